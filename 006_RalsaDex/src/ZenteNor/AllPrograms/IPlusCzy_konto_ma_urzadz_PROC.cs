/*
 * Declares a procedure contract started from the ints P_Synt and P_Subs. P_Anal, P_TP_Pola and
 * every RET value are properties only, not Run arguments. The results are two bools, an int (each
 * with _String forms), a DataTP_Pola_TPK and a DataSymb_GRZ.
 */
using RalsaDex;

namespace ZenteNor.AllPrograms
{
  public interface IPlusCzy_konto_ma_urzadz_PROC
  {

    void CloseForm();

    void Run();

    void Run(int? ParamP_Synt, int? ParamP_Subs);

    void Terminate();

    bool ProcessKeys(bool sendKeyBack);
    RalsaDex.DataKonto_synt_ P_Synt { get; }
    RalsaDex.DataKonto_subs_ P_Subs { get; }
    RalsaDex.DataKonto_anal_ P_Anal { get; }
    /// <summary>
    /// TP-konta
    /// </summary>
    /// <remarks>
    ///  040 P_TP_Pola                       &quot;P_TP_Pola...............&quot;
    /// </remarks>
    RalsaDex.DataTP_Pola_TPK P_TP_Pola { get; }
    bool RET_czy_jest_urzadz_
    {
      get;
      set;
    }
    string RET_czy_jest_urzadz__String { get; set; }
    RalsaDex.DataTP_Pola_TPK RET_Jaki_poziom_ { get; }
    int RET_Ilosc_grup_dla_K
    {
      get;
      set;
    }
    string RET_Ilosc_grup_dla_K_String { get; set; }
    RalsaDex.DataSymb_GRZ RET_Pierw_gr_zdarzen { get; }
    bool RET_Czy_AUTO_1_GR_
    {
      get;
      set;
    }
    string RET_Czy_AUTO_1_GR__String { get; set; }
  }

}
