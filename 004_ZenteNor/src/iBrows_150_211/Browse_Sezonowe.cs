/*
 * Shows the rows of table AMSezon in a modal grid and keeps one selected record, tableAMSezon,
 * that the grid edits and writes back when the selection moves or the window closes. Run builds
 * the ExecutionControl and gives it InitializeForm and Terminate before showing the dialog.
 * InitializeForm opens the data source and fills the grid. Every row change goes through
 * RowLoadData, which calls RowFinalize to save the record being left before it reads the new row.
 * Terminate, CloseForm and OnClosed share the IsTerminating and IsOnClosed flags, so the closing
 * steps run once whichever path starts them.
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
    /// Browse of table No. 193 (AMSezon): its rows in key order in the grid Browse_SezonoweTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_Sezonowe : Form
    {
        /// <summary>
        /// Null until Run creates it, and RowFinalize, Terminate and OnClosed all read it, so the
        /// form has to be opened through Run.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iBrows_150_211 parent;

        /// <summary>
        /// Set by InitDatabase and cleared by Terminate; RowLoadData returns false while it is
        /// null.
        /// </summary>
        public DataEngine DataSourcetableAMSezon;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableAMSezon tableAMSezon = new RalsaDex.TableAMSezon();

        private Browse_SezonoweTable TableBrowse_Sezonowe;

        public Browse_Sezonowe()
        {
            InitializeComponent();
            reflect = new FieldStack(this, false);
            // Must follow InitializeComponent, which creates the grid.
            TableBrowse_Sezonowe.parentTask = this;
        }

        public Browse_Sezonowe(iBrows_150_211 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_Sezonowe Provide(iBrows_150_211 parentControl)
        {
            return new Browse_Sezonowe(parentControl);
        }

        private void InitDatabase()
        {
            tableAMSezon.SetFields("Rok,KRST,NrInw,IloMies,M1,M2,M3,M4,M5,M6,M7,M8,M9,M10,M11,M12");
            tableAMSezon.CreateTable();
            // An empty filter reads every row.
            tableAMSezon.SetWhereFilter("");
            tableAMSezon.SetOrder(tableAMSezon.GetKey(1, true));
            // InitSource runs only when the table returned a source.
            DataSourcetableAMSezon = tableAMSezon.GetSource();
            if (DataSourcetableAMSezon != null)
            {
                DataSourcetableAMSezon.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableAMSezon.RowCount() == 0)
            {
                DataSourcetableAMSezon.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_Sezonowe.LoadData();
            // FetchData runs only if InitializeTable succeeds, and a failure of either closes the
            // form.
            if (!TableBrowse_Sezonowe.InitializeTable(true) || !TableBrowse_Sezonowe.FetchData())
            {
                Terminate();
            }
        }

        public virtual void Run()
        {
            // Created anew on each Run, so its flags start clear every time.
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
            // RowFinalize needs the old identity and CurrentDataRow, so it runs before they are
            // reset.
            RowFinalize();
            tableAMSezon.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            // In create mode, row 0 is the blank row that is not in the table yet, so nothing is
            // read and the record stays reset.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            // A missing row returns false, with the identity already reset and CurrentDataRow
            // still pointing at that row.
            if (DataSourcetableAMSezon == null || !DataSourcetableAMSezon.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableAMSezon.ReadRow(RowNumber);
            tableAMSezon.ReadIdentity(row);
            tableAMSezon.ReadRok(row);
            tableAMSezon.ReadKRST(row);
            tableAMSezon.ReadNrInw(row);
            tableAMSezon.ReadIloMies(row);
            tableAMSezon.ReadM1(row);
            tableAMSezon.ReadM2(row);
            tableAMSezon.ReadM3(row);
            tableAMSezon.ReadM4(row);
            tableAMSezon.ReadM5(row);
            tableAMSezon.ReadM6(row);
            tableAMSezon.ReadM7(row);
            tableAMSezon.ReadM8(row);
            tableAMSezon.ReadM9(row);
            tableAMSezon.ReadM10(row);
            tableAMSezon.ReadM11(row);
            tableAMSezon.ReadM12(row);
            // Clearing the dirty flag keeps values that were only read from being written back
            // when the row is left.
            tableAMSezon.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // With no row selected (negative) or no change to the record, nothing is written.
            if (executionControl.CurrentDataRow < 0 || !tableAMSezon.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                tableAMSezon.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableAMSezon.Insert();
                // When RestoreCurrentMode returns true, the table is reopened and the grid
                // refreshed so the inserted row shows among the others.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_Sezonowe.ViewRefresh();
                }
            }
            tableAMSezon.ResetDirty();
        }

        public virtual void Terminate()
        {
            // Close raises OnClosed, which calls Terminate again, and this flag stops that second
            // pass.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            RowFinalize();
            executionControl.IsActive = false;
            // This comes after RowFinalize, so the record is saved before the window goes.
            CloseForm();
            DataSourcetableAMSezon = null;
            tableAMSezon.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Set before Terminate so CloseForm does not call Close while the form is already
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

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Always false: no keys are handled here.
            return false;
        }

        private void Browse_Sezonowe_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets these keys reach the form before the grid, and Handled keeps Up and
            // Down from going on to the focused control.
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_Sezonowe.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_Sezonowe.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        /// <summary>
        /// The grid sits at (5, 5), and the client area is the grid size plus 10, which leaves a
        /// 5-pixel margin on every side.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_Sezonowe = new Browse_SezonoweTable();
            this.SuspendLayout();
            this.TableBrowse_Sezonowe.Location = new Point(5, 5);
            this.TableBrowse_Sezonowe.Name = "TableBrowse_Sezonowe";
            this.TableBrowse_Sezonowe.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_Sezonowe);
            this.ClientSize = new Size(this.TableBrowse_Sezonowe.Width + 10, this.TableBrowse_Sezonowe.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_Sezonowe";
            this.ShowInTaskbar = false;
            this.Text = "AMSezon";
            this.KeyDown += new KeyEventHandler(this.Browse_Sezonowe_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
