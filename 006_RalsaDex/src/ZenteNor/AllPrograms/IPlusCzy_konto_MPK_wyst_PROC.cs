/*
 * Declares a procedure contract taking PAR_Rok_S and a PAR_Konto string. It exposes RET_Wystepuje
 * as a bool with a _String companion, which Run also accepts as a nullable argument.
 */
using RalsaDex;

namespace ZenteNor.AllPrograms
{
  public interface IPlusCzy_konto_MPK_wyst_PROC
  {

    void CloseForm();

    void Run();

    void Run(int? ParamPAR_Rok_S, string ParamPAR_Konto, bool? ParamRET_Wystepuje);

    void Terminate();

    bool ProcessKeys(bool sendKeyBack);
    RalsaDex.DataRok PAR_Rok_S { get; }
    string PAR_Konto
    {
      get;
      set;
    }
    bool RET_Wystepuje
    {
      get;
      set;
    }
    string RET_Wystepuje_String { get; set; }
  }

}
