/*
 * Keeps the form's edit controls, check boxes and radio panel in step with the model fields, and
 * reports every focus change to executionControl. BindControls copies model values into the
 * controls and sets their read-only, enabled and tab-stop states from select mode and from the
 * parent form. Each Enter handler records the focused control and resets the status line. Each
 * edit's Validated handler copies a user edit back into its model field, then hands the previous
 * and new control to ExecuteFlow. The check boxes and radio panel instead write back on
 * CheckedChanged, so their Validated handlers only run the flow.
 */
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZenteNor.PlusSyntet_grup_zest_WP_UM_AM_W
{
    public partial class Online: Form
    {
        /// <summary>
        /// Moves data in one direction only, from the model into the controls, and recomputes which
        /// controls are read-only or enabled. User edits travel back through the Validated and
        /// CheckedChanged handlers further down.
        /// </summary>
        void BindControls()
        {
            // The null check keeps the flag read from throwing. With the BindControls flag off,
            // the method leaves every control showing whatever it already shows.
            if (executionControl == null || !executionControl.BindControls)
                return;
			
			Text = "SYNTETYCZNE GRUPOWE ZESTAWIENIE STANÓW WP, UM, AM";
			// Every edit takes ReadOnly from the same IsSelectMode flag, so in select mode all
			// fields below lock together. Their Validated handlers test ReadOnly, so nothing typed
			// in select mode reaches the model.
			EditVE_M_c_obr_Miesiac.ReadOnly = executionControl.IsSelectMode;
			// The month is read into a decimal local because the numeric edit takes a decimal. Its
			// Validated handler casts the value back to int.
			decimal tempValueVE_M_c_obr_Miesiac = VE_M_c_obr.Miesiac;
			EditVE_M_c_obr_Miesiac.SetValueIfDifferent( tempValueVE_M_c_obr_Miesiac);

			EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly = executionControl.IsSelectMode;
			// Text-valued fields go through SetTextIfDifferent, while numeric and date fields go
			// through SetValueIfDifferent.
			EditVE_Naz_m_ca_Nazwa_miesiaca.SetTextIfDifferent( VE_Naz_m_ca.Nazwa_miesiaca );

			EditVE_Rok_Rok.ReadOnly = executionControl.IsSelectMode;
			decimal tempValueVE_Rok_Rok = VE_Rok.Rok;
			EditVE_Rok_Rok.SetValueIfDifferent( tempValueVE_Rok_Rok);

			// Each OD/DO pair binds two separate model objects to two separate edits. No code here
			// relates one end of a pair to the other.
			EditqZakOD_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
			decimal tempValueqZakOD_SY_zakladu_Z = qZakOD.SY_zakladu_Z;
			EditqZakOD_SY_zakladu_Z.SetValueIfDifferent( tempValueqZakOD_SY_zakladu_Z);

			EditqZakDO_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
			decimal tempValueqZakDO_SY_zakladu_Z = qZakDO.SY_zakladu_Z;
			EditqZakDO_SY_zakladu_Z.SetValueIfDifferent( tempValueqZakDO_SY_zakladu_Z);

			EditqKRSTOD_KRST.ReadOnly = executionControl.IsSelectMode;
			decimal tempValueqKRSTOD_KRST = qKRSTOD.KRST;
			EditqKRSTOD_KRST.SetValueIfDifferent( tempValueqKRSTOD_KRST);

			EditqKRSTDO_KRST.ReadOnly = executionControl.IsSelectMode;
			decimal tempValueqKRSTDO_KRST = qKRSTDO.KRST;
			EditqKRSTDO_KRST.SetValueIfDifferent( tempValueqKRSTDO_KRST);

			// Dictionary-valued fields are bound as plain text from SySlownik, and no lookup or
			// conversion happens at this point.
			EditqGrMajOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
			EditqGrMajOD_SySlownik.SetTextIfDifferent( qGrMajOD.SySlownik );

			EditqGrMajDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
			EditqGrMajDO_SySlownik.SetTextIfDifferent( qGrMajDO.SySlownik );

			EditqRoMajOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
			EditqRoMajOD_SySlownik.SetTextIfDifferent( qRoMajOD.SySlownik );

			EditqRoMajDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
			EditqRoMajDO_SySlownik.SetTextIfDifferent( qRoMajDO.SySlownik );

			EditqSGWOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
			EditqSGWOD_SySlownik.SetTextIfDifferent( qSGWOD.SySlownik );

			EditqSGWDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
			EditqSGWDO_SySlownik.SetTextIfDifferent( qSGWDO.SySlownik );

			EditqRodzDzOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
			EditqRodzDzOD_SySlownik.SetTextIfDifferent( qRodzDzOD.SySlownik );

			EditqRodzDzDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
			EditqRodzDzDO_SySlownik.SetTextIfDifferent( qRodzDzDO.SySlownik );

			EditqTypOd_SySlownik.ReadOnly = executionControl.IsSelectMode;
			EditqTypOd_SySlownik.SetTextIfDifferent( qTypOd.SySlownik );

			EditqTypDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
			EditqTypDO_SySlownik.SetTextIfDifferent( qTypDO.SySlownik );

			// Date edits take the model's Data value directly, with no decimal local in between.
			EditqDzOD_Data.ReadOnly = executionControl.IsSelectMode;
			EditqDzOD_Data.SetValueIfDifferent( qDzOD.Data);

			EditqDzDO_Data.ReadOnly = executionControl.IsSelectMode;
			EditqDzDO_Data.SetValueIfDifferent( qDzDO.Data);

			// The radio panel and check boxes are not tied to IsSelectMode. Only their values are
			// set, and two of them also get Enabled and TabStop computed from parent state.
			RadioPanelVE_Amortyzacja.Value = VE_Amortyzacja;
			// Setting Checked on a WinForms CheckBox raises CheckedChanged when the value actually
			// changes. The matching handler then writes the same value straight back into the
			// model, so the round trip leaves the model unchanged.
			CheckBoxVE_ST_Tak_Nie_P.Checked = VE_ST.Tak_Nie_P;
			// Enabled ends up equal to parent.tableAMParAmorLink68.WNP. When WNP is true, the
			// ternary yields 5 and 5 == 5 holds; when it is false, && stops before the ternary.
			// TabStop below uses the same expression, so Tab also skips a disabled box.
			CheckBoxVE_WNP_Tak_Nie_P.Enabled = parent.tableAMParAmorLink68.WNP && (parent.tableAMParAmorLink68.WNP ? 5 : 32) == 5;
			CheckBoxVE_WNP_Tak_Nie_P.TabStop = parent.tableAMParAmorLink68.WNP && (parent.tableAMParAmorLink68.WNP ? 5 : 32) == 5;
			// Checked is assigned even while the box is disabled, so the stored model value is
			// still shown.
			CheckBoxVE_WNP_Tak_Nie_P.Checked = VE_WNP.Tak_Nie_P;
			// The box is enabled only when VE_Amortyzacja is not "N" and parent.v_1_zaklad is
			// false. For example, VE_Amortyzacja "N" gives false at once. Any other value with
			// v_1_zaklad false makes the ternary yield 5, so the box is enabled. TabStop repeats
			// the same test.
			CheckBoxVE_Zbiorowka_Tak_Nie_P.Enabled = !KMPRuntime.Lang.Strings.StrEquals(VE_Amortyzacja, "N") && !parent.v_1_zaklad && (!KMPRuntime.Lang.Strings.StrEquals(VE_Amortyzacja, "N") && !parent.v_1_zaklad ? 5 : 32) == 5;
			CheckBoxVE_Zbiorowka_Tak_Nie_P.TabStop = !KMPRuntime.Lang.Strings.StrEquals(VE_Amortyzacja, "N") && !parent.v_1_zaklad && (!KMPRuntime.Lang.Strings.StrEquals(VE_Amortyzacja, "N") && !parent.v_1_zaklad ? 5 : 32) == 5;
			CheckBoxVE_Zbiorowka_Tak_Nie_P.Checked = VE_Zbiorowka.Tak_Nie_P;
			CheckBoxVE_Szeroki_Tak_Nie_P.Checked = VE_Szeroki.Tak_Nie_P;
			CheckBoxVE_Naglowki_Tak_Nie_P.Checked = VE_Naglowki.Tak_Nie_P;
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Checked = VE_Tylko_calk_umorz.Tak_Nie_P;
			// The options button is enabled exactly when parent.v_Opcja_Aktywna is true. True
			// gives 27 == 27; false gives 95 == 27, which fails.
			ButtonF7_Opcje.Enabled = (parent.v_Opcja_Aktywna ? 27 : 95) == 27;
			// The caption comes from Language.Str with vButtonOK and "&O.K.". In WinForms the
			// ampersand marks the next letter, here O, as the button's access key.
			ButtonO_K_.Text = KMPRuntime.Lang.Language.Str(vButtonOK, "&O.K.");

			// This call comes after all control values and states above are set. Moving it earlier
			// would run it against a partly bound form.
			Runtime.UpdateActiveControl(this);
		}

        /// ***************************************
		private void EditVE_M_c_obr_Miesiac_Enter(object sender, EventArgs e)
		{
			// Every Enter handler follows this pattern: store the focused control as
			// CurrentControl, and clear the status line only if HasControlChanged reports a
			// change.
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// The handler first saves the edit into the model. It then records this edit as
		/// PreviousControl and whatever ActiveControl now is as CurrentControl, and passes both to
		/// ExecuteFlow.
		/// </summary>
		private void EditVE_M_c_obr_Miesiac_Validated(object sender, EventArgs e)
		{
			// Write-back needs all four conditions: binding on, control enabled, not read-only,
			// and IsUserModified. With binding off or in select mode, the model keeps its value
			// even if the control's text differs.
			if (executionControl.BindControls && EditVE_M_c_obr_Miesiac.Enabled && !EditVE_M_c_obr_Miesiac.ReadOnly && EditVE_M_c_obr_Miesiac.IsUserModified )
			{
				// The explicit decimal-to-int cast truncates toward zero, so 7.9 becomes 7. A
				// value outside the int range throws OverflowException.
				VE_M_c_obr.Miesiac = (int) EditVE_M_c_obr_Miesiac.Value;
			}

			executionControl.PreviousControl = EditVE_M_c_obr_Miesiac;
			executionControl.CurrentControl = ActiveControl;
			// The model is updated before ExecuteFlow runs, so anything the flow reads from
			// VE_M_c_obr already holds the edited month. Swapping the order would expose the old
			// value.
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// ***************************************
		private void EditVE_Naz_m_ca_Nazwa_miesiaca_Enter(object sender, EventArgs e)
		{
			// The month name shares the same Enter pattern; the empty message clears any text left
			// by a check box's hint.
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EditVE_Naz_m_ca_Nazwa_miesiaca_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EditVE_Naz_m_ca_Nazwa_miesiaca.Enabled && !EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly && EditVE_Naz_m_ca_Nazwa_miesiaca.IsUserModified )
			{
				// The typed text is passed to Common.FindRangedText along with the current model
				// value and range_Nazwa_miesiaca. Its result, not the raw text, becomes the stored
				// month name.
				string value =Common.FindRangedText(EditVE_Naz_m_ca_Nazwa_miesiaca.Text  ,VE_Naz_m_ca.Nazwa_miesiaca,VE_Naz_m_ca.range_Nazwa_miesiaca);
				VE_Naz_m_ca.Nazwa_miesiaca =value;
				// Writing the result back into the edit keeps the shown text equal to the stored
				// value whenever FindRangedText returns something other than what was typed.
				EditVE_Naz_m_ca_Nazwa_miesiaca.Text = value;
			}

			executionControl.PreviousControl = EditVE_Naz_m_ca_Nazwa_miesiaca;
			executionControl.CurrentControl = ActiveControl;
			// The flow runs after both the model and the edit hold the returned name.
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// ***************************************
		private void EditVE_Rok_Rok_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EditVE_Rok_Rok_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EditVE_Rok_Rok.Enabled && !EditVE_Rok_Rok.ReadOnly && EditVE_Rok_Rok.IsUserModified )
			{
				// This uses the same decimal-to-int cast as the month, so a fractional year entry
				// loses its fraction.
				VE_Rok.Rok = (int) EditVE_Rok_Rok.Value;
			}

			executionControl.PreviousControl = EditVE_Rok_Rok;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// ***************************************
		private void EditqZakOD_SY_zakladu_Z_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EditqZakOD_SY_zakladu_Z_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EditqZakOD_SY_zakladu_Z.Enabled && !EditqZakOD_SY_zakladu_Z.ReadOnly && EditqZakOD_SY_zakladu_Z.IsUserModified )
			{
				// qZakOD and qZakDO have separate handlers, and each writes only its own model
				// field.
				qZakOD.SY_zakladu_Z = (int) EditqZakOD_SY_zakladu_Z.Value;
			}

			executionControl.PreviousControl = EditqZakOD_SY_zakladu_Z;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// ***************************************
		private void EditqZakDO_SY_zakladu_Z_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EditqZakDO_SY_zakladu_Z_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EditqZakDO_SY_zakladu_Z.Enabled && !EditqZakDO_SY_zakladu_Z.ReadOnly && EditqZakDO_SY_zakladu_Z.IsUserModified )
			{
				// Only qZakDO changes here; qZakOD keeps whatever its own edit last stored.
				qZakDO.SY_zakladu_Z = (int) EditqZakDO_SY_zakladu_Z.Value;
			}

			executionControl.PreviousControl = EditqZakDO_SY_zakladu_Z;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// ***************************************
		private void EditqKRSTOD_KRST_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EditqKRSTOD_KRST_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EditqKRSTOD_KRST.Enabled && !EditqKRSTOD_KRST.ReadOnly && EditqKRSTOD_KRST.IsUserModified )
			{
				// This uses the same truncating int cast as the other numeric fields; for example,
				// 12.6 is stored as 12.
				qKRSTOD.KRST = (int) EditqKRSTOD_KRST.Value;
			}

			executionControl.PreviousControl = EditqKRSTOD_KRST;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// ***************************************
		private void EditqKRSTDO_KRST_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EditqKRSTDO_KRST_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EditqKRSTDO_KRST.Enabled && !EditqKRSTDO_KRST.ReadOnly && EditqKRSTDO_KRST.IsUserModified )
			{
				// qKRSTDO is written independently of qKRSTOD.
				qKRSTDO.KRST = (int) EditqKRSTDO_KRST.Value;
			}

			executionControl.PreviousControl = EditqKRSTDO_KRST;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// ***************************************
		private void EditqGrMajOD_SySlownik_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EditqGrMajOD_SySlownik_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EditqGrMajOD_SySlownik.Enabled && !EditqGrMajOD_SySlownik.ReadOnly && EditqGrMajOD_SySlownik.IsUserModified )
			{
				// Dictionary text is stored exactly as typed, unlike the month name, which passes
				// through FindRangedText.
				qGrMajOD.SySlownik = EditqGrMajOD_SySlownik.Text;
			}

			executionControl.PreviousControl = EditqGrMajOD_SySlownik;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// ***************************************
		private void EditqGrMajDO_SySlownik_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EditqGrMajDO_SySlownik_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EditqGrMajDO_SySlownik.Enabled && !EditqGrMajDO_SySlownik.ReadOnly && EditqGrMajDO_SySlownik.IsUserModified )
			{
				// This applies the same raw text copy to the DO end of the pair.
				qGrMajDO.SySlownik = EditqGrMajDO_SySlownik.Text;
			}

			executionControl.PreviousControl = EditqGrMajDO_SySlownik;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// ***************************************
		private void EditqRoMajOD_SySlownik_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EditqRoMajOD_SySlownik_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EditqRoMajOD_SySlownik.Enabled && !EditqRoMajOD_SySlownik.ReadOnly && EditqRoMajOD_SySlownik.IsUserModified )
			{
				// Like the other dictionary fields, an empty edit is stored as whatever Text
				// returns, with no extra check.
				qRoMajOD.SySlownik = EditqRoMajOD_SySlownik.Text;
			}

			executionControl.PreviousControl = EditqRoMajOD_SySlownik;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// ***************************************
		private void EditqRoMajDO_SySlownik_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EditqRoMajDO_SySlownik_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EditqRoMajDO_SySlownik.Enabled && !EditqRoMajDO_SySlownik.ReadOnly && EditqRoMajDO_SySlownik.IsUserModified )
			{
				// The four-part guard above still applies, so in select mode this assignment is
				// skipped.
				qRoMajDO.SySlownik = EditqRoMajDO_SySlownik.Text;
			}

			executionControl.PreviousControl = EditqRoMajDO_SySlownik;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// ***************************************
		private void EditqSGWOD_SySlownik_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EditqSGWOD_SySlownik_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EditqSGWOD_SySlownik.Enabled && !EditqSGWOD_SySlownik.ReadOnly && EditqSGWOD_SySlownik.IsUserModified )
			{
				// This uses the same raw text copy for the SGW pair.
				qSGWOD.SySlownik = EditqSGWOD_SySlownik.Text;
			}

			executionControl.PreviousControl = EditqSGWOD_SySlownik;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// ***************************************
		private void EditqSGWDO_SySlownik_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EditqSGWDO_SySlownik_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EditqSGWDO_SySlownik.Enabled && !EditqSGWDO_SySlownik.ReadOnly && EditqSGWDO_SySlownik.IsUserModified )
			{
				qSGWDO.SySlownik = EditqSGWDO_SySlownik.Text;
			}

			// PreviousControl is set to this edit itself rather than to sender. The two refer to
			// the same control only if this handler is wired to this edit alone.
			executionControl.PreviousControl = EditqSGWDO_SySlownik;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// ***************************************
		private void EditqRodzDzOD_SySlownik_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EditqRodzDzOD_SySlownik_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EditqRodzDzOD_SySlownik.Enabled && !EditqRodzDzOD_SySlownik.ReadOnly && EditqRodzDzOD_SySlownik.IsUserModified )
			{
				// This uses the same raw text copy for the RodzDz pair.
				qRodzDzOD.SySlownik = EditqRodzDzOD_SySlownik.Text;
			}

			executionControl.PreviousControl = EditqRodzDzOD_SySlownik;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// ***************************************
		private void EditqRodzDzDO_SySlownik_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EditqRodzDzDO_SySlownik_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EditqRodzDzDO_SySlownik.Enabled && !EditqRodzDzDO_SySlownik.ReadOnly && EditqRodzDzDO_SySlownik.IsUserModified )
			{
				qRodzDzDO.SySlownik = EditqRodzDzDO_SySlownik.Text;
			}

			executionControl.PreviousControl = EditqRodzDzDO_SySlownik;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// ***************************************
		private void EditqTypOd_SySlownik_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EditqTypOd_SySlownik_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EditqTypOd_SySlownik.Enabled && !EditqTypOd_SySlownik.ReadOnly && EditqTypOd_SySlownik.IsUserModified )
			{
				// The Typ pair follows the same raw text copy.
				qTypOd.SySlownik = EditqTypOd_SySlownik.Text;
			}

			executionControl.PreviousControl = EditqTypOd_SySlownik;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// ***************************************
		private void EditqTypDO_SySlownik_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EditqTypDO_SySlownik_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EditqTypDO_SySlownik.Enabled && !EditqTypDO_SySlownik.ReadOnly && EditqTypDO_SySlownik.IsUserModified )
			{
				qTypDO.SySlownik = EditqTypDO_SySlownik.Text;
			}

			executionControl.PreviousControl = EditqTypDO_SySlownik;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// ***************************************
		private void EditqDzOD_Data_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EditqDzOD_Data_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EditqDzOD_Data.Enabled && !EditqDzOD_Data.ReadOnly && EditqDzOD_Data.IsUserModified )
			{
				// The date is assigned without a cast; Value goes straight into qDzOD.Data.
				qDzOD.Data = EditqDzOD_Data.Value;
			}

			executionControl.PreviousControl = EditqDzOD_Data;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// ***************************************
		private void EditqDzDO_Data_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EditqDzDO_Data_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EditqDzDO_Data.Enabled && !EditqDzDO_Data.ReadOnly && EditqDzDO_Data.IsUserModified )
			{
				// qDzDO.Data is set the same way, with no check against qDzOD.
				qDzDO.Data = EditqDzDO_Data.Value;
			}

			executionControl.PreviousControl = EditqDzDO_Data;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// ***************************************
		private void RadioPanelVE_Amortyzacja_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void RadioPanelVE_Amortyzacja_Validated(object sender, EventArgs e)
		{
			// This Validated handler has no write-back step. VE_Amortyzacja is already current
			// because CheckedChanged updates it on every change.
			executionControl.PreviousControl = RadioPanelVE_Amortyzacja;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void RadioPanelVE_Amortyzacja_CheckedChanged(object sender, EventArgs e)
		{
			// Each change of selection copies the panel value into VE_Amortyzacja at once.
			// BindControls reads that field to decide whether the Zbiorowka box is enabled, but
			// only on its next run.
			VE_Amortyzacja = RadioPanelVE_Amortyzacja.Value;
		}

		/// ***************************************
		private void CheckBoxVE_ST_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			// Check boxes put a hint in the status line saying that space toggles the option,
			// instead of clearing it.
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
		}

		private void CheckBoxVE_ST_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// No write-back is needed here; CheckedChanged has already stored the state in VE_ST.
			executionControl.PreviousControl = CheckBoxVE_ST_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void CheckBoxVE_ST_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
		{
			// This runs on every toggle, including the one raised when BindControls assigns
			// Checked.
			VE_ST.Tak_Nie_P = CheckBoxVE_ST_Tak_Nie_P.Checked;
		}

		/// ***************************************
		private void CheckBoxVE_WNP_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
		}

		private void CheckBoxVE_WNP_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// Even when this box is disabled, the handler still records it as PreviousControl if
			// it receives Validated.
			executionControl.PreviousControl = CheckBoxVE_WNP_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void CheckBoxVE_WNP_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
		{
			// The model follows each toggle immediately, so VE_WNP matches the box before
			// ExecuteFlow runs from Validated.
			VE_WNP.Tak_Nie_P = CheckBoxVE_WNP_Tak_Nie_P.Checked;
		}

		private void Button__Enter(object sender, EventArgs e)
		{
			// Entering the button only records focus and clears the status line.
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

    }
}
