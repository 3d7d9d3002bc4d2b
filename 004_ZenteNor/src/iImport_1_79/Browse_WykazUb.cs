/*
 * Shows one table in a browse window and saves edits row by row. Run creates the ExecutionControl
 * and registers InitializeForm and Terminate with it. InitializeForm opens the data source and
 * loads the grid, which is given this form as parentTask. Moving to another row goes through
 * RowLoadData, which first hands the edited record to RowFinalize and then fills tableWykazUb from
 * the new row. executionControl is null until Run, so Run must be called before any other member.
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
    /// Browse of TableWykazUb: its rows in key order in the grid Browse_WykazUbTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_WykazUb : Form
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;

        /// <summary>
        /// Only the constructor taking a parent program sets this; it stays null after the
        /// parameterless one.
        /// </summary>
        [ParentProgram(false, true)]
        public iImport_1_79 parent;

        /// <summary>
        /// Null before InitDatabase, rebuilt after a first insert and cleared by Terminate;
        /// RowLoadData therefore checks it before reading.
        /// </summary>
        public DataEngine DataSourcetableWykazUb;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableWykazUb tableWykazUb = new RalsaDex.TableWykazUb();

        private Browse_WykazUbTable TableBrowse_WykazUb;

        public Browse_WykazUb()
        {
            InitializeComponent();
            reflect = new FieldStack(this, false);
            // Must come after InitializeComponent, which is what creates the grid.
            TableBrowse_WykazUb.parentTask = this;
        }

        public Browse_WykazUb(iImport_1_79 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_WykazUb Provide(iImport_1_79 parentControl)
        {
            return new Browse_WykazUb(parentControl);
        }

        private void InitDatabase()
        {
            tableWykazUb.CreateTable();
            tableWykazUb.SetWhereFilter("");
            tableWykazUb.SetOrder(tableWykazUb.GetKey(1, true));
            DataSourcetableWykazUb = tableWykazUb.GetSource();
            if (DataSourcetableWykazUb != null)
            {
                DataSourcetableWykazUb.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableWykazUb.RowCount() == 0)
            {
                DataSourcetableWykazUb.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_WykazUb.LoadData();
            // A false from InitializeTable skips FetchData; either failure ends the window through
            // Terminate.
            if (!TableBrowse_WykazUb.InitializeTable(true) || !TableBrowse_WykazUb.FetchData())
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
            // Saves before CurrentDataRow changes, so the write goes to the row being left and not
            // to the new one.
            RowFinalize();
            tableWykazUb.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            // In create mode row 0 is the new blank row, for example the one added to an empty
            // table, so nothing is read and the reset record waits for input.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            // Returns false once Terminate has dropped the source or when no such row exists,
            // leaving the record reset.
            if (DataSourcetableWykazUb == null || !DataSourcetableWykazUb.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableWykazUb.ReadRow(RowNumber);
            tableWykazUb.ReadIdentity(row);
            tableWykazUb.ReadRok(row);
            tableWykazUb.ReadKRST(row);
            tableWykazUb.ReadNrInw(row);
            tableWykazUb.ReadSyZak(row);
            tableWykazUb.ReadSyStan(row);
            tableWykazUb.ReadSyMod(row);
            tableWykazUb.ReadSatusUb(row);
            tableWykazUb.ReadLog1(row);
            tableWykazUb.ReadLog2(row);
            tableWykazUb.ReadLog3(row);
            tableWykazUb.ReadStr1(row);
            tableWykazUb.ReadStr2(row);
            tableWykazUb.ReadOpis1(row);
            // The freshly read values must not count as edits, or RowFinalize would write every
            // visited row back.
            tableWykazUb.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            if (executionControl.CurrentDataRow < 0 || !tableWykazUb.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                tableWykazUb.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableWykazUb.Insert();
                // When RestoreCurrentMode returns true, the data source is rebuilt and the grid
                // refreshed, so the new row shows in key order.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_WykazUb.ViewRefresh();
                }
            }
            // Marks the written changes as done, so a later call, such as Terminate straight after
            // a row change, does not write them twice.
            tableWykazUb.ResetDirty();
        }

        public virtual void Terminate()
        {
            // Terminate can be reached from Escape, a failed InitializeForm, OnClosed and the
            // control's TerminateMethod; the flag lets only the first call through.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            // The last edited row is written while the data source is still set; it is dropped
            // further down.
            RowFinalize();
            executionControl.IsActive = false;
            // Close triggers OnClosed, whose own Terminate call stops at the IsTerminating check.
            CloseForm();
            DataSourcetableWykazUb = null;
            tableWykazUb.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Set before Terminate so CloseForm does not call Close again on a form already
            // closing; closing the window by its frame still saves the last row.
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
        /// With KeyPreview on, the form gets these keys before the grid; Up and Down are handled
        /// here and kept from the grid, while Escape ends the window.
        /// </summary>
        private void Browse_WykazUb_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_WykazUb.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_WykazUb.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        /// <summary>
        /// The grid sits 5 pixels in from every edge, so its 400 by 300 size would give a 410 by
        /// 310 client area.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_WykazUb = new Browse_WykazUbTable();
            this.SuspendLayout();
            this.TableBrowse_WykazUb.Location = new Point(5, 5);
            this.TableBrowse_WykazUb.Name = "TableBrowse_WykazUb";
            this.TableBrowse_WykazUb.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_WykazUb);
            this.ClientSize = new Size(this.TableBrowse_WykazUb.Width + 10, this.TableBrowse_WykazUb.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_WykazUb";
            this.ShowInTaskbar = false;
            this.Text = "WykazUb";
            this.KeyDown += new KeyEventHandler(this.Browse_WykazUb_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
