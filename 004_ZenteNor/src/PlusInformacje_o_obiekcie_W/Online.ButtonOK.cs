/*
 * Wires the form's button, record-control and keyboard events into the shared executionControl
 * state, which tracks the current and previous control. Enter and Validated handlers update that
 * state and run ExecuteFlow between controls. Button clicks queue a user-action event and process
 * it at once with ProcessKeys(true), while ProcessCmdKey feeds ordinary keystrokes through
 * ProcessKeys(false).
 */
namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
	using System;
	using KMPRuntime.Lang;
	using KMPRuntime.Flow;
	using System.Windows.Forms;
	using System.Collections;
	using RalsaDex;

	public partial class Online: System.Windows.Forms.Form
	{
		private void ButtonO_K__Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			// The status message is cleared only when focus actually moved to a different control.
			if (executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void ButtonO_K__Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = ButtonO_K_;
			executionControl.CurrentControl = this.ActiveControl;
			// The flow runs from the button being left to whichever control now has focus.
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}


		private void ButtonO_K__Click(object sender, System.EventArgs e)
		{
			// A click is ignored unless Enter has already made this button the current control.
			if ( executionControl.CurrentControl != sender) return;
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventUserAction20);	
			ProcessKeys(true);
		}

		private void ButtonAnuluj_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void ButtonAnuluj_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = ButtonAnuluj;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}


		private void ButtonAnuluj_Click(object sender, System.EventArgs e)
		{
			// Focus returns to the previous control, when there is one, before reentry is set and
			// the event is queued.
			if (executionControl.PreviousControl != null)
				KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventUserAction19);	
			ProcessKeys(true);
		}

		private void recordInitControl_Validated(object sender, System.EventArgs e)
		{
			// Skipping repeat validation of the same control keeps its flow from running twice.
			if (executionControl.PreviousControl != sender)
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
			if (KMPRuntime.Lang.Keyboard.IgnoreNextKey(keyData))
			{
				// Ignored keys bypass Keyboard and ProcessKeys entirely.
				return base.ProcessCmdKey(ref msg, keyData);
			}
			Keyboard.KeyPress(keyData);
			// Returning true marks the key as handled, so base processing is skipped.
			if (ProcessKeys(false)) return true;
			return base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	}
}
