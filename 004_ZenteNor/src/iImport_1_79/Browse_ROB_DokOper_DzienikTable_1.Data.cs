/*
 * Shows a data source as a scrolling table with a fixed array of visible row slots.
 * DataScroll.Value is the selected logical position, dataFilter maps each position to a source row
 * index, and dataScrollPosition is the position shown in the first slot. InitializeTable must run
 * first: it builds the record object and filter, then a TableHandler that gets Range, Locate,
 * SetupRowsPosition, DataInitialize and InitializeRow as callbacks. The wheel and the row, screen,
 * first and last commands all go through ChangeRow, which moves DataScroll.Value and calls
 * SetupRowsPosition to shift the window, mark the selected slot and ask parentTask to load the
 * record; a failed load terminates the task. ViewRefresh drops the filter and rebuilds the view.
 */
using System;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using Amor = RalsaDex;


namespace ZenteNor.iImport_1_79
{
  public partial class Browse_ROB_DokOper_DzienikTable_1 : System.Windows.Forms.UserControl
  {
    /// <summary>
    /// Fills tableROB_DokOper_Dzienik from source row RowNumber, or with defaults for a new record.
    /// TableDataRow remembers the loaded row, so a repeat call with the same number returns true
    /// without reading again. Returns false when the data source is null or has no such row.
    /// </summary>
    public virtual bool DataInitialize(int RowNumber)
    {
      if (RowNumber == TableDataRow)
      {
        return true;
      }

      // The cache is marked not loaded before anything is read, so an early false return cannot
      // leave an old row number that claims the record is loaded. Update handlers are removed
      // before the fields are overwritten.
      TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
      UnregisterUpdateHandlers();

      // Only create mode with row 0 takes the defaults branch. In create mode with RowNumber 3, or
      // outside create mode with RowNumber 0, the row is read from the source.
      if (!parentTask.executionControl.IsCreateMode || RowNumber != 0)
      {
        #region Load position
                // Identity is cleared first; ReadIdentity below sets it again from the row.
                tableROB_DokOper_Dzienik.ResetIdentity();
        #endregion
        #region Load from database

        if (DataSourcetableROB_DokOper_Dzienik == null)
          return false;
		// HasRow guards ReadRow, so a row number past the end of the source returns false instead
		// of reading.
		if (!DataSourcetableROB_DokOper_Dzienik.HasRow(RowNumber))
            return false;
      

            // Each Read call copies its own field from the same DataRowView. When a column is
            // added, this list and the defaults in the else branch must both change.
            DataRowView row = DataSourcetableROB_DokOper_Dzienik.ReadRow(RowNumber);           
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
        #endregion
      }
      else
      {
        #region Set initial position
                // A new record starts with no identity from the source.
                tableROB_DokOper_Dzienik.ResetIdentity();
        #endregion
        #region Initialize fields
                // Defaults follow the field type: numbers, years, months and amounts get 0,
                // strings get empty, flags get false, and dates get Dates.InitialDate.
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
                tableROB_DokOper_Dzienik.StopaBil.S_Procent = 0.00m;
                tableROB_DokOper_Dzienik.StopaPod.S_Procent = 0.00m;
                tableROB_DokOper_Dzienik.WspPodwBil.S_Procent = 0.00m;
                tableROB_DokOper_Dzienik.WspPodwPod.S_Procent = 0.00m;
                tableROB_DokOper_Dzienik.WspSkupNkup.S_Procent = 0.00m;
                tableROB_DokOper_Dzienik.OdpisBmcBil.Tak_Nie_P = false;
                tableROB_DokOper_Dzienik.OdpisBpcPod.Tak_Nie_P = false;
                tableROB_DokOper_Dzienik.BlokadaBil.Tak_Nie_P = false;
                tableROB_DokOper_Dzienik.BlokadaPod.Tak_Nie_P = false;
                tableROB_DokOper_Dzienik.Sezon.Tak_Nie_P = false;
                tableROB_DokOper_Dzienik.MiesSezon = "";
                tableROB_DokOper_Dzienik.OdpisBil.S_Kwota = 0.00m;
                tableROB_DokOper_Dzienik.OdpisPod.S_Kwota = 0.00m;
                tableROB_DokOper_Dzienik.WPBrutto.S_Kwota = 0.00m;
                tableROB_DokOper_Dzienik.UmPrzych.S_Kwota = 0.00m;
                tableROB_DokOper_Dzienik.UmRozch.S_Kwota = 0.00m;
                tableROB_DokOper_Dzienik.UmBiez.S_Kwota = 0.00m;
                tableROB_DokOper_Dzienik.UmKor.S_Kwota = 0.00m;
                tableROB_DokOper_Dzienik.UmNarast.S_Kwota = 0.00m;
                tableROB_DokOper_Dzienik.AmBilBiez.S_Kwota = 0.00m;
                tableROB_DokOper_Dzienik.AmBilKor.S_Kwota = 0.00m;
                tableROB_DokOper_Dzienik.AmPodBiez.S_Kwota = 0.00m;
                tableROB_DokOper_Dzienik.AmPodKor.S_Kwota = 0.00m;
                tableROB_DokOper_Dzienik.AmNKUP.S_Kwota = 0.00m;
                tableROB_DokOper_Dzienik.DotacjaNKUP.S_Kwota = 0.00m;
                tableROB_DokOper_Dzienik.UlgaInw.S_Kwota = 0.00m;
                tableROB_DokOper_Dzienik.WarUlepsz.S_Kwota = 0.00m;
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
        #endregion
      }

      // Set only after a load or a default fill has finished, so the check at the top can skip
      // repeat calls for the same row.
      TableDataRow = RowNumber;

      return true;
    }

