/*
 * Shows rows of the parent task's data source through a fixed array of row controls, with the
 * scroll bar's Value as the selected position in a filtered index. InitializeData builds the table
 * model and the DataFilter when needed. InitializeTable then hands delegates back into this class
 * to a TableHandler. Every navigation path ends in SetupRowsPosition, which moves the visible
 * window, highlights the selected slot, asks the parent task to load that record and refreshes the
 * row contents. When that load returns false, the scroll and navigation paths terminate the parent
 * task. ResetData and ViewRefresh throw away the model and filter so they are built again.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Data;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using RalsaDex;

namespace ZenteNor.iImport_1_79
{
  public partial class Browse_ROB_DokOper_DzienikTable : UserControl
  {
    /// <summary>
    /// Fills the table model from data-source row RowNumber, or with defaults for a new record, and
    /// returns false only when the row cannot be read; TableHandler calls it through its
    /// BoolDelegateInt.
    /// </summary>
    virtual public bool DataInitialize(int RowNumber)
    {
      // Skips all work when this row is already in the model, so repeated calls for the current
      // row are cheap.
      if (RowNumber == TableDataRow) return true;
      // Marked as not loaded before any early return, so a failed read never leaves the previous
      // row number recorded against a cleared model.
      TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
      UnregisterUpdateHandlers();
      // Defaults are used only in create mode for row 0; in create mode any other row number is
      // still read from the data source.
      if (!parentTask.executionControl.IsCreateMode || RowNumber != 0)
      {
        // Identity is cleared before the null and HasRow checks, so even a read that returns false
        // leaves no stale identity behind.
        tableROB_DokOper_Dzienik.ResetIdentity();
        if (DataSourcetableROB_DokOper_Dzienik == null) return false;
        // A missing row returns false while TableDataRow stays TABLE_ROW_NOT_LOADED.
        if (!DataSourcetableROB_DokOper_Dzienik.HasRow(RowNumber)) return false;
        DataRowView dataRow = DataSourcetableROB_DokOper_Dzienik.ReadRow(RowNumber);
        // The identity is read before the individual fields, from the same DataRowView.
        tableROB_DokOper_Dzienik.ReadIdentity(dataRow);
        /* SECURED_FIELDS_BEGIN */
        tableROB_DokOper_Dzienik.ReadRok(dataRow);
        tableROB_DokOper_Dzienik.ReadMies(dataRow);
        tableROB_DokOper_Dzienik.ReadSyDok(dataRow);
        tableROB_DokOper_Dzienik.ReadGrDok(dataRow);
        tableROB_DokOper_Dzienik.ReadSyOper(dataRow);
        tableROB_DokOper_Dzienik.ReadNRDokumentu(dataRow);
        tableROB_DokOper_Dzienik.ReadGrpNum(dataRow);
        tableROB_DokOper_Dzienik.ReadRokS(dataRow);
        tableROB_DokOper_Dzienik.ReadDzSyst(dataRow);
        tableROB_DokOper_Dzienik.ReadDzWyst(dataRow);
        tableROB_DokOper_Dzienik.ReadDzReal(dataRow);
        tableROB_DokOper_Dzienik.ReadDzEksl(dataRow);
        tableROB_DokOper_Dzienik.ReadDzZakup(dataRow);
        tableROB_DokOper_Dzienik.ReadKRST(dataRow);
        tableROB_DokOper_Dzienik.ReadDSP(dataRow);
        tableROB_DokOper_Dzienik.ReadNrInw(dataRow);
        tableROB_DokOper_Dzienik.ReadNazwa(dataRow);
        tableROB_DokOper_Dzienik.ReadSyZak(dataRow);
        tableROB_DokOper_Dzienik.ReadSyStan(dataRow);
        tableROB_DokOper_Dzienik.ReadSyMod(dataRow);
        tableROB_DokOper_Dzienik.ReadLiczUmAm(dataRow);
        tableROB_DokOper_Dzienik.ReadRachBilPod(dataRow);
        tableROB_DokOper_Dzienik.ReadMetodaBil(dataRow);
        tableROB_DokOper_Dzienik.ReadMetodaPod(dataRow);
        tableROB_DokOper_Dzienik.ReadStopaUstBil(dataRow);
        tableROB_DokOper_Dzienik.ReadStopaUstPod(dataRow);
        tableROB_DokOper_Dzienik.ReadStopaBil(dataRow);
        tableROB_DokOper_Dzienik.ReadStopaPod(dataRow);
        tableROB_DokOper_Dzienik.ReadWspPodwBil(dataRow);
        tableROB_DokOper_Dzienik.ReadWspPodwPod(dataRow);
        tableROB_DokOper_Dzienik.ReadWspSkupNkup(dataRow);
        tableROB_DokOper_Dzienik.ReadOdpisBmcBil(dataRow);
        tableROB_DokOper_Dzienik.ReadOdpisBpcPod(dataRow);
        tableROB_DokOper_Dzienik.ReadBlokadaBil(dataRow);
        tableROB_DokOper_Dzienik.ReadBlokadaPod(dataRow);
        tableROB_DokOper_Dzienik.ReadSezon(dataRow);
        tableROB_DokOper_Dzienik.ReadMiesSezon(dataRow);
        tableROB_DokOper_Dzienik.ReadOdpisBil(dataRow);
        tableROB_DokOper_Dzienik.ReadOdpisPod(dataRow);
        tableROB_DokOper_Dzienik.ReadWPBrutto(dataRow);
        tableROB_DokOper_Dzienik.ReadUmPrzych(dataRow);
        tableROB_DokOper_Dzienik.ReadUmRozch(dataRow);
        tableROB_DokOper_Dzienik.ReadUmBiez(dataRow);
        tableROB_DokOper_Dzienik.ReadUmKor(dataRow);
        tableROB_DokOper_Dzienik.ReadUmNarast(dataRow);
        tableROB_DokOper_Dzienik.ReadAmBilBiez(dataRow);
        tableROB_DokOper_Dzienik.ReadAmBilKor(dataRow);
        tableROB_DokOper_Dzienik.ReadAmPodBiez(dataRow);
        tableROB_DokOper_Dzienik.ReadAmPodKor(dataRow);
        tableROB_DokOper_Dzienik.ReadAmNKUP(dataRow);
        tableROB_DokOper_Dzienik.ReadDotacjaNKUP(dataRow);
        tableROB_DokOper_Dzienik.ReadUlgaInw(dataRow);
        tableROB_DokOper_Dzienik.ReadWarUlepsz(dataRow);
        tableROB_DokOper_Dzienik.ReadSyRoMaj(dataRow);
        tableROB_DokOper_Dzienik.ReadSyGrRoMaj(dataRow);
        tableROB_DokOper_Dzienik.ReadSyGoWy(dataRow);
        tableROB_DokOper_Dzienik.ReadSyDotac(dataRow);
        tableROB_DokOper_Dzienik.ReadSyRodzDz(dataRow);
        tableROB_DokOper_Dzienik.ReadSyRodzWNP(dataRow);
        tableROB_DokOper_Dzienik.ReadSyGrWNP(dataRow);
        tableROB_DokOper_Dzienik.ReadSyTyp(dataRow);
        tableROB_DokOper_Dzienik.ReadSyDostaw(dataRow);
        tableROB_DokOper_Dzienik.ReadWskPrzychCa(dataRow);
        tableROB_DokOper_Dzienik.ReadWskPrzychCz(dataRow);
        tableROB_DokOper_Dzienik.ReadWskRozchCa(dataRow);
        tableROB_DokOper_Dzienik.ReadWskRozchCz(dataRow);
        tableROB_DokOper_Dzienik.ReadWskPrzerzutu(dataRow);
        tableROB_DokOper_Dzienik.ReadWskLaczenia(dataRow);
        tableROB_DokOper_Dzienik.ReadWskPodzialu(dataRow);
        tableROB_DokOper_Dzienik.ReadWskZmianKRST(dataRow);
        tableROB_DokOper_Dzienik.ReadWskUzywania(dataRow);
        tableROB_DokOper_Dzienik.ReadWskUlepszania(dataRow);
        tableROB_DokOper_Dzienik.ReadWskWNP(dataRow);
        tableROB_DokOper_Dzienik.ReadWskModOdpisu(dataRow);
        tableROB_DokOper_Dzienik.ReadRokProd(dataRow);
        tableROB_DokOper_Dzienik.ReadMiesProd(dataRow);
        tableROB_DokOper_Dzienik.ReadNrFabr(dataRow);
        tableROB_DokOper_Dzienik.ReadTresc1(dataRow);
        tableROB_DokOper_Dzienik.ReadTresc2(dataRow);
        tableROB_DokOper_Dzienik.ReadLpDz(dataRow);
        tableROB_DokOper_Dzienik.ReadPartKRST(dataRow);
        tableROB_DokOper_Dzienik.ReadPartDSP(dataRow);
        tableROB_DokOper_Dzienik.ReadPartNrInw(dataRow);
        tableROB_DokOper_Dzienik.ReadPartSyZak(dataRow);
        tableROB_DokOper_Dzienik.ReadPartSyStan(dataRow);
        tableROB_DokOper_Dzienik.ReadPartSyMod(dataRow);
        tableROB_DokOper_Dzienik.ReadIloCzSklad(dataRow);
        tableROB_DokOper_Dzienik.ReadPrzeTran(dataRow);
        tableROB_DokOper_Dzienik.ReadKoment(dataRow);
        tableROB_DokOper_Dzienik.ReadP1ok(dataRow);
        tableROB_DokOper_Dzienik.ReadP2ok(dataRow);
        tableROB_DokOper_Dzienik.ReadRokDot(dataRow);
        tableROB_DokOper_Dzienik.ReadMcDot(dataRow);
        /* SECURED_FIELDS_END */
      }
      else
      {
        // New-record branch: the identity is cleared and every field gets an empty value, meaning
        // 0, 0M, false, an empty string or Dates.InitialDate.
        tableROB_DokOper_Dzienik.ResetIdentity();
        /* DEFAULT_FIELD_VALUES_BEGIN */
        tableROB_DokOper_Dzienik.Rok.Rok = 0;
        tableROB_DokOper_Dzienik.Mies.Miesiac = 0;
        tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z = "";
        tableROB_DokOper_Dzienik.GrDok = "";
        tableROB_DokOper_Dzienik.SyOper.SySlownik = "";
        tableROB_DokOper_Dzienik.NRDokumentu.NR_dokumentu = 0;
        tableROB_DokOper_Dzienik.GrpNum = "";
        tableROB_DokOper_Dzienik.RokS.Rok = 0;
        tableROB_DokOper_Dzienik.DzSyst = Dates.InitialDate;
        tableROB_DokOper_Dzienik.DzWyst = Dates.InitialDate;
        tableROB_DokOper_Dzienik.DzReal = Dates.InitialDate;
        tableROB_DokOper_Dzienik.DzEksl = Dates.InitialDate;
        tableROB_DokOper_Dzienik.DzZakup = Dates.InitialDate;
        tableROB_DokOper_Dzienik.KRST.KRST = 0;
        tableROB_DokOper_Dzienik.DSP.DSP = "";
        tableROB_DokOper_Dzienik.NrInw.S_Indeks = "";
        tableROB_DokOper_Dzienik.Nazwa.NZ_asortymentu = "";
        tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z = 0;
        tableROB_DokOper_Dzienik.SyStan.Konto_anal_ = 0;
        tableROB_DokOper_Dzienik.SyMod.Konto_anal_ = 0;
        tableROB_DokOper_Dzienik.LiczUmAm.S_Wsk_nalicz_amort_ = "";
        tableROB_DokOper_Dzienik.RachBilPod.S_Amort_podat_bilan_ = "";
        tableROB_DokOper_Dzienik.MetodaBil.S_Metoda_amortyzacji = "";
        tableROB_DokOper_Dzienik.MetodaPod.S_Metoda_amortyzacji = "";
        tableROB_DokOper_Dzienik.StopaUstBil.Tak_Nie_P = false;
        tableROB_DokOper_Dzienik.StopaUstPod.Tak_Nie_P = false;
        tableROB_DokOper_Dzienik.StopaBil.S_Procent = 0M;
        tableROB_DokOper_Dzienik.StopaPod.S_Procent = 0M;
        tableROB_DokOper_Dzienik.WspPodwBil.S_Procent = 0M;
        tableROB_DokOper_Dzienik.WspPodwPod.S_Procent = 0M;
        tableROB_DokOper_Dzienik.WspSkupNkup.S_Procent = 0M;
        tableROB_DokOper_Dzienik.OdpisBmcBil.Tak_Nie_P = false;
        tableROB_DokOper_Dzienik.OdpisBpcPod.Tak_Nie_P = false;
        tableROB_DokOper_Dzienik.BlokadaBil.Tak_Nie_P = false;
        tableROB_DokOper_Dzienik.BlokadaPod.Tak_Nie_P = false;
        tableROB_DokOper_Dzienik.Sezon.Tak_Nie_P = false;
        tableROB_DokOper_Dzienik.MiesSezon = "";
        tableROB_DokOper_Dzienik.OdpisBil.S_Kwota = 0M;
        tableROB_DokOper_Dzienik.OdpisPod.S_Kwota = 0M;
        tableROB_DokOper_Dzienik.WPBrutto.S_Kwota = 0M;
        tableROB_DokOper_Dzienik.UmPrzych.S_Kwota = 0M;
        tableROB_DokOper_Dzienik.UmRozch.S_Kwota = 0M;
        tableROB_DokOper_Dzienik.UmBiez.S_Kwota = 0M;
        tableROB_DokOper_Dzienik.UmKor.S_Kwota = 0M;
        tableROB_DokOper_Dzienik.UmNarast.S_Kwota = 0M;
        tableROB_DokOper_Dzienik.AmBilBiez.S_Kwota = 0M;
        tableROB_DokOper_Dzienik.AmBilKor.S_Kwota = 0M;
        tableROB_DokOper_Dzienik.AmPodBiez.S_Kwota = 0M;
        tableROB_DokOper_Dzienik.AmPodKor.S_Kwota = 0M;
        tableROB_DokOper_Dzienik.AmNKUP.S_Kwota = 0M;
        tableROB_DokOper_Dzienik.DotacjaNKUP.S_Kwota = 0M;
        tableROB_DokOper_Dzienik.UlgaInw.S_Kwota = 0M;
        tableROB_DokOper_Dzienik.WarUlepsz.S_Kwota = 0M;
        tableROB_DokOper_Dzienik.SyRoMaj.SySlownik = "";
        tableROB_DokOper_Dzienik.SyGrRoMaj.SySlownik = "";
        tableROB_DokOper_Dzienik.SyGoWy.SySlownik = "";
        tableROB_DokOper_Dzienik.SyDotac.SySlownik = "";
        tableROB_DokOper_Dzienik.SyRodzDz.SySlownik = "";
        tableROB_DokOper_Dzienik.SyRodzWNP.SySlownik = "";
        tableROB_DokOper_Dzienik.SyGrWNP.SySlownik = "";
        tableROB_DokOper_Dzienik.SyTyp.SySlownik = "";
        tableROB_DokOper_Dzienik.SyDostaw.Konto_anal_ = 0;
        tableROB_DokOper_Dzienik.WskPrzychCa.Tak_Nie_P = false;
        tableROB_DokOper_Dzienik.WskPrzychCz.Tak_Nie_P = false;
        tableROB_DokOper_Dzienik.WskRozchCa.Tak_Nie_P = false;
        tableROB_DokOper_Dzienik.WskRozchCz.Tak_Nie_P = false;
        tableROB_DokOper_Dzienik.WskPrzerzutu.Tak_Nie_P = false;
        tableROB_DokOper_Dzienik.WskLaczenia.Tak_Nie_P = false;
        tableROB_DokOper_Dzienik.WskPodzialu.Tak_Nie_P = false;
        tableROB_DokOper_Dzienik.WskZmianKRST.Tak_Nie_P = false;
        tableROB_DokOper_Dzienik.WskUzywania.Tak_Nie_P = false;
        tableROB_DokOper_Dzienik.WskUlepszania.Tak_Nie_P = false;
        tableROB_DokOper_Dzienik.WskWNP.Tak_Nie_P = false;
        tableROB_DokOper_Dzienik.WskModOdpisu.Tak_Nie_P = false;
        tableROB_DokOper_Dzienik.RokProd.Rok = 0;
        tableROB_DokOper_Dzienik.MiesProd.Miesiac = 0;
        tableROB_DokOper_Dzienik.NrFabr.NrFabr = "";
        tableROB_DokOper_Dzienik.Tresc1.NrFabr = "";
        tableROB_DokOper_Dzienik.Tresc2.NrFabr = "";
        tableROB_DokOper_Dzienik.LpDz.Nr_kolejny = 0;
        tableROB_DokOper_Dzienik.PartKRST.KRST = 0;
        tableROB_DokOper_Dzienik.PartDSP.DSP = "";
        tableROB_DokOper_Dzienik.PartNrInw.S_Indeks = "";
        tableROB_DokOper_Dzienik.PartSyZak.SY_zakladu_Z = 0;
        tableROB_DokOper_Dzienik.PartSyStan.Konto_anal_ = 0;
        tableROB_DokOper_Dzienik.PartSyMod.Konto_anal_ = 0;
        tableROB_DokOper_Dzienik.IloCzSklad.NrCzSkl = 0;
        tableROB_DokOper_Dzienik.PrzeTran.Tak_Nie_P = false;
        tableROB_DokOper_Dzienik.Koment.Tresc = "";
        tableROB_DokOper_Dzienik.P1ok = false;
        tableROB_DokOper_Dzienik.P2ok = false;
        tableROB_DokOper_Dzienik.RokDot.Rok = 0;
        tableROB_DokOper_Dzienik.McDot.Miesiac = 0;
        /* DEFAULT_FIELD_VALUES_END */
        }
      // The row number is recorded only after the model is filled, so the early-out check at the
      // top matches only a completed load.
      TableDataRow = RowNumber;
      return true;
    }
    /// <summary>
    /// Builds the model and binds the parent task's data source once per dbInit cycle, then creates
    /// the filter if there is none; returns at once when there is no parent task.
    /// </summary>
    private void InitializeData()
    {
      if (parentTask == null) return;
      if (this.dbInit)
      {
        TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

        // Initialize table model
        this.tableROB_DokOper_Dzienik = new TableROB_DokOper_Dzienik_1();
        this.DataSourcetableROB_DokOper_Dzienik = null;
        // The control does not own a data source; it shares the one held by the parent task.
        this.DataSourcetableROB_DokOper_Dzienik = parentTask.DataSourcetableROB_DokOper_Dzienik;
        dbInit = false;
      }
      // The filter is sized from the data source's current RowCount. It is built again only after
      // ResetData clears it, so rows added later are not counted until then.
      if (dataFilter == null)
        dataFilter = new DataFilter(DataSourcetableROB_DokOper_Dzienik.RowCount());
    }
    /// <summary>
    /// Succeeds only when positioning and record loading succeed and the filter holds at least one
    /// index.
    /// </summary>
    virtual public bool FetchData()
    {
      if (!SetupRowsPosition()) return false;
      return dataFilter.IndexSize() > 0;
    }
    /// <summary>
    /// Range and Locate always return true; they are passed to TableHandler as delegates.
    /// </summary>
    private bool Range() { return true; }
    private bool Locate() { return true; }
    /// <summary>
    /// Mouse wheel moves one row. A negative Delta, such as -120, gives ChangeRow(1), which is the
    /// next row; a positive Delta gives the previous row.
    /// </summary>
    private void Browse_ROB_DokOper_DzienikTable_Wheel(object sender, MouseEventArgs e)
    {
      if (parentTask.executionControl == null) return;
      // TableWheelLock is held while ChangeRow runs, so wheel events raised during the move are
      // ignored instead of nesting.
      if (parentTask.executionControl.TableWheelLock) return;
      if (parentTask.executionControl.DisableKeys) return;
      parentTask.executionControl.TableWheelLock = true;
      this.ChangeRow(e.Delta < 0 ? 1 : -1);
      parentTask.executionControl.TableWheelLock = false;
    }
    /// <summary>
    /// Prepares the data, registers fields and searchable controls, then builds a new TableHandler
    /// over the filter and asks it to set up the view, returning the handler's result.
    /// </summary>
    virtual public bool InitializeTable(bool findRow)
    {
      // Must run first, because the handler below needs dataFilter and the data source; when no
      // parent task exists the filter stays null and this returns true with no handler.
      InitializeData();
      RegisterFields();
      UnregisterUpdateHandlers();
      RegisterSearchableControls();
      bool result = true;
      if (dataFilter != null)
      {
        // Hands the scroll bar, filter, data source and this class's positioning and loading
        // methods to the handler. It also passes the number of visible slots and the current
        // window start.
        tableHandler = new TableHandler(parentTask.executionControl,
          DataScroll, dataFilter, DataSourcetableROB_DokOper_Dzienik,
          new TableHandler.BoolDelegate(this.Range),
          new TableHandler.BoolDelegate(this.Locate),
          new TableHandler.BoolDelegate(this.SetupRowsPosition),
          new TableHandler.BoolDelegateInt(this.DataInitialize),
          new TableHandler.DelegateIntInt(this.InitializeRow),
          Rows.Length, dataScrollPosition);
        result = tableHandler.InitializeView(findRow);
        // The handler may move the window while setting up the view, so its position is copied
        // back.
        dataScrollPosition = tableHandler.dataScrollPosition;
      }
      return result;
    }
    virtual public void TerminateTable()
    {
      UnregisterUpdateHandlers();
      return;
    }
    /// <summary>
    /// row is a slot in Rows; data is a data-source index from the filter, and -1 is passed for
    /// slots past its end.
    /// </summary>
    virtual public void InitializeRow(int row, int data)
    {
      Rows[row].InitializeData(data);
      return;
    }
    /// <summary>
    /// Scroll bar event. The data is prepared first so a filter exists before positioning, and a
    /// failed record load ends the parent task.
    /// </summary>
    private void DataScroll_Scroll(object sender, ScrollEventArgs e)
    {
      InitializeData();
      if (!this.SetupRowsPosition() && parentTask != null)
        parentTask.Terminate();
    }
    /// <summary>
    /// row is a visible slot; adding dataScrollPosition gives the absolute position. Positions past
    /// the filter's end, or already selected, are ignored, so no reload happens.
    /// </summary>
    virtual public void TaskRecordInitialize(int row)
    {
      if ((row + dataScrollPosition) >= dataFilter.IndexSize()) return;
      if ((row + dataScrollPosition) == DataScroll.Value) return;
      DataScroll.Value = row + dataScrollPosition;
      if (!this.SetupRowsPosition() && parentTask != null)
        parentTask.Terminate();
    }
    /// <summary>
    /// Keeps DataScroll.Value inside the window of Rows.Length slots that starts at
    /// dataScrollPosition. Example: with 10 slots, a start of 0 and Value 12, the start becomes
    /// 12-10+1 = 3, so slots show positions 3 to 12 and slot 9 is selected. With Value 2 and a
    /// start of 3, the start drops to 2 and slot 0 is selected.
    /// </summary>
    private bool SetupRowsPosition()
    {
      // With no filter there is nothing to position, which counts as success.
      if (dataFilter == null)
        return true;
      bool result = true;
      // The old start is kept to decide below whether the whole window needs redrawing.
      int origScrollPos = dataScrollPosition;
      if (DataScroll.Value < dataScrollPosition)
        dataScrollPosition = DataScroll.Value;
      if (DataScroll.Value >= dataScrollPosition + Rows.Length)
      {
        dataScrollPosition = DataScroll.Value - Rows.Length;
        dataScrollPosition += 1;
      }
      // Exactly one slot is selected when Value lies in the window, and SelectedRow is pointed at
      // it.
      for (int index = 0; index < Rows.Length; index++)
      {
        if (index + dataScrollPosition == DataScroll.Value)
        {
          Rows[index].SelectRow(true);
          SelectedRow = Rows[index];
          continue;
        }
        Rows[index].SelectRow(false);
      }
      // The record is loaded only when the task is active, a position is selected and the filtered
      // index differs from the task's CurrentDataRow. Any row search in progress in the handler is
      // cancelled first, and a false load result becomes this method's result.
      if (parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0 && parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
      {
        if (tableHandler != null)
          tableHandler.CancelRowFind();
        result = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
      }
      // When the window did not move, only the selected slot is refreshed, plus any slot whose
      // filtered index is -1, which is cleared. A moved window reloads every slot.
      if (origScrollPos == dataScrollPosition)
      {
        Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
        for (int row = 0; row < Rows.Length; row++)
          if (dataFilter.Index(row + dataScrollPosition) == -1)
            Rows[row].InitializeData(-1);
      }
      else
      {
        for (int row = 0; row < Rows.Length; row++)
          Rows[row].InitializeData(dataFilter.Index(row + dataScrollPosition));
      }
      return result;
    }
    /// <summary>
    /// Common.TableRowChange works out the target position from the current Value, the delta and
    /// DataScroll.Maximum. The scroll bar is moved and rows recomputed only when that target
    /// differs from the current position.
    /// </summary>
    private void ChangeRow(int delta)
    {
      if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
      {
        DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
        if (!this.SetupRowsPosition() && parentTask != null)
          parentTask.Terminate();
      }
    }
    virtual public void NextRow()
    {
      ChangeRow(1);
    }
    virtual public void PreviousRow()
    {
      ChangeRow(-1);
    }
    /// <summary>
    /// Moves by one screen of slots, for example 10 positions when there are 10 row controls.
    /// </summary>
    virtual public void NextScreen()
    {
      ChangeRow(Rows.Length);
    }
    virtual public void PreviousScreen()
    {
      ChangeRow(-Rows.Length);
    }
    /// <summary>
    /// The delta is Maximum minus Value, aimed at the last position; for Value 4 and Maximum 20
    /// this is ChangeRow(16).
    /// </summary>
    virtual public void LastRow()
    {
      ChangeRow(DataScroll.Maximum - DataScroll.Value);
    }
    /// <summary>
    /// The delta is minus Value, aimed at position 0.
    /// </summary>
    virtual public void FirstRow()
    {
      ChangeRow(-DataScroll.Value);
    }
    /// <summary>
    /// Empty here; ResetData calls it before discarding the filter, so an override can act at that
    /// point.
    /// </summary>
    virtual public void LoadData()
    {
    }
    /// <summary>
    /// Clearing the filter and setting dbInit makes the next InitializeData create a new model and
    /// a new filter sized to the current row count.
    /// </summary>
    virtual public void ResetData()
    {
      this.LoadData();
      dataFilter = null;
      this.dbInit = true;
    }
    /// <summary>
    /// Rebuilds the table, then sets CurrentDataRow to -1 so that SetupRowsPosition sees a
    /// different row and reloads the selected record. Returns whether the new filter has any rows.
    /// </summary>
    virtual public bool ViewRefresh()
    {
      this.ResetData();
      this.InitializeTable(false);
      parentTask.executionControl.CurrentDataRow = -1;
      this.SetupRowsPosition();
      return dataFilter.IndexSize() > 0;
    }
}
}
