namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for the dictionary of kinds of fixed assets: callers pass the year and the current symbol, with
	/// P_Slownik set to pick an entry, and read the chosen symbol back from RET_SyRoMaj.
	/// </summary>
	public interface IP_SRoMaj
	{
		RalsaDex.DataRok PAR_Rok { get; }

		RalsaDex.DataSySlownik RET_SyRoMaj { get; }

		void Run(int? ParamPAR_Rok, string ParamRET_SyRoMaj);

		void Run(int? ParamPAR_Rok, string ParamRET_SyRoMaj, bool? ParamP_Slownik);

		void Terminate();

		void CloseForm();

		bool ProcessKeys(bool sendKeyBack);
	}
}
