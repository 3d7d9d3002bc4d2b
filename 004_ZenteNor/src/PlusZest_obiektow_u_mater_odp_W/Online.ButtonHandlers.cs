/*
 * Handles focus, validation and clicks for the buttons on the Online form. Each handler routes
 * through the shared executionControl object and the Keyboard queue. Enter records the newly
 * focused control. Validated records the button as the previous control and runs flow logic toward
 * the form's ActiveControl. Click puts focus back on the previous control, marks reentry, queues
 * an event key and processes it at once. ProcessCmdKey sends real keystrokes into the same
 * Keyboard queue, so clicks and typed keys reach ProcessKeys by one path.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.PlusZest_obiektow_u_mater_odp_W
{
	public partial class Online : Form
	{
		/// <summary>
		/// CurrentControl is set to the sender before HasControlChanged is asked, so the check sees
		/// the newly focused button. The status message is cleared only when that check returns
		/// true.
		/// </summary>
		private void Button__12_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Button__12_Validated(object sender, System.EventArgs e)
		{
			// PreviousControl is set to the button field itself, not to the sender. ActiveControl
			// at this point is the control receiving focus, so ExecuteFlow runs from the button
			// (sender) to that control.
			executionControl.PreviousControl = Button__12;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}
		private void Button__12_Click(object sender, System.EventArgs e)
		{
			// PreviousControl can be null, for example before any Validated handler has set it. In
			// that case the refocus is skipped and the event is still queued.
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);
			// Reentry is set before the key is queued, so that ProcessKeys handles the event with
			// reentry already pointing at the previous control.
			executionControl.SetReentryToPreviousControl();
			// Buttons 12 to 19 all queue EventZoom here. ProcessKeys(true) then handles the queued
			// event immediately, while ProcessCmdKey calls it with false for typed keys.
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		private void Button__13_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Button__13_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__13;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}
		private void Button__13_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		private void Button__14_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Button__14_Validated(object sender, System.EventArgs e)
		{
			// Same pattern as the other numbered buttons: the validated button becomes
			// PreviousControl, which a later Click uses as its refocus target.
			executionControl.PreviousControl = Button__14;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}
		private void Button__14_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		private void Button__15_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Button__15_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__15;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}
		private void Button__15_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		private void Button__16_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Button__16_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__16;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}
		private void Button__16_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		private void Button__17_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Button__17_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__17;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}
		private void Button__17_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		private void ButtonF7_Opcje_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void ButtonF7_Opcje_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = ButtonF7_Opcje;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}
		private void ButtonF7_Opcje_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			// This follows the same refocus and reentry steps as the numbered buttons, but it
			// queues EventUserAction7 instead of EventZoom.
			Keyboard.KeyPut(EventDefs.EventUserAction7);
			ProcessKeys(true);
		}
		private void Button__18_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Button__18_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__18;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}
		private void Button__18_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		private void Button__19_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Button__19_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__19;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}
		private void Button__19_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		private void ButtonO_K__Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void ButtonO_K__Validated(object sender, System.EventArgs e)
		{
			// As in the other Validated handlers, the explicit field is stored as PreviousControl,
			// and flow runs from this button to whatever is now active.
			executionControl.PreviousControl = ButtonO_K_;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}
		private void ButtonO_K__Click(object sender, System.EventArgs e)
		{
			// Unlike the other Click handlers, this one does no refocus and sets no reentry. It
			// acts only when CurrentControl is this button, as set by its Enter handler; any other
			// click returns without queuing anything.
			if (executionControl.CurrentControl != sender)
				return ;
			// EventUserAction20 is queued and processed immediately through the same
			// ProcessKeys(true) path as the other buttons.
			Keyboard.KeyPut(EventDefs.EventUserAction20);
			ProcessKeys(true);
		}
		private void ButtonAnuluj_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void ButtonAnuluj_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = ButtonAnuluj;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}
		private void ButtonAnuluj_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			// The cancel button refocuses the previous control and sets reentry first, then queues
			// EventUserAction19.
			Keyboard.KeyPut(EventDefs.EventUserAction19);
			ProcessKeys(true);
		}
		private void recordInitControl_Validated(object sender, System.EventArgs e)
		{
			// The guard skips the flow when this control is already PreviousControl, so a repeated
			// validation does not run ExecuteFlow a second time. Flow is run with a null source
			// and the current active control as its target.
			if (executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control) sender;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}
		private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
		{
		}
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Keys that Keyboard marks as ignored go straight to the base handler without being
			// recorded or processed.
			if (Keyboard.IgnoreNextKey(keyData))
				return base.ProcessCmdKey(ref msg, keyData);
			// The keystroke is recorded first, so that ProcessKeys(false) can see it.
			Keyboard.KeyPress(keyData);
			// Returning true marks the key as handled and stops the default Windows Forms
			// processing. If ProcessKeys returns false, the key falls through to the base class.
			if (ProcessKeys(false))
				return true;
			return base.ProcessCmdKey(ref msg, keyData);
		}
		protected override void Dispose(bool disposing)
		{
			// The designer components container is released only when disposing is true. When
			// disposing is false, only base.Dispose runs.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
