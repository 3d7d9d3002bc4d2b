namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for the dictionary of operation kinds (SOperacji): callers pass the year, the current kind
	/// and symbol, with P_CzySlownik set to pick an entry, and read the chosen kind and symbol back from
	/// RET_RodzOper and RET_SyOper.
	/// </summary>
	public interface IRodzajeOperacji
	{
		string RET_RodzOper { get; }
		string RET_SyOper { get; }
		void Run(int? ParamPAR_Rok, string ParamRET_RodzOper, string ParamRET_SyOper, bool? ParamP_CzySlownik);
		void Terminate();
		void CloseForm();
		bool ProcessKeys(bool sendKeyBack);
	}
}
