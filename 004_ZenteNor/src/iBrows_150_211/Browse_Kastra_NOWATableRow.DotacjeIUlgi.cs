/*
 * Keeps the numeric and text edit controls on this row in step with the fields of
 * parentTask.tableAMNKaSTra, and hands control to parentTask.executionControl after each edit.
 * Each Enter handler records the entered control as CurrentControl, then calls SetStatusMessage
 * when HasControlChanged returns true. Each Validated handler first copies the control's Value or
 * Text into the field of the same name, but only when its guard allows. It then records
 * PreviousControl and CurrentControl, and only after that calls ExecuteFlow. The execution control
 * is state shared by all these handlers, so the order of these assignments decides what the flow
 * sees when it runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ZenteNor.iBrows_150_211;
using KMPRuntime.Flow;
namespace ZenteNor.iBrows_150_211
{ 	
	public partial class Browse_Kastra_NOWATableRow : UserControl
    {
		/// <summary>
		/// Runs when WinForms raises Validated for the AmBilBiezMM edit. The steps are fixed: write
		/// the value back, update the focus bookkeeping, then run the flow. This order means
		/// ExecuteFlow works on the row as the user left it.
		/// </summary>
		private void EdittableAMNKaSTra_AmBilBiezMM_Validated(object sender, System.EventArgs e)
		{
			// Four conditions are checked left to right and stop at the first false one. Binding
			// must be on, and the control must be enabled, writable and changed by the user. When
			// BindControls is false, no property of the edit is read at all. A failed guard leaves
			// the table field as it was, but the steps below still run.
			if(parentTask.executionControl.BindControls && EdittableAMNKaSTra_AmBilBiezMM.Enabled && !EdittableAMNKaSTra_AmBilBiezMM.ReadOnly && EdittableAMNKaSTra_AmBilBiezMM.IsUserModified)
				parentTask.tableAMNKaSTra.AmBilBiezMM = EdittableAMNKaSTra_AmBilBiezMM.Value;
			// Recorded before ExecuteFlow so the flow has the edit that focus is leaving, even
			// when its value was not copied back.
			parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_AmBilBiezMM;
			// ActiveControl is read at validation time, and the same property is passed to
			// ExecuteFlow. CurrentControl and the flow's last argument therefore name the same
			// control.
			parentTask.executionControl.CurrentControl = ActiveControl;
			// Called whatever the guard decided, so a read-only or disabled edit still drives the
			// flow. Example: the user types into AmBilBiezMM and tabs on. The table field gets the
			// new Value, PreviousControl becomes this edit, CurrentControl and the flow target
			// become the now active control, and then the flow runs.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
		}
		/// <summary>
		/// Enter handler for AmBilKorMM. Like the other Enter handlers here, it touches only focus
		/// bookkeeping and the status line and never reads or writes tableAMNKaSTra.
		/// </summary>
		private void EdittableAMNKaSTra_AmBilKorMM_Enter(object sender, System.EventArgs e)
		{
			// The cast assumes the handler is attached to a Control's event. CurrentControl is
			// assigned before the check, so HasControlChanged runs with the control just entered
			// already stored as current.
			parentTask.executionControl.CurrentControl = (Control)sender;
			// SetStatusMessage runs only when HasControlChanged returns true; otherwise the status
			// line keeps whatever text it had.
			if(parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		/// <summary>
		/// Mirrors the AmBilBiezMM handler, and only the edit and the target field differ. A change
		/// to the shared pattern has to be repeated in each handler by hand.
		/// </summary>
		private void EdittableAMNKaSTra_AmBilKorMM_Validated(object sender, System.EventArgs e)
		{
			// The guard and the assignment name this specific edit rather than sender. Value is
			// copied as the control reports it, with no conversion or range check in this handler.
			if(parentTask.executionControl.BindControls && EdittableAMNKaSTra_AmBilKorMM.Enabled && !EdittableAMNKaSTra_AmBilKorMM.ReadOnly && EdittableAMNKaSTra_AmBilKorMM.IsUserModified)
				parentTask.tableAMNKaSTra.AmBilKorMM = EdittableAMNKaSTra_AmBilKorMM.Value;
			parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_AmBilKorMM;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
		}
		/// <summary>
		/// Between this Enter and the matching Validated, CurrentControl holds the AmBilRozCzMM
		/// edit. Validated then moves this edit into PreviousControl and puts ActiveControl in
		/// CurrentControl.
		/// </summary>
		private void EdittableAMNKaSTra_AmBilRozCzMM_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		/// <summary>
		/// Handles AmBilRozCzMM. If the edit has become disabled by the time Validated fires, the
		/// table keeps its earlier value while ExecuteFlow still runs.
		/// </summary>
		private void EdittableAMNKaSTra_AmBilRozCzMM_Validated(object sender, System.EventArgs e)
		{
			// Worked case: Enabled is true, ReadOnly is false, but IsUserModified is false. The
			// first three checks pass, the fourth fails, and AmBilRozCzMM in the table is left
			// unchanged.
			if(parentTask.executionControl.BindControls && EdittableAMNKaSTra_AmBilRozCzMM.Enabled && !EdittableAMNKaSTra_AmBilRozCzMM.ReadOnly && EdittableAMNKaSTra_AmBilRozCzMM.IsUserModified)
				parentTask.tableAMNKaSTra.AmBilRozCzMM = EdittableAMNKaSTra_AmBilRozCzMM.Value;
			parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_AmBilRozCzMM;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
		}
		/// <summary>
		/// Enter handler for AmPodBOMM, following the same focus-recording pattern as the Enter
		/// handlers above.
		/// </summary>
		private void EdittableAMNKaSTra_AmPodBOMM_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		/// <summary>
		/// Writes to AmPodBOMM. The field is assigned before ExecuteFlow, so any flow logic that
		/// reads tableAMNKaSTra in the same pass sees the edited value.
		/// </summary>
		private void EdittableAMNKaSTra_AmPodBOMM_Validated(object sender, System.EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableAMNKaSTra_AmPodBOMM.Enabled && !EdittableAMNKaSTra_AmPodBOMM.ReadOnly && EdittableAMNKaSTra_AmPodBOMM.IsUserModified)
				parentTask.tableAMNKaSTra.AmPodBOMM = EdittableAMNKaSTra_AmPodBOMM.Value;
			parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_AmPodBOMM;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
		}
		private void EdittableAMNKaSTra_AmPodBiezMM_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		/// <summary>
		/// AmPodBiezMM handler. Swapping the write-back and the ExecuteFlow call would let the flow
		/// run on the old field value.
		/// </summary>
		private void EdittableAMNKaSTra_AmPodBiezMM_Validated(object sender, System.EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableAMNKaSTra_AmPodBiezMM.Enabled && !EdittableAMNKaSTra_AmPodBiezMM.ReadOnly && EdittableAMNKaSTra_AmPodBiezMM.IsUserModified)
				parentTask.tableAMNKaSTra.AmPodBiezMM = EdittableAMNKaSTra_AmPodBiezMM.Value;
			parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_AmPodBiezMM;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
		}
		private void EdittableAMNKaSTra_AmPodKorMM_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		/// <summary>
		/// AmPodKorMM handler. PreviousControl is set even when the guard fails, so the focus
		/// history still moves on for read-only or unbound edits.
		/// </summary>
		private void EdittableAMNKaSTra_AmPodKorMM_Validated(object sender, System.EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableAMNKaSTra_AmPodKorMM.Enabled && !EdittableAMNKaSTra_AmPodKorMM.ReadOnly && EdittableAMNKaSTra_AmPodKorMM.IsUserModified)
				parentTask.tableAMNKaSTra.AmPodKorMM = EdittableAMNKaSTra_AmPodKorMM.Value;
			parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_AmPodKorMM;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
		}
		private void EdittableAMNKaSTra_AmPodRozCzMM_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		/// <summary>
		/// AmPodRozCzMM handler, with the same four-part guard and the same three calls to
		/// executionControl in the same order.
		/// </summary>
		private void EdittableAMNKaSTra_AmPodRozCzMM_Validated(object sender, System.EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableAMNKaSTra_AmPodRozCzMM.Enabled && !EdittableAMNKaSTra_AmPodRozCzMM.ReadOnly && EdittableAMNKaSTra_AmPodRozCzMM.IsUserModified)
				parentTask.tableAMNKaSTra.AmPodRozCzMM = EdittableAMNKaSTra_AmPodRozCzMM.Value;
			parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_AmPodRozCzMM;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
		}
		private void EdittableAMNKaSTra_AmNKUPRR_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		/// <summary>
		/// AmNKUPRR handler. Compared with the handlers above, only the edit and the field name in
		/// tableAMNKaSTra change.
		/// </summary>
		private void EdittableAMNKaSTra_AmNKUPRR_Validated(object sender, System.EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableAMNKaSTra_AmNKUPRR.Enabled && !EdittableAMNKaSTra_AmNKUPRR.ReadOnly && EdittableAMNKaSTra_AmNKUPRR.IsUserModified)
				parentTask.tableAMNKaSTra.AmNKUPRR = EdittableAMNKaSTra_AmNKUPRR.Value;
			parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_AmNKUPRR;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
		}
		private void EdittableAMNKaSTra_AmNKUPMM_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void EdittableAMNKaSTra_AmNKUPMM_Validated(object sender, System.EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableAMNKaSTra_AmNKUPMM.Enabled && !EdittableAMNKaSTra_AmNKUPMM.ReadOnly && EdittableAMNKaSTra_AmNKUPMM.IsUserModified)
				parentTask.tableAMNKaSTra.AmNKUPMM = EdittableAMNKaSTra_AmNKUPMM.Value;
			parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_AmNKUPMM;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
		}
		private void EdittableAMNKaSTra_AmBilNarast_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		/// <summary>
		/// AmBilNarast handler. The value is copied through Value, so the field receives whatever
		/// typed value the control reports, unchanged.
		/// </summary>
		private void EdittableAMNKaSTra_AmBilNarast_Validated(object sender, System.EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableAMNKaSTra_AmBilNarast.Enabled && !EdittableAMNKaSTra_AmBilNarast.ReadOnly && EdittableAMNKaSTra_AmBilNarast.IsUserModified)
				parentTask.tableAMNKaSTra.AmBilNarast = EdittableAMNKaSTra_AmBilNarast.Value;
			parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_AmBilNarast;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
		}
		private void EdittableAMNKaSTra_AmPodNarast_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void EdittableAMNKaSTra_AmPodNarast_Validated(object sender, System.EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableAMNKaSTra_AmPodNarast.Enabled && !EdittableAMNKaSTra_AmPodNarast.ReadOnly && EdittableAMNKaSTra_AmPodNarast.IsUserModified)
				parentTask.tableAMNKaSTra.AmPodNarast = EdittableAMNKaSTra_AmPodNarast.Value;
			parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_AmPodNarast;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
		}
		private void EdittableAMNKaSTra_DotacNKUPNarast_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		/// <summary>
		/// DotacNKUPNarast handler. sender is passed to ExecuteFlow as received, while
		/// PreviousControl is set from the edit field directly.
		/// </summary>
		private void EdittableAMNKaSTra_DotacNKUPNarast_Validated(object sender, System.EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableAMNKaSTra_DotacNKUPNarast.Enabled && !EdittableAMNKaSTra_DotacNKUPNarast.ReadOnly && EdittableAMNKaSTra_DotacNKUPNarast.IsUserModified)
				parentTask.tableAMNKaSTra.DotacNKUPNarast = EdittableAMNKaSTra_DotacNKUPNarast.Value;
			parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_DotacNKUPNarast;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
		}
		private void EdittableAMNKaSTra_DotacNKUPRR_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void EdittableAMNKaSTra_DotacNKUPRR_Validated(object sender, System.EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableAMNKaSTra_DotacNKUPRR.Enabled && !EdittableAMNKaSTra_DotacNKUPRR.ReadOnly && EdittableAMNKaSTra_DotacNKUPRR.IsUserModified)
				parentTask.tableAMNKaSTra.DotacNKUPRR = EdittableAMNKaSTra_DotacNKUPRR.Value;
			parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_DotacNKUPRR;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
		}
		private void EdittableAMNKaSTra_DotacNKUPMM_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void EdittableAMNKaSTra_DotacNKUPMM_Validated(object sender, System.EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableAMNKaSTra_DotacNKUPMM.Enabled && !EdittableAMNKaSTra_DotacNKUPMM.ReadOnly && EdittableAMNKaSTra_DotacNKUPMM.IsUserModified)
				parentTask.tableAMNKaSTra.DotacNKUPMM = EdittableAMNKaSTra_DotacNKUPMM.Value;
			parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_DotacNKUPMM;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
		}
		private void EdittableAMNKaSTra_DotacNRozCzRR_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		/// <summary>
		/// DotacNRozCzRR handler. BindControls is read again on every validation, so switching it
		/// on the execution control affects all these edits at once.
		/// </summary>
		private void EdittableAMNKaSTra_DotacNRozCzRR_Validated(object sender, System.EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableAMNKaSTra_DotacNRozCzRR.Enabled && !EdittableAMNKaSTra_DotacNRozCzRR.ReadOnly && EdittableAMNKaSTra_DotacNRozCzRR.IsUserModified)
				parentTask.tableAMNKaSTra.DotacNRozCzRR = EdittableAMNKaSTra_DotacNRozCzRR.Value;
			parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_DotacNRozCzRR;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
		}
		private void EdittableAMNKaSTra_DotacNRozCzMM_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void EdittableAMNKaSTra_DotacNRozCzMM_Validated(object sender, System.EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableAMNKaSTra_DotacNRozCzMM.Enabled && !EdittableAMNKaSTra_DotacNRozCzMM.ReadOnly && EdittableAMNKaSTra_DotacNRozCzMM.IsUserModified)
				parentTask.tableAMNKaSTra.DotacNRozCzMM = EdittableAMNKaSTra_DotacNRozCzMM.Value;
			parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_DotacNRozCzMM;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
		}
		private void EdittableAMNKaSTra_UlgaInwNarast_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		/// <summary>
		/// UlgaInwNarast handler, keeping the same order: write-back, then focus bookkeeping, then
		/// the flow.
		/// </summary>
		private void EdittableAMNKaSTra_UlgaInwNarast_Validated(object sender, System.EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableAMNKaSTra_UlgaInwNarast.Enabled && !EdittableAMNKaSTra_UlgaInwNarast.ReadOnly && EdittableAMNKaSTra_UlgaInwNarast.IsUserModified)
				parentTask.tableAMNKaSTra.UlgaInwNarast = EdittableAMNKaSTra_UlgaInwNarast.Value;
			parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_UlgaInwNarast;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
		}
		private void EdittableAMNKaSTra_UlgaInwRR_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void EdittableAMNKaSTra_UlgaInwRR_Validated(object sender, System.EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableAMNKaSTra_UlgaInwRR.Enabled && !EdittableAMNKaSTra_UlgaInwRR.ReadOnly && EdittableAMNKaSTra_UlgaInwRR.IsUserModified)
				parentTask.tableAMNKaSTra.UlgaInwRR = EdittableAMNKaSTra_UlgaInwRR.Value;
			parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_UlgaInwRR;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
		}
		private void EdittableAMNKaSTra_UlgaInwMM_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void EdittableAMNKaSTra_UlgaInwMM_Validated(object sender, System.EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableAMNKaSTra_UlgaInwMM.Enabled && !EdittableAMNKaSTra_UlgaInwMM.ReadOnly && EdittableAMNKaSTra_UlgaInwMM.IsUserModified)
				parentTask.tableAMNKaSTra.UlgaInwMM = EdittableAMNKaSTra_UlgaInwMM.Value;
			parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_UlgaInwMM;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
		}
		private void EdittableAMNKaSTra_UlgaInwRozCzRR_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		/// <summary>
		/// UlgaInwRozCzRR handler. If ExecuteFlow throws, the exception surfaces from this event
		/// handler after the table field and the focus state have already been updated.
		/// </summary>
		private void EdittableAMNKaSTra_UlgaInwRozCzRR_Validated(object sender, System.EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableAMNKaSTra_UlgaInwRozCzRR.Enabled && !EdittableAMNKaSTra_UlgaInwRozCzRR.ReadOnly && EdittableAMNKaSTra_UlgaInwRozCzRR.IsUserModified)
				parentTask.tableAMNKaSTra.UlgaInwRozCzRR = EdittableAMNKaSTra_UlgaInwRozCzRR.Value;
			parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_UlgaInwRozCzRR;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
		}
		private void EdittableAMNKaSTra_UlgaInwRozCzMM_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void EdittableAMNKaSTra_UlgaInwRozCzMM_Validated(object sender, System.EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableAMNKaSTra_UlgaInwRozCzMM.Enabled && !EdittableAMNKaSTra_UlgaInwRozCzMM.ReadOnly && EdittableAMNKaSTra_UlgaInwRozCzMM.IsUserModified)
				parentTask.tableAMNKaSTra.UlgaInwRozCzMM = EdittableAMNKaSTra_UlgaInwRozCzMM.Value;
			parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_UlgaInwRozCzMM;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
		}
		private void EdittableAMNKaSTra_SyRoMaj_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		/// <summary>
		/// SyRoMaj handler. Unlike the numeric handlers above, it copies the control's Text rather
		/// than its Value.
		/// </summary>
		private void EdittableAMNKaSTra_SyRoMaj_Validated(object sender, System.EventArgs e)
		{
			// Text is stored exactly as the control holds it, with no trimming or parsing here. An
			// empty box writes its Text unchanged, as long as the guard passes.
			if(parentTask.executionControl.BindControls && EdittableAMNKaSTra_SyRoMaj.Enabled && !EdittableAMNKaSTra_SyRoMaj.ReadOnly && EdittableAMNKaSTra_SyRoMaj.IsUserModified)
				parentTask.tableAMNKaSTra.SyRoMaj = EdittableAMNKaSTra_SyRoMaj.Text;
			parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_SyRoMaj;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
		}
		private void EdittableAMNKaSTra_SyGrRoMaj_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		/// <summary>
		/// SyGrRoMaj handler, text based like SyRoMaj.
		/// </summary>
		private void EdittableAMNKaSTra_SyGrRoMaj_Validated(object sender, System.EventArgs e)
		{
			// Same guard as the numeric edits; only the source property is Text instead of Value.
			if(parentTask.executionControl.BindControls && EdittableAMNKaSTra_SyGrRoMaj.Enabled && !EdittableAMNKaSTra_SyGrRoMaj.ReadOnly && EdittableAMNKaSTra_SyGrRoMaj.IsUserModified)
				parentTask.tableAMNKaSTra.SyGrRoMaj = EdittableAMNKaSTra_SyGrRoMaj.Text;
			parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_SyGrRoMaj;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
		}
		/// <summary>
		/// Enter handler for SyGoWy. Like the others, it records the entered control and calls
		/// SetStatusMessage only when HasControlChanged returns true.
		/// </summary>
		private void EdittableAMNKaSTra_SyGoWy_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
    }
}
