/*
 * Shows the rows of a data source as a scrollable grid of fourteen row controls beneath a fixed
 * header of column captions, driven by a vertical scroll bar, the mouse wheel and the navigation
 * methods. InitializeTable fetches the data source from parentTask and builds a DataFilter that
 * maps scroll positions to data row indices (−1 marks an empty slot). It then registers the record
 * buffer's fields and search values and hands its own callbacks to a TableHandler. Every move
 * changes DataScroll.Value first and then calls SetupRowsPosition. That method shifts the visible
 * window, marks the selected row, asks parentTask to load the selected record and repaints the
 * rows. DataInitialize fills the shared tableRozKosz_KOP buffer with one record and caches which
 * row it holds.
 */
namespace ZenteNor.iBrows_150_211
{
    using RalsaDex;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using KMPRuntime.Attribute;
    using KMPRuntime.Flow;

    public class Browse_RozKosz_KOPTable : System.Windows.Forms.UserControl
	{
		/// <summary>
		///  Not supported file change automatically, see external workspace
		/// </summary>
		public FieldStack reflect;
		/// <summary>
		///  Not supported file change automatically, see external workspace
		/// </summary>
		private DataFilter dataFilter = null;
		/// <summary>
		///  Not supported file change automatically, see external workspace
		/// </summary>
		[ParentProgram(false, false)]
		public Browse_RozKosz_KOP parentTask = null;
		/// <summary>
		///  Not supported file change automatically, see external workspace
		/// </summary>
		private System.Windows.Forms.Panel DataPanel = null;		// display raws
		/// <summary>
		///  Not supported file change automatically, see external workspace
		/// </summary>
		private System.Windows.Forms.VScrollBar DataScroll = null;		// scroll
		/// <summary>
		///  Not supported file change automatically, see external workspace
		/// </summary>
		private Browse_RozKosz_KOPTableRow[] Rows = null;
		/// <summary>
		///  Not supported file change automatically, see external workspace
		/// </summary>
		public Browse_RozKosz_KOPTableRow SelectedRow = null;
		/// <summary>
		///  Not supported file change automatically, see external workspace
		/// </summary>
		public TableHandler tableHandler = null;					// row loader
		/// <summary>
		///  Not supported file change automatically, see external workspace
		/// </summary>
		private int dataScrollPosition = 0;
		/// <summary>
		///  Not supported file change automatically, see external workspace
		/// </summary>
		public DataEngine DataSourcetableRozKosz_KOP = null;

        /// <summary>
        /// Twenty-seven 2-pixel Fixed3D labels drawn in the header strip at each column boundary,
        /// from x=0 to x=2086, acting as column separators.
        /// </summary>
        private System.Windows.Forms.Label borderLabel51;
        private System.Windows.Forms.Label borderLabel52;
        private System.Windows.Forms.Label borderLabel53;
        private System.Windows.Forms.Label borderLabel54;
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
        /// <summary>
        /// Header captions, one per displayed column; each sits a few pixels right of its separator
        /// label, and all are added to this control rather than to DataPanel.
        /// </summary>
        public KMPRuntime.UI.WideLabel LabelRok;
        public KMPRuntime.UI.WideLabel LabelMiesiac;
        public KMPRuntime.UI.WideLabel LabelKRST;
        public KMPRuntime.UI.WideLabel LabelNrInw;
        public KMPRuntime.UI.WideLabel LabelNrKol;
        public KMPRuntime.UI.WideLabel LabelSyZak;
        public KMPRuntime.UI.WideLabel LabelSyStan;
        public KMPRuntime.UI.WideLabel LabelAmBil;
        public KMPRuntime.UI.WideLabel LabelAmPod;
        public KMPRuntime.UI.WideLabel LabelAmNKUP;
        public KMPRuntime.UI.WideLabel LabelFKAmPOd;
        public KMPRuntime.UI.WideLabel LabelFKAmNKUP;
        public KMPRuntime.UI.WideLabel LabelKOPFKAmPod;
        public KMPRuntime.UI.WideLabel LabelKOPFKAmNKUP;
        public KMPRuntime.UI.WideLabel LabelWEdycji;
        public KMPRuntime.UI.WideLabel LabelMPK1SKUP;
        public KMPRuntime.UI.WideLabel LabelMPK2SKUP;
        public KMPRuntime.UI.WideLabel LabelMPK3SKUP;
        public KMPRuntime.UI.WideLabel LabelGrZdSKUP;
        public KMPRuntime.UI.WideLabel LabelSyZdarzSKUP;
        public KMPRuntime.UI.WideLabel LabelMPK1NSKUP;
        public KMPRuntime.UI.WideLabel LabelMPK2NSKUP;
        public KMPRuntime.UI.WideLabel LabelMPK3NSKUP;
        public KMPRuntime.UI.WideLabel LabelGrZdNSKUP;
        public KMPRuntime.UI.WideLabel LabelSyZdarzNSKUP;
        public KMPRuntime.UI.WideLabel LabelLiczFK;
        public KMPRuntime.UI.WideLabel LabelNrDowFK;

		/// <summary>
		///  Not supported file change automatically, see external workspace
		/// </summary>
		public TableRozKosz_KOP tableRozKosz_KOP = new TableRozKosz_KOP();

        /// <summary>
        /// While true, the next InitializeData replaces the record buffer and fetches the data
        /// source from parentTask again; ResetData sets it back to true.
        /// </summary>
        public bool dbInit = true;
        /// <summary>
        /// Data row index currently held in tableRozKosz_KOP, so DataInitialize can skip a repeated
        /// read; TABLE_ROW_NOT_LOADED means the buffer holds no known row.
        /// </summary>
        int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

        /// <summary>
        ///  Not supported file change automatically, see external workspace
        /// </summary>
        public Browse_RozKosz_KOPTable()
        {
            // Must run first: it creates DataPanel, which the loop below fills with row controls.
            InitializeComponent();

            // In the designer no data code runs and Rows is left empty, so every loop over Rows
            // does nothing.
            if (System.ComponentModel.LicenseManager.UsageMode == LicenseUsageMode.Designtime) // only in design mode
            {
                Rows = new Browse_RozKosz_KOPTableRow[0];
                return;
            }

            // Layout is suspended while the fourteen row controls are added and resumed once at
            // the end.
            this.SuspendLayout();

            // initialize memory for rows
            Rows = new Browse_RozKosz_KOPTableRow[14];
            // The fixed count of fourteen sets the window size, the page step of
            // NextScreen/PreviousScreen and the slot range of InitializeRow.
            for (int loop = 0; loop < Rows.Length; loop++)
            {
                Rows[loop] = new Browse_RozKosz_KOPTableRow();
                Rows[loop].Table              = this;
                Rows[loop].RowNumber          = loop;
                // Rows are stacked 20 pixels apart inside DataPanel, so slot 13 is placed at
                // y=260.
                Rows[loop].Location           = new Point( 0,loop * 20 );
                // Only slot 0 is visible at construction.
                Rows[loop].Visible            = loop == 0;
                DataPanel.Controls.Add( Rows[loop] );
                
            }

            this.ResumeLayout(false);
            this.PerformLayout      ();
        }

		/// <summary>
		///  Not supported file change automatically, see external workspace
		/// </summary>
		public virtual void UnregisterUpdateHandlers()
        {
        }

