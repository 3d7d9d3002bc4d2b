/*
 * Shows one table in a browse window and writes the user's edits back one row at a time. Run
 * builds the ExecutionControl and hands it InitializeForm and Terminate. InitializeForm opens the
 * data source and fills the grid, which holds this form as parentTask. RowLoadData saves the
 * record being left through RowFinalize, then reads the next row into tableUprOper, the one record
 * all row work shares. executionControl stays null until Run, so Run must come first.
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
    /// Browse of TableUprOper: its rows in key order in the grid Browse_UprOperTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_UprOper : Form
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;

        /// <summary>
        /// Set only by the constructor that takes the parent program; the parameterless constructor
        /// leaves it null.
        /// </summary>
        [ParentProgram(false, true)]
        public iImport_1_79 parent;

        /// <summary>
        /// Null until InitDatabase runs, rebuilt after a first insert, and set back to null by
        /// Terminate, which is why RowLoadData tests it.
        /// </summary>
        public DataEngine DataSourcetableUprOper;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableUprOper tableUprOper = new RalsaDex.TableUprOper();

        private Browse_UprOperTable TableBrowse_UprOper;

        public Browse_UprOper()
        {
            InitializeComponent();
            reflect = new FieldStack(this, false);
            // Has to follow InitializeComponent, because that is where the grid is created.
            TableBrowse_UprOper.parentTask = this;
        }

        public Browse_UprOper(iImport_1_79 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_UprOper Provide(iImport_1_79 parentControl)
        {
            return new Browse_UprOper(parentControl);
        }

        private void InitDatabase()
        {
            tableUprOper.CreateTable();
            tableUprOper.SetWhereFilter("");
            tableUprOper.SetOrder(tableUprOper.GetKey(1, true));
            DataSourcetableUprOper = tableUprOper.GetSource();
            if (DataSourcetableUprOper != null)
            {
                DataSourcetableUprOper.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableUprOper.RowCount() == 0)
            {
                DataSourcetableUprOper.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_UprOper.LoadData();
            // FetchData runs only if InitializeTable succeeds; a false from either one closes the
            // window through Terminate.
            if (!TableBrowse_UprOper.InitializeTable(true) || !TableBrowse_UprOper.FetchData())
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
            // CurrentDataRow still holds the row being left here, so the save goes to that row;
            // the new number is set only after it.
            RowFinalize();
            tableUprOper.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            // In create mode row 0 is the blank row, such as the one InitializeForm adds to an
            // empty table, so it stays unread and reset for the user to fill.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            if (DataSourcetableUprOper == null || !DataSourcetableUprOper.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableUprOper.ReadRow(RowNumber);
            tableUprOper.ReadIdentity(row);
            tableUprOper.ReadRok(row);
            tableUprOper.ReadOper(row);
            tableUprOper.ReadKlucz(row);
            tableUprOper.ReadSlownik(row);
            tableUprOper.ReadKluczDane(row);
            tableUprOper.ReadNrKol(row);
            tableUprOper.ReadAktywne(row);
            // Values just read are not edits; without this, RowFinalize would write back every row
            // the user visits.
            tableUprOper.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            if (executionControl.CurrentDataRow < 0 || !tableUprOper.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                tableUprOper.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableUprOper.Insert();
                // If RestoreCurrentMode returns true, the source is rebuilt and the grid redrawn
                // so the inserted row takes its place in key order.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_UprOper.ViewRefresh();
                }
            }
            // Clears the changes just written, so a second call, such as Terminate right after a
            // row change, writes nothing again.
            tableUprOper.ResetDirty();
        }

        public virtual void Terminate()
        {
            // Escape, a failed InitializeForm, OnClosed and the control's TerminateMethod all
            // reach Terminate; only the first call does the work.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            RowFinalize();
            executionControl.IsActive = false;
            // Close raises OnClosed, which calls Terminate again; the IsTerminating flag makes
            // that call return at once.
            CloseForm();
            DataSourcetableUprOper = null;
            tableUprOper.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Set first so that CloseForm, reached through Terminate, does not call Close on a
            // form that is already closing; closing the window directly still saves the last row.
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
        /// KeyPreview lets the form see these keys first; Up and Down are marked handled so the
        /// grid does not also receive them.
        /// </summary>
        private void Browse_UprOper_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_UprOper.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_UprOper.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        /// <summary>
        /// The client area is the grid plus a 5-pixel margin on each side; a 400 by 300 grid gives
        /// 410 by 310.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_UprOper = new Browse_UprOperTable();
            this.SuspendLayout();
            this.TableBrowse_UprOper.Location = new Point(5, 5);
            this.TableBrowse_UprOper.Name = "TableBrowse_UprOper";
            this.TableBrowse_UprOper.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_UprOper);
            this.ClientSize = new Size(this.TableBrowse_UprOper.Width + 10, this.TableBrowse_UprOper.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_UprOper";
            this.ShowInTaskbar = false;
            this.Text = "UprOper";
            this.KeyDown += new KeyEventHandler(this.Browse_UprOper_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
