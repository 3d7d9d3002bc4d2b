/*
 * Lists every TableKastra_USBO record in a grid dialog and keeps the record behind the selected
 * row in tableKastra_USBO, writing it back when it has changed. Run builds the ExecutionControl
 * with InitializeForm and Terminate as its hooks and shows the dialog. InitializeForm orders the
 * table on key 1, seeds a blank row in temporary insert when the table is empty, and loads the
 * grid. RowLoadData saves the record being left through RowFinalize, then reads each column of the
 * next row into tableKastra_USBO, whose fields the editors of Browse_Kastra_USBOTableRow change.
 * Terminate does its work only once, whichever of Escape, a start-up failure or closing reaches it
 * first.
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
    /// Browse of TableKastra_USBO: its rows in key order in the grid Browse_Kastra_USBOTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_Kastra_USBO : Form
    {
        /// <summary>
        /// Null until Run. The lifecycle methods below all read it and share through it the current
        /// row number, the create or update mode, and the IsTerminating, IsOnClosed and IsActive
        /// flags.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iImport_1_79 parent;

        /// <summary>
        /// Assigned in InitDatabase and set to null in Terminate; while it is null, RowLoadData
        /// returns false for any row number.
        /// </summary>
        public DataEngine DataSourcetableKastra_USBO;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableKastra_USBO tableKastra_USBO = new RalsaDex.TableKastra_USBO();

        private Browse_Kastra_USBOTable TableBrowse_Kastra_USBO;

        public Browse_Kastra_USBO()
        {
            // The grid is created in InitializeComponent, so that call has to come before the
            // grid's parentTask is set to this form.
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_Kastra_USBO.parentTask = this;
        }

        public Browse_Kastra_USBO(iImport_1_79 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_Kastra_USBO Provide(iImport_1_79 parentControl)
        {
            return new Browse_Kastra_USBO(parentControl);
        }

        private void InitDatabase()
        {
            tableKastra_USBO.CreateTable();
            tableKastra_USBO.SetWhereFilter("");
            // Filter and order are applied before GetSource, and InitSource is called only on a
            // non-null source. RowFinalize reruns this whole method after an insert so that the
            // grid picks up the new record.
            tableKastra_USBO.SetOrder(tableKastra_USBO.GetKey(1, true));
            DataSourcetableKastra_USBO = tableKastra_USBO.GetSource();
            if (DataSourcetableKastra_USBO != null)
            {
                DataSourcetableKastra_USBO.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableKastra_USBO.RowCount() == 0)
            {
                DataSourcetableKastra_USBO.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_Kastra_USBO.LoadData();
            // FetchData is reached only when InitializeTable(true) returned true; if either one
            // fails, the dialog ends through Terminate.
            if (!TableBrowse_Kastra_USBO.InitializeTable(true) || !TableBrowse_Kastra_USBO.FetchData())
            {
                Terminate();
            }
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q', true, true, true, true);
            // The hooks are set before ShowDialog(this). InitializeForm is private and is handed
            // out only here, so the form is never filled without Run.
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;
            executionControl.ShowDialog(this);
        }

        /// <summary>
        /// Saves the record left, then loads record RowNumber as the selected one.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // RowFinalize must come first: it saves tableKastra_USBO while it still holds the row
            // being left, before the identity reset and the row number change.
            RowFinalize();
            tableKastra_USBO.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            // Row 0 in create mode is the blank row to be inserted; it returns true and no column
            // is read.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            // A row the source lacks returns false, but only after CurrentDataRow has been moved
            // to it and the identity has been reset.
            if (DataSourcetableKastra_USBO == null || !DataSourcetableKastra_USBO.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableKastra_USBO.ReadRow(RowNumber);
            // Because ResetIdentity ran above, a row that failed the HasRow test keeps a reset
            // identity. A found row gets its identity first, then one Read per column from the
            // same DataRowView.
            tableKastra_USBO.ReadIdentity(row);
            tableKastra_USBO.ReadRok(row);
            tableKastra_USBO.ReadMiesiac(row);
            tableKastra_USBO.ReadKRST(row);
            tableKastra_USBO.ReadDSP(row);
            tableKastra_USBO.ReadSyRodzWNP(row);
            tableKastra_USBO.ReadNrInw(row);
            tableKastra_USBO.ReadNazwa(row);
            tableKastra_USBO.ReadSyZak(row);
            tableKastra_USBO.ReadSyStan(row);
            tableKastra_USBO.ReadSyMod(row);
            tableKastra_USBO.ReadLiczUmAm(row);
            tableKastra_USBO.ReadRachBilPod(row);
            tableKastra_USBO.ReadMetodaBil(row);
            tableKastra_USBO.ReadMetodaPod(row);
            tableKastra_USBO.ReadStopaUstBil(row);
            tableKastra_USBO.ReadStopaUstPod(row);
            tableKastra_USBO.ReadStopaBil(row);
            tableKastra_USBO.ReadStopaPod(row);
            tableKastra_USBO.ReadWspPodwBil(row);
            tableKastra_USBO.ReadWspPodwPod(row);
            tableKastra_USBO.ReadWspSkupNskup(row);
            tableKastra_USBO.ReadBlokadaBil(row);
            tableKastra_USBO.ReadBlokadaPod(row);
            tableKastra_USBO.ReadSezon(row);
            tableKastra_USBO.ReadOdpisBil(row);
            tableKastra_USBO.ReadOdpisPod(row);
            tableKastra_USBO.ReadWPBORR(row);
            tableKastra_USBO.ReadWPPrzychRR(row);
            tableKastra_USBO.ReadWPRozOgRR(row);
            tableKastra_USBO.ReadWPRozCzRR(row);
            tableKastra_USBO.ReadWPBrutto(row);
            tableKastra_USBO.ReadUmBORR(row);
            tableKastra_USBO.ReadUmPrzychRR(row);
            tableKastra_USBO.ReadUmRozOgRR(row);
            tableKastra_USBO.ReadUmRozCzRR(row);
            tableKastra_USBO.ReadUmBiezRR(row);
            tableKastra_USBO.ReadUmKorRR(row);
            tableKastra_USBO.ReadUmNarast(row);
            tableKastra_USBO.ReadWPBOMM(row);
            tableKastra_USBO.ReadWPPrzychMM(row);
            tableKastra_USBO.ReadWPRozOgMM(row);
            tableKastra_USBO.ReadWPRozCzMM(row);
            tableKastra_USBO.ReadUmBOMM(row);
            tableKastra_USBO.ReadUmPrzychMM(row);
            tableKastra_USBO.ReadUmRozOgMM(row);
            tableKastra_USBO.ReadUmRozCzMM(row);
            tableKastra_USBO.ReadUmBiezMM(row);
            tableKastra_USBO.ReadUmKorMM(row);
            tableKastra_USBO.ReadAmBilBORR(row);
            tableKastra_USBO.ReadAmBilBiezRR(row);
            tableKastra_USBO.ReadAmBilKorRR(row);
            tableKastra_USBO.ReadAmBilRozCzRR(row);
            tableKastra_USBO.ReadAmPodBORR(row);
            tableKastra_USBO.ReadAmPodBiezRR(row);
            tableKastra_USBO.ReadAmPodKorRR(row);
            tableKastra_USBO.ReadAmPodRozCzRR(row);
            tableKastra_USBO.ReadAmBilBOMM(row);
            tableKastra_USBO.ReadAmBilBiezMM(row);
            tableKastra_USBO.ReadAmBilKorMM(row);
            tableKastra_USBO.ReadAmBilRozCzMM(row);
            tableKastra_USBO.ReadAmPodBOMM(row);
            tableKastra_USBO.ReadAmPodBiezMM(row);
            tableKastra_USBO.ReadAmPodKorMM(row);
            tableKastra_USBO.ReadAmPodRozCzMM(row);
            tableKastra_USBO.ReadAmNKUPRR(row);
            tableKastra_USBO.ReadAmNKUPMM(row);
            tableKastra_USBO.ReadAmBilNarast(row);
            tableKastra_USBO.ReadAmPodNarast(row);
            tableKastra_USBO.ReadDotacNKUPNarast(row);
            tableKastra_USBO.ReadDotacNKUPRR(row);
            tableKastra_USBO.ReadDotacNKUPMM(row);
            tableKastra_USBO.ReadDotacNRozCzRR(row);
            tableKastra_USBO.ReadDotacNRozCzMM(row);
            tableKastra_USBO.ReadUlgaInwNarast(row);
            tableKastra_USBO.ReadUlgaInwRR(row);
            tableKastra_USBO.ReadUlgaInwMM(row);
            tableKastra_USBO.ReadUlgaInwRozCzRR(row);
            tableKastra_USBO.ReadUlgaInwRozCzMM(row);
            tableKastra_USBO.ReadSyRoMaj(row);
            tableKastra_USBO.ReadSyGrRoMaj(row);
            tableKastra_USBO.ReadSyGoWy(row);
            tableKastra_USBO.ReadSyRodzDz(row);
            tableKastra_USBO.ReadSumaIloCzSkl(row);
            tableKastra_USBO.ReadSyGrWNP(row);
            tableKastra_USBO.ReadSyDost(row);
            tableKastra_USBO.ReadSyDotacji(row);
            tableKastra_USBO.ReadWskRozchCa(row);
            tableKastra_USBO.ReadWskPrzerzutu(row);
            tableKastra_USBO.ReadWskLaczenia(row);
            tableKastra_USBO.ReadWskPodzialu(row);
            tableKastra_USBO.ReadWspPrzeceny(row);
            tableKastra_USBO.ReadWskZmianKRST(row);
            tableKastra_USBO.ReadWskModerniz(row);
            tableKastra_USBO.ReadWskDokOper(row);
            tableKastra_USBO.ReadWskWNP(row);
            tableKastra_USBO.ReadWskModOpis(row);
            tableKastra_USBO.ReadDzZakup(row);
            tableKastra_USBO.ReadDzPrzych(row);
            tableKastra_USBO.ReadDzRozch(row);
            tableKastra_USBO.ReadDzEkspl(row);
            tableKastra_USBO.ReadRokProd(row);
            tableKastra_USBO.ReadMiesProd(row);
            tableKastra_USBO.ReadNrFabr(row);
            tableKastra_USBO.ReadIloCzSkl(row);
            tableKastra_USBO.ReadSyTyp(row);
            tableKastra_USBO.ReadIloKontMPK(row);
            tableKastra_USBO.ReadKomentarz(row);
            // The reads are loading, not editing: the dirty state is cleared so that a row only
            // looked at is not written back by RowFinalize.
            tableKastra_USBO.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // There is no save without a current row (CurrentDataRow below 0) or without changes;
            // e.g. a row that was loaded and left as it was writes nothing.
            if (executionControl.CurrentDataRow < 0 || !tableKastra_USBO.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                tableKastra_USBO.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableKastra_USBO.Insert();
                // Only when RestoreCurrentMode returns true after the insert are the source
                // reopened and the grid view refreshed.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_Kastra_USBO.ViewRefresh();
                }
            }
            // The dirty state is cleared after saving so that a second call, such as Terminate
            // just after a row change, does not write the same changes again.
            tableKastra_USBO.ResetDirty();
        }

        public virtual void Terminate()
        {
            // Re-entry guard. For Escape: Terminate sets IsTerminating, saves, and CloseForm calls
            // Close; OnClosed then calls Terminate, which returns here at once, and the outer call
            // finishes by dropping the source.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            RowFinalize();
            executionControl.IsActive = false;
            // CloseForm comes after the save and before the source is dropped, since it can lead
            // into OnClosed while this call is still under way.
            CloseForm();
            DataSourcetableKastra_USBO = null;
            tableKastra_USBO.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // IsOnClosed is set before Terminate so that the CloseForm inside it does not call
            // Close on a window that is already closing.
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        public virtual void CloseForm()
        {
            // Close is called only for a visible window that is not yet in OnClosed; after a close
            // through the title bar this does nothing.
            if (Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // No key is handled here; the result is false for either value of sendKeyBack.
            return false;
        }

        private void Browse_Kastra_USBO_KeyDown(object sender, KeyEventArgs e)
        {
            // With KeyPreview on, the form sees keys before the focused editor; marking Down and
            // Up handled keeps the editor from acting on them as well.
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_Kastra_USBO.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_Kastra_USBO.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape is left unhandled and only starts Terminate.
                Terminate();
            }
        }

        /// <summary>
        /// The grid is placed at (5,5) and the client area is its size plus 10, leaving 5 pixels on
        /// each side: an 800×400 grid gives an 810×410 client area.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_Kastra_USBO = new Browse_Kastra_USBOTable();
            this.SuspendLayout();
            this.TableBrowse_Kastra_USBO.Location = new Point(5, 5);
            this.TableBrowse_Kastra_USBO.Name = "TableBrowse_Kastra_USBO";
            this.TableBrowse_Kastra_USBO.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_Kastra_USBO);
            this.ClientSize = new Size(this.TableBrowse_Kastra_USBO.Width + 10, this.TableBrowse_Kastra_USBO.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_Kastra_USBO";
            this.ShowInTaskbar = false;
            this.Text = "Kastra_USBO";
            this.KeyDown += new KeyEventHandler(this.Browse_Kastra_USBO_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
