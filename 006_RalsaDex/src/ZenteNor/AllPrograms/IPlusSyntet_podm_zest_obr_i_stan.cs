using System;
using RalsaDex;
using ZenteNor;


namespace ZenteNor.AllPrograms
{
/// <summary>
/// Contract of the synthetic turnover and balance statement of subjects.
/// </summary>
public interface  IPlusSyntet_podm_zest_obr_i_stan
{
	//------[ P_procedury . Run . start ]
	/// <summary>Wywołuje program ;PlusSyntet_podm_zest_obr_i_stan</summary>
	void Run();
	/// <summary>Usuwa zasoby programu</summary>
	void Terminate();
	/// <summary>Zamykanie programu ;PlusSyntet_podm_zest_obr_i_stan (niezalecane)</summary>
	void CloseForm();
	/// <summary>KMP: Uruchamia dzialanie klawiszy skrotów i wysyła kod klawisza do procesu w którym nastapiło wywołanie tej procedury, jezeli sendKeyBack = true.</summary>
	bool ProcessKeys(bool sendKeyBack);
	//------[ P_procedury . Run . stop ]
}
}
