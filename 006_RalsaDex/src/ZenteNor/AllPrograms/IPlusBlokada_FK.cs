using RalsaDex;

namespace ZenteNor.AllPrograms
{
  /// <summary>
  /// Contract for locking the accounting month for a range of plants.
  /// </summary>
  public interface IPlusBlokada_FK
  {

    void CloseForm();

    void Run();

    /// <summary>
    /// Every value argument is nullable, so a caller may omit any of them by passing null. What
    /// null then means is left to the implementation. This overload takes no PAR_Symb.
    /// </summary>
    void Run(int? ParamPAR_Rok, int? ParamPAR_Mc, int? ParamPAR_Zakl_od, int? ParamPAR_Zakl_do, bool? ParamPAR_OK);

    /// <summary>
    /// Same as the five-argument overload plus PAR_Symb, which comes last. Adding or removing it
    /// does not shift the earlier arguments.
    /// </summary>
    void Run(int? ParamPAR_Rok, int? ParamPAR_Mc, int? ParamPAR_Zakl_od, int? ParamPAR_Zakl_do, bool? ParamPAR_OK, string ParamPAR_Symb);

    void Terminate();

    bool ProcessKeys(bool sendKeyBack);
    RalsaDex.DataRok PAR_Rok { get; }
    RalsaDex.DataMiesiac PAR_Mc { get; }
    /// <summary>
    /// Both plant bounds are getter-only objects, while PAR_OK is a settable bool. The OK flag can
    /// be replaced, but the range bounds can only be changed through their own members.
    /// </summary>
    RalsaDex.DataSY_zakladu_Z PAR_Zakl_od { get; }
    RalsaDex.DataSY_zakladu_Z PAR_Zakl_do { get; }
    bool PAR_OK
    {
      get;
      set;
    }
    string PAR_OK_String { get; set; }
    string PAR_Symb
    {
      get;
      set;
    }
    /// <summary>
    /// rok
    /// </summary>
    /// <remarks>
    ///  041 v_rok_S                         &quot;v_rok_S.....................&quot;
    /// </remarks>
    RalsaDex.DataRok v_rok_S { get; }
    /// <summary>
    /// wiele ZDARZEN (plik OWF) w miesiacu
    /// </summary>
    /// <remarks>
    ///  042 v_wiele_zdarzen                 &quot;v_wiele_zdarzen...................&quot;
    /// </remarks>
    bool v_wiele_zdarzen
    {
      // v_wiele_zdarzen and v_kontrole are separate settable flags with text twins. Either can be
      // set without the other.
      get;
      set;
    }
    /// <summary>
    /// wiele ZDARZEN (plik OWF) w miesiacu
    /// </summary>
    /// <remarks>
    ///  042 v_wiele_zdarzen                 &quot;v_wiele_zdarzen...................&quot;
    /// </remarks>
    string v_wiele_zdarzen_String { get; set; }
    /// <summary>
    /// 4wiele ZDARZEN (plik OWF) w miesiacu-blokada FK-kontrole
    /// </summary>
    /// <remarks>
    ///  043 v_kontrole                      &quot;v_kontrole...................&quot;
    /// </remarks>
    bool v_kontrole
    {
      get;
      set;
    }
    /// <summary>
    /// 4wiele ZDARZEN (plik OWF) w miesiacu-blokada FK-kontrole
    /// </summary>
    /// <remarks>
    ///  043 v_kontrole                      &quot;v_kontrole...................&quot;
    /// </remarks>
    string v_kontrole_String { get; set; }
  }

}
