/*
 * Defines a Run-driven object configured entirely through properties, many of which are shared by
 * name and type with the other two Anal interfaces in this folder. Several settings are bounds
 * that come in pairs ending in _od and _do, and the two ends of each pair have the same type. A
 * long block of members typed with wrappers such as DataLinia_wydruku, DataKody_ster_drukarki and
 * DataDL_strony_wydruku follows, together with counters and flags. As in its siblings, wrapper
 * properties are get-only, and every bool, int or long property is settable with a string twin
 * ending in _String.
 */
using RalsaDex;

namespace ZenteNor.AllPrograms
{
    public interface IPlusAnal_rozdz_kosztow_amortyz_W
    {
        #region Parameters
        /// <summary>
        /// The first members, from P_Tryb_pracy through P_rok, open both sibling Anal interfaces
        /// with the same names and types; the interfaces share no base interface, so code that uses
        /// these members has to be written against each interface separately.
        /// </summary>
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
        /// <summary>
        /// P_Amortyzacja, P_Klucz and P_Amortyzowane are plain settable strings without a _String
        /// twin, unlike the bool and int settings around them.
        /// </summary>
        string P_Amortyzacja                            { get; set; }
        RalsaDex.DataTak_Nie_P P_ST                        { get; }
        RalsaDex.DataTak_Nie_P P_WNP                       { get; }
        string P_Klucz                                  { get; set; }
        RalsaDex.DataTak_Nie_P P_Sum_sytetet               { get; }
        RalsaDex.DataTak_Nie_P P_Sum_subsynt               { get; }
        RalsaDex.DataTak_Nie_P P_Sum_zdarzenia             { get; }
        /// <summary>
        /// Each end of the period is given as a separate month wrapper and year wrapper, P_Mc_od
        /// with P_Rok_od and P_Mc_do with P_Rok_do, rather than as one date.
        /// </summary>
        RalsaDex.DataMiesiac P_Mc_od                       { get; }
        RalsaDex.DataRok P_Rok_od                          { get; }
        RalsaDex.DataMiesiac P_Mc_do                       { get; }
        RalsaDex.DataRok P_Rok_do                          { get; }
        RalsaDex.DataSY_zakladu_Z P_zakl_od                { get; }
        RalsaDex.DataSY_zakladu_Z P_zakl_do                { get; }
        RalsaDex.DataKonto_anal_ P_StanKosz_od             { get; }
        RalsaDex.DataKonto_anal_ P_StanKosz_do             { get; }
        /// <summary>
        /// The KRST bounds are plain ints, whereas IPlan_amortyzacji_PROC exposes KRST as a
        /// DataKRST wrapper; neither interface defines a conversion between the two.
        /// </summary>
        int P_KRST_od                                   { get; set; }
        string P_KRST_od_String                         { get; set; }
        int P_KRST_do                                   { get; set; }
        string P_KRST_do_String                         { get; set; }
        /// <summary>
        /// P_RoMaj_Od and P_RoMaj_Do are spelled with an upper-case O and D, while both sibling
        /// Anal interfaces use P_RoMaj_od and P_RoMaj_do; because C# names are case-sensitive,
        /// shared code must use the spelling of the interface it targets.
        /// </summary>
        RalsaDex.DataSySlownik P_RoMaj_Od                  { get; }
        RalsaDex.DataSySlownik P_RoMaj_Do                  { get; }
        RalsaDex.DataTak_Nie_P P_Szeroki                   { get; }
        RalsaDex.DataTak_Nie_P P_Nagl_na_stron_            { get; }
        bool P_Nazwa                                    { get; set; }
        string P_Nazwa_String                           { get; set; }
        bool P_Druk_pozycji                             { get; set; }
        string P_Druk_pozycji_String                    { get; set; }
        string P_Amortyzowane                           { get; set; }
        /// <summary>
        /// From here down to L6, every member has the same name and type as the matching block in
        /// IPlusAnal_zest_WP_Um_Am_wgMatOdpW and IPlusAnal_zest_amort_podatkAMWU017.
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
        /// v_LP and v_NR_Lini are long, unlike the int v_NR_Strony_wydruku above.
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
        /// The three v_1_ flags are settable bools that also appear in both sibling Anal
        /// interfaces.
        /// </summary>
        bool v_1_raz                                    { get; set; }
        string v_1_raz_String                           { get; set; }
        bool v_1_zaklad                                 { get; set; }
        string v_1_zaklad_String                        { get; set; }
        bool v_1_stan_                                  { get; set; }
        string v_1_stan__String                         { get; set; }
        RalsaDex.DataLinia_wydruku v_linia                 { get; }
        RalsaDex.DataPelny_plik v_plik_ROB                 { get; }
        /// <summary>
        /// The option members use the same capitalised spelling as
        /// IPlusAnal_zest_WP_Um_Am_wgMatOdpW, with v_wybr_Opcja as a plain string without a twin.
        /// </summary>
        bool v_Opcja_Aktywna                            { get; set; }
        string v_Opcja_Aktywna_String                   { get; set; }
        RalsaDex.DataPelny_plik v_Plik_Opcja               { get; }
        bool v_Czy_Opcja                                { get; set; }
        string v_Czy_Opcja_String                       { get; set; }
        string v_wybr_Opcja                             { get; set; }
        /// <summary>
        /// vOkresO is an int with a string twin, and no other interface here declares it.
        /// </summary>
        int vOkresO                                     { get; set; }
        string vOkresO_String                           { get; set; }
        #endregion Parameters

        void Run();
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
}
