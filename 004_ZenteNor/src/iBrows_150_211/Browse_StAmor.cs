/*
 * Shows one table's records in a grid inside a modal dialog, and writes each edited record back
 * when the user moves to another row or closes the window. Run creates the execution control and
 * opens the dialog, and InitializeForm opens the data source and fills the grid. Each call to
 * RowLoadData first saves the row being left through RowFinalize, then copies the chosen row into
 * tableStAmor. That record buffer is shared by the row editors and the save step. Terminate runs
 * the last save and releases the source; it is reached from Escape, from a failed start and from
 * closing the window.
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
    /// Browse of table No. 160 (StAmor): its rows in key order in the grid Browse_StAmorTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_StAmor : Form
    {
        /// <summary>
        /// Assigned only in Run, so every method that reads it, including Terminate and OnClosed,
        /// relies on Run having been called first.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iBrows_150_211 parent;

        /// <summary>
        /// Null until InitDatabase gets a source, also null when GetSource returns none, and set
        /// back to null by Terminate.
        /// </summary>
        public DataEngine DataSourcetableStAmor;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableStAmor tableStAmor = new RalsaDex.TableStAmor();

        private Browse_StAmorTable TableBrowse_StAmor;

        public Browse_StAmor()
        {
            // InitializeComponent must run first, because it creates the grid that the line after
            // it links to this form through parentTask.
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_StAmor.parentTask = this;
        }

        public Browse_StAmor(iBrows_150_211 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_StAmor Provide(iBrows_150_211 parentControl)
        {
            return new Browse_StAmor(parentControl);
        }

        private void InitDatabase()
        {
            tableStAmor.CreateTable();
            tableStAmor.SetWhereFilter("");
            // Rows are ordered by the key that GetKey(1, true) returns. InitDatabase is run again
            // after an insert, so a new record takes its place in that order.
            tableStAmor.SetOrder(tableStAmor.GetKey(1, true));
            DataSourcetableStAmor = tableStAmor.GetSource();
            // GetSource can return null, so InitSource runs only when a source exists.
            if (DataSourcetableStAmor != null)
            {
                DataSourcetableStAmor.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableStAmor.RowCount() == 0)
            {
                DataSourcetableStAmor.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_StAmor.LoadData();
            // The || stops at the first false, so FetchData is skipped when InitializeTable fails.
            // Either failure ends the form through Terminate.
            if (!TableBrowse_StAmor.InitializeTable(true) || !TableBrowse_StAmor.FetchData())
            {
                Terminate();
            }
        }

        public virtual void Run()
        {
            // InitializeForm and Terminate are handed to the control as callbacks before
            // ShowDialog opens this form modally.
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
            // Saving comes first because the pending edits of the row being left live in
            // tableStAmor. ResetIdentity and the reads below would overwrite them.
            RowFinalize();
            tableStAmor.ResetIdentity();
            // Set before any early return, so the next RowFinalize targets this row even when it
            // cannot be read.
            executionControl.CurrentDataRow = RowNumber;
            // In create mode row 0 is the blank row made by InitializeForm. It has nothing to
            // read, so the buffer stays reset and the method returns true.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            if (DataSourcetableStAmor == null || !DataSourcetableStAmor.HasRow(RowNumber))
            {
                return false;
            }
            // Example: moving from row 3 to row 4 first saves row 3 if it was edited. It then sets
            // CurrentDataRow to 4 and copies row 4's identity and its seven fields into the
            // buffer.
            DataRowView row = DataSourcetableStAmor.ReadRow(RowNumber);
            tableStAmor.ReadIdentity(row);
            tableStAmor.ReadRok(row);
            tableStAmor.ReadKRST(row);
            tableStAmor.ReadDSP(row);
            tableStAmor.ReadStopaOdd(row);
            tableStAmor.ReadStopaDoo(row);
            tableStAmor.ReadWspPodwLin(row);
            tableStAmor.ReadWspPodwDeg(row);
            // Clears the changes that the reads themselves made, so the record counts as dirty
            // only after an editor changes it.
            tableStAmor.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // A negative CurrentDataRow means no row has been selected yet. An unchanged record
            // needs no write.
            if (executionControl.CurrentDataRow < 0 || !tableStAmor.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                tableStAmor.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableStAmor.Insert();
                // When RestoreCurrentMode returns true, the source is reopened and the grid
                // refreshed so the inserted record shows.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_StAmor.ViewRefresh();
                }
            }
            // Cleared so that a second call writes nothing again, for example the call in
            // Terminate after a row change.
            tableStAmor.ResetDirty();
        }

        public virtual void Terminate()
        {
            // Closing the form re-enters Terminate through OnClosed. With this flag, every call
            // after the first returns at once.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            // The last save has to happen before the source is set to null below.
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableStAmor = null;
            tableStAmor.ResetIdentity();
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

        /// <summary>
        /// Always returns false and never reads sendKeyBack.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }

        /// <summary>
        /// KeyPreview lets the form see keys before the grid does. Up and Down are marked handled
        /// so they go no further, while Escape is not marked handled.
        /// </summary>
        private void Browse_StAmor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_StAmor.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_StAmor.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        /// <summary>
        /// The grid sits at (5, 5) and the client area is the grid size plus 10, which leaves a
        /// 5-pixel margin on each side. For example, a 400 by 300 grid gives a 410 by 310 client
        /// area.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_StAmor = new Browse_StAmorTable();
            this.SuspendLayout();
            this.TableBrowse_StAmor.Location = new Point(5, 5);
            this.TableBrowse_StAmor.Name = "TableBrowse_StAmor";
            this.TableBrowse_StAmor.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_StAmor);
            this.ClientSize = new Size(this.TableBrowse_StAmor.Width + 10, this.TableBrowse_StAmor.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_StAmor";
            this.ShowInTaskbar = false;
            this.Text = "StAmor";
            this.KeyDown += new KeyEventHandler(this.Browse_StAmor_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
