namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for the dictionary of intangible-asset groups (WNP): callers pass the year and the
	/// current symbol, with P_Slownik set to pick an entry, and read the chosen symbol back from
	/// RET_SyGrpWNP.
	/// </summary>
	public interface IPlusSGrupWNP
	{
		RalsaDex.DataRok PAR_Rok { get; }

		RalsaDex.DataSySlownik RET_SyGrpWNP { get; }

		void Run(int? ParamPAR_Rok, string ParamRET_SyGrpWNP, bool? ParamP_Slownik);

		void Terminate();

		void CloseForm();

		bool ProcessKeys(bool sendKeyBack);
	}
}
