using System;
using RalsaDex;
using ZenteNor;


namespace ZenteNor.AllPrograms
{
/// <summary>
/// Contract for checking documents before posting. In Run, the document number is an int? even
/// though PAR_Nr is a DataNR_dokumentu.
/// </summary>
public interface  ISolraNix_dokumentow_PR_MILARO
{
	DataRok PAR_Rok_S { get; }
	/// <summary>
	/// PAR_GrNum and PAR_PrzekazWycof are plain strings with no format enforced.
	/// </summary>
	string PAR_GrNum {get; set;}
	DataNR_dokumentu PAR_Nr { get; }
	/// <summary>
	/// PAR_Kontrola_ok is both a Run input (bool?) and settable afterwards, so it can carry a
	/// result back.
	/// </summary>
	bool PAR_Kontrola_ok {get; set;}
	String PAR_Kontrola_ok_String {get; set;}
	string PAR_PrzekazWycof {get; set;}
	/// <summary>
	/// The v_ flags below each pair a bool with a string form, and none of them appear in Run.
	/// </summary>
	bool v_sa_bledy {get; set;}
	String v_sa_bledy_String {get; set;}
	bool v_wymagaj_MPK {get; set;}
	String v_wymagaj_MPK_String {get; set;}
	bool v_brutto0 {get; set;}
	String v_brutto0_String {get; set;}
	bool v_P1TRUE {get; set;}
	String v_P1TRUE_String {get; set;}
	bool v_kontole {get; set;}
	String v_kontole_String {get; set;}
	bool v_metpref {get; set;}
	String v_metpref_String {get; set;}
	bool v_PnB {get; set;}
	String v_PnB_String {get; set;}
	/// <summary>
	/// vNieSprawdzacKontaFK has no v_ prefix, unlike its neighbours. Use the name as it stands.
	/// </summary>
	bool vNieSprawdzacKontaFK {get; set;}
	String vNieSprawdzacKontaFK_String {get; set;}
	//------[ P_procedury . Run . start ]
	/// <summary>Wywołuje program ;Test_dokumentow_PR_MILARO</summary>
	void Run();
	/// <summary>Wywołuje program ;Test_dokumentow_PR_MILARO z parametrami</summary>
	void Run(int? ParamPAR_Rok_S, string ParamPAR_GrNum, int? ParamPAR_Nr, bool? ParamPAR_Kontrola_ok, string ParamPAR_PrzekazWycof);
	/// <summary>Usuwa zasoby programu</summary>
	void Terminate();
	/// <summary>Zamykanie programu ;Test_dokumentow_PR_MILARO (niezalecane)</summary>
	void CloseForm();
	/// <summary>KMP: Uruchamia dzialanie klawiszy skrotów i wysyła kod klawisza do procesu w którym nastapiło wywołanie tej procedury, jezeli sendKeyBack = true.</summary>
	bool ProcessKeys(bool sendKeyBack);
	//------[ P_procedury . Run . stop ]
}
}
