namespace ZenteNor.AllPrograms {
    /// <summary>
    /// Contract for saving a document (year, numbering group, number, document type, year and
    /// month of entry, receipt or issue, whole or partial, and optionally the other document);
    /// written from its callers. The parameters can come back changed.
    /// </summary>
    public interface IPlusZapisz_dokument_DOK {
        RalsaDex.DataRok PAR_Rok_S { get; }
        string PAR_GrNum { get; set; }
        RalsaDex.DataNR_dokumentu PAR_Nr { get; }
        RalsaDex.DataSY_dokumentu_Z PAR_SyDok { get; }
        RalsaDex.DataRok PAR_Rok_Wpr { get; }
        RalsaDex.DataMiesiac PAR_M_c_Wpr { get; }
        bool PAR_Przychod { get; set; }
        bool PAR_Czy_calkowity { get; set; }
        string PAR_Inny_dokument { get; set; }
        void Run(int? ParamPAR_Rok_S, string ParamPAR_GrNum, int? ParamPAR_Nr, string ParamPAR_SyDok, int? ParamPAR_Rok_Wpr, int? ParamPAR_M_c_Wpr, bool? ParamPAR_Przychod, bool? ParamPAR_Czy_calkowity);
        void Run(int? ParamPAR_Rok_S, string ParamPAR_GrNum, int? ParamPAR_Nr, string ParamPAR_SyDok, int? ParamPAR_Rok_Wpr, int? ParamPAR_M_c_Wpr, bool? ParamPAR_Przychod, bool? ParamPAR_Czy_calkowity, string ParamPAR_Inny_dokument);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
}
