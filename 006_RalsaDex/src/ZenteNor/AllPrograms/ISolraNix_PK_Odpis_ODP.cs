using System;
using RalsaDex;
using ZenteNor;


namespace ZenteNor.AllPrograms
{
/// <summary>
/// Contract for the check before posting write-offs. The parameterised Run takes plain nullable
/// values in the order the properties are declared.
/// </summary>
public interface  ISolraNix_PK_Odpis_ODP
{
	DataRok PAR_Rok_S { get; }
	DataRok PAR_Rok_AMOR { get; }
	DataMiesiac PAR_Mc_AMOR { get; }
	/// <summary>
	/// RET_ members are settable, and the parameterised Run also accepts them as inputs. A caller
	/// can therefore preset the error flag and the transfer count.
	/// </summary>
	bool RET_Sa_bledy {get; set;}
	String RET_Sa_bledy_String {get; set;}
	int RET_Ile_Przekazan {get; set;}
	String RET_Ile_Przekazan_String {get; set;}
	/// <summary>
	/// PAR_Txt is a bool with a string mirror, and is the sixth Run argument.
	/// </summary>
	bool PAR_Txt {get; set;}
	String PAR_Txt_String {get; set;}
	/// <summary>
	/// PAR_OkresO is an int and the last Run argument. Its range is not limited here.
	/// </summary>
	int PAR_OkresO {get; set;}
	String PAR_OkresO_String {get; set;}
	//------[ P_procedury . Run . start ]
	/// <summary>Wywołuje program ;Test_PK_Odpis_ODP</summary>
	void Run();
	/// <summary>Wywołuje program ;Test_PK_Odpis_ODP z parametrami</summary>
	void Run(int? ParamPAR_Rok_S, int? ParamPAR_Rok_AMOR, int? ParamPAR_Mc_AMOR, bool? ParamRET_Sa_bledy, int? ParamRET_Ile_Przekazan, bool? ParamPAR_Txt, int? ParamPAR_OkresO);
	/// <summary>Usuwa zasoby programu</summary>
	void Terminate();
	/// <summary>Zamykanie programu ;Test_PK_Odpis_ODP (niezalecane)</summary>
	void CloseForm();
	/// <summary>KMP: Uruchamia dzialanie klawiszy skrotów i wysyła kod klawisza do procesu w którym nastapiło wywołanie tej procedury, jezeli sendKeyBack = true.</summary>
	bool ProcessKeys(bool sendKeyBack);
	//------[ P_procedury . Run . stop ]
}
}
