/*
 * Handles focus entry and validation for the Tak_Nie_P edit controls of one Opcje_raportow row,
 * each bound to the member of the same name in parentTask.tableOpcje_raportow. On Enter a handler
 * records its control as current in parentTask.executionControl and, when that controller reports
 * a change of control, sets the main status message to empty text. On Validated a handler first
 * copies a user edit into the table member through Common.FindRangedText, then records the
 * previous and current controls and hands both to ExecuteFlow. Every handler writes to the same
 * parentTask.executionControl, so each one overwrites the current and previous controls the last
 * one stored there.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;

namespace ZenteNor.iImport_1_79
{
    public partial class Browse_Opcje_raportowTableRow : UserControl
    {
        /// <summary>
        /// Runs when focus enters the MetodaPodL edit control. It only updates the shared focus
        /// state and the status line, and leaves the bound value in tableOpcje_raportow untouched.
        /// </summary>
        private void EdittableOpcje_raportow_MetodaPodL_Tak_Nie_P_Enter(object sender, System.EventArgs e)
        {
            // The cast assumes the event is raised by a Control, and any other sender would throw
            // InvalidCastException. Storing the control here, before HasControlChanged is asked,
            // means the check already sees the control just entered.
            parentTask.executionControl.CurrentControl = (Control)sender;
            // The status message is set to empty text only when the controller reports a change.
            // Re-entering with no reported change makes no call, so any message already shown
            // stays in place.
            if (parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Runs after the MetodaPodL control has passed validation. It commits a user edit if there
        /// is one, then updates the flow state and runs ExecuteFlow every time, even when nothing
        /// was written.
        /// </summary>
        private void EdittableOpcje_raportow_MetodaPodL_Tak_Nie_P_Validated(object sender, System.EventArgs e)
        {
            // All four conditions must hold before anything is committed: binding is on in the
            // controller, and the control is enabled, writable and flagged as user-modified. For
            // example, a read-only or untouched control skips straight to the flow step below.
            if (parentTask.executionControl.BindControls && EdittableOpcje_raportow_MetodaPodL_Tak_Nie_P.Enabled && 
                !EdittableOpcje_raportow_MetodaPodL_Tak_Nie_P.ReadOnly && EdittableOpcje_raportow_MetodaPodL_Tak_Nie_P.IsUserModified)
            {
                // The typed text, the value currently stored for MetodaPodL and that member's
                // range_Tak_Nie_P go to Common.FindRangedText. The string it returns is the value
                // that gets kept.
                string newValue = Common.FindRangedText(EdittableOpcje_raportow_MetodaPodL_Tak_Nie_P.Text,
                     parentTask.tableOpcje_raportow.MetodaPodL.Tak_Nie_P_String, parentTask.tableOpcje_raportow.MetodaPodL.range_Tak_Nie_P);
                // The result is written into the table member first, so the record holds the
                // committed value before any flow logic runs.
                parentTask.tableOpcje_raportow.MetodaPodL.Tak_Nie_P_String = newValue;
                // The same string is put back into the control, so what is shown matches what was
                // stored, even when FindRangedText returned something other than the typed text.
                EdittableOpcje_raportow_MetodaPodL_Tak_Nie_P.Text = newValue;
            }
 
            // PreviousControl names this field's edit control directly rather than the sender, so
            // the controller records which field was just left.
            parentTask.executionControl.PreviousControl = EdittableOpcje_raportow_MetodaPodL_Tak_Nie_P;
            // The row's ActiveControl becomes the new current control. Once focus has moved on
            // within the row, it can differ from the sender.
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            // Both controller properties are assigned before this call, so they already hold their
            // new values while ExecuteFlow runs. The call receives the task, the control being
            // left and the row's active control.
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Same entry steps as for MetodaPodL, applied to the MetodaPodD control. It becomes
        /// current, and the status line is emptied only when a change is reported.
        /// </summary>
        private void EdittableOpcje_raportow_MetodaPodD_Tak_Nie_P_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Validation handler for MetodaPodD. The commit and the flow call follow the MetodaPodL
        /// pattern, taking the member and its range from tableOpcje_raportow.MetodaPodD.
        /// </summary>
        private void EdittableOpcje_raportow_MetodaPodD_Tak_Nie_P_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcje_raportow_MetodaPodD_Tak_Nie_P.Enabled && 
                !EdittableOpcje_raportow_MetodaPodD_Tak_Nie_P.ReadOnly && EdittableOpcje_raportow_MetodaPodD_Tak_Nie_P.IsUserModified)
            {
                // For example, when binding is on and the user edits this enabled, writable
                // control, its text and MetodaPodD's stored string and range go to FindRangedText.
                // The result then lands in both the record and the control.
                string newValue = Common.FindRangedText(EdittableOpcje_raportow_MetodaPodD_Tak_Nie_P.Text,
                     parentTask.tableOpcje_raportow.MetodaPodD.Tak_Nie_P_String, parentTask.tableOpcje_raportow.MetodaPodD.range_Tak_Nie_P);
                parentTask.tableOpcje_raportow.MetodaPodD.Tak_Nie_P_String = newValue;
                EdittableOpcje_raportow_MetodaPodD_Tak_Nie_P.Text = newValue;
            }
 
            // Reached whether or not the guard above let the edit through.
            parentTask.executionControl.PreviousControl = EdittableOpcje_raportow_MetodaPodD_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Entry handler for the MetodaPodLD control. It overwrites whatever current control the
        /// previously entered field left in executionControl.
        /// </summary>
        private void EdittableOpcje_raportow_MetodaPodLD_Tak_Nie_P_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Commits the MetodaPodLD value when the guard allows it, then runs the flow.
        /// </summary>
        private void EdittableOpcje_raportow_MetodaPodLD_Tak_Nie_P_Validated(object sender, System.EventArgs e)
        {
            // If BindControls is false, nothing is copied into tableOpcje_raportow.MetodaPodLD,
            // yet the flow bookkeeping below still runs.
            if (parentTask.executionControl.BindControls && EdittableOpcje_raportow_MetodaPodLD_Tak_Nie_P.Enabled && 
                !EdittableOpcje_raportow_MetodaPodLD_Tak_Nie_P.ReadOnly && EdittableOpcje_raportow_MetodaPodLD_Tak_Nie_P.IsUserModified)
            {
                string newValue = Common.FindRangedText(EdittableOpcje_raportow_MetodaPodLD_Tak_Nie_P.Text,
                     parentTask.tableOpcje_raportow.MetodaPodLD.Tak_Nie_P_String, parentTask.tableOpcje_raportow.MetodaPodLD.range_Tak_Nie_P);
                // Only this member's Tak_Nie_P_String changes here, and the other table members
                // keep their values.
                parentTask.tableOpcje_raportow.MetodaPodLD.Tak_Nie_P_String = newValue;
                EdittableOpcje_raportow_MetodaPodLD_Tak_Nie_P.Text = newValue;
            }
 
            parentTask.executionControl.PreviousControl = EdittableOpcje_raportow_MetodaPodLD_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Entry handler that marks the MetodaPodS control as current.
        /// </summary>
        private void EdittableOpcje_raportow_MetodaPodS_Tak_Nie_P_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Validation for MetodaPodS. The value goes through the same FindRangedText step, using
        /// MetodaPodS's own range_Tak_Nie_P.
        /// </summary>
        private void EdittableOpcje_raportow_MetodaPodS_Tak_Nie_P_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcje_raportow_MetodaPodS_Tak_Nie_P.Enabled && 
                !EdittableOpcje_raportow_MetodaPodS_Tak_Nie_P.ReadOnly && EdittableOpcje_raportow_MetodaPodS_Tak_Nie_P.IsUserModified)
            {
                string newValue = Common.FindRangedText(EdittableOpcje_raportow_MetodaPodS_Tak_Nie_P.Text,
                     parentTask.tableOpcje_raportow.MetodaPodS.Tak_Nie_P_String, parentTask.tableOpcje_raportow.MetodaPodS.range_Tak_Nie_P);
                parentTask.tableOpcje_raportow.MetodaPodS.Tak_Nie_P_String = newValue;
                // The control text is overwritten only inside the guard, so an unmodified control
                // keeps its text exactly as it was.
                EdittableOpcje_raportow_MetodaPodS_Tak_Nie_P.Text = newValue;
            }
 
            parentTask.executionControl.PreviousControl = EdittableOpcje_raportow_MetodaPodS_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            // ExecuteFlow is called once per validation of this field, after the commit step.
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Entry handler for the MetodaPodP control.
        /// </summary>
        private void EdittableOpcje_raportow_MetodaPodP_Tak_Nie_P_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Validation for MetodaPodP, keeping the same commit-then-flow order.
        /// </summary>
        private void EdittableOpcje_raportow_MetodaPodP_Tak_Nie_P_Validated(object sender, System.EventArgs e)
        {
            // A disabled control fails this check even when IsUserModified is true, so its text is
            // never copied into the record.
            if (parentTask.executionControl.BindControls && EdittableOpcje_raportow_MetodaPodP_Tak_Nie_P.Enabled && 
                !EdittableOpcje_raportow_MetodaPodP_Tak_Nie_P.ReadOnly && EdittableOpcje_raportow_MetodaPodP_Tak_Nie_P.IsUserModified)
            {
                string newValue = Common.FindRangedText(EdittableOpcje_raportow_MetodaPodP_Tak_Nie_P.Text,
                     parentTask.tableOpcje_raportow.MetodaPodP.Tak_Nie_P_String, parentTask.tableOpcje_raportow.MetodaPodP.range_Tak_Nie_P);
                parentTask.tableOpcje_raportow.MetodaPodP.Tak_Nie_P_String = newValue;
                EdittableOpcje_raportow_MetodaPodP_Tak_Nie_P.Text = newValue;
            }
 
            // Set to this field's control, so the controller holds the field that was just
            // validated.
            parentTask.executionControl.PreviousControl = EdittableOpcje_raportow_MetodaPodP_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Entry handler for the MetBilPodTak control, with the same two steps as the fields above.
        /// </summary>
        private void EdittableOpcje_raportow_MetBilPodTak_Tak_Nie_P_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Validation for MetBilPodTak, bound to tableOpcje_raportow.MetBilPodTak.
        /// </summary>
        private void EdittableOpcje_raportow_MetBilPodTak_Tak_Nie_P_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcje_raportow_MetBilPodTak_Tak_Nie_P.Enabled && 
                !EdittableOpcje_raportow_MetBilPodTak_Tak_Nie_P.ReadOnly && EdittableOpcje_raportow_MetBilPodTak_Tak_Nie_P.IsUserModified)
            {
                // The stored MetBilPodTak value is passed along with the typed text, so
                // FindRangedText receives both the old and the new value.
                string newValue = Common.FindRangedText(EdittableOpcje_raportow_MetBilPodTak_Tak_Nie_P.Text,
                     parentTask.tableOpcje_raportow.MetBilPodTak.Tak_Nie_P_String, parentTask.tableOpcje_raportow.MetBilPodTak.range_Tak_Nie_P);
                parentTask.tableOpcje_raportow.MetBilPodTak.Tak_Nie_P_String = newValue;
                EdittableOpcje_raportow_MetBilPodTak_Tak_Nie_P.Text = newValue;
            }
 
            parentTask.executionControl.PreviousControl = EdittableOpcje_raportow_MetBilPodTak_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            // Runs the flow from the MetBilPodTak control to the row's active control.
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Entry handler for the MetBilPodNie control.
        /// </summary>
        private void EdittableOpcje_raportow_MetBilPodNie_Tak_Nie_P_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Validation for MetBilPodNie, bound to tableOpcje_raportow.MetBilPodNie.
        /// </summary>
        private void EdittableOpcje_raportow_MetBilPodNie_Tak_Nie_P_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcje_raportow_MetBilPodNie_Tak_Nie_P.Enabled && 
                !EdittableOpcje_raportow_MetBilPodNie_Tak_Nie_P.ReadOnly && EdittableOpcje_raportow_MetBilPodNie_Tak_Nie_P.IsUserModified)
            {
                string newValue = Common.FindRangedText(EdittableOpcje_raportow_MetBilPodNie_Tak_Nie_P.Text,
                     parentTask.tableOpcje_raportow.MetBilPodNie.Tak_Nie_P_String, parentTask.tableOpcje_raportow.MetBilPodNie.range_Tak_Nie_P);
                // The record is updated before the control text, and both end up holding newValue.
                parentTask.tableOpcje_raportow.MetBilPodNie.Tak_Nie_P_String = newValue;
                EdittableOpcje_raportow_MetBilPodNie_Tak_Nie_P.Text = newValue;
            }
 
            parentTask.executionControl.PreviousControl = EdittableOpcje_raportow_MetBilPodNie_Tak_Nie_P;
            // Read after the commit, so the active control is recorded only once the record and
            // the text agree.
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Entry handler for the RachBilPodB control.
        /// </summary>
        private void EdittableOpcje_raportow_RachBilPodB_Tak_Nie_P_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Validation for RachBilPodB, committing into tableOpcje_raportow.RachBilPodB.
        /// </summary>
        private void EdittableOpcje_raportow_RachBilPodB_Tak_Nie_P_Validated(object sender, System.EventArgs e)
        {
            // Because && stops at the first false operand, IsUserModified is read only when
            // binding is on and the control is enabled and writable.
            if (parentTask.executionControl.BindControls && EdittableOpcje_raportow_RachBilPodB_Tak_Nie_P.Enabled && 
                !EdittableOpcje_raportow_RachBilPodB_Tak_Nie_P.ReadOnly && EdittableOpcje_raportow_RachBilPodB_Tak_Nie_P.IsUserModified)
            {
                string newValue = Common.FindRangedText(EdittableOpcje_raportow_RachBilPodB_Tak_Nie_P.Text,
                     parentTask.tableOpcje_raportow.RachBilPodB.Tak_Nie_P_String, parentTask.tableOpcje_raportow.RachBilPodB.range_Tak_Nie_P);
                parentTask.tableOpcje_raportow.RachBilPodB.Tak_Nie_P_String = newValue;
                EdittableOpcje_raportow_RachBilPodB_Tak_Nie_P.Text = newValue;
            }
 
            // Same bookkeeping as for the other fields, this time naming the RachBilPodB control.
            parentTask.executionControl.PreviousControl = EdittableOpcje_raportow_RachBilPodB_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Entry handler for the RachBilPodP control.
        /// </summary>
        private void EdittableOpcje_raportow_RachBilPodP_Tak_Nie_P_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Validation for RachBilPodP, committing into tableOpcje_raportow.RachBilPodP.
        /// </summary>
        private void EdittableOpcje_raportow_RachBilPodP_Tak_Nie_P_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcje_raportow_RachBilPodP_Tak_Nie_P.Enabled && 
                !EdittableOpcje_raportow_RachBilPodP_Tak_Nie_P.ReadOnly && EdittableOpcje_raportow_RachBilPodP_Tak_Nie_P.IsUserModified)
            {
                // range_Tak_Nie_P is read from RachBilPodP itself, so each table member supplies
                // its own range to FindRangedText.
                string newValue = Common.FindRangedText(EdittableOpcje_raportow_RachBilPodP_Tak_Nie_P.Text,
                     parentTask.tableOpcje_raportow.RachBilPodP.Tak_Nie_P_String, parentTask.tableOpcje_raportow.RachBilPodP.range_Tak_Nie_P);
                parentTask.tableOpcje_raportow.RachBilPodP.Tak_Nie_P_String = newValue;
                EdittableOpcje_raportow_RachBilPodP_Tak_Nie_P.Text = newValue;
            }
 
            parentTask.executionControl.PreviousControl = EdittableOpcje_raportow_RachBilPodP_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            // ExecuteFlow receives the same parentTask whose RachBilPodP value may have just been
            // replaced.
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Entry handler for the RachBilPodO control.
        /// </summary>
        private void EdittableOpcje_raportow_RachBilPodO_Tak_Nie_P_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Validation for RachBilPodO, committing into tableOpcje_raportow.RachBilPodO.
        /// </summary>
        private void EdittableOpcje_raportow_RachBilPodO_Tak_Nie_P_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcje_raportow_RachBilPodO_Tak_Nie_P.Enabled && 
                !EdittableOpcje_raportow_RachBilPodO_Tak_Nie_P.ReadOnly && EdittableOpcje_raportow_RachBilPodO_Tak_Nie_P.IsUserModified)
            {
                string newValue = Common.FindRangedText(EdittableOpcje_raportow_RachBilPodO_Tak_Nie_P.Text,
                     parentTask.tableOpcje_raportow.RachBilPodO.Tak_Nie_P_String, parentTask.tableOpcje_raportow.RachBilPodO.range_Tak_Nie_P);
                // newValue replaces the stored RachBilPodO value outright, with no comparison
                // against the old value here.
                parentTask.tableOpcje_raportow.RachBilPodO.Tak_Nie_P_String = newValue;
                EdittableOpcje_raportow_RachBilPodO_Tak_Nie_P.Text = newValue;
            }
 
            parentTask.executionControl.PreviousControl = EdittableOpcje_raportow_RachBilPodO_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Entry handler for the StopaUstBilTak control.
        /// </summary>
        private void EdittableOpcje_raportow_StopaUstBilTak_Tak_Nie_P_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Validation for StopaUstBilTak, committing into tableOpcje_raportow.StopaUstBilTak.
        /// </summary>
        private void EdittableOpcje_raportow_StopaUstBilTak_Tak_Nie_P_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcje_raportow_StopaUstBilTak_Tak_Nie_P.Enabled && 
                !EdittableOpcje_raportow_StopaUstBilTak_Tak_Nie_P.ReadOnly && EdittableOpcje_raportow_StopaUstBilTak_Tak_Nie_P.IsUserModified)
            {
                string newValue = Common.FindRangedText(EdittableOpcje_raportow_StopaUstBilTak_Tak_Nie_P.Text,
                     parentTask.tableOpcje_raportow.StopaUstBilTak.Tak_Nie_P_String, parentTask.tableOpcje_raportow.StopaUstBilTak.range_Tak_Nie_P);
                parentTask.tableOpcje_raportow.StopaUstBilTak.Tak_Nie_P_String = newValue;
                // After this line the control shows exactly the string held in
                // StopaUstBilTak.Tak_Nie_P_String.
                EdittableOpcje_raportow_StopaUstBilTak_Tak_Nie_P.Text = newValue;
            }
 
            parentTask.executionControl.PreviousControl = EdittableOpcje_raportow_StopaUstBilTak_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Entry handler for the StopaUstBilNie control.
        /// </summary>
        private void EdittableOpcje_raportow_StopaUstBilNie_Tak_Nie_P_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Validation for StopaUstBilNie, committing into tableOpcje_raportow.StopaUstBilNie.
        /// </summary>
        private void EdittableOpcje_raportow_StopaUstBilNie_Tak_Nie_P_Validated(object sender, System.EventArgs e)
        {
            // Same guard as above. A read-only StopaUstBilNie control goes straight to the flow
            // step with its stored value unchanged.
            if (parentTask.executionControl.BindControls && EdittableOpcje_raportow_StopaUstBilNie_Tak_Nie_P.Enabled && 
                !EdittableOpcje_raportow_StopaUstBilNie_Tak_Nie_P.ReadOnly && EdittableOpcje_raportow_StopaUstBilNie_Tak_Nie_P.IsUserModified)
            {
                string newValue = Common.FindRangedText(EdittableOpcje_raportow_StopaUstBilNie_Tak_Nie_P.Text,
                     parentTask.tableOpcje_raportow.StopaUstBilNie.Tak_Nie_P_String, parentTask.tableOpcje_raportow.StopaUstBilNie.range_Tak_Nie_P);
                parentTask.tableOpcje_raportow.StopaUstBilNie.Tak_Nie_P_String = newValue;
                EdittableOpcje_raportow_StopaUstBilNie_Tak_Nie_P.Text = newValue;
            }
 
            parentTask.executionControl.PreviousControl = EdittableOpcje_raportow_StopaUstBilNie_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            // The sender is cast to Control again here, so the same InvalidCastException rule as
            // on entry applies.
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Entry handler for the StopaUstPodTak control.
        /// </summary>
        private void EdittableOpcje_raportow_StopaUstPodTak_Tak_Nie_P_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Validation for StopaUstPodTak, committing into tableOpcje_raportow.StopaUstPodTak.
        /// </summary>
        private void EdittableOpcje_raportow_StopaUstPodTak_Tak_Nie_P_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcje_raportow_StopaUstPodTak_Tak_Nie_P.Enabled && 
                !EdittableOpcje_raportow_StopaUstPodTak_Tak_Nie_P.ReadOnly && EdittableOpcje_raportow_StopaUstPodTak_Tak_Nie_P.IsUserModified)
            {
                // The typed StopaUstPodTak text is not stored as it is. Only the string returned
                // by FindRangedText reaches the record.
                string newValue = Common.FindRangedText(EdittableOpcje_raportow_StopaUstPodTak_Tak_Nie_P.Text,
                     parentTask.tableOpcje_raportow.StopaUstPodTak.Tak_Nie_P_String, parentTask.tableOpcje_raportow.StopaUstPodTak.range_Tak_Nie_P);
                parentTask.tableOpcje_raportow.StopaUstPodTak.Tak_Nie_P_String = newValue;
                EdittableOpcje_raportow_StopaUstPodTak_Tak_Nie_P.Text = newValue;
            }
 
            parentTask.executionControl.PreviousControl = EdittableOpcje_raportow_StopaUstPodTak_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Entry handler for the StopaUstPodNie control.
        /// </summary>
        private void EdittableOpcje_raportow_StopaUstPodNie_Tak_Nie_P_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Validation for StopaUstPodNie, committing into tableOpcje_raportow.StopaUstPodNie.
        /// </summary>
        private void EdittableOpcje_raportow_StopaUstPodNie_Tak_Nie_P_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcje_raportow_StopaUstPodNie_Tak_Nie_P.Enabled && 
                !EdittableOpcje_raportow_StopaUstPodNie_Tak_Nie_P.ReadOnly && EdittableOpcje_raportow_StopaUstPodNie_Tak_Nie_P.IsUserModified)
            {
                string newValue = Common.FindRangedText(EdittableOpcje_raportow_StopaUstPodNie_Tak_Nie_P.Text,
                     parentTask.tableOpcje_raportow.StopaUstPodNie.Tak_Nie_P_String, parentTask.tableOpcje_raportow.StopaUstPodNie.range_Tak_Nie_P);
                parentTask.tableOpcje_raportow.StopaUstPodNie.Tak_Nie_P_String = newValue;
                EdittableOpcje_raportow_StopaUstPodNie_Tak_Nie_P.Text = newValue;
            }
 
            // Marks the StopaUstPodNie control as the one just left before the new current control
            // is read.
            parentTask.executionControl.PreviousControl = EdittableOpcje_raportow_StopaUstPodNie_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Entry handler for the StopaUstBilPodTak control.
        /// </summary>
        private void EdittableOpcje_raportow_StopaUstBilPodTak_Tak_Nie_P_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Validation for StopaUstBilPodTak, committing into tableOpcje_raportow.StopaUstBilPodTak.
        /// </summary>
        private void EdittableOpcje_raportow_StopaUstBilPodTak_Tak_Nie_P_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcje_raportow_StopaUstBilPodTak_Tak_Nie_P.Enabled && 
                !EdittableOpcje_raportow_StopaUstBilPodTak_Tak_Nie_P.ReadOnly && EdittableOpcje_raportow_StopaUstBilPodTak_Tak_Nie_P.IsUserModified)
            {
                string newValue = Common.FindRangedText(EdittableOpcje_raportow_StopaUstBilPodTak_Tak_Nie_P.Text,
                     parentTask.tableOpcje_raportow.StopaUstBilPodTak.Tak_Nie_P_String, parentTask.tableOpcje_raportow.StopaUstBilPodTak.range_Tak_Nie_P);
                // Commits the chosen string into StopaUstBilPodTak before its control text is
                // refreshed on the next line.
                parentTask.tableOpcje_raportow.StopaUstBilPodTak.Tak_Nie_P_String = newValue;
                EdittableOpcje_raportow_StopaUstBilPodTak_Tak_Nie_P.Text = newValue;
            }
 
            parentTask.executionControl.PreviousControl = EdittableOpcje_raportow_StopaUstBilPodTak_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Entry handler for the StopaUstBilPodNie control.
        /// </summary>
        private void EdittableOpcje_raportow_StopaUstBilPodNie_Tak_Nie_P_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Validation for StopaUstBilPodNie, committing into tableOpcje_raportow.StopaUstBilPodNie.
        /// </summary>
        private void EdittableOpcje_raportow_StopaUstBilPodNie_Tak_Nie_P_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcje_raportow_StopaUstBilPodNie_Tak_Nie_P.Enabled && 
                !EdittableOpcje_raportow_StopaUstBilPodNie_Tak_Nie_P.ReadOnly && EdittableOpcje_raportow_StopaUstBilPodNie_Tak_Nie_P.IsUserModified)
            {
                string newValue = Common.FindRangedText(EdittableOpcje_raportow_StopaUstBilPodNie_Tak_Nie_P.Text,
                     parentTask.tableOpcje_raportow.StopaUstBilPodNie.Tak_Nie_P_String, parentTask.tableOpcje_raportow.StopaUstBilPodNie.range_Tak_Nie_P);
                parentTask.tableOpcje_raportow.StopaUstBilPodNie.Tak_Nie_P_String = newValue;
                EdittableOpcje_raportow_StopaUstBilPodNie_Tak_Nie_P.Text = newValue;
            }
 
            parentTask.executionControl.PreviousControl = EdittableOpcje_raportow_StopaUstBilPodNie_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            // Runs the flow for StopaUstBilPodNie with both controller properties already updated.
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Entry handler for the StopaProcBilPodTak control.
        /// </summary>
        private void EdittableOpcje_raportow_StopaProcBilPodTak_Tak_Nie_P_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Validation for StopaProcBilPodTak, committing into
        /// tableOpcje_raportow.StopaProcBilPodTak.
        /// </summary>
        private void EdittableOpcje_raportow_StopaProcBilPodTak_Tak_Nie_P_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcje_raportow_StopaProcBilPodTak_Tak_Nie_P.Enabled && 
                !EdittableOpcje_raportow_StopaProcBilPodTak_Tak_Nie_P.ReadOnly && EdittableOpcje_raportow_StopaProcBilPodTak_Tak_Nie_P.IsUserModified)
            {
                // Passes StopaProcBilPodTak's text, stored string and range, in that order, to
                // FindRangedText.
                string newValue = Common.FindRangedText(EdittableOpcje_raportow_StopaProcBilPodTak_Tak_Nie_P.Text,
                     parentTask.tableOpcje_raportow.StopaProcBilPodTak.Tak_Nie_P_String, parentTask.tableOpcje_raportow.StopaProcBilPodTak.range_Tak_Nie_P);
                parentTask.tableOpcje_raportow.StopaProcBilPodTak.Tak_Nie_P_String = newValue;
                EdittableOpcje_raportow_StopaProcBilPodTak_Tak_Nie_P.Text = newValue;
            }
 
            parentTask.executionControl.PreviousControl = EdittableOpcje_raportow_StopaProcBilPodTak_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Entry handler for the StopaProcBilPodNie control, with the same two steps as every other
        /// entry handler here.
        /// </summary>
        private void EdittableOpcje_raportow_StopaProcBilPodNie_Tak_Nie_P_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            // The status line is emptied only when HasControlChanged reports true after the
            // StopaProcBilPodNie control was stored as current.
            if (parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
    }
}
