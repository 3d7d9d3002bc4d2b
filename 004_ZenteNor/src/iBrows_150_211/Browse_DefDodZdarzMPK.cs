/*
 * Lists the rows of one table in a grid inside a modal dialog and saves the record being edited.
 * Run creates the execution control, which receives InitializeForm and Terminate as delegates.
 * InitializeForm opens the key-ordered source and loads the grid. Each RowLoadData call saves the
 * row being left through RowFinalize before copying the requested row into tableDefDodZdarzMPK.
 * Terminate saves the final row and closes the dialog, and a guard flag keeps it from running
 * twice.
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
    /// Browse of table No. 221 (DefDodZdarzMPK): its rows in key order in the grid Browse_DefDodZdarzMPKTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_DefDodZdarzMPK : Form
    {
        /// <summary>
        /// Stays null until Run assigns it, and every load, save and close method reads it.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iBrows_150_211 parent;

        /// <summary>
        /// Assigned by InitDatabase and set to null by Terminate, which makes later RowLoadData
        /// calls return false.
        /// </summary>
        public DataEngine DataSourcetableDefDodZdarzMPK;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableDefDodZdarzMPK tableDefDodZdarzMPK = new RalsaDex.TableDefDodZdarzMPK();

        private Browse_DefDodZdarzMPKTable TableBrowse_DefDodZdarzMPK;

        public Browse_DefDodZdarzMPK()
        {
            InitializeComponent();
            reflect = new FieldStack(this, false);
            // The grid exists only after InitializeComponent, so this link has to come after that
            // call.
            TableBrowse_DefDodZdarzMPK.parentTask = this;
        }

        public Browse_DefDodZdarzMPK(iBrows_150_211 parentControl) : this()
        {
            parent = parentControl;
        }

        /// <summary>
        /// Returns a new form whose parent is set; the chained default constructor has already
        /// built the grid.
        /// </summary>
        public static Browse_DefDodZdarzMPK Provide(iBrows_150_211 parentControl)
        {
            return new Browse_DefDodZdarzMPK(parentControl);
        }

        private void InitDatabase()
        {
            // These columns appear in the same order as the Read calls in RowLoadData, so add or
            // remove a column in both places.
            tableDefDodZdarzMPK.SetFields("Rok,Mies,KRST,NrInw,NrKol,SKUPNKUP,KontoMPK,GRZd,Zd,RokS,GrNum,NrDok");
            tableDefDodZdarzMPK.CreateTable();
            tableDefDodZdarzMPK.SetWhereFilter("");
            tableDefDodZdarzMPK.SetOrder(tableDefDodZdarzMPK.GetKey(1, true));
            DataSourcetableDefDodZdarzMPK = tableDefDodZdarzMPK.GetSource();
            if (DataSourcetableDefDodZdarzMPK != null)
            {
                // Skipped when GetSource returned null. RowFinalize calls InitDatabase again after
                // an insert to reload the rows.
                DataSourcetableDefDodZdarzMPK.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableDefDodZdarzMPK.RowCount() == 0)
            {
                DataSourcetableDefDodZdarzMPK.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_DefDodZdarzMPK.LoadData();
            // If InitializeTable fails, FetchData is not called; either failure closes the dialog
            // through Terminate.
            if (!TableBrowse_DefDodZdarzMPK.InitializeTable(true) || !TableBrowse_DefDodZdarzMPK.FetchData())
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
            // RowFinalize reads CurrentDataRow, so it must run while that still points at the row
            // being left.
            RowFinalize();
            tableDefDodZdarzMPK.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            // Row 0 in create mode is the blank row created for an empty table; there is nothing
            // stored to read, so the method returns true.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            // A null source or a row number HasRow rejects returns false, with the record left
            // reset.
            if (DataSourcetableDefDodZdarzMPK == null || !DataSourcetableDefDodZdarzMPK.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableDefDodZdarzMPK.ReadRow(RowNumber);
            tableDefDodZdarzMPK.ReadIdentity(row);
            tableDefDodZdarzMPK.ReadRok(row);
            tableDefDodZdarzMPK.ReadMies(row);
            tableDefDodZdarzMPK.ReadKRST(row);
            tableDefDodZdarzMPK.ReadNrInw(row);
            tableDefDodZdarzMPK.ReadNrKol(row);
            tableDefDodZdarzMPK.ReadSKUPNKUP(row);
            tableDefDodZdarzMPK.ReadKontoMPK(row);
            tableDefDodZdarzMPK.ReadGRZd(row);
            tableDefDodZdarzMPK.ReadZd(row);
            tableDefDodZdarzMPK.ReadRokS(row);
            tableDefDodZdarzMPK.ReadGrNum(row);
            tableDefDodZdarzMPK.ReadNrDok(row);
            // The freshly read values are not treated as changes, so an unedited row is never
            // written back.
            tableDefDodZdarzMPK.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // Skipped when no row is selected yet (negative CurrentDataRow) or when nothing
            // changed.
            if (executionControl.CurrentDataRow < 0 || !tableDefDodZdarzMPK.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                tableDefDodZdarzMPK.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableDefDodZdarzMPK.Insert();
                // A true result from RestoreCurrentMode rebuilds the source and refreshes the grid
                // so the new row shows in key order.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_DefDodZdarzMPK.ViewRefresh();
                }
            }
            // Reset at the end, so a second RowFinalize call before any new edit writes nothing.
            tableDefDodZdarzMPK.ResetDirty();
        }

        public virtual void Terminate()
        {
            // The flag is set first because CloseForm can raise OnClosed, which calls Terminate
            // again; that nested call stops here.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            // Saves the current row before the source reference is dropped.
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableDefDodZdarzMPK = null;
            tableDefDodZdarzMPK.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Marks the close as already under way so the nested Terminate's CloseForm skips
            // calling Close again.
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        public virtual void CloseForm()
        {
            // Close is called only when the form is visible and the close did not start in
            // OnClosed.
            if (Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Always returns false, whatever sendKeyBack is.
            return false;
        }

        /// <summary>
        /// With KeyPreview on, the form sees keys before the grid. Up and Down are marked handled
        /// so the grid does not also get them.
        /// </summary>
        private void Browse_DefDodZdarzMPK_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_DefDodZdarzMPK.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_DefDodZdarzMPK.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape ends the dialog through Terminate without being marked handled.
                Terminate();
            }
        }

        /// <summary>
        /// The client area is the grid size plus 10 pixels, matching the grid's 5-pixel offset on
        /// both sides.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_DefDodZdarzMPK = new Browse_DefDodZdarzMPKTable();
            this.SuspendLayout();
            this.TableBrowse_DefDodZdarzMPK.Location = new Point(5, 5);
            this.TableBrowse_DefDodZdarzMPK.Name = "TableBrowse_DefDodZdarzMPK";
            this.TableBrowse_DefDodZdarzMPK.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_DefDodZdarzMPK);
            this.ClientSize = new Size(this.TableBrowse_DefDodZdarzMPK.Width + 10, this.TableBrowse_DefDodZdarzMPK.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_DefDodZdarzMPK";
            this.ShowInTaskbar = false;
            this.Text = "DefDodZdarzMPK";
            this.KeyDown += new KeyEventHandler(this.Browse_DefDodZdarzMPK_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
