using RalsaDex;

namespace ZenteNor.AllPrograms
{
  /// <summary>
  /// Contract for the dictionary of subsidies; as a picker (P_Slownik) the chosen symbol comes
  /// back in RET_SyDotac.
  /// </summary>
  public interface IP_Slownik_dotacji
  {
    DataSySlownik RET_SyDotac { get; }

    void Run();

    /// <summary>Null leaves the matching parameter unset.</summary>
    void Run(int? ParamPAR_Rok, string ParamRET_SyDotac, bool? ParamP_Slownik);

    void Terminate();

    void CloseForm();

    bool ProcessKeys(bool sendKeyBack);
  }
}
