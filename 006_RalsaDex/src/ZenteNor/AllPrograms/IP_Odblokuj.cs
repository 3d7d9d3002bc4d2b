namespace ZenteNor.AllPrograms {
    /// <summary>
    /// Contract for the unlock procedure that the transfer's start step runs with no parameters;
    /// written from its caller.
    /// </summary>
    public interface IP_Odblokuj {
        void Run();
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
}
