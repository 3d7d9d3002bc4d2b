namespace ZenteNor.AllPrograms {
    /// <summary>
    /// Contract of Program533 as the asset browsers hold it: they only terminate and close it.
    /// Written from its callers.
    /// </summary>
    public interface IProgram533 {
        void Terminate();
        void CloseForm();
    }
}