    /// <summary>
    /// Returns at once when there is no parent task. The dbInit flag controls when the record
    /// object and source reference are rebuilt, and ResetData sets it again.
    /// </summary>
    private void InitializeData()
    {
      if (parentTask == null)
        return;

      #region Initialize database
      if (dbInit)
      {
        TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
        
        // A new record object is made on each rebuild, so values from the earlier view are not
        // carried over.
        tableROB_DokOper_Dzienik = new RalsaDex.TableROB_DokOper_Dzienik();

        DataSourcetableROB_DokOper_Dzienik = null;
        // The source belongs to the parent task and this table only refers to it, so the table and
        // the task read the same rows.
        DataSourcetableROB_DokOper_Dzienik = parentTask.DataSourcetableROB_DokOper_Dzienik;
       
        dbInit = false;
      };
      #endregion

      #region Initialize filter
      // The filter is sized from the source's row count when it is created. It is kept until
      // ResetData sets it to null, so rows added later are not counted until a refresh.
      if (dataFilter == null)
        dataFilter = new DataFilter(DataSourcetableROB_DokOper_Dzienik.RowCount()); 


      #endregion

    }

    /// <summary>
    /// Returns false when placing the rows fails, and also when the filter holds no positions, for
    /// example an empty source.
    /// </summary>
    public virtual bool FetchData()
    {
      if (!SetupRowsPosition())
        return false;
      return (dataFilter.IndexSize() > 0);
    }

    #region Dynamic Range
    /// <summary>
    /// Callback for TableHandler. It sets no range and always returns true, so no rows are
    /// restricted.
    /// </summary>
    private bool Range()
    {
      #region Table range
      #endregion
      return true;
    } 
    #endregion
    #region Locate
    /// <summary>
    /// Callback for TableHandler. It does no locate and always returns true.
    /// </summary>
    private bool Locate()
    {

      #region Table locate

      #endregion
      return true;
    } 
    #endregion

    #region Browse_ROB_DokOper_DzienikTable_1_Wheel
    /// <summary>
    /// Does not scroll when there is no execution control, when keys are disabled, or when the lock
    /// is set. The lock is held during ChangeRow, so a wheel event that arrives during the row
    /// change is dropped.
    /// </summary>
    private void Browse_ROB_DokOper_DzienikTable_1_Wheel(object sender, System.Windows.Forms.MouseEventArgs e)
    {
      // Scroll Lock
      if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys)
        return;
      
