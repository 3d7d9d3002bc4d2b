namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for the dictionary of kinds of activity: callers pass the year and the current symbol, with
	/// P_Slownik set to pick an entry, and read the chosen symbol back from RET_RodzDz.
	/// </summary>
	public interface IP_Rodzaje_dzialalnosci
	{
		RalsaDex.DataRok PAR_Rok { get; }

		RalsaDex.DataSySlownik RET_RodzDz { get; }

		void Run(int? ParamPAR_Rok, string ParamRET_RodzDz);

		void Run(int? ParamPAR_Rok, string ParamRET_RodzDz, bool? ParamP_Slownik);

		void Terminate();

		void CloseForm();

		bool ProcessKeys(bool sendKeyBack);
	}
}
