/*
 * Keeps a set of form fields and the data objects behind them in step, in both directions.
 * BindControls copies numeric, text, date and yes/no values into the edits and checkboxes. Those
 * values come from the parent form's tableAMParAmorLink70 record and from the form's own
 * variables. BindControls also makes the edits read-only in select mode. Each edit field has an
 * Enter handler that records it as the current control. Its Validated handler writes a
 * user-changed value back to the matching data object, then passes the focus change to
 * executionControl.ExecuteFlow. All handlers share executionControl, and its BindControls flag
 * must be true before data is copied in either direction.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using libCommon = KMPRuntime;
using libFormStack = KMPRuntime.Flow.FormStack;
using libFlow = KMPRuntime.Flow;
using libLanguage = KMPRuntime.Lang;
using libUserInterface = KMPRuntime.UI;

namespace ZenteNor.P_Analitytczn_zest_obr_i_stan_1
{
    public partial class Online : System.Windows.Forms.Form
    {
		/// <summary>
		/// Pushes the current data values into the form's edit fields and checkboxes and sets their
		/// read-only and enabled states. It only writes to controls and never reads them, so
		/// calling it again after the data changes refreshes the screen.
		/// </summary>
		void BindControls()
		{
			// A missing execution control or a cleared BindControls flag skips the whole refresh,
			// leaving caption, read-only states and values as they were. The null check comes
			// first, so the flag is never read through a null reference.
			if(executionControl == null || executionControl.BindControls == false) { return; }

			// The window caption is set on every bind, not just once, so any change to the form's
			// Text made in between is overwritten here.
			Text = "KARTOTEKA OBIEKTÓW W ZAKŁADZIE - ANALITYCZNIE DOKUMENTAMI";
			// In select mode each edit becomes read-only. The Validated handlers also require
			// !ReadOnly, so in select mode no edit writes back to its data.
			Editparent_tableAMParAmorLink70_MIES.ReadOnly = (executionControl.IsSelectMode);
			// The record field is a whole number (its Validated handler casts back to long), and
			// it is widened to decimal for the numeric edit. For example, 7 becomes 7m exactly,
			// with no rounding.
			decimal newparent_tableAMParAmorLink70_MIES = (decimal)parent.tableAMParAmorLink70.MIES;
			Editparent_tableAMParAmorLink70_MIES.SetValueIfDifferent(newparent_tableAMParAmorLink70_MIES);
			Editv_nazwa_mc_paramor_Nazwa_miesiaca.ReadOnly = (executionControl.IsSelectMode);
			// String-backed edits use SetTextIfDifferent where numeric and date edits use
			// SetValueIfDifferent; this pairing repeats for every field below.
			string newv_nazwa_mc_paramor_Nazwa_miesiaca = v_nazwa_mc_paramor.Nazwa_miesiaca;
			Editv_nazwa_mc_paramor_Nazwa_miesiaca.SetTextIfDifferent(newv_nazwa_mc_paramor_Nazwa_miesiaca);
			Editparent_tableAMParAmorLink70_ROK.ReadOnly = (executionControl.IsSelectMode);
			decimal newparent_tableAMParAmorLink70_ROK = (decimal)parent.tableAMParAmorLink70.ROK;
			Editparent_tableAMParAmorLink70_ROK.SetValueIfDifferent(newparent_tableAMParAmorLink70_ROK);
			EditVE_M_c_obr_Od_Miesiac.ReadOnly = (executionControl.IsSelectMode);
			// These variables are ints on the data side, as the (int) casts in their Validated
			// handlers show, so this widening to decimal is exact for any value.
			decimal newVE_M_c_obr_Od_Miesiac = (decimal)VE_M_c_obr_Od.Miesiac;
			EditVE_M_c_obr_Od_Miesiac.SetValueIfDifferent(newVE_M_c_obr_Od_Miesiac);
			EditVE_Naz_m_ca_Od_Nazwa_miesiaca.ReadOnly = (executionControl.IsSelectMode);
			string newVE_Naz_m_ca_Od_Nazwa_miesiaca = VE_Naz_m_ca_Od.Nazwa_miesiaca;
			EditVE_Naz_m_ca_Od_Nazwa_miesiaca.SetTextIfDifferent(newVE_Naz_m_ca_Od_Nazwa_miesiaca);
			EditVE_Rok_Od_Rok.ReadOnly = (executionControl.IsSelectMode);
			decimal newVE_Rok_Od_Rok = (decimal)VE_Rok_Od.Rok;
			EditVE_Rok_Od_Rok.SetValueIfDifferent(newVE_Rok_Od_Rok);
			EditVE_M_c_obr_Do_Miesiac.ReadOnly = (executionControl.IsSelectMode);
			decimal newVE_M_c_obr_Do_Miesiac = (decimal)VE_M_c_obr_Do.Miesiac;
			EditVE_M_c_obr_Do_Miesiac.SetValueIfDifferent(newVE_M_c_obr_Do_Miesiac);
			EditVE_Naz_m_ca_Do_Nazwa_miesiaca.ReadOnly = (executionControl.IsSelectMode);
			string newVE_Naz_m_ca_Do_Nazwa_miesiaca = VE_Naz_m_ca_Do.Nazwa_miesiaca;
			EditVE_Naz_m_ca_Do_Nazwa_miesiaca.SetTextIfDifferent(newVE_Naz_m_ca_Do_Nazwa_miesiaca);
			EditVE_Rok_Do_Rok.ReadOnly = (executionControl.IsSelectMode);
			decimal newVE_Rok_Do_Rok = (decimal)VE_Rok_Do.Rok;
			EditVE_Rok_Do_Rok.SetValueIfDifferent(newVE_Rok_Do_Rok);
			EditqZakOD_SY_zakladu_Z.ReadOnly = (executionControl.IsSelectMode);
			decimal newqZakOD_SY_zakladu_Z = (decimal)qZakOD.SY_zakladu_Z;
			EditqZakOD_SY_zakladu_Z.SetValueIfDifferent(newqZakOD_SY_zakladu_Z);
			EditqZakDO_SY_zakladu_Z.ReadOnly = (executionControl.IsSelectMode);
			decimal newqZakDO_SY_zakladu_Z = (decimal)qZakDO.SY_zakladu_Z;
			EditqZakDO_SY_zakladu_Z.SetValueIfDifferent(newqZakDO_SY_zakladu_Z);
			EditqKRSTOD_KRST.ReadOnly = (executionControl.IsSelectMode);
			decimal newqKRSTOD_KRST = (decimal)qKRSTOD.KRST;
			EditqKRSTOD_KRST.SetValueIfDifferent(newqKRSTOD_KRST);
			EditqKRSTDO_KRST.ReadOnly = (executionControl.IsSelectMode);
			decimal newqKRSTDO_KRST = (decimal)qKRSTDO.KRST;
			EditqKRSTDO_KRST.SetValueIfDifferent(newqKRSTDO_KRST);
			// From here the paired OD/DO SySlownik fields are plain strings. Unlike the month-name
			// fields, their Validated handlers store the typed text without any range lookup.
			EditqGrMajOD_SySlownik.ReadOnly = (executionControl.IsSelectMode);
			string newqGrMajOD_SySlownik = qGrMajOD.SySlownik;
			EditqGrMajOD_SySlownik.SetTextIfDifferent(newqGrMajOD_SySlownik);
			EditqGrMajDO_SySlownik.ReadOnly = (executionControl.IsSelectMode);
			string newqGrMajDO_SySlownik = qGrMajDO.SySlownik;
			EditqGrMajDO_SySlownik.SetTextIfDifferent(newqGrMajDO_SySlownik);
			EditqRoMajOD_SySlownik.ReadOnly = (executionControl.IsSelectMode);
			string newqRoMajOD_SySlownik = qRoMajOD.SySlownik;
			EditqRoMajOD_SySlownik.SetTextIfDifferent(newqRoMajOD_SySlownik);
			EditqRoMajDO_SySlownik.ReadOnly = (executionControl.IsSelectMode);
			string newqRoMajDO_SySlownik = qRoMajDO.SySlownik;
			EditqRoMajDO_SySlownik.SetTextIfDifferent(newqRoMajDO_SySlownik);
			EditqSGWOD_SySlownik.ReadOnly = (executionControl.IsSelectMode);
			string newqSGWOD_SySlownik = qSGWOD.SySlownik;
			EditqSGWOD_SySlownik.SetTextIfDifferent(newqSGWOD_SySlownik);
			EditqSGWDO_SySlownik.ReadOnly = (executionControl.IsSelectMode);
			string newqSGWDO_SySlownik = qSGWDO.SySlownik;
			EditqSGWDO_SySlownik.SetTextIfDifferent(newqSGWDO_SySlownik);
			EditqRodzDzOD_SySlownik.ReadOnly = (executionControl.IsSelectMode);
			string newqRodzDzOD_SySlownik = qRodzDzOD.SySlownik;
			EditqRodzDzOD_SySlownik.SetTextIfDifferent(newqRodzDzOD_SySlownik);
			EditqRodzDzDO_SySlownik.ReadOnly = (executionControl.IsSelectMode);
			string newqRodzDzDO_SySlownik = qRodzDzDO.SySlownik;
			EditqRodzDzDO_SySlownik.SetTextIfDifferent(newqRodzDzDO_SySlownik);
			EditqTypOD_SySlownik.ReadOnly = (executionControl.IsSelectMode);
			string newqTypOD_SySlownik = qTypOD.SySlownik;
			EditqTypOD_SySlownik.SetTextIfDifferent(newqTypOD_SySlownik);
			EditqTypDO_SySlownik.ReadOnly = (executionControl.IsSelectMode);
			string newqTypDO_SySlownik = qTypDO.SySlownik;
			EditqTypDO_SySlownik.SetTextIfDifferent(newqTypDO_SySlownik);
			EditqDzOD_Data.ReadOnly = (executionControl.IsSelectMode);
			// The two date edits take the DateTime values directly, with no conversion.
			DateTime newqDzOD_Data = qDzOD.Data;
			EditqDzOD_Data.SetValueIfDifferent(newqDzOD_Data);
			EditqDzDO_Data.ReadOnly = (executionControl.IsSelectMode);
			DateTime newqDzDO_Data = qDzDO.Data;
			EditqDzDO_Data.SetValueIfDifferent(newqDzDO_Data);
			// Checkboxes only receive their Checked state; select mode does not make any of them
			// read-only.
			CheckBoxVE_ST_Tak_Nie_P.Checked = VE_ST.Tak_Nie_P;
			// The condition reduces to the WNP flag itself. When WNP is true the conditional
			// yields 5, and 5 == 5 holds. When WNP is false, && stops at its first operand. So
			// this checkbox is enabled, and reachable with Tab, only while the parent record's WNP
			// is true.
			CheckBoxVE_WNP_Tak_Nie_P.Enabled = ((parent.tableAMParAmorLink70.WNP) && (parent.tableAMParAmorLink70.WNP ? 5 : 32) == 5);
			CheckBoxVE_WNP_Tak_Nie_P.TabStop = ((parent.tableAMParAmorLink70.WNP) && (parent.tableAMParAmorLink70.WNP ? 5 : 32) == 5);
			// Checked is still set from VE_WNP when the box is disabled, so a disabled box can
			// show a ticked state.
			CheckBoxVE_WNP_Tak_Nie_P.Checked = VE_WNP.Tak_Nie_P;
			CheckBoxVE_S_Grupy_Tak_Nie_P.Checked = VE_S_Grupy.Tak_Nie_P;
			CheckBoxVE_Naglowki_Tak_Nie_P.Checked = VE_Naglowki.Tak_Nie_P;
			CheckBoxVE_Podkresl_Mc_Tak_Nie_P.Checked = VE_Podkresl_Mc.Tak_Nie_P;
			CheckBoxVE_Podkresl_Obkt_Tak_Nie_P.Checked = VE_Podkresl_Obkt.Tak_Nie_P;
			CheckBoxVE_Druk_Legende_Tak_Nie_P.Checked = VE_Druk_Legende.Tak_Nie_P;
			CheckBoxVE_Druk_zerowe_Tak_Nie_P.Checked = VE_Druk_zerowe.Tak_Nie_P;
			// The caption is resolved through the language layer from vButtonOK and the literal
			// "&O.K.". In that WinForms literal, the ampersand marks O as the Alt-key mnemonic.
			ButtonO_K_.Text = libLanguage.Language.Str(vButtonOK,"&O.K.");
			// Runs last, after every control's value and read-only state are settled, so it works
			// on the final state of the form.
			libLanguage.Runtime.UpdateActiveControl(this);
		}

		/// <summary>
		/// Enter pattern shared by every edit field in this file. It records the field as current
		/// when focus arrives. The field's Validated handler later moves CurrentControl on to
		/// whichever control takes focus next.
		/// </summary>
		private void Editparent_tableAMParAmorLink70_MIES_Enter(object sender,System.EventArgs e)
		{
			executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
			// The status message is cleared only when HasControlChanged reports true. That check
			// runs after CurrentControl has been updated on the line above.
			if(executionControl.HasControlChanged()) { libFormStack.Stack.MainHandlers.SetStatusMessage(""); }
		}

		/// <summary>
		/// Validated pattern shared by the numeric fields: write back if allowed, then record the
		/// focus move and run the flow step.
		/// </summary>
		private void Editparent_tableAMParAmorLink70_MIES_Validated(object sender,System.EventArgs e)
		{
			// All four conditions must hold before the record is touched: binding is on, the field
			// is enabled, it is not read-only (so not in select mode), and IsUserModified is set.
			// Otherwise only the focus bookkeeping below runs.
			if(executionControl.BindControls == true && Editparent_tableAMParAmorLink70_MIES.Enabled && !Editparent_tableAMParAmorLink70_MIES.ReadOnly && Editparent_tableAMParAmorLink70_MIES.IsUserModified) {
				// The explicit decimal-to-long cast drops any fractional part, so 3.9 becomes 3.
				// It throws OverflowException if the value is outside the range of long.
				parent.tableAMParAmorLink70.MIES = (long)(Editparent_tableAMParAmorLink70_MIES.Value); }
			// The field just left becomes PreviousControl and the control now holding focus
			// becomes CurrentControl, both before ExecuteFlow runs. The write-back above also
			// comes first, so the stored value is already in place when the flow runs.
			executionControl.PreviousControl = ((System.Windows.Forms.Control)(Editparent_tableAMParAmorLink70_MIES));
			executionControl.CurrentControl = this.ActiveControl;
			// ExecuteFlow runs even when nothing was written back, so leaving any edit triggers
			// the flow step. It receives the form, the field that was left, and the newly active
			// control.
			executionControl.ExecuteFlow(this,((System.Windows.Forms.Control)(sender)),this.ActiveControl);
		}

		private void Editv_nazwa_mc_paramor_Nazwa_miesiaca_Enter(object sender,System.EventArgs e)
		{
			executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
			if(executionControl.HasControlChanged()) { libFormStack.Stack.MainHandlers.SetStatusMessage(""); }
		}

		/// <summary>
		/// Month-name variant of the Validated pattern. The typed text is not stored as typed but
		/// resolved through FindRangedText first.
		/// </summary>
		private void Editv_nazwa_mc_paramor_Nazwa_miesiaca_Validated(object sender,System.EventArgs e)
		{
			if(executionControl.BindControls == true && Editv_nazwa_mc_paramor_Nazwa_miesiaca.Enabled && !Editv_nazwa_mc_paramor_Nazwa_miesiaca.ReadOnly && Editv_nazwa_mc_paramor_Nazwa_miesiaca.IsUserModified) {
				// FindRangedText gets the typed text, the currently stored name and the
				// range_Nazwa_miesiaca list, and its result becomes the new value. The local is
				// named Text, which shadows the form's Text property inside this block, so the
				// window caption is not affected.
				string Text = libLanguage.Common.FindRangedText(Editv_nazwa_mc_paramor_Nazwa_miesiaca.Text,v_nazwa_mc_paramor.Nazwa_miesiaca,v_nazwa_mc_paramor.range_Nazwa_miesiaca);
				// Only the resolved string reaches the data object, never the raw input.
				v_nazwa_mc_paramor.Nazwa_miesiaca = Text;
				// Writing the result back into the edit makes the control show what was stored
				// rather than what was typed, so control and data stay equal.
				Editv_nazwa_mc_paramor_Nazwa_miesiaca.Text = Text; }
			executionControl.PreviousControl = ((System.Windows.Forms.Control)(Editv_nazwa_mc_paramor_Nazwa_miesiaca));
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this,((System.Windows.Forms.Control)(sender)),this.ActiveControl);
		}

		private void Editparent_tableAMParAmorLink70_ROK_Enter(object sender,System.EventArgs e)
		{
			executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
			if(executionControl.HasControlChanged()) { libFormStack.Stack.MainHandlers.SetStatusMessage(""); }
		}

		/// <summary>
		/// Same shape as the first numeric handler, for the second field of the parent record,
		/// which is also stored as long.
		/// </summary>
		private void Editparent_tableAMParAmorLink70_ROK_Validated(object sender,System.EventArgs e)
		{
			if(executionControl.BindControls == true && Editparent_tableAMParAmorLink70_ROK.Enabled && !Editparent_tableAMParAmorLink70_ROK.ReadOnly && Editparent_tableAMParAmorLink70_ROK.IsUserModified) {
				parent.tableAMParAmorLink70.ROK = (long)(Editparent_tableAMParAmorLink70_ROK.Value); }
			executionControl.PreviousControl = ((System.Windows.Forms.Control)(Editparent_tableAMParAmorLink70_ROK));
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this,((System.Windows.Forms.Control)(sender)),this.ActiveControl);
		}

		private void EditVE_M_c_obr_Od_Miesiac_Enter(object sender,System.EventArgs e)
		{
			executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
			if(executionControl.HasControlChanged()) { libFormStack.Stack.MainHandlers.SetStatusMessage(""); }
		}

		private void EditVE_M_c_obr_Od_Miesiac_Validated(object sender,System.EventArgs e)
		{
			if(executionControl.BindControls == true && EditVE_M_c_obr_Od_Miesiac.Enabled && !EditVE_M_c_obr_Od_Miesiac.ReadOnly && EditVE_M_c_obr_Od_Miesiac.IsUserModified) {
				// Variables on this form are stored as int, not long. The cast truncates toward
				// zero, so -2.5 becomes -2, and a value beyond the Int32 range throws
				// OverflowException.
				VE_M_c_obr_Od.Miesiac = (int)(EditVE_M_c_obr_Od_Miesiac.Value); }
			executionControl.PreviousControl = ((System.Windows.Forms.Control)(EditVE_M_c_obr_Od_Miesiac));
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this,((System.Windows.Forms.Control)(sender)),this.ActiveControl);
		}

		private void EditVE_Naz_m_ca_Od_Nazwa_miesiaca_Enter(object sender,System.EventArgs e)
		{
			executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
			if(executionControl.HasControlChanged()) { libFormStack.Stack.MainHandlers.SetStatusMessage(""); }
		}

		/// <summary>
		/// Lower-bound month name, handled like the first month-name field.
		/// </summary>
		private void EditVE_Naz_m_ca_Od_Nazwa_miesiaca_Validated(object sender,System.EventArgs e)
		{
			if(executionControl.BindControls == true && EditVE_Naz_m_ca_Od_Nazwa_miesiaca.Enabled && !EditVE_Naz_m_ca_Od_Nazwa_miesiaca.ReadOnly && EditVE_Naz_m_ca_Od_Nazwa_miesiaca.IsUserModified) {
				// Resolved against this variable's own current value and range list, not those of
				// v_nazwa_mc_paramor.
				string Text = libLanguage.Common.FindRangedText(EditVE_Naz_m_ca_Od_Nazwa_miesiaca.Text,VE_Naz_m_ca_Od.Nazwa_miesiaca,VE_Naz_m_ca_Od.range_Nazwa_miesiaca);
				VE_Naz_m_ca_Od.Nazwa_miesiaca = Text;
				EditVE_Naz_m_ca_Od_Nazwa_miesiaca.Text = Text; }
			executionControl.PreviousControl = ((System.Windows.Forms.Control)(EditVE_Naz_m_ca_Od_Nazwa_miesiaca));
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this,((System.Windows.Forms.Control)(sender)),this.ActiveControl);
		}

		private void EditVE_Rok_Od_Rok_Enter(object sender,System.EventArgs e)
		{
			executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
			if(executionControl.HasControlChanged()) { libFormStack.Stack.MainHandlers.SetStatusMessage(""); }
		}

		private void EditVE_Rok_Od_Rok_Validated(object sender,System.EventArgs e)
		{
			if(executionControl.BindControls == true && EditVE_Rok_Od_Rok.Enabled && !EditVE_Rok_Od_Rok.ReadOnly && EditVE_Rok_Od_Rok.IsUserModified) {
				// Same int truncation and overflow rule as the month field above.
				VE_Rok_Od.Rok = (int)(EditVE_Rok_Od_Rok.Value); }
			executionControl.PreviousControl = ((System.Windows.Forms.Control)(EditVE_Rok_Od_Rok));
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this,((System.Windows.Forms.Control)(sender)),this.ActiveControl);
		}

		private void EditVE_M_c_obr_Do_Miesiac_Enter(object sender,System.EventArgs e)
		{
			executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
			if(executionControl.HasControlChanged()) { libFormStack.Stack.MainHandlers.SetStatusMessage(""); }
		}

		private void EditVE_M_c_obr_Do_Miesiac_Validated(object sender,System.EventArgs e)
		{
			if(executionControl.BindControls == true && EditVE_M_c_obr_Do_Miesiac.Enabled && !EditVE_M_c_obr_Do_Miesiac.ReadOnly && EditVE_M_c_obr_Do_Miesiac.IsUserModified) {
				// Upper-bound counterpart of the handler above; it writes only VE_M_c_obr_Do and
				// never reads or changes the lower bound.
				VE_M_c_obr_Do.Miesiac = (int)(EditVE_M_c_obr_Do_Miesiac.Value); }
			executionControl.PreviousControl = ((System.Windows.Forms.Control)(EditVE_M_c_obr_Do_Miesiac));
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this,((System.Windows.Forms.Control)(sender)),this.ActiveControl);
		}

		private void EditVE_Naz_m_ca_Do_Nazwa_miesiaca_Enter(object sender,System.EventArgs e)
		{
			executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
			if(executionControl.HasControlChanged()) { libFormStack.Stack.MainHandlers.SetStatusMessage(""); }
		}

		private void EditVE_Naz_m_ca_Do_Nazwa_miesiaca_Validated(object sender,System.EventArgs e)
		{
			if(executionControl.BindControls == true && EditVE_Naz_m_ca_Do_Nazwa_miesiaca.Enabled && !EditVE_Naz_m_ca_Do_Nazwa_miesiaca.ReadOnly && EditVE_Naz_m_ca_Do_Nazwa_miesiaca.IsUserModified) {
				// Same range resolution as the lower-bound month name, using VE_Naz_m_ca_Do's own
				// range list.
				string Text = libLanguage.Common.FindRangedText(EditVE_Naz_m_ca_Do_Nazwa_miesiaca.Text,VE_Naz_m_ca_Do.Nazwa_miesiaca,VE_Naz_m_ca_Do.range_Nazwa_miesiaca);
				VE_Naz_m_ca_Do.Nazwa_miesiaca = Text;
				EditVE_Naz_m_ca_Do_Nazwa_miesiaca.Text = Text; }
			executionControl.PreviousControl = ((System.Windows.Forms.Control)(EditVE_Naz_m_ca_Do_Nazwa_miesiaca));
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this,((System.Windows.Forms.Control)(sender)),this.ActiveControl);
		}

		private void EditVE_Rok_Do_Rok_Enter(object sender,System.EventArgs e)
		{
			executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
			if(executionControl.HasControlChanged()) { libFormStack.Stack.MainHandlers.SetStatusMessage(""); }
		}

		private void EditVE_Rok_Do_Rok_Validated(object sender,System.EventArgs e)
		{
			if(executionControl.BindControls == true && EditVE_Rok_Do_Rok.Enabled && !EditVE_Rok_Do_Rok.ReadOnly && EditVE_Rok_Do_Rok.IsUserModified) {
				// Upper-bound value, stored as int with the same truncation rule.
				VE_Rok_Do.Rok = (int)(EditVE_Rok_Do_Rok.Value); }
			executionControl.PreviousControl = ((System.Windows.Forms.Control)(EditVE_Rok_Do_Rok));
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this,((System.Windows.Forms.Control)(sender)),this.ActiveControl);
		}

		private void EditqZakOD_SY_zakladu_Z_Enter(object sender,System.EventArgs e)
		{
			executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
			if(executionControl.HasControlChanged()) { libFormStack.Stack.MainHandlers.SetStatusMessage(""); }
		}

		private void EditqZakOD_SY_zakladu_Z_Validated(object sender,System.EventArgs e)
		{
			if(executionControl.BindControls == true && EditqZakOD_SY_zakladu_Z.Enabled && !EditqZakOD_SY_zakladu_Z.ReadOnly && EditqZakOD_SY_zakladu_Z.IsUserModified) {
				// Stored as int: the edit's decimal is truncated toward zero before assignment.
				qZakOD.SY_zakladu_Z = (int)(EditqZakOD_SY_zakladu_Z.Value); }
			executionControl.PreviousControl = ((System.Windows.Forms.Control)(EditqZakOD_SY_zakladu_Z));
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this,((System.Windows.Forms.Control)(sender)),this.ActiveControl);
		}

		private void EditqZakDO_SY_zakladu_Z_Enter(object sender,System.EventArgs e)
		{
			executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
			if(executionControl.HasControlChanged()) { libFormStack.Stack.MainHandlers.SetStatusMessage(""); }
		}

		private void EditqZakDO_SY_zakladu_Z_Validated(object sender,System.EventArgs e)
		{
			if(executionControl.BindControls == true && EditqZakDO_SY_zakladu_Z.Enabled && !EditqZakDO_SY_zakladu_Z.ReadOnly && EditqZakDO_SY_zakladu_Z.IsUserModified) {
				// Writes only the DO variable of the pair; the OD value set in the handler above
				// is left untouched.
				qZakDO.SY_zakladu_Z = (int)(EditqZakDO_SY_zakladu_Z.Value); }
			executionControl.PreviousControl = ((System.Windows.Forms.Control)(EditqZakDO_SY_zakladu_Z));
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this,((System.Windows.Forms.Control)(sender)),this.ActiveControl);
		}

		private void EditqKRSTOD_KRST_Enter(object sender,System.EventArgs e)
		{
			executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
			if(executionControl.HasControlChanged()) { libFormStack.Stack.MainHandlers.SetStatusMessage(""); }
		}

		private void EditqKRSTOD_KRST_Validated(object sender,System.EventArgs e)
		{
			if(executionControl.BindControls == true && EditqKRSTOD_KRST.Enabled && !EditqKRSTOD_KRST.ReadOnly && EditqKRSTOD_KRST.IsUserModified) {
				// The same int cast rule applies to this KRST field and its DO partner below.
				qKRSTOD.KRST = (int)(EditqKRSTOD_KRST.Value); }
			executionControl.PreviousControl = ((System.Windows.Forms.Control)(EditqKRSTOD_KRST));
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this,((System.Windows.Forms.Control)(sender)),this.ActiveControl);
		}

		private void EditqKRSTDO_KRST_Enter(object sender,System.EventArgs e)
		{
			executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
			if(executionControl.HasControlChanged()) { libFormStack.Stack.MainHandlers.SetStatusMessage(""); }
		}

		private void EditqKRSTDO_KRST_Validated(object sender,System.EventArgs e)
		{
			if(executionControl.BindControls == true && EditqKRSTDO_KRST.Enabled && !EditqKRSTDO_KRST.ReadOnly && EditqKRSTDO_KRST.IsUserModified) {
				// Upper-bound KRST value, stored independently of qKRSTOD.
				qKRSTDO.KRST = (int)(EditqKRSTDO_KRST.Value); }
			executionControl.PreviousControl = ((System.Windows.Forms.Control)(EditqKRSTDO_KRST));
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this,((System.Windows.Forms.Control)(sender)),this.ActiveControl);
		}

		private void EditqGrMajOD_SySlownik_Enter(object sender,System.EventArgs e)
		{
			executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
			if(executionControl.HasControlChanged()) { libFormStack.Stack.MainHandlers.SetStatusMessage(""); }
		}

		/// <summary>
		/// Validated pattern for the SySlownik string fields, repeated for each OD/DO pair down to
		/// the end of the file.
		/// </summary>
		private void EditqGrMajOD_SySlownik_Validated(object sender,System.EventArgs e)
		{
			if(executionControl.BindControls == true && EditqGrMajOD_SySlownik.Enabled && !EditqGrMajOD_SySlownik.ReadOnly && EditqGrMajOD_SySlownik.IsUserModified) {
				// The edit's Text is copied verbatim, with no range lookup or cast, so an emptied
				// box stores an empty string.
				qGrMajOD.SySlownik = EditqGrMajOD_SySlownik.Text; }
			executionControl.PreviousControl = ((System.Windows.Forms.Control)(EditqGrMajOD_SySlownik));
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this,((System.Windows.Forms.Control)(sender)),this.ActiveControl);
		}

		private void EditqGrMajDO_SySlownik_Enter(object sender,System.EventArgs e)
		{
			executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
			if(executionControl.HasControlChanged()) { libFormStack.Stack.MainHandlers.SetStatusMessage(""); }
		}

		private void EditqGrMajDO_SySlownik_Validated(object sender,System.EventArgs e)
		{
			if(executionControl.BindControls == true && EditqGrMajDO_SySlownik.Enabled && !EditqGrMajDO_SySlownik.ReadOnly && EditqGrMajDO_SySlownik.IsUserModified) {
				// Upper-bound dictionary value, copied as typed like the lower bound.
				qGrMajDO.SySlownik = EditqGrMajDO_SySlownik.Text; }
			executionControl.PreviousControl = ((System.Windows.Forms.Control)(EditqGrMajDO_SySlownik));
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this,((System.Windows.Forms.Control)(sender)),this.ActiveControl);
		}

		private void EditqRoMajOD_SySlownik_Enter(object sender,System.EventArgs e)
		{
			executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
			if(executionControl.HasControlChanged()) { libFormStack.Stack.MainHandlers.SetStatusMessage(""); }
		}

		private void EditqRoMajOD_SySlownik_Validated(object sender,System.EventArgs e)
		{
			if(executionControl.BindControls == true && EditqRoMajOD_SySlownik.Enabled && !EditqRoMajOD_SySlownik.ReadOnly && EditqRoMajOD_SySlownik.IsUserModified) {
				// Same verbatim copy for the next OD field.
				qRoMajOD.SySlownik = EditqRoMajOD_SySlownik.Text; }
			executionControl.PreviousControl = ((System.Windows.Forms.Control)(EditqRoMajOD_SySlownik));
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this,((System.Windows.Forms.Control)(sender)),this.ActiveControl);
		}

		private void EditqRoMajDO_SySlownik_Enter(object sender,System.EventArgs e)
		{
			executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
			if(executionControl.HasControlChanged()) { libFormStack.Stack.MainHandlers.SetStatusMessage(""); }
		}

		private void EditqRoMajDO_SySlownik_Validated(object sender,System.EventArgs e)
		{
			if(executionControl.BindControls == true && EditqRoMajDO_SySlownik.Enabled && !EditqRoMajDO_SySlownik.ReadOnly && EditqRoMajDO_SySlownik.IsUserModified) {
				// Same verbatim copy for its DO partner.
				qRoMajDO.SySlownik = EditqRoMajDO_SySlownik.Text; }
			executionControl.PreviousControl = ((System.Windows.Forms.Control)(EditqRoMajDO_SySlownik));
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this,((System.Windows.Forms.Control)(sender)),this.ActiveControl);
		}

		private void EditqSGWOD_SySlownik_Enter(object sender,System.EventArgs e)
		{
			executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
			if(executionControl.HasControlChanged()) { libFormStack.Stack.MainHandlers.SetStatusMessage(""); }
		}

		private void EditqSGWOD_SySlownik_Validated(object sender,System.EventArgs e)
		{
			if(executionControl.BindControls == true && EditqSGWOD_SySlownik.Enabled && !EditqSGWOD_SySlownik.ReadOnly && EditqSGWOD_SySlownik.IsUserModified) {
				// Same verbatim copy, into qSGWOD.
				qSGWOD.SySlownik = EditqSGWOD_SySlownik.Text; }
			executionControl.PreviousControl = ((System.Windows.Forms.Control)(EditqSGWOD_SySlownik));
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this,((System.Windows.Forms.Control)(sender)),this.ActiveControl);
		}

		private void EditqSGWDO_SySlownik_Enter(object sender,System.EventArgs e)
		{
			executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
			if(executionControl.HasControlChanged()) { libFormStack.Stack.MainHandlers.SetStatusMessage(""); }
		}

		/// <summary>
		/// Last handler in the file; it follows the same write-back, focus bookkeeping and
		/// ExecuteFlow order as the others.
		/// </summary>
		private void EditqSGWDO_SySlownik_Validated(object sender,System.EventArgs e)
		{
			if(executionControl.BindControls == true && EditqSGWDO_SySlownik.Enabled && !EditqSGWDO_SySlownik.ReadOnly && EditqSGWDO_SySlownik.IsUserModified) {
				// Text is stored as typed. The flow step below still runs whether or not this
				// assignment happened.
				qSGWDO.SySlownik = EditqSGWDO_SySlownik.Text; }
			executionControl.PreviousControl = ((System.Windows.Forms.Control)(EditqSGWDO_SySlownik));
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this,((System.Windows.Forms.Control)(sender)),this.ActiveControl);
		}
    }
}
