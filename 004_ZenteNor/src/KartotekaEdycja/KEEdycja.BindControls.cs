/*
 * Form key presses go to Keyboard.KeyPut and then ProcessKeys, and BindControls can be wired up as
 * an event handler.
 */
using System;
using System.Drawing.Design;
using System.Windows.Forms;
using Microsoft.Win32;
using KMPRuntime;
using KMPRuntime.Lang;

namespace ZenteNor.KartotekaEdycja {
	public partial class KEEdycja : Form 	{
		private void KEEdycja_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			// The key is put first so that ProcessKeys can see it.
			ProcessKeys(false);
		}
		public virtual void BindControls(Object sender, EventArgs e)
		{
			BindControls();
		}
	}
}
