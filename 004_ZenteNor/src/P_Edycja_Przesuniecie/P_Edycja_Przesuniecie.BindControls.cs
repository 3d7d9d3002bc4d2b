/*
 * Keeps the edit controls of this form in step with the parameter and record fields behind them,
 * in both directions. BindControls pushes values from the fields into the editors and also sets
 * captions, read-only state, visibility and enabled state from flags such as PAR_Inny_Dok_,
 * vs_czytaj_NrInw and vs_jeden_zaklad. Each editor has an Enter handler that records it as the
 * current control, and a Validated handler that copies a user edit back into its field and then
 * calls executionControl.ExecuteFlow. The write-back always happens before ExecuteFlow, so the
 * flow step already sees the edited value. Everything runs on the shared executionControl, whose
 * BindControls and IsSelectMode settings gate both directions.
 */
using System;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using KMPRuntime.Lang;
using System.Windows.Forms;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_Edycja_Przesuniecie
{
	public partial class P_Edycja_Przesuniecie : Form, IP_Edycja_Przesuniecie
	{
		/// <summary>
		/// Refreshes every bound editor from its field, one editor at a time. For each editor the
		/// ReadOnly state is set first, and then the current value is passed to SetTextIfDifferent
		/// or SetValueIfDifferent.
		/// </summary>
		private void BindControls()
		{
			// With no execution control, or with binding switched off, the method returns before
			// touching any control. The Validated handlers test the same BindControls flag, so
			// turning it off also stops edits from being written back.
			if (executionControl == null || !executionControl.BindControls)
			{
				return;
			}
			// When PAR_Inny_Dok_ equals "A" the caption becomes " Automatyczne przerzuty ". Any
			// other value gives " ??". Both captions keep the leading space.
			string text = " " + (Strings.StrEquals(PAR_Inny_Dok_, "A") ? "Automatyczne przerzuty " : "??");
			EditEmpty_Name.SetTextIfDifferent(text);
			// Every editor is made read-only exactly when the execution control is in select mode.
			// The Validated handlers skip the write-back for read-only editors, so in select mode
			// no typed value reaches the fields.
			EditPAR_M_c_Wpr_Miesiac.ReadOnly = executionControl.IsSelectMode;
			// Month and year fields are handed to numeric editors as decimal. The matching
			// Validated handlers cast the editor value back to int.
			decimal value = PAR_M_c_Wpr.Miesiac;
			EditPAR_M_c_Wpr_Miesiac.SetValueIfDifferent(value);
			Editv_nazwa_m_ca_Nazwa_miesiaca.ReadOnly = executionControl.IsSelectMode;
			string text2 = v_nazwa_m_ca.Nazwa_miesiaca;
			Editv_nazwa_m_ca_Nazwa_miesiaca.SetTextIfDifferent(text2);
			EditPAR_Rok_Wpr_Rok.ReadOnly = executionControl.IsSelectMode;
			decimal value2 = PAR_Rok_Wpr.Rok;
			EditPAR_Rok_Wpr_Rok.SetValueIfDifferent(value2);
			EditPAR_M_c_Dot_Miesiac.ReadOnly = executionControl.IsSelectMode;
			decimal value3 = PAR_M_c_Dot.Miesiac;
			EditPAR_M_c_Dot_Miesiac.SetValueIfDifferent(value3);
			EditPAR_Rok_Dot_Rok.ReadOnly = executionControl.IsSelectMode;
			decimal value4 = PAR_Rok_Dot.Rok;
			EditPAR_Rok_Dot_Rok.SetValueIfDifferent(value4);
			EditPAR_SyDok_SY_dokumentu_Z.ReadOnly = executionControl.IsSelectMode;
			string sY_dokumentu_Z = PAR_SyDok.SY_dokumentu_Z;
			EditPAR_SyDok_SY_dokumentu_Z.SetTextIfDifferent(sY_dokumentu_Z);
			EdittableAMSlDokLink236_NaDok.ReadOnly = executionControl.IsSelectMode;
			string naDok = tableAMSlDokLink236.NaDok;
			EdittableAMSlDokLink236_NaDok.SetTextIfDifferent(naDok);
			EdittableAMSlDokLink236_GrDok.ReadOnly = executionControl.IsSelectMode;
			string grDok = tableAMSlDokLink236.GrDok;
			EdittableAMSlDokLink236_GrDok.SetTextIfDifferent(grDok);
			EdittableSOperacjiLink245_NaOper_nazwa_1.ReadOnly = executionControl.IsSelectMode;
			// The value is read through the nested NaOper member, and its Validated handler writes
			// back to the same nested path.
			string nazwa_ = tableSOperacjiLink245.NaOper.nazwa_1;
			EdittableSOperacjiLink245_NaOper_nazwa_1.SetTextIfDifferent(nazwa_);
			EditPAR_Nr_NR_dokumentu.ReadOnly = executionControl.IsSelectMode;
			decimal value5 = PAR_Nr.NR_dokumentu;
			EditPAR_Nr_NR_dokumentu.SetValueIfDifferent(value5);
			EdittableDokOper_KOP_DzWyst.ReadOnly = executionControl.IsSelectMode;
			DateTime value6 = tableDokOper_KOP.DzWyst;
			EdittableDokOper_KOP_DzWyst.SetValueIfDifferent(value6);
			EdittableDokOper_KOP_KRST.ReadOnly = executionControl.IsSelectMode;
			decimal value7 = tableDokOper_KOP.KRST;
			EdittableDokOper_KOP_KRST.SetValueIfDifferent(value7);
			EdittableDokOper_KOP_DSP.ReadOnly = executionControl.IsSelectMode;
			string dSP = tableDokOper_KOP.DSP;
			EdittableDokOper_KOP_DSP.SetTextIfDifferent(dSP);
			// The input mask comes from the trimmed WzorNrInw pattern and is set before the text
			// is assigned. PartNrInw further down uses the same pattern the same way.
			EdittableDokOper_KOP_NrInw.Mask = Strings.STrim(tableAMParAmorLink13.WzorNrInw);
			EdittableDokOper_KOP_NrInw.ReadOnly = executionControl.IsSelectMode;
			string nrInw = tableDokOper_KOP.NrInw;
			EdittableDokOper_KOP_NrInw.SetTextIfDifferent(nrInw);
			EdittableDokOper_KOP_Tresc1.ReadOnly = executionControl.IsSelectMode;
			string tresc = tableDokOper_KOP.Tresc1;
			EdittableDokOper_KOP_Tresc1.SetTextIfDifferent(tresc);
			EdittableDokOper_KOP_Tresc2.ReadOnly = executionControl.IsSelectMode;
			string tresc2 = tableDokOper_KOP.Tresc2;
			EdittableDokOper_KOP_Tresc2.SetTextIfDifferent(tresc2);
			EdittableDokOper_KOP_Nazwa_NZ_asortymentu.ReadOnly = executionControl.IsSelectMode;
			string nZ_asortymentu = tableDokOper_KOP.Nazwa.NZ_asortymentu;
			EdittableDokOper_KOP_Nazwa_NZ_asortymentu.SetTextIfDifferent(nZ_asortymentu);
			EdittableDokOper_KOP_SyZak_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
			decimal value8 = tableDokOper_KOP.SyZak.SY_zakladu_Z;
			EdittableDokOper_KOP_SyZak_SY_zakladu_Z.SetValueIfDifferent(value8);
			EdittableAMSZaklLink113_NaZak.ReadOnly = executionControl.IsSelectMode;
			string naZak = tableAMSZaklLink113.NaZak;
			EdittableAMSZaklLink113_NaZak.SetTextIfDifferent(naZak);
			EdittableDokOper_KOP_SyStan_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
			decimal value9 = tableDokOper_KOP.SyStan.Konto_anal_;
			EdittableDokOper_KOP_SyStan_Konto_anal_.SetValueIfDifferent(value9);
			EdittableAMStanKoszLink123_NaStan.ReadOnly = executionControl.IsSelectMode;
			string naStan = tableAMStanKoszLink123.NaStan;
			EdittableAMStanKoszLink123_NaStan.SetTextIfDifferent(naStan);
			EdittableDokOper_KOP_SyMod_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
			decimal value10 = tableDokOper_KOP.SyMod.Konto_anal_;
			EdittableDokOper_KOP_SyMod_Konto_anal_.SetValueIfDifferent(value10);
			EdittableAMSMOdLink134_NaMOd.ReadOnly = executionControl.IsSelectMode;
			string naMOd = tableAMSMOdLink134.NaMOd;
			EdittableAMSMOdLink134_NaMOd.SetTextIfDifferent(naMOd);
			// The caption "Nr kol.przerz." appears only when Nr_kolejny is non-zero; zero gives an
			// empty caption. The number editor below is still bound and filled in either case, for
			// example with 0.
			string text3 = ((v_ost_nr_kol_przrz.Nr_kolejny != 0) ? "Nr kol.przerz." : "");
			EditEmpty_Name_1.SetTextIfDifferent(text3);
			Editv_ost_nr_kol_przrz_Nr_kolejny.ReadOnly = executionControl.IsSelectMode;
			decimal value11 = v_ost_nr_kol_przrz.Nr_kolejny;
			Editv_ost_nr_kol_przrz_Nr_kolejny.SetValueIfDifferent(value11);
			// The partner-plant editor is enabled and reachable by Tab only when PAR_Inny_Dok_ is
			// "A" and vs_jeden_zaklad is false. For example, "A" with vs_jeden_zaklad true
			// disables it. A disabled editor also fails the Enabled test in a Validated
			// write-back.
			EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z.Enabled = Strings.StrEquals(PAR_Inny_Dok_, "A") && !vs_jeden_zaklad;
			EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z.TabStop = Strings.StrEquals(PAR_Inny_Dok_, "A") && !vs_jeden_zaklad;
			EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
			decimal value12 = tableDokOper_KOP.PartSyZak.SY_zakladu_Z;
			EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z.SetValueIfDifferent(value12);
			EdittableAMSZaklLink149_NaZak.ReadOnly = executionControl.IsSelectMode;
			string naZak2 = tableAMSZaklLink149.NaZak;
			EdittableAMSZaklLink149_NaZak.SetTextIfDifferent(naZak2);
			EdittableDokOper_KOP_PartSyStan_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
			decimal value13 = tableDokOper_KOP.PartSyStan.Konto_anal_;
			EdittableDokOper_KOP_PartSyStan_Konto_anal_.SetValueIfDifferent(value13);
			EdittableAMStanKoszLink163_NaStan.ReadOnly = executionControl.IsSelectMode;
			string naStan2 = tableAMStanKoszLink163.NaStan;
			EdittableAMStanKoszLink163_NaStan.SetTextIfDifferent(naStan2);
			// Same rule as the partner-plant editor, with v_tylko_1_SyMod_Do in place of
			// vs_jeden_zaklad. Button__9 at the end uses this identical condition.
			EdittableDokOper_KOP_PartSyMod_Konto_anal_.Enabled = Strings.StrEquals(PAR_Inny_Dok_, "A") && !v_tylko_1_SyMod_Do;
			EdittableDokOper_KOP_PartSyMod_Konto_anal_.TabStop = Strings.StrEquals(PAR_Inny_Dok_, "A") && !v_tylko_1_SyMod_Do;
			EdittableDokOper_KOP_PartSyMod_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
			decimal value14 = tableDokOper_KOP.PartSyMod.Konto_anal_;
			EdittableDokOper_KOP_PartSyMod_Konto_anal_.SetValueIfDifferent(value14);
			EdittableAMSMOdLink176_NaMOd.ReadOnly = executionControl.IsSelectMode;
			string naMOd2 = tableAMSMOdLink176.NaMOd;
			EdittableAMSMOdLink176_NaMOd.SetTextIfDifferent(naMOd2);
			// Same caption rule as for v_ost_nr_kol_przrz, applied to the v_nrkol_przerz counter.
			string text4 = ((v_nrkol_przerz.Nr_kolejny != 0) ? "Nr kol.przerz." : "");
			EditEmpty_Name_2.SetTextIfDifferent(text4);
			Editv_nrkol_przerz_Nr_kolejny.ReadOnly = executionControl.IsSelectMode;
			decimal value15 = v_nrkol_przerz.Nr_kolejny;
			Editv_nrkol_przerz_Nr_kolejny.SetValueIfDifferent(value15);
			EdittableDokOper_KOP_MiesProd_Miesiac.ReadOnly = executionControl.IsSelectMode;
			decimal value16 = tableDokOper_KOP.MiesProd.Miesiac;
			EdittableDokOper_KOP_MiesProd_Miesiac.SetValueIfDifferent(value16);
			EdittableDokOper_KOP_RokProd_Rok.ReadOnly = executionControl.IsSelectMode;
			decimal value17 = tableDokOper_KOP.RokProd.Rok;
			EdittableDokOper_KOP_RokProd_Rok.SetValueIfDifferent(value17);
			// vs_czytaj_NrInw drives the captions "Nowe: KRŚT", "*", "DSP" and "Nr inw." and the
			// visibility of PartKRST, PartDSP and PartNrInw. When it is false the captions are
			// empty strings and those editors are hidden. Their values are still loaded either
			// way.
			string text5 = (vs_czytaj_NrInw ? "Nowe: KR\u015aT" : "");
			EditEmpty_Name_3.SetTextIfDifferent(text5);
			// PartKRST is only hidden here, not disabled. Its Enabled state is left as it was.
			EdittableDokOper_KOP_PartKRST.Visible = vs_czytaj_NrInw;
			EdittableDokOper_KOP_PartKRST.ReadOnly = executionControl.IsSelectMode;
			decimal value18 = tableDokOper_KOP.PartKRST;
			EdittableDokOper_KOP_PartKRST.SetValueIfDifferent(value18);
			string text6 = (vs_czytaj_NrInw ? "*" : "");
			EditEmpty_Name_4.SetTextIfDifferent(text6);
			string text7 = (vs_czytaj_NrInw ? "DSP" : "");
			EditEmpty_Name_5.SetTextIfDifferent(text7);
			EdittableDokOper_KOP_PartDSP.Visible = vs_czytaj_NrInw;
			EdittableDokOper_KOP_PartDSP.ReadOnly = executionControl.IsSelectMode;
			string partDSP = tableDokOper_KOP.PartDSP;
			EdittableDokOper_KOP_PartDSP.SetTextIfDifferent(partDSP);
			string text8 = (vs_czytaj_NrInw ? "*" : "");
			EditEmpty_Name_6.SetTextIfDifferent(text8);
			EdittableDokOper_KOP_NrFabr.ReadOnly = executionControl.IsSelectMode;
			string nrFabr = tableDokOper_KOP.NrFabr;
			EdittableDokOper_KOP_NrFabr.SetTextIfDifferent(nrFabr);
			string text9 = (vs_czytaj_NrInw ? "Nr inw." : "");
			EditEmpty_Name_7.SetTextIfDifferent(text9);
			// Unlike PartKRST and PartDSP, PartNrInw has Enabled and TabStop tied to the flag as
			// well as Visible. When the flag is false it is therefore also excluded from
			// write-back by the Enabled test.
			EdittableDokOper_KOP_PartNrInw.Enabled = vs_czytaj_NrInw;
			EdittableDokOper_KOP_PartNrInw.TabStop = vs_czytaj_NrInw;
			EdittableDokOper_KOP_PartNrInw.Visible = vs_czytaj_NrInw;
			// Uses the same trimmed WzorNrInw mask as NrInw, so both inventory-number editors take
			// the same format.
			EdittableDokOper_KOP_PartNrInw.Mask = Strings.STrim(tableAMParAmorLink13.WzorNrInw);
			EdittableDokOper_KOP_PartNrInw.ReadOnly = executionControl.IsSelectMode;
			string partNrInw = tableDokOper_KOP.PartNrInw;
			EdittableDokOper_KOP_PartNrInw.SetTextIfDifferent(partNrInw);
			string text10 = (vs_czytaj_NrInw ? "*" : "");
			EditEmpty_Name_8.SetTextIfDifferent(text10);
			EdittableDokOper_KOP_IloCzSklad.ReadOnly = executionControl.IsSelectMode;
			decimal value19 = tableDokOper_KOP.IloCzSklad;
			EdittableDokOper_KOP_IloCzSklad.SetValueIfDifferent(value19);
			EdittableDokOper_KOP_DzReal.ReadOnly = executionControl.IsSelectMode;
			DateTime value20 = tableDokOper_KOP.DzReal;
			EdittableDokOper_KOP_DzReal.SetValueIfDifferent(value20);
			EdittableDokOper_KOP_DzEksl.ReadOnly = executionControl.IsSelectMode;
			DateTime value21 = tableDokOper_KOP.DzEksl;
			EdittableDokOper_KOP_DzEksl.SetValueIfDifferent(value21);
			EditvNICDlaKomunikatu.ReadOnly = executionControl.IsSelectMode;
			string text11 = vNICDlaKomunikatu;
			EditvNICDlaKomunikatu.SetTextIfDifferent(text11);
			// Button__7 is disabled when vs_jeden_zaklad is true, and Button__8 when
			// vs_jedno_2stanowisko is true. Button__9 follows the PartSyMod editor's condition.
			Button__7.Enabled = !vs_jeden_zaklad;
			Button__8.Enabled = !vs_jedno_2stanowisko;
			Button__9.Enabled = Strings.StrEquals(PAR_Inny_Dok_, "A") && !v_tylko_1_SyMod_Do;
			// Button captions come from Language.Str, given the key variable and a literal. In
			// Windows Forms an ampersand in a caption marks the next letter as the access key, so
			// "&O.K." underlines O.
			ButtonEmpty_Name.Text = Language.Str(v_Klawisz_F8_konta, "XXXXXXXXXXXX");
			ButtonDruk_dokum_.Text = Language.Str(vKlawiszDruk, "&Druk dokum.");
			ButtonO_K_.Text = Language.Str(vKlawiszOK, "&O.K.");
			// Called last, after every Enabled, Visible and TabStop change in this method has been
			// applied.
			Runtime.UpdateActiveControl(this);
		}

		/// <summary>
		/// Every Enter handler follows this pattern. It records the focused editor as the current
		/// control and clears the status message only when HasControlChanged reports a change, so
		/// re-entering the same control leaves the message in place.
		/// </summary>
		private void EditEmpty_Name_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// This caption editor has no write-back because BindControls computes its text from
		/// PAR_Inny_Dok_. It only passes control to the flow.
		/// </summary>
		private void EditEmpty_Name_Validated(object sender, EventArgs e)
		{
			// PreviousControl becomes the editor just validated and CurrentControl the form's
			// ActiveControl, where focus now is. ExecuteFlow receives both the sender and that
			// target.
			executionControl.PreviousControl = EditEmpty_Name;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EditPAR_M_c_Wpr_Miesiac_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditPAR_M_c_Wpr_Miesiac_Validated(object sender, EventArgs e)
		{
			// Write-back needs all four conditions: binding on, editor enabled, editor not
			// read-only, and a user modification. An editor the user never touched, or one made
			// read-only by select mode, leaves the field unchanged.
			if (executionControl.BindControls && EditPAR_M_c_Wpr_Miesiac.Enabled && !EditPAR_M_c_Wpr_Miesiac.ReadOnly && EditPAR_M_c_Wpr_Miesiac.IsUserModified)
			{
				// The explicit decimal-to-int conversion drops any fraction toward zero, so 3.9
				// becomes 3. A value outside the int range throws OverflowException.
				PAR_M_c_Wpr.Miesiac = (int)EditPAR_M_c_Wpr_Miesiac.Value;
			}
			executionControl.PreviousControl = EditPAR_M_c_Wpr_Miesiac;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void Editv_nazwa_m_ca_Nazwa_miesiaca_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Editv_nazwa_m_ca_Nazwa_miesiaca_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && Editv_nazwa_m_ca_Nazwa_miesiaca.Enabled && !Editv_nazwa_m_ca_Nazwa_miesiaca.ReadOnly && Editv_nazwa_m_ca_Nazwa_miesiaca.IsUserModified)
			{
				// FindRangedText receives the typed text, the field's current value and the
				// field's allowed range, and its result replaces the typed text.
				string text = Common.FindRangedText(Editv_nazwa_m_ca_Nazwa_miesiaca.Text, v_nazwa_m_ca.Nazwa_miesiaca, v_nazwa_m_ca.range_Nazwa_miesiaca);
				v_nazwa_m_ca.Nazwa_miesiaca = text;
				// The result is also written back to the editor, so the editor shows the same text
				// as the field rather than what was typed.
				Editv_nazwa_m_ca_Nazwa_miesiaca.Text = text;
			}
			executionControl.PreviousControl = Editv_nazwa_m_ca_Nazwa_miesiaca;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EditPAR_Rok_Wpr_Rok_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditPAR_Rok_Wpr_Rok_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EditPAR_Rok_Wpr_Rok.Enabled && !EditPAR_Rok_Wpr_Rok.ReadOnly && EditPAR_Rok_Wpr_Rok.IsUserModified)
			{
				// Same truncating int conversion as for the month, for example 2024.0 becomes
				// 2024.
				PAR_Rok_Wpr.Rok = (int)EditPAR_Rok_Wpr_Rok.Value;
			}
			executionControl.PreviousControl = EditPAR_Rok_Wpr_Rok;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EditPAR_M_c_Dot_Miesiac_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditPAR_M_c_Dot_Miesiac_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EditPAR_M_c_Dot_Miesiac.Enabled && !EditPAR_M_c_Dot_Miesiac.ReadOnly && EditPAR_M_c_Dot_Miesiac.IsUserModified)
			{
				PAR_M_c_Dot.Miesiac = (int)EditPAR_M_c_Dot_Miesiac.Value;
			}
			executionControl.PreviousControl = EditPAR_M_c_Dot_Miesiac;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EditPAR_Rok_Dot_Rok_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditPAR_Rok_Dot_Rok_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EditPAR_Rok_Dot_Rok.Enabled && !EditPAR_Rok_Dot_Rok.ReadOnly && EditPAR_Rok_Dot_Rok.IsUserModified)
			{
				PAR_Rok_Dot.Rok = (int)EditPAR_Rok_Dot_Rok.Value;
			}
			executionControl.PreviousControl = EditPAR_Rok_Dot_Rok;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EditPAR_SyDok_SY_dokumentu_Z_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditPAR_SyDok_SY_dokumentu_Z_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EditPAR_SyDok_SY_dokumentu_Z.Enabled && !EditPAR_SyDok_SY_dokumentu_Z.ReadOnly && EditPAR_SyDok_SY_dokumentu_Z.IsUserModified)
			{
				// Text fields are copied as typed, with no conversion or range lookup, unlike
				// Nazwa_miesiaca.
				PAR_SyDok.SY_dokumentu_Z = EditPAR_SyDok_SY_dokumentu_Z.Text;
			}
			executionControl.PreviousControl = EditPAR_SyDok_SY_dokumentu_Z;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EdittableAMSlDokLink236_NaDok_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableAMSlDokLink236_NaDok_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EdittableAMSlDokLink236_NaDok.Enabled && !EdittableAMSlDokLink236_NaDok.ReadOnly && EdittableAMSlDokLink236_NaDok.IsUserModified)
			{
				// Writes into the linked table record. The same record supplies GrDok, so both
				// editors read from and write to one source.
				tableAMSlDokLink236.NaDok = EdittableAMSlDokLink236_NaDok.Text;
			}
			executionControl.PreviousControl = EdittableAMSlDokLink236_NaDok;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EdittableAMSlDokLink236_GrDok_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableAMSlDokLink236_GrDok_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EdittableAMSlDokLink236_GrDok.Enabled && !EdittableAMSlDokLink236_GrDok.ReadOnly && EdittableAMSlDokLink236_GrDok.IsUserModified)
			{
				tableAMSlDokLink236.GrDok = EdittableAMSlDokLink236_GrDok.Text;
			}
			executionControl.PreviousControl = EdittableAMSlDokLink236_GrDok;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EdittableSOperacjiLink245_NaOper_nazwa_1_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableSOperacjiLink245_NaOper_nazwa_1_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EdittableSOperacjiLink245_NaOper_nazwa_1.Enabled && !EdittableSOperacjiLink245_NaOper_nazwa_1.ReadOnly && EdittableSOperacjiLink245_NaOper_nazwa_1.IsUserModified)
			{
				// Writes through the nested NaOper member, matching the path BindControls reads
				// from.
				tableSOperacjiLink245.NaOper.nazwa_1 = EdittableSOperacjiLink245_NaOper_nazwa_1.Text;
			}
			executionControl.PreviousControl = EdittableSOperacjiLink245_NaOper_nazwa_1;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EditPAR_Nr_NR_dokumentu_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditPAR_Nr_NR_dokumentu_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EditPAR_Nr_NR_dokumentu.Enabled && !EditPAR_Nr_NR_dokumentu.ReadOnly && EditPAR_Nr_NR_dokumentu.IsUserModified)
			{
				// The document number goes through the same decimal-to-int conversion, so any
				// fraction is truncated and a value beyond int range throws.
				PAR_Nr.NR_dokumentu = (int)EditPAR_Nr_NR_dokumentu.Value;
			}
			executionControl.PreviousControl = EditPAR_Nr_NR_dokumentu;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EdittableDokOper_KOP_DzWyst_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableDokOper_KOP_DzWyst_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EdittableDokOper_KOP_DzWyst.Enabled && !EdittableDokOper_KOP_DzWyst.ReadOnly && EdittableDokOper_KOP_DzWyst.IsUserModified)
			{
				// Date editors pass their DateTime value straight through with no conversion.
				tableDokOper_KOP.DzWyst = EdittableDokOper_KOP_DzWyst.Value;
			}
			executionControl.PreviousControl = EdittableDokOper_KOP_DzWyst;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EdittableDokOper_KOP_KRST_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableDokOper_KOP_KRST_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EdittableDokOper_KOP_KRST.Enabled && !EdittableDokOper_KOP_KRST.ReadOnly && EdittableDokOper_KOP_KRST.IsUserModified)
			{
				// KRST is shown from a decimal field but written back through an int cast, so an
				// entry such as 12.7 is stored as 12.
				tableDokOper_KOP.KRST = (int)EdittableDokOper_KOP_KRST.Value;
			}
			executionControl.PreviousControl = EdittableDokOper_KOP_KRST;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
	}
}
