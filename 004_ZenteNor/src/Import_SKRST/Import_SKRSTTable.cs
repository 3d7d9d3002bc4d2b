/*
 * A WinForms grid control that shows records from the parent task's data source in 14 stacked row
 * controls, with a hidden vertical scroll bar holding the selected position in a data filter.
 * InitializeTable must run first: it builds the record buffer and filter, registers fields, and
 * hands its callbacks to a TableHandler. After that, scrolling, the wheel and the row-movement
 * methods change DataScroll.Value, and SetupRowsPosition moves the visible window and asks the
 * parent task to load the selected record. DataInitialize fills the shared tableAMSKRST buffer one
 * data row at a time, and it caches which row is already loaded.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using ZenteNor;
using RalsaDex;

namespace ZenteNor.Import_SKRST
{
	public class Import_SKRSTTable : System.Windows.Forms.UserControl
	{
		private const string format_vPath = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		/// <summary>
		/// Set only by the vPath setter when the value changes. Reported to FieldStack through the
		/// dirty callback in RegisterFields.
		/// </summary>
		public bool isDirty_vPath = false;
		public KMPRuntime.Lang.FieldStack reflect = null;
		private KMPRuntime.Database.DataFilter dataFilter = null;
		[KMPRuntime.Attribute.ParentProgram(false, false)] public ZenteNor.Import_SKRST.Import_SKRST parentTask;
		private System.Windows.Forms.Panel DataPanel;
		private System.Windows.Forms.VScrollBar DataScroll;
		private ZenteNor.Import_SKRST.Import_SKRSTTableRow[] Rows;
		public ZenteNor.Import_SKRST.Import_SKRSTTableRow SelectedRow;
		public KMPRuntime.Flow.TableHandler tableHandler;
		public RalsaDex.TableAMSKRST tableAMSKRST = new RalsaDex.TableAMSKRST();
		public string field_vPath = KMPRuntime.Lang.Language.ZeroStr("", format_vPath);
		public bool dbInit = true;
		/// <summary>
		/// Data row number currently held in tableAMSKRST, or TABLE_ROW_NOT_LOADED. DataInitialize
		/// uses it to skip reloading the same row.
		/// </summary>
		private int TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
		/// <summary>
		/// Filter position shown in Rows[0]. SetupRowsPosition keeps DataScroll.Value inside the
		/// range from here to here plus Rows.Length minus one.
		/// </summary>
		private int dataScrollPosition = 0;
		public KMPRuntime.Database.DataEngine DataSourcetableAMSKRST = null;
		private System.EventHandler updateHandler_vPath;
		private System.Windows.Forms.Label borderLabel7;
		private System.Windows.Forms.Label borderLabel8;
		private System.Windows.Forms.Label borderLabel9;
		private System.Windows.Forms.Label borderLabel10;
		private System.Windows.Forms.Label borderLabel11;
		
		public Import_SKRSTTable()
		{
			InitializeComponent();
			// In the designer, the row array is empty and no row controls are created.
			if(LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				Rows = new ZenteNor.Import_SKRST.Import_SKRSTTableRow[0];
				return;
			}
			SuspendLayout();
			Rows = new ZenteNor.Import_SKRST.Import_SKRSTTableRow[14];
			for(int i = 0; i < Rows.Length; i++)
			{
				Rows[i] = new ZenteNor.Import_SKRST.Import_SKRSTTableRow();
				Rows[i].Table = this;
				Rows[i].RowNumber = i;
				// Rows are stacked 16 pixels apart, so row i sits at y = i * 16. Only the first
				// row starts visible.
				Rows[i].Location = new System.Drawing.Point(0, i * 16);
				Rows[i].Visible = (i == 0);
				DataPanel.Controls.Add(Rows[i]);
			}
			ResumeLayout(false);
			PerformLayout();
		}
		
        public virtual string FormatvPath
        {
			get { return format_vPath; }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string vPath
        {
			get { return field_vPath; }
			set 
			{
				// The incoming value is normalised with the format before comparing. This means a
				// value that normalises to the current one causes no dirty flag and no event.
				if(!field_vPath.Equals(Language.ZeroStr(value, format_vPath)))
				{
						field_vPath = Language.ZeroStr(value, format_vPath);
						isDirty_vPath = true;
					 // Raised with null event args.
					 if (updateHandler_vPath != null) updateHandler_vPath(this, null);
				}
			}
        }
        public event EventHandler eventUpdate_vPath
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                updateHandler_vPath += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                updateHandler_vPath -= value;
            }
        }

		public virtual void UnregisterUpdateHandlers()
		{
		}

		/// <summary>
		/// The parent task's reflection stack exposes vPath with a getter, a setter and a dirty
		/// check. It also exposes the five columns of the current tableAMSKRST instance.
		/// </summary>
		private void RegisterFields()
		{
			if(parentTask == null)
				return;
			//Reflection
			reflect = new KMPRuntime.Lang.FieldStack(parentTask, true);
			reflect.Register("vPath", null, typeof(string), new FieldStack.GetValue(delegate { return vPath; }), delegate(object val) { vPath = (string)val; }, delegate { return isDirty_vPath; });

			tableAMSKRST.RegisterRok(reflect);
			tableAMSKRST.RegisterKRST(reflect);
			tableAMSKRST.RegisterNazwa1(reflect);
			tableAMSKRST.RegisterNazwa2(reflect);
			tableAMSKRST.RegisterWDSP(reflect);
		}
		/// <summary>
		/// Returns true at once if this row is already loaded. TableDataRow is marked not loaded
		/// before reading, so a false return from a missing source or row forces a retry on the
		/// next call.
		/// </summary>
		public virtual bool DataInitialize(int RowNumber)
		{
			if(RowNumber == TableDataRow)
				return true;
			TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
			UnregisterUpdateHandlers();
			if(!parentTask.executionControl.IsCreateMode)
			{
				tableAMSKRST.ResetIdentity();
				if(DataSourcetableAMSKRST == null) return false;
				if(!DataSourcetableAMSKRST.HasRow(RowNumber)) return false;
				DataRowView vDataRowView = DataSourcetableAMSKRST.ReadRow(RowNumber);

				tableAMSKRST.ReadIdentity(vDataRowView);
				tableAMSKRST.ReadRok(vDataRowView);
				tableAMSKRST.ReadKRST(vDataRowView);
				tableAMSKRST.ReadNazwa1(vDataRowView);
				tableAMSKRST.ReadNazwa2(vDataRowView);
				tableAMSKRST.ReadWDSP(vDataRowView);
			}
			else
			{
				tableAMSKRST.ResetIdentity();
				tableAMSKRST.Rok = 0;
				tableAMSKRST.KRST = 0;
				tableAMSKRST.Nazwa1 = "";
				tableAMSKRST.Nazwa2 = "";
				tableAMSKRST.WDSP = false;
			}
			TableDataRow = RowNumber;
			return true;
		}
		private void InitializeData()
		{
			if(parentTask == null)
				return;
			// dbInit replaces the record buffer and takes the parent's data source again. The
			// filter is only created when it is null, sized from the source's current row count.
			if(dbInit)
			{
				TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
				tableAMSKRST = new RalsaDex.TableAMSKRST();
				DataSourcetableAMSKRST = null;
				DataSourcetableAMSKRST = parentTask.DataSourcetableAMSKRST;
				dbInit = false;
			}
			if(dataFilter == null)
				dataFilter = new KMPRuntime.Database.DataFilter(DataSourcetableAMSKRST.RowCount());
		}
		/// <summary>
		/// Positions the rows and reports whether the filter holds any entries.
		/// </summary>
		public virtual bool FetchData()
		{
			if(!SetupRowsPosition())
				return false;
			return (dataFilter.IndexSize() > 0);
		}
		/// <summary>
		/// Range and Locate both return true unconditionally, and they are handed to TableHandler
		/// as its range and locate callbacks.
		/// </summary>
		private bool Range()
		{
			return true;
		}
		private bool Locate()
		{
			return true;
		}
		private void Import_SKRSTTable_Wheel(object sender, MouseEventArgs e)
		{
			// TableWheelLock stops a second wheel event from running while one is being handled.
			if(parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys)
				return;
			parentTask.executionControl.TableWheelLock = true;
			// Wheel down (negative delta) moves one row forward, and wheel up moves one row back.
			ChangeRow(e.Delta < 0 ? 1 : -1);
			parentTask.executionControl.TableWheelLock = false;
		}
		public virtual bool InitializeTable(bool findRow)
		{
			// InitializeData must come before RegisterFields, because dbInit can replace
			// tableAMSKRST and the registrations bind to the instance present at that moment.
			InitializeData();
			RegisterFields();
			UnregisterUpdateHandlers();
			RegisterSearchableControls();
			bool result = true;
			if(dataFilter != null)
			{
				tableHandler = new KMPRuntime.Flow.TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableAMSKRST, new KMPRuntime.Flow.TableHandler.BoolDelegate(this.Range), new KMPRuntime.Flow.TableHandler.BoolDelegate(this.Locate), new KMPRuntime.Flow.TableHandler.BoolDelegate(this.SetupRowsPosition), new KMPRuntime.Flow.TableHandler.BoolDelegateInt(this.DataInitialize), new KMPRuntime.Flow.TableHandler.DelegateIntInt(this.InitializeRow), Rows.Length, dataScrollPosition);
				result = tableHandler.InitializeView(findRow);
				// The handler may move the window while finding a row, so its position is copied
				// back.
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
			Rows[row].InitializeData(data);
		}
		private void DataScroll_Scroll(Object sender, ScrollEventArgs e)
		{
			InitializeData();
			if(!SetupRowsPosition() && parentTask != null)
				parentTask.Terminate();
		}
		/// <summary>
		/// Selects screen row `row` only when that filter position exists and is not already
		/// selected. A failed record load ends the parent task.
		/// </summary>
		public virtual void TaskRecordInitialize(int row)
		{
			if(row + dataScrollPosition < dataFilter.IndexSize() && row + dataScrollPosition != DataScroll.Value)
			{
				DataScroll.Value = row + dataScrollPosition;
				if(!SetupRowsPosition() && parentTask != null)
					parentTask.Terminate();
			}
		}
		private bool SetupRowsPosition()
		{
			if(dataFilter == null)
				return true;
			bool result = true;
			int oldDataScrollPosition = dataScrollPosition;
			// Example with 14 rows: position 0 and Value 20 gives position 20 - 14 + 1 = 7, so the
			// selection sits on the bottom row. Value 3 with position 7 moves the position to 3,
			// so the selection sits on the top row.
			if(DataScroll.Value < dataScrollPosition)
				dataScrollPosition = DataScroll.Value;
			if(DataScroll.Value >= dataScrollPosition + Rows.Length)
			{
				dataScrollPosition = DataScroll.Value - Rows.Length;
				dataScrollPosition++;
			}
			for(int i = 0; i < Rows.Length; i++)
				if(i + dataScrollPosition == DataScroll.Value)
				{
					Rows[i].SelectRow(true);
					SelectedRow = Rows[i];
				}
				else
					Rows[i].SelectRow(false);
			// Asks the parent to load a record only when the selected filter entry differs from
			// the task's current data row. Any pending row find is cancelled first.
			if(parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0 && parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
			{
				if(tableHandler != null)
					tableHandler.CancelRowFind();
				result = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
			}
			// When the window did not move, only the selected row is refreshed, and rows past the
			// end of the filter (index -1) are cleared. A moved window reloads every row.
			if(oldDataScrollPosition == dataScrollPosition)
			{
				Rows[DataScroll.Value-dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
				for(int i = 0; i < Rows.Length; i++)
					if(dataFilter.Index(i + dataScrollPosition) == -1)
						Rows[i].InitializeData(-1);
			}
			else
				for(int i = 0; i < Rows.Length; i++)
					Rows[i].InitializeData(dataFilter.Index(i + dataScrollPosition));
			return result;
		}
		private void ChangeRow(int delta)
		{
			// Common.TableRowChange computes the target position. Nothing happens when it equals
			// the current value.
			if(Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
			{
				DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
				if(!SetupRowsPosition() && parentTask != null)
					parentTask.Terminate();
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
			// The delta is chosen so that the target is Maximum here and 0 in FirstRow.
			ChangeRow(DataScroll.Maximum - DataScroll.Value);
		}
		public virtual void FirstRow()
		{
			ChangeRow(-DataScroll.Value);
		}
		public virtual void LoadData()
		{
			// Writes the field directly, so no dirty flag is set and no update event fires.
			field_vPath = parentTask.vPath;
		}
		public virtual void ResetData()
		{
			LoadData();
			// Clearing the filter and setting dbInit make the next InitializeData rebuild the
			// buffer, the source and the filter.
			dataFilter = null;
			dbInit = true;
		}
		public virtual bool ViewRefresh()
		{
			ResetData();
			InitializeTable(false);
			// Setting -1 makes SetupRowsPosition see a different row than the selected entry, so
			// it calls RowLoadData again.
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			return (dataFilter.IndexSize() > 0);
		}
		private void RegisterSearchableControls()
		{
			if(parentTask == null)
				return;
			parentTask.executionControl.ClearSearchableValues();
			// Each delegate reads the tableAMSKRST field when it is called, so it follows the
			// buffer that is current at that time.
			parentTask.executionControl.AddSearchableValue(delegate { return tableAMSKRST.Rok_String; });
			parentTask.executionControl.AddSearchableValue(delegate { return tableAMSKRST.KRST_String; });
			parentTask.executionControl.AddSearchableValue(delegate { return tableAMSKRST.Nazwa1; });
			parentTask.executionControl.AddSearchableValue(delegate { return tableAMSKRST.Nazwa2; });
			parentTask.executionControl.AddSearchableValue(delegate { return tableAMSKRST.WDSP_String; });
		}
		/// <summary>
		/// Adds five 3D-bordered labels at x 0, 25, 50, 358 and 662 as column separators. The
		/// scroll bar is hidden and docked right inside DataPanel, and its Scroll event and the
		/// control's mouse wheel are wired to the navigation code.
		/// </summary>
		private void InitializeComponent()
		{
			this.DataPanel = new System.Windows.Forms.Panel();
			this.DataScroll = new System.Windows.Forms.VScrollBar();
			this.SuspendLayout();
		borderLabel7 = new System.Windows.Forms.Label();
		borderLabel7.Name = "borderLabel7";
		borderLabel7.AutoSize = false;
		borderLabel7.Text = "";
		borderLabel7.Location = new System.Drawing.Point(0, 0);
		borderLabel7.Size = new System.Drawing.Size(2, 0);
		borderLabel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel7);
		borderLabel8 = new System.Windows.Forms.Label();
		borderLabel8.Name = "borderLabel8";
		borderLabel8.AutoSize = false;
		borderLabel8.Text = "";
		borderLabel8.Location = new System.Drawing.Point(25, 0);
		borderLabel8.Size = new System.Drawing.Size(2, 0);
		borderLabel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel8);
		borderLabel9 = new System.Windows.Forms.Label();
		borderLabel9.Name = "borderLabel9";
		borderLabel9.AutoSize = false;
		borderLabel9.Text = "";
		borderLabel9.Location = new System.Drawing.Point(50, 0);
		borderLabel9.Size = new System.Drawing.Size(2, 0);
		borderLabel9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel9);
		borderLabel10 = new System.Windows.Forms.Label();
		borderLabel10.Name = "borderLabel10";
		borderLabel10.AutoSize = false;
		borderLabel10.Text = "";
		borderLabel10.Location = new System.Drawing.Point(358, 0);
		borderLabel10.Size = new System.Drawing.Size(2, 0);
		borderLabel10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel10);
		borderLabel11 = new System.Windows.Forms.Label();
		borderLabel11.Name = "borderLabel11";
		borderLabel11.AutoSize = false;
		borderLabel11.Text = "";
		borderLabel11.Location = new System.Drawing.Point(662, 0);
		borderLabel11.Size = new System.Drawing.Size(2, 0);
		borderLabel11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(borderLabel11);
			
			//DataPanel
			this.DataPanel.Name = "DataPanel";
			this.DataPanel.Location = new System.Drawing.Point(0, 0);
			this.DataPanel.Size = new System.Drawing.Size(686, 230);
			
			//DataScroll
			this.DataScroll.Name = "DataScroll";
			this.DataScroll.Minimum = 0;
			this.DataScroll.Maximum = 1;
			this.DataScroll.Size = new System.Drawing.Size(20, 50);
			this.DataScroll.LargeChange = 1;
			this.DataScroll.Visible = false;
			this.DataScroll.Dock = DockStyle.Right;
			this.Controls.Add(this.DataPanel);
			this.DataPanel.Controls.Add(this.DataScroll);
			
			//Import_SKRSTTable
			this.Location = new System.Drawing.Point(0, 37);
			this.Size = new System.Drawing.Size(690, 234);
			
			// Bind events
			this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Import_SKRSTTable_Wheel);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
