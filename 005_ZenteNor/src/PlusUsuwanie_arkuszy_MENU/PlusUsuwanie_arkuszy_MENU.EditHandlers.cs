/*
 * Event handlers for the form's edit controls, radio panel and buttons. They keep
 * executionControl's PreviousControl and CurrentControl in step with focus and hand each focus
 * change to ExecuteFlow. Each Enter handler records the entered control as current and clears the
 * status message when HasControlChanged reports a change. Each bound Validated handler first
 * copies a user-edited value into its backing variable, then records the control just left and the
 * one now active, then runs the flow. Button clicks and command keys go into the Keyboard queue
 * and are consumed by ProcessKeys.
 */
using ZenteNor.AllPrograms;
using RalsaDex;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using KMPRuntime;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;

namespace ZenteNor.PlusUsuwanie_arkuszy_MENU {
	public partial class PlusUsuwanie_arkuszy_MENU : Form, IPlusUsuwanie_arkuszy_MENU {
		/// <summary>
		/// The value is written back only when binding is on and the control is enabled, editable
		/// and changed by the user, so a value set by code or shown read-only never overwrites
		/// v_mies.Miesiac; for example a user-entered 7 becomes Miesiac 7 through the int cast.
		/// </summary>
		private void Editv_mies_Miesiac_Validated(object sender, EventArgs e) {
			if (executionControl.BindControls && Editv_mies_Miesiac.Enabled && !Editv_mies_Miesiac.ReadOnly && Editv_mies_Miesiac.IsUserModified) {
				v_mies.Miesiac = (int)Editv_mies_Miesiac.Value;
			}

			// PreviousControl is set to the control being left and CurrentControl to the one that
			// now has focus before ExecuteFlow runs, so the flow sees both ends of the move;
			// sender and ActiveControl are passed as well.
			executionControl.PreviousControl = Editv_mies_Miesiac;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// The sender becomes CurrentControl before HasControlChanged is asked, so that check sees
		/// the newly entered control; when it reports no change, the status message is left as it
		/// is.
		/// </summary>
		private void Editv_nazwa_mies_Nazwa_miesiaca_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same guard and flow steps as the month handler, but for text that must fall within a
		/// range.
		/// </summary>
		private void Editv_nazwa_mies_Nazwa_miesiaca_Validated(object sender, EventArgs e) {
			if (executionControl.BindControls && Editv_nazwa_mies_Nazwa_miesiaca.Enabled && !Editv_nazwa_mies_Nazwa_miesiaca.ReadOnly && Editv_nazwa_mies_Nazwa_miesiaca.IsUserModified) {
				// FindRangedText gets the typed text, the variable's current value and
				// range_Nazwa_miesiaca, and its result is what gets kept rather than the raw
				// input.
				String v = Common.FindRangedText(Editv_nazwa_mies_Nazwa_miesiaca.Text, v_nazwa_mies.Nazwa_miesiaca, v_nazwa_mies.range_Nazwa_miesiaca);
				v_nazwa_mies.Nazwa_miesiaca = v;
				// The resolved value is written back to the control as well, so the displayed text
				// and v_nazwa_mies.Nazwa_miesiaca end up equal.
				Editv_nazwa_mies_Nazwa_miesiaca.Text = v;
			}

			executionControl.PreviousControl = Editv_nazwa_mies_Nazwa_miesiaca;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void Editv_rok_Rok_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Editv_rok_Rok_Validated(object sender, EventArgs e) {
			if (executionControl.BindControls && Editv_rok_Rok.Enabled && !Editv_rok_Rok.ReadOnly && Editv_rok_Rok.IsUserModified) {
				// Only user edits under the same four-part guard reach v_rok.Rok, as an int cast
				// of the control's Value.
				v_rok.Rok = (int)Editv_rok_Rok.Value;
			}

			executionControl.PreviousControl = Editv_rok_Rok;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void Editv_PoleSpis_SySlownik_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Editv_PoleSpis_SySlownik_Validated(object sender, EventArgs e) {
			if (executionControl.BindControls && Editv_PoleSpis_SySlownik.Enabled && !Editv_PoleSpis_SySlownik.ReadOnly && Editv_PoleSpis_SySlownik.IsUserModified) {
				// The text is copied unchanged, with no range lookup, unlike the month-name field.
				v_PoleSpis.SySlownik = Editv_PoleSpis_SySlownik.Text;
			}

			executionControl.PreviousControl = Editv_PoleSpis_SySlownik;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EditEmpty_Name_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// This field has no backing variable, so its Validated handler only does the focus
		/// bookkeeping and runs the flow.
		/// </summary>
		private void EditEmpty_Name_Validated(object sender, EventArgs e) {
			executionControl.PreviousControl = EditEmpty_Name;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void Editv_Zakl_od_SY_zakladu_Z_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Editv_Zakl_od_SY_zakladu_Z_Validated(object sender, EventArgs e) {
			if (executionControl.BindControls && Editv_Zakl_od_SY_zakladu_Z.Enabled && !Editv_Zakl_od_SY_zakladu_Z.ReadOnly && Editv_Zakl_od_SY_zakladu_Z.IsUserModified) {
				// The lower bound of the range is stored in v_Zakl_od, and the matching upper
				// bound is stored in v_Zakl_do below, each under its own guard.
				v_Zakl_od.SY_zakladu_Z = (int)Editv_Zakl_od_SY_zakladu_Z.Value;
			}

			executionControl.PreviousControl = Editv_Zakl_od_SY_zakladu_Z;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void Editv_Zakl_do_SY_zakladu_Z_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Editv_Zakl_do_SY_zakladu_Z_Validated(object sender, EventArgs e) {
			if (executionControl.BindControls && Editv_Zakl_do_SY_zakladu_Z.Enabled && !Editv_Zakl_do_SY_zakladu_Z.ReadOnly && Editv_Zakl_do_SY_zakladu_Z.IsUserModified) {
				v_Zakl_do.SY_zakladu_Z = (int)Editv_Zakl_do_SY_zakladu_Z.Value;
			}

			executionControl.PreviousControl = Editv_Zakl_do_SY_zakladu_Z;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EditEmpty_Name_1_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Like the other unbound fields, this one only records the focus move and runs the flow.
		/// </summary>
		private void EditEmpty_Name_1_Validated(object sender, EventArgs e) {
			executionControl.PreviousControl = EditEmpty_Name_1;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void Editv_SyStan_od_Konto_anal__Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Editv_SyStan_od_Konto_anal__Validated(object sender, EventArgs e) {
			if (executionControl.BindControls && Editv_SyStan_od_Konto_anal_.Enabled && !Editv_SyStan_od_Konto_anal_.ReadOnly && Editv_SyStan_od_Konto_anal_.IsUserModified) {
				// The start of this range goes into v_SyStan_od and its end goes into v_SyStan_do
				// in the next pair of handlers, each written only after a user edit.
				v_SyStan_od.Konto_anal_ = (int)Editv_SyStan_od_Konto_anal_.Value;
			}

			executionControl.PreviousControl = Editv_SyStan_od_Konto_anal_;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void Editv_SyStan_do_Konto_anal__Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Editv_SyStan_do_Konto_anal__Validated(object sender, EventArgs e) {
			if (executionControl.BindControls && Editv_SyStan_do_Konto_anal_.Enabled && !Editv_SyStan_do_Konto_anal_.ReadOnly && Editv_SyStan_do_Konto_anal_.IsUserModified) {
				v_SyStan_do.Konto_anal_ = (int)Editv_SyStan_do_Konto_anal_.Value;
			}

			executionControl.PreviousControl = Editv_SyStan_do_Konto_anal_;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EditEmpty_Name_2_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditEmpty_Name_2_Validated(object sender, EventArgs e) {
			executionControl.PreviousControl = EditEmpty_Name_2;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void Editv_SyMod_od_Konto_anal__Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Editv_SyMod_od_Konto_anal__Validated(object sender, EventArgs e) {
			if (executionControl.BindControls && Editv_SyMod_od_Konto_anal_.Enabled && !Editv_SyMod_od_Konto_anal_.ReadOnly && Editv_SyMod_od_Konto_anal_.IsUserModified) {
				// The start of this range goes into v_SyMod_od and its end goes into v_SyMod_do;
				// the guard and flow steps are the same as for the other ranges.
				v_SyMod_od.Konto_anal_ = (int)Editv_SyMod_od_Konto_anal_.Value;
			}

			executionControl.PreviousControl = Editv_SyMod_od_Konto_anal_;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void Editv_SyMod_do_Konto_anal__Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Editv_SyMod_do_Konto_anal__Validated(object sender, EventArgs e) {
			if (executionControl.BindControls && Editv_SyMod_do_Konto_anal_.Enabled && !Editv_SyMod_do_Konto_anal_.ReadOnly && Editv_SyMod_do_Konto_anal_.IsUserModified) {
				v_SyMod_do.Konto_anal_ = (int)Editv_SyMod_do_Konto_anal_.Value;
			}

			executionControl.PreviousControl = Editv_SyMod_do_Konto_anal_;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EditEmpty_Name_3_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Unbound field, so there is no write-back before the flow runs.
		/// </summary>
		private void EditEmpty_Name_3_Validated(object sender, EventArgs e) {
			executionControl.PreviousControl = EditEmpty_Name_3;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void RadioPanelv_WszystkieZakres_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void RadioPanelv_WszystkieZakres_Validated(object sender, EventArgs e) {
			executionControl.PreviousControl = RadioPanelv_WszystkieZakres;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Every checked change copies the panel's Value into v_WszystkieZakres at once, without
		/// the BindControls or IsUserModified checks that the Validated handlers use.
		/// </summary>
		private void RadioPanelv_WszystkieZakres_CheckedChanged(Object sender, EventArgs e) {
			v_WszystkieZakres = RadioPanelv_WszystkieZakres.Value;
		}

		private void ButtonO_K__Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void ButtonO_K__Validated(object sender, EventArgs e) {
			executionControl.PreviousControl = ButtonO_K_;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// A click counts only when executionControl already treats this button as the current
		/// control, which its Enter handler sets; other clicks return without queuing anything.
		/// </summary>
		private void ButtonO_K__Click(object sender, EventArgs e) {
			if (executionControl.CurrentControl != sender) {
				return;
			}

			// The accept action is queued as EventUserAction20 and handled at once by
			// ProcessKeys(true).
			Keyboard.KeyPut(EventDefs.EventUserAction20);
			ProcessKeys(true);
		}

		private void ButtonAnuluj_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void ButtonAnuluj_Validated(object sender, EventArgs e) {
			executionControl.PreviousControl = ButtonAnuluj;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Cancel first moves focus back to the previous control, if one is recorded, and marks
		/// reentry to it; only then are EventUserAction19 queued and the keys processed, so the
		/// action runs with focus already restored.
		/// </summary>
		private void ButtonAnuluj_Click(object sender, EventArgs e) {
			if (executionControl.PreviousControl != null) {
				Runtime.Focus(executionControl.PreviousControl);
			}

			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventUserAction19);
			ProcessKeys(true);
		}

		/// <summary>
		/// The flow runs only when this control differs from PreviousControl, so validating it
		/// again straight after itself does nothing; null is passed as the source control.
		/// </summary>
		private void recordInitControl_Validated(Object sender, EventArgs e) {
			if (executionControl.PreviousControl != sender) {
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(Object sender, EventArgs e) {
		}

		/// <summary>
		/// Keys that Keyboard.IgnoreNextKey flags skip the queue and go straight to the default
		/// handling.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (Keyboard.IgnoreNextKey(keyData)) {
				return base.ProcessCmdKey(ref msg, keyData);
			}

			// Other keys are recorded in the Keyboard queue, and if ProcessKeys(false) returns
			// true the key counts as handled and default processing is skipped.
			Keyboard.KeyPress(keyData);
			if (ProcessKeys(false)) {
				return true;
			}

			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// components is disposed only on an explicit dispose and only when it exists, and the base
		/// Dispose runs in both cases.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}

			base.Dispose(disposing);
		}
	}
}
