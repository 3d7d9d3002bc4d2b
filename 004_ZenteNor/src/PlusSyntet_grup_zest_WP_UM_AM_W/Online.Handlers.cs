/*
 * Connects WinForms focus and click events of Online to the executionControl flow. Enter handlers
 * record the focused control and refresh the status line only when focus really moved. Validated
 * handlers record the control being left as PreviousControl and the newly active one as
 * CurrentControl, then run ExecuteFlow between them. CheckedChanged handlers copy a box's state
 * into its record field at once. Button clicks return focus to the field left last, queue an event
 * and have ProcessKeys(true) handle it on the spot, so buttons and keys share one path.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.PlusSyntet_grup_zest_WP_UM_AM_W
{
    /// <summary>
    /// The handlers that Online's layout (ZenteNor.PlusSyntet_grup_zest_WP_UM_AM_W.cs) hooks to its
    /// check boxes and buttons and that no fragment holds, in the shape of the plant variant's
    /// screen: a check box sets its value and runs the flow on leaving; the "..." buttons zoom on
    /// the field left last, F7 sends user action 7, O.K. 20 and Anuluj 19.
    /// </summary>
    public partial class Online
    {
        /// <summary>
        /// Records the box as CurrentControl first, because HasControlChanged compares against it.
        /// The status hint is set only when focus arrived from another control, not when the box is
        /// re-entered.
        /// </summary>
        private void CheckBoxVE_Zbiorowka_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
        }

        /// <summary>
        /// The box just left becomes PreviousControl and the control now receiving focus becomes
        /// CurrentControl. ExecuteFlow then runs from the box to that control, so leaving backwards
        /// or forwards can trigger different flow steps.
        /// </summary>
        private void CheckBoxVE_Zbiorowka_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = CheckBoxVE_Zbiorowka_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// The value is stored on every toggle, and WinForms raises CheckedChanged before the box
        /// loses focus, so the flow run in Validated already sees the new state.
        /// </summary>
        private void CheckBoxVE_Zbiorowka_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
        {
            VE_Zbiorowka.Tak_Nie_P = CheckBoxVE_Zbiorowka_Tak_Nie_P.Checked;
        }

        /// <summary>
        /// Same Enter pattern as the first box: only a real focus change rewrites the status line.
        /// </summary>
        private void CheckBoxVE_Szeroki_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
        }

        /// <summary>
        /// Same leave pattern: this box becomes PreviousControl and ExecuteFlow runs towards the
        /// active control.
        /// </summary>
        private void CheckBoxVE_Szeroki_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = CheckBoxVE_Szeroki_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Written at once, like the other boxes, so leaving the box later works on the new value.
        /// </summary>
        private void CheckBoxVE_Szeroki_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
        {
            VE_Szeroki.Tak_Nie_P = CheckBoxVE_Szeroki_Tak_Nie_P.Checked;
        }

        /// <summary>
        /// Same Enter pattern as the other boxes.
        /// </summary>
        private void CheckBoxVE_Naglowki_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
        }

        /// <summary>
        /// Same leave pattern as the other boxes, with this box as PreviousControl.
        /// </summary>
        private void CheckBoxVE_Naglowki_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = CheckBoxVE_Naglowki_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Copies the state into VE_Naglowki on every toggle.
        /// </summary>
        private void CheckBoxVE_Naglowki_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
        {
            VE_Naglowki.Tak_Nie_P = CheckBoxVE_Naglowki_Tak_Nie_P.Checked;
        }

        /// <summary>
        /// Same Enter pattern as the other boxes.
        /// </summary>
        private void CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
        }

        /// <summary>
        /// Same leave pattern as the other boxes, with this box as PreviousControl.
        /// </summary>
        private void CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Copies the state into VE_Tylko_calk_umorz on every toggle.
        /// </summary>
        private void CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
        {
            VE_Tylko_calk_umorz.Tak_Nie_P = CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Checked;
        }

        /// <summary>
        /// Clicking takes focus away from the field, so focus is first returned to PreviousControl
        /// and reentry is set to it. The queued zoom event then acts on that field, not on the
        /// button; with no previous control, focus is not moved. ProcessKeys(true) handles the
        /// queued event at once, before the click returns.
        /// </summary>
        private void Button__Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// Same as Button__Click: the zoom is applied to whichever field was left last, not to a
        /// field tied to this button.
        /// </summary>
        private void Button__1_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// Same zoom pattern on the field left last.
        /// </summary>
        private void Button__2_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// Same zoom pattern on the field left last.
        /// </summary>
        private void Button__3_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// Same zoom pattern on the field left last.
        /// </summary>
        private void Button__4_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// Same zoom pattern on the field left last.
        /// </summary>
        private void Button__5_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// Same zoom pattern on the field left last.
        /// </summary>
        private void Button__6_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// Same zoom pattern on the field left last.
        /// </summary>
        private void Button__7_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// Same zoom pattern on the field left last.
        /// </summary>
        private void Button__8_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// Same zoom pattern on the field left last.
        /// </summary>
        private void Button__9_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// Same zoom pattern on the field left last.
        /// </summary>
        private void Button__10_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// Same zoom pattern on the field left last.
        /// </summary>
        private void Button__11_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// Same zoom pattern on the field left last.
        /// </summary>
        private void Button__12_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// Same zoom pattern on the field left last.
        /// </summary>
        private void Button__13_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// Follows the zoom buttons' order (refocus, reentry, queue, process) but queues a user
        /// action instead of the zoom event, so it too runs in the context of the field left last.
        /// </summary>
        private void ButtonF7_Opcje_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventUserAction7);
            ProcessKeys(true);
        }

        /// <summary>
        /// Uses the same refocus-and-queue order as the other buttons, with its own user action.
        /// </summary>
        private void ButtonAnuluj_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventUserAction19);
            ProcessKeys(true);
        }

        /// <summary>
        /// An empty status message clears the check-box hint when focus moves onto the button.
        /// </summary>
        private void ButtonO_K__Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Leaving the button runs the flow like leaving a field, with the button as
        /// PreviousControl.
        /// </summary>
        private void ButtonO_K__Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = ButtonO_K_;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        private void ButtonO_K__Click(object sender, EventArgs e)
        {
            // The click counts only when the Enter handler has made this button CurrentControl. A
            // click that arrives while the flow holds another control as current is dropped
            // without queuing the action.
            if (executionControl.CurrentControl != sender)
                return;
            Keyboard.KeyPut(EventDefs.EventUserAction20);
            ProcessKeys(true);
        }

        /// <summary>
        /// Attached to the record's final control; entering it does nothing here.
        /// </summary>
        private void recordFinalizeControl_Enter(object sender, EventArgs e)
        {
        }
    }
}
