/*
 * Declares a procedure contract that takes PAR_Rok and exposes the bool RET_Czy_jeden_zakl and
 * RET_SyZak. Run also accepts both RET values as nullable arguments. The v_rok property is not
 * among the Run arguments.
 */
using RalsaDex;

namespace ZenteNor.AllPrograms
{
  public interface IPlusCzy_1_zaklad_PROC
  {

    void CloseForm();

    void Run();

    void Run(int? ParamPAR_Rok, bool? ParamRET_Czy_jeden_zakl, int? ParamRET_SyZak);

    void Terminate();

    bool ProcessKeys(bool sendKeyBack);
    RalsaDex.DataRok PAR_Rok { get; }
    bool RET_Czy_jeden_zakl
    {
      get;
      set;
    }
    string RET_Czy_jeden_zakl_String { get; set; }
    RalsaDex.DataSY_zakladu_Z RET_SyZak { get; }
    /// <summary>
    /// rok
    /// </summary>
    /// <remarks>
    ///  040 v_rok                           &quot;R.................&quot;
    /// </remarks>
    RalsaDex.DataRok v_rok { get; }
  }

}
