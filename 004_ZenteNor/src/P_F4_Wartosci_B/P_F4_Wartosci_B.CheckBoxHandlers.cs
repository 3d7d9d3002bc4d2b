/*
 * Event handlers for the blocking-values form, connecting its edit fields, check boxes and return
 * button to the shared executionControl object and to the bound records. Each Enter handler
 * records the focused control and, when HasControlChanged reports a change, posts a status
 * message: an empty one for edits and the button, and an option-toggle hint for check boxes. Each
 * Validated handler records the control being left and the newly active control, then calls
 * ExecuteFlow. Two of the edits first copy user-entered values into tableKastra_KOP.
 * CheckedChanged handlers write check-box state directly into record fields. Keystrokes and the
 * return button both reach ProcessKeys through the Keyboard queue.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.P_F4_Wartosci_B
{
	/// <summary>
	/// P_F4_Wartosci_B - Wartości blokad
	/// </summary>
	public partial class P_F4_Wartosci_B : System.Windows.Forms.Form, ZenteNor.AllPrograms.IP_F4_Wartosci_B
	{
		/// <summary>
		/// CurrentControl is assigned before HasControlChanged is asked, so the check runs against
		/// the control just entered; this plain edit field posts an empty status message.
		/// </summary>
		private void EditEmpty_Name_15_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Leaving the field stores it as PreviousControl and the form's ActiveControl, where focus
		/// has moved, as CurrentControl, then hands the form, the left control and the target to
		/// ExecuteFlow. Unlike the tableKastra_KOP edits below, nothing is written back to a record
		/// here.
		/// </summary>
		private void EditEmpty_Name_15_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (System.Windows.Forms.Control)EditEmpty_Name_15;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Same pattern as EditEmpty_Name_15_Enter for the second plain edit field.
		/// </summary>
		private void EditEmpty_Name_16_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same order as EditEmpty_Name_15_Validated: previous control, then current control, then
		/// ExecuteFlow.
		/// </summary>
		private void EditEmpty_Name_16_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (System.Windows.Forms.Control)EditEmpty_Name_16;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Enter handler for the AmBilKorRR amount edit; it follows the same status-message pattern
		/// as the plain edits.
		/// </summary>
		private void EdittableKastra_KOP_AmBilKorRR_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableKastra_KOP_AmBilKorRR_Validated(object sender, System.EventArgs e)
		{
			// All four conditions must hold before AmBilKorRR is overwritten: binding switched on,
			// the field enabled, not read-only, and changed by the user. A value set by code, or
			// shown in a disabled or read-only field, never reaches the record. The copy happens
			// before ExecuteFlow, so the flow already sees the new amount.
			if (executionControl.BindControls && EdittableKastra_KOP_AmBilKorRR.Enabled && !EdittableKastra_KOP_AmBilKorRR.ReadOnly && EdittableKastra_KOP_AmBilKorRR.IsUserModified)
			{
				tableKastra_KOP.AmBilKorRR = EdittableKastra_KOP_AmBilKorRR.Value;
			}
			executionControl.PreviousControl = (System.Windows.Forms.Control)EdittableKastra_KOP_AmBilKorRR;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void EdittableKastra_KOP_AmPodKorRR_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableKastra_KOP_AmPodKorRR_Validated(object sender, System.EventArgs e)
		{
			// Same guarded copy as AmBilKorRR, writing into tableKastra_KOP.AmPodKorRR ahead of
			// ExecuteFlow.
			if (executionControl.BindControls && EdittableKastra_KOP_AmPodKorRR.Enabled && !EdittableKastra_KOP_AmPodKorRR.ReadOnly && EdittableKastra_KOP_AmPodKorRR.IsUserModified)
			{
				tableKastra_KOP.AmPodKorRR = EdittableKastra_KOP_AmPodKorRR.Value;
			}
			executionControl.PreviousControl = (System.Windows.Forms.Control)EdittableKastra_KOP_AmPodKorRR;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Check boxes post the option-toggle hint instead of an empty message when they receive
		/// focus.
		/// </summary>
		private void CheckBoxtableKastra_KOP_StopaUstBil_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		/// <summary>
		/// Focus tracking and ExecuteFlow work as for the edits; the checked value is not copied
		/// here, because CheckedChanged already stores it.
		/// </summary>
		private void CheckBoxtableKastra_KOP_StopaUstBil_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (System.Windows.Forms.Control)CheckBoxtableKastra_KOP_StopaUstBil_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// The write is immediate and has no BindControls or IsUserModified guard. Any change of
		/// Checked, including one made by code, updates StopaUstBil.Tak_Nie_P at once rather than
		/// on leaving the control.
		/// </summary>
		private void CheckBoxtableKastra_KOP_StopaUstBil_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			tableKastra_KOP.StopaUstBil.Tak_Nie_P = CheckBoxtableKastra_KOP_StopaUstBil_Tak_Nie_P.Checked;
		}
		private void CheckBoxtableKastra_KOP_StopaUstPod_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		private void CheckBoxtableKastra_KOP_StopaUstPod_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (System.Windows.Forms.Control)CheckBoxtableKastra_KOP_StopaUstPod_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Unguarded immediate write, as for StopaUstBil, into StopaUstPod.Tak_Nie_P.
		/// </summary>
		private void CheckBoxtableKastra_KOP_StopaUstPod_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			tableKastra_KOP.StopaUstPod.Tak_Nie_P = CheckBoxtableKastra_KOP_StopaUstPod_Tak_Nie_P.Checked;
		}
		private void CheckBoxtableKastra_KOP_BlokadaBil_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		private void CheckBoxtableKastra_KOP_BlokadaBil_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (System.Windows.Forms.Control)CheckBoxtableKastra_KOP_BlokadaBil_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Unguarded immediate write into BlokadaBil.Tak_Nie_P.
		/// </summary>
		private void CheckBoxtableKastra_KOP_BlokadaBil_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			tableKastra_KOP.BlokadaBil.Tak_Nie_P = CheckBoxtableKastra_KOP_BlokadaBil_Tak_Nie_P.Checked;
		}
		private void CheckBoxtableKastra_KOP_BlokadaPod_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		private void CheckBoxtableKastra_KOP_BlokadaPod_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (System.Windows.Forms.Control)CheckBoxtableKastra_KOP_BlokadaPod_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Unguarded immediate write into BlokadaPod.Tak_Nie_P.
		/// </summary>
		private void CheckBoxtableKastra_KOP_BlokadaPod_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			tableKastra_KOP.BlokadaPod.Tak_Nie_P = CheckBoxtableKastra_KOP_BlokadaPod_Tak_Nie_P.Checked;
		}
		private void CheckBoxVE_ODPIS_BIL_BMC_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		private void CheckBoxVE_ODPIS_BIL_BMC_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (System.Windows.Forms.Control)CheckBoxVE_ODPIS_BIL_BMC_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}

		private void CheckBoxVE_ODPIS_BIL_BMC_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			// This check box is bound to the separate VE_ODPIS_BIL_BMC object, not to a field of
			// tableKastra_KOP.
			VE_ODPIS_BIL_BMC.Tak_Nie_P = CheckBoxVE_ODPIS_BIL_BMC_Tak_Nie_P.Checked;
		}
		private void CheckBoxVE_ODPIS_POD_BMC_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		private void CheckBoxVE_ODPIS_POD_BMC_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (System.Windows.Forms.Control)CheckBoxVE_ODPIS_POD_BMC_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}

		private void CheckBoxVE_ODPIS_POD_BMC_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			// Bound to VE_ODPIS_POD_BMC in the same way as the previous check box.
			VE_ODPIS_POD_BMC.Tak_Nie_P = CheckBoxVE_ODPIS_POD_BMC_Tak_Nie_P.Checked;
		}
		private void ButtonPowrot_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				// The return button posts an empty status message, like the plain edits.
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void ButtonPowrot_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (System.Windows.Forms.Control)ButtonPowrot;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}

		private void ButtonPowrot_Click(object sender, System.EventArgs e)
		{
			// A click only acts when its Enter handler has made this button the CurrentControl;
			// any other click is dropped.
			if ((object)executionControl.CurrentControl != sender) { return; }
			// The button turns itself into a queued user-action event and processes it at once
			// with ProcessKeys(true). ProcessCmdKey drives the same ProcessKeys path for real
			// keystrokes, but passes false.
			Keyboard.KeyPut(EventDefs.EventUserAction11);
			ProcessKeys(true);
		}

		#region Standard Support Methods
		/// <summary>
		/// Runs the flow only when the sender is not already PreviousControl, so a repeated
		/// validation of the same control does not trigger ExecuteFlow twice. It passes null as the
		/// left control, which distinguishes it from the field handlers.
		/// </summary>
		private void recordInitControl_Validated(object sender, System.EventArgs e)
		{
			if ((object)executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (System.Windows.Forms.Control)sender;
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow((System.Windows.Forms.Control)this, null, executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
		{
		}
		#endregion

		#region Windows Form Designer Support Methods

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Keys that Keyboard marks to be ignored skip the form's own processing and get
			// default handling only.
			if (Keyboard.IgnoreNextKey(keyData))
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
			// The key is recorded first, then ProcessKeys(false) gets a chance to consume it. A
			// true result returns true, telling Windows Forms the key is handled; otherwise
			// default handling such as focus movement applies.
			Keyboard.KeyPress(keyData);
			if (ProcessKeys(false))
			{
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
		protected override void Dispose(bool disposing)
		{
			// The designer's components are disposed only on the explicit disposing path.
			// base.Dispose is called in both cases so the form releases its own resources.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion
	}
}
