/*
 * Keeps a scrolling table of row controls in step with the parent task's data source through a
 * filter index, a scrollbar and a fixed array of visible rows. InitializeTable binds the source
 * and filter, then builds a TableHandler that is handed Range, Locate, SetupRowsPosition,
 * DataInitialize and InitializeRow as delegates. The row-navigation methods and the mouse wheel go
 * through ChangeRow. ChangeRow moves DataScroll.Value and then calls SetupRowsPosition, which
 * slides the visible window, marks the selected row, asks the parent task to load that record and
 * refreshes rows. DataInitialize copies one source row into the shared tableDokOper_KOP record and
 * caches the row number in TableDataRow. ResetData followed by InitializeTable, as ViewRefresh
 * does, rebinds the record, source and filter from scratch.
 */
namespace ZenteNor.iBrows_150_211
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using KMPRuntime.Attribute;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using Model = RalsaDex;

    public partial class Browse_DokOper_KOPTable : UserControl
    {
        /// <summary>
        /// Returns at once when RowNumber is the row already copied into tableDokOper_KOP, so
        /// repeated calls for the current row do no reads. Otherwise it either copies every column
        /// of that source row into the record, or, for row 0 in create mode, fills the record with
        /// blank defaults. It returns false only when there is no data source or the row does not
        /// exist.
        /// </summary>
        public virtual bool DataInitialize(int RowNumber)
        {
            if (RowNumber == TableDataRow)
            {
                return true;
            }
            // The cache is cleared before anything can fail. A false return below therefore leaves
            // TableDataRow not loaded, and the next call with the same number tries the read again
            // instead of returning true early.
            TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
            UnregisterUpdateHandlers();

            // Row 0 in create mode takes the default branch; every other case reads from the
            // source. For example, in create mode RowNumber 0 blanks the record while RowNumber 3
            // is still read. Outside create mode, row 0 is read like any other row.
            if (!(parentTask.executionControl.IsCreateMode && (RowNumber == 0)))
            {
                // Identity is reset before the null and existence checks, so a false return still
                // leaves the record without the previous row's identity.
                this.tableDokOper_KOP.ResetIdentity();
                if (DataSourcetableDokOper_KOP == null)
                {
                    return false;
                }
                if (!DataSourcetableDokOper_KOP.HasRow(RowNumber))
                {
                    return false;
                }

                // One DataRowView is read and every Read call below copies its column from that
                // same view, so all fields come from a single row. The identity is read before the
                // data columns.
                DataRowView dataRow = DataSourcetableDokOper_KOP.ReadRow(RowNumber);
                this.tableDokOper_KOP.ReadIdentity(dataRow);
                this.tableDokOper_KOP.ReadRok(dataRow);
                this.tableDokOper_KOP.ReadMies(dataRow);
                this.tableDokOper_KOP.ReadSyDok(dataRow);
                this.tableDokOper_KOP.ReadGrDok(dataRow);
                this.tableDokOper_KOP.ReadSyOper(dataRow);
                this.tableDokOper_KOP.ReadNrDumentu(dataRow);
                this.tableDokOper_KOP.ReadGrpNum(dataRow);
                this.tableDokOper_KOP.ReadRokS(dataRow);
                this.tableDokOper_KOP.ReadDzSyst(dataRow);
                this.tableDokOper_KOP.ReadDzWyst(dataRow);
                this.tableDokOper_KOP.ReadDzReal(dataRow);
                this.tableDokOper_KOP.ReadDzEksl(dataRow);
                this.tableDokOper_KOP.ReadDzZakup(dataRow);
                this.tableDokOper_KOP.ReadKRST(dataRow);
                this.tableDokOper_KOP.ReadDSP(dataRow);
                this.tableDokOper_KOP.ReadNrInw(dataRow);
                this.tableDokOper_KOP.ReadNazwa(dataRow);
                this.tableDokOper_KOP.ReadSyZak(dataRow);
                this.tableDokOper_KOP.ReadSyStan(dataRow);
                this.tableDokOper_KOP.ReadSyMod(dataRow);
                this.tableDokOper_KOP.ReadLiczUmAm(dataRow);
                this.tableDokOper_KOP.ReadRachBilPod(dataRow);
                this.tableDokOper_KOP.ReadMetodaBil(dataRow);
                this.tableDokOper_KOP.ReadMetodaPod(dataRow);
                this.tableDokOper_KOP.ReadStopaUstBil(dataRow);
                this.tableDokOper_KOP.ReadStopaUstPod(dataRow);
                this.tableDokOper_KOP.ReadStopaBil(dataRow);
                this.tableDokOper_KOP.ReadStopaPod(dataRow);
                this.tableDokOper_KOP.ReadWspPodwBil(dataRow);
                this.tableDokOper_KOP.ReadWspPodwPod(dataRow);
                this.tableDokOper_KOP.ReadWspSkupNkup(dataRow);
                this.tableDokOper_KOP.ReadOdpisBmcBil(dataRow);
                this.tableDokOper_KOP.ReadOdpisBpcPod(dataRow);
                this.tableDokOper_KOP.ReadBlokadaBil(dataRow);
                this.tableDokOper_KOP.ReadBlokadaPod(dataRow);
                this.tableDokOper_KOP.ReadSezon(dataRow);
                this.tableDokOper_KOP.ReadMiesSezon(dataRow);
                this.tableDokOper_KOP.ReadOdpisBil(dataRow);
                this.tableDokOper_KOP.ReadOdpisPod(dataRow);
                this.tableDokOper_KOP.ReadWPBrutto(dataRow);
                this.tableDokOper_KOP.ReadUmPrzych(dataRow);
                this.tableDokOper_KOP.ReadUmRozch(dataRow);
                this.tableDokOper_KOP.ReadUmBiez(dataRow);
                this.tableDokOper_KOP.ReadUmKor(dataRow);
                this.tableDokOper_KOP.ReadUmNarast(dataRow);
                this.tableDokOper_KOP.ReadAmBilBiez(dataRow);
                this.tableDokOper_KOP.ReadAmBilKor(dataRow);
                this.tableDokOper_KOP.ReadAmPodBiez(dataRow);
                this.tableDokOper_KOP.ReadAmPodKor(dataRow);
                this.tableDokOper_KOP.ReadAmNKUP(dataRow);
                this.tableDokOper_KOP.ReadDotacjaNKUP(dataRow);
                this.tableDokOper_KOP.ReadUlgaInw(dataRow);
                this.tableDokOper_KOP.ReadWarUlepsz(dataRow);
                this.tableDokOper_KOP.ReadSyRoMaj(dataRow);
                this.tableDokOper_KOP.ReadSyGrRoMaj(dataRow);
                this.tableDokOper_KOP.ReadSyGoWy(dataRow);
                this.tableDokOper_KOP.ReadSyDotac(dataRow);
                this.tableDokOper_KOP.ReadSyRodzDz(dataRow);
                this.tableDokOper_KOP.ReadSyRodzWNP(dataRow);
                this.tableDokOper_KOP.ReadSyGrWNP(dataRow);
                this.tableDokOper_KOP.ReadSyTyp(dataRow);
                this.tableDokOper_KOP.ReadSyDostaw(dataRow);
                this.tableDokOper_KOP.ReadWskPrzychCa(dataRow);
                this.tableDokOper_KOP.ReadWskPrzychCz(dataRow);
                this.tableDokOper_KOP.ReadWskRozchCa(dataRow);
                this.tableDokOper_KOP.ReadWskRozchCz(dataRow);
                this.tableDokOper_KOP.ReadWskPrzerzutu(dataRow);
                this.tableDokOper_KOP.ReadWskLaczenia(dataRow);
                this.tableDokOper_KOP.ReadWskPodzialu(dataRow);
                this.tableDokOper_KOP.ReadWskZmianKRST(dataRow);
                this.tableDokOper_KOP.ReadWskUzywania(dataRow);
                this.tableDokOper_KOP.ReadWskUlepszania(dataRow);
                this.tableDokOper_KOP.ReadWskWNP(dataRow);
                this.tableDokOper_KOP.ReadWskModOdpisu(dataRow);
                this.tableDokOper_KOP.ReadRokProd(dataRow);
                this.tableDokOper_KOP.ReadMiesProd(dataRow);
                this.tableDokOper_KOP.ReadNrFabr(dataRow);
                this.tableDokOper_KOP.ReadTresc1(dataRow);
                this.tableDokOper_KOP.ReadTresc2(dataRow);
                this.tableDokOper_KOP.ReadLpDz(dataRow);
                this.tableDokOper_KOP.ReadPartKRST(dataRow);
                this.tableDokOper_KOP.ReadPartDSP(dataRow);
                this.tableDokOper_KOP.ReadPartNrInw(dataRow);
                this.tableDokOper_KOP.ReadPartSyZak(dataRow);
                this.tableDokOper_KOP.ReadPartSyStan(dataRow);
                this.tableDokOper_KOP.ReadPartSyMod(dataRow);
                this.tableDokOper_KOP.ReadIloCzSklad(dataRow);
                this.tableDokOper_KOP.ReadPrzeTran(dataRow);
                this.tableDokOper_KOP.ReadKoment(dataRow);
                this.tableDokOper_KOP.ReadP1Ok(dataRow);
                this.tableDokOper_KOP.ReadP2Ok(dataRow);
                this.tableDokOper_KOP.ReadRokDot(dataRow);
                this.tableDokOper_KOP.ReadMcDot(dataRow);
                this.tableDokOper_KOP.ReadAmPodRozch(dataRow);
                this.tableDokOper_KOP.ReadAmPodNarast(dataRow);
                this.tableDokOper_KOP.ReadPuste96(dataRow);
                this.tableDokOper_KOP.ReadPuste97(dataRow);
                this.tableDokOper_KOP.ReadPuste98(dataRow);
                this.tableDokOper_KOP.ReadPuste99(dataRow);
                this.tableDokOper_KOP.ReadPuste100(dataRow);
            }
            else
            {
                // New-record defaults: numbers and keys become 0, text becomes empty, flags become
                // false and dates become Dates.InitialDate.
                this.tableDokOper_KOP.ResetIdentity();
                this.tableDokOper_KOP.Rok.Rok = 0;
                this.tableDokOper_KOP.Mies.Miesiac = 0;
                this.tableDokOper_KOP.SyDok.SY_dokumentu_Z = "";
                this.tableDokOper_KOP.GrDok = "";
                this.tableDokOper_KOP.SyOper = "";
                this.tableDokOper_KOP.NrDumentu.NR_dokumentu = 0;
                this.tableDokOper_KOP.GrpNum = "";
                this.tableDokOper_KOP.RokS.Rok = 0;
                this.tableDokOper_KOP.DzSyst = Dates.InitialDate;
                this.tableDokOper_KOP.DzWyst = Dates.InitialDate;
                this.tableDokOper_KOP.DzReal = Dates.InitialDate;
                this.tableDokOper_KOP.DzEksl = Dates.InitialDate;
                this.tableDokOper_KOP.DzZakup = Dates.InitialDate;
                this.tableDokOper_KOP.KRST = 0;
                this.tableDokOper_KOP.DSP = "";
                this.tableDokOper_KOP.NrInw = "";
                this.tableDokOper_KOP.Nazwa.NZ_asortymentu = "";
                this.tableDokOper_KOP.SyZak.SY_zakladu_Z = 0;
                this.tableDokOper_KOP.SyStan.Konto_anal_ = 0;
                this.tableDokOper_KOP.SyMod.Konto_anal_ = 0;
                this.tableDokOper_KOP.LiczUmAm = "";
                this.tableDokOper_KOP.RachBilPod = "";
                this.tableDokOper_KOP.MetodaBil = "";
                this.tableDokOper_KOP.MetodaPod = "";
                this.tableDokOper_KOP.StopaUstBil.Tak_Nie_P = false;
                this.tableDokOper_KOP.StopaUstPod.Tak_Nie_P = false;
                this.tableDokOper_KOP.StopaBil = 0;
                this.tableDokOper_KOP.StopaPod = 0;
                this.tableDokOper_KOP.WspPodwBil = 0;
                this.tableDokOper_KOP.WspPodwPod = 0;
                this.tableDokOper_KOP.WspSkupNkup = 0;
                this.tableDokOper_KOP.OdpisBmcBil.Tak_Nie_P = false;
                this.tableDokOper_KOP.OdpisBpcPod.Tak_Nie_P = false;
                this.tableDokOper_KOP.BlokadaBil.Tak_Nie_P = false;
                this.tableDokOper_KOP.BlokadaPod.Tak_Nie_P = false;
                this.tableDokOper_KOP.Sezon.Tak_Nie_P = false;
                this.tableDokOper_KOP.MiesSezon = "";
                this.tableDokOper_KOP.OdpisBil = 0;
                this.tableDokOper_KOP.OdpisPod = 0;
                this.tableDokOper_KOP.WPBrutto = 0;
                this.tableDokOper_KOP.UmPrzych = 0;
                this.tableDokOper_KOP.UmRozch = 0;
                this.tableDokOper_KOP.UmBiez = 0;
                this.tableDokOper_KOP.UmKor = 0;
                this.tableDokOper_KOP.UmNarast = 0;
                this.tableDokOper_KOP.AmBilBiez = 0;
                this.tableDokOper_KOP.AmBilKor = 0;
                this.tableDokOper_KOP.AmPodBiez = 0;
                this.tableDokOper_KOP.AmPodKor = 0;
                this.tableDokOper_KOP.AmNKUP = 0;
                this.tableDokOper_KOP.DotacjaNKUP = 0;
                this.tableDokOper_KOP.UlgaInw = 0;
                this.tableDokOper_KOP.WarUlepsz = 0;
                this.tableDokOper_KOP.SyRoMaj = "";
                this.tableDokOper_KOP.SyGrRoMaj = "";
                this.tableDokOper_KOP.SyGoWy = "";
                this.tableDokOper_KOP.SyDotac = "";
                this.tableDokOper_KOP.SyRodzDz = "";
                this.tableDokOper_KOP.SyRodzWNP = "";
                this.tableDokOper_KOP.SyGrWNP = "";
                this.tableDokOper_KOP.SyTyp = "";
                this.tableDokOper_KOP.SyDostaw.Konto_anal_ = 0;
                this.tableDokOper_KOP.WskPrzychCa.Tak_Nie_P = false;
                this.tableDokOper_KOP.WskPrzychCz.Tak_Nie_P = false;
                this.tableDokOper_KOP.WskRozchCa.Tak_Nie_P = false;
                this.tableDokOper_KOP.WskRozchCz.Tak_Nie_P = false;
                this.tableDokOper_KOP.WskPrzerzutu.Tak_Nie_P = false;
                this.tableDokOper_KOP.WskLaczenia.Tak_Nie_P = false;
                this.tableDokOper_KOP.WskPodzialu.Tak_Nie_P = false;
                this.tableDokOper_KOP.WskZmianKRST.Tak_Nie_P = false;
                this.tableDokOper_KOP.WskUzywania.Tak_Nie_P = false;
                this.tableDokOper_KOP.WskUlepszania.Tak_Nie_P = false;
                this.tableDokOper_KOP.WskWNP.Tak_Nie_P = false;
                this.tableDokOper_KOP.WskModOdpisu.Tak_Nie_P = false;
                this.tableDokOper_KOP.RokProd.Rok = 0;
                this.tableDokOper_KOP.MiesProd.Miesiac = 0;
                this.tableDokOper_KOP.NrFabr = "";
                this.tableDokOper_KOP.Tresc1 = "";
                this.tableDokOper_KOP.Tresc2 = "";
                this.tableDokOper_KOP.LpDz.Nr_kolejny = 0;
                this.tableDokOper_KOP.PartKRST = 0;
                this.tableDokOper_KOP.PartDSP = "";
                this.tableDokOper_KOP.PartNrInw = "";
                this.tableDokOper_KOP.PartSyZak.SY_zakladu_Z = 0;
                this.tableDokOper_KOP.PartSyStan.Konto_anal_ = 0;
                this.tableDokOper_KOP.PartSyMod.Konto_anal_ = 0;
                this.tableDokOper_KOP.IloCzSklad = 0;
                this.tableDokOper_KOP.PrzeTran.Tak_Nie_P = false;
                this.tableDokOper_KOP.Koment.Tresc = "";
                this.tableDokOper_KOP.P1Ok = false;
                this.tableDokOper_KOP.P2Ok = false;
                this.tableDokOper_KOP.RokDot.Rok = 0;
                this.tableDokOper_KOP.McDot.Miesiac = 0;
                this.tableDokOper_KOP.AmPodRozch = 0;
                this.tableDokOper_KOP.AmPodNarast = 0;
                this.tableDokOper_KOP.Puste96 = 0;
                this.tableDokOper_KOP.Puste97 = 0;
                this.tableDokOper_KOP.Puste98.Tak_Nie_P = false;
                this.tableDokOper_KOP.Puste99.Tak_Nie_P = false;
                this.tableDokOper_KOP.Puste100 = "";
            }
            // Reached by both branches. A later call with the same number, including row 0 in
            // create mode, takes the early return at the top.
            TableDataRow = RowNumber;
            return true;
        }

        /// <summary>
        /// Does nothing without a parent task. dbInit gates rebinding, so a scroll event that calls
        /// this repeatedly keeps the same record and source until ResetData sets the flag again.
        /// The filter is built once from the source's row count and is rebuilt only after ResetData
        /// has nulled it.
        /// </summary>
        private void InitializeData()
        {
            if (parentTask == null)
            {
                return;
            }
            if (dbInit)
            {
                TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
                // A fresh record together with TABLE_ROW_NOT_LOADED keeps DataInitialize from
                // treating any row as already cached after a rebind.
                tableDokOper_KOP = new RalsaDex.TableDokOper_KOP();
                DataSourcetableDokOper_KOP = null;
                DataSourcetableDokOper_KOP = parentTask.DataSourcetableDokOper_KOP;
                dbInit = false;
            }
            if (dataFilter == null)
            {
                dataFilter = new DataFilter(DataSourcetableDokOper_KOP.RowCount());
            }
        }

        /// <summary>
        /// Returns false when positioning fails or when the filter holds no rows, so true means the
        /// table is positioned and has data.
        /// </summary>
        public virtual bool FetchData()
        {
            if (!SetupRowsPosition())
            {
                return false;
            }
            return dataFilter.IndexSize() > 0;
        }

        /// <summary>
        /// Always returns true; it is passed to TableHandler as its range delegate.
        /// </summary>
        private bool Range()
        {
            return true;
        }

        /// <summary>
        /// Always returns true; it is passed to TableHandler as its locate delegate.
        /// </summary>
        private bool Locate()
        {
            return true;
        }

        /// <summary>
        /// Ignored while another wheel step holds TableWheelLock or while keys are disabled. The
        /// lock is held only for the duration of ChangeRow. A negative Delta, such as -120, moves
        /// one row down and a positive one moves one row up.
        /// </summary>
        private void Browse_DokOper_KOPTable_Wheel(object sender, MouseEventArgs e)
        {
            if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys)
            {
                return;
            }
            parentTask.executionControl.TableWheelLock = true;
            ChangeRow((e.Delta < 0 ? 1 : -1));
            parentTask.executionControl.TableWheelLock = false;
        }

        /// <summary>
        /// InitializeData must run first so that the source and filter handed to the handler are
        /// current. The handler gets the visible row count and the current window top. If
        /// dataFilter is still null, which happens when there is no parent task, no handler is
        /// built and true is returned.
        /// </summary>
        public virtual bool InitializeTable(bool findRow)
        {
            InitializeData();
            RegisterFields();

            UnregisterUpdateHandlers();
            RegisterSearchableControls();
            bool retValue = true;
            if (dataFilter != null)
            {
                tableHandler = new KMPRuntime.Flow.TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableDokOper_KOP,
                    new TableHandler.BoolDelegate(Range),
                    new TableHandler.BoolDelegate(Locate),
                    new TableHandler.BoolDelegate(SetupRowsPosition),
                    new TableHandler.BoolDelegateInt(DataInitialize),
                    new TableHandler.DelegateIntInt(InitializeRow),
                    Rows.Length,
                    dataScrollPosition);
                retValue = tableHandler.InitializeView(findRow);
                // Copies the handler's window top back so that SetupRowsPosition starts from the
                // position the handler settled on.
                dataScrollPosition = tableHandler.dataScrollPosition;
            }
            return retValue;
        }

        public virtual void TerminateTable()
        {
            UnregisterUpdateHandlers();
        }

        /// <summary>
        /// row indexes the visible Rows array. data is a filter index from dataFilter.Index, and
        /// SetupRowsPosition passes -1 for slots past the end of the data.
        /// </summary>
        public virtual void InitializeRow(int row, int data)
        {
            Rows[row].InitializeData(data);
        }

        /// <summary>
        /// InitializeData runs first so that a scroll arriving after ResetData rebinds before
        /// positioning. If positioning fails, the parent task is terminated.
        /// </summary>
        private void DataScroll_Scroll(object sender, ScrollEventArgs e)
        {
            InitializeData();

            if (!SetupRowsPosition())
            {
                if (parentTask != null)
                {
                    parentTask.Terminate();
                }
            }
        }

        /// <summary>
        /// row is a visible slot, so it is turned into a filter position by adding the window top.
        /// For example, with dataScrollPosition 10 and row 2 the target is 12. The method returns
        /// when the target lies past the end of the filter or is already the current value.
        /// </summary>
        public virtual void TaskRecordInitialize(int row)
        {
            if (((row + dataScrollPosition) >= dataFilter.IndexSize()) || (row + dataScrollPosition == DataScroll.Value))
            {
                return;
            }
            DataScroll.Value = row + dataScrollPosition;
            if (!SetupRowsPosition())
            {
                if (parentTask != null)
                {
                    parentTask.Terminate();
                }
            }
        }

        /// <summary>
        /// Keeps DataScroll.Value inside the window of Rows.Length slots that starts at
        /// dataScrollPosition, and marks the slot at Value as selected. It loads the parent record
        /// when the current record differs, then refreshes either the changed slots or every slot.
        /// It returns true when there is no filter or no load was needed.
        /// </summary>
        private bool SetupRowsPosition()
        {
            if (dataFilter == null)
            {
                return true;
            }
            bool retValue = true;

            int oldScrollPosition = dataScrollPosition;

            // Scrolling above the window moves the window top to the selected position.
            if (DataScroll.Value < dataScrollPosition)
            {
                dataScrollPosition = DataScroll.Value;
            }
            // Scrolling below the window makes the selected position its last slot. For example,
            // with 5 rows, top 0 and Value 7, the top becomes 7 - 5 + 1 = 3, so positions 3 to 7
            // are shown and slot 4 is selected.
            if (DataScroll.Value >= (dataScrollPosition + Rows.Length))
            {
                dataScrollPosition = DataScroll.Value - Rows.Length;
                dataScrollPosition++;
            }

            for (int tableRow = 0; tableRow < Rows.Length; tableRow++)
            {
                if (tableRow + dataScrollPosition == DataScroll.Value)
                {
                    Rows[tableRow].SelectRow(true);
                    SelectedRow = Rows[tableRow];
                }
                else
                {
                    Rows[tableRow].SelectRow(false);
                }
            }

            // The parent record is loaded only when the task is active, a position is selected and
            // the record shown differs from the one at Value. Its result becomes the return value.
            if (parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0 &&
                parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
            {
                if (tableHandler != null)
                {
                    // Any row search in progress in the handler is cancelled before the parent
                    // record is replaced.
                    tableHandler.CancelRowFind();
                }

                retValue = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
            }

            // When the window did not move, only the selected slot is refreshed. Slots whose
            // position has no filter entry are cleared with -1.
            if (oldScrollPosition == dataScrollPosition)
            {
                Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));

                for (int tableRow = 0; tableRow < Rows.Length; tableRow++)
                {
                    if (dataFilter.Index(tableRow + dataScrollPosition) == -1)
                    {
                        Rows[tableRow].InitializeData(-1);
                    }
                }
                return retValue;
            }

            // When the window moved, every slot is reloaded from its new filter position.
            for (int tableRow = 0; tableRow < Rows.Length; tableRow++)
            {
                Rows[tableRow].InitializeData(dataFilter.Index(tableRow + dataScrollPosition));
            }
            return retValue;
        }

        /// <summary>
        /// Common.TableRowChange works out the target position from the current value, the delta
        /// and the scrollbar maximum. Nothing happens when the target equals the current value.
        /// Otherwise the scrollbar moves and the rows are repositioned, and a failure terminates
        /// the parent task.
        /// </summary>
        private void ChangeRow(int delta)
        {
            if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
            {
                DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
                if (!SetupRowsPosition())
                {
                    if (parentTask != null)
                    {
                        parentTask.Terminate();
                    }
                }
            }
        }

        public virtual void NextRow()
        {
            ChangeRow(1);
        }

        public virtual void PreviousRow()
        {
            ChangeRow(-1);
        }

        /// <summary>
        /// A screen step moves by the number of visible rows.
        /// </summary>
        public virtual void NextScreen()
        {
            ChangeRow(Rows.Length);
        }

        public virtual void PreviousScreen()
        {
            ChangeRow(-Rows.Length);
        }

        /// <summary>
        /// The delta is the distance to Maximum. For example, Value 4 and Maximum 20 give a delta
        /// of 16.
        /// </summary>
        public virtual void LastRow()
        {
            ChangeRow(DataScroll.Maximum - DataScroll.Value);
        }

        public virtual void FirstRow()
        {
            // The delta is minus the current value, which aims at position 0.
            ChangeRow(-(DataScroll.Value));
        }

        /// <summary>
        /// Empty virtual hook, called by ResetData before the filter is dropped.
        /// </summary>
        public virtual void LoadData()
        {
        }

        /// <summary>
        /// Nulling the filter and setting dbInit makes the next InitializeData create a new record,
        /// take the data source from the parent again and rebuild the filter from the current row
        /// count.
        /// </summary>
        public virtual void ResetData()
        {
            LoadData();
            dataFilter = null;
            dbInit = true;
        }

        /// <summary>
        /// Rebuilds the table without searching for a row. It sets CurrentDataRow to -1 so that
        /// SetupRowsPosition reloads the parent record, unless the filter also yields -1 for the
        /// selected position. It returns whether the rebuilt filter holds any rows.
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
