namespace ZenteNor.AllPrograms {
    /// <summary>
    /// Contract of the window that hands the month's depreciation costs by MPK to the ledger
    /// (Przekazanie_MPK_Do_FK): its task chain, as its siblings' contracts hold it.
    /// </summary>
    public interface IPrzekazanie_MPK_Do_FK {
        void Run();
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
} //end of root namespace
