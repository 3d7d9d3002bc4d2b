/*
 * A Windows Forms control that shows records from the parent task's data source as a fixed grid of
 * 14 scrolling row controls under a header of column labels and separators. InitializeTable
 * prepares the shared data object, the row filter and field registrations, then builds a
 * TableHandler that calls back into DataInitialize, InitializeRow and SetupRowsPosition. The
 * scroll bar, the mouse wheel and the navigation methods all move DataScroll.Value and then go
 * through SetupRowsPosition. SetupRowsPosition keeps the selected record inside the visible
 * window, asks the parent task to load it and repaints the rows. DataInitialize fills the single
 * tableDokAutoOper buffer for one record, either from the data source or with empty defaults in
 * create mode.
 */
namespace ZenteNor.iImport_1_79
{
	using System;
	using System.Data;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;


	using KMPRuntime.Attribute;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using KMPRuntime.UI;
	using KMPRuntime.Database;

	using RalsaDex;

	public class Browse_DokAutoOperTable : UserControl
	{
		/// <summary>
		/// Field stack built from the parent task in RegisterFields; it is rebuilt on every
		/// InitializeTable call.
		/// </summary>
		public FieldStack reflect;

		/// <summary>
		/// Single record buffer shared by every row. DataInitialize overwrites it with whichever
		/// record was asked for last, and the search lambdas read it.
		/// </summary>
		public RalsaDex.TableDokAutoOper tableDokAutoOper = new RalsaDex.TableDokAutoOper();

		/// <summary>
		/// Row filter sized from the data source's row count. Null means it must be rebuilt by the
		/// next InitializeData call, which is what ResetData forces.
		/// </summary>
		DataFilter dataFilter = null;

		/// <summary>
		/// Owning browse task. It supplies the data source and execution control, and receives load
		/// and terminate requests; most methods return early or skip work while it is null.
		/// </summary>
		[ParentProgram(false, false)]
		public Browse_DokAutoOper parentTask;

		/// <summary>
		/// Region widoku danych typu Tabela
		/// </summary>
		#region Table control definition

		// Kontrolki biznesu
		#region Table data controls

		private Panel DataPanel;
		/// <summary>
		/// Its Value is the absolute, filtered index of the selected record, not a row index inside
		/// the visible window.
		/// </summary>
		private VScrollBar DataScroll;
		/// <summary>
		/// Visible row controls, 14 at run time and none in the designer; its Length sets the
		/// window size used in all scrolling arithmetic.
		/// </summary>
		private Browse_DokAutoOperTableRow[] Rows;

		// Aktualnie zaznaczony wiersz
		public  Browse_DokAutoOperTableRow SelectedRow;

		// Obiekt zarz¹dzaj¹cy procesem wyœwietlania danych w trybie tabelarycznym
		public TableHandler tableHandler;

		/// <summary>
		/// When true, the next InitializeData call replaces the data object and takes the data
		/// source from the parent again; it is cleared after that rebuild.
		/// </summary>
		public bool dbInit = true;

		/// <summary>
		/// Index of the record currently held in tableDokAutoOper, or TABLE_ROW_NOT_LOADED;
		/// DataInitialize uses it to skip reading the same record twice in a row.
		/// </summary>
		private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
		/// <summary>
		/// Filtered index shown in the top visible row. It is handed to TableHandler on
		/// construction and read back after InitializeView.
		/// </summary>
		private int dataScrollPosition = 0;

		/// <summary>
		/// Data source taken from the parent task in InitializeData; DataInitialize returns false
		/// while it is null.
		/// </summary>
		public DataEngine DataSourcetableDokAutoOper;

		#endregion

		/// <summary>
		/// Builds the header, then stacks the rows 20 pixels apart inside DataPanel. Only the first
		/// row starts visible; the rest wait for the table logic to show them.
		/// </summary>
		public Browse_DokAutoOperTable()
		{
			InitializeComponent();

			// The designer gets an empty row array, so the loops over Rows elsewhere do nothing at
			// design time.
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				Rows = new Browse_DokAutoOperTableRow[0];
				return;
			}
			
			this.SuspendLayout();

			/// Tworzenie tablicy wierszy tabeli
			Rows = new Browse_DokAutoOperTableRow[14];

			for (int i = 0 ; i < Rows.Length; i++)
			{
				/// Tworzenie nowego wiersza
				Rows[i] = new Browse_DokAutoOperTableRow();

				/// Przypisanie wiersza do obiektu zarz¹dzaj¹cego 
				Rows[i].Table = this;

				/// Ustawienie numeru wiersza
				Rows[i].RowNumber = i;

				/// Rozmieszczenie wierszy wewn¹trz panelu
				Rows[i].Location = new Point(0, i * 20);

				/// Pierwszy wiersz widoczny jest zawsze
				Rows[i].Visible = i == 0;

				/// Dodanie nowego wiersza do listy kontrolek formularza
				DataPanel.Controls.Add(Rows[i]);

			}

			this.ResumeLayout(false);
			this.PerformLayout();
		}
	
		#region Events

		/// <summary>
		/// Empty hook that derived controls may override. It is called before fields are
		/// re-registered and when the table is torn down.
		/// </summary>
		public virtual void UnregisterUpdateHandlers() {}

		/// <summary>
		/// Binds each column of tableDokAutoOper to a fresh field stack of the parent task; without
		/// a parent nothing is bound.
		/// </summary>
		private void RegisterFields()
		{
			if(parentTask == null) return;

			reflect = new FieldStack(parentTask, false);

			tableDokAutoOper.RegisterRok(reflect); 			tableDokAutoOper.RegisterMies(reflect); 			tableDokAutoOper.RegisterNrOpcji(reflect); 			tableDokAutoOper.RegisterSyDok1(reflect); 			tableDokAutoOper.RegisterSyDok2(reflect); 			tableDokAutoOper.RegisterNrDok1(reflect); 			tableDokAutoOper.RegisterNrDok2(reflect); 			tableDokAutoOper.RegisterDzReal1(reflect); 			tableDokAutoOper.RegisterDzReal2(reflect); 			tableDokAutoOper.RegisterKRST1(reflect); 			tableDokAutoOper.RegisterKRST2(reflect); 			tableDokAutoOper.RegisterDSP1(reflect); 			tableDokAutoOper.RegisterDSP2(reflect); 			tableDokAutoOper.RegisterNrInw1(reflect); 			tableDokAutoOper.RegisterNrInw2(reflect); 			tableDokAutoOper.RegisterRokDot1(reflect); 			tableDokAutoOper.RegisterRokDot2(reflect); 			tableDokAutoOper.RegisterMiesDot1(reflect); 			tableDokAutoOper.RegisterMiesDot2(reflect); 			tableDokAutoOper.RegisterNazwa(reflect); 			tableDokAutoOper.RegisterWPBrutto1(reflect); 			tableDokAutoOper.RegisterWPBrutto2(reflect); 			tableDokAutoOper.RegisterUmNarast1(reflect); 			tableDokAutoOper.RegisterUmNarast2(reflect); 			tableDokAutoOper.RegisterOpis1(reflect); 			tableDokAutoOper.RegisterOpis2(reflect); 			tableDokAutoOper.RegisterRok_S_1(reflect); 			tableDokAutoOper.RegisterRok_S_2(reflect); 			tableDokAutoOper.RegisterGrNum_1(reflect); 			tableDokAutoOper.RegisterGrNum_2(reflect); 		}

