/*
 * A scrolling grid control that shows 14 records of one data source at a time, with a fixed header
 * of 30 column captions and 3D separator lines above a panel of row controls. A vertical scroll
 * bar's Value is the selected position in a DataFilter, and dataScrollPosition is the position
 * shown in the first on-screen row. SetupRowsPosition moves that window, marks the selected row,
 * fills rows and asks the parent task to load the selected record. DataInitialize copies one
 * source row into the shared tableDalrafenInw buffer, which field registration and the search
 * delegates also read. InitializeTable has to run before navigation so that the filter and the
 * TableHandler exist.
 */
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace ZenteNor.iBrows_150_211
{
	public class Browse_DalrafenInwTable : UserControl
	{
		/// <summary>
		/// Rebuilt on every RegisterFields call over parentTask, with the 30 fields of
		/// tableDalrafenInw registered in column order.
		/// </summary>
		public FieldStack reflect;
		/// <summary>
		/// Stays null until InitializeData builds it from the source's row count, and is reset to
		/// null by ResetData. Index(position) gives the data row for a scroll position, and -1
		/// where there is none.
		/// </summary>
		private DataFilter dataFilter = null;

		[ParentProgram(false, false)]
		public Browse_DalrafenInw parentTask = null;

		/// <summary>
		/// A single-record buffer that holds only the row last loaded by DataInitialize.
		/// InitializeData replaces it with a fresh instance whenever dbInit is set.
		/// </summary>
		public TableDalrafenInw tableDalrafenInw = new TableDalrafenInw();
		private Panel DataPanel = null;
		private VScrollBar DataScroll = null;
		/// <summary>
		/// The on-screen row controls. There are 14 at run time and none in the designer, and each
		/// one's index is its screen row.
		/// </summary>
		private Browse_DalrafenInwTableRow[] Rows;
		/// <summary>
		/// Set by SetupRowsPosition to the row whose position equals DataScroll.Value.
		/// </summary>
		public Browse_DalrafenInwTableRow SelectedRow = null;
		public TableHandler tableHandler = null;
        /// <summary>
        /// Separator lines in the header, each 2 by 18 pixels with a Fixed3D border, placed at the
        /// column boundaries by InitializeComponent.
        /// </summary>
        private Label borderLabel61 = null;
        private Label borderLabel62 = null;
        private Label borderLabel63 = null;
        private Label borderLabel64 = null;
        private Label borderLabel65 = null;
        private Label borderLabel66 = null;
        private Label borderLabel67 = null;
        private Label borderLabel68 = null;
        private Label borderLabel69 = null;
        private Label borderLabel70 = null;
        private Label borderLabel71 = null;
        private Label borderLabel72 = null;
        private Label borderLabel73 = null;
        private Label borderLabel74 = null;
        private Label borderLabel75 = null;
        private Label borderLabel76 = null;
        private Label borderLabel77 = null;
        private Label borderLabel78 = null;
        private Label borderLabel79 = null;
        private Label borderLabel80 = null;
        private Label borderLabel81 = null;
        private Label borderLabel82 = null;
        private Label borderLabel83 = null;
        private Label borderLabel84 = null;
        private Label borderLabel85 = null;
        private Label borderLabel86 = null;
        private Label borderLabel87 = null;
        private Label borderLabel88 = null;
        private Label borderLabel89 = null;
        private Label borderLabel90 = null;
        /// <summary>
        /// Header captions, one per column, in the same order as the field registration and the
        /// searchable values.
        /// </summary>
        public WideLabel LabelRok = null;
        public WideLabel LabelMies = null;
        public WideLabel LabelSyPoSpis = null;
        public WideLabel LabelSyRoInw = null;
        public WideLabel LabelKRST = null;
        public WideLabel LabelDSP = null;
        public WideLabel LabelNrInw = null;
        public WideLabel LabelNazwa = null;
        public WideLabel LabelSyZak = null;
        public WideLabel LabelSyStan = null;
        public WideLabel LabelSyMod = null;
        public WideLabel LabelNrDalrafen = null;
        public WideLabel LabelLpDalrafen = null;
        public WideLabel LabelIloKs = null;
        public WideLabel LabelIloSp = null;
        public WideLabel LabelWarKs = null;
        public WideLabel LabelWarSp = null;
        public WideLabel LabelIloRoznica = null;
        public WideLabel LabelWarRoznica = null;
        public WideLabel LabelIloCzSklKs = null;
        public WideLabel LabelIloCzSklSp = null;
        public WideLabel LabelUwagiKom1 = null;
        public WideLabel LabelUwagiKom2 = null;
        public WideLabel LabelPrzeTran = null;
        public WideLabel LabelKom1 = null;
        public WideLabel LabelRokProd = null;
        public WideLabel LabelNrFabr = null;
        public WideLabel LabelRokS = null;
        public WideLabel LabelGrpNr = null;
        public WideLabel LabelNrDok = null;

		/// <summary>
		/// Taken from parentTask in InitializeData; DataInitialize returns false while it is null.
		/// </summary>
		public DataEngine DataSourcetableDalrafenInw = null;
		/// <summary>
		/// The data position shown in Rows[0], so the visible window is positions
		/// dataScrollPosition to dataScrollPosition + 13.
		/// </summary>
		private int dataScrollPosition = 0;
		/// <summary>
		/// When true, the next InitializeData creates a new buffer and rereads the data source from
		/// the parent. It then clears itself, and ResetData sets it again.
		/// </summary>
		public bool dbInit = true;
		/// <summary>
		/// The data row currently held in tableDalrafenInw, used by DataInitialize to skip
		/// reloading the same row.
		/// </summary>
		private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

		public Browse_DalrafenInwTable()
		{
			InitializeComponent();
			// In the designer no rows are created and layout is left alone, so the constructor
			// returns early with an empty array.
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				Rows = new Browse_DalrafenInwTableRow[0];
				return;
			}
            this.SuspendLayout();

            // Rows are stacked 20 pixels apart, so row 13 sits at y = 260 inside the
            // 272-pixel-high DataPanel. Only row 0 is visible when it is created.
            Rows = new Browse_DalrafenInwTableRow[14];
			for (int i = 0; i < Rows.Length; i++)
			{
				Rows[i] = new Browse_DalrafenInwTableRow();
				Rows[i].Table = this;
				Rows[i].RowNumber = i;
				Rows[i].Location = new Point(0, i * 20);
				Rows[i].Visible = (i == 0);
				DataPanel.Controls.Add(Rows[i]);
			}
            this.ResumeLayout(false);
            this.PerformLayout();
        }

		public virtual void UnregisterUpdateHandlers()
		{
		}

		/// <summary>
		/// Does nothing without a parent task. Otherwise it replaces reflect and registers every
		/// column field of the current buffer.
		/// </summary>
		private void RegisterFields()
		{
			if (parentTask == null)
			{
				return;
			}
			reflect = new FieldStack(parentTask, false);
			tableDalrafenInw.RegisterRok(reflect);
			tableDalrafenInw.RegisterMies(reflect);
			tableDalrafenInw.RegisterSyPoSpis(reflect);
			tableDalrafenInw.RegisterSyRoInw(reflect);
			tableDalrafenInw.RegisterKRST(reflect);
			tableDalrafenInw.RegisterDSP(reflect);
			tableDalrafenInw.RegisterNrInw(reflect);
			tableDalrafenInw.RegisterNazwa(reflect);
			tableDalrafenInw.RegisterSyZak(reflect);
			tableDalrafenInw.RegisterSyStan(reflect);
			tableDalrafenInw.RegisterSyMod(reflect);
			tableDalrafenInw.RegisterNrDalrafen(reflect);
			tableDalrafenInw.RegisterLpDalrafen(reflect);
			tableDalrafenInw.RegisterIloKs(reflect);
			tableDalrafenInw.RegisterIloSp(reflect);
			tableDalrafenInw.RegisterWarKs(reflect);
			tableDalrafenInw.RegisterWarSp(reflect);
			tableDalrafenInw.RegisterIloRoznica(reflect);
			tableDalrafenInw.RegisterWarRoznica(reflect);
			tableDalrafenInw.RegisterIloCzSklKs(reflect);
			tableDalrafenInw.RegisterIloCzSklSp(reflect);
			tableDalrafenInw.RegisterUwagiKom1(reflect);
			tableDalrafenInw.RegisterUwagiKom2(reflect);
			tableDalrafenInw.RegisterPrzeTran(reflect);
			tableDalrafenInw.RegisterKom1(reflect);
			tableDalrafenInw.RegisterRokProd(reflect);
			tableDalrafenInw.RegisterNrFabr(reflect);
			tableDalrafenInw.RegisterRokS(reflect);
			tableDalrafenInw.RegisterGrpNr(reflect);
			tableDalrafenInw.RegisterNrDok(reflect);
		}

		/// <summary>
		/// Loads data row RowNumber into tableDalrafenInw and returns false when no data source or no
		/// such row exists. Repeated calls for the row already loaded return at once.
		/// </summary>
		public virtual bool DataInitialize(int RowNumber)
		{
			// A repeated request for the row already loaded is answered at once and leaves the
			// buffer untouched.
			if (RowNumber == TableDataRow)
			{
				return true;
			}
			// The cache key is cleared before any work, so an early false return leaves no stale
			// row number behind.
			TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
			UnregisterUpdateHandlers();
			// In create mode, row 0 gets a blank record instead of a read. For example, RowNumber
			// 0 in create mode takes the else branch, while RowNumber 3 is read from the source.
			if (!parentTask.executionControl.IsCreateMode || RowNumber != 0)
			{
				// The identity is reset before the source checks, so a failed load does not keep
				// the previous row's identity.
				tableDalrafenInw.ResetIdentity();
				if (DataSourcetableDalrafenInw == null)
				{
					return false;
				}
				if (DataSourcetableDalrafenInw.HasRow(RowNumber) == false)
				{
					return false;
				}
				// The identity is read first, then each column in display order.
				DataRowView dataRowView = DataSourcetableDalrafenInw.ReadRow(RowNumber);
				tableDalrafenInw.ReadIdentity(dataRowView);
				tableDalrafenInw.ReadRok(dataRowView);
				tableDalrafenInw.ReadMies(dataRowView);
				tableDalrafenInw.ReadSyPoSpis(dataRowView);
				tableDalrafenInw.ReadSyRoInw(dataRowView);
				tableDalrafenInw.ReadKRST(dataRowView);
				tableDalrafenInw.ReadDSP(dataRowView);
				tableDalrafenInw.ReadNrInw(dataRowView);
				tableDalrafenInw.ReadNazwa(dataRowView);
				tableDalrafenInw.ReadSyZak(dataRowView);
				tableDalrafenInw.ReadSyStan(dataRowView);
				tableDalrafenInw.ReadSyMod(dataRowView);
				tableDalrafenInw.ReadNrDalrafen(dataRowView);
				tableDalrafenInw.ReadLpDalrafen(dataRowView);
				tableDalrafenInw.ReadIloKs(dataRowView);
				tableDalrafenInw.ReadIloSp(dataRowView);
				tableDalrafenInw.ReadWarKs(dataRowView);
				tableDalrafenInw.ReadWarSp(dataRowView);
				tableDalrafenInw.ReadIloRoznica(dataRowView);
				tableDalrafenInw.ReadWarRoznica(dataRowView);
				tableDalrafenInw.ReadIloCzSklKs(dataRowView);
				tableDalrafenInw.ReadIloCzSklSp(dataRowView);
				tableDalrafenInw.ReadUwagiKom1(dataRowView);
				tableDalrafenInw.ReadUwagiKom2(dataRowView);
				tableDalrafenInw.ReadPrzeTran(dataRowView);
				tableDalrafenInw.ReadKom1(dataRowView);
				tableDalrafenInw.ReadRokProd(dataRowView);
				tableDalrafenInw.ReadNrFabr(dataRowView);
				tableDalrafenInw.ReadRokS(dataRowView);
				tableDalrafenInw.ReadGrpNr(dataRowView);
				tableDalrafenInw.ReadNrDok(dataRowView);
			}
			else
			{
				// Blank record: numbers are set to 0, amounts to 0m, texts to empty strings and
				// the flag to false.
				tableDalrafenInw.ResetIdentity();
				tableDalrafenInw.Rok.Rok = 0;
				tableDalrafenInw.Mies.Miesiac = 0;
				tableDalrafenInw.SyPoSpis.SySlownik = "";
				tableDalrafenInw.SyRoInw.SySlownik = "";
				tableDalrafenInw.KRST.KRST = 0;
				tableDalrafenInw.DSP.DSP = "";
				tableDalrafenInw.NrInw.S_Indeks = "";
				tableDalrafenInw.Nazwa.NZ_asortymentu = "";
				tableDalrafenInw.SyZak.SY_zakladu_Z = 0;
				tableDalrafenInw.SyStan.Konto_anal_ = 0;
				tableDalrafenInw.SyMod.Konto_anal_ = 0;
				tableDalrafenInw.NrDalrafen = 0;
				tableDalrafenInw.LpDalrafen = 0;
				tableDalrafenInw.IloKs = 0;
				tableDalrafenInw.IloSp = 0;
				tableDalrafenInw.WarKs.S_Kwota = 0m;
				tableDalrafenInw.WarSp.S_Kwota = 0m;
				tableDalrafenInw.IloRoznica = 0;
				tableDalrafenInw.WarRoznica.S_Kwota = 0m;
				tableDalrafenInw.IloCzSklKs.NrCzSkl = 0;
				tableDalrafenInw.IloCzSklSp.NrCzSkl = 0;
				tableDalrafenInw.UwagiKom1.S_Opis = "";
				tableDalrafenInw.UwagiKom2.S_Opis = "";
				tableDalrafenInw.PrzeTran.Tak_Nie_P = false;
				tableDalrafenInw.Kom1.S_Opis = "";
				tableDalrafenInw.RokProd.Rok = 0;
				tableDalrafenInw.NrFabr.NrFabr = "";
				tableDalrafenInw.RokS.Rok = 0;
				tableDalrafenInw.GrpNr = "";
				tableDalrafenInw.NrDok.NR_dokumentu = 0;
			}
			// The row number is stored only after a load succeeds.
			TableDataRow = RowNumber;
			return true;
		}

		/// <summary>
		/// Does nothing without a parent task. The filter is built only once until ResetData clears
		/// it, so later calls keep the existing row count.
		/// </summary>
		private void InitializeData()
		{
			if (parentTask == null)
			{
				return;
			}
			if (dbInit)
			{
				TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
				tableDalrafenInw = new TableDalrafenInw();
				DataSourcetableDalrafenInw = null;
				DataSourcetableDalrafenInw = parentTask.DataSourcetableDalrafenInw;
				dbInit = false;
			}
			if (dataFilter == null)
			{
				// Assumes DataSourcetableDalrafenInw is set here. A null source from the parent would
				// throw.
				dataFilter = new DataFilter(DataSourcetableDalrafenInw.RowCount());
			}
		}

		/// <summary>
		/// Returns true only when positioning succeeds and the filter holds at least one entry.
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
		/// Always returns true; it is handed to TableHandler as a delegate.
		/// </summary>
		private bool Range()
		{
			return true;
		}

		/// <summary>
		/// Always returns true; it is handed to TableHandler as a delegate.
		/// </summary>
		private bool Locate()
		{
			return true;
		}

		/// <summary>
		/// Wheel input is ignored while keys are disabled or another wheel step is running. A
		/// negative Delta (wheel down) moves one row forward, and a positive one moves one row
		/// back.
		/// </summary>
		private void Browse_DalrafenInwTable_Wheel(object sender, MouseEventArgs e)
		{
			if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys)
			{
				return;
			}
			// The lock is held during ChangeRow, so a wheel event raised while the row is changing
			// is dropped.
			parentTask.executionControl.TableWheelLock = true;
			ChangeRow((e.Delta < 0) ? 1 : (-1));
			parentTask.executionControl.TableWheelLock = false;
		}

		/// <summary>
		/// The data source and filter must exist before the fields, search values and TableHandler
		/// are set up. The handler receives this control's positioning and loading methods as
		/// delegates, and its resulting scroll offset is copied back.
		/// </summary>
		public virtual bool InitializeTable(bool findRow)
		{
			InitializeData();
			RegisterFields();
			UnregisterUpdateHandlers();
			RegisterSearchableControls();
			bool result = true;
			if (dataFilter != null)
			{
				tableHandler = new TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableDalrafenInw, Range, Locate, SetupRowsPosition, DataInitialize, InitializeRow, Rows.Length, dataScrollPosition);
				result = tableHandler.InitializeView(findRow);
				dataScrollPosition = tableHandler.dataScrollPosition;
			}
			return result;
		}

		public virtual void TerminateTable()
		{
			UnregisterUpdateHandlers();
		}

		/// <summary>
		/// row is a screen index from 0 to 13, and data is the data row to show in it.
		/// </summary>
		public virtual void InitializeRow(int row, int data)
		{
			Rows[row].InitializeData(data);
		}

		/// <summary>
		/// InitializeData runs first so a pending rebuild (dbInit) happens before positioning. If
		/// the parent cannot load the record, the parent task is terminated.
		/// </summary>
		private void DataScroll_Scroll(object sender, ScrollEventArgs e)
		{
			InitializeData();
			if (!SetupRowsPosition() && parentTask != null)
			{
				parentTask.Terminate();
			}
		}

		/// <summary>
		/// Moves the selection to screen row row when that position exists and is not already
		/// selected. Example: with dataScrollPosition 10 and row 3, Value becomes 13 if the filter
		/// holds more than 13 entries.
		/// </summary>
		public virtual void TaskRecordInitialize(int row)
		{
			if (row + dataScrollPosition < dataFilter.IndexSize() && row + dataScrollPosition != DataScroll.Value)
			{
				DataScroll.Value = row + dataScrollPosition;
				if (!SetupRowsPosition() && parentTask != null)
				{
					parentTask.Terminate();
				}
			}
		}

		/// <summary>
		/// Keeps DataScroll.Value inside the 14-row window. Example: with the window at 0 and Value
		/// 20, dataScrollPosition becomes 20 - 14 + 1 = 7, so the selection lands on Rows[13]. With
		/// Value 5 and the window at 7, it becomes 5 and the selection lands on Rows[0].
		/// </summary>
		private bool SetupRowsPosition()
		{
			if (dataFilter == null)
			{
				return true;
			}
			bool result = true;
			int num = dataScrollPosition;
			if (DataScroll.Value < dataScrollPosition)
			{
				dataScrollPosition = DataScroll.Value;
			}
			if (DataScroll.Value >= dataScrollPosition + Rows.Length)
			{
				dataScrollPosition = DataScroll.Value - Rows.Length;
				dataScrollPosition++;
			}
			for (int i = 0; i < Rows.Length; i++)
			{
				if (i + dataScrollPosition == DataScroll.Value)
				{
					Rows[i].SelectRow(true);
					SelectedRow = Rows[i];
				}
				else
				{
					Rows[i].SelectRow(false);
				}
			}
			// When the parent is active and its current row differs from the selected one, any
			// pending row search is cancelled and the parent loads the selected record. That
			// load's result becomes the return value.
			if (parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0 && parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
			{
				if (tableHandler != null)
				{
					tableHandler.CancelRowFind();
				}
				result = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
			}
			// When the window has not moved, only the selected row is refilled, and rows past the
			// end of the data (Index -1) are blanked.
			if (num == dataScrollPosition)
			{
				Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
				for (int i = 0; i < Rows.Length; i++)
				{
					if (dataFilter.Index(i + dataScrollPosition) == -1)
					{
						Rows[i].InitializeData(-1);
					}
				}
				return result;
			}
			// After the window shifts, all 14 rows are refilled from their new positions.
			for (int i = 0; i < Rows.Length; i++)
			{
				Rows[i].InitializeData(dataFilter.Index(i + dataScrollPosition));
			}
			return result;
		}

		/// <summary>
		/// Moves only when Common.TableRowChange gives a position different from the current one.
		/// If the parent cannot load the new record, the parent task is terminated.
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
			// One screen forward is 14 rows.
			ChangeRow(Rows.Length);
		}

		public virtual void PreviousScreen()
		{
			ChangeRow(-Rows.Length);
		}

		public virtual void LastRow()
		{
			// The delta is the distance to the maximum. For example, Value 3 and Maximum 40 give a
			// delta of 37.
			ChangeRow(DataScroll.Maximum - DataScroll.Value);
		}

		public virtual void FirstRow()
		{
			// The delta is minus the current position, aimed at position 0.
			ChangeRow(-DataScroll.Value);
		}

		public virtual void LoadData()
		{
		}

		/// <summary>
		/// The filter is cleared and dbInit is set, so the next InitializeData rebuilds the buffer,
		/// the data source link and the filter.
		/// </summary>
		public virtual void ResetData()
		{
			LoadData();
			dataFilter = null;
			dbInit = true;
		}

		/// <summary>
		/// Rebuilds the view without searching for a row. CurrentDataRow is set to -1 so that the
		/// next SetupRowsPosition sees a different row, and reloads it in the parent when active
		/// and the filter index is not -1.
		/// </summary>
		public virtual bool ViewRefresh()
		{
			ResetData();
			InitializeTable(findRow: false);
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			return dataFilter.IndexSize() > 0;
		}

		/// <summary>
		/// Each entry is a delegate read when the search runs, so it always reflects whichever row
		/// is loaded in tableDalrafenInw at that moment.
		/// </summary>
		private void RegisterSearchableControls()
		{
			if (parentTask == null)
			{
				return;
			}
			parentTask.executionControl.ClearSearchableValues();
			parentTask.executionControl.AddSearchableValue(() => tableDalrafenInw.Rok.Rok_String);
			parentTask.executionControl.AddSearchableValue(() => tableDalrafenInw.Mies.Miesiac_String);
			parentTask.executionControl.AddSearchableValue(() => tableDalrafenInw.SyPoSpis.SySlownik);
			parentTask.executionControl.AddSearchableValue(() => tableDalrafenInw.SyRoInw.SySlownik);
			parentTask.executionControl.AddSearchableValue(() => tableDalrafenInw.KRST.KRST_String);
			parentTask.executionControl.AddSearchableValue(() => tableDalrafenInw.DSP.DSP);
			parentTask.executionControl.AddSearchableValue(() => tableDalrafenInw.NrInw.S_Indeks);
			parentTask.executionControl.AddSearchableValue(() => tableDalrafenInw.Nazwa.NZ_asortymentu);
			parentTask.executionControl.AddSearchableValue(() => tableDalrafenInw.SyZak.SY_zakladu_Z_String);
			parentTask.executionControl.AddSearchableValue(() => tableDalrafenInw.SyStan.Konto_anal__String);
			parentTask.executionControl.AddSearchableValue(() => tableDalrafenInw.SyMod.Konto_anal__String);
			parentTask.executionControl.AddSearchableValue(() => tableDalrafenInw.NrDalrafen_String);
			parentTask.executionControl.AddSearchableValue(() => tableDalrafenInw.LpDalrafen_String);
			parentTask.executionControl.AddSearchableValue(() => tableDalrafenInw.IloKs_String);
			parentTask.executionControl.AddSearchableValue(() => tableDalrafenInw.IloSp_String);
			parentTask.executionControl.AddSearchableValue(() => tableDalrafenInw.WarKs.S_Kwota_String);
			parentTask.executionControl.AddSearchableValue(() => tableDalrafenInw.WarSp.S_Kwota_String);
			parentTask.executionControl.AddSearchableValue(() => tableDalrafenInw.IloRoznica_String);
			parentTask.executionControl.AddSearchableValue(() => tableDalrafenInw.WarRoznica.S_Kwota_String);
			parentTask.executionControl.AddSearchableValue(() => tableDalrafenInw.IloCzSklKs.NrCzSkl_String);
			parentTask.executionControl.AddSearchableValue(() => tableDalrafenInw.IloCzSklSp.NrCzSkl_String);
			parentTask.executionControl.AddSearchableValue(() => tableDalrafenInw.UwagiKom1.S_Opis);
			parentTask.executionControl.AddSearchableValue(() => tableDalrafenInw.UwagiKom2.S_Opis);
			parentTask.executionControl.AddSearchableValue(() => tableDalrafenInw.PrzeTran.Tak_Nie_P_String);
			parentTask.executionControl.AddSearchableValue(() => tableDalrafenInw.Kom1.S_Opis);
			parentTask.executionControl.AddSearchableValue(() => tableDalrafenInw.RokProd.Rok_String);
			parentTask.executionControl.AddSearchableValue(() => tableDalrafenInw.NrFabr.NrFabr);
			parentTask.executionControl.AddSearchableValue(() => tableDalrafenInw.RokS.Rok_String);
			parentTask.executionControl.AddSearchableValue(() => tableDalrafenInw.GrpNr);
			parentTask.executionControl.AddSearchableValue(() => tableDalrafenInw.NrDok.NR_dokumentu_String);
		}

        /// <summary>
        /// Builds the fixed header and the data area. Captions sit at y = 3 just right of each
        /// separator, and DataPanel starts at y = 18 below them. DataScroll is docked to the right
        /// inside DataPanel, starting with a maximum of 1 and a large change of 1. Scroll and wheel
        /// handlers are attached last.
        /// </summary>
        private void InitializeComponent()
        {
            LabelNrDok = new KMPRuntime.UI.WideLabel();
            LabelGrpNr = new KMPRuntime.UI.WideLabel();
            LabelRokS = new KMPRuntime.UI.WideLabel();
            LabelNrFabr = new KMPRuntime.UI.WideLabel();
            LabelRokProd = new KMPRuntime.UI.WideLabel();
            LabelKom1 = new KMPRuntime.UI.WideLabel();
            LabelPrzeTran = new KMPRuntime.UI.WideLabel();
            LabelUwagiKom2 = new KMPRuntime.UI.WideLabel();
            LabelUwagiKom1 = new KMPRuntime.UI.WideLabel();
            LabelIloCzSklSp = new KMPRuntime.UI.WideLabel();
            LabelIloCzSklKs = new KMPRuntime.UI.WideLabel();
            LabelWarRoznica = new KMPRuntime.UI.WideLabel();
            LabelIloRoznica = new KMPRuntime.UI.WideLabel();
            LabelWarSp = new KMPRuntime.UI.WideLabel();
            LabelWarKs = new KMPRuntime.UI.WideLabel();
            LabelIloSp = new KMPRuntime.UI.WideLabel();
            LabelIloKs = new KMPRuntime.UI.WideLabel();
            LabelLpDalrafen = new KMPRuntime.UI.WideLabel();
            LabelNrDalrafen = new KMPRuntime.UI.WideLabel();
            LabelSyMod = new KMPRuntime.UI.WideLabel();
            LabelSyStan = new KMPRuntime.UI.WideLabel();
            LabelSyZak = new KMPRuntime.UI.WideLabel();
            LabelNazwa = new KMPRuntime.UI.WideLabel();
            LabelNrInw = new KMPRuntime.UI.WideLabel();
            LabelDSP = new KMPRuntime.UI.WideLabel();
            LabelKRST = new KMPRuntime.UI.WideLabel();
            LabelSyRoInw = new KMPRuntime.UI.WideLabel();
            LabelSyPoSpis = new KMPRuntime.UI.WideLabel();
            LabelMies = new KMPRuntime.UI.WideLabel();
            LabelRok = new KMPRuntime.UI.WideLabel();
            DataPanel = new System.Windows.Forms.Panel();
            DataScroll = new System.Windows.Forms.VScrollBar();
            this.SuspendLayout();
            borderLabel61 = new System.Windows.Forms.Label();
            borderLabel61.Name = "borderLabel61";
            borderLabel61.AutoSize = false;
            borderLabel61.Text = "";
borderLabel61.Location = new System.Drawing.Point(0, 0);
borderLabel61.Size = new System.Drawing.Size(2, 18);
borderLabel61.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel61);
            borderLabel62 = new System.Windows.Forms.Label();
            borderLabel62.Name = "borderLabel62";
            borderLabel62.AutoSize = false;
            borderLabel62.Text = "";
