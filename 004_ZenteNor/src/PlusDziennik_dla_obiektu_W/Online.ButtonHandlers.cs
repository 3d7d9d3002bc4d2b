/*
 * Routes focus changes, clicks and key presses on the Online form's buttons and check boxes into a
 * shared executionControl tracker and a Keyboard queue. Enter handlers mark the focused control as
 * current and clear the status line when the tracker reports a change. Validated handlers record
 * the control being left as previous and run the flow toward the newly active control. Click
 * handlers send focus back to the previous control, arm re-entry, queue a runtime event and run
 * ProcessKeys. Check box changes are copied into matching Tak_Nie_P fields, and ProcessCmdKey
 * feeds raw keys into the same key processing.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.PlusDziennik_dla_obiektu_W
{
	public partial class Online : System.Windows.Forms.Form
	{

		/// <summary>
		/// Copies the box's state into VE_ZmianyOdpisow.Tak_Nie_P on every toggle, whether the user
		/// clicks it or code sets Checked, so the field and the box stay in step.
		/// </summary>
		private void CheckBoxVE_ZmianyOdpisow_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			VE_ZmianyOdpisow.Tak_Nie_P=((CheckBox)CheckBoxVE_ZmianyOdpisow_Tak_Nie_P).Checked;
		}

		private void Button__8_Enter(object sender, System.EventArgs e)
		{
			// CurrentControl is updated first, so HasControlChanged is asked with the new control
			// already in place. Only when it reports a change is an empty message passed to
			// SetStatusMessage, so an earlier message stays up otherwise.
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Button__8_Validated(object sender, System.EventArgs e)
		{
			// The button is stored as the control being left, and ActiveControl (the control that
			// now has focus) as current. Both are set before ExecuteFlow runs, so the tracker
			// holds the same from/to pair that the call receives as arguments.
			executionControl.PreviousControl = (Control)Button__8;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void Button__8_Click(object sender, System.EventArgs e)
		{
			// PreviousControl is set by the Validated handlers when focus leaves a control. The
			// null check skips refocusing when no control has been recorded yet.
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			// The order is: ask Runtime.Focus to move back to the previous control, arm re-entry
			// through the tracker, then queue EventZoom and process it at once with
			// ProcessKeys(true). The queued event is therefore handled after focus has been sent
			// away from the button.
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		/// <summary>
		/// Same focus-tracking steps as Button__8_Enter. All the non-empty Enter handlers here
		/// share this body and differ only in their name.
		/// </summary>
		private void Button__9_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// The button and check box Validated handlers differ only in which control they store as
		/// PreviousControl.
		/// </summary>
		private void Button__9_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (Control)Button__9;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Button__8 through Button__17 all run this click sequence with EventZoom. ButtonF7_Opcje,
		/// ButtonO_K_ and ButtonAnuluj are the only click handlers that queue other events.
		/// </summary>
		private void Button__9_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		private void CheckBoxVE_PozostSpec_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void CheckBoxVE_PozostSpec_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			// Check boxes take part in the same from/to tracking as buttons, so tabbing away from
			// one runs the flow just as leaving a button does.
			executionControl.PreviousControl = (Control)CheckBoxVE_PozostSpec_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void CheckBoxVE_PozostSpec_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			// Keeps VE_PozostSpec.Tak_Nie_P equal to the box's Checked state.
			VE_PozostSpec.Tak_Nie_P=((CheckBox)CheckBoxVE_PozostSpec_Tak_Nie_P).Checked;
		}

		private void Button__10_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Button__10_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (Control)Button__10;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void Button__10_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		private void Button__11_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Button__11_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (Control)Button__11;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void Button__11_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		private void CheckBoxVE_Specyfikacja_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void CheckBoxVE_Specyfikacja_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (Control)CheckBoxVE_Specyfikacja_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void CheckBoxVE_Specyfikacja_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			// Keeps VE_Specyfikacja.Tak_Nie_P equal to the box's Checked state.
			VE_Specyfikacja.Tak_Nie_P=((CheckBox)CheckBoxVE_Specyfikacja_Tak_Nie_P).Checked;
		}

		private void Button__12_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Button__12_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (Control)Button__12;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void Button__12_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		private void Button__13_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Button__13_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (Control)Button__13;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void Button__13_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		private void CheckBoxVE_Podkreslenia_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void CheckBoxVE_Podkreslenia_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (Control)CheckBoxVE_Podkreslenia_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void CheckBoxVE_Podkreslenia_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			// Keeps VE_Podkreslenia.Tak_Nie_P equal to the box's Checked state.
			VE_Podkreslenia.Tak_Nie_P=((CheckBox)CheckBoxVE_Podkreslenia_Tak_Nie_P).Checked;
		}

		private void ButtonF7_Opcje_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void ButtonF7_Opcje_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (Control)ButtonF7_Opcje;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void ButtonF7_Opcje_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			// Same restore-and-arm sequence as the zoom buttons, but EventUserAction7 is queued
			// instead of EventZoom.
			Keyboard.KeyPut(EventDefs.EventUserAction7);
			ProcessKeys(true);
		}

		private void Button__14_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Button__14_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (Control)Button__14;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void Button__14_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		private void Button__15_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Button__15_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (Control)Button__15;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void Button__15_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		private void Button__16_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Button__16_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (Control)Button__16;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void Button__16_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		private void Button__17_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Button__17_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (Control)Button__17;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void Button__17_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		private void ButtonO_K__Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void ButtonO_K__Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (Control)ButtonO_K_;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void ButtonO_K__Click(object sender, System.EventArgs e)
		{
			// Unlike the other click handlers, this one acts only when the tracker already holds
			// this button as CurrentControl. That is the case once its Enter handler has run and
			// nothing has moved CurrentControl on since. A click that arrives while CurrentControl
			// points elsewhere is dropped without queuing anything.
			if (executionControl.CurrentControl != sender)
			{
				return;
			}
			// No focus is sent back to the previous control and no re-entry is armed here.
			// EventUserAction20 is therefore processed with the button itself as current.
			Keyboard.KeyPut(EventDefs.EventUserAction20);
			ProcessKeys(true);
		}

		private void ButtonAnuluj_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void ButtonAnuluj_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (Control)ButtonAnuluj;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void ButtonAnuluj_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			// Follows the zoom buttons' restore-and-arm sequence, but queues EventUserAction19.
			Keyboard.KeyPut(EventDefs.EventUserAction19);
			ProcessKeys(true);
		}

		private void recordInitControl_Validated(object sender, System.EventArgs e)
		{
			// Runs the flow only when this control is not already recorded as previous, so a
			// second validation with no other control validated in between does nothing. Unlike
			// the other Validated handlers, it passes null as the source control instead of
			// sender.
			if (executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl=(Control)sender;
				executionControl.CurrentControl=ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		/// <summary>
		/// Entering this control does no tracking. It neither updates CurrentControl nor clears the
		/// status line.
		/// </summary>
		private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
		{
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Keys that Keyboard.IgnoreNextKey flags go straight to the default WinForms handling
			// and are not recorded with KeyPress.
			if (Keyboard.IgnoreNextKey(keyData))
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
			// Any other key is recorded, then ProcessKeys(false) runs. Returning true tells
			// WinForms the key was handled, so it goes no further; false falls back to
			// base.ProcessCmdKey.
			Keyboard.KeyPress(keyData);
			if (ProcessKeys(false))
			{
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				// Disposes the components container only on the explicit disposing path and only
				// if it exists. On the finalizer path (disposing false), only the base class
				// cleanup runs.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

	}

}
