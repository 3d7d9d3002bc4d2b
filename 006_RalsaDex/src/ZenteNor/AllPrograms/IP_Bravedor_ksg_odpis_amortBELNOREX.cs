using System;

namespace ZenteNor.AllPrograms
{
/// <summary>
/// Contract of the booking order of the depreciation write-offs (menu job): the program is
/// started from the menu and takes no parameters.
/// </summary>
public interface IP_Bravedor_ksg_odpis_amortBELNOREX
{
	/// <summary>Wywołuje program IP_Bravedor_ksg_odpis_amortBELNOREX</summary>
	void Run();
	/// <summary>Usuwa zasoby programu</summary>
	void Terminate();
	/// <summary>Zamykanie programu IP_Bravedor_ksg_odpis_amortBELNOREX (niezalecane)</summary>
	void CloseForm();
	/// <summary>KMP: Uruchamia dzialanie klawiszy skrotów i wysyła kod klawisza do procesu w którym nastapiło wywołanie tej procedury, jezeli sendKeyBack = true.</summary>
	bool ProcessKeys(bool sendKeyBack);
}
}
