/*
 * Event handlers for the Online form copy values from its input controls into the form's backing
 * fields and report every focus change to executionControl, which runs the form's flow logic.
 * Every control follows one pattern. Enter records it as the current control and, when
 * executionControl reports a change, sets the status line. Validated writes an edited value back
 * (edit boxes only, under four conditions), records the control just left as PreviousControl and
 * the focused one as CurrentControl, then calls ExecuteFlow. Most check boxes and the radio panel
 * copy their value on CheckedChanged instead, and every button turns a click into a zoom key event
 * for the control recorded before the click.
 */
namespace ZenteNor.PlusDziennik_dla_obiektu_W
{
	using System;
	using System.Windows.Forms;

	using KMPRuntime.Lang;
	using KMPRuntime.Flow;
	using KMPRuntime.UI;

	public partial class Online : Form
    {
		#region Event handlers

		/// <summary>
		/// CurrentControl is set first and HasControlChanged is asked afterwards, so the check runs
		/// with this box already recorded. The status line is cleared only when that call returns
		/// true; otherwise the message already shown stays.
		/// </summary>
		private void EditqSGWDO_SySlownik_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				// An empty message means this field has no hint of its own. The check boxes
				// further down pass a text here instead.
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Writes the box's text back only when all four hold: binding is on, the box is enabled,
		/// it is not read-only, and IsUserModified is true. If any one fails, qSGWDO.SySlownik
		/// keeps its previous value.
		/// </summary>
		private void EditqSGWDO_SySlownik_Validated(object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EditqSGWDO_SySlownik.Enabled && !EditqSGWDO_SySlownik.ReadOnly && EditqSGWDO_SySlownik.IsUserModified)
			{
				qSGWDO.SySlownik = EditqSGWDO_SySlownik.Text;
			}

			// PreviousControl and CurrentControl are updated before ExecuteFlow runs, so the flow
			// already sees this box as the one left and the form's ActiveControl as the one now
			// focused. The same pair is also passed to ExecuteFlow as arguments.
			executionControl.PreviousControl = EditqSGWDO_SySlownik;
			executionControl.CurrentControl = ActiveControl;
			// Runs whether or not anything was written back, so leaving an unchanged, disabled or
			// read-only box still triggers the flow step.
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EditqRodzDzOD_SySlownik_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same pattern as the box above, bound to qRodzDzOD.SySlownik.
		/// </summary>
		private void EditqRodzDzOD_SySlownik_Validated(object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EditqRodzDzOD_SySlownik.Enabled && !EditqRodzDzOD_SySlownik.ReadOnly && EditqRodzDzOD_SySlownik.IsUserModified)
			{
				// Example: with BindControls true and the user typing into an enabled, writable
				// box, leaving it stores the text here. With BindControls false, the text stays
				// only in the control.
				qRodzDzOD.SySlownik = EditqRodzDzOD_SySlownik.Text;
			}

			executionControl.PreviousControl = EditqRodzDzOD_SySlownik;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EditqRodzDzDO_SySlownik_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Mirrors the qRodzDzOD handler. Each of the paired OD and DO boxes writes only its own
		/// field, and no check between the two values is made in these handlers.
		/// </summary>
		private void EditqRodzDzDO_SySlownik_Validated(object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EditqRodzDzDO_SySlownik.Enabled && !EditqRodzDzDO_SySlownik.ReadOnly && EditqRodzDzDO_SySlownik.IsUserModified)
			{
				qRodzDzDO.SySlownik = EditqRodzDzDO_SySlownik.Text;
			}

			executionControl.PreviousControl = EditqRodzDzDO_SySlownik;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EditqTypOD_SySlownik_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same write-back and focus bookkeeping as the SySlownik boxes above, bound to qTypOD.
		/// </summary>
		private void EditqTypOD_SySlownik_Validated(object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EditqTypOD_SySlownik.Enabled && !EditqTypOD_SySlownik.ReadOnly && EditqTypOD_SySlownik.IsUserModified)
			{
				qTypOD.SySlownik = EditqTypOD_SySlownik.Text;
			}

