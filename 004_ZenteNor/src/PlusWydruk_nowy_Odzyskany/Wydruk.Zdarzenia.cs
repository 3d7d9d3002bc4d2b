using System;

namespace ZenteNor.PlusWydruk_nowy_Odzyskany
{
    /// <summary>
    /// The handler lists Wydruk_Class.cs attaches to and Wydruk.UpdateHandlers.cs's events add to under hidden
    /// names (ifg..ifj), declared as they stand.
    /// </summary>
    public partial class Wydruk
    {
        private EventHandler ifg;
        private EventHandler ifh;
        private EventHandler ifi;
        private EventHandler ifj;
    }
}
