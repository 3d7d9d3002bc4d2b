/*
 * Presents the rows of one table in a grid in a modal dialog and saves the changes made to them.
 * Run creates the execution control, passing InitializeForm and Terminate as delegates.
 * InitializeForm opens the source in key order and loads the grid. RowLoadData stores the row
 * being left through RowFinalize, then reads the requested row into tableDefZdarzMPK. Terminate
 * saves the final row once and closes the form.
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
    /// Browse of table No. 188 (DefZdarzMPK): its rows in key order in the grid Browse_DefZdarzMPKTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_DefZdarzMPK : Form
    {
        /// <summary>
        /// Assigned by Run. The loading, saving and closing methods all read it, so they cannot run
        /// before Run.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iBrows_150_211 parent;

        /// <summary>
        /// Created in InitDatabase and released in Terminate. While it is null, RowLoadData returns
        /// false.
        /// </summary>
        public DataEngine DataSourcetableDefZdarzMPK;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableDefZdarzMPK tableDefZdarzMPK = new RalsaDex.TableDefZdarzMPK();

        private Browse_DefZdarzMPKTable TableBrowse_DefZdarzMPK;

        public Browse_DefZdarzMPK()
        {
            InitializeComponent();
            reflect = new FieldStack(this, false);
            // Placed after InitializeComponent because that call creates the grid.
            TableBrowse_DefZdarzMPK.parentTask = this;
        }

        public Browse_DefZdarzMPK(iBrows_150_211 parentControl) : this()
        {
            parent = parentControl;
        }

        /// <summary>
        /// Returns the form with its parent set; the grid was already built by the chained
        /// constructor.
        /// </summary>
        public static Browse_DefZdarzMPK Provide(iBrows_150_211 parentControl)
        {
            return new Browse_DefZdarzMPK(parentControl);
        }

        private void InitDatabase()
        {
            // The field order here follows the Read calls in RowLoadData; update both together.
            tableDefZdarzMPK.SetFields("Rok,Mies,KRST,NrInw,NrKol,GrZSKUP,SyZdarzSKUP,GrZNKUP,SyZdarzNKUP,RokS,GrpNum,NrDok");
            tableDefZdarzMPK.CreateTable();
            tableDefZdarzMPK.SetWhereFilter("");
            tableDefZdarzMPK.SetOrder(tableDefZdarzMPK.GetKey(1, true));
            DataSourcetableDefZdarzMPK = tableDefZdarzMPK.GetSource();
            if (DataSourcetableDefZdarzMPK != null)
            {
                // Called only when a source exists. RowFinalize reruns InitDatabase after an
                // insert to refresh the rows.
                DataSourcetableDefZdarzMPK.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableDefZdarzMPK.RowCount() == 0)
            {
                DataSourcetableDefZdarzMPK.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_DefZdarzMPK.LoadData();
            // The || short-circuits, so FetchData runs only after InitializeTable succeeds; a
            // failure in either calls Terminate.
            if (!TableBrowse_DefZdarzMPK.InitializeTable(true) || !TableBrowse_DefZdarzMPK.FetchData())
            {
                Terminate();
            }
        }

        public virtual void Run()
        {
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
            // Must precede the CurrentDataRow update, since RowFinalize saves whichever row is
            // recorded as current.
            RowFinalize();
            tableDefZdarzMPK.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            // In create mode, row 0 is the blank row for an empty table, with nothing to read, so
            // the method returns true.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            // Fails with false, leaving the record reset, if the source is null or the row is
            // absent.
            if (DataSourcetableDefZdarzMPK == null || !DataSourcetableDefZdarzMPK.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableDefZdarzMPK.ReadRow(RowNumber);
            tableDefZdarzMPK.ReadIdentity(row);
            tableDefZdarzMPK.ReadRok(row);
            tableDefZdarzMPK.ReadMies(row);
            tableDefZdarzMPK.ReadKRST(row);
            tableDefZdarzMPK.ReadNrInw(row);
            tableDefZdarzMPK.ReadNrKol(row);
            tableDefZdarzMPK.ReadGrZSKUP(row);
            tableDefZdarzMPK.ReadSyZdarzSKUP(row);
            tableDefZdarzMPK.ReadGrZNKUP(row);
            tableDefZdarzMPK.ReadSyZdarzNKUP(row);
            tableDefZdarzMPK.ReadRokS(row);
            tableDefZdarzMPK.ReadGrpNum(row);
            tableDefZdarzMPK.ReadNrDok(row);
            // Loaded values count as unchanged, so RowFinalize ignores a row the user did not
            // edit.
            tableDefZdarzMPK.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // Skips the save if no row is current yet (negative value) or nothing was edited.
            if (executionControl.CurrentDataRow < 0 || !tableDefZdarzMPK.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                tableDefZdarzMPK.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableDefZdarzMPK.Insert();
                // When RestoreCurrentMode returns true, the source is rebuilt and the grid
                // refreshed so the new row shows.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_DefZdarzMPK.ViewRefresh();
                }
            }
            // Cleared at the end to stop repeated saves of the same edits.
            tableDefZdarzMPK.ResetDirty();
        }

        public virtual void Terminate()
        {
            // The flag is raised first because CloseForm may reach OnClosed, which calls Terminate
            // again; the nested call ends here.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            // The current row is saved before the source is released below.
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableDefZdarzMPK = null;
            tableDefZdarzMPK.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Tells the nested Terminate that closing is already under way, so CloseForm will not
            // call Close again.
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        public virtual void CloseForm()
        {
            // Close is skipped for a hidden form and for a close that started in OnClosed.
            if (Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Always returns false, whatever sendKeyBack is.
            return false;
        }

        /// <summary>
        /// KeyPreview sends keys here first. Marking Up and Down handled keeps them from reaching
        /// the grid.
        /// </summary>
        private void Browse_DefZdarzMPK_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_DefZdarzMPK.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_DefZdarzMPK.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape goes through Terminate, so the open row is saved before the dialog
                // closes.
                Terminate();
            }
        }

        /// <summary>
        /// The grid sits at 5,5 and the client area is 10 pixels larger in each direction, giving
        /// equal borders.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_DefZdarzMPK = new Browse_DefZdarzMPKTable();
            this.SuspendLayout();
            this.TableBrowse_DefZdarzMPK.Location = new Point(5, 5);
            this.TableBrowse_DefZdarzMPK.Name = "TableBrowse_DefZdarzMPK";
            this.TableBrowse_DefZdarzMPK.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_DefZdarzMPK);
            this.ClientSize = new Size(this.TableBrowse_DefZdarzMPK.Width + 10, this.TableBrowse_DefZdarzMPK.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_DefZdarzMPK";
            this.ShowInTaskbar = false;
            this.Text = "DefZdarzMPK";
            this.KeyDown += new KeyEventHandler(this.Browse_DefZdarzMPK_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
