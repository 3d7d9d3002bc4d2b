/*
 * Declares a procedure contract whose one value, the bool RET_Czy_FK_archiwaln with its _String
 * form, is also the only Run argument.
 */
using RalsaDex;

namespace ZenteNor.AllPrograms
{
  public interface IPlusCzy_PROG_Archiwalny_PROC
  {

    void CloseForm();

    void Run();

    void Run(bool? ParamRET_Czy_FK_archiwaln);

    void Terminate();

    bool ProcessKeys(bool sendKeyBack);
    bool RET_Czy_FK_archiwaln
    {
      get;
      set;
    }
    string RET_Czy_FK_archiwaln_String { get; set; }
  }

}