      parentTask.executionControl.TableWheelLock = true;

      // A negative Delta moves one row down and a positive one moves one row up. The size of Delta
      // does not matter, so each event moves exactly one row.
      ChangeRow(e.Delta < 0 ? 1 : -1);

      parentTask.executionControl.TableWheelLock = false;
    }
    #endregion

    #region Table Initialize
    /// <summary>
    /// Data is set up first so that the filter exists before the handler needs it. If there is no
    /// filter, no handler is built and true is returned. findRow is passed on to InitializeView.
    /// </summary>
    public virtual bool InitializeTable(bool findRow)
    {
      InitializeData();
  
      RegisterFields();
      // Handlers stay removed after the fields are registered; DataInitialize also removes them
      // before it writes to fields.
      UnregisterUpdateHandlers();
  
      #region Custom initialization
      RegisterSearchableControls();
      #endregion


      bool result = true;
      if (dataFilter!=null)
      {
        tableHandler = new TableHandler(parentTask.executionControl,
          DataScroll,
          dataFilter,
          DataSourcetableROB_DokOper_Dzienik,
          Range,
          Locate,
          SetupRowsPosition,
          DataInitialize,
          InitializeRow,
          Rows.Length,
          dataScrollPosition
          );
  
        result = tableHandler.InitializeView(findRow);
        // The handler may move the window while it sets up the view, so its position is copied
        // back for SetupRowsPosition to use.
        dataScrollPosition = tableHandler.dataScrollPosition;
      }

      return result;
    }


    /// <summary>
    /// Only removes the update handlers; the filter and the record object are kept.
    /// </summary>
    public virtual void TerminateTable()
    {
      UnregisterUpdateHandlers();
    }
    #endregion

    /// <summary>
    /// Callback for TableHandler. row indexes the visible Rows array and data is the source row
    /// index, or -1 for an empty slot, as SetupRowsPosition passes it.
    /// </summary>
    public virtual void InitializeRow(int row, int data)
    {
      Rows[row].InitializeData(data);
    }

    #region DataScroll_Scroll
    /// <summary>
    /// Runs when the user moves the scroll bar. InitializeData runs first because ResetData may
    /// have dropped the filter. A failed record load ends the parent task.
    /// </summary>
    private void DataScroll_Scroll(object sender, ScrollEventArgs e)
    {
      InitializeData();
      if (!SetupRowsPosition() && parentTask != null)
      {
        parentTask.Terminate();
      }
    }
    #endregion

    #region TaskRecordInitialize
    /// <summary>
    /// row is a visible slot, and its logical position is row + dataScrollPosition. With
    /// dataScrollPosition 10 and row 2, the scroll value becomes 12 only if 12 is below IndexSize
    /// and is not already the value. So clicking the selected slot, or an empty slot past the data,
    /// does nothing.
    /// </summary>
    public virtual void TaskRecordInitialize(int row)
    {
      if (row + dataScrollPosition < dataFilter.IndexSize() && row + dataScrollPosition != DataScroll.Value)
      {
        DataScroll.Value = row + dataScrollPosition;

        if (!SetupRowsPosition() && parentTask != null)
        {
          parentTask.Terminate();
        }
      }
    }
    #endregion