		/// <returns> TRUE - jezeli uda³o siê odczytaæ wiersz z tabeli lub FALSE jezeli nie uda³o sie odczytaæ wiersza</returns>
		public virtual bool DataInitialize(int RowNumber)
		{
			// The same record is already in the buffer, so nothing is read. Any other index first
			// marks the buffer as not loaded, so a failed read leaves no stale index behind.
			if (RowNumber == TableDataRow) return true;

			// Oznacza brak za³adowanego w tablicy danych wiersza
			TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

			// In create mode, row 0 is a new record, so the buffer gets empty strings, zeros and
			// Dates.InitialDate instead of stored values.
			UnregisterUpdateHandlers();

			// Odczyt pierwszego wiersza w trybie tworzenia
			if (parentTask.executionControl.IsCreateMode && RowNumber == 0)
			{
				tableDokAutoOper.ResetIdentity();

				tableDokAutoOper.Rok.Rok = 0; 				tableDokAutoOper.Mies.Miesiac = 0; 				tableDokAutoOper.NrOpcji = 0; 				tableDokAutoOper.SyDok1.SY_dokumentu_Z = ""; 				tableDokAutoOper.SyDok2.SY_dokumentu_Z = ""; 				tableDokAutoOper.NrDok1.NR_dokumentu = 0; 				tableDokAutoOper.NrDok2.NR_dokumentu = 0; 				tableDokAutoOper.DzReal1.Data = Dates.InitialDate; 				tableDokAutoOper.DzReal2.Data = Dates.InitialDate; 				tableDokAutoOper.KRST1.KRST = 0; 				tableDokAutoOper.KRST2.KRST = 0; 				tableDokAutoOper.DSP1.DSP = ""; 				tableDokAutoOper.DSP2.DSP = ""; 				tableDokAutoOper.NrInw1.S_Indeks = ""; 				tableDokAutoOper.NrInw2.S_Indeks = ""; 				tableDokAutoOper.RokDot1.Rok = 0; 				tableDokAutoOper.RokDot2.Rok = 0; 				tableDokAutoOper.MiesDot1.Miesiac = 0; 				tableDokAutoOper.MiesDot2.Miesiac = 0; 				tableDokAutoOper.Nazwa = ""; 				tableDokAutoOper.WPBrutto1.S_Kwota = 0; 				tableDokAutoOper.WPBrutto2.S_Kwota = 0; 				tableDokAutoOper.UmNarast1.S_Kwota = 0; 				tableDokAutoOper.UmNarast2.S_Kwota = 0; 				tableDokAutoOper.Opis1.S_Opis = ""; 				tableDokAutoOper.Opis2.S_Opis = ""; 				tableDokAutoOper.Rok_S_1.Rok = 0; 				tableDokAutoOper.Rok_S_2.Rok = 0; 				tableDokAutoOper.GrNum_1 = ""; 				tableDokAutoOper.GrNum_2 = ""; 			}

			else
			{
				// Reset obiektu danych
				tableDokAutoOper.ResetIdentity();

				
				// Odczyt wiersza tabeli w trybie normalnym (da³oby siê odczytaæ identyfikator z obiektu DataView)
				if ( DataSourcetableDokAutoOper == null )
					return false;

				// Reading is refused for an index the source does not have; TableDataRow then
				// stays not loaded, and a later call with the same index tries again.
				if (!DataSourcetableDokAutoOper.HasRow(RowNumber)) return false;

				// The identity is read before the columns so the buffer is tied to the row it is
				// filled from.
				DataRowView dataRow = DataSourcetableDokAutoOper.ReadRow(RowNumber);

				// Odczyt identyfikatora
				tableDokAutoOper.ReadIdentity(dataRow);

				tableDokAutoOper.ReadRok(dataRow); 				tableDokAutoOper.ReadMies(dataRow); 				tableDokAutoOper.ReadNrOpcji(dataRow); 				tableDokAutoOper.ReadSyDok1(dataRow); 				tableDokAutoOper.ReadSyDok2(dataRow); 				tableDokAutoOper.ReadNrDok1(dataRow); 				tableDokAutoOper.ReadNrDok2(dataRow); 				tableDokAutoOper.ReadDzReal1(dataRow); 				tableDokAutoOper.ReadDzReal2(dataRow); 				tableDokAutoOper.ReadKRST1(dataRow); 				tableDokAutoOper.ReadKRST2(dataRow); 				tableDokAutoOper.ReadDSP1(dataRow); 				tableDokAutoOper.ReadDSP2(dataRow); 				tableDokAutoOper.ReadNrInw1(dataRow); 				tableDokAutoOper.ReadNrInw2(dataRow); 				tableDokAutoOper.ReadRokDot1(dataRow); 				tableDokAutoOper.ReadRokDot2(dataRow); 				tableDokAutoOper.ReadMiesDot1(dataRow); 				tableDokAutoOper.ReadMiesDot2(dataRow); 				tableDokAutoOper.ReadNazwa(dataRow); 				tableDokAutoOper.ReadWPBrutto1(dataRow); 				tableDokAutoOper.ReadWPBrutto2(dataRow); 				tableDokAutoOper.ReadUmNarast1(dataRow); 				tableDokAutoOper.ReadUmNarast2(dataRow); 				tableDokAutoOper.ReadOpis1(dataRow); 				tableDokAutoOper.ReadOpis2(dataRow); 				tableDokAutoOper.ReadRok_S_1(dataRow); 				tableDokAutoOper.ReadRok_S_2(dataRow); 				tableDokAutoOper.ReadGrNum_1(dataRow); 				tableDokAutoOper.ReadGrNum_2(dataRow); 			}

			// Recorded only after a full read or reset, so the cache check above matches only
			// fully loaded records.
			TableDataRow = RowNumber;

			return true;
		}

		/// <summary>
		/// Lazily prepares the data object, data source and filter. It is called before each table
		/// setup and each scroll-bar event, and does nothing while there is no parent task.
		/// </summary>
		private void InitializeData()
		{
			if (parentTask == null) return;

			if (dbInit)
			{
				// Oznacza brak za³adowanego w tablicy danych wiersza
				TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

				/// Utworzenie nowego obiektu danych
				tableDokAutoOper = new RalsaDex.TableDokAutoOper();

				DataSourcetableDokAutoOper = null;

				DataSourcetableDokAutoOper = parentTask.DataSourcetableDokAutoOper;

				dbInit = false;
			}

			/// Je¿eli obiekt danych jest nie zainicjowany przejdŸ do trybu odczytu/tworzenia danych
			if (dataFilter == null)
			{

				// Filter size comes from RowCount at this moment; rows added later are not counted
				// until ResetData clears the filter.
				dataFilter = new DataFilter(DataSourcetableDokAutoOper.RowCount());

			}
		}

		/// <summary>
		/// Repositions and repaints the rows, then reports whether the filter holds any record at
		/// all.
		/// </summary>
		public virtual bool FetchData()
		{
			/// Ustawienie p¹ska przewiniêcia do pierwszego wiersza i odczyt danych wierszy
			if (!SetupRowsPosition()) return false;

			/// Sprawdzenie iloœci wierszy w rozszerzeniu list wiersza LEFT i RIGTH
			return dataFilter.IndexSize() > 0 ? true : false;
		}

