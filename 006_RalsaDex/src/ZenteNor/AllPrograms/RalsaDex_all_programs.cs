/*
 * Declares nine interfaces, one for each print program, each exposing that program's working
 * fields as properties. Each interface ends with the same four GUI procedures: Run, Terminate,
 * CloseForm and ProcessKeys. Every int, long, bool and decimal property has a string partner with
 * the _String suffix. Every property of a Data... type is get-only, so callers use the instance
 * the implementer returns rather than replacing it. The interfaces share no base type, so the
 * repeated blocks must be edited in each interface separately.
 */
using RalsaDex;

namespace ZenteNor.AllPrograms
{
    /// <summary>
    /// Interfejs dla Plus_Developer -> Programy -> Drukowanie arkusza spisowego -> Wydruki
    /// </summary>
    public interface IPlusWydruk_arkusza_spisowego_W
    {
		//--------------------------------------------------
		//--------------------------------------------------
		// Przestrzenie robocze - P_... od Parametry
		//--------------------------------------------------
		//--------------------------------------------------
		string P_Tryb_pracy { get; set; }
		/// <summary>
		/// P_Symbol_procedury, P_Symbol_parametrow and the later P_Klucz, P_TypRamki and
		/// P_Znak_cz_skl_ are plain strings with no _String twin, because the value and its string
		/// form are the same member.
		/// </summary>
		string P_Symbol_procedury { get; set; }
		string P_Symbol_parametrow { get; set; }
		/// <summary>
		/// The int and its _String partner are separate properties, and nothing in the interface
		/// ties one to the other. A caller that sets only one cannot count on the other following
		/// unless the implementing class links them.
		/// </summary>
		int RET_NrBledu { get; set; }
		string RET_NrBledu_String { get; set; }
		/// <summary>
		/// RET_Blad is get-only, unlike RET_NrBledu above. A caller can read and use the returned
		/// object but cannot assign a different one through this interface.
		/// </summary>
		DataNazwaTresc_operacji RET_Blad { get; }
		bool START_PARAMETR { get; set; }
		string START_PARAMETR_String { get; set; }
		/// <summary>
		/// v0_rok and P_rok share the DataRok type but are distinct members. The error-print
		/// interfaces keep a year of this type (v0_rok or vS_Rok) but have no P_rok.
		/// </summary>
		DataRok v0_rok { get; }
		DataMiesiac P_mc { get; }
		DataRok P_rok { get; }
		/// <summary>
		/// These three switches use DataTak_Nie_P, the same type as the later layout and content
		/// switches, so they are set through the returned object, not assigned as bools.
		/// </summary>
		DataTak_Nie_P P_DrukNrDalrafen { get; }
		DataTak_Nie_P P_DrukSkladKom { get; }
		DataTak_Nie_P P_DrukDatyRozpZak { get; }
		string P_Klucz { get; set; }
		/// <summary>
		/// _od/_do members come in pairs of one type, here both DataSySlownik. For the int pairs
		/// below (P_NrDalrafen, P_KRST), each end also has a _String twin, so one pair is four
		/// properties.
		/// </summary>
		DataSySlownik P_PoleSpis_od { get; }
		DataSySlownik P_PoleSpis_do { get; }
		int P_NrDalrafen_od { get; set; }
		string P_NrDalrafen_od_String { get; set; }
		int P_NrDalrafen_do { get; set; }
		string P_NrDalrafen_do_String { get; set; }
		/// <summary>
		/// The block from P_zakl_od to P_NrInw_do appears with the same names and types in
		/// IPlusWydruk_nowy_Odzyskany. With no shared base type, a change here must be copied there
		/// by hand.
		/// </summary>
		DataSY_zakladu_Z P_zakl_od { get; }
		DataSY_zakladu_Z P_zakl_do { get; }
		DataKonto_anal_ P_StanKosz_od { get; }
		DataKonto_anal_ P_StanKosz_do { get; }
		DataKonto_anal_ P_MatOdp_od { get; }
		DataKonto_anal_ P_MatOdp_do { get; }
		int P_KRST_od { get; set; }
		string P_KRST_od_String { get; set; }
		int P_KRST_do { get; set; }
		string P_KRST_do_String { get; set; }
		DataS_Indeks P_NrInw_od { get; }
		DataS_Indeks P_NrInw_do { get; }
		DataTak_Nie_P P_Glowka_na_str { get; }
		DataTak_Nie_P P_Nagl_na_str { get; }
		DataTak_Nie_P P_Podkreslac_pozycje { get; }
		string P_TypRamki { get; set; }
		/// <summary>
		/// As an int this holds -2,147,483,648 to 2,147,483,647, and the type itself admits
		/// negative values.
		/// </summary>
		int P_Ilosc_poz_pustych { get; set; }
		string P_Ilosc_poz_pustych_String { get; set; }
		DataTak_Nie_P P_DrukWartosc { get; }
		DataTak_Nie_P P_DrukNrFabr { get; }
		DataTak_Nie_P P_DrukStanSpis { get; }
		DataTak_Nie_P P_DrukStanKsieg { get; }
		DataTak_Nie_P P_Wycenil { get; }
		DataTak_Nie_P P_Sprawdzil { get; }
		string P_Znak_cz_skl_ { get; set; }
		/// <summary>
		/// The error-print interfaces carry this int-and-string pair under the v_ prefix as
		/// v_szerokosc_wydruku. They also use v_kody_dla_drukarki and v_DL_strony where this
		/// interface has P_kody_dla_drukarki and P_DL_strony.
		/// </summary>
		int P_szerokosc_wydruku { get; set; }
		string P_szerokosc_wydruku_String { get; set; }
		DataKody_ster_drukarki P_kody_dla_drukarki { get; }
		DataDL_strony_wydruku P_DL_strony { get; }
		DataGestosc_wydruku v_gestosc_wydruku { get; }
		DataLinia_wydruku v_TYTUL_WYDRUKU { get; }
		DataLinia_wydruku v_Linia_nagl_strony { get; }
		/// <summary>
		/// The error-print interfaces use v_dl_nagl_WYDRUKU and v_dl_nagl_STRONY in place of this
		/// pair and v_dl_nagl_KROTK_.
		/// </summary>
		int v_dl_nagl_PELNEGO { get; set; }
		string v_dl_nagl_PELNEGO_String { get; set; }
		int v_dl_nagl_KROTK_ { get; set; }
		string v_dl_nagl_KROTK__String { get; set; }
		/// <summary>
		/// The page number is an int, while v_LP and v_NR_Lini are long. Those two can therefore
		/// pass 2,147,483,647 where the page number cannot.
		/// </summary>
		int v_NR_Strony_wydruku { get; set; }
		string v_NR_Strony_wydruku_String { get; set; }
		DataSymbol_wydawnictwa v_Symbol_WYDRUKU { get; }
		long v_LP { get; set; }
		string v_LP_String { get; set; }
		/// <summary>
		/// A bool with a _String twin, like START_PARAMETR and KONIEC_PARAMETR. Reading one form
		/// after setting the other gives a matching value only if the implementing class keeps them
		/// in step.
		/// </summary>
		bool Czy_byl_NAGL_wydruku { get; set; }
		string Czy_byl_NAGL_wydruku_String { get; set; }
		DataLinia_wydruku v_Linia_OPER { get; }
		bool KONIEC_PARAMETR { get; set; }
		string KONIEC_PARAMETR_String { get; set; }
		/// <summary>
		/// P_plik_LOS is a get-only DataPelny_plik. The error-print interfaces name their member of
		/// the same type v_plik_LOS.
		/// </summary>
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
		/// <summary>
		/// These three bool flags each have a _String twin, so they take six properties.
		/// IPlusWydruk_nowy_Odzyskany declares the same three.
		/// </summary>
		bool v_1_raz { get; set; }
		string v_1_raz_String { get; set; }
		bool v_1_zaklad { get; set; }
		string v_1_zaklad_String { get; set; }
		bool v_1_stan_ { get; set; }
		string v_1_stan__String { get; set; }
		DataLinia_wydruku v_linia { get; }
		/// <summary>
		/// Unlike the bool flags above, v_druk_sum_str and v_druk_przenies are DataTak_Nie_P
		/// objects with no setter and no _String twin.
		/// </summary>
		DataTak_Nie_P v_druk_sum_str { get; }
		DataTak_Nie_P v_druk_przenies { get; }
		//--------------------------------------------------
		// Procedury dla GUI
		//--------------------------------------------------
		void Run();
		/// <summary>
		/// Run, Terminate, CloseForm and ProcessKeys end every interface in this document with the
		/// same signatures, and nothing in the interface fixes the order in which they are called.
		/// </summary>
		void Terminate();
		void CloseForm();
		/// <summary>
		/// Takes one bool and returns a bool. The interface gives neither value a meaning beyond
		/// the parameter name sendKeyBack.
		/// </summary>
		bool ProcessKeys(bool sendKeyBack);
	
	}

