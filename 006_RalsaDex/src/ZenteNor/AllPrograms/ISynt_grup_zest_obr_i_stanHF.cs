namespace ZenteNor.AllPrograms
{
   using RalsaDex;


   /// <summary>
   /// Заместитель (интерфейс) для типа 'DictLista::Z933_Synt_grup_zest_obr_i_stan'.
   /// </summary>
   public interface ISynt_grup_zest_obr_i_stanHF
   {
      // [COBOLLINKAGE SECTION]

      /// <summary>
      ///    01 P-Tryb-pracy PIC X(10).
      /// </summary>
      string P_Tryb_pracy { get; set; }

      /// <summary>
      ///    01 P-Symbol-procedury PIC X(50).
      /// </summary>
      string P_Symbol_procedury { get; set; }

      /// <summary>
      ///    01 P-Symbol-parametrow PIC X(20).
      /// </summary>
      string P_Symbol_parametrow { get; set; }

      /// <summary>
      ///    01 RET-NrBledu PIC 9(4).
      /// </summary>
      int RET_NrBledu { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для RET-NrBledu: RetInStackMode;RetInStackMode]
      /// </summary>
      string RET_NrBledu_String { get; set; }

      /// <summary>
      ///    01 RET-Blad.
      /// </summary>
      DataNazwaTresc_operacji RET_Blad { get; }

      /// <summary>
      ///    01 START-PARAMETR PIC 9(1).
      /// </summary>
      bool START_PARAMETR { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для START-PARAMETR: RetInStackMode;RetInStackMode]
      /// </summary>
      string START_PARAMETR_String { get; set; }

      /// <summary>
      ///    01 v0-rok.
      /// </summary>
      DataRok v0_rok { get; }

      /// <summary>
      ///    01 P-mc-Od.
      /// </summary>
      DataMiesiac P_mc_Od { get; }

      /// <summary>
      ///    01 P-rok-Od.
      /// </summary>
      DataRok P_rok_Od { get; }

      /// <summary>
      ///    01 P-mc-Do.
      /// </summary>
      DataMiesiac P_mc_Do { get; }

      /// <summary>
      ///    01 P-rok-Do.
      /// </summary>
      DataRok P_rok_Do { get; }

      /// <summary>
      ///    01 P-miesiecznie PIC X(1).
      /// </summary>
      DataTak_Nie_P P_miesiecznie { get; }

      /// <summary>
      ///    01 P-narast PIC X(1).
      /// </summary>
      DataTak_Nie_P P_narast { get; }

      /// <summary>
      ///    01 P-ST PIC X(1).
      /// </summary>
      DataTak_Nie_P P_ST { get; }

      /// <summary>
      ///    01 P-WNP PIC X(1).
      /// </summary>
      DataTak_Nie_P P_WNP { get; }

      /// <summary>
      ///    01 P-zakl-od.
      /// </summary>
      DataSY_zakladu_Z P_zakl_od { get; }

      /// <summary>
      ///    01 P-zakl-do.
      /// </summary>
      DataSY_zakladu_Z P_zakl_do { get; }

      /// <summary>
      ///    01 P-StanKosz-od PIC X(11).
      /// </summary>
      DataKonto_anal_ P_StanKosz_od { get; }

      /// <summary>
      ///    01 P-StanKosz-do PIC X(11).
      /// </summary>
      DataKonto_anal_ P_StanKosz_do { get; }

      /// <summary>
      ///    01 P-KRST-od PIC 9(6).
      /// </summary>
      int P_KRST_od { get; set; }

      /// <summary>
      ///    [Режимы доступа для P-KRST-od: RetInStackMode;RetInStackMode]
      /// </summary>
      string P_KRST_od_String { get; set; }

      /// <summary>
      ///    01 P-KRST-do PIC 9(6).
      /// </summary>
      int P_KRST_do { get; set; }

      /// <summary>
      ///    [Режимы доступа для P-KRST-do: RetInStackMode;RetInStackMode]
      /// </summary>
      string P_KRST_do_String { get; set; }

      /// <summary>
      ///    01 P-NrInw-od PIC X(5).
      /// </summary>
      DataS_Indeks P_NrInw_od { get; }

      /// <summary>
      ///    01 P-NrInw-do PIC X(5).
      /// </summary>
      DataS_Indeks P_NrInw_do { get; }

      /// <summary>
      ///    01 P-GrMaj-od.
      /// </summary>
      DataSySlownik P_GrMaj_od { get; }

      /// <summary>
      ///    01 P-GrMaj-do.
      /// </summary>
      DataSySlownik P_GrMaj_do { get; }

      /// <summary>
      ///    01 P-RoMaj-od.
      /// </summary>
      DataSySlownik P_RoMaj_od { get; }

      /// <summary>
      ///    01 P-RoMaj-do.
      /// </summary>
      DataSySlownik P_RoMaj_do { get; }

      /// <summary>
      ///    01 P-SSGW-od.
      /// </summary>
      DataSySlownik P_SSGW_od { get; }

      /// <summary>
      ///    01 P-SSGW-do.
      /// </summary>
      DataSySlownik P_SSGW_do { get; }

      /// <summary>
      ///    01 P-RodzDz-od.
      /// </summary>
      DataSySlownik P_RodzDz_od { get; }

      /// <summary>
      ///    01 P-RodzDz-do.
      /// </summary>
      DataSySlownik P_RodzDz_do { get; }

      /// <summary>
      ///    01 P-Typ-od.
      /// </summary>
      DataSySlownik P_Typ_od { get; }

      /// <summary>
      ///    01 P-Typ-do.
      /// </summary>
      DataSySlownik P_Typ_do { get; }

      /// <summary>
      ///    01 P-DzEkspl-od PIC X(8).
      /// </summary>
      DataData P_DzEkspl_od { get; }

      /// <summary>
      ///    01 P-DzEkspl-do PIC X(8).
      /// </summary>
      DataData P_DzEkspl_do { get; }

      /// <summary>
      ///    01 P-Szeroki PIC X(1).
      /// </summary>
      DataTak_Nie_P P_Szeroki { get; }

      /// <summary>
      ///    01 P-Nagl-na-stron- PIC X(1).
      /// </summary>
      DataTak_Nie_P P_Nagl_na_stron_ { get; }

      /// <summary>
      ///    01 P-Zbiorowka PIC X(1).
      /// </summary>
      DataTak_Nie_P P_Zbiorowka { get; }

      /// <summary>
      ///    01 P-Rozchodowane PIC X(1).
      /// </summary>
      DataTak_Nie_P P_Rozchodowane { get; }

      /// <summary>
      ///    01 P-Tylko-calk-umorz PIC X(1).
      /// </summary>
      DataTak_Nie_P P_Tylko_calk_umorz { get; }

      /// <summary>
      ///    01 P-szerokosc-wydruku PIC 9(1).
      /// </summary>
      int P_szerokosc_wydruku { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для P-szerokosc-wydruku: RetInStackMode;RetInStackMode]
      /// </summary>
      string P_szerokosc_wydruku_String { get; set; }

      /// <summary>
      ///    01 P-kody-dla-drukarki.
      /// </summary>
      DataKody_ster_drukarki P_kody_dla_drukarki { get; }

      /// <summary>
      ///    01 P-DL-strony.
      /// </summary>
      DataDL_strony_wydruku P_DL_strony { get; }

      /// <summary>
      ///    01 v-gestosc-wydruku.
      /// </summary>
      DataGestosc_wydruku v_gestosc_wydruku { get; }

      /// <summary>
      ///    01 v-TYTUL-WYDRUKU.
      /// </summary>
      DataLinia_wydruku v_TYTUL_WYDRUKU { get; }

      /// <summary>
      ///    01 v-Linia-nagl-strony.
      /// </summary>
      DataLinia_wydruku v_Linia_nagl_strony { get; }

      /// <summary>
      ///    01 v-dl-nagl-PELNEGO PIC 9(4).
      /// </summary>
      int v_dl_nagl_PELNEGO { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для v-dl-nagl-PELNEGO: RetInStackMode;RetInStackMode]
      /// </summary>
      string v_dl_nagl_PELNEGO_String { get; set; }

      /// <summary>
      ///    01 v-dl-nagl-KROTK- PIC 9(4).
      /// </summary>
      int v_dl_nagl_KROTK_ { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для v-dl-nagl-KROTK-: RetInStackMode;RetInStackMode]
      /// </summary>
      string v_dl_nagl_KROTK__String { get; set; }

      /// <summary>
      ///    01 v-NR-Strony-wydruku PIC 9(5).
      /// </summary>
      int v_NR_Strony_wydruku { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для v-NR-Strony-wydruku: RetInStackMode;RetInStackMode]
      /// </summary>
      string v_NR_Strony_wydruku_String { get; set; }

      /// <summary>
      ///    01 v-Symbol-WYDRUKU.
      /// </summary>
      DataSymbol_wydawnictwa v_Symbol_WYDRUKU { get; }

      /// <summary>
      ///    01 v-LP PIC 9(8).
      /// </summary>
      long v_LP { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для v-LP: RetInStackMode;RetInStackMode]
      /// </summary>
      string v_LP_String { get; set; }

      /// <summary>
      ///    01 Czy-byl-NAGL-wydruku PIC 9.
      /// </summary>
      bool Czy_byl_NAGL_wydruku { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для Czy-byl-NAGL-wydruku: RetInStackMode;RetInStackMode]
      /// </summary>
      string Czy_byl_NAGL_wydruku_String { get; set; }

      /// <summary>
      ///    01 v-Linia-OPER.
      /// </summary>
      DataLinia_wydruku v_Linia_OPER { get; }

      /// <summary>
      ///    01 KONIEC-PARAMETR PIC 9(1).
      /// </summary>
      bool KONIEC_PARAMETR { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для KONIEC-PARAMETR: RetInStackMode;RetInStackMode]
      /// </summary>
      string KONIEC_PARAMETR_String { get; set; }

      /// <summary>
      ///    01 P-plik-LOS.
      /// </summary>
      DataPelny_plik P_plik_LOS { get; }

      /// <summary>
      ///    01 v-NR-Lini PIC 9(6).
      /// </summary>
      long v_NR_Lini { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для v-NR-Lini: RetInStackMode;RetInStackMode]
      /// </summary>
      string v_NR_Lini_String { get; set; }

      /// <summary>
      ///    01 v-Czy-nacis-ESC PIC 9.
      /// </summary>
      bool v_Czy_nacis_ESC { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для v-Czy-nacis-ESC: RetInStackMode;RetInStackMode]
      /// </summary>
      string v_Czy_nacis_ESC_String { get; set; }

      /// <summary>
      ///    01 v-EkrPrnPlik.
      /// </summary>
      DataEkrPrnPlikView v_EkrPrnPlik { get; }

      /// <summary>
      ///    01 v-CzasData.
      /// </summary>
      DataCzasData_wydruk v_CzasData { get; }

      /// <summary>
      ///    01 L1.
      /// </summary>
      DataLinia_wydruku L1 { get; }

      /// <summary>
      ///    01 L2.
      /// </summary>
      DataLinia_wydruku L2 { get; }

      /// <summary>
      ///    01 L3.
      /// </summary>
      DataLinia_wydruku L3 { get; }

      /// <summary>
      ///    01 L4.
      /// </summary>
      DataLinia_wydruku L4 { get; }

      /// <summary>
      ///    01 L5.
      /// </summary>
      DataLinia_wydruku L5 { get; }

      /// <summary>
      ///    01 L6.
      /// </summary>
      DataLinia_wydruku L6 { get; }

      /// <summary>
      ///    01 v-1-raz PIC 9(1).
      /// </summary>
      bool v_1_raz { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для v-1-raz: RetInStackMode;RetInStackMode]
      /// </summary>
      string v_1_raz_String { get; set; }

      /// <summary>
      ///    01 v-1-zaklad PIC 9(1).
      /// </summary>
      bool v_1_zaklad { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для v-1-zaklad: RetInStackMode;RetInStackMode]
      /// </summary>
      string v_1_zaklad_String { get; set; }

      /// <summary>
      ///    01 v-1-stan- PIC 9(1).
      /// </summary>
      bool v_1_stan_ { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для v-1-stan-: RetInStackMode;RetInStackMode]
      /// </summary>
      string v_1_stan__String { get; set; }

      /// <summary>
      ///    01 v-linia.
      /// </summary>
      DataLinia_wydruku v_linia { get; }

      /// <summary>
      ///    01 v-Plik-ROB-Zbiorowka.
      /// </summary>
      DataPelny_plik v_Plik_ROB_Zbiorowka { get; }

      /// <summary>
      ///    01 v-Plik-ROB-Ster.
      /// </summary>
      DataPelny_plik v_Plik_ROB_Ster { get; }

      /// <summary>
      ///    01 v-druk-Zakl PIC 9(1).
      /// </summary>
      bool v_druk_Zakl { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для v-druk-Zakl: RetInStackMode;RetInStackMode]
      /// </summary>
      string v_druk_Zakl_String { get; set; }

      /// <summary>
      ///    01 v-druk-StanKosz PIC 9(1).
      /// </summary>
      bool v_druk_StanKosz { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для v-druk-StanKosz: RetInStackMode;RetInStackMode]
      /// </summary>
      string v_druk_StanKosz_String { get; set; }

      /// <summary>
      ///    01 v-druk-Zbiorowka PIC 9(1).
      /// </summary>
      bool v_druk_Zbiorowka { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для v-druk-Zbiorowka: RetInStackMode;RetInStackMode]
      /// </summary>
      string v_druk_Zbiorowka_String { get; set; }

      /// <summary>
      ///    01 v-Opcja-Aktywna PIC 9(1).
      /// </summary>
      bool v_Opcja_Aktywna { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для v-Opcja-Aktywna: RetInStackMode;RetInStackMode]
      /// </summary>
      string v_Opcja_Aktywna_String { get; set; }

      /// <summary>
      ///    01 v-Plik-Opcja.
      /// </summary>
      DataPelny_plik v_Plik_Opcja { get; }

      /// <summary>
      ///    01 v-Czy-Opcja PIC 9.
      /// </summary>
      bool v_Czy_Opcja { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для v-Czy-Opcja: RetInStackMode;RetInStackMode]
      /// </summary>
      string v_Czy_Opcja_String { get; set; }

      /// <summary>
      ///    01 v-wybr-opcja PIC X.
      /// </summary>
      string v_wybr_opcja { get; set; }

      /// <summary>
      ///    01 v-odpbranz PIC X.
      /// </summary>
      bool v_odpbranz { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для v-odpbranz: RetInStackMode;RetInStackMode]
      /// </summary>
      string v_odpbranz_String { get; set; }
      // [/COBOLLINKAGE SECTION]

      // [PROGRAM]
      void Run();
      /// <summary>
      /// Terminate and CloseForm are declared separately, so a caller that needs both has to call
      /// both. The contract does not make either one imply the other.
      /// </summary>
      void Terminate();
      /// <summary>
      /// The form-closing step is kept apart from Terminate. The contract sets no order between the
      /// two calls.
      /// </summary>
      void CloseForm();
      // [/PROGRAM]
      bool ProcessKeys(bool sendKeyBack);
   }
}
