using System;
using RalsaDex;
using ZenteNor;


namespace ZenteNor.AllPrograms
{
/// <summary>
/// Contract for checking the ledger distribution. Run takes year, month, the two RET_ values and
/// the period, in that order.
/// </summary>
public interface  ISolraNix_rozdzielnika_FK
{
	DataRok PAR_Rok_S { get; }
	DataRok PAR_Rok_AMOR { get; }
	DataMiesiac PAR_Mc_AMOR { get; }
	/// <summary>
	/// RET_Sa_bledy and RET_Ile_Przekazan are Run inputs as well as settable results.
	/// </summary>
	bool RET_Sa_bledy {get; set;}
	String RET_Sa_bledy_String {get; set;}
	int RET_Ile_Przekazan {get; set;}
	String RET_Ile_Przekazan_String {get; set;}
	/// <summary>
	/// PAR_OkresO is an int passed last to Run.
	/// </summary>
	int PAR_OkresO {get; set;}
	String PAR_OkresO_String {get; set;}
	/// <summary>
	/// vs_WieleKont and v_kontrole are not Run parameters and are reachable only through
	/// properties.
	/// </summary>
	bool vs_WieleKont {get; set;}
	String vs_WieleKont_String {get; set;}
	bool v_kontrole {get; set;}
	String v_kontrole_String {get; set;}
	//------[ P_procedury . Run . start ]
	/// <summary>Wywołuje program ;Test_rozdzielnika_FK</summary>
	void Run();
	/// <summary>Wywołuje program ;Test_rozdzielnika_FK z parametrami</summary>
	void Run(int? ParamPAR_Rok_S, int? ParamPAR_Rok_AMOR, int? ParamPAR_Mc_AMOR, bool? ParamRET_Sa_bledy, int? ParamRET_Ile_Przekazan, int? ParamPAR_OkresO);
	/// <summary>Usuwa zasoby programu</summary>
	void Terminate();
	/// <summary>Zamykanie programu ;Test_rozdzielnika_FK (niezalecane)</summary>
	void CloseForm();
	/// <summary>KMP: Uruchamia dzialanie klawiszy skrotów i wysyła kod klawisza do procesu w którym nastapiło wywołanie tej procedury, jezeli sendKeyBack = true.</summary>
	bool ProcessKeys(bool sendKeyBack);
	//------[ P_procedury . Run . stop ]
}
}
