/*
 * Browses and edits the AMRodzWNP table in a grid, saving a record whenever the user leaves it or
 * the window closes. Run creates the ExecutionControl, registers InitializeForm and Terminate with
 * it, and shows the dialog. InitializeForm loads every row in key-1 order, or a single blank row
 * in temporary insert mode when there are none. RowLoadData and RowFinalize share tableAMRodzWNP
 * and executionControl.CurrentDataRow; the save for the old row must run before the index moves.
 * Terminate is guarded against re-entry from OnClosed, so the last record is saved once before the
 * source is released.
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
    /// Browse of table No. 179 (AMRodzWNP): its rows in key order in the grid Browse_RodzWNPTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_RodzWNP : Form
    {
        /// <summary>
        /// Built in Run and read without null checks by RowFinalize, Terminate and OnClosed, so
        /// those must not run before Run.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iBrows_150_211 parent;

        /// <summary>
        /// Null until InitDatabase and again once Terminate has run.
        /// </summary>
        public DataEngine DataSourcetableAMRodzWNP;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableAMRodzWNP tableAMRodzWNP = new RalsaDex.TableAMRodzWNP();

        private Browse_RodzWNPTable TableBrowse_RodzWNP;

        public Browse_RodzWNP()
        {
            // Creates the grid field that the parentTask line below depends on.
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_RodzWNP.parentTask = this;
        }

        public Browse_RodzWNP(iBrows_150_211 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_RodzWNP Provide(iBrows_150_211 parentControl)
        {
            return new Browse_RodzWNP(parentControl);
        }

        private void InitDatabase()
        {
            // These seven fields are read back in the same order by RowLoadData.
            tableAMRodzWNP.SetFields("Rok,SyRodzWNP,NaRodzWNP,SyGrWNP,IloMies,MinIloMies,Opis");
            tableAMRodzWNP.CreateTable();
            tableAMRodzWNP.SetWhereFilter("");
            tableAMRodzWNP.SetOrder(tableAMRodzWNP.GetKey(1, true));
            DataSourcetableAMRodzWNP = tableAMRodzWNP.GetSource();
            if (DataSourcetableAMRodzWNP != null)
            {
                DataSourcetableAMRodzWNP.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableAMRodzWNP.RowCount() == 0)
            {
                DataSourcetableAMRodzWNP.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_RodzWNP.LoadData();
            // Because of short-circuiting, FetchData runs only after a successful InitializeTable;
            // any failure closes the form.
            if (!TableBrowse_RodzWNP.InitializeTable(true) || !TableBrowse_RodzWNP.FetchData())
            {
                Terminate();
            }
        }

        public virtual void Run()
        {
            // The hooks are attached before ShowDialog so the dialog can reach InitializeForm and
            // Terminate.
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
            // Saves the record being left while CurrentDataRow still identifies it; leaving row 1
            // for row 2 updates row 1 if it was edited, then reads row 2.
            RowFinalize();
            tableAMRodzWNP.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            // Create mode on row 0 means the blank starter row, so there is nothing to read.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            // A missing row, or a null source after Terminate, gives false, but CurrentDataRow has
            // already changed.
            if (DataSourcetableAMRodzWNP == null || !DataSourcetableAMRodzWNP.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableAMRodzWNP.ReadRow(RowNumber);
            tableAMRodzWNP.ReadIdentity(row);
            tableAMRodzWNP.ReadRok(row);
            tableAMRodzWNP.ReadSyRodzWNP(row);
            tableAMRodzWNP.ReadNaRodzWNP(row);
            tableAMRodzWNP.ReadSyGrWNP(row);
            tableAMRodzWNP.ReadIloMies(row);
            tableAMRodzWNP.ReadMinIloMies(row);
            tableAMRodzWNP.ReadOpis(row);
            // Reading a row must not mark it as edited, or RowFinalize would write it back
            // unchanged.
            tableAMRodzWNP.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // A negative CurrentDataRow means no row is current; a record with no edits is
            // skipped.
            if (executionControl.CurrentDataRow < 0 || !tableAMRodzWNP.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                tableAMRodzWNP.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableAMRodzWNP.Insert();
                // When this is true, InitDatabase reopens the table and the grid refreshes, so the
                // new record takes its key-order place.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_RodzWNP.ViewRefresh();
                }
            }
            // Clearing the flags here stops Terminate's RowFinalize from repeating a write just
            // made.
            tableAMRodzWNP.ResetDirty();
        }

        public virtual void Terminate()
        {
            // Terminate is re-entered through CloseForm, Close and OnClosed; this flag makes the
            // inner call return at once.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableAMRodzWNP = null;
            tableAMRodzWNP.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Set before Terminate so that CloseForm skips Close on a window that is already
            // closing.
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        public virtual void CloseForm()
        {
            // A hidden form, or one being closed by the user, is not closed again.
            if (Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }

        private void Browse_RodzWNP_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview gives the form Up and Down first; they step the grid and are marked
            // handled, while Escape terminates the form unhandled.
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_RodzWNP.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_RodzWNP.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        /// <summary>
        /// The grid is placed at (5,5), and the client area is its width and height plus 10, giving
        /// a 5-pixel border.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_RodzWNP = new Browse_RodzWNPTable();
            this.SuspendLayout();
            this.TableBrowse_RodzWNP.Location = new Point(5, 5);
            this.TableBrowse_RodzWNP.Name = "TableBrowse_RodzWNP";
            this.TableBrowse_RodzWNP.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_RodzWNP);
            this.ClientSize = new Size(this.TableBrowse_RodzWNP.Width + 10, this.TableBrowse_RodzWNP.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_RodzWNP";
            this.ShowInTaskbar = false;
            this.Text = "AMRodzWNP";
            this.KeyDown += new KeyEventHandler(this.Browse_RodzWNP_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
