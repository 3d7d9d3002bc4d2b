/*
 * Connects the Online form's button, enter and validation events to a shared executionControl,
 * which tracks the current and previous controls and runs flow between them. User actions are
 * queued on Keyboard and handled by ProcessKeys. OK and Cancel each queue their own user-action
 * event and process it at once. Command keys go through the same queue before the form's default
 * key handling.
 */
namespace ZenteNor.PlusWydruk_arkusza_spisowego_W
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO.Ports;
    using System.Windows.Forms;

    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;


    using RalsaDex;

    public partial class Online : Form
    {
        #region Procedures callbacks OnClick / OnStart

        private void ButtonO_K__Click(object sender, EventArgs e)
        {
            // A click counts only when executionControl already records this button as current;
            // otherwise it is ignored.
            if (executionControl.CurrentControl != sender)
                return;

            Keyboard.KeyPut(EventDefs.EventUserAction20);
            ProcessKeys(true);
        }
        private void ButtonAnuluj_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        private void ButtonAnuluj_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = ButtonAnuluj;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }
        private void ButtonAnuluj_Click(object sender, EventArgs e)
        {
            // Cancel returns focus to the last control left and sets reentry there before queuing
            // its event, so flow resumes at that control.
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventUserAction19);
            ProcessKeys(true);
        }
        #endregion

        #region Validation callbacks

        private void recordInitControl_Validated(object sender, EventArgs e)
        {
            // Flow runs only the first time this control validates in a row; the null source
            // starts flow with no prior control.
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
        #endregion

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Keys flagged to be skipped bypass the queue and get default handling.
            if (Keyboard.IgnoreNextKey(keyData))
                return base.ProcessCmdKey(ref msg, keyData);

            Keyboard.KeyPress(keyData);
            // Returning true marks the key as handled, so the base form never sees it.
            if (ProcessKeys(false))
                return true;

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not from a finalizer.
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }
    }
}
