/*
 * Displays the rows of TableROB_Zmiana_Klucza in a modal grid and writes back whichever record the
 * user changes. Run gives the ExecutionControl InitializeForm and Terminate. InitializeForm opens
 * the source ordered by the table's key and fills the grid, which reaches the form through
 * parentTask. RowLoadData saves the current record through RowFinalize and then reads Rok, Mc,
 * KRST, NrInw and NrKol of the new row into tableROB_Zmiana_Klucza. Terminate performs a final
 * save and closes the form, running only once.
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
    /// Browse of TableROB_Zmiana_Klucza: its rows in key order in the grid Browse_ROB_Zmiana_KluczaTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_ROB_Zmiana_Klucza : Form
    {
        /// <summary>
        /// Exists only after Run; calling InitializeForm, RowLoadData, RowFinalize or Terminate
        /// before Run would dereference null.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iImport_1_79 parent;

        public DataEngine DataSourcetableROB_Zmiana_Klucza;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableROB_Zmiana_Klucza tableROB_Zmiana_Klucza = new RalsaDex.TableROB_Zmiana_Klucza();

        private Browse_ROB_Zmiana_KluczaTable TableBrowse_ROB_Zmiana_Klucza;

        public Browse_ROB_Zmiana_Klucza()
        {
            // Builds the grid, which must exist before parentTask is assigned below.
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_ROB_Zmiana_Klucza.parentTask = this;
        }

        public Browse_ROB_Zmiana_Klucza(iImport_1_79 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_ROB_Zmiana_Klucza Provide(iImport_1_79 parentControl)
        {
            return new Browse_ROB_Zmiana_Klucza(parentControl);
        }

        /// <summary>
        /// Reused after each insert to rebuild the source in the same key order. InitSource is
        /// called only when a source was returned.
        /// </summary>
        private void InitDatabase()
        {
            tableROB_Zmiana_Klucza.CreateTable();
            tableROB_Zmiana_Klucza.SetWhereFilter("");
            tableROB_Zmiana_Klucza.SetOrder(tableROB_Zmiana_Klucza.GetKey(1, true));
            DataSourcetableROB_Zmiana_Klucza = tableROB_Zmiana_Klucza.GetSource();
            if (DataSourcetableROB_Zmiana_Klucza != null)
            {
                DataSourcetableROB_Zmiana_Klucza.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableROB_Zmiana_Klucza.RowCount() == 0)
            {
                DataSourcetableROB_Zmiana_Klucza.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            // The grid is loaded, then initialised, then fetched; FetchData runs only after a
            // successful InitializeTable(true), and any failure terminates the form.
            TableBrowse_ROB_Zmiana_Klucza.LoadData();
            if (!TableBrowse_ROB_Zmiana_Klucza.InitializeTable(true) || !TableBrowse_ROB_Zmiana_Klucza.FetchData())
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
            // Must precede the reset: the edits to the row being left live in the buffer that the
            // lines below clear and refill.
            RowFinalize();
            tableROB_Zmiana_Klucza.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            // In create mode, row 0 is the blank row that InitializeForm added to an empty table,
            // so there is nothing to read from it.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            if (DataSourcetableROB_Zmiana_Klucza == null || !DataSourcetableROB_Zmiana_Klucza.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableROB_Zmiana_Klucza.ReadRow(RowNumber);
            tableROB_Zmiana_Klucza.ReadIdentity(row);
            tableROB_Zmiana_Klucza.ReadRok(row);
            tableROB_Zmiana_Klucza.ReadMc(row);
            tableROB_Zmiana_Klucza.ReadKRST(row);
            tableROB_Zmiana_Klucza.ReadNrInw(row);
            tableROB_Zmiana_Klucza.ReadNrKol(row);
            // Without this, RowFinalize would treat freshly loaded values as edits and write them
            // back.
            tableROB_Zmiana_Klucza.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // This returns without saving when CurrentDataRow is negative or the buffer has no
            // changes.
            if (executionControl.CurrentDataRow < 0 || !tableROB_Zmiana_Klucza.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                tableROB_Zmiana_Klucza.Update();
            }
            if (executionControl.IsCreateMode)
            {
                // After the insert, if RestoreCurrentMode returns true, the source is rebuilt and
                // the grid refreshed so the new record appears in its key position.
                tableROB_Zmiana_Klucza.Insert();
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_ROB_Zmiana_Klucza.ViewRefresh();
                }
            }
            tableROB_Zmiana_Klucza.ResetDirty();
        }

        public virtual void Terminate()
        {
            if (executionControl.IsTerminating)
            {
                return;
            }
            // Set before anything else, so the nested Terminate reached through CloseForm, Close
            // and OnClosed returns immediately and the save is not repeated.
            executionControl.IsTerminating = true;
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableROB_Zmiana_Klucza = null;
            tableROB_Zmiana_Klucza.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Prevents CloseForm from calling Close on a form whose close is already under way.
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
        /// The form receives keys before the grid because of KeyPreview. Up and Down move the row
        /// and are handled here, and Escape ends the browse.
        /// </summary>
        private void Browse_ROB_Zmiana_Klucza_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_ROB_Zmiana_Klucza.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_ROB_Zmiana_Klucza.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        /// <summary>
        /// The client area equals the grid size plus 10, with the grid at (5, 5); for example, a
        /// 300 by 200 grid gives 310 by 210, a 5-pixel margin on each side.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_ROB_Zmiana_Klucza = new Browse_ROB_Zmiana_KluczaTable();
            this.SuspendLayout();
            this.TableBrowse_ROB_Zmiana_Klucza.Location = new Point(5, 5);
            this.TableBrowse_ROB_Zmiana_Klucza.Name = "TableBrowse_ROB_Zmiana_Klucza";
            this.TableBrowse_ROB_Zmiana_Klucza.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_ROB_Zmiana_Klucza);
            this.ClientSize = new Size(this.TableBrowse_ROB_Zmiana_Klucza.Width + 10, this.TableBrowse_ROB_Zmiana_Klucza.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_ROB_Zmiana_Klucza";
            this.ShowInTaskbar = false;
            this.Text = "ROB_Zmiana_Klucza";
            this.KeyDown += new KeyEventHandler(this.Browse_ROB_Zmiana_Klucza_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
