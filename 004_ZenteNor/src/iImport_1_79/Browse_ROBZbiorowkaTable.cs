/*
 * A scrolling grid control that shows fourteen rows at a time over the rows of a DataEngine, with
 * one column per field of a TableROBZbiorowka record. InitializeTable must run first: it binds the
 * data source from parentTask, builds a DataFilter over its row count, registers fields and search
 * values, and hands a TableHandler the callbacks DataInitialize, InitializeRow, SetupRowsPosition,
 * Range and Locate. Every move (keys, wheel, scroll bar) changes DataScroll.Value and then calls
 * SetupRowsPosition. That call shifts the visible window, marks the selected row, asks parentTask
 * to load the matching record and repaints the row controls.
 */
using System;
using System.Data;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using KMPRuntime.Report;
using RalsaDex;
using System.Windows.Forms;

namespace ZenteNor.iImport_1_79
{
	public class Browse_ROBZbiorowkaTable : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// FieldStack built over parentTask in RegisterFields; each column of tableROBZbiorowka
		/// registers itself on it.
		/// </summary>
		public FieldStack reflect;
		/// <summary>
		/// Maps scroll positions to data row indexes; Index gives -1 past the last row. It is built
		/// once from the source's row count and kept until ResetData clears it.
		/// </summary>
		private DataFilter dataFilter;
		/// <summary>
		/// Owning task; it supplies the data source, executionControl and RowLoadData. Most methods
		/// need it set before InitializeTable.
		/// </summary>
		[ParentProgram(false,false)]
		public Browse_ROBZbiorowka parentTask;
		
		private System.Windows.Forms.Panel DataPanel;
		private System.Windows.Forms.VScrollBar DataScroll;
		/// <summary>
		/// Fixed pool of on-screen row controls that are refilled as the window scrolls, not one
		/// control per data row.
		/// </summary>
		private Browse_ROBZbiorowkaTableRow[] Rows;
		/// <summary>
		/// Row control that SetupRowsPosition last marked as selected.
		/// </summary>
		public Browse_ROBZbiorowkaTableRow SelectedRow;
		public TableHandler tableHandler;
		/// <summary>
		/// Scroll value shown in row slot 0. Slot i shows position i + dataScrollPosition. It is
		/// passed into each new TableHandler and read back, so the window survives a rebuild.
		/// </summary>
		private int dataScrollPosition;
		
		public DataEngine DataSourcetableROBZbiorowka;
	
		/// <summary>
		/// A single record buffer shared by every row. DataInitialize overwrites it for each data
		/// row it loads.
		/// </summary>
		public TableROBZbiorowka tableROBZbiorowka = new TableROBZbiorowka();
		
		/// <summary>
		/// When true, the next InitializeData rebinds the data source and replaces the record
		/// buffer; ResetData sets it again.
		/// </summary>
		public bool dbInit = true;
		/// <summary>
		/// Data row index now held in tableROBZbiorowka, or TABLE_ROW_NOT_LOADED. DataInitialize
		/// uses it to skip reloading the same row.
		/// </summary>
		private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

		/// <summary>
		/// Thin sunken labels placed along the header at each column edge to draw the column
		/// dividers.
		/// </summary>
		private System.Windows.Forms.Label borderLabel55;

		private System.Windows.Forms.Label borderLabel56;

		private System.Windows.Forms.Label borderLabel57;

		private System.Windows.Forms.Label borderLabel58;

		private System.Windows.Forms.Label borderLabel59;

		private System.Windows.Forms.Label borderLabel60;

		private System.Windows.Forms.Label borderLabel61;

		private System.Windows.Forms.Label borderLabel62;

		private System.Windows.Forms.Label borderLabel63;

		private System.Windows.Forms.Label borderLabel64;

		private System.Windows.Forms.Label borderLabel65;

		private System.Windows.Forms.Label borderLabel66;

		private System.Windows.Forms.Label borderLabel67;

		private System.Windows.Forms.Label borderLabel68;

		private System.Windows.Forms.Label borderLabel69;

		private System.Windows.Forms.Label borderLabel70;

		private System.Windows.Forms.Label borderLabel71;

		private System.Windows.Forms.Label borderLabel72;

		private System.Windows.Forms.Label borderLabel73;

		private System.Windows.Forms.Label borderLabel74;

		private System.Windows.Forms.Label borderLabel75;

		private System.Windows.Forms.Label borderLabel76;

		private System.Windows.Forms.Label borderLabel77;

		private System.Windows.Forms.Label borderLabel78;

		private System.Windows.Forms.Label borderLabel79;

		private System.Windows.Forms.Label borderLabel80;

		private System.Windows.Forms.Label borderLabel81;

		/// <summary>
		/// Header captions, one per column, in the same order as the fields registered and searched
		/// below.
		/// </summary>
		public WideLabel LabelSyZak;

		public WideLabel LabelStanKosz;

		public WideLabel LabelWNP;

		public WideLabel LabelSyGrpWNPST;

		public WideLabel LabelWPBO;

		public WideLabel LabelUmBO;

		public WideLabel LabelWPPrzych;

		public WideLabel LabelUmPrzych;

		public WideLabel LabelWPRozch;

		public WideLabel LabelUmRozch;

		public WideLabel LabelUmBiezUmKor;

		public WideLabel LabelBrutto;

		public WideLabel LabelNetto;

		public WideLabel LabelUmorzenie;

		public WideLabel LabelUmBiezmc;

		public WideLabel LabelUmBiezrok;

		public WideLabel LabelAmBilmc;

		public WideLabel LabelAmBilrok;

		public WideLabel LabelAmPodmc;

		public WideLabel LabelAmPodrok;

		public WideLabel LabelAmNKUPmc;

		public WideLabel LabelAmNKUProk;

		public WideLabel LabelWPBOMM2;

		public WideLabel LabelWPPrzychMM2;

		public WideLabel LabelUmBOMM2;

		public WideLabel LabelUmPrzychMM2;

		public WideLabel LabelUmBiezMM2UmKorMM2;

		public Browse_ROBZbiorowkaTable()
		{
			InitializeComponent();
			
			// In the designer, no row controls are built and none of the data paths are used.
			if (System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime)
			{
				Rows = new Browse_ROBZbiorowkaTableRow[0];
				return;
			}

			SuspendLayout();
			// Fourteen slots at 20 px pitch (y = 0, 20, …, 260) fit the 272 px DataPanel. Only
			// slot 0 starts visible.
			Rows = new Browse_ROBZbiorowkaTableRow[14];
			for (int i = 0; i < Rows.Length; ++i)
			{
				Rows[i] = new Browse_ROBZbiorowkaTableRow();
				Rows[i].Table = this;
				Rows[i].RowNumber = i;
				Rows[i].Location = new System.Drawing.Point(0,i * 20);
				Rows[i].Visible = i==0 ? true : false;
				DataPanel.Controls.Add(Rows[i]);
			}
			ResumeLayout(false);
			PerformLayout();
		}
		
