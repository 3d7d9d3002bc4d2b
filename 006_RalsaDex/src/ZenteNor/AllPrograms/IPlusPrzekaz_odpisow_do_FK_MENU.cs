/*
 * Declares a contract whose Run takes no arguments, so all state sits in properties: read-only
 * RalsaDex wrappers, settable strings, and bools and ints that each come with a settable _String
 * twin. The types of v_dowod, v_rejest, v_data_dok_fk and v_tresc, the int vOkresO and v_nr_kol
 * match PAR_Nr_Dow, PAR_Rejestr, PAR_Data_Ks, PAR_Tresc, PAR_OkresO and v_nr_kol in
 * IPlusPotwierdzenie_NFK_ODP.
 */
namespace ZenteNor.AllPrograms {
    public interface IPlusPrzekaz_odpisow_do_FK_MENU {
        RalsaDex.DataRok v_Rok_S { 
			get;
			
		}
        int vOkresO { 
			get;			
			set;
		}
        string vOkresO_String {
			get;			
			set;
		}
        RalsaDex.DataNazwa_miesiaca v_nazwa_mc_AMOR { 
			get;
			
		}
        RalsaDex.DataMiesiac v_m_c_koszty { 
			get;
			
		}
        RalsaDex.DataNazwa_miesiaca v_nazwa_mc_koszty { 
			get;
			
		}
        RalsaDex.DataRok v_rok_koszty { 
			get;
			
		}
        /// <summary>
        /// This od/do pair uses DataS_Kod, whereas IPlusPotwierdzenie_NFK_ODP,
        /// IPlusPotwierdzenie_rozdzielnikaFK and IPlusPlan_Amortyzacji_war_2_W type their zaklad
        /// bounds as DataSY_zakladu_Z.
        /// </summary>
        RalsaDex.DataS_Kod v_zaklad_od { 
			get;
			
		}
        RalsaDex.DataS_Kod v_zaklad_do { 
			get;
			
		}
        bool v_jest_zaklad { 
			get;			
			set;
		}
        string v_jest_zaklad_String {
			get;			
			set;
		}
        /// <summary>
        /// A second DataMiesiac, DataNazwa_miesiaca and DataRok triple, with the same three wrapper
        /// types and order as the koszty triple above.
        /// </summary>
        RalsaDex.DataMiesiac v_m_c_FK_do { 
			get;
			
		}
        RalsaDex.DataNazwa_miesiaca v_naz_FK_do { 
			get;
			
		}
        RalsaDex.DataRok v_rok_FK_do { 
			get;
			
		}
        RalsaDex.DataDowod v_dowod { 
			get;
			
		}
        bool v_jest_dekret { 
			get;			
			set;
		}
        string v_jest_dekret_String {
			get;			
			set;
		}
        RalsaDex.DataRejestr v_rejest { 
			get;
			
		}
        bool v_jest_rejestr { 
			get;			
			set;
		}
        string v_jest_rejestr_String {
			get;			
			set;
		}
        RalsaDex.DataData v_data_dok_fk { 
			get;
			
		}
        RalsaDex.DataTresc v_tresc { 
			get;
			
		}
        string v_amort { 
			get;			
			set;
		}
        RalsaDex.DataPelny_plik v_plik_wydr { 
			get;
			
		}
        RalsaDex.DataNr_kolejny v_nr_kol { 
			get;
			
		}
        bool v_odp { 
			get;			
			set;
		}
        string v_odp_String {
			get;			
			set;
		}
        bool v_naliczyc { 
			get;			
			set;
		}
        string v_naliczyc_String {
			get;			
			set;
		}
        bool v_bledy_naliczenia { 
			get;			
			set;
		}
        string v_bledy_naliczenia_String {
			get;			
			set;
		}
        bool v_Bledy { 
			get;			
			set;
		}
        string v_Bledy_String {
			get;			
			set;
		}
        /// <summary>
        /// v_IlePrzekazan and vOkresO are the only ints here, and both have settable _String twins.
        /// </summary>
        int v_IlePrzekazan { 
			get;			
			set;
		}
        string v_IlePrzekazan_String {
			get;			
			set;
		}
        bool v_Blokada_OK { 
			get;			
			set;
		}
        string v_Blokada_OK_String {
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
        bool v_sa_w_pkodpis_niep { 
			get;			
			set;
		}
        string v_sa_w_pkodpis_niep_String {
			get;			
			set;
		}
        bool v_sa_w_pkodpis { 
			get;			
			set;
		}
        string v_sa_w_pkodpis_String {
			get;			
			set;
		}
        /// <summary>
        /// This is the same vButtonOK/vOK pair as in IPlusPlan_Amortyzacji_war_2_W, followed by a
        /// vKontrole bool that has no counterpart there.
        /// </summary>
        string vButtonOK { 
			get;			
			set;
		}
        RalsaDex.DataTak_Nie_P vOK { 
			get;
			
		}
        bool vKontrole { 
			get;			
			set;
		}
        string vKontrole_String {
			get;			
			set;
		}
        void Run();
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
} //end of root namespace
