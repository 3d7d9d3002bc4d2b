/*
 * Lists the rows of TableROB_Rozkosz in a grid and writes back the record the user changes. Run
 * sets up the ExecutionControl that every other method uses and gives it InitializeForm and
 * Terminate. InitializeForm opens the source, adds a blank row if the table is empty, and has the
 * grid load and fetch. Moving to a row goes through RowLoadData, which saves the previous record
 * through RowFinalize before reading the new one into tableROB_Rozkosz. All closing paths meet in
 * Terminate, which saves the last edit once and then drops the source.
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
    /// Browse of TableROB_Rozkosz: its rows in key order in the grid Browse_ROB_RozkoszTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_ROB_Rozkosz : Form
    {
        /// <summary>
        /// Created only in Run, while the other methods read it, so they need Run to have been
        /// called first.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iImport_1_79 parent;

        /// <summary>
        /// Stays null until InitDatabase, when GetSource gives nothing, and after Terminate.
        /// </summary>
        public DataEngine DataSourcetableROB_Rozkosz;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableROB_Rozkosz tableROB_Rozkosz = new RalsaDex.TableROB_Rozkosz();

        private Browse_ROB_RozkoszTable TableBrowse_ROB_Rozkosz;

        public Browse_ROB_Rozkosz()
        {
            // The grid is created inside InitializeComponent, so it must run before the grid is
            // given this form as parentTask.
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_ROB_Rozkosz.parentTask = this;
        }

        public Browse_ROB_Rozkosz(iImport_1_79 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_ROB_Rozkosz Provide(iImport_1_79 parentControl)
        {
            return new Browse_ROB_Rozkosz(parentControl);
        }

        private void InitDatabase()
        {
            // The source is rebuilt with no filter and ordered by key 1. After an insert,
            // RowFinalize calls this again so the new record is read back in order.
            tableROB_Rozkosz.CreateTable();
            tableROB_Rozkosz.SetWhereFilter("");
            tableROB_Rozkosz.SetOrder(tableROB_Rozkosz.GetKey(1, true));
            DataSourcetableROB_Rozkosz = tableROB_Rozkosz.GetSource();
            // No source means InitSource is not called.
            if (DataSourcetableROB_Rozkosz != null)
            {
                DataSourcetableROB_Rozkosz.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableROB_Rozkosz.RowCount() == 0)
            {
                DataSourcetableROB_Rozkosz.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_ROB_Rozkosz.LoadData();
            // A failed InitializeTable skips FetchData, and either failure sends the form to
            // Terminate.
            if (!TableBrowse_ROB_Rozkosz.InitializeTable(true) || !TableBrowse_ROB_Rozkosz.FetchData())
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
            // Saving has to happen before ResetIdentity wipes the record being left and
            // CurrentDataRow changes.
            RowFinalize();
            tableROB_Rozkosz.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            // In create mode, row 0 is the new blank row; it has nothing stored, so it loads as an
            // empty record.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            // False for a missing source or row; the record is left cleared while CurrentDataRow
            // already equals RowNumber.
            if (DataSourcetableROB_Rozkosz == null || !DataSourcetableROB_Rozkosz.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableROB_Rozkosz.ReadRow(RowNumber);
            // Fills the record column by column from the row, beginning with its identity.
            tableROB_Rozkosz.ReadIdentity(row);
            tableROB_Rozkosz.ReadKRST(row);
            tableROB_Rozkosz.ReadNrInw(row);
            tableROB_Rozkosz.ReadNrKol(row);
            tableROB_Rozkosz.ReadSyZak(row);
            tableROB_Rozkosz.ReadSyStan(row);
            tableROB_Rozkosz.ReadSyMod(row);
            tableROB_Rozkosz.ReadAmBil(row);
            tableROB_Rozkosz.ReadAmPod(row);
            tableROB_Rozkosz.ReadAmNKUP(row);
            tableROB_Rozkosz.ReadMPKKlucz(row);
            tableROB_Rozkosz.ReadGrZdZdarzKlucz(row);
            tableROB_Rozkosz.ReadMPKNSKUP(row);
            tableROB_Rozkosz.ReadGrZdNSKUP(row);
            tableROB_Rozkosz.ReadSyZdarzNSKUP(row);
            tableROB_Rozkosz.ReadWNP(row);
            tableROB_Rozkosz.ReadSyGrWNP(row);
            tableROB_Rozkosz.ReadNazwa(row);
            tableROB_Rozkosz.ReadSaBledy(row);
            tableROB_Rozkosz.ReadKol8(row);
            tableROB_Rozkosz.ReadKol9(row);
            tableROB_Rozkosz.ReadWartPolis(row);
            // The reads mark fields as changed, so the flag is cleared; without this, each row
            // move would write back an unchanged row.
            tableROB_Rozkosz.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // Returns early when no row is selected (CurrentDataRow below 0) or no field was
            // changed.
            if (executionControl.CurrentDataRow < 0 || !tableROB_Rozkosz.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                tableROB_Rozkosz.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableROB_Rozkosz.Insert();
                // If RestoreCurrentMode returns true, the source is reopened and the grid
                // refreshed to list the inserted record.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_ROB_Rozkosz.ViewRefresh();
                }
            }
            // Cleared so that a repeated call, for example from Terminate, finds nothing left to
            // save.
            tableROB_Rozkosz.ResetDirty();
        }

        public virtual void Terminate()
        {
            // Terminate can be entered from Escape, OnClosed, a failed InitializeForm and the
            // Close inside CloseForm; the flag lets only the first call do the work.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            // The pending edit is saved before the source is released below.
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableROB_Rozkosz = null;
            tableROB_Rozkosz.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Set first, so that CloseForm, called inside Terminate, leaves a window that is
            // already closing alone.
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        public virtual void CloseForm()
        {
            // Only a visible window that is not in the middle of OnClosed is closed here.
            if (Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }

        private void Browse_ROB_Rozkosz_KeyDown(object sender, KeyEventArgs e)
        {
            // With KeyPreview on, the form gets keys first: Up and Down step the grid and are
            // marked handled, and Escape closes.
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_ROB_Rozkosz.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_ROB_Rozkosz.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        private void InitializeComponent()
        {
            this.TableBrowse_ROB_Rozkosz = new Browse_ROB_RozkoszTable();
            this.SuspendLayout();
            this.TableBrowse_ROB_Rozkosz.Location = new Point(5, 5);
            this.TableBrowse_ROB_Rozkosz.Name = "TableBrowse_ROB_Rozkosz";
            this.TableBrowse_ROB_Rozkosz.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_ROB_Rozkosz);
            this.ClientSize = new Size(this.TableBrowse_ROB_Rozkosz.Width + 10, this.TableBrowse_ROB_Rozkosz.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_ROB_Rozkosz";
            this.ShowInTaskbar = false;
            this.Text = "ROB_Rozkosz";
            this.KeyDown += new KeyEventHandler(this.Browse_ROB_Rozkosz_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
