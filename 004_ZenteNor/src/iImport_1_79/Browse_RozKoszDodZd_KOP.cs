/*
 * Lists the rows of TableRozKoszDodZd_KOP in a modal grid and writes back the single record being
 * edited. Run gives InitializeForm and Terminate to the ExecutionControl that shows the form.
 * InitializeForm opens the source in key order and fills the grid, which calls the form back
 * through parentTask. Each move between rows goes through RowLoadData, which saves the record left
 * via RowFinalize and then reads every field of the new row into the shared buffer
 * tableRozKoszDodZd_KOP. Terminate saves a final time and closes the window, with a flag so it
 * runs only once.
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
    /// Browse of TableRozKoszDodZd_KOP: its rows in key order in the grid Browse_RozKoszDodZd_KOPTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_RozKoszDodZd_KOP : Form
    {
        /// <summary>
        /// Created only by Run; InitializeForm, RowLoadData, RowFinalize, Terminate and OnClosed
        /// all read it, so Run must come first.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iImport_1_79 parent;

        /// <summary>
        /// Rebuilt by InitDatabase after every insert and cleared by Terminate; while it is null,
        /// RowLoadData returns false.
        /// </summary>
        public DataEngine DataSourcetableRozKoszDodZd_KOP;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableRozKoszDodZd_KOP tableRozKoszDodZd_KOP = new RalsaDex.TableRozKoszDodZd_KOP();

        private Browse_RozKoszDodZd_KOPTable TableBrowse_RozKoszDodZd_KOP;

        public Browse_RozKoszDodZd_KOP()
        {
            // The grid object is made here, so parentTask can only be set on it after this call.
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_RozKoszDodZd_KOP.parentTask = this;
        }

        public Browse_RozKoszDodZd_KOP(iImport_1_79 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_RozKoszDodZd_KOP Provide(iImport_1_79 parentControl)
        {
            return new Browse_RozKoszDodZd_KOP(parentControl);
        }

        /// <summary>
        /// Serves both the opening of the form and the reload after an insert, keeping the same key
        /// order each time. InitSource runs only on a returned source.
        /// </summary>
        private void InitDatabase()
        {
            tableRozKoszDodZd_KOP.CreateTable();
            tableRozKoszDodZd_KOP.SetWhereFilter("");
            tableRozKoszDodZd_KOP.SetOrder(tableRozKoszDodZd_KOP.GetKey(1, true));
            DataSourcetableRozKoszDodZd_KOP = tableRozKoszDodZd_KOP.GetSource();
            if (DataSourcetableRozKoszDodZd_KOP != null)
            {
                DataSourcetableRozKoszDodZd_KOP.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableRozKoszDodZd_KOP.RowCount() == 0)
            {
                DataSourcetableRozKoszDodZd_KOP.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            // The grid loads first. InitializeTable(true) must succeed before FetchData is tried,
            // and if either fails, the window is terminated.
            TableBrowse_RozKoszDodZd_KOP.LoadData();
            if (!TableBrowse_RozKoszDodZd_KOP.InitializeTable(true) || !TableBrowse_RozKoszDodZd_KOP.FetchData())
            {
                Terminate();
            }
        }

        public virtual void Run()
        {
            // The form's start and end are registered as delegates on the ExecutionControl rather
            // than invoked here, and ShowDialog(this) hands it the form.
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
            // Must run before the reset: the edits to the record being left are in the buffer that
            // the following lines clear and overwrite.
            RowFinalize();
            tableRozKoszDodZd_KOP.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            // In create mode, row 0 is the blank row that InitializeForm adds to an empty table;
            // nothing stored exists, so the reset buffer is kept.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            if (DataSourcetableRozKoszDodZd_KOP == null || !DataSourcetableRozKoszDodZd_KOP.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableRozKoszDodZd_KOP.ReadRow(RowNumber);
            tableRozKoszDodZd_KOP.ReadIdentity(row);
            tableRozKoszDodZd_KOP.ReadRok(row);
            tableRozKoszDodZd_KOP.ReadMiesiac(row);
            tableRozKoszDodZd_KOP.ReadKRST(row);
            tableRozKoszDodZd_KOP.ReadNrInw(row);
            tableRozKoszDodZd_KOP.ReadNrKol(row);
            tableRozKoszDodZd_KOP.ReadSyZak(row);
            tableRozKoszDodZd_KOP.ReadSyStan(row);
            tableRozKoszDodZd_KOP.ReadAmBil(row);
            tableRozKoszDodZd_KOP.ReadAmPod(row);
            tableRozKoszDodZd_KOP.ReadAmNKUP(row);
            tableRozKoszDodZd_KOP.ReadFKAmPod(row);
            tableRozKoszDodZd_KOP.ReadFKAmNKUP(row);
            tableRozKoszDodZd_KOP.ReadKOP_FK_AmPod(row);
            tableRozKoszDodZd_KOP.ReadKOP_FK_AmNKUP(row);
            tableRozKoszDodZd_KOP.ReadWEdycji(row);
            tableRozKoszDodZd_KOP.ReadKontoMPKSKUP(row);
            tableRozKoszDodZd_KOP.ReadGrZdSKUP(row);
            tableRozKoszDodZd_KOP.ReadSyZdarzSKUP(row);
            tableRozKoszDodZd_KOP.ReadKontoMPKNSKUP(row);
            tableRozKoszDodZd_KOP.ReadGrZdNSKUP(row);
            tableRozKoszDodZd_KOP.ReadSyZdarzNSKUP(row);
            tableRozKoszDodZd_KOP.ReadLiczFK(row);
            tableRozKoszDodZd_KOP.ReadNrDowFK(row);
            tableRozKoszDodZd_KOP.ReadZestaw_SKUP(row);
            tableRozKoszDodZd_KOP.ReadZestaw_NKUP(row);
            // Marks the freshly read fields as unchanged, so merely viewing a row never writes it
            // back.
            tableRozKoszDodZd_KOP.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // No save takes place while CurrentDataRow is negative or when the buffer has no
            // changes since it was read or last saved.
            if (executionControl.CurrentDataRow < 0 || !tableRozKoszDodZd_KOP.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                tableRozKoszDodZd_KOP.Update();
            }
            if (executionControl.IsCreateMode)
            {
                // After the insert, if RestoreCurrentMode returns true, the source is rebuilt and
                // the grid refreshed so the new record appears at its key position.
                tableRozKoszDodZd_KOP.Insert();
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_RozKoszDodZd_KOP.ViewRefresh();
                }
            }
            // Clearing the flag makes a follow-up call, such as Terminate after a row change,
            // write nothing more.
            tableRozKoszDodZd_KOP.ResetDirty();
        }

        public virtual void Terminate()
        {
            // Closing calls Terminate again through CloseForm, Close and OnClosed; because the
            // flag below is already set by then, that inner call returns immediately and the save
            // is not repeated.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableRozKoszDodZd_KOP = null;
            tableRozKoszDodZd_KOP.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Set before Terminate so that CloseForm does not call Close on a form whose close is
            // already in progress.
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
        /// Because of KeyPreview, the form sees keys before the grid. Down and Up move one row and
        /// are handled here so the focused control does not also react, and Escape ends the browse.
        /// </summary>
        private void Browse_RozKoszDodZd_KOP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_RozKoszDodZd_KOP.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_RozKoszDodZd_KOP.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        /// <summary>
        /// The grid sits at (5, 5) and the client area is the grid's size plus 10 in each
        /// direction; for example, a 700 by 350 grid gives a 710 by 360 area, a 5-pixel margin all
        /// round.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_RozKoszDodZd_KOP = new Browse_RozKoszDodZd_KOPTable();
            this.SuspendLayout();
            this.TableBrowse_RozKoszDodZd_KOP.Location = new Point(5, 5);
            this.TableBrowse_RozKoszDodZd_KOP.Name = "TableBrowse_RozKoszDodZd_KOP";
            this.TableBrowse_RozKoszDodZd_KOP.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_RozKoszDodZd_KOP);
            this.ClientSize = new Size(this.TableBrowse_RozKoszDodZd_KOP.Width + 10, this.TableBrowse_RozKoszDodZd_KOP.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_RozKoszDodZd_KOP";
            this.ShowInTaskbar = false;
            this.Text = "RozKoszDodZd_KOP";
            this.KeyDown += new KeyEventHandler(this.Browse_RozKoszDodZd_KOP_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
