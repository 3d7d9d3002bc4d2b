/*
 * Connects the form's OK and cancel buttons and its keyboard to a shared executionControl that
 * tracks the previous and current focused control. Validated handlers record the control being
 * left and the newly active one, then run ExecuteFlow. Click handlers queue a user-action event on
 * Keyboard and call ProcessKeys(true). ProcessCmdKey feeds keys into the same queue.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZenteNor.LandeRix;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.LandeRix
{
    public partial class Online
        : System.Windows.Forms.Form
    {
        private void ButtonO_K__Validated(object sender, EventArgs e)
        {
            // Both fields are set before ExecuteFlow, so the flow runs with this button as the one
            // left and ActiveControl as the target.
            executionControl.PreviousControl = ButtonO_K_;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        private void ButtonO_K__Click(object sender, EventArgs e)
        {
            // A click counts only while the tracked current control is this button; any other
            // click does nothing.
            if (executionControl.CurrentControl != sender)
            {
                return;
            }
            KMPRuntime.Lang.Keyboard.KeyPut(
                KMPRuntime.Lang.EventDefs.EventUserAction20);
            ProcessKeys(true);
        }

        private void ButtonAnuluj_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            // The status line is cleared only when entering actually changes the tracked control.
            if (executionControl.HasControlChanged()) {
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
            // Focus goes back to the last recorded control, if there is one, before the cancel
            // event is queued.
            if (executionControl.PreviousControl != null)
            {
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            KMPRuntime.Lang.Keyboard.KeyPut(
                KMPRuntime.Lang.EventDefs.EventUserAction19);
            ProcessKeys(true);
        }

        private void recordInitControl_Validated(object sender, EventArgs e)
        {
            // Validating again while this control is already the recorded previous one runs no
            // flow.
            if (executionControl.PreviousControl != sender)
            {
                executionControl.PreviousControl = (Control)sender;
                executionControl.CurrentControl = ActiveControl;
                executionControl.ExecuteFlow(this, (Control)null, executionControl.CurrentControl);
            }
        }

        private void recordFinalizeControl_Enter(object sender, EventArgs e)
        {
        }

        protected override bool ProcessCmdKey(
            ref Message msg, Keys keyData)
        {
            // Keys flagged to be ignored skip the queue and go straight to default handling.
            if (Keyboard.IgnoreNextKey(keyData))
            {
                return base.ProcessCmdKey(
                    ref msg, keyData);
            }

            Keyboard.KeyPress(keyData);
            // A true result means the key was consumed, so default processing is skipped.
            if (ProcessKeys(false))
            {
                return true;
            }

            return base.ProcessCmdKey(
                ref msg, keyData);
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
