using RalsaDex;

namespace ZenteNor.AllPrograms
{
    /// <summary>
    /// Contract for reserving a document number: the caller passes the year, group and number and
    /// reads back whether the reservation held (RET_ok), whether the document is being modified
    /// (RET_mod), who blocks it, and the document's symbol and entry and reference periods.
    /// </summary>
    public interface IP_Rezerwacja_numeru_DOK
    {
        DataRok PAR_ROK_S { get; }
        string PAR_GrNr { get; set; }
        DataNR_dokumentu PAR_Nr { get; }
        bool PAR_Przychod { get; set; }
        bool PAR_Calkowity { get; set; }
        string PAR_Inne_dok_ { get; set; }
        DataSY_dokumentu_Z RET_SyDok { get; }
        DataRok RET_Rok_Wpr { get; }
        DataMiesiac RET_Mc_Wpr { get; }
        DataRok RET_Rok_Dot_ { get; }
        DataMiesiac RET_Mc_Dot { get; }
        bool RET_ok { get; set; }
        bool RET_mod { get; set; }
        DataOperator RET_kto_blokuje { get; }
        void Run(int? ParamPAR_ROK_S, string ParamPAR_GrNr, string ParamRET_SyDok, int? ParamRET_Rok_Wpr, int? ParamRET_Mc_Wpr, int? ParamRET_Rok_Dot_, int? ParamRET_Mc_Dot, bool? ParamPAR_Przychod, bool? ParamPAR_Calkowity, int? ParamPAR_Nr, bool? ParamRET_ok, bool? ParamRET_mod, string ParamRET_kto_blokuje);
        void Run(int? ParamPAR_ROK_S, string ParamPAR_GrNr, string ParamRET_SyDok, int? ParamRET_Rok_Wpr, int? ParamRET_Mc_Wpr, int? ParamRET_Rok_Dot_, int? ParamRET_Mc_Dot, bool? ParamPAR_Przychod, bool? ParamPAR_Calkowity, int? ParamPAR_Nr, bool? ParamRET_ok, bool? ParamRET_mod, string ParamRET_kto_blokuje, string ParamPAR_Inne_dok_);
        void Run(int? ParamPAR_ROK_S, string ParamPAR_GrNr, string ParamRET_SyDok, int? ParamRET_Rok_Wpr, int? ParamRET_Mc_Wpr, int? ParamRET_Rok_Dot_, int? ParamRET_Mc_Dot, bool? ParamPAR_Przychod, bool? ParamPAR_Calkowity, int? ParamPAR_Nr, bool? ParamRET_ok, bool? ParamRET_mod, string ParamRET_kto_blokuje, string ParamPAR_Inne_dok_, bool? ParamPAR_Nie_bierz_do_mod, string ParamPAR_StringPlusNr);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
}
