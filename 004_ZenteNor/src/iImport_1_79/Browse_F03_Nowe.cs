/*
 * Shows every row of TableF03_Nowe in a modal grid window and edits one selected record at a time:
 * Klucz and the numbered fields _1 to _136. Run builds the ExecutionControl and hands it
 * InitializeForm and Terminate; InitializeForm opens the data source through InitDatabase and
 * fills the grid Browse_F03_NoweTable. Each move to another row goes through RowLoadData, which
 * first calls RowFinalize to write back the record being left, then reads every field of the new
 * row into tableF03_Nowe and clears its dirty flag. Terminate can be reached from Escape, from a
 * failed grid setup or from OnClosed; it writes the last record and closes the window exactly
 * once, guarded by IsTerminating.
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
    /// Browse of TableF03_Nowe: its rows in key order in the grid Browse_F03_NoweTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_F03_Nowe : Form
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
        /// Set by InitDatabase, rebuilt after an insert and set to null by Terminate. RowLoadData
        /// returns false while it is null.
        /// </summary>
        public DataEngine DataSourcetableF03_Nowe;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableF03_Nowe tableF03_Nowe = new RalsaDex.TableF03_Nowe();

        /// <summary>
        /// Created in InitializeComponent. The constructor then gives it this form as its
        /// parentTask, which the grid rows reach through their Table.
        /// </summary>
        private Browse_F03_NoweTable TableBrowse_F03_Nowe;

        public Browse_F03_Nowe()
        {
            // Must run first, because it creates TableBrowse_F03_Nowe, which is dereferenced two
            // lines below.
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_F03_Nowe.parentTask = this;
        }

        public Browse_F03_Nowe(iImport_1_79 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_F03_Nowe Provide(iImport_1_79 parentControl)
        {
            // Only builds the form. Nothing is loaded or shown until Run is called on the result.
            return new Browse_F03_Nowe(parentControl);
        }

        private void InitDatabase()
        {
            tableF03_Nowe.CreateTable();
            tableF03_Nowe.SetWhereFilter("");
            // Rows come ordered by the key GetKey(1, true) returns. The empty filter passed just
            // before lets every row through.
            tableF03_Nowe.SetOrder(tableF03_Nowe.GetKey(1, true));
            DataSourcetableF03_Nowe = tableF03_Nowe.GetSource();
            // GetSource may give null; InitSource is then skipped and the field stays null.
            if (DataSourcetableF03_Nowe != null)
            {
                DataSourcetableF03_Nowe.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableF03_Nowe.RowCount() == 0)
            {
                // Done before LoadData, so the grid is loaded with the blank row already in the
                // source.
                DataSourcetableF03_Nowe.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_F03_Nowe.LoadData();
            // Short-circuit evaluation: FetchData is skipped when InitializeTable fails. Either
            // failure closes the window through Terminate.
            if (!TableBrowse_F03_Nowe.InitializeTable(true) || !TableBrowse_F03_Nowe.FetchData())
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
            // The form is shown through the execution control rather than by calling this form's
            // own ShowDialog.
            executionControl.ShowDialog(this);
        }

        /// <summary>
        /// Saves the record left, then loads record RowNumber as the selected one.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // The row being left is written back before its identity is reset. Its edits therefore
            // reach the table under the right identity, and the new row starts with no
            // carried-over identity.
            RowFinalize();
            tableF03_Nowe.ResetIdentity();
            // Set even when the method then returns false. A failed load still leaves
            // CurrentDataRow at RowNumber and the identity empty.
            executionControl.CurrentDataRow = RowNumber;
            // In create mode row 0 is the blank new record: nothing is read, and the method
            // reports success.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            // A row number outside the source, or a source closed by Terminate, gives false
            // without touching the record.
            if (DataSourcetableF03_Nowe == null || !DataSourcetableF03_Nowe.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableF03_Nowe.ReadRow(RowNumber);
            // Each field is read separately, the identity first. A field added to the table needs
            // its own Read call here, or the record keeps whatever value it held before.
            tableF03_Nowe.ReadIdentity(row);
            tableF03_Nowe.ReadKlucz(row);
            tableF03_Nowe.Read_1(row);
            tableF03_Nowe.Read_2(row);
            tableF03_Nowe.Read_3(row);
            tableF03_Nowe.Read_4(row);
            tableF03_Nowe.Read_5(row);
            tableF03_Nowe.Read_6(row);
            tableF03_Nowe.Read_7(row);
            tableF03_Nowe.Read_8(row);
            tableF03_Nowe.Read_9(row);
            tableF03_Nowe.Read_10(row);
            tableF03_Nowe.Read_11(row);
            tableF03_Nowe.Read_12(row);
            tableF03_Nowe.Read_13(row);
            tableF03_Nowe.Read_14(row);
            tableF03_Nowe.Read_15(row);
            tableF03_Nowe.Read_16(row);
            tableF03_Nowe.Read_17(row);
            tableF03_Nowe.Read_18(row);
            tableF03_Nowe.Read_19(row);
            tableF03_Nowe.Read_20(row);
            tableF03_Nowe.Read_21(row);
            tableF03_Nowe.Read_22(row);
            tableF03_Nowe.Read_23(row);
            tableF03_Nowe.Read_24(row);
            tableF03_Nowe.Read_25(row);
            tableF03_Nowe.Read_26(row);
            tableF03_Nowe.Read_27(row);
            tableF03_Nowe.Read_28(row);
            tableF03_Nowe.Read_29(row);
            tableF03_Nowe.Read_30(row);
            tableF03_Nowe.Read_31(row);
            tableF03_Nowe.Read_32(row);
            tableF03_Nowe.Read_33(row);
            tableF03_Nowe.Read_34(row);
            tableF03_Nowe.Read_35(row);
            tableF03_Nowe.Read_36(row);
            tableF03_Nowe.Read_37(row);
            tableF03_Nowe.Read_38(row);
            tableF03_Nowe.Read_39(row);
            tableF03_Nowe.Read_40(row);
            tableF03_Nowe.Read_41(row);
            tableF03_Nowe.Read_42(row);
            tableF03_Nowe.Read_43(row);
            tableF03_Nowe.Read_44(row);
            tableF03_Nowe.Read_45(row);
            tableF03_Nowe.Read_46(row);
            tableF03_Nowe.Read_47(row);
            tableF03_Nowe.Read_48(row);
            tableF03_Nowe.Read_49(row);
            tableF03_Nowe.Read_50(row);
            tableF03_Nowe.Read_51(row);
            tableF03_Nowe.Read_52(row);
            tableF03_Nowe.Read_53(row);
            tableF03_Nowe.Read_54(row);
            tableF03_Nowe.Read_55(row);
            tableF03_Nowe.Read_56(row);
            tableF03_Nowe.Read_57(row);
            tableF03_Nowe.Read_58(row);
            tableF03_Nowe.Read_59(row);
            tableF03_Nowe.Read_60(row);
            tableF03_Nowe.Read_61(row);
            tableF03_Nowe.Read_62(row);
            tableF03_Nowe.Read_63(row);
            tableF03_Nowe.Read_64(row);
            tableF03_Nowe.Read_65(row);
            tableF03_Nowe.Read_66(row);
            tableF03_Nowe.Read_67(row);
            tableF03_Nowe.Read_68(row);
            tableF03_Nowe.Read_69(row);
            tableF03_Nowe.Read_70(row);
            tableF03_Nowe.Read_71(row);
            tableF03_Nowe.Read_72(row);
            tableF03_Nowe.Read_73(row);
            tableF03_Nowe.Read_74(row);
            tableF03_Nowe.Read_75(row);
            tableF03_Nowe.Read_76(row);
            tableF03_Nowe.Read_77(row);
            tableF03_Nowe.Read_78(row);
            tableF03_Nowe.Read_79(row);
            tableF03_Nowe.Read_80(row);
            tableF03_Nowe.Read_81(row);
            tableF03_Nowe.Read_82(row);
            tableF03_Nowe.Read_83(row);
            tableF03_Nowe.Read_84(row);
            tableF03_Nowe.Read_85(row);
            tableF03_Nowe.Read_86(row);
            tableF03_Nowe.Read_87(row);
            tableF03_Nowe.Read_88(row);
            tableF03_Nowe.Read_89(row);
            tableF03_Nowe.Read_90(row);
            tableF03_Nowe.Read_91(row);
            tableF03_Nowe.Read_92(row);
            tableF03_Nowe.Read_93(row);
            tableF03_Nowe.Read_94(row);
            tableF03_Nowe.Read_95(row);
            tableF03_Nowe.Read_96(row);
            tableF03_Nowe.Read_97(row);
            tableF03_Nowe.Read_98(row);
            tableF03_Nowe.Read_99(row);
            tableF03_Nowe.Read_100(row);
            tableF03_Nowe.Read_101(row);
            tableF03_Nowe.Read_102(row);
            tableF03_Nowe.Read_103(row);
            tableF03_Nowe.Read_104(row);
            tableF03_Nowe.Read_105(row);
            tableF03_Nowe.Read_106(row);
            tableF03_Nowe.Read_107(row);
            tableF03_Nowe.Read_108(row);
            tableF03_Nowe.Read_109(row);
            tableF03_Nowe.Read_110(row);
            tableF03_Nowe.Read_111(row);
            tableF03_Nowe.Read_112(row);
            tableF03_Nowe.Read_113(row);
            tableF03_Nowe.Read_114(row);
            tableF03_Nowe.Read_115(row);
            tableF03_Nowe.Read_116(row);
            tableF03_Nowe.Read_117(row);
            tableF03_Nowe.Read_118(row);
            tableF03_Nowe.Read_119(row);
            tableF03_Nowe.Read_120(row);
            tableF03_Nowe.Read_121(row);
            tableF03_Nowe.Read_122(row);
            tableF03_Nowe.Read_123(row);
            tableF03_Nowe.Read_124(row);
            tableF03_Nowe.Read_125(row);
            tableF03_Nowe.Read_126(row);
            tableF03_Nowe.Read_127(row);
            tableF03_Nowe.Read_128(row);
            tableF03_Nowe.Read_129(row);
            tableF03_Nowe.Read_130(row);
            tableF03_Nowe.Read_131(row);
            tableF03_Nowe.Read_132(row);
            tableF03_Nowe.Read_133(row);
            tableF03_Nowe.Read_134(row);
            tableF03_Nowe.Read_135(row);
            tableF03_Nowe.Read_136(row);
            // Cleared after loading, so only edits made afterwards make RowFinalize write. For
            // example, opening a row and moving on writes nothing.
            tableF03_Nowe.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // Nothing is written when no row is current (a negative CurrentDataRow) or the record
            // is unchanged.
            if (executionControl.CurrentDataRow < 0 || !tableF03_Nowe.IsDirty())
            {
                return;
            }
            // Update and create are tested separately, not as else-if, so each mode has its own
            // branch.
            if (executionControl.IsUpdateMode)
            {
                tableF03_Nowe.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableF03_Nowe.Insert();
                // When RestoreCurrentMode reports true, the source is rebuilt and the grid
                // refreshed, so the newly inserted row appears among the others in key order.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_F03_Nowe.ViewRefresh();
                }
            }
            // Cleared last, so a second RowFinalize before the next edit writes nothing.
            tableF03_Nowe.ResetDirty();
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
            DataSourcetableF03_Nowe = null;
            tableF03_Nowe.ResetIdentity();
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

        private void Browse_F03_Nowe_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see the arrow keys before the focused editor does. Setting
            // Handled keeps the editor from also acting on them.
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_F03_Nowe.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_F03_Nowe.PreviousRow();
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
            this.TableBrowse_F03_Nowe = new Browse_F03_NoweTable();
            this.SuspendLayout();
            this.TableBrowse_F03_Nowe.Location = new Point(5, 5);
            this.TableBrowse_F03_Nowe.Name = "TableBrowse_F03_Nowe";
            this.TableBrowse_F03_Nowe.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_F03_Nowe);
            this.ClientSize = new Size(this.TableBrowse_F03_Nowe.Width + 10, this.TableBrowse_F03_Nowe.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_F03_Nowe";
            this.ShowInTaskbar = false;
            this.Text = "F03_Nowe";
            this.KeyDown += new KeyEventHandler(this.Browse_F03_Nowe_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
