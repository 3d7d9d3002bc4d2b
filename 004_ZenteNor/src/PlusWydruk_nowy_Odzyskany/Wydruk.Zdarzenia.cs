using System;

namespace ZenteNor.PlusWydruk_nowy_Odzyskany
{
    /// <summary>
    /// The handler lists Wydruk_Class.cs attaches to and Wydruk.UpdateHandlers.cs's events add to,
    /// declared as they stand (nothing raises them): handlerUpdate_<field> behind the events
    /// eventUpdate_<field>, and ifg, which no event wraps, under its hidden name.
    /// </summary>
    public partial class Wydruk
    {
        private EventHandler ifg;
        private EventHandler handlerUpdate_vs_PodGrp;
        private EventHandler handlerUpdate_vs_byla;
        private EventHandler handlerUpdate_v_NR_w_Linii;
    }
}
