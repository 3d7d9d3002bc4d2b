/*
 * Shows a scrollable grid of fourteen row controls over the records of one data source, keeping
 * one row selected and loading that record into the parent task. InitializeTable sets things up in
 * order: it takes the data source from parentTask, sizes a DataFilter from its row count,
 * registers the record's fields and searchable values, and builds a TableHandler that calls back
 * into SetupRowsPosition, DataInitialize and InitializeRow. After that, scrollbar, wheel and
 * navigation calls all move DataScroll.Value and then run SetupRowsPosition. SetupRowsPosition
 * shifts the visible window, highlights the selected row, asks the parent to load the matching
 * record and refreshes the row controls. The record object tableCzSklaDok_KOP, the cached row
 * number TableDataRow and the filter are shared by all these paths. ResetData and ViewRefresh drop
 * the filter and rebuild it.
 */
namespace ZenteNor.iBrows_150_211
{
    using ZenteNor;
    using RalsaDex;
    using KMPRuntime.Attribute;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Class Browse_CzSklaDok_KOPTable
    /// </summary>
    public class Browse_CzSklaDok_KOPTable : System.Windows.Forms.UserControl
    {
        /// <summary>
        ///n passes data table in the current database engine
        /// </summary>
        /// <value>n passes data table in the current database engine</value>
        public RalsaDex.TableCzSklaDok_KOP tableCzSklaDok_KOP = new RalsaDex.TableCzSklaDok_KOP();

        /// <summary> 
        /// Field stack described layout of browsing table 
        /// </summary>
        /// <value>Field stack described layout of browsing table</value>
        public KMPRuntime.Lang.FieldStack reflect;

        /// <summary>
        ///n passes filter for browse table data
        /// </summary>
        /// <value>n passes filter for browse table data</value>
        private KMPRuntime.Database.DataFilter dataFilter;

        /// <summary>
        /// Row of Data in database table, or TABLE_ROW_NOT_LOADED if no row is loaded
        /// </summary>
        /// <value>Row of Data in database table, or TABLE_ROW_NOT_LOADED if no row is loaded</value>
        private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

        /// <summary>
        ///n passes original DataEngine for class tableCzSklaDok_KOP
        /// </summary>
        /// <value>n passes original DataEngine for class tableCzSklaDok_KOP</value>
        public KMPRuntime.Database.DataEngine DataSourcetableCzSklaDok_KOP;

        /// <summary>
        ///n passes initialization boolean field for UI control tableCzSklaDok_KOP
        /// </summary>
        /// <value>n passes initialization boolean field for UI control tableCzSklaDok_KOP</value>
        public bool dbInit = true;