		/// <summary>
		/// Empty hook, called before fields are read or registered again.
		/// </summary>
		public virtual void UnregisterUpdateHandlers() 
		{
		}
		
		private void RegisterFields()
		{
			// Without a parent task there is nothing to register against, so reflect stays unset.
			if (parentTask == null) return;
			reflect = new FieldStack(parentTask,false);
			tableROBZbiorowka.RegisterSyZak(reflect); 
			tableROBZbiorowka.RegisterStanKosz(reflect); 
			tableROBZbiorowka.RegisterWNP(reflect); 
			tableROBZbiorowka.RegisterSyGrpWNPST(reflect); 
			tableROBZbiorowka.RegisterWPBO(reflect); 
			tableROBZbiorowka.RegisterUmBO(reflect); 
			tableROBZbiorowka.RegisterWPPrzych(reflect); 
			tableROBZbiorowka.RegisterUmPrzych(reflect); 
			tableROBZbiorowka.RegisterWPRozch(reflect); 
			tableROBZbiorowka.RegisterUmRozch(reflect); 
			tableROBZbiorowka.RegisterUmBiezUmKor(reflect); 
			tableROBZbiorowka.RegisterBrutto(reflect); 
			tableROBZbiorowka.RegisterNetto(reflect); 
			tableROBZbiorowka.RegisterUmorzenie(reflect); 
			tableROBZbiorowka.RegisterUmBiezmc(reflect); 
			tableROBZbiorowka.RegisterUmBiezrok(reflect); 
			tableROBZbiorowka.RegisterAmBilmc(reflect); 
			tableROBZbiorowka.RegisterAmBilrok(reflect); 
			tableROBZbiorowka.RegisterAmPodmc(reflect); 
			tableROBZbiorowka.RegisterAmPodrok(reflect); 
			tableROBZbiorowka.RegisterAmNKUPmc(reflect); 
			tableROBZbiorowka.RegisterAmNKUProk(reflect); 
			tableROBZbiorowka.RegisterWPBOMM2(reflect); 
			tableROBZbiorowka.RegisterWPPrzychMM2(reflect); 
			tableROBZbiorowka.RegisterUmBOMM2(reflect); 
			tableROBZbiorowka.RegisterUmPrzychMM2(reflect); 
			tableROBZbiorowka.RegisterUmBiezMM2UmKorMM2(reflect); 
		}
		
		/// <summary>
		/// Callback for TableHandler. Fills the shared record with data row RowNumber and returns
		/// false if the source is missing or lacks that row. The same row twice in a row is
		/// answered from the cache.
		/// </summary>
		public virtual bool DataInitialize(int RowNumber)
		{
			if (RowNumber == TableDataRow) return true;
			
			// Cleared before loading so that a failed read leaves no stale row marked as loaded;
			// the next call then retries.
			TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
			
			UnregisterUpdateHandlers();
			// In create mode, row 0 is a new record: identity reset and every field set to zero,
			// false or an empty string instead of read from the source.
			if (parentTask.executionControl.IsCreateMode && RowNumber == 0) {
				tableROBZbiorowka.ResetIdentity();

				tableROBZbiorowka.SyZak.SY_zakladu_Z = 0; 
				tableROBZbiorowka.StanKosz.Konto_anal_ = 0; 
				tableROBZbiorowka.WNP = false; 
				tableROBZbiorowka.SyGrpWNPST.SySlownik = ""; 
				tableROBZbiorowka.WPBO.S_Kwota = 0; 
				tableROBZbiorowka.UmBO.S_Kwota = 0; 
				tableROBZbiorowka.WPPrzych.S_Kwota = 0; 
				tableROBZbiorowka.UmPrzych.S_Kwota = 0; 
				tableROBZbiorowka.WPRozch.S_Kwota = 0; 
				tableROBZbiorowka.UmRozch.S_Kwota = 0; 
				tableROBZbiorowka.UmBiezUmKor.S_Kwota = 0; 
				tableROBZbiorowka.Brutto.S_Kwota = 0; 
				tableROBZbiorowka.Netto.S_Kwota = 0; 
				tableROBZbiorowka.Umorzenie.S_Kwota = 0; 
				tableROBZbiorowka.UmBiezmc.S_Kwota = 0; 
				tableROBZbiorowka.UmBiezrok.S_Kwota = 0; 
				tableROBZbiorowka.AmBilmc.S_Kwota = 0; 
				tableROBZbiorowka.AmBilrok.S_Kwota = 0; 
				tableROBZbiorowka.AmPodmc.S_Kwota = 0; 
				tableROBZbiorowka.AmPodrok.S_Kwota = 0; 
				tableROBZbiorowka.AmNKUPmc.S_Kwota = 0; 
				tableROBZbiorowka.AmNKUProk.S_Kwota = 0; 
				tableROBZbiorowka.WPBOMM2.S_Kwota = 0; 
				tableROBZbiorowka.WPPrzychMM2.S_Kwota = 0; 
				tableROBZbiorowka.UmBOMM2.S_Kwota = 0; 
				tableROBZbiorowka.UmPrzychMM2.S_Kwota = 0; 
				tableROBZbiorowka.UmBiezMM2UmKorMM2.S_Kwota = 0; 
			}
			else {
				tableROBZbiorowka.ResetIdentity();
				if (DataSourcetableROBZbiorowka == null) return false;
				if (!DataSourcetableROBZbiorowka.HasRow(RowNumber)) return false;
				DataRowView row = DataSourcetableROBZbiorowka.ReadRow(RowNumber);
				tableROBZbiorowka.ReadIdentity(row);
				tableROBZbiorowka.ReadSyZak(row); 
				tableROBZbiorowka.ReadStanKosz(row); 
				tableROBZbiorowka.ReadWNP(row); 
				tableROBZbiorowka.ReadSyGrpWNPST(row); 
				tableROBZbiorowka.ReadWPBO(row); 
				tableROBZbiorowka.ReadUmBO(row); 
				tableROBZbiorowka.ReadWPPrzych(row); 
				tableROBZbiorowka.ReadUmPrzych(row); 
				tableROBZbiorowka.ReadWPRozch(row); 
				tableROBZbiorowka.ReadUmRozch(row); 
				tableROBZbiorowka.ReadUmBiezUmKor(row); 
				tableROBZbiorowka.ReadBrutto(row); 
				tableROBZbiorowka.ReadNetto(row); 
				tableROBZbiorowka.ReadUmorzenie(row); 
				tableROBZbiorowka.ReadUmBiezmc(row); 
				tableROBZbiorowka.ReadUmBiezrok(row); 
				tableROBZbiorowka.ReadAmBilmc(row); 
				tableROBZbiorowka.ReadAmBilrok(row); 
				tableROBZbiorowka.ReadAmPodmc(row); 
				tableROBZbiorowka.ReadAmPodrok(row); 
				tableROBZbiorowka.ReadAmNKUPmc(row); 
				tableROBZbiorowka.ReadAmNKUProk(row); 
				tableROBZbiorowka.ReadWPBOMM2(row); 
				tableROBZbiorowka.ReadWPPrzychMM2(row); 
				tableROBZbiorowka.ReadUmBOMM2(row); 
				tableROBZbiorowka.ReadUmPrzychMM2(row); 
				tableROBZbiorowka.ReadUmBiezMM2UmKorMM2(row); 
			}
			
			// Set only after a successful load, so later calls for this row return at once.
			TableDataRow = RowNumber;
			
			return true;
		}
		
