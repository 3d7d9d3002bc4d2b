/*
 * Declares a procedure contract whose only Run argument is the nullable RET_Aktywne flag. Further
 * properties are v_wersja (a decimal), v_rok and the v_czy_wydr_upr bool. Every bool and the
 * decimal have a _String companion; v_rok has none.
 */
using RalsaDex;

namespace ZenteNor.AllPrograms
{
  public interface IPlusCzy_Opcje_AutoOper_AktywPROC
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
    /// <summary>
    /// rok
    /// </summary>
    /// <remarks>
    ///  050 v_rok                           &quot;v_rok................&quot;
    /// </remarks>
    RalsaDex.DataRok v_rok { get; }
    bool v_czy_wydr_upr
    {
      get;
      set;
    }
    string v_czy_wydr_upr_String { get; set; }
  }

}
