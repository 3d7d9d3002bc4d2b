/*
 * A scrollable grid of 14 reusable row controls that shows records from the parent task's data
 * source, with a vertical scrollbar whose Value is the selected position in the filtered index.
 * dataScrollPosition is the filtered index shown in the top row. InitializeTable must run first.
 * It binds the data source and filter, registers fields and search values, and builds a
 * TableHandler from delegates to this control's methods. Wheel, scroll and navigation calls all
 * end in SetupRowsPosition, which reselects a row, asks the parent task to load that record and
 * refills the visible rows; a false result from it terminates the parent task.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.iBrows_150_211 {
	public class Browse_SRoMajTable : UserControl {
		public FieldStack reflect;
		private Label borderLabel11;
		private Label borderLabel12;
		private Label borderLabel13;
		private Label borderLabel14;
		private Label borderLabel15;
		private DataFilter dataFilter;

		[KMPRuntime.Attribute.ParentProgram(false, false)]
		public Browse_SRoMaj parentTask;

		public WideLabel LabelRok;
		public WideLabel LabelSyRoMaj;
		public WideLabel LabelNaRoMaj;
		public WideLabel LabelSyGrRoMaj;
		public WideLabel LabelOpis;
		private Panel DataPanel;
		private VScrollBar DataScroll;
		/// <summary>
		/// Row i shows the record at filtered index i + dataScrollPosition.
		/// </summary>
		private Browse_SRoMajTableRow[] Rows;
		public Browse_SRoMajTableRow SelectedRow;
		public TableHandler tableHandler;
		public TableAMRoMaj tableAMRoMaj = new TableAMRoMaj();
		private int dataScrollPosition;
		public DataEngine DataSourcetableAMRoMaj;
		/// <summary>
		/// When true, the next InitializeData rebinds the data source and creates a fresh record
		/// buffer; ResetData sets it back to true.
		/// </summary>
		public bool dbInit = true;
		/// <summary>
		/// Caches which data row tableAMRoMaj holds, so DataInitialize can skip reading the same
		/// row again.
		/// </summary>
		private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

		public Browse_SRoMajTable() {
			InitializeComponent();

			// The designer gets no rows, so the control can be drawn without a parent task or
			// data.
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) {
				Rows = new Browse_SRoMajTableRow[0];
				return;
			}

			SuspendLayout();
			Rows = new Browse_SRoMajTableRow[14];
			for (int index = 0; index < Rows.Length; index++) {
				Rows[index] = new Browse_SRoMajTableRow();
				Rows[index].Table = this;
				Rows[index].RowNumber = index;
				// Rows are stacked 20 pixels apart, and only the first row starts visible.
				Rows[index].Location = new Point(0, index * 20);
				Rows[index].Visible = (index == 0);
				DataPanel.Controls.Add(Rows[index]);
			}
			ResumeLayout(false);
			PerformLayout();
		}



		public virtual void UnregisterUpdateHandlers() {
		}



		private void RegisterFields() {
			if (parentTask == null)
				return;
			reflect = new FieldStack(parentTask, false);
			tableAMRoMaj.RegisterRok(reflect);
			tableAMRoMaj.RegisterSyRoMaj(reflect);
			tableAMRoMaj.RegisterNaRoMaj(reflect);
			tableAMRoMaj.RegisterSyGrRoMaj(reflect);
			tableAMRoMaj.RegisterOpis(reflect);
		}



		/// <summary>
		/// Loads data row RowNumber into the shared tableAMRoMaj buffer. The cache is cleared
		/// before any work, so a false return never leaves a stale row marked as loaded.
		/// </summary>
		public virtual bool DataInitialize(int RowNumber) {
                    
            if(RowNumber == TableDataRow)   // Same row as before
                return true;
            TableDataRow  = TableHandler.TABLE_ROW_NOT_LOADED;
			UnregisterUpdateHandlers();

			// In create mode, row 0 is a new record, so it gets defaults (Rok 0 and empty strings)
			// rather than a read. It returns false when there is no source or the row is absent.
			if (!parentTask.executionControl.IsCreateMode || RowNumber != 0) {
				tableAMRoMaj.ResetIdentity();
				if (DataSourcetableAMRoMaj == null)
					return false;
				if (!DataSourcetableAMRoMaj.HasRow(RowNumber))
					return false;
				DataRowView currentRow = DataSourcetableAMRoMaj.ReadRow(RowNumber);
				tableAMRoMaj.ReadIdentity(currentRow);
				tableAMRoMaj.ReadRok(currentRow);
				tableAMRoMaj.ReadSyRoMaj(currentRow);
				tableAMRoMaj.ReadNaRoMaj(currentRow);
				tableAMRoMaj.ReadSyGrRoMaj(currentRow);
				tableAMRoMaj.ReadOpis(currentRow);
			} else {
				tableAMRoMaj.ResetIdentity();
				tableAMRoMaj.Rok = 0;
				tableAMRoMaj.SyRoMaj = "";
				tableAMRoMaj.NaRoMaj = "";
				tableAMRoMaj.SyGrRoMaj = "";
				tableAMRoMaj.Opis = "";
			}
            TableDataRow = RowNumber;
            return true;

		}



		private void InitializeData() {
			if (parentTask == null)
				return;
			// A data source is picked up only after construction or ResetData. The filter is sized
			// once from the row count and kept until ResetData clears it.
			if (dbInit) {
				TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
				tableAMRoMaj = new TableAMRoMaj();
				DataSourcetableAMRoMaj = null;
				DataSourcetableAMRoMaj = parentTask.DataSourcetableAMRoMaj;
				dbInit = false;
			}
			if (dataFilter == null)
				dataFilter = new DataFilter(DataSourcetableAMRoMaj.RowCount());
		}



		public virtual bool FetchData() {
			if (!SetupRowsPosition())
			    return false;
            // True only if repositioning succeeded and the filter holds at least one row.
            return dataFilter.IndexSize() > 0;
		}



		/// <summary>
		/// This and Locate always succeed; they exist only as delegates for TableHandler.
		/// </summary>
		private bool Range() {
			return true;
		}



		private bool Locate() {
			return true;
		}



		private void Browse_SRoMajTable_Wheel(object sender, MouseEventArgs e) {
			// The lock stops a wheel event from re-entering while a row change is still loading. A
			// negative Delta moves one row down.
			if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys)
				return;
			parentTask.executionControl.TableWheelLock = true;
			ChangeRow(e.Delta < 0 ? 1 : -1);
			parentTask.executionControl.TableWheelLock = false;
		}



		/// <summary>
		/// The order matters: data and the filter must exist before TableHandler is built from
		/// them. dataFilter stays null only when parentTask is null. The handler may move the
		/// window, so its position is copied back.
		/// </summary>
		public virtual bool InitializeTable(bool findRow) {
			InitializeData();
			RegisterFields();
			UnregisterUpdateHandlers();
			RegisterSearchableControls();
			bool result = true;
			if (dataFilter != null) {
				tableHandler = new TableHandler(
					parentTask.executionControl,
					DataScroll,
					dataFilter,
					DataSourcetableAMRoMaj,
					new TableHandler.BoolDelegate(Range),
					new TableHandler.BoolDelegate(Locate),
					new TableHandler.BoolDelegate(SetupRowsPosition),
					new TableHandler.BoolDelegateInt(DataInitialize),
					new TableHandler.DelegateIntInt(InitializeRow),
					Rows.Length,
					dataScrollPosition);
				result = tableHandler.InitializeView(findRow);
				dataScrollPosition = tableHandler.dataScrollPosition;
			}
			return result;
		}



		public virtual void TerminateTable() {
			UnregisterUpdateHandlers();
		}



		/// <summary>
		/// A delegate for TableHandler that fills visible row `row` with filtered index `data`.
		/// </summary>
		public virtual void InitializeRow(int row, int data) {
			Rows[row].InitializeData(data);
		}



		private void DataScroll_Scroll(object sender, ScrollEventArgs e) {
			// Rebinds first, in case ResetData dropped the filter since the last refresh.
			InitializeData();
			if (!SetupRowsPosition() &&  parentTask != null)
				parentTask.Terminate();
		}



		public virtual void TaskRecordInitialize(int row) {
			// Selects visible row `row`. For example, with dataScrollPosition 10 and row 3, Value
			// becomes 13 if the filter holds more than 13 rows and 13 is not already selected.
			if (row + dataScrollPosition < dataFilter.IndexSize() && row + dataScrollPosition!= DataScroll.Value) {
				DataScroll.Value = row + dataScrollPosition;
				if (!SetupRowsPosition() &&  parentTask != null)
					parentTask.Terminate();
			}
		}



		/// <summary>
		/// Moves the window only when the selection leaves it. With 14 rows, a position of 0 and
		/// Value 14, the position becomes 14 - 14 + 1 = 1, and the selection sits on the bottom
		/// row. With Value 5 and a position of 10, the position becomes 5, and the selection sits
		/// on the top row.
		/// </summary>
		private bool SetupRowsPosition() {
			if (dataFilter == null)
				return true;
            bool initializationResult = true;
            int oldDataScrollPosition = dataScrollPosition;
            if (DataScroll.Value < dataScrollPosition)
				dataScrollPosition = DataScroll.Value;
			if (DataScroll.Value >= dataScrollPosition + Rows.Length) {
				dataScrollPosition = DataScroll.Value - Rows.Length;
				dataScrollPosition++;
			}
			for (int rowIndex = 0; rowIndex < Rows.Length; rowIndex++) {
				if (rowIndex + dataScrollPosition == DataScroll.Value) {
					Rows[rowIndex].SelectRow(true);
					SelectedRow = Rows[rowIndex];
				} else
					Rows[rowIndex].SelectRow(false);
			}
            // The record is reloaded only when the task is active and a different data row is
            // selected. Any pending row search is cancelled first, so it cannot override the new
            // selection.
            if (parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0 && parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value)) {
                if (tableHandler != null)
                    tableHandler.CancelRowFind();				
                initializationResult = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
            }
            // If the window did not move, only the selected row is refilled, and rows past the end
            // of the data are blanked with -1. A moved window refills every row.
            if (oldDataScrollPosition == dataScrollPosition) {
				Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
				for (int j = 0; j < Rows.Length; j++)
					if (dataFilter.Index(j + dataScrollPosition) == -1)
						Rows[j].InitializeData(-1);
			} else {
				for (int rowIndex = 0; rowIndex < Rows.Length; rowIndex++)
					Rows[rowIndex].InitializeData(dataFilter.Index(rowIndex + dataScrollPosition));
			}
            return initializationResult;
		}



		private void ChangeRow(int delta) {
			// Common.TableRowChange gives the target from the current value, the delta and
			// Maximum. Nothing happens when the target equals the current value.
			if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value) {
				DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
				if (!SetupRowsPosition() && parentTask != null)
					parentTask.Terminate();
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
			// The delta is chosen so that adding it to Value gives Maximum.
			ChangeRow(DataScroll.Maximum - DataScroll.Value);
		}



		public virtual void FirstRow() {
			ChangeRow(-DataScroll.Value);
		}



		public virtual void LoadData() {
		}



		/// <summary>
		/// Forces the next InitializeTable to rebind the source and rebuild the filter.
		/// </summary>
		public virtual void ResetData() {
			LoadData();
			dataFilter = null;
			dbInit = true;
		}



		public virtual bool ViewRefresh() {
			ResetData();
			InitializeTable(false);
			// Setting CurrentDataRow to -1 makes SetupRowsPosition see a different row and reload
			// the selected record.
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			return (dataFilter.IndexSize() > 0);
		}



		private void RegisterSearchableControls() {
			if (parentTask == null)
				return;
			parentTask.executionControl.ClearSearchableValues();
			// The lambdas read the buffer when the search runs, so they always match the record
			// that is loaded at that moment.
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMRoMaj.Rok_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMRoMaj.SyRoMaj));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMRoMaj.NaRoMaj));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMRoMaj.SyGrRoMaj));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMRoMaj.Opis));
		}



		//-------------------------------------------------------------------------------------------------------------------------------
		//  Region containing the AccessPro Plus form editor dependent generated code.
		//  Do not change the contents of this region if you want to 
		//  edit the user control using the AccessPro Plus form editor
		//----------------------------------------------------------------------
		//region Form Designer generated code
		private void InitializeComponent() {
			this.LabelOpis = new WideLabel();
			this.LabelSyGrRoMaj = new WideLabel();
			this.LabelNaRoMaj = new WideLabel();
			this.LabelSyRoMaj = new WideLabel();
			this.LabelRok = new WideLabel();
			this.DataPanel = new Panel();
			this.DataScroll = new VScrollBar();
			this.SuspendLayout();

			borderLabel11 = new Label();
			borderLabel11.Name = "borderLabel11";
			borderLabel11.AutoSize = false;
			borderLabel11.Text = "";
			borderLabel11.Location = new System.Drawing.Point(0, 0);
			borderLabel11.Size = new System.Drawing.Size(2, 18);
			borderLabel11.BorderStyle = BorderStyle.Fixed3D;
			Controls.Add(borderLabel11);

			borderLabel12 = new Label();
			borderLabel12.Name = "borderLabel12";
			borderLabel12.AutoSize = false;
			borderLabel12.Text = "";
			borderLabel12.Location = new System.Drawing.Point(42, 0);
			borderLabel12.Size = new System.Drawing.Size(2, 18);
			borderLabel12.BorderStyle = BorderStyle.Fixed3D;
			Controls.Add(borderLabel12);

			borderLabel13 = new Label();
			borderLabel13.Name = "borderLabel13";
			borderLabel13.AutoSize = false;
			borderLabel13.Text = "";
			borderLabel13.Location = new System.Drawing.Point(105, 0);
			borderLabel13.Size = new System.Drawing.Size(2, 18);
			borderLabel13.BorderStyle = BorderStyle.Fixed3D;
			Controls.Add(borderLabel13);

			borderLabel14 = new Label();
			borderLabel14.Name = "borderLabel14";
			borderLabel14.AutoSize = false;
			borderLabel14.Text = "";
			borderLabel14.Location = new System.Drawing.Point(331, 0);
			borderLabel14.Size = new System.Drawing.Size(2, 18);
			borderLabel14.BorderStyle = BorderStyle.Fixed3D;
			Controls.Add(borderLabel14);

			borderLabel15 = new Label();
			borderLabel15.Name = "borderLabel15";
			borderLabel15.AutoSize = false;
			borderLabel15.Text = "";
			borderLabel15.Location = new System.Drawing.Point(400, 0);
			borderLabel15.Size = new System.Drawing.Size(2, 18);
			borderLabel15.BorderStyle = BorderStyle.Fixed3D;
			Controls.Add(borderLabel15);

			//
			//LabelOpis
			//
			this.LabelOpis.AllowBreak = true;
			this.LabelOpis.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelOpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.LabelOpis.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelOpis.Location = new System.Drawing.Point(405, 3);
			this.LabelOpis.Name = "LabelOpis";
			this.LabelOpis.Size = new System.Drawing.Size(26, 13);
			this.LabelOpis.TabIndex = 0;
			this.LabelOpis.TabStop = false;
			this.LabelOpis.Text = "Opis";
			//
			//LabelSyGrRoMaj
			//
			this.LabelSyGrRoMaj.AllowBreak = true;
			this.LabelSyGrRoMaj.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSyGrRoMaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.LabelSyGrRoMaj.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSyGrRoMaj.Location = new System.Drawing.Point(336, 3);
			this.LabelSyGrRoMaj.Name = "LabelSyGrRoMaj";
			this.LabelSyGrRoMaj.Size = new System.Drawing.Size(59, 13);
			this.LabelSyGrRoMaj.TabIndex = 0;
			this.LabelSyGrRoMaj.TabStop = false;
			this.LabelSyGrRoMaj.Text = "SyGrRoMaj";
			//
			//LabelNaRoMaj
			//
			this.LabelNaRoMaj.AllowBreak = true;
			this.LabelNaRoMaj.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNaRoMaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.LabelNaRoMaj.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNaRoMaj.Location = new System.Drawing.Point(110, 3);
			this.LabelNaRoMaj.Name = "LabelNaRoMaj";
			this.LabelNaRoMaj.Size = new System.Drawing.Size(50, 13);
			this.LabelNaRoMaj.TabIndex = 0;
			this.LabelNaRoMaj.TabStop = false;
			this.LabelNaRoMaj.Text = "NaRoMaj";
			//
			//LabelSyRoMaj
			//
			this.LabelSyRoMaj.AllowBreak = true;
			this.LabelSyRoMaj.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSyRoMaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.LabelSyRoMaj.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSyRoMaj.Location = new System.Drawing.Point(48, 3);
			this.LabelSyRoMaj.Name = "LabelSyRoMaj";
			this.LabelSyRoMaj.Size = new System.Drawing.Size(48, 13);
			this.LabelSyRoMaj.TabIndex = 0;
			this.LabelSyRoMaj.TabStop = false;
			this.LabelSyRoMaj.Text = "SyRoMaj";
			//
			//LabelRok
			//
			this.LabelRok.AllowBreak = true;
			this.LabelRok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.LabelRok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRok.Location = new System.Drawing.Point(5, 3);
			this.LabelRok.Name = "LabelRok";
			this.LabelRok.Size = new System.Drawing.Size(25, 13);
			this.LabelRok.TabIndex = 0;
			this.LabelRok.TabStop = false;
			this.LabelRok.Text = "Rok";
			//
			//DataPanel
			//
			this.DataPanel.Name = "DataPanel";
			this.DataPanel.Location = new System.Drawing.Point(0, 18);
			this.DataPanel.Size = new System.Drawing.Size(852, 272);
			//
			//DataScroll
			//
			this.DataScroll.Name = "DataScroll";
			this.DataScroll.Minimum = 0;
			this.DataScroll.Maximum = 1;
			this.DataScroll.Size = new System.Drawing.Size(20, 50);
			this.DataScroll.LargeChange = 1;
			this.DataScroll.Dock = DockStyle.Right;
			this.Controls.Add(this.LabelRok);
			this.Controls.Add(this.LabelSyRoMaj);
			this.Controls.Add(this.LabelNaRoMaj);
			this.Controls.Add(this.LabelSyGrRoMaj);
			this.Controls.Add(this.LabelOpis);
			this.Controls.Add(this.DataPanel);
			this.DataPanel.Controls.Add(this.DataScroll);
			this.Location = new System.Drawing.Point(5, 13);
			this.Size = new System.Drawing.Size(856, 294);
			this.DataScroll.Scroll += new ScrollEventHandler(DataScroll_Scroll);
			this.MouseWheel += new MouseEventHandler(Browse_SRoMajTable_Wheel);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		//-------------End of Designer generated code


	}
}
