/*
 * A WinForms control that shows 14 fixed row controls over the parent task's data source, with the
 * vertical scroll bar's Value acting as the selected index into a DataFilter. InitializeTable
 * takes the data source and filter from the parent task, registers fields and search getters, then
 * gives a TableHandler the callbacks Range, Locate, SetupRowsPosition, DataInitialize and
 * InitializeRow. The scroll bar, mouse wheel and navigation methods move DataScroll.Value, and
 * SetupRowsPosition then shifts the visible window, marks the selected row, has the parent task
 * load that record and refills the rows. DataInitialize reads one source row into the shared
 * tableAMSKRST buffer, and ResetData forces a full reload.
 */
namespace ZenteNor.iBrows_150_211 {
	using System;
	using System.Windows.Forms;
	using System.ComponentModel;
	using System.Drawing;
	using System.Data;
	using KMPRuntime.UI;
	using KMPRuntime.Lang;
	using RalsaDex;
	using KMPRuntime.Attribute;
	using KMPRuntime.Flow;
	using KMPRuntime.Database;
	
	public class Browse_SKRSTTable		: System.Windows.Forms.UserControl
	{
		public FieldStack reflect;
		private DataFilter dataFilter = null;
		[ParentProgram(false, false)]
		public Browse_SKRST parentTask = null;


		private Panel DataPanel;
		private VScrollBar DataScroll;

		/// <summary>
		/// Row control i shows the record at filtered index i + dataScrollPosition.
		/// </summary>
		private Browse_SKRSTTableRow[] Rows;

		public Browse_SKRSTTableRow SelectedRow;
		public TableAMSKRST tableAMSKRST = new TableAMSKRST();
		public TableHandler tableHandler;

		/// <summary>
		/// Filtered index shown in Rows[0]; it is passed into TableHandler and read back after
		/// InitializeView.
		/// </summary>
		int dataScrollPosition;
		/// <summary>
		/// While true, the next InitializeData replaces the record buffer and takes the data source
		/// again from the parent task.
		/// </summary>
		public bool dbInit = true;
		public DataEngine DataSourcetableAMSKRST;
	
		private Label borderLabel11;
		private Label borderLabel12;
		private Label borderLabel13;
		private Label borderLabel14;
		private Label borderLabel15;
		public WideLabel LabelRok;
		public WideLabel LabelKRST;
		public WideLabel LabelNazwa1;
		public WideLabel LabelNazwa2;
		public WideLabel LabelWDSP;

		/// <summary>
		/// Source row now held in tableAMSKRST, so DataInitialize can skip re-reading the same row.
		/// </summary>
		int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
	
		public Browse_SKRSTTable() : base()
		{
			InitializeComponent();
			// In the designer no rows are built and no runtime setup runs.
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) {
				Rows = new Browse_SKRSTTableRow[0];
				return;
			}
			SuspendLayout();
			Rows = new Browse_SKRSTTableRow[14];
			for (int i = 0; i < Rows.Length; i++) {
				Rows[i] = new Browse_SKRSTTableRow();
				Rows[i].Table = this;

				Rows[i].RowNumber = i;
				// Rows stack 20 pixels apart, so row 13 sits at y = 260.
				Rows[i].Location = new Point(0, i*20);
				Rows[i].Visible = (i == 0);
				DataPanel.Controls.Add(Rows[i]);
			}
		
			ResumeLayout(false);
			PerformLayout();
		}

		public virtual void UnregisterUpdateHandlers() {
		}
		
		private void RegisterFields() {
			if (parentTask == null) {
				return;
			}
			// Each column of the record buffer is registered on a fresh FieldStack tied to the
			// parent task.
			reflect = new FieldStack(parentTask, false);

			tableAMSKRST.RegisterRok(reflect);
			tableAMSKRST.RegisterKRST(reflect);
			tableAMSKRST.RegisterNazwa1(reflect);
			tableAMSKRST.RegisterNazwa2(reflect);
			tableAMSKRST.RegisterWDSP(reflect);
		}
		


