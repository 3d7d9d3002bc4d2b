/*
 * Draws a fixed window of 14 row controls under a line of column headings and moves that window
 * over the data rows of the parent task's data source. DataScroll.Value is the selected position,
 * dataScrollPosition is the position shown in the first row, and dataFilter turns a position into
 * a data row index. InitializeTable takes the data source from parentTask and registers fields and
 * search values. It then builds a TableHandler that calls back into Range, Locate,
 * SetupRowsPosition, DataInitialize and InitializeRow. Key, wheel and scroll moves all end in
 * SetupRowsPosition, which shifts the window, marks the selected row and asks the parent to load
 * that record. parentTask must be set before InitializeTable, since most steps return early
 * without it.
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

namespace ZenteNor.iBrows_1_79
{
	/// <summary>
	/// The grid of Browse_Sciezki: 14 rows Browse_SciezkiTableRow over TableSciezki, scrolled over the rows of the task's data source (written as the in-build grids are).
	/// </summary>
	public class Browse_SciezkiTable : System.Windows.Forms.UserControl
	{
		// declarations
		public KMPRuntime.Lang.FieldStack reflect;
		/// <summary>
		/// Holds the field values of the one data row last loaded by DataInitialize; every visible
		/// row reads its editors from this single object in turn.
		/// </summary>
		public RalsaDex.TableSciezki tableSciezki = new RalsaDex.TableSciezki();
		/// <summary>
		/// Starts true so the first InitializeData takes the parent's data source. ResetData sets
		/// it again to force the same on the next refresh.
		/// </summary>
		public bool dbInit = true; // this task should reinitialize model views during next display
		/// <summary>
		/// Data row whose values are currently in tableSciezki, so DataInitialize can skip reloading
		/// when asked for the same row twice.
		/// </summary>
		private int TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
		/// <summary>
		/// Maps a scroll position to a data row index. It is built in InitializeData from the row
		/// count and shared with the TableHandler. It stays null when there is no parent task,
		/// which makes SetupRowsPosition do nothing.
		/// </summary>
		private KMPRuntime.Database.DataFilter dataFilter;
		// Task header attribute
		[KMPRuntime.Attribute.ParentProgram(false, false)]
		public ZenteNor.iBrows_1_79.Browse_Sciezki parentTask; // parent Task
		#region VisualEditorFields
		// WARNING!!!
		// DO NOT MODIFY THE FOLLOWING GENERATED CODE UNLESS YOU ARE VERY SURE YOU KNOW HOW TO USE VISUAL EDITOR
		// IF YOU DO THIS YOU WILL LIKELY DAMAGE YOUR FORM AND LOOSE YOUR WORK 
		private System.Windows.Forms.Panel DataPanel;
		/// <summary>
		/// Its Value is the selected position, and its Maximum bounds the moves made by ChangeRow
		/// and LastRow.
		/// </summary>
		private System.Windows.Forms.VScrollBar DataScroll;
		#endregion VisualEditorFields
		// Rows collection declaration
		private Browse_SciezkiTableRow[] Rows;
		// Rows access
		public Browse_SciezkiTableRow SelectedRow;
		// support for data table controller
		public KMPRuntime.Flow.TableHandler tableHandler;
		/// <summary>
		/// Data index shown in the first visible row; DataScroll.Value minus this gives the
		/// selected row's slot, and it must stay within 0 to Rows.Length - 1.
		/// </summary>
		private int dataScrollPosition;
		/// <summary>
		/// Holds the same reference as the parent task's DataSourcetableSciezki, copied when dbInit
		/// is set. After the parent rebuilds its source, the grid sees the new one only after
		/// ResetData or ViewRefresh.
		/// </summary>
		public KMPRuntime.Database.DataEngine DataSourcetableSciezki;
		/// <summary>
		/// Column headings sit at y 3, above DataPanel, which starts at y 18. Each Rok heading is
		/// 60 wide in a 70-pixel column, and each Sc_A or Opis heading is 100 wide in a 110-pixel
		/// column, so LabelRok_13_Rok sits at x 5 and LabelSc_A14 at x 75.
		/// </summary>
		public KMPRuntime.UI.WideLabel LabelRok_13_Rok;
		public KMPRuntime.UI.WideLabel LabelSc_A14;
		public KMPRuntime.UI.WideLabel LabelOpis_14;
		public KMPRuntime.UI.WideLabel LabelRok_14_Rok;
		public KMPRuntime.UI.WideLabel LabelSc_A15;
		public KMPRuntime.UI.WideLabel LabelOpis_15;
		public KMPRuntime.UI.WideLabel LabelRok_15_Rok;
		public KMPRuntime.UI.WideLabel LabelRok_4_Rok;
		public KMPRuntime.UI.WideLabel LabelSc_A5;
		public KMPRuntime.UI.WideLabel LabelOpis_5;
		public KMPRuntime.UI.WideLabel LabelRok_5_Rok;
		public KMPRuntime.UI.WideLabel LabelSc_A6;
		public KMPRuntime.UI.WideLabel LabelOpis_6;
		public KMPRuntime.UI.WideLabel LabelRok_6_Rok;
		public KMPRuntime.UI.WideLabel LabelSc_A7;
		public KMPRuntime.UI.WideLabel LabelOpis_7;
		public KMPRuntime.UI.WideLabel LabelRok_7_Rok;
		public KMPRuntime.UI.WideLabel LabelSc_A8;
		public KMPRuntime.UI.WideLabel LabelOpis_8;
		public KMPRuntime.UI.WideLabel LabelRok_8_Rok;
		public KMPRuntime.UI.WideLabel LabelSc_A9;
		public KMPRuntime.UI.WideLabel LabelOpis_9;
		public KMPRuntime.UI.WideLabel LabelRok_9_Rok;
		public KMPRuntime.UI.WideLabel LabelSc_A10;
		public KMPRuntime.UI.WideLabel LabelOpis_10;
		public KMPRuntime.UI.WideLabel LabelRok_10_Rok;
		public KMPRuntime.UI.WideLabel LabelSc_A11;
		public KMPRuntime.UI.WideLabel LabelOpis_11;
		public KMPRuntime.UI.WideLabel LabelRok_11_Rok;
		public KMPRuntime.UI.WideLabel LabelSc_A12;
		public KMPRuntime.UI.WideLabel LabelOpis_12;
		public KMPRuntime.UI.WideLabel LabelRok_12_Rok;
		public KMPRuntime.UI.WideLabel LabelSc_A13;
		public KMPRuntime.UI.WideLabel LabelOpis_13;
		/// <summary>
		/// Two-pixel Fixed3D separators at each column's left edge, at x 0, 70, 180, 290 and so on
		/// up to 3150, matching the heading columns.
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


		/// Constructor
		public Browse_SciezkiTable()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				// At design time no rows are built, so the designer never touches the parent task
				// or data source.
				Rows = new Browse_SciezkiTableRow[0];
			}
			else // LicenseManager.UsageMode == LicenseUsageMode.Runtime
			{
				// Layout is held while the 14 rows are added and runs once afterwards, not after
				// each row.
				SuspendLayout();
				// Rows collection creation
				Rows = new Browse_SciezkiTableRow[14];
				for (int i = 0; i < Rows.Length; i++)
				{
					// Each row gets this grid as Table and its slot as RowNumber. The slot is the
					// same index that SetupRowsPosition and InitializeRow use into Rows.
					Rows[i] = new Browse_SciezkiTableRow();
					Rows[i].Table = this;
					Rows[i].RowNumber = i;
					// Rows are 20 pixels apart, so 14 rows fill the 280-pixel height of DataPanel.
					Rows[i].Location = new Point(0, i * 20);
					// Only the first row starts visible; the others appear once InitializeData
					// finds data for them.
					Rows[i].Visible = i == 0;
					DataPanel.Controls.Add(Rows[i]);
				}
				ResumeLayout(false);
				PerformLayout();
			}
		}

		/// <summary>
		/// Has no body here, so the calls from DataInitialize, InitializeTable and TerminateTable
		/// do nothing unless a subclass overrides it.
		/// </summary>
		public virtual void UnregisterUpdateHandlers()
		{}
		// Operations
		private void RegisterFields()
		{
			// Without a parent task nothing is registered and reflect stays null.
			if (parentTask == null)return;
			// The FieldStack is built on the parent task, not on this control. It receives 51
			// fields of tableSciezki: six single fields, plus Sc_A, Rok and Opis for 1 to 15. The
			// identity read by DataInitialize is not registered.
			reflect = new KMPRuntime.Lang.FieldStack(parentTask, false);
			tableSciezki.RegisterNaza_programu(reflect);
			tableSciezki.RegisterNazwa_Logiczna(reflect);
			tableSciezki.RegisterSC_biezacy(reflect);
			tableSciezki.RegisterRok_B(reflect);
			tableSciezki.RegisterSC_nastepny(reflect);
			tableSciezki.RegisterRok_N(reflect);
			tableSciezki.RegisterSc_A1(reflect);
			tableSciezki.RegisterRok_1(reflect);
			tableSciezki.RegisterOpis_1(reflect);
			tableSciezki.RegisterSc_A2(reflect);
			tableSciezki.RegisterRok_2(reflect);
			tableSciezki.RegisterOpis_2(reflect);
			tableSciezki.RegisterSc_A3(reflect);
			tableSciezki.RegisterRok_3(reflect);
			tableSciezki.RegisterOpis_3(reflect);
			tableSciezki.RegisterSc_A4(reflect);
			tableSciezki.RegisterRok_4(reflect);
			tableSciezki.RegisterOpis_4(reflect);
			tableSciezki.RegisterSc_A5(reflect);
			tableSciezki.RegisterRok_5(reflect);
			tableSciezki.RegisterOpis_5(reflect);
			tableSciezki.RegisterSc_A6(reflect);
			tableSciezki.RegisterRok_6(reflect);
			tableSciezki.RegisterOpis_6(reflect);
			tableSciezki.RegisterSc_A7(reflect);
			tableSciezki.RegisterRok_7(reflect);
			tableSciezki.RegisterOpis_7(reflect);
			tableSciezki.RegisterSc_A8(reflect);
			tableSciezki.RegisterRok_8(reflect);
			tableSciezki.RegisterOpis_8(reflect);
			tableSciezki.RegisterSc_A9(reflect);
			tableSciezki.RegisterRok_9(reflect);
			tableSciezki.RegisterOpis_9(reflect);
			tableSciezki.RegisterSc_A10(reflect);
			tableSciezki.RegisterRok_10(reflect);
			tableSciezki.RegisterOpis_10(reflect);
			tableSciezki.RegisterSc_A11(reflect);
			tableSciezki.RegisterRok_11(reflect);
			tableSciezki.RegisterOpis_11(reflect);
			tableSciezki.RegisterSc_A12(reflect);
			tableSciezki.RegisterRok_12(reflect);
			tableSciezki.RegisterOpis_12(reflect);
			tableSciezki.RegisterSc_A13(reflect);
			tableSciezki.RegisterRok_13(reflect);
			tableSciezki.RegisterOpis_13(reflect);
			tableSciezki.RegisterSc_A14(reflect);
			tableSciezki.RegisterRok_14(reflect);
			tableSciezki.RegisterOpis_14(reflect);
			tableSciezki.RegisterSc_A15(reflect);
			tableSciezki.RegisterRok_15(reflect);
			tableSciezki.RegisterOpis_15(reflect);
		}
		/// <summary>
		/// Fills the shared tableSciezki with data row RowNumber and records that row in
		/// TableDataRow. It returns false when there is no data source or no such row, and the
		/// TableHandler receives it as its row-loading callback.
		/// </summary>
		public virtual bool DataInitialize(int RowNumber)
		{
			// Reading the same row again is skipped, which matters because the editors of all rows
			// are filled from the shared tableSciezki.
			if (RowNumber == TableDataRow)return true;
			// Marked as not loaded before reading, so a failed read leaves no stale row number
			// behind.
			TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
			UnregisterUpdateHandlers();
			// In create mode row 0 is a new, unsaved record and gets default values instead of
			// being read from the data source.
			if (!parentTask.executionControl.IsCreateMode || RowNumber != 0)
			{
				// The identity is cleared before any read is tried.
				tableSciezki.ResetIdentity();
				// A missing data source leaves TableDataRow marked as not loaded, so the next call
				// tries again.
				if (DataSourcetableSciezki == null)return false;
				// A row beyond the data returns false, which makes the caller hide that row
				// control.
				if (!DataSourcetableSciezki.HasRow(RowNumber))return false;
				DataRowView row = DataSourcetableSciezki.ReadRow(RowNumber);
				tableSciezki.ReadIdentity(row);
				tableSciezki.ReadNaza_programu(row);
				tableSciezki.ReadNazwa_Logiczna(row);
				tableSciezki.ReadSC_biezacy(row);
				tableSciezki.ReadRok_B(row);
				tableSciezki.ReadSC_nastepny(row);
				tableSciezki.ReadRok_N(row);
				tableSciezki.ReadSc_A1(row);
				tableSciezki.ReadRok_1(row);
				tableSciezki.ReadOpis_1(row);
				tableSciezki.ReadSc_A2(row);
				tableSciezki.ReadRok_2(row);
				tableSciezki.ReadOpis_2(row);
				tableSciezki.ReadSc_A3(row);
				tableSciezki.ReadRok_3(row);
				tableSciezki.ReadOpis_3(row);
				tableSciezki.ReadSc_A4(row);
				tableSciezki.ReadRok_4(row);
				tableSciezki.ReadOpis_4(row);
				tableSciezki.ReadSc_A5(row);
				tableSciezki.ReadRok_5(row);
				tableSciezki.ReadOpis_5(row);
				tableSciezki.ReadSc_A6(row);
				tableSciezki.ReadRok_6(row);
				tableSciezki.ReadOpis_6(row);
				tableSciezki.ReadSc_A7(row);
				tableSciezki.ReadRok_7(row);
				tableSciezki.ReadOpis_7(row);
				tableSciezki.ReadSc_A8(row);
				tableSciezki.ReadRok_8(row);
				tableSciezki.ReadOpis_8(row);
				tableSciezki.ReadSc_A9(row);
				tableSciezki.ReadRok_9(row);
				tableSciezki.ReadOpis_9(row);
				tableSciezki.ReadSc_A10(row);
				tableSciezki.ReadRok_10(row);
				tableSciezki.ReadOpis_10(row);
				tableSciezki.ReadSc_A11(row);
				tableSciezki.ReadRok_11(row);
				tableSciezki.ReadOpis_11(row);
				tableSciezki.ReadSc_A12(row);
				tableSciezki.ReadRok_12(row);
				tableSciezki.ReadOpis_12(row);
				tableSciezki.ReadSc_A13(row);
				tableSciezki.ReadRok_13(row);
				tableSciezki.ReadOpis_13(row);
				tableSciezki.ReadSc_A14(row);
				tableSciezki.ReadRok_14(row);
				tableSciezki.ReadOpis_14(row);
				tableSciezki.ReadSc_A15(row);
				tableSciezki.ReadRok_15(row);
				tableSciezki.ReadOpis_15(row);
			}
			else
			{
				// a new record starts with the default values of a fresh one
				tableSciezki = new RalsaDex.TableSciezki();
			}
			// Reached only after a successful read or a fresh record, so TableDataRow never names
			// a row whose read failed.
			TableDataRow = RowNumber;
			return true;
		}
		// update Icon controls without changing database state
		private void InitializeData()
		{
			// Without a parent there is no data source to take, so dbInit and dataFilter are left
			// as they are.
			if (parentTask == null)return;
			if (dbInit)
			{
				// A reinitialization drops the cached row and rebuilds the model, so the next
				// DataInitialize always reads fresh values.
				TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
				// create new table object
				tableSciezki = new RalsaDex.TableSciezki();
				DataSourcetableSciezki = null;
				// The parent fills this field in InitDatabase, and InitializeForm runs that before
				// the grid's InitializeTable, so the reference is set by the time it is copied
				// here.
				DataSourcetableSciezki = parentTask.DataSourcetableSciezki;
				dbInit = false;
			}
			if (dataFilter == null)
			{
				// The filter is sized from the row count at the time it is built; ResetData clears
				// it so a later refresh rebuilds it with the new count.
				dataFilter = new DataFilter(DataSourcetableSciezki.RowCount());
			}
		}
		/// <summary>
		/// Positions the rows for the current scroll value, then reports whether the filter holds
		/// any entry. InitializeForm closes the browse when this returns false.
		/// </summary>
		public virtual bool FetchData()
		{
			// A failed parent load is passed on as false.
			if (!SetupRowsPosition())return false;
			return (dataFilter.IndexSize() > 0);
		}
		// Check table select constraints
		private bool Range()
		{
			// Accepts every row; the TableHandler receives it as its range check.
			return true;
		}

		// Check if the current row is of interest for the task.
		private bool Locate()
		{
			// Likewise accepts every row, as the handler's locate check.
			return true;
		}
		// Other Event Handlers
		private void Browse_SciezkiTable_Wheel(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The lock stops a second wheel event from moving the row while a previous move is
			// still being processed.
			if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys)return;
			parentTask.executionControl.TableWheelLock = true;
			// A negative Delta, from turning the wheel toward the user, moves one row down, and a
			// positive one moves one row up, whatever the size of the turn. So Delta -120 gives
			// ChangeRow(1).
			ChangeRow((e.Delta < 0 ? 1 : -1));
			parentTask.executionControl.TableWheelLock = false;
		}
		/// <summary>
		/// Runs InitializeData before RegisterFields because a reinitialization replaces
		/// tableSciezki, and the fields must be registered on the object that is then read into.
		/// </summary>
		public virtual bool InitializeTable(bool findRow)
		{
			bool DataOk = true;

			InitializeData();
			RegisterFields();
			// clear Model.EventHandlers
			UnregisterUpdateHandlers();
			RegisterSearchableControls();
			// With no filter, as when there is no parent task, no handler is built and the method
			// returns true.
			if (dataFilter != null)
			{
				// The handler receives this control's callbacks and the current first-row
				// position, and after InitializeView the possibly changed position is copied back.
				tableHandler = new KMPRuntime.Flow.TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableSciezki,
					new KMPRuntime.Flow.TableHandler.BoolDelegate(this.Range), new KMPRuntime.Flow.TableHandler.BoolDelegate(this.Locate),
					new KMPRuntime.Flow.TableHandler.BoolDelegate(this.SetupRowsPosition), new KMPRuntime.Flow.TableHandler.BoolDelegateInt(this.DataInitialize),
					new KMPRuntime.Flow.TableHandler.DelegateIntInt(this.InitializeRow), Rows.Length, dataScrollPosition);
				// The result of InitializeView becomes the return value. InitializeForm passes
				// findRow as true and ViewRefresh passes false.
				DataOk = tableHandler.InitializeView(findRow);
				dataScrollPosition = tableHandler.dataScrollPosition;
			}
			return DataOk;
		}
		public virtual void TerminateTable()
		{
			// clear Model.EventHandlers
			UnregisterUpdateHandlers();
		}
		/// <summary>
		/// Handler callback that refreshes slot row with data row data.
		/// </summary>
		public virtual void InitializeRow(int row, int data)
		{
			Rows[row].InitializeData(data);
		}
		private void DataScroll_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			// InitializeData runs first so a pending ResetData is applied before the new position
			// is shown. A failed parent load closes the browse.
			InitializeData();
			if (!SetupRowsPosition())
			{
				if (parentTask != null)parentTask.Terminate();
			}
		}
		// this is called when some action within the task was initiated which changes the current row 
		public virtual void TaskRecordInitialize(int row)
		{
			// position to the new row
			if (row + dataScrollPosition < dataFilter.IndexSize() && row + dataScrollPosition != DataScroll.Value)
			{
				// row is a slot in the window, so the target position is row plus
				// dataScrollPosition. With the window starting at 7 and row 3, the scroll value
				// becomes 10, provided 10 is below IndexSize and is not already selected.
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
			// Without a filter there is nothing to position, and the call counts as success.
			if (dataFilter == null)return true;
			bool DataSourceOk = true;

			// Kept so the method can tell afterwards whether the window moved, which decides
			// between refreshing one row and refreshing all of them.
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
				dataScrollPosition = DataScroll.Value - Rows.Length;
				dataScrollPosition++;
			}
			// After the two adjustments the value always lies inside the window, so exactly one
			// row is selected and SelectedRow is always set.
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
				if (tableHandler != null)tableHandler.CancelRowFind();
				// RowLoadData saves the record being left before reading the new one. Its false
				// result, for a row not in the source, is what callers turn into Terminate.
				DataSourceOk = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
			}
			// When the window did not move, only the selected row is refreshed, plus any row whose
			// data index is -1 so rows past the end are hidden.
			if (previousDataScrollPosition == dataScrollPosition)
			{
				// The slot index, Value minus dataScrollPosition, is within 0 to 13 because of the
				// adjustments above.
				Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
				for (int i = 0; i < Rows.Length; i++)
				{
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
					Rows[i].InitializeData(dataFilter.Index(i + dataScrollPosition));
				}
			}
			return DataSourceOk;
		}
		private void ChangeRow(int delta)
		{
			// The target row is computed once to test for a change; if it equals the current value
			// nothing is reloaded.
			if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
			{
				// The new value is applied and the rows repositioned. A failed parent load closes
				// the browse.
				DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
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
			ChangeRow(1);
		}
		public virtual void PreviousRow()
		{
			ChangeRow(-1);
		}
		public virtual void NextScreen()
		{
			// A page is the 14 visible rows, so the step equals Rows.Length.
			ChangeRow(Rows.Length);
		}
		public virtual void PreviousScreen()
		{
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
			// The step is minus the current value, so from position 9 it asks for -9, aiming at
			// position 0.
			ChangeRow(-DataScroll.Value);
		}
		// LoadData
		public virtual void LoadData()
		{
		}
		// ResetData
		public virtual void ResetData()
		{
			// LoadData has no body here, so ResetData only drops the filter and sets dbInit. The
			// next InitializeData then takes the parent's data source again and builds a new
			// filter from its row count.
			LoadData();
			dataFilter = null;
			dbInit = true;
		}
		// ViewRefresh
		public virtual bool ViewRefresh()
		{
			// Called from the parent's RowFinalize after an insert, once the parent has rebuilt
			// its data source, so the grid rebuilds from that new source.
			ResetData();
			// Passing false builds a new TableHandler over the new filter.
			InitializeTable(false);
			// Setting the current row to -1 forces SetupRowsPosition to reload the parent record
			// even if the index has not changed.
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			// The same test as FetchData: true only when the rebuilt filter has entries.
			return dataFilter.IndexSize() > 0;
		}
		private void RegisterSearchableControls()
		{
			// Registers one search value per column heading with the parent's ExecutionControl, in
			// heading order: Rok_13 to Rok_15, then Rok_4 to Opis_13. Each Rok value is searched
			// through its Rok_String text.
			if (parentTask == null)return;
			// Cleared first because InitializeTable runs again on every ViewRefresh, and the list
			// would otherwise grow with duplicates.
			parentTask.executionControl.ClearSearchableValues();
			// The lambdas read tableSciezki when called, so searches see whichever row was loaded
			// last, not the values at registration.
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableSciezki.Rok_13.Rok_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableSciezki.Sc_A14));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableSciezki.Opis_14));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableSciezki.Rok_14.Rok_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableSciezki.Sc_A15));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableSciezki.Opis_15));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableSciezki.Rok_15.Rok_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableSciezki.Rok_4.Rok_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableSciezki.Sc_A5));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableSciezki.Opis_5));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableSciezki.Rok_5.Rok_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableSciezki.Sc_A6));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableSciezki.Opis_6));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableSciezki.Rok_6.Rok_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableSciezki.Sc_A7));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableSciezki.Opis_7));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableSciezki.Rok_7.Rok_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableSciezki.Sc_A8));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableSciezki.Opis_8));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableSciezki.Rok_8.Rok_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableSciezki.Sc_A9));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableSciezki.Opis_9));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableSciezki.Rok_9.Rok_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableSciezki.Sc_A10));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableSciezki.Opis_10));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableSciezki.Rok_10.Rok_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableSciezki.Sc_A11));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableSciezki.Opis_11));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableSciezki.Rok_11.Rok_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableSciezki.Sc_A12));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableSciezki.Opis_12));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableSciezki.Rok_12.Rok_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableSciezki.Sc_A13));
			// Opis_13 is the last heading, so the list ends with 34 entries, one for each heading
			// label.
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableSciezki.Opis_13));
		}
		// Handle initialize event to create the task body
		private void InitializeComponent()
		{
			this.LabelRok_13_Rok = new KMPRuntime.UI.WideLabel();
			this.LabelSc_A14 = new KMPRuntime.UI.WideLabel();
			this.LabelOpis_14 = new KMPRuntime.UI.WideLabel();
			this.LabelRok_14_Rok = new KMPRuntime.UI.WideLabel();
			this.LabelSc_A15 = new KMPRuntime.UI.WideLabel();
			this.LabelOpis_15 = new KMPRuntime.UI.WideLabel();
			this.LabelRok_15_Rok = new KMPRuntime.UI.WideLabel();
			this.LabelRok_4_Rok = new KMPRuntime.UI.WideLabel();
			this.LabelSc_A5 = new KMPRuntime.UI.WideLabel();
			this.LabelOpis_5 = new KMPRuntime.UI.WideLabel();
			this.LabelRok_5_Rok = new KMPRuntime.UI.WideLabel();
			this.LabelSc_A6 = new KMPRuntime.UI.WideLabel();
			this.LabelOpis_6 = new KMPRuntime.UI.WideLabel();
			this.LabelRok_6_Rok = new KMPRuntime.UI.WideLabel();
			this.LabelSc_A7 = new KMPRuntime.UI.WideLabel();
			this.LabelOpis_7 = new KMPRuntime.UI.WideLabel();
			this.LabelRok_7_Rok = new KMPRuntime.UI.WideLabel();
			this.LabelSc_A8 = new KMPRuntime.UI.WideLabel();
			this.LabelOpis_8 = new KMPRuntime.UI.WideLabel();
			this.LabelRok_8_Rok = new KMPRuntime.UI.WideLabel();
			this.LabelSc_A9 = new KMPRuntime.UI.WideLabel();
			this.LabelOpis_9 = new KMPRuntime.UI.WideLabel();
			this.LabelRok_9_Rok = new KMPRuntime.UI.WideLabel();
			this.LabelSc_A10 = new KMPRuntime.UI.WideLabel();
			this.LabelOpis_10 = new KMPRuntime.UI.WideLabel();
			this.LabelRok_10_Rok = new KMPRuntime.UI.WideLabel();
			this.LabelSc_A11 = new KMPRuntime.UI.WideLabel();
			this.LabelOpis_11 = new KMPRuntime.UI.WideLabel();
			this.LabelRok_11_Rok = new KMPRuntime.UI.WideLabel();
			this.LabelSc_A12 = new KMPRuntime.UI.WideLabel();
			this.LabelOpis_12 = new KMPRuntime.UI.WideLabel();
			this.LabelRok_12_Rok = new KMPRuntime.UI.WideLabel();
			this.LabelSc_A13 = new KMPRuntime.UI.WideLabel();
			this.LabelOpis_13 = new KMPRuntime.UI.WideLabel();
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
			this.borderLabel2.Location = new System.Drawing.Point(70, 0);
			this.borderLabel2.Size = new System.Drawing.Size(2, 18);
			this.borderLabel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel2);
			this.borderLabel3 = new System.Windows.Forms.Label();
			this.borderLabel3.Name = "borderLabel3";
			this.borderLabel3.AutoSize = false;
			this.borderLabel3.Text = "";
			this.borderLabel3.Location = new System.Drawing.Point(180, 0);
			this.borderLabel3.Size = new System.Drawing.Size(2, 18);
			this.borderLabel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel3);
			this.borderLabel4 = new System.Windows.Forms.Label();
			this.borderLabel4.Name = "borderLabel4";
			this.borderLabel4.AutoSize = false;
			this.borderLabel4.Text = "";
			this.borderLabel4.Location = new System.Drawing.Point(290, 0);
			this.borderLabel4.Size = new System.Drawing.Size(2, 18);
			this.borderLabel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel4);
			this.borderLabel5 = new System.Windows.Forms.Label();
			this.borderLabel5.Name = "borderLabel5";
			this.borderLabel5.AutoSize = false;
			this.borderLabel5.Text = "";
			this.borderLabel5.Location = new System.Drawing.Point(360, 0);
			this.borderLabel5.Size = new System.Drawing.Size(2, 18);
			this.borderLabel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel5);
			this.borderLabel6 = new System.Windows.Forms.Label();
			this.borderLabel6.Name = "borderLabel6";
			this.borderLabel6.AutoSize = false;
			this.borderLabel6.Text = "";
			this.borderLabel6.Location = new System.Drawing.Point(470, 0);
			this.borderLabel6.Size = new System.Drawing.Size(2, 18);
			this.borderLabel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel6);
			this.borderLabel7 = new System.Windows.Forms.Label();
			this.borderLabel7.Name = "borderLabel7";
			this.borderLabel7.AutoSize = false;
			this.borderLabel7.Text = "";
			this.borderLabel7.Location = new System.Drawing.Point(580, 0);
			this.borderLabel7.Size = new System.Drawing.Size(2, 18);
			this.borderLabel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel7);
			this.borderLabel8 = new System.Windows.Forms.Label();
			this.borderLabel8.Name = "borderLabel8";
			this.borderLabel8.AutoSize = false;
			this.borderLabel8.Text = "";
			this.borderLabel8.Location = new System.Drawing.Point(650, 0);
			this.borderLabel8.Size = new System.Drawing.Size(2, 18);
			this.borderLabel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel8);
			this.borderLabel9 = new System.Windows.Forms.Label();
			this.borderLabel9.Name = "borderLabel9";
			this.borderLabel9.AutoSize = false;
			this.borderLabel9.Text = "";
			this.borderLabel9.Location = new System.Drawing.Point(720, 0);
			this.borderLabel9.Size = new System.Drawing.Size(2, 18);
			this.borderLabel9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel9);
			this.borderLabel10 = new System.Windows.Forms.Label();
			this.borderLabel10.Name = "borderLabel10";
			this.borderLabel10.AutoSize = false;
			this.borderLabel10.Text = "";
			this.borderLabel10.Location = new System.Drawing.Point(830, 0);
			this.borderLabel10.Size = new System.Drawing.Size(2, 18);
			this.borderLabel10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel10);
			this.borderLabel11 = new System.Windows.Forms.Label();
			this.borderLabel11.Name = "borderLabel11";
			this.borderLabel11.AutoSize = false;
			this.borderLabel11.Text = "";
			this.borderLabel11.Location = new System.Drawing.Point(940, 0);
			this.borderLabel11.Size = new System.Drawing.Size(2, 18);
			this.borderLabel11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel11);
			this.borderLabel12 = new System.Windows.Forms.Label();
			this.borderLabel12.Name = "borderLabel12";
			this.borderLabel12.AutoSize = false;
			this.borderLabel12.Text = "";
			this.borderLabel12.Location = new System.Drawing.Point(1010, 0);
			this.borderLabel12.Size = new System.Drawing.Size(2, 18);
			this.borderLabel12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel12);
			this.borderLabel13 = new System.Windows.Forms.Label();
			this.borderLabel13.Name = "borderLabel13";
			this.borderLabel13.AutoSize = false;
			this.borderLabel13.Text = "";
			this.borderLabel13.Location = new System.Drawing.Point(1120, 0);
			this.borderLabel13.Size = new System.Drawing.Size(2, 18);
			this.borderLabel13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel13);
			this.borderLabel14 = new System.Windows.Forms.Label();
			this.borderLabel14.Name = "borderLabel14";
			this.borderLabel14.AutoSize = false;
			this.borderLabel14.Text = "";
			this.borderLabel14.Location = new System.Drawing.Point(1230, 0);
			this.borderLabel14.Size = new System.Drawing.Size(2, 18);
			this.borderLabel14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel14);
			this.borderLabel15 = new System.Windows.Forms.Label();
			this.borderLabel15.Name = "borderLabel15";
			this.borderLabel15.AutoSize = false;
			this.borderLabel15.Text = "";
			this.borderLabel15.Location = new System.Drawing.Point(1300, 0);
			this.borderLabel15.Size = new System.Drawing.Size(2, 18);
			this.borderLabel15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel15);
			this.borderLabel16 = new System.Windows.Forms.Label();
			this.borderLabel16.Name = "borderLabel16";
			this.borderLabel16.AutoSize = false;
			this.borderLabel16.Text = "";
			this.borderLabel16.Location = new System.Drawing.Point(1410, 0);
			this.borderLabel16.Size = new System.Drawing.Size(2, 18);
			this.borderLabel16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel16);
			this.borderLabel17 = new System.Windows.Forms.Label();
			this.borderLabel17.Name = "borderLabel17";
			this.borderLabel17.AutoSize = false;
			this.borderLabel17.Text = "";
			this.borderLabel17.Location = new System.Drawing.Point(1520, 0);
			this.borderLabel17.Size = new System.Drawing.Size(2, 18);
			this.borderLabel17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel17);
			this.borderLabel18 = new System.Windows.Forms.Label();
			this.borderLabel18.Name = "borderLabel18";
			this.borderLabel18.AutoSize = false;
			this.borderLabel18.Text = "";
			this.borderLabel18.Location = new System.Drawing.Point(1590, 0);
			this.borderLabel18.Size = new System.Drawing.Size(2, 18);
			this.borderLabel18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel18);
			this.borderLabel19 = new System.Windows.Forms.Label();
			this.borderLabel19.Name = "borderLabel19";
			this.borderLabel19.AutoSize = false;
			this.borderLabel19.Text = "";
			this.borderLabel19.Location = new System.Drawing.Point(1700, 0);
			this.borderLabel19.Size = new System.Drawing.Size(2, 18);
			this.borderLabel19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel19);
			this.borderLabel20 = new System.Windows.Forms.Label();
			this.borderLabel20.Name = "borderLabel20";
			this.borderLabel20.AutoSize = false;
			this.borderLabel20.Text = "";
			this.borderLabel20.Location = new System.Drawing.Point(1810, 0);
			this.borderLabel20.Size = new System.Drawing.Size(2, 18);
			this.borderLabel20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel20);
			this.borderLabel21 = new System.Windows.Forms.Label();
			this.borderLabel21.Name = "borderLabel21";
			this.borderLabel21.AutoSize = false;
			this.borderLabel21.Text = "";
			this.borderLabel21.Location = new System.Drawing.Point(1880, 0);
			this.borderLabel21.Size = new System.Drawing.Size(2, 18);
			this.borderLabel21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel21);
			this.borderLabel22 = new System.Windows.Forms.Label();
			this.borderLabel22.Name = "borderLabel22";
			this.borderLabel22.AutoSize = false;
			this.borderLabel22.Text = "";
			this.borderLabel22.Location = new System.Drawing.Point(1990, 0);
			this.borderLabel22.Size = new System.Drawing.Size(2, 18);
			this.borderLabel22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel22);
			this.borderLabel23 = new System.Windows.Forms.Label();
			this.borderLabel23.Name = "borderLabel23";
			this.borderLabel23.AutoSize = false;
			this.borderLabel23.Text = "";
			this.borderLabel23.Location = new System.Drawing.Point(2100, 0);
			this.borderLabel23.Size = new System.Drawing.Size(2, 18);
			this.borderLabel23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel23);
			this.borderLabel24 = new System.Windows.Forms.Label();
			this.borderLabel24.Name = "borderLabel24";
			this.borderLabel24.AutoSize = false;
			this.borderLabel24.Text = "";
			this.borderLabel24.Location = new System.Drawing.Point(2170, 0);
			this.borderLabel24.Size = new System.Drawing.Size(2, 18);
			this.borderLabel24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel24);
			this.borderLabel25 = new System.Windows.Forms.Label();
			this.borderLabel25.Name = "borderLabel25";
			this.borderLabel25.AutoSize = false;
			this.borderLabel25.Text = "";
			this.borderLabel25.Location = new System.Drawing.Point(2280, 0);
			this.borderLabel25.Size = new System.Drawing.Size(2, 18);
			this.borderLabel25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel25);
			this.borderLabel26 = new System.Windows.Forms.Label();
			this.borderLabel26.Name = "borderLabel26";
			this.borderLabel26.AutoSize = false;
			this.borderLabel26.Text = "";
			this.borderLabel26.Location = new System.Drawing.Point(2390, 0);
			this.borderLabel26.Size = new System.Drawing.Size(2, 18);
			this.borderLabel26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel26);
			this.borderLabel27 = new System.Windows.Forms.Label();
			this.borderLabel27.Name = "borderLabel27";
			this.borderLabel27.AutoSize = false;
			this.borderLabel27.Text = "";
			this.borderLabel27.Location = new System.Drawing.Point(2460, 0);
			this.borderLabel27.Size = new System.Drawing.Size(2, 18);
			this.borderLabel27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel27);
			this.borderLabel28 = new System.Windows.Forms.Label();
			this.borderLabel28.Name = "borderLabel28";
			this.borderLabel28.AutoSize = false;
			this.borderLabel28.Text = "";
			this.borderLabel28.Location = new System.Drawing.Point(2570, 0);
			this.borderLabel28.Size = new System.Drawing.Size(2, 18);
			this.borderLabel28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel28);
			this.borderLabel29 = new System.Windows.Forms.Label();
			this.borderLabel29.Name = "borderLabel29";
			this.borderLabel29.AutoSize = false;
			this.borderLabel29.Text = "";
			this.borderLabel29.Location = new System.Drawing.Point(2680, 0);
			this.borderLabel29.Size = new System.Drawing.Size(2, 18);
			this.borderLabel29.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel29);
			this.borderLabel30 = new System.Windows.Forms.Label();
			this.borderLabel30.Name = "borderLabel30";
			this.borderLabel30.AutoSize = false;
			this.borderLabel30.Text = "";
			this.borderLabel30.Location = new System.Drawing.Point(2750, 0);
			this.borderLabel30.Size = new System.Drawing.Size(2, 18);
			this.borderLabel30.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel30);
			this.borderLabel31 = new System.Windows.Forms.Label();
			this.borderLabel31.Name = "borderLabel31";
			this.borderLabel31.AutoSize = false;
			this.borderLabel31.Text = "";
			this.borderLabel31.Location = new System.Drawing.Point(2860, 0);
			this.borderLabel31.Size = new System.Drawing.Size(2, 18);
			this.borderLabel31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel31);
			this.borderLabel32 = new System.Windows.Forms.Label();
			this.borderLabel32.Name = "borderLabel32";
			this.borderLabel32.AutoSize = false;
			this.borderLabel32.Text = "";
			this.borderLabel32.Location = new System.Drawing.Point(2970, 0);
			this.borderLabel32.Size = new System.Drawing.Size(2, 18);
			this.borderLabel32.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel32);
			this.borderLabel33 = new System.Windows.Forms.Label();
			this.borderLabel33.Name = "borderLabel33";
			this.borderLabel33.AutoSize = false;
			this.borderLabel33.Text = "";
			this.borderLabel33.Location = new System.Drawing.Point(3040, 0);
			this.borderLabel33.Size = new System.Drawing.Size(2, 18);
			this.borderLabel33.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel33);
			this.borderLabel34 = new System.Windows.Forms.Label();
			this.borderLabel34.Name = "borderLabel34";
			this.borderLabel34.AutoSize = false;
			this.borderLabel34.Text = "";
			this.borderLabel34.Location = new System.Drawing.Point(3150, 0);
			this.borderLabel34.Size = new System.Drawing.Size(2, 18);
			this.borderLabel34.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel34);
			// 
			// LabelRok_13_Rok
			// 
			this.LabelRok_13_Rok.AllowBreak = true;
			this.LabelRok_13_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRok_13_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelRok_13_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRok_13_Rok.Location = new System.Drawing.Point(5, 3);
			this.LabelRok_13_Rok.Name = "LabelRok_13_Rok";
			this.LabelRok_13_Rok.Size = new System.Drawing.Size(60, 13);
			this.LabelRok_13_Rok.TabIndex = 0;
			this.LabelRok_13_Rok.TabStop = false;
			this.LabelRok_13_Rok.Text = "Rok_13";
			// 
			// LabelSc_A14
			// 
			this.LabelSc_A14.AllowBreak = true;
			this.LabelSc_A14.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSc_A14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelSc_A14.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSc_A14.Location = new System.Drawing.Point(75, 3);
			this.LabelSc_A14.Name = "LabelSc_A14";
			this.LabelSc_A14.Size = new System.Drawing.Size(100, 13);
			this.LabelSc_A14.TabIndex = 0;
			this.LabelSc_A14.TabStop = false;
			this.LabelSc_A14.Text = "Sc_A14";
			// 
			// LabelOpis_14
			// 
			this.LabelOpis_14.AllowBreak = true;
			this.LabelOpis_14.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelOpis_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelOpis_14.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelOpis_14.Location = new System.Drawing.Point(185, 3);
			this.LabelOpis_14.Name = "LabelOpis_14";
			this.LabelOpis_14.Size = new System.Drawing.Size(100, 13);
			this.LabelOpis_14.TabIndex = 0;
			this.LabelOpis_14.TabStop = false;
			this.LabelOpis_14.Text = "Opis_14";
			// 
			// LabelRok_14_Rok
			// 
			this.LabelRok_14_Rok.AllowBreak = true;
			this.LabelRok_14_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRok_14_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelRok_14_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRok_14_Rok.Location = new System.Drawing.Point(295, 3);
			this.LabelRok_14_Rok.Name = "LabelRok_14_Rok";
			this.LabelRok_14_Rok.Size = new System.Drawing.Size(60, 13);
			this.LabelRok_14_Rok.TabIndex = 0;
			this.LabelRok_14_Rok.TabStop = false;
			this.LabelRok_14_Rok.Text = "Rok_14";
			// 
			// LabelSc_A15
			// 
			this.LabelSc_A15.AllowBreak = true;
			this.LabelSc_A15.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSc_A15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelSc_A15.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSc_A15.Location = new System.Drawing.Point(365, 3);
			this.LabelSc_A15.Name = "LabelSc_A15";
			this.LabelSc_A15.Size = new System.Drawing.Size(100, 13);
			this.LabelSc_A15.TabIndex = 0;
			this.LabelSc_A15.TabStop = false;
			this.LabelSc_A15.Text = "Sc_A15";
			// 
			// LabelOpis_15
			// 
			this.LabelOpis_15.AllowBreak = true;
			this.LabelOpis_15.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelOpis_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelOpis_15.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelOpis_15.Location = new System.Drawing.Point(475, 3);
			this.LabelOpis_15.Name = "LabelOpis_15";
			this.LabelOpis_15.Size = new System.Drawing.Size(100, 13);
			this.LabelOpis_15.TabIndex = 0;
			this.LabelOpis_15.TabStop = false;
			this.LabelOpis_15.Text = "Opis_15";
			// 
			// LabelRok_15_Rok
			// 
			this.LabelRok_15_Rok.AllowBreak = true;
			this.LabelRok_15_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRok_15_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelRok_15_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRok_15_Rok.Location = new System.Drawing.Point(585, 3);
			this.LabelRok_15_Rok.Name = "LabelRok_15_Rok";
			this.LabelRok_15_Rok.Size = new System.Drawing.Size(60, 13);
			this.LabelRok_15_Rok.TabIndex = 0;
			this.LabelRok_15_Rok.TabStop = false;
			this.LabelRok_15_Rok.Text = "Rok_15";
			// 
			// LabelRok_4_Rok
			// 
			this.LabelRok_4_Rok.AllowBreak = true;
			this.LabelRok_4_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRok_4_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelRok_4_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRok_4_Rok.Location = new System.Drawing.Point(655, 3);
			this.LabelRok_4_Rok.Name = "LabelRok_4_Rok";
			this.LabelRok_4_Rok.Size = new System.Drawing.Size(60, 13);
			this.LabelRok_4_Rok.TabIndex = 0;
			this.LabelRok_4_Rok.TabStop = false;
			this.LabelRok_4_Rok.Text = "Rok_4";
			// 
			// LabelSc_A5
			// 
			this.LabelSc_A5.AllowBreak = true;
			this.LabelSc_A5.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSc_A5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelSc_A5.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSc_A5.Location = new System.Drawing.Point(725, 3);
			this.LabelSc_A5.Name = "LabelSc_A5";
			this.LabelSc_A5.Size = new System.Drawing.Size(100, 13);
			this.LabelSc_A5.TabIndex = 0;
			this.LabelSc_A5.TabStop = false;
			this.LabelSc_A5.Text = "Sc_A5";
			// 
			// LabelOpis_5
			// 
			this.LabelOpis_5.AllowBreak = true;
			this.LabelOpis_5.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelOpis_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelOpis_5.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelOpis_5.Location = new System.Drawing.Point(835, 3);
			this.LabelOpis_5.Name = "LabelOpis_5";
			this.LabelOpis_5.Size = new System.Drawing.Size(100, 13);
			this.LabelOpis_5.TabIndex = 0;
			this.LabelOpis_5.TabStop = false;
			this.LabelOpis_5.Text = "Opis_5";
			// 
			// LabelRok_5_Rok
			// 
			this.LabelRok_5_Rok.AllowBreak = true;
			this.LabelRok_5_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRok_5_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelRok_5_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRok_5_Rok.Location = new System.Drawing.Point(945, 3);
			this.LabelRok_5_Rok.Name = "LabelRok_5_Rok";
			this.LabelRok_5_Rok.Size = new System.Drawing.Size(60, 13);
			this.LabelRok_5_Rok.TabIndex = 0;
			this.LabelRok_5_Rok.TabStop = false;
			this.LabelRok_5_Rok.Text = "Rok_5";
			// 
			// LabelSc_A6
			// 
			this.LabelSc_A6.AllowBreak = true;
			this.LabelSc_A6.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSc_A6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelSc_A6.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSc_A6.Location = new System.Drawing.Point(1015, 3);
			this.LabelSc_A6.Name = "LabelSc_A6";
			this.LabelSc_A6.Size = new System.Drawing.Size(100, 13);
			this.LabelSc_A6.TabIndex = 0;
			this.LabelSc_A6.TabStop = false;
			this.LabelSc_A6.Text = "Sc_A6";
			// 
			// LabelOpis_6
			// 
			this.LabelOpis_6.AllowBreak = true;
			this.LabelOpis_6.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelOpis_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelOpis_6.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelOpis_6.Location = new System.Drawing.Point(1125, 3);
			this.LabelOpis_6.Name = "LabelOpis_6";
			this.LabelOpis_6.Size = new System.Drawing.Size(100, 13);
			this.LabelOpis_6.TabIndex = 0;
			this.LabelOpis_6.TabStop = false;
			this.LabelOpis_6.Text = "Opis_6";
			// 
			// LabelRok_6_Rok
			// 
			this.LabelRok_6_Rok.AllowBreak = true;
			this.LabelRok_6_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRok_6_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelRok_6_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRok_6_Rok.Location = new System.Drawing.Point(1235, 3);
			this.LabelRok_6_Rok.Name = "LabelRok_6_Rok";
			this.LabelRok_6_Rok.Size = new System.Drawing.Size(60, 13);
			this.LabelRok_6_Rok.TabIndex = 0;
			this.LabelRok_6_Rok.TabStop = false;
			this.LabelRok_6_Rok.Text = "Rok_6";
			// 
			// LabelSc_A7
			// 
			this.LabelSc_A7.AllowBreak = true;
			this.LabelSc_A7.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSc_A7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelSc_A7.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSc_A7.Location = new System.Drawing.Point(1305, 3);
			this.LabelSc_A7.Name = "LabelSc_A7";
			this.LabelSc_A7.Size = new System.Drawing.Size(100, 13);
			this.LabelSc_A7.TabIndex = 0;
			this.LabelSc_A7.TabStop = false;
			this.LabelSc_A7.Text = "Sc_A7";
			// 
			// LabelOpis_7
			// 
			this.LabelOpis_7.AllowBreak = true;
			this.LabelOpis_7.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelOpis_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelOpis_7.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelOpis_7.Location = new System.Drawing.Point(1415, 3);
			this.LabelOpis_7.Name = "LabelOpis_7";
			this.LabelOpis_7.Size = new System.Drawing.Size(100, 13);
			this.LabelOpis_7.TabIndex = 0;
			this.LabelOpis_7.TabStop = false;
			this.LabelOpis_7.Text = "Opis_7";
			// 
			// LabelRok_7_Rok
			// 
			this.LabelRok_7_Rok.AllowBreak = true;
			this.LabelRok_7_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRok_7_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelRok_7_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRok_7_Rok.Location = new System.Drawing.Point(1525, 3);
			this.LabelRok_7_Rok.Name = "LabelRok_7_Rok";
			this.LabelRok_7_Rok.Size = new System.Drawing.Size(60, 13);
			this.LabelRok_7_Rok.TabIndex = 0;
			this.LabelRok_7_Rok.TabStop = false;
			this.LabelRok_7_Rok.Text = "Rok_7";
			// 
			// LabelSc_A8
			// 
			this.LabelSc_A8.AllowBreak = true;
			this.LabelSc_A8.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSc_A8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelSc_A8.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSc_A8.Location = new System.Drawing.Point(1595, 3);
			this.LabelSc_A8.Name = "LabelSc_A8";
			this.LabelSc_A8.Size = new System.Drawing.Size(100, 13);
			this.LabelSc_A8.TabIndex = 0;
			this.LabelSc_A8.TabStop = false;
			this.LabelSc_A8.Text = "Sc_A8";
			// 
			// LabelOpis_8
			// 
			this.LabelOpis_8.AllowBreak = true;
			this.LabelOpis_8.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelOpis_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelOpis_8.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelOpis_8.Location = new System.Drawing.Point(1705, 3);
			this.LabelOpis_8.Name = "LabelOpis_8";
			this.LabelOpis_8.Size = new System.Drawing.Size(100, 13);
			this.LabelOpis_8.TabIndex = 0;
			this.LabelOpis_8.TabStop = false;
			this.LabelOpis_8.Text = "Opis_8";
			// 
			// LabelRok_8_Rok
			// 
			this.LabelRok_8_Rok.AllowBreak = true;
			this.LabelRok_8_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRok_8_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelRok_8_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRok_8_Rok.Location = new System.Drawing.Point(1815, 3);
			this.LabelRok_8_Rok.Name = "LabelRok_8_Rok";
			this.LabelRok_8_Rok.Size = new System.Drawing.Size(60, 13);
			this.LabelRok_8_Rok.TabIndex = 0;
			this.LabelRok_8_Rok.TabStop = false;
			this.LabelRok_8_Rok.Text = "Rok_8";
			// 
			// LabelSc_A9
			// 
			this.LabelSc_A9.AllowBreak = true;
			this.LabelSc_A9.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSc_A9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelSc_A9.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSc_A9.Location = new System.Drawing.Point(1885, 3);
			this.LabelSc_A9.Name = "LabelSc_A9";
			this.LabelSc_A9.Size = new System.Drawing.Size(100, 13);
			this.LabelSc_A9.TabIndex = 0;
			this.LabelSc_A9.TabStop = false;
			this.LabelSc_A9.Text = "Sc_A9";
			// 
			// LabelOpis_9
			// 
			this.LabelOpis_9.AllowBreak = true;
			this.LabelOpis_9.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelOpis_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelOpis_9.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelOpis_9.Location = new System.Drawing.Point(1995, 3);
			this.LabelOpis_9.Name = "LabelOpis_9";
			this.LabelOpis_9.Size = new System.Drawing.Size(100, 13);
			this.LabelOpis_9.TabIndex = 0;
			this.LabelOpis_9.TabStop = false;
			this.LabelOpis_9.Text = "Opis_9";
			// 
			// LabelRok_9_Rok
			// 
			this.LabelRok_9_Rok.AllowBreak = true;
			this.LabelRok_9_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRok_9_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelRok_9_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRok_9_Rok.Location = new System.Drawing.Point(2105, 3);
			this.LabelRok_9_Rok.Name = "LabelRok_9_Rok";
			this.LabelRok_9_Rok.Size = new System.Drawing.Size(60, 13);
			this.LabelRok_9_Rok.TabIndex = 0;
			this.LabelRok_9_Rok.TabStop = false;
			this.LabelRok_9_Rok.Text = "Rok_9";
			// 
			// LabelSc_A10
			// 
			this.LabelSc_A10.AllowBreak = true;
			this.LabelSc_A10.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSc_A10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelSc_A10.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSc_A10.Location = new System.Drawing.Point(2175, 3);
			this.LabelSc_A10.Name = "LabelSc_A10";
			this.LabelSc_A10.Size = new System.Drawing.Size(100, 13);
			this.LabelSc_A10.TabIndex = 0;
			this.LabelSc_A10.TabStop = false;
			this.LabelSc_A10.Text = "Sc_A10";
			// 
			// LabelOpis_10
			// 
			this.LabelOpis_10.AllowBreak = true;
			this.LabelOpis_10.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelOpis_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelOpis_10.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelOpis_10.Location = new System.Drawing.Point(2285, 3);
			this.LabelOpis_10.Name = "LabelOpis_10";
			this.LabelOpis_10.Size = new System.Drawing.Size(100, 13);
			this.LabelOpis_10.TabIndex = 0;
			this.LabelOpis_10.TabStop = false;
			this.LabelOpis_10.Text = "Opis_10";
			// 
			// LabelRok_10_Rok
			// 
			this.LabelRok_10_Rok.AllowBreak = true;
			this.LabelRok_10_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRok_10_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelRok_10_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRok_10_Rok.Location = new System.Drawing.Point(2395, 3);
			this.LabelRok_10_Rok.Name = "LabelRok_10_Rok";
			this.LabelRok_10_Rok.Size = new System.Drawing.Size(60, 13);
			this.LabelRok_10_Rok.TabIndex = 0;
			this.LabelRok_10_Rok.TabStop = false;
			this.LabelRok_10_Rok.Text = "Rok_10";
			// 
			// LabelSc_A11
			// 
			this.LabelSc_A11.AllowBreak = true;
			this.LabelSc_A11.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSc_A11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelSc_A11.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSc_A11.Location = new System.Drawing.Point(2465, 3);
			this.LabelSc_A11.Name = "LabelSc_A11";
			this.LabelSc_A11.Size = new System.Drawing.Size(100, 13);
			this.LabelSc_A11.TabIndex = 0;
			this.LabelSc_A11.TabStop = false;
			this.LabelSc_A11.Text = "Sc_A11";
			// 
			// LabelOpis_11
			// 
			this.LabelOpis_11.AllowBreak = true;
			this.LabelOpis_11.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelOpis_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelOpis_11.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelOpis_11.Location = new System.Drawing.Point(2575, 3);
			this.LabelOpis_11.Name = "LabelOpis_11";
			this.LabelOpis_11.Size = new System.Drawing.Size(100, 13);
			this.LabelOpis_11.TabIndex = 0;
			this.LabelOpis_11.TabStop = false;
			this.LabelOpis_11.Text = "Opis_11";
			// 
			// LabelRok_11_Rok
			// 
			this.LabelRok_11_Rok.AllowBreak = true;
			this.LabelRok_11_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRok_11_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelRok_11_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRok_11_Rok.Location = new System.Drawing.Point(2685, 3);
			this.LabelRok_11_Rok.Name = "LabelRok_11_Rok";
			this.LabelRok_11_Rok.Size = new System.Drawing.Size(60, 13);
			this.LabelRok_11_Rok.TabIndex = 0;
			this.LabelRok_11_Rok.TabStop = false;
			this.LabelRok_11_Rok.Text = "Rok_11";
			// 
			// LabelSc_A12
			// 
			this.LabelSc_A12.AllowBreak = true;
			this.LabelSc_A12.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSc_A12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelSc_A12.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSc_A12.Location = new System.Drawing.Point(2755, 3);
			this.LabelSc_A12.Name = "LabelSc_A12";
			this.LabelSc_A12.Size = new System.Drawing.Size(100, 13);
			this.LabelSc_A12.TabIndex = 0;
			this.LabelSc_A12.TabStop = false;
			this.LabelSc_A12.Text = "Sc_A12";
			// 
			// LabelOpis_12
			// 
			this.LabelOpis_12.AllowBreak = true;
			this.LabelOpis_12.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelOpis_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelOpis_12.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelOpis_12.Location = new System.Drawing.Point(2865, 3);
			this.LabelOpis_12.Name = "LabelOpis_12";
			this.LabelOpis_12.Size = new System.Drawing.Size(100, 13);
			this.LabelOpis_12.TabIndex = 0;
			this.LabelOpis_12.TabStop = false;
			this.LabelOpis_12.Text = "Opis_12";
			// 
			// LabelRok_12_Rok
			// 
			this.LabelRok_12_Rok.AllowBreak = true;
			this.LabelRok_12_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRok_12_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelRok_12_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRok_12_Rok.Location = new System.Drawing.Point(2975, 3);
			this.LabelRok_12_Rok.Name = "LabelRok_12_Rok";
			this.LabelRok_12_Rok.Size = new System.Drawing.Size(60, 13);
			this.LabelRok_12_Rok.TabIndex = 0;
			this.LabelRok_12_Rok.TabStop = false;
			this.LabelRok_12_Rok.Text = "Rok_12";
			// 
			// LabelSc_A13
			// 
			this.LabelSc_A13.AllowBreak = true;
			this.LabelSc_A13.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSc_A13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelSc_A13.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSc_A13.Location = new System.Drawing.Point(3045, 3);
			this.LabelSc_A13.Name = "LabelSc_A13";
			this.LabelSc_A13.Size = new System.Drawing.Size(100, 13);
			this.LabelSc_A13.TabIndex = 0;
			this.LabelSc_A13.TabStop = false;
			this.LabelSc_A13.Text = "Sc_A13";
			// 
			// LabelOpis_13
			// 
			this.LabelOpis_13.AllowBreak = true;
			this.LabelOpis_13.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelOpis_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelOpis_13.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelOpis_13.Location = new System.Drawing.Point(3155, 3);
			this.LabelOpis_13.Name = "LabelOpis_13";
			this.LabelOpis_13.Size = new System.Drawing.Size(100, 13);
			this.LabelOpis_13.TabIndex = 0;
			this.LabelOpis_13.TabStop = false;
			this.LabelOpis_13.Text = "Opis_13";
			this.DataPanel.Name = "DataPanel";
			this.DataPanel.Location = new System.Drawing.Point(0, 18);
			this.DataPanel.Size = new System.Drawing.Size(3285, 280);
			this.DataScroll.Name = "DataScroll";
			this.DataScroll.Minimum = 0;
			this.DataScroll.Maximum = 1;
			this.DataScroll.Size = new System.Drawing.Size(20, 50);
			this.DataScroll.LargeChange = 1;
			this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
			// 
			// Browse_SciezkiTable
			// 
			this.Controls.Add(this.LabelRok_13_Rok);
			this.Controls.Add(this.LabelSc_A14);
			this.Controls.Add(this.LabelOpis_14);
			this.Controls.Add(this.LabelRok_14_Rok);
			this.Controls.Add(this.LabelSc_A15);
			this.Controls.Add(this.LabelOpis_15);
			this.Controls.Add(this.LabelRok_15_Rok);
			this.Controls.Add(this.LabelRok_4_Rok);
			this.Controls.Add(this.LabelSc_A5);
			this.Controls.Add(this.LabelOpis_5);
			this.Controls.Add(this.LabelRok_5_Rok);
			this.Controls.Add(this.LabelSc_A6);
			this.Controls.Add(this.LabelOpis_6);
			this.Controls.Add(this.LabelRok_6_Rok);
			this.Controls.Add(this.LabelSc_A7);
			this.Controls.Add(this.LabelOpis_7);
			this.Controls.Add(this.LabelRok_7_Rok);
			this.Controls.Add(this.LabelSc_A8);
			this.Controls.Add(this.LabelOpis_8);
			this.Controls.Add(this.LabelRok_8_Rok);
			this.Controls.Add(this.LabelSc_A9);
			this.Controls.Add(this.LabelOpis_9);
			this.Controls.Add(this.LabelRok_9_Rok);
			this.Controls.Add(this.LabelSc_A10);
			this.Controls.Add(this.LabelOpis_10);
			this.Controls.Add(this.LabelRok_10_Rok);
			this.Controls.Add(this.LabelSc_A11);
			this.Controls.Add(this.LabelOpis_11);
			this.Controls.Add(this.LabelRok_11_Rok);
			this.Controls.Add(this.LabelSc_A12);
			this.Controls.Add(this.LabelOpis_12);
			this.Controls.Add(this.LabelRok_12_Rok);
			this.Controls.Add(this.LabelSc_A13);
			this.Controls.Add(this.LabelOpis_13);
			this.Controls.Add(this.DataPanel);
			this.DataPanel.Controls.Add(this.DataScroll);
			this.Location = new System.Drawing.Point(5, 13);
			this.Size = new System.Drawing.Size(3289, 300);
			this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Browse_SciezkiTable_Wheel);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
// Browse_SciezkiTable
} // ZenteNor.iBrows_1_79
