/*
 * Shows one table's rows in a grid within a modal dialog and writes the edited record back. Run
 * creates the execution control and gives it InitializeForm and Terminate. InitializeForm prepares
 * the key-ordered data source and fills the grid. RowLoadData saves the previous row through
 * RowFinalize before reading the requested one into tableDefKontMPK. Terminate runs once, saves
 * the last row and closes the window.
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
    /// Browse of table No. 187 (DefKontMPK): its rows in key order in the grid Browse_DefKontMPKTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_DefKontMPK : Form
    {
        /// <summary>
        /// Null until Run; the load, save and close methods assume it is set.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iBrows_150_211 parent;

        /// <summary>
        /// Filled by InitDatabase and nulled by Terminate; RowLoadData returns false while it is
        /// null.
        /// </summary>
        public DataEngine DataSourcetableDefKontMPK;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableDefKontMPK tableDefKontMPK = new RalsaDex.TableDefKontMPK();

        private Browse_DefKontMPKTable TableBrowse_DefKontMPK;

        public Browse_DefKontMPK()
        {
            InitializeComponent();
            reflect = new FieldStack(this, false);
            // Must come after InitializeComponent, which is where the grid is created.
            TableBrowse_DefKontMPK.parentTask = this;
        }

        public Browse_DefKontMPK(iBrows_150_211 parentControl) : this()
        {
            parent = parentControl;
        }

        /// <summary>
        /// Creates the form with its parent. Because of the constructor chain, the grid is already
        /// built and linked.
        /// </summary>
        public static Browse_DefKontMPK Provide(iBrows_150_211 parentControl)
        {
            return new Browse_DefKontMPK(parentControl);
        }

        private void InitDatabase()
        {
            // These fields are in the same order as the Read calls in RowLoadData; keep them
            // matched when changing columns.
            tableDefKontMPK.SetFields("Rok,Mies,KRST,NrInw,NrKol,MPKSKUP,MPKNSKUP,UdzialProcent,RokS,GrNum,NrDok");
            tableDefKontMPK.CreateTable();
            tableDefKontMPK.SetWhereFilter("");
            tableDefKontMPK.SetOrder(tableDefKontMPK.GetKey(1, true));
            DataSourcetableDefKontMPK = tableDefKontMPK.GetSource();
            if (DataSourcetableDefKontMPK != null)
            {
                // Runs only for a non-null source. After an insert, RowFinalize calls InitDatabase
                // again to reload the rows.
                DataSourcetableDefKontMPK.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableDefKontMPK.RowCount() == 0)
            {
                DataSourcetableDefKontMPK.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_DefKontMPK.LoadData();
            // FetchData is skipped when InitializeTable fails, and a failure of either one
            // terminates the dialog.
            if (!TableBrowse_DefKontMPK.InitializeTable(true) || !TableBrowse_DefKontMPK.FetchData())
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
            // Called before CurrentDataRow is overwritten so that the row being left is the one
            // saved.
            RowFinalize();
            tableDefKontMPK.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            // The blank row 0 of create mode has no stored data, so the record stays reset and the
            // method reports success.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            // Returns false, with the record reset, when the source is null or HasRow rejects the
            // number.
            if (DataSourcetableDefKontMPK == null || !DataSourcetableDefKontMPK.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableDefKontMPK.ReadRow(RowNumber);
            tableDefKontMPK.ReadIdentity(row);
            tableDefKontMPK.ReadRok(row);
            tableDefKontMPK.ReadMies(row);
            tableDefKontMPK.ReadKRST(row);
            tableDefKontMPK.ReadNrInw(row);
            tableDefKontMPK.ReadNrKol(row);
            tableDefKontMPK.ReadMPKSKUP(row);
            tableDefKontMPK.ReadMPKNSKUP(row);
            tableDefKontMPK.ReadUdzialProcent(row);
            tableDefKontMPK.ReadRokS(row);
            tableDefKontMPK.ReadGrNum(row);
            tableDefKontMPK.ReadNrDok(row);
            // Clears the dirty state so loaded values are not mistaken for edits.
            tableDefKontMPK.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // Returns early when no row is current yet (value below zero) or when the record is
            // unchanged.
            if (executionControl.CurrentDataRow < 0 || !tableDefKontMPK.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                tableDefKontMPK.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableDefKontMPK.Insert();
                // On a true result, the rows are reloaded and the grid redrawn so the inserted
                // record appears.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_DefKontMPK.ViewRefresh();
                }
            }
            // Reset last, which stops a repeated call from saving the same changes again.
            tableDefKontMPK.ResetDirty();
        }

        public virtual void Terminate()
        {
            // Set before the other steps, because CloseForm can trigger OnClosed, which calls
            // Terminate a second time; that call returns here.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            // Saves the open row while the source is still available.
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableDefKontMPK = null;
            tableDefKontMPK.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Set before Terminate so CloseForm does not call Close on a closing form; the last
            // row is still saved.
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        public virtual void CloseForm()
        {
            // Example: Escape leads here with IsOnClosed false, so Close runs and OnClosed
            // follows.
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
        /// Keys reach this handler before the grid because KeyPreview is on. Handled Up and Down
        /// are not passed on to the grid.
        /// </summary>
        private void Browse_DefKontMPK_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_DefKontMPK.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_DefKontMPK.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape closes the dialog through Terminate and is not marked handled.
                Terminate();
            }
        }

        /// <summary>
        /// A 5-pixel offset plus 10 extra pixels of client size gives equal margins: a 300 by 200
        /// grid yields a 310 by 210 client area.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_DefKontMPK = new Browse_DefKontMPKTable();
            this.SuspendLayout();
            this.TableBrowse_DefKontMPK.Location = new Point(5, 5);
            this.TableBrowse_DefKontMPK.Name = "TableBrowse_DefKontMPK";
            this.TableBrowse_DefKontMPK.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_DefKontMPK);
            this.ClientSize = new Size(this.TableBrowse_DefKontMPK.Width + 10, this.TableBrowse_DefKontMPK.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_DefKontMPK";
            this.ShowInTaskbar = false;
            this.Text = "DefKontMPK";
            this.KeyDown += new KeyEventHandler(this.Browse_DefKontMPK_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
