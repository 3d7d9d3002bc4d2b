/*
 * Shows rows from a data source owned by a parent task in a scrolling grid, and keeps the scroll
 * bar, the visible row controls and the task's current record in step. InitializeTable binds the
 * data source and builds a data filter, then a TableHandler that gets DataInitialize,
 * InitializeRow and SetupRowsPosition as delegates. The navigation methods, the mouse wheel and
 * the scroll bar all go through SetupRowsPosition. It moves the visible window, marks the selected
 * row and asks the parent task to load the record under the scroll value. ResetData and
 * ViewRefresh drop the filter and set dbInit, so the next InitializeData binds the data source
 * again.
 */
namespace ZenteNor.Browse_AMNKaSTra {
    using System;
    using RalsaDex;
    using KMPRuntime.Attribute;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using Microsoft.VisualBasic;
    using System.Data;
    using System.Data.Common;
    using System.Data.Odbc;
    using System.Data.OleDb;
    using System.Windows.Forms;

    public partial class Browse_AMNKaSTraTable : System.Windows.Forms.UserControl {

        /// <summary>
        /// Refresh data of the tableAMNKaSTra table
        /// </summary>
        public virtual System.Boolean DataInitialize(System.Int32 RowNumber) {
            // TableDataRow holds the number of the row last copied into tableAMNKaSTra, so asking
            // for the same row again costs nothing and rereads no columns.
            if (RowNumber == TableDataRow) {
                return true;
            }
            // The row is marked as not loaded before any read, so a false return below leaves no
            // row number claiming that the buffer matches the data source.
            TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
            UnregisterUpdateHandlers();
            // Only create mode with row 0 takes the defaults branch. Every other case reads from
            // the data source: create mode with row 3 still reads row 3, and row 0 outside create
            // mode is read like any other row.
            if (!(parentTask.executionControl.IsCreateMode && (RowNumber == 0))) {
                // The identity is reset before the checks, so after a false return the identity is
                // cleared but every other buffer field keeps the previous row's values.
                tableAMNKaSTra.ResetIdentity();
                if (DataSourcetableAMNKaSTra == null) {
                    // With no data source bound, the method fails and TableDataRow stays
                    // TABLE_ROW_NOT_LOADED.
                    return false;
                }
                // A row number the source does not hold, such as one past the end, fails the same
                // way without touching the other fields.
                if (!DataSourcetableAMNKaSTra.HasRow(RowNumber)) {
                    return false;
                }
                // The row view is read once, and each call below copies its own column from it
                // into the matching field of the buffer.
                System.Data.DataRowView tableAMNKaSTraRow = DataSourcetableAMNKaSTra.ReadRow(RowNumber);
                tableAMNKaSTra.ReadIdentity(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadRok(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadMiesiac(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadKRST(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadDSP(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadSyRodzWNP(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadNrInw(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadNazwa(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadSyZak(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadSyStan(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadSyMod(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadLiczUmAm(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadRachBilPod(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadMetodaBil(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadMetodaPod(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadStopaUstBil(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadStopaUstPod(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadStopaBil(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadStopaPod(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadWspPodwBil(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadWspPodwPod(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadWspSkupNskup(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadBlokadaBil(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadBlokadaPod(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadSezon(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadOdpisBil(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadOdpisPod(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadWPBORR(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadWPPrzychRR(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadWPRozOgRR(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadWPRozCzRR(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadWPBrutto(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadUmBORR(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadUmPrzychRR(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadUmRozOgRR(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadUmRozCzRR(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadUmBiezRR(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadUmKorRR(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadUmNarast(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadWPBOMM(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadWPPrzychMM(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadWPRozOgMM(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadWPRozCzMM(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadUmBOMM(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadUmPrzychMM(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadUmRozOgMM(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadUmRozCzMM(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadUmBiezMM(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadUmKorMM(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadAmBilBORR(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadAmBilBiezRR(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadAmBilKorRR(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadAmBilRozCzRR(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadAmPodBORR(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadAmPodBiezRR(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadAmPodKorRR(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadAmPodRozCzRR(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadAmBilBOMM(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadAmBilBiezMM(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadAmBilKorMM(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadAmBilRozCzMM(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadAmPodBOMM(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadAmPodBiezMM(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadAmPodKorMM(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadAmPodRozCzMM(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadAmNKUPRR(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadAmNKUPMM(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadAmBilNarast(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadAmPodNarast(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadDotacNKUPNarast(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadDotacNKUPRR(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadDotacNKUPMM(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadDotacNRozCzRR(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadDotacNRozCzMM(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadUlgaInwNarast(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadUlgaInwRR(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadUlgaInwMM(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadUlgaInwRozCzRR(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadUlgaInwRozCzMM(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadSyRoMaj(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadSyGrRoMaj(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadSyGoWy(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadSyRodzDz(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadSumaIloCzSkl(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadSyGrWNP(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadSyDost(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadSyDotacji(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadWskRozchCa(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadWskPrzerzutu(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadWskLaczenia(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadWskPodzialu(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadWspPrzeceny(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadWskZmianKRST(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadWskModerniz(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadWskDokOper(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadWskWNP(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadWskModOpis(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadDzZakup(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadDzPrzych(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadDzRozch(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadDzEkspl(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadRokProd(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadMiesProd(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadNrFabr(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadIloCzSkl(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadSyTyp(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadIloKontMPK(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadKomentarz(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadAmPodRozOgRR(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadAmPodRozOgMM(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadNrProgNapr(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadPuste111(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadZmianaZLpNa_D(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadPuste113(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadPusste114(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadOper(tableAMNKaSTraRow);
                tableAMNKaSTra.ReadDataCzas(tableAMNKaSTraRow);
            }
            else {
                // New-record defaults: numbers are 0, text is empty, flags are false and dates are
                // Dates.InitialDate. These are the values a new record starts from in create mode.
                tableAMNKaSTra.ResetIdentity();
                tableAMNKaSTra.Rok = 0;
                tableAMNKaSTra.Miesiac = 0;
                tableAMNKaSTra.KRST = 0;
                tableAMNKaSTra.DSP = "";
                tableAMNKaSTra.SyRodzWNP = "";
                tableAMNKaSTra.NrInw = "";
                tableAMNKaSTra.Nazwa = "";
                tableAMNKaSTra.SyZak = 0;
                tableAMNKaSTra.SyStan = 0;
                tableAMNKaSTra.SyMod = 0;
                tableAMNKaSTra.LiczUmAm = "";
                tableAMNKaSTra.RachBilPod = "";
                tableAMNKaSTra.MetodaBil = "";
                tableAMNKaSTra.MetodaPod = "";
                tableAMNKaSTra.StopaUstBil = false;
                tableAMNKaSTra.StopaUstPod = false;
                tableAMNKaSTra.StopaBil = 0;
                tableAMNKaSTra.StopaPod = 0;
                tableAMNKaSTra.WspPodwBil = 0;
                tableAMNKaSTra.WspPodwPod = 0;
                tableAMNKaSTra.WspSkupNskup = 0;
                tableAMNKaSTra.BlokadaBil = false;
                tableAMNKaSTra.BlokadaPod = false;
                tableAMNKaSTra.Sezon = false;
                tableAMNKaSTra.OdpisBil = 0;
                tableAMNKaSTra.OdpisPod = 0;
                tableAMNKaSTra.WPBORR = 0;
                tableAMNKaSTra.WPPrzychRR = 0;
                tableAMNKaSTra.WPRozOgRR = 0;
                tableAMNKaSTra.WPRozCzRR = 0;
                tableAMNKaSTra.WPBrutto = 0;
                tableAMNKaSTra.UmBORR = 0;
                tableAMNKaSTra.UmPrzychRR = 0;
                tableAMNKaSTra.UmRozOgRR = 0;
                tableAMNKaSTra.UmRozCzRR = 0;
                tableAMNKaSTra.UmBiezRR = 0;
                tableAMNKaSTra.UmKorRR = 0;
                tableAMNKaSTra.UmNarast = 0;
                tableAMNKaSTra.WPBOMM = 0;
                tableAMNKaSTra.WPPrzychMM = 0;
                tableAMNKaSTra.WPRozOgMM = 0;
                tableAMNKaSTra.WPRozCzMM = 0;
                tableAMNKaSTra.UmBOMM = 0;
                tableAMNKaSTra.UmPrzychMM = 0;
                tableAMNKaSTra.UmRozOgMM = 0;
                tableAMNKaSTra.UmRozCzMM = 0;
                tableAMNKaSTra.UmBiezMM = 0;
                tableAMNKaSTra.UmKorMM = 0;
                tableAMNKaSTra.AmBilBORR = 0;
                tableAMNKaSTra.AmBilBiezRR = 0;
                tableAMNKaSTra.AmBilKorRR = 0;
                tableAMNKaSTra.AmBilRozCzRR = 0;
                tableAMNKaSTra.AmPodBORR = 0;
                tableAMNKaSTra.AmPodBiezRR = 0;
                tableAMNKaSTra.AmPodKorRR = 0;
                tableAMNKaSTra.AmPodRozCzRR = 0;
                tableAMNKaSTra.AmBilBOMM = 0;
                tableAMNKaSTra.AmBilBiezMM = 0;
                tableAMNKaSTra.AmBilKorMM = 0;
                tableAMNKaSTra.AmBilRozCzMM = 0;
                tableAMNKaSTra.AmPodBOMM = 0;
                tableAMNKaSTra.AmPodBiezMM = 0;
                tableAMNKaSTra.AmPodKorMM = 0;
                tableAMNKaSTra.AmPodRozCzMM = 0;
                tableAMNKaSTra.AmNKUPRR = 0;
                tableAMNKaSTra.AmNKUPMM = 0;
                tableAMNKaSTra.AmBilNarast = 0;
                tableAMNKaSTra.AmPodNarast = 0;
                tableAMNKaSTra.DotacNKUPNarast = 0;
                tableAMNKaSTra.DotacNKUPRR = 0;
                tableAMNKaSTra.DotacNKUPMM = 0;
                tableAMNKaSTra.DotacNRozCzRR = 0;
                tableAMNKaSTra.DotacNRozCzMM = 0;
                tableAMNKaSTra.UlgaInwNarast = 0;
                tableAMNKaSTra.UlgaInwRR = 0;
                tableAMNKaSTra.UlgaInwMM = 0;
                tableAMNKaSTra.UlgaInwRozCzRR = 0;
                tableAMNKaSTra.UlgaInwRozCzMM = 0;
                tableAMNKaSTra.SyRoMaj = "";
                tableAMNKaSTra.SyGrRoMaj = "";
                tableAMNKaSTra.SyGoWy = "";
                tableAMNKaSTra.SyRodzDz = "";
                tableAMNKaSTra.SumaIloCzSkl = "";
                tableAMNKaSTra.SyGrWNP = "";
                tableAMNKaSTra.SyDost = 0;
                tableAMNKaSTra.SyDotacji = "";
                tableAMNKaSTra.WskRozchCa = false;
                tableAMNKaSTra.WskPrzerzutu = false;
                tableAMNKaSTra.WskLaczenia = false;
                tableAMNKaSTra.WskPodzialu = false;
                tableAMNKaSTra.WspPrzeceny = false;
                tableAMNKaSTra.WskZmianKRST = false;
                tableAMNKaSTra.WskModerniz = false;
                tableAMNKaSTra.WskDokOper = false;
                tableAMNKaSTra.WskWNP = false;
                tableAMNKaSTra.WskModOpis = false;
                tableAMNKaSTra.DzZakup = KMPRuntime.Lang.Dates.InitialDate;
                tableAMNKaSTra.DzPrzych = KMPRuntime.Lang.Dates.InitialDate;
                tableAMNKaSTra.DzRozch = KMPRuntime.Lang.Dates.InitialDate;
                tableAMNKaSTra.DzEkspl = KMPRuntime.Lang.Dates.InitialDate;
                tableAMNKaSTra.RokProd = 0;
                tableAMNKaSTra.MiesProd = 0;
                tableAMNKaSTra.NrFabr = "";
                tableAMNKaSTra.IloCzSkl = 0;
                tableAMNKaSTra.SyTyp = "";
                tableAMNKaSTra.IloKontMPK = 0;
                tableAMNKaSTra.Komentarz = "";
                tableAMNKaSTra.AmPodRozOgRR = 0;
                tableAMNKaSTra.AmPodRozOgMM = 0;
                tableAMNKaSTra.NrProgNapr = 0;
                tableAMNKaSTra.Puste111 = 0;
                tableAMNKaSTra.ZmianaZLpNa_D = false;
                tableAMNKaSTra.Puste113 = false;
                tableAMNKaSTra.Pusste114 = "";
                // Oper is the only text field given a non-empty default in this branch.
                tableAMNKaSTra.Oper = "AMOR";
                tableAMNKaSTra.DataCzas = KMPRuntime.Lang.Dates.InitialDate;
            }
            // The row number is stored only after a successful read or default fill, so the early
            // return at the top trusts the buffer.
            TableDataRow = RowNumber;
            return true;
        }

        /// <summary>
        /// Binds lazily to the parent task. dbInit gates rebinding and a fresh buffer, and the
        /// filter is built only when it is null. With no parentTask nothing is set, and dataFilter
        /// stays null; SetupRowsPosition then treats that as nothing to position, and
        /// InitializeTable makes no handler.
        /// </summary>
        private void InitializeData() {
            if (parentTask == null) {
                return;
            }
            if (dbInit) {
                // A new buffer object is created below, so the loaded-row marker is cleared with
                // it, and the next DataInitialize call always reads.
                TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
                tableAMNKaSTra = new RalsaDex.TableAMNKaSTra();
                DataSourcetableAMNKaSTra = null;
                DataSourcetableAMNKaSTra = parentTask.DataSourcetableAMNKaSTra;
                dbInit = false;
            }
            if (dataFilter == null) {
                // The filter is sized from the row count at this moment and is kept until
                // ResetData sets it back to null.
                dataFilter = new KMPRuntime.Database.DataFilter(DataSourcetableAMNKaSTra.RowCount());
            }
        }

        /// <summary>
        /// Repositions for the current scroll value and reports whether the filter holds any row.
        /// The call needs dataFilter to exist, which InitializeTable arranges.
        /// </summary>
        public virtual System.Boolean FetchData() {
            if (!SetupRowsPosition()) {
                return false;
            }
            return dataFilter.IndexSize() > 0;
        }

        /// <summary>
        /// This is handed to TableHandler as its range delegate and returns true on every call.
        /// </summary>
        private System.Boolean Range() {
            return true;
        }

        /// <summary>
        /// This is handed to TableHandler as its locate delegate and returns true on every call.
        /// </summary>
        private System.Boolean Locate() {
            return true;
        }

        private void Browse_AMNKaSTraTable_Wheel(System.Object sender, System.Windows.Forms.MouseEventArgs e) {
            // Wheel input is ignored while keys are disabled, and while TableWheelLock is set by a
            // move still in progress.
            if ((parentTask.executionControl == null) || (parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys)) {
                return;
            }
            // The lock is held around the move, so wheel events raised while ChangeRow runs do
            // nothing. A negative Delta (wheel down) moves one row forward, and a positive one
            // moves one row back.
            parentTask.executionControl.TableWheelLock = true;
            ChangeRow(((e.Delta < 0) ? 1 : -1));
            parentTask.executionControl.TableWheelLock = false;
        }

        /// <summary>
        /// The order matters: the data source and filter are bound first, then fields and
        /// searchable controls are registered. The handler is made only when a filter exists;
        /// otherwise the result is true with no handler.
        /// </summary>
        public virtual System.Boolean InitializeTable(System.Boolean findRow) {
            InitializeData();
            RegisterFields();
            UnregisterUpdateHandlers();
            RegisterSearchableControls();
            System.Boolean status = true;
            if (dataFilter != null) {
                // The handler gets the number of visible row controls and the current window
                // start, plus delegates for loading a record, drawing a slot and repositioning.
                tableHandler = new KMPRuntime.Flow.TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableAMNKaSTra, new KMPRuntime.Flow.TableHandler.BoolDelegate(Range), new KMPRuntime.Flow.TableHandler.BoolDelegate(Locate), new KMPRuntime.Flow.TableHandler.BoolDelegate(SetupRowsPosition), new KMPRuntime.Flow.TableHandler.BoolDelegateInt(DataInitialize), new KMPRuntime.Flow.TableHandler.DelegateIntInt(InitializeRow), Rows.Length, dataScrollPosition);
                status = tableHandler.InitializeView(findRow);
                // InitializeView may move the window, for example when findRow locates a row. The
                // start it chose is copied back, so SetupRowsPosition works from the same window.
                dataScrollPosition = tableHandler.dataScrollPosition;
            }
            return status;
        }

        /// <summary>
        /// Tearing down only detaches update handlers; the data source, filter and handler stay as
        /// they are.
        /// </summary>
        public virtual void TerminateTable() {
            UnregisterUpdateHandlers();
        }

        /// <summary>
        /// row is a visible slot index from 0 to Rows.Length - 1, and data is a data-row index,
        /// with -1 for an empty slot, as SetupRowsPosition uses it.
        /// </summary>
        public virtual void InitializeRow(System.Int32 row, System.Int32 data) {
            Rows[row].InitializeData(data);
        }

        private void DataScroll_Scroll(System.Object sender, System.Windows.Forms.ScrollEventArgs e) {
            // InitializeData runs first, so a filter cleared by ResetData exists again before
            // positioning. If positioning fails, the parent task is terminated.
            InitializeData();
            if (!SetupRowsPosition()) {
                if (parentTask != null) {
                    parentTask.Terminate();
                }
            }
        }

        /// <summary>
        /// row is a visible slot, turned into an absolute position by adding dataScrollPosition.
        /// With the window at 10 and row 2, Value becomes 12, but only if the filter holds more
        /// than 12 entries and Value is not already 12.
        /// </summary>
        public virtual void TaskRecordInitialize(System.Int32 row) {
            if (((row + dataScrollPosition) < dataFilter.IndexSize()) && ((row + dataScrollPosition) != DataScroll.Value)) {
                DataScroll.Value = (row + dataScrollPosition);
                if (!SetupRowsPosition()) {
                    if (parentTask != null) {
                        parentTask.Terminate();
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the window so that DataScroll.Value lies within dataScrollPosition to
        /// dataScrollPosition + Rows.Length - 1. It then selects that slot, loads the task record
        /// if needed and redraws the slots. It returns RowLoadData's result, or true if no load was
        /// needed.
        /// </summary>
        private System.Boolean SetupRowsPosition() {
            if (dataFilter == null) {
                return true;
            }
            System.Boolean status = true;
            // The old window start decides below between a partial redraw and a full one.
            System.Int32 previous = dataScrollPosition;
            // Scrolling above the window makes the selected row the top slot: with the window at 3
            // and Value 2, the window moves to 2.
            if (DataScroll.Value < dataScrollPosition) {
                dataScrollPosition = DataScroll.Value;
            }
            // Scrolling below the window makes the selected row the bottom slot: with 5 slots, the
            // window at 0 and Value 7, the start becomes 7 - 5 + 1 = 3, showing 3 to 7.
            if (DataScroll.Value >= (dataScrollPosition + Rows.Length)) {
                dataScrollPosition = (DataScroll.Value - Rows.Length);
                dataScrollPosition++;
            }
            for (System.Int32 i = 0; (i < Rows.Length); i++) {
                if ((i + dataScrollPosition) == DataScroll.Value) {
                    Rows[i].SelectRow(true);
                    SelectedRow = Rows[i];
                }
                else {
                    Rows[i].SelectRow(false);
                }
            }
            // The record is loaded only when the task is active, Value is not negative and the
            // task's current row differs from the filter entry. Any pending row find is cancelled
            // first.
            if (((parentTask != null) && (parentTask.executionControl.IsActive && ((DataScroll.Value >= 0) && (parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value)))))) {
                if (tableHandler != null) {
                    tableHandler.CancelRowFind();
                }
                status = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
            }
            // If the window did not move, only the selected slot is redrawn, and slots mapping
            // past the filter's entries (index -1) are cleared. After a move, every slot is
            // redrawn from its new filter entry.
            if (previous == dataScrollPosition) {
                Rows[(DataScroll.Value - dataScrollPosition)].InitializeData(dataFilter.Index(DataScroll.Value));
                for (System.Int32 i = 0; (i < Rows.Length); i++) {
                    if (dataFilter.Index((i + dataScrollPosition)) == -1) {
                        Rows[i].InitializeData(-1);
                    }
                }
            }
            else {
                for (System.Int32 i = 0; (i < Rows.Length); i++) {
                    Rows[i].InitializeData(dataFilter.Index((i + dataScrollPosition)));
                }
            }
            return status;
        }

        /// <summary>
        /// TableRowChange works out the target from the current value, the delta and the scroll
        /// maximum. When it equals the current value nothing happens, so no reload or redraw is
        /// done.
        /// </summary>
        private void ChangeRow(System.Int32 delta) {
            if (KMPRuntime.Lang.Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value) {
                DataScroll.Value = KMPRuntime.Lang.Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
                if (!SetupRowsPosition()) {
                    if (parentTask != null) {
                        parentTask.Terminate();
                    }
                }
            }
        }

        public virtual void NextRow() {
            ChangeRow(1);
        }

        public virtual void PreviousRow() {
            ChangeRow(-1);
        }

        /// <summary>
        /// Moves by one page, meaning the number of visible row controls, forward; PreviousScreen
        /// moves the same distance back.
        /// </summary>
        public virtual void NextScreen() {
            ChangeRow(Rows.Length);
        }

        public virtual void PreviousScreen() {
            ChangeRow(-Rows.Length);
        }

        /// <summary>
        /// The delta is chosen so that Value plus delta equals DataScroll.Maximum. FirstRow
        /// likewise uses -Value to aim at 0.
        /// </summary>
        public virtual void LastRow() {
            ChangeRow((DataScroll.Maximum - DataScroll.Value));
        }

        public virtual void FirstRow() {
            ChangeRow(-DataScroll.Value);
        }

        /// <summary>
        /// Does nothing here. ResetData calls it first, and being virtual it can be overridden.
        /// </summary>
        public virtual void LoadData() {
        }

        /// <summary>
        /// Clearing the filter and setting dbInit makes the next InitializeData create a new
        /// buffer, bind the parent task's data source again and build a new filter.
        /// </summary>
        public virtual void ResetData() {
            LoadData();
            dataFilter = null;
            dbInit = true;
        }

        /// <summary>
        /// Rebuilds everything without a row search. CurrentDataRow is set to -1 so it differs from
        /// any valid filter entry, which makes SetupRowsPosition reload the record when the task is
        /// active. The result is whether any rows remain.
        /// </summary>
        public virtual System.Boolean ViewRefresh() {
            ResetData();
            InitializeTable(false);
            parentTask.executionControl.CurrentDataRow = -1;
            SetupRowsPosition();
            return (dataFilter.IndexSize() > 0);
        }
    }
}
