/*
 * Event handlers for the Wczytaj_3 form, which keep the shared executionControl object up to date
 * as focus moves between the amount edit fields and the two buttons. On Enter, each handler
 * records the sender as the current control and clears the status message when executionControl
 * reports a control change. On Validated, the edit handlers copy the field's Value into the
 * matching VE_2_xx_y.S_Kwota member if the user changed an editable field while binding is on,
 * then record the previous and current controls and call ExecuteFlow. The buttons and
 * ProcessCmdKey both feed events into Keyboard and let ProcessKeys act on them.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Flow;

namespace ZenteNor.PlusF03_Nowy_AK_W
{
	public partial class Wczytaj_3 : System.Windows.Forms.Form
	{
		#region Event Handlers

		/// <summary>
		/// Enter handler shared by every edit field and button below: CurrentControl is assigned
		/// before HasControlChanged is asked, so the check already sees the control that just took
		/// focus.
		/// </summary>
		private void EditVE_2_05_6_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			this.executionControl.CurrentControl = (Control) sender;
			if (this.executionControl.HasControlChanged())
			{
				// The status message is reset only when HasControlChanged returns true, so
				// re-entering a control that does not count as a change keeps the message that is
				// showing.
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Validated runs after the field has passed validation, as focus leaves it. The value
		/// write-back and the flow call are independent: the flow still runs when the write-back is
		/// skipped.
		/// </summary>
		private void EditVE_2_05_6_S_Kwota_Validated(object sender, System.EventArgs e)
		{
				// All four conditions must hold, otherwise VE_2_05_6.S_Kwota keeps its old value.
				// For example, a ReadOnly field, a disabled field, or a field whose value was not
				// changed by the user leaves the record untouched.
				if (this.executionControl.BindControls && this.EditVE_2_05_6_S_Kwota.Enabled && !this.EditVE_2_05_6_S_Kwota.ReadOnly && this.EditVE_2_05_6_S_Kwota.IsUserModified)
				{
					VE_2_05_6.S_Kwota = EditVE_2_05_6_S_Kwota.Value;
				}

			
			// PreviousControl becomes the field being left, and CurrentControl becomes
			// ActiveControl, which is the control taking focus. ExecuteFlow then receives the same
			// pair as its source and destination.
			this.executionControl.PreviousControl = this.EditVE_2_05_6_S_Kwota;
			this.executionControl.CurrentControl = ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}

		private void EditVE_2_05_7_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			this.executionControl.CurrentControl = (Control) sender;
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same write-back and flow steps as the VE_2_05_6 handler, with VE_2_05_7.S_Kwota as the
		/// target member.
		/// </summary>
		private void EditVE_2_05_7_S_Kwota_Validated(object sender, System.EventArgs e)
		{
				if (this.executionControl.BindControls && this.EditVE_2_05_7_S_Kwota.Enabled && !this.EditVE_2_05_7_S_Kwota.ReadOnly && this.EditVE_2_05_7_S_Kwota.IsUserModified)
				{
					VE_2_05_7.S_Kwota = EditVE_2_05_7_S_Kwota.Value;
				}

			
			this.executionControl.PreviousControl = this.EditVE_2_05_7_S_Kwota;
			this.executionControl.CurrentControl = ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}

		private void EditVE_2_05_8_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			this.executionControl.CurrentControl = (Control) sender;
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same pattern, with VE_2_05_8.S_Kwota as the target member.
		/// </summary>
		private void EditVE_2_05_8_S_Kwota_Validated(object sender, System.EventArgs e)
		{
				if (this.executionControl.BindControls && this.EditVE_2_05_8_S_Kwota.Enabled && !this.EditVE_2_05_8_S_Kwota.ReadOnly && this.EditVE_2_05_8_S_Kwota.IsUserModified)
				{
					VE_2_05_8.S_Kwota = EditVE_2_05_8_S_Kwota.Value;
				}

			
			this.executionControl.PreviousControl = this.EditVE_2_05_8_S_Kwota;
			this.executionControl.CurrentControl = ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}

		private void EditVE_2_06_2_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			this.executionControl.CurrentControl = (Control) sender;
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// The VE_2_06_2 through VE_2_06_8 handlers repeat the Enter/Validated pair. Each Validated
		/// writes only to the S_Kwota member of its own VE_2_06_n record.
		/// </summary>
		private void EditVE_2_06_2_S_Kwota_Validated(object sender, System.EventArgs e)
		{
				if (this.executionControl.BindControls && this.EditVE_2_06_2_S_Kwota.Enabled && !this.EditVE_2_06_2_S_Kwota.ReadOnly && this.EditVE_2_06_2_S_Kwota.IsUserModified)
				{
					VE_2_06_2.S_Kwota = EditVE_2_06_2_S_Kwota.Value;
				}

			
			this.executionControl.PreviousControl = this.EditVE_2_06_2_S_Kwota;
			this.executionControl.CurrentControl = ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}

		private void EditVE_2_06_3_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			this.executionControl.CurrentControl = (Control) sender;
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditVE_2_06_3_S_Kwota_Validated(object sender, System.EventArgs e)
		{
				if (this.executionControl.BindControls && this.EditVE_2_06_3_S_Kwota.Enabled && !this.EditVE_2_06_3_S_Kwota.ReadOnly && this.EditVE_2_06_3_S_Kwota.IsUserModified)
				{
					VE_2_06_3.S_Kwota = EditVE_2_06_3_S_Kwota.Value;
				}

			
			this.executionControl.PreviousControl = this.EditVE_2_06_3_S_Kwota;
			this.executionControl.CurrentControl = ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}

		private void EditVE_2_06_4_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			this.executionControl.CurrentControl = (Control) sender;
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditVE_2_06_4_S_Kwota_Validated(object sender, System.EventArgs e)
		{
				if (this.executionControl.BindControls && this.EditVE_2_06_4_S_Kwota.Enabled && !this.EditVE_2_06_4_S_Kwota.ReadOnly && this.EditVE_2_06_4_S_Kwota.IsUserModified)
				{
					VE_2_06_4.S_Kwota = EditVE_2_06_4_S_Kwota.Value;
				}

			
			this.executionControl.PreviousControl = this.EditVE_2_06_4_S_Kwota;
			this.executionControl.CurrentControl = ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}

		private void EditVE_2_06_5_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			this.executionControl.CurrentControl = (Control) sender;
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditVE_2_06_5_S_Kwota_Validated(object sender, System.EventArgs e)
		{
				if (this.executionControl.BindControls && this.EditVE_2_06_5_S_Kwota.Enabled && !this.EditVE_2_06_5_S_Kwota.ReadOnly && this.EditVE_2_06_5_S_Kwota.IsUserModified)
				{
					VE_2_06_5.S_Kwota = EditVE_2_06_5_S_Kwota.Value;
				}

			
			this.executionControl.PreviousControl = this.EditVE_2_06_5_S_Kwota;
			this.executionControl.CurrentControl = ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}

		private void EditVE_2_06_6_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			this.executionControl.CurrentControl = (Control) sender;
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditVE_2_06_6_S_Kwota_Validated(object sender, System.EventArgs e)
		{
				if (this.executionControl.BindControls && this.EditVE_2_06_6_S_Kwota.Enabled && !this.EditVE_2_06_6_S_Kwota.ReadOnly && this.EditVE_2_06_6_S_Kwota.IsUserModified)
				{
					VE_2_06_6.S_Kwota = EditVE_2_06_6_S_Kwota.Value;
				}

			
			this.executionControl.PreviousControl = this.EditVE_2_06_6_S_Kwota;
			this.executionControl.CurrentControl = ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}

		private void EditVE_2_06_7_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			this.executionControl.CurrentControl = (Control) sender;
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditVE_2_06_7_S_Kwota_Validated(object sender, System.EventArgs e)
		{
				if (this.executionControl.BindControls && this.EditVE_2_06_7_S_Kwota.Enabled && !this.EditVE_2_06_7_S_Kwota.ReadOnly && this.EditVE_2_06_7_S_Kwota.IsUserModified)
				{
					VE_2_06_7.S_Kwota = EditVE_2_06_7_S_Kwota.Value;
				}

			
			this.executionControl.PreviousControl = this.EditVE_2_06_7_S_Kwota;
			this.executionControl.CurrentControl = ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}

		private void EditVE_2_06_8_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			this.executionControl.CurrentControl = (Control) sender;
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditVE_2_06_8_S_Kwota_Validated(object sender, System.EventArgs e)
		{
				if (this.executionControl.BindControls && this.EditVE_2_06_8_S_Kwota.Enabled && !this.EditVE_2_06_8_S_Kwota.ReadOnly && this.EditVE_2_06_8_S_Kwota.IsUserModified)
				{
					VE_2_06_8.S_Kwota = EditVE_2_06_8_S_Kwota.Value;
				}

			
			this.executionControl.PreviousControl = this.EditVE_2_06_8_S_Kwota;
			this.executionControl.CurrentControl = ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}

		private void ButtonO_K__Enter(object sender, System.EventArgs e)
		{
			this.executionControl.CurrentControl = (Control) sender;
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// A button has no value to bind, so its Validated handler only records the focus move and
		/// runs the flow.
		/// </summary>
		private void ButtonO_K__Validated(object sender, System.EventArgs e)
		{
			this.executionControl.PreviousControl = ButtonO_K_;
			this.executionControl.CurrentControl = ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}

		/// <summary>
		/// A click counts only when the OK button is the control executionControl has recorded as
		/// current. A click that arrives while another control is recorded as current returns
		/// without queueing any event.
		/// </summary>
		private void ButtonO_K__Click(object sender, System.EventArgs e)
		{
			if (this.executionControl.CurrentControl != sender)
			{
				return;
			}

			// The event is queued first, and ProcessKeys(true) then handles it. This is the same
			// path that keyboard input takes in ProcessCmdKey, but with true passed in.
			Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventUserAction20);
			ProcessKeys(true);
		}

		private void ButtonAnuluj_Enter(object sender, System.EventArgs e)
		{
			this.executionControl.CurrentControl = (Control) sender;
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void ButtonAnuluj_Validated(object sender, System.EventArgs e)
		{
			this.executionControl.PreviousControl = ButtonAnuluj;
			this.executionControl.CurrentControl = ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}

		/// <summary>
		/// Unlike OK, this click has no CurrentControl guard, so it acts even when the button is
		/// not the recorded current control.
		/// </summary>
		private void ButtonAnuluj_Click(object sender, System.EventArgs e)
		{
			if (this.executionControl.PreviousControl != null)
			{
				// Focus returns to the last recorded control before reentry is set and
				// EventUserAction19 is queued. When no previous control has been recorded, the
				// focus step is skipped and the event is still queued.
				Runtime.Focus(this.executionControl.PreviousControl);
			}
			this.executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventUserAction19);
			ProcessKeys(true);
		}

		/// <summary>
		/// Runs the flow only when this control is not already the recorded PreviousControl, so a
		/// second Validated from the same control does not start the flow again. The null source
		/// passed to ExecuteFlow differs from the edit handlers, which pass the sender.
		/// </summary>
		private void recordInitControl_Validated(object sender, System.EventArgs e)
		{
			if (this.executionControl.PreviousControl != sender)
			{
				this.executionControl.PreviousControl = (Control) sender;
				this.executionControl.CurrentControl = ActiveControl;
				this.executionControl.ExecuteFlow(this, null, this.executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
		{
		}
		#endregion

		/// <summary>
		/// Command keys are routed through Keyboard before the form's normal handling. Keys that
		/// Keyboard.IgnoreNextKey flags skip KeyPress and ProcessKeys entirely.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (Keyboard.IgnoreNextKey(keyData))
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}

			// The key is recorded first, so that ProcessKeys(false) can see it when it runs.
			Keyboard.KeyPress(keyData);
			if (ProcessKeys(false))
			{
				// Returning true tells WinForms that the key has been handled, so
				// base.ProcessCmdKey is not called for it.
				return true;
			}


			// Keys that ProcessKeys did not consume fall through to the standard command-key
			// processing.
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// The designer components container is disposed only on an explicit Dispose call, that is,
		/// when disposing is true. base.Dispose runs in both cases.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
