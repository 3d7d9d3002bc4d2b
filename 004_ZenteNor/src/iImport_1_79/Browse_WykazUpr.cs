/*
 * Lists one table in a browse window and writes edits back row by row. Run makes the
 * ExecutionControl and gives it InitializeForm and Terminate to call. InitializeForm opens the
 * data source and fills the grid, which gets this form as parentTask. RowLoadData is the row
 * change: it lets RowFinalize store the record being left, then reads the chosen row into
 * tableWykazUpr, the single record all row work uses. executionControl stays null until Run, which
 * therefore has to come first.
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
    /// Browse of TableWykazUpr: its rows in key order in the grid Browse_WykazUprTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_WykazUpr : Form
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;

        /// <summary>
        /// Filled in only by the constructor that receives the parent program; the parameterless
        /// constructor leaves it null.
        /// </summary>
        [ParentProgram(false, true)]
        public iImport_1_79 parent;

        /// <summary>
        /// Null until InitDatabase, replaced after a first insert and nulled by Terminate, so
        /// RowLoadData tests it before use.
        /// </summary>
        public DataEngine DataSourcetableWykazUpr;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableWykazUpr tableWykazUpr = new RalsaDex.TableWykazUpr();

        private Browse_WykazUprTable TableBrowse_WykazUpr;

        public Browse_WykazUpr()
        {
            InitializeComponent();
            reflect = new FieldStack(this, false);
            // The grid is created in InitializeComponent, so this line has to come after that
            // call.
            TableBrowse_WykazUpr.parentTask = this;
        }

        public Browse_WykazUpr(iImport_1_79 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_WykazUpr Provide(iImport_1_79 parentControl)
        {
            return new Browse_WykazUpr(parentControl);
        }

        private void InitDatabase()
        {
            tableWykazUpr.CreateTable();
            tableWykazUpr.SetWhereFilter("");
            tableWykazUpr.SetOrder(tableWykazUpr.GetKey(1, true));
            DataSourcetableWykazUpr = tableWykazUpr.GetSource();
            if (DataSourcetableWykazUpr != null)
            {
                DataSourcetableWykazUpr.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableWykazUpr.RowCount() == 0)
            {
                DataSourcetableWykazUpr.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_WykazUpr.LoadData();
            // FetchData is skipped when InitializeTable fails, and a false from either one ends
            // the window with Terminate.
            if (!TableBrowse_WykazUpr.InitializeTable(true) || !TableBrowse_WykazUpr.FetchData())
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
            // CurrentDataRow still points at the old row during this save; it moves to RowNumber
            // only after it.
            RowFinalize();
            tableWykazUpr.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            // In create mode row 0 is the blank new row, as when InitializeForm starts an empty
            // table, so it is not read and stays reset for the user.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            // Also false after Terminate has cleared the source; the record is then left reset.
            if (DataSourcetableWykazUpr == null || !DataSourcetableWykazUpr.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableWykazUpr.ReadRow(RowNumber);
            tableWykazUpr.ReadIdentity(row);
            tableWykazUpr.ReadRok(row);
            tableWykazUpr.ReadKlucz(row);
            tableWykazUpr.ReadNazwa(row);
            tableWykazUpr.ReadOpis(row);
            tableWykazUpr.ReadNrKol(row);
            tableWykazUpr.ReadCzyDane(row);
            tableWykazUpr.ReadSlownik(row);
            // Loaded values are not edits; without this, RowFinalize would store every row the
            // user passes through.
            tableWykazUpr.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            if (executionControl.CurrentDataRow < 0 || !tableWykazUpr.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                tableWykazUpr.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableWykazUpr.Insert();
                // A true from RestoreCurrentMode leads to a rebuilt source and a refreshed grid,
                // placing the inserted row in key order.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_WykazUpr.ViewRefresh();
                }
            }
            // Resets the change state after writing, so a repeated call, such as Terminate after a
            // row change, writes nothing more.
            tableWykazUpr.ResetDirty();
        }

        public virtual void Terminate()
        {
            // Reached from Escape, a failed InitializeForm, OnClosed and the control's
            // TerminateMethod; the flag lets only the first call do the work.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            // The last row is saved here while the data source still exists; it is cleared below.
            RowFinalize();
            executionControl.IsActive = false;
            // Close runs OnClosed, which calls Terminate again; that call returns at the
            // IsTerminating check.
            CloseForm();
            DataSourcetableWykazUpr = null;
            tableWykazUpr.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Set first so CloseForm does not call Close on a form already in the middle of
            // closing; a window closed from its frame still has its last row saved.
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
        /// KeyPreview gives the form these keys before the grid; Up and Down are marked handled so
        /// the grid does not also act on them.
        /// </summary>
        private void Browse_WykazUpr_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_WykazUpr.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_WykazUpr.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        /// <summary>
        /// The client area is the grid plus 5 pixels on each side, for example 410 by 310 for a 400
        /// by 300 grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_WykazUpr = new Browse_WykazUprTable();
            this.SuspendLayout();
            this.TableBrowse_WykazUpr.Location = new Point(5, 5);
            this.TableBrowse_WykazUpr.Name = "TableBrowse_WykazUpr";
            this.TableBrowse_WykazUpr.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_WykazUpr);
            this.ClientSize = new Size(this.TableBrowse_WykazUpr.Width + 10, this.TableBrowse_WykazUpr.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_WykazUpr";
            this.ShowInTaskbar = false;
            this.Text = "WykazUpr";
            this.KeyDown += new KeyEventHandler(this.Browse_WykazUpr_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
