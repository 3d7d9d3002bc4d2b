/*
 * Event handlers of the Online form that keep its bound variables in step with its edit boxes,
 * radio panel and check boxes, and report each focus move to the shared executionControl object.
 * Every Enter handler records the entered control as current and, only when executionControl
 * reports a change, sets the status message to either empty text or a key hint. Each edit box's
 * Validated handler copies a user-edited value into its variable, then records the control it left
 * and the active control before calling ExecuteFlow. Check boxes and the radio panel write their
 * value on every CheckedChanged instead, and the numbered buttons refocus the previous control and
 * queue a zoom key.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.LandeRix
{
	public partial class Online : Form
	{
		/// <summary>
		/// Runs after the VE_Rok edit box passes validation on leaving it. The box's value reaches
		/// VE_Rok.Rok only when all three nested checks pass. The focus bookkeeping and ExecuteFlow
		/// call after them run whether or not the value was copied.
		/// </summary>
		private void EditVE_Rok_Rok_Validated(object sender, System.EventArgs e)
		{
			// With BindControls off, no edit box writes back, but the flow is still driven for the
			// control being left.
			if (executionControl.BindControls)
			{
				if (EditVE_Rok_Rok.Enabled)
				{
					// Only a user edit is copied. Example: typing 7 into an enabled, writable box
					// and tabbing away stores 7. Tabbing through without typing leaves
					// IsUserModified false, so the variable keeps its earlier value.
					if ( !EditVE_Rok_Rok.ReadOnly && EditVE_Rok_Rok.IsUserModified)
					{
						// The cast to int means the variable only ever receives a whole number,
						// whatever numeric type Value holds.
						VE_Rok.Rok = (int)EditVE_Rok_Rok.Value;
					}
				}
			}
			// PreviousControl is set to this box before ExecuteFlow runs, so the flow knows which
			// field was just left. The numbered buttons' Click handlers later refocus whatever
			// this holds.
			executionControl.PreviousControl = EditVE_Rok_Rok;
			// The control that is active when Validated fires is recorded as current, so the flow
			// receives both the control left (sender) and the one now active.
			executionControl.CurrentControl = this.ActiveControl;
			// The flow is driven for every validated control, whether or not anything was written
			// back.
			if (!executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl))
			{ return; }
		}
		/// <summary>
		/// Enter handlers share one shape: record the sender as current, then ask executionControl
		/// whether that is a change.
		/// </summary>
		private void EditqMcOD_Miesiac_Enter(object sender, System.EventArgs e)
		{
			// CurrentControl is assigned first so that HasControlChanged is evaluated with the
			// newly entered control in place.
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				// Plain edit fields show an empty message, which blanks any hint left by a check
				// box.
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Same write-back rule as VE_Rok, but the target is qMcOD.Miesiac.
		/// </summary>
		private void EditqMcOD_Miesiac_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls)
			{
				if (EditqMcOD_Miesiac.Enabled)
				{
					if ( !EditqMcOD_Miesiac.ReadOnly && EditqMcOD_Miesiac.IsUserModified)
					{
						// Each OD edit box has a DO partner below that writes a separate variable,
						// so the two ends of a pair are stored independently, each only when
						// edited.
						qMcOD.Miesiac = (int)EditqMcOD_Miesiac.Value;
					}
				}
			}
			// Recorded even when binding is off or the box is read-only, so a later button click
			// can still return focus here.
			executionControl.PreviousControl = EditqMcOD_Miesiac;
			executionControl.CurrentControl = this.ActiveControl;
			if (!executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl))
			{ return; }
		}
		/// <summary>
		/// Entering the qRokOD box only updates the current-control record and, on a change, blanks
		/// the status text.
		/// </summary>
		private void EditqRokOD_Rok_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Write-back into qRokOD.Rok follows the same gate: binding on, enabled, not read-only,
		/// and edited by the user.
		/// </summary>
		private void EditqRokOD_Rok_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls)
			{
				if (EditqRokOD_Rok.Enabled)
				{
					if ( !EditqRokOD_Rok.ReadOnly && EditqRokOD_Rok.IsUserModified)
					{
						qRokOD.Rok = (int)EditqRokOD_Rok.Value;
					}
				}
			}
			// Updating PreviousControl here replaces whatever control was recorded before, so only
			// the most recently validated control is kept.
			executionControl.PreviousControl = EditqRokOD_Rok;
			executionControl.CurrentControl = this.ActiveControl;
			if (!executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl))
			{ return; }
		}
		/// <summary>
		/// Enter handler for the qMcDO box. It follows the same pattern, with an empty status
		/// message.
		/// </summary>
		private void EditqMcDO_Miesiac_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Copies into qMcDO.Miesiac under the same conditions as its OD partner.
		/// </summary>
		private void EditqMcDO_Miesiac_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls)
			{
				if (EditqMcDO_Miesiac.Enabled)
				{
					if ( !EditqMcDO_Miesiac.ReadOnly && EditqMcDO_Miesiac.IsUserModified)
					{
						qMcDO.Miesiac = (int)EditqMcDO_Miesiac.Value;
					}
				}
			}
			// The control left, then the newly active control, are stored before the flow runs, in
			// the same order as in every Validated handler.
			executionControl.PreviousControl = EditqMcDO_Miesiac;
			executionControl.CurrentControl = this.ActiveControl;
			if (!executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl))
			{ return; }
		}
		/// <summary>
		/// Enter handler for the qRokDO box.
		/// </summary>
		private void EditqRokDO_Rok_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Writes qRokDO.Rok under the BindControls, Enabled, ReadOnly and IsUserModified checks.
		/// </summary>
		private void EditqRokDO_Rok_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls)
			{
				if (EditqRokDO_Rok.Enabled)
				{
					if ( !EditqRokDO_Rok.ReadOnly && EditqRokDO_Rok.IsUserModified)
					{
						qRokDO.Rok = (int)EditqRokDO_Rok.Value;
					}
				}
			}
			// Same focus bookkeeping as the other edit boxes before ExecuteFlow.
			executionControl.PreviousControl = EditqRokDO_Rok;
			executionControl.CurrentControl = this.ActiveControl;
			if (!executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl))
			{ return; }
		}
		/// <summary>
		/// Enter handler for the qZakOD box.
		/// </summary>
		private void EditqZakOD_SY_zakladu_Z_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Copies the edited value into qZakOD.SY_zakladu_Z.
		/// </summary>
		private void EditqZakOD_SY_zakladu_Z_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls)
			{
				if (EditqZakOD_SY_zakladu_Z.Enabled)
				{
					if ( !EditqZakOD_SY_zakladu_Z.ReadOnly && EditqZakOD_SY_zakladu_Z.IsUserModified)
					{
						// A read-only or disabled box never overwrites the variable here, even if
						// its displayed value differs from it.
						qZakOD.SY_zakladu_Z = (int)EditqZakOD_SY_zakladu_Z.Value;
					}
				}
			}
			executionControl.PreviousControl = EditqZakOD_SY_zakladu_Z;
			executionControl.CurrentControl = this.ActiveControl;
			if (!executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl))
			{ return; }
		}
		/// <summary>
		/// Enter handler for the qZakDO box.
		/// </summary>
		private void EditqZakDO_SY_zakladu_Z_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Write-back into qZakDO.SY_zakladu_Z, following the qZakOD pattern.
		/// </summary>
		private void EditqZakDO_SY_zakladu_Z_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls)
			{
				if (EditqZakDO_SY_zakladu_Z.Enabled)
				{
					if ( !EditqZakDO_SY_zakladu_Z.ReadOnly && EditqZakDO_SY_zakladu_Z.IsUserModified)
					{
						qZakDO.SY_zakladu_Z = (int)EditqZakDO_SY_zakladu_Z.Value;
					}
				}
			}
			// PreviousControl is assigned this box by name, not from sender, though both point to
			// the same control.
			executionControl.PreviousControl = EditqZakDO_SY_zakladu_Z;
			executionControl.CurrentControl = this.ActiveControl;
			if (!executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl))
			{ return; }
		}
		/// <summary>
		/// Enter handler for the qStanKoszOD box.
		/// </summary>
		private void EditqStanKoszOD_Konto_anal__Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Copies into qStanKoszOD.Konto_anal_ after the same checks.
		/// </summary>
		private void EditqStanKoszOD_Konto_anal__Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls)
			{
				if (EditqStanKoszOD_Konto_anal_.Enabled)
				{
					if ( !EditqStanKoszOD_Konto_anal_.ReadOnly && EditqStanKoszOD_Konto_anal_.IsUserModified)
					{
						// As with the other numeric boxes, Value is cast to int before it is
						// stored.
						qStanKoszOD.Konto_anal_ = (int)EditqStanKoszOD_Konto_anal_.Value;
					}
				}
			}
			executionControl.PreviousControl = EditqStanKoszOD_Konto_anal_;
			executionControl.CurrentControl = this.ActiveControl;
			if (!executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl))
			{ return; }
		}
		/// <summary>
		/// Enter handler for the qStanKoszDO box.
		/// </summary>
		private void EditqStanKoszDO_Konto_anal__Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Write-back into qStanKoszDO.Konto_anal_.
		/// </summary>
		private void EditqStanKoszDO_Konto_anal__Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls)
			{
				if (EditqStanKoszDO_Konto_anal_.Enabled)
				{
					if ( !EditqStanKoszDO_Konto_anal_.ReadOnly && EditqStanKoszDO_Konto_anal_.IsUserModified)
					{
						qStanKoszDO.Konto_anal_ = (int)EditqStanKoszDO_Konto_anal_.Value;
					}
				}
			}
			executionControl.PreviousControl = EditqStanKoszDO_Konto_anal_;
			executionControl.CurrentControl = this.ActiveControl;
			if (!executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl))
			{ return; }
		}
		/// <summary>
		/// Enter handler for the qKRSTOD box.
		/// </summary>
		private void EditqKRSTOD_KRST_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Copies the edited value into qKRSTOD.KRST.
		/// </summary>
		private void EditqKRSTOD_KRST_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls)
			{
				if (EditqKRSTOD_KRST.Enabled)
				{
					if ( !EditqKRSTOD_KRST.ReadOnly && EditqKRSTOD_KRST.IsUserModified)
					{
						qKRSTOD.KRST = (int)EditqKRSTOD_KRST.Value;
					}
				}
			}
			executionControl.PreviousControl = EditqKRSTOD_KRST;
			executionControl.CurrentControl = this.ActiveControl;
			if (!executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl))
			{ return; }
		}
		/// <summary>
		/// Enter handler for the qKRSTDO box.
		/// </summary>
		private void EditqKRSTDO_KRST_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Copies the edited value into qKRSTDO.KRST under the usual checks.
		/// </summary>
		private void EditqKRSTDO_KRST_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls)
			{
				if (EditqKRSTDO_KRST.Enabled)
				{
					if ( !EditqKRSTDO_KRST.ReadOnly && EditqKRSTDO_KRST.IsUserModified)
					{
						qKRSTDO.KRST = (int)EditqKRSTDO_KRST.Value;
					}
				}
			}
			executionControl.PreviousControl = EditqKRSTDO_KRST;
			executionControl.CurrentControl = this.ActiveControl;
			if (!executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl))
			{ return; }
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
		/// Unlike the numeric boxes, this pair stores the box's Text rather than a Value.
		/// </summary>
		private void EditqRoMajOD_SySlownik_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls)
			{
				if (EditqRoMajOD_SySlownik.Enabled)
				{
					if ( !EditqRoMajOD_SySlownik.ReadOnly && EditqRoMajOD_SySlownik.IsUserModified)
					{
						// The text is copied as it stands, with no cast, so an empty box stores an
						// empty string once the user has edited it.
						qRoMajOD.SySlownik = EditqRoMajOD_SySlownik.Text;
					}
				}
			}
			executionControl.PreviousControl = EditqRoMajOD_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			if (!executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl))
			{ return; }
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
		/// Copies Text into qRoMajDO.SySlownik, mirroring its OD partner.
		/// </summary>
		private void EditqRoMajDO_SySlownik_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls)
			{
				if (EditqRoMajDO_SySlownik.Enabled)
				{
					if ( !EditqRoMajDO_SySlownik.ReadOnly && EditqRoMajDO_SySlownik.IsUserModified)
					{
						qRoMajDO.SySlownik = EditqRoMajDO_SySlownik.Text;
					}
				}
			}
			executionControl.PreviousControl = EditqRoMajDO_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			if (!executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl))
			{ return; }
		}
		/// <summary>
		/// Enter handler for the radio panel. It blanks the status message on a change, like the
		/// edit boxes.
		/// </summary>
		private void RadioPanelVE_Zbiorowka_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// The radio panel has no write-back step on validation. Its variable is already updated by
		/// CheckedChanged, so only the focus bookkeeping and flow call remain.
		/// </summary>
		private void RadioPanelVE_Zbiorowka_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = RadioPanelVE_Zbiorowka;
			executionControl.CurrentControl = this.ActiveControl;
			if (!executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl))
			{ return; }
		}
		/// <summary>
		/// Runs on every selection change, with no BindControls, Enabled or IsUserModified check,
		/// so the variable follows the panel immediately.
		/// </summary>
		private void RadioPanelVE_Zbiorowka_CheckedChanged(object sender, System.EventArgs e)
		{
			// The whole VE_Zbiorowka variable is replaced with the panel's Value, rather than one
			// member of it being set.
			VE_Zbiorowka = RadioPanelVE_Zbiorowka.Value;
		}
		/// <summary>
		/// Enter handler for the VE_Druk_ST check box. Unlike the other check boxes, it shows an
		/// empty message rather than the key hint.
		/// </summary>
		private void CheckBoxVE_Druk_ST_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Check-box Validated handlers only record focus and run the flow. The bound value is
		/// written in CheckedChanged.
		/// </summary>
		private void CheckBoxVE_Druk_ST_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_Druk_ST_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			if (!executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl))
			{ return; }
		}
		/// <summary>
		/// Copies the checked state on every toggle, whether it comes from the user or from code
		/// that sets Checked.
		/// </summary>
		private void CheckBoxVE_Druk_ST_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			VE_Druk_ST.Tak_Nie_P = CheckBoxVE_Druk_ST_Tak_Nie_P.Checked;
		}
		/// <summary>
		/// The VE_Nagl_Zaklad, VE_Nagl_Stanowisko, VE_Naglowki, VE_PB_u_m, VE_PB and VE_PB_1 check
		/// boxes show a fixed hint text on entry, instead of an empty message.
		/// </summary>
		private void CheckBoxVE_Nagl_Zaklad_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		/// <summary>
		/// Records this check box as the previous control and runs the flow.
		/// </summary>
		private void CheckBoxVE_Nagl_Zaklad_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_Nagl_Zaklad_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			if (!executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl))
			{ return; }
		}
		/// <summary>
		/// Keeps VE_Nagl_Zaklad.Tak_Nie_P equal to the box's Checked state after each change.
		/// </summary>
		private void CheckBoxVE_Nagl_Zaklad_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			VE_Nagl_Zaklad.Tak_Nie_P = CheckBoxVE_Nagl_Zaklad_Tak_Nie_P.Checked;
		}
		/// <summary>
		/// Enter handler for the VE_Nagl_Stanowisko check box, showing the same hint text.
		/// </summary>
		private void CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		/// <summary>
		/// Focus bookkeeping for the VE_Nagl_Stanowisko check box.
		/// </summary>
		private void CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			if (!executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl))
			{ return; }
		}
		/// <summary>
		/// Writes the new checked state into VE_Nagl_Stanowisko.Tak_Nie_P.
		/// </summary>
		private void CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			VE_Nagl_Stanowisko.Tak_Nie_P = CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P.Checked;
		}
		/// <summary>
		/// Enter handler for Button_. Buttons take part in the same current-control tracking as the
		/// fields.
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
		/// When a button loses focus it becomes the previous control. A later button Click then
		/// refocuses this button rather than a field.
		/// </summary>
		private void Button__Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button_;
			executionControl.CurrentControl = this.ActiveControl;
			if (!executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl))
			{ return; }
		}
		/// <summary>
		/// Every numbered button's Click handler runs the same four steps, so all of them act on
		/// whatever control was last validated, not on a control of their own.
		/// </summary>
		private void Button__Click(object sender, System.EventArgs e)
		{
			// The guard matters when no control has been validated yet. In that case focus is not
			// moved, but the remaining steps still run.
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			// The reentry mark is set after focus moves back, before the key is queued.
			executionControl.SetReentryToPreviousControl();
			// The zoom event is pushed into the keyboard queue instead of being handled directly,
			// so ProcessKeys below handles it with the restored control in focus.
			Keyboard.KeyPut(EventDefs.EventZoom);
			// Processes the queued keys at once, including the zoom event just added.
			ProcessKeys(true);
		}
		/// <summary>
		/// Enter handler for Button__1.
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
		/// Records Button__1 as the previous control when focus leaves it.
		/// </summary>
		private void Button__1_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__1;
			executionControl.CurrentControl = this.ActiveControl;
			if (!executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl))
			{ return; }
		}
		/// <summary>
		/// Same refocus, reentry, zoom and ProcessKeys steps as Button_.
		/// </summary>
		private void Button__1_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		/// <summary>
		/// Enter handler for the VE_Naglowki check box, which shows the hint text.
		/// </summary>
		private void CheckBoxVE_Naglowki_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		/// <summary>
		/// Focus bookkeeping for the VE_Naglowki check box.
		/// </summary>
		private void CheckBoxVE_Naglowki_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_Naglowki_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			if (!executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl))
			{ return; }
		}
		/// <summary>
		/// Writes the checked state into VE_Naglowki.Tak_Nie_P on each change.
		/// </summary>
		private void CheckBoxVE_Naglowki_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			VE_Naglowki.Tak_Nie_P = CheckBoxVE_Naglowki_Tak_Nie_P.Checked;
		}
		/// <summary>
		/// Enter handler for Button__2.
		/// </summary>
		private void Button__2_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Records Button__2 as the previous control.
		/// </summary>
		private void Button__2_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__2;
			executionControl.CurrentControl = this.ActiveControl;
			if (!executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl))
			{ return; }
		}
		/// <summary>
		/// Returns focus to the last validated control and queues the zoom event.
		/// </summary>
		private void Button__2_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		/// <summary>
		/// Enter handler for Button__3.
		/// </summary>
		private void Button__3_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Records Button__3 as the previous control.
		/// </summary>
		private void Button__3_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__3;
			executionControl.CurrentControl = this.ActiveControl;
			if (!executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl))
			{ return; }
		}
		/// <summary>
		/// Same sequence as the other numbered buttons.
		/// </summary>
		private void Button__3_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		/// <summary>
		/// Enter handler for the VE_PB_u_m check box, which shows the hint text.
		/// </summary>
		private void CheckBoxVE_PB_u_m_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		/// <summary>
		/// Focus bookkeeping for the VE_PB_u_m check box.
		/// </summary>
		private void CheckBoxVE_PB_u_m_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_PB_u_m_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			if (!executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl))
			{ return; }
		}
		/// <summary>
		/// Writes the checked state into VE_PB_u_m.Tak_Nie_P.
		/// </summary>
		private void CheckBoxVE_PB_u_m_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			VE_PB_u_m.Tak_Nie_P = CheckBoxVE_PB_u_m_Tak_Nie_P.Checked;
		}
		/// <summary>
		/// Enter handler for Button__4.
		/// </summary>
		private void Button__4_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Records Button__4 as the previous control.
		/// </summary>
		private void Button__4_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__4;
			executionControl.CurrentControl = this.ActiveControl;
			if (!executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl))
			{ return; }
		}
		/// <summary>
		/// Refocuses the previous control, marks reentry and runs the zoom event.
		/// </summary>
		private void Button__4_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		/// <summary>
		/// Enter handler for Button__5.
		/// </summary>
		private void Button__5_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Records Button__5 as the previous control.
		/// </summary>
		private void Button__5_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__5;
			executionControl.CurrentControl = this.ActiveControl;
			if (!executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl))
			{ return; }
		}
		/// <summary>
		/// Same zoom sequence as the other numbered buttons.
		/// </summary>
		private void Button__5_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		/// <summary>
		/// Enter handler for the VE_PB check box, which shows the hint text.
		/// </summary>
		private void CheckBoxVE_PB_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		/// <summary>
		/// Focus bookkeeping for the VE_PB check box.
		/// </summary>
		private void CheckBoxVE_PB_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_PB_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			if (!executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl))
			{ return; }
		}
		/// <summary>
		/// Writes the checked state into VE_PB.Tak_Nie_P.
		/// </summary>
		private void CheckBoxVE_PB_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			VE_PB.Tak_Nie_P = CheckBoxVE_PB_Tak_Nie_P.Checked;
		}
		/// <summary>
		/// Enter handler for Button__6.
		/// </summary>
		private void Button__6_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Records Button__6 as the previous control.
		/// </summary>
		private void Button__6_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__6;
			executionControl.CurrentControl = this.ActiveControl;
			if (!executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl))
			{ return; }
		}
		/// <summary>
		/// Same zoom sequence.
		/// </summary>
		private void Button__6_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		/// <summary>
		/// Enter handler for Button__7.
		/// </summary>
		private void Button__7_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Records Button__7 as the previous control.
		/// </summary>
		private void Button__7_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__7;
			executionControl.CurrentControl = this.ActiveControl;
			if (!executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl))
			{ return; }
		}
		/// <summary>
		/// Same zoom sequence, acting on the last validated control.
		/// </summary>
		private void Button__7_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		/// <summary>
		/// Enter handler for the VE_PB_1 check box, which shows the hint text.
		/// </summary>
		private void CheckBoxVE_PB_1_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		/// <summary>
		/// Focus bookkeeping for the VE_PB_1 check box.
		/// </summary>
		private void CheckBoxVE_PB_1_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_PB_1_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			if (!executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl))
			{ return; }
		}
		/// <summary>
		/// Writes the checked state into VE_PB_1.Tak_Nie_P.
		/// </summary>
		private void CheckBoxVE_PB_1_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			VE_PB_1.Tak_Nie_P = CheckBoxVE_PB_1_Tak_Nie_P.Checked;
		}
		/// <summary>
		/// Entering the OK button records it as current and, on a change, blanks the status
		/// message. This clears any check-box hint shown just before.
		/// </summary>
		private void ButtonO_K__Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
	}
}
