/*
 * Routes cancel clicks, validation and command keys into the shared executionControl and Keyboard
 * queue, where ProcessKeys handles them. Leaving a record-init control records the previous and
 * current controls and runs the flow.
 */
using System;
using System.Windows.Forms;

using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.P_Analitytczn_zest_obr_i_stan_1 {
    public partial class Online : Form {

        #region Events
		/// <summary>
		/// Focus goes back to the previously validated control, if one is recorded, before a
		/// user-action event is queued and processed at once.
		/// </summary>
		private void ButtonAnuluj_Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null) {
                Runtime.Focus(executionControl.PreviousControl);
            }

            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventUserAction19);
            ProcessKeys(true);
        }

        private void recordInitControl_Validated(object sender, EventArgs e) {
            // Validating the same control that is already PreviousControl does not rerun the flow.
            if (executionControl.PreviousControl != sender) {
                executionControl.PreviousControl = (Control)sender;
                executionControl.CurrentControl = this.ActiveControl;

                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }

        private void recordFinalizeControl_Enter(object sender, EventArgs e) {
        }
        #endregion

        #region Keyboard
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
                // Keys the keyboard marks to ignore skip the queue and get default form handling.
                if (Keyboard.IgnoreNextKey(keyData)) {
                    return base.ProcessCmdKey(ref msg, keyData);
                }

                Keyboard.KeyPress(keyData);

                // Returning true once ProcessKeys handles the key stops WinForms from processing
                // it further.
                if (this.ProcessKeys(false)) {
                    return true;
                }

                return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region Components

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

    }
}
