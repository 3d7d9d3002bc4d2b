/*
 * A scrolling grid control that shows a data source through a fixed set of fourteen row controls
 * and a vertical scroll bar whose Value is the selected position in a data filter. InitializeTable
 * binds the parent task's data source, registers fields and search values, then builds a
 * TableHandler that calls back into Range, Locate, SetupRowsPosition, DataInitialize and
 * InitializeRow. The scroll, wheel and navigation methods move DataScroll.Value and then call
 * SetupRowsPosition, which slides the visible window, marks the selected row, asks the parent task
 * to load that record and refreshes the row contents. DataInitialize fills the single shared
 * record buffer from one data row and remembers which row it holds.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using KMPRuntime;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.iImport_1_79
{
	public class Browse_WykazUbTable : UserControl
	{
		public FieldStack				 reflect;
		/// <summary>
		/// Maps scroll positions to data row numbers, and Index gives -1 for a position with no
		/// row. It stays null until InitializeData builds it, and ResetData clears it so it is
		/// rebuilt.
		/// </summary>
		DataFilter						 dataFilter = null;
		[ParentProgram(false, false)]
		public Browse_WykazUb            parentTask = null;
		private Panel                    DataPanel;
		private VScrollBar               DataScroll;
		/// <summary>
		/// Pool of row controls built once in the constructor and reused as the window slides over
		/// the data.
		/// </summary>
		private	Browse_WykazUbTableRow[] Rows = null;
		
		/// <summary>
		/// One record buffer shared by every row and by the search delegates, so it holds whichever
		/// row DataInitialize loaded last.
		/// </summary>
		public	TableWykazUb		   	 tableWykazUb = new TableWykazUb();
		
		/// <summary>
		/// While true, the next InitializeData replaces the record buffer and binds the data source
		/// again.
		/// </summary>
		public  bool					dbInit         = true;
		public	Browse_WykazUbTableRow	SelectedRow    = null;
		public	TableHandler			tableHandler   = null;
		/// <summary>
		/// Filter position shown in Rows[0], so the visible window covers this position through
		/// this position plus 13.
		/// </summary>
		int									dataScrollPosition = 0;
    	public DataEngine                       DataSourcetableWykazUb = null;
		Label borderLabel27;
		Label borderLabel28;
		Label borderLabel29;
		Label borderLabel30;
		Label borderLabel31;
		Label borderLabel32;
		Label borderLabel33;
		Label borderLabel34;
		Label borderLabel35;
		Label borderLabel36;
		Label borderLabel37;
		Label borderLabel38;
		Label borderLabel39;
		public WideLabel LabelRok;
		public WideLabel LabelKRST;
		public WideLabel LabelNrInw;
		public WideLabel LabelSyZak;
		public WideLabel LabelSyStan;
		public WideLabel LabelSyMod;
		public WideLabel LabelSatusUb;
		public WideLabel LabelLog1;
		public WideLabel LabelLog2;
		public WideLabel LabelLog3;
		public WideLabel LabelStr1;
		public WideLabel LabelStr2;
		public WideLabel LabelOpis1;
		/// <summary>
		/// Data row currently held in tableWykazUb, or TABLE_ROW_NOT_LOADED, so repeated requests
		/// for the same row skip the read.
		/// </summary>
		int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

		public Browse_WykazUbTable()
		{
			InitializeComponent();
			// In the designer no rows are built, and the empty array keeps every loop over Rows
			// harmless.
			if(System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime)
			{
				Rows = new Browse_WykazUbTableRow[0];
				return;
			}
			this.SuspendLayout();
			Rows = new Browse_WykazUbTableRow[14];
			for(int i=0; i<Rows.Length; i++)
			{
				Rows[i] = new Browse_WykazUbTableRow();
				Rows[i].Table = this;
				Rows[i].RowNumber = i;
				// Rows are stacked 20 pixels apart, so row 13 sits at y = 260 inside the 272-pixel
				// data panel; only row 0 starts visible.
				Rows[i].Location = new System.Drawing.Point(0, i*20);
				Rows[i].Visible = (i == 0);
				DataPanel.Controls.Add(Rows[i]);
			}
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		public virtual void UnregisterUpdateHandlers()
		{
		}
		void RegisterFields()
		{
			if(parentTask == null)
				return;
			// A new FieldStack over the parent task is built on each call, and every column of the
			// buffer is then registered on it.
			reflect = new FieldStack(this.parentTask, false);
			this.tableWykazUb.RegisterRok(reflect);
			this.tableWykazUb.RegisterKRST(reflect);
			this.tableWykazUb.RegisterNrInw(reflect);
			this.tableWykazUb.RegisterSyZak(reflect);
			this.tableWykazUb.RegisterSyStan(reflect);
			this.tableWykazUb.RegisterSyMod(reflect);
			this.tableWykazUb.RegisterSatusUb(reflect);
			this.tableWykazUb.RegisterLog1(reflect);
			this.tableWykazUb.RegisterLog2(reflect);
			this.tableWykazUb.RegisterLog3(reflect);
			this.tableWykazUb.RegisterStr1(reflect);
			this.tableWykazUb.RegisterStr2(reflect);
			this.tableWykazUb.RegisterOpis1(reflect);
		}
		/// <summary>
		/// Initialize field values of related data row.
		/// </summary>
		/// <param name="RowNumber">Requested data row number.</param>
		/// <returns>True: succesfully initialized.</returns>
		public virtual bool DataInitialize(int RowNumber)
		{
			// Cache hit: the buffer already holds this row.
			if(RowNumber == TableDataRow)
				return true;
			// The row is marked unloaded before any work, so an early false return leaves no stale
			// claim and the next call tries again.
			TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
			UnregisterUpdateHandlers();
			// In create mode row 0 is a new record, so the buffer is filled with zeros, empty
			// strings and false instead of being read.
			if(parentTask.executionControl.IsCreateMode && RowNumber == 0)
			{
				this.tableWykazUb.ResetIdentity();
            	this.tableWykazUb.Rok.Rok = 0;
            	this.tableWykazUb.KRST.KRST = 0;
            	this.tableWykazUb.NrInw.S_Indeks = "";
            	this.tableWykazUb.SyZak.SY_zakladu_Z = 0;
            	this.tableWykazUb.SyStan.Konto_anal_ = 0;
            	this.tableWykazUb.SyMod.Konto_anal_ = 0;
            	this.tableWykazUb.SatusUb = "";
            	this.tableWykazUb.Log1 = false;
            	this.tableWykazUb.Log2 = false;
            	this.tableWykazUb.Log3 = false;
            	this.tableWykazUb.Str1 = "";
            	this.tableWykazUb.Str2 = "";
            	this.tableWykazUb.Opis1.S_Opis = "";
			}
			else
			{	
				this.tableWykazUb.ResetIdentity();
				if(DataSourcetableWykazUb == null)
					return false;
        	    if(!this.DataSourcetableWykazUb.HasRow(RowNumber))
					return false;
				DataRowView dataRow = this.DataSourcetableWykazUb.ReadRow(RowNumber);
            	// Identity is read first, then each column from the same DataRowView.
            	this.tableWykazUb.ReadIdentity(dataRow);
				this.tableWykazUb.ReadRok(dataRow);
				this.tableWykazUb.ReadKRST(dataRow);
				this.tableWykazUb.ReadNrInw(dataRow);
				this.tableWykazUb.ReadSyZak(dataRow);
				this.tableWykazUb.ReadSyStan(dataRow);
				this.tableWykazUb.ReadSyMod(dataRow);
				this.tableWykazUb.ReadSatusUb(dataRow);
				this.tableWykazUb.ReadLog1(dataRow);
				this.tableWykazUb.ReadLog2(dataRow);
				this.tableWykazUb.ReadLog3(dataRow);
				this.tableWykazUb.ReadStr1(dataRow);
				this.tableWykazUb.ReadStr2(dataRow);
				this.tableWykazUb.ReadOpis1(dataRow);
			}
			TableDataRow = RowNumber;
			return true;
		}
		
		void InitializeData()
		{
			if(parentTask == null)
				return;
			// Runs on the first call and again after ResetData, so a refresh binds the parent's
			// current data source and a fresh buffer.
			if(dbInit){
                TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
                tableWykazUb = new TableWykazUb();
                DataSourcetableWykazUb = null;
				DataSourcetableWykazUb = this.parentTask.DataSourcetableWykazUb;
				dbInit = false;
			}
			if(dataFilter == null)
				dataFilter = new DataFilter(this.DataSourcetableWykazUb.RowCount());
		}
		/// <summary>
		/// Position the visible rows and report whether the view holds any data.
		/// </summary>
		public virtual bool FetchData()
		{
			if(!SetupRowsPosition())
				return false;
			// True only when positioning succeeded and the filter has at least one entry.
			return dataFilter.IndexSize() > 0;
		}
		/// <summary>
		/// Range and Locate always accept; they are handed to TableHandler as callbacks.
		/// </summary>
		bool Range()
		{
			return true;
		}
		bool Locate()
		{
			return true;
		}
		void Browse_WykazUbTable_Wheel(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys == true)
				return;
			// The lock is held while the row changes, so a wheel event arriving during the change
			// is ignored; a negative delta moves down one row.
			parentTask.executionControl.TableWheelLock = true;
			ChangeRow((e.Delta<0)? 1 : -1);
			parentTask.executionControl.TableWheelLock = false;
		}
		public virtual bool InitializeTable(bool findRow)
		{
			// This should only be done the first time the task is started, but not when a second task is run on top of this one, done via a form event.
			InitializeData();
			RegisterFields();
			UnregisterUpdateHandlers();
			RegisterSearchableControls();
			bool success = true;
			// With no parent task the filter stays null, no handler is built and the call reports
			// success.
			if(dataFilter != null)
			{
				tableHandler = new TableHandler(this.parentTask.executionControl, 
				this.DataScroll, dataFilter, this.DataSourcetableWykazUb, new TableHandler.BoolDelegate(Range), new TableHandler.BoolDelegate(Locate), 
				new TableHandler.BoolDelegate(SetupRowsPosition), new TableHandler.BoolDelegateInt(DataInitialize), new TableHandler.DelegateIntInt(InitializeRow), this.Rows.Length,
				dataScrollPosition);
				success = tableHandler.InitializeView(findRow);
				// InitializeView can move the window, so the handler's start position is copied
				// back.
				dataScrollPosition = tableHandler.dataScrollPosition;
			}
			return success;
		}
		public virtual void TerminateTable()
		{
			UnregisterUpdateHandlers();
		}
		public virtual void InitializeRow(int row, int data)
		{
			this.Rows[row].InitializeData(data);
		}
		/// <summary>
		/// A pending ResetData is applied before positioning; if the selected row cannot be loaded,
		/// the parent task is terminated.
		/// </summary>
		void DataScroll_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			InitializeData();
			if(!SetupRowsPosition())
			{
				if(parentTask != null)
					parentTask.Terminate();
			}
		}
    /// <summary>
    /// If the table needs to initialize the record it is because the record is not in view, so if needed scroll table.
    /// </summary>
		public virtual void TaskRecordInitialize(int row)
		{
            // The row number is counted from the window start: with dataScrollPosition 10 and row
            // 3 the bar moves to 13, but only if 13 is inside the filter and is not already
            // selected.
            if (row + dataScrollPosition < dataFilter.IndexSize() && row + dataScrollPosition != DataScroll.Value)
            {
                DataScroll.Value = row + dataScrollPosition;
				if(!SetupRowsPosition())
				{
					if(parentTask != null)
						parentTask.Terminate();
				}
			}
		}
		bool SetupRowsPosition()
		{
			if(dataFilter == null)
				return true;
			bool ret = true;
			int prevScrollPosition = dataScrollPosition;
			// Check if next row has to be placed on the top.
			if(DataScroll.Value < dataScrollPosition)
			{
				// Change the first row displayed to the active rows
				dataScrollPosition = DataScroll.Value;
			}
			// Check if next row has to be placed on the bottom.
			if(DataScroll.Value >= dataScrollPosition + Rows.Length)
			{
				// Change the first row displayed to the active rows
				dataScrollPosition = DataScroll.Value - Rows.Length;
				dataScrollPosition++;
			}
			for (int i=0; i<Rows.Length; i++)
			{
				if(i+dataScrollPosition == DataScroll.Value)
				{
					Rows[i].SelectRow(true);
					SelectedRow = Rows[i];
				}
				else
					Rows[i].SelectRow(false);
			}
			// The record is loaded only while the task is active, a position is selected and it
			// maps to a data row other than the current one; any pending row search is cancelled
			// first.
			if(parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0 && parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
			{
				if(tableHandler != null)
					tableHandler.CancelRowFind();
				ret = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
			}
			// If the window did not move, only the selected slot is refreshed and slots past the
			// end of the data are cleared; otherwise all fourteen slots reload.
			if(prevScrollPosition == dataScrollPosition)
			{
                Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
				for (int i = 0; i < Rows.Length; i++)
				{
					if (dataFilter.Index(i + dataScrollPosition) == -1)
						Rows[i].InitializeData(-1);
				}
			}
			else
			{
				for (int i=0; i<Rows.Length; i++)
					Rows[i].InitializeData(dataFilter.Index(i + dataScrollPosition));
			}
			return ret;
		}
		void ChangeRow(int delta)
		{
			// Nothing is redrawn or loaded when the computed target equals the current position.
			if(Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
			{
				DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
				if(!SetupRowsPosition())
				{
					if(parentTask != null)
						parentTask.Terminate();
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
			// The delta is chosen so that Value plus delta equals Maximum; for example, Value 5
			// and Maximum 40 give 35.
			ChangeRow(DataScroll.Maximum - DataScroll.Value);
		}
		public virtual void FirstRow()
		{
			// The delta of -Value makes the target position 0.
			ChangeRow(-DataScroll.Value);
		}
		/// <summary>
		/// Fetch whole data set.
		/// </summary>
		public virtual void LoadData()
		{
		}
		/// <summary>
		/// Reload data and reset the table state so it is initialized again.
		/// </summary>
		public virtual void ResetData()
		{
			// Clearing the filter and setting dbInit makes the next InitializeData bind the source
			// again and rebuild the filter from a fresh row count.
			LoadData();
			dataFilter = null;
			dbInit = true;
		}
		/// <summary>
		/// Reload data and refresh table view.
		/// </summary>
		/// <returns>True: is view populated with some data.</returns>
		public virtual bool ViewRefresh()
		{
			ResetData();
			InitializeTable(false);
			// Setting -1 makes the current row differ from the selected filter entry, so the
			// SetupRowsPosition below loads that record again.
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			return dataFilter.IndexSize() > 0;
		}
		/// <summary>
		/// Adds controls to the executionControl instance, so that the browse form can test them and search in it.
		/// </summary>
		void RegisterSearchableControls()
		{
			if(parentTask == null)
				return;
			// The list is cleared first so repeated InitializeTable calls do not stack duplicates;
			// each delegate reads the buffer when the search runs.
			parentTask.executionControl.ClearSearchableValues();
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() { return tableWykazUb.Rok.Rok_String; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() { return tableWykazUb.KRST.KRST_String; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() { return tableWykazUb.NrInw.S_Indeks; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() { return tableWykazUb.SyZak.SY_zakladu_Z_String; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() { return tableWykazUb.SyStan.Konto_anal__String; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() { return tableWykazUb.SyMod.Konto_anal__String; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() { return tableWykazUb.SatusUb; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() { return tableWykazUb.Log1_String; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() { return tableWykazUb.Log2_String; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() { return tableWykazUb.Log3_String; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() { return tableWykazUb.Str1; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() { return tableWykazUb.Str2; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() { return tableWykazUb.Opis1.S_Opis; }));
		}
		/// <summary>
		/// Thirteen column headers and thirteen 2-pixel separators line the top 18 pixels, and the
		/// data panel starts below them with the scroll bar docked right inside it; the scroll and
		/// wheel handlers are hooked here.
		/// </summary>
		void InitializeComponent() 
		{
			this.LabelOpis1 = new KMPRuntime.UI.WideLabel();
			this.LabelStr2 = new KMPRuntime.UI.WideLabel();
			this.LabelStr1 = new KMPRuntime.UI.WideLabel();
			this.LabelLog3 = new KMPRuntime.UI.WideLabel();
			this.LabelLog2 = new KMPRuntime.UI.WideLabel();
			this.LabelLog1 = new KMPRuntime.UI.WideLabel();
			this.LabelSatusUb = new KMPRuntime.UI.WideLabel();
			this.LabelSyMod = new KMPRuntime.UI.WideLabel();
			this.LabelSyStan = new KMPRuntime.UI.WideLabel();
			this.LabelSyZak = new KMPRuntime.UI.WideLabel();
			this.LabelNrInw = new KMPRuntime.UI.WideLabel();
			this.LabelKRST = new KMPRuntime.UI.WideLabel();
			this.LabelRok = new KMPRuntime.UI.WideLabel();
			this.DataPanel = new System.Windows.Forms.Panel();
			this.DataScroll = new System.Windows.Forms.VScrollBar();
			this.SuspendLayout();
			this.borderLabel27 = new System.Windows.Forms.Label();
			this.borderLabel27.Name = "borderLabel27";
			this.borderLabel27.AutoSize = false;
			this.borderLabel27.Text = "";
			this.borderLabel27.Location = new System.Drawing.Point(0, 0);
			this.borderLabel27.Size = new System.Drawing.Size(2, 18);
			this.borderLabel27.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel27);
			this.borderLabel28 = new System.Windows.Forms.Label();
			this.borderLabel28.Name = "borderLabel28";
			this.borderLabel28.AutoSize = false;
			this.borderLabel28.Text = "";
			this.borderLabel28.Location = new System.Drawing.Point(42, 0);
			this.borderLabel28.Size = new System.Drawing.Size(2, 18);
			this.borderLabel28.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel28);
			this.borderLabel29 = new System.Windows.Forms.Label();
			this.borderLabel29.Name = "borderLabel29";
			this.borderLabel29.AutoSize = false;
			this.borderLabel29.Text = "";
			this.borderLabel29.Location = new System.Drawing.Point(86, 0);
			this.borderLabel29.Size = new System.Drawing.Size(2, 18);
			this.borderLabel29.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel29);
			this.borderLabel30 = new System.Windows.Forms.Label();
			this.borderLabel30.Name = "borderLabel30";
			this.borderLabel30.AutoSize = false;
			this.borderLabel30.Text = "";
			this.borderLabel30.Location = new System.Drawing.Point(181, 0);
			this.borderLabel30.Size = new System.Drawing.Size(2, 18);
			this.borderLabel30.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel30);
			this.borderLabel31 = new System.Windows.Forms.Label();
			this.borderLabel31.Name = "borderLabel31";
			this.borderLabel31.AutoSize = false;
			this.borderLabel31.Text = "";
			this.borderLabel31.Location = new System.Drawing.Point(228, 0);
			this.borderLabel31.Size = new System.Drawing.Size(2, 18);
			this.borderLabel31.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel31);
			this.borderLabel32 = new System.Windows.Forms.Label();
			this.borderLabel32.Name = "borderLabel32";
			this.borderLabel32.AutoSize = false;
			this.borderLabel32.Text = "";
			this.borderLabel32.Location = new System.Drawing.Point(291, 0);
			this.borderLabel32.Size = new System.Drawing.Size(2, 18);
			this.borderLabel32.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel32);
			this.borderLabel33 = new System.Windows.Forms.Label();
			this.borderLabel33.Name = "borderLabel33";
			this.borderLabel33.AutoSize = false;
			this.borderLabel33.Text = "";
			this.borderLabel33.Location = new System.Drawing.Point(355, 0);
			this.borderLabel33.Size = new System.Drawing.Size(2, 18);
			this.borderLabel33.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel33);
			this.borderLabel34 = new System.Windows.Forms.Label();
			this.borderLabel34.Name = "borderLabel34";
			this.borderLabel34.AutoSize = false;
			this.borderLabel34.Text = "";
			this.borderLabel34.Location = new System.Drawing.Point(411, 0);
			this.borderLabel34.Size = new System.Drawing.Size(2, 18);
			this.borderLabel34.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel34);
			this.borderLabel35 = new System.Windows.Forms.Label();
			this.borderLabel35.Name = "borderLabel35";
			this.borderLabel35.AutoSize = false;
			this.borderLabel35.Text = "";
			this.borderLabel35.Location = new System.Drawing.Point(461, 0);
			this.borderLabel35.Size = new System.Drawing.Size(2, 18);
			this.borderLabel35.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel35);
			this.borderLabel36 = new System.Windows.Forms.Label();
			this.borderLabel36.Name = "borderLabel36";
			this.borderLabel36.AutoSize = false;
			this.borderLabel36.Text = "";
			this.borderLabel36.Location = new System.Drawing.Point(511, 0);
			this.borderLabel36.Size = new System.Drawing.Size(2, 18);
			this.borderLabel36.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel36);
			this.borderLabel37 = new System.Windows.Forms.Label();
			this.borderLabel37.Name = "borderLabel37";
			this.borderLabel37.AutoSize = false;
			this.borderLabel37.Text = "";
			this.borderLabel37.Location = new System.Drawing.Point(561, 0);
			this.borderLabel37.Size = new System.Drawing.Size(2, 18);
			this.borderLabel37.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel37);
			this.borderLabel38 = new System.Windows.Forms.Label();
			this.borderLabel38.Name = "borderLabel38";
			this.borderLabel38.AutoSize = false;
			this.borderLabel38.Text = "";
			this.borderLabel38.Location = new System.Drawing.Point(786, 0);
			this.borderLabel38.Size = new System.Drawing.Size(2, 18);
			this.borderLabel38.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel38);
			this.borderLabel39 = new System.Windows.Forms.Label();
			this.borderLabel39.Name = "borderLabel39";
			this.borderLabel39.AutoSize = false;
			this.borderLabel39.Text = "";
			this.borderLabel39.Location = new System.Drawing.Point(1011, 0);
			this.borderLabel39.Size = new System.Drawing.Size(2, 18);
			this.borderLabel39.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel39);
			this.LabelOpis1.AllowBreak = true;
			this.LabelOpis1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelOpis1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelOpis1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelOpis1.Location = new System.Drawing.Point(1016, 3);
			this.LabelOpis1.Name = "LabelOpis1";
			this.LabelOpis1.Size = new System.Drawing.Size(32, 13);
			this.LabelOpis1.TabIndex = 0;
			this.LabelOpis1.TabStop = false;
			this.LabelOpis1.Text = "Opis1";
			this.LabelStr2.AllowBreak = true;
			this.LabelStr2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelStr2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelStr2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelStr2.Location = new System.Drawing.Point(791, 3);
			this.LabelStr2.Name = "LabelStr2";
			this.LabelStr2.Size = new System.Drawing.Size(24, 13);
			this.LabelStr2.TabIndex = 0;
			this.LabelStr2.TabStop = false;
			this.LabelStr2.Text = "Str2";
			this.LabelStr1.AllowBreak = true;
			this.LabelStr1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelStr1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelStr1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelStr1.Location = new System.Drawing.Point(566, 3);
			this.LabelStr1.Name = "LabelStr1";
			this.LabelStr1.Size = new System.Drawing.Size(24, 13);
			this.LabelStr1.TabIndex = 0;
			this.LabelStr1.TabStop = false;
			this.LabelStr1.Text = "Str1";
			this.LabelLog3.AllowBreak = true;
			this.LabelLog3.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelLog3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelLog3.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelLog3.Location = new System.Drawing.Point(516, 3);
			this.LabelLog3.Name = "LabelLog3";
			this.LabelLog3.Size = new System.Drawing.Size(29, 13);
			this.LabelLog3.TabIndex = 0;
			this.LabelLog3.TabStop = false;
			this.LabelLog3.Text = "Log3";
			this.LabelLog2.AllowBreak = true;
			this.LabelLog2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelLog2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelLog2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelLog2.Location = new System.Drawing.Point(466, 3);
			this.LabelLog2.Name = "LabelLog2";
			this.LabelLog2.Size = new System.Drawing.Size(29, 13);
			this.LabelLog2.TabIndex = 0;
			this.LabelLog2.TabStop = false;
			this.LabelLog2.Text = "Log2";
			this.LabelLog1.AllowBreak = true;
			this.LabelLog1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelLog1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelLog1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelLog1.Location = new System.Drawing.Point(416, 3);
			this.LabelLog1.Name = "LabelLog1";
			this.LabelLog1.Size = new System.Drawing.Size(29, 13);
			this.LabelLog1.TabIndex = 0;
			this.LabelLog1.TabStop = false;
			this.LabelLog1.Text = "Log1";
			this.LabelSatusUb.AllowBreak = true;
			this.LabelSatusUb.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSatusUb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelSatusUb.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSatusUb.Location = new System.Drawing.Point(360, 3);
			this.LabelSatusUb.Name = "LabelSatusUb";
			this.LabelSatusUb.Size = new System.Drawing.Size(46, 13);
			this.LabelSatusUb.TabIndex = 0;
			this.LabelSatusUb.TabStop = false;
			this.LabelSatusUb.Text = "SatusUb";
			this.LabelSyMod.AllowBreak = true;
			this.LabelSyMod.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSyMod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelSyMod.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSyMod.Location = new System.Drawing.Point(296, 3);
			this.LabelSyMod.Name = "LabelSyMod";
			this.LabelSyMod.Size = new System.Drawing.Size(38, 13);
			this.LabelSyMod.TabIndex = 0;
			this.LabelSyMod.TabStop = false;
			this.LabelSyMod.Text = "SyMod";
			this.LabelSyStan.AllowBreak = true;
			this.LabelSyStan.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSyStan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelSyStan.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSyStan.Location = new System.Drawing.Point(232, 3);
			this.LabelSyStan.Name = "LabelSyStan";
			this.LabelSyStan.Size = new System.Drawing.Size(39, 13);
			this.LabelSyStan.TabIndex = 0;
			this.LabelSyStan.TabStop = false;
			this.LabelSyStan.Text = "SyStan";
			this.LabelSyZak.AllowBreak = true;
			this.LabelSyZak.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSyZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelSyZak.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSyZak.Location = new System.Drawing.Point(186, 3);
			this.LabelSyZak.Name = "LabelSyZak";
			this.LabelSyZak.Size = new System.Drawing.Size(36, 13);
			this.LabelSyZak.TabIndex = 0;
			this.LabelSyZak.TabStop = false;
			this.LabelSyZak.Text = "SyZak";
			this.LabelNrInw.AllowBreak = true;
			this.LabelNrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelNrInw.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNrInw.Location = new System.Drawing.Point(91, 3);
			this.LabelNrInw.Name = "LabelNrInw";
			this.LabelNrInw.Size = new System.Drawing.Size(32, 13);
			this.LabelNrInw.TabIndex = 0;
			this.LabelNrInw.TabStop = false;
			this.LabelNrInw.Text = "NrInw";
			this.LabelKRST.AllowBreak = true;
			this.LabelKRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelKRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelKRST.Location = new System.Drawing.Point(48, 3);
			this.LabelKRST.Name = "LabelKRST";
			this.LabelKRST.Size = new System.Drawing.Size(34, 13);
			this.LabelKRST.TabIndex = 0;
			this.LabelKRST.TabStop = false;
			this.LabelKRST.Text = "KRST";
			this.LabelRok.AllowBreak = true;
			this.LabelRok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelRok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRok.Location = new System.Drawing.Point(5, 3);
			this.LabelRok.Name = "LabelRok";
			this.LabelRok.Size = new System.Drawing.Size(25, 13);
			this.LabelRok.TabIndex = 0;
			this.LabelRok.TabStop = false;
			this.LabelRok.Text = "Rok";
			this.DataPanel.Name = "DataPanel";
			this.DataPanel.Location = new System.Drawing.Point(0, 18);
			this.DataPanel.Size = new System.Drawing.Size(1464, 272);
			this.DataScroll.Name = "DataScroll";
			this.DataScroll.Minimum = 0;
			this.DataScroll.Maximum = 1;
			this.DataScroll.Size = new System.Drawing.Size(20, 50);
			this.DataScroll.LargeChange = 1;
			this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
			this.Controls.Add(this.LabelRok);
			this.Controls.Add(this.LabelKRST);
			this.Controls.Add(this.LabelNrInw);
			this.Controls.Add(this.LabelSyZak);
			this.Controls.Add(this.LabelSyStan);
			this.Controls.Add(this.LabelSyMod);
			this.Controls.Add(this.LabelSatusUb);
			this.Controls.Add(this.LabelLog1);
			this.Controls.Add(this.LabelLog2);
			this.Controls.Add(this.LabelLog3);
			this.Controls.Add(this.LabelStr1);
			this.Controls.Add(this.LabelStr2);
			this.Controls.Add(this.LabelOpis1);
			this.Controls.Add(this.DataPanel);
			this.DataPanel.Controls.Add(this.DataScroll);
			this.Location = new System.Drawing.Point(5, 13);
			this.Size = new System.Drawing.Size(1468, 294);
			this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Browse_WykazUbTable_Wheel);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
