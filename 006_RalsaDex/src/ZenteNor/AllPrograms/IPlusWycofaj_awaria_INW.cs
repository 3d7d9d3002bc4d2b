using RalsaDex;
using ZenteNor;


namespace ZenteNor.AllPrograms
{
/// <summary>
/// Contract for an emergency withdrawal of an inventory item. Run takes PAR_GrNr and PAR_NrInw as
/// strings, and the number and KRST as int?.
/// </summary>
public interface  IPlusWycofaj_awaria_INW
{
	/// <summary>
	/// PAR_Rok_S, PAR_Rok and PAR_Mc are the first three Run arguments.
	/// </summary>
	DataRok PAR_Rok_S { get; }
	DataRok PAR_Rok { get; }
	DataMiesiac PAR_Mc { get; }
	/// <summary>
	/// PAR_GrNr and PAR_NrDok together identify the document.
	/// </summary>
	DataSY_dokumentu_Z PAR_GrNr { get; }
	DataNR_dokumentu PAR_NrDok { get; }
	DataKRST PAR_KRST { get; }
	DataS_Indeks PAR_NrInw { get; }
	//------[ P_procedury . Run . start ]
	/// <summary>Wywołuje program ;Wycofaj_awaria_INW</summary>
	void Run();
	/// <summary>Wywołuje program ;Wycofaj_awaria_INW z parametrami</summary>
	void Run(int? ParamPAR_Rok_S, int? ParamPAR_Rok, int? ParamPAR_Mc, string ParamPAR_GrNr, int? ParamPAR_NrDok, int? ParamPAR_KRST, string ParamPAR_NrInw);
	/// <summary>Usuwa zasoby programu</summary>
	void Terminate();
	/// <summary>Zamykanie programu ;Wycofaj_awaria_INW (niezalecane)</summary>
	void CloseForm();
	/// <summary>KMP: Uruchamia dzialanie klawiszy skrotów i wysyła kod klawisza do procesu w którym nastapiło wywołanie tej procedury, jezeli sendKeyBack = true.</summary>
	bool ProcessKeys(bool sendKeyBack);
	//------[ P_procedury . Run . stop ]
}
}
