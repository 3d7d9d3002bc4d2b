/*
 * Displays one table's records in a grid in a modal window and writes changes back a record at a
 * time. Run sets up the ExecutionControl, the shared state holding mode, current row and closing
 * flags, and lets it call InitializeForm, which opens the source before the grid loads.
 * RowLoadData saves the record being left through RowFinalize and then reads seven fields of the
 * chosen row into tableAMSlDok. Escape or closing the window reaches Terminate, which saves the
 * last change once and drops the source.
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
    /// Browse of table No. 154 (SDok): its rows in key order in the grid Browse_SDokTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_SDok : Form
    {
        /// <summary>
        /// Only Run creates it, so any call into the methods below before Run has nothing to read.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iBrows_150_211 parent;

        /// <summary>
        /// Assigned by InitDatabase, set to null by Terminate; RowLoadData reports false when it is
        /// null.
        /// </summary>
        public DataEngine DataSourcetableAMSlDok;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableAMSlDok tableAMSlDok = new RalsaDex.TableAMSlDok();

        private Browse_SDokTable TableBrowse_SDok;

        public Browse_SDok()
        {
            // Builds TableBrowse_SDok, which the parentTask line needs to exist.
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_SDok.parentTask = this;
        }

        public Browse_SDok(iBrows_150_211 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_SDok Provide(iBrows_150_211 parentControl)
        {
            return new Browse_SDok(parentControl);
        }

        private void InitDatabase()
        {
            tableAMSlDok.CreateTable();
            tableAMSlDok.SetWhereFilter("");
            // Orders rows by the table's key 1.
            tableAMSlDok.SetOrder(tableAMSlDok.GetKey(1, true));
            DataSourcetableAMSlDok = tableAMSlDok.GetSource();
            if (DataSourcetableAMSlDok != null)
            {
                DataSourcetableAMSlDok.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableAMSlDok.RowCount() == 0)
            {
                DataSourcetableAMSlDok.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_SDok.LoadData();
            // Failure to set up the grid or fetch its rows closes the window immediately through
            // Terminate.
            if (!TableBrowse_SDok.InitializeTable(true) || !TableBrowse_SDok.FetchData())
            {
                Terminate();
            }
        }

        public virtual void Run()
        {
            // Built before ShowDialog because the dialog calls back into InitializeForm and
            // Terminate, which use it.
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
            // Save comes first: ResetIdentity and the reads below would otherwise overwrite
            // unsaved edits of the row being left.
            RowFinalize();
            tableAMSlDok.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            // In create mode row 0 is the blank row being added, so no stored values exist to
            // read.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            // A dropped source or a row number beyond the last row returns false with the record
            // cleared.
            if (DataSourcetableAMSlDok == null || !DataSourcetableAMSlDok.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableAMSlDok.ReadRow(RowNumber);
            tableAMSlDok.ReadIdentity(row);
            tableAMSlDok.ReadRok(row);
            tableAMSlDok.ReadSyDok(row);
            tableAMSlDok.ReadNaDok(row);
            tableAMSlDok.ReadGrDok(row);
            tableAMSlDok.ReadRoOper(row);
            tableAMSlDok.ReadSyOper(row);
            tableAMSlDok.ReadGrNr(row);
            // Marks the freshly read values as unchanged, so RowFinalize writes only after the
            // user edits.
            tableAMSlDok.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // With no selected row or an unedited record there is nothing to save.
            if (executionControl.CurrentDataRow < 0 || !tableAMSlDok.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                tableAMSlDok.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableAMSlDok.Insert();
                // A true result means temporary insert is over; the source is reopened and the
                // grid refreshed to list the new record in key order.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_SDok.ViewRefresh();
                }
            }
            // Reset on every path, so a repeated call does no second write.
            tableAMSlDok.ResetDirty();
        }

        public virtual void Terminate()
        {
            // Closing loops back here: Terminate calls CloseForm, Close raises OnClosed, OnClosed
            // calls Terminate; the second call returns at this check, so the save happens once.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            // Runs while the source is still set, so the last edit is written before it is
            // dropped.
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableAMSlDok = null;
            tableAMSlDok.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Set before Terminate so CloseForm does not call Close again on a closing window.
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
        /// Always returns false; no keys are processed here.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }

        private void Browse_SDok_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview gives the form these keys before the grid; Up and Down step the grid row
            // and are marked handled so they stop here.
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_SDok.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_SDok.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape closes via Terminate, which first saves any pending change.
                Terminate();
            }
        }

        /// <summary>
        /// With the grid at (5, 5) and the client size 10 pixels larger each way, a 500 by 250 grid
        /// gives a 510 by 260 area and an even 5-pixel border.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_SDok = new Browse_SDokTable();
            this.SuspendLayout();
            this.TableBrowse_SDok.Location = new Point(5, 5);
            this.TableBrowse_SDok.Name = "TableBrowse_SDok";
            this.TableBrowse_SDok.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_SDok);
            this.ClientSize = new Size(this.TableBrowse_SDok.Width + 10, this.TableBrowse_SDok.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_SDok";
            this.ShowInTaskbar = false;
            this.Text = "SDok";
            this.KeyDown += new KeyEventHandler(this.Browse_SDok_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
