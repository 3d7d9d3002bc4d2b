/*
 * Shows the rows of one table in a grid in a modal window and saves edits record by record. Run
 * builds the ExecutionControl whose mode, current row and closing flags every other method reads,
 * and gives it InitializeForm to open the source and load the grid. RowLoadData writes back the
 * record being left through RowFinalize, then copies four fields of the new row into tableAMSDSP.
 * Both Escape and a closed window lead to Terminate, which saves the last change once and drops
 * the source.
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
    /// Browse of table No. 159 (SDSP): its rows in key order in the grid Browse_SDSPTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_SDSP : Form
    {
        /// <summary>
        /// Exists only after Run; RowLoadData, RowFinalize, Terminate and OnClosed all read it.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iBrows_150_211 parent;

        /// <summary>
        /// Filled by InitDatabase and set to null by Terminate; RowLoadData returns false while it
        /// is null.
        /// </summary>
        public DataEngine DataSourcetableAMSDSP;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableAMSDSP tableAMSDSP = new RalsaDex.TableAMSDSP();

        private Browse_SDSPTable TableBrowse_SDSP;

        public Browse_SDSP()
        {
            // Creates TableBrowse_SDSP, so it must precede the parentTask assignment below.
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_SDSP.parentTask = this;
        }

        public Browse_SDSP(iBrows_150_211 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_SDSP Provide(iBrows_150_211 parentControl)
        {
            return new Browse_SDSP(parentControl);
        }

        private void InitDatabase()
        {
            tableAMSDSP.CreateTable();
            tableAMSDSP.SetWhereFilter("");
            // Rows are ordered by the table's key 1.
            tableAMSDSP.SetOrder(tableAMSDSP.GetKey(1, true));
            DataSourcetableAMSDSP = tableAMSDSP.GetSource();
            if (DataSourcetableAMSDSP != null)
            {
                DataSourcetableAMSDSP.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableAMSDSP.RowCount() == 0)
            {
                DataSourcetableAMSDSP.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_SDSP.LoadData();
            // A grid that fails to set up or to fetch rows closes the window straight away through
            // Terminate.
            if (!TableBrowse_SDSP.InitializeTable(true) || !TableBrowse_SDSP.FetchData())
            {
                Terminate();
            }
        }

        public virtual void Run()
        {
            // Has to be built before ShowDialog, which calls back into InitializeForm and
            // Terminate.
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
            // Saves first, because ResetIdentity and the reads below replace the record still
            // holding the edits of the row being left.
            RowFinalize();
            tableAMSDSP.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            // Row 0 in create mode is the blank new row, so there is nothing stored to read.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            // Fails for a dropped source or a row number with no row, leaving the record cleared.
            if (DataSourcetableAMSDSP == null || !DataSourcetableAMSDSP.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableAMSDSP.ReadRow(RowNumber);
            tableAMSDSP.ReadIdentity(row);
            tableAMSDSP.ReadRok(row);
            tableAMSDSP.ReadKRST(row);
            tableAMSDSP.ReadDSP(row);
            tableAMSDSP.ReadNaDSP(row);
            // What was just read counts as unchanged, so only later edits make RowFinalize write.
            tableAMSDSP.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // No row selected, or a row left without edits, means nothing to write.
            if (executionControl.CurrentDataRow < 0 || !tableAMSDSP.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                tableAMSDSP.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableAMSDSP.Insert();
                // When this returns true temporary insert has ended; reopening the source and
                // refreshing the grid show the new record in its key position.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_SDSP.ViewRefresh();
                }
            }
            // Cleared whichever branch ran, so calling again writes nothing twice.
            tableAMSDSP.ResetDirty();
        }

        public virtual void Terminate()
        {
            // Terminate reaches OnClosed through CloseForm and Close, and OnClosed calls Terminate
            // again; this check ends that second call so the record is saved once.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            // Must come before the source is set to null, or the last edit would be lost.
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableAMSDSP = null;
            tableAMSDSP.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Set first so CloseForm skips Close for a window that is already closing.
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

        /// <summary>
        /// Always false; no key is handled here.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }

        private void Browse_SDSP_KeyDown(object sender, KeyEventArgs e)
        {
            // With KeyPreview the form gets these keys first; Up and Down move the grid row and
            // are marked handled so they go no further.
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_SDSP.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_SDSP.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape ends the form through Terminate, which writes a pending change before
                // closing.
                Terminate();
            }
        }

        /// <summary>
        /// The grid is placed at (5, 5) and the client area is the grid size plus 10 in each
        /// direction, e.g. 300 by 200 becomes 310 by 210.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_SDSP = new Browse_SDSPTable();
            this.SuspendLayout();
            this.TableBrowse_SDSP.Location = new Point(5, 5);
            this.TableBrowse_SDSP.Name = "TableBrowse_SDSP";
            this.TableBrowse_SDSP.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_SDSP);
            this.ClientSize = new Size(this.TableBrowse_SDSP.Width + 10, this.TableBrowse_SDSP.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_SDSP";
            this.ShowInTaskbar = false;
            this.Text = "SDSP";
            this.KeyDown += new KeyEventHandler(this.Browse_SDSP_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
