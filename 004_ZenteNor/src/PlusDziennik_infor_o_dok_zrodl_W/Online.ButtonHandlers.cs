/*
 * Connects the WinForms events of the Online form's buttons and check boxes to a shared
 * executionControl object and a keyboard event queue, which turns focus moves and clicks into flow
 * steps handled by ProcessKeys. Enter handlers record the focused control and reset the status
 * line when the focus has really changed. Validated handlers record the control being left and
 * pass both it and the newly active control to ExecuteFlow. Click handlers queue an event code and
 * then call ProcessKeys(true). Check box changes are copied into boolean fields of VE_ objects,
 * and ProcessCmdKey sends key presses through the same queue.
 */
namespace ZenteNor.PlusDziennik_infor_o_dok_zrodl_W
{
	using System;
	using System.Windows.Forms;
	using System.Collections;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using KMPRuntime.UI;
	using RalsaDex;

	public partial class Online : System.Windows.Forms.Form
	{
		#region "  Initializings._ "
		/// <summary>
		/// Sender is stored as CurrentControl before HasControlChanged is asked, and the status
		/// line is reset to an empty message only when that call returns true.
		/// </summary>
		private void Button__11_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		/// <summary>
		/// Validated runs after focus has left this button. PreviousControl is set to the button
		/// field itself, and CurrentControl takes ActiveControl, the control now holding focus.
		/// ExecuteFlow then receives the form, the control left and the control entered, in that
		/// order.
		/// </summary>
		private void Button__11_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__11;
			executionControl.CurrentControl = ActiveControl; executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		/// <summary>
		/// Focus goes back to PreviousControl only when one is recorded. Re-entry is then pointed
		/// at that control, and EventZoom is queued before ProcessKeys(true) runs, so the queued
		/// event is there to be processed.
		/// </summary>
		private void Button__11_Click(object sender, System.EventArgs e)
		{
			if(executionControl.PreviousControl != null) Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl(); Keyboard.KeyPut(EventDefs.EventZoom); ProcessKeys(true);
		}
		/// <summary>
		/// Enter for this check box follows the button pattern and also clears the status line with
		/// an empty message.
		/// </summary>
		private void CheckBoxVE_PozostSpec_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void CheckBoxVE_PozostSpec_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_PozostSpec_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl; executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		private void CheckBoxVE_PozostSpec_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			// CheckedChanged fires on any change of Checked, whether by the user or by code, so
			// VE_PozostSpec.Tak_Nie_P always mirrors the box after a change.
			VE_PozostSpec.Tak_Nie_P = ((CheckBox)CheckBoxVE_PozostSpec_Tak_Nie_P).Checked;
		}
		/// <summary>
		/// Button__12 repeats the Enter, Validated and Click pattern of Button__11, including the
		/// EventZoom key on click.
		/// </summary>
		private void Button__12_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Button__12_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__12;
			executionControl.CurrentControl = ActiveControl; executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		private void Button__12_Click(object sender, System.EventArgs e)
		{
			if(executionControl.PreviousControl != null) Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl(); Keyboard.KeyPut(EventDefs.EventZoom); ProcessKeys(true);
		}
		private void Button__13_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Button__13_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__13;
			executionControl.CurrentControl = ActiveControl; executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		private void Button__13_Click(object sender, System.EventArgs e)
		{
			if(executionControl.PreviousControl != null) Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl(); Keyboard.KeyPut(EventDefs.EventZoom); ProcessKeys(true);
		}
		/// <summary>
		/// Unlike the earlier check box, entering this one shows the Polish hint that the space bar
		/// switches the option on and off.
		/// </summary>
		private void CheckBoxVE_Tresc_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
		}
		private void CheckBoxVE_Tresc_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_Tresc_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl; executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		private void CheckBoxVE_Tresc_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			// The checked state is copied into VE_Tresc.Tak_Nie_P on every change.
			VE_Tresc.Tak_Nie_P = ((CheckBox)CheckBoxVE_Tresc_Tak_Nie_P).Checked;
		}
		/// <summary>
		/// Same hint-on-enter behaviour as the VE_Tresc check box.
		/// </summary>
		private void CheckBoxVE_NrFabr_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
		}
		private void CheckBoxVE_NrFabr_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_NrFabr_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl; executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		private void CheckBoxVE_NrFabr_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			// The checked state is copied into VE_NrFabr.Tak_Nie_P on every change.
			VE_NrFabr.Tak_Nie_P = ((CheckBox)CheckBoxVE_NrFabr_Tak_Nie_P).Checked;
		}
		/// <summary>
		/// Button__14 through Button__17 repeat the EventZoom button pattern unchanged.
		/// </summary>
		private void Button__14_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Button__14_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__14;
			executionControl.CurrentControl = ActiveControl; executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		private void Button__14_Click(object sender, System.EventArgs e)
		{
			if(executionControl.PreviousControl != null) Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl(); Keyboard.KeyPut(EventDefs.EventZoom); ProcessKeys(true);
		}
		private void Button__15_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Button__15_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__15;
			executionControl.CurrentControl = ActiveControl; executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		private void Button__15_Click(object sender, System.EventArgs e)
		{
			if(executionControl.PreviousControl != null) Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl(); Keyboard.KeyPut(EventDefs.EventZoom); ProcessKeys(true);
		}
		private void CheckBoxVE_CechyOdpisu_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			// Shows the same space-bar hint as the other hinted check boxes.
			if(executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
		}
		private void CheckBoxVE_CechyOdpisu_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_CechyOdpisu_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl; executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		private void CheckBoxVE_CechyOdpisu_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			// The checked state is copied into VE_CechyOdpisu.Tak_Nie_P on every change.
			VE_CechyOdpisu.Tak_Nie_P = ((CheckBox)CheckBoxVE_CechyOdpisu_Tak_Nie_P).Checked;
		}
		private void Button__16_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Button__16_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__16;
			executionControl.CurrentControl = ActiveControl; executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		private void Button__16_Click(object sender, System.EventArgs e)
		{
			if(executionControl.PreviousControl != null) Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl(); Keyboard.KeyPut(EventDefs.EventZoom); ProcessKeys(true);
		}
		private void Button__17_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Button__17_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__17;
			executionControl.CurrentControl = ActiveControl; executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		private void Button__17_Click(object sender, System.EventArgs e)
		{
			if(executionControl.PreviousControl != null) Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl(); Keyboard.KeyPut(EventDefs.EventZoom); ProcessKeys(true);
		}
		private void ButtonF7_Opcje_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void ButtonF7_Opcje_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = ButtonF7_Opcje;
			executionControl.CurrentControl = ActiveControl; executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		/// <summary>
		/// Same refocus and re-entry steps as the other buttons, but the queued event is
		/// EventUserAction7 instead of EventZoom.
		/// </summary>
		private void ButtonF7_Opcje_Click(object sender, System.EventArgs e)
		{
			if(executionControl.PreviousControl != null) Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl(); Keyboard.KeyPut(EventDefs.EventUserAction7); ProcessKeys(true);
		}
		private void ButtonO_K__Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void ButtonO_K__Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = ButtonO_K_;
			executionControl.CurrentControl = ActiveControl; executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		/// <summary>
		/// OK does not restore focus or set re-entry. It acts only when the sender is already
		/// CurrentControl, meaning its Enter handler has run, and otherwise the click is dropped.
		/// When it acts, it queues EventUserAction20 and processes it.
		/// </summary>
		private void ButtonO_K__Click(object sender, System.EventArgs e)
		{
			if(executionControl.CurrentControl != (Control)sender) return; Keyboard.KeyPut(EventDefs.EventUserAction20); ProcessKeys(true);
		}
		private void ButtonAnuluj_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void ButtonAnuluj_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = ButtonAnuluj;
			executionControl.CurrentControl = ActiveControl; executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		/// <summary>
		/// Cancel follows the refocus and re-entry steps of the other buttons but queues
		/// EventUserAction19.
		/// </summary>
		private void ButtonAnuluj_Click(object sender, System.EventArgs e)
		{
			if(executionControl.PreviousControl != null) Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl(); Keyboard.KeyPut(EventDefs.EventUserAction19); ProcessKeys(true);
		}
		/// <summary>
		/// The guard skips the flow when the sender is already PreviousControl, so validating the
		/// same record-init control again does not run ExecuteFlow twice. Null is passed as the
		/// control left, unlike the other Validated handlers, and the new current control is passed
		/// as the target.
		/// </summary>
		private void recordInitControl_Validated(object sender, System.EventArgs e)
		{
			if((Control)sender != executionControl.PreviousControl)
			{
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = ActiveControl; executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}
		/// <summary>
		/// The handler body is empty, so entering this control changes no execution state.
		/// </summary>
		private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Each command key reaches this override. When IgnoreNextKey returns true, the key goes
		/// straight to normal WinForms handling without being queued. Otherwise KeyPress records it
		/// and ProcessKeys(false) runs. A true result returns true, which tells WinForms the key
		/// was handled and stops further processing. A false result falls through to
		/// base.ProcessCmdKey.
		/// </summary>
		protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
		{
			if(Keyboard.IgnoreNextKey(keyData)) return base.ProcessCmdKey(ref msg, keyData);
			Keyboard.KeyPress(keyData); if(ProcessKeys(false)) return true;
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// The components container is disposed only on an explicit dispose when it exists. The
		/// base form's Dispose always runs afterwards, whatever the disposing flag.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null) { components.Dispose(); }
			base.Dispose(disposing);
		}
		#endregion
	}
}