		/// <summary>
		/// Passed to TableHandler as its range delegate and returns true on every call; Locate
		/// below does the same for locating.
		/// </summary>
		private bool Range()
		{
			return true;
		}

		private bool Locate()
		{
			return true;
		}

		/// <summary>
		/// TableWheelLock stops a second wheel event from moving the table while one is still being
		/// handled. Wheel down (for example Delta = -120) moves one row forward, wheel up moves one
		/// row back.
		/// </summary>
		private void Browse_DokAutoOperTable_Wheel(object sender, MouseEventArgs e)
		{
			if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys) return;

			parentTask.executionControl.TableWheelLock = true;

			ChangeRow(e.Delta < 0 ? 1 : -1);

			parentTask.executionControl.TableWheelLock = false;
		}

		/// <summary> Inicjalizacja widoku tabelarycznego</summary> 
		/// <returns> TRUE - jezeli uda³o siê przeprowadziæ inicjalizacjê widoku danych </returns> 
		public virtual bool InitializeTable(bool findRow)
		{
			InitializeData();

			RegisterFields();
			UnregisterUpdateHandlers();

			RegisterSearchableControls();

			bool findStatus = true;

			if (dataFilter != null)
			{
				// The handler gets the scroll bar, the filter, the data source and delegates back
				// into this control, so scrolling and row filling stay here while it drives the
				// view.
				tableHandler = new TableHandler(parentTask.executionControl,
												DataScroll,
												dataFilter,
												DataSourcetableDokAutoOper,
												new TableHandler.BoolDelegate(Range),
												new TableHandler.BoolDelegate(Locate),
												new TableHandler.BoolDelegate(SetupRowsPosition),
												new TableHandler.BoolDelegateInt(DataInitialize),
												new TableHandler.DelegateIntInt(InitializeRow),
												Rows.Length,
												dataScrollPosition);

				findStatus = tableHandler.InitializeView(findRow);

				// Keeps the window position the handler chose, so the next handler or scroll
				// starts from the same top row.
				dataScrollPosition = tableHandler.dataScrollPosition;
			}

			return findStatus;
		}

		/// <summary> Czyszczenie w³asnoœci kontrolek </summary> 
		public virtual void TerminateTable() 
		{
			UnregisterUpdateHandlers();
		}
		
		/// <summary>
		/// Fills visible row number row with filtered record index data; -1 is used for an empty
		/// row.
		/// </summary>
		public virtual void InitializeRow(int row, int data)
		{
			Rows[row].InitializeData(data);
		}

		/// <summary> Obs³uga przewiniêcia danych </summary> 
		private void DataScroll_Scroll(object sender, ScrollEventArgs e)
		{
			/// Inicjalizacja obiektu danych
			InitializeData();
			
			/// Ustawienie pola przewiniêcia do pierwszego wiersza i odczyt danych wierszy
			if (!SetupRowsPosition() && parentTask != null) parentTask.Terminate();
		}

		/// <summary> Ustawienie daty aktualnego wiersza wg tabeli </summary> 
		public virtual void TaskRecordInitialize(int row)
		{
			// Odczyt nowej tablicy rozszerzeñ wierszy odpowiadaj¹cych tabeli biznesowej
			if (row + dataScrollPosition < dataFilter.IndexSize() && row + dataScrollPosition != DataScroll.Value)
			{
				DataScroll.Value = row + dataScrollPosition;

				if (!SetupRowsPosition() && parentTask != null) parentTask.Terminate();
			}
		}

		/// <summary> Ustawienie pozycji kontrolek zbiorczych wg aktualnego wiersza </summary> 
		private bool SetupRowsPosition()
		{
			if (dataFilter == null) return true;

			bool status = true;

			int dataScrollPositionOld = dataScrollPosition;

			if (DataScroll.Value < dataScrollPosition) dataScrollPosition = DataScroll.Value;
			
			if (DataScroll.Value >= dataScrollPosition + Rows.Length)
			{
				dataScrollPosition = DataScroll.Value - Rows.Length;
				dataScrollPosition++;
			}

			for (int i = 0; i < Rows.Length; i++)
				if (i + dataScrollPosition == DataScroll.Value)
				{
					Rows[i].SelectRow(true);
					SelectedRow = Rows[i];
				}
				else Rows[i].SelectRow(false);

			// Za³adowanie danych poprzez przewiniêcie widoku
			if (parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0 &&
				parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
			{
				if (tableHandler != null) tableHandler.CancelRowFind();

				status = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
			}

			// If the window did not move, only the selected row is repainted and rows past the end
			// of the data (index -1) are cleared; a moved window repaints all 14 rows.
			if (dataScrollPositionOld == dataScrollPosition)
			{
				Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));

				for (int i = 0; i < Rows.Length; i++)
					if (dataFilter.Index(i + dataScrollPosition) == -1)
						Rows[i].InitializeData(-1);
			}
			else
			{
				for (int i = 0; i < Rows.Length; i++)
					Rows[i].InitializeData(dataFilter.Index(i + dataScrollPosition));
			}

			return status;
		}

		/// <summary> Przewiniêcie obszaru tabeli do wiersza </summary> 
		private void ChangeRow(int delta) 
		{
			if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
			{
				DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);

				/// Ustawienie p¹ska przewiniêcia do pierwszego wiersza i odczyt danych wierszy
				if(!SetupRowsPosition() && parentTask != null) parentTask.Terminate();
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
			ChangeRow(Rows.Length);
		}

		public virtual void PreviousScreen()
		{
			ChangeRow(-Rows.Length);
		}

		/// <summary>
		/// The step Maximum - Value lands exactly on the last index, for example Value 5 and
		/// Maximum 40 give a step of 35; FirstRow uses -Value the same way to reach 0.
		/// </summary>
		public virtual void LastRow()
		{
			ChangeRow(DataScroll.Maximum - DataScroll.Value);
		}

		public virtual void FirstRow()
		{
			ChangeRow(-DataScroll.Value);
		}

		/// <summary>
		/// Empty overridable hook that runs before the filter is discarded.
		/// </summary>
		public virtual void LoadData()
		{
		}

		/// <summary>
		/// Clearing the filter and setting dbInit makes the next InitializeData build a new data
		/// object, take the data source again and recount the rows.
		/// </summary>
		public virtual void ResetData()
		{
			LoadData();

			dataFilter = null;
			dbInit = true;
		}

		public virtual bool ViewRefresh()
		{
			ResetData();

			InitializeTable(false);

			// Podpuszczenie inicjalizacji tablicy indeksów nastêpuj¹cych wierszy i pobranie danych z bufora (-1)
			parentTask.executionControl.CurrentDataRow = -1;

			SetupRowsPosition();

			return dataFilter.IndexSize() > 0 ? true : false;
		}

		/// <summary> Rejestracja wyszukiwalnych w³asnoœci kontrolek </summary> 
		private void RegisterSearchableControls() 
		{
			if (parentTask == null) return;

			parentTask.executionControl.ClearSearchableValues();
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableDokAutoOper.Rok.Rok_String; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableDokAutoOper.Mies.Miesiac_String; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableDokAutoOper.NrOpcji_String; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableDokAutoOper.SyDok1.SY_dokumentu_Z; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableDokAutoOper.SyDok2.SY_dokumentu_Z; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableDokAutoOper.NrDok1.NR_dokumentu_String; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableDokAutoOper.NrDok2.NR_dokumentu_String; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableDokAutoOper.DzReal1.Data_String; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableDokAutoOper.DzReal2.Data_String; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableDokAutoOper.KRST1.KRST_String; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableDokAutoOper.KRST2.KRST_String; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableDokAutoOper.DSP1.DSP; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableDokAutoOper.DSP2.DSP; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableDokAutoOper.NrInw1.S_Indeks; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableDokAutoOper.NrInw2.S_Indeks; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableDokAutoOper.RokDot1.Rok_String; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableDokAutoOper.RokDot2.Rok_String; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableDokAutoOper.MiesDot1.Miesiac_String; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableDokAutoOper.MiesDot2.Miesiac_String; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableDokAutoOper.Nazwa; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableDokAutoOper.WPBrutto1.S_Kwota_String; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableDokAutoOper.WPBrutto2.S_Kwota_String; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableDokAutoOper.UmNarast1.S_Kwota_String; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableDokAutoOper.UmNarast2.S_Kwota_String; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableDokAutoOper.Opis1.S_Opis; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableDokAutoOper.Opis2.S_Opis; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableDokAutoOper.Rok_S_1.Rok_String; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableDokAutoOper.Rok_S_2.Rok_String; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableDokAutoOper.GrNum_1; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableDokAutoOper.GrNum_2; }));
		}


		#endregion

		// InitializeComponent
		private void InitializeComponent()
		{
			LabelGrNum_2 = new WideLabel();
			LabelGrNum_1 = new WideLabel();
			LabelRok_S_2 = new WideLabel();
			LabelRok_S_1 = new WideLabel();
			LabelOpis2 = new WideLabel();
			LabelOpis1 = new WideLabel();
			LabelUmNarast2 = new WideLabel();
			LabelUmNarast1 = new WideLabel();
			LabelWPBrutto2 = new WideLabel();
			LabelWPBrutto1 = new WideLabel();
			LabelNazwa = new WideLabel();
			LabelMiesDot2 = new WideLabel();
			LabelMiesDot1 = new WideLabel();
			LabelRokDot2 = new WideLabel();
			LabelRokDot1 = new WideLabel();
			LabelNrInw2 = new WideLabel();
			LabelNrInw1 = new WideLabel();
			LabelDSP2 = new WideLabel();
			LabelDSP1 = new WideLabel();
			LabelKRST2 = new WideLabel();
			LabelKRST1 = new WideLabel();
			LabelDzReal2 = new WideLabel();
			LabelDzReal1 = new WideLabel();
			LabelNrDok2 = new WideLabel();
			LabelNrDok1 = new WideLabel();
			LabelSyDok2 = new WideLabel();
			LabelSyDok1 = new WideLabel();
			LabelNrOpcji = new WideLabel();
			LabelMies = new WideLabel();
			LabelRok = new WideLabel();

			DataPanel = new Panel();
			DataScroll = new VScrollBar();

			SuspendLayout();

			borderLabel61 = new Label();
			borderLabel61.Name = "borderLabel61";
			borderLabel61.AutoSize = false;
			borderLabel61.Text = "";
			borderLabel61.Location =  new System.Drawing.Point(0, 0);
			borderLabel61.Size =  new System.Drawing.Size(2, 18);
			borderLabel61.BorderStyle =  BorderStyle.Fixed3D;
			Controls.Add(borderLabel61);

			borderLabel62 = new Label();
			borderLabel62.Name = "borderLabel62";
			borderLabel62.AutoSize = false;
			borderLabel62.Text = "";
			borderLabel62.Location =  new System.Drawing.Point(42, 0);
			borderLabel62.Size =  new System.Drawing.Size(2, 18);
			borderLabel62.BorderStyle =  BorderStyle.Fixed3D;
			Controls.Add(borderLabel62);

			borderLabel63 = new Label();
			borderLabel63.Name = "borderLabel63";
			borderLabel63.AutoSize = false;
			borderLabel63.Text = "";
			borderLabel63.Location =  new System.Drawing.Point(80, 0);
			borderLabel63.Size =  new System.Drawing.Size(2, 18);
			borderLabel63.BorderStyle =  BorderStyle.Fixed3D;
			Controls.Add(borderLabel63);

			borderLabel64 = new Label();
			borderLabel64.Name = "borderLabel64";
			borderLabel64.AutoSize = false;
			borderLabel64.Text = "";
			borderLabel64.Location =  new System.Drawing.Point(130, 0);
			borderLabel64.Size =  new System.Drawing.Size(2, 18);
			borderLabel64.BorderStyle =  BorderStyle.Fixed3D;
			Controls.Add(borderLabel64);

			borderLabel65 = new Label();
			borderLabel65.Name = "borderLabel65";
			borderLabel65.AutoSize = false;
			borderLabel65.Text = "";
			borderLabel65.Location =  new System.Drawing.Point(182, 0);
			borderLabel65.Size =  new System.Drawing.Size(2, 18);
			borderLabel65.BorderStyle =  BorderStyle.Fixed3D;
			Controls.Add(borderLabel65);

			borderLabel66 = new Label();
			borderLabel66.Name = "borderLabel66";
			borderLabel66.AutoSize = false;
			borderLabel66.Text = "";
			borderLabel66.Location =  new System.Drawing.Point(235, 0);
			borderLabel66.Size =  new System.Drawing.Size(2, 18);
			borderLabel66.BorderStyle =  BorderStyle.Fixed3D;
			Controls.Add(borderLabel66);

			borderLabel67 = new Label();
			borderLabel67.Name = "borderLabel67";
			borderLabel67.AutoSize = false;
			borderLabel67.Text = "";
			borderLabel67.Location =  new System.Drawing.Point(292, 0);
			borderLabel67.Size =  new System.Drawing.Size(2, 18);
			borderLabel67.BorderStyle =  BorderStyle.Fixed3D;
			Controls.Add(borderLabel67);

			borderLabel68 = new Label();
			borderLabel68.Name = "borderLabel68";
			borderLabel68.AutoSize = false;
			borderLabel68.Text = "";
			borderLabel68.Location =  new System.Drawing.Point(350, 0);
			borderLabel68.Size =  new System.Drawing.Size(2, 18);
			borderLabel68.BorderStyle =  BorderStyle.Fixed3D;
			Controls.Add(borderLabel68);

			borderLabel69 = new Label();
			borderLabel69.Name = "borderLabel69";
			borderLabel69.AutoSize = false;
			borderLabel69.Text = "";
			borderLabel69.Location =  new System.Drawing.Point(438, 0);
			borderLabel69.Size =  new System.Drawing.Size(2, 18);
			borderLabel69.BorderStyle =  BorderStyle.Fixed3D;
			Controls.Add(borderLabel69);

			borderLabel70 = new Label();
			borderLabel70.Name = "borderLabel70";
			borderLabel70.AutoSize = false;
			borderLabel70.Text = "";
			borderLabel70.Location =  new System.Drawing.Point(525, 0);
			borderLabel70.Size =  new System.Drawing.Size(2, 18);
			borderLabel70.BorderStyle =  BorderStyle.Fixed3D;
			Controls.Add(borderLabel70);

			borderLabel71 = new Label();
			borderLabel71.Name = "borderLabel71";
			borderLabel71.AutoSize = false;
			borderLabel71.Text = "";
			borderLabel71.Location =  new System.Drawing.Point(575, 0);
			borderLabel71.Size =  new System.Drawing.Size(2, 18);
			borderLabel71.BorderStyle =  BorderStyle.Fixed3D;
			Controls.Add(borderLabel71);

			borderLabel72 = new Label();
			borderLabel72.Name = "borderLabel72";
			borderLabel72.AutoSize = false;
			borderLabel72.Text = "";
			borderLabel72.Location =  new System.Drawing.Point(625, 0);
			borderLabel72.Size =  new System.Drawing.Size(2, 18);
			borderLabel72.BorderStyle =  BorderStyle.Fixed3D;
			Controls.Add(borderLabel72);

			borderLabel73 = new Label();
			borderLabel73.Name = "borderLabel73";
			borderLabel73.AutoSize = false;
			borderLabel73.Text = "";
			borderLabel73.Location =  new System.Drawing.Point(672, 0);
			borderLabel73.Size =  new System.Drawing.Size(2, 18);
			borderLabel73.BorderStyle =  BorderStyle.Fixed3D;
			Controls.Add(borderLabel73);

			borderLabel74 = new Label();
			borderLabel74.Name = "borderLabel74";
			borderLabel74.AutoSize = false;
			borderLabel74.Text = "";
			borderLabel74.Location =  new System.Drawing.Point(720, 0);
			borderLabel74.Size =  new System.Drawing.Size(2, 18);
			borderLabel74.BorderStyle =  BorderStyle.Fixed3D;
			Controls.Add(borderLabel74);

			borderLabel75 = new Label();
			borderLabel75.Name = "borderLabel75";
			borderLabel75.AutoSize = false;
			borderLabel75.Text = "";
			borderLabel75.Location =  new System.Drawing.Point(815, 0);
			borderLabel75.Size =  new System.Drawing.Size(2, 18);
			borderLabel75.BorderStyle =  BorderStyle.Fixed3D;
			Controls.Add(borderLabel75);

			borderLabel76 = new Label();
			borderLabel76.Name = "borderLabel76";
			borderLabel76.AutoSize = false;
			borderLabel76.Text = "";
			borderLabel76.Location =  new System.Drawing.Point(910, 0);
			borderLabel76.Size =  new System.Drawing.Size(2, 18);
			borderLabel76.BorderStyle =  BorderStyle.Fixed3D;
			Controls.Add(borderLabel76);

			borderLabel77 = new Label();
			borderLabel77.Name = "borderLabel77";
			borderLabel77.AutoSize = false;
			borderLabel77.Text = "";
			borderLabel77.Location =  new System.Drawing.Point(968, 0);
			borderLabel77.Size =  new System.Drawing.Size(2, 18);
			borderLabel77.BorderStyle =  BorderStyle.Fixed3D;
			Controls.Add(borderLabel77);

			borderLabel78 = new Label();
			borderLabel78.Name = "borderLabel78";
			borderLabel78.AutoSize = false;
			borderLabel78.Text = "";
			borderLabel78.Location =  new System.Drawing.Point(1025, 0);
			borderLabel78.Size =  new System.Drawing.Size(2, 18);
			borderLabel78.BorderStyle =  BorderStyle.Fixed3D;
			Controls.Add(borderLabel78);

			borderLabel79 = new Label();
			borderLabel79.Name = "borderLabel79";
			borderLabel79.AutoSize = false;
			borderLabel79.Text = "";
			borderLabel79.Location =  new System.Drawing.Point(1085, 0);
			borderLabel79.Size =  new System.Drawing.Size(2, 18);
			borderLabel79.BorderStyle =  BorderStyle.Fixed3D;
			Controls.Add(borderLabel79);

			borderLabel80 = new Label();
			borderLabel80.Name = "borderLabel80";
			borderLabel80.AutoSize = false;
			borderLabel80.Text = "";
			borderLabel80.Location =  new System.Drawing.Point(1145, 0);
			borderLabel80.Size =  new System.Drawing.Size(2, 18);
			borderLabel80.BorderStyle =  BorderStyle.Fixed3D;
			Controls.Add(borderLabel80);

			borderLabel81 = new Label();
			borderLabel81.Name = "borderLabel81";
			borderLabel81.AutoSize = false;
			borderLabel81.Text = "";
			borderLabel81.Location =  new System.Drawing.Point(1480, 0);
			borderLabel81.Size =  new System.Drawing.Size(2, 18);
			borderLabel81.BorderStyle =  BorderStyle.Fixed3D;
			Controls.Add(borderLabel81);

			borderLabel82 = new Label();
			borderLabel82.Name = "borderLabel82";
			borderLabel82.AutoSize = false;
			borderLabel82.Text = "";
			borderLabel82.Location =  new System.Drawing.Point(1584, 0);
			borderLabel82.Size =  new System.Drawing.Size(2, 18);
			borderLabel82.BorderStyle =  BorderStyle.Fixed3D;
			Controls.Add(borderLabel82);

			borderLabel83 = new Label();
			borderLabel83.Name = "borderLabel83";
			borderLabel83.AutoSize = false;
			borderLabel83.Text = "";
			borderLabel83.Location =  new System.Drawing.Point(1688, 0);
			borderLabel83.Size =  new System.Drawing.Size(2, 18);
			borderLabel83.BorderStyle =  BorderStyle.Fixed3D;
			Controls.Add(borderLabel83);

			borderLabel84 = new Label();
			borderLabel84.Name = "borderLabel84";
			borderLabel84.AutoSize = false;
			borderLabel84.Text = "";
			borderLabel84.Location =  new System.Drawing.Point(1791, 0);
			borderLabel84.Size =  new System.Drawing.Size(2, 18);
			borderLabel84.BorderStyle =  BorderStyle.Fixed3D;
			Controls.Add(borderLabel84);

			borderLabel85 = new Label();
			borderLabel85.Name = "borderLabel85";
			borderLabel85.AutoSize = false;
			borderLabel85.Text = "";
			borderLabel85.Location =  new System.Drawing.Point(1895, 0);
			borderLabel85.Size =  new System.Drawing.Size(2, 18);
			borderLabel85.BorderStyle =  BorderStyle.Fixed3D;
			Controls.Add(borderLabel85);

			borderLabel86 = new Label();
			borderLabel86.Name = "borderLabel86";
			borderLabel86.AutoSize = false;
			borderLabel86.Text = "";
			borderLabel86.Location =  new System.Drawing.Point(2330, 0);
			borderLabel86.Size =  new System.Drawing.Size(2, 18);
			borderLabel86.BorderStyle =  BorderStyle.Fixed3D;
			Controls.Add(borderLabel86);

			borderLabel87 = new Label();
			borderLabel87.Name = "borderLabel87";
			borderLabel87.AutoSize = false;
			borderLabel87.Text = "";
			borderLabel87.Location =  new System.Drawing.Point(2765, 0);
			borderLabel87.Size =  new System.Drawing.Size(2, 18);
			borderLabel87.BorderStyle =  BorderStyle.Fixed3D;
			Controls.Add(borderLabel87);

			borderLabel88 = new Label();
			borderLabel88.Name = "borderLabel88";
			borderLabel88.AutoSize = false;
			borderLabel88.Text = "";
			borderLabel88.Location =  new System.Drawing.Point(2819, 0);
			borderLabel88.Size =  new System.Drawing.Size(2, 18);
			borderLabel88.BorderStyle =  BorderStyle.Fixed3D;
			Controls.Add(borderLabel88);

			borderLabel89 = new Label();
			borderLabel89.Name = "borderLabel89";
			borderLabel89.AutoSize = false;
			borderLabel89.Text = "";
			borderLabel89.Location =  new System.Drawing.Point(2872, 0);
			borderLabel89.Size =  new System.Drawing.Size(2, 18);
			borderLabel89.BorderStyle =  BorderStyle.Fixed3D;
			Controls.Add(borderLabel89);

			borderLabel90 = new Label();
			borderLabel90.Name = "borderLabel90";
			borderLabel90.AutoSize = false;
			borderLabel90.Text = "";
			borderLabel90.Location =  new System.Drawing.Point(2930, 0);
			borderLabel90.Size =  new System.Drawing.Size(2, 18);
			borderLabel90.BorderStyle =  BorderStyle.Fixed3D;
			Controls.Add(borderLabel90);
			// 
			// LabelGrNum_2
			// 
			LabelGrNum_2.AllowBreak = true;
			LabelGrNum_2.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelGrNum_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			LabelGrNum_2.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelGrNum_2.Location = new System.Drawing.Point(2935, 3);
			LabelGrNum_2.Name = "LabelGrNum_2";
			LabelGrNum_2.Size = new System.Drawing.Size(48, 13);
			LabelGrNum_2.TabIndex = 0;
			LabelGrNum_2.TabStop = false;
			LabelGrNum_2.Text = "GrNum 2";
			// 
			// LabelGrNum_1
			// 
			LabelGrNum_1.AllowBreak = true;
			LabelGrNum_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelGrNum_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			LabelGrNum_1.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelGrNum_1.Location = new System.Drawing.Point(2878, 3);
			LabelGrNum_1.Name = "LabelGrNum_1";
			LabelGrNum_1.Size = new System.Drawing.Size(48, 13);
			LabelGrNum_1.TabIndex = 0;
			LabelGrNum_1.TabStop = false;
			LabelGrNum_1.Text = "GrNum 1";
			// 
			// LabelRok_S_2
			// 
			LabelRok_S_2.AllowBreak = true;
			LabelRok_S_2.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelRok_S_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			LabelRok_S_2.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelRok_S_2.Location = new System.Drawing.Point(2824, 3);
			LabelRok_S_2.Name = "LabelRok_S_2";
			LabelRok_S_2.Size = new System.Drawing.Size(44, 13);
			LabelRok_S_2.TabIndex = 0;
			LabelRok_S_2.TabStop = false;
			LabelRok_S_2.Text = "Rok S 2";
			// 
			// LabelRok_S_1
			// 
			LabelRok_S_1.AllowBreak = true;
			LabelRok_S_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelRok_S_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			LabelRok_S_1.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelRok_S_1.Location = new System.Drawing.Point(2770, 3);
			LabelRok_S_1.Name = "LabelRok_S_1";
			LabelRok_S_1.Size = new System.Drawing.Size(44, 13);
			LabelRok_S_1.TabIndex = 0;
			LabelRok_S_1.TabStop = false;
			LabelRok_S_1.Text = "Rok S 1";
			// 
			// LabelOpis2
			// 
			LabelOpis2.AllowBreak = true;
			LabelOpis2.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelOpis2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			LabelOpis2.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelOpis2.Location = new System.Drawing.Point(2335, 3);
			LabelOpis2.Name = "LabelOpis2";
			LabelOpis2.Size = new System.Drawing.Size(32, 13);
			LabelOpis2.TabIndex = 0;
			LabelOpis2.TabStop = false;
			LabelOpis2.Text = "Opis2";
			// 
			// LabelOpis1
			// 
			LabelOpis1.AllowBreak = true;
			LabelOpis1.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelOpis1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			LabelOpis1.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelOpis1.Location = new System.Drawing.Point(1900, 3);
			LabelOpis1.Name = "LabelOpis1";
			LabelOpis1.Size = new System.Drawing.Size(32, 13);
			LabelOpis1.TabIndex = 0;
			LabelOpis1.TabStop = false;
			LabelOpis1.Text = "Opis1";
			// 
			// LabelUmNarast2
			// 
			LabelUmNarast2.AllowBreak = true;
			LabelUmNarast2.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelUmNarast2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			LabelUmNarast2.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelUmNarast2.Location = new System.Drawing.Point(1796, 3);
			LabelUmNarast2.Name = "LabelUmNarast2";
			LabelUmNarast2.Size = new System.Drawing.Size(58, 13);
			LabelUmNarast2.TabIndex = 0;
			LabelUmNarast2.TabStop = false;
			LabelUmNarast2.Text = "UmNarast2";
			// 
			// LabelUmNarast1
			// 
			LabelUmNarast1.AllowBreak = true;
			LabelUmNarast1.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelUmNarast1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			LabelUmNarast1.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelUmNarast1.Location = new System.Drawing.Point(1692, 3);
			LabelUmNarast1.Name = "LabelUmNarast1";
			LabelUmNarast1.Size = new System.Drawing.Size(58, 13);
			LabelUmNarast1.TabIndex = 0;
			LabelUmNarast1.TabStop = false;
			LabelUmNarast1.Text = "UmNarast1";
			// 
			// LabelWPBrutto2
			// 
			LabelWPBrutto2.AllowBreak = true;
			LabelWPBrutto2.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelWPBrutto2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			LabelWPBrutto2.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelWPBrutto2.Location = new System.Drawing.Point(1589, 3);
			LabelWPBrutto2.Name = "LabelWPBrutto2";
			LabelWPBrutto2.Size = new System.Drawing.Size(58, 13);
			LabelWPBrutto2.TabIndex = 0;
			LabelWPBrutto2.TabStop = false;
			LabelWPBrutto2.Text = "WPBrutto2";
			// 
			// LabelWPBrutto1
			// 
			LabelWPBrutto1.AllowBreak = true;
			LabelWPBrutto1.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelWPBrutto1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			LabelWPBrutto1.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelWPBrutto1.Location = new System.Drawing.Point(1485, 3);
			LabelWPBrutto1.Name = "LabelWPBrutto1";
			LabelWPBrutto1.Size = new System.Drawing.Size(58, 13);
			LabelWPBrutto1.TabIndex = 0;
			LabelWPBrutto1.TabStop = false;
			LabelWPBrutto1.Text = "WPBrutto1";
			// 
			// LabelNazwa
			// 
			LabelNazwa.AllowBreak = true;
			LabelNazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			LabelNazwa.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelNazwa.Location = new System.Drawing.Point(1150, 3);
			LabelNazwa.Name = "LabelNazwa";
			LabelNazwa.Size = new System.Drawing.Size(38, 13);
			LabelNazwa.TabIndex = 0;
			LabelNazwa.TabStop = false;
			LabelNazwa.Text = "Nazwa";
			// 
			// LabelMiesDot2
			// 
			LabelMiesDot2.AllowBreak = true;
			LabelMiesDot2.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelMiesDot2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			LabelMiesDot2.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelMiesDot2.Location = new System.Drawing.Point(1090, 3);
			LabelMiesDot2.Name = "LabelMiesDot2";
			LabelMiesDot2.Size = new System.Drawing.Size(50, 13);
			LabelMiesDot2.TabIndex = 0;
			LabelMiesDot2.TabStop = false;
			LabelMiesDot2.Text = "MiesDot2";
			// 
			// LabelMiesDot1
			// 
			LabelMiesDot1.AllowBreak = true;
			LabelMiesDot1.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelMiesDot1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			LabelMiesDot1.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelMiesDot1.Location = new System.Drawing.Point(1030, 3);
			LabelMiesDot1.Name = "LabelMiesDot1";
			LabelMiesDot1.Size = new System.Drawing.Size(50, 13);
			LabelMiesDot1.TabIndex = 0;
			LabelMiesDot1.TabStop = false;
			LabelMiesDot1.Text = "MiesDot1";
			// 
			// LabelRokDot2
			// 
			LabelRokDot2.AllowBreak = true;
			LabelRokDot2.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelRokDot2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			LabelRokDot2.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelRokDot2.Location = new System.Drawing.Point(972, 3);
			LabelRokDot2.Name = "LabelRokDot2";
			LabelRokDot2.Size = new System.Drawing.Size(48, 13);
			LabelRokDot2.TabIndex = 0;
			LabelRokDot2.TabStop = false;
			LabelRokDot2.Text = "RokDot2";
			// 
			// LabelRokDot1
			// 
			LabelRokDot1.AllowBreak = true;
			LabelRokDot1.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelRokDot1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			LabelRokDot1.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelRokDot1.Location = new System.Drawing.Point(915, 3);
			LabelRokDot1.Name = "LabelRokDot1";
			LabelRokDot1.Size = new System.Drawing.Size(48, 13);
			LabelRokDot1.TabIndex = 0;
			LabelRokDot1.TabStop = false;
			LabelRokDot1.Text = "RokDot1";
			// 
			// LabelNrInw2
			// 
			LabelNrInw2.AllowBreak = true;
			LabelNrInw2.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelNrInw2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			LabelNrInw2.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelNrInw2.Location = new System.Drawing.Point(820, 3);
			LabelNrInw2.Name = "LabelNrInw2";
			LabelNrInw2.Size = new System.Drawing.Size(39, 13);
			LabelNrInw2.TabIndex = 0;
			LabelNrInw2.TabStop = false;
			LabelNrInw2.Text = "NrInw2";
			// 
			// LabelNrInw1
			// 
			LabelNrInw1.AllowBreak = true;
			LabelNrInw1.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelNrInw1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			LabelNrInw1.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelNrInw1.Location = new System.Drawing.Point(725, 3);
			LabelNrInw1.Name = "LabelNrInw1";
			LabelNrInw1.Size = new System.Drawing.Size(39, 13);
			LabelNrInw1.TabIndex = 0;
			LabelNrInw1.TabStop = false;
			LabelNrInw1.Text = "NrInw1";
			// 
			// LabelDSP2
			// 
			LabelDSP2.AllowBreak = true;
			LabelDSP2.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelDSP2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			LabelDSP2.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelDSP2.Location = new System.Drawing.Point(678, 3);
			LabelDSP2.Name = "LabelDSP2";
			LabelDSP2.Size = new System.Drawing.Size(32, 13);
			LabelDSP2.TabIndex = 0;
			LabelDSP2.TabStop = false;
			LabelDSP2.Text = "DSP2";
			// 
			// LabelDSP1
			// 
			LabelDSP1.AllowBreak = true;
			LabelDSP1.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelDSP1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			LabelDSP1.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelDSP1.Location = new System.Drawing.Point(630, 3);
			LabelDSP1.Name = "LabelDSP1";
			LabelDSP1.Size = new System.Drawing.Size(32, 13);
			LabelDSP1.TabIndex = 0;
			LabelDSP1.TabStop = false;
			LabelDSP1.Text = "DSP1";
			// 
			// LabelKRST2
			// 
			LabelKRST2.AllowBreak = true;
			LabelKRST2.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelKRST2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			LabelKRST2.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelKRST2.Location = new System.Drawing.Point(580, 3);
			LabelKRST2.Name = "LabelKRST2";
			LabelKRST2.Size = new System.Drawing.Size(40, 13);
			LabelKRST2.TabIndex = 0;
			LabelKRST2.TabStop = false;
			LabelKRST2.Text = "KRST2";
			// 
			// LabelKRST1
			// 
			LabelKRST1.AllowBreak = true;
			LabelKRST1.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelKRST1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			LabelKRST1.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelKRST1.Location = new System.Drawing.Point(530, 3);
			LabelKRST1.Name = "LabelKRST1";
			LabelKRST1.Size = new System.Drawing.Size(40, 13);
			LabelKRST1.TabIndex = 0;
			LabelKRST1.TabStop = false;
			LabelKRST1.Text = "KRST1";
			// 
			// LabelDzReal2
			// 
			LabelDzReal2.AllowBreak = true;
			LabelDzReal2.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelDzReal2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			LabelDzReal2.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelDzReal2.Location = new System.Drawing.Point(442, 3);
			LabelDzReal2.Name = "LabelDzReal2";
			LabelDzReal2.Size = new System.Drawing.Size(46, 13);
			LabelDzReal2.TabIndex = 0;
			LabelDzReal2.TabStop = false;
			LabelDzReal2.Text = "DzReal2";
			// 
			// LabelDzReal1
			// 
			LabelDzReal1.AllowBreak = true;
			LabelDzReal1.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelDzReal1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			LabelDzReal1.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelDzReal1.Location = new System.Drawing.Point(355, 3);
			LabelDzReal1.Name = "LabelDzReal1";
			LabelDzReal1.Size = new System.Drawing.Size(46, 13);
			LabelDzReal1.TabIndex = 0;
			LabelDzReal1.TabStop = false;
			LabelDzReal1.Text = "DzReal1";
			// 
			// LabelNrDok2
			// 
			LabelNrDok2.AllowBreak = true;
			LabelNrDok2.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelNrDok2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			LabelNrDok2.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelNrDok2.Location = new System.Drawing.Point(298, 3);
			LabelNrDok2.Name = "LabelNrDok2";
			LabelNrDok2.Size = new System.Drawing.Size(42, 13);
			LabelNrDok2.TabIndex = 0;
			LabelNrDok2.TabStop = false;
			LabelNrDok2.Text = "NrDok2";
			// 
			// LabelNrDok1
			// 
			LabelNrDok1.AllowBreak = true;
			LabelNrDok1.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelNrDok1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			LabelNrDok1.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelNrDok1.Location = new System.Drawing.Point(240, 3);
			LabelNrDok1.Name = "LabelNrDok1";
			LabelNrDok1.Size = new System.Drawing.Size(42, 13);
			LabelNrDok1.TabIndex = 0;
			LabelNrDok1.TabStop = false;
			LabelNrDok1.Text = "NrDok1";
			// 
			// LabelSyDok2
			// 
			LabelSyDok2.AllowBreak = true;
			LabelSyDok2.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelSyDok2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			LabelSyDok2.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelSyDok2.Location = new System.Drawing.Point(188, 3);
			LabelSyDok2.Name = "LabelSyDok2";
			LabelSyDok2.Size = new System.Drawing.Size(42, 13);
			LabelSyDok2.TabIndex = 0;
			LabelSyDok2.TabStop = false;
			LabelSyDok2.Text = "SyDok2";
			// 
			// LabelSyDok1
			// 
			LabelSyDok1.AllowBreak = true;
			LabelSyDok1.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelSyDok1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			LabelSyDok1.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelSyDok1.Location = new System.Drawing.Point(135, 3);
			LabelSyDok1.Name = "LabelSyDok1";
			LabelSyDok1.Size = new System.Drawing.Size(42, 13);
			LabelSyDok1.TabIndex = 0;
			LabelSyDok1.TabStop = false;
			LabelSyDok1.Text = "SyDok1";
			// 
			// LabelNrOpcji
			// 
			LabelNrOpcji.AllowBreak = true;
			LabelNrOpcji.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelNrOpcji.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			LabelNrOpcji.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelNrOpcji.Location = new System.Drawing.Point(85, 3);
			LabelNrOpcji.Name = "LabelNrOpcji";
			LabelNrOpcji.Size = new System.Drawing.Size(40, 13);
			LabelNrOpcji.TabIndex = 0;
			LabelNrOpcji.TabStop = false;
			LabelNrOpcji.Text = "NrOpcji";
			// 
			// LabelMies
			// 
			LabelMies.AllowBreak = true;
			LabelMies.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelMies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			LabelMies.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelMies.Location = new System.Drawing.Point(48, 3);
			LabelMies.Name = "LabelMies";
			LabelMies.Size = new System.Drawing.Size(28, 13);
			LabelMies.TabIndex = 0;
			LabelMies.TabStop = false;
			LabelMies.Text = "Mies";
			// 
			// LabelRok
			// 
			LabelRok.AllowBreak = true;
			LabelRok.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			LabelRok.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelRok.Location = new System.Drawing.Point(5, 3);
			LabelRok.Name = "LabelRok";
			LabelRok.Size = new System.Drawing.Size(25, 13);
			LabelRok.TabIndex = 0;
			LabelRok.TabStop = false;
			LabelRok.Text = "Rok";
			// 
			// DataPanel
			// 
			DataPanel.Name = "DataPanel";
			DataPanel.Location = new System.Drawing.Point(0, 18);
			DataPanel.Size = new System.Drawing.Size(3005, 272);

			// 
			// DataScroll
			// 
			DataScroll.Name = "DataScroll";
			DataScroll.Minimum = 0;
			DataScroll.Maximum = 1;
			DataScroll.Size = new System.Drawing.Size(20, 50);
			DataScroll.LargeChange = 1;
			DataScroll.Dock = DockStyle.Right;

			// 
			// Browse_DokAutoOperTable
			// 
			Controls.Add(LabelRok);
			Controls.Add(LabelMies);
			Controls.Add(LabelNrOpcji);
			Controls.Add(LabelSyDok1);
			Controls.Add(LabelSyDok2);
			Controls.Add(LabelNrDok1);
			Controls.Add(LabelNrDok2);
			Controls.Add(LabelDzReal1);
			Controls.Add(LabelDzReal2);
			Controls.Add(LabelKRST1);
			Controls.Add(LabelKRST2);
			Controls.Add(LabelDSP1);
			Controls.Add(LabelDSP2);
			Controls.Add(LabelNrInw1);
			Controls.Add(LabelNrInw2);
			Controls.Add(LabelRokDot1);
			Controls.Add(LabelRokDot2);
			Controls.Add(LabelMiesDot1);
			Controls.Add(LabelMiesDot2);
			Controls.Add(LabelNazwa);
			Controls.Add(LabelWPBrutto1);
			Controls.Add(LabelWPBrutto2);
			Controls.Add(LabelUmNarast1);
			Controls.Add(LabelUmNarast2);
			Controls.Add(LabelOpis1);
			Controls.Add(LabelOpis2);
			Controls.Add(LabelRok_S_1);
			Controls.Add(LabelRok_S_2);
			Controls.Add(LabelGrNum_1);
			Controls.Add(LabelGrNum_2);

			Controls.Add(DataPanel);
			DataPanel.Controls.Add(DataScroll);

			Location = new System.Drawing.Point(5, 13);
			Size = new System.Drawing.Size(3009, 294);

			DataScroll.Scroll += new ScrollEventHandler(DataScroll_Scroll);
			MouseWheel += new MouseEventHandler(Browse_DokAutoOperTable_Wheel);
			
			ResumeLayout(false);
			PerformLayout();
		}
		#endregion // Table controls definition

		#region Table controls connection section

		/// <summary>
		/// Separator labels placed in InitializeComponent at each column boundary of the header,
		/// two pixels wide and as tall as the header strip; each header label sits a few pixels to
		/// the right of its separator.
		/// </summary>
		Label borderLabel61;
		Label borderLabel62;
		Label borderLabel63;
		Label borderLabel64;
		Label borderLabel65;
		Label borderLabel66;
		Label borderLabel67;
		Label borderLabel68;
		Label borderLabel69;
		Label borderLabel70;
		Label borderLabel71;
		Label borderLabel72;
		Label borderLabel73;
		Label borderLabel74;
		Label borderLabel75;
		Label borderLabel76;
		Label borderLabel77;
		Label borderLabel78;
		Label borderLabel79;
		Label borderLabel80;
		Label borderLabel81;
		Label borderLabel82;
		Label borderLabel83;
		Label borderLabel84;
		Label borderLabel85;
		Label borderLabel86;
		Label borderLabel87;
		Label borderLabel88;
		Label borderLabel89;
		Label borderLabel90;
		/// <summary>
		/// Region kontrolek naglowka typu tabelarycznego
		/// </summary>
		#region Table declaration section

		public WideLabel LabelRok;
		/// <summary>
		/// Header labels created and placed in InitializeComponent, in the same left-to-right order
		/// as the columns registered, reset and read above.
		/// </summary>
		public WideLabel LabelMies;
		public WideLabel LabelNrOpcji;
		public WideLabel LabelSyDok1;
		public WideLabel LabelSyDok2;
		public WideLabel LabelNrDok1;
		public WideLabel LabelNrDok2;
		public WideLabel LabelDzReal1;
		public WideLabel LabelDzReal2;
		public WideLabel LabelKRST1;
		public WideLabel LabelKRST2;
		public WideLabel LabelDSP1;
		public WideLabel LabelDSP2;
		public WideLabel LabelNrInw1;
		public WideLabel LabelNrInw2;
		public WideLabel LabelRokDot1;
		public WideLabel LabelRokDot2;
		public WideLabel LabelMiesDot1;
		public WideLabel LabelMiesDot2;
		public WideLabel LabelNazwa;
		public WideLabel LabelWPBrutto1;
		public WideLabel LabelWPBrutto2;
		public WideLabel LabelUmNarast1;
		public WideLabel LabelUmNarast2;
		public WideLabel LabelOpis1;
		public WideLabel LabelOpis2;
		public WideLabel LabelRok_S_1;
		public WideLabel LabelRok_S_2;
		public WideLabel LabelGrNum_1;
		public WideLabel LabelGrNum_2;
		#endregion // Table declaration section

		#endregion // Table controls connection section
	}
}
