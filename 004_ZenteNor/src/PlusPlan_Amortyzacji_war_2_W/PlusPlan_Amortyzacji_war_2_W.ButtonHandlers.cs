/*
 * Routes WinForms focus, validation, click and command-key events into the shared executionControl
 * object and a keyboard event queue that ProcessKeys drains. Enter handlers record the control
 * gaining focus as current. Validated handlers record the control losing focus as previous and the
 * newly active control as current, then hand both to ExecuteFlow. Most Click handlers first return
 * focus to the previous control and mark reentry to it, then queue an event code and process it at
 * once. CheckedChanged handlers copy control state into fields, and ProcessCmdKey feeds raw
 * keystrokes into the same queue.
 */
namespace ZenteNor.PlusPlan_Amortyzacji_war_2_W
{
    using System;
    using System.Windows.Forms;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;
    using ZenteNor.AllPrograms;

    public partial class PlusPlan_Amortyzacji_war_2_W : Form, IPlusPlan_Amortyzacji_war_2_W
    {
        /// <summary>
        /// Focus was taken by the button when it was clicked, so the control recorded in
        /// PreviousControl is focused again first. Then reentry to it is marked, the zoom event is
        /// queued with KeyPut, and ProcessKeys(true) drains the queue at once instead of waiting
        /// for the next keystroke. ProcessCmdKey passes false instead, and the bool result is
        /// ignored here.
        /// </summary>
        private void Button__6_Click(object sender, EventArgs e)
        {
            // PreviousControl stays null until some Validated handler has run, for example when
            // the form opens. In that case the focus call is skipped, but reentry is still set and
            // the zoom event still fires.
            if (this.executionControl.PreviousControl != null)
            {
                Runtime.Focus(this.executionControl.PreviousControl);
            }

            this.executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            this.ProcessKeys(true);
        }

        /// <summary>
        /// Same steps and the same zoom event as Button__6_Click. Buttons 6 through 13 differ only
        /// in their own names.
        /// </summary>
        private void Button__7_Click(object sender, EventArgs e)
        {
            if (this.executionControl.PreviousControl != null)
            {
                Runtime.Focus(this.executionControl.PreviousControl);
            }

            this.executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            this.ProcessKeys(true);
        }

