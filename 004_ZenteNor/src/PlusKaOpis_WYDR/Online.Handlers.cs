/*
 * Event handlers for the Online form, tying its edit boxes, date fields, radio panel, check boxes
 * and buttons to the shared executionControl object. On Enter, a control is recorded as current
 * and the status line is cleared or given a key hint. On Validated, an edit box writes its
 * contents into the field object it maps to, under certain conditions; then, like every other
 * control, it records itself as the previous control and asks executionControl to run the flow
 * from the sender to the newly active control. Check boxes and the radio panel instead write their
 * state on each change, and each button sends a zoom event back to the control that was left.
 */
namespace ZenteNor.PlusKaOpis_WYDR
{
	using System;
	using System.Windows.Forms;
	using KMPRuntime.Lang;
	using KMPRuntime.Flow;
	using KMPRuntime.UI;
	
	public partial class Online : Form
	{
		/// <summary>
		/// Runs when focus reaches the S_Indeks box. The sender becomes CurrentControl first, so
		/// the HasControlChanged check that follows already sees the new control. The status line
		/// is cleared only when that check is true.
		/// </summary>
		private void EditqNrInwDO_S_Indeks_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		/// <summary>
		/// Runs after focus has left the box and validation has passed. By this point ActiveControl
		/// is already the control that receives focus, not this box.
		/// </summary>
		private void EditqNrInwDO_S_Indeks_Validated(object sender, System.EventArgs e)
		{
			// The field is written only if binding is on, the box is enabled and writable, and the
			// user typed into it. If any condition fails, qNrInwDO.S_Indeks keeps its old value,
			// but the flow below still runs.
			if (executionControl.BindControls && EditqNrInwDO_S_Indeks.Enabled && !EditqNrInwDO_S_Indeks.ReadOnly && EditqNrInwDO_S_Indeks.IsUserModified)
			{
				// The raw Text is stored, so an empty box writes an empty string rather than null.
				qNrInwDO.S_Indeks = EditqNrInwDO_S_Indeks.Text;
			}
			// This step must come before ExecuteFlow, because the button Click handlers later use
			// PreviousControl to send focus back here.
			executionControl.PreviousControl = EditqNrInwDO_S_Indeks;
			// ActiveControl is the destination of the focus move. For example, tabbing from this
			// box to the next field makes that field current while this box stays previous.
			executionControl.CurrentControl = this.ActiveControl;
			// ExecuteFlow receives both ends of the move (sender as source, ActiveControl as
			// target), so any flow logic runs after the field value is already updated.
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Enter handler for the qGrMajOD dictionary box. It has the same record-then-check order
		/// as every other Enter handler.
		/// </summary>
		private void EditqGrMajOD_SySlownik_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		/// <summary>
		/// Writes the typed text to qGrMajOD.SySlownik when the box is bound, editable and
		/// user-modified, then runs the flow.
		/// </summary>
		private void EditqGrMajOD_SySlownik_Validated(object sender, System.EventArgs e)
		{
			// A box that is disabled or read-only never overwrites the field here, even if
			// IsUserModified is set.
			if (executionControl.BindControls && EditqGrMajOD_SySlownik.Enabled && !EditqGrMajOD_SySlownik.ReadOnly && EditqGrMajOD_SySlownik.IsUserModified)
			{
				qGrMajOD.SySlownik = EditqGrMajOD_SySlownik.Text;
			}
			executionControl.PreviousControl = EditqGrMajOD_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Enter handler for the qGrMajDO box. It clears the status line when HasControlChanged
		/// reports true.
		/// </summary>
		private void EditqGrMajDO_SySlownik_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		/// <summary>
		/// Validated handler that maps the qGrMajDO box onto qGrMajDO.SySlownik.
		/// </summary>
		private void EditqGrMajDO_SySlownik_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditqGrMajDO_SySlownik.Enabled && !EditqGrMajDO_SySlownik.ReadOnly && EditqGrMajDO_SySlownik.IsUserModified)
			{
				qGrMajDO.SySlownik = EditqGrMajDO_SySlownik.Text;
			}
			// Recording this box as previous lets a later button click return focus to it.
			executionControl.PreviousControl = EditqGrMajDO_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Enter handler for the qRoMajOD box.
		/// </summary>
		private void EditqRoMajOD_SySlownik_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		/// <summary>
		/// Validated handler for the qRoMajOD box, following the same guard, record and flow
		/// sequence.
		/// </summary>
		private void EditqRoMajOD_SySlownik_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditqRoMajOD_SySlownik.Enabled && !EditqRoMajOD_SySlownik.ReadOnly && EditqRoMajOD_SySlownik.IsUserModified)
			{
				// Only this one property of qRoMajOD is touched here.
				qRoMajOD.SySlownik = EditqRoMajOD_SySlownik.Text;
			}
			executionControl.PreviousControl = EditqRoMajOD_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Enter handler for the qRoMajDO box.
		/// </summary>
		private void EditqRoMajDO_SySlownik_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		/// <summary>
		/// Validated handler for the qRoMajDO box.
		/// </summary>
		private void EditqRoMajDO_SySlownik_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditqRoMajDO_SySlownik.Enabled && !EditqRoMajDO_SySlownik.ReadOnly && EditqRoMajDO_SySlownik.IsUserModified)
			{
				qRoMajDO.SySlownik = EditqRoMajDO_SySlownik.Text;
			}
			executionControl.PreviousControl = EditqRoMajDO_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			// The flow runs whether or not the guard let the text through.
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Enter handler for the qSWGOD box.
		/// </summary>
		private void EditqSWGOD_SySlownik_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		/// <summary>
		/// Validated handler that writes to qSWGOD.SySlownik under the usual guard.
		/// </summary>
		private void EditqSWGOD_SySlownik_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditqSWGOD_SySlownik.Enabled && !EditqSWGOD_SySlownik.ReadOnly && EditqSWGOD_SySlownik.IsUserModified)
			{
				qSWGOD.SySlownik = EditqSWGOD_SySlownik.Text;
			}
			executionControl.PreviousControl = EditqSWGOD_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Enter handler for the qSWGDO box.
		/// </summary>
		private void EditqSWGDO_SySlownik_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		/// <summary>
		/// Validated handler that writes to qSWGDO.SySlownik.
		/// </summary>
		private void EditqSWGDO_SySlownik_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditqSWGDO_SySlownik.Enabled && !EditqSWGDO_SySlownik.ReadOnly && EditqSWGDO_SySlownik.IsUserModified)
			{
				qSWGDO.SySlownik = EditqSWGDO_SySlownik.Text;
			}
			executionControl.PreviousControl = EditqSWGDO_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Enter handler for the qRodzDzOD box.
		/// </summary>
		private void EditqRodzDzOD_SySlownik_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		/// <summary>
		/// Validated handler that writes to qRodzDzOD.SySlownik.
		/// </summary>
		private void EditqRodzDzOD_SySlownik_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditqRodzDzOD_SySlownik.Enabled && !EditqRodzDzOD_SySlownik.ReadOnly && EditqRodzDzOD_SySlownik.IsUserModified)
			{
				qRodzDzOD.SySlownik = EditqRodzDzOD_SySlownik.Text;
			}
			executionControl.PreviousControl = EditqRodzDzOD_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Enter handler for the qRodzDzDO box.
		/// </summary>
		private void EditqRodzDzDO_SySlownik_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		/// <summary>
		/// Validated handler that writes to qRodzDzDO.SySlownik.
		/// </summary>
		private void EditqRodzDzDO_SySlownik_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditqRodzDzDO_SySlownik.Enabled && !EditqRodzDzDO_SySlownik.ReadOnly && EditqRodzDzDO_SySlownik.IsUserModified)
			{
				qRodzDzDO.SySlownik = EditqRodzDzDO_SySlownik.Text;
			}
			executionControl.PreviousControl = EditqRodzDzDO_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Enter handler for the qTypOD box.
		/// </summary>
		private void EditqTypOD_SySlownik_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		/// <summary>
		/// Validated handler that writes to qTypOD.SySlownik.
		/// </summary>
		private void EditqTypOD_SySlownik_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditqTypOD_SySlownik.Enabled && !EditqTypOD_SySlownik.ReadOnly && EditqTypOD_SySlownik.IsUserModified)
			{
				qTypOD.SySlownik = EditqTypOD_SySlownik.Text;
			}
			executionControl.PreviousControl = EditqTypOD_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Enter handler for the qTypDO box.
		/// </summary>
		private void EditqTypDO_SySlownik_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		/// <summary>
		/// Validated handler that writes to qTypDO.SySlownik.
		/// </summary>
		private void EditqTypDO_SySlownik_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditqTypDO_SySlownik.Enabled && !EditqTypDO_SySlownik.ReadOnly && EditqTypDO_SySlownik.IsUserModified)
			{
				qTypDO.SySlownik = EditqTypDO_SySlownik.Text;
			}
			executionControl.PreviousControl = EditqTypDO_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Enter handler for the qDzOD date editor. It behaves the same as the text boxes on entry.
		/// </summary>
		private void EditqDzOD_Data_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		/// <summary>
		/// Validated handler for the qDzOD date editor, with the same guard as the text boxes.
		/// </summary>
		private void EditqDzOD_Data_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditqDzOD_Data.Enabled && !EditqDzOD_Data.ReadOnly && EditqDzOD_Data.IsUserModified)
			{
				// Date editors pass their Value property rather than Text, so the field receives
				// the control's typed value.
				qDzOD.Data = EditqDzOD_Data.Value;
			}
			executionControl.PreviousControl = EditqDzOD_Data;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Enter handler for the qDzDO date editor.
		/// </summary>
		private void EditqDzDO_Data_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		/// <summary>
		/// Validated handler for the qDzDO date editor.
		/// </summary>
		private void EditqDzDO_Data_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditqDzDO_Data.Enabled && !EditqDzDO_Data.ReadOnly && EditqDzDO_Data.IsUserModified)
			{
				// The Value is assigned only when the user modified the editor. A date that was
				// only displayed and never changed leaves qDzDO.Data as it was.
				qDzDO.Data = EditqDzDO_Data.Value;
			}
			executionControl.PreviousControl = EditqDzDO_Data;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Enter handler for the radio panel. It clears the status line like the edit boxes do.
		/// </summary>
		private void RadioPanelVE_Porzadek_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		/// <summary>
		/// The radio panel does not write anything on Validated. It only records itself and runs
		/// the flow, because its value is stored in the CheckedChanged handler below.
		/// </summary>
		private void RadioPanelVE_Porzadek_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = RadioPanelVE_Porzadek;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Fires on each change of selection, whether or not BindControls is set.
		/// </summary>
		private void RadioPanelVE_Porzadek_CheckedChanged(object sender, System.EventArgs e)
		{
			// VE_Porzadek therefore follows the panel at once, so its new value is already in
			// place when the flow runs on Validated.
			VE_Porzadek = RadioPanelVE_Porzadek.Value;
		}

		/// <summary>
		/// Entering any of the check boxes puts a hint in the status line saying that the space key
		/// toggles the option, instead of clearing it.
		/// </summary>
		private void CheckBoxVE_ST_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		
		/// <summary>
		/// Like the radio panel, the check box only updates the previous and current controls and
		/// runs the flow; its value is stored in CheckedChanged.
		/// </summary>
		private void CheckBoxVE_ST_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_ST_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Writes the checked state straight into VE_ST.Tak_Nie_P on every toggle, with no enabled,
		/// read-only or binding check.
		/// </summary>
		private void CheckBoxVE_ST_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			VE_ST.Tak_Nie_P = CheckBoxVE_ST_Tak_Nie_P.Checked;
		}

		/// <summary>
		/// Enter handler for the VE_WNP check box. It shows the space-key hint when
		/// HasControlChanged reports true.
		/// </summary>
		private void CheckBoxVE_WNP_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		
		/// <summary>
		/// Validated handler for the VE_WNP check box.
		/// </summary>
		private void CheckBoxVE_WNP_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_WNP_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Keeps VE_WNP.Tak_Nie_P equal to the box's Checked state after each toggle.
		/// </summary>
		private void CheckBoxVE_WNP_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			VE_WNP.Tak_Nie_P = CheckBoxVE_WNP_Tak_Nie_P.Checked;
		}

		/// <summary>
		/// Enter handler for the VE_S_Zaklad check box.
		/// </summary>
		private void CheckBoxVE_S_Zaklad_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		
		/// <summary>
		/// Validated handler for the VE_S_Zaklad check box.
		/// </summary>
		private void CheckBoxVE_S_Zaklad_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_S_Zaklad_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Stores the box's Checked state in VE_S_Zaklad.Tak_Nie_P.
		/// </summary>
		private void CheckBoxVE_S_Zaklad_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			VE_S_Zaklad.Tak_Nie_P = CheckBoxVE_S_Zaklad_Tak_Nie_P.Checked;
		}

		/// <summary>
		/// Enter handler for the first button. It clears the status line.
		/// </summary>
		private void Button__Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		/// <summary>
		/// Runs when focus leaves the button. It sets PreviousControl to the button itself, so a
		/// later click on another button would refocus this button.
		/// </summary>
		private void Button__Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button_;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Sends a zoom event to the control that was last left. For example, with a mouse click
		/// from the qGrMajOD box, WinForms raises that box's Validated before the button's Click.
		/// PreviousControl is then the box, so focus goes back to it and the zoom is processed
		/// there.
		/// </summary>
		private void Button__Click(object sender, System.EventArgs e)
		{
			// When no control has been left yet, focus is not moved, but reentry is still set and
			// the zoom event is still queued.
			if (executionControl.PreviousControl != null) {
				Runtime.Focus(executionControl.PreviousControl); }
			// Reentry is set after the focus change, so the return path points at the control that
			// just regained focus.
			executionControl.SetReentryToPreviousControl();
			// The zoom event is only placed in the keyboard queue here. The ProcessKeys call on
			// the next line is what handles it.
			Keyboard.KeyPut(EventDefs.EventZoom);
			// Handles the queued keys at once, within the click, instead of waiting for later
			// input.
			ProcessKeys(true);
		}

		/// <summary>
		/// Enter handler for the second button.
		/// </summary>
		private void Button__1_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		/// <summary>
		/// Validated handler for the second button. It records the button as previous.
		/// </summary>
		private void Button__1_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__1;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Same refocus, reentry and zoom sequence as the first button.
		/// </summary>
		private void Button__1_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null) {
				Runtime.Focus(executionControl.PreviousControl); }
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		/// <summary>
		/// Enter handler for the VE_S_Stanowiska check box.
		/// </summary>
		private void CheckBoxVE_S_Stanowiska_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		
		/// <summary>
		/// Validated handler for the VE_S_Stanowiska check box.
		/// </summary>
		private void CheckBoxVE_S_Stanowiska_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_S_Stanowiska_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Stores the checked state in VE_S_Stanowiska.Tak_Nie_P on each change.
		/// </summary>
		private void CheckBoxVE_S_Stanowiska_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			VE_S_Stanowiska.Tak_Nie_P = CheckBoxVE_S_Stanowiska_Tak_Nie_P.Checked;
		}

		/// <summary>
		/// Enter handler for the third button.
		/// </summary>
		private void Button__2_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void Button__2_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__2;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Refocuses the last control left, then queues and processes the zoom event.
		/// </summary>
		private void Button__2_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null) {
				Runtime.Focus(executionControl.PreviousControl); }
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		/// <summary>
		/// Enter handler for the fourth button.
		/// </summary>
		private void Button__3_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void Button__3_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__3;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// The zoom sequence is the same for every button. Which control receives the zoom depends
		/// only on PreviousControl at click time.
		/// </summary>
		private void Button__3_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null) {
				Runtime.Focus(executionControl.PreviousControl); }
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		/// <summary>
		/// Enter handler for the VE_S_Grupy check box.
		/// </summary>
		private void CheckBoxVE_S_Grupy_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		
		/// <summary>
		/// Validated handler for the VE_S_Grupy check box.
		/// </summary>
		private void CheckBoxVE_S_Grupy_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_S_Grupy_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Stores the checked state in VE_S_Grupy.Tak_Nie_P.
		/// </summary>
		private void CheckBoxVE_S_Grupy_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			VE_S_Grupy.Tak_Nie_P = CheckBoxVE_S_Grupy_Tak_Nie_P.Checked;
		}

		/// <summary>
		/// Enter handler for the fifth button.
		/// </summary>
		private void Button__4_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void Button__4_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__4;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Sends the zoom event to the control recorded in PreviousControl, if there is one.
		/// </summary>
		private void Button__4_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null) {
				Runtime.Focus(executionControl.PreviousControl); }
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		/// <summary>
		/// Enter handler for the sixth button.
		/// </summary>
		private void Button__5_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void Button__5_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__5;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Same zoom sequence. The queued event is handled before this method returns.
		/// </summary>
		private void Button__5_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null) {
				Runtime.Focus(executionControl.PreviousControl); }
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		/// <summary>
		/// Enter handler for the VE_S_PodGrupy check box.
		/// </summary>
		private void CheckBoxVE_S_PodGrupy_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		
		/// <summary>
		/// Validated handler for the VE_S_PodGrupy check box.
		/// </summary>
		private void CheckBoxVE_S_PodGrupy_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_S_PodGrupy_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Stores the checked state in VE_S_PodGrupy.Tak_Nie_P.
		/// </summary>
		private void CheckBoxVE_S_PodGrupy_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			VE_S_PodGrupy.Tak_Nie_P = CheckBoxVE_S_PodGrupy_Tak_Nie_P.Checked;
		}

		/// <summary>
		/// Enter handler for the seventh button.
		/// </summary>
		private void Button__6_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void Button__6_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__6;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Refocuses the last control left, then runs the zoom event through ProcessKeys.
		/// </summary>
		private void Button__6_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null) {
				Runtime.Focus(executionControl.PreviousControl); }
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		/// <summary>
		/// Enter handler for the eighth button.
		/// </summary>
		private void Button__7_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void Button__7_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__7;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Same zoom sequence as the other buttons.
		/// </summary>
		private void Button__7_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null) {
				Runtime.Focus(executionControl.PreviousControl); }
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		/// <summary>
		/// Enter handler for the VE_S_Rodzaj check box.
		/// </summary>
		private void CheckBoxVE_S_Rodzaj_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		
		/// <summary>
		/// Validated handler for the VE_S_Rodzaj check box.
		/// </summary>
		private void CheckBoxVE_S_Rodzaj_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_S_Rodzaj_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Stores the checked state in VE_S_Rodzaj.Tak_Nie_P.
		/// </summary>
		private void CheckBoxVE_S_Rodzaj_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			VE_S_Rodzaj.Tak_Nie_P = CheckBoxVE_S_Rodzaj_Tak_Nie_P.Checked;
		}

		/// <summary>
		/// Enter handler for the ninth button.
		/// </summary>
		private void Button__8_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		/// <summary>
		/// Records this button as previous when focus leaves it.
		/// </summary>
		private void Button__8_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__8;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// The ninth button's click uses the same focus, reentry and zoom order. Changing that
		/// order would alter which control the zoom event reaches.
		/// </summary>
		private void Button__8_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null) {
				Runtime.Focus(executionControl.PreviousControl); }
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
	}
}
