using System;
using RalsaDex;
using ZenteNor;


namespace ZenteNor.AllPrograms
{
/// <summary>
/// Contract for writing a default option. It has only the parameterless Run and no inputs.
/// </summary>
public interface  IPlusWpisz_domyslna_PROC
{
	/// <summary>
	/// v_jest has bool and string forms and is the only member besides the methods.
	/// </summary>
	bool v_jest {get; set;}
	String v_jest_String {get; set;}
	//------[ P_procedury . Run . start ]
	/// <summary>Wywołuje program ;Wpisz_domyslna_PROC</summary>
	void Run();
	/// <summary>Usuwa zasoby programu</summary>
	void Terminate();
	/// <summary>Zamykanie programu ;Wpisz_domyslna_PROC (niezalecane)</summary>
	void CloseForm();
	/// <summary>KMP: Uruchamia dzialanie klawiszy skrotów i wysyła kod klawisza do procesu w którym nastapiło wywołanie tej procedury, jezeli sendKeyBack = true.</summary>
	bool ProcessKeys(bool sendKeyBack);
	//------[ P_procedury . Run . stop ]
}
}
