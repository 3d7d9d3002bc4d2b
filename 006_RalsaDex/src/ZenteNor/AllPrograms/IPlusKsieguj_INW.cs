/*
 * Declares a program contract with five get-only screen-in Data members and two bool flags with
 * string twins; System is imported for the DateTime? argument of the Run overload.
 */
using RalsaDex;
using System;

namespace ZenteNor.AllPrograms {
    public interface IPlusKsieguj_INW {
        // screen in
        DataRok PAR_Rok_S { get; }
        DataRok PAR_Rok { get; }
        DataMiesiac PAR_Mc { get; }
        DataSY_dokumentu_Z PAR_SyDok { get; }
        DataData PAR_Data { get; }

        // parameters
        bool v_sa_do_przekaz_ { get; set; }
        string v_sa_do_przekaz__String { get; set; }
        bool v_sa_bledy { get; set; }
        string v_sa_bledy_String { get; set; }

        // commands
        void Run();
        /// <summary>
        /// The overload covers the five screen-in members plus v_sa_do_przekaz_, all as nullable
        /// arguments; v_sa_bledy and the _String twins have no argument.
        /// </summary>
        void Run(int? ParamPAR_Rok_S, int? ParamPAR_Rok, int? ParamPAR_Mc, string ParamPAR_SyDok, DateTime? ParamPAR_Data, bool? Paramv_sa_do_przekaz_);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
}