borderLabel62.Location = new System.Drawing.Point(42, 0);
borderLabel62.Size = new System.Drawing.Size(2, 18);
borderLabel62.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel62);
            borderLabel63 = new System.Windows.Forms.Label();
            borderLabel63.Name = "borderLabel63";
            borderLabel63.AutoSize = false;
            borderLabel63.Text = "";
borderLabel63.Location = new System.Drawing.Point(80, 0);
borderLabel63.Size = new System.Drawing.Size(2, 18);
borderLabel63.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel63);
            borderLabel64 = new System.Windows.Forms.Label();
            borderLabel64.Name = "borderLabel64";
            borderLabel64.AutoSize = false;
            borderLabel64.Text = "";
borderLabel64.Location = new System.Drawing.Point(142, 0);
borderLabel64.Size = new System.Drawing.Size(2, 18);
borderLabel64.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel64);
            borderLabel65 = new System.Windows.Forms.Label();
            borderLabel65.Name = "borderLabel65";
            borderLabel65.AutoSize = false;
            borderLabel65.Text = "";
borderLabel65.Location = new System.Drawing.Point(205, 0);
borderLabel65.Size = new System.Drawing.Size(2, 18);
borderLabel65.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel65);
            borderLabel66 = new System.Windows.Forms.Label();
            borderLabel66.Name = "borderLabel66";
            borderLabel66.AutoSize = false;
            borderLabel66.Text = "";