	/// <summary>
	/// Interfejs dla Plus_Developer -> Programy -> Drukowanie bledow przekazywania i wprowadzania danych -> Wydruki
	/// </summary>
	public interface IPlusWydruk_bledow_przek_FK_MENU
	{
		//--------------------------------------------------
		//--------------------------------------------------
		// Przestrzenie robocze - P_... od Parametry
		//--------------------------------------------------
		//--------------------------------------------------
		DataRok v0_rok { get; }
		/// <summary>
		/// Unlike IPlusWydruk_arkusza_spisowego_W, this interface has no P_ or RET_ members. Page
		/// length, density, printer codes and width all appear under the v_ prefix.
		/// </summary>
		long v_NR_Lini { get; set; }
		string v_NR_Lini_String { get; set; }
		DataDL_strony_wydruku v_DL_strony { get; }
		DataGestosc_wydruku v_gestosc_wydruku { get; }
		DataKody_ster_drukarki v_kody_dla_drukarki { get; }
		int v_szerokosc_wydruku { get; set; }
		string v_szerokosc_wydruku_String { get; set; }
		/// <summary>
		/// This file member is named v_plik_LOS, whereas the inventory and
		/// IPlusWydruk_nowy_Odzyskany interfaces use P_plik_LOS. Code reaching it by name must pick
		/// the right one for each interface.
		/// </summary>
		DataPelny_plik v_plik_LOS { get; }
		bool v_Czy_nacis_ESC { get; set; }
		string v_Czy_nacis_ESC_String { get; set; }
		DataEkrPrnPlikView v_EkrPrnPlik { get; }
		DataCzasData_wydruk v_CzasData { get; }
		DataLinia_wydruku v_TYTUL_WYDRUKU { get; }
		DataLinia_wydruku v_Linia_nagl_strony { get; }
		DataLinia_wydruku L1 { get; }
		DataLinia_wydruku L2 { get; }
		DataLinia_wydruku L3 { get; }
		DataLinia_wydruku L4 { get; }
		DataLinia_wydruku L5 { get; }
		DataLinia_wydruku L6 { get; }
		/// <summary>
		/// This pair stands where IPlusWydruk_arkusza_spisowego_W has v_dl_nagl_PELNEGO and
		/// v_dl_nagl_KROTK_. Each is again an int with a _String twin.
		/// </summary>
		int v_dl_nagl_WYDRUKU { get; set; }
		string v_dl_nagl_WYDRUKU_String { get; set; }
		int v_dl_nagl_STRONY { get; set; }
		string v_dl_nagl_STRONY_String { get; set; }
		int v_NR_Strony_wydruku { get; set; }
		string v_NR_Strony_wydruku_String { get; set; }
		DataSymbol_wydawnictwa v_Symbol_WYDRUKU { get; }
		long v_LP { get; set; }
		string v_LP_String { get; set; }
		bool Czy_byl_NAGL_wydruku { get; set; }
		string Czy_byl_NAGL_wydruku_String { get; set; }
		DataLinia_wydruku v_Linia_OPER { get; }
		//--------------------------------------------------
		// Procedury dla GUI
		//--------------------------------------------------
		void Run();
		void Terminate();
		void CloseForm();
		bool ProcessKeys(bool sendKeyBack);
	
	}

