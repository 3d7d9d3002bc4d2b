/*
 * Declares a procedure contract whose Run overload takes only RET_Rok, with a settable v_program
 * string alongside.
 */
using RalsaDex;

namespace ZenteNor.AllPrograms
{
  public interface IPlusDaj_Rok_ZENREREX
  {

    void CloseForm();

    void Run();

    void Run(int? ParamRET_Rok);

    void Terminate();

    bool ProcessKeys(bool sendKeyBack);
    RalsaDex.DataRok RET_Rok { get; }
    string v_program
    {
      get;
      set;
    }
  }

}
