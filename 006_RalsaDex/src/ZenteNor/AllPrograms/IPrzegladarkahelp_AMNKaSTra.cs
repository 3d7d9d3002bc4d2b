namespace ZenteNor.AllPrograms {
    /// <summary>
    /// Contract of the asset browser that the main menu starts (Przegladarkahelp_AMNKaSTra).
    /// </summary>
    public interface IPrzegladarkahelp_AMNKaSTra {
        void Run();
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
}
