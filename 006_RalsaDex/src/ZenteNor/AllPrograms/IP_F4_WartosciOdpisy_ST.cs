/*
 * Declares what callers see of one program object: PAR_ inputs, working values prefixed v_ or vs_,
 * and the operations Run, Terminate, CloseForm and ProcessKeys. Inputs usually come through a Run
 * overload. Its parameters follow the PAR_ members in declaration order and use plain nullable CLR
 * types, while the matching properties expose RalsaDex wrapper types. Each plain bool or int
 * property has a settable _String twin. The interface itself fixes no order of calls between Run,
 * Terminate and CloseForm.
 */
namespace ZenteNor.AllPrograms
{
    using System.Data.SqlTypes;

    public interface IP_F4_WartosciOdpisy_ST
    {
        /// <summary>
        /// Get-only, so callers cannot replace the wrapper instance through this interface; Run
        /// receives the same input as the int? ParamPAR_Rok_S.
        /// </summary>
        RalsaDex.DataRok PAR_Rok_S { get; }
        RalsaDex.DataRok PAR_Rok_Wpr { get; }
        RalsaDex.DataMiesiac PAR_M_c_Wpr { get; }
        string PAR_GrNum { get; set; }
        RalsaDex.DataNR_dokumentu PAR_NrDok { get; }
        RalsaDex.DataSY_dokumentu_Z PAR_SyDok { get; }
        /// <summary>
        /// A plain bool paired with PAR_MODYFIKACJA_String on the next line. Both are settable and
        /// the interface does not tie them together, so code that writes one should be checked
        /// against how the implementation reads the other.
        /// </summary>
        bool PAR_MODYFIKACJA { get; set; }
        string PAR_MODYFIKACJA_String { get; set; }
        bool PAR_Calkowity { get; set; }
        string PAR_Calkowity_String { get; set; }
        bool PAR_Przychod { get; set; }
        string PAR_Przychod_String { get; set; }
        RalsaDex.DataNrCzSkl PAR_IloCzSkl { get; }
        RalsaDex.DataTak_Nie_P PAR_WskUzywania { get; }
        RalsaDex.DataSySlownik PAR_SyDotac { get; }
        /// <summary>
        /// PAR_KRST is a plain int here, yet Run takes it as int?, and a null argument has no
        /// direct int form.
        /// </summary>
        int PAR_KRST { get; set; }
        string PAR_KRST_String { get; set; }
        RalsaDex.DataDSP PAR_DSP { get; }
        RalsaDex.DataS_Indeks PAR_NrInw { get; }
        RalsaDex.DataSySlownik PAR_SyRodzWNP { get; }
        string PAR_MiesSezon { get; set; }
        RalsaDex.DataRok PAR_Rok_dot_ { get; }
        RalsaDex.DataMiesiac PAR_M_c_dot_ { get; }
        bool PAR_WNP { get; set; }
        string PAR_WNP_String { get; set; }
        bool PAR_OdpisWMcPrzych { get; set; }
        string PAR_OdpisWMcPrzych_String { get; set; }
        RalsaDex.DataRok PAR_RokProd { get; }
        RalsaDex.DataMiesiac PAR_M_cProd { get; }
        RalsaDex.DataNZ_asortymentu PAR_Nazwa { get; }
        RalsaDex.DataNrFabr PAR_NrFabr { get; }
        RalsaDex.DataData PAR_DzReal { get; }
        RalsaDex.DataData PAR_DzEkspl { get; }
        RalsaDex.DataData PAR_DzZakup { get; }
        bool PAR_Wzor_KASTRA { get; set; }
        string PAR_Wzor_KASTRA_String { get; set; }
        bool PAR_Wzor_DOKOPER { get; set; }
        string PAR_Wzor_DOKOPER_String { get; set; }
        RalsaDex.DataRok PAR_Wzor_ROK { get; }
        RalsaDex.DataMiesiac PAR_Wzor_M_c { get; }
        string PAR_Wzor_GrNum { get; set; }
        RalsaDex.DataNR_dokumentu PAR_Wzor_NrDok { get; }
        RalsaDex.DataS_Kwota PAR_SUMA_Brutto { get; }
        RalsaDex.DataS_Kwota PAR_SUMA_Umorz { get; }
        /// <summary>
        /// Typed as RalsaDex.DataKonto_anal_ but supplied as the int? ParamPAR_Dostawca, and only
        /// by the longer Run overload; the shorter overload has no parameter for it.
        /// </summary>
        RalsaDex.DataKonto_anal_ PAR_Dostawca { get; }
        /// <summary>
        /// PAR_Inny_dokument has no parameter in either Run overload, so through this interface a
        /// value can reach it only via this setter.
        /// </summary>
        string PAR_Inny_dokument { get; set; }
        /// <summary>
        /// From here to vOK no member has a Run parameter; they are reachable only as properties.
        /// </summary>
        string vParking { get; set; }
        bool v_POM_ZLE_2b { get; set; }
        string v_POM_ZLE_2b_String { get; set; }
        RalsaDex.DataS_Procent v_StopaBilPref { get; }
        RalsaDex.DataS_Procent v_StopaPodPref { get; }
        bool v_jest_STAWKA_AMORT { get; set; }
        string v_jest_STAWKA_AMORT_String { get; set; }
        bool v_jest_RODZAJ_WNP { get; set; }
        string v_jest_RODZAJ_WNP_String { get; set; }
        RalsaDex.DataMiesiac v_McPref { get; }
        RalsaDex.DataRok v_RokPref { get; }
        bool v_KASTRA_M_C_WPR_ { get; set; }
        string v_KASTRA_M_C_WPR__String { get; set; }
        bool v_KASTRA_M_C_DOT_ { get; set; }
        string v_KASTRA_M_C_DOT__String { get; set; }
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
        /// <summary>
        /// Spelled vs_Brutto0 here but vs_brutto0 in IP_F4_Wartosci_B. C# names are case-sensitive,
        /// so code written against one interface cannot use the other's spelling.
        /// </summary>
        bool vs_Brutto0 { get; set; }
        string vs_Brutto0_String { get; set; }
        int v_Ile_czynny { get; set; }
        string v_Ile_czynny_String { get; set; }
        RalsaDex.DataS_Kwota v_pomocnik_1 { get; }
        RalsaDex.DataS_Kwota v_pomocnik_2 { get; }
        string v_stacz { get; set; }
        bool v_met_pref_ { get; set; }
        string v_met_pref__String { get; set; }
        RalsaDex.DataS_Procent v_dom_stopa_pref_ { get; }
        bool v_PnB { get; set; }
        string v_PnB_String { get; set; }
        string vButtonOK { get; set; }
        RalsaDex.DataTak_Nie_P vOK { get; }