borderLabel66.Location = new System.Drawing.Point(249, 0);
borderLabel66.Size = new System.Drawing.Size(2, 18);
borderLabel66.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel66);
            borderLabel67 = new System.Windows.Forms.Label();
            borderLabel67.Name = "borderLabel67";
            borderLabel67.AutoSize = false;
            borderLabel67.Text = "";
borderLabel67.Location = new System.Drawing.Point(296, 0);
borderLabel67.Size = new System.Drawing.Size(2, 18);
borderLabel67.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel67);
            borderLabel68 = new System.Windows.Forms.Label();
            borderLabel68.Name = "borderLabel68";
            borderLabel68.AutoSize = false;
            borderLabel68.Text = "";
borderLabel68.Location = new System.Drawing.Point(391, 0);
borderLabel68.Size = new System.Drawing.Size(2, 18);
borderLabel68.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel68);
            borderLabel69 = new System.Windows.Forms.Label();
            borderLabel69.Name = "borderLabel69";
            borderLabel69.AutoSize = false;
            borderLabel69.Text = "";
borderLabel69.Location = new System.Drawing.Point(726, 0);
borderLabel69.Size = new System.Drawing.Size(2, 18);
borderLabel69.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel69);
            borderLabel70 = new System.Windows.Forms.Label();
            borderLabel70.Name = "borderLabel70";
            borderLabel70.AutoSize = false;
            borderLabel70.Text = "";
