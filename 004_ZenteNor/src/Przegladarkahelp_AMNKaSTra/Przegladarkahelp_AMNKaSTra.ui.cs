/*
 * Declares the change events raised by the RET_KRST, RET_NrInw and vWynik setters only when a
 * stored value actually changes.
 */
using System;
using RalsaDex;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using ZenteNor.AllPrograms;

namespace ZenteNor.Przegladarkahelp_AMNKaSTra
{
    public partial class Przegladarkahelp_AMNKaSTra : IPrzegladarkahelp_AMNKaSTra
    {
        public event EventHandler eventUpdate_RET_KRST;
        public event EventHandler eventUpdate_RET_NrInw;
        public event EventHandler eventUpdate_vWynik;
    }
}
