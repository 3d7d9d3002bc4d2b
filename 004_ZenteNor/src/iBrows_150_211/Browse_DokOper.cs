/*
 * Shows table DokOper in a dialog grid and saves edits one row at a time. Run builds the
 * ExecutionControl and gives it InitializeForm and Terminate. InitializeForm opens the sorted
 * source, adds a blank row in temporary insert when the table is empty, and fills the grid. Moving
 * to a row calls RowLoadData, which first runs RowFinalize to write back the record being left,
 * then reads every column of the new row into tableAMDokOper and marks it clean. Closing by Escape
 * or by the window's close box goes through Terminate, which saves once more and then releases the
 * source.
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
    /// Browse of table No. 166 (DokOper): its rows in key order in the grid Browse_DokOperTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_DokOper : Form
    {
        /// <summary>
        /// Created by each Run and read by nearly every method below, so Run must come before them.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iBrows_150_211 parent;

        /// <summary>
        /// Source over the table's rows; InitDatabase sets it and Terminate sets it to null.
        /// RowLoadData tests it for null before reading.
        /// </summary>
        public DataEngine DataSourcetableAMDokOper;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableAMDokOper tableAMDokOper = new RalsaDex.TableAMDokOper();

        /// <summary>
        /// The grid. The constructor points its parentTask back at this form, and that link is how
        /// every grid row reaches executionControl and tableAMDokOper.
        /// </summary>
        private Browse_DokOperTable TableBrowse_DokOper;

        /// <summary>
        /// InitializeComponent must run first because it creates TableBrowse_DokOper, and the last
        /// line of this constructor sets a member on that object.
        /// </summary>
        public Browse_DokOper()
        {
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_DokOper.parentTask = this;
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the controls and the grid link exist before
        /// parent is stored.
        /// </summary>
        public Browse_DokOper(iBrows_150_211 parentControl) : this()
        {
            parent = parentControl;
        }

        /// <summary>
        /// Returns a new form tied to parentControl; nothing is shown until Run.
        /// </summary>
        public static Browse_DokOper Provide(iBrows_150_211 parentControl)
        {
            return new Browse_DokOper(parentControl);
        }

        /// <summary>
        /// Rebuilds the source. It runs at start and again after an insert, so the new record takes
        /// its place in key order. Filter and order are set before GetSource so the source is built
        /// with them, and InitSource runs only when a source came back.
        /// </summary>
        private void InitDatabase()
        {
            tableAMDokOper.CreateTable();
            tableAMDokOper.SetWhereFilter("");
            // The row order comes from GetKey(1, true); another key changes both the grid order
            // and where an inserted row lands.
            tableAMDokOper.SetOrder(tableAMDokOper.GetKey(1, true));
            DataSourcetableAMDokOper = tableAMDokOper.GetSource();
            if (DataSourcetableAMDokOper != null)
            {
                DataSourcetableAMDokOper.InitSource();
            }
        }

        /// <summary>
        /// Runs as executionControl's FormInitMethod, so executionControl already exists when this
        /// executes.
        /// </summary>
        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableAMDokOper.RowCount() == 0)
            {
                DataSourcetableAMDokOper.CreateNewRow();
                // The mode switch follows CreateNewRow, so the blank row exists first. RowLoadData
                // then accepts row 0 in create mode without reading it, and RowFinalize inserts it
                // once a field is changed.
                executionControl.SwitchToTemporaryInsert();
            }
            // LoadData runs before InitializeTable. The || stops early: if InitializeTable returns
            // false, FetchData is never called and the form terminates.
            TableBrowse_DokOper.LoadData();
            if (!TableBrowse_DokOper.InitializeTable(true) || !TableBrowse_DokOper.FetchData())
            {
                Terminate();
            }
        }

        /// <summary>
        /// Each call makes a new ExecutionControl with the arguments as given. Both delegates are
        /// assigned before ShowDialog, so they are in place when the dialog starts.
        /// </summary>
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
            // RowFinalize must run first, while CurrentDataRow and tableAMDokOper still describe
            // the row being left. Example: moving from row 3 to row 4 after an edit, RowFinalize
            // sees row 3 as dirty and saves it, and only then does CurrentDataRow become 4.
            RowFinalize();
            // Runs before every return below, so even the early exits leave the identity reset.
            tableAMDokOper.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            // In create mode, row 0 is accepted without reading the source.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            // When the source is null (after Terminate) or has no such row, the method returns
            // false and the fields are not read.
            if (DataSourcetableAMDokOper == null || !DataSourcetableAMDokOper.HasRow(RowNumber))
            {
                return false;
            }
            // One Read call per column, in column order. A column added to the table needs its own
            // Read here or this method will not load it.
            DataRowView row = DataSourcetableAMDokOper.ReadRow(RowNumber);
            tableAMDokOper.ReadIdentity(row);
            tableAMDokOper.ReadRok(row);
            tableAMDokOper.ReadMies(row);
            tableAMDokOper.ReadSyDok(row);
            tableAMDokOper.ReadGrDok(row);
            tableAMDokOper.ReadSyOper(row);
            tableAMDokOper.ReadNR_dokumentu(row);
            tableAMDokOper.ReadGrpNum(row);
            tableAMDokOper.ReadRokS(row);
            tableAMDokOper.ReadDzSyst(row);
            tableAMDokOper.ReadDzWyst(row);
            tableAMDokOper.ReadDzReal(row);
            tableAMDokOper.ReadDzEksl(row);
            tableAMDokOper.ReadDzZakup(row);
            tableAMDokOper.ReadKRST(row);
            tableAMDokOper.ReadDSP(row);
            tableAMDokOper.ReadNrInw(row);
            tableAMDokOper.ReadNazwa(row);
            tableAMDokOper.ReadSyZak(row);
            tableAMDokOper.ReadSyStan(row);
            tableAMDokOper.ReadSyMod(row);
            tableAMDokOper.ReadLiczUmAm(row);
            tableAMDokOper.ReadRachBilPod(row);
            tableAMDokOper.ReadMetodaBil(row);
            tableAMDokOper.ReadMetodaPod(row);
            tableAMDokOper.ReadStopaUstBil(row);
            tableAMDokOper.ReadStopaUstPod(row);
            tableAMDokOper.ReadStopaBil(row);
            tableAMDokOper.ReadStopaPod(row);
            tableAMDokOper.ReadWspPodwBil(row);
            tableAMDokOper.ReadWspPodwPod(row);
            tableAMDokOper.ReadWspSkupNkup(row);
            tableAMDokOper.ReadOdpisBmcBil(row);
            tableAMDokOper.ReadOdpisBpcPod(row);
            tableAMDokOper.ReadBlokadaBil(row);
            tableAMDokOper.ReadBlokadaPod(row);
            tableAMDokOper.ReadSezon(row);
            tableAMDokOper.ReadMiesSezon(row);
            tableAMDokOper.ReadOdpisBil(row);
            tableAMDokOper.ReadOdpisPod(row);
            tableAMDokOper.ReadWPBrutto(row);
            tableAMDokOper.ReadUmPrzych(row);
            tableAMDokOper.ReadUmRozch(row);
            tableAMDokOper.ReadUmBiez(row);
            tableAMDokOper.ReadUmKor(row);
            tableAMDokOper.ReadUmNarast(row);
            tableAMDokOper.ReadAmBilBiez(row);
            tableAMDokOper.ReadAmBilKor(row);
            tableAMDokOper.ReadAmPodBiez(row);
            tableAMDokOper.ReadAmPodKor(row);
            tableAMDokOper.ReadAmNKUP(row);
            tableAMDokOper.ReadDotacjaNKUP(row);
            tableAMDokOper.ReadUlgaInw(row);
            tableAMDokOper.ReadWarUlepsz(row);
            tableAMDokOper.ReadSyRoMaj(row);
            tableAMDokOper.ReadSyGrRoMaj(row);
            tableAMDokOper.ReadSyGoWy(row);
            tableAMDokOper.ReadSyDotac(row);
            tableAMDokOper.ReadSyRodzDz(row);
            tableAMDokOper.ReadSyRodzWNP(row);
            tableAMDokOper.ReadSyGrWNP(row);
            tableAMDokOper.ReadSyTyp(row);
            tableAMDokOper.ReadSyDostaw(row);
            tableAMDokOper.ReadWskPrzychCa(row);
            tableAMDokOper.ReadWskPrzychCz(row);
            tableAMDokOper.ReadWskRozchCa(row);
            tableAMDokOper.ReadWskRozchCz(row);
            tableAMDokOper.ReadWskPrzerzutu(row);
            tableAMDokOper.ReadWskLaczenia(row);
            tableAMDokOper.ReadWskPodzialu(row);
            tableAMDokOper.ReadWskZmianKRST(row);
            tableAMDokOper.ReadWskUzywania(row);
            tableAMDokOper.ReadWskUlepszania(row);
            tableAMDokOper.ReadWskWNP(row);
            tableAMDokOper.ReadWskModOdpisu(row);
            tableAMDokOper.ReadRokProd(row);
            tableAMDokOper.ReadMiesProd(row);
            tableAMDokOper.ReadNrFabr(row);
            tableAMDokOper.ReadTresc1(row);
            tableAMDokOper.ReadTresc2(row);
            tableAMDokOper.ReadLpDz(row);
            tableAMDokOper.ReadPartKRST(row);
            tableAMDokOper.ReadPartDSP(row);
            tableAMDokOper.ReadPartNrInw(row);
            tableAMDokOper.ReadPartSyZak(row);
            tableAMDokOper.ReadPartSyStan(row);
            tableAMDokOper.ReadPartSyMod(row);
            tableAMDokOper.ReadIloCzSklad(row);
            tableAMDokOper.ReadPrzeTran(row);
            tableAMDokOper.ReadKoment(row);
            tableAMDokOper.ReadP1Ok(row);
            tableAMDokOper.ReadP2Ok(row);
            tableAMDokOper.ReadRokDot(row);
            tableAMDokOper.ReadMcDot(row);
            tableAMDokOper.ReadAmPodRozch(row);
            tableAMDokOper.ReadAmPodNarast(row);
            tableAMDokOper.ReadPuste96(row);
            tableAMDokOper.ReadPuste97(row);
            tableAMDokOper.ReadPuste98(row);
            tableAMDokOper.ReadPuste99(row);
            tableAMDokOper.ReadPuste100(row);
            // ResetDirty must follow the reads. Otherwise the loading itself would count as a
            // change, and the next move would write the unchanged record back.
            tableAMDokOper.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // Nothing is saved when there is no current row (a value below 0) or when no field has
            // changed since the last load or save.
            if (executionControl.CurrentDataRow < 0 || !tableAMDokOper.IsDirty())
            {
                return;
            }
            // Update mode writes over the stored row; create mode, below, inserts a new one.
            if (executionControl.IsUpdateMode)
            {
                tableAMDokOper.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableAMDokOper.Insert();
                // When RestoreCurrentMode returns true, the source is rebuilt and the grid
                // refreshed, so the inserted record shows at its key position.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_DokOper.ViewRefresh();
                }
            }
            // Marking the record clean makes a second call for the same row do nothing, as happens
            // when Terminate follows a move.
            tableAMDokOper.ResetDirty();
        }

        /// <summary>
        /// Escape path: IsTerminating is set, RowFinalize saves, and CloseForm calls Close. Close
        /// raises OnClosed, whose Terminate call stops at this guard, so the save and cleanup run
        /// once. The source is dropped only after the form has closed.
        /// </summary>
        public virtual void Terminate()
        {
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableAMDokOper = null;
            tableAMDokOper.ResetIdentity();
        }

        /// <summary>
        /// IsOnClosed is set before Terminate, so CloseForm skips Close on a form that is already
        /// closing from its close box. Runtime.FocusParent runs before the base handler.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        /// <summary>
        /// Close is skipped when the form is hidden or when OnClosed is already running.
        /// </summary>
        public virtual void CloseForm()
        {
            if (Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
        }

        /// <summary>
        /// Returns false for either value of sendKeyBack.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }

        /// <summary>
        /// With KeyPreview on, the form sees these keys before the focused editor does. Down and Up
        /// move the grid and are marked handled, so the editor does not act on them too. Escape is
        /// not marked handled.
        /// </summary>
        private void Browse_DokOper_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_DokOper.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_DokOper.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        /// <summary>
        /// The grid sits at (5,5) and the client area is 10 larger each way, leaving a 5-pixel
        /// margin on every side. For example, a 600x400 grid gives a 610x410 client area.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_DokOper = new Browse_DokOperTable();
            this.SuspendLayout();
            this.TableBrowse_DokOper.Location = new Point(5, 5);
            this.TableBrowse_DokOper.Name = "TableBrowse_DokOper";
            this.TableBrowse_DokOper.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_DokOper);
            this.ClientSize = new Size(this.TableBrowse_DokOper.Width + 10, this.TableBrowse_DokOper.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_DokOper";
            this.ShowInTaskbar = false;
            this.Text = "DokOper";
            this.KeyDown += new KeyEventHandler(this.Browse_DokOper_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
