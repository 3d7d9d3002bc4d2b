/*
 * Shows a scrolling window of up to 14 records from the parent task's data source, one
 * Browse_ROB_Zmiana_KluczaTableRow per screen row, under the column headers Rok, Mc, KRST, NrInw
 * and NrKol. InitializeTable must be called before any scrolling. Through InitializeData it takes
 * the data source from parentTask and sizes a DataFilter from the source's row count, then wraps
 * the scroll bar, the filter and this class's Range, Locate, SetupRowsPosition, DataInitialize and
 * InitializeRow in a TableHandler. The selected filter position lives in DataScroll.Value and the
 * top screen row's position in dataScrollPosition. SetupRowsPosition keeps them consistent,
 * reloads the task's row and refills the screen rows, and DataInitialize reads one data row into
 * the single shared tableROB_Zmiana_Klucza.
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
	/// The grid of Browse_ROB_Zmiana_Klucza: 14 rows Browse_ROB_Zmiana_KluczaTableRow over TableROB_Zmiana_Klucza, scrolled over the rows of the task's data source (written as the in-build grids are).
	/// </summary>
	public class Browse_ROB_Zmiana_KluczaTable : System.Windows.Forms.UserControl
	{
		// declarations
		public KMPRuntime.Lang.FieldStack reflect;
		/// <summary>
		/// Shared by all screen rows and replaced both after a reset and for a new record, so the
		/// field has to be read each time rather than cached in a local.
		/// </summary>
		public RalsaDex.TableROB_Zmiana_Klucza tableROB_Zmiana_Klucza = new RalsaDex.TableROB_Zmiana_Klucza();
		public bool dbInit = true; // this task should reinitialize model views during next display
		/// <summary>
		/// Data row whose values are currently in tableROB_Zmiana_Klucza, so DataInitialize can skip reloading
		/// when asked for the same row twice.
		/// </summary>
		private int TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
		/// <summary>
		/// Created by InitializeData only while null, and nulled again by ResetData. While it is
		/// null, SetupRowsPosition returns true at once and InitializeTable creates no
		/// TableHandler.
		/// </summary>
		private KMPRuntime.Database.DataFilter dataFilter;
		// Task header attribute
		[KMPRuntime.Attribute.ParentProgram(false, false)]
		public ZenteNor.iImport_1_79.Browse_ROB_Zmiana_Klucza parentTask; // parent Task
		#region VisualEditorFields
		// WARNING!!!
		// DO NOT MODIFY THE FOLLOWING GENERATED CODE UNLESS YOU ARE VERY SURE YOU KNOW HOW TO USE VISUAL EDITOR
		// IF YOU DO THIS YOU WILL LIKELY DAMAGE YOUR FORM AND LOOSE YOUR WORK 
		private System.Windows.Forms.Panel DataPanel;
		/// <summary>
		/// Value is the selected filter position and Maximum the last one that can be reached. Code
		/// that sets Value calls SetupRowsPosition afterwards so the screen rows follow.
		/// </summary>
		private System.Windows.Forms.VScrollBar DataScroll;
		#endregion VisualEditorFields
		// Rows collection declaration
		private Browse_ROB_Zmiana_KluczaTableRow[] Rows;
		// Rows access
		public Browse_ROB_Zmiana_KluczaTableRow SelectedRow;
		// support for data table controller
		public KMPRuntime.Flow.TableHandler tableHandler;
		/// <summary>
		/// Filter position of screen row 0, so screen row i holds position i + dataScrollPosition.
		/// It is passed into each TableHandler and taken back from it after InitializeView.
		/// </summary>
		private int dataScrollPosition;
		/// <summary>
		/// Set from the parent task whenever dbInit is true. While it is null, DataInitialize fails
		/// for every row outside create mode.
		/// </summary>
		public KMPRuntime.Database.DataEngine DataSourcetableROB_Zmiana_Klucza;
		public KMPRuntime.UI.WideLabel LabelRok_Rok;
		public KMPRuntime.UI.WideLabel LabelMc_Miesiac;
		public KMPRuntime.UI.WideLabel LabelKRST_KRST;
		public KMPRuntime.UI.WideLabel LabelNrInw_S_Indeks;
		public KMPRuntime.UI.WideLabel LabelNrKol_NrCzSkl;
		private System.Windows.Forms.Label borderLabel1;
		private System.Windows.Forms.Label borderLabel2;
		private System.Windows.Forms.Label borderLabel3;
		private System.Windows.Forms.Label borderLabel4;
		private System.Windows.Forms.Label borderLabel5;


		/// Constructor
		public Browse_ROB_Zmiana_KluczaTable()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// The designer gets an empty row array, so the loops over Rows do nothing there.
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				Rows = new Browse_ROB_Zmiana_KluczaTableRow[0];
			}
			else // LicenseManager.UsageMode == LicenseUsageMode.Runtime
			{
				SuspendLayout();
				// Rows collection creation
				Rows = new Browse_ROB_Zmiana_KluczaTableRow[14];
				for (int i = 0; i < Rows.Length; i++)
				{
					Rows[i] = new Browse_ROB_Zmiana_KluczaTableRow();
					Rows[i].Table = this;
					Rows[i].RowNumber = i;
					// Each row sits 20 pixels below the previous one, so 14 rows fill the
					// 280-pixel-high DataPanel. Only row 0 is visible at first.
					Rows[i].Location = new Point(0, i * 20);
					Rows[i].Visible = i == 0;
					DataPanel.Controls.Add(Rows[i]);
				}
				ResumeLayout(false);
				PerformLayout();
			}
		}

		/// <summary>
		/// This version has no handlers to remove, but callers still invoke it before each load and
		/// each registration.
		/// </summary>
		public virtual void UnregisterUpdateHandlers()
		{}
		// Operations
		private void RegisterFields()
		{
			if (parentTask == null)return;
			// Registration targets parentTask. If there is no parentTask, the method returns early
			// and reflect keeps whatever it held before.
			reflect = new KMPRuntime.Lang.FieldStack(parentTask, false);
			tableROB_Zmiana_Klucza.RegisterRok(reflect);
			tableROB_Zmiana_Klucza.RegisterMc(reflect);
			tableROB_Zmiana_Klucza.RegisterKRST(reflect);
			tableROB_Zmiana_Klucza.RegisterNrInw(reflect);
			tableROB_Zmiana_Klucza.RegisterNrKol(reflect);
		}
		public virtual bool DataInitialize(int RowNumber)
		{
			// Reading the same row again is skipped, which matters because the editors of all rows
			// are filled from the shared tableROB_Zmiana_Klucza.
			if (RowNumber == TableDataRow)return true;
			// Clearing the cached number before the read means that a false return leaves nothing
			// cached, so the same row is tried again next time.
			TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
			UnregisterUpdateHandlers();
			// Row 0 in create mode is the record under creation and gets a fresh object instead of
			// being read. All other rows are read from the data source.
			if (!parentTask.executionControl.IsCreateMode || RowNumber != 0)
			{
				tableROB_Zmiana_Klucza.ResetIdentity();
				if (DataSourcetableROB_Zmiana_Klucza == null)return false;
				if (!DataSourcetableROB_Zmiana_Klucza.HasRow(RowNumber))return false;
				DataRowView row = DataSourcetableROB_Zmiana_Klucza.ReadRow(RowNumber);
				tableROB_Zmiana_Klucza.ReadIdentity(row);
				tableROB_Zmiana_Klucza.ReadRok(row);
				tableROB_Zmiana_Klucza.ReadMc(row);
				tableROB_Zmiana_Klucza.ReadKRST(row);
				tableROB_Zmiana_Klucza.ReadNrInw(row);
				tableROB_Zmiana_Klucza.ReadNrKol(row);
			}
			else
			{
				// a new record starts with the default values of a fresh one
				tableROB_Zmiana_Klucza = new RalsaDex.TableROB_Zmiana_Klucza();
			}
			TableDataRow = RowNumber;
			return true;
		}
		// update Icon controls without changing database state
		private void InitializeData()
		{
			if (parentTask == null)return;
			// dbInit is true from the start and after ResetData. This block then runs once,
			// forgetting the cached row and the old table object and picking up the parent task's
			// current data source.
			if (dbInit)
			{
				TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
				// create new table object
				tableROB_Zmiana_Klucza = new RalsaDex.TableROB_Zmiana_Klucza();
				DataSourcetableROB_Zmiana_Klucza = null;
				DataSourcetableROB_Zmiana_Klucza = parentTask.DataSourcetableROB_Zmiana_Klucza;
				dbInit = false;
			}
			if (dataFilter == null)
			{
				// The filter takes the data source's row count as it is now, and lives until
				// ResetData clears it.
				dataFilter = new DataFilter(DataSourcetableROB_Zmiana_Klucza.RowCount());
			}
		}
		public virtual bool FetchData()
		{
			// False when reloading the task row failed; otherwise true only if the filter holds at
			// least one entry.
			if (!SetupRowsPosition())return false;
			return (dataFilter.IndexSize() > 0);
		}
		// Check table select constraints
		private bool Range()
		{
			// Range check given to TableHandler; no row is excluded.
			return true;
		}

		// Check if the current row is of interest for the task.
		private bool Locate()
		{
			// Locate check given to TableHandler; every row counts as wanted.
			return true;
		}
		// Other Event Handlers
		private void Browse_ROB_Zmiana_KluczaTable_Wheel(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// While TableWheelLock is set, further wheel events are dropped until the current row
			// change finishes. DisableKeys also blocks the wheel.
			if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys)return;
			parentTask.executionControl.TableWheelLock = true;
			// A negative Delta, the wheel rolled toward the user, steps one row down the list; any
			// other Delta steps one row up.
			ChangeRow((e.Delta < 0 ? 1 : -1));
			parentTask.executionControl.TableWheelLock = false;
		}
		public virtual bool InitializeTable(bool findRow)
		{
			bool DataOk = true;

			// InitializeData must come first. It provides the data source and filter the handler
			// is built on, and may replace the table object that RegisterFields and the search
			// lambdas then bind to.
			InitializeData();
			RegisterFields();
			// clear Model.EventHandlers
			UnregisterUpdateHandlers();
			RegisterSearchableControls();
			// Without a parentTask there is no filter, so the method skips the handler and reports
			// true.
			if (dataFilter != null)
			{
				tableHandler = new KMPRuntime.Flow.TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableROB_Zmiana_Klucza,
					new KMPRuntime.Flow.TableHandler.BoolDelegate(this.Range), new KMPRuntime.Flow.TableHandler.BoolDelegate(this.Locate),
					new KMPRuntime.Flow.TableHandler.BoolDelegate(this.SetupRowsPosition), new KMPRuntime.Flow.TableHandler.BoolDelegateInt(this.DataInitialize),
					new KMPRuntime.Flow.TableHandler.DelegateIntInt(this.InitializeRow), Rows.Length, dataScrollPosition);
				DataOk = tableHandler.InitializeView(findRow);
				// InitializeView can shift the window while placing the starting row, so the
				// handler's position is copied back for SetupRowsPosition.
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
		/// TableHandler calls this to put the data row data into screen row row.
		/// </summary>
		public virtual void InitializeRow(int row, int data)
		{
			Rows[row].InitializeData(data);
		}
		private void DataScroll_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			// Calling InitializeData before SetupRowsPosition rebuilds the filter if ResetData
			// cleared it since the last scroll.
			InitializeData();
			if (!SetupRowsPosition())
			{
				// The parent task is ended when its row could not be reloaded.
				if (parentTask != null)parentTask.Terminate();
			}
		}
		// this is called when some action within the task was initiated which changes the current row 
		public virtual void TaskRecordInitialize(int row)
		{
			// position to the new row
			if (row + dataScrollPosition < dataFilter.IndexSize() && row + dataScrollPosition != DataScroll.Value)
			{
				// row counts from the top screen row. For example, with dataScrollPosition 5,
				// entering screen row 2 selects filter position 7. Positions at or past IndexSize,
				// or equal to the current Value, change nothing.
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
			// A selection above the window pulls the window up so the selection becomes the top
			// row.
			if (DataScroll.Value < dataScrollPosition)
			{
				dataScrollPosition = DataScroll.Value;
			}
			if (DataScroll.Value >= dataScrollPosition + Rows.Length)
			{
				// A selection below the window pushes it down just enough to make the selection
				// the bottom row. With the window at 3 and Value 20, dataScrollPosition becomes 20
				// - 14 + 1 = 7, and screen row 13 shows position 20.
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
			// The task's row is loaded only when the selected position maps to a data row other
			// than the current one, and any running row search is cancelled before the load.
			if (parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0 && parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
			{
				if (tableHandler != null)tableHandler.CancelRowFind();
				DataSourceOk = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
			}
			// An unmoved window needs only the selected screen row refilled, plus -1 for screen
			// rows whose position has index -1. A moved window refills all 14 screen rows.
			if (previousDataScrollPosition == dataScrollPosition)
			{
				// After the window adjustment Value lies within the window, so this index is
				// between 0 and 13.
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
			// The target comes from Common.TableRowChange applied to Value, the step and Maximum.
			// If it equals the current Value, the scroll bar and rows stay as they are.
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
			// A page step equals the number of screen rows, 14.
			ChangeRow(Rows.Length);
		}
		public virtual void PreviousScreen()
		{
			ChangeRow(-Rows.Length);
		}
		public virtual void LastRow()
		{
			// This step makes Value plus the step equal Maximum, just as FirstRow's step makes it
			// 0.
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
			// With the filter gone and dbInit set, the next InitializeData takes a new table
			// object, a new data source and a new filter.
			dataFilter = null;
			dbInit = true;
		}
		// ViewRefresh
		public virtual bool ViewRefresh()
		{
			ResetData();
			InitializeTable(false);
			// Setting -1, which no real index equals, makes the SetupRowsPosition call below
			// reload the task row, except when the selected position's index is -1 as well.
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			// Reports whether the refreshed filter contains any entries, as FetchData does.
			return dataFilter.IndexSize() > 0;
		}
		private void RegisterSearchableControls()
		{
			if (parentTask == null)return;
			// Clearing first keeps repeated InitializeTable calls from adding the five values
			// twice.
			parentTask.executionControl.ClearSearchableValues();
			// The lambdas read tableROB_Zmiana_Klucza when called, so searches see whichever row was loaded
			// last, not the values at registration.
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_Zmiana_Klucza.Rok.Rok_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_Zmiana_Klucza.Mc.Miesiac_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_Zmiana_Klucza.KRST.KRST_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_Zmiana_Klucza.NrInw.S_Indeks));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_Zmiana_Klucza.NrKol.NrCzSkl_String));
		}
		// Handle initialize event to create the task body
		private void InitializeComponent()
		{
			this.LabelRok_Rok = new KMPRuntime.UI.WideLabel();
			this.LabelMc_Miesiac = new KMPRuntime.UI.WideLabel();
			this.LabelKRST_KRST = new KMPRuntime.UI.WideLabel();
			this.LabelNrInw_S_Indeks = new KMPRuntime.UI.WideLabel();
			this.LabelNrKol_NrCzSkl = new KMPRuntime.UI.WideLabel();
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
			this.borderLabel3.Location = new System.Drawing.Point(72, 0);
			this.borderLabel3.Size = new System.Drawing.Size(2, 18);
			this.borderLabel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel3);
			this.borderLabel4 = new System.Windows.Forms.Label();
			this.borderLabel4.Name = "borderLabel4";
			this.borderLabel4.AutoSize = false;
			this.borderLabel4.Text = "";
			this.borderLabel4.Location = new System.Drawing.Point(116, 0);
			this.borderLabel4.Size = new System.Drawing.Size(2, 18);
			this.borderLabel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel4);
			this.borderLabel5 = new System.Windows.Forms.Label();
			this.borderLabel5.Name = "borderLabel5";
			this.borderLabel5.AutoSize = false;
			this.borderLabel5.Text = "";
			this.borderLabel5.Location = new System.Drawing.Point(211, 0);
			this.borderLabel5.Size = new System.Drawing.Size(2, 18);
			this.borderLabel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel5);
			// 
			// LabelRok_Rok
			// 
			this.LabelRok_Rok.AllowBreak = true;
			this.LabelRok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelRok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRok_Rok.Location = new System.Drawing.Point(5, 3);
			this.LabelRok_Rok.Name = "LabelRok_Rok";
			this.LabelRok_Rok.Size = new System.Drawing.Size(32, 13);
			this.LabelRok_Rok.TabIndex = 0;
			this.LabelRok_Rok.TabStop = false;
			this.LabelRok_Rok.Text = "Rok";
			// 
			// LabelMc_Miesiac
			// 
			this.LabelMc_Miesiac.AllowBreak = true;
			this.LabelMc_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMc_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelMc_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMc_Miesiac.Location = new System.Drawing.Point(48, 3);
			this.LabelMc_Miesiac.Name = "LabelMc_Miesiac";
			this.LabelMc_Miesiac.Size = new System.Drawing.Size(19, 13);
			this.LabelMc_Miesiac.TabIndex = 0;
			this.LabelMc_Miesiac.TabStop = false;
			this.LabelMc_Miesiac.Text = "Mc";
			// 
			// LabelKRST_KRST
			// 
			this.LabelKRST_KRST.AllowBreak = true;
			this.LabelKRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelKRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelKRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelKRST_KRST.Location = new System.Drawing.Point(78, 3);
			this.LabelKRST_KRST.Name = "LabelKRST_KRST";
			this.LabelKRST_KRST.Size = new System.Drawing.Size(26, 13);
			this.LabelKRST_KRST.TabIndex = 0;
			this.LabelKRST_KRST.TabStop = false;
			this.LabelKRST_KRST.Text = "KRST";
			// 
			// LabelNrInw_S_Indeks
			// 
			this.LabelNrInw_S_Indeks.AllowBreak = true;
			this.LabelNrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelNrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNrInw_S_Indeks.Location = new System.Drawing.Point(121, 3);
			this.LabelNrInw_S_Indeks.Name = "LabelNrInw_S_Indeks";
			this.LabelNrInw_S_Indeks.Size = new System.Drawing.Size(85, 13);
			this.LabelNrInw_S_Indeks.TabIndex = 0;
			this.LabelNrInw_S_Indeks.TabStop = false;
			this.LabelNrInw_S_Indeks.Text = "NrInw";
			// 
			// LabelNrKol_NrCzSkl
			// 
			this.LabelNrKol_NrCzSkl.AllowBreak = true;
			this.LabelNrKol_NrCzSkl.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNrKol_NrCzSkl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelNrKol_NrCzSkl.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNrKol_NrCzSkl.Location = new System.Drawing.Point(216, 3);
			this.LabelNrKol_NrCzSkl.Name = "LabelNrKol_NrCzSkl";
			this.LabelNrKol_NrCzSkl.Size = new System.Drawing.Size(26, 13);
			this.LabelNrKol_NrCzSkl.TabIndex = 0;
			this.LabelNrKol_NrCzSkl.TabStop = false;
			this.LabelNrKol_NrCzSkl.Text = "NrKol";
			this.DataPanel.Name = "DataPanel";
			this.DataPanel.Location = new System.Drawing.Point(0, 18);
			this.DataPanel.Size = new System.Drawing.Size(820, 280);
			this.DataScroll.Name = "DataScroll";
			this.DataScroll.Minimum = 0;
			this.DataScroll.Maximum = 1;
			this.DataScroll.Size = new System.Drawing.Size(20, 50);
			this.DataScroll.LargeChange = 1;
			this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
			// 
			// Browse_ROB_Zmiana_KluczaTable
			// 
			this.Controls.Add(this.LabelRok_Rok);
			this.Controls.Add(this.LabelMc_Miesiac);
			this.Controls.Add(this.LabelKRST_KRST);
			this.Controls.Add(this.LabelNrInw_S_Indeks);
			this.Controls.Add(this.LabelNrKol_NrCzSkl);
			this.Controls.Add(this.DataPanel);
			this.DataPanel.Controls.Add(this.DataScroll);
			this.Location = new System.Drawing.Point(5, 13);
			this.Size = new System.Drawing.Size(824, 300);
			this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Browse_ROB_Zmiana_KluczaTable_Wheel);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
// Browse_ROB_Zmiana_KluczaTable
} // ZenteNor.iImport_1_79
