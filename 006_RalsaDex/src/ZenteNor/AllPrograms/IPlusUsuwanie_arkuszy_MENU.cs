using System;
using RalsaDex;
using ZenteNor;


namespace ZenteNor.AllPrograms
{
/// <summary>
/// Contract for the sheet-deletion menu. It has only the parameterless Run, so every filter is set
/// through properties.
/// </summary>
public interface  IPlusUsuwanie_arkuszy_MENU
{
	DataRok v0_Rok_S { get; }
	DataNazwa_miesiaca v_nazwa_mies { get; }
	DataRok v_rok { get; }
	DataMiesiac v_mies { get; }
	/// <summary>
	/// v_WszystkieZakres is a free string.
	/// </summary>
	string v_WszystkieZakres {get; set;}
	/// <summary>
	/// Each v_jest_ flag sits next to the range or field it accompanies, and each has bool and
	/// string forms.
	/// </summary>
	DataSySlownik v_PoleSpis { get; }
	bool v_jest_POLE_SPISOWE {get; set;}
	String v_jest_POLE_SPISOWE_String {get; set;}
	/// <summary>
	/// v_Zakl_od and v_Zakl_do are range ends whose order is not enforced.
	/// </summary>
	DataSY_zakladu_Z v_Zakl_od { get; }
	DataSY_zakladu_Z v_Zakl_do { get; }
	bool v_jest_zaklad {get; set;}
	String v_jest_zaklad_String {get; set;}
	DataKonto_anal_ v_SyStan_od { get; }
	DataKonto_anal_ v_SyStan_do { get; }
	bool v_jest_stan {get; set;}
	String v_jest_stan_String {get; set;}
	/// <summary>
	/// v_SyMod_od and v_SyMod_do are account ranges like v_SyStan, but they are separate members.
	/// </summary>
	DataKonto_anal_ v_SyMod_od { get; }
	DataKonto_anal_ v_SyMod_do { get; }
	bool v_jest_matodp {get; set;}
	String v_jest_matodp_String {get; set;}
	bool v_odp {get; set;}
	String v_odp_String {get; set;}
	/// <summary>
	/// vButtonOK is a string, while vOK is DataTak_Nie_P. These are two different members.
	/// </summary>
	string vButtonOK {get; set;}
	DataTak_Nie_P vOK { get; }
	//------[ P_procedury . Run . start ]
	/// <summary>Wywołuje program ;Usuwanie_arkuszy_MENU</summary>
	void Run();
	/// <summary>Usuwa zasoby programu</summary>
	void Terminate();
	/// <summary>Zamykanie programu ;Usuwanie_arkuszy_MENU (niezalecane)</summary>
	void CloseForm();
	/// <summary>KMP: Uruchamia dzialanie klawiszy skrotów i wysyła kod klawisza do procesu w którym nastapiło wywołanie tej procedury, jezeli sendKeyBack = true.</summary>
	bool ProcessKeys(bool sendKeyBack);
	//------[ P_procedury . Run . stop ]
}
}
