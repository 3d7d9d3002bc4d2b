/*
 * Declares a procedure contract whose Run takes only the nullable RET_Aktywne flag. Beside it is a
 * decimal v_wersja, and both have _String forms.
 */
using RalsaDex;

namespace ZenteNor.AllPrograms
{
  public interface IPlusCzy_Wydruk_Dokum_AktywPROC
  {

    void CloseForm();

    void Run();

    void Run(bool? ParamRET_Aktywne);

    void Terminate();

    bool ProcessKeys(bool sendKeyBack);
    bool RET_Aktywne
    {
      get;
      set;
    }
    string RET_Aktywne_String { get; set; }
    decimal v_wersja
    {
      get;
      set;
    }
    string v_wersja_String { get; set; }
  }

}