		/// <summary>
		///  Not supported file change automatically, see external workspace
		/// </summary>
		private void RegisterFields()
        {
            // Without a parent task nothing is registered and reflect keeps its previous value.
            if (parentTask == null)
                return;

            // A new FieldStack over parentTask receives the current buffer's columns one by one.
            // InitializeTable repeats this after InitializeData, which may have replaced the
            // buffer.
            reflect = new FieldStack( parentTask, false );

            tableRozKosz_KOP.RegisterRok(reflect);
            tableRozKosz_KOP.RegisterMiesiac(reflect);
            tableRozKosz_KOP.RegisterKRST(reflect);
            tableRozKosz_KOP.RegisterNrInw(reflect);
            tableRozKosz_KOP.RegisterNrKol(reflect);
            tableRozKosz_KOP.RegisterSyZak(reflect);
            tableRozKosz_KOP.RegisterSyStan(reflect);
            tableRozKosz_KOP.RegisterAmBil(reflect);
            tableRozKosz_KOP.RegisterAmPod(reflect);
            tableRozKosz_KOP.RegisterAmNKUP(reflect);
            tableRozKosz_KOP.RegisterFKAmPOd(reflect);
            tableRozKosz_KOP.RegisterFKAmNKUP(reflect);
            tableRozKosz_KOP.RegisterKOPFKAmPod(reflect);
            tableRozKosz_KOP.RegisterKOPFKAmNKUP(reflect);
            tableRozKosz_KOP.RegisterWEdycji(reflect);
            tableRozKosz_KOP.RegisterMPKSKUP(reflect);
            tableRozKosz_KOP.RegisterGrZdSKUP(reflect);
            tableRozKosz_KOP.RegisterSyZdarzSKUP(reflect);
            tableRozKosz_KOP.RegisterMPKNSKUP(reflect);
            tableRozKosz_KOP.RegisterGrZdNSKUP(reflect);
            tableRozKosz_KOP.RegisterSyZdarzNSKUP(reflect);
            tableRozKosz_KOP.RegisterLiczFK(reflect);
            tableRozKosz_KOP.RegisterNrDowFK(reflect);

        }

		/// <summary>
		///  Not supported file change automatically, see external workspace
		/// </summary>
		public virtual bool DataInitialize( int RowNumber )
        {
			// Cache hit: the buffer already holds this row, so nothing is read again.
			if (RowNumber == TableDataRow) return true;
			// The row is marked not loaded before any work, so an early false return never leaves
			// a stale row number behind.
			TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

            // Virtual hook that is empty here; it runs before the buffer is overwritten.
            UnregisterUpdateHandlers();

            // Only row 0 in create mode gets blank defaults, as a new record; every other case
            // reads from the data source.
            if (!parentTask.executionControl.IsCreateMode || RowNumber != 0)
            {
                // Identity is cleared before the checks, so a false return for a missing source or
                // row leaves a buffer with no identity.
                tableRozKosz_KOP.ResetIdentity();
                if (DataSourcetableRozKosz_KOP == null)
                    return false;
                if (!DataSourcetableRozKosz_KOP.HasRow( RowNumber ))
                    return false;
            // The record is read once, and each column of the buffer is then filled from that same
            // DataRowView.
            DataRowView row1 = DataSourcetableRozKosz_KOP.ReadRow( RowNumber );

            tableRozKosz_KOP.ReadIdentity(row1);
            tableRozKosz_KOP.ReadRok(row1);
            tableRozKosz_KOP.ReadMiesiac(row1);
            tableRozKosz_KOP.ReadKRST(row1);
            tableRozKosz_KOP.ReadNrInw(row1);
            tableRozKosz_KOP.ReadNrKol(row1);
            tableRozKosz_KOP.ReadSyZak(row1);
            tableRozKosz_KOP.ReadSyStan(row1);
            tableRozKosz_KOP.ReadAmBil(row1);
            tableRozKosz_KOP.ReadAmPod(row1);
            tableRozKosz_KOP.ReadAmNKUP(row1);
            tableRozKosz_KOP.ReadFKAmPOd(row1);
            tableRozKosz_KOP.ReadFKAmNKUP(row1);
            tableRozKosz_KOP.ReadKOPFKAmPod(row1);
            tableRozKosz_KOP.ReadKOPFKAmNKUP(row1);
            tableRozKosz_KOP.ReadWEdycji(row1);
            tableRozKosz_KOP.ReadMPKSKUP(row1);
            tableRozKosz_KOP.ReadGrZdSKUP(row1);
            tableRozKosz_KOP.ReadSyZdarzSKUP(row1);
            tableRozKosz_KOP.ReadMPKNSKUP(row1);
            tableRozKosz_KOP.ReadGrZdNSKUP(row1);
            tableRozKosz_KOP.ReadSyZdarzNSKUP(row1);
            tableRozKosz_KOP.ReadLiczFK(row1);
            tableRozKosz_KOP.ReadNrDowFK(row1);
            }
            else
            {
                // New-record defaults: numbers and amounts become 0, text fields "", and WEdycji
                // false.
                tableRozKosz_KOP.ResetIdentity();
            tableRozKosz_KOP.Rok.Rok = 0;
            tableRozKosz_KOP.Miesiac.Miesiac = 0;
            tableRozKosz_KOP.KRST.KRST = 0;
            tableRozKosz_KOP.NrInw.S_Indeks = "";
            tableRozKosz_KOP.NrKol.Numer = 0;
            tableRozKosz_KOP.SyZak.SY_zakladu_Z = 0;
            tableRozKosz_KOP.SyStan.Konto_anal_ = 0;
            tableRozKosz_KOP.AmBil.S_Kwota = 0;
            tableRozKosz_KOP.AmPod.S_Kwota = 0;
            tableRozKosz_KOP.AmNKUP.S_Kwota = 0;
            tableRozKosz_KOP.FKAmPOd.S_Kwota = 0;
            tableRozKosz_KOP.FKAmNKUP.S_Kwota = 0;
            tableRozKosz_KOP.KOPFKAmPod.S_Kwota = 0;
            tableRozKosz_KOP.KOPFKAmNKUP.S_Kwota = 0;
            tableRozKosz_KOP.WEdycji = false;
            tableRozKosz_KOP.MPKSKUP = "";
            tableRozKosz_KOP.GrZdSKUP.Symb_GRZ = "";
            tableRozKosz_KOP.SyZdarzSKUP.SYMB_Zdarzenia = "";
            tableRozKosz_KOP.MPKNSKUP = "";
            tableRozKosz_KOP.GrZdNSKUP.Symb_GRZ = "";
            tableRozKosz_KOP.SyZdarzNSKUP.SYMB_Zdarzenia = "";
            tableRozKosz_KOP.LiczFK = 0;
            tableRozKosz_KOP.NrDowFK.Nr_dokumentu_1 = "";
            }

            // Set only on success, so the next call with the same RowNumber returns at once.
            TableDataRow = RowNumber;

            return true;
        }

