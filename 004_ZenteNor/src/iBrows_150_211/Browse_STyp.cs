/*
 * Shows table STyp as a modal grid and keeps tableAMSTyp as the working copy of the chosen row.
 * Run sets up the ExecutionControl, which holds the mode and the current row, and shows the form.
 * InitializeForm builds the data source and loads the grid, opening an empty table on one blank
 * row. RowLoadData saves the row being left through RowFinalize before it reads the next.
 * Terminate, reached by Escape, by closing the window or by a failed load, saves once and then
 * releases the source.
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
    /// Browse of table No. 184 (STyp): its rows in key order in the grid Browse_STypTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_STyp : Form
    {
        /// <summary>
        /// Created in Run and read by every row and close method, so Run has to be called before
        /// them.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iBrows_150_211 parent;

        /// <summary>
        /// Set anew by InitDatabase and cleared by Terminate; once it is null, RowLoadData returns
        /// false for any row except the blank row in create mode.
        /// </summary>
        public DataEngine DataSourcetableAMSTyp;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableAMSTyp tableAMSTyp = new RalsaDex.TableAMSTyp();

        private Browse_STypTable TableBrowse_STyp;

        public Browse_STyp()
        {
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_STyp.parentTask = this;
        }

        public Browse_STyp(iBrows_150_211 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_STyp Provide(iBrows_150_211 parentControl)
        {
            return new Browse_STyp(parentControl);
        }

        /// <summary>
        /// Called at start and after each insert that restores the mode, so the grid can be redrawn
        /// with the new record in key order.
        /// </summary>
        private void InitDatabase()
        {
            tableAMSTyp.CreateTable();
            tableAMSTyp.SetWhereFilter("");
            tableAMSTyp.SetOrder(tableAMSTyp.GetKey(1, true));
            DataSourcetableAMSTyp = tableAMSTyp.GetSource();
            // When GetSource gives null, InitSource is not called.
            if (DataSourcetableAMSTyp != null)
            {
                DataSourcetableAMSTyp.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableAMSTyp.RowCount() == 0)
            {
                DataSourcetableAMSTyp.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_STyp.LoadData();
            // A failed InitializeTable skips FetchData; a failure in either one terminates the
            // form.
            if (!TableBrowse_STyp.InitializeTable(true) || !TableBrowse_STyp.FetchData())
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
            // Writes the previous row's edits while tableAMSTyp still holds them, before the index
            // and record are replaced.
            RowFinalize();
            tableAMSTyp.ResetIdentity();
            // Updated even if the load then fails, so RowFinalize later treats that row as
            // current.
            executionControl.CurrentDataRow = RowNumber;
            // Row 0 in create mode is the unsaved blank row: the record stays reset and true is
            // returned.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            if (DataSourcetableAMSTyp == null || !DataSourcetableAMSTyp.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableAMSTyp.ReadRow(RowNumber);
            tableAMSTyp.ReadIdentity(row);
            tableAMSTyp.ReadRok(row);
            tableAMSTyp.ReadSyTyp(row);
            tableAMSTyp.ReadNaTyp(row);
            tableAMSTyp.ReadOpis(row);
            // Clears the dirty flag that the reads leave behind, so an unchanged row is never
            // written back.
            tableAMSTyp.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // Returns when no row has been loaded yet or the record is unchanged.
            if (executionControl.CurrentDataRow < 0 || !tableAMSTyp.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                tableAMSTyp.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableAMSTyp.Insert();
                // A true result rebuilds the source and refreshes the grid; otherwise the grid is
                // left as it was.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_STyp.ViewRefresh();
                }
            }
            // Clearing the flag keeps a second call from repeating the write.
            tableAMSTyp.ResetDirty();
        }

        public virtual void Terminate()
        {
            // Stops the second call that comes back through CloseForm, Close and OnClosed.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableAMSTyp = null;
            tableAMSTyp.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Must be set before Terminate so that CloseForm sees the window is already closing.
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

        private void Browse_STyp_KeyDown(object sender, KeyEventArgs e)
        {
            // Since KeyPreview is on, the form steps through rows on Up and Down and marks the key
            // handled; Escape ends the form.
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_STyp.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_STyp.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        /// <summary>
        /// Grid at (5, 5) and window size equal to the grid plus 10 give a 5-pixel margin on every
        /// side.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_STyp = new Browse_STypTable();
            this.SuspendLayout();
            this.TableBrowse_STyp.Location = new Point(5, 5);
            this.TableBrowse_STyp.Name = "TableBrowse_STyp";
            this.TableBrowse_STyp.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_STyp);
            this.ClientSize = new Size(this.TableBrowse_STyp.Width + 10, this.TableBrowse_STyp.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_STyp";
            this.ShowInTaskbar = false;
            this.Text = "STyp";
            this.KeyDown += new KeyEventHandler(this.Browse_STyp_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
