/*
 * Runs a modal browse window over the rows of TableAMSZakl, ordered by its first key, and keeps
 * one selected record in tableAMSZakl for the row editors. Run builds the ExecutionControl, whose
 * init callback InitializeForm opens the data source and hands it to the Browse_SZaklTable grid.
 * The grid calls RowLoadData whenever the selection moves, and RowLoadData first writes back the
 * record being left through RowFinalize. Terminate, reached from Escape, a failed load or the
 * window closing, saves the last record once and then closes the form.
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
    /// Browse of table No. 173 (SZakl): its rows in key order in the grid Browse_SZaklTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_SZakl : Form
    {
        /// <summary>
        /// Created only in Run; RowLoadData, RowFinalize, Terminate and OnClosed all read it, so
        /// they assume Run has already been called.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iBrows_150_211 parent;

        /// <summary>
        /// Opened by InitDatabase and set to null by Terminate. The grid copies this reference when
        /// it reinitializes, so InitDatabase must run before the grid's InitializeTable.
        /// </summary>
        public DataEngine DataSourcetableAMSZakl;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableAMSZakl tableAMSZakl = new RalsaDex.TableAMSZakl();

        private Browse_SZaklTable TableBrowse_SZakl;

        /// <summary>
        /// The field stack is built after InitializeComponent has created the grid. The grid then
        /// gets this form as its parentTask, which its callbacks use to reach the record and the
        /// execution state.
        /// </summary>
        public Browse_SZakl()
        {
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_SZakl.parentTask = this;
        }

        public Browse_SZakl(iBrows_150_211 parentControl) : this()
        {
            parent = parentControl;
        }

        /// <summary>
        /// Only creates the window for a parent; Run must still be called to show it.
        /// </summary>
        public static Browse_SZakl Provide(iBrows_150_211 parentControl)
        {
            return new Browse_SZakl(parentControl);
        }

        /// <summary>
        /// Recreates the table, clears the where filter and orders by key 1 before it takes the
        /// source. InitSource runs only when a source was returned. RowFinalize calls this again
        /// after a first insert so that the new record is read back from the table.
        /// </summary>
        private void InitDatabase()
        {
            tableAMSZakl.CreateTable();
            tableAMSZakl.SetWhereFilter("");
            tableAMSZakl.SetOrder(tableAMSZakl.GetKey(1, true));
            DataSourcetableAMSZakl = tableAMSZakl.GetSource();
            if (DataSourcetableAMSZakl != null)
            {
                DataSourcetableAMSZakl.InitSource();
            }
        }

        /// <summary>
        /// Runs as the ExecutionControl's form-init callback while the dialog opens, so
        /// executionControl already exists when SwitchToTemporaryInsert is called.
        /// </summary>
        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableAMSZakl.RowCount() == 0)
            {
                DataSourcetableAMSZakl.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_SZakl.LoadData();
            // InitializeTable is called with findRow true. FetchData fails when positioning fails
            // or the filter has no entries, and either failure closes the window at once.
            if (!TableBrowse_SZakl.InitializeTable(true) || !TableBrowse_SZakl.FetchData())
            {
                Terminate();
            }
        }

        /// <summary>
        /// The init and terminate callbacks are set before ShowDialog because the control calls
        /// them while the modal dialog runs.
        /// </summary>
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
            // The record being left is saved while CurrentDataRow still names it, because
            // RowFinalize uses that value to decide whether there is anything to write.
            RowFinalize();
            tableAMSZakl.ResetIdentity();
            // CurrentDataRow is set before any early return, so even a failed read leaves it on
            // the requested row. SetupRowsPosition compares against it to avoid reloading the same
            // row.
            executionControl.CurrentDataRow = RowNumber;
            // In create mode row 0 is the blank insert row and has no data-source row to read, so
            // the record keeps the state it has after ResetIdentity.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            // A missing source or row index returns false. SetupRowsPosition passes that result
            // back to its callers, and they terminate the window.
            if (DataSourcetableAMSZakl == null || !DataSourcetableAMSZakl.HasRow(RowNumber))
            {
                return false;
            }
            // Every column of the row is copied into the selected record, the identity first.
            DataRowView row = DataSourcetableAMSZakl.ReadRow(RowNumber);
            tableAMSZakl.ReadIdentity(row);
            tableAMSZakl.ReadRok(row);
            tableAMSZakl.ReadSyZak(row);
            tableAMSZakl.ReadNaZak(row);
            tableAMSZakl.ReadAdZakUlica(row);
            tableAMSZakl.ReadIlMag(row);
            tableAMSZakl.ReadWMilaro01(row);
            tableAMSZakl.ReadWMilaro02(row);
            tableAMSZakl.ReadWMilaro03(row);
            tableAMSZakl.ReadWMilaro04(row);
            tableAMSZakl.ReadWMilaro05(row);
            tableAMSZakl.ReadWMilaro06(row);
            tableAMSZakl.ReadWMilaro07(row);
            tableAMSZakl.ReadWMilaro08(row);
            tableAMSZakl.ReadWMilaro09(row);
            tableAMSZakl.ReadWMilaro10(row);
            tableAMSZakl.ReadWMilaro11(row);
            tableAMSZakl.ReadWMilaro12(row);
            tableAMSZakl.ReadWRoz01(row);
            tableAMSZakl.ReadWRoz02(row);
            tableAMSZakl.ReadWRoz03(row);
            tableAMSZakl.ReadWRoz04(row);
            tableAMSZakl.ReadWRoz05(row);
            tableAMSZakl.ReadWRoz06(row);
            tableAMSZakl.ReadWRoz07(row);
            tableAMSZakl.ReadWRoz08(row);
            tableAMSZakl.ReadWRoz09(row);
            tableAMSZakl.ReadWRoz10(row);
            tableAMSZakl.ReadWRoz11(row);
            tableAMSZakl.ReadWRoz12(row);
            tableAMSZakl.ReadWZak01(row);
            tableAMSZakl.ReadWZak02(row);
            tableAMSZakl.ReadWZak03(row);
            tableAMSZakl.ReadWZak04(row);
            tableAMSZakl.ReadWZak05(row);
            tableAMSZakl.ReadWZak06(row);
            tableAMSZakl.ReadWZak07(row);
            tableAMSZakl.ReadWZak08(row);
            tableAMSZakl.ReadWZak09(row);
            tableAMSZakl.ReadWZak10(row);
            tableAMSZakl.ReadWZak11(row);
            tableAMSZakl.ReadWZak12(row);
            tableAMSZakl.ReadWSprz01(row);
            tableAMSZakl.ReadWSprz02(row);
            tableAMSZakl.ReadWSprz03(row);
            tableAMSZakl.ReadWSprz04(row);
            tableAMSZakl.ReadWSprz05(row);
            tableAMSZakl.ReadWSprz06(row);
            tableAMSZakl.ReadWSprz07(row);
            tableAMSZakl.ReadWSprz08(row);
            tableAMSZakl.ReadWSprz09(row);
            tableAMSZakl.ReadWSprz10(row);
            tableAMSZakl.ReadWSprz11(row);
            tableAMSZakl.ReadWSprz12(row);
            tableAMSZakl.ReadWZuz01(row);
            tableAMSZakl.ReadWZuz02(row);
            tableAMSZakl.ReadWZuz03(row);
            tableAMSZakl.ReadWZuz04(row);
            tableAMSZakl.ReadWZuz05(row);
            tableAMSZakl.ReadWZuz06(row);
            tableAMSZakl.ReadWZuz07(row);
            tableAMSZakl.ReadWZuz08(row);
            tableAMSZakl.ReadWZuz09(row);
            tableAMSZakl.ReadWZuz10(row);
            tableAMSZakl.ReadWZuz11(row);
            tableAMSZakl.ReadWZuz12(row);
            tableAMSZakl.ReadWBORRUB(row);
            tableAMSZakl.ReadWBORR(row);
            tableAMSZakl.ReadWBZOO(row);
            tableAMSZakl.ReadWSprS01(row);
            tableAMSZakl.ReadWSprS02(row);
            tableAMSZakl.ReadWSprS03(row);
            tableAMSZakl.ReadWSprS04(row);
            tableAMSZakl.ReadWSprS05(row);
            tableAMSZakl.ReadWSprS06(row);
            tableAMSZakl.ReadWSprS07(row);
            tableAMSZakl.ReadWSprS08(row);
            tableAMSZakl.ReadWSprS09(row);
            tableAMSZakl.ReadWSprS10(row);
            tableAMSZakl.ReadWSprS11(row);
            tableAMSZakl.ReadWSprS12(row);
            tableAMSZakl.ReadGrZak(row);
            tableAMSZakl.ReadKodPoczt(row);
            tableAMSZakl.ReadPoczta(row);
            tableAMSZakl.ReadMiasto(row);
            // The dirty flag is cleared last so that freshly read values count as unchanged.
            // RowFinalize then writes nothing unless an editor changes a field.
            tableAMSZakl.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // Nothing is written while no row is current (CurrentDataRow below 0) or when no field
            // changed. ViewRefresh sets the row to -1, so the reload that follows it writes
            // nothing.
            if (executionControl.CurrentDataRow < 0 || !tableAMSZakl.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                tableAMSZakl.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableAMSZakl.Insert();
                // When RestoreCurrentMode returns true, the source is reopened and the grid is
                // rebuilt so that the inserted record is shown from the table.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_SZakl.ViewRefresh();
                }
            }
            tableAMSZakl.ResetDirty();
        }

        public virtual void Terminate()
        {
            // The IsTerminating flag makes the body run only once. CloseForm leads to OnClosed,
            // which calls Terminate again.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            // The last record is saved before the form closes and before the data source reference
            // is dropped.
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableAMSZakl = null;
            tableAMSZakl.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // IsOnClosed is set first so that the nested CloseForm call sees the window already
            // closing and does not call Close again.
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
        /// KeyPreview lets the form see these keys before the focused control does. Up and Down
        /// move the grid selection and are marked handled, and Escape closes the window.
        /// </summary>
        private void Browse_SZakl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_SZakl.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_SZakl.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        private void InitializeComponent()
        {
            this.TableBrowse_SZakl = new Browse_SZaklTable();
            this.SuspendLayout();
            this.TableBrowse_SZakl.Location = new Point(5, 5);
            this.TableBrowse_SZakl.Name = "TableBrowse_SZakl";
            this.TableBrowse_SZakl.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_SZakl);
            this.ClientSize = new Size(this.TableBrowse_SZakl.Width + 10, this.TableBrowse_SZakl.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_SZakl";
            this.ShowInTaskbar = false;
            this.Text = "SZakl";
            this.KeyDown += new KeyEventHandler(this.Browse_SZakl_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
