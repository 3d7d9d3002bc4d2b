namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for the dictionary of asset types: callers pass the year and the current symbol, with
	/// P_Slownik set to pick an entry, and read the chosen symbol back from RET_SyTyp.
	/// </summary>
	public interface IP_STyp
	{
		RalsaDex.DataRok PAR_Rok { get; }

		RalsaDex.DataSySlownik RET_SyTyp { get; }

		void Run(int? ParamPAR_Rok, string ParamRET_SyTyp);

		void Run(int? ParamPAR_Rok, string ParamRET_SyTyp, bool? ParamP_Slownik);

		void Terminate();

		void CloseForm();

		bool ProcessKeys(bool sendKeyBack);
	}
}
