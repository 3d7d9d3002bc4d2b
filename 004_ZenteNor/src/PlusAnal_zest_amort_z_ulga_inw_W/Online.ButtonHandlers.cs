/*
 * Routes focus changes, checkbox toggles and button clicks on the form into a shared
 * executionControl object and a keyboard event queue. Enter handlers mark the entered control as
 * current and set the status bar text only when HasControlChanged reports a change. Validated
 * handlers record the leaving control as previous and the now-active control as current, then pass
 * both to ExecuteFlow. Checkbox CheckedChanged handlers copy the box state into a field of a
 * matching record object. Most button clicks restore focus to the previous control, queue a
 * synthetic event key and run ProcessKeys(true), while ProcessCmdKey feeds real keystrokes into
 * the same queue through ProcessKeys(false).
 */
using System;
using System.Collections;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;

namespace ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W
{
	public partial class Online : System.Windows.Forms.Form
	{
		private void CheckBoxVE_Tylko_NKUP_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			// The sender is stored as current before HasControlChanged is asked, and the status
			// message is written only when that call returns true, so the text is not reset for a
			// control that did not count as changed.
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage(@"Spacja włącza/wyłącza opcję");
			}
		}
		
		private void CheckBoxVE_Tylko_NKUP_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			// Previous is set from the checkbox field rather than sender, and ActiveControl is
			// read as the control now holding focus, so ExecuteFlow receives both the control
			// being left and the one being entered.
			executionControl.PreviousControl = (Control)CheckBoxVE_Tylko_NKUP_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		
		private void CheckBoxVE_Tylko_NKUP_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			// This runs on each toggle, so the record field follows the checkbox at once rather
			// than only when focus leaves it.
			VE_Tylko_NKUP.Tak_Nie_P = ((CheckBox)CheckBoxVE_Tylko_NKUP_Tak_Nie_P).Checked;
		}
		
		private void Button__12_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage(@"");
			}
		}
		
		private void Button__12_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (Control)Button__12;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		
		private void Button__12_Click(object sender, System.EventArgs e)
		{
			// The refocus is skipped when no previous control has been recorded; reentry is set to
			// that control before the event key is queued, so the flow started by
			// ProcessKeys(true) resumes there.
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			// Button__12 and Button__13 both queue EventZoom, so the two differ only in which
			// control they record as previous on leaving.
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		
		private void Button__13_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage(@"");
			}
		}
		
		private void Button__13_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (Control)Button__13;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		
		private void Button__13_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		
		private void CheckBoxVE_Calk_umorz_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage(@"Spacja włącza/wyłącza opcję");
			}
		}
		
		private void CheckBoxVE_Calk_umorz_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (Control)CheckBoxVE_Calk_umorz_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		
		private void CheckBoxVE_Calk_umorz_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			VE_Calk_umorz.Tak_Nie_P = ((CheckBox)CheckBoxVE_Calk_umorz_Tak_Nie_P).Checked;
		}
		
		private void CheckBoxVE_Rozchodowane_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage(@"Spacja włącza/wyłącza opcję");
			}
		}
		
		private void CheckBoxVE_Rozchodowane_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (Control)CheckBoxVE_Rozchodowane_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		
		private void CheckBoxVE_Rozchodowane_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			VE_Rozchodowane.Tak_Nie_P = ((CheckBox)CheckBoxVE_Rozchodowane_Tak_Nie_P).Checked;
		}
		
		private void ButtonF7_Opcje_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage(@"");
			}
		}
		
		private void ButtonF7_Opcje_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (Control)ButtonF7_Opcje;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		
		private void ButtonF7_Opcje_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			// Same click pattern as the zoom buttons, but the queued key is EventUserAction7.
			Keyboard.KeyPut(EventDefs.EventUserAction7);
			ProcessKeys(true);
		}
		
		private void ButtonO_K__Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage(@"");
			}
		}
		
		private void ButtonO_K__Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (Control)ButtonO_K_;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		
		private void ButtonO_K__Click(object sender, System.EventArgs e)
		{
			// Unlike the other buttons, this click acts only when the button itself is the current
			// control, which its Enter handler sets. It also neither refocuses the previous
			// control nor sets reentry before queuing EventUserAction20.
			if (!ReferenceEquals(executionControl.CurrentControl, sender))
			{
				return;
			}
			Keyboard.KeyPut(EventDefs.EventUserAction20);
			ProcessKeys(true);
		}
		
		private void ButtonAnuluj_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage(@"");
			}
		}
		
		private void ButtonAnuluj_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (Control)ButtonAnuluj;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		
		private void ButtonAnuluj_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			// After focus and reentry are restored as for the other buttons, EventUserAction19 is
			// queued and processed at once.
			Keyboard.KeyPut(EventDefs.EventUserAction19);
			ProcessKeys(true);
		}
		
		private void recordInitControl_Validated(object sender, System.EventArgs e)
		{
			// Repeated Validated events from the same control do not re-run the flow. Unlike the
			// other Validated handlers, ExecuteFlow gets null as the source control here.
			if (!ReferenceEquals(executionControl.PreviousControl, sender))
			{
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}
		
		private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
		{
			
		}
		
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Keys that IgnoreNextKey flags skip the runtime queue and go straight to default
			// WinForms handling.
			if (KMPRuntime.Lang.Keyboard.IgnoreNextKey(keyData))
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
			// Other keys are queued and processed. When ProcessKeys(false) returns true, the
			// method returns true, so WinForms treats the key as handled. When it returns false,
			// the key falls through to the base class.
			KMPRuntime.Lang.Keyboard.KeyPress(keyData);
			if (ProcessKeys(false))
			{
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
		
		protected override void Dispose(bool disposing)
		{
			// Owned components are disposed only on an explicit Dispose call, not from a
			// finalizer. base.Dispose runs in both cases.
			if( disposing )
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
