using System;
using System.Windows.Forms;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_F4_Wartosci_B
{
    public partial class P_F4_Wartosci_B
        : System.Windows.Forms.Form
        , ZenteNor.AllPrograms.IP_F4_Wartosci_B
    {
        /// <summary>
        /// Key handler: the pressed key is queued with KMPRuntime first, then ProcessKeys reads
        /// that queue to pick the action.
        /// </summary>
        private void P_F4_Wartosci_B_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // odczyt funkcji klawisza:
            KMPRuntime.Lang.Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }
        /// <summary>
        /// Event-signature wrapper so the parameterless BindControls can be attached as an event
        /// handler.
        /// </summary>
        public virtual void BindControls(object sender, System.EventArgs e)
        {
            // wywolanie BindControls bez parametru
            BindControls();
        }
    }
}
