/*
 * Connects the editable fields of one Kastra_KOP row to the task's shared execution control and
 * copies edited values into parentTask.tableKastra_KOP. Each field has an Enter handler that
 * records the field as CurrentControl and sends an empty status message when HasControlChanged
 * reports a change. The Validated handlers copy a field's Value into the table property of the
 * same name, but only when binding is on and the field is enabled, writable and user-modified.
 * They then record the field as PreviousControl, set CurrentControl to this control's
 * ActiveControl and call ExecuteFlow. The handlers share state only through
 * parentTask.executionControl and the table record, so the order of assignments inside each
 * handler decides what the flow sees.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using ZenteNor.iBrows_150_211;


namespace ZenteNor.iBrows_150_211
{
///<summary>
/// Business Class for Browse_Kastra_KOPTableRow.
///</summary>
public partial class Browse_Kastra_KOPTableRow: UserControl
{

	#region AmPodRozCzRR 

	/// <summary>
	/// Runs when focus enters AmPodRozCzRR and tells the shared execution control which field is
	/// now being worked on.
	/// </summary>
	private void EdittableKastra_KOP_AmPodRozCzRR_Enter(object sender, EventArgs e)
	{
		// The cast throws InvalidCastException if this handler is ever attached to an event whose
		// sender is not a Control.
		parentTask.executionControl.CurrentControl = (Control)sender; 
		// CurrentControl is assigned first, so HasControlChanged is asked only after the execution
		// control already holds the field just entered.
		if (parentTask.executionControl.HasControlChanged())
			FormStack.Stack.MainHandlers.SetStatusMessage(""); 
	}


	/// <summary>
	/// WinForms raises Validated only after Validating finishes without being cancelled, so this
	/// runs when focus leaves AmPodRozCzRR with accepted input.
	/// </summary>
	private void EdittableKastra_KOP_AmPodRozCzRR_Validated(object sender, EventArgs e)
	{
		// The conditions short-circuit from left to right. If BindControls is false, the field's
		// Enabled, ReadOnly and IsUserModified are not read at all. All four must hold before the
		// table is touched.
		if (parentTask.executionControl.BindControls && EdittableKastra_KOP_AmPodRozCzRR.Enabled && !EdittableKastra_KOP_AmPodRozCzRR.ReadOnly
			&& EdittableKastra_KOP_AmPodRozCzRR.IsUserModified)
		{
			// The value is copied before ExecuteFlow is called, so anything the flow reads from
			// tableKastra_KOP.AmPodRozCzRR already has the user's entry.
			parentTask.tableKastra_KOP.AmPodRozCzRR = EdittableKastra_KOP_AmPodRozCzRR.Value;
		}
		// This runs whether or not the value was copied, so PreviousControl names the field just
		// left even when nothing was written.
		parentTask.executionControl.PreviousControl = EdittableKastra_KOP_AmPodRozCzRR; 
		// This replaces the CurrentControl that Enter set, using whichever control this
		// UserControl reports as active at the moment Validated runs.
		parentTask.executionControl.CurrentControl = this.ActiveControl; 
		// This is called last, after the table write and both focus assignments, so the flow
		// receives the leaving sender and the new active control together.
		parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl); 	
	}

	#endregion


	#region AmBilBOMM 

	/// <summary>
	/// The status message is touched only when HasControlChanged returns true; otherwise entering
	/// AmBilBOMM leaves it exactly as it was.
	/// </summary>
	private void EdittableKastra_KOP_AmBilBOMM_Enter(object sender, EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (Control)sender; 
		if (parentTask.executionControl.HasControlChanged())
			FormStack.Stack.MainHandlers.SetStatusMessage(""); 
	}


	/// <summary>
	/// If the user tabs through AmBilBOMM without typing, IsUserModified is false and
	/// tableKastra_KOP.AmBilBOMM keeps its old value. PreviousControl, CurrentControl and
	/// ExecuteFlow are still updated and run.
	/// </summary>
	private void EdittableKastra_KOP_AmBilBOMM_Validated(object sender, EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableKastra_KOP_AmBilBOMM.Enabled && !EdittableKastra_KOP_AmBilBOMM.ReadOnly
			&& EdittableKastra_KOP_AmBilBOMM.IsUserModified)
		{
			parentTask.tableKastra_KOP.AmBilBOMM = EdittableKastra_KOP_AmBilBOMM.Value;
		}
		parentTask.executionControl.PreviousControl = EdittableKastra_KOP_AmBilBOMM; 
		parentTask.executionControl.CurrentControl = this.ActiveControl; 
		parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl); 	
	}

	#endregion


	#region AmBilBiezMM 

	/// <summary>
	/// The empty message goes to the static FormStack.Stack.MainHandlers rather than to anything
	/// owned by this row.
	/// </summary>
	private void EdittableKastra_KOP_AmBilBiezMM_Enter(object sender, EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (Control)sender; 
		if (parentTask.executionControl.HasControlChanged())
			FormStack.Stack.MainHandlers.SetStatusMessage(""); 
	}


	/// <summary>
	/// A disabled or read-only AmBilBiezMM is never copied into the table, even when IsUserModified
	/// is true. Only the focus bookkeeping and ExecuteFlow run.
	/// </summary>
	private void EdittableKastra_KOP_AmBilBiezMM_Validated(object sender, EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableKastra_KOP_AmBilBiezMM.Enabled && !EdittableKastra_KOP_AmBilBiezMM.ReadOnly
			&& EdittableKastra_KOP_AmBilBiezMM.IsUserModified)
		{
			parentTask.tableKastra_KOP.AmBilBiezMM = EdittableKastra_KOP_AmBilBiezMM.Value;
		}
		parentTask.executionControl.PreviousControl = EdittableKastra_KOP_AmBilBiezMM; 
		parentTask.executionControl.CurrentControl = this.ActiveControl; 
		parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl); 	
	}

	#endregion


	#region AmBilKorMM 

	/// <summary>
	/// Records AmBilKorMM as the field being worked on, for the execution control reached through
	/// parentTask.
	/// </summary>
	private void EdittableKastra_KOP_AmBilKorMM_Enter(object sender, EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (Control)sender; 
		if (parentTask.executionControl.HasControlChanged())
			FormStack.Stack.MainHandlers.SetStatusMessage(""); 
	}


	/// <summary>
	/// Example: the user types into AmBilKorMM and leaves it with binding on. IsUserModified is
	/// true, so Value goes into tableKastra_KOP.AmBilKorMM, PreviousControl becomes AmBilKorMM, and
	/// then ExecuteFlow runs.
	/// </summary>
	private void EdittableKastra_KOP_AmBilKorMM_Validated(object sender, EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableKastra_KOP_AmBilKorMM.Enabled && !EdittableKastra_KOP_AmBilKorMM.ReadOnly
			&& EdittableKastra_KOP_AmBilKorMM.IsUserModified)
		{
			parentTask.tableKastra_KOP.AmBilKorMM = EdittableKastra_KOP_AmBilKorMM.Value;
		}
		parentTask.executionControl.PreviousControl = EdittableKastra_KOP_AmBilKorMM; 
		parentTask.executionControl.CurrentControl = this.ActiveControl; 
		parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl); 	
	}

	#endregion


	#region AmBilRozCzMM 

	/// <summary>
	/// The CurrentControl set here for AmBilRozCzMM lasts only until the Validated handler below
	/// replaces it with ActiveControl.
	/// </summary>
	private void EdittableKastra_KOP_AmBilRozCzMM_Enter(object sender, EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (Control)sender; 
		if (parentTask.executionControl.HasControlChanged())
			FormStack.Stack.MainHandlers.SetStatusMessage(""); 
	}


	/// <summary>
	/// When BindControls is false, nothing is written to tableKastra_KOP.AmBilRozCzMM. The field
	/// still becomes PreviousControl and ExecuteFlow is still called.
	/// </summary>
	private void EdittableKastra_KOP_AmBilRozCzMM_Validated(object sender, EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableKastra_KOP_AmBilRozCzMM.Enabled && !EdittableKastra_KOP_AmBilRozCzMM.ReadOnly
			&& EdittableKastra_KOP_AmBilRozCzMM.IsUserModified)
		{
			parentTask.tableKastra_KOP.AmBilRozCzMM = EdittableKastra_KOP_AmBilRozCzMM.Value;
		}
		parentTask.executionControl.PreviousControl = EdittableKastra_KOP_AmBilRozCzMM; 
		parentTask.executionControl.CurrentControl = this.ActiveControl; 
		parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl); 	
	}

	#endregion


	#region AmPodBOMM 

	/// <summary>
	/// Entry bookkeeping for AmPodBOMM, identical in order to the other Enter handlers in this
	/// class.
	/// </summary>
	private void EdittableKastra_KOP_AmPodBOMM_Enter(object sender, EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (Control)sender; 
		if (parentTask.executionControl.HasControlChanged())
			FormStack.Stack.MainHandlers.SetStatusMessage(""); 
	}


	/// <summary>
	/// Value is assigned without any conversion here, so the field's Value type must be assignable
	/// to tableKastra_KOP.AmPodBOMM for this line to compile.
	/// </summary>
	private void EdittableKastra_KOP_AmPodBOMM_Validated(object sender, EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableKastra_KOP_AmPodBOMM.Enabled && !EdittableKastra_KOP_AmPodBOMM.ReadOnly
			&& EdittableKastra_KOP_AmPodBOMM.IsUserModified)
		{
			parentTask.tableKastra_KOP.AmPodBOMM = EdittableKastra_KOP_AmPodBOMM.Value;
		}
		parentTask.executionControl.PreviousControl = EdittableKastra_KOP_AmPodBOMM; 
		parentTask.executionControl.CurrentControl = this.ActiveControl; 
		parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl); 	
	}

	#endregion


	#region AmPodBiezMM 

	/// <summary>
	/// Marks AmPodBiezMM as current on entry; the status call depends only on HasControlChanged and
	/// not on the field's content.
	/// </summary>
	private void EdittableKastra_KOP_AmPodBiezMM_Enter(object sender, EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (Control)sender; 
		if (parentTask.executionControl.HasControlChanged())
			FormStack.Stack.MainHandlers.SetStatusMessage(""); 
	}


	/// <summary>
	/// When adding a field in this pattern, the field reference appears five times in the handler
	/// and the table property once. All of them must name the same field, or one field's value or
	/// focus will be recorded for another.
	/// </summary>
	private void EdittableKastra_KOP_AmPodBiezMM_Validated(object sender, EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableKastra_KOP_AmPodBiezMM.Enabled && !EdittableKastra_KOP_AmPodBiezMM.ReadOnly
			&& EdittableKastra_KOP_AmPodBiezMM.IsUserModified)
		{
			parentTask.tableKastra_KOP.AmPodBiezMM = EdittableKastra_KOP_AmPodBiezMM.Value;
		}
		parentTask.executionControl.PreviousControl = EdittableKastra_KOP_AmPodBiezMM; 
		parentTask.executionControl.CurrentControl = this.ActiveControl; 
		parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl); 	
	}

	#endregion


	#region AmPodKorMM 

	/// <summary>
	/// Entering AmPodKorMM sets CurrentControl but not PreviousControl.
	/// </summary>
	private void EdittableKastra_KOP_AmPodKorMM_Enter(object sender, EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (Control)sender; 
		if (parentTask.executionControl.HasControlChanged())
			FormStack.Stack.MainHandlers.SetStatusMessage(""); 
	}


	/// <summary>
	/// PreviousControl is written only in Validated handlers, so it names the last field left with
	/// accepted input, not the last field entered.
	/// </summary>
	private void EdittableKastra_KOP_AmPodKorMM_Validated(object sender, EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableKastra_KOP_AmPodKorMM.Enabled && !EdittableKastra_KOP_AmPodKorMM.ReadOnly
			&& EdittableKastra_KOP_AmPodKorMM.IsUserModified)
		{
			parentTask.tableKastra_KOP.AmPodKorMM = EdittableKastra_KOP_AmPodKorMM.Value;
		}
		parentTask.executionControl.PreviousControl = EdittableKastra_KOP_AmPodKorMM; 
		parentTask.executionControl.CurrentControl = this.ActiveControl; 
		parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl); 	
	}

	#endregion


	#region AmPodRozCzMM

	/// <summary>
	/// Records AmPodRozCzMM as current when it gains focus.
	/// </summary>
	private void EdittableKastra_KOP_AmPodRozCzMM_Enter(object sender, EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (Control)sender; 
		if (parentTask.executionControl.HasControlChanged())
			FormStack.Stack.MainHandlers.SetStatusMessage(""); 
	}


	/// <summary>
	/// ActiveControl is read from this UserControl, so CurrentControl reflects focus as this row's
	/// container sees it, not the whole form.
	/// </summary>
	private void EdittableKastra_KOP_AmPodRozCzMM_Validated(object sender, EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableKastra_KOP_AmPodRozCzMM.Enabled && !EdittableKastra_KOP_AmPodRozCzMM.ReadOnly
			&& EdittableKastra_KOP_AmPodRozCzMM.IsUserModified)
		{
			parentTask.tableKastra_KOP.AmPodRozCzMM = EdittableKastra_KOP_AmPodRozCzMM.Value;
		}
		parentTask.executionControl.PreviousControl = EdittableKastra_KOP_AmPodRozCzMM; 
		parentTask.executionControl.CurrentControl = this.ActiveControl; 
		parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl); 	
	}

	#endregion


	#region AmNKUPRR 

	/// <summary>
	/// Entry bookkeeping for AmNKUPRR.
	/// </summary>
	private void EdittableKastra_KOP_AmNKUPRR_Enter(object sender, EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (Control)sender; 
		if (parentTask.executionControl.HasControlChanged())
			FormStack.Stack.MainHandlers.SetStatusMessage(""); 
	}


	/// <summary>
	/// If the table setter for AmNKUPRR throws, the rest of this handler is skipped.
	/// PreviousControl, CurrentControl and ExecuteFlow are then not updated for this exit.
	/// </summary>
	private void EdittableKastra_KOP_AmNKUPRR_Validated(object sender, EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableKastra_KOP_AmNKUPRR.Enabled && !EdittableKastra_KOP_AmNKUPRR.ReadOnly
			&& EdittableKastra_KOP_AmNKUPRR.IsUserModified)
		{
			parentTask.tableKastra_KOP.AmNKUPRR = EdittableKastra_KOP_AmNKUPRR.Value;
		}
		parentTask.executionControl.PreviousControl = EdittableKastra_KOP_AmNKUPRR; 
		parentTask.executionControl.CurrentControl = this.ActiveControl; 
		parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl); 	
	}

	#endregion


	#region AmNKUPMM 

	/// <summary>
	/// Marks AmNKUPMM as current on entry.
	/// </summary>
	private void EdittableKastra_KOP_AmNKUPMM_Enter(object sender, EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (Control)sender; 
		if (parentTask.executionControl.HasControlChanged())
			FormStack.Stack.MainHandlers.SetStatusMessage(""); 
	}


	/// <summary>
	/// sender is the control that raised Validated; ActiveControl is read again for the third
	/// argument rather than taken from CurrentControl.
	/// </summary>
	private void EdittableKastra_KOP_AmNKUPMM_Validated(object sender, EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableKastra_KOP_AmNKUPMM.Enabled && !EdittableKastra_KOP_AmNKUPMM.ReadOnly
			&& EdittableKastra_KOP_AmNKUPMM.IsUserModified)
		{
			parentTask.tableKastra_KOP.AmNKUPMM = EdittableKastra_KOP_AmNKUPMM.Value;
		}
		parentTask.executionControl.PreviousControl = EdittableKastra_KOP_AmNKUPMM; 
		parentTask.executionControl.CurrentControl = this.ActiveControl; 
		parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl); 	
	}

	#endregion


	#region AmBilNarast 

	/// <summary>
	/// Entering AmBilNarast makes it CurrentControl until its own Validated runs.
	/// </summary>
	private void EdittableKastra_KOP_AmBilNarast_Enter(object sender, EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (Control)sender; 
		if (parentTask.executionControl.HasControlChanged())
			FormStack.Stack.MainHandlers.SetStatusMessage(""); 
	}


	/// <summary>
	/// IsUserModified guards against writing a value the user never changed. A value placed in
	/// AmBilNarast by code rather than by the user is not copied back, as long as IsUserModified
	/// stays false.
	/// </summary>
	private void EdittableKastra_KOP_AmBilNarast_Validated(object sender, EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableKastra_KOP_AmBilNarast.Enabled && !EdittableKastra_KOP_AmBilNarast.ReadOnly
			&& EdittableKastra_KOP_AmBilNarast.IsUserModified)
		{
			parentTask.tableKastra_KOP.AmBilNarast = EdittableKastra_KOP_AmBilNarast.Value;
		}
		parentTask.executionControl.PreviousControl = EdittableKastra_KOP_AmBilNarast; 
		parentTask.executionControl.CurrentControl = this.ActiveControl; 
		parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl); 	
	}

	#endregion


	#region AmPodNarast 

	/// <summary>
	/// Records AmPodNarast as current when focus arrives.
	/// </summary>
	private void EdittableKastra_KOP_AmPodNarast_Enter(object sender, EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (Control)sender; 
		if (parentTask.executionControl.HasControlChanged())
			FormStack.Stack.MainHandlers.SetStatusMessage(""); 
	}


	/// <summary>
	/// Copies AmPodNarast into the table property of the same name only under the four conditions,
	/// then always runs the focus updates and ExecuteFlow.
	/// </summary>
	private void EdittableKastra_KOP_AmPodNarast_Validated(object sender, EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableKastra_KOP_AmPodNarast.Enabled && !EdittableKastra_KOP_AmPodNarast.ReadOnly
			&& EdittableKastra_KOP_AmPodNarast.IsUserModified)
		{
			parentTask.tableKastra_KOP.AmPodNarast = EdittableKastra_KOP_AmPodNarast.Value;
		}
		parentTask.executionControl.PreviousControl = EdittableKastra_KOP_AmPodNarast; 
		parentTask.executionControl.CurrentControl = this.ActiveControl; 
		parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl); 	
	}

	#endregion


	#region DotacNkupNarast 

	/// <summary>
	/// The region label spells this field differently, but the handler works on
	/// EdittableKastra_KOP_DotacNKUPNarast as written.
	/// </summary>
	private void EdittableKastra_KOP_DotacNKUPNarast_Enter(object sender, EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (Control)sender; 
		if (parentTask.executionControl.HasControlChanged())
			FormStack.Stack.MainHandlers.SetStatusMessage(""); 
	}


	/// <summary>
	/// ExecuteFlow runs here even when the table is left unchanged, so flow logic tied to leaving
	/// DotacNKUPNarast fires on every accepted exit.
	/// </summary>
	private void EdittableKastra_KOP_DotacNKUPNarast_Validated(object sender, EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableKastra_KOP_DotacNKUPNarast.Enabled && !EdittableKastra_KOP_DotacNKUPNarast.ReadOnly
			&& EdittableKastra_KOP_DotacNKUPNarast.IsUserModified)
		{
			parentTask.tableKastra_KOP.DotacNKUPNarast = EdittableKastra_KOP_DotacNKUPNarast.Value;
		}
		parentTask.executionControl.PreviousControl = EdittableKastra_KOP_DotacNKUPNarast; 
		parentTask.executionControl.CurrentControl = this.ActiveControl; 
		parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl); 	
	}

	#endregion


	#region DotacNKUPRR 

	/// <summary>
	/// Entry bookkeeping for DotacNKUPRR.
	/// </summary>
	private void EdittableKastra_KOP_DotacNKUPRR_Enter(object sender, EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (Control)sender; 
		if (parentTask.executionControl.HasControlChanged())
			FormStack.Stack.MainHandlers.SetStatusMessage(""); 
	}


	/// <summary>
	/// The write targets tableKastra_KOP.DotacNKUPRR on the shared parentTask, so other handlers
	/// and the flow see the same record.
	/// </summary>
	private void EdittableKastra_KOP_DotacNKUPRR_Validated(object sender, EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableKastra_KOP_DotacNKUPRR.Enabled && !EdittableKastra_KOP_DotacNKUPRR.ReadOnly
			&& EdittableKastra_KOP_DotacNKUPRR.IsUserModified)
		{
			parentTask.tableKastra_KOP.DotacNKUPRR = EdittableKastra_KOP_DotacNKUPRR.Value;
		}
		parentTask.executionControl.PreviousControl = EdittableKastra_KOP_DotacNKUPRR; 
		parentTask.executionControl.CurrentControl = this.ActiveControl; 
		parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl); 	
	}

	#endregion


	#region DotacNKUPMM 

	/// <summary>
	/// Marks DotacNKUPMM as current on entry.
	/// </summary>
	private void EdittableKastra_KOP_DotacNKUPMM_Enter(object sender, EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (Control)sender; 
		if (parentTask.executionControl.HasControlChanged())
			FormStack.Stack.MainHandlers.SetStatusMessage(""); 
	}


	/// <summary>
	/// Writes DotacNKUPMM back only when it is bound, enabled, writable and user-modified.
	/// </summary>
	private void EdittableKastra_KOP_DotacNKUPMM_Validated(object sender, EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableKastra_KOP_DotacNKUPMM.Enabled && !EdittableKastra_KOP_DotacNKUPMM.ReadOnly
			&& EdittableKastra_KOP_DotacNKUPMM.IsUserModified)
		{
			parentTask.tableKastra_KOP.DotacNKUPMM = EdittableKastra_KOP_DotacNKUPMM.Value;
		}
		parentTask.executionControl.PreviousControl = EdittableKastra_KOP_DotacNKUPMM; 
		parentTask.executionControl.CurrentControl = this.ActiveControl; 
		parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl); 	
	}

	#endregion


	#region DotacNRozCzRR 

	/// <summary>
	/// Records DotacNRozCzRR as current when it gains focus.
	/// </summary>
	private void EdittableKastra_KOP_DotacNRozCzRR_Enter(object sender, EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (Control)sender; 
		if (parentTask.executionControl.HasControlChanged())
			FormStack.Stack.MainHandlers.SetStatusMessage(""); 
	}


	/// <summary>
	/// Same exit sequence as the other fields, for DotacNRozCzRR: conditional copy, then
	/// PreviousControl, CurrentControl and ExecuteFlow in that order.
	/// </summary>
	private void EdittableKastra_KOP_DotacNRozCzRR_Validated(object sender, EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableKastra_KOP_DotacNRozCzRR.Enabled && !EdittableKastra_KOP_DotacNRozCzRR.ReadOnly
			&& EdittableKastra_KOP_DotacNRozCzRR.IsUserModified)
		{
			parentTask.tableKastra_KOP.DotacNRozCzRR = EdittableKastra_KOP_DotacNRozCzRR.Value;
		}
		parentTask.executionControl.PreviousControl = EdittableKastra_KOP_DotacNRozCzRR; 
		parentTask.executionControl.CurrentControl = this.ActiveControl; 
		parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl); 	
	}

	#endregion


	#region DotacNRozCzMM 

	/// <summary>
	/// Entry bookkeeping for DotacNRozCzMM.
	/// </summary>
	private void EdittableKastra_KOP_DotacNRozCzMM_Enter(object sender, EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (Control)sender; 
		if (parentTask.executionControl.HasControlChanged())
			FormStack.Stack.MainHandlers.SetStatusMessage(""); 
	}


	/// <summary>
	/// The ReadOnly test comes after Enabled, so an enabled but read-only DotacNRozCzMM is still
	/// skipped for the write.
	/// </summary>
	private void EdittableKastra_KOP_DotacNRozCzMM_Validated(object sender, EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableKastra_KOP_DotacNRozCzMM.Enabled && !EdittableKastra_KOP_DotacNRozCzMM.ReadOnly
			&& EdittableKastra_KOP_DotacNRozCzMM.IsUserModified)
		{
			parentTask.tableKastra_KOP.DotacNRozCzMM = EdittableKastra_KOP_DotacNRozCzMM.Value;
		}
		parentTask.executionControl.PreviousControl = EdittableKastra_KOP_DotacNRozCzMM; 
		parentTask.executionControl.CurrentControl = this.ActiveControl; 
		parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl); 	
	}

	#endregion


	#region UlgaInwNarast 

	/// <summary>
	/// Marks UlgaInwNarast as current on entry.
	/// </summary>
	private void EdittableKastra_KOP_UlgaInwNarast_Enter(object sender, EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (Control)sender; 
		if (parentTask.executionControl.HasControlChanged())
			FormStack.Stack.MainHandlers.SetStatusMessage(""); 
	}


	/// <summary>
	/// Leaving UlgaInwNarast copies the user's value first and then hands control to ExecuteFlow.
	/// </summary>
	private void EdittableKastra_KOP_UlgaInwNarast_Validated(object sender, EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableKastra_KOP_UlgaInwNarast.Enabled && !EdittableKastra_KOP_UlgaInwNarast.ReadOnly
			&& EdittableKastra_KOP_UlgaInwNarast.IsUserModified)
		{
			parentTask.tableKastra_KOP.UlgaInwNarast = EdittableKastra_KOP_UlgaInwNarast.Value;
		}
		parentTask.executionControl.PreviousControl = EdittableKastra_KOP_UlgaInwNarast; 
		parentTask.executionControl.CurrentControl = this.ActiveControl; 
		parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl); 	
	}

	#endregion


	#region UlgaInwRR 

	/// <summary>
	/// Records UlgaInwRR as current when focus arrives.
	/// </summary>
	private void EdittableKastra_KOP_UlgaInwRR_Enter(object sender, EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (Control)sender; 
		if (parentTask.executionControl.HasControlChanged())
			FormStack.Stack.MainHandlers.SetStatusMessage(""); 
	}


	/// <summary>
	/// Exit handler for UlgaInwRR; the table is written under the same four conditions as every
	/// other field here.
	/// </summary>
	private void EdittableKastra_KOP_UlgaInwRR_Validated(object sender, EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableKastra_KOP_UlgaInwRR.Enabled && !EdittableKastra_KOP_UlgaInwRR.ReadOnly
			&& EdittableKastra_KOP_UlgaInwRR.IsUserModified)
		{
			parentTask.tableKastra_KOP.UlgaInwRR = EdittableKastra_KOP_UlgaInwRR.Value;
		}
		parentTask.executionControl.PreviousControl = EdittableKastra_KOP_UlgaInwRR; 
		parentTask.executionControl.CurrentControl = this.ActiveControl; 
		parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl); 	
	}

	#endregion


	#region UlgaInwMM 

	/// <summary>
	/// Entry bookkeeping for UlgaInwMM.
	/// </summary>
	private void EdittableKastra_KOP_UlgaInwMM_Enter(object sender, EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (Control)sender; 
		if (parentTask.executionControl.HasControlChanged())
			FormStack.Stack.MainHandlers.SetStatusMessage(""); 
	}


	/// <summary>
	/// Copies UlgaInwMM into the table only on a user edit, then runs the shared focus updates and
	/// the flow.
	/// </summary>
	private void EdittableKastra_KOP_UlgaInwMM_Validated(object sender, EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableKastra_KOP_UlgaInwMM.Enabled && !EdittableKastra_KOP_UlgaInwMM.ReadOnly
			&& EdittableKastra_KOP_UlgaInwMM.IsUserModified)
		{
			parentTask.tableKastra_KOP.UlgaInwMM = EdittableKastra_KOP_UlgaInwMM.Value;
		}
		parentTask.executionControl.PreviousControl = EdittableKastra_KOP_UlgaInwMM; 
		parentTask.executionControl.CurrentControl = this.ActiveControl; 
		parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl); 	
	}

	#endregion


	#region UlgaInwRozCzRR

	/// <summary>
	/// Marks UlgaInwRozCzRR as current on entry.
	/// </summary>
	private void EdittableKastra_KOP_UlgaInwRozCzRR_Enter(object sender, EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (Control)sender; 
		if (parentTask.executionControl.HasControlChanged())
			FormStack.Stack.MainHandlers.SetStatusMessage(""); 
	}


	/// <summary>
	/// Exit handler for UlgaInwRozCzRR, with the write kept ahead of ExecuteFlow.
	/// </summary>
	private void EdittableKastra_KOP_UlgaInwRozCzRR_Validated(object sender, EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableKastra_KOP_UlgaInwRozCzRR.Enabled && !EdittableKastra_KOP_UlgaInwRozCzRR.ReadOnly
			&& EdittableKastra_KOP_UlgaInwRozCzRR.IsUserModified)
		{
			parentTask.tableKastra_KOP.UlgaInwRozCzRR = EdittableKastra_KOP_UlgaInwRozCzRR.Value;
		}
		parentTask.executionControl.PreviousControl = EdittableKastra_KOP_UlgaInwRozCzRR; 
		parentTask.executionControl.CurrentControl = this.ActiveControl; 
		parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl); 	
	}

	#endregion


	#region UlgaInwRozCzMM 

	/// <summary>
	/// Records UlgaInwRozCzMM as current when it gains focus.
	/// </summary>
	private void EdittableKastra_KOP_UlgaInwRozCzMM_Enter(object sender, EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (Control)sender; 
		if (parentTask.executionControl.HasControlChanged())
			FormStack.Stack.MainHandlers.SetStatusMessage(""); 
	}


	/// <summary>
	/// Exit handler for UlgaInwRozCzMM; PreviousControl becomes this field even when no value is
	/// written.
	/// </summary>
	private void EdittableKastra_KOP_UlgaInwRozCzMM_Validated(object sender, EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableKastra_KOP_UlgaInwRozCzMM.Enabled && !EdittableKastra_KOP_UlgaInwRozCzMM.ReadOnly
			&& EdittableKastra_KOP_UlgaInwRozCzMM.IsUserModified)
		{
			parentTask.tableKastra_KOP.UlgaInwRozCzMM = EdittableKastra_KOP_UlgaInwRozCzMM.Value;
		}
		parentTask.executionControl.PreviousControl = EdittableKastra_KOP_UlgaInwRozCzMM; 
		parentTask.executionControl.CurrentControl = this.ActiveControl; 
		parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl); 	
	}

	#endregion


	#region SyRoMaj

	/// <summary>
	/// Entering SyRoMaj records it as CurrentControl and may send the empty status message, like
	/// the other fields.
	/// </summary>
	private void EdittableKastra_KOP_SyRoMaj_Enter(object sender, EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (Control)sender; 
		if (parentTask.executionControl.HasControlChanged())
			FormStack.Stack.MainHandlers.SetStatusMessage(""); 
	}


#endregion 
}


}
