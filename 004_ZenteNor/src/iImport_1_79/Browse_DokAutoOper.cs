/*
 * Shows every row of TableDokAutoOper in a modal grid window and edits one selected record at a
 * time. Run builds the ExecutionControl and hands it InitializeForm and Terminate; InitializeForm
 * opens the data source through InitDatabase and fills the grid. Each move to another row goes
 * through RowLoadData, which first calls RowFinalize to write back the record being left, then
 * reads every column of the new row into tableDokAutoOper and clears its dirty flag. Terminate can
 * be reached from Escape, from a failed grid setup or from OnClosed; it writes the last record and
 * closes the window exactly once, guarded by IsTerminating.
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
    /// Browse of TableDokAutoOper: its rows in key order in the grid Browse_DokAutoOperTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_DokAutoOper : Form
    {
        /// <summary>
        /// Null until Run creates it. RowLoadData, RowFinalize, Terminate and OnClosed all read it
        /// without a check, so Run has to come before any of them.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iImport_1_79 parent;

        /// <summary>
        /// Set by InitDatabase and set to null by Terminate. RowLoadData returns false while it is
        /// null.
        /// </summary>
        public DataEngine DataSourcetableDokAutoOper;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableDokAutoOper tableDokAutoOper = new RalsaDex.TableDokAutoOper();

        /// <summary>
        /// Created in InitializeComponent. The constructor then gives it this form as its
        /// parentTask.
        /// </summary>
        private Browse_DokAutoOperTable TableBrowse_DokAutoOper;

        public Browse_DokAutoOper()
        {
            // Must run first, because it creates TableBrowse_DokAutoOper, which is dereferenced
            // two lines below.
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_DokAutoOper.parentTask = this;
        }

        public Browse_DokAutoOper(iImport_1_79 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_DokAutoOper Provide(iImport_1_79 parentControl)
        {
            return new Browse_DokAutoOper(parentControl);
        }

        private void InitDatabase()
        {
            tableDokAutoOper.CreateTable();
            tableDokAutoOper.SetWhereFilter("");
            // Rows come ordered by the key GetKey(1, true) returns. The empty filter passed just
            // before lets every row through.
            tableDokAutoOper.SetOrder(tableDokAutoOper.GetKey(1, true));
            DataSourcetableDokAutoOper = tableDokAutoOper.GetSource();
            // GetSource may give null; InitSource is then skipped and the field stays null.
            if (DataSourcetableDokAutoOper != null)
            {
                DataSourcetableDokAutoOper.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableDokAutoOper.RowCount() == 0)
            {
                // Done before LoadData, so the grid is loaded with the blank row already in the
                // source.
                DataSourcetableDokAutoOper.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_DokAutoOper.LoadData();
            // Short-circuit evaluation: FetchData is skipped when InitializeTable fails. Either
            // failure closes the window through Terminate.
            if (!TableBrowse_DokAutoOper.InitializeTable(true) || !TableBrowse_DokAutoOper.FetchData())
            {
                Terminate();
            }
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q', true, true, true, true);
            // Both hooks are set before ShowDialog, so they are in place for the whole life of the
            // dialog.
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;
            executionControl.ShowDialog(this);
        }

        /// <summary>
        /// Saves the record left, then loads record RowNumber as the selected one.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // The row being left is written back before its identity is reset, so its edits reach
            // the table under the right identity.
            RowFinalize();
            tableDokAutoOper.ResetIdentity();
            // Set even when the method then returns false. A failed load still leaves
            // CurrentDataRow at RowNumber and the identity empty.
            executionControl.CurrentDataRow = RowNumber;
            // In create mode row 0 is the blank new record: nothing is read, and the method
            // reports success.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            if (DataSourcetableDokAutoOper == null || !DataSourcetableDokAutoOper.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableDokAutoOper.ReadRow(RowNumber);
            // Each column is read separately. A column added to the table needs its own Read call
            // here, or the record keeps whatever value it held before.
            tableDokAutoOper.ReadIdentity(row);
            tableDokAutoOper.ReadRok(row);
            tableDokAutoOper.ReadMies(row);
            tableDokAutoOper.ReadNrOpcji(row);
            tableDokAutoOper.ReadSyDok1(row);
            tableDokAutoOper.ReadSyDok2(row);
            tableDokAutoOper.ReadNrDok1(row);
            tableDokAutoOper.ReadNrDok2(row);
            tableDokAutoOper.ReadDzReal1(row);
            tableDokAutoOper.ReadDzReal2(row);
            tableDokAutoOper.ReadKRST1(row);
            tableDokAutoOper.ReadKRST2(row);
            tableDokAutoOper.ReadDSP1(row);
            tableDokAutoOper.ReadDSP2(row);
            tableDokAutoOper.ReadNrInw1(row);
            tableDokAutoOper.ReadNrInw2(row);
            tableDokAutoOper.ReadRokDot1(row);
            tableDokAutoOper.ReadRokDot2(row);
            tableDokAutoOper.ReadMiesDot1(row);
            tableDokAutoOper.ReadMiesDot2(row);
            tableDokAutoOper.ReadNazwa(row);
            tableDokAutoOper.ReadWPBrutto1(row);
            tableDokAutoOper.ReadWPBrutto2(row);
            tableDokAutoOper.ReadUmNarast1(row);
            tableDokAutoOper.ReadUmNarast2(row);
            tableDokAutoOper.ReadOpis1(row);
            tableDokAutoOper.ReadOpis2(row);
            tableDokAutoOper.ReadRok_S_1(row);
            tableDokAutoOper.ReadRok_S_2(row);
            tableDokAutoOper.ReadGrNum_1(row);
            tableDokAutoOper.ReadGrNum_2(row);
            // Cleared after loading, so only edits made afterwards make RowFinalize write.
            tableDokAutoOper.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // Nothing is written when no row is current (a negative CurrentDataRow) or the record
            // is unchanged. For example, leaving a row that was only viewed writes nothing.
            if (executionControl.CurrentDataRow < 0 || !tableDokAutoOper.IsDirty())
            {
                return;
            }
            // Update and create are tested separately, not as else-if, so each mode has its own
            // branch.
            if (executionControl.IsUpdateMode)
            {
                tableDokAutoOper.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableDokAutoOper.Insert();
                // When RestoreCurrentMode reports true, the source is rebuilt and the grid
                // refreshed, so the newly inserted row appears in key order.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_DokAutoOper.ViewRefresh();
                }
            }
            // Cleared last, so a second RowFinalize before the next edit writes nothing.
            tableDokAutoOper.ResetDirty();
        }

        public virtual void Terminate()
        {
            // Makes Terminate run once. The Close below raises OnClosed, which calls Terminate
            // again and returns at this test.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            // Runs before IsActive is cleared and before the source is set to null, because
            // RowFinalize may rebuild the source through InitDatabase.
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableDokAutoOper = null;
            tableDokAutoOper.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Set before Terminate, so the CloseForm inside it does not call Close on a window
            // that is already closing.
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        public virtual void CloseForm()
        {
            // Close is called only while the form is visible and not already in OnClosed. From
            // Escape this raises OnClosed; from a window close it is skipped.
            if (Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }

        private void Browse_DokAutoOper_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see the arrow keys before the focused editor does. Setting
            // Handled keeps the editor from also acting on them.
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_DokAutoOper.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_DokAutoOper.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        /// <summary>
        /// ClientSize is the grid size plus 10, giving a 5-pixel margin on each side to match
        /// Location (5, 5). For example, a 400 by 200 grid gives a 410 by 210 client area.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_DokAutoOper = new Browse_DokAutoOperTable();
            this.SuspendLayout();
            this.TableBrowse_DokAutoOper.Location = new Point(5, 5);
            this.TableBrowse_DokAutoOper.Name = "TableBrowse_DokAutoOper";
            this.TableBrowse_DokAutoOper.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_DokAutoOper);
            this.ClientSize = new Size(this.TableBrowse_DokAutoOper.Width + 10, this.TableBrowse_DokAutoOper.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_DokAutoOper";
            this.ShowInTaskbar = false;
            this.Text = "DokAutoOper";
            this.KeyDown += new KeyEventHandler(this.Browse_DokAutoOper_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
