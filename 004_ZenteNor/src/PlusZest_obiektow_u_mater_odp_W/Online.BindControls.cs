/*
 * A WinForms parameter form for a report. It keeps a set of fields and its edit controls in step,
 * and runs step logic as focus moves through the controls. BindControls copies every field into
 * its control, and Validated handlers copy user edits back. Each Enter handler records the focused
 * control in executionControl, and each Validated handler records the previous and current
 * controls, then calls executionControl.ExecuteFlow. PerformGUI receives a tab index and acts on
 * three positions: after the month edit it runs a month-name lookup, after the WNP checkbox it
 * checks the ST/WNP choice, and at the final control it loads the next data row. Keystrokes are
 * queued in Keyboard before ProcessKeys reads them.
 */
using System;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using System.Windows.Forms;
using ZenteNor.AllPrograms;
namespace ZenteNor.PlusZest_obiektow_u_mater_odp_W
{
  public partial class Online: Form {
		/// <summary>
		/// Each check compares tabIndex with a control's TabIndex + 1, which is the step just after
		/// that control; the final check uses recordFinalizeControl's own TabIndex. The method
		/// returns false only when the ST/WNP check fails; every other path returns true.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
			if (tabIndex == EditVE_M_c_obr_Miesiac.TabIndex + 1) {
				if (keyboard) {
					// The month-name program is obtained from ClassRepository for this form on
					// every keyboard pass. The result is stored in a field, so it stays reachable
					// after this call.
					ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
					// Run receives the current month number and month name. The values passed as
					// outputs are read back only after Run returns.
					ProgPlusiDaj_nazwe_miesiaca_nr.Run(VE_M_c_obr.Miesiac, VE_Naz_m_ca.Nazwa_miesiaca, true);
					// Month number and name are copied back from the program together, so the two
					// fields stay consistent with each other.
					VE_M_c_obr.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
					VE_Naz_m_ca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
					ProcessKeys(true);
				}
				ProcessKeys(true);
			}
			if (tabIndex == CheckBoxVE_WNP_Tak_Nie_P.TabIndex + 1) {
				// Blocks leaving the WNP checkbox when neither ST nor WNP is ticked, unless the
				// last key was Esc. For example, with both false and Enter as the last key, the
				// message is shown, focus goes back to the WNP checkbox and false is returned.
				// With Esc, the check is skipped.
				if (!VE_ST.Tak_Nie_P && !VE_WNP.Tak_Nie_P && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
					FormStack.Stack.MainHandlers.SetStatusMessage("Należy zaznaczyć ST lub WNP");
					Runtime.Focus(CheckBoxVE_WNP_Tak_Nie_P);
					return false;
				}
				// With only WNP ticked, the condition repeated in each ternary is true inside this
				// branch, so parent.P_KRST_od and parent.P_KRST_do both become 0. With ST ticked,
				// the parent bounds are left as they were.
				if (VE_WNP.Tak_Nie_P && !VE_ST.Tak_Nie_P) {
					parent.P_KRST_od = VE_WNP.Tak_Nie_P && !VE_ST.Tak_Nie_P ? 0 : 0;
					parent.P_KRST_do = VE_WNP.Tak_Nie_P && !VE_ST.Tak_Nie_P ? 0 : 999;
				}
				ProcessKeys(true);
			}
			// Reaching the finalize control starts a new record cycle. The init control is made
			// visible and marked current, focus moves forward, and the next row is loaded.
			if (tabIndex == recordFinalizeControl.TabIndex) {
				recordInitControl.Visible = true;
				executionControl.CurrentControl = recordInitControl;
				// The WinForms arguments are forward = true, tabStopOnly = true, nested = true and
				// wrap = true, so the search can wrap past the last tab stop back to the first.
				SelectNextControl(this, true, true, true, true);
				// Row CurrentDataRow + 1 is requested. For example, at row 4 it asks for row 5. If
				// RowLoadData returns false, the form is terminated instead of staying on the init
				// control.
				if (!RowLoadData(executionControl.CurrentDataRow + 1)) {
					Terminate();
				}
			}
			return true;
		}
		/// <summary>
		/// The key is pushed into Keyboard's queue before ProcessKeys runs, so that ProcessKeys and
		/// Keyboard.GetLastKey in PerformGUI can see it. It passes false here, while the PerformGUI
		/// steps pass true.
		/// </summary>
		private void Online_KeyDown(object sender, KeyEventArgs e) {
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}
		/// <summary>
		/// Event-handler form of the binding routine, so it can be attached to a form or control
		/// event; it only forwards to the private overload.
		/// </summary>
		public virtual void BindControls(object sender, EventArgs e) {
			BindControls();
		}
		private void BindControls() {
			// With no executionControl, or with binding switched off, the form keeps whatever the
			// controls currently show.
			if (executionControl == null || !executionControl.BindControls) {
				return;
			}
			Text = "ZESTAWIENIE OBIEKTÓW U MATERIALNIE ODPOWIEDZIALNYCH WG MIEJSCA POBYTU";
			// Every edit control below follows the same pattern. ReadOnly is set from
			// IsSelectMode, the field is read into a local, and the local is passed to
			// SetValueIfDifferent for numbers and dates or to SetTextIfDifferent for strings.
			EditVE_M_c_obr_Miesiac.ReadOnly = executionControl.IsSelectMode;
			decimal _EditVE_M_c_obr_Miesiac = VE_M_c_obr.Miesiac;
			EditVE_M_c_obr_Miesiac.SetValueIfDifferent(_EditVE_M_c_obr_Miesiac);
			EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly = executionControl.IsSelectMode;
			string _EditVE_Naz_m_ca_Nazwa_miesiaca = VE_Naz_m_ca.Nazwa_miesiaca;
			EditVE_Naz_m_ca_Nazwa_miesiaca.SetTextIfDifferent(_EditVE_Naz_m_ca_Nazwa_miesiaca);
			EditVE_Rok_Rok.ReadOnly = executionControl.IsSelectMode;
			decimal _EditVE_Rok_Rok = VE_Rok.Rok;
			EditVE_Rok_Rok.SetValueIfDifferent(_EditVE_Rok_Rok);
			// Each qXxxOD / qXxxDO pair is bound with the same steps, one field per control. A
			// change to one member of a pair needs the matching change in its Validated handler
			// further down.
			EditqZakOD_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
			decimal _EditqZakOD_SY_zakladu_Z = qZakOD.SY_zakladu_Z;
			EditqZakOD_SY_zakladu_Z.SetValueIfDifferent(_EditqZakOD_SY_zakladu_Z);
			EditqZakDO_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
			decimal _EditqZakDO_SY_zakladu_Z = qZakDO.SY_zakladu_Z;
			EditqZakDO_SY_zakladu_Z.SetValueIfDifferent(_EditqZakDO_SY_zakladu_Z);
			EditqStanKoszOD_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
			decimal _EditqStanKoszOD_Konto_anal_ = qStanKoszOD.Konto_anal_;
			EditqStanKoszOD_Konto_anal_.SetValueIfDifferent(_EditqStanKoszOD_Konto_anal_);
			EditqStanKoszDO_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
			decimal _EditqStanKoszDO_Konto_anal_ = qStanKoszDO.Konto_anal_;
			EditqStanKoszDO_Konto_anal_.SetValueIfDifferent(_EditqStanKoszDO_Konto_anal_);
			EditqMatOdpOD_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
			decimal _EditqMatOdpOD_Konto_anal_ = qMatOdpOD.Konto_anal_;
			EditqMatOdpOD_Konto_anal_.SetValueIfDifferent(_EditqMatOdpOD_Konto_anal_);
			EditqMatOdpDO_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
			decimal _EditqMatOdpDO_Konto_anal_ = qMatOdpDO.Konto_anal_;
			EditqMatOdpDO_Konto_anal_.SetValueIfDifferent(_EditqMatOdpDO_Konto_anal_);
			EditqKRSTOD_KRST.ReadOnly = executionControl.IsSelectMode;
			decimal _EditqKRSTOD_KRST = qKRSTOD.KRST;
			EditqKRSTOD_KRST.SetValueIfDifferent(_EditqKRSTOD_KRST);
			EditqKRSTDO_KRST.ReadOnly = executionControl.IsSelectMode;
			decimal _EditqKRSTDO_KRST = qKRSTDO.KRST;
			EditqKRSTDO_KRST.SetValueIfDifferent(_EditqKRSTDO_KRST);
			EditqNrInwOD_S_Indeks.ReadOnly = executionControl.IsSelectMode;
			// String fields go through SetTextIfDifferent rather than SetValueIfDifferent, and
			// their Validated handlers store Text unchanged.
			string _EditqNrInwOD_S_Indeks = qNrInwOD.S_Indeks;
			EditqNrInwOD_S_Indeks.SetTextIfDifferent(_EditqNrInwOD_S_Indeks);
			EditqNrInwDO_S_Indeks.ReadOnly = executionControl.IsSelectMode;
			string _EditqNrInwDO_S_Indeks = qNrInwDO.S_Indeks;
			EditqNrInwDO_S_Indeks.SetTextIfDifferent(_EditqNrInwDO_S_Indeks);
			EditqGrMajOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string _EditqGrMajOD_SySlownik = qGrMajOD.SySlownik;
			EditqGrMajOD_SySlownik.SetTextIfDifferent(_EditqGrMajOD_SySlownik);
			EditqGrMajDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string _EditqGrMajDO_SySlownik = qGrMajDO.SySlownik;
			EditqGrMajDO_SySlownik.SetTextIfDifferent(_EditqGrMajDO_SySlownik);
			EditqRoMajOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string _EditqRoMajOD_SySlownik = qRoMajOD.SySlownik;
			EditqRoMajOD_SySlownik.SetTextIfDifferent(_EditqRoMajOD_SySlownik);
			EditqRoMajDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string _EditqRoMajDO_SySlownik = qRoMajDO.SySlownik;
			EditqRoMajDO_SySlownik.SetTextIfDifferent(_EditqRoMajDO_SySlownik);
			EditqSGWOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string _EditqSGWOD_SySlownik = qSGWOD.SySlownik;
			EditqSGWOD_SySlownik.SetTextIfDifferent(_EditqSGWOD_SySlownik);
			EditqSGWDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string _EditqSGWDO_SySlownik = qSGWDO.SySlownik;
			EditqSGWDO_SySlownik.SetTextIfDifferent(_EditqSGWDO_SySlownik);
			EditqRodzDzOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string _EditqRodzDzOD_SySlownik = qRodzDzOD.SySlownik;
			EditqRodzDzOD_SySlownik.SetTextIfDifferent(_EditqRodzDzOD_SySlownik);
			EditqRodzDzDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string _EditqRodzDzDO_SySlownik = qRodzDzDO.SySlownik;
			EditqRodzDzDO_SySlownik.SetTextIfDifferent(_EditqRodzDzDO_SySlownik);
			EditqTypOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string _EditqTypOD_SySlownik = qTypOD.SySlownik;
			EditqTypOD_SySlownik.SetTextIfDifferent(_EditqTypOD_SySlownik);
			EditqTypDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string _EditqTypDO_SySlownik = qTypDO.SySlownik;
			EditqTypDO_SySlownik.SetTextIfDifferent(_EditqTypDO_SySlownik);
			EditqDzOD_Data.ReadOnly = executionControl.IsSelectMode;
			// Date fields use SetValueIfDifferent with a DateTime, in the same pattern as the
			// decimal fields.
			DateTime _EditqDzOD_Data = qDzOD.Data;
			EditqDzOD_Data.SetValueIfDifferent(_EditqDzOD_Data);
			EditqDzDO_Data.ReadOnly = executionControl.IsSelectMode;
			DateTime _EditqDzDO_Data = qDzDO.Data;
			EditqDzDO_Data.SetValueIfDifferent(_EditqDzDO_Data);
			// The radio panel and checkboxes are assigned directly. They get no ReadOnly toggle,
			// so IsSelectMode does not lock them here.
			RadioPanelVE_Klucz.Value = VE_Klucz;
			CheckBoxVE_S_Grupy_Tak_Nie_P.Checked = VE_S_Grupy.Tak_Nie_P;
			CheckBoxVE_S_PodGrupy_Tak_Nie_P.Checked = VE_S_PodGrupy.Tak_Nie_P;
			CheckBoxVE_S_Rodzaj_Tak_Nie_P.Checked = VE_S_Rodzaj.Tak_Nie_P;
			CheckBoxVE_ST_Tak_Nie_P.Checked = VE_ST.Tak_Nie_P;
			// When parent.tableAMParAmorLink71.WNP is true, the ternary yields 5 and the
			// comparison holds; when it is false, the && stops first. Both Enabled and TabStop
			// therefore equal that flag, so a disabled checkbox is also skipped by Tab.
			CheckBoxVE_WNP_Tak_Nie_P.Enabled = parent.tableAMParAmorLink71.WNP && (parent.tableAMParAmorLink71.WNP ? 5 : 32) == 5;
			CheckBoxVE_WNP_Tak_Nie_P.TabStop = parent.tableAMParAmorLink71.WNP && (parent.tableAMParAmorLink71.WNP ? 5 : 32) == 5;
			// Checked is still copied from VE_WNP while the box is disabled, so a stored true
			// value remains visible.
			CheckBoxVE_WNP_Tak_Nie_P.Checked = VE_WNP.Tak_Nie_P;
			CheckBoxVE_Szeroki_Tak_Nie_P.Checked = VE_Szeroki.Tak_Nie_P;
			CheckBoxVE_Naglowki_Tak_Nie_P.Checked = VE_Naglowki.Tak_Nie_P;
			CheckBoxVE_Rozchodowane_POP_Tak_Nie_P.Checked = VE_Rozchodowane_POP.Tak_Nie_P;
			CheckBoxVE_Rozhodowane_BIEZ_Tak_Nie_P.Checked = VE_Rozhodowane_BIEZ.Tak_Nie_P;
			// The F7 options button is shown or hidden from parent.v_Opcja_Aktywna on every bind,
			// not only once.
			ButtonF7_Opcje.Visible = parent.v_Opcja_Aktywna;
			// The caption comes from Language.Str with the key vButtonOK and "&O.K." as the given
			// text. In WinForms the ampersand marks the following letter as the access key.
			ButtonO_K_.Text = Language.Str(vButtonOK, "&O.K.");
			// Called after every value is written, so the runtime works with the final state of
			// the controls.
			Runtime.UpdateActiveControl(this);
		}
		/// <summary>
		/// Every Enter handler in this form follows this shape. The sender becomes
		/// executionControl.CurrentControl, and the status line is cleared only when
		/// HasControlChanged returns true.
		/// </summary>
		private void EditVE_M_c_obr_Miesiac_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// A value is written back only when binding is active, the control is enabled and
		/// editable, and IsUserModified is set. Values placed by BindControls, or shown in select
		/// mode, are therefore never copied back.
		/// </summary>
		private void EditVE_M_c_obr_Miesiac_Validated(object sender, EventArgs e) {
			if (executionControl.BindControls && EditVE_M_c_obr_Miesiac.Enabled && !EditVE_M_c_obr_Miesiac.ReadOnly && EditVE_M_c_obr_Miesiac.IsUserModified) {
				// The explicit decimal-to-int cast truncates toward zero, so 3.9 is stored as 3. A
				// value outside the int range throws OverflowException.
				VE_M_c_obr.Miesiac = (int)EditVE_M_c_obr_Miesiac.Value;
			}
			// PreviousControl is set to this control and CurrentControl to the newly focused one
			// before ExecuteFlow runs. The flow receives both sender and ActiveControl, so it
			// knows where focus came from and where it went.
			executionControl.PreviousControl = EditVE_M_c_obr_Miesiac;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		private void EditVE_Naz_m_ca_Nazwa_miesiaca_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditVE_Naz_m_ca_Nazwa_miesiaca_Validated(object sender, EventArgs e) {
			if (executionControl.BindControls && EditVE_Naz_m_ca_Nazwa_miesiaca.Enabled && !EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly && EditVE_Naz_m_ca_Nazwa_miesiaca.IsUserModified) {
				// Common.FindRangedText receives the typed text, the current name and
				// range_Nazwa_miesiaca, and returns the text to keep.
				string newText = Common.FindRangedText(EditVE_Naz_m_ca_Nazwa_miesiaca.Text, VE_Naz_m_ca.Nazwa_miesiaca, VE_Naz_m_ca.range_Nazwa_miesiaca);
				VE_Naz_m_ca.Nazwa_miesiaca = newText;
				// The resolved text is written both to the field and back into the edit, so the
				// control shows the stored value rather than what was typed.
				EditVE_Naz_m_ca_Nazwa_miesiaca.Text = newText;
			}
			executionControl.PreviousControl = EditVE_Naz_m_ca_Nazwa_miesiaca;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		private void EditVE_Rok_Rok_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Same write-back as the month field. The year is truncated to int, so a typed 2024.5
		/// becomes 2024.
		/// </summary>
		private void EditVE_Rok_Rok_Validated(object sender, EventArgs e) {
			if (executionControl.BindControls && EditVE_Rok_Rok.Enabled && !EditVE_Rok_Rok.ReadOnly && EditVE_Rok_Rok.IsUserModified) {
				VE_Rok.Rok = (int)EditVE_Rok_Rok.Value;
			}
			executionControl.PreviousControl = EditVE_Rok_Rok;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		private void EditqZakOD_SY_zakladu_Z_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Lower bound of the SY_zakladu_Z pair. It is stored as int, and this handler does not
		/// compare it with the DO bound.
		/// </summary>
		private void EditqZakOD_SY_zakladu_Z_Validated(object sender, EventArgs e) {
			if (executionControl.BindControls && EditqZakOD_SY_zakladu_Z.Enabled && !EditqZakOD_SY_zakladu_Z.ReadOnly && EditqZakOD_SY_zakladu_Z.IsUserModified) {
				qZakOD.SY_zakladu_Z = (int)EditqZakOD_SY_zakladu_Z.Value;
			}
			executionControl.PreviousControl = EditqZakOD_SY_zakladu_Z;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		private void EditqZakDO_SY_zakladu_Z_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Upper bound of the SY_zakladu_Z pair, written back with the same conditions as its OD
		/// partner.
		/// </summary>
		private void EditqZakDO_SY_zakladu_Z_Validated(object sender, EventArgs e) {
			if (executionControl.BindControls && EditqZakDO_SY_zakladu_Z.Enabled && !EditqZakDO_SY_zakladu_Z.ReadOnly && EditqZakDO_SY_zakladu_Z.IsUserModified) {
				qZakDO.SY_zakladu_Z = (int)EditqZakDO_SY_zakladu_Z.Value;
			}
			executionControl.PreviousControl = EditqZakDO_SY_zakladu_Z;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		private void EditqStanKoszOD_Konto_anal__Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Each Konto_anal_ bound of the qStanKosz and qMatOdp pairs is truncated to int when
		/// stored. For example, 401.75 becomes 401.
		/// </summary>
		private void EditqStanKoszOD_Konto_anal__Validated(object sender, EventArgs e) {
			if (executionControl.BindControls && EditqStanKoszOD_Konto_anal_.Enabled && !EditqStanKoszOD_Konto_anal_.ReadOnly && EditqStanKoszOD_Konto_anal_.IsUserModified) {
				qStanKoszOD.Konto_anal_ = (int)EditqStanKoszOD_Konto_anal_.Value;
			}
			executionControl.PreviousControl = EditqStanKoszOD_Konto_anal_;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		private void EditqStanKoszDO_Konto_anal__Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditqStanKoszDO_Konto_anal__Validated(object sender, EventArgs e) {
			if (executionControl.BindControls && EditqStanKoszDO_Konto_anal_.Enabled && !EditqStanKoszDO_Konto_anal_.ReadOnly && EditqStanKoszDO_Konto_anal_.IsUserModified) {
				qStanKoszDO.Konto_anal_ = (int)EditqStanKoszDO_Konto_anal_.Value;
			}
			executionControl.PreviousControl = EditqStanKoszDO_Konto_anal_;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		private void EditqMatOdpOD_Konto_anal__Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditqMatOdpOD_Konto_anal__Validated(object sender, EventArgs e) {
			if (executionControl.BindControls && EditqMatOdpOD_Konto_anal_.Enabled && !EditqMatOdpOD_Konto_anal_.ReadOnly && EditqMatOdpOD_Konto_anal_.IsUserModified) {
				qMatOdpOD.Konto_anal_ = (int)EditqMatOdpOD_Konto_anal_.Value;
			}
			executionControl.PreviousControl = EditqMatOdpOD_Konto_anal_;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		private void EditqMatOdpDO_Konto_anal__Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditqMatOdpDO_Konto_anal__Validated(object sender, EventArgs e) {
			if (executionControl.BindControls && EditqMatOdpDO_Konto_anal_.Enabled && !EditqMatOdpDO_Konto_anal_.ReadOnly && EditqMatOdpDO_Konto_anal_.IsUserModified) {
				qMatOdpDO.Konto_anal_ = (int)EditqMatOdpDO_Konto_anal_.Value;
			}
			executionControl.PreviousControl = EditqMatOdpDO_Konto_anal_;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		private void EditqKRSTOD_KRST_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// KRST bounds edited here are stored on qKRSTOD and qKRSTDO. They are separate from
		/// parent.P_KRST_od and parent.P_KRST_do, which PerformGUI sets when only WNP is ticked.
		/// </summary>
		private void EditqKRSTOD_KRST_Validated(object sender, EventArgs e) {
			if (executionControl.BindControls && EditqKRSTOD_KRST.Enabled && !EditqKRSTOD_KRST.ReadOnly && EditqKRSTOD_KRST.IsUserModified) {
				qKRSTOD.KRST = (int)EditqKRSTOD_KRST.Value;
			}
			executionControl.PreviousControl = EditqKRSTOD_KRST;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		private void EditqKRSTDO_KRST_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditqKRSTDO_KRST_Validated(object sender, EventArgs e) {
			if (executionControl.BindControls && EditqKRSTDO_KRST.Enabled && !EditqKRSTDO_KRST.ReadOnly && EditqKRSTDO_KRST.IsUserModified) {
				qKRSTDO.KRST = (int)EditqKRSTDO_KRST.Value;
			}
			executionControl.PreviousControl = EditqKRSTDO_KRST;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		private void EditqNrInwOD_S_Indeks_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Text bounds are copied from Text as typed, with no FindRangedText lookup. For example,
		/// typing " A1" stores " A1" with its leading space.
		/// </summary>
		private void EditqNrInwOD_S_Indeks_Validated(object sender, EventArgs e) {
			if (executionControl.BindControls && EditqNrInwOD_S_Indeks.Enabled && !EditqNrInwOD_S_Indeks.ReadOnly && EditqNrInwOD_S_Indeks.IsUserModified) {
				qNrInwOD.S_Indeks = EditqNrInwOD_S_Indeks.Text;
			}
			executionControl.PreviousControl = EditqNrInwOD_S_Indeks;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		private void EditqNrInwDO_S_Indeks_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Upper text bound of the S_Indeks pair; like the OD side, it is stored without trimming
		/// or a range lookup.
		/// </summary>
		private void EditqNrInwDO_S_Indeks_Validated(object sender, EventArgs e) {
			if (executionControl.BindControls && EditqNrInwDO_S_Indeks.Enabled && !EditqNrInwDO_S_Indeks.ReadOnly && EditqNrInwDO_S_Indeks.IsUserModified) {
				qNrInwDO.S_Indeks = EditqNrInwDO_S_Indeks.Text;
			}
			executionControl.PreviousControl = EditqNrInwDO_S_Indeks;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		private void EditqGrMajOD_SySlownik_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Each SySlownik edit stores its Text directly into its own q field. The GrMaj, RoMaj,
		/// SGW, RodzDz and Typ pairs are bound this way in BindControls.
		/// </summary>
		private void EditqGrMajOD_SySlownik_Validated(object sender, EventArgs e) {
			if (executionControl.BindControls && EditqGrMajOD_SySlownik.Enabled && !EditqGrMajOD_SySlownik.ReadOnly && EditqGrMajOD_SySlownik.IsUserModified) {
				qGrMajOD.SySlownik = EditqGrMajOD_SySlownik.Text;
			}
			executionControl.PreviousControl = EditqGrMajOD_SySlownik;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		private void EditqGrMajDO_SySlownik_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditqGrMajDO_SySlownik_Validated(object sender, EventArgs e) {
			if (executionControl.BindControls && EditqGrMajDO_SySlownik.Enabled && !EditqGrMajDO_SySlownik.ReadOnly && EditqGrMajDO_SySlownik.IsUserModified) {
				qGrMajDO.SySlownik = EditqGrMajDO_SySlownik.Text;
			}
			executionControl.PreviousControl = EditqGrMajDO_SySlownik;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		private void EditqRoMajOD_SySlownik_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// After the text is stored, ExecuteFlow runs even when nothing was written back, so flow
		/// logic runs on every validation.
		/// </summary>
		private void EditqRoMajOD_SySlownik_Validated(object sender, EventArgs e) {
			if (executionControl.BindControls && EditqRoMajOD_SySlownik.Enabled && !EditqRoMajOD_SySlownik.ReadOnly && EditqRoMajOD_SySlownik.IsUserModified) {
				qRoMajOD.SySlownik = EditqRoMajOD_SySlownik.Text;
			}
			executionControl.PreviousControl = EditqRoMajOD_SySlownik;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		private void EditqRoMajDO_SySlownik_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditqRoMajDO_SySlownik_Validated(object sender, EventArgs e) {
			if (executionControl.BindControls && EditqRoMajDO_SySlownik.Enabled && !EditqRoMajDO_SySlownik.ReadOnly && EditqRoMajDO_SySlownik.IsUserModified) {
				qRoMajDO.SySlownik = EditqRoMajDO_SySlownik.Text;
			}
			executionControl.PreviousControl = EditqRoMajDO_SySlownik;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		/// <summary>
		/// Entering the SGW lower bound follows the shared Enter pattern. It records the control
		/// and clears the status line only when HasControlChanged returns true.
		/// </summary>
		private void EditqSGWOD_SySlownik_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
	}
}
