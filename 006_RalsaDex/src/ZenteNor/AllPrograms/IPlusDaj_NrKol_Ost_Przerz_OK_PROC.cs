/*
 * Declares a procedure contract that takes a year, a month, PAR_NrInw, PAR_Rok_S, PAR_GrNum, a
 * document number and RET_OstNrKol, plus RET_NrKol in one overload. Every Run argument is exposed
 * as a read-only wrapper property. PAR_GrNum and PAR_NrInw arrive as strings, and the rest arrive
 * as nullable ints. Two bool flags with _String companions, V_JEST_OSTATNI and
 * V_JEST_PRZEDOSTATNI, are declared as well.
 */
using RalsaDex;

namespace ZenteNor.AllPrograms
{
  public interface IPlusDaj_NrKol_Ost_Przerz_OK_PROC
  {

    void CloseForm();

    void Run();

    void Run(int? ParamPAR_Rok, int? ParamPAR_Mc, string ParamPAR_NrInw, int? ParamPAR_Rok_S, string ParamPAR_GrNum, int? ParamPAR_NrDok, int? ParamRET_OstNrKol, int? ParamRET_NrKol);

    /// <summary>
    /// Matches the overload above except that ParamRET_NrKol is left out, so a caller using it
    /// passes nothing for RET_NrKol.
    /// </summary>
    void Run(int? ParamPAR_Rok, int? ParamPAR_Mc, string ParamPAR_NrInw, int? ParamPAR_Rok_S, string ParamPAR_GrNum, int? ParamPAR_NrDok, int? ParamRET_OstNrKol);

    void Terminate();

    bool ProcessKeys(bool sendKeyBack);
    RalsaDex.DataRok PAR_Rok { get; }
    RalsaDex.DataMiesiac PAR_Mc { get; }
    RalsaDex.DataS_Indeks PAR_NrInw { get; }
    RalsaDex.DataRok PAR_Rok_S { get; }
    /// <summary>
    /// PAR_GrNum uses the DataSY_dokumentu_Z type although Run receives it as a string.
    /// </summary>
    RalsaDex.DataSY_dokumentu_Z PAR_GrNum { get; }
    RalsaDex.DataNR_dokumentu PAR_NrDok { get; }
    RalsaDex.DataNr_kolejny RET_OstNrKol { get; }
    RalsaDex.DataNr_kolejny RET_NrKol { get; }
    /// <summary>
    /// Czy OSTATNI
    /// </summary>
    /// <remarks>
    ///  090 V_JEST_OSTATNI                  &quot;V_JEST_OSTATNI..............................&quot;
    /// </remarks>
    bool V_JEST_OSTATNI
    {
      get;
      set;
    }
    /// <summary>
    /// Czy OSTATNI
    /// </summary>
    /// <remarks>
    ///  090 V_JEST_OSTATNI                  &quot;V_JEST_OSTATNI..............................&quot;
    /// </remarks>
    string V_JEST_OSTATNI_String { get; set; }
    /// <summary>
    /// Czy PRZEDOSTATNI
    /// </summary>
    /// <remarks>
    ///  100 V_JEST_PRZEDOSTATNI             &quot;V_JEST_PRZEDOSTATNI..............................&quot;
    /// </remarks>
    bool V_JEST_PRZEDOSTATNI
    {
      get;
      set;
    }
    /// <summary>
    /// Czy PRZEDOSTATNI
    /// </summary>
    /// <remarks>
    ///  100 V_JEST_PRZEDOSTATNI             &quot;V_JEST_PRZEDOSTATNI..............................&quot;
    /// </remarks>
    string V_JEST_PRZEDOSTATNI_String { get; set; }
  }

}
