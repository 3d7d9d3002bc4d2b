namespace ZenteNor.AllPrograms
{
    /// <summary>
    /// Contract for the cipher of the licence entries, as F5_Wpis_LICENCJI and F8_Czas of
    /// PlusiLicencja_dla_PROCEDUR_PR run it: text, result, decipher flag and number of characters.
    /// </summary>
    public interface IPlusiSzyfr_stringu_NR_PROC
    {
        string P_String { get; set; }
        string RET_Wynik_il_znaPlus5 { get; set; }
        int P_Ilosc_znakow_5 { get; set; }
        void Run(string ParamP_String, string ParamRET_Wynik_il_znaPlus5, bool? ParamP_Deszyfr, int? ParamP_Ilosc_znakow_5);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
}
