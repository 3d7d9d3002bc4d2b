/*
 * Pushes edits from a row of editable fields back into the row data held by
 * parentTask.tableINFODOK, and hands each change of focus to the task's execution control. Every
 * field has an Enter handler and a Validated handler. The Enter handler records the field as the
 * current control and clears the status message when the execution control reports a change of
 * control. The Validated handler copies the field's Value into the tableINFODOK member of the same
 * name and then runs the flow. The handlers share state only through parentTask.executionControl
 * (CurrentControl, PreviousControl, BindControls) and the row object. Entering a field makes it
 * CurrentControl; validating it later moves it to PreviousControl and sets CurrentControl to
 * whatever control is then active.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.UI;
using KMPRuntime.Flow;

using ZenteNor;

namespace ZenteNor.iBrows_150_211
{
	/// <summary>
	/// Contains the interactors for the Browse_INFODOK application.
	/// </summary>
	public partial class Browse_INFODOKTableRow: System.Windows.Forms.UserControl
	{
		#region Event Handler Declarations
		
		/// <summary>
		/// Runs when focus arrives at the UmBiezRR2 field. The sender is cast straight to Control,
		/// so attaching this handler to an event source that is not a Control would throw
		/// InvalidCastException here.
		/// </summary>
		private void EdittableINFODOK_UmBiezRR2_Enter(object sender, EventArgs e)
		{
			// Assigned before the change check, so HasControlChanged is asked only after the
			// execution control already holds the newly entered field.
			parentTask.executionControl.CurrentControl = (Control)sender;
		
			if(parentTask.executionControl.HasControlChanged())
			{
				// Reached only when the check returns true. Entering a field without a reported
				// change leaves any existing status text in place.
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Runs after UmBiezRR2 has passed validation on leaving. It writes the edit to the row,
		/// updates the focus bookkeeping, then triggers the flow, in that order.
		/// </summary>
		private void EdittableINFODOK_UmBiezRR2_Validated(object sender, EventArgs e)
		{
			// All four conditions must hold, checked left to right with short-circuit evaluation.
			// With BindControls false nothing is written. A disabled or read-only field, or one
			// whose IsUserModified is false, also leaves tableINFODOK.UmBiezRR2 unchanged. For
			// example, with BindControls true, Enabled true, ReadOnly false but IsUserModified
			// false, the assignment is skipped and the row keeps its prior value.
			if (parentTask.executionControl.BindControls && EdittableINFODOK_UmBiezRR2.Enabled && !EdittableINFODOK_UmBiezRR2.ReadOnly && EdittableINFODOK_UmBiezRR2.IsUserModified)
			{
				parentTask.tableINFODOK.UmBiezRR2 = EdittableINFODOK_UmBiezRR2.Value;
			}
		
			// The field itself, not the sender, is stored as PreviousControl, so the bookkeeping
			// names this field even if the handler were attached to another control.
			parentTask.executionControl.PreviousControl = (Control)EdittableINFODOK_UmBiezRR2;
			// CurrentControl moves on to whichever child of this row is active when validation
			// completes. It is read fresh here rather than kept from the Enter handler.
			parentTask.executionControl.CurrentControl = ActiveControl;
			// The flow runs after the write-back above, so anything it executes sees the edited
			// UmBiezRR2 value in tableINFODOK. It is called whether or not the write happened.
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		/// <summary>
		/// Entry handler for UmKorRR1. It records the field as current and clears the status text
		/// only when a control change is reported.
		/// </summary>
		private void EdittableINFODOK_UmKorRR1_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
		
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Commits UmKorRR1 to tableINFODOK.UmKorRR1 under the same four-way guard. It then records
		/// this field as previous and runs the flow even when nothing was written.
		/// </summary>
		private void EdittableINFODOK_UmKorRR1_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableINFODOK_UmKorRR1.Enabled && !EdittableINFODOK_UmKorRR1.ReadOnly && EdittableINFODOK_UmKorRR1.IsUserModified)
			{
				parentTask.tableINFODOK.UmKorRR1 = EdittableINFODOK_UmKorRR1.Value;
			}
		
			parentTask.executionControl.PreviousControl = (Control)EdittableINFODOK_UmKorRR1;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		/// <summary>
		/// Entry handler for UmKorRR2. It never touches the row data, only CurrentControl and
		/// possibly the status message.
		/// </summary>
		private void EdittableINFODOK_UmKorRR2_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
		
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Copies the UmKorRR2 field's Value into tableINFODOK.UmKorRR2 only when binding is on and
		/// the user changed an enabled, writable field. The flow call that follows runs in every
		/// case.
		/// </summary>
		private void EdittableINFODOK_UmKorRR2_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableINFODOK_UmKorRR2.Enabled && !EdittableINFODOK_UmKorRR2.ReadOnly && EdittableINFODOK_UmKorRR2.IsUserModified)
			{
				parentTask.tableINFODOK.UmKorRR2 = EdittableINFODOK_UmKorRR2.Value;
			}
		
			parentTask.executionControl.PreviousControl = (Control)EdittableINFODOK_UmKorRR2;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		/// <summary>
		/// Entry handler for UmNarast1. Because each Enter overwrites CurrentControl, the execution
		/// control treats the last field entered as current.
		/// </summary>
		private void EdittableINFODOK_UmNarast1_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
		
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Validated handler pairing the UmNarast1 field with tableINFODOK.UmNarast1. Moving the
		/// ExecuteFlow call above the assignment would make the flow run against the old row value.
		/// </summary>
		private void EdittableINFODOK_UmNarast1_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableINFODOK_UmNarast1.Enabled && !EdittableINFODOK_UmNarast1.ReadOnly && EdittableINFODOK_UmNarast1.IsUserModified)
			{
				parentTask.tableINFODOK.UmNarast1 = EdittableINFODOK_UmNarast1.Value;
			}
		
			parentTask.executionControl.PreviousControl = (Control)EdittableINFODOK_UmNarast1;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		/// <summary>
		/// Entry handler for UmNarast2, with the same effect as the other Enter handlers apart from
		/// the field it serves.
		/// </summary>
		private void EdittableINFODOK_UmNarast2_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
		
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Writes UmNarast2 back when the guard passes. It then stores this field as
		/// PreviousControl, reads ActiveControl into CurrentControl, and passes both to
		/// ExecuteFlow.
		/// </summary>
		private void EdittableINFODOK_UmNarast2_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableINFODOK_UmNarast2.Enabled && !EdittableINFODOK_UmNarast2.ReadOnly && EdittableINFODOK_UmNarast2.IsUserModified)
			{
				parentTask.tableINFODOK.UmNarast2 = EdittableINFODOK_UmNarast2.Value;
			}
		
			parentTask.executionControl.PreviousControl = (Control)EdittableINFODOK_UmNarast2;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		/// <summary>
		/// Entry handler for WPBOMM1. The sender cast assumes the event was raised by a Control.
		/// </summary>
		private void EdittableINFODOK_WPBOMM1_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
		
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Commits WPBOMM1 to tableINFODOK.WPBOMM1. A read-only field is skipped even when
		/// IsUserModified is true, so this handler never writes a value from a read-only field.
		/// </summary>
		private void EdittableINFODOK_WPBOMM1_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableINFODOK_WPBOMM1.Enabled && !EdittableINFODOK_WPBOMM1.ReadOnly && EdittableINFODOK_WPBOMM1.IsUserModified)
			{
				parentTask.tableINFODOK.WPBOMM1 = EdittableINFODOK_WPBOMM1.Value;
			}
		
			parentTask.executionControl.PreviousControl = (Control)EdittableINFODOK_WPBOMM1;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		/// <summary>
		/// Entry handler for WPBOMM2. It clears the status message through
		/// FormStack.Stack.MainHandlers only when HasControlChanged is true.
		/// </summary>
		private void EdittableINFODOK_WPBOMM2_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
		
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Validated handler for WPBOMM2: a guarded write to tableINFODOK.WPBOMM2, then the focus
		/// bookkeeping. ExecuteFlow receives the field being left as its second argument and the
		/// now-active control as its third.
		/// </summary>
		private void EdittableINFODOK_WPBOMM2_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableINFODOK_WPBOMM2.Enabled && !EdittableINFODOK_WPBOMM2.ReadOnly && EdittableINFODOK_WPBOMM2.IsUserModified)
			{
				parentTask.tableINFODOK.WPBOMM2 = EdittableINFODOK_WPBOMM2.Value;
			}
		
			parentTask.executionControl.PreviousControl = (Control)EdittableINFODOK_WPBOMM2;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		/// <summary>
		/// Entry handler for UmBOMM1. It records the field as the execution control's current
		/// control.
		/// </summary>
		private void EdittableINFODOK_UmBOMM1_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
		
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Commits UmBOMM1 to tableINFODOK.UmBOMM1. With BindControls false the field can be edited
		/// and left without changing the row, while PreviousControl, CurrentControl and the flow
		/// still update.
		/// </summary>
		private void EdittableINFODOK_UmBOMM1_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableINFODOK_UmBOMM1.Enabled && !EdittableINFODOK_UmBOMM1.ReadOnly && EdittableINFODOK_UmBOMM1.IsUserModified)
			{
				parentTask.tableINFODOK.UmBOMM1 = EdittableINFODOK_UmBOMM1.Value;
			}
		
			parentTask.executionControl.PreviousControl = (Control)EdittableINFODOK_UmBOMM1;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		/// <summary>
		/// Entry handler for UmBOMM2. When a control change is reported, the status message is set
		/// to an empty string rather than to new text.
		/// </summary>
		private void EdittableINFODOK_UmBOMM2_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
		
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Validated handler linking UmBOMM2 to tableINFODOK.UmBOMM2, with the same guard,
		/// bookkeeping and flow call as the other fields.
		/// </summary>
		private void EdittableINFODOK_UmBOMM2_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableINFODOK_UmBOMM2.Enabled && !EdittableINFODOK_UmBOMM2.ReadOnly && EdittableINFODOK_UmBOMM2.IsUserModified)
			{
				parentTask.tableINFODOK.UmBOMM2 = EdittableINFODOK_UmBOMM2.Value;
			}
		
			parentTask.executionControl.PreviousControl = (Control)EdittableINFODOK_UmBOMM2;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		/// <summary>
		/// Entry handler for UmBiezMM1. Entering it twice in a row sets the same CurrentControl
		/// again; whether the status is then cleared depends only on HasControlChanged.
		/// </summary>
		private void EdittableINFODOK_UmBiezMM1_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
		
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Copies UmBiezMM1 into tableINFODOK.UmBiezMM1 when the guard holds. Enabled is checked
		/// before ReadOnly and IsUserModified, so a disabled field is skipped without reading the
		/// other two.
		/// </summary>
		private void EdittableINFODOK_UmBiezMM1_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableINFODOK_UmBiezMM1.Enabled && !EdittableINFODOK_UmBiezMM1.ReadOnly && EdittableINFODOK_UmBiezMM1.IsUserModified)
			{
				parentTask.tableINFODOK.UmBiezMM1 = EdittableINFODOK_UmBiezMM1.Value;
			}
		
			parentTask.executionControl.PreviousControl = (Control)EdittableINFODOK_UmBiezMM1;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		/// <summary>
		/// Entry handler for UmBiezMM2. As in the other Enter handlers, it updates CurrentControl
		/// before the change check.
		/// </summary>
		private void EdittableINFODOK_UmBiezMM2_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
		
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Validated handler for UmBiezMM2. The field's Value is assigned directly, so
		/// tableINFODOK.UmBiezMM2 must accept the type the field exposes.
		/// </summary>
		private void EdittableINFODOK_UmBiezMM2_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableINFODOK_UmBiezMM2.Enabled && !EdittableINFODOK_UmBiezMM2.ReadOnly && EdittableINFODOK_UmBiezMM2.IsUserModified)
			{
				parentTask.tableINFODOK.UmBiezMM2 = EdittableINFODOK_UmBiezMM2.Value;
			}
		
			parentTask.executionControl.PreviousControl = (Control)EdittableINFODOK_UmBiezMM2;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		/// <summary>
		/// Entry handler for UmKorMM1. Like every Enter handler here, it reads no field value and
		/// writes nothing to tableINFODOK.
		/// </summary>
		private void EdittableINFODOK_UmKorMM1_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
		
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Commits UmKorMM1 to tableINFODOK.UmKorMM1, then runs the flow with this field as the
		/// control being left.
		/// </summary>
		private void EdittableINFODOK_UmKorMM1_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableINFODOK_UmKorMM1.Enabled && !EdittableINFODOK_UmKorMM1.ReadOnly && EdittableINFODOK_UmKorMM1.IsUserModified)
			{
				parentTask.tableINFODOK.UmKorMM1 = EdittableINFODOK_UmKorMM1.Value;
			}
		
			parentTask.executionControl.PreviousControl = (Control)EdittableINFODOK_UmKorMM1;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		/// <summary>
		/// Entry handler for UmKorMM2. It sets the field as the execution control's current
		/// control.
		/// </summary>
		private void EdittableINFODOK_UmKorMM2_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
		
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Validated handler for UmKorMM2. PreviousControl is set to the field before
		/// CurrentControl is refreshed from ActiveControl, so both are current when ExecuteFlow is
		/// called.
		/// </summary>
		private void EdittableINFODOK_UmKorMM2_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableINFODOK_UmKorMM2.Enabled && !EdittableINFODOK_UmKorMM2.ReadOnly && EdittableINFODOK_UmKorMM2.IsUserModified)
			{
				parentTask.tableINFODOK.UmKorMM2 = EdittableINFODOK_UmKorMM2.Value;
			}
		
			parentTask.executionControl.PreviousControl = (Control)EdittableINFODOK_UmKorMM2;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		/// <summary>
		/// Entry handler for AmBilBORR1, with the same bookkeeping as the Um and WP fields above.
		/// </summary>
		private void EdittableINFODOK_AmBilBORR1_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
		
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Commits AmBilBORR1 to tableINFODOK.AmBilBORR1 under the binding, enabled, writable and
		/// user-modified guard, then runs the flow.
		/// </summary>
		private void EdittableINFODOK_AmBilBORR1_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableINFODOK_AmBilBORR1.Enabled && !EdittableINFODOK_AmBilBORR1.ReadOnly && EdittableINFODOK_AmBilBORR1.IsUserModified)
			{
				parentTask.tableINFODOK.AmBilBORR1 = EdittableINFODOK_AmBilBORR1.Value;
			}
		
			parentTask.executionControl.PreviousControl = (Control)EdittableINFODOK_AmBilBORR1;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		/// <summary>
		/// Entry handler for AmBilBORR2. HasControlChanged is queried on every entry, after
		/// CurrentControl is set.
		/// </summary>
		private void EdittableINFODOK_AmBilBORR2_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
		
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Validated handler for AmBilBORR2. An unmodified field still passes through ExecuteFlow,
		/// so the flow is told about the focus move even without an edit.
		/// </summary>
		private void EdittableINFODOK_AmBilBORR2_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableINFODOK_AmBilBORR2.Enabled && !EdittableINFODOK_AmBilBORR2.ReadOnly && EdittableINFODOK_AmBilBORR2.IsUserModified)
			{
				parentTask.tableINFODOK.AmBilBORR2 = EdittableINFODOK_AmBilBORR2.Value;
			}
		
			parentTask.executionControl.PreviousControl = (Control)EdittableINFODOK_AmBilBORR2;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		/// <summary>
		/// Entry handler for AmBilBiezRR1.
		/// </summary>
		private void EdittableINFODOK_AmBilBiezRR1_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
		
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Commits AmBilBiezRR1 to tableINFODOK.AmBilBiezRR1 when the guard holds, then updates the
		/// focus bookkeeping and runs the flow.
		/// </summary>
		private void EdittableINFODOK_AmBilBiezRR1_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableINFODOK_AmBilBiezRR1.Enabled && !EdittableINFODOK_AmBilBiezRR1.ReadOnly && EdittableINFODOK_AmBilBiezRR1.IsUserModified)
			{
				parentTask.tableINFODOK.AmBilBiezRR1 = EdittableINFODOK_AmBilBiezRR1.Value;
			}
		
			parentTask.executionControl.PreviousControl = (Control)EdittableINFODOK_AmBilBiezRR1;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		/// <summary>
		/// Entry handler for AmBilBiezRR2.
		/// </summary>
		private void EdittableINFODOK_AmBilBiezRR2_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
		
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Validated handler for AmBilBiezRR2. The row member changes only through the guarded
		/// assignment; the lines after it touch only executionControl.
		/// </summary>
		private void EdittableINFODOK_AmBilBiezRR2_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableINFODOK_AmBilBiezRR2.Enabled && !EdittableINFODOK_AmBilBiezRR2.ReadOnly && EdittableINFODOK_AmBilBiezRR2.IsUserModified)
			{
				parentTask.tableINFODOK.AmBilBiezRR2 = EdittableINFODOK_AmBilBiezRR2.Value;
			}
		
			parentTask.executionControl.PreviousControl = (Control)EdittableINFODOK_AmBilBiezRR2;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		/// <summary>
		/// Entry handler for AmBilKorRR1.
		/// </summary>
		private void EdittableINFODOK_AmBilKorRR1_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
		
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Commits AmBilKorRR1 to tableINFODOK.AmBilKorRR1, then hands the field being left and the
		/// active control to ExecuteFlow.
		/// </summary>
		private void EdittableINFODOK_AmBilKorRR1_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableINFODOK_AmBilKorRR1.Enabled && !EdittableINFODOK_AmBilKorRR1.ReadOnly && EdittableINFODOK_AmBilKorRR1.IsUserModified)
			{
				parentTask.tableINFODOK.AmBilKorRR1 = EdittableINFODOK_AmBilKorRR1.Value;
			}
		
			parentTask.executionControl.PreviousControl = (Control)EdittableINFODOK_AmBilKorRR1;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		/// <summary>
		/// Entry handler for AmBilKorRR2.
		/// </summary>
		private void EdittableINFODOK_AmBilKorRR2_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
		
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Validated handler for AmBilKorRR2, with the same guard and order of steps as the other
		/// fields.
		/// </summary>
		private void EdittableINFODOK_AmBilKorRR2_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableINFODOK_AmBilKorRR2.Enabled && !EdittableINFODOK_AmBilKorRR2.ReadOnly && EdittableINFODOK_AmBilKorRR2.IsUserModified)
			{
				parentTask.tableINFODOK.AmBilKorRR2 = EdittableINFODOK_AmBilKorRR2.Value;
			}
		
			parentTask.executionControl.PreviousControl = (Control)EdittableINFODOK_AmBilKorRR2;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		/// <summary>
		/// Entry handler for AmPodBORR1, the first of the AmPod fields.
		/// </summary>
		private void EdittableINFODOK_AmPodBORR1_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
		
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Commits AmPodBORR1 to tableINFODOK.AmPodBORR1 when binding is on and the user edited an
		/// enabled, writable field.
		/// </summary>
		private void EdittableINFODOK_AmPodBORR1_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableINFODOK_AmPodBORR1.Enabled && !EdittableINFODOK_AmPodBORR1.ReadOnly && EdittableINFODOK_AmPodBORR1.IsUserModified)
			{
				parentTask.tableINFODOK.AmPodBORR1 = EdittableINFODOK_AmPodBORR1.Value;
			}
		
			parentTask.executionControl.PreviousControl = (Control)EdittableINFODOK_AmPodBORR1;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		/// <summary>
		/// Entry handler for AmPodBORR2.
		/// </summary>
		private void EdittableINFODOK_AmPodBORR2_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
		
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Validated handler for AmPodBORR2. The write-back precedes the flow call, so the flow
		/// sees the new value.
		/// </summary>
		private void EdittableINFODOK_AmPodBORR2_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableINFODOK_AmPodBORR2.Enabled && !EdittableINFODOK_AmPodBORR2.ReadOnly && EdittableINFODOK_AmPodBORR2.IsUserModified)
			{
				parentTask.tableINFODOK.AmPodBORR2 = EdittableINFODOK_AmPodBORR2.Value;
			}
		
			parentTask.executionControl.PreviousControl = (Control)EdittableINFODOK_AmPodBORR2;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		/// <summary>
		/// Entry handler for AmPodBiezRR1.
		/// </summary>
		private void EdittableINFODOK_AmPodBiezRR1_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
		
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Commits AmPodBiezRR1 to tableINFODOK.AmPodBiezRR1, then records focus and runs the flow.
		/// </summary>
		private void EdittableINFODOK_AmPodBiezRR1_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableINFODOK_AmPodBiezRR1.Enabled && !EdittableINFODOK_AmPodBiezRR1.ReadOnly && EdittableINFODOK_AmPodBiezRR1.IsUserModified)
			{
				parentTask.tableINFODOK.AmPodBiezRR1 = EdittableINFODOK_AmPodBiezRR1.Value;
			}
		
			parentTask.executionControl.PreviousControl = (Control)EdittableINFODOK_AmPodBiezRR1;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		/// <summary>
		/// Entry handler for AmPodBiezRR2.
		/// </summary>
		private void EdittableINFODOK_AmPodBiezRR2_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
		
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Validated handler for AmPodBiezRR2. ExecuteFlow runs whether or not the guard allowed
		/// the write.
		/// </summary>
		private void EdittableINFODOK_AmPodBiezRR2_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableINFODOK_AmPodBiezRR2.Enabled && !EdittableINFODOK_AmPodBiezRR2.ReadOnly && EdittableINFODOK_AmPodBiezRR2.IsUserModified)
			{
				parentTask.tableINFODOK.AmPodBiezRR2 = EdittableINFODOK_AmPodBiezRR2.Value;
			}
		
			parentTask.executionControl.PreviousControl = (Control)EdittableINFODOK_AmPodBiezRR2;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		/// <summary>
		/// Entry handler for AmPodKorRR1.
		/// </summary>
		private void EdittableINFODOK_AmPodKorRR1_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
		
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Commits AmPodKorRR1 to tableINFODOK.AmPodKorRR1 under the same guard, then updates
		/// PreviousControl and CurrentControl before running the flow.
		/// </summary>
		private void EdittableINFODOK_AmPodKorRR1_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableINFODOK_AmPodKorRR1.Enabled && !EdittableINFODOK_AmPodKorRR1.ReadOnly && EdittableINFODOK_AmPodKorRR1.IsUserModified)
			{
				parentTask.tableINFODOK.AmPodKorRR1 = EdittableINFODOK_AmPodKorRR1.Value;
			}
		
			parentTask.executionControl.PreviousControl = (Control)EdittableINFODOK_AmPodKorRR1;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		/// <summary>
		/// Entry handler for AmPodKorRR2. It records the field as current and clears the status
		/// text when a control change is reported.
		/// </summary>
		private void EdittableINFODOK_AmPodKorRR2_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
		
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		#endregion
		
	}
}