borderLabel70.Location = new System.Drawing.Point(772, 0);
borderLabel70.Size = new System.Drawing.Size(2, 18);
borderLabel70.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel70);
            borderLabel71 = new System.Windows.Forms.Label();
            borderLabel71.Name = "borderLabel71";
            borderLabel71.AutoSize = false;
            borderLabel71.Text = "";
borderLabel71.Location = new System.Drawing.Point(836, 0);
borderLabel71.Size = new System.Drawing.Size(2, 18);
borderLabel71.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel71);
            borderLabel72 = new System.Windows.Forms.Label();
            borderLabel72.Name = "borderLabel72";
            borderLabel72.AutoSize = false;
            borderLabel72.Text = "";
borderLabel72.Location = new System.Drawing.Point(900, 0);
borderLabel72.Size = new System.Drawing.Size(2, 18);
borderLabel72.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel72);
            borderLabel73 = new System.Windows.Forms.Label();
            borderLabel73.Name = "borderLabel73";
            borderLabel73.AutoSize = false;
            borderLabel73.Text = "";
borderLabel73.Location = new System.Drawing.Point(942, 0);
borderLabel73.Size = new System.Drawing.Size(2, 18);
borderLabel73.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel73);
            borderLabel74 = new System.Windows.Forms.Label();
            borderLabel74.Name = "borderLabel74";
            borderLabel74.AutoSize = false;
            borderLabel74.Text = "";
