/*
 * Holds the backing values of the three plain fields; the two string fields start as ZeroStr of an
 * empty string against the same format masks their setters use.
 */
using RalsaDex;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using ZenteNor.AllPrograms;

namespace ZenteNor.Przegladarkahelp_AMNKaSTra
{
    public partial class Przegladarkahelp_AMNKaSTra : IPrzegladarkahelp_AMNKaSTra
    {
        public int field_RET_KRST;
        public string field_RET_NrInw = Language.ZeroStr("","XXXXXXXXXX");
        public string field_vWynik = Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
        
        /// <summary>
        /// Set by the property setters on a real change and cleared by ResetDirty.
        /// </summary>
        public bool isDirty_RET_KRST;
        public bool isDirty_RET_NrInw;
        public bool isDirty_vWynik;

    }
}