			executionControl.PreviousControl = EditqTypOD_SySlownik;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EditqTypDO_SySlownik_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Counterpart of the qTypOD handler, bound to qTypDO.SySlownik.
		/// </summary>
		private void EditqTypDO_SySlownik_Validated(object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EditqTypDO_SySlownik.Enabled && !EditqTypDO_SySlownik.ReadOnly && EditqTypDO_SySlownik.IsUserModified)
			{
				qTypDO.SySlownik = EditqTypDO_SySlownik.Text;
			}

			executionControl.PreviousControl = EditqTypDO_SySlownik;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EditqDzOD_Data_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Date boxes copy the control's Value, not its Text, into the Data member of their field,
		/// under the same four conditions as the text boxes.
		/// </summary>
		private void EditqDzOD_Data_Validated(object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EditqDzOD_Data.Enabled && !EditqDzOD_Data.ReadOnly && EditqDzOD_Data.IsUserModified)
			{
				qDzOD.Data = EditqDzOD_Data.Value;
			}

			executionControl.PreviousControl = EditqDzOD_Data;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EditqDzDO_Data_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Counterpart of the qDzOD date handler. It writes only qDzDO.Data and compares nothing
		/// with the OD date.
		/// </summary>
		private void EditqDzDO_Data_Validated(object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EditqDzDO_Data.Enabled && !EditqDzDO_Data.ReadOnly && EditqDzDO_Data.IsUserModified)
			{
				qDzDO.Data = EditqDzDO_Data.Value;
			}

			executionControl.PreviousControl = EditqDzDO_Data;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EditqSymbDokOD_SY_dokumentu_Z_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Document-symbol boxes write to the SY_dokumentu_Z member of their field rather than to
		/// SySlownik. The four-condition guard is the same.
		/// </summary>
		private void EditqSymbDokOD_SY_dokumentu_Z_Validated(object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EditqSymbDokOD_SY_dokumentu_Z.Enabled && !EditqSymbDokOD_SY_dokumentu_Z.ReadOnly && EditqSymbDokOD_SY_dokumentu_Z.IsUserModified)
			{
				qSymbDokOD.SY_dokumentu_Z = EditqSymbDokOD_SY_dokumentu_Z.Text;
			}

			executionControl.PreviousControl = EditqSymbDokOD_SY_dokumentu_Z;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EditqSymbDokDO_SY_dokumentu_Z_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Counterpart of the qSymbDokOD handler, bound to qSymbDokDO.SY_dokumentu_Z.
		/// </summary>
		private void EditqSymbDokDO_SY_dokumentu_Z_Validated(object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EditqSymbDokDO_SY_dokumentu_Z.Enabled && !EditqSymbDokDO_SY_dokumentu_Z.ReadOnly && EditqSymbDokDO_SY_dokumentu_Z.IsUserModified)
			{
				qSymbDokDO.SY_dokumentu_Z = EditqSymbDokDO_SY_dokumentu_Z.Text;
			}

			executionControl.PreviousControl = EditqSymbDokDO_SY_dokumentu_Z;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EditqNrDokOD_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Number boxes assign straight to qNrDokOD itself, not to a member of it. The control's
		/// Value goes through an int cast, so the conversion follows the rules of that cast from
		/// the Value type.
		/// </summary>
		private void EditqNrDokOD_Validated(object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EditqNrDokOD.Enabled && !EditqNrDokOD.ReadOnly && EditqNrDokOD.IsUserModified)
			{
				qNrDokOD = (int)EditqNrDokOD.Value;
			}

			executionControl.PreviousControl = EditqNrDokOD;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EditqNrDokDO_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Counterpart of the qNrDokOD handler, bound to qNrDokDO through the same int cast.
		/// </summary>
		private void EditqNrDokDO_Validated(object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EditqNrDokDO.Enabled && !EditqNrDokDO.ReadOnly && EditqNrDokDO.IsUserModified)
			{
				qNrDokDO = (int)EditqNrDokDO.Value;
			}

