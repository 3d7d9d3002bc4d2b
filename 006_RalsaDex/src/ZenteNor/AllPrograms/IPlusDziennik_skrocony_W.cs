/*
 * Declares the members a caller uses to drive one program instance: plain string settings, typed
 * RalsaDex Data values exposed as get-only properties, and scalar int, long, bool and decimal
 * members. Every one of those scalars has a settable string sibling with a _String suffix. Many
 * typed members come in pairs ending _od and _do of the same type, such as P_zakl_od and
 * P_zakl_do. Four control calls close the interface: Run, Terminate, CloseForm and ProcessKeys.
 * Nothing here fixes an order for those calls or ties a typed member to its string form; that is
 * left to the implementing class.
 */
namespace ZenteNor.AllPrograms
{
    public interface IPlusDziennik_skrocony_W
    {
        string P_Tryb_pracy { get; set; }
        string P_Symbol_procedury { get; set; }
        string P_Symbol_parametrow { get; set; }
        /// <summary>
        /// RET_ members sit in the same flat list as the P_ members, and the interface does not
        /// mark which are inputs and which are results, so only the implementing class decides
        /// that.
        /// </summary>
        int RET_NrBledu { get; set; }
        string RET_NrBledu_String { get; set; }
        /// <summary>
        /// RET_Blad, unlike RET_NrBledu, has only a getter: a caller can read the
        /// DataNazwaTresc_operacji object but cannot put another one in its place through this
        /// interface.
        /// </summary>
        RalsaDex.DataNazwaTresc_operacji RET_Blad { get; }
        bool START_PARAMETR { get; set; }
        string START_PARAMETR_String { get; set; }
        RalsaDex.DataRok v0_rok { get; }
        RalsaDex.DataMiesiac P_mc_od { get; }
        RalsaDex.DataRok P_rok_od { get; }
        RalsaDex.DataMiesiac P_mc_do { get; }
        RalsaDex.DataRok P_rok_do { get; }
        RalsaDex.DataTak_Nie_P P_ST { get; }
        RalsaDex.DataTak_Nie_P P_WNP { get; }
        string P_Klucz { get; set; }
        /// <summary>
        /// The pairs from here on end in _od/_do (or _Od/_Do for P_SyDok and P_NrDok), and each
        /// pair shares one type, so an implementation must supply both ends. P_KRST_od and
        /// P_KRST_do are the only pair held as plain int with string siblings.
        /// </summary>
        RalsaDex.DataSY_zakladu_Z P_zakl_od { get; }
        RalsaDex.DataSY_zakladu_Z P_zakl_do { get; }
        RalsaDex.DataKonto_anal_ P_StanKosz_od { get; }
        RalsaDex.DataKonto_anal_ P_StanKosz_do { get; }
        RalsaDex.DataKonto_anal_ P_MatOdp_od { get; }
        RalsaDex.DataKonto_anal_ P_MatOdp_do { get; }
        int P_KRST_od { get; set; }
        string P_KRST_od_String { get; set; }
        int P_KRST_do { get; set; }
        string P_KRST_do_String { get; set; }
        RalsaDex.DataS_Indeks P_NrInw_od { get; }
        RalsaDex.DataS_Indeks P_NrInw_do { get; }
        RalsaDex.DataSySlownik P_RoMaj_od { get; }
        RalsaDex.DataSySlownik P_RoMaj_do { get; }
        RalsaDex.DataSySlownik P_SSGW_od { get; }
        RalsaDex.DataSySlownik P_SSGW_do { get; }
        RalsaDex.DataSySlownik P_RodzDz_od { get; }
        RalsaDex.DataSySlownik P_RodzDz_do { get; }
        RalsaDex.DataSySlownik P_Typ_od { get; }
        RalsaDex.DataSySlownik P_Typ_do { get; }
        RalsaDex.DataData P_DzEkspl_od { get; }
        RalsaDex.DataData P_DzEkspl_do { get; }
        RalsaDex.DataSY_dokumentu_Z P_SyDok_Od { get; }
        RalsaDex.DataSY_dokumentu_Z P_SyDok_Do { get; }
        RalsaDex.DataNR_dokumentu P_NrDok_Od { get; }
        RalsaDex.DataNR_dokumentu P_NrDok_Do { get; }
        /// <summary>
        /// All of the members from P_Szeroki to P_Sum_KRST are get-only and of type DataTak_Nie_P,
        /// the same type as P_ST and P_WNP above.
        /// </summary>
        RalsaDex.DataTak_Nie_P P_Szeroki { get; }
        RalsaDex.DataTak_Nie_P P_Nagl_na_stron_ { get; }
        RalsaDex.DataTak_Nie_P P_MilaroCal { get; }
        RalsaDex.DataTak_Nie_P P_MilaroCz { get; }
        RalsaDex.DataTak_Nie_P P_RozCal { get; }
        RalsaDex.DataTak_Nie_P P_RozCz { get; }
        RalsaDex.DataTak_Nie_P P_Przes { get; }
        RalsaDex.DataTak_Nie_P P_Odpisy { get; }
        RalsaDex.DataTak_Nie_P P_Pozostale_spec_ { get; }
        RalsaDex.DataTak_Nie_P P_Nowa_Str_dla_Podm { get; }
        RalsaDex.DataTak_Nie_P P_Podreslenia { get; }
        RalsaDex.DataTak_Nie_P P_Sum_Grp { get; }
        RalsaDex.DataTak_Nie_P P_Sum_PodGrp { get; }
        RalsaDex.DataTak_Nie_P P_Sum_KRST { get; }
        /// <summary>
        /// P_szerokosc_wydruku is a print setting held as a plain settable int, while
        /// P_kody_dla_drukarki and P_DL_strony below are get-only Data objects.
        /// </summary>
        int P_szerokosc_wydruku { get; set; }
        string P_szerokosc_wydruku_String { get; set; }
        RalsaDex.DataKody_ster_drukarki P_kody_dla_drukarki { get; }
        RalsaDex.DataDL_strony_wydruku P_DL_strony { get; }
        RalsaDex.DataGestosc_wydruku v_gestosc_wydruku { get; }
        RalsaDex.DataLinia_wydruku v_TYTUL_WYDRUKU { get; }
        RalsaDex.DataLinia_wydruku v_Linia_nagl_strony { get; }
        int v_dl_nagl_PELNEGO { get; set; }
        string v_dl_nagl_PELNEGO_String { get; set; }
        int v_dl_nagl_KROTK_ { get; set; }
        string v_dl_nagl_KROTK__String { get; set; }
        int v_NR_Strony_wydruku { get; set; }
        string v_NR_Strony_wydruku_String { get; set; }
        RalsaDex.DataSymbol_wydawnictwa v_Symbol_WYDRUKU { get; }
        /// <summary>
        /// v_LP and v_NR_Lini are the only long members in this interface; their _String siblings
        /// are settable strings like the rest.
        /// </summary>
        long v_LP { get; set; }
        string v_LP_String { get; set; }
        bool Czy_byl_NAGL_wydruku { get; set; }
        string Czy_byl_NAGL_wydruku_String { get; set; }
        RalsaDex.DataLinia_wydruku v_Linia_OPER { get; }
        bool KONIEC_PARAMETR { get; set; }
        string KONIEC_PARAMETR_String { get; set; }
        RalsaDex.DataPelny_plik P_plik_LOS { get; }
        long v_NR_Lini { get; set; }
        string v_NR_Lini_String { get; set; }
        bool v_Czy_nacis_ESC { get; set; }
        string v_Czy_nacis_ESC_String { get; set; }
        RalsaDex.DataEkrPrnPlikView v_EkrPrnPlik { get; }
        RalsaDex.DataCzasData_wydruk v_CzasData { get; }
        /// <summary>
        /// L1 to L6 are six get-only members of type DataLinia_wydruku, the same type as
        /// v_TYTUL_WYDRUKU, v_Linia_nagl_strony, v_Linia_OPER and v_linia.
        /// </summary>
        RalsaDex.DataLinia_wydruku L1 { get; }
        RalsaDex.DataLinia_wydruku L2 { get; }
        RalsaDex.DataLinia_wydruku L3 { get; }
        RalsaDex.DataLinia_wydruku L4 { get; }
        RalsaDex.DataLinia_wydruku L5 { get; }
        RalsaDex.DataLinia_wydruku L6 { get; }
        bool v_1_raz { get; set; }
        string v_1_raz_String { get; set; }
        bool v_1_zaklad { get; set; }
        string v_1_zaklad_String { get; set; }
        bool v_1_stan_ { get; set; }
        string v_1_stan__String { get; set; }
        RalsaDex.DataLinia_wydruku v_linia { get; }
        RalsaDex.DataPelny_plik v_plik_rob { get; }
        bool v_Opcja_Aktywna { get; set; }
        string v_Opcja_Aktywna_String { get; set; }
        RalsaDex.DataPelny_plik v_Plik_Opcja { get; }
        bool v_Czy_Opcja { get; set; }
        string v_Czy_Opcja_String { get; set; }
        string v_wybr_Opcja { get; set; }
        bool v_wiele_przerz { get; set; }
        string v_wiele_przerz_String { get; set; }
        RalsaDex.DataPelny_plik v_Plik_MatOdp { get; }
        /// <summary>
        /// v_wersja is the only decimal member in this interface, and it has a string sibling like
        /// the other scalars.
        /// </summary>
        decimal v_wersja { get; set; }
        string v_wersja_String { get; set; }
        RalsaDex.DataTak_Nie_P vOK { get; }
        /// <summary>
        /// Run takes no arguments here, unlike the overloaded Run of some interfaces below, so
        /// through this interface inputs reach the instance only via the settable properties above.
        /// </summary>
        void Run();
        void Terminate();
        void CloseForm();
        /// <summary>
        /// ProcessKeys takes a sendKeyBack flag and returns a bool; what either of them means is
        /// left to the implementing class.
        /// </summary>
        bool ProcessKeys(bool sendKeyBack);
    }
}