	/// <summary>
	/// Interfejs dla Plus_Developer -> Programy -> Drukowanie bledow przekazywania i wprowadzania danych -> Wydruki
	/// </summary>
	public interface IPlusWydruk_bledow_przek_FK_MENU_1
	{
		//--------------------------------------------------
		//--------------------------------------------------
		// Przestrzenie robocze - P_... od Parametry
		//--------------------------------------------------
		//--------------------------------------------------
		DataRok v0_rok { get; }
		/// <summary>
		/// This interface repeats IPlusWydruk_bledow_przek_FK_MENU member for member. The two are
		/// separate types, so a class implementing only one cannot be used where the other is
		/// expected.
		/// </summary>
		long v_NR_Lini { get; set; }
		string v_NR_Lini_String { get; set; }
		DataDL_strony_wydruku v_DL_strony { get; }
		DataGestosc_wydruku v_gestosc_wydruku { get; }
		DataKody_ster_drukarki v_kody_dla_drukarki { get; }
		int v_szerokosc_wydruku { get; set; }
		string v_szerokosc_wydruku_String { get; set; }
		DataPelny_plik v_plik_LOS { get; }
		bool v_Czy_nacis_ESC { get; set; }
		string v_Czy_nacis_ESC_String { get; set; }
		DataEkrPrnPlikView v_EkrPrnPlik { get; }
		DataCzasData_wydruk v_CzasData { get; }
		DataLinia_wydruku v_TYTUL_WYDRUKU { get; }
		DataLinia_wydruku v_Linia_nagl_strony { get; }
		DataLinia_wydruku L1 { get; }
		DataLinia_wydruku L2 { get; }
		DataLinia_wydruku L3 { get; }
		DataLinia_wydruku L4 { get; }
		DataLinia_wydruku L5 { get; }
		DataLinia_wydruku L6 { get; }
		int v_dl_nagl_WYDRUKU { get; set; }
		string v_dl_nagl_WYDRUKU_String { get; set; }
		int v_dl_nagl_STRONY { get; set; }
		string v_dl_nagl_STRONY_String { get; set; }
		int v_NR_Strony_wydruku { get; set; }
		string v_NR_Strony_wydruku_String { get; set; }
		DataSymbol_wydawnictwa v_Symbol_WYDRUKU { get; }
		long v_LP { get; set; }
		string v_LP_String { get; set; }
		bool Czy_byl_NAGL_wydruku { get; set; }
		string Czy_byl_NAGL_wydruku_String { get; set; }
		DataLinia_wydruku v_Linia_OPER { get; }
		//--------------------------------------------------
		// Procedury dla GUI
		//--------------------------------------------------
		void Run();
		void Terminate();
		void CloseForm();
		bool ProcessKeys(bool sendKeyBack);
	
	}

