namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for the dictionary of asset classes (KRST): callers pass the year and the current class, with
	/// P_Slownik set to pick an entry, and read the chosen class back from RET_SKRST.
	/// </summary>
	public interface IPlusSKRST
	{
		RalsaDex.DataRok PAR_Rok { get; }

		int RET_SKRST { get; }

		void Run();

		void Run(int? ParamPAR_Rok);

		void Run(int? ParamPAR_Rok, int? ParamRET_SKRST, bool? ParamP_Slownik = null);

		void Run(int? ParamPAR_Rok, int? ParamRET_SKRST, bool? ParamP_Slownik, bool? ParamP_Range, int? ParamP_Range_od,
			int? ParamP_Range_do);

		void Terminate();

		void CloseForm();

		bool ProcessKeys(bool sendKeyBack);
	}
}