        /// <summary>
        /// Records the button as the current control. The status line is cleared only when
        /// HasControlChanged reports a change, so focus returning to the same control keeps any
        /// message already shown.
        /// </summary>
        private void Button__7_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                // An empty string clears the status message shown by the main handlers.
                FormStack.Stack.MainHandlers.SetStatusMessage(string.Empty);
            }
        }

        /// <summary>
        /// WinForms raises Validated after focus leaves the button and validation has not been
        /// cancelled. The button becomes PreviousControl and ActiveControl, the control now gaining
        /// focus, becomes CurrentControl.
        /// </summary>
        private void Button__7_Validated(object sender, EventArgs e)
        {
            this.executionControl.PreviousControl = this.Button__7;
            this.executionControl.CurrentControl = this.ActiveControl;

            // Both fields are set before ExecuteFlow runs, so anything it reads from
            // executionControl already reflects this move. It receives the form, the control being
            // left, and the control being entered.
            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Same refocus, reentry and zoom steps as Button__6_Click.
        /// </summary>
        private void Button__8_Click(object sender, EventArgs e)
        {
            if (this.executionControl.PreviousControl != null)
            {
                Runtime.Focus(this.executionControl.PreviousControl);
            }

            this.executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            this.ProcessKeys(true);
        }

        /// <summary>
        /// Same as Button__7_Enter: records the sender and clears the status line on a real change.
        /// </summary>
        private void Button__8_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage(string.Empty);
            }
        }

        /// <summary>
        /// Same as Button__7_Validated, with Button__8 recorded as previous.
        /// </summary>
        private void Button__8_Validated(object sender, EventArgs e)
        {
            this.executionControl.PreviousControl = this.Button__8;
            this.executionControl.CurrentControl = this.ActiveControl;

            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Same refocus, reentry and zoom steps as Button__6_Click.
        /// </summary>
        private void Button__9_Click(object sender, EventArgs e)
        {
            if (this.executionControl.PreviousControl != null)
            {
                Runtime.Focus(this.executionControl.PreviousControl);
            }

            this.executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            this.ProcessKeys(true);
        }

        private void Button__9_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage(string.Empty);
            }
        }

        /// <summary>
        /// Records Button__9 as previous before ExecuteFlow runs for the move into ActiveControl.
        /// </summary>
        private void Button__9_Validated(object sender, EventArgs e)
        {
            this.executionControl.PreviousControl = this.Button__9;
            this.executionControl.CurrentControl = this.ActiveControl;

            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Same refocus, reentry and zoom steps as Button__6_Click.
        /// </summary>
        private void Button__10_Click(object sender, EventArgs e)
        {
            if (this.executionControl.PreviousControl != null)
            {
                Runtime.Focus(this.executionControl.PreviousControl);
            }

            this.executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            this.ProcessKeys(true);
        }

        private void Button__10_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage(string.Empty);
            }
        }

        private void Button__10_Validated(object sender, EventArgs e)
        {
            this.executionControl.PreviousControl = this.Button__10;
            this.executionControl.CurrentControl = this.ActiveControl;

            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Same refocus, reentry and zoom steps as Button__6_Click.
        /// </summary>
        private void Button__11_Click(object sender, EventArgs e)
        {
            if (this.executionControl.PreviousControl != null)
            {
                Runtime.Focus(this.executionControl.PreviousControl);
            }

            this.executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            this.ProcessKeys(true);
        }

        private void Button__11_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage(string.Empty);
            }
        }

        private void Button__11_Validated(object sender, EventArgs e)
        {
            this.executionControl.PreviousControl = this.Button__11;
            this.executionControl.CurrentControl = this.ActiveControl;

            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Same refocus, reentry and zoom steps as Button__6_Click.
        /// </summary>
        private void Button__12_Click(object sender, EventArgs e)
        {
            if (this.executionControl.PreviousControl != null)
            {
                Runtime.Focus(this.executionControl.PreviousControl);
            }

            this.executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            this.ProcessKeys(true);
        }

        private void Button__12_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage(string.Empty);
            }
        }

        private void Button__12_Validated(object sender, EventArgs e)
        {
            this.executionControl.PreviousControl = this.Button__12;
            this.executionControl.CurrentControl = this.ActiveControl;

            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Same refocus, reentry and zoom steps as Button__6_Click.
        /// </summary>
        private void Button__13_Click(object sender, EventArgs e)
        {
            if (this.executionControl.PreviousControl != null)
            {
                Runtime.Focus(this.executionControl.PreviousControl);
            }

            this.executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            this.ProcessKeys(true);
        }

        private void Button__13_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage(string.Empty);
            }
        }

        private void Button__13_Validated(object sender, EventArgs e)
        {
            this.executionControl.PreviousControl = this.Button__13;
            this.executionControl.CurrentControl = this.ActiveControl;

            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Copies the panel's Value into the field on every change. The field therefore follows the
        /// selection as it happens, before Validated and ExecuteFlow run.
        /// </summary>
        private void RadioPanelv_KlA_K_B_ZK_C_ZSK_CheckedChanged(object sender, EventArgs e)
        {
            this.v_KlA_K_B_ZK_C_ZSK = this.RadioPanelv_KlA_K_B_ZK_C_ZSK.Value;
        }

        private void RadioPanelv_KlA_K_B_ZK_C_ZSK_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage(string.Empty);
            }
        }

        /// <summary>
        /// Runs when focus leaves the radio panel. The field already holds the selection copied by
        /// CheckedChanged, so ExecuteFlow sees the current value.
        /// </summary>
        private void RadioPanelv_KlA_K_B_ZK_C_ZSK_Validated(object sender, EventArgs e)
        {
            this.executionControl.PreviousControl = this.RadioPanelv_KlA_K_B_ZK_C_ZSK;
            this.executionControl.CurrentControl = this.ActiveControl;

            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Mirrors the checkbox's Checked state into v_Sum_Rodz as a bool each time it toggles.
        /// </summary>
        private void CheckBoxv_Sum_Rodz_CheckedChanged(object sender, EventArgs e)
        {
            this.v_Sum_Rodz = this.CheckBoxv_Sum_Rodz.Checked;
        }

        private void CheckBoxv_Sum_Rodz_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage(string.Empty);
            }
        }

        private void CheckBoxv_Sum_Rodz_Validated(object sender, EventArgs e)
        {
            this.executionControl.PreviousControl = this.CheckBoxv_Sum_Rodz;
            this.executionControl.CurrentControl = this.ActiveControl;

            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Mirrors the checkbox's Checked state into v_Sum_Podg as a bool each time it toggles.
        /// </summary>
        private void CheckBoxv_Sum_Podg_CheckedChanged(object sender, EventArgs e)
        {
            this.v_Sum_Podg = this.CheckBoxv_Sum_Podg.Checked;
        }

        private void CheckBoxv_Sum_Podg_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage(string.Empty);
            }
        }

        private void CheckBoxv_Sum_Podg_Validated(object sender, EventArgs e)
        {
            this.executionControl.PreviousControl = this.CheckBoxv_Sum_Podg;
            this.executionControl.CurrentControl = this.ActiveControl;

            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Mirrors the checkbox's Checked state into v_Sum_Grup as a bool each time it toggles.
        /// </summary>
        private void CheckBoxv_Sum_Grup_CheckedChanged(object sender, EventArgs e)
        {
            this.v_Sum_Grup = this.CheckBoxv_Sum_Grup.Checked;
        }

        private void CheckBoxv_Sum_Grup_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage(string.Empty);
            }
        }

        private void CheckBoxv_Sum_Grup_Validated(object sender, EventArgs e)
        {
            this.executionControl.PreviousControl = this.CheckBoxv_Sum_Grup;
            this.executionControl.CurrentControl = this.ActiveControl;

            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Uses the same refocus and reentry steps as the numbered buttons but queues
        /// EventUserAction7 instead of the zoom event.
        /// </summary>
        private void ButtonF7_Opcje_Click(object sender, EventArgs e)
        {
            if (this.executionControl.PreviousControl != null)
            {
                Runtime.Focus(this.executionControl.PreviousControl);
            }

            this.executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventUserAction7);
            this.ProcessKeys(true);
        }

        private void ButtonF7_Opcje_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage(string.Empty);
            }
        }

        private void ButtonF7_Opcje_Validated(object sender, EventArgs e)
        {
            this.executionControl.PreviousControl = this.ButtonF7_Opcje;
            this.executionControl.CurrentControl = this.ActiveControl;

            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Unlike the other buttons, there is no refocus or reentry here, so the queued
        /// EventUserAction20 is processed with the button itself still current.
        /// </summary>
        private void ButtonO_K__Click(object sender, EventArgs e)
        {
            // This is a reference comparison. The click is dropped unless CurrentControl is this
            // button. One example is when the previous control's Validated handler ran ExecuteFlow
            // and left CurrentControl pointing at another control.
            if (this.executionControl.CurrentControl != sender)
            {
                return;
            }

            Keyboard.KeyPut(EventDefs.EventUserAction20);
            this.ProcessKeys(true);
        }

        private void ButtonO_K__Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage(string.Empty);
            }
        }

        private void ButtonO_K__Validated(object sender, EventArgs e)
        {
            this.executionControl.PreviousControl = this.ButtonO_K_;
            this.executionControl.CurrentControl = this.ActiveControl;

            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Uses the same refocus and reentry steps as the numbered buttons but queues
        /// EventUserAction19.
        /// </summary>
        private void ButtonAnuluj_Click(object sender, EventArgs e)
        {
            if (this.executionControl.PreviousControl != null)
            {
                Runtime.Focus(this.executionControl.PreviousControl);
            }

            this.executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventUserAction19);
            this.ProcessKeys(true);
        }

        private void ButtonAnuluj_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage(string.Empty);
            }
        }

        private void ButtonAnuluj_Validated(object sender, EventArgs e)
        {
            this.executionControl.PreviousControl = this.ButtonAnuluj;
            this.executionControl.CurrentControl = this.ActiveControl;

            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// The guard skips the flow when this control is already recorded as previous, so a
        /// repeated Validated on it does not run ExecuteFlow twice in a row.
        /// </summary>
        private void recordInitControl_Validated(object sender, EventArgs e)
        {
            if (this.executionControl.PreviousControl != sender)
            {
                this.executionControl.PreviousControl = (Control)sender;
                this.executionControl.CurrentControl = this.ActiveControl;

                // Unlike the other Validated handlers, no source control is passed, only null. The
                // target is the CurrentControl value just set from ActiveControl.
                this.executionControl.ExecuteFlow(this, null, this.executionControl.CurrentControl);
            }
        }

        private void recordFinalizeControl_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// WinForms calls this for command keys before the focused control sees them.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // When Keyboard reports that this key is to be ignored, it is neither recorded nor run
            // through ProcessKeys and goes straight to default handling.
            if (Keyboard.IgnoreNextKey(keyData))
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }

            // Adds the key to the same queue that the Click handlers fill with KeyPut.
            Keyboard.KeyPress(keyData);

            // Returning true marks the key as handled, so base processing is skipped and the
            // focused control does not receive it.
            if (this.ProcessKeys(false))
            {
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// The components container is disposed only when disposing is true, meaning a call through
        /// Dispose() rather than from a finalizer. base.Dispose runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
