/*
 * Synchronises a parameter form's edit controls, check boxes and radio panel with the value
 * holders prefixed VE_ and q, and drives the execution-flow engine as focus moves between
 * controls. BindControls pushes the held values into the controls, makes every field read-only in
 * select mode, and recomputes which controls are enabled from flags on parent. Each Validated
 * handler copies a user edit back into its holder, records the control just left and the one now
 * active on executionControl, then calls ExecuteFlow. Each Enter handler records the newly focused
 * control and clears the status bar when HasControlChanged reports true. executionControl is the
 * state all handlers share, so its PreviousControl and CurrentControl must be set before
 * ExecuteFlow runs.
 */
namespace ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Windows.Forms;
	using KMPRuntime.Flow;
	using KMPRuntime.UI;
	using KMPRuntime.Lang;
	using RalsaDex;
	public partial class Online : System.Windows.Forms.Form
	{
		/// <summary>
		/// Copies the current holder values into the controls and recomputes their enabled,
		/// tab-stop and read-only state; the Validated handlers below do the reverse copy.
		/// </summary>
		private void BindControls()
		{
			// With no execution control, or with binding switched off, nothing is copied and the
			// controls keep whatever they show.
			if (executionControl == null || !executionControl.BindControls) return;
			this.Text = "SYNTETYCZNE PODMIOTOWE ZESATWIENIE WP, UM, AM";
			// Every edit field takes the same rule: read-only while IsSelectMode is true, editable
			// otherwise.
			EditVE_M_c_obr_Miesiac.ReadOnly = executionControl.IsSelectMode;
			// Integer holder values are widened to decimal for the numeric editor, which is
			// lossless; the Validated handlers cast back to int.
			decimal v_EM_c_obr_Miesiac = (decimal )(VE_M_c_obr.Miesiac);
			EditVE_M_c_obr_Miesiac.SetValueIfDifferent(v_EM_c_obr_Miesiac);
			EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly = executionControl.IsSelectMode;
			string v_EVE_Naz_m_ca_Nazwa_miesiaca = VE_Naz_m_ca.Nazwa_miesiaca;
			EditVE_Naz_m_ca_Nazwa_miesiaca.SetTextIfDifferent(v_EVE_Naz_m_ca_Nazwa_miesiaca);
			EditVE_Rok_Rok.ReadOnly = executionControl.IsSelectMode;
			decimal v_EVE_Rok_Rok = (decimal )(VE_Rok.Rok);
			EditVE_Rok_Rok.SetValueIfDifferent(v_EVE_Rok_Rok);
			// The ternary yields 5 only when both WNP flags are true, so the whole test reduces to
			// both flags being true: with VE_WNP.Tak_Nie_P true and the parent WNP true it is 5 ==
			// 5, giving true; if either is false the && short-circuits to false.
			EditVE_Grupa_WNP_SySlownik.Enabled = (VE_WNP.Tak_Nie_P && (parent.tableAMParAmorLink69.WNP) && ((parent.tableAMParAmorLink69.WNP && VE_WNP.Tak_Nie_P ? 5 : 32)) == 5);
			EditVE_Grupa_WNP_SySlownik.TabStop = (VE_WNP.Tak_Nie_P && (parent.tableAMParAmorLink69.WNP) && ((parent.tableAMParAmorLink69.WNP && VE_WNP.Tak_Nie_P ? 5 : 32)) == 5);
			// EnabledLook uses only the ternary, which gives the same boolean as Enabled and
			// TabStop above, so the field looks enabled exactly when it is enabled.
			EditVE_Grupa_WNP_SySlownik.EnabledLook = (((parent.tableAMParAmorLink69.WNP && VE_WNP.Tak_Nie_P ? 5 : 32)) == 5);
			EditVE_Grupa_WNP_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string v_EVE_Grupa_WNP_SySlownik = VE_Grupa_WNP.SySlownik;
			EditVE_Grupa_WNP_SySlownik.SetTextIfDifferent(v_EVE_Grupa_WNP_SySlownik);
			// Three outcomes: with the WNP box unchecked the name is empty; checked with a blank
			// or whitespace-only group code, the spaced literal is shown; checked with a code, the
			// name is read from tableAMSGrpWNPLink14.NaGrWNP.
			string v_EEmpty_Name = ((VE_WNP.Tak_Nie_P) ? (Strings.StrEquals(Strings.STrim(VE_Grupa_WNP.SySlownik), "") ? "W s z y s t k i e" : tableAMSGrpWNPLink14.NaGrWNP) : "");
			EditEmpty_Name.SetTextIfDifferent(v_EEmpty_Name);
			// Enabled only when parent.v_1_zaklad is false: false gives 5 and 5 == 5; true gives
			// 32 and the leading !v_1_zaklad is already false.
			EditVE_GrpZakl_GrZakl.Enabled = (!parent.v_1_zaklad && ((parent.v_1_zaklad ? 32 : 5)) == 5);
			EditVE_GrpZakl_GrZakl.TabStop = (!parent.v_1_zaklad && ((parent.v_1_zaklad ? 32 : 5)) == 5);
			EditVE_GrpZakl_GrZakl.EnabledLook = (((parent.v_1_zaklad ? 32 : 5)) == 5);
			EditVE_GrpZakl_GrZakl.ReadOnly = executionControl.IsSelectMode;
			string v_EVE_GrpZakl_GrZakl = VE_GrpZakl.GrZakl;
			EditVE_GrpZakl_GrZakl.SetTextIfDifferent(v_EVE_GrpZakl_GrZakl);
			// The OD and DO fields that follow come in pairs and are bound the same way; numeric
			// ones go through the decimal editor, dictionary ones through text.
			EditqZakOD_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
			decimal v_EqZakOD_SY_zakladu_Z = (decimal )(qZakOD.SY_zakladu_Z);
			EditqZakOD_SY_zakladu_Z.SetValueIfDifferent(v_EqZakOD_SY_zakladu_Z);
			EditqZakDO_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
			decimal v_EqZakDO_SY_zakladu_Z = (decimal )(qZakDO.SY_zakladu_Z);
			EditqZakDO_SY_zakladu_Z.SetValueIfDifferent(v_EqZakDO_SY_zakladu_Z);
			EditqKRSTOD_KRST.ReadOnly = executionControl.IsSelectMode;
			decimal v_EqKRSTOD_KRST = (decimal )(qKRSTOD.KRST);
			EditqKRSTOD_KRST.SetValueIfDifferent(v_EqKRSTOD_KRST);
			EditqKRSTDO_KRST.ReadOnly = executionControl.IsSelectMode;
			decimal v_EqKRSTDO_KRST = (decimal )(qKRSTDO.KRST);
			EditqKRSTDO_KRST.SetValueIfDifferent(v_EqKRSTDO_KRST);
			EditqGrMajOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string v_EqGrMajOD_SySlownik = qGrMajOD.SySlownik;
			EditqGrMajOD_SySlownik.SetTextIfDifferent(v_EqGrMajOD_SySlownik);
			EditqGrMajDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string v_EqGrMajDO_SySlownik = qGrMajDO.SySlownik;
			EditqGrMajDO_SySlownik.SetTextIfDifferent(v_EqGrMajDO_SySlownik);
			EditqRoMajOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string v_EqRoMajOD_SySlownik = qRoMajOD.SySlownik;
			EditqRoMajOD_SySlownik.SetTextIfDifferent(v_EqRoMajOD_SySlownik);
			EditqRoMajDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string v_EqRoMajDO_SySlownik = qRoMajDO.SySlownik;
			EditqRoMajDO_SySlownik.SetTextIfDifferent(v_EqRoMajDO_SySlownik);
			EditqSGWOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string v_EqSGWOD_SySlownik = qSGWOD.SySlownik;
			EditqSGWOD_SySlownik.SetTextIfDifferent(v_EqSGWOD_SySlownik);
			EditqSGWDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string v_EqSGWDO_SySlownik = qSGWDO.SySlownik;
			EditqSGWDO_SySlownik.SetTextIfDifferent(v_EqSGWDO_SySlownik);
			EditqRodzDzOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string v_EqRodzDzOD_SySlownik = qRodzDzOD.SySlownik;
			EditqRodzDzOD_SySlownik.SetTextIfDifferent(v_EqRodzDzOD_SySlownik);
			EditqRodzDzDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string v_EqRodzDzDO_SySlownik = qRodzDzDO.SySlownik;
			EditqRodzDzDO_SySlownik.SetTextIfDifferent(v_EqRodzDzDO_SySlownik);
			EditqTypOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string v_EqTypOD_SySlownik = qTypOD.SySlownik;
			EditqTypOD_SySlownik.SetTextIfDifferent(v_EqTypOD_SySlownik);
			EditqTypDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string v_EqTypDO_SySlownik = qTypDO.SySlownik;
			EditqTypDO_SySlownik.SetTextIfDifferent(v_EqTypDO_SySlownik);
			// The date is passed to the date editor as it is held, with no conversion.
			EditqDzOD_Data.ReadOnly = executionControl.IsSelectMode;
			System.DateTime v_EqDzOD_Data = qDzOD.Data;
			EditqDzOD_Data.SetValueIfDifferent(v_EqDzOD_Data);
			EditqDzDO_Data.ReadOnly = executionControl.IsSelectMode;
			System.DateTime v_EqDzDO_Data = qDzDO.Data;
			EditqDzDO_Data.SetValueIfDifferent(v_EqDzDO_Data);
			// The radio panel and the check boxes are assigned directly and are not switched to
			// read-only in select mode the way the edit fields are.
			RadioPanelVE_Amortyzacja.Value = VE_Amortyzacja;
			CheckBoxVE_ST_Tak_Nie_P.Checked = VE_ST.Tak_Nie_P;
			// The WNP check box can be focused and changed only when the parent WNP flag is set;
			// its checked state is still shown when it is disabled.
			CheckBoxVE_WNP_Tak_Nie_P.Enabled = (parent.tableAMParAmorLink69.WNP && ((parent.tableAMParAmorLink69.WNP ? 5 : 32)) == 5);
			CheckBoxVE_WNP_Tak_Nie_P.TabStop = (parent.tableAMParAmorLink69.WNP && ((parent.tableAMParAmorLink69.WNP ? 5 : 32)) == 5);
			CheckBoxVE_WNP_Tak_Nie_P.Checked = VE_WNP.Tak_Nie_P;
			CheckBoxVE_Szeroki_Tak_Nie_P.Checked = VE_Szeroki.Tak_Nie_P;
			CheckBoxVE_Naglowki_Tak_Nie_P.Checked = VE_Naglowki.Tak_Nie_P;
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Checked = VE_Tylko_calk_umorz_.Tak_Nie_P;
			// The F7 options button is enabled exactly when parent.v_Opcja_Aktywna is true: 27 ==
			// 27, otherwise 95 != 27.
			ButtonF7_Opcje.Enabled = (parent.v_Opcja_Aktywna ? 27 : 95) == 27;
			// The caption comes from Language.Str with "&O.K." as the fallback; in Windows Forms
			// the ampersand makes O the Alt mnemonic.
			ButtonO_K_.Text = Language.Str(vButtonOK, "&O.K.");
			// Runs last, after every control's enabled and read-only state has been set.
			Runtime.UpdateActiveControl(this);
		}
		/// <summary>
		/// Writes a month entered by the user back into VE_M_c_obr and then hands control to the
		/// flow engine.
		/// </summary>
		private void EditVE_M_c_obr_Miesiac_Validated(System.Object sender, System.EventArgs e)
		{
			// The holder is written only when binding is on, the field is enabled and editable,
			// and IsUserModified is true, so values that BindControls put in are not written back.
			if (executionControl.BindControls && EditVE_M_c_obr_Miesiac.Enabled && !EditVE_M_c_obr_Miesiac.ReadOnly && EditVE_M_c_obr_Miesiac.IsUserModified) {
				// The decimal-to-int cast truncates toward zero, so 12.7 becomes 12; a value
				// outside the int range throws OverflowException.
				VE_M_c_obr.Miesiac = (int )(EditVE_M_c_obr_Miesiac.Value);
			}
			// PreviousControl and CurrentControl are set before ExecuteFlow so the flow sees which
			// control was left and which one now has focus.
			executionControl.PreviousControl = EditVE_M_c_obr_Miesiac;
			executionControl.CurrentControl = this.ActiveControl;
			// The sender and the newly active control are also passed as arguments; every
			// Validated handler in this form ends with this same three-step sequence.
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Runs when focus arrives on the month field.
		/// </summary>
		private void EditVE_M_c_obr_Miesiac_Enter(System.Object sender, System.EventArgs e)
		{
			// The sender is recorded first, so HasControlChanged is evaluated after the new
			// current control is in place.
			executionControl.CurrentControl = (Control)sender;
			// The status message is cleared only when HasControlChanged reports a change.
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Writes the month name back, replacing the typed text with the result of a lookup in the
		/// field's range.
		/// </summary>
		private void EditVE_Naz_m_ca_Nazwa_miesiaca_Validated(System.Object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditVE_Naz_m_ca_Nazwa_miesiaca.Enabled && !EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly && EditVE_Naz_m_ca_Nazwa_miesiaca.IsUserModified) {
				// FindRangedText receives the typed text, the current value and
				// range_Nazwa_miesiaca, and its result is what gets stored.
				string v_T = Common.FindRangedText(EditVE_Naz_m_ca_Nazwa_miesiaca.Text, VE_Naz_m_ca.Nazwa_miesiaca, VE_Naz_m_ca.range_Nazwa_miesiaca);
				VE_Naz_m_ca.Nazwa_miesiaca = v_T;
				// The result is written back to the control as well, so the field shows the stored
				// value rather than the raw typed text.
				EditVE_Naz_m_ca_Nazwa_miesiaca.Text = v_T;
			}
			executionControl.PreviousControl = EditVE_Naz_m_ca_Nazwa_miesiaca;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EditVE_Naz_m_ca_Nazwa_miesiaca_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Applies the same guard as the month handler before writing the year.
		/// </summary>
		private void EditVE_Rok_Rok_Validated(System.Object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditVE_Rok_Rok.Enabled && !EditVE_Rok_Rok.ReadOnly && EditVE_Rok_Rok.IsUserModified) {
				// As with the month, the decimal is truncated to int, so 2024.9 is stored as 2024.
				VE_Rok.Rok = (int )(EditVE_Rok_Rok.Value);
			}
			executionControl.PreviousControl = EditVE_Rok_Rok;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EditVE_Rok_Rok_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// The group code is copied as typed, with no range lookup, unlike the month name.
		/// </summary>
		private void EditVE_Grupa_WNP_SySlownik_Validated(System.Object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditVE_Grupa_WNP_SySlownik.Enabled && !EditVE_Grupa_WNP_SySlownik.ReadOnly && EditVE_Grupa_WNP_SySlownik.IsUserModified) {
				// What is stored here also affects BindControls, whose name field is computed from
				// this code after trimming.
				VE_Grupa_WNP.SySlownik = EditVE_Grupa_WNP_SySlownik.Text;
			}
			executionControl.PreviousControl = EditVE_Grupa_WNP_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EditVE_Grupa_WNP_SySlownik_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// The name field is only displayed and is never copied back, so this handler does nothing
		/// more than report the focus move to the flow.
		/// </summary>
		private void EditEmpty_Name_Validated(System.Object sender, System.EventArgs e)
		{
			// The write-back guard is absent here, which fits the field having no holder to
			// update.
			executionControl.PreviousControl = EditEmpty_Name;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EditEmpty_Name_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Copies the plant-group text into VE_GrpZakl when the guard allows it.
		/// </summary>
		private void EditVE_GrpZakl_GrZakl_Validated(System.Object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditVE_GrpZakl_GrZakl.Enabled && !EditVE_GrpZakl_GrZakl.ReadOnly && EditVE_GrpZakl_GrZakl.IsUserModified) {
				// The guard includes Enabled, so while parent.v_1_zaklad is true this field never
				// writes.
				VE_GrpZakl.GrZakl = EditVE_GrpZakl_GrZakl.Text;
			}
			executionControl.PreviousControl = EditVE_GrpZakl_GrZakl;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EditVE_GrpZakl_GrZakl_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// The first of the paired numeric range fields; the DO handler after it has the same form.
		/// </summary>
		private void EditqZakOD_SY_zakladu_Z_Validated(System.Object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditqZakOD_SY_zakladu_Z.Enabled && !EditqZakOD_SY_zakladu_Z.ReadOnly && EditqZakOD_SY_zakladu_Z.IsUserModified) {
				// Same truncating int cast as the month and year; for example 5.5 becomes 5.
				qZakOD.SY_zakladu_Z = (int )(EditqZakOD_SY_zakladu_Z.Value);
			}
			executionControl.PreviousControl = EditqZakOD_SY_zakladu_Z;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EditqZakOD_SY_zakladu_Z_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Counterpart of the OD handler above; it writes qZakDO instead.
		/// </summary>
		private void EditqZakDO_SY_zakladu_Z_Validated(System.Object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditqZakDO_SY_zakladu_Z.Enabled && !EditqZakDO_SY_zakladu_Z.ReadOnly && EditqZakDO_SY_zakladu_Z.IsUserModified) {
				qZakDO.SY_zakladu_Z = (int )(EditqZakDO_SY_zakladu_Z.Value);
			}
			executionControl.PreviousControl = EditqZakDO_SY_zakladu_Z;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EditqZakDO_SY_zakladu_Z_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Copies the lower KRST number back when the user changed it.
		/// </summary>
		private void EditqKRSTOD_KRST_Validated(System.Object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditqKRSTOD_KRST.Enabled && !EditqKRSTOD_KRST.ReadOnly && EditqKRSTOD_KRST.IsUserModified) {
				// Truncated to int like the other numeric fields.
				qKRSTOD.KRST = (int )(EditqKRSTOD_KRST.Value);
			}
			executionControl.PreviousControl = EditqKRSTOD_KRST;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EditqKRSTOD_KRST_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Upper KRST bound; no check against the lower bound is made here.
		/// </summary>
		private void EditqKRSTDO_KRST_Validated(System.Object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditqKRSTDO_KRST.Enabled && !EditqKRSTDO_KRST.ReadOnly && EditqKRSTDO_KRST.IsUserModified) {
				qKRSTDO.KRST = (int )(EditqKRSTDO_KRST.Value);
			}
			executionControl.PreviousControl = EditqKRSTDO_KRST;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EditqKRSTDO_KRST_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// The dictionary-code fields from here onward store the editor text verbatim into
		/// SySlownik.
		/// </summary>
		private void EditqGrMajOD_SySlownik_Validated(System.Object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditqGrMajOD_SySlownik.Enabled && !EditqGrMajOD_SySlownik.ReadOnly && EditqGrMajOD_SySlownik.IsUserModified) {
				// Nothing is trimmed or looked up before the text is stored.
				qGrMajOD.SySlownik = EditqGrMajOD_SySlownik.Text;
			}
			executionControl.PreviousControl = EditqGrMajOD_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EditqGrMajOD_SySlownik_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Upper counterpart of the qGrMajOD handler.
		/// </summary>
		private void EditqGrMajDO_SySlownik_Validated(System.Object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditqGrMajDO_SySlownik.Enabled && !EditqGrMajDO_SySlownik.ReadOnly && EditqGrMajDO_SySlownik.IsUserModified) {
				qGrMajDO.SySlownik = EditqGrMajDO_SySlownik.Text;
			}
			executionControl.PreviousControl = EditqGrMajDO_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EditqGrMajDO_SySlownik_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Same verbatim text write-back, for qRoMajOD.
		/// </summary>
		private void EditqRoMajOD_SySlownik_Validated(System.Object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditqRoMajOD_SySlownik.Enabled && !EditqRoMajOD_SySlownik.ReadOnly && EditqRoMajOD_SySlownik.IsUserModified) {
				qRoMajOD.SySlownik = EditqRoMajOD_SySlownik.Text;
			}
			executionControl.PreviousControl = EditqRoMajOD_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EditqRoMajOD_SySlownik_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Upper counterpart of the qRoMajOD handler.
		/// </summary>
		private void EditqRoMajDO_SySlownik_Validated(System.Object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditqRoMajDO_SySlownik.Enabled && !EditqRoMajDO_SySlownik.ReadOnly && EditqRoMajDO_SySlownik.IsUserModified) {
				qRoMajDO.SySlownik = EditqRoMajDO_SySlownik.Text;
			}
			executionControl.PreviousControl = EditqRoMajDO_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EditqRoMajDO_SySlownik_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Same pattern again, for qSGWOD.
		/// </summary>
		private void EditqSGWOD_SySlownik_Validated(System.Object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditqSGWOD_SySlownik.Enabled && !EditqSGWOD_SySlownik.ReadOnly && EditqSGWOD_SySlownik.IsUserModified) {
				qSGWOD.SySlownik = EditqSGWOD_SySlownik.Text;
			}
			executionControl.PreviousControl = EditqSGWOD_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EditqSGWOD_SySlownik_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Upper counterpart of the qSGWOD handler.
		/// </summary>
		private void EditqSGWDO_SySlownik_Validated(System.Object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditqSGWDO_SySlownik.Enabled && !EditqSGWDO_SySlownik.ReadOnly && EditqSGWDO_SySlownik.IsUserModified) {
				qSGWDO.SySlownik = EditqSGWDO_SySlownik.Text;
			}
			executionControl.PreviousControl = EditqSGWDO_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EditqSGWDO_SySlownik_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Same pattern, for qRodzDzOD.
		/// </summary>
		private void EditqRodzDzOD_SySlownik_Validated(System.Object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditqRodzDzOD_SySlownik.Enabled && !EditqRodzDzOD_SySlownik.ReadOnly && EditqRodzDzOD_SySlownik.IsUserModified) {
				qRodzDzOD.SySlownik = EditqRodzDzOD_SySlownik.Text;
			}
			executionControl.PreviousControl = EditqRodzDzOD_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EditqRodzDzOD_SySlownik_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Upper counterpart of the qRodzDzOD handler.
		/// </summary>
		private void EditqRodzDzDO_SySlownik_Validated(System.Object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditqRodzDzDO_SySlownik.Enabled && !EditqRodzDzDO_SySlownik.ReadOnly && EditqRodzDzDO_SySlownik.IsUserModified) {
				qRodzDzDO.SySlownik = EditqRodzDzDO_SySlownik.Text;
			}
			executionControl.PreviousControl = EditqRodzDzDO_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EditqRodzDzDO_SySlownik_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Same pattern, for qTypOD.
		/// </summary>
		private void EditqTypOD_SySlownik_Validated(System.Object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditqTypOD_SySlownik.Enabled && !EditqTypOD_SySlownik.ReadOnly && EditqTypOD_SySlownik.IsUserModified) {
				qTypOD.SySlownik = EditqTypOD_SySlownik.Text;
			}
			executionControl.PreviousControl = EditqTypOD_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EditqTypOD_SySlownik_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Upper counterpart of the qTypOD handler.
		/// </summary>
		private void EditqTypDO_SySlownik_Validated(System.Object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditqTypDO_SySlownik.Enabled && !EditqTypDO_SySlownik.ReadOnly && EditqTypDO_SySlownik.IsUserModified) {
				qTypDO.SySlownik = EditqTypDO_SySlownik.Text;
			}
			executionControl.PreviousControl = EditqTypDO_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EditqTypDO_SySlownik_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Copies the lower date back from the date editor.
		/// </summary>
		private void EditqDzOD_Data_Validated(System.Object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditqDzOD_Data.Enabled && !EditqDzOD_Data.ReadOnly && EditqDzOD_Data.IsUserModified) {
				// The DateTime is assigned as it is, with no cast or truncation, unlike the
				// numeric fields.
				qDzOD.Data = EditqDzOD_Data.Value;
			}
			executionControl.PreviousControl = EditqDzOD_Data;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Same focus bookkeeping as the other Enter handlers.
		/// </summary>
		private void EditqDzOD_Data_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Records the upper date field as the current control when it receives focus.
		/// </summary>
		private void EditqDzDO_Data_Enter(System.Object sender, System.EventArgs e)
		{
			// As in the other Enter handlers, CurrentControl is set before HasControlChanged is
			// asked.
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
	}
}
