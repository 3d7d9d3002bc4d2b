/*
 * Shows the rows of a TableAMParAmor data source as a scrolling grid. The grid has a header strip
 * of labels and a fixed set of row controls, beside a vertical scroll bar whose Value is the data
 * position of the selected row. InitializeTable rebuilds the model and data filter when needed,
 * registers fields and searchable values, and hands Range, Locate, SetupRowsPosition,
 * DataInitialize and InitializeRow to a TableHandler as callbacks. Scrolling, the mouse wheel and
 * the navigation statements all end in SetupRowsPosition. It slides the visible window, marks the
 * selected row, asks the parent task to load that record and refreshes the row controls. All rows
 * share one model object, tableAMParAmor, and TableDataRow records which data row it currently
 * holds.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.iBrows_150_211
{
	/// <summary>
	/// Grid of table No. 176 (ParAmor_NOWY, TableAMParAmor): one Browse_ParAmor_NOWYTableRow a visible
	/// row, over the window's DataSourcetableAMParAmor.
	/// </summary>
	public class Browse_ParAmor_NOWYTable : System.Windows.Forms.UserControl
	{
		// declarations
		public KMPRuntime.Lang.FieldStack reflect;
		/// <summary>
		/// Holds the field values of the one data row last loaded by DataInitialize; every visible
		/// row reads its editors from this single object in turn.
		/// </summary>
		public RalsaDex.TableAMParAmor tableAMParAmor = new RalsaDex.TableAMParAmor();
		/// <summary>
		/// It starts true, so the first InitializeData call creates the model and takes the data
		/// source from the parent task. InitializeData clears it, and ResetData sets it again.
		/// </summary>
		public bool dbInit = true; // this task should reinitialize model views during next display
		/// <summary>
		/// Data row whose values are currently in tableAMParAmor, so DataInitialize can skip reloading
		/// when asked for the same row twice.
		/// </summary>
		private int TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
		/// <summary>
		/// Maps a scroll position to a data row index through Index(). Rows past the data map to
		/// -1, and IndexSize() gives the count. While it is null, SetupRowsPosition does nothing
		/// and InitializeTable builds no TableHandler.
		/// </summary>
		private KMPRuntime.Database.DataFilter dataFilter;
		// Task header attribute
		[KMPRuntime.Attribute.ParentProgram(false, false)]
		public ZenteNor.iBrows_150_211.Browse_ParAmor_NOWY parentTask; // parent Task
		#region VisualEditorFields
		// WARNING!!!
		// DO NOT MODIFY THE FOLLOWING GENERATED CODE UNLESS YOU ARE VERY SURE YOU KNOW HOW TO USE VISUAL EDITOR
		// IF YOU DO THIS YOU WILL LIKELY DAMAGE YOUR FORM AND LOOSE YOUR WORK 
		private System.Windows.Forms.Panel DataPanel;
		/// <summary>
		/// Its Value is the data position of the selected row. InitializeComponent sets Minimum 0,
		/// Maximum 1 and LargeChange 1, and docks it to the right edge inside DataPanel.
		/// </summary>
		private System.Windows.Forms.VScrollBar DataScroll;
		#endregion VisualEditorFields
		// Rows collection declaration
		private Browse_ParAmor_NOWYTableRow[] Rows;
		// Rows access
		public Browse_ParAmor_NOWYTableRow SelectedRow;
		// support for data table controller
		public KMPRuntime.Flow.TableHandler tableHandler;
		/// <summary>
		/// Data index shown in the first visible row; DataScroll.Value minus this gives the
		/// selected row's slot, and it must stay within 0 to Rows.Length - 1.
		/// </summary>
		private int dataScrollPosition;
		/// <summary>
		/// Copied from the parent task on every reinitialization. DataInitialize returns false
		/// while it is null.
		/// </summary>
		public KMPRuntime.Database.DataEngine DataSourcetableAMParAmor;
		/// <summary>
		/// Column header labels, laid out left to right across the top strip in
		/// InitializeComponent, in the same order the fields are registered, read and made
		/// searchable.
		/// </summary>
		public KMPRuntime.UI.WideLabel LabelOkres_obrot;
		public KMPRuntime.UI.WideLabel LabelROK;
		public KMPRuntime.UI.WideLabel LabelMIES;
		public KMPRuntime.UI.WideLabel LabelDlugNrInw;
		public KMPRuntime.UI.WideLabel LabelNumNrInw;
		public KMPRuntime.UI.WideLabel LabelWzorNrInw;
		public KMPRuntime.UI.WideLabel LabelKRSTwNrInw;
		public KMPRuntime.UI.WideLabel LabelNrInwUniq;
		public KMPRuntime.UI.WideLabel LabelLiczAM;
		public KMPRuntime.UI.WideLabel LabelRachBilPod;
		public KMPRuntime.UI.WideLabel LabelWNP;
		public KMPRuntime.UI.WideLabel LabelSezon;
		public KMPRuntime.UI.WideLabel LabelMetodaDeg;
		public KMPRuntime.UI.WideLabel LabelMetodaInd;
		public KMPRuntime.UI.WideLabel LabelKontrahFK;
		public KMPRuntime.UI.WideLabel LabelRDAKTH;
		public KMPRuntime.UI.WideLabel LabelROAKTH;
		public KMPRuntime.UI.WideLabel LabelRPAKTH;
		public KMPRuntime.UI.WideLabel LabelLpDz;
		public KMPRuntime.UI.WideLabel LabelWprowBO;
		public KMPRuntime.UI.WideLabel LabelDzInw;
		public KMPRuntime.UI.WideLabel LabelDzPrzec;
		public KMPRuntime.UI.WideLabel LabelDz1;
		public KMPRuntime.UI.WideLabel LabelDz2;
		public KMPRuntime.UI.WideLabel LabelDz3;
		public KMPRuntime.UI.WideLabel LabelGranica_WP;
		public KMPRuntime.UI.WideLabel LabelGranica_Mies;
		public KMPRuntime.UI.WideLabel LabelWspPodwSpec;
		public KMPRuntime.UI.WideLabel LabelMaxWspPodw;
		public KMPRuntime.UI.WideLabel LabelMinWspPowd;
		public KMPRuntime.UI.WideLabel LabelAutodoFK;
		public KMPRuntime.UI.WideLabel LabelAutoPrzerz;
		public KMPRuntime.UI.WideLabel LabelData_BO;
		public KMPRuntime.UI.WideLabel LabelData_BZ;
		public KMPRuntime.UI.WideLabel LabelNazwa;
		public KMPRuntime.UI.WideLabel LabelDomSez;
		public KMPRuntime.UI.WideLabel LabelMaxNrInw;
		public KMPRuntime.UI.WideLabel LabelSystem_Wersja;
		public KMPRuntime.UI.WideLabel LabelDSP;
		/// <summary>
		/// Thin 2-pixel Fixed3D labels at the x positions between header labels. They draw the
		/// column separators of the header strip.
		/// </summary>
		private System.Windows.Forms.Label borderLabel1;
		private System.Windows.Forms.Label borderLabel2;
		private System.Windows.Forms.Label borderLabel3;
		private System.Windows.Forms.Label borderLabel4;
		private System.Windows.Forms.Label borderLabel5;
		private System.Windows.Forms.Label borderLabel6;
		private System.Windows.Forms.Label borderLabel7;
		private System.Windows.Forms.Label borderLabel8;
		private System.Windows.Forms.Label borderLabel9;
		private System.Windows.Forms.Label borderLabel10;
		private System.Windows.Forms.Label borderLabel11;
		private System.Windows.Forms.Label borderLabel12;
		private System.Windows.Forms.Label borderLabel13;
		private System.Windows.Forms.Label borderLabel14;
		private System.Windows.Forms.Label borderLabel15;
		private System.Windows.Forms.Label borderLabel16;
		private System.Windows.Forms.Label borderLabel17;
		private System.Windows.Forms.Label borderLabel18;
		private System.Windows.Forms.Label borderLabel19;
		private System.Windows.Forms.Label borderLabel20;
		private System.Windows.Forms.Label borderLabel21;
		private System.Windows.Forms.Label borderLabel22;
		private System.Windows.Forms.Label borderLabel23;
		private System.Windows.Forms.Label borderLabel24;
		private System.Windows.Forms.Label borderLabel25;
		private System.Windows.Forms.Label borderLabel26;
		private System.Windows.Forms.Label borderLabel27;
		private System.Windows.Forms.Label borderLabel28;
		private System.Windows.Forms.Label borderLabel29;
		private System.Windows.Forms.Label borderLabel30;
		private System.Windows.Forms.Label borderLabel31;
		private System.Windows.Forms.Label borderLabel32;
		private System.Windows.Forms.Label borderLabel33;
		private System.Windows.Forms.Label borderLabel34;
		private System.Windows.Forms.Label borderLabel35;
		private System.Windows.Forms.Label borderLabel36;
		private System.Windows.Forms.Label borderLabel37;
		private System.Windows.Forms.Label borderLabel38;
		private System.Windows.Forms.Label borderLabel39;


		/// Constructor
		public Browse_ParAmor_NOWYTable()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// This check runs after InitializeComponent, so the header labels, panel and scroll
			// bar exist in both modes, and only the row array differs.
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				// At design time no rows are built, so the designer never touches the parent task
				// or data source.
				Rows = new Browse_ParAmor_NOWYTableRow[0];
			}
			else // LicenseManager.UsageMode == LicenseUsageMode.Runtime
			{
				// Layout is suspended while the rows are added in one batch, then resumed once
				// after the loop.
				SuspendLayout();
				// Rows collection creation
				Rows = new Browse_ParAmor_NOWYTableRow[14];
				// Rows are stacked at 20-pixel steps, so the last of the fourteen sits at y = 13 *
				// 20 = 260, inside the 272-pixel-high DataPanel.
				for (int i = 0; i < Rows.Length; i++)
				{
					Rows[i] = new Browse_ParAmor_NOWYTableRow();
					// Each row gets a back reference to this table and its fixed slot number. The
					// slot is the same index that InitializeRow and SetupRowsPosition use in Rows.
					Rows[i].Table = this;
					Rows[i].RowNumber = i;
					Rows[i].Location = new Point(0, i * 20);
					// Only the first row starts visible; the others appear once InitializeData
					// finds data for them.
					Rows[i].Visible = i == 0;
					DataPanel.Controls.Add(Rows[i]);
				}
				// ResumeLayout(false) skips the immediate layout, and PerformLayout then runs a
				// single pass for all the added rows.
				ResumeLayout(false);
				PerformLayout();
			}
		}

		/// <summary>
		/// Empty here. DataInitialize, InitializeTable and TerminateTable all call it, so an
		/// override can detach handlers before the shared model is overwritten.
		/// </summary>
		public virtual void UnregisterUpdateHandlers()
		{}
		// Operations
		private void RegisterFields()
		{
			// Without a parent task there is no FieldStack, and reflect keeps whatever it held
			// before.
			if (parentTask == null)return;
			// A new stack is built on every call. It binds the current tableAMParAmor object, so
			// this must run after InitializeData may have replaced that object.
			reflect = new KMPRuntime.Lang.FieldStack(parentTask, false);
			tableAMParAmor.RegisterOkres_obrot(reflect);
			tableAMParAmor.RegisterROK(reflect);
			tableAMParAmor.RegisterMIES(reflect);
			tableAMParAmor.RegisterDlugNrInw(reflect);
			tableAMParAmor.RegisterNumNrInw(reflect);
			tableAMParAmor.RegisterWzorNrInw(reflect);
			tableAMParAmor.RegisterKRSTwNrInw(reflect);
			tableAMParAmor.RegisterNrInwUniq(reflect);
			tableAMParAmor.RegisterLiczAM(reflect);
			tableAMParAmor.RegisterRachBilPod(reflect);
			tableAMParAmor.RegisterWNP(reflect);
			tableAMParAmor.RegisterSezon(reflect);
			tableAMParAmor.RegisterMetodaDeg(reflect);
			tableAMParAmor.RegisterMetodaInd(reflect);
			tableAMParAmor.RegisterKontrahFK(reflect);
			tableAMParAmor.RegisterRDAKTH(reflect);
			tableAMParAmor.RegisterROAKTH(reflect);
			tableAMParAmor.RegisterRPAKTH(reflect);
			tableAMParAmor.RegisterLpDz(reflect);
			tableAMParAmor.RegisterWprowBO(reflect);
			tableAMParAmor.RegisterDzInw(reflect);
			tableAMParAmor.RegisterDzPrzec(reflect);
			tableAMParAmor.RegisterDz1(reflect);
			tableAMParAmor.RegisterDz2(reflect);
			tableAMParAmor.RegisterDz3(reflect);
			tableAMParAmor.RegisterGranica_WP(reflect);
			tableAMParAmor.RegisterGranica_Mies(reflect);
			tableAMParAmor.RegisterWspPodwSpec(reflect);
			tableAMParAmor.RegisterMaxWspPodw(reflect);
			tableAMParAmor.RegisterMinWspPowd(reflect);
			tableAMParAmor.RegisterAutodoFK(reflect);
			tableAMParAmor.RegisterAutoPrzerz(reflect);
			tableAMParAmor.RegisterData_BO(reflect);
			tableAMParAmor.RegisterData_BZ(reflect);
			tableAMParAmor.RegisterNazwa(reflect);
			tableAMParAmor.RegisterDomSez(reflect);
			tableAMParAmor.RegisterMaxNrInw(reflect);
			tableAMParAmor.RegisterSystem_Wersja(reflect);
			tableAMParAmor.RegisterDSP(reflect);
		}
		/// <summary>
		/// Called by the TableHandler through a BoolDelegateInt. It returns true when the row's
		/// values are in tableAMParAmor, whether read or defaulted. It returns false when there is
		/// no data source or no such row.
		/// </summary>
		public virtual bool DataInitialize(int RowNumber)
		{
			// Reading the same row again is skipped, which matters because the editors of all rows
			// are filled from the shared tableAMParAmor.
			if (RowNumber == TableDataRow)return true;
			// Marked as not loaded before reading, so a failed read leaves no stale row number
			// behind.
			TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
			// Handlers are dropped before the shared model is overwritten below.
			UnregisterUpdateHandlers();
			// In create mode row 0 is a new, unsaved record and gets default values instead of
			// being read from the data source.
			if (!parentTask.executionControl.IsCreateMode || RowNumber != 0)
			{
				// The identity is reset before the null and HasRow checks, so it is also reset on
				// the false returns.
				tableAMParAmor.ResetIdentity();
				// No data source means no row can be read.
				if (DataSourcetableAMParAmor == null)return false;
				// A row beyond the data returns false, which makes the caller hide that row
				// control.
				if (!DataSourcetableAMParAmor.HasRow(RowNumber))return false;
				// The identity is read first, then every field in the same column order used by
				// RegisterFields.
				DataRowView row = DataSourcetableAMParAmor.ReadRow(RowNumber);
				tableAMParAmor.ReadIdentity(row);
				tableAMParAmor.ReadOkres_obrot(row);
				tableAMParAmor.ReadROK(row);
				tableAMParAmor.ReadMIES(row);
				tableAMParAmor.ReadDlugNrInw(row);
				tableAMParAmor.ReadNumNrInw(row);
				tableAMParAmor.ReadWzorNrInw(row);
				tableAMParAmor.ReadKRSTwNrInw(row);
				tableAMParAmor.ReadNrInwUniq(row);
				tableAMParAmor.ReadLiczAM(row);
				tableAMParAmor.ReadRachBilPod(row);
				tableAMParAmor.ReadWNP(row);
				tableAMParAmor.ReadSezon(row);
				tableAMParAmor.ReadMetodaDeg(row);
				tableAMParAmor.ReadMetodaInd(row);
				tableAMParAmor.ReadKontrahFK(row);
				tableAMParAmor.ReadRDAKTH(row);
				tableAMParAmor.ReadROAKTH(row);
				tableAMParAmor.ReadRPAKTH(row);
				tableAMParAmor.ReadLpDz(row);
				tableAMParAmor.ReadWprowBO(row);
				tableAMParAmor.ReadDzInw(row);
				tableAMParAmor.ReadDzPrzec(row);
				tableAMParAmor.ReadDz1(row);
				tableAMParAmor.ReadDz2(row);
				tableAMParAmor.ReadDz3(row);
				tableAMParAmor.ReadGranica_WP(row);
				tableAMParAmor.ReadGranica_Mies(row);
				tableAMParAmor.ReadWspPodwSpec(row);
				tableAMParAmor.ReadMaxWspPodw(row);
				tableAMParAmor.ReadMinWspPowd(row);
				tableAMParAmor.ReadAutodoFK(row);
				tableAMParAmor.ReadAutoPrzerz(row);
				tableAMParAmor.ReadData_BO(row);
				tableAMParAmor.ReadData_BZ(row);
				tableAMParAmor.ReadNazwa(row);
				tableAMParAmor.ReadDomSez(row);
				tableAMParAmor.ReadMaxNrInw(row);
				tableAMParAmor.ReadSystem_Wersja(row);
				tableAMParAmor.ReadDSP(row);
			}
			else
			{
				// A new record in create mode gets no identity from the data source.
				tableAMParAmor.ResetIdentity();
				// set default values
				tableAMParAmor.Okres_obrot = 0;
				tableAMParAmor.ROK = 0;
				tableAMParAmor.MIES = 0;
				tableAMParAmor.DlugNrInw = 0;
				tableAMParAmor.NumNrInw = false;
				tableAMParAmor.WzorNrInw = "";
				tableAMParAmor.KRSTwNrInw = false;
				tableAMParAmor.NrInwUniq = false;
				tableAMParAmor.LiczAM = false;
				tableAMParAmor.RachBilPod = false;
				tableAMParAmor.WNP = false;
				tableAMParAmor.Sezon = false;
				tableAMParAmor.MetodaDeg = false;
				tableAMParAmor.MetodaInd = false;
				tableAMParAmor.KontrahFK = false;
				tableAMParAmor.RDAKTH = "";
				tableAMParAmor.ROAKTH = "";
				tableAMParAmor.RPAKTH = "";
				tableAMParAmor.LpDz = 0;
				tableAMParAmor.WprowBO = false;
				tableAMParAmor.DzInw = Dates.InitialDate;
				tableAMParAmor.DzPrzec = false;
				tableAMParAmor.Dz1 = Dates.InitialDate;
				tableAMParAmor.Dz2 = Dates.InitialDate;
				tableAMParAmor.Dz3 = Dates.InitialDate;
				tableAMParAmor.Granica_WP = 0;
				tableAMParAmor.Granica_Mies = 0;
				tableAMParAmor.WspPodwSpec = 0;
				tableAMParAmor.MaxWspPodw = 0;
				tableAMParAmor.MinWspPowd = 0;
				tableAMParAmor.AutodoFK = false;
				tableAMParAmor.AutoPrzerz = false;
				tableAMParAmor.Data_BO = Dates.InitialDate;
				tableAMParAmor.Data_BZ = Dates.InitialDate;
				tableAMParAmor.Nazwa = "";
				tableAMParAmor.DomSez = "";
				tableAMParAmor.MaxNrInw = "";
				tableAMParAmor.System_Wersja = "";
				tableAMParAmor.DSP = false;
			}
			// The cache is set only on success, so a false return keeps TableDataRow as not
			// loaded.
			TableDataRow = RowNumber;
			return true;
		}
		// update Icon controls without changing database state
		private void InitializeData()
		{
			// Without a parent task there is no data source to take, so nothing is set up.
			if (parentTask == null)return;
			if (dbInit)
			{
				// A reinitialization drops the cached row and rebuilds the model, so the next
				// DataInitialize always reads fresh values.
				TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
				// create new table object
				tableAMParAmor = new RalsaDex.TableAMParAmor();
				DataSourcetableAMParAmor = null;
				// The table shares the parent task's data source object rather than opening its
				// own.
				DataSourcetableAMParAmor = parentTask.DataSourcetableAMParAmor;
				// Cleared so later calls, such as every scroll event, keep the current model and
				// source.
				dbInit = false;
			}
			// Once built, the filter is kept until ResetData sets it to null.
			if (dataFilter == null)
			{
				// The filter is sized from the row count at the time it is built; ResetData clears
				// it so a later refresh rebuilds it with the new count.
				dataFilter = new DataFilter(DataSourcetableAMParAmor.RowCount());
			}
		}
		/// <summary>
		/// Positions the rows, then reports whether the filter has any entries. It returns false if
		/// the parent could not load the selected record. It expects InitializeTable to have built
		/// the filter.
		/// </summary>
		public virtual bool FetchData()
		{
			if (!SetupRowsPosition())return false;
			return (dataFilter.IndexSize() > 0);
		}
		// Check table select constraints
		private bool Range()
		{
			// It always returns true and is handed to the TableHandler, so no row is excluded by
			// range.
			return true;
		}

		// Check if the current row is of interest for the task.
		private bool Locate()
		{
			// It always returns true, so every row is accepted when the handler locates rows.
			return true;
		}
		// Other Event Handlers
		private void Browse_ParAmor_NOWYTable_Wheel(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The lock stops a second wheel event from moving the row while a previous move is
			// still being processed.
			if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys)return;
			// The lock is set just for the duration of ChangeRow and cleared afterwards.
			parentTask.executionControl.TableWheelLock = true;
			// A negative delta moves forward one row. For example, Delta -120 gives ChangeRow(1),
			// and any positive delta gives ChangeRow(-1).
			ChangeRow((e.Delta < 0 ? 1 : -1));
			parentTask.executionControl.TableWheelLock = false;
		}
		/// <summary>
		/// findRow is passed to TableHandler.InitializeView. The handler drives DataInitialize and
		/// InitializeRow through the delegates and may move the first visible row.
		/// </summary>
		public virtual bool InitializeTable(bool findRow)
		{
			// It stays true when no filter exists and no handler is built.
			bool DataOk = true;

			// This runs first because it may replace tableAMParAmor and the data source, which the
			// registrations below must refer to.
			InitializeData();
			RegisterFields();
			// clear Model.EventHandlers
			UnregisterUpdateHandlers();
			// Searchable values are cleared and re-added on every call, so repeated initialization
			// does not duplicate them.
			RegisterSearchableControls();
			if (dataFilter != null)
			{
				// The handler receives this control's callbacks and the current first-row
				// position, and after InitializeView the possibly changed position is copied back.
				tableHandler = new KMPRuntime.Flow.TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableAMParAmor,
					new KMPRuntime.Flow.TableHandler.BoolDelegate(this.Range), new KMPRuntime.Flow.TableHandler.BoolDelegate(this.Locate),
					new KMPRuntime.Flow.TableHandler.BoolDelegate(this.SetupRowsPosition), new KMPRuntime.Flow.TableHandler.BoolDelegateInt(this.DataInitialize),
					new KMPRuntime.Flow.TableHandler.DelegateIntInt(this.InitializeRow), Rows.Length, dataScrollPosition);
				// The handler is rebuilt on each InitializeTable, with the current
				// dataScrollPosition as its start.
				DataOk = tableHandler.InitializeView(findRow);
				dataScrollPosition = tableHandler.dataScrollPosition;
			}
			return DataOk;
		}
		/// <summary>
		/// Only detaches handlers. The filter, model and rows stay as they are.
		/// </summary>
		public virtual void TerminateTable()
		{
			// clear Model.EventHandlers
			UnregisterUpdateHandlers();
		}
		/// <summary>
		/// row is a slot index from 0 to Rows.Length - 1, and data is the data index that row
		/// control should show.
		/// </summary>
		public virtual void InitializeRow(int row, int data)
		{
			Rows[row].InitializeData(data);
		}
		private void DataScroll_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			// InitializeData runs first so that a pending reinitialization (dbInit) is done before
			// the new Value is used.
			InitializeData();
			if (!SetupRowsPosition())
			{
				// A failed record load ends the parent task.
				if (parentTask != null)parentTask.Terminate();
			}
		}
		// this is called when some action within the task was initiated which changes the current row 
		public virtual void TaskRecordInitialize(int row)
		{
			// position to the new row
			if (row + dataScrollPosition < dataFilter.IndexSize() && row + dataScrollPosition != DataScroll.Value)
			{
				// row counts from the first visible row. For example, with dataScrollPosition 5
				// and row 3, Value becomes 8, and only if 8 is below IndexSize and differs from
				// the current Value.
				DataScroll.Value = row + dataScrollPosition;
				if (!SetupRowsPosition())
				{
					if (parentTask != null)parentTask.Terminate();
				}
			}
		}
		// This routine updates controls from the database to reflect the task row scrolling
		private bool SetupRowsPosition()
		{
			if (dataFilter == null)return true;
			bool DataSourceOk = true;

			// Kept to decide below whether only the selected row or every row must be refreshed.
			int previousDataScrollPosition = dataScrollPosition;
			// Selecting above the visible window scrolls so the selected row becomes the first
			// row.
			if (DataScroll.Value < dataScrollPosition)
			{
				dataScrollPosition = DataScroll.Value;
			}
			// Selecting below the window scrolls so it becomes the last row; with 14 rows and
			// value 20 the first row becomes 20 - 14 + 1 = 7.
			if (DataScroll.Value >= dataScrollPosition + Rows.Length)
			{
				// With the ++ below, the selected row lands in the last slot: Value - Length + 1.
				dataScrollPosition = DataScroll.Value - Rows.Length;
				dataScrollPosition++;
			}
			// Exactly one slot, Value - dataScrollPosition, is marked selected. Every other row is
			// unmarked, and SelectedRow points to the marked one.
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
			// The parent task reloads its record only when the selected data row differs from the
			// one it already holds, and any pending row search is cancelled first.
			if (parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0 && parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
			{
				// A pending row search is cancelled before the record changes underneath it.
				if (tableHandler != null)tableHandler.CancelRowFind();
				// The parent loads the record at the filter's index for the selected position. Its
				// result becomes this method's return value.
				DataSourceOk = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
			}
			// When the window did not move, only the selected row is refreshed, plus any row whose
			// data index is -1 so rows past the end are hidden.
			if (previousDataScrollPosition == dataScrollPosition)
			{
				// The slot is Value - dataScrollPosition. For example, Value 9 with the first row
				// at 7 refreshes slot 2.
				Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
				for (int i = 0; i < Rows.Length; i++)
				{
					// For example, with 3 filtered rows and the first row at 0, slots 3 through 13
					// map to -1 and are passed -1.
					if (dataFilter.Index(i + dataScrollPosition) == -1)
					{
						Rows[i].InitializeData(-1);
					}
				}
			}
			else
			{
				// When the window moved, every row is refreshed because each now shows a different
				// data row.
				for (int i = 0; i < Rows.Length; i++)
				{
					// Slot i shows the data at position i + dataScrollPosition, or -1 past the
					// end.
					Rows[i].InitializeData(dataFilter.Index(i + dataScrollPosition));
				}
			}
			return DataSourceOk;
		}
		/// <summary>
		/// The target is worked out by Common.TableRowChange from the current Value, the delta and
		/// DataScroll.Maximum. Nothing happens when the target equals the current Value.
		/// </summary>
		private void ChangeRow(int delta)
		{
			// The target row is computed once to test for a change; if it equals the current value
			// nothing is reloaded.
			if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
			{
				DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
				// A failed record load for the new row ends the parent task.
				if (!SetupRowsPosition())
				{
					if (parentTask != null)parentTask.Terminate();
				}
			}
		}
		// based on task statement
		// Statements
		public virtual void NextRow()
		{
			// Moves the selection one row forward.
			ChangeRow(1);
		}
		public virtual void PreviousRow()
		{
			// Moves the selection one row back.
			ChangeRow(-1);
		}
		public virtual void NextScreen()
		{
			// Moves by a whole screen, 14 rows with the current row count.
			ChangeRow(Rows.Length);
		}
		public virtual void PreviousScreen()
		{
			// Moves back by a whole screen, 14 rows.
			ChangeRow(-Rows.Length);
		}
		public virtual void LastRow()
		{
			// The delta is the distance to the maximum, so ChangeRow lands exactly on the last
			// row.
			ChangeRow(DataScroll.Maximum - DataScroll.Value);
		}
		public virtual void FirstRow()
		{
			// The delta is minus the current Value. For example, Value 9 gives ChangeRow(-9),
			// aiming at position 0.
			ChangeRow(-DataScroll.Value);
		}
		// LoadData
		public virtual void LoadData()
		{
		}
		// ResetData
		public virtual void ResetData()
		{
			// LoadData is empty here and is called before the state is dropped, so an override can
			// run first.
			LoadData();
			// Dropping the filter makes the next InitializeData rebuild it from the current row
			// count.
			dataFilter = null;
			// Forces the next InitializeData to build a new model and take the data source from
			// the parent again.
			dbInit = true;
		}
		// ViewRefresh
		public virtual bool ViewRefresh()
		{
			// Reset, rebuild and reposition must run in this order. InitializeTable needs dbInit
			// and the null filter set by ResetData to build fresh state.
			ResetData();
			InitializeTable(false);
			// Setting the current row to -1 forces SetupRowsPosition to reload the parent record
			// even if the index has not changed.
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			// True when the refreshed filter has at least one row.
			return dataFilter.IndexSize() > 0;
		}
		private void RegisterSearchableControls()
		{
			// Without a parent task there is no executionControl to register with.
			if (parentTask == null)return;
			// Values from an earlier registration are removed before these are added.
			parentTask.executionControl.ClearSearchableValues();
			// The lambdas read tableAMParAmor when called, so searches see whichever row was loaded
			// last, not the values at registration.
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMParAmor.Okres_obrot_String));
			// Non-text fields are registered through their _String forms, and text fields are
			// registered directly. The order follows the column order.
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMParAmor.ROK_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMParAmor.MIES_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMParAmor.DlugNrInw_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMParAmor.NumNrInw_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMParAmor.WzorNrInw));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMParAmor.KRSTwNrInw_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMParAmor.NrInwUniq_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMParAmor.LiczAM_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMParAmor.RachBilPod_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMParAmor.WNP_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMParAmor.Sezon_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMParAmor.MetodaDeg_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMParAmor.MetodaInd_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMParAmor.KontrahFK_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMParAmor.RDAKTH));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMParAmor.ROAKTH));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMParAmor.RPAKTH));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMParAmor.LpDz_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMParAmor.WprowBO_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMParAmor.DzInw_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMParAmor.DzPrzec_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMParAmor.Dz1_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMParAmor.Dz2_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMParAmor.Dz3_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMParAmor.Granica_WP_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMParAmor.Granica_Mies_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMParAmor.WspPodwSpec_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMParAmor.MaxWspPodw_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMParAmor.MinWspPowd_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMParAmor.AutodoFK_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMParAmor.AutoPrzerz_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMParAmor.Data_BO_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMParAmor.Data_BZ_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMParAmor.Nazwa));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMParAmor.DomSez));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMParAmor.MaxNrInw));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMParAmor.System_Wersja));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMParAmor.DSP_String));
		}
		// Handle initialize event to create the task body
		private void InitializeComponent()
		{
			this.LabelOkres_obrot = new KMPRuntime.UI.WideLabel();
			this.LabelROK = new KMPRuntime.UI.WideLabel();
			this.LabelMIES = new KMPRuntime.UI.WideLabel();
			this.LabelDlugNrInw = new KMPRuntime.UI.WideLabel();
			this.LabelNumNrInw = new KMPRuntime.UI.WideLabel();
			this.LabelWzorNrInw = new KMPRuntime.UI.WideLabel();
			this.LabelKRSTwNrInw = new KMPRuntime.UI.WideLabel();
			this.LabelNrInwUniq = new KMPRuntime.UI.WideLabel();
			this.LabelLiczAM = new KMPRuntime.UI.WideLabel();
			this.LabelRachBilPod = new KMPRuntime.UI.WideLabel();
			this.LabelWNP = new KMPRuntime.UI.WideLabel();
			this.LabelSezon = new KMPRuntime.UI.WideLabel();
			this.LabelMetodaDeg = new KMPRuntime.UI.WideLabel();
			this.LabelMetodaInd = new KMPRuntime.UI.WideLabel();
			this.LabelKontrahFK = new KMPRuntime.UI.WideLabel();
			this.LabelRDAKTH = new KMPRuntime.UI.WideLabel();
			this.LabelROAKTH = new KMPRuntime.UI.WideLabel();
			this.LabelRPAKTH = new KMPRuntime.UI.WideLabel();
			this.LabelLpDz = new KMPRuntime.UI.WideLabel();
			this.LabelWprowBO = new KMPRuntime.UI.WideLabel();
			this.LabelDzInw = new KMPRuntime.UI.WideLabel();
			this.LabelDzPrzec = new KMPRuntime.UI.WideLabel();
			this.LabelDz1 = new KMPRuntime.UI.WideLabel();
			this.LabelDz2 = new KMPRuntime.UI.WideLabel();
			this.LabelDz3 = new KMPRuntime.UI.WideLabel();
			this.LabelGranica_WP = new KMPRuntime.UI.WideLabel();
			this.LabelGranica_Mies = new KMPRuntime.UI.WideLabel();
			this.LabelWspPodwSpec = new KMPRuntime.UI.WideLabel();
			this.LabelMaxWspPodw = new KMPRuntime.UI.WideLabel();
			this.LabelMinWspPowd = new KMPRuntime.UI.WideLabel();
			this.LabelAutodoFK = new KMPRuntime.UI.WideLabel();
			this.LabelAutoPrzerz = new KMPRuntime.UI.WideLabel();
			this.LabelData_BO = new KMPRuntime.UI.WideLabel();
			this.LabelData_BZ = new KMPRuntime.UI.WideLabel();
			this.LabelNazwa = new KMPRuntime.UI.WideLabel();
			this.LabelDomSez = new KMPRuntime.UI.WideLabel();
			this.LabelMaxNrInw = new KMPRuntime.UI.WideLabel();
			this.LabelSystem_Wersja = new KMPRuntime.UI.WideLabel();
			this.LabelDSP = new KMPRuntime.UI.WideLabel();
			this.DataPanel = new System.Windows.Forms.Panel();
			this.DataScroll = new System.Windows.Forms.VScrollBar();
			this.SuspendLayout();
			this.borderLabel1 = new System.Windows.Forms.Label();
			this.borderLabel1.Name = "borderLabel1";
			this.borderLabel1.AutoSize = false;
			this.borderLabel1.Text = "";
			this.borderLabel1.Location = new System.Drawing.Point(0, 0);
			this.borderLabel1.Size = new System.Drawing.Size(2, 18);
			this.borderLabel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel1);
			this.borderLabel2 = new System.Windows.Forms.Label();
			this.borderLabel2.Name = "borderLabel2";
			this.borderLabel2.AutoSize = false;
			this.borderLabel2.Text = "";
			this.borderLabel2.Location = new System.Drawing.Point(72, 0);
			this.borderLabel2.Size = new System.Drawing.Size(2, 18);
			this.borderLabel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel2);
			this.borderLabel3 = new System.Windows.Forms.Label();
			this.borderLabel3.Name = "borderLabel3";
			this.borderLabel3.AutoSize = false;
			this.borderLabel3.Text = "";
			this.borderLabel3.Location = new System.Drawing.Point(115, 0);
			this.borderLabel3.Size = new System.Drawing.Size(2, 18);
			this.borderLabel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel3);
			this.borderLabel4 = new System.Windows.Forms.Label();
			this.borderLabel4.Name = "borderLabel4";
			this.borderLabel4.AutoSize = false;
			this.borderLabel4.Text = "";
			this.borderLabel4.Location = new System.Drawing.Point(156, 0);
			this.borderLabel4.Size = new System.Drawing.Size(2, 18);
			this.borderLabel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel4);
			this.borderLabel5 = new System.Windows.Forms.Label();
			this.borderLabel5.Name = "borderLabel5";
			this.borderLabel5.AutoSize = false;
			this.borderLabel5.Text = "";
			this.borderLabel5.Location = new System.Drawing.Point(221, 0);
			this.borderLabel5.Size = new System.Drawing.Size(2, 18);
			this.borderLabel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel5);
			this.borderLabel6 = new System.Windows.Forms.Label();
			this.borderLabel6.Name = "borderLabel6";
			this.borderLabel6.AutoSize = false;
			this.borderLabel6.Text = "";
			this.borderLabel6.Location = new System.Drawing.Point(286, 0);
			this.borderLabel6.Size = new System.Drawing.Size(2, 18);
			this.borderLabel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel6);
			this.borderLabel7 = new System.Windows.Forms.Label();
			this.borderLabel7.Name = "borderLabel7";
			this.borderLabel7.AutoSize = false;
			this.borderLabel7.Text = "";
			this.borderLabel7.Location = new System.Drawing.Point(541, 0);
			this.borderLabel7.Size = new System.Drawing.Size(2, 18);
			this.borderLabel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel7);
			this.borderLabel8 = new System.Windows.Forms.Label();
			this.borderLabel8.Name = "borderLabel8";
			this.borderLabel8.AutoSize = false;
			this.borderLabel8.Text = "";
			this.borderLabel8.Location = new System.Drawing.Point(621, 0);
			this.borderLabel8.Size = new System.Drawing.Size(2, 18);
			this.borderLabel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel8);
			this.borderLabel9 = new System.Windows.Forms.Label();
			this.borderLabel9.Name = "borderLabel9";
			this.borderLabel9.AutoSize = false;
			this.borderLabel9.Text = "";
			this.borderLabel9.Location = new System.Drawing.Point(686, 0);
			this.borderLabel9.Size = new System.Drawing.Size(2, 18);
			this.borderLabel9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel9);
			this.borderLabel10 = new System.Windows.Forms.Label();
			this.borderLabel10.Name = "borderLabel10";
			this.borderLabel10.AutoSize = false;
			this.borderLabel10.Text = "";
			this.borderLabel10.Location = new System.Drawing.Point(736, 0);
			this.borderLabel10.Size = new System.Drawing.Size(2, 18);
			this.borderLabel10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel10);
			this.borderLabel11 = new System.Windows.Forms.Label();
			this.borderLabel11.Name = "borderLabel11";
			this.borderLabel11.AutoSize = false;
			this.borderLabel11.Text = "";
			this.borderLabel11.Location = new System.Drawing.Point(808, 0);
			this.borderLabel11.Size = new System.Drawing.Size(2, 18);
			this.borderLabel11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel11);
			this.borderLabel12 = new System.Windows.Forms.Label();
			this.borderLabel12.Name = "borderLabel12";
			this.borderLabel12.AutoSize = false;
			this.borderLabel12.Text = "";
			this.borderLabel12.Location = new System.Drawing.Point(849, 0);
			this.borderLabel12.Size = new System.Drawing.Size(2, 18);
			this.borderLabel12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel12);
			this.borderLabel13 = new System.Windows.Forms.Label();
			this.borderLabel13.Name = "borderLabel13";
			this.borderLabel13.AutoSize = false;
			this.borderLabel13.Text = "";
			this.borderLabel13.Location = new System.Drawing.Point(894, 0);
			this.borderLabel13.Size = new System.Drawing.Size(2, 18);
			this.borderLabel13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel13);
			this.borderLabel14 = new System.Windows.Forms.Label();
			this.borderLabel14.Name = "borderLabel14";
			this.borderLabel14.AutoSize = false;
			this.borderLabel14.Text = "";
			this.borderLabel14.Location = new System.Drawing.Point(965, 0);
			this.borderLabel14.Size = new System.Drawing.Size(2, 18);
			this.borderLabel14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel14);
			this.borderLabel15 = new System.Windows.Forms.Label();
			this.borderLabel15.Name = "borderLabel15";
			this.borderLabel15.AutoSize = false;
			this.borderLabel15.Text = "";
			this.borderLabel15.Location = new System.Drawing.Point(1031, 0);
			this.borderLabel15.Size = new System.Drawing.Size(2, 18);
			this.borderLabel15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel15);
			this.borderLabel16 = new System.Windows.Forms.Label();
			this.borderLabel16.Name = "borderLabel16";
			this.borderLabel16.AutoSize = false;
			this.borderLabel16.Text = "";
			this.borderLabel16.Location = new System.Drawing.Point(1096, 0);
			this.borderLabel16.Size = new System.Drawing.Size(2, 18);
			this.borderLabel16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel16);
			this.borderLabel17 = new System.Windows.Forms.Label();
			this.borderLabel17.Name = "borderLabel17";
			this.borderLabel17.AutoSize = false;
			this.borderLabel17.Text = "";
			this.borderLabel17.Location = new System.Drawing.Point(1156, 0);
			this.borderLabel17.Size = new System.Drawing.Size(2, 18);
			this.borderLabel17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel17);
			this.borderLabel18 = new System.Windows.Forms.Label();
			this.borderLabel18.Name = "borderLabel18";
			this.borderLabel18.AutoSize = false;
			this.borderLabel18.Text = "";
			this.borderLabel18.Location = new System.Drawing.Point(1216, 0);
			this.borderLabel18.Size = new System.Drawing.Size(2, 18);
			this.borderLabel18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel18);
			this.borderLabel19 = new System.Windows.Forms.Label();
			this.borderLabel19.Name = "borderLabel19";
			this.borderLabel19.AutoSize = false;
			this.borderLabel19.Text = "";
			this.borderLabel19.Location = new System.Drawing.Point(1275, 0);
			this.borderLabel19.Size = new System.Drawing.Size(2, 18);
			this.borderLabel19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel19);
			this.borderLabel20 = new System.Windows.Forms.Label();
			this.borderLabel20.Name = "borderLabel20";
			this.borderLabel20.AutoSize = false;
			this.borderLabel20.Text = "";
			this.borderLabel20.Location = new System.Drawing.Point(1339, 0);
			this.borderLabel20.Size = new System.Drawing.Size(2, 18);
			this.borderLabel20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel20);
			this.borderLabel21 = new System.Windows.Forms.Label();
			this.borderLabel21.Name = "borderLabel21";
			this.borderLabel21.AutoSize = false;
			this.borderLabel21.Text = "";
			this.borderLabel21.Location = new System.Drawing.Point(1402, 0);
			this.borderLabel21.Size = new System.Drawing.Size(2, 18);
			this.borderLabel21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel21);
			this.borderLabel22 = new System.Windows.Forms.Label();
			this.borderLabel22.Name = "borderLabel22";
			this.borderLabel22.AutoSize = false;
			this.borderLabel22.Text = "";
			this.borderLabel22.Location = new System.Drawing.Point(1490, 0);
			this.borderLabel22.Size = new System.Drawing.Size(2, 18);
			this.borderLabel22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel22);
			this.borderLabel23 = new System.Windows.Forms.Label();
			this.borderLabel23.Name = "borderLabel23";
			this.borderLabel23.AutoSize = false;
			this.borderLabel23.Text = "";
			this.borderLabel23.Location = new System.Drawing.Point(1545, 0);
			this.borderLabel23.Size = new System.Drawing.Size(2, 18);
			this.borderLabel23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel23);
			this.borderLabel24 = new System.Windows.Forms.Label();
			this.borderLabel24.Name = "borderLabel24";
			this.borderLabel24.AutoSize = false;
			this.borderLabel24.Text = "";
			this.borderLabel24.Location = new System.Drawing.Point(1632, 0);
			this.borderLabel24.Size = new System.Drawing.Size(2, 18);
			this.borderLabel24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel24);
			this.borderLabel25 = new System.Windows.Forms.Label();
			this.borderLabel25.Name = "borderLabel25";
			this.borderLabel25.AutoSize = false;
			this.borderLabel25.Text = "";
			this.borderLabel25.Location = new System.Drawing.Point(1720, 0);
			this.borderLabel25.Size = new System.Drawing.Size(2, 18);
			this.borderLabel25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel25);
			this.borderLabel26 = new System.Windows.Forms.Label();
			this.borderLabel26.Name = "borderLabel26";
			this.borderLabel26.AutoSize = false;
			this.borderLabel26.Text = "";
			this.borderLabel26.Location = new System.Drawing.Point(1808, 0);
			this.borderLabel26.Size = new System.Drawing.Size(2, 18);
			this.borderLabel26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel26);
			this.borderLabel27 = new System.Windows.Forms.Label();
			this.borderLabel27.Name = "borderLabel27";
			this.borderLabel27.AutoSize = false;
			this.borderLabel27.Text = "";
			this.borderLabel27.Location = new System.Drawing.Point(1880, 0);
			this.borderLabel27.Size = new System.Drawing.Size(2, 18);
			this.borderLabel27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel27);
			this.borderLabel28 = new System.Windows.Forms.Label();
			this.borderLabel28.Name = "borderLabel28";
			this.borderLabel28.AutoSize = false;
			this.borderLabel28.Text = "";
			this.borderLabel28.Location = new System.Drawing.Point(1958, 0);
			this.borderLabel28.Size = new System.Drawing.Size(2, 18);
			this.borderLabel28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel28);
			this.borderLabel29 = new System.Windows.Forms.Label();
			this.borderLabel29.Name = "borderLabel29";
			this.borderLabel29.AutoSize = false;
			this.borderLabel29.Text = "";
			this.borderLabel29.Location = new System.Drawing.Point(2046, 0);
			this.borderLabel29.Size = new System.Drawing.Size(2, 18);
			this.borderLabel29.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel29);
			this.borderLabel30 = new System.Windows.Forms.Label();
			this.borderLabel30.Name = "borderLabel30";
			this.borderLabel30.AutoSize = false;
			this.borderLabel30.Text = "";
			this.borderLabel30.Location = new System.Drawing.Point(2130, 0);
			this.borderLabel30.Size = new System.Drawing.Size(2, 18);
			this.borderLabel30.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel30);
			this.borderLabel31 = new System.Windows.Forms.Label();
			this.borderLabel31.Name = "borderLabel31";
			this.borderLabel31.AutoSize = false;
			this.borderLabel31.Text = "";
			this.borderLabel31.Location = new System.Drawing.Point(2211, 0);
			this.borderLabel31.Size = new System.Drawing.Size(2, 18);
			this.borderLabel31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel31);
			this.borderLabel32 = new System.Windows.Forms.Label();
			this.borderLabel32.Name = "borderLabel32";
			this.borderLabel32.AutoSize = false;
			this.borderLabel32.Text = "";
			this.borderLabel32.Location = new System.Drawing.Point(2274, 0);
			this.borderLabel32.Size = new System.Drawing.Size(2, 18);
			this.borderLabel32.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel32);
			this.borderLabel33 = new System.Windows.Forms.Label();
			this.borderLabel33.Name = "borderLabel33";
			this.borderLabel33.AutoSize = false;
			this.borderLabel33.Text = "";
			this.borderLabel33.Location = new System.Drawing.Point(2340, 0);
			this.borderLabel33.Size = new System.Drawing.Size(2, 18);
			this.borderLabel33.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel33);
			this.borderLabel34 = new System.Windows.Forms.Label();
			this.borderLabel34.Name = "borderLabel34";
			this.borderLabel34.AutoSize = false;
			this.borderLabel34.Text = "";
			this.borderLabel34.Location = new System.Drawing.Point(2428, 0);
			this.borderLabel34.Size = new System.Drawing.Size(2, 18);
			this.borderLabel34.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel34);
			this.borderLabel35 = new System.Windows.Forms.Label();
			this.borderLabel35.Name = "borderLabel35";
			this.borderLabel35.AutoSize = false;
			this.borderLabel35.Text = "";
			this.borderLabel35.Location = new System.Drawing.Point(2515, 0);
			this.borderLabel35.Size = new System.Drawing.Size(2, 18);
			this.borderLabel35.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel35);
			this.borderLabel36 = new System.Windows.Forms.Label();
			this.borderLabel36.Name = "borderLabel36";
			this.borderLabel36.AutoSize = false;
			this.borderLabel36.Text = "";
			this.borderLabel36.Location = new System.Drawing.Point(2670, 0);
			this.borderLabel36.Size = new System.Drawing.Size(2, 18);
			this.borderLabel36.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel36);
			this.borderLabel37 = new System.Windows.Forms.Label();
			this.borderLabel37.Name = "borderLabel37";
			this.borderLabel37.AutoSize = false;
			this.borderLabel37.Text = "";
			this.borderLabel37.Location = new System.Drawing.Point(2769, 0);
			this.borderLabel37.Size = new System.Drawing.Size(2, 18);
			this.borderLabel37.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel37);
			this.borderLabel38 = new System.Windows.Forms.Label();
			this.borderLabel38.Name = "borderLabel38";
			this.borderLabel38.AutoSize = false;
			this.borderLabel38.Text = "";
			this.borderLabel38.Location = new System.Drawing.Point(2864, 0);
			this.borderLabel38.Size = new System.Drawing.Size(2, 18);
			this.borderLabel38.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel38);
			this.borderLabel39 = new System.Windows.Forms.Label();
			this.borderLabel39.Name = "borderLabel39";
			this.borderLabel39.AutoSize = false;
			this.borderLabel39.Text = "";
			this.borderLabel39.Location = new System.Drawing.Point(3089, 0);
			this.borderLabel39.Size = new System.Drawing.Size(2, 18);
			this.borderLabel39.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel39);
			// 
			// LabelOkres_obrot
			// 
			this.LabelOkres_obrot.AllowBreak = true;
			this.LabelOkres_obrot.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelOkres_obrot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelOkres_obrot.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelOkres_obrot.Location = new System.Drawing.Point(5, 3);
			this.LabelOkres_obrot.Name = "LabelOkres_obrot";
			this.LabelOkres_obrot.Size = new System.Drawing.Size(32, 13);
			this.LabelOkres_obrot.TabIndex = 0;
			this.LabelOkres_obrot.TabStop = false;
			this.LabelOkres_obrot.Text = "Okres_obrot";
			// 
			// LabelROK
			// 
			this.LabelROK.AllowBreak = true;
			this.LabelROK.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelROK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelROK.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelROK.Location = new System.Drawing.Point(78, 3);
			this.LabelROK.Name = "LabelROK";
			this.LabelROK.Size = new System.Drawing.Size(32, 13);
			this.LabelROK.TabIndex = 0;
			this.LabelROK.TabStop = false;
			this.LabelROK.Text = "ROK";
			// 
			// LabelMIES
			// 
			this.LabelMIES.AllowBreak = true;
			this.LabelMIES.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMIES.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelMIES.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMIES.Location = new System.Drawing.Point(120, 3);
			this.LabelMIES.Name = "LabelMIES";
			this.LabelMIES.Size = new System.Drawing.Size(30, 13);
			this.LabelMIES.TabIndex = 0;
			this.LabelMIES.TabStop = false;
			this.LabelMIES.Text = "MIES";
			// 
			// LabelDlugNrInw
			// 
			this.LabelDlugNrInw.AllowBreak = true;
			this.LabelDlugNrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDlugNrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelDlugNrInw.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDlugNrInw.Location = new System.Drawing.Point(161, 3);
			this.LabelDlugNrInw.Name = "LabelDlugNrInw";
			this.LabelDlugNrInw.Size = new System.Drawing.Size(30, 13);
			this.LabelDlugNrInw.TabIndex = 0;
			this.LabelDlugNrInw.TabStop = false;
			this.LabelDlugNrInw.Text = "DlugNrInw";
			// 
			// LabelNumNrInw
			// 
			this.LabelNumNrInw.AllowBreak = true;
			this.LabelNumNrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNumNrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelNumNrInw.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNumNrInw.Location = new System.Drawing.Point(226, 3);
			this.LabelNumNrInw.Name = "LabelNumNrInw";
			this.LabelNumNrInw.Size = new System.Drawing.Size(30, 13);
			this.LabelNumNrInw.TabIndex = 0;
			this.LabelNumNrInw.TabStop = false;
			this.LabelNumNrInw.Text = "NumNrInw";
			// 
			// LabelWzorNrInw
			// 
			this.LabelWzorNrInw.AllowBreak = true;
			this.LabelWzorNrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWzorNrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWzorNrInw.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWzorNrInw.Location = new System.Drawing.Point(291, 3);
			this.LabelWzorNrInw.Name = "LabelWzorNrInw";
			this.LabelWzorNrInw.Size = new System.Drawing.Size(245, 13);
			this.LabelWzorNrInw.TabIndex = 0;
			this.LabelWzorNrInw.TabStop = false;
			this.LabelWzorNrInw.Text = "WzorNrInw";
			// 
			// LabelKRSTwNrInw
			// 
			this.LabelKRSTwNrInw.AllowBreak = true;
			this.LabelKRSTwNrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelKRSTwNrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelKRSTwNrInw.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelKRSTwNrInw.Location = new System.Drawing.Point(546, 3);
			this.LabelKRSTwNrInw.Name = "LabelKRSTwNrInw";
			this.LabelKRSTwNrInw.Size = new System.Drawing.Size(30, 13);
			this.LabelKRSTwNrInw.TabIndex = 0;
			this.LabelKRSTwNrInw.TabStop = false;
			this.LabelKRSTwNrInw.Text = "KRSTwNrInw";
			// 
			// LabelNrInwUniq
			// 
			this.LabelNrInwUniq.AllowBreak = true;
			this.LabelNrInwUniq.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNrInwUniq.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelNrInwUniq.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNrInwUniq.Location = new System.Drawing.Point(626, 3);
			this.LabelNrInwUniq.Name = "LabelNrInwUniq";
			this.LabelNrInwUniq.Size = new System.Drawing.Size(30, 13);
			this.LabelNrInwUniq.TabIndex = 0;
			this.LabelNrInwUniq.TabStop = false;
			this.LabelNrInwUniq.Text = "NrInwUniq";
			// 
			// LabelLiczAM
			// 
			this.LabelLiczAM.AllowBreak = true;
			this.LabelLiczAM.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelLiczAM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelLiczAM.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelLiczAM.Location = new System.Drawing.Point(691, 3);
			this.LabelLiczAM.Name = "LabelLiczAM";
			this.LabelLiczAM.Size = new System.Drawing.Size(30, 13);
			this.LabelLiczAM.TabIndex = 0;
			this.LabelLiczAM.TabStop = false;
			this.LabelLiczAM.Text = "LiczAM";
			// 
			// LabelRachBilPod
			// 
			this.LabelRachBilPod.AllowBreak = true;
			this.LabelRachBilPod.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRachBilPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelRachBilPod.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRachBilPod.Location = new System.Drawing.Point(741, 3);
			this.LabelRachBilPod.Name = "LabelRachBilPod";
			this.LabelRachBilPod.Size = new System.Drawing.Size(30, 13);
			this.LabelRachBilPod.TabIndex = 0;
			this.LabelRachBilPod.TabStop = false;
			this.LabelRachBilPod.Text = "RachBilPod";
			// 
			// LabelWNP
			// 
			this.LabelWNP.AllowBreak = true;
			this.LabelWNP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWNP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWNP.Location = new System.Drawing.Point(812, 3);
			this.LabelWNP.Name = "LabelWNP";
			this.LabelWNP.Size = new System.Drawing.Size(30, 13);
			this.LabelWNP.TabIndex = 0;
			this.LabelWNP.TabStop = false;
			this.LabelWNP.Text = "WNP";
			// 
			// LabelSezon
			// 
			this.LabelSezon.AllowBreak = true;
			this.LabelSezon.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSezon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelSezon.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSezon.Location = new System.Drawing.Point(854, 3);
			this.LabelSezon.Name = "LabelSezon";
			this.LabelSezon.Size = new System.Drawing.Size(30, 13);
			this.LabelSezon.TabIndex = 0;
			this.LabelSezon.TabStop = false;
			this.LabelSezon.Text = "Sezon";
			// 
			// LabelMetodaDeg
			// 
			this.LabelMetodaDeg.AllowBreak = true;
			this.LabelMetodaDeg.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMetodaDeg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelMetodaDeg.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMetodaDeg.Location = new System.Drawing.Point(899, 3);
			this.LabelMetodaDeg.Name = "LabelMetodaDeg";
			this.LabelMetodaDeg.Size = new System.Drawing.Size(30, 13);
			this.LabelMetodaDeg.TabIndex = 0;
			this.LabelMetodaDeg.TabStop = false;
			this.LabelMetodaDeg.Text = "MetodaDeg";
			// 
			// LabelMetodaInd
			// 
			this.LabelMetodaInd.AllowBreak = true;
			this.LabelMetodaInd.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMetodaInd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelMetodaInd.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMetodaInd.Location = new System.Drawing.Point(970, 3);
			this.LabelMetodaInd.Name = "LabelMetodaInd";
			this.LabelMetodaInd.Size = new System.Drawing.Size(30, 13);
			this.LabelMetodaInd.TabIndex = 0;
			this.LabelMetodaInd.TabStop = false;
			this.LabelMetodaInd.Text = "MetodaInd";
			// 
			// LabelKontrahFK
			// 
			this.LabelKontrahFK.AllowBreak = true;
			this.LabelKontrahFK.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelKontrahFK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelKontrahFK.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelKontrahFK.Location = new System.Drawing.Point(1036, 3);
			this.LabelKontrahFK.Name = "LabelKontrahFK";
			this.LabelKontrahFK.Size = new System.Drawing.Size(30, 13);
			this.LabelKontrahFK.TabIndex = 0;
			this.LabelKontrahFK.TabStop = false;
			this.LabelKontrahFK.Text = "KontrahFK";
			// 
			// LabelRDAKTH
			// 
			this.LabelRDAKTH.AllowBreak = true;
			this.LabelRDAKTH.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRDAKTH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelRDAKTH.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRDAKTH.Location = new System.Drawing.Point(1101, 3);
			this.LabelRDAKTH.Name = "LabelRDAKTH";
			this.LabelRDAKTH.Size = new System.Drawing.Size(30, 13);
			this.LabelRDAKTH.TabIndex = 0;
			this.LabelRDAKTH.TabStop = false;
			this.LabelRDAKTH.Text = "RDAKTH";
			// 
			// LabelROAKTH
			// 
			this.LabelROAKTH.AllowBreak = true;
			this.LabelROAKTH.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelROAKTH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelROAKTH.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelROAKTH.Location = new System.Drawing.Point(1161, 3);
			this.LabelROAKTH.Name = "LabelROAKTH";
			this.LabelROAKTH.Size = new System.Drawing.Size(30, 13);
			this.LabelROAKTH.TabIndex = 0;
			this.LabelROAKTH.TabStop = false;
			this.LabelROAKTH.Text = "ROAKTH";
			// 
			// LabelRPAKTH
			// 
			this.LabelRPAKTH.AllowBreak = true;
			this.LabelRPAKTH.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRPAKTH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelRPAKTH.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRPAKTH.Location = new System.Drawing.Point(1221, 3);
			this.LabelRPAKTH.Name = "LabelRPAKTH";
			this.LabelRPAKTH.Size = new System.Drawing.Size(30, 13);
			this.LabelRPAKTH.TabIndex = 0;
			this.LabelRPAKTH.TabStop = false;
			this.LabelRPAKTH.Text = "RPAKTH";
			// 
			// LabelLpDz
			// 
			this.LabelLpDz.AllowBreak = true;
			this.LabelLpDz.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelLpDz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelLpDz.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelLpDz.Location = new System.Drawing.Point(1280, 3);
			this.LabelLpDz.Name = "LabelLpDz";
			this.LabelLpDz.Size = new System.Drawing.Size(54, 13);
			this.LabelLpDz.TabIndex = 0;
			this.LabelLpDz.TabStop = false;
			this.LabelLpDz.Text = "LpDz";
			// 
			// LabelWprowBO
			// 
			this.LabelWprowBO.AllowBreak = true;
			this.LabelWprowBO.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWprowBO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWprowBO.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWprowBO.Location = new System.Drawing.Point(1344, 3);
			this.LabelWprowBO.Name = "LabelWprowBO";
			this.LabelWprowBO.Size = new System.Drawing.Size(30, 13);
			this.LabelWprowBO.TabIndex = 0;
			this.LabelWprowBO.TabStop = false;
			this.LabelWprowBO.Text = "WprowBO";
			// 
			// LabelDzInw
			// 
			this.LabelDzInw.AllowBreak = true;
			this.LabelDzInw.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDzInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelDzInw.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDzInw.Location = new System.Drawing.Point(1408, 3);
			this.LabelDzInw.Name = "LabelDzInw";
			this.LabelDzInw.Size = new System.Drawing.Size(78, 13);
			this.LabelDzInw.TabIndex = 0;
			this.LabelDzInw.TabStop = false;
			this.LabelDzInw.Text = "DzInw";
			// 
			// LabelDzPrzec
			// 
			this.LabelDzPrzec.AllowBreak = true;
			this.LabelDzPrzec.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDzPrzec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelDzPrzec.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDzPrzec.Location = new System.Drawing.Point(1495, 3);
			this.LabelDzPrzec.Name = "LabelDzPrzec";
			this.LabelDzPrzec.Size = new System.Drawing.Size(30, 13);
			this.LabelDzPrzec.TabIndex = 0;
			this.LabelDzPrzec.TabStop = false;
			this.LabelDzPrzec.Text = "DzPrzec";
			// 
			// LabelDz1
			// 
			this.LabelDz1.AllowBreak = true;
			this.LabelDz1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDz1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelDz1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDz1.Location = new System.Drawing.Point(1550, 3);
			this.LabelDz1.Name = "LabelDz1";
			this.LabelDz1.Size = new System.Drawing.Size(78, 13);
			this.LabelDz1.TabIndex = 0;
			this.LabelDz1.TabStop = false;
			this.LabelDz1.Text = "Dz1";
			// 
			// LabelDz2
			// 
			this.LabelDz2.AllowBreak = true;
			this.LabelDz2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDz2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelDz2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDz2.Location = new System.Drawing.Point(1638, 3);
			this.LabelDz2.Name = "LabelDz2";
			this.LabelDz2.Size = new System.Drawing.Size(78, 13);
			this.LabelDz2.TabIndex = 0;
			this.LabelDz2.TabStop = false;
			this.LabelDz2.Text = "Dz2";
			// 
			// LabelDz3
			// 
			this.LabelDz3.AllowBreak = true;
			this.LabelDz3.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDz3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelDz3.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDz3.Location = new System.Drawing.Point(1725, 3);
			this.LabelDz3.Name = "LabelDz3";
			this.LabelDz3.Size = new System.Drawing.Size(78, 13);
			this.LabelDz3.TabIndex = 0;
			this.LabelDz3.TabStop = false;
			this.LabelDz3.Text = "Dz3";
			// 
			// LabelGranica_WP
			// 
			this.LabelGranica_WP.AllowBreak = true;
			this.LabelGranica_WP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelGranica_WP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelGranica_WP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelGranica_WP.Location = new System.Drawing.Point(1812, 3);
			this.LabelGranica_WP.Name = "LabelGranica_WP";
			this.LabelGranica_WP.Size = new System.Drawing.Size(58, 13);
			this.LabelGranica_WP.TabIndex = 0;
			this.LabelGranica_WP.TabStop = false;
			this.LabelGranica_WP.Text = "Granica_WP";
			// 
			// LabelGranica_Mies
			// 
			this.LabelGranica_Mies.AllowBreak = true;
			this.LabelGranica_Mies.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelGranica_Mies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelGranica_Mies.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelGranica_Mies.Location = new System.Drawing.Point(1885, 3);
			this.LabelGranica_Mies.Name = "LabelGranica_Mies";
			this.LabelGranica_Mies.Size = new System.Drawing.Size(30, 13);
			this.LabelGranica_Mies.TabIndex = 0;
			this.LabelGranica_Mies.TabStop = false;
			this.LabelGranica_Mies.Text = "Granica_Mies";
			// 
			// LabelWspPodwSpec
			// 
			this.LabelWspPodwSpec.AllowBreak = true;
			this.LabelWspPodwSpec.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWspPodwSpec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWspPodwSpec.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWspPodwSpec.Location = new System.Drawing.Point(1962, 3);
			this.LabelWspPodwSpec.Name = "LabelWspPodwSpec";
			this.LabelWspPodwSpec.Size = new System.Drawing.Size(36, 13);
			this.LabelWspPodwSpec.TabIndex = 0;
			this.LabelWspPodwSpec.TabStop = false;
			this.LabelWspPodwSpec.Text = "WspPodwSpec";
			// 
			// LabelMaxWspPodw
			// 
			this.LabelMaxWspPodw.AllowBreak = true;
			this.LabelMaxWspPodw.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMaxWspPodw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelMaxWspPodw.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMaxWspPodw.Location = new System.Drawing.Point(2051, 3);
			this.LabelMaxWspPodw.Name = "LabelMaxWspPodw";
			this.LabelMaxWspPodw.Size = new System.Drawing.Size(36, 13);
			this.LabelMaxWspPodw.TabIndex = 0;
			this.LabelMaxWspPodw.TabStop = false;
			this.LabelMaxWspPodw.Text = "MaxWspPodw";
			// 
			// LabelMinWspPowd
			// 
			this.LabelMinWspPowd.AllowBreak = true;
			this.LabelMinWspPowd.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMinWspPowd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelMinWspPowd.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMinWspPowd.Location = new System.Drawing.Point(2135, 3);
			this.LabelMinWspPowd.Name = "LabelMinWspPowd";
			this.LabelMinWspPowd.Size = new System.Drawing.Size(36, 13);
			this.LabelMinWspPowd.TabIndex = 0;
			this.LabelMinWspPowd.TabStop = false;
			this.LabelMinWspPowd.Text = "MinWspPowd";
			// 
			// LabelAutodoFK
			// 
			this.LabelAutodoFK.AllowBreak = true;
			this.LabelAutodoFK.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelAutodoFK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelAutodoFK.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelAutodoFK.Location = new System.Drawing.Point(2216, 3);
			this.LabelAutodoFK.Name = "LabelAutodoFK";
			this.LabelAutodoFK.Size = new System.Drawing.Size(30, 13);
			this.LabelAutodoFK.TabIndex = 0;
			this.LabelAutodoFK.TabStop = false;
			this.LabelAutodoFK.Text = "AutodoFK";
			// 
			// LabelAutoPrzerz
			// 
			this.LabelAutoPrzerz.AllowBreak = true;
			this.LabelAutoPrzerz.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelAutoPrzerz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelAutoPrzerz.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelAutoPrzerz.Location = new System.Drawing.Point(2279, 3);
			this.LabelAutoPrzerz.Name = "LabelAutoPrzerz";
			this.LabelAutoPrzerz.Size = new System.Drawing.Size(30, 13);
			this.LabelAutoPrzerz.TabIndex = 0;
			this.LabelAutoPrzerz.TabStop = false;
			this.LabelAutoPrzerz.Text = "AutoPrzerz";
			// 
			// LabelData_BO
			// 
			this.LabelData_BO.AllowBreak = true;
			this.LabelData_BO.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelData_BO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelData_BO.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelData_BO.Location = new System.Drawing.Point(2345, 3);
			this.LabelData_BO.Name = "LabelData_BO";
			this.LabelData_BO.Size = new System.Drawing.Size(78, 13);
			this.LabelData_BO.TabIndex = 0;
			this.LabelData_BO.TabStop = false;
			this.LabelData_BO.Text = "Data_BO";
			// 
			// LabelData_BZ
			// 
			this.LabelData_BZ.AllowBreak = true;
			this.LabelData_BZ.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelData_BZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelData_BZ.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelData_BZ.Location = new System.Drawing.Point(2432, 3);
			this.LabelData_BZ.Name = "LabelData_BZ";
			this.LabelData_BZ.Size = new System.Drawing.Size(78, 13);
			this.LabelData_BZ.TabIndex = 0;
			this.LabelData_BZ.TabStop = false;
			this.LabelData_BZ.Text = "Data_BZ";
			// 
			// LabelNazwa
			// 
			this.LabelNazwa.AllowBreak = true;
			this.LabelNazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelNazwa.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNazwa.Location = new System.Drawing.Point(2520, 3);
			this.LabelNazwa.Name = "LabelNazwa";
			this.LabelNazwa.Size = new System.Drawing.Size(145, 13);
			this.LabelNazwa.TabIndex = 0;
			this.LabelNazwa.TabStop = false;
			this.LabelNazwa.Text = "Nazwa";
			// 
			// LabelDomSez
			// 
			this.LabelDomSez.AllowBreak = true;
			this.LabelDomSez.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDomSez.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelDomSez.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDomSez.Location = new System.Drawing.Point(2675, 3);
			this.LabelDomSez.Name = "LabelDomSez";
			this.LabelDomSez.Size = new System.Drawing.Size(89, 13);
			this.LabelDomSez.TabIndex = 0;
			this.LabelDomSez.TabStop = false;
			this.LabelDomSez.Text = "DomSez";
			// 
			// LabelMaxNrInw
			// 
			this.LabelMaxNrInw.AllowBreak = true;
			this.LabelMaxNrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMaxNrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelMaxNrInw.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMaxNrInw.Location = new System.Drawing.Point(2774, 3);
			this.LabelMaxNrInw.Name = "LabelMaxNrInw";
			this.LabelMaxNrInw.Size = new System.Drawing.Size(85, 13);
			this.LabelMaxNrInw.TabIndex = 0;
			this.LabelMaxNrInw.TabStop = false;
			this.LabelMaxNrInw.Text = "MaxNrInw";
			// 
			// LabelSystem_Wersja
			// 
			this.LabelSystem_Wersja.AllowBreak = true;
			this.LabelSystem_Wersja.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSystem_Wersja.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelSystem_Wersja.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSystem_Wersja.Location = new System.Drawing.Point(2869, 3);
			this.LabelSystem_Wersja.Name = "LabelSystem_Wersja";
			this.LabelSystem_Wersja.Size = new System.Drawing.Size(215, 13);
			this.LabelSystem_Wersja.TabIndex = 0;
			this.LabelSystem_Wersja.TabStop = false;
			this.LabelSystem_Wersja.Text = "System_Wersja";
			// 
			// LabelDSP
			// 
			this.LabelDSP.AllowBreak = true;
			this.LabelDSP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelDSP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDSP.Location = new System.Drawing.Point(3094, 3);
			this.LabelDSP.Name = "LabelDSP";
			this.LabelDSP.Size = new System.Drawing.Size(30, 13);
			this.LabelDSP.TabIndex = 0;
			this.LabelDSP.TabStop = false;
			this.LabelDSP.Text = "DSP";
			this.DataPanel.Name = "DataPanel";
			this.DataPanel.Location = new System.Drawing.Point(0, 18);
			this.DataPanel.Size = new System.Drawing.Size(3144, 272);
			this.DataScroll.Name = "DataScroll";
			this.DataScroll.Minimum = 0;
			this.DataScroll.Maximum = 1;
			this.DataScroll.Size = new System.Drawing.Size(20, 50);
			this.DataScroll.LargeChange = 1;
			this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
			// 
			// Browse_ParAmor_NOWYTable
			// 
			this.Controls.Add(this.LabelOkres_obrot);
			this.Controls.Add(this.LabelROK);
			this.Controls.Add(this.LabelMIES);
			this.Controls.Add(this.LabelDlugNrInw);
			this.Controls.Add(this.LabelNumNrInw);
			this.Controls.Add(this.LabelWzorNrInw);
			this.Controls.Add(this.LabelKRSTwNrInw);
			this.Controls.Add(this.LabelNrInwUniq);
			this.Controls.Add(this.LabelLiczAM);
			this.Controls.Add(this.LabelRachBilPod);
			this.Controls.Add(this.LabelWNP);
			this.Controls.Add(this.LabelSezon);
			this.Controls.Add(this.LabelMetodaDeg);
			this.Controls.Add(this.LabelMetodaInd);
			this.Controls.Add(this.LabelKontrahFK);
			this.Controls.Add(this.LabelRDAKTH);
			this.Controls.Add(this.LabelROAKTH);
			this.Controls.Add(this.LabelRPAKTH);
			this.Controls.Add(this.LabelLpDz);
			this.Controls.Add(this.LabelWprowBO);
			this.Controls.Add(this.LabelDzInw);
			this.Controls.Add(this.LabelDzPrzec);
			this.Controls.Add(this.LabelDz1);
			this.Controls.Add(this.LabelDz2);
			this.Controls.Add(this.LabelDz3);
			this.Controls.Add(this.LabelGranica_WP);
			this.Controls.Add(this.LabelGranica_Mies);
			this.Controls.Add(this.LabelWspPodwSpec);
			this.Controls.Add(this.LabelMaxWspPodw);
			this.Controls.Add(this.LabelMinWspPowd);
			this.Controls.Add(this.LabelAutodoFK);
			this.Controls.Add(this.LabelAutoPrzerz);
			this.Controls.Add(this.LabelData_BO);
			this.Controls.Add(this.LabelData_BZ);
			this.Controls.Add(this.LabelNazwa);
			this.Controls.Add(this.LabelDomSez);
			this.Controls.Add(this.LabelMaxNrInw);
			this.Controls.Add(this.LabelSystem_Wersja);
			this.Controls.Add(this.LabelDSP);
			this.Controls.Add(this.DataPanel);
			this.DataPanel.Controls.Add(this.DataScroll);
			this.Location = new System.Drawing.Point(5, 13);
			this.Size = new System.Drawing.Size(3148, 294);
			this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Browse_ParAmor_NOWYTable_Wheel);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
// Browse_ParAmor_NOWYTable
} // ZenteNor.iBrows_150_211