borderLabel74.Location = new System.Drawing.Point(992, 0);
borderLabel74.Size = new System.Drawing.Size(2, 18);
borderLabel74.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel74);
            borderLabel75 = new System.Windows.Forms.Label();
            borderLabel75.Name = "borderLabel75";
            borderLabel75.AutoSize = false;
            borderLabel75.Text = "";
borderLabel75.Location = new System.Drawing.Point(1030, 0);
borderLabel75.Size = new System.Drawing.Size(2, 18);
borderLabel75.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel75);
            borderLabel76 = new System.Windows.Forms.Label();
            borderLabel76.Name = "borderLabel76";
            borderLabel76.AutoSize = false;
            borderLabel76.Text = "";
borderLabel76.Location = new System.Drawing.Point(1069, 0);
borderLabel76.Size = new System.Drawing.Size(2, 18);
borderLabel76.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel76);
            borderLabel77 = new System.Windows.Forms.Label();
            borderLabel77.Name = "borderLabel77";
            borderLabel77.AutoSize = false;
            borderLabel77.Text = "";
borderLabel77.Location = new System.Drawing.Point(1172, 0);
borderLabel77.Size = new System.Drawing.Size(2, 18);
borderLabel77.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel77);
            borderLabel78 = new System.Windows.Forms.Label();
            borderLabel78.Name = "borderLabel78";
            borderLabel78.AutoSize = false;
            borderLabel78.Text = "";
borderLabel78.Location = new System.Drawing.Point(1276, 0);
borderLabel78.Size = new System.Drawing.Size(2, 18);
borderLabel78.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel78);
            borderLabel79 = new System.Windows.Forms.Label();
            borderLabel79.Name = "borderLabel79";
            borderLabel79.AutoSize = false;
            borderLabel79.Text = "";
