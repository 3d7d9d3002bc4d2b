/*
 * Edits the AMRodzDz table in a grid, one selected record at a time, and writes a record back only
 * if it was changed. Run sets up the ExecutionControl and passes it InitializeForm and Terminate,
 * then shows the dialog. Moving to another row calls RowLoadData, which saves the previous record
 * through RowFinalize before reading the new one. An insert on the blank starter row can make the
 * source reload, so the grid then shows the table's real rows. Closing saves the current record,
 * and a flag stops the form's own Close from repeating that work.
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
    /// Browse of table No. 181 (RodzDz): its rows in key order in the grid Browse_RodzDzTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_RodzDz : Form
    {
        /// <summary>
        /// This object is built in Run, and RowFinalize, Terminate and OnClosed all read it without
        /// a null check.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iBrows_150_211 parent;

        /// <summary>
        /// Stays null until InitDatabase runs, and is reset to null by Terminate.
        /// </summary>
        public DataEngine DataSourcetableAMRodzDz;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableAMRodzDz tableAMRodzDz = new RalsaDex.TableAMRodzDz();

        private Browse_RodzDzTable TableBrowse_RodzDz;

        public Browse_RodzDz()
        {
            // This creates TableBrowse_RodzDz, so it has to come before the parentTask assignment.
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_RodzDz.parentTask = this;
        }

        public Browse_RodzDz(iBrows_150_211 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_RodzDz Provide(iBrows_150_211 parentControl)
        {
            return new Browse_RodzDz(parentControl);
        }

        private void InitDatabase()
        {
            // CreateTable is called here with no field list set on the table first.
            tableAMRodzDz.CreateTable();
            tableAMRodzDz.SetWhereFilter("");
            tableAMRodzDz.SetOrder(tableAMRodzDz.GetKey(1, true));
            DataSourcetableAMRodzDz = tableAMRodzDz.GetSource();
            if (DataSourcetableAMRodzDz != null)
            {
                DataSourcetableAMRodzDz.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableAMRodzDz.RowCount() == 0)
            {
                DataSourcetableAMRodzDz.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_RodzDz.LoadData();
            // If grid setup or the first fetch fails, the form closes at once; FetchData is not
            // attempted after InitializeTable has failed.
            if (!TableBrowse_RodzDz.InitializeTable(true) || !TableBrowse_RodzDz.FetchData())
            {
                Terminate();
            }
        }

        public virtual void Run()
        {
            // Both hooks are in place before ShowDialog starts the dialog.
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
            // The outgoing record is saved while CurrentDataRow still refers to it; once the index
            // changes, that edit could no longer be written.
            RowFinalize();
            // Cleared before the early returns so that a failed load cannot leave the previous
            // record's identity in place.
            tableAMRodzDz.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            // Row 0 in create mode is the blank starter row and has nothing to read.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            if (DataSourcetableAMRodzDz == null || !DataSourcetableAMRodzDz.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableAMRodzDz.ReadRow(RowNumber);
            tableAMRodzDz.ReadIdentity(row);
            tableAMRodzDz.ReadRok(row);
            tableAMRodzDz.ReadSyRoDz(row);
            tableAMRodzDz.ReadNaRoDz(row);
            tableAMRodzDz.ReadOpis(row);
            // Resetting after the reads means only later user edits make the record dirty.
            tableAMRodzDz.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // The save is skipped if no row is current (CurrentDataRow below 0) or nothing was
            // changed.
            if (executionControl.CurrentDataRow < 0 || !tableAMRodzDz.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                tableAMRodzDz.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableAMRodzDz.Insert();
                // On true, the table is reopened and the grid redrawn, so the inserted row takes
                // its place in key order.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_RodzDz.ViewRefresh();
                }
            }
            tableAMRodzDz.ResetDirty();
        }

        public virtual void Terminate()
        {
            // A second entry, reached through CloseForm and OnClosed, returns here without saving
            // again.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableAMRodzDz = null;
            tableAMRodzDz.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // The flag is set first so that CloseForm, called inside Terminate, does not call
            // Close on a closing form.
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        public virtual void CloseForm()
        {
            // Close is called only for a visible form that is not already inside OnClosed.
            if (Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }

        private void Browse_RodzDz_KeyDown(object sender, KeyEventArgs e)
        {
            // Because KeyPreview is on, these arrow keys move the grid's row before the focused
            // control sees them.
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_RodzDz.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_RodzDz.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        /// <summary>
        /// The grid sits at (5,5), and the client area adds 10 to each of its dimensions; for
        /// example, a 300×200 grid gives a 310×210 client area.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_RodzDz = new Browse_RodzDzTable();
            this.SuspendLayout();
            this.TableBrowse_RodzDz.Location = new Point(5, 5);
            this.TableBrowse_RodzDz.Name = "TableBrowse_RodzDz";
            this.TableBrowse_RodzDz.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_RodzDz);
            this.ClientSize = new Size(this.TableBrowse_RodzDz.Width + 10, this.TableBrowse_RodzDz.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_RodzDz";
            this.ShowInTaskbar = false;
            this.Text = "RodzDz";
            this.KeyDown += new KeyEventHandler(this.Browse_RodzDz_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
