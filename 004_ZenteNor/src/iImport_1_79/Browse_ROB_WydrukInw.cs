/*
 * Lists every row of TableROB_WydrukInw in a modal grid and keeps one record, tableROB_WydrukInw,
 * as the buffer the grid edits. Run wires InitializeForm and Terminate into a new ExecutionControl
 * and shows the form through it. InitializeForm opens the key-ordered source and loads the grid.
 * Moving to another row goes through RowLoadData, which first lets RowFinalize update or insert
 * the record just left and then reads the new row field by field. Closing, by Escape or by the
 * window, ends in Terminate, which saves the buffer and runs only once.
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
    /// Browse of TableROB_WydrukInw: its rows in key order in the grid Browse_ROB_WydrukInwTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_ROB_WydrukInw : Form
    {
        /// <summary>
        /// Created in Run and read by nearly every method here, so Run must come before any of
        /// them.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iImport_1_79 parent;

        /// <summary>
        /// Replaced by InitDatabase after each insert and set to null by Terminate. RowLoadData
        /// answers false while it is null.
        /// </summary>
        public DataEngine DataSourcetableROB_WydrukInw;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableROB_WydrukInw tableROB_WydrukInw = new RalsaDex.TableROB_WydrukInw();

        private Browse_ROB_WydrukInwTable TableBrowse_ROB_WydrukInw;

        public Browse_ROB_WydrukInw()
        {
            // Creates the grid, so parentTask can only be set after this call.
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_ROB_WydrukInw.parentTask = this;
        }

        public Browse_ROB_WydrukInw(iImport_1_79 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_ROB_WydrukInw Provide(iImport_1_79 parentControl)
        {
            return new Browse_ROB_WydrukInw(parentControl);
        }

        /// <summary>
        /// Called from InitializeForm and again from RowFinalize after an insert. Each call builds
        /// a fresh source with the same key order, which makes the new row appear.
        /// </summary>
        private void InitDatabase()
        {
            tableROB_WydrukInw.CreateTable();
            tableROB_WydrukInw.SetWhereFilter("");
            tableROB_WydrukInw.SetOrder(tableROB_WydrukInw.GetKey(1, true));
            DataSourcetableROB_WydrukInw = tableROB_WydrukInw.GetSource();
            if (DataSourcetableROB_WydrukInw != null)
            {
                DataSourcetableROB_WydrukInw.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableROB_WydrukInw.RowCount() == 0)
            {
                DataSourcetableROB_WydrukInw.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            // FetchData is skipped when InitializeTable(true) fails, and either failure ends the
            // form through Terminate.
            TableBrowse_ROB_WydrukInw.LoadData();
            if (!TableBrowse_ROB_WydrukInw.InitializeTable(true) || !TableBrowse_ROB_WydrukInw.FetchData())
            {
                Terminate();
            }
        }

        public virtual void Run()
        {
            // The form's start and end are not called here but passed as delegates to the
            // ExecutionControl that shows the dialog.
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
            // The record left must be saved before the reset and reads below replace the buffer's
            // contents.
            RowFinalize();
            tableROB_WydrukInw.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            // In create mode, row 0 is the blank row added for an empty table, so it is accepted
            // with a reset buffer and nothing is read.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            if (DataSourcetableROB_WydrukInw == null || !DataSourcetableROB_WydrukInw.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableROB_WydrukInw.ReadRow(RowNumber);
            tableROB_WydrukInw.ReadIdentity(row);
            tableROB_WydrukInw.ReadSyPoSpis(row);
            tableROB_WydrukInw.ReadNrDalrafen(row);
            tableROB_WydrukInw.ReadLpDalrafen(row);
            tableROB_WydrukInw.ReadKRST(row);
            tableROB_WydrukInw.ReadNrInw(row);
            tableROB_WydrukInw.ReadNazwa(row);
            tableROB_WydrukInw.ReadNiedoborNadwyzka(row);
            tableROB_WydrukInw.ReadWarKs(row);
            tableROB_WydrukInw.ReadUmNarast(row);
            tableROB_WydrukInw.ReadSyZak(row);
            tableROB_WydrukInw.ReadSyStan(row);
            tableROB_WydrukInw.ReadRodzWNP(row);
            tableROB_WydrukInw.ReadWskWNP(row);
            tableROB_WydrukInw.ReadIloscSp(row);
            tableROB_WydrukInw.ReadUwagi(row);
            tableROB_WydrukInw.ReadUwagi2(row);
            // Marks the just-read values as unchanged, so leaving the row without editing writes
            // nothing.
            tableROB_WydrukInw.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // A negative CurrentDataRow or an unchanged buffer means there is nothing to save.
            if (executionControl.CurrentDataRow < 0 || !tableROB_WydrukInw.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                tableROB_WydrukInw.Update();
            }
            if (executionControl.IsCreateMode)
            {
                // After the insert, a true result from RestoreCurrentMode reopens the source and
                // refreshes the grid to include the new record.
                tableROB_WydrukInw.Insert();
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_ROB_WydrukInw.ViewRefresh();
                }
            }
            // Clearing the flag turns a repeated call, such as Terminate right after a row change,
            // into a no-op.
            tableROB_WydrukInw.ResetDirty();
        }

        public virtual void Terminate()
        {
            // Re-entry through CloseForm, Close and OnClosed stops here, because the flag is
            // already set when the nested call arrives.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableROB_WydrukInw = null;
            tableROB_WydrukInw.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Set before Terminate, so CloseForm does not call Close again on a form that is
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

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }

        /// <summary>
        /// With KeyPreview on, Down and Up step the grid one row and are marked handled, so the
        /// focused control does not act on them too; Escape calls Terminate.
        /// </summary>
        private void Browse_ROB_WydrukInw_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_ROB_WydrukInw.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_ROB_WydrukInw.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        /// <summary>
        /// The grid is placed at (5, 5) and the client size is its size plus 10; for example, a 500
        /// by 250 grid gives 510 by 260, a 5-pixel border all round.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_ROB_WydrukInw = new Browse_ROB_WydrukInwTable();
            this.SuspendLayout();
            this.TableBrowse_ROB_WydrukInw.Location = new Point(5, 5);
            this.TableBrowse_ROB_WydrukInw.Name = "TableBrowse_ROB_WydrukInw";
            this.TableBrowse_ROB_WydrukInw.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_ROB_WydrukInw);
            this.ClientSize = new Size(this.TableBrowse_ROB_WydrukInw.Width + 10, this.TableBrowse_ROB_WydrukInw.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_ROB_WydrukInw";
            this.ShowInTaskbar = false;
            this.Text = "ROB_WydrukInw";
            this.KeyDown += new KeyEventHandler(this.Browse_ROB_WydrukInw_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
