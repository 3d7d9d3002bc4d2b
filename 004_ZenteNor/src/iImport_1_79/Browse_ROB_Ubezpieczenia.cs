/*
 * Lists the rows of TableROB_Ubezpieczenia in a grid and saves the record the user edits. Run
 * creates the ExecutionControl that all the other methods read and hands it InitializeForm and
 * Terminate. InitializeForm opens the source, starts a blank insert row when the table is empty,
 * then lets the grid load and fetch. Each row change goes through RowLoadData, which saves the
 * record being left through RowFinalize before reading the new row into tableROB_Ubezpieczenia.
 * Escape, closing the window and a failed start all meet in Terminate, which acts only once.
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
    /// Browse of TableROB_Ubezpieczenia: its rows in key order in the grid Browse_ROB_UbezpieczeniaTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_ROB_Ubezpieczenia : Form
    {
        /// <summary>
        /// Assigned only in Run, while every other method uses it, so Run must be called before
        /// them.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iImport_1_79 parent;

        /// <summary>
        /// Null before InitDatabase, when GetSource has no source, and after Terminate.
        /// </summary>
        public DataEngine DataSourcetableROB_Ubezpieczenia;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableROB_Ubezpieczenia tableROB_Ubezpieczenia = new RalsaDex.TableROB_Ubezpieczenia();

        private Browse_ROB_UbezpieczeniaTable TableBrowse_ROB_Ubezpieczenia;

        public Browse_ROB_Ubezpieczenia()
        {
            // InitializeComponent builds the grid, and it has to exist before parentTask is set
            // below.
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_ROB_Ubezpieczenia.parentTask = this;
        }

        public Browse_ROB_Ubezpieczenia(iImport_1_79 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_ROB_Ubezpieczenia Provide(iImport_1_79 parentControl)
        {
            return new Browse_ROB_Ubezpieczenia(parentControl);
        }

        private void InitDatabase()
        {
            // Opens the source with an empty filter, so every row is included, sorted by key 1.
            // After an insert, RowFinalize runs this again so the new record is read back.
            tableROB_Ubezpieczenia.CreateTable();
            tableROB_Ubezpieczenia.SetWhereFilter("");
            tableROB_Ubezpieczenia.SetOrder(tableROB_Ubezpieczenia.GetKey(1, true));
            DataSourcetableROB_Ubezpieczenia = tableROB_Ubezpieczenia.GetSource();
            // When GetSource returns nothing, InitSource is not called.
            if (DataSourcetableROB_Ubezpieczenia != null)
            {
                DataSourcetableROB_Ubezpieczenia.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableROB_Ubezpieczenia.RowCount() == 0)
            {
                DataSourcetableROB_Ubezpieczenia.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_ROB_Ubezpieczenia.LoadData();
            // FetchData is tried only after InitializeTable succeeds, and a failure in either
            // closes the form.
            if (!TableBrowse_ROB_Ubezpieczenia.InitializeTable(true) || !TableBrowse_ROB_Ubezpieczenia.FetchData())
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
            // The previous record is saved before its identity is cleared and CurrentDataRow
            // points elsewhere.
            RowFinalize();
            tableROB_Ubezpieczenia.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            // Row 0 in create mode is the blank insert row, with nothing to read, so the call
            // succeeds at once.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            // Gives false when the source or row is missing; CurrentDataRow is already RowNumber
            // and the record stays empty.
            if (DataSourcetableROB_Ubezpieczenia == null || !DataSourcetableROB_Ubezpieczenia.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableROB_Ubezpieczenia.ReadRow(RowNumber);
            // Copies the row into the record one column at a time, identity first.
            tableROB_Ubezpieczenia.ReadIdentity(row);
            tableROB_Ubezpieczenia.ReadSyZak(row);
            tableROB_Ubezpieczenia.ReadSyStan(row);
            tableROB_Ubezpieczenia.ReadSyMod(row);
            tableROB_Ubezpieczenia.ReadKRST(row);
            tableROB_Ubezpieczenia.ReadNrInw(row);
            tableROB_Ubezpieczenia.ReadStatusUb(row);
            tableROB_Ubezpieczenia.ReadSyRoUb(row);
            tableROB_Ubezpieczenia.ReadSyGrUb(row);
            tableROB_Ubezpieczenia.ReadStatPolisy(row);
            tableROB_Ubezpieczenia.ReadStatCesji(row);
            tableROB_Ubezpieczenia.ReadRodzCesji(row);
            // Clears the changes made by reading, so the next RowFinalize does not rewrite an
            // untouched row.
            tableROB_Ubezpieczenia.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // Nothing is written when no row is current (below 0) or the record has no changes.
            if (executionControl.CurrentDataRow < 0 || !tableROB_Ubezpieczenia.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                tableROB_Ubezpieczenia.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableROB_Ubezpieczenia.Insert();
                // A true result reloads the source and refreshes the grid, so the new record
                // appears among the rows.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_ROB_Ubezpieczenia.ViewRefresh();
                }
            }
            // Cleared so a following call, such as Terminate's, does not save the same edit twice.
            tableROB_Ubezpieczenia.ResetDirty();
        }

        public virtual void Terminate()
        {
            // Terminate is reached from several places, including OnClosed after CloseForm's
            // Close; this flag lets only the first call proceed.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            // Saves while the source is still set, before it is dropped a few lines below.
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableROB_Ubezpieczenia = null;
            tableROB_Ubezpieczenia.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Set ahead of Terminate, so CloseForm will not call Close on a closing window.
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        public virtual void CloseForm()
        {
            // A hidden window, or one already in OnClosed, is not closed again.
            if (Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }

        private void Browse_ROB_Ubezpieczenia_KeyDown(object sender, KeyEventArgs e)
        {
            // The form sees keys before the grid because of KeyPreview. Up and Down move the row
            // and stop there, and Escape leaves through Terminate.
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_ROB_Ubezpieczenia.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_ROB_Ubezpieczenia.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        private void InitializeComponent()
        {
            this.TableBrowse_ROB_Ubezpieczenia = new Browse_ROB_UbezpieczeniaTable();
            this.SuspendLayout();
            this.TableBrowse_ROB_Ubezpieczenia.Location = new Point(5, 5);
            this.TableBrowse_ROB_Ubezpieczenia.Name = "TableBrowse_ROB_Ubezpieczenia";
            this.TableBrowse_ROB_Ubezpieczenia.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_ROB_Ubezpieczenia);
            this.ClientSize = new Size(this.TableBrowse_ROB_Ubezpieczenia.Width + 10, this.TableBrowse_ROB_Ubezpieczenia.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_ROB_Ubezpieczenia";
            this.ShowInTaskbar = false;
            this.Text = "ROB_Ubezpieczenia";
            this.KeyDown += new KeyEventHandler(this.Browse_ROB_Ubezpieczenia_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