        /// <summary> 
        /// Parent Control class controlling table browse. Table browse is a part of it.
        /// </summary>
        [ParentProgram(false, false)]
        public Browse_CzSklaDok_KOP parentTask;

#pragma warning disable 169
#pragma warning disable 649
        /// <summary>
        /// Container for the row controls, placed under the header labels; the constructor adds
        /// each row to it at 20-pixel steps.
        /// </summary>
        private System.Windows.Forms.Panel DataPanel;
        /// <summary>
        /// Scroll position is the filter position of the selected record; every navigation path
        /// writes Value and then runs SetupRowsPosition.
        /// </summary>
        private System.Windows.Forms.VScrollBar DataScroll;
        /// <summary>
        /// Fixed pool of row controls that is reused as the window scrolls; it holds 14 at run time
        /// and is empty at design time, and Rows.Length is the page size used by NextScreen,
        /// PreviousScreen and SetupRowsPosition.
        /// </summary>
        private Browse_CzSklaDok_KOPTableRow[] Rows;
        /// <summary>
        /// Row control that SetupRowsPosition last highlighted; it stays null until that method has
        /// run once with a filter present.
        /// </summary>
        public Browse_CzSklaDok_KOPTableRow SelectedRow;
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
        private System.Windows.Forms.Label borderLabel78;
        /// <summary>
        /// Built by InitializeTable only when a filter exists, so code that uses it has to allow
        /// for null, as SetupRowsPosition does before calling CancelRowFind.
        /// </summary>
        public KMPRuntime.Flow.TableHandler tableHandler;
        /// <summary>
        /// Filter position shown in the top row control, so row control r shows position r +
        /// dataScrollPosition. SetupRowsPosition keeps DataScroll.Value inside the window
        /// [dataScrollPosition, dataScrollPosition + Rows.Length - 1].
        /// </summary>
        private int dataScrollPosition;
        public KMPRuntime.UI.WideLabel LabelRok;
        public KMPRuntime.UI.WideLabel LabelMiesiac;
        public KMPRuntime.UI.WideLabel LabelKRST;
        public KMPRuntime.UI.WideLabel LabelDSP;
        public KMPRuntime.UI.WideLabel LabelNrInw;
        public KMPRuntime.UI.WideLabel LabelSyDok;
        public KMPRuntime.UI.WideLabel LabelRokS;
        public KMPRuntime.UI.WideLabel LabelGrNum;
        public KMPRuntime.UI.WideLabel LabelNrDok;
        public KMPRuntime.UI.WideLabel LabelNrCzSkl;
        public KMPRuntime.UI.WideLabel LabelNazwa;
        public KMPRuntime.UI.WideLabel LabelIlo;
        public KMPRuntime.UI.WideLabel LabelCena;
        public KMPRuntime.UI.WideLabel LabelWPBrutto;
        public KMPRuntime.UI.WideLabel LabelUmNarast;
        public KMPRuntime.UI.WideLabel LabelSDostaw;
        public KMPRuntime.UI.WideLabel LabelWskRozchCalk;
        public KMPRuntime.UI.WideLabel LabelDzZakup;
        public KMPRuntime.UI.WideLabel LabelDzPrzych;
        public KMPRuntime.UI.WideLabel LabelDzRozch;
        public KMPRuntime.UI.WideLabel LabelDzEkspl;
        public KMPRuntime.UI.WideLabel LabelRokProd;
        public KMPRuntime.UI.WideLabel LabelMcProd;
        public KMPRuntime.UI.WideLabel LabelNrFabr;
        public KMPRuntime.UI.WideLabel LabelOpis1;
        public KMPRuntime.UI.WideLabel LabelOpis2;
#pragma warning restore 169
#pragma warning restore 649

        
        /// <summary> 
        /// Constructor of Browse_CzSklaDok_KOPTable.cs, invoked by Task.
        /// </summary>
        public Browse_CzSklaDok_KOPTable()
        {
            // Designer controls must exist before the loop below adds rows to DataPanel.
            InitializeComponent();
            // At design time no row controls are built and the array is left empty, so the loops
            // in this class do nothing.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) 
            { 
                Rows = new Browse_CzSklaDok_KOPTableRow[0];
                return; 
            }
            // Layout is suspended while fourteen controls are added, then resumed once at the end.
            this.SuspendLayout();
            Rows = new Browse_CzSklaDok_KOPTableRow[14];
            for (int r = 0; r < Rows.Length; r++) 
            { 
                // Each row gets a back reference to this table and its index, which
                // SetupRowsPosition and InitializeRow use to address it.
                Rows[r] = new Browse_CzSklaDok_KOPTableRow (); 
                Rows[r].Table = this; 
                Rows[r].RowNumber = r; 
                // Rows are stacked 20 pixels apart, so row 3 sits at y = 60 inside DataPanel.
                Rows[r].Location = new System.Drawing.Point(0, r * 20); 
                // Only the first row starts visible; the later rows are left for the row controls'
                // own InitializeData to show.
                Rows[r].Visible = (r == 0); 
                DataPanel.Controls.Add (Rows[r]); 
            }
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Task finalize: should unregistered all update handlers and all watch triggers
        /// </summary>
        /// <returns></returns>
        public virtual void UnregisterUpdateHandlers()
        {
        }

        /// <summary> 
        /// Registration of fields on the stack in class Browse_CzSklaDok_KOPTable
        /// </summary>
        private void RegisterFields()
        {
            // Without a parent there is no task to build the field stack against, so reflect is
            // left as it was.
            if (parentTask == null) { return; }
            // A new stack is created on every call, so fields registered earlier are not carried
            // over.
            reflect = new KMPRuntime.Lang.FieldStack(parentTask, false);
            
            // These calls register the fields of the record object that is current at this moment.
            // InitializeTable therefore calls InitializeData first, because InitializeData may
            // replace tableCzSklaDok_KOP.
            this.tableCzSklaDok_KOP.RegisterRok(this.reflect);
            this.tableCzSklaDok_KOP.RegisterMiesiac(this.reflect);
            this.tableCzSklaDok_KOP.RegisterKRST(this.reflect);
            this.tableCzSklaDok_KOP.RegisterDSP(this.reflect);
            this.tableCzSklaDok_KOP.RegisterNrInw(this.reflect);
            this.tableCzSklaDok_KOP.RegisterSyDok(this.reflect);
            this.tableCzSklaDok_KOP.RegisterRokS(this.reflect);
            this.tableCzSklaDok_KOP.RegisterGrNum(this.reflect);
            this.tableCzSklaDok_KOP.RegisterNrDok(this.reflect);
            this.tableCzSklaDok_KOP.RegisterNrCzSkl(this.reflect);
            this.tableCzSklaDok_KOP.RegisterNazwa(this.reflect);
            this.tableCzSklaDok_KOP.RegisterIlo(this.reflect);
            this.tableCzSklaDok_KOP.RegisterCena(this.reflect);
            this.tableCzSklaDok_KOP.RegisterWPBrutto(this.reflect);
            this.tableCzSklaDok_KOP.RegisterUmNarast(this.reflect);
            this.tableCzSklaDok_KOP.RegisterSDostaw(this.reflect);
            this.tableCzSklaDok_KOP.RegisterWskRozchCalk(this.reflect);
            this.tableCzSklaDok_KOP.RegisterDzZakup(this.reflect);
            this.tableCzSklaDok_KOP.RegisterDzPrzych(this.reflect);
            this.tableCzSklaDok_KOP.RegisterDzRozch(this.reflect);
            this.tableCzSklaDok_KOP.RegisterDzEkspl(this.reflect);
            this.tableCzSklaDok_KOP.RegisterRokProd(this.reflect);
            this.tableCzSklaDok_KOP.RegisterMcProd(this.reflect);
            this.tableCzSklaDok_KOP.RegisterNrFabr(this.reflect);
            this.tableCzSklaDok_KOP.RegisterOpis1(this.reflect);
            this.tableCzSklaDok_KOP.RegisterOpis2(this.reflect);
        }

        /// <summary>
        /// Imports data to the single row. Method checks if data are already loaded and do nothing in this case.
        /// </summary>
        /// <param name="RowNumber">Row number (zero based); row 0 is initialized empty in create mode</param>
        /// <returns>boolean field indicating success</returns>
        public virtual bool DataInitialize(int RowNumber)
        {
            // Cache check: if this row is already in tableCzSklaDok_KOP, nothing is reread and the
            // call reports success.
            if (RowNumber == TableDataRow) return true;
            // The cache is cleared before loading, so an early false return below leaves no row
            // marked as loaded and the next call tries again.
            TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
            // A virtual hook, empty in this class, that runs before the record's values are
            // overwritten.
            this.UnregisterUpdateHandlers();
            // Reads from the data source except for row 0 in create mode. For example, with
            // IsCreateMode true and RowNumber 0 the else branch fills blanks, but RowNumber 1 in
            // create mode still reads the source.
            if (parentTask.executionControl.IsCreateMode == false || RowNumber != 0) 
            { 
                // The identity is reset before reading, so a failed HasRow check does not leave
                // the previous record's identity behind.
                this.tableCzSklaDok_KOP.ResetIdentity();
                // A missing data source or a row number the source does not hold returns false
                // with TableDataRow still not loaded.
                if (this.DataSourcetableCzSklaDok_KOP == null) { return false; }
                if (!this.DataSourcetableCzSklaDok_KOP.HasRow(RowNumber)) { return false; }
                System.Data.DataRowView row = this.DataSourcetableCzSklaDok_KOP.ReadRow(RowNumber);
                // The identity is read first, then every field in the same order as RegisterFields
                // registers them.
                this.tableCzSklaDok_KOP.ReadIdentity(row);
                this.tableCzSklaDok_KOP.ReadRok(row);
                this.tableCzSklaDok_KOP.ReadMiesiac(row);
                this.tableCzSklaDok_KOP.ReadKRST(row);
                this.tableCzSklaDok_KOP.ReadDSP(row);
                this.tableCzSklaDok_KOP.ReadNrInw(row);
                this.tableCzSklaDok_KOP.ReadSyDok(row);
                this.tableCzSklaDok_KOP.ReadRokS(row);
                this.tableCzSklaDok_KOP.ReadGrNum(row);
                this.tableCzSklaDok_KOP.ReadNrDok(row);
                this.tableCzSklaDok_KOP.ReadNrCzSkl(row);
                this.tableCzSklaDok_KOP.ReadNazwa(row);
                this.tableCzSklaDok_KOP.ReadIlo(row);
                this.tableCzSklaDok_KOP.ReadCena(row);
                this.tableCzSklaDok_KOP.ReadWPBrutto(row);
                this.tableCzSklaDok_KOP.ReadUmNarast(row);
                this.tableCzSklaDok_KOP.ReadSDostaw(row);
                this.tableCzSklaDok_KOP.ReadWskRozchCalk(row);
                this.tableCzSklaDok_KOP.ReadDzZakup(row);
                this.tableCzSklaDok_KOP.ReadDzPrzych(row);
                this.tableCzSklaDok_KOP.ReadDzRozch(row);
                this.tableCzSklaDok_KOP.ReadDzEkspl(row);
                this.tableCzSklaDok_KOP.ReadRokProd(row);
                this.tableCzSklaDok_KOP.ReadMcProd(row);
                this.tableCzSklaDok_KOP.ReadNrFabr(row);
                this.tableCzSklaDok_KOP.ReadOpis1(row);
                this.tableCzSklaDok_KOP.ReadOpis2(row);
            } else { 
                // Create-mode row 0 gets blank defaults: zero for numbers, empty strings for text,
                // false for the flag and Dates.InitialDate for the four dates.
                this.tableCzSklaDok_KOP.ResetIdentity();
                this.tableCzSklaDok_KOP.Rok.Rok = 0;
                this.tableCzSklaDok_KOP.Miesiac.Miesiac = 0;
                this.tableCzSklaDok_KOP.KRST.KRST = 0;
                this.tableCzSklaDok_KOP.DSP.DSP = "";
                this.tableCzSklaDok_KOP.NrInw.S_Indeks = "";
                this.tableCzSklaDok_KOP.SyDok.SY_dokumentu_Z = "";
                this.tableCzSklaDok_KOP.RokS.Rok = 0;
                this.tableCzSklaDok_KOP.GrNum = "";
                this.tableCzSklaDok_KOP.NrDok.NR_dokumentu = 0;
                this.tableCzSklaDok_KOP.NrCzSkl.NrCzSkl = 0;
                this.tableCzSklaDok_KOP.Nazwa.NZ_asortymentu = "";
                this.tableCzSklaDok_KOP.Ilo = 0;
                this.tableCzSklaDok_KOP.Cena.Cena = 0;
                this.tableCzSklaDok_KOP.WPBrutto.wartosc = 0;
                this.tableCzSklaDok_KOP.UmNarast.wartosc = 0;
                this.tableCzSklaDok_KOP.SDostaw.Konto_anal_ = 0;
                this.tableCzSklaDok_KOP.WskRozchCalk.Tak_Nie_P = false;
                this.tableCzSklaDok_KOP.DzZakup = Dates.InitialDate;
                this.tableCzSklaDok_KOP.DzPrzych = Dates.InitialDate;
                this.tableCzSklaDok_KOP.DzRozch = Dates.InitialDate;
                this.tableCzSklaDok_KOP.DzEkspl = Dates.InitialDate;
                this.tableCzSklaDok_KOP.RokProd.Rok = 0;
                this.tableCzSklaDok_KOP.McProd.Miesiac = 0;
                this.tableCzSklaDok_KOP.NrFabr.NrFabr = "";
                this.tableCzSklaDok_KOP.Opis1.S_Opis = "";
                this.tableCzSklaDok_KOP.Opis2.S_Opis = "";
            }
            // The row number is recorded only after a successful load or reset, so the cache check
            // at the top matches only a completed row.
            TableDataRow = RowNumber;
            return true;
        }

        /// <summary>
        /// Initializes Data objects and filter and initializes ExecutionControl. This method should be called when tasks opens
        /// </summary>
        /// <returns> void </returns>
        private void InitializeData()
        {
            // Nothing is set up without a parent, and dataFilter stays null, which later methods
            // treat as having no data.
            if (parentTask == null) { return; }
            // dbInit is true on construction and after ResetData; it triggers a fresh record
            // object and a fresh copy of the parent's data source reference, and is then cleared
            // so later calls keep them.
            if (dbInit == true) { 
                // The cache is cleared along with the record object, because a row number cached
                // for the old object would make DataInitialize skip reading into the new one.
                this.TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
                this.tableCzSklaDok_KOP = new RalsaDex.TableCzSklaDok_KOP ();
                this.DataSourcetableCzSklaDok_KOP = null;
                this.DataSourcetableCzSklaDok_KOP = parentTask.DataSourcetableCzSklaDok_KOP;
                this.dbInit = false;
            }
            // The filter is built only when absent, sized from the data source's row count at that
            // moment; ResetData sets it back to null so it is rebuilt.
            if (dataFilter == null) 
            {
                dataFilter = new DataFilter(DataSourcetableCzSklaDok_KOP.RowCount());
            }
        }

        /// <summary>
        /// Sets up the row positions and reports whether the filter holds any rows
        /// </summary>
        /// <returns> boolean result </returns>
        public virtual bool FetchData()
        {
            // Fails as soon as positioning fails; otherwise it reports true only when the filter
            // has at least one position.
            if (SetupRowsPosition()== false) return false;
            return this.dataFilter.IndexSize() > 0;
        }

        /// <summary>
        /// Called from TableHandler when VScrollBar's scroller changes position, but does not 
        /// set window row initialization
        /// </summary>
        /// <returns></returns>
        private bool Range ()
        {
            // Passed to TableHandler as a callback and returns true without doing anything.
            return true;
        }


        /// <summary>
        /// Find row on the model of browse table, but does not 
        /// set window row initialization
        /// </summary>
        /// <returns></returns>
        private bool Locate ()
        {
            // Passed to TableHandler as a callback and returns true without doing anything.
            return true;
        }
        
        /// <summary>
        /// Mouse wheel event for the entire data panel. 
        /// </summary>
        /// <param name="sender">System object</param>
        /// <param name="e">Mouse event</param>
        /// <returns>void</returns>
        private void Browse_CzSklaDok_KOPTable_Wheel(object sender, MouseEventArgs e)
        {
            // The wheel is ignored without an execution control, and also while another wheel step
            // is running or keys are disabled.
            if (parentTask.executionControl == null) { return; }
            if (parentTask.executionControl.TableWheelLock == true || parentTask.executionControl.DisableKeys == true) { return; }
            // The lock is held across ChangeRow, so a wheel event that arrives while the step runs
            // is dropped.
            parentTask.executionControl.TableWheelLock = true;
            // A negative Delta means the wheel turned toward the user and moves one row down; a
            // positive Delta moves one row up, whatever its size.
            this.ChangeRow(e.Delta < 0 ? 1 : -1);
            parentTask.executionControl.TableWheelLock = false;
        }


        /// <summary>
        /// Initializes the data and calls the code for the initialization of the table. 
        /// </summary>
        /// <param name="findRow">Find first row in table</param>
        /// <returns>boolean initialization state</returns>
        public virtual bool InitializeTable(bool findRow)
        {
            // Order matters: data first, so the field stack and search delegates bind to the
            // current record object, then handler cleanup, then search registration.
            this.InitializeData();
            this.RegisterFields();
            this.UnregisterUpdateHandlers();
            this.RegisterSearchableControls();

            // With no filter, for example when there is no parent, there is no handler and the
            // method reports success.
            bool ret = true;
            if (dataFilter != null)
            {
                // The handler gets the scrollbar, the filter, the data source, this class's
                // callbacks, the page size of 14 and the current window start.
                tableHandler = new TableHandler(parentTask.executionControl, DataScroll, 
                    dataFilter, DataSourcetableCzSklaDok_KOP, 
                    Range, Locate, SetupRowsPosition, DataInitialize, InitializeRow, Rows.Length, 
                    dataScrollPosition);
                // The handler may move the window while building the view, so its position is
                // copied back to keep SetupRowsPosition in step.
                ret = tableHandler.InitializeView(findRow);
                this.dataScrollPosition = this.tableHandler.dataScrollPosition;
            }
            return ret;

        }

        /// <summary>
        /// Task terminate - unregistred all updates handlers
        /// </summary>
        /// <returns>void</returns>
        public virtual void TerminateTable()
        {
            // Only the virtual unregister hook runs here; the filter and record object are kept.
            this.UnregisterUpdateHandlers();
        }

        /// <summary>
        /// Set one of the table rows. Data stored in CZ_Skla_Dok_KOP
        /// of the file associated with the task.
        /// </summary>
        /// <param name="row"> Row number ( 0 .. Rows.Length -1 ) </param>
        /// <param name="data"> Number of the earlier loaded row, or -1 
        /// to set an empty string </param>
        /// <returns>void</returns>
        public virtual void InitializeRow(int row, int data)
        {
            // The data argument is passed straight to the row control; by the doc above, -1 means
            // the row is shown empty.
            Rows[row].InitializeData(data);
        }

        /// <summary>
        /// Event handler for VScroll ScrollBar in a browse view
        /// </summary>
        /// <param name="sender">System object</param>
        /// <param name="e">Scroll event (Track position )</param>
        private void DataScroll_Scroll(object sender, ScrollEventArgs e)
        {
            // Makes sure the data and filter exist before positioning; this is a no-op once they
            // are set up.
            InitializeData();
            // A positioning failure, meaning the parent failed to load the record, closes the
            // parent task.
            if (SetupRowsPosition() == false && parentTask != null) parentTask.Terminate();
        }

        /// <summary>
        /// Initializes a row positioning table of the most recent data obtained from 
        /// the server and checking controls related to the row have been properly set
        /// in the context of the row controls bound. This method sets active (higlited)
        /// row
        /// </summary>
        /// <param name="row">active row number</param>
        public virtual void TaskRecordInitialize(int row)
        {
            // Here row is relative to the window. With dataScrollPosition 7 and row 2 the target
            // is position 9; nothing happens if 9 is past the filter's size or is already
            // selected.
            if (row + this.dataScrollPosition < dataFilter.IndexSize() &&
                row + this.dataScrollPosition != DataScroll.Value)
            {
                this.DataScroll.Value = row + this.dataScrollPosition;
                if (SetupRowsPosition() == false && parentTask != null) parentTask.Terminate();
            }
        }

        /// <summary>
        /// Initializes a row positioning table of the most recent data obtained from 
        /// the server and checking controls related to the row have been properly set
        /// in the context of the row controls bound
        /// </summary>
        /// <returns> boolean field indicating success</returns>
        private bool SetupRowsPosition()
        {
            // Without a filter there is nothing to position, and this counts as success.
            if (dataFilter == null) { return true; }
            bool ret = true;
            // The old start is kept so the method can tell a move inside the window from a shift
            // of the window.
            int oldDataScrollPosition = dataScrollPosition;
            // Scrolling above the window makes the selected position the new top row.
            if (DataScroll.Value < dataScrollPosition) dataScrollPosition = DataScroll.Value;
            // Scrolling below the window makes the selected position the bottom row. With 14 rows,
            // start 0 and Value 20, the start becomes 20 - 14 + 1 = 7, showing positions 7 to 20.
            if (DataScroll.Value >= dataScrollPosition + Rows.Length)
            {
                dataScrollPosition = DataScroll.Value - Rows.Length;
                ++dataScrollPosition;
            }

            for (int r = 0; r < Rows.Length; r++)
            {
                // Exactly one row is highlighted when Value lies in the window, which the two
                // adjustments above ensure; in the example above that is row 13 (13 + 7 = 20).
                if (r + dataScrollPosition == DataScroll.Value)
                {
                    Rows[r].SelectRow(true);
                    this.SelectedRow = Rows[r];
                }
                else
                {
                    Rows[r].SelectRow(false);
                }
            }

            // The parent loads a record only while the task is active, the scroll value is not
            // negative, and the filter's record at Value differs from the parent's current row;
            // ViewRefresh sets CurrentDataRow to -1 to force this.
            if (parentTask != null && parentTask.executionControl.IsActive &&
                DataScroll.Value >= 0 && 
                parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value)
               )
            {
                // A pending find in the handler is cancelled before the load, so it cannot move
                // the selection afterwards.
                if (tableHandler != null) { tableHandler.CancelRowFind(); }
                ret = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
            }

            // When the window did not move, only the selected row is redrawn, and rows whose
            // filter position maps to -1 are cleared.
            if (oldDataScrollPosition == dataScrollPosition)
            {
                Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
                for (int r = 0; r < Rows.Length; r++)
                {
                    if (dataFilter.Index(r + dataScrollPosition) == -1)
                    { Rows[r].InitializeData(-1); }
                }
            }
            else
            {
                // When the window moved, every row is refilled from the filter starting at the new
                // top position.
                for (int r = 0; r < Rows.Length; r++)
                {
                    Rows[r].InitializeData(dataFilter.Index(r + dataScrollPosition));
                }
            }


            return ret;
        }

