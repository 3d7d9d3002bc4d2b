/*
 * Shows the DokOper_KOP rows as a modal, read-only list. Run attaches InitializeForm and Terminate
 * to executionControl and shows the form as a dialog. InitializeForm sets up the table and its
 * data source, then the grid. RowLoadData copies one source row into tableDokOper_KOP. Terminate,
 * OnClosed and CloseForm share executionControl's IsTerminating and IsOnClosed flags, so closing
 * by Esc, by window close or by a failed grid setup ends the task only once.
 */
namespace ZenteNor.P_F4_WartosciOdpisy_ST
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
    /// The task Browse of P_F4_WartosciOdpisy_ST, the list of the document rows (DokOper_KOP) that its grid
    /// BrowseTable_14 shows, which no file holds: written from what the grid reads (window, data source,
    /// selected row, row loading, end) as the compact written lists. It shows the table's rows in key
    /// order, read-only (select mode; no file gives it a filter); Esc closes it. Nothing in the folder
    /// starts it (the procedure only ends and closes it when it is there).
    /// </summary>
    public class Browse : Form
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(false, true)]
        public P_F4_WartosciOdpisy_ST parent;

        /// <summary>The table's rows, in key order.</summary>
        public DataEngine DataSourcetableDokOper_KOP;
        /// <summary>The selected row.</summary>
        public TableDokOper_KOP tableDokOper_KOP = new TableDokOper_KOP();
        private BrowseTable_14 TableBrowse;

        public Browse()
        {
            InitializeComponent();
            reflect = new FieldStack(this, false);
            // TableBrowse exists only after InitializeComponent, so this assignment has to follow
            // that call.
            TableBrowse.parentTask = this;
        }

        public Browse(P_F4_WartosciOdpisy_ST parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            reflect = new FieldStack(this, false);
            TableBrowse.parentTask = this;
        }

        public static Browse Provide(P_F4_WartosciOdpisy_ST parentControl)
        {
            return new Browse(parentControl);
        }

        private void InitDatabase()
        {
            // A column added here reaches the selected row only if RowLoadData also gets a
            // matching Read call.
            tableDokOper_KOP.SetFields("Rok,Mies,SyDok,GrDok,SyOper,NrDumentu,GrpNum,RokS,DzSyst,DzWyst,DzReal,KRST,NrInw");
            tableDokOper_KOP.CreateTable();
            tableDokOper_KOP.SetWhereFilter("");
            tableDokOper_KOP.SetOrder(tableDokOper_KOP.GetKey(1, true));
            DataSourcetableDokOper_KOP = tableDokOper_KOP.GetSource();
            // If GetSource gives null, InitSource is skipped and RowLoadData returns false for
            // every row, so the grid has nothing to show.
            if (DataSourcetableDokOper_KOP != null)
            {
                DataSourcetableDokOper_KOP.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // If the grid cannot be set up, the task ends at once and the form is closed.
            if (!TableBrowse.InitializeTable(true))
            {
                Terminate();
            }
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q', false, false, false, true);
            // Both hooks are attached before ShowDialog, so executionControl can call them while
            // the dialog runs.
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;
            executionControl.ShowDialog(this);
        }

        /// <summary>
        /// Loads row RowNumber as the selected one; false past the last.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // The identity is cleared and CurrentDataRow is set before the row check, so a false
            // return leaves no identity from the previously loaded row.
            tableDokOper_KOP.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            if (DataSourcetableDokOper_KOP == null || !DataSourcetableDokOper_KOP.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableDokOper_KOP.ReadRow(RowNumber);
            tableDokOper_KOP.ReadIdentity(row);
            tableDokOper_KOP.ReadRok(row);
            tableDokOper_KOP.ReadMies(row);
            tableDokOper_KOP.ReadSyDok(row);
            tableDokOper_KOP.ReadGrDok(row);
            tableDokOper_KOP.ReadSyOper(row);
            tableDokOper_KOP.ReadNrDumentu(row);
            tableDokOper_KOP.ReadGrpNum(row);
            tableDokOper_KOP.ReadRokS(row);
            tableDokOper_KOP.ReadDzSyst(row);
            tableDokOper_KOP.ReadDzWyst(row);
            tableDokOper_KOP.ReadDzReal(row);
            // The values just read are marked as unchanged, so loading a row does not count as an
            // edit.
            tableDokOper_KOP.ResetDirty();
            return true;
        }

        public virtual void Terminate()
        {
            // Esc, OnClosed and a failed InitializeForm all call Terminate; the flag makes any
            // call after the first return here. Before Run, executionControl is null and nothing
            // happens.
            if (executionControl == null || executionControl.IsTerminating)
            {
                return;
            }
            // The flag is set before CloseForm because Close raises OnClosed, which calls
            // Terminate again; that nested call then returns at the guard.
            executionControl.IsTerminating = true;
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableDokOper_KOP = null;
            tableDokOper_KOP.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // The flag is set first, so the nested Terminate does not call Close on a form that is
            // already closing.
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        public virtual void CloseForm()
        {
            // Close is skipped while the form is hidden, for example when Terminate runs before
            // the dialog is shown.
            if (executionControl != null && Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }

        private void Browse_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                // With KeyPreview on, the form sees Up and Down first, and Handled keeps the key
                // from also reaching the focused control. Esc is not marked handled.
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

        private void InitializeComponent()
        {
            this.TableBrowse = new BrowseTable_14();
            this.SuspendLayout();
            this.TableBrowse.Location = new Point(0, 0);
            this.TableBrowse.Name = "TableBrowse";
            this.TableBrowse.TabIndex = 0;
            this.AutoScroll = true;
            this.ClientSize = new Size(1000, 540);
            this.Controls.Add(this.TableBrowse);
            this.KeyPreview = true;
            this.Name = "Browse";
            this.ShowInTaskbar = false;
            this.Text = "DokOper_KOP";
            this.KeyDown += new KeyEventHandler(this.Browse_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
