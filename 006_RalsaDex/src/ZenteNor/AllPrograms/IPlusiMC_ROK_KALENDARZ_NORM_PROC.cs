namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for bringing a month and year into the calendar range.
	/// </summary>
	public interface IPlusiMC_ROK_KALENDARZ_NORM_PROC
	{
		void Run();
		void Run(int? ParamP_Mc, int? ParamP_Rok, int? ParamRET_Mc, int? ParamRET_Rok);
		void Terminate();
		void CloseForm();
		bool ProcessKeys(bool sendKeyBack);
	}
}
