namespace ZenteNor.AllPrograms
{
    /// <summary>
    /// Contract for marking a document for modification: its entry period, numbering year, group,
    /// number and symbol, the receipt and complete flags, and what kind of document it is.
    /// </summary>
    public interface IP_Dokument_do_modyfikacji_DOK
    {
        void Run(int? ParamPAR_Rok_Wpr, int? ParamPAR_M_c_Wpr, int? ParamPAR_Rok_S, string ParamPAR_GrNum, int? ParamPAR_Nr, string ParamPAR_SyDok, bool? ParamPAR_Przychod, bool? ParamPAR_Calkowity, string ParamPAR_CoTo);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
}
