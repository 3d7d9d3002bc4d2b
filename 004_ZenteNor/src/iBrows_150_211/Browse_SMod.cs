/*
 * Shows the rows of table SMod in a modal grid and keeps one selected record, tableAMSMOd, in step
 * with the selected row. Run creates the ExecutionControl, registers InitializeForm and Terminate
 * with it, and shows the form. InitializeForm opens the data source and fills the grid.
 * RowLoadData first writes back the row being left through RowFinalize, then reads the new row
 * into the record. Escape, closing the window and a failed grid load all lead to Terminate, which
 * saves the last edit once and then drops the source.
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
    /// Browse of table No. 175 (SMod): its rows in key order in the grid Browse_SModTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_SMod : Form
    {
        /// <summary>
        /// Created only in Run, yet every other method reads its mode and CurrentDataRow, so Run
        /// must come before any of them.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        /// <summary>
        /// Set only by the constructor that takes a parent; the parameterless constructor leaves it
        /// null.
        /// </summary>
        [ParentProgram(false, true)]
        public iBrows_150_211 parent;

        public DataEngine DataSourcetableAMSMOd;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableAMSMOd tableAMSMOd = new RalsaDex.TableAMSMOd();

        private Browse_SModTable TableBrowse_SMod;

        public Browse_SMod()
        {
            // Must run first, because it creates TableBrowse_SMod, which the next line uses.
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_SMod.parentTask = this;
        }

        public Browse_SMod(iBrows_150_211 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_SMod Provide(iBrows_150_211 parentControl)
        {
            return new Browse_SMod(parentControl);
        }

        /// <summary>
        /// Rebuilds the source from scratch on each call; RowFinalize calls it again after an
        /// insert so the grid can show the new record.
        /// </summary>
        private void InitDatabase()
        {
            tableAMSMOd.CreateTable();
            tableAMSMOd.SetWhereFilter("");
            tableAMSMOd.SetOrder(tableAMSMOd.GetKey(1, true));
            DataSourcetableAMSMOd = tableAMSMOd.GetSource();
            if (DataSourcetableAMSMOd != null)
            {
                DataSourcetableAMSMOd.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableAMSMOd.RowCount() == 0)
            {
                DataSourcetableAMSMOd.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_SMod.LoadData();
            // The || short-circuits: when InitializeTable fails, FetchData is never called and the
            // form terminates.
            if (!TableBrowse_SMod.InitializeTable(true) || !TableBrowse_SMod.FetchData())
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
            // Runs while tableAMSMOd still holds the previous row, so that row's edits are written
            // before CurrentDataRow moves.
            RowFinalize();
            tableAMSMOd.ResetIdentity();
            // Set before the checks below, so a row that fails to load still becomes the current
            // row.
            executionControl.CurrentDataRow = RowNumber;
            // In create mode row 0 is the blank row made by CreateNewRow; there is nothing to
            // read, so the reset record is kept and the call succeeds.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            if (DataSourcetableAMSMOd == null || !DataSourcetableAMSMOd.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableAMSMOd.ReadRow(RowNumber);
            tableAMSMOd.ReadIdentity(row);
            tableAMSMOd.ReadRok(row);
            tableAMSMOd.ReadSyZak(row);
            tableAMSMOd.ReadSyStan(row);
            tableAMSMOd.ReadSyMOd(row);
            tableAMSMOd.ReadNaMOd(row);
            tableAMSMOd.ReadOpis(row);
            // Clears any flag the reads above set, so RowFinalize writes only what the user
            // changes afterwards.
            tableAMSMOd.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // A negative CurrentDataRow means no row has been loaded yet, and a clean record has
            // nothing to write.
            if (executionControl.CurrentDataRow < 0 || !tableAMSMOd.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                tableAMSMOd.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableAMSMOd.Insert();
                // When RestoreCurrentMode returns true, the source is rebuilt and the grid redrawn
                // so the inserted row takes its place in key order.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_SMod.ViewRefresh();
                }
            }
            tableAMSMOd.ResetDirty();
        }

        public virtual void Terminate()
        {
            // CloseForm closes the window, and OnClosed then calls Terminate again; this flag
            // makes that second call return at once.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableAMSMOd = null;
            tableAMSMOd.ResetIdentity();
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

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }

        private void Browse_SMod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_SMod.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_SMod.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        /// <summary>
        /// The grid sits at (5, 5), and the window is the grid size plus 10 each way, a 5-pixel
        /// margin all round: a 400 by 300 grid gives a 410 by 310 client area.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_SMod = new Browse_SModTable();
            this.SuspendLayout();
            this.TableBrowse_SMod.Location = new Point(5, 5);
            this.TableBrowse_SMod.Name = "TableBrowse_SMod";
            this.TableBrowse_SMod.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_SMod);
            this.ClientSize = new Size(this.TableBrowse_SMod.Width + 10, this.TableBrowse_SMod.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_SMod";
            this.ShowInTaskbar = false;
            this.Text = "SMod";
            this.KeyDown += new KeyEventHandler(this.Browse_SMod_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
