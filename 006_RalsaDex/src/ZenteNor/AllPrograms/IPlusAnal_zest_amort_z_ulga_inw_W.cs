/*
 * Declares what another part of the program can read, set and call on one program object: its run
 * settings, its filter bounds, its print-layout values and its progress flags, plus the four calls
 * Run, Terminate, CloseForm and ProcessKeys. The interface holds no state or logic, so every value
 * lives in the implementing class. Each int, long or bool member appears twice, once as the typed
 * property and once as a string property of the same name ending in _String. The richer values are
 * get-only objects from the RalsaDex namespace. No call order is fixed here.
 */
using System.Windows.Forms;

using RalsaDex;

namespace ZenteNor.AllPrograms {
    /// <summary>
    /// An implementer must supply every member below with exactly the type and accessors shown. A
    /// get-only member may still have a setter in the class, but code that holds only this
    /// interface can read it and never assign it.
    /// </summary>
    public interface IPlusAnal_zest_amort_z_ulga_inw_W {
        string P_Tryb_pracy { get; set; }
        string P_Symbol_procedury { get; set; }
        string P_Symbol_parametrow { get; set; }
        /// <summary>
        /// RET_NrBledu and RET_NrBledu_String are two separate properties. Nothing here ties them
        /// together, so a caller that sets one cannot assume the other changed.
        /// </summary>
        int RET_NrBledu { get; set; }
        string RET_NrBledu_String { get; set; }
        /// <summary>
        /// RET_Blad hands back an object rather than a value, so a caller can change it only
        /// through that object's own members, never by assigning to RET_Blad.
        /// </summary>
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
        /// P_Klucz is a plain string with no typed companion, unlike the int, long and bool
        /// members.
        /// </summary>
        string P_Klucz { get; set; }
        DataTak_Nie_P P_Sum_grp_ { get; }
        DataTak_Nie_P P_Sum_podgr_ { get; }
        DataTak_Nie_P P_Sum_rodzaj { get; }
        /// <summary>
        /// From here on most filters come as _od and _do members of one type. The interface does
        /// not require the two ends of a pair to be in any order.
        /// </summary>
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
        DataTak_Nie_P P_Nagl_na_stron_ { get; }
        DataTak_Nie_P P_Tylko_ulgi { get; }
        DataTak_Nie_P P_Tylko_0_odpis { get; }
        DataTak_Nie_P P_Tylko_NKUP { get; }
        DataTak_Nie_P P_Calk_umorz { get; }
        DataTak_Nie_P P_Rozchodow_ { get; }
        /// <summary>
        /// P_szerokosc_wydruku is a settable int. The print settings around it are get-only
        /// objects.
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
        /// v_LP and v_NR_Lini are long, so they can pass int.MaxValue (2,147,483,647) without
        /// changing type.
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
        DataLinia_wydruku v_linia { get; }
        bool v_Opcja_Aktywna { get; set; }
        string v_Opcja_Aktywna_String { get; set; }
        DataPelny_plik v_Plik_Opcja { get; }
        bool v_Czy_Opcja { get; set; }
        string v_Czy_Opcja_String { get; set; }
        string v_wybr_Opcja { get; set; }

        /// <summary>
        /// ProcessKeys is the only method that takes an argument. What these four methods do, and
        /// any order they need, depends on the implementing class.
        /// </summary>
        void Run();
        void Terminate();
        void CloseForm();
        /// <summary>
        /// ProcessKeys takes one bool and returns one bool. The interface gives neither a meaning,
        /// so callers must read them as the implementation defines them.
        /// </summary>
        bool ProcessKeys(bool sendKeyBack);
    }
}
