/*
 * Shows a wide journal table in a grid within a modal dialog and saves the selected record as the
 * user moves off it or leaves. Run builds the ExecutionControl, registers InitializeForm and
 * Terminate and shows the form, so Run has to come first. InitializeForm readies the source
 * through InitDatabase, opens a blank insert row for an empty table and starts the grid, ending
 * the dialog on failure. RowLoadData flushes the old record through RowFinalize, resets the
 * identity and reads every column of the chosen row into tableROB_DokOper_Dzienik before marking
 * it clean. Terminate runs once and saves a pending change before the form closes.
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
    /// Browse of TableROB_DokOper_Dzienik: its rows in key order in the grid Browse_ROB_DokOper_DzienikTable_1;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_ROB_DokOper_Dzienik : Form
    {
        /// <summary>
        /// Only Run assigns it, so until then it is null and every method here that reads it,
        /// OnClosed among them, would fail.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        /// <summary>
        /// The parent is kept only when the form is built through the parent constructor or
        /// Provide; the parameterless constructor leaves it null.
        /// </summary>
        [ParentProgram(false, true)]
        public iImport_1_79 parent;

        /// <summary>
        /// Filled by InitDatabase, nulled by Terminate; RowLoadData answers false while it is null
        /// or lacks the row.
        /// </summary>
        public DataEngine DataSourcetableROB_DokOper_Dzienik;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableROB_DokOper_Dzienik tableROB_DokOper_Dzienik = new RalsaDex.TableROB_DokOper_Dzienik();

        /// <summary>
        /// Grid created in InitializeComponent; the constructor then gives it this form as
        /// parentTask.
        /// </summary>
        private Browse_ROB_DokOper_DzienikTable_1 TableBrowse_ROB_DokOper_Dzienik;

        public Browse_ROB_DokOper_Dzienik()
        {
            // Runs before the grid is touched on the line after next, since it is what creates the
            // grid.
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_ROB_DokOper_Dzienik.parentTask = this;
        }

        public Browse_ROB_DokOper_Dzienik(iImport_1_79 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_ROB_DokOper_Dzienik Provide(iImport_1_79 parentControl)
        {
            return new Browse_ROB_DokOper_Dzienik(parentControl);
        }

        /// <summary>
        /// Used at start and again by RowFinalize after an insert, so the rebuilt source includes
        /// the new record in order.
        /// </summary>
        private void InitDatabase()
        {
            tableROB_DokOper_Dzienik.CreateTable();
            tableROB_DokOper_Dzienik.SetWhereFilter("");
            tableROB_DokOper_Dzienik.SetOrder(tableROB_DokOper_Dzienik.GetKey(1, true));
            DataSourcetableROB_DokOper_Dzienik = tableROB_DokOper_Dzienik.GetSource();
            // A null source from GetSource is kept as null and InitSource is not called.
            if (DataSourcetableROB_DokOper_Dzienik != null)
            {
                DataSourcetableROB_DokOper_Dzienik.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableROB_DokOper_Dzienik.RowCount() == 0)
            {
                DataSourcetableROB_DokOper_Dzienik.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_ROB_DokOper_Dzienik.LoadData();
            // Because of the short-circuit, FetchData runs only when InitializeTable succeeded; a
            // false from either ends the dialog through Terminate.
            if (!TableBrowse_ROB_DokOper_Dzienik.InitializeTable(true) || !TableBrowse_ROB_DokOper_Dzienik.FetchData())
            {
                Terminate();
            }
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q', true, true, true, true);
            // Both callbacks are set before ShowDialog so the controller can call them once it
            // shows the form.
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;
            executionControl.ShowDialog(this);
        }

        /// <summary>
        /// Saves the record left, then loads record RowNumber as the selected one.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // Saves the record being left before ResetIdentity and the new row number replace it;
            // calling it after the reads would lose that edit.
            RowFinalize();
            tableROB_DokOper_Dzienik.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            // On row 0 in create mode nothing is read and the reset record stays as the blank one
            // to fill in.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            // A null source, or a row number the source lacks, makes the method return false with
            // the record already reset.
            if (DataSourcetableROB_DokOper_Dzienik == null || !DataSourcetableROB_DokOper_Dzienik.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableROB_DokOper_Dzienik.ReadRow(RowNumber);
            // ReadIdentity comes before the columns; all of them read from the same DataRowView,
            // and the order below is kept across the whole list.
            tableROB_DokOper_Dzienik.ReadIdentity(row);
            tableROB_DokOper_Dzienik.ReadRok(row);
            tableROB_DokOper_Dzienik.ReadMies(row);
            tableROB_DokOper_Dzienik.ReadSyDok(row);
            tableROB_DokOper_Dzienik.ReadGrDok(row);
            tableROB_DokOper_Dzienik.ReadSyOper(row);
            tableROB_DokOper_Dzienik.ReadNRDokumentu(row);
            tableROB_DokOper_Dzienik.ReadGrpNum(row);
            tableROB_DokOper_Dzienik.ReadRokS(row);
            tableROB_DokOper_Dzienik.ReadDzSyst(row);
            tableROB_DokOper_Dzienik.ReadDzWyst(row);
            tableROB_DokOper_Dzienik.ReadDzReal(row);
            tableROB_DokOper_Dzienik.ReadDzEksl(row);
            tableROB_DokOper_Dzienik.ReadDzZakup(row);
            tableROB_DokOper_Dzienik.ReadKRST(row);
            tableROB_DokOper_Dzienik.ReadDSP(row);
            tableROB_DokOper_Dzienik.ReadNrInw(row);
            tableROB_DokOper_Dzienik.ReadNazwa(row);
            tableROB_DokOper_Dzienik.ReadSyZak(row);
            tableROB_DokOper_Dzienik.ReadSyStan(row);
            tableROB_DokOper_Dzienik.ReadSyMod(row);
            tableROB_DokOper_Dzienik.ReadLiczUmAm(row);
            tableROB_DokOper_Dzienik.ReadRachBilPod(row);
            tableROB_DokOper_Dzienik.ReadMetodaBil(row);
            tableROB_DokOper_Dzienik.ReadMetodaPod(row);
            tableROB_DokOper_Dzienik.ReadStopaUstBil(row);
            tableROB_DokOper_Dzienik.ReadStopaUstPod(row);
            tableROB_DokOper_Dzienik.ReadStopaBil(row);
            tableROB_DokOper_Dzienik.ReadStopaPod(row);
            tableROB_DokOper_Dzienik.ReadWspPodwBil(row);
            tableROB_DokOper_Dzienik.ReadWspPodwPod(row);
            tableROB_DokOper_Dzienik.ReadWspSkupNkup(row);
            tableROB_DokOper_Dzienik.ReadOdpisBmcBil(row);
            tableROB_DokOper_Dzienik.ReadOdpisBpcPod(row);
            tableROB_DokOper_Dzienik.ReadBlokadaBil(row);
            tableROB_DokOper_Dzienik.ReadBlokadaPod(row);
            tableROB_DokOper_Dzienik.ReadSezon(row);
            tableROB_DokOper_Dzienik.ReadMiesSezon(row);
            tableROB_DokOper_Dzienik.ReadOdpisBil(row);
            tableROB_DokOper_Dzienik.ReadOdpisPod(row);
            tableROB_DokOper_Dzienik.ReadWPBrutto(row);
            tableROB_DokOper_Dzienik.ReadUmPrzych(row);
            tableROB_DokOper_Dzienik.ReadUmRozch(row);
            tableROB_DokOper_Dzienik.ReadUmBiez(row);
            tableROB_DokOper_Dzienik.ReadUmKor(row);
            tableROB_DokOper_Dzienik.ReadUmNarast(row);
            tableROB_DokOper_Dzienik.ReadAmBilBiez(row);
            tableROB_DokOper_Dzienik.ReadAmBilKor(row);
            tableROB_DokOper_Dzienik.ReadAmPodBiez(row);
            tableROB_DokOper_Dzienik.ReadAmPodKor(row);
            tableROB_DokOper_Dzienik.ReadAmNKUP(row);
            tableROB_DokOper_Dzienik.ReadDotacjaNKUP(row);
            tableROB_DokOper_Dzienik.ReadUlgaInw(row);
            tableROB_DokOper_Dzienik.ReadWarUlepsz(row);
            tableROB_DokOper_Dzienik.ReadSyRoMaj(row);
            tableROB_DokOper_Dzienik.ReadSyGrRoMaj(row);
            tableROB_DokOper_Dzienik.ReadSyGoWy(row);
            tableROB_DokOper_Dzienik.ReadSyDotac(row);
            tableROB_DokOper_Dzienik.ReadSyRodzDz(row);
            tableROB_DokOper_Dzienik.ReadSyRodzWNP(row);
            tableROB_DokOper_Dzienik.ReadSyGrWNP(row);
            tableROB_DokOper_Dzienik.ReadSyTyp(row);
            tableROB_DokOper_Dzienik.ReadSyDostaw(row);
            tableROB_DokOper_Dzienik.ReadWskPrzychCa(row);
            tableROB_DokOper_Dzienik.ReadWskPrzychCz(row);
            tableROB_DokOper_Dzienik.ReadWskRozchCa(row);
            tableROB_DokOper_Dzienik.ReadWskRozchCz(row);
            tableROB_DokOper_Dzienik.ReadWskPrzerzutu(row);
            tableROB_DokOper_Dzienik.ReadWskLaczenia(row);
            tableROB_DokOper_Dzienik.ReadWskPodzialu(row);
            tableROB_DokOper_Dzienik.ReadWskZmianKRST(row);
            tableROB_DokOper_Dzienik.ReadWskUzywania(row);
            tableROB_DokOper_Dzienik.ReadWskUlepszania(row);
            tableROB_DokOper_Dzienik.ReadWskWNP(row);
            tableROB_DokOper_Dzienik.ReadWskModOdpisu(row);
            tableROB_DokOper_Dzienik.ReadRokProd(row);
            tableROB_DokOper_Dzienik.ReadMiesProd(row);
            tableROB_DokOper_Dzienik.ReadNrFabr(row);
            tableROB_DokOper_Dzienik.ReadTresc1(row);
            tableROB_DokOper_Dzienik.ReadTresc2(row);
            tableROB_DokOper_Dzienik.ReadLpDz(row);
            tableROB_DokOper_Dzienik.ReadPartKRST(row);
            tableROB_DokOper_Dzienik.ReadPartDSP(row);
            tableROB_DokOper_Dzienik.ReadPartNrInw(row);
            tableROB_DokOper_Dzienik.ReadPartSyZak(row);
            tableROB_DokOper_Dzienik.ReadPartSyStan(row);
            tableROB_DokOper_Dzienik.ReadPartSyMod(row);
            tableROB_DokOper_Dzienik.ReadIloCzSklad(row);
            tableROB_DokOper_Dzienik.ReadPrzeTran(row);
            tableROB_DokOper_Dzienik.ReadKoment(row);
            tableROB_DokOper_Dzienik.ReadP1ok(row);
            tableROB_DokOper_Dzienik.ReadP2ok(row);
            tableROB_DokOper_Dzienik.ReadRokDot(row);
            tableROB_DokOper_Dzienik.ReadMcDot(row);
            // Placed after the last read so that loading the row does not count as a change;
            // without it RowFinalize would write back every viewed row.
            tableROB_DokOper_Dzienik.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // Nothing is saved for a negative row number or when IsDirty reports no change, so
            // calling this twice in a row saves once.
            if (executionControl.CurrentDataRow < 0 || !tableROB_DokOper_Dzienik.IsDirty())
            {
                return;
            }
            // Update and insert are chosen by the mode flags; the update path does not rebuild the
            // source.
            if (executionControl.IsUpdateMode)
            {
                tableROB_DokOper_Dzienik.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableROB_DokOper_Dzienik.Insert();
                // After an insert, a true result from RestoreCurrentMode rebuilds the source and
                // redraws the grid so the new record is listed.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_ROB_DokOper_Dzienik.ViewRefresh();
                }
            }
            // Runs for both modes, so the next RowLoadData or Terminate finds the record clean.
            tableROB_DokOper_Dzienik.ResetDirty();
        }

        public virtual void Terminate()
        {
            // Several paths end here, Escape, a failed start, OnClosed and TerminateMethod; only
            // the first call continues.
            if (executionControl.IsTerminating)
            {
                return;
            }
            // Must be set before CloseForm. Trace for Escape: the flag is set, RowFinalize saves,
            // CloseForm calls Close, OnClosed runs Terminate again and it returns at once, and
            // only then are the source and identity cleared here.
            executionControl.IsTerminating = true;
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableROB_DokOper_Dzienik = null;
            tableROB_DokOper_Dzienik.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Set first so that CloseForm, called from Terminate, does not call Close on a form
            // that is already closing.
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        public virtual void CloseForm()
        {
            // Closes only a visible form that is not already in OnClosed; otherwise nothing
            // happens.
            if (Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }

        private void Browse_ROB_DokOper_Dzienik_KeyDown(object sender, KeyEventArgs e)
        {
            // With KeyPreview on, these keys reach the form before the editor; Handled keeps the
            // editor from also acting on the arrows, and Escape is left for others too.
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_ROB_DokOper_Dzienik.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_ROB_DokOper_Dzienik.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        /// <summary>
        /// The grid is placed at (5, 5) and the client area is its size plus 10 in each direction,
        /// a 5-pixel border all round: an 800 × 400 grid gives an 810 × 410 client area.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_ROB_DokOper_Dzienik = new Browse_ROB_DokOper_DzienikTable_1();
            this.SuspendLayout();
            this.TableBrowse_ROB_DokOper_Dzienik.Location = new Point(5, 5);
            this.TableBrowse_ROB_DokOper_Dzienik.Name = "TableBrowse_ROB_DokOper_Dzienik";
            this.TableBrowse_ROB_DokOper_Dzienik.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_ROB_DokOper_Dzienik);
            this.ClientSize = new Size(this.TableBrowse_ROB_DokOper_Dzienik.Width + 10, this.TableBrowse_ROB_DokOper_Dzienik.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_ROB_DokOper_Dzienik";
            this.ShowInTaskbar = false;
            this.Text = "ROB_DokOper_Dzienik";
            this.KeyDown += new KeyEventHandler(this.Browse_ROB_DokOper_Dzienik_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
