/*
 * Declares the same style of member set as IPlusDziennik_skrocony_W and shares its status, paging,
 * header, line and option members. Where that interface has month and year ranges, this one has a
 * single P_mc and P_rok, and it adds its own flags such as P_miesiecznie, P_narast, P_Stan_brutto
 * and P_Rozchodow_. Typed RalsaDex Data values are get-only, and every int, long and bool member
 * has a settable string sibling with a _String suffix. The interface ends with the same four
 * control calls: Run, Terminate, CloseForm and ProcessKeys.
 */
namespace ZenteNor.AllPrograms
{
    public interface IPlusF03_Nowy_AK_W
    {
        string P_Tryb_pracy { get; set; }
        string P_Symbol_procedury { get; set; }
        string P_Symbol_parametrow { get; set; }
        int RET_NrBledu { get; set; }
        string RET_NrBledu_String { get; set; }
        RalsaDex.DataNazwaTresc_operacji RET_Blad { get; }
        bool START_PARAMETR { get; set; }
        string START_PARAMETR_String { get; set; }
        RalsaDex.DataRok v0_rok { get; }
        /// <summary>
        /// P_mc and P_rok are single values, whereas IPlusDziennik_skrocony_W declares
        /// P_mc_od/P_mc_do and P_rok_od/P_rok_do pairs, so code shared between the two cannot
        /// assume either shape.
        /// </summary>
        RalsaDex.DataMiesiac P_mc { get; }
        RalsaDex.DataRok P_rok { get; }
        RalsaDex.DataTak_Nie_P P_miesiecznie { get; }
        RalsaDex.DataTak_Nie_P P_narast { get; }
        RalsaDex.DataTak_Nie_P P_ST { get; }
        RalsaDex.DataTak_Nie_P P_WNP { get; }
        /// <summary>
        /// P_GrWNP is a lone DataSySlownik and not part of an _od/_do pair, unlike P_GrMaj_od and
        /// P_GrMaj_do below.
        /// </summary>
        RalsaDex.DataSySlownik P_GrWNP { get; }
        string P_Klucz { get; set; }
        /// <summary>
        /// P_Sum_grp_, P_Sum_podgr_ and P_Sum_rodzaj are named differently from P_Sum_Grp and
        /// P_Sum_PodGrp in IPlusDziennik_skrocony_W, so a caller handling both interfaces cannot
        /// reach them by one name.
        /// </summary>
        RalsaDex.DataTak_Nie_P P_Sum_grp_ { get; }
        RalsaDex.DataTak_Nie_P P_Sum_podgr_ { get; }
        RalsaDex.DataTak_Nie_P P_Sum_rodzaj { get; }
        RalsaDex.DataSY_zakladu_Z P_zakl_od { get; }
        RalsaDex.DataSY_zakladu_Z P_zakl_do { get; }
        RalsaDex.DataKonto_anal_ P_StanKosz_od { get; }
        RalsaDex.DataKonto_anal_ P_StanKosz_do { get; }
        int P_KRST_od { get; set; }
        string P_KRST_od_String { get; set; }
        int P_KRST_do { get; set; }
        string P_KRST_do_String { get; set; }
        RalsaDex.DataS_Indeks P_NrInw_od { get; }
        RalsaDex.DataS_Indeks P_NrInw_do { get; }
        RalsaDex.DataSySlownik P_GrMaj_od { get; }
        RalsaDex.DataSySlownik P_GrMaj_do { get; }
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
        RalsaDex.DataTak_Nie_P P_Szeroki { get; }
        RalsaDex.DataTak_Nie_P P_Nagl_na_stron_ { get; }
        RalsaDex.DataTak_Nie_P P_Stan_brutto { get; }
        RalsaDex.DataTak_Nie_P P_Rozchodow_ { get; }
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
        long v_LP { get; set; }
        string v_LP_String { get; set; }
        bool Czy_byl_NAGL_wydruku { get; set; }
        string Czy_byl_NAGL_wydruku_String { get; set; }
        RalsaDex.DataLinia_wydruku v_Linia_OPER { get; }
        /// <summary>
        /// vs_W_Tysiacach and vs_Zerowe are the only members here with the vs_ prefix; both are
        /// bools with string siblings.
        /// </summary>
        bool vs_W_Tysiacach { get; set; }
        string vs_W_Tysiacach_String { get; set; }
        bool vs_Zerowe { get; set; }
        string vs_Zerowe_String { get; set; }
        bool KONIEC_PARAMETR { get; set; }
        string KONIEC_PARAMETR_String { get; set; }
        RalsaDex.DataPelny_plik P_plik_LOS { get; }
        long v_NR_Lini { get; set; }
        string v_NR_Lini_String { get; set; }
        bool v_Czy_nacis_ESC { get; set; }
        string v_Czy_nacis_ESC_String { get; set; }
        RalsaDex.DataEkrPrnPlikView v_EkrPrnPlik { get; }
        RalsaDex.DataCzasData_wydruk v_CzasData { get; }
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
        /// <summary>
        /// WIELKA_LINIA is a settable plain string, while every other line member in this interface
        /// is a get-only DataLinia_wydruku.
        /// </summary>
        string WIELKA_LINIA { get; set; }
        bool v_Opcja_Aktywna { get; set; }
        string v_Opcja_Aktywna_String { get; set; }
        RalsaDex.DataPelny_plik v_Plik_Opcja { get; }
        bool v_Czy_Opcja { get; set; }
        string v_Czy_Opcja_String { get; set; }
        string v_wybr_Opcja { get; set; }
        /// <summary>
        /// v_Poprawiac_DOKOPER appears only in this interface, and v_wiele_przerz, v_Plik_MatOdp,
        /// v_wersja and vOK appear only in IPlusDziennik_skrocony_W.
        /// </summary>
        bool v_Poprawiac_DOKOPER { get; set; }
        string v_Poprawiac_DOKOPER_String { get; set; }
        /// <summary>
        /// Run has no parameters here either, so through this interface inputs reach the instance
        /// only via the properties.
        /// </summary>
        void Run();
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
}
