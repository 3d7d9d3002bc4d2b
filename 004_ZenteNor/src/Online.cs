/*
 * Routes focus changes, clicks and keystrokes on this form into a shared executionControl object
 * and a keyboard event queue. Each button's Enter handler records the focused control and clears
 * the status message when HasControlChanged reports true. Its Validated handler records the button
 * being left as previous, then runs the flow toward the newly active control. Click handlers put
 * focus back on the previous control, queue an event key and process the queue at once.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;

namespace ZenteNor
{
	namespace P_Analit_zest_obr_i_stBELNOREX
	{
		public partial class Online : System.Windows.Forms.Form
		{
			private void Button__14_Enter(object sender, EventArgs e)
			{
				// The cast assumes every control wired to this handler is a Control; the status
				// line is cleared only when HasControlChanged returns true.
				executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
			}
			private void Button__14_Validated(object sender, EventArgs e)
			{
				// PreviousControl and CurrentControl are set before ExecuteFlow, so the flow runs
				// with the button being left as source and ActiveControl, where focus is going, as
				// target.
				executionControl.PreviousControl = Button__14;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
			}
			private void Button__14_Click(object sender, EventArgs e)
			{
				// The null check covers a click before any control has been validated; otherwise
				// focus returns to that control, and reentry is marked there, before the queued
				// key is processed.
				if (executionControl.PreviousControl != null)
					Runtime.Focus(executionControl.PreviousControl);
				executionControl.SetReentryToPreviousControl();
				// Both numbered buttons queue the zoom event, while the O_K_ button queues user
				// action 20 and Anuluj queues 19.
				Keyboard.KeyPut(EventDefs.EventZoom);
				this.ProcessKeys(true);
			}
			private void Button__15_Enter(object sender, EventArgs e)
			{
				executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
			}
			private void Button__15_Validated(object sender, EventArgs e)
			{
				executionControl.PreviousControl = Button__15;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
			}
			private void Button__15_Click(object sender, EventArgs e)
			{
				if (executionControl.PreviousControl != null)
					Runtime.Focus(executionControl.PreviousControl);
				executionControl.SetReentryToPreviousControl();
				Keyboard.KeyPut(EventDefs.EventZoom);
				this.ProcessKeys(true);
			}
			private void ButtonO_K__Enter(object sender, EventArgs e)
			{
				executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
			}
			private void ButtonO_K__Validated(object sender, EventArgs e)
			{
				executionControl.PreviousControl = ButtonO_K_;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
			}
			private void ButtonO_K__Click(object sender, EventArgs e)
			{
				if (executionControl.PreviousControl != null)
					Runtime.Focus(executionControl.PreviousControl);
				executionControl.SetReentryToPreviousControl();
				Keyboard.KeyPut(EventDefs.EventUserAction20);
				this.ProcessKeys(true);
			}
			private void ButtonAnuluj_Enter(object sender, EventArgs e)
			{
				executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
			}
			private void ButtonAnuluj_Validated(object sender, EventArgs e)
			{
				executionControl.PreviousControl = ButtonAnuluj;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
			}
			private void ButtonAnuluj_Click(object sender, EventArgs e)
			{
				if (executionControl.PreviousControl != null)
					Runtime.Focus(executionControl.PreviousControl);
				executionControl.SetReentryToPreviousControl();
				Keyboard.KeyPut(EventDefs.EventUserAction19);
				this.ProcessKeys(true);
			}
			private void recordInitControl_Validated(object sender, EventArgs e)
			{
				// The comparison stops the flow from rerunning when this control validates twice
				// in a row; here the flow starts with a null source.
				if (executionControl.PreviousControl != (Control)sender)
				{
					executionControl.PreviousControl = (Control)sender;
					executionControl.CurrentControl = ActiveControl;
					executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
				}
			}
			private void recordFinalizeControl_Enter(object sender, EventArgs e)
			{
			}

			protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
			{
				// Keys that IgnoreNextKey flags skip the queue and go straight to the base
				// handling.
				if (Keyboard.IgnoreNextKey(keyData))
					return base.ProcessCmdKey(ref msg, keyData);
				Keyboard.KeyPress(keyData);
				// Returning true marks the key as handled, so the base class never sees it.
				if (ProcessKeys(false))
					return true;
				return base.ProcessCmdKey(ref msg, keyData);
			}
			protected override void Dispose(bool disposing)
			{
				if (disposing && (components != null))
				{
					components.Dispose();
				}
				base.Dispose(disposing);
			}
		}
	}
}