    /// <summary>
    /// Moves the window start only as far as needed to keep DataScroll.Value visible. With 5 slots,
    /// start 0 and value 7: 7 &gt;= 0 + 5, so start = 7 - 5 + 1 = 3, which shows positions 3 to 7
    /// with the selection in the last slot. With start 3 and value 2, start becomes 2 and the
    /// selection is in the top slot.
    /// </summary>
    private bool SetupRowsPosition()
    {
      // With no filter there is nothing to map, so success is reported.
      if (dataFilter == null) return true;

      bool success = true;
      int previousScrollValue = dataScrollPosition;
      if (DataScroll.Value < dataScrollPosition)
        dataScrollPosition = DataScroll.Value;
      if (DataScroll.Value >= dataScrollPosition + Rows.Length)
      {
        dataScrollPosition = DataScroll.Value - Rows.Length;
        dataScrollPosition++;
      }
      // Zaznacz aktywny wiersz
      for (int i = 0; i < Rows.Length; i++)
      {
        // Exactly one slot, the one whose position equals DataScroll.Value, is marked and stored
        // in SelectedRow. If the value is outside the window, no slot matches.
        if (i + dataScrollPosition == DataScroll.Value)
        {
          Rows[i].SelectRow(true);
          SelectedRow = Rows[i];
        }
        else
          Rows[i].SelectRow(false);
      }

      // The record is loaded only when the task is active, the value is not negative, and the
      // mapped index differs from CurrentDataRow, so selecting the current record again does not
      // reload it. A pending row search in the handler is cancelled first so it cannot compete
      // with this load.
      if (parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0 && parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
      {
        if (tableHandler != null)
          tableHandler.CancelRowFind();
        
          // This result is the return value; every caller that checks it terminates the task when
          // it is false.
          success = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value)); //@autoSource
      }

      // If the window did not move, only the selected slot is refreshed, and slots whose position
      // maps to -1 are cleared. With window 2 to 6 and the value moving from 3 to 4, only slot 2
      // is refreshed. If the window moved, every slot is loaded again.
      if (previousScrollValue == dataScrollPosition)
      {
        Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
        for (int j = 0; j < Rows.Length; j++)
        {
          if (dataFilter.Index(j + dataScrollPosition)==-1)
            Rows[j].InitializeData(-1);
        }
      }
      else
        for (int i = 0; i < Rows.Length; i++)
        {
          Rows[i].InitializeData(dataFilter.Index(i + dataScrollPosition));
        }


      return success;
    }

    #region Scrolling commands
    #region ChangeRow
    /// <summary>
    /// Common.TableRowChange gives the target position from the current value, delta and maximum.
    /// If the target equals the current value, nothing is changed or loaded.
    /// </summary>
    private void ChangeRow(int delta)
    {
      if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
      {
        DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
        if (!SetupRowsPosition() && parentTask != null)
        {
          parentTask.Terminate();
        }
      }
    }
    #endregion

    #region NextRow
    public virtual void NextRow()
    {
      ChangeRow(1);
    }
    #endregion

    #region PreviousRow
    public virtual void PreviousRow()
    {
      ChangeRow(-1);
    }
    #endregion

    #region NextScreen
    /// <summary>
    /// Moves by the number of visible slots. With 5 slots and value 3, the requested target is 8,
    /// as adjusted by TableRowChange.
    /// </summary>
    public virtual void NextScreen()
    {
      ChangeRow(Rows.Length);
    }
    #endregion

    #region PreviousScreen
    public virtual void PreviousScreen()
    {
      // Moves back by one screen of slots, the mirror of NextScreen.
      ChangeRow(-Rows.Length);
    }
    #endregion

    #region LastRow
    public virtual void LastRow()
    {
      // A delta of Maximum - Value requests a target exactly at Maximum.
      ChangeRow(DataScroll.Maximum - DataScroll.Value);
    }
    #endregion

    #region FirstRow
    public virtual void FirstRow()
    {
      // A delta of -Value requests position 0.
      ChangeRow(-DataScroll.Value);
    }
    #endregion

    #endregion

    #region Refresh/Reset views
    /// <summary>
    /// Has no body; ResetData calls it before clearing state.
    /// </summary>
    public virtual void LoadData()
    {
    }

    /// <summary>
    /// Dropping the filter and setting dbInit makes the next InitializeData rebuild the record
    /// object, the source reference and a filter sized to the current row count.
    /// </summary>
    public virtual void ResetData()
    {
      LoadData();
      dataFilter = null;
      dbInit = true;
    }

    public virtual bool ViewRefresh()
    {
      ResetData();
      InitializeTable(false);
      // Setting CurrentDataRow to -1 makes any real source index differ from it, so
      // SetupRowsPosition reloads the selected record.
      parentTask.executionControl.CurrentDataRow = -1;
      SetupRowsPosition();

      // Reports whether the rebuilt filter has any rows.
      return (dataFilter.IndexSize() > 0);
    }
    #endregion
  }
}
