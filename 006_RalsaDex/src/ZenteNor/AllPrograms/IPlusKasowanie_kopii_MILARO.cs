/*
 * Declares a program contract whose three screen-in values can also be passed straight to a Run
 * overload, where null is allowed for the year and the document number.
 */
using RalsaDex;

namespace ZenteNor.AllPrograms {
    public interface IPlusKasowanie_kopii_MILARO {
        // screen in
        DataRok PAR_Rok_S { get; }
        string PAR_GrNum { get; set; }
        DataNR_dokumentu PAR_NrDok { get; }

        // parameters
        bool v_wiele_zdarzen { get; set; }
        string v_wiele_zdarzen_String { get; set; }

        // commands
        void Run();
        void Run(int? ParamPAR_Rok_S, string ParamPAR_GrNum, int? ParamPAR_NrDok);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
}
