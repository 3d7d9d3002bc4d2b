using RalsaDex;

namespace ZenteNor.AllPrograms
{
  /// <summary>
  /// Contract for the asset turnover and balance report screen. Most values appear twice, as a
  /// typed property and as a _String property with the same field description. A change to one
  /// declaration's meaning has to be carried to its twin. Getter-only members hand out an object
  /// that callers can change through its own members but cannot replace through this interface.
  /// </summary>
  public interface IPlusAnalitytczn_zest_obr_i_stanW
  {

    /// <summary>
    /// CloseForm, Run and Terminate take no arguments. Every report parameter therefore reaches the
    /// screen through the properties below, not through a call.
    /// </summary>
    void CloseForm();

    void Run();

    void Terminate();

    /// <summary>
    /// The meaning of sendKeyBack and of the returned flag is not fixed by this contract. Callers
    /// should not assume either one.
    /// </summary>
    bool ProcessKeys(bool sendKeyBack);
    /// <summary>
    /// Tryb pracy - maska/par
    /// </summary>
    /// <remarks>
    ///  010 RECORD
    ///    020  &quot;KONST*Tryb_pracy*maska/par........&quot;
    /// </remarks>
    string P_Tryb_pracy { get; set; }
    /// <summary>
    /// symbol-procedury
    /// </summary>
    /// <remarks>
    ///  020 &quot;KONST*symbol-procedury........&quot;
    /// </remarks>
    string P_Symbol_procedury { get; set; }
    /// <summary>
    /// symbol parametrów
    /// </summary>
    /// <remarks>
    ///  030 &quot;KONST*Symbol_parametrow.............&quot;
    /// </remarks>
    string P_Symbol_parametrow { get; set; }
    /// <summary>
    /// &lt;B&gt;numer błędu&lt;/B&gt;
    /// </summary>
    /// <remarks>
    ///  050 RET_NrBledu                     &quot;KONST*ret-NrBledu....................&quot;
    /// </remarks>
    int RET_NrBledu
    {
      // The error number is settable as an int here and as text through RET_NrBledu_String. Its
      // message, RET_Blad, is a getter-only object, so the number can be reset without replacing
      // the message object.
      get;
      set;
    }
    /// <summary>
    /// &lt;B&gt;numer błędu&lt;/B&gt;
    /// </summary>
    /// <remarks>
    ///  050 RET_NrBledu                     &quot;KONST*ret-NrBledu....................&quot;
    /// </remarks>
    string RET_NrBledu_String { get; set; }
    /// <summary>
    /// &lt;B&gt;NAZWA/TRESĆ operacji&lt;/B&gt;
    /// </summary>
    /// <remarks>
    ///  060 RET_Blad                        &quot;KONST*RET-Blad........................&quot;
    /// </remarks>
    RalsaDex.DataNazwaTresc_operacji RET_Blad { get; }
    /// <summary>
    /// parametr START?
    /// </summary>
    /// <remarks>
    ///  070 START_PARAMETR                  &quot;KONST*START-PARAMETR.............&quot;
    /// </remarks>
    bool START_PARAMETR
    {
      // START_PARAMETR and KONIEC_PARAMETR are both settable flags with _String twins. Either one
      // can be flipped from outside the screen.
      get;
      set;
    }
    /// <summary>
    /// parametr START?
    /// </summary>
    /// <remarks>
    ///  070 START_PARAMETR                  &quot;KONST*START-PARAMETR.............&quot;
    /// </remarks>
    string START_PARAMETR_String { get; set; }
    /// <summary>
    /// ROK ekonomiczny
    /// </summary>
    /// <remarks>
    ///  110 v0_rok                          &quot;v0_rok.............&quot;
    /// </remarks>
    RalsaDex.DataRok v0_rok { get; }
    /// <summary>
    /// miesiąc
    /// </summary>
    /// <remarks>
    ///  120 P_mc                            &quot;p_mc...............&quot;
    /// </remarks>
    RalsaDex.DataMiesiac P_mc { get; }
    /// <summary>
    /// rok
    /// </summary>
    /// <remarks>
    ///  130 P_rok                           &quot;p_rok..............&quot;
    /// </remarks>
    RalsaDex.DataRok P_rok { get; }
    /// <summary>
    /// Miesięczne-T/N
    /// </summary>
    /// <remarks>
    ///  140 P_miesiecznie                   &quot;p_miesiecznie.......&quot;
    /// </remarks>
    RalsaDex.DataTak_Nie_P P_miesiecznie { get; }
    /// <summary>
    /// narastająco-archiwalne-T/N
    /// </summary>
    /// <remarks>
    ///  150 P_narast                        &quot;p_narast............&quot;
    /// </remarks>
    RalsaDex.DataTak_Nie_P P_narast { get; }
    /// <summary>
    /// Stanowić procedury-T/N/U
    /// </summary>
    /// <remarks>
    ///  160 P_ST                            &quot;p_ST................&quot;
    /// </remarks>
    RalsaDex.DataTak_Nie_P P_ST { get; }
    /// <summary>
    /// WNP dla SP-T/N/U
    /// </summary>
    /// <remarks>
    ///  170 P_WNP                           &quot;p_WNP...............&quot;
    /// </remarks>
    RalsaDex.DataTak_Nie_P P_WNP { get; }
    /// <summary>
    /// P-UWAGI
    /// </summary>
    /// <remarks>
    ///  180 P_GrWNP                         &quot;p_GrWNP.............&quot;
    /// </remarks>
    RalsaDex.DataSySlownik P_GrWNP { get; }
    /// <summary>
    /// -klucz_do_druku-
    /// </summary>
    /// <remarks>
    ///  190 P_Klucz                         &quot;p_klucz_do_druku....&quot;
    /// </remarks>
    string P_Klucz { get; set; }
    /// <summary>
    /// Sum-grp%-T/N
    /// </summary>
    /// <remarks>
    ///  200 P_Sum_grp_                      &quot;p_SUM_grp%...............&quot;
    /// </remarks>
    RalsaDex.DataTak_Nie_P P_Sum_grp_ { get; }
    /// <summary>
    /// Sum-podgr%-T/N
    /// </summary>
    /// <remarks>
    ///  210 P_Sum_podgr_                    &quot;p_Sum_podgr%..............&quot;
    /// </remarks>
    RalsaDex.DataTak_Nie_P P_Sum_podgr_ { get; }
    /// <summary>
    /// Sum-rodzaj-T/N
    /// </summary>
    /// <remarks>
    ///  220 P_Sum_rodzaj                    &quot;p_Sum_rodzaj..............&quot;
    /// </remarks>
    RalsaDex.DataTak_Nie_P P_Sum_rodzaj { get; }
    /// <summary>
    /// zakl
    /// </summary>
    /// <remarks>
    ///  230 P_zakl_od                       &quot;p_zakl.....................&quot;
    /// </remarks>
    RalsaDex.DataSY_zakladu_Z P_zakl_od { get; }
    /// <summary>
    /// zakl
    /// </summary>
    /// <remarks>
    ///  230 P_zakl_do                       &quot;p_zakl.....................&quot;
    /// </remarks>
    RalsaDex.DataSY_zakladu_Z P_zakl_do { get; }
    /// <summary>
    /// stan-kosz.
    /// </summary>
    /// <remarks>
    ///  240 P_StanKosz_od                   &quot;p_StanKosz.................&quot;
    /// </remarks>
    RalsaDex.DataKonto_anal_ P_StanKosz_od { get; }
    /// <summary>
    /// stan-kosz.
    /// </summary>
    /// <remarks>
    ///  240 P_StanKosz_do                   &quot;p_StanKosz.................&quot;
    /// </remarks>
    RalsaDex.DataKonto_anal_ P_StanKosz_do { get; }
    /// <summary>
    /// KRST
    /// </summary>
    /// <remarks>
    ///  250 P_KRST_od                       &quot;p_KRST.....................&quot;
    /// </remarks>
    int P_KRST_od
    {
      // Lower bound of the KRST range, paired with P_KRST_do. Nothing in this contract requires
      // the lower bound to be at most the upper one. Both are plain ints, so zero and negative
      // values are accepted by the type.
      get;
      set;
    }
    /// <summary>
    /// KRST
    /// </summary>
    /// <remarks>
    ///  250 P_KRST_od                       &quot;p_KRST.....................&quot;
    /// </remarks>
    string P_KRST_od_String { get; set; }
    /// <summary>
    /// KRST
    /// </summary>
    /// <remarks>
    ///  250 P_KRST_do                       &quot;p_KRST.....................&quot;
    /// </remarks>
    int P_KRST_do
    {
      // Upper bound of the KRST range. Unlike the other od/do pairs, which are getter-only model
      // objects, both KRST bounds can be assigned directly.
      get;
      set;
    }
    /// <summary>
    /// KRST
    /// </summary>
    /// <remarks>
    ///  250 P_KRST_do                       &quot;p_KRST.....................&quot;
    /// </remarks>
    string P_KRST_do_String { get; set; }
    /// <summary>
    /// nr-inw.
    /// </summary>
    /// <remarks>
    ///  260 P_NrInw_od                      &quot;p_nr-inw....................&quot;
    /// </remarks>
    RalsaDex.DataS_Indeks P_NrInw_od { get; }
    /// <summary>
    /// nr-inw.
    /// </summary>
    /// <remarks>
    ///  260 P_NrInw_do                      &quot;p_nr-inw....................&quot;
    /// </remarks>
    RalsaDex.DataS_Indeks P_NrInw_do { get; }
    /// <summary>
    /// GrMaj-od
    /// </summary>
    /// <remarks>
    ///  270 P_GrMaj_od                      &quot;p_GrMaj-od...................&quot;
    /// </remarks>
    RalsaDex.DataSySlownik P_GrMaj_od { get; }
    /// <summary>
    /// GrMaj-do
    /// </summary>
    /// <remarks>
    ///  270 P_GrMaj_do                      &quot;p_GrMaj-do...................&quot;
    /// </remarks>
    RalsaDex.DataSySlownik P_GrMaj_do { get; }
    /// <summary>
    /// RoMaj-od
    /// </summary>
    /// <remarks>
    ///  280 P_RoMaj_od                      &quot;p_RoMaj-od...................&quot;
    /// </remarks>
    RalsaDex.DataSySlownik P_RoMaj_od { get; }
    /// <summary>
    /// RoMaj-do
    /// </summary>
    /// <remarks>
    ///  280 P_RoMaj_do                      &quot;p_RoMaj-do...................&quot;
    /// </remarks>
    RalsaDex.DataSySlownik P_RoMaj_do { get; }
    /// <summary>
    /// SSGW-od
    /// </summary>
    /// <remarks>
    ///  290 P_SSGW_od                       &quot;p_SSGW-od.....................&quot;
    /// </remarks>
    RalsaDex.DataSySlownik P_SSGW_od { get; }
    /// <summary>
    /// SSGW-do
    /// </summary>
    /// <remarks>
    ///  290 P_SSGW_do                       &quot;p_SSGW-do.....................&quot;
    /// </remarks>
    RalsaDex.DataSySlownik P_SSGW_do { get; }
    /// <summary>
    /// RodzDz-od
    /// </summary>
    /// <remarks>
    ///  300 P_RodzDz_od                     &quot;p_RodzDz-od...................&quot;
    /// </remarks>
    RalsaDex.DataSySlownik P_RodzDz_od { get; }
    /// <summary>
    /// RodzDz-do
    /// </summary>
    /// <remarks>
    ///  300 P_RodzDz_do                     &quot;p_RodzDz-do...................&quot;
    /// </remarks>
    RalsaDex.DataSySlownik P_RodzDz_do { get; }
    /// <summary>
    /// Typ-od
    /// </summary>
    /// <remarks>
    ///  310 P_Typ_od                        &quot;p_Typ-od.......................&quot;
    /// </remarks>
    RalsaDex.DataSySlownik P_Typ_od { get; }
    /// <summary>
    /// Typ-do
    /// </summary>
    /// <remarks>
    ///  310 P_Typ_do                        &quot;p_Typ-do.......................&quot;
    /// </remarks>
    RalsaDex.DataSySlownik P_Typ_do { get; }
    /// <summary>
    /// DzEkspl-od
    /// </summary>
    /// <remarks>
    ///  320 P_DzEkspl_od                    &quot;p_DzEkspl-od.....................&quot;
    /// </remarks>
    RalsaDex.DataData P_DzEkspl_od { get; }
    /// <summary>
    /// DzEkspl-do
    /// </summary>
    /// <remarks>
    ///  320 P_DzEkspl_do                    &quot;p_DzEkspl-do.....................&quot;
    /// </remarks>
    RalsaDex.DataData P_DzEkspl_do { get; }
    /// <summary>
    /// szeroki-T/N
    /// </summary>
    /// <remarks>
    ///  330 P_Szeroki                       &quot;p_szeroki...............&quot;
    /// </remarks>
    RalsaDex.DataTak_Nie_P P_Szeroki { get; }
    /// <summary>
    /// Na każd.stron.-T/N
    /// </summary>
    /// <remarks>
    ///  340 P_Nagl_na_stron_                &quot;P_Nagl_na_stron.........&quot;
    /// </remarks>
    RalsaDex.DataTak_Nie_P P_Nagl_na_stron_ { get; }
    /// <summary>
    /// także-BRUTTO-T/N
    /// </summary>
    /// <remarks>
    ///  350 P_Stan_brutto                   &quot;p_Stan_brutto...........&quot;
    /// </remarks>
    RalsaDex.DataTak_Nie_P P_Stan_brutto { get; }
    /// <summary>
    /// tylko-dozakupy-T/N
    /// </summary>
    /// <remarks>
    ///  360 P_Rozchodow_                    &quot;p_Rozchodow_............&quot;
    /// </remarks>
    RalsaDex.DataTak_Nie_P P_Rozchodow_ { get; }
    /// <summary>
    /// TYLKO-calk_umorz-T/N
    /// </summary>
    /// <remarks>
    ///  370 P_Tylko_calk_umorz_             &quot;P_Tylko_calk_umorz......&quot;
    /// </remarks>
    RalsaDex.DataTak_Nie_P P_Tylko_calk_umorz_ { get; }
    /// <summary>
    /// InfoPrzerz
    /// </summary>
    /// <remarks>
    ///  380 v_InfoPrzerz                    &quot;InfoPrzerz..................&quot;
    /// </remarks>
    RalsaDex.DataTak_Nie_P v_InfoPrzerz { get; }
    /// <summary>
    /// szer-wydr
    /// </summary>
    /// <remarks>
    ///  390 P_szerokosc_wydruku             &quot;szer-wydr...................&quot;
    /// </remarks>
    int P_szerokosc_wydruku
    {
      // The print width is a plain int with a text twin, while the page length P_DL_strony and the
      // density v_gestosc_wydruku are getter-only model objects. Only the width can be replaced by
      // assignment.
      get;
      set;
    }
    /// <summary>
    /// szer-wydr
    /// </summary>
    /// <remarks>
    ///  390 P_szerokosc_wydruku             &quot;szer-wydr...................&quot;
    /// </remarks>
    string P_szerokosc_wydruku_String { get; set; }
    /// <summary>
    /// Kody-dla-drukarki
    /// </summary>
    /// <remarks>
    ///  400 P_kody_dla_drukarki             &quot;P_Kody_dla_drukarki.........&quot;
    /// </remarks>
    RalsaDex.DataKody_ster_drukarki P_kody_dla_drukarki { get; }
    /// <summary>
    /// DL-strony (mc)
    /// </summary>
    /// <remarks>
    ///  410 P_DL_strony                     &quot;P_DL_strony.................&quot;
    /// </remarks>
    RalsaDex.DataDL_strony_wydruku P_DL_strony { get; }
    /// <summary>
    /// Gestość wydruku
    /// </summary>
    /// <remarks>
    ///  420 V_gestosc_wydruku               &quot;gestosc_wydruku.............&quot;
    /// </remarks>
    RalsaDex.DataGestosc_wydruku v_gestosc_wydruku { get; }
    /// <summary>
    /// TYTUL-strony
    /// </summary>
    /// <remarks>
    ///  430 v_TYTUL_WYDRUKU                 &quot;TYTUL_wydruku..............&quot;
    /// </remarks>
    RalsaDex.DataLinia_wydruku v_TYTUL_WYDRUKU { get; }
    /// <summary>
    /// linia na stronie
    /// </summary>
    /// <remarks>
    ///  440 v_Linia_nagl_strony             &quot;Linia_nagl_strony...........&quot;
    /// </remarks>
    RalsaDex.DataLinia_wydruku v_Linia_nagl_strony { get; }
    /// <summary>
    /// dl-nagl
    /// </summary>
    /// <remarks>
    ///  450 v_dl_nagl_PELNEGO               &quot;dl_nagl.....................&quot;
    /// </remarks>
    int v_dl_nagl_PELNEGO
    {
      // v_dl_nagl_PELNEGO and v_dl_nagl_KROTK_ share the description "dl-nagl". The names alone
      // separate the full-header length from the short one, so keep the two distinct when editing.
      get;
      set;
    }
    /// <summary>
    /// dl-nagl
    /// </summary>
    /// <remarks>
    ///  450 v_dl_nagl_PELNEGO               &quot;dl_nagl.....................&quot;
    /// </remarks>
    string v_dl_nagl_PELNEGO_String { get; set; }
    /// <summary>
    /// dl-nagl
    /// </summary>
    /// <remarks>
    ///  450 v_dl_nagl_KROTK_                &quot;dl_nagl.......................&quot;
    /// </remarks>
    int v_dl_nagl_KROTK_
    {
      get;
      set;
    }
    /// <summary>
    /// dl-nagl
    /// </summary>
    /// <remarks>
    ///  450 v_dl_nagl_KROTK_                &quot;dl_nagl.......................&quot;
    /// </remarks>
    string v_dl_nagl_KROTK__String { get; set; }
    /// <summary>
    /// nr-strony-wydruku
    /// </summary>
    /// <remarks>
    ///  460 v_NR_Strony_wydruku             &quot;NR_Strony_wydruku...........&quot;
    /// </remarks>
    int v_NR_Strony_wydruku
    {
      // The page number is an int, while the row counter v_LP and the line number v_NR_Lini are
      // long. Code that copies one into another has to convert between the types.
      get;
      set;
    }
    /// <summary>
    /// nr-strony-wydruku
    /// </summary>
    /// <remarks>
    ///  460 v_NR_Strony_wydruku             &quot;NR_Strony_wydruku...........&quot;
    /// </remarks>
    string v_NR_Strony_wydruku_String { get; set; }
    /// <summary>
    /// Symbol wydawnictwa
    /// </summary>
    /// <remarks>
    ///  470 v_Symbol_WYDRUKU                &quot;Symbol_wydruku..............&quot;
    /// </remarks>
    RalsaDex.DataSymbol_wydawnictwa v_Symbol_WYDRUKU { get; }
    /// <summary>
    /// LP
    /// </summary>
    /// <remarks>
    ///  480 v_LP                            &quot;v_LP..........&quot;
    /// </remarks>
    long v_LP
    {
      get;
      set;
    }
    /// <summary>
    /// LP
    /// </summary>
    /// <remarks>
    ///  480 v_LP                            &quot;v_LP..........&quot;
    /// </remarks>
    string v_LP_String { get; set; }
    /// <summary>
    /// Czy by  NAGLOWEK wydruku
    /// </summary>
    /// <remarks>
    ///  490 Czy_byl_NAGL_wydruku            &quot;Czy_byl_NAGL.................&quot;
    /// </remarks>
    bool Czy_byl_NAGL_wydruku
    {
      // Czy_byl_NAGL_wydruku is settable from outside, so any caller can mark the report header as
      // printed or not printed.
      get;
      set;
    }
    /// <summary>
    /// Czy by  NAGLOWEK wydruku
    /// </summary>
    /// <remarks>
    ///  490 Czy_byl_NAGL_wydruku            &quot;Czy_byl_NAGL.................&quot;
    /// </remarks>
    string Czy_byl_NAGL_wydruku_String { get; set; }
    /// <summary>
    /// linia-OPER.
    /// </summary>
    /// <remarks>
    ///  500 v_Linia_OPER                    &quot;linia-OPER....................&quot;
    /// </remarks>
    RalsaDex.DataLinia_wydruku v_Linia_OPER { get; }
    /// <summary>
    /// Parametry-ZATWIERDZONE?
    /// </summary>
    /// <remarks>
    ///  510 KONIEC_PARAMETR                 &quot;KONST*KONIEC_PARAMETR...........&quot;
    /// </remarks>
    bool KONIEC_PARAMETR
    {
      get;
      set;
    }
    /// <summary>
    /// Parametry-ZATWIERDZONE?
    /// </summary>
    /// <remarks>
    ///  510 KONIEC_PARAMETR                 &quot;KONST*KONIEC_PARAMETR...........&quot;
    /// </remarks>
    string KONIEC_PARAMETR_String { get; set; }
    /// <summary>
    /// Plik z Los.znakow.
    /// </summary>
    /// <remarks>
    ///  520 P_plik_LOS                      &quot;Plik_LOS....................&quot;
    /// </remarks>
    RalsaDex.DataPelny_plik P_plik_LOS { get; }
    /// <summary>
    /// NR-Lini-wydr
    /// </summary>
    /// <remarks>
    ///  530 v_NR_Lini                       &quot;NR_Lini-wydr....................&quot;
    /// </remarks>
    long v_NR_Lini
    {
      get;
      set;
    }
    /// <summary>
    /// NR-Lini-wydr
    /// </summary>
    /// <remarks>
    ///  530 v_NR_Lini                       &quot;NR_Lini-wydr....................&quot;
    /// </remarks>
    string v_NR_Lini_String { get; set; }
    /// <summary>
    /// Czy nacis Escape
    /// </summary>
    /// <remarks>
    ///  540 v_Czy_nacis_ESC                 &quot;Czy_nacis_ESC...............&quot;
    /// </remarks>
    bool v_Czy_nacis_ESC
    {
      // The Escape flag is settable and has a text twin. It can be read or reset by code outside
      // the form.
      get;
      set;
    }
    /// <summary>
    /// Czy nacis Escape
    /// </summary>
    /// <remarks>
    ///  540 v_Czy_nacis_ESC                 &quot;Czy_nacis_ESC...............&quot;
    /// </remarks>
    string v_Czy_nacis_ESC_String { get; set; }
    /// <summary>
    /// EKR-PRN-PLIK
    /// </summary>
    /// <remarks>
    ///  550 v_EkrPrnPlik                    &quot;EkrPrnPlik..................&quot;
    /// </remarks>
    RalsaDex.DataEkrPrnPlikView v_EkrPrnPlik { get; }
    /// <summary>
    /// CZAS-DATE
    /// </summary>
    /// <remarks>
    ///  560 v_CzasData                      &quot;CzasData.....................&quot;
    /// </remarks>
    RalsaDex.DataCzasData_wydruk v_CzasData { get; }
    /// <summary>
    /// linia o dlugosci 128
    /// </summary>
    /// <remarks>
    ///  570 L1 R1                           &quot;L1..............&quot;
    /// </remarks>
    RalsaDex.DataLinia_wydruku L1 { get; }
    /// <summary>
    /// linia o dlugosci 128
    /// </summary>
    /// <remarks>
    ///  570 L2 R1                           &quot;L2..............&quot;
    /// </remarks>
    RalsaDex.DataLinia_wydruku L2 { get; }
    /// <summary>
    /// linia o dlugosci 128
    /// </summary>
    /// <remarks>
    ///  570 L3 R1                           &quot;L3..............&quot;
    /// </remarks>
    RalsaDex.DataLinia_wydruku L3 { get; }
    /// <summary>
    /// linia o dlugosci 128
    /// </summary>
    /// <remarks>
    ///  570 L4 R1                           &quot;L4..............&quot;
    /// </remarks>
    RalsaDex.DataLinia_wydruku L4 { get; }
    /// <summary>
    /// linia o dlugosci 128
    /// </summary>
    /// <remarks>
    ///  570 L5 R1                           &quot;L5..............&quot;
    /// </remarks>
    RalsaDex.DataLinia_wydruku L5 { get; }
    /// <summary>
    /// linia o dlugosci 128
    /// </summary>
    /// <remarks>
    ///  570 L6 R1                           &quot;L6..............&quot;
    /// </remarks>
    RalsaDex.DataLinia_wydruku L6 { get; }
    /// <summary>
    /// P:zbior-jednoelementowy R1
    /// </summary>
    /// <remarks>
    ///  580 v_1_raz                         &quot;_1-raz...............&quot;
    /// </remarks>
    bool v_1_raz
    {
      // v_1_raz, v_1_zaklad and v_1_stan_ share one remark number and the description of a
      // one-element set. Each is an independent bool with its own _String twin.
      get;
      set;
    }
    /// <summary>
    /// P:zbior-jednoelementowy R1
    /// </summary>
    /// <remarks>
    ///  580 v_1_raz                         &quot;_1-raz...............&quot;
    /// </remarks>
    string v_1_raz_String { get; set; }
    /// <summary>
    /// P:zbior-jednoelementowy
    /// </summary>
    /// <remarks>
    ///  580 v_1_zaklad                      &quot;_1-zaklad.............&quot;
    /// </remarks>
    bool v_1_zaklad
    {
      get;
      set;
    }
    /// <summary>
    /// P:zbior-jednoelementowy
    /// </summary>
    /// <remarks>
    ///  580 v_1_zaklad                      &quot;_1-zaklad.............&quot;
    /// </remarks>
    string v_1_zaklad_String { get; set; }
    /// <summary>
    /// P:zbior-jednoelementowy
    /// </summary>
    /// <remarks>
    ///  580 v_1_stan_                       &quot;_1-stan-..............&quot;
    /// </remarks>
    bool v_1_stan_
    {
      get;
      set;
    }
    /// <summary>
    /// P:zbior-jednoelementowy
    /// </summary>
    /// <remarks>
    ///  580 v_1_stan_                       &quot;_1-stan-..............&quot;
    /// </remarks>
    string v_1_stan__String { get; set; }
    /// <summary>
    /// linia o dlugosci 128 znakow
    /// </summary>
    /// <remarks>
    ///  590 v_linia                         &quot;linia.............&quot;
    /// </remarks>
    RalsaDex.DataLinia_wydruku v_linia { get; }
    /// <summary>
    /// bufor wyswietlania WYD. 128 wersja
    /// </summary>
    /// <remarks>
    ///  600 WIELKA_LINIA                    &quot;WIELKA_LINIA........&quot;
    /// </remarks>
    string WIELKA_LINIA
    {
      // WIELKA_LINIA is a settable string with no _String twin, unlike v_linia, which is a
      // getter-only DataLinia_wydruku. Whole text can be assigned only to this buffer.
      get;
      set;
    }
    /// <summary>
    /// Czy aktywna:BLoKADA:opcja; auto-oper
    /// </summary>
    /// <remarks>
    ///  610 v_opcja_Aktywna                 &quot;opcja-Aktywna.................&quot;
    /// </remarks>
    bool v_opcja_Aktywna
    {
      // v_opcja_Aktywna and v_czy_opcja are separate flags. The first is described as the option
      // being active and the second as the option being active in the configuration file, so one
      // can be true while the other is false.
      get;
      set;
    }
    /// <summary>
    /// Czy aktywna:BLoKADA:opcja; auto-oper
    /// </summary>
    /// <remarks>
    ///  610 v_opcja_Aktywna                 &quot;opcja-Aktywna.................&quot;
    /// </remarks>
    string v_opcja_Aktywna_String { get; set; }
    /// <summary>
    /// Plik z opcjami-konfiguracja
    /// </summary>
    /// <remarks>
    ///  620 v_plik_opcja                    &quot;plik_opcja....................&quot;
    /// </remarks>
    RalsaDex.DataPelny_plik v_plik_opcja { get; }
    /// <summary>
    /// Czy opcja aktywna w pliku konfiguracyjnym
    /// </summary>
    /// <remarks>
    ///  630 v_czy_opcja                     &quot;czy_opcja....................&quot;
    /// </remarks>
    bool v_czy_opcja
    {
      get;
      set;
    }
    /// <summary>
    /// Czy opcja aktywna w pliku konfiguracyjnym
    /// </summary>
    /// <remarks>
    ///  630 v_czy_opcja                     &quot;czy_opcja....................&quot;
    /// </remarks>
    string v_czy_opcja_String { get; set; }
    /// <summary>
    /// OPCJA przka
    /// </summary>
    /// <remarks>
    ///  640 v_opcja                         &quot;Opcja.....................&quot;
    /// </remarks>
    string v_opcja
    {
      // v_opcja is a plain settable string with no text twin. Any string, including an empty one,
      // is accepted by the type.
      get;
      set;
    }
    /// <summary>
    /// Wiele lat zest. ???
    /// </summary>
    /// <remarks>
    ///  650 v_wiele_przerz                  &quot;wiele_przerz................&quot;
    /// </remarks>
    bool v_wiele_przerz
    {
      // v_wiele_przerz carries its description with a question mark, so its meaning is not settled
      // by this contract. Rely on its type only.
      get;
      set;
    }
    /// <summary>
    /// Wiele lat zest. ???
    /// </summary>
    /// <remarks>
    ///  650 v_wiele_przerz                  &quot;wiele_przerz................&quot;
    /// </remarks>
    string v_wiele_przerz_String { get; set; }
    /// <summary>
    /// Ograniczenie wlasne -TAK
    /// </summary>
    /// <remarks>
    ///  660 v_ogr_wl_                       &quot;ogr_wlasne..................&quot;
    /// </remarks>
    RalsaDex.DataTak_Nie_P v_ogr_wl_ { get; }
    /// <summary>
    /// Ograniczenie typowe-TAK
    /// </summary>
    /// <remarks>
    ///  670 v_ogtTyp                        &quot;ogtTyp.....................&quot;
    /// </remarks>
    RalsaDex.DataTak_Nie_P v_ogtTyp { get; }
    /// <summary>
    /// STRUKT-WYDR:czy zach_w_opc
    /// </summary>
    /// <remarks>
    ///  680 v_UPR_OpcOgrPR                  &quot;UPR_OpcOgrPR................&quot;
    /// </remarks>
    bool v_UPR_OpcOgrPR
    {
      // v_UPR_OpcOgrPR is a settable bool with a text twin. v_ogr_wl_ and v_ogtTyp, just above it,
      // are getter-only DataTak_Nie_P objects.
      get;
      set;
    }
    /// <summary>
    /// STRUKT-WYDR:czy zach_w_opc
    /// </summary>
    /// <remarks>
    ///  680 v_UPR_OpcOgrPR                  &quot;UPR_OpcOgrPR................&quot;
    /// </remarks>
    string v_UPR_OpcOgrPR_String { get; set; }
    /// <summary>
    /// Czy OK
    /// </summary>
    /// <remarks>
    ///  690 vOK                             &quot;OK............&quot;
    /// </remarks>
    RalsaDex.DataTak_Nie_P vOK { get; }
  }

}
