#pragma warning disable 1591
namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_2
{
    using System;
    using System.Collections.Generic;
    using KMPRuntime;
    using KMPRuntime.UI;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using System.Windows.Forms;

    public partial class Online : System.Windows.Forms.Form {

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public KMPRuntime.UI.WideButton ButtonO_K_;
        public KMPRuntime.UI.WideButton ButtonAnuluj;

        public KMPRuntime.Flow.ExecutionControl executionControl;

        private void ButtonO_K__Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = ButtonO_K_;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        private void ButtonO_K__Click(object sender, System.EventArgs e) {
            if (executionControl.CurrentControl != sender) return;
            Keyboard.KeyPut(EventDefs.EventUserAction20);
            ProcessKeys(true);
        }

        private void ButtonAnuluj_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void ButtonAnuluj_Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = ButtonAnuluj;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        private void ButtonAnuluj_Click(object sender, System.EventArgs e) {
            if (executionControl.PreviousControl != null) Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventUserAction19);
            ProcessKeys(true);
        }

        private void recordInitControl_Validated(object sender, System.EventArgs e) {
            if (executionControl.PreviousControl != sender) {
                executionControl.PreviousControl = (Control)sender;
                executionControl.CurrentControl = ActiveControl;
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }

        private void recordFinalizeControl_Enter(object sender, System.EventArgs e) {
        }

        protected override bool
        ProcessCmdKey(ref Message msg, Keys keyData) {
            if (Keyboard.IgnoreNextKey(keyData))
                return base.ProcessCmdKey(ref msg, keyData);

            Keyboard.KeyPress(keyData);

            if (ProcessKeys(false))
                return true;

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
#pragma warning restore 1591
