/*
 * Handlers here tie the Online form's controls to a shared executionControl object and to a
 * keyboard event queue. Each Enter handler marks the focused control as current and, when
 * HasControlChanged reports true, sets a status-bar message through FormStack. Each Validated
 * handler records the control being left as previous and the newly active control as current, then
 * calls ExecuteFlow so flow logic runs for that transition. CheckedChanged handlers copy control
 * state into form fields, and button clicks push an EventDefs event into Keyboard and call
 * ProcessKeys(true). ProcessCmdKey sends ordinary key presses through the same ProcessKeys path
 * with false.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
#pragma warning disable 0162

namespace  ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W
{
	public partial class Online :Form
	{
#region Event handlers
/// <summary>
/// Runs when focus leaves the text editor: it may copy the edited value into qDzDO, then hands
/// control to the shared flow logic like the other Validated handlers.
/// </summary>
private void EditqDzDO_Data_Validated(object sender, EventArgs e)
{
	
	// The value is copied only when binding is on, the editor is enabled and writable, and the
	// user changed it. Programmatic changes, or a tab through an untouched field, leave qDzDO.Data
	// as it was.
	if(executionControl.BindControls && ((TextEditor)EditqDzDO_Data).Enabled && !((TextEditor)EditqDzDO_Data).ReadOnly && ((TextEditor)EditqDzDO_Data).IsUserModified)
	{
		qDzDO.Data=EditqDzDO_Data.Value;
	}
	// PreviousControl is set to the editor even when nothing was copied, so the flow still sees
	// this field as the one just left.
	executionControl.PreviousControl=(Control)EditqDzDO_Data;
	// ActiveControl is by now the control receiving focus, so current and previous describe the
	// move from this editor to the next control before ExecuteFlow runs.
	executionControl.CurrentControl=ActiveControl;
	// sender is passed as the control being left and ActiveControl as the one being entered; the
	// same three-step order appears in every Validated handler here.
	executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
}
	   

/// <summary>
/// Status text changes only when HasControlChanged returns true. For this radio panel and the
/// buttons an empty message is passed; the checkboxes pass a hint instead.
/// </summary>
private void RadioPanelVE_Amortyzacja_Enter(object sender, EventArgs e)
{
	executionControl.CurrentControl=(Control)sender;
	if(executionControl.HasControlChanged())
	{
		FormStack.Stack.MainHandlers.SetStatusMessage("");
	}
}

/// <summary>
/// Sets PreviousControl from the field rather than from sender; for this handler both refer to the
/// same panel.
/// </summary>
private void RadioPanelVE_Amortyzacja_Validated(object sender, EventArgs e)
{
	executionControl.PreviousControl=(Control)RadioPanelVE_Amortyzacja;
	executionControl.CurrentControl=ActiveControl;
	executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
}
/// <summary>
/// Copies the panel's Value into VE_Amortyzacja on every change. Unlike the text editor, there is
/// no BindControls or user-modified check here.
/// </summary>
private void RadioPanelVE_Amortyzacja_CheckedChanged(object sender, EventArgs e)
{
	VE_Amortyzacja=RadioPanelVE_Amortyzacja.Value;
}


/// <summary>
/// Checkbox Enter handlers pass a fixed hint string instead of an empty message, so the status bar
/// text differs from that of buttons and the radio panel.
/// </summary>
private void CheckBoxVE_ST_Tak_Nie_P_Enter(object sender, EventArgs e)
{
	executionControl.CurrentControl=(Control)sender;
	if(executionControl.HasControlChanged())
	{
		FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
	}
}

private void CheckBoxVE_ST_Tak_Nie_P_Validated(object sender, EventArgs e)
{
	executionControl.PreviousControl=(Control)CheckBoxVE_ST_Tak_Nie_P;
	executionControl.CurrentControl=ActiveControl;
	executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
}
	  private void CheckBoxVE_ST_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
	  {
	  	// The checkbox state goes straight into VE_ST.Tak_Nie_P as a bool on every toggle, without
	  	// waiting for Validated.
	  	VE_ST.Tak_Nie_P=((CheckBox)CheckBoxVE_ST_Tak_Nie_P).Checked;
	  }


private void CheckBoxVE_WNP_Tak_Nie_P_Enter(object sender, EventArgs e)
{
	executionControl.CurrentControl=(Control)sender;
	if(executionControl.HasControlChanged())
	{
		FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
	}
}

private void CheckBoxVE_WNP_Tak_Nie_P_Validated(object sender, EventArgs e)
{
	executionControl.PreviousControl=(Control)CheckBoxVE_WNP_Tak_Nie_P;
	executionControl.CurrentControl=ActiveControl;
	executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
}
	  private void CheckBoxVE_WNP_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
	  {
	  	// Same pattern as the VE_ST checkbox: Checked is written into VE_WNP.Tak_Nie_P on each
	  	// change.
	  	VE_WNP.Tak_Nie_P=((CheckBox)CheckBoxVE_WNP_Tak_Nie_P).Checked;
	  }


private void Button__Enter(object sender, EventArgs e)
{
	executionControl.CurrentControl=(Control)sender;
	if(executionControl.HasControlChanged())
	{
		FormStack.Stack.MainHandlers.SetStatusMessage("");
	}
}

private void Button__Validated(object sender, EventArgs e)
{
	executionControl.PreviousControl=(Control)Button_;
	executionControl.CurrentControl=ActiveControl;
	executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
}
	  /// <summary>
	  /// Click handler shared in shape by the numbered buttons. It returns focus to the field the
	  /// user was on, marks that field for re-entry, then queues and processes a zoom event for it.
	  /// </summary>
	  private void Button__Click(object sender, EventArgs e)
	  {
	  	// PreviousControl is null until some Validated handler has run, so the focus call is
	  	// skipped in that case.
	  	if(executionControl.PreviousControl!=null)
	  		Runtime.Focus(executionControl.PreviousControl);
	  	// Re-entry is set after focus moves back, so the flow treats the previous field as the one
	  	// to resume. The button itself is not treated as the target.
	  	executionControl.SetReentryToPreviousControl();
	  	// KeyPut queues the event and ProcessKeys(true) follows at once. This matches how
	  	// ProcessCmdKey pairs KeyPress with ProcessKeys(false), but with true for events raised by
	  	// buttons.
	  	Keyboard.KeyPut(EventDefs.EventZoom);
	  	ProcessKeys(true);
	  }



private void Button__1_Enter(object sender, EventArgs e)
{
	executionControl.CurrentControl=(Control)sender;
	if(executionControl.HasControlChanged())
	{
		FormStack.Stack.MainHandlers.SetStatusMessage("");
	}
}

private void Button__1_Validated(object sender, EventArgs e)
{
	executionControl.PreviousControl=(Control)Button__1;
	executionControl.CurrentControl=ActiveControl;
	executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
}
	  /// <summary>
	  /// Identical to Button__Click: restore focus, set re-entry, queue EventZoom, process keys.
	  /// </summary>
	  private void Button__1_Click(object sender, EventArgs e)
	  {
	  	if(executionControl.PreviousControl!=null)
	  		Runtime.Focus(executionControl.PreviousControl);
	  	executionControl.SetReentryToPreviousControl();
	  	Keyboard.KeyPut(EventDefs.EventZoom);
	  	ProcessKeys(true);
	  }



private void Button__2_Enter(object sender, EventArgs e)
{
	executionControl.CurrentControl=(Control)sender;
	if(executionControl.HasControlChanged())
	{
		FormStack.Stack.MainHandlers.SetStatusMessage("");
	}
}

private void Button__2_Validated(object sender, EventArgs e)
{
	executionControl.PreviousControl=(Control)Button__2;
	executionControl.CurrentControl=ActiveControl;
	executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
}
	  /// <summary>
	  /// Same sequence as the other numbered buttons; which field gets zoomed depends only on
	  /// PreviousControl, not on this button.
	  /// </summary>
	  private void Button__2_Click(object sender, EventArgs e)
	  {
	  	if(executionControl.PreviousControl!=null)
	  		Runtime.Focus(executionControl.PreviousControl);
	  	executionControl.SetReentryToPreviousControl();
	  	Keyboard.KeyPut(EventDefs.EventZoom);
	  	ProcessKeys(true);
	  }



private void Button__3_Enter(object sender, EventArgs e)
{
	executionControl.CurrentControl=(Control)sender;
	if(executionControl.HasControlChanged())
	{
		FormStack.Stack.MainHandlers.SetStatusMessage("");
	}
}

private void Button__3_Validated(object sender, EventArgs e)
{
	executionControl.PreviousControl=(Control)Button__3;
	executionControl.CurrentControl=ActiveControl;
	executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
}
	  private void Button__3_Click(object sender, EventArgs e)
	  {
	  	if(executionControl.PreviousControl!=null)
	  		Runtime.Focus(executionControl.PreviousControl);
	  	executionControl.SetReentryToPreviousControl();
	  	Keyboard.KeyPut(EventDefs.EventZoom);
	  	ProcessKeys(true);
	  }


private void CheckBoxVE_Szeroki_Tak_Nie_P_Enter(object sender, EventArgs e)
{
	executionControl.CurrentControl=(Control)sender;
	if(executionControl.HasControlChanged())
	{
		FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
	}
}

private void CheckBoxVE_Szeroki_Tak_Nie_P_Validated(object sender, EventArgs e)
{
	executionControl.PreviousControl=(Control)CheckBoxVE_Szeroki_Tak_Nie_P;
	executionControl.CurrentControl=ActiveControl;
	executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
}
	  /// <summary>
	  /// Writes the checkbox's Checked value into VE_Szeroki.Tak_Nie_P on each change.
	  /// </summary>
	  private void CheckBoxVE_Szeroki_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
	  {
	  	VE_Szeroki.Tak_Nie_P=((CheckBox)CheckBoxVE_Szeroki_Tak_Nie_P).Checked;
	  }



private void Button__4_Enter(object sender, EventArgs e)
{
	executionControl.CurrentControl=(Control)sender;
	if(executionControl.HasControlChanged())
	{
		FormStack.Stack.MainHandlers.SetStatusMessage("");
	}
}

private void Button__4_Validated(object sender, EventArgs e)
{
	executionControl.PreviousControl=(Control)Button__4;
	executionControl.CurrentControl=ActiveControl;
	executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
}
	  /// <summary>
	  /// Same zoom sequence again; a button click only has an effect through the previous field and
	  /// the queued event.
	  /// </summary>
	  private void Button__4_Click(object sender, EventArgs e)
	  {
	  	if(executionControl.PreviousControl!=null)
	  		Runtime.Focus(executionControl.PreviousControl);
	  	executionControl.SetReentryToPreviousControl();
	  	Keyboard.KeyPut(EventDefs.EventZoom);
	  	ProcessKeys(true);
	  }



private void Button__5_Enter(object sender, EventArgs e)
{
	executionControl.CurrentControl=(Control)sender;
	if(executionControl.HasControlChanged())
	{
		FormStack.Stack.MainHandlers.SetStatusMessage("");
	}
}

private void Button__5_Validated(object sender, EventArgs e)
{
	executionControl.PreviousControl=(Control)Button__5;
	executionControl.CurrentControl=ActiveControl;
	executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
}
	  private void Button__5_Click(object sender, EventArgs e)
	  {
	  	if(executionControl.PreviousControl!=null)
	  		Runtime.Focus(executionControl.PreviousControl);
	  	executionControl.SetReentryToPreviousControl();
	  	Keyboard.KeyPut(EventDefs.EventZoom);
	  	ProcessKeys(true);
	  }


private void CheckBoxVE_Naglowki_Tak_Nie_P_Enter(object sender, EventArgs e)
{
	executionControl.CurrentControl=(Control)sender;
	if(executionControl.HasControlChanged())
	{
		FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
	}
}

private void CheckBoxVE_Naglowki_Tak_Nie_P_Validated(object sender, EventArgs e)
{
	executionControl.PreviousControl=(Control)CheckBoxVE_Naglowki_Tak_Nie_P;
	executionControl.CurrentControl=ActiveControl;
	executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
}
	  private void CheckBoxVE_Naglowki_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
	  {
	  	// Writes Checked into VE_Naglowki.Tak_Nie_P on every toggle.
	  	VE_Naglowki.Tak_Nie_P=((CheckBox)CheckBoxVE_Naglowki_Tak_Nie_P).Checked;
	  }



private void Button__6_Enter(object sender, EventArgs e)
{
	executionControl.CurrentControl=(Control)sender;
	if(executionControl.HasControlChanged())
	{
		FormStack.Stack.MainHandlers.SetStatusMessage("");
	}
}

private void Button__6_Validated(object sender, EventArgs e)
{
	executionControl.PreviousControl=(Control)Button__6;
	executionControl.CurrentControl=ActiveControl;
	executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
}
	  private void Button__6_Click(object sender, EventArgs e)
	  {
	  	if(executionControl.PreviousControl!=null)
	  		Runtime.Focus(executionControl.PreviousControl);
	  	executionControl.SetReentryToPreviousControl();
	  	Keyboard.KeyPut(EventDefs.EventZoom);
	  	ProcessKeys(true);
	  }



private void Button__7_Enter(object sender, EventArgs e)
{
	executionControl.CurrentControl=(Control)sender;
	if(executionControl.HasControlChanged())
	{
		FormStack.Stack.MainHandlers.SetStatusMessage("");
	}
}

private void Button__7_Validated(object sender, EventArgs e)
{
	executionControl.PreviousControl=(Control)Button__7;
	executionControl.CurrentControl=ActiveControl;
	executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
}
	  private void Button__7_Click(object sender, EventArgs e)
	  {
	  	if(executionControl.PreviousControl!=null)
	  		Runtime.Focus(executionControl.PreviousControl);
	  	executionControl.SetReentryToPreviousControl();
	  	Keyboard.KeyPut(EventDefs.EventZoom);
	  	ProcessKeys(true);
	  }


private void CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_Enter(object sender, EventArgs e)
{
	executionControl.CurrentControl=(Control)sender;
	if(executionControl.HasControlChanged())
	{
		FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
	}
}

private void CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_Validated(object sender, EventArgs e)
{
	executionControl.PreviousControl=(Control)CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P;
	executionControl.CurrentControl=ActiveControl;
	executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
}
	  private void CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
	  {
	  	// The target field is VE_Tylko_calk_umorz_, with its trailing underscore, and it receives
	  	// the checkbox's Checked state.
	  	VE_Tylko_calk_umorz_.Tak_Nie_P=((CheckBox)CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P).Checked;
	  }



private void Button__8_Enter(object sender, EventArgs e)
{
	executionControl.CurrentControl=(Control)sender;
	if(executionControl.HasControlChanged())
	{
		FormStack.Stack.MainHandlers.SetStatusMessage("");
	}
}

private void Button__8_Validated(object sender, EventArgs e)
{
	executionControl.PreviousControl=(Control)Button__8;
	executionControl.CurrentControl=ActiveControl;
	executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
}
	  private void Button__8_Click(object sender, EventArgs e)
	  {
	  	if(executionControl.PreviousControl!=null)
	  		Runtime.Focus(executionControl.PreviousControl);
	  	executionControl.SetReentryToPreviousControl();
	  	Keyboard.KeyPut(EventDefs.EventZoom);
	  	ProcessKeys(true);
	  }



private void Button__9_Enter(object sender, EventArgs e)
{
	executionControl.CurrentControl=(Control)sender;
	if(executionControl.HasControlChanged())
	{
		FormStack.Stack.MainHandlers.SetStatusMessage("");
	}
}

private void Button__9_Validated(object sender, EventArgs e)
{
	executionControl.PreviousControl=(Control)Button__9;
	executionControl.CurrentControl=ActiveControl;
	executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
}
	  private void Button__9_Click(object sender, EventArgs e)
	  {
	  	if(executionControl.PreviousControl!=null)
	  		Runtime.Focus(executionControl.PreviousControl);
	  	executionControl.SetReentryToPreviousControl();
	  	Keyboard.KeyPut(EventDefs.EventZoom);
	  	ProcessKeys(true);
	  }



private void Button__10_Enter(object sender, EventArgs e)
{
	executionControl.CurrentControl=(Control)sender;
	if(executionControl.HasControlChanged())
	{
		FormStack.Stack.MainHandlers.SetStatusMessage("");
	}
}

private void Button__10_Validated(object sender, EventArgs e)
{
	executionControl.PreviousControl=(Control)Button__10;
	executionControl.CurrentControl=ActiveControl;
	executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
}
	  /// <summary>
	  /// Same zoom sequence as Button__Click.
	  /// </summary>
	  private void Button__10_Click(object sender, EventArgs e)
	  {
	  	if(executionControl.PreviousControl!=null)
	  		Runtime.Focus(executionControl.PreviousControl);
	  	executionControl.SetReentryToPreviousControl();
	  	Keyboard.KeyPut(EventDefs.EventZoom);
	  	ProcessKeys(true);
	  }



private void Button__11_Enter(object sender, EventArgs e)
{
	executionControl.CurrentControl=(Control)sender;
	if(executionControl.HasControlChanged())
	{
		FormStack.Stack.MainHandlers.SetStatusMessage("");
	}
}

private void Button__11_Validated(object sender, EventArgs e)
{
	executionControl.PreviousControl=(Control)Button__11;
	executionControl.CurrentControl=ActiveControl;
	executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
}
	  private void Button__11_Click(object sender, EventArgs e)
	  {
	  	if(executionControl.PreviousControl!=null)
	  		Runtime.Focus(executionControl.PreviousControl);
	  	executionControl.SetReentryToPreviousControl();
	  	Keyboard.KeyPut(EventDefs.EventZoom);
	  	ProcessKeys(true);
	  }



private void ButtonF7_Opcje_Enter(object sender, EventArgs e)
{
	executionControl.CurrentControl=(Control)sender;
	if(executionControl.HasControlChanged())
	{
		FormStack.Stack.MainHandlers.SetStatusMessage("");
	}
}

private void ButtonF7_Opcje_Validated(object sender, EventArgs e)
{
	executionControl.PreviousControl=(Control)ButtonF7_Opcje;
	executionControl.CurrentControl=ActiveControl;
	executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
}
	  /// <summary>
	  /// Follows the zoom buttons' steps but queues EventUserAction7, so whatever handles that
	  /// event runs with focus back on the previous field.
	  /// </summary>
	  private void ButtonF7_Opcje_Click(object sender, EventArgs e)
	  {
	  	if(executionControl.PreviousControl!=null)
	  		Runtime.Focus(executionControl.PreviousControl);
	  	executionControl.SetReentryToPreviousControl();
	  	// This is the only event that differs from the numbered buttons' EventZoom; change it here
	  	// if the button's action must change.
	  	Keyboard.KeyPut(EventDefs.EventUserAction7);
	  	ProcessKeys(true);
	  }



private void Button__12_Enter(object sender, EventArgs e)
{
	executionControl.CurrentControl=(Control)sender;
	if(executionControl.HasControlChanged())
	{
		FormStack.Stack.MainHandlers.SetStatusMessage("");
	}
}

private void Button__12_Validated(object sender, EventArgs e)
{
	executionControl.PreviousControl=(Control)Button__12;
	executionControl.CurrentControl=ActiveControl;
	executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
}
	  private void Button__12_Click(object sender, EventArgs e)
	  {
	  	if(executionControl.PreviousControl!=null)
	  		Runtime.Focus(executionControl.PreviousControl);
	  	executionControl.SetReentryToPreviousControl();
	  	Keyboard.KeyPut(EventDefs.EventZoom);
	  	ProcessKeys(true);
	  }



private void Button__13_Enter(object sender, EventArgs e)
{
	executionControl.CurrentControl=(Control)sender;
	if(executionControl.HasControlChanged())
	{
		FormStack.Stack.MainHandlers.SetStatusMessage("");
	}
}

private void Button__13_Validated(object sender, EventArgs e)
{
	executionControl.PreviousControl=(Control)Button__13;
	executionControl.CurrentControl=ActiveControl;
	executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
}
	  private void Button__13_Click(object sender, EventArgs e)
	  {
	  	if(executionControl.PreviousControl!=null)
	  		Runtime.Focus(executionControl.PreviousControl);
	  	executionControl.SetReentryToPreviousControl();
	  	Keyboard.KeyPut(EventDefs.EventZoom);
	  	ProcessKeys(true);
	  }


private void ButtonO_K__Enter(object sender, EventArgs e)
{
	executionControl.CurrentControl=(Control)sender;
	if(executionControl.HasControlChanged())
	{
		FormStack.Stack.MainHandlers.SetStatusMessage("");
	}
}

private void ButtonO_K__Validated(object sender, EventArgs e)
{
	executionControl.PreviousControl=(Control)ButtonO_K_;
	executionControl.CurrentControl=ActiveControl;
	executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
}
	  /// <summary>
	  /// Unlike the other buttons, this one neither restores focus nor sets re-entry. It acts only
	  /// when its own Enter handler has made it the current control.
	  /// </summary>
	  private void ButtonO_K__Click(object sender, EventArgs e)
	  {
	  	// If a click reaches the button while executionControl still points at another control,
	  	// the method returns and no event is queued. For example, this happens when Enter did not
	  	// run first.
	  	if(executionControl.CurrentControl!=sender)
	  		return;
	  	// EventUserAction20 is queued and processed at once, while focus stays on the button.
	  	Keyboard.KeyPut(EventDefs.EventUserAction20);
	  	ProcessKeys(true);
	  }


private void ButtonAnuluj_Enter(object sender, EventArgs e)
{
	executionControl.CurrentControl=(Control)sender;
	if(executionControl.HasControlChanged())
	{
		FormStack.Stack.MainHandlers.SetStatusMessage("");
	}
}

private void ButtonAnuluj_Validated(object sender, EventArgs e)
{
	executionControl.PreviousControl=(Control)ButtonAnuluj;
	executionControl.CurrentControl=ActiveControl;
	executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
}
	  /// <summary>
	  /// Unlike the OK button, this one restores focus and sets re-entry before queuing
	  /// EventUserAction19, so that event is handled in the context of the field last left.
	  /// </summary>
	  private void ButtonAnuluj_Click(object sender, EventArgs e)
	  {
	  	if(executionControl.PreviousControl!=null)
	  		Runtime.Focus(executionControl.PreviousControl);
	  	executionControl.SetReentryToPreviousControl();
	  	Keyboard.KeyPut(EventDefs.EventUserAction19);
	  	ProcessKeys(true);
	  }


	/// <summary>
	/// Runs the flow only when sender is not already PreviousControl. Validating the same init
	/// control twice in a row therefore runs ExecuteFlow only once.
	/// </summary>
	private void recordInitControl_Validated(object sender, EventArgs e)
	{
		if(executionControl.PreviousControl!=sender)
		{
			executionControl.PreviousControl=(Control)sender;
			executionControl.CurrentControl=ActiveControl;
			// null is passed as the control being left, unlike the per-control handlers, which
			// pass sender. The entering control comes from executionControl.CurrentControl, just
			// set from ActiveControl.
			executionControl.ExecuteFlow(this,null,executionControl.CurrentControl);
		}
	}

	private void recordFinalizeControl_Enter(object sender, EventArgs e)
	{
	}
		
#endregion

#region Keyboard handling

	/// <summary>
	/// Every command key is routed through the shared Keyboard queue before Windows Forms' default
	/// handling gets it.
	/// </summary>
	protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
	{
		// A key marked to be ignored skips the queue entirely and goes straight to the base
		// implementation.
		if(Keyboard.IgnoreNextKey(keyData))
		{
			return base.ProcessCmdKey(ref msg, keyData);
		}
		
		// The key is queued first so that ProcessKeys can see it on the next line.
		Keyboard.KeyPress(keyData);
		// Returning true tells Windows Forms the key was handled and stops further processing.
		// When ProcessKeys returns false, the key falls through to base.
		if(ProcessKeys(false))
		{
			return true;
		}
		
		return base.ProcessCmdKey(ref msg, keyData);
	}
#endregion
		/// <summary>
		/// Releases the designer's components container when disposing explicitly, then lets Form
		/// release its own resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components may be null when no designer components were created, hence the check
			// before disposing it.
			if(disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);
		}
	}
}
