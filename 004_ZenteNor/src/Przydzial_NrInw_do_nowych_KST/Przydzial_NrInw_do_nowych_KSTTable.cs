/*
 * A scrollable grid control shows ten rows at a time from a main data source supplied by the
 * parent task, and keeps one row selected in step with a vertical scroll bar. For the current
 * record it runs four lookups against other tables, keyed on the record's KRSTOld, NrInwOld and
 * KRSTNew fields and on fixed values, and copies the results into link models. The parent calls
 * InitializeTable first, which builds the models and sources, registers fields and search values,
 * and hands this control's callbacks to a TableHandler. Scrolling, mouse wheel and navigation
 * calls all end in SetupRowsPosition, which moves the window, marks the selected row and asks the
 * parent to load the matching record. Update events on the main model re-run only the lookups that
 * depend on the changed field.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using Int = System.Int32;
namespace ZenteNor.Przydzial_NrInw_do_nowych_KST
{
	public class Przydzial_NrInw_do_nowych_KSTTable : UserControl
	{
		/// <summary>
		/// Field stack built from the parent task in RegisterFields, holding every model field this
		/// table exposes.
		/// </summary>
		public FieldStack reflect;
		/// <summary>
		/// Maps scroll positions to row numbers in the main source; Index returns -1 past the end.
		/// It is null until InitializeData builds it and again after ResetData.
		/// </summary>
		private DataFilter dataFilter;
		[ParentProgram(false, false)]
		public Przydzial_NrInw_do_nowych_KST parentTask;
		private Panel DataPanel;
		private VScrollBar DataScroll;
		/// <summary>
		/// Fixed pool of on-screen row controls; its length is the page size used for window moves
		/// and screen paging.
		/// </summary>
		private Przydzial_NrInw_do_nowych_KSTTableRow[] Rows;
		public Przydzial_NrInw_do_nowych_KSTTableRow SelectedRow;
		public TableHandler tableHandler;
		/// <summary>
		/// Data position shown in the first on-screen row, so on-screen row i shows position i +
		/// dataScrollPosition.
		/// </summary>
		private int dataScrollPosition;
		public DataEngine DataSourcetableKonw2018;
		private DataEngine DataSource7tableAMSKRST;
		private DataEngine DataSource13tableAMNKaSTra;
		private DataEngine DataSource22tableAMSKRST;
		private DataEngine DataSource29tableAMParAmor;
		private Label borderLabel16;
		private Label borderLabel17;
		private Label borderLabel18;
		private Label borderLabel19;
		private Label borderLabel20;
		private Label borderLabel21;
		public WideLabel LabelKST_17;
		public WideLabel LabelNr_inw_17;
		public WideLabel LabelKST_18;
		public WideLabel LabelNr_inw_18;
		public WideLabel LabelEdyc_;
		public WideLabel LabelNazwa;
		public RalsaDex.TableKonw2018 tableKonw2018 = new RalsaDex.TableKonw2018();
		public RalsaDex.TableAMSKRST tableAMSKRSTLink7 = new RalsaDex.TableAMSKRST();
		public RalsaDex.TableAMNKaSTra tableAMNKaSTraLink13 = new RalsaDex.TableAMNKaSTra();
		public RalsaDex.TableAMSKRST tableAMSKRSTLink22 = new RalsaDex.TableAMSKRST();
		public RalsaDex.TableAMParAmor tableAMParAmorLink29 = new RalsaDex.TableAMParAmor();
		/// <summary>
		/// While true, the next InitializeData rebuilds all models and sources; ResetData sets it
		/// back to true.
		/// </summary>
		public bool dbInit = true;
		/// <summary>
		/// Main-source row now held in the models, so DataInitialize can skip reloading the same
		/// row.
		/// </summary>
		private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
		
		public Przydzial_NrInw_do_nowych_KSTTable()
		{
			InitializeComponent();
			// In the designer no row controls are made and no data is touched.
			if(LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				Rows = new Przydzial_NrInw_do_nowych_KSTTableRow[0];
				return;
			}
			SuspendLayout();
			Rows = new Przydzial_NrInw_do_nowych_KSTTableRow[10];
			for(int i = 0; i < Rows.Length; i++)
			{
				Rows[i] = new Przydzial_NrInw_do_nowych_KSTTableRow();
				Rows[i].Table = this;
				Rows[i].RowNumber = i;
				Rows[i].Location = new Point(0, i * 23);
				// Rows are stacked 23 pixels apart, and only the first is visible until data is
				// bound.
				Rows[i].Visible = i == 0;
				DataPanel.Controls.Add(Rows[i]);
			}
			ResumeLayout(false);
			PerformLayout();
		}
		/// <summary>
		/// The AMNKaSTra lookup filters on KRSTOld too, so a KRSTOld change must refresh both
		/// lookups.
		/// </summary>
		private void Update_KRSTOldTableKonw2018(object sender, EventArgs e)
		{
			LoadTableRow7tableAMSKRST();
			LoadTableRow13tableAMNKaSTra();
		}
		private void Update_NrInwOldTableKonw2018(object sender, EventArgs e)
		{
			LoadTableRow13tableAMNKaSTra();
		}
		private void Update_KRSTNewTableKonw2018(object sender, EventArgs e)
		{
			LoadTableRow22tableAMSKRST();
		}
		/// <summary>
		/// Finds the first AMSKRST row for the fixed value 2017 and the current KRSTOld; Min and
		/// Max get the same value, so the range is one key.
		/// </summary>
		private void LoadTableRow7tableAMSKRST()
		{
			// The source is null until InitializeData has built it, so an update event before that
			// does nothing.
			if((object)DataSource7tableAMSKRST == null)
				return;
			DataSource7tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink7.PrepareRok(2017m));
			DataSource7tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink7.PrepareRok(2017m));
			DataSource7tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink7.PrepareKRST((decimal)tableKonw2018.KRSTOld));
			DataSource7tableAMSKRST.AddQuery("KRSTMax", tableAMSKRSTLink7.PrepareKRST((decimal)tableKonw2018.KRSTOld));
			DataSource7tableAMSKRST.ReinitSource();
			if(DataSource7tableAMSKRST.HasRow(0))
			{
				DataRowView dataRow = DataSource7tableAMSKRST.ReadRow(0);
				tableAMSKRSTLink7.ReadIdentity(dataRow);
				tableAMSKRSTLink7.ReadRok(dataRow);
				tableAMSKRSTLink7.ReadKRST(dataRow);
				tableAMSKRSTLink7.ReadNazwa1(dataRow);
				tableAMSKRSTLink7.ReadNazwa2(dataRow);
				return;
			}
			// With no match the link fields are zeroed and emptied, so values from the last record
			// are not left on screen.
			tableAMSKRSTLink7.ResetIdentity();
			tableAMSKRSTLink7.Rok = 0L;
			tableAMSKRSTLink7.KRST = 0L;
			tableAMSKRSTLink7.Nazwa1 = "";
			tableAMSKRSTLink7.Nazwa2 = "";
		}
		/// <summary>
		/// Same pattern as the lookup above, keyed on the fixed values 2017 and 12 plus the
		/// record's KRSTOld and NrInwOld.
		/// </summary>
		private void LoadTableRow13tableAMNKaSTra()
		{
			if((object)DataSource13tableAMNKaSTra == null)
				return;
			DataSource13tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink13.PrepareRok(2017m));
			DataSource13tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink13.PrepareRok(2017m));
			DataSource13tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink13.PrepareMiesiac(12m));
			DataSource13tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink13.PrepareMiesiac(12m));
			DataSource13tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink13.PrepareKRST((decimal)tableKonw2018.KRSTOld));
			DataSource13tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink13.PrepareKRST((decimal)tableKonw2018.KRSTOld));
			DataSource13tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink13.PrepareNrInw(tableKonw2018.NrInwOld));
			DataSource13tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink13.PrepareNrInw(tableKonw2018.NrInwOld));
			DataSource13tableAMNKaSTra.ReinitSource();
			if(DataSource13tableAMNKaSTra.HasRow(0))
			{
				DataRowView dataRow = DataSource13tableAMNKaSTra.ReadRow(0);
				tableAMNKaSTraLink13.ReadIdentity(dataRow);
				tableAMNKaSTraLink13.ReadRok(dataRow);
				tableAMNKaSTraLink13.ReadMiesiac(dataRow);
				tableAMNKaSTraLink13.ReadKRST(dataRow);
				tableAMNKaSTraLink13.ReadNrInw(dataRow);
				tableAMNKaSTraLink13.ReadNazwa(dataRow);
				return;
			}
			tableAMNKaSTraLink13.ResetIdentity();
			tableAMNKaSTraLink13.Rok = 0L;
			tableAMNKaSTraLink13.Miesiac = 0L;
			tableAMNKaSTraLink13.KRST = 0L;
			tableAMNKaSTraLink13.NrInw = "";
			tableAMNKaSTraLink13.Nazwa = "";
		}
		/// <summary>
		/// Same as the first AMSKRST lookup but with the fixed value 2018 and KRSTNew, filling a
		/// second, separate link model.
		/// </summary>
		private void LoadTableRow22tableAMSKRST()
		{
			if((object)DataSource22tableAMSKRST == null)
				return;
			DataSource22tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink22.PrepareRok(2018m));
			DataSource22tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink22.PrepareRok(2018m));
			DataSource22tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink22.PrepareKRST((decimal)tableKonw2018.KRSTNew));
			DataSource22tableAMSKRST.AddQuery("KRSTMax", tableAMSKRSTLink22.PrepareKRST((decimal)tableKonw2018.KRSTNew));
			DataSource22tableAMSKRST.ReinitSource();
			if(DataSource22tableAMSKRST.HasRow(0))
			{
				DataRowView dataRow = DataSource22tableAMSKRST.ReadRow(0);
				tableAMSKRSTLink22.ReadIdentity(dataRow);
				tableAMSKRSTLink22.ReadRok(dataRow);
				tableAMSKRSTLink22.ReadKRST(dataRow);
				tableAMSKRSTLink22.ReadNazwa1(dataRow);
				tableAMSKRSTLink22.ReadNazwa2(dataRow);
				return;
			}
			tableAMSKRSTLink22.ResetIdentity();
			tableAMSKRSTLink22.Rok = 0L;
			tableAMSKRSTLink22.KRST = 0L;
			tableAMSKRSTLink22.Nazwa1 = "";
			tableAMSKRSTLink22.Nazwa2 = "";
		}
		/// <summary>
		/// NrInwNew and DefUzytkownika have no handlers, since no lookup depends on them.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			tableKonw2018.eventUpdate_KRSTOld += Update_KRSTOldTableKonw2018;
			tableKonw2018.eventUpdate_NrInwOld += Update_NrInwOldTableKonw2018;
			tableKonw2018.eventUpdate_KRSTNew += Update_KRSTNewTableKonw2018;
		}
		public virtual void UnregisterUpdateHandlers()
		{
			tableKonw2018.eventUpdate_KRSTOld -= Update_KRSTOldTableKonw2018;
			tableKonw2018.eventUpdate_NrInwOld -= Update_NrInwOldTableKonw2018;
			tableKonw2018.eventUpdate_KRSTNew -= Update_KRSTNewTableKonw2018;
		}
		private void RegisterFields()
		{
			if(parentTask == null)
				return;
			reflect = new FieldStack(parentTask, true);
			tableKonw2018.RegisterKRSTOld(reflect);
			tableKonw2018.RegisterNrInwOld(reflect);
			tableKonw2018.RegisterKRSTNew(reflect);
			tableKonw2018.RegisterNrInwNew(reflect);
			tableKonw2018.RegisterDefUzytkownika(reflect);
			tableAMSKRSTLink7.RegisterRok(reflect);
			tableAMSKRSTLink7.RegisterKRST(reflect);
			tableAMSKRSTLink7.RegisterNazwa1(reflect);
			tableAMSKRSTLink7.RegisterNazwa2(reflect);
			tableAMNKaSTraLink13.RegisterRok(reflect);
			tableAMNKaSTraLink13.RegisterMiesiac(reflect);
			tableAMNKaSTraLink13.RegisterKRST(reflect);
			tableAMNKaSTraLink13.RegisterNrInw(reflect);
			tableAMNKaSTraLink13.RegisterNazwa(reflect);
			tableAMSKRSTLink22.RegisterRok(reflect);
			tableAMSKRSTLink22.RegisterKRST(reflect);
			tableAMSKRSTLink22.RegisterNazwa1(reflect);
			tableAMSKRSTLink22.RegisterNazwa2(reflect);
			tableAMParAmorLink29.RegisterOkres_obrot(reflect);
			tableAMParAmorLink29.RegisterKRSTwNrInw(reflect);
		}
		/// <summary>
		/// Loads main-source row RowNumber into the models and refreshes all lookups; returns false
		/// when the row does not exist.
		/// </summary>
		public virtual bool DataInitialize(int RowNumber)
		{
			// Same row as last time: the models are already filled.
			if(RowNumber == TableDataRow)
				return true;
			TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
			// Handlers stay detached while the models are reset and filled, and are attached again
			// on every return, so the lookups below run once and in a known order.
			UnregisterUpdateHandlers();
			tableKonw2018.ResetIdentity();
			tableAMSKRSTLink7.ResetIdentity();
			tableAMNKaSTraLink13.ResetIdentity();
			tableAMSKRSTLink22.ResetIdentity();
			tableAMParAmorLink29.ResetIdentity();
			// Only create mode with row 0 skips the source and starts a blank record; any other
			// case needs an existing row.
			if(!parentTask.executionControl.IsCreateMode || RowNumber != 0)
			{
				if((object)DataSourcetableKonw2018 == null || !DataSourcetableKonw2018.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();
					// TableDataRow stays TABLE_ROW_NOT_LOADED here, so a later call for this row
					// tries again.
					return false;
				}
				DataRowView dataRow = DataSourcetableKonw2018.ReadRow(RowNumber);
				tableKonw2018.ReadIdentity(dataRow);
				tableKonw2018.ReadKRSTOld(dataRow);
				tableKonw2018.ReadNrInwOld(dataRow);
				tableKonw2018.ReadKRSTNew(dataRow);
				tableKonw2018.ReadNrInwNew(dataRow);
				tableKonw2018.ReadDefUzytkownika(dataRow);
			}
			else
			{
				tableKonw2018.KRSTOld = 0;
				tableKonw2018.NrInwOld = "";
				tableKonw2018.KRSTNew = 0;
				tableKonw2018.NrInwNew = "";
				tableKonw2018.DefUzytkownika = false;
			}
			LoadTableRow7tableAMSKRST();
			LoadTableRow13tableAMNKaSTra();
			LoadTableRow22tableAMSKRST();
			// This lookup takes only the fixed value 2017 and no field of the record, so nothing
			// from the update events reloads it.
			if((object)DataSource29tableAMParAmor != null)
			{
				DataSource29tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink29.PrepareOkres_obrot(2017m));
				DataSource29tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink29.PrepareOkres_obrot(2017m));
				DataSource29tableAMParAmor.ReinitSource();
				if(DataSource29tableAMParAmor.HasRow(0))
				{
					DataRowView parameterRow = DataSource29tableAMParAmor.ReadRow(0);
					tableAMParAmorLink29.ReadIdentity(parameterRow);
					tableAMParAmorLink29.ReadOkres_obrot(parameterRow);
					tableAMParAmorLink29.ReadKRSTwNrInw(parameterRow);
				}
				else
				{
					tableAMParAmorLink29.ResetIdentity();
					tableAMParAmorLink29.Okres_obrot = 0L;
					tableAMParAmorLink29.KRSTwNrInw = false;
				}
			}
			// Set only after every load has finished, so an early return leaves the cache marked
			// not loaded.
			TableDataRow = RowNumber;
			RegisterUpdateHandlers();
			return true;
		}
		private void InitializeData()
		{
			if(parentTask == null)
				return;
			// Models and sources are rebuilt only after ResetData sets dbInit. The main source is
			// taken from the parent; the four lookup sources are built here as the parent builds its
			// own.
			if(dbInit)
			{
				TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
				tableKonw2018 = new RalsaDex.TableKonw2018();
				tableAMSKRSTLink7 = new RalsaDex.TableAMSKRST();
				tableAMNKaSTraLink13 = new RalsaDex.TableAMNKaSTra();
				tableAMSKRSTLink22 = new RalsaDex.TableAMSKRST();
				tableAMParAmorLink29 = new RalsaDex.TableAMParAmor();
				DataSourcetableKonw2018 = null;
				DataSource7tableAMSKRST = null;
				DataSource13tableAMNKaSTra = null;
				DataSource22tableAMSKRST = null;
				DataSource29tableAMParAmor = null;
				DataSourcetableKonw2018 = parentTask.DataSourcetableKonw2018;
				tableAMSKRSTLink7.SetFields("Rok,KRST,Nazwa1,Nazwa2");
				tableAMSKRSTLink7.CreateTable();
				tableAMSKRSTLink7.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin)");
				tableAMSKRSTLink7.SetOrder(tableAMSKRSTLink7.GetKey(1, true));
				DataSource7tableAMSKRST = tableAMSKRSTLink7.GetSource();
				tableAMNKaSTraLink13.SetFields("Rok,Miesiac,KRST,NrInw,Nazwa");
				tableAMNKaSTraLink13.CreateTable();
				tableAMNKaSTraLink13.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
				tableAMNKaSTraLink13.SetOrder(tableAMNKaSTraLink13.GetKey(1, true));
				DataSource13tableAMNKaSTra = tableAMNKaSTraLink13.GetSource();
				tableAMSKRSTLink22.SetFields("Rok,KRST,Nazwa1,Nazwa2");
				tableAMSKRSTLink22.CreateTable();
				tableAMSKRSTLink22.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin)");
				tableAMSKRSTLink22.SetOrder(tableAMSKRSTLink22.GetKey(1, true));
				DataSource22tableAMSKRST = tableAMSKRSTLink22.GetSource();
				tableAMParAmorLink29.SetFields("[Okres_obrot.],KRSTwNrInw");
				tableAMParAmorLink29.CreateTable();
				tableAMParAmorLink29.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
				tableAMParAmorLink29.SetOrder(tableAMParAmorLink29.GetKey(1, true));
				DataSource29tableAMParAmor = tableAMParAmorLink29.GetSource();
				dbInit = false;
			}
			// The filter is sized from the main source's row count when the models are rebuilt, or
			// when ResetData has cleared it.
			if((object)dataFilter == null)
				dataFilter = new DataFilter(DataSourcetableKonw2018.RowCount());
		}
		/// <summary>
		/// Puts the rows in place, then reports whether the filter holds any data rows.
		/// </summary>
		public virtual bool FetchData()
		{
			if(!SetupRowsPosition())
				return false;
			return dataFilter.IndexSize() > 0;
		}
		private bool Range()
		{
			return true;
		}
		private bool Locate()
		{
			return true;
		}
		/// <summary>
		/// A negative Delta, a wheel turn toward the user, moves one row down; a positive one moves
		/// one row up.
		/// </summary>
		private void Przydzial_NrInw_do_nowych_KSTTable_Wheel(object sender, MouseEventArgs e)
		{
			if((object)parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys)
				return;
			// The lock keeps a second wheel event from starting another row change while this one
			// loads data.
			parentTask.executionControl.TableWheelLock = true;
			ChangeRow(e.Delta < 0 ? 1 : -1);
			parentTask.executionControl.TableWheelLock = false;
		}
		/// <summary>
		/// Must run before any navigation: it builds the data, registers fields and events, and
		/// creates the TableHandler that drives the first view.
		/// </summary>
		public virtual bool InitializeTable(bool findRow)
		{
			InitializeData();
			RegisterFields();
			// Detaching first means a repeat call does not attach each handler twice, which would
			// run every lookup twice.
			UnregisterUpdateHandlers();
			RegisterUpdateHandlers();
			RegisterSearchableControls();
			bool result = true;
			if((object)dataFilter != null)
			{
				tableHandler = new TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableKonw2018, new TableHandler.BoolDelegate(Range), new TableHandler.BoolDelegate(Locate), new TableHandler.BoolDelegate(SetupRowsPosition), new TableHandler.BoolDelegateInt(DataInitialize), new TableHandler.DelegateIntInt(InitializeRow), Rows.Length, dataScrollPosition);
				result = tableHandler.InitializeView(findRow);
				// The handler may move the window while it finds the start row, so its position is
				// copied back here.
				dataScrollPosition = tableHandler.dataScrollPosition;
			}
			return result;
		}
		public virtual void TerminateTable()
		{
			UnregisterUpdateHandlers();
		}
		/// <summary>
		/// Callback for TableHandler: binds on-screen row number row to data position data.
		/// </summary>
		public virtual void InitializeRow(int row, int data)
		{
			Rows[row].InitializeData(data);
		}
		/// <summary>
		/// InitializeData is called again in case a reset cleared the sources; a failed record load
		/// ends the parent task.
		/// </summary>
		private void DataScroll_Scroll(object sender, ScrollEventArgs e)
		{
			InitializeData();
			if(!SetupRowsPosition() && parentTask != null)
				parentTask.Terminate();
		}
		/// <summary>
		/// row is an on-screen index; it becomes an absolute position by adding the window offset,
		/// and nothing happens if that is past the data or already selected.
		/// </summary>
		public virtual void TaskRecordInitialize(int row)
		{
			if(row + dataScrollPosition < dataFilter.IndexSize() && row + dataScrollPosition != DataScroll.Value)
			{
				DataScroll.Value = row + dataScrollPosition;
				if(!SetupRowsPosition() && parentTask != null)
					parentTask.Terminate();
			}
		}
		/// <summary>
		/// Moves the window so DataScroll.Value is visible, marks the selected row, loads that
		/// record into the parent and rebinds the rows. Example with 10 rows, window 0 and Value
		/// 12: the window becomes 12 - 10 + 1 = 3 and row 9 is selected.
		/// </summary>
		private bool SetupRowsPosition()
		{
			// Without a filter there is nothing to place yet, which counts as success.
			if((object)dataFilter == null)
				return true;
			bool result = true;
			int previousPosition = dataScrollPosition;
			if(DataScroll.Value < dataScrollPosition)
				dataScrollPosition = DataScroll.Value;
			if(DataScroll.Value >= dataScrollPosition + Rows.Length)
				dataScrollPosition = DataScroll.Value - Rows.Length + 1;
			for(int i = 0; i < Rows.Length; i++)
			{
				if(i + dataScrollPosition == DataScroll.Value)
				{
					Rows[i].SelectRow(true);
					SelectedRow = Rows[i];
				}
				else
					Rows[i].SelectRow(false);
			}
			// The parent loads a record only if it is active and its current row differs from the
			// selected one; any row find still running in the handler is cancelled first.
			if(parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0 && parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
			{
				if((object)tableHandler != null)
					tableHandler.CancelRowFind();
				result = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
			}
			// If the window did not move, only the selected row and rows past the end of the data
			// are rebound; any move rebinds all ten.
			if(previousPosition == dataScrollPosition)
			{
				Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
				for(int i = 0; i < Rows.Length; i++)
				{
					if(dataFilter.Index(i + dataScrollPosition) == -1)
						Rows[i].InitializeData(-1);
				}
			}
			else
			{
				for(int i = 0; i < Rows.Length; i++)
					Rows[i].InitializeData(dataFilter.Index(i + dataScrollPosition));
			}
			return result;
		}
		/// <summary>
		/// Common.TableRowChange works out the target from the current value, delta and scroll
		/// maximum; the view changes only if the target differs.
		/// </summary>
		private void ChangeRow(int delta)
		{
			if(Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
			{
				DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
				if(!SetupRowsPosition() && parentTask != null)
					parentTask.Terminate();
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
		/// The delta is the distance to the scroll maximum, and for FirstRow the distance back to
		/// zero.
		/// </summary>
		public virtual void LastRow()
		{
			ChangeRow(DataScroll.Maximum - DataScroll.Value);
		}
		public virtual void FirstRow()
		{
			ChangeRow(-DataScroll.Value);
		}
		public virtual void LoadData()
		{
		}
		/// <summary>
		/// Clearing the filter and setting dbInit makes the next InitializeData rebuild every
		/// model, source and the filter.
		/// </summary>
		public virtual void ResetData()
		{
			LoadData();
			dataFilter = null;
			dbInit = true;
		}
		/// <summary>
		/// Rebuilds everything, then sets the parent's current row to -1 so SetupRowsPosition sees
		/// a difference and reloads the selected record.
		/// </summary>
		public virtual bool ViewRefresh()
		{
			ResetData();
			InitializeTable(false);
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			return dataFilter.IndexSize() > 0;
		}
		/// <summary>
		/// Clears earlier entries so repeat calls add no duplicates; each lambda reads the model
		/// when a search runs, so it sees the current record.
		/// </summary>
		private void RegisterSearchableControls()
		{
			if(parentTask == null)
				return;
			parentTask.executionControl.ClearSearchableValues();
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableKonw2018.KRSTOld_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableKonw2018.NrInwOld));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableKonw2018.KRSTNew_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableKonw2018.NrInwNew));
			// DefUzytkownika is searched as the text Tak when true and three spaces when false.
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableKonw2018.DefUzytkownika ? "Tak" : "   "));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTraLink13.Nazwa));
		}
		/// <summary>
		/// Adds a thin sunken label at x along the header, used as a column divider.
		/// </summary>
		private Label CreateBorderLabel(string name, int x)
		{
			Label label = new Label();
			label.Name = name;
			label.AutoSize = false;
			label.Text = "";
			label.Location = new Point(x, 0);
			label.Size = new Size(2, 20);
			label.BorderStyle = BorderStyle.Fixed3D;
			Controls.Add(label);
			return label;
		}
		private void SetupHeaderLabel(WideLabel label, string name, string text, int x, int width)
		{
			label.AllowBreak = true;
			((System.Windows.Forms.Control)label).BackColor = SystemColors.ButtonFace;
			((System.Windows.Forms.Control)label).Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((System.Windows.Forms.Control)label).ForeColor = SystemColors.WindowText;
			((System.Windows.Forms.Control)label).Location = new Point(x, 3);
			((System.Windows.Forms.Control)label).Name = name;
			((System.Windows.Forms.Control)label).Size = new Size(width, 13);
			((System.Windows.Forms.Control)label).TabIndex = 0;
			((System.Windows.Forms.Label)label).TabStop = false;
			((System.Windows.Forms.Control)label).Text = text;
		}
		/// <summary>
		/// The header has six dividers with a caption to the right of each, at x 0, 58, 144, 208,
		/// 294 and 351; the row panel starts below them at y 20, with the scroll bar docked to its
		/// right edge.
		/// </summary>
		private void InitializeComponent()
		{
			LabelNazwa = new WideLabel();
			LabelEdyc_ = new WideLabel();
			LabelNr_inw_18 = new WideLabel();
			LabelKST_18 = new WideLabel();
			LabelNr_inw_17 = new WideLabel();
			LabelKST_17 = new WideLabel();
			DataPanel = new Panel();
			DataScroll = new VScrollBar();
			SuspendLayout();
			
			borderLabel16 = CreateBorderLabel("borderLabel16", 0);
			borderLabel17 = CreateBorderLabel("borderLabel17", 58);
			borderLabel18 = CreateBorderLabel("borderLabel18", 144);
			borderLabel19 = CreateBorderLabel("borderLabel19", 208);
			borderLabel20 = CreateBorderLabel("borderLabel20", 294);
			borderLabel21 = CreateBorderLabel("borderLabel21", 351);
			
			SetupHeaderLabel(LabelNazwa, "LabelNazwa", "Nazwa", 355, 38);
			SetupHeaderLabel(LabelEdyc_, "LabelEdyc_", "Edyc.", 298, 32);
			SetupHeaderLabel(LabelNr_inw_18, "LabelNr_inw_18", "Nr inw 18", 211, 50);
			SetupHeaderLabel(LabelKST_18, "LabelKST_18", "KŚT 18", 148, 41);
			SetupHeaderLabel(LabelNr_inw_17, "LabelNr_inw_17", "Nr inw 17", 61, 50);
			SetupHeaderLabel(LabelKST_17, "LabelKST_17", "KŚT 17", 4, 41);
			
			DataPanel.Name = "DataPanel";
			DataPanel.Location = new Point(0, 20);
			DataPanel.Size = new Size(661, 224);
			
			DataScroll.Name = "DataScroll";
			DataScroll.Minimum = 0;
			DataScroll.Maximum = 1;
			DataScroll.Size = new Size(20, 50);
			DataScroll.LargeChange = 1;
			DataScroll.Dock = DockStyle.Right;
			
			Controls.Add(LabelKST_17);
			Controls.Add(LabelNr_inw_17);
			Controls.Add(LabelKST_18);
			Controls.Add(LabelNr_inw_18);
			Controls.Add(LabelEdyc_);
			Controls.Add(LabelNazwa);
			Controls.Add(DataPanel);
			DataPanel.Controls.Add(DataScroll);
			
			Location = new Point(15, 13);
			Size = new Size(665, 247);
			
			DataScroll.Scroll += DataScroll_Scroll;
			MouseWheel += Przydzial_NrInw_do_nowych_KSTTable_Wheel;
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
