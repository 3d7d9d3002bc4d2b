using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data.OleDb;
using System.Data;
using KMPRuntime;
using KMPRuntime.Lang;

namespace ZenteNor.iBrows_150_211
{
	/// <summary>
	/// Table data handler
	/// </summary>
	public class Browse_BazyTable : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Reflection of table variables (only references)
		/// </summary>
		public FieldStack reflect = null;

		/// <summary>
		/// Data filter (only references)
		/// </summary>
		private KMPRuntime.Database.DataFilter dataFilter;

		/// <summary>
		/// Table handling utilities
		/// </summary>
		[KMPRuntime.Attribute.ParentProgram(false, false)]
		public Browse_Bazy parentTask = null;

		/// <summary>
		/// Database engine for data source of the table browse (only reference)
		/// </summary>
		public KMPRuntime.Database.DataEngine DataSourcetableBazy;

		/// <summary>
		/// Panel containing rows of summary
		/// </summary>
		private System.Windows.Forms.Panel DataPanel;

		/// <summary>
		/// Scrollbar delegated for table page switch
		/// </summary>
		private System.Windows.Forms.VScrollBar DataScroll;

		/// <summary>
		/// Collection of row objects
		/// </summary>
		private Browse_BazyTableRow[] Rows;

		/// <summary>
		/// User selected row entry
		/// </summary>
		public Browse_BazyTableRow SelectedRow;

		/// <summary>
		/// Name: tableBazy
		/// </summary>
		public RalsaDex.TableBazy tableBazy = new RalsaDex.TableBazy();

		/// <summary>
		/// Flow: Table handling polling and management
		/// </summary>
		public KMPRuntime.Flow.TableHandler tableHandler;

		/// <summary>
		/// Data table is not initialized (data structure is not ready for use)
		/// </summary>
		public bool dbInit = true;

		/// <summary>
		/// Scroll position of the table scrollbar (View position)
		/// </summary>
		private int dataScrollPosition;

		/// <summary>
		/// Data selected for display in Table (Logic position)
		/// </summary>
		private int TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;

