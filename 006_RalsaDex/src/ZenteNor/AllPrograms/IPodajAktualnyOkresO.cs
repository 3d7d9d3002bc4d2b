using System;
using RalsaDex;
using ZenteNor;


namespace ZenteNor.AllPrograms
{
/// <summary>
/// Contract of the current period: RET_OkresO is the period of the parameters' year and month.
/// </summary>
public interface  IPodajAktualnyOkresO
{
	int RET_OkresO {get; set;}
	string RET_OkresO_String {get; set;}
	//------[ P_procedury . Run . start ]
	/// <summary>Wywołuje program ;PodajAktualnyOkresO</summary>
	void Run();
	/// <summary>Wywołuje program ;PodajAktualnyOkresO z parametrami</summary>
	void Run(int? ParamRET_OkresO);
	/// <summary>Usuwa zasoby programu</summary>
	void Terminate();
	/// <summary>Zamykanie programu ;PodajAktualnyOkresO (niezalecane)</summary>
	void CloseForm();
	/// <summary>KMP: Uruchamia dzialanie klawiszy skrotów i wysyła kod klawisza do procesu w którym nastapiło wywołanie tej procedury, jezeli sendKeyBack = true.</summary>
	bool ProcessKeys(bool sendKeyBack);
	//------[ P_procedury . Run . stop ]
}
}
