/*
 * Shows the rows of table Bazy in a grid inside a modal dialog run by an ExecutionControl, and
 * keeps one in-memory record, tableBazy, as the row being edited. Run builds the controller and
 * gives it InitializeForm and Terminate as callbacks. InitializeForm opens the sorted source
 * through InitDatabase and fills the grid. Every row change goes through RowLoadData, which first
 * lets RowFinalize write the previous record back and then reads the new one. Terminate runs once,
 * whether it is reached from Escape, a failed grid set-up or the window closing.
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
    /// Browse of table No. 217 (Bazy): its rows in key order in the grid Browse_BazyTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_Bazy : Form
    {
        /// <summary>
        /// Created only in Run, while OnClosed, RowFinalize and Terminate all read it, so the form
        /// has to be opened through Run.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        /// <summary>
        /// Set only by the one-argument constructor; the parameterless one leaves it null.
        /// </summary>
        [ParentProgram(false, true)]
        public iBrows_150_211 parent;

        /// <summary>
        /// Null until InitDatabase runs and again after Terminate; RowLoadData returns false while
        /// it is null.
        /// </summary>
        public DataEngine DataSourcetableBazy;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableBazy tableBazy = new RalsaDex.TableBazy();

        private Browse_BazyTable TableBrowse_Bazy;

        public Browse_Bazy()
        {
            // Must come first: it creates the grid that the parentTask assignment below uses.
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_Bazy.parentTask = this;
        }

        public Browse_Bazy(iBrows_150_211 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_Bazy Provide(iBrows_150_211 parentControl)
        {
            return new Browse_Bazy(parentControl);
        }

        private void InitDatabase()
        {
            // Names the same six fields, in the same order, as the Read calls in RowLoadData; keep
            // the two lists in step.
            tableBazy.SetFields("Nr,DESCa,Keya,OknoWbrowse,OknoH,FormWexport");
            tableBazy.CreateTable();
            tableBazy.SetWhereFilter("");
            // RowFinalize calls InitDatabase again after an insert, so the source is reopened in
            // this key order before the grid redraws.
            tableBazy.SetOrder(tableBazy.GetKey(1, true));
            DataSourcetableBazy = tableBazy.GetSource();
            if (DataSourcetableBazy != null)
            {
                DataSourcetableBazy.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableBazy.RowCount() == 0)
            {
                DataSourcetableBazy.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_Bazy.LoadData();
            // FetchData is skipped when InitializeTable fails, and either failure closes the
            // window through Terminate.
            if (!TableBrowse_Bazy.InitializeTable(true) || !TableBrowse_Bazy.FetchData())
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
            // Runs while CurrentDataRow still holds the old row: moving from row 3 to row 4 saves
            // row 3 if it changed, and only then points at 4.
            RowFinalize();
            tableBazy.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            // In create mode row 0 is the blank new row, which has nothing to read.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            if (DataSourcetableBazy == null || !DataSourcetableBazy.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableBazy.ReadRow(RowNumber);
            tableBazy.ReadIdentity(row);
            tableBazy.ReadNr(row);
            tableBazy.ReadDESCa(row);
            tableBazy.ReadKeya(row);
            tableBazy.ReadOknoWbrowse(row);
            tableBazy.ReadOknoH(row);
            tableBazy.ReadFormWexport(row);
            // Reading sets every field, so the flag is cleared here; otherwise just visiting a row
            // would write it back.
            tableBazy.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // A negative row means no record has been loaded yet.
            if (executionControl.CurrentDataRow < 0 || !tableBazy.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                tableBazy.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableBazy.Insert();
                // When this returns true, the source is reopened and the grid redrawn so the new
                // record appears among the others.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_Bazy.ViewRefresh();
                }
            }
            tableBazy.ResetDirty();
        }

        public virtual void Terminate()
        {
            // Close raises OnClosed, which calls Terminate again; this flag turns that nested call
            // into a no-op.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableBazy = null;
            tableBazy.ResetIdentity();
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
            if (Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
        }

        /// <summary>
        /// Always returns false and does not read sendKeyBack.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }

        private void Browse_Bazy_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see arrows before the grid; marking them handled stops the
            // focused control from acting on them as well.
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_Bazy.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_Bazy.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        /// <summary>
        /// ClientSize is the grid size plus 10, matching the 5-pixel offset on both sides: a 400 by
        /// 300 grid gives a 410 by 310 client area.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_Bazy = new Browse_BazyTable();
            this.SuspendLayout();
            this.TableBrowse_Bazy.Location = new Point(5, 5);
            this.TableBrowse_Bazy.Name = "TableBrowse_Bazy";
            this.TableBrowse_Bazy.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_Bazy);
            this.ClientSize = new Size(this.TableBrowse_Bazy.Width + 10, this.TableBrowse_Bazy.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_Bazy";
            this.ShowInTaskbar = false;
            this.Text = "Bazy";
            this.KeyDown += new KeyEventHandler(this.Browse_Bazy_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