	/// <summary>
	/// Interfejs dla Plus_Developer -> Programy -> Drukowanie bledow przekazywania i wprowadzania danych -> Wydruki
	/// </summary>
	public interface IPlusWydruk_bledow_przekaz_MENU
	{
		//--------------------------------------------------
		//--------------------------------------------------
		// Przestrzenie robocze - P_... od Parametry
		//--------------------------------------------------
		//--------------------------------------------------
		DataRok vS_Rok { get; }
		/// <summary>
		/// Apart from the year being named vS_Rok rather than v0_rok, this list matches the FK_MENU
		/// interfaces exactly. Code that reaches the year by name must use the member that matches
		/// the interface.
		/// </summary>
		long v_NR_Lini { get; set; }
		string v_NR_Lini_String { get; set; }
		DataDL_strony_wydruku v_DL_strony { get; }
		DataGestosc_wydruku v_gestosc_wydruku { get; }
		DataKody_ster_drukarki v_kody_dla_drukarki { get; }
		int v_szerokosc_wydruku { get; set; }
		string v_szerokosc_wydruku_String { get; set; }
		DataPelny_plik v_plik_LOS { get; }
		bool v_Czy_nacis_ESC { get; set; }
		string v_Czy_nacis_ESC_String { get; set; }
		DataEkrPrnPlikView v_EkrPrnPlik { get; }
		DataCzasData_wydruk v_CzasData { get; }
		DataLinia_wydruku v_TYTUL_WYDRUKU { get; }
		DataLinia_wydruku v_Linia_nagl_strony { get; }
		DataLinia_wydruku L1 { get; }
		DataLinia_wydruku L2 { get; }
		DataLinia_wydruku L3 { get; }
		DataLinia_wydruku L4 { get; }
		DataLinia_wydruku L5 { get; }
		DataLinia_wydruku L6 { get; }
		int v_dl_nagl_WYDRUKU { get; set; }
		string v_dl_nagl_WYDRUKU_String { get; set; }
		int v_dl_nagl_STRONY { get; set; }
		string v_dl_nagl_STRONY_String { get; set; }
		int v_NR_Strony_wydruku { get; set; }
		string v_NR_Strony_wydruku_String { get; set; }
		DataSymbol_wydawnictwa v_Symbol_WYDRUKU { get; }
		long v_LP { get; set; }
		string v_LP_String { get; set; }
		bool Czy_byl_NAGL_wydruku { get; set; }
		string Czy_byl_NAGL_wydruku_String { get; set; }
		DataLinia_wydruku v_Linia_OPER { get; }
		//--------------------------------------------------
		// Procedury dla GUI
		//--------------------------------------------------
		void Run();
		void Terminate();
		void CloseForm();
		bool ProcessKeys(bool sendKeyBack);
	
	}

