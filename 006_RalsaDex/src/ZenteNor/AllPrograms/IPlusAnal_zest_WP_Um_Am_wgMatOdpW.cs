/*
 * Defines a Run-driven object configured through properties. It shares its opening members, and
 * the block that runs down to L6, with the other two Anal interfaces in this folder. It has eleven
 * _od/_do bound pairs, the most of the three, typed as DataSY_zakladu_Z, DataKonto_anal_,
 * DataS_Indeks, DataSySlownik, DataData and, for KRST, int. A run of DataTak_Nie_P switches found
 * nowhere else sits between those pairs and the shared block. Wrapper properties are get-only, and
 * each bool, int or long property is settable with a string twin ending in _String.
 */
using RalsaDex;

namespace ZenteNor.AllPrograms
{
    public interface IPlusAnal_zest_WP_Um_Am_wgMatOdpW
    {
        #region Parameters
        string P_Tryb_pracy                             { get; set; }
        string P_Symbol_procedury                       { get; set; }
        string P_Symbol_parametrow                      { get; set; }
        int RET_NrBledu                                 { get; set; }
        string RET_NrBledu_String                       { get; set; }
        RalsaDex.DataNazwaTresc_operacji RET_Blad          { get; }
        bool START_PARAMETR                             { get; set; }
        string START_PARAMETR_String                    { get; set; }
        RalsaDex.DataRok v0_rok                            { get; }
        RalsaDex.DataMiesiac P_mc                          { get; }
        RalsaDex.DataRok P_rok                             { get; }
        RalsaDex.DataTak_Nie_P P_ST                        { get; }
        RalsaDex.DataTak_Nie_P P_WNP                       { get; }
        /// <summary>
        /// The three P_Sum_ switches here are P_Sum_grp_, P_Sum_podgr_ and P_Sum_rodzaj, the same
        /// as in IPlusAnal_zest_amort_podatkAMWU017, whereas IPlusAnal_rozdz_kosztow_amortyz_W has
        /// P_Sum_sytetet, P_Sum_subsynt and P_Sum_zdarzenia instead.
        /// </summary>
        RalsaDex.DataTak_Nie_P P_Sum_grp_                  { get; }
        RalsaDex.DataTak_Nie_P P_Sum_podgr_                { get; }
        RalsaDex.DataTak_Nie_P P_Sum_rodzaj                { get; }
        /// <summary>
        /// Both ends of each bound pair below share one type; for example, P_zakl_od and P_zakl_do
        /// are both DataSY_zakladu_Z. The interface does not say how the two ends are compared or
        /// whether either one may be left empty.
        /// </summary>
        RalsaDex.DataSY_zakladu_Z P_zakl_od                { get; }
        RalsaDex.DataSY_zakladu_Z P_zakl_do                { get; }
        RalsaDex.DataKonto_anal_ P_StanKosz_od             { get; }
        RalsaDex.DataKonto_anal_ P_StanKosz_do             { get; }
        /// <summary>
        /// P_MatOdp_od and P_MatOdp_do form the only bound pair that neither of the other two Anal
        /// interfaces declares.
        /// </summary>
        RalsaDex.DataKonto_anal_ P_MatOdp_od               { get; }
        RalsaDex.DataKonto_anal_ P_MatOdp_do               { get; }
        /// <summary>
        /// P_KRST_od and P_KRST_do are the only int bounds among these pairs; every other bound is
        /// a get-only wrapper.
        /// </summary>
        int P_KRST_od                                   { get; set; }
        string P_KRST_od_String                         { get; set; }
        int P_KRST_do                                   { get; set; }
        string P_KRST_do_String                         { get; set; }
        RalsaDex.DataS_Indeks P_NrInw_od                   { get; }
        RalsaDex.DataS_Indeks P_NrInw_do                   { get; }
        /// <summary>
        /// All the bounds from P_GrMaj_od to P_Typ_do are DataSySlownik, so one wrapper type covers
        /// five separate pairs.
        /// </summary>
        RalsaDex.DataSySlownik P_GrMaj_od                  { get; }
        RalsaDex.DataSySlownik P_GrMaj_do                  { get; }
        RalsaDex.DataSySlownik P_RoMaj_od                  { get; }
        RalsaDex.DataSySlownik P_RoMaj_do                  { get; }
        RalsaDex.DataSySlownik P_SSGW_od                   { get; }
        RalsaDex.DataSySlownik P_SSGW_do                   { get; }
        RalsaDex.DataSySlownik P_RodzDz_od                 { get; }
        RalsaDex.DataSySlownik P_RodzDz_do                 { get; }
        RalsaDex.DataSySlownik P_Typ_od                    { get; }
        RalsaDex.DataSySlownik P_Typ_do                    { get; }
        /// <summary>
        /// P_DzEkspl_od and P_DzEkspl_do are the only DataData bounds in this interface.
        /// </summary>
        RalsaDex.DataData P_DzEkspl_od                     { get; }
        RalsaDex.DataData P_DzEkspl_do                     { get; }
        /// <summary>
        /// P_Szeroki is a get-only DataTak_Nie_P switch, whereas P_szerokosc_wydruku further down
        /// is a settable int; they are separate members despite their similar names.
        /// </summary>
        RalsaDex.DataTak_Nie_P P_Szeroki                   { get; }
        RalsaDex.DataTak_Nie_P P_Nagl_na_stron_            { get; }
        /// <summary>
        /// The twelve DataTak_Nie_P switches from P_Drukowac_Opis_1 to P_Cechy_odpisu appear only
        /// in this interface, while P_Rozchodow_ after them is also declared by
        /// IPlusAnal_zest_amort_podatkAMWU017.
        /// </summary>
        RalsaDex.DataTak_Nie_P P_Drukowac_Opis_1           { get; }
        RalsaDex.DataTak_Nie_P P_Drukowac_Opis23           { get; }
        RalsaDex.DataTak_Nie_P P_Konstr_wyposaz            { get; }
        RalsaDex.DataTak_Nie_P P_Wymiary_uwagi             { get; }
        RalsaDex.DataTak_Nie_P P_Powierzchia               { get; }
        RalsaDex.DataTak_Nie_P P_Kubatura                  { get; }
        RalsaDex.DataTak_Nie_P P_Pojemnosc                 { get; }
        RalsaDex.DataTak_Nie_P P_Konta_MPK                 { get; }
        RalsaDex.DataTak_Nie_P P_Wart_przed_przec_         { get; }
        RalsaDex.DataTak_Nie_P P_Daty_przyj_itp            { get; }
        RalsaDex.DataTak_Nie_P P_Notatnik                  { get; }
        RalsaDex.DataTak_Nie_P P_Cechy_odpisu              { get; }
        RalsaDex.DataTak_Nie_P P_Rozchodow_                { get; }
        /// <summary>
        /// This block, down to L6, matches both sibling Anal interfaces member for member, in name
        /// and in type.
        /// </summary>
        int P_szerokosc_wydruku                         { get; set; }
        string P_szerokosc_wydruku_String               { get; set; }
        RalsaDex.DataKody_ster_drukarki P_kody_dla_drukarki  { get; }
        RalsaDex.DataDL_strony_wydruku P_DL_strony         { get; }
        RalsaDex.DataGestosc_wydruku v_gestosc_wydruku     { get; }
        RalsaDex.DataLinia_wydruku v_TYTUL_WYDRUKU         { get; }
        RalsaDex.DataLinia_wydruku v_Linia_nagl_strony     { get; }
        int v_dl_nagl_PELNEGO                           { get; set; }
        string v_dl_nagl_PELNEGO_String                 { get; set; }
        int v_dl_nagl_KROTK_                            { get; set; }
        string v_dl_nagl_KROTK__String                  { get; set; }
        int v_NR_Strony_wydruku                         { get; set; }
        string v_NR_Strony_wydruku_String               { get; set; }
        RalsaDex.DataSymbol_wydawnictwa v_Symbol_WYDRUKU   { get; }
        /// <summary>
        /// v_LP is long here, while IPlusAktualizacja_arkuszy_MENU declares its v_LP as int.
        /// </summary>
        long v_LP                                       { get; set; }
        string v_LP_String                              { get; set; }
        bool Czy_byl_NAGL_wydruku                       { get; set; }
        string Czy_byl_NAGL_wydruku_String              { get; set; }
        RalsaDex.DataLinia_wydruku v_Linia_OPER            { get; }
        bool KONIEC_PARAMETR                            { get; set; }
        string KONIEC_PARAMETR_String                   { get; set; }
        RalsaDex.DataPelny_plik P_plik_LOS                 { get; }
        long v_NR_Lini                                  { get; set; }
        string v_NR_Lini_String                         { get; set; }
        bool v_Czy_nacis_ESC                            { get; set; }
        string v_Czy_nacis_ESC_String                   { get; set; }
        RalsaDex.DataEkrPrnPlikView v_EkrPrnPlik           { get; }
        RalsaDex.DataCzasData_wydruk v_CzasData            { get; }
        RalsaDex.DataLinia_wydruku L1                      { get; }
        RalsaDex.DataLinia_wydruku L2                      { get; }
        RalsaDex.DataLinia_wydruku L3                      { get; }
        RalsaDex.DataLinia_wydruku L4                      { get; }
        RalsaDex.DataLinia_wydruku L5                      { get; }
        RalsaDex.DataLinia_wydruku L6                      { get; }
        /// <summary>
        /// v_klucz is an int with a string twin placed after L6, like the int v_klucz of
        /// IPlusAktualizacja_arkuszy_MENU; the other two Anal interfaces instead have a string
        /// P_Klucz.
        /// </summary>
        int v_klucz                                     { get; set; }
        string v_klucz_String                           { get; set; }
        bool v_1_raz                                    { get; set; }
        string v_1_raz_String                           { get; set; }
        bool v_1_zaklad                                 { get; set; }
        string v_1_zaklad_String                        { get; set; }
        bool v_1_stan_                                  { get; set; }
        string v_1_stan__String                         { get; set; }
        RalsaDex.DataLinia_wydruku v_linia                 { get; }
        RalsaDex.DataPelny_plik v_plik_ROB                 { get; }
        /// <summary>
        /// The option members keep the capitalised spelling of IPlusAnal_rozdz_kosztow_amortyz_W.
        /// </summary>
        bool v_Opcja_Aktywna                            { get; set; }
        string v_Opcja_Aktywna_String                   { get; set; }
        RalsaDex.DataPelny_plik v_Plik_Opcja               { get; }
        bool v_Czy_Opcja                                { get; set; }
        string v_Czy_Opcja_String                       { get; set; }
        string v_wybr_Opcja                             { get; set; }
        /// <summary>
        /// vNic is a plain settable string, and no other interface here declares it.
        /// </summary>
        string vNic                                     { get; set; }
        #endregion Parameters

        void Run();
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
}
