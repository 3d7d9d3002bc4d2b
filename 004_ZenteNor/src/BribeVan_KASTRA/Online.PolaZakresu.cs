/*
 * Keeps the form's controls in step with their backing fields and with the focus-tracking object
 * executionControl. Enter handlers store the entered control as CurrentControl and, when
 * HasControlChanged reports true, send a status message. Validated handlers first copy a value the
 * user edited into its backing field. They then record the control being left as PreviousControl
 * and the now-active control as CurrentControl, and call ExecuteFlow. Checkbox and radio-panel
 * values are copied on each CheckedChanged rather than on validation. Button clicks return focus
 * to PreviousControl, mark reentry, queue EventZoom and call ProcessKeys(true), so they rely on
 * the Validated handlers having set PreviousControl.
 */
namespace BribeVan_KASTRA
{
	using System;
	using System.Windows.Forms;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using KMPRuntime.UI;

	public partial class Online: Form
	{

		/// <summary>
		/// Runs after focus has left EditqKRSTOD_KRST and validation has passed. The value is
		/// stored only when all four guard terms hold; otherwise qKRSTOD.KRST keeps its earlier
		/// value. The focus bookkeeping and ExecuteFlow below run in every case, whether or not the
		/// copy happened.
		/// </summary>
		private void EditqKRSTOD_KRST_Validated(System.Object sender, System.EventArgs e)
		{
			// Example: if BindControls is false, or the editor is disabled, read-only, or its
			// IsUserModified is false, the copy is skipped. A value placed in the editor by code
			// therefore is not written back.
			if(executionControl.BindControls && ((TextEditor)EditqKRSTOD_KRST).Enabled && !((TextEditor)EditqKRSTOD_KRST).ReadOnly && ((TextEditor)EditqKRSTOD_KRST).IsUserModified)
			{
				// Value is explicitly cast to int because KRST is assigned as an int. The DO
				// handler further down uses the same cast.
				qKRSTOD.KRST = (int)EditqKRSTOD_KRST.Value;
			}
			// Both fields are set before ExecuteFlow, so executionControl already holds this
			// editor as the control just left and ActiveControl as the destination when the flow
			// call is made. Form.ActiveControl can be null when no control on the form has focus.
			executionControl.PreviousControl = (Control)EditqKRSTOD_KRST;
			executionControl.CurrentControl = this.ActiveControl;
			// ExecuteFlow receives the form, the control that raised the event, and the
			// destination. Every Validated handler below ends with this same three-step sequence
			// in this order.
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// CurrentControl is assigned before HasControlChanged is called, so the check runs with
		/// the newly entered control already stored. The empty message is sent only when that check
		/// returns true; entering a control without a reported change leaves the status line as it
		/// was.
		/// </summary>
		private void EditqKRSTDO_KRST_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Mirrors the KRST handler above, but writes into qKRSTDO.KRST with the same int cast and
		/// the same four-part guard.
		/// </summary>
		private void EditqKRSTDO_KRST_Validated(System.Object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && ((TextEditor)EditqKRSTDO_KRST).Enabled && !((TextEditor)EditqKRSTDO_KRST).ReadOnly && ((TextEditor)EditqKRSTDO_KRST).IsUserModified)
			{
				qKRSTDO.KRST = (int)EditqKRSTDO_KRST.Value;
			}
			executionControl.PreviousControl = (Control)EditqKRSTDO_KRST;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Uses the same Enter pattern as the numeric editors. The text-field editors that follow
		/// all repeat it with only the control name changed.
		/// </summary>
		private void EditqNrInwOD_S_Indeks_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// This editor's properties are read directly without a TextEditor cast. Its Text is stored
		/// with no trimming or conversion, so whatever the field holds at validation time becomes
		/// qNrInwOD.S_Indeks.
		/// </summary>
		private void EditqNrInwOD_S_Indeks_Validated(System.Object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EditqNrInwOD_S_Indeks.Enabled && !EditqNrInwOD_S_Indeks.ReadOnly && EditqNrInwOD_S_Indeks.IsUserModified)
			{
				// Written only when the user changed the field. Text placed in the control by code
				// leaves qNrInwOD.S_Indeks untouched.
				qNrInwOD.S_Indeks = EditqNrInwOD_S_Indeks.Text;
			}
			executionControl.PreviousControl = (Control)EditqNrInwOD_S_Indeks;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EditqNrInwDO_S_Indeks_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Counterpart of the handler above for qNrInwDO.S_Indeks. The two fields are updated
		/// independently, and nothing here compares one against the other.
		/// </summary>
		private void EditqNrInwDO_S_Indeks_Validated(System.Object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EditqNrInwDO_S_Indeks.Enabled && !EditqNrInwDO_S_Indeks.ReadOnly && EditqNrInwDO_S_Indeks.IsUserModified)
			{
				qNrInwDO.S_Indeks = EditqNrInwDO_S_Indeks.Text;
			}
			executionControl.PreviousControl = (Control)EditqNrInwDO_S_Indeks;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EditqGrMajOD_SySlownik_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Same guarded copy, this time into qGrMajOD.SySlownik. The SySlownik handlers that follow
		/// differ only in the editor read and the object written.
		/// </summary>
		private void EditqGrMajOD_SySlownik_Validated(System.Object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EditqGrMajOD_SySlownik.Enabled && !EditqGrMajOD_SySlownik.ReadOnly && EditqGrMajOD_SySlownik.IsUserModified)
			{
				qGrMajOD.SySlownik = EditqGrMajOD_SySlownik.Text;
			}
			executionControl.PreviousControl = (Control)EditqGrMajOD_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EditqGrMajDO_SySlownik_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Writes qGrMajDO.SySlownik under the same guard. An unmodified or read-only editor leaves
		/// the field as it was.
		/// </summary>
		private void EditqGrMajDO_SySlownik_Validated(System.Object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EditqGrMajDO_SySlownik.Enabled && !EditqGrMajDO_SySlownik.ReadOnly && EditqGrMajDO_SySlownik.IsUserModified)
			{
				qGrMajDO.SySlownik = EditqGrMajDO_SySlownik.Text;
			}
			executionControl.PreviousControl = (Control)EditqGrMajDO_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EditqRoMajOD_SySlownik_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Guarded copy of the editor's Text into qRoMajOD.SySlownik, followed by the usual focus
		/// bookkeeping and flow call.
		/// </summary>
		private void EditqRoMajOD_SySlownik_Validated(System.Object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EditqRoMajOD_SySlownik.Enabled && !EditqRoMajOD_SySlownik.ReadOnly && EditqRoMajOD_SySlownik.IsUserModified)
			{
				qRoMajOD.SySlownik = EditqRoMajOD_SySlownik.Text;
			}
			executionControl.PreviousControl = (Control)EditqRoMajOD_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EditqRoMajDO_SySlownik_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Counterpart for qRoMajDO.SySlownik.
		/// </summary>
		private void EditqRoMajDO_SySlownik_Validated(System.Object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EditqRoMajDO_SySlownik.Enabled && !EditqRoMajDO_SySlownik.ReadOnly && EditqRoMajDO_SySlownik.IsUserModified)
			{
				qRoMajDO.SySlownik = EditqRoMajDO_SySlownik.Text;
			}
			executionControl.PreviousControl = (Control)EditqRoMajDO_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EditqSWGOD_SySlownik_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Guarded copy into qSWGOD.SySlownik.
		/// </summary>
		private void EditqSWGOD_SySlownik_Validated(System.Object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EditqSWGOD_SySlownik.Enabled && !EditqSWGOD_SySlownik.ReadOnly && EditqSWGOD_SySlownik.IsUserModified)
			{
				qSWGOD.SySlownik = EditqSWGOD_SySlownik.Text;
			}
			executionControl.PreviousControl = (Control)EditqSWGOD_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EditqSWGDO_SySlownik_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Counterpart for qSWGDO.SySlownik.
		/// </summary>
		private void EditqSWGDO_SySlownik_Validated(System.Object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EditqSWGDO_SySlownik.Enabled && !EditqSWGDO_SySlownik.ReadOnly && EditqSWGDO_SySlownik.IsUserModified)
			{
				qSWGDO.SySlownik = EditqSWGDO_SySlownik.Text;
			}
			executionControl.PreviousControl = (Control)EditqSWGDO_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EditqRodzDzOD_SySlownik_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Guarded copy into qRodzDzOD.SySlownik.
		/// </summary>
		private void EditqRodzDzOD_SySlownik_Validated(System.Object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EditqRodzDzOD_SySlownik.Enabled && !EditqRodzDzOD_SySlownik.ReadOnly && EditqRodzDzOD_SySlownik.IsUserModified)
			{
				qRodzDzOD.SySlownik = EditqRodzDzOD_SySlownik.Text;
			}
			executionControl.PreviousControl = (Control)EditqRodzDzOD_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EditqRodzDzDO_SySlownik_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Counterpart for qRodzDzDO.SySlownik.
		/// </summary>
		private void EditqRodzDzDO_SySlownik_Validated(System.Object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EditqRodzDzDO_SySlownik.Enabled && !EditqRodzDzDO_SySlownik.ReadOnly && EditqRodzDzDO_SySlownik.IsUserModified)
			{
				qRodzDzDO.SySlownik = EditqRodzDzDO_SySlownik.Text;
			}
			executionControl.PreviousControl = (Control)EditqRodzDzDO_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EditqTypOD_SySlownik_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Guarded copy into qTypOD.SySlownik.
		/// </summary>
		private void EditqTypOD_SySlownik_Validated(System.Object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EditqTypOD_SySlownik.Enabled && !EditqTypOD_SySlownik.ReadOnly && EditqTypOD_SySlownik.IsUserModified)
			{
				qTypOD.SySlownik = EditqTypOD_SySlownik.Text;
			}
			executionControl.PreviousControl = (Control)EditqTypOD_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EditqTypDO_SySlownik_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Counterpart for qTypDO.SySlownik. This is the last of the text-field pairs before the
		/// date editors.
		/// </summary>
		private void EditqTypDO_SySlownik_Validated(System.Object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EditqTypDO_SySlownik.Enabled && !EditqTypDO_SySlownik.ReadOnly && EditqTypDO_SySlownik.IsUserModified)
			{
				qTypDO.SySlownik = EditqTypDO_SySlownik.Text;
			}
			executionControl.PreviousControl = (Control)EditqTypDO_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EditqDzOD_Data_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// As with the KRST editors, the guard casts the control to TextEditor. Unlike them, Value
		/// is assigned to qDzOD.Data with no cast, so Data receives the editor's value type
		/// directly.
		/// </summary>
		private void EditqDzOD_Data_Validated(System.Object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && ((TextEditor)EditqDzOD_Data).Enabled && !((TextEditor)EditqDzOD_Data).ReadOnly && ((TextEditor)EditqDzOD_Data).IsUserModified)
			{
				qDzOD.Data = EditqDzOD_Data.Value;
			}
			executionControl.PreviousControl = (Control)EditqDzOD_Data;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EditqDzDO_Data_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Counterpart of the date handler above, writing qDzDO.Data under the same guard.
		/// </summary>
		private void EditqDzDO_Data_Validated(System.Object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && ((TextEditor)EditqDzDO_Data).Enabled && !((TextEditor)EditqDzDO_Data).ReadOnly && ((TextEditor)EditqDzDO_Data).IsUserModified)
			{
				qDzDO.Data = EditqDzDO_Data.Value;
			}
			executionControl.PreviousControl = (Control)EditqDzDO_Data;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void RadioPanelVE_Porzadek_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// There is no copy step here, because the CheckedChanged handler below already keeps
		/// VE_Porzadek current. Validation only updates the focus state and runs the flow.
		/// </summary>
		private void RadioPanelVE_Porzadek_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (Control)RadioPanelVE_Porzadek;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// The copy is unguarded: whenever this event is raised, VE_Porzadek takes
		/// RadioPanelVE_Porzadek.Value, without the BindControls, ReadOnly or IsUserModified checks
		/// used by the editors.
		/// </summary>
		private void RadioPanelVE_Porzadek_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			VE_Porzadek = RadioPanelVE_Porzadek.Value;
		}
		/// <summary>
		/// Differs from the other Enter handlers only in the message: a fixed hint text is sent
		/// instead of an empty one, and still only when HasControlChanged is true.
		/// </summary>
		private void CheckBoxVE_ST_Tak_Nie_P_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		/// <summary>
		/// As with the radio panel, the value is already stored by CheckedChanged, so validation
		/// does only the focus bookkeeping and ExecuteFlow.
		/// </summary>
		private void CheckBoxVE_ST_Tak_Nie_P_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (Control)CheckBoxVE_ST_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Copies Checked into VE_ST.Tak_Nie_P on every change. For a standard WinForms CheckBox
		/// this event also fires when Checked is set in code, so the field follows programmatic
		/// changes as well as clicks.
		/// </summary>
		private void CheckBoxVE_ST_Tak_Nie_P_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			VE_ST.Tak_Nie_P = ((CheckBox)CheckBoxVE_ST_Tak_Nie_P).Checked;
		}
		private void CheckBoxVE_WNP_Tak_Nie_P_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		private void CheckBoxVE_WNP_Tak_Nie_P_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (Control)CheckBoxVE_WNP_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Keeps VE_WNP.Tak_Nie_P equal to the checkbox state, with no binding guard.
		/// </summary>
		private void CheckBoxVE_WNP_Tak_Nie_P_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			VE_WNP.Tak_Nie_P = ((CheckBox)CheckBoxVE_WNP_Tak_Nie_P).Checked;
		}
		private void CheckBoxVE_S_Zaklad_Tak_Nie_P_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		private void CheckBoxVE_S_Zaklad_Tak_Nie_P_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (Control)CheckBoxVE_S_Zaklad_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Keeps VE_S_Zaklad.Tak_Nie_P equal to the checkbox state on every change.
		/// </summary>
		private void CheckBoxVE_S_Zaklad_Tak_Nie_P_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			VE_S_Zaklad.Tak_Nie_P = ((CheckBox)CheckBoxVE_S_Zaklad_Tak_Nie_P).Checked;
		}
		/// <summary>
		/// Buttons get the empty status message, not the checkbox hint.
		/// </summary>
		private void Button__Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// The button records itself as PreviousControl, in the same way the data controls do when
		/// focus leaves them.
		/// </summary>
		private void Button__Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (Control)Button_;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Focus goes back to PreviousControl only when one has been recorded. When PreviousControl
		/// is null the Focus call is skipped, but the reentry, key queuing and processing below
		/// still run.
		/// </summary>
		private void Button__Click(System.Object sender, System.EventArgs e)
		{
			if(executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			// Reentry is set after the refocus and before the zoom event is queued. Every button
			// Click handler in this class uses this same order.
			executionControl.SetReentryToPreviousControl();
			// EventZoom is put into the keyboard queue, and ProcessKeys(true) is called straight
			// after, inside this click handler, rather than leaving the queued event for later
			// input.
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		private void Button__1_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Button__1_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (Control)Button__1;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Same sequence as Button__Click. These button handlers share only executionControl, so
		/// the one that runs makes no difference to the outcome; it depends on whatever control was
		/// last recorded as PreviousControl.
		/// </summary>
		private void Button__1_Click(System.Object sender, System.EventArgs e)
		{
			if(executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		private void CheckBoxVE_S_Stanowiska_Tak_Nie_P_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		private void CheckBoxVE_S_Stanowiska_Tak_Nie_P_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (Control)CheckBoxVE_S_Stanowiska_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Keeps VE_S_Stanowiska.Tak_Nie_P equal to the checkbox state on every change.
		/// </summary>
		private void CheckBoxVE_S_Stanowiska_Tak_Nie_P_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			VE_S_Stanowiska.Tak_Nie_P = ((CheckBox)CheckBoxVE_S_Stanowiska_Tak_Nie_P).Checked;
		}
		private void Button__2_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Button__2_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (Control)Button__2;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Same refocus, reentry, EventZoom and ProcessKeys(true) sequence as the other buttons.
		/// </summary>
		private void Button__2_Click(System.Object sender, System.EventArgs e)
		{
			if(executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		private void Button__3_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Button__3_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (Control)Button__3;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Identical click sequence, again driven by the PreviousControl stored by the most recent
		/// Validated handler.
		/// </summary>
		private void Button__3_Click(System.Object sender, System.EventArgs e)
		{
			if(executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		private void CheckBoxVE_S_Grupy_Tak_Nie_P_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		private void CheckBoxVE_S_Grupy_Tak_Nie_P_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (Control)CheckBoxVE_S_Grupy_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Keeps VE_S_Grupy.Tak_Nie_P equal to the checkbox state on every change.
		/// </summary>
		private void CheckBoxVE_S_Grupy_Tak_Nie_P_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			VE_S_Grupy.Tak_Nie_P = ((CheckBox)CheckBoxVE_S_Grupy_Tak_Nie_P).Checked;
		}
		private void Button__4_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Button__4_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (Control)Button__4;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Same click sequence. When PreviousControl is null, only the focus step is skipped.
		/// </summary>
		private void Button__4_Click(System.Object sender, System.EventArgs e)
		{
			if(executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		private void Button__5_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Button__5_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (Control)Button__5;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Same click sequence as the buttons above.
		/// </summary>
		private void Button__5_Click(System.Object sender, System.EventArgs e)
		{
			if(executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		private void CheckBoxVE_S_PodGrupy_Tak_Nie_P_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		private void CheckBoxVE_S_PodGrupy_Tak_Nie_P_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (Control)CheckBoxVE_S_PodGrupy_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Keeps VE_S_PodGrupy.Tak_Nie_P equal to the checkbox state on every change, unguarded
		/// like the other checkbox handlers.
		/// </summary>
		private void CheckBoxVE_S_PodGrupy_Tak_Nie_P_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			VE_S_PodGrupy.Tak_Nie_P = ((CheckBox)CheckBoxVE_S_PodGrupy_Tak_Nie_P).Checked;
		}
		private void Button__6_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Button__6_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (Control)Button__6;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Same click sequence. It depends on PreviousControl, which was set by the last Validated
		/// handler that ran before the click.
		/// </summary>
		private void Button__6_Click(System.Object sender, System.EventArgs e)
		{
			if(executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		/// <summary>
		/// Entering Button__7 follows the shared button pattern: it becomes CurrentControl, and the
		/// empty message is sent only when HasControlChanged returns true.
		/// </summary>
		private void Button__7_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

	}
}
