using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using System.Windows.Forms;

namespace ZenteNor.P_F8_Konta_MPK
{
    public partial class Zapis_RPlusMPlusKRSTPlusInwPlusnr_1
    {
        /*
         +---------------------------------------------------------------------------+
         | Tu zadeklarowane są zmienne globalne, dostępne zarówno z parent, jak i    |
         | z child-ów. Zmienne te są dostępne we wszystkich procedurach.             |
         +---------------------------------------------------------------------------+
        */

        public ExecutionControl executionControl;

        /// <summary>
        /// Factory for the variant keyed by date, KRST, inventory number and column number; the
        /// parent must be set before Run.
        /// </summary>
        public static Zapis_RPlusMPlusKRSTPlusInwPlusnr_1 Provide (Wpis_dla_mcy_1 parentControl)
        {
            return new Zapis_RPlusMPlusKRSTPlusInwPlusnr_1 (parentControl);
        }
    }
}
