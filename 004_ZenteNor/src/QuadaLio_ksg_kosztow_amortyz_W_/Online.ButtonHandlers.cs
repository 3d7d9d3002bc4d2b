/*
 * Event handlers for the Online form keep a shared executionControl object up to date on focus and
 * turn button clicks and command keys into queued keyboard events. Enter handlers record the
 * sender as the current control and may set a status hint. Validated handlers record the control
 * being left and the one now active, then call ExecuteFlow with both. Click handlers queue an
 * event code with Keyboard.KeyPut and then call ProcessKeys(true). Checkbox handlers copy the
 * checked state into record fields.
 */
using RalsaDex;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using System;
using System.Windows.Forms;

namespace ZenteNor.QuadaLio_ksg_kosztow_amortyz_W_
{
	public partial class Online : Form
	{
		private void CheckBoxVE_PB_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			// The sender is recorded before HasControlChanged is called, and the hint text is
			// written only when that call returns true.
			this.executionControl.CurrentControl = (Control)sender;
			if (this.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		private void CheckBoxVE_PB_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// PreviousControl is set to this checkbox field, not to sender, and CurrentControl to
			// whatever now holds focus, so ExecuteFlow receives the control being left and the one
			// being entered.
			this.executionControl.PreviousControl = this.CheckBoxVE_PB_Tak_Nie_P;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void CheckBoxVE_PB_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
		{
			// Each change is copied straight into VE_PB.Tak_Nie_P, so the record field always
			// matches the checkbox.
			this.VE_PB.Tak_Nie_P = ((CheckBox)this.CheckBoxVE_PB_Tak_Nie_P).Checked;
		}

		private void Button__6_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)sender;
			if (this.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Button__6_Validated(object sender, EventArgs e)
		{
			this.executionControl.PreviousControl = this.Button__6;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void Button__6_Click(object sender, EventArgs e)
		{
			// Focus returns to the control that was left when the button was entered. If there is
			// no earlier control, the refocus is skipped but the event is still queued.
			if (this.executionControl.PreviousControl != null) {
				Runtime.Focus(this.executionControl.PreviousControl);
			}
			// Reentry is set before the event is queued, so it is already in place when
			// ProcessKeys(true) handles the zoom event.
			this.executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			this.ProcessKeys(true);
		}

		private void Button__7_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)sender;
			if (this.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Button__7_Validated(object sender, EventArgs e)
		{
			this.executionControl.PreviousControl = this.Button__7;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void Button__7_Click(object sender, EventArgs e)
		{
			if (this.executionControl.PreviousControl != null) {
				Runtime.Focus(this.executionControl.PreviousControl);
			}
			// Same steps as Button__6, and it queues the same zoom event.
			this.executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			this.ProcessKeys(true);
		}

		private void CheckBoxVE_PB_1_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)sender;
			if (this.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		private void CheckBoxVE_PB_1_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			this.executionControl.PreviousControl = this.CheckBoxVE_PB_1_Tak_Nie_P;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void CheckBoxVE_PB_1_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
		{
			this.VE_PB_1.Tak_Nie_P = ((CheckBox)this.CheckBoxVE_PB_1_Tak_Nie_P).Checked;
		}

		private void ButtonF7_Opcje_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)sender;
			if (this.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void ButtonF7_Opcje_Validated(object sender, EventArgs e)
		{
			this.executionControl.PreviousControl = this.ButtonF7_Opcje;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void ButtonF7_Opcje_Click(object sender, EventArgs e)
		{
			if (this.executionControl.PreviousControl != null) {
				Runtime.Focus(this.executionControl.PreviousControl);
			}
			this.executionControl.SetReentryToPreviousControl();
			// Same refocus and reentry steps, but it queues EventUserAction7 instead of the zoom
			// event.
			Keyboard.KeyPut(EventDefs.EventUserAction7);
			this.ProcessKeys(true);
		}

		private void ButtonO_K__Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)sender;
			if (this.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void ButtonO_K__Validated(object sender, EventArgs e)
		{
			this.executionControl.PreviousControl = this.ButtonO_K_;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void ButtonO_K__Click(object sender, EventArgs e)
		{
			// Unlike the other buttons, OK does not refocus the previous control. A click is
			// ignored unless OK is already the recorded current control.
			if ((object)this.executionControl.CurrentControl != sender) {
				return;
			}
			Keyboard.KeyPut(EventDefs.EventUserAction20);
			this.ProcessKeys(true);
		}

		private void ButtonAnuluj_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)sender;
			if (this.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void ButtonAnuluj_Validated(object sender, EventArgs e)
		{
			this.executionControl.PreviousControl = this.ButtonAnuluj;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void ButtonAnuluj_Click(object sender, EventArgs e)
		{
			if (this.executionControl.PreviousControl != null) {
				Runtime.Focus(this.executionControl.PreviousControl);
			}
			this.executionControl.SetReentryToPreviousControl();
			// Same refocus pattern, queuing EventUserAction19.
			Keyboard.KeyPut(EventDefs.EventUserAction19);
			this.ProcessKeys(true);
		}

		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			// A second validation while this control is still PreviousControl does nothing. Null
			// is passed as the control being left.
			if ((object)this.executionControl.PreviousControl != sender) {
				this.executionControl.PreviousControl = (Control)sender;
				this.executionControl.CurrentControl = this.ActiveControl;
				this.executionControl.ExecuteFlow(this, (Control)null, this.executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Keys that IgnoreNextKey flags skip the key queue and go straight to default WinForms
			// processing.
			if (Keyboard.IgnoreNextKey(keyData)) {
				return base.ProcessCmdKey(ref msg, keyData);
			}
			Keyboard.KeyPress(keyData);
			// Returning true marks the key as consumed. Keys that ProcessKeys(false) does not
			// handle fall back to base processing.
			if (this.ProcessKeys(false)) {
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void Dispose(bool disposing)
		{
			// Designer components are released only when disposing is true, before the base form
			// disposes itself.
			if (disposing && this.components != null) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
