using System;
using RalsaDex;
using ZenteNor;


namespace ZenteNor.AllPrograms
{
/// <summary>
/// Contract for withdrawing write-off changes. It has only the parameterless Run, so all state is
/// held in properties.
/// </summary>
public interface  IPlusWycofanie_ZM_ODP_MILARO
{
	bool v_jest_infodok {get; set;}
	String v_jest_infodok_String {get; set;}
	/// <summary>
	/// v_zla_kolejnosc is a bool with a string form.
	/// </summary>
	bool v_zla_kolejnosc {get; set;}
	String v_zla_kolejnosc_String {get; set;}
	/// <summary>
	/// v_plik_Zm_Klucza is a getter-only file object.
	/// </summary>
	DataPelny_plik v_plik_Zm_Klucza { get; }
	/// <summary>
	/// v_obsluga_mpk and v_wiele_zdarzen match the other withdrawal contracts.
	/// </summary>
	bool v_obsluga_mpk {get; set;}
	String v_obsluga_mpk_String {get; set;}
	bool v_wiele_zdarzen {get; set;}
	String v_wiele_zdarzen_String {get; set;}
	//------[ P_procedury . Run . start ]
	/// <summary>Wywołuje program ;Wycofanie_ZM_ODP_MILARO</summary>
	void Run();
	/// <summary>Usuwa zasoby programu</summary>
	void Terminate();
	/// <summary>Zamykanie programu ;Wycofanie_ZM_ODP_MILARO (niezalecane)</summary>
	void CloseForm();
	/// <summary>KMP: Uruchamia dzialanie klawiszy skrotów i wysyła kod klawisza do procesu w którym nastapiło wywołanie tej procedury, jezeli sendKeyBack = true.</summary>
	bool ProcessKeys(bool sendKeyBack);
	//------[ P_procedury . Run . stop ]
}
}