		/// <summary>
		/// Rebinding happens only while dbInit is set. The filter is built only when none exists,
		/// so a changed row count shows up only after ResetData.
		/// </summary>
		private void InitializeData()
		{
			if (parentTask == null) return;
			if (dbInit) {
				TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
				tableROBZbiorowka = new TableROBZbiorowka();
				
				DataSourcetableROBZbiorowka = null;
				DataSourcetableROBZbiorowka = parentTask.DataSourcetableROBZbiorowka;
				dbInit = false;
			}
			if (dataFilter == null)
				dataFilter = new DataFilter(DataSourcetableROBZbiorowka.RowCount());
		}
		
		/// <summary>
		/// Repositions the rows and reports whether the filter holds any row. It relies on
		/// InitializeTable having built dataFilter.
		/// </summary>
		public virtual bool FetchData()
		{
			if (!SetupRowsPosition()) return false;
			return dataFilter.IndexSize() > 0;
		}
		
		/// <summary>
		/// Always true; passed to TableHandler as its range check.
		/// </summary>
		private bool Range()
		{
			return true;
		}
		
		/// <summary>
		/// Always true; passed to TableHandler as its locate step.
		/// </summary>
		private bool Locate()
		{
			return true;
		}

		/// <summary>
		/// The lock stops a second wheel event from running while a move is in progress. Keys being
		/// disabled also blocks the wheel.
		/// </summary>
		private void Browse_ROBZbiorowkaTable_Wheel(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys)
				return;
			parentTask.executionControl.TableWheelLock = true;
			// A negative Delta (wheel turned toward the user) moves one row down; a positive Delta
			// moves one row up.
			ChangeRow((e.Delta < 0) ? 1 : -1);
			parentTask.executionControl.TableWheelLock = false;
		}

		/// <summary>
		/// Order matters: data binding first, then field registration and search values that read
		/// the bound record, then a new TableHandler given the saved window offset. The offset it
		/// settles on is stored back.
		/// </summary>
		public virtual bool InitializeTable(bool findRow)
		{
			InitializeData();
			RegisterFields();
			UnregisterUpdateHandlers();
			RegisterSearchableControls();
			bool result = true;
			if (dataFilter != null) {
				tableHandler = new TableHandler(parentTask.executionControl,DataScroll,dataFilter, 
					DataSourcetableROBZbiorowka, new TableHandler.BoolDelegate(Range),
					new TableHandler.BoolDelegate(Locate), new TableHandler.BoolDelegate(SetupRowsPosition), 
					new TableHandler.BoolDelegateInt(DataInitialize), 
					new TableHandler.DelegateIntInt(InitializeRow), Rows.Length, dataScrollPosition);
				
				result = tableHandler.InitializeView(findRow);
				dataScrollPosition = tableHandler.dataScrollPosition;
			}
			return result;
		}

		public virtual void TerminateTable()
		{
			UnregisterUpdateHandlers();
		}

		/// <summary>
		/// Callback that fills on-screen slot row with data row data; -1 shows an empty row.
		/// </summary>
		public virtual void InitializeRow(int row, int data)
		{
			Rows[row].InitializeData(data);
		}
		
		/// <summary>
		/// A drag on the bar may start before binding, so data is initialised first. A failed row
		/// load ends the parent task.
		/// </summary>
		private void DataScroll_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			InitializeData();
			if (!SetupRowsPosition() && parentTask != null)
				parentTask.Terminate();
		}
		
		/// <summary>
		/// Turns an on-screen slot into a scroll position. For example, with dataScrollPosition 10,
		/// slot 3 moves DataScroll.Value to 13. Slots past the data, or the row already current,
		/// are ignored.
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
		/// Keeps DataScroll.Value inside the visible window, syncs the selection and the parent's
		/// current record, and repaints. Returns the parent's load result, or true when nothing
		/// needed loading.
		/// </summary>
		private bool SetupRowsPosition()
		{
			if (dataFilter == null) return true;
			bool result = true;
			int s = dataScrollPosition;
			// Scrolling above the window pulls the window up so the current row lands in slot 0.
			if (DataScroll.Value < dataScrollPosition) {
				dataScrollPosition = DataScroll.Value;
			}
			
			// Scrolling below the window puts the current row in the last slot. For example, with
			// 14 slots, dataScrollPosition 0 and Value 20, this gives 20 - 14 + 1 = 7, so slots
			// show positions 7 to 20 and slot 13 is selected.
			if (DataScroll.Value >= dataScrollPosition + Rows.Length) {
				dataScrollPosition = DataScroll.Value - Rows.Length;
				dataScrollPosition++;
			}
			
			for (int i = 0; i < Rows.Length; ++i) {
				if (i + dataScrollPosition == DataScroll.Value) {
					Rows[i].SelectRow(true);
					SelectedRow = Rows[i];
				}
				else
					Rows[i].SelectRow(false);
			}
			// Asks the parent to load a record only when the task is active and its current row
			// differs from the selected one. Any pending row search in the handler is cancelled
			// first.
			if (parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0 &&
					parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value)) {
				
				if (tableHandler != null)
					tableHandler.CancelRowFind();
				result = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
			}
			// If the window did not move, only the selected slot is refreshed, and slots past the
			// end of the data are blanked. A shifted window refills every slot.
			if (s == dataScrollPosition) {
				Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
				for (int i = 0; i < Rows.Length; ++i) {
					if (dataFilter.Index(i + dataScrollPosition) == -1)
						Rows[i].InitializeData(-1);
				}
			}
			else {
				for (int i = 0; i < Rows.Length; ++i)
					Rows[i].InitializeData(dataFilter.Index(i + dataScrollPosition));
			}
			return result;
		}

		/// <summary>
		/// Common.TableRowChange works out the target position from the current value, delta and
		/// scroll maximum. Nothing happens when the target equals the current position.
		/// </summary>
		private void ChangeRow(int delta)
		{
			if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value) {
				DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
				if (!SetupRowsPosition() && parentTask != null)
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
		
		/// <summary>
		/// Moves by one screen of 14 rows.
		/// </summary>
		public virtual void NextScreen()
		{
			ChangeRow(Rows.Length);
		}

		public virtual void PreviousScreen()
		{
			ChangeRow(-Rows.Length);
		}
		
		/// <summary>
		/// The delta is the distance from the current value to Maximum, aiming at the last row.
		/// </summary>
		public virtual void LastRow()
		{
			ChangeRow(DataScroll.Maximum - DataScroll.Value);
		}
		
		/// <summary>
		/// Negating the current value aims at position 0.
		/// </summary>
		public virtual void FirstRow()
		{
			ChangeRow(-DataScroll.Value);
		}
		
		/// <summary>
		/// Empty hook, called by ResetData before the filter is dropped.
		/// </summary>
		public virtual void LoadData()
		{
		}

		/// <summary>
		/// Forces the next InitializeData to rebind the source, reset the record buffer and rebuild
		/// the filter from a fresh row count.
		/// </summary>
		public virtual void ResetData()
		{
			LoadData();
			dataFilter = null;
			dbInit = true;
		}
		
		/// <summary>
		/// Rebuilds the view from the source. CurrentDataRow is set to -1 so that SetupRowsPosition
		/// sees any real row index as different and reloads the selected record. Returns whether
		/// any rows remain.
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
		/// Replaces the parent's search list with one delegate per column, in column order. Each
		/// delegate reads the tableROBZbiorowka field when it runs, so it sees whichever record is
		/// loaded at that moment.
		/// </summary>
		private void RegisterSearchableControls()
		{
			if (parentTask == null) return;
			parentTask.executionControl.ClearSearchableValues();
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableROBZbiorowka.SyZak.SY_zakladu_Z_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableROBZbiorowka.StanKosz.Konto_anal__String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableROBZbiorowka.WNP_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableROBZbiorowka.SyGrpWNPST.SySlownik;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableROBZbiorowka.WPBO.S_Kwota_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableROBZbiorowka.UmBO.S_Kwota_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableROBZbiorowka.WPPrzych.S_Kwota_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableROBZbiorowka.UmPrzych.S_Kwota_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableROBZbiorowka.WPRozch.S_Kwota_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableROBZbiorowka.UmRozch.S_Kwota_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableROBZbiorowka.UmBiezUmKor.S_Kwota_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableROBZbiorowka.Brutto.S_Kwota_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableROBZbiorowka.Netto.S_Kwota_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableROBZbiorowka.Umorzenie.S_Kwota_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableROBZbiorowka.UmBiezmc.S_Kwota_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableROBZbiorowka.UmBiezrok.S_Kwota_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableROBZbiorowka.AmBilmc.S_Kwota_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableROBZbiorowka.AmBilrok.S_Kwota_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableROBZbiorowka.AmPodmc.S_Kwota_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableROBZbiorowka.AmPodrok.S_Kwota_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableROBZbiorowka.AmNKUPmc.S_Kwota_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableROBZbiorowka.AmNKUProk.S_Kwota_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableROBZbiorowka.WPBOMM2.S_Kwota_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableROBZbiorowka.WPPrzychMM2.S_Kwota_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableROBZbiorowka.UmBOMM2.S_Kwota_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableROBZbiorowka.UmPrzychMM2.S_Kwota_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableROBZbiorowka.UmBiezMM2UmKorMM2.S_Kwota_String;}));
		}

        /// <summary>
        /// Builds a 2670 px wide control: a 18 px header of captions and dividers, then DataPanel
        /// holding the row slots with the scroll bar docked at its right. The scroll and mouse
        /// wheel events are wired last.
        /// </summary>
        private void InitializeComponent() 
        {
			this.LabelUmBiezMM2UmKorMM2 = new KMPRuntime.UI.WideLabel();
			this.LabelUmPrzychMM2 = new KMPRuntime.UI.WideLabel();
			this.LabelUmBOMM2 = new KMPRuntime.UI.WideLabel();
			this.LabelWPPrzychMM2 = new KMPRuntime.UI.WideLabel();
			this.LabelWPBOMM2 = new KMPRuntime.UI.WideLabel();
			this.LabelAmNKUProk = new KMPRuntime.UI.WideLabel();
			this.LabelAmNKUPmc = new KMPRuntime.UI.WideLabel();
			this.LabelAmPodrok = new KMPRuntime.UI.WideLabel();
			this.LabelAmPodmc = new KMPRuntime.UI.WideLabel();
			this.LabelAmBilrok = new KMPRuntime.UI.WideLabel();
			this.LabelAmBilmc = new KMPRuntime.UI.WideLabel();
			this.LabelUmBiezrok = new KMPRuntime.UI.WideLabel();
			this.LabelUmBiezmc = new KMPRuntime.UI.WideLabel();
			this.LabelUmorzenie = new KMPRuntime.UI.WideLabel();
			this.LabelNetto = new KMPRuntime.UI.WideLabel();
			this.LabelBrutto = new KMPRuntime.UI.WideLabel();
			this.LabelUmBiezUmKor = new KMPRuntime.UI.WideLabel();
			this.LabelUmRozch = new KMPRuntime.UI.WideLabel();
			this.LabelWPRozch = new KMPRuntime.UI.WideLabel();
			this.LabelUmPrzych = new KMPRuntime.UI.WideLabel();
			this.LabelWPPrzych = new KMPRuntime.UI.WideLabel();
			this.LabelUmBO = new KMPRuntime.UI.WideLabel();
			this.LabelWPBO = new KMPRuntime.UI.WideLabel();
			this.LabelSyGrpWNPST = new KMPRuntime.UI.WideLabel();
			this.LabelWNP = new KMPRuntime.UI.WideLabel();
			this.LabelStanKosz = new KMPRuntime.UI.WideLabel();
			this.LabelSyZak = new KMPRuntime.UI.WideLabel();
            DataPanel = new System.Windows.Forms.Panel();
			DataScroll = new System.Windows.Forms.VScrollBar();

			this.SuspendLayout();

			this.borderLabel55 = new System.Windows.Forms.Label();
			this.borderLabel55.Name = "borderLabel55";
			this.borderLabel55.AutoSize = false;
			this.borderLabel55.Text = "";
			this.borderLabel55.Location = new System.Drawing.Point(0 ,0);
			this.borderLabel55.Size = new System.Drawing.Size(2,18);
			this.borderLabel55.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel55);
	
			this.borderLabel56 = new System.Windows.Forms.Label();
			this.borderLabel56.Name = "borderLabel56";
			this.borderLabel56.AutoSize = false;
			this.borderLabel56.Text = "";
			this.borderLabel56.Location = new System.Drawing.Point(46 ,0);
			this.borderLabel56.Size = new System.Drawing.Size(2,18);
			this.borderLabel56.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel56);
	
			this.borderLabel57 = new System.Windows.Forms.Label();
			this.borderLabel57.Name = "borderLabel57";
			this.borderLabel57.AutoSize = false;
			this.borderLabel57.Text = "";
			this.borderLabel57.Location = new System.Drawing.Point(110 ,0);
			this.borderLabel57.Size = new System.Drawing.Size(2,18);
			this.borderLabel57.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel57);
	
			this.borderLabel58 = new System.Windows.Forms.Label();
			this.borderLabel58.Name = "borderLabel58";
			this.borderLabel58.AutoSize = false;
			this.borderLabel58.Text = "";
			this.borderLabel58.Location = new System.Drawing.Point(151 ,0);
			this.borderLabel58.Size = new System.Drawing.Size(2,18);
			this.borderLabel58.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel58);
	
			this.borderLabel59 = new System.Windows.Forms.Label();
			this.borderLabel59.Name = "borderLabel59";
			this.borderLabel59.AutoSize = false;
			this.borderLabel59.Text = "";
			this.borderLabel59.Location = new System.Drawing.Point(235 ,0);
			this.borderLabel59.Size = new System.Drawing.Size(2,18);
			this.borderLabel59.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel59);
	
			this.borderLabel60 = new System.Windows.Forms.Label();
			this.borderLabel60.Name = "borderLabel60";
			this.borderLabel60.AutoSize = false;
			this.borderLabel60.Text = "";
			this.borderLabel60.Location = new System.Drawing.Point(339 ,0);
			this.borderLabel60.Size = new System.Drawing.Size(2,18);
			this.borderLabel60.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel60);
	
			this.borderLabel61 = new System.Windows.Forms.Label();
			this.borderLabel61.Name = "borderLabel61";
			this.borderLabel61.AutoSize = false;
			this.borderLabel61.Text = "";
			this.borderLabel61.Location = new System.Drawing.Point(442 ,0);
			this.borderLabel61.Size = new System.Drawing.Size(2,18);
			this.borderLabel61.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel61);
	
			this.borderLabel62 = new System.Windows.Forms.Label();
			this.borderLabel62.Name = "borderLabel62";
			this.borderLabel62.AutoSize = false;
			this.borderLabel62.Text = "";
			this.borderLabel62.Location = new System.Drawing.Point(546 ,0);
			this.borderLabel62.Size = new System.Drawing.Size(2,18);
			this.borderLabel62.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel62);

			this.borderLabel63 = new System.Windows.Forms.Label();
			this.borderLabel63.Name = "borderLabel63";
			this.borderLabel63.AutoSize = false;
			this.borderLabel63.Text = "";
			this.borderLabel63.Location = new System.Drawing.Point(650 ,0);
			this.borderLabel63.Size = new System.Drawing.Size(2,18);
			this.borderLabel63.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel63);

			this.borderLabel64 = new System.Windows.Forms.Label();
			this.borderLabel64.Name = "borderLabel64";
			this.borderLabel64.AutoSize = false;
			this.borderLabel64.Text = "";
			this.borderLabel64.Location = new System.Drawing.Point(754 ,0);
			this.borderLabel64.Size = new System.Drawing.Size(2,18);
			this.borderLabel64.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel64);

			this.borderLabel65 = new System.Windows.Forms.Label();
			this.borderLabel65.Name = "borderLabel65";
			this.borderLabel65.AutoSize = false;
			this.borderLabel65.Text = "";
			this.borderLabel65.Location = new System.Drawing.Point(858 ,0);
			this.borderLabel65.Size = new System.Drawing.Size(2,18);
			this.borderLabel65.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel65);

			this.borderLabel66 = new System.Windows.Forms.Label();
			this.borderLabel66.Name = "borderLabel66";
			this.borderLabel66.AutoSize = false;
			this.borderLabel66.Text = "";
			this.borderLabel66.Location = new System.Drawing.Point(961 ,0);
			this.borderLabel66.Size = new System.Drawing.Size(2,18);
			this.borderLabel66.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel66);

			this.borderLabel67 = new System.Windows.Forms.Label();
			this.borderLabel67.Name = "borderLabel67";
			this.borderLabel67.AutoSize = false;
			this.borderLabel67.Text = "";
			this.borderLabel67.Location = new System.Drawing.Point(1065 ,0);
			this.borderLabel67.Size = new System.Drawing.Size(2,18);
			this.borderLabel67.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel67);

			this.borderLabel68 = new System.Windows.Forms.Label();
			this.borderLabel68.Name = "borderLabel68";
			this.borderLabel68.AutoSize = false;
			this.borderLabel68.Text = "";
			this.borderLabel68.Location = new System.Drawing.Point(1169 ,0);
			this.borderLabel68.Size = new System.Drawing.Size(2,18);
			this.borderLabel68.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel68);

			this.borderLabel69 = new System.Windows.Forms.Label();
			this.borderLabel69.Name = "borderLabel69";
			this.borderLabel69.AutoSize = false;
			this.borderLabel69.Text = "";
			this.borderLabel69.Location = new System.Drawing.Point(1272 ,0);
			this.borderLabel69.Size = new System.Drawing.Size(2,18);
			this.borderLabel69.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel69);

			this.borderLabel70 = new System.Windows.Forms.Label();
			this.borderLabel70.Name = "borderLabel70";
			this.borderLabel70.AutoSize = false;
			this.borderLabel70.Text = "";
			this.borderLabel70.Location = new System.Drawing.Point(1376 ,0);
			this.borderLabel70.Size = new System.Drawing.Size(2,18);
			this.borderLabel70.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel70);

			this.borderLabel71 = new System.Windows.Forms.Label();
			this.borderLabel71.Name = "borderLabel71";
			this.borderLabel71.AutoSize = false;
			this.borderLabel71.Text = "";
			this.borderLabel71.Location = new System.Drawing.Point(1480 ,0);
			this.borderLabel71.Size = new System.Drawing.Size(2,18);
			this.borderLabel71.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel71);

			this.borderLabel72 = new System.Windows.Forms.Label();
			this.borderLabel72.Name = "borderLabel72";
			this.borderLabel72.AutoSize = false;
			this.borderLabel72.Text = "";
			this.borderLabel72.Location = new System.Drawing.Point(1584 ,0);
			this.borderLabel72.Size = new System.Drawing.Size(2,18);
			this.borderLabel72.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel72);

			this.borderLabel73 = new System.Windows.Forms.Label();
			this.borderLabel73.Name = "borderLabel73";
			this.borderLabel73.AutoSize = false;
			this.borderLabel73.Text = "";
			this.borderLabel73.Location = new System.Drawing.Point(1688 ,0);
			this.borderLabel73.Size = new System.Drawing.Size(2,18);
			this.borderLabel73.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel73);

			this.borderLabel74 = new System.Windows.Forms.Label();
			this.borderLabel74.Name = "borderLabel74";
			this.borderLabel74.AutoSize = false;
			this.borderLabel74.Text = "";
			this.borderLabel74.Location = new System.Drawing.Point(1791 ,0);
			this.borderLabel74.Size = new System.Drawing.Size(2,18);
			this.borderLabel74.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel74);

			this.borderLabel75 = new System.Windows.Forms.Label();
			this.borderLabel75.Name = "borderLabel75";
			this.borderLabel75.AutoSize = false;
			this.borderLabel75.Text = "";
			this.borderLabel75.Location = new System.Drawing.Point(1895 ,0);
			this.borderLabel75.Size = new System.Drawing.Size(2,18);
			this.borderLabel75.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel75);

			this.borderLabel76 = new System.Windows.Forms.Label();
			this.borderLabel76.Name = "borderLabel76";
			this.borderLabel76.AutoSize = false;
			this.borderLabel76.Text = "";
			this.borderLabel76.Location = new System.Drawing.Point(1999 ,0);
			this.borderLabel76.Size = new System.Drawing.Size(2,18);
			this.borderLabel76.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel76);

			this.borderLabel77 = new System.Windows.Forms.Label();
			this.borderLabel77.Name = "borderLabel77";
			this.borderLabel77.AutoSize = false;
			this.borderLabel77.Text = "";
			this.borderLabel77.Location = new System.Drawing.Point(2102 ,0);
			this.borderLabel77.Size = new System.Drawing.Size(2,18);
			this.borderLabel77.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel77);
	
			this.borderLabel78 = new System.Windows.Forms.Label();
			this.borderLabel78.Name = "borderLabel78";
			this.borderLabel78.AutoSize = false;
			this.borderLabel78.Text = "";
			this.borderLabel78.Location = new System.Drawing.Point(2206 ,0);
			this.borderLabel78.Size = new System.Drawing.Size(2,18);
			this.borderLabel78.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel78);
	
			this.borderLabel79 = new System.Windows.Forms.Label();
			this.borderLabel79.Name = "borderLabel79";
			this.borderLabel79.AutoSize = false;
			this.borderLabel79.Text = "";
			this.borderLabel79.Location = new System.Drawing.Point(2310 ,0);
			this.borderLabel79.Size = new System.Drawing.Size(2,18);
			this.borderLabel79.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel79);
	
			this.borderLabel80 = new System.Windows.Forms.Label();
			this.borderLabel80.Name = "borderLabel80";
			this.borderLabel80.AutoSize = false;
			this.borderLabel80.Text = "";
			this.borderLabel80.Location = new System.Drawing.Point(2414 ,0);
			this.borderLabel80.Size = new System.Drawing.Size(2,18);
			this.borderLabel80.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel80);
	
			this.borderLabel81 = new System.Windows.Forms.Label();
			this.borderLabel81.Name = "borderLabel81";
			this.borderLabel81.AutoSize = false;
			this.borderLabel81.Text = "";
			this.borderLabel81.Location = new System.Drawing.Point(2518 ,0);
			this.borderLabel81.Size = new System.Drawing.Size(2,18);
			this.borderLabel81.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel81);
			// 
			// LabelUmBiezMM2UmKorMM2
			// 
			this.LabelUmBiezMM2UmKorMM2.AllowBreak = true;
			this.LabelUmBiezMM2UmKorMM2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelUmBiezMM2UmKorMM2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelUmBiezMM2UmKorMM2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelUmBiezMM2UmKorMM2.Location = new System.Drawing.Point(2522, 3);
			this.LabelUmBiezMM2UmKorMM2.Name = "LabelUmBiezMM2UmKorMM2";
			this.LabelUmBiezMM2UmKorMM2.Size = new System.Drawing.Size(121, 13);
			this.LabelUmBiezMM2UmKorMM2.TabIndex = 0;
			this.LabelUmBiezMM2UmKorMM2.TabStop = false;
			this.LabelUmBiezMM2UmKorMM2.Text = @"UmBiezMM2UmKorMM2";
			// 
			// LabelUmPrzychMM2
			// 
			this.LabelUmPrzychMM2.AllowBreak = true;
			this.LabelUmPrzychMM2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelUmPrzychMM2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelUmPrzychMM2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelUmPrzychMM2.Location = new System.Drawing.Point(2419, 3);
			this.LabelUmPrzychMM2.Name = "LabelUmPrzychMM2";
			this.LabelUmPrzychMM2.Size = new System.Drawing.Size(78, 13);
			this.LabelUmPrzychMM2.TabIndex = 0;
			this.LabelUmPrzychMM2.TabStop = false;
			this.LabelUmPrzychMM2.Text = @"UmPrzychMM2";
			// 
			// LabelUmBOMM2
			// 
			this.LabelUmBOMM2.AllowBreak = true;
			this.LabelUmBOMM2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelUmBOMM2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelUmBOMM2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelUmBOMM2.Location = new System.Drawing.Point(2315, 3);
			this.LabelUmBOMM2.Name = "LabelUmBOMM2";
			this.LabelUmBOMM2.Size = new System.Drawing.Size(60, 13);
			this.LabelUmBOMM2.TabIndex = 0;
			this.LabelUmBOMM2.TabStop = false;
			this.LabelUmBOMM2.Text = @"UmBOMM2";
			// 
			// LabelWPPrzychMM2
			// 
			this.LabelWPPrzychMM2.AllowBreak = true;
			this.LabelWPPrzychMM2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWPPrzychMM2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelWPPrzychMM2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWPPrzychMM2.Location = new System.Drawing.Point(2211, 3);
			this.LabelWPPrzychMM2.Name = "LabelWPPrzychMM2";
			this.LabelWPPrzychMM2.Size = new System.Drawing.Size(79, 13);
			this.LabelWPPrzychMM2.TabIndex = 0;
			this.LabelWPPrzychMM2.TabStop = false;
			this.LabelWPPrzychMM2.Text = @"WPPrzychMM2";
			// 
			// LabelWPBOMM2
			// 
			this.LabelWPBOMM2.AllowBreak = true;
			this.LabelWPBOMM2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWPBOMM2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelWPBOMM2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWPBOMM2.Location = new System.Drawing.Point(2108, 3);
			this.LabelWPBOMM2.Name = "LabelWPBOMM2";
			this.LabelWPBOMM2.Size = new System.Drawing.Size(62, 13);
			this.LabelWPBOMM2.TabIndex = 0;
			this.LabelWPBOMM2.TabStop = false;
			this.LabelWPBOMM2.Text = @"WPBOMM2";
			// 
			// LabelAmNKUProk
			// 
			this.LabelAmNKUProk.AllowBreak = true;
			this.LabelAmNKUProk.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelAmNKUProk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelAmNKUProk.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelAmNKUProk.Location = new System.Drawing.Point(2004, 3);
			this.LabelAmNKUProk.Name = "LabelAmNKUProk";
			this.LabelAmNKUProk.Size = new System.Drawing.Size(65, 13);
			this.LabelAmNKUProk.TabIndex = 0;
			this.LabelAmNKUProk.TabStop = false;
			this.LabelAmNKUProk.Text = @"AmNKUProk";
			// 
			// LabelAmNKUPmc
			// 
			this.LabelAmNKUPmc.AllowBreak = true;
			this.LabelAmNKUPmc.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelAmNKUPmc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelAmNKUPmc.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelAmNKUPmc.Location = new System.Drawing.Point(1900, 3);
			this.LabelAmNKUPmc.Name = "LabelAmNKUPmc";
			this.LabelAmNKUPmc.Size = new System.Drawing.Size(64, 13);
			this.LabelAmNKUPmc.TabIndex = 0;
			this.LabelAmNKUPmc.TabStop = false;
			this.LabelAmNKUPmc.Text = @"AmNKUPmc";
			// 
			// LabelAmPodrok
			// 
			this.LabelAmPodrok.AllowBreak = true;
			this.LabelAmPodrok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelAmPodrok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelAmPodrok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelAmPodrok.Location = new System.Drawing.Point(1796, 3);
			this.LabelAmPodrok.Name = "LabelAmPodrok";
			this.LabelAmPodrok.Size = new System.Drawing.Size(54, 13);
			this.LabelAmPodrok.TabIndex = 0;
			this.LabelAmPodrok.TabStop = false;
			this.LabelAmPodrok.Text = @"AmPodrok";
			// 
			// LabelAmPodmc
			// 
			this.LabelAmPodmc.AllowBreak = true;
			this.LabelAmPodmc.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelAmPodmc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelAmPodmc.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelAmPodmc.Location = new System.Drawing.Point(1692, 3);
			this.LabelAmPodmc.Name = "LabelAmPodmc";
			this.LabelAmPodmc.Size = new System.Drawing.Size(52, 13);
			this.LabelAmPodmc.TabIndex = 0;
			this.LabelAmPodmc.TabStop = false;
			this.LabelAmPodmc.Text = @"AmPodmc";
			// 
			// LabelAmBilrok
			// 
			this.LabelAmBilrok.AllowBreak = true;
			this.LabelAmBilrok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelAmBilrok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelAmBilrok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelAmBilrok.Location = new System.Drawing.Point(1589, 3);
			this.LabelAmBilrok.Name = "LabelAmBilrok";
			this.LabelAmBilrok.Size = new System.Drawing.Size(46, 13);
			this.LabelAmBilrok.TabIndex = 0;
			this.LabelAmBilrok.TabStop = false;
			this.LabelAmBilrok.Text = @"AmBilrok";
			// 
			// LabelAmBilmc
			// 
			this.LabelAmBilmc.AllowBreak = true;
			this.LabelAmBilmc.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelAmBilmc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelAmBilmc.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelAmBilmc.Location = new System.Drawing.Point(1485, 3);
			this.LabelAmBilmc.Name = "LabelAmBilmc";
			this.LabelAmBilmc.Size = new System.Drawing.Size(45, 13);
			this.LabelAmBilmc.TabIndex = 0;
			this.LabelAmBilmc.TabStop = false;
			this.LabelAmBilmc.Text = @"AmBilmc";
			// 
			// LabelUmBiezrok
			// 
			this.LabelUmBiezrok.AllowBreak = true;
			this.LabelUmBiezrok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelUmBiezrok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelUmBiezrok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelUmBiezrok.Location = new System.Drawing.Point(1381, 3);
			this.LabelUmBiezrok.Name = "LabelUmBiezrok";
			this.LabelUmBiezrok.Size = new System.Drawing.Size(56, 13);
			this.LabelUmBiezrok.TabIndex = 0;
			this.LabelUmBiezrok.TabStop = false;
			this.LabelUmBiezrok.Text = @"UmBiezrok";
			// 
			// LabelUmBiezmc
			// 
			this.LabelUmBiezmc.AllowBreak = true;
			this.LabelUmBiezmc.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelUmBiezmc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelUmBiezmc.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelUmBiezmc.Location = new System.Drawing.Point(1278, 3);
			this.LabelUmBiezmc.Name = "LabelUmBiezmc";
			this.LabelUmBiezmc.Size = new System.Drawing.Size(55, 13);
			this.LabelUmBiezmc.TabIndex = 0;
			this.LabelUmBiezmc.TabStop = false;
			this.LabelUmBiezmc.Text = @"UmBiezmc";
			// 
			// LabelUmorzenie
			// 
			this.LabelUmorzenie.AllowBreak = true;
			this.LabelUmorzenie.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelUmorzenie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelUmorzenie.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelUmorzenie.Location = new System.Drawing.Point(1174, 3);
			this.LabelUmorzenie.Name = "LabelUmorzenie";
			this.LabelUmorzenie.Size = new System.Drawing.Size(55, 13);
			this.LabelUmorzenie.TabIndex = 0;
			this.LabelUmorzenie.TabStop = false;
			this.LabelUmorzenie.Text = @"Umorzenie";
			// 
			// LabelNetto
			// 
			this.LabelNetto.AllowBreak = true;
			this.LabelNetto.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNetto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelNetto.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNetto.Location = new System.Drawing.Point(1070, 3);
			this.LabelNetto.Name = "LabelNetto";
			this.LabelNetto.Size = new System.Drawing.Size(31, 13);
			this.LabelNetto.TabIndex = 0;
			this.LabelNetto.TabStop = false;
			this.LabelNetto.Text = @"Netto";
			// 
			// LabelBrutto
			// 
			this.LabelBrutto.AllowBreak = true;
			this.LabelBrutto.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelBrutto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelBrutto.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelBrutto.Location = new System.Drawing.Point(966, 3);
			this.LabelBrutto.Name = "LabelBrutto";
			this.LabelBrutto.Size = new System.Drawing.Size(32, 13);
			this.LabelBrutto.TabIndex = 0;
			this.LabelBrutto.TabStop = false;
			this.LabelBrutto.Text = @"Brutto";
			// 
			// LabelUmBiezUmKor
			// 
			this.LabelUmBiezUmKor.AllowBreak = true;
			this.LabelUmBiezUmKor.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelUmBiezUmKor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelUmBiezUmKor.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelUmBiezUmKor.Location = new System.Drawing.Point(862, 3);
			this.LabelUmBiezUmKor.Name = "LabelUmBiezUmKor";
			this.LabelUmBiezUmKor.Size = new System.Drawing.Size(72, 13);
			this.LabelUmBiezUmKor.TabIndex = 0;
			this.LabelUmBiezUmKor.TabStop = false;
			this.LabelUmBiezUmKor.Text = @"UmBiezUmKor";
			// 
			// LabelUmRozch
			// 
			this.LabelUmRozch.AllowBreak = true;
			this.LabelUmRozch.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelUmRozch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelUmRozch.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelUmRozch.Location = new System.Drawing.Point(759, 3);
			this.LabelUmRozch.Name = "LabelUmRozch";
			this.LabelUmRozch.Size = new System.Drawing.Size(52, 13);
			this.LabelUmRozch.TabIndex = 0;
			this.LabelUmRozch.TabStop = false;
			this.LabelUmRozch.Text = @"UmRozch";
			// 
			// LabelWPRozch
			// 
			this.LabelWPRozch.AllowBreak = true;
			this.LabelWPRozch.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWPRozch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelWPRozch.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWPRozch.Location = new System.Drawing.Point(655, 3);
			this.LabelWPRozch.Name = "LabelWPRozch";
			this.LabelWPRozch.Size = new System.Drawing.Size(54, 13);
			this.LabelWPRozch.TabIndex = 0;
			this.LabelWPRozch.TabStop = false;
			this.LabelWPRozch.Text = @"WPRozch";
			// 
			// LabelUmPrzych
			// 
			this.LabelUmPrzych.AllowBreak = true;
			this.LabelUmPrzych.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelUmPrzych.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelUmPrzych.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelUmPrzych.Location = new System.Drawing.Point(551, 3);
			this.LabelUmPrzych.Name = "LabelUmPrzych";
			this.LabelUmPrzych.Size = new System.Drawing.Size(52, 13);
			this.LabelUmPrzych.TabIndex = 0;
			this.LabelUmPrzych.TabStop = false;
			this.LabelUmPrzych.Text = @"UmPrzych";
			// 
			// LabelWPPrzych
			// 
			this.LabelWPPrzych.AllowBreak = true;
			this.LabelWPPrzych.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWPPrzych.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelWPPrzych.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWPPrzych.Location = new System.Drawing.Point(448, 3);
			this.LabelWPPrzych.Name = "LabelWPPrzych";
			this.LabelWPPrzych.Size = new System.Drawing.Size(55, 13);
			this.LabelWPPrzych.TabIndex = 0;
			this.LabelWPPrzych.TabStop = false;
			this.LabelWPPrzych.Text = @"WPPrzych";
			// 
			// LabelUmBO
			// 
			this.LabelUmBO.AllowBreak = true;
			this.LabelUmBO.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelUmBO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelUmBO.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelUmBO.Location = new System.Drawing.Point(344, 3);
			this.LabelUmBO.Name = "LabelUmBO";
			this.LabelUmBO.Size = new System.Drawing.Size(36, 13);
			this.LabelUmBO.TabIndex = 0;
			this.LabelUmBO.TabStop = false;
			this.LabelUmBO.Text = @"UmBO";
			// 
			// LabelWPBO
			// 
			this.LabelWPBO.AllowBreak = true;
			this.LabelWPBO.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWPBO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelWPBO.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWPBO.Location = new System.Drawing.Point(240, 3);
			this.LabelWPBO.Name = "LabelWPBO";
			this.LabelWPBO.Size = new System.Drawing.Size(38, 13);
			this.LabelWPBO.TabIndex = 0;
			this.LabelWPBO.TabStop = false;
			this.LabelWPBO.Text = @"WPBO";
			// 
			// LabelSyGrpWNPST
			// 
			this.LabelSyGrpWNPST.AllowBreak = true;
			this.LabelSyGrpWNPST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSyGrpWNPST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelSyGrpWNPST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSyGrpWNPST.Location = new System.Drawing.Point(156, 3);
			this.LabelSyGrpWNPST.Name = "LabelSyGrpWNPST";
			this.LabelSyGrpWNPST.Size = new System.Drawing.Size(74, 13);
			this.LabelSyGrpWNPST.TabIndex = 0;
			this.LabelSyGrpWNPST.TabStop = false;
			this.LabelSyGrpWNPST.Text = @"SyGrpWNPST";
			// 
			// LabelWNP
			// 
			this.LabelWNP.AllowBreak = true;
			this.LabelWNP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelWNP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWNP.Location = new System.Drawing.Point(115, 3);
			this.LabelWNP.Name = "LabelWNP";
			this.LabelWNP.Size = new System.Drawing.Size(31, 13);
			this.LabelWNP.TabIndex = 0;
			this.LabelWNP.TabStop = false;
			this.LabelWNP.Text = @"WNP";
			// 
			// LabelStanKosz
			// 
			this.LabelStanKosz.AllowBreak = true;
			this.LabelStanKosz.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelStanKosz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelStanKosz.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelStanKosz.Location = new System.Drawing.Point(51, 3);
			this.LabelStanKosz.Name = "LabelStanKosz";
			this.LabelStanKosz.Size = new System.Drawing.Size(50, 13);
			this.LabelStanKosz.TabIndex = 0;
			this.LabelStanKosz.TabStop = false;
			this.LabelStanKosz.Text = @"StanKosz";
			// 
			// LabelSyZak
			// 
			this.LabelSyZak.AllowBreak = true;
			this.LabelSyZak.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSyZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelSyZak.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSyZak.Location = new System.Drawing.Point(5, 3);
			this.LabelSyZak.Name = "LabelSyZak";
			this.LabelSyZak.Size = new System.Drawing.Size(36, 13);
			this.LabelSyZak.TabIndex = 0;
			this.LabelSyZak.TabStop = false;
			this.LabelSyZak.Text = @"SyZak";            
            // 
            // DataPanel
            // 
            this.DataPanel.Name = "DataPanel"; 
			this.DataPanel.Location = new System.Drawing.Point(0,18);
            this.DataPanel.Size = new System.Drawing.Size(2666, 272);             
			// 
            // DataScroll
            // 
			this.DataScroll.Name = "DataScroll"; 
            this.DataScroll.Minimum = 0;
            this.DataScroll.Maximum = 1;
            this.DataScroll.Size = new System.Drawing.Size(20, 50);            
		    this.DataScroll.LargeChange = 1;
            this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
            this.Controls.Add(this.LabelSyZak);
            this.Controls.Add(this.LabelStanKosz);
            this.Controls.Add(this.LabelWNP);
            this.Controls.Add(this.LabelSyGrpWNPST);
            this.Controls.Add(this.LabelWPBO);
            this.Controls.Add(this.LabelUmBO);
            this.Controls.Add(this.LabelWPPrzych);
            this.Controls.Add(this.LabelUmPrzych);
            this.Controls.Add(this.LabelWPRozch);
            this.Controls.Add(this.LabelUmRozch);
            this.Controls.Add(this.LabelUmBiezUmKor);
            this.Controls.Add(this.LabelBrutto);
            this.Controls.Add(this.LabelNetto);
            this.Controls.Add(this.LabelUmorzenie);
            this.Controls.Add(this.LabelUmBiezmc);
            this.Controls.Add(this.LabelUmBiezrok);
            this.Controls.Add(this.LabelAmBilmc);
            this.Controls.Add(this.LabelAmBilrok);
            this.Controls.Add(this.LabelAmPodmc);
            this.Controls.Add(this.LabelAmPodrok);
            this.Controls.Add(this.LabelAmNKUPmc);
            this.Controls.Add(this.LabelAmNKUProk);
            this.Controls.Add(this.LabelWPBOMM2);
            this.Controls.Add(this.LabelWPPrzychMM2);
            this.Controls.Add(this.LabelUmBOMM2);
            this.Controls.Add(this.LabelUmPrzychMM2);
            this.Controls.Add(this.LabelUmBiezMM2UmKorMM2);
			this.Controls.Add(DataPanel);
			DataPanel.Controls.Add(DataScroll);
			this.Location = new System.Drawing.Point(5,13);
			this.Size = new System.Drawing.Size(2670,294);			
			this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Browse_ROBZbiorowkaTable_Wheel);
			this.ResumeLayout(false);
			this.PerformLayout();
        }		
	}
}
