using System;
using RalsaDex;
using ZenteNor;


namespace ZenteNor.AllPrograms
{
/// <summary>
/// Contract for loading options. Run takes PAR_Czy_Opcja as bool?, although the property is
/// DataTak_Nie_P.
/// </summary>
public interface  IPlusWczytaj_Opcje_PROC
{
	DataTak_Nie_P PAR_Czy_Opcja { get; }
	/// <summary>
	/// PAR_NrOpcji is a string, so option numbers are not parsed here.
	/// </summary>
	string PAR_NrOpcji {get; set;}
	/// <summary>
	/// PAR_Esc is not a Run argument. It is settable, so it can report an Escape result back.
	/// </summary>
	bool PAR_Esc {get; set;}
	String PAR_Esc_String {get; set;}
	//------[ P_procedury . Run . start ]
	/// <summary>Wywołuje program ;Wczytaj_Opcje_PROC</summary>
	void Run();
	/// <summary>Wywołuje program ;Wczytaj_Opcje_PROC z parametrami</summary>
	void Run(bool? ParamPAR_Czy_Opcja, string ParamPAR_NrOpcji);
	/// <summary>Usuwa zasoby programu</summary>
	void Terminate();
	/// <summary>Zamykanie programu ;Wczytaj_Opcje_PROC (niezalecane)</summary>
	void CloseForm();
	/// <summary>KMP: Uruchamia dzialanie klawiszy skrotów i wysyła kod klawisza do procesu w którym nastapiło wywołanie tej procedury, jezeli sendKeyBack = true.</summary>
	bool ProcessKeys(bool sendKeyBack);
	//------[ P_procedury . Run . stop ]
}
}
