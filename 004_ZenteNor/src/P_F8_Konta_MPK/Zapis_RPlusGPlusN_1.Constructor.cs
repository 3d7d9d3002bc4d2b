/*
 * Builds the form standalone or with a parent object. Both constructors run RegisterFields, so the
 * field registry and record exist before Run.
 */
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using System.Windows.Forms;
using RalsaDex;

namespace ZenteNor.P_F8_Konta_MPK
{
    public partial class Zapis_RPlusGPlusN_1
    {
        public Zapis_RPlusGPlusN_1()
                {
                    RegisterFields ();
                  
                }
        /// <summary>
        /// Provide uses this constructor. Run reads parent and up to four of its ancestors, so a
        /// form built without a parent leaves parent null and cannot run.
        /// </summary>
        public Zapis_RPlusGPlusN_1(Wpis_dla_mcy_1 parentControl)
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
