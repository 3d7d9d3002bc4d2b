/*
 * Edits the records of one table through a grid on a modal form and writes back the selected
 * record when the selection moves or the form closes. Run creates the execution control and opens
 * the dialog, and InitializeForm opens the sorted source and loads the grid. RowLoadData saves the
 * row left through RowFinalize, then copies the identity and the Rok, GrNr and NrDok values of the
 * new row into tableStosyNrDok. That buffer is the record shared by the editors and the save step.
 * Terminate saves once more and releases the source, and the closing path re-enters it only
 * harmlessly.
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
    /// Browse of table No. 152 (StosyNrDok): its rows in key order in the grid Browse_StosyNrDokTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_StosyNrDok : Form
    {
        /// <summary>
        /// Assigned in Run alone, so the methods that read it require Run to have been called
        /// first.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iBrows_150_211 parent;

        /// <summary>
        /// Null until a source is obtained, when GetSource returns none, and after Terminate.
        /// </summary>
        public DataEngine DataSourcetableStosyNrDok;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableStosyNrDok tableStosyNrDok = new RalsaDex.TableStosyNrDok();

        private Browse_StosyNrDokTable TableBrowse_StosyNrDok;

        public Browse_StosyNrDok()
        {
            // Has to run before the grid is given this form as parentTask, since this call creates
            // the grid.
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_StosyNrDok.parentTask = this;
        }

        public Browse_StosyNrDok(iBrows_150_211 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_StosyNrDok Provide(iBrows_150_211 parentControl)
        {
            return new Browse_StosyNrDok(parentControl);
        }

        private void InitDatabase()
        {
            tableStosyNrDok.CreateTable();
            tableStosyNrDok.SetWhereFilter("");
            // Rows follow the key that GetKey(1, true) gives. InitDatabase is called again after
            // an insert so the new record appears at its place.
            tableStosyNrDok.SetOrder(tableStosyNrDok.GetKey(1, true));
            DataSourcetableStosyNrDok = tableStosyNrDok.GetSource();
            // InitSource is skipped when GetSource returns null.
            if (DataSourcetableStosyNrDok != null)
            {
                DataSourcetableStosyNrDok.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableStosyNrDok.RowCount() == 0)
            {
                DataSourcetableStosyNrDok.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_StosyNrDok.LoadData();
            // FetchData runs only if InitializeTable(true) succeeded. A false from either one
            // closes the form through Terminate.
            if (!TableBrowse_StosyNrDok.InitializeTable(true) || !TableBrowse_StosyNrDok.FetchData())
            {
                Terminate();
            }
        }

        public virtual void Run()
        {
            // The control is built and linked to InitializeForm and Terminate before ShowDialog
            // shows this form modally.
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
            // Writes the edits of the row being left, which are still in tableStosyNrDok, before
            // ResetIdentity and the reads replace them.
            RowFinalize();
            tableStosyNrDok.ResetIdentity();
            // Set before the returns below, so a later save refers to this row number.
            executionControl.CurrentDataRow = RowNumber;
            // Row 0 in create mode is the blank starting row. There is nothing to read, and
            // success is returned with the buffer reset.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            // False when the source has been dropped by Terminate or lacks this row.
            if (DataSourcetableStosyNrDok == null || !DataSourcetableStosyNrDok.HasRow(RowNumber))
            {
                return false;
            }
            // Example: after editing row 5 and selecting row 6, row 5 is written, CurrentDataRow
            // becomes 6, and row 6's identity, Rok, GrNr and NrDok are read.
            DataRowView row = DataSourcetableStosyNrDok.ReadRow(RowNumber);
            tableStosyNrDok.ReadIdentity(row);
            tableStosyNrDok.ReadRok(row);
            tableStosyNrDok.ReadGrNr(row);
            tableStosyNrDok.ReadNrDok(row);
            // The reads leave fields marked as changed, and this removes those marks so only later
            // edits count.
            tableStosyNrDok.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // Negative means no row has been selected yet. An unedited record is also left alone.
            if (executionControl.CurrentDataRow < 0 || !tableStosyNrDok.IsDirty())
            {
                return;
            }
            // An existing row is updated and a new one is inserted, depending on the mode.
            if (executionControl.IsUpdateMode)
            {
                tableStosyNrDok.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableStosyNrDok.Insert();
                // After a successful RestoreCurrentMode the source is reopened and the grid
                // refreshed to show the inserted record.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_StosyNrDok.ViewRefresh();
                }
            }
            // Prevents a following call, as from Terminate, from saving the same edits again.
            tableStosyNrDok.ResetDirty();
        }

        public virtual void Terminate()
        {
            // Close calls OnClosed, which calls Terminate again. This flag lets only the first
            // call run.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            // Saves before the source is cleared below.
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableStosyNrDok = null;
            tableStosyNrDok.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Recorded first so that CloseForm inside Terminate does not call Close a second time.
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
        /// Always returns false; sendKeyBack is not used.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }

        /// <summary>
        /// KeyPreview sends keys to the form first. Up and Down are then handled here and stop,
        /// while Escape is not marked handled.
        /// </summary>
        private void Browse_StosyNrDok_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_StosyNrDok.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_StosyNrDok.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        /// <summary>
        /// The grid sits at (5, 5) in a client area 10 larger than the grid in each direction. An
        /// 80 by 60 grid, for example, gives a 90 by 70 area with equal 5-pixel margins.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_StosyNrDok = new Browse_StosyNrDokTable();
            this.SuspendLayout();
            this.TableBrowse_StosyNrDok.Location = new Point(5, 5);
            this.TableBrowse_StosyNrDok.Name = "TableBrowse_StosyNrDok";
            this.TableBrowse_StosyNrDok.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_StosyNrDok);
            this.ClientSize = new Size(this.TableBrowse_StosyNrDok.Width + 10, this.TableBrowse_StosyNrDok.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_StosyNrDok";
            this.ShowInTaskbar = false;
            this.Text = "StosyNrDok";
            this.KeyDown += new KeyEventHandler(this.Browse_StosyNrDok_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
