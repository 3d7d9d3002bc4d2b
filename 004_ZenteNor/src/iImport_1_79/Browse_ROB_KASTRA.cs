/*
 * Lists the rows of one table in a grid in a modal window and keeps one record object loaded from
 * whichever grid row is current. Run creates the ExecutionControl with InitializeForm and
 * Terminate as its callbacks and shows the dialog; InitializeForm sets up the source and the grid.
 * Each move to another row goes through RowLoadData, which saves the row left via RowFinalize
 * before reading all columns of the new one. Every way out, whether Escape, the window's close or
 * a failed setup, reaches Terminate, which writes the pending row once and releases the source.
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
    /// Browse of TableROB_KASTRA: its rows in key order in the grid Browse_ROB_KASTRATable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_ROB_KASTRA : Form
    {
        /// <summary>
        /// Stays null until Run, yet RowLoadData, RowFinalize, Terminate and OnClosed use it, so
        /// none of them may run before Run.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        /// <summary>
        /// Filled only through the constructor taking the parent program, which is the one Provide
        /// calls; the parameterless constructor leaves it null.
        /// </summary>
        [ParentProgram(false, true)]
        public iImport_1_79 parent;

        /// <summary>
        /// Set by InitDatabase and cleared by Terminate; while it is null, RowLoadData returns
        /// false without reading.
        /// </summary>
        public DataEngine DataSourcetableROB_KASTRA;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableROB_KASTRA tableROB_KASTRA = new RalsaDex.TableROB_KASTRA();

        /// <summary>
        /// Built by InitializeComponent; the constructor then sets this form as its parentTask.
        /// </summary>
        private Browse_ROB_KASTRATable TableBrowse_ROB_KASTRA;

        public Browse_ROB_KASTRA()
        {
            InitializeComponent();
            reflect = new FieldStack(this, false);
            // This has to come after InitializeComponent, since that call is what creates the
            // grid.
            TableBrowse_ROB_KASTRA.parentTask = this;
        }

        public Browse_ROB_KASTRA(iImport_1_79 parentControl) : this()
        {
            parent = parentControl;
        }

        /// <summary>
        /// Returns a new form tied to the given parent program each time; showing it is left to
        /// Run.
        /// </summary>
        public static Browse_ROB_KASTRA Provide(iImport_1_79 parentControl)
        {
            return new Browse_ROB_KASTRA(parentControl);
        }

        private void InitDatabase()
        {
            // Runs both at setup and after an insert in RowFinalize, so the source is rebuilt with
            // the empty filter and first-key order every time.
            tableROB_KASTRA.CreateTable();
            tableROB_KASTRA.SetWhereFilter("");
            tableROB_KASTRA.SetOrder(tableROB_KASTRA.GetKey(1, true));
            DataSourcetableROB_KASTRA = tableROB_KASTRA.GetSource();
            if (DataSourcetableROB_KASTRA != null)
            {
                DataSourcetableROB_KASTRA.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableROB_KASTRA.RowCount() == 0)
            {
                DataSourcetableROB_KASTRA.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            // The grid is loaded once the source is ready and, if the table was empty, once the
            // blank row exists. A failed table setup or first fetch ends the window through
            // Terminate.
            TableBrowse_ROB_KASTRA.LoadData();
            if (!TableBrowse_ROB_KASTRA.InitializeTable(true) || !TableBrowse_ROB_KASTRA.FetchData())
            {
                Terminate();
            }
        }

        public virtual void Run()
        {
            // The setup and shutdown methods are passed as callbacks, not called here, so both run
            // under the ExecutionControl that shows the dialog.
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
            // The pending row is written before the reads below replace the record's fields;
            // without this, edits to the row being left would be lost.
            RowFinalize();
            // Happens before the early returns, so a blank create row or a missing row begins from
            // a reset record.
            tableROB_KASTRA.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            // In create mode row 0 is the new record: no columns are read and true is returned,
            // leaving the reset record to be filled in.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            // Returns false for a missing source or a row number with no data, after the record
            // was reset and CurrentDataRow set to RowNumber.
            if (DataSourcetableROB_KASTRA == null || !DataSourcetableROB_KASTRA.HasRow(RowNumber))
            {
                return false;
            }
            // Every Read call that follows copies one column into the record, starting with its
            // identity.
            DataRowView row = DataSourcetableROB_KASTRA.ReadRow(RowNumber);
            tableROB_KASTRA.ReadIdentity(row);
            tableROB_KASTRA.ReadUmRozCzRR(row);
            tableROB_KASTRA.ReadUmBiezRR(row);
            tableROB_KASTRA.ReadUmKorRR(row);
            tableROB_KASTRA.ReadUmNarast(row);
            tableROB_KASTRA.ReadWPBOMM(row);
            tableROB_KASTRA.ReadWPPrzychMM(row);
            tableROB_KASTRA.ReadWPRozOgMM(row);
            tableROB_KASTRA.ReadWPRozCzMM(row);
            tableROB_KASTRA.ReadUmBOMM(row);
            tableROB_KASTRA.ReadUmPrzychMM(row);
            tableROB_KASTRA.ReadUmRozOgMM(row);
            tableROB_KASTRA.ReadUmRozCzMM(row);
            tableROB_KASTRA.ReadUmBiezMM(row);
            tableROB_KASTRA.ReadUmKorMM(row);
            tableROB_KASTRA.ReadAmBilBORR(row);
            tableROB_KASTRA.ReadAmBilBiezRR(row);
            tableROB_KASTRA.ReadAmBilKorRR(row);
            tableROB_KASTRA.ReadAmBilRozCzRR(row);
            tableROB_KASTRA.ReadAmPodBORR(row);
            tableROB_KASTRA.ReadAmPodBiezRR(row);
            tableROB_KASTRA.ReadAmPodKorRR(row);
            tableROB_KASTRA.ReadAmPodRozCzRR(row);
            tableROB_KASTRA.ReadAmBilBOMM(row);
            tableROB_KASTRA.ReadAmBilBiezMM(row);
            tableROB_KASTRA.ReadAmBilKorMM(row);
            tableROB_KASTRA.ReadAmBilRozCzMM(row);
            tableROB_KASTRA.ReadAmPodBOMM(row);
            tableROB_KASTRA.ReadAmPodBiezMM(row);
            tableROB_KASTRA.ReadAmPodKorMM(row);
            tableROB_KASTRA.ReadAmPodRozCzMM(row);
            tableROB_KASTRA.ReadAmNKUPRR(row);
            tableROB_KASTRA.ReadAmNKUPMM(row);
            tableROB_KASTRA.ReadAmBilNarast(row);
            tableROB_KASTRA.ReadAmPodNarast(row);
            tableROB_KASTRA.ReadDotacNKUPNarast(row);
            tableROB_KASTRA.ReadDotacNKUPRR(row);
            tableROB_KASTRA.ReadDotacNKUPMM(row);
            tableROB_KASTRA.ReadDotacNRozCzRR(row);
            tableROB_KASTRA.ReadDotacNRozCzMM(row);
            tableROB_KASTRA.ReadUlgaInwNarast(row);
            tableROB_KASTRA.ReadUlgaInwRR(row);
            tableROB_KASTRA.ReadUlgaInwMM(row);
            tableROB_KASTRA.ReadUlgaInwRozCzRR(row);
            tableROB_KASTRA.ReadUlgaInwRozCzMM(row);
            tableROB_KASTRA.ReadSyRoMaj(row);
            tableROB_KASTRA.ReadSyGrRoMaj(row);
            tableROB_KASTRA.ReadSyGoWy(row);
            tableROB_KASTRA.ReadSyRodzDz(row);
            tableROB_KASTRA.ReadSyRodzWNP1(row);
            tableROB_KASTRA.ReadSyGrWNP(row);
            tableROB_KASTRA.ReadSyDost(row);
            tableROB_KASTRA.ReadSyDotacji(row);
            tableROB_KASTRA.ReadWskRozchCa(row);
            tableROB_KASTRA.ReadWskPrzerzutu(row);
            tableROB_KASTRA.ReadWskLaczenia(row);
            tableROB_KASTRA.ReadWskPodzialu(row);
            tableROB_KASTRA.ReadWspPrzeceny(row);
            tableROB_KASTRA.ReadWskZmianKRST(row);
            tableROB_KASTRA.ReadWskModerniz(row);
            tableROB_KASTRA.ReadWskDokOper(row);
            tableROB_KASTRA.ReadWskWNP(row);
            tableROB_KASTRA.ReadWskModOpis(row);
            tableROB_KASTRA.ReadDzZakup(row);
            tableROB_KASTRA.ReadDzPrzych(row);
            tableROB_KASTRA.ReadDzRozch(row);
            tableROB_KASTRA.ReadDzEkspl(row);
            tableROB_KASTRA.ReadRokProd(row);
            tableROB_KASTRA.ReadMiesProd(row);
            tableROB_KASTRA.ReadNrFabr(row);
            tableROB_KASTRA.ReadIloCzSkl(row);
            tableROB_KASTRA.ReadSyTyp(row);
            tableROB_KASTRA.ReadIloKontMPK(row);
            tableROB_KASTRA.ReadKomentarz(row);
            tableROB_KASTRA.ReadAmPodRozOgRR(row);
            tableROB_KASTRA.ReadAmPodRozOgMM(row);
            tableROB_KASTRA.ReadKol20(row);
            tableROB_KASTRA.ReadKol21(row);
            tableROB_KASTRA.ReadRok(row);
            tableROB_KASTRA.ReadMiesiac(row);
            tableROB_KASTRA.ReadKRST(row);
            tableROB_KASTRA.ReadDSP(row);
            tableROB_KASTRA.ReadSyRodzWNP(row);
            tableROB_KASTRA.ReadNrInw(row);
            tableROB_KASTRA.ReadNazwa(row);
            tableROB_KASTRA.ReadSyZak(row);
            tableROB_KASTRA.ReadSyStan(row);
            tableROB_KASTRA.ReadSyMod(row);
            tableROB_KASTRA.ReadLiczUmAm(row);
            tableROB_KASTRA.ReadRachBilPod(row);
            tableROB_KASTRA.ReadMetodaBil(row);
            tableROB_KASTRA.ReadMetodaPod(row);
            tableROB_KASTRA.ReadStopaUstBil(row);
            tableROB_KASTRA.ReadStopaUstPod(row);
            tableROB_KASTRA.ReadStopaBil(row);
            tableROB_KASTRA.ReadStopaPod(row);
            tableROB_KASTRA.ReadWspPodwBil(row);
            tableROB_KASTRA.ReadWspPodwPod(row);
            tableROB_KASTRA.ReadWspSkupNskup(row);
            tableROB_KASTRA.ReadBlokadaBil(row);
            tableROB_KASTRA.ReadBlokadaPod(row);
            tableROB_KASTRA.ReadSezon(row);
            tableROB_KASTRA.ReadOdpisBil(row);
            tableROB_KASTRA.ReadOdpisPod(row);
            tableROB_KASTRA.ReadWPBORR(row);
            tableROB_KASTRA.ReadWPPrzychRR(row);
            tableROB_KASTRA.ReadWPRozOgRR(row);
            tableROB_KASTRA.ReadWPRozCzRR(row);
            tableROB_KASTRA.ReadWPBrutto(row);
            tableROB_KASTRA.ReadUmBORR(row);
            tableROB_KASTRA.ReadUmPrzychRR(row);
            tableROB_KASTRA.ReadUmRozOgRR(row);
            // With the dirty state cleared after the reads, only edits made later count, and a row
            // that was only viewed is skipped by RowFinalize.
            tableROB_KASTRA.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // Nothing is written when no row is selected (a negative CurrentDataRow) or when the
            // record is unchanged. For example, opening row 5 and moving on without edits leaves
            // IsDirty false, so no write happens.
            if (executionControl.CurrentDataRow < 0 || !tableROB_KASTRA.IsDirty())
            {
                return;
            }
            // Update and create are tested separately; in update mode the existing row is
            // overwritten.
            if (executionControl.IsUpdateMode)
            {
                tableROB_KASTRA.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableROB_KASTRA.Insert();
                // If RestoreCurrentMode returns true, the source is rebuilt and the grid
                // refreshed, so the inserted row appears among the others in first-key order.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_ROB_KASTRA.ViewRefresh();
                }
            }
            // Cleared after writing, so a further call, such as the one from Terminate, does not
            // repeat the write.
            tableROB_KASTRA.ResetDirty();
        }

        public virtual void Terminate()
        {
            // Stops re-entry. Terminate leads through CloseForm and Close to OnClosed, which calls
            // Terminate again; the flag makes that inner call return immediately.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            // The pending row is saved while the record and its table are still set up, before
            // IsActive is cleared and the source is set to null.
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableROB_KASTRA = null;
            tableROB_KASTRA.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Marked before Terminate so that CloseForm skips Close for a window already in its
            // close event.
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        public virtual void CloseForm()
        {
            // Only a visible window that is not already closing is closed; this is how Escape or a
            // failed setup closes the form.
            if (Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
        }

        /// <summary>
        /// Always returns false, handling no key.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }

        private void Browse_ROB_KASTRA_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets these keys reach the form before the grid. Up and Down are marked
            // handled so the grid moves once, while Escape is not marked.
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_ROB_KASTRA.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_ROB_KASTRA.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        /// <summary>
        /// The grid is placed at 5,5 and the client area adds 10 to its size, giving a 5-pixel
        /// margin on all sides; a 500 by 200 grid yields a 510 by 210 client area.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_ROB_KASTRA = new Browse_ROB_KASTRATable();
            this.SuspendLayout();
            this.TableBrowse_ROB_KASTRA.Location = new Point(5, 5);
            this.TableBrowse_ROB_KASTRA.Name = "TableBrowse_ROB_KASTRA";
            this.TableBrowse_ROB_KASTRA.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_ROB_KASTRA);
            this.ClientSize = new Size(this.TableBrowse_ROB_KASTRA.Width + 10, this.TableBrowse_ROB_KASTRA.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_ROB_KASTRA";
            this.ShowInTaskbar = false;
            this.Text = "ROB_KASTRA";
            this.KeyDown += new KeyEventHandler(this.Browse_ROB_KASTRA_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
