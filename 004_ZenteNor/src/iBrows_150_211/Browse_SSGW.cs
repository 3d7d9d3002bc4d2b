/*
 * Presents table SSGW in a modal grid, with tableAMSSGW as the editable copy of the selected row.
 * Run creates the ExecutionControl and shows the form, with InitializeForm registered for the
 * start and Terminate for the end. InitializeForm opens the source sorted by key and fills the
 * grid. RowLoadData saves the row being left through RowFinalize and then loads the new one.
 * RowFinalize writes only a dirty record, updating or inserting by mode. Terminate is guarded so
 * that it saves and closes only once, however it is reached.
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
    /// Browse of table No. 177 (SSGW): its rows in key order in the grid Browse_SSGWTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_SSGW : Form
    {
        /// <summary>
        /// Assigned only in Run; calling RowLoadData, Terminate or OnClosed before Run would find
        /// it null.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        /// <summary>
        /// Filled by the constructor that takes a parent; it stays null when the form is built with
        /// the parameterless one.
        /// </summary>
        [ParentProgram(false, true)]
        public iBrows_150_211 parent;

        public DataEngine DataSourcetableAMSSGW;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableAMSSGW tableAMSSGW = new RalsaDex.TableAMSSGW();

        private Browse_SSGWTable TableBrowse_SSGW;

        public Browse_SSGW()
        {
            // Creates the grid, so it must precede the parentTask assignment below.
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_SSGW.parentTask = this;
        }

        public Browse_SSGW(iBrows_150_211 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_SSGW Provide(iBrows_150_211 parentControl)
        {
            return new Browse_SSGW(parentControl);
        }

        /// <summary>
        /// Rebuilds the table and source on every call, the first at start and later ones after
        /// inserts, so the grid sees the data afresh.
        /// </summary>
        private void InitDatabase()
        {
            tableAMSSGW.CreateTable();
            tableAMSSGW.SetWhereFilter("");
            tableAMSSGW.SetOrder(tableAMSSGW.GetKey(1, true));
            DataSourcetableAMSSGW = tableAMSSGW.GetSource();
            if (DataSourcetableAMSSGW != null)
            {
                DataSourcetableAMSSGW.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableAMSSGW.RowCount() == 0)
            {
                DataSourcetableAMSSGW.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_SSGW.LoadData();
            // InitializeTable is tried first; only if it succeeds is FetchData called, and either
            // failure ends the form.
            if (!TableBrowse_SSGW.InitializeTable(true) || !TableBrowse_SSGW.FetchData())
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
            // Must come first, because ResetIdentity and the reads below replace the record that
            // holds the previous row's edits.
            RowFinalize();
            tableAMSSGW.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            // The blank row in create mode has no data yet, so the load succeeds without reading.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            if (DataSourcetableAMSSGW == null || !DataSourcetableAMSSGW.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableAMSSGW.ReadRow(RowNumber);
            tableAMSSGW.ReadIdentity(row);
            tableAMSSGW.ReadRok(row);
            tableAMSSGW.ReadSyGoWy(row);
            tableAMSSGW.ReadNaGoWy(row);
            tableAMSSGW.ReadOpis(row);
            // Reading the row sets fields, and this reset marks the record clean again so
            // RowFinalize only writes later user changes.
            tableAMSSGW.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // Nothing is written when no row has been loaded (index below 0) or when the record
            // has no changes.
            if (executionControl.CurrentDataRow < 0 || !tableAMSSGW.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                tableAMSSGW.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableAMSSGW.Insert();
                // After the insert, a true result from RestoreCurrentMode rebuilds the source and
                // refreshes the grid to show the new row.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_SSGW.ViewRefresh();
                }
            }
            tableAMSSGW.ResetDirty();
        }

        public virtual void Terminate()
        {
            // Re-entry guard: Terminate leads through CloseForm and Close to OnClosed, which calls
            // Terminate again.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            // Writes the pending edit before the record's identity is reset at the end.
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableAMSSGW = null;
            tableAMSSGW.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Marks the close first so that CloseForm, reached from Terminate, does not call Close
            // during closing.
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        public virtual void CloseForm()
        {
            // Close is skipped on a hidden form or one already in OnClosed.
            if (Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }

        private void Browse_SSGW_KeyDown(object sender, KeyEventArgs e)
        {
            // With KeyPreview on, the form moves the grid row itself and sets Handled so the grid
            // does not move it again; Escape is passed on unhandled.
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_SSGW.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_SSGW.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        /// <summary>
        /// The window is sized to the grid plus 10 in each direction; a 350 by 200 grid at (5, 5)
        /// gives a 360 by 210 client area.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_SSGW = new Browse_SSGWTable();
            this.SuspendLayout();
            this.TableBrowse_SSGW.Location = new Point(5, 5);
            this.TableBrowse_SSGW.Name = "TableBrowse_SSGW";
            this.TableBrowse_SSGW.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_SSGW);
            this.ClientSize = new Size(this.TableBrowse_SSGW.Width + 10, this.TableBrowse_SSGW.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_SSGW";
            this.ShowInTaskbar = false;
            this.Text = "SSGW";
            this.KeyDown += new KeyEventHandler(this.Browse_SSGW_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