	/// <summary>
	/// Interfejs dla Plus_Developer -> Programy -> Drukowanie bledow przekazywania i wprowadzania danych -> Wydruki
	/// </summary>
	public interface IPlusWydruk_bledow_przekaz_MENU_1
	{
		//--------------------------------------------------
		//--------------------------------------------------
		// Przestrzenie robocze - P_... od Parametry
		//--------------------------------------------------
		//--------------------------------------------------
		DataRok vS_Rok { get; }
		/// <summary>
		/// This interface repeats IPlusWydruk_bledow_przekaz_MENU, including the vS_Rok name. A
		/// change to either must be made in both.
		/// </summary>
		long v_NR_Lini { get; set; }
		string v_NR_Lini_String { get; set; }
		DataDL_strony_wydruku v_DL_strony { get; }
		DataGestosc_wydruku v_gestosc_wydruku { get; }
		DataKody_ster_drukarki v_kody_dla_drukarki { get; }
		int v_szerokosc_wydruku { get; set; }
		string v_szerokosc_wydruku_String { get; set; }
		DataPelny_plik v_plik_LOS { get; }
		bool v_Czy_nacis_ESC { get; set; }
		string v_Czy_nacis_ESC_String { get; set; }
		DataEkrPrnPlikView v_EkrPrnPlik { get; }
		DataCzasData_wydruk v_CzasData { get; }
		DataLinia_wydruku v_TYTUL_WYDRUKU { get; }
		DataLinia_wydruku v_Linia_nagl_strony { get; }
		DataLinia_wydruku L1 { get; }
		DataLinia_wydruku L2 { get; }
		DataLinia_wydruku L3 { get; }
		DataLinia_wydruku L4 { get; }
		DataLinia_wydruku L5 { get; }
		DataLinia_wydruku L6 { get; }
		int v_dl_nagl_WYDRUKU { get; set; }
		string v_dl_nagl_WYDRUKU_String { get; set; }
		int v_dl_nagl_STRONY { get; set; }
		string v_dl_nagl_STRONY_String { get; set; }
		int v_NR_Strony_wydruku { get; set; }
		string v_NR_Strony_wydruku_String { get; set; }
		DataSymbol_wydawnictwa v_Symbol_WYDRUKU { get; }
		long v_LP { get; set; }
		string v_LP_String { get; set; }
		bool Czy_byl_NAGL_wydruku { get; set; }
		string Czy_byl_NAGL_wydruku_String { get; set; }
		DataLinia_wydruku v_Linia_OPER { get; }
		//--------------------------------------------------
		// Procedury dla GUI
		//--------------------------------------------------
		void Run();
		void Terminate();
		void CloseForm();
		bool ProcessKeys(bool sendKeyBack);
	
	}

