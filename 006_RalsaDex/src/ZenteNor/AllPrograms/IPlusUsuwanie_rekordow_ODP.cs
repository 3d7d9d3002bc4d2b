using RalsaDex;
using ZenteNor;


namespace ZenteNor.AllPrograms
{
/// <summary>
/// Contract for deleting write-off records. Run passes PAR_Przedmiot and PAR_Strona as strings,
/// although PAR_Strona is DataStrona_Ksiegowa.
/// </summary>
public interface  IPlusUsuwanie_rekordow_ODP
{
	/// <summary>
	/// PAR_Rok_S and PAR_Rok are distinct years, taken in that order by Run.
	/// </summary>
	DataRok PAR_Rok_S { get; }
	DataRok PAR_Rok { get; }
	DataMiesiac PAR_Mc { get; }
	/// <summary>
	/// PAR_Przedmiot is an unchecked string.
	/// </summary>
	string PAR_Przedmiot {get; set;}
	DataStrona_Ksiegowa PAR_Strona { get; }
	//------[ P_procedury . Run . start ]
	/// <summary>Wywołuje program ;Usuwanie_rekordow_ODP</summary>
	void Run();
	/// <summary>Wywołuje program ;Usuwanie_rekordow_ODP z parametrami</summary>
	void Run(int? ParamPAR_Rok_S, int? ParamPAR_Rok, int? ParamPAR_Mc, string ParamPAR_Przedmiot, string ParamPAR_Strona);
	/// <summary>Usuwa zasoby programu</summary>
	void Terminate();
	/// <summary>Zamykanie programu ;Usuwanie_rekordow_ODP (niezalecane)</summary>
	void CloseForm();
	/// <summary>KMP: Uruchamia dzialanie klawiszy skrotów i wysyła kod klawisza do procesu w którym nastapiło wywołanie tej procedury, jezeli sendKeyBack = true.</summary>
	bool ProcessKeys(bool sendKeyBack);
	//------[ P_procedury . Run . stop ]
}
}