        /// <summary>
        /// Change current row on the entire table (according to order on index 1)
        /// navigation in Edit mode on array's elements in Edit mode
        /// </summary>
        /// <param name="delta">change by rows number</param>
        /// <returns>void</returns>
        private void ChangeRow(int delta)
        {

            // Common.TableRowChange computes the target from the current value, the step and the
            // scrollbar's Maximum. The scrollbar and rows are touched only when the target differs
            // from the current value, so a step that yields the same value does nothing.
            if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
            {
                DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
                // As with the scroll handler, a failed load during positioning ends the parent
                // task.
                if (SetupRowsPosition() == false && parentTask != null) parentTask.Terminate();
            }

            return;
        }

        /// <summary>
        /// Change current row to next on the entire table (according to order on index 1)
        /// </summary>
        /// <returns>void</returns>
        public virtual void NextRow()
        {
            // One step down in filter order.
            this.ChangeRow(1);
        }


        /// <summary>
        /// Change current row to previous on the entire table (according to order on index 1)
        /// </summary>
        /// <returns>void</returns>
        public virtual void PreviousRow()
        {
            // One step up in filter order.
            this.ChangeRow(-1);
        }

        /// <summary>
        /// Change current row to next screen
        /// </summary>
        /// <returns>void</returns>
        public virtual void NextScreen()
        {
            // A step of Rows.Length moves one full page of 14 positions.
            this.ChangeRow(Rows.Length);
        }

