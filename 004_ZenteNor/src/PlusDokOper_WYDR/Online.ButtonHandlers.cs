/*
 * Event handlers for the Online form that feed focus changes and button clicks into the shared
 * executionControl and the KMPRuntime keyboard queue. Each control's Enter handler records it as
 * the current control and updates the status line only when executionControl reports a change.
 * Each Validated handler records which control was left, records the form's ActiveControl as
 * current, and then runs ExecuteFlow. Click handlers queue an event with Keyboard.KeyPut and drain
 * it with ProcessKeys(true). ProcessCmdKey sends ordinary keystrokes through the same queue with
 * ProcessKeys(false). Checkbox handlers copy Checked into the matching VE_ field.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RalsaDex;
using KMPRuntime.UI;
using KMPRuntime.Lang;
using ZenteNor.PlusDokOper_WYDR;
using KMPRuntime.Flow;


namespace ZenteNor.PlusDokOper_WYDR
{
    public partial class Online : System.Windows.Forms.Form
    {
        #region CheckBoxVE_Przesuniecia_Tak_Nie_P methods

        /// <summary>
        /// CurrentControl is assigned before HasControlChanged is asked, so the check sees the
        /// newly entered checkbox. The space-bar hint is written only when it reports true.
        /// </summary>
        private void CheckBoxVE_Przesuniecia_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = ((Control)(sender));
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage(("Spacja włącza/wyłącza opcję"));
            }
        }
        /// <summary>
        /// PreviousControl is set to this checkbox by field rather than by sender, then
        /// CurrentControl to the form's ActiveControl. ExecuteFlow receives the form, the control
        /// being left, and the control now active, in that order.
        /// </summary>
        private void CheckBoxVE_Przesuniecia_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = (Control)CheckBoxVE_Przesuniecia_Tak_Nie_P;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((Control)this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Copies the checkbox state into VE_Przesuniecia.Tak_Nie_P on every toggle, whether by
        /// mouse, space bar or code.
        /// </summary>
        private void CheckBoxVE_Przesuniecia_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
        {
            VE_Przesuniecia.Tak_Nie_P = CheckBoxVE_Przesuniecia_Tak_Nie_P.Checked;
        }
        #endregion CheckBoxVE_Przesuniecia_Tak_Nie_P methods

        #region Button__12 methods

        /// <summary>
        /// An empty message clears the status line when focus lands on this button from another
        /// control.
        /// </summary>
        private void Button__12_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = ((Control)(sender));
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage((""));
            }
        }
        /// <summary>
        /// Same bookkeeping as the other Validated handlers: store this button as previous, the
        /// active control as current, then run the flow step.
        /// </summary>
        private void Button__12_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = (Control)Button__12;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((Control)this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Focus returns to the recorded previous control, if there is one, before the zoom event
        /// is queued. The event is then processed with that control focused instead of the button.
        /// SetReentryToPreviousControl runs whether or not PreviousControl was null.
        /// </summary>
        private void Button__12_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
            ProcessKeys(true);
        }
        #endregion Button__12 methods

        #region Button__13 methods

        /// <summary>
        /// Clears the status line on entry, as Button__12 does.
        /// </summary>
        private void Button__13_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = ((Control)(sender));
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage((""));
            }
        }
        private void Button__13_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = (Control)Button__13;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((Control)this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Same zoom sequence as Button__12: refocus the previous control, set re-entry, queue
        /// EventZoom, process the queue.
        /// </summary>
        private void Button__13_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
            ProcessKeys(true);
        }
        #endregion Button__13 methods

        #region CheckBoxVE_DoTekstu_Tak_Nie_P methods

        /// <summary>
        /// Shows the same space-bar hint as the other checkbox when focus arrives from a different
        /// control.
        /// </summary>
        private void CheckBoxVE_DoTekstu_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = ((Control)(sender));
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage(("Spacja włącza/wyłącza opcję"));
            }
        }
        private void CheckBoxVE_DoTekstu_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = (Control)CheckBoxVE_DoTekstu_Tak_Nie_P;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((Control)this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Keeps VE_DoTekstu.Tak_Nie_P equal to the checkbox's Checked value after each change.
        /// </summary>
        private void CheckBoxVE_DoTekstu_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
        {
            VE_DoTekstu.Tak_Nie_P = CheckBoxVE_DoTekstu_Tak_Nie_P.Checked;
        }
        #endregion CheckBoxVE_DoTekstu_Tak_Nie_P methods

        #region Button__14 methods

        private void Button__14_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = ((Control)(sender));
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage((""));
            }
        }
        private void Button__14_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = (Control)Button__14;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((Control)this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Zoom sequence shared with Button__12 and Button__13.
        /// </summary>
        private void Button__14_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
            ProcessKeys(true);
        }
        #endregion Button__14 methods

        #region Button__15 methods

        private void Button__15_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = ((Control)(sender));
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage((""));
            }
        }
        private void Button__15_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = (Control)Button__15;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((Control)this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Zoom sequence shared with the other numbered buttons.
        /// </summary>
        private void Button__15_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
            ProcessKeys(true);
        }
        #endregion Button__15 methods

        #region ButtonO_K_ methods

        private void ButtonO_K__Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = ((Control)(sender));
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage((""));
            }
        }
        private void ButtonO_K__Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = (Control)ButtonO_K_;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((Control)this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// The click acts only while executionControl still records this button as the current
        /// control, which its Enter handler sets. Unlike the zoom and Anuluj buttons, it does not
        /// refocus the previous control first, so EventUserAction20 is processed with the button
        /// itself focused.
        /// </summary>
        private void ButtonO_K__Click(object sender, EventArgs e)
        {
            if ((object)executionControl.CurrentControl != sender) return;
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventUserAction20);
            ProcessKeys(true);
        }
        #endregion ButtonO_K_ methods

        #region ButtonAnuluj methods

        /// <summary>
        /// Entering the Anuluj button clears the status line when the control changed.
        /// </summary>
        private void ButtonAnuluj_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = ((Control)(sender));
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage((""));
            }
        }
        private void ButtonAnuluj_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = (Control)ButtonAnuluj;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((Control)this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Follows the zoom buttons' order, refocusing the previous control and setting re-entry
        /// first. It queues EventUserAction19 instead of EventZoom.
        /// </summary>
        private void ButtonAnuluj_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventUserAction19);
            ProcessKeys(true);
        }
        #endregion ButtonAnuluj methods

        #region Button__16 methods

        private void Button__16_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = ((Control)(sender));
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage((""));
            }
        }
        private void Button__16_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = (Control)Button__16;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((Control)this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Zoom sequence shared with the other numbered buttons.
        /// </summary>
        private void Button__16_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
            ProcessKeys(true);
        }
        #endregion Button__16 methods

        #region Button__17 methods

        private void Button__17_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = ((Control)(sender));
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage((""));
            }
        }
        private void Button__17_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = (Control)Button__17;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((Control)this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Zoom sequence shared with the other numbered buttons.
        /// </summary>
        private void Button__17_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
            ProcessKeys(true);
        }
        #endregion Button__17 methods

        /// <summary>
        /// The guard skips the flow step when this control is already PreviousControl, so
        /// validating it twice in a row runs ExecuteFlow only once. The source argument is null
        /// rather than the sender. The target is the CurrentControl just set from ActiveControl.
        /// </summary>
        private void recordInitControl_Validated(object sender, EventArgs e)
        {
            if ((object)executionControl.PreviousControl != sender)
            {
                executionControl.PreviousControl = (Control)sender;
                executionControl.CurrentControl = this.ActiveControl;
                executionControl.ExecuteFlow((Control)this, (Control)null, executionControl.CurrentControl);
            }
        }


        private void recordFinalizeControl_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keys that the runtime marks to be ignored bypass the queue and go straight to the
        /// default handling. Any other key is recorded with Keyboard.KeyPress and offered to
        /// ProcessKeys(false).
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (KMPRuntime.Lang.Keyboard.IgnoreNextKey(keyData))
                return base.ProcessCmdKey(ref msg, keyData);
            KMPRuntime.Lang.Keyboard.KeyPress(keyData);
            // Returning true tells WinForms the key was consumed, so base.ProcessCmdKey and the
            // focused control never see it. When ProcessKeys returns false, the key continues to
            // the default handling.
            if (ProcessKeys(false)) return true;
            return
                base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// The components container is disposed only on an explicit dispose with a non-null
        /// container. base.Dispose runs in every case.
        /// </summary>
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
