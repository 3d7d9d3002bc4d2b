/*
 * Shows a scrollable 14-row grid over the parent task's tableAMSDSP data source. The hidden
 * scrollbar's Value is the selected index into a DataFilter, and dataScrollPosition is the filter
 * index shown in the top row. InitializeTable must run first: it binds the data source and filter,
 * registers fields with the parent, and gives a TableHandler delegates for range, locate, layout,
 * row reading and row painting. Navigation methods and the mouse wheel move the scrollbar through
 * ChangeRow, after which SetupRowsPosition shifts the visible window, marks the selected row and
 * asks the parent to load that record.
 */
using KMPRuntime.Lang;
using RalsaDex;
using System;
using System.Data;
using System.Data.SqlClient;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZenteNor.Import_SDSP
{
	//Class declarations
	/// <remarks>
	/// Class   	: Import_SDSPTable
	/// Version 	: 
	/// Date		: 2022-03-29
	/// Remarks		: Component To Import_SDSPTable
	/// </remarks>
	public class Import_SDSPTable : System.Windows.Forms.UserControl
	{
		//local class declarations
		/*%%Class Level Variable(s) Start%%*/
		private const string format_vPath = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		/// <summary>
		/// Set only by the vPath setter when the stored value actually changes; RegisterFields
		/// exposes it to the parent as the field's dirty check.
		/// </summary>
		public bool isDirty_vPath;
		public FieldStack reflect;
		public RalsaDex.TableAMSDSP tableAMSDSP = new RalsaDex.TableAMSDSP();
		public string field_vPath = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		/*%%Class Level Variable(s) End%%*/
		private DataFilter dataFilter;
		[ParentProgram(false,false)]
		public Import_SDSP parentTask;
		private System.Windows.Forms.Panel DataPanel;
		private System.Windows.Forms.VScrollBar DataScroll;
		/// <summary>
		/// Fixed pool of row controls reused while scrolling; index i shows filter entry i +
		/// dataScrollPosition.
		/// </summary>
		private Import_SDSPTableRow[] Rows;
		public Import_SDSPTableRow SelectedRow;

		public TableHandler tableHandler;
		/// <summary>
		/// While true, the next InitializeData replaces the record and rebinds the data source;
		/// ResetData sets it back to true.
		/// </summary>
		public bool dbInit = true;
		/// <summary>
		/// Filter index of the top visible row; it changes only when the selection leaves the
		/// visible window.
		/// </summary>
		private int dataScrollPosition;
		public DataEngine DataSourcetableAMSDSP;
		/// <summary>
		/// Data row currently read into tableAMSDSP, so DataInitialize can skip rereading the same
		/// row.
		/// </summary>
		private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

		public Import_SDSPTable()
		{
			//This call is required by the Windows::Forms Designer.
			InitializeComponent();
			if (System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime)
			{
				// At design time no rows are built, so the designer never touches parentTask or
				// data.
				Rows = new Import_SDSPTableRow[0];
				return;
			}
			SuspendLayout();
			//Init Table Component Rows [Start]
			Rows = new Import_SDSPTableRow[14];
			//Table Init Rows [Runtime][Creation]
			for (int i = 0; i < Rows.Length; i++)
			{
				Rows[i] = new Import_SDSPTableRow();
				Rows[i].Table = this;
				Rows[i].RowNumber = i;
				// Rows are stacked 16 pixels apart; only the first starts visible.
				Rows[i].Location = new Point(0, i * 16);
				Rows[i].Visible = (i == 0) ? true : false;
				DataPanel.Controls.Add(Rows[i]);
			}
			ResumeLayout(false);
			PerformLayout();
		}

		//Event Area

		/*%%Property(s) Start%%*/
		public virtual string FormatvPath
		{
			get
			{
				return format_vPath;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vPath
		{
			get
			{
				return field_vPath;
			}
			set
			{
				// The incoming value goes through Language.ZeroStr with format_vPath before the
				// comparison, so an equal value after that call raises no event and sets no dirty
				// flag.
				if(field_vPath != Language.ZeroStr(value,format_vPath))
				{
					field_vPath = Language.ZeroStr(value,format_vPath);
					isDirty_vPath = true;
					
					/*%%Auto-Field Event Invocation Start%%*/
					
					if(this.eventUpdate_vPath != null)
						this.eventUpdate_vPath(this, null);
					

					/*%%Auto-Field Event Invocation End%%*/
				}
			}
		}
		
		/*%%Property(s) End%%*/

		/*%%Event Delegate(s) Start%%*/

		public event EventHandler eventUpdate_vPath;

		/*%%Event Delegate(s) End%%*/

		/*%%Auto-Calculation Method Start%%*/

		public virtual void UnregisterUpdateHandlers()
		{
		}
		/*%%Auto-Calculation Method End%%*/

		private void RegisterFields()
		{
			if (parentTask == null)
			{
				return;
			}
			// The getter, setter and dirty lambdas let the parent read and write vPath by name.
			// This runs after InitializeData, which may have replaced tableAMSDSP, so the record
			// fields registered below come from the current record.
			reflect = new FieldStack(parentTask,true);
			//Link parent automatic fields [START]
			reflect.Register("vPath", null,typeof(string), () => { return vPath; }, (val) => { vPath = (string)val; }, () => { return isDirty_vPath; });
			tableAMSDSP.RegisterRok(reflect);
			tableAMSDSP.RegisterKRST(reflect);
			tableAMSDSP.RegisterDSP(reflect);
			tableAMSDSP.RegisterNaDSP(reflect);
		}
		public virtual bool DataInitialize(int RowNumber)
		{
			// Row already loaded; returning early avoids rereading and overwriting the record.
			if(RowNumber == TableDataRow)
				return true;
			// Marked unloaded first so a false return below leaves no stale cached row number.
			TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
			UnregisterUpdateHandlers();
			if (!this.parentTask.executionControl.IsCreateMode)
			{
				tableAMSDSP.ResetIdentity();
				if (DataSourcetableAMSDSP == null)
				{
					return false;
				}
				if (!DataSourcetableAMSDSP.HasRow(RowNumber))
				{
					return false;
				}
				DataRowView drv = DataSourcetableAMSDSP.ReadRow(RowNumber);
				tableAMSDSP.ReadIdentity(drv);
				tableAMSDSP.ReadRok(drv);
				tableAMSDSP.ReadKRST(drv);
				tableAMSDSP.ReadDSP(drv);
				tableAMSDSP.ReadNaDSP(drv);
			}
			else
			{
				// In create mode no stored row is read; the record gets empty defaults instead.
				tableAMSDSP.ResetIdentity();
				tableAMSDSP.Rok = 0;
				tableAMSDSP.KRST = 0;
				tableAMSDSP.DSP = "";
				tableAMSDSP.NaDSP = "";
			}
			TableDataRow = RowNumber;
			return true;
		}

		private void InitializeData()
		{
			if (parentTask == null)
			{
				return;
			}
			if (dbInit)
			{
				TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
				tableAMSDSP = new RalsaDex.TableAMSDSP();
				DataSourcetableAMSDSP = null;
				DataSourcetableAMSDSP = parentTask.DataSourcetableAMSDSP;
				dbInit = false;
			}
			if (dataFilter == null)
			{
				// The filter is sized from the source's row count and built only once until
				// ResetData clears it.
				this.dataFilter = new DataFilter(DataSourcetableAMSDSP.RowCount());
			}
		}

		/*%%Table Data Method(s) Start%%*/
		public virtual bool FetchData()
		{
			if (!SetupRowsPosition())
			{
				return false;
			}
			// True only when the filter holds at least one row after layout succeeds.
			return dataFilter.IndexSize() > 0;
		}
		/*%%Table Data Method(s) End%%*/
		private bool Range()
		{
			//Table Filter(s) [Range Filter][F-2][ON]
			return true;
		}

		private bool Locate()
		{
			//Table Filter(s) [Locate Filter][F-1][ON]
			return true;
		}

		private void Import_SDSPTable_Wheel(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			//Table Wheel Event(s) [Prefix]
			if ((parentTask.executionControl == null) || parentTask.executionControl.TableWheelLock || (parentTask.executionControl.DisableKeys))
			{
				return;
			}
			// The lock stops a second wheel event from re-entering ChangeRow while this one runs.
			// A negative Delta (wheel toward the user) moves one row down.
			parentTask.executionControl.TableWheelLock = true;
			ChangeRow((e.Delta < 0) ? 1 : -1);
			parentTask.executionControl.TableWheelLock = false;
			//Table Wheel Event(s) [Postfix]
		}

		/*%%Table Component Util Method(s) Start%%*/


		public virtual bool InitializeTable(bool findRow)
		{
			//Init Table Data Source(s)
			InitializeData();
			//Register Parent Automatic Field(s)
			RegisterFields();
			UnregisterUpdateHandlers();
			RegisterSearchableControls();
			//Init Table Rows
			bool result = true;
			if (dataFilter != null)
			{
				// The handler calls back into this control for range and locate filtering, layout,
				// reading a data row and painting a row. It starts from the saved scroll position,
				// and that position is read back after InitializeView.
				tableHandler = new TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableAMSDSP, new TableHandler.BoolDelegate(this.Range), new TableHandler.BoolDelegate(this.Locate), new TableHandler.BoolDelegate(this.SetupRowsPosition), new TableHandler.BoolDelegateInt(this.DataInitialize), new TableHandler.DelegateIntInt(this.InitializeRow), Rows.Length, this.dataScrollPosition);
				result = tableHandler.InitializeView(findRow);
				dataScrollPosition = tableHandler.dataScrollPosition;
			}
			return result;
		}

		public virtual void TerminateTable()
		{
			UnregisterUpdateHandlers();
		}

		public virtual void InitializeRow(int row, int data)
		{
			//Default Set Processing
			Rows[row].InitializeData(data);
		}

		private void DataScroll_Scroll(object sender, ScrollEventArgs e)
		{
			InitializeData();
			// A failed layout or record load ends the parent task.
			if (!SetupRowsPosition() && (parentTask != null))
			{
				parentTask.Terminate();
				return;
			}
		}

		public virtual void TaskRecordInitialize(int row)
		{
			// The row is a visible row number; the scrollbar moves only if that row maps inside
			// the filter and differs from the current selection.
			if ((row + dataScrollPosition < dataFilter.IndexSize()) && (row + dataScrollPosition != DataScroll.Value))
			{
				DataScroll.Value = row + dataScrollPosition;
				if (!SetupRowsPosition() && (parentTask != null))
				{
					parentTask.Terminate();
				}
			}
			return;
		}

		private bool SetupRowsPosition()
		{
			if (dataFilter == null)
			{
				// Without a filter there is nothing to lay out, so this counts as success.
				return true;
			}
			bool rowResult = true;
			int prevScollPosition = dataScrollPosition;
			// The window scrolls up so the selection becomes the top row; for example, Value 3
			// with position 5 sets position 3.
			if (DataScroll.Value < dataScrollPosition)
			{
				dataScrollPosition = DataScroll.Value;
			}
			if (DataScroll.Value >= dataScrollPosition + Rows.Length)
			{
				// The window scrolls down so the selection becomes the bottom row; with 14 rows,
				// position 0 and Value 14 give 14 - 14 + 1 = 1, which selects visible row 13.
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
			// The parent reloads only when it is active and its current row differs from the
			// selected filter entry; any pending row search is cancelled first.
			if (((parentTask != null)) && parentTask.executionControl.IsActive && (DataScroll.Value >= 0) && (parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value)))
			{
				if (tableHandler != null)
					tableHandler.CancelRowFind();
				rowResult = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
			}
			// If the window did not move, only the selected row is repainted, and rows past the
			// filter's end (index -1) are cleared. Otherwise every row is repainted from its new
			// index.
			if (prevScollPosition == dataScrollPosition)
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
			return rowResult;
		}

		private void ChangeRow(int delta)
		{
			// The new value is computed once for the check and again for the assignment; nothing
			// changes when it equals the current value.
			if (Common.TableRowChange(DataScroll.Value,delta,DataScroll.Maximum) != DataScroll.Value)
			{
				DataScroll.Value = Common.TableRowChange(DataScroll.Value,delta,DataScroll.Maximum);
				if (!SetupRowsPosition() && (parentTask != null))
				{
					parentTask.Terminate();
					return;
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
			ChangeRow(Rows.Length);
		}

		public virtual void PreviousScreen()
		{
			ChangeRow(-Rows.Length);
		}

		public virtual void LastRow()
		{
			// The delta reaches the scrollbar Maximum; for example, Value 4 with Maximum 20 gives
			// +16.
			ChangeRow(DataScroll.Maximum - DataScroll.Value);
		}

		public virtual void FirstRow()
		{
			// The delta takes Value back to 0.
			ChangeRow(-DataScroll.Value);
		}

		public virtual void LoadData()
		{
			// This writes the field directly, bypassing the setter, so no dirty flag is set and no
			// update event fires.
			this.field_vPath = parentTask.vPath;
		}

		public virtual void ResetData()
		{
			LoadData();
			// Clearing the filter and setting dbInit make the next InitializeData rebuild the
			// record, the source binding and the filter.
			this.dataFilter = null;
			this.dbInit = true;
		}

		public virtual bool ViewRefresh()
		{
			ResetData();
			InitializeTable(false);
			// A current row of -1 makes the comparison in SetupRowsPosition see a different row,
			// so the selected record is loaded again whenever its filter index is not -1.
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			return dataFilter.IndexSize() > 0;
		}

		private void RegisterSearchableControls()
		{
			if (parentTask == null)
			{
				return;
			}
			// The lambdas below read tableAMSDSP when they are called, so searches follow whatever
			// record is loaded at that time.
			parentTask.executionControl.ClearSearchableValues();
			/*%%DataSource[tableAMSDSP] Fields Rok Search Field(s) Start%%*/
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(()=>{return tableAMSDSP.Rok_String;}));
			/*%%DataSource[tableAMSDSP] Fields Rok Search Field(s) End%%*/
			/*%%DataSource[tableAMSDSP] Fields KRST Search Field(s) Start%%*/
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(()=>{return tableAMSDSP.KRST_String;}));
			/*%%DataSource[tableAMSDSP] Fields KRST Search Field(s) End%%*/
			/*%%DataSource[tableAMSDSP] Fields DSP Search Field(s) Start%%*/
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(()=>{return tableAMSDSP.DSP;}));
			/*%%DataSource[tableAMSDSP] Fields DSP Search Field(s) End%%*/
			/*%%DataSource[tableAMSDSP] Fields NaDSP Search Field(s) Start%%*/
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(()=>{return tableAMSDSP.NaDSP;}));
			/*%%DataSource[tableAMSDSP] Fields NaDSP Search Field(s) End%%*/
		}

		/*%%Table Component Util Method(s) End%%*/

		//Private class declarations
		private System.Windows.Forms.Label borderLabel5;
		private System.Windows.Forms.Label borderLabel6;
		private System.Windows.Forms.Label borderLabel7;
		private System.Windows.Forms.Label borderLabel8;

		/// <summary>
		/// Builds the 386x230 row panel inside the 390x234 control, zero-height Fixed3D border
		/// labels at x 0, 25, 50 and 78, and a hidden right-docked scrollbar starting at Maximum 1
		/// with LargeChange 1. It then wires the scroll and mouse wheel handlers.
		/// </summary>
		private void InitializeComponent()
		{
			this.DataPanel = new System.Windows.Forms.Panel();
			this.DataScroll = new System.Windows.Forms.VScrollBar();
			this.SuspendLayout();
			//
			// borderLabel5
			// 
			this.borderLabel5 = new System.Windows.Forms.Label();
			this.borderLabel5.Name = "borderLabel5";
			this.borderLabel5.AutoSize = false;
			this.borderLabel5.Text = "";
			// 
			// Table Coordinates and Size [borderLabel5]
			this.borderLabel5.Location = new System.Drawing.Point(0, 0);
			this.borderLabel5.Size = new System.Drawing.Size(2, 0);
			// Table Border Style = Fixed3D
			this.borderLabel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// Add borderLabel5 [Control] to Form [Table]
			this.Controls.Add(borderLabel5);
			
			// 
			// borderLabel6
			// 
			this.borderLabel6 = new System.Windows.Forms.Label();
			this.borderLabel6.Name = "borderLabel6";
			this.borderLabel6.AutoSize = false;
			this.borderLabel6.Text = "";
			// 
			// Table Coordinates and Size [borderLabel6]
			this.borderLabel6.Location = new System.Drawing.Point(25, 0);
			this.borderLabel6.Size = new System.Drawing.Size(2, 0);
			// Table Border Style = Fixed3D
			this.borderLabel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// Add borderLabel6 [Control] to Form [Table]
			this.Controls.Add(borderLabel6);
			
			// 
			// borderLabel7
			// 
			this.borderLabel7 = new System.Windows.Forms.Label();
			this.borderLabel7.Name = "borderLabel7";
			this.borderLabel7.AutoSize = false;
			this.borderLabel7.Text = "";
			// 
			// Table Coordinates and Size [borderLabel7]
			this.borderLabel7.Location = new System.Drawing.Point(50, 0);
			this.borderLabel7.Size = new System.Drawing.Size(2, 0);
			// Table Border Style = Fixed3D
			this.borderLabel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// Add borderLabel7 [Control] to Form [Table]
			this.Controls.Add(borderLabel7);
			
			// 
			// borderLabel8
			// 
			this.borderLabel8 = new System.Windows.Forms.Label();
			this.borderLabel8.Name = "borderLabel8";
			this.borderLabel8.AutoSize = false;
			this.borderLabel8.Text = "";
			// 
			// Table Coordinates and Size [borderLabel8]
			this.borderLabel8.Location = new System.Drawing.Point(78, 0);
			this.borderLabel8.Size = new System.Drawing.Size(2, 0);
			// Table Border Style = Fixed3D
			this.borderLabel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// Add borderLabel8 [Control] to Form [Table]
			this.Controls.Add(borderLabel8);
			
			// 
			// DataPanel
			// 
			this.DataPanel.Name = "DataPanel";
			this.DataPanel.Location = new System.Drawing.Point(0, 0);
			this.DataPanel.Size = new System.Drawing.Size(386, 230);
			// 
			// DataScroll
			// 
			this.DataScroll.Name = "DataScroll";
			this.DataScroll.Minimum = 0;
			this.DataScroll.Maximum = 1;
			this.DataScroll.Size = new System.Drawing.Size(20, 50);
			this.DataScroll.LargeChange = 1;
			this.DataScroll.Visible = false;
			this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
			// 
			// Import_SDSPTable
			// 
			this.Controls.Add(this.DataPanel);
			this.DataPanel.Controls.Add(this.DataScroll);
			this.Location = new Point(0, 37);
			this.Size = new System.Drawing.Size(390, 234);
			this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
			this.MouseWheel += new MouseEventHandler(this.Import_SDSPTable_Wheel);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

	}
}
