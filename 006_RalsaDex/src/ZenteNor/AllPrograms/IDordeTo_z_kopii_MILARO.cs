using System;
using RalsaDex;
using ZenteNor;


namespace ZenteNor.AllPrograms
{
/// <summary>
/// Contract for restoring a posting from a copy. Run takes year, group, document number, partner
/// and action, in that order.
/// </summary>
public interface  IDordeTo_z_kopii_MILARO
{
	DataRok PAR_Rok_S { get; }
	string PAR_GrNum {get; set;}
	DataNR_dokumentu PAR_NrDok { get; }
	/// <summary>
	/// PAR_Partner and PAR_Akcja are free strings with no format enforced.
	/// </summary>
	string PAR_Partner {get; set;}
	string PAR_Akcja {get; set;}
	/// <summary>
	/// v_jest_przekaz and the v_ok_ flags below are each bool with a string form, and none are Run
	/// arguments.
	/// </summary>
	bool v_jest_przekaz {get; set;}
	String v_jest_przekaz_String {get; set;}
	/// <summary>
	/// v_plik_rob is a getter-only file object.
	/// </summary>
	DataPelny_plik v_plik_rob { get; }
	bool v_ok_kastra {get; set;}
	String v_ok_kastra_String {get; set;}
	bool v_ok_rozkosz {get; set;}
	String v_ok_rozkosz_String {get; set;}
	bool v_ok_rozkosz_dod {get; set;}
	String v_ok_rozkosz_dod_String {get; set;}
	bool v_ok_czsklad {get; set;}
	String v_ok_czsklad_String {get; set;}
	bool v_ok_dokoper {get; set;}
	String v_ok_dokoper_String {get; set;}
	bool v_ok_infodok {get; set;}
	String v_ok_infodok_String {get; set;}
	/// <summary>
	/// v_KRST and v_NrInw are getter-only, so they are changed in place.
	/// </summary>
	DataKRST v_KRST { get; }
	DataS_Indeks v_NrInw { get; }
	/// <summary>
	/// v_obsluga_mpk and v_wiele_zdarzen repeat in the other withdrawal contracts.
	/// </summary>
	bool v_obsluga_mpk {get; set;}
	String v_obsluga_mpk_String {get; set;}
	bool v_wiele_zdarzen {get; set;}
	String v_wiele_zdarzen_String {get; set;}
	//------[ P_procedury . Run . start ]
	/// <summary>Wywołuje program ;Wroc_z_kopii_MILARO</summary>
	void Run();
	/// <summary>Wywołuje program ;Wroc_z_kopii_MILARO z parametrami</summary>
	void Run(int? ParamPAR_Rok_S, string ParamPAR_GrNum, int? ParamPAR_NrDok, string ParamPAR_Partner, string ParamPAR_Akcja);
	/// <summary>Usuwa zasoby programu</summary>
	void Terminate();
	/// <summary>Zamykanie programu ;Wroc_z_kopii_MILARO (niezalecane)</summary>
	void CloseForm();
	/// <summary>KMP: Uruchamia dzialanie klawiszy skrotów i wysyła kod klawisza do procesu w którym nastapiło wywołanie tej procedury, jezeli sendKeyBack = true.</summary>
	bool ProcessKeys(bool sendKeyBack);
	//------[ P_procedury . Run . stop ]
}
}
