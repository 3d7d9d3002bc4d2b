/*
 * Defines a Run-driven object configured through properties. It is built on the same opening
 * members, and the same block down to L6, as the other two Anal interfaces in this folder. It has
 * ten _od/_do bound pairs, which match those of IPlusAnal_zest_WP_Um_Am_wgMatOdpW minus the
 * P_MatOdp pair, plus switches found only here and three get-only v_ switches. After L6 come
 * string and bool members of its own, and its option members are spelled in lower case, unlike
 * those of its siblings. Wrapper properties are get-only, and every bool, int or long property is
 * settable with a _String twin.
 */
using RalsaDex;

namespace ZenteNor.AllPrograms
{
    public interface IPlusAnal_zest_amort_podatkAMWU017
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
        /// <summary>
        /// P_miesiecznie and P_narast are DataTak_Nie_P switches that only this interface declares.
        /// </summary>
        RalsaDex.DataTak_Nie_P P_miesiecznie               { get; }
        RalsaDex.DataTak_Nie_P P_narast                    { get; }
        RalsaDex.DataTak_Nie_P P_ST                        { get; }
        RalsaDex.DataTak_Nie_P P_WNP                       { get; }
        /// <summary>
        /// P_GrWNP is a single DataSySlownik value rather than an _od/_do pair, unlike P_GrMaj_od
        /// and P_GrMaj_do below.
        /// </summary>
        RalsaDex.DataSySlownik P_GrWNP                     { get; }
        /// <summary>
        /// P_Klucz is a plain settable string without a twin, the same as in
        /// IPlusAnal_rozdz_kosztow_amortyz_W.
        /// </summary>
        string P_Klucz                                  { get; set; }
        RalsaDex.DataTak_Nie_P P_Sum_grp_                  { get; }
        RalsaDex.DataTak_Nie_P P_Sum_podgr_                { get; }
        RalsaDex.DataTak_Nie_P P_Sum_rodzaj                { get; }
        RalsaDex.DataSY_zakladu_Z P_zakl_od                { get; }
        RalsaDex.DataSY_zakladu_Z P_zakl_do                { get; }
        RalsaDex.DataKonto_anal_ P_StanKosz_od             { get; }
        RalsaDex.DataKonto_anal_ P_StanKosz_do             { get; }
        /// <summary>
        /// As in the sibling Anal interfaces, only the KRST bounds are ints; to pass one on to
        /// IPlan_amortyzacji_PROC, code can use the int? ParamPAR_KRST argument of that interface's
        /// Run overload, since its PAR_KRST property is a get-only wrapper.
        /// </summary>
        int P_KRST_od                                   { get; set; }
        string P_KRST_od_String                         { get; set; }
        int P_KRST_do                                   { get; set; }
        string P_KRST_do_String                         { get; set; }
        RalsaDex.DataS_Indeks P_NrInw_od                   { get; }
        RalsaDex.DataS_Indeks P_NrInw_do                   { get; }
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
        /// The P_DzEkspl pair uses DataData, the same wrapper that IPlan_amortyzacji_PROC uses for
        /// its date inputs.
        /// </summary>
        RalsaDex.DataData P_DzEkspl_od                     { get; }
        RalsaDex.DataData P_DzEkspl_do                     { get; }
        RalsaDex.DataTak_Nie_P P_Nagl_na_stron_            { get; }
        /// <summary>
        /// P_Stan_brutto is a get-only switch, while v_Brutto_AK further down is a settable bool
        /// with a string twin; they are separate members.
        /// </summary>
        RalsaDex.DataTak_Nie_P P_Stan_brutto               { get; }
        RalsaDex.DataTak_Nie_P P_Rozchodow_                { get; }
        /// <summary>
        /// These three upper-case v_ members are get-only DataTak_Nie_P wrappers, and none of them
        /// appears in any other interface here.
        /// </summary>
        RalsaDex.DataTak_Nie_P v_AMPOD_ROZNA_AMBIL         { get; }
        RalsaDex.DataTak_Nie_P v_TYLKO_CALK_AMORT          { get; }
        RalsaDex.DataTak_Nie_P v_DRUKOWAC_LEGENDE          { get; }
        /// <summary>
        /// This block, down to L6, repeats the two sibling Anal interfaces member for member.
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
        /// The three v_1_ flags are the same settable bools as in the siblings, while v_margines,
        /// v_Brutto_AK and v_WIELKA_LINIA after them exist only here, and there is no v_plik_ROB.
        /// </summary>
        bool v_1_raz                                    { get; set; }
        string v_1_raz_String                           { get; set; }
        bool v_1_zaklad                                 { get; set; }
        string v_1_zaklad_String                        { get; set; }
        bool v_1_stan_                                  { get; set; }
        string v_1_stan__String                         { get; set; }
        string v_margines                               { get; set; }
        bool v_Brutto_AK                                { get; set; }
        string v_Brutto_AK_String                       { get; set; }
        RalsaDex.DataLinia_wydruku v_linia                 { get; }
        /// <summary>
        /// v_WIELKA_LINIA is a plain string, whereas v_linia just above it is a get-only
        /// DataLinia_wydruku wrapper.
        /// </summary>
        string v_WIELKA_LINIA                           { get; set; }
        /// <summary>
        /// The option members here are v_opcja_Aktywna, v_plik_opcja, v_czy_opcja and v_opcja, in
        /// lower case and with v_opcja in place of v_wybr_Opcja, so one set of names cannot serve
        /// all three Anal interfaces.
        /// </summary>
        bool v_opcja_Aktywna                            { get; set; }
        string v_opcja_Aktywna_String                   { get; set; }
        RalsaDex.DataPelny_plik v_plik_opcja               { get; }
        bool v_czy_opcja                                { get; set; }
        string v_czy_opcja_String                       { get; set; }
        string v_opcja                                  { get; set; }
        /// <summary>
        /// v_wiele_przerz is the last property, has no counterpart in the other interfaces, and
        /// like the other bools has a settable _String twin.
        /// </summary>
        bool v_wiele_przerz                             { get; set; }
        string v_wiele_przerz_String                    { get; set; }
        #endregion Parameters

        /// <summary>
        /// The lifecycle members have the same signatures in all five interfaces here, and only
        /// IPlan_amortyzacji_PROC adds a Run overload that takes arguments.
        /// </summary>
        void Run();
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
}
