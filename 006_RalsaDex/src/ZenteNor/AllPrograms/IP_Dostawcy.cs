namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for the suppliers dictionary (P_Dostawcy), written from its callers: they pass the
	/// dictionary year, the current supplier code and whether it is called to pick a supplier, and
	/// read the picked code back from RET_Kod_dostawcy.
	/// </summary>
	public interface IP_Dostawcy
	{
		RalsaDex.DataKonto_anal_ RET_Kod_dostawcy { get; }

		void Run(int? ParamPAR_Rok, int? ParamRET_Kod_dostawcy, bool? ParamP_Czy_slownik);

		void Terminate();

		void CloseForm();

		bool ProcessKeys(bool sendKeyBack);
	}
}
