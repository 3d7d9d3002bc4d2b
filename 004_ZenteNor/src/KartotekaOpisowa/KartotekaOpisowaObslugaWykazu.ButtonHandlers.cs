/*
 * Event handlers for one form: they track focus and push edited values into the tableKaOpis and
 * tableparamdodLink54 records. Enter handlers record the focused control in executionControl and
 * set a status hint when HasControlChanged reports a change. Validated handlers copy a value the
 * user changed into its record field. They then set PreviousControl to the control being left and
 * CurrentControl to the newly active one, and call ExecuteFlow. Buttons and real keystrokes both
 * go through Keyboard and ProcessKeys, so clicks and keys share one path, and executionControl is
 * the state they all share.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Lang;
using RalsaDex;
namespace ZenteNor.KartotekaOpisowa
{
	public partial class KartotekaOpisowaObslugaWykazu: System.Windows.Forms.Form
	{
		/// <summary>
		/// Copies the text into tableparamdodLink54.Alfa.S_Opis only when binding is on and the
		/// control is editable and was changed by the user. ExecuteFlow runs either way.
		/// </summary>
		private void EdittableparamdodLink54_Alfa_S_Opis_Validated(object sender, System.EventArgs e)
        {
			// All four conditions must hold; if any one fails, the record field keeps its current
			// value, so an untouched or read-only box never overwrites it with its displayed text.
			if (executionControl.BindControls && EdittableparamdodLink54_Alfa_S_Opis.Enabled && !EdittableparamdodLink54_Alfa_S_Opis.ReadOnly && EdittableparamdodLink54_Alfa_S_Opis.IsUserModified)
            {
				tableparamdodLink54.Alfa.S_Opis = EdittableparamdodLink54_Alfa_S_Opis.Text;
            }
            // Order matters: PreviousControl names the control being left, and CurrentControl is
            // read from ActiveControl, which already points at the control receiving focus, before
            // both go to ExecuteFlow.
            executionControl.PreviousControl = EdittableparamdodLink54_Alfa_S_Opis;
            executionControl.CurrentControl = this.ActiveControl;
            // The sender is passed as the control being left and ActiveControl as the one being
            // entered.
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
        }

		/// <summary>
		/// The same Enter pattern is repeated for every control below; only the status text differs
		/// for check boxes.
		/// </summary>
		private void EdittableKaOpis_Wyposaz2_S_Opis_Enter(object sender, System.EventArgs e)
        {
            // Set before HasControlChanged is called, so the check compares against the control
            // just entered.
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            // When HasControlChanged reports false, the status bar keeps its message; otherwise it
            // is cleared to an empty string for this text field.
            if (executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

		/// <summary>
		/// Binds to tableKaOpis.Wyposaz2.S_Opis with the same guard and flow handoff as the handler
		/// above.
		/// </summary>
		private void EdittableKaOpis_Wyposaz2_S_Opis_Validated(object sender, System.EventArgs e)
        {
			if (executionControl.BindControls && EdittableKaOpis_Wyposaz2_S_Opis.Enabled && !EdittableKaOpis_Wyposaz2_S_Opis.ReadOnly && EdittableKaOpis_Wyposaz2_S_Opis.IsUserModified)
            {
				tableKaOpis.Wyposaz2.S_Opis = EdittableKaOpis_Wyposaz2_S_Opis.Text;
            }
            executionControl.PreviousControl = EdittableKaOpis_Wyposaz2_S_Opis;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
        }

		private void EdittableKaOpis_Pow_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

		/// <summary>
		/// Unlike the text fields, this control contributes its Value, not its Text, to
		/// tableKaOpis.Pow.
		/// </summary>
		private void EdittableKaOpis_Pow_Validated(object sender, System.EventArgs e)
        {
			if (executionControl.BindControls && EdittableKaOpis_Pow.Enabled && !EdittableKaOpis_Pow.ReadOnly && EdittableKaOpis_Pow.IsUserModified)
            {
				// Value is assigned as is, so whatever type and range the control enforces carries
				// over into the record.
				tableKaOpis.Pow = EdittableKaOpis_Pow.Value;
            }
            executionControl.PreviousControl = EdittableKaOpis_Pow;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
        }

		private void EdittableKaOpis_Kub_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

		/// <summary>
		/// Same Value-based binding, this time into tableKaOpis.Kub.
		/// </summary>
		private void EdittableKaOpis_Kub_Validated(object sender, System.EventArgs e)
        {
			if (executionControl.BindControls && EdittableKaOpis_Kub.Enabled && !EdittableKaOpis_Kub.ReadOnly && EdittableKaOpis_Kub.IsUserModified)
            {
				tableKaOpis.Kub = EdittableKaOpis_Kub.Value;
            }
            executionControl.PreviousControl = EdittableKaOpis_Kub;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
        }

		private void EdittableKaOpis_WPPrzedPrzec_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

		/// <summary>
		/// Same Value-based binding for WPPrzedPrzec.
		/// </summary>
		private void EdittableKaOpis_WPPrzedPrzec_Validated(object sender, System.EventArgs e)
        {
			if (executionControl.BindControls && EdittableKaOpis_WPPrzedPrzec.Enabled && !EdittableKaOpis_WPPrzedPrzec.ReadOnly && EdittableKaOpis_WPPrzedPrzec.IsUserModified)
            {
				tableKaOpis.WPPrzedPrzec = EdittableKaOpis_WPPrzedPrzec.Value;
            }
            executionControl.PreviousControl = EdittableKaOpis_WPPrzedPrzec;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
        }

		private void EdittableKaOpis_UDPrzedPrzec_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

		/// <summary>
		/// Same Value-based binding for UDPrzedPrzec.
		/// </summary>
		private void EdittableKaOpis_UDPrzedPrzec_Validated(object sender, System.EventArgs e)
        {
			if (executionControl.BindControls && EdittableKaOpis_UDPrzedPrzec.Enabled && !EdittableKaOpis_UDPrzedPrzec.ReadOnly && EdittableKaOpis_UDPrzedPrzec.IsUserModified)
            {
				tableKaOpis.UDPrzedPrzec = EdittableKaOpis_UDPrzedPrzec.Value;
            }
            executionControl.PreviousControl = EdittableKaOpis_UDPrzedPrzec;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
        }

		private void EdittableKaOpis_Notatki_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

		/// <summary>
		/// Text binding for Notatki with the same four-part guard.
		/// </summary>
		private void EdittableKaOpis_Notatki_Validated(object sender, System.EventArgs e)
        {
			if (executionControl.BindControls && EdittableKaOpis_Notatki.Enabled && !EdittableKaOpis_Notatki.ReadOnly && EdittableKaOpis_Notatki.IsUserModified)
            {
				tableKaOpis.Notatki = EdittableKaOpis_Notatki.Text;
            }
            executionControl.PreviousControl = EdittableKaOpis_Notatki;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
        }

		/// <summary>
		/// Check boxes set a non-empty status hint on entry instead of clearing the message.
		/// </summary>
		private void CheckBoxtableKaOpis_Pojazd_Tak_Nie_P_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
        }

		/// <summary>
		/// There is no value copy here because CheckedChanged already writes Checked into the
		/// record; this handler only updates focus tracking and runs the flow.
		/// </summary>
		private void CheckBoxtableKaOpis_Pojazd_Tak_Nie_P_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = CheckBoxtableKaOpis_Pojazd_Tak_Nie_P;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
        }

		/// <summary>
		/// Writes on every Checked change, with no BindControls, Enabled or IsUserModified test, so
		/// any change of Checked reaches tableKaOpis.Pojazd.Tak_Nie_P at once.
		/// </summary>
		private void CheckBoxtableKaOpis_Pojazd_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
        {
			tableKaOpis.Pojazd.Tak_Nie_P = CheckBoxtableKaOpis_Pojazd_Tak_Nie_P.Checked;
        }

		private void CheckBoxtableKaOpis_Ubezp_Tak_Nie_P_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
        }

		/// <summary>
		/// Same focus-only Validated handling as the other check box.
		/// </summary>
		private void CheckBoxtableKaOpis_Ubezp_Tak_Nie_P_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = CheckBoxtableKaOpis_Ubezp_Tak_Nie_P;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
        }

		/// <summary>
		/// Same unconditional write, into tableKaOpis.Ubezp.Tak_Nie_P.
		/// </summary>
		private void CheckBoxtableKaOpis_Ubezp_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
        {
			tableKaOpis.Ubezp.Tak_Nie_P = CheckBoxtableKaOpis_Ubezp_Tak_Nie_P.Checked;
        }

		/// <summary>
		/// Button Enter and Validated handlers track focus like the edit controls, so leaving a
		/// button also triggers ExecuteFlow.
		/// </summary>
		private void Button_30_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

		private void Button_30_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = Button_30;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
        }

		/// <summary>
		/// Turns a click into the EventUserAction5 key event. The three Button_30 handlers differ
		/// only in which user-action event they queue: 5, 6 or 7.
		/// </summary>
		private void Button_30_Click(object sender, System.EventArgs e)
        {
			// Those non focusable buttons should have Control focused so that PreviousControl can be properly determined
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            // Called after refocusing, so the reentry target is the control that held focus before
            // the click.
            executionControl.SetReentryToPreviousControl();
            // Queued through Keyboard, then handled by ProcessKeys(true), the same routine
            // ProcessCmdKey calls with false for real keystrokes.
            Keyboard.KeyPut(EventDefs.EventUserAction5);
            ProcessKeys(true);
        }

		private void Button_30_1_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

		private void Button_30_1_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = Button_30_1;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
        }

		/// <summary>
		/// Same click-to-event path, queuing EventUserAction6.
		/// </summary>
		private void Button_30_1_Click(object sender, System.EventArgs e)
        {
			// Those non focusable buttons should have Control focused so that PreviousControl can be properly determined
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventUserAction6);
            ProcessKeys(true);
        }

		private void Button_30_2_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

		private void Button_30_2_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = Button_30_2;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
        }

		/// <summary>
		/// Same click-to-event path, queuing EventUserAction7.
		/// </summary>
		private void Button_30_2_Click(object sender, System.EventArgs e)
        {
			// Those non focusable buttons should have Control focused so that PreviousControl can be properly determined
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventUserAction7);
            ProcessKeys(true);
        }

		private void ButtonPowrot_i_zapisanie_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

		private void ButtonPowrot_i_zapisanie_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = ButtonPowrot_i_zapisanie;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
        }

		/// <summary>
		/// Queues EventExit. Unlike the action buttons, it neither refocuses PreviousControl nor
		/// sets reentry.
		/// </summary>
		private void ButtonPowrot_i_zapisanie_Click(object sender, System.EventArgs e)
        {
			// Ignore spurious Click event coming from an quick, mouse push to a different control
            if (executionControl.CurrentControl != sender) return;
            Keyboard.KeyPut(EventDefs.EventExit);
            ProcessKeys(true);
        }

		/// <summary>
		/// Runs the flow only when PreviousControl is not already this control, so a repeated
		/// Validated for the same control does not run the flow twice.
		/// </summary>
		private void recordInitControl_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != sender)
            {
                executionControl.PreviousControl = (System.Windows.Forms.Control) sender;
                executionControl.CurrentControl = this.ActiveControl;
                // Passes null as the left control, unlike the field handlers, which pass the
                // sender.
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }

		/// <summary>
		/// Intentionally empty; entering the finalize control does not update CurrentControl.
		/// </summary>
		private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
        {
        }

		/// <summary>
		/// Every command key is routed into Keyboard and ProcessKeys before WinForms handles it
		/// normally.
		/// </summary>
		protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
			// Parhaps this is a special programmatic KeyAction that revisit former CmdKey handlers like during
			// KeyPut(Escape) in reentry mode.
            if (Keyboard.IgnoreNextKey(keyData)) return base.ProcessCmdKey(ref msg, keyData);
            Keyboard.KeyPress(keyData);
            // Returning true tells WinForms the key was consumed; otherwise the base
            // implementation handles it, for example for mnemonics or dialog keys.
            if (ProcessKeys(false)) return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }

		/// <summary>
		/// Standard designer disposal: components is released only on an explicit dispose, and the
		/// base form is always disposed.
		/// </summary>
		protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
	}
}
