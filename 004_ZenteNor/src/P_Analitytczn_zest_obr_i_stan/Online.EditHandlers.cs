/*
 * Keeps the Online form's controls and its model fields in step in both directions. BindControls
 * copies each model value into its control, makes the edits read-only in select mode, and works
 * out which controls are enabled from the parent's settings and the current choices. Each edit
 * control has an Enter handler, which records it as the current control and may clear the status
 * line. Most also have a Validated handler, which copies a user edit back into the model, records
 * the previous and current controls, and calls executionControl.ExecuteFlow. The
 * executionControl's BindControls flag gates copying in both directions.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;

using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

using RalsaDex;

namespace ZenteNor.P_Analitytczn_zest_obr_i_stan {
  /// <summary>
  /// Ekran dla aplikacji Online.
  /// </summary>
  public partial class Online : System.Windows.Forms.Form {
    /// <summary>
    /// Pushes model state into every control on the form. It sets values, read-only state and the
    /// enabled or tab-stop flags in one pass, then ends by refreshing the active control.
    /// </summary>
    private void BindControls() {
		// With no execution control, or with binding switched off, it returns before touching
		// anything, so every control keeps whatever it showed before.
		if (executionControl == null || !executionControl.BindControls) return;
		 this.Text = "ANALITYCZNE  ZESTAWIENIE OBROTÓW I STANÓW";
		// The ReadOnly flag set here also matters later: each Validated handler writes back only
		// when its edit is not read-only, so in select mode no edit reaches the model.
		EditVE_M_c_obr_Miesiac.ReadOnly = executionControl.IsSelectMode; 
			// The value is read into a local of the control's type and handed to
			// SetValueIfDifferent. Every numeric and date edit below follows this pattern, and
			// string edits use SetTextIfDifferent.
			decimal iEditVE_M_c_obr_Miesiac = VE_M_c_obr.Miesiac;
			EditVE_M_c_obr_Miesiac.SetValueIfDifferent(iEditVE_M_c_obr_Miesiac);
		EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly = executionControl.IsSelectMode; 
			string iEditVE_Naz_m_ca_Nazwa_miesiaca = VE_Naz_m_ca.Nazwa_miesiaca;
			EditVE_Naz_m_ca_Nazwa_miesiaca.SetTextIfDifferent(iEditVE_Naz_m_ca_Nazwa_miesiaca);
		EditVE_Rok_Rok.ReadOnly = executionControl.IsSelectMode; 
			decimal iEditVE_Rok_Rok = VE_Rok.Rok;
			EditVE_Rok_Rok.SetValueIfDifferent(iEditVE_Rok_Rok);
		// The ternary gives 5 only when both WNP flags are true, and 32 otherwise, so the
		// comparison with 5 repeats the first two terms. For example, parent WNP true and VE_WNP
		// false gives false && ... → disabled. Both true gives true && true && (5==5) → enabled.
		EditVE_Grupa_WNP_SySlownik.Enabled = (VE_WNP.Tak_Nie_P) && (parent.tableAMParAmorLink75.WNP) && ((((parent.tableAMParAmorLink75.WNP) && (VE_WNP.Tak_Nie_P))?5:32)==5);
		EditVE_Grupa_WNP_SySlownik.TabStop = (VE_WNP.Tak_Nie_P) && (parent.tableAMParAmorLink75.WNP) && ((((parent.tableAMParAmorLink75.WNP) && (VE_WNP.Tak_Nie_P))?5:32)==5);
			// EnabledLook uses only the ternary test. It therefore has the same truth value as
			// Enabled and TabStop: true only when both WNP flags are set.
			EditVE_Grupa_WNP_SySlownik.EnabledLook = (((parent.tableAMParAmorLink75.WNP) && (VE_WNP.Tak_Nie_P))?5:32)==5;
		EditVE_Grupa_WNP_SySlownik.ReadOnly = executionControl.IsSelectMode; 
			string iEditVE_Grupa_WNP_SySlownik = VE_Grupa_WNP.SySlownik;
			EditVE_Grupa_WNP_SySlownik.SetTextIfDifferent(iEditVE_Grupa_WNP_SySlownik);
		 // The name box is display-only and derived here. It stays empty while the local WNP flag
		 // is off. When the flag is on, a blank or all-space group code (after STrim) shows the
		 // spaced literal, and any other code shows NaGrWNP from tableAMSGrpWNPLink19.
		 EditEmpty_Name.SetTextIfDifferent( (VE_WNP.Tak_Nie_P)? ((Strings.StrEquals(Strings.STrim(VE_Grupa_WNP.SySlownik), ""))? "W s z y s t k i e" : tableAMSGrpWNPLink19.NaGrWNP) : "");
		EditqZakOD_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode; 
			// From here the fields come in pairs named OD and DO. Each pair is bound to two
			// separate model objects of the same shape, so changing one side never changes the
			// other.
			decimal iEditqZakOD_SY_zakladu_Z = qZakOD.SY_zakladu_Z;
			EditqZakOD_SY_zakladu_Z.SetValueIfDifferent(iEditqZakOD_SY_zakladu_Z);
		EditqZakDO_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode; 
			decimal iEditqZakDO_SY_zakladu_Z = qZakDO.SY_zakladu_Z;
			EditqZakDO_SY_zakladu_Z.SetValueIfDifferent(iEditqZakDO_SY_zakladu_Z);
		EditqKRSTOD_KRST.ReadOnly = executionControl.IsSelectMode; 
			decimal iEditqKRSTOD_KRST = qKRSTOD.KRST;
			EditqKRSTOD_KRST.SetValueIfDifferent(iEditqKRSTOD_KRST);
		EditqKRSTDO_KRST.ReadOnly = executionControl.IsSelectMode; 
			decimal iEditqKRSTDO_KRST = qKRSTDO.KRST;
			EditqKRSTDO_KRST.SetValueIfDifferent(iEditqKRSTDO_KRST);
		EditqNrInwOD_S_Indeks.ReadOnly = executionControl.IsSelectMode; 
			// String-valued range fields use SetTextIfDifferent, and their Validated handlers copy
			// Text back unchanged, with no lookup or trimming.
			string iEditqNrInwOD_S_Indeks = qNrInwOD.S_Indeks;
			EditqNrInwOD_S_Indeks.SetTextIfDifferent(iEditqNrInwOD_S_Indeks);
		EditqNrInwDO_S_Indeks.ReadOnly = executionControl.IsSelectMode; 
			string iEditqNrInwDO_S_Indeks = qNrInwDO.S_Indeks;
			EditqNrInwDO_S_Indeks.SetTextIfDifferent(iEditqNrInwDO_S_Indeks);
		EditqGrMajOD_SySlownik.ReadOnly = executionControl.IsSelectMode; 
			string iEditqGrMajOD_SySlownik = qGrMajOD.SySlownik;
			EditqGrMajOD_SySlownik.SetTextIfDifferent(iEditqGrMajOD_SySlownik);
		EditqGrMajDO_SySlownik.ReadOnly = executionControl.IsSelectMode; 
			string iEditqGrMajDO_SySlownik = qGrMajDO.SySlownik;
			EditqGrMajDO_SySlownik.SetTextIfDifferent(iEditqGrMajDO_SySlownik);
		EditqRoMajOD_SySlownik.ReadOnly = executionControl.IsSelectMode; 
			string iEditqRoMajOD_SySlownik = qRoMajOD.SySlownik;
			EditqRoMajOD_SySlownik.SetTextIfDifferent(iEditqRoMajOD_SySlownik);
		EditqRoMajDO_SySlownik.ReadOnly = executionControl.IsSelectMode; 
			string iEditqRoMajDO_SySlownik = qRoMajDO.SySlownik;
			EditqRoMajDO_SySlownik.SetTextIfDifferent(iEditqRoMajDO_SySlownik);
		EditqSGWOD_SySlownik.ReadOnly = executionControl.IsSelectMode; 
			string iEditqSGWOD_SySlownik = qSGWOD.SySlownik;
			EditqSGWOD_SySlownik.SetTextIfDifferent(iEditqSGWOD_SySlownik);
		EditqSGWDO_SySlownik.ReadOnly = executionControl.IsSelectMode; 
			string iEditqSGWDO_SySlownik = qSGWDO.SySlownik;
			EditqSGWDO_SySlownik.SetTextIfDifferent(iEditqSGWDO_SySlownik);
		EditqRodzDzOD_SySlownik.ReadOnly = executionControl.IsSelectMode; 
			string iEditqRodzDzOD_SySlownik = qRodzDzOD.SySlownik;
			EditqRodzDzOD_SySlownik.SetTextIfDifferent(iEditqRodzDzOD_SySlownik);
		EditqRodzDzDO_SySlownik.ReadOnly = executionControl.IsSelectMode; 
			string iEditqRodzDzDO_SySlownik = qRodzDzDO.SySlownik;
			EditqRodzDzDO_SySlownik.SetTextIfDifferent(iEditqRodzDzDO_SySlownik);
		EditqTypOD_SySlownik.ReadOnly = executionControl.IsSelectMode; 
			string iEditqTypOD_SySlownik = qTypOD.SySlownik;
			EditqTypOD_SySlownik.SetTextIfDifferent(iEditqTypOD_SySlownik);
		EditqTypDO_SySlownik.ReadOnly = executionControl.IsSelectMode; 
			string iEditqTypDO_SySlownik = qTypDO.SySlownik;
			EditqTypDO_SySlownik.SetTextIfDifferent(iEditqTypDO_SySlownik);
		EditqDzOD_Data.ReadOnly = executionControl.IsSelectMode; 
			// The date pair follows the same pattern, with DateTime locals instead of decimals.
			DateTime iEditqDzOD_Data = qDzOD.Data;
			EditqDzOD_Data.SetValueIfDifferent(iEditqDzOD_Data);
		EditqDzDO_Data.ReadOnly = executionControl.IsSelectMode; 
			DateTime iEditqDzDO_Data = qDzDO.Data;
			EditqDzDO_Data.SetValueIfDifferent(iEditqDzDO_Data);
		// Radio panels receive the model values directly. No ReadOnly or select-mode handling
		// applies to them.
		RadioPanelVE_Porzadek.Value = VE_Porzadek;
		RadioPanelVE_MiesNaraat.Value = VE_MiesNaraat;
		// Checkboxes get Checked assigned on every bind. Select mode does not lock them, because
		// only edit controls receive ReadOnly.
		CheckBoxVE_ST_Tak_Nie_P.Checked = VE_ST.Tak_Nie_P;
		// The WNP checkbox is enabled and tabbable only when the parent's tableAMParAmorLink75.WNP
		// is true; the 5:32 test again just restates that flag. This checkbox in turn drives the
		// group field's state at the top of the method.
		CheckBoxVE_WNP_Tak_Nie_P.Enabled = (parent.tableAMParAmorLink75.WNP) && ((((parent.tableAMParAmorLink75.WNP))?5:32)==5);
		CheckBoxVE_WNP_Tak_Nie_P.TabStop = (parent.tableAMParAmorLink75.WNP) && ((((parent.tableAMParAmorLink75.WNP))?5:32)==5);
		CheckBoxVE_WNP_Tak_Nie_P.Checked = VE_WNP.Tak_Nie_P;
		// The three subtotal checkboxes are enabled only when VE_Porzadek is not "A". For example,
		// a value of "A" gives !true → false, which disables and un-tabs all three, while any
		// other value enables them.
		CheckBoxVE_S_Grupy_Tak_Nie_P.Enabled = (!Strings.StrEquals(VE_Porzadek, "A")) && ((((!Strings.StrEquals(VE_Porzadek, "A"))?5:32)==5));
		CheckBoxVE_S_Grupy_Tak_Nie_P.TabStop = (!Strings.StrEquals(VE_Porzadek, "A")) && ((((!Strings.StrEquals(VE_Porzadek, "A"))?5:32)==5));
		CheckBoxVE_S_Grupy_Tak_Nie_P.Checked = VE_S_Grupy.Tak_Nie_P;
		CheckBoxVE_S_PodGrupy_Tak_Nie_P.Enabled = (!Strings.StrEquals(VE_Porzadek, "A")) && ((((!Strings.StrEquals(VE_Porzadek, "A"))?5:32)==5));
		CheckBoxVE_S_PodGrupy_Tak_Nie_P.TabStop = (!Strings.StrEquals(VE_Porzadek, "A")) && ((((!Strings.StrEquals(VE_Porzadek, "A"))?5:32)==5));
		CheckBoxVE_S_PodGrupy_Tak_Nie_P.Checked = VE_S_PodGrupy.Tak_Nie_P;
		CheckBoxVE_S_Rodzaj_Tak_Nie_P.Enabled = (!Strings.StrEquals(VE_Porzadek, "A")) && ((((!Strings.StrEquals(VE_Porzadek, "A"))?5:32)==5));
		CheckBoxVE_S_Rodzaj_Tak_Nie_P.TabStop = (!Strings.StrEquals(VE_Porzadek, "A")) && ((((!Strings.StrEquals(VE_Porzadek, "A"))?5:32)==5));
		CheckBoxVE_S_Rodzaj_Tak_Nie_P.Checked = VE_S_Rodzaj.Tak_Nie_P;
		// These four checkboxes have no enabled logic here; only their Checked state follows the
		// model.
		CheckBoxVE_Szeroki_Tak_Nie_P.Checked = VE_Szeroki.Tak_Nie_P;
		CheckBoxVE_Naglowki_Tak_Nie_P.Checked = VE_Naglowki.Tak_Nie_P;
		CheckBoxVE_Brutto_Tak_Nie_P.Checked = VE_Brutto.Tak_Nie_P;
		CheckBoxVE_Rozchodowane_Tak_Nie_P.Checked = VE_Rozchodowane.Tak_Nie_P;
		CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Checked = VE_Tylko_calk_umorz_.Tak_Nie_P;
		// The same pattern with 95 as the false branch: enabled exactly when the parent's
		// v_wiele_przerz is true.
		CheckBoxVE_InfOPrzerz_Tak_Nie_P.Enabled = ((((parent.v_wiele_przerz))?5:95)==5);
		CheckBoxVE_InfOPrzerz_Tak_Nie_P.TabStop = ((((parent.v_wiele_przerz))?5:95)==5);
		CheckBoxVE_InfOPrzerz_Tak_Nie_P.Checked = VE_InfOPrzerz.Tak_Nie_P;
		// The F7 button is enabled exactly when parent.v_opcja_Aktywna is true, because the
		// ternary yields 27 only in that case.
		ButtonF7_Opcje.Enabled = ((((parent.v_opcja_Aktywna))?27:95)==27);
		 // This runs after all Enabled changes above, so the update sees the final enabled state
		 // of every control.
		 Runtime.UpdateActiveControl(this); 
    }

    /// <summary>
    /// Each Enter handler records the focused control on the execution control. Validated later
    /// overwrites this with the control that has taken focus.
    /// </summary>
    private void EditVE_M_c_obr_Miesiac_Enter(object sender, EventArgs e) {
		executionControl.CurrentControl = (Control)sender;
		// The status line is cleared only when HasControlChanged reports a change, so focus
		// returning to the same control keeps its message.
		if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage(""); 
    }

    /// <summary>
    /// On leaving the month edit, it stores the edit in the model and then lets the flow engine
    /// react.
    /// </summary>
    private void EditVE_M_c_obr_Miesiac_Validated(Object sender, EventArgs e) {
		// The model is written only when binding is on, the control is enabled and editable, and
		// the user actually changed it. Otherwise the model keeps its value, and the next
		// BindControls restores the control from it.
		if (executionControl.BindControls && EditVE_M_c_obr_Miesiac.Enabled && !EditVE_M_c_obr_Miesiac.ReadOnly)
			 if (EditVE_M_c_obr_Miesiac.IsUserModified) VE_M_c_obr.Miesiac = (int)EditVE_M_c_obr_Miesiac.Value; 
		// The order matters: PreviousControl names the control being left, and CurrentControl
		// becomes the control now focused. ExecuteFlow then receives both, with sender as the one
		// just left.
		executionControl.PreviousControl = EditVE_M_c_obr_Miesiac;
		executionControl.CurrentControl = this.ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter for the month-name edit; same bookkeeping as every other Enter handler.
    /// </summary>
    private void EditVE_Naz_m_ca_Nazwa_miesiaca_Enter(object sender, EventArgs e) {
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage(""); 
    }

    /// <summary>
    /// The month-name write-back goes through a range lookup instead of a plain copy.
    /// </summary>
    private void EditVE_Naz_m_ca_Nazwa_miesiaca_Validated(Object sender, EventArgs e) {
		if (executionControl.BindControls && EditVE_Naz_m_ca_Nazwa_miesiaca.Enabled && !EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly)
			 if (EditVE_Naz_m_ca_Nazwa_miesiaca.IsUserModified) {
				 // FindRangedText receives the typed text, the current model value and the field's
				 // allowed range, and returns the string to store.
				 string s = Common.FindRangedText(EditVE_Naz_m_ca_Nazwa_miesiaca.Text, VE_Naz_m_ca.Nazwa_miesiaca, VE_Naz_m_ca.range_Nazwa_miesiaca); 
				 VE_Naz_m_ca.Nazwa_miesiaca = s;
				 // Writing the result back into the control makes the display match what the model
				 // now holds, even when the lookup changed the typed text.
				 EditVE_Naz_m_ca_Nazwa_miesiaca.Text = s;
			 }
		executionControl.PreviousControl = EditVE_Naz_m_ca_Nazwa_miesiaca;
		executionControl.CurrentControl = this.ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter for the year edit.
    /// </summary>
    private void EditVE_Rok_Rok_Enter(object sender, EventArgs e) {
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage(""); 
    }

    /// <summary>
    /// The year edit follows the same guarded write-back as the month, casting Value to int.
    /// </summary>
    private void EditVE_Rok_Rok_Validated(Object sender, EventArgs e) {
		if (executionControl.BindControls && EditVE_Rok_Rok.Enabled && !EditVE_Rok_Rok.ReadOnly)
			 if (EditVE_Rok_Rok.IsUserModified) VE_Rok.Rok = (int)EditVE_Rok_Rok.Value; 
		executionControl.PreviousControl = EditVE_Rok_Rok;
		executionControl.CurrentControl = this.ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter for the group-code edit that BindControls enables only under both WNP flags.
    /// </summary>
    private void EditVE_Grupa_WNP_SySlownik_Enter(object sender, EventArgs e) {
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage(""); 
    }

    /// <summary>
    /// While either WNP flag is off the edit is disabled, so the Enabled guard blocks any
    /// write-back. The name box recomputed in BindControls depends on this stored code.
    /// </summary>
    private void EditVE_Grupa_WNP_SySlownik_Validated(Object sender, EventArgs e) {
		if (executionControl.BindControls && EditVE_Grupa_WNP_SySlownik.Enabled && !EditVE_Grupa_WNP_SySlownik.ReadOnly)
			 if (EditVE_Grupa_WNP_SySlownik.IsUserModified) VE_Grupa_WNP.SySlownik = EditVE_Grupa_WNP_SySlownik.Text; 
		executionControl.PreviousControl = EditVE_Grupa_WNP_SySlownik;
		executionControl.CurrentControl = this.ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter for the derived name box.
    /// </summary>
    private void EditEmpty_Name_Enter(object sender, EventArgs e) {
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage(""); 
    }

    /// <summary>
    /// No write-back: the box's text is computed in BindControls from the group code, so anything
    /// typed here is replaced on the next bind. Only the control bookkeeping and the flow call run.
    /// </summary>
    private void EditEmpty_Name_Validated(Object sender, EventArgs e) {
		executionControl.PreviousControl = EditEmpty_Name;
		executionControl.CurrentControl = this.ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter for the first edit of the OD/DO pair bound to SY_zakladu_Z.
    /// </summary>
    private void EditqZakOD_SY_zakladu_Z_Enter(object sender, EventArgs e) {
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage(""); 
    }

    /// <summary>
    /// This writes the int-cast value into qZakOD only. The matching DO handler writes into qZakDO,
    /// so the two ends of the pair stay independent.
    /// </summary>
    private void EditqZakOD_SY_zakladu_Z_Validated(Object sender, EventArgs e) {
		if (executionControl.BindControls && EditqZakOD_SY_zakladu_Z.Enabled && !EditqZakOD_SY_zakladu_Z.ReadOnly)
			 if (EditqZakOD_SY_zakladu_Z.IsUserModified) qZakOD.SY_zakladu_Z = (int)EditqZakOD_SY_zakladu_Z.Value; 
		executionControl.PreviousControl = EditqZakOD_SY_zakladu_Z;
		executionControl.CurrentControl = this.ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter for the DO side of the same pair.
    /// </summary>
    private void EditqZakDO_SY_zakladu_Z_Enter(object sender, EventArgs e) {
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage(""); 
    }

    /// <summary>
    /// The guard is the same as on the OD side; ExecuteFlow runs even when nothing was written.
    /// </summary>
    private void EditqZakDO_SY_zakladu_Z_Validated(Object sender, EventArgs e) {
		if (executionControl.BindControls && EditqZakDO_SY_zakladu_Z.Enabled && !EditqZakDO_SY_zakladu_Z.ReadOnly)
			 if (EditqZakDO_SY_zakladu_Z.IsUserModified) qZakDO.SY_zakladu_Z = (int)EditqZakDO_SY_zakladu_Z.Value; 
		executionControl.PreviousControl = EditqZakDO_SY_zakladu_Z;
		executionControl.CurrentControl = this.ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter for the OD side of the KRST pair.
    /// </summary>
    private void EditqKRSTOD_KRST_Enter(object sender, EventArgs e) {
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage(""); 
    }

    /// <summary>
    /// The KRST write-back casts Value to int, like the other numeric fields.
    /// </summary>
    private void EditqKRSTOD_KRST_Validated(Object sender, EventArgs e) {
		if (executionControl.BindControls && EditqKRSTOD_KRST.Enabled && !EditqKRSTOD_KRST.ReadOnly)
			 if (EditqKRSTOD_KRST.IsUserModified) qKRSTOD.KRST = (int)EditqKRSTOD_KRST.Value; 
		executionControl.PreviousControl = EditqKRSTOD_KRST;
		executionControl.CurrentControl = this.ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter for the DO side of the KRST pair.
    /// </summary>
    private void EditqKRSTDO_KRST_Enter(object sender, EventArgs e) {
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage(""); 
    }

    /// <summary>
    /// Identical guard and flow call, targeting qKRSTDO.
    /// </summary>
    private void EditqKRSTDO_KRST_Validated(Object sender, EventArgs e) {
		if (executionControl.BindControls && EditqKRSTDO_KRST.Enabled && !EditqKRSTDO_KRST.ReadOnly)
			 if (EditqKRSTDO_KRST.IsUserModified) qKRSTDO.KRST = (int)EditqKRSTDO_KRST.Value; 
		executionControl.PreviousControl = EditqKRSTDO_KRST;
		executionControl.CurrentControl = this.ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter for the OD side of the S_Indeks pair.
    /// </summary>
    private void EditqNrInwOD_S_Indeks_Enter(object sender, EventArgs e) {
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage(""); 
    }

    /// <summary>
    /// The S_Indeks pair is string-valued, and the text is copied as typed.
    /// </summary>
    private void EditqNrInwOD_S_Indeks_Validated(Object sender, EventArgs e) {
		if (executionControl.BindControls && EditqNrInwOD_S_Indeks.Enabled && !EditqNrInwOD_S_Indeks.ReadOnly)
			 if (EditqNrInwOD_S_Indeks.IsUserModified) qNrInwOD.S_Indeks = EditqNrInwOD_S_Indeks.Text; 
		executionControl.PreviousControl = EditqNrInwOD_S_Indeks;
		executionControl.CurrentControl = this.ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter for the DO side of the S_Indeks pair.
    /// </summary>
    private void EditqNrInwDO_S_Indeks_Enter(object sender, EventArgs e) {
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage(""); 
    }

    /// <summary>
    /// Same guarded copy, into qNrInwDO.
    /// </summary>
    private void EditqNrInwDO_S_Indeks_Validated(Object sender, EventArgs e) {
		if (executionControl.BindControls && EditqNrInwDO_S_Indeks.Enabled && !EditqNrInwDO_S_Indeks.ReadOnly)
			 if (EditqNrInwDO_S_Indeks.IsUserModified) qNrInwDO.S_Indeks = EditqNrInwDO_S_Indeks.Text; 
		executionControl.PreviousControl = EditqNrInwDO_S_Indeks;
		executionControl.CurrentControl = this.ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// From here each SySlownik pair follows one pattern: copy Text on a user edit, then run the
    /// flow.
    /// </summary>
    private void EditqGrMajOD_SySlownik_Enter(object sender, EventArgs e) {
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage(""); 
    }

    /// <summary>
    /// Writes into qGrMajOD.
    /// </summary>
    private void EditqGrMajOD_SySlownik_Validated(Object sender, EventArgs e) {
		if (executionControl.BindControls && EditqGrMajOD_SySlownik.Enabled && !EditqGrMajOD_SySlownik.ReadOnly)
			 if (EditqGrMajOD_SySlownik.IsUserModified) qGrMajOD.SySlownik = EditqGrMajOD_SySlownik.Text; 
		executionControl.PreviousControl = EditqGrMajOD_SySlownik;
		executionControl.CurrentControl = this.ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter for the DO side of the GrMaj pair.
    /// </summary>
    private void EditqGrMajDO_SySlownik_Enter(object sender, EventArgs e) {
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage(""); 
    }

    /// <summary>
    /// Writes into qGrMajDO.
    /// </summary>
    private void EditqGrMajDO_SySlownik_Validated(Object sender, EventArgs e) {
		if (executionControl.BindControls && EditqGrMajDO_SySlownik.Enabled && !EditqGrMajDO_SySlownik.ReadOnly)
			 if (EditqGrMajDO_SySlownik.IsUserModified) qGrMajDO.SySlownik = EditqGrMajDO_SySlownik.Text; 
		executionControl.PreviousControl = EditqGrMajDO_SySlownik;
		executionControl.CurrentControl = this.ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter for the OD side of the RoMaj pair.
    /// </summary>
    private void EditqRoMajOD_SySlownik_Enter(object sender, EventArgs e) {
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage(""); 
    }

    /// <summary>
    /// Writes into qRoMajOD.
    /// </summary>
    private void EditqRoMajOD_SySlownik_Validated(Object sender, EventArgs e) {
		if (executionControl.BindControls && EditqRoMajOD_SySlownik.Enabled && !EditqRoMajOD_SySlownik.ReadOnly)
			 if (EditqRoMajOD_SySlownik.IsUserModified) qRoMajOD.SySlownik = EditqRoMajOD_SySlownik.Text; 
		executionControl.PreviousControl = EditqRoMajOD_SySlownik;
		executionControl.CurrentControl = this.ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter for the DO side of the RoMaj pair.
    /// </summary>
    private void EditqRoMajDO_SySlownik_Enter(object sender, EventArgs e) {
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage(""); 
    }

    /// <summary>
    /// Writes into qRoMajDO.
    /// </summary>
    private void EditqRoMajDO_SySlownik_Validated(Object sender, EventArgs e) {
		if (executionControl.BindControls && EditqRoMajDO_SySlownik.Enabled && !EditqRoMajDO_SySlownik.ReadOnly)
			 if (EditqRoMajDO_SySlownik.IsUserModified) qRoMajDO.SySlownik = EditqRoMajDO_SySlownik.Text; 
		executionControl.PreviousControl = EditqRoMajDO_SySlownik;
		executionControl.CurrentControl = this.ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter for the OD side of the SGW pair.
    /// </summary>
    private void EditqSGWOD_SySlownik_Enter(object sender, EventArgs e) {
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage(""); 
    }

    /// <summary>
    /// Writes into qSGWOD.
    /// </summary>
    private void EditqSGWOD_SySlownik_Validated(Object sender, EventArgs e) {
		if (executionControl.BindControls && EditqSGWOD_SySlownik.Enabled && !EditqSGWOD_SySlownik.ReadOnly)
			 if (EditqSGWOD_SySlownik.IsUserModified) qSGWOD.SySlownik = EditqSGWOD_SySlownik.Text; 
		executionControl.PreviousControl = EditqSGWOD_SySlownik;
		executionControl.CurrentControl = this.ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter for the DO side of the SGW pair.
    /// </summary>
    private void EditqSGWDO_SySlownik_Enter(object sender, EventArgs e) {
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage(""); 
    }

    /// <summary>
    /// Writes into qSGWDO.
    /// </summary>
    private void EditqSGWDO_SySlownik_Validated(Object sender, EventArgs e) {
		if (executionControl.BindControls && EditqSGWDO_SySlownik.Enabled && !EditqSGWDO_SySlownik.ReadOnly)
			 if (EditqSGWDO_SySlownik.IsUserModified) qSGWDO.SySlownik = EditqSGWDO_SySlownik.Text; 
		executionControl.PreviousControl = EditqSGWDO_SySlownik;
		executionControl.CurrentControl = this.ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter for the OD side of the RodzDz pair.
    /// </summary>
    private void EditqRodzDzOD_SySlownik_Enter(object sender, EventArgs e) {
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage(""); 
    }

    /// <summary>
    /// Writes into qRodzDzOD under the same guard.
    /// </summary>
    private void EditqRodzDzOD_SySlownik_Validated(Object sender, EventArgs e) {
		if (executionControl.BindControls && EditqRodzDzOD_SySlownik.Enabled && !EditqRodzDzOD_SySlownik.ReadOnly)
			 if (EditqRodzDzOD_SySlownik.IsUserModified) qRodzDzOD.SySlownik = EditqRodzDzOD_SySlownik.Text; 
		executionControl.PreviousControl = EditqRodzDzOD_SySlownik;
		executionControl.CurrentControl = this.ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter for the DO side of the RodzDz pair. It records the control and clears the status line
    /// only when HasControlChanged reports a change.
    /// </summary>
    private void EditqRodzDzDO_SySlownik_Enter(object sender, EventArgs e) {
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage(""); 
    }
  }
}
