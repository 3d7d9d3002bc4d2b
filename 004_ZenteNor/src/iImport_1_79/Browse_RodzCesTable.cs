/*
 * Shows a 14-row scrolling grid of records taken from the parent task's data source, with a header
 * strip of column labels and separator bars above it. InitializeTable must run first: it takes the
 * data source from the parent, builds a DataFilter sized from its row count, registers fields and
 * searchable values, and hands Range, Locate, SetupRowsPosition, DataInitialize and InitializeRow
 * to a TableHandler. The scrollbar value is the filter index of the current record, and
 * dataScrollPosition is the filter index shown in the top row. The wheel, the scrollbar,
 * TaskRecordInitialize and the row and screen statements move that value, then call
 * SetupRowsPosition, which shifts the window, marks the selected row, has the parent load the
 * record and refills rows; if that fails, the parent task is terminated.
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
	/// The grid of Browse_RodzCes: 14 rows Browse_RodzCesTableRow over TableRodzCes, scrolled over the rows of the task's data source (written as the in-build grids are).
	/// </summary>
	public class Browse_RodzCesTable : System.Windows.Forms.UserControl
	{
		// declarations
		public KMPRuntime.Lang.FieldStack reflect;
		/// <summary>
		/// A single buffer shared by every row; DataInitialize overwrites it for each data row
		/// read, and it is replaced by a fresh instance on dbInit or for a new record in create
		/// mode.
		/// </summary>
		public RalsaDex.TableRodzCes tableRodzCes = new RalsaDex.TableRodzCes();
		public bool dbInit = true; // this task should reinitialize model views during next display
		/// <summary>
		/// Data row whose values are currently in tableRodzCes, so DataInitialize can skip reloading
		/// when asked for the same row twice.
		/// </summary>
		private int TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
		/// <summary>
		/// Null until InitializeData builds it, and null again after ResetData; while it is null,
		/// no TableHandler is built and SetupRowsPosition returns true without doing anything.
		/// </summary>
		private KMPRuntime.Database.DataFilter dataFilter;
		// Task header attribute
		[KMPRuntime.Attribute.ParentProgram(false, false)]
		public ZenteNor.iImport_1_79.Browse_RodzCes parentTask; // parent Task
		#region VisualEditorFields
		// WARNING!!!
		// DO NOT MODIFY THE FOLLOWING GENERATED CODE UNLESS YOU ARE VERY SURE YOU KNOW HOW TO USE VISUAL EDITOR
		// IF YOU DO THIS YOU WILL LIKELY DAMAGE YOUR FORM AND LOOSE YOUR WORK 
		private System.Windows.Forms.Panel DataPanel;
		private System.Windows.Forms.VScrollBar DataScroll;
		#endregion VisualEditorFields
		// Rows collection declaration
		private Browse_RodzCesTableRow[] Rows;
		// Rows access
		public Browse_RodzCesTableRow SelectedRow;
		// support for data table controller
		public KMPRuntime.Flow.TableHandler tableHandler;
		/// <summary>
		/// Filter index shown in Rows[0], so the selected grid row is Rows[DataScroll.Value -
		/// dataScrollPosition]; it survives InitializeTable because it is passed into the
		/// TableHandler and read back from it.
		/// </summary>
		private int dataScrollPosition;
		public KMPRuntime.Database.DataEngine DataSourcetableRodzCes;
		public KMPRuntime.UI.WideLabel LabelRokS_Rok;
		public KMPRuntime.UI.WideLabel LabelSyCes_SySlownik;
		public KMPRuntime.UI.WideLabel LabelNaCes_nazwa_1;
		public KMPRuntime.UI.WideLabel LabelSyGrCes_SySlownik;
		public KMPRuntime.UI.WideLabel LabelOpis1_S_Opis;
		public KMPRuntime.UI.WideLabel LabelOpis2_S_Opis;
		public KMPRuntime.UI.WideLabel LabelLog1;
		public KMPRuntime.UI.WideLabel LabelLog2;
		public KMPRuntime.UI.WideLabel LabelLog3;
		private System.Windows.Forms.Label borderLabel1;
		private System.Windows.Forms.Label borderLabel2;
		private System.Windows.Forms.Label borderLabel3;
		private System.Windows.Forms.Label borderLabel4;
		private System.Windows.Forms.Label borderLabel5;
		private System.Windows.Forms.Label borderLabel6;
		private System.Windows.Forms.Label borderLabel7;
		private System.Windows.Forms.Label borderLabel8;
		private System.Windows.Forms.Label borderLabel9;


		/// Constructor
		public Browse_RodzCesTable()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// In the designer the row array is empty, so every loop over Rows does nothing there.
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				Rows = new Browse_RodzCesTableRow[0];
			}
			else // LicenseManager.UsageMode == LicenseUsageMode.Runtime
			{
				SuspendLayout();
				// Rows collection creation
				Rows = new Browse_RodzCesTableRow[14];
				for (int i = 0; i < Rows.Length; i++)
				{
					Rows[i] = new Browse_RodzCesTableRow();
					Rows[i].Table = this;
					Rows[i].RowNumber = i;
					// Rows are stacked 20 pixels apart, so row 13 sits at y = 260 and the 14 rows
					// fill the 280-pixel DataPanel.
					Rows[i].Location = new Point(0, i * 20);
					Rows[i].Visible = i == 0;
					DataPanel.Controls.Add(Rows[i]);
				}
				ResumeLayout(false);
				PerformLayout();
			}
		}

		/// <summary>
		/// An empty hook, called before each row read, during InitializeTable and from
		/// TerminateTable.
		/// </summary>
		public virtual void UnregisterUpdateHandlers()
		{}
		// Operations
		private void RegisterFields()
		{
			// Without a parent task there is nothing to register against, and reflect keeps its
			// previous value.
			if (parentTask == null)return;
			reflect = new KMPRuntime.Lang.FieldStack(parentTask, false);
			tableRodzCes.RegisterRokS(reflect);
			tableRodzCes.RegisterSyCes(reflect);
			tableRodzCes.RegisterNaCes(reflect);
			tableRodzCes.RegisterSyGrCes(reflect);
			tableRodzCes.RegisterOpis1(reflect);
			tableRodzCes.RegisterOpis2(reflect);
			tableRodzCes.RegisterLog1(reflect);
			tableRodzCes.RegisterLog2(reflect);
			tableRodzCes.RegisterLog3(reflect);
		}
		/// <summary>
		/// TableHandler calls this through its delegate to load one data row into tableRodzCes. In
		/// create mode, row 0 is the new record, so it gets a fresh buffer instead of a read. A
		/// missing source or row returns false.
		/// </summary>
		public virtual bool DataInitialize(int RowNumber)
		{
			// Reading the same row again is skipped, which matters because the editors of all rows
			// are filled from the shared tableRodzCes.
			if (RowNumber == TableDataRow)return true;
			// The cache is marked as not loaded before reading, so a failed read cannot leave
			// TableDataRow naming the row that was there before.
			TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
			UnregisterUpdateHandlers();
			if (!parentTask.executionControl.IsCreateMode || RowNumber != 0)
			{
				// Clearing the identity first means that an early false return leaves no identity
				// from the previous row in the buffer.
				tableRodzCes.ResetIdentity();
				if (DataSourcetableRodzCes == null)return false;
				if (!DataSourcetableRodzCes.HasRow(RowNumber))return false;
				DataRowView row = DataSourcetableRodzCes.ReadRow(RowNumber);
				tableRodzCes.ReadIdentity(row);
				tableRodzCes.ReadRokS(row);
				tableRodzCes.ReadSyCes(row);
				tableRodzCes.ReadNaCes(row);
				tableRodzCes.ReadSyGrCes(row);
				tableRodzCes.ReadOpis1(row);
				tableRodzCes.ReadOpis2(row);
				tableRodzCes.ReadLog1(row);
				tableRodzCes.ReadLog2(row);
				tableRodzCes.ReadLog3(row);
			}
			else
			{
				// a new record starts with the default values of a fresh one
				tableRodzCes = new RalsaDex.TableRodzCes();
			}
			// The cache is set only after a successful load.
			TableDataRow = RowNumber;
			return true;
		}
		// update Icon controls without changing database state
		private void InitializeData()
		{
			if (parentTask == null)return;
			// After a reset, this replaces the buffer, drops the row cache and takes the parent's
			// current data source again, because cached row numbers may refer to the old source.
			if (dbInit)
			{
				TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
				// create new table object
				tableRodzCes = new RalsaDex.TableRodzCes();
				DataSourcetableRodzCes = null;
				DataSourcetableRodzCes = parentTask.DataSourcetableRodzCes;
				dbInit = false;
			}
			// The filter is sized from the row count at this moment and is rebuilt only after
			// ResetData clears it.
			if (dataFilter == null)
			{
				dataFilter = new DataFilter(DataSourcetableRodzCes.RowCount());
			}
		}
		/// <summary>
		/// Realigns the rows to the scroll value, then reports whether the filter has any entries.
		/// </summary>
		public virtual bool FetchData()
		{
			if (!SetupRowsPosition())return false;
			return (dataFilter.IndexSize() > 0);
		}
		// Check table select constraints
		private bool Range()
		{
			// Accepts every row; this method is handed to TableHandler as its Range callback, and
			// Locate below does the same.
			return true;
		}

		// Check if the current row is of interest for the task.
		private bool Locate()
		{
			return true;
		}
		// Other Event Handlers
		private void Browse_RodzCesTable_Wheel(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The lock stops a second wheel event from starting a row change while one is still
			// running, and DisableKeys blocks the wheel entirely.
			if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys)return;
			parentTask.executionControl.TableWheelLock = true;
			// A negative delta, which is the wheel turning toward the user, moves one row forward.
			ChangeRow((e.Delta < 0 ? 1 : -1));
			parentTask.executionControl.TableWheelLock = false;
		}
		public virtual bool InitializeTable(bool findRow)
		{
			bool DataOk = true;

			InitializeData();
			RegisterFields();
			// clear Model.EventHandlers
			UnregisterUpdateHandlers();
			RegisterSearchableControls();
			if (dataFilter != null)
			{
				// The grid height (Rows.Length) and the saved window position are passed in, and
				// the position the handler settles on is read back afterwards.
				tableHandler = new KMPRuntime.Flow.TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableRodzCes,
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
		public virtual void InitializeRow(int row, int data)
		{
			// Here row is the grid slot (0 to 13) and data is a filter index, or -1 for an empty
			// slot.
			Rows[row].InitializeData(data);
		}
		private void DataScroll_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			// InitializeData runs first in case ResetData set dbInit since the last display.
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
				// The row is counted from the top visible row: with row 2 and dataScrollPosition
				// 10, the scroll value becomes 12, provided the filter has more than 12 entries.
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

			int previousDataScrollPosition = dataScrollPosition;
			// The window moves only when the value leaves it. With the position at 10 and the
			// value at 5, the position becomes 5 and the value shows in the top row.
			if (DataScroll.Value < dataScrollPosition)
			{
				dataScrollPosition = DataScroll.Value;
			}
			// With the position at 0 and the value at 20, the position becomes 20 - 14 + 1 = 7, so
			// the value shows in Rows[13].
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
			// The parent loads the record only when the task is active, the value is not negative
			// and the record differs from the parent's current one; any pending row find is
			// cancelled first.
			if (parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0 && parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
			{
				if (tableHandler != null)tableHandler.CancelRowFind();
				DataSourceOk = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
			}
			// When the window has not moved, only the selected row is refilled, and slots past the
			// end of the filter (where Index gives -1) are blanked; a moved window refills all 14
			// rows.
			if (previousDataScrollPosition == dataScrollPosition)
			{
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
					Rows[i].InitializeData(dataFilter.Index(i + dataScrollPosition));
				}
			}
			return DataSourceOk;
		}
		private void ChangeRow(int delta)
		{
			// Common.TableRowChange works out the target value from the current value, the delta
			// and Maximum; nothing happens when the target equals the current value.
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
			// Pages by the grid height, 14 rows.
			ChangeRow(Rows.Length);
		}
		public virtual void PreviousScreen()
		{
			ChangeRow(-Rows.Length);
		}
		public virtual void LastRow()
		{
			// A delta of Maximum - Value aims at the last index, and FirstRow's -Value aims at 0.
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
			// Rebuilding is deferred: the cleared filter and the dbInit flag make the next
			// InitializeData fetch the source and size a new filter.
			LoadData();
			dataFilter = null;
			dbInit = true;
		}
		// ViewRefresh
		public virtual bool ViewRefresh()
		{
			ResetData();
			InitializeTable(false);
			// Resetting the parent's current row to -1 normally makes the check in
			// SetupRowsPosition see a different row, so the record at the scroll value is loaded
			// again.
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			return dataFilter.IndexSize() > 0;
		}
		private void RegisterSearchableControls()
		{
			if (parentTask == null)return;
			// The list is cleared first, so calling InitializeTable again does not register each
			// value twice.
			parentTask.executionControl.ClearSearchableValues();
			// The lambdas read tableRodzCes when called, so searches see whichever row was loaded
			// last, not the values at registration.
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableRodzCes.RokS.Rok_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableRodzCes.SyCes.SySlownik));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableRodzCes.NaCes.nazwa_1));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableRodzCes.SyGrCes.SySlownik));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableRodzCes.Opis1.S_Opis));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableRodzCes.Opis2.S_Opis));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableRodzCes.Log1_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableRodzCes.Log2_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableRodzCes.Log3_String));
		}
		// Handle initialize event to create the task body
		private void InitializeComponent()
		{
			this.LabelRokS_Rok = new KMPRuntime.UI.WideLabel();
			this.LabelSyCes_SySlownik = new KMPRuntime.UI.WideLabel();
			this.LabelNaCes_nazwa_1 = new KMPRuntime.UI.WideLabel();
			this.LabelSyGrCes_SySlownik = new KMPRuntime.UI.WideLabel();
			this.LabelOpis1_S_Opis = new KMPRuntime.UI.WideLabel();
			this.LabelOpis2_S_Opis = new KMPRuntime.UI.WideLabel();
			this.LabelLog1 = new KMPRuntime.UI.WideLabel();
			this.LabelLog2 = new KMPRuntime.UI.WideLabel();
			this.LabelLog3 = new KMPRuntime.UI.WideLabel();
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
			this.borderLabel2.Location = new System.Drawing.Point(42, 0);
			this.borderLabel2.Size = new System.Drawing.Size(2, 18);
			this.borderLabel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel2);
			this.borderLabel3 = new System.Windows.Forms.Label();
			this.borderLabel3.Name = "borderLabel3";
			this.borderLabel3.AutoSize = false;
			this.borderLabel3.Text = "";
			this.borderLabel3.Location = new System.Drawing.Point(105, 0);
			this.borderLabel3.Size = new System.Drawing.Size(2, 18);
			this.borderLabel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel3);
			this.borderLabel4 = new System.Windows.Forms.Label();
			this.borderLabel4.Name = "borderLabel4";
			this.borderLabel4.AutoSize = false;
			this.borderLabel4.Text = "";
			this.borderLabel4.Location = new System.Drawing.Point(331, 0);
			this.borderLabel4.Size = new System.Drawing.Size(2, 18);
			this.borderLabel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel4);
			this.borderLabel5 = new System.Windows.Forms.Label();
			this.borderLabel5.Name = "borderLabel5";
			this.borderLabel5.AutoSize = false;
			this.borderLabel5.Text = "";
			this.borderLabel5.Location = new System.Drawing.Point(394, 0);
			this.borderLabel5.Size = new System.Drawing.Size(2, 18);
			this.borderLabel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel5);
			this.borderLabel6 = new System.Windows.Forms.Label();
			this.borderLabel6.Name = "borderLabel6";
			this.borderLabel6.AutoSize = false;
			this.borderLabel6.Text = "";
			this.borderLabel6.Location = new System.Drawing.Point(829, 0);
			this.borderLabel6.Size = new System.Drawing.Size(2, 18);
			this.borderLabel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel6);
			this.borderLabel7 = new System.Windows.Forms.Label();
			this.borderLabel7.Name = "borderLabel7";
			this.borderLabel7.AutoSize = false;
			this.borderLabel7.Text = "";
			this.borderLabel7.Location = new System.Drawing.Point(1264, 0);
			this.borderLabel7.Size = new System.Drawing.Size(2, 18);
			this.borderLabel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel7);
			this.borderLabel8 = new System.Windows.Forms.Label();
			this.borderLabel8.Name = "borderLabel8";
			this.borderLabel8.AutoSize = false;
			this.borderLabel8.Text = "";
			this.borderLabel8.Location = new System.Drawing.Point(1314, 0);
			this.borderLabel8.Size = new System.Drawing.Size(2, 18);
			this.borderLabel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel8);
			this.borderLabel9 = new System.Windows.Forms.Label();
			this.borderLabel9.Name = "borderLabel9";
			this.borderLabel9.AutoSize = false;
			this.borderLabel9.Text = "";
			this.borderLabel9.Location = new System.Drawing.Point(1364, 0);
			this.borderLabel9.Size = new System.Drawing.Size(2, 18);
			this.borderLabel9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel9);
			// 
			// LabelRokS_Rok
			// 
			this.LabelRokS_Rok.AllowBreak = true;
			this.LabelRokS_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRokS_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelRokS_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRokS_Rok.Location = new System.Drawing.Point(5, 3);
			this.LabelRokS_Rok.Name = "LabelRokS_Rok";
			this.LabelRokS_Rok.Size = new System.Drawing.Size(32, 13);
			this.LabelRokS_Rok.TabIndex = 0;
			this.LabelRokS_Rok.TabStop = false;
			this.LabelRokS_Rok.Text = "RokS";
			// 
			// LabelSyCes_SySlownik
			// 
			this.LabelSyCes_SySlownik.AllowBreak = true;
			this.LabelSyCes_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSyCes_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelSyCes_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSyCes_SySlownik.Location = new System.Drawing.Point(48, 3);
			this.LabelSyCes_SySlownik.Name = "LabelSyCes_SySlownik";
			this.LabelSyCes_SySlownik.Size = new System.Drawing.Size(52, 13);
			this.LabelSyCes_SySlownik.TabIndex = 0;
			this.LabelSyCes_SySlownik.TabStop = false;
			this.LabelSyCes_SySlownik.Text = "SyCes";
			// 
			// LabelNaCes_nazwa_1
			// 
			this.LabelNaCes_nazwa_1.AllowBreak = true;
			this.LabelNaCes_nazwa_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNaCes_nazwa_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelNaCes_nazwa_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNaCes_nazwa_1.Location = new System.Drawing.Point(110, 3);
			this.LabelNaCes_nazwa_1.Name = "LabelNaCes_nazwa_1";
			this.LabelNaCes_nazwa_1.Size = new System.Drawing.Size(216, 13);
			this.LabelNaCes_nazwa_1.TabIndex = 0;
			this.LabelNaCes_nazwa_1.TabStop = false;
			this.LabelNaCes_nazwa_1.Text = "NaCes";
			// 
			// LabelSyGrCes_SySlownik
			// 
			this.LabelSyGrCes_SySlownik.AllowBreak = true;
			this.LabelSyGrCes_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSyGrCes_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelSyGrCes_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSyGrCes_SySlownik.Location = new System.Drawing.Point(336, 3);
			this.LabelSyGrCes_SySlownik.Name = "LabelSyGrCes_SySlownik";
			this.LabelSyGrCes_SySlownik.Size = new System.Drawing.Size(52, 13);
			this.LabelSyGrCes_SySlownik.TabIndex = 0;
			this.LabelSyGrCes_SySlownik.TabStop = false;
			this.LabelSyGrCes_SySlownik.Text = "SyGrCes";
			// 
			// LabelOpis1_S_Opis
			// 
			this.LabelOpis1_S_Opis.AllowBreak = true;
			this.LabelOpis1_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelOpis1_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelOpis1_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelOpis1_S_Opis.Location = new System.Drawing.Point(399, 3);
			this.LabelOpis1_S_Opis.Name = "LabelOpis1_S_Opis";
			this.LabelOpis1_S_Opis.Size = new System.Drawing.Size(425, 13);
			this.LabelOpis1_S_Opis.TabIndex = 0;
			this.LabelOpis1_S_Opis.TabStop = false;
			this.LabelOpis1_S_Opis.Text = "Opis1";
			// 
			// LabelOpis2_S_Opis
			// 
			this.LabelOpis2_S_Opis.AllowBreak = true;
			this.LabelOpis2_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelOpis2_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelOpis2_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelOpis2_S_Opis.Location = new System.Drawing.Point(834, 3);
			this.LabelOpis2_S_Opis.Name = "LabelOpis2_S_Opis";
			this.LabelOpis2_S_Opis.Size = new System.Drawing.Size(425, 13);
			this.LabelOpis2_S_Opis.TabIndex = 0;
			this.LabelOpis2_S_Opis.TabStop = false;
			this.LabelOpis2_S_Opis.Text = "Opis2";
			// 
			// LabelLog1
			// 
			this.LabelLog1.AllowBreak = true;
			this.LabelLog1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelLog1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelLog1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelLog1.Location = new System.Drawing.Point(1269, 3);
			this.LabelLog1.Name = "LabelLog1";
			this.LabelLog1.Size = new System.Drawing.Size(40, 13);
			this.LabelLog1.TabIndex = 0;
			this.LabelLog1.TabStop = false;
			this.LabelLog1.Text = "Log1";
			// 
			// LabelLog2
			// 
			this.LabelLog2.AllowBreak = true;
			this.LabelLog2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelLog2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelLog2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelLog2.Location = new System.Drawing.Point(1319, 3);
			this.LabelLog2.Name = "LabelLog2";
			this.LabelLog2.Size = new System.Drawing.Size(40, 13);
			this.LabelLog2.TabIndex = 0;
			this.LabelLog2.TabStop = false;
			this.LabelLog2.Text = "Log2";
			// 
			// LabelLog3
			// 
			this.LabelLog3.AllowBreak = true;
			this.LabelLog3.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelLog3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelLog3.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelLog3.Location = new System.Drawing.Point(1369, 3);
			this.LabelLog3.Name = "LabelLog3";
			this.LabelLog3.Size = new System.Drawing.Size(40, 13);
			this.LabelLog3.TabIndex = 0;
			this.LabelLog3.TabStop = false;
			this.LabelLog3.Text = "Log3";
			this.DataPanel.Name = "DataPanel";
			this.DataPanel.Location = new System.Drawing.Point(0, 18);
			this.DataPanel.Size = new System.Drawing.Size(1455, 280);
			this.DataScroll.Name = "DataScroll";
			this.DataScroll.Minimum = 0;
			this.DataScroll.Maximum = 1;
			this.DataScroll.Size = new System.Drawing.Size(20, 50);
			this.DataScroll.LargeChange = 1;
			this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
			// 
			// Browse_RodzCesTable
			// 
			this.Controls.Add(this.LabelRokS_Rok);
			this.Controls.Add(this.LabelSyCes_SySlownik);
			this.Controls.Add(this.LabelNaCes_nazwa_1);
			this.Controls.Add(this.LabelSyGrCes_SySlownik);
			this.Controls.Add(this.LabelOpis1_S_Opis);
			this.Controls.Add(this.LabelOpis2_S_Opis);
			this.Controls.Add(this.LabelLog1);
			this.Controls.Add(this.LabelLog2);
			this.Controls.Add(this.LabelLog3);
			this.Controls.Add(this.DataPanel);
			this.DataPanel.Controls.Add(this.DataScroll);
			this.Location = new System.Drawing.Point(5, 13);
			this.Size = new System.Drawing.Size(1459, 300);
			this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Browse_RodzCesTable_Wheel);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
// Browse_RodzCesTable
} // ZenteNor.iImport_1_79