		/// <summary>
		///  Not supported file change automatically, see external workspace
		/// </summary>
		private void InitializeData()
        {
            // Without a parent, dataFilter stays null, and InitializeTable then skips creating the
            // TableHandler.
            if (parentTask == null)
                return;
            // A fresh buffer replaces the old one, so stale values and cached row state are
            // dropped along with TableDataRow.
            if (dbInit)
            {
                TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
                tableRozKosz_KOP = new TableRozKosz_KOP();
                DataSourcetableRozKosz_KOP = null;
                DataSourcetableRozKosz_KOP = parentTask.DataSourcetableRozKosz_KOP;
                dbInit = false;
            }
            // The filter is sized from the row count only when first built. A later change in row
            // count is not seen until ResetData nulls it.
            if (dataFilter == null)
            {
                dataFilter = new DataFilter( DataSourcetableRozKosz_KOP.RowCount() );
            }

        }

		/// <summary>
		///  Not supported file change automatically, see external workspace
		/// </summary>
		public virtual bool FetchData()
        {
            // Synchronises the window and selection, then reports whether the filter holds any
            // rows; a failed parent load returns false first.
            if (!SetupRowsPosition())
                return false;

            return dataFilter.IndexSize() > 0;
        }

		/// <summary>
		///  Not supported file change automatically, see external workspace
		/// </summary>
		private bool Range()
        {
            // Range callback for TableHandler; it imposes no condition and always returns true.
            return true;
        }

		/// <summary>
		///  Not supported file change automatically, see external workspace
		/// </summary>
		private bool Locate()
        {
            // Locate callback for TableHandler; it always returns true.
            return true;
        }

		private void Browse_RozKosz_KOPTable_Wheel(object sender, MouseEventArgs e)
		{
            // Wheel input is ignored until the parent's execution control exists.
            if (parentTask.executionControl == null)
			    return;

    // TableWheelLock stops a nested wheel event from moving the row again while one move is in
    // progress. DisableKeys blocks wheel navigation entirely.
    if (parentTask.executionControl.TableWheelLock) return;
    if (parentTask.executionControl.DisableKeys) return;

			parentTask.executionControl.TableWheelLock = true;
			// A negative Delta (wheel turned toward the user, e.g. −120) moves one row down; any
			// other value moves one row up.
			ChangeRow(e.Delta < 0 ? 1 : -1);
			parentTask.executionControl.TableWheelLock = false;
		}

		/// <summary>
		///  Not supported file change automatically, see external workspace
		/// </summary>
		public virtual bool InitializeTable( bool findRow )
        {
            // The order matters: the buffer and data source must exist before fields and search
            // values bind to them, and before the TableHandler receives the data source.
            InitializeData();
            RegisterFields();
            UnregisterUpdateHandlers();

            // Rebuilt on every initialisation, so the search lambdas are registered again after
            // the buffer may have been replaced.
            RegisterSearchableControls();

            bool outValue = true;
            // dataFilter is null here only when there is no parent task; the result is then true
            // without any view setup.
            if( dataFilter != null )
            {
                // The handler receives the scroll bar, the filter, the data source and the
                // callbacks defined here, plus the slot count and the saved window start.
                tableHandler = new TableHandler( parentTask.executionControl,
    	                                         DataScroll,
    	                                         dataFilter,
                                                 DataSourcetableRozKosz_KOP,
    	                                         new TableHandler.BoolDelegate(Range),
    	                                         new TableHandler.BoolDelegate(Locate),
                                                 new TableHandler.BoolDelegate(SetupRowsPosition),
                                                 new TableHandler.BoolDelegateInt(DataInitialize),
                                                 new TableHandler.DelegateIntInt(InitializeRow),
                                                 Rows.Length, 
                                                 dataScrollPosition );
                outValue = tableHandler.InitializeView(findRow);
                // The handler may move the window while building the view, so its start position
                // is copied back for later calls.
                dataScrollPosition = tableHandler.dataScrollPosition;
            }
            return outValue;
        }

		/// <summary>
		///  Not supported file change automatically, see external workspace
		/// </summary>
		public virtual void TerminateTable()
        {
            // Calls the same handler hook as DataInitialize; it does nothing here.
            UnregisterUpdateHandlers();
        }

		/// <summary>
		///  Not supported file change automatically, see external workspace
		/// </summary>
		public virtual void InitializeRow( int row, int data )
        {
            // row is a screen slot (0–13); data is a filter index, where −1 leaves the slot empty.
            Rows[row].InitializeData( data );
        }

		/// <summary>
		///  Not supported file change automatically, see external workspace
		/// </summary>
		private void DataScroll_Scroll(object sender, ScrollEventArgs e)
        {
            // InitializeData runs first so a scroll after ResetData rebuilds the buffer and filter
            // before positions are computed. A failed parent record load terminates the parent
            // task.
            InitializeData();
            if (!SetupRowsPosition() && parentTask != null)
                parentTask.Terminate();
        }

		public virtual void TaskRecordInitialize(int row)
		{
			// row is relative to the window top. For example, with dataScrollPosition 10 and row 3
			// the scroll value becomes 13, but only if 13 is inside the filter and differs from
			// the current value.
			if (row + dataScrollPosition < dataFilter.IndexSize() && row+dataScrollPosition!=DataScroll.Value)
			{
				DataScroll.Value = row+dataScrollPosition;
				if (!SetupRowsPosition() && parentTask != null)
					parentTask.Terminate();
			}
		}

		/// <summary>
		///  Not supported file change automatically, see external workspace
		/// </summary>
		private bool SetupRowsPosition()
        {
			// With no filter there is nothing to position, and the call counts as a success.
			if (dataFilter == null)
                return true;

            bool outValue = true;
            // The old start is kept so that repainting can tell a move within the window from a
            // shift of it.
            int old_position = dataScrollPosition;
            // Scrolling above the window makes the selected row the top slot. For example, start 5
            // with value 3 gives start 3.
            if( DataScroll.Value < dataScrollPosition )
                dataScrollPosition = DataScroll.Value;

            // Scrolling past the window makes the selected row the bottom slot. For example, start
            // 0 with value 14 gives 14 − 14 + 1 = 1, so the value shows in slot 13.
            if( DataScroll.Value >= dataScrollPosition + Rows.Length )
            {
                dataScrollPosition = DataScroll.Value - Rows.Length;
                dataScrollPosition++;
            }

            // row selected
            for( int loop=0; loop < Rows.Length; loop++ )
            {
                // Exactly one slot, the one whose absolute position equals the scroll value, is
                // selected and stored in SelectedRow.
                if (loop + dataScrollPosition == DataScroll.Value)
                {
                    Rows[loop].SelectRow(true);
                    SelectedRow = Rows[loop];
                }
                else
                {
                    Rows[loop].SelectRow(false);
                }
            }

            // The parent loads the selected record only when it is active and holds a different
            // data row. Any pending row search in the handler is cancelled first, and a false load
            // result is returned to the caller.
            if( parentTask != null && parentTask.executionControl.IsActive &&
                DataScroll.Value >= 0 && parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value) )
            {
                if (tableHandler != null)
                    tableHandler.CancelRowFind();
                outValue = parentTask.RowLoadData( dataFilter.Index(DataScroll.Value) );
            }