        /// <summary>
        /// Parameterless Run. Through this interface, inputs can be given beforehand only via
        /// settable members such as PAR_GrNum or PAR_KRST, because the wrapper-typed ones are
        /// get-only.
        /// </summary>
        void Run();
        /// <summary>
        /// Arguments are positional and follow the PAR_ declaration order. Many neighbours share a
        /// type, so a swap compiles silently: ParamPAR_Rok_Wpr and ParamPAR_M_c_Wpr are both int?,
        /// and ParamPAR_DzReal, ParamPAR_DzEkspl and ParamPAR_DzZakup are all DateTime?.
        /// ParamPAR_WskUzywania is bool? even though PAR_WskUzywania is a DataTak_Nie_P.
        /// </summary>
        void Run(int? ParamPAR_Rok_S, int? ParamPAR_Rok_Wpr, int? ParamPAR_M_c_Wpr, string ParamPAR_GrNum, int? ParamPAR_NrDok, string ParamPAR_SyDok, bool? ParamPAR_MODYFIKACJA, bool? ParamPAR_Calkowity, bool? ParamPAR_Przychod, int? ParamPAR_IloCzSkl, bool? ParamPAR_WskUzywania, string ParamPAR_SyDotac, int? ParamPAR_KRST, string ParamPAR_DSP, string ParamPAR_NrInw, string ParamPAR_SyRodzWNP, string ParamPAR_MiesSezon, int? ParamPAR_Rok_dot_, int? ParamPAR_M_c_dot_, bool? ParamPAR_WNP, bool? ParamPAR_OdpisWMcPrzych, int? ParamPAR_RokProd, int? ParamPAR_M_cProd, string ParamPAR_Nazwa, string ParamPAR_NrFabr, System.DateTime? ParamPAR_DzReal, System.DateTime? ParamPAR_DzEkspl, System.DateTime? ParamPAR_DzZakup, bool? ParamPAR_Wzor_KASTRA, bool? ParamPAR_Wzor_DOKOPER, int? ParamPAR_Wzor_ROK, int? ParamPAR_Wzor_M_c, string ParamPAR_Wzor_GrNum, int? ParamPAR_Wzor_NrDok, decimal? ParamPAR_SUMA_Brutto, decimal? ParamPAR_SUMA_Umorz);
        /// <summary>
        /// Takes the same list as the overload above plus a trailing int? ParamPAR_Dostawca.
        /// Inserting a parameter anywhere but the end of either list would shift every later
        /// argument in existing calls.
        /// </summary>
        void Run(int? ParamPAR_Rok_S, int? ParamPAR_Rok_Wpr, int? ParamPAR_M_c_Wpr, string ParamPAR_GrNum, int? ParamPAR_NrDok, string ParamPAR_SyDok, bool? ParamPAR_MODYFIKACJA, bool? ParamPAR_Calkowity, bool? ParamPAR_Przychod, int? ParamPAR_IloCzSkl, bool? ParamPAR_WskUzywania, string ParamPAR_SyDotac, int? ParamPAR_KRST, string ParamPAR_DSP, string ParamPAR_NrInw, string ParamPAR_SyRodzWNP, string ParamPAR_MiesSezon, int? ParamPAR_Rok_dot_, int? ParamPAR_M_c_dot_, bool? ParamPAR_WNP, bool? ParamPAR_OdpisWMcPrzych, int? ParamPAR_RokProd, int? ParamPAR_M_cProd, string ParamPAR_Nazwa, string ParamPAR_NrFabr, System.DateTime? ParamPAR_DzReal, System.DateTime? ParamPAR_DzEkspl, System.DateTime? ParamPAR_DzZakup, bool? ParamPAR_Wzor_KASTRA, bool? ParamPAR_Wzor_DOKOPER, int? ParamPAR_Wzor_ROK, int? ParamPAR_Wzor_M_c, string ParamPAR_Wzor_GrNum, int? ParamPAR_Wzor_NrDok, decimal? ParamPAR_SUMA_Brutto, decimal? ParamPAR_SUMA_Umorz, int? ParamPAR_Dostawca);
        void Terminate();
        void CloseForm();
        /// <summary>
        /// Takes sendKeyBack and returns a bool; the interface defines neither value further, so
        /// their meaning lies in the implementing class.
        /// </summary>
        bool ProcessKeys(bool sendKeyBack);
    }
}
