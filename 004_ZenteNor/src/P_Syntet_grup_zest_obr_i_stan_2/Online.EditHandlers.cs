/*
 * Keeps the report's filter form and its model fields in step in both directions. BindControls
 * pushes model values into the editors and recomputes which check boxes are enabled and reachable
 * by Tab, and whether the options button is visible. The Enter handlers record the focused editor
 * and clear the status message when focus moves to a new control. The Validated handlers copy a
 * user-edited value back into its model field, record which control was left and which is now
 * active, and then run the execution flow. All three groups share the executionControl object. The
 * Validated handlers write the model before calling ExecuteFlow, so the flow sees the new value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_2
{
	public partial class Online : Form
	{
		#region Methods

		/// <summary>
		/// Copies model state into the controls. Nothing is read back from the controls here, so it
		/// can be called repeatedly to refresh the form after the flow changes model fields.
		/// </summary>
		private void BindControls()
		{
			// If executionControl is null or binding is switched off, the method leaves every
			// control untouched, including the title and the enabled flags set further down.
			if (executionControl == null || !executionControl.BindControls)
			{
				return;
			}

			// The window title is reassigned on every bind, so anything else that changes Text is
			// overwritten on the next refresh.
			Text = "SYNTETYCZNE GRUPOWE ZESTAWIENIE OBROTÓW I STANÓW";
			// Every editor bound below uses this same rule: it becomes read-only while
			// executionControl is in select mode and editable otherwise. The matching Validated
			// handler checks ReadOnly, so a select-mode editor never writes back to the model.
			EditVE_M_c_obr_Miesiac.ReadOnly = executionControl.IsSelectMode;
			// Numeric editors take a decimal, so the model value is widened with
			// Convert.ToDecimal. The Validated handler narrows it back with an (int) cast. An int
			// converts to decimal exactly, so the round trip is lossless unless the user enters a
			// fraction.
			decimal Ctrl_VE_M_c_obr_Miesiac = Convert.ToDecimal(VE_M_c_obr.Miesiac);
			// The value is handed to SetValueIfDifferent instead of being assigned to Value
			// directly. Each numeric pair below follows the same read, convert and set pattern.
			EditVE_M_c_obr_Miesiac.SetValueIfDifferent(Ctrl_VE_M_c_obr_Miesiac);
			EditVE_Rok_Rok.ReadOnly = executionControl.IsSelectMode;
			decimal Ctrl_VE_Rok_Rok = Convert.ToDecimal(VE_Rok.Rok);
			EditVE_Rok_Rok.SetValueIfDifferent(Ctrl_VE_Rok_Rok);
			EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly = executionControl.IsSelectMode;
			// String fields need no conversion and go through SetTextIfDifferent instead of the
			// numeric setter.
			string Ctrl_VE_Naz_m_ca_Nazwa_miesiaca = VE_Naz_m_ca.Nazwa_miesiaca;
			EditVE_Naz_m_ca_Nazwa_miesiaca.SetTextIfDifferent(Ctrl_VE_Naz_m_ca_Nazwa_miesiaca);
			// From here the fields come in OD/DO pairs. Each pair gets identical treatment: a
			// read-only flag from select mode, then its own model value.
			EditpZakOD_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
			decimal Ctrl_pZakOD_SY_zakladu_Z = Convert.ToDecimal(this.pZakOD.SY_zakladu_Z);
			EditpZakOD_SY_zakladu_Z.SetValueIfDifferent(Ctrl_pZakOD_SY_zakladu_Z);
			EditpZakDO_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
			decimal Ctrl_pZakDO_SY_zakladu_Z = Convert.ToDecimal(this.pZakDO.SY_zakladu_Z);
			EditpZakDO_SY_zakladu_Z.SetValueIfDifferent(Ctrl_pZakDO_SY_zakladu_Z);
			EditpStKoszOD_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
			decimal Ctrl_pStKoszOD_Konto_anal_ = Convert.ToDecimal(this.pStKoszOD.Konto_anal_);
			EditpStKoszOD_Konto_anal_.SetValueIfDifferent(Ctrl_pStKoszOD_Konto_anal_);
			EditpStKoszDO_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
			decimal Ctrl_pStKoszDO_Konto_anal_ = Convert.ToDecimal(this.pStKoszDO.Konto_anal_);
			EditpStKoszDO_Konto_anal_.SetValueIfDifferent(Ctrl_pStKoszDO_Konto_anal_);
			EditpKRSTOD_KRST.ReadOnly = executionControl.IsSelectMode;
			decimal Ctrl_pKRSTOD_KRST = Convert.ToDecimal(this.pKRSTOD.KRST);
			EditpKRSTOD_KRST.SetValueIfDifferent(Ctrl_pKRSTOD_KRST);
			EditpKRSTDO_KRST.ReadOnly = executionControl.IsSelectMode;
			decimal Ctrl_pKRSTDO_KRST = Convert.ToDecimal(this.pKRSTDO.KRST);
			EditpKRSTDO_KRST.SetValueIfDifferent(Ctrl_pKRSTDO_KRST);
			EditpNrInwOD_S_Indeks.ReadOnly = executionControl.IsSelectMode;
			// From this pair on, the bounds are strings and pass straight to SetTextIfDifferent
			// without conversion.
			string Ctrl_pNrInwOD_S_Indeks = this.pNrInwOD.S_Indeks;
			EditpNrInwOD_S_Indeks.SetTextIfDifferent(Ctrl_pNrInwOD_S_Indeks);
			EditpNrInwDO_S_Indeks.ReadOnly = executionControl.IsSelectMode;
			string Ctrl_pNrInwDO_S_Indeks = this.pNrInwDO.S_Indeks;
			EditpNrInwDO_S_Indeks.SetTextIfDifferent(Ctrl_pNrInwDO_S_Indeks);
			EditpGrMajOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string Ctrl_pGrMajOD_SySlownik = this.pGrMajOD.SySlownik;
			EditpGrMajOD_SySlownik.SetTextIfDifferent(Ctrl_pGrMajOD_SySlownik);
			EditpGrMajDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string Ctrl_pGrMajDO_SySlownik = this.pGrMajDO.SySlownik;
			EditpGrMajDO_SySlownik.SetTextIfDifferent(Ctrl_pGrMajDO_SySlownik);
			EditpRoMajOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string Ctrl_pRoMajOD_SySlownik = this.pRoMajOD.SySlownik;
			EditpRoMajOD_SySlownik.SetTextIfDifferent(Ctrl_pRoMajOD_SySlownik);
			EditpRoMajDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string Ctrl_pRoMajDO_SySlownik = this.pRoMajDO.SySlownik;
			EditpRoMajDO_SySlownik.SetTextIfDifferent(Ctrl_pRoMajDO_SySlownik);
			EditpSSGWOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string Ctrl_pSSGWOD_SySlownik = this.pSSGWOD.SySlownik;
			EditpSSGWOD_SySlownik.SetTextIfDifferent(Ctrl_pSSGWOD_SySlownik);
			EditpSSGWDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string Ctrl_pSSGWDO_SySlownik = this.pSSGWDO.SySlownik;
			EditpSSGWDO_SySlownik.SetTextIfDifferent(Ctrl_pSSGWDO_SySlownik);
			EditpRodzDzOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string Ctrl_pRodzDzOD_SySlownik = this.pRodzDzOD.SySlownik;
			EditpRodzDzOD_SySlownik.SetTextIfDifferent(Ctrl_pRodzDzOD_SySlownik);
			EditpRodzDzDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string Ctrl_pRodzDzDO_SySlownik = this.pRodzDzDO.SySlownik;
			EditpRodzDzDO_SySlownik.SetTextIfDifferent(Ctrl_pRodzDzDO_SySlownik);
			EditpTypOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string Ctrl_pTypOD_SySlownik = this.pTypOD.SySlownik;
			EditpTypOD_SySlownik.SetTextIfDifferent(Ctrl_pTypOD_SySlownik);
			EditpTypDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string Ctrl_pTypDO_SySlownik = this.pTypDO.SySlownik;
			EditpTypDO_SySlownik.SetTextIfDifferent(Ctrl_pTypDO_SySlownik);
			// The date bounds are passed as DateTime values with no conversion. The setter takes a
			// date here, not a decimal.
			EditpDzOD_Data.ReadOnly = executionControl.IsSelectMode;
			DateTime Ctrl_pDzOD_Data = this.pDzOD.Data;
			EditpDzOD_Data.SetValueIfDifferent(Ctrl_pDzOD_Data);
			EditpDzDo_Data.ReadOnly = executionControl.IsSelectMode;
			DateTime Ctrl_pDzDo_Data = this.pDzDo.Data;
			EditpDzDo_Data.SetValueIfDifferent(Ctrl_pDzDo_Data);
			// The radio panel takes the string VE_MiesNaraat as its value. The same string decides
			// below whether the Zbiorowka check box is enabled, so this line and that one must
			// agree on the value.
			RadioPanelVE_MiesNaraat.Value = VE_MiesNaraat;
			// Check boxes only receive Checked from the Tak_Nie_P flags. Unlike the editors,
			// select mode does not touch them.
			CheckBoxVE_ST_Tak_Nie_P.Checked = VE_ST.Tak_Nie_P;
			// This expression reduces to the value of WNP. When WNP is true, the ternary yields
			// Enabled, the comparison is true, and the result is true. When WNP is false, the
			// first operand already makes the result false.
			CheckBoxVE_WNP_Tak_Nie_P.Enabled = this.parent.tableAMParAmorLink69.WNP && (this.parent.tableAMParAmorLink69.WNP ? ControlStates.Enabled : ControlStates.ReadWrite) == ControlStates.Enabled;
			// TabStop uses the same expression as Enabled, so a disabled check box also drops out
			// of the Tab order.
			CheckBoxVE_WNP_Tak_Nie_P.TabStop = this.parent.tableAMParAmorLink69.WNP && (this.parent.tableAMParAmorLink69.WNP ? ControlStates.Enabled : ControlStates.ReadWrite) == ControlStates.Enabled;
			// Checked is set even when the box is disabled, so a disabled box still shows the
			// model flag.
			CheckBoxVE_WNP_Tak_Nie_P.Checked = VE_WNP.Tak_Nie_P;
			// Enabled is true only when StrEquals reports that VE_MiesNaraat is not "N" and
			// parent.v_1_zaklad is false. The ternary comparison adds nothing beyond those two
			// tests. For example, "N" always disables the box, and any other value with v_1_zaklad
			// false enables it.
			CheckBoxVE_Zbiorowka_Tak_Nie_P.Enabled = !KMPRuntime.Lang.Strings.StrEquals(this.VE_MiesNaraat, "N") && !this.parent.v_1_zaklad && (!KMPRuntime.Lang.Strings.StrEquals(this.VE_MiesNaraat, "N") && !this.parent.v_1_zaklad ? ControlStates.Enabled : ControlStates.ReadWrite) == ControlStates.Enabled;
			// TabStop repeats the Enabled condition, so the box is reachable by Tab exactly when
			// it is enabled.
			CheckBoxVE_Zbiorowka_Tak_Nie_P.TabStop = !KMPRuntime.Lang.Strings.StrEquals(this.VE_MiesNaraat, "N") && !this.parent.v_1_zaklad && (!KMPRuntime.Lang.Strings.StrEquals(this.VE_MiesNaraat, "N") && !this.parent.v_1_zaklad ? ControlStates.Enabled : ControlStates.ReadWrite) == ControlStates.Enabled;
			// As with WNP, the Zbiorowka flag is copied to Checked whether or not the box is
			// enabled.
			CheckBoxVE_Zbiorowka_Tak_Nie_P.Checked = VE_Zbiorowka.Tak_Nie_P;
			// The remaining flags are plain copies with no enabling rule, so these boxes keep
			// whatever Enabled state they already have.
			CheckBoxVE_Szeroki_Tak_Nie_P.Checked = VE_Szeroki.Tak_Nie_P;
			CheckBoxVE_Naglowki_Tak_Nie_P.Checked = VE_Naglowki.Tak_Nie_P;
			CheckBoxVE_Rozchodowane_Tak_Nie_P.Checked = VE_Rozchodowane.Tak_Nie_P;
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Checked = VE_Tylko_calk_umorz_.Tak_Nie_P;
			// v_Opcja_Aktywna true maps to Visible, so the comparison is true. False maps to
			// Disabled, which is not Visible, so the button is hidden rather than greyed out.
			ButtonF7_Opcje.Visible = (this.parent.v_Opcja_Aktywna ? ControlStates.Visible : ControlStates.Disabled) == ControlStates.Visible;
			// Language.Str receives vButtonOK together with the literal "&O.K.". In WinForms, the
			// ampersand in a button caption marks the following letter as its Alt access key.
			ButtonO_K_.Text = Language.Str(vButtonOK, "&O.K.");
			// Runs last, after every ReadOnly, Enabled, TabStop and Visible value has been set, so
			// the runtime sees the final state of the form.
			Runtime.UpdateActiveControl(this);
		}

		#endregion

		/******** HANDLERS SECTION ********/

		#region Editors_Enter

		/// <summary>
		/// Numeric : Edit / Enter
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Event parameters.</param>
		private void EditVE_M_c_obr_Miesiac_Enter(object sender, System.EventArgs e)
		{
			// The cast requires the handler to be attached only to Control instances; any other
			// sender throws InvalidCastException. CurrentControl is set before HasControlChanged
			// is asked.
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
			{
				// The status message is cleared only when HasControlChanged reports true.
				// Re-entering without a reported change leaves any existing message visible.
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Numeric : Edit / Enter
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Event parameters.</param>
		private void EditVE_Rok_Rok_Enter(object sender, System.EventArgs e)
		{
			// Same Enter logic as the month editor: record the control, then clear the status
			// message on a reported change.
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// String : Edit / Enter
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Event parameters.</param>
		private void EditVE_Naz_m_ca_Nazwa_miesiaca_Enter(object sender, System.EventArgs e)
		{
			// The string editors use exactly the same Enter logic as the numeric ones. Typed
			// conversion happens only in the Validated handlers.
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Numeric : Edit / Enter
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Event parameters.</param>
		private void EditpZakOD_SY_zakladu_Z_Enter(object sender, System.EventArgs e)
		{
			// Each OD/DO bound editor below repeats this pattern, so a change to the Enter
			// behaviour has to be made in every handler.
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Numeric : Edit / Enter
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Event parameters.</param>
		private void EditpZakDO_SY_zakladu_Z_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Numeric : Edit / Enter
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Event parameters.</param>
		private void EditpStKoszOD_Konto_anal__Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Numeric : Edit / Enter
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Event parameters.</param>
		private void EditpStKoszDO_Konto_anal__Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Numeric : Edit / Enter
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Event parameters.</param>
		private void EditpKRSTOD_KRST_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Numeric : Edit / Enter
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Event parameters.</param>
		private void EditpKRSTDO_KRST_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// String : Edit / Enter
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Event parameters.</param>
		private void EditpNrInwOD_S_Indeks_Enter(object sender, System.EventArgs e)
		{
			// Same Enter logic for the text bounds.
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// String : Edit / Enter
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Event parameters.</param>
		private void EditpNrInwDO_S_Indeks_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// String : Edit / Enter
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Event parameters.</param>
		private void EditpGrMajOD_SySlownik_Enter(object sender, System.EventArgs e)
		{
			// Same Enter logic for the SySlownik bounds through to the end of this region.
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// String : Edit / Enter
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Event parameters.</param>
		private void EditpGrMajDO_SySlownik_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// String : Edit / Enter
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Event parameters.</param>
		private void EditpRoMajOD_SySlownik_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// String : Edit / Enter
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Event parameters.</param>
		private void EditpRoMajDO_SySlownik_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// String : Edit / Enter
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Event parameters.</param>
		private void EditpSSGWOD_SySlownik_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// String : Edit / Enter
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Event parameters.</param>
		private void EditpSSGWDO_SySlownik_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// String : Edit / Enter
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Event parameters.</param>
		private void EditpRodzDzOD_SySlownik_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// String : Edit / Enter
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Event parameters.</param>
		private void EditpRodzDzDO_SySlownik_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// String : Edit / Enter
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Event parameters.</param>
		private void EditpTypOD_SySlownik_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// String : Edit / Enter
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Event parameters.</param>
		private void EditpTypDO_SySlownik_Enter(object sender, System.EventArgs e)
		{
			// Last Enter handler in the region. It behaves exactly like the others.
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		#endregion

		#region Editors_Validation

		/// <summary>
		/// Numeric : Edit / Validated
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Event parameters.</param>
		private void EditVE_M_c_obr_Miesiac_Validated(object sender, System.EventArgs e)
		{
			// Bind Model<->Control then execute flow
			if (executionControl.BindControls && EditVE_M_c_obr_Miesiac.Enabled && !EditVE_M_c_obr_Miesiac.ReadOnly && EditVE_M_c_obr_Miesiac.IsUserModified)
			{
				// Write-back happens only when binding is on and the editor is enabled, not
				// read-only and flagged as user-modified. Otherwise the model keeps its value but
				// the flow below still runs. The (int) cast truncates toward zero, so 12.9 becomes
				// 12, and a value outside the int range throws OverflowException.
				VE_M_c_obr.Miesiac = (int)EditVE_M_c_obr_Miesiac.Value;
			}
			// PreviousControl is the editor just left. CurrentControl becomes ActiveControl, which
			// by the time Validated fires is normally the control receiving focus.
			executionControl.PreviousControl = EditVE_M_c_obr_Miesiac;
			executionControl.CurrentControl = ActiveControl;
			// ExecuteFlow runs after the model write, so the flow sees the edited value. It also
			// runs when nothing was written back.
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}

		/// <summary>
		/// Numeric : Edit / Validated
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Event parameters.</param>
		private void EditVE_Rok_Rok_Validated(object sender, System.EventArgs e)
		{
			// Bind Model<->Control then execute flow
			if (executionControl.BindControls && EditVE_Rok_Rok.Enabled && !EditVE_Rok_Rok.ReadOnly && EditVE_Rok_Rok.IsUserModified)
			{
				// Same narrowing as the month. A typed 2023.5 would be stored as 2023.
				VE_Rok.Rok = (int)EditVE_Rok_Rok.Value;
			}
			executionControl.PreviousControl = EditVE_Rok_Rok;
			executionControl.CurrentControl = ActiveControl;
			// Previous and current controls are recorded before the flow runs, as in every
			// Validated handler.
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}

		/// <summary>
		/// String : Edit / Validated
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Event parameters.</param>
		private void EditVE_Naz_m_ca_Nazwa_miesiaca_Validated(object sender, System.EventArgs e)
		{
			// Bind Model<->Control then execute flow
			if (executionControl.BindControls && EditVE_Naz_m_ca_Nazwa_miesiaca.Enabled && !EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly && EditVE_Naz_m_ca_Nazwa_miesiaca.IsUserModified)
			{
				// Unlike the other text fields, the typed text is resolved through FindRangedText,
				// using the current model value and the field's range list, instead of being
				// copied verbatim.
				string text = Common.FindRangedText(EditVE_Naz_m_ca_Nazwa_miesiaca.Text, VE_Naz_m_ca.Nazwa_miesiaca, VE_Naz_m_ca.range_Nazwa_miesiaca);
				VE_Naz_m_ca.Nazwa_miesiaca = text;
				// The resolved text is written both to the model and back into the editor, so the
				// control shows what was actually stored.
				EditVE_Naz_m_ca_Nazwa_miesiaca.Text = text;
			}
			executionControl.PreviousControl = EditVE_Naz_m_ca_Nazwa_miesiaca;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}

		/// <summary>
		/// Numeric : Edit / Validated
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Event parameters.</param>
		private void EditpZakOD_SY_zakladu_Z_Validated(object sender, System.EventArgs e)
		{
			// Bind Model<->Control then execute flow
			if (executionControl.BindControls && EditpZakOD_SY_zakladu_Z.Enabled && !EditpZakOD_SY_zakladu_Z.ReadOnly && EditpZakOD_SY_zakladu_Z.IsUserModified)
			{
				// The facility bound is narrowed with (int) the same way as the month and year.
				this.pZakOD.SY_zakladu_Z = (int)EditpZakOD_SY_zakladu_Z.Value;
			}
			executionControl.PreviousControl = EditpZakOD_SY_zakladu_Z;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}

		/// <summary>
		/// Numeric : Edit / Validated
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Event parameters.</param>
		private void EditpZakDO_SY_zakladu_Z_Validated(object sender, System.EventArgs e)
		{
			// Bind Model<->Control then execute flow
			if (executionControl.BindControls && EditpZakDO_SY_zakladu_Z.Enabled && !EditpZakDO_SY_zakladu_Z.ReadOnly && EditpZakDO_SY_zakladu_Z.IsUserModified)
			{
				// Same write-back rule as the lower bound. The two bounds are not compared against
				// each other here.
				this.pZakDO.SY_zakladu_Z = (int)EditpZakDO_SY_zakladu_Z.Value;
			}
			executionControl.PreviousControl = EditpZakDO_SY_zakladu_Z;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}

		/// <summary>
		/// Numeric : Edit / Validated
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Event parameters.</param>
		private void EditpStKoszOD_Konto_anal__Validated(object sender, System.EventArgs e)
		{
			// Bind Model<->Control then execute flow
			if (executionControl.BindControls && EditpStKoszOD_Konto_anal_.Enabled && !EditpStKoszOD_Konto_anal_.ReadOnly && EditpStKoszOD_Konto_anal_.IsUserModified)
			{
				// Narrowing cast as above. Fractional input is truncated before it reaches the
				// model.
				this.pStKoszOD.Konto_anal_ = (int)EditpStKoszOD_Konto_anal_.Value;
			}
			executionControl.PreviousControl = EditpStKoszOD_Konto_anal_;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}

		/// <summary>
		/// Numeric : Edit / Validated
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Event parameters.</param>
		private void EditpStKoszDO_Konto_anal__Validated(object sender, System.EventArgs e)
		{
			// Bind Model<->Control then execute flow
			if (executionControl.BindControls && EditpStKoszDO_Konto_anal_.Enabled && !EditpStKoszDO_Konto_anal_.ReadOnly && EditpStKoszDO_Konto_anal_.IsUserModified)
			{
				// Upper bound of the same pair, with the same guard and cast.
				this.pStKoszDO.Konto_anal_ = (int)EditpStKoszDO_Konto_anal_.Value;
			}
			executionControl.PreviousControl = EditpStKoszDO_Konto_anal_;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}

		/// <summary>
		/// Numeric : Edit / Validated
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Event parameters.</param>
		private void EditpKRSTOD_KRST_Validated(object sender, System.EventArgs e)
		{
			// Bind Model<->Control then execute flow
			if (executionControl.BindControls && EditpKRSTOD_KRST.Enabled && !EditpKRSTOD_KRST.ReadOnly && EditpKRSTOD_KRST.IsUserModified)
			{
				// Same guarded int write-back for the KRST lower bound.
				this.pKRSTOD.KRST = (int)EditpKRSTOD_KRST.Value;
			}
			executionControl.PreviousControl = EditpKRSTOD_KRST;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}

		/// <summary>
		/// Numeric : Edit / Validated
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Event parameters.</param>
		private void EditpKRSTDO_KRST_Validated(object sender, System.EventArgs e)
		{
			// Bind Model<->Control then execute flow
			if (executionControl.BindControls && EditpKRSTDO_KRST.Enabled && !EditpKRSTDO_KRST.ReadOnly && EditpKRSTDO_KRST.IsUserModified)
			{
				// Same guarded int write-back for the KRST upper bound.
				this.pKRSTDO.KRST = (int)EditpKRSTDO_KRST.Value;
			}
			executionControl.PreviousControl = EditpKRSTDO_KRST;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}

		/// <summary>
		/// String : Edit / Validated
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Event parameters.</param>
		private void EditpNrInwOD_S_Indeks_Validated(object sender, System.EventArgs e)
		{
			// Bind Model<->Control then execute flow
			if (executionControl.BindControls && EditpNrInwOD_S_Indeks.Enabled && !EditpNrInwOD_S_Indeks.ReadOnly && EditpNrInwOD_S_Indeks.IsUserModified)
			{
				// Text bounds are copied verbatim, with no range lookup and no trimming.
				this.pNrInwOD.S_Indeks = EditpNrInwOD_S_Indeks.Text;
			}
			executionControl.PreviousControl = EditpNrInwOD_S_Indeks;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}

		/// <summary>
		/// String : Edit / Validated
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Event parameters.</param>
		private void EditpNrInwDO_S_Indeks_Validated(object sender, System.EventArgs e)
		{
			// Bind Model<->Control then execute flow
			if (executionControl.BindControls && EditpNrInwDO_S_Indeks.Enabled && !EditpNrInwDO_S_Indeks.ReadOnly && EditpNrInwDO_S_Indeks.IsUserModified)
			{
				// Verbatim copy for the upper text bound.
				this.pNrInwDO.S_Indeks = EditpNrInwDO_S_Indeks.Text;
			}
			executionControl.PreviousControl = EditpNrInwDO_S_Indeks;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}

		/// <summary>
		/// String : Edit / Validated
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Event parameters.</param>
		private void EditpGrMajOD_SySlownik_Validated(object sender, System.EventArgs e)
		{
			// Bind Model<->Control then execute flow
			if (executionControl.BindControls && EditpGrMajOD_SySlownik.Enabled && !EditpGrMajOD_SySlownik.ReadOnly && EditpGrMajOD_SySlownik.IsUserModified)
			{
				// SySlownik bounds are also copied verbatim from the editor's Text.
				this.pGrMajOD.SySlownik = EditpGrMajOD_SySlownik.Text;
			}
			executionControl.PreviousControl = EditpGrMajOD_SySlownik;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}

		/// <summary>
		/// String : Edit / Validated
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Event parameters.</param>
		private void EditpGrMajDO_SySlownik_Validated(object sender, System.EventArgs e)
		{
			// Bind Model<->Control then execute flow
			if (executionControl.BindControls && EditpGrMajDO_SySlownik.Enabled && !EditpGrMajDO_SySlownik.ReadOnly && EditpGrMajDO_SySlownik.IsUserModified)
			{
				// Same verbatim copy. Only the guard conditions decide whether it happens.
				this.pGrMajDO.SySlownik = EditpGrMajDO_SySlownik.Text;
			}
			executionControl.PreviousControl = EditpGrMajDO_SySlownik;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}

		/// <summary>
		/// String : Edit / Validated
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Event parameters.</param>
		private void EditpRoMajOD_SySlownik_Validated(object sender, System.EventArgs e)
		{
			// Bind Model<->Control then execute flow
			if (executionControl.BindControls && EditpRoMajOD_SySlownik.Enabled && !EditpRoMajOD_SySlownik.ReadOnly && EditpRoMajOD_SySlownik.IsUserModified)
			{
				// Same verbatim copy for this pair's lower bound.
				this.pRoMajOD.SySlownik = EditpRoMajOD_SySlownik.Text;
			}
			executionControl.PreviousControl = EditpRoMajOD_SySlownik;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}

		/// <summary>
		/// String : Edit / Validated
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Event parameters.</param>
		private void EditpRoMajDO_SySlownik_Validated(object sender, System.EventArgs e)
		{
			// Bind Model<->Control then execute flow
			if (executionControl.BindControls && EditpRoMajDO_SySlownik.Enabled && !EditpRoMajDO_SySlownik.ReadOnly && EditpRoMajDO_SySlownik.IsUserModified)
			{
				// Same verbatim copy for this pair's upper bound.
				this.pRoMajDO.SySlownik = EditpRoMajDO_SySlownik.Text;
			}
			executionControl.PreviousControl = EditpRoMajDO_SySlownik;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}

		/// <summary>
		/// String : Edit / Validated
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Event parameters.</param>
		private void EditpSSGWOD_SySlownik_Validated(object sender, System.EventArgs e)
		{
			// Bind Model<->Control then execute flow
			if (executionControl.BindControls && EditpSSGWOD_SySlownik.Enabled && !EditpSSGWOD_SySlownik.ReadOnly && EditpSSGWOD_SySlownik.IsUserModified)
			{
				// Same verbatim copy for the SSGW lower bound.
				this.pSSGWOD.SySlownik = EditpSSGWOD_SySlownik.Text;
			}
			executionControl.PreviousControl = EditpSSGWOD_SySlownik;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}

		/// <summary>
		/// String : Edit / Validated
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Event parameters.</param>
		private void EditpSSGWDO_SySlownik_Validated(object sender, System.EventArgs e)
		{
			// Bind Model<->Control then execute flow
			if (executionControl.BindControls && EditpSSGWDO_SySlownik.Enabled && !EditpSSGWDO_SySlownik.ReadOnly && EditpSSGWDO_SySlownik.IsUserModified)
			{
				// Same verbatim copy for the SSGW upper bound.
				this.pSSGWDO.SySlownik = EditpSSGWDO_SySlownik.Text;
			}
			executionControl.PreviousControl = EditpSSGWDO_SySlownik;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}

		/// <summary>
		/// String : Edit / Validated
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Event parameters.</param>
		private void EditpRodzDzOD_SySlownik_Validated(object sender, System.EventArgs e)
		{
			// Bind Model<->Control then execute flow
			if (executionControl.BindControls && EditpRodzDzOD_SySlownik.Enabled && !EditpRodzDzOD_SySlownik.ReadOnly && EditpRodzDzOD_SySlownik.IsUserModified)
			{
				// Same verbatim copy for the RodzDz lower bound.
				this.pRodzDzOD.SySlownik = EditpRodzDzOD_SySlownik.Text;
			}
			executionControl.PreviousControl = EditpRodzDzOD_SySlownik;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}

		/// <summary>
		/// String : Edit / Validated
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Event parameters.</param>
		private void EditpRodzDzDO_SySlownik_Validated(object sender, System.EventArgs e)
		{
			// Bind Model<->Control then execute flow
			if (executionControl.BindControls && EditpRodzDzDO_SySlownik.Enabled && !EditpRodzDzDO_SySlownik.ReadOnly && EditpRodzDzDO_SySlownik.IsUserModified)
			{
				// Same verbatim copy for the RodzDz upper bound.
				this.pRodzDzDO.SySlownik = EditpRodzDzDO_SySlownik.Text;
			}
			executionControl.PreviousControl = EditpRodzDzDO_SySlownik;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}

		/// <summary>
		/// String : Edit / Validated
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Event parameters.</param>
		private void EditpTypOD_SySlownik_Validated(object sender, System.EventArgs e)
		{
			// Bind Model<->Control then execute flow
			if (executionControl.BindControls && EditpTypOD_SySlownik.Enabled && !EditpTypOD_SySlownik.ReadOnly && EditpTypOD_SySlownik.IsUserModified)
			{
				// Same verbatim copy for the Typ lower bound.
				this.pTypOD.SySlownik = EditpTypOD_SySlownik.Text;
			}
			executionControl.PreviousControl = EditpTypOD_SySlownik;
			executionControl.CurrentControl = ActiveControl;
			// As everywhere else, the flow runs with the sender and the newly active control after
			// the model has been updated.
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}

		#endregion
	}
}
