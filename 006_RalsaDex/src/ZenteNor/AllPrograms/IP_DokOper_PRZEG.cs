/*
 * Declares what a document browser exposes to its caller. The P_ properties give the period and
 * the Przerzuty text passed in, and the chosen document comes back through the RET_ members.
 * RET_Rok_S and RET_NrDok are getter-only wrapper objects, while RET_GrNum and RET_SyDok are plain
 * strings the caller may also set.
 */
using RalsaDex;

namespace ZenteNor.AllPrograms
{
    /// <summary>
    /// Contract for browsing the documents of a period and picking one: the choice comes back in
    /// RET_Rok_S, RET_GrNum, RET_SyDok and RET_NrDok.
    /// </summary>
    public interface IP_DokOper_PRZEG
    {
        DataRok P_Rok { get; }
        DataMiesiac P_Mc { get; }
        string P_Przerzuty { get; set; }
        DataRok RET_Rok_S { get; }
        string RET_GrNum { get; set; }
        string RET_SyDok { get; set; }
        DataNR_dokumentu RET_NrDok { get; }
        void Run(string ParamP_Baza, string ParamP_Ident, int? ParamP_Rok, int? ParamP_Mc, int? ParamRET_Rok_S, string ParamRET_GrNum, string ParamRET_SyDok, int? ParamRET_NrDok, bool? ParamP_Czy_slownik, bool? ParamP_PrzychCalk, bool? ParamP_PrzychCz, bool? ParamP_RozchCalk, bool? ParamP_RozchCz, string ParamP_Przerzuty, bool? ParamP_SpecjalneODPISY);
        /// <summary>
        /// Same as the other Run, with two more nullable flags, ParamP_Przekazane and
        /// ParamP_Nieprzekazane, appended after the parameters the two overloads share in the same
        /// order.
        /// </summary>
        void Run(string ParamP_Baza, string ParamP_Ident, int? ParamP_Rok, int? ParamP_Mc, int? ParamRET_Rok_S, string ParamRET_GrNum, string ParamRET_SyDok, int? ParamRET_NrDok, bool? ParamP_Czy_slownik, bool? ParamP_PrzychCalk, bool? ParamP_PrzychCz, bool? ParamP_RozchCalk, bool? ParamP_RozchCz, string ParamP_Przerzuty, bool? ParamP_SpecjalneODPISY, bool? ParamP_Przekazane, bool? ParamP_Nieprzekazane);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
}
