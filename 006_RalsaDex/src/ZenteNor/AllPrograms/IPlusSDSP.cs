namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for the dictionary of the detailed asset kinds (DSP) of a class: callers pass the year, the class
	/// and the current kind, with P_Slownik set to pick an entry (and optionally a class range), and read the
	/// chosen kind back from RET_SDSP and the range from P_Range_od / P_Range_do.
	/// </summary>
	public interface IPlusSDSP
	{
		RalsaDex.DataDSP RET_SDSP { get; }

		int P_Range_od { get; }

		int P_Range_do { get; }

		void Run();

		void Run(int? ParamPAR_Rok, int? ParamRET_SKRST, string ParamRET_SDSP, bool? ParamP_Slownik);

		void Run(int? ParamPAR_Rok, int? ParamRET_SKRST, string ParamRET_SDSP, bool? ParamP_Slownik, bool? ParamP_Range,
			int? ParamP_Range_od, int? ParamP_Range_do);

		void Terminate();

		void CloseForm();

		bool ProcessKeys(bool sendKeyBack);
	}
}
