/*
 * Declares a smaller program contract: a few PAR_ inputs, v0_, vp_ and v_ working values, and Run,
 * Terminate, CloseForm and ProcessKeys. The two parameterised Run overloads share their first
 * eight arguments, and the longer one appends ParamPAR_Licz_UmAm and ParamPAR_Rach_BilPod as
 * strings.
 */
namespace ZenteNor.AllPrograms
{
    using System.Data.SqlTypes;

    public interface IP_F8_Konta_MPK
    {
        RalsaDex.DataRok PAR_Rok_S { get; }
        string PAR_GrNum { get; set; }
        RalsaDex.DataNR_dokumentu PAR_NrDok { get; }
        RalsaDex.DataSY_dokumentu_Z PAR_SyDok { get; }
        /// <summary>
        /// PAR_MilaroCalk is the flag for a complete transfer. It is paired with a text twin like the
        /// other flags.
        /// </summary>
        bool PAR_MilaroCalk { get; set; }
        string PAR_MilaroCalk_String { get; set; }
        int PAR_KRST { get; set; }
        string PAR_KRST_String { get; set; }
        RalsaDex.DataS_Indeks PAR_NrInw { get; }
        RalsaDex.DataNZ_asortymentu PAR_Nazwa { get; }
        /// <summary>
        /// Only the longer Run can supply PAR_Licz_UmAm and PAR_Rach_BilPod. The v_Licz_UmAm and
        /// v_Rach_BilPod members below have the same wrapper types.
        /// </summary>
        RalsaDex.DataS_Wsk_nalicz_amort_ PAR_Licz_UmAm { get; }
        RalsaDex.DataS_Amort_podat_bilan_ PAR_Rach_BilPod { get; }
        bool v0_modyfikacja { get; set; }
        string v0_modyfikacja_String { get; set; }
        RalsaDex.DataRok v0_Rok { get; }
        RalsaDex.DataRok vp_Rok { get; }
        RalsaDex.DataMiesiac vp_Mies { get; }
        RalsaDex.DataNumer vp_NrKol { get; }
        /// <summary>
        /// v0_klucz is an int with a _String twin, whereas v_klucz at the end is a plain string
        /// with no twin.
        /// </summary>
        int v0_klucz { get; set; }
        string v0_klucz_String { get; set; }
        RalsaDex.DataS_Wsk_nalicz_amort_ v_Licz_UmAm { get; }
        RalsaDex.DataS_Amort_podat_bilan_ v_Rach_BilPod { get; }
        bool v_Obsluga_MPK { get; set; }
        string v_Obsluga_MPK_String { get; set; }
        bool v_wieleZdarzen { get; set; }
        string v_wieleZdarzen_String { get; set; }
        string v_klucz { get; set; }

        void Run();
        /// <summary>
        /// This overload gives no input for PAR_Licz_UmAm or PAR_Rach_BilPod.
        /// </summary>
        void Run(int? ParamPAR_Rok_S, string ParamPAR_GrNum, int? ParamPAR_NrDok, string ParamPAR_SyDok, bool? ParamPAR_MilaroCalk, int? ParamPAR_KRST, string ParamPAR_NrInw, string ParamPAR_Nazwa);
        void Run(int? ParamPAR_Rok_S, string ParamPAR_GrNum, int? ParamPAR_NrDok, string ParamPAR_SyDok, bool? ParamPAR_MilaroCalk, int? ParamPAR_KRST, string ParamPAR_NrInw, string ParamPAR_Nazwa, string ParamPAR_Licz_UmAm, string ParamPAR_Rach_BilPod);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
}
