using RalsaDex;

namespace ZenteNor.AllPrograms {
    /// <summary>
    /// Printout of the document operations by the column layout of a dictionary base and operator;
    /// PAR_Baza and PAR_Ident_ are filled in from the calling screen and handed back.
    /// </summary>
    public interface IPlusDokOper_WYDR {
        DataSySlownik PAR_Baza { get; }
        DataOperator PAR_Ident_ { get; }

        void Run();
        /// <summary>
        /// Null arguments keep the current values.
        /// </summary>
        void Run(string ParamPAR_Baza, string ParamPAR_Ident_);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
}
