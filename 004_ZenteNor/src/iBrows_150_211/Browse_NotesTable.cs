/*
 * A scrolling grid that shows notes records through a fixed pool of 14 row controls, with a
 * vertical scroll bar whose value is the filter index of the selected record. dataScrollPosition
 * is the filter index shown in the first row. SetupRowsPosition moves that window so the selected
 * record stays on screen, marks the selected row and asks the rows to refill. Each row calls back
 * DataInitialize, which loads one record into the shared tableNotes buffer before the row copies
 * its fields, so the buffer holds only one row's data at a time. InitializeTable must run before
 * navigation, because it sets up the data source, the filter and the table handler, while
 * ResetData and ViewRefresh force that setup to be rebuilt.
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
	/// Summary description for Browse_NotesTable.
	/// </summary>
	public class Browse_NotesTable : System.Windows.Forms.UserControl
	{
		// declarations
		public KMPRuntime.Lang.FieldStack reflect;
		public RalsaDex.TableNotes tableNotes = new RalsaDex.TableNotes();
		public bool dbInit = true; // this task should reinitialize model views during next display
		/// <summary>
		/// Record index whose values are currently in tableNotes; DataInitialize skips reading
		/// again when asked for this same index.
		/// </summary>
		private int TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
		private KMPRuntime.Database.DataFilter dataFilter;
		// Task header attribute
		[KMPRuntime.Attribute.ParentProgram(false, false)]
		public ZenteNor.iBrows_150_211.Browse_Notes parentTask; // parent Task
		#region VisualEditorFields
		// WARNING!!!
		// DO NOT MODIFY THE FOLLOWING GENERATED CODE UNLESS YOU ARE VERY SURE YOU KNOW HOW TO USE VISUAL EDITOR
		// IF YOU DO THIS YOU WILL LIKELY DAMAGE YOUR FORM AND LOOSE YOUR WORK 
		private System.Windows.Forms.Panel DataPanel;
		private System.Windows.Forms.VScrollBar DataScroll;
		#endregion VisualEditorFields
		// Rows collection declaration
		private Browse_NotesTableRow[] Rows;
		// Rows access
		public Browse_NotesTableRow SelectedRow;
		// support for data table controller
		public KMPRuntime.Flow.TableHandler tableHandler;
		/// <summary>
		/// Filter index shown in the first row slot; it is read back from the table handler after
		/// InitializeView.
		/// </summary>
		private int dataScrollPosition;
		public KMPRuntime.Database.DataEngine DataSourcetableNotes;
		public KMPRuntime.UI.WideLabel LabelKlucz20;
		public KMPRuntime.UI.WideLabel LabelIndeks;
		public KMPRuntime.UI.WideLabel LabelLiniaOpisu;
		private System.Windows.Forms.Label borderLabel7;
		private System.Windows.Forms.Label borderLabel8;
		private System.Windows.Forms.Label borderLabel9;


		/// Constructor
		public Browse_NotesTable()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				// At design time no row controls are created, so the panel shows no rows.
				Rows = new Browse_NotesTableRow[0];
			}
			else // LicenseManager.UsageMode == LicenseUsageMode.Runtime
			{
				SuspendLayout();
				// Rows collection creation
				Rows = new Browse_NotesTableRow[14];
				for (int i = 0; i < Rows.Length; i++)
				{
					Rows[i] = new Browse_NotesTableRow();
					Rows[i].Table = this;
					Rows[i].RowNumber = i;
					// Rows are stacked 20 pixels apart, which matches each row control's 20-pixel
					// height.
					Rows[i].Location = new Point(0, i * 20);
					// Only the first row starts visible; the other rows show or hide themselves
					// when InitializeData succeeds or fails for them.
					Rows[i].Visible = i == 0;
					DataPanel.Controls.Add(Rows[i]);
				}
				ResumeLayout(false);
				PerformLayout();
			}
		}

		public virtual void UnregisterUpdateHandlers()
		{}
		// Operations
		private void RegisterFields()
		{
			if (parentTask == null)return;
			reflect = new KMPRuntime.Lang.FieldStack(parentTask, false);
			tableNotes.RegisterKlucz20(reflect);
			tableNotes.RegisterIndeks(reflect);
			tableNotes.RegisterLiniaOpisu(reflect);
		}
		public virtual bool DataInitialize(int RowNumber)
		{
			if (RowNumber == TableDataRow)return true;
			// The cache is cleared before reading, so a read that returns false does not leave an
			// old index marked as loaded.
			TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
			UnregisterUpdateHandlers();
			// In create mode, record 0 is a new blank record that gets default values; every other
			// case reads from the data source.
			if (!parentTask.executionControl.IsCreateMode || RowNumber != 0)
			{
				tableNotes.ResetIdentity();
				if (DataSourcetableNotes == null)return false;
				// A missing source or row returns false, and the calling row then hides itself.
				if (!DataSourcetableNotes.HasRow(RowNumber))return false;
				DataRowView row = DataSourcetableNotes.ReadRow(RowNumber);
				tableNotes.ReadIdentity(row);
				tableNotes.ReadKlucz20(row);
				tableNotes.ReadIndeks(row);
				tableNotes.ReadLiniaOpisu(row);
			}
			else
			{
				tableNotes.ResetIdentity();
				// set default values
				tableNotes.Klucz20 = "";
				tableNotes.Indeks = 0;
				tableNotes.LiniaOpisu = "";
			}
			TableDataRow = RowNumber;
			return true;
		}
		// update Icon controls without changing database state
		private void InitializeData()
		{
			if (parentTask == null)return;
			// When dbInit is set, a new buffer is created, the data source is taken from the
			// parent task and the flag is cleared, so this happens once per reset.
			if (dbInit)
			{
				TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
				// create new table object
				tableNotes = new RalsaDex.TableNotes();
				DataSourcetableNotes = null;
				DataSourcetableNotes = parentTask.DataSourcetableNotes;
				dbInit = false;
			}
			if (dataFilter == null)
			{
				// The filter is sized by the source's row count and is kept until ResetData clears
				// it.
				dataFilter = new DataFilter(DataSourcetableNotes.RowCount());
			}
		}
		public virtual bool FetchData()
		{
			if (!SetupRowsPosition())return false;
			// This is true only when the filter holds at least one entry.
			return (dataFilter.IndexSize() > 0);
		}
		// Check table select constraints
		private bool Range()
		{
			return true;
		}

		// Check if the current row is of interest for the task.
		private bool Locate()
		{
			return true;
		}
		// Other Event Handlers
		private void Browse_NotesTable_Wheel(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Wheel events are dropped while the lock is held or keys are disabled, so a nested
			// wheel event cannot move the row during a move.
			if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys)return;
			parentTask.executionControl.TableWheelLock = true;
			// A negative delta moves down one record and a positive delta moves up one.
			ChangeRow((e.Delta < 0 ? 1 : -1));
			parentTask.executionControl.TableWheelLock = false;
		}
		public virtual bool InitializeTable(bool findRow)
		{
			bool DataOk = true;

			// Data and fields are set up before the handler is built, because the handler is given
			// the current data source and filter.
			InitializeData();
			RegisterFields();
			// clear Model.EventHandlers
			UnregisterUpdateHandlers();
			RegisterSearchableControls();
			if (dataFilter != null)
			{
				// The handler receives callbacks for range, locate, row positioning, record
				// loading and row filling, plus the slot count (14) and the current first-row
				// index.
				tableHandler = new KMPRuntime.Flow.TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableNotes,
					new KMPRuntime.Flow.TableHandler.BoolDelegate(this.Range), new KMPRuntime.Flow.TableHandler.BoolDelegate(this.Locate),
					new KMPRuntime.Flow.TableHandler.BoolDelegate(this.SetupRowsPosition), new KMPRuntime.Flow.TableHandler.BoolDelegateInt(this.DataInitialize),
					new KMPRuntime.Flow.TableHandler.DelegateIntInt(this.InitializeRow), Rows.Length, dataScrollPosition);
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
		/// row is a slot in Rows and data is a filter record index.
		/// </summary>
		public virtual void InitializeRow(int row, int data)
		{
			Rows[row].InitializeData(data);
		}
		private void DataScroll_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			InitializeData();
			// A failed positioning terminates the parent task.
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
				// The slot number is turned into a filter index; for example, with
				// dataScrollPosition 10, slot 3 sets the value to 13.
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
			// With no filter there is nothing to position, which counts as success.
			if (dataFilter == null)return true;
			bool DataSourceOk = true;

			int previousDataScrollPosition = dataScrollPosition;
			// If the selection is above the window, the window starts at the selection.
			if (DataScroll.Value < dataScrollPosition)
			{
				dataScrollPosition = DataScroll.Value;
			}
			if (DataScroll.Value >= dataScrollPosition + Rows.Length)
			{
				// If the selection is below the window, it becomes the last slot: with 14 rows and
				// a value of 20, the position is 20 - 14 + 1 = 7, so slots show 7 to 20.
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
			// The parent record is loaded only when the task is active, the value is not negative
			// and the parent's current row differs from the selected index; any pending row search
			// is cancelled first.
			if (parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0 && parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
			{
				if (tableHandler != null)tableHandler.CancelRowFind();
				DataSourceOk = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
			}
			if (previousDataScrollPosition == dataScrollPosition)
			{
				// When the window did not move, only the selected slot (value minus position, 0 to
				// 13) is refilled, and slots past the end of the filter are cleared with -1.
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
				for (int i = 0; i < Rows.Length; i++)
				{
					// When the window moved, every slot is refilled from its new index.
					Rows[i].InitializeData(dataFilter.Index(i + dataScrollPosition));
				}
			}
			return DataSourceOk;
		}
		private void ChangeRow(int delta)
		{
			// The target comes from Common.TableRowChange, and nothing happens when it equals the
			// current value.
			if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
			{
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
			// A screen step moves by 14 records.
			ChangeRow(Rows.Length);
		}
		public virtual void PreviousScreen()
		{
			ChangeRow(-Rows.Length);
		}
		public virtual void LastRow()
		{
			// This delta brings the value to Maximum, and FirstRow's delta brings it to 0.
			ChangeRow(DataScroll.Maximum - DataScroll.Value);
		}
		public virtual void FirstRow()
		{
			ChangeRow(-DataScroll.Value);
		}
		// LoadData
		public virtual void LoadData()
		{
		}
		// ResetData
		public virtual void ResetData()
		{
			// Clearing the filter and setting dbInit makes the next InitializeData rebuild the
			// buffer, the source and the filter.
			LoadData();
			dataFilter = null;
			dbInit = true;
		}
		// ViewRefresh
		public virtual bool ViewRefresh()
		{
			ResetData();
			InitializeTable(false);
			// Setting -1 makes the comparison in SetupRowsPosition differ for any valid filter
			// index, so the parent record is reloaded.
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			return dataFilter.IndexSize() > 0;
		}
		private void RegisterSearchableControls()
		{
			if (parentTask == null)return;
			parentTask.executionControl.ClearSearchableValues();
			// The lambdas read tableNotes when the search runs, so they see whichever record is in
			// the buffer at that time.
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableNotes.Klucz20));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableNotes.Indeks_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableNotes.LiniaOpisu));
		}
		// Handle initialize event to create the task body
		private void InitializeComponent()
		{
			this.LabelLiniaOpisu = new KMPRuntime.UI.WideLabel();
			this.LabelIndeks = new KMPRuntime.UI.WideLabel();
			this.LabelKlucz20 = new KMPRuntime.UI.WideLabel();
			this.DataPanel = new System.Windows.Forms.Panel();
			this.DataScroll = new System.Windows.Forms.VScrollBar();
			this.SuspendLayout();
			this.borderLabel7 = new System.Windows.Forms.Label();
			this.borderLabel7.Name = "borderLabel7";
			this.borderLabel7.AutoSize = false;
			this.borderLabel7.Text = "";
			this.borderLabel7.Location = new System.Drawing.Point(0, 0);
			this.borderLabel7.Size = new System.Drawing.Size(2, 18);
			this.borderLabel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel7);
			this.borderLabel8 = new System.Windows.Forms.Label();
			this.borderLabel8.Name = "borderLabel8";
			this.borderLabel8.AutoSize = false;
			this.borderLabel8.Text = "";
			this.borderLabel8.Location = new System.Drawing.Point(155, 0);
			this.borderLabel8.Size = new System.Drawing.Size(2, 18);
			this.borderLabel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel8);
			this.borderLabel9 = new System.Windows.Forms.Label();
			this.borderLabel9.Name = "borderLabel9";
			this.borderLabel9.AutoSize = false;
			this.borderLabel9.Text = "";
			this.borderLabel9.Location = new System.Drawing.Point(205, 0);
			this.borderLabel9.Size = new System.Drawing.Size(2, 18);
			this.borderLabel9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel9);
			// 
			// LabelLiniaOpisu
			// 
			this.LabelLiniaOpisu.AllowBreak = true;
			this.LabelLiniaOpisu.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelLiniaOpisu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelLiniaOpisu.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelLiniaOpisu.Location = new System.Drawing.Point(210, 3);
			this.LabelLiniaOpisu.Name = "LabelLiniaOpisu";
			this.LabelLiniaOpisu.Size = new System.Drawing.Size(54, 13);
			this.LabelLiniaOpisu.TabIndex = 0;
			this.LabelLiniaOpisu.TabStop = false;
			this.LabelLiniaOpisu.Text = "LiniaOpisu";
			// 
			// LabelIndeks
			// 
			this.LabelIndeks.AllowBreak = true;
			this.LabelIndeks.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelIndeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelIndeks.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelIndeks.Location = new System.Drawing.Point(160, 3);
			this.LabelIndeks.Name = "LabelIndeks";
			this.LabelIndeks.Size = new System.Drawing.Size(38, 13);
			this.LabelIndeks.TabIndex = 0;
			this.LabelIndeks.TabStop = false;
			this.LabelIndeks.Text = "Indeks";
			// 
			// LabelKlucz20
			// 
			this.LabelKlucz20.AllowBreak = true;
			this.LabelKlucz20.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelKlucz20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelKlucz20.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelKlucz20.Location = new System.Drawing.Point(5, 3);
			this.LabelKlucz20.Name = "LabelKlucz20";
			this.LabelKlucz20.Size = new System.Drawing.Size(42, 13);
			this.LabelKlucz20.TabIndex = 0;
			this.LabelKlucz20.TabStop = false;
			this.LabelKlucz20.Text = "Klucz20";
			// 
			// DataPanel
			// 
			this.DataPanel.Name = "DataPanel";
			this.DataPanel.Location = new System.Drawing.Point(0, 18);
			this.DataPanel.Size = new System.Drawing.Size(797, 272);
			this.DataScroll.Name = "DataScroll";
			this.DataScroll.Minimum = 0;
			this.DataScroll.Maximum = 1;
			this.DataScroll.Size = new System.Drawing.Size(20, 50);
			this.DataScroll.LargeChange = 1;
			this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
			// 
			// Browse_NotesTable
			// 
			this.Controls.Add(this.LabelKlucz20);
			this.Controls.Add(this.LabelIndeks);
			this.Controls.Add(this.LabelLiniaOpisu);
			this.Controls.Add(this.DataPanel);
			this.DataPanel.Controls.Add(this.DataScroll);
			this.Location = new System.Drawing.Point(5, 13);
			this.Size = new System.Drawing.Size(801, 294);
			this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Browse_NotesTable_Wheel);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
// Browse_NotesTable
} // ZenteNor.iBrows_150_211
