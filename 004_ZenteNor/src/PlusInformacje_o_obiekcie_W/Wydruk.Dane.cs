using System;

namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
    /// <summary>
    /// What Wydruk's pieces use and none of them declares: the update events heo..het that
    /// Wydruk.logic.cs attaches to and detaches from (declared as they stand).
    /// </summary>
    public partial class Wydruk
    {
        public event EventHandler heo;
        public event EventHandler hep;
        public event EventHandler heq;
        public event EventHandler her;
        public event EventHandler hes;
        public event EventHandler het;
    }
}
