namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for the dictionary of KRST groups: callers pass the year and the current group, with
	/// P_Slownik set to pick an entry, and read the chosen group back from RET_SGrup.
	/// </summary>
	public interface ISlownikGrupKRST
	{
		int PAR_Rok { get; }

		int RET_SGrup { get; }

		void Run(int? ParamPAR_Rok, int? ParamRET_SGrup, bool? ParamP_Slownik);

		void Terminate();

		void CloseForm();

		bool ProcessKeys(bool sendKeyBack);
	}
}
