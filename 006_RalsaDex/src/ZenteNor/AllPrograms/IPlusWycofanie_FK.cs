using System;
using RalsaDex;
using ZenteNor;


namespace ZenteNor.AllPrograms
{
/// <summary>
/// Contract for withdrawing ledger postings. Run takes the year, month and plant range ends as
/// int?.
/// </summary>
public interface  IPlusWycofanie_FK
{
	DataRok PAR_Rok { get; }
	DataMiesiac PAR_M_c { get; }
	/// <summary>
	/// PAR_SyZak_Od and PAR_SyZak_Do bound a range whose order is not enforced here.
	/// </summary>
	DataSY_zakladu_Z PAR_SyZak_Od { get; }
	DataSY_zakladu_Z PAR_SyZak_Do { get; }
	/// <summary>
	/// v_rok_S is not a Run argument, unlike PAR_Rok_S in the sibling contracts.
	/// </summary>
	DataRok v_rok_S { get; }
	bool v_wiele_zdarzen {get; set;}
	String v_wiele_zdarzen_String {get; set;}
	//------[ P_procedury . Run . start ]
	/// <summary>Wywołuje program ;Wycofanie_FK</summary>
	void Run();
	/// <summary>Wywołuje program ;Wycofanie_FK z parametrami</summary>
	void Run(int? ParamPAR_Rok, int? ParamPAR_M_c, int? ParamPAR_SyZak_Od, int? ParamPAR_SyZak_Do);
	/// <summary>Usuwa zasoby programu</summary>
	void Terminate();
	/// <summary>Zamykanie programu ;Wycofanie_FK (niezalecane)</summary>
	void CloseForm();
	/// <summary>KMP: Uruchamia dzialanie klawiszy skrotów i wysyła kod klawisza do procesu w którym nastapiło wywołanie tej procedury, jezeli sendKeyBack = true.</summary>
	bool ProcessKeys(bool sendKeyBack);
	//------[ P_procedury . Run . stop ]
}
}
