using System;
using RalsaDex;
using ZenteNor;


namespace ZenteNor.AllPrograms
{
/// <summary>
/// Contract of PlusiInfo_roczne_PROC (written from its callers): records one change in the yearly
/// change log. Run takes the area ("AM-KART", "AM-DOK", "AM-MILARO", ...), the value before, the
/// value after, the record's key, a second key and the kind of change ("C", "U", "Z", "D", ...).
/// </summary>
public interface  IPlusiInfo_roczne_PROC
{
	//------[ P_procedury . Run . start ]
	/// <summary>Wywołuje program ;PlusiInfo_roczne_PROC z parametrami</summary>
	void Run(string ParamPAR_Obszar, string ParamPAR_Przed, string ParamPAR_Po, string ParamPAR_Klucz, string ParamPAR_Klucz2, string ParamPAR_Akcja);
	/// <summary>Usuwa zasoby programu</summary>
	void Terminate();
	/// <summary>Zamykanie programu ;PlusiInfo_roczne_PROC (niezalecane)</summary>
	void CloseForm();
	/// <summary>KMP: Uruchamia dzialanie klawiszy skrotów i wysyła kod klawisza do procesu w którym nastapiło wywołanie tej procedury, jezeli sendKeyBack = true.</summary>
	bool ProcessKeys(bool sendKeyBack);
	//------[ P_procedury . Run . stop ]
}
}