borderLabel79.Location = new System.Drawing.Point(1341, 0);
borderLabel79.Size = new System.Drawing.Size(2, 18);
borderLabel79.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel79);
            borderLabel80 = new System.Windows.Forms.Label();
            borderLabel80.Name = "borderLabel80";
            borderLabel80.AutoSize = false;
            borderLabel80.Text = "";
borderLabel80.Location = new System.Drawing.Point(1445, 0);
borderLabel80.Size = new System.Drawing.Size(2, 18);
borderLabel80.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel80);
            borderLabel81 = new System.Windows.Forms.Label();
            borderLabel81.Name = "borderLabel81";
            borderLabel81.AutoSize = false;
            borderLabel81.Text = "";
borderLabel81.Location = new System.Drawing.Point(1510, 0);
borderLabel81.Size = new System.Drawing.Size(2, 18);
borderLabel81.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel81);
            borderLabel82 = new System.Windows.Forms.Label();
            borderLabel82.Name = "borderLabel82";
            borderLabel82.AutoSize = false;
            borderLabel82.Text = "";
borderLabel82.Location = new System.Drawing.Point(1576, 0);
borderLabel82.Size = new System.Drawing.Size(2, 18);
borderLabel82.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel82);
            borderLabel83 = new System.Windows.Forms.Label();
            borderLabel83.Name = "borderLabel83";
            borderLabel83.AutoSize = false;
            borderLabel83.Text = "";
borderLabel83.Location = new System.Drawing.Point(2011, 0);
borderLabel83.Size = new System.Drawing.Size(2, 18);
borderLabel83.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel83);
            borderLabel84 = new System.Windows.Forms.Label();
            borderLabel84.Name = "borderLabel84";
            borderLabel84.AutoSize = false;
            borderLabel84.Text = "";
borderLabel84.Location = new System.Drawing.Point(2446, 0);
borderLabel84.Size = new System.Drawing.Size(2, 18);
borderLabel84.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel84);
            borderLabel85 = new System.Windows.Forms.Label();
            borderLabel85.Name = "borderLabel85";
            borderLabel85.AutoSize = false;
            borderLabel85.Text = "";
borderLabel85.Location = new System.Drawing.Point(2504, 0);
borderLabel85.Size = new System.Drawing.Size(2, 18);
borderLabel85.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel85);
            borderLabel86 = new System.Windows.Forms.Label();
            borderLabel86.Name = "borderLabel86";
            borderLabel86.AutoSize = false;
            borderLabel86.Text = "";
borderLabel86.Location = new System.Drawing.Point(2939, 0);
borderLabel86.Size = new System.Drawing.Size(2, 18);
borderLabel86.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel86);
            borderLabel87 = new System.Windows.Forms.Label();
            borderLabel87.Name = "borderLabel87";
            borderLabel87.AutoSize = false;
            borderLabel87.Text = "";
borderLabel87.Location = new System.Drawing.Point(2996, 0);
borderLabel87.Size = new System.Drawing.Size(2, 18);
borderLabel87.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel87);
            borderLabel88 = new System.Windows.Forms.Label();
            borderLabel88.Name = "borderLabel88";
            borderLabel88.AutoSize = false;
            borderLabel88.Text = "";
borderLabel88.Location = new System.Drawing.Point(3151, 0);
borderLabel88.Size = new System.Drawing.Size(2, 18);
borderLabel88.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel88);
            borderLabel89 = new System.Windows.Forms.Label();
            borderLabel89.Name = "borderLabel89";
            borderLabel89.AutoSize = false;
            borderLabel89.Text = "";
borderLabel89.Location = new System.Drawing.Point(3194, 0);
borderLabel89.Size = new System.Drawing.Size(2, 18);
borderLabel89.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel89);
            borderLabel90 = new System.Windows.Forms.Label();
            borderLabel90.Name = "borderLabel90";
            borderLabel90.AutoSize = false;
            borderLabel90.Text = "";
