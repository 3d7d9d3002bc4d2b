namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for the dictionary of economic sectors (SGW): callers pass the year and the current symbol, with
	/// P_Slownik set to pick an entry, and read the chosen symbol back from RET_SyGoWy.
	/// </summary>
	public interface IP_SSGW
	{
		RalsaDex.DataRok PAR_Rok { get; }

		RalsaDex.DataSySlownik RET_SyGoWy { get; }

		void Run(int? ParamPAR_Rok, string ParamRET_SyGoWy);

		void Run(int? ParamPAR_Rok, string ParamRET_SyGoWy, bool? ParamP_Slownik);

		void Terminate();

		void CloseForm();

		bool ProcessKeys(bool sendKeyBack);
	}
}
