/*
 * Declares a procedure contract whose Run takes PAR_Rok, a nullable RET_Czytac flag and a
 * PAR_SyDok string. PAR_SyDok is then exposed as a DataSY_dokumentu_Z, and v0_rok is a separate
 * year that Run does not take.
 */
using RalsaDex;

namespace ZenteNor.AllPrograms
{
  public interface IPlusCzytac_dofinansowanie_PROC
  {

    void CloseForm();

    void Run();

    void Run(int? ParamPAR_Rok, bool? ParamRET_Czytac, string ParamPAR_SyDok);

    void Terminate();

    bool ProcessKeys(bool sendKeyBack);
    RalsaDex.DataRok PAR_Rok { get; }
    bool RET_Czytac
    {
      get;
      set;
    }
    string RET_Czytac_String { get; set; }
    RalsaDex.DataSY_dokumentu_Z PAR_SyDok { get; }
    /// <summary>
    /// rok ekonomiczny
    /// </summary>
    /// <remarks>
    ///  050 v0_rok                          &quot;v0_rok...................&quot;
    /// </remarks>
    RalsaDex.DataRok v0_rok { get; }
  }

}
