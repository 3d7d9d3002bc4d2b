/*
 * Describes, as properties plus four methods, the interface for one program started through Run.
 * Since Run has no parameters, the only way this interface offers to supply inputs is by setting
 * its properties first. Each bool, int or long member sits next to a String twin named with
 * _String, so one value can be read or written in either form. Data* members have only getters: a
 * caller works with the object already there and cannot replace it. Paired members ending in _od
 * and _do share one type each. Nothing in the interface fixes an order for Run, Terminate,
 * CloseForm and ProcessKeys.
 */
using System;
using RalsaDex;
using ZenteNor;


namespace ZenteNor.AllPrograms
{
public interface  IPlusSyntet_podm_zest_obr_i_stanW
{
	// P_parametry ------------------------
	String P_Tryb_pracy {get; set;}
	String P_Symbol_procedury {get; set;}
	String P_Symbol_parametrow {get; set;}
	// P_zmienne 'RET' , lub 'v_zmienne': ------------------------
	int RET_NrBledu {get; set;}
	String RET_NrBledu_String {get; set;}
	DataNazwaTresc_operacji RET_Blad { get; }
	bool START_PARAMETR {get; set;}
	String START_PARAMETR_String {get; set;}
	DataRok v0_rok { get; }
	DataMiesiac P_mc { get; }
	DataRok P_rok { get; }
	DataTak_Nie_P P_ST { get; }
	DataTak_Nie_P P_WNP { get; }
	DataSySlownik P_GrWNP { get; }
	DataGrZakl P_GrpZakl { get; }
	DataSY_zakladu_Z P_zakl_od { get; }
	DataSY_zakladu_Z P_zakl_do { get; }
	DataKonto_anal_ P_StanKosz_od { get; }
	DataKonto_anal_ P_StanKosz_do { get; }
	/// <summary>
	/// Of the _od/_do pairs, only P_KRST_od and P_KRST_do are ints with setters; the rest are
	/// get-only Data* objects.
	/// </summary>
	int P_KRST_od {get; set;}
	String P_KRST_od_String {get; set;}
	int P_KRST_do {get; set;}
	String P_KRST_do_String {get; set;}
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
	DataTak_Nie_P P_Szeroki { get; }
	DataTak_Nie_P P_Nagl_na_stron_ { get; }
	DataTak_Nie_P P_Tylko_calk_umorz_ { get; }
	int P_szerokosc_wydruku {get; set;}
	String P_szerokosc_wydruku_String {get; set;}
	DataKody_ster_drukarki P_kody_dla_drukarki { get; }
	DataDL_strony_wydruku P_DL_strony { get; }
	DataGestosc_wydruku v_gestosc_wydruku { get; }
	DataLinia_wydruku v_TYTUL_WYDRUKU { get; }
	DataLinia_wydruku v_Linia_nagl_strony { get; }
	int v_dl_nagl_PELNEGO {get; set;}
	String v_dl_nagl_PELNEGO_String {get; set;}
	int v_dl_nagl_KROTK_ {get; set;}
	String v_dl_nagl_KROTK__String {get; set;}
	int v_dl_linii {get; set;}
	String v_dl_linii_String {get; set;}
	int v_NR_Strony_wydruku {get; set;}
	String v_NR_Strony_wydruku_String {get; set;}
	DataSymbol_wydawnictwa v_Symbol_WYDRUKU { get; }
	/// <summary>
	/// v_LP and v_NR_Lini are typed long, so they can go past int.MaxValue (2,147,483,647).
	/// </summary>
	long v_LP {get; set;}
	String v_LP_String {get; set;}
	bool Czy_byl_NAGL_wydruku {get; set;}
	String Czy_byl_NAGL_wydruku_String {get; set;}
	DataLinia_wydruku v_Linia_OPER { get; }
	bool KONIEC_PARAMETR {get; set;}
	String KONIEC_PARAMETR_String {get; set;}
	// P_pliki : ------------------------
	DataPelny_plik P_plik_LOS { get; }
	long v_NR_Lini {get; set;}
	String v_NR_Lini_String {get; set;}
	bool v_Czy_nacis_ESC {get; set;}
	String v_Czy_nacis_ESC_String {get; set;}
	DataEkrPrnPlikView v_EkrPrnPlik { get; }
	DataCzasData_wydruk v_CzasData { get; }
	/// <summary>
	/// L1 to L6 are six distinct properties, not an indexed collection, so each must be named on
	/// its own.
	/// </summary>
	DataLinia_wydruku L1 { get; }
	DataLinia_wydruku L2 { get; }
	DataLinia_wydruku L3 { get; }
	DataLinia_wydruku L4 { get; }
	DataLinia_wydruku L5 { get; }
	DataLinia_wydruku L6 { get; }
	// P_OPCJA : ------------------------
	bool v_1_raz {get; set;}
	String v_1_raz_String {get; set;}
	bool v_1_zaklad {get; set;}
	String v_1_zaklad_String {get; set;}
	bool v_1_stan_ {get; set;}
	String v_1_stan__String {get; set;}
	DataLinia_wydruku v_linia { get; }
	bool v_Opcja_Aktywna {get; set;}
	String v_Opcja_Aktywna_String {get; set;}
	DataPelny_plik v_Plik_Opcja { get; }
	bool v_Czy_Opcja {get; set;}
	String v_Czy_Opcja_String {get; set;}
	/// <summary>
	/// v_wybr_Opcja and vNIC are plain Strings with no typed twin, unlike the _String members,
	/// which each mirror a bool, int or long.
	/// </summary>
	String v_wybr_Opcja {get; set;}
	String vNIC {get; set;}
	//----------------------
	DataTak_Nie_P vOK { get; }
	//------[ P_procedury . Run . start ]
	/// <summary>Wywołuje program IPlusSyntet_podm_zest_obr_i_stanW</summary>
	void Run();
	/// <summary>Usuwa zasoby programu</summary>
	void Terminate();
	/// <summary>Zamykanie programu IPlusSyntet_podm_zest_obr_i_stanW (niezalecane)</summary>
	void CloseForm();
	/// <summary>KMP: Uruchamia dzialanie klawiszy skrotów i wysyła kod klawisza do procesu w którym nastapiło wywołanie tej procedury, jezeli sendKeyBack = true.</summary>
	bool ProcessKeys(bool sendKeyBack);
	//------[ P_procedury . Run . stop ]
}
}