        /// <summary>
        /// Change current row to previous screen
        /// </summary>
        /// <returns>void</returns>
        public virtual void PreviousScreen()
        {
            // One full page of 14 positions back.
            this.ChangeRow(-Rows.Length);
        }

        /// <summary>
        /// Change current row to last row on the entire table.
        /// </summary>
        /// <returns>void</returns>
        public virtual void LastRow()
        {
            // The step is the distance to Maximum. From Value 5 with Maximum 40 the step is 35.
            this.ChangeRow(DataScroll.Maximum - DataScroll.Value);
        }

        /// <summary>
        /// Change current row to first row on the entire table.
        /// </summary>
        /// <returns>void</returns>
        public virtual void FirstRow()
        {
            // The step is minus the current value, so from Value 5 the step is -5, aiming at
            // position 0.
            this.ChangeRow(-DataScroll.Value);
        }

        /// <summary>
        /// Hook for loading additional data before the table is reset; empty by default.
        /// </summary>
        /// <returns>void</returns>
        public virtual void LoadData()
        {
        }

        /// <summary>
        /// Calls LoadData, drops the data filter and marks the data for reinitialization.
        /// </summary>
        /// <returns>void</returns>
        public virtual void ResetData()
        {
            // The hook runs before the reset. Clearing the filter and setting dbInit makes the
            // next InitializeData or InitializeTable rebuild the record object, the data source
            // reference and the filter.
            this.LoadData();
            this.dataFilter = null;
            this.dbInit = true;
        }

        /// <summary>
        /// Replaces the object with new data, so that 
        /// raising record with all children and parent objects are also refreshed
        /// </summary>
        /// <returns>boolean result</returns>
        public virtual bool ViewRefresh()
        {
            // The reset is followed by a full InitializeTable, so the rebuilt filter and record
            // object are in place before positioning.
            ResetData();
            this.InitializeTable(false);
            // Setting -1 makes the parent's current row differ from the selected filter record, so
            // the SetupRowsPosition below reloads it into the parent.
            this.parentTask.executionControl.CurrentDataRow = -1;
            SetupRowsPosition();
            // Reports whether the rebuilt filter has any positions left.
            return this.dataFilter.IndexSize() > 0;
        }

