/*
 * Connects each editable field of this Kastra_KOP row control to the parent task's execution
 * control, through one pair of handlers per field. The Enter handler records the field as the
 * current control. If the execution control then reports a control change, it sets the main status
 * message to the empty string. The Validated handler copies the field's Value into the same-named
 * property of parentTask.tableKastra_KOP, but only when binding is on and the user edited an
 * enabled, writable field. It then updates PreviousControl and CurrentControl and calls
 * ExecuteFlow. Every handler reads and writes the same parentTask.executionControl state, and the
 * write-back always comes before ExecuteFlow.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;

using KMPRuntime.Flow;


namespace ZenteNor.iBrows_150_211
{	
	public partial class Browse_Kastra_KOPTableRow: UserControl
	{
		#region Methods
		#region EventString_27_EdittableKastra_KOP_UmBORR_EnterHandler
         /// <summary>
         /// Enter handler for the UmBORR field; it only updates shared state on the execution
         /// control and may touch the status line, never the table.
         /// </summary>
         private void EdittableKastra_KOP_UmBORR_Enter(object sender, System.EventArgs e)
         {

		// CurrentControl is set first, so HasControlChanged is asked only after the shared state
		// already names this field; the cast throws InvalidCastException if sender is not a
		// Control.
		this.parentTask.executionControl.CurrentControl = (Control)sender;
					// Only when the execution control reports a change is the status message
					// touched; otherwise any message already shown stays as it is.
					if(this.parentTask.executionControl.HasControlChanged())
					{
							// The status call goes through FormStack.Stack.MainHandlers, reached
							// through the type rather than through parentTask, with the empty
							// string as the message.
							KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
					}
}
		#endregion

		#region EventString_27_EdittableKastra_KOP_UmBORR_ValidatedHandler
         /// <summary>
         /// Validated handler for UmBORR: it writes the edited value back to the table row, then
         /// hands focus bookkeeping and flow execution to the execution control.
         /// </summary>
         private void EdittableKastra_KOP_UmBORR_Validated(object sender, System.EventArgs e)
         {
		// All four tests must hold and are short-circuited left to right. For example, with
		// BindControls true, the field enabled and not ReadOnly but IsUserModified false, nothing
		// is written, yet the three steps below still run.
		if(this.parentTask.executionControl.BindControls && this.EdittableKastra_KOP_UmBORR.Enabled && !this.EdittableKastra_KOP_UmBORR.ReadOnly && this.EdittableKastra_KOP_UmBORR.IsUserModified)
		{
					// Value is assigned as is to the row's UmBORR property; no conversion or range
					// check happens in this handler.
					this.parentTask.tableKastra_KOP.UmBORR = this.EdittableKastra_KOP_UmBORR.Value;
		}
		// PreviousControl is set to the field itself, not to sender, so it names UmBORR even if
		// the handler were raised by another control.
		this.parentTask.executionControl.PreviousControl = this.EdittableKastra_KOP_UmBORR;
		// CurrentControl is moved to this UserControl's ActiveControl, whatever it holds when
		// validation completes, overwriting the value the Enter handler stored.
		this.parentTask.executionControl.CurrentControl = this.ActiveControl;
		// ExecuteFlow runs on every Validated, whether or not a value was written, with sender as
		// the control being left and ActiveControl as the one now active; the earlier write means
		// parentTask already holds the new value.
		this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
}
		#endregion

		#region EventString_27_EdittableKastra_KOP_UmPrzychRR_EnterHandler
         /// <summary>
         /// Enter handler for UmPrzychRR, with the same steps as the UmBORR one: CurrentControl is
         /// set first, then the status line is reset if a change is reported.
         /// </summary>
         private void EdittableKastra_KOP_UmPrzychRR_Enter(object sender, System.EventArgs e)
         {

		this.parentTask.executionControl.CurrentControl = (Control)sender;
					if(this.parentTask.executionControl.HasControlChanged())
					{
							KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
					}
}
		#endregion

		#region EventString_27_EdittableKastra_KOP_UmPrzychRR_ValidatedHandler
         /// <summary>
         /// Validated handler for UmPrzychRR: it copies Value to tableKastra_KOP.UmPrzychRR only
         /// under the four-part binding test, then always updates Previous/CurrentControl and runs
         /// ExecuteFlow.
         /// </summary>
         private void EdittableKastra_KOP_UmPrzychRR_Validated(object sender, System.EventArgs e)
         {
		if(this.parentTask.executionControl.BindControls && this.EdittableKastra_KOP_UmPrzychRR.Enabled && !this.EdittableKastra_KOP_UmPrzychRR.ReadOnly && this.EdittableKastra_KOP_UmPrzychRR.IsUserModified)
		{
					this.parentTask.tableKastra_KOP.UmPrzychRR = this.EdittableKastra_KOP_UmPrzychRR.Value;
		}
		// PreviousControl names this field before CurrentControl is replaced, keeping the same
		// order as every other Validated handler.
		this.parentTask.executionControl.PreviousControl = this.EdittableKastra_KOP_UmPrzychRR;
		this.parentTask.executionControl.CurrentControl = this.ActiveControl;
		this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
}
		#endregion

		#region EventString_27_EdittableKastra_KOP_UmRozOgRR_EnterHandler
         /// <summary>
         /// Enter handler for UmRozOgRR; it stores the sender as CurrentControl before
         /// HasControlChanged is asked, as in the other Enter handlers.
         /// </summary>
         private void EdittableKastra_KOP_UmRozOgRR_Enter(object sender, System.EventArgs e)
         {

		this.parentTask.executionControl.CurrentControl = (Control)sender;
					if(this.parentTask.executionControl.HasControlChanged())
					{
							KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
					}
}
		#endregion

		#region EventString_27_EdittableKastra_KOP_UmRozOgRR_ValidatedHandler
         /// <summary>
         /// Validated handler for UmRozOgRR; a disabled or ReadOnly field is never written back,
         /// even if its Value differs from the row.
         /// </summary>
         private void EdittableKastra_KOP_UmRozOgRR_Validated(object sender, System.EventArgs e)
         {
		if(this.parentTask.executionControl.BindControls && this.EdittableKastra_KOP_UmRozOgRR.Enabled && !this.EdittableKastra_KOP_UmRozOgRR.ReadOnly && this.EdittableKastra_KOP_UmRozOgRR.IsUserModified)
		{
					this.parentTask.tableKastra_KOP.UmRozOgRR = this.EdittableKastra_KOP_UmRozOgRR.Value;
		}
		this.parentTask.executionControl.PreviousControl = this.EdittableKastra_KOP_UmRozOgRR;
		this.parentTask.executionControl.CurrentControl = this.ActiveControl;
		// The flow is triggered after the row property UmRozOgRR may have been updated, so the
		// write happens first.
		this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
}
		#endregion

		#region EventString_27_EdittableKastra_KOP_UmRozCzRR_EnterHandler
         /// <summary>
         /// Enter handler for UmRozCzRR; a sender that is not a Control makes the cast throw before
         /// any state changes.
         /// </summary>
         private void EdittableKastra_KOP_UmRozCzRR_Enter(object sender, System.EventArgs e)
         {

		this.parentTask.executionControl.CurrentControl = (Control)sender;
					if(this.parentTask.executionControl.HasControlChanged())
					{
							KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
					}
}
		#endregion

		#region EventString_27_EdittableKastra_KOP_UmRozCzRR_ValidatedHandler
         /// <summary>
         /// Validated handler for UmRozCzRR; with BindControls false, none of the field's
         /// properties are read, and only the bookkeeping and ExecuteFlow run.
         /// </summary>
         private void EdittableKastra_KOP_UmRozCzRR_Validated(object sender, System.EventArgs e)
         {
		if(this.parentTask.executionControl.BindControls && this.EdittableKastra_KOP_UmRozCzRR.Enabled && !this.EdittableKastra_KOP_UmRozCzRR.ReadOnly && this.EdittableKastra_KOP_UmRozCzRR.IsUserModified)
		{
					this.parentTask.tableKastra_KOP.UmRozCzRR = this.EdittableKastra_KOP_UmRozCzRR.Value;
		}
		this.parentTask.executionControl.PreviousControl = this.EdittableKastra_KOP_UmRozCzRR;
		this.parentTask.executionControl.CurrentControl = this.ActiveControl;
		this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
}
		#endregion

		#region EventString_27_EdittableKastra_KOP_UmBiezRR_EnterHandler
         /// <summary>
         /// Enter handler for UmBiezRR; the status line is set to the empty string only when
         /// HasControlChanged returns true.
         /// </summary>
         private void EdittableKastra_KOP_UmBiezRR_Enter(object sender, System.EventArgs e)
         {

		this.parentTask.executionControl.CurrentControl = (Control)sender;
					if(this.parentTask.executionControl.HasControlChanged())
					{
							KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
					}
}
		#endregion

		#region EventString_27_EdittableKastra_KOP_UmBiezRR_ValidatedHandler
         /// <summary>
         /// Validated handler for UmBiezRR: a conditional copy into tableKastra_KOP.UmBiezRR,
         /// followed by the unconditional focus bookkeeping and ExecuteFlow call.
         /// </summary>
         private void EdittableKastra_KOP_UmBiezRR_Validated(object sender, System.EventArgs e)
         {
		if(this.parentTask.executionControl.BindControls && this.EdittableKastra_KOP_UmBiezRR.Enabled && !this.EdittableKastra_KOP_UmBiezRR.ReadOnly && this.EdittableKastra_KOP_UmBiezRR.IsUserModified)
		{
					this.parentTask.tableKastra_KOP.UmBiezRR = this.EdittableKastra_KOP_UmBiezRR.Value;
		}
		this.parentTask.executionControl.PreviousControl = this.EdittableKastra_KOP_UmBiezRR;
		this.parentTask.executionControl.CurrentControl = this.ActiveControl;
		this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
}
		#endregion

		#region EventString_27_EdittableKastra_KOP_UmKorRR_EnterHandler
         /// <summary>
         /// Enter handler for UmKorRR, identical in shape to the other Enter handlers; only the
         /// field it serves differs.
         /// </summary>
         private void EdittableKastra_KOP_UmKorRR_Enter(object sender, System.EventArgs e)
         {

		this.parentTask.executionControl.CurrentControl = (Control)sender;
					if(this.parentTask.executionControl.HasControlChanged())
					{
							KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
					}
}
		#endregion

		#region EventString_27_EdittableKastra_KOP_UmKorRR_ValidatedHandler
         /// <summary>
         /// Validated handler for UmKorRR; IsUserModified must be true, so values set in code and
         /// left untouched by the user are not copied back by this handler.
         /// </summary>
         private void EdittableKastra_KOP_UmKorRR_Validated(object sender, System.EventArgs e)
         {
		if(this.parentTask.executionControl.BindControls && this.EdittableKastra_KOP_UmKorRR.Enabled && !this.EdittableKastra_KOP_UmKorRR.ReadOnly && this.EdittableKastra_KOP_UmKorRR.IsUserModified)
		{
					this.parentTask.tableKastra_KOP.UmKorRR = this.EdittableKastra_KOP_UmKorRR.Value;
		}
		this.parentTask.executionControl.PreviousControl = this.EdittableKastra_KOP_UmKorRR;
		this.parentTask.executionControl.CurrentControl = this.ActiveControl;
		this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
}
		#endregion

		#region EventString_27_EdittableKastra_KOP_UmNarast_EnterHandler
         /// <summary>
         /// Enter handler for UmNarast; it records the sender as CurrentControl and, on a reported
         /// change, resets the status message.
         /// </summary>
         private void EdittableKastra_KOP_UmNarast_Enter(object sender, System.EventArgs e)
         {

		this.parentTask.executionControl.CurrentControl = (Control)sender;
					if(this.parentTask.executionControl.HasControlChanged())
					{
							KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
					}
}
		#endregion

		#region EventString_27_EdittableKastra_KOP_UmNarast_ValidatedHandler
         /// <summary>
         /// Validated handler for UmNarast, writing to tableKastra_KOP.UmNarast; it is the last of
         /// the fields here whose names end in RR or no suffix before the MM group.
         /// </summary>
         private void EdittableKastra_KOP_UmNarast_Validated(object sender, System.EventArgs e)
         {
		if(this.parentTask.executionControl.BindControls && this.EdittableKastra_KOP_UmNarast.Enabled && !this.EdittableKastra_KOP_UmNarast.ReadOnly && this.EdittableKastra_KOP_UmNarast.IsUserModified)
		{
					this.parentTask.tableKastra_KOP.UmNarast = this.EdittableKastra_KOP_UmNarast.Value;
		}
		this.parentTask.executionControl.PreviousControl = this.EdittableKastra_KOP_UmNarast;
		this.parentTask.executionControl.CurrentControl = this.ActiveControl;
		this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
}
		#endregion

		#region EventString_27_EdittableKastra_KOP_WPBOMM_EnterHandler
         /// <summary>
         /// Enter handler for WPBOMM; the shared executionControl state it sets is the same object
         /// every other handler in this control uses.
         /// </summary>
         private void EdittableKastra_KOP_WPBOMM_Enter(object sender, System.EventArgs e)
         {

		this.parentTask.executionControl.CurrentControl = (Control)sender;
					if(this.parentTask.executionControl.HasControlChanged())
					{
							KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
					}
}
		#endregion

		#region EventString_27_EdittableKastra_KOP_WPBOMM_ValidatedHandler
         /// <summary>
         /// Validated handler for WPBOMM; the write-back goes to tableKastra_KOP.WPBOMM, which has
         /// the same name as the control suffix.
         /// </summary>
         private void EdittableKastra_KOP_WPBOMM_Validated(object sender, System.EventArgs e)
         {
		if(this.parentTask.executionControl.BindControls && this.EdittableKastra_KOP_WPBOMM.Enabled && !this.EdittableKastra_KOP_WPBOMM.ReadOnly && this.EdittableKastra_KOP_WPBOMM.IsUserModified)
		{
					this.parentTask.tableKastra_KOP.WPBOMM = this.EdittableKastra_KOP_WPBOMM.Value;
		}
		this.parentTask.executionControl.PreviousControl = this.EdittableKastra_KOP_WPBOMM;
		this.parentTask.executionControl.CurrentControl = this.ActiveControl;
		this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
}
		#endregion

		#region EventString_27_EdittableKastra_KOP_WPPrzychMM_EnterHandler
         /// <summary>
         /// Enter handler for WPPrzychMM; the cast and status reset behave exactly as in the UmBORR
         /// Enter handler.
         /// </summary>
         private void EdittableKastra_KOP_WPPrzychMM_Enter(object sender, System.EventArgs e)
         {

		this.parentTask.executionControl.CurrentControl = (Control)sender;
					if(this.parentTask.executionControl.HasControlChanged())
					{
							KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
					}
}
		#endregion

		#region EventString_27_EdittableKastra_KOP_WPPrzychMM_ValidatedHandler
         /// <summary>
         /// Validated handler for WPPrzychMM; if the field is enabled, writable and user-modified
         /// but BindControls is false, the row keeps its old value.
         /// </summary>
         private void EdittableKastra_KOP_WPPrzychMM_Validated(object sender, System.EventArgs e)
         {
		if(this.parentTask.executionControl.BindControls && this.EdittableKastra_KOP_WPPrzychMM.Enabled && !this.EdittableKastra_KOP_WPPrzychMM.ReadOnly && this.EdittableKastra_KOP_WPPrzychMM.IsUserModified)
		{
					this.parentTask.tableKastra_KOP.WPPrzychMM = this.EdittableKastra_KOP_WPPrzychMM.Value;
		}
		this.parentTask.executionControl.PreviousControl = this.EdittableKastra_KOP_WPPrzychMM;
		this.parentTask.executionControl.CurrentControl = this.ActiveControl;
		this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
}
		#endregion

		#region EventString_27_EdittableKastra_KOP_WPRozOgMM_EnterHandler
         /// <summary>
         /// Enter handler for WPRozOgMM; it sets CurrentControl before the change check, so the
         /// order of these two lines matters.
         /// </summary>
         private void EdittableKastra_KOP_WPRozOgMM_Enter(object sender, System.EventArgs e)
         {

		this.parentTask.executionControl.CurrentControl = (Control)sender;
					if(this.parentTask.executionControl.HasControlChanged())
					{
							KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
					}
}
		#endregion

		#region EventString_27_EdittableKastra_KOP_WPRozOgMM_ValidatedHandler
         /// <summary>
         /// Validated handler for WPRozOgMM; ExecuteFlow receives parentTask after the optional
         /// write to tableKastra_KOP.WPRozOgMM.
         /// </summary>
         private void EdittableKastra_KOP_WPRozOgMM_Validated(object sender, System.EventArgs e)
         {
		if(this.parentTask.executionControl.BindControls && this.EdittableKastra_KOP_WPRozOgMM.Enabled && !this.EdittableKastra_KOP_WPRozOgMM.ReadOnly && this.EdittableKastra_KOP_WPRozOgMM.IsUserModified)
		{
					this.parentTask.tableKastra_KOP.WPRozOgMM = this.EdittableKastra_KOP_WPRozOgMM.Value;
		}
		this.parentTask.executionControl.PreviousControl = this.EdittableKastra_KOP_WPRozOgMM;
		this.parentTask.executionControl.CurrentControl = this.ActiveControl;
		this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
}
		#endregion

		#region EventString_27_EdittableKastra_KOP_WPRozCzMM_EnterHandler
         /// <summary>
         /// Enter handler for WPRozCzMM; no table data is read or written on entry, only
         /// executionControl state and the status line.
         /// </summary>
         private void EdittableKastra_KOP_WPRozCzMM_Enter(object sender, System.EventArgs e)
         {

		this.parentTask.executionControl.CurrentControl = (Control)sender;
					if(this.parentTask.executionControl.HasControlChanged())
					{
							KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
					}
}
		#endregion

		#region EventString_27_EdittableKastra_KOP_WPRozCzMM_ValidatedHandler
         /// <summary>
         /// Validated handler for WPRozCzMM; PreviousControl is set to this field, then
         /// CurrentControl to ActiveControl, then the flow runs.
         /// </summary>
         private void EdittableKastra_KOP_WPRozCzMM_Validated(object sender, System.EventArgs e)
         {
		if(this.parentTask.executionControl.BindControls && this.EdittableKastra_KOP_WPRozCzMM.Enabled && !this.EdittableKastra_KOP_WPRozCzMM.ReadOnly && this.EdittableKastra_KOP_WPRozCzMM.IsUserModified)
		{
					this.parentTask.tableKastra_KOP.WPRozCzMM = this.EdittableKastra_KOP_WPRozCzMM.Value;
		}
		this.parentTask.executionControl.PreviousControl = this.EdittableKastra_KOP_WPRozCzMM;
		this.parentTask.executionControl.CurrentControl = this.ActiveControl;
		this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
}
		#endregion

		#region EventString_27_EdittableKastra_KOP_UmBOMM_EnterHandler
         /// <summary>
         /// Enter handler for UmBOMM, the first of the Um fields ending in MM; the steps are the
         /// same as for UmBORR.
         /// </summary>
         private void EdittableKastra_KOP_UmBOMM_Enter(object sender, System.EventArgs e)
         {

		this.parentTask.executionControl.CurrentControl = (Control)sender;
					if(this.parentTask.executionControl.HasControlChanged())
					{
							KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
					}
}
		#endregion

		#region EventString_27_EdittableKastra_KOP_UmBOMM_ValidatedHandler
         /// <summary>
         /// Validated handler for UmBOMM; the copy targets tableKastra_KOP.UmBOMM, not UmBORR, so
         /// each field keeps its own row property.
         /// </summary>
         private void EdittableKastra_KOP_UmBOMM_Validated(object sender, System.EventArgs e)
         {
		if(this.parentTask.executionControl.BindControls && this.EdittableKastra_KOP_UmBOMM.Enabled && !this.EdittableKastra_KOP_UmBOMM.ReadOnly && this.EdittableKastra_KOP_UmBOMM.IsUserModified)
		{
					this.parentTask.tableKastra_KOP.UmBOMM = this.EdittableKastra_KOP_UmBOMM.Value;
		}
		this.parentTask.executionControl.PreviousControl = this.EdittableKastra_KOP_UmBOMM;
		this.parentTask.executionControl.CurrentControl = this.ActiveControl;
		this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
}
		#endregion

		#region EventString_27_EdittableKastra_KOP_UmPrzychMM_EnterHandler
         /// <summary>
         /// Enter handler for UmPrzychMM; it records the sender and resets the status text only
         /// when the execution control reports a change.
         /// </summary>
         private void EdittableKastra_KOP_UmPrzychMM_Enter(object sender, System.EventArgs e)
         {

		this.parentTask.executionControl.CurrentControl = (Control)sender;
					if(this.parentTask.executionControl.HasControlChanged())
					{
							KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
					}
}
		#endregion

		#region EventString_27_EdittableKastra_KOP_UmPrzychMM_ValidatedHandler
         /// <summary>
         /// Validated handler for UmPrzychMM: the four-part test guards the copy, and the three
         /// bookkeeping and flow lines always follow.
         /// </summary>
         private void EdittableKastra_KOP_UmPrzychMM_Validated(object sender, System.EventArgs e)
         {
		if(this.parentTask.executionControl.BindControls && this.EdittableKastra_KOP_UmPrzychMM.Enabled && !this.EdittableKastra_KOP_UmPrzychMM.ReadOnly && this.EdittableKastra_KOP_UmPrzychMM.IsUserModified)
		{
					this.parentTask.tableKastra_KOP.UmPrzychMM = this.EdittableKastra_KOP_UmPrzychMM.Value;
		}
		this.parentTask.executionControl.PreviousControl = this.EdittableKastra_KOP_UmPrzychMM;
		this.parentTask.executionControl.CurrentControl = this.ActiveControl;
		this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
}
		#endregion

		#region EventString_27_EdittableKastra_KOP_UmRozOgMM_EnterHandler
         /// <summary>
         /// Enter handler for UmRozOgMM; entering the same field again still goes through
         /// HasControlChanged, and that check alone decides the status reset.
         /// </summary>
         private void EdittableKastra_KOP_UmRozOgMM_Enter(object sender, System.EventArgs e)
         {

		this.parentTask.executionControl.CurrentControl = (Control)sender;
					if(this.parentTask.executionControl.HasControlChanged())
					{
							KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
					}
}
		#endregion

		#region EventString_27_EdittableKastra_KOP_UmRozOgMM_ValidatedHandler
         /// <summary>
         /// Validated handler for UmRozOgMM; Value is stored unchanged in tableKastra_KOP.UmRozOgMM
         /// when the test passes.
         /// </summary>
         private void EdittableKastra_KOP_UmRozOgMM_Validated(object sender, System.EventArgs e)
         {
		if(this.parentTask.executionControl.BindControls && this.EdittableKastra_KOP_UmRozOgMM.Enabled && !this.EdittableKastra_KOP_UmRozOgMM.ReadOnly && this.EdittableKastra_KOP_UmRozOgMM.IsUserModified)
		{
					this.parentTask.tableKastra_KOP.UmRozOgMM = this.EdittableKastra_KOP_UmRozOgMM.Value;
		}
		this.parentTask.executionControl.PreviousControl = this.EdittableKastra_KOP_UmRozOgMM;
		this.parentTask.executionControl.CurrentControl = this.ActiveControl;
		this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
}
		#endregion

		#region EventString_27_EdittableKastra_KOP_UmRozCzMM_EnterHandler
         /// <summary>
         /// Enter handler for UmRozCzMM, following the same two steps as every other Enter handler
         /// in this control.
         /// </summary>
         private void EdittableKastra_KOP_UmRozCzMM_Enter(object sender, System.EventArgs e)
         {

		this.parentTask.executionControl.CurrentControl = (Control)sender;
					if(this.parentTask.executionControl.HasControlChanged())
					{
							KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
					}
}
		#endregion

		#region EventString_27_EdittableKastra_KOP_UmRozCzMM_ValidatedHandler
         /// <summary>
         /// Validated handler for UmRozCzMM; a failed binding test skips only the copy, not the
         /// calls on executionControl.
         /// </summary>
         private void EdittableKastra_KOP_UmRozCzMM_Validated(object sender, System.EventArgs e)
         {
		if(this.parentTask.executionControl.BindControls && this.EdittableKastra_KOP_UmRozCzMM.Enabled && !this.EdittableKastra_KOP_UmRozCzMM.ReadOnly && this.EdittableKastra_KOP_UmRozCzMM.IsUserModified)
		{
					this.parentTask.tableKastra_KOP.UmRozCzMM = this.EdittableKastra_KOP_UmRozCzMM.Value;
		}
		this.parentTask.executionControl.PreviousControl = this.EdittableKastra_KOP_UmRozCzMM;
		this.parentTask.executionControl.CurrentControl = this.ActiveControl;
		this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
}
		#endregion

		#region EventString_27_EdittableKastra_KOP_UmBiezMM_EnterHandler
         /// <summary>
         /// Enter handler for UmBiezMM; CurrentControl becomes the sender cast to Control before
         /// the change check.
         /// </summary>
         private void EdittableKastra_KOP_UmBiezMM_Enter(object sender, System.EventArgs e)
         {

		this.parentTask.executionControl.CurrentControl = (Control)sender;
					if(this.parentTask.executionControl.HasControlChanged())
					{
							KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
					}
}
		#endregion

		#region EventString_27_EdittableKastra_KOP_UmBiezMM_ValidatedHandler
         /// <summary>
         /// Validated handler for UmBiezMM, copying into tableKastra_KOP.UmBiezMM and then running
         /// ExecuteFlow with sender and ActiveControl.
         /// </summary>
         private void EdittableKastra_KOP_UmBiezMM_Validated(object sender, System.EventArgs e)
         {
		if(this.parentTask.executionControl.BindControls && this.EdittableKastra_KOP_UmBiezMM.Enabled && !this.EdittableKastra_KOP_UmBiezMM.ReadOnly && this.EdittableKastra_KOP_UmBiezMM.IsUserModified)
		{
					this.parentTask.tableKastra_KOP.UmBiezMM = this.EdittableKastra_KOP_UmBiezMM.Value;
		}
		this.parentTask.executionControl.PreviousControl = this.EdittableKastra_KOP_UmBiezMM;
		this.parentTask.executionControl.CurrentControl = this.ActiveControl;
		this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
}
		#endregion

		#region EventString_27_EdittableKastra_KOP_UmKorMM_EnterHandler
         /// <summary>
         /// Enter handler for UmKorMM; a reported control change sets the main status message to
         /// the empty string.
         /// </summary>
         private void EdittableKastra_KOP_UmKorMM_Enter(object sender, System.EventArgs e)
         {

		this.parentTask.executionControl.CurrentControl = (Control)sender;
					if(this.parentTask.executionControl.HasControlChanged())
					{
							KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
					}
}
		#endregion

		#region EventString_27_EdittableKastra_KOP_UmKorMM_ValidatedHandler
         /// <summary>
         /// Validated handler for UmKorMM; this is the last of the Um/WP MM fields before the Am
         /// fields.
         /// </summary>
         private void EdittableKastra_KOP_UmKorMM_Validated(object sender, System.EventArgs e)
         {
		if(this.parentTask.executionControl.BindControls && this.EdittableKastra_KOP_UmKorMM.Enabled && !this.EdittableKastra_KOP_UmKorMM.ReadOnly && this.EdittableKastra_KOP_UmKorMM.IsUserModified)
		{
					this.parentTask.tableKastra_KOP.UmKorMM = this.EdittableKastra_KOP_UmKorMM.Value;
		}
		this.parentTask.executionControl.PreviousControl = this.EdittableKastra_KOP_UmKorMM;
		this.parentTask.executionControl.CurrentControl = this.ActiveControl;
		this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
}
		#endregion

		#region EventString_27_EdittableKastra_KOP_AmBilBORR_EnterHandler
         /// <summary>
         /// Enter handler for AmBilBORR; the Am fields use the same Enter steps as the Um and WP
         /// fields.
         /// </summary>
         private void EdittableKastra_KOP_AmBilBORR_Enter(object sender, System.EventArgs e)
         {

		this.parentTask.executionControl.CurrentControl = (Control)sender;
					if(this.parentTask.executionControl.HasControlChanged())
					{
							KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
					}
}
		#endregion

		#region EventString_27_EdittableKastra_KOP_AmBilBORR_ValidatedHandler
         /// <summary>
         /// Validated handler for AmBilBORR; the guarded copy writes tableKastra_KOP.AmBilBORR,
         /// then the focus bookkeeping and flow run.
         /// </summary>
         private void EdittableKastra_KOP_AmBilBORR_Validated(object sender, System.EventArgs e)
         {
		if(this.parentTask.executionControl.BindControls && this.EdittableKastra_KOP_AmBilBORR.Enabled && !this.EdittableKastra_KOP_AmBilBORR.ReadOnly && this.EdittableKastra_KOP_AmBilBORR.IsUserModified)
		{
					this.parentTask.tableKastra_KOP.AmBilBORR = this.EdittableKastra_KOP_AmBilBORR.Value;
		}
		this.parentTask.executionControl.PreviousControl = this.EdittableKastra_KOP_AmBilBORR;
		this.parentTask.executionControl.CurrentControl = this.ActiveControl;
		this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
}
		#endregion

		#region EventString_27_EdittableKastra_KOP_AmBilBiezRR_EnterHandler
         /// <summary>
         /// Enter handler for AmBilBiezRR; it records the sender as CurrentControl and may reset
         /// the status line.
         /// </summary>
         private void EdittableKastra_KOP_AmBilBiezRR_Enter(object sender, System.EventArgs e)
         {

		this.parentTask.executionControl.CurrentControl = (Control)sender;
					if(this.parentTask.executionControl.HasControlChanged())
					{
							KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
					}
}
		#endregion

		#region EventString_27_EdittableKastra_KOP_AmBilBiezRR_ValidatedHandler
         /// <summary>
         /// Validated handler for AmBilBiezRR; the row is updated only for user edits in an
         /// enabled, non-ReadOnly field while binding is on.
         /// </summary>
         private void EdittableKastra_KOP_AmBilBiezRR_Validated(object sender, System.EventArgs e)
         {
		if(this.parentTask.executionControl.BindControls && this.EdittableKastra_KOP_AmBilBiezRR.Enabled && !this.EdittableKastra_KOP_AmBilBiezRR.ReadOnly && this.EdittableKastra_KOP_AmBilBiezRR.IsUserModified)
		{
					this.parentTask.tableKastra_KOP.AmBilBiezRR = this.EdittableKastra_KOP_AmBilBiezRR.Value;
		}
		this.parentTask.executionControl.PreviousControl = this.EdittableKastra_KOP_AmBilBiezRR;
		this.parentTask.executionControl.CurrentControl = this.ActiveControl;
		this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
}
		#endregion

		#region EventString_27_EdittableKastra_KOP_AmBilKorRR_EnterHandler
         /// <summary>
         /// Enter handler for AmBilKorRR; the cast to Control throws for a non-Control sender
         /// before anything is recorded.
         /// </summary>
         private void EdittableKastra_KOP_AmBilKorRR_Enter(object sender, System.EventArgs e)
         {

		this.parentTask.executionControl.CurrentControl = (Control)sender;
					if(this.parentTask.executionControl.HasControlChanged())
					{
							KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
					}
}
		#endregion

		#region EventString_27_EdittableKastra_KOP_AmBilKorRR_ValidatedHandler
         /// <summary>
         /// Validated handler for AmBilKorRR; ExecuteFlow is called even when nothing was written,
         /// so the flow runs on every validation.
         /// </summary>
         private void EdittableKastra_KOP_AmBilKorRR_Validated(object sender, System.EventArgs e)
         {
		if(this.parentTask.executionControl.BindControls && this.EdittableKastra_KOP_AmBilKorRR.Enabled && !this.EdittableKastra_KOP_AmBilKorRR.ReadOnly && this.EdittableKastra_KOP_AmBilKorRR.IsUserModified)
		{
					this.parentTask.tableKastra_KOP.AmBilKorRR = this.EdittableKastra_KOP_AmBilKorRR.Value;
		}
		this.parentTask.executionControl.PreviousControl = this.EdittableKastra_KOP_AmBilKorRR;
		this.parentTask.executionControl.CurrentControl = this.ActiveControl;
		this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
}
		#endregion

		#region EventString_27_EdittableKastra_KOP_AmBilRozCzRR_EnterHandler
         /// <summary>
         /// Enter handler for AmBilRozCzRR, with the same CurrentControl-then-check order as the
         /// other Enter handlers.
         /// </summary>
         private void EdittableKastra_KOP_AmBilRozCzRR_Enter(object sender, System.EventArgs e)
         {

		this.parentTask.executionControl.CurrentControl = (Control)sender;
					if(this.parentTask.executionControl.HasControlChanged())
					{
							KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
					}
}
		#endregion

		#region EventString_27_EdittableKastra_KOP_AmBilRozCzRR_ValidatedHandler
         /// <summary>
         /// Validated handler for AmBilRozCzRR, writing tableKastra_KOP.AmBilRozCzRR under the
         /// usual four-part test.
         /// </summary>
         private void EdittableKastra_KOP_AmBilRozCzRR_Validated(object sender, System.EventArgs e)
         {
		if(this.parentTask.executionControl.BindControls && this.EdittableKastra_KOP_AmBilRozCzRR.Enabled && !this.EdittableKastra_KOP_AmBilRozCzRR.ReadOnly && this.EdittableKastra_KOP_AmBilRozCzRR.IsUserModified)
		{
					this.parentTask.tableKastra_KOP.AmBilRozCzRR = this.EdittableKastra_KOP_AmBilRozCzRR.Value;
		}
		this.parentTask.executionControl.PreviousControl = this.EdittableKastra_KOP_AmBilRozCzRR;
		this.parentTask.executionControl.CurrentControl = this.ActiveControl;
		this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
}
		#endregion

		#region EventString_27_EdittableKastra_KOP_AmPodBORR_EnterHandler
         /// <summary>
         /// Enter handler for AmPodBORR; it changes only executionControl state and possibly the
         /// main status message.
         /// </summary>
         private void EdittableKastra_KOP_AmPodBORR_Enter(object sender, System.EventArgs e)
         {

		this.parentTask.executionControl.CurrentControl = (Control)sender;
					if(this.parentTask.executionControl.HasControlChanged())
					{
							KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
					}
}
		#endregion

		#region EventString_27_EdittableKastra_KOP_AmPodBORR_ValidatedHandler
         /// <summary>
         /// Validated handler for AmPodBORR; PreviousControl is set to this field before
         /// CurrentControl moves to ActiveControl.
         /// </summary>
         private void EdittableKastra_KOP_AmPodBORR_Validated(object sender, System.EventArgs e)
         {
		if(this.parentTask.executionControl.BindControls && this.EdittableKastra_KOP_AmPodBORR.Enabled && !this.EdittableKastra_KOP_AmPodBORR.ReadOnly && this.EdittableKastra_KOP_AmPodBORR.IsUserModified)
		{
					this.parentTask.tableKastra_KOP.AmPodBORR = this.EdittableKastra_KOP_AmPodBORR.Value;
		}
		this.parentTask.executionControl.PreviousControl = this.EdittableKastra_KOP_AmPodBORR;
		this.parentTask.executionControl.CurrentControl = this.ActiveControl;
		this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
}
		#endregion

		#region EventString_27_EdittableKastra_KOP_AmPodBiezRR_EnterHandler
         /// <summary>
         /// Enter handler for AmPodBiezRR; the status reset depends only on HasControlChanged after
         /// CurrentControl is updated.
         /// </summary>
         private void EdittableKastra_KOP_AmPodBiezRR_Enter(object sender, System.EventArgs e)
         {

		this.parentTask.executionControl.CurrentControl = (Control)sender;
					if(this.parentTask.executionControl.HasControlChanged())
					{
							KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
					}
}
		#endregion

		#region EventString_27_EdittableKastra_KOP_AmPodBiezRR_ValidatedHandler
         /// <summary>
         /// Validated handler for AmPodBiezRR; the copy to tableKastra_KOP.AmPodBiezRR happens
         /// before ExecuteFlow so the task sees it.
         /// </summary>
         private void EdittableKastra_KOP_AmPodBiezRR_Validated(object sender, System.EventArgs e)
         {
		if(this.parentTask.executionControl.BindControls && this.EdittableKastra_KOP_AmPodBiezRR.Enabled && !this.EdittableKastra_KOP_AmPodBiezRR.ReadOnly && this.EdittableKastra_KOP_AmPodBiezRR.IsUserModified)
		{
					this.parentTask.tableKastra_KOP.AmPodBiezRR = this.EdittableKastra_KOP_AmPodBiezRR.Value;
		}
		this.parentTask.executionControl.PreviousControl = this.EdittableKastra_KOP_AmPodBiezRR;
		this.parentTask.executionControl.CurrentControl = this.ActiveControl;
		this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
}
		#endregion

		#region EventString_27_EdittableKastra_KOP_AmPodKorRR_EnterHandler
         /// <summary>
         /// Enter handler for AmPodKorRR, the last field here, following the same Enter steps as
         /// all the others.
         /// </summary>
         private void EdittableKastra_KOP_AmPodKorRR_Enter(object sender, System.EventArgs e)
         {

		this.parentTask.executionControl.CurrentControl = (Control)sender;
					if(this.parentTask.executionControl.HasControlChanged())
					{
							KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
					}
}
		#endregion

		#region EventString_27_EdittableKastra_KOP_AmPodKorRR_ValidatedHandler
         /// <summary>
         /// Validated handler for AmPodKorRR; the guarded write to tableKastra_KOP.AmPodKorRR comes
         /// first, then the bookkeeping and ExecuteFlow.
         /// </summary>
         private void EdittableKastra_KOP_AmPodKorRR_Validated(object sender, System.EventArgs e)
         {
		if(this.parentTask.executionControl.BindControls && this.EdittableKastra_KOP_AmPodKorRR.Enabled && !this.EdittableKastra_KOP_AmPodKorRR.ReadOnly && this.EdittableKastra_KOP_AmPodKorRR.IsUserModified)
		{
					this.parentTask.tableKastra_KOP.AmPodKorRR = this.EdittableKastra_KOP_AmPodKorRR.Value;
		}
		this.parentTask.executionControl.PreviousControl = this.EdittableKastra_KOP_AmPodKorRR;
		this.parentTask.executionControl.CurrentControl = this.ActiveControl;
		// As in every Validated handler, sender and ActiveControl are passed separately, so the
		// flow is told both the control left and the one now active.
		this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
}
		#endregion

		#endregion
	}
}
