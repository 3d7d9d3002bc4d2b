namespace ZenteNor.AllPrograms
{
  /// <summary>
  /// Contract for the simplified analytic statement of turnover and states, run by
  /// P_Syntet_grup_zest_obr_i_stan when a quick printout is chosen.
  /// </summary>
  public interface IP_Analitytczn_zest_obr_i_stan
  {
    void Run();

    void Terminate();

    void CloseForm();

    bool ProcessKeys(bool sendKeyBack);
  }
}
