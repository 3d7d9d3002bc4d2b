namespace ZenteNor.AllPrograms
{
    /// <summary>
    /// Contract for the licence key builder, as F5_Wpis_LICENCJI and F8_Czas of
    /// PlusiLicencja_dla_PROCEDUR_PR run it: key number, key and program in, the same three back.
    /// </summary>
    public interface IPlusiLicencja_BUDOWA_KLUCZA_PROC
    {
        int P_Nr_KLUCZA { get; set; }
        string RET_Klucz { get; set; }
        string P_PROGRAM { get; set; }
        void Run(int? ParamP_Nr_KLUCZA, string ParamRET_Klucz, string ParamP_PROGRAM);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
}
