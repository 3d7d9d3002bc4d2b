/*
 * Copies edits from the row's editor controls back into fields of parentTask.tableINFODOK and
 * reports focus movement to the shared parentTask.executionControl. Each editor has a pair of
 * handlers. The Enter handler records the control being entered and, when HasControlChanged
 * returns true, passes an empty string to the main form's SetStatusMessage. The Validated handler
 * writes the editor's Value into the table field of the same name, but only when four guards hold;
 * it then records the previous and current controls and calls ExecuteFlow. All handlers share one
 * executionControl, so CurrentControl and PreviousControl hold whatever the most recent handler
 * set.
 */
namespace ZenteNor.iBrows_150_211
{
	using System;
	using System.Windows.Forms;
	
	using KMPRuntime.Flow;
	
	using KMPRuntime.UI;

	public partial class Browse_INFODOKTableRow: System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Runs when WinForms raises Validated for the AmPodKorRR2 editor. The edit is committed
		/// before the flow is handed control, so ExecuteFlow sees the new field value; moving the
		/// write below the call would run the flow against the old value.
		/// </summary>
		private void EdittableINFODOK_AmPodKorRR2_Validated(object sender, System.EventArgs e) {
			// All four guards must hold for a write: binding is on, the control is enabled, it is
			// not read-only, and IsUserModified is true. Example: if the user tabs through a
			// read-only editor, the third test fails and tableINFODOK.AmPodKorRR2 keeps its value,
			// yet the three steps below still run.
			if (parentTask.executionControl.BindControls && EdittableINFODOK_AmPodKorRR2.Enabled && !EdittableINFODOK_AmPodKorRR2.ReadOnly && EdittableINFODOK_AmPodKorRR2.IsUserModified)
			{
				// Value is assigned as it stands, and no check is done here, so whatever the
				// editor holds ends up in the table field.
				parentTask.tableINFODOK.AmPodKorRR2 = EdittableINFODOK_AmPodKorRR2.Value;
			}
			// Set before ExecuteFlow so the flow can read which editor was just validated. This
			// editor is named directly, not taken from sender.
			parentTask.executionControl.PreviousControl = EdittableINFODOK_AmPodKorRR2;
			// CurrentControl becomes whatever this UserControl reports as active when Validated
			// fires. WinForms returns null from ActiveControl when no child is active, and that
			// null is stored as is.
			parentTask.executionControl.CurrentControl = this.ActiveControl;
            // sender is cast to Control, so a sender of any other type throws InvalidCastException
            // before the flow runs. The flow receives the validated control and the active one as
            // arguments, in addition to the two properties set above.
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Enter handlers touch only executionControl and the status line; they never read or write
		/// tableINFODOK.
		/// </summary>
		private void EdittableINFODOK_AmBilBOMM1_Enter(object sender, System.EventArgs e) {
			// Set first, so that HasControlChanged is asked after executionControl already holds
			// this control as current.
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				// Reached only when HasControlChanged returns true; otherwise the status message
				// is left as it was.
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same commit-then-flow sequence as the AmPodKorRR2 handler, bound to AmBilBOMM1 and its
		/// table field.
		/// </summary>
		private void EdittableINFODOK_AmBilBOMM1_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableINFODOK_AmBilBOMM1.Enabled && !EdittableINFODOK_AmBilBOMM1.ReadOnly && EdittableINFODOK_AmBilBOMM1.IsUserModified)
			{
				parentTask.tableINFODOK.AmBilBOMM1 = EdittableINFODOK_AmBilBOMM1.Value;
			}
			// Each Validated handler sets PreviousControl to its own editor, so after any
			// validation the property names the last editor validated.
			parentTask.executionControl.PreviousControl = EdittableINFODOK_AmBilBOMM1;
			// This assignment can overwrite the CurrentControl that an Enter handler set earlier;
			// the last handler to run wins.
			parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Every Enter handler from here on repeats the same two steps for its own editor; sender,
		/// not a named field, becomes CurrentControl.
		/// </summary>
		private void EdittableINFODOK_AmBilBOMM2_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Writes only AmBilBOMM2. The editors numbered 1 and 2 map to separate fields, so editing
		/// one never changes the other.
		/// </summary>
		private void EdittableINFODOK_AmBilBOMM2_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableINFODOK_AmBilBOMM2.Enabled && !EdittableINFODOK_AmBilBOMM2.ReadOnly && EdittableINFODOK_AmBilBOMM2.IsUserModified)
			{
				parentTask.tableINFODOK.AmBilBOMM2 = EdittableINFODOK_AmBilBOMM2.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableINFODOK_AmBilBOMM2;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Same as the other Enter handlers; a sender that is not a Control throws
		/// InvalidCastException on the cast.
		/// </summary>
		private void EdittableINFODOK_AmBilBiezMM1_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableINFODOK_AmBilBiezMM1_Validated(object sender, System.EventArgs e) {
			// Example: with BindControls false, the edit stays only in the editor and
			// tableINFODOK.AmBilBiezMM1 is untouched. PreviousControl and CurrentControl are still
			// updated, and ExecuteFlow is still called exactly as when binding is on.
			if (parentTask.executionControl.BindControls && EdittableINFODOK_AmBilBiezMM1.Enabled && !EdittableINFODOK_AmBilBiezMM1.ReadOnly && EdittableINFODOK_AmBilBiezMM1.IsUserModified)
			{
				parentTask.tableINFODOK.AmBilBiezMM1 = EdittableINFODOK_AmBilBiezMM1.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableINFODOK_AmBilBiezMM1;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		private void EdittableINFODOK_AmBilBiezMM2_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableINFODOK_AmBilBiezMM2_Validated(object sender, System.EventArgs e) {
			// IsUserModified is tested last. An editor that is enabled and writable but reports
			// IsUserModified as false is not written back, so the table field keeps its current
			// value.
			if (parentTask.executionControl.BindControls && EdittableINFODOK_AmBilBiezMM2.Enabled && !EdittableINFODOK_AmBilBiezMM2.ReadOnly && EdittableINFODOK_AmBilBiezMM2.IsUserModified)
			{
				parentTask.tableINFODOK.AmBilBiezMM2 = EdittableINFODOK_AmBilBiezMM2.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableINFODOK_AmBilBiezMM2;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
            // ExecuteFlow is called whether or not the field was written, so the flow must not
            // assume that the table changed.
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		private void EdittableINFODOK_AmBilKorMM1_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableINFODOK_AmBilKorMM1_Validated(object sender, System.EventArgs e) {
			// Commits AmBilKorMM1 under the same four guards before the flow runs.
			if (parentTask.executionControl.BindControls && EdittableINFODOK_AmBilKorMM1.Enabled && !EdittableINFODOK_AmBilKorMM1.ReadOnly && EdittableINFODOK_AmBilKorMM1.IsUserModified)
			{
				parentTask.tableINFODOK.AmBilKorMM1 = EdittableINFODOK_AmBilKorMM1.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableINFODOK_AmBilKorMM1;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
            // Called last, after the field and both control properties are in place; any state the
            // flow reads from executionControl reflects this validation.
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		private void EdittableINFODOK_AmBilKorMM2_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableINFODOK_AmBilKorMM2_Validated(object sender, System.EventArgs e) {
			// AmBilKorMM2 pairs with its own editor only. Its guards test that editor's Enabled
			// and ReadOnly, not those of the numbered-1 editor.
			if (parentTask.executionControl.BindControls && EdittableINFODOK_AmBilKorMM2.Enabled && !EdittableINFODOK_AmBilKorMM2.ReadOnly && EdittableINFODOK_AmBilKorMM2.IsUserModified)
			{
				parentTask.tableINFODOK.AmBilKorMM2 = EdittableINFODOK_AmBilKorMM2.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableINFODOK_AmBilKorMM2;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		private void EdittableINFODOK_AmPodBOMM1_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableINFODOK_AmPodBOMM1_Validated(object sender, System.EventArgs e) {
			// Because && short-circuits, the later guards are not read once an earlier one is
			// false. Example: a disabled editor is rejected at Enabled, and ReadOnly and
			// IsUserModified are not evaluated.
			if (parentTask.executionControl.BindControls && EdittableINFODOK_AmPodBOMM1.Enabled && !EdittableINFODOK_AmPodBOMM1.ReadOnly && EdittableINFODOK_AmPodBOMM1.IsUserModified)
			{
				parentTask.tableINFODOK.AmPodBOMM1 = EdittableINFODOK_AmPodBOMM1.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableINFODOK_AmPodBOMM1;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
            // The same flow entry point is used by every Validated handler; only the sender and
            // the active control differ.
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		private void EdittableINFODOK_AmPodBOMM2_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableINFODOK_AmPodBOMM2_Validated(object sender, System.EventArgs e) {
			// Writes AmPodBOMM2. A failed guard skips just this assignment; the remaining steps
			// always run.
			if (parentTask.executionControl.BindControls && EdittableINFODOK_AmPodBOMM2.Enabled && !EdittableINFODOK_AmPodBOMM2.ReadOnly && EdittableINFODOK_AmPodBOMM2.IsUserModified)
			{
				parentTask.tableINFODOK.AmPodBOMM2 = EdittableINFODOK_AmPodBOMM2.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableINFODOK_AmPodBOMM2;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		private void EdittableINFODOK_AmPodBiezMM1_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableINFODOK_AmPodBiezMM1_Validated(object sender, System.EventArgs e) {
			// Commits AmPodBiezMM1; the table object is reached through parentTask on each call,
			// so the write goes to whatever tableINFODOK refers to at that moment.
			if (parentTask.executionControl.BindControls && EdittableINFODOK_AmPodBiezMM1.Enabled && !EdittableINFODOK_AmPodBiezMM1.ReadOnly && EdittableINFODOK_AmPodBiezMM1.IsUserModified)
			{
				parentTask.tableINFODOK.AmPodBiezMM1 = EdittableINFODOK_AmPodBiezMM1.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableINFODOK_AmPodBiezMM1;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		private void EdittableINFODOK_AmPodBiezMM2_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableINFODOK_AmPodBiezMM2_Validated(object sender, System.EventArgs e) {
			// Same guard set for AmPodBiezMM2. Changing the guard order here would not change the
			// result, because each test only reads the editor.
			if (parentTask.executionControl.BindControls && EdittableINFODOK_AmPodBiezMM2.Enabled && !EdittableINFODOK_AmPodBiezMM2.ReadOnly && EdittableINFODOK_AmPodBiezMM2.IsUserModified)
			{
				parentTask.tableINFODOK.AmPodBiezMM2 = EdittableINFODOK_AmPodBiezMM2.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableINFODOK_AmPodBiezMM2;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		private void EdittableINFODOK_AmPodKorMM1_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableINFODOK_AmPodKorMM1_Validated(object sender, System.EventArgs e) {
			// Commits AmPodKorMM1 and then advances the flow, keeping the commit-before-flow order
			// used throughout.
			if (parentTask.executionControl.BindControls && EdittableINFODOK_AmPodKorMM1.Enabled && !EdittableINFODOK_AmPodKorMM1.ReadOnly && EdittableINFODOK_AmPodKorMM1.IsUserModified)
			{
				parentTask.tableINFODOK.AmPodKorMM1 = EdittableINFODOK_AmPodKorMM1.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableINFODOK_AmPodKorMM1;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		private void EdittableINFODOK_AmPodKorMM2_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableINFODOK_AmPodKorMM2_Validated(object sender, System.EventArgs e) {
			// Writes AmPodKorMM2. As with the other fields, the editor's Value goes straight into
			// the table with no conversion in this handler.
			if (parentTask.executionControl.BindControls && EdittableINFODOK_AmPodKorMM2.Enabled && !EdittableINFODOK_AmPodKorMM2.ReadOnly && EdittableINFODOK_AmPodKorMM2.IsUserModified)
			{
				parentTask.tableINFODOK.AmPodKorMM2 = EdittableINFODOK_AmPodKorMM2.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableINFODOK_AmPodKorMM2;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		private void EdittableINFODOK_AmNKUPRR1_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableINFODOK_AmNKUPRR1_Validated(object sender, System.EventArgs e) {
			// Commits AmNKUPRR1 to its table field under the four guards.
			if (parentTask.executionControl.BindControls && EdittableINFODOK_AmNKUPRR1.Enabled && !EdittableINFODOK_AmNKUPRR1.ReadOnly && EdittableINFODOK_AmNKUPRR1.IsUserModified)
			{
				parentTask.tableINFODOK.AmNKUPRR1 = EdittableINFODOK_AmNKUPRR1.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableINFODOK_AmNKUPRR1;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
            // The validated editor is passed both as sender and, just above, as PreviousControl.
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		private void EdittableINFODOK_AmNKUPRR2_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableINFODOK_AmNKUPRR2_Validated(object sender, System.EventArgs e) {
			// The numbered-2 field AmNKUPRR2 is written only from its own editor.
			if (parentTask.executionControl.BindControls && EdittableINFODOK_AmNKUPRR2.Enabled && !EdittableINFODOK_AmNKUPRR2.ReadOnly && EdittableINFODOK_AmNKUPRR2.IsUserModified)
			{
				parentTask.tableINFODOK.AmNKUPRR2 = EdittableINFODOK_AmNKUPRR2.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableINFODOK_AmNKUPRR2;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		private void EdittableINFODOK_AmNKUPMM1_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableINFODOK_AmNKUPMM1_Validated(object sender, System.EventArgs e) {
			// Commits AmNKUPMM1; when the guards fail, the table keeps its earlier value while the
			// flow still runs.
			if (parentTask.executionControl.BindControls && EdittableINFODOK_AmNKUPMM1.Enabled && !EdittableINFODOK_AmNKUPMM1.ReadOnly && EdittableINFODOK_AmNKUPMM1.IsUserModified)
			{
				parentTask.tableINFODOK.AmNKUPMM1 = EdittableINFODOK_AmNKUPMM1.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableINFODOK_AmNKUPMM1;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		private void EdittableINFODOK_AmNKUPMM2_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableINFODOK_AmNKUPMM2_Validated(object sender, System.EventArgs e) {
			// Writes AmNKUPMM2 under the same guards as every other handler in the class.
			if (parentTask.executionControl.BindControls && EdittableINFODOK_AmNKUPMM2.Enabled && !EdittableINFODOK_AmNKUPMM2.ReadOnly && EdittableINFODOK_AmNKUPMM2.IsUserModified)
			{
				parentTask.tableINFODOK.AmNKUPMM2 = EdittableINFODOK_AmNKUPMM2.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableINFODOK_AmNKUPMM2;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		private void EdittableINFODOK_DotacjaNKUPNar1_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableINFODOK_DotacjaNKUPNar1_Validated(object sender, System.EventArgs e) {
			// DotacjaNKUPNar1 follows the same write-then-flow pattern as the Am fields; only the
			// field and editor names differ.
			if (parentTask.executionControl.BindControls && EdittableINFODOK_DotacjaNKUPNar1.Enabled && !EdittableINFODOK_DotacjaNKUPNar1.ReadOnly && EdittableINFODOK_DotacjaNKUPNar1.IsUserModified)
			{
				parentTask.tableINFODOK.DotacjaNKUPNar1 = EdittableINFODOK_DotacjaNKUPNar1.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableINFODOK_DotacjaNKUPNar1;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		private void EdittableINFODOK_DotacjaNKUPNar2_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableINFODOK_DotacjaNKUPNar2_Validated(object sender, System.EventArgs e) {
			// Commits DotacjaNKUPNar2; its editor's Enter handler just above sets CurrentControl
			// before this handler later overwrites it with the active control.
			if (parentTask.executionControl.BindControls && EdittableINFODOK_DotacjaNKUPNar2.Enabled && !EdittableINFODOK_DotacjaNKUPNar2.ReadOnly && EdittableINFODOK_DotacjaNKUPNar2.IsUserModified)
			{
				parentTask.tableINFODOK.DotacjaNKUPNar2 = EdittableINFODOK_DotacjaNKUPNar2.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableINFODOK_DotacjaNKUPNar2;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		private void EdittableINFODOK_DotacjaNKUPRR1_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Last handler of the set. It commits DotacjaNKUPRR1 before the flow runs, so a step
		/// reading this field inside ExecuteFlow sees the user's edit whenever all four guards
		/// passed.
		/// </summary>
		private void EdittableINFODOK_DotacjaNKUPRR1_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableINFODOK_DotacjaNKUPRR1.Enabled && !EdittableINFODOK_DotacjaNKUPRR1.ReadOnly && EdittableINFODOK_DotacjaNKUPRR1.IsUserModified)
			{
				parentTask.tableINFODOK.DotacjaNKUPRR1 = EdittableINFODOK_DotacjaNKUPRR1.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableINFODOK_DotacjaNKUPRR1;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
	}
}
