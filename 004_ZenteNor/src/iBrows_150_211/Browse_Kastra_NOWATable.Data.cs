/*
 * Binds a grid control to a data source and row filter taken from the parent task, maps the
 * scrollbar value onto a window of visible row controls, and fills one shared record object from
 * the selected source row. InitializeTable prepares that data and then builds a TableHandler that
 * calls back into DataInitialize, SetupRowsPosition and InitializeRow. Every navigation path
 * (wheel, row and screen steps, first and last, scroll events, task requests) changes
 * DataScroll.Value and then calls SetupRowsPosition. SetupRowsPosition moves dataScrollPosition,
 * marks the selected row, asks the parent task to load that record and repaints the rows.
 * ResetData clears the filter and sets dbInit, so the next InitializeData rebinds from the parent
 * task.
 */
using System;
using System.Windows.Forms;
using System.Data;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.iBrows_150_211
{
    public partial class Browse_Kastra_NOWATable : UserControl
    {
        /// <summary>
        /// Copies source row RowNumber into tableAMNKaSTra and returns true on success.
        /// TableDataRow caches the last row copied, so asking again for the same row costs nothing.
        /// It returns false when there is no data source or the row does not exist, and it leaves
        /// the record marked not loaded in that case.
        /// </summary>
        public virtual bool DataInitialize(int RowNumber)
        {
            // Example: if TableDataRow is 5 and the call asks for 5, nothing is read and the
            // record keeps its current values.
            if (RowNumber == TableDataRow) return true;

            // This marker is set before any early return, so a failed read does not leave the old
            // row number claiming that the record is current.
            TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

            // Update handlers are detached before the record fields are overwritten below, so
            // these writes happen with no handlers registered.
            UnregisterUpdateHandlers();

            // Only create mode combined with row 0 takes the blank-record branch. For example,
            // create mode with row 3 still reads row 3 from the source, and row 0 outside create
            // mode reads row 0.
            if (parentTask.executionControl.IsCreateMode == false || RowNumber != 0)
            {
                // Identity is cleared before the source checks, so a false return below still
                // leaves the identity reset.
                this.tableAMNKaSTra.ResetIdentity();

                if (DataSourcetableAMNKaSTra == null) return false;
                if (!DataSourcetableAMNKaSTra.HasRow(RowNumber)) return false;

                // The view fetched here is the only input for every Read call that follows.
                DataRowView record = DataSourcetableAMNKaSTra.ReadRow(RowNumber);

                // Identity is read before the column values, and each column is then copied into
                // the matching record field one call at a time.
                tableAMNKaSTra.ReadIdentity(record);
                this.tableAMNKaSTra.ReadRok(record);
                    this.tableAMNKaSTra.ReadMiesiac(record);
                    this.tableAMNKaSTra.ReadKRST(record);
                    this.tableAMNKaSTra.ReadDSP(record);
                    this.tableAMNKaSTra.ReadSyRodzWNP(record);
                    this.tableAMNKaSTra.ReadNrInw(record);
                    this.tableAMNKaSTra.ReadNazwa(record);
                    this.tableAMNKaSTra.ReadSyZak(record);
                    this.tableAMNKaSTra.ReadSyStan(record);
                    this.tableAMNKaSTra.ReadSyMod(record);
                    this.tableAMNKaSTra.ReadLiczUmAm(record);
                    this.tableAMNKaSTra.ReadRachBilPod(record);
                    this.tableAMNKaSTra.ReadMetodaBil(record);
                    this.tableAMNKaSTra.ReadMetodaPod(record);
                    this.tableAMNKaSTra.ReadStopaUstBil(record);
                    this.tableAMNKaSTra.ReadStopaUstPod(record);
                    this.tableAMNKaSTra.ReadStopaBil(record);
                    this.tableAMNKaSTra.ReadStopaPod(record);
                    this.tableAMNKaSTra.ReadWspPodwBil(record);
                    this.tableAMNKaSTra.ReadWspPodwPod(record);
                    this.tableAMNKaSTra.ReadWspSkupNskup(record);
                    this.tableAMNKaSTra.ReadBlokadaBil(record);
                    this.tableAMNKaSTra.ReadBlokadaPod(record);
                    this.tableAMNKaSTra.ReadSezon(record);
                    this.tableAMNKaSTra.ReadOdpisBil(record);
                    this.tableAMNKaSTra.ReadOdpisPod(record);
                    this.tableAMNKaSTra.ReadWPBORR(record);
                    this.tableAMNKaSTra.ReadWPPrzychRR(record);
                    this.tableAMNKaSTra.ReadWPRozOgRR(record);
                    this.tableAMNKaSTra.ReadWPRozCzRR(record);
                    this.tableAMNKaSTra.ReadWPBrutto(record);
                    this.tableAMNKaSTra.ReadUmBORR(record);
                    this.tableAMNKaSTra.ReadUmPrzychRR(record);
                    this.tableAMNKaSTra.ReadUmRozOgRR(record);
                    this.tableAMNKaSTra.ReadUmRozCzRR(record);
                    this.tableAMNKaSTra.ReadUmBiezRR(record);
                    this.tableAMNKaSTra.ReadUmKorRR(record);
                    this.tableAMNKaSTra.ReadUmNarast(record);
                    this.tableAMNKaSTra.ReadWPBOMM(record);
                    this.tableAMNKaSTra.ReadWPPrzychMM(record);
                    this.tableAMNKaSTra.ReadWPRozOgMM(record);
                    this.tableAMNKaSTra.ReadWPRozCzMM(record);
                    this.tableAMNKaSTra.ReadUmBOMM(record);
                    this.tableAMNKaSTra.ReadUmPrzychMM(record);
                    this.tableAMNKaSTra.ReadUmRozOgMM(record);
                    this.tableAMNKaSTra.ReadUmRozCzMM(record);
                    this.tableAMNKaSTra.ReadUmBiezMM(record);
                    this.tableAMNKaSTra.ReadUmKorMM(record);
                    this.tableAMNKaSTra.ReadAmBilBORR(record);
                    this.tableAMNKaSTra.ReadAmBilBiezRR(record);
                    this.tableAMNKaSTra.ReadAmBilKorRR(record);
                    this.tableAMNKaSTra.ReadAmBilRozCzRR(record);
                    this.tableAMNKaSTra.ReadAmPodBORR(record);
                    this.tableAMNKaSTra.ReadAmPodBiezRR(record);
                    this.tableAMNKaSTra.ReadAmPodKorRR(record);
                    this.tableAMNKaSTra.ReadAmPodRozCzRR(record);
                    this.tableAMNKaSTra.ReadAmBilBOMM(record);
                    this.tableAMNKaSTra.ReadAmBilBiezMM(record);
                    this.tableAMNKaSTra.ReadAmBilKorMM(record);
                    this.tableAMNKaSTra.ReadAmBilRozCzMM(record);
                    this.tableAMNKaSTra.ReadAmPodBOMM(record);
                    this.tableAMNKaSTra.ReadAmPodBiezMM(record);
                    this.tableAMNKaSTra.ReadAmPodKorMM(record);
                    this.tableAMNKaSTra.ReadAmPodRozCzMM(record);
                    this.tableAMNKaSTra.ReadAmNKUPRR(record);
                    this.tableAMNKaSTra.ReadAmNKUPMM(record);
                    this.tableAMNKaSTra.ReadAmBilNarast(record);
                    this.tableAMNKaSTra.ReadAmPodNarast(record);
                    this.tableAMNKaSTra.ReadDotacNKUPNarast(record);
                    this.tableAMNKaSTra.ReadDotacNKUPRR(record);
                    this.tableAMNKaSTra.ReadDotacNKUPMM(record);
                    this.tableAMNKaSTra.ReadDotacNRozCzRR(record);
                    this.tableAMNKaSTra.ReadDotacNRozCzMM(record);
                    this.tableAMNKaSTra.ReadUlgaInwNarast(record);
                    this.tableAMNKaSTra.ReadUlgaInwRR(record);
                    this.tableAMNKaSTra.ReadUlgaInwMM(record);
                    this.tableAMNKaSTra.ReadUlgaInwRozCzRR(record);
                    this.tableAMNKaSTra.ReadUlgaInwRozCzMM(record);
                    this.tableAMNKaSTra.ReadSyRoMaj(record);
                    this.tableAMNKaSTra.ReadSyGrRoMaj(record);
                    this.tableAMNKaSTra.ReadSyGoWy(record);
                    this.tableAMNKaSTra.ReadSyRodzDz(record);
                    this.tableAMNKaSTra.ReadSumaIloCzSkl(record);
                    this.tableAMNKaSTra.ReadSyGrWNP(record);
                    this.tableAMNKaSTra.ReadSyDost(record);
                    this.tableAMNKaSTra.ReadSyDotacji(record);
                    this.tableAMNKaSTra.ReadWskRozchCa(record);
                    this.tableAMNKaSTra.ReadWskPrzerzutu(record);
                    this.tableAMNKaSTra.ReadWskLaczenia(record);
                    this.tableAMNKaSTra.ReadWskPodzialu(record);
                    this.tableAMNKaSTra.ReadWspPrzeceny(record);
                    this.tableAMNKaSTra.ReadWskZmianKRST(record);
                    this.tableAMNKaSTra.ReadWskModerniz(record);
                    this.tableAMNKaSTra.ReadWskDokOper(record);
                    this.tableAMNKaSTra.ReadWskWNP(record);
                    this.tableAMNKaSTra.ReadWskModOpis(record);
                    this.tableAMNKaSTra.ReadDzZakup(record);
                    this.tableAMNKaSTra.ReadDzPrzych(record);
                    this.tableAMNKaSTra.ReadDzRozch(record);
                    this.tableAMNKaSTra.ReadDzEkspl(record);
                    this.tableAMNKaSTra.ReadRokProd(record);
                    this.tableAMNKaSTra.ReadMiesProd(record);
                    this.tableAMNKaSTra.ReadNrFabr(record);
                    this.tableAMNKaSTra.ReadIloCzSkl(record);
                    this.tableAMNKaSTra.ReadSyTyp(record);
                    this.tableAMNKaSTra.ReadIloKontMPK(record);
                    this.tableAMNKaSTra.ReadKomentarz(record);
                    this.tableAMNKaSTra.ReadAmPodRozOgRR(record);
                    this.tableAMNKaSTra.ReadAmPodRozOgMM(record);
                    this.tableAMNKaSTra.ReadNrProgNapr(record);
                    this.tableAMNKaSTra.ReadPuste111(record);
                    this.tableAMNKaSTra.ReadZmianaZLpNa_D(record);
                    this.tableAMNKaSTra.ReadPuste113(record);
                    this.tableAMNKaSTra.ReadPusste114(record);
            }
            else
            {
                // A blank record is built by hand: numbers get 0, strings get "", flags get false
                // and dates get Dates.InitialDate.
                this.tableAMNKaSTra.ResetIdentity();

                this.tableAMNKaSTra.Rok = 0;
                    this.tableAMNKaSTra.Miesiac = 0;
                    this.tableAMNKaSTra.KRST = 0;
                    this.tableAMNKaSTra.DSP = "";
                    this.tableAMNKaSTra.SyRodzWNP = "";
                    this.tableAMNKaSTra.NrInw = "";
                    this.tableAMNKaSTra.Nazwa = "";
                    this.tableAMNKaSTra.SyZak = 0;
                    this.tableAMNKaSTra.SyStan = 0;
                    this.tableAMNKaSTra.SyMod = 0;
                    this.tableAMNKaSTra.LiczUmAm = "";
                    this.tableAMNKaSTra.RachBilPod = "";
                    this.tableAMNKaSTra.MetodaBil = "";
                    this.tableAMNKaSTra.MetodaPod = "";
                    this.tableAMNKaSTra.StopaUstBil = false;
                    this.tableAMNKaSTra.StopaUstPod = false;
                    this.tableAMNKaSTra.StopaBil = 0;
                    this.tableAMNKaSTra.StopaPod = 0;
                    this.tableAMNKaSTra.WspPodwBil = 0;
                    this.tableAMNKaSTra.WspPodwPod = 0;
                    this.tableAMNKaSTra.WspSkupNskup = 0;
                    this.tableAMNKaSTra.BlokadaBil = false;
                    this.tableAMNKaSTra.BlokadaPod = false;
                    this.tableAMNKaSTra.Sezon = false;
                    this.tableAMNKaSTra.OdpisBil = 0;
                    this.tableAMNKaSTra.OdpisPod = 0;
                    this.tableAMNKaSTra.WPBORR = 0;
                    this.tableAMNKaSTra.WPPrzychRR = 0;
                    this.tableAMNKaSTra.WPRozOgRR = 0;
                    this.tableAMNKaSTra.WPRozCzRR = 0;
                    this.tableAMNKaSTra.WPBrutto = 0;
                    this.tableAMNKaSTra.UmBORR = 0;
                    this.tableAMNKaSTra.UmPrzychRR = 0;
                    this.tableAMNKaSTra.UmRozOgRR = 0;
                    this.tableAMNKaSTra.UmRozCzRR = 0;
                    this.tableAMNKaSTra.UmBiezRR = 0;
                    this.tableAMNKaSTra.UmKorRR = 0;
                    this.tableAMNKaSTra.UmNarast = 0;
                    this.tableAMNKaSTra.WPBOMM = 0;
                    this.tableAMNKaSTra.WPPrzychMM = 0;
                    this.tableAMNKaSTra.WPRozOgMM = 0;
                    this.tableAMNKaSTra.WPRozCzMM = 0;
                    this.tableAMNKaSTra.UmBOMM = 0;
                    this.tableAMNKaSTra.UmPrzychMM = 0;
                    this.tableAMNKaSTra.UmRozOgMM = 0;
                    this.tableAMNKaSTra.UmRozCzMM = 0;
                    this.tableAMNKaSTra.UmBiezMM = 0;
                    this.tableAMNKaSTra.UmKorMM = 0;
                    this.tableAMNKaSTra.AmBilBORR = 0;
                    this.tableAMNKaSTra.AmBilBiezRR = 0;
                    this.tableAMNKaSTra.AmBilKorRR = 0;
                    this.tableAMNKaSTra.AmBilRozCzRR = 0;
                    this.tableAMNKaSTra.AmPodBORR = 0;
                    this.tableAMNKaSTra.AmPodBiezRR = 0;
                    this.tableAMNKaSTra.AmPodKorRR = 0;
                    this.tableAMNKaSTra.AmPodRozCzRR = 0;
                    this.tableAMNKaSTra.AmBilBOMM = 0;
                    this.tableAMNKaSTra.AmBilBiezMM = 0;
                    this.tableAMNKaSTra.AmBilKorMM = 0;
                    this.tableAMNKaSTra.AmBilRozCzMM = 0;
                    this.tableAMNKaSTra.AmPodBOMM = 0;
                    this.tableAMNKaSTra.AmPodBiezMM = 0;
                    this.tableAMNKaSTra.AmPodKorMM = 0;
                    this.tableAMNKaSTra.AmPodRozCzMM = 0;
                    this.tableAMNKaSTra.AmNKUPRR = 0;
                    this.tableAMNKaSTra.AmNKUPMM = 0;
                    this.tableAMNKaSTra.AmBilNarast = 0;
                    this.tableAMNKaSTra.AmPodNarast = 0;
                    this.tableAMNKaSTra.DotacNKUPNarast = 0;
                    this.tableAMNKaSTra.DotacNKUPRR = 0;
                    this.tableAMNKaSTra.DotacNKUPMM = 0;
                    this.tableAMNKaSTra.DotacNRozCzRR = 0;
                    this.tableAMNKaSTra.DotacNRozCzMM = 0;
                    this.tableAMNKaSTra.UlgaInwNarast = 0;
                    this.tableAMNKaSTra.UlgaInwRR = 0;
                    this.tableAMNKaSTra.UlgaInwMM = 0;
                    this.tableAMNKaSTra.UlgaInwRozCzRR = 0;
                    this.tableAMNKaSTra.UlgaInwRozCzMM = 0;
                    this.tableAMNKaSTra.SyRoMaj = "";
                    this.tableAMNKaSTra.SyGrRoMaj = "";
                    this.tableAMNKaSTra.SyGoWy = "";
                    this.tableAMNKaSTra.SyRodzDz = "";
                    this.tableAMNKaSTra.SumaIloCzSkl = "";
                    this.tableAMNKaSTra.SyGrWNP = "";
                    this.tableAMNKaSTra.SyDost = 0;
                    this.tableAMNKaSTra.SyDotacji = "";
                    this.tableAMNKaSTra.WskRozchCa = false;
                    this.tableAMNKaSTra.WskPrzerzutu = false;
                    this.tableAMNKaSTra.WskLaczenia = false;
                    this.tableAMNKaSTra.WskPodzialu = false;
                    this.tableAMNKaSTra.WspPrzeceny = false;
                    this.tableAMNKaSTra.WskZmianKRST = false;
                    this.tableAMNKaSTra.WskModerniz = false;
                    this.tableAMNKaSTra.WskDokOper = false;
                    this.tableAMNKaSTra.WskWNP = false;
                    this.tableAMNKaSTra.WskModOpis = false;
                    // All four date fields start at the library's initial date rather than being
                    // left unset.
                    this.tableAMNKaSTra.DzZakup = Dates.InitialDate;
                    this.tableAMNKaSTra.DzPrzych = Dates.InitialDate;
                    this.tableAMNKaSTra.DzRozch = Dates.InitialDate;
                    this.tableAMNKaSTra.DzEkspl = Dates.InitialDate;
                    this.tableAMNKaSTra.RokProd = 0;
                    this.tableAMNKaSTra.MiesProd = 0;
                    this.tableAMNKaSTra.NrFabr = "";
                    this.tableAMNKaSTra.IloCzSkl = 0;
                    this.tableAMNKaSTra.SyTyp = "";
                    this.tableAMNKaSTra.IloKontMPK = 0;
                    this.tableAMNKaSTra.Komentarz = "";
                    this.tableAMNKaSTra.AmPodRozOgRR = 0;
                    this.tableAMNKaSTra.AmPodRozOgMM = 0;
                    this.tableAMNKaSTra.NrProgNapr = 0;
                    this.tableAMNKaSTra.Puste111 = 0;
                    this.tableAMNKaSTra.ZmianaZLpNa_D = false;
                    this.tableAMNKaSTra.Puste113 = false;
                    this.tableAMNKaSTra.Pusste114 = "";
            }

            // The row number is stored only after the copy succeeds, so the short-circuit at the
            // top never returns a partly filled record.
            TableDataRow = RowNumber;

            return true;
        }

        /// <summary>
        /// Sets up the record object, the data source binding and the row filter. dbInit controls
        /// rebinding, and ResetData sets it back to true. The method does nothing when there is no
        /// parent task.
        /// </summary>
        private void InitializeData()
        {
            // Without a parent task there is no source to bind, so dataFilter stays null and
            // InitializeTable skips building its handler.
            if (parentTask == null) return;

            if (dbInit == true)
            {
                // A fresh record object is created here, so any cached row number must be
                // invalidated as well, or DataInitialize would short-circuit against the old row.
                TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
                tableAMNKaSTra = new RalsaDex.TableAMNKaSTra();
                DataSourcetableAMNKaSTra = null;
                DataSourcetableAMNKaSTra = parentTask.DataSourcetableAMNKaSTra;
                // Clearing the flag makes later calls, such as the one on every scroll event, keep
                // the existing binding.
                dbInit = false;
            }

            // The filter is created only when missing, sized from the source's current row count.
            // An existing filter survives repeated calls until ResetData clears it.
            if (dataFilter == null) dataFilter = new DataFilter(DataSourcetableAMNKaSTra.RowCount());
        }

        /// <summary>
        /// Returns true only when positioning succeeds and the filter holds at least one row.
        /// </summary>
        public virtual bool FetchData()
        {
            if (!SetupRowsPosition()) return false;

            return (dataFilter.IndexSize() > 0);
        }

        private bool Range()
        {
            return true;
        }

        private bool Locate()
        {

            return true;
        }

        /// <summary>
        /// A negative wheel delta moves one row forward and a positive delta moves one row back.
        /// Events are ignored while keys are disabled or while another wheel change is still
        /// running.
        /// </summary>
        private void Browse_Kastra_NOWATable_Wheel(object sender, MouseEventArgs e)
        {
            // Without an execution control there is no lock or key state to consult, so the event
            // is dropped.
            if (parentTask.executionControl == null) return;
            else if (parentTask.executionControl.TableWheelLock == true || parentTask.executionControl.DisableKeys == true) return;

            // The lock is held for the duration of ChangeRow, so wheel events raised during the
            // row change are ignored by the check above.
            parentTask.executionControl.TableWheelLock = true;
            ChangeRow((e.Delta < 0) ? 1 : -1);
            parentTask.executionControl.TableWheelLock = false;
        }

        /// <summary>
        /// Builds the table view and returns whether the handler's view setup succeeded.
        /// InitializeData must run first so that the source and filter exist before the
        /// TableHandler is given them. If dataFilter is still null, no handler is built and the
        /// result is true.
        /// </summary>
        public virtual bool InitializeTable(bool findRow)
        {
            bool findResult = true;

            InitializeData();
            RegisterFields();
            // Handlers are detached after fields are registered, so the view starts with no update
            // handlers attached.
            UnregisterUpdateHandlers();

            RegisterSearchableControls();

            if (dataFilter != null)
            {
                // The handler receives the visible slot count and the current window start, and it
                // calls back into this control for positioning, record loading and row painting.
                tableHandler         = new TableHandler(parentTask.executionControl,
                                                        DataScroll, dataFilter, DataSourcetableAMNKaSTra,
                                                        new TableHandler.BoolDelegate        (Range),
                                                        new TableHandler.BoolDelegate        (Locate),
                                                        new TableHandler.BoolDelegate        (SetupRowsPosition),
                                                        new TableHandler.BoolDelegateInt     (DataInitialize),
                                                        new TableHandler.DelegateIntInt      (InitializeRow),
                                                        Rows.Length,
                                                        dataScrollPosition);
                // findRow is passed through to the handler. ViewRefresh passes false.
                findResult = tableHandler.InitializeView(findRow);
                // The window start is copied back because the handler's view setup can move it.
                dataScrollPosition = tableHandler.dataScrollPosition;
            }

            return findResult;
        }

        public virtual void TerminateTable()
        {
            UnregisterUpdateHandlers();
        }

        /// <summary>
        /// row is a visible slot index into Rows, and data is the filtered source row painted into
        /// it. -1 is also passed for slots with no row.
        /// </summary>
        public virtual void InitializeRow(int row, int data)
        {
            (this.Rows[row] as Browse_Kastra_NOWATableRow).InitializeData(data);
        }

        /// <summary>
        /// InitializeData runs first so that a binding dropped by ResetData is restored before
        /// positioning. A failed record load ends the parent task.
        /// </summary>
        private void DataScroll_Scroll(object sender, ScrollEventArgs e)
        {
            InitializeData();

            if (!SetupRowsPosition())
            {
                if (parentTask != null) parentTask.Terminate();
            }
        }

        /// <summary>
        /// row is a visible slot, converted to an absolute position by adding dataScrollPosition.
        /// Example: with dataScrollPosition 10 and row 2 the target is 12, which is applied only if
        /// 12 is below the filter size and differs from the current scroll value.
        /// </summary>
        public virtual void TaskRecordInitialize(int row)
        {
            if ((row + dataScrollPosition) < dataFilter.IndexSize() && row + dataScrollPosition != DataScroll.Value)
            {
                DataScroll.Value = (row + dataScrollPosition);
                if (!SetupRowsPosition())
                {
                    // As in the other navigation paths, a failed load terminates the parent task.
                    if (parentTask != null) parentTask.Terminate();
                }
            }
        }

        /// <summary>
        /// Keeps DataScroll.Value inside the visible window and repaints the rows. It returns false
        /// only when the parent task fails to load the selected record.
        /// </summary>
        private bool SetupRowsPosition()
        {
          int   rowIndex;

            // With no filter there is nothing to position, and this counts as success.
            if (dataFilter == null) return true;

            bool result = true;

            // The previous window start decides below between repainting one row and repainting
            // all of them.
            int oldPosition = dataScrollPosition;

            // Scrolling above the window makes the selected row the first visible slot. Example:
            // position 10 and value 4 give position 4, with the selection in slot 0.
            if (DataScroll.Value < dataScrollPosition) dataScrollPosition = DataScroll.Value;

            // Scrolling below the window makes the selected row the last visible slot. Example: 8
            // slots, position 10 and value 20 give 20 - 8 + 1 = 13, so slots show rows 13 to 20
            // and the selection is in slot 7.
            if (DataScroll.Value >= dataScrollPosition + Rows.Length)
            {
                dataScrollPosition = DataScroll.Value - Rows.Length;
                dataScrollPosition++;
            }

            // After the adjustment the value lies inside the window, so exactly one slot is
            // selected and recorded as SelectedRow.
            for (int i=0;i<Rows.Length;i++)
            {
                if (i + dataScrollPosition == DataScroll.Value)
                {
                    this.Rows[i].SelectRow(true);
                    this.SelectedRow = this.Rows[i];
                }
                else
                {
                    this.Rows[i].SelectRow(false);
                }
            }

            if (parentTask != null)
            {
                // A record is loaded only while the task is active and the value is not negative.
                // A load happens only when the filtered row differs from the task's current row,
                // which avoids reloading the same record.
                if (parentTask.executionControl.IsActive == true && DataScroll.Value >= 0)
                {
                    if (parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
                    {
                        // Any pending row search in the handler is cancelled before the task loads
                        // a different row.
                        if (tableHandler != null) tableHandler.CancelRowFind();
                        result = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
                    }
                }
            }

            // When the window has not moved, only the selected slot is repainted. Slots whose
            // filter index is -1 are also reset, which clears rows left over after the filter
            // shrinks.
            if (oldPosition == dataScrollPosition)
            {
                (this.Rows[DataScroll.Value - dataScrollPosition] as Browse_Kastra_NOWATableRow).InitializeData(dataFilter.Index(DataScroll.Value));

                rowIndex = 0;
                while (rowIndex < Rows.Length)
                {
                    if (dataFilter.Index(rowIndex + dataScrollPosition) == -1)
                    {
                        (Rows[rowIndex] as Browse_Kastra_NOWATableRow).InitializeData(-1);
                    }

                    rowIndex += 1;
                }

            }
            else
            {
                // When the window has moved, every slot is repainted from its new absolute
                // position.
                for (int i=0; i<Rows.Length; i++)
                {
                    (this.Rows[i] as Browse_Kastra_NOWATableRow).InitializeData(dataFilter.Index(i+dataScrollPosition));
                }
            }

            return result;
        }

        /// <summary>
        /// Common.TableRowChange computes the target position from the current value, the delta and
        /// the scrollbar maximum. Nothing is repainted or loaded when the target equals the current
        /// value.
        /// </summary>
        private void ChangeRow(int delta)
        {
            if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
            {
                DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);

                if (!SetupRowsPosition())
                {
                    // A failed record load ends the parent task, as on scroll events.
                    if (parentTask != null) parentTask.Terminate();
                }
            }
        }

        public virtual void NextRow()
        {
            ChangeRow( 1);
        }

        public virtual void PreviousRow()
        {
            ChangeRow(-1);
        }

        /// <summary>
        /// Moves by one full window, so the row that was in slot 0 is replaced by the row that many
        /// positions ahead.
        /// </summary>
        public virtual void NextScreen()
        {
            ChangeRow( Rows.Length);
        }

        public virtual void PreviousScreen()
        {
            ChangeRow(-Rows.Length);
        }

        /// <summary>
        /// The delta is the distance to the maximum. Example: value 3 and maximum 40 give a delta
        /// of 37, which targets position 40.
        /// </summary>
        public virtual void LastRow()
        {
            ChangeRow( DataScroll.Maximum - DataScroll.Value);
        }

        /// <summary>
        /// A delta equal to minus the current value targets position 0.
        /// </summary>
        public virtual void FirstRow()
        {
            ChangeRow(-DataScroll.Value);
        }


        public virtual void LoadData()
        {
        }

        /// <summary>
        /// With the filter cleared and dbInit set, the next InitializeData rebinds the source and
        /// builds a new filter from the current row count.
        /// </summary>
        public virtual void ResetData()
        {
            LoadData();
            dataFilter = null;
            dbInit = true;
        }

        /// <summary>
        /// Rebuilds the whole view and returns whether any rows remain after the filter. Setting
        /// CurrentDataRow to -1 makes SetupRowsPosition see a change and reload the record, unless
        /// the filter index is also -1.
        /// </summary>
        public virtual bool ViewRefresh()
        {
            ResetData();
            InitializeTable(false);
            parentTask.executionControl.CurrentDataRow = -1;
            SetupRowsPosition();

            return (dataFilter.IndexSize() > 0);
        }
    }
}