			executionControl.PreviousControl = EditqNrDokDO;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void RadioPanelVE_Porzadek_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// The radio panel's Validated writes nothing back, because its value is copied on
		/// CheckedChanged. Only the focus bookkeeping and ExecuteFlow run here.
		/// </summary>
		private void RadioPanelVE_Porzadek_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = RadioPanelVE_Porzadek;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void RadioPanelVE_Porzadek_CheckedChanged(object sender, System.EventArgs e)
		{
			// Copies the selected value at once, with no BindControls, Enabled or IsUserModified
			// check. Any CheckedChanged, whatever raised it, updates VE_Porzadek.
			VE_Porzadek = RadioPanelVE_Porzadek.Value;
		}

		/// <summary>
		/// Check boxes show a status hint saying that Space toggles the option, instead of clearing
		/// the line. It is still set only when HasControlChanged returns true.
		/// </summary>
		private void CheckBoxVE_ST_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		/// <summary>
		/// Check boxes take part in the same focus bookkeeping as the edit boxes, but copy nothing
		/// here, because their value is written on CheckedChanged.
		/// </summary>
		private void CheckBoxVE_ST_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_ST_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void CheckBoxVE_ST_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			// VE_ST.Tak_Nie_P follows the box on every CheckedChanged, independent of
			// BindControls.
			VE_ST.Tak_Nie_P = CheckBoxVE_ST_Tak_Nie_P.Checked;
		}

