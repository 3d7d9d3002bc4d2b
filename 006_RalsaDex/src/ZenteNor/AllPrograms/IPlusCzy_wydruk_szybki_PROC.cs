/*
 * Declares a procedure contract whose Run overload takes only the nullable v_ret flag. v_rok_S is
 * an extra year property with no Run argument.
 */
using RalsaDex;

namespace ZenteNor.AllPrograms
{
  public interface IPlusCzy_wydruk_szybki_PROC
  {

    void CloseForm();

    void Run();

    void Run(bool? Paramv_ret);

    void Terminate();

    bool ProcessKeys(bool sendKeyBack);
    bool v_ret
    {
      get;
      set;
    }
    string v_ret_String { get; set; }
    RalsaDex.DataRok v_rok_S { get; }
  }

}
