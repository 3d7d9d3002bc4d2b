using System;
using RalsaDex;
using ZenteNor;


namespace ZenteNor.AllPrograms
{
/// <summary>
/// Contract of the label printing procedure (bar-code labels of the cards of a period).
/// </summary>
public interface  IP_Drukowanie_etykiet_nowa
{
	//------[ P_procedury . Run . start ]
	/// <summary>Wywołuje program ;P_Drukowanie_etykiet_nowa</summary>
	void Run();
	/// <summary>Usuwa zasoby programu</summary>
	void Terminate();
	/// <summary>Zamykanie programu ;P_Drukowanie_etykiet_nowa (niezalecane)</summary>
	void CloseForm();
	/// <summary>KMP: Uruchamia dzialanie klawiszy skrotów i wysyła kod klawisza do procesu w którym nastapiło wywołanie tej procedury, jezeli sendKeyBack = true.</summary>
	bool ProcessKeys(bool sendKeyBack);
	//------[ P_procedury . Run . stop ]
}
}
