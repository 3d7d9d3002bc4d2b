/*
 * Presents TableRodzCes in a modal grid and saves the record the user edits. Run passes
 * InitializeForm and Terminate to a new ExecutionControl, and InitializeForm opens the key-ordered
 * source and fills the grid. Changing rows calls RowLoadData, which first has RowFinalize update
 * or insert the record being left, then loads RokS, SyCes, NaCes and the other fields of the new
 * row into tableRodzCes. Terminate saves once more and closes, and a flag keeps the close path
 * from running it twice.
 */
namespace ZenteNor.iImport_1_79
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
    /// Browse of TableRodzCes: its rows in key order in the grid Browse_RodzCesTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_RodzCes : Form
    {
        /// <summary>
        /// Assigned only in Run; the other methods read it, so Run is required first.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iImport_1_79 parent;

        public DataEngine DataSourcetableRodzCes;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableRodzCes tableRodzCes = new RalsaDex.TableRodzCes();

        private Browse_RodzCesTable TableBrowse_RodzCes;

        public Browse_RodzCes()
        {
            // The grid is created here, which is why parentTask is set only after this call.
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_RodzCes.parentTask = this;
        }

        public Browse_RodzCes(iImport_1_79 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_RodzCes Provide(iImport_1_79 parentControl)
        {
            return new Browse_RodzCes(parentControl);
        }

        /// <summary>
        /// Runs on opening and again after each insert, so the source is rebuilt in the same key
        /// order and shows the added row.
        /// </summary>
        private void InitDatabase()
        {
            tableRodzCes.CreateTable();
            tableRodzCes.SetWhereFilter("");
            tableRodzCes.SetOrder(tableRodzCes.GetKey(1, true));
            DataSourcetableRodzCes = tableRodzCes.GetSource();
            if (DataSourcetableRodzCes != null)
            {
                DataSourcetableRodzCes.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableRodzCes.RowCount() == 0)
            {
                DataSourcetableRodzCes.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            // FetchData runs only when InitializeTable(true) succeeds, and a failure of either one
            // ends the form.
            TableBrowse_RodzCes.LoadData();
            if (!TableBrowse_RodzCes.InitializeTable(true) || !TableBrowse_RodzCes.FetchData())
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
            // Saving first keeps the edits of the row being left, which the reset and reads below
            // would otherwise overwrite.
            RowFinalize();
            tableRodzCes.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            // In create mode, row 0 is the blank first row of an empty table and has nothing
            // stored, so it is accepted unread.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            if (DataSourcetableRodzCes == null || !DataSourcetableRodzCes.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableRodzCes.ReadRow(RowNumber);
            tableRodzCes.ReadIdentity(row);
            tableRodzCes.ReadRokS(row);
            tableRodzCes.ReadSyCes(row);
            tableRodzCes.ReadNaCes(row);
            tableRodzCes.ReadSyGrCes(row);
            tableRodzCes.ReadOpis1(row);
            tableRodzCes.ReadOpis2(row);
            tableRodzCes.ReadLog1(row);
            tableRodzCes.ReadLog2(row);
            tableRodzCes.ReadLog3(row);
            // Loaded values count as unchanged, so a row that is only viewed is never written
            // back.
            tableRodzCes.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // Skips saving when CurrentDataRow is negative or nothing in the buffer has changed.
            if (executionControl.CurrentDataRow < 0 || !tableRodzCes.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                tableRodzCes.Update();
            }
            if (executionControl.IsCreateMode)
            {
                // A true result from RestoreCurrentMode after the insert reopens the source and
                // refreshes the grid, bringing the new row into view in key order.
                tableRodzCes.Insert();
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_RodzCes.ViewRefresh();
                }
            }
            tableRodzCes.ResetDirty();
        }

        public virtual void Terminate()
        {
            // The nested call that comes back through CloseForm, Close and OnClosed stops here,
            // because the flag is already set.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableRodzCes = null;
            tableRodzCes.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Lets CloseForm know the form is already closing, so Close is not called a second
            // time.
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
        /// KeyPreview routes keys to the form first. The arrows step the grid and are consumed, and
        /// Escape calls Terminate.
        /// </summary>
        private void Browse_RodzCes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_RodzCes.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_RodzCes.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        /// <summary>
        /// With the grid at (5, 5) and the client area at grid size plus 10, a 600 by 400 grid
        /// gives 610 by 410, a 5-pixel margin on every side.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_RodzCes = new Browse_RodzCesTable();
            this.SuspendLayout();
            this.TableBrowse_RodzCes.Location = new Point(5, 5);
            this.TableBrowse_RodzCes.Name = "TableBrowse_RodzCes";
            this.TableBrowse_RodzCes.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_RodzCes);
            this.ClientSize = new Size(this.TableBrowse_RodzCes.Width + 10, this.TableBrowse_RodzCes.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_RodzCes";
            this.ShowInTaskbar = false;
            this.Text = "RodzCes";
            this.KeyDown += new KeyEventHandler(this.Browse_RodzCes_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
