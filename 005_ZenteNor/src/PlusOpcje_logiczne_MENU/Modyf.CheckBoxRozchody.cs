/*
 * Event handlers for a Windows Forms dialog whose checkboxes feed boolean values into per-option
 * objects and whose focus changes are handed to a shared flow engine. Each checkbox has three
 * handlers. Enter records the control as current and may show a status hint. Validated records the
 * control being left, takes the newly focused control as current and runs ExecuteFlow with both.
 * CheckedChanged copies Checked into the Tak_Nie_P property of the object paired with that box.
 * The OK button, the record init control and ProcessCmdKey all route through the same
 * executionControl state and the runtime keyboard buffer, so focus tracking, flow execution and
 * key handling share one view of the current and previous control.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.UI;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using ZenteNor.PlusOpcje_logiczne_MENU;
using RalsaDex;

namespace ZenteNor.PlusOpcje_logiczne_MENU
{
	public partial class Modyf : System.Windows.Forms.Form
	{
		/////////////////////////
		/// Designer Generated Code
		/// Please, do not change this code manualy!

		private void CheckBoxv_Rozchodow_Tak_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			// The cast throws InvalidCastException if sender is not a Control. The entered
			// checkbox is stored before HasControlChanged is asked, so that query already sees the
			// new current control.
			this.executionControl.CurrentControl = (Control)sender;
			if (this.executionControl.HasControlChanged())
			{
				// The hint says that Space toggles the option. It goes to the main status line
				// only when HasControlChanged returns true; otherwise the status text is left as
				// it was.
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		private void CheckBoxv_Rozchodow_Tak_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			// PreviousControl is set from the field, not from sender, so it is always this
			// checkbox even if the handler were wired to another control. Both tracking fields are
			// assigned before ExecuteFlow, so the flow runs with the updated pair: the control
			// just left and ActiveControl, which already holds the focus target.
			this.executionControl.PreviousControl = CheckBoxv_Rozchodow_Tak_Tak_Nie_P;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void CheckBoxv_Rozchodow_Tak_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			// The box state is copied straight into the option object on every change. WinForms
			// also raises CheckedChanged when Checked is set from code, so a programmatic set
			// writes the value too.
			v_Rozchodow_Tak.Tak_Nie_P = CheckBoxv_Rozchodow_Tak_Tak_Nie_P.Checked;
		}

		private void CheckBoxv_Rozchodow_Nie_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			// Same Enter pattern as the other checkboxes: the current control is recorded first,
			// and the hint is shown only on a reported change.
			this.executionControl.CurrentControl = (Control)sender;
			if (this.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		private void CheckBoxv_Rozchodow_Nie_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			// Leaving this box makes it the previous control and ActiveControl the current one
			// before the flow runs.
			this.executionControl.PreviousControl = CheckBoxv_Rozchodow_Nie_Tak_Nie_P;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void CheckBoxv_Rozchodow_Nie_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			// This handler writes only v_Rozchodow_Nie and does not touch the _Tak box of the
			// pair. The two states are therefore stored independently, and both can be true or
			// false at once as far as this code goes.
			v_Rozchodow_Nie.Tak_Nie_P = CheckBoxv_Rozchodow_Nie_Tak_Nie_P.Checked;
		}

		private void CheckBoxv_Wartosc_NKUP0_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)sender;
			if (this.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		private void CheckBoxv_Wartosc_NKUP0_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			this.executionControl.PreviousControl = CheckBoxv_Wartosc_NKUP0_Tak_Nie_P;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void CheckBoxv_Wartosc_NKUP0_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			// v_Wartosc_NKUP0 and v_Wartosc_NKUP0_1 are separate targets. Each checkbox of this
			// pair updates only its own object.
			v_Wartosc_NKUP0.Tak_Nie_P = CheckBoxv_Wartosc_NKUP0_Tak_Nie_P.Checked;
		}

		private void CheckBoxv_Wartosc_NKUP0_1_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)sender;
			if (this.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		private void CheckBoxv_Wartosc_NKUP0_1_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			this.executionControl.PreviousControl = CheckBoxv_Wartosc_NKUP0_1_Tak_Nie_P;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void CheckBoxv_Wartosc_NKUP0_1_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			v_Wartosc_NKUP0_1.Tak_Nie_P = CheckBoxv_Wartosc_NKUP0_1_Tak_Nie_P.Checked;
		}

		private void CheckBoxv_Rozch_poprz_Tak_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)sender;
			if (this.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		private void CheckBoxv_Rozch_poprz_Tak_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			// As in every Validated handler here, the previous control is named explicitly.
			// Copying this block for a new checkbox needs that field reference changed as well, or
			// the flow would see the wrong control as left.
			this.executionControl.PreviousControl = CheckBoxv_Rozch_poprz_Tak_Tak_Nie_P;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void CheckBoxv_Rozch_poprz_Tak_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			v_Rozch_poprz_Tak.Tak_Nie_P = CheckBoxv_Rozch_poprz_Tak_Tak_Nie_P.Checked;
		}

		private void CheckBoxv_Rozch_poprz_Nie_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)sender;
			if (this.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		private void CheckBoxv_Rozch_poprz_Nie_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			this.executionControl.PreviousControl = CheckBoxv_Rozch_poprz_Nie_Tak_Nie_P;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void CheckBoxv_Rozch_poprz_Nie_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			// The value follows the checkbox immediately. Nothing here waits for Validated, so the
			// object changes even if the flow later moves focus back.
			v_Rozch_poprz_Nie.Tak_Nie_P = CheckBoxv_Rozch_poprz_Nie_Tak_Nie_P.Checked;
		}

		private void CheckBoxv_Rozch_biez_Tak_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)sender;
			if (this.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		private void CheckBoxv_Rozch_biez_Tak_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			this.executionControl.PreviousControl = CheckBoxv_Rozch_biez_Tak_Tak_Nie_P;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void CheckBoxv_Rozch_biez_Tak_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			v_Rozch_biez_Tak.Tak_Nie_P = CheckBoxv_Rozch_biez_Tak_Tak_Nie_P.Checked;
		}

		private void CheckBoxv_Rozch_biez_Nie_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)sender;
			if (this.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		private void CheckBoxv_Rozch_biez_Nie_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			this.executionControl.PreviousControl = CheckBoxv_Rozch_biez_Nie_Tak_Nie_P;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void CheckBoxv_Rozch_biez_Nie_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			// Same one-line copy from Checked to Tak_Nie_P as the other boxes, with no validation
			// or conversion.
			v_Rozch_biez_Nie.Tak_Nie_P = CheckBoxv_Rozch_biez_Nie_Tak_Nie_P.Checked;
		}

		private void CheckBoxv_Dotowane_Tak_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)sender;
			if (this.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		private void CheckBoxv_Dotowane_Tak_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			this.executionControl.PreviousControl = CheckBoxv_Dotowane_Tak_Tak_Nie_P;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void CheckBoxv_Dotowane_Tak_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			v_Dotowane_Tak.Tak_Nie_P = CheckBoxv_Dotowane_Tak_Tak_Nie_P.Checked;
		}

		private void CheckBoxv_Dotowane_Nie_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)sender;
			if (this.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		private void CheckBoxv_Dotowane_Nie_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			this.executionControl.PreviousControl = CheckBoxv_Dotowane_Nie_Tak_Nie_P;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void CheckBoxv_Dotowane_Nie_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			// Writes the _Nie object of this pair only. The _Tak partner is updated by its own
			// handler.
			v_Dotowane_Nie.Tak_Nie_P = CheckBoxv_Dotowane_Nie_Tak_Nie_P.Checked;
		}

		private void CheckBoxv_Ulgi_Tak_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)sender;
			if (this.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		private void CheckBoxv_Ulgi_Tak_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			this.executionControl.PreviousControl = CheckBoxv_Ulgi_Tak_Tak_Nie_P;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void CheckBoxv_Ulgi_Tak_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			v_Ulgi_Tak.Tak_Nie_P = CheckBoxv_Ulgi_Tak_Tak_Nie_P.Checked;
		}

		private void CheckBoxv_Ulgi_Nie_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)sender;
			if (this.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		private void CheckBoxv_Ulgi_Nie_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			this.executionControl.PreviousControl = CheckBoxv_Ulgi_Nie_Tak_Nie_P;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void CheckBoxv_Ulgi_Nie_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			// The _Tak and _Nie objects of this pair are updated separately, each from its own
			// checkbox.
			v_Ulgi_Nie.Tak_Nie_P = CheckBoxv_Ulgi_Nie_Tak_Nie_P.Checked;
		}

		private void CheckBoxv_Odpis_UmorzAmort_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)sender;
			if (this.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		private void CheckBoxv_Odpis_UmorzAmort_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			this.executionControl.PreviousControl = CheckBoxv_Odpis_UmorzAmort_Tak_Nie_P;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void CheckBoxv_Odpis_UmorzAmort_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			v_Odpis_UmorzAmort.Tak_Nie_P = CheckBoxv_Odpis_UmorzAmort_Tak_Nie_P.Checked;
		}

		private void CheckBoxv_Odpis_UmorzAmort_1_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)sender;
			if (this.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		private void CheckBoxv_Odpis_UmorzAmort_1_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			this.executionControl.PreviousControl = CheckBoxv_Odpis_UmorzAmort_1_Tak_Nie_P;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void CheckBoxv_Odpis_UmorzAmort_1_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			// Targets v_Odpis_UmorzAmort_1, distinct from v_Odpis_UmorzAmort written by the
			// previous checkbox.
			v_Odpis_UmorzAmort_1.Tak_Nie_P = CheckBoxv_Odpis_UmorzAmort_1_Tak_Nie_P.Checked;
		}

		private void CheckBoxv_CzSklad_Tak_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)sender;
			if (this.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		private void CheckBoxv_CzSklad_Tak_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			this.executionControl.PreviousControl = CheckBoxv_CzSklad_Tak_Tak_Nie_P;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void CheckBoxv_CzSklad_Tak_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			v_CzSklad_Tak.Tak_Nie_P = CheckBoxv_CzSklad_Tak_Tak_Nie_P.Checked;
		}

		private void CheckBoxv_CzSklad_Nie_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)sender;
			if (this.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		private void CheckBoxv_CzSklad_Nie_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			this.executionControl.PreviousControl = CheckBoxv_CzSklad_Nie_Tak_Nie_P;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void CheckBoxv_CzSklad_Nie_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			// Each checkbox maps to exactly one option object through its CheckedChanged handler.
			v_CzSklad_Nie.Tak_Nie_P = CheckBoxv_CzSklad_Nie_Tak_Nie_P.Checked;
		}

		private void CheckBoxv_WieleKont_Tak_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)sender;
			if (this.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		private void CheckBoxv_WieleKont_Tak_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			this.executionControl.PreviousControl = CheckBoxv_WieleKont_Tak_Tak_Nie_P;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void CheckBoxv_WieleKont_Tak_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			v_WieleKont_Tak.Tak_Nie_P = CheckBoxv_WieleKont_Tak_Tak_Nie_P.Checked;
		}

		private void CheckBoxv_WieleKont_Nie_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)sender;
			if (this.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		private void CheckBoxv_WieleKont_Nie_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			this.executionControl.PreviousControl = CheckBoxv_WieleKont_Nie_Tak_Nie_P;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void CheckBoxv_WieleKont_Nie_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			// Last checkbox pair. After it, focus handling moves to the OK button.
			v_WieleKont_Nie.Tak_Nie_P = CheckBoxv_WieleKont_Nie_Tak_Nie_P.Checked;
		}

		private void ButtonO_K__Enter(object sender, System.EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)sender;
			if (this.executionControl.HasControlChanged())
			{
				// The button passes an empty message instead of the checkbox hint, so the Space
				// hint from a previous checkbox is replaced while the button is current.
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void ButtonO_K__Validated(object sender, System.EventArgs e)
		{
			// Leaving the button follows the same pattern as the checkboxes, with the button
			// itself recorded as previous.
			this.executionControl.PreviousControl = ButtonO_K_;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void ButtonO_K__Click(object sender, System.EventArgs e)
		{
			// A Click whose sender is not the control recorded by the Enter handlers returns with
			// no effect. The OK action therefore runs only after focus tracking has registered the
			// button as current.
			if ((object)this.executionControl.CurrentControl != sender)
			{
				return;
			}

			// OK does not act directly. It queues the next-field event in the runtime keyboard
			// buffer and then calls ProcessKeys(true), the same routine ProcessCmdKey calls with
			// false. The button press thus goes through the same key path as moving to the next
			// field.
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventNextField);
			this.ProcessKeys(true);
		}

		private void recordInitControl_Validated(object sender, System.EventArgs e)
		{
			//recordInitControl Validated handling is here only for executing of WFL after return from other WFL
			if ((object)this.executionControl.PreviousControl != sender)
			{
				// This runs only when recordInitControl is not already the previous control, so a
				// repeated validation of it does not re-run the flow. ExecuteFlow gets null as the
				// left control, unlike the field handlers, which pass sender.
				this.executionControl.PreviousControl = (Control)sender;
				this.executionControl.CurrentControl = this.ActiveControl;
				this.executionControl.ExecuteFlow(this, (Control)null, this.executionControl.CurrentControl);
			}
		}

		/// <summary>
		/// Empty handler: entering this control changes no tracking state and shows no status
		/// message.
		/// </summary>
		private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
		{
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			//No action on DeleteNextKey and InvisibleNext
			if (KMPRuntime.Lang.Keyboard.IgnoreNextKey(keyData))
			{
				// Keys for which IgnoreNextKey returns true skip both KeyPress and ProcessKeys and
				// go straight to default WinForms handling.
				return base.ProcessCmdKey(ref msg, keyData);
			}
			// Every other key is first recorded in the runtime keyboard buffer, so
			// ProcessKeys(false) finds it there when it runs next.
			KMPRuntime.Lang.Keyboard.KeyPress(keyData);

			//Try to excute as a shortcut
			if (this.ProcessKeys(false))
			{
				// Returning true marks the key as handled, so WinForms does not pass it on to the
				// focused control. When ProcessKeys returns false, the key falls through to the
				// base handling.
				return true;
			}
			
			//Fall through
			return base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void Dispose(bool disposing)
		{
			// The components container is disposed only on an explicit Dispose call, when
			// disposing is true, and only if it was created. The base form is disposed in every
			// case.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}//end of Dispose
		
		/// End of Designer Generated Code
		/////////////////////////
	}//end of Modyf
}//end of namespace AMor.PlusOpcje_logiczne_MENU
