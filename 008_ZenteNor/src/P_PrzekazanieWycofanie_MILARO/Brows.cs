/*
 * Lists the signed-in user's Przekazywanie rows in a grid and writes back whatever is edited in
 * them. Run shows the form through ExecutionControl, whose init opens the filtered, ordered source
 * and then the grid, and terminates if the grid fails. Each move to a row passes through
 * RowLoadData, which first saves the row left with RowFinalize, then reads the new row and clears
 * the dirty flags. The button, Escape and closing the window all end in Terminate, which runs only
 * once.
 */
namespace ZenteNor.P_PrzekazanieWycofanie_MILARO
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using KMPRuntime.Attribute;
    using KMPRuntime.Auth;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;
    using RalsaDex;

    /// <summary>
    /// The list of the hand-over records (Przekazywanie) that Blokada_Dokum_Kastra has written for
    /// the signed-in user (Komentarz holds the user's name in upper case): one row a document with
    /// its year, group, number, symbol, plant, cost centre, asset and period. A changed row is saved
    /// when the user leaves it or closes the window.
    /// </summary>
    public class Brows : Form
    {
        /// <summary>
        /// Null until Run creates it. RowLoadData, RowFinalize, Terminate and OnClosed all
        /// dereference it, so Run must come first.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public Blokada_Dokum_Kastra parent;

        /// <summary>
        /// The user's hand-over records, in key order.
        /// </summary>
        public DataEngine DataSourcetablePrzekazywanie;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public TablePrzekazywanie tablePrzekazywanie = new TablePrzekazywanie();

        private BrowsTable_2 TableBrowse;
        public WideButton ButtonPowrot;

        public Brows()
        {
            InitializeComponent();
            RegisterFields();
            // InitializeComponent has to run before this line, since it creates TableBrowse; the
            // grid gets this form as parentTask only after the fields are registered.
            TableBrowse.parentTask = this;
        }

        public Brows(Blokada_Dokum_Kastra parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
            TableBrowse.parentTask = this;
        }

        public static Brows Provide(Blokada_Dokum_Kastra parentControl)
        {
            return new Brows(parentControl);
        }

        private void RegisterFields()
        {
            // Makes a fresh FieldStack on each call. The fields registered are the ones
            // RowLoadData reads, without Komentarz, which serves only as the filter and is never
            // shown or changed here.
            reflect = new FieldStack(this, false);
            tablePrzekazywanie.RegisterRokS(reflect);
            tablePrzekazywanie.RegisterGrNum(reflect);
            tablePrzekazywanie.RegisterNrDok(reflect);
            tablePrzekazywanie.RegisterSyDok(reflect);
            tablePrzekazywanie.RegisterSyZak(reflect);
            tablePrzekazywanie.RegisterSyStan(reflect);
            tablePrzekazywanie.RegisterKRST(reflect);
            tablePrzekazywanie.RegisterNrInw(reflect);
            tablePrzekazywanie.RegisterRok(reflect);
            tablePrzekazywanie.RegisterMc(reflect);
            tablePrzekazywanie.RegisterPrzeTran(reflect);
        }

        private void InitDatabase()
        {
            tablePrzekazywanie.SetFields("RokS,GrNum,NrDok,SyDok,SyZak,SyStan,KRST,NrInw,Rok,Mc,Komentarz,PrzeTran");
            tablePrzekazywanie.CreateTable();
            tablePrzekazywanie.SetWhereFilter("(Komentarz = @KomentarzMin)");
            tablePrzekazywanie.SetOrder(tablePrzekazywanie.GetKey(1, true));
            DataSourcetablePrzekazywanie = tablePrzekazywanie.GetSource();
            // With no source, no filter value is added, and RowLoadData then returns false for
            // every row.
            if (DataSourcetablePrzekazywanie != null)
            {
                // The filter value is the user's name in upper case, bound to @KomentarzMin from
                // the where filter before InitSource opens the source.
                DataSourcetablePrzekazywanie.AddQuery("KomentarzMin", tablePrzekazywanie.PrepareKomentarz(Users.User(0).ToUpper()));
                DataSourcetablePrzekazywanie.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // A grid that fails to initialise ends the form straight away through Terminate.
            if (!TableBrowse.InitializeTable())
            {
                Terminate();
            }
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', false, true, true, false);
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;
            executionControl.ShowDialog(this);
        }

        /// <summary>
        /// Saves the record left, then loads record RowNumber as the selected one.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // The row left must be saved before ResetIdentity; in the other order the update would
            // lose the identity of the row it belongs to.
            RowFinalize();
            tablePrzekazywanie.ResetIdentity();
            // CurrentDataRow takes the new number even when that row does not exist and false is
            // returned.
            executionControl.CurrentDataRow = RowNumber;
            if (DataSourcetablePrzekazywanie == null || !DataSourcetablePrzekazywanie.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetablePrzekazywanie.ReadRow(RowNumber);
            tablePrzekazywanie.ReadIdentity(row);
            tablePrzekazywanie.ReadRokS(row);
            tablePrzekazywanie.ReadGrNum(row);
            tablePrzekazywanie.ReadNrDok(row);
            tablePrzekazywanie.ReadSyDok(row);
            tablePrzekazywanie.ReadSyZak(row);
            tablePrzekazywanie.ReadSyStan(row);
            tablePrzekazywanie.ReadKRST(row);
            tablePrzekazywanie.ReadNrInw(row);
            tablePrzekazywanie.ReadRok(row);
            tablePrzekazywanie.ReadMc(row);
            tablePrzekazywanie.ReadPrzeTran(row);
            // Clearing the dirty flags after the reads keeps the loading itself from counting as
            // an edit, so the next RowFinalize writes only what changed since.
            tablePrzekazywanie.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // Nothing is written outside update mode, or while no row is current (CurrentDataRow
            // below 0).
            if (executionControl.IsUpdateMode && executionControl.CurrentDataRow >= 0)
            {
                tablePrzekazywanie.Update();
                tablePrzekazywanie.ResetDirty();
            }
        }

        public virtual void Terminate()
        {
            // A normal close reaches Terminate twice: Terminate closes the form, and OnClosed
            // calls Terminate again. The flag makes the second call return at once, so the row is
            // saved only once.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetablePrzekazywanie = null;
            tablePrzekazywanie.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Set before Terminate so that CloseForm does not call Close again on a form that is
            // already closing.
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        public virtual void CloseForm()
        {
            if (Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }

        private void Brows_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see the arrow keys before the grid does. Up and Down are
            // marked handled so the grid does not move a second time; Escape is not marked.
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

        private void InitializeComponent()
        {
            this.TableBrowse = new BrowsTable_2();
            this.ButtonPowrot = new WideButton();
            this.SuspendLayout();
            this.TableBrowse.Location = new Point(5, 5);
            this.TableBrowse.Name = "TableBrowse";
            this.TableBrowse.TabIndex = 0;
            this.ButtonPowrot.Location = new Point(550, 378);
            this.ButtonPowrot.Name = "ButtonPowrot";
            this.ButtonPowrot.Size = new Size(100, 23);
            this.ButtonPowrot.TabIndex = 1;
            this.ButtonPowrot.Text = "Powrót";
            this.ButtonPowrot.Click += new EventHandler(this.ButtonPowrot_Click);
            this.Controls.Add(this.TableBrowse);
            this.Controls.Add(this.ButtonPowrot);
            this.ClientSize = new Size(660, 408);
            this.KeyPreview = true;
            this.Name = "Brows";
            this.ShowInTaskbar = false;
            this.Text = "Dokumenty do przekazania";
            this.KeyDown += new KeyEventHandler(this.Brows_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
