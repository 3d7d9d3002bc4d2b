/*
 * Connects this form's focus, validation, click and command-key events to a shared
 * executionControl object and the Keyboard event queue. Enter handlers record the focused control
 * and may clear the status message. Validated handlers record the control being left as previous
 * and the active control as current, then run ExecuteFlow between them. Click handlers and
 * ProcessCmdKey both queue an event or key through Keyboard and call ProcessKeys, so mouse and
 * keyboard actions are handled along the same route.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.PlusF03_Nowy_AK_W
{
    public partial class Online : Form
    {
        /// <summary>
        /// Focus first returns to the recorded previous control, when there is one, before
        /// EventZoom is queued and ProcessKeys(true) runs. Button__11, Button__12 and Button__13
        /// repeat this same sequence.
        /// </summary>
        private void Button__10_Click(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            this.ProcessKeys(true);
        }

        /// <summary>
        /// The sender becomes CurrentControl before HasControlChanged is asked. The status message
        /// is cleared only when that call returns true, so entering without a reported change
        /// leaves the message as it was.
        /// </summary>
        void Button__11_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// PreviousControl is set to the named button field rather than to sender. ActiveControl is
        /// read when Validated fires, and that control becomes both CurrentControl and the
        /// destination passed to ExecuteFlow, with sender as the source.
        /// </summary>
        void Button__11_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = this.Button__11;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        void Button__11_Click(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            this.ProcessKeys(true);
        }

        void ButtonF7_Opcje_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        void ButtonF7_Opcje_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = this.ButtonF7_Opcje;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// This follows the zoom buttons' pattern, but it queues EventUserAction7 instead of
        /// EventZoom.
        /// </summary>
        void ButtonF7_Opcje_Click(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventUserAction7);
            this.ProcessKeys(true);
        }

        void Button__12_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        void Button__12_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = this.Button__12;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        void Button__12_Click(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            this.ProcessKeys(true);
        }

        void Button__13_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        void Button__13_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = this.Button__13;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        void Button__13_Click(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            this.ProcessKeys(true);
        }

        void ButtonO_K__Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        void ButtonO_K__Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = this.ButtonO_K_;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Unlike the other buttons, this handler neither refocuses nor sets reentry. The click is
        /// ignored unless the button is the CurrentControl recorded by its Enter handler, and only
        /// then is EventUserAction20 queued.
        /// </summary>
        void ButtonO_K__Click(object sender, System.EventArgs e)
        {
            if (executionControl.CurrentControl != sender)
            {
                return;
            }
            Keyboard.KeyPut(EventDefs.EventUserAction20);
            this.ProcessKeys(true);
        }

        void ButtonAnuluj_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        void ButtonAnuluj_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = this.ButtonAnuluj;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// This uses the same refocus and reentry sequence as the zoom buttons, but it queues
        /// EventUserAction19.
        /// </summary>
        void ButtonAnuluj_Click(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventUserAction19);
            this.ProcessKeys(true);
        }

        /// <summary>
        /// The guard skips the flow when this control is already PreviousControl, so repeated
        /// validations without an intervening change run ExecuteFlow only once. A null source is
        /// passed, and the destination is the CurrentControl that was just read from ActiveControl.
        /// </summary>
        void recordInitControl_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != (Control)sender)
            {
                executionControl.PreviousControl = (Control)sender;
                executionControl.CurrentControl = this.ActiveControl;
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }

        void recordFinalizeControl_Enter(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Keys that Keyboard.IgnoreNextKey flags go straight to the base handler and are never
        /// recorded. Every other key is recorded with Keyboard.KeyPress and then processed with
        /// ProcessKeys(false). A true result returns true, which marks the key as handled, so the
        /// base handler does not also act on it.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (Keyboard.IgnoreNextKey(keyData))
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            Keyboard.KeyPress(keyData);
            if (this.ProcessKeys(false))
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// The components container is disposed only on an explicit dispose (disposing true) and
        /// only when it exists. base.Dispose runs in both cases.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
