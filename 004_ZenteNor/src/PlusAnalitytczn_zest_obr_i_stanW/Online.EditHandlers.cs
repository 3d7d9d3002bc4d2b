/*
 * Keeps a Windows Forms parameter dialog and its bound VE_ and q variables in step in both
 * directions. BindControls copies every variable into its edit box, radio panel or check box,
 * makes edit boxes read-only in select mode, and derives enabled states from flags on the parent
 * form. Each Enter handler records the focused control in executionControl and clears the status
 * message when the focus has moved. Most Validated handlers copy a user-edited value back into its
 * variable, then record the previous and current control and call executionControl.ExecuteFlow.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW
{
	public partial class Online : Form
	{
		/// <summary>
		/// Pushes the variables into the controls. Each edit box gets its ReadOnly flag before its
		/// value is set, and values go through SetValueIfDifferent or SetTextIfDifferent. Radio
		/// panel and check box values are assigned directly.
		/// </summary>
		private void BindControls()
		{
			// With no executionControl, or with binding switched off, the method returns before
			// touching any control, so the form keeps whatever it showed.
			if (executionControl == null || executionControl.BindControls == false)
				return;

			Text = @"ANALITYCZNE ZESTAWIENIE OBROTÓW I STANÓW";
			// Every edit box below follows this rule: read-only exactly while
			// executionControl.IsSelectMode is true. Check boxes and radio panels never get a
			// ReadOnly setting here.
			EditVE_M_c_obr_Miesiac.ReadOnly = executionControl.IsSelectMode;
			// The month is pushed as a decimal, but its Validated handler casts back with (int).
			// That cast drops any fraction toward zero, so 12.9 in the box is stored as 12.
			decimal valueEditVE_M_c_obr_Miesiac = VE_M_c_obr.Miesiac;
			EditVE_M_c_obr_Miesiac.SetValueIfDifferent(valueEditVE_M_c_obr_Miesiac);
			EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly = executionControl.IsSelectMode;
			string textEditVE_Naz_m_ca_Nazwa_miesiaca = VE_Naz_m_ca.Nazwa_miesiaca;
			EditVE_Naz_m_ca_Nazwa_miesiaca.SetTextIfDifferent(textEditVE_Naz_m_ca_Nazwa_miesiaca);
			EditVE_Rok_Rok.ReadOnly = executionControl.IsSelectMode;
			decimal valueEditVE_Rok_Rok = VE_Rok.Rok;
			EditVE_Rok_Rok.SetValueIfDifferent(valueEditVE_Rok_Rok);
			// The ternary yields 5 only when both WNP flags are true, so the whole test reduces to
			// "both flags true". For example, parent WNP true and VE_WNP false short-circuits to
			// false, and the box is disabled.
			EditVE_Grupa_WNP_SySlownik.Enabled = VE_WNP.Tak_Nie_P && parent.tableAMParAmorLink75.WNP && ((parent.tableAMParAmorLink75.WNP && VE_WNP.Tak_Nie_P) ? 5 : 32) == 5;
			// TabStop repeats the Enabled test, so a disabled group box is also skipped by the Tab
			// key.
			EditVE_Grupa_WNP_SySlownik.TabStop = VE_WNP.Tak_Nie_P && parent.tableAMParAmorLink75.WNP && ((parent.tableAMParAmorLink75.WNP && VE_WNP.Tak_Nie_P) ? 5 : 32) == 5;
			// EnabledLook uses only the ternary part, which gives the same boolean as the two
			// lines above.
			EditVE_Grupa_WNP_SySlownik.EnabledLook = ((parent.tableAMParAmorLink75.WNP && VE_WNP.Tak_Nie_P) ? 5 : 32) == 5;
			// ReadOnly is set independently of Enabled. In select mode the box can be enabled yet
			// still not editable.
			EditVE_Grupa_WNP_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string textEditVE_Grupa_WNP_SySlownik = VE_Grupa_WNP.SySlownik;
			EditVE_Grupa_WNP_SySlownik.SetTextIfDifferent(textEditVE_Grupa_WNP_SySlownik);
			// This is a display text built from state. It is empty while the WNP flag is off. When
			// the trimmed group code is empty (for example "   "), it shows the spaced literal.
			// Otherwise it shows the group name from tableAMSGrpWNPLink19.
			string textEditEmpty_Name = VE_WNP.Tak_Nie_P ? ((Strings.StrEquals(Strings.STrim(VE_Grupa_WNP.SySlownik), @"")) ? @"W s z y s t k i e" : tableAMSGrpWNPLink19.NaGrWNP) : @"";
			// EditEmpty_Name gets no ReadOnly setting here, and its Validated handler writes
			// nothing back.
			EditEmpty_Name.SetTextIfDifferent(textEditEmpty_Name);
			// From here on the q variables come in OD/DO pairs. Each variable in a pair is bound
			// to its own edit box, with the same read-only rule.
			EditqZakOD_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
			decimal valueEditqZakOD_SY_zakladu_Z = qZakOD.SY_zakladu_Z;
			EditqZakOD_SY_zakladu_Z.SetValueIfDifferent(valueEditqZakOD_SY_zakladu_Z);
			EditqZakDO_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
			decimal valueEditqZakDO_SY_zakladu_Z = qZakDO.SY_zakladu_Z;
			EditqZakDO_SY_zakladu_Z.SetValueIfDifferent(valueEditqZakDO_SY_zakladu_Z);
			EditqKRSTOD_KRST.ReadOnly = executionControl.IsSelectMode;
			decimal valueEditqKRSTOD_KRST = qKRSTOD.KRST;
			EditqKRSTOD_KRST.SetValueIfDifferent(valueEditqKRSTOD_KRST);
			EditqKRSTDO_KRST.ReadOnly = executionControl.IsSelectMode;
			decimal valueEditqKRSTDO_KRST = qKRSTDO.KRST;
			EditqKRSTDO_KRST.SetValueIfDifferent(valueEditqKRSTDO_KRST);
			EditqNrInwOD_S_Indeks.ReadOnly = executionControl.IsSelectMode;
			string textEditqNrInwOD_S_Indeks = qNrInwOD.S_Indeks;
			EditqNrInwOD_S_Indeks.SetTextIfDifferent(textEditqNrInwOD_S_Indeks);
			EditqNrInwDO_S_Indeks.ReadOnly = executionControl.IsSelectMode;
			string textEditqNrInwDO_S_Indeks = qNrInwDO.S_Indeks;
			EditqNrInwDO_S_Indeks.SetTextIfDifferent(textEditqNrInwDO_S_Indeks);
			EditqGrMajOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string textEditqGrMajOD_SySlownik = qGrMajOD.SySlownik;
			EditqGrMajOD_SySlownik.SetTextIfDifferent(textEditqGrMajOD_SySlownik);
			EditqGrMajDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string textEditqGrMajDO_SySlownik = qGrMajDO.SySlownik;
			EditqGrMajDO_SySlownik.SetTextIfDifferent(textEditqGrMajDO_SySlownik);
			EditqRoMajOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string textEditqRoMajOD_SySlownik = qRoMajOD.SySlownik;
			EditqRoMajOD_SySlownik.SetTextIfDifferent(textEditqRoMajOD_SySlownik);
			EditqRoMajDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string textEditqRoMajDO_SySlownik = qRoMajDO.SySlownik;
			EditqRoMajDO_SySlownik.SetTextIfDifferent(textEditqRoMajDO_SySlownik);
			EditqSGWOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string textEditqSGWOD_SySlownik = qSGWOD.SySlownik;
			EditqSGWOD_SySlownik.SetTextIfDifferent(textEditqSGWOD_SySlownik);
			EditqSGWDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string textEditqSGWDO_SySlownik = qSGWDO.SySlownik;
			EditqSGWDO_SySlownik.SetTextIfDifferent(textEditqSGWDO_SySlownik);
			EditqRodzDzOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string textEditqRodzDzOD_SySlownik = qRodzDzOD.SySlownik;
			EditqRodzDzOD_SySlownik.SetTextIfDifferent(textEditqRodzDzOD_SySlownik);
			EditqRodzDzDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string textEditqRodzDzDO_SySlownik = qRodzDzDO.SySlownik;
			EditqRodzDzDO_SySlownik.SetTextIfDifferent(textEditqRodzDzDO_SySlownik);
			EditqTypOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string textEditqTypOD_SySlownik = qTypOD.SySlownik;
			EditqTypOD_SySlownik.SetTextIfDifferent(textEditqTypOD_SySlownik);
			EditqTypDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string textEditqTypDO_SySlownik = qTypDO.SySlownik;
			EditqTypDO_SySlownik.SetTextIfDifferent(textEditqTypDO_SySlownik);
			EditqDzOD_Data.ReadOnly = executionControl.IsSelectMode;
			// The two Data fields are bound as DateTime values rather than decimals or text.
			DateTime valueEditqDzOD_Data = qDzOD.Data;
			EditqDzOD_Data.SetValueIfDifferent(valueEditqDzOD_Data);
			EditqDzDO_Data.ReadOnly = executionControl.IsSelectMode;
			DateTime valueEditqDzDO_Data = qDzDO.Data;
			EditqDzDO_Data.SetValueIfDifferent(valueEditqDzDO_Data);
			// Radio panels take the variable values directly, with no read-only or enabled
			// handling.
			RadioPanelVE_Porzadek.Value = VE_Porzadek;
			RadioPanelVE_MiesNaraat.Value = VE_MiesNaraat;
			// Check boxes are re-checked from their variables on every bind, so a pending user
			// click is overwritten if BindControls runs before it is written back.
			CheckBoxVE_ST_Tak_Nie_P.Checked = VE_ST.Tak_Nie_P;
			// Enabled only when the parent's WNP flag is true. The 5-versus-32 ternary repeats the
			// same test.
			CheckBoxVE_WNP_Tak_Nie_P.Enabled = parent.tableAMParAmorLink75.WNP && ((parent.tableAMParAmorLink75.WNP) ? 5 : 32) == 5;
			CheckBoxVE_WNP_Tak_Nie_P.TabStop = parent.tableAMParAmorLink75.WNP && ((parent.tableAMParAmorLink75.WNP) ? 5 : 32) == 5;
			CheckBoxVE_WNP_Tak_Nie_P.Checked = VE_WNP.Tak_Nie_P;
			// These three check boxes are enabled only while VE_Porzadek does not equal "A". For
			// example, "A" disables and removes them from the tab order, while any other value
			// enables them.
			CheckBoxVE_S_Grupy_Tak_Nie_P.Enabled = (!Strings.StrEquals(VE_Porzadek, @"A")) && ((!Strings.StrEquals(VE_Porzadek, @"A")) ? 5 : 32) == 5;
			CheckBoxVE_S_Grupy_Tak_Nie_P.TabStop = (!Strings.StrEquals(VE_Porzadek, @"A")) && ((!Strings.StrEquals(VE_Porzadek, @"A")) ? 5 : 32) == 5;
			CheckBoxVE_S_Grupy_Tak_Nie_P.Checked = VE_S_Grupy.Tak_Nie_P;
			CheckBoxVE_S_PodGrupy_Tak_Nie_P.Enabled = (!Strings.StrEquals(VE_Porzadek, @"A")) && ((!Strings.StrEquals(VE_Porzadek, @"A")) ? 5 : 32) == 5;
			CheckBoxVE_S_PodGrupy_Tak_Nie_P.TabStop = (!Strings.StrEquals(VE_Porzadek, @"A")) && ((!Strings.StrEquals(VE_Porzadek, @"A")) ? 5 : 32) == 5;
			CheckBoxVE_S_PodGrupy_Tak_Nie_P.Checked = VE_S_PodGrupy.Tak_Nie_P;
			CheckBoxVE_S_Rodzaj_Tak_Nie_P.Enabled = (!Strings.StrEquals(VE_Porzadek, @"A")) && ((!Strings.StrEquals(VE_Porzadek, @"A")) ? 5 : 32) == 5;
			CheckBoxVE_S_Rodzaj_Tak_Nie_P.TabStop = (!Strings.StrEquals(VE_Porzadek, @"A")) && ((!Strings.StrEquals(VE_Porzadek, @"A")) ? 5 : 32) == 5;
			CheckBoxVE_S_Rodzaj_Tak_Nie_P.Checked = VE_S_Rodzaj.Tak_Nie_P;
			CheckBoxVE_Szeroki_Tak_Nie_P.Checked = VE_Szeroki.Tak_Nie_P;
			CheckBoxVE_Naglowki_Tak_Nie_P.Checked = VE_Naglowki.Tak_Nie_P;
			CheckBoxVE_Brutto_Tak_Nie_P.Checked = VE_Brutto.Tak_Nie_P;
			CheckBoxVE_Rozchodowane_Tak_Nie_P.Checked = VE_Rozchodowane.Tak_Nie_P;
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Checked = VE_Tylko_calk_umorz_.Tak_Nie_P;
			// Enabled exactly when parent.v_wiele_przerz is true. Here the ternary compares 5 with
			// 95 instead of 32, with the same effect.
			CheckBoxVE_InfOPrzerz_Tak_Nie_P.Enabled = (parent.v_wiele_przerz ? 5 : 95) == 5;
			CheckBoxVE_InfOPrzerz_Tak_Nie_P.TabStop = (parent.v_wiele_przerz ? 5 : 95) == 5;
			CheckBoxVE_InfOPrzerz_Tak_Nie_P.Checked = VE_InfOPrzerz.Tak_Nie_P;
			// Enabled and tabbable only when parent.v_UPR_OpcOgrPR is true.
			CheckBoxVE_OgrWlasn_Tak_Nie_P.Enabled = parent.v_UPR_OpcOgrPR && ((parent.v_UPR_OpcOgrPR) ? 5 : 32) == 5;
			CheckBoxVE_OgrWlasn_Tak_Nie_P.TabStop = parent.v_UPR_OpcOgrPR && ((parent.v_UPR_OpcOgrPR) ? 5 : 32) == 5;
			CheckBoxVE_OgrWlasn_Tak_Nie_P.Checked = VE_OgrWlasn.Tak_Nie_P;
			// The button is enabled exactly when parent.v_opcja_Aktywna is true, since 27 is
			// chosen only in that case. It has no TabStop line, so its tab setting is left as it
			// was.
			ButtonF7_Opcje.Enabled = (parent.v_opcja_Aktywna ? 27 : 95) == 27;
			// The caption comes from Language.Str with key v_kl_ok and the text "&OK". The
			// ampersand marks the Alt access key in Windows Forms.
			ButtonOK.Text = Language.Str(v_kl_ok, @"&OK");
			// Runs last, after all enabled and read-only states for this pass are set.
			Runtime.UpdateActiveControl(this);
		}

		/// <summary>
		/// Every Enter handler in this file follows this pattern. CurrentControl is assigned before
		/// HasControlChanged is asked, and the status line is cleared only when that call reports a
		/// change.
		/// </summary>
		private void EditVE_M_c_obr_Miesiac_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage(@"");
		}

		/// <summary>
		/// Every write-back handler follows this pattern. A value reaches its variable only when
		/// binding is on, the control is enabled and not read-only, and IsUserModified is set.
		/// Values put there by BindControls are therefore not copied back.
		/// </summary>
		private void EditVE_M_c_obr_Miesiac_Validated(object sender, EventArgs e)
		{
			// (int) truncates toward zero. A box value of 7.5 becomes month 7.
			if (executionControl.BindControls && EditVE_M_c_obr_Miesiac.Enabled && !EditVE_M_c_obr_Miesiac.ReadOnly && EditVE_M_c_obr_Miesiac.IsUserModified)
				VE_M_c_obr.Miesiac = (int)EditVE_M_c_obr_Miesiac.Value;

			// The previous/current bookkeeping and ExecuteFlow run whether or not a value was
			// written. CurrentControl becomes the control now holding focus, not the one just
			// validated.
			executionControl.PreviousControl = EditVE_M_c_obr_Miesiac;
			executionControl.CurrentControl = ActiveControl;
			// Receives the form, the validated control and the newly active control.
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EditVE_Naz_m_ca_Nazwa_miesiaca_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage(@"");
		}

		private void EditVE_Naz_m_ca_Nazwa_miesiaca_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EditVE_Naz_m_ca_Nazwa_miesiaca.Enabled && !EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly && EditVE_Naz_m_ca_Nazwa_miesiaca.IsUserModified)
			{
				// The typed text, the current value and the field's allowed range go through
				// FindRangedText. Only its result is kept.
				string initialText = Common.FindRangedText(EditVE_Naz_m_ca_Nazwa_miesiaca.Text, VE_Naz_m_ca.Nazwa_miesiaca, VE_Naz_m_ca.range_Nazwa_miesiaca);
				// The variable and the box both take the resolved text, so the box shows what was
				// stored rather than what was typed.
				VE_Naz_m_ca.Nazwa_miesiaca = initialText;
				EditVE_Naz_m_ca_Nazwa_miesiaca.Text = initialText;
			}

			executionControl.PreviousControl = EditVE_Naz_m_ca_Nazwa_miesiaca;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EditVE_Rok_Rok_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage(@"");
		}

		private void EditVE_Rok_Rok_Validated(object sender, EventArgs e)
		{
			// Same truncating cast as the month. A year of 2024.9 is stored as 2024.
			if (executionControl.BindControls && EditVE_Rok_Rok.Enabled && !EditVE_Rok_Rok.ReadOnly && EditVE_Rok_Rok.IsUserModified)
				VE_Rok.Rok = (int)EditVE_Rok_Rok.Value;

			executionControl.PreviousControl = EditVE_Rok_Rok;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EditVE_Grupa_WNP_SySlownik_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage(@"");
		}

		private void EditVE_Grupa_WNP_SySlownik_Validated(object sender, EventArgs e)
		{
			// The group code is copied verbatim. Trimming happens only in BindControls' emptiness
			// test for the name display.
			if (executionControl.BindControls && EditVE_Grupa_WNP_SySlownik.Enabled && !EditVE_Grupa_WNP_SySlownik.ReadOnly && EditVE_Grupa_WNP_SySlownik.IsUserModified)
				VE_Grupa_WNP.SySlownik = EditVE_Grupa_WNP_SySlownik.Text;

			executionControl.PreviousControl = EditVE_Grupa_WNP_SySlownik;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EditEmpty_Name_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage(@"");
		}

		/// <summary>
		/// Only the flow bookkeeping runs here. Nothing typed in EditEmpty_Name reaches a variable.
		/// </summary>
		private void EditEmpty_Name_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = EditEmpty_Name;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EditqZakOD_SY_zakladu_Z_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage(@"");
		}

		private void EditqZakOD_SY_zakladu_Z_Validated(object sender, EventArgs e)
		{
			// The plant number is stored with the same (int) truncation as the other numeric
			// fields.
			if (executionControl.BindControls && EditqZakOD_SY_zakladu_Z.Enabled && !EditqZakOD_SY_zakladu_Z.ReadOnly && EditqZakOD_SY_zakladu_Z.IsUserModified)
				qZakOD.SY_zakladu_Z = (int)EditqZakOD_SY_zakladu_Z.Value;

			executionControl.PreviousControl = EditqZakOD_SY_zakladu_Z;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EditqZakDO_SY_zakladu_Z_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage(@"");
		}

		private void EditqZakDO_SY_zakladu_Z_Validated(object sender, EventArgs e)
		{
			// Same rule as the OD plant field. The two ends of the pair are written independently,
			// so nothing here keeps OD below DO.
			if (executionControl.BindControls && EditqZakDO_SY_zakladu_Z.Enabled && !EditqZakDO_SY_zakladu_Z.ReadOnly && EditqZakDO_SY_zakladu_Z.IsUserModified)
				qZakDO.SY_zakladu_Z = (int)EditqZakDO_SY_zakladu_Z.Value;

			executionControl.PreviousControl = EditqZakDO_SY_zakladu_Z;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EditqKRSTOD_KRST_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage(@"");
		}

		private void EditqKRSTOD_KRST_Validated(object sender, EventArgs e)
		{
			// KRST values are truncated to int like the other numeric boxes.
			if (executionControl.BindControls && EditqKRSTOD_KRST.Enabled && !EditqKRSTOD_KRST.ReadOnly && EditqKRSTOD_KRST.IsUserModified)
				qKRSTOD.KRST = (int)EditqKRSTOD_KRST.Value;

			executionControl.PreviousControl = EditqKRSTOD_KRST;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EditqKRSTDO_KRST_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage(@"");
		}

		private void EditqKRSTDO_KRST_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EditqKRSTDO_KRST.Enabled && !EditqKRSTDO_KRST.ReadOnly && EditqKRSTDO_KRST.IsUserModified)
				qKRSTDO.KRST = (int)EditqKRSTDO_KRST.Value;

			executionControl.PreviousControl = EditqKRSTDO_KRST;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EditqNrInwOD_S_Indeks_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage(@"");
		}

		private void EditqNrInwOD_S_Indeks_Validated(object sender, EventArgs e)
		{
			// The inventory index text is stored exactly as typed, with no range resolution as
			// used for the month name.
			if (executionControl.BindControls && EditqNrInwOD_S_Indeks.Enabled && !EditqNrInwOD_S_Indeks.ReadOnly && EditqNrInwOD_S_Indeks.IsUserModified)
				qNrInwOD.S_Indeks = EditqNrInwOD_S_Indeks.Text;

			executionControl.PreviousControl = EditqNrInwOD_S_Indeks;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EditqNrInwDO_S_Indeks_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage(@"");
		}

		private void EditqNrInwDO_S_Indeks_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EditqNrInwDO_S_Indeks.Enabled && !EditqNrInwDO_S_Indeks.ReadOnly && EditqNrInwDO_S_Indeks.IsUserModified)
				qNrInwDO.S_Indeks = EditqNrInwDO_S_Indeks.Text;

			executionControl.PreviousControl = EditqNrInwDO_S_Indeks;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EditqGrMajOD_SySlownik_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage(@"");
		}

		private void EditqGrMajOD_SySlownik_Validated(object sender, EventArgs e)
		{
			// The SySlownik fields from here on copy the control text unchanged into the matching
			// q variable, one variable per box.
			if (executionControl.BindControls && EditqGrMajOD_SySlownik.Enabled && !EditqGrMajOD_SySlownik.ReadOnly && EditqGrMajOD_SySlownik.IsUserModified)
				qGrMajOD.SySlownik = EditqGrMajOD_SySlownik.Text;

			executionControl.PreviousControl = EditqGrMajOD_SySlownik;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EditqGrMajDO_SySlownik_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage(@"");
		}

		private void EditqGrMajDO_SySlownik_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EditqGrMajDO_SySlownik.Enabled && !EditqGrMajDO_SySlownik.ReadOnly && EditqGrMajDO_SySlownik.IsUserModified)
				qGrMajDO.SySlownik = EditqGrMajDO_SySlownik.Text;

			executionControl.PreviousControl = EditqGrMajDO_SySlownik;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EditqRoMajOD_SySlownik_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage(@"");
		}

		private void EditqRoMajOD_SySlownik_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EditqRoMajOD_SySlownik.Enabled && !EditqRoMajOD_SySlownik.ReadOnly && EditqRoMajOD_SySlownik.IsUserModified)
				qRoMajOD.SySlownik = EditqRoMajOD_SySlownik.Text;

			executionControl.PreviousControl = EditqRoMajOD_SySlownik;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EditqRoMajDO_SySlownik_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage(@"");
		}

		/// <summary>
		/// The DO side of this pair, written only under the same four conditions as every other
		/// field.
		/// </summary>
		private void EditqRoMajDO_SySlownik_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EditqRoMajDO_SySlownik.Enabled && !EditqRoMajDO_SySlownik.ReadOnly && EditqRoMajDO_SySlownik.IsUserModified)
				qRoMajDO.SySlownik = EditqRoMajDO_SySlownik.Text;

			executionControl.PreviousControl = EditqRoMajDO_SySlownik;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EditqSGWOD_SySlownik_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage(@"");
		}

		private void EditqSGWOD_SySlownik_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EditqSGWOD_SySlownik.Enabled && !EditqSGWOD_SySlownik.ReadOnly && EditqSGWOD_SySlownik.IsUserModified)
				qSGWOD.SySlownik = EditqSGWOD_SySlownik.Text;

			executionControl.PreviousControl = EditqSGWOD_SySlownik;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EditqSGWDO_SySlownik_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage(@"");
		}

		/// <summary>
		/// Each SGW end is validated on its own, and ExecuteFlow runs once per field left.
		/// </summary>
		private void EditqSGWDO_SySlownik_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EditqSGWDO_SySlownik.Enabled && !EditqSGWDO_SySlownik.ReadOnly && EditqSGWDO_SySlownik.IsUserModified)
				qSGWDO.SySlownik = EditqSGWDO_SySlownik.Text;

			executionControl.PreviousControl = EditqSGWDO_SySlownik;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Same Enter pattern: record the sender, then clear the status line if the control
		/// changed.
		/// </summary>
		private void EditqRodzDzOD_SySlownik_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage(@"");
		}
	}
}
