using RalsaDex;

namespace ZenteNor.AllPrograms
{
  /// <summary>
  /// Contract returning the cost-centre answer for one plant and balance in a given year.
  /// </summary>
  public interface IPlusCzy_1_Mat_Odp_PROC
  {

    void CloseForm();

    void Run();

    /// <summary>
    /// RET_SyMod and RET_Tylko_1_SyMod are taken as Run arguments despite their RET prefix. They
    /// are the last two arguments, after the year, plant and balance inputs.
    /// </summary>
    void Run(int? ParamPAR_Rok, int? ParamPAR_SyZak, int? ParamPAR_SyStan, int? ParamRET_SyMod, bool? ParamRET_Tylko_1_SyMod);

    void Terminate();

    bool ProcessKeys(bool sendKeyBack);
    RalsaDex.DataRok PAR_Rok { get; }
    /// <summary>
    /// S-Y-Z
    /// </summary>
    /// <remarks>
    ///  030 PAR_SyZak                       &quot;SyZak...................&quot;
    /// </remarks>
    RalsaDex.DataSY_zakladu_Z PAR_SyZak { get; }
    /// <summary>
    /// Stan-k
    /// </summary>
    /// <remarks>
    ///  040 PAR_SyStan                      &quot;SyStan..............&quot;
    /// </remarks>
    RalsaDex.DataKonto_anal_ PAR_SyStan { get; }
    /// <summary>
    /// Stan-k
    /// </summary>
    /// <remarks>
    ///  050 RET_SyMod                       &quot;SyMod.....................&quot;
    /// </remarks>
    RalsaDex.DataKonto_anal_ RET_SyMod { get; }
    /// <summary>
    /// Tylko JEDEN stan
    /// </summary>
    /// <remarks>
    ///  060 RET_Tylko_1_SyMod               &quot;Tylko_1_SyMod...................&quot;
    /// </remarks>
    bool RET_Tylko_1_SyMod
    {
      // The single-balance answer is a settable bool with a text twin. RET_SyMod is a getter-only
      // object.
      get;
      set;
    }
    /// <summary>
    /// Tylko JEDEN stan
    /// </summary>
    /// <remarks>
    ///  060 RET_Tylko_1_SyMod               &quot;Tylko_1_SyMod...................&quot;
    /// </remarks>
    string RET_Tylko_1_SyMod_String { get; set; }
    /// <summary>
    /// rok
    /// </summary>
    /// <remarks>
    ///  080 v0_rok                          &quot;v0_rok..............&quot;
    /// </remarks>
    RalsaDex.DataRok v0_rok { get; }
  }

}
