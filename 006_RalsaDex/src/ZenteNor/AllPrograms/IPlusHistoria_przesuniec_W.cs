/*
 * Declares the contract of one program object: a flat set of named values that a caller can read
 * or fill, plus four commands. Scalar values (int, long, bool) appear twice, once typed and once
 * as a string under the same name with a _String suffix, and both forms are settable. Richer
 * values use Data types from RalsaDex and are get-only, so those objects cannot be replaced
 * through the contract. Run takes no arguments here, so input can only arrive through the setters.
 * The interface fixes no order among Run, Terminate, CloseForm and ProcessKeys.
 */
using RalsaDex;

namespace ZenteNor.AllPrograms {
    public interface IPlusHistoria_przesuniec_W {
        // parameters
        string P_Tryb_pracy { get; set; }
        string P_Symbol_procedury { get; set; }
        string P_Symbol_parametrow { get; set; }
        /// <summary>
        /// The typed value and its _String twin are two independent members of the contract and
        /// nothing here ties them together, so an implementer decides how a write to one shows in
        /// the other.
        /// </summary>
        int RET_NrBledu { get; set; }
        string RET_NrBledu_String { get; set; }
        DataNazwaTresc_operacji RET_Blad { get; }
        bool START_PARAMETR { get; set; }
        string START_PARAMETR_String { get; set; }
        DataRok v0_rok { get; }
        /// <summary>
        /// Members ending _od and _do come in pairs of the same type, from P_mc_od and P_mc_do down
        /// to P_DzEkspl_od and P_DzEkspl_do; P_KRST_od and P_KRST_do are the only pair held as int
        /// with string twins.
        /// </summary>
        DataMiesiac P_mc_od { get; }
        DataRok P_rok_od { get; }
        DataMiesiac P_mc_do { get; }
        DataRok P_rok_do { get; }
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
        DataTak_Nie_P P_dod_cechy { get; }
        DataTak_Nie_P P_Szeroki { get; }
        DataTak_Nie_P P_Nagl_na_stron_ { get; }
        DataTak_Nie_P P_Rozchodow_ { get; }
        bool v_Gl_Zaklad { get; set; }
        string v_Gl_Zaklad_String { get; set; }
        bool v_Gl_StKoszt { get; set; }
        string v_Gl_StKoszt_String { get; set; }
        bool v_Gl_MatOdp { get; set; }
        string v_Gl_MatOdp_String { get; set; }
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
        /// <summary>
        /// L1 to L6 are six separate members of one type, not an indexed collection, so code that
        /// handles all of them must name each one.
        /// </summary>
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
        /// <summary>
        /// WIELKA_LINIA is a plain settable string, unlike v_linia and the other line members,
        /// which are get-only DataLinia_wydruku.
        /// </summary>
        string WIELKA_LINIA { get; set; }
        bool v_Opcja_Aktywna { get; set; }
        string v_Opcja_Aktywna_String { get; set; }
        DataPelny_plik v_Plik_Opcja { get; }
        bool v_Czy_Opcja { get; set; }
        string v_Czy_Opcja_String { get; set; }
        string v_wybr_Opcja { get; set; }

        // commands
        void Run();
        void Terminate();
        void CloseForm();
        /// <summary>
        /// The contract does not say what sendKeyBack or the returned bool mean; that is left to
        /// the implementing class.
        /// </summary>
        bool ProcessKeys(bool sendKeyBack);
    }
}
