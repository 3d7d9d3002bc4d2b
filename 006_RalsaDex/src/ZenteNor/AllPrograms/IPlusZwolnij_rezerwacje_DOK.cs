namespace ZenteNor.AllPrograms {
    /// <summary>
    /// Contract for releasing the reservation of a document number (year, numbering group,
    /// number); written from its callers. The parameters can come back changed.
    /// </summary>
    public interface IPlusZwolnij_rezerwacje_DOK {
        RalsaDex.DataRok PAR_Rok { get; }
        string PAR_GrNum { get; set; }
        RalsaDex.DataNR_dokumentu PAR_Nr { get; }
        void Run(int? ParamPAR_Rok, string ParamPAR_GrNum, int? ParamPAR_Nr);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
}
