/*
 * Shows the rows of the DefKontMPK table in a read-only form. The constructor only builds the
 * controls; Run opens the form as a dialog and has its ExecutionControl call InitializeForm and,
 * at the end, Terminate. InitializeForm opens the data source and prepares the grid Tablebrows.
 * RowLoadData copies one row of that source into tableDefKontMPK. Terminate runs once, whether the
 * form ends through Esc or is closed, and releases the source.
 */
namespace ZenteNor.P_F8_Konta_MPK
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
    /// The browse of the cost-centre shares (DefKontMPK) that Wpis_dla_mcy holds as its task Taskbrows,
    /// which no file holds: written from its grid browsTable_1, which reads only its window, data source,
    /// selected row, row loading and end, as the compact written lists. It shows the table's rows in key
    /// order, read-only (select mode; no file gives it a filter); Esc closes it. Wpis_dla_mcy never
    /// starts it, only ends and closes it.
    /// </summary>
    public class brows : Form
    {
        /// <summary>
        /// Stays null until Run creates it; Terminate and CloseForm test for null, so before Run
        /// they do nothing.
        /// </summary>
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        /// <summary>
        /// Stays null when the parameterless constructor is used.
        /// </summary>
        [ParentProgram(false, true)]
        public Wpis_dla_mcy parent;

        /// <summary>The table's rows, in key order.</summary>
        public DataEngine DataSourcetableDefKontMPK;
        /// <summary>The selected row.</summary>
        public TableDefKontMPK tableDefKontMPK = new TableDefKontMPK();
        private browsTable_1 Tablebrows;

        public brows()
        {
            InitializeComponent();
            // Tablebrows exists only after InitializeComponent, so linking it back to this form
            // must come after that call.
            reflect = new FieldStack(this, false);
            Tablebrows.parentTask = this;
        }

        public brows(Wpis_dla_mcy parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            reflect = new FieldStack(this, false);
            Tablebrows.parentTask = this;
        }

        public static brows Provide(Wpis_dla_mcy parentControl)
        {
            return new brows(parentControl);
        }

        private void InitDatabase()
        {
            tableDefKontMPK.SetFields("Rok,Mies,KRST,NrInw,NrKol,MPKSKUP,MPKNSKUP,UdzialProcent,RokS,GrNum,NrDok");
            tableDefKontMPK.CreateTable();
            // An empty filter leaves every row of the table in the source.
            tableDefKontMPK.SetWhereFilter("");
            tableDefKontMPK.SetOrder(tableDefKontMPK.GetKey(1, true));
            DataSourcetableDefKontMPK = tableDefKontMPK.GetSource();
            // GetSource may give null; then RowLoadData returns false for every row number.
            if (DataSourcetableDefKontMPK != null)
            {
                DataSourcetableDefKontMPK.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // If the grid cannot be set up, the form ends at once instead of showing an empty
            // grid.
            if (!Tablebrows.InitializeTable(true))
            {
                Terminate();
            }
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q', false, false, false, true);
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;
            // Blocks until the form closes; InitializeForm runs through FormInitMethod rather than
            // from the constructor.
            executionControl.ShowDialog(this);
        }

        /// <summary>
        /// Loads row RowNumber as the selected one; false past the last.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // The identity is cleared and the row number recorded before the existence check, so a
            // failed load leaves no earlier row's identity behind.
            tableDefKontMPK.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            if (DataSourcetableDefKontMPK == null || !DataSourcetableDefKontMPK.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableDefKontMPK.ReadRow(RowNumber);
            tableDefKontMPK.ReadIdentity(row);
            tableDefKontMPK.ReadRok(row);
            tableDefKontMPK.ReadMies(row);
            tableDefKontMPK.ReadKRST(row);
            tableDefKontMPK.ReadNrInw(row);
            tableDefKontMPK.ReadNrKol(row);
            tableDefKontMPK.ReadMPKSKUP(row);
            tableDefKontMPK.ReadMPKNSKUP(row);
            tableDefKontMPK.ReadUdzialProcent(row);
            tableDefKontMPK.ReadRokS(row);
            tableDefKontMPK.ReadGrNum(row);
            tableDefKontMPK.ReadNrDok(row);
            // Clearing the dirty mark after the reads keeps loaded values from counting as edits.
            tableDefKontMPK.ResetDirty();
            return true;
        }

        public virtual void Terminate()
        {
            if (executionControl == null || executionControl.IsTerminating)
            {
                return;
            }
            // The flag is set before CloseForm. Esc calls Terminate, which sets the flag and calls
            // Close. Close raises OnClosed, which calls Terminate again, and the guard above
            // returns at once.
            executionControl.IsTerminating = true;
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableDefKontMPK = null;
            tableDefKontMPK.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Set before Terminate so that CloseForm does not call Close on a form that is already
            // closing.
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        public virtual void CloseForm()
        {
            if (executionControl != null && Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
        }

        /// <summary>
        /// No keys are handled here; the arrow keys and Esc go through brows_KeyDown instead.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }

        private void brows_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see keys before the grid. Up and Down are marked handled so
            // the grid does not move a second time. Esc is left unhandled.
            if (e.KeyCode == Keys.Down)
            {
                Tablebrows.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                Tablebrows.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        private void InitializeComponent()
        {
            this.Tablebrows = new browsTable_1();
            this.SuspendLayout();
            this.Tablebrows.Location = new Point(0, 0);
            this.Tablebrows.Name = "Tablebrows";
            this.Tablebrows.TabIndex = 0;
            this.AutoScroll = true;
            this.ClientSize = new Size(970, 480);
            this.Controls.Add(this.Tablebrows);
            this.KeyPreview = true;
            this.Name = "brows";
            this.ShowInTaskbar = false;
            this.Text = "DefKontMPK";
            this.KeyDown += new KeyEventHandler(this.brows_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
