/*
 * A scrolling browse grid for DefZdarzMPK records, made of fourteen row controls stacked in a
 * panel beside a vertical scrollbar. The parent Browse_DefZdarzMPK supplies the data source and
 * execution control, and InitializeData builds a DataFilter over that source's row count.
 * InitializeTable then hands TableHandler delegates for Range, Locate, SetupRowsPosition,
 * DataInitialize and InitializeRow. Keyboard, wheel and scroll moves all change DataScroll.Value
 * and then go through SetupRowsPosition, which slides the visible window, highlights the focused
 * row and asks the parent to load that record. DataInitialize fills the shared tableDefZdarzMPK
 * buffer for one row, which the searchable-value delegates read.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.UI;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime;
using RalsaDex;


namespace ZenteNor.iBrows_150_211
{
	/// <summary>
	/// Summary description for Browse_DefZdarzMPKTable.
	/// </summary>
	public class Browse_DefZdarzMPKTable : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Rebuilt from parentTask on every RegisterFields call; the record's twelve fields are
		/// registered into it.
		/// </summary>
		public KMPRuntime.Lang.FieldStack reflect;
		/// <summary>
		/// Null until InitializeData creates it from the source's row count; ResetData clears it
		/// again, and SetupRowsPosition does nothing while it is null.
		/// </summary>
		private DataFilter dataFilter = null;

		// parent zadanie

		/// <summary>
		/// Holds a reference to the parent program/browse class holding this table
		/// </summary>
		[ParentProgram(false, false)]
		public Browse_DefZdarzMPK parentTask = null;

		/// <summary>
		/// Record buffer that DataInitialize fills for one row at a time; InitializeData replaces
		/// it with a fresh instance whenever dbInit is set.
		/// </summary>
		public TableDefZdarzMPK tableDefZdarzMPK = new TableDefZdarzMPK();
		/// <summary>
		/// While true, the next InitializeData call re-reads the data source from the parent and
		/// recreates the record buffer.
		/// </summary>
		public bool dbInit = true;
		/// <summary>
		/// Data row currently held in tableDefZdarzMPK, or TABLE_ROW_NOT_LOADED, so DataInitialize
		/// can skip re-reading the same row.
		/// </summary>
		private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
		/// <summary>
		/// Panel holding rows
		/// </summary>
		private System.Windows.Forms.Panel DataPanel;
		/// <summary>
		/// Scrollbar
		/// </summary>
		private System.Windows.Forms.VScrollBar DataScroll;
		/// <summary>
		/// Holds array of table rows
		/// </summary>
		private Browse_DefZdarzMPKTableRow[] Rows = null;
		/// <summary>
		/// Selected row
		/// </summary>
		public Browse_DefZdarzMPKTableRow SelectedRow = null;
		/// <summary>
		/// Holds the TableHandler object for the view
		/// </summary>
		public TableHandler tableHandler = null;
		/// <summary>
		/// Current scroll position/value
		/// </summary>
		private int dataScrollPosition = 0;
		/// <summary>Holds a reference to the DataSource.</summary>
		public KMPRuntime.Database.DataEngine DataSourcetableDefZdarzMPK;

		/// <summary>
		/// At design time the grid gets an empty row array, so the designer shows only the header.
		/// </summary>
		public Browse_DefZdarzMPKTable()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				Rows = new Browse_DefZdarzMPKTableRow[0];
			}
			else
			{
				// Each of the 14 rows sits 20 pixels below the previous one inside DataPanel and
				// keeps a back reference to this table plus its slot number; only slot 0 starts
				// visible.
				this.SuspendLayout();

				// Tworzenie tablicy z wierszami widoku
				Rows = new Browse_DefZdarzMPKTableRow[14];

				for (int i = 0; i < Rows.Length; i++)
				{
					Rows[i] = new Browse_DefZdarzMPKTableRow();
					Rows[i].Table = this;
					Rows[i].RowNumber = i;
					Rows[i].Location = new System.Drawing.Point(0, (i * 20));					
					Rows[i].Visible = (i == 0);
					DataPanel.Controls.Add(Rows[i]);
				}

				this.ResumeLayout(false);
				this.PerformLayout();
			}
		}

		
		public virtual void UnregisterUpdateHandlers()
		{
		}

		/// <summary>
		/// Loads one data row into tableDefZdarzMPK and returns false when no source exists or the
		/// row is absent.
		/// </summary>
		public virtual bool DataInitialize(int RowNumber)
		{		
			
			// Same row as last time: the buffer already holds it.
			if (RowNumber == TableDataRow)
				return true;
			
			// Marked unloaded before reading, so an early false return leaves the cache empty and
			// the next call retries.
			TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
			
			UnregisterUpdateHandlers();			

			// In create mode, row 0 is a new record, so the buffer is blanked to zeros and empty
			// strings instead of being read from the source.
			if (parentTask.executionControl.IsCreateMode && RowNumber == 0) 
			{
				tableDefZdarzMPK.ResetIdentity();
				tableDefZdarzMPK.Rok.Rok = 0;
				tableDefZdarzMPK.Mies.Miesiac = 0;
				tableDefZdarzMPK.KRST.KRST = 0;
				tableDefZdarzMPK.NrInw.S_Indeks = @"";
				tableDefZdarzMPK.NrKol.Numer = 0;
				tableDefZdarzMPK.GrZSKUP.Symb_GRZ = @"";
				tableDefZdarzMPK.SyZdarzSKUP.SYMB_Zdarzenia = @"";
				tableDefZdarzMPK.GrZNKUP.Symb_GRZ = @"";
				tableDefZdarzMPK.SyZdarzNKUP.SYMB_Zdarzenia = @"";
				tableDefZdarzMPK.RokS.Rok = 0;
				tableDefZdarzMPK.GrpNum = @"";
				tableDefZdarzMPK.NrDok.NR_dokumentu = 0;
			}
			else
			{
				tableDefZdarzMPK.ResetIdentity();
				if (DataSourcetableDefZdarzMPK == null) 
					return false;
				if (!DataSourcetableDefZdarzMPK.HasRow(RowNumber)) 
					return false;
				DataRowView row = DataSourcetableDefZdarzMPK.ReadRow(RowNumber);
				tableDefZdarzMPK.ReadIdentity(row);
				tableDefZdarzMPK.ReadRok(row);
				tableDefZdarzMPK.ReadMies(row);
				tableDefZdarzMPK.ReadKRST(row);
				tableDefZdarzMPK.ReadNrInw(row);
				tableDefZdarzMPK.ReadNrKol(row);
				tableDefZdarzMPK.ReadGrZSKUP(row);
				tableDefZdarzMPK.ReadSyZdarzSKUP(row);
				tableDefZdarzMPK.ReadGrZNKUP(row);
				tableDefZdarzMPK.ReadSyZdarzNKUP(row);
				tableDefZdarzMPK.ReadRokS(row);
				tableDefZdarzMPK.ReadGrpNum(row);
				tableDefZdarzMPK.ReadNrDok(row);
			}

			TableDataRow = RowNumber;
		
			return true;
		}
		
        /// <summary>
        /// The data and filter must exist before repositioning; a failed parent row load ends the
        /// parent task.
        /// </summary>
        private void DataScroll_Scroll(object sender, ScrollEventArgs e)
        {
			InitializeData();

			if (!SetupRowsPosition() && parentTask != null)
				parentTask.Terminate();
        }

		/// <summary>
		/// Moves the focus by delta rows; Common.TableRowChange computes the target, and nothing
		/// happens when it equals the current value.
		/// </summary>
		private void ChangeRow(int delta)
		{
			if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
			{
				DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);

				if (!SetupRowsPosition() && parentTask != null)
					parentTask.Terminate();
			}
		}

		/// <summary>
		/// Focuses the row in window slot row, meaning data position row + dataScrollPosition, if
		/// that position lies inside the filter and differs from the current focus.
		/// </summary>
		public virtual void TaskRecordInitialize(int row)
		{
			if (row + dataScrollPosition < dataFilter.IndexSize() && row + dataScrollPosition != DataScroll.Value) 
			{
				DataScroll.Value = row + dataScrollPosition;
				if (!SetupRowsPosition() && parentTask != null)
					parentTask.Terminate();
			}
		}
		
		/// <summary>
		/// Initialize cached data, find table data source
		/// </summary>
		
		private void InitializeData()
        {
            if (parentTask == null)
                return;
			
			// Runs once per reset; the source reference is taken from the parent at this point,
			// not at construction.
			if (dbInit) 
			{
				TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
				tableDefZdarzMPK = new TableDefZdarzMPK();

				DataSourcetableDefZdarzMPK = null;
				DataSourcetableDefZdarzMPK = parentTask.DataSourcetableDefZdarzMPK;
				
				dbInit = false;
			}
			
			if (dataFilter == null)	
			{				
				dataFilter = new DataFilter(DataSourcetableDefZdarzMPK.RowCount());
			}
		}
		
		/// <summary>
		/// Load data into newly created view, move view to row focused on after returning from focus move
		/// </summary>
		public virtual bool FetchData()
		{
			if (!SetupRowsPosition())
				return false;

			return dataFilter.IndexSize() > 0;
		}
		
		/// <summary>
		/// Drops the filter, rebuilds the table, then sets the parent's current row to -1 so the
		/// row comparison in SetupRowsPosition sees a change for any real row.
		/// </summary>
		public virtual bool ViewRefresh()
		{
			ResetData();
			InitializeTable(false);
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			return dataFilter.IndexSize() > 0;
		}
		
		/// <summary>
		/// The lock keeps a second wheel event from moving the focus while one is still being
		/// handled. A negative Delta (wheel turned down) moves the focus one row down.
		/// </summary>
		private void Browse_DefZdarzMPKTable_Wheel(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys)
				return;
			
			parentTask.executionControl.TableWheelLock = true;
			ChangeRow((e.Delta < 0) ? 1 : -1);
			parentTask.executionControl.TableWheelLock = false;
		}		

		/// <summary>
		/// Range and Locate always succeed; they only fill TableHandler's delegate slots.
		/// </summary>
		private bool Range()
		{
			return true;
		}
				
		private bool Locate()
		{
			return true;
		}

		/// <summary>
		/// Order matters: data and filter first, then fields and search values, then a TableHandler
		/// given the row count and the current window top. The top the handler settles on is copied
		/// back.
		/// </summary>
		public virtual bool InitializeTable(bool findRow)
		{
			InitializeData();
			RegisterFields();
			UnregisterUpdateHandlers();
			RegisterSearchableControls();
			
			bool success = true;
			
			if (dataFilter != null)
			{
				tableHandler = new TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableDefZdarzMPK, new TableHandler.BoolDelegate(Range), new TableHandler.BoolDelegate(Locate), new TableHandler.BoolDelegate(SetupRowsPosition), new TableHandler.BoolDelegateInt(DataInitialize), new TableHandler.DelegateIntInt(InitializeRow), Rows.Length, dataScrollPosition);
				success = tableHandler.InitializeView(findRow);

				dataScrollPosition = tableHandler.dataScrollPosition;
			}
			
			return success;
		}

		public virtual void TerminateTable()
		{
			UnregisterUpdateHandlers();
		}

		private void RegisterFields()
        {
            if (parentTask == null)
                return;

			// A new FieldStack is built for each call, so fields are registered against the
			// current buffer instance.
			reflect = new FieldStack(parentTask, false);

			tableDefZdarzMPK.RegisterRok(reflect);
			tableDefZdarzMPK.RegisterMies(reflect);
			tableDefZdarzMPK.RegisterKRST(reflect);
			tableDefZdarzMPK.RegisterNrInw(reflect);
			tableDefZdarzMPK.RegisterNrKol(reflect);
			tableDefZdarzMPK.RegisterGrZSKUP(reflect);
			tableDefZdarzMPK.RegisterSyZdarzSKUP(reflect);
			tableDefZdarzMPK.RegisterGrZNKUP(reflect);
			tableDefZdarzMPK.RegisterSyZdarzNKUP(reflect);
			tableDefZdarzMPK.RegisterRokS(reflect);
			tableDefZdarzMPK.RegisterGrpNum(reflect);
			tableDefZdarzMPK.RegisterNrDok(reflect);
        }

		// Inicjalizacja wiersza

		public virtual void InitializeRow(int row, int data)
		{			
			// row is a window slot (0–13); data is a filtered data index, or -1 to blank the slot.
			Rows[row].InitializeData(data);
		}
		
		/// <summary>
		/// Move row focus to the next row
		/// </summary>
		public virtual void NextRow()
		{
			ChangeRow(1);
		}
		
		/// <summary>
		/// Move row focus to the previous row
		/// </summary>
		public virtual void PreviousRow()
		{
			ChangeRow(-1);
		}
		
		/// <summary>
		/// Pages by the window height of 14 rows.
		/// </summary>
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
			// The delta equals Maximum minus Value, so adding it to the current value gives
			// Maximum exactly.
			ChangeRow(DataScroll.Maximum - DataScroll.Value);
		}

		public virtual void FirstRow()
		{
			// The delta is minus the current value, which targets position 0.
			ChangeRow(-DataScroll.Value);
		}

		/// <summary>
		/// Select data loaded into cache
		/// </summary>
		public virtual void LoadData()
		{
		}

		/// <summary>
		/// Refresh cached data
		/// </summary>
		public virtual void ResetData()
		{
			// Leaves the filter null and dbInit set, so the next InitializeData rebuilds both.
			LoadData();
			dataFilter = null;
			dbInit = true;
		}

		/// <summary>
		/// dataScrollPosition is the data position shown in slot 0, and DataScroll.Value is the
		/// focused position. If the focus falls outside the window, the window slides just enough
		/// to include it. Returns false only when the parent fails to load the focused row.
		/// </summary>
		private bool SetupRowsPosition()
		{
			if (dataFilter == null)
				return true;
			
			bool success = true;
			// Kept to tell whether the window moved, which decides how many rows must be redrawn.
			int currentDataScrollPosition = dataScrollPosition;
			
			// Move rows if focus is less than min
			if (DataScroll.Value < dataScrollPosition)
				dataScrollPosition = DataScroll.Value;

			// Move rows if focus is greater than max
			if (DataScroll.Value >= dataScrollPosition + Rows.Length)
			{
				// Puts the focus in the last slot: with Value 20 and 14 rows, the top becomes 20 −
				// 14 + 1 = 7, so slots show 7..20 and the focus is in slot 13.
				dataScrollPosition = DataScroll.Value - Rows.Length;
				dataScrollPosition += 1;
			}
			
			// Select focused row, deselect other rows
			for (int i = 0; i < Rows.Length; i++)
			{
				// The slot whose data position equals the focus becomes SelectedRow.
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
			
			// Load data in parent program
			if (parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0 && parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
			{ 
				// Reached only when the parent is active and its current row differs from the
				// focused one. A pending row find is cancelled before the parent loads the row,
				// and the load result becomes the return value.
				if (tableHandler != null)
					tableHandler.CancelRowFind();
				
				success = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
			}
			
			// Initialize rows
			if (currentDataScrollPosition == dataScrollPosition)
			{
				// The window did not move, so only the focused slot is refreshed, plus any slot
				// whose position has no data (index -1) is blanked.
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
				// The window moved, so every slot reloads from its new data position.
				for (int i = 0; i < Rows.Length; i++)
				{
					Rows[i].InitializeData(dataFilter.Index(i + dataScrollPosition));
				}
			}
			
			return success;
		}

		private void RegisterSearchableControls()
		{
			if (parentTask == null)
				return;

			// The list is cleared first, so repeated InitializeTable calls do not pile up
			// duplicate entries.
			parentTask.executionControl.ClearSearchableValues();			

			// Each delegate reads this.tableDefZdarzMPK when it is invoked, so it sees whichever
			// buffer instance and row is loaded at that moment.
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate(){ return tableDefZdarzMPK.Rok.Rok_String; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate(){ return tableDefZdarzMPK.Mies.Miesiac_String; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate(){ return tableDefZdarzMPK.KRST.KRST_String; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate(){ return tableDefZdarzMPK.NrInw.S_Indeks; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate(){ return tableDefZdarzMPK.NrKol.Numer_String; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate(){ return tableDefZdarzMPK.GrZSKUP.Symb_GRZ; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate(){ return tableDefZdarzMPK.SyZdarzSKUP.SYMB_Zdarzenia; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate(){ return tableDefZdarzMPK.GrZNKUP.Symb_GRZ; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate(){ return tableDefZdarzMPK.SyZdarzNKUP.SYMB_Zdarzenia; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate(){ return tableDefZdarzMPK.RokS.Rok_String; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate(){ return tableDefZdarzMPK.GrpNum; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate(){ return tableDefZdarzMPK.NrDok.NR_dokumentu_String; }));
		}

		#region Windows Form Designer generated code
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.Windows.Forms.Label borderLabel25;
		/// <summary>
		/// These are the 2-pixel Fixed3D labels that InitializeComponent places along the 18-pixel
		/// header as column separators, at x from 0 to 751.
		/// </summary>
		private System.Windows.Forms.Label borderLabel26;
		private System.Windows.Forms.Label borderLabel27;
		private System.Windows.Forms.Label borderLabel28;
		private System.Windows.Forms.Label borderLabel29;
		private System.Windows.Forms.Label borderLabel30;
		private System.Windows.Forms.Label borderLabel31;
		private System.Windows.Forms.Label borderLabel32;
		private System.Windows.Forms.Label borderLabel33;
		private System.Windows.Forms.Label borderLabel34;
		private System.Windows.Forms.Label borderLabel35;
		private System.Windows.Forms.Label borderLabel36;
		/// <summary>
		/// Column headers, each placed just right of a separator; left to right they follow the
		/// same field order used by RegisterFields and RegisterSearchableControls.
		/// </summary>
		public WideLabel LabelRok;
		public WideLabel LabelMies;
		public WideLabel LabelKRST;
		public WideLabel LabelNrInw;
		public WideLabel LabelNrKol;
		public WideLabel LabelGrZSKUP;
		public WideLabel LabelSyZdarzSKUP;
		public WideLabel LabelGrZNKUP;
		public WideLabel LabelSyZdarzNKUP;
		public WideLabel LabelRokS;
		public WideLabel LabelGrpNum;
		public WideLabel LabelNrDok;

		/// <summary> 
		/// Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{	
			this.LabelNrDok = new KMPRuntime.UI.WideLabel();
			this.LabelGrpNum = new KMPRuntime.UI.WideLabel();
			this.LabelRokS = new KMPRuntime.UI.WideLabel();
			this.LabelSyZdarzNKUP = new KMPRuntime.UI.WideLabel();
			this.LabelGrZNKUP = new KMPRuntime.UI.WideLabel();
			this.LabelSyZdarzSKUP = new KMPRuntime.UI.WideLabel();
			this.LabelGrZSKUP = new KMPRuntime.UI.WideLabel();
			this.LabelNrKol = new KMPRuntime.UI.WideLabel();
			this.LabelNrInw = new KMPRuntime.UI.WideLabel();
			this.LabelKRST = new KMPRuntime.UI.WideLabel();
			this.LabelMies = new KMPRuntime.UI.WideLabel();
			this.LabelRok = new KMPRuntime.UI.WideLabel();
			this.DataPanel = new System.Windows.Forms.Panel();
            this.DataScroll = new System.Windows.Forms.VScrollBar();
			this.SuspendLayout();
			//
			// borderLabel25
			//
			borderLabel25 = new System.Windows.Forms.Label();
			borderLabel25.Name = @"borderLabel25";
			borderLabel25.AutoSize = false;
			borderLabel25.Text = @"";
			borderLabel25.Location = new System.Drawing.Point(0, 0);
			borderLabel25.Size = new System.Drawing.Size(2, 18);
			borderLabel25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel25);			
			
			//
			// borderLabel26
			//
			borderLabel26 = new System.Windows.Forms.Label();
			borderLabel26.Name = @"borderLabel26";
			borderLabel26.AutoSize = false;
			borderLabel26.Text = @"";
			borderLabel26.Location = new System.Drawing.Point(42, 0);
			borderLabel26.Size = new System.Drawing.Size(2, 18);
			borderLabel26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel26);			
			
			//
			// borderLabel27
			//
			borderLabel27 = new System.Windows.Forms.Label();
			borderLabel27.Name = @"borderLabel27";
			borderLabel27.AutoSize = false;
			borderLabel27.Text = @"";
			borderLabel27.Location = new System.Drawing.Point(80, 0);
			borderLabel27.Size = new System.Drawing.Size(2, 18);
			borderLabel27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel27);			
			
			//
			// borderLabel28
			//
			borderLabel28 = new System.Windows.Forms.Label();
			borderLabel28.Name = @"borderLabel28";
			borderLabel28.AutoSize = false;
			borderLabel28.Text = @"";
			borderLabel28.Location = new System.Drawing.Point(124, 0);
			borderLabel28.Size = new System.Drawing.Size(2, 18);
			borderLabel28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel28);			
			
			//
			// borderLabel29
			//
			borderLabel29 = new System.Windows.Forms.Label();
			borderLabel29.Name = @"borderLabel29";
			borderLabel29.AutoSize = false;
			borderLabel29.Text = @"";
			borderLabel29.Location = new System.Drawing.Point(219, 0);
			borderLabel29.Size = new System.Drawing.Size(2, 18);
			borderLabel29.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel29);			
			
			//
			// borderLabel30
			//
			borderLabel30 = new System.Windows.Forms.Label();
			borderLabel30.Name = @"borderLabel30";
			borderLabel30.AutoSize = false;
			borderLabel30.Text = @"";
			borderLabel30.Location = new System.Drawing.Point(260, 0);
			borderLabel30.Size = new System.Drawing.Size(2, 18);
			borderLabel30.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel30);			
			
			//
			// borderLabel31
			//
			borderLabel31 = new System.Windows.Forms.Label();
			borderLabel31.Name = @"borderLabel31";
			borderLabel31.AutoSize = false;
			borderLabel31.Text = @"";
			borderLabel31.Location = new System.Drawing.Point(322, 0);
			borderLabel31.Size = new System.Drawing.Size(2, 18);
			borderLabel31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel31);			
			
			//
			// borderLabel32
			//
			borderLabel32 = new System.Windows.Forms.Label();
			borderLabel32.Name = @"borderLabel32";
			borderLabel32.AutoSize = false;
			borderLabel32.Text = @"";
			borderLabel32.Location = new System.Drawing.Point(458, 0);
			borderLabel32.Size = new System.Drawing.Size(2, 18);
			borderLabel32.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel32);			
			
			//
			// borderLabel33
			//
			borderLabel33 = new System.Windows.Forms.Label();
			borderLabel33.Name = @"borderLabel33";
			borderLabel33.AutoSize = false;
			borderLabel33.Text = @"";
			borderLabel33.Location = new System.Drawing.Point(520, 0);
			borderLabel33.Size = new System.Drawing.Size(2, 18);
			borderLabel33.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel33);			
			
			//
			// borderLabel34
			//
			borderLabel34 = new System.Windows.Forms.Label();
			borderLabel34.Name = @"borderLabel34";
			borderLabel34.AutoSize = false;
			borderLabel34.Text = @"";
			borderLabel34.Location = new System.Drawing.Point(655, 0);
			borderLabel34.Size = new System.Drawing.Size(2, 18);
			borderLabel34.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel34);			
			
			//
			// borderLabel35
			//
			borderLabel35 = new System.Windows.Forms.Label();
			borderLabel35.Name = @"borderLabel35";
			borderLabel35.AutoSize = false;
			borderLabel35.Text = @"";
			borderLabel35.Location = new System.Drawing.Point(698, 0);
			borderLabel35.Size = new System.Drawing.Size(2, 18);
			borderLabel35.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel35);			
			
			//
			// borderLabel36
			//
			borderLabel36 = new System.Windows.Forms.Label();
			borderLabel36.Name = @"borderLabel36";
			borderLabel36.AutoSize = false;
			borderLabel36.Text = @"";
			borderLabel36.Location = new System.Drawing.Point(751, 0);
			borderLabel36.Size = new System.Drawing.Size(2, 18);
			borderLabel36.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel36);
			

			//
			// LabelNrDok
			//
			this.LabelNrDok.AllowBreak = true;
			this.LabelNrDok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNrDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelNrDok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNrDok.Location = new System.Drawing.Point(756, 3);
			this.LabelNrDok.Name = "LabelNrDok";
			this.LabelNrDok.Size = new System.Drawing.Size(36, 13);
			this.LabelNrDok.TabIndex = 0;
			this.LabelNrDok.TabStop = false;
			this.LabelNrDok.Text = "NrDok";
			
			//
			// LabelGrpNum
			//
			this.LabelGrpNum.AllowBreak = true;
			this.LabelGrpNum.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelGrpNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelGrpNum.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelGrpNum.Location = new System.Drawing.Point(702, 3);
			this.LabelGrpNum.Name = "LabelGrpNum";
			this.LabelGrpNum.Size = new System.Drawing.Size(44, 13);
			this.LabelGrpNum.TabIndex = 0;
			this.LabelGrpNum.TabStop = false;
			this.LabelGrpNum.Text = "GrpNum";
			
			
			//
			// LabelRokS
			//
			this.LabelRokS.AllowBreak = true;
			this.LabelRokS.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRokS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelRokS.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRokS.Location = new System.Drawing.Point(660, 3);
			this.LabelRokS.Name = "LabelRokS";
			this.LabelRokS.Size = new System.Drawing.Size(32, 13);
			this.LabelRokS.TabIndex = 0;
			this.LabelRokS.TabStop = false;
			this.LabelRokS.Text = "RokS";
			
			//
			// LabelSyZdarzNKUP
			//
			this.LabelSyZdarzNKUP.AllowBreak = true;
			this.LabelSyZdarzNKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSyZdarzNKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelSyZdarzNKUP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSyZdarzNKUP.Location = new System.Drawing.Point(525, 3);
			this.LabelSyZdarzNKUP.Name = "LabelSyZdarzNKUP";
			this.LabelSyZdarzNKUP.Size = new System.Drawing.Size(74, 13);
			this.LabelSyZdarzNKUP.TabIndex = 0;
			this.LabelSyZdarzNKUP.TabStop = false;
			this.LabelSyZdarzNKUP.Text = "SyZdarzNKUP";
			
			//
			// LabelGrZNKUP
			//
			this.LabelGrZNKUP.AllowBreak = true;
			this.LabelGrZNKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelGrZNKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelGrZNKUP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelGrZNKUP.Location = new System.Drawing.Point(462, 3);
			this.LabelGrZNKUP.Name = "LabelGrZNKUP";
			this.LabelGrZNKUP.Size = new System.Drawing.Size(52, 13);
			this.LabelGrZNKUP.TabIndex = 0;
			this.LabelGrZNKUP.TabStop = false;
			this.LabelGrZNKUP.Text = "GrZNKUP";
			
			//
			// LabelSyZdarzSKUP
			//
			this.LabelSyZdarzSKUP.AllowBreak = true;
			this.LabelSyZdarzSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSyZdarzSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelSyZdarzSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSyZdarzSKUP.Location = new System.Drawing.Point(328, 3);
			this.LabelSyZdarzSKUP.Name = "LabelSyZdarzSKUP";
			this.LabelSyZdarzSKUP.Size = new System.Drawing.Size(72, 13);
			this.LabelSyZdarzSKUP.TabIndex = 0;
			this.LabelSyZdarzSKUP.TabStop = false;
			this.LabelSyZdarzSKUP.Text = "SyZdarzSKUP";
			
			//
			// LabelGrZSKUP
			//
			this.LabelGrZSKUP.AllowBreak = true;
			this.LabelGrZSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelGrZSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelGrZSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelGrZSKUP.Location = new System.Drawing.Point(265, 3);
			this.LabelGrZSKUP.Name = "LabelGrZSKUP";
			this.LabelGrZSKUP.Size = new System.Drawing.Size(52, 13);
			this.LabelGrZSKUP.TabIndex = 0;
			this.LabelGrZSKUP.TabStop = false;
			this.LabelGrZSKUP.Text = "GrZSKUP";
			
			//
			// LabelNrKol
			//
			this.LabelNrKol.AllowBreak = true;
			this.LabelNrKol.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNrKol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelNrKol.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNrKol.Location = new System.Drawing.Point(224, 3);
			this.LabelNrKol.Name = "LabelNrKol";
			this.LabelNrKol.Size = new System.Drawing.Size(31, 13);
			this.LabelNrKol.TabIndex = 0;
			this.LabelNrKol.TabStop = false;
			this.LabelNrKol.Text = "NrKol";
			
			//
			// LabelNrInw
			//
			this.LabelNrInw.AllowBreak = true;
			this.LabelNrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelNrInw.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNrInw.Location = new System.Drawing.Point(129, 3);
			this.LabelNrInw.Name = "LabelNrInw";
			this.LabelNrInw.Size = new System.Drawing.Size(32, 13);
			this.LabelNrInw.TabIndex = 0;
			this.LabelNrInw.TabStop = false;
			this.LabelNrInw.Text = "NrInw";
			
			//
			// LabelKRST
			//
			this.LabelKRST.AllowBreak = true;
			this.LabelKRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelKRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelKRST.Location = new System.Drawing.Point(85, 3);
			this.LabelKRST.Name = "LabelKRST";
			this.LabelKRST.Size = new System.Drawing.Size(34, 13);
			this.LabelKRST.TabIndex = 0;
			this.LabelKRST.TabStop = false;
			this.LabelKRST.Text = "KRST";
			
			//
			// LabelMies
			//
			this.LabelMies.AllowBreak = true;
			this.LabelMies.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelMies.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMies.Location = new System.Drawing.Point(48, 3);
			this.LabelMies.Name = "LabelMies";
			this.LabelMies.Size = new System.Drawing.Size(28, 13);
			this.LabelMies.TabIndex = 0;
			this.LabelMies.TabStop = false;
			this.LabelMies.Text = "Mies";
			
			//
			// LabelRok
			//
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
			
			//
			// DataPanel
			//
			this.DataPanel.Name = "DataPanel";
			this.DataPanel.Location = new System.Drawing.Point(0, 18);
			this.DataPanel.Size = new System.Drawing.Size(826, 272);
			

			//
			// DataScroll
			//
			this.DataScroll.Name = "DataScroll";
			this.DataScroll.Minimum = 0;
			this.DataScroll.Maximum = 1;
			this.DataScroll.Size = new System.Drawing.Size(20, 50);
			this.DataScroll.LargeChange = 1;
			this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;

			// BrowseDefZdarzMPKTable
			// 
			this.Controls.Add(this.LabelRok);
			this.Controls.Add(this.LabelMies);
			this.Controls.Add(this.LabelKRST);
			this.Controls.Add(this.LabelNrInw);
			this.Controls.Add(this.LabelNrKol);
			this.Controls.Add(this.LabelGrZSKUP);
			this.Controls.Add(this.LabelSyZdarzSKUP);
			this.Controls.Add(this.LabelGrZNKUP);
			this.Controls.Add(this.LabelSyZdarzNKUP);
			this.Controls.Add(this.LabelRokS);
			this.Controls.Add(this.LabelGrpNum);
			this.Controls.Add(this.LabelNrDok);
			this.Controls.Add(this.DataPanel);
			this.DataPanel.Controls.Add(this.DataScroll);

			//
			// This
			//			
			this.Location = new System.Drawing.Point(5,13);
			this.Size = new System.Drawing.Size(830, 294);
			

			DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Browse_DefZdarzMPKTable_Wheel);

			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
