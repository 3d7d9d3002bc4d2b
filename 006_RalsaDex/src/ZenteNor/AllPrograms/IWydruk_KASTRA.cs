namespace ZenteNor.AllPrograms
{
   using RalsaDex;


   /// <summary>
   /// Заместитель (интерфейс) для типа 'DICTLista::Z930_Wydruk_KASTRA_v3_3_5_1668B'.
   /// </summary>
   public interface IWydruk_KASTRA
   {
      // [COBOLLINKAGE SECTION]

      /// <summary>
      ///    01 PAR-Baza.
      /// </summary>
      DataSySlownik PAR_Baza { get; }

      /// <summary>
      ///    01 PAR-Ident-.
      /// </summary>
      DataOperator PAR_Ident_ { get; }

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
      ///    01 P-mc.
      /// </summary>
      DataMiesiac P_mc { get; }

      /// <summary>
      ///    01 P-rok.
      /// </summary>
      DataRok P_rok { get; }

      /// <summary>
      ///    01 P-ST PIC X(1).
      /// </summary>
      DataTak_Nie_P P_ST { get; }

      /// <summary>
      ///    01 P-WNP PIC X(1).
      /// </summary>
      DataTak_Nie_P P_WNP { get; }

      /// <summary>
      ///    01 P-GrWNP.
      /// </summary>
      DataSySlownik P_GrWNP { get; }

      /// <summary>
      ///    01 P-Klucz PIC 9(5).
      /// </summary>
      string P_Klucz { get; set; }

      /// <summary>
      ///    01 P-Sum-Zakl- PIC X(1).
      /// </summary>
      DataTak_Nie_P P_Sum_Zakl_ { get; }

      /// <summary>
      ///    01 P-Sum-Stan- PIC X(1).
      /// </summary>
      DataTak_Nie_P P_Sum_Stan_ { get; }

      /// <summary>
      ///    01 P-Sum-grp- PIC X(1).
      /// </summary>
      DataTak_Nie_P P_Sum_grp_ { get; }

      /// <summary>
      ///    01 P-Sum-podgr- PIC X(1).
      /// </summary>
      DataTak_Nie_P P_Sum_podgr_ { get; }

      /// <summary>
      ///    01 P-Sum-rodzaj PIC X(1).
      /// </summary>
      DataTak_Nie_P P_Sum_rodzaj { get; }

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
      ///    01 P-MatOdp-od PIC X(11).
      /// </summary>
      DataKonto_anal_ P_MatOdp_od { get; }

      /// <summary>
      ///    01 P-MatOdp-do PIC X(11).
      /// </summary>
      DataKonto_anal_ P_MatOdp_do { get; }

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
      ///    01 P-Nagl-na-stron- PIC X(1).
      /// </summary>
      DataTak_Nie_P P_Nagl_na_stron_ { get; }

      /// <summary>
      ///    01 P-Rozchodow- PIC X(1).
      /// </summary>
      DataTak_Nie_P P_Rozchodow_ { get; }

      /// <summary>
      ///    01 P-Tylko-calk-umorz PIC X(1).
      /// </summary>
      DataTak_Nie_P P_Tylko_calk_umorz { get; }

      /// <summary>
      ///    01 P-DoTekstu PIC X(1).
      /// </summary>
      DataTak_Nie_P P_DoTekstu { get; }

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
      ///    01 v-dl-nagl-pelnego PIC 9(4).
      /// </summary>
      int v_dl_nagl_pelnego { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для v-dl-nagl-pelnego: RetInStackMode;RetInStackMode]
      /// </summary>
      string v_dl_nagl_pelnego_String { get; set; }

      /// <summary>
      ///    01 v-dl-nagl-krotkieg PIC 9(4).
      /// </summary>
      int v_dl_nagl_krotkieg { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для v-dl-nagl-krotkieg: RetInStackMode;RetInStackMode]
      /// </summary>
      string v_dl_nagl_krotkieg_String { get; set; }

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
      ///    01 v-plik-na-sumy.
      /// </summary>
      DataPelny_plik v_plik_na_sumy { get; }

      /// <summary>
      ///    01 v-Ramka-Top.
      /// </summary>
      DataLinia_wydruku v_Ramka_Top { get; }

      /// <summary>
      ///    01 v-Ramka-Nazwy.
      /// </summary>
      DataLinia_wydruku v_Ramka_Nazwy { get; }

      /// <summary>
      ///    01 v-Ramka-Srodek.
      /// </summary>
      DataLinia_wydruku v_Ramka_Srodek { get; }

      /// <summary>
      ///    01 v-Ramka-Cyferki.
      /// </summary>
      DataLinia_wydruku v_Ramka_Cyferki { get; }

      /// <summary>
      ///    01 v-Ramka-Bottom.
      /// </summary>
      DataLinia_wydruku v_Ramka_Bottom { get; }

      /// <summary>
      ///    01 DEF-Nr-Kolumny PIC X.
      /// </summary>
      string DEF_Nr_Kolumny { get; set; }

      /// <summary>
      ///    01 DEF-Pole-z-bazy PIC X(50).
      /// </summary>
      string DEF_Pole_z_bazy { get; set; }

      /// <summary>
      ///    01 DEF-Picture PIC X(30).
      /// </summary>
      string DEF_Picture { get; set; }

      /// <summary>
      ///    01 DEF-SzerKol PIC 9.
      /// </summary>
      string DEF_SzerKol { get; set; }

      /// <summary>
      ///    01 DEF-Pods PIC X.
      /// </summary>
      string DEF_Pods { get; set; }

      /// <summary>
      ///    01 DEF-Ile.
      /// </summary>
      DataNr_kolejny DEF_Ile { get; }

      /// <summary>
      ///    01 v-WielePrzerz PIC 9(1).
      /// </summary>
      bool v_WielePrzerz { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для v-WielePrzerz: RetInStackMode;RetInStackMode]
      /// </summary>
      string v_WielePrzerz_String { get; set; }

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
      ///    01 v-wybr-Opcja PIC X.
      /// </summary>
      string v_wybr_Opcja { get; set; }

      /// <summary>
      ///    01 vNic PIC X.
      /// </summary>
      string vNic { get; set; }
      // [/COBOLLINKAGE SECTION]

      // [PROGRAM]
      void Run();
      /// <summary>
      /// The parameterless Run passes no base or operator. All the range filters (…_od/…_do pairs)
      /// are read from the linkage properties.
      /// </summary>
      void Run(string ParamPAR_Baza, string ParamPAR_Ident_);
      /// <summary>
      /// PAR_Baza is a DataSySlownik and PAR_Ident_ is a DataOperator, yet both are passed here as
      /// plain strings. Nothing else in the linkage section can be given as an argument.
      /// </summary>
      void Terminate();
      /// <summary>
      /// P_Klucz is declared PIC 9(5) but is exposed as a string. DEF_SzerKol (PIC 9) is a string
      /// as well, so no numeric conversion happens at this boundary.
      /// </summary>
      void CloseForm();
      // [/PROGRAM]
      bool ProcessKeys(bool sendKeyBack);
   }
}
