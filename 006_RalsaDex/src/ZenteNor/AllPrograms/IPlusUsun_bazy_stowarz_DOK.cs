using System;
using RalsaDex;
using ZenteNor;


namespace ZenteNor.AllPrograms
{
/// <summary>
/// Contract for deleting records linked to a document. Run takes year, number group and document
/// number, with the number as int? although the property is DataNR_dokumentu.
/// </summary>
public interface  IPlusUsun_bazy_stowarz_DOK
{
	DataRok PAR_Rok_S { get; }
	/// <summary>
	/// PAR_GrNum is an unchecked string.
	/// </summary>
	string PAR_GrNum {get; set;}
	DataNR_dokumentu PAR_NrDok { get; }
	/// <summary>
	/// v_metpref is reachable only through properties, not through Run.
	/// </summary>
	bool v_metpref {get; set;}
	String v_metpref_String {get; set;}
	//------[ P_procedury . Run . start ]
	/// <summary>Wywołuje program ;Usun_bazy_stowarz_DOK</summary>
	void Run();
	/// <summary>Wywołuje program ;Usun_bazy_stowarz_DOK z parametrami</summary>
	void Run(int? ParamPAR_Rok_S, string ParamPAR_GrNum, int? ParamPAR_NrDok);
	/// <summary>Usuwa zasoby programu</summary>
	void Terminate();
	/// <summary>Zamykanie programu ;Usun_bazy_stowarz_DOK (niezalecane)</summary>
	void CloseForm();
	/// <summary>KMP: Uruchamia dzialanie klawiszy skrotów i wysyła kod klawisza do procesu w którym nastapiło wywołanie tej procedury, jezeli sendKeyBack = true.</summary>
	bool ProcessKeys(bool sendKeyBack);
	//------[ P_procedury . Run . stop ]
}
}
