namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for the dictionary of stock-take kinds (RodzInw): callers pass the year and the current kind,
	/// with P_Slownik set to pick an entry, and read the chosen kind back from RET_SyInw (and the year from
	/// PAR_Rok).
	/// </summary>
	public interface IPlusSRodzInw_SL
	{
		RalsaDex.DataRok PAR_Rok { get; }
		RalsaDex.DataSySlownik RET_SyInw { get; }
		void Run(int? ParamPAR_Rok, string ParamRET_SyInw, bool? ParamP_Slownik);
		void Terminate();
		void CloseForm();
		bool ProcessKeys(bool sendKeyBack);
	}
}