	/// <summary>
	/// Interfejs dla Plus_Developer -> Programy -> Drukowanie bledow systemu zamkniec -> Wydruki
	/// </summary>
	public interface IPlusWydruk_bledow_zamkniec_MENU
	{
		//--------------------------------------------------
		//--------------------------------------------------
		// Przestrzenie robocze - P_... od Parametry
		//--------------------------------------------------
		//--------------------------------------------------
		DataRok v0_rok { get; }
		/// <summary>
		/// The member list, including v0_rok, is the same as in IPlusWydruk_bledow_przek_FK_MENU,
		/// yet the two are unrelated types.
		/// </summary>
		long v_NR_Lini { get; set; }
		string v_NR_Lini_String { get; set; }
		DataDL_strony_wydruku v_DL_strony { get; }
		DataGestosc_wydruku v_gestosc_wydruku { get; }
		DataKody_ster_drukarki v_kody_dla_drukarki { get; }
		int v_szerokosc_wydruku { get; set; }
		string v_szerokosc_wydruku_String { get; set; }
		DataPelny_plik v_plik_LOS { get; }
		bool v_Czy_nacis_ESC { get; set; }
		string v_Czy_nacis_ESC_String { get; set; }
		DataEkrPrnPlikView v_EkrPrnPlik { get; }
		DataCzasData_wydruk v_CzasData { get; }
		DataLinia_wydruku v_TYTUL_WYDRUKU { get; }
		DataLinia_wydruku v_Linia_nagl_strony { get; }
		DataLinia_wydruku L1 { get; }
		DataLinia_wydruku L2 { get; }
		DataLinia_wydruku L3 { get; }
		DataLinia_wydruku L4 { get; }
		DataLinia_wydruku L5 { get; }
		DataLinia_wydruku L6 { get; }
		int v_dl_nagl_WYDRUKU { get; set; }
		string v_dl_nagl_WYDRUKU_String { get; set; }
		int v_dl_nagl_STRONY { get; set; }
		string v_dl_nagl_STRONY_String { get; set; }
		int v_NR_Strony_wydruku { get; set; }
		string v_NR_Strony_wydruku_String { get; set; }
		DataSymbol_wydawnictwa v_Symbol_WYDRUKU { get; }
		long v_LP { get; set; }
		string v_LP_String { get; set; }
		bool Czy_byl_NAGL_wydruku { get; set; }
		string Czy_byl_NAGL_wydruku_String { get; set; }
		DataLinia_wydruku v_Linia_OPER { get; }
		//--------------------------------------------------
		// Procedury dla GUI
		//--------------------------------------------------
		void Run();
		void Terminate();
		void CloseForm();
		bool ProcessKeys(bool sendKeyBack);
	
	}

	/// <summary>
	/// Interfejs dla Plus_Developer -> Programy -> Drukowanie bledow systemu zamkniec -> Wydruki
	/// </summary>
	public interface IPlusWydruk_bledow_zamkniec_MENU_1
	{
		//--------------------------------------------------
		//--------------------------------------------------
		// Przestrzenie robocze - P_... od Parametry
		//--------------------------------------------------
		//--------------------------------------------------
		DataRok v0_rok { get; }
		/// <summary>
		/// This interface repeats IPlusWydruk_bledow_zamkniec_MENU member for member. It is one of
		/// six error-print interfaces whose lists differ at most in the year's name.
		/// </summary>
		long v_NR_Lini { get; set; }
		string v_NR_Lini_String { get; set; }
		DataDL_strony_wydruku v_DL_strony { get; }
		DataGestosc_wydruku v_gestosc_wydruku { get; }
		DataKody_ster_drukarki v_kody_dla_drukarki { get; }
		int v_szerokosc_wydruku { get; set; }
		string v_szerokosc_wydruku_String { get; set; }
		DataPelny_plik v_plik_LOS { get; }
		bool v_Czy_nacis_ESC { get; set; }
		string v_Czy_nacis_ESC_String { get; set; }
		DataEkrPrnPlikView v_EkrPrnPlik { get; }
		DataCzasData_wydruk v_CzasData { get; }
		DataLinia_wydruku v_TYTUL_WYDRUKU { get; }
		DataLinia_wydruku v_Linia_nagl_strony { get; }
		DataLinia_wydruku L1 { get; }
		DataLinia_wydruku L2 { get; }
		DataLinia_wydruku L3 { get; }
		DataLinia_wydruku L4 { get; }
		DataLinia_wydruku L5 { get; }
		DataLinia_wydruku L6 { get; }
		int v_dl_nagl_WYDRUKU { get; set; }
		string v_dl_nagl_WYDRUKU_String { get; set; }
		int v_dl_nagl_STRONY { get; set; }
		string v_dl_nagl_STRONY_String { get; set; }
		int v_NR_Strony_wydruku { get; set; }
		string v_NR_Strony_wydruku_String { get; set; }
		DataSymbol_wydawnictwa v_Symbol_WYDRUKU { get; }
		long v_LP { get; set; }
		string v_LP_String { get; set; }
		bool Czy_byl_NAGL_wydruku { get; set; }
		string Czy_byl_NAGL_wydruku_String { get; set; }
		DataLinia_wydruku v_Linia_OPER { get; }
		//--------------------------------------------------
		// Procedury dla GUI
		//--------------------------------------------------
		void Run();
		void Terminate();
		void CloseForm();
		bool ProcessKeys(bool sendKeyBack);
	
	}
	/// <summary>
	/// Interfejs dla Plus_Developer -> Programy -> Drukowanie kartoteki definicji programu -> Wydruki
	/// </summary>
	public interface IPlusWydruk_kartotek_def_MENU
	{
		// Lista argumentów
		DataOperator PAR_Operator { get; }
		/// <summary>
		/// PAR_Operator and PAR_Nazwa_wydr_ share the DataOperator type, as do v_operator and
		/// v_nazwa below. This interface has no page, line or printer members at all.
		/// </summary>
		DataOperator PAR_Nazwa_wydr_ { get; }
		/// <summary>
		/// The only settable argument is this bool, with its _String twin.
		/// </summary>
		bool PAR_Slownik { get; set; }
		string PAR_Slownik_String { get; set; }
	