            // display row data
            if( old_position == dataScrollPosition )  // only one row change
            {
                // When the window did not shift, only the selected slot is repainted, and slots
                // past the end of the filter are cleared.
                Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));   // only changed row data
                // set empty rows
                for( int loop=0; loop < Rows.Length; loop++ )
                    if (dataFilter.Index(loop + dataScrollPosition) == -1)
                        Rows[loop].InitializeData(-1);
            }
            else
            {
                // When the window shifted, all fourteen slots are repainted from their new filter
                // indices.
                for( int loop=0; loop < Rows.Length; loop++ )
                    Rows[loop].InitializeData( dataFilter.Index(loop + dataScrollPosition) );
            }
            
            return outValue;
        }

		/// <summary>
		///  Not supported file change automatically, see external workspace
		/// </summary>
		private void ChangeRow( int delta )
        {
            // Common.TableRowChange computes the target scroll value from the current value, the
            // delta and the maximum. Nothing happens when the target equals the current value.
            if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
            {
                DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
                if (!SetupRowsPosition() && parentTask != null)
                    parentTask.Terminate();
            }
        }

		/// <summary>
		///  Not supported file change automatically, see external workspace
		/// </summary>
		public virtual void NextRow()
        {
            ChangeRow(1);
        }

		/// <summary>
		///  Not supported file change automatically, see external workspace
		/// </summary>
		public virtual void PreviousRow()
        {
            ChangeRow(-1);
        }

		/// <summary>
		///  Not supported file change automatically, see external workspace
		/// </summary>
		public virtual void NextScreen()
        {
            // Moves one page, the slot count of 14, down; PreviousScreen moves 14 up.
            ChangeRow(Rows.Length);
        }

		/// <summary>
		///  Not supported file change automatically, see external workspace
		/// </summary>
		public virtual void PreviousScreen()
        {
            ChangeRow(-Rows.Length);
        }

		/// <summary>
		///  Not supported file change automatically, see external workspace
		/// </summary>
		public virtual void LastRow()
        {
            // The delta is the distance to the maximum. For example, value 3 with maximum 40 gives
            // +37.
            ChangeRow( DataScroll.Maximum - DataScroll.Value);
        }

		/// <summary>
		///  Not supported file change automatically, see external workspace
		/// </summary>
		public virtual void FirstRow()
        {
            // A negative delta equal to the current value aims at position 0.
            ChangeRow(-DataScroll.Value);
        }

		/// <summary>
		///  Not supported file change automatically, see external workspace
		/// </summary>
		public virtual void LoadData()
        {
        }		
		
		/// <summary>
		///  Not supported file change automatically, see external workspace
		/// </summary>
		public virtual void ResetData()
        {
            // Empty hook here; it runs before the filter is dropped.
            LoadData();
            // Nulling the filter and setting dbInit make the next InitializeData fetch the data
            // source and rebuild the filter from a fresh row count.
            dataFilter = null;
            dbInit = true;
        }

		/// <summary>
		///  Not supported file change automatically, see external workspace
		/// </summary>
		public virtual bool ViewRefresh()
        {
            ResetData();
            InitializeTable(false);
            // Setting −1 makes the comparison in SetupRowsPosition differ for any data index of 0
            // or more, so an active parent reloads the selected record.
            parentTask.executionControl.CurrentDataRow = -1;
            SetupRowsPosition();
            // True when the refreshed filter holds at least one row.
            return dataFilter.IndexSize() > 0;
        }

        private void RegisterSearchableControls()
        {
            if (parentTask == null)
                return;

            // The old values are cleared first, so repeated initialisation does not pile up
            // duplicate entries.
            parentTask.executionControl.ClearSearchableValues();
            // Each lambda reads this.tableRozKosz_KOP when the search runs, so it always sees the
            // buffer currently assigned to the field and the record loaded into it.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableRozKosz_KOP.Rok.Rok_String; }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableRozKosz_KOP.Miesiac.Miesiac_String; }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableRozKosz_KOP.KRST.KRST_String; }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableRozKosz_KOP.NrInw.S_Indeks; }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableRozKosz_KOP.NrKol.Numer_String; }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableRozKosz_KOP.SyZak.SY_zakladu_Z_String; }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableRozKosz_KOP.SyStan.Konto_anal__String; }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableRozKosz_KOP.AmBil.S_Kwota_String; }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableRozKosz_KOP.AmPod.S_Kwota_String; }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableRozKosz_KOP.AmNKUP.S_Kwota_String; }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableRozKosz_KOP.FKAmPOd.S_Kwota_String; }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableRozKosz_KOP.FKAmNKUP.S_Kwota_String; }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableRozKosz_KOP.KOPFKAmPod.S_Kwota_String; }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableRozKosz_KOP.KOPFKAmNKUP.S_Kwota_String; }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableRozKosz_KOP.WEdycji_String; }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableRozKosz_KOP.MPKSKUP; }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableRozKosz_KOP.GrZdSKUP.Symb_GRZ; }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableRozKosz_KOP.SyZdarzSKUP.SYMB_Zdarzenia; }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableRozKosz_KOP.MPKNSKUP; }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableRozKosz_KOP.GrZdNSKUP.Symb_GRZ; }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableRozKosz_KOP.SyZdarzNSKUP.SYMB_Zdarzenia; }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableRozKosz_KOP.LiczFK_String; }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableRozKosz_KOP.NrDowFK.Nr_dokumentu_1; }));

        }

        /// <summary>
        /// Builds the header separators and captions, DataPanel (at y=18, below the header) and
        /// DataScroll, which is docked at the right edge inside DataPanel with Minimum 0, Maximum 1
        /// and LargeChange 1. It also wires the scroll and mouse-wheel events at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.LabelNrDowFK = new KMPRuntime.UI.WideLabel();
            this.LabelLiczFK = new KMPRuntime.UI.WideLabel();
            this.LabelSyZdarzNSKUP = new KMPRuntime.UI.WideLabel();
            this.LabelGrZdNSKUP = new KMPRuntime.UI.WideLabel();
            this.LabelMPK3NSKUP = new KMPRuntime.UI.WideLabel();
            this.LabelMPK2NSKUP = new KMPRuntime.UI.WideLabel();
            this.LabelMPK1NSKUP = new KMPRuntime.UI.WideLabel();
            this.LabelSyZdarzSKUP = new KMPRuntime.UI.WideLabel();
            this.LabelGrZdSKUP = new KMPRuntime.UI.WideLabel();
            this.LabelMPK3SKUP = new KMPRuntime.UI.WideLabel();
            this.LabelMPK2SKUP = new KMPRuntime.UI.WideLabel();
            this.LabelMPK1SKUP = new KMPRuntime.UI.WideLabel();
            this.LabelWEdycji = new KMPRuntime.UI.WideLabel();
            this.LabelKOPFKAmNKUP = new KMPRuntime.UI.WideLabel();
            this.LabelKOPFKAmPod = new KMPRuntime.UI.WideLabel();
            this.LabelFKAmNKUP = new KMPRuntime.UI.WideLabel();
            this.LabelFKAmPOd = new KMPRuntime.UI.WideLabel();
            this.LabelAmNKUP = new KMPRuntime.UI.WideLabel();
            this.LabelAmPod = new KMPRuntime.UI.WideLabel();
            this.LabelAmBil = new KMPRuntime.UI.WideLabel();
            this.LabelSyStan = new KMPRuntime.UI.WideLabel();
            this.LabelSyZak = new KMPRuntime.UI.WideLabel();
            this.LabelNrKol = new KMPRuntime.UI.WideLabel();
            this.LabelNrInw = new KMPRuntime.UI.WideLabel();
            this.LabelKRST = new KMPRuntime.UI.WideLabel();
            this.LabelMiesiac = new KMPRuntime.UI.WideLabel();
            this.LabelRok = new KMPRuntime.UI.WideLabel();
            this.DataPanel = new System.Windows.Forms.Panel();
            this.DataScroll = new System.Windows.Forms.VScrollBar();
            this.SuspendLayout();
            // 
            // borderLabel51
            // 
            this.borderLabel51 = new System.Windows.Forms.Label();
            this.borderLabel51.Name = "borderLabel51";
            this.borderLabel51.AutoSize = false;
            this.borderLabel51.Text = "";
            this.borderLabel51.Location = new System.Drawing.Point(0, 0);
            this.borderLabel51.Size = new System.Drawing.Size(2, 18);
            this.borderLabel51.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel51);
            // 
            // borderLabel52
            // 
            this.borderLabel52 = new System.Windows.Forms.Label();
            this.borderLabel52.Name = "borderLabel52";
            this.borderLabel52.AutoSize = false;
            this.borderLabel52.Text = "";
            this.borderLabel52.Location = new System.Drawing.Point(42, 0);
            this.borderLabel52.Size = new System.Drawing.Size(2, 18);
            this.borderLabel52.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel52);
            // 
            // borderLabel53
            // 
            this.borderLabel53 = new System.Windows.Forms.Label();
            this.borderLabel53.Name = "borderLabel53";
            this.borderLabel53.AutoSize = false;
            this.borderLabel53.Text = "";
            this.borderLabel53.Location = new System.Drawing.Point(94, 0);
            this.borderLabel53.Size = new System.Drawing.Size(2, 18);
            this.borderLabel53.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel53);
            // 
            // borderLabel54
            // 
            this.borderLabel54 = new System.Windows.Forms.Label();
            this.borderLabel54.Name = "borderLabel54";
            this.borderLabel54.AutoSize = false;
            this.borderLabel54.Text = "";
            this.borderLabel54.Location = new System.Drawing.Point(138, 0);
            this.borderLabel54.Size = new System.Drawing.Size(2, 18);
            this.borderLabel54.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel54);
            // 
            // borderLabel55
            // 
            this.borderLabel55 = new System.Windows.Forms.Label();
            this.borderLabel55.Name = "borderLabel55";
            this.borderLabel55.AutoSize = false;
            this.borderLabel55.Text = "";
            this.borderLabel55.Location = new System.Drawing.Point(232, 0);
            this.borderLabel55.Size = new System.Drawing.Size(2, 18);
            this.borderLabel55.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel55);
            // 
            // borderLabel56
            // 
            this.borderLabel56 = new System.Windows.Forms.Label();
            this.borderLabel56.Name = "borderLabel56";
            this.borderLabel56.AutoSize = false;
            this.borderLabel56.Text = "";
            this.borderLabel56.Location = new System.Drawing.Point(274, 0);
            this.borderLabel56.Size = new System.Drawing.Size(2, 18);
            this.borderLabel56.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel56);
            // 
            // borderLabel57
            // 
            this.borderLabel57 = new System.Windows.Forms.Label();
            this.borderLabel57.Name = "borderLabel57";
            this.borderLabel57.AutoSize = false;
            this.borderLabel57.Text = "";
            this.borderLabel57.Location = new System.Drawing.Point(320, 0);
            this.borderLabel57.Size = new System.Drawing.Size(2, 18);
            this.borderLabel57.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel57);
            // 
            // borderLabel58
            // 
            this.borderLabel58 = new System.Windows.Forms.Label();
            this.borderLabel58.Name = "borderLabel58";
            this.borderLabel58.AutoSize = false;
            this.borderLabel58.Text = "";
            this.borderLabel58.Location = new System.Drawing.Point(384, 0);
            this.borderLabel58.Size = new System.Drawing.Size(2, 18);
            this.borderLabel58.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel58);
            // 
            // borderLabel59
            // 
            this.borderLabel59 = new System.Windows.Forms.Label();
            this.borderLabel59.Name = "borderLabel59";
            this.borderLabel59.AutoSize = false;
            this.borderLabel59.Text = "";
            this.borderLabel59.Location = new System.Drawing.Point(488, 0);
            this.borderLabel59.Size = new System.Drawing.Size(2, 18);
            this.borderLabel59.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel59);
            // 
            // borderLabel60
            // 
            this.borderLabel60 = new System.Windows.Forms.Label();
            this.borderLabel60.Name = "borderLabel60";
            this.borderLabel60.AutoSize = false;
            this.borderLabel60.Text = "";
            this.borderLabel60.Location = new System.Drawing.Point(591, 0);
            this.borderLabel60.Size = new System.Drawing.Size(2, 18);
            this.borderLabel60.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel60);
            // 
            // borderLabel61
            // 
            this.borderLabel61 = new System.Windows.Forms.Label();
            this.borderLabel61.Name = "borderLabel61";
            this.borderLabel61.AutoSize = false;
            this.borderLabel61.Text = "";
            this.borderLabel61.Location = new System.Drawing.Point(695, 0);
            this.borderLabel61.Size = new System.Drawing.Size(2, 18);
            this.borderLabel61.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel61);
            // 
            // borderLabel62
            // 
            this.borderLabel62 = new System.Windows.Forms.Label();
            this.borderLabel62.Name = "borderLabel62";
            this.borderLabel62.AutoSize = false;
            this.borderLabel62.Text = "";
            this.borderLabel62.Location = new System.Drawing.Point(799, 0);
            this.borderLabel62.Size = new System.Drawing.Size(2, 18);
            this.borderLabel62.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel62);
            // 
            // borderLabel63
            // 
            this.borderLabel63 = new System.Windows.Forms.Label();
            this.borderLabel63.Name = "borderLabel63";
            this.borderLabel63.AutoSize = false;
            this.borderLabel63.Text = "";
            this.borderLabel63.Location = new System.Drawing.Point(902, 0);
            this.borderLabel63.Size = new System.Drawing.Size(2, 18);
            this.borderLabel63.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel63);
            // 
            // borderLabel64
            // 
            this.borderLabel64 = new System.Windows.Forms.Label();
            this.borderLabel64.Name = "borderLabel64";
            this.borderLabel64.AutoSize = false;
            this.borderLabel64.Text = "";
            this.borderLabel64.Location = new System.Drawing.Point(1006, 0);
            this.borderLabel64.Size = new System.Drawing.Size(2, 18);
            this.borderLabel64.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel64);
            // 
            // borderLabel65
            // 
            this.borderLabel65 = new System.Windows.Forms.Label();
            this.borderLabel65.Name = "borderLabel65";
            this.borderLabel65.AutoSize = false;
            this.borderLabel65.Text = "";
            this.borderLabel65.Location = new System.Drawing.Point(1110, 0);
            this.borderLabel65.Size = new System.Drawing.Size(2, 18);
            this.borderLabel65.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel65);
            // 
            // borderLabel66
            // 
            this.borderLabel66 = new System.Windows.Forms.Label();
            this.borderLabel66.Name = "borderLabel66";
            this.borderLabel66.AutoSize = false;
            this.borderLabel66.Text = "";
            this.borderLabel66.Location = new System.Drawing.Point(1164, 0);
            this.borderLabel66.Size = new System.Drawing.Size(2, 18);
            this.borderLabel66.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel66);
            // 
            // borderLabel67
            // 
            this.borderLabel67 = new System.Windows.Forms.Label();
            this.borderLabel67.Name = "borderLabel67";
            this.borderLabel67.AutoSize = false;
            this.borderLabel67.Text = "";
            this.borderLabel67.Location = new System.Drawing.Point(1236, 0);
            this.borderLabel67.Size = new System.Drawing.Size(2, 18);
            this.borderLabel67.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel67);
            // 
            // borderLabel68
            // 
            this.borderLabel68 = new System.Windows.Forms.Label();
            this.borderLabel68.Name = "borderLabel68";
            this.borderLabel68.AutoSize = false;
            this.borderLabel68.Text = "";
            this.borderLabel68.Location = new System.Drawing.Point(1309, 0);
            this.borderLabel68.Size = new System.Drawing.Size(2, 18);
            this.borderLabel68.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel68);
            // 
            // borderLabel69
            // 
            this.borderLabel69 = new System.Windows.Forms.Label();
            this.borderLabel69.Name = "borderLabel69";
            this.borderLabel69.AutoSize = false;
            this.borderLabel69.Text = "";
            this.borderLabel69.Location = new System.Drawing.Point(1381, 0);
            this.borderLabel69.Size = new System.Drawing.Size(2, 18);
            this.borderLabel69.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel69);
            // 
            // borderLabel70
            // 
            this.borderLabel70 = new System.Windows.Forms.Label();
            this.borderLabel70.Name = "borderLabel70";
            this.borderLabel70.AutoSize = false;
            this.borderLabel70.Text = "";
            this.borderLabel70.Location = new System.Drawing.Point(1449, 0);
            this.borderLabel70.Size = new System.Drawing.Size(2, 18);
            this.borderLabel70.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel70);
            // 
            // borderLabel71
            // 
            this.borderLabel71 = new System.Windows.Forms.Label();
            this.borderLabel71.Name = "borderLabel71";
            this.borderLabel71.AutoSize = false;
            this.borderLabel71.Text = "";
            this.borderLabel71.Location = new System.Drawing.Point(1584, 0);
            this.borderLabel71.Size = new System.Drawing.Size(2, 18);
            this.borderLabel71.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel71);
            // 
            // borderLabel72
            // 
            this.borderLabel72 = new System.Windows.Forms.Label();
            this.borderLabel72.Name = "borderLabel72";
            this.borderLabel72.AutoSize = false;
            this.borderLabel72.Text = "";
            this.borderLabel72.Location = new System.Drawing.Point(1665, 0);
            this.borderLabel72.Size = new System.Drawing.Size(2, 18);
            this.borderLabel72.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel72);
            // 
            // borderLabel73
            // 
            this.borderLabel73 = new System.Windows.Forms.Label();
            this.borderLabel73.Name = "borderLabel73";
            this.borderLabel73.AutoSize = false;
            this.borderLabel73.Text = "";
            this.borderLabel73.Location = new System.Drawing.Point(1746, 0);
            this.borderLabel73.Size = new System.Drawing.Size(2, 18);
            this.borderLabel73.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel73);
            // 
            // borderLabel74
            // 
            this.borderLabel74 = new System.Windows.Forms.Label();
            this.borderLabel74.Name = "borderLabel74";
            this.borderLabel74.AutoSize = false;
            this.borderLabel74.Text = "";
            this.borderLabel74.Location = new System.Drawing.Point(1828, 0);
            this.borderLabel74.Size = new System.Drawing.Size(2, 18);
            this.borderLabel74.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel74);
            // 
            // borderLabel75
            // 
            this.borderLabel75 = new System.Windows.Forms.Label();
            this.borderLabel75.Name = "borderLabel75";
            this.borderLabel75.AutoSize = false;
            this.borderLabel75.Text = "";
            this.borderLabel75.Location = new System.Drawing.Point(1904, 0);
            this.borderLabel75.Size = new System.Drawing.Size(2, 18);
            this.borderLabel75.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel75);
            // 
            // borderLabel76
            // 
            this.borderLabel76 = new System.Windows.Forms.Label();
            this.borderLabel76.Name = "borderLabel76";
            this.borderLabel76.AutoSize = false;
            this.borderLabel76.Text = "";
            this.borderLabel76.Location = new System.Drawing.Point(2039, 0);
            this.borderLabel76.Size = new System.Drawing.Size(2, 18);
            this.borderLabel76.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel76);
            // 
            // borderLabel77
            // 
            this.borderLabel77 = new System.Windows.Forms.Label();
            this.borderLabel77.Name = "borderLabel77";
            this.borderLabel77.AutoSize = false;
            this.borderLabel77.Text = "";
            this.borderLabel77.Location = new System.Drawing.Point(2086, 0);
            this.borderLabel77.Size = new System.Drawing.Size(2, 18);
            this.borderLabel77.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel77);
            // 
            // LabelNrDowFK
            // 
            this.LabelNrDowFK.AllowBreak = true;
            this.LabelNrDowFK.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNrDowFK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelNrDowFK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNrDowFK.Location = new System.Drawing.Point(2091, 3);
            this.LabelNrDowFK.Name = "LabelNrDowFK";
            this.LabelNrDowFK.Size = new System.Drawing.Size(51, 13);
            this.LabelNrDowFK.TabIndex = 0;
            this.LabelNrDowFK.TabStop = false;
            this.LabelNrDowFK.Text = "NrDowFK";
            // 
            // LabelLiczFK
            // 
            this.LabelLiczFK.AllowBreak = true;
            this.LabelLiczFK.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelLiczFK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelLiczFK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelLiczFK.Location = new System.Drawing.Point(2044, 3);
            this.LabelLiczFK.Name = "LabelLiczFK";
            this.LabelLiczFK.Size = new System.Drawing.Size(38, 13);
            this.LabelLiczFK.TabIndex = 0;
            this.LabelLiczFK.TabStop = false;
            this.LabelLiczFK.Text = "LiczFK";
            // 
            // LabelSyZdarzNSKUP
            // 
            this.LabelSyZdarzNSKUP.AllowBreak = true;
            this.LabelSyZdarzNSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSyZdarzNSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSyZdarzNSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSyZdarzNSKUP.Location = new System.Drawing.Point(1909, 3);
            this.LabelSyZdarzNSKUP.Name = "LabelSyZdarzNSKUP";
            this.LabelSyZdarzNSKUP.Size = new System.Drawing.Size(81, 13);
            this.LabelSyZdarzNSKUP.TabIndex = 0;
            this.LabelSyZdarzNSKUP.TabStop = false;
            this.LabelSyZdarzNSKUP.Text = "SyZdarzNSKUP";
            // 
            // LabelGrZdNSKUP
            // 
            this.LabelGrZdNSKUP.AllowBreak = true;
            this.LabelGrZdNSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelGrZdNSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelGrZdNSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelGrZdNSKUP.Location = new System.Drawing.Point(1832, 3);
            this.LabelGrZdNSKUP.Name = "LabelGrZdNSKUP";
            this.LabelGrZdNSKUP.Size = new System.Drawing.Size(66, 13);
            this.LabelGrZdNSKUP.TabIndex = 0;
            this.LabelGrZdNSKUP.TabStop = false;
            this.LabelGrZdNSKUP.Text = "GrZdNSKUP";
            // 
            // LabelMPK3NSKUP
            // 
            this.LabelMPK3NSKUP.AllowBreak = true;
            this.LabelMPK3NSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelMPK3NSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMPK3NSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelMPK3NSKUP.Location = new System.Drawing.Point(1751, 3);
            this.LabelMPK3NSKUP.Name = "LabelMPK3NSKUP";
            this.LabelMPK3NSKUP.Size = new System.Drawing.Size(71, 13);
            this.LabelMPK3NSKUP.TabIndex = 0;
            this.LabelMPK3NSKUP.TabStop = false;
            this.LabelMPK3NSKUP.Text = "MPK3NSKUP";
            // 
            // LabelMPK2NSKUP
            // 
            this.LabelMPK2NSKUP.AllowBreak = true;
            this.LabelMPK2NSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelMPK2NSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMPK2NSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelMPK2NSKUP.Location = new System.Drawing.Point(1670, 3);
            this.LabelMPK2NSKUP.Name = "LabelMPK2NSKUP";
            this.LabelMPK2NSKUP.Size = new System.Drawing.Size(71, 13);
            this.LabelMPK2NSKUP.TabIndex = 0;
            this.LabelMPK2NSKUP.TabStop = false;
            this.LabelMPK2NSKUP.Text = "MPK2NSKUP";
            // 
            // LabelMPK1NSKUP
            // 
            this.LabelMPK1NSKUP.AllowBreak = true;
            this.LabelMPK1NSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelMPK1NSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMPK1NSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelMPK1NSKUP.Location = new System.Drawing.Point(1589, 3);
            this.LabelMPK1NSKUP.Name = "LabelMPK1NSKUP";
            this.LabelMPK1NSKUP.Size = new System.Drawing.Size(71, 13);
            this.LabelMPK1NSKUP.TabIndex = 0;
            this.LabelMPK1NSKUP.TabStop = false;
            this.LabelMPK1NSKUP.Text = "MPK1NSKUP";
            // 
            // LabelSyZdarzSKUP
            // 
            this.LabelSyZdarzSKUP.AllowBreak = true;
            this.LabelSyZdarzSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSyZdarzSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSyZdarzSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSyZdarzSKUP.Location = new System.Drawing.Point(1454, 3);
            this.LabelSyZdarzSKUP.Name = "LabelSyZdarzSKUP";
            this.LabelSyZdarzSKUP.Size = new System.Drawing.Size(72, 13);
            this.LabelSyZdarzSKUP.TabIndex = 0;
            this.LabelSyZdarzSKUP.TabStop = false;
            this.LabelSyZdarzSKUP.Text = "SyZdarzSKUP";
            // 
            // LabelGrZdSKUP
            // 
            this.LabelGrZdSKUP.AllowBreak = true;
            this.LabelGrZdSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelGrZdSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelGrZdSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelGrZdSKUP.Location = new System.Drawing.Point(1386, 3);
            this.LabelGrZdSKUP.Name = "LabelGrZdSKUP";
            this.LabelGrZdSKUP.Size = new System.Drawing.Size(58, 13);
            this.LabelGrZdSKUP.TabIndex = 0;
            this.LabelGrZdSKUP.TabStop = false;
            this.LabelGrZdSKUP.Text = "GrZdSKUP";
            // 
            // LabelMPK3SKUP
            // 
            this.LabelMPK3SKUP.AllowBreak = true;
            this.LabelMPK3SKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelMPK3SKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMPK3SKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelMPK3SKUP.Location = new System.Drawing.Point(1314, 3);
            this.LabelMPK3SKUP.Name = "LabelMPK3SKUP";
            this.LabelMPK3SKUP.Size = new System.Drawing.Size(62, 13);
            this.LabelMPK3SKUP.TabIndex = 0;
            this.LabelMPK3SKUP.TabStop = false;
            this.LabelMPK3SKUP.Text = "MPK3SKUP";
            // 
            // LabelMPK2SKUP
            // 
            this.LabelMPK2SKUP.AllowBreak = true;
            this.LabelMPK2SKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelMPK2SKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMPK2SKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelMPK2SKUP.Location = new System.Drawing.Point(1241, 3);
            this.LabelMPK2SKUP.Name = "LabelMPK2SKUP";
            this.LabelMPK2SKUP.Size = new System.Drawing.Size(62, 13);
            this.LabelMPK2SKUP.TabIndex = 0;
            this.LabelMPK2SKUP.TabStop = false;
            this.LabelMPK2SKUP.Text = "MPK2SKUP";
            // 
            // LabelMPK1SKUP
            // 
            this.LabelMPK1SKUP.AllowBreak = true;
            this.LabelMPK1SKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelMPK1SKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMPK1SKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelMPK1SKUP.Location = new System.Drawing.Point(1169, 3);
            this.LabelMPK1SKUP.Name = "LabelMPK1SKUP";
            this.LabelMPK1SKUP.Size = new System.Drawing.Size(62, 13);
            this.LabelMPK1SKUP.TabIndex = 0;
            this.LabelMPK1SKUP.TabStop = false;
            this.LabelMPK1SKUP.Text = "MPK1SKUP";
            // 
            // LabelWEdycji
            // 
            this.LabelWEdycji.AllowBreak = true;
            this.LabelWEdycji.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelWEdycji.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelWEdycji.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelWEdycji.Location = new System.Drawing.Point(1115, 3);
            this.LabelWEdycji.Name = "LabelWEdycji";
            this.LabelWEdycji.Size = new System.Drawing.Size(44, 13);
            this.LabelWEdycji.TabIndex = 0;
            this.LabelWEdycji.TabStop = false;
            this.LabelWEdycji.Text = "WEdycji";
            // 
            // LabelKOPFKAmNKUP
            // 
            this.LabelKOPFKAmNKUP.AllowBreak = true;
            this.LabelKOPFKAmNKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelKOPFKAmNKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelKOPFKAmNKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelKOPFKAmNKUP.Location = new System.Drawing.Point(1011, 3);
            this.LabelKOPFKAmNKUP.Name = "LabelKOPFKAmNKUP";
            this.LabelKOPFKAmNKUP.Size = new System.Drawing.Size(85, 13);
            this.LabelKOPFKAmNKUP.TabIndex = 0;
            this.LabelKOPFKAmNKUP.TabStop = false;
            this.LabelKOPFKAmNKUP.Text = "KOPFKAmNKUP";
            // 
            // LabelKOPFKAmPod
            // 
            this.LabelKOPFKAmPod.AllowBreak = true;
            this.LabelKOPFKAmPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelKOPFKAmPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelKOPFKAmPod.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelKOPFKAmPod.Location = new System.Drawing.Point(908, 3);
            this.LabelKOPFKAmPod.Name = "LabelKOPFKAmPod";
            this.LabelKOPFKAmPod.Size = new System.Drawing.Size(74, 13);
            this.LabelKOPFKAmPod.TabIndex = 0;
            this.LabelKOPFKAmPod.TabStop = false;
            this.LabelKOPFKAmPod.Text = "KOPFKAmPod";
            // 
            // LabelFKAmNKUP
            // 
            this.LabelFKAmNKUP.AllowBreak = true;
            this.LabelFKAmNKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelFKAmNKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelFKAmNKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelFKAmNKUP.Location = new System.Drawing.Point(804, 3);
            this.LabelFKAmNKUP.Name = "LabelFKAmNKUP";
            this.LabelFKAmNKUP.Size = new System.Drawing.Size(62, 13);
            this.LabelFKAmNKUP.TabIndex = 0;
            this.LabelFKAmNKUP.TabStop = false;
            this.LabelFKAmNKUP.Text = "FKAmNKUP";
            // 
            // LabelFKAmPOd
            // 
            this.LabelFKAmPOd.AllowBreak = true;
            this.LabelFKAmPOd.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelFKAmPOd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelFKAmPOd.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelFKAmPOd.Location = new System.Drawing.Point(700, 3);
            this.LabelFKAmPOd.Name = "LabelFKAmPOd";
            this.LabelFKAmPOd.Size = new System.Drawing.Size(54, 13);
            this.LabelFKAmPOd.TabIndex = 0;
            this.LabelFKAmPOd.TabStop = false;
            this.LabelFKAmPOd.Text = "FKAmPOd";
            // 
            // LabelAmNKUP
            // 
            this.LabelAmNKUP.AllowBreak = true;
            this.LabelAmNKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmNKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAmNKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmNKUP.Location = new System.Drawing.Point(596, 3);
            this.LabelAmNKUP.Name = "LabelAmNKUP";
            this.LabelAmNKUP.Size = new System.Drawing.Size(50, 13);
            this.LabelAmNKUP.TabIndex = 0;
            this.LabelAmNKUP.TabStop = false;
            this.LabelAmNKUP.Text = "AmNKUP";
            // 
            // LabelAmPod
            // 
            this.LabelAmPod.AllowBreak = true;
            this.LabelAmPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAmPod.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmPod.Location = new System.Drawing.Point(492, 3);
            this.LabelAmPod.Name = "LabelAmPod";
            this.LabelAmPod.Size = new System.Drawing.Size(39, 13);
            this.LabelAmPod.TabIndex = 0;
            this.LabelAmPod.TabStop = false;
            this.LabelAmPod.Text = "AmPod";
            // 
            // LabelAmBil
            // 
            this.LabelAmBil.AllowBreak = true;
            this.LabelAmBil.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAmBil.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmBil.Location = new System.Drawing.Point(389, 3);
            this.LabelAmBil.Name = "LabelAmBil";
            this.LabelAmBil.Size = new System.Drawing.Size(31, 13);
            this.LabelAmBil.TabIndex = 0;
            this.LabelAmBil.TabStop = false;
            this.LabelAmBil.Text = "AmBil";
            // 
            // LabelSyStan
            // 
            this.LabelSyStan.AllowBreak = true;
            this.LabelSyStan.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSyStan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSyStan.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSyStan.Location = new System.Drawing.Point(325, 3);
            this.LabelSyStan.Name = "LabelSyStan";
            this.LabelSyStan.Size = new System.Drawing.Size(39, 13);
            this.LabelSyStan.TabIndex = 0;
            this.LabelSyStan.TabStop = false;
            this.LabelSyStan.Text = "SyStan";
            // 
            // LabelSyZak
            // 
            this.LabelSyZak.AllowBreak = true;
            this.LabelSyZak.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSyZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSyZak.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSyZak.Location = new System.Drawing.Point(279, 3);
            this.LabelSyZak.Name = "LabelSyZak";
            this.LabelSyZak.Size = new System.Drawing.Size(36, 13);
            this.LabelSyZak.TabIndex = 0;
            this.LabelSyZak.TabStop = false;
            this.LabelSyZak.Text = "SyZak";
            // 
            // LabelNrKol
            // 
            this.LabelNrKol.AllowBreak = true;
            this.LabelNrKol.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNrKol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelNrKol.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNrKol.Location = new System.Drawing.Point(238, 3);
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
            this.LabelNrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelNrInw.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNrInw.Location = new System.Drawing.Point(142, 3);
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
            this.LabelKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelKRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelKRST.Location = new System.Drawing.Point(99, 3);
            this.LabelKRST.Name = "LabelKRST";
            this.LabelKRST.Size = new System.Drawing.Size(34, 13);
            this.LabelKRST.TabIndex = 0;
            this.LabelKRST.TabStop = false;
            this.LabelKRST.Text = "KRST";
            // 
            // LabelMiesiac
            // 
            this.LabelMiesiac.AllowBreak = true;
            this.LabelMiesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelMiesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMiesiac.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelMiesiac.Location = new System.Drawing.Point(48, 3);
            this.LabelMiesiac.Name = "LabelMiesiac";
            this.LabelMiesiac.Size = new System.Drawing.Size(41, 13);
            this.LabelMiesiac.TabIndex = 0;
            this.LabelMiesiac.TabStop = false;
            this.LabelMiesiac.Text = "Miesiac";
            // 
            // LabelRok
            // 
            this.LabelRok.AllowBreak = true;
            this.LabelRok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.DataPanel.Size = new System.Drawing.Size(2224, 272);
            // 
            // DataScroll
            // 
            this.DataScroll.Name = "DataScroll";
            this.DataScroll.Minimum = 0;
            this.DataScroll.Maximum = 1;
            this.DataScroll.Size = new System.Drawing.Size(20, 50);
            this.DataScroll.LargeChange = 1;
            this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
            // 
            // Browse_RozKosz_KOPTable
            // 
            this.Controls.Add(this.LabelRok);
            this.Controls.Add(this.LabelMiesiac);
            this.Controls.Add(this.LabelKRST);
            this.Controls.Add(this.LabelNrInw);
            this.Controls.Add(this.LabelNrKol);
            this.Controls.Add(this.LabelSyZak);
            this.Controls.Add(this.LabelSyStan);
            this.Controls.Add(this.LabelAmBil);
            this.Controls.Add(this.LabelAmPod);
            this.Controls.Add(this.LabelAmNKUP);
            this.Controls.Add(this.LabelFKAmPOd);
            this.Controls.Add(this.LabelFKAmNKUP);
            this.Controls.Add(this.LabelKOPFKAmPod);
            this.Controls.Add(this.LabelKOPFKAmNKUP);
            this.Controls.Add(this.LabelWEdycji);
            this.Controls.Add(this.LabelMPK1SKUP);
            this.Controls.Add(this.LabelMPK2SKUP);
            this.Controls.Add(this.LabelMPK3SKUP);
            this.Controls.Add(this.LabelGrZdSKUP);
            this.Controls.Add(this.LabelSyZdarzSKUP);
            this.Controls.Add(this.LabelMPK1NSKUP);
            this.Controls.Add(this.LabelMPK2NSKUP);
            this.Controls.Add(this.LabelMPK3NSKUP);
            this.Controls.Add(this.LabelGrZdNSKUP);
            this.Controls.Add(this.LabelSyZdarzNSKUP);
            this.Controls.Add(this.LabelLiczFK);
            this.Controls.Add(this.LabelNrDowFK);
            this.Controls.Add(this.DataPanel);
            this.DataPanel.Controls.Add(this.DataScroll);
            this.Location = new System.Drawing.Point(5, 13);
            this.Size = new System.Drawing.Size(2228, 294);
            this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Browse_RozKosz_KOPTable_Wheel);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
	}
}
