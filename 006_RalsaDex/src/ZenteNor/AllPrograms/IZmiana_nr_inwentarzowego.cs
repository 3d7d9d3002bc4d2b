namespace ZenteNor.AllPrograms {
    /// <summary>
    /// Contract of the menu job that moves a fixed asset of a year from one class and inventory
    /// number to another: the menu runs it.
    /// </summary>
    public interface IZmiana_nr_inwentarzowego {
        void Run();
    }
} //end of root namespace