		public virtual bool DataInitialize(int RowNumber) {
			if (RowNumber == TableDataRow) {
				return true;
			}
			// The cache marker is cleared first, so an early false return leaves no row marked as
			// loaded.
			TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
			UnregisterUpdateHandlers();

			// Row 0 in create mode gets a blank record with defaults; every other case reads from
			// the source and returns false if there is no source or no such row.
			if (!parentTask.executionControl.IsCreateMode || RowNumber != 0) { 
				tableAMSKRST.ResetIdentity();

				if (DataSourcetableAMSKRST == null) {
					return false;
				}

				if (!DataSourcetableAMSKRST.HasRow(RowNumber)) {
					return false;
				}
				DataRowView dataRowView = DataSourcetableAMSKRST.ReadRow(RowNumber);

				tableAMSKRST.ReadIdentity(dataRowView);
				tableAMSKRST.ReadRok(dataRowView);
				tableAMSKRST.ReadKRST(dataRowView);
				tableAMSKRST.ReadNazwa1(dataRowView);
				tableAMSKRST.ReadNazwa2(dataRowView);
				tableAMSKRST.ReadWDSP(dataRowView);
			}
			else {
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
	
		private void InitializeData () {
			if (parentTask == null) {
				return;
			}
			if (dbInit) {
				TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
				tableAMSKRST = new TableAMSKRST();

				DataSourcetableAMSKRST = null;
				DataSourcetableAMSKRST = parentTask.DataSourcetableAMSKRST;


				dbInit = false;
			}
			
			// The filter is sized from the source row count once and kept until ResetData clears
			// it.
			if (dataFilter == null) {
				dataFilter = new DataFilter(DataSourcetableAMSKRST.RowCount());
			}
		}
		
		public virtual bool FetchData() {
			if (!SetupRowsPosition()) {
				return false;
			}
			// True only when positioning succeeded and the filter holds at least one row.
			return dataFilter.IndexSize() > 0;
		}

		private bool Range() {
			return true;
		}
		
		private bool Locate() {
			return true;
		}

		private void Browse_SKRSTTable_Wheel(object sender, MouseEventArgs e) {
			// The lock stops the handler from re-entering while a wheel move is running; a
			// negative delta (wheel down) moves one row forward.
			if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys) {
				return;
			}
			parentTask.executionControl.TableWheelLock = true;
			ChangeRow(e.Delta < 0 ? 1 : -1);
			parentTask.executionControl.TableWheelLock = false;
		}

		public virtual bool InitializeTable(bool findRow) {
			InitializeData();
			RegisterFields();
			UnregisterUpdateHandlers();

			RegisterSearchableControls();
			bool rc = true;
			// A filter exists only once InitializeData has run with a parent task, so the handler
			// is built only then.
			if (dataFilter != null) {	
				tableHandler = new TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableAMSKRST,
					new TableHandler.BoolDelegate(this.Range), new TableHandler.BoolDelegate(this.Locate), new TableHandler.BoolDelegate(this.SetupRowsPosition),
					new TableHandler.BoolDelegateInt(this.DataInitialize), new TableHandler.DelegateIntInt(this.InitializeRow), Rows.Length, dataScrollPosition);

				rc = tableHandler.InitializeView(findRow);
				dataScrollPosition = tableHandler.dataScrollPosition;
			};

			return rc;
		}

		public virtual void TerminateTable() {
			UnregisterUpdateHandlers();
		}

		public virtual void InitializeRow(int row, int data) {
			Rows[row].InitializeData(data);
		}
		
		private void DataScroll_Scroll(object sender, ScrollEventArgs e) {
			InitializeData();

			if (!SetupRowsPosition()) {
				// A failed reposition ends the parent task.
				if (parentTask != null) parentTask.Terminate();
			}
		}

		public virtual void TaskRecordInitialize(int row) {
			// Selects visible row `row` only if its filtered index exists and is not already
			// selected; with dataScrollPosition 10 and row 3, Value becomes 13.
			if ((row + dataScrollPosition < dataFilter.IndexSize()) && (row + dataScrollPosition != DataScroll.Value)) {
				DataScroll.Value = row + dataScrollPosition;
				if (!SetupRowsPosition()) {
					if (parentTask != null) parentTask.Terminate();
				}
			}
		}	

