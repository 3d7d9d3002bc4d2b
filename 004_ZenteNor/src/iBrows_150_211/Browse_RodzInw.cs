/*
 * Runs a grid editor over the RodzInw table that keeps one record, tableRodzInw, in step with the
 * selected row. After Run creates the ExecutionControl, InitializeForm opens the source filtered
 * to all rows and sorted by key 1, adding a blank insert row if the table is empty. Each row
 * change goes through RowLoadData, which first hands the old record to RowFinalize for an update
 * or insert, then reads the new row's fields. The form can close through Escape, a failed grid
 * setup or the window closing. All of these paths reach Terminate, which saves once and then drops
 * the data source.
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
    /// Browse of table No. 214 (RodzInw): its rows in key order in the grid Browse_RodzInwTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_RodzInw : Form
    {
        /// <summary>
        /// Shared by every method below; it exists only after Run, and holds the mode, the current
        /// row index and the closing flags.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iBrows_150_211 parent;

        /// <summary>
        /// Null before InitDatabase and after Terminate; while it is null, RowLoadData fails for
        /// every row that needs reading.
        /// </summary>
        public DataEngine DataSourcetableRodzInw;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableRodzInw tableRodzInw = new RalsaDex.TableRodzInw();

        private Browse_RodzInwTable TableBrowse_RodzInw;

        public Browse_RodzInw()
        {
            // Creates TableBrowse_RodzInw; the next two lines depend on it.
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_RodzInw.parentTask = this;
        }

        public Browse_RodzInw(iBrows_150_211 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_RodzInw Provide(iBrows_150_211 parentControl)
        {
            return new Browse_RodzInw(parentControl);
        }

        private void InitDatabase()
        {
            // RowLoadData reads these same thirteen fields, in this order, after the identity.
            tableRodzInw.SetFields("Rok,SyRoInw,NaRoInw,Opis1,Opis2,DzPlan,DzInw,JestAkrusz,X1,X2,X3,X4,X5");
            tableRodzInw.CreateTable();
            tableRodzInw.SetWhereFilter("");
            tableRodzInw.SetOrder(tableRodzInw.GetKey(1, true));
            DataSourcetableRodzInw = tableRodzInw.GetSource();
            if (DataSourcetableRodzInw != null)
            {
                DataSourcetableRodzInw.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableRodzInw.RowCount() == 0)
            {
                DataSourcetableRodzInw.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_RodzInw.LoadData();
            // FetchData is skipped if InitializeTable fails; a failure in either one terminates
            // the form.
            if (!TableBrowse_RodzInw.InitializeTable(true) || !TableBrowse_RodzInw.FetchData())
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
            // The record being left is written first: a move from row 2 to row 5 updates row 2 if
            // it has edits, then loads row 5.
            RowFinalize();
            tableRodzInw.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            // The blank row of an empty table is row 0 in create mode; it is left empty for the
            // user.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            // CurrentDataRow has already moved to RowNumber even when this returns false.
            if (DataSourcetableRodzInw == null || !DataSourcetableRodzInw.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableRodzInw.ReadRow(RowNumber);
            tableRodzInw.ReadIdentity(row);
            tableRodzInw.ReadRok(row);
            tableRodzInw.ReadSyRoInw(row);
            tableRodzInw.ReadNaRoInw(row);
            tableRodzInw.ReadOpis1(row);
            tableRodzInw.ReadOpis2(row);
            tableRodzInw.ReadDzPlan(row);
            tableRodzInw.ReadDzInw(row);
            tableRodzInw.ReadJestAkrusz(row);
            tableRodzInw.ReadX1(row);
            tableRodzInw.ReadX2(row);
            tableRodzInw.ReadX3(row);
            tableRodzInw.ReadX4(row);
            tableRodzInw.ReadX5(row);
            // Without this, merely loading a row would mark it as changed, and RowFinalize would
            // write it back.
            tableRodzInw.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // Nothing is written when no row is current or the record is unchanged.
            if (executionControl.CurrentDataRow < 0 || !tableRodzInw.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                tableRodzInw.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableRodzInw.Insert();
                // A true result reopens the table and redraws the grid, replacing the blank row
                // with the stored record in key order.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_RodzInw.ViewRefresh();
                }
            }
            // This keeps a second RowFinalize, for example from Terminate, from repeating the
            // write.
            tableRodzInw.ResetDirty();
        }

        public virtual void Terminate()
        {
            // Close inside CloseForm raises OnClosed, which calls Terminate again; this check ends
            // that repeat call.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableRodzInw = null;
            tableRodzInw.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Marking the close first keeps CloseForm from calling Close again when the user
            // closed the window.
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
        /// Always returns false; this form handles no keys here.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }

        private void Browse_RodzInw_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview sends Up and Down to the form, which moves the grid and marks them
            // handled so the focused control ignores them.
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_RodzInw.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_RodzInw.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        /// <summary>
        /// The client area is the grid's size plus 10 in each direction, which leaves a 5-pixel
        /// margin around the grid placed at (5,5).
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_RodzInw = new Browse_RodzInwTable();
            this.SuspendLayout();
            this.TableBrowse_RodzInw.Location = new Point(5, 5);
            this.TableBrowse_RodzInw.Name = "TableBrowse_RodzInw";
            this.TableBrowse_RodzInw.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_RodzInw);
            this.ClientSize = new Size(this.TableBrowse_RodzInw.Width + 10, this.TableBrowse_RodzInw.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_RodzInw";
            this.ShowInTaskbar = false;
            this.Text = "RodzInw";
            this.KeyDown += new KeyEventHandler(this.Browse_RodzInw_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
