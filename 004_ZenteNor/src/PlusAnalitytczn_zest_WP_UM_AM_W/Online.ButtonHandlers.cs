/*
 * Routes the focus and click events of the form's buttons and two record marker controls into the
 * shared executionControl object and the Keyboard queue. Enter handlers record the focused
 * control, and Validated handlers record the control being left and the newly active one before
 * calling ExecuteFlow. Click handlers, except the OK button's, return focus to PreviousControl,
 * set reentry to it, push an event code onto Keyboard and call ProcessKeys(true). Command keys
 * take the same Keyboard path in ProcessCmdKey, so mouse clicks and key presses both end up in
 * ProcessKeys.
 */
namespace ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W
{
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using System;
	using System.Windows.Forms;
	using KMPRuntime.UI;

    public partial class Online : System.Windows.Forms.Form
	{
        /// <summary>
        /// Validated fires after focus has already moved, so ActiveControl is the control gaining
        /// focus. PreviousControl becomes this button and CurrentControl the target before
        /// ExecuteFlow runs, with sender passed as the control being left.
        /// </summary>
        private void Button__12_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = Button__12;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
        }

        /// <summary>
        /// Focus goes back to the control recorded before this button took focus, but only if one
        /// was recorded. Reentry is then set to that control, and only after these two steps is
        /// EventZoom queued and ProcessKeys(true) called.
        /// </summary>
        private void Button__12_Click(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// The status message is cleared only when HasControlChanged reports a change; otherwise
        /// any message already shown stays as it is.
        /// </summary>
        private void Button__13_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void Button__13_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = Button__13;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
        }

        /// <summary>
        /// Follows the same steps as Button__12_Click and also queues EventZoom.
        /// </summary>
        private void Button__13_Click(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        private void ButtonF7_Opcje_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void ButtonF7_Opcje_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = ButtonF7_Opcje;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
        }

        /// <summary>
        /// Takes the same restore-focus and reentry steps as the zoom buttons but queues
        /// EventUserAction7 instead of EventZoom.
        /// </summary>
        private void ButtonF7_Opcje_Click(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventUserAction7);
            ProcessKeys(true);
        }

        private void Button__14_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void Button__14_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = Button__14;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
        }

        /// <summary>
        /// Another zoom button with the same focus, reentry and EventZoom sequence.
        /// </summary>
        private void Button__14_Click(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        private void Button__15_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void Button__15_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = Button__15;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
        }

        private void Button__15_Click(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        private void ButtonO_K__Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Sets the OK button as PreviousControl. The click handler below then depends on
        /// CurrentControl, which was set to this button by its Enter handler.
        /// </summary>
        private void ButtonO_K__Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = ButtonO_K_;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
        }

        /// <summary>
        /// Acts only when CurrentControl is this button. A click that arrives while another control
        /// is recorded as current is ignored. Unlike the other buttons, it does not restore focus
        /// or set reentry before queuing EventUserAction20.
        /// </summary>
        private void ButtonO_K__Click(object sender, System.EventArgs e)
        {
            if ((object) executionControl.CurrentControl != sender)
            {
                return;
            }
            Keyboard.KeyPut(EventDefs.EventUserAction20);
            ProcessKeys(true);
        }

        private void ButtonAnuluj_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void ButtonAnuluj_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = ButtonAnuluj;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
        }

        /// <summary>
        /// Cancel takes the restore-focus and reentry steps, then queues EventUserAction19.
        /// </summary>
        private void ButtonAnuluj_Click(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventUserAction19);
            ProcessKeys(true);
        }

        /// <summary>
        /// The reference check skips the flow when this control is already PreviousControl. A
        /// repeated validation with no other control recorded in between therefore does not call
        /// ExecuteFlow again. The control being left is passed as null here, unlike in the button
        /// handlers.
        /// </summary>
        private void recordInitControl_Validated(object sender, System.EventArgs e)
        {
            if ((object) executionControl.PreviousControl != sender)
            {
                executionControl.PreviousControl = (System.Windows.Forms.Control) sender;
                executionControl.CurrentControl = ActiveControl;
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }

        /// <summary>
        /// Left empty, so entering the finalize marker changes no executionControl state.
        /// </summary>
        private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
        {
        }

		/// <summary>
		/// Keys that Keyboard.IgnoreNextKey flags go straight to the base Form handling without
		/// being queued. Other keys are recorded with KeyPress and handed to ProcessKeys(false). A
		/// true result marks the key as handled so Windows Forms stops routing it; otherwise base
		/// handling continues.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (Keyboard.IgnoreNextKey(keyData))
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
			Keyboard.KeyPress(keyData);
			if (ProcessKeys(false))
			{
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Designer components are released only when disposing is true and the container exists,
		/// and base.Dispose runs in every case.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
    }
}
