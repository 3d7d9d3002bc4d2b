namespace ZenteNor.AllPrograms
{
    /// <summary>
    /// Contract of P_Pokaz_Rok_AMOR (written from its callers P_Ustaw_rok_AMOR and Nowa_warstwa's
    /// Zapis_ADM): shows the year the program works on.
    /// </summary>
    public interface IP_Pokaz_Rok_AMOR
    {
        void Run();
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
}