borderLabel90.Location = new System.Drawing.Point(3236, 0);
borderLabel90.Size = new System.Drawing.Size(2, 18);
borderLabel90.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel90);
            // 
            // LabelNrDok
            // 
            LabelNrDok.AllowBreak = true;
            LabelNrDok.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelNrDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LabelNrDok.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelNrDok.Location = new System.Drawing.Point(3241, 3);
            LabelNrDok.Name = "LabelNrDok";
            LabelNrDok.Size = new System.Drawing.Size(36, 13);
            LabelNrDok.TabIndex = 0;
            LabelNrDok.TabStop = false;
            LabelNrDok.Text = "NrDok";
            // 
            // LabelGrpNr
            // 
            LabelGrpNr.AllowBreak = true;
            LabelGrpNr.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelGrpNr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LabelGrpNr.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelGrpNr.Location = new System.Drawing.Point(3199, 3);
            LabelGrpNr.Name = "LabelGrpNr";
            LabelGrpNr.Size = new System.Drawing.Size(32, 13);
            LabelGrpNr.TabIndex = 0;
            LabelGrpNr.TabStop = false;
            LabelGrpNr.Text = "GrpNr";
            // 
            // LabelRokS
            // 
            LabelRokS.AllowBreak = true;
            LabelRokS.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelRokS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LabelRokS.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelRokS.Location = new System.Drawing.Point(3156, 3);
            LabelRokS.Name = "LabelRokS";
            LabelRokS.Size = new System.Drawing.Size(32, 13);
            LabelRokS.TabIndex = 0;
            LabelRokS.TabStop = false;
            LabelRokS.Text = "RokS";
            // 
            // LabelNrFabr
            // 
            LabelNrFabr.AllowBreak = true;
            LabelNrFabr.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelNrFabr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LabelNrFabr.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelNrFabr.Location = new System.Drawing.Point(3001, 3);
            LabelNrFabr.Name = "LabelNrFabr";
            LabelNrFabr.Size = new System.Drawing.Size(38, 13);
            LabelNrFabr.TabIndex = 0;
            LabelNrFabr.TabStop = false;
            LabelNrFabr.Text = "NrFabr";
            // 
            // LabelRokProd
            // 
            LabelRokProd.AllowBreak = true;
            LabelRokProd.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelRokProd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LabelRokProd.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelRokProd.Location = new System.Drawing.Point(2944, 3);
            LabelRokProd.Name = "LabelRokProd";
            LabelRokProd.Size = new System.Drawing.Size(48, 13);
            LabelRokProd.TabIndex = 0;
            LabelRokProd.TabStop = false;
            LabelRokProd.Text = "RokProd";
            // 
            // LabelKom1
            // 
            LabelKom1.AllowBreak = true;
            LabelKom1.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelKom1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LabelKom1.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelKom1.Location = new System.Drawing.Point(2509, 3);
            LabelKom1.Name = "LabelKom1";
            LabelKom1.Size = new System.Drawing.Size(32, 13);
            LabelKom1.TabIndex = 0;
            LabelKom1.TabStop = false;
            LabelKom1.Text = "Kom1";
            // 
            // LabelPrzeTran
            // 
            LabelPrzeTran.AllowBreak = true;
            LabelPrzeTran.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelPrzeTran.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LabelPrzeTran.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelPrzeTran.Location = new System.Drawing.Point(2451, 3);
            LabelPrzeTran.Name = "LabelPrzeTran";
            LabelPrzeTran.Size = new System.Drawing.Size(48, 13);
            LabelPrzeTran.TabIndex = 0;
            LabelPrzeTran.TabStop = false;
            LabelPrzeTran.Text = "PrzeTran";
            // 
            // LabelUwagiKom2
            // 
            LabelUwagiKom2.AllowBreak = true;
            LabelUwagiKom2.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelUwagiKom2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LabelUwagiKom2.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelUwagiKom2.Location = new System.Drawing.Point(2016, 3);
            LabelUwagiKom2.Name = "LabelUwagiKom2";
            LabelUwagiKom2.Size = new System.Drawing.Size(62, 13);
            LabelUwagiKom2.TabIndex = 0;
            LabelUwagiKom2.TabStop = false;
            LabelUwagiKom2.Text = "UwagiKom2";
            // 
            // LabelUwagiKom1
            // 
            LabelUwagiKom1.AllowBreak = true;
            LabelUwagiKom1.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelUwagiKom1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LabelUwagiKom1.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelUwagiKom1.Location = new System.Drawing.Point(1581, 3);
            LabelUwagiKom1.Name = "LabelUwagiKom1";
            LabelUwagiKom1.Size = new System.Drawing.Size(62, 13);
            LabelUwagiKom1.TabIndex = 0;
            LabelUwagiKom1.TabStop = false;
            LabelUwagiKom1.Text = "UwagiKom1";
            // 
            // LabelIloCzSklSp
            // 
            LabelIloCzSklSp.AllowBreak = true;
            LabelIloCzSklSp.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelIloCzSklSp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LabelIloCzSklSp.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelIloCzSklSp.Location = new System.Drawing.Point(1515, 3);
            LabelIloCzSklSp.Name = "LabelIloCzSklSp";
            LabelIloCzSklSp.Size = new System.Drawing.Size(56, 13);
            LabelIloCzSklSp.TabIndex = 0;
            LabelIloCzSklSp.TabStop = false;
            LabelIloCzSklSp.Text = "IloCzSklSp";
            // 
            // LabelIloCzSklKs
            // 
            LabelIloCzSklKs.AllowBreak = true;
            LabelIloCzSklKs.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelIloCzSklKs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LabelIloCzSklKs.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelIloCzSklKs.Location = new System.Drawing.Point(1450, 3);
            LabelIloCzSklKs.Name = "LabelIloCzSklKs";
            LabelIloCzSklKs.Size = new System.Drawing.Size(55, 13);
            LabelIloCzSklKs.TabIndex = 0;
            LabelIloCzSklKs.TabStop = false;
            LabelIloCzSklKs.Text = "IloCzSklKs";
            // 
            // LabelWarRoznica
            // 
            LabelWarRoznica.AllowBreak = true;
            LabelWarRoznica.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelWarRoznica.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LabelWarRoznica.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelWarRoznica.Location = new System.Drawing.Point(1346, 3);
            LabelWarRoznica.Name = "LabelWarRoznica";
            LabelWarRoznica.Size = new System.Drawing.Size(64, 13);
            LabelWarRoznica.TabIndex = 0;
            LabelWarRoznica.TabStop = false;
            LabelWarRoznica.Text = "WarRoznica";
            // 
            // LabelIloRoznica
            // 
            LabelIloRoznica.AllowBreak = true;
            LabelIloRoznica.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelIloRoznica.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LabelIloRoznica.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelIloRoznica.Location = new System.Drawing.Point(1281, 3);
            LabelIloRoznica.Name = "LabelIloRoznica";
            LabelIloRoznica.Size = new System.Drawing.Size(55, 13);
            LabelIloRoznica.TabIndex = 0;
            LabelIloRoznica.TabStop = false;
            LabelIloRoznica.Text = "IloRoznica";
            // 
            // LabelWarSp
            // 
            LabelWarSp.AllowBreak = true;
            LabelWarSp.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelWarSp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LabelWarSp.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelWarSp.Location = new System.Drawing.Point(1178, 3);
            LabelWarSp.Name = "LabelWarSp";
            LabelWarSp.Size = new System.Drawing.Size(38, 13);
            LabelWarSp.TabIndex = 0;
            LabelWarSp.TabStop = false;
            LabelWarSp.Text = "WarSp";
            // 
            // LabelWarKs
            // 
            LabelWarKs.AllowBreak = true;
            LabelWarKs.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelWarKs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LabelWarKs.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelWarKs.Location = new System.Drawing.Point(1074, 3);
            LabelWarKs.Name = "LabelWarKs";
            LabelWarKs.Size = new System.Drawing.Size(38, 13);
            LabelWarKs.TabIndex = 0;
            LabelWarKs.TabStop = false;
            LabelWarKs.Text = "WarKs";
            // 
            // LabelIloSp
            // 
            LabelIloSp.AllowBreak = true;
            LabelIloSp.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelIloSp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LabelIloSp.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelIloSp.Location = new System.Drawing.Point(1035, 3);
            LabelIloSp.Name = "LabelIloSp";
            LabelIloSp.Size = new System.Drawing.Size(29, 13);
            LabelIloSp.TabIndex = 0;
            LabelIloSp.TabStop = false;
            LabelIloSp.Text = "IloSp";
            // 
            // LabelIloKs
            // 
            LabelIloKs.AllowBreak = true;
            LabelIloKs.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelIloKs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LabelIloKs.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelIloKs.Location = new System.Drawing.Point(998, 3);
            LabelIloKs.Name = "LabelIloKs";
            LabelIloKs.Size = new System.Drawing.Size(28, 13);
            LabelIloKs.TabIndex = 0;
            LabelIloKs.TabStop = false;
            LabelIloKs.Text = "IloKs";
            // 
            // LabelLpDalrafen
            // 
            LabelLpDalrafen.AllowBreak = true;
            LabelLpDalrafen.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelLpDalrafen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LabelLpDalrafen.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelLpDalrafen.Location = new System.Drawing.Point(948, 3);
            LabelLpDalrafen.Name = "LabelLpDalrafen";
            LabelLpDalrafen.Size = new System.Drawing.Size(32, 13);
            LabelLpDalrafen.TabIndex = 0;
            LabelLpDalrafen.TabStop = false;
            LabelLpDalrafen.Text = "LpDalrafen";
            // 
            // LabelNrDalrafen
            // 
            LabelNrDalrafen.AllowBreak = true;
            LabelNrDalrafen.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelNrDalrafen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LabelNrDalrafen.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelNrDalrafen.Location = new System.Drawing.Point(905, 3);
            LabelNrDalrafen.Name = "LabelNrDalrafen";
            LabelNrDalrafen.Size = new System.Drawing.Size(32, 13);
            LabelNrDalrafen.TabIndex = 0;
            LabelNrDalrafen.TabStop = false;
            LabelNrDalrafen.Text = "NrDalrafen";
            // 
            // LabelSyMod
            // 
            LabelSyMod.AllowBreak = true;
            LabelSyMod.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelSyMod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LabelSyMod.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelSyMod.Location = new System.Drawing.Point(841, 3);
            LabelSyMod.Name = "LabelSyMod";
            LabelSyMod.Size = new System.Drawing.Size(38, 13);
            LabelSyMod.TabIndex = 0;
            LabelSyMod.TabStop = false;
            LabelSyMod.Text = "SyMod";
            // 
            // LabelSyStan
            // 
            LabelSyStan.AllowBreak = true;
            LabelSyStan.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelSyStan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LabelSyStan.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelSyStan.Location = new System.Drawing.Point(778, 3);
            LabelSyStan.Name = "LabelSyStan";
            LabelSyStan.Size = new System.Drawing.Size(39, 13);
            LabelSyStan.TabIndex = 0;
            LabelSyStan.TabStop = false;
            LabelSyStan.Text = "SyStan";
            // 
            // LabelSyZak
            // 
            LabelSyZak.AllowBreak = true;
            LabelSyZak.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelSyZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LabelSyZak.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelSyZak.Location = new System.Drawing.Point(731, 3);
            LabelSyZak.Name = "LabelSyZak";
            LabelSyZak.Size = new System.Drawing.Size(36, 13);
            LabelSyZak.TabIndex = 0;
            LabelSyZak.TabStop = false;
            LabelSyZak.Text = "SyZak";
            // 
            // LabelNazwa
            // 
            LabelNazwa.AllowBreak = true;
            LabelNazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LabelNazwa.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelNazwa.Location = new System.Drawing.Point(396, 3);
            LabelNazwa.Name = "LabelNazwa";
            LabelNazwa.Size = new System.Drawing.Size(38, 13);
            LabelNazwa.TabIndex = 0;
            LabelNazwa.TabStop = false;
            LabelNazwa.Text = "Nazwa";
            // 
            // LabelNrInw
            // 
            LabelNrInw.AllowBreak = true;
            LabelNrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelNrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LabelNrInw.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelNrInw.Location = new System.Drawing.Point(301, 3);
            LabelNrInw.Name = "LabelNrInw";
            LabelNrInw.Size = new System.Drawing.Size(32, 13);
            LabelNrInw.TabIndex = 0;
            LabelNrInw.TabStop = false;
            LabelNrInw.Text = "NrInw";
            // 
            // LabelDSP
            // 
            LabelDSP.AllowBreak = true;
            LabelDSP.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelDSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LabelDSP.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelDSP.Location = new System.Drawing.Point(254, 3);
            LabelDSP.Name = "LabelDSP";
            LabelDSP.Size = new System.Drawing.Size(28, 13);
            LabelDSP.TabIndex = 0;
            LabelDSP.TabStop = false;
            LabelDSP.Text = "DSP";
            // 
            // LabelKRST
            // 
            LabelKRST.AllowBreak = true;
            LabelKRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LabelKRST.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelKRST.Location = new System.Drawing.Point(210, 3);
            LabelKRST.Name = "LabelKRST";
            LabelKRST.Size = new System.Drawing.Size(34, 13);
            LabelKRST.TabIndex = 0;
            LabelKRST.TabStop = false;
            LabelKRST.Text = "KRST";
            // 
            // LabelSyRoInw
            // 
            LabelSyRoInw.AllowBreak = true;
            LabelSyRoInw.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelSyRoInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LabelSyRoInw.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelSyRoInw.Location = new System.Drawing.Point(148, 3);
            LabelSyRoInw.Name = "LabelSyRoInw";
            LabelSyRoInw.Size = new System.Drawing.Size(48, 13);
            LabelSyRoInw.TabIndex = 0;
            LabelSyRoInw.TabStop = false;
            LabelSyRoInw.Text = "SyRoInw";
            // 
            // LabelSyPoSpis
            // 
            LabelSyPoSpis.AllowBreak = true;
            LabelSyPoSpis.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelSyPoSpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LabelSyPoSpis.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelSyPoSpis.Location = new System.Drawing.Point(85, 3);
            LabelSyPoSpis.Name = "LabelSyPoSpis";
            LabelSyPoSpis.Size = new System.Drawing.Size(50, 13);
            LabelSyPoSpis.TabIndex = 0;
            LabelSyPoSpis.TabStop = false;
            LabelSyPoSpis.Text = "SyPoSpis";
            // 
            // LabelMies
            // 
            LabelMies.AllowBreak = true;
            LabelMies.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelMies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            LabelRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            DataPanel.Size = new System.Drawing.Size(3311, 272);
            // 
            // DataScroll
            // 
            DataScroll.Name = "DataScroll";
            DataScroll.Minimum = 0;
            DataScroll.Maximum = 1;
            DataScroll.Size = new System.Drawing.Size(20, 50);
            DataScroll.LargeChange = 1;
            DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
            // 
            // Browse_DalrafenInwTable
            // 
            this.Controls.Add(LabelRok);
            this.Controls.Add(LabelMies);
            this.Controls.Add(LabelSyPoSpis);
            this.Controls.Add(LabelSyRoInw);
            this.Controls.Add(LabelKRST);
            this.Controls.Add(LabelDSP);
            this.Controls.Add(LabelNrInw);
            this.Controls.Add(LabelNazwa);
            this.Controls.Add(LabelSyZak);
            this.Controls.Add(LabelSyStan);
            this.Controls.Add(LabelSyMod);
            this.Controls.Add(LabelNrDalrafen);
            this.Controls.Add(LabelLpDalrafen);
            this.Controls.Add(LabelIloKs);
            this.Controls.Add(LabelIloSp);
            this.Controls.Add(LabelWarKs);
            this.Controls.Add(LabelWarSp);
            this.Controls.Add(LabelIloRoznica);
            this.Controls.Add(LabelWarRoznica);
            this.Controls.Add(LabelIloCzSklKs);
            this.Controls.Add(LabelIloCzSklSp);
            this.Controls.Add(LabelUwagiKom1);
            this.Controls.Add(LabelUwagiKom2);
            this.Controls.Add(LabelPrzeTran);
            this.Controls.Add(LabelKom1);
            this.Controls.Add(LabelRokProd);
            this.Controls.Add(LabelNrFabr);
            this.Controls.Add(LabelRokS);
            this.Controls.Add(LabelGrpNr);
            this.Controls.Add(LabelNrDok);
            this.Controls.Add(DataPanel);
            DataPanel.Controls.Add(DataScroll);
            this.Location = new System.Drawing.Point(5, 13);
            this.Size = new System.Drawing.Size(3315, 294);
            DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(DataScroll_Scroll);
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(Browse_DalrafenInwTable_Wheel);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
	}
}
