/*
 * Run builds executionControl and shows the form as a dialog, passing InitializeForm and Terminate
 * as delegates; InitializeForm opens the SKRST data source in key order and makes the grid load
 * and fetch. Whenever a row becomes current, RowLoadData saves the row left through RowFinalize
 * and reads the new row's Rok, KRST, Nazwa1, Nazwa2 and WDSP into tableAMSKRST. The record and
 * executionControl's mode and row number are shared by all methods. Every way of closing ends in
 * Terminate, which saves the last change before the source is released.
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
    /// Browse of table No. 158 (SKRST): its rows in key order in the grid Browse_SKRSTTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_SKRST : Form
    {
        /// <summary>
        /// Created in Run only; every other method reads its flags, so none of them may run before
        /// Run.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iBrows_150_211 parent;

        /// <summary>
        /// Null before InitDatabase and after Terminate; reopened by InitDatabase after each insert
        /// that RestoreCurrentMode accepts.
        /// </summary>
        public DataEngine DataSourcetableAMSKRST;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableAMSKRST tableAMSKRST = new RalsaDex.TableAMSKRST();

        private Browse_SKRSTTable TableBrowse_SKRST;

        public Browse_SKRST()
        {
            // The grid exists only once InitializeComponent has run, so its parentTask can be set
            // only after it.
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_SKRST.parentTask = this;
        }

        public Browse_SKRST(iBrows_150_211 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_SKRST Provide(iBrows_150_211 parentControl)
        {
            return new Browse_SKRST(parentControl);
        }

        /// <summary>
        /// The filter and the order of key 1 are set before GetSource, so the source reads rows in
        /// key order; InitSource is skipped when no source comes back.
        /// </summary>
        private void InitDatabase()
        {
            tableAMSKRST.CreateTable();
            tableAMSKRST.SetWhereFilter("");
            tableAMSKRST.SetOrder(tableAMSKRST.GetKey(1, true));
            DataSourcetableAMSKRST = tableAMSKRST.GetSource();
            if (DataSourcetableAMSKRST != null)
            {
                DataSourcetableAMSKRST.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableAMSKRST.RowCount() == 0)
            {
                DataSourcetableAMSKRST.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            // A grid that fails to initialize or to fetch its first rows ends the task at once
            // through Terminate.
            TableBrowse_SKRST.LoadData();
            if (!TableBrowse_SKRST.InitializeTable(true) || !TableBrowse_SKRST.FetchData())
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
            // The edits of the row being left are saved before CurrentDataRow and the record are
            // overwritten just below; without this they would be lost.
            RowFinalize();
            tableAMSKRST.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            // In create mode row 0 is the blank row made for an empty table, so it loads as
            // success with nothing read and a reset record.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            // False when there is no source or no row RowNumber; the record stays reset and
            // CurrentDataRow already holds RowNumber.
            if (DataSourcetableAMSKRST == null || !DataSourcetableAMSKRST.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableAMSKRST.ReadRow(RowNumber);
            tableAMSKRST.ReadIdentity(row);
            tableAMSKRST.ReadRok(row);
            tableAMSKRST.ReadKRST(row);
            tableAMSKRST.ReadNazwa1(row);
            tableAMSKRST.ReadNazwa2(row);
            tableAMSKRST.ReadWDSP(row);
            // Freshly read values are marked unchanged, so only the user's later edits make
            // RowFinalize write.
            tableAMSKRST.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // No row loaded yet (CurrentDataRow below zero) or no changed field means nothing is
            // written.
            if (executionControl.CurrentDataRow < 0 || !tableAMSKRST.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                tableAMSKRST.Update();
            }
            if (executionControl.IsCreateMode)
            {
                // A new record is inserted; if RestoreCurrentMode returns true, the source is
                // rebuilt and the grid refreshed so the record shows in its key position.
                tableAMSKRST.Insert();
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_SKRST.ViewRefresh();
                }
            }
            tableAMSKRST.ResetDirty();
        }

        public virtual void Terminate()
        {
            // The IsTerminating flag keeps the save and close from running twice when several
            // close paths meet.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            RowFinalize();
            executionControl.IsActive = false;
            // CloseForm calls Close only for a visible window not already inside OnClosed.
            CloseForm();
            DataSourcetableAMSKRST = null;
            tableAMSKRST.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Marked before Terminate so the close started by the window itself is not started
            // again by CloseForm.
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

        private void Browse_SKRST_KeyDown(object sender, KeyEventArgs e)
        {
            // With KeyPreview on, Up and Down move the grid's selection and are marked handled
            // before the editor sees them; Escape ends the task.
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_SKRST.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_SKRST.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        private void InitializeComponent()
        {
            this.TableBrowse_SKRST = new Browse_SKRSTTable();
            this.SuspendLayout();
            this.TableBrowse_SKRST.Location = new Point(5, 5);
            this.TableBrowse_SKRST.Name = "TableBrowse_SKRST";
            this.TableBrowse_SKRST.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_SKRST);
            this.ClientSize = new Size(this.TableBrowse_SKRST.Width + 10, this.TableBrowse_SKRST.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_SKRST";
            this.ShowInTaskbar = false;
            this.Text = "SKRST";
            this.KeyDown += new KeyEventHandler(this.Browse_SKRST_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
