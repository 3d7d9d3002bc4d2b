/*
 * Lists the rows of TableROB_Materialni in a grid and saves the record the user edits in it. Run
 * creates the ExecutionControl that the other methods depend on and registers InitializeForm and
 * Terminate with it. When the user moves to another row, RowLoadData has RowFinalize store the
 * record being left, then reads the new row into tableROB_Materialni. Escape, closing the window
 * and a failed start all end in Terminate, which saves once and ignores any later call.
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
    /// Browse of TableROB_Materialni: its rows in key order in the grid Browse_ROB_MaterialniTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_ROB_Materialni : Form
    {
        /// <summary>
        /// Assigned only in Run, while the other methods read its mode and flags, so Run has to
        /// happen first.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iImport_1_79 parent;

        /// <summary>
        /// Null before InitDatabase, when GetSource returns nothing, and after Terminate.
        /// </summary>
        public DataEngine DataSourcetableROB_Materialni;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableROB_Materialni tableROB_Materialni = new RalsaDex.TableROB_Materialni();

        private Browse_ROB_MaterialniTable TableBrowse_ROB_Materialni;

        public Browse_ROB_Materialni()
        {
            // The grid exists only once InitializeComponent has run, so it must run before
            // parentTask is set.
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_ROB_Materialni.parentTask = this;
        }

        public Browse_ROB_Materialni(iImport_1_79 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_ROB_Materialni Provide(iImport_1_79 parentControl)
        {
            return new Browse_ROB_Materialni(parentControl);
        }

        private void InitDatabase()
        {
            // An empty where filter keeps every row, ordered by key 1. This runs again after an
            // insert, so the grid sees the new row in order.
            tableROB_Materialni.CreateTable();
            tableROB_Materialni.SetWhereFilter("");
            tableROB_Materialni.SetOrder(tableROB_Materialni.GetKey(1, true));
            DataSourcetableROB_Materialni = tableROB_Materialni.GetSource();
            if (DataSourcetableROB_Materialni != null)
            {
                DataSourcetableROB_Materialni.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableROB_Materialni.RowCount() == 0)
            {
                // With no rows, one blank row is created and the control switched to temporary
                // insert, so the first record can be typed in.
                DataSourcetableROB_Materialni.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_ROB_Materialni.LoadData();
            // If InitializeTable fails, FetchData is not called, and any failure ends the form.
            if (!TableBrowse_ROB_Materialni.InitializeTable(true) || !TableBrowse_ROB_Materialni.FetchData())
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
            // The record being left is saved before its identity is reset and CurrentDataRow moves
            // on.
            RowFinalize();
            tableROB_Materialni.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            // Row 0 in create mode is the blank new row, so there is nothing to read and the load
            // counts as a success.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            // Returns false on a missing source or row, with CurrentDataRow already set and the
            // record cleared.
            if (DataSourcetableROB_Materialni == null || !DataSourcetableROB_Materialni.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableROB_Materialni.ReadRow(RowNumber);
            tableROB_Materialni.ReadIdentity(row);
            tableROB_Materialni.ReadZak(row);
            tableROB_Materialni.ReadStan(row);
            tableROB_Materialni.ReadMatOdp(row);
            tableROB_Materialni.ReadNazwa(row);
            // The reads above set fields, so the dirty flag is cleared to keep RowFinalize from
            // saving an unchanged row.
            tableROB_Materialni.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // Skips the save when no row is selected (below 0) or nothing has changed.
            if (executionControl.CurrentDataRow < 0 || !tableROB_Materialni.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                tableROB_Materialni.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableROB_Materialni.Insert();
                // A true result rebuilds the source and refreshes the grid, so the inserted record
                // is listed like the others.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_ROB_Materialni.ViewRefresh();
                }
            }
            // Cleared so a later RowFinalize, such as the one in Terminate, does not repeat the
            // same write.
            tableROB_Materialni.ResetDirty();
        }

        public virtual void Terminate()
        {
            // Several paths call Terminate, including Close from CloseForm leading back into
            // OnClosed; only the first call gets past this check.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableROB_Materialni = null;
            tableROB_Materialni.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Marked before Terminate, so CloseForm will not call Close again during closing.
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

        private void Browse_ROB_Materialni_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                // Up and Down move the grid row and are marked handled; Escape goes to Terminate.
                TableBrowse_ROB_Materialni.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_ROB_Materialni.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        private void InitializeComponent()
        {
            this.TableBrowse_ROB_Materialni = new Browse_ROB_MaterialniTable();
            this.SuspendLayout();
            this.TableBrowse_ROB_Materialni.Location = new Point(5, 5);
            this.TableBrowse_ROB_Materialni.Name = "TableBrowse_ROB_Materialni";
            this.TableBrowse_ROB_Materialni.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_ROB_Materialni);
            this.ClientSize = new Size(this.TableBrowse_ROB_Materialni.Width + 10, this.TableBrowse_ROB_Materialni.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_ROB_Materialni";
            this.ShowInTaskbar = false;
            this.Text = "ROB_Materialni";
            this.KeyDown += new KeyEventHandler(this.Browse_ROB_Materialni_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
