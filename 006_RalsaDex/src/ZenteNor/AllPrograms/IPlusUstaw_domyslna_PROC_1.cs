using System;
using RalsaDex;
using ZenteNor;


namespace ZenteNor.AllPrograms
{
/// <summary>
/// Contract for setting a default option. The Run overloads take either the operator alone or the
/// operator plus PAR_Ustaw_ten_.
/// </summary>
public interface  IPlusUstaw_domyslna_PROC_1
{
	DataOperator PAR_Operator { get; }
	/// <summary>
	/// PAR_Ustaw_ten_ is a plain string. It is passed only by the two-argument Run.
	/// </summary>
	string PAR_Ustaw_ten_ {get; set;}
	/// <summary>
	/// v_jest_dom_ is a bool with a string mirror and is not a Run argument.
	/// </summary>
	bool v_jest_dom_ {get; set;}
	String v_jest_dom__String {get; set;}
	//------[ P_procedury . Run . start ]
	/// <summary>Wywołuje program ;Ustaw_domyslna_PROC_1</summary>
	void Run();
	/// <summary>Wywołuje program ;Ustaw_domyslna_PROC_1 z parametrami</summary>
	void Run(string ParamPAR_Operator);
	/// <summary>Wywołuje program ;Ustaw_domyslna_PROC_1 z parametrami</summary>
	void Run(string ParamPAR_Operator, string ParamPAR_Ustaw_ten_);
	/// <summary>Usuwa zasoby programu</summary>
	void Terminate();
	/// <summary>Zamykanie programu ;Ustaw_domyslna_PROC_1 (niezalecane)</summary>
	void CloseForm();
	/// <summary>KMP: Uruchamia dzialanie klawiszy skrotów i wysyła kod klawisza do procesu w którym nastapiło wywołanie tej procedury, jezeli sendKeyBack = true.</summary>
	bool ProcessKeys(bool sendKeyBack);
	//------[ P_procedury . Run . stop ]
}
}
