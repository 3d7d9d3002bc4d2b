/*
 * Shows a scrollable grid of row controls over the parent task's StAmorWzorcowe data source and
 * keeps the scroll bar, a DataFilter and the index of the top visible position consistent.
 * InitializeTable prepares the buffer, registers fields and search values and builds a
 * TableHandler that calls back into Range, Locate, SetupRowsPosition, DataInitialize and
 * InitializeRow. Every movement, whether scroll bar, mouse wheel, TaskRecordInitialize or the
 * navigation statements, ends in SetupRowsPosition, which slides the window, selects a row, has
 * the parent load its data and refreshes row controls; a false result terminates the parent task.
 * ResetData and ViewRefresh force the buffer and filter to be rebuilt from the parent's current
 * source.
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
	/// Grid of table No. 161 (StAmorWzorcowe): one Browse_StAmorWzorcoweTableRow a visible row, over
	/// the window's DataSourcetableStAmorWzorcowe.
	/// </summary>
	public class Browse_StAmorWzorcoweTable : System.Windows.Forms.UserControl
	{
		// declarations
		public KMPRuntime.Lang.FieldStack reflect;
		/// <summary>
		/// Shared buffer that DataInitialize fills and the search lambdas read; replaced by
		/// InitializeData after each reset, so field registration has to follow that call.
		/// </summary>
		public RalsaDex.TableStAmorWzorcowe tableStAmorWzorcowe = new RalsaDex.TableStAmorWzorcowe();
		public bool dbInit = true; // this task should reinitialize model views during next display
		/// <summary>
		/// Data row whose values are currently in tableStAmorWzorcowe, so DataInitialize can skip reloading
		/// when asked for the same row twice.
		/// </summary>
		private int TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
		/// <summary>
		/// Translates scroll positions into data row indexes; Index gives -1 for positions without
		/// data and IndexSize the number of positions.
		/// </summary>
		private KMPRuntime.Database.DataFilter dataFilter;
		// Task header attribute
		[KMPRuntime.Attribute.ParentProgram(false, false)]
		public ZenteNor.iBrows_150_211.Browse_StAmorWzorcowe parentTask; // parent Task
		#region VisualEditorFields
		// WARNING!!!
		// DO NOT MODIFY THE FOLLOWING GENERATED CODE UNLESS YOU ARE VERY SURE YOU KNOW HOW TO USE VISUAL EDITOR
		// IF YOU DO THIS YOU WILL LIKELY DAMAGE YOUR FORM AND LOOSE YOUR WORK 
		private System.Windows.Forms.Panel DataPanel;
		private System.Windows.Forms.VScrollBar DataScroll;
		#endregion VisualEditorFields
		// Rows collection declaration
		private Browse_StAmorWzorcoweTableRow[] Rows;
		// Rows access
		public Browse_StAmorWzorcoweTableRow SelectedRow;
		// support for data table controller
		public KMPRuntime.Flow.TableHandler tableHandler;
		/// <summary>
		/// Position of the top visible row; SetupRowsPosition keeps DataScroll.Value between it and
		/// it plus Rows.Length minus one.
		/// </summary>
		private int dataScrollPosition;
		public KMPRuntime.Database.DataEngine DataSourcetableStAmorWzorcowe;
		public KMPRuntime.UI.WideLabel LabelRok;
		public KMPRuntime.UI.WideLabel LabelKRST;
		public KMPRuntime.UI.WideLabel LabelDSP;
		public KMPRuntime.UI.WideLabel LabelStopaOdd;
		public KMPRuntime.UI.WideLabel LabelStopaDoo;
		public KMPRuntime.UI.WideLabel LabelWspPodwLin;
		public KMPRuntime.UI.WideLabel LabelWspPodwDeg;
		private System.Windows.Forms.Label borderLabel1;
		private System.Windows.Forms.Label borderLabel2;
		private System.Windows.Forms.Label borderLabel3;
		private System.Windows.Forms.Label borderLabel4;
		private System.Windows.Forms.Label borderLabel5;
		private System.Windows.Forms.Label borderLabel6;
		private System.Windows.Forms.Label borderLabel7;


		/// Constructor
		public Browse_StAmorWzorcoweTable()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// Design mode gets an empty Rows array, so no row controls appear in the editor and
			// loops over Rows are skipped.
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				Rows = new Browse_StAmorWzorcoweTableRow[0];
			}
			else // LicenseManager.UsageMode == LicenseUsageMode.Runtime
			{
				SuspendLayout();
				// Rows collection creation
				Rows = new Browse_StAmorWzorcoweTableRow[14];
				for (int i = 0; i < Rows.Length; i++)
				{
					Rows[i] = new Browse_StAmorWzorcoweTableRow();
					Rows[i].Table = this;
					Rows[i].RowNumber = i;
					// Each row sits 20 pixels below the previous one; row 0 alone starts visible.
					Rows[i].Location = new Point(0, i * 20);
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
			tableStAmorWzorcowe.RegisterRok(reflect);
			tableStAmorWzorcowe.RegisterKRST(reflect);
			tableStAmorWzorcowe.RegisterDSP(reflect);
			tableStAmorWzorcowe.RegisterStopaOdd(reflect);
			tableStAmorWzorcowe.RegisterStopaDoo(reflect);
			tableStAmorWzorcowe.RegisterWspPodwLin(reflect);
			tableStAmorWzorcowe.RegisterWspPodwDeg(reflect);
		}
		/// <summary>
		/// Fills tableStAmorWzorcowe for one data row, for the TableHandler callback; false means
		/// the source is missing or has no such row, and the buffer's identity has already been
		/// reset.
		/// </summary>
		public virtual bool DataInitialize(int RowNumber)
		{
			// Reading the same row again is skipped, which matters because the editors of all rows
			// are filled from the shared tableStAmorWzorcowe.
			if (RowNumber == TableDataRow)return true;
			// Cleared before any early return so a failed read is retried rather than reported as
			// loaded.
			TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
			UnregisterUpdateHandlers();
			// Row 0 in create mode is a new record: identity is reset and fields get defaults
			// instead of being read.
			if (!parentTask.executionControl.IsCreateMode || RowNumber != 0)
			{
				tableStAmorWzorcowe.ResetIdentity();
				if (DataSourcetableStAmorWzorcowe == null)return false;
				if (!DataSourcetableStAmorWzorcowe.HasRow(RowNumber))return false;
				DataRowView row = DataSourcetableStAmorWzorcowe.ReadRow(RowNumber);
				tableStAmorWzorcowe.ReadIdentity(row);
				tableStAmorWzorcowe.ReadRok(row);
				tableStAmorWzorcowe.ReadKRST(row);
				tableStAmorWzorcowe.ReadDSP(row);
				tableStAmorWzorcowe.ReadStopaOdd(row);
				tableStAmorWzorcowe.ReadStopaDoo(row);
				tableStAmorWzorcowe.ReadWspPodwLin(row);
				tableStAmorWzorcowe.ReadWspPodwDeg(row);
			}
			else
			{
				tableStAmorWzorcowe.ResetIdentity();
				// set default values
				tableStAmorWzorcowe.Rok.Rok = 0;
				tableStAmorWzorcowe.KRST.KRST = 0;
				tableStAmorWzorcowe.DSP.DSP = "";
				tableStAmorWzorcowe.StopaOdd._Odsetek = 0;
				tableStAmorWzorcowe.StopaDoo._Odsetek = 0;
				tableStAmorWzorcowe.WspPodwLin.S_Wspolczynnik_podw_ = 0;
				tableStAmorWzorcowe.WspPodwDeg.S_Wspolczynnik_podw_ = 0;
			}
			TableDataRow = RowNumber;
			return true;
		}
		// update Icon controls without changing database state
		private void InitializeData()
		{
			if (parentTask == null)return;
			// On the first call after construction or ResetData, the buffer, cached row and data
			// source are all replaced from the parent.
			if (dbInit)
			{
				TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
				// create new table object
				tableStAmorWzorcowe = new RalsaDex.TableStAmorWzorcowe();
				DataSourcetableStAmorWzorcowe = null;
				DataSourcetableStAmorWzorcowe = parentTask.DataSourcetableStAmorWzorcowe;
				dbInit = false;
			}
			// Built from the current row count; stays until ResetData sets it to null.
			if (dataFilter == null)
			{
				dataFilter = new DataFilter(DataSourcetableStAmorWzorcowe.RowCount());
			}
		}
		public virtual bool FetchData()
		{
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
		private void Browse_StAmorWzorcoweTable_Wheel(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Returns while another wheel event is handled or keys are disabled; otherwise a
			// negative Delta moves forward one row, a positive or zero one back.
			if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys)return;
			// The lock makes a wheel event raised during ChangeRow return immediately.
			parentTask.executionControl.TableWheelLock = true;
			ChangeRow((e.Delta < 0 ? 1 : -1));
			parentTask.executionControl.TableWheelLock = false;
		}
		public virtual bool InitializeTable(bool findRow)
		{
			bool DataOk = true;

			// Must precede RegisterFields and the search values because it may create a new buffer
			// that they bind to.
			InitializeData();
			RegisterFields();
			// clear Model.EventHandlers
			UnregisterUpdateHandlers();
			RegisterSearchableControls();
			if (dataFilter != null)
			{
				tableHandler = new KMPRuntime.Flow.TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableStAmorWzorcowe,
					new KMPRuntime.Flow.TableHandler.BoolDelegate(this.Range), new KMPRuntime.Flow.TableHandler.BoolDelegate(this.Locate),
					new KMPRuntime.Flow.TableHandler.BoolDelegate(this.SetupRowsPosition), new KMPRuntime.Flow.TableHandler.BoolDelegateInt(this.DataInitialize),
					new KMPRuntime.Flow.TableHandler.DelegateIntInt(this.InitializeRow), Rows.Length, dataScrollPosition);
				DataOk = tableHandler.InitializeView(findRow);
				// Copied back because InitializeView may have moved the window.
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
			Rows[row].InitializeData(data);
		}
		private void DataScroll_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			// Recreates the filter after a reset before the new scroll value is used.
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
				// Example: row 2 with offset 5 sets the bar to 7, but only if 7 is below IndexSize
				// and not already current.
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
			// With 14 rows and offset 4: Value 2 sets the offset to 2 and selects row 0; Value 25
			// gives 25 - 14 + 1 = 12 and selects row 13 (13 + 12 = 25).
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
			// Reload happens only for an active task whose current row is not the filter row under
			// the bar; a row search in progress is cancelled first.
			if (parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0 && parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
			{
				if (tableHandler != null)tableHandler.CancelRowFind();
				DataSourceOk = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
			}
			// Same window: refresh the selected row and clear rows without data. Moved window:
			// refresh all 14.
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
			// Common.TableRowChange derives the target from value, delta and Maximum; no change
			// means no reload.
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
			ChangeRow(Rows.Length);
		}
		public virtual void PreviousScreen()
		{
			ChangeRow(-Rows.Length);
		}
		public virtual void LastRow()
		{
			// Value 8 with Maximum 40 gives delta 32, landing on 40; FirstRow's -Value lands on 0.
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
			// Null filter plus dbInit makes the next InitializeData rebuild everything.
			dataFilter = null;
			dbInit = true;
		}
		// ViewRefresh
		public virtual bool ViewRefresh()
		{
			ResetData();
			InitializeTable(false);
			// -1 differs from any real data row, so SetupRowsPosition has the parent reload the
			// selected row.
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			return dataFilter.IndexSize() > 0;
		}
		private void RegisterSearchableControls()
		{
			if (parentTask == null)return;
			// Cleared first so repeated InitializeTable calls do not stack duplicate search
			// values.
			parentTask.executionControl.ClearSearchableValues();
			// The lambdas read tableStAmorWzorcowe when called, so searches see whichever row was loaded
			// last, not the values at registration.
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableStAmorWzorcowe.Rok.Rok_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableStAmorWzorcowe.KRST.KRST_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableStAmorWzorcowe.DSP.DSP));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableStAmorWzorcowe.StopaOdd._Odsetek_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableStAmorWzorcowe.StopaDoo._Odsetek_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableStAmorWzorcowe.WspPodwLin.S_Wspolczynnik_podw__String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableStAmorWzorcowe.WspPodwDeg.S_Wspolczynnik_podw__String));
		}
		// Handle initialize event to create the task body
		private void InitializeComponent()
		{
			this.LabelRok = new KMPRuntime.UI.WideLabel();
			this.LabelKRST = new KMPRuntime.UI.WideLabel();
			this.LabelDSP = new KMPRuntime.UI.WideLabel();
			this.LabelStopaOdd = new KMPRuntime.UI.WideLabel();
			this.LabelStopaDoo = new KMPRuntime.UI.WideLabel();
			this.LabelWspPodwLin = new KMPRuntime.UI.WideLabel();
			this.LabelWspPodwDeg = new KMPRuntime.UI.WideLabel();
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
			this.borderLabel3.Location = new System.Drawing.Point(86, 0);
			this.borderLabel3.Size = new System.Drawing.Size(2, 18);
			this.borderLabel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel3);
			this.borderLabel4 = new System.Windows.Forms.Label();
			this.borderLabel4.Name = "borderLabel4";
			this.borderLabel4.AutoSize = false;
			this.borderLabel4.Text = "";
			this.borderLabel4.Location = new System.Drawing.Point(134, 0);
			this.borderLabel4.Size = new System.Drawing.Size(2, 18);
			this.borderLabel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel4);
			this.borderLabel5 = new System.Windows.Forms.Label();
			this.borderLabel5.Name = "borderLabel5";
			this.borderLabel5.AutoSize = false;
			this.borderLabel5.Text = "";
			this.borderLabel5.Location = new System.Drawing.Point(196, 0);
			this.borderLabel5.Size = new System.Drawing.Size(2, 18);
			this.borderLabel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel5);
			this.borderLabel6 = new System.Windows.Forms.Label();
			this.borderLabel6.Name = "borderLabel6";
			this.borderLabel6.AutoSize = false;
			this.borderLabel6.Text = "";
			this.borderLabel6.Location = new System.Drawing.Point(259, 0);
			this.borderLabel6.Size = new System.Drawing.Size(2, 18);
			this.borderLabel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel6);
			this.borderLabel7 = new System.Windows.Forms.Label();
			this.borderLabel7.Name = "borderLabel7";
			this.borderLabel7.AutoSize = false;
			this.borderLabel7.Text = "";
			this.borderLabel7.Location = new System.Drawing.Point(336, 0);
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
			this.LabelRok.Size = new System.Drawing.Size(32, 13);
			this.LabelRok.TabIndex = 0;
			this.LabelRok.TabStop = false;
			this.LabelRok.Text = "Rok";
			// 
			// LabelKRST
			// 
			this.LabelKRST.AllowBreak = true;
			this.LabelKRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelKRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelKRST.Location = new System.Drawing.Point(48, 3);
			this.LabelKRST.Name = "LabelKRST";
			this.LabelKRST.Size = new System.Drawing.Size(30, 13);
			this.LabelKRST.TabIndex = 0;
			this.LabelKRST.TabStop = false;
			this.LabelKRST.Text = "KRST";
			// 
			// LabelDSP
			// 
			this.LabelDSP.AllowBreak = true;
			this.LabelDSP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelDSP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDSP.Location = new System.Drawing.Point(91, 3);
			this.LabelDSP.Name = "LabelDSP";
			this.LabelDSP.Size = new System.Drawing.Size(38, 13);
			this.LabelDSP.TabIndex = 0;
			this.LabelDSP.TabStop = false;
			this.LabelDSP.Text = "DSP";
			// 
			// LabelStopaOdd
			// 
			this.LabelStopaOdd.AllowBreak = true;
			this.LabelStopaOdd.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelStopaOdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelStopaOdd.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelStopaOdd.Location = new System.Drawing.Point(139, 3);
			this.LabelStopaOdd.Name = "LabelStopaOdd";
			this.LabelStopaOdd.Size = new System.Drawing.Size(42, 13);
			this.LabelStopaOdd.TabIndex = 0;
			this.LabelStopaOdd.TabStop = false;
			this.LabelStopaOdd.Text = "StopaOdd";
			// 
			// LabelStopaDoo
			// 
			this.LabelStopaDoo.AllowBreak = true;
			this.LabelStopaDoo.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelStopaDoo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelStopaDoo.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelStopaDoo.Location = new System.Drawing.Point(201, 3);
			this.LabelStopaDoo.Name = "LabelStopaDoo";
			this.LabelStopaDoo.Size = new System.Drawing.Size(42, 13);
			this.LabelStopaDoo.TabIndex = 0;
			this.LabelStopaDoo.TabStop = false;
			this.LabelStopaDoo.Text = "StopaDoo";
			// 
			// LabelWspPodwLin
			// 
			this.LabelWspPodwLin.AllowBreak = true;
			this.LabelWspPodwLin.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWspPodwLin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWspPodwLin.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWspPodwLin.Location = new System.Drawing.Point(264, 3);
			this.LabelWspPodwLin.Name = "LabelWspPodwLin";
			this.LabelWspPodwLin.Size = new System.Drawing.Size(36, 13);
			this.LabelWspPodwLin.TabIndex = 0;
			this.LabelWspPodwLin.TabStop = false;
			this.LabelWspPodwLin.Text = "WspPodwLin";
			// 
			// LabelWspPodwDeg
			// 
			this.LabelWspPodwDeg.AllowBreak = true;
			this.LabelWspPodwDeg.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWspPodwDeg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWspPodwDeg.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWspPodwDeg.Location = new System.Drawing.Point(341, 3);
			this.LabelWspPodwDeg.Name = "LabelWspPodwDeg";
			this.LabelWspPodwDeg.Size = new System.Drawing.Size(36, 13);
			this.LabelWspPodwDeg.TabIndex = 0;
			this.LabelWspPodwDeg.TabStop = false;
			this.LabelWspPodwDeg.Text = "WspPodwDeg";
			this.DataPanel.Name = "DataPanel";
			this.DataPanel.Location = new System.Drawing.Point(0, 18);
			this.DataPanel.Size = new System.Drawing.Size(437, 272);
			this.DataScroll.Name = "DataScroll";
			this.DataScroll.Minimum = 0;
			this.DataScroll.Maximum = 1;
			this.DataScroll.Size = new System.Drawing.Size(20, 50);
			this.DataScroll.LargeChange = 1;
			this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
			// 
			// Browse_StAmorWzorcoweTable
			// 
			this.Controls.Add(this.LabelRok);
			this.Controls.Add(this.LabelKRST);
			this.Controls.Add(this.LabelDSP);
			this.Controls.Add(this.LabelStopaOdd);
			this.Controls.Add(this.LabelStopaDoo);
			this.Controls.Add(this.LabelWspPodwLin);
			this.Controls.Add(this.LabelWspPodwDeg);
			this.Controls.Add(this.DataPanel);
			this.DataPanel.Controls.Add(this.DataScroll);
			this.Location = new System.Drawing.Point(5, 13);
			this.Size = new System.Drawing.Size(441, 294);
			this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Browse_StAmorWzorcoweTable_Wheel);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
// Browse_StAmorWzorcoweTable
} // ZenteNor.iBrows_150_211
