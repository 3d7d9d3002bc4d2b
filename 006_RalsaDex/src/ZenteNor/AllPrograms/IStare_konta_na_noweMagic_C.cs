namespace ZenteNor.AllPrograms {
    /// <summary>
    /// Contract of Stare_konta_na_noweMagic_C (the old tables' rows of a year copied into the new
    /// ones): its task chain, as its siblings' contracts hold it.
    /// </summary>
    public interface IStare_konta_na_noweMagic_C {
        void Run();
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
} //end of root namespace
