/*
 * Builds the form either standalone or attached to a parent object. Both constructors run
 * RegisterFields, so the field registry exists before Run is called.
 */
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using System.Windows.Forms;
using RalsaDex;

namespace ZenteNor.P_F8_Konta_MPK
{
    public partial class Zapis_RPlusMPlusKRSTPlusInwPlusnr_1
    {
        public Zapis_RPlusMPlusKRSTPlusInwPlusnr_1()
        {
            RegisterFields ();

        }
        /// <summary>
        /// Provide uses this constructor. RowInitialize and DataInitialize read parent and its
        /// ancestors, so a form built without a parent leaves parent null and cannot run them.
        /// </summary>
        public Zapis_RPlusMPlusKRSTPlusInwPlusnr_1(Wpis_dla_mcy_1 parentControl)
        {
            parent = parentControl;
            RegisterFields ();
        }

        /*
         +---------------------------------------------------------------------------+
         | Parent: form Callouts,   [KMPDependency]                                  |
         +---------------------------------------------------------------------------+
        */

        [ParentProgram(false,true)]
        public Wpis_dla_mcy_1 parent = null;

    }
}
