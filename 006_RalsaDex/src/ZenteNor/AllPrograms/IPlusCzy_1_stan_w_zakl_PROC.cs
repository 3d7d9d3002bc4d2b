/*
 * Declares a procedure contract that takes PAR_Rok and exposes a bool RET_Czy_jedno_stan_ together
 * with RET_SyZak and RET_SyStan. All four are accepted by Run as nullable arguments. v0_Rok is a
 * second year property that Run does not take.
 */
using RalsaDex;

namespace ZenteNor.AllPrograms
{
  public interface IPlusCzy_1_stan_w_zakl_PROC
  {

    void CloseForm();

    void Run();

    void Run(int? ParamPAR_Rok, bool? ParamRET_Czy_jedno_stan_, int? ParamRET_SyZak, int? ParamRET_SyStan);

    void Terminate();

    bool ProcessKeys(bool sendKeyBack);
    RalsaDex.DataRok PAR_Rok { get; }
    bool RET_Czy_jedno_stan_
    {
      get;
      set;
    }
    string RET_Czy_jedno_stan__String { get; set; }
    RalsaDex.DataSY_zakladu_Z RET_SyZak { get; }
    RalsaDex.DataKonto_anal_ RET_SyStan { get; }
    /// <summary>
    /// nr roku
    /// </summary>
    /// <remarks>
    ///  040 v0_Rok                          &quot;v0_rok......................&quot;
    /// </remarks>
    RalsaDex.DataRok v0_Rok { get; }
  }

}
