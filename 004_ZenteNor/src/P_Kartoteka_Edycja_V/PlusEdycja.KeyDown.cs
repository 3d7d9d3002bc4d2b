/*
 * Passes each key press on the form to KMPRuntime.Lang.Keyboard.KeyPut and then calls ProcessKeys;
 * also lets BindControls be hooked to events.
 */
using System;
using System.Windows.Forms;

namespace ZenteNor.P_Kartoteka_Edycja_V
{
  public partial class PlusEdycja : Form
  {
    private void PlusEdycja_KeyDown(object sender, KeyEventArgs e)
    {
      KMPRuntime.Lang.Keyboard.KeyPut(e.KeyData);
      ProcessKeys(false);
    }

    /// <summary>
    /// This event-handler signature lets BindControls be subscribed to events; sender and e are
    /// ignored.
    /// </summary>
    public virtual void BindControls(object sender, EventArgs e)
    {
      BindControls();
    }
  }
}
