/*
 * Declares a contract whose only Run takes no arguments, so inputs, range bounds and working state
 * all sit in properties. Plain bools, ints and longs each pair with a settable _String twin,
 * wrapper-typed members have only a getter and cannot be reassigned through this interface, and
 * plain strings are settable. Terminate, CloseForm and ProcessKeys complete the same four-method
 * set the other contracts declare.
 */
namespace ZenteNor.AllPrograms {
    public interface IQuadaLio_ksg_kosztow_amortyz_W_ {
        /// <summary>
        /// P_Tryb_pracy, P_Symbol_procedury and P_Symbol_parametrow are settable strings; Run takes
        /// no arguments, so they are never passed in that way.
        /// </summary>
        string P_Tryb_pracy { 
			get;			
			set;
		}
        string P_Symbol_procedury { 
			get;			
			set;
		}
        string P_Symbol_parametrow { 
			get;			
			set;
		}
        /// <summary>
        /// RET_NrBledu is an int with a string twin, while RET_Blad, the other RET_ member, is a
        /// read-only DataNazwaTresc_operacji wrapper.
        /// </summary>
        int RET_NrBledu { 
			get;			
			set;
		}
        string RET_NrBledu_String {
			get;			
			set;
		}
        RalsaDex.DataNazwaTresc_operacji RET_Blad { 
			get;
			
		}
        /// <summary>
        /// START_PARAMETR and the KONIEC_PARAMETR declared further down are both bools with
        /// settable string twins.
        /// </summary>
        bool START_PARAMETR { 
			get;			
			set;
		}
        string START_PARAMETR_String {
			get;			
			set;
		}
        RalsaDex.DataRok v0_rok { 
			get;
			
		}
        RalsaDex.DataMiesiac P_mc { 
			get;
			
		}
        RalsaDex.DataRok P_rok { 
			get;
			
		}
        string P_Zbiorowka { 
			get;			
			set;
		}
        RalsaDex.DataTak_Nie_P P_ST { 
			get;
			
		}
        RalsaDex.DataTak_Nie_P P_WNP { 
			get;
			
		}
        RalsaDex.DataTak_Nie_P P_Sum_sytetet { 
			get;
			
		}
        RalsaDex.DataTak_Nie_P P_Sum_subsynt { 
			get;
			
		}
        /// <summary>
        /// Bounds come in _od/_do pairs: DataMiesiac and DataRok first, then DataSY_zakladu_Z,
        /// DataKonto_anal_, the KRST ints and the DataSySlownik RoMaj pair.
        /// </summary>
        RalsaDex.DataMiesiac P_Mc_od { 
			get;
			
		}
        RalsaDex.DataRok P_Rok_od { 
			get;
			
		}
        RalsaDex.DataMiesiac P_Mc_do { 
			get;
			
		}
        RalsaDex.DataRok P_Rok_do { 
			get;
			
		}
        RalsaDex.DataSY_zakladu_Z P_zakl_od { 
			get;
			
		}
        RalsaDex.DataSY_zakladu_Z P_zakl_do { 
			get;
			
		}
        RalsaDex.DataKonto_anal_ P_StanKosz_od { 
			get;
			
		}
        RalsaDex.DataKonto_anal_ P_StanKosz_do { 
			get;
			
		}
        /// <summary>
        /// Unlike the DataKRST wrappers in the other contracts here, these KRST bounds are plain
        /// ints, each with a settable _String twin, so they are set by value.
        /// </summary>
        int P_KRST_od { 
			get;			
			set;
		}
        string P_KRST_od_String {
			get;			
			set;
		}
        int P_KRST_do { 
			get;			
			set;
		}
        string P_KRST_do_String {
			get;			
			set;
		}
        RalsaDex.DataSySlownik P_RoMaj_Od { 
			get;
			
		}
        RalsaDex.DataSySlownik P_RoMaj_Do { 
			get;
			
		}
        RalsaDex.DataTak_Nie_P P_Nagl_zakladu { 
			get;
			
		}
        RalsaDex.DataTak_Nie_P P_Nagl_stanowiska { 
			get;
			
		}
        RalsaDex.DataTak_Nie_P P_Nagl_na_stron_ { 
			get;
			
		}
        string P_Wart_WszMilaroNMilaro { 
			get;			
			set;
		}
        /// <summary>
        /// P_szerokosc_wydruku is an int with a string twin, while P_kody_dla_drukarki, P_DL_strony
        /// and v_gestosc_wydruku are read-only wrappers.
        /// </summary>
        int P_szerokosc_wydruku { 
			get;			
			set;
		}
        string P_szerokosc_wydruku_String {
			get;			
			set;
		}
        RalsaDex.DataKody_ster_drukarki P_kody_dla_drukarki { 
			get;
			
		}
        RalsaDex.DataDL_strony_wydruku P_DL_strony { 
			get;
			
		}
        RalsaDex.DataGestosc_wydruku v_gestosc_wydruku { 
			get;
			
		}
        /// <summary>
        /// v_TYTUL_WYDRUKU, v_Linia_nagl_strony, v_Linia_OPER and v_linia share the read-only
        /// DataLinia_wydruku type.
        /// </summary>
        RalsaDex.DataLinia_wydruku v_TYTUL_WYDRUKU { 
			get;
			
		}
        RalsaDex.DataLinia_wydruku v_Linia_nagl_strony { 
			get;
			
		}
        /// <summary>
        /// v_dl_nagl_PELNEGO, v_dl_nagl_KROTK_ and v_NR_Strony_wydruku are ints with string twins.
        /// The twin of v_dl_nagl_KROTK_ is spelled with a double underscore,
        /// v_dl_nagl_KROTK__String.
        /// </summary>
        int v_dl_nagl_PELNEGO { 
			get;			
			set;
		}
        string v_dl_nagl_PELNEGO_String {
			get;			
			set;
		}
        int v_dl_nagl_KROTK_ { 
			get;			
			set;
		}
        string v_dl_nagl_KROTK__String {
			get;			
			set;
		}
        int v_NR_Strony_wydruku { 
			get;			
			set;
		}
        string v_NR_Strony_wydruku_String {
			get;			
			set;
		}
        RalsaDex.DataSymbol_wydawnictwa v_Symbol_WYDRUKU { 
			get;
			
		}
        /// <summary>
        /// v_LP and v_NR_Lini are the only long properties in these contracts, so they can hold
        /// values past int's 2,147,483,647 limit. Their _String twins are settable as well.
        /// </summary>
        long v_LP { 
			get;			
			set;
		}
        string v_LP_String {
			get;			
			set;
		}
        bool Czy_byl_NAGL_wydruku { 
			get;			
			set;
		}
        string Czy_byl_NAGL_wydruku_String {
			get;			
			set;
		}
        RalsaDex.DataLinia_wydruku v_Linia_OPER { 
			get;
			
		}
        bool KONIEC_PARAMETR { 
			get;			
			set;
		}
        string KONIEC_PARAMETR_String {
			get;			
			set;
		}
        RalsaDex.DataPelny_plik P_plik_LOS { 
			get;
			
		}
        long v_NR_Lini { 
			get;			
			set;
		}
        string v_NR_Lini_String {
			get;			
			set;
		}
        bool v_Czy_nacis_ESC { 
			get;			
			set;
		}
        string v_Czy_nacis_ESC_String {
			get;			
			set;
		}
        RalsaDex.DataEkrPrnPlikView v_EkrPrnPlik { 
			get;
			
		}
        RalsaDex.DataCzasData_wydruk v_CzasData { 
			get;
			
		}
        RalsaDex.DataLinia_wydruku L1 { 
			get;
			
		}
        /// <summary>
        /// v_1_raz, v_1_zaklad and v_1_stan_ are bools with string twins. The twin of v_1_stan_ is
        /// v_1_stan__String, with two underscores.
        /// </summary>
        bool v_1_raz { 
			get;			
			set;
		}
        string v_1_raz_String {
			get;			
			set;
		}
        bool v_1_zaklad { 
			get;			
			set;
		}
        string v_1_zaklad_String {
			get;			
			set;
		}
        bool v_1_stan_ { 
			get;			
			set;
		}
        string v_1_stan__String {
			get;			
			set;
		}
        RalsaDex.DataLinia_wydruku v_linia { 
			get;
			
		}
        RalsaDex.DataPelny_plik v_plik_ROB { 
			get;
			
		}
        /// <summary>
        /// v_Opcja_Aktywna, v_Plik_Opcja, v_Czy_Opcja and v_wybr_Opcja repeat the names and types
        /// used in IPlusPlan_Amortyzacji_war_2_W.
        /// </summary>
        bool v_Opcja_Aktywna { 
			get;			
			set;
		}
        string v_Opcja_Aktywna_String {
			get;			
			set;
		}
        RalsaDex.DataPelny_plik v_Plik_Opcja { 
			get;
			
		}
        bool v_Czy_Opcja { 
			get;			
			set;
		}
        string v_Czy_Opcja_String {
			get;			
			set;
		}
        string v_wybr_Opcja { 
			get;			
			set;
		}
        /// <summary>
        /// v_PodBil_u_m, v_PodBil_b_m, v_PodBil, v_PodBil_1 and v_PnB are bools, each with a string
        /// twin. v_PnB matches the spelling in IPlusLicz_AmUmBiezMMRR_PROC, not the v_PNB of
        /// IPlusPlan_Amortyzacji_war_2_W.
        /// </summary>
        bool v_PodBil_u_m { 
			get;			
			set;
		}
        string v_PodBil_u_m_String {
			get;			
			set;
		}
        bool v_PodBil_b_m { 
			get;			
			set;
		}
        string v_PodBil_b_m_String {
			get;			
			set;
		}
        bool v_PodBil { 
			get;			
			set;
		}
        string v_PodBil_String {
			get;			
			set;
		}
        bool v_PodBil_1 { 
			get;			
			set;
		}
        string v_PodBil_1_String {
			get;			
			set;
		}
        bool v_PnB { 
			get;			
			set;
		}
        string v_PnB_String {
			get;			
			set;
		}
        /// <summary>
        /// An int with a string twin, typed like vOkresO in IPlusPrzekaz_odpisow_do_FK_MENU and
        /// PAR_OkresO in IPlusPotwierdzenie_NFK_ODP.
        /// </summary>
        int v_OkresO { 
			get;			
			set;
		}
        string v_OkresO_String {
			get;			
			set;
		}
        void Run();
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
} //end of root namespace
