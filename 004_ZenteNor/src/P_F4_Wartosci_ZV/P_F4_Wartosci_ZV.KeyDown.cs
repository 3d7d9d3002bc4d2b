/*
 * Routes each key press on the form into a keyboard buffer and then into key processing, and
 * exposes control binding as an event handler.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Lang;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_F4_Wartosci_ZV //P_F4_Wartosci_ZV
{

public partial class P_F4_Wartosci_ZV : System.Windows.Forms.Form, ZenteNor.AllPrograms.IP_F4_Wartosci_ZV
{

 private void P_F4_Wartosci_ZV_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
				{
					 // The key is stored before ProcessKeys runs, so processing can see this
					 // press.
					 Keyboard.KeyPut(e.KeyData); ProcessKeys(false);
				}
/// <summary>
/// Matches the EventHandler signature so binding can be attached to events; sender and e are
/// ignored.
/// </summary>
public virtual void BindControls(object sender, System.EventArgs e)
                   {
                   BindControls();
                   }
} // P_F4_Wartosci_ZV
}
