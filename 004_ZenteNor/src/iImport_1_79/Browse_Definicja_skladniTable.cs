/*
 * Shows a filtered set of database rows in a fixed array of row controls and keeps a scroll bar,
 * the visible window and the selected row in step. InitializeTable prepares the data source and
 * filter, then builds a TableHandler that calls back into DataInitialize, SetupRowsPosition and
 * InitializeRow. Every move, whether by wheel, scroll bar, keyboard method or parent request, ends
 * in SetupRowsPosition. That method shifts dataScrollPosition so DataScroll.Value stays visible,
 * marks the selected row, asks the parent task to load that record and refreshes the row controls.
 * ResetData and ViewRefresh clear dataFilter and set dbInit, so the next InitializeData rebuilds
 * everything from the parent's data source.
 */
using System;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using RalsaDex;
namespace ZenteNor.iImport_1_79 {
	public partial class Browse_Definicja_skladniTable : System.Windows.Forms.UserControl {
		/// <summary>
		/// Loads data-source row RowNumber into the shared tableDefinicja_skladni record, or blanks
		/// it for a new first row in create mode. It returns false when the data source is null or
		/// lacks the row, and true when the row is loaded or was already current. TableHandler
		/// receives this method as its BoolDelegateInt callback.
		/// </summary>
		public virtual bool DataInitialize(int RowNumber)
		{
			if (RowNumber == TableDataRow)
			{
				// the row is already loaded
				return true;
			}
			// prevent loading a previous row on error
			TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
			// reset the current row update handlers
			UnregisterUpdateHandlers();
			// The database is read unless the task is in create mode and row 0 is requested. In
			// create mode with RowNumber 0 the else branch fills defaults. In create mode with
			// RowNumber 3, or outside create mode with any number, the row is read.
			if (!parentTask.executionControl.IsCreateMode || RowNumber != 0 ) {
				// load the current row from the database
				tableDefinicja_skladni.ResetIdentity();
				if (DataSourcetableDefinicja_skladni == null)
				{
					// the data source is closed - an error occurred
					return false;
				}
				if (!DataSourcetableDefinicja_skladni.HasRow(RowNumber))
				{
					// the data source does not have the requested row - an error occurred
					return false;
				}
				// read the database row
				DataRowView dbDefinicja_skladniRow = DataSourcetableDefinicja_skladni.ReadRow(RowNumber);
				// Each Read call takes its own field from the same DataRowView, in nine repeated
				// member blocks. A new column needs a Read call here and a matching default in the
				// create-mode branch, or new rows will keep the previous row's value.
				tableDefinicja_skladni.ReadIdentity (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadBazaPole (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadKlucz_obszaru (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadMax_dl_pola (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadIlosc_czlonow (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_1_Dlugosc (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_1_Funkcja_wypelniaj_ (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_1_Klucz_funkcji (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_1_Od_znaku (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_1_Znak_rozdzielajacy (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_1_Nazwa_czlonu (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_1_Picture (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadCzy_def_kontrolna_ (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadEmpty_Name (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadEmpty_Name_1 (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadEmpty_Name_2 (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadEmpty_Name_3 (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadEmpty_Name_4 (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_2_Dlugosc (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_2_Funkcja_wypelniaj_ (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_2_Klucz_funkcji (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_2_Od_znaku (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_2_Znak_rozdzielajacy (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_2_Nazwa_czlonu (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_2_Picture (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadTak_Nie_P (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadEmpty_Name_5 (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadEmpty_Name_6 (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadEmpty_Name_7 (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadEmpty_Name_8 (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadEmpty_Name_9 (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_3_Dlugosc (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_3_Funkcja_wypelniaj_ (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_3_Klucz_funkcji (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_3_Od_znaku (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_3_Znak_rozdzielajacy (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_3_Nazwa_czlonu (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_3_Picture (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadTak_Nie_P_1 (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadEmpty_Name_10 (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadEmpty_Name_11 (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadEmpty_Name_12 (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadEmpty_Name_13 (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadEmpty_Name_14 (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_4_Dlugosc (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_4_Funkcja_wypelniaj_ (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_4_Klucz_funkcji (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_4_Od_znaku (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_4_Znak_rozdzielajacy (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_4_Nazwa_czlonu (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_4_Picture (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadTak_Nie_P_2 (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadEmpty_Name_15 (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadEmpty_Name_16 (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadEmpty_Name_17 (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadEmpty_Name_18 (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadEmpty_Name_19 (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_5_Dlugosc (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_5_Funkcja_wypelniaj_ (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_5_Klucz_funkcji (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_5_Od_znaku (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_5_Znak_rozdzielajacy (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_5_Nazwa_czlonu (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_5_Picture (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadTak_Nie_P_3 (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadEmpty_Name_20 (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadEmpty_Name_21 (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadEmpty_Name_22 (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadEmpty_Name_23 (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadEmpty_Name_24 (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_6_Dlugosc (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_6_Funkcja_wypelniaj_ (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_6_Klucz_funkcji (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_6_Od_znaku (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_6_Znak_rozdzielajacy (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_6_Nazwa_czlonu (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_6_Picture (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadTak_Nie_P_4 (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadEmpty_Name_25 (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadEmpty_Name_26 (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadEmpty_Name_27 (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadEmpty_Name_28 (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadEmpty_Name_29 (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_7_Dlugosc (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_7_Funkcja_wypelniaj_ (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_7_Klucz_funkcji (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_7_Od_znaku (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_7_Znak_rozdzielajacy (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_7_Nazwa_czlonu (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_7_Picture (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadTak_Nie_P_5 (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadEmpty_Name_30 (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadEmpty_Name_31 (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadEmpty_Name_32 (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadEmpty_Name_33 (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadEmpty_Name_34 (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_8_Dlugosc (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_8_Funkcja_wypelniaj_ (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_8_Klucz_funkcji (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_8_Od_znaku (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_8_Znak_rozdzielajacy (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_8_Nazwa_czlonu (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_8_Picture (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadTak_Nie_P_6 (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadEmpty_Name_35 (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadEmpty_Name_36 (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadEmpty_Name_37 (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadEmpty_Name_38 (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadEmpty_Name_39 (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_9_Dlugosc (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_9_Funkcja_wypelniaj_ (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_9_Klucz_funkcji (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_9_Od_znaku (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_9_Znak_rozdzielajacy (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_9_Nazwa_czlonu (dbDefinicja_skladniRow);
				tableDefinicja_skladni.Read_9_Picture (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadTak_Nie_P_7 (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadEmpty_Name_40 (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadEmpty_Name_41 (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadEmpty_Name_42 (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadEmpty_Name_43 (dbDefinicja_skladniRow);
				tableDefinicja_skladni.ReadEmpty_Name_44 (dbDefinicja_skladniRow);
			}
			else {
				// create mode: start the first row with empty values
				tableDefinicja_skladni.ResetIdentity();
				// Create-mode defaults: strings become "", numeric fields 0 and flags false. Keep
				// this list in step with the Read calls above.
				tableDefinicja_skladni.BazaPole	= "";
				tableDefinicja_skladni.Klucz_obszaru	= "";
				tableDefinicja_skladni.Max_dl_pola	= 0;
				tableDefinicja_skladni.Ilosc_czlonow	= 0;
				tableDefinicja_skladni._1_Dlugosc	= 0;
				tableDefinicja_skladni._1_Funkcja_wypelniaj_	= "";
				tableDefinicja_skladni._1_Klucz_funkcji	= "";
				tableDefinicja_skladni._1_Od_znaku	= 0;
				tableDefinicja_skladni._1_Znak_rozdzielajacy	= "";
				tableDefinicja_skladni._1_Nazwa_czlonu	= "";
				tableDefinicja_skladni._1_Picture	= "";
				// The flag fields are set through their nested Tak_Nie_P member rather than being
				// assigned directly.
				tableDefinicja_skladni.Czy_def_kontrolna_.Tak_Nie_P	= false;
				tableDefinicja_skladni.Empty_Name	= "";
				tableDefinicja_skladni.Empty_Name_1	= "";
				tableDefinicja_skladni.Empty_Name_2	= "";
				tableDefinicja_skladni.Empty_Name_3	= "";
				tableDefinicja_skladni.Empty_Name_4	= "";
				tableDefinicja_skladni._2_Dlugosc	= 0;
				tableDefinicja_skladni._2_Funkcja_wypelniaj_	= "";
				tableDefinicja_skladni._2_Klucz_funkcji	= "";
				tableDefinicja_skladni._2_Od_znaku	= 0;
				tableDefinicja_skladni._2_Znak_rozdzielajacy	= "";
				tableDefinicja_skladni._2_Nazwa_czlonu	= "";
				tableDefinicja_skladni._2_Picture	= "";
				tableDefinicja_skladni.Tak_Nie_P.Tak_Nie_P	= false;
				tableDefinicja_skladni.Empty_Name_5	= "";
				tableDefinicja_skladni.Empty_Name_6	= "";
				tableDefinicja_skladni.Empty_Name_7	= "";
				tableDefinicja_skladni.Empty_Name_8	= "";
				tableDefinicja_skladni.Empty_Name_9	= "";
				tableDefinicja_skladni._3_Dlugosc	= 0;
				tableDefinicja_skladni._3_Funkcja_wypelniaj_	= "";
				tableDefinicja_skladni._3_Klucz_funkcji	= "";
				tableDefinicja_skladni._3_Od_znaku	= 0;
				tableDefinicja_skladni._3_Znak_rozdzielajacy	= "";
				tableDefinicja_skladni._3_Nazwa_czlonu	= "";
				tableDefinicja_skladni._3_Picture	= "";
				tableDefinicja_skladni.Tak_Nie_P_1.Tak_Nie_P	= false;
				tableDefinicja_skladni.Empty_Name_10	= "";
				tableDefinicja_skladni.Empty_Name_11	= "";
				tableDefinicja_skladni.Empty_Name_12	= "";
				tableDefinicja_skladni.Empty_Name_13	= "";
				tableDefinicja_skladni.Empty_Name_14	= "";
				tableDefinicja_skladni._4_Dlugosc	= 0;
				tableDefinicja_skladni._4_Funkcja_wypelniaj_	= "";
				tableDefinicja_skladni._4_Klucz_funkcji	= "";
				tableDefinicja_skladni._4_Od_znaku	= 0;
				tableDefinicja_skladni._4_Znak_rozdzielajacy	= "";
				tableDefinicja_skladni._4_Nazwa_czlonu	= "";
				tableDefinicja_skladni._4_Picture	= "";
				tableDefinicja_skladni.Tak_Nie_P_2.Tak_Nie_P	= false;
				tableDefinicja_skladni.Empty_Name_15	= "";
				tableDefinicja_skladni.Empty_Name_16	= "";
				tableDefinicja_skladni.Empty_Name_17	= "";
				tableDefinicja_skladni.Empty_Name_18	= "";
				tableDefinicja_skladni.Empty_Name_19	= "";
				tableDefinicja_skladni._5_Dlugosc	= 0;
				tableDefinicja_skladni._5_Funkcja_wypelniaj_	= "";
				tableDefinicja_skladni._5_Klucz_funkcji	= "";
				tableDefinicja_skladni._5_Od_znaku	= 0;
				tableDefinicja_skladni._5_Znak_rozdzielajacy	= "";
				tableDefinicja_skladni._5_Nazwa_czlonu	= "";
				tableDefinicja_skladni._5_Picture	= "";
				tableDefinicja_skladni.Tak_Nie_P_3.Tak_Nie_P	= false;
				tableDefinicja_skladni.Empty_Name_20	= "";
				tableDefinicja_skladni.Empty_Name_21	= "";
				tableDefinicja_skladni.Empty_Name_22	= "";
				tableDefinicja_skladni.Empty_Name_23	= "";
				tableDefinicja_skladni.Empty_Name_24	= "";
				tableDefinicja_skladni._6_Dlugosc	= 0;
				tableDefinicja_skladni._6_Funkcja_wypelniaj_	= "";
				tableDefinicja_skladni._6_Klucz_funkcji	= "";
				tableDefinicja_skladni._6_Od_znaku	= 0;
				tableDefinicja_skladni._6_Znak_rozdzielajacy	= "";
				tableDefinicja_skladni._6_Nazwa_czlonu	= "";
				tableDefinicja_skladni._6_Picture	= "";
				tableDefinicja_skladni.Tak_Nie_P_4.Tak_Nie_P	= false;
				tableDefinicja_skladni.Empty_Name_25	= "";
				tableDefinicja_skladni.Empty_Name_26	= "";
				tableDefinicja_skladni.Empty_Name_27	= "";
				tableDefinicja_skladni.Empty_Name_28	= "";
				tableDefinicja_skladni.Empty_Name_29	= "";
				tableDefinicja_skladni._7_Dlugosc	= 0;
				tableDefinicja_skladni._7_Funkcja_wypelniaj_	= "";
				tableDefinicja_skladni._7_Klucz_funkcji	= "";
				tableDefinicja_skladni._7_Od_znaku	= 0;
				tableDefinicja_skladni._7_Znak_rozdzielajacy	= "";
				tableDefinicja_skladni._7_Nazwa_czlonu	= "";
				tableDefinicja_skladni._7_Picture	= "";
				tableDefinicja_skladni.Tak_Nie_P_5.Tak_Nie_P	= false;
				tableDefinicja_skladni.Empty_Name_30	= "";
				tableDefinicja_skladni.Empty_Name_31	= "";
				tableDefinicja_skladni.Empty_Name_32	= "";
				tableDefinicja_skladni.Empty_Name_33	= "";
				tableDefinicja_skladni.Empty_Name_34	= "";
				tableDefinicja_skladni._8_Dlugosc	= 0;
				tableDefinicja_skladni._8_Funkcja_wypelniaj_	= "";
				tableDefinicja_skladni._8_Klucz_funkcji	= "";
				tableDefinicja_skladni._8_Od_znaku	= 0;
				tableDefinicja_skladni._8_Znak_rozdzielajacy	= "";
				tableDefinicja_skladni._8_Nazwa_czlonu	= "";
				tableDefinicja_skladni._8_Picture	= "";
				tableDefinicja_skladni.Tak_Nie_P_6.Tak_Nie_P	= false;
				tableDefinicja_skladni.Empty_Name_35	= "";
				tableDefinicja_skladni.Empty_Name_36	= "";
				tableDefinicja_skladni.Empty_Name_37	= "";
				tableDefinicja_skladni.Empty_Name_38	= "";
				tableDefinicja_skladni.Empty_Name_39	= "";
				tableDefinicja_skladni._9_Dlugosc	= 0;
				tableDefinicja_skladni._9_Funkcja_wypelniaj_	= "";
				tableDefinicja_skladni._9_Klucz_funkcji	= "";
				tableDefinicja_skladni._9_Od_znaku	= 0;
				tableDefinicja_skladni._9_Znak_rozdzielajacy	= "";
				tableDefinicja_skladni._9_Nazwa_czlonu	= "";
				tableDefinicja_skladni._9_Picture	= "";
				tableDefinicja_skladni.Tak_Nie_P_7.Tak_Nie_P	= false;
				tableDefinicja_skladni.Empty_Name_40	= "";
				tableDefinicja_skladni.Empty_Name_41	= "";
				tableDefinicja_skladni.Empty_Name_42	= "";
				tableDefinicja_skladni.Empty_Name_43	= "";
				tableDefinicja_skladni.Empty_Name_44	= "";
			}
			// The cache marker is set only after a complete read or default fill. A later call
			// with the same number therefore returns early only for a row that loaded fully.
			TableDataRow = RowNumber;
			return true;
		}
		/// <summary>
		/// Does nothing without a parent task. While dbInit is set, it creates a fresh record,
		/// takes the data source from the parent task and clears dbInit. The data source must be
		/// assigned before the filter is built, because the filter's size comes from its row count.
		/// </summary>
		private void InitializeData()
		{
			if (parentTask == null)
			{
				return;
			}
			// load the current record data from database
			if (dbInit)
			{
				// Marks no row as loaded, so the next DataInitialize call reads from the new
				// record and source instead of hitting the cache.
				TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
				tableDefinicja_skladni = new RalsaDex.TableDefinicja_skladni();
				DataSourcetableDefinicja_skladni = null;
				DataSourcetableDefinicja_skladni = parentTask.DataSourcetableDefinicja_skladni;
				dbInit = false;
			}
			// recreate the data filter
			if (dataFilter == null)
			{
				// The filter is sized from the row count at creation time. A later change in row
				// count is not seen until ResetData clears dataFilter.
				dataFilter = new DataFilter(DataSourcetableDefinicja_skladni.RowCount());
			}
		}
		/// <summary>
		/// Repositions the rows first. It returns false if loading the selected record failed or if
		/// the filter holds no rows, for example when IndexSize() is 0.
		/// </summary>
		public virtual bool FetchData()
		{
			if (!SetupRowsPosition())
			{
				return false;
			}
			return dataFilter.IndexSize() > 0;
		}
		/// <summary>
		/// Always true. It is handed to TableHandler as its range delegate.
		/// </summary>
		private bool Range()
		{
			return true;
		}
		/// <summary>
		/// Always true. It is handed to TableHandler as its locate delegate.
		/// </summary>
		private bool Locate()
		{
			return true;
		}
		/// <summary>
		/// Skips the event when there is no execution control, a wheel move is already running or
		/// keys are disabled. The lock stays set during the row change, so wheel events raised
		/// inside ChangeRow return at once.
		/// </summary>
		private void Browse_Definicja_skladniTable_Wheel(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys)
			{
				// avoid recursive calls caused by parent program termination
				return;
			}
			// block nested wheel events while the row changes
			parentTask.executionControl.TableWheelLock = true;
			// Only the sign of Delta counts. Delta -120 moves one row forward with ChangeRow(1),
			// and Delta 240 moves one row back.
			ChangeRow(e.Delta < 0 ? 1 : -1);
			parentTask.executionControl.TableWheelLock = false;
		}
		/// <summary>
		/// InitializeData must run first because TableHandler needs dataFilter and the data source.
		/// When there is no filter, no handler is built and the result stays true.
		/// </summary>
		public virtual bool InitializeTable( bool findRow )
		{
			// load the data
			InitializeData();
			// structure control events to trigger db record and controller reload
			RegisterFields();
			// remove old event handlers
			UnregisterUpdateHandlers();
			// register Enter / Leave events for extended search
			RegisterSearchableControls();
			bool result = true;
			if (dataFilter != null)
			{
				// Pulls together the scroll bar, filter, data source and this control's callbacks,
				// with the number of visible rows and the current window start.
				tableHandler = new TableHandler( parentTask.executionControl, DataScroll, dataFilter, DataSourcetableDefinicja_skladni, new TableHandler.BoolDelegate( Range ), new TableHandler.BoolDelegate( Locate ), new TableHandler.BoolDelegate( SetupRowsPosition ), new TableHandler.BoolDelegateInt( DataInitialize ), new TableHandler.DelegateIntInt( InitializeRow ), Rows.Length, dataScrollPosition );
				result = tableHandler.InitializeView( findRow );
				// Copies back the window start the handler chose, so later SetupRowsPosition calls
				// work from the view the handler set up.
				dataScrollPosition = tableHandler.dataScrollPosition;

			}
			return result;
		}
		public virtual void TerminateTable()
		{
			// Removes the current row update handlers, as InitializeTable does before it registers
			// new ones.
			UnregisterUpdateHandlers();		
		}
		/// <summary>
		/// Fills visible slot row with the data at index data. TableHandler calls this through its
		/// DelegateIntInt callback.
		/// </summary>
		public virtual void InitializeRow(int row, int data)
		{
			Rows[row].InitializeData(data);
		}
		/// <summary>
		/// Rebuilds the data if a reset is pending, then moves to the new scroll value. If the
		/// parent cannot load the selected record, the parent task is terminated.
		/// </summary>
		private void DataScroll_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			InitializeData();
			if (!SetupRowsPosition() && parentTask != null)
			{
				parentTask.Terminate();
			}
		}
		/// <summary>
		/// Selects visible slot row. Nothing happens when the target lies past the end of the
		/// filter or is already selected. With dataScrollPosition 10 and row 2, the value becomes
		/// 12, provided IndexSize() is greater than 12.
		/// </summary>
		public virtual void TaskRecordInitialize( int row )
		{
			if (row + dataScrollPosition < dataFilter.IndexSize() && row + dataScrollPosition != DataScroll.Value )
			{
				DataScroll.Value = row + dataScrollPosition;
				if (!SetupRowsPosition() && parentTask != null)
				{
					parentTask.Terminate();
				}
			}
		}
		/// <summary>
		/// Keeps DataScroll.Value inside the window from dataScrollPosition to dataScrollPosition +
		/// Rows.Length - 1, and returns the parent's row-load result. It returns true when no
		/// filter exists yet.
		/// </summary>
		private bool SetupRowsPosition()
		{
			if (dataFilter == null)
			{
				return true;
			}
			bool ret = true;
			int prevDataScrollPosition = dataScrollPosition;
			// fit the row selection in the current view
			if (DataScroll.Value < dataScrollPosition)
			{
				dataScrollPosition = DataScroll.Value;
			}
			// Scrolling below the window puts the selected row in the last slot. With 5 slots,
			// dataScrollPosition 10 and Value 17, the start becomes 17 - 5 + 1 = 13, so slots show
			// 13 to 17.
			if (DataScroll.Value >= dataScrollPosition + Rows.Length)
			{
				dataScrollPosition = DataScroll.Value - Rows.Length;
				dataScrollPosition ++;
			}
			// Highlights the slot whose absolute position equals the scroll value and records it
			// in SelectedRow. Every other slot is unselected.
			for (int ix = 0; ix < Rows.Length; ix++)
			{
				if (ix + dataScrollPosition == DataScroll.Value)
				{
					Rows[ix].SelectRow(true);
					SelectedRow = Rows[ix];
				}
				else
				{
					Rows[ix].SelectRow(false);
				}
			}
			// The record is loaded only for an active task, a non-negative scroll value and a
			// current parent row that differs from the filtered row. This avoids reloading a
			// record that is already current.
			if (parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0 && parentTask.executionControl.CurrentDataRow != dataFilter.Index( DataScroll.Value ) )
			{
				// load the data corresponding to the current row
				if (tableHandler != null)
				{
					// stop the loop for row search operation
					tableHandler.CancelRowFind();
				}
				// A false result here goes back to the callers, which terminate the parent task.
				ret = parentTask.RowLoadData(dataFilter.Index( DataScroll.Value ));
			}
			// if just a row is selected then just reload the current row data
			if (prevDataScrollPosition == dataScrollPosition)
			{
				Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
				// reload the empty rows as well
				for (int ix = 0; ix < Rows.Length; ix++)
				{
					if(dataFilter.Index(ix + dataScrollPosition) == -1)
					{
						Rows[ix].InitializeData(-1);
					}
				}
			}
			else
			{
				// reload all the rows data
				for (int ix = 0; ix < Rows.Length; ix++)
				{
					Rows[ix].InitializeData(dataFilter.Index(ix + dataScrollPosition));
				}
			}
			return ret;
		}
		/// <summary>
		/// Common.TableRowChange works out the target from the current value, delta and maximum.
		/// The value changes, and rows are repositioned, only when the target differs, so a move
		/// that stays on the same row does nothing.
		/// </summary>
		private void ChangeRow(int delta)
		{
			if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
			{
				DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
				if (!SetupRowsPosition() && parentTask != null)
				{
					parentTask.Terminate();
				}
			}

		}
		public virtual void NextRow()
		{
			ChangeRow(1);
		}
		public virtual void PreviousRow()
		{
			ChangeRow(-1);
		}
		public virtual void NextScreen()
		{
			// Moves a full page. With 5 slots and Value 3, the target is 8, subject to what
			// TableRowChange returns for the maximum.
			ChangeRow(Rows.Length);
		}
		public virtual void PreviousScreen() 
		{
			ChangeRow(-Rows.Length);
		}
		public virtual void LastRow() 
		{
			// The delta equals the distance to the maximum. With Value 7 and Maximum 20, the delta
			// is 13 and the target is 20.
			ChangeRow(DataScroll.Maximum - DataScroll.Value);
		}
		public virtual void FirstRow()
		{
			// A delta of -Value aims at position 0. With Value 7, the delta is -7.
			ChangeRow(-DataScroll.Value);
		}
		/// <summary>
		/// An empty virtual hook. ResetData calls it before clearing state, and subclasses can
		/// override it.
		/// </summary>
		public virtual void LoadData() 
		{
		}
		/// <summary>
		/// Clears the filter and sets dbInit. The next InitializeData then creates a new record,
		/// takes the data source again and sizes a new filter from the current row count.
		/// </summary>
		public virtual void ResetData()
		{
			LoadData();
			dataFilter = null;
			dbInit = true;

		}
		/// <summary>
		/// Rebuilds the view fully and returns true only if the new filter holds rows. Setting
		/// CurrentDataRow to -1 makes it differ from any non-negative filter index, so
		/// SetupRowsPosition asks the parent to reload the selected record.
		/// </summary>
		public virtual bool ViewRefresh()
		{
			ResetData();
			InitializeTable(false);
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			return dataFilter.IndexSize() > 0;
		}
	}
}
