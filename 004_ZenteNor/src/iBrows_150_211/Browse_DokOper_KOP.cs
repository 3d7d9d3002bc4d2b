/*
 * Runs a modal browse window over table DokOper_KOP, backed by a grid control,
 * Browse_DokOper_KOPTable. Run creates executionControl and shows the dialog, which calls
 * InitializeForm to open the ordered data source and fill the grid. The grid calls back through
 * parentTask: RowLoadData copies one source row into the shared tableDokOper_KOP record, and
 * RowFinalize writes that record back when it is dirty. Every method that reads executionControl
 * needs Run to have been called first. Escape, a failed start-up and closing the window all reach
 * Terminate, which lets only its first call do the shutdown.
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
    /// Browse of table No. 167 (DokOper_KOP): its rows in key order in the grid Browse_DokOper_KOPTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_DokOper_KOP : Form
    {
        /// <summary>
        /// Created only in Run. It holds the create/update mode, the selected row number and the
        /// terminating and closed flags that the methods below test.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iBrows_150_211 parent;

        /// <summary>
        /// Rebuilt by InitDatabase and set to null by Terminate, so RowLoadData checks it for null
        /// before reading.
        /// </summary>
        public DataEngine DataSourcetableDokOper_KOP;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableDokOper_KOP tableDokOper_KOP = new RalsaDex.TableDokOper_KOP();

        private Browse_DokOper_KOPTable TableBrowse_DokOper_KOP;

        public Browse_DokOper_KOP()
        {
            InitializeComponent();
            reflect = new FieldStack(this, false);
            // The grid must know its owner before InitializeForm makes it load, because it calls
            // RowLoadData and related methods on this form.
            TableBrowse_DokOper_KOP.parentTask = this;
        }

        public Browse_DokOper_KOP(iBrows_150_211 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_DokOper_KOP Provide(iBrows_150_211 parentControl)
        {
            return new Browse_DokOper_KOP(parentControl);
        }

        /// <summary>
        /// The filter and the key-1 order are set before GetSource, so the source is opened already
        /// filtered and sorted. RowFinalize calls this again after an insert so that the new record
        /// takes its place in key order.
        /// </summary>
        private void InitDatabase()
        {
            tableDokOper_KOP.CreateTable();
            tableDokOper_KOP.SetWhereFilter("");
            tableDokOper_KOP.SetOrder(tableDokOper_KOP.GetKey(1, true));
            DataSourcetableDokOper_KOP = tableDokOper_KOP.GetSource();
            if (DataSourcetableDokOper_KOP != null)
            {
                DataSourcetableDokOper_KOP.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableDokOper_KOP.RowCount() == 0)
            {
                DataSourcetableDokOper_KOP.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            // The grid loads first. If it cannot set up its table or fetch rows, the window
            // terminates instead of showing an empty grid.
            TableBrowse_DokOper_KOP.LoadData();
            if (!TableBrowse_DokOper_KOP.InitializeTable(true) || !TableBrowse_DokOper_KOP.FetchData())
            {
                Terminate();
            }
        }

        public virtual void Run()
        {
            // ShowDialog blocks until the window closes. InitializeForm and Terminate are passed
            // in as callbacks rather than called here.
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
            // The row being left is saved before the shared record is overwritten. ResetIdentity
            // clears it so that a failed read below leaves no stale identity.
            RowFinalize();
            tableDokOper_KOP.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            // In create mode row 0 is the blank new row, which has nothing to read from the
            // source.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            // Returns false for a row number the source does not have, for example one past the
            // last row, and leaves the record blank.
            if (DataSourcetableDokOper_KOP == null || !DataSourcetableDokOper_KOP.HasRow(RowNumber))
            {
                return false;
            }
            // Each column is copied from the same DataRowView into the record, one reader per
            // field.
            DataRowView row = DataSourcetableDokOper_KOP.ReadRow(RowNumber);
            tableDokOper_KOP.ReadIdentity(row);
            tableDokOper_KOP.ReadRok(row);
            tableDokOper_KOP.ReadMies(row);
            tableDokOper_KOP.ReadSyDok(row);
            tableDokOper_KOP.ReadGrDok(row);
            tableDokOper_KOP.ReadSyOper(row);
            tableDokOper_KOP.ReadNrDumentu(row);
            tableDokOper_KOP.ReadGrpNum(row);
            tableDokOper_KOP.ReadRokS(row);
            tableDokOper_KOP.ReadDzSyst(row);
            tableDokOper_KOP.ReadDzWyst(row);
            tableDokOper_KOP.ReadDzReal(row);
            tableDokOper_KOP.ReadDzEksl(row);
            tableDokOper_KOP.ReadDzZakup(row);
            tableDokOper_KOP.ReadKRST(row);
            tableDokOper_KOP.ReadDSP(row);
            tableDokOper_KOP.ReadNrInw(row);
            tableDokOper_KOP.ReadNazwa(row);
            tableDokOper_KOP.ReadSyZak(row);
            tableDokOper_KOP.ReadSyStan(row);
            tableDokOper_KOP.ReadSyMod(row);
            tableDokOper_KOP.ReadLiczUmAm(row);
            tableDokOper_KOP.ReadRachBilPod(row);
            tableDokOper_KOP.ReadMetodaBil(row);
            tableDokOper_KOP.ReadMetodaPod(row);
            tableDokOper_KOP.ReadStopaUstBil(row);
            tableDokOper_KOP.ReadStopaUstPod(row);
            tableDokOper_KOP.ReadStopaBil(row);
            tableDokOper_KOP.ReadStopaPod(row);
            tableDokOper_KOP.ReadWspPodwBil(row);
            tableDokOper_KOP.ReadWspPodwPod(row);
            tableDokOper_KOP.ReadWspSkupNkup(row);
            tableDokOper_KOP.ReadOdpisBmcBil(row);
            tableDokOper_KOP.ReadOdpisBpcPod(row);
            tableDokOper_KOP.ReadBlokadaBil(row);
            tableDokOper_KOP.ReadBlokadaPod(row);
            tableDokOper_KOP.ReadSezon(row);
            tableDokOper_KOP.ReadMiesSezon(row);
            tableDokOper_KOP.ReadOdpisBil(row);
            tableDokOper_KOP.ReadOdpisPod(row);
            tableDokOper_KOP.ReadWPBrutto(row);
            tableDokOper_KOP.ReadUmPrzych(row);
            tableDokOper_KOP.ReadUmRozch(row);
            tableDokOper_KOP.ReadUmBiez(row);
            tableDokOper_KOP.ReadUmKor(row);
            tableDokOper_KOP.ReadUmNarast(row);
            tableDokOper_KOP.ReadAmBilBiez(row);
            tableDokOper_KOP.ReadAmBilKor(row);
            tableDokOper_KOP.ReadAmPodBiez(row);
            tableDokOper_KOP.ReadAmPodKor(row);
            tableDokOper_KOP.ReadAmNKUP(row);
            tableDokOper_KOP.ReadDotacjaNKUP(row);
            tableDokOper_KOP.ReadUlgaInw(row);
            tableDokOper_KOP.ReadWarUlepsz(row);
            tableDokOper_KOP.ReadSyRoMaj(row);
            tableDokOper_KOP.ReadSyGrRoMaj(row);
            tableDokOper_KOP.ReadSyGoWy(row);
            tableDokOper_KOP.ReadSyDotac(row);
            tableDokOper_KOP.ReadSyRodzDz(row);
            tableDokOper_KOP.ReadSyRodzWNP(row);
            tableDokOper_KOP.ReadSyGrWNP(row);
            tableDokOper_KOP.ReadSyTyp(row);
            tableDokOper_KOP.ReadSyDostaw(row);
            tableDokOper_KOP.ReadWskPrzychCa(row);
            tableDokOper_KOP.ReadWskPrzychCz(row);
            tableDokOper_KOP.ReadWskRozchCa(row);
            tableDokOper_KOP.ReadWskRozchCz(row);
            tableDokOper_KOP.ReadWskPrzerzutu(row);
            tableDokOper_KOP.ReadWskLaczenia(row);
            tableDokOper_KOP.ReadWskPodzialu(row);
            tableDokOper_KOP.ReadWskZmianKRST(row);
            tableDokOper_KOP.ReadWskUzywania(row);
            tableDokOper_KOP.ReadWskUlepszania(row);
            tableDokOper_KOP.ReadWskWNP(row);
            tableDokOper_KOP.ReadWskModOdpisu(row);
            tableDokOper_KOP.ReadRokProd(row);
            tableDokOper_KOP.ReadMiesProd(row);
            tableDokOper_KOP.ReadNrFabr(row);
            tableDokOper_KOP.ReadTresc1(row);
            tableDokOper_KOP.ReadTresc2(row);
            tableDokOper_KOP.ReadLpDz(row);
            tableDokOper_KOP.ReadPartKRST(row);
            tableDokOper_KOP.ReadPartDSP(row);
            tableDokOper_KOP.ReadPartNrInw(row);
            tableDokOper_KOP.ReadPartSyZak(row);
            tableDokOper_KOP.ReadPartSyStan(row);
            tableDokOper_KOP.ReadPartSyMod(row);
            tableDokOper_KOP.ReadIloCzSklad(row);
            tableDokOper_KOP.ReadPrzeTran(row);
            tableDokOper_KOP.ReadKoment(row);
            tableDokOper_KOP.ReadP1Ok(row);
            tableDokOper_KOP.ReadP2Ok(row);
            tableDokOper_KOP.ReadRokDot(row);
            tableDokOper_KOP.ReadMcDot(row);
            tableDokOper_KOP.ReadAmPodRozch(row);
            tableDokOper_KOP.ReadAmPodNarast(row);
            tableDokOper_KOP.ReadPuste96(row);
            tableDokOper_KOP.ReadPuste97(row);
            tableDokOper_KOP.ReadPuste98(row);
            tableDokOper_KOP.ReadPuste99(row);
            tableDokOper_KOP.ReadPuste100(row);
            // Loading is not an edit. Without this reset, leaving an untouched row would write it
            // back unchanged.
            tableDokOper_KOP.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // Nothing is saved when no row is selected (negative row number) or when no field has
            // changed.
            if (executionControl.CurrentDataRow < 0 || !tableDokOper_KOP.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                tableDokOper_KOP.Update();
            }
            // Example: an empty table opens on a blank row in temporary insert. Once it is filled
            // in and left, Insert adds it. If RestoreCurrentMode then returns true, the source is
            // reopened and the grid refreshed, so the new record appears as a normal row.
            if (executionControl.IsCreateMode)
            {
                tableDokOper_KOP.Insert();
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_DokOper_KOP.ViewRefresh();
                }
            }
            // Clearing the flag keeps a later call, such as the one Terminate makes, from writing
            // the same record twice.
            tableDokOper_KOP.ResetDirty();
        }

        public virtual void Terminate()
        {
            // Terminate can re-enter itself: CloseForm closes the form, and OnClosed calls
            // Terminate again. The flag makes the second call return at once.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            // The source is dropped and the identity cleared only after the last save in
            // RowFinalize.
            DataSourcetableDokOper_KOP = null;
            tableDokOper_KOP.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // The flag is set before Terminate so that CloseForm does not call Close on a form
            // that is already closing.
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

        private void Browse_DokOper_KOP_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see the arrow keys before the focused grid control does.
            // Handled keeps the arrows from reaching that control as well. Escape is not marked
            // handled.
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_DokOper_KOP.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_DokOper_KOP.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        /// <summary>
        /// The client area is the grid's size plus 10 pixels, so the grid placed at (5, 5) has a
        /// 5-pixel margin on every side. KeyPreview is needed for the KeyDown handler above.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_DokOper_KOP = new Browse_DokOper_KOPTable();
            this.SuspendLayout();
            this.TableBrowse_DokOper_KOP.Location = new Point(5, 5);
            this.TableBrowse_DokOper_KOP.Name = "TableBrowse_DokOper_KOP";
            this.TableBrowse_DokOper_KOP.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_DokOper_KOP);
            this.ClientSize = new Size(this.TableBrowse_DokOper_KOP.Width + 10, this.TableBrowse_DokOper_KOP.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_DokOper_KOP";
            this.ShowInTaskbar = false;
            this.Text = "DokOper_KOP";
            this.KeyDown += new KeyEventHandler(this.Browse_DokOper_KOP_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
