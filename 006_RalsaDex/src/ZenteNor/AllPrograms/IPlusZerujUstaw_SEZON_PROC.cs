namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for clearing or setting the season pattern of a settlement year; callers pass "U" or "S".
	/// </summary>
	public interface IPlusZerujUstaw_SEZON_PROC
	{
		string RET_Wzor { get; set; }
		void Run();
		void Run(int? ParamRok_S, string ParamPAR_ZerUstSzabl, string ParamRET_Wzor);
		void Terminate();
		void CloseForm();
		bool ProcessKeys(bool sendKeyBack);
	}
}
