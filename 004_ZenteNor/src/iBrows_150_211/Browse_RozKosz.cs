/*
 * Shows a modal dialog that browses one table through a runtime data engine and writes the
 * selected record back when the selection leaves it. Run creates the ExecutionControl and gives it
 * InitializeForm and Terminate as callbacks; InitializeForm opens the source and starts the grid,
 * which calls RowLoadData each time its selection moves. RowLoadData first flushes the record
 * being left through RowFinalize, then reads every field of the new row into tableAMRozKosz.
 * Terminate is reached from Escape, from closing the window or from a failed row load. It saves
 * once more and runs its body a single time.
 */
namespace ZenteNor.iBrows_150_211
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

    /// <summary>
    /// Browse of table No. 190 (AMRozKosz): its rows in key order in the grid Browse_RozKoszTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_RozKosz : Form
    {
        /// <summary>
        /// Created in Run; RowFinalize, Terminate and OnClosed all dereference it, so Run must come
        /// before any of them.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        /// <summary>
        /// Set by the parameterised constructor and left null by the parameterless one.
        /// </summary>
        [ParentProgram(false, true)]
        public iBrows_150_211 parent;

        /// <summary>
        /// Obtained in InitDatabase; the grid copies this reference into its own field in
        /// InitializeData, and Terminate sets it to null.
        /// </summary>
        public DataEngine DataSourcetableAMRozKosz;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableAMRozKosz tableAMRozKosz = new RalsaDex.TableAMRozKosz();

        /// <summary>
        /// The grid reaches this form's data source and executionControl through its parentTask
        /// field.
        /// </summary>
        private Browse_RozKoszTable TableBrowse_RozKosz;

        public Browse_RozKosz()
        {
            // Must run first, because it creates TableBrowse_RozKosz, which the next lines use.
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_RozKosz.parentTask = this;
        }

        public Browse_RozKosz(iBrows_150_211 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_RozKosz Provide(iBrows_150_211 parentControl)
        {
            return new Browse_RozKosz(parentControl);
        }

        /// <summary>
        /// Sets the field list, creates the table, clears the filter and orders by key 1 before
        /// taking the source; RowFinalize calls it again after an insert, so the engine is fetched
        /// anew.
        /// </summary>
        private void InitDatabase()
        {
            tableAMRozKosz.SetFields("Rok,Miesiac,KRST,NrInw,NrKol,SyZak,SyStan,AmBil,AmPod,AmNKUP,FKAmPod,FKAmNKUP,KOPFKAmPod,KOPFKAmNKUP,WEdycji,MPKSKUP,GrZdSKUP,SyZdarzSKUP,MPKNSKUP,GrZdNSKUP,SyZdarzNSKUP,LiczFK,NrDowFK");
            tableAMRozKosz.CreateTable();
            tableAMRozKosz.SetWhereFilter("");
            tableAMRozKosz.SetOrder(tableAMRozKosz.GetKey(1, true));
            DataSourcetableAMRozKosz = tableAMRozKosz.GetSource();
            if (DataSourcetableAMRozKosz != null)
            {
                DataSourcetableAMRozKosz.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableAMRozKosz.RowCount() == 0)
            {
                DataSourcetableAMRozKosz.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            // Because || short-circuits, FetchData runs only when InitializeTable succeeds.
            // FetchData also returns false when the filter holds no rows, and either failure
            // terminates the form.
            TableBrowse_RozKosz.LoadData();
            if (!TableBrowse_RozKosz.InitializeTable(true) || !TableBrowse_RozKosz.FetchData())
            {
                Terminate();
            }
        }

        public virtual void Run()
        {
            // The callbacks are assigned before ShowDialog, so they are in place when the dialog
            // starts.
            executionControl = new ExecutionControl('Q', true, true, true, true);
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;
            executionControl.ShowDialog(this);
        }

        /// <summary>
        /// Saves the record left, then loads record RowNumber as the selected one.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // Runs while CurrentDataRow still names the old row, so pending edits are written to
            // that row before the index is replaced.
            RowFinalize();
            // The identity is cleared before any early return, so a missing row leaves no stale
            // identity behind.
            tableAMRozKosz.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            // In create mode row 0 is the new record, so nothing is read from the source for it.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            // The grid passes this false up from SetupRowsPosition, and its callers then terminate
            // this form.
            if (DataSourcetableAMRozKosz == null || !DataSourcetableAMRozKosz.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableAMRozKosz.ReadRow(RowNumber);
            tableAMRozKosz.ReadIdentity(row);
            tableAMRozKosz.ReadRok(row);
            tableAMRozKosz.ReadMiesiac(row);
            tableAMRozKosz.ReadKRST(row);
            tableAMRozKosz.ReadNrInw(row);
            tableAMRozKosz.ReadNrKol(row);
            tableAMRozKosz.ReadSyZak(row);
            tableAMRozKosz.ReadSyStan(row);
            tableAMRozKosz.ReadAmBil(row);
            tableAMRozKosz.ReadAmPod(row);
            tableAMRozKosz.ReadAmNKUP(row);
            tableAMRozKosz.ReadFKAmPod(row);
            tableAMRozKosz.ReadFKAmNKUP(row);
            tableAMRozKosz.ReadKOPFKAmPod(row);
            tableAMRozKosz.ReadKOPFKAmNKUP(row);
            tableAMRozKosz.ReadWEdycji(row);
            tableAMRozKosz.ReadMPKSKUP(row);
            tableAMRozKosz.ReadGrZdSKUP(row);
            tableAMRozKosz.ReadSyZdarzSKUP(row);
            tableAMRozKosz.ReadMPKNSKUP(row);
            tableAMRozKosz.ReadGrZdNSKUP(row);
            tableAMRozKosz.ReadSyZdarzNSKUP(row);
            tableAMRozKosz.ReadLiczFK(row);
            tableAMRozKosz.ReadNrDowFK(row);
            // The freshly read record starts clean, so RowFinalize writes nothing unless a field
            // changes afterwards.
            tableAMRozKosz.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // A CurrentDataRow below zero means no row is loaded; the grid's ViewRefresh sets -1.
            if (executionControl.CurrentDataRow < 0 || !tableAMRozKosz.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                tableAMRozKosz.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableAMRozKosz.Insert();
                // ViewRefresh reloads a record through RowLoadData, which calls RowFinalize again.
                // That nested call returns at once because ViewRefresh has already set
                // CurrentDataRow to -1.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_RozKosz.ViewRefresh();
                }
            }
            tableAMRozKosz.ResetDirty();
        }

        /// <summary>
        /// The IsTerminating flag makes repeated calls return at once. Close inside CloseForm
        /// raises OnClosed, which calls Terminate again.
        /// </summary>
        public virtual void Terminate()
        {
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            // Pending edits are saved before the form closes and the source is dropped.
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableAMRozKosz = null;
            tableAMRozKosz.ResetIdentity();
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
            if (Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so the form sees these keys before the focused
        /// control. Up and Down are marked handled so the control does not act on them too; Escape
        /// is not.
        /// </summary>
        private void Browse_RozKosz_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_RozKosz.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_RozKosz.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        /// <summary>
        /// ClientSize is the grid's size plus 10 in each direction, so the grid at (5,5) has a 5 px
        /// margin on every side. For example, a grid of 2228×294 gives a client area of 2238×304.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_RozKosz = new Browse_RozKoszTable();
            this.SuspendLayout();
            this.TableBrowse_RozKosz.Location = new Point(5, 5);
            this.TableBrowse_RozKosz.Name = "TableBrowse_RozKosz";
            this.TableBrowse_RozKosz.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_RozKosz);
            this.ClientSize = new Size(this.TableBrowse_RozKosz.Width + 10, this.TableBrowse_RozKosz.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_RozKosz";
            this.ShowInTaskbar = false;
            this.Text = "AMRozKosz";
            this.KeyDown += new KeyEventHandler(this.Browse_RozKosz_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
