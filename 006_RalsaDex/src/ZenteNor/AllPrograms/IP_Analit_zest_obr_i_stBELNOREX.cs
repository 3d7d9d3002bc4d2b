/*
 * Exposes a very wide state for a single parameterless Run: P_ settings, many of them paired _od
 * and _do wrappers, a RET_NrBledu and RET_Blad pair, line and page values built from
 * DataLinia_wydruku and related wrappers, and many bool flags. Each plain int, long and bool has a
 * _String twin, while get-only wrappers can be read but not replaced through this contract.
 */
namespace ZenteNor.AllPrograms
{
	public interface IP_Analit_zest_obr_i_stBELNOREX
	{
		/// <summary>
		/// P_Tryb_pracy, P_Symbol_procedury and P_Symbol_parametrow are, with P_Klucz, the only
		/// settable P_ strings here.
		/// </summary>
		string P_Tryb_pracy { get; set; }
		string P_Symbol_procedury { get; set; }
		string P_Symbol_parametrow { get; set; }
		/// <summary>
		/// RET_NrBledu is a settable int, while its neighbour RET_Blad is a get-only
		/// DataNazwaTresc_operacji wrapper.
		/// </summary>
		int RET_NrBledu { get; set; }
		string RET_NrBledu_String { get; set; }
		RalsaDex.DataNazwaTresc_operacji RET_Blad { get; }
		/// <summary>
		/// START_PARAMETR and KONIEC_PARAMETR are the two all-caps bool flags, each with a _String
		/// twin.
		/// </summary>
		bool START_PARAMETR { get; set; }
		string START_PARAMETR_String { get; set; }
		RalsaDex.DataRok v0_rok { get; }
		RalsaDex.DataMiesiac P_mc { get; }
		RalsaDex.DataRok P_rok { get; }
		RalsaDex.DataTak_Nie_P P_miesiecznie { get; }
		RalsaDex.DataTak_Nie_P P_narast { get; }
		RalsaDex.DataTak_Nie_P P_ST { get; }
		RalsaDex.DataTak_Nie_P P_WNP { get; }
		RalsaDex.DataSySlownik P_GrWNP { get; }
		string P_Klucz { get; set; }
		RalsaDex.DataTak_Nie_P P_Sum_grp_ { get; }
		RalsaDex.DataTak_Nie_P P_Sum_podgr_ { get; }
		RalsaDex.DataTak_Nie_P P_Sum_rodzaj { get; }
		/// <summary>
		/// From here to P_DzEkspl_do, each _od property has a matching _do of the same type; for
		/// the P_KRST pair the _String twins sit between them, so a change to one bound should be
		/// matched on the other.
		/// </summary>
		RalsaDex.DataSY_zakladu_Z P_zakl_od { get; }
		RalsaDex.DataSY_zakladu_Z P_zakl_do { get; }
		RalsaDex.DataKonto_anal_ P_StanKosz_od { get; }
		RalsaDex.DataKonto_anal_ P_StanKosz_do { get; }
		int P_KRST_od { get; set; }
		string P_KRST_od_String { get; set; }
		int P_KRST_do { get; set; }
		string P_KRST_do_String { get; set; }
		RalsaDex.DataS_Indeks P_NrInw_od { get; }
		RalsaDex.DataS_Indeks P_NrInw_do { get; }
		RalsaDex.DataSySlownik P_GrMaj_od { get; }
		RalsaDex.DataSySlownik P_GrMaj_do { get; }
		RalsaDex.DataSySlownik P_RoMaj_od { get; }
		RalsaDex.DataSySlownik P_RoMaj_do { get; }
		RalsaDex.DataSySlownik P_SSGW_od { get; }
		RalsaDex.DataSySlownik P_SSGW_do { get; }
		RalsaDex.DataSySlownik P_RodzDz_od { get; }
		RalsaDex.DataSySlownik P_RodzDz_do { get; }
		RalsaDex.DataSySlownik P_Typ_od { get; }
		RalsaDex.DataSySlownik P_Typ_do { get; }
		RalsaDex.DataData P_DzEkspl_od { get; }
		RalsaDex.DataData P_DzEkspl_do { get; }
		RalsaDex.DataTak_Nie_P P_Szeroki { get; }
		RalsaDex.DataTak_Nie_P P_Nagl_na_stron_ { get; }
		RalsaDex.DataTak_Nie_P P_Stan_brutto { get; }
		RalsaDex.DataTak_Nie_P P_Rozchodow_ { get; }
		RalsaDex.DataTak_Nie_P P_Tylko_calk_umorz_ { get; }
		RalsaDex.DataTak_Nie_P v_InfoPrzerz { get; }
		/// <summary>
		/// P_szerokosc_wydruku is the only settable P_ int outside the P_KRST pair, with a _String
		/// twin.
		/// </summary>
		int P_szerokosc_wydruku { get; set; }
		string P_szerokosc_wydruku_String { get; set; }
		RalsaDex.DataKody_ster_drukarki P_kody_dla_drukarki { get; }
		RalsaDex.DataDL_strony_wydruku P_DL_strony { get; }
		RalsaDex.DataGestosc_wydruku v_gestosc_wydruku { get; }
		RalsaDex.DataLinia_wydruku v_TYTUL_WYDRUKU { get; }
		RalsaDex.DataLinia_wydruku v_Linia_nagl_strony { get; }
		int v_dl_nagl_PELNEGO { get; set; }
		string v_dl_nagl_PELNEGO_String { get; set; }
		int v_dl_nagl_KROTK_ { get; set; }
		string v_dl_nagl_KROTK__String { get; set; }
		int v_NR_Strony_wydruku { get; set; }
		string v_NR_Strony_wydruku_String { get; set; }
		RalsaDex.DataSymbol_wydawnictwa v_Symbol_WYDRUKU { get; }
		/// <summary>
		/// v_LP and v_NR_Lini are longs, so their _String twins stand for 64-bit values rather than
		/// int ones.
		/// </summary>
		long v_LP { get; set; }
		string v_LP_String { get; set; }
		bool Czy_byl_NAGL_wydruku { get; set; }
		string Czy_byl_NAGL_wydruku_String { get; set; }
		RalsaDex.DataLinia_wydruku v_Linia_OPER { get; }
		bool KONIEC_PARAMETR { get; set; }
		string KONIEC_PARAMETR_String { get; set; }
		RalsaDex.DataPelny_plik P_plik_LOS { get; }
		long v_NR_Lini { get; set; }
		string v_NR_Lini_String { get; set; }
		bool v_Czy_nacis_ESC { get; set; }
		string v_Czy_nacis_ESC_String { get; set; }
		RalsaDex.DataEkrPrnPlikView v_EkrPrnPlik { get; }
		RalsaDex.DataCzasData_wydruk v_CzasData { get; }
		/// <summary>
		/// L1 to L6 are six get-only DataLinia_wydruku wrappers alongside v_TYTUL_WYDRUKU,
		/// v_Linia_nagl_strony, v_Linia_OPER and v_linia, while WIELKA_LINIA is a plain string.
		/// </summary>
		RalsaDex.DataLinia_wydruku L1 { get; }
		RalsaDex.DataLinia_wydruku L2 { get; }
		RalsaDex.DataLinia_wydruku L3 { get; }
		RalsaDex.DataLinia_wydruku L4 { get; }
		RalsaDex.DataLinia_wydruku L5 { get; }
		RalsaDex.DataLinia_wydruku L6 { get; }
		/// <summary>
		/// v_1_raz, v_1_zaklad and v_1_stan_ are settable bools with _String twins.
		/// </summary>
		bool v_1_raz { get; set; }
		string v_1_raz_String { get; set; }
		bool v_1_zaklad { get; set; }
		string v_1_zaklad_String { get; set; }
		bool v_1_stan_ { get; set; }
		string v_1_stan__String { get; set; }
		RalsaDex.DataLinia_wydruku v_linia { get; }
		string WIELKA_LINIA { get; set; }
		bool v_opcja_Aktywna { get; set; }
		string v_opcja_Aktywna_String { get; set; }
		RalsaDex.DataPelny_plik v_plik_opcja { get; }
		bool v_czy_opcja { get; set; }
		string v_czy_opcja_String { get; set; }
		string v_opcja { get; set; }
		bool v_wiele_przerz { get; set; }
		string v_wiele_przerz_String { get; set; }
		bool v_odpbranz { get; set; }
		string v_odpbranz_String { get; set; }
		/// <summary>
		/// vOK closes the contract as a get-only DataTak_Nie_P, so unlike the settable bools it has
		/// no _String twin.
		/// </summary>
		RalsaDex.DataTak_Nie_P vOK { get; }

		void Run ();
		void Terminate ();
		void CloseForm ();
		bool ProcessKeys (bool sendKeyBack);
	} // IP_Analit_zest_obr_i_stBELNOREX
} // AMor.AllPrograms
