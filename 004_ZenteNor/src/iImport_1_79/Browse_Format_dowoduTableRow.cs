/*
 * Handles focus events for the editable fields on this user control, moving edited values into
 * parentTask.tableFormat_dowodu and handing control to the task's flow engine. Each field has an
 * Enter handler that records it as the current control in parentTask.executionControl and clears
 * the status message when HasControlChanged reports a change. Each Validated handler first copies
 * the edited value into the record, but only when binding is on and the field is enabled, writable
 * and modified by the user. It then records the field as the previous control and the active
 * control as the current one, and calls ExecuteFlow. Plain text fields copy Text. The Tak_Nie_P
 * fields pass Text through Common.FindRangedText and write the result to both the record and the
 * control. The Data and Obroty fields copy Value into a member of the matching record field.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using KMPRuntime.UI;
using Common = KMPRuntime.Lang.Common;
using System.Windows.Forms;
using System.Drawing.Printing;
using Flow = KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.iImport_1_79
{
    public partial class Browse_Format_dowoduTableRow: UserControl
    {
        /// <summary>
        /// Validated handler for Empty_Name_13: commits the typed text, then runs the flow. The
        /// commit and the flow call are independent, so a field left without a user edit still
        /// triggers ExecuteFlow, with the record unchanged.
        /// </summary>
        private void EdittableFormat_dowodu_Empty_Name_13_Validated(object sender, EventArgs e)
        {
            // All four conditions must hold. If BindControls is false, Enabled is false, ReadOnly
            // is true or IsUserModified is false, the record keeps its value. For example, a box
            // filled by code and never typed into has IsUserModified false, so its Text is not
            // copied back.
            if (parentTask.executionControl.BindControls && EdittableFormat_dowodu_Empty_Name_13.Enabled &&
			   !EdittableFormat_dowodu_Empty_Name_13.ReadOnly && EdittableFormat_dowodu_Empty_Name_13.IsUserModified)
			{
                // The raw Text is stored as it is, with no range lookup, unlike the Tak_Nie_P
                // fields. An empty box stores whatever Text holds, typically an empty string.
                parentTask.tableFormat_dowodu.Empty_Name_13 = EdittableFormat_dowodu_Empty_Name_13.Text;
			}

			// Set before ExecuteFlow, so the flow can tell which field was just left.
			parentTask.executionControl.PreviousControl = EdittableFormat_dowodu_Empty_Name_13;
			// ActiveControl is this user control's focused child at the moment Validated runs.
			// Recording it here keeps executionControl's current control in step with focus before
			// the flow starts.
			parentTask.executionControl.CurrentControl = ActiveControl ;
			// Runs after the record write above, so anything the flow reads from
			// tableFormat_dowodu already holds the committed value. Both sender and ActiveControl
			// are passed, so the flow gets the field just left and the focused one.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler for Empty_Name_14, following the same pattern as every Enter handler here:
        /// record the field, then clear the status message if the control changed.
        /// </summary>
        private void EdittableFormat_dowodu_Empty_Name_14_Enter(object sender, EventArgs e)
        {
			// The cast throws InvalidCastException if this handler is ever attached to a sender
			// that is not a Control.
			parentTask.executionControl.CurrentControl = (Control)sender;
			// HasControlChanged is asked only after CurrentControl has been set to this field, so
			// its answer concerns the move onto this field. When it returns false, the status
			// message is left as it was.
			if (parentTask.executionControl.HasControlChanged())
			{
				Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
        }

        /// <summary>
        /// Commits Empty_Name_14 under the same four guards as Empty_Name_13, then updates
        /// PreviousControl and CurrentControl and runs the flow.
        /// </summary>
        private void EdittableFormat_dowodu_Empty_Name_14_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableFormat_dowodu_Empty_Name_14.Enabled &&
			   !EdittableFormat_dowodu_Empty_Name_14.ReadOnly && EdittableFormat_dowodu_Empty_Name_14.IsUserModified)
			{
                // The target property has the same suffix as the control, a one-to-one pairing
                // that every text handler here keeps.
                parentTask.tableFormat_dowodu.Empty_Name_14 = EdittableFormat_dowodu_Empty_Name_14.Text;
			}

			// Recorded even when the guard above skipped the copy.
			parentTask.executionControl.PreviousControl = EdittableFormat_dowodu_Empty_Name_14;
			parentTask.executionControl.CurrentControl = ActiveControl ;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
        }

        /// <summary>
        /// Enter for Empty_Name_15. The message is cleared through the shared
        /// Flow.FormStack.Stack.MainHandlers rather than anything owned by this control, so the
        /// clear affects whatever status display those handlers drive.
        /// </summary>
        private void EdittableFormat_dowodu_Empty_Name_15_Enter(object sender, EventArgs e)
        {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
        }

        /// <summary>
        /// Validated for Empty_Name_15. A disabled or read-only field skips the copy, but still
        /// sets PreviousControl and runs ExecuteFlow.
        /// </summary>
        private void EdittableFormat_dowodu_Empty_Name_15_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableFormat_dowodu_Empty_Name_15.Enabled &&
			   !EdittableFormat_dowodu_Empty_Name_15.ReadOnly && EdittableFormat_dowodu_Empty_Name_15.IsUserModified)
			{
                parentTask.tableFormat_dowodu.Empty_Name_15 = EdittableFormat_dowodu_Empty_Name_15.Text;
			}

			parentTask.executionControl.PreviousControl = EdittableFormat_dowodu_Empty_Name_15;
			parentTask.executionControl.CurrentControl = ActiveControl ;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
        }

        /// <summary>
        /// Enter for Empty_Name_16. It only updates executionControl state and the status message,
        /// and never reads or writes the record.
        /// </summary>
        private void EdittableFormat_dowodu_Empty_Name_16_Enter(object sender, EventArgs e)
        {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
        }

        /// <summary>
        /// Validated for Empty_Name_16. It stores Text into Empty_Name_16 of the record, then hands
        /// over to ExecuteFlow.
        /// </summary>
        private void EdittableFormat_dowodu_Empty_Name_16_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableFormat_dowodu_Empty_Name_16.Enabled &&
			   !EdittableFormat_dowodu_Empty_Name_16.ReadOnly && EdittableFormat_dowodu_Empty_Name_16.IsUserModified)
			{
                parentTask.tableFormat_dowodu.Empty_Name_16 = EdittableFormat_dowodu_Empty_Name_16.Text;
			}

			parentTask.executionControl.PreviousControl = EdittableFormat_dowodu_Empty_Name_16;
			parentTask.executionControl.CurrentControl = ActiveControl ;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
        }

        /// <summary>
        /// Enter for Empty_Name_17. Because sender is the field itself, CurrentControl names
        /// Empty_Name_17 until a later handler overwrites it.
        /// </summary>
        private void EdittableFormat_dowodu_Empty_Name_17_Enter(object sender, EventArgs e)
        {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
        }

        /// <summary>
        /// Validated for Empty_Name_17. It uses the same guard and plain Text commit as the other
        /// text fields, targeting Empty_Name_17.
        /// </summary>
        private void EdittableFormat_dowodu_Empty_Name_17_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableFormat_dowodu_Empty_Name_17.Enabled &&
			   !EdittableFormat_dowodu_Empty_Name_17.ReadOnly && EdittableFormat_dowodu_Empty_Name_17.IsUserModified)
			{
                parentTask.tableFormat_dowodu.Empty_Name_17 = EdittableFormat_dowodu_Empty_Name_17.Text;
			}

			parentTask.executionControl.PreviousControl = EdittableFormat_dowodu_Empty_Name_17;
			parentTask.executionControl.CurrentControl = ActiveControl ;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
        }

        /// <summary>
        /// Enter for Empty_Name_18, identical in behaviour to the other Enter handlers.
        /// </summary>
        private void EdittableFormat_dowodu_Empty_Name_18_Enter(object sender, EventArgs e)
        {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
        }

        /// <summary>
        /// Validated for Empty_Name_18. It copies Text into Empty_Name_18 only on a user edit, then
        /// records focus state and runs the flow.
        /// </summary>
        private void EdittableFormat_dowodu_Empty_Name_18_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableFormat_dowodu_Empty_Name_18.Enabled &&
			   !EdittableFormat_dowodu_Empty_Name_18.ReadOnly && EdittableFormat_dowodu_Empty_Name_18.IsUserModified)
			{
                parentTask.tableFormat_dowodu.Empty_Name_18 = EdittableFormat_dowodu_Empty_Name_18.Text;
			}

			parentTask.executionControl.PreviousControl = EdittableFormat_dowodu_Empty_Name_18;
			parentTask.executionControl.CurrentControl = ActiveControl ;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
        }

        /// <summary>
        /// Enter for Empty_Name_19, the last plain text field handled here.
        /// </summary>
        private void EdittableFormat_dowodu_Empty_Name_19_Enter(object sender, EventArgs e)
        {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
        }

        /// <summary>
        /// Validated for Empty_Name_19. It follows the same commit-then-flow sequence as the other
        /// text fields.
        /// </summary>
        private void EdittableFormat_dowodu_Empty_Name_19_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableFormat_dowodu_Empty_Name_19.Enabled &&
			   !EdittableFormat_dowodu_Empty_Name_19.ReadOnly && EdittableFormat_dowodu_Empty_Name_19.IsUserModified)
			{
                parentTask.tableFormat_dowodu.Empty_Name_19 = EdittableFormat_dowodu_Empty_Name_19.Text;
			}

			parentTask.executionControl.PreviousControl = EdittableFormat_dowodu_Empty_Name_19;
			parentTask.executionControl.CurrentControl = ActiveControl ;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
        }

        /// <summary>
        /// Enter for the first Tak_Nie_P field. It is the same as the text fields' Enter, because
        /// the range handling happens only in Validated.
        /// </summary>
        private void EdittableFormat_dowodu_Tak_Nie_P_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
        }

        /// <summary>
        /// Validated for the first Tak_Nie_P field. Unlike a plain text field, the typed text is
        /// resolved against the field's range before it is stored.
        /// </summary>
        private void EdittableFormat_dowodu_Tak_Nie_P_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableFormat_dowodu_Tak_Nie_P_Tak_Nie_P.Enabled &&
			   !EdittableFormat_dowodu_Tak_Nie_P_Tak_Nie_P.ReadOnly && EdittableFormat_dowodu_Tak_Nie_P_Tak_Nie_P.IsUserModified)
			{

                // FindRangedText receives the typed text, the string currently in the record and
                // that member's range_Tak_Nie_P. Its return value v is what gets kept, so the
                // record ends up holding v, not the raw input.
                string v = Common.FindRangedText(EdittableFormat_dowodu_Tak_Nie_P_Tak_Nie_P.Text, parentTask.tableFormat_dowodu.Tak_Nie_P.Tak_Nie_P_String, parentTask.tableFormat_dowodu.Tak_Nie_P.range_Tak_Nie_P);
                // Replaces the record's string with the resolved value.
                parentTask.tableFormat_dowodu.Tak_Nie_P.Tak_Nie_P_String = v;
				// Writing v back makes the box show exactly what the record holds, so a value that
				// FindRangedText altered becomes visible at once. This write happens inside the
				// guard, so untouched fields are not rewritten.
				EdittableFormat_dowodu_Tak_Nie_P_Tak_Nie_P.Text = v;
			}

			parentTask.executionControl.PreviousControl = EdittableFormat_dowodu_Tak_Nie_P_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = ActiveControl ;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
        }

        /// <summary>
        /// Enter for Tak_Nie_P_1, identical to the other Enter handlers.
        /// </summary>
        private void EdittableFormat_dowodu_Tak_Nie_P_1_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
        }

        /// <summary>
        /// Validated for Tak_Nie_P_1. It resolves, stores and writes back through the Tak_Nie_P_1
        /// member of the record.
        /// </summary>
        private void EdittableFormat_dowodu_Tak_Nie_P_1_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableFormat_dowodu_Tak_Nie_P_1_Tak_Nie_P.Enabled &&
			   !EdittableFormat_dowodu_Tak_Nie_P_1_Tak_Nie_P.ReadOnly && EdittableFormat_dowodu_Tak_Nie_P_1_Tak_Nie_P.IsUserModified)
			{

                // Each Tak_Nie_P control is resolved against the range of its own record member,
                // so the ranges used by the five such fields come from five separate members.
                string v = Common.FindRangedText(EdittableFormat_dowodu_Tak_Nie_P_1_Tak_Nie_P.Text, parentTask.tableFormat_dowodu.Tak_Nie_P_1.Tak_Nie_P_String, parentTask.tableFormat_dowodu.Tak_Nie_P_1.range_Tak_Nie_P);
                parentTask.tableFormat_dowodu.Tak_Nie_P_1.Tak_Nie_P_String = v;
				EdittableFormat_dowodu_Tak_Nie_P_1_Tak_Nie_P.Text = v;
			}

			parentTask.executionControl.PreviousControl = EdittableFormat_dowodu_Tak_Nie_P_1_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = ActiveControl ;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
        }

        /// <summary>
        /// Enter for Tak_Nie_P_2.
        /// </summary>
        private void EdittableFormat_dowodu_Tak_Nie_P_2_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
        }

        /// <summary>
        /// Validated for Tak_Nie_P_2. It follows the same resolve, store and write-back steps,
        /// using the Tak_Nie_P_2 member.
        /// </summary>
        private void EdittableFormat_dowodu_Tak_Nie_P_2_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableFormat_dowodu_Tak_Nie_P_2_Tak_Nie_P.Enabled &&
			   !EdittableFormat_dowodu_Tak_Nie_P_2_Tak_Nie_P.ReadOnly && EdittableFormat_dowodu_Tak_Nie_P_2_Tak_Nie_P.IsUserModified)
			{

                // The record's current string is passed alongside the typed text, so
                // FindRangedText has the existing value available when resolving the new one.
                string v = Common.FindRangedText(EdittableFormat_dowodu_Tak_Nie_P_2_Tak_Nie_P.Text, parentTask.tableFormat_dowodu.Tak_Nie_P_2.Tak_Nie_P_String, parentTask.tableFormat_dowodu.Tak_Nie_P_2.range_Tak_Nie_P);
                parentTask.tableFormat_dowodu.Tak_Nie_P_2.Tak_Nie_P_String = v;
				EdittableFormat_dowodu_Tak_Nie_P_2_Tak_Nie_P.Text = v;
			}

			parentTask.executionControl.PreviousControl = EdittableFormat_dowodu_Tak_Nie_P_2_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = ActiveControl ;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
        }

        /// <summary>
        /// Enter for Tak_Nie_P_3.
        /// </summary>
        private void EdittableFormat_dowodu_Tak_Nie_P_3_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
        }

        /// <summary>
        /// Validated for Tak_Nie_P_3. It resolves against Tak_Nie_P_3's own range, then records
        /// focus state and runs the flow.
        /// </summary>
        private void EdittableFormat_dowodu_Tak_Nie_P_3_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableFormat_dowodu_Tak_Nie_P_3_Tak_Nie_P.Enabled &&
			   !EdittableFormat_dowodu_Tak_Nie_P_3_Tak_Nie_P.ReadOnly && EdittableFormat_dowodu_Tak_Nie_P_3_Tak_Nie_P.IsUserModified)
			{

                string v = Common.FindRangedText(EdittableFormat_dowodu_Tak_Nie_P_3_Tak_Nie_P.Text, parentTask.tableFormat_dowodu.Tak_Nie_P_3.Tak_Nie_P_String, parentTask.tableFormat_dowodu.Tak_Nie_P_3.range_Tak_Nie_P);
                parentTask.tableFormat_dowodu.Tak_Nie_P_3.Tak_Nie_P_String = v;
				EdittableFormat_dowodu_Tak_Nie_P_3_Tak_Nie_P.Text = v;
			}

			parentTask.executionControl.PreviousControl = EdittableFormat_dowodu_Tak_Nie_P_3_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = ActiveControl ;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
        }

        /// <summary>
        /// Enter for Tak_Nie_P_4, the last Tak_Nie_P field.
        /// </summary>
        private void EdittableFormat_dowodu_Tak_Nie_P_4_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
        }

        /// <summary>
        /// Validated for Tak_Nie_P_4. The resolved value is stored before ExecuteFlow, so the flow
        /// sees it.
        /// </summary>
        private void EdittableFormat_dowodu_Tak_Nie_P_4_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableFormat_dowodu_Tak_Nie_P_4_Tak_Nie_P.Enabled &&
			   !EdittableFormat_dowodu_Tak_Nie_P_4_Tak_Nie_P.ReadOnly && EdittableFormat_dowodu_Tak_Nie_P_4_Tak_Nie_P.IsUserModified)
			{

                string v = Common.FindRangedText(EdittableFormat_dowodu_Tak_Nie_P_4_Tak_Nie_P.Text, parentTask.tableFormat_dowodu.Tak_Nie_P_4.Tak_Nie_P_String, parentTask.tableFormat_dowodu.Tak_Nie_P_4.range_Tak_Nie_P);
                parentTask.tableFormat_dowodu.Tak_Nie_P_4.Tak_Nie_P_String = v;
				EdittableFormat_dowodu_Tak_Nie_P_4_Tak_Nie_P.Text = v;
			}

			parentTask.executionControl.PreviousControl = EdittableFormat_dowodu_Tak_Nie_P_4_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = ActiveControl ;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
        }

        /// <summary>
        /// Enter for the Data control of Empty_Name_20.
        /// </summary>
        private void EdittableFormat_dowodu_Empty_Name_20_Data_Enter(object sender, EventArgs e)
        {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
        }

        /// <summary>
        /// Validated for the Empty_Name_20 Data control. It stores the control's Value, not its
        /// Text, into the Data member of the record field Empty_Name_20.
        /// </summary>
        private void EdittableFormat_dowodu_Empty_Name_20_Data_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableFormat_dowodu_Empty_Name_20_Data.Enabled &&
			   !EdittableFormat_dowodu_Empty_Name_20_Data.ReadOnly && EdittableFormat_dowodu_Empty_Name_20_Data.IsUserModified)
			{
				// No range lookup and no write-back to the control follow, unlike the Tak_Nie_P
				// fields, so the record takes Value as it is.
				parentTask.tableFormat_dowodu.Empty_Name_20.Data = EdittableFormat_dowodu_Empty_Name_20_Data.Value; 			}

			parentTask.executionControl.PreviousControl = EdittableFormat_dowodu_Empty_Name_20_Data;
			parentTask.executionControl.CurrentControl = ActiveControl ;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
        }

        /// <summary>
        /// Enter for the Data control of Empty_Name_21.
        /// </summary>
        private void EdittableFormat_dowodu_Empty_Name_21_Data_Enter(object sender, EventArgs e)
        {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
        }

        /// <summary>
        /// Validated for Empty_Name_21 Data. It copies Value into Empty_Name_21.Data under the
        /// usual four guards.
        /// </summary>
        private void EdittableFormat_dowodu_Empty_Name_21_Data_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableFormat_dowodu_Empty_Name_21_Data.Enabled &&
			   !EdittableFormat_dowodu_Empty_Name_21_Data.ReadOnly && EdittableFormat_dowodu_Empty_Name_21_Data.IsUserModified)
			{
				parentTask.tableFormat_dowodu.Empty_Name_21.Data = EdittableFormat_dowodu_Empty_Name_21_Data.Value; 			}

			parentTask.executionControl.PreviousControl = EdittableFormat_dowodu_Empty_Name_21_Data;
			parentTask.executionControl.CurrentControl = ActiveControl ;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
        }

        /// <summary>
        /// Enter for the Data control of Empty_Name_22.
        /// </summary>
        private void EdittableFormat_dowodu_Empty_Name_22_Data_Enter(object sender, EventArgs e)
        {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
        }

        /// <summary>
        /// Validated for Empty_Name_22 Data, the last Data field. It commits Value, then runs the
        /// flow.
        /// </summary>
        private void EdittableFormat_dowodu_Empty_Name_22_Data_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableFormat_dowodu_Empty_Name_22_Data.Enabled &&
			   !EdittableFormat_dowodu_Empty_Name_22_Data.ReadOnly && EdittableFormat_dowodu_Empty_Name_22_Data.IsUserModified)
			{
				parentTask.tableFormat_dowodu.Empty_Name_22.Data = EdittableFormat_dowodu_Empty_Name_22_Data.Value; 			}

			parentTask.executionControl.PreviousControl = EdittableFormat_dowodu_Empty_Name_22_Data;
			parentTask.executionControl.CurrentControl = ActiveControl ;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
        }

        /// <summary>
        /// Enter for the Obroty control of Empty_Name_23.
        /// </summary>
        private void EdittableFormat_dowodu_Empty_Name_23_Obroty_Enter(object sender, EventArgs e)
        {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
        }

        /// <summary>
        /// Validated for the Empty_Name_23 Obroty control. It copies Value into the Obroty member
        /// of Empty_Name_23, in the same way the Data fields do.
        /// </summary>
        private void EdittableFormat_dowodu_Empty_Name_23_Obroty_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableFormat_dowodu_Empty_Name_23_Obroty.Enabled &&
			   !EdittableFormat_dowodu_Empty_Name_23_Obroty.ReadOnly && EdittableFormat_dowodu_Empty_Name_23_Obroty.IsUserModified)
			{
				// The assignment is a plain copy of Value, so the member type must accept the
				// control's Value type directly.
				parentTask.tableFormat_dowodu.Empty_Name_23.Obroty = EdittableFormat_dowodu_Empty_Name_23_Obroty.Value; 			}

			parentTask.executionControl.PreviousControl = EdittableFormat_dowodu_Empty_Name_23_Obroty;
			parentTask.executionControl.CurrentControl = ActiveControl ;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
        }

        /// <summary>
        /// Enter for the Obroty control of Empty_Name_24.
        /// </summary>
        private void EdittableFormat_dowodu_Empty_Name_24_Obroty_Enter(object sender, EventArgs e)
        {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
        }

        /// <summary>
        /// Validated for Empty_Name_24 Obroty. It uses the usual guard and Value copy, followed by
        /// the flow call.
        /// </summary>
        private void EdittableFormat_dowodu_Empty_Name_24_Obroty_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableFormat_dowodu_Empty_Name_24_Obroty.Enabled &&
			   !EdittableFormat_dowodu_Empty_Name_24_Obroty.ReadOnly && EdittableFormat_dowodu_Empty_Name_24_Obroty.IsUserModified)
			{
				parentTask.tableFormat_dowodu.Empty_Name_24.Obroty = EdittableFormat_dowodu_Empty_Name_24_Obroty.Value; 			}

			parentTask.executionControl.PreviousControl = EdittableFormat_dowodu_Empty_Name_24_Obroty;
			parentTask.executionControl.CurrentControl = ActiveControl ;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
        }

        /// <summary>
        /// Enter for the Obroty control of Empty_Name_25.
        /// </summary>
        private void EdittableFormat_dowodu_Empty_Name_25_Obroty_Enter(object sender, EventArgs e)
        {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
        }

        /// <summary>
        /// Validated for Empty_Name_25 Obroty. Without a user edit, Empty_Name_25.Obroty is left
        /// unchanged, but the flow still runs.
        /// </summary>
        private void EdittableFormat_dowodu_Empty_Name_25_Obroty_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableFormat_dowodu_Empty_Name_25_Obroty.Enabled &&
			   !EdittableFormat_dowodu_Empty_Name_25_Obroty.ReadOnly && EdittableFormat_dowodu_Empty_Name_25_Obroty.IsUserModified)
			{
				parentTask.tableFormat_dowodu.Empty_Name_25.Obroty = EdittableFormat_dowodu_Empty_Name_25_Obroty.Value; 			}

			parentTask.executionControl.PreviousControl = EdittableFormat_dowodu_Empty_Name_25_Obroty;
			parentTask.executionControl.CurrentControl = ActiveControl ;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
        }

        /// <summary>
        /// Enter for the Obroty control of Empty_Name_26.
        /// </summary>
        private void EdittableFormat_dowodu_Empty_Name_26_Obroty_Enter(object sender, EventArgs e)
        {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
        }

        /// <summary>
        /// Validated for Empty_Name_26 Obroty. It commits Value into Empty_Name_26.Obroty before
        /// ExecuteFlow.
        /// </summary>
        private void EdittableFormat_dowodu_Empty_Name_26_Obroty_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableFormat_dowodu_Empty_Name_26_Obroty.Enabled &&
			   !EdittableFormat_dowodu_Empty_Name_26_Obroty.ReadOnly && EdittableFormat_dowodu_Empty_Name_26_Obroty.IsUserModified)
			{
				parentTask.tableFormat_dowodu.Empty_Name_26.Obroty = EdittableFormat_dowodu_Empty_Name_26_Obroty.Value; 			}

			parentTask.executionControl.PreviousControl = EdittableFormat_dowodu_Empty_Name_26_Obroty;
			parentTask.executionControl.CurrentControl = ActiveControl ;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
        }

        /// <summary>
        /// Enter for the Obroty control of Empty_Name_27, the last field handled in this file.
        /// </summary>
        private void EdittableFormat_dowodu_Empty_Name_27_Obroty_Enter(object sender, EventArgs e)
        {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
        }

        /// <summary>
        /// Validated for Empty_Name_27 Obroty. It follows the same commit, focus bookkeeping and
        /// flow sequence as every other Validated handler here.
        /// </summary>
        private void EdittableFormat_dowodu_Empty_Name_27_Obroty_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableFormat_dowodu_Empty_Name_27_Obroty.Enabled &&
			   !EdittableFormat_dowodu_Empty_Name_27_Obroty.ReadOnly && EdittableFormat_dowodu_Empty_Name_27_Obroty.IsUserModified)
			{
				parentTask.tableFormat_dowodu.Empty_Name_27.Obroty = EdittableFormat_dowodu_Empty_Name_27_Obroty.Value; 			}

			parentTask.executionControl.PreviousControl = EdittableFormat_dowodu_Empty_Name_27_Obroty;
			parentTask.executionControl.CurrentControl = ActiveControl ;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
        }
    }
}
