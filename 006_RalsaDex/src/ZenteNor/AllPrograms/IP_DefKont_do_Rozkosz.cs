using System;
using RalsaDex;
using ZenteNor;


namespace ZenteNor.AllPrograms
{
/// <summary>
/// Contract of P_DefKont_do_Rozkosz (written from it and its callers): writes an asset's cost-centre
/// split for one month from its account definitions. Run takes the season year, year, month, KRST and
/// inventory number; callers read the season year back from PAR_RokS.
/// </summary>
public interface  IP_DefKont_do_Rozkosz
{
	DataRok PAR_RokS { get; }
	//------[ P_procedury . Run . start ]
	/// <summary>Wywołuje program ;P_DefKont_do_Rozkosz</summary>
	void Run();
	/// <summary>Wywołuje program ;P_DefKont_do_Rozkosz z parametrami</summary>
	void Run(int? ParamPAR_RokS, int? ParamPAR_Rok, int? ParamPAR_Mc, int? ParamPAR_KRST, string ParamPAR_Nr_Inw);
	/// <summary>Usuwa zasoby programu</summary>
	void Terminate();
	/// <summary>Zamykanie programu ;P_DefKont_do_Rozkosz (niezalecane)</summary>
	void CloseForm();
	/// <summary>KMP: Uruchamia dzialanie klawiszy skrotów i wysyła kod klawisza do procesu w którym nastapiło wywołanie tej procedury, jezeli sendKeyBack = true.</summary>
	bool ProcessKeys(bool sendKeyBack);
	//------[ P_procedury . Run . stop ]
}
}
