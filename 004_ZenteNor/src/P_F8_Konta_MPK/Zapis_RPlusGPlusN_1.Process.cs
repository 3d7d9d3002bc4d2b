/*
 * Handles no keys: ProcessKeys returns false regardless of sendKeyBack.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime;
using System.Windows.Forms;

namespace ZenteNor.P_F8_Konta_MPK
{
    public partial class Zapis_RPlusGPlusN_1
    {
        public virtual Boolean ProcessKeys (Boolean sendKeyBack)
        {
            return false;
        }
    }
}
