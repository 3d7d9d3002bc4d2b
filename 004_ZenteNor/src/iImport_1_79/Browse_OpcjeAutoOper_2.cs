/*
 * Shows the rows of one table in a grid and keeps one record object as the selected row, which the
 * row editors change. Run creates the ExecutionControl and shows the dialog. That control calls
 * InitializeForm, which opens the data source, adds a blank row if the table is empty, and fills
 * the grid. Moving to another row goes through RowLoadData, which first calls RowFinalize to write
 * the previous record back and then copies every column of the new row into the record. Terminate
 * can be reached from Escape, from closing the window or from a failed start; it saves once,
 * closes the form and drops the source. Run must come first, because the other methods read the
 * mode, the current row and the flags from executionControl.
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
    /// Browse of TableOpcjeAutoOper_2: its rows in key order in the grid Browse_OpcjeAutoOper_2Table;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_OpcjeAutoOper_2 : Form
    {
        /// <summary>
        /// Holds the state all methods share: create or update mode, the current row index and the
        /// terminating and closed flags. Created in Run.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Built in the constructor over this form.
        /// </summary>
        public FieldStack reflect;

        /// <summary>
        /// Set only by the constructor that takes a parent, and null when the parameterless
        /// constructor is used.
        /// </summary>
        [ParentProgram(false, true)]
        public iImport_1_79 parent;

        /// <summary>
        /// Engine returned by the record's GetSource. InitDatabase replaces it, and Terminate sets
        /// it to null, which RowLoadData checks before reading.
        /// </summary>
        public DataEngine DataSourcetableOpcjeAutoOper_2;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableOpcjeAutoOper_2 tableOpcjeAutoOper_2 = new RalsaDex.TableOpcjeAutoOper_2();

        /// <summary>
        /// Created in InitializeComponent and given this form as parentTask in the constructor.
        /// </summary>
        private Browse_OpcjeAutoOper_2Table TableBrowse_OpcjeAutoOper_2;

        public Browse_OpcjeAutoOper_2()
        {
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_OpcjeAutoOper_2.parentTask = this;
        }

        public Browse_OpcjeAutoOper_2(iImport_1_79 parentControl) : this()
        {
            parent = parentControl;
        }

        /// <summary>
        /// Gives the same result as calling the constructor with a parent.
        /// </summary>
        public static Browse_OpcjeAutoOper_2 Provide(iImport_1_79 parentControl)
        {
            return new Browse_OpcjeAutoOper_2(parentControl);
        }

        /// <summary>
        /// Opens the table with an empty filter and orders it by key number 1. It runs at startup
        /// and again after an insert leaves create mode, so that the new row shows in key order.
        /// </summary>
        private void InitDatabase()
        {
            tableOpcjeAutoOper_2.CreateTable();
            tableOpcjeAutoOper_2.SetWhereFilter("");
            tableOpcjeAutoOper_2.SetOrder(tableOpcjeAutoOper_2.GetKey(1, true));
            DataSourcetableOpcjeAutoOper_2 = tableOpcjeAutoOper_2.GetSource();
            if (DataSourcetableOpcjeAutoOper_2 != null)
            {
                // The source is initialised only when GetSource returned one.
                DataSourcetableOpcjeAutoOper_2.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableOpcjeAutoOper_2.RowCount() == 0)
            {
                // This blank row is row 0. In create mode RowLoadData accepts it without reading
                // it, and RowFinalize inserts it once it is filled in.
                DataSourcetableOpcjeAutoOper_2.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_OpcjeAutoOper_2.LoadData();
            // The || short-circuits, so FetchData is not called when InitializeTable fails. Either
            // failure ends the form at once.
            if (!TableBrowse_OpcjeAutoOper_2.InitializeTable(true) || !TableBrowse_OpcjeAutoOper_2.FetchData())
            {
                Terminate();
            }
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q', true, true, true, true);
            // Both callbacks are assigned before ShowDialog, so the control already has
            // InitializeForm and Terminate when the dialog opens.
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;
            executionControl.ShowDialog(this);
        }

        /// <summary>
        /// Saves the record left, then loads record RowNumber as the selected one.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // The record is saved while CurrentDataRow still points at the old row. For a move
            // from row 2 to row 3, RowFinalize sees row 2 and writes its changes, and only then
            // does CurrentDataRow become 3.
            RowFinalize();
            tableOpcjeAutoOper_2.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            // In create mode row 0 is the unsaved blank row, so there is nothing in the source to
            // read yet.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            if (DataSourcetableOpcjeAutoOper_2 == null || !DataSourcetableOpcjeAutoOper_2.HasRow(RowNumber))
            {
                return false;
            }
            // Each column is copied by its own Read call. A column with no Read call here is not
            // loaded into the record.
            DataRowView row = DataSourcetableOpcjeAutoOper_2.ReadRow(RowNumber);
            tableOpcjeAutoOper_2.ReadIdentity(row);
            tableOpcjeAutoOper_2.ReadRok(row);
            tableOpcjeAutoOper_2.ReadMies(row);
            tableOpcjeAutoOper_2.ReadNrOpcji(row);
            tableOpcjeAutoOper_2.ReadST(row);
            tableOpcjeAutoOper_2.ReadWNP(row);
            tableOpcjeAutoOper_2.ReadPrzychody(row);
            tableOpcjeAutoOper_2.ReadSyDok_1(row);
            tableOpcjeAutoOper_2.ReadSyDok_2(row);
            tableOpcjeAutoOper_2.ReadNrDok_1(row);
            tableOpcjeAutoOper_2.ReadNrDok_2(row);
            tableOpcjeAutoOper_2.ReadNrDok_End_1(row);
            tableOpcjeAutoOper_2.ReadNrDok_End_2(row);
            tableOpcjeAutoOper_2.ReadDzReal_1(row);
            tableOpcjeAutoOper_2.ReadDzReal_2(row);
            tableOpcjeAutoOper_2.ReadTresc1_1(row);
            tableOpcjeAutoOper_2.ReadTresc1_2(row);
            tableOpcjeAutoOper_2.ReadKRST_Od_1(row);
            tableOpcjeAutoOper_2.ReadKRST_Do_1(row);
            tableOpcjeAutoOper_2.ReadKRST_2(row);
            tableOpcjeAutoOper_2.ReadDSP_2(row);
            tableOpcjeAutoOper_2.ReadNrInw_Od_1(row);
            tableOpcjeAutoOper_2.ReadNrInw_Do_1(row);
            tableOpcjeAutoOper_2.ReadNrInw_Start_2(row);
            tableOpcjeAutoOper_2.ReadSyZak_Od_1(row);
            tableOpcjeAutoOper_2.ReadSyZak_Do_1(row);
            tableOpcjeAutoOper_2.ReadSyZak_Mod(row);
            tableOpcjeAutoOper_2.ReadSyZak_2(row);
            tableOpcjeAutoOper_2.ReadSyStan_Od_1(row);
            tableOpcjeAutoOper_2.ReadSyStan_Do_1(row);
            tableOpcjeAutoOper_2.ReadSyStan_Mod(row);
            tableOpcjeAutoOper_2.ReadSyStan_2(row);
            tableOpcjeAutoOper_2.ReadSyMod_Od_1(row);
            tableOpcjeAutoOper_2.ReadSyMod_Do_1(row);
            tableOpcjeAutoOper_2.ReadSyMod_Mod(row);
            tableOpcjeAutoOper_2.ReadSyMod_2(row);
            tableOpcjeAutoOper_2.ReadSyRoMaj_Od_1(row);
            tableOpcjeAutoOper_2.ReadSyRoMaj_Do_1(row);
            tableOpcjeAutoOper_2.ReadSyRoMaj_Mod(row);
            tableOpcjeAutoOper_2.ReadSyRoMaj_2(row);
            tableOpcjeAutoOper_2.ReadSyGoWy_Od_1(row);
            tableOpcjeAutoOper_2.ReadSyGoWy_Do_1(row);
            tableOpcjeAutoOper_2.ReadSyGoWy_Mod(row);
            tableOpcjeAutoOper_2.ReadSyGoWy_2(row);
            tableOpcjeAutoOper_2.ReadSyRoDz_Od_1(row);
            tableOpcjeAutoOper_2.ReadSyRoDz_Do_2(row);
            tableOpcjeAutoOper_2.ReadSyRoDz_Mod(row);
            tableOpcjeAutoOper_2.ReadSyRoDz_2(row);
            tableOpcjeAutoOper_2.ReadTyp_Od_1(row);
            tableOpcjeAutoOper_2.ReadTyp_Od_1_1(row);
            tableOpcjeAutoOper_2.ReadTyp_Mod(row);
            tableOpcjeAutoOper_2.ReadTyp_2(row);
            tableOpcjeAutoOper_2.ReadDzEkspl_Od_1(row);
            tableOpcjeAutoOper_2.ReadDzEkspl_Do_1(row);
            tableOpcjeAutoOper_2.ReadDzEkspl_Mod(row);
            tableOpcjeAutoOper_2.ReadDzEkspl_2(row);
            tableOpcjeAutoOper_2.ReadDostawca_Od_1(row);
            tableOpcjeAutoOper_2.ReadDostawca_Od_1_1(row);
            tableOpcjeAutoOper_2.ReadDostawca_Mod(row);
            tableOpcjeAutoOper_2.ReadDostawca_2(row);
            tableOpcjeAutoOper_2.ReadSyRodzWNP_Od_1(row);
            tableOpcjeAutoOper_2.ReadSyRodzWNP_Od_1_1(row);
            tableOpcjeAutoOper_2.ReadSyRodzWNP_Mod(row);
            tableOpcjeAutoOper_2.ReadSyRodzWNP_2(row);
            tableOpcjeAutoOper_2.ReadWPNetto(row);
            tableOpcjeAutoOper_2.ReadWPWsp(row);
            tableOpcjeAutoOper_2.ReadUmZero(row);
            tableOpcjeAutoOper_2.ReadLiczUmAm1(row);
            tableOpcjeAutoOper_2.ReadLiczUmAm_Mod(row);
            tableOpcjeAutoOper_2.ReadLiczUmAm2(row);
            tableOpcjeAutoOper_2.ReadRachBilPod_1(row);
            tableOpcjeAutoOper_2.ReadRachBilPod_Mod(row);
            tableOpcjeAutoOper_2.ReadRachBilPod_2(row);
            tableOpcjeAutoOper_2.ReadMetodaBil_1(row);
            tableOpcjeAutoOper_2.ReadMetodaBil_Mod(row);
            tableOpcjeAutoOper_2.ReadMetodaBil_2(row);
            tableOpcjeAutoOper_2.ReadMetodaPod_1(row);
            tableOpcjeAutoOper_2.ReadMetodaPod_Mod(row);
            tableOpcjeAutoOper_2.ReadMetodaPod_2(row);
            tableOpcjeAutoOper_2.ReadStopaUstBil_1(row);
            tableOpcjeAutoOper_2.ReadStopaUstBil_Mod(row);
            tableOpcjeAutoOper_2.ReadStopaUstBil_2(row);
            tableOpcjeAutoOper_2.ReadStopaUstPod_1(row);
            tableOpcjeAutoOper_2.ReadStopaUstPod_Mod(row);
            tableOpcjeAutoOper_2.ReadStopaUstPod_2(row);
            tableOpcjeAutoOper_2.ReadStopaBil_Od_1(row);
            tableOpcjeAutoOper_2.ReadStopaBil_Do_1(row);
            tableOpcjeAutoOper_2.ReadStopaBil_Mod(row);
            tableOpcjeAutoOper_2.ReadStopaBil_2(row);
            tableOpcjeAutoOper_2.ReadStopaPod_Od_1(row);
            tableOpcjeAutoOper_2.ReadStopaPod_Do_1(row);
            tableOpcjeAutoOper_2.ReadStopaPod_Mod(row);
            tableOpcjeAutoOper_2.ReadStopaPod_2(row);
            tableOpcjeAutoOper_2.ReadIloMiesBilWNP_Od_1(row);
            tableOpcjeAutoOper_2.ReadIloMiesBilWNP_Do_1(row);
            tableOpcjeAutoOper_2.ReadIloMiesBilMod(row);
            tableOpcjeAutoOper_2.ReadIloMiesBilWNP_2(row);
            tableOpcjeAutoOper_2.ReadIloMiesPodWNP_Od_1(row);
            tableOpcjeAutoOper_2.ReadIloMiesPodWNP_Do_1(row);
            tableOpcjeAutoOper_2.ReadIloMiesPodMod(row);
            tableOpcjeAutoOper_2.ReadIloMiesPodWNP_2(row);
            tableOpcjeAutoOper_2.ReadWspPodwBil_Od_1(row);
            tableOpcjeAutoOper_2.ReadWspPodwBil_Do_1(row);
            tableOpcjeAutoOper_2.ReadWspPodwBil_Mod(row);
            tableOpcjeAutoOper_2.ReadWspPodwBil_2(row);
            tableOpcjeAutoOper_2.ReadWspPodwPod_Od_1(row);
            tableOpcjeAutoOper_2.ReadWspPodwPod_Do_1(row);
            tableOpcjeAutoOper_2.ReadWspPodwPod_Mod(row);
            tableOpcjeAutoOper_2.ReadWspPodwPod_2(row);
            tableOpcjeAutoOper_2.ReadWspSkupNkup_Od_1(row);
            tableOpcjeAutoOper_2.ReadWspSkupNkup_Do_1(row);
            tableOpcjeAutoOper_2.ReadWspSkupNkup_Mod(row);
            tableOpcjeAutoOper_2.ReadWspSkupNkup_2(row);
            tableOpcjeAutoOper_2.ReadOdpisBMCBil_2(row);
            tableOpcjeAutoOper_2.ReadOdpisBMCPod_2(row);
            tableOpcjeAutoOper_2.ReadBlokadaBil_2(row);
            tableOpcjeAutoOper_2.ReadBlokadaPod_2(row);
            tableOpcjeAutoOper_2.ReadSezon_1(row);
            tableOpcjeAutoOper_2.ReadSezon_Mod(row);
            tableOpcjeAutoOper_2.ReadSezon_2(row);
            tableOpcjeAutoOper_2.ReadSyDotac_Od_1(row);
            tableOpcjeAutoOper_2.ReadSyDotac_Do_1(row);
            tableOpcjeAutoOper_2.ReadSyDotac_Mod(row);
            tableOpcjeAutoOper_2.ReadSyDotac_2(row);
            tableOpcjeAutoOper_2.ReadIloCzSkl_1(row);
            tableOpcjeAutoOper_2.ReadIloCzSkl_2(row);
            tableOpcjeAutoOper_2.ReadRokMiesProd_Od_1(row);
            tableOpcjeAutoOper_2.ReadRokMiesProd_Do_2(row);
            tableOpcjeAutoOper_2.ReadRokMiesProd_Mod(row);
            tableOpcjeAutoOper_2.ReadRokMiesProd_2(row);
            tableOpcjeAutoOper_2.ReadRok_Dot_1(row);
            tableOpcjeAutoOper_2.ReadMiesDot_1(row);
            tableOpcjeAutoOper_2.ReadRok_Dot_2(row);
            tableOpcjeAutoOper_2.ReadMiesDot_2(row);
            tableOpcjeAutoOper_2.ReadIloDok(row);
            tableOpcjeAutoOper_2.ReadWEdycji(row);
            tableOpcjeAutoOper_2.ReadWBrutto_od(row);
            tableOpcjeAutoOper_2.ReadWBrutto_do(row);
            // Loading is not treated as a change. Without this, RowFinalize would write back every
            // row the user only passed through.
            tableOpcjeAutoOper_2.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // A negative CurrentDataRow means no row is selected. A record that is not dirty is
            // never written.
            if (executionControl.CurrentDataRow < 0 || !tableOpcjeAutoOper_2.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                // In update mode only the changed fields are written back to the existing row.
                tableOpcjeAutoOper_2.Update();
            }
            if (executionControl.IsCreateMode)
            {
                // In create mode the filled-in blank row is added to the table.
                tableOpcjeAutoOper_2.Insert();
                // When leaving the temporary insert succeeds, the source is reopened and the grid
                // refreshed, so the inserted record appears among the others in key order.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_OpcjeAutoOper_2.ViewRefresh();
                }
            }
            // Clearing the dirty state makes a second call write nothing. For example, when
            // RowLoadData is followed by Terminate, the record is not saved twice.
            tableOpcjeAutoOper_2.ResetDirty();
        }

        public virtual void Terminate()
        {
            // Runs only once. When Escape calls Terminate, the flag is set, and CloseForm then
            // calls Close. Close leads to OnClosed, which calls Terminate again, and that call
            // returns here at once.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            // Saving must happen before the source is set to null and the record identity is reset
            // below.
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableOpcjeAutoOper_2 = null;
            tableOpcjeAutoOper_2.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Set before Terminate, so that CloseForm does not call Close again on a form that is
            // already closing.
            executionControl.IsOnClosed = true;
            Terminate();
            // Focus returns to the parent only after the record has been saved and the form torn
            // down.
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        public virtual void CloseForm()
        {
            // Close is called only for a visible form that is not already inside OnClosed.
            if (Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Always returns false, whatever sendKeyBack is.
            return false;
        }

        /// <summary>
        /// KeyPreview lets the form see keys before the grid does. Up and Down are marked handled,
        /// so each press moves one row, while Escape is not marked handled.
        /// </summary>
        private void Browse_OpcjeAutoOper_2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_OpcjeAutoOper_2.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_OpcjeAutoOper_2.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        /// <summary>
        /// The grid sits 5 pixels from the top-left corner, and the client area adds 10 to each
        /// dimension. For example, a 400 by 300 grid gives a 410 by 310 client area with a 5-pixel
        /// margin on all sides.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_OpcjeAutoOper_2 = new Browse_OpcjeAutoOper_2Table();
            this.SuspendLayout();
            this.TableBrowse_OpcjeAutoOper_2.Location = new Point(5, 5);
            this.TableBrowse_OpcjeAutoOper_2.Name = "TableBrowse_OpcjeAutoOper_2";
            this.TableBrowse_OpcjeAutoOper_2.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_OpcjeAutoOper_2);
            this.ClientSize = new Size(this.TableBrowse_OpcjeAutoOper_2.Width + 10, this.TableBrowse_OpcjeAutoOper_2.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_OpcjeAutoOper_2";
            this.ShowInTaskbar = false;
            this.Text = "OpcjeAutoOper_2";
            this.KeyDown += new KeyEventHandler(this.Browse_OpcjeAutoOper_2_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
