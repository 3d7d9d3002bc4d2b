/*
 * Declares a program instance with a parameterless Run and two Run overloads taking 18 and 19
 * nullable arguments. Each argument is named Param plus a PAR_, RET_ or P_ member and follows the
 * declaration order of those members. The only difference between the overloads is a trailing
 * ParamPAR_AmBilNarast, so calling the shorter one passes no value for PAR_AmBilNarast. Data-typed
 * members are get-only, and every bool and int member has a settable _String sibling.
 */
namespace ZenteNor.AllPrograms
{
    public interface IPlusF5_Stawki_kwotowe_PROC
    {
        RalsaDex.DataRok PAR_Rok { get; }
        string PAR_GrNum { get; set; }
        RalsaDex.DataNR_dokumentu PAR_NrDok { get; }
        int PAR_KRST { get; set; }
        string PAR_KRST_String { get; set; }
        RalsaDex.DataDSP PAR_DSP { get; }
        RalsaDex.DataS_Indeks PAR_NrInw { get; }
        bool PAR_Calkowity { get; set; }
        string PAR_Calkowity_String { get; set; }
        string PAR_Seznon { get; set; }
        RalsaDex.DataS_Amort_podat_bilan_ PAR_Rachunek_PBO { get; }
        RalsaDex.DataCena PAR_WPBrutto { get; }
        RalsaDex.DataCena PAR_UmorzDot { get; }
        RalsaDex.DataRok PAR_Rok_wpr { get; }
        RalsaDex.DataMiesiac PAR_M_c_wpr { get; }
        RalsaDex.DataCena RET_Odpis_Bil { get; }
        RalsaDex.DataCena RET_Odpis_Pod { get; }
        /// <summary>
        /// P_Czy_slownik and PAR_Wolno_modyfik_ are bools that are also the sixteenth and
        /// seventeenth Run parameters, unlike the v_ bools further down, which have no parameter.
        /// </summary>
        bool P_Czy_slownik { get; set; }
        string P_Czy_slownik_String { get; set; }
        bool PAR_Wolno_modyfik_ { get; set; }
        string PAR_Wolno_modyfik__String { get; set; }
        RalsaDex.DataCena PAR_AmPodnarast { get; }
        RalsaDex.DataCena PAR_AmBilNarast { get; }
        bool v0_modyfikacja { get; set; }
        string v0_modyfikacja_String { get; set; }
        RalsaDex.DataRok v0_Rok { get; }
        RalsaDex.DataMiesiac v0_Mc { get; }
        RalsaDex.DataPelny_plik v_plik_ROB { get; }
        /// <summary>
        /// v_suma_BIL, v_suma_POD and v_suma_NKUP are get-only DataCena members, as are
        /// v_RET_POM_Odpis_Bil and v_RET_POM_Odpis_Pod, which share that type with RET_Odpis_Bil
        /// and RET_Odpis_Pod.
        /// </summary>
        RalsaDex.DataCena v_suma_BIL { get; }
        RalsaDex.DataCena v_suma_POD { get; }
        RalsaDex.DataCena v_suma_NKUP { get; }
        RalsaDex.DataCena v_RET_POM_Odpis_Bil { get; }
        RalsaDex.DataCena v_RET_POM_Odpis_Pod { get; }
        bool v_byly_zmiany { get; set; }
        string v_byly_zmiany_String { get; set; }
        bool v_zgoda_na_zapis { get; set; }
        string v_zgoda_na_zapis_String { get; set; }
        bool v_odp { get; set; }
        string v_odp_String { get; set; }
        bool v_PnB { get; set; }
        string v_PnB_String { get; set; }
        void Run();
        /// <summary>
        /// ParamPAR_DSP and ParamPAR_Rachunek_PBO are plain strings even though PAR_DSP and
        /// PAR_Rachunek_PBO are Data types; ParamPAR_Seznon is a string because PAR_Seznon is
        /// itself a string property.
        /// </summary>
        void Run(int? ParamPAR_Rok, string ParamPAR_GrNum, int? ParamPAR_NrDok, int? ParamPAR_KRST, string ParamPAR_DSP, string ParamPAR_NrInw, bool? ParamPAR_Calkowity, string ParamPAR_Seznon, string ParamPAR_Rachunek_PBO, decimal? ParamPAR_WPBrutto, decimal? ParamPAR_UmorzDot, int? ParamPAR_Rok_wpr, int? ParamPAR_M_c_wpr, decimal? ParamRET_Odpis_Bil, decimal? ParamRET_Odpis_Pod, bool? ParamP_Czy_slownik, bool? ParamPAR_Wolno_modyfik_, decimal? ParamPAR_AmPodnarast);
        void Run(int? ParamPAR_Rok, string ParamPAR_GrNum, int? ParamPAR_NrDok, int? ParamPAR_KRST, string ParamPAR_DSP, string ParamPAR_NrInw, bool? ParamPAR_Calkowity, string ParamPAR_Seznon, string ParamPAR_Rachunek_PBO, decimal? ParamPAR_WPBrutto, decimal? ParamPAR_UmorzDot, int? ParamPAR_Rok_wpr, int? ParamPAR_M_c_wpr, decimal? ParamRET_Odpis_Bil, decimal? ParamRET_Odpis_Pod, bool? ParamP_Czy_slownik, bool? ParamPAR_Wolno_modyfik_, decimal? ParamPAR_AmPodnarast, decimal? ParamPAR_AmBilNarast);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
}
