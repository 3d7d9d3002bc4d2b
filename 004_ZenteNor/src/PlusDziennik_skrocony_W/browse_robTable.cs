/*
 * Shows records from a data engine owned by the parent task as a scrolling grid of 25 row controls
 * at run time, under a fixed header, with a vertical scroll bar whose Value is the selected
 * position in a DataFilter. InitializeTable binds the data source, filter, record buffer, field
 * registrations and search getters, then hands callbacks to a TableHandler. Wheel, key and
 * scroll-bar moves change DataScroll.Value. SetupRowsPosition then shifts the visible window,
 * marks the selected row, asks the parent to load that record and redraws rows. DataInitialize
 * fills the record buffer from one data row and caches its number; ResetData forces a full rebind.
 */
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZenteNor.PlusDziennik_skrocony_W
{
    /// <summary>
    /// The row controls live inside DataPanel and each holds a back reference to this table plus
    /// its own visual index, so a row control's index plus dataScrollPosition gives the filtered
    /// position it shows.
    /// </summary>
    public class browse_robTable : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Rebuilt over parentTask on every RegisterFields call, so it is null until
        /// InitializeTable has run with a parent set.
        /// </summary>
        public FieldStack reflect;
        /// <summary>
        /// Created once per reset in InitializeData from the data engine's row count; null until
        /// then and again after ResetData. SetupRowsPosition treats an Index result of -1 as "no
        /// record here" and blanks that row.
        /// </summary>
        DataFilter dataFilter;
        [ParentProgram(false, false)]
        public browse_rob parentTask;

        private Panel DataPanel;
        private VScrollBar DataScroll;
        /// <summary>
        /// Holds 25 controls at run time and none in the designer; every loop in this class uses
        /// Rows.Length rather than a fixed count.
        /// </summary>
        private browse_robTableRow[] Rows;
        /// <summary>
        /// Set only when some row's position matches DataScroll.Value in SetupRowsPosition; if none
        /// matches, it keeps the row from the previous call.
        /// </summary>
        public browse_robTableRow SelectedRow;
        public TableHandler tableHandler;
        /// <summary>
        /// Filtered position shown by Rows[0], starting at 0. It is passed into the TableHandler
        /// constructor and read back after InitializeView, so the handler may move the window.
        /// </summary>
        private int dataScrollPosition = new int();
        /// <summary>
        /// Copied from parentTask while dbInit is true; DataInitialize returns false while it is
        /// null.
        /// </summary>
        public KMPRuntime.Database.DataEngine DataSourcetableROB_DokOper_Dzienik;
        /// <summary>
        /// Empty here but virtual; DataInitialize, InitializeTable and TerminateTable call it, so
        /// an override can detach handlers before the buffer is reloaded or the table is closed.
        /// </summary>
        public virtual void UnregisterUpdateHandlers()
        {
        }
        /// <summary>
        /// Record buffer that DataInitialize fills. InitializeData swaps in a fresh instance on
        /// each rebind, and the search getters read this field at call time, so they always see the
        /// current instance.
        /// </summary>
        public TableROB_DokOper_Dzienik_1 tableROB_DokOper_Dzienik = new TableROB_DokOper_Dzienik_1();
        /// <summary>
        /// True means the next InitializeData rebinds the data source and record buffer; ResetData
        /// sets it back to true.
        /// </summary>
        public bool dbInit = true;
        /// <summary>
        /// Number of the data row currently in the record buffer, or the TABLE_ROW_NOT_LOADED
        /// sentinel when nothing valid is cached.
        /// </summary>
        int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
        public browse_robTable()
        {
            //This call is required by the Windows Forms Designer.
            InitializeComponent();
            {
                // In design mode the control gets an empty row array and returns before any row
                // controls are created, so the designer only renders the header and panel.
                if (System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime)
                {
                    this.Rows = new browse_robTableRow[0];
                    return;
                }
            }
            // Layout is suspended while 25 row controls are added so the panel lays out once at
            // ResumeLayout.
            this.SuspendLayout();
            this.Rows = new browse_robTableRow[25];
            for (int pom = 0; pom < this.Rows.Length; pom++)
            {
                this.Rows[pom] = new browse_robTableRow();
                this.Rows[pom].Table = this;
                this.Rows[pom].RowNumber = pom;
                // Rows are stacked 20 pixels apart: row 3 sits at y = 60 and row 24 at y = 480
                // inside the 493-pixel-high DataPanel.
                this.Rows[pom].Location = new System.Drawing.Point(0, pom * 20);
                // Only Rows[0] starts visible; this loop makes no other row visible.
                this.Rows[pom].Visible = pom == 0;
                this.DataPanel.Controls.Add(this.Rows[pom]);
            }
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        /// <summary>
        /// Registers every field of the record buffer, in column order, into a new FieldStack over
        /// the parent task. Without a parent it does nothing and reflect stays as it was.
        /// </summary>
        private void RegisterFields()
        {
            if (this.parentTask == null)
            {
                return;
            }
            this.reflect = new FieldStack(this.parentTask, false);
            this.tableROB_DokOper_Dzienik.RegisterRok(this.reflect);
            this.tableROB_DokOper_Dzienik.RegisterMies(this.reflect);
            this.tableROB_DokOper_Dzienik.RegisterSyDok(this.reflect);
            this.tableROB_DokOper_Dzienik.RegisterGrDok(this.reflect);
            this.tableROB_DokOper_Dzienik.RegisterSyOper(this.reflect);
            this.tableROB_DokOper_Dzienik.RegisterNRDokumentu(this.reflect);
            this.tableROB_DokOper_Dzienik.RegisterGrpNum(this.reflect);
            this.tableROB_DokOper_Dzienik.RegisterRokS(this.reflect);
            this.tableROB_DokOper_Dzienik.RegisterDzSyst(this.reflect);
            this.tableROB_DokOper_Dzienik.RegisterDzWyst(this.reflect);
            this.tableROB_DokOper_Dzienik.RegisterDzReal(this.reflect);
            this.tableROB_DokOper_Dzienik.RegisterDzEksl(this.reflect);
            this.tableROB_DokOper_Dzienik.RegisterDzZakup(this.reflect);
            this.tableROB_DokOper_Dzienik.RegisterKRST(this.reflect);
            this.tableROB_DokOper_Dzienik.RegisterDSP(this.reflect);
            this.tableROB_DokOper_Dzienik.RegisterNrInw(this.reflect);
            this.tableROB_DokOper_Dzienik.RegisterNazwa(this.reflect);
            this.tableROB_DokOper_Dzienik.RegisterSyZak(this.reflect);
            this.tableROB_DokOper_Dzienik.RegisterSyStan(this.reflect);
            this.tableROB_DokOper_Dzienik.RegisterSyMod(this.reflect);
            this.tableROB_DokOper_Dzienik.RegisterLiczUmAm(this.reflect);
            this.tableROB_DokOper_Dzienik.RegisterRachBilPod(this.reflect);
            this.tableROB_DokOper_Dzienik.RegisterMetodaBil(this.reflect);
            this.tableROB_DokOper_Dzienik.RegisterMetodaPod(this.reflect);
            this.tableROB_DokOper_Dzienik.RegisterStopaUstBil(this.reflect);
            this.tableROB_DokOper_Dzienik.RegisterStopaUstPod(this.reflect);
            this.tableROB_DokOper_Dzienik.RegisterStopaBil(this.reflect);
            this.tableROB_DokOper_Dzienik.RegisterStopaPod(this.reflect);
            this.tableROB_DokOper_Dzienik.RegisterWspPodwBil(this.reflect);
            this.tableROB_DokOper_Dzienik.RegisterWspPodwPod(this.reflect);
            this.tableROB_DokOper_Dzienik.RegisterWspSkupNkup(this.reflect);
            this.tableROB_DokOper_Dzienik.RegisterOdpisBmcBil(this.reflect);
            this.tableROB_DokOper_Dzienik.RegisterOdpisBpcPod(this.reflect);
            this.tableROB_DokOper_Dzienik.RegisterBlokadaBil(this.reflect);
            this.tableROB_DokOper_Dzienik.RegisterBlokadaPod(this.reflect);
        }
        /// <summary>
        /// Fills the record buffer for data row RowNumber and returns false when there is no data
        /// source or no such row. A request for the row already cached returns true at once without
        /// touching the buffer.
        /// </summary>
        public virtual bool DataInitialize(int RowNumber)
        {
            if (RowNumber == TableDataRow)
            {
                return true; // Nie trzeba zaladowywac na nowo danych
            }
            // The cache is cleared before any work, so a failed read leaves TABLE_ROW_NOT_LOADED
            // and the next call for the same row tries again instead of returning a stale hit.
            TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
            UnregisterUpdateHandlers();
            // Row 0 in create mode gets a blank record rather than a read from the data engine;
            // every other case reads from the data source.
            if (!(this.parentTask.executionControl.IsCreateMode && RowNumber == 0))
            {
                // Identity is reset before the checks, so even a false return leaves no identity
                // from the previous record in the buffer.
                this.tableROB_DokOper_Dzienik.ResetIdentity();
                if (DataSourcetableROB_DokOper_Dzienik == null)
                {
                    return false;
                }
                if (!this.DataSourcetableROB_DokOper_Dzienik.HasRow(RowNumber))
                {
                    return false;
                }
                // The view for this row is read once and each field copies its value out of it, in
                // the same order used by RegisterFields.
                System.Data.DataRowView pom = this.DataSourcetableROB_DokOper_Dzienik.ReadRow(RowNumber);
                this.tableROB_DokOper_Dzienik.ReadIdentity(pom);
                this.tableROB_DokOper_Dzienik.ReadRok(pom);
                this.tableROB_DokOper_Dzienik.ReadMies(pom);
                this.tableROB_DokOper_Dzienik.ReadSyDok(pom);
                this.tableROB_DokOper_Dzienik.ReadGrDok(pom);
                this.tableROB_DokOper_Dzienik.ReadSyOper(pom);
                this.tableROB_DokOper_Dzienik.ReadNRDokumentu(pom);
                this.tableROB_DokOper_Dzienik.ReadGrpNum(pom);
                this.tableROB_DokOper_Dzienik.ReadRokS(pom);
                this.tableROB_DokOper_Dzienik.ReadDzSyst(pom);
                this.tableROB_DokOper_Dzienik.ReadDzWyst(pom);
                this.tableROB_DokOper_Dzienik.ReadDzReal(pom);
                this.tableROB_DokOper_Dzienik.ReadDzEksl(pom);
                this.tableROB_DokOper_Dzienik.ReadDzZakup(pom);
                this.tableROB_DokOper_Dzienik.ReadKRST(pom);
                this.tableROB_DokOper_Dzienik.ReadDSP(pom);
                this.tableROB_DokOper_Dzienik.ReadNrInw(pom);
                this.tableROB_DokOper_Dzienik.ReadNazwa(pom);
                this.tableROB_DokOper_Dzienik.ReadSyZak(pom);
                this.tableROB_DokOper_Dzienik.ReadSyStan(pom);
                this.tableROB_DokOper_Dzienik.ReadSyMod(pom);
                this.tableROB_DokOper_Dzienik.ReadLiczUmAm(pom);
                this.tableROB_DokOper_Dzienik.ReadRachBilPod(pom);
                this.tableROB_DokOper_Dzienik.ReadMetodaBil(pom);
                this.tableROB_DokOper_Dzienik.ReadMetodaPod(pom);
                this.tableROB_DokOper_Dzienik.ReadStopaUstBil(pom);
                this.tableROB_DokOper_Dzienik.ReadStopaUstPod(pom);
                this.tableROB_DokOper_Dzienik.ReadStopaBil(pom);
                this.tableROB_DokOper_Dzienik.ReadStopaPod(pom);
                this.tableROB_DokOper_Dzienik.ReadWspPodwBil(pom);
                this.tableROB_DokOper_Dzienik.ReadWspPodwPod(pom);
                this.tableROB_DokOper_Dzienik.ReadWspSkupNkup(pom);
                this.tableROB_DokOper_Dzienik.ReadOdpisBmcBil(pom);
                this.tableROB_DokOper_Dzienik.ReadOdpisBpcPod(pom);
                this.tableROB_DokOper_Dzienik.ReadBlokadaBil(pom);
                this.tableROB_DokOper_Dzienik.ReadBlokadaPod(pom);
            }
            else
            {
                // Blank record for create mode: numeric fields become 0, text fields become "",
                // dates become Dates.InitialDate and yes/no fields become false.
                this.tableROB_DokOper_Dzienik.ResetIdentity();
                this.tableROB_DokOper_Dzienik.Rok.Rok = 0;
                this.tableROB_DokOper_Dzienik.Mies.Miesiac = 0;
                this.tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z = "";
                this.tableROB_DokOper_Dzienik.GrDok = "";
                this.tableROB_DokOper_Dzienik.SyOper.SySlownik = "";
                this.tableROB_DokOper_Dzienik.NRDokumentu.NR_dokumentu = 0;
                this.tableROB_DokOper_Dzienik.GrpNum = "";
                this.tableROB_DokOper_Dzienik.RokS.Rok = 0;
                this.tableROB_DokOper_Dzienik.DzSyst = Dates.InitialDate;
                this.tableROB_DokOper_Dzienik.DzWyst = Dates.InitialDate;
                this.tableROB_DokOper_Dzienik.DzReal = Dates.InitialDate;
                this.tableROB_DokOper_Dzienik.DzEksl = Dates.InitialDate;
                this.tableROB_DokOper_Dzienik.DzZakup = Dates.InitialDate;
                this.tableROB_DokOper_Dzienik.KRST.KRST = 0;
                this.tableROB_DokOper_Dzienik.DSP.DSP = "";
                this.tableROB_DokOper_Dzienik.NrInw.S_Indeks = "";
                this.tableROB_DokOper_Dzienik.Nazwa.NZ_asortymentu = "";
                this.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z = 0;
                this.tableROB_DokOper_Dzienik.SyStan.Konto_anal_ = 0;
                this.tableROB_DokOper_Dzienik.SyMod.Konto_anal_ = 0;
                this.tableROB_DokOper_Dzienik.LiczUmAm.S_Wsk_nalicz_amort_ = "";
                this.tableROB_DokOper_Dzienik.RachBilPod.S_Amort_podat_bilan_ = "";
                this.tableROB_DokOper_Dzienik.MetodaBil.S_Metoda_amortyzacji = "";
                this.tableROB_DokOper_Dzienik.MetodaPod.S_Metoda_amortyzacji = "";
                this.tableROB_DokOper_Dzienik.StopaUstBil.Tak_Nie_P = false;
                this.tableROB_DokOper_Dzienik.StopaUstPod.Tak_Nie_P = false;
                this.tableROB_DokOper_Dzienik.StopaBil.S_Procent = 0;
                this.tableROB_DokOper_Dzienik.StopaPod.S_Procent = 0;
                this.tableROB_DokOper_Dzienik.WspPodwBil.S_Procent = 0;
                this.tableROB_DokOper_Dzienik.WspPodwPod.S_Procent = 0;
                this.tableROB_DokOper_Dzienik.WspSkupNkup.S_Procent = 0;
                this.tableROB_DokOper_Dzienik.OdpisBmcBil.Tak_Nie_P = false;
                this.tableROB_DokOper_Dzienik.OdpisBpcPod.Tak_Nie_P = false;
                this.tableROB_DokOper_Dzienik.BlokadaBil.Tak_Nie_P = false;
                this.tableROB_DokOper_Dzienik.BlokadaPod.Tak_Nie_P = false;
            }
            // The row number is cached only on success, which is what lets the shortcut at the top
            // of the method skip repeated loads.
            TableDataRow = RowNumber;
            return true;
        }
        /// <summary>
        /// Binds this table to the parent's data source and record buffer when dbInit is set, then
        /// builds the filter if none exists. Both parts stay as they are until ResetData clears
        /// them, so repeated calls from scrolling do no extra work.
        /// </summary>
        private void InitializeData()
        {
            if (this.parentTask == null)
            {
                return;
            }
            {
                if (this.dbInit)
                {
                    // The cached row number is cleared because the record buffer is replaced on
                    // the next line and no longer holds that row.
                    this.TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
                    this.tableROB_DokOper_Dzienik = new TableROB_DokOper_Dzienik_1();
                    DataSourcetableROB_DokOper_Dzienik = null;
                    DataSourcetableROB_DokOper_Dzienik = this.parentTask.DataSourcetableROB_DokOper_Dzienik;
                    this.dbInit = false;
                }
            }
            // The filter is sized from the data engine's RowCount at this moment and kept until
            // ResetData sets it to null.
            if (this.dataFilter == null)
            {
                dataFilter = new DataFilter(this.DataSourcetableROB_DokOper_Dzienik.RowCount());
            }
        }
        /// <summary>
        /// Returns false when positioning the rows fails or when the filter holds no positions; it
        /// expects InitializeTable to have created dataFilter first.
        /// </summary>
        public virtual System.Boolean FetchData()
        {
            if (!SetupRowsPosition())
            {
                return false;
            }
            if (dataFilter.IndexSize() <= 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Range and Locate always report success; they are passed to TableHandler only to fill its
        /// callback slots.
        /// </summary>
        private bool Range() { return true; }
        private System.Boolean Locate()
        {
            return true;
        }

        /// <summary>
        /// TableWheelLock is set for the duration of the move, so a wheel event that arrives while
        /// one is being handled, or while keys are disabled, is ignored.
        /// </summary>
        private void browse_robTable_Wheel(object sender, MouseEventArgs e)
        {
            if ((this.parentTask.executionControl == null) ||
                this.parentTask.executionControl.TableWheelLock ||
                this.parentTask.executionControl.DisableKeys)
            {
                return;
            }
            this.parentTask.executionControl.TableWheelLock = true;
            // Only the sign of Delta matters: Delta -120 (wheel toward the user) moves one row
            // down and +120 moves one row up, whatever the magnitude.
            ChangeRow(e.Delta < 0 ? 1 : -1);
            this.parentTask.executionControl.TableWheelLock = false;
        }

        /// <summary>
        /// The order matters: InitializeData must create the record buffer and data source before
        /// RegisterFields and RegisterSearchableControls bind to them, and the handler needs the
        /// filter built there.
        /// </summary>
        public virtual System.Boolean InitializeTable(System.Boolean findRow)
        {
            InitializeData();
            RegisterFields();
            this.UnregisterUpdateHandlers();
            this.RegisterSearchableControls();
            Boolean status = true;
            {
                // With no filter, which happens when parentTask is null, no TableHandler is
                // created and the method reports success.
                if (dataFilter != null)
                {
                    // The handler gets this table's scroll bar, filter, data source, row count and
                    // window start, plus callbacks to Range, Locate, SetupRowsPosition,
                    // DataInitialize and InitializeRow.
                    tableHandler = new TableHandler(parentTask.executionControl, DataScroll, dataFilter,
                        DataSourcetableROB_DokOper_Dzienik, new TableHandler.BoolDelegate(Range), new TableHandler.BoolDelegate(Locate), new TableHandler.BoolDelegate(SetupRowsPosition),
                        new TableHandler.BoolDelegateInt(DataInitialize), new TableHandler.DelegateIntInt(InitializeRow), this.Rows.Length, this.dataScrollPosition);
                    status = tableHandler.InitializeView(findRow);
                    // The window start is read back because InitializeView may have scrolled to
                    // another position.
                    this.dataScrollPosition = tableHandler.dataScrollPosition;
                }
            }
            return status;
        }
        public virtual void TerminateTable()
        {
            this.UnregisterUpdateHandlers();
        }
        /// <summary>
        /// Callback for TableHandler: row is the visual index 0 to 24, and data is the data row
        /// index passed straight to that row control.
        /// </summary>
        public virtual void InitializeRow(int row, int data)
        {
            this.Rows[row].InitializeData(data);
        }

        /// <summary>
        /// Runs on scroll-bar moves. InitializeData makes sure the buffer and filter exist, and if
        /// the selected record cannot be positioned the parent task is terminated.
        /// </summary>
        private void DataScroll_Scroll(System.Object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            InitializeData();
            if (!this.SetupRowsPosition())
            {
                if (this.parentTask != null)
                {
                    this.parentTask.Terminate();
                }
            }
        }

        /// <summary>
        /// Moves the selection to visual row row, which is filtered position row +
        /// dataScrollPosition. With a window start of 10 and row 3, Value becomes 13, but only if
        /// 13 is below IndexSize and differs from the current Value.
        /// </summary>
        public virtual void TaskRecordInitialize(int row)
        {
            {
                if (row + this.dataScrollPosition < this.dataFilter.IndexSize() && row + this.dataScrollPosition != this.DataScroll.Value)
                {
                    this.DataScroll.Value = row + this.dataScrollPosition;
                    if (!this.SetupRowsPosition())
                    {
                        if (this.parentTask != null)
                        {
                            this.parentTask.Terminate();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Core of all navigation: makes the window of Rows.Length positions contain
        /// DataScroll.Value, highlights the matching row, loads the selected record through the
        /// parent and redraws rows. It returns the parent's load result, or true when nothing
        /// needed loading.
        /// </summary>
        private System.Boolean SetupRowsPosition()
        {
            // Before InitializeData has built a filter there is nothing to position, so this
            // succeeds without touching any row.
            if (this.dataFilter == null)
            {
                return true;
            }
            Boolean positioned = true;
            // The old window start is kept to decide later whether only the selection moved or the
            // whole window scrolled.
            int currentPosition = this.dataScrollPosition;
            // Value above the window pulls the window up so that Value becomes its first row.
            if (this.DataScroll.Value < this.dataScrollPosition)
            {
                this.dataScrollPosition = this.DataScroll.Value;
            }
            // Value below the window pushes it down so that Value becomes its last row: with 25
            // rows, window start 0 and Value 30, the start becomes 30 - 25 + 1 = 6, covering 6 to
            // 30 with Value in Rows[24].
            if (this.DataScroll.Value >= this.dataScrollPosition + this.Rows.Length)
            {
                this.dataScrollPosition = this.DataScroll.Value - this.Rows.Length;
                { this.dataScrollPosition = this.dataScrollPosition + 1; };
            }
            // Exactly one row is selected when Value lies in the window, which the two adjustments
            // above ensure.
            for (int pom = 0; pom < this.Rows.Length; pom++)
            {
                if (pom + this.dataScrollPosition == this.DataScroll.Value)
                {
                    this.Rows[pom].SelectRow(true);
                    this.SelectedRow = this.Rows[pom];
                }
                else
                {
                    this.Rows[pom].SelectRow(false);
                }
            }
            // The record is only loaded while the parent's execution control is active; otherwise
            // positioned stays true.
            if (this.parentTask != null && this.parentTask.executionControl.IsActive)
            {
                // The parent is asked to load only when its current data row differs from the row
                // that the filter maps Value to, so moving onto the already loaded record does not
                // reload it.
                if ((this.DataScroll.Value >= 0) && (this.parentTask.executionControl.CurrentDataRow != this.dataFilter.Index(this.DataScroll.Value)))
                {
                    if (this.tableHandler != null)
                    {
                        // Any row search running in the handler is cancelled before the parent
                        // switches to another record.
                        this.tableHandler.CancelRowFind();
                    }
                    positioned = this.parentTask.RowLoadData(this.dataFilter.Index(this.DataScroll.Value));
                }
            }
            // When the window did not move, only the selected row is redrawn, and rows beyond the
            // end of the filter (Index -1) are blanked; the other rows keep their drawn data.
            if (currentPosition == this.dataScrollPosition)
            {
                this.Rows[this.DataScroll.Value - this.dataScrollPosition].InitializeData(this.dataFilter.Index(this.DataScroll.Value));
                for (int pom = 0; pom < this.Rows.Length; pom++)
                {
                    if (this.dataFilter.Index(pom + this.dataScrollPosition) == -1)
                    {
                        this.Rows[pom].InitializeData(-1);
                    }
                }
            }
            else
            {
                // When the window moved, every row is redrawn from its new filtered position, with
                // -1 for positions past the end.
                for (int pom = 0; pom < this.Rows.Length; pom++)
                {
                    this.Rows[pom].InitializeData(this.dataFilter.Index(pom + this.dataScrollPosition));
                }
            }
            return positioned;
        }
        /// <summary>
        /// Moves the selection by delta through the target that Common.TableRowChange computes from
        /// Value, delta and the scroll bar's Maximum. Nothing happens when the target equals the
        /// current Value, so moves at an edge reload nothing.
        /// </summary>
        private void ChangeRow(int delta)
        {
            {
                if (Common.TableRowChange(this.DataScroll.Value, delta, this.DataScroll.Maximum) !=
                    this.DataScroll.Value)
                {
                    this.DataScroll.Value = Common.TableRowChange(this.DataScroll.Value, delta,
                    this.DataScroll.Maximum);
                    // A failed positioning terminates the parent task, as in the scroll-bar and
                    // TaskRecordInitialize paths.
                    if (!this.SetupRowsPosition())
                    {
                        if (this.parentTask != null)
                        {
                            this.parentTask.Terminate();
                        }
                    }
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
        /// <summary>
        /// One screen is Rows.Length positions, 25 at run time.
        /// </summary>
        public virtual void NextScreen()
        {
            ChangeRow(this.Rows.Length);
        }
        public virtual void PreviousScreen()
        {
            ChangeRow(-this.Rows.Length);
        }
        /// <summary>
        /// Passes the distance from Value to Maximum: with Value 5 and Maximum 40 the delta is 35.
        /// </summary>
        public virtual void LastRow()
        {
            ChangeRow(this.DataScroll.Maximum - this.DataScroll.Value);
        }
        /// <summary>
        /// Passes minus the current Value, the distance back to position 0.
        /// </summary>
        public virtual void FirstRow()
        {
            ChangeRow(-this.DataScroll.Value);
        }
        /// <summary>
        /// Empty virtual hook that ResetData calls before it drops the filter.
        /// </summary>
        public virtual void LoadData()
        {
        }

        /// <summary>
        /// After this, the next InitializeData call rebinds the data source, replaces the record
        /// buffer and builds a new filter from the current row count.
        /// </summary>
        public virtual void ResetData()
        {
            {
                LoadData();
                this.dataFilter = null;
                this.dbInit = true;
            }
        }
        /// <summary>
        /// Rebuilds the table from the data source. CurrentDataRow is set to -1 so the check in
        /// SetupRowsPosition sees a difference for any real data row and reloads the selected
        /// record. Returns whether the new filter holds any positions.
        /// </summary>
        public virtual System.Boolean ViewRefresh()
        {
            ResetData();
            InitializeTable(false);
            this.parentTask.executionControl.CurrentDataRow = -1;
            SetupRowsPosition();
            return (this.dataFilter.IndexSize() > 0);
        }
        /// <summary>
        /// Replaces the parent's list of searchable values with one getter per column, in column
        /// order. Numbers, dates and yes/no fields are given through their _String forms. Without a
        /// parent it does nothing.
        /// </summary>
        private void RegisterSearchableControls()
        {
            if (this.parentTask == null)
            {
                return;
            }
            {
                this.parentTask.executionControl.ClearSearchableValues();

                this.parentTask.executionControl.AddSearchableValue(
                delegate()
                {
                    return tableROB_DokOper_Dzienik.Rok.Rok_String;
                });
                this.parentTask.executionControl.AddSearchableValue(
                delegate()
                {
                    return tableROB_DokOper_Dzienik.Mies.Miesiac_String;
                });
                this.parentTask.executionControl.AddSearchableValue(
                delegate()
                {
                    return tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z;
                });
                this.parentTask.executionControl.AddSearchableValue(
                delegate()
                {
                    return tableROB_DokOper_Dzienik.GrDok;
                });
                this.parentTask.executionControl.AddSearchableValue(
                delegate()
                {
                    return tableROB_DokOper_Dzienik.SyOper.SySlownik;
                });
                this.parentTask.executionControl.AddSearchableValue(
                delegate()
                {
                    return tableROB_DokOper_Dzienik.NRDokumentu.NR_dokumentu_String;
                });
                this.parentTask.executionControl.AddSearchableValue(
                delegate()
                {
                    return tableROB_DokOper_Dzienik.GrpNum;
                });
                this.parentTask.executionControl.AddSearchableValue(
                delegate()
                {
                    return tableROB_DokOper_Dzienik.RokS.Rok_String;
                });
                this.parentTask.executionControl.AddSearchableValue(
                delegate()
                {
                    return tableROB_DokOper_Dzienik.DzSyst_String;
                });
                this.parentTask.executionControl.AddSearchableValue(
                delegate()
                {
                    return tableROB_DokOper_Dzienik.DzWyst_String;
                });
                this.parentTask.executionControl.AddSearchableValue(
                delegate()
                {
                    return tableROB_DokOper_Dzienik.DzReal_String;
                });
                this.parentTask.executionControl.AddSearchableValue(
                delegate()
                {
                    return tableROB_DokOper_Dzienik.DzEksl_String;
                });
                this.parentTask.executionControl.AddSearchableValue(
                delegate()
                {
                    return tableROB_DokOper_Dzienik.DzZakup_String;
                });
                this.parentTask.executionControl.AddSearchableValue(
                delegate()
                {
                    return tableROB_DokOper_Dzienik.KRST.KRST_String;
                });
                this.parentTask.executionControl.AddSearchableValue(
                delegate()
                {
                    return tableROB_DokOper_Dzienik.DSP.DSP;
                });
                this.parentTask.executionControl.AddSearchableValue(
                delegate()
                {
                    return tableROB_DokOper_Dzienik.NrInw.S_Indeks;
                });
                this.parentTask.executionControl.AddSearchableValue(
                delegate()
                {
                    return tableROB_DokOper_Dzienik.Nazwa.NZ_asortymentu;
                });
                this.parentTask.executionControl.AddSearchableValue(
                delegate()
                {
                    return tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z_String;
                });
                this.parentTask.executionControl.AddSearchableValue(
                delegate()
                {
                    return tableROB_DokOper_Dzienik.SyStan.Konto_anal__String;
                });
                this.parentTask.executionControl.AddSearchableValue(
                delegate()
                {
                    return tableROB_DokOper_Dzienik.SyMod.Konto_anal__String;
                });
                this.parentTask.executionControl.AddSearchableValue(
                delegate()
                {
                    return tableROB_DokOper_Dzienik.LiczUmAm.S_Wsk_nalicz_amort_;
                });
                this.parentTask.executionControl.AddSearchableValue(
                delegate()
                {
                    return tableROB_DokOper_Dzienik.RachBilPod.S_Amort_podat_bilan_;
                });
                this.parentTask.executionControl.AddSearchableValue(
                delegate()
                {
                    return tableROB_DokOper_Dzienik.MetodaBil.S_Metoda_amortyzacji;
                });
                this.parentTask.executionControl.AddSearchableValue(
                delegate()
                {
                    return tableROB_DokOper_Dzienik.MetodaPod.S_Metoda_amortyzacji;
                });
                this.parentTask.executionControl.AddSearchableValue(
                delegate()
                {
                    return tableROB_DokOper_Dzienik.StopaUstBil.Tak_Nie_P_String;
                });
                this.parentTask.executionControl.AddSearchableValue(
                delegate()
                {
                    return tableROB_DokOper_Dzienik.StopaUstPod.Tak_Nie_P_String;
                });
                this.parentTask.executionControl.AddSearchableValue(
                delegate()
                {
                    return tableROB_DokOper_Dzienik.StopaBil.S_Procent_String;
                });
                this.parentTask.executionControl.AddSearchableValue(
                delegate()
                {
                    return tableROB_DokOper_Dzienik.StopaPod.S_Procent_String;
                });
                this.parentTask.executionControl.AddSearchableValue(
                delegate()
                {
                    return tableROB_DokOper_Dzienik.WspPodwBil.S_Procent_String;
                });
                this.parentTask.executionControl.AddSearchableValue(
                delegate()
                {
                    return tableROB_DokOper_Dzienik.WspPodwPod.S_Procent_String;
                });
                this.parentTask.executionControl.AddSearchableValue(
                delegate()
                {
                    return tableROB_DokOper_Dzienik.WspSkupNkup.S_Procent_String;
                });
                this.parentTask.executionControl.AddSearchableValue(
                delegate()
                {
                    return tableROB_DokOper_Dzienik.OdpisBmcBil.Tak_Nie_P_String;
                });
                this.parentTask.executionControl.AddSearchableValue(
                delegate()
                {
                    return tableROB_DokOper_Dzienik.OdpisBpcPod.Tak_Nie_P_String;
                });
                this.parentTask.executionControl.AddSearchableValue(
                delegate()
                {
                    return tableROB_DokOper_Dzienik.BlokadaBil.Tak_Nie_P_String;
                });
                this.parentTask.executionControl.AddSearchableValue(
                delegate()
                {
                    return tableROB_DokOper_Dzienik.BlokadaPod.Tak_Nie_P_String;
                });
            }
        }
        /// <summary>
        /// Builds the fixed header: 35 column captions, each at y = 3 to the right of a 2-pixel
        /// sunken separator at a column boundary, with DataPanel below at y = 18. The scroll bar
        /// starts with Maximum 1 and LargeChange 1, is docked right inside DataPanel, and is wired
        /// with the wheel handler at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.LabelBlokadaPod = new KMPRuntime.UI.WideLabel();
            this.LabelBlokadaBil = new KMPRuntime.UI.WideLabel();
            this.LabelOdpisBpcPod = new KMPRuntime.UI.WideLabel();
            this.LabelOdpisBmcBil = new KMPRuntime.UI.WideLabel();
            this.LabelWspSkupNkup = new KMPRuntime.UI.WideLabel();
            this.LabelWspPodwPod = new KMPRuntime.UI.WideLabel();
            this.LabelWspPodwBil = new KMPRuntime.UI.WideLabel();
            this.LabelStopaPod = new KMPRuntime.UI.WideLabel();
            this.LabelStopaBil = new KMPRuntime.UI.WideLabel();
            this.LabelStopaUstPod = new KMPRuntime.UI.WideLabel();
            this.LabelStopaUstBil = new KMPRuntime.UI.WideLabel();
            this.LabelMetodaPod = new KMPRuntime.UI.WideLabel();
            this.LabelMetodaBil = new KMPRuntime.UI.WideLabel();
            this.LabelRachBilPod = new KMPRuntime.UI.WideLabel();
            this.LabelLiczUmAm = new KMPRuntime.UI.WideLabel();
            this.LabelSyMod = new KMPRuntime.UI.WideLabel();
            this.LabelSyStan = new KMPRuntime.UI.WideLabel();
            this.LabelSyZak = new KMPRuntime.UI.WideLabel();
            this.LabelNazwa = new KMPRuntime.UI.WideLabel();
            this.LabelNrInw = new KMPRuntime.UI.WideLabel();
            this.LabelDSP = new KMPRuntime.UI.WideLabel();
            this.LabelKRST = new KMPRuntime.UI.WideLabel();
            this.LabelDzZakup = new KMPRuntime.UI.WideLabel();
            this.LabelDzEksl = new KMPRuntime.UI.WideLabel();
            this.LabelDzReal = new KMPRuntime.UI.WideLabel();
            this.LabelDzWyst = new KMPRuntime.UI.WideLabel();
            this.LabelDzSyst = new KMPRuntime.UI.WideLabel();
            this.LabelRokS = new KMPRuntime.UI.WideLabel();
            this.LabelGrpNum = new KMPRuntime.UI.WideLabel();
            this.LabelNRDokumentu = new KMPRuntime.UI.WideLabel();
            this.LabelSyOper = new KMPRuntime.UI.WideLabel();
            this.LabelGrDok = new KMPRuntime.UI.WideLabel();
            this.LabelSyDok = new KMPRuntime.UI.WideLabel();
            this.LabelMies = new KMPRuntime.UI.WideLabel();
            this.LabelRok = new KMPRuntime.UI.WideLabel();
            this.DataPanel = new System.Windows.Forms.Panel();
            this.DataScroll = new System.Windows.Forms.VScrollBar();
            this.SuspendLayout();
            this.borderLabel71 = new System.Windows.Forms.Label();
            this.borderLabel71.Name = "borderLabel71";
            this.borderLabel71.AutoSize = false;
            this.borderLabel71.Text = "";
            this.borderLabel71.Location = new System.Drawing.Point(0, 0); ;
            this.borderLabel71.Size = new System.Drawing.Size(2, 18);
            this.borderLabel71.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel71);
            this.borderLabel72 = new System.Windows.Forms.Label();
            this.borderLabel72.Name = "borderLabel72";
            this.borderLabel72.AutoSize = false;
            this.borderLabel72.Text = "";
            this.borderLabel72.Location = new System.Drawing.Point(42, 0); ;
            this.borderLabel72.Size = new System.Drawing.Size(2, 18);
            this.borderLabel72.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel72);
            this.borderLabel73 = new System.Windows.Forms.Label();
            this.borderLabel73.Name = "borderLabel73";
            this.borderLabel73.AutoSize = false;
            this.borderLabel73.Text = "";
            this.borderLabel73.Location = new System.Drawing.Point(80, 0); ;
            this.borderLabel73.Size = new System.Drawing.Size(2, 18);
            this.borderLabel73.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel73);
            this.borderLabel74 = new System.Windows.Forms.Label();
            this.borderLabel74.Name = "borderLabel74";
            this.borderLabel74.AutoSize = false;
            this.borderLabel74.Text = "";
            this.borderLabel74.Location = new System.Drawing.Point(128, 0); ;
            this.borderLabel74.Size = new System.Drawing.Size(2, 18);
            this.borderLabel74.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel74);
            this.borderLabel75 = new System.Windows.Forms.Label();
            this.borderLabel75.Name = "borderLabel75";
            this.borderLabel75.AutoSize = false;
            this.borderLabel75.Text = "";
            this.borderLabel75.Location = new System.Drawing.Point(174, 0); ;
            this.borderLabel75.Size = new System.Drawing.Size(2, 18);
            this.borderLabel75.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel75);
            this.borderLabel76 = new System.Windows.Forms.Label();
            this.borderLabel76.Name = "borderLabel76";
            this.borderLabel76.AutoSize = false;
            this.borderLabel76.Text = "";
            this.borderLabel76.Location = new System.Drawing.Point(236, 0); ;
            this.borderLabel76.Size = new System.Drawing.Size(2, 18);
            this.borderLabel76.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel76);
            this.borderLabel77 = new System.Windows.Forms.Label();
            this.borderLabel77.Name = "borderLabel77";
            this.borderLabel77.AutoSize = false;
            this.borderLabel77.Text = "";
            this.borderLabel77.Location = new System.Drawing.Point(322, 0); ;
            this.borderLabel77.Size = new System.Drawing.Size(2, 18);
            this.borderLabel77.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel77);
            this.borderLabel78 = new System.Windows.Forms.Label();
            this.borderLabel78.Name = "borderLabel78";
            this.borderLabel78.AutoSize = false;
            this.borderLabel78.Text = "";
            this.borderLabel78.Location = new System.Drawing.Point(376, 0); ;
            this.borderLabel78.Size = new System.Drawing.Size(2, 18);
            this.borderLabel78.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel78);
            this.borderLabel79 = new System.Windows.Forms.Label();
            this.borderLabel79.Name = "borderLabel79";
            this.borderLabel79.AutoSize = false;
            this.borderLabel79.Text = "";
            this.borderLabel79.Location = new System.Drawing.Point(419, 0); ;
            this.borderLabel79.Size = new System.Drawing.Size(2, 18);
            this.borderLabel79.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel79);
            this.borderLabel80 = new System.Windows.Forms.Label();
            this.borderLabel80.Name = "borderLabel80";
            this.borderLabel80.AutoSize = false;
            this.borderLabel80.Text = "";
            this.borderLabel80.Location = new System.Drawing.Point(506, 0); ;
            this.borderLabel80.Size = new System.Drawing.Size(2, 18);
            this.borderLabel80.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel80);
            this.borderLabel81 = new System.Windows.Forms.Label();
            this.borderLabel81.Name = "borderLabel81";
            this.borderLabel81.AutoSize = false;
            this.borderLabel81.Text = "";
            this.borderLabel81.Location = new System.Drawing.Point(594, 0); ;
            this.borderLabel81.Size = new System.Drawing.Size(2, 18);
            this.borderLabel81.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel81);
            this.borderLabel82 = new System.Windows.Forms.Label();
            this.borderLabel82.Name = "borderLabel82";
            this.borderLabel82.AutoSize = false;
            this.borderLabel82.Text = "";
            this.borderLabel82.Location = new System.Drawing.Point(681, 0); ;
            this.borderLabel82.Size = new System.Drawing.Size(2, 18);
            this.borderLabel82.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel82);
            this.borderLabel83 = new System.Windows.Forms.Label();
            this.borderLabel83.Name = "borderLabel83";
            this.borderLabel83.AutoSize = false;
            this.borderLabel83.Text = "";
            this.borderLabel83.Location = new System.Drawing.Point(769, 0); ;
            this.borderLabel83.Size = new System.Drawing.Size(2, 18);
            this.borderLabel83.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel83);
            this.borderLabel84 = new System.Windows.Forms.Label();
            this.borderLabel84.Name = "borderLabel84";
            this.borderLabel84.AutoSize = false;
            this.borderLabel84.Text = "";
            this.borderLabel84.Location = new System.Drawing.Point(856, 0); ;
            this.borderLabel84.Size = new System.Drawing.Size(2, 18);
            this.borderLabel84.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel84);
            this.borderLabel85 = new System.Windows.Forms.Label();
            this.borderLabel85.Name = "borderLabel85";
            this.borderLabel85.AutoSize = false;
            this.borderLabel85.Text = "";
            this.borderLabel85.Location = new System.Drawing.Point(900, 0); ;
            this.borderLabel85.Size = new System.Drawing.Size(2, 18);
            this.borderLabel85.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel85);
            this.borderLabel86 = new System.Windows.Forms.Label();
            this.borderLabel86.Name = "borderLabel86";
            this.borderLabel86.AutoSize = false;
            this.borderLabel86.Text = "";
            this.borderLabel86.Location = new System.Drawing.Point(948, 0); ;
            this.borderLabel86.Size = new System.Drawing.Size(2, 18);
            this.borderLabel86.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel86);
            this.borderLabel87 = new System.Windows.Forms.Label();
            this.borderLabel87.Name = "borderLabel87";
            this.borderLabel87.AutoSize = false;
            this.borderLabel87.Text = "";
            this.borderLabel87.Location = new System.Drawing.Point(1042, 0); ;
            this.borderLabel87.Size = new System.Drawing.Size(2, 18);
            this.borderLabel87.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel87);
            this.borderLabel88 = new System.Windows.Forms.Label();
            this.borderLabel88.Name = "borderLabel88";
            this.borderLabel88.AutoSize = false;
            this.borderLabel88.Text = "";
            this.borderLabel88.Location = new System.Drawing.Point(1378, 0); ;
            this.borderLabel88.Size = new System.Drawing.Size(2, 18);
            this.borderLabel88.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel88);
            this.borderLabel89 = new System.Windows.Forms.Label();
            this.borderLabel89.Name = "borderLabel89";
            this.borderLabel89.AutoSize = false;
            this.borderLabel89.Text = "";
            this.borderLabel89.Location = new System.Drawing.Point(1424, 0); ;
            this.borderLabel89.Size = new System.Drawing.Size(2, 18);
            this.borderLabel89.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel89);
            this.borderLabel90 = new System.Windows.Forms.Label();
            this.borderLabel90.Name = "borderLabel90";
            this.borderLabel90.AutoSize = false;
            this.borderLabel90.Text = "";
            this.borderLabel90.Location = new System.Drawing.Point(1488, 0); ;
            this.borderLabel90.Size = new System.Drawing.Size(2, 18);
            this.borderLabel90.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel90);
            this.borderLabel91 = new System.Windows.Forms.Label();
            this.borderLabel91.Name = "borderLabel91";
            this.borderLabel91.AutoSize = false;
            this.borderLabel91.Text = "";
            this.borderLabel91.Location = new System.Drawing.Point(1551, 0); ;
            this.borderLabel91.Size = new System.Drawing.Size(2, 18);
            this.borderLabel91.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel91);
            this.borderLabel92 = new System.Windows.Forms.Label();
            this.borderLabel92.Name = "borderLabel92";
            this.borderLabel92.AutoSize = false;
            this.borderLabel92.Text = "";
            this.borderLabel92.Location = new System.Drawing.Point(1616, 0); ;
            this.borderLabel92.Size = new System.Drawing.Size(2, 18);
            this.borderLabel92.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel92);
            this.borderLabel93 = new System.Windows.Forms.Label();
            this.borderLabel93.Name = "borderLabel93";
            this.borderLabel93.AutoSize = false;
            this.borderLabel93.Text = "";
            this.borderLabel93.Location = new System.Drawing.Point(1688, 0); ;
            this.borderLabel93.Size = new System.Drawing.Size(2, 18);
            this.borderLabel93.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel93);
            this.borderLabel94 = new System.Windows.Forms.Label();
            this.borderLabel94.Name = "borderLabel94";
            this.borderLabel94.AutoSize = false;
            this.borderLabel94.Text = "";
            this.borderLabel94.Location = new System.Drawing.Point(1750, 0); ;
            this.borderLabel94.Size = new System.Drawing.Size(2, 18);
            this.borderLabel94.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel94);
            this.borderLabel95 = new System.Windows.Forms.Label();
            this.borderLabel95.Name = "borderLabel95";
            this.borderLabel95.AutoSize = false;
            this.borderLabel95.Text = "";
            this.borderLabel95.Location = new System.Drawing.Point(1820, 0); ;
            this.borderLabel95.Size = new System.Drawing.Size(2, 18);
            this.borderLabel95.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel95);
            this.borderLabel96 = new System.Windows.Forms.Label();
            this.borderLabel96.Name = "borderLabel96";
            this.borderLabel96.AutoSize = false;
            this.borderLabel96.Text = "";
            this.borderLabel96.Location = new System.Drawing.Point(1890, 0); ;
            this.borderLabel96.Size = new System.Drawing.Size(2, 18);
            this.borderLabel96.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel96);
            this.borderLabel97 = new System.Windows.Forms.Label();
            this.borderLabel97.Name = "borderLabel97";
            this.borderLabel97.AutoSize = false;
            this.borderLabel97.Text = "";
            this.borderLabel97.Location = new System.Drawing.Point(1968, 0); ;
            this.borderLabel97.Size = new System.Drawing.Size(2, 18);
            this.borderLabel97.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel97);
            this.borderLabel98 = new System.Windows.Forms.Label();
            this.borderLabel98.Name = "borderLabel98";
            this.borderLabel98.AutoSize = false;
            this.borderLabel98.Text = "";
            this.borderLabel98.Location = new System.Drawing.Point(2021, 0); ;
            this.borderLabel98.Size = new System.Drawing.Size(2, 18);
            this.borderLabel98.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel98);
            this.borderLabel99 = new System.Windows.Forms.Label();
            this.borderLabel99.Name = "borderLabel99";
            this.borderLabel99.AutoSize = false;
            this.borderLabel99.Text = "";
            this.borderLabel99.Location = new System.Drawing.Point(2084, 0); ;
            this.borderLabel99.Size = new System.Drawing.Size(2, 18);
            this.borderLabel99.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel99);
            this.borderLabel100 = new System.Windows.Forms.Label();
            this.borderLabel100.Name = "borderLabel100";
            this.borderLabel100.AutoSize = false;
            this.borderLabel100.Text = "";
            this.borderLabel100.Location = new System.Drawing.Point(2159, 0); ;
            this.borderLabel100.Size = new System.Drawing.Size(2, 18);
            this.borderLabel100.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel100);
            this.borderLabel101 = new System.Windows.Forms.Label();
            this.borderLabel101.Name = "borderLabel101";
            this.borderLabel101.AutoSize = false;
            this.borderLabel101.Text = "";
            this.borderLabel101.Location = new System.Drawing.Point(2241, 0); ;
            this.borderLabel101.Size = new System.Drawing.Size(2, 18);
            this.borderLabel101.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel101);
            this.borderLabel102 = new System.Windows.Forms.Label();
            this.borderLabel102.Name = "borderLabel102";
            this.borderLabel102.AutoSize = false;
            this.borderLabel102.Text = "";
            this.borderLabel102.Location = new System.Drawing.Point(2329, 0); ;
            this.borderLabel102.Size = new System.Drawing.Size(2, 18);
            this.borderLabel102.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel102);
            this.borderLabel103 = new System.Windows.Forms.Label();
            this.borderLabel103.Name = "borderLabel103";
            this.borderLabel103.AutoSize = false;
            this.borderLabel103.Text = "";
            this.borderLabel103.Location = new System.Drawing.Point(2402, 0); ;
            this.borderLabel103.Size = new System.Drawing.Size(2, 18);
            this.borderLabel103.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel103);
            this.borderLabel104 = new System.Windows.Forms.Label();
            this.borderLabel104.Name = "borderLabel104";
            this.borderLabel104.AutoSize = false;
            this.borderLabel104.Text = "";
            this.borderLabel104.Location = new System.Drawing.Point(2482, 0); ;
            this.borderLabel104.Size = new System.Drawing.Size(2, 18);
            this.borderLabel104.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel104);
            this.borderLabel105 = new System.Windows.Forms.Label();
            this.borderLabel105.Name = "borderLabel105";
            this.borderLabel105.AutoSize = false;
            this.borderLabel105.Text = "";
            this.borderLabel105.Location = new System.Drawing.Point(2548, 0); ;
            this.borderLabel105.Size = new System.Drawing.Size(2, 18);
            this.borderLabel105.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel105);
            // 
            // LabelBlokadaPod
            // 
            this.LabelBlokadaPod.AllowBreak = true;
            this.LabelBlokadaPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelBlokadaPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelBlokadaPod.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelBlokadaPod.Location = new System.Drawing.Point(2552, 3);
            this.LabelBlokadaPod.Name = "LabelBlokadaPod";
            this.LabelBlokadaPod.Size = new System.Drawing.Size(62, 13);
            this.LabelBlokadaPod.TabIndex = 0;
            this.LabelBlokadaPod.TabStop = false;
            this.LabelBlokadaPod.Text = "BlokadaPod";
            // 
            // LabelBlokadaBil
            // 
            this.LabelBlokadaBil.AllowBreak = true;
            this.LabelBlokadaBil.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelBlokadaBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelBlokadaBil.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelBlokadaBil.Location = new System.Drawing.Point(2488, 3);
            this.LabelBlokadaBil.Name = "LabelBlokadaBil";
            this.LabelBlokadaBil.Size = new System.Drawing.Size(55, 13);
            this.LabelBlokadaBil.TabIndex = 0;
            this.LabelBlokadaBil.TabStop = false;
            this.LabelBlokadaBil.Text = "BlokadaBil";
            // 
            // LabelOdpisBpcPod
            // 
            this.LabelOdpisBpcPod.AllowBreak = true;
            this.LabelOdpisBpcPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelOdpisBpcPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelOdpisBpcPod.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelOdpisBpcPod.Location = new System.Drawing.Point(2408, 3);
            this.LabelOdpisBpcPod.Name = "LabelOdpisBpcPod";
            this.LabelOdpisBpcPod.Size = new System.Drawing.Size(70, 13);
            this.LabelOdpisBpcPod.TabIndex = 0;
            this.LabelOdpisBpcPod.TabStop = false;
            this.LabelOdpisBpcPod.Text = "OdpisBpcPod";
            // 
            // LabelOdpisBmcBil
            // 
            this.LabelOdpisBmcBil.AllowBreak = true;
            this.LabelOdpisBmcBil.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelOdpisBmcBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelOdpisBmcBil.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelOdpisBmcBil.Location = new System.Drawing.Point(2334, 3);
            this.LabelOdpisBmcBil.Name = "LabelOdpisBmcBil";
            this.LabelOdpisBmcBil.Size = new System.Drawing.Size(64, 13);
            this.LabelOdpisBmcBil.TabIndex = 0;
            this.LabelOdpisBmcBil.TabStop = false;
            this.LabelOdpisBmcBil.Text = "OdpisBmcBil";
            // 
            // LabelWspSkupNkup
            // 
            this.LabelWspSkupNkup.AllowBreak = true;
            this.LabelWspSkupNkup.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelWspSkupNkup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelWspSkupNkup.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelWspSkupNkup.Location = new System.Drawing.Point(2246, 3);
            this.LabelWspSkupNkup.Name = "LabelWspSkupNkup";
            this.LabelWspSkupNkup.Size = new System.Drawing.Size(78, 13);
            this.LabelWspSkupNkup.TabIndex = 0;
            this.LabelWspSkupNkup.TabStop = false;
            this.LabelWspSkupNkup.Text = "WspSkupNkup";
            // 
            // LabelWspPodwPod
            // 
            this.LabelWspPodwPod.AllowBreak = true;
            this.LabelWspPodwPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelWspPodwPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelWspPodwPod.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelWspPodwPod.Location = new System.Drawing.Point(2164, 3);
            this.LabelWspPodwPod.Name = "LabelWspPodwPod";
            this.LabelWspPodwPod.Size = new System.Drawing.Size(72, 13);
            this.LabelWspPodwPod.TabIndex = 0;
            this.LabelWspPodwPod.TabStop = false;
            this.LabelWspPodwPod.Text = "WspPodwPod";
            // 
            // LabelWspPodwBil
            // 
            this.LabelWspPodwBil.AllowBreak = true;
            this.LabelWspPodwBil.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelWspPodwBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelWspPodwBil.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelWspPodwBil.Location = new System.Drawing.Point(2089, 3);
            this.LabelWspPodwBil.Name = "LabelWspPodwBil";
            this.LabelWspPodwBil.Size = new System.Drawing.Size(65, 13);
            this.LabelWspPodwBil.TabIndex = 0;
            this.LabelWspPodwBil.TabStop = false;
            this.LabelWspPodwBil.Text = "WspPodwBil";
            // 
            // LabelStopaPod
            // 
            this.LabelStopaPod.AllowBreak = true;
            this.LabelStopaPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelStopaPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelStopaPod.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelStopaPod.Location = new System.Drawing.Point(2026, 3);
            this.LabelStopaPod.Name = "LabelStopaPod";
            this.LabelStopaPod.Size = new System.Drawing.Size(52, 13);
            this.LabelStopaPod.TabIndex = 0;
            this.LabelStopaPod.TabStop = false;
            this.LabelStopaPod.Text = "StopaPod";
            // 
            // LabelStopaBil
            // 
            this.LabelStopaBil.AllowBreak = true;
            this.LabelStopaBil.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelStopaBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelStopaBil.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelStopaBil.Location = new System.Drawing.Point(1972, 3);
            this.LabelStopaBil.Name = "LabelStopaBil";
            this.LabelStopaBil.Size = new System.Drawing.Size(44, 13);
            this.LabelStopaBil.TabIndex = 0;
            this.LabelStopaBil.TabStop = false;
            this.LabelStopaBil.Text = "StopaBil";
            // 
            // LabelStopaUstPod
            // 
            this.LabelStopaUstPod.AllowBreak = true;
            this.LabelStopaUstPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelStopaUstPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelStopaUstPod.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelStopaUstPod.Location = new System.Drawing.Point(1895, 3);
            this.LabelStopaUstPod.Name = "LabelStopaUstPod";
            this.LabelStopaUstPod.Size = new System.Drawing.Size(68, 13);
            this.LabelStopaUstPod.TabIndex = 0;
            this.LabelStopaUstPod.TabStop = false;
            this.LabelStopaUstPod.Text = "StopaUstPod";
            // 
            // LabelStopaUstBil
            // 
            this.LabelStopaUstBil.AllowBreak = true;
            this.LabelStopaUstBil.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelStopaUstBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelStopaUstBil.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelStopaUstBil.Location = new System.Drawing.Point(1825, 3);
            this.LabelStopaUstBil.Name = "LabelStopaUstBil";
            this.LabelStopaUstBil.Size = new System.Drawing.Size(60, 13);
            this.LabelStopaUstBil.TabIndex = 0;
            this.LabelStopaUstBil.TabStop = false;
            this.LabelStopaUstBil.Text = "StopaUstBil";
            // 
            // LabelMetodaPod
            // 
            this.LabelMetodaPod.AllowBreak = true;
            this.LabelMetodaPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelMetodaPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMetodaPod.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelMetodaPod.Location = new System.Drawing.Point(1755, 3);
            this.LabelMetodaPod.Name = "LabelMetodaPod";
            this.LabelMetodaPod.Size = new System.Drawing.Size(60, 13);
            this.LabelMetodaPod.TabIndex = 0;
            this.LabelMetodaPod.TabStop = false;
            this.LabelMetodaPod.Text = "MetodaPod";
            // 
            // LabelMetodaBil
            // 
            this.LabelMetodaBil.AllowBreak = true;
            this.LabelMetodaBil.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelMetodaBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMetodaBil.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelMetodaBil.Location = new System.Drawing.Point(1692, 3);
            this.LabelMetodaBil.Name = "LabelMetodaBil";
            this.LabelMetodaBil.Size = new System.Drawing.Size(52, 13);
            this.LabelMetodaBil.TabIndex = 0;
            this.LabelMetodaBil.TabStop = false;
            this.LabelMetodaBil.Text = "MetodaBil";
            // 
            // LabelRachBilPod
            // 
            this.LabelRachBilPod.AllowBreak = true;
            this.LabelRachBilPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRachBilPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelRachBilPod.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRachBilPod.Location = new System.Drawing.Point(1621, 3);
            this.LabelRachBilPod.Name = "LabelRachBilPod";
            this.LabelRachBilPod.Size = new System.Drawing.Size(61, 13);
            this.LabelRachBilPod.TabIndex = 0;
            this.LabelRachBilPod.TabStop = false;
            this.LabelRachBilPod.Text = "RachBilPod";
            // 
            // LabelLiczUmAm
            // 
            this.LabelLiczUmAm.AllowBreak = true;
            this.LabelLiczUmAm.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelLiczUmAm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelLiczUmAm.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelLiczUmAm.Location = new System.Drawing.Point(1556, 3);
            this.LabelLiczUmAm.Name = "LabelLiczUmAm";
            this.LabelLiczUmAm.Size = new System.Drawing.Size(55, 13);
            this.LabelLiczUmAm.TabIndex = 0;
            this.LabelLiczUmAm.TabStop = false;
            this.LabelLiczUmAm.Text = "LiczUmAm";
            // 
            // LabelSyMod
            // 
            this.LabelSyMod.AllowBreak = true;
            this.LabelSyMod.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSyMod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSyMod.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSyMod.Location = new System.Drawing.Point(1492, 3);
            this.LabelSyMod.Name = "LabelSyMod";
            this.LabelSyMod.Size = new System.Drawing.Size(38, 13);
            this.LabelSyMod.TabIndex = 0;
            this.LabelSyMod.TabStop = false;
            this.LabelSyMod.Text = "SyMod";
            // 
            // LabelSyStan
            // 
            this.LabelSyStan.AllowBreak = true;
            this.LabelSyStan.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSyStan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSyStan.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSyStan.Location = new System.Drawing.Point(1429, 3);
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
            this.LabelSyZak.Location = new System.Drawing.Point(1382, 3);
            this.LabelSyZak.Name = "LabelSyZak";
            this.LabelSyZak.Size = new System.Drawing.Size(36, 13);
            this.LabelSyZak.TabIndex = 0;
            this.LabelSyZak.TabStop = false;
            this.LabelSyZak.Text = "SyZak";
            // 
            // LabelNazwa
            // 
            this.LabelNazwa.AllowBreak = true;
            this.LabelNazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelNazwa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNazwa.Location = new System.Drawing.Point(1048, 3);
            this.LabelNazwa.Name = "LabelNazwa";
            this.LabelNazwa.Size = new System.Drawing.Size(38, 13);
            this.LabelNazwa.TabIndex = 0;
            this.LabelNazwa.TabStop = false;
            this.LabelNazwa.Text = "Nazwa";
            // 
            // LabelNrInw
            // 
            this.LabelNrInw.AllowBreak = true;
            this.LabelNrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelNrInw.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNrInw.Location = new System.Drawing.Point(952, 3);
            this.LabelNrInw.Name = "LabelNrInw";
            this.LabelNrInw.Size = new System.Drawing.Size(32, 13);
            this.LabelNrInw.TabIndex = 0;
            this.LabelNrInw.TabStop = false;
            this.LabelNrInw.Text = "NrInw";
            // 
            // LabelDSP
            // 
            this.LabelDSP.AllowBreak = true;
            this.LabelDSP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelDSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDSP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelDSP.Location = new System.Drawing.Point(905, 3);
            this.LabelDSP.Name = "LabelDSP";
            this.LabelDSP.Size = new System.Drawing.Size(28, 13);
            this.LabelDSP.TabIndex = 0;
            this.LabelDSP.TabStop = false;
            this.LabelDSP.Text = "DSP";
            // 
            // LabelKRST
            // 
            this.LabelKRST.AllowBreak = true;
            this.LabelKRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelKRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelKRST.Location = new System.Drawing.Point(861, 3);
            this.LabelKRST.Name = "LabelKRST";
            this.LabelKRST.Size = new System.Drawing.Size(34, 13);
            this.LabelKRST.TabIndex = 0;
            this.LabelKRST.TabStop = false;
            this.LabelKRST.Text = "KRST";
            // 
            // LabelDzZakup
            // 
            this.LabelDzZakup.AllowBreak = true;
            this.LabelDzZakup.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelDzZakup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDzZakup.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelDzZakup.Location = new System.Drawing.Point(774, 3);
            this.LabelDzZakup.Name = "LabelDzZakup";
            this.LabelDzZakup.Size = new System.Drawing.Size(49, 13);
            this.LabelDzZakup.TabIndex = 0;
            this.LabelDzZakup.TabStop = false;
            this.LabelDzZakup.Text = "DzZakup";
            // 
            // LabelDzEksl
            // 
            this.LabelDzEksl.AllowBreak = true;
            this.LabelDzEksl.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelDzEksl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDzEksl.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelDzEksl.Location = new System.Drawing.Point(686, 3);
            this.LabelDzEksl.Name = "LabelDzEksl";
            this.LabelDzEksl.Size = new System.Drawing.Size(38, 13);
            this.LabelDzEksl.TabIndex = 0;
            this.LabelDzEksl.TabStop = false;
            this.LabelDzEksl.Text = "DzEksl";
            // 
            // LabelDzReal
            // 
            this.LabelDzReal.AllowBreak = true;
            this.LabelDzReal.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelDzReal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDzReal.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelDzReal.Location = new System.Drawing.Point(599, 3);
            this.LabelDzReal.Name = "LabelDzReal";
            this.LabelDzReal.Size = new System.Drawing.Size(40, 13);
            this.LabelDzReal.TabIndex = 0;
            this.LabelDzReal.TabStop = false;
            this.LabelDzReal.Text = "DzReal";
            // 
            // LabelDzWyst
            // 
            this.LabelDzWyst.AllowBreak = true;
            this.LabelDzWyst.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelDzWyst.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDzWyst.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelDzWyst.Location = new System.Drawing.Point(511, 3);
            this.LabelDzWyst.Name = "LabelDzWyst";
            this.LabelDzWyst.Size = new System.Drawing.Size(42, 13);
            this.LabelDzWyst.TabIndex = 0;
            this.LabelDzWyst.TabStop = false;
            this.LabelDzWyst.Text = "DzWyst";
            // 
            // LabelDzSyst
            // 
            this.LabelDzSyst.AllowBreak = true;
            this.LabelDzSyst.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelDzSyst.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDzSyst.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelDzSyst.Location = new System.Drawing.Point(424, 3);
            this.LabelDzSyst.Name = "LabelDzSyst";
            this.LabelDzSyst.Size = new System.Drawing.Size(38, 13);
            this.LabelDzSyst.TabIndex = 0;
            this.LabelDzSyst.TabStop = false;
            this.LabelDzSyst.Text = "DzSyst";
            // 
            // LabelRokS
            // 
            this.LabelRokS.AllowBreak = true;
            this.LabelRokS.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRokS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelRokS.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRokS.Location = new System.Drawing.Point(381, 3);
            this.LabelRokS.Name = "LabelRokS";
            this.LabelRokS.Size = new System.Drawing.Size(32, 13);
            this.LabelRokS.TabIndex = 0;
            this.LabelRokS.TabStop = false;
            this.LabelRokS.Text = "RokS";
            // 
            // LabelGrpNum
            // 
            this.LabelGrpNum.AllowBreak = true;
            this.LabelGrpNum.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelGrpNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelGrpNum.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelGrpNum.Location = new System.Drawing.Point(328, 3);
            this.LabelGrpNum.Name = "LabelGrpNum";
            this.LabelGrpNum.Size = new System.Drawing.Size(44, 13);
            this.LabelGrpNum.TabIndex = 0;
            this.LabelGrpNum.TabStop = false;
            this.LabelGrpNum.Text = "GrpNum";
            // 
            // LabelNRDokumentu
            // 
            this.LabelNRDokumentu.AllowBreak = true;
            this.LabelNRDokumentu.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNRDokumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelNRDokumentu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNRDokumentu.Location = new System.Drawing.Point(241, 3);
            this.LabelNRDokumentu.Name = "LabelNRDokumentu";
            this.LabelNRDokumentu.Size = new System.Drawing.Size(76, 13);
            this.LabelNRDokumentu.TabIndex = 0;
            this.LabelNRDokumentu.TabStop = false;
            this.LabelNRDokumentu.Text = "NRDokumentu";
            // 
            // LabelSyOper
            // 
            this.LabelSyOper.AllowBreak = true;
            this.LabelSyOper.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSyOper.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSyOper.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSyOper.Location = new System.Drawing.Point(179, 3);
            this.LabelSyOper.Name = "LabelSyOper";
            this.LabelSyOper.Size = new System.Drawing.Size(40, 13);
            this.LabelSyOper.TabIndex = 0;
            this.LabelSyOper.TabStop = false;
            this.LabelSyOper.Text = "SyOper";
            // 
            // LabelGrDok
            // 
            this.LabelGrDok.AllowBreak = true;
            this.LabelGrDok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelGrDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelGrDok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelGrDok.Location = new System.Drawing.Point(132, 3);
            this.LabelGrDok.Name = "LabelGrDok";
            this.LabelGrDok.Size = new System.Drawing.Size(36, 13);
            this.LabelGrDok.TabIndex = 0;
            this.LabelGrDok.TabStop = false;
            this.LabelGrDok.Text = "GrDok";
            // 
            // LabelSyDok
            // 
            this.LabelSyDok.AllowBreak = true;
            this.LabelSyDok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSyDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSyDok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSyDok.Location = new System.Drawing.Point(85, 3);
            this.LabelSyDok.Name = "LabelSyDok";
            this.LabelSyDok.Size = new System.Drawing.Size(38, 13);
            this.LabelSyDok.TabIndex = 0;
            this.LabelSyDok.TabStop = false;
            this.LabelSyDok.Text = "SyDok";
            // 
            // LabelMies
            // 
            this.LabelMies.AllowBreak = true;
            this.LabelMies.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelMies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.LabelRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelRok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRok.Location = new System.Drawing.Point(5, 3);
            this.LabelRok.Name = "LabelRok";
            this.LabelRok.Size = new System.Drawing.Size(25, 13);
            this.LabelRok.TabIndex = 0;
            this.LabelRok.TabStop = false;
            this.LabelRok.Text = "Rok";
            // DataPanel
            // 
            this.DataPanel.Name = "DataPanel";
            this.DataPanel.Location = new System.Drawing.Point(0, 18);
            this.DataPanel.Size = new System.Drawing.Size(2638, 493);
            // 
            // DataScroll
            // 
            this.DataScroll.Name = "DataScroll";
            this.DataScroll.Minimum = 0;
            this.DataScroll.Maximum = 1;
            this.DataScroll.Size = new System.Drawing.Size(20, 50);
            this.DataScroll.LargeChange = 1;
            this.DataScroll.Dock = DockStyle.Right;
            this.Controls.Add(this.LabelRok);
            this.Controls.Add(this.LabelMies);
            this.Controls.Add(this.LabelSyDok);
            this.Controls.Add(this.LabelGrDok);
            this.Controls.Add(this.LabelSyOper);
            this.Controls.Add(this.LabelNRDokumentu);
            this.Controls.Add(this.LabelGrpNum);
            this.Controls.Add(this.LabelRokS);
            this.Controls.Add(this.LabelDzSyst);
            this.Controls.Add(this.LabelDzWyst);
            this.Controls.Add(this.LabelDzReal);
            this.Controls.Add(this.LabelDzEksl);
            this.Controls.Add(this.LabelDzZakup);
            this.Controls.Add(this.LabelKRST);
            this.Controls.Add(this.LabelDSP);
            this.Controls.Add(this.LabelNrInw);
            this.Controls.Add(this.LabelNazwa);
            this.Controls.Add(this.LabelSyZak);
            this.Controls.Add(this.LabelSyStan);
            this.Controls.Add(this.LabelSyMod);
            this.Controls.Add(this.LabelLiczUmAm);
            this.Controls.Add(this.LabelRachBilPod);
            this.Controls.Add(this.LabelMetodaBil);
            this.Controls.Add(this.LabelMetodaPod);
            this.Controls.Add(this.LabelStopaUstBil);
            this.Controls.Add(this.LabelStopaUstPod);
            this.Controls.Add(this.LabelStopaBil);
            this.Controls.Add(this.LabelStopaPod);
            this.Controls.Add(this.LabelWspPodwBil);
            this.Controls.Add(this.LabelWspPodwPod);
            this.Controls.Add(this.LabelWspSkupNkup);
            this.Controls.Add(this.LabelOdpisBmcBil);
            this.Controls.Add(this.LabelOdpisBpcPod);
            this.Controls.Add(this.LabelBlokadaBil);
            this.Controls.Add(this.LabelBlokadaPod);
            this.Controls.Add(this.DataPanel);
            DataPanel.Controls.Add(this.DataScroll);
            this.Location = new System.Drawing.Point(5, 13);
            this.Size = new System.Drawing.Size(2642, 515);
            DataScroll.Scroll += DataScroll_Scroll;
            this.MouseWheel += browse_robTable_Wheel;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        /// <summary>
        /// Column separators created and placed in InitializeComponent; their x positions mark the
        /// column boundaries that the header captions follow.
        /// </summary>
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
        private System.Windows.Forms.Label borderLabel82;
        private System.Windows.Forms.Label borderLabel83;
        private System.Windows.Forms.Label borderLabel84;
        private System.Windows.Forms.Label borderLabel85;
        private System.Windows.Forms.Label borderLabel86;
        private System.Windows.Forms.Label borderLabel87;
        private System.Windows.Forms.Label borderLabel88;
        private System.Windows.Forms.Label borderLabel89;
        private System.Windows.Forms.Label borderLabel90;
        private System.Windows.Forms.Label borderLabel91;
        private System.Windows.Forms.Label borderLabel92;
        private System.Windows.Forms.Label borderLabel93;
        private System.Windows.Forms.Label borderLabel94;
        private System.Windows.Forms.Label borderLabel95;
        private System.Windows.Forms.Label borderLabel96;
        private System.Windows.Forms.Label borderLabel97;
        private System.Windows.Forms.Label borderLabel98;
        private System.Windows.Forms.Label borderLabel99;
        private System.Windows.Forms.Label borderLabel100;
        private System.Windows.Forms.Label borderLabel101;
        private System.Windows.Forms.Label borderLabel102;
        private System.Windows.Forms.Label borderLabel103;
        private System.Windows.Forms.Label borderLabel104;
        private System.Windows.Forms.Label borderLabel105;
        /// <summary>
        /// Header captions, public so code outside the class can reach them; each is placed just
        /// right of its separator.
        /// </summary>
        public KMPRuntime.UI.WideLabel LabelRok;
        public KMPRuntime.UI.WideLabel LabelMies;
        public KMPRuntime.UI.WideLabel LabelSyDok;
        public KMPRuntime.UI.WideLabel LabelGrDok;
        public KMPRuntime.UI.WideLabel LabelSyOper;
        public KMPRuntime.UI.WideLabel LabelNRDokumentu;
        public KMPRuntime.UI.WideLabel LabelGrpNum;
        public KMPRuntime.UI.WideLabel LabelRokS;
        public KMPRuntime.UI.WideLabel LabelDzSyst;
        public KMPRuntime.UI.WideLabel LabelDzWyst;
        public KMPRuntime.UI.WideLabel LabelDzReal;
        public KMPRuntime.UI.WideLabel LabelDzEksl;
        public KMPRuntime.UI.WideLabel LabelDzZakup;
        public KMPRuntime.UI.WideLabel LabelKRST;
        public KMPRuntime.UI.WideLabel LabelDSP;
        public KMPRuntime.UI.WideLabel LabelNrInw;
        public KMPRuntime.UI.WideLabel LabelNazwa;
        public KMPRuntime.UI.WideLabel LabelSyZak;
        public KMPRuntime.UI.WideLabel LabelSyStan;
        public KMPRuntime.UI.WideLabel LabelSyMod;
        public KMPRuntime.UI.WideLabel LabelLiczUmAm;
        public KMPRuntime.UI.WideLabel LabelRachBilPod;
        public KMPRuntime.UI.WideLabel LabelMetodaBil;
        public KMPRuntime.UI.WideLabel LabelMetodaPod;
        public KMPRuntime.UI.WideLabel LabelStopaUstBil;
        public KMPRuntime.UI.WideLabel LabelStopaUstPod;
        public KMPRuntime.UI.WideLabel LabelStopaBil;
        public KMPRuntime.UI.WideLabel LabelStopaPod;
        public KMPRuntime.UI.WideLabel LabelWspPodwBil;
        public KMPRuntime.UI.WideLabel LabelWspPodwPod;
        public KMPRuntime.UI.WideLabel LabelWspSkupNkup;
        public KMPRuntime.UI.WideLabel LabelOdpisBmcBil;
        public KMPRuntime.UI.WideLabel LabelOdpisBpcPod;
        public KMPRuntime.UI.WideLabel LabelBlokadaBil;
        public KMPRuntime.UI.WideLabel LabelBlokadaPod;
    }
}
