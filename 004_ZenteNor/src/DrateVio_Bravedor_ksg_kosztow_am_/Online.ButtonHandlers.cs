/*
 * Event handlers for a Windows Forms dialog's checkboxes and buttons, all routed through the
 * shared executionControl object and the Keyboard queue. Enter handlers record the newly focused
 * control and set a status-bar hint only when HasControlChanged returns true. Validated handlers
 * store the control being left as PreviousControl and the active one as CurrentControl, then run
 * ExecuteFlow from one to the other. Most Click handlers send focus back to PreviousControl, queue
 * an event code and call ProcessKeys(true), so a click takes the same path as a key press arriving
 * through ProcessCmdKey; checkbox changes are copied straight into VE_PB and VE_PB_1.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using RalsaDex;


namespace ZenteNor.DrateVio_Bravedor_ksg_kosztow_am_
{
	/**
	 * Formatka 'Bravedor_ksg_kosztow_am' klasy 'Online'.
	 * Utworzona: 2014-09-11 09:19:04
	 */
	public partial class Online : Form
	{
		private void CheckBoxVE_PB_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			// CurrentControl is set before HasControlChanged is asked, so the check runs with this
			// checkbox already recorded as current.
			executionControl.CurrentControl = (Control) sender;

			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
		}


		private void CheckBoxVE_PB_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// The checkbox being left becomes PreviousControl, and ActiveControl is passed to
			// ExecuteFlow as the destination of the move.
			executionControl.PreviousControl = CheckBoxVE_PB_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}


		private void CheckBoxVE_PB_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
		{
			// CheckedChanged also fires when Checked is set in code, so the stored flag follows
			// every change and not only clicks.
			VE_PB.Tak_Nie_P = ((CheckBox) CheckBoxVE_PB_Tak_Nie_P).Checked;
		}


		private void Button__6_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;

			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}


		private void Button__6_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = Button__6;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}


		private void Button__6_Click(object sender, EventArgs e)
		{
			// The null check covers a click that comes before any control has been validated;
			// without it, Focus would get a null control.
			if(executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);
			
			// After focus is handed back, reentry is pointed at that same control, so the flow
			// resumes there instead of at the button.
			executionControl.SetReentryToPreviousControl();

			// The button only queues a zoom event; ProcessKeys(true) handles it at once, just as
			// it would handle a pressed key.
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}


		private void Button__7_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;

			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}


		private void Button__7_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = Button__7;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}


		private void Button__7_Click(object sender, EventArgs e)
		{
			if(executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);
			
			executionControl.SetReentryToPreviousControl();

			// Button__7 queues the same EventZoom as Button__6, so both buttons lead to the same
			// handling.
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}


		private void CheckBoxVE_PB_1_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;

			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
		}


		private void CheckBoxVE_PB_1_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_PB_1_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}


		private void CheckBoxVE_PB_1_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
		{
			VE_PB_1.Tak_Nie_P = ((CheckBox) CheckBoxVE_PB_1_Tak_Nie_P).Checked;
		}


		private void ButtonF7_Opcje_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;

			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}


		private void ButtonF7_Opcje_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = ButtonF7_Opcje;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}


		private void ButtonF7_Opcje_Click(object sender, EventArgs e)
		{
			if(executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);
			
			executionControl.SetReentryToPreviousControl();

			// The F7 button queues EventUserAction7 instead of a real F7 key press.
			Keyboard.KeyPut(EventDefs.EventUserAction7);
			ProcessKeys(true);
		}


		private void ButtonO_K__Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;

			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}


		private void ButtonO_K__Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = ButtonO_K_;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}


		private void ButtonO_K__Click(object sender, EventArgs e)
		{
			// The click is ignored unless executionControl still records this button as current;
			// unlike the other buttons, OK does not refocus PreviousControl first.
			if (executionControl.CurrentControl != sender) return;
			Keyboard.KeyPut(EventDefs.EventUserAction20);
			ProcessKeys(true);
		}


		private void ButtonAnuluj_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;

			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}


		private void ButtonAnuluj_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = ButtonAnuluj;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}


		private void ButtonAnuluj_Click(object sender, EventArgs e)
		{
			if(executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);
			
			executionControl.SetReentryToPreviousControl();

			// Anuluj queues EventUserAction19, while OK queues EventUserAction20, which keeps the
			// two outcomes apart in ProcessKeys.
			Keyboard.KeyPut(EventDefs.EventUserAction19);
			ProcessKeys(true);
		}


		/**
		 * RS: Validated for recordInitControl control.
		 *
		 * @param sender Component which validated.
		 * @param e Event arguments.
		 */
		private void recordInitControl_Validated(Object sender, EventArgs e)
		{
			// A second Validated from the control already stored as PreviousControl returns early,
			// so the flow runs only once.
			if (executionControl.PreviousControl == sender)
				return;

			executionControl.PreviousControl = (Control) sender;
			executionControl.CurrentControl = ActiveControl;
			// Null is passed as the source control here, unlike the control handlers above, which
			// pass the sender.
			executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
		}

		/**
		 * RS: Enter for recordFinalizeControl control.
		 *
		 * @param sender Component which got focus.
		 * @param e Event arguments.
		 */
		private void recordFinalizeControl_Enter(Object sender, EventArgs e)
		{
		}

		/**
		 * Przechwytuje naciśnięcia klawiszy i przekazuje je do obsługi klawiatury.
		 *
		 * @param msg Wartość <code>Message&amp;</code>.
		 * @param keyData Kod naciśniętego klawisza.
		 */
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Keys that Keyboard marks to be ignored skip the queue and get only the default form
			// handling.
			if (Keyboard.IgnoreNextKey(keyData))
				return base.ProcessCmdKey(ref msg, keyData);

			Keyboard.KeyPress(keyData);

			// When ProcessKeys(false) returns true, the key counts as handled and the default
			// handling is skipped; otherwise the base class still sees it.
			if(ProcessKeys(false))
				return true;

			return base.ProcessCmdKey(ref msg, keyData);
		}

		/**
		 * Clean up any resources being used.
		 * @param disposing Flaga czy zasoby mają być zwalniane.
		 */
		protected override void Dispose(bool disposing)
		{
			// Components are released only on explicit disposal, not when called from a finalizer.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
	}
}
