/*
 * Shows records from the parent task's data engine as a 14-slot scrolling grid with seven columns:
 * Rok, SyDok, NaDok, GrDok, RoOper, SyOper and GrNr. All row controls share one tableAMSlDok
 * object, and DataInitialize refills it for whichever data row is being drawn. InitializeTable
 * must be called before any scrolling or navigation: it rebuilds the data source and DataFilter
 * when needed, registers the seven fields and their search values, and creates a TableHandler
 * wired to this control's callbacks. Navigation statements, scroll-bar events and the mouse wheel
 * go through ChangeRow or SetupRowsPosition. These shift the window of slots over the filter, mark
 * the selected slot and have the parent load the chosen data row, terminating the parent on
 * failure.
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
	/// Summary description for Browse_SDokTable.
	/// </summary>
	public class Browse_SDokTable : System.Windows.Forms.UserControl
	{
		// declarations
		public KMPRuntime.Lang.FieldStack reflect;
		/// <summary>
		/// Shared buffer for a single data row; the row controls read it after DataInitialize fills
		/// it, and InitializeData replaces it when dbInit is set.
		/// </summary>
		public RalsaDex.TableAMSlDok tableAMSlDok = new RalsaDex.TableAMSlDok();
		public bool dbInit = true; // this task should reinitialize model views during next display
		/// <summary>
		/// Data row whose values are currently in tableAMSlDok, so DataInitialize can skip reloading
		/// when asked for the same row twice.
		/// </summary>
		private int TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
		/// <summary>
		/// Translates scroll positions into data row numbers, and an Index of -1 marks a position
		/// with no data row; it is null until InitializeData creates it and after ResetData.
		/// </summary>
		private KMPRuntime.Database.DataFilter dataFilter;
		// Task header attribute
		[KMPRuntime.Attribute.ParentProgram(false, false)]
		public ZenteNor.iBrows_150_211.Browse_SDok parentTask; // parent Task
		#region VisualEditorFields
		// WARNING!!!
		// DO NOT MODIFY THE FOLLOWING GENERATED CODE UNLESS YOU ARE VERY SURE YOU KNOW HOW TO USE VISUAL EDITOR
		// IF YOU DO THIS YOU WILL LIKELY DAMAGE YOUR FORM AND LOOSE YOUR WORK 
		private System.Windows.Forms.Panel DataPanel;
		private System.Windows.Forms.VScrollBar DataScroll;
		#endregion VisualEditorFields
		// Rows collection declaration
		private Browse_SDokTableRow[] Rows;
		// Rows access
		public Browse_SDokTableRow SelectedRow;
		// support for data table controller
		public KMPRuntime.Flow.TableHandler tableHandler;
		/// <summary>
		/// Filter index of the data row in the top slot; the selected slot is DataScroll.Value
		/// minus this value and must lie between 0 and 13.
		/// </summary>
		private int dataScrollPosition;
		public KMPRuntime.Database.DataEngine DataSourcetableAMSlDok;
		public KMPRuntime.UI.WideLabel LabelRok;
		public KMPRuntime.UI.WideLabel LabelSyDok;
		public KMPRuntime.UI.WideLabel LabelNaDok;
		public KMPRuntime.UI.WideLabel LabelGrDok;
		public KMPRuntime.UI.WideLabel LabelRoOper;
		public KMPRuntime.UI.WideLabel LabelSyOper;
		public KMPRuntime.UI.WideLabel LabelGrNr;
		private System.Windows.Forms.Label borderLabel1;
		private System.Windows.Forms.Label borderLabel2;
		private System.Windows.Forms.Label borderLabel3;
		private System.Windows.Forms.Label borderLabel4;
		private System.Windows.Forms.Label borderLabel5;
		private System.Windows.Forms.Label borderLabel6;
		private System.Windows.Forms.Label borderLabel7;


		/// Constructor
		public Browse_SDokTable()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// In the designer the row array is left empty, so no runtime row controls are created.
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				Rows = new Browse_SDokTableRow[0];
			}
			else // LicenseManager.UsageMode == LicenseUsageMode.Runtime
			{
				// Layout is held back while the 14 row controls are added, then applied once at
				// the end.
				SuspendLayout();
				// Rows collection creation
				Rows = new Browse_SDokTableRow[14];
				// Slot i is placed at y = i * 20 inside DataPanel, and only slot 0 is visible at
				// first.
				for (int i = 0; i < Rows.Length; i++)
				{
					Rows[i] = new Browse_SDokTableRow();
					Rows[i].Table = this;
					Rows[i].RowNumber = i;
					Rows[i].Location = new Point(0, i * 20);
					Rows[i].Visible = i == 0;
					DataPanel.Controls.Add(Rows[i]);
				}
				ResumeLayout(false);
				PerformLayout();
			}
		}

		/// <summary>
		/// Has no body here; it is called before each row load, during InitializeTable and in
		/// TerminateTable, so an override takes effect at all three points.
		/// </summary>
		public virtual void UnregisterUpdateHandlers()
		{}
		// Operations
		private void RegisterFields()
		{
			// Without a parent task nothing is registered and reflect is left unchanged.
			if (parentTask == null)return;
			// A fresh FieldStack on the parent is built each time InitializeTable runs, and all
			// seven fields are registered on it.
			reflect = new KMPRuntime.Lang.FieldStack(parentTask, false);
			tableAMSlDok.RegisterRok(reflect);
			tableAMSlDok.RegisterSyDok(reflect);
			tableAMSlDok.RegisterNaDok(reflect);
			tableAMSlDok.RegisterGrDok(reflect);
			tableAMSlDok.RegisterRoOper(reflect);
			tableAMSlDok.RegisterSyOper(reflect);
			tableAMSlDok.RegisterGrNr(reflect);
		}
		public virtual bool DataInitialize(int RowNumber)
		{
			// Reading the same row again is skipped, which matters because the editors of all rows
			// are filled from the shared tableAMSlDok.
			if (RowNumber == TableDataRow)return true;
			// Clearing the cached row first means an early false return leaves the cache empty, so
			// a retry for the same row reads it again.
			TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
			UnregisterUpdateHandlers();
			// Only row 0 in create mode gets default values, with Rok set to 0 and every text
			// field set to an empty string; every other case reads from the data engine.
			if (!parentTask.executionControl.IsCreateMode || RowNumber != 0)
			{
				// The identity is reset before the checks that can return false, so a failed read
				// does not carry over the previous row's identity.
				tableAMSlDok.ResetIdentity();
				if (DataSourcetableAMSlDok == null)return false;
				if (!DataSourcetableAMSlDok.HasRow(RowNumber))return false;
				DataRowView row = DataSourcetableAMSlDok.ReadRow(RowNumber);
				tableAMSlDok.ReadIdentity(row);
				tableAMSlDok.ReadRok(row);
				tableAMSlDok.ReadSyDok(row);
				tableAMSlDok.ReadNaDok(row);
				tableAMSlDok.ReadGrDok(row);
				tableAMSlDok.ReadRoOper(row);
				tableAMSlDok.ReadSyOper(row);
				tableAMSlDok.ReadGrNr(row);
			}
			else
			{
				tableAMSlDok.ResetIdentity();
				// set default values
				tableAMSlDok.Rok = 0;
				tableAMSlDok.SyDok = "";
				tableAMSlDok.NaDok = "";
				tableAMSlDok.GrDok = "";
				tableAMSlDok.RoOper = "";
				tableAMSlDok.SyOper = "";
				tableAMSlDok.GrNr = "";
			}
			// Set only after the row was read or defaulted completely, so a later call for the
			// same row returns at once.
			TableDataRow = RowNumber;
			return true;
		}
		// update Icon controls without changing database state
		private void InitializeData()
		{
			if (parentTask == null)return;
			// After construction or ResetData, a new table object is made and the data source is
			// fetched again from the parent; the cached row number is cleared because it belonged
			// to the old object.
			if (dbInit)
			{
				TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
				// create new table object
				tableAMSlDok = new RalsaDex.TableAMSlDok();
				DataSourcetableAMSlDok = null;
				DataSourcetableAMSlDok = parentTask.DataSourcetableAMSlDok;
				dbInit = false;
			}
			if (dataFilter == null)
			{
				// The filter takes the row count once; rows added later are not counted until
				// ResetData clears the filter.
				dataFilter = new DataFilter(DataSourcetableAMSlDok.RowCount());
			}
		}
		public virtual bool FetchData()
		{
			// False if positioning failed to load the row, and also false when the filter is
			// empty.
			if (!SetupRowsPosition())return false;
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
		private void Browse_SDokTable_Wheel(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The lock stops a wheel event from being handled inside another, and DisableKeys
			// blocks the wheel as well; a negative Delta steps forward one row and a positive
			// Delta steps back one row.
			if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys)return;
			parentTask.executionControl.TableWheelLock = true;
			ChangeRow((e.Delta < 0 ? 1 : -1));
			parentTask.executionControl.TableWheelLock = false;
		}
		public virtual bool InitializeTable(bool findRow)
		{
			bool DataOk = true;

			// InitializeData comes first because the handler below needs dataFilter and the data
			// source already set.
			InitializeData();
			RegisterFields();
			// clear Model.EventHandlers
			UnregisterUpdateHandlers();
			RegisterSearchableControls();
			// When the parent task is null, the filter is never created, so no handler is built
			// and true is returned.
			if (dataFilter != null)
			{
				// The handler is given Range and Locate (both return true here),
				// SetupRowsPosition, DataInitialize and InitializeRow as callbacks, plus 14 slots
				// and the current window start.
				tableHandler = new KMPRuntime.Flow.TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableAMSlDok,
					new KMPRuntime.Flow.TableHandler.BoolDelegate(this.Range), new KMPRuntime.Flow.TableHandler.BoolDelegate(this.Locate),
					new KMPRuntime.Flow.TableHandler.BoolDelegate(this.SetupRowsPosition), new KMPRuntime.Flow.TableHandler.BoolDelegateInt(this.DataInitialize),
					new KMPRuntime.Flow.TableHandler.DelegateIntInt(this.InitializeRow), Rows.Length, dataScrollPosition);
				DataOk = tableHandler.InitializeView(findRow);
				// InitializeView can reposition the window, so the position is copied back from
				// the handler.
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
			// Fills slot row from data row data, where -1 means the slot has no record.
			Rows[row].InitializeData(data);
		}
		private void DataScroll_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			// Makes sure the table object and filter exist before repositioning, since ResetData
			// may have cleared them.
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
				// The slot index is turned into a filter position; with a window start of 3 and
				// row 5, the bar moves to 8, provided 8 is below IndexSize and the bar is not
				// already there.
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

			// The previous start is kept to decide afterwards whether all slots must be refreshed.
			int previousDataScrollPosition = dataScrollPosition;
			// Moving above the window puts the selected row in slot 0; with a start of 10 and a
			// value of 4, the start becomes 4.
			if (DataScroll.Value < dataScrollPosition)
			{
				dataScrollPosition = DataScroll.Value;
			}
			// Moving below the window puts the selected row in slot 13; with a start of 0 and a
			// value of 30, the start becomes 30 - 14 + 1 = 17.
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
			// The parent reloads only when active, when the value is not negative and when the
			// target differs from CurrentDataRow; a pending row find is cancelled before loading.
			if (parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0 && parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
			{
				if (tableHandler != null)tableHandler.CancelRowFind();
				DataSourceOk = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
			}
			// If the window is unchanged, only the selected slot is redrawn and positions beyond
			// the data are cleared with -1; if it moved, every slot is redrawn from the filter.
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
			// Common.TableRowChange computes the new value from the current value, delta and
			// Maximum; nothing happens when the value would not change.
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
			// Paging moves by the slot count of 14.
			ChangeRow(Rows.Length);
		}
		public virtual void PreviousScreen()
		{
			ChangeRow(-Rows.Length);
		}
		public virtual void LastRow()
		{
			// The delta is the distance from the current value to Maximum; FirstRow asks for the
			// distance back to 0.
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
			LoadData();
			// A null filter and a true dbInit make the next InitializeData build a new table
			// object, data source reference and filter.
			dataFilter = null;
			dbInit = true;
		}
		// ViewRefresh
		public virtual bool ViewRefresh()
		{
			ResetData();
			InitializeTable(false);
			// Setting -1 makes the following SetupRowsPosition see any real data row index as
			// different, so the parent reloads the selected row.
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			// The result tells the caller whether the rebuilt filter contains any entries.
			return dataFilter.IndexSize() > 0;
		}
		private void RegisterSearchableControls()
		{
			if (parentTask == null)return;
			// Clearing first means each InitializeTable leaves exactly this control's seven search
			// values registered.
			parentTask.executionControl.ClearSearchableValues();
			// The lambdas read tableAMSlDok when called, so searches see whichever row was loaded
			// last, not the values at registration.
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSlDok.Rok_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSlDok.SyDok));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSlDok.NaDok));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSlDok.GrDok));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSlDok.RoOper));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSlDok.SyOper));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSlDok.GrNr));
		}
		// Handle initialize event to create the task body
		private void InitializeComponent()
		{
			this.LabelRok = new KMPRuntime.UI.WideLabel();
			this.LabelSyDok = new KMPRuntime.UI.WideLabel();
			this.LabelNaDok = new KMPRuntime.UI.WideLabel();
			this.LabelGrDok = new KMPRuntime.UI.WideLabel();
			this.LabelRoOper = new KMPRuntime.UI.WideLabel();
			this.LabelSyOper = new KMPRuntime.UI.WideLabel();
			this.LabelGrNr = new KMPRuntime.UI.WideLabel();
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
			this.borderLabel3.Location = new System.Drawing.Point(90, 0);
			this.borderLabel3.Size = new System.Drawing.Size(2, 18);
			this.borderLabel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel3);
			this.borderLabel4 = new System.Windows.Forms.Label();
			this.borderLabel4.Name = "borderLabel4";
			this.borderLabel4.AutoSize = false;
			this.borderLabel4.Text = "";
			this.borderLabel4.Location = new System.Drawing.Point(246, 0);
			this.borderLabel4.Size = new System.Drawing.Size(2, 18);
			this.borderLabel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel4);
			this.borderLabel5 = new System.Windows.Forms.Label();
			this.borderLabel5.Name = "borderLabel5";
			this.borderLabel5.AutoSize = false;
			this.borderLabel5.Text = "";
			this.borderLabel5.Location = new System.Drawing.Point(292, 0);
			this.borderLabel5.Size = new System.Drawing.Size(2, 18);
			this.borderLabel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel5);
			this.borderLabel6 = new System.Windows.Forms.Label();
			this.borderLabel6.Name = "borderLabel6";
			this.borderLabel6.AutoSize = false;
			this.borderLabel6.Text = "";
			this.borderLabel6.Location = new System.Drawing.Point(345, 0);
			this.borderLabel6.Size = new System.Drawing.Size(2, 18);
			this.borderLabel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel6);
			this.borderLabel7 = new System.Windows.Forms.Label();
			this.borderLabel7.Name = "borderLabel7";
			this.borderLabel7.AutoSize = false;
			this.borderLabel7.Text = "";
			this.borderLabel7.Location = new System.Drawing.Point(408, 0);
			this.borderLabel7.Size = new System.Drawing.Size(2, 18);
			this.borderLabel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel7);
			// 
			// LabelRok
			// 
			this.LabelRok.AllowBreak = true;
			this.LabelRok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelRok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRok.Location = new System.Drawing.Point(5, 3);
			this.LabelRok.Name = "LabelRok";
			this.LabelRok.Size = new System.Drawing.Size(24, 13);
			this.LabelRok.TabIndex = 0;
			this.LabelRok.TabStop = false;
			this.LabelRok.Text = "Rok";
			// 
			// LabelSyDok
			// 
			this.LabelSyDok.AllowBreak = true;
			this.LabelSyDok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSyDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelSyDok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSyDok.Location = new System.Drawing.Point(48, 3);
			this.LabelSyDok.Name = "LabelSyDok";
			this.LabelSyDok.Size = new System.Drawing.Size(36, 13);
			this.LabelSyDok.TabIndex = 0;
			this.LabelSyDok.TabStop = false;
			this.LabelSyDok.Text = "SyDok";
			// 
			// LabelNaDok
			// 
			this.LabelNaDok.AllowBreak = true;
			this.LabelNaDok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNaDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelNaDok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNaDok.Location = new System.Drawing.Point(95, 3);
			this.LabelNaDok.Name = "LabelNaDok";
			this.LabelNaDok.Size = new System.Drawing.Size(36, 13);
			this.LabelNaDok.TabIndex = 0;
			this.LabelNaDok.TabStop = false;
			this.LabelNaDok.Text = "NaDok";
			// 
			// LabelGrDok
			// 
			this.LabelGrDok.AllowBreak = true;
			this.LabelGrDok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelGrDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelGrDok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelGrDok.Location = new System.Drawing.Point(251, 3);
			this.LabelGrDok.Name = "LabelGrDok";
			this.LabelGrDok.Size = new System.Drawing.Size(36, 13);
			this.LabelGrDok.TabIndex = 0;
			this.LabelGrDok.TabStop = false;
			this.LabelGrDok.Text = "GrDok";
			// 
			// LabelRoOper
			// 
			this.LabelRoOper.AllowBreak = true;
			this.LabelRoOper.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRoOper.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelRoOper.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRoOper.Location = new System.Drawing.Point(298, 3);
			this.LabelRoOper.Name = "LabelRoOper";
			this.LabelRoOper.Size = new System.Drawing.Size(42, 13);
			this.LabelRoOper.TabIndex = 0;
			this.LabelRoOper.TabStop = false;
			this.LabelRoOper.Text = "RoOper";
			// 
			// LabelSyOper
			// 
			this.LabelSyOper.AllowBreak = true;
			this.LabelSyOper.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSyOper.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelSyOper.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSyOper.Location = new System.Drawing.Point(350, 3);
			this.LabelSyOper.Name = "LabelSyOper";
			this.LabelSyOper.Size = new System.Drawing.Size(42, 13);
			this.LabelSyOper.TabIndex = 0;
			this.LabelSyOper.TabStop = false;
			this.LabelSyOper.Text = "SyOper";
			// 
			// LabelGrNr
			// 
			this.LabelGrNr.AllowBreak = true;
			this.LabelGrNr.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelGrNr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelGrNr.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelGrNr.Location = new System.Drawing.Point(412, 3);
			this.LabelGrNr.Name = "LabelGrNr";
			this.LabelGrNr.Size = new System.Drawing.Size(30, 13);
			this.LabelGrNr.TabIndex = 0;
			this.LabelGrNr.TabStop = false;
			this.LabelGrNr.Text = "GrNr";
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
			// Browse_SDokTable
			// 
			this.Controls.Add(this.LabelRok);
			this.Controls.Add(this.LabelSyDok);
			this.Controls.Add(this.LabelNaDok);
			this.Controls.Add(this.LabelGrDok);
			this.Controls.Add(this.LabelRoOper);
			this.Controls.Add(this.LabelSyOper);
			this.Controls.Add(this.LabelGrNr);
			this.Controls.Add(this.DataPanel);
			this.DataPanel.Controls.Add(this.DataScroll);
			this.Location = new System.Drawing.Point(5, 13);
			this.Size = new System.Drawing.Size(801, 294);
			this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Browse_SDokTable_Wheel);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
// Browse_SDokTable
} // ZenteNor.iBrows_150_211
