namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for checking whether an inventory number is free; the answer comes back in RET_OK_nowy.
	/// </summary>
	public interface IPlusSprawdz_numer_PROC
	{
		void Run();
		void Run(int? ParamPAR_KRST, string ParamPAR_NrInw, int? ParamPAR_Rok_S, string ParamPAR_GrNum, int? ParamPAR_NrDok, bool? ParamRET_OK_nowy);
		void Terminate();
		void CloseForm();
		bool ProcessKeys(bool sendKeyBack);
	}
}
