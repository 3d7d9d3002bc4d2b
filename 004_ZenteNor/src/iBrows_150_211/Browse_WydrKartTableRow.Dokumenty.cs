/*
 * Handles focus entry and validation for six edit controls on this row, each tied to the
 * Tak_Nie_P_String field of one member of parentTask.tableWydrKart. The five Enter handlers record
 * the entered control in parentTask.executionControl and clear the status line when that object
 * reports a control change. The six Validated handlers pass user-edited text through
 * Common.FindRangedText, store the result in both the table field and the control, then record the
 * previous and current controls and call ExecuteFlow. All handlers share state only through
 * parentTask.executionControl's CurrentControl and PreviousControl.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.UI;

using RalsaDex;

namespace ZenteNor.iBrows_150_211
{
    public partial class Browse_WydrKartTableRow : UserControl
    {
        #region Event Handlers

        /// <summary>
        /// Runs after the control passes validation, so ActiveControl is already the control focus
        /// is moving to, not the one being left.
        /// </summary>
        private void EdittableWydrKart_DokumentyArch_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            // The text is only rewritten when binding is on and the user actually changed an
            // editable, enabled control. Text set by code, or text in a read-only control, is left
            // as it is.
            if (parentTask.executionControl.BindControls 
                && EdittableWydrKart_DokumentyArch_Tak_Nie_P.Enabled
                && !EdittableWydrKart_DokumentyArch_Tak_Nie_P.ReadOnly 
                && EdittableWydrKart_DokumentyArch_Tak_Nie_P.IsUserModified)
            {
                // Passes the typed text, the field's stored value and its allowed range. The same
                // result goes to both the table field and the control so they cannot disagree
                // after leaving the field.
                String s = Common.FindRangedText(EdittableWydrKart_DokumentyArch_Tak_Nie_P.Text, parentTask.tableWydrKart.DokumentyArch.Tak_Nie_P_String, parentTask.tableWydrKart.DokumentyArch.range_Tak_Nie_P);
                parentTask.tableWydrKart.DokumentyArch.Tak_Nie_P_String = s;
                EdittableWydrKart_DokumentyArch_Tak_Nie_P.Text = s;
            }
            // These assignments and the flow call sit outside the guard. They run on every
            // validation, so flow logic still fires when, for example, the control is read-only
            // and its text was not rewritten.
            parentTask.executionControl.PreviousControl = EdittableWydrKart_DokumentyArch_Tak_Nie_P;
            // PreviousControl is this field and CurrentControl is the focus target, both set
            // before ExecuteFlow so the flow reads the transition it is handling.
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
        }

        /// <summary>
        /// CurrentControl is assigned before HasControlChanged is asked. The check therefore sees
        /// the newly entered control.
        /// </summary>
        private void EdittableWydrKart_DokumRokuUb_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            // Reset Status line
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                // An empty message clears any status text left from the previously focused
                // control. This only happens when a change is reported.
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableWydrKart_DokumRokuUb_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            // Same guard as the other Validated handlers: binding on, enabled, writable and edited
            // by the user.
            if (parentTask.executionControl.BindControls 
                && EdittableWydrKart_DokumRokuUb_Tak_Nie_P.Enabled
                && !EdittableWydrKart_DokumRokuUb_Tak_Nie_P.ReadOnly 
                && EdittableWydrKart_DokumRokuUb_Tak_Nie_P.IsUserModified)
            {
                // The normalised value replaces the typed text in both the DokumRokuUb table field
                // and the control.
                String s = Common.FindRangedText(EdittableWydrKart_DokumRokuUb_Tak_Nie_P.Text, parentTask.tableWydrKart.DokumRokuUb.Tak_Nie_P_String, parentTask.tableWydrKart.DokumRokuUb.range_Tak_Nie_P);
                parentTask.tableWydrKart.DokumRokuUb.Tak_Nie_P_String = s;
                EdittableWydrKart_DokumRokuUb_Tak_Nie_P.Text = s;
            }
            // The flow is handed the sender as the control being left and ActiveControl as the
            // destination.
            parentTask.executionControl.PreviousControl = EdittableWydrKart_DokumRokuUb_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
        }

        private void EdittableWydrKart_DokumRokuBiez_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            // Reset Status line
            parentTask.executionControl.CurrentControl = (Control) sender;
            // Skips clearing the status line when HasControlChanged reports no change.
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableWydrKart_DokumRokuBiez_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            // Without IsUserModified, text the program loaded into this control would also be
            // normalised and written back.
            if (parentTask.executionControl.BindControls 
                && EdittableWydrKart_DokumRokuBiez_Tak_Nie_P.Enabled
                && !EdittableWydrKart_DokumRokuBiez_Tak_Nie_P.ReadOnly 
                && EdittableWydrKart_DokumRokuBiez_Tak_Nie_P.IsUserModified)
            {
                String s = Common.FindRangedText(EdittableWydrKart_DokumRokuBiez_Tak_Nie_P.Text, parentTask.tableWydrKart.DokumRokuBiez.Tak_Nie_P_String, parentTask.tableWydrKart.DokumRokuBiez.range_Tak_Nie_P);
                parentTask.tableWydrKart.DokumRokuBiez.Tak_Nie_P_String = s;
                // Writing the result back to the control shows the user the stored value rather
                // than what they typed.
                EdittableWydrKart_DokumRokuBiez_Tak_Nie_P.Text = s;
            }
            parentTask.executionControl.PreviousControl = EdittableWydrKart_DokumRokuBiez_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            // Runs regardless of whether the text was rewritten above.
            parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
        }

        private void EdittableWydrKart_Notatnik_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            // Reset Status line
            parentTask.executionControl.CurrentControl = (Control) sender;
            // Same order as the other Enter handlers: record the control first, then ask whether
            // it changed.
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Notatnik variant of the shared validation pattern.
        /// </summary>
        private void EdittableWydrKart_Notatnik_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls 
                && EdittableWydrKart_Notatnik_Tak_Nie_P.Enabled
                && !EdittableWydrKart_Notatnik_Tak_Nie_P.ReadOnly 
                && EdittableWydrKart_Notatnik_Tak_Nie_P.IsUserModified)
            {
                // The stored Notatnik value and its range are read before the field is
                // overwritten, so FindRangedText sees the value from before this edit.
                String s = Common.FindRangedText(EdittableWydrKart_Notatnik_Tak_Nie_P.Text, parentTask.tableWydrKart.Notatnik.Tak_Nie_P_String, parentTask.tableWydrKart.Notatnik.range_Tak_Nie_P);
                parentTask.tableWydrKart.Notatnik.Tak_Nie_P_String = s;
                EdittableWydrKart_Notatnik_Tak_Nie_P.Text = s;
            }
            parentTask.executionControl.PreviousControl = EdittableWydrKart_Notatnik_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            // Flow execution comes last so the flow sees the already-updated table field.
            parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
        }

        private void EdittableWydrKart_OpisPojazdu_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            // Reset Status line
            parentTask.executionControl.CurrentControl = (Control) sender;
            // The status line is cleared only on an actual control change.
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableWydrKart_OpisPojazdu_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls 
                && EdittableWydrKart_OpisPojazdu_Tak_Nie_P.Enabled
                && !EdittableWydrKart_OpisPojazdu_Tak_Nie_P.ReadOnly 
                && EdittableWydrKart_OpisPojazdu_Tak_Nie_P.IsUserModified)
            {
                // Normalises the OpisPojazdu text against its own range, not against any other
                // field's.
                String s = Common.FindRangedText(EdittableWydrKart_OpisPojazdu_Tak_Nie_P.Text, parentTask.tableWydrKart.OpisPojazdu.Tak_Nie_P_String, parentTask.tableWydrKart.OpisPojazdu.range_Tak_Nie_P);
                parentTask.tableWydrKart.OpisPojazdu.Tak_Nie_P_String = s;
                EdittableWydrKart_OpisPojazdu_Tak_Nie_P.Text = s;
            }
            parentTask.executionControl.PreviousControl = EdittableWydrKart_OpisPojazdu_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            // Hands the transition from this field to ActiveControl to the flow.
            parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
        }

        private void EdittableWydrKart_OpisUbezp_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            // Reset Status line
            parentTask.executionControl.CurrentControl = (Control) sender;
            // CurrentControl was just set to this control, so the check compares the newly entered
            // control.
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableWydrKart_OpisUbezp_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls 
                && EdittableWydrKart_OpisUbezp_Tak_Nie_P.Enabled
                && !EdittableWydrKart_OpisUbezp_Tak_Nie_P.ReadOnly 
                && EdittableWydrKart_OpisUbezp_Tak_Nie_P.IsUserModified)
            {
                // Last of the six fields. The text is normalised against the OpisUbezp range and
                // written to both table and control.
                String s = Common.FindRangedText(EdittableWydrKart_OpisUbezp_Tak_Nie_P.Text, parentTask.tableWydrKart.OpisUbezp.Tak_Nie_P_String, parentTask.tableWydrKart.OpisUbezp.range_Tak_Nie_P);
                parentTask.tableWydrKart.OpisUbezp.Tak_Nie_P_String = s;
                EdittableWydrKart_OpisUbezp_Tak_Nie_P.Text = s;
            }
            parentTask.executionControl.PreviousControl = EdittableWydrKart_OpisUbezp_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            // Executes the flow for the move out of OpisUbezp after both control references are
            // updated.
            parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
        }
        #endregion
    }
}