		private bool SetupRowsPosition() {
			if (dataFilter == null) {
				return true;
			}
			bool rc = true;
			int oldDataScrollPosition = dataScrollPosition;

			// These two checks keep Value inside the 14-row window: with position 0 and Value 20,
			// position becomes 20 - 14 + 1 = 7, so Rows[13] is selected.
			if (DataScroll.Value < dataScrollPosition) {
				dataScrollPosition = DataScroll.Value;			
			}
			if (DataScroll.Value >= dataScrollPosition + Rows.Length) {
				dataScrollPosition = DataScroll.Value - Rows.Length;
				dataScrollPosition++;
			}
			
			for (int i = 0; i <  Rows.Length; i++) {
				if (i + dataScrollPosition == DataScroll.Value) {
					Rows[i].SelectRow(true);
					SelectedRow = Rows[i];
				}
				else {
					Rows[i].SelectRow(false);
				}
			}

			// The record is reloaded only when the task is active and its current row differs from
			// the selected index; a pending row search is cancelled first.
			if (parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0 && parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value)) {
				if (tableHandler != null) {
					tableHandler.CancelRowFind();
				}
				rc = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));			
			}
		
		
			// If the window did not move, only the selected row is refreshed and rows past the end
			// of the filter (index -1) are blanked; otherwise every row is refilled.
			if (oldDataScrollPosition == dataScrollPosition) {
				Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));

				for (int i = 0; i < Rows.Length; i++) {
					if (dataFilter.Index(i + dataScrollPosition) == -1) {
						Rows[i].InitializeData(-1);
					}
				}
			}
			else {
				for (int i = 0; i <  Rows.Length; i++) {
					Rows[i].InitializeData(dataFilter.Index(i + dataScrollPosition));
				}
			}
			return rc;
		}

		private void ChangeRow(int delta) {
			// Common.TableRowChange gives the target from Value, delta and Maximum; nothing
			// happens when it equals the current Value.
			if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value) {		
				DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);					
				if (!SetupRowsPosition()) {
					if (parentTask != null) parentTask.Terminate();
				}
			}
		}

		public virtual void NextRow() {
			ChangeRow(1);
		}
		public virtual void PreviousRow() {
			ChangeRow(-1);
		}
		public virtual void NextScreen() {
			ChangeRow(Rows.Length);
		}
		public virtual void PreviousScreen() {
			ChangeRow(-Rows.Length);
		}
		public virtual void LastRow() {
			// The delta is chosen so that Value + delta equals Maximum; FirstRow below does the
			// same for 0.
			ChangeRow(DataScroll.Maximum - DataScroll.Value);
		}
		public virtual void FirstRow() {
			ChangeRow(-DataScroll.Value);
		}

		public virtual void LoadData() {
			
		}
		

		public virtual void ResetData() {
			LoadData();
			// Clearing the filter and setting dbInit makes the next InitializeData rebuild both
			// from the parent task.
			dataFilter = null;
			dbInit = true;
		}

		public virtual bool ViewRefresh() {
			ResetData();
			InitializeTable(false);
			// Setting -1 makes the check in SetupRowsPosition differ for any valid index, so the
			// selected record is reloaded.
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			return (dataFilter.IndexSize() > 0);
		}
		

		private void RegisterSearchableControls () {
			if (parentTask == null) {
				return;
			}
			// Five getters are added in column order; each reads the shared buffer at the time it
			// is called, so it reflects the row loaded last.
			parentTask.executionControl.ClearSearchableValues();
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue (delegate {
				return tableAMSKRST.Rok_String;
			}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue (delegate {
				return tableAMSKRST.KRST_String;
			}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue (delegate {
				return tableAMSKRST.Nazwa1;
			}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue (delegate {
				return tableAMSKRST.Nazwa2;
			}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue (delegate {
				return tableAMSKRST.WDSP_String;
			}));
		}
	
		/// <summary>
		/// Header labels sit at fixed x positions with 3D border labels between them, DataPanel
		/// starts under the 18-pixel header, and the scroll bar is docked right inside the panel;
		/// the Scroll and MouseWheel handlers are hooked here.
		/// </summary>
		private void InitializeComponent()
		{
			this.LabelWDSP = new KMPRuntime.UI.WideLabel();
			this.LabelNazwa2 = new KMPRuntime.UI.WideLabel();
			this.LabelNazwa1 = new KMPRuntime.UI.WideLabel();
			this.LabelKRST = new KMPRuntime.UI.WideLabel();
			this.LabelRok = new KMPRuntime.UI.WideLabel();
			this.DataPanel = new System.Windows.Forms.Panel();
			this.DataScroll = new System.Windows.Forms.VScrollBar();
			this.SuspendLayout();
			// 
			// borderLabel11
			// 
			this.borderLabel11 = new System.Windows.Forms.Label();
			this.borderLabel11.Name = "borderLabel11";
			this.borderLabel11.AutoSize = false;
			this.borderLabel11.Text = "";
			this.borderLabel11.Location = new System.Drawing.Point(0, 0);
			this.borderLabel11.Size = new System.Drawing.Size(2, 18);
			this.borderLabel11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel11);
			// 
			// borderLabel12
			// 
			this.borderLabel12 = new System.Windows.Forms.Label();
			this.borderLabel12.Name = "borderLabel12";
			this.borderLabel12.AutoSize = false;
			this.borderLabel12.Text = "";
			this.borderLabel12.Location = new System.Drawing.Point(42, 0);
			this.borderLabel12.Size = new System.Drawing.Size(2, 18);
			this.borderLabel12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel12);
			// 
			// borderLabel13
			// 
			this.borderLabel13 = new System.Windows.Forms.Label();
			this.borderLabel13.Name = "borderLabel13";
			this.borderLabel13.AutoSize = false;
			this.borderLabel13.Text = "";
			this.borderLabel13.Location = new System.Drawing.Point(86, 0);
			this.borderLabel13.Size = new System.Drawing.Size(2, 18);
			this.borderLabel13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel13);
			// 
			// borderLabel14
			// 
			this.borderLabel14 = new System.Windows.Forms.Label();
			this.borderLabel14.Name = "borderLabel14";
			this.borderLabel14.AutoSize = false;
			this.borderLabel14.Text = "";
			this.borderLabel14.Location = new System.Drawing.Point(521, 0);
			this.borderLabel14.Size = new System.Drawing.Size(2, 18);
			this.borderLabel14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel14);
			// 
			// borderLabel15
			// 
			this.borderLabel15 = new System.Windows.Forms.Label();
			this.borderLabel15.Name = "borderLabel15";
			this.borderLabel15.AutoSize = false;
			this.borderLabel15.Text = "";
			this.borderLabel15.Location = new System.Drawing.Point(956, 0);
			this.borderLabel15.Size = new System.Drawing.Size(2, 18);
			this.borderLabel15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel15);
			// 
			// LabelWDSP
			// 
			this.LabelWDSP.AllowBreak = true;
			this.LabelWDSP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWDSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.LabelWDSP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWDSP.Location = new System.Drawing.Point(961, 3);
			this.LabelWDSP.Name = "LabelWDSP";
			this.LabelWDSP.Size = new System.Drawing.Size(38, 13);
			this.LabelWDSP.TabIndex = 0;
			this.LabelWDSP.TabStop = false;
			this.LabelWDSP.Text = "WDSP";
			// 
			// LabelNazwa2
			// 
			this.LabelNazwa2.AllowBreak = true;
			this.LabelNazwa2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNazwa2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.LabelNazwa2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNazwa2.Location = new System.Drawing.Point(526, 3);
			this.LabelNazwa2.Name = "LabelNazwa2";
			this.LabelNazwa2.Size = new System.Drawing.Size(44, 13);
			this.LabelNazwa2.TabIndex = 0;
			this.LabelNazwa2.TabStop = false;
			this.LabelNazwa2.Text = "Nazwa2";
			// 
			// LabelNazwa1
			// 
			this.LabelNazwa1.AllowBreak = true;
			this.LabelNazwa1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNazwa1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.LabelNazwa1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNazwa1.Location = new System.Drawing.Point(91, 3);
			this.LabelNazwa1.Name = "LabelNazwa1";
			this.LabelNazwa1.Size = new System.Drawing.Size(44, 13);
			this.LabelNazwa1.TabIndex = 0;
			this.LabelNazwa1.TabStop = false;
			this.LabelNazwa1.Text = "Nazwa1";
			// 
			// LabelKRST
			// 
			this.LabelKRST.AllowBreak = true;
			this.LabelKRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.LabelKRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelKRST.Location = new System.Drawing.Point(48, 3);
			this.LabelKRST.Name = "LabelKRST";
			this.LabelKRST.Size = new System.Drawing.Size(34, 13);
			this.LabelKRST.TabIndex = 0;
			this.LabelKRST.TabStop = false;
			this.LabelKRST.Text = "KRST";
			// 
			// LabelRok
			// 
			this.LabelRok.AllowBreak = true;
			this.LabelRok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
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
			this.DataPanel.Size = new System.Drawing.Size(1021, 272);
			// 
			// DataScroll
			// 
			this.DataScroll.Name = "DataScroll";
			this.DataScroll.Minimum = 0;
			this.DataScroll.Maximum = 1;
			this.DataScroll.Size = new System.Drawing.Size(20, 50);
			this.DataScroll.LargeChange = 1;
			this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
			this.Controls.Add(this.LabelRok);
			this.Controls.Add(this.LabelKRST);
			this.Controls.Add(this.LabelNazwa1);
			this.Controls.Add(this.LabelNazwa2);
			this.Controls.Add(this.LabelWDSP);
			this.Controls.Add(this.DataPanel);
			this.DataPanel.Controls.Add(this.DataScroll);
			this.Location = new System.Drawing.Point(5, 13);
			this.Size = new System.Drawing.Size(1025, 294);
			this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Browse_SKRSTTable_Wheel);

			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
