/*
 * Event handlers for the Edycja form. They route focus changes, edits and button clicks into a
 * shared executionControl flow and a Keyboard queue. Each field's Enter handler records it as the
 * current control. Its Validated handler copies the edited value into the matching v_* variable,
 * records the field as the previous control and runs ExecuteFlow toward the newly active control.
 * The buttons and ProcessCmdKey feed events into Keyboard and then call ProcessKeys, which decides
 * whether a key is consumed.
 */
using KMPRuntime.UI;
using RalsaDex = RalsaDex;
using System.Collections;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime.Lang;

using KMPRuntime.Flow;

namespace ZenteNor.PlusF5_Czesci_skladowe_DOK
{
	public partial class Edycja : Form
	{
		#region Scenariusz
		/// <summary>
		/// The write-back happens only when binding is on and the field is enabled, editable and
		/// changed by the user. A disabled field or a value set by code therefore never overwrites
		/// v_DzZak.Data.
		/// </summary>
		private void Editv_DzZak_Data_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && Editv_DzZak_Data.Enabled && !Editv_DzZak_Data.ReadOnly && Editv_DzZak_Data.IsUserModified)
			{
				v_DzZak.Data = Editv_DzZak_Data.Value;
			}
			// PreviousControl and CurrentControl are set before ExecuteFlow so that the flow sees
			// which control was left and which one now has focus.
			executionControl.PreviousControl = Editv_DzZak_Data;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		#endregion

		#region Scenariusz
		/// <summary>
		/// CurrentControl is set first because HasControlChanged compares against it. The status
		/// message is cleared only when focus really moved to another control.
		/// </summary>
		private void Editv_DzPrzych_Data_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same guarded pattern, writing into v_DzPrzych.Data.
		/// </summary>
		private void Editv_DzPrzych_Data_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && Editv_DzPrzych_Data.Enabled && !Editv_DzPrzych_Data.ReadOnly && Editv_DzPrzych_Data.IsUserModified)
			{
				v_DzPrzych.Data = Editv_DzPrzych_Data.Value;
			}
			executionControl.PreviousControl = Editv_DzPrzych_Data;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		#endregion

		#region Scenariusz
		private void Editv_DzEkspl_Data_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same guarded pattern, writing into v_DzEkspl.Data.
		/// </summary>
		private void Editv_DzEkspl_Data_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && Editv_DzEkspl_Data.Enabled && !Editv_DzEkspl_Data.ReadOnly && Editv_DzEkspl_Data.IsUserModified)
			{
				v_DzEkspl.Data = Editv_DzEkspl_Data.Value;
			}
			executionControl.PreviousControl = Editv_DzEkspl_Data;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		#endregion

		#region Scenariusz
		private void Editv_Dz_Rozch_Data_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same guarded pattern, writing into v_Dz_Rozch.Data.
		/// </summary>
		private void Editv_Dz_Rozch_Data_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && Editv_Dz_Rozch_Data.Enabled && !Editv_Dz_Rozch_Data.ReadOnly && Editv_Dz_Rozch_Data.IsUserModified)
			{
				v_Dz_Rozch.Data = Editv_Dz_Rozch_Data.Value;
			}
			executionControl.PreviousControl = Editv_Dz_Rozch_Data;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		#endregion

		#region Scenariusz
		private void ButtonO_K__Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Buttons bind no value, so validation only records the button as the previous control and
		/// runs the flow.
		/// </summary>
		private void ButtonO_K__Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = ButtonO_K_;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// The click acts only when this button is the current control, which is set by its Enter
		/// handler. A click that arrives while focus sits elsewhere is ignored.
		/// </summary>
		private void ButtonO_K__Click(System.Object sender, System.EventArgs e)
		{
			if ((object)executionControl.CurrentControl != sender)
			{
				return;
			}
			// User action 11 is queued and processed at once with ProcessKeys(true).
			Keyboard.KeyPut(EventDefs.EventUserAction11);
			ProcessKeys(true);
		}
		#endregion

		#region Scenariusz
		private void ButtonAnuluj_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void ButtonAnuluj_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = ButtonAnuluj;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Focus goes back to the previous control, if there is one, before user action 12 is
		/// queued. The cancel action is then handled from that control rather than from the button.
		/// </summary>
		private void ButtonAnuluj_Click(System.Object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventUserAction12);
			ProcessKeys(true);
		}
		#endregion

		#region Scenariusz
		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			// The flow runs only when this control is not already the previous control, so a
			// repeated validation does not run it twice. A null source is passed instead of the
			// sender.
			if ((object)executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}
		#endregion

		#region Scenariusz
		/// <summary>
		/// Keys that Keyboard says to ignore go straight to the base handler. Any other key is
		/// recorded and offered to ProcessKeys(false). Returning true consumes the key, so WinForms
		/// does no further processing of it.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (Keyboard.IgnoreNextKey(keyData))
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}

			Keyboard.KeyPress(keyData);
			if (ProcessKeys(false))
			{
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
		#endregion

		#region Dispose
		/// <summary>
		/// Designer components are released only on an explicit dispose, not from a finalizer.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

	}
}
