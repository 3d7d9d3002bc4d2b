/*
 * Event handlers for the partial form Online, all routed through one shared executionControl
 * object that tracks which control was left and which was entered. Enter handlers record the
 * focused control as CurrentControl and update the status bar when HasControlChanged reports a
 * change. Validated handlers record the control being left as PreviousControl and the newly active
 * control as CurrentControl, then call ExecuteFlow with both. CheckedChanged handlers copy each
 * checkbox's state into a matching Tak_Nie_P field. Click handlers and ProcessCmdKey put an event
 * or key into the Keyboard object and then call ProcessKeys, so mouse clicks and keystrokes reach
 * the same processing path.
 */
using System;
using System.Windows.Forms;

using KMPRuntime.Flow;
using KMPRuntime.UI;
using KMPRuntime.Lang;

using RalsaDex;

namespace ZenteNor.PlusSyntet_podm_zest_obr_i_stanS
{
public partial class Online : System.Windows.Forms.Form
{

	// event handlers

	private void EditqDzDO_Data_Validated(object sender, System.EventArgs e)
	{
		// auto-save field value
		if ((
		    this.executionControl.BindControls &&
		    ((TextEditor)this.EditqDzDO_Data).Enabled &&
		    !((TextEditor)this.EditqDzDO_Data).ReadOnly &&
		    ((TextEditor)this.EditqDzDO_Data).IsUserModified))
		{
			// The editor's Value is written to qDzDO.Data only when binding is on, the editor is
			// enabled and not read-only, and IsUserModified is set. A value the user never
			// changed, or one in a disabled or read-only editor, is not saved. The flow
			// bookkeeping below runs in every case.
			this.qDzDO.Data = this.EditqDzDO_Data.Value; }
		
		// PreviousControl and CurrentControl are both set before ExecuteFlow runs, so the flow
		// sees the editor as the control left and ActiveControl as the target. Here ActiveControl
		// is whichever control already holds focus when Validated fires.
		executionControl.PreviousControl = this.EditqDzDO_Data;
		executionControl.CurrentControl = this.ActiveControl;
		this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	/// <summary>
	/// Each checkbox Enter handler follows the same pattern, so a change to one usually needs the
	/// same change in the others.
	/// </summary>
	private void CheckBoxVE_ST_Tak_Nie_P_Enter(object sender, System.EventArgs e)
	{
		// CurrentControl is set before HasControlChanged is asked, so that check can compare the
		// newly entered control with the state stored earlier.
		executionControl.CurrentControl = (Control)sender;
		// The status bar gets the checkbox hint only when the control actually changed. Entering
		// the same control again leaves the current message as it is.
		if (executionControl.HasControlChanged())
		    FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
	}

	/// <summary>
	/// Each checkbox Validated handler stores its own field, not sender, as PreviousControl. It
	/// then passes sender as the control left and ActiveControl as the destination, which is the
	/// same shape the text editor's handler uses.
	/// </summary>
	private void CheckBoxVE_ST_Tak_Nie_P_Validated(object sender, System.EventArgs e)
	{
		executionControl.PreviousControl = this.CheckBoxVE_ST_Tak_Nie_P;
		executionControl.CurrentControl = this.ActiveControl;
		this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	private void CheckBoxVE_ST_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
	{
		// CheckedChanged fires whenever Checked changes, whether by mouse, Space or code.
		// VE_ST.Tak_Nie_P therefore follows the box at once, without waiting for validation or
		// ExecuteFlow.
		this.VE_ST.Tak_Nie_P = ((System.Windows.Forms.CheckBox)this.CheckBoxVE_ST_Tak_Nie_P).Checked;
	}

	private void CheckBoxVE_WNP_Tak_Nie_P_Enter(object sender, System.EventArgs e)
	{
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		    FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
	}

	private void CheckBoxVE_WNP_Tak_Nie_P_Validated(object sender, System.EventArgs e)
	{
		executionControl.PreviousControl = this.CheckBoxVE_WNP_Tak_Nie_P;
		executionControl.CurrentControl = this.ActiveControl;
		this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	private void CheckBoxVE_WNP_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
	{
		// Same immediate copy as for VE_ST, here into VE_WNP.Tak_Nie_P.
		this.VE_WNP.Tak_Nie_P = ((System.Windows.Forms.CheckBox)this.CheckBoxVE_WNP_Tak_Nie_P).Checked;
	}

	private void CheckBoxVE_Szeroki_Tak_Nie_P_Enter(object sender, System.EventArgs e)
	{
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		    FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
	}

	private void CheckBoxVE_Szeroki_Tak_Nie_P_Validated(object sender, System.EventArgs e)
	{
		executionControl.PreviousControl = this.CheckBoxVE_Szeroki_Tak_Nie_P;
		executionControl.CurrentControl = this.ActiveControl;
		this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	private void CheckBoxVE_Szeroki_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
	{
		// Same immediate copy, into VE_Szeroki.Tak_Nie_P.
		this.VE_Szeroki.Tak_Nie_P = ((System.Windows.Forms.CheckBox)this.CheckBoxVE_Szeroki_Tak_Nie_P).Checked;
	}

	/// <summary>
	/// Button Enter handlers pass an empty string when the control changes, so a checkbox hint left
	/// on the status bar is cleared once focus reaches a button.
	/// </summary>
	private void Button__Enter(object sender, System.EventArgs e)
	{
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		    FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	private void Button__Validated(object sender, System.EventArgs e)
	{
		executionControl.PreviousControl = this.Button_;
		executionControl.CurrentControl = this.ActiveControl;
		this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	/// <summary>
	/// Clicking with the mouse moves focus to the button first. The control that had focus fires
	/// Validated before Click, and its handler stores that control in PreviousControl. This handler
	/// returns focus to that control and sets reentry to it, then queues EventZoom and runs
	/// ProcessKeys(true) so the event is handled at once. If no Validated handler has run yet,
	/// PreviousControl is null and focus is not moved, but reentry and the event still go ahead.
	/// </summary>
	private void Button__Click(object sender, System.EventArgs e)
	{
		if (executionControl.PreviousControl != null)
		    Runtime.Focus(executionControl.PreviousControl);
		
		executionControl.SetReentryToPreviousControl();
		// EventZoom is queued through Keyboard rather than handled here, so the click follows the
		// same path as a key press. The buttons numbered 1 to 13 repeat this exact sequence.
		Keyboard.KeyPut(EventDefs.EventZoom);
		ProcessKeys(true);
	}

	private void Button__1_Enter(object sender, System.EventArgs e)
	{
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		    FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	private void Button__1_Validated(object sender, System.EventArgs e)
	{
		executionControl.PreviousControl = this.Button__1;
		executionControl.CurrentControl = this.ActiveControl;
		this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	private void Button__1_Click(object sender, System.EventArgs e)
	{
		if (executionControl.PreviousControl != null)
		    Runtime.Focus(executionControl.PreviousControl);
		
		executionControl.SetReentryToPreviousControl();
		Keyboard.KeyPut(EventDefs.EventZoom);
		ProcessKeys(true);
	}

	private void CheckBoxVE_Naglowki_Tak_Nie_P_Enter(object sender, System.EventArgs e)
	{
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		    FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
	}

	private void CheckBoxVE_Naglowki_Tak_Nie_P_Validated(object sender, System.EventArgs e)
	{
		executionControl.PreviousControl = this.CheckBoxVE_Naglowki_Tak_Nie_P;
		executionControl.CurrentControl = this.ActiveControl;
		this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	private void CheckBoxVE_Naglowki_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
	{
		// Same immediate copy, into VE_Naglowki.Tak_Nie_P.
		this.VE_Naglowki.Tak_Nie_P = ((System.Windows.Forms.CheckBox)this.CheckBoxVE_Naglowki_Tak_Nie_P).Checked;
	}

	private void Button__2_Enter(object sender, System.EventArgs e)
	{
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		    FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	private void Button__2_Validated(object sender, System.EventArgs e)
	{
		executionControl.PreviousControl = this.Button__2;
		executionControl.CurrentControl = this.ActiveControl;
		this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	private void Button__2_Click(object sender, System.EventArgs e)
	{
		if (executionControl.PreviousControl != null)
		    Runtime.Focus(executionControl.PreviousControl);
		
		executionControl.SetReentryToPreviousControl();
		Keyboard.KeyPut(EventDefs.EventZoom);
		ProcessKeys(true);
	}

	private void Button__3_Enter(object sender, System.EventArgs e)
	{
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		    FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	private void Button__3_Validated(object sender, System.EventArgs e)
	{
		executionControl.PreviousControl = this.Button__3;
		executionControl.CurrentControl = this.ActiveControl;
		this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	private void Button__3_Click(object sender, System.EventArgs e)
	{
		if (executionControl.PreviousControl != null)
		    Runtime.Focus(executionControl.PreviousControl);
		
		executionControl.SetReentryToPreviousControl();
		Keyboard.KeyPut(EventDefs.EventZoom);
		ProcessKeys(true);
	}

	private void CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_Enter(object sender, System.EventArgs e)
	{
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		    FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
	}

	private void CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_Validated(object sender, System.EventArgs e)
	{
		executionControl.PreviousControl = this.CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P;
		executionControl.CurrentControl = this.ActiveControl;
		this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	private void CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
	{
		// Same immediate copy, into VE_Tylko_calk_umorz_.Tak_Nie_P; note the trailing underscore
		// in the field name.
		this.VE_Tylko_calk_umorz_.Tak_Nie_P = ((System.Windows.Forms.CheckBox)this.CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P).Checked;
	}

	private void Button__4_Enter(object sender, System.EventArgs e)
	{
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		    FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	private void Button__4_Validated(object sender, System.EventArgs e)
	{
		executionControl.PreviousControl = this.Button__4;
		executionControl.CurrentControl = this.ActiveControl;
		this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	private void Button__4_Click(object sender, System.EventArgs e)
	{
		if (executionControl.PreviousControl != null)
		    Runtime.Focus(executionControl.PreviousControl);
		
		executionControl.SetReentryToPreviousControl();
		Keyboard.KeyPut(EventDefs.EventZoom);
		ProcessKeys(true);
	}

	private void Button__5_Enter(object sender, System.EventArgs e)
	{
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		    FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	private void Button__5_Validated(object sender, System.EventArgs e)
	{
		executionControl.PreviousControl = this.Button__5;
		executionControl.CurrentControl = this.ActiveControl;
		this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	private void Button__5_Click(object sender, System.EventArgs e)
	{
		if (executionControl.PreviousControl != null)
		    Runtime.Focus(executionControl.PreviousControl);
		
		executionControl.SetReentryToPreviousControl();
		Keyboard.KeyPut(EventDefs.EventZoom);
		ProcessKeys(true);
	}

	private void Button__6_Enter(object sender, System.EventArgs e)
	{
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		    FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	private void Button__6_Validated(object sender, System.EventArgs e)
	{
		executionControl.PreviousControl = this.Button__6;
		executionControl.CurrentControl = this.ActiveControl;
		this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	private void Button__6_Click(object sender, System.EventArgs e)
	{
		if (executionControl.PreviousControl != null)
		    Runtime.Focus(executionControl.PreviousControl);
		
		executionControl.SetReentryToPreviousControl();
		Keyboard.KeyPut(EventDefs.EventZoom);
		ProcessKeys(true);
	}

	private void Button__7_Enter(object sender, System.EventArgs e)
	{
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		    FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	private void Button__7_Validated(object sender, System.EventArgs e)
	{
		executionControl.PreviousControl = this.Button__7;
		executionControl.CurrentControl = this.ActiveControl;
		this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	private void Button__7_Click(object sender, System.EventArgs e)
	{
		if (executionControl.PreviousControl != null)
		    Runtime.Focus(executionControl.PreviousControl);
		
		executionControl.SetReentryToPreviousControl();
		Keyboard.KeyPut(EventDefs.EventZoom);
		ProcessKeys(true);
	}

	private void Button__8_Enter(object sender, System.EventArgs e)
	{
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		    FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	private void Button__8_Validated(object sender, System.EventArgs e)
	{
		executionControl.PreviousControl = this.Button__8;
		executionControl.CurrentControl = this.ActiveControl;
		this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	private void Button__8_Click(object sender, System.EventArgs e)
	{
		if (executionControl.PreviousControl != null)
		    Runtime.Focus(executionControl.PreviousControl);
		
		executionControl.SetReentryToPreviousControl();
		Keyboard.KeyPut(EventDefs.EventZoom);
		ProcessKeys(true);
	}

	private void Button__9_Enter(object sender, System.EventArgs e)
	{
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		    FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	private void Button__9_Validated(object sender, System.EventArgs e)
	{
		executionControl.PreviousControl = this.Button__9;
		executionControl.CurrentControl = this.ActiveControl;
		this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	private void Button__9_Click(object sender, System.EventArgs e)
	{
		if (executionControl.PreviousControl != null)
		    Runtime.Focus(executionControl.PreviousControl);
		
		executionControl.SetReentryToPreviousControl();
		Keyboard.KeyPut(EventDefs.EventZoom);
		ProcessKeys(true);
	}

	private void Button__10_Enter(object sender, System.EventArgs e)
	{
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		    FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	private void Button__10_Validated(object sender, System.EventArgs e)
	{
		executionControl.PreviousControl = this.Button__10;
		executionControl.CurrentControl = this.ActiveControl;
		this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	private void Button__10_Click(object sender, System.EventArgs e)
	{
		if (executionControl.PreviousControl != null)
		    Runtime.Focus(executionControl.PreviousControl);
		
		executionControl.SetReentryToPreviousControl();
		Keyboard.KeyPut(EventDefs.EventZoom);
		ProcessKeys(true);
	}

	private void Button__11_Enter(object sender, System.EventArgs e)
	{
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		    FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	private void Button__11_Validated(object sender, System.EventArgs e)
	{
		executionControl.PreviousControl = this.Button__11;
		executionControl.CurrentControl = this.ActiveControl;
		this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	private void Button__11_Click(object sender, System.EventArgs e)
	{
		if (executionControl.PreviousControl != null)
		    Runtime.Focus(executionControl.PreviousControl);
		
		executionControl.SetReentryToPreviousControl();
		Keyboard.KeyPut(EventDefs.EventZoom);
		ProcessKeys(true);
	}

	private void ButtonF7_Opcje_Enter(object sender, System.EventArgs e)
	{
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		    FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	private void ButtonF7_Opcje_Validated(object sender, System.EventArgs e)
	{
		executionControl.PreviousControl = this.ButtonF7_Opcje;
		executionControl.CurrentControl = this.ActiveControl;
		this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	/// <summary>
	/// This button refocuses and sets reentry like the others, but queues EventUserAction7 instead
	/// of EventZoom.
	/// </summary>
	private void ButtonF7_Opcje_Click(object sender, System.EventArgs e)
	{
		if (executionControl.PreviousControl != null)
		    Runtime.Focus(executionControl.PreviousControl);
		
		executionControl.SetReentryToPreviousControl();
		Keyboard.KeyPut(EventDefs.EventUserAction7);
		ProcessKeys(true);
	}

	private void Button__12_Enter(object sender, System.EventArgs e)
	{
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		    FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	private void Button__12_Validated(object sender, System.EventArgs e)
	{
		executionControl.PreviousControl = this.Button__12;
		executionControl.CurrentControl = this.ActiveControl;
		this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	private void Button__12_Click(object sender, System.EventArgs e)
	{
		if (executionControl.PreviousControl != null)
		    Runtime.Focus(executionControl.PreviousControl);
		
		executionControl.SetReentryToPreviousControl();
		Keyboard.KeyPut(EventDefs.EventZoom);
		ProcessKeys(true);
	}

	private void Button__13_Enter(object sender, System.EventArgs e)
	{
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		    FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	private void Button__13_Validated(object sender, System.EventArgs e)
	{
		executionControl.PreviousControl = this.Button__13;
		executionControl.CurrentControl = this.ActiveControl;
		this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	private void Button__13_Click(object sender, System.EventArgs e)
	{
		if (executionControl.PreviousControl != null)
		    Runtime.Focus(executionControl.PreviousControl);
		
		executionControl.SetReentryToPreviousControl();
		Keyboard.KeyPut(EventDefs.EventZoom);
		ProcessKeys(true);
	}

	private void ButtonO_K__Enter(object sender, System.EventArgs e)
	{
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		    FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	private void ButtonO_K__Validated(object sender, System.EventArgs e)
	{
		executionControl.PreviousControl = this.ButtonO_K_;
		executionControl.CurrentControl = this.ActiveControl;
		this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	/// <summary>
	/// Unlike the other buttons, this click goes ahead only while the button itself is
	/// CurrentControl, which its Enter handler set. If CurrentControl was reassigned after that,
	/// for example by a Validated handler, the click is dropped. Focus is not returned to the
	/// previous control and no reentry is set, so the event is processed with focus staying on this
	/// button.
	/// </summary>
	private void ButtonO_K__Click(object sender, System.EventArgs e)
	{
		if ((object)executionControl.CurrentControl != sender)
		    return;
		
		// EventUserAction20 is queued and processed at once.
		Keyboard.KeyPut(EventDefs.EventUserAction20);
		ProcessKeys(true);
	}

	private void ButtonAnuluj_Enter(object sender, System.EventArgs e)
	{
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		    FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	private void ButtonAnuluj_Validated(object sender, System.EventArgs e)
	{
		executionControl.PreviousControl = this.ButtonAnuluj;
		executionControl.CurrentControl = this.ActiveControl;
		this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	/// <summary>
	/// This button refocuses the previous control and sets reentry in the same way as the zoom
	/// buttons, but queues EventUserAction19.
	/// </summary>
	private void ButtonAnuluj_Click(object sender, System.EventArgs e)
	{
		if (executionControl.PreviousControl != null)
		    Runtime.Focus(executionControl.PreviousControl);
		
		executionControl.SetReentryToPreviousControl();
		Keyboard.KeyPut(EventDefs.EventUserAction19);
		ProcessKeys(true);
	}

	/// <summary>
	/// This handler differs from the others in two ways. It passes null instead of sender as the
	/// source control to ExecuteFlow, and it passes CurrentControl, just set from ActiveControl, as
	/// the target.
	/// </summary>
	private void recordInitControl_Validated(object sender, System.EventArgs e)
	{
		// The guard skips the update when this same control is already PreviousControl. It does
		// nothing unless another control's Validated handler has stored a different control in
		// between. For example, two validations of this control in a row run ExecuteFlow only
		// once.
		if ((object)executionControl.PreviousControl != sender)
		{
		executionControl.PreviousControl = (Control)sender;
		executionControl.CurrentControl = this.ActiveControl;
		this.executionControl.ExecuteFlow(this, null, executionControl.CurrentControl); }
	}

	/// <summary>
	/// Entering this control changes no executionControl state, so CurrentControl keeps naming the
	/// last control whose Enter handler ran.
	/// </summary>
	private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
	{
	}

	/// <summary>
	/// Every command key is routed here before normal control handling. A key that
	/// Keyboard.IgnoreNextKey flags goes straight to base handling and is not recorded. Any other
	/// key is stored with KeyPress and then run through ProcessKeys(false). A true result consumes
	/// the key, so the focused control never sees it.
	/// </summary>
	protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
	{
		// check if we must ignore this key
		if (Keyboard.IgnoreNextKey(keyData))
		return base.ProcessCmdKey(ref msg, keyData);
		
		// store last key pressed in Keyboard object
		Keyboard.KeyPress(keyData);
		
		// process key
		if (this.ProcessKeys(false)) return true;
		// If ProcessKeys did not handle the key, it falls through to the standard WinForms
		// processing, which may still treat it as a shortcut or dialog key.
		return base.ProcessCmdKey(ref msg, keyData);
	}

	/// <summary>
	/// Standard form disposal: the designer's components container is disposed only on an explicit
	/// Dispose call and only when it exists.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		if( disposing && (components != null) )
			components.Dispose();
		// base.Dispose runs on both paths, so the form's own resources are released even when
		// components is null or disposing is false.
		base.Dispose( disposing );
	}

}

}
