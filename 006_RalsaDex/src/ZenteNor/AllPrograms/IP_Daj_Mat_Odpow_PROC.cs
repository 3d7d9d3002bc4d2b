namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for the procedure that gives the person responsible for an asset; the range dialog
	/// runs it with the year, plant, cost centre and the person chosen, and takes RET_SyMod back.
	/// </summary>
	public interface IP_Daj_Mat_Odpow_PROC
	{
		RalsaDex.DataKonto_anal_ RET_SyMod { get; }
		void Run(int? ParamPAR_Rok_S, int? ParamPAR_SyZak, int? ParamPAR_SyStan, int? ParamRET_SyMod);
		void Terminate();

		void CloseForm();

		bool ProcessKeys(bool sendKeyBack);
	}
}
