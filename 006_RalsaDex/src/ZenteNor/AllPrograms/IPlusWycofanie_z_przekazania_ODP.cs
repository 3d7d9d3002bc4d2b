using RalsaDex;
using ZenteNor;


namespace ZenteNor.AllPrograms
{
/// <summary>
/// Contract for withdrawing write-offs from posting. Run takes the two years and the month as int?.
/// </summary>
public interface  IPlusWycofanie_z_przekazania_ODP
{
	/// <summary>
	/// PAR_Rok_S and PAR_Rok are distinct years.
	/// </summary>
	DataRok PAR_Rok_S { get; }
	DataRok PAR_Rok { get; }
	/// <summary>
	/// Here the month is named PAR_Mc.
	/// </summary>
	DataMiesiac PAR_Mc { get; }
	//------[ P_procedury . Run . start ]
	/// <summary>Wywołuje program ;Wycofanie_z_przekazania_ODP</summary>
	void Run();
	/// <summary>Wywołuje program ;Wycofanie_z_przekazania_ODP z parametrami</summary>
	void Run(int? ParamPAR_Rok_S, int? ParamPAR_Rok, int? ParamPAR_Mc);
	/// <summary>Usuwa zasoby programu</summary>
	void Terminate();
	/// <summary>Zamykanie programu ;Wycofanie_z_przekazania_ODP (niezalecane)</summary>
	void CloseForm();
	/// <summary>KMP: Uruchamia dzialanie klawiszy skrotów i wysyła kod klawisza do procesu w którym nastapiło wywołanie tej procedury, jezeli sendKeyBack = true.</summary>
	bool ProcessKeys(bool sendKeyBack);
	//------[ P_procedury . Run . stop ]
}
}
