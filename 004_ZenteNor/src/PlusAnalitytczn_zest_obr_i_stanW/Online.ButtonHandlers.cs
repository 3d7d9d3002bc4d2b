/*
 * Connects the Online form's controls to a shared executionControl object, which tracks the
 * current control and the control most recently left. Enter handlers record the newly focused
 * control and clear the status message when the runtime reports a change. Validated handlers
 * record the control being left and the now active control, then run ExecuteFlow. Button clicks
 * queue a runtime event with Keyboard.KeyPut and handle it at once through ProcessKeys(true).
 * ProcessCmdKey sends ordinary keystrokes through the same ProcessKeys path with false. Checkbox
 * handlers copy the Checked state into the matching VE_ object field.
 */
namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW
{
    using RalsaDex;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;
    using System;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// Klasa formularza online: PlusAnalitytczn$zest$obr_i_stanW
    /// </summary>
    public partial class Online : System.Windows.Forms.Form
    {
        
        /// <summary>
        /// Kontrola CheckBoxVE_InfOPrzerz_Tak_Nie_P, zdarzenie crEnter
        /// </summary>
        private void CheckBoxVE_InfOPrzerz_Tak_Nie_P_Enter(object sender, System.EventArgs e)
        {
            // Records the control that has just received focus, so later handlers can compare
            // against it; the Click guard on ButtonOK is one of them.
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged())
            {
                // The status line is cleared only when HasControlChanged returns true; otherwise
                // its text stays as it was.
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Kontrola CheckBoxVE_InfOPrzerz_Tak_Nie_P, zdarzenie crValidated
        /// </summary>
        private void CheckBoxVE_InfOPrzerz_Tak_Nie_P_Validated(object sender, System.EventArgs e)
        {
            // PreviousControl is set to this checkbox field itself rather than to sender, and
            // CurrentControl to whichever control now holds focus, before the flow runs.
            executionControl.PreviousControl = ((System.Windows.Forms.Control)(this.CheckBoxVE_InfOPrzerz_Tak_Nie_P));
            executionControl.CurrentControl = this.ActiveControl;
            // ExecuteFlow receives the form, the control being left and the newly active control,
            // in that order; both executionControl properties are already updated at this point.
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Changed Checked, kontrola CheckBoxVE_InfOPrzerz_Tak_Nie_P
        /// </summary>
        private void CheckBoxVE_InfOPrzerz_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
        {
            // Copies the checkbox state into the bound field on every change of Checked, whether
            // the user or code changes it. The handler writes in this direction only, so a later
            // change to Tak_Nie_P does not reach the checkbox through it.
            this.VE_InfOPrzerz.Tak_Nie_P = ((System.Windows.Forms.CheckBox)(this.CheckBoxVE_InfOPrzerz_Tak_Nie_P)).Checked;
        }
        
        /// <summary>
        /// Kontrola Button__12, zdarzenie crEnter
        /// </summary>
        private void Button__12_Enter(object sender, System.EventArgs e)
        {
            // Same Enter pattern as the checkboxes: the button becomes CurrentControl as soon as
            // it gains focus.
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Kontrola Button__12, zdarzenie crValidated
        /// </summary>
        private void Button__12_Validated(object sender, System.EventArgs e)
        {
            // PreviousControl becomes this button, which matters if focus moves from the button
            // straight to another button and that button's Click handler then refocuses
            // PreviousControl.
            executionControl.PreviousControl = ((System.Windows.Forms.Control)(this.Button__12));
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// O_Click, kontrola Button__12
        /// </summary>
        private void Button__12_Click(object sender, System.EventArgs e)
        {
            // PreviousControl is the control whose Validated handler ran last; when it is null
            // nothing is refocused, and only the reentry and key steps below run.
            if ((executionControl.PreviousControl != null))
            {
                // Example: with focus in CheckBoxVE_InfOPrzerz_Tak_Nie_P, clicking Button__12 lets
                // the checkbox's Validated handler record it as PreviousControl, so this call
                // targets the checkbox.
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            }
            // Marks the recorded previous control as the reentry point; it comes after the focus
            // call, so both steps act on the same recorded control.
            executionControl.SetReentryToPreviousControl();
            // Queues EventZoom; nothing acts on it until ProcessKeys runs on the next line.
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
            // Handles the queued event immediately with the flag set to true, whereas
            // ProcessCmdKey passes false for real keystrokes.
            this.ProcessKeys(true);
        }
        
        /// <summary>
        /// Kontrola Button__13, zdarzenie crEnter
        /// </summary>
        private void Button__13_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Kontrola Button__13, zdarzenie crValidated
        /// </summary>
        private void Button__13_Validated(object sender, System.EventArgs e)
        {
            // Identical in shape to the Button__12 handler, with only the control stored as
            // PreviousControl differing.
            executionControl.PreviousControl = ((System.Windows.Forms.Control)(this.Button__13));
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// O_Click, kontrola Button__13
        /// </summary>
        private void Button__13_Click(object sender, System.EventArgs e)
        {
            if ((executionControl.PreviousControl != null))
            {
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            // Button__13 queues the same EventZoom as Button__12, so both buttons lead to the same
            // runtime event.
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
            this.ProcessKeys(true);
        }
        
        /// <summary>
        /// Kontrola CheckBoxVE_OgrWlasn_Tak_Nie_P, zdarzenie crEnter
        /// </summary>
        private void CheckBoxVE_OgrWlasn_Tak_Nie_P_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Kontrola CheckBoxVE_OgrWlasn_Tak_Nie_P, zdarzenie crValidated
        /// </summary>
        private void CheckBoxVE_OgrWlasn_Tak_Nie_P_Validated(object sender, System.EventArgs e)
        {
            // Records the second checkbox as the control being left, mirroring the first
            // checkbox's Validated handler.
            executionControl.PreviousControl = ((System.Windows.Forms.Control)(this.CheckBoxVE_OgrWlasn_Tak_Nie_P));
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Changed Checked, kontrola CheckBoxVE_OgrWlasn_Tak_Nie_P
        /// </summary>
        private void CheckBoxVE_OgrWlasn_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
        {
            // Keeps VE_OgrWlasn.Tak_Nie_P in step with the second checkbox on each toggle,
            // independently of VE_InfOPrzerz.
            this.VE_OgrWlasn.Tak_Nie_P = ((System.Windows.Forms.CheckBox)(this.CheckBoxVE_OgrWlasn_Tak_Nie_P)).Checked;
        }
        
        /// <summary>
        /// Kontrola Button__14, zdarzenie crEnter
        /// </summary>
        private void Button__14_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Kontrola Button__14, zdarzenie crValidated
        /// </summary>
        private void Button__14_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = ((System.Windows.Forms.Control)(this.Button__14));
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// O_Click, kontrola Button__14
        /// </summary>
        private void Button__14_Click(object sender, System.EventArgs e)
        {
            if ((executionControl.PreviousControl != null))
            {
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            // Button__14 also queues EventZoom after the same refocus and reentry steps.
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
            this.ProcessKeys(true);
        }
        
        /// <summary>
        /// Kontrola Button__15, zdarzenie crEnter
        /// </summary>
        private void Button__15_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Kontrola Button__15, zdarzenie crValidated
        /// </summary>
        private void Button__15_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = ((System.Windows.Forms.Control)(this.Button__15));
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// O_Click, kontrola Button__15
        /// </summary>
        private void Button__15_Click(object sender, System.EventArgs e)
        {
            if ((executionControl.PreviousControl != null))
            {
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            // Button__15 also queues EventZoom, so four buttons share this event.
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
            this.ProcessKeys(true);
        }
        
        /// <summary>
        /// Kontrola ButtonF7_Opcje, zdarzenie crEnter
        /// </summary>
        private void ButtonF7_Opcje_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Kontrola ButtonF7_Opcje, zdarzenie crValidated
        /// </summary>
        private void ButtonF7_Opcje_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = ((System.Windows.Forms.Control)(this.ButtonF7_Opcje));
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// O_Click, kontrola ButtonF7_Opcje
        /// </summary>
        private void ButtonF7_Opcje_Click(object sender, System.EventArgs e)
        {
            if ((executionControl.PreviousControl != null))
            {
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            // Unlike the zoom buttons, this button queues EventUserAction7, but it follows the
            // same refocus and reentry steps.
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventUserAction7);
            this.ProcessKeys(true);
        }

        /// <summary>
        /// Kontrola ButtonOK, zdarzenie crEnter
        /// </summary>
        private void ButtonOK_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Kontrola ButtonOK, zdarzenie crValidated
        /// </summary>
        private void ButtonOK_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = ((System.Windows.Forms.Control)(this.ButtonOK));
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// O_Click, kontrola ButtonOK
        /// </summary>
        private void ButtonOK_Click(object sender, System.EventArgs e)
        {
            // The click acts only while this button is recorded as CurrentControl by its Enter
            // handler; a click that arrives while another control is recorded as current is
            // dropped without queuing anything.
            if ((executionControl.CurrentControl != sender))
            {
                return;
            }
            // Unlike the other buttons, OK neither refocuses PreviousControl nor sets a reentry
            // point before queuing EventUserAction1.
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventUserAction1);
            this.ProcessKeys(true);
        }
        
        /// <summary>
        /// Kontrola ButtonAnuluj, zdarzenie crEnter
        /// </summary>
        private void ButtonAnuluj_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Kontrola ButtonAnuluj, zdarzenie crValidated
        /// </summary>
        private void ButtonAnuluj_Validated(object sender, System.EventArgs e)
        {
            // Records ButtonAnuluj as the control being left, like every other per-control
            // Validated handler here.
            executionControl.PreviousControl = ((System.Windows.Forms.Control)(this.ButtonAnuluj));
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// O_Click, kontrola ButtonAnuluj
        /// </summary>
        private void ButtonAnuluj_Click(object sender, System.EventArgs e)
        {
            if ((executionControl.PreviousControl != null))
            {
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            // Cancel queues EventUserAction2 after the same refocus and reentry steps as the zoom
            // buttons.
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventUserAction2);
            this.ProcessKeys(true);
        }
        
        /// <summary>
        /// crValidated zdarzenie wstêpne dla pierwszej kontroli
        /// </summary>
        private void recordInitControl_Validated(object sender, System.EventArgs e)
        {
            // Odwo³anie do kontroli poprzedniej po przenosinach standardowych
            if ((executionControl.PreviousControl != sender))
            {
                // Runs only when sender differs from PreviousControl, so a second Validated from
                // the same control in a row does not run the flow again.
                executionControl.PreviousControl = ((System.Windows.Forms.Control)(sender));
                executionControl.CurrentControl = this.ActiveControl;
                // Passes null in place of the control being left, unlike the per-control Validated
                // handlers, which pass sender; the target is the control just stored as
                // CurrentControl.
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }
        
        /// <summary>
        /// Enter, kontrola OnlineoglOK (EndButton)
        /// </summary>
        private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
        {
            // Ta procedura jest zdarzeniem Enter dla ostatniej kontroli
        }
        
        /// <summary>
        /// Force validation at exit on Enter
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // Keys that the runtime flags to be ignored skip the form's own processing and go
            // straight to normal Windows Forms handling.
            if (Keyboard.IgnoreNextKey(keyData))
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            // Each remaining key is first handed to the runtime, and then ProcessKeys decides
            // whether the form consumes it.
            Keyboard.KeyPress(keyData);
            if (this.ProcessKeys(false))
            {
                // Returning true tells Windows Forms the key is handled, so it is not passed on to
                // the focused control.
                return true;
            }
            // Keys that ProcessKeys does not claim fall back to the base class's default
            // command-key handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is released only when disposing is true and components is not null; when
            // disposing is false, only the base call runs.
            if ((disposing && (components != null)))
            {
                components.Dispose();
            }
            // The base call runs in both cases, so the form's own resources are released.
            base.Dispose(disposing);
        }
    }
}
