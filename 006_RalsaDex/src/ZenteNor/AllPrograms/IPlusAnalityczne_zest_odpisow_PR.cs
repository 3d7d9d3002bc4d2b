/*
 * Describes the contract for a program object that other code configures through its parameter
 * properties, reads and updates through its working and print-layout properties, and controls with
 * Run, Terminate, CloseForm and ProcessKeys. It declares no fields or bodies, so all state and
 * behaviour sit in the class that implements it. Each int, long and bool member has a string twin
 * with a _String suffix. Object-typed members can only be read, so callers change them through
 * their own members. Several members here are plain strings with no typed twin.
 */
using System.Windows.Forms;

using RalsaDex;

namespace ZenteNor.AllPrograms {
    /// <summary>
    /// Every member must be implemented with exactly the name, casing, type and accessors shown.
    /// Code holding this interface cannot assign members declared with get alone.
    /// </summary>
    public interface IPlusAnalityczne_zest_odpisow_PR {
        string P_Tryb_pracy { get; set; }
        string P_Symbol_procedury { get; set; }
        string P_Symbol_parametrow { get; set; }
        /// <summary>
        /// RET_NrBledu and RET_NrBledu_String are separate declarations. This interface does not
        /// promise that setting one updates the other.
        /// </summary>
        int RET_NrBledu { get; set; }
        string RET_NrBledu_String { get; set; }
        DataNazwaTresc_operacji RET_Blad { get; }
        bool START_PARAMETR { get; set; }
        string START_PARAMETR_String { get; set; }
        DataRok v0_rok { get; }
        DataMiesiac P_mc { get; }
        DataRok P_rok { get; }
        DataTak_Nie_P P_miesiecznie { get; }
        DataTak_Nie_P P_narast { get; }
        DataTak_Nie_P P_ST { get; }
        DataTak_Nie_P P_WNP { get; }
        DataSySlownik P_GrWNP { get; }
        /// <summary>
        /// P_Klucz is a bare string and has no typed counterpart.
        /// </summary>
        string P_Klucz { get; set; }
        DataTak_Nie_P P_Sum_grp_ { get; }
        DataTak_Nie_P P_Sum_podgr_ { get; }
        DataTak_Nie_P P_Sum_rodzaj { get; }
        DataSY_zakladu_Z P_zakl_od { get; }
        DataSY_zakladu_Z P_zakl_do { get; }
        DataKonto_anal_ P_StanKosz_od { get; }
        DataKonto_anal_ P_StanKosz_do { get; }
        int P_KRST_od { get; set; }
        string P_KRST_od_String { get; set; }
        int P_KRST_do { get; set; }
        string P_KRST_do_String { get; set; }
        /// <summary>
        /// P_NrInw_od and P_NrInw_do share one type, as each _od and _do pair does. Their relative
        /// order is not enforced by the interface.
        /// </summary>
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
        DataTak_Nie_P P_Nagl_na_stron_ { get; }
        DataTak_Nie_P P_Stan_brutto { get; }
        /// <summary>
        /// P_Rozchodow_pop and P_Rozchodow_w_biez are two independent get-only flags of the same
        /// type.
        /// </summary>
        DataTak_Nie_P P_Rozchodow_pop { get; }
        DataTak_Nie_P P_Rozchodow_w_biez { get; }
        /// <summary>
        /// These three members carry the v_ prefix but sit among the P_ settings. Like them, they
        /// are get-only DataTak_Nie_P objects.
        /// </summary>
        DataTak_Nie_P v_AMPOD_ROZNA_AMBIL { get; }
        DataTak_Nie_P v_TYLKO_CALK_AMORT { get; }
        DataTak_Nie_P v_DRUKOWAC_LEGENDE { get; }
        /// <summary>
        /// P_szerokosc_wydruku is one of the few settable scalars among the print settings. The
        /// others are read-only objects.
        /// </summary>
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
        DataSymbol_wydawnictwa v_Symbol_WYDRUKU { get; }
        /// <summary>
        /// v_LP and v_NR_Lini are long, so counts larger than 2,147,483,647 fit without overflow.
        /// </summary>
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
        /// <summary>
        /// v_margines and v_WIELKA_LINIA are settable strings with no typed companion. Any text can
        /// be assigned as far as the interface is concerned.
        /// </summary>
        string v_margines { get; set; }
        DataLinia_wydruku v_linia { get; }
        string v_WIELKA_LINIA { get; set; }
        /// <summary>
        /// Names are case-sensitive in C#, so an implementer must spell v_opcja_Aktywna,
        /// v_plik_opcja, v_czy_opcja and v_opcja with these lowercase letters.
        /// </summary>
        bool v_opcja_Aktywna { get; set; }
        string v_opcja_Aktywna_String { get; set; }
        DataPelny_plik v_plik_opcja { get; }
        bool v_czy_opcja { get; set; }
        string v_czy_opcja_String { get; set; }
        string v_opcja { get; set; }
        /// <summary>
        /// v_wiele_przerz follows the same bool-plus-string pattern as the other flags.
        /// </summary>
        bool v_wiele_przerz { get; set; }
        string v_wiele_przerz_String { get; set; }

        /// <summary>
        /// What these methods do, and in what order they must be called, is decided entirely by the
        /// implementing class.
        /// </summary>
        void Run();
        void Terminate();
        void CloseForm();
        /// <summary>
        /// ProcessKeys takes and returns a bool. Their meaning is given only by the implementation.
        /// </summary>
        bool ProcessKeys(bool sendKeyBack);
    }
}
