/*
 * Routes focus changes, check box toggles, button clicks and command keys on this form into the
 * shared executionControl and Keyboard objects. Each control's Enter handler records it as
 * CurrentControl and updates the status bar, and its Validated handler records it as
 * PreviousControl and runs ExecuteFlow from it to the control taking focus. Check box
 * CheckedChanged handlers copy the checked state into matching fields. Buttons and command keys
 * queue events in Keyboard and then call ProcessKeys.
 */
namespace ZenteNor.PlusAnalityczne_zest_odpisow_PR
{
	using System;
	using System.Windows.Forms;
	using RalsaDex;
	using KMPRuntime.Lang;
	using KMPRuntime.Report;
	using KMPRuntime.UI;
	using KMPRuntime.Flow;

	public partial class Online : Form
	{
		private void CheckBoxv_ampod_ambil_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			// CurrentControl is set before HasControlChanged is called, so the check sees the
			// newly entered control; the status bar is cleared only when focus really moved.
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void CheckBoxv_ampod_ambil_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			// PreviousControl becomes the control being left and CurrentControl the one gaining
			// focus, so ExecuteFlow receives both ends of the move.
			executionControl.PreviousControl = (Control)CheckBoxv_ampod_ambil_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void CheckBoxv_ampod_ambil_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			// This runs on every change of Checked, including changes made from code, so
			// v_ampod_ambil.Tak_Nie_P stays in step with the box.
			v_ampod_ambil.Tak_Nie_P = ((CheckBox)CheckBoxv_ampod_ambil_Tak_Nie_P).Checked;
		}

		private void CheckBoxv_tylko_calk_amort_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				// Unlike the other controls, this check box shows a hint in the status bar when it
				// gains focus.
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		private void CheckBoxv_tylko_calk_amort_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (Control)CheckBoxv_tylko_calk_amort_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void CheckBoxv_tylko_calk_amort_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			v_tylko_calk_amort.Tak_Nie_P = ((CheckBox)CheckBoxv_tylko_calk_amort_Tak_Nie_P).Checked;
		}

		private void CheckBoxv_drukuj_legende_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void CheckBoxv_drukuj_legende_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (Control)CheckBoxv_drukuj_legende_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void CheckBoxv_drukuj_legende_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			v_drukuj_legende.Tak_Nie_P = ((CheckBox)CheckBoxv_drukuj_legende_Tak_Nie_P).Checked;
		}

		private void ButtonF7_Opcje_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void ButtonF7_Opcje_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (Control)ButtonF7_Opcje;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void ButtonF7_Opcje_Click(object sender, EventArgs e)
		{
			// Focus goes back to the control named by the last Validated handler, if any, before
			// the event is queued; reentry is then set to that same control.
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			// The event is put on the keyboard queue and handled at once by ProcessKeys(true), as
			// if a key had been pressed.
			Keyboard.KeyPut(EventDefs.EventUserAction7);
			ProcessKeys(true);
		}

		private void ButtonO_K__Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void ButtonO_K__Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (Control)ButtonO_K_;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void ButtonO_K__Click(object sender, EventArgs e)
		{
			// Clicks count only when this button is CurrentControl, which its Enter handler sets.
			// Unlike F7 and Anuluj, focus is not moved back to the previous control.
			if (executionControl.CurrentControl != sender)
				return;
			Keyboard.KeyPut(EventDefs.EventUserAction20);
			ProcessKeys(true);
		}

		private void ButtonAnuluj_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void ButtonAnuluj_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (Control)ButtonAnuluj;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void ButtonAnuluj_Click(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventUserAction19);
			ProcessKeys(true);
		}
		
		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			// The guard skips ExecuteFlow when this control is already PreviousControl, so
			// validating it twice in a row runs the flow once. A null source is passed to
			// ExecuteFlow.
			if (executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) 
		{
			// Keys marked by IgnoreNextKey skip the queue and get the default handling.
			if (Keyboard.IgnoreNextKey(keyData))
				return base.ProcessCmdKey(ref msg, keyData);
			Keyboard.KeyPress(keyData);
			// Returning true tells Windows Forms the key was handled, so base processing is
			// skipped. Otherwise the key also gets the default handling.
			if (ProcessKeys(false))
				return true;
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on an explicit dispose, not from a finalizer.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
