/*
 * Runs the closing steps of a document-editing form and keeps change tracking for the form's
 * parameters, working variables and linked tables. TaskInitialize runs at startup and asks two
 * external programs for values it stores in v_Aktywny_wydruk and v_PnB. TaskFinalize runs at
 * close. It asks whether to save (and print), brackets the save or the discard with step-log
 * entries, releases the document's reservations and then clears the key parameters. ResetDirty and
 * IsDirty walk the same list of change flags, one clearing them and the other testing them. New
 * forms are created through the static Provide factory.
 */
namespace ZenteNor.P_Edycja_Zmiany_odpisu_DOK {
public partial class P_Edycja_Zmiany_odpisu_DOK : System.Windows.Forms.Form,
    ZenteNor.AllPrograms.IP_Edycja_Zmiany_odpisu_DOK
{
  /// <summary>
  /// Clears the change flag of every parameter and variable and then of each linked table. Some
  /// flags are plain isDirty_ fields on the form; others live on value objects such as PAR_Rok_S.
  /// The list mirrors IsDirty entry for entry (106 variable flags, then 14 tables), so a field
  /// added to one method must be added to the other, or its changes will not be cleared or will go
  /// unseen.
  /// </summary>
  private void ResetDirty()
  {
    PAR_Rok_S.isDirty_Rok = false;
    isDirty_PAR_GrNum = false;
    PAR_Nr.isDirty_NR_dokumentu = false;
    PAR_SyDok.isDirty_SY_dokumentu_Z = false;
    isDirty_PAR_MODYFIKACJA_DOK_ = false;
    isDirty_PAR_Calkowity = false;
    PAR_Rok_Wpr.isDirty_Rok = false;
    PAR_M_c_Wpr.isDirty_Miesiac = false;
    PAR_Rok_Dot.isDirty_Rok = false;
    PAR_M_c_Dot.isDirty_Miesiac = false;
    isDirty_PAR_Przychod = false;
    isDirty_PAR_Inny_dok_ = false;
    isDirty_v_jest_KRST_old = false;
    v_WZOR_Rok_old.isDirty_Rok = false;
    v_WZOR_M_c_old.isDirty_Miesiac = false;
    v_WZOR_KRST_old.isDirty_KRST = false;
    v_WZOR_NrInw_old.isDirty_S_Indeks = false;
    isDirty_vs_jest_rekord_old = false;
    isDirty_vs_ale_rozchodowany = false;
    v_data_rozchodu.isDirty_Data = false;
    isDirty_vs_ale_ma_dokumety = false;
    isDirty_v_ilomiessez = false;
    isDirty_v_Nowy_w_dokument_ = false;
    isDirty_v_wzor_z_KASTRA = false;
    v_rozch_w_KASTRA.isDirty_Data = false;
    v_wzor_ROK.isDirty_Rok = false;
    v_wzor_M_c.isDirty_Miesiac = false;
    isDirty_v_zwor_KRST = false;
    v_wzor_NrInw.isDirty_S_Indeks = false;
    isDirty_v_wzor_z_DOKOPER = false;
    v_rozch_w_DOKOPER.isDirty_Data = false;
    isDirty_v_przych_calk_DOKOPE = false;
    isDirty_v_inne_dokumenty = false;
    isDirty_v_wzor_GrNum = false;
    v_wzor_NrDok.isDirty_NR_dokumentu = false;
    isDirty_v_edycja_Odpis_BIL = false;
    isDirty_v_edycja_Odpis_POD = false;
    isDirty_v_01 = false;
    isDirty_v_02 = false;
    isDirty_v_03 = false;
    isDirty_v_04 = false;
    isDirty_v_05 = false;
    isDirty_v_06 = false;
    isDirty_v_07 = false;
    isDirty_v_08 = false;
    isDirty_v_09 = false;
    isDirty_v_10 = false;
    isDirty_v_11 = false;
    isDirty_v_12 = false;
    isDirty_v_IleCzynny = false;
    v_pomocnik_1.isDirty_S_Kwota = false;
    v_pomocnik_2.isDirty_S_Kwota = false;
    v_McPref.isDirty_Miesiac = false;
    v_RokPref.isDirty_Rok = false;
    v_StopaBil_Pref.isDirty_S_Procent = false;
    v_StopaPod_Pref.isDirty_S_Procent = false;
    isDirty_v_jest_KRST = false;
    isDirty_v_jest_DSP = false;
    isDirty_v_jest_KASTRA_Nuniq = false;
    isDirty_v_jest_KASTRA_uniq = false;
    isDirty_v_jest_DOKOPER_Nuniq = false;
    isDirty_vs_zapisz = false;
    isDirty_vs_usun = false;
    isDirty_vs_jeden_zaklad = false;
    isDirty_vs_jedno_stanowisko = false;
    isDirty_vs_czytac_dotacje = false;
    isDirty_vs_recz_mod_sezonu = false;
    isDirty_vs_bylo_czytanie = false;
    isDirty_vs_zablokowany = false;
    v_SUMA_WPBrutto.isDirty_Cena = false;
    v_SUMA_UmPrzych.isDirty_Cena = false;
    isDirty_KL_F3_Usun = false;
    isDirty_KL_F4_WartosciOdpis = false;
    isDirty_KL_F6 = false;
    isDirty_KL_F7_Opis = false;
    isDirty_KL_F8_Konta_MPK = false;
    v_nazwa_mca.isDirty_Nazwa_miesiaca = false;
    isDirty_vs_czytac_odpis_BMC = false;
    isDirty_vs_czytac_mpk = false;
    v_pomkor_WPBrutto.isDirty_S_Kwota = false;
    v_pomkor_UmNarast.isDirty_S_Kwota = false;
    v_pomkor_UmBOMM.isDirty_S_Kwota = false;
    v_pomkorAmPodBOMM.isDirty_S_Kwota = false;
    v_pom_OdpisBOMM.isDirty_S_Kwota = false;
    v_pomkorUmBiezRRPlusK.isDirty_S_Kwota = false;
    v_pomkorAmPodRRPlusK.isDirty_S_Kwota = false;
    v_pomprefWPBORR.isDirty_S_Kwota = false;
    v_pomprefUMPrzych.isDirty_S_Kwota = false;
    isDirty_vs_zm_odp_Bil_ = false;
    isDirty_vs_zm_odp_Pod_ = false;
    v_AmBilKorRR_pom.isDirty_S_Kwota = false;
    v_AmPodKorRR_pom.isDirty_S_Kwota = false;
    v_AmBilBiezRR_pom.isDirty_S_Kwota = false;
    v_AmPodBiezRR_pom.isDirty_S_Kwota = false;
    isDirty_v_Aktywny_wydruk = false;
    isDirty_v_drukuj = false;
    isDirty_v_odpbranz = false;
    isDirty_v_metpref = false;
    v_stopapref.isDirty_S_Procent = false;
    isDirty_v_wczytalem_pref = false;
    isDirty_v_jest_pref = false;
    isDirty_v_PnB = false;
    isDirty_v_zerowy = false;
    isDirty_vKlawiszDruk = false;
    isDirty_vKlawiszOK = false;
    vOK.isDirty_Tak_Nie_P = false;
    // Tables come after the variables, as in IsDirty; each table clears its own flags through its
    // ResetDirty.
    tableDokOper_KOP.ResetDirty();
    tableAMParAmorLink12.ResetDirty();
    tableAMSKRSTLink45.ResetDirty();
    tableINFODOKLink116.ResetDirty();
    tableAMSKRSTLink523.ResetDirty();
    tableAMSDSPLink529.ResetDirty();
    tableAMNKaSTraLink535.ResetDirty();
    tableAMNKaSTraLink551.ResetDirty();
    tableAMDokOperLink560.ResetDirty();
    tableAMSlDokLink568.ResetDirty();
    tableSOperacjiLink576.ResetDirty();
    tableStAmorLink582.ResetDirty();
    tableAMRodzWNPLink591.ResetDirty();
    tableKaPrefLink636.ResetDirty();
  }

  /// <summary>
  /// Reports whether anything on the form has changed by OR-ing every flag that ResetDirty clears.
  /// Because || short-circuits, the first true flag stops the chain. For example, if
  /// PAR_Rok_S.isDirty_Rok is set, the result is true at the first step and none of the table
  /// IsDirty() calls run.
  /// </summary>
  private bool IsDirty()
  {
    bool result = false;
    result = result || (PAR_Rok_S.isDirty_Rok);
    result = result || (isDirty_PAR_GrNum);
    result = result || (PAR_Nr.isDirty_NR_dokumentu);
    result = result || (PAR_SyDok.isDirty_SY_dokumentu_Z);
    result = result || (isDirty_PAR_MODYFIKACJA_DOK_);
    result = result || (isDirty_PAR_Calkowity);
    result = result || (PAR_Rok_Wpr.isDirty_Rok);
    result = result || (PAR_M_c_Wpr.isDirty_Miesiac);
    result = result || (PAR_Rok_Dot.isDirty_Rok);
    result = result || (PAR_M_c_Dot.isDirty_Miesiac);
    result = result || (isDirty_PAR_Przychod);
    result = result || (isDirty_PAR_Inny_dok_);
    result = result || (isDirty_v_jest_KRST_old);
    result = result || (v_WZOR_Rok_old.isDirty_Rok);
    result = result || (v_WZOR_M_c_old.isDirty_Miesiac);
    result = result || (v_WZOR_KRST_old.isDirty_KRST);
    result = result || (v_WZOR_NrInw_old.isDirty_S_Indeks);
    result = result || (isDirty_vs_jest_rekord_old);
    result = result || (isDirty_vs_ale_rozchodowany);
    result = result || (v_data_rozchodu.isDirty_Data);
    result = result || (isDirty_vs_ale_ma_dokumety);
    result = result || (isDirty_v_ilomiessez);
    result = result || (isDirty_v_Nowy_w_dokument_);
    result = result || (isDirty_v_wzor_z_KASTRA);
    result = result || (v_rozch_w_KASTRA.isDirty_Data);
    result = result || (v_wzor_ROK.isDirty_Rok);
    result = result || (v_wzor_M_c.isDirty_Miesiac);
    result = result || (isDirty_v_zwor_KRST);
    result = result || (v_wzor_NrInw.isDirty_S_Indeks);
    result = result || (isDirty_v_wzor_z_DOKOPER);
    result = result || (v_rozch_w_DOKOPER.isDirty_Data);
    result = result || (isDirty_v_przych_calk_DOKOPE);
    result = result || (isDirty_v_inne_dokumenty);
    result = result || (isDirty_v_wzor_GrNum);
    result = result || (v_wzor_NrDok.isDirty_NR_dokumentu);
    result = result || (isDirty_v_edycja_Odpis_BIL);
    result = result || (isDirty_v_edycja_Odpis_POD);
    result = result || (isDirty_v_01);
    result = result || (isDirty_v_02);
    result = result || (isDirty_v_03);
    result = result || (isDirty_v_04);
    result = result || (isDirty_v_05);
    result = result || (isDirty_v_06);
    result = result || (isDirty_v_07);
    result = result || (isDirty_v_08);
    result = result || (isDirty_v_09);
    result = result || (isDirty_v_10);
    result = result || (isDirty_v_11);
    result = result || (isDirty_v_12);
    result = result || (isDirty_v_IleCzynny);
    result = result || (v_pomocnik_1.isDirty_S_Kwota);
    result = result || (v_pomocnik_2.isDirty_S_Kwota);
    result = result || (v_McPref.isDirty_Miesiac);
    result = result || (v_RokPref.isDirty_Rok);
    result = result || (v_StopaBil_Pref.isDirty_S_Procent);
    result = result || (v_StopaPod_Pref.isDirty_S_Procent);
    result = result || (isDirty_v_jest_KRST);
    result = result || (isDirty_v_jest_DSP);
    result = result || (isDirty_v_jest_KASTRA_Nuniq);
    result = result || (isDirty_v_jest_KASTRA_uniq);
    result = result || (isDirty_v_jest_DOKOPER_Nuniq);
    result = result || (isDirty_vs_zapisz);
    result = result || (isDirty_vs_usun);
    result = result || (isDirty_vs_jeden_zaklad);
    result = result || (isDirty_vs_jedno_stanowisko);
    result = result || (isDirty_vs_czytac_dotacje);
    result = result || (isDirty_vs_recz_mod_sezonu);
    result = result || (isDirty_vs_bylo_czytanie);
    result = result || (isDirty_vs_zablokowany);
    result = result || (v_SUMA_WPBrutto.isDirty_Cena);
    result = result || (v_SUMA_UmPrzych.isDirty_Cena);
    result = result || (isDirty_KL_F3_Usun);
    result = result || (isDirty_KL_F4_WartosciOdpis);
    result = result || (isDirty_KL_F6);
    result = result || (isDirty_KL_F7_Opis);
    result = result || (isDirty_KL_F8_Konta_MPK);
    result = result || (v_nazwa_mca.isDirty_Nazwa_miesiaca);
    result = result || (isDirty_vs_czytac_odpis_BMC);
    result = result || (isDirty_vs_czytac_mpk);
    result = result || (v_pomkor_WPBrutto.isDirty_S_Kwota);
    result = result || (v_pomkor_UmNarast.isDirty_S_Kwota);
    result = result || (v_pomkor_UmBOMM.isDirty_S_Kwota);
    result = result || (v_pomkorAmPodBOMM.isDirty_S_Kwota);
    result = result || (v_pom_OdpisBOMM.isDirty_S_Kwota);
    result = result || (v_pomkorUmBiezRRPlusK.isDirty_S_Kwota);
    result = result || (v_pomkorAmPodRRPlusK.isDirty_S_Kwota);
    result = result || (v_pomprefWPBORR.isDirty_S_Kwota);
    result = result || (v_pomprefUMPrzych.isDirty_S_Kwota);
    result = result || (isDirty_vs_zm_odp_Bil_);
    result = result || (isDirty_vs_zm_odp_Pod_);
    result = result || (v_AmBilKorRR_pom.isDirty_S_Kwota);
    result = result || (v_AmPodKorRR_pom.isDirty_S_Kwota);
    result = result || (v_AmBilBiezRR_pom.isDirty_S_Kwota);
    result = result || (v_AmPodBiezRR_pom.isDirty_S_Kwota);
    result = result || (isDirty_v_Aktywny_wydruk);
    result = result || (isDirty_v_drukuj);
    result = result || (isDirty_v_odpbranz);
    result = result || (isDirty_v_metpref);
    result = result || (v_stopapref.isDirty_S_Procent);
    result = result || (isDirty_v_wczytalem_pref);
    result = result || (isDirty_v_jest_pref);
    result = result || (isDirty_v_PnB);
    result = result || (isDirty_v_zerowy);
    result = result || (isDirty_vKlawiszDruk);
    result = result || (isDirty_vKlawiszOK);
    result = result || (vOK.isDirty_Tak_Nie_P);
    // Table checks come last, so they are only queried when every variable flag above is false.
    result = result || (tableDokOper_KOP.IsDirty());
    result = result || (tableAMParAmorLink12.IsDirty());
    result = result || (tableAMSKRSTLink45.IsDirty());
    result = result || (tableINFODOKLink116.IsDirty());
    result = result || (tableAMSKRSTLink523.IsDirty());
    result = result || (tableAMSDSPLink529.IsDirty());
    result = result || (tableAMNKaSTraLink535.IsDirty());
    result = result || (tableAMNKaSTraLink551.IsDirty());
    result = result || (tableAMDokOperLink560.IsDirty());
    result = result || (tableAMSlDokLink568.IsDirty());
    result = result || (tableSOperacjiLink576.IsDirty());
    result = result || (tableStAmorLink582.IsDirty());
    result = result || (tableAMRodzWNPLink591.IsDirty());
    result = result || (tableKaPrefLink636.IsDirty());
    return result;
  }

  /// <summary>
  /// Each call builds a new form for the given parent control; nothing is cached or reused.
  /// </summary>
  public static P_Edycja_Zmiany_odpisu_DOK Provide(object parentControl)
  {
    return new P_Edycja_Zmiany_odpisu_DOK(parentControl);
  }

  /// <summary>
  /// Fetches two values from other programs before the form is used. Control binding stays off
  /// while they are stored.
  /// </summary>
  private void TaskInitialize()
  {
    // Binding is switched off here and back on at the end, so controls are not bound while the two
    // fields below are still being filled.
    executionControl.BindControls = false;
    // The program is looked up by its interface from the runtime repository, with this form passed
    // as the owner.
    this.ProgPlusCzy_Wydruk_Dokum_AktywPROC
      = KMPRuntime.Flow.ClassRepository.Repository
      .Provide<ZenteNor.AllPrograms.IPlusCzy_Wydruk_Dokum_AktywPROC>(this);
    // The current value of v_Aktywny_wydruk is passed in, and the field is then replaced by the
    // program's RET_Aktywne answer.
    this.ProgPlusCzy_Wydruk_Dokum_AktywPROC.Run(v_Aktywny_wydruk);
    this.v_Aktywny_wydruk
      = this.ProgPlusCzy_Wydruk_Dokum_AktywPROC.RET_Aktywne;
    ProcessKeys(true);
    this.ProgPlusDaj_parametr_PnB_proc
      = KMPRuntime.Flow.ClassRepository.Repository
      .Provide<ZenteNor.AllPrograms.IPlusDaj_parametr_PnB_proc>(this);
    // Same pattern as above: v_PnB goes in and is overwritten with RET_PnB.
    this.ProgPlusDaj_parametr_PnB_proc.Run(v_PnB);
    this.v_PnB = this.ProgPlusDaj_parametr_PnB_proc.RET_PnB;
    ProcessKeys(true);
    // Binding is restored only after both values are in place.
    executionControl.BindControls = true;
  }

  /// <summary>
  /// Closes the document. It asks about saving and, depending on the answer and the flags, either
  /// saves or discards the document. It then always releases reservations, prints if requested and
  /// clears the key parameters.
  /// </summary>
  public virtual void TaskFinalize()
  {
    // IsActive is set false at the end of this method, so a second call returns here without
    // repeating any step.
    if (!(executionControl.IsActive)) {
      return;
    }
    // A document flagged v_zerowy is treated as a deletion. That skips both save prompts and sends
    // the flow into the discard branch further down.
    if (v_zerowy) {
      vs_usun = true;
    }
    // Only a confirmed close (vOK) asks and saves; a new document left otherwise (Anuluj) is
    // discarded below as an unsaved one, and its number goes back, as the receipts do.
    if (vOK.Tak_Nie_P) {
      // The plain prompt appears only when nothing is being deleted and no print was requested.
      // vs_zapisz is passed in as the current answer and replaced by the user's reply.
      if (!(vs_usun) && !(v_drukuj)) {
        this.ProgiTN_decyzja
          = KMPRuntime.Flow.ClassRepository.Repository
          .Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
        this.ProgiTN_decyzja.Run("Zapisać dokument?", vs_zapisz, true, true);
        this.vs_zapisz = this.ProgiTN_decyzja.Odpowiedz;
        ProcessKeys(true);
      }
      // The two prompt conditions differ only in v_drukuj, so at most one question is shown per
      // close.
      if (!(vs_usun) && v_drukuj) {
        this.ProgiTN_decyzja
          = KMPRuntime.Flow.ClassRepository.Repository
          .Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
        this.ProgiTN_decyzja.Run("Zapisać i wydrukować dokument?", vs_zapisz, true, true);
        this.vs_zapisz = this.ProgiTN_decyzja.Odpowiedz;
        ProcessKeys(true);
      }
      // Logs the start of the save under the ZAS prefix, followed by the document key and one
      // letter for each flag. For example, a modified, complete, income document ends in "MAP"
      // before PAR_Inny_dok_, while a new, partial, expense one ends in "NER".
      if (vs_zapisz) {
        this.ProgP_Zapis_kroku_dokumentTRANS
          = KMPRuntime.Flow.ClassRepository.Repository
          .Provide<ZenteNor.AllPrograms.IP_Zapis_kroku_dokumentTRANS>(this);
        this.ProgP_Zapis_kroku_dokumentTRANS.Run(
          "ZAS"
          + KMPRuntime.Lang.Language.Str((PAR_Rok_S.Rok), "####")
          + PAR_GrNum
          + KMPRuntime.Lang.Language.Str((PAR_Nr.NR_dokumentu), "#6")
          + PAR_SyDok.SY_dokumentu_Z
          + KMPRuntime.Lang.Language.Str((PAR_Rok_Wpr.Rok), "#4")
          + KMPRuntime.Lang.Language.Str((PAR_M_c_Wpr.Miesiac), "##")
          + KMPRuntime.Lang.Language.Str((PAR_Rok_Dot.Rok), "#4")
          + KMPRuntime.Lang.Language.Str((PAR_M_c_Dot.Miesiac), "##")
          + (PAR_MODYFIKACJA_DOK_ ? "M" : "N")
          + (PAR_Calkowity ? "A" : "E")
          + (PAR_Przychod ? "P" : "R")
          + PAR_Inny_dok_);
        ProcessKeys(true);
      }
      // Zapisz_KaPref runs after the ZAS entry and before the document itself is written, so it
      // falls inside the logged save.
      if (vs_zapisz) {
        this.TaskZapisz_KaPref = Zapisz_KaPref.Provide(this);
        this.TaskZapisz_KaPref.Run();
        ProcessKeys(true);
      }
      if (vs_zapisz) {
        // Writes the document with its key, its entry period and the three kind flags.
        this.ProgPlusZapisz_dokument_DOK
          = KMPRuntime.Flow.ClassRepository.Repository
          .Provide<ZenteNor.AllPrograms.IPlusZapisz_dokument_DOK>(this);
        this.ProgPlusZapisz_dokument_DOK.Run(
          PAR_Rok_S.Rok,
          PAR_GrNum,
          PAR_Nr.NR_dokumentu,
          PAR_SyDok.SY_dokumentu_Z,
          PAR_Rok_Wpr.Rok,
          PAR_M_c_Wpr.Miesiac,
          PAR_Przychod,
          PAR_Calkowity,
          PAR_Inny_dok_);
        // Key parts and flags are read back from the save program. The ZAK entry, the reservation
        // release and printing then use the key as the save left it, not the values from before
        // the save.
        PAR_Rok_S.Rok
          = this.ProgPlusZapisz_dokument_DOK.PAR_Rok_S.Rok;
        PAR_GrNum = this.ProgPlusZapisz_dokument_DOK.PAR_GrNum;
        PAR_Nr.NR_dokumentu
          = this.ProgPlusZapisz_dokument_DOK.PAR_Nr.NR_dokumentu;
        PAR_SyDok.SY_dokumentu_Z
          = this.ProgPlusZapisz_dokument_DOK.PAR_SyDok.SY_dokumentu_Z;
        PAR_Rok_Wpr.Rok
          = this.ProgPlusZapisz_dokument_DOK.PAR_Rok_Wpr.Rok;
        PAR_M_c_Wpr.Miesiac
          = this.ProgPlusZapisz_dokument_DOK.PAR_M_c_Wpr.Miesiac;
        PAR_Przychod = this.ProgPlusZapisz_dokument_DOK.PAR_Przychod;
        PAR_Calkowity = this.ProgPlusZapisz_dokument_DOK.PAR_Czy_calkowity;
        PAR_Inny_dok_ = this.ProgPlusZapisz_dokument_DOK.PAR_Inny_dokument;
        ProcessKeys(true);
      }
      // Logs the end of the save under ZAK with the key read back above. A ZAS entry without a
      // matching ZAK marks a save that did not finish.
      if (vs_zapisz) {
        this.ProgP_Zapis_kroku_dokumentTRANS
          = KMPRuntime.Flow.ClassRepository.Repository
          .Provide<ZenteNor.AllPrograms.IP_Zapis_kroku_dokumentTRANS>(this);
        this.ProgP_Zapis_kroku_dokumentTRANS.Run(
          "ZAK"
          + KMPRuntime.Lang.Language.Str((PAR_Rok_S.Rok), "####")
          + PAR_GrNum
          + KMPRuntime.Lang.Language.Str((PAR_Nr.NR_dokumentu), "#6")
          + PAR_SyDok.SY_dokumentu_Z
          + KMPRuntime.Lang.Language.Str((PAR_Rok_Wpr.Rok), "#4")
          + KMPRuntime.Lang.Language.Str((PAR_M_c_Wpr.Miesiac), "##")
          + KMPRuntime.Lang.Language.Str((PAR_Rok_Dot.Rok), "####")
          + KMPRuntime.Lang.Language.Str((PAR_M_c_Dot.Miesiac), "##")
          + (PAR_MODYFIKACJA_DOK_ ? "M" : "N")
          + (PAR_Calkowity ? "A" : "E")
          + (PAR_Przychod ? "P" : "R")
          + PAR_Inny_dok_);
        ProcessKeys(true);
      }
    }
      // The discard branch runs for a new document that is not being saved, or for any requested
      // deletion. For example, a new document (PAR_MODYFIKACJA_DOK_ false) whose save prompt got
      // "no" enters here. An existing document that got "no" does not, and only its reservations
      // are released. KAS opens the discard in the step log.
      if ((!(vs_zapisz) && !(PAR_MODYFIKACJA_DOK_)) || (vs_usun)) {
        this.ProgP_Zapis_kroku_dokumentTRANS
          = KMPRuntime.Flow.ClassRepository.Repository
          .Provide<ZenteNor.AllPrograms.IP_Zapis_kroku_dokumentTRANS>(this);
        this.ProgP_Zapis_kroku_dokumentTRANS.Run(
          "KAS"
          + KMPRuntime.Lang.Language.Str((PAR_Rok_S.Rok), "####")
          + PAR_GrNum
          + KMPRuntime.Lang.Language.Str((PAR_Nr.NR_dokumentu), "#6")
          + PAR_SyDok.SY_dokumentu_Z
          + KMPRuntime.Lang.Language.Str((PAR_Rok_Wpr.Rok), "#4")
          + KMPRuntime.Lang.Language.Str((PAR_M_c_Wpr.Miesiac), "#2")
          + KMPRuntime.Lang.Language.Str((PAR_Rok_Dot.Rok), "#4")
          + KMPRuntime.Lang.Language.Str((PAR_M_c_Dot.Miesiac), "#2")
          + (PAR_MODYFIKACJA_DOK_ ? "M" : "N")
          + (PAR_Calkowity ? "A" : "E")
          + (PAR_Przychod ? "P" : "R")
          + PAR_Inny_dok_);
        ProcessKeys(true);
      }
      // Uses the same condition as the KAS entry, so the rows are removed only after the discard
      // has been logged.
      if ((!(vs_zapisz) && !(PAR_MODYFIKACJA_DOK_)) || (vs_usun)) {
        this.TaskKasuj_Dokoper_gdy_notmod
          = Kasuj_Dokoper_gdy_notmod.Provide(this);
        this.TaskKasuj_Dokoper_gdy_notmod.Run();
        ProcessKeys(true);
      }
      // Runs after the rows are removed, so the number is returned only once nothing under it is
      // left.
      if ((!(vs_zapisz) && !(PAR_MODYFIKACJA_DOK_)) || (vs_usun)) {
        this.TaskOddaj_nr_na_stos = Oddaj_nr_na_stos.Provide(this);
        this.TaskOddaj_nr_na_stos.Run();
        ProcessKeys(true);
      }
      // KAK closes the discard in the step log, paired with the KAS entry above.
      if ((!(vs_zapisz) && !(PAR_MODYFIKACJA_DOK_)) || (vs_usun)) {
        this.ProgP_Zapis_kroku_dokumentTRANS
          = KMPRuntime.Flow.ClassRepository.Repository
          .Provide<ZenteNor.AllPrograms.IP_Zapis_kroku_dokumentTRANS>(this);
        this.ProgP_Zapis_kroku_dokumentTRANS.Run(
          "KAK"
          + KMPRuntime.Lang.Language.Str((PAR_Rok_S.Rok), "####")
          + PAR_GrNum
          + KMPRuntime.Lang.Language.Str((PAR_Nr.NR_dokumentu), "#6")
          + PAR_SyDok.SY_dokumentu_Z
          + KMPRuntime.Lang.Language.Str((PAR_Rok_Wpr.Rok), "#4")
          + KMPRuntime.Lang.Language.Str((PAR_M_c_Wpr.Miesiac), "##")
          + KMPRuntime.Lang.Language.Str((PAR_Rok_Dot.Rok), "#4")
          + KMPRuntime.Lang.Language.Str((PAR_M_c_Dot.Miesiac), "#2")
          + (PAR_MODYFIKACJA_DOK_ ? "M" : "N")
          + (PAR_Calkowity ? "A" : "E")
          + (PAR_Przychod ? "P" : "R")
          + PAR_Inny_dok_);
        ProcessKeys(true);
      }
      // Reservations are released on every close, whether the document was saved, discarded or
      // deleted, and the key parts may come back changed.
      this.ProgPlusZwolnij_rezerwacje_DOK
        = KMPRuntime.Flow.ClassRepository.Repository
        .Provide<ZenteNor.AllPrograms.IPlusZwolnij_rezerwacje_DOK>(this);
      this.ProgPlusZwolnij_rezerwacje_DOK.Run(
        PAR_Rok_S.Rok,
        PAR_GrNum,
        PAR_Nr.NR_dokumentu);
      // The released key replaces the form's fields, so the print step below uses the values
      // returned by the release program.
      PAR_Rok_S.Rok
        = this.ProgPlusZwolnij_rezerwacje_DOK.PAR_Rok.Rok;
      PAR_GrNum
        = this.ProgPlusZwolnij_rezerwacje_DOK.PAR_GrNum;
      PAR_Nr.NR_dokumentu
        = this.ProgPlusZwolnij_rezerwacje_DOK.PAR_Nr.NR_dokumentu;
      ProcessKeys(true);
      // Printing happens only when a print was requested and the save was agreed, and only after
      // the reservations have been released.
      if (v_drukuj && vs_zapisz) {
        this.ProgDrukujDokument
          = KMPRuntime.Flow.ClassRepository.Repository
          .Provide<ZenteNor.AllPrograms.IDrukujDokument>(this);
        this.ProgDrukujDokument.Run(
          PAR_Rok_S.Rok,
          PAR_GrNum,
          PAR_Nr.NR_dokumentu);
        // The print program's key parts are copied back into the fields before they are cleared
        // below.
        PAR_Rok_S.Rok
          = this.ProgDrukujDokument.PAR_Rok_S.Rok;
        PAR_GrNum
          = this.ProgDrukujDokument.PAR_GrNum.SY_dokumentu_Z;
        PAR_Nr.NR_dokumentu
          = this.ProgDrukujDokument.PAR_NrDok.NR_dokumentu;
        ProcessKeys(true);
      }
      // The number, group, symbol and modification flag are reset so a later use starts as a new
      // document. PAR_Rok_S and the entry and target periods keep their values.
      PAR_GrNum = "";
      PAR_Nr.NR_dokumentu = 0;
      PAR_SyDok.SY_dokumentu_Z = "";
      PAR_MODYFIKACJA_DOK_ = false;
    // Marks the form inactive, which makes the guard at the top of this method stop any further
    // call.
    executionControl.IsActive = false;
  }
}
}
