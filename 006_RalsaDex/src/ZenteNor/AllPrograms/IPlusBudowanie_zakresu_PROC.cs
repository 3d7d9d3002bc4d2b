/*
 * Declares the contract for a procedure that is started either with no arguments or with one long
 * Run overload carrying file, period, flag, range, operator and option values. Each Param-prefixed
 * argument of that overload matches a property here by name, for example ParamP_zakl_od and
 * P_zakl_od. Most inputs are read-only wrapper objects. The int and bool values instead get a
 * typed property plus a _String companion.
 */
using System;
using RalsaDex;

namespace ZenteNor.AllPrograms
{
  public interface IPlusBudowanie_zakresu_PROC
  {

    void CloseForm();

    void Run();

    /// <summary>
    /// Every range arrives as an _od and _do pair of the same type. Value-type arguments are
    /// nullable, so a caller may pass null for any of them.
    /// </summary>
    void Run(string ParamP_Plik, int? Paramv0_rok, int? ParamP_mc, int? ParamP_rok, bool? ParamP_ST, bool? ParamP_WNP, int? ParamP_zakl_od, int? ParamP_zakl_do, int? ParamP_StanKosz_od, int? ParamP_StanKosz_do, int? ParamP_KRST_od, int? ParamP_KRST_do, string ParamP_NrInw_od, string ParamP_NrInw_do, string ParamP_GrMaj_od, string ParamP_GrMaj_do, string ParamP_RoMaj_od, string ParamP_RoMaj_do, string ParamP_SSGW_od, string ParamP_SSGW_do, string ParamP_RodzDz_od, string ParamP_RodzDz_do, string ParamP_Typ_od, string ParamP_Typ_do, DateTime? ParamP_DzEkspl_od, DateTime? ParamP_DzEkspl_do, string ParamPAR_Operator, string ParamPAR_Opcja, bool? ParamP_Esc, string ParamP_MiesRoczNarast);

    void Terminate();

    bool ProcessKeys(bool sendKeyBack);
    RalsaDex.DataPelny_plik P_Plik { get; }
    RalsaDex.DataRok v0_rok { get; }
    RalsaDex.DataMiesiac P_mc { get; }
    RalsaDex.DataRok P_rok { get; }
    RalsaDex.DataTak_Nie_P P_ST { get; }
    RalsaDex.DataTak_Nie_P P_WNP { get; }
    RalsaDex.DataSY_zakladu_Z P_zakl_od { get; }
    RalsaDex.DataSY_zakladu_Z P_zakl_do { get; }
    RalsaDex.DataKonto_anal_ P_StanKosz_od { get; }
    RalsaDex.DataKonto_anal_ P_StanKosz_do { get; }
    /// <summary>
    /// P_KRST_od and P_KRST_do are plain settable ints with _String forms, unlike the other range
    /// bounds, which are wrapper objects.
    /// </summary>
    int P_KRST_od
    {
      get;
      set;
    }
    string P_KRST_od_String { get; set; }
    int P_KRST_do
    {
      get;
      set;
    }
    string P_KRST_do_String { get; set; }
    RalsaDex.DataS_Indeks P_NrInw_od { get; }
    RalsaDex.DataS_Indeks P_NrInw_do { get; }
    RalsaDex.DataSySlownik P_GrMaj_od { get; }
    RalsaDex.DataSySlownik P_GrMaj_do { get; }
    RalsaDex.DataSySlownik P_RoMaj_od { get; }
    RalsaDex.DataSySlownik P_RoMaj_do { get; }
    RalsaDex.DataSySlownik P_SSGW_od { get; }
    RalsaDex.DataSySlownik P_SSGW_do { get; }
    RalsaDex.DataSySlownik P_RodzDz_od { get; }
    RalsaDex.DataSySlownik P_RodzDz_do { get; }
    RalsaDex.DataSySlownik P_Typ_od { get; }
    RalsaDex.DataSySlownik P_Typ_do { get; }
    RalsaDex.DataData P_DzEkspl_od { get; }
    RalsaDex.DataData P_DzEkspl_do { get; }
    /// <summary>
    /// PAR_Operator is passed to Run as a string but exposed as a DataOperator, while PAR_Opcja
    /// stays a plain settable string.
    /// </summary>
    RalsaDex.DataOperator PAR_Operator { get; }
    string PAR_Opcja
    {
      get;
      set;
    }
    bool P_Esc
    {
      get;
      set;
    }
    string P_Esc_String { get; set; }
    /// <summary>
    /// MIesieczne RONNE NARASTAJAce
    /// </summary>
    /// <remarks>
    ///  060 P_MiesRoczNarast                &quot;MiesRoczNarast..........................&quot;
    /// </remarks>
    string P_MiesRoczNarast
    {
      get;
      set;
    }
  }

}
