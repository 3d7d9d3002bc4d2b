/*
 * Lists the records of one table in a grid on a modal form and saves the selected record whenever
 * the user leaves it or closes the form. Run makes the execution control and shows the dialog, and
 * InitializeForm then opens the data source and loads the grid. RowLoadData saves the outgoing row
 * through RowFinalize and then reads the incoming row into tableStAmorWzorcowe. That single buffer
 * is the one the editors change and the one RowFinalize writes. Terminate closes everything down
 * once, whether it is triggered by Escape, by a failed start or by the window closing.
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
    /// Browse of table No. 161 (StAmorWzorcowe): its rows in key order in the grid
    /// Browse_StAmorWzorcoweTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_StAmorWzorcowe : Form
    {
        /// <summary>
        /// Only Run assigns this, so InitializeForm, RowLoadData, RowFinalize, Terminate and
        /// OnClosed all need Run to have been called first.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iBrows_150_211 parent;

        /// <summary>
        /// Stays null when GetSource returns none, and is nulled again by Terminate; RowLoadData
        /// returns false in both cases.
        /// </summary>
        public DataEngine DataSourcetableStAmorWzorcowe;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableStAmorWzorcowe tableStAmorWzorcowe = new RalsaDex.TableStAmorWzorcowe();

        private Browse_StAmorWzorcoweTable TableBrowse_StAmorWzorcowe;

        public Browse_StAmorWzorcowe()
        {
            // Creates the grid that the line below hands this form to, so it has to come first.
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_StAmorWzorcowe.parentTask = this;
        }

        public Browse_StAmorWzorcowe(iBrows_150_211 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_StAmorWzorcowe Provide(iBrows_150_211 parentControl)
        {
            return new Browse_StAmorWzorcowe(parentControl);
        }

        private void InitDatabase()
        {
            tableStAmorWzorcowe.CreateTable();
            tableStAmorWzorcowe.SetWhereFilter("");
            // Rows come in the order of GetKey(1, true). This method also runs again after an
            // insert, so the new record appears in key order.
            tableStAmorWzorcowe.SetOrder(tableStAmorWzorcowe.GetKey(1, true));
            DataSourcetableStAmorWzorcowe = tableStAmorWzorcowe.GetSource();
            // InitSource is called only when GetSource returned a source.
            if (DataSourcetableStAmorWzorcowe != null)
            {
                DataSourcetableStAmorWzorcowe.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableStAmorWzorcowe.RowCount() == 0)
            {
                DataSourcetableStAmorWzorcowe.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_StAmorWzorcowe.LoadData();
            // Because of ||, FetchData is not called when InitializeTable(true) fails. A false
            // from either call ends the form through Terminate.
            if (!TableBrowse_StAmorWzorcowe.InitializeTable(true) || !TableBrowse_StAmorWzorcowe.FetchData())
            {
                Terminate();
            }
        }

        public virtual void Run()
        {
            // The control is created here, and the form's start-up and shut-down methods are
            // handed to it as callbacks before ShowDialog.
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
            // The previous row's edits are still in tableStAmorWzorcowe, so they are written
            // before ResetIdentity and the reads below replace them.
            RowFinalize();
            tableStAmorWzorcowe.ResetIdentity();
            // CurrentDataRow changes even when this method later returns false, so the next save
            // targets the requested row.
            executionControl.CurrentDataRow = RowNumber;
            // Row 0 in create mode is the blank row from InitializeForm. It is not read, and true
            // is returned with an empty buffer.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            // A missing source, as after Terminate, or a row number the source does not have gives
            // false.
            if (DataSourcetableStAmorWzorcowe == null || !DataSourcetableStAmorWzorcowe.HasRow(RowNumber))
            {
                return false;
            }
            // Example: selecting row 2 after editing row 1 writes row 1, sets CurrentDataRow to 2,
            // and loads row 2's identity and its seven fields.
            DataRowView row = DataSourcetableStAmorWzorcowe.ReadRow(RowNumber);
            tableStAmorWzorcowe.ReadIdentity(row);
            tableStAmorWzorcowe.ReadRok(row);
            tableStAmorWzorcowe.ReadKRST(row);
            tableStAmorWzorcowe.ReadDSP(row);
            tableStAmorWzorcowe.ReadStopaOdd(row);
            tableStAmorWzorcowe.ReadStopaDoo(row);
            tableStAmorWzorcowe.ReadWspPodwLin(row);
            tableStAmorWzorcowe.ReadWspPodwDeg(row);
            // The reads mark fields as changed, and this clears those marks so only editor changes
            // make the next RowFinalize write.
            tableStAmorWzorcowe.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // A negative CurrentDataRow means no row has been selected yet. Nothing is written for
            // an unchanged record either.
            if (executionControl.CurrentDataRow < 0 || !tableStAmorWzorcowe.IsDirty())
            {
                return;
            }
            // Update mode rewrites the existing row, and create mode inserts the new record.
            if (executionControl.IsUpdateMode)
            {
                tableStAmorWzorcowe.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableStAmorWzorcowe.Insert();
                // A true result from RestoreCurrentMode leads to reopening the source and
                // refreshing the grid so the new record is listed.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_StAmorWzorcowe.ViewRefresh();
                }
            }
            // Clearing here keeps a repeated call, such as the one in Terminate, from writing the
            // same record twice.
            tableStAmorWzorcowe.ResetDirty();
        }

        public virtual void Terminate()
        {
            // Close triggers OnClosed, and OnClosed calls Terminate again. The flag makes that
            // inner call, and any later one, return immediately.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            // The final save must run while the data source is still set.
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableStAmorWzorcowe = null;
            tableStAmorWzorcowe.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Marks the form as closing so that CloseForm, called from Terminate, does not call
            // Close on it again.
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
        /// Always returns false and ignores sendKeyBack.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }

        /// <summary>
        /// With KeyPreview set, these keys reach the form before the grid. Handled is set only for
        /// Up and Down, not for Escape.
        /// </summary>
        private void Browse_StAmorWzorcowe_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_StAmorWzorcowe.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_StAmorWzorcowe.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        /// <summary>
        /// The grid is placed 5 pixels in from the top-left corner, and the client size adds 10 to
        /// each grid dimension. A 300 by 200 grid therefore sits in a 310 by 210 area with a
        /// 5-pixel margin all round.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_StAmorWzorcowe = new Browse_StAmorWzorcoweTable();
            this.SuspendLayout();
            this.TableBrowse_StAmorWzorcowe.Location = new Point(5, 5);
            this.TableBrowse_StAmorWzorcowe.Name = "TableBrowse_StAmorWzorcowe";
            this.TableBrowse_StAmorWzorcowe.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_StAmorWzorcowe);
            this.ClientSize = new Size(this.TableBrowse_StAmorWzorcowe.Width + 10, this.TableBrowse_StAmorWzorcowe.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_StAmorWzorcowe";
            this.ShowInTaskbar = false;
            this.Text = "StAmorWzorcowe";
            this.KeyDown += new KeyEventHandler(this.Browse_StAmorWzorcowe_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
