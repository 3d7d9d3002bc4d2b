using System;
namespace ZenteNor.AllPrograms
{
/// <summary>
/// The contract other programs use to reach the depreciation-rate dictionary (StAmor): it is run
/// for a year, a class (KRST) and a depreciation group, and hands back the rate and factor chosen.
/// </summary>
public interface IStAmor
{
	decimal RET_StAmorMin{get;set;}
	decimal RET_WspPodw{get;set;}
	int P_RangeOd{get;set;}
	int P_RangeDo{get;set;}
	void Run(int? ParamPAR_Rok);
	void Run(int? ParamPAR_Rok, int? ParamRET_SKRST, string ParamRET_SDSP, decimal? ParamRET_StAmorMin, decimal? ParamRET_StAmorMax, decimal? ParamRET_WspPodw, bool? ParamP_Slownik, bool? ParamP_Range, int? ParamP_RangeOd, int? ParamP_RangeDo);
	void Terminate();
	void CloseForm();
	bool ProcessKeys(bool sendKeyBack);
}
}
