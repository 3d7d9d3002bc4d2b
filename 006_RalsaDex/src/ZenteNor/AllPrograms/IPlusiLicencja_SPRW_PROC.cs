namespace ZenteNor.AllPrograms
{
    /// <summary>
    /// Contract for the licence key check, as F5_Wpis_LICENCJI of PlusiLicencja_dla_PROCEDUR_PR runs
    /// it: key number, result flag, program and extra information in, the key number, the result and
    /// the extra information back.
    /// </summary>
    public interface IPlusiLicencja_SPRW_PROC
    {
        int P_Nr_klucza { get; set; }
        bool RET_Czy_OK_ { get; set; }
        string RET_Dod_inf_6zn { get; set; }
        void Run(int? ParamP_Nr_klucza, bool? ParamRET_Czy_OK_, string ParamP_PROGRAM, string ParamRET_Dod_inf_6zn);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
}
