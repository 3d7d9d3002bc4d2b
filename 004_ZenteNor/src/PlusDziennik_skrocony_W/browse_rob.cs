/*
 * A modal dialog that lists the rows of a table whose source path comes from the parent's
 * v_plik_rob.Pelny_plik. Run creates the ExecutionControl, registers InitializeForm and Terminate
 * on it, and shows the dialog. InitializeForm opens the table and its data source first, then
 * initializes the grid, and terminates if the grid refuses. RowLoadData copies one source row into
 * tableROB_DokOper_Dzienik. Every way out (Esc, grid failure, window close) meets in Terminate,
 * which runs its cleanup once.
 */
namespace ZenteNor.PlusDziennik_skrocony_W
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using KMPRuntime.Attribute;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using RalsaDex;

    /// <summary>
    /// The list of the work file's rows (the documents Dokoper_ROB gathered into v_plik_rob), which
    /// no file holds: written from its grid browse_robTable, which reads only its window, data
    /// source, selected record, row loading and end, in the shape of the compact written lists
    /// (P_DefKont_do_Rozkosz's Browse). It only shows the rows (select mode: the row's editors are
    /// read-only); Esc closes it. No task of the procedure starts it.
    /// </summary>
    public class browse_rob : Form
    {
        /// <summary>
        /// Created anew by each Run; OnClosed, CloseForm and RowLoadData use it without a null
        /// check, so Run must come before them.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public PlusDziennik_skrocony_W parent;

        /// <summary>The work file's rows, in key order.</summary>
        public DataEngine DataSourcetableROB_DokOper_Dzienik;
        /// <summary>The selected row.</summary>
        public TableROB_DokOper_Dzienik_1 tableROB_DokOper_Dzienik = new TableROB_DokOper_Dzienik_1();
        /// <summary>
        /// Created in InitializeComponent, so both constructors set its parentTask only after that
        /// call.
        /// </summary>
        private browse_robTable Tablebrowse_rob;

        public browse_rob()
        {
            InitializeComponent();
            reflect = new FieldStack(this, false);
            Tablebrowse_rob.parentTask = this;
        }

        public browse_rob(PlusDziennik_skrocony_W parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            reflect = new FieldStack(this, false);
            Tablebrowse_rob.parentTask = this;
        }

        /// <summary>
        /// Only constructs the form with its parent; the caller still has to call Run to show it.
        /// </summary>
        public static browse_rob Provide(PlusDziennik_skrocony_W parentControl)
        {
            return new browse_rob(parentControl);
        }

        private void InitDatabase()
        {
            // SetSource is static, so the source is shared by every instance of the table class.
            // This needs parent, which only the constructor taking parentControl sets.
            TableROB_DokOper_Dzienik_1.SetSource(Strings.STrim(parent.v_plik_rob.Pelny_plik));
            // This field list must match the Read calls in RowLoadData; a column added here needs
            // its Read call there too.
            tableROB_DokOper_Dzienik.SetFields("Rok,Mies,SyDok,GrDok,SyOper,NRDokumentu,GrpNum,RokS,DzSyst,DzWyst,DzReal,DzEksl,DzZakup,KRST,DSP,NrInw,Nazwa,SyZak,SyStan,SyMod,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNkup,OdpisBmcBil,OdpisBpcPod,BlokadaBil,BlokadaPod");
            tableROB_DokOper_Dzienik.CreateTable();
            tableROB_DokOper_Dzienik.SetWhereFilter("");
            tableROB_DokOper_Dzienik.SetOrder(tableROB_DokOper_Dzienik.GetKey(1, true));
            DataSourcetableROB_DokOper_Dzienik = tableROB_DokOper_Dzienik.GetSource();
            // If no source is returned, InitSource is skipped and RowLoadData returns false for
            // every row, so the grid shows nothing.
            if (DataSourcetableROB_DokOper_Dzienik != null)
            {
                DataSourcetableROB_DokOper_Dzienik.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // A refusal here ends the dialog from inside its own init method through the same
            // Terminate path as Esc.
            if (!Tablebrowse_rob.InitializeTable(true))
            {
                Terminate();
            }
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q', false, false, false, true);
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;
            executionControl.ShowDialog(this);
        }

        /// <summary>
        /// Loads work-file row RowNumber as the selected one; false past the last.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // The identity is cleared before the range check, so a false return leaves no earlier
            // row selected. CurrentDataRow is still set to the requested number.
            tableROB_DokOper_Dzienik.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            if (DataSourcetableROB_DokOper_Dzienik == null || !DataSourcetableROB_DokOper_Dzienik.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableROB_DokOper_Dzienik.ReadRow(RowNumber);
            tableROB_DokOper_Dzienik.ReadIdentity(row);
            tableROB_DokOper_Dzienik.ReadRok(row);
            tableROB_DokOper_Dzienik.ReadMies(row);
            tableROB_DokOper_Dzienik.ReadSyDok(row);
            tableROB_DokOper_Dzienik.ReadGrDok(row);
            tableROB_DokOper_Dzienik.ReadSyOper(row);
            tableROB_DokOper_Dzienik.ReadNRDokumentu(row);
            tableROB_DokOper_Dzienik.ReadGrpNum(row);
            tableROB_DokOper_Dzienik.ReadRokS(row);
            tableROB_DokOper_Dzienik.ReadDzSyst(row);
            tableROB_DokOper_Dzienik.ReadDzWyst(row);
            tableROB_DokOper_Dzienik.ReadDzReal(row);
            tableROB_DokOper_Dzienik.ReadDzEksl(row);
            tableROB_DokOper_Dzienik.ReadDzZakup(row);
            tableROB_DokOper_Dzienik.ReadKRST(row);
            tableROB_DokOper_Dzienik.ReadDSP(row);
            tableROB_DokOper_Dzienik.ReadNrInw(row);
            tableROB_DokOper_Dzienik.ReadNazwa(row);
            tableROB_DokOper_Dzienik.ReadSyZak(row);
            tableROB_DokOper_Dzienik.ReadSyStan(row);
            tableROB_DokOper_Dzienik.ReadSyMod(row);
            tableROB_DokOper_Dzienik.ReadLiczUmAm(row);
            tableROB_DokOper_Dzienik.ReadRachBilPod(row);
            tableROB_DokOper_Dzienik.ReadMetodaBil(row);
            tableROB_DokOper_Dzienik.ReadMetodaPod(row);
            tableROB_DokOper_Dzienik.ReadStopaUstBil(row);
            tableROB_DokOper_Dzienik.ReadStopaUstPod(row);
            tableROB_DokOper_Dzienik.ReadStopaBil(row);
            tableROB_DokOper_Dzienik.ReadStopaPod(row);
            tableROB_DokOper_Dzienik.ReadWspPodwBil(row);
            tableROB_DokOper_Dzienik.ReadWspPodwPod(row);
            tableROB_DokOper_Dzienik.ReadWspSkupNkup(row);
            tableROB_DokOper_Dzienik.ReadOdpisBmcBil(row);
            tableROB_DokOper_Dzienik.ReadOdpisBpcPod(row);
            tableROB_DokOper_Dzienik.ReadBlokadaBil(row);
            tableROB_DokOper_Dzienik.ReadBlokadaPod(row);
            // Clearing the dirty state last keeps the values just loaded from counting as edits in
            // a list that never saves.
            tableROB_DokOper_Dzienik.ResetDirty();
            return true;
        }

        public virtual void Terminate()
        {
            // This guard makes Terminate run once. For example, Esc calls Terminate, which sets
            // IsTerminating and closes the form. Closing raises OnClosed, which calls Terminate
            // again, and that second call returns here.
            if (executionControl == null || executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            executionControl.IsActive = false;
            CloseForm();
            // The data source and selected identity are dropped only after the window is closed.
            // The static source is reset last because it is shared by the table class.
            DataSourcetableROB_DokOper_Dzienik = null;
            tableROB_DokOper_Dzienik.ResetIdentity();
            TableROB_DokOper_Dzienik_1.ResetSource();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Setting IsOnClosed before Terminate stops CloseForm from calling Close on a form
            // that is already closing.
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        /// <summary>
        /// Closes only a form that is still shown and not already inside OnClosed.
        /// </summary>
        public virtual void CloseForm()
        {
            if (Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
        }

        /// <summary>
        /// Always returns false: the form handles no extra keys beyond those in its KeyDown
        /// handler.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }

        /// <summary>
        /// KeyPreview lets the form see these keys before the grid. Up and Down move the grid and
        /// are marked handled so they go no further. Escape is left unhandled and only starts
        /// Terminate.
        /// </summary>
        private void browse_rob_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                Tablebrowse_rob.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                Tablebrowse_rob.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        /// <summary>
        /// The grid sits at the origin in a 1000 by 540 client area, and AutoScroll lets a larger
        /// grid scroll.
        /// </summary>
        private void InitializeComponent()
        {
            this.Tablebrowse_rob = new browse_robTable();
            this.SuspendLayout();
            this.Tablebrowse_rob.Location = new Point(0, 0);
            this.Tablebrowse_rob.Name = "Tablebrowse_rob";
            this.Tablebrowse_rob.TabIndex = 0;
            this.AutoScroll = true;
            this.ClientSize = new Size(1000, 540);
            this.Controls.Add(this.Tablebrowse_rob);
            this.KeyPreview = true;
            this.Name = "browse_rob";
            this.ShowInTaskbar = false;
            this.Text = "browse_rob";
            this.KeyDown += new KeyEventHandler(this.browse_rob_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