		/// <summary>
		/// Constructor
		/// </summary>
		public Browse_BazyTable()
		{
			// The row controls below go into DataPanel, so the designer-created child controls
			// must exist before this point.
			InitializeComponent();

			// The designer gets an empty row array and no data rows. Every loop over Rows then
			// does nothing at design time.
			if (System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime)
			{
				Rows = new Browse_BazyTableRow[0];
				return;
			}
			this.SuspendLayout();

			// Create rows for table
			Rows = new Browse_BazyTableRow[14];
			for (int row = 0; row < Rows.Length; row++)
			{
				Rows[row] = new Browse_BazyTableRow();
				Rows[row].Table = this;
				Rows[row].RowNumber = row;
				// Rows are stacked 20 pixels apart. The 14 rows fill 280 pixels of the panel.
				Rows[row].Location = new Point(0, row * 20);
				// Only the first row starts visible.
				Rows[row].Visible = (row == 0);
				DataPanel.Controls.Add(Rows[row]);
			}
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Unregister event handlers for fields to table
		/// </summary>
		public virtual void UnregisterUpdateHandlers()
		{
		}

		/// <summary>
		/// Register fields of browser to reflection
		/// </summary>
		private void RegisterFields()
		{
			if (parentTask == null)
				return;

			// Create reflection of the fields
			reflect = new FieldStack(parentTask, false);
			tableBazy.RegisterNr(reflect);
			tableBazy.RegisterDESCa(reflect);
			tableBazy.RegisterKeya(reflect);
			tableBazy.RegisterOknoWbrowse(reflect);
			tableBazy.RegisterOknoH(reflect);
			tableBazy.RegisterFormWexport(reflect);
		}

		/// <summary>
		/// Initialize data for record
		/// </summary>
		/// <param name="RowNumber">Data row</param>
		public virtual bool DataInitialize(int RowNumber)
		{
			// The fields already hold this row, so rereading is skipped. TableDataRow acts as a
			// one-entry cache of the loaded logical row.
			if (RowNumber == TableDataRow)
				return true;
			// The cache is cleared before loading. Any early "return false" below then leaves no
			// row marked as loaded.
			TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
			UnregisterUpdateHandlers();

			// In create mode, logical row 0 is the new record. It gets blank values instead of
			// being read from the data source.
			if (!parentTask.executionControl.IsCreateMode || RowNumber != 0)
			{
				// Initialize fields from default values and clear record state
				tableBazy.ResetIdentity();

				if (DataSourcetableBazy == null)
					return false;
				if (!DataSourcetableBazy.HasRow(RowNumber))
					return false;
				// ReadIdentity runs before the field reads, so the record identity matches the
				// fields read from the same row.
				DataRowView querytableBazy = DataSourcetableBazy.ReadRow(RowNumber);

				tableBazy.ReadIdentity(querytableBazy);
				tableBazy.ReadNr(querytableBazy);
				tableBazy.ReadDESCa(querytableBazy);
				tableBazy.ReadKeya(querytableBazy);
				tableBazy.ReadOknoWbrowse(querytableBazy);
				tableBazy.ReadOknoH(querytableBazy);
				tableBazy.ReadFormWexport(querytableBazy);
			}
			else
			{
				tableBazy.ResetIdentity();

				tableBazy.Nr.Nr_kolejny = 0;
				tableBazy.DESCa.Tresc = "";
				tableBazy.Keya.Nr_kolejny = 0;
				tableBazy.OknoWbrowse.Nr_kolejny = 0;
				tableBazy.OknoH.Nr_kolejny = 0;
				tableBazy.FormWexport.Nr_kolejny = 0;
			}
			// The row is recorded only after all fields were filled, in either branch.
			TableDataRow = RowNumber;
			return true;
		}

		/// <summary>
		/// Initialize persistent data sources for table
		/// (only if dbInit == true)
		/// </summary>
		private void InitializeData()
		{
			if (parentTask == null)
				return;

			// dbInit is set by ResetData. The model is rebuilt and the data source is taken again
			// from the parent task.
			if (dbInit)
			{
				TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
				tableBazy = new RalsaDex.TableBazy();
				DataSourcetableBazy = null;
				DataSourcetableBazy = parentTask.DataSourcetableBazy;

				dbInit = false;
			}

			// The filter is built only once per reset and is sized to the row count at that
			// moment. Later source changes need ResetData to take effect.
			if (dataFilter == null)
				dataFilter = new KMPRuntime.Database.DataFilter(DataSourcetableBazy.RowCount());
		}

		/// <summary>
		/// Populate table with data
		/// </summary>
		/// <returns>State</returns>
		public virtual bool FetchData()
		{
			// SetupRowsPosition may load the selected record. FetchData returns false if that
			// fails or if the filter holds no rows.
			if (!SetupRowsPosition())
				return false;
			return (dataFilter.IndexSize() > 0);	// No Data
		}

		/// <summary>
		/// Test if specific range is set on data filter
		/// </summary>
		/// <returns>Test result</returns>
		private bool Range()
		{
			return true;
		}

		/// <summary>
		/// Test if table can be positioned to row from current from primary keys
		/// </summary>
		/// <returns>State</returns>
		private bool Locate()
		{
			return true;
		}

		/// <summary>
		/// Handle table scroll change
		/// </summary>
		/// <param name="sender">not in use</param>
		/// <param name="e">not in use</param>
		private void DataScroll_Scroll(Object sender, ScrollEventArgs e)
		{
			// Position and initialize data in table
			InitializeData(); // Initialize used data

			// A failed record load ends the whole task, not just the scroll.
			if (!SetupRowsPosition())
			{
				if (parentTask != null)
					parentTask.Terminate();
			}
		}

		/// <summary>
		/// Control mouse wheel to row change in table
		/// </summary>
		/// <param name="sender">not in use</param>
		/// <param name="e">not in use</param>
		private void Browse_BazyTable_Wheel(object sender, MouseEventArgs e)
		{
			// Check if active
			if (parentTask.executionControl == null ||
				parentTask.executionControl.TableWheelLock ||
				parentTask.executionControl.DisableKeys)
				return; // No handles

			// Active lock
			parentTask.executionControl.TableWheelLock = true;

			// Execute
			ChangeRow((e.Delta < 0) ? 1 : -1);

			// Release active lock
			parentTask.executionControl.TableWheelLock = false;
		}

		/// <summary>
		/// Initialize table data navigation polling
		/// </summary>
		/// <param name="findRow">True = Find specified row in table from current position</param>
		/// <returns>State</returns>
		public virtual bool InitializeTable(bool findRow)
		{
			// Initialize data
			InitializeData();		// Initialize used data
			// Fields are registered after InitializeData, so they reflect the model that
			// InitializeData may just have recreated.
			RegisterFields();		// Update database connections

			// Remove all update event handlers
			UnregisterUpdateHandlers();

			// Searchables
			RegisterSearchableControls();

			// Data init
			bool success = true;
			if (dataFilter != null)
			{
				// The handler calls back into this table for range, locate, positioning and row
				// filling. It starts from the current page offset.
				tableHandler = new KMPRuntime.Flow.TableHandler(
					parentTask.executionControl,
					DataScroll,
					dataFilter,
					DataSourcetableBazy,
					new KMPRuntime.Flow.TableHandler.BoolDelegate(this.Range),
					new KMPRuntime.Flow.TableHandler.BoolDelegate(this.Locate),
					new KMPRuntime.Flow.TableHandler.BoolDelegate(this.SetupRowsPosition),
					new KMPRuntime.Flow.TableHandler.BoolDelegateInt(this.DataInitialize),
					new KMPRuntime.Flow.TableHandler.DelegateIntInt(this.InitializeRow),
					Rows.Length,
					dataScrollPosition);
				success = tableHandler.InitializeView(findRow);
				// The handler may move the page while finding a row, so its offset is copied back.
				dataScrollPosition = tableHandler.dataScrollPosition;
			}
			return success;
		}

		/// <summary>
		/// Terminate table
		/// </summary>
		public virtual void TerminateTable()
		{
			// Remove all update event handlers
			UnregisterUpdateHandlers();
		}

		/// <summary>
		/// Populate row with data
		/// </summary>
		/// <param name="row">UI despical of row in table</param>
		/// <param name="data">Logic data</param>
		public virtual void InitializeRow(int row, int data)
		{
			Rows[row].InitializeData(data);
		}

		/// <summary>
		/// Put data input row released
		/// </summary>
		/// <param name="row">UI despical of row in table</param>
		public virtual void TaskRecordInitialize(int row)
		{
			// Screen rows past the end of the data are ignored. For example, with a page offset of
			// 10 and 12 rows, screen row 3 is logical 13 and is rejected.
			if (row + dataScrollPosition >= dataFilter.IndexSize())
				return;

			// The screen row is turned into a logical position. Only a real change moves the
			// scrollbar and reloads.
			if (row + dataScrollPosition != DataScroll.Value)
			{
				DataScroll.Value = row + dataScrollPosition;
				if (!SetupRowsPosition())
				{
					if (parentTask != null)
						parentTask.Terminate();
					return;
				}
			}
		}

		/// <summary>
		/// Position rows
		/// </summary>
		/// <returns>State</returns>
		private bool SetupRowsPosition()
		{
			if (dataFilter == null)
				return true;

			bool success = true;
			// The old offset is kept so a redraw of the whole page happens only when the page
			// moved.
			int position = dataScrollPosition;

			// Page position
			if (DataScroll.Value < dataScrollPosition)
				dataScrollPosition = DataScroll.Value;
			// Scrolling past the bottom puts the selected row on the last screen row. For example,
			// Value 20 gives an offset of 20 - 14 + 1 = 7, and the selected row sits at screen row
			// 13.
			if (DataScroll.Value >= dataScrollPosition + Rows.Length)
			{
				dataScrollPosition = DataScroll.Value - Rows.Length;
				dataScrollPosition++;
			}

			// Focus selected row
			for (int row = 0; row < Rows.Length; row++)
				if (row + dataScrollPosition == DataScroll.Value)
				{
					// At most one row matches, and SelectedRow keeps the last one that did.
					Rows[row].SelectRow(true);
					SelectedRow = Rows[row];
				}
				else
					Rows[row].SelectRow(false);

			// Load new current record if changed
			if (parentTask != null &&
				parentTask.executionControl.IsActive &&
				DataScroll.Value >= 0 &&
				parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
			{
				// Stop find in any case
				if (tableHandler != null)
					tableHandler.CancelRowFind();

				// Set row data
				success = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
			}

			// Position data
			if (position == dataScrollPosition)
			{
				// On the same page, only the selected row and the rows past the data end (index
				// -1) are redrawn. Otherwise all rows are filled from the new offset.
				Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
				for (int row = 0; row < Rows.Length; row++)
					if (dataFilter.Index(row + dataScrollPosition) == -1)
						Rows[row].InitializeData(-1);	// Empty incomplete pages
			}
			else
				for (int row = 0; row < Rows.Length; row++)
					Rows[row].InitializeData(dataFilter.Index(row + dataScrollPosition));

			return success;
		}

		/// <summary>
		/// Change data row in browse by Boundary check navigation
		/// </summary>
		/// <param name="delta">Row change</param>
		private void ChangeRow(int delta)
		{
			// TableRowChange gives the target row within 0..Maximum. Nothing is done when the row
			// would stay the same, for example Next on the last row.
			if (KMPRuntime.Lang.Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
			{	// change row
				DataScroll.Value = KMPRuntime.Lang.Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
				if (!SetupRowsPosition())
				{
					if (parentTask != null)
						parentTask.Terminate();
				}
			}
		}

		/// <summary>
		/// Change current row
		/// </summary>
		public virtual void NextRow()
		{
			// Each navigation method gives ChangeRow a delta that is then kept within 0..Maximum.
			ChangeRow(1);
		}

		/// <summary>
		/// Change current row
		/// </summary>
		public virtual void PreviousRow()
		{
			ChangeRow(-1);
		}

		/// <summary>
		/// Change current row
		/// </summary>
		public virtual void NextScreen()
		{
			// A page is the 14 rows of this table.
			ChangeRow(Rows.Length);
		}

		/// <summary>
		/// Change current row
		/// </summary>
		public virtual void PreviousScreen()
		{
			ChangeRow(-Rows.Length);
		}

		/// <summary>
		/// Change current row
		/// </summary>
		public virtual void LastRow()
		{
			// The delta reaches Maximum exactly. For example, with Value 3 and Maximum 40 the
			// delta is 37.
			ChangeRow(DataScroll.Maximum - DataScroll.Value);
		}

		/// <summary>
		/// Change current row
		/// </summary>
		public virtual void FirstRow()
		{
			// The delta brings Value back to 0.
			ChangeRow(-DataScroll.Value);
		}

		/// <summary>
		/// Load data for all fields
		/// </summary>
		public virtual void LoadData()
		{
		}

		/// <summary>
		/// Reset browser version 2 - to apply current database filter
		/// </summary>
		public virtual void ResetData()
		{
			LoadData(); // Parent
			// Clearing the filter and setting dbInit makes the next InitializeData rebuild the
			// model, the source and the filter.
			dataFilter = null;
			dbInit = true;
		}

		/// <summary>
		/// Refresh browser version 2
		/// </summary>
		/// <returns>Test if data table is empty</returns>
		public virtual bool ViewRefresh()
		{
			ResetData();
			InitializeTable(false);
			// Setting -1 matches no logical row, so SetupRowsPosition always reloads the current
			// record after a refresh.
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			return (dataFilter.IndexSize() > 0);
		}

		/// <summary>
		/// Register all controls in table input into task search engine
		/// </summary>
		private void RegisterSearchableControls()
		{
			if (parentTask == null)
				return;

			// Remove all searchables
			parentTask.executionControl.ClearSearchableValues();
			// Each delegate reads the current model value at search time, not at registration
			// time. So a search sees whichever row DataInitialize last loaded.
			parentTask.executionControl.AddSearchableValue(
				new KMPRuntime.Flow.ExecutionControl.SearchValue(
					delegate() { return tableBazy.Nr.Nr_kolejny_String; }));
			parentTask.executionControl.AddSearchableValue(
				new KMPRuntime.Flow.ExecutionControl.SearchValue(
					delegate() { return tableBazy.DESCa.Tresc; }));
			parentTask.executionControl.AddSearchableValue(
				new KMPRuntime.Flow.ExecutionControl.SearchValue(
					delegate() { return tableBazy.Keya.Nr_kolejny_String; }));
			parentTask.executionControl.AddSearchableValue(
				new KMPRuntime.Flow.ExecutionControl.SearchValue(
					delegate() { return tableBazy.OknoWbrowse.Nr_kolejny_String; }));
			parentTask.executionControl.AddSearchableValue(
				new KMPRuntime.Flow.ExecutionControl.SearchValue(
					delegate() { return tableBazy.OknoH.Nr_kolejny_String; }));
			parentTask.executionControl.AddSearchableValue(
				new KMPRuntime.Flow.ExecutionControl.SearchValue(
					delegate() { return tableBazy.FormWexport.Nr_kolejny_String; }));
		}

		#region ObjectControls
		public KMPRuntime.UI.WideLabel LabelNr;
		public KMPRuntime.UI.WideLabel LabelDESCa;
		public KMPRuntime.UI.WideLabel LabelKeya;
		public KMPRuntime.UI.WideLabel LabelOknoWbrowse;
		public KMPRuntime.UI.WideLabel LabelOknoH;
		public KMPRuntime.UI.WideLabel LabelFormWexport;
		private System.Windows.Forms.Label borderLabel13;
		private System.Windows.Forms.Label borderLabel14;
		private System.Windows.Forms.Label borderLabel15;
		private System.Windows.Forms.Label borderLabel16;
		private System.Windows.Forms.Label borderLabel17;
		private System.Windows.Forms.Label borderLabel18;
		#endregion

		private void InitializeComponent()
		{
			LabelFormWexport = new KMPRuntime.UI.WideLabel();
			LabelOknoH = new KMPRuntime.UI.WideLabel();
			LabelOknoWbrowse = new KMPRuntime.UI.WideLabel();
			LabelKeya = new KMPRuntime.UI.WideLabel();
			LabelDESCa = new KMPRuntime.UI.WideLabel();
			LabelNr = new KMPRuntime.UI.WideLabel();
			DataPanel = new System.Windows.Forms.Panel();
			DataScroll = new System.Windows.Forms.VScrollBar();
			this.SuspendLayout();
			// 
			// borderLabel13
			// 
			this.borderLabel13 = new System.Windows.Forms.Label();
			this.borderLabel13.AutoSize = false;
			this.borderLabel13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel13.Location = new System.Drawing.Point(0, 0);
			this.borderLabel13.Name = "borderLabel13";
			this.borderLabel13.Size = new System.Drawing.Size(2, 18);
			this.borderLabel13.Text = "";
			this.Controls.Add(this.borderLabel13);
			// 
			// borderLabel14
			// 
			this.borderLabel14 = new System.Windows.Forms.Label();
			this.borderLabel14.AutoSize = false;
			this.borderLabel14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel14.Location = new System.Drawing.Point(42, 0);
			this.borderLabel14.Name = "borderLabel14";
			this.borderLabel14.Size = new System.Drawing.Size(2, 18);
			this.borderLabel14.Text = "";
			this.Controls.Add(this.borderLabel14);
			// 
			// borderLabel15
			// 
			this.borderLabel15 = new System.Windows.Forms.Label();
			this.borderLabel15.AutoSize = false;
			this.borderLabel15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel15.Location = new System.Drawing.Point(268, 0);
			this.borderLabel15.Name = "borderLabel15";
			this.borderLabel15.Size = new System.Drawing.Size(2, 18);
			this.borderLabel15.Text = "";
			this.Controls.Add(this.borderLabel15);
			// 
			// borderLabel16
			// 
			this.borderLabel16 = new System.Windows.Forms.Label();
			this.borderLabel16.AutoSize = false;
			this.borderLabel16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel16.Location = new System.Drawing.Point(310, 0);
			this.borderLabel16.Name = "borderLabel16";
			this.borderLabel16.Size = new System.Drawing.Size(2, 18);
			this.borderLabel16.Text = "";
			this.Controls.Add(this.borderLabel16);
			// 
			// borderLabel17
			// 
			this.borderLabel17 = new System.Windows.Forms.Label();
			this.borderLabel17.AutoSize = false;
			this.borderLabel17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel17.Location = new System.Drawing.Point(396, 0);
			this.borderLabel17.Name = "borderLabel17";
			this.borderLabel17.Size = new System.Drawing.Size(2, 18);
			this.borderLabel17.Text = "";
			this.Controls.Add(this.borderLabel17);
			// 
			// borderLabel18
			// 
			this.borderLabel18 = new System.Windows.Forms.Label();
			this.borderLabel18.AutoSize = false;
			this.borderLabel18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel18.Location = new System.Drawing.Point(445, 0);
			this.borderLabel18.Name = "borderLabel18";
			this.borderLabel18.Size = new System.Drawing.Size(2, 18);
			this.borderLabel18.Text = "";
			this.Controls.Add(this.borderLabel18);
			// 
			// LabelFormWexport
			// 
			LabelFormWexport.AllowBreak = true;
			this.LabelFormWexport.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelFormWexport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelFormWexport.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelFormWexport.Location = new System.Drawing.Point(450, 3);
			this.LabelFormWexport.Name = "LabelFormWexport";
			this.LabelFormWexport.Size = new System.Drawing.Size(68, 13);
			this.LabelFormWexport.TabIndex = 0;
			this.LabelFormWexport.TabStop = false;
			this.LabelFormWexport.Text = "FormWexport";
			// 
			// LabelOknoH
			// 
			LabelOknoH.AllowBreak = true;
			this.LabelOknoH.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelOknoH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelOknoH.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelOknoH.Location = new System.Drawing.Point(401, 3);
			this.LabelOknoH.Name = "LabelOknoH";
			this.LabelOknoH.Size = new System.Drawing.Size(39, 13);
			this.LabelOknoH.TabIndex = 0;
			this.LabelOknoH.TabStop = false;
			this.LabelOknoH.Text = "OknoH";
			// 
			// LabelOknoWbrowse
			// 
			LabelOknoWbrowse.AllowBreak = true;
			this.LabelOknoWbrowse.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelOknoWbrowse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelOknoWbrowse.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelOknoWbrowse.Location = new System.Drawing.Point(315, 3);
			this.LabelOknoWbrowse.Name = "LabelOknoWbrowse";
			this.LabelOknoWbrowse.Size = new System.Drawing.Size(76, 13);
			this.LabelOknoWbrowse.TabIndex = 0;
			this.LabelOknoWbrowse.TabStop = false;
			this.LabelOknoWbrowse.Text = "OknoWbrowse";
			// 
			// LabelKeya
			// 
			LabelKeya.AllowBreak = true;
			this.LabelKeya.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelKeya.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelKeya.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelKeya.Location = new System.Drawing.Point(272, 3);
			this.LabelKeya.Name = "LabelKeya";
			this.LabelKeya.Size = new System.Drawing.Size(29, 13);
			this.LabelKeya.TabIndex = 0;
			this.LabelKeya.TabStop = false;
			this.LabelKeya.Text = "Keya";
			// 
			// LabelDESCa
			// 
			LabelDESCa.AllowBreak = true;
			this.LabelDESCa.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDESCa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelDESCa.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDESCa.Location = new System.Drawing.Point(48, 3);
			this.LabelDESCa.Name = "LabelDESCa";
			this.LabelDESCa.Size = new System.Drawing.Size(40, 13);
			this.LabelDESCa.TabIndex = 0;
			this.LabelDESCa.TabStop = false;
			this.LabelDESCa.Text = "DESCa";
			// 
			// LabelNr
			// 
			LabelNr.AllowBreak = true;
			this.LabelNr.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelNr.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNr.Location = new System.Drawing.Point(5, 3);
			this.LabelNr.Name = "LabelNr";
			this.LabelNr.Size = new System.Drawing.Size(16, 13);
			this.LabelNr.TabIndex = 0;
			this.LabelNr.TabStop = false;
			this.LabelNr.Text = "Nr";
			// 
			// DataPanel
			// 
			DataPanel.Location = new System.Drawing.Point(0, 18);
			this.DataPanel.Name = "DataPanel";
			DataPanel.Size = new System.Drawing.Size(540, 272);
			// 
			// DataScroll
			// 
			this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
			this.DataScroll.LargeChange = 1;
			this.DataScroll.Maximum = 1;
			this.DataScroll.Minimum = 0;
			this.DataScroll.Name = "DataScroll";
			this.DataScroll.Size = new System.Drawing.Size(20, 50);
			// 
			// Browse_BazyTable
			// 
			this.Controls.Add(this.LabelNr);
			this.Controls.Add(this.LabelDESCa);
			this.Controls.Add(this.LabelKeya);
			this.Controls.Add(this.LabelOknoWbrowse);
			this.Controls.Add(this.LabelOknoH);
			this.Controls.Add(this.LabelFormWexport);
			this.Controls.Add(this.DataPanel);
			DataPanel.Controls.Add(this.DataScroll);
			this.Location = new System.Drawing.Point(5, 13);
			this.Size = new System.Drawing.Size(544, 294);
			this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Browse_BazyTable_Wheel);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
