/*
 * Leaves key handling to the caller: ProcessKeys returns false whatever sendKeyBack is.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime;
using System.Windows.Forms;

namespace ZenteNor.P_F8_Konta_MPK
{
    public partial class Zapis_RPlusMPlusKRSTPlusInwPlusnr_1
    {
        public virtual Boolean ProcessKeys (Boolean sendKeyBack)
        {
            return false;
        }
    }
}
