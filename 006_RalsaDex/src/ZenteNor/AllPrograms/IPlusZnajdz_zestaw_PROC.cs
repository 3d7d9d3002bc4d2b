namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for finding the event set of an asset's document.
	/// </summary>
	public interface IPlusZnajdz_zestaw_PROC
	{
		void Run();
		void Run(int? ParamPAR_Rok, int? ParamPAR_Mies, int? ParamPAR_KRST, string ParamPAR_NrInw, int? ParamPAR_NrKol, string ParamPAR_SKUPNKUP, long? ParamRET_Zestaw);
		void Terminate();
		void CloseForm();
		bool ProcessKeys( bool sendKeyBack);
	}
}
