namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for the dictionary of fixed-asset groups: callers pass the year and the current symbol, with
	/// P_Slownik set to pick an entry, and read the chosen symbol back from RET_SyGrpRoMaj.
	/// </summary>
	public interface IP_SGrup
	{
		RalsaDex.DataRok PAR_Rok { get; }

		RalsaDex.DataSySlownik RET_SyGrpRoMaj { get; }

		void Run(int? ParamPAR_Rok, string ParamRET_SyGrpRoMaj);

		void Run(int? ParamPAR_Rok, string ParamRET_SyGrpRoMaj, bool? ParamP_Slownik);

		void Terminate();

		void CloseForm();

		bool ProcessKeys(bool sendKeyBack);
	}
}
