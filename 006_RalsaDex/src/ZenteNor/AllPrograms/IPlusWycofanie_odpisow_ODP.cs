using RalsaDex;
using ZenteNor;


namespace ZenteNor.AllPrograms
{
/// <summary>
/// Contract for withdrawing write-offs. Run takes the two years and the month as int?.
/// </summary>
public interface  IPlusWycofanie_odpisow_ODP
{
	/// <summary>
	/// PAR_Rok_S comes before PAR_Rok in Run, so do not swap them.
	/// </summary>
	DataRok PAR_Rok_S { get; }
	DataRok PAR_Rok { get; }
	/// <summary>
	/// Here the month is named PAR_M_c, not PAR_Mc as in sibling contracts.
	/// </summary>
	DataMiesiac PAR_M_c { get; }
	//------[ P_procedury . Run . start ]
	/// <summary>Wywołuje program ;Wycofanie_odpisow_ODP</summary>
	void Run();
	/// <summary>Wywołuje program ;Wycofanie_odpisow_ODP z parametrami</summary>
	void Run(int? ParamPAR_Rok_S, int? ParamPAR_Rok, int? ParamPAR_M_c);
	/// <summary>Usuwa zasoby programu</summary>
	void Terminate();
	/// <summary>Zamykanie programu ;Wycofanie_odpisow_ODP (niezalecane)</summary>
	void CloseForm();
	/// <summary>KMP: Uruchamia dzialanie klawiszy skrotów i wysyła kod klawisza do procesu w którym nastapiło wywołanie tej procedury, jezeli sendKeyBack = true.</summary>
	bool ProcessKeys(bool sendKeyBack);
	//------[ P_procedury . Run . stop ]
}
}
