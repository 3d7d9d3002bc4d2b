namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for building the inventory-number stack of a settlement year.
	/// </summary>
	public interface IPlusStos_NrInw_buduj_PROC
	{
		RalsaDex.DataRok PAR_Rok_S { get; }
		RalsaDex.DataKRST PAR_KRST { get; }
		RalsaDex.DataS_Indeks RET_NrInw { get; }
		void Run();
		void Run(int? ParamPAR_Rok_S, int? ParamPAR_KRST, string ParamRET_NrInw);
		void Terminate();
		void CloseForm();
		bool ProcessKeys(bool sendKeyBack);
	}
}
