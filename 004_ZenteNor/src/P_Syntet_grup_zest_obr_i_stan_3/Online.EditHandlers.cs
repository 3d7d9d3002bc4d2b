/*
 * Moves report filter values between backing records and the form's editors, in both directions.
 * BindControls fills each editor from its record field, makes editors read-only in select mode,
 * and sets checkbox and button state from flags on `parent`. Each Enter handler records the
 * focused control in `executionControl` and clears the status message when focus has moved to
 * another control. Each Validated handler writes the edited value back only under strict
 * conditions. It then records the previous and current control and calls `ExecuteFlow`, so any
 * flow logic runs after the record already holds the new value.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using System.Collections;
using ZenteNor.P_Syntet_grup_zest_obr_i_stan_3;

namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_3 {
	/// <summary>
	/// SYNTETYCZNE GRUPOWE ZESTAWIENIE OBROTÓW I STANÓW
	/// </summary>
	public partial class Online:Form {
		/// <summary>
		/// Pushes the current record values into the controls. It does nothing when
		/// `executionControl` is null or its `BindControls` flag is false. The Validated handlers
		/// check the same flag before writing back, so one switch turns off binding in both
		/// directions.
		/// </summary>
		void BindControls() {
			if ((executionControl==null) || !executionControl.BindControls)
				return;

			// The caption is set again on every bind, so repeated calls leave it the same.
			Text="SYNTETYCZNE GRUPOWE ZESTAWIENIE OBROTÓW I STANÓW";
			// Every editor follows this pattern: ReadOnly is set from IsSelectMode, the record
			// value is read into a local, and then it is pushed into the control. In select mode
			// the user cannot edit any filter field.
			EditVE_M_c_obr_Miesiac.ReadOnly=executionControl.IsSelectMode;
			// Numeric fields are shown as decimal, but the Validated handlers write them back
			// through an (int) cast. An edited 12.7 is therefore stored as 12, because the cast
			// truncates toward zero.
			decimal miesiac=VE_M_c_obr.Miesiac;
			EditVE_M_c_obr_Miesiac.SetValueIfDifferent(miesiac);
			EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly=executionControl.IsSelectMode;
			// Text fields go through SetTextIfDifferent, while numeric and date fields use
			// SetValueIfDifferent.
			string nazwaMiesiaca=VE_Naz_m_ca.Nazwa_miesiaca;
			EditVE_Naz_m_ca_Nazwa_miesiaca.SetTextIfDifferent(nazwaMiesiaca);
			EditVE_Rok_Rok.ReadOnly=executionControl.IsSelectMode;
			decimal rok=VE_Rok.Rok;
			EditVE_Rok_Rok.SetValueIfDifferent(rok);
			// From here on the fields come in OD/DO pairs that bound a range: plant number, cost
			// account, KRST, inventory index, four dictionary codes and a date.
			EditqZakOD_SY_zakladu_Z.ReadOnly=executionControl.IsSelectMode;
			decimal zakladOd=qZakOD.SY_zakladu_Z;
			EditqZakOD_SY_zakladu_Z.SetValueIfDifferent(zakladOd);
			EditqZakDO_SY_zakladu_Z.ReadOnly=executionControl.IsSelectMode;
			decimal zakladDo=qZakDO.SY_zakladu_Z;
			EditqZakDO_SY_zakladu_Z.SetValueIfDifferent(zakladDo);
			EditqStKoszOD_Konto_anal_.ReadOnly=executionControl.IsSelectMode;
			decimal kontoOd=qStKoszOD.Konto_anal_;
			EditqStKoszOD_Konto_anal_.SetValueIfDifferent(kontoOd);
			EditqStKoszDO_Konto_anal_.ReadOnly=executionControl.IsSelectMode;
			decimal kontoDo=qStKoszDO.Konto_anal_;
			EditqStKoszDO_Konto_anal_.SetValueIfDifferent(kontoDo);
			EditqKRSTOD_KRST.ReadOnly=executionControl.IsSelectMode;
			decimal krstOd=qKRSTOD.KRST;
			EditqKRSTOD_KRST.SetValueIfDifferent(krstOd);
			EditqKRSTDO_KRST.ReadOnly=executionControl.IsSelectMode;
			decimal krstDo=qKRSTDO.KRST;
			EditqKRSTDO_KRST.SetValueIfDifferent(krstDo);
			// The inventory index bounds are strings, so they are bound as text rather than as
			// numbers.
			EditqNrInwOD_S_Indeks.ReadOnly=executionControl.IsSelectMode;
			string nrInwOd=qNrInwOD.S_Indeks;
			EditqNrInwOD_S_Indeks.SetTextIfDifferent(nrInwOd);
			EditqNrInwDO_S_Indeks.ReadOnly=executionControl.IsSelectMode;
			string nrInwDo=qNrInwDO.S_Indeks;
			EditqNrInwDO_S_Indeks.SetTextIfDifferent(nrInwDo);
			EditqGrMajOD_SySlownik.ReadOnly=executionControl.IsSelectMode;
			string grMajOd=qGrMajOD.SySlownik;
			EditqGrMajOD_SySlownik.SetTextIfDifferent(grMajOd);
			EditqGrMajDO_SySlownik.ReadOnly=executionControl.IsSelectMode;
			string grMajDo=qGrMajDO.SySlownik;
			EditqGrMajDO_SySlownik.SetTextIfDifferent(grMajDo);
			EditqRoMajOD_SySlownik.ReadOnly=executionControl.IsSelectMode;
			string roMajOd=qRoMajOD.SySlownik;
			EditqRoMajOD_SySlownik.SetTextIfDifferent(roMajOd);
			EditqRoMajDO_SySlownik.ReadOnly=executionControl.IsSelectMode;
			string roMajDo=qRoMajDO.SySlownik;
			EditqRoMajDO_SySlownik.SetTextIfDifferent(roMajDo);
			EditqSGWOD_SySlownik.ReadOnly=executionControl.IsSelectMode;
			string sgwOd=qSGWOD.SySlownik;
			EditqSGWOD_SySlownik.SetTextIfDifferent(sgwOd);
			EditqSGWDO_SySlownik.ReadOnly=executionControl.IsSelectMode;
			string sgwDo=qSGWDO.SySlownik;
			EditqSGWDO_SySlownik.SetTextIfDifferent(sgwDo);
			EditqRodzDzOD_SySlownik.ReadOnly=executionControl.IsSelectMode;
			string rodzDzOd=qRodzDzOD.SySlownik;
			EditqRodzDzOD_SySlownik.SetTextIfDifferent(rodzDzOd);
			EditqRodzDzDO_SySlownik.ReadOnly=executionControl.IsSelectMode;
			string rodzDzDo=qRodzDzDO.SySlownik;
			EditqRodzDzDO_SySlownik.SetTextIfDifferent(rodzDzDo);
			EditqTypOD_SySlownik.ReadOnly=executionControl.IsSelectMode;
			string typOd=qTypOD.SySlownik;
			EditqTypOD_SySlownik.SetTextIfDifferent(typOd);
			// This editor and its backing object form the upper bound of the type pair whose lower
			// bound is qTypOD.
			EditqTyoDO_SySlownik.ReadOnly=executionControl.IsSelectMode;
			string typDo=qTyoDO.SySlownik;
			EditqTyoDO_SySlownik.SetTextIfDifferent(typDo);
			// The date range pair holds DateTime values, so no numeric cast applies to it.
			EditqDzOD_Data.ReadOnly=executionControl.IsSelectMode;
			DateTime dataOd=qDzOD.Data;
			EditqDzOD_Data.SetValueIfDifferent(dataOd);
			EditqDzDO_Data.ReadOnly=executionControl.IsSelectMode;
			DateTime dataDo=qDzDO.Data;
			EditqDzDO_Data.SetValueIfDifferent(dataDo);
			// Unlike the editors above, the radio panel and the checkboxes below get no ReadOnly
			// handling from IsSelectMode.
			RadioPanelVE_MiesNaraat.Value=VE_MiesNaraat;
			CheckBoxVE_ST_Tak_Nie_P.Checked=VE_ST.Tak_Nie_P;
			// The second conjunct repeats the first: when WNP is true the ternary gives 5 and 5==5
			// holds; when WNP is false the first operand already fails. Enabled therefore equals
			// `parent.tableAMParAmorLink69.WNP`.
			CheckBoxVE_WNP_Tak_Nie_P.Enabled=((parent.tableAMParAmorLink69.WNP)&&(((parent.tableAMParAmorLink69.WNP)?(5):(32))==(5)));
			// TabStop uses the same expression as Enabled, so a disabled checkbox is also left out
			// of the tab order.
			CheckBoxVE_WNP_Tak_Nie_P.TabStop=((parent.tableAMParAmorLink69.WNP)&&(((parent.tableAMParAmorLink69.WNP)?(5):(32))==(5)));
			// Checked is assigned whether or not the box is enabled, so a disabled box still shows
			// the stored value.
			CheckBoxVE_WNP_Tak_Nie_P.Checked=VE_WNP.Tak_Nie_P;
			// Enabled only when VE_MiesNaraat is not "N" and `parent.v_1_zaklad` is false. The
			// ternary part repeats that test. For example, VE_MiesNaraat = "N" gives false
			// whatever `v_1_zaklad` holds.
			CheckBoxVE_Zbiorowka_Tak_Nie_P.Enabled=((!(Strings.StrEquals(VE_MiesNaraat,"N")))&&(!(parent.v_1_zaklad))&&(((!(Strings.StrEquals(VE_MiesNaraat,"N")))&&(!(parent.v_1_zaklad)))?(5):(32))==(5));
			// TabStop mirrors Enabled, as with the WNP checkbox.
			CheckBoxVE_Zbiorowka_Tak_Nie_P.TabStop=((!(Strings.StrEquals(VE_MiesNaraat,"N")))&&(!(parent.v_1_zaklad))&&(((!(Strings.StrEquals(VE_MiesNaraat,"N")))&&(!(parent.v_1_zaklad)))?(5):(32))==(5));
			// The stored value is shown even while the box is disabled by the VE_MiesNaraat/plant
			// condition.
			CheckBoxVE_Zbiorowka_Tak_Nie_P.Checked=VE_Zbiorowka.Tak_Nie_P;
			CheckBoxVE_Szeroki_Tak_Nie_P.Checked=VE_Szeroki.Tak_Nie_P;
			CheckBoxVE_Naglowki_Tak_Nie_P.Checked=VE_Naglowki.Tak_Nie_P;
			CheckBoxVE_Rozchodowane_Tak_Nie_P.Checked=VE_Rozchodowane.Tak_Nie_P;
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Checked=VE_Tylko_calk_umorz_.Tak_Nie_P;
			// (v_Opcja_Aktywna ? 27 : 95) == 27 reduces to `v_Opcja_Aktywna` itself, so the
			// options button is visible exactly when that parent flag is true.
			ButtonF7_Opcje.Visible=(((parent.v_Opcja_Aktywna)?(27):(95))==(27));
			// The "&" in "&O.K." makes O the access key when that text is displayed.
			ButtonO_K_.Text=Language.Str(vButtonOK,"&O.K.");
			// The refresh step comes last, after all control values and states are set.
			Runtime.UpdateActiveControl(this);
		}

		/// <summary>
		/// Enter handlers share one shape: mark the sender as current, then clear the status
		/// message only when HasControlChanged reports a move to a different control.
		/// </summary>
		void EditVE_M_c_obr_Miesiac_Enter(Object sender,EventArgs e) {
			executionControl.CurrentControl=(Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Validated handlers share one shape: an optional write-back, then bookkeeping and a call
		/// to ExecuteFlow. The bookkeeping and flow run even when binding is off or nothing was
		/// changed.
		/// </summary>
		void EditVE_M_c_obr_Miesiac_Validated(Object sender,EventArgs e) {
			if (executionControl.BindControls) {
				// Write-back needs all three conditions. Disabled or read-only editors are never
				// copied, and neither is an editor that does not report a user modification.
				if (EditVE_M_c_obr_Miesiac.Enabled&&!EditVE_M_c_obr_Miesiac.ReadOnly&&EditVE_M_c_obr_Miesiac.IsUserModified)
					VE_M_c_obr.Miesiac=(int)EditVE_M_c_obr_Miesiac.Value;
			}
			// Order matters. PreviousControl is set to the editor being left, and CurrentControl
			// is set to ActiveControl, which is where focus has already gone. ExecuteFlow then
			// receives both, so it can act on the transition between them.
			executionControl.PreviousControl=EditVE_M_c_obr_Miesiac;
			executionControl.CurrentControl=ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
		}

		void EditVE_Naz_m_ca_Nazwa_miesiaca_Enter(Object sender,EventArgs e) {
			executionControl.CurrentControl=(Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// This is the only handler shown that does not store the typed text as is.
		/// </summary>
		void EditVE_Naz_m_ca_Nazwa_miesiaca_Validated(Object sender,EventArgs e) {
			if (executionControl.BindControls) {
				if (EditVE_Naz_m_ca_Nazwa_miesiaca.Enabled&&!EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly&&EditVE_Naz_m_ca_Nazwa_miesiaca.IsUserModified) {
					// FindRangedText receives the typed text, the current value and
					// `range_Nazwa_miesiaca`, and its result becomes the new value.
					string newValue=Common.FindRangedText(EditVE_Naz_m_ca_Nazwa_miesiaca.Text,VE_Naz_m_ca.Nazwa_miesiaca,VE_Naz_m_ca.range_Nazwa_miesiaca);
					VE_Naz_m_ca.Nazwa_miesiaca=newValue;
					// The result is written to both the record and the editor, so the two agree
					// even when the result differs from what was typed.
					EditVE_Naz_m_ca_Nazwa_miesiaca.Text=newValue;
				}
			}
			executionControl.PreviousControl=EditVE_Naz_m_ca_Nazwa_miesiaca;
			executionControl.CurrentControl=ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
		}

		void EditVE_Rok_Rok_Enter(Object sender,EventArgs e) {
			executionControl.CurrentControl=(Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// The year is truncated by the (int) cast in the same way as the month.
		/// </summary>
		void EditVE_Rok_Rok_Validated(Object sender,EventArgs e) {
			if (executionControl.BindControls) {
				if (EditVE_Rok_Rok.Enabled&&!EditVE_Rok_Rok.ReadOnly&&EditVE_Rok_Rok.IsUserModified)
					VE_Rok.Rok=(int)EditVE_Rok_Rok.Value;
			}
			executionControl.PreviousControl=EditVE_Rok_Rok;
			executionControl.CurrentControl=ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
		}

		void EditqZakOD_SY_zakladu_Z_Enter(Object sender,EventArgs e) {
			executionControl.CurrentControl=(Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Lower bound of the plant range. Nothing here checks it against the upper bound in
		/// qZakDO.
		/// </summary>
		void EditqZakOD_SY_zakladu_Z_Validated(Object sender,EventArgs e) {
			if (executionControl.BindControls) {
				if (EditqZakOD_SY_zakladu_Z.Enabled&&!EditqZakOD_SY_zakladu_Z.ReadOnly&&EditqZakOD_SY_zakladu_Z.IsUserModified)
					qZakOD.SY_zakladu_Z=(int)EditqZakOD_SY_zakladu_Z.Value;
			}
			executionControl.PreviousControl=EditqZakOD_SY_zakladu_Z;
			executionControl.CurrentControl=ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
		}

		void EditqZakDO_SY_zakladu_Z_Enter(Object sender,EventArgs e) {
			executionControl.CurrentControl=(Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Upper bound of the plant range, stored independently of the lower bound.
		/// </summary>
		void EditqZakDO_SY_zakladu_Z_Validated(Object sender,EventArgs e) {
			if (executionControl.BindControls) {
				if (EditqZakDO_SY_zakladu_Z.Enabled&&!EditqZakDO_SY_zakladu_Z.ReadOnly&&EditqZakDO_SY_zakladu_Z.IsUserModified)
					qZakDO.SY_zakladu_Z=(int)EditqZakDO_SY_zakladu_Z.Value;
			}
			executionControl.PreviousControl=EditqZakDO_SY_zakladu_Z;
			executionControl.CurrentControl=ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
		}

		void EditqStKoszOD_Konto_anal__Enter(Object sender,EventArgs e) {
			executionControl.CurrentControl=(Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// The cost-account bounds follow the same numeric write-back and the same truncation as
		/// the plant bounds.
		/// </summary>
		void EditqStKoszOD_Konto_anal__Validated(Object sender,EventArgs e) {
			if (executionControl.BindControls) {
				if (EditqStKoszOD_Konto_anal_.Enabled&&!EditqStKoszOD_Konto_anal_.ReadOnly&&EditqStKoszOD_Konto_anal_.IsUserModified)
					qStKoszOD.Konto_anal_=(int)EditqStKoszOD_Konto_anal_.Value;
			}
			executionControl.PreviousControl=EditqStKoszOD_Konto_anal_;
			executionControl.CurrentControl=ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
		}

		void EditqStKoszDO_Konto_anal__Enter(Object sender,EventArgs e) {
			executionControl.CurrentControl=(Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		void EditqStKoszDO_Konto_anal__Validated(Object sender,EventArgs e) {
			if (executionControl.BindControls) {
				if (EditqStKoszDO_Konto_anal_.Enabled&&!EditqStKoszDO_Konto_anal_.ReadOnly&&EditqStKoszDO_Konto_anal_.IsUserModified)
					qStKoszDO.Konto_anal_=(int)EditqStKoszDO_Konto_anal_.Value;
			}
			executionControl.PreviousControl=EditqStKoszDO_Konto_anal_;
			executionControl.CurrentControl=ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
		}

		void EditqKRSTOD_KRST_Enter(Object sender,EventArgs e) {
			executionControl.CurrentControl=(Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// KRST lower bound. Its value is cast to int on write-back like the other numeric fields.
		/// </summary>
		void EditqKRSTOD_KRST_Validated(Object sender,EventArgs e) {
			if (executionControl.BindControls) {
				if (EditqKRSTOD_KRST.Enabled&&!EditqKRSTOD_KRST.ReadOnly&&EditqKRSTOD_KRST.IsUserModified)
					qKRSTOD.KRST=(int)EditqKRSTOD_KRST.Value;
			}
			executionControl.PreviousControl=EditqKRSTOD_KRST;
			executionControl.CurrentControl=ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
		}

		void EditqKRSTDO_KRST_Enter(Object sender,EventArgs e) {
			executionControl.CurrentControl=(Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		void EditqKRSTDO_KRST_Validated(Object sender,EventArgs e) {
			if (executionControl.BindControls) {
				if (EditqKRSTDO_KRST.Enabled&&!EditqKRSTDO_KRST.ReadOnly&&EditqKRSTDO_KRST.IsUserModified)
					qKRSTDO.KRST=(int)EditqKRSTDO_KRST.Value;
			}
			executionControl.PreviousControl=EditqKRSTDO_KRST;
			executionControl.CurrentControl=ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
		}

		void EditqNrInwOD_S_Indeks_Enter(Object sender,EventArgs e) {
			executionControl.CurrentControl=(Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// String editors copy Text unchanged, with no range lookup as used for the month name.
		/// </summary>
		void EditqNrInwOD_S_Indeks_Validated(Object sender,EventArgs e) {
			if (executionControl.BindControls) {
				if (EditqNrInwOD_S_Indeks.Enabled&&!EditqNrInwOD_S_Indeks.ReadOnly&&EditqNrInwOD_S_Indeks.IsUserModified)
					qNrInwOD.S_Indeks=EditqNrInwOD_S_Indeks.Text;
			}
			executionControl.PreviousControl=EditqNrInwOD_S_Indeks;
			executionControl.CurrentControl=ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
		}

		void EditqNrInwDO_S_Indeks_Enter(Object sender,EventArgs e) {
			executionControl.CurrentControl=(Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// The upper inventory index is stored on its own, with no ordering check against the lower
		/// one.
		/// </summary>
		void EditqNrInwDO_S_Indeks_Validated(Object sender,EventArgs e) {
			if (executionControl.BindControls) {
				if (EditqNrInwDO_S_Indeks.Enabled&&!EditqNrInwDO_S_Indeks.ReadOnly&&EditqNrInwDO_S_Indeks.IsUserModified)
					qNrInwDO.S_Indeks=EditqNrInwDO_S_Indeks.Text;
			}
			executionControl.PreviousControl=EditqNrInwDO_S_Indeks;
			executionControl.CurrentControl=ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
		}

		void EditqGrMajOD_SySlownik_Enter(Object sender,EventArgs e) {
			executionControl.CurrentControl=(Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Dictionary-code bounds (SySlownik) are all copied as raw text. The same pattern repeats
		/// for the asset group, the asset kind, SGW, RodzDz and type pairs.
		/// </summary>
		void EditqGrMajOD_SySlownik_Validated(Object sender,EventArgs e) {
			if (executionControl.BindControls) {
				if (EditqGrMajOD_SySlownik.Enabled&&!EditqGrMajOD_SySlownik.ReadOnly&&EditqGrMajOD_SySlownik.IsUserModified)
					qGrMajOD.SySlownik=EditqGrMajOD_SySlownik.Text;
			}
			executionControl.PreviousControl=EditqGrMajOD_SySlownik;
			executionControl.CurrentControl=ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
		}

		void EditqGrMajDO_SySlownik_Enter(Object sender,EventArgs e) {
			executionControl.CurrentControl=(Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		void EditqGrMajDO_SySlownik_Validated(Object sender,EventArgs e) {
			if (executionControl.BindControls) {
				if (EditqGrMajDO_SySlownik.Enabled&&!EditqGrMajDO_SySlownik.ReadOnly&&EditqGrMajDO_SySlownik.IsUserModified)
					qGrMajDO.SySlownik=EditqGrMajDO_SySlownik.Text;
			}
			executionControl.PreviousControl=EditqGrMajDO_SySlownik;
			executionControl.CurrentControl=ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
		}

		void EditqRoMajOD_SySlownik_Enter(Object sender,EventArgs e) {
			executionControl.CurrentControl=(Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		void EditqRoMajOD_SySlownik_Validated(Object sender,EventArgs e) {
			if (executionControl.BindControls) {
				if (EditqRoMajOD_SySlownik.Enabled&&!EditqRoMajOD_SySlownik.ReadOnly&&EditqRoMajOD_SySlownik.IsUserModified)
					qRoMajOD.SySlownik=EditqRoMajOD_SySlownik.Text;
			}
			executionControl.PreviousControl=EditqRoMajOD_SySlownik;
			executionControl.CurrentControl=ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
		}

		void EditqRoMajDO_SySlownik_Enter(Object sender,EventArgs e) {
			executionControl.CurrentControl=(Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		void EditqRoMajDO_SySlownik_Validated(Object sender,EventArgs e) {
			if (executionControl.BindControls) {
				if (EditqRoMajDO_SySlownik.Enabled&&!EditqRoMajDO_SySlownik.ReadOnly&&EditqRoMajDO_SySlownik.IsUserModified)
					qRoMajDO.SySlownik=EditqRoMajDO_SySlownik.Text;
			}
			executionControl.PreviousControl=EditqRoMajDO_SySlownik;
			executionControl.CurrentControl=ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
		}

		void EditqSGWOD_SySlownik_Enter(Object sender,EventArgs e) {
			executionControl.CurrentControl=(Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// SGW lower bound, written only under the same enabled, editable and modified conditions.
		/// </summary>
		void EditqSGWOD_SySlownik_Validated(Object sender,EventArgs e) {
			if (executionControl.BindControls) {
				if (EditqSGWOD_SySlownik.Enabled&&!EditqSGWOD_SySlownik.ReadOnly&&EditqSGWOD_SySlownik.IsUserModified)
					qSGWOD.SySlownik=EditqSGWOD_SySlownik.Text;
			}
			executionControl.PreviousControl=EditqSGWOD_SySlownik;
			executionControl.CurrentControl=ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
		}

		void EditqSGWDO_SySlownik_Enter(Object sender,EventArgs e) {
			executionControl.CurrentControl=(Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		void EditqSGWDO_SySlownik_Validated(Object sender,EventArgs e) {
			if (executionControl.BindControls) {
				if (EditqSGWDO_SySlownik.Enabled&&!EditqSGWDO_SySlownik.ReadOnly&&EditqSGWDO_SySlownik.IsUserModified)
					qSGWDO.SySlownik=EditqSGWDO_SySlownik.Text;
			}
			executionControl.PreviousControl=EditqSGWDO_SySlownik;
			executionControl.CurrentControl=ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
		}

		void EditqRodzDzOD_SySlownik_Enter(Object sender,EventArgs e) {
			executionControl.CurrentControl=(Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// RodzDz lower bound; its upper bound is handled the same way below.
		/// </summary>
		void EditqRodzDzOD_SySlownik_Validated(Object sender,EventArgs e) {
			if (executionControl.BindControls) {
				if (EditqRodzDzOD_SySlownik.Enabled&&!EditqRodzDzOD_SySlownik.ReadOnly&&EditqRodzDzOD_SySlownik.IsUserModified)
					qRodzDzOD.SySlownik=EditqRodzDzOD_SySlownik.Text;
			}
			executionControl.PreviousControl=EditqRodzDzOD_SySlownik;
			executionControl.CurrentControl=ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
		}

		void EditqRodzDzDO_SySlownik_Enter(Object sender,EventArgs e) {
			executionControl.CurrentControl=(Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		void EditqRodzDzDO_SySlownik_Validated(Object sender,EventArgs e) {
			if (executionControl.BindControls) {
				if (EditqRodzDzDO_SySlownik.Enabled&&!EditqRodzDzDO_SySlownik.ReadOnly&&EditqRodzDzDO_SySlownik.IsUserModified)
					qRodzDzDO.SySlownik=EditqRodzDzDO_SySlownik.Text;
			}
			executionControl.PreviousControl=EditqRodzDzDO_SySlownik;
			executionControl.CurrentControl=ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
		}

		void EditqTypOD_SySlownik_Enter(Object sender,EventArgs e) {
			executionControl.CurrentControl=(Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Lower bound of the type pair, stored as plain text in qTypOD.SySlownik.
		/// </summary>
		void EditqTypOD_SySlownik_Validated(Object sender,EventArgs e) {
			if (executionControl.BindControls) {
				if (EditqTypOD_SySlownik.Enabled&&!EditqTypOD_SySlownik.ReadOnly&&EditqTypOD_SySlownik.IsUserModified)
					qTypOD.SySlownik=EditqTypOD_SySlownik.Text;
			}
			executionControl.PreviousControl=EditqTypOD_SySlownik;
			executionControl.CurrentControl=ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
		}

		/// <summary>
		/// Enter handler for the upper type bound. Like the others, it marks the control as current
		/// and clears the status message only when focus has moved to a different control.
		/// </summary>
		void EditqTyoDO_SySlownik_Enter(Object sender,EventArgs e) {
			executionControl.CurrentControl=(Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
}
