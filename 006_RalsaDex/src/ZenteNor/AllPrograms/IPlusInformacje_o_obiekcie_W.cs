/*
 * Declares a program contract with the same shape as its siblings: scalars are exposed typed and
 * as _String twins, richer values as get-only Data members, and plain strings are settable.
 * Besides the parameterless Run, it has a Run overload whose 22 arguments follow the declaration
 * order from P_Tryb_pracy to P_NrInw_do. Every member after P_NrInw_do can therefore be given only
 * through setters. Each argument is a string, int? or bool? rather than the Data type of the
 * member it matches; for example, Paramv0_rok is int? while v0_rok is DataRok.
 */
using RalsaDex;

namespace ZenteNor.AllPrograms {
    public interface IPlusInformacje_o_obiekcie_W {
        // parameters
        string P_Tryb_pracy { get; set; }
        string P_Symbol_procedury { get; set; }
        string P_Symbol_parametrow { get; set; }
        int RET_NrBledu { get; set; }
        string RET_NrBledu_String { get; set; }
        DataNazwaTresc_operacji RET_Blad { get; }
        bool START_PARAMETR { get; set; }
        string START_PARAMETR_String { get; set; }
        /// <summary>
        /// v_Operator and v_Symbol_wydruku share the type DataOperator, while the separate
        /// v_Symbol_WYDRUKU_1 further down is a DataSymbol_wydawnictwa; the two names should not be
        /// mixed up when adding code.
        /// </summary>
        DataOperator v_Operator { get; }
        DataOperator v_Symbol_wydruku { get; }
        DataRok v0_rok { get; }
        DataMiesiac P_mc { get; }
        DataRok P_rok { get; }
        DataTak_Nie_P P_ST { get; }
        DataTak_Nie_P P_WNP { get; }
        string P_Klucz { get; set; }
        DataSY_zakladu_Z P_zakl_od { get; }
        DataSY_zakladu_Z P_zakl_do { get; }
        DataKonto_anal_ P_StanKosz_od { get; }
        DataKonto_anal_ P_StanKosz_do { get; }
        int P_KRST_od { get; set; }
        string P_KRST_od_String { get; set; }
        int P_KRST_do { get; set; }
        string P_KRST_do_String { get; set; }
        DataS_Indeks P_NrInw_od { get; }
        DataS_Indeks P_NrInw_do { get; }
        DataSySlownik P_GrMaj_od { get; }
        DataSySlownik P_GrMaj_do { get; }
        DataSySlownik P_RoMaj_od { get; }
        DataSySlownik P_RoMaj_do { get; }
        DataSySlownik P_SSGW_od { get; }
        DataSySlownik P_SSGW_do { get; }
        DataSySlownik P_RodzDz_od { get; }
        DataSySlownik P_RodzDz_do { get; }
        DataSySlownik P_Typ_od { get; }
        DataSySlownik P_Typ_do { get; }
        DataData P_DzEkspl_od { get; }
        DataData P_DzEkspl_do { get; }
        DataTak_Nie_P P_Szeroki { get; }
        DataTak_Nie_P P_Obiekt_nowa_stron { get; }
        /// <summary>
        /// Eight P_Tylko_ flags of one type follow, each get-only like the other DataTak_Nie_P
        /// members.
        /// </summary>
        DataTak_Nie_P P_Tylko_wsp_podw_1 { get; }
        DataTak_Nie_P P_Tylko_stopa_ind { get; }
        DataTak_Nie_P P_Tylko_stawka_kwot { get; }
        DataTak_Nie_P P_Tylko_degr_ { get; }
        DataTak_Nie_P P_Tylko_umorz { get; }
        DataTak_Nie_P P_Tylko_szezon { get; }
        DataTak_Nie_P P_Tylko_ulgi_inw { get; }
        DataTak_Nie_P P_Tylko_dofinan { get; }
        DataTak_Nie_P P_Rozchodow_ { get; }
        int P_szerokosc_wydruku { get; set; }
        string P_szerokosc_wydruku_String { get; set; }
        DataKody_ster_drukarki P_kody_dla_drukarki { get; }
        DataDL_strony_wydruku P_DL_strony { get; }
        DataGestosc_wydruku v_gestosc_wydruku { get; }
        DataLinia_wydruku v_TYTUL_WYDRUKU { get; }
        DataLinia_wydruku v_Linia_nagl_strony { get; }
        int v_dl_nagl_PELNEGO { get; set; }
        string v_dl_nagl_PELNEGO_String { get; set; }
        int v_dl_nagl_KROTK_ { get; set; }
        string v_dl_nagl_KROTK__String { get; set; }
        int v_NR_Strony_wydruku { get; set; }
        string v_NR_Strony_wydruku_String { get; set; }
        DataSymbol_wydawnictwa v_Symbol_WYDRUKU_1 { get; }
        long v_LP { get; set; }
        string v_LP_String { get; set; }
        bool Czy_byl_NAGL_wydruku { get; set; }
        string Czy_byl_NAGL_wydruku_String { get; set; }
        DataLinia_wydruku v_Linia_OPER { get; }
        bool KONIEC_PARAMETR { get; set; }
        string KONIEC_PARAMETR_String { get; set; }
        DataPelny_plik P_plik_LOS { get; }
        long v_NR_Lini { get; set; }
        string v_NR_Lini_String { get; set; }
        bool v_Czy_nacis_ESC { get; set; }
        string v_Czy_nacis_ESC_String { get; set; }
        DataEkrPrnPlikView v_EkrPrnPlik { get; }
        DataCzasData_wydruk v_CzasData { get; }
        DataLinia_wydruku L1 { get; }
        DataLinia_wydruku L2 { get; }
        DataLinia_wydruku L3 { get; }
        DataLinia_wydruku L4 { get; }
        DataLinia_wydruku L5 { get; }
        DataLinia_wydruku L6 { get; }
        bool v_1_raz { get; set; }
        string v_1_raz_String { get; set; }
        bool v_1_zaklad { get; set; }
        string v_1_zaklad_String { get; set; }
        bool v_1_stan_ { get; set; }
        string v_1_stan__String { get; set; }
        DataLinia_wydruku v_linia { get; }
        bool v_wiele_przerz { get; set; }
        string v_wiele_przerz_String { get; set; }
        bool v_Opcja_Aktywna { get; set; }
        string v_Opcja_Aktywna_String { get; set; }
        DataPelny_plik v_Plik_Opcja { get; }
        bool v_Czy_Opcja { get; set; }
        string v_Czy_Opcja_String { get; set; }
        string v_wybr_Opcja { get; set; }
        /// <summary>
        /// vNIC is a plain settable string, while vOK beside it is a get-only DataTak_Nie_P.
        /// </summary>
        string vNIC { get; set; }
        DataTak_Nie_P vOK { get; }

        // commands
        void Run();
        /// <summary>
        /// Every argument is nullable through int?, bool? or string, so a caller may pass null for
        /// any of them; what null leads to, for example keeping the current value, is set by the
        /// implementation. Arguments map by position: the fifth, ParamRET_Blad, is a string for the
        /// DataNazwaTresc_operacji member RET_Blad. ParamRET_NrBledu matches the int member, and
        /// the _String twins have no arguments.
        /// </summary>
        void Run(string ParamP_Tryb_pracy, string ParamP_Symbol_procedury, string ParamP_Symbol_parametrow, int? ParamRET_NrBledu, string ParamRET_Blad, bool? ParamSTART_PARAMETR, string Paramv_Operator, string Paramv_Symbol_wydruku, int? Paramv0_rok, int? ParamP_mc, int? ParamP_rok, bool? ParamP_ST, bool? ParamP_WNP, string ParamP_Klucz, int? ParamP_zakl_od, int? ParamP_zakl_do, int? ParamP_StanKosz_od, int? ParamP_StanKosz_do, int? ParamP_KRST_od, int? ParamP_KRST_do, string ParamP_NrInw_od, string ParamP_NrInw_do);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
}