        /// <summary>
        /// Registering controls for searching
        /// </summary>
        /// <returns>void</returns>
        private void RegisterSearchableControls()
        {
            // Without a parent there is no execution control to register searchable values with.
            if (parentTask == null) { return; }
            // The list is cleared first, so repeated InitializeTable calls do not stack duplicate
            // entries.
            parentTask.executionControl.ClearSearchableValues();

            // Each delegate reads the tableCzSklaDok_KOP field when it is called, not when it is
            // registered, so searches see the record currently loaded by DataInitialize even after
            // InitializeData replaces the object. Numeric, date and flag fields are given in their
            // _String form, and text fields are returned directly.
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(
                    delegate 
                    { 
                        return tableCzSklaDok_KOP.Rok.Rok_String; 
                    }
                ));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(
                    delegate 
                    { 
                        return tableCzSklaDok_KOP.Miesiac.Miesiac_String; 
                    }
                ));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(
                    delegate 
                    { 
                        return tableCzSklaDok_KOP.KRST.KRST_String; 
                    }
                ));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(
                    delegate 
                    { 
                        return tableCzSklaDok_KOP.DSP.DSP; 
                    }
                ));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(
                    delegate 
                    { 
                        return tableCzSklaDok_KOP.NrInw.S_Indeks; 
                    }
                ));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(
                    delegate 
                    { 
                        return tableCzSklaDok_KOP.SyDok.SY_dokumentu_Z; 
                    }
                ));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(
                    delegate 
                    { 
                        return tableCzSklaDok_KOP.RokS.Rok_String; 
                    }
                ));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(
                    delegate 
                    { 
                        return tableCzSklaDok_KOP.GrNum; 
                    }
                ));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(
                    delegate 
                    { 
                        return tableCzSklaDok_KOP.NrDok.NR_dokumentu_String; 
                    }
                ));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(
                    delegate 
                    { 
                        return tableCzSklaDok_KOP.NrCzSkl.NrCzSkl_String; 
                    }
                ));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(
                    delegate 
                    { 
                        return tableCzSklaDok_KOP.Nazwa.NZ_asortymentu; 
                    }
                ));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(
                    delegate 
                    { 
                        return tableCzSklaDok_KOP.Ilo_String; 
                    }
                ));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(
                    delegate 
                    { 
                        return tableCzSklaDok_KOP.Cena.Cena_String; 
                    }
                ));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(
                    delegate 
                    { 
                        return tableCzSklaDok_KOP.WPBrutto.wartosc_String; 
                    }
                ));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(
                    delegate 
                    { 
                        return tableCzSklaDok_KOP.UmNarast.wartosc_String; 
                    }
                ));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(
                    delegate 
                    { 
                        return tableCzSklaDok_KOP.SDostaw.Konto_anal__String; 
                    }
                ));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(
                    delegate 
                    { 
                        return tableCzSklaDok_KOP.WskRozchCalk.Tak_Nie_P_String; 
                    }
                ));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(
                    delegate 
                    { 
                        return tableCzSklaDok_KOP.DzZakup_String; 
                    }
                ));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(
                    delegate 
                    { 
                        return tableCzSklaDok_KOP.DzPrzych_String; 
                    }
                ));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(
                    delegate 
                    { 
                        return tableCzSklaDok_KOP.DzRozch_String; 
                    }
                ));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(
                    delegate 
                    { 
                        return tableCzSklaDok_KOP.DzEkspl_String; 
                    }
                ));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(
                    delegate 
                    { 
                        return tableCzSklaDok_KOP.RokProd.Rok_String; 
                    }
                ));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(
                    delegate 
                    { 
                        return tableCzSklaDok_KOP.McProd.Miesiac_String; 
                    }
                ));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(
                    delegate 
                    { 
                        return tableCzSklaDok_KOP.NrFabr.NrFabr; 
                    }
                ));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(
                    delegate 
                    { 
                        return tableCzSklaDok_KOP.Opis1.S_Opis; 
                    }
                ));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(
                    delegate 
                    { 
                        return tableCzSklaDok_KOP.Opis2.S_Opis; 
                    }
                ));
        }


        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.LabelRok = new KMPRuntime.UI.WideLabel();
            this.LabelMiesiac = new KMPRuntime.UI.WideLabel();
            this.LabelKRST = new KMPRuntime.UI.WideLabel();
            this.LabelDSP = new KMPRuntime.UI.WideLabel();
            this.LabelNrInw = new KMPRuntime.UI.WideLabel();
            this.LabelSyDok = new KMPRuntime.UI.WideLabel();
            this.LabelRokS = new KMPRuntime.UI.WideLabel();
            this.LabelGrNum = new KMPRuntime.UI.WideLabel();
            this.LabelNrDok = new KMPRuntime.UI.WideLabel();
            this.LabelNrCzSkl = new KMPRuntime.UI.WideLabel();
            this.LabelNazwa = new KMPRuntime.UI.WideLabel();
            this.LabelIlo = new KMPRuntime.UI.WideLabel();
            this.LabelCena = new KMPRuntime.UI.WideLabel();
            this.LabelWPBrutto = new KMPRuntime.UI.WideLabel();
            this.LabelUmNarast = new KMPRuntime.UI.WideLabel();
            this.LabelSDostaw = new KMPRuntime.UI.WideLabel();
            this.LabelWskRozchCalk = new KMPRuntime.UI.WideLabel();
            this.LabelDzZakup = new KMPRuntime.UI.WideLabel();
            this.LabelDzPrzych = new KMPRuntime.UI.WideLabel();
            this.LabelDzRozch = new KMPRuntime.UI.WideLabel();
            this.LabelDzEkspl = new KMPRuntime.UI.WideLabel();
            this.LabelRokProd = new KMPRuntime.UI.WideLabel();
            this.LabelMcProd = new KMPRuntime.UI.WideLabel();
            this.LabelNrFabr = new KMPRuntime.UI.WideLabel();
            this.LabelOpis1 = new KMPRuntime.UI.WideLabel();
            this.LabelOpis2 = new KMPRuntime.UI.WideLabel();
            this.DataPanel = new System.Windows.Forms.Panel();
            this.DataScroll = new System.Windows.Forms.VScrollBar();
            this.SuspendLayout();
            this.borderLabel53 = new System.Windows.Forms.Label();
            this.borderLabel53.Name = "borderLabel53";
            this.borderLabel53.AutoSize = false;
            this.borderLabel53.Text = "";
            this.borderLabel53.Location = new System.Drawing.Point(0, 0);
            this.borderLabel53.Size = new System.Drawing.Size(2, 18);
            this.borderLabel53.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel53);
            this.borderLabel54 = new System.Windows.Forms.Label();
            this.borderLabel54.Name = "borderLabel54";
            this.borderLabel54.AutoSize = false;
            this.borderLabel54.Text = "";
            this.borderLabel54.Location = new System.Drawing.Point(42, 0);
            this.borderLabel54.Size = new System.Drawing.Size(2, 18);
            this.borderLabel54.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel54);
            this.borderLabel55 = new System.Windows.Forms.Label();
            this.borderLabel55.Name = "borderLabel55";
            this.borderLabel55.AutoSize = false;
            this.borderLabel55.Text = "";
            this.borderLabel55.Location = new System.Drawing.Point(94, 0);
            this.borderLabel55.Size = new System.Drawing.Size(2, 18);
            this.borderLabel55.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel55);
            this.borderLabel56 = new System.Windows.Forms.Label();
            this.borderLabel56.Name = "borderLabel56";
            this.borderLabel56.AutoSize = false;
            this.borderLabel56.Text = "";
            this.borderLabel56.Location = new System.Drawing.Point(138, 0);
            this.borderLabel56.Size = new System.Drawing.Size(2, 18);
            this.borderLabel56.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel56);
            this.borderLabel57 = new System.Windows.Forms.Label();
            this.borderLabel57.Name = "borderLabel57";
            this.borderLabel57.AutoSize = false;
            this.borderLabel57.Text = "";
            this.borderLabel57.Location = new System.Drawing.Point(185, 0);
            this.borderLabel57.Size = new System.Drawing.Size(2, 18);
            this.borderLabel57.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel57);
            this.borderLabel58 = new System.Windows.Forms.Label();
            this.borderLabel58.Name = "borderLabel58";
            this.borderLabel58.AutoSize = false;
            this.borderLabel58.Text = "";
            this.borderLabel58.Location = new System.Drawing.Point(280, 0);
            this.borderLabel58.Size = new System.Drawing.Size(2, 18);
            this.borderLabel58.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel58);
            this.borderLabel59 = new System.Windows.Forms.Label();
            this.borderLabel59.Name = "borderLabel59";
            this.borderLabel59.AutoSize = false;
            this.borderLabel59.Text = "";
            this.borderLabel59.Location = new System.Drawing.Point(328, 0);
            this.borderLabel59.Size = new System.Drawing.Size(2, 18);
            this.borderLabel59.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel59);
            this.borderLabel60 = new System.Windows.Forms.Label();
            this.borderLabel60.Name = "borderLabel60";
            this.borderLabel60.AutoSize = false;
            this.borderLabel60.Text = "";
            this.borderLabel60.Location = new System.Drawing.Point(370, 0);
            this.borderLabel60.Size = new System.Drawing.Size(2, 18);
            this.borderLabel60.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel60);
            this.borderLabel61 = new System.Windows.Forms.Label();
            this.borderLabel61.Name = "borderLabel61";
            this.borderLabel61.AutoSize = false;
            this.borderLabel61.Text = "";
            this.borderLabel61.Location = new System.Drawing.Point(418, 0);
            this.borderLabel61.Size = new System.Drawing.Size(2, 18);
            this.borderLabel61.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel61);
            this.borderLabel62 = new System.Windows.Forms.Label();
            this.borderLabel62.Name = "borderLabel62";
            this.borderLabel62.AutoSize = false;
            this.borderLabel62.Text = "";
            this.borderLabel62.Location = new System.Drawing.Point(475, 0);
            this.borderLabel62.Size = new System.Drawing.Size(2, 18);
            this.borderLabel62.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel62);
            this.borderLabel63 = new System.Windows.Forms.Label();
            this.borderLabel63.Name = "borderLabel63";
            this.borderLabel63.AutoSize = false;
            this.borderLabel63.Text = "";
            this.borderLabel63.Location = new System.Drawing.Point(528, 0);
            this.borderLabel63.Size = new System.Drawing.Size(2, 18);
            this.borderLabel63.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel63);
            this.borderLabel64 = new System.Windows.Forms.Label();
            this.borderLabel64.Name = "borderLabel64";
            this.borderLabel64.AutoSize = false;
            this.borderLabel64.Text = "";
            this.borderLabel64.Location = new System.Drawing.Point(862, 0);
            this.borderLabel64.Size = new System.Drawing.Size(2, 18);
            this.borderLabel64.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel64);
            this.borderLabel65 = new System.Windows.Forms.Label();
            this.borderLabel65.Name = "borderLabel65";
            this.borderLabel65.AutoSize = false;
            this.borderLabel65.Text = "";
            this.borderLabel65.Location = new System.Drawing.Point(912, 0);
            this.borderLabel65.Size = new System.Drawing.Size(2, 18);
            this.borderLabel65.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel65);
            this.borderLabel66 = new System.Windows.Forms.Label();
            this.borderLabel66.Name = "borderLabel66";
            this.borderLabel66.AutoSize = false;
            this.borderLabel66.Text = "";
            this.borderLabel66.Location = new System.Drawing.Point(1014, 0);
            this.borderLabel66.Size = new System.Drawing.Size(2, 18);
            this.borderLabel66.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel66);
            this.borderLabel67 = new System.Windows.Forms.Label();
            this.borderLabel67.Name = "borderLabel67";
            this.borderLabel67.AutoSize = false;
            this.borderLabel67.Text = "";
            this.borderLabel67.Location = new System.Drawing.Point(1141, 0);
            this.borderLabel67.Size = new System.Drawing.Size(2, 18);
            this.borderLabel67.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel67);
            this.borderLabel68 = new System.Windows.Forms.Label();
            this.borderLabel68.Name = "borderLabel68";
            this.borderLabel68.AutoSize = false;
            this.borderLabel68.Text = "";
            this.borderLabel68.Location = new System.Drawing.Point(1269, 0);
            this.borderLabel68.Size = new System.Drawing.Size(2, 18);
            this.borderLabel68.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel68);
            this.borderLabel69 = new System.Windows.Forms.Label();
            this.borderLabel69.Name = "borderLabel69";
            this.borderLabel69.AutoSize = false;
            this.borderLabel69.Text = "";
            this.borderLabel69.Location = new System.Drawing.Point(1332, 0);
            this.borderLabel69.Size = new System.Drawing.Size(2, 18);
            this.borderLabel69.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel69);
            this.borderLabel70 = new System.Windows.Forms.Label();
            this.borderLabel70.Name = "borderLabel70";
            this.borderLabel70.AutoSize = false;
            this.borderLabel70.Text = "";
            this.borderLabel70.Location = new System.Drawing.Point(1421, 0);
            this.borderLabel70.Size = new System.Drawing.Size(2, 18);
            this.borderLabel70.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel70);
            this.borderLabel71 = new System.Windows.Forms.Label();
            this.borderLabel71.Name = "borderLabel71";
            this.borderLabel71.AutoSize = false;
            this.borderLabel71.Text = "";
            this.borderLabel71.Location = new System.Drawing.Point(1509, 0);
            this.borderLabel71.Size = new System.Drawing.Size(2, 18);
            this.borderLabel71.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel71);
            this.borderLabel72 = new System.Windows.Forms.Label();
            this.borderLabel72.Name = "borderLabel72";
            this.borderLabel72.AutoSize = false;
            this.borderLabel72.Text = "";
            this.borderLabel72.Location = new System.Drawing.Point(1596, 0);
            this.borderLabel72.Size = new System.Drawing.Size(2, 18);
            this.borderLabel72.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel72);
            this.borderLabel73 = new System.Windows.Forms.Label();
            this.borderLabel73.Name = "borderLabel73";
            this.borderLabel73.AutoSize = false;
            this.borderLabel73.Text = "";
            this.borderLabel73.Location = new System.Drawing.Point(1684, 0);
            this.borderLabel73.Size = new System.Drawing.Size(2, 18);
            this.borderLabel73.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel73);
            this.borderLabel74 = new System.Windows.Forms.Label();
            this.borderLabel74.Name = "borderLabel74";
            this.borderLabel74.AutoSize = false;
            this.borderLabel74.Text = "";
            this.borderLabel74.Location = new System.Drawing.Point(1771, 0);
            this.borderLabel74.Size = new System.Drawing.Size(2, 18);
            this.borderLabel74.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel74);
            this.borderLabel75 = new System.Windows.Forms.Label();
            this.borderLabel75.Name = "borderLabel75";
            this.borderLabel75.AutoSize = false;
            this.borderLabel75.Text = "";
            this.borderLabel75.Location = new System.Drawing.Point(1829, 0);
            this.borderLabel75.Size = new System.Drawing.Size(2, 18);
            this.borderLabel75.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel75);
            this.borderLabel76 = new System.Windows.Forms.Label();
            this.borderLabel76.Name = "borderLabel76";
            this.borderLabel76.AutoSize = false;
            this.borderLabel76.Text = "";
            this.borderLabel76.Location = new System.Drawing.Point(1881, 0);
            this.borderLabel76.Size = new System.Drawing.Size(2, 18);
            this.borderLabel76.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel76);
            this.borderLabel77 = new System.Windows.Forms.Label();
            this.borderLabel77.Name = "borderLabel77";
            this.borderLabel77.AutoSize = false;
            this.borderLabel77.Text = "";
            this.borderLabel77.Location = new System.Drawing.Point(2036, 0);
            this.borderLabel77.Size = new System.Drawing.Size(2, 18);
            this.borderLabel77.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel77);
            this.borderLabel78 = new System.Windows.Forms.Label();
            this.borderLabel78.Name = "borderLabel78";
            this.borderLabel78.AutoSize = false;
            this.borderLabel78.Text = "";
            this.borderLabel78.Location = new System.Drawing.Point(2471, 0);
            this.borderLabel78.Size = new System.Drawing.Size(2, 18);
            this.borderLabel78.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel78);
            this.LabelOpis2.AllowBreak = true;
            this.LabelOpis2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelOpis2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.LabelOpis2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelOpis2.Location = new System.Drawing.Point(2476, 3);
            this.LabelOpis2.Name = "LabelOpis2";
            this.LabelOpis2.Size = new System.Drawing.Size(32, 13);
            this.LabelOpis2.TabIndex = 0;
            this.LabelOpis2.TabStop = false;
            this.LabelOpis2.Text = "Opis2";
            this.LabelOpis1.AllowBreak = true;
            this.LabelOpis1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelOpis1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.LabelOpis1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelOpis1.Location = new System.Drawing.Point(2041, 3);
            this.LabelOpis1.Name = "LabelOpis1";
            this.LabelOpis1.Size = new System.Drawing.Size(32, 13);
            this.LabelOpis1.TabIndex = 0;
            this.LabelOpis1.TabStop = false;
            this.LabelOpis1.Text = "Opis1";
            this.LabelNrFabr.AllowBreak = true;
            this.LabelNrFabr.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNrFabr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.LabelNrFabr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNrFabr.Location = new System.Drawing.Point(1886, 3);
            this.LabelNrFabr.Name = "LabelNrFabr";
            this.LabelNrFabr.Size = new System.Drawing.Size(38, 13);
            this.LabelNrFabr.TabIndex = 0;
            this.LabelNrFabr.TabStop = false;
            this.LabelNrFabr.Text = "NrFabr";
            this.LabelMcProd.AllowBreak = true;
            this.LabelMcProd.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelMcProd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.LabelMcProd.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelMcProd.Location = new System.Drawing.Point(1834, 3);
            this.LabelMcProd.Name = "LabelMcProd";
            this.LabelMcProd.Size = new System.Drawing.Size(42, 13);
            this.LabelMcProd.TabIndex = 0;
            this.LabelMcProd.TabStop = false;
            this.LabelMcProd.Text = "McProd";
            this.LabelRokProd.AllowBreak = true;
            this.LabelRokProd.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRokProd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.LabelRokProd.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRokProd.Location = new System.Drawing.Point(1776, 3);
            this.LabelRokProd.Name = "LabelRokProd";
            this.LabelRokProd.Size = new System.Drawing.Size(48, 13);
            this.LabelRokProd.TabIndex = 0;
            this.LabelRokProd.TabStop = false;
            this.LabelRokProd.Text = "RokProd";
            this.LabelDzEkspl.AllowBreak = true;
            this.LabelDzEkspl.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelDzEkspl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.LabelDzEkspl.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelDzEkspl.Location = new System.Drawing.Point(1689, 3);
            this.LabelDzEkspl.Name = "LabelDzEkspl";
            this.LabelDzEkspl.Size = new System.Drawing.Size(44, 13);
            this.LabelDzEkspl.TabIndex = 0;
            this.LabelDzEkspl.TabStop = false;
            this.LabelDzEkspl.Text = "DzEkspl";
            this.LabelDzRozch.AllowBreak = true;
            this.LabelDzRozch.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelDzRozch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.LabelDzRozch.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelDzRozch.Location = new System.Drawing.Point(1601, 3);
            this.LabelDzRozch.Name = "LabelDzRozch";
            this.LabelDzRozch.Size = new System.Drawing.Size(49, 13);
            this.LabelDzRozch.TabIndex = 0;
            this.LabelDzRozch.TabStop = false;
            this.LabelDzRozch.Text = "DzRozch";
            this.LabelDzPrzych.AllowBreak = true;
            this.LabelDzPrzych.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelDzPrzych.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.LabelDzPrzych.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelDzPrzych.Location = new System.Drawing.Point(1514, 3);
            this.LabelDzPrzych.Name = "LabelDzPrzych";
            this.LabelDzPrzych.Size = new System.Drawing.Size(50, 13);
            this.LabelDzPrzych.TabIndex = 0;
            this.LabelDzPrzych.TabStop = false;
            this.LabelDzPrzych.Text = "DzPrzych";
            this.LabelDzZakup.AllowBreak = true;
            this.LabelDzZakup.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelDzZakup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.LabelDzZakup.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelDzZakup.Location = new System.Drawing.Point(1426, 3);
            this.LabelDzZakup.Name = "LabelDzZakup";
            this.LabelDzZakup.Size = new System.Drawing.Size(49, 13);
            this.LabelDzZakup.TabIndex = 0;
            this.LabelDzZakup.TabStop = false;
            this.LabelDzZakup.Text = "DzZakup";
            this.LabelWskRozchCalk.AllowBreak = true;
            this.LabelWskRozchCalk.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelWskRozchCalk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.LabelWskRozchCalk.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelWskRozchCalk.Location = new System.Drawing.Point(1338, 3);
            this.LabelWskRozchCalk.Name = "LabelWskRozchCalk";
            this.LabelWskRozchCalk.Size = new System.Drawing.Size(79, 13);
            this.LabelWskRozchCalk.TabIndex = 0;
            this.LabelWskRozchCalk.TabStop = false;
            this.LabelWskRozchCalk.Text = "WskRozchCalk";
            this.LabelSDostaw.AllowBreak = true;
            this.LabelSDostaw.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSDostaw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.LabelSDostaw.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSDostaw.Location = new System.Drawing.Point(1274, 3);
            this.LabelSDostaw.Name = "LabelSDostaw";
            this.LabelSDostaw.Size = new System.Drawing.Size(48, 13);
            this.LabelSDostaw.TabIndex = 0;
            this.LabelSDostaw.TabStop = false;
            this.LabelSDostaw.Text = "SDostaw";
            this.LabelUmNarast.AllowBreak = true;
            this.LabelUmNarast.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelUmNarast.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.LabelUmNarast.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelUmNarast.Location = new System.Drawing.Point(1146, 3);
            this.LabelUmNarast.Name = "LabelUmNarast";
            this.LabelUmNarast.Size = new System.Drawing.Size(52, 13);
            this.LabelUmNarast.TabIndex = 0;
            this.LabelUmNarast.TabStop = false;
            this.LabelUmNarast.Text = "UmNarast";
            this.LabelWPBrutto.AllowBreak = true;
            this.LabelWPBrutto.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelWPBrutto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.LabelWPBrutto.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelWPBrutto.Location = new System.Drawing.Point(1019, 3);
            this.LabelWPBrutto.Name = "LabelWPBrutto";
            this.LabelWPBrutto.Size = new System.Drawing.Size(51, 13);
            this.LabelWPBrutto.TabIndex = 0;
            this.LabelWPBrutto.TabStop = false;
            this.LabelWPBrutto.Text = "WPBrutto";
            this.LabelCena.AllowBreak = true;
            this.LabelCena.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelCena.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.LabelCena.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelCena.Location = new System.Drawing.Point(918, 3);
            this.LabelCena.Name = "LabelCena";
            this.LabelCena.Size = new System.Drawing.Size(30, 13);
            this.LabelCena.TabIndex = 0;
            this.LabelCena.TabStop = false;
            this.LabelCena.Text = "Cena";
            this.LabelIlo.AllowBreak = true;
            this.LabelIlo.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelIlo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.LabelIlo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelIlo.Location = new System.Drawing.Point(868, 3);
            this.LabelIlo.Name = "LabelIlo";
            this.LabelIlo.Size = new System.Drawing.Size(16, 13);
            this.LabelIlo.TabIndex = 0;
            this.LabelIlo.TabStop = false;
            this.LabelIlo.Text = "Ilo";
            this.LabelNazwa.AllowBreak = true;
            this.LabelNazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.LabelNazwa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNazwa.Location = new System.Drawing.Point(532, 3);
            this.LabelNazwa.Name = "LabelNazwa";
            this.LabelNazwa.Size = new System.Drawing.Size(38, 13);
            this.LabelNazwa.TabIndex = 0;
            this.LabelNazwa.TabStop = false;
            this.LabelNazwa.Text = "Nazwa";
            this.LabelNrCzSkl.AllowBreak = true;
            this.LabelNrCzSkl.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNrCzSkl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.LabelNrCzSkl.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNrCzSkl.Location = new System.Drawing.Point(480, 3);
            this.LabelNrCzSkl.Name = "LabelNrCzSkl";
            this.LabelNrCzSkl.Size = new System.Drawing.Size(42, 13);
            this.LabelNrCzSkl.TabIndex = 0;
            this.LabelNrCzSkl.TabStop = false;
            this.LabelNrCzSkl.Text = "NrCzSkl";
            this.LabelNrDok.AllowBreak = true;
            this.LabelNrDok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNrDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.LabelNrDok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNrDok.Location = new System.Drawing.Point(422, 3);
            this.LabelNrDok.Name = "LabelNrDok";
            this.LabelNrDok.Size = new System.Drawing.Size(36, 13);
            this.LabelNrDok.TabIndex = 0;
            this.LabelNrDok.TabStop = false;
            this.LabelNrDok.Text = "NrDok";
            this.LabelGrNum.AllowBreak = true;
            this.LabelGrNum.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelGrNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.LabelGrNum.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelGrNum.Location = new System.Drawing.Point(375, 3);
            this.LabelGrNum.Name = "LabelGrNum";
            this.LabelGrNum.Size = new System.Drawing.Size(38, 13);
            this.LabelGrNum.TabIndex = 0;
            this.LabelGrNum.TabStop = false;
            this.LabelGrNum.Text = "GrNum";
            this.LabelRokS.AllowBreak = true;
            this.LabelRokS.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRokS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.LabelRokS.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRokS.Location = new System.Drawing.Point(332, 3);
            this.LabelRokS.Name = "LabelRokS";
            this.LabelRokS.Size = new System.Drawing.Size(32, 13);
            this.LabelRokS.TabIndex = 0;
            this.LabelRokS.TabStop = false;
            this.LabelRokS.Text = "RokS";
            this.LabelSyDok.AllowBreak = true;
            this.LabelSyDok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSyDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.LabelSyDok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSyDok.Location = new System.Drawing.Point(285, 3);
            this.LabelSyDok.Name = "LabelSyDok";
            this.LabelSyDok.Size = new System.Drawing.Size(38, 13);
            this.LabelSyDok.TabIndex = 0;
            this.LabelSyDok.TabStop = false;
            this.LabelSyDok.Text = "SyDok";
            this.LabelNrInw.AllowBreak = true;
            this.LabelNrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.LabelNrInw.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNrInw.Location = new System.Drawing.Point(190, 3);
            this.LabelNrInw.Name = "LabelNrInw";
            this.LabelNrInw.Size = new System.Drawing.Size(32, 13);
            this.LabelNrInw.TabIndex = 0;
            this.LabelNrInw.TabStop = false;
            this.LabelNrInw.Text = "NrInw";
            this.LabelDSP.AllowBreak = true;
            this.LabelDSP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelDSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.LabelDSP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelDSP.Location = new System.Drawing.Point(142, 3);
            this.LabelDSP.Name = "LabelDSP";
            this.LabelDSP.Size = new System.Drawing.Size(28, 13);
            this.LabelDSP.TabIndex = 0;
            this.LabelDSP.TabStop = false;
            this.LabelDSP.Text = "DSP";
            this.LabelKRST.AllowBreak = true;
            this.LabelKRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.LabelKRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelKRST.Location = new System.Drawing.Point(99, 3);
            this.LabelKRST.Name = "LabelKRST";
            this.LabelKRST.Size = new System.Drawing.Size(34, 13);
            this.LabelKRST.TabIndex = 0;
            this.LabelKRST.TabStop = false;
            this.LabelKRST.Text = "KRST";
            this.LabelMiesiac.AllowBreak = true;
            this.LabelMiesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelMiesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.LabelMiesiac.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelMiesiac.Location = new System.Drawing.Point(48, 3);
            this.LabelMiesiac.Name = "LabelMiesiac";
            this.LabelMiesiac.Size = new System.Drawing.Size(41, 13);
            this.LabelMiesiac.TabIndex = 0;
            this.LabelMiesiac.TabStop = false;
            this.LabelMiesiac.Text = "Miesiac";
            this.LabelRok.AllowBreak = true;
            this.LabelRok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.LabelRok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRok.Location = new System.Drawing.Point(5, 3);
            this.LabelRok.Name = "LabelRok";
            this.LabelRok.Size = new System.Drawing.Size(25, 13);
            this.LabelRok.TabIndex = 0;
            this.LabelRok.TabStop = false;
            this.LabelRok.Text = "Rok";
            this.DataPanel.Name = "DataPanel";
            this.DataPanel.Location = new System.Drawing.Point(0, 18);
            this.DataPanel.Size = new System.Drawing.Size(2924, 272);
            this.DataScroll.Name = "DataScroll";
            this.DataScroll.Minimum = 0;
            this.DataScroll.Maximum = 1;
            this.DataScroll.Size = new System.Drawing.Size(20, 50);
            this.DataScroll.LargeChange = 1;
            this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
            this.Controls.Add(this.LabelRok);
            this.Controls.Add(this.LabelMiesiac);
            this.Controls.Add(this.LabelKRST);
            this.Controls.Add(this.LabelDSP);
            this.Controls.Add(this.LabelNrInw);
            this.Controls.Add(this.LabelSyDok);
            this.Controls.Add(this.LabelRokS);
            this.Controls.Add(this.LabelGrNum);
            this.Controls.Add(this.LabelNrDok);
            this.Controls.Add(this.LabelNrCzSkl);
            this.Controls.Add(this.LabelNazwa);
            this.Controls.Add(this.LabelIlo);
            this.Controls.Add(this.LabelCena);
            this.Controls.Add(this.LabelWPBrutto);
            this.Controls.Add(this.LabelUmNarast);
            this.Controls.Add(this.LabelSDostaw);
            this.Controls.Add(this.LabelWskRozchCalk);
            this.Controls.Add(this.LabelDzZakup);
            this.Controls.Add(this.LabelDzPrzych);
            this.Controls.Add(this.LabelDzRozch);
            this.Controls.Add(this.LabelDzEkspl);
            this.Controls.Add(this.LabelRokProd);
            this.Controls.Add(this.LabelMcProd);
            this.Controls.Add(this.LabelNrFabr);
            this.Controls.Add(this.LabelOpis1);
            this.Controls.Add(this.LabelOpis2);
            this.Controls.Add(this.DataPanel);
            this.DataPanel.Controls.Add(this.DataScroll);
            this.Location = new System.Drawing.Point(5, 13);
            this.Size = new System.Drawing.Size(2928, 294);
            this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Browse_CzSklaDok_KOPTable_Wheel);
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        #endregion
    }

}
