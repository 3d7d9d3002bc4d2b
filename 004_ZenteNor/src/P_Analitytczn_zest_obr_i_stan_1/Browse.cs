/*
 * Shows the ROB_KarDok_II table in a BrowseTable_6 grid on a modal form. Run creates the
 * ExecutionControl and opens the dialog, whose init step opens the table and fills the grid.
 * RowLoadData moves to a row: it first writes back the row being left through RowFinalize, then
 * reads every registered field of the new row into tableROB_KarDok_II. Terminate, OnClosed and
 * CloseForm share the IsTerminating and IsOnClosed flags, so shutdown runs once whether it starts
 * from Escape, the Powrót button or the window closing.
 */
namespace ZenteNor.P_Analitytczn_zest_obr_i_stan_1
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using KMPRuntime.Attribute;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;
    using RalsaDex;

    /// <summary>
    /// Review of the working file ROB_KarDok_II that R_i_M has filled (shown to the INFRA user
    /// before and after the zero rows are deleted): one row a working record, in the order of
    /// plant, kind, group, asset, month and number.
    /// </summary>
    public class Browse : Form
    {
        /// <summary>
        /// Stays null until Run, and RowFinalize, Terminate and OnClosed all dereference it, so
        /// none of them may be reached before Run.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Built in RegisterFields, which both constructors call after InitializeComponent.
        /// </summary>
        public FieldStack reflect;

        /// <summary>
        /// Only the constructor that takes R_i_M assigns this; the parameterless one leaves it
        /// null.
        /// </summary>
        [ParentProgram(false, true)]
        public R_i_M parent;

        /// <summary>
        /// The records of the working file, in key order.
        /// </summary>
        public DataEngine DataSourcetableROB_KarDok_II;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public TableROB_KarDok_II tableROB_KarDok_II = new TableROB_KarDok_II();

        private BrowseTable_6 TableBrowse;
        public WideButton ButtonPowrot;

        public Browse()
        {
            InitializeComponent();
            RegisterFields();
            // TableBrowse is created in InitializeComponent, so this assignment must come after
            // that call.
            TableBrowse.parentTask = this;
        }

        public Browse(R_i_M parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
            TableBrowse.parentTask = this;
        }

        public static Browse Provide(R_i_M parentControl)
        {
            return new Browse(parentControl);
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            tableROB_KarDok_II.RegisterRok(reflect);
            tableROB_KarDok_II.RegisterSyZak(reflect);
            tableROB_KarDok_II.RegisterMies_PR(reflect);
            tableROB_KarDok_II.RegisterRokPlusmiec(reflect);
            tableROB_KarDok_II.RegisterKRST(reflect);
            tableROB_KarDok_II.RegisterNrInw(reflect);
            tableROB_KarDok_II.RegisterKRSTPlusNrInw(reflect);
            tableROB_KarDok_II.RegisterSyDok_P(reflect);
            tableROB_KarDok_II.RegisterNrDok_P(reflect);
            tableROB_KarDok_II.RegisterSyDok_R(reflect);
            tableROB_KarDok_II.RegisterNrDok_R(reflect);
            tableROB_KarDok_II.RegisterWNP(reflect);
            tableROB_KarDok_II.RegisterSyGrWNP(reflect);
            tableROB_KarDok_II.RegisterDzWyst(reflect);
            tableROB_KarDok_II.RegisterWPBOMM(reflect);
            tableROB_KarDok_II.RegisterWPPrzych(reflect);
            tableROB_KarDok_II.RegisterWPRozch(reflect);
            tableROB_KarDok_II.RegisterUmBOMM(reflect);
            tableROB_KarDok_II.RegisterUmPrzych(reflect);
            tableROB_KarDok_II.RegisterUmRozch(reflect);
            tableROB_KarDok_II.RegisterUmBiez(reflect);
            tableROB_KarDok_II.RegisterUmKor(reflect);
            tableROB_KarDok_II.RegisterNrKolejny(reflect);
            tableROB_KarDok_II.RegisterPierwszyRekord(reflect);
            tableROB_KarDok_II.RegisterSyRoWNP(reflect);
            tableROB_KarDok_II.RegisterDSP(reflect);
            tableROB_KarDok_II.RegisterNazwa(reflect);
            tableROB_KarDok_II.RegisterStBil(reflect);
            tableROB_KarDok_II.RegisterWspPodwBil(reflect);
            tableROB_KarDok_II.RegisterLiczUmAm(reflect);
            tableROB_KarDok_II.RegisterMetBil(reflect);
            tableROB_KarDok_II.RegisterBloBil(reflect);
            tableROB_KarDok_II.RegisterSezon(reflect);
        }

        private void InitDatabase()
        {
            // The column list names id_num plus the same fields that RegisterFields registers and
            // RowLoadData reads, so a column added here needs matching Register and Read calls.
            tableROB_KarDok_II.SetFields("id_num,Rok,SyZak,MiesPR,RokPlusmiec,KRST,NrInw,KRSTPlusNrInw,SyDokP,NrDokP,SyDokR,NrDokR,WNP,SyGrWNP,DzWyst,WPBOMM,WPPrzych,WPRozch,UmBOMM,UmPrzych,UmRozch,UmBiez,UmKor,NrKolejny,PierwszyRekord,SyRoWNP,DSP,Nazwa,StBil,WspPodwBil,LiczUmAm,MetBil,BloBil,Sezon");
            tableROB_KarDok_II.CreateTable();
            // An empty filter keeps every row of the table.
            tableROB_KarDok_II.SetWhereFilter("");
            tableROB_KarDok_II.SetOrder(tableROB_KarDok_II.GetKey(2, true));
            DataSourcetableROB_KarDok_II = tableROB_KarDok_II.GetSource();
            // GetSource may return null; InitSource is then skipped, and RowLoadData returns false
            // for every row.
            if (DataSourcetableROB_KarDok_II != null)
            {
                DataSourcetableROB_KarDok_II.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // If the grid cannot be initialised, the form shuts down during its own init. This is
            // possible because Run has already assigned executionControl before ShowDialog.
            if (!TableBrowse.InitializeTable(false))
            {
                Terminate();
            }
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', false, true, true, false);
            // Both delegates are set before ShowDialog, so the control can call them while the
            // dialog is open.
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;
            executionControl.ShowDialog(this);
        }

        /// <summary>
        /// Saves the record left, then loads record RowNumber as the selected one.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // RowFinalize writes the row being left while its identity is still loaded.
            // ResetIdentity comes after it, so swapping the two lines would lose the write target.
            RowFinalize();
            tableROB_KarDok_II.ResetIdentity();
            // Recorded before the existence check, so a missing row still becomes the current row
            // number while the identity stays reset.
            executionControl.CurrentDataRow = RowNumber;
            if (DataSourcetableROB_KarDok_II == null || !DataSourcetableROB_KarDok_II.HasRow(RowNumber))
            {
                // On this path the fields keep their previous values, but the identity has already
                // been cleared.
                return false;
            }
            DataRowView row = DataSourcetableROB_KarDok_II.ReadRow(RowNumber);
            tableROB_KarDok_II.ReadIdentity(row);
            tableROB_KarDok_II.ReadRok(row);
            tableROB_KarDok_II.ReadSyZak(row);
            tableROB_KarDok_II.ReadMies_PR(row);
            tableROB_KarDok_II.ReadRokPlusmiec(row);
            tableROB_KarDok_II.ReadKRST(row);
            tableROB_KarDok_II.ReadNrInw(row);
            tableROB_KarDok_II.ReadKRSTPlusNrInw(row);
            tableROB_KarDok_II.ReadSyDok_P(row);
            tableROB_KarDok_II.ReadNrDok_P(row);
            tableROB_KarDok_II.ReadSyDok_R(row);
            tableROB_KarDok_II.ReadNrDok_R(row);
            tableROB_KarDok_II.ReadWNP(row);
            tableROB_KarDok_II.ReadSyGrWNP(row);
            tableROB_KarDok_II.ReadDzWyst(row);
            tableROB_KarDok_II.ReadWPBOMM(row);
            tableROB_KarDok_II.ReadWPPrzych(row);
            tableROB_KarDok_II.ReadWPRozch(row);
            tableROB_KarDok_II.ReadUmBOMM(row);
            tableROB_KarDok_II.ReadUmPrzych(row);
            tableROB_KarDok_II.ReadUmRozch(row);
            tableROB_KarDok_II.ReadUmBiez(row);
            tableROB_KarDok_II.ReadUmKor(row);
            tableROB_KarDok_II.ReadNrKolejny(row);
            tableROB_KarDok_II.ReadPierwszyRekord(row);
            tableROB_KarDok_II.ReadSyRoWNP(row);
            tableROB_KarDok_II.ReadDSP(row);
            tableROB_KarDok_II.ReadNazwa(row);
            tableROB_KarDok_II.ReadStBil(row);
            tableROB_KarDok_II.ReadWspPodwBil(row);
            tableROB_KarDok_II.ReadLiczUmAm(row);
            tableROB_KarDok_II.ReadMetBil(row);
            tableROB_KarDok_II.ReadBloBil(row);
            tableROB_KarDok_II.ReadSezon(row);
            // Clears the dirty flags after reading, so values loaded from the row are not treated
            // as user edits by the next Update.
            tableROB_KarDok_II.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // Writes only in update mode and only when a row is current. A negative
            // CurrentDataRow, for example -1, skips the write.
            if (executionControl.IsUpdateMode && executionControl.CurrentDataRow >= 0)
            {
                tableROB_KarDok_II.Update();
                tableROB_KarDok_II.ResetDirty();
            }
        }

        public virtual void Terminate()
        {
            if (executionControl.IsTerminating)
            {
                return;
            }
            // Set before RowFinalize and CloseForm. When Close raises OnClosed, its call to
            // Terminate returns at the guard, and this method then finishes the remaining steps.
            executionControl.IsTerminating = true;
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            // After shutdown, RowLoadData sees a null source and returns false.
            DataSourcetableROB_KarDok_II = null;
            tableROB_KarDok_II.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Set before Terminate so that CloseForm does not call Close again on a form already
            // closing.
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        public virtual void CloseForm()
        {
            // Trace for Escape: Terminate calls CloseForm, which calls Close. OnClosed then sets
            // IsOnClosed, its Terminate call returns at once, and focus goes to the parent.
            if (Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Returns false for every call.
            return false;
        }

        /// <summary>
        /// KeyPreview is on, so the form sees these keys before the grid. Up and Down are marked
        /// handled; Escape is not.
        /// </summary>
        private void Browse_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        private void ButtonPowrot_Click(object sender, EventArgs e)
        {
            Terminate();
        }

        /// <summary>
        /// Sets the grid at the top left, the Powrót button at the bottom right, and wires the
        /// Click and KeyDown handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse = new BrowseTable_6();
            this.ButtonPowrot = new WideButton();
            this.SuspendLayout();
            this.TableBrowse.Location = new Point(5, 5);
            this.TableBrowse.Name = "TableBrowse";
            this.TableBrowse.TabIndex = 0;
            this.ButtonPowrot.Location = new Point(800, 378);
            this.ButtonPowrot.Name = "ButtonPowrot";
            this.ButtonPowrot.Size = new Size(100, 23);
            this.ButtonPowrot.TabIndex = 1;
            this.ButtonPowrot.Text = "Powrót";
            this.ButtonPowrot.Click += new EventHandler(this.ButtonPowrot_Click);
            this.Controls.Add(this.TableBrowse);
            this.Controls.Add(this.ButtonPowrot);
            this.ClientSize = new Size(910, 408);
            this.KeyPreview = true;
            this.Name = "Browse";
            this.ShowInTaskbar = false;
            this.Text = "ROB_KarDok_II";
            this.KeyDown += new KeyEventHandler(this.Browse_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