		private void CheckBoxVE_WNP_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		private void CheckBoxVE_WNP_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_WNP_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Same immediate copy as the VE_ST box, into VE_WNP.Tak_Nie_P.
		/// </summary>
		private void CheckBoxVE_WNP_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			VE_WNP.Tak_Nie_P = CheckBoxVE_WNP_Tak_Nie_P.Checked;
		}

		private void CheckBoxVE_Naglowki_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		private void CheckBoxVE_Naglowki_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_Naglowki_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void CheckBoxVE_Naglowki_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			VE_Naglowki.Tak_Nie_P = CheckBoxVE_Naglowki_Tak_Nie_P.Checked;
		}

		/// <summary>
		/// Unlike most of the check boxes, this one clears the status line rather than showing the
		/// Space hint.
		/// </summary>
		private void CheckBoxVE_Podmiot_NS_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void CheckBoxVE_Podmiot_NS_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_Podmiot_NS_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void CheckBoxVE_Podmiot_NS_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			// Copied on every CheckedChanged without the binding checks the edit boxes use.
			VE_Podmiot_NS.Tak_Nie_P = CheckBoxVE_Podmiot_NS_Tak_Nie_P.Checked;
		}

		/// <summary>
		/// Shows the Space hint like the other option boxes.
		/// </summary>
		private void CheckBoxVE_MilaroCal_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		private void CheckBoxVE_MilaroCal_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_MilaroCal_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void CheckBoxVE_MilaroCal_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			VE_MilaroCal.Tak_Nie_P = CheckBoxVE_MilaroCal_Tak_Nie_P.Checked;
		}

		private void CheckBoxVE_MilaroCz_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		private void CheckBoxVE_MilaroCz_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_MilaroCz_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void CheckBoxVE_MilaroCz_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			// Writes the Checked state straight into VE_MilaroCz.Tak_Nie_P.
			VE_MilaroCz.Tak_Nie_P = CheckBoxVE_MilaroCz_Tak_Nie_P.Checked;
		}

		private void Button__Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Leaving a button records the button itself as PreviousControl and runs ExecuteFlow, just
		/// as leaving a field does.
		/// </summary>
		private void Button__Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button_;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Turns the click into a zoom request for the control in PreviousControl, the one recorded
		/// by the most recent Validated handler. Focus moves there first, so the queued key is
		/// processed with that control focused. When nothing has been recorded yet, focus stays
		/// where it is, but the reentry and zoom steps still run.
		/// </summary>
		private void Button__Click(object sender, System.EventArgs e)
		{
			if(executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}

			// SetReentryToPreviousControl runs before the key is queued, so whatever state it sets
			// is already in place when ProcessKeys handles the zoom.
			executionControl.SetReentryToPreviousControl();
			// KeyPut puts EventZoom in the keyboard queue, and ProcessKeys(true) is called right
			// away inside this handler to process it.
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		private void Button__1_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Button__1_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__1;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Same body as Button__Click. The sender is never read, so which button was pressed does
		/// not change the target; only PreviousControl decides it.
		/// </summary>
		private void Button__1_Click(object sender, System.EventArgs e)
		{
			if(executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}

			// Reentry is set after the focus move and before the key is queued, the same order
			// every button click uses.
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		private void CheckBoxVE_RozCal_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		private void CheckBoxVE_RozCal_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_RozCal_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void CheckBoxVE_RozCal_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			// Copied on every CheckedChanged, with no binding checks.
			VE_RozCal.Tak_Nie_P = CheckBoxVE_RozCal_Tak_Nie_P.Checked;
		}

		private void Button__2_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Button__2_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__2;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Example: if the last Validated to run was the document-symbol OD box's, because the user
		/// left it for this button, PreviousControl is that box. The click then refocuses it and
		/// queues EventZoom for it.
		/// </summary>
		private void Button__2_Click(object sender, System.EventArgs e)
		{
			if(executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}

			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		private void Button__3_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Button__3_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__3;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Identical to the other button clicks; the zoom goes to PreviousControl, not to anything
		/// tied to this button.
		/// </summary>
		private void Button__3_Click(object sender, System.EventArgs e)
		{
			if(executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}

			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		private void CheckBoxVE_RozCz_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		private void CheckBoxVE_RozCz_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_RozCz_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void CheckBoxVE_RozCz_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			// VE_RozCz.Tak_Nie_P is updated immediately on each toggle.
			VE_RozCz.Tak_Nie_P = CheckBoxVE_RozCz_Tak_Nie_P.Checked;
		}

		private void Button__4_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Button__4_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__4;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Same focus-back, reentry and zoom sequence as the other buttons.
		/// </summary>
		private void Button__4_Click(object sender, System.EventArgs e)
		{
			if(executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}

			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		private void Button__5_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Button__5_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__5;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Depends on PreviousControl set by earlier Validated handlers. Clicking before any
		/// control has been validated skips the focus move.
		/// </summary>
		private void Button__5_Click(object sender, System.EventArgs e)
		{
			if(executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}

			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		private void CheckBoxVE_Przes_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		private void CheckBoxVE_Przes_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_Przes_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void CheckBoxVE_Przes_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			// Copied on every CheckedChanged, with no binding checks.
			VE_Przes.Tak_Nie_P = CheckBoxVE_Przes_Tak_Nie_P.Checked;
		}

		private void Button__6_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Button__6_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__6;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Zooms the control in PreviousControl, like every other button.
		/// </summary>
		private void Button__6_Click(object sender, System.EventArgs e)
		{
			if(executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}

			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		private void Button__7_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Button__7_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__7;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// The last button click handler follows the same three steps: refocus the previous
		/// control, set reentry, then queue and process EventZoom.
		/// </summary>
		private void Button__7_Click(object sender, System.EventArgs e)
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
		/// This box clears the status line instead of showing the Space hint.
		/// </summary>
		private void CheckBoxVE_ZmianyOdpisow_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Leaving this check box records it as PreviousControl and runs ExecuteFlow, like the
		/// other check boxes.
		/// </summary>
		private void CheckBoxVE_ZmianyOdpisow_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_ZmianyOdpisow_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		#endregion
	}
}
