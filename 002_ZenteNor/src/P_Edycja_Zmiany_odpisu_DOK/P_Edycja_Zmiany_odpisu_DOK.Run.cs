/*
 * Sets up and runs a modal editing session for one document record, whose lookup tables are
 * reached through numbered link objects. InitDatabase gives each table its fields, filter, order
 * and data source, but binds query values only for the main table, taking them from the PAR_
 * fields. The parameterized Run copies the caller's values into those PAR_ fields and then calls
 * Run(), which wires the execution-control callbacks and shows the dialog. Terminate, OnClosed and
 * CloseForm share the IsTerminating and IsOnClosed flags, so closing from either side tears down
 * child tasks, programs and data sources once. RowLoadData moves the form to another row.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.P_Edycja_Zmiany_odpisu_DOK {
public partial class P_Edycja_Zmiany_odpisu_DOK: System.Windows.Forms.Form, AllPrograms.IP_Edycja_Zmiany_odpisu_DOK {
  /// <summary>
  /// Every table goes through the same steps: SetFields, CreateTable, SetWhereFilter, SetOrder,
  /// then GetSource. The source is fetched only after its filter and order are set. Only the main
  /// table's source gets parameter values and InitSource here; the linked sources are only created.
  /// </summary>
  void InitDatabase() {
    tableDokOper_KOP.SetFields("Rok,Mies,SyDok,RokS,GrpNum,NrDumentu,DzWyst,KRST,DSP,NrInw,Tresc1,Tresc2,Nazwa,SyDostaw,SyZak,SyStan,SyMod,SyRodzWNP,SyDotac,RokProd,MiesProd,NrFabr,IloCzSklad,WskUzywania,DzReal,DzEksl,DzZakup,WPBrutto,UmNarast,UmPrzych,DotacjaNKUP,UlgaInw,WarUlepsz,LiczUmAm,RachBilPod,WspSkupNkup,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,Sezon,MiesSezon,OdpisBil,OdpisPod,BlokadaBil,BlokadaPod,AmBilKor,AmPodKor,WskWNP,P1Ok");
    tableDokOper_KOP.CreateTable();
    // The filter uses only the Min parameters. When @GrpNumMinOption is 1 the whole GrpNum test is
    // true, so every group number passes; otherwise GrpNum must equal @GrpNumMin.
    tableDokOper_KOP.SetWhereFilter("(RokS = @RokSMin) AND ((@GrpNumMinOption = 1) OR ((GrpNum = @GrpNumMin))) AND (NrDumentu = @NrDumentuMin)");
    // A custom sort held by the execution control replaces the default order, which is the table's
    // key number 4.
    tableDokOper_KOP.SetOrder(executionControl.IsCustomSort? executionControl.CustomSort: tableDokOper_KOP.GetKey(4, true));
    DataSourcetableDokOper_KOP = tableDokOper_KOP.GetSource();
    // Parameters are added only when GetSource returned a source, and InitSource runs after all
    // six are added, so the source starts with its filter values complete.
    if (DataSourcetableDokOper_KOP != null) {
      // Min and Max get the same prepared value from PAR_Rok_S.Rok, cast to decimal, so the range
      // is a single year.
      DataSourcetableDokOper_KOP.AddQuery("RokSMin", tableDokOper_KOP.PrepareRokS((decimal) PAR_Rok_S.Rok));
      DataSourcetableDokOper_KOP.AddQuery("RokSMax", tableDokOper_KOP.PrepareRokS((decimal) PAR_Rok_S.Rok));
      // The group number is added with AddOption, not AddQuery. It is the one parameter that goes
      // through the optional GrpNumMinOption branch of the filter.
      DataSourcetableDokOper_KOP.AddOption("GrpNumMin", tableDokOper_KOP.PrepareGrpNum(PAR_GrNum));
      DataSourcetableDokOper_KOP.AddOption("GrpNumMax", tableDokOper_KOP.PrepareGrpNum(PAR_GrNum));
      // The document number is cast to decimal like the year. Min and Max match, so the filter
      // selects one document number within the year and group.
      DataSourcetableDokOper_KOP.AddQuery("NrDumentuMin", tableDokOper_KOP.PrepareNrDumentu((decimal) PAR_Nr.NR_dokumentu));
      DataSourcetableDokOper_KOP.AddQuery("NrDumentuMax", tableDokOper_KOP.PrepareNrDumentu((decimal) PAR_Nr.NR_dokumentu));
      DataSourcetableDokOper_KOP.InitSource();
    }
    // The column name is in brackets because it contains a dot. Its filter parameter is written as
    // @Okres_obrotMin, without the dot.
    tableAMParAmorLink12.SetFields("[Okres_obrot.],ROK,MIES,WzorNrInw,KRSTwNrInw,Sezon,NrInwUniq,WprowBO,MetodaDeg,MetodaInd,WspPodwSpec,Data_BO");
    tableAMParAmorLink12.CreateTable();
    tableAMParAmorLink12.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
    tableAMParAmorLink12.SetOrder(tableAMParAmorLink12.GetKey(1, true));
    DataSource12tableAMParAmor = tableAMParAmorLink12.GetSource();
    // This link and tableAMSKRSTLink523 have the same fields, filter and key. Each has its own
    // source field, so the two can hold different rows.
    tableAMSKRSTLink45.SetFields("Rok,KRST,WDSP");
    tableAMSKRSTLink45.CreateTable();
    tableAMSKRSTLink45.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin)");
    tableAMSKRSTLink45.SetOrder(tableAMSKRSTLink45.GetKey(1, true));
    DataSource45tableAMSKRST = tableAMSKRSTLink45.GetSource();
    // This filter has no option term, so GrpNum must always match, unlike the main table. The
    // document-number column here is spelled NrDokumentu, while the main table uses NrDumentu.
    tableINFODOKLink116.SetFields("Rok,Mies,SyDok,RokS,GrpNum,NrDokumentu,KRST,DSP,NrInw,LiczUmAm,RachBilPod,WspSkupNkup,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,Sezon,MiesSezon,OdpisBil,OdpisPod,BlokadaBil,BlokadaPod,OdpisBmcBil,OdpisBpcPod,AmBilKor,AmPodKor,GrDok,SyOper,DzSyst,DzWyst,DzReal,DzEksl,DzZakup,Nazwa,SyZak,SyStan,SyMod,WPBrutto,UmNarast,AmBilNarast,AmPodNarast,AmNkup,Dotacja_NKUP,UlgaInw,WarUlepsz,WPBORR1,WPBORR2,WPBrutto1,WpBrutto2,UmBORR1,UmBORR2,UmBiezRR1,UmBiezRR2,UmKorRR1,UmKorRR2,UmNarast1,UmNarast2,WPBOMM1,WPBOMM2,UmBOMM1,UmBOMM2,UmBiezMM1,UmBiezMM2,UmKorMM1,UmKorMM2,AmBilBORR1,AmBilBORR2,AmBilBiezRR1,AmBilBiezRR2,AmBilKorRR1,AmBilKorRR2,AmPodBORR1,AmPodBORR2,AmPodBiezRR1,AmPodBiezRR2,AmPodKorRR1,AmPodKorRR2,AmBilBOMM1,AmBilBOMM2,AmBilBiezMM1,AmBilBiezMM2,AmBilKorMM1,AmBilKorMM2,AmPodBOMM1,AmPodBOMM2,AmPodBiezMM1,AmPodBiezMM2,AmPodKorMM1,AmPodKorMM2,AmNKUPRR1,AmNKUPRR2,AmNKUPMM1,AmNKUPMM2,DotacjaNKUPNar1,DotacjaNKUPNar2,DotacjaNKUPRR1,DotacjaNKUPRR2,DotacjaNKUPMM1,DotacjaNKUPMM2,UlgaInwNar1,UlgaInwNar2,UlgaInwRR1,UlgaInwRR2,UlgaInwMM1,UlgaInwMM2,WarUlepsz1,WarUlepsz2,SyRoMaj,SyGrRoMaj,SyGoWy,SyDotac,SyRodzDz,SyRodzWNP,SyGrWNP,SyTyp,SyDostaw,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskPrzerzutu,WskLaczenia,WskPodzialu,WskZmianKRST,WskUzywania,WskUlepszania,WskWNP,WskModOdpisu,RokProd,MiesProd,NrFabr,Tresc1,Tresc2,LpDz,PartKRST,PartDSP,PartNrInw,PartSyZak,PartSyStan,PartSyMod,IloCzSklad,PrzeTran,Koment,P1Ok,P2Ok,RokDot,[M-cDot],Operator,AmPodNarast1,AmPodNarast2,AmBilNarast1,AmBilNarast2,Puste157,Puste158,Puste159,Puste160,Puste161");
    tableINFODOKLink116.CreateTable();
    tableINFODOKLink116.SetWhereFilter("(Rok = @RokMin) AND (RokS = @RokSMin) AND (GrpNum = @GrpNumMin) AND (NrDokumentu = @NrDokumentuMin)");
    tableINFODOKLink116.SetOrder(tableINFODOKLink116.GetKey(4, true));
    DataSource116tableINFODOK = tableINFODOKLink116.GetSource();
    tableAMSKRSTLink523.SetFields("Rok,KRST,WDSP");
    tableAMSKRSTLink523.CreateTable();
    tableAMSKRSTLink523.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin)");
    tableAMSKRSTLink523.SetOrder(tableAMSKRSTLink523.GetKey(1, true));
    DataSource523tableAMSKRST = tableAMSKRSTLink523.GetSource();
    tableAMSDSPLink529.SetFields("Rok,KRST,DSP");
    tableAMSDSPLink529.CreateTable();
    tableAMSDSPLink529.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (DSP = @DSPMin)");
    tableAMSDSPLink529.SetOrder(tableAMSDSPLink529.GetKey(1, true));
    DataSource529tableAMSDSP = tableAMSDSPLink529.GetSource();
    // Looks up a record by year, month, KRST and inventory number, and returns accumulated amounts
    // such as AmPodNarast, AmBilNarast and UmNarast.
    tableAMNKaSTraLink535.SetFields("Rok,Miesiac,KRST,NrInw,DSP,DzPrzych,AmPodNarast,AmBilNarast,UmNarast,AmPodBiezMM,AmPodKorMM,DotacNKUPNarast");
    tableAMNKaSTraLink535.CreateTable();
    tableAMNKaSTraLink535.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
    tableAMNKaSTraLink535.SetOrder(tableAMNKaSTraLink535.GetKey(1, true));
    DataSource535tableAMNKaSTra = tableAMNKaSTraLink535.GetSource();
    // Unlike link 535, this filter leaves out KRST, so one inventory number in a given year and
    // month can match rows under several KRST values. It is ordered by key 8, not key 1.
    tableAMNKaSTraLink551.SetFields("Rok,Miesiac,NrInw,DSP,DzPrzych,KRST");
    tableAMNKaSTraLink551.CreateTable();
    tableAMNKaSTraLink551.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (NrInw = @NrInwMin)");
    tableAMNKaSTraLink551.SetOrder(tableAMNKaSTraLink551.GetKey(8, true));
    DataSource551tableAMNKaSTra = tableAMNKaSTraLink551.GetSource();
    // The filter uses Mies here, where the other month filters use Miesiac, so each filter must
    // name its own table's column.
    tableAMDokOperLink560.SetFields("Rok,Mies,KRST,NrInw,SyDok,NR_dokumentu");
    tableAMDokOperLink560.CreateTable();
    tableAMDokOperLink560.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
    tableAMDokOperLink560.SetOrder(tableAMDokOperLink560.GetKey(1, true));
    DataSource560tableAMDokOper = tableAMDokOperLink560.GetSource();
    tableAMSlDokLink568.SetFields("Rok,SyDok,NaDok,GrDok,RoOper,SyOper");
    tableAMSlDokLink568.CreateTable();
    tableAMSlDokLink568.SetWhereFilter("(Rok = @RokMin) AND (SyDok = @SyDokMin)");
    tableAMSlDokLink568.SetOrder(tableAMSlDokLink568.GetKey(1, true));
    DataSource568tableAMSlDok = tableAMSlDokLink568.GetSource();
    tableSOperacjiLink576.SetFields("Rok,RodzOper,SyOper,NaOper");
    tableSOperacjiLink576.CreateTable();
    tableSOperacjiLink576.SetWhereFilter("(Rok = @RokMin) AND (RodzOper = @RodzOperMin) AND (SyOper = @SyOperMin)");
    tableSOperacjiLink576.SetOrder(tableSOperacjiLink576.GetKey(1, true));
    DataSource576tableSOperacji = tableSOperacjiLink576.GetSource();
    tableStAmorLink582.SetFields("Rok,KRST,DSP,StopaOdd,StopaDoo,WspPodwLin,WspPodwDeg");
    tableStAmorLink582.CreateTable();
    tableStAmorLink582.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (DSP = @DSPMin)");
    tableStAmorLink582.SetOrder(tableStAmorLink582.GetKey(1, true));
    DataSource582tableStAmor = tableStAmorLink582.GetSource();
    tableAMRodzWNPLink591.SetFields("Rok,SyRodzWNP,IloMies");
    tableAMRodzWNPLink591.CreateTable();
    tableAMRodzWNPLink591.SetWhereFilter("(Rok = @RokMin) AND (SyRodzWNP = @SyRodzWNPMin)");
    tableAMRodzWNPLink591.SetOrder(tableAMRodzWNPLink591.GetKey(1, true));
    DataSource591tableAMRodzWNP = tableAMRodzWNPLink591.GetSource();
    // Filtered by year, KRST and inventory number. The fields it returns are RokPref and McPref.
    tableKaPrefLink636.SetFields("Rok,KRST,NrInw,RokPref,McPref");
    tableKaPrefLink636.CreateTable();
    tableKaPrefLink636.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
    tableKaPrefLink636.SetOrder(tableKaPrefLink636.GetKey(1, true));
    DataSource636tableKaPref = tableKaPrefLink636.GetSource();
  }

  /// <summary>
  /// Every call builds a new ExecutionControl, replacing any earlier one. Flow, form-init and
  /// terminate callbacks and update handlers are registered before ShowDialog, so they are in place
  /// once the dialog begins.
  /// </summary>
  public virtual void Run() {
    executionControl = new ExecutionControl('M', false, false, true, false);
    executionControl.Flow = new GUIFlowControl(PerformGUI);
    executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
    executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
    RegisterUpdateHandlers();
    executionControl.ShowDialog(this);
  }

  /// <summary>
  /// A null nullable argument leaves the matching PAR_ field as it was, so callers pass only what
  /// they want to change. The three string arguments are always reassigned through
  /// Language.ZeroStr, using the target field's format, even when the argument is null.
  /// </summary>
  public virtual void Run(Int32? ParamPAR_Rok_S, string ParamPAR_GrNum, Int32? ParamPAR_Nr, string ParamPAR_SyDok, Boolean? ParamPAR_MODYFIKACJA_DOK_, Boolean? ParamPAR_Calkowity, Int32? ParamPAR_Rok_Wpr, Int32? ParamPAR_M_c_Wpr, Int32? ParamPAR_Rok_Dot, Int32? ParamPAR_M_c_Dot, Boolean? ParamPAR_Przychod, string ParamPAR_Inny_dok_) {
    if (ParamPAR_Rok_S.HasValue)
       PAR_Rok_S.field_Rok = ParamPAR_Rok_S.Value;
    // ZeroStr gets the field's own format, FormatPAR_GrNum, so the stored value follows that
    // format and not the raw argument.
    field_PAR_GrNum = Language.ZeroStr(ParamPAR_GrNum, FormatPAR_GrNum);
    if (ParamPAR_Nr.HasValue)
       PAR_Nr.field_NR_dokumentu = ParamPAR_Nr.Value;
    PAR_SyDok.field_SY_dokumentu_Z = Language.ZeroStr(ParamPAR_SyDok, PAR_SyDok.FormatSY_dokumentu_Z);
    if (ParamPAR_MODYFIKACJA_DOK_.HasValue)
       field_PAR_MODYFIKACJA_DOK_ = ParamPAR_MODYFIKACJA_DOK_.Value;
    if (ParamPAR_Calkowity.HasValue)
       field_PAR_Calkowity = ParamPAR_Calkowity.Value;
    if (ParamPAR_Rok_Wpr.HasValue)
       PAR_Rok_Wpr.field_Rok = ParamPAR_Rok_Wpr.Value;
    if (ParamPAR_M_c_Wpr.HasValue)
       PAR_M_c_Wpr.field_Miesiac = ParamPAR_M_c_Wpr.Value;
    if (ParamPAR_Rok_Dot.HasValue)
       PAR_Rok_Dot.field_Rok = ParamPAR_Rok_Dot.Value;
    if (ParamPAR_M_c_Dot.HasValue)
       PAR_M_c_Dot.field_Miesiac = ParamPAR_M_c_Dot.Value;
    if (ParamPAR_Przychod.HasValue)
       field_PAR_Przychod = ParamPAR_Przychod.Value;
    field_PAR_Inny_dok_ = Language.ZeroStr(ParamPAR_Inny_dok_, FormatPAR_Inny_dok_);
    // Run comes last, so every stored parameter is already set when the session starts.
    // InitDatabase reads PAR_Rok_S, PAR_GrNum and PAR_Nr for its filter values.
    Run();
  }

  /// <summary>
  /// Terminate can be entered twice: CloseForm may call Close, and OnClosed calls Terminate again.
  /// The IsTerminating check makes the second entry return at once, so the teardown runs only once.
  /// </summary>
  public virtual void Terminate() {
    if (executionControl.IsTerminating)
      return;
    executionControl.IsTerminating = true;
    // Pending edits are saved before anything is torn down, but only when a row is being edited
    // and has changes. A clean row is not finalized.
    if (executionControl.IsEditing && IsDirty())
      RowFinalize();
    // The task's own finalization runs before the child tasks and programs below are stopped.
    TaskFinalize();
    // Each child task and called program is terminated only if it was created; null references are
    // skipped.
    if (TaskKasuj_Dokoper_gdy_notmod != null) TaskKasuj_Dokoper_gdy_notmod.Terminate();
    if (TaskOddaj_nr_na_stos != null) TaskOddaj_nr_na_stos.Terminate();
    if (TaskF3_Usun_dok_ != null) TaskF3_Usun_dok_.Terminate();
    if (TaskKontrole != null) TaskKontrole.Terminate();
    if (TaskWczytaj_dane != null) TaskWczytaj_dane.Terminate();
    if (TaskIleCzynny != null) TaskIleCzynny.Terminate();
    if (TaskOdpisy_ze_StawkiWar != null) TaskOdpisy_ze_StawkiWar.Terminate();
    if (TaskKorekta != null) TaskKorekta.Terminate();
    if (TaskCzy_sa_dok_nowe != null) TaskCzy_sa_dok_nowe.Terminate();
    if (TaskWczytaj_OLD_do_kor != null) TaskWczytaj_OLD_do_kor.Terminate();
    if (TaskEdycja != null) TaskEdycja.Terminate();
    if (TaskF6 != null) TaskF6.Terminate();
    if (TaskZapisz_KaPref != null) TaskZapisz_KaPref.Terminate();
    if (ProgPlusCzy_Wydruk_Dokum_AktywPROC != null) ProgPlusCzy_Wydruk_Dokum_AktywPROC.Terminate();
    if (ProgPlusDaj_parametr_PnB_proc != null) ProgPlusDaj_parametr_PnB_proc.Terminate();
    if (ProgiTN_decyzja != null) ProgiTN_decyzja.Terminate();
    if (ProgP_Zapis_kroku_dokumentTRANS != null) ProgP_Zapis_kroku_dokumentTRANS.Terminate();
    if (ProgPlusZapisz_dokument_DOK != null) ProgPlusZapisz_dokument_DOK.Terminate();
    if (ProgPlusZwolnij_rezerwacje_DOK != null) ProgPlusZwolnij_rezerwacje_DOK.Terminate();
    if (ProgDrukujDokument != null) ProgDrukujDokument.Terminate();
    if (ProgDaj_parametry_Wpisz_domyslne != null) ProgDaj_parametry_Wpisz_domyslne.Terminate();
    if (ProgPlusDaj_date_wystwienia_DOK != null) ProgPlusDaj_date_wystwienia_DOK.Terminate();
    if (ProgPlusiDaj_nazwe_miesiaca_nr != null) ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
    if (ProgPlusCzytac_dofinansowanie_PROC != null) ProgPlusCzytac_dofinansowanie_PROC.Terminate();
    if (ProgPlusZerujUstaw_SEZON_PROC != null) ProgPlusZerujUstaw_SEZON_PROC.Terminate();
    if (ProgPlusSKRST != null) ProgPlusSKRST.Terminate();
    if (ProgPrzegladarkahelp_AMNKaSTra_1 != null) ProgPrzegladarkahelp_AMNKaSTra_1.Terminate();
    if (ProgPlusSDSP != null) ProgPlusSDSP.Terminate();
    if (ProgP_Kartoteka_PRZEG != null) ProgP_Kartoteka_PRZEG.Terminate();
    if (ProgStAmor != null) ProgStAmor.Terminate();
    if (ProgPlusSRodzWNP != null) ProgPlusSRodzWNP.Terminate();
    if (ProgPlusF5_Stawki_kwotowe_PROC != null) ProgPlusF5_Stawki_kwotowe_PROC.Terminate();
    if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.Terminate();
    if (ProgPlusiNacisnij_klawisz != null) ProgPlusiNacisnij_klawisz.Terminate();
    if (ProgNacisnietoButtonOK != null) ProgNacisnietoButtonOK.Terminate();
    if (ProgP_F8_Konta_MPK != null) ProgP_F8_Konta_MPK.Terminate();
    if (ProgKartotekaOpisowa != null) ProgKartotekaOpisowa.Terminate();
    if (ProgP_F4_WartosciOdpisy_ST != null) ProgP_F4_WartosciOdpisy_ST.Terminate();
    // Marked inactive before handlers are removed and the form closed, so the click handler stops
    // moving focus during teardown.
    executionControl.IsActive = false;
    UnregisterUpdateHandlers();
    CloseForm();
    // For every link, the data source reference is cleared and then the table's identity is reset,
    // one pair per link.
    DataSourcetableDokOper_KOP = null;
    tableDokOper_KOP.ResetIdentity();
    DataSource12tableAMParAmor = null;
    tableAMParAmorLink12.ResetIdentity();
    DataSource45tableAMSKRST = null;
    tableAMSKRSTLink45.ResetIdentity();
    DataSource116tableINFODOK = null;
    tableINFODOKLink116.ResetIdentity();
    DataSource523tableAMSKRST = null;
    tableAMSKRSTLink523.ResetIdentity();
    DataSource529tableAMSDSP = null;
    tableAMSDSPLink529.ResetIdentity();
    DataSource535tableAMNKaSTra = null;
    tableAMNKaSTraLink535.ResetIdentity();
    DataSource551tableAMNKaSTra = null;
    tableAMNKaSTraLink551.ResetIdentity();
    DataSource560tableAMDokOper = null;
    tableAMDokOperLink560.ResetIdentity();
    DataSource568tableAMSlDok = null;
    tableAMSlDokLink568.ResetIdentity();
    DataSource576tableSOperacji = null;
    tableSOperacjiLink576.ResetIdentity();
    DataSource582tableStAmor = null;
    tableStAmorLink582.ResetIdentity();
    DataSource591tableAMRodzWNP = null;
    tableAMRodzWNPLink591.ResetIdentity();
    DataSource636tableKaPref = null;
    tableKaPrefLink636.ResetIdentity();
  }

  /// <summary>
  /// IsOnClosed is set before Terminate, so CloseForm, reached through Terminate, does not call
  /// Close on a form that is already closing. Focus goes back to the parent before the base handler
  /// runs.
  /// </summary>
  protected override void OnClosed(EventArgs e) {
    executionControl.IsOnClosed = true;
    Terminate();
    Runtime.FocusParent(this);
    base.OnClosed(e);
  }

  /// <summary>
  /// Child tasks and programs close first, then this form. Close is called only while the form is
  /// visible and not already inside OnClosed.
  /// </summary>
  public virtual void CloseForm() {
    if (TaskKasuj_Dokoper_gdy_notmod != null) TaskKasuj_Dokoper_gdy_notmod.CloseForm();
    if (TaskOddaj_nr_na_stos != null) TaskOddaj_nr_na_stos.CloseForm();
    if (TaskF3_Usun_dok_ != null) TaskF3_Usun_dok_.CloseForm();
    if (TaskKontrole != null) TaskKontrole.CloseForm();
    if (TaskWczytaj_dane != null) TaskWczytaj_dane.CloseForm();
    if (TaskIleCzynny != null) TaskIleCzynny.CloseForm();
    if (TaskOdpisy_ze_StawkiWar != null) TaskOdpisy_ze_StawkiWar.CloseForm();
    if (TaskKorekta != null) TaskKorekta.CloseForm();
    if (TaskCzy_sa_dok_nowe != null) TaskCzy_sa_dok_nowe.CloseForm();
    if (TaskWczytaj_OLD_do_kor != null) TaskWczytaj_OLD_do_kor.CloseForm();
    if (TaskEdycja != null) TaskEdycja.CloseForm();
    if (TaskF6 != null) TaskF6.CloseForm();
    if (TaskZapisz_KaPref != null) TaskZapisz_KaPref.CloseForm();
    if (ProgPlusCzy_Wydruk_Dokum_AktywPROC != null) ProgPlusCzy_Wydruk_Dokum_AktywPROC.CloseForm();
    if (ProgPlusDaj_parametr_PnB_proc != null) ProgPlusDaj_parametr_PnB_proc.CloseForm();
    if (ProgiTN_decyzja != null) ProgiTN_decyzja.CloseForm();
    if (ProgP_Zapis_kroku_dokumentTRANS != null) ProgP_Zapis_kroku_dokumentTRANS.CloseForm();
    if (ProgPlusZapisz_dokument_DOK != null) ProgPlusZapisz_dokument_DOK.CloseForm();
    if (ProgPlusZwolnij_rezerwacje_DOK != null) ProgPlusZwolnij_rezerwacje_DOK.CloseForm();
    if (ProgDrukujDokument != null) ProgDrukujDokument.CloseForm();
    if (ProgDaj_parametry_Wpisz_domyslne != null) ProgDaj_parametry_Wpisz_domyslne.CloseForm();
    if (ProgPlusDaj_date_wystwienia_DOK != null) ProgPlusDaj_date_wystwienia_DOK.CloseForm();
    if (ProgPlusiDaj_nazwe_miesiaca_nr != null) ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
    if (ProgPlusCzytac_dofinansowanie_PROC != null) ProgPlusCzytac_dofinansowanie_PROC.CloseForm();
    if (ProgPlusZerujUstaw_SEZON_PROC != null) ProgPlusZerujUstaw_SEZON_PROC.CloseForm();
    if (ProgPlusSKRST != null) ProgPlusSKRST.CloseForm();
    if (ProgPrzegladarkahelp_AMNKaSTra_1 != null) ProgPrzegladarkahelp_AMNKaSTra_1.CloseForm();
    if (ProgPlusSDSP != null) ProgPlusSDSP.CloseForm();
    if (ProgP_Kartoteka_PRZEG != null) ProgP_Kartoteka_PRZEG.CloseForm();
    if (ProgStAmor != null) ProgStAmor.CloseForm();
    if (ProgPlusSRodzWNP != null) ProgPlusSRodzWNP.CloseForm();
    if (ProgPlusF5_Stawki_kwotowe_PROC != null) ProgPlusF5_Stawki_kwotowe_PROC.CloseForm();
    if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
    if (ProgPlusiNacisnij_klawisz != null) ProgPlusiNacisnij_klawisz.CloseForm();
    if (ProgNacisnietoButtonOK != null) ProgNacisnietoButtonOK.CloseForm();
    if (ProgP_F8_Konta_MPK != null) ProgP_F8_Konta_MPK.CloseForm();
    if (ProgKartotekaOpisowa != null) ProgKartotekaOpisowa.CloseForm();
    if (ProgP_F4_WartosciOdpisy_ST != null) ProgP_F4_WartosciOdpisy_ST.CloseForm();
    // Tracing a close by the user: OnClosed sets IsOnClosed, and Terminate calls CloseForm, which
    // skips Close. Tracing a close from code, Close runs here and OnClosed follows, and its
    // Terminate call returns early.
    if (Visible && !executionControl.IsOnClosed)
      Close();
  }

  /// <summary>
  /// A click refocuses the current control only while the session is active.
  /// </summary>
  void P_Edycja_Zmiany_odpisu_DOK_Click(object sender, EventArgs e) {
    if (executionControl.IsActive)
      executionControl.FocusCurrent();
  }

  /// <summary>
  /// Returns whether DataInitialize succeeded for RowNumber. Keys stay disabled until loading ends
  /// on either path.
  /// </summary>
  public virtual bool RowLoadData(int RowNumber) {
    // Keys are off while the row loads, so input cannot reach a half-loaded row.
    executionControl.DisableKeys = true;
    // The row being left is finalized only if it has unsaved changes and a row is current. For a
    // first load with CurrentDataRow -1, nothing is finalized.
    if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1)
      RowFinalize();
    // Binding is off while DataInitialize fills the data, so controls are not updated mid-load.
    executionControl.BindControls = false;
    Boolean DataInitializeResult = DataInitialize(RowNumber);
    // CurrentDataRow is set before the result is checked, so even a failed load leaves the control
    // pointing at RowNumber.
    executionControl.CurrentDataRow = RowNumber;
    executionControl.BindControls = true;
    if (DataInitializeResult) {
      // Controls are bound, the dirty flag cleared and keys re-enabled before RowInitialize, then
      // bound again so they show any values RowInitialize changed.
      BindControls();
      ResetDirty();
      executionControl.DisableKeys = false;
      RowInitialize();
      BindControls();
      return true;
    } else {
      ResetDirty();
      executionControl.DisableKeys = false;
      return false;
    }
  }
}
}
