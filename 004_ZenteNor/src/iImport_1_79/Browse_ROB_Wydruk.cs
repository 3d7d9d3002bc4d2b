/*
 * Shows all rows of TableROB_Wydruk in a modal grid and writes back the one record being edited.
 * Run hands InitializeForm and Terminate to the ExecutionControl. InitializeForm opens the ordered
 * source and fills the grid, which calls back through parentTask. Each row change runs
 * RowLoadData, which saves the record being left via RowFinalize before copying the new row into
 * tableROB_Wydruk. Terminate saves one last time and closes the window, guarded so the close path
 * through OnClosed runs it only once.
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
    /// Browse of TableROB_Wydruk: its rows in key order in the grid Browse_ROB_WydrukTable_1;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_ROB_Wydruk : Form
    {
        /// <summary>
        /// Set only in Run, so every method that reads it, from InitializeForm through OnClosed,
        /// needs Run to have been called first.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iImport_1_79 parent;

        public DataEngine DataSourcetableROB_Wydruk;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableROB_Wydruk tableROB_Wydruk = new RalsaDex.TableROB_Wydruk();

        private Browse_ROB_WydrukTable_1 TableBrowse_ROB_Wydruk;

        public Browse_ROB_Wydruk()
        {
            // Must come first, because the grid is created here and is given parentTask just
            // below.
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_ROB_Wydruk.parentTask = this;
        }

        public Browse_ROB_Wydruk(iImport_1_79 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_ROB_Wydruk Provide(iImport_1_79 parentControl)
        {
            return new Browse_ROB_Wydruk(parentControl);
        }

        /// <summary>
        /// Runs at start and again after each successful insert, rebuilding the source in the same
        /// order. InitSource is called only when GetSource returned a source.
        /// </summary>
        private void InitDatabase()
        {
            tableROB_Wydruk.CreateTable();
            tableROB_Wydruk.SetWhereFilter("");
            tableROB_Wydruk.SetOrder(tableROB_Wydruk.GetKey(1, true));
            DataSourcetableROB_Wydruk = tableROB_Wydruk.GetSource();
            if (DataSourcetableROB_Wydruk != null)
            {
                DataSourcetableROB_Wydruk.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableROB_Wydruk.RowCount() == 0)
            {
                DataSourcetableROB_Wydruk.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            // The grid is loaded before it is initialised. FetchData runs only if
            // InitializeTable(true) succeeds, and a failure of either closes the window.
            TableBrowse_ROB_Wydruk.LoadData();
            if (!TableBrowse_ROB_Wydruk.InitializeTable(true) || !TableBrowse_ROB_Wydruk.FetchData())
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
            // Saving comes first because the reset and the reads below overwrite the buffer, which
            // would lose the edits to the record being left.
            RowFinalize();
            tableROB_Wydruk.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            // In create mode, row 0 is the blank row from InitializeForm. There is nothing stored
            // to read, so the buffer stays reset.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            if (DataSourcetableROB_Wydruk == null || !DataSourcetableROB_Wydruk.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableROB_Wydruk.ReadRow(RowNumber);
            tableROB_Wydruk.ReadIdentity(row);
            tableROB_Wydruk.ReadSyZak(row);
            tableROB_Wydruk.ReadSyStan(row);
            tableROB_Wydruk.ReadSyMod(row);
            tableROB_Wydruk.ReadKRST(row);
            tableROB_Wydruk.ReadNrInw(row);
            tableROB_Wydruk.ReadNrKol(row);
            tableROB_Wydruk.ReadSyDok(row);
            tableROB_Wydruk.ReadNrDok(row);
            tableROB_Wydruk.ReadNazwa(row);
            tableROB_Wydruk.ReadDataDok(row);
            tableROB_Wydruk.ReadWp(row);
            tableROB_Wydruk.ReadUd(row);
            tableROB_Wydruk.ReadStBil(row);
            tableROB_Wydruk.ReadDzEkspl(row);
            tableROB_Wydruk.ReadSkadSyZak(row);
            tableROB_Wydruk.ReadSkadSyStan(row);
            tableROB_Wydruk.ReadSkadSyMod(row);
            tableROB_Wydruk.ReadRokS(row);
            // Freshly read values are not edits; without this reset, RowFinalize would write the
            // unchanged row back on the next move.
            tableROB_Wydruk.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // Nothing is written while CurrentDataRow is negative or when no field has changed
            // since the last read or save.
            if (executionControl.CurrentDataRow < 0 || !tableROB_Wydruk.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                tableROB_Wydruk.Update();
            }
            if (executionControl.IsCreateMode)
            {
                // When RestoreCurrentMode then reports true, the source is rebuilt and the grid
                // refreshed so the new row shows in key order.
                tableROB_Wydruk.Insert();
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_ROB_Wydruk.ViewRefresh();
                }
            }
            tableROB_Wydruk.ResetDirty();
        }

        public virtual void Terminate()
        {
            // Terminate reaches itself again through CloseForm, Close and OnClosed. The flag set
            // below makes that nested call return at once, so the record is saved only once.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableROB_Wydruk = null;
            tableROB_Wydruk.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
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
        /// KeyPreview lets the form see keys before the grid. The arrow keys move the grid row and
        /// are marked handled so the focused control ignores them, while Escape ends the browse.
        /// </summary>
        private void Browse_ROB_Wydruk_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_ROB_Wydruk.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_ROB_Wydruk.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        /// <summary>
        /// The grid sits at (5, 5) and the client area is the grid plus 10 each way, leaving a
        /// 5-pixel margin on every side; for example, a 400 by 300 grid gives a 410 by 310 area.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_ROB_Wydruk = new Browse_ROB_WydrukTable_1();
            this.SuspendLayout();
            this.TableBrowse_ROB_Wydruk.Location = new Point(5, 5);
            this.TableBrowse_ROB_Wydruk.Name = "TableBrowse_ROB_Wydruk";
            this.TableBrowse_ROB_Wydruk.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_ROB_Wydruk);
            this.ClientSize = new Size(this.TableBrowse_ROB_Wydruk.Width + 10, this.TableBrowse_ROB_Wydruk.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_ROB_Wydruk";
            this.ShowInTaskbar = false;
            this.Text = "ROB_Wydruk";
            this.KeyDown += new KeyEventHandler(this.Browse_ROB_Wydruk_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
