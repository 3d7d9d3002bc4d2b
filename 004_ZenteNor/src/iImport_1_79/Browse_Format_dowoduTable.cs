/*
 * Presents a fixed block of 14 row controls that scrolls over the rows of the parent task's data
 * source, with a header label above each column. InitializeTable prepares things in a set order.
 * InitializeData takes the parent's data source and builds a DataFilter from its row count.
 * RegisterFields and RegisterSearchableControls then bind the shared tableFormat_dowodu model to
 * the parent, and a TableHandler is created with Range, Locate, SetupRowsPosition, DataInitialize
 * and InitializeRow as callbacks. DataScroll.Value is the selected filter position and
 * dataScrollPosition the position shown in the first row. SetupRowsPosition reconciles the two,
 * marks the selected row, asks the parent to load its record and refreshes the row controls.
 * Wheel, scroll bar and navigation statements all move DataScroll.Value and then call
 * SetupRowsPosition, terminating the parent task when it reports failure.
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

namespace ZenteNor.iImport_1_79
{
	/// <summary>
	/// The grid of Browse_Format_dowodu: 14 rows Browse_Format_dowoduTableRow over TableFormat_dowodu, scrolled over the rows of the task's data source (written as the in-build grids are).
	/// </summary>
	public class Browse_Format_dowoduTable : System.Windows.Forms.UserControl
	{
		// declarations
		public KMPRuntime.Lang.FieldStack reflect;
		/// <summary>
		/// Holds the field values of the one data row last loaded by DataInitialize; every visible
		/// row reads its editors from this single object in turn.
		/// </summary>
		public RalsaDex.TableFormat_dowodu tableFormat_dowodu = new RalsaDex.TableFormat_dowodu();
		/// <summary>
		/// Starts true so the first InitializeData copies the parent's data source; ResetData sets
		/// it back to true to force the same again.
		/// </summary>
		public bool dbInit = true; // this task should reinitialize model views during next display
		/// <summary>
		/// Data row whose values are currently in tableFormat_dowodu, so DataInitialize can skip reloading
		/// when asked for the same row twice.
		/// </summary>
		private int TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
		/// <summary>
		/// Stays null until InitializeData builds it; while null, SetupRowsPosition returns true
		/// without touching rows and InitializeTable creates no TableHandler. Index(p) turns a
		/// scroll position into a data row, with -1 past the end.
		/// </summary>
		private KMPRuntime.Database.DataFilter dataFilter;
		// Task header attribute
		[KMPRuntime.Attribute.ParentProgram(false, false)]
		public ZenteNor.iImport_1_79.Browse_Format_dowodu parentTask; // parent Task
		#region VisualEditorFields
		// WARNING!!!
		// DO NOT MODIFY THE FOLLOWING GENERATED CODE UNLESS YOU ARE VERY SURE YOU KNOW HOW TO USE VISUAL EDITOR
		// IF YOU DO THIS YOU WILL LIKELY DAMAGE YOUR FORM AND LOOSE YOUR WORK 
		private System.Windows.Forms.Panel DataPanel;
		/// <summary>
		/// Its Value is the filter position of the selected row, which every navigation method
		/// changes before calling SetupRowsPosition.
		/// </summary>
		private System.Windows.Forms.VScrollBar DataScroll;
		#endregion VisualEditorFields
		// Rows collection declaration
		private Browse_Format_dowoduTableRow[] Rows;
		// Rows access
		public Browse_Format_dowoduTableRow SelectedRow;
		// support for data table controller
		public KMPRuntime.Flow.TableHandler tableHandler;
		/// <summary>
		/// Data index shown in the first visible row; DataScroll.Value minus this gives the
		/// selected row's slot, and it must stay within 0 to Rows.Length - 1.
		/// </summary>
		private int dataScrollPosition;
		/// <summary>
		/// Copied from the parent task only when dbInit is set, so it keeps pointing at the old
		/// source until ResetData requests a reinitialization.
		/// </summary>
		public KMPRuntime.Database.DataEngine DataSourcetableFormat_dowodu;
		/// <summary>
		/// Column header labels sit at y = 3 above DataPanel (which starts at y = 18), spaced 110
		/// pixels apart for the wide columns and 70 for the narrow ones.
		/// </summary>
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_13;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_14;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_15;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_16;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_17;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_18;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_19;
		public KMPRuntime.UI.WideLabel LabelTak_Nie_P_Tak_Nie_P;
		public KMPRuntime.UI.WideLabel LabelTak_Nie_P_1_Tak_Nie_P;
		public KMPRuntime.UI.WideLabel LabelTak_Nie_P_2_Tak_Nie_P;
		public KMPRuntime.UI.WideLabel LabelTak_Nie_P_3_Tak_Nie_P;
		public KMPRuntime.UI.WideLabel LabelTak_Nie_P_4_Tak_Nie_P;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_20_Data;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_21_Data;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_22_Data;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_23_Obroty;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_24_Obroty;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_25_Obroty;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_26_Obroty;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_27_Obroty;
		/// <summary>
		/// Thin sunken labels drawn at each column boundary in the header, from x = 0 to x = 1810,
		/// separating the header labels.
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


		/// Constructor
		public Browse_Format_dowoduTable()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// The empty array makes every loop over Rows do nothing, so methods that iterate rows
			// stay harmless inside the designer.
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				// At design time no rows are built, so the designer never touches the parent task
				// or data source.
				Rows = new Browse_Format_dowoduTableRow[0];
			}
			else // LicenseManager.UsageMode == LicenseUsageMode.Runtime
			{
				// Layout is suspended so adding 14 rows does not trigger a layout pass per row;
				// ResumeLayout(false) and PerformLayout then lay out once.
				SuspendLayout();
				// Rows collection creation
				Rows = new Browse_Format_dowoduTableRow[14];
				for (int i = 0; i < Rows.Length; i++)
				{
					Rows[i] = new Browse_Format_dowoduTableRow();
					Rows[i].Table = this;
					Rows[i].RowNumber = i;
					// Rows are stacked 20 pixels apart, so row 3 sits at y = 60 and the 14 rows
					// fill the 280-pixel height of DataPanel.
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
		/// Empty hook, called before every reload and on TerminateTable, so a subclass can detach
		/// model event handlers at those points.
		/// </summary>
		public virtual void UnregisterUpdateHandlers()
		{}
		// Operations
		private void RegisterFields()
		{
			if (parentTask == null)return;
			// A new FieldStack is built on the parent task on every InitializeTable call, and each
			// Register call below hands it to the shared model.
			reflect = new KMPRuntime.Lang.FieldStack(parentTask, false);
			tableFormat_dowodu.RegisterSymbol(reflect);
			tableFormat_dowodu.RegisterWzor_formatu(reflect);
			tableFormat_dowodu.RegisterCz_1(reflect);
			tableFormat_dowodu.RegisterCz_2(reflect);
			tableFormat_dowodu.RegisterCz_3(reflect);
			tableFormat_dowodu.RegisterCz_4(reflect);
			tableFormat_dowodu.RegisterCz_5(reflect);
			tableFormat_dowodu.RegisterCz_6(reflect);
			tableFormat_dowodu.RegisterCz_7(reflect);
			tableFormat_dowodu.RegisterCz_8(reflect);
			tableFormat_dowodu.RegisterCz_9(reflect);
			tableFormat_dowodu.RegisterCz_10(reflect);
			tableFormat_dowodu.RegisterEmpty_Name(reflect);
			tableFormat_dowodu.RegisterEmpty_Name_1(reflect);
			tableFormat_dowodu.RegisterEmpty_Name_2(reflect);
			tableFormat_dowodu.RegisterEmpty_Name_3(reflect);
			tableFormat_dowodu.RegisterEmpty_Name_4(reflect);
			tableFormat_dowodu.RegisterEmpty_Name_5(reflect);
			tableFormat_dowodu.RegisterEmpty_Name_6(reflect);
			tableFormat_dowodu.RegisterEmpty_Name_7(reflect);
			tableFormat_dowodu.RegisterEmpty_Name_8(reflect);
			tableFormat_dowodu.RegisterEmpty_Name_9(reflect);
			tableFormat_dowodu.RegisterEmpty_Name_10(reflect);
			tableFormat_dowodu.RegisterEmpty_Name_11(reflect);
			tableFormat_dowodu.RegisterEmpty_Name_12(reflect);
			tableFormat_dowodu.RegisterEmpty_Name_13(reflect);
			tableFormat_dowodu.RegisterEmpty_Name_14(reflect);
			tableFormat_dowodu.RegisterEmpty_Name_15(reflect);
			tableFormat_dowodu.RegisterEmpty_Name_16(reflect);
			tableFormat_dowodu.RegisterEmpty_Name_17(reflect);
			tableFormat_dowodu.RegisterEmpty_Name_18(reflect);
			tableFormat_dowodu.RegisterEmpty_Name_19(reflect);
			tableFormat_dowodu.RegisterTak_Nie_P(reflect);
			tableFormat_dowodu.RegisterTak_Nie_P_1(reflect);
			tableFormat_dowodu.RegisterTak_Nie_P_2(reflect);
			tableFormat_dowodu.RegisterTak_Nie_P_3(reflect);
			tableFormat_dowodu.RegisterTak_Nie_P_4(reflect);
			tableFormat_dowodu.RegisterEmpty_Name_20(reflect);
			tableFormat_dowodu.RegisterEmpty_Name_21(reflect);
			tableFormat_dowodu.RegisterEmpty_Name_22(reflect);
			tableFormat_dowodu.RegisterEmpty_Name_23(reflect);
			tableFormat_dowodu.RegisterEmpty_Name_24(reflect);
			tableFormat_dowodu.RegisterEmpty_Name_25(reflect);
			tableFormat_dowodu.RegisterEmpty_Name_26(reflect);
			tableFormat_dowodu.RegisterEmpty_Name_27(reflect);
		}
		/// <summary>
		/// Given to the TableHandler as its load callback; returns true when tableFormat_dowodu now
		/// holds the requested data row, false when there is no source or no such row.
		/// </summary>
		public virtual bool DataInitialize(int RowNumber)
		{
			// Reading the same row again is skipped, which matters because the editors of all rows
			// are filled from the shared tableFormat_dowodu.
			if (RowNumber == TableDataRow)return true;
			// Marked as not loaded before reading, so a failed read leaves no stale row number
			// behind.
			TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
			// Handlers are detached before the shared model is overwritten, so none reacts to the
			// values of the row being loaded.
			UnregisterUpdateHandlers();
			// In create mode row 0 is a new, unsaved record and gets default values instead of
			// being read from the data source.
			if (!parentTask.executionControl.IsCreateMode || RowNumber != 0)
			{
				// The identity is cleared first so that, if the read stops early, the model
				// carries no identity of the previously loaded row.
				tableFormat_dowodu.ResetIdentity();
				// Returning here leaves TableDataRow as not loaded, so the next call tries the
				// read again.
				if (DataSourcetableFormat_dowodu == null)return false;
				// A row beyond the data returns false, which makes the caller hide that row
				// control.
				if (!DataSourcetableFormat_dowodu.HasRow(RowNumber))return false;
				DataRowView row = DataSourcetableFormat_dowodu.ReadRow(RowNumber);
				// All fields are read from the same DataRowView into the one shared model,
				// replacing the values of whichever row was loaded before.
				tableFormat_dowodu.ReadIdentity(row);
				tableFormat_dowodu.ReadSymbol(row);
				tableFormat_dowodu.ReadWzor_formatu(row);
				tableFormat_dowodu.ReadCz_1(row);
				tableFormat_dowodu.ReadCz_2(row);
				tableFormat_dowodu.ReadCz_3(row);
				tableFormat_dowodu.ReadCz_4(row);
				tableFormat_dowodu.ReadCz_5(row);
				tableFormat_dowodu.ReadCz_6(row);
				tableFormat_dowodu.ReadCz_7(row);
				tableFormat_dowodu.ReadCz_8(row);
				tableFormat_dowodu.ReadCz_9(row);
				tableFormat_dowodu.ReadCz_10(row);
				tableFormat_dowodu.ReadEmpty_Name(row);
				tableFormat_dowodu.ReadEmpty_Name_1(row);
				tableFormat_dowodu.ReadEmpty_Name_2(row);
				tableFormat_dowodu.ReadEmpty_Name_3(row);
				tableFormat_dowodu.ReadEmpty_Name_4(row);
				tableFormat_dowodu.ReadEmpty_Name_5(row);
				tableFormat_dowodu.ReadEmpty_Name_6(row);
				tableFormat_dowodu.ReadEmpty_Name_7(row);
				tableFormat_dowodu.ReadEmpty_Name_8(row);
				tableFormat_dowodu.ReadEmpty_Name_9(row);
				tableFormat_dowodu.ReadEmpty_Name_10(row);
				tableFormat_dowodu.ReadEmpty_Name_11(row);
				tableFormat_dowodu.ReadEmpty_Name_12(row);
				tableFormat_dowodu.ReadEmpty_Name_13(row);
				tableFormat_dowodu.ReadEmpty_Name_14(row);
				tableFormat_dowodu.ReadEmpty_Name_15(row);
				tableFormat_dowodu.ReadEmpty_Name_16(row);
				tableFormat_dowodu.ReadEmpty_Name_17(row);
				tableFormat_dowodu.ReadEmpty_Name_18(row);
				tableFormat_dowodu.ReadEmpty_Name_19(row);
				tableFormat_dowodu.ReadTak_Nie_P(row);
				tableFormat_dowodu.ReadTak_Nie_P_1(row);
				tableFormat_dowodu.ReadTak_Nie_P_2(row);
				tableFormat_dowodu.ReadTak_Nie_P_3(row);
				tableFormat_dowodu.ReadTak_Nie_P_4(row);
				tableFormat_dowodu.ReadEmpty_Name_20(row);
				tableFormat_dowodu.ReadEmpty_Name_21(row);
				tableFormat_dowodu.ReadEmpty_Name_22(row);
				tableFormat_dowodu.ReadEmpty_Name_23(row);
				tableFormat_dowodu.ReadEmpty_Name_24(row);
				tableFormat_dowodu.ReadEmpty_Name_25(row);
				tableFormat_dowodu.ReadEmpty_Name_26(row);
				tableFormat_dowodu.ReadEmpty_Name_27(row);
			}
			else
			{
				// a new record starts with the default values of a fresh one
				tableFormat_dowodu = new RalsaDex.TableFormat_dowodu();
			}
			// The row number is recorded only after a successful load, so only a completed read
			// enables the early return at the top.
			TableDataRow = RowNumber;
			return true;
		}
		// update Icon controls without changing database state
		private void InitializeData()
		{
			// Without a parent task nothing is set up and dataFilter stays null, which turns
			// SetupRowsPosition into a no-op.
			if (parentTask == null)return;
			if (dbInit)
			{
				// A reinitialization drops the cached row and rebuilds the model, so the next
				// DataInitialize always reads fresh values.
				TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
				// create new table object
				tableFormat_dowodu = new RalsaDex.TableFormat_dowodu();
				DataSourcetableFormat_dowodu = null;
				DataSourcetableFormat_dowodu = parentTask.DataSourcetableFormat_dowodu;
				// Cleared so later calls, such as from DataScroll_Scroll, keep the current model
				// and data source instead of rebuilding them.
				dbInit = false;
			}
			if (dataFilter == null)
			{
				// The filter is sized from the row count at the time it is built; ResetData clears
				// it so a later refresh rebuilds it with the new count.
				dataFilter = new DataFilter(DataSourcetableFormat_dowodu.RowCount());
			}
		}
		/// <summary>
		/// Refreshes the visible rows and reports whether the filter holds any rows at all; false
		/// from SetupRowsPosition is passed on first.
		/// </summary>
		public virtual bool FetchData()
		{
			if (!SetupRowsPosition())return false;
			// An IndexSize of 0 means the data source had no rows when the filter was built, so
			// the fetch counts as empty.
			return (dataFilter.IndexSize() > 0);
		}
		// Check table select constraints
		private bool Range()
		{
			// Always true, so the TableHandler applies no range restriction to the rows.
			return true;
		}

		// Check if the current row is of interest for the task.
		private bool Locate()
		{
			// Always true, so every row the TableHandler examines counts as located.
			return true;
		}
		// Other Event Handlers
		private void Browse_Format_dowoduTable_Wheel(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The lock stops a second wheel event from moving the row while a previous move is
			// still being processed.
			if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys)return;
			parentTask.executionControl.TableWheelLock = true;
			// A negative Delta, such as -120 from turning the wheel toward the user, moves down
			// one row; a positive one moves up one row.
			ChangeRow((e.Delta < 0 ? 1 : -1));
			// The lock is released after the move so the next wheel event is handled.
			parentTask.executionControl.TableWheelLock = false;
		}
		public virtual bool InitializeTable(bool findRow)
		{
			// Stays true when no filter exists, so a table without a parent task still reports
			// success.
			bool DataOk = true;

			// Must run before RegisterFields, because a reinitialization replaces
			// tableFormat_dowodu and fields registered on the old object would be lost.
			InitializeData();
			RegisterFields();
			// clear Model.EventHandlers
			UnregisterUpdateHandlers();
			// Registered after the model is rebuilt so the search lambdas read the current
			// tableFormat_dowodu field.
			RegisterSearchableControls();
			if (dataFilter != null)
			{
				// The handler receives this control's callbacks and the current first-row
				// position, and after InitializeView the possibly changed position is copied back.
				tableHandler = new KMPRuntime.Flow.TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableFormat_dowodu,
					new KMPRuntime.Flow.TableHandler.BoolDelegate(this.Range), new KMPRuntime.Flow.TableHandler.BoolDelegate(this.Locate),
					new KMPRuntime.Flow.TableHandler.BoolDelegate(this.SetupRowsPosition), new KMPRuntime.Flow.TableHandler.BoolDelegateInt(this.DataInitialize),
					new KMPRuntime.Flow.TableHandler.DelegateIntInt(this.InitializeRow), Rows.Length, dataScrollPosition);
				// findRow is passed through to the handler, which decides whether to search for a
				// particular row while building the view.
				DataOk = tableHandler.InitializeView(findRow);
				// The handler may have scrolled while building the view; copying back keeps
				// SetupRowsPosition working from the same first-row position.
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
		/// Callback for the TableHandler: row is the slot 0 to 13 and data the data row index
		/// passed on to that row control.
		/// </summary>
		public virtual void InitializeRow(int row, int data)
		{
			Rows[row].InitializeData(data);
		}
		private void DataScroll_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			// Applies any pending reinitialization before the rows are repositioned for the new
			// scroll value.
			InitializeData();
			if (!SetupRowsPosition())
			{
				// A failed record load in the parent ends the parent task.
				if (parentTask != null)parentTask.Terminate();
			}
		}
		// this is called when some action within the task was initiated which changes the current row 
		public virtual void TaskRecordInitialize(int row)
		{
			// position to the new row
			if (row + dataScrollPosition < dataFilter.IndexSize() && row + dataScrollPosition != DataScroll.Value)
			{
				// row is a slot on screen, so with dataScrollPosition 10 and row 3 the scroll
				// value becomes 13, provided 13 is below IndexSize and differs from the current
				// value.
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

			// Kept to decide below whether only the selected row or every row needs refreshing.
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
			for (int i = 0; i < Rows.Length; i++)
			{
				// Exactly one slot matches: with Value 20 and dataScrollPosition 7, slot 13 is
				// selected and the other 13 are deselected.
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
				// DataSourceOk becomes the result of the parent's load, and callers that get false
				// terminate the parent task.
				DataSourceOk = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
			}
			// When the window did not move, only the selected row is refreshed, plus any row whose
			// data index is -1 so rows past the end are hidden.
			if (previousDataScrollPosition == dataScrollPosition)
			{
				// After the adjustments above, Value minus dataScrollPosition is a slot between 0
				// and 13, so this indexes a real row control.
				Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
				for (int i = 0; i < Rows.Length; i++)
				{
					// An index of -1 marks a slot past the end of the filtered data.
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
					// Each slot i shows filter position i + dataScrollPosition; positions past the
					// end map to -1.
					Rows[i].InitializeData(dataFilter.Index(i + dataScrollPosition));
				}
			}
			return DataSourceOk;
		}
		/// <summary>
		/// Single path for every navigation: the target comes from Common.TableRowChange with the
		/// current value, the delta and DataScroll.Maximum.
		/// </summary>
		private void ChangeRow(int delta)
		{
			// The target row is computed once to test for a change; if it equals the current value
			// nothing is reloaded.
			if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
			{
				DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
				if (!SetupRowsPosition())
				{
					// As in the scroll handler, a failed record load ends the parent task.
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
			// Moves by the number of rows on screen, 14 here, so a page jumps one full window.
			ChangeRow(Rows.Length);
		}
		public virtual void PreviousScreen()
		{
			ChangeRow(-Rows.Length);
		}
		/// <summary>
		/// With Maximum 30 and Value 12 the delta is 18, which targets position 30.
		/// </summary>
		public virtual void LastRow()
		{
			// The delta is the distance to the maximum, so ChangeRow lands exactly on the last
			// row.
			ChangeRow(DataScroll.Maximum - DataScroll.Value);
		}
		public virtual void FirstRow()
		{
			// The delta is the negative of the current value, so with Value 9 the delta is -9 and
			// the target is position 0.
			ChangeRow(-DataScroll.Value);
		}
		// LoadData
		public virtual void LoadData()
		{
		}
		// ResetData
		public virtual void ResetData()
		{
			// LoadData is an empty hook here, called before the filter is dropped.
			LoadData();
			// Dropping the filter and setting dbInit make the next InitializeData rebuild the
			// model, take the data source again and size a new filter from the current row count.
			dataFilter = null;
			dbInit = true;
		}
		// ViewRefresh
		public virtual bool ViewRefresh()
		{
			// Runs in this order so InitializeTable rebuilds everything ResetData discarded before
			// rows are repositioned.
			ResetData();
			InitializeTable(false);
			// Setting the current row to -1 forces SetupRowsPosition to reload the parent record
			// even if the index has not changed.
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			// True when the refreshed filter holds at least one row.
			return dataFilter.IndexSize() > 0;
		}
		private void RegisterSearchableControls()
		{
			if (parentTask == null)return;
			// Cleared first so repeated InitializeTable calls do not register the same values
			// twice.
			parentTask.executionControl.ClearSearchableValues();
			// The lambdas read tableFormat_dowodu when called, so searches see whichever row was loaded
			// last, not the values at registration.
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFormat_dowodu.Empty_Name_13));
			// Values are registered in the same left-to-right order as the header columns; the
			// Tak_Nie_P, Data and Obroty fields are searched through their string forms.
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFormat_dowodu.Empty_Name_14));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFormat_dowodu.Empty_Name_15));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFormat_dowodu.Empty_Name_16));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFormat_dowodu.Empty_Name_17));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFormat_dowodu.Empty_Name_18));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFormat_dowodu.Empty_Name_19));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFormat_dowodu.Tak_Nie_P.Tak_Nie_P_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFormat_dowodu.Tak_Nie_P_1.Tak_Nie_P_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFormat_dowodu.Tak_Nie_P_2.Tak_Nie_P_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFormat_dowodu.Tak_Nie_P_3.Tak_Nie_P_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFormat_dowodu.Tak_Nie_P_4.Tak_Nie_P_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFormat_dowodu.Empty_Name_20.Data_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFormat_dowodu.Empty_Name_21.Data_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFormat_dowodu.Empty_Name_22.Data_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFormat_dowodu.Empty_Name_23.Obroty_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFormat_dowodu.Empty_Name_24.Obroty_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFormat_dowodu.Empty_Name_25.Obroty_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFormat_dowodu.Empty_Name_26.Obroty_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableFormat_dowodu.Empty_Name_27.Obroty_String));
		}
		// Handle initialize event to create the task body
		private void InitializeComponent()
		{
			this.LabelEmpty_Name_13 = new KMPRuntime.UI.WideLabel();
			this.LabelEmpty_Name_14 = new KMPRuntime.UI.WideLabel();
			this.LabelEmpty_Name_15 = new KMPRuntime.UI.WideLabel();
			this.LabelEmpty_Name_16 = new KMPRuntime.UI.WideLabel();
			this.LabelEmpty_Name_17 = new KMPRuntime.UI.WideLabel();
			this.LabelEmpty_Name_18 = new KMPRuntime.UI.WideLabel();
			this.LabelEmpty_Name_19 = new KMPRuntime.UI.WideLabel();
			this.LabelTak_Nie_P_Tak_Nie_P = new KMPRuntime.UI.WideLabel();
			this.LabelTak_Nie_P_1_Tak_Nie_P = new KMPRuntime.UI.WideLabel();
			this.LabelTak_Nie_P_2_Tak_Nie_P = new KMPRuntime.UI.WideLabel();
			this.LabelTak_Nie_P_3_Tak_Nie_P = new KMPRuntime.UI.WideLabel();
			this.LabelTak_Nie_P_4_Tak_Nie_P = new KMPRuntime.UI.WideLabel();
			this.LabelEmpty_Name_20_Data = new KMPRuntime.UI.WideLabel();
			this.LabelEmpty_Name_21_Data = new KMPRuntime.UI.WideLabel();
			this.LabelEmpty_Name_22_Data = new KMPRuntime.UI.WideLabel();
			this.LabelEmpty_Name_23_Obroty = new KMPRuntime.UI.WideLabel();
			this.LabelEmpty_Name_24_Obroty = new KMPRuntime.UI.WideLabel();
			this.LabelEmpty_Name_25_Obroty = new KMPRuntime.UI.WideLabel();
			this.LabelEmpty_Name_26_Obroty = new KMPRuntime.UI.WideLabel();
			this.LabelEmpty_Name_27_Obroty = new KMPRuntime.UI.WideLabel();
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
			this.borderLabel2.Location = new System.Drawing.Point(110, 0);
			this.borderLabel2.Size = new System.Drawing.Size(2, 18);
			this.borderLabel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel2);
			this.borderLabel3 = new System.Windows.Forms.Label();
			this.borderLabel3.Name = "borderLabel3";
			this.borderLabel3.AutoSize = false;
			this.borderLabel3.Text = "";
			this.borderLabel3.Location = new System.Drawing.Point(220, 0);
			this.borderLabel3.Size = new System.Drawing.Size(2, 18);
			this.borderLabel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel3);
			this.borderLabel4 = new System.Windows.Forms.Label();
			this.borderLabel4.Name = "borderLabel4";
			this.borderLabel4.AutoSize = false;
			this.borderLabel4.Text = "";
			this.borderLabel4.Location = new System.Drawing.Point(330, 0);
			this.borderLabel4.Size = new System.Drawing.Size(2, 18);
			this.borderLabel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel4);
			this.borderLabel5 = new System.Windows.Forms.Label();
			this.borderLabel5.Name = "borderLabel5";
			this.borderLabel5.AutoSize = false;
			this.borderLabel5.Text = "";
			this.borderLabel5.Location = new System.Drawing.Point(440, 0);
			this.borderLabel5.Size = new System.Drawing.Size(2, 18);
			this.borderLabel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel5);
			this.borderLabel6 = new System.Windows.Forms.Label();
			this.borderLabel6.Name = "borderLabel6";
			this.borderLabel6.AutoSize = false;
			this.borderLabel6.Text = "";
			this.borderLabel6.Location = new System.Drawing.Point(550, 0);
			this.borderLabel6.Size = new System.Drawing.Size(2, 18);
			this.borderLabel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel6);
			this.borderLabel7 = new System.Windows.Forms.Label();
			this.borderLabel7.Name = "borderLabel7";
			this.borderLabel7.AutoSize = false;
			this.borderLabel7.Text = "";
			this.borderLabel7.Location = new System.Drawing.Point(660, 0);
			this.borderLabel7.Size = new System.Drawing.Size(2, 18);
			this.borderLabel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel7);
			this.borderLabel8 = new System.Windows.Forms.Label();
			this.borderLabel8.Name = "borderLabel8";
			this.borderLabel8.AutoSize = false;
			this.borderLabel8.Text = "";
			this.borderLabel8.Location = new System.Drawing.Point(770, 0);
			this.borderLabel8.Size = new System.Drawing.Size(2, 18);
			this.borderLabel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel8);
			this.borderLabel9 = new System.Windows.Forms.Label();
			this.borderLabel9.Name = "borderLabel9";
			this.borderLabel9.AutoSize = false;
			this.borderLabel9.Text = "";
			this.borderLabel9.Location = new System.Drawing.Point(880, 0);
			this.borderLabel9.Size = new System.Drawing.Size(2, 18);
			this.borderLabel9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel9);
			this.borderLabel10 = new System.Windows.Forms.Label();
			this.borderLabel10.Name = "borderLabel10";
			this.borderLabel10.AutoSize = false;
			this.borderLabel10.Text = "";
			this.borderLabel10.Location = new System.Drawing.Point(990, 0);
			this.borderLabel10.Size = new System.Drawing.Size(2, 18);
			this.borderLabel10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel10);
			this.borderLabel11 = new System.Windows.Forms.Label();
			this.borderLabel11.Name = "borderLabel11";
			this.borderLabel11.AutoSize = false;
			this.borderLabel11.Text = "";
			this.borderLabel11.Location = new System.Drawing.Point(1100, 0);
			this.borderLabel11.Size = new System.Drawing.Size(2, 18);
			this.borderLabel11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel11);
			this.borderLabel12 = new System.Windows.Forms.Label();
			this.borderLabel12.Name = "borderLabel12";
			this.borderLabel12.AutoSize = false;
			this.borderLabel12.Text = "";
			this.borderLabel12.Location = new System.Drawing.Point(1210, 0);
			this.borderLabel12.Size = new System.Drawing.Size(2, 18);
			this.borderLabel12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel12);
			this.borderLabel13 = new System.Windows.Forms.Label();
			this.borderLabel13.Name = "borderLabel13";
			this.borderLabel13.AutoSize = false;
			this.borderLabel13.Text = "";
			this.borderLabel13.Location = new System.Drawing.Point(1320, 0);
			this.borderLabel13.Size = new System.Drawing.Size(2, 18);
			this.borderLabel13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel13);
			this.borderLabel14 = new System.Windows.Forms.Label();
			this.borderLabel14.Name = "borderLabel14";
			this.borderLabel14.AutoSize = false;
			this.borderLabel14.Text = "";
			this.borderLabel14.Location = new System.Drawing.Point(1390, 0);
			this.borderLabel14.Size = new System.Drawing.Size(2, 18);
			this.borderLabel14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel14);
			this.borderLabel15 = new System.Windows.Forms.Label();
			this.borderLabel15.Name = "borderLabel15";
			this.borderLabel15.AutoSize = false;
			this.borderLabel15.Text = "";
			this.borderLabel15.Location = new System.Drawing.Point(1460, 0);
			this.borderLabel15.Size = new System.Drawing.Size(2, 18);
			this.borderLabel15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel15);
			this.borderLabel16 = new System.Windows.Forms.Label();
			this.borderLabel16.Name = "borderLabel16";
			this.borderLabel16.AutoSize = false;
			this.borderLabel16.Text = "";
			this.borderLabel16.Location = new System.Drawing.Point(1530, 0);
			this.borderLabel16.Size = new System.Drawing.Size(2, 18);
			this.borderLabel16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel16);
			this.borderLabel17 = new System.Windows.Forms.Label();
			this.borderLabel17.Name = "borderLabel17";
			this.borderLabel17.AutoSize = false;
			this.borderLabel17.Text = "";
			this.borderLabel17.Location = new System.Drawing.Point(1600, 0);
			this.borderLabel17.Size = new System.Drawing.Size(2, 18);
			this.borderLabel17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel17);
			this.borderLabel18 = new System.Windows.Forms.Label();
			this.borderLabel18.Name = "borderLabel18";
			this.borderLabel18.AutoSize = false;
			this.borderLabel18.Text = "";
			this.borderLabel18.Location = new System.Drawing.Point(1670, 0);
			this.borderLabel18.Size = new System.Drawing.Size(2, 18);
			this.borderLabel18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel18);
			this.borderLabel19 = new System.Windows.Forms.Label();
			this.borderLabel19.Name = "borderLabel19";
			this.borderLabel19.AutoSize = false;
			this.borderLabel19.Text = "";
			this.borderLabel19.Location = new System.Drawing.Point(1740, 0);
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
			// 
			// LabelEmpty_Name_13
			// 
			this.LabelEmpty_Name_13.AllowBreak = true;
			this.LabelEmpty_Name_13.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelEmpty_Name_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelEmpty_Name_13.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelEmpty_Name_13.Location = new System.Drawing.Point(5, 3);
			this.LabelEmpty_Name_13.Name = "LabelEmpty_Name_13";
			this.LabelEmpty_Name_13.Size = new System.Drawing.Size(100, 13);
			this.LabelEmpty_Name_13.TabIndex = 0;
			this.LabelEmpty_Name_13.TabStop = false;
			this.LabelEmpty_Name_13.Text = "Empty_Name_13";
			// 
			// LabelEmpty_Name_14
			// 
			this.LabelEmpty_Name_14.AllowBreak = true;
			this.LabelEmpty_Name_14.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelEmpty_Name_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelEmpty_Name_14.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelEmpty_Name_14.Location = new System.Drawing.Point(115, 3);
			this.LabelEmpty_Name_14.Name = "LabelEmpty_Name_14";
			this.LabelEmpty_Name_14.Size = new System.Drawing.Size(100, 13);
			this.LabelEmpty_Name_14.TabIndex = 0;
			this.LabelEmpty_Name_14.TabStop = false;
			this.LabelEmpty_Name_14.Text = "Empty_Name_14";
			// 
			// LabelEmpty_Name_15
			// 
			this.LabelEmpty_Name_15.AllowBreak = true;
			this.LabelEmpty_Name_15.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelEmpty_Name_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelEmpty_Name_15.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelEmpty_Name_15.Location = new System.Drawing.Point(225, 3);
			this.LabelEmpty_Name_15.Name = "LabelEmpty_Name_15";
			this.LabelEmpty_Name_15.Size = new System.Drawing.Size(100, 13);
			this.LabelEmpty_Name_15.TabIndex = 0;
			this.LabelEmpty_Name_15.TabStop = false;
			this.LabelEmpty_Name_15.Text = "Empty_Name_15";
			// 
			// LabelEmpty_Name_16
			// 
			this.LabelEmpty_Name_16.AllowBreak = true;
			this.LabelEmpty_Name_16.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelEmpty_Name_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelEmpty_Name_16.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelEmpty_Name_16.Location = new System.Drawing.Point(335, 3);
			this.LabelEmpty_Name_16.Name = "LabelEmpty_Name_16";
			this.LabelEmpty_Name_16.Size = new System.Drawing.Size(100, 13);
			this.LabelEmpty_Name_16.TabIndex = 0;
			this.LabelEmpty_Name_16.TabStop = false;
			this.LabelEmpty_Name_16.Text = "Empty_Name_16";
			// 
			// LabelEmpty_Name_17
			// 
			this.LabelEmpty_Name_17.AllowBreak = true;
			this.LabelEmpty_Name_17.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelEmpty_Name_17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelEmpty_Name_17.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelEmpty_Name_17.Location = new System.Drawing.Point(445, 3);
			this.LabelEmpty_Name_17.Name = "LabelEmpty_Name_17";
			this.LabelEmpty_Name_17.Size = new System.Drawing.Size(100, 13);
			this.LabelEmpty_Name_17.TabIndex = 0;
			this.LabelEmpty_Name_17.TabStop = false;
			this.LabelEmpty_Name_17.Text = "Empty_Name_17";
			// 
			// LabelEmpty_Name_18
			// 
			this.LabelEmpty_Name_18.AllowBreak = true;
			this.LabelEmpty_Name_18.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelEmpty_Name_18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelEmpty_Name_18.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelEmpty_Name_18.Location = new System.Drawing.Point(555, 3);
			this.LabelEmpty_Name_18.Name = "LabelEmpty_Name_18";
			this.LabelEmpty_Name_18.Size = new System.Drawing.Size(100, 13);
			this.LabelEmpty_Name_18.TabIndex = 0;
			this.LabelEmpty_Name_18.TabStop = false;
			this.LabelEmpty_Name_18.Text = "Empty_Name_18";
			// 
			// LabelEmpty_Name_19
			// 
			this.LabelEmpty_Name_19.AllowBreak = true;
			this.LabelEmpty_Name_19.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelEmpty_Name_19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelEmpty_Name_19.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelEmpty_Name_19.Location = new System.Drawing.Point(665, 3);
			this.LabelEmpty_Name_19.Name = "LabelEmpty_Name_19";
			this.LabelEmpty_Name_19.Size = new System.Drawing.Size(100, 13);
			this.LabelEmpty_Name_19.TabIndex = 0;
			this.LabelEmpty_Name_19.TabStop = false;
			this.LabelEmpty_Name_19.Text = "Empty_Name_19";
			// 
			// LabelTak_Nie_P_Tak_Nie_P
			// 
			this.LabelTak_Nie_P_Tak_Nie_P.AllowBreak = true;
			this.LabelTak_Nie_P_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelTak_Nie_P_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelTak_Nie_P_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelTak_Nie_P_Tak_Nie_P.Location = new System.Drawing.Point(775, 3);
			this.LabelTak_Nie_P_Tak_Nie_P.Name = "LabelTak_Nie_P_Tak_Nie_P";
			this.LabelTak_Nie_P_Tak_Nie_P.Size = new System.Drawing.Size(100, 13);
			this.LabelTak_Nie_P_Tak_Nie_P.TabIndex = 0;
			this.LabelTak_Nie_P_Tak_Nie_P.TabStop = false;
			this.LabelTak_Nie_P_Tak_Nie_P.Text = "Tak_Nie_P";
			// 
			// LabelTak_Nie_P_1_Tak_Nie_P
			// 
			this.LabelTak_Nie_P_1_Tak_Nie_P.AllowBreak = true;
			this.LabelTak_Nie_P_1_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelTak_Nie_P_1_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelTak_Nie_P_1_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelTak_Nie_P_1_Tak_Nie_P.Location = new System.Drawing.Point(885, 3);
			this.LabelTak_Nie_P_1_Tak_Nie_P.Name = "LabelTak_Nie_P_1_Tak_Nie_P";
			this.LabelTak_Nie_P_1_Tak_Nie_P.Size = new System.Drawing.Size(100, 13);
			this.LabelTak_Nie_P_1_Tak_Nie_P.TabIndex = 0;
			this.LabelTak_Nie_P_1_Tak_Nie_P.TabStop = false;
			this.LabelTak_Nie_P_1_Tak_Nie_P.Text = "Tak_Nie_P_1";
			// 
			// LabelTak_Nie_P_2_Tak_Nie_P
			// 
			this.LabelTak_Nie_P_2_Tak_Nie_P.AllowBreak = true;
			this.LabelTak_Nie_P_2_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelTak_Nie_P_2_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelTak_Nie_P_2_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelTak_Nie_P_2_Tak_Nie_P.Location = new System.Drawing.Point(995, 3);
			this.LabelTak_Nie_P_2_Tak_Nie_P.Name = "LabelTak_Nie_P_2_Tak_Nie_P";
			this.LabelTak_Nie_P_2_Tak_Nie_P.Size = new System.Drawing.Size(100, 13);
			this.LabelTak_Nie_P_2_Tak_Nie_P.TabIndex = 0;
			this.LabelTak_Nie_P_2_Tak_Nie_P.TabStop = false;
			this.LabelTak_Nie_P_2_Tak_Nie_P.Text = "Tak_Nie_P_2";
			// 
			// LabelTak_Nie_P_3_Tak_Nie_P
			// 
			this.LabelTak_Nie_P_3_Tak_Nie_P.AllowBreak = true;
			this.LabelTak_Nie_P_3_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelTak_Nie_P_3_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelTak_Nie_P_3_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelTak_Nie_P_3_Tak_Nie_P.Location = new System.Drawing.Point(1105, 3);
			this.LabelTak_Nie_P_3_Tak_Nie_P.Name = "LabelTak_Nie_P_3_Tak_Nie_P";
			this.LabelTak_Nie_P_3_Tak_Nie_P.Size = new System.Drawing.Size(100, 13);
			this.LabelTak_Nie_P_3_Tak_Nie_P.TabIndex = 0;
			this.LabelTak_Nie_P_3_Tak_Nie_P.TabStop = false;
			this.LabelTak_Nie_P_3_Tak_Nie_P.Text = "Tak_Nie_P_3";
			// 
			// LabelTak_Nie_P_4_Tak_Nie_P
			// 
			this.LabelTak_Nie_P_4_Tak_Nie_P.AllowBreak = true;
			this.LabelTak_Nie_P_4_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelTak_Nie_P_4_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelTak_Nie_P_4_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelTak_Nie_P_4_Tak_Nie_P.Location = new System.Drawing.Point(1215, 3);
			this.LabelTak_Nie_P_4_Tak_Nie_P.Name = "LabelTak_Nie_P_4_Tak_Nie_P";
			this.LabelTak_Nie_P_4_Tak_Nie_P.Size = new System.Drawing.Size(100, 13);
			this.LabelTak_Nie_P_4_Tak_Nie_P.TabIndex = 0;
			this.LabelTak_Nie_P_4_Tak_Nie_P.TabStop = false;
			this.LabelTak_Nie_P_4_Tak_Nie_P.Text = "Tak_Nie_P_4";
			// 
			// LabelEmpty_Name_20_Data
			// 
			this.LabelEmpty_Name_20_Data.AllowBreak = true;
			this.LabelEmpty_Name_20_Data.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelEmpty_Name_20_Data.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelEmpty_Name_20_Data.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelEmpty_Name_20_Data.Location = new System.Drawing.Point(1325, 3);
			this.LabelEmpty_Name_20_Data.Name = "LabelEmpty_Name_20_Data";
			this.LabelEmpty_Name_20_Data.Size = new System.Drawing.Size(60, 13);
			this.LabelEmpty_Name_20_Data.TabIndex = 0;
			this.LabelEmpty_Name_20_Data.TabStop = false;
			this.LabelEmpty_Name_20_Data.Text = "Empty_Name_20";
			// 
			// LabelEmpty_Name_21_Data
			// 
			this.LabelEmpty_Name_21_Data.AllowBreak = true;
			this.LabelEmpty_Name_21_Data.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelEmpty_Name_21_Data.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelEmpty_Name_21_Data.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelEmpty_Name_21_Data.Location = new System.Drawing.Point(1395, 3);
			this.LabelEmpty_Name_21_Data.Name = "LabelEmpty_Name_21_Data";
			this.LabelEmpty_Name_21_Data.Size = new System.Drawing.Size(60, 13);
			this.LabelEmpty_Name_21_Data.TabIndex = 0;
			this.LabelEmpty_Name_21_Data.TabStop = false;
			this.LabelEmpty_Name_21_Data.Text = "Empty_Name_21";
			// 
			// LabelEmpty_Name_22_Data
			// 
			this.LabelEmpty_Name_22_Data.AllowBreak = true;
			this.LabelEmpty_Name_22_Data.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelEmpty_Name_22_Data.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelEmpty_Name_22_Data.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelEmpty_Name_22_Data.Location = new System.Drawing.Point(1465, 3);
			this.LabelEmpty_Name_22_Data.Name = "LabelEmpty_Name_22_Data";
			this.LabelEmpty_Name_22_Data.Size = new System.Drawing.Size(60, 13);
			this.LabelEmpty_Name_22_Data.TabIndex = 0;
			this.LabelEmpty_Name_22_Data.TabStop = false;
			this.LabelEmpty_Name_22_Data.Text = "Empty_Name_22";
			// 
			// LabelEmpty_Name_23_Obroty
			// 
			this.LabelEmpty_Name_23_Obroty.AllowBreak = true;
			this.LabelEmpty_Name_23_Obroty.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelEmpty_Name_23_Obroty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelEmpty_Name_23_Obroty.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelEmpty_Name_23_Obroty.Location = new System.Drawing.Point(1535, 3);
			this.LabelEmpty_Name_23_Obroty.Name = "LabelEmpty_Name_23_Obroty";
			this.LabelEmpty_Name_23_Obroty.Size = new System.Drawing.Size(60, 13);
			this.LabelEmpty_Name_23_Obroty.TabIndex = 0;
			this.LabelEmpty_Name_23_Obroty.TabStop = false;
			this.LabelEmpty_Name_23_Obroty.Text = "Empty_Name_23";
			// 
			// LabelEmpty_Name_24_Obroty
			// 
			this.LabelEmpty_Name_24_Obroty.AllowBreak = true;
			this.LabelEmpty_Name_24_Obroty.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelEmpty_Name_24_Obroty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelEmpty_Name_24_Obroty.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelEmpty_Name_24_Obroty.Location = new System.Drawing.Point(1605, 3);
			this.LabelEmpty_Name_24_Obroty.Name = "LabelEmpty_Name_24_Obroty";
			this.LabelEmpty_Name_24_Obroty.Size = new System.Drawing.Size(60, 13);
			this.LabelEmpty_Name_24_Obroty.TabIndex = 0;
			this.LabelEmpty_Name_24_Obroty.TabStop = false;
			this.LabelEmpty_Name_24_Obroty.Text = "Empty_Name_24";
			// 
			// LabelEmpty_Name_25_Obroty
			// 
			this.LabelEmpty_Name_25_Obroty.AllowBreak = true;
			this.LabelEmpty_Name_25_Obroty.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelEmpty_Name_25_Obroty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelEmpty_Name_25_Obroty.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelEmpty_Name_25_Obroty.Location = new System.Drawing.Point(1675, 3);
			this.LabelEmpty_Name_25_Obroty.Name = "LabelEmpty_Name_25_Obroty";
			this.LabelEmpty_Name_25_Obroty.Size = new System.Drawing.Size(60, 13);
			this.LabelEmpty_Name_25_Obroty.TabIndex = 0;
			this.LabelEmpty_Name_25_Obroty.TabStop = false;
			this.LabelEmpty_Name_25_Obroty.Text = "Empty_Name_25";
			// 
			// LabelEmpty_Name_26_Obroty
			// 
			this.LabelEmpty_Name_26_Obroty.AllowBreak = true;
			this.LabelEmpty_Name_26_Obroty.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelEmpty_Name_26_Obroty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelEmpty_Name_26_Obroty.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelEmpty_Name_26_Obroty.Location = new System.Drawing.Point(1745, 3);
			this.LabelEmpty_Name_26_Obroty.Name = "LabelEmpty_Name_26_Obroty";
			this.LabelEmpty_Name_26_Obroty.Size = new System.Drawing.Size(60, 13);
			this.LabelEmpty_Name_26_Obroty.TabIndex = 0;
			this.LabelEmpty_Name_26_Obroty.TabStop = false;
			this.LabelEmpty_Name_26_Obroty.Text = "Empty_Name_26";
			// 
			// LabelEmpty_Name_27_Obroty
			// 
			this.LabelEmpty_Name_27_Obroty.AllowBreak = true;
			this.LabelEmpty_Name_27_Obroty.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelEmpty_Name_27_Obroty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelEmpty_Name_27_Obroty.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelEmpty_Name_27_Obroty.Location = new System.Drawing.Point(1815, 3);
			this.LabelEmpty_Name_27_Obroty.Name = "LabelEmpty_Name_27_Obroty";
			this.LabelEmpty_Name_27_Obroty.Size = new System.Drawing.Size(60, 13);
			this.LabelEmpty_Name_27_Obroty.TabIndex = 0;
			this.LabelEmpty_Name_27_Obroty.TabStop = false;
			this.LabelEmpty_Name_27_Obroty.Text = "Empty_Name_27";
			this.DataPanel.Name = "DataPanel";
			this.DataPanel.Location = new System.Drawing.Point(0, 18);
			this.DataPanel.Size = new System.Drawing.Size(1905, 280);
			this.DataScroll.Name = "DataScroll";
			this.DataScroll.Minimum = 0;
			this.DataScroll.Maximum = 1;
			this.DataScroll.Size = new System.Drawing.Size(20, 50);
			this.DataScroll.LargeChange = 1;
			this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
			// 
			// Browse_Format_dowoduTable
			// 
			this.Controls.Add(this.LabelEmpty_Name_13);
			this.Controls.Add(this.LabelEmpty_Name_14);
			this.Controls.Add(this.LabelEmpty_Name_15);
			this.Controls.Add(this.LabelEmpty_Name_16);
			this.Controls.Add(this.LabelEmpty_Name_17);
			this.Controls.Add(this.LabelEmpty_Name_18);
			this.Controls.Add(this.LabelEmpty_Name_19);
			this.Controls.Add(this.LabelTak_Nie_P_Tak_Nie_P);
			this.Controls.Add(this.LabelTak_Nie_P_1_Tak_Nie_P);
			this.Controls.Add(this.LabelTak_Nie_P_2_Tak_Nie_P);
			this.Controls.Add(this.LabelTak_Nie_P_3_Tak_Nie_P);
			this.Controls.Add(this.LabelTak_Nie_P_4_Tak_Nie_P);
			this.Controls.Add(this.LabelEmpty_Name_20_Data);
			this.Controls.Add(this.LabelEmpty_Name_21_Data);
			this.Controls.Add(this.LabelEmpty_Name_22_Data);
			this.Controls.Add(this.LabelEmpty_Name_23_Obroty);
			this.Controls.Add(this.LabelEmpty_Name_24_Obroty);
			this.Controls.Add(this.LabelEmpty_Name_25_Obroty);
			this.Controls.Add(this.LabelEmpty_Name_26_Obroty);
			this.Controls.Add(this.LabelEmpty_Name_27_Obroty);
			this.Controls.Add(this.DataPanel);
			this.DataPanel.Controls.Add(this.DataScroll);
			this.Location = new System.Drawing.Point(5, 13);
			this.Size = new System.Drawing.Size(1909, 300);
			this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Browse_Format_dowoduTable_Wheel);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
// Browse_Format_dowoduTable
} // ZenteNor.iImport_1_79
