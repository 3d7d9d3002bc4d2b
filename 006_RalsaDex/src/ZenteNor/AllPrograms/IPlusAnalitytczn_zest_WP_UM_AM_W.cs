/*
 * Gives other code one interface through which it can set the options of a program object, read
 * and adjust its layout and progress values, and call Run, Terminate, CloseForm and ProcessKeys.
 * Nothing is stored or computed here, and the implementing class holds every value. Scalars are
 * exposed both typed and as a _String property, while composite values can only be read and are
 * changed through their own members. Some settings are plain strings, and the interface puts no
 * limit on their content.
 */
using System.Windows.Forms;

using RalsaDex;

namespace ZenteNor.AllPrograms {
    /// <summary>
    /// An implementation must match each member exactly in name, type and accessors. Get-only
    /// members cannot be reassigned through this interface.
    /// </summary>
    public interface IPlusAnalitytczn_zest_WP_UM_AM_W {
        string P_Tryb_pracy { get; set; }
        string P_Symbol_procedury { get; set; }
        string P_Symbol_parametrow { get; set; }
        /// <summary>
        /// The typed and _String properties are declared separately, and no rule here keeps their
        /// values in step.
        /// </summary>
        int RET_NrBledu { get; set; }
        string RET_NrBledu_String { get; set; }
        DataNazwaTresc_operacji RET_Blad { get; }
        bool START_PARAMETR { get; set; }
        string START_PARAMETR_String { get; set; }
        DataRok v0_rok { get; }
        DataMiesiac P_mc { get; }
        DataRok P_rok { get; }
        /// <summary>
        /// P_Amortyzacja is a settable string with no typed companion, so any text can be assigned
        /// to it.
        /// </summary>
        string P_Amortyzacja { get; set; }
        DataTak_Nie_P P_ST { get; }
        DataTak_Nie_P P_WNP { get; }
        DataSySlownik P_GrWNP { get; }
        /// <summary>
        /// P_Klucz is likewise a bare string.
        /// </summary>
        string P_Klucz { get; set; }
        DataTak_Nie_P P_Sum_grp_ { get; }
        DataTak_Nie_P P_Sum_podgr_ { get; }
        DataTak_Nie_P P_Sum_rodzaj { get; }
        /// <summary>
        /// From here the filter bounds come in _od and _do pairs of one type each. The interface
        /// does not check that one end lies before the other.
        /// </summary>
        DataSY_zakladu_Z P_zakl_od { get; }
        DataSY_zakladu_Z P_zakl_do { get; }
        DataKonto_anal_ P_StanKosz_od { get; }
        DataKonto_anal_ P_StanKosz_do { get; }
        /// <summary>
        /// P_KRST_od and P_KRST_do are ints, and each also has a _String form.
        /// </summary>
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
        /// <summary>
        /// P_Tylko_calk_umorz_ is another read-only DataTak_Nie_P flag object.
        /// </summary>
        DataTak_Nie_P P_Tylko_calk_umorz_ { get; }
        /// <summary>
        /// P_szerokosc_wydruku is an int that callers can set.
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
        /// v_LP and v_NR_Lini are long, so they hold values above int.MaxValue (2,147,483,647).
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
        /// vNic is a settable string, and vOK is a get-only DataTak_Nie_P object. Both lack the
        /// underscore after v that most working members use.
        /// </summary>
        string vNic { get; set; }
        DataTak_Nie_P vOK { get; }

        /// <summary>
        /// Run, Terminate and CloseForm take no arguments and return nothing. Their effects and
        /// order depend on the implementation.
        /// </summary>
        void Run();
        void Terminate();
        void CloseForm();
        /// <summary>
        /// ProcessKeys receives and returns a bool, and the interface does not define what either
        /// one means.
        /// </summary>
        bool ProcessKeys(bool sendKeyBack);
    }
}
