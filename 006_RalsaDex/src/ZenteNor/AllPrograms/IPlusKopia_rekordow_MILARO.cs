/*
 * Declares a program contract with four screen-in members, PAR_Rok_S, PAR_GrNum, PAR_NrDok and
 * PAR_PARTNER, a parameter block of v_ values, and Run in three forms.
 */
using RalsaDex;

namespace ZenteNor.AllPrograms {
    public interface IPlusKopia_rekordow_MILARO {
        // screen in
        DataRok PAR_Rok_S { get; }
        string PAR_GrNum { get; set; }
        DataNR_dokumentu PAR_NrDok { get; }
        bool PAR_PARTNER { get; set; }
        string PAR_PARTNER_String { get; set; }

        // parameters
        DataRok v_rok { get; }
        DataMiesiac v_mc { get; }
        DataKRST v_KRST { get; }
        DataS_Indeks v_NrInw { get; }
        bool v_wiele_zdarzen { get; set; }
        string v_wiele_zdarzen_String { get; set; }

        // commands
        void Run();
        void Run(int? ParamPAR_Rok_S, string ParamPAR_GrNum, int? ParamPAR_NrDok);
        /// <summary>
        /// This form adds ParamPAR_PARTNER; the three-argument form has no argument for
        /// PAR_PARTNER, so what PAR_PARTNER then holds is set by the implementation. No overload
        /// has arguments for the v_ members.
        /// </summary>
        void Run(int? ParamPAR_Rok_S, string ParamPAR_GrNum, int? ParamPAR_NrDok, bool? ParamPAR_PARTNER);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
}
