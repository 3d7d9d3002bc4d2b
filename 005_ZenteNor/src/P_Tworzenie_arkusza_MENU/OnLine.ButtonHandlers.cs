/*
 * Event handlers for a WinForms form, all sharing the executionControl object that tracks which
 * control is current and which was last left. Enter handlers record the focused control and clear
 * the status message when the control changed. Validated handlers record the control being left,
 * take ActiveControl as the new current control, and only then call ExecuteFlow, so the flow sees
 * both. Click handlers queue an event through Keyboard.KeyPut and call ProcessKeys(true) at once.
 * Real keystrokes reach the same ProcessKeys through the ProcessCmdKey override, with false
 * instead.
 */
using System;
using System.Windows.Forms;
using RalsaDex;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRunt = KMPRuntime;

namespace ZenteNor.P_Tworzenie_arkusza_MENU
{
    public partial class OnLine : Form
    {
        /// <summary>
        /// When a previous control is recorded, it is handed to Runtime.Focus before the reentry
        /// point is set; the null check skips that call when no control has been recorded yet.
        /// EventZoom is then queued and ProcessKeys is called within this click, so the event is
        /// handled without waiting for a real key press.
        /// </summary>
        private void Button__11_Click(object sender, EventArgs e)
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
        /// The sender becomes the current control first, because HasControlChanged is asked right
        /// after. When it returns false, the existing status message is left in place.
        /// </summary>
        private void RadioPanelv_Numer_nar_od_1_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// PreviousControl is set to this panel and CurrentControl to ActiveControl before
        /// ExecuteFlow runs, so the flow receives the left control and its successor. The sender is
        /// also passed explicitly as the source.
        /// </summary>
        private void RadioPanelv_Numer_nar_od_1_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = (Control)RadioPanelv_Numer_nar_od_1;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Copies the panel's Value into the v_Numer_nar_od_1 field on every change, so the field
        /// follows the selection without a separate read step.
        /// </summary>
        private void RadioPanelv_Numer_nar_od_1_CheckedChanged(object sender, EventArgs e)
        {
            v_Numer_nar_od_1 = this.RadioPanelv_Numer_nar_od_1.Value;
        }

        /// <summary>
        /// Same Enter pattern as the other controls: record the sender, then clear the status only
        /// on a reported change.
        /// </summary>
        private void Button__12_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Records Button__12 as the control being left; ExecuteFlow gets the same three arguments
        /// as the other Validated handlers.
        /// </summary>
        private void Button__12_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = (Control)Button__12;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Same sequence as Button__11_Click, ending with EventZoom queued and processed
        /// immediately.
        /// </summary>
        private void Button__12_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        private void Button__13_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void Button__13_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = (Control)Button__13;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Button__13 through Button__17 repeat the zoom sequence. Swapping the order (KeyPut
        /// before SetReentryToPreviousControl) would queue the event before the reentry point is
        /// set.
        /// </summary>
        private void Button__13_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        private void Button__14_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void Button__14_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = (Control)Button__14;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        private void Button__14_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        private void Button__15_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void Button__15_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = (Control)Button__15;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        private void Button__15_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        private void Button__16_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void Button__16_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = (Control)Button__16;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        private void Button__16_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        private void Button__17_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void Button__17_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = (Control)Button__17;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        private void Button__17_Click(object sender, EventArgs e)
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
        /// Enter for the checkbox follows the shared pattern.
        /// </summary>
        private void CheckBoxv_Bez_rozchodow_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Records the checkbox as left before the flow runs.
        /// </summary>
        private void CheckBoxv_Bez_rozchodow_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = (Control)CheckBoxv_Bez_rozchodow_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Stores the checkbox's boolean Checked state into the Tak_Nie_P member of
        /// v_Bez_rozchodow_ on every toggle, true when checked.
        /// </summary>
        private void CheckBoxv_Bez_rozchodow_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
        {
            v_Bez_rozchodow_.Tak_Nie_P = ((CheckBox)CheckBoxv_Bez_rozchodow_Tak_Nie_P).Checked;
        }

        /// <summary>
        /// Enter for the OK button uses the shared pattern; its click handler depends on this
        /// assignment.
        /// </summary>
        private void ButtonO_K__Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Records ButtonO_K_ as the control being left.
        /// </summary>
        private void ButtonO_K__Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = (Control)ButtonO_K_;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// The click is ignored unless the recorded current control is this exact button, compared
        /// by reference through the object cast. For example, if Enter set CurrentControl to this
        /// button and a Validated handler then replaced it with ActiveControl, a click from a
        /// different control does nothing. Unlike the other buttons, it neither refocuses the
        /// previous control nor sets reentry, and it queues EventUserAction20.
        /// </summary>
        private void ButtonO_K__Click(object sender, EventArgs e)
        {
            if ((object)executionControl.CurrentControl != sender)
            {
                return;
            }
            Keyboard.KeyPut(EventDefs.EventUserAction20);
            ProcessKeys(true);
        }

        private void ButtonAnuluj_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Records ButtonAnuluj as the control being left.
        /// </summary>
        private void ButtonAnuluj_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = (Control)ButtonAnuluj;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Uses the refocus-and-reentry sequence of the numbered buttons, but queues
        /// EventUserAction19 instead of EventZoom.
        /// </summary>
        private void ButtonAnuluj_Click(object sender, EventArgs e)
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
        /// The flow runs only when the sender is not already PreviousControl. Validating the same
        /// control twice in a row therefore triggers ExecuteFlow once. Unlike the other handlers,
        /// null is passed as the source control.
        /// </summary>
        private void recordInitControl_Validated(object sender, EventArgs e)
        {
            if ((object)executionControl.PreviousControl != sender)
            {
                executionControl.PreviousControl = (Control)sender;
                executionControl.CurrentControl = ActiveControl;
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }
        /// <summary>
        /// Entering this control has no handler logic; nothing is recorded in executionControl.
        /// </summary>
        private void recordFinalizeControl_Enter(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Keys flagged by IgnoreNextKey go straight to the base implementation without being
        /// recorded by KeyPress. Other keys are recorded and run through ProcessKeys(false).
        /// Returning true tells WinForms the key was consumed; otherwise the base method decides.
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
        /// Standard WinForms disposal: components is released only on an explicit Dispose call
        /// (disposing true) and when it exists. The base class is always disposed, including during
        /// finalization.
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
