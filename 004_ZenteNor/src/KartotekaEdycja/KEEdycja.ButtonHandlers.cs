/*
 * Handles the form's checkbox and six function buttons by routing them through the shared
 * executionControl and the Keyboard queue. Each button repeats one pattern. Enter records it as
 * the current control, Validated runs the flow from the button to the control that received focus,
 * and Click queues an event key and processes it. ProcessCmdKey feeds real key presses into the
 * same Keyboard queue and ProcessKeys, so clicking a button and pressing its key take one path.
 * Dispose releases the designer-created components.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using RalsaDex;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.KartotekaEdycja
{
	public partial class KEEdycja : Form
	{
		private void CheckBoxVE_WskUzywania_CheckedChanged(object sender, EventArgs e)
		{
			// Copies the checkbox state into VE_WskUzywania on every change, so the field always
			// mirrors the box.
			this.VE_WskUzywania = ((CheckBox)CheckBoxVE_WskUzywania).Checked;
		}

		private void ButtonO_K__Enter(object sender, EventArgs e)
		{
		// CurrentControl must be set before HasControlChanged is asked, so the status line is
		// cleared only when focus actually moved to a different control.
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		}

		private void ButtonO_K__Validated(object sender, EventArgs e)
		{
		// The button itself, not sender, becomes PreviousControl, and whatever is now active
		// becomes CurrentControl. ExecuteFlow then runs from the button to that control.
		executionControl.PreviousControl = (Control)ButtonO_K_;
		executionControl.CurrentControl = this.ActiveControl;
		executionControl.ExecuteFlow((Control)this, (Control)sender, this.ActiveControl);
		}

		private void ButtonO_K__Click(object sender, EventArgs e)
		{
		// Focus goes back to the control that was active before the click. The guard covers the
		// case where no Validated handler has set PreviousControl yet.
		if (executionControl.PreviousControl != null)
		{
			Runtime.Focus(executionControl.PreviousControl);
		}
		// Reentry is set before the key is queued. The click then acts like pressing the key:
		// EventClose is put into the Keyboard queue and processed at once with ProcessKeys(true).
		executionControl.SetReentryToPreviousControl();
		Keyboard.KeyPut(EventDefs.EventClose);
		ProcessKeys(true);
		}

		private void ButtonF3_Usun_Enter(object sender, EventArgs e)
		{
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		}

		private void ButtonF3_Usun_Validated(object sender, EventArgs e)
		{
		executionControl.PreviousControl = (Control)ButtonF3_Usun;
		executionControl.CurrentControl = this.ActiveControl;
		executionControl.ExecuteFlow((Control)this, (Control)sender, this.ActiveControl);
		}

		private void ButtonF3_Usun_Click(object sender, EventArgs e)
		{
		if (executionControl.PreviousControl != null)
		{
			Runtime.Focus(executionControl.PreviousControl);
		}
		executionControl.SetReentryToPreviousControl();
		// Same pattern as the OK button, with EventUserAction3. The F4, F6, F7 and F8 buttons
		// below queue EventUserAction4, 6, 7 and 8 in the same way.
		Keyboard.KeyPut(EventDefs.EventUserAction3);
		ProcessKeys(true);
		}

		private void ButtonF4_Wart__Enter(object sender, EventArgs e)
		{
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		}

		private void ButtonF4_Wart__Validated(object sender, EventArgs e)
		{
		executionControl.PreviousControl = (Control)ButtonF4_Wart_;
		executionControl.CurrentControl = this.ActiveControl;
		executionControl.ExecuteFlow((Control)this, (Control)sender, this.ActiveControl);
		}

		private void ButtonF4_Wart__Click(object sender, EventArgs e)
		{
		if (executionControl.PreviousControl != null)
		{
			Runtime.Focus(executionControl.PreviousControl);
		}
		executionControl.SetReentryToPreviousControl();
		Keyboard.KeyPut(EventDefs.EventUserAction4);
		ProcessKeys(true);
		}

		private void ButtonF6_Cz_sklad__Enter(object sender, EventArgs e)
		{
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		}

		private void ButtonF6_Cz_sklad__Validated(object sender, EventArgs e)
		{
		executionControl.PreviousControl = (Control)ButtonF6_Cz_sklad_;
		executionControl.CurrentControl = this.ActiveControl;
		executionControl.ExecuteFlow((Control)this, (Control)sender, this.ActiveControl);
		}

		private void ButtonF6_Cz_sklad__Click(object sender, EventArgs e)
		{
		if (executionControl.PreviousControl != null)
		{
			Runtime.Focus(executionControl.PreviousControl);
		}
		executionControl.SetReentryToPreviousControl();
		Keyboard.KeyPut(EventDefs.EventUserAction6);
		ProcessKeys(true);
		}

		private void ButtonF7_Opis_Enter(object sender, EventArgs e)
		{
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		}

		private void ButtonF7_Opis_Validated(object sender, EventArgs e)
		{
		executionControl.PreviousControl = (Control)ButtonF7_Opis;
		executionControl.CurrentControl = this.ActiveControl;
		executionControl.ExecuteFlow((Control)this, (Control)sender, this.ActiveControl);
		}

		private void ButtonF7_Opis_Click(object sender, EventArgs e)
		{
		if (executionControl.PreviousControl != null)
		{
			Runtime.Focus(executionControl.PreviousControl);
		}
		executionControl.SetReentryToPreviousControl();
		Keyboard.KeyPut(EventDefs.EventUserAction7);
		ProcessKeys(true);
		}

		private void ButtonF8_Konta_Enter(object sender, EventArgs e)
		{
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		}

		private void ButtonF8_Konta_Validated(object sender, EventArgs e)
		{
		executionControl.PreviousControl = (Control)ButtonF8_Konta;
		executionControl.CurrentControl = this.ActiveControl;
		executionControl.ExecuteFlow((Control)this, (Control)sender, this.ActiveControl);
		}

		private void ButtonF8_Konta_Click(object sender, EventArgs e)
		{
		if (executionControl.PreviousControl != null)
		{
			Runtime.Focus(executionControl.PreviousControl);
		}
		executionControl.SetReentryToPreviousControl();
		Keyboard.KeyPut(EventDefs.EventUserAction8);
		ProcessKeys(true);
		}

		private void recordInitControl_Validated(object sender, System.EventArgs e)
		{
			// The flow runs only when the sender is not already PreviousControl, so a repeated
			// validation of the same control does not run it twice. Unlike the buttons, it passes
			// null as the source control to ExecuteFlow.
			if ((object)executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow((Control)this, (Control)null, executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
		{
		}

		protected override Boolean ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// A key flagged by Keyboard.IgnoreNextKey is not queued and falls through to the base
			// handling.
			if (Keyboard.IgnoreNextKey(keyData))
			{
				/* skip */
			}
			else 
			{
				// Every other key is first recorded in the Keyboard queue and then processed with
				// ProcessKeys(false).
				Keyboard.KeyPress(keyData);

				// Returning true marks the key as consumed, so WinForms does not process it
				// further. Otherwise the base class still gets the key.
				if (ProcessKeys(false))
				{
					return true;
				}
			}

			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The components container is disposed only on an explicit Dispose call, and only if
			// it exists. base.Dispose runs in both cases.
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}
