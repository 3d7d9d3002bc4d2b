/*
 * Handles focus, validation, click and command-key events for the Online form's controls, routing
 * them through the shared executionControl and the Keyboard queue. Each Enter handler records the
 * entered control as current and sets a status-bar hint only when HasControlChanged reports a
 * change. Each Validated handler stores the control being left as PreviousControl and the newly
 * active control as CurrentControl, then calls ExecuteFlow so the flow logic sees both ends of the
 * focus move. Click handlers turn a button press into a queued event code processed by
 * ProcessKeys(true), and ProcessCmdKey feeds real key presses into the same ProcessKeys path with
 * false.
 */
using System;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.Bravedor_ksg_kosztow_amortyz_HF
{
	public partial class Online : Form
	{
		#region Logika wewnętrzna (Internal Form Logic)
		// ReSharper disable UnusedMember.Global
		private void CheckBoxVE_PB_Tak_Nie_P_Enter(System.Object sender, System.EventArgs e)
		{
			// The sender must be stored before HasControlChanged is asked, and the hint is written
			// only when that call returns true.
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				// The hint tells the user that the space bar toggles the option on and off.
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		private void CheckBoxVE_PB_Tak_Nie_P_Validated(System.Object sender, System.EventArgs e)
		{
			// Both fields must be set before ExecuteFlow, which receives the form, the control
			// being left (sender) and the control gaining focus (ActiveControl).
			executionControl.PreviousControl = (Control)CheckBoxVE_PB_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl);
		}

		private void CheckBoxVE_PB_Tak_Nie_P_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			// Copies the checkbox state into VE_PB.Tak_Nie_P each time Checked changes, so the
			// record field follows every toggle.
			VE_PB.Tak_Nie_P = CheckBoxVE_PB_Tak_Nie_P.Checked;
		}

		private void Button__6_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				// Buttons pass an empty hint instead of a key tip.
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Button__6_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (Control)Button__6;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl);
		}

		private void Button__6_Click(System.Object sender, System.EventArgs e)
		{
			// PreviousControl may be null, so focus is moved back only when a previous control is
			// known.
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			// Reentry is set before the event is queued, and ProcessKeys(true) then handles the
			// queued EventZoom at once; true marks this internal dispatch, while ProcessCmdKey
			// passes false.
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		private void Button__7_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Button__7_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (Control)Button__7;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl);
		}

		private void Button__7_Click(System.Object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			// Button__7 queues the same EventZoom code as Button__6, so both buttons lead to the
			// same action.
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		private void CheckBoxVE_PB_1_Tak_Nie_P_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		private void CheckBoxVE_PB_1_Tak_Nie_P_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (Control)CheckBoxVE_PB_1_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl);
		}

		private void CheckBoxVE_PB_1_Tak_Nie_P_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			// Same mirroring as the first checkbox, but into VE_PB_1.Tak_Nie_P.
			VE_PB_1.Tak_Nie_P = CheckBoxVE_PB_1_Tak_Nie_P.Checked;
		}

		private void ButtonF7_Opcje_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void ButtonF7_Opcje_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (Control)ButtonF7_Opcje;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl);
		}

		private void ButtonF7_Opcje_Click(System.Object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			// This button follows the same refocus-and-reentry steps but queues EventUserAction7.
			Keyboard.KeyPut(EventDefs.EventUserAction7);
			ProcessKeys(true);
		}

		private void ButtonO_K__Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void ButtonO_K__Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (Control)ButtonO_K_;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl);
		}

		private void ButtonO_K__Click(System.Object sender, System.EventArgs e)
		{
			if (((object)executionControl.CurrentControl != sender)) // Not an internal event.
			{
				return;
			}

			// Unlike the other buttons, this one neither moves focus back nor sets reentry before
			// queuing EventUserAction20.
			Keyboard.KeyPut(EventDefs.EventUserAction20);
			ProcessKeys(true);
		}

		private void ButtonAnuluj_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void ButtonAnuluj_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (Control)ButtonAnuluj;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl);
		}

		private void ButtonAnuluj_Click(System.Object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			// The Anuluj button queues EventUserAction19 after the usual refocus and reentry
			// steps.
			Keyboard.KeyPut(EventDefs.EventUserAction19);
			ProcessKeys(true);
		}

		private void recordInitControl_Validated(System.Object sender, System.EventArgs e)
		{
			// Sztuczka! Validate przechodzi także później, gdy dostanie focus od strony okna - tak zwany flow exit.
			// Jeżeli do sytuacji doszło, to trzeba cofnąć focus tam, skąd przyszło i ominąć wykonywanie podprogramów.
			if ((object)executionControl.PreviousControl != sender)
			{
				// Marking sender as PreviousControl makes a second Validated from the same control
				// skip this block while it is still PreviousControl.
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = ActiveControl;
				// ExecuteFlow gets null as the control being left, unlike the per-control
				// Validated handlers, which pass sender.
				executionControl.ExecuteFlow((Control)this, null, executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(System.Object sender, System.EventArgs e)
		{
			// Puste w formularzach.
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// When IgnoreNextKey returns true, the key goes straight to default WinForms handling
			// without being recorded.
			if (Keyboard.IgnoreNextKey(keyData))
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
			else
			{
				Keyboard.KeyPress(keyData);
				// A true result tells WinForms the key was consumed, so the focused control does
				// not also process it.
				if (ProcessKeys(false))
				{
					return true;
				}
				else
				{
					return base.ProcessCmdKey(ref msg, keyData);
				}
			}
		}

		protected override void Dispose( bool disposing )
		{
			// components is disposed only when disposing and when it was created; base.Dispose
			// runs in every case.
			if( disposing && ((object)components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		// ReSharper restore UnusedMember.Global
		#endregion
	}
}
