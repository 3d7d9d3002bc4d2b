using System;
using RalsaDex;
using ZenteNor;


namespace ZenteNor.AllPrograms
{
/// <summary>
/// Contract for creating cost-centre entries for the ledger. In Run, the plant range ends are int?
/// although the properties are DataSY_zakladu_Z.
/// </summary>
public interface  IPlusTworzenie_MPK_do_FK_FK
{
	DataRok PAR_Rok_S { get; }
	DataRok PAR_Rok { get; }
	DataMiesiac PAR_Mc { get; }
	DataSY_zakladu_Z PAR_Zak_Od { get; }
	/// <summary>
	/// PAR_Zak_Od and PAR_Zak_Do bound a range. Nothing in the contract enforces their order.
	/// </summary>
	DataSY_zakladu_Z PAR_Zak_Do { get; }
	/// <summary>
	/// PAR_SKUP and PAR_NKUP are free strings and the last two Run arguments.
	/// </summary>
	string PAR_SKUP {get; set;}
	string PAR_NKUP {get; set;}
	bool v_WieleZdarzen {get; set;}
	String v_WieleZdarzen_String {get; set;}
	/// <summary>
	/// vOkresO is an int, separate from the Run parameters.
	/// </summary>
	int vOkresO {get; set;}
	String vOkresO_String {get; set;}
	//------[ P_procedury . Run . start ]
	/// <summary>Wywołuje program ;Tworzenie_MPK_do_FK_FK</summary>
	void Run();
	/// <summary>Wywołuje program ;Tworzenie_MPK_do_FK_FK z parametrami</summary>
	void Run(int? ParamPAR_Rok_S, int? ParamPAR_Rok, int? ParamPAR_Mc, int? ParamPAR_Zak_Od, int? ParamPAR_Zak_Do, string ParamPAR_SKUP, string ParamPAR_NKUP);
	/// <summary>Usuwa zasoby programu</summary>
	void Terminate();
	/// <summary>Zamykanie programu ;Tworzenie_MPK_do_FK_FK (niezalecane)</summary>
	void CloseForm();
	/// <summary>KMP: Uruchamia dzialanie klawiszy skrotów i wysyła kod klawisza do procesu w którym nastapiło wywołanie tej procedury, jezeli sendKeyBack = true.</summary>
	bool ProcessKeys(bool sendKeyBack);
	//------[ P_procedury . Run . stop ]
}
}
