namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for the dictionary of intangible-asset kinds (WNP): callers pass the year, the current
	/// symbol and number of months, with P_Slownik set to pick an entry, and read the chosen symbol
	/// and its number of months back.
	/// </summary>
	public interface IPlusSRodzWNP
	{
		RalsaDex.DataRok PAR_Rok { get; }

		RalsaDex.DataSySlownik RET_SyRodzWNP { get; }

		int RET_IloMies { get; }

		void Run(int? ParamPAR_Rok);

		void Run(int? ParamPAR_Rok, string ParamRET_SyRodzWNP, int? ParamRET_IloMies, bool? ParamP_Slownik);

		void Terminate();

		void CloseForm();

		bool ProcessKeys(bool sendKeyBack);
	}
}
