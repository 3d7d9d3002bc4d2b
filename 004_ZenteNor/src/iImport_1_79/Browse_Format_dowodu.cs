/*
 * Shows every TableFormat_dowodu record in a modal grid, ordered by the table's key 1, and lets
 * the user edit one row at a time. Run creates the ExecutionControl and opens the dialog, and
 * InitializeForm, set as its init hook, opens the data source and fills the grid. Every row change
 * goes through RowLoadData, which first saves the record being left through RowFinalize and then
 * copies the new row into the shared tableFormat_dowodu record. Escape, closing the window and a
 * failed grid setup all lead to Terminate, which saves once more and runs only once.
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
    /// Browse of TableFormat_dowodu: its rows in key order in the grid Browse_Format_dowoduTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_Format_dowodu : Form
    {
        /// <summary>
        /// Created only in Run, and RowLoadData, RowFinalize, Terminate and OnClosed all use it, so
        /// none of them may run before Run.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iImport_1_79 parent;

        /// <summary>
        /// Set by InitDatabase and cleared by Terminate, after which RowLoadData returns false for
        /// every row.
        /// </summary>
        public DataEngine DataSourcetableFormat_dowodu;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableFormat_dowodu tableFormat_dowodu = new RalsaDex.TableFormat_dowodu();

        private Browse_Format_dowoduTable TableBrowse_Format_dowodu;

        public Browse_Format_dowodu()
        {
            InitializeComponent();
            reflect = new FieldStack(this, false);
            // The grid exists only after InitializeComponent, so its back reference can only be
            // set after that call.
            TableBrowse_Format_dowodu.parentTask = this;
        }

        public Browse_Format_dowodu(iImport_1_79 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_Format_dowodu Provide(iImport_1_79 parentControl)
        {
            return new Browse_Format_dowodu(parentControl);
        }

        private void InitDatabase()
        {
            tableFormat_dowodu.CreateTable();
            tableFormat_dowodu.SetWhereFilter("");
            tableFormat_dowodu.SetOrder(tableFormat_dowodu.GetKey(1, true));
            DataSourcetableFormat_dowodu = tableFormat_dowodu.GetSource();
            // InitSource is called only when GetSource returned a source.
            if (DataSourcetableFormat_dowodu != null)
            {
                DataSourcetableFormat_dowodu.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableFormat_dowodu.RowCount() == 0)
            {
                DataSourcetableFormat_dowodu.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            // If the grid cannot be set up or its first fetch fails, the window is closed at once
            // through Terminate.
            TableBrowse_Format_dowodu.LoadData();
            if (!TableBrowse_Format_dowodu.InitializeTable(true) || !TableBrowse_Format_dowodu.FetchData())
            {
                Terminate();
            }
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q', true, true, true, true);
            // Both hooks are set before ShowDialog, so the control has them as soon as the dialog
            // opens.
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;
            executionControl.ShowDialog(this);
        }

        /// <summary>
        /// Saves the record left, then loads record RowNumber as the selected one.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // The save has to come first: CurrentDataRow still names the row being left, and the
            // reads below overwrite the shared record.
            RowFinalize();
            // Clears the old identity, so a missing row does not leave the record pointing at the
            // previous one.
            tableFormat_dowodu.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            // In create mode row 0 is the blank new row, and it has nothing to read, so the record
            // stays empty for the user to fill in.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            if (DataSourcetableFormat_dowodu == null || !DataSourcetableFormat_dowodu.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableFormat_dowodu.ReadRow(RowNumber);
            tableFormat_dowodu.ReadIdentity(row);
            tableFormat_dowodu.ReadSymbol(row);
            tableFormat_dowodu.ReadWzor_formatu(row);
            tableFormat_dowodu.ReadCz_1(row);
            tableFormat_dowodu.ReadCz_2(row);
            tableFormat_dowodu.ReadCz_3(row);
            tableFormat_dowodu.ReadCz_4(row);
            tableFormat_dowodu.ReadCz_5(row);
            tableFormat_dowodu.ReadCz_6(row);
            tableFormat_dowodu.ReadCz_7(row);
            tableFormat_dowodu.ReadCz_8(row);
            tableFormat_dowodu.ReadCz_9(row);
            tableFormat_dowodu.ReadCz_10(row);
            tableFormat_dowodu.ReadEmpty_Name(row);
            tableFormat_dowodu.ReadEmpty_Name_1(row);
            tableFormat_dowodu.ReadEmpty_Name_2(row);
            tableFormat_dowodu.ReadEmpty_Name_3(row);
            tableFormat_dowodu.ReadEmpty_Name_4(row);
            tableFormat_dowodu.ReadEmpty_Name_5(row);
            tableFormat_dowodu.ReadEmpty_Name_6(row);
            tableFormat_dowodu.ReadEmpty_Name_7(row);
            tableFormat_dowodu.ReadEmpty_Name_8(row);
            tableFormat_dowodu.ReadEmpty_Name_9(row);
            tableFormat_dowodu.ReadEmpty_Name_10(row);
            tableFormat_dowodu.ReadEmpty_Name_11(row);
            tableFormat_dowodu.ReadEmpty_Name_12(row);
            tableFormat_dowodu.ReadEmpty_Name_13(row);
            tableFormat_dowodu.ReadEmpty_Name_14(row);
            tableFormat_dowodu.ReadEmpty_Name_15(row);
            tableFormat_dowodu.ReadEmpty_Name_16(row);
            tableFormat_dowodu.ReadEmpty_Name_17(row);
            tableFormat_dowodu.ReadEmpty_Name_18(row);
            tableFormat_dowodu.ReadEmpty_Name_19(row);
            tableFormat_dowodu.ReadTak_Nie_P(row);
            tableFormat_dowodu.ReadTak_Nie_P_1(row);
            tableFormat_dowodu.ReadTak_Nie_P_2(row);
            tableFormat_dowodu.ReadTak_Nie_P_3(row);
            tableFormat_dowodu.ReadTak_Nie_P_4(row);
            tableFormat_dowodu.ReadEmpty_Name_20(row);
            tableFormat_dowodu.ReadEmpty_Name_21(row);
            tableFormat_dowodu.ReadEmpty_Name_22(row);
            tableFormat_dowodu.ReadEmpty_Name_23(row);
            tableFormat_dowodu.ReadEmpty_Name_24(row);
            tableFormat_dowodu.ReadEmpty_Name_25(row);
            tableFormat_dowodu.ReadEmpty_Name_26(row);
            tableFormat_dowodu.ReadEmpty_Name_27(row);
            // The values just read must not count as edits, or RowFinalize would write back every
            // row the user only visited.
            tableFormat_dowodu.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // A negative CurrentDataRow means no row is selected, and an unchanged record is never
            // written.
            if (executionControl.CurrentDataRow < 0 || !tableFormat_dowodu.IsDirty())
            {
                return;
            }
            // The two modes are checked separately, and the one that is active decides whether the
            // record is updated or inserted.
            if (executionControl.IsUpdateMode)
            {
                tableFormat_dowodu.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableFormat_dowodu.Insert();
                // When RestoreCurrentMode returns true, the source is opened again and the grid
                // refreshed, so the new record shows in its key position.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_Format_dowodu.ViewRefresh();
                }
            }
            // Clearing the flag makes a second call, such as Terminate right after a row change,
            // write nothing.
            tableFormat_dowodu.ResetDirty();
        }

        public virtual void Terminate()
        {
            // Terminate can reach OnClosed through CloseForm and Close, and OnClosed calls
            // Terminate again, so this flag stops that second pass.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            // Pending edits are saved before the form closes and the source is released.
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableFormat_dowodu = null;
            tableFormat_dowodu.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Set before Terminate, so that CloseForm does not call Close on a form that is
            // already closing.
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
        /// Always returns false, so this form handles no key here.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }

        /// <summary>
        /// KeyPreview is on, so this handler sees keys before the grid does. Up and Down are marked
        /// handled so that the grid does not move a second time, and Escape is left unhandled.
        /// </summary>
        private void Browse_Format_dowodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_Format_dowodu.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_Format_dowodu.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        /// <summary>
        /// The grid sits at (5, 5), and the client area is the grid size plus 10, which leaves a
        /// 5-pixel margin on each side: a 400×300 grid gives a 410×310 client area.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_Format_dowodu = new Browse_Format_dowoduTable();
            this.SuspendLayout();
            this.TableBrowse_Format_dowodu.Location = new Point(5, 5);
            this.TableBrowse_Format_dowodu.Name = "TableBrowse_Format_dowodu";
            this.TableBrowse_Format_dowodu.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_Format_dowodu);
            this.ClientSize = new Size(this.TableBrowse_Format_dowodu.Width + 10, this.TableBrowse_Format_dowodu.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_Format_dowodu";
            this.ShowInTaskbar = false;
            this.Text = "Format_dowodu";
            this.KeyDown += new KeyEventHandler(this.Browse_Format_dowodu_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
