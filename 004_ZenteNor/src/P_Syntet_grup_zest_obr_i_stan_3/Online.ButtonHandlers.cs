/*
 * Routes this form's button clicks, focus changes and keystrokes through a shared
 * execution-control object and the runtime key queue. Enter and Validated handlers record which
 * control was left and which is now active, then run the flow between them. Click handlers queue a
 * user-action event and process it at once. ProcessCmdKey feeds each key into the same queue
 * unless the runtime asks to skip it.
 */
namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_3
{
    public partial class Online : System.Windows.Forms.Form
    {
        private void ButtonO_K__Validated(object sender, System.EventArgs e)
        {
            // Setting this button as previous and the active control as current before ExecuteFlow
            // lets the flow see the move from this button to wherever focus went.
            this.executionControl.PreviousControl = this.ButtonO_K_;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        private void ButtonO_K__Click(object sender, System.EventArgs e)
        {
            // A click counts only when the execution state already treats this button as current;
            // otherwise no event is queued.
            if (this.executionControl.CurrentControl != sender) {
                // event should be ignored;
                return;
            }
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventUserAction20);
            this.ProcessKeys(true);
        }

        private void ButtonAnuluj_Enter(object sender, System.EventArgs e)
        {
            this.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            // The status message is cleared only when focus really changed control, so re-entering
            // the same control keeps it.
            if (this.executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void ButtonAnuluj_Validated(object sender, System.EventArgs e)
        {
            this.executionControl.PreviousControl = this.ButtonAnuluj;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        private void ButtonAnuluj_Click(object sender, System.EventArgs e)
        {
            // Focus goes back to the last recorded control, if there is one, before reentry is set
            // and the action event is queued.
            if (this.executionControl.PreviousControl != null) {
                KMPRuntime.Lang.Runtime.Focus(this.executionControl.PreviousControl);
            }
            this.executionControl.SetReentryToPreviousControl();
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventUserAction19);
            this.ProcessKeys(true);
        }

        private void recordInitControl_Validated(object sender, System.EventArgs e)
        {
            // Skipping when this control is already previous stops repeated validation from
            // running the flow again; here ExecuteFlow gets null as its source.
            if (this.executionControl.PreviousControl != sender) {
                this.executionControl.PreviousControl = (System.Windows.Forms.Control)sender;
                this.executionControl.CurrentControl = this.ActiveControl;
                this.executionControl.ExecuteFlow(this, null, this.executionControl.CurrentControl);
            }
        }

        private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
        { }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // Keys the runtime marks to ignore skip the key queue and get default handling.
            if (KMPRuntime.Lang.Keyboard.IgnoreNextKey(keyData)) {
                return base.ProcessCmdKey(ref msg, keyData);
            }

            KMPRuntime.Lang.Keyboard.KeyPress(keyData);
            // Returning true marks the key as handled so the form does not process it further.
            if (this.ProcessKeys(false)) {
                return true;
            } else {
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
