/*
 * Event handlers for one row of a grid-like user control, written as matched pairs for twelve edit
 * fields, each pair bound to one field of the parentTask.tableROB_DokOper_Dzienik record. The
 * Enter handler records the focused control in parentTask.executionControl and updates the status
 * bar when focus has moved to a different control. The Validated handler writes a user-edited
 * value back into the record, then moves the current and previous control and runs the task flow.
 * Seven fields hold text limited by a range and go through FindRangedText. The other five copy a
 * numeric Value straight into an S_Procent field.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.UI;

namespace ZenteNor.PlusDziennik_skrocony_W
{
	public partial class browse_robTableRow : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Runs when the amortization method field gets focus; this is the only Enter handler here
		/// that puts a non-empty hint on the status bar.
		/// </summary>
		private void EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty_Enter(object sender, EventArgs e) 
		{
			// CurrentControl must be set before HasControlChanged is asked, because the check
			// compares the newly stored control against the earlier one.
			parentTask.executionControl.CurrentControl = (Control) sender;
			// The status bar is only touched when focus really moved, so re-entering the same
			// control leaves the message unchanged.
			if (parentTask.executionControl.HasControlChanged()) 
			{
				// The hint lists the single-letter codes the user may type into this field.
				FormStack.Stack.MainHandlers.SetStatusMessage("L-Liniowa,D-Degresywna,P-Preferencyjna,S-100% umorzenie,K-Kwotowa");
			}
		}

		/// <summary>
		/// Copies the user's edit into the record, then hands control to the flow engine; later
		/// Validated handlers for text fields follow the same steps.
		/// </summary>
		private
		 void EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty_Validated(object sender, EventArgs e) 
		{
			// All four conditions must hold before the record is written: binding is on, the
			// control is enabled and editable, and the user changed it. If any one fails, the
			// write is skipped, but the focus bookkeeping and ExecuteFlow below still run.
			if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.Enabled && !EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.ReadOnly && EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.IsUserModified) 
			{
				// FindRangedText receives the typed text, the value now in the record, and the
				// field's allowed range, and its result becomes the new value.
				string fieldValue = KMPRuntime.Lang.Common.FindRangedText(this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.Text,parentTask.tableROB_DokOper_Dzienik.MetodaPod.S_Metoda_amortyzacji,parentTask.tableROB_DokOper_Dzienik.MetodaPod.range_S_Metoda_amortyzacji); 
				// The same value goes to both the record and the control's Text, so the screen
				// shows exactly what was stored.
				parentTask.tableROB_DokOper_Dzienik.MetodaPod.S_Metoda_amortyzacji = fieldValue; EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.Text = fieldValue; 
			}
			// PreviousControl is named explicitly as this field instead of taken from sender, so
			// it records the field that was just left.
			parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty;
			// By the time Validated fires, ActiveControl is the control that is gaining focus, so
			// the flow engine sees where the user is heading.
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// ExecuteFlow is called last, after the record is written, so any flow logic it runs
			// sees the value just entered.
			parentTask.executionControl.ExecuteFlow((Control) parentTask, (Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Enter handler for the StopaUstBil yes/no field; it sets the current control the same way
		/// but passes an empty message to SetStatusMessage.
		/// </summary>
		private void EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P_Enter(object sender, EventArgs e) 
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Validated handler for the StopaUstBil flag; it follows the same guard, range lookup and
		/// flow steps as the method field, writing to Tak_Nie_P_String.
		/// </summary>
		private
		 void EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P_Validated(object sender, EventArgs e) 
		{
			if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.Enabled && !EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.ReadOnly && EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.IsUserModified) 
			{
				// The range passed is range_Tak_Nie_P on the StopaUstBil sub-record, and the
				// second argument is the string already held there.
				string fieldValue = KMPRuntime.Lang.Common.FindRangedText(this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.Text,parentTask.tableROB_DokOper_Dzienik.StopaUstBil.Tak_Nie_P_String,parentTask.tableROB_DokOper_Dzienik.StopaUstBil.range_Tak_Nie_P); 
				parentTask.tableROB_DokOper_Dzienik.StopaUstBil.Tak_Nie_P_String = fieldValue; EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.Text = fieldValue; 
			}
			parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control) parentTask, (Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Enter handler for the StopaUstPod flag; it sends an empty status message when focus
		/// changes.
		/// </summary>
		private void EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P_Enter(object sender, EventArgs e) 
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Validated handler for StopaUstPod; it updates that sub-record's Tak_Nie_P_String and
		/// then runs the flow.
		/// </summary>
		private
		 void EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P_Validated(object sender, EventArgs e) 
		{
			if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.Enabled && !EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.ReadOnly && EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.IsUserModified) 
			{
				// This looks up the typed text against StopaUstPod's own value and range, not
				// those of StopaUstBil.
				string fieldValue = KMPRuntime.Lang.Common.FindRangedText(this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.Text,parentTask.tableROB_DokOper_Dzienik.StopaUstPod.Tak_Nie_P_String,parentTask.tableROB_DokOper_Dzienik.StopaUstPod.range_Tak_Nie_P); 
				parentTask.tableROB_DokOper_Dzienik.StopaUstPod.Tak_Nie_P_String = fieldValue; EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.Text = fieldValue; 
			}
			parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control) parentTask, (Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Enter handler for the StopaBil percentage field; it uses the same focus bookkeeping with
		/// an empty status message.
		/// </summary>
		private void EdittableROB_DokOper_Dzienik_StopaBil_S_Procent_Enter(object sender, EventArgs e) 
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Numeric Validated handler: there is no range lookup, and the control's Value is copied
		/// into the record as it stands.
		/// </summary>
		private
		 void EdittableROB_DokOper_Dzienik_StopaBil_S_Procent_Validated(object sender, EventArgs e) 
		{
			if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.Enabled && !EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.ReadOnly && EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.IsUserModified) 
			{
				// Only the record is written here; the control's Text is not reassigned, unlike in
				// the text-field handlers.
				parentTask.tableROB_DokOper_Dzienik.StopaBil.S_Procent = EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.Value;  
			}
			parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_StopaBil_S_Procent;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control) parentTask, (Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Enter handler for the StopaPod percentage field.
		/// </summary>
		private void EdittableROB_DokOper_Dzienik_StopaPod_S_Procent_Enter(object sender, EventArgs e) 
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Validated handler for StopaPod.S_Procent; it uses the same guard and copies Value
		/// directly.
		/// </summary>
		private
		 void EdittableROB_DokOper_Dzienik_StopaPod_S_Procent_Validated(object sender, EventArgs e) 
		{
			if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_StopaPod_S_Procent.Enabled && !EdittableROB_DokOper_Dzienik_StopaPod_S_Procent.ReadOnly && EdittableROB_DokOper_Dzienik_StopaPod_S_Procent.IsUserModified) 
			{
				parentTask.tableROB_DokOper_Dzienik.StopaPod.S_Procent = EdittableROB_DokOper_Dzienik_StopaPod_S_Procent.Value;  
			}
			// The focus fields are updated even when the guard skipped the write, so navigation
			// stays consistent for read-only or unchanged fields.
			parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_StopaPod_S_Procent;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control) parentTask, (Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Enter handler for the WspPodwBil percentage field.
		/// </summary>
		private void EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent_Enter(object sender, EventArgs e) 
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Validated handler that stores the control's Value in WspPodwBil.S_Procent when the user
		/// has edited it.
		/// </summary>
		private
		 void EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent_Validated(object sender, EventArgs e) 
		{
			if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent.Enabled && !EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent.ReadOnly && EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent.IsUserModified) 
			{
				parentTask.tableROB_DokOper_Dzienik.WspPodwBil.S_Procent = EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent.Value;  
			}
			parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control) parentTask, (Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Enter handler for the WspPodwPod percentage field.
		/// </summary>
		private void EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent_Enter(object sender, EventArgs e) 
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Validated handler for WspPodwPod.S_Procent; it follows the same numeric pattern as the
		/// handlers above.
		/// </summary>
		private
		 void EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent_Validated(object sender, EventArgs e) 
		{
			if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent.Enabled && !EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent.ReadOnly && EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent.IsUserModified) 
			{
				parentTask.tableROB_DokOper_Dzienik.WspPodwPod.S_Procent = EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent.Value;  
			}
			parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control) parentTask, (Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Enter handler for the WspSkupNkup percentage field.
		/// </summary>
		private void EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent_Enter(object sender, EventArgs e) 
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Validated handler for WspSkupNkup.S_Procent; it copies Value when the four-part guard
		/// passes, then runs the flow.
		/// </summary>
		private
		 void EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent_Validated(object sender, EventArgs e) 
		{
			if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent.Enabled && !EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent.ReadOnly && EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent.IsUserModified) 
			{
				parentTask.tableROB_DokOper_Dzienik.WspSkupNkup.S_Procent = EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent.Value;  
			}
			parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control) parentTask, (Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Enter handler for the OdpisBmcBil flag field.
		/// </summary>
		private void EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P_Enter(object sender, EventArgs e) 
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Validated handler for OdpisBmcBil; it goes back to the ranged-text pattern and writes
		/// Tak_Nie_P_String.
		/// </summary>
		private
		 void EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P_Validated(object sender, EventArgs e) 
		{
			if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P.Enabled && !EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P.ReadOnly && EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P.IsUserModified) 
			{
				// The OdpisBmcBil sub-record supplies both the current string and range_Tak_Nie_P
				// for the lookup.
				string fieldValue = KMPRuntime.Lang.Common.FindRangedText(this.EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P.Text,parentTask.tableROB_DokOper_Dzienik.OdpisBmcBil.Tak_Nie_P_String,parentTask.tableROB_DokOper_Dzienik.OdpisBmcBil.range_Tak_Nie_P); 
				parentTask.tableROB_DokOper_Dzienik.OdpisBmcBil.Tak_Nie_P_String = fieldValue; EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P.Text = fieldValue; 
			}
			parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control) parentTask, (Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Enter handler for the OdpisBpcPod flag field.
		/// </summary>
		private void EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P_Enter(object sender, EventArgs e) 
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Validated handler for OdpisBpcPod; the ranged result is stored in the record and shown
		/// in the control.
		/// </summary>
		private
		 void EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P_Validated(object sender, EventArgs e) 
		{
			if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P.Enabled && !EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P.ReadOnly && EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P.IsUserModified) 
			{
				string fieldValue = KMPRuntime.Lang.Common.FindRangedText(this.EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P.Text,parentTask.tableROB_DokOper_Dzienik.OdpisBpcPod.Tak_Nie_P_String,parentTask.tableROB_DokOper_Dzienik.OdpisBpcPod.range_Tak_Nie_P); 
				parentTask.tableROB_DokOper_Dzienik.OdpisBpcPod.Tak_Nie_P_String = fieldValue; EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P.Text = fieldValue; 
			}
			parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control) parentTask, (Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Enter handler for the BlokadaBil flag field.
		/// </summary>
		private void EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P_Enter(object sender, EventArgs e) 
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Validated handler for BlokadaBil; it uses the same range lookup and write-back as the
		/// other flag fields.
		/// </summary>
		private
		 void EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P_Validated(object sender, EventArgs e) 
		{
			if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P.Enabled && !EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P.ReadOnly && EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P.IsUserModified) 
			{
				string fieldValue = KMPRuntime.Lang.Common.FindRangedText(this.EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P.Text,parentTask.tableROB_DokOper_Dzienik.BlokadaBil.Tak_Nie_P_String,parentTask.tableROB_DokOper_Dzienik.BlokadaBil.range_Tak_Nie_P); 
				parentTask.tableROB_DokOper_Dzienik.BlokadaBil.Tak_Nie_P_String = fieldValue; EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P.Text = fieldValue; 
			}
			parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control) parentTask, (Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Enter handler for the BlokadaPod flag field.
		/// </summary>
		private void EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P_Enter(object sender, EventArgs e) 
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Validated handler for BlokadaPod, the last of the seven ranged-text fields.
		/// </summary>
		private
		 void EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P_Validated(object sender, EventArgs e) 
		{
			if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P.Enabled && !EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P.ReadOnly && EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P.IsUserModified) 
			{
				string fieldValue = KMPRuntime.Lang.Common.FindRangedText(this.EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P.Text,parentTask.tableROB_DokOper_Dzienik.BlokadaPod.Tak_Nie_P_String,parentTask.tableROB_DokOper_Dzienik.BlokadaPod.range_Tak_Nie_P); 
				parentTask.tableROB_DokOper_Dzienik.BlokadaPod.Tak_Nie_P_String = fieldValue; EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P.Text = fieldValue; 
			}
			// As in every Validated handler here, PreviousControl, then CurrentControl, are set
			// before ExecuteFlow, which takes the task, the sender and the newly active control.
			parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control) parentTask, (Control) sender, this.ActiveControl);
		}
	}
}
