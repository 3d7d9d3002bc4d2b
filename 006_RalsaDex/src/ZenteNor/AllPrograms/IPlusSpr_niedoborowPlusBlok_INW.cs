using System;
using RalsaDex;
using ZenteNor;


namespace ZenteNor.AllPrograms
{
/// <summary>
/// Contract of the shortage check of a stocktaking, with its lock.
/// </summary>
public interface  IPlusSpr_niedoborowPlusBlok_INW
{
	DataRok PAR_Rok_S {get;}
	DataRok PAR_Rok {get;}
	DataMiesiac PAR_Mies {get;}
	DataTak_Nie_P PAR_Sa {get;}
	DataTak_Nie_P PAR_Sa_Bledy {get;}
	//------[ P_procedury . Run . start ]
	/// <summary>Wywołuje program ;PlusSpr_niedoborowPlusBlok_INW</summary>
	void Run();
	/// <summary>Wywołuje program ;PlusSpr_niedoborowPlusBlok_INW z parametrami</summary>
	void Run(int? ParamPAR_Rok_S, int? ParamPAR_Rok, int? ParamPAR_Mies, bool? ParamPAR_Sa, bool? ParamPAR_Sa_Bledy);
	/// <summary>Usuwa zasoby programu</summary>
	void Terminate();
	/// <summary>Zamykanie programu ;PlusSpr_niedoborowPlusBlok_INW (niezalecane)</summary>
	void CloseForm();
	/// <summary>KMP: Uruchamia dzialanie klawiszy skrotów i wysyła kod klawisza do procesu w którym nastapiło wywołanie tej procedury, jezeli sendKeyBack = true.</summary>
	bool ProcessKeys(bool sendKeyBack);
	//------[ P_procedury . Run . stop ]
}
}
