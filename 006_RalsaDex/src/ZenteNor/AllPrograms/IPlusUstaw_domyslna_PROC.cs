using System;
using RalsaDex;
using ZenteNor;


namespace ZenteNor.AllPrograms
{
/// <summary>
/// Contract for setting a default option. Run takes the operator and the option as strings,
/// although both properties are DataOperator.
/// </summary>
public interface  IPlusUstaw_domyslna_PROC
{
	DataOperator PAR_Operator { get; }
	/// <summary>
	/// PAR_Opcja has the same type as PAR_Operator, so the two can be swapped by mistake without a
	/// compile error.
	/// </summary>
	DataOperator PAR_Opcja { get; }
	/// <summary>
	/// v_ile_dom_ is an int count with a string mirror. Its range is not limited here.
	/// </summary>
	int v_ile_dom_ {get; set;}
	String v_ile_dom__String {get; set;}
	//------[ P_procedury . Run . start ]
	/// <summary>Wywołuje program ;Ustaw_domyslna_PROC</summary>
	void Run();
	/// <summary>Wywołuje program ;Ustaw_domyslna_PROC z parametrami</summary>
	void Run(string ParamPAR_Operator, string ParamPAR_Opcja);
	/// <summary>Usuwa zasoby programu</summary>
	void Terminate();
	/// <summary>Zamykanie programu ;Ustaw_domyslna_PROC (niezalecane)</summary>
	void CloseForm();
	/// <summary>KMP: Uruchamia dzialanie klawiszy skrotów i wysyła kod klawisza do procesu w którym nastapiło wywołanie tej procedury, jezeli sendKeyBack = true.</summary>
	bool ProcessKeys(bool sendKeyBack);
	//------[ P_procedury . Run . stop ]
}
}
