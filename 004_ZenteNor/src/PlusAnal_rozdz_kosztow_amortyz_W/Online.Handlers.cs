/*
 * Event handlers for a Windows Forms parameter dialog, all feeding one shared executionControl
 * object that tracks which control was left and which now has focus. Enter handlers record the
 * newly focused control and reset the status bar text when HasControlChanged reports a change.
 * Validated handlers first copy the user's edit into the bound field, then store the control being
 * left as PreviousControl and the ActiveControl as CurrentControl, and only then call ExecuteFlow.
 * Button clicks and real keystrokes are both turned into entries in the Keyboard queue and handled
 * by ProcessKeys. This means mouse and keyboard actions go through the same path.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Report;
using KMPRuntime.Flow;

namespace ZenteNor.PlusAnal_rozdz_kosztow_amortyz_W
{
	public partial class Online : System.Windows.Forms.Form
	{
		#region Events Handling
		/// <summary>
		/// Copies the month field into qMiesOD.Miesiac and then runs the form flow for the focus
		/// change. The other edit-field Validated handlers below use the same shape, differing only
		/// in the control and target field.
		/// </summary>
		private void EditqMiesOD_Miesiac_Validated(object sender, System.EventArgs param)
		{
			// All four conditions must hold before the field is overwritten. If binding is
			// switched off, or the control is disabled or read-only, or the user has not edited
			// it, the stored value is kept. Without this check, a value the flow placed in the
			// control could be written back over the field.
			if(executionControl.BindControls && EditqMiesOD_Miesiac.Enabled && !EditqMiesOD_Miesiac.ReadOnly && EditqMiesOD_Miesiac.IsUserModified)
			{
				qMiesOD.Miesiac = (int) EditqMiesOD_Miesiac.Value;
			}

			// The order matters. PreviousControl must name the control being left, and
			// CurrentControl must name where focus went, before ExecuteFlow runs. ExecuteFlow is
			// also given the sender and the new ActiveControl as the target.
			executionControl.PreviousControl = EditqMiesOD_Miesiac;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender, ActiveControl);
		}
		/// <summary>
		/// Marks the year field as the current control. The status message is set to empty only
		/// when HasControlChanged returns true; otherwise whatever status text is showing stays as
		/// it is.
		/// </summary>
		private void EditqRokOD_Rok_Enter(object sender, System.EventArgs param)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		/// <summary>
		/// Writes the year into qRokOD.Rok under the same four-part guard, then records the focus
		/// change and runs the flow.
		/// </summary>
		private void EditqRokOD_Rok_Validated(object sender, System.EventArgs param)
		{
			if(executionControl.BindControls && EditqRokOD_Rok.Enabled && !EditqRokOD_Rok.ReadOnly && EditqRokOD_Rok.IsUserModified)
			{
				qRokOD.Rok = (int) EditqRokOD_Rok.Value;
			}

			executionControl.PreviousControl = EditqRokOD_Rok;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender, ActiveControl);
		}
		private void EditqMiesDO_Miesiac_Enter(object sender, System.EventArgs param)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		/// <summary>
		/// Writes the upper month into qMiesDO.Miesiac, then runs the flow with this control as the
		/// one just left.
		/// </summary>
		private void EditqMiesDO_Miesiac_Validated(object sender, System.EventArgs param)
		{
			if(executionControl.BindControls && EditqMiesDO_Miesiac.Enabled && !EditqMiesDO_Miesiac.ReadOnly && EditqMiesDO_Miesiac.IsUserModified)
			{
				qMiesDO.Miesiac = (int) EditqMiesDO_Miesiac.Value;
			}

			executionControl.PreviousControl = EditqMiesDO_Miesiac;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender, ActiveControl);
		}
		private void EditqRokDO_Rok_Enter(object sender, System.EventArgs param)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		/// <summary>
		/// Writes the upper year into qRokDO.Rok, then runs the flow.
		/// </summary>
		private void EditqRokDO_Rok_Validated(object sender, System.EventArgs param)
		{
			if(executionControl.BindControls && EditqRokDO_Rok.Enabled && !EditqRokDO_Rok.ReadOnly && EditqRokDO_Rok.IsUserModified)
			{
				qRokDO.Rok = (int) EditqRokDO_Rok.Value;
			}

			executionControl.PreviousControl = EditqRokDO_Rok;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender, ActiveControl);
		}
		private void EditqZakOD_SY_zakladu_Z_Enter(object sender, System.EventArgs param)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		/// <summary>
		/// Stores the lower SY_zakladu_Z value into qZakOD under the usual guard.
		/// </summary>
		private void EditqZakOD_SY_zakladu_Z_Validated(object sender, System.EventArgs param)
		{
			if(executionControl.BindControls && EditqZakOD_SY_zakladu_Z.Enabled && !EditqZakOD_SY_zakladu_Z.ReadOnly && EditqZakOD_SY_zakladu_Z.IsUserModified)
			{
				qZakOD.SY_zakladu_Z = (int) EditqZakOD_SY_zakladu_Z.Value;
			}

			executionControl.PreviousControl = EditqZakOD_SY_zakladu_Z;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender, ActiveControl);
		}
		private void EditqZakDO_SY_zakladu_Z_Enter(object sender, System.EventArgs param)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		/// <summary>
		/// Stores the upper SY_zakladu_Z value into qZakDO under the usual guard.
		/// </summary>
		private void EditqZakDO_SY_zakladu_Z_Validated(object sender, System.EventArgs param)
		{
			if(executionControl.BindControls && EditqZakDO_SY_zakladu_Z.Enabled && !EditqZakDO_SY_zakladu_Z.ReadOnly && EditqZakDO_SY_zakladu_Z.IsUserModified)
			{
				qZakDO.SY_zakladu_Z = (int) EditqZakDO_SY_zakladu_Z.Value;
			}

			executionControl.PreviousControl = EditqZakDO_SY_zakladu_Z;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender, ActiveControl);
		}
		private void EditqStanKoszOD_Konto_anal__Enter(object sender, System.EventArgs param)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		/// <summary>
		/// Stores the lower Konto_anal_ value into qStanKoszOD; the upper bound below uses the
		/// separately named qStanKodzDO.
		/// </summary>
		private void EditqStanKoszOD_Konto_anal__Validated(object sender, System.EventArgs param)
		{
			if(executionControl.BindControls && EditqStanKoszOD_Konto_anal_.Enabled && !EditqStanKoszOD_Konto_anal_.ReadOnly && EditqStanKoszOD_Konto_anal_.IsUserModified)
			{
				qStanKoszOD.Konto_anal_ = (int) EditqStanKoszOD_Konto_anal_.Value;
			}

			executionControl.PreviousControl = EditqStanKoszOD_Konto_anal_;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender, ActiveControl);
		}
		private void EditqStanKodzDO_Konto_anal__Enter(object sender, System.EventArgs param)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		/// <summary>
		/// Stores the upper Konto_anal_ value into qStanKodzDO, then records the focus change and
		/// runs the flow.
		/// </summary>
		private void EditqStanKodzDO_Konto_anal__Validated(object sender, System.EventArgs param)
		{
			if(executionControl.BindControls && EditqStanKodzDO_Konto_anal_.Enabled && !EditqStanKodzDO_Konto_anal_.ReadOnly && EditqStanKodzDO_Konto_anal_.IsUserModified)
			{
				qStanKodzDO.Konto_anal_ = (int) EditqStanKodzDO_Konto_anal_.Value;
			}

			executionControl.PreviousControl = EditqStanKodzDO_Konto_anal_;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender, ActiveControl);
		}
		private void EditVE_Amortyzowane_Enter(object sender, System.EventArgs param)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		/// <summary>
		/// Unlike the numeric fields, this text field is not cast. Its text is resolved against a
		/// range before it is stored.
		/// </summary>
		private void EditVE_Amortyzowane_Validated(object sender, System.EventArgs param)
		{
			if(executionControl.BindControls && EditVE_Amortyzowane.Enabled && !EditVE_Amortyzowane.ReadOnly && EditVE_Amortyzowane.IsUserModified)
			{
				// Common.FindRangedText receives the typed text, the current VE_Amortyzowane value
				// and range_VE_Amortyzowane. Its result is written to both the field and the
				// control's Text, so the field and the display match after validation.
				String tempStr = Common.FindRangedText(EditVE_Amortyzowane.Text, VE_Amortyzowane, range_VE_Amortyzowane);
				VE_Amortyzowane = tempStr;
				EditVE_Amortyzowane.Text = tempStr;
			}

			executionControl.PreviousControl = EditVE_Amortyzowane;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender, ActiveControl);
		}
		private void EditqKRSTOD_KRST_Enter(object sender, System.EventArgs param)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		/// <summary>
		/// Stores the lower KRST value into qKRSTOD.KRST, then runs the flow.
		/// </summary>
		private void EditqKRSTOD_KRST_Validated(object sender, System.EventArgs param)
		{
			if(executionControl.BindControls && EditqKRSTOD_KRST.Enabled && !EditqKRSTOD_KRST.ReadOnly && EditqKRSTOD_KRST.IsUserModified)
			{
				qKRSTOD.KRST = (int) EditqKRSTOD_KRST.Value;
			}

			executionControl.PreviousControl = EditqKRSTOD_KRST;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender, ActiveControl);
		}
		private void EditqKRSTDO_KRST_Enter(object sender, System.EventArgs param)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		/// <summary>
		/// Stores the upper KRST value into qKRSTDO.KRST, then runs the flow.
		/// </summary>
		private void EditqKRSTDO_KRST_Validated(object sender, System.EventArgs param)
		{
			if(executionControl.BindControls && EditqKRSTDO_KRST.Enabled && !EditqKRSTDO_KRST.ReadOnly && EditqKRSTDO_KRST.IsUserModified)
			{
				qKRSTDO.KRST = (int) EditqKRSTDO_KRST.Value;
			}

			executionControl.PreviousControl = EditqKRSTDO_KRST;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender, ActiveControl);
		}
		private void EditqRoMajOD_SySlownik_Enter(object sender, System.EventArgs param)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		/// <summary>
		/// Text-based field: the control's Text is assigned to qRoMajOD.SySlownik directly, with no
		/// cast or range lookup.
		/// </summary>
		private void EditqRoMajOD_SySlownik_Validated(object sender, System.EventArgs param)
		{
			if(executionControl.BindControls && EditqRoMajOD_SySlownik.Enabled && !EditqRoMajOD_SySlownik.ReadOnly && EditqRoMajOD_SySlownik.IsUserModified)
			{
				qRoMajOD.SySlownik = EditqRoMajOD_SySlownik.Text;
			}

			executionControl.PreviousControl = EditqRoMajOD_SySlownik;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender, ActiveControl);
		}
		private void EditqRoMajdo_SySlownik_Enter(object sender, System.EventArgs param)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		/// <summary>
		/// Same as the lower bound, but writes to qRoMajdo.SySlownik.
		/// </summary>
		private void EditqRoMajdo_SySlownik_Validated(object sender, System.EventArgs param)
		{
			if(executionControl.BindControls && EditqRoMajdo_SySlownik.Enabled && !EditqRoMajdo_SySlownik.ReadOnly && EditqRoMajdo_SySlownik.IsUserModified)
			{
				qRoMajdo.SySlownik = EditqRoMajdo_SySlownik.Text;
			}

			executionControl.PreviousControl = EditqRoMajdo_SySlownik;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender, ActiveControl);
		}
		private void RadioPanelVE_Porzadek_Enter(object sender, System.EventArgs param)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		/// <summary>
		/// Radio panels have no binding step in Validated, because CheckedChanged already copies
		/// the value on every change. Validation only records the focus change and runs the flow.
		/// </summary>
		private void RadioPanelVE_Porzadek_Validated(object sender, System.EventArgs param)
		{
			executionControl.PreviousControl = RadioPanelVE_Porzadek;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender, ActiveControl);
		}
		private void RadioPanelVE_Porzadek_CheckedChanged(object sender, System.EventArgs e)
		{
			// Runs on each selection change, so VE_Porzadek always holds the panel's current
			// Value, even before the panel loses focus.
			VE_Porzadek = RadioPanelVE_Porzadek.Value;
		}
		private void CheckBoxVE_ST_Tak_Nie_P_Enter(object sender, System.EventArgs param)
		{
			executionControl.CurrentControl = (Control)sender;
			// Check boxes show a space-bar hint in the status bar when entered, instead of
			// clearing it like the other controls.
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
		}
		/// <summary>
		/// As with the radio panels, this only records the focus change and runs the flow; the
		/// checked state is stored in CheckedChanged.
		/// </summary>
		private void CheckBoxVE_ST_Tak_Nie_P_Validated(object sender, System.EventArgs param)
		{
			executionControl.PreviousControl = CheckBoxVE_ST_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender, ActiveControl);
		}
		private void CheckBoxVE_ST_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			// Copies the checked state into VE_ST.Tak_Nie_P on every toggle, so the field does not
			// wait for validation.
			VE_ST.Tak_Nie_P = CheckBoxVE_ST_Tak_Nie_P.Checked;
		}
		private void CheckBoxVE_WNP_Tak_Nie_P_Enter(object sender, System.EventArgs param)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
		}
		private void CheckBoxVE_WNP_Tak_Nie_P_Validated(object sender, System.EventArgs param)
		{
			executionControl.PreviousControl = CheckBoxVE_WNP_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender, ActiveControl);
		}
		private void CheckBoxVE_WNP_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			// Copies the checked state into VE_WNP.Tak_Nie_P on every toggle.
			VE_WNP.Tak_Nie_P = CheckBoxVE_WNP_Tak_Nie_P.Checked;
		}
		private void RadioPanelVE_Amortyzacja_Enter(object sender, System.EventArgs param)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void RadioPanelVE_Amortyzacja_Validated(object sender, System.EventArgs param)
		{
			executionControl.PreviousControl = RadioPanelVE_Amortyzacja;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender, ActiveControl);
		}
		private void RadioPanelVE_Amortyzacja_CheckedChanged(object sender, System.EventArgs e)
		{
			// Keeps VE_Amortyzacja in step with the panel on every selection change.
			VE_Amortyzacja = RadioPanelVE_Amortyzacja.Value;
		}
		private void CheckBoxVE_Naglowki_Tak_Nie_P_Enter(object sender, System.EventArgs param)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
		}
		private void CheckBoxVE_Naglowki_Tak_Nie_P_Validated(object sender, System.EventArgs param)
		{
			executionControl.PreviousControl = CheckBoxVE_Naglowki_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender, ActiveControl);
		}
		private void CheckBoxVE_Naglowki_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			// Copies the checked state into VE_Naglowki.Tak_Nie_P on every toggle.
			VE_Naglowki.Tak_Nie_P = CheckBoxVE_Naglowki_Tak_Nie_P.Checked;
		}
		private void Button__Enter(object sender, System.EventArgs param)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Button__Validated(object sender, System.EventArgs param)
		{
			executionControl.PreviousControl = Button_;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender, ActiveControl);
		}
		/// <summary>
		/// Sends focus back to the control the user last left, marks that control for reentry, and
		/// then queues a Zoom event. ProcessKeys(true) handles the event as if it had been pressed
		/// from that control.
		/// </summary>
		private void Button__Click(object sender, System.EventArgs e)
		{
			// If no control has been left yet, PreviousControl is null and focus is not moved, but
			// reentry is still set and the event is still queued.
			if(executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);
			// Must come after the focus move, so that the Validated handler fired by that move
			// sees the reentry state.
			executionControl.SetReentryToPreviousControl();
			// The Zoom event goes into the same queue that ProcessCmdKey fills from real
			// keystrokes. ProcessKeys is then called right away instead of waiting for the next
			// key.
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		private void Button__1_Enter(object sender, System.EventArgs param)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Button__1_Validated(object sender, System.EventArgs param)
		{
			executionControl.PreviousControl = Button__1;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender, ActiveControl);
		}
		/// <summary>
		/// Same sequence as Button__Click: refocus the previous control, set reentry, queue Zoom,
		/// process.
		/// </summary>
		private void Button__1_Click(object sender, System.EventArgs e)
		{
			if(executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		private void Button__2_Enter(object sender, System.EventArgs param)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Button__2_Validated(object sender, System.EventArgs param)
		{
			executionControl.PreviousControl = Button__2;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender, ActiveControl);
		}
		/// <summary>
		/// Same refocus, reentry and Zoom sequence as the other lookup buttons.
		/// </summary>
		private void Button__2_Click(object sender, System.EventArgs e)
		{
			if(executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		private void Button__3_Enter(object sender, System.EventArgs param)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Button__3_Validated(object sender, System.EventArgs param)
		{
			executionControl.PreviousControl = Button__3;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender, ActiveControl);
		}
		/// <summary>
		/// Same refocus, reentry and Zoom sequence as the other lookup buttons.
		/// </summary>
		private void Button__3_Click(object sender, System.EventArgs e)
		{
			if(executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		private void Button__4_Enter(object sender, System.EventArgs param)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Button__4_Validated(object sender, System.EventArgs param)
		{
			executionControl.PreviousControl = Button__4;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender, ActiveControl);
		}
		/// <summary>
		/// Same refocus, reentry and Zoom sequence as the other lookup buttons.
		/// </summary>
		private void Button__4_Click(object sender, System.EventArgs e)
		{
			if(executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		private void Button__5_Enter(object sender, System.EventArgs param)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Button__5_Validated(object sender, System.EventArgs param)
		{
			executionControl.PreviousControl = Button__5;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender, ActiveControl);
		}
		/// <summary>
		/// Same refocus, reentry and Zoom sequence as the other lookup buttons.
		/// </summary>
		private void Button__5_Click(object sender, System.EventArgs e)
		{
			if(executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		private void Button__6_Enter(object sender, System.EventArgs param)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Button__6_Validated(object sender, System.EventArgs param)
		{
			executionControl.PreviousControl = Button__6;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender, ActiveControl);
		}
		/// <summary>
		/// Same refocus, reentry and Zoom sequence as the other lookup buttons.
		/// </summary>
		private void Button__6_Click(object sender, System.EventArgs e)
		{
			if(executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		private void Button__7_Enter(object sender, System.EventArgs param)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Button__7_Validated(object sender, System.EventArgs param)
		{
			executionControl.PreviousControl = Button__7;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender, ActiveControl);
		}
		/// <summary>
		/// Same refocus, reentry and Zoom sequence as the other lookup buttons.
		/// </summary>
		private void Button__7_Click(object sender, System.EventArgs e)
		{
			if(executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		private void ButtonO_K__Enter(object sender, System.EventArgs param)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void ButtonO_K__Validated(object sender, System.EventArgs param)
		{
			executionControl.PreviousControl = ButtonO_K_;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender, ActiveControl);
		}
		/// <summary>
		/// Queues UserAction20 only when the button itself is the current control. For example, if
		/// focus was sent back to an edit field and CurrentControl now names that field, a click on
		/// this button returns without queuing anything.
		/// </summary>
		private void ButtonO_K__Click(object sender, System.EventArgs e)
		{
			if((object)executionControl.CurrentControl != sender) // if we are in reentry mode then do not initiate
				return;

			Keyboard.KeyPut(EventDefs.EventUserAction20);
			ProcessKeys(true);
		}
		private void ButtonAnuluj_Enter(object sender, System.EventArgs param)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void ButtonAnuluj_Validated(object sender, System.EventArgs param)
		{
			executionControl.PreviousControl = ButtonAnuluj;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender, ActiveControl);
		}
		/// <summary>
		/// Cancel does not check CurrentControl, unlike OK. Like the lookup buttons, it refocuses
		/// the previous control and sets reentry, but it queues UserAction19 instead of Zoom.
		/// </summary>
		private void ButtonAnuluj_Click(object sender, System.EventArgs e)
		{
			if(executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventUserAction19);
			ProcessKeys(true);
		}
		/// <summary>
		/// Runs the flow only when this control is not already the recorded PreviousControl, so
		/// validating it twice in a row triggers the flow once. The flow is called with a null
		/// sender, and the target is the CurrentControl just set from ActiveControl.
		/// </summary>
		private void recordInitControl_Validated(object sender, System.EventArgs e)
		{
			if((object)executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}
		/// <summary>
		/// Has an empty body, so entering the finalize control changes no tracking state and sets
		/// no status text.
		/// </summary>
		private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Routes keystrokes into the Keyboard queue before Windows Forms handles them. A key that
		/// Keyboard.IgnoreNextKey flags skips the queue and goes straight to the base handler.
		/// </summary>
		protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
		{
			if(Keyboard.IgnoreNextKey(keyData))
				return base.ProcessCmdKey(ref msg, keyData);

			// Records the key, then asks ProcessKeys to handle it, passing false where the button
			// clicks pass true. If ProcessKeys returns true, the key is treated as consumed and
			// the base class never sees it.
			Keyboard.KeyPress(keyData);
			if(ProcessKeys(false))
				return true;

			return base.ProcessCmdKey(ref msg, keyData);
		}
		#endregion

		#region Dispose
		/// <summary>
		/// Disposes the components container only when disposing is true, not when running from a
		/// finalizer. The base Dispose is called in both cases.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion
	}
}
