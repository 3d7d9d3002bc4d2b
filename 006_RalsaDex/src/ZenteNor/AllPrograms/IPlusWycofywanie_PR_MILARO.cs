using System;
using RalsaDex;
using ZenteNor;


namespace ZenteNor.AllPrograms
{
/// <summary>
/// Contract for withdrawing documents from posting. It has only the parameterless Run.
/// </summary>
public interface  IPlusWycofywanie_PR_MILARO
{
	/// <summary>
	/// Each flag here is a bool with a string form.
	/// </summary>
	bool v_zla_kolejnosc {get; set;}
	String v_zla_kolejnosc_String {get; set;}
	bool v_obsluga_mpk {get; set;}
	String v_obsluga_mpk_String {get; set;}
	bool v_wiele_zdarzen {get; set;}
	String v_wiele_zdarzen_String {get; set;}
	/// <summary>
	/// v_wykazub appears only in this contract.
	/// </summary>
	bool v_wykazub {get; set;}
	String v_wykazub_String {get; set;}
	/// <summary>
	/// vUstawPrzetran is a getter-only DataTak_Nie_P, unlike the bool flags above.
	/// </summary>
	DataTak_Nie_P vUstawPrzetran { get; }
	//------[ P_procedury . Run . start ]
	/// <summary>Wywołuje program ;Wycofywanie_PR_MILARO</summary>
	void Run();
	/// <summary>Usuwa zasoby programu</summary>
	void Terminate();
	/// <summary>Zamykanie programu ;Wycofywanie_PR_MILARO (niezalecane)</summary>
	void CloseForm();
	/// <summary>KMP: Uruchamia dzialanie klawiszy skrotów i wysyła kod klawisza do procesu w którym nastapiło wywołanie tej procedury, jezeli sendKeyBack = true.</summary>
	bool ProcessKeys(bool sendKeyBack);
	//------[ P_procedury . Run . stop ]
}
}
