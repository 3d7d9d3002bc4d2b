/*
 * Button handlers and command-key handling for the PlusEdycja form, all sharing the
 * executionControl state. Each button has three handlers. Enter records the focused control and
 * clears the status message when focus really moved. Validated records the button as the previous
 * control and runs ExecuteFlow from it to whatever is now active. Click sends focus back to the
 * previously validated control, queues a fixed event through Keyboard.KeyPut and processes it at
 * once with ProcessKeys(true). ProcessCmdKey feeds real keystrokes into the same Keyboard queue
 * with ProcessKeys(false), so clicks and keys reach one handling path.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.P_Kartoteka_Edycja_V {
	public partial class PlusEdycja : System.Windows.Forms.Form {
		/// <summary>
		/// Enter pattern shared by every button: CurrentControl is set before HasControlChanged is
		/// asked, so the check compares against the newly focused button; the status message is
		/// cleared only on a real change, not on re-entry to the same control.
		/// </summary>
		private void Button__10_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Validated pattern: PreviousControl is assigned the button itself before ExecuteFlow
		/// runs, so the flow and any later Click see this button as the last validated control;
		/// sender is passed as the source and ActiveControl as the target.
		/// </summary>
		private void Button__10_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = Button__10;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Click pattern: focus goes back to the last validated control only when one exists, and
		/// the reentry call follows it. The mapped event is then queued and handled immediately.
		/// Here a click means EventZoom, as if that key had been pressed.
		/// </summary>
		private void Button__10_Click(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != null) Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		private void ButtonF3_Usun_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void ButtonF3_Usun_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = ButtonF3_Usun;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Same click pattern, queuing EventUserAction3.
		/// </summary>
		private void ButtonF3_Usun_Click(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != null) Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventUserAction3);
			ProcessKeys(true);
		}
		private void Button_12_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Button_12_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = Button_12;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Same click pattern, queuing EventUserAction4.
		/// </summary>
		private void Button_12_Click(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != null) Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventUserAction4);
			ProcessKeys(true);
		}
		private void Button_12_1_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Button_12_1_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = Button_12_1;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Same click pattern, queuing EventUserAction6.
		/// </summary>
		private void Button_12_1_Click(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != null) Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventUserAction6);
			ProcessKeys(true);
		}
		private void Button_12_2_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Button_12_2_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = Button_12_2;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Same click pattern, queuing EventUserAction7.
		/// </summary>
		private void Button_12_2_Click(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != null) Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventUserAction7);
			ProcessKeys(true);
		}
		private void Button_12_3_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Button_12_3_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = Button_12_3;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Same click pattern, queuing EventUserAction8.
		/// </summary>
		private void Button_12_3_Click(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != null) Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventUserAction8);
			ProcessKeys(true);
		}
		private void ButtonF9_Kart_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void ButtonF9_Kart_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = ButtonF9_Kart;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Same click pattern, queuing EventUserAction9.
		/// </summary>
		private void ButtonF9_Kart_Click(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != null) Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventUserAction9);
			ProcessKeys(true);
		}
		private void ButtonPowrot_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void ButtonPowrot_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = ButtonPowrot;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Same click pattern, queuing EventClose.
		/// </summary>
		private void ButtonPowrot_Click(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != null) Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventClose);
			ProcessKeys(true);
		}
		/// <summary>
		/// Shared by any control wired to it, so sender is cast rather than named. The guard stops
		/// a second validation of the same control from running the flow again. Unlike the button
		/// handlers, it passes null as the source control.
		/// </summary>
		private void recordInitControl_Validated(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != sender) {
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}
		private void recordFinalizeControl_Enter(object sender, EventArgs e) {
		}
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			// Keys that Keyboard marks to be ignored skip the queue entirely and go straight to
			// default WinForms processing.
			if (Keyboard.IgnoreNextKey(keyData)) {
				return base.ProcessCmdKey(ref msg, keyData);
			}
			Keyboard.KeyPress(keyData);
			// Returning true tells WinForms the key was consumed, so base processing is skipped.
			// When ProcessKeys reports false, the key falls through to the base handler.
			if (ProcessKeys(false)) {
				return true;
			} else {
				return base.ProcessCmdKey(ref msg, keyData);
			}
		}
		protected override void Dispose(bool disposing) {
			// The designer components container is disposed only on explicit disposal and only if
			// it was created. The base call always runs, so the form's own resources are released
			// either way.
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
