/*
 * Exposes PAR_ inputs, VE_, v_ and vs_ working values, and Run, Terminate, CloseForm and
 * ProcessKeys. Inputs enter through a single parameterised Run whose arguments follow the PAR_
 * members in declaration order, from ParamPAR_Rok_S to ParamPAR_RachBilPod. The member list
 * matches IP_F4_Wartosci_ZV apart from vs_brutto0, its _String twin and vOK. The two Run
 * signatures are identical, so a caller can build one argument list for either interface.
 */
namespace ZenteNor.AllPrograms
{
    using System.Data.SqlTypes;

    public interface IP_F4_Wartosci_B
    {
        RalsaDex.DataRok PAR_Rok_S { get; }
        RalsaDex.DataRok PAR_Rok_Wpr { get; }
        RalsaDex.DataMiesiac PAR_M_c_Wpr { get; }
        bool PAR_MODYFIKACJA { get; set; }
        string PAR_MODYFIKACJA_String { get; set; }
        RalsaDex.DataNrCzSkl PAR_IloCzSkl { get; }
        RalsaDex.DataTak_Nie_P PAR_WskUzywania { get; }
        RalsaDex.DataSySlownik PAR_SyDotac { get; }
        int PAR_KRST { get; set; }
        string PAR_KRST_String { get; set; }
        RalsaDex.DataDSP PAR_DSP { get; }
        RalsaDex.DataS_Indeks PAR_NrInw { get; }
        RalsaDex.DataSySlownik PAR_SyRodzWNP { get; }
        string PAR_MiesSezon { get; set; }
        bool PAR_WNP { get; set; }
        string PAR_WNP_String { get; set; }
        RalsaDex.DataRok PAR_RokProd { get; }
        RalsaDex.DataMiesiac PAR_M_cProd { get; }
        RalsaDex.DataNZ_asortymentu PAR_Nazwa { get; }
        RalsaDex.DataNrFabr PAR_NrFabr { get; }
        RalsaDex.DataData PAR_DzReal { get; }
        RalsaDex.DataData PAR_DzEkspl { get; }
        RalsaDex.DataData PAR_DzZakup { get; }
        RalsaDex.DataS_Kwota PAR_SUMA_Brutto { get; }
        RalsaDex.DataS_Kwota PAR_SUMA_Umorz { get; }
        /// <summary>
        /// Passed as int? in the middle of the Run list, just before ParamPAR_Tryb. In
        /// IP_F4_WartosciOdpisy_ST it is instead the last argument of the longer overload.
        /// </summary>
        RalsaDex.DataKonto_anal_ PAR_Dostawca { get; }
        /// <summary>
        /// A settable string that is also the ParamPAR_Tryb argument, so it can be given either
        /// through Run or directly.
        /// </summary>
        string PAR_Tryb { get; set; }
        RalsaDex.DataS_Kwota PAR_WarUlepsz { get; }
        RalsaDex.DataTak_Nie_P PAR_Odpis_BMC_Bil { get; }
        RalsaDex.DataTak_Nie_P PAR_Odpis_BMC_Pod { get; }
        /// <summary>
        /// PAR_LiczUmAm and PAR_RachBilPod are wrappers whose Run arguments are plain strings.
        /// </summary>
        RalsaDex.DataS_Wsk_nalicz_amort_ PAR_LiczUmAm { get; }
        RalsaDex.DataS_Amort_podat_bilan_ PAR_RachBilPod { get; }
        /// <summary>
        /// VE_WAR_ULEPSZ shares the wrapper type of PAR_WarUlepsz. VE_ODPIS_BIL_BMC and
        /// VE_ODPIS_POD_BMC below share DataTak_Nie_P with the two PAR_Odpis_BMC members. None of
        /// the VE_ members has a Run parameter.
        /// </summary>
        RalsaDex.DataS_Kwota VE_WAR_ULEPSZ { get; }
        bool v_jest_STAWKA_AMORT { get; set; }
        string v_jest_STAWKA_AMORT_String { get; set; }
        bool v_jest_RODZAJ_WNP { get; set; }
        string v_jest_RODZAJ_WNP_String { get; set; }
        RalsaDex.DataTak_Nie_P VE_ODPIS_BIL_BMC { get; }
        RalsaDex.DataTak_Nie_P VE_ODPIS_POD_BMC { get; }
        RalsaDex.DataTak_Nie_P VE_P2_OK { get; }
        RalsaDex.DataCena v_S_Wart_brutt_czskl { get; }
        int v_S_Ile_cz_skl_ { get; set; }
        string v_S_Ile_cz_skl__String { get; set; }
        RalsaDex.DataCena v_S_Umorz_dot_czskl { get; }
        bool vs_czytac_UlgeInw { get; set; }
        string vs_czytac_UlgeInw_String { get; set; }
        bool vs_czytac_ulepszenie { get; set; }
        string vs_czytac_ulepszenie_String { get; set; }
        bool vs_czytac_odpisBMC { get; set; }
        string vs_czytac_odpisBMC_String { get; set; }
        int v_Ile_czynny { get; set; }
        string v_Ile_czynny_String { get; set; }
        RalsaDex.DataS_Kwota v_pomocnik_1 { get; }
        RalsaDex.DataS_Kwota v_pomocnik_2 { get; }
        string v_stacz { get; set; }
        /// <summary>
        /// Lower-case b here, capital B in IP_F4_WartosciOdpisy_ST; callers must match the spelling
        /// of the interface they hold.
        /// </summary>
        bool vs_brutto0 { get; set; }
        string vs_brutto0_String { get; set; }
        bool v_PnB { get; set; }
        string v_PnB_String { get; set; }
        /// <summary>
        /// Here vOK is a string, whereas the write-off form exposes vOK as RalsaDex.DataTak_Nie_P.
        /// </summary>
        string vOK { get; set; }

        void Run();
        /// <summary>
        /// Positional and order-sensitive. The bool? arguments ParamPAR_WNP, ParamPAR_Odpis_BMC_Bil
        /// and ParamPAR_Odpis_BMC_Pod, and adjacent strings such as ParamPAR_LiczUmAm and
        /// ParamPAR_RachBilPod, still compile when swapped.
        /// </summary>
        void Run(int? ParamPAR_Rok_S, int? ParamPAR_Rok_Wpr, int? ParamPAR_M_c_Wpr, bool? ParamPAR_MODYFIKACJA, int? ParamPAR_IloCzSkl, bool? ParamPAR_WskUzywania, string ParamPAR_SyDotac, int? ParamPAR_KRST, string ParamPAR_DSP, string ParamPAR_NrInw, string ParamPAR_SyRodzWNP, string ParamPAR_MiesSezon, bool? ParamPAR_WNP, int? ParamPAR_RokProd, int? ParamPAR_M_cProd, string ParamPAR_Nazwa, string ParamPAR_NrFabr, System.DateTime? ParamPAR_DzReal, System.DateTime? ParamPAR_DzEkspl, System.DateTime? ParamPAR_DzZakup, decimal? ParamPAR_SUMA_Brutto, decimal? ParamPAR_SUMA_Umorz, int? ParamPAR_Dostawca, string ParamPAR_Tryb, decimal? ParamPAR_WarUlepsz, bool? ParamPAR_Odpis_BMC_Bil, bool? ParamPAR_Odpis_BMC_Pod, string ParamPAR_LiczUmAm, string ParamPAR_RachBilPod);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
}
