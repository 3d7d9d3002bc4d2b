/*
 * Presents one table's rows in a grid inside a modal window and saves edits one record at a time.
 * Run creates the ExecutionControl that every method shares for mode, current row and closing
 * flags, and passes it InitializeForm, which opens the source and then loads the grid. RowLoadData
 * writes back the record being left through RowFinalize and reads eight fields of the new row into
 * tableAMSlDost. Escape and window close both go through Terminate, which saves the final change
 * once and drops the source.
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
    /// Browse of table No. 151 (SDostaw): its rows in key order in the grid Browse_SDostawTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_SDostaw : Form
    {
        /// <summary>
        /// Null until Run creates it; the row, save and close methods below all depend on it.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iBrows_150_211 parent;

        /// <summary>
        /// InitDatabase sets it and Terminate clears it; while it is null RowLoadData returns
        /// false.
        /// </summary>
        public DataEngine DataSourcetableAMSlDost;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableAMSlDost tableAMSlDost = new RalsaDex.TableAMSlDost();

        private Browse_SDostawTable TableBrowse_SDostaw;

        public Browse_SDostaw()
        {
            // Creates TableBrowse_SDostaw, which must exist before parentTask is set below.
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_SDostaw.parentTask = this;
        }

        public Browse_SDostaw(iBrows_150_211 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_SDostaw Provide(iBrows_150_211 parentControl)
        {
            return new Browse_SDostaw(parentControl);
        }

        private void InitDatabase()
        {
            tableAMSlDost.CreateTable();
            tableAMSlDost.SetWhereFilter("");
            // Rows follow the order of the table's key 1.
            tableAMSlDost.SetOrder(tableAMSlDost.GetKey(1, true));
            DataSourcetableAMSlDost = tableAMSlDost.GetSource();
            if (DataSourcetableAMSlDost != null)
            {
                DataSourcetableAMSlDost.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableAMSlDost.RowCount() == 0)
            {
                DataSourcetableAMSlDost.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_SDostaw.LoadData();
            // If the grid cannot initialize or fetch its rows, Terminate closes the window at
            // once.
            if (!TableBrowse_SDostaw.InitializeTable(true) || !TableBrowse_SDostaw.FetchData())
            {
                Terminate();
            }
        }

        public virtual void Run()
        {
            // Needed before ShowDialog, since the dialog invokes InitializeForm and Terminate,
            // which read it.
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
            // Must precede ResetIdentity and the reads below, which replace the record that still
            // holds the edits of the row being left.
            RowFinalize();
            tableAMSlDost.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            // In create mode row 0 is the new blank row; there is nothing stored to load.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            // With the source dropped or no row at that number the call fails and the record stays
            // cleared.
            if (DataSourcetableAMSlDost == null || !DataSourcetableAMSlDost.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableAMSlDost.ReadRow(RowNumber);
            tableAMSlDost.ReadIdentity(row);
            tableAMSlDost.ReadRok(row);
            tableAMSlDost.ReadDostawca(row);
            tableAMSlDost.ReadNaDostaw(row);
            tableAMSlDost.ReadKodPoczt(row);
            tableAMSlDost.ReadMiasto(row);
            tableAMSlDost.ReadUlica(row);
            tableAMSlDost.ReadPoczta(row);
            tableAMSlDost.ReadRegon1(row);
            // The loaded values count as unchanged, so RowFinalize writes only after an edit.
            tableAMSlDost.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // Nothing to save when no row is selected or the record has no changes; leaving row 2
            // for row 5 untouched writes nothing.
            if (executionControl.CurrentDataRow < 0 || !tableAMSlDost.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                tableAMSlDost.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableAMSlDost.Insert();
                // When this returns true temporary insert has ended; reopening the source and
                // refreshing the grid put the new record in its key place.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_SDostaw.ViewRefresh();
                }
            }
            // Reset on every path so a second call does not write again.
            tableAMSlDost.ResetDirty();
        }

        public virtual void Terminate()
        {
            // Closing re-enters this method through CloseForm, Close and OnClosed; the second
            // entry stops here, so the save and cleanup run once.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            // Done before the source is set to null so the last edited record is still written.
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableAMSlDost = null;
            tableAMSlDost.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Set first so CloseForm does not call Close on a window that is already closing.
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
        /// Always false; this form processes no keys here.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }

        private void Browse_SDostaw_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview routes these keys to the form first; Up and Down change the grid row and
            // are marked handled so they are not passed on.
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_SDostaw.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_SDostaw.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape leaves through Terminate, which saves a pending change before closing.
                Terminate();
            }
        }

        /// <summary>
        /// The grid is at (5, 5) and the client area adds 10 pixels to each dimension, so a 600 by
        /// 320 grid yields 610 by 330 with a 5-pixel margin.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_SDostaw = new Browse_SDostawTable();
            this.SuspendLayout();
            this.TableBrowse_SDostaw.Location = new Point(5, 5);
            this.TableBrowse_SDostaw.Name = "TableBrowse_SDostaw";
            this.TableBrowse_SDostaw.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_SDostaw);
            this.ClientSize = new Size(this.TableBrowse_SDostaw.Width + 10, this.TableBrowse_SDostaw.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_SDostaw";
            this.ShowInTaskbar = false;
            this.Text = "SDostaw";
            this.KeyDown += new KeyEventHandler(this.Browse_SDostaw_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
