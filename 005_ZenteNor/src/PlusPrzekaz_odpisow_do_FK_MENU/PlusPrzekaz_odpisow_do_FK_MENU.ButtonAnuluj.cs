/*
 * Handles the cancel button's Enter, Validated and Click events and keyboard input for the form,
 * keeping executionControl's current and previous controls up to date and running its flow as
 * focus moves. Clicking the button returns focus, queues a user-action key event and processes it
 * at once, while ProcessCmdKey passes typed keys through the same ProcessKeys path.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

using ZenteNor.AllPrograms;

namespace ZenteNor.PlusPrzekaz_odpisow_do_FK_MENU
{
	/// <summary>
	/// Form definition.
	/// </summary>
	public partial class PlusPrzekaz_odpisow_do_FK_MENU : System.Windows.Forms.Form, IPlusPrzekaz_odpisow_do_FK_MENU
	{
		private void ButtonAnuluj_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			// The status message is cleared only when focus actually moved to a new control.
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void ButtonAnuluj_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (Control)ButtonAnuluj;
			// ActiveControl here is the control receiving focus after the button.
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void ButtonAnuluj_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				// Focus goes back to the last recorded control before the queued action runs.
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventUserAction19);
			this.ProcessKeys(true);
		}

		private void recordInitControl_Validated(object sender, System.EventArgs e)
		{
			// Skips rerunning the flow when this sender was already recorded as previous.
			if (((object)executionControl.PreviousControl != sender))
			{
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
		{
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (Keyboard.IgnoreNextKey(keyData))
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}

			Keyboard.KeyPress(keyData);

			// Returning true marks the key handled, so base processing is skipped.
			if (ProcessKeys(false))
			{
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}
