using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using System.Windows.Forms;

namespace ZenteNor.P_F8_Konta_MPK
{
    public partial class Zapis_RPlusGPlusN_1
    {
        /*
         +---------------------------------------------------------------------------+
         | Tu zadeklarowane są zmienne globalne, dostępne zarówno z parent, jak i    |
         | z child-ów. Zmienne te są dostępne we wszystkich procedurach.             |
         +---------------------------------------------------------------------------+
        */

        public ExecutionControl executionControl;

        /// <summary>
        /// Factory used by the calling screen; the new instance keeps the given parent, which every
        /// key lookup walks through, so it must not be null before Run.
        /// </summary>
        public static Zapis_RPlusGPlusN_1 Provide (Wpis_dla_mcy_1 parentControl)
                {
                    return new Zapis_RPlusGPlusN_1 (parentControl);
                }
    }
}