		// Lista zmiennych
		DataOperator v_operator { get; }
		DataOperator v_nazwa { get; }
		/// <summary>
		/// v_Modyfikacja and v_Pokaz_wszystkie are bools, each with a _String twin. Both are
		/// settable, while the two DataOperator variables above are get-only.
		/// </summary>
		bool v_Modyfikacja { get; set; }
		string v_Modyfikacja_String { get; set; }
		bool v_Pokaz_wszystkie { get; set; }
		string v_Pokaz_wszystkie_String { get; set; }
		
		/// <summary>
		/// These are the same four GUI procedures as in the other interfaces, declared here without
		/// a section banner.
		/// </summary>
		void Run();
		void Terminate();
		void CloseForm();
		bool ProcessKeys(bool sendKeyBack);
	}

	/// <summary>
	/// Interfejs dla Plus_Developer -> Programy -> Drukowanie nowego i odzyskanego dlugoterminowego -> Wydruki
	/// </summary>
	public interface IPlusWydruk_nowy_Odzyskany
	{
		//--------------------------------------------------
		//--------------------------------------------------
		// Przestrzenie robocze - P_... od Parametry
		//--------------------------------------------------
		//--------------------------------------------------
		string P_Tryb_pracy { get; set; }
		/// <summary>
		/// The opening block, from P_Tryb_pracy through RET_Blad, START_PARAMETR, v0_rok, P_mc and
		/// P_rok, matches IPlusWydruk_arkusza_spisowego_W name for name and type for type.
		/// </summary>
		string P_Symbol_procedury { get; set; }
		string P_Symbol_parametrow { get; set; }
		int RET_NrBledu { get; set; }
		string RET_NrBledu_String { get; set; }
		DataNazwaTresc_operacji RET_Blad { get; }
		bool START_PARAMETR { get; set; }
		string START_PARAMETR_String { get; set; }
		DataRok v0_rok { get; }
		DataMiesiac P_mc { get; }
		DataRok P_rok { get; }
		/// <summary>
		/// P_ST, P_WNP and the three P_Sum_ switches are get-only DataTak_Nie_P objects, not bools.
		/// </summary>
		DataTak_Nie_P P_ST { get; }
		DataTak_Nie_P P_WNP { get; }
		DataTak_Nie_P P_Sum_grp_ { get; }
		DataTak_Nie_P P_Sum_podgr_ { get; }
		DataTak_Nie_P P_Sum_rodzaj { get; }
		DataSY_zakladu_Z P_zakl_od { get; }
		DataSY_zakladu_Z P_zakl_do { get; }
		DataKonto_anal_ P_StanKosz_od { get; }
		DataKonto_anal_ P_StanKosz_do { get; }
		DataKonto_anal_ P_MatOdp_od { get; }
		DataKonto_anal_ P_MatOdp_do { get; }
		int P_KRST_od { get; set; }
		string P_KRST_od_String { get; set; }
		int P_KRST_do { get; set; }
		string P_KRST_do_String { get; set; }
		DataS_Indeks P_NrInw_od { get; }
		DataS_Indeks P_NrInw_do { get; }
		/// <summary>
		/// Five _od/_do pairs of DataSySlownik follow, ten members in all, from P_GrMaj_od to
		/// P_Typ_do.
		/// </summary>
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
		/// <summary>
		/// P_DzEkspl_od and P_DzEkspl_do are the only DataData members in the document.
		/// </summary>
		DataData P_DzEkspl_od { get; }
		DataData P_DzEkspl_do { get; }
		/// <summary>
		/// Although they sit among the P_ range pairs, these two carry the v_ prefix. Code looking
		/// them up by name must use v_WPBrutto_od and v_WPBrutto_do.
		/// </summary>
		DataS_Podsumowanie v_WPBrutto_od { get; }
		DataS_Podsumowanie v_WPBrutto_do { get; }
		/// <summary>
		/// Nine DataTak_Nie_P switches run from P_Szeroki to P_Tylko_bilpod, and all of them are
		/// get-only.
		/// </summary>
		DataTak_Nie_P P_Szeroki { get; }
		DataTak_Nie_P P_Nagl_na_stron_ { get; }
		DataTak_Nie_P P_Legenda { get; }
		DataTak_Nie_P P_Syntetycznie { get; }
		DataTak_Nie_P P_Narast { get; }
		DataTak_Nie_P P_Zamort_Calkowicie { get; }
		DataTak_Nie_P P_Rozch_pop { get; }
		DataTak_Nie_P P_Rozch_biez { get; }
		DataTak_Nie_P P_Tylko_bilpod { get; }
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
		DataLinia_wydruku L1 { get; }
		DataLinia_wydruku L2 { get; }
		DataLinia_wydruku L3 { get; }
		DataLinia_wydruku L4 { get; }
		DataLinia_wydruku L5 { get; }
		DataLinia_wydruku L6 { get; }
		/// <summary>
		/// Here the key is an int named v_klucz with a _String twin.
		/// IPlusWydruk_arkusza_spisowego_W instead has a plain string named P_Klucz.
		/// </summary>
		int v_klucz { get; set; }
		string v_klucz_String { get; set; }
		bool v_1_raz { get; set; }
		string v_1_raz_String { get; set; }
		bool v_1_zaklad { get; set; }
		string v_1_zaklad_String { get; set; }
		bool v_1_stan_ { get; set; }
		string v_1_stan__String { get; set; }
		DataLinia_wydruku v_linia { get; }
		/// <summary>
		/// With P_plik_LOS, this interface has four DataPelny_plik members. Note the capital P in
		/// v_Plik_Opcja when referring to it by name.
		/// </summary>
		DataPelny_plik v_plik_ROB { get; }
		bool v_Opcja_Aktywna { get; set; }
		string v_Opcja_Aktywna_String { get; set; }
		DataPelny_plik v_Plik_Opcja { get; }
		bool v_Czy_Opcja { get; set; }
		string v_Czy_Opcja_String { get; set; }
		/// <summary>
		/// v_wybr_Opcja is a plain string with no typed partner, unlike the v_Opcja_Aktywna and
		/// v_Czy_Opcja flags around it.
		/// </summary>
		string v_wybr_Opcja { get; set; }
		/// <summary>
		/// This is the only decimal property in the document. Like the int and bool members, it has
		/// a separately settable _String twin.
		/// </summary>
		decimal v_wersja { get; set; }
		string v_wersja_String { get; set; }
		DataPelny_plik v_plik_ROB_Rodzaje { get; }
		//--------------------------------------------------
		// Procedury dla GUI
		//--------------------------------------------------
		void Run();
		/// <summary>
		/// The same Terminate, CloseForm and ProcessKeys signatures close this interface as all the
		/// others.
		/// </summary>
		void Terminate();
		void CloseForm();
		/// <summary>
		/// As elsewhere, this returns a bool for a bool argument, and the interface fixes no
		/// meaning for either value.
		/// </summary>
		bool ProcessKeys(bool sendKeyBack);
		
	}
}
