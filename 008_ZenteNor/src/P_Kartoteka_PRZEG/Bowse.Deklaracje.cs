using System;

namespace ZenteNor.P_Kartoteka_PRZEG
{
    /// <summary>
    /// What the card browse's fragments use and none declares: the stores of the update events
    /// Bowse.Properties.cs declares (under the names its accessors use).
    /// </summary>
    public partial class Bowse
    {
        private EventHandler nt, nu, nv, nw, nx, ny, nz, oa, ob, oc, od, oe, of, og, oh, oi, oj, ok, ol, om, oo, op, oq, os;
    }
}
