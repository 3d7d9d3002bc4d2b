/*
 * Handles focus, validation and clicks for the form's buttons and sends keystrokes through the
 * runtime's keyboard queue. Enter handlers record which control gets focus. Validated handlers
 * record the control being left and the control now active, then call ExecuteFlow. Clicks and
 * command keys queue an event and call ProcessKeys.
 */
using ZenteNor.AllPrograms;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using System;
using System.Collections;
using System.Windows.Forms;
using KMPRuntime.Lang;
namespace ZenteNor.Przekazanie_MPK_Do_FK
{
	public partial class Przekazanie_MPK_Do_FK : Form, IPrzekazanie_MPK_Do_FK
	{
		private void Button__3_Validated(object sender, EventArgs e)
		{
			// The button is stored as the control just left before ExecuteFlow runs, so the flow
			// and later clicks can refer back to it.
			executionControl.PreviousControl = Button__3;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(((Control)this), (((Control)sender)), this.ActiveControl);
		}
		private void Button__3_Click(object sender, EventArgs e)
		{
			// If no control has been left yet, focus stays where it is, but re-entry is still set
			// and the zoom event is still queued.
			if(executionControl.PreviousControl != null)
			{
				KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			ProcessKeys(true);
		}
		private void Button__4_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			// The status text is cleared only when focus has moved to a different control, so
			// entering the same button again keeps the message.
			if(executionControl.HasControlChanged() == true)
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Button__4_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = Button__4;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(((Control)this), (((Control)sender)), this.ActiveControl);
		}
		private void Button__4_Click(object sender, EventArgs e)
		{
			if(executionControl.PreviousControl != null)
			{
				KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			ProcessKeys(true);
		}
		private void ButtonO_K__Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged() == true)
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void ButtonO_K__Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = ButtonO_K_;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(((Control)this), (((Control)sender)), this.ActiveControl);
		}
		private void ButtonO_K__Click(object sender, EventArgs e)
		{
			// A click does nothing unless this button's Enter handler has already made it the
			// current control.
			if(executionControl.CurrentControl!=(Control)sender)
			{
				return;
			}
			Keyboard.KeyPut(EventDefs.EventUserAction20);
			ProcessKeys(true);
		}
		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			// This check stops the flow from running twice when the same control is validated
			// again.
			if(executionControl.PreviousControl != (Control)sender)
			{
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow(((Control)this), (null), executionControl.CurrentControl);
			}
		}
		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Keys the runtime marks as ignored skip the queue and get the default handling.
			if(KMPRuntime.Lang.Keyboard.IgnoreNextKey(keyData))
			{
				return base.ProcessCmdKey(ref msg,keyData);
			}
			KMPRuntime.Lang.Keyboard.KeyPress(keyData);
			// Returning true when ProcessKeys handles the key stops Windows Forms from handling it
			// further.
			if(ProcessKeys(false))
			{
				return true;
			}
			return base.ProcessCmdKey(ref msg,keyData);
		}
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
