/*
 * Declares a contract whose Run takes no arguments, so all inputs and state sit in properties.
 * Plain bools each come with a settable _String twin, wrapper-typed members have only a getter and
 * cannot be reassigned through this interface, and the plain strings are settable. The methods are
 * Run, Terminate, CloseForm and ProcessKeys, the same four every contract in this set declares.
 */
namespace ZenteNor.AllPrograms {
    public interface IPlusPlan_Amortyzacji_war_2_W {
        RalsaDex.DataRok v_Rok_S { 
			get;
			
		}
        RalsaDex.DataNazwa_miesiaca v_Nazwa_mies { 
			get;
			
		}
        /// <summary>
        /// Six plain bool switches, from v_Srodki_Trwale through v_NKUP, each with a settable
        /// _String twin of its own.
        /// </summary>
        bool v_Srodki_Trwale { 
			get;			
			set;
		}
        string v_Srodki_Trwale_String {
			get;			
			set;
		}
        bool v_WNP { 
			get;			
			set;
		}
        string v_WNP_String {
			get;			
			set;
		}
        bool v_Analitycznie { 
			get;			
			set;
		}
        string v_Analitycznie_String {
			get;			
			set;
		}
        bool v_Bilansowa { 
			get;			
			set;
		}
        string v_Bilansowa_String {
			get;			
			set;
		}
        bool v_Podatkowa { 
			get;			
			set;
		}
        string v_Podatkowa_String {
			get;			
			set;
		}
        bool v_NKUP { 
			get;			
			set;
		}
        string v_NKUP_String {
			get;			
			set;
		}
        /// <summary>
        /// These choices use the read-only DataTak_Nie_P wrapper instead of a plain bool, so they
        /// have no _String twin.
        /// </summary>
        RalsaDex.DataTak_Nie_P v_Druk_rozch { 
			get;
			
		}
        RalsaDex.DataTak_Nie_P v_Druk_DzEkspl_ { 
			get;
			
		}
        string v_wsppodwskupnkup { 
			get;			
			set;
		}
        /// <summary>
        /// Bounds come in Od/Do pairs of matching wrapper type: DataMiesiac and DataRok first, then
        /// DataSY_zakladu_Z, DataKonto_anal_, DataKRST, DataS_Indeks and two DataSySlownik pairs.
        /// </summary>
        RalsaDex.DataMiesiac v_MiesOd { 
			get;
			
		}
        RalsaDex.DataRok v_Rok_Od { 
			get;
			
		}
        RalsaDex.DataMiesiac v_MiesDo { 
			get;
			
		}
        RalsaDex.DataRok v_Rok_Do { 
			get;
			
		}
        RalsaDex.DataSY_zakladu_Z v_Zak_Od { 
			get;
			
		}
        RalsaDex.DataSY_zakladu_Z v_Zak_Do { 
			get;
			
		}
        RalsaDex.DataKonto_anal_ v_SyStanOd { 
			get;
			
		}
        RalsaDex.DataKonto_anal_ v_SyStanDo { 
			get;
			
		}
        RalsaDex.DataKRST v_KRST_Od { 
			get;
			
		}
        RalsaDex.DataKRST v_KRST_Do { 
			get;
			
		}
        RalsaDex.DataS_Indeks v_Indeks_Od { 
			get;
			
		}
        RalsaDex.DataS_Indeks v_Indeks_Do { 
			get;
			
		}
        RalsaDex.DataSySlownik v_SyRoMaj_Od { 
			get;
			
		}
        RalsaDex.DataSySlownik v_SyRoMaj_Do { 
			get;
			
		}
        RalsaDex.DataSySlownik v_SSGW_Od { 
			get;
			
		}
        RalsaDex.DataSySlownik v_SSGW_Do { 
			get;
			
		}
        string v_KlA_K_B_ZK_C_ZSK { 
			get;			
			set;
		}
        /// <summary>
        /// v_Sum_Rodz, v_Sum_Podg and v_Sum_Grup are bools, each with a string twin.
        /// </summary>
        bool v_Sum_Rodz { 
			get;			
			set;
		}
        string v_Sum_Rodz_String {
			get;			
			set;
		}
        bool v_Sum_Podg { 
			get;			
			set;
		}
        string v_Sum_Podg_String {
			get;			
			set;
		}
        bool v_Sum_Grup { 
			get;			
			set;
		}
        string v_Sum_Grup_String {
			get;			
			set;
		}
        /// <summary>
        /// vs_1_zakl, vs_pierwszy_raz and vs_1_stan are bool flags with string twins, and no Run
        /// argument feeds them.
        /// </summary>
        bool vs_1_zakl { 
			get;			
			set;
		}
        string vs_1_zakl_String {
			get;			
			set;
		}
        bool vs_pierwszy_raz { 
			get;			
			set;
		}
        string vs_pierwszy_raz_String {
			get;			
			set;
		}
        bool vs_1_stan { 
			get;			
			set;
		}
        string vs_1_stan_String {
			get;			
			set;
		}
        /// <summary>
        /// The option members v_Opcja_Aktywna, v_Plik_Opcja, v_Czy_Opcja and v_wybr_Opcja recur
        /// with the same names and types in IQuadaLio_ksg_kosztow_amortyz_W_. v_F7_Opcje appears
        /// only here.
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
        string v_F7_Opcje { 
			get;			
			set;
		}
        string vNIC { 
			get;			
			set;
		}
        /// <summary>
        /// Spelled v_PNB here, while IPlusLicz_AmUmBiezMMRR_PROC and
        /// IQuadaLio_ksg_kosztow_amortyz_W_ declare v_PnB. C# names are case-sensitive, so code
        /// shared across these contracts must use each spelling exactly as declared.
        /// </summary>
        bool v_PNB { 
			get;			
			set;
		}
        string v_PNB_String {
			get;			
			set;
		}
        /// <summary>
        /// vButtonOK is a settable string and vOK a read-only DataTak_Nie_P.
        /// IPlusPrzekaz_odpisow_do_FK_MENU declares the same pair.
        /// </summary>
        string vButtonOK { 
			get;			
			set;
		}
        RalsaDex.DataTak_Nie_P vOK { 
			get;
			
		}
        void Run();
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
} //end of root namespace
