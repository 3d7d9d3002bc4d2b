/*
 * Shows the Kastra_KOP rows in a modal grid dialog and keeps one record, tableKastra_KOP, as the
 * row being edited. Run creates the ExecutionControl, gives it InitializeForm and Terminate, and
 * shows the form. InitializeForm opens the sorted row source and fills the grid, adding a blank
 * row when the table is empty. Each call to RowLoadData saves the row being left through
 * RowFinalize, then copies all columns of the requested row into the record, where the grid row's
 * editors read and write them. Terminate saves once more and releases the form and the source; its
 * IsTerminating flag stops a second pass when OnClosed calls it again.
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
    /// Browse of table No. 163 (Kastra_KOP): its rows in key order in the grid Browse_Kastra_KOPTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_Kastra_KOP : Form
    {
        /// <summary>
        /// Created in Run. Every later step (InitializeForm, RowLoadData, RowFinalize, Terminate,
        /// OnClosed) reads its mode flags or CurrentDataRow, so nothing here works before Run.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iBrows_150_211 parent;

        /// <summary>
        /// Row source that RowLoadData reads from. It is rebuilt by InitDatabase and set to null by
        /// Terminate; from then on HasRow is never reached, because the null check returns false
        /// first.
        /// </summary>
        public DataEngine DataSourcetableKastra_KOP;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableKastra_KOP tableKastra_KOP = new RalsaDex.TableKastra_KOP();

        /// <summary>
        /// The grid. It is created in InitializeComponent and reaches back to this form through its
        /// parentTask.
        /// </summary>
        private Browse_Kastra_KOPTable TableBrowse_Kastra_KOP;

        /// <summary>
        /// The order is required: InitializeComponent creates TableBrowse_Kastra_KOP, and only then
        /// can its parentTask be pointed at this form.
        /// </summary>
        public Browse_Kastra_KOP()
        {
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_Kastra_KOP.parentTask = this;
        }

        public Browse_Kastra_KOP(iBrows_150_211 parentControl) : this()
        {
            parent = parentControl;
        }

        /// <summary>
        /// Builds the browse with its parent already set, the field marked by ParentProgram.
        /// </summary>
        public static Browse_Kastra_KOP Provide(iBrows_150_211 parentControl)
        {
            return new Browse_Kastra_KOP(parentControl);
        }

        private void InitDatabase()
        {
            // Runs at start and again after an insert whose mode restore succeeds, so the source
            // is always rebuilt with the same empty filter and key order.
            tableKastra_KOP.CreateTable();
            tableKastra_KOP.SetWhereFilter("");
            // The sort is key 1 of the table, with true as GetKey's second argument.
            tableKastra_KOP.SetOrder(tableKastra_KOP.GetKey(1, true));
            DataSourcetableKastra_KOP = tableKastra_KOP.GetSource();
            // GetSource may give null; the source is initialised only when one is present.
            if (DataSourcetableKastra_KOP != null)
            {
                DataSourcetableKastra_KOP.InitSource();
            }
        }

        private void InitializeForm()
        {
            // InitializeForm is not called directly here. Run hands it to the ExecutionControl as
            // FormInitMethod.
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableKastra_KOP.RowCount() == 0)
            {
                // With zero rows, one new row is created and the control switches to temporary
                // insert, so the user starts on a blank record.
                DataSourcetableKastra_KOP.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_Kastra_KOP.LoadData();
            // Failure in either step ends the browse through Terminate. Because of the
            // short-circuit, FetchData runs only after InitializeTable succeeds.
            if (!TableBrowse_Kastra_KOP.InitializeTable(true) || !TableBrowse_Kastra_KOP.FetchData())
            {
                Terminate();
            }
        }

        public virtual void Run()
        {
            // Run must be the entry point: it is the one place the ExecutionControl is created,
            // and ShowDialog blocks until the form closes.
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
            // Saving comes first, while CurrentDataRow still holds the row being left. Setting
            // CurrentDataRow earlier would make RowFinalize treat the old edits as belonging to
            // the new row.
            RowFinalize();
            tableKastra_KOP.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            // In create mode, row 0 is the record being added. It returns true with the identity
            // just reset and reads nothing from the source.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            // A row number past the end, or a source that Terminate has released, gives false and
            // leaves the record with its identity reset.
            if (DataSourcetableKastra_KOP == null || !DataSourcetableKastra_KOP.HasRow(RowNumber))
            {
                return false;
            }
            // The row view's columns are copied into the record one call at a time, 114 fields in
            // all. This includes fields the grid row has no editor for, such as RokProd, Komentarz
            // and Puste110 to Puste114.
            DataRowView row = DataSourcetableKastra_KOP.ReadRow(RowNumber);
            tableKastra_KOP.ReadIdentity(row);
            tableKastra_KOP.ReadRok(row);
            tableKastra_KOP.ReadMiesiac(row);
            tableKastra_KOP.ReadKRST(row);
            tableKastra_KOP.ReadDSP(row);
            tableKastra_KOP.ReadSyRodzWNP(row);
            tableKastra_KOP.ReadNrInw(row);
            tableKastra_KOP.ReadNazwa(row);
            tableKastra_KOP.ReadSyZak(row);
            tableKastra_KOP.ReadSyStan(row);
            tableKastra_KOP.ReadSyMod(row);
            tableKastra_KOP.ReadLiczUmAm(row);
            tableKastra_KOP.ReadRachBilPod(row);
            tableKastra_KOP.ReadMetodaBil(row);
            tableKastra_KOP.ReadMetodaPod(row);
            tableKastra_KOP.ReadStopaUstBil(row);
            tableKastra_KOP.ReadStopaUstPod(row);
            tableKastra_KOP.ReadStopaBil(row);
            tableKastra_KOP.ReadStopaPod(row);
            tableKastra_KOP.ReadWspPodwBil(row);
            tableKastra_KOP.ReadWspPodwPod(row);
            tableKastra_KOP.ReadWspSkupNskup(row);
            tableKastra_KOP.ReadBlokadaBil(row);
            tableKastra_KOP.ReadBlokadaPod(row);
            tableKastra_KOP.ReadSezon(row);
            tableKastra_KOP.ReadOdpisBil(row);
            tableKastra_KOP.ReadOdpisPod(row);
            tableKastra_KOP.ReadWPBORR(row);
            tableKastra_KOP.ReadWPPrzychRR(row);
            tableKastra_KOP.ReadWPRozOgRR(row);
            tableKastra_KOP.ReadWPRozCzRR(row);
            tableKastra_KOP.ReadWPBrutto(row);
            tableKastra_KOP.ReadUmBORR(row);
            tableKastra_KOP.ReadUmPrzychRR(row);
            tableKastra_KOP.ReadUmRozOgRR(row);
            tableKastra_KOP.ReadUmRozCzRR(row);
            tableKastra_KOP.ReadUmBiezRR(row);
            tableKastra_KOP.ReadUmKorRR(row);
            tableKastra_KOP.ReadUmNarast(row);
            tableKastra_KOP.ReadWPBOMM(row);
            tableKastra_KOP.ReadWPPrzychMM(row);
            tableKastra_KOP.ReadWPRozOgMM(row);
            tableKastra_KOP.ReadWPRozCzMM(row);
            tableKastra_KOP.ReadUmBOMM(row);
            tableKastra_KOP.ReadUmPrzychMM(row);
            tableKastra_KOP.ReadUmRozOgMM(row);
            tableKastra_KOP.ReadUmRozCzMM(row);
            tableKastra_KOP.ReadUmBiezMM(row);
            tableKastra_KOP.ReadUmKorMM(row);
            tableKastra_KOP.ReadAmBilBORR(row);
            tableKastra_KOP.ReadAmBilBiezRR(row);
            tableKastra_KOP.ReadAmBilKorRR(row);
            tableKastra_KOP.ReadAmBilRozCzRR(row);
            tableKastra_KOP.ReadAmPodBORR(row);
            tableKastra_KOP.ReadAmPodBiezRR(row);
            tableKastra_KOP.ReadAmPodKorRR(row);
            tableKastra_KOP.ReadAmPodRozCzRR(row);
            tableKastra_KOP.ReadAmBilBOMM(row);
            tableKastra_KOP.ReadAmBilBiezMM(row);
            tableKastra_KOP.ReadAmBilKorMM(row);
            tableKastra_KOP.ReadAmBilRozCzMM(row);
            tableKastra_KOP.ReadAmPodBOMM(row);
            tableKastra_KOP.ReadAmPodBiezMM(row);
            tableKastra_KOP.ReadAmPodKorMM(row);
            tableKastra_KOP.ReadAmPodRozCzMM(row);
            tableKastra_KOP.ReadAmNKUPRR(row);
            tableKastra_KOP.ReadAmNKUPMM(row);
            tableKastra_KOP.ReadAmBilNarast(row);
            tableKastra_KOP.ReadAmPodNarast(row);
            tableKastra_KOP.ReadDotacNKUPNarast(row);
            tableKastra_KOP.ReadDotacNKUPRR(row);
            tableKastra_KOP.ReadDotacNKUPMM(row);
            tableKastra_KOP.ReadDotacNRozCzRR(row);
            tableKastra_KOP.ReadDotacNRozCzMM(row);
            tableKastra_KOP.ReadUlgaInwNarast(row);
            tableKastra_KOP.ReadUlgaInwRR(row);
            tableKastra_KOP.ReadUlgaInwMM(row);
            tableKastra_KOP.ReadUlgaInwRozCzRR(row);
            tableKastra_KOP.ReadUlgaInwRozCzMM(row);
            tableKastra_KOP.ReadSyRoMaj(row);
            tableKastra_KOP.ReadSyGrRoMaj(row);
            tableKastra_KOP.ReadSyGoWy(row);
            tableKastra_KOP.ReadSyRodzDz(row);
            tableKastra_KOP.ReadSumaIloCzSkl(row);
            tableKastra_KOP.ReadSyGrWNP(row);
            tableKastra_KOP.ReadSyDost(row);
            tableKastra_KOP.ReadSyDotacji(row);
            tableKastra_KOP.ReadWskRozchCa(row);
            tableKastra_KOP.ReadWskPrzerzutu(row);
            tableKastra_KOP.ReadWskLaczenia(row);
            tableKastra_KOP.ReadWskPodzialu(row);
            tableKastra_KOP.ReadWspPrzeceny(row);
            tableKastra_KOP.ReadWskZmianKRST(row);
            tableKastra_KOP.ReadWskModerniz(row);
            tableKastra_KOP.ReadWskDokOper(row);
            tableKastra_KOP.ReadWskWNP(row);
            tableKastra_KOP.ReadWskModOpis(row);
            tableKastra_KOP.ReadDzZakup(row);
            tableKastra_KOP.ReadDzPrzych(row);
            tableKastra_KOP.ReadDzRozch(row);
            tableKastra_KOP.ReadDzEkspl(row);
            tableKastra_KOP.ReadRokProd(row);
            tableKastra_KOP.ReadMiesProd(row);
            tableKastra_KOP.ReadNrFabr(row);
            tableKastra_KOP.ReadIloCzSkl(row);
            tableKastra_KOP.ReadSyTyp(row);
            tableKastra_KOP.ReadIloKontMPK(row);
            tableKastra_KOP.ReadKomentarz(row);
            tableKastra_KOP.ReadAmPodRozOgRR(row);
            tableKastra_KOP.ReadAmPodRozOgMM(row);
            tableKastra_KOP.ReadPuste110(row);
            tableKastra_KOP.ReadPuste111(row);
            tableKastra_KOP.ReadPuste112(row);
            tableKastra_KOP.ReadPuste113(row);
            tableKastra_KOP.ReadPuste114(row);
            // Resetting after the reads keeps the copied values from counting as changes, so
            // RowFinalize saves this row only once an editor has written to it.
            tableKastra_KOP.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // Returns without saving when no row has been loaded yet (CurrentDataRow below zero)
            // or when nothing in the record has changed.
            if (executionControl.CurrentDataRow < 0 || !tableKastra_KOP.IsDirty())
            {
                return;
            }
            // Whether the record is updated or inserted depends on the control's mode at the
            // moment of saving, not on where the row came from.
            if (executionControl.IsUpdateMode)
            {
                tableKastra_KOP.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableKastra_KOP.Insert();
                // A successful return from RestoreCurrentMode rebuilds the source and refreshes
                // the grid, so the newly inserted row appears among the others.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_Kastra_KOP.ViewRefresh();
                }
            }
            // Clearing the flag here makes a second RowFinalize in a row, such as from Terminate
            // right after a row change, write nothing.
            tableKastra_KOP.ResetDirty();
        }

        public virtual void Terminate()
        {
            // Re-entry guard: CloseForm leads to OnClosed, which calls Terminate again, and that
            // second call returns here.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            // The row is saved before IsActive is cleared and before the source is set to null
            // below, while both are still usable.
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableKastra_KOP = null;
            tableKastra_KOP.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Marking the close first lets CloseForm see it and skip calling Close on a form that
            // is already closing.
            executionControl.IsOnClosed = true;
            Terminate();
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

        /// <summary>
        /// Always returns false, whatever sendKeyBack is.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }

        private void Browse_Kastra_KOP_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview routes these keys to the form first. Up and Down move the grid one row
            // and are marked handled so the focused editor does not also act on them.
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_Kastra_KOP.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_Kastra_KOP.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape ends the browse through Terminate, which saves the current row first. The
                // key is not marked handled.
                Terminate();
            }
        }

        /// <summary>
        /// The client area is the grid size plus 10 in each direction, leaving 5 pixels around a
        /// grid placed at (5,5). For example, a 900 by 300 grid gives a 910 by 310 client area.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_Kastra_KOP = new Browse_Kastra_KOPTable();
            this.SuspendLayout();
            this.TableBrowse_Kastra_KOP.Location = new Point(5, 5);
            this.TableBrowse_Kastra_KOP.Name = "TableBrowse_Kastra_KOP";
            this.TableBrowse_Kastra_KOP.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_Kastra_KOP);
            this.ClientSize = new Size(this.TableBrowse_Kastra_KOP.Width + 10, this.TableBrowse_Kastra_KOP.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_Kastra_KOP";
            this.ShowInTaskbar = false;
            this.Text = "Kastra_KOP";
            this.KeyDown += new KeyEventHandler(this.Browse_Kastra_KOP_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
