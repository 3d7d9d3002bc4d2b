using RalsaDex;

namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for finding the settlement year that holds a year and month; the year comes back in RET_Rok_S.
	/// </summary>
	public interface IPlusDaj_Rok_AMOR_dla_RPlusM_PROC
	{
		DataRok PAR_Rok { get; }
		DataMiesiac PAR_Mc { get; }
		DataRok RET_Rok_S { get; }
		void Run();
		void Run(int? ParamPAR_Rok, int? ParamPAR_Mc, int? ParamRET_Rok_S);
		void Terminate();
		void CloseForm();
		bool ProcessKeys(bool sendKeyBack);
	}
}
