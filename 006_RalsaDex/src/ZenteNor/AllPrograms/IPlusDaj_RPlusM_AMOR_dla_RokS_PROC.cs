using RalsaDex;

namespace ZenteNor.AllPrograms
{
  /// <summary>
  /// Contract returning the year and month for a given S year.
  /// </summary>
  public interface IPlusDaj_RPlusM_AMOR_dla_RokS_PROC
  {

    void CloseForm();

    void Run();

    /// <summary>
    /// The input S year is first, followed by the two returns. All three are int?.
    /// </summary>
    void Run(int? ParamPAR_Rok_S, int? ParamRET_Rok, int? ParamRET_M_c);

    void Terminate();

    bool ProcessKeys(bool sendKeyBack);
    RalsaDex.DataRok PAR_Rok_S { get; }
    RalsaDex.DataRok RET_Rok { get; }
    RalsaDex.DataMiesiac RET_M_c { get; }
    /// <summary>
    /// czy jest rok S
    /// </summary>
    /// <remarks>
    ///  070 v_jest_rok_S                    &quot;v_jest_rok_S....................&quot;
    /// </remarks>
    bool v_jest_rok_S
    {
      // A settable flag with a text twin. It is not among the Run arguments.
      get;
      set;
    }
    /// <summary>
    /// czy jest rok S
    /// </summary>
    /// <remarks>
    ///  070 v_jest_rok_S                    &quot;v_jest_rok_S....................&quot;
    /// </remarks>
    string v_jest_rok_S_String { get; set; }
  }

}
