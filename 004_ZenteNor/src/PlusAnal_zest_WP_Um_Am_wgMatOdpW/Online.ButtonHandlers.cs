/*
 * Connects the Online form's focus, validation, click and checkbox events to a shared
 * executionControl object and a Keyboard event queue. Entering a control records it as
 * CurrentControl and, when HasControlChanged returns true, sets the status line. Leaving a control
 * through validation stores it as PreviousControl, takes ActiveControl as the new current control
 * and calls ExecuteFlow with both. Most button clicks send focus back to PreviousControl, queue an
 * event code with Keyboard.KeyPut and run ProcessKeys, so the event acts on the field the user
 * came from. Checkbox changes copy Checked into a matching VE_ value, and ProcessCmdKey sends raw
 * keys through the same Keyboard and ProcessKeys path.
 */
namespace ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using KMPRuntime;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using KMPRuntime.UI;
	using RalsaDex;
	/// <summary><para>Online</para>
	/// <para>Модуль: ОнЛайн</para>
	/// <para>Тип модуля: Форма</para>
	/// </summary>
	public partial class Online: Form
	{
	    // <summary><para>CheckBoxVE_Wymiary_i_uwagi_Tak_Nie_P_CheckedChanged</para></summary>
	    private void CheckBoxVE_Wymiary_i_uwagi_Tak_Nie_P_CheckedChanged(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // The checkbox state is written into its value on every change. The value therefore
	        // follows the box without waiting for OK.
	        VE_Wymiary_i_uwagi.Tak_Nie_P = ((CheckBox)(this.CheckBoxVE_Wymiary_i_uwagi_Tak_Nie_P)).Checked;
	    }
	
	    // <summary><para>Button__8_Enter</para></summary>
	    private void Button__8_Enter(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // Records the button as the current control before asking whether the control changed,
	        // so HasControlChanged compares against this button.
	        this.executionControl.CurrentControl = ((Control)(sender));
	        // The status line is written only when HasControlChanged returns true, so an Enter
	        // that does not count as a change leaves the current message alone.
	        if (this.executionControl.HasControlChanged())
	        {
	            // An empty message clears the status line, because buttons have no hint of their
	            // own.
	            FormStack.Stack.MainHandlers.SetStatusMessage("");
	        }
	    }
	
	    // <summary><para>Button__8_Validated</para></summary>
	    private void Button__8_Validated(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // PreviousControl names the button being left. ExecuteFlow runs after it, and the
	        // Click handler refocuses PreviousControl, so both depend on this value.
	        this.executionControl.PreviousControl = this.Button__8;
	        // ActiveControl is already the control that takes focus next, so CurrentControl points
	        // ahead to it before the flow runs.
	        this.executionControl.CurrentControl = this.ActiveControl;
	        // The flow gets the form, the control being left (sender) and the control being
	        // entered, in that order.
	        this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
	    }
	
	    // <summary><para>Button__8_Click</para></summary>
	    private void Button__8_Click(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // PreviousControl is null until some Validated handler has run. In that case focus
	        // stays where it is and the rest of the click still runs.
	        if (this.executionControl.PreviousControl != null)
	        {
	            // Focus goes back to the field the user left, so the queued event is handled in
	            // that field's context and not the button's.
	            Runtime.Focus(this.executionControl.PreviousControl);
	        }
	        // The re-entry mark is set after focus has moved and before the key is queued, so the
	        // executionControl knows where the next processing step starts.
	        this.executionControl.SetReentryToPreviousControl();
	        // The button is turned into an EventZoom code in the keyboard queue, so a click and a
	        // typed key go through the same processing path.
	        Keyboard.KeyPut(EventDefs.EventZoom);
	        // The queued event is processed at once. The boolean result is discarded here, while
	        // ProcessCmdKey uses it.
	        this.ProcessKeys(true);
	    }
	
	    // <summary><para>Button__9_Enter</para></summary>
	    private void Button__9_Enter(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // Makes Button__9 the current control so the change check below sees it as the new
	        // focus.
	        this.executionControl.CurrentControl = ((Control)(sender));
	        // The status message is rewritten only when the executionControl reports that focus
	        // has really moved to a different control.
	        if (this.executionControl.HasControlChanged())
	        {
	            // Clears any hint left by a previous checkbox, since this button shows no text of
	            // its own.
	            FormStack.Stack.MainHandlers.SetStatusMessage("");
	        }
	    }
	
	    // <summary><para>Button__9_Validated</para></summary>
	    private void Button__9_Validated(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // Stores Button__9 as the control being left. Its Click handler uses this value to
	        // decide where focus goes back to.
	        this.executionControl.PreviousControl = this.Button__9;
	        // Moves CurrentControl ahead to the control that is now active, before the flow is
	        // run.
	        this.executionControl.CurrentControl = this.ActiveControl;
	        // Runs the flow for the move from Button__9 to the control now active.
	        this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
	    }
	
	    // <summary><para>Button__9_Click</para></summary>
	    private void Button__9_Click(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        if (this.executionControl.PreviousControl != null)
	        {
	            // If a previous control exists, focus returns to it, so the zoom event below
	            // applies to that field.
	            Runtime.Focus(this.executionControl.PreviousControl);
	        }
	        // Marks the previous control as the point of re-entry once focus has moved back there.
	        this.executionControl.SetReentryToPreviousControl();
	        // Button__9 also puts EventZoom in the queue; only the focus target differs between
	        // these buttons.
	        Keyboard.KeyPut(EventDefs.EventZoom);
	        // Handles the queued event at once instead of waiting for the next key press.
	        this.ProcessKeys(true);
	    }
	
	    // <summary><para>CheckBoxVE_Powierzchnia_Tak_Nie_P_Enter</para></summary>
	    private void CheckBoxVE_Powierzchnia_Tak_Nie_P_Enter(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // The checkbox becomes the current control on entry, in the same way as the buttons.
	        this.executionControl.CurrentControl = ((Control)(sender));
	        // The hint is shown only when HasControlChanged reports a real change of control.
	        if (this.executionControl.HasControlChanged())
	        {
	            // Checkboxes show a fixed hint text in the status line instead of clearing it.
	            FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
	        }
	    }
	
	    // <summary><para>CheckBoxVE_Powierzchnia_Tak_Nie_P_Validated</para></summary>
	    private void CheckBoxVE_Powierzchnia_Tak_Nie_P_Validated(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // Records this checkbox as the control being left, before the flow is run.
	        this.executionControl.PreviousControl = this.CheckBoxVE_Powierzchnia_Tak_Nie_P;
	        // ActiveControl already holds the next focused control when Validated fires, so it
	        // becomes CurrentControl.
	        this.executionControl.CurrentControl = this.ActiveControl;
	        // Runs the flow with this checkbox as the source and the active control as the target.
	        this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
	    }
	
	    // <summary><para>CheckBoxVE_Powierzchnia_Tak_Nie_P_CheckedChanged</para></summary>
	    private void CheckBoxVE_Powierzchnia_Tak_Nie_P_CheckedChanged(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // Checked is copied on every change, including changes made in code, so
	        // VE_Powierzchnia.Tak_Nie_P always matches the box after this event.
	        VE_Powierzchnia.Tak_Nie_P = ((CheckBox)(this.CheckBoxVE_Powierzchnia_Tak_Nie_P)).Checked;
	    }
	
	    // <summary><para>Button__10_Enter</para></summary>
	    private void Button__10_Enter(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // Button__10 becomes the current control when it is entered.
	        this.executionControl.CurrentControl = ((Control)(sender));
	        // The status line is touched only when the control has changed.
	        if (this.executionControl.HasControlChanged())
	        {
	            // Clears the status line for this button.
	            FormStack.Stack.MainHandlers.SetStatusMessage("");
	        }
	    }
	
	    // <summary><para>Button__10_Validated</para></summary>
	    private void Button__10_Validated(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // Button__10 is stored as the previous control. Its Click handler returns focus to the
	        // value held here, which a later Validated call may have replaced.
	        this.executionControl.PreviousControl = this.Button__10;
	        // CurrentControl moves to whichever control now has focus.
	        this.executionControl.CurrentControl = this.ActiveControl;
	        // Runs the flow for the move away from Button__10.
	        this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
	    }
	
	    // <summary><para>Button__10_Click</para></summary>
	    private void Button__10_Click(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // With no previous control, no focus change happens, but the event is still queued and
	        // processed.
	        if (this.executionControl.PreviousControl != null)
	        {
	            // Returns focus to the field the user left before clicking.
	            Runtime.Focus(this.executionControl.PreviousControl);
	        }
	        // Re-entry is set to that previous field after focus has moved back there.
	        this.executionControl.SetReentryToPreviousControl();
	        // Queues EventZoom for the refocused field.
	        Keyboard.KeyPut(EventDefs.EventZoom);
	        // Processes the queue now.
	        this.ProcessKeys(true);
	    }
	
	    // <summary><para>Button__11_Enter</para></summary>
	    private void Button__11_Enter(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // Marks Button__11 as current on entry.
	        this.executionControl.CurrentControl = ((Control)(sender));
	        // Only a reported change of control updates the status line.
	        if (this.executionControl.HasControlChanged())
	        {
	            // Clears the status line.
	            FormStack.Stack.MainHandlers.SetStatusMessage("");
	        }
	    }
	
	    // <summary><para>Button__11_Validated</para></summary>
	    private void Button__11_Validated(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // Remembers Button__11 as the control being left.
	        this.executionControl.PreviousControl = this.Button__11;
	        // Moves CurrentControl to the control now holding focus.
	        this.executionControl.CurrentControl = this.ActiveControl;
	        // Runs the flow from Button__11 to the active control.
	        this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
	    }
	
	    // <summary><para>Button__11_Click</para></summary>
	    private void Button__11_Click(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // The previous control may be null if nothing has been validated yet; then focus is
	        // left as it is.
	        if (this.executionControl.PreviousControl != null)
	        {
	            // Moves focus back to the last validated field.
	            Runtime.Focus(this.executionControl.PreviousControl);
	        }
	        // Sets re-entry to that field.
	        this.executionControl.SetReentryToPreviousControl();
	        // Queues the zoom event for that field.
	        Keyboard.KeyPut(EventDefs.EventZoom);
	        // Handles the queued event at once.
	        this.ProcessKeys(true);
	    }
	
	    // <summary><para>CheckBoxVE_Kubatura_Tak_Nie_P_Enter</para></summary>
	    private void CheckBoxVE_Kubatura_Tak_Nie_P_Enter(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // The Kubatura checkbox becomes the current control on entry.
	        this.executionControl.CurrentControl = ((Control)(sender));
	        // The hint is written only when HasControlChanged returns true.
	        if (this.executionControl.HasControlChanged())
	        {
	            // Shows the checkbox hint in the status line.
	            FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
	        }
	    }
	
	    // <summary><para>CheckBoxVE_Kubatura_Tak_Nie_P_Validated</para></summary>
	    private void CheckBoxVE_Kubatura_Tak_Nie_P_Validated(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // Records the Kubatura checkbox as the control being left.
	        this.executionControl.PreviousControl = this.CheckBoxVE_Kubatura_Tak_Nie_P;
	        // CurrentControl advances to the control now active.
	        this.executionControl.CurrentControl = this.ActiveControl;
	        // Runs the flow with the checkbox as the source.
	        this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
	    }
	
	    // <summary><para>CheckBoxVE_Kubatura_Tak_Nie_P_CheckedChanged</para></summary>
	    private void CheckBoxVE_Kubatura_Tak_Nie_P_CheckedChanged(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // Keeps VE_Kubatura.Tak_Nie_P equal to the box after each change. Nothing in this
	        // handler writes the value back to the box.
	        VE_Kubatura.Tak_Nie_P = ((CheckBox)(this.CheckBoxVE_Kubatura_Tak_Nie_P)).Checked;
	    }
	
	    // <summary><para>Button__12_Enter</para></summary>
	    private void Button__12_Enter(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // Button__12 becomes current on entry.
	        this.executionControl.CurrentControl = ((Control)(sender));
	        // The status line changes only when the current control differs.
	        if (this.executionControl.HasControlChanged())
	        {
	            // Clears the status line.
	            FormStack.Stack.MainHandlers.SetStatusMessage("");
	        }
	    }
	
	    // <summary><para>Button__12_Validated</para></summary>
	    private void Button__12_Validated(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // Stores Button__12 as the control being left, for the flow and for the later Click.
	        this.executionControl.PreviousControl = this.Button__12;
	        // Points CurrentControl at the newly focused control.
	        this.executionControl.CurrentControl = this.ActiveControl;
	        // Runs the flow for leaving Button__12.
	        this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
	    }
	
	    // <summary><para>Button__12_Click</para></summary>
	    private void Button__12_Click(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // Skips refocusing when no control has been validated yet.
	        if (this.executionControl.PreviousControl != null)
	        {
	            // Refocuses the previous field.
	            Runtime.Focus(this.executionControl.PreviousControl);
	        }
	        // Marks re-entry at the previous field.
	        this.executionControl.SetReentryToPreviousControl();
	        // Puts the zoom event in the keyboard queue.
	        Keyboard.KeyPut(EventDefs.EventZoom);
	        // Processes that event now.
	        this.ProcessKeys(true);
	    }
	
	    // <summary><para>Button__13_Enter</para></summary>
	    private void Button__13_Enter(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // Button__13 becomes current on entry.
	        this.executionControl.CurrentControl = ((Control)(sender));
	        // Checks for a real change of control before touching the status line.
	        if (this.executionControl.HasControlChanged())
	        {
	            // Clears the status line.
	            FormStack.Stack.MainHandlers.SetStatusMessage("");
	        }
	    }
	
	    // <summary><para>Button__13_Validated</para></summary>
	    private void Button__13_Validated(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // Records Button__13 as the control being left.
	        this.executionControl.PreviousControl = this.Button__13;
	        // Advances CurrentControl to the active control.
	        this.executionControl.CurrentControl = this.ActiveControl;
	        // Runs the flow for this move.
	        this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
	    }
	
	    // <summary><para>Button__13_Click</para></summary>
	    private void Button__13_Click(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // A null previous control skips the refocus step only.
	        if (this.executionControl.PreviousControl != null)
	        {
	            // Returns focus to the last field the user left.
	            Runtime.Focus(this.executionControl.PreviousControl);
	        }
	        // Sets re-entry at that field.
	        this.executionControl.SetReentryToPreviousControl();
	        // Queues EventZoom.
	        Keyboard.KeyPut(EventDefs.EventZoom);
	        // Processes it immediately.
	        this.ProcessKeys(true);
	    }
	
	    // <summary><para>Button__14_Enter</para></summary>
	    private void Button__14_Enter(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // Button__14 becomes current on entry.
	        this.executionControl.CurrentControl = ((Control)(sender));
	        // The status message changes only on a real change of control.
	        if (this.executionControl.HasControlChanged())
	        {
	            // Clears the status line.
	            FormStack.Stack.MainHandlers.SetStatusMessage("");
	        }
	    }
	
	    // <summary><para>Button__14_Validated</para></summary>
	    private void Button__14_Validated(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // Remembers Button__14 as the control being left.
	        this.executionControl.PreviousControl = this.Button__14;
	        // Updates CurrentControl to the focused control.
	        this.executionControl.CurrentControl = this.ActiveControl;
	        // Runs the flow for leaving Button__14.
	        this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
	    }
	
	    // <summary><para>Button__14_Click</para></summary>
	    private void Button__14_Click(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // Refocus happens only if a previous control exists.
	        if (this.executionControl.PreviousControl != null)
	        {
	            // Moves focus back to the previous field.
	            Runtime.Focus(this.executionControl.PreviousControl);
	        }
	        // Sets re-entry there.
	        this.executionControl.SetReentryToPreviousControl();
	        // Queues the zoom event.
	        Keyboard.KeyPut(EventDefs.EventZoom);
	        // Runs key processing at once.
	        this.ProcessKeys(true);
	    }
	
	    // <summary><para>Button__15_Enter</para></summary>
	    private void Button__15_Enter(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // Button__15 becomes current on entry.
	        this.executionControl.CurrentControl = ((Control)(sender));
	        // The status line is updated only when the control has changed.
	        if (this.executionControl.HasControlChanged())
	        {
	            // Clears the status line.
	            FormStack.Stack.MainHandlers.SetStatusMessage("");
	        }
	    }
	
	    // <summary><para>Button__15_Validated</para></summary>
	    private void Button__15_Validated(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // Stores Button__15 as the control being left.
	        this.executionControl.PreviousControl = this.Button__15;
	        // Moves CurrentControl on to the active control.
	        this.executionControl.CurrentControl = this.ActiveControl;
	        // Runs the flow for this move.
	        this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
	    }
	
	    // <summary><para>Button__15_Click</para></summary>
	    private void Button__15_Click(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // Without a previous control, focus stays where it is.
	        if (this.executionControl.PreviousControl != null)
	        {
	            // Refocuses the previous field.
	            Runtime.Focus(this.executionControl.PreviousControl);
	        }
	        // Marks re-entry at that field.
	        this.executionControl.SetReentryToPreviousControl();
	        // Queues EventZoom.
	        Keyboard.KeyPut(EventDefs.EventZoom);
	        // Processes the event.
	        this.ProcessKeys(true);
	    }
	
	    // <summary><para>CheckBoxVE_Pojemnosc_Tak_Nie_P_Enter</para></summary>
	    private void CheckBoxVE_Pojemnosc_Tak_Nie_P_Enter(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // The Pojemnosc checkbox becomes current on entry.
	        this.executionControl.CurrentControl = ((Control)(sender));
	        // The hint is shown only after a real change of control.
	        if (this.executionControl.HasControlChanged())
	        {
	            // Shows the checkbox hint.
	            FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
	        }
	    }
	
	    // <summary><para>CheckBoxVE_Pojemnosc_Tak_Nie_P_Validated</para></summary>
	    private void CheckBoxVE_Pojemnosc_Tak_Nie_P_Validated(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // Records this checkbox as the control being left.
	        this.executionControl.PreviousControl = this.CheckBoxVE_Pojemnosc_Tak_Nie_P;
	        // Advances CurrentControl to the control now holding focus.
	        this.executionControl.CurrentControl = this.ActiveControl;
	        // Runs the flow for leaving the checkbox.
	        this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
	    }
	
	    // <summary><para>CheckBoxVE_Pojemnosc_Tak_Nie_P_CheckedChanged</para></summary>
	    private void CheckBoxVE_Pojemnosc_Tak_Nie_P_CheckedChanged(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // Copies Checked into VE_Pojemnosc.Tak_Nie_P on each change.
	        VE_Pojemnosc.Tak_Nie_P = ((CheckBox)(this.CheckBoxVE_Pojemnosc_Tak_Nie_P)).Checked;
	    }
	
	    // <summary><para>Button__16_Enter</para></summary>
	    private void Button__16_Enter(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // Button__16 becomes current on entry.
	        this.executionControl.CurrentControl = ((Control)(sender));
	        // Updates the status line only when the control changed.
	        if (this.executionControl.HasControlChanged())
	        {
	            // Clears the status line.
	            FormStack.Stack.MainHandlers.SetStatusMessage("");
	        }
	    }
	
	    // <summary><para>Button__16_Validated</para></summary>
	    private void Button__16_Validated(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // Remembers Button__16 as the control being left.
	        this.executionControl.PreviousControl = this.Button__16;
	        // Points CurrentControl at the focused control.
	        this.executionControl.CurrentControl = this.ActiveControl;
	        // Runs the flow.
	        this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
	    }
	
	    // <summary><para>Button__16_Click</para></summary>
	    private void Button__16_Click(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // Refocus only when a previous control exists.
	        if (this.executionControl.PreviousControl != null)
	        {
	            // Returns focus to the previous field.
	            Runtime.Focus(this.executionControl.PreviousControl);
	        }
	        // Sets re-entry there.
	        this.executionControl.SetReentryToPreviousControl();
	        // Queues the zoom event.
	        Keyboard.KeyPut(EventDefs.EventZoom);
	        // Processes it.
	        this.ProcessKeys(true);
	    }
	
	    // <summary><para>Button__17_Enter</para></summary>
	    private void Button__17_Enter(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // Button__17 becomes current on entry.
	        this.executionControl.CurrentControl = ((Control)(sender));
	        // Changes the status line only on a real change of control.
	        if (this.executionControl.HasControlChanged())
	        {
	            // Clears the status line.
	            FormStack.Stack.MainHandlers.SetStatusMessage("");
	        }
	    }
	
	    // <summary><para>Button__17_Validated</para></summary>
	    private void Button__17_Validated(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // Stores Button__17 as the control being left.
	        this.executionControl.PreviousControl = this.Button__17;
	        // Advances CurrentControl to the active control.
	        this.executionControl.CurrentControl = this.ActiveControl;
	        // Runs the flow.
	        this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
	    }
	
	    // <summary><para>Button__17_Click</para></summary>
	    private void Button__17_Click(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // Skips refocus when there is no previous control.
	        if (this.executionControl.PreviousControl != null)
	        {
	            // Refocuses the previous field.
	            Runtime.Focus(this.executionControl.PreviousControl);
	        }
	        // Marks re-entry at the previous field.
	        this.executionControl.SetReentryToPreviousControl();
	        // Queues EventZoom.
	        Keyboard.KeyPut(EventDefs.EventZoom);
	        // Handles it now.
	        this.ProcessKeys(true);
	    }
	
	    // <summary><para>CheckBoxVE_Konta_MPK_Tak_Nie_P_Enter</para></summary>
	    private void CheckBoxVE_Konta_MPK_Tak_Nie_P_Enter(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // The Konta_MPK checkbox becomes current on entry.
	        this.executionControl.CurrentControl = ((Control)(sender));
	        // The hint appears only after a real change of control.
	        if (this.executionControl.HasControlChanged())
	        {
	            // Shows the checkbox hint.
	            FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
	        }
	    }
	
	    // <summary><para>CheckBoxVE_Konta_MPK_Tak_Nie_P_Validated</para></summary>
	    private void CheckBoxVE_Konta_MPK_Tak_Nie_P_Validated(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // Records this checkbox as the control being left.
	        this.executionControl.PreviousControl = this.CheckBoxVE_Konta_MPK_Tak_Nie_P;
	        // Moves CurrentControl to the newly active control.
	        this.executionControl.CurrentControl = this.ActiveControl;
	        // Runs the flow with this checkbox as the source.
	        this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
	    }
	
	    // <summary><para>CheckBoxVE_Konta_MPK_Tak_Nie_P_CheckedChanged</para></summary>
	    private void CheckBoxVE_Konta_MPK_Tak_Nie_P_CheckedChanged(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // Keeps VE_Konta_MPK.Tak_Nie_P in step with the box on each change.
	        VE_Konta_MPK.Tak_Nie_P = ((CheckBox)(this.CheckBoxVE_Konta_MPK_Tak_Nie_P)).Checked;
	    }
	
	    // <summary><para>Button__18_Enter</para></summary>
	    private void Button__18_Enter(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // Button__18 becomes current on entry.
	        this.executionControl.CurrentControl = ((Control)(sender));
	        // Only a reported change of control updates the status line.
	        if (this.executionControl.HasControlChanged())
	        {
	            // Clears the status line.
	            FormStack.Stack.MainHandlers.SetStatusMessage("");
	        }
	    }
	
	    // <summary><para>Button__18_Validated</para></summary>
	    private void Button__18_Validated(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // Remembers Button__18 as the control being left.
	        this.executionControl.PreviousControl = this.Button__18;
	        // Updates CurrentControl.
	        this.executionControl.CurrentControl = this.ActiveControl;
	        // Runs the flow.
	        this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
	    }
	
	    // <summary><para>Button__18_Click</para></summary>
	    private void Button__18_Click(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // Refocus only if a previous control is set.
	        if (this.executionControl.PreviousControl != null)
	        {
	            // Moves focus back to that field.
	            Runtime.Focus(this.executionControl.PreviousControl);
	        }
	        // Sets re-entry there.
	        this.executionControl.SetReentryToPreviousControl();
	        // Queues EventZoom.
	        Keyboard.KeyPut(EventDefs.EventZoom);
	        // Processes the queue.
	        this.ProcessKeys(true);
	    }
	
	    // <summary><para>Button__19_Enter</para></summary>
	    private void Button__19_Enter(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // Button__19 becomes current on entry.
	        this.executionControl.CurrentControl = ((Control)(sender));
	        // Updates the status line only on a real change of control.
	        if (this.executionControl.HasControlChanged())
	        {
	            // Clears the status line.
	            FormStack.Stack.MainHandlers.SetStatusMessage("");
	        }
	    }
	
	    // <summary><para>Button__19_Validated</para></summary>
	    private void Button__19_Validated(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // Stores Button__19 as the control being left.
	        this.executionControl.PreviousControl = this.Button__19;
	        // Advances CurrentControl.
	        this.executionControl.CurrentControl = this.ActiveControl;
	        // Runs the flow.
	        this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
	    }
	
	    // <summary><para>Button__19_Click</para></summary>
	    private void Button__19_Click(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // Skips refocus if no previous control is set.
	        if (this.executionControl.PreviousControl != null)
	        {
	            // Refocuses the previous field.
	            Runtime.Focus(this.executionControl.PreviousControl);
	        }
	        // Marks re-entry there.
	        this.executionControl.SetReentryToPreviousControl();
	        // Queues EventZoom.
	        Keyboard.KeyPut(EventDefs.EventZoom);
	        // Processes it immediately.
	        this.ProcessKeys(true);
	    }
	
	    // <summary><para>CheckBoxVE_Wart_przed_przec_Tak_Nie_P_Enter</para></summary>
	    private void CheckBoxVE_Wart_przed_przec_Tak_Nie_P_Enter(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // This checkbox becomes current on entry.
	        this.executionControl.CurrentControl = ((Control)(sender));
	        // The hint is written only after a real change of control.
	        if (this.executionControl.HasControlChanged())
	        {
	            // Shows the checkbox hint.
	            FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
	        }
	    }
	
	    // <summary><para>CheckBoxVE_Wart_przed_przec_Tak_Nie_P_Validated</para></summary>
	    private void CheckBoxVE_Wart_przed_przec_Tak_Nie_P_Validated(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // Records this checkbox as the control being left.
	        this.executionControl.PreviousControl = this.CheckBoxVE_Wart_przed_przec_Tak_Nie_P;
	        // Advances CurrentControl to the active control.
	        this.executionControl.CurrentControl = this.ActiveControl;
	        // Runs the flow for leaving the checkbox.
	        this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
	    }
	
	    // <summary><para>CheckBoxVE_Wart_przed_przec_Tak_Nie_P_CheckedChanged</para></summary>
	    private void CheckBoxVE_Wart_przed_przec_Tak_Nie_P_CheckedChanged(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // Copies Checked into VE_Wart_przed_przec.Tak_Nie_P on each change.
	        VE_Wart_przed_przec.Tak_Nie_P = ((CheckBox)(this.CheckBoxVE_Wart_przed_przec_Tak_Nie_P)).Checked;
	    }
	
	    // <summary><para>CheckBoxVE_Daty_Tak_Nie_P_Enter</para></summary>
	    private void CheckBoxVE_Daty_Tak_Nie_P_Enter(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // The Daty checkbox becomes current on entry.
	        this.executionControl.CurrentControl = ((Control)(sender));
	        // The hint is shown only on a real change of control.
	        if (this.executionControl.HasControlChanged())
	        {
	            // Shows the checkbox hint.
	            FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
	        }
	    }
	
	    // <summary><para>CheckBoxVE_Daty_Tak_Nie_P_Validated</para></summary>
	    private void CheckBoxVE_Daty_Tak_Nie_P_Validated(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // Records the Daty checkbox as the control being left.
	        this.executionControl.PreviousControl = this.CheckBoxVE_Daty_Tak_Nie_P;
	        // Moves CurrentControl to the control now focused.
	        this.executionControl.CurrentControl = this.ActiveControl;
	        // Runs the flow.
	        this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
	    }
	
	    // <summary><para>CheckBoxVE_Daty_Tak_Nie_P_CheckedChanged</para></summary>
	    private void CheckBoxVE_Daty_Tak_Nie_P_CheckedChanged(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // Copies Checked into VE_Daty.Tak_Nie_P on each change.
	        VE_Daty.Tak_Nie_P = ((CheckBox)(this.CheckBoxVE_Daty_Tak_Nie_P)).Checked;
	    }
	
	    // <summary><para>CheckBoxVE_Notatnik_Tak_Nie_P_Enter</para></summary>
	    private void CheckBoxVE_Notatnik_Tak_Nie_P_Enter(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // The Notatnik checkbox becomes current on entry.
	        this.executionControl.CurrentControl = ((Control)(sender));
	        // The hint is shown only after a real change of control.
	        if (this.executionControl.HasControlChanged())
	        {
	            // Shows the checkbox hint.
	            FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
	        }
	    }
	
	    // <summary><para>CheckBoxVE_Notatnik_Tak_Nie_P_Validated</para></summary>
	    private void CheckBoxVE_Notatnik_Tak_Nie_P_Validated(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // Records the Notatnik checkbox as the control being left.
	        this.executionControl.PreviousControl = this.CheckBoxVE_Notatnik_Tak_Nie_P;
	        // Advances CurrentControl.
	        this.executionControl.CurrentControl = this.ActiveControl;
	        // Runs the flow.
	        this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
	    }
	
	    // <summary><para>CheckBoxVE_Notatnik_Tak_Nie_P_CheckedChanged</para></summary>
	    private void CheckBoxVE_Notatnik_Tak_Nie_P_CheckedChanged(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // Copies Checked into VE_Notatnik.Tak_Nie_P on each change.
	        VE_Notatnik.Tak_Nie_P = ((CheckBox)(this.CheckBoxVE_Notatnik_Tak_Nie_P)).Checked;
	    }
	
	    // <summary><para>CheckBoxVE_Cechy_odpisu_pod_Tak_Nie_P_Enter</para></summary>
	    private void CheckBoxVE_Cechy_odpisu_pod_Tak_Nie_P_Enter(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // This checkbox becomes current on entry.
	        this.executionControl.CurrentControl = ((Control)(sender));
	        // The hint is shown only after a real change of control.
	        if (this.executionControl.HasControlChanged())
	        {
	            // Shows the checkbox hint.
	            FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
	        }
	    }
	
	    // <summary><para>CheckBoxVE_Cechy_odpisu_pod_Tak_Nie_P_Validated</para></summary>
	    private void CheckBoxVE_Cechy_odpisu_pod_Tak_Nie_P_Validated(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // Records this checkbox as the control being left.
	        this.executionControl.PreviousControl = this.CheckBoxVE_Cechy_odpisu_pod_Tak_Nie_P;
	        // Advances CurrentControl to the active control.
	        this.executionControl.CurrentControl = this.ActiveControl;
	        // Runs the flow.
	        this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
	    }
	
	    // <summary><para>CheckBoxVE_Cechy_odpisu_pod_Tak_Nie_P_CheckedChanged</para></summary>
	    private void CheckBoxVE_Cechy_odpisu_pod_Tak_Nie_P_CheckedChanged(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // Copies Checked into VE_Cechy_odpisu_pod.Tak_Nie_P on each change.
	        VE_Cechy_odpisu_pod.Tak_Nie_P = ((CheckBox)(this.CheckBoxVE_Cechy_odpisu_pod_Tak_Nie_P)).Checked;
	    }
	
	    // <summary><para>CheckBoxVE_Rozchodowane_Tak_Nie_P_Enter</para></summary>
	    private void CheckBoxVE_Rozchodowane_Tak_Nie_P_Enter(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // The Rozchodowane checkbox becomes current on entry.
	        this.executionControl.CurrentControl = ((Control)(sender));
	        // The hint is shown only after a real change of control.
	        if (this.executionControl.HasControlChanged())
	        {
	            // Shows the checkbox hint.
	            FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
	        }
	    }
	
	    // <summary><para>CheckBoxVE_Rozchodowane_Tak_Nie_P_Validated</para></summary>
	    private void CheckBoxVE_Rozchodowane_Tak_Nie_P_Validated(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // Records this checkbox as the control being left.
	        this.executionControl.PreviousControl = this.CheckBoxVE_Rozchodowane_Tak_Nie_P;
	        // Moves CurrentControl to the focused control.
	        this.executionControl.CurrentControl = this.ActiveControl;
	        // Runs the flow.
	        this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
	    }
	
	    // <summary><para>CheckBoxVE_Rozchodowane_Tak_Nie_P_CheckedChanged</para></summary>
	    private void CheckBoxVE_Rozchodowane_Tak_Nie_P_CheckedChanged(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // Copies Checked into VE_Rozchodowane.Tak_Nie_P on each change.
	        VE_Rozchodowane.Tak_Nie_P = ((CheckBox)(this.CheckBoxVE_Rozchodowane_Tak_Nie_P)).Checked;
	    }
	
	    // <summary><para>ButtonF7_Opcje_Enter</para></summary>
	    private void ButtonF7_Opcje_Enter(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // ButtonF7_Opcje becomes current on entry.
	        this.executionControl.CurrentControl = ((Control)(sender));
	        // Updates the status line only on a real change of control.
	        if (this.executionControl.HasControlChanged())
	        {
	            // Clears the status line.
	            FormStack.Stack.MainHandlers.SetStatusMessage("");
	        }
	    }
	
	    // <summary><para>ButtonF7_Opcje_Validated</para></summary>
	    private void ButtonF7_Opcje_Validated(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // Remembers ButtonF7_Opcje as the control being left.
	        this.executionControl.PreviousControl = this.ButtonF7_Opcje;
	        // Advances CurrentControl.
	        this.executionControl.CurrentControl = this.ActiveControl;
	        // Runs the flow.
	        this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
	    }
	
	    // <summary><para>ButtonF7_Opcje_Click</para></summary>
	    private void ButtonF7_Opcje_Click(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // The refocus step is skipped when there is no previous control.
	        if (this.executionControl.PreviousControl != null)
	        {
	            // Returns focus to the previous field before the action event is queued.
	            Runtime.Focus(this.executionControl.PreviousControl);
	        }
	        // Sets re-entry at the previous field.
	        this.executionControl.SetReentryToPreviousControl();
	        // Unlike the numbered buttons, this button queues EventUserAction7 instead of
	        // EventZoom. The focus handling before it is the same.
	        Keyboard.KeyPut(EventDefs.EventUserAction7);
	        // Processes the queued action at once.
	        this.ProcessKeys(true);
	    }
	
	    // <summary><para>ButtonO_K__Enter</para></summary>
	    private void ButtonO_K__Enter(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // ButtonO_K_ becomes current on entry. Its Click handler checks this value.
	        this.executionControl.CurrentControl = ((Control)(sender));
	        // Updates the status line only on a real change of control.
	        if (this.executionControl.HasControlChanged())
	        {
	            // Clears the status line.
	            FormStack.Stack.MainHandlers.SetStatusMessage("");
	        }
	    }
	
	    // <summary><para>ButtonO_K__Validated</para></summary>
	    private void ButtonO_K__Validated(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // Stores ButtonO_K_ as the control being left.
	        this.executionControl.PreviousControl = this.ButtonO_K_;
	        // Advances CurrentControl to the focused control.
	        this.executionControl.CurrentControl = this.ActiveControl;
	        // Runs the flow.
	        this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
	    }
	
	    // <summary><para>ButtonO_K__Click</para></summary>
	    private void ButtonO_K__Click(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // The click acts only while this button is still CurrentControl. If its Enter handler
	        // has not run, or a Validated handler has moved CurrentControl on, the click is
	        // ignored.
	        if (this.executionControl.CurrentControl != ((Control)(sender)))
	        {
	            // Returns without queuing any event, so no action runs for this click.
	            return;
	        }
	        // Queues EventUserAction20 without refocusing the previous field. The event is
	        // therefore processed with this button as the current control.
	        Keyboard.KeyPut(EventDefs.EventUserAction20);
	        // Processes the queued event now.
	        this.ProcessKeys(true);
	    }
	
	    // <summary><para>ButtonAnuluj_Enter</para></summary>
	    private void ButtonAnuluj_Enter(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // ButtonAnuluj becomes current on entry.
	        this.executionControl.CurrentControl = ((Control)(sender));
	        // Updates the status line only on a real change of control.
	        if (this.executionControl.HasControlChanged())
	        {
	            // Clears the status line.
	            FormStack.Stack.MainHandlers.SetStatusMessage("");
	        }
	    }
	
	    // <summary><para>ButtonAnuluj_Validated</para></summary>
	    private void ButtonAnuluj_Validated(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // Remembers ButtonAnuluj as the control being left.
	        this.executionControl.PreviousControl = this.ButtonAnuluj;
	        // Advances CurrentControl.
	        this.executionControl.CurrentControl = this.ActiveControl;
	        // Runs the flow.
	        this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
	    }
	
	    // <summary><para>ButtonAnuluj_Click</para></summary>
	    private void ButtonAnuluj_Click(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // Unlike the OK button, this handler does not check CurrentControl. It refocuses the
	        // previous field when one is set.
	        if (this.executionControl.PreviousControl != null)
	        {
	            // Returns focus to the previous field.
	            Runtime.Focus(this.executionControl.PreviousControl);
	        }
	        // Sets re-entry there.
	        this.executionControl.SetReentryToPreviousControl();
	        // Queues EventUserAction19.
	        Keyboard.KeyPut(EventDefs.EventUserAction19);
	        // Processes it immediately.
	        this.ProcessKeys(true);
	    }
	
	    // <summary><para>recordInitControl_Validated</para></summary>
	    private void recordInitControl_Validated(
	        object sender,
	        System.EventArgs e
	    )
	    {
	        // The guard skips the flow when PreviousControl already holds this control, so a
	        // repeated validation of the same control does not rerun it.
	        if (this.executionControl.PreviousControl != sender)
	        {
	            // Stores this control as the one being left.
	            this.executionControl.PreviousControl = ((Control)(sender));
	            // Moves CurrentControl to the focused control.
	            this.executionControl.CurrentControl = this.ActiveControl;
	            // Unlike the other Validated handlers, this one passes null as the source control
	            // and reads the target back from CurrentControl.
	            this.executionControl.ExecuteFlow(this, null, this.executionControl.CurrentControl);
	        }
	    }
	
	    // <summary><para>recordFinalizeControl_Enter</para></summary>
	    private void recordFinalizeControl_Enter(
	        object sender,
	        System.EventArgs e
	    )
	    {
	    }
	
	    /// <summary>
	    /// Handles keys before the focused control sees them, so keys reach the same Keyboard and
	    /// ProcessKeys path that button clicks use.
	    /// </summary>
	    protected override bool ProcessCmdKey(
	        ref System.Windows.Forms.Message msg,
	        Keys keyData
	    )
	    {
	        // A key that Keyboard reports as ignored goes to standard handling without being
	        // recorded.
	        if (Keyboard.IgnoreNextKey(keyData))
	        {
	            // Standard WinForms handling decides whether the ignored key counts as handled.
	            return base.ProcessCmdKey(ref msg, keyData);
	        }
	        // Records the key in Keyboard so ProcessKeys can act on it.
	        Keyboard.KeyPress(keyData);
	        // ProcessKeys(false) returns true when it has consumed the key.
	        if (this.ProcessKeys(false))
	        {
	            // Returning true tells WinForms the key is handled, so the focused control does
	            // not receive it.
	            return true;
	        }
	        // Keys that ProcessKeys does not consume fall back to standard handling.
	        return base.ProcessCmdKey(ref msg, keyData);
	    }
	
	    /// <summary>
	    /// Standard form disposal. Components created for the form are disposed only when disposing
	    /// is true.
	    /// </summary>
	    protected override void Dispose(bool disposing)
	    {
	        // components may be null when the form owns no container components, so it is checked
	        // before use.
	        if (disposing && (this.components != null))
	        {
	            // Disposes the container along with everything it holds.
	            this.components.Dispose();
	        }
	        // The base class disposes the form itself and its controls.
	        base.Dispose(disposing);
	    }
	}
}
