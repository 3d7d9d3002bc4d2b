using RalsaDex;

namespace ZenteNor.AllPrograms
{
    /// <summary>
    /// Contract of a printed listing of gross value, accumulated depreciation and depreciation,
    /// grouped by the v_ asset key. It has the same layout and state members as the allocation
    /// analysis, plus further range and column switches.
    /// </summary>
    public interface IPlusAnal_zest_WP_Um_Am_wgMatOdpW
    {
        #region Parameters
        string P_Tryb_pracy                             { get; set; }
        string P_Symbol_procedury                       { get; set; }
        string P_Symbol_parametrow                      { get; set; }
        int RET_NrBledu                                 { get; set; }
        string RET_NrBledu_String                       { get; set; }
        Model.DataNazwaTresc_operacji RET_Blad          { get; }
        bool START_PARAMETR                             { get; set; }
        string START_PARAMETR_String                    { get; set; }
        Model.DataRok v0_rok                            { get; }
        Model.DataMiesiac P_mc                          { get; }
        Model.DataRok P_rok                             { get; }
        Model.DataTak_Nie_P P_ST                        { get; }
        Model.DataTak_Nie_P P_WNP                       { get; }
        /// <summary>
        /// These three Tak_Nie switches choose the subtotal levels: group, subgroup and kind.
        /// </summary>
        Model.DataTak_Nie_P P_Sum_grp_                  { get; }
        Model.DataTak_Nie_P P_Sum_podgr_                { get; }
        Model.DataTak_Nie_P P_Sum_rodzaj                { get; }
        Model.DataSY_zakladu_Z P_zakl_od                { get; }
        Model.DataSY_zakladu_Z P_zakl_do                { get; }
        Model.DataKonto_anal_ P_StanKosz_od             { get; }
        Model.DataKonto_anal_ P_StanKosz_do             { get; }
        /// <summary>
        /// This contract adds a second account range, MatOdp, beside the cost centre range.
        /// </summary>
        Model.DataKonto_anal_ P_MatOdp_od               { get; }
        Model.DataKonto_anal_ P_MatOdp_do               { get; }
        int P_KRST_od                                   { get; set; }
        string P_KRST_od_String                         { get; set; }
        int P_KRST_do                                   { get; set; }
        string P_KRST_do_String                         { get; set; }
        /// <summary>
        /// The asset number, dictionary and date filters each come as an _od and _do pair, giving
        /// the bounds of a range.
        /// </summary>
        Model.DataS_Indeks P_NrInw_od                   { get; }
        Model.DataS_Indeks P_NrInw_do                   { get; }
        Model.DataSySlownik P_GrMaj_od                  { get; }
        Model.DataSySlownik P_GrMaj_do                  { get; }
        Model.DataSySlownik P_RoMaj_od                  { get; }
        Model.DataSySlownik P_RoMaj_do                  { get; }
        Model.DataSySlownik P_SSGW_od                   { get; }
        Model.DataSySlownik P_SSGW_do                   { get; }
        Model.DataSySlownik P_RodzDz_od                 { get; }
        Model.DataSySlownik P_RodzDz_do                 { get; }
        Model.DataSySlownik P_Typ_od                    { get; }
        Model.DataSySlownik P_Typ_do                    { get; }
        /// <summary>
        /// The date range is held in DataData wrappers and is read-only.
        /// </summary>
        Model.DataData P_DzEkspl_od                     { get; }
        Model.DataData P_DzEkspl_do                     { get; }
        Model.DataTak_Nie_P P_Szeroki                   { get; }
        Model.DataTak_Nie_P P_Nagl_na_stron_            { get; }
        /// <summary>
        /// Each Tak_Nie flag from here to P_Rozchodow_ switches one optional column or block of the
        /// printout. They take no value of their own.
        /// </summary>
        Model.DataTak_Nie_P P_Drukowac_Opis_1           { get; }
        Model.DataTak_Nie_P P_Drukowac_Opis23           { get; }
        Model.DataTak_Nie_P P_Konstr_wyposaz            { get; }
        Model.DataTak_Nie_P P_Wymiary_uwagi             { get; }
        Model.DataTak_Nie_P P_Powierzchia               { get; }
        Model.DataTak_Nie_P P_Kubatura                  { get; }
        Model.DataTak_Nie_P P_Pojemnosc                 { get; }
        Model.DataTak_Nie_P P_Konta_MPK                 { get; }
        Model.DataTak_Nie_P P_Wart_przed_przec_         { get; }
        Model.DataTak_Nie_P P_Daty_przyj_itp            { get; }
        Model.DataTak_Nie_P P_Notatnik                  { get; }
        Model.DataTak_Nie_P P_Cechy_odpisu              { get; }
        Model.DataTak_Nie_P P_Rozchodow_                { get; }
        /// <summary>
        /// The print width is exposed as an int and as a string.
        /// </summary>
        int P_szerokosc_wydruku                         { get; set; }
        string P_szerokosc_wydruku_String               { get; set; }
        Model.DataKody_ster_drukarki P_kody_dla_drukarki  { get; }
        Model.DataDL_strony_wydruku P_DL_strony         { get; }
        Model.DataGestosc_wydruku v_gestosc_wydruku     { get; }
        Model.DataLinia_wydruku v_TYTUL_WYDRUKU         { get; }
        Model.DataLinia_wydruku v_Linia_nagl_strony     { get; }
        int v_dl_nagl_PELNEGO                           { get; set; }
        string v_dl_nagl_PELNEGO_String                 { get; set; }
        int v_dl_nagl_KROTK_                            { get; set; }
        string v_dl_nagl_KROTK__String                  { get; set; }
        int v_NR_Strony_wydruku                         { get; set; }
        string v_NR_Strony_wydruku_String               { get; set; }
        Model.DataSymbol_wydawnictwa v_Symbol_WYDRUKU   { get; }
        long v_LP                                       { get; set; }
        string v_LP_String                              { get; set; }
        /// <summary>
        /// Czy_byl_NAGL_wydruku keeps the header from printing more than once. It is exposed as a
        /// bool and as a string.
        /// </summary>
        bool Czy_byl_NAGL_wydruku                       { get; set; }
        string Czy_byl_NAGL_wydruku_String              { get; set; }
        Model.DataLinia_wydruku v_Linia_OPER            { get; }
        bool KONIEC_PARAMETR                            { get; set; }
        string KONIEC_PARAMETR_String                   { get; set; }
        Model.DataPelny_plik P_plik_LOS                 { get; }
        long v_NR_Lini                                  { get; set; }
        string v_NR_Lini_String                         { get; set; }
        bool v_Czy_nacis_ESC                            { get; set; }
        string v_Czy_nacis_ESC_String                   { get; set; }
        Model.DataEkrPrnPlikView v_EkrPrnPlik           { get; }
        Model.DataCzasData_wydruk v_CzasData            { get; }
        Model.DataLinia_wydruku L1                      { get; }
        Model.DataLinia_wydruku L2                      { get; }
        Model.DataLinia_wydruku L3                      { get; }
        Model.DataLinia_wydruku L4                      { get; }
        Model.DataLinia_wydruku L5                      { get; }
        Model.DataLinia_wydruku L6                      { get; }
        /// <summary>
        /// v_klucz is an int in this contract, while the allocation analysis takes a string key,
        /// P_Klucz.
        /// </summary>
        int v_klucz                                     { get; set; }
        string v_klucz_String                           { get; set; }
        /// <summary>
        /// The first-pass, first-plant and first-centre flags work the same way as in the other
        /// analyses.
        /// </summary>
        bool v_1_raz                                    { get; set; }
        string v_1_raz_String                           { get; set; }
        bool v_1_zaklad                                 { get; set; }
        string v_1_zaklad_String                        { get; set; }
        bool v_1_stan_                                  { get; set; }
        string v_1_stan__String                         { get; set; }
        Model.DataLinia_wydruku v_linia                 { get; }
        Model.DataPelny_plik v_plik_ROB                 { get; }
        /// <summary>
        /// The option members are spelled v_Opcja_ here. The tax report contract spells them
        /// v_opcja_, so a name-based lookup must match the case.
        /// </summary>
        bool v_Opcja_Aktywna                            { get; set; }
        string v_Opcja_Aktywna_String                   { get; set; }
        Model.DataPelny_plik v_Plik_Opcja               { get; }
        bool v_Czy_Opcja                                { get; set; }
        string v_Czy_Opcja_String                       { get; set; }
        string v_wybr_Opcja                             { get; set; }
        /// <summary>
        /// vNic is a plain string with no typed wrapper.
        /// </summary>
        string vNic                                     { get; set; }
        #endregion Parameters

        void Run();
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
}
