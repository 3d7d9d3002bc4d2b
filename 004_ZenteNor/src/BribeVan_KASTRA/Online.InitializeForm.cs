/*
 * Runs startup, tab-position checks and two-way field binding for the Online form. InitializeForm
 * loads row 0, starts the execution flow and then binds controls. BindControls pushes the VE_*,
 * q*OD/q*DO and parent.PAR_* values into their edit controls and sets each control's enabled and
 * read-only state. Each Enter handler records the focused control and may clear the status line.
 * Each Validated handler writes a user edit back to its model field, updates executionControl's
 * previous and current control, and calls ExecuteFlow. PerformGUI reacts to certain tab positions:
 * it looks up the month, validates the ST/WNP choice, and advances to the next data row.
 */
namespace BribeVan_KASTRA
{
	using System;
	using System.Windows.Forms;
	using KMPRuntime.Lang;
	using KMPRuntime.UI;
	using ZenteNor.Const;
	using Flow = KMPRuntime.Flow;
	using RalsaDex;

	public partial class Online : Form
	{
		/// <summary>
		/// The order matters: InitDatabase runs before RowLoadData(0) so the load has a database to
		/// read. ExecuteFlow and BindControls run even when the load fails, and only after them
		/// does Terminate close the form.
		/// </summary>
		private void InitializeForm()
		{
			this.TaskInitialize();
			// The initial true is always replaced by the result of RowLoadData(0).
			bool success = true;

			this.InitDatabase();
			success = this.RowLoadData(0);

			// This first flow run passes null as the previous control, because no control has been
			// left yet.
			this.executionControl.ExecuteFlow(this, null, this.ActiveControl);
			this.BindControls();

			if (!success)
			{
				this.Terminate();
			}
		}

		private void Online_Shown(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Each check fires when tabIndex equals a control's TabIndex plus one, that is, at the
		/// position just after that control. A false return means a check failed and the move
		/// should not proceed. Every other path, including tab indexes that match no branch,
		/// reaches the final true.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			if (tabIndex == this.EditVE_M_c_obr_Miesiac.TabIndex+1)
			{
				if (keyboard)
				{
					// The month lookup runs only for keyboard navigation. It obtains the program
					// from the class repository with this form as owner, runs it with the current
					// month number and name, and copies the returned number and name back into
					// VE_M_c_obr and VE_Naz_m_ca.
					this.ProgPlusiDaj_nazwe_miesiaca_nr = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr>(this);
					this.ProgPlusiDaj_nazwe_miesiaca_nr.Run(this.VE_M_c_obr.Miesiac, this.VE_Naz_m_ca.Nazwa_miesiaca, true);
					this.VE_M_c_obr.Miesiac = this.ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
					this.VE_Naz_m_ca.Nazwa_miesiaca = this.ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
					this.ProcessKeys(true);
				}
				this.ProcessKeys(true);
			}

			if (tabIndex == this.EditVE_Grupa_WNP_SySlownik.TabIndex+1)
			{
				// The check rejects a non-blank WNP group when all of these hold: WNP is on in the
				// parent table, the WNP box is checked, and v_jest_grupa_WNP is false. The group
				// text is blank-checked after trimming. The status message is shown and focus
				// returns to the group edit. Esc as the last key skips the check, so the user can
				// still back out.
				if ((this.parent.tableAMParAmorLink78.WNP && this.parent.tableAMParAmorLink78.WNP && this.VE_WNP.Tak_Nie_P) && (!Strings.StrEquals(Strings.STrim(this.VE_Grupa_WNP.SySlownik),"")) && (!this.v_jest_grupa_WNP) && (!Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc)))
				{
					Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Podana grupa WNP nie występuje w słowniku");
					Runtime.Focus(this.EditVE_Grupa_WNP_SySlownik);
					return false;
				}

				// At least one of the ST and WNP boxes must be checked unless Esc was pressed.
				// Unlike the group check, this one shows its message but leaves focus where it is.
				if ((!this.VE_ST.Tak_Nie_P) && (!this.VE_WNP.Tak_Nie_P) && (!Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc)))
				{
					Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Należy zaznaczyć ST lub WNP");
					return false;
				}

				// The group text is cleared when WNP is unchecked, so a leftover group never
				// outlives the box that enables it.
				if (!this.VE_WNP.Tak_Nie_P)
				{
					this.VE_Grupa_WNP.SySlownik = "";
				}

				// The parent's KRST range is set only in two cases; otherwise it keeps its earlier
				// values. With WNP checked and ST unchecked the range becomes 0 to 0. With ST
				// checked and VE_Porzadek equal to "A" it becomes 0 to 999.
				if ((this.VE_WNP.Tak_Nie_P && !this.VE_ST.Tak_Nie_P) || (Strings.StrEquals(this.VE_Porzadek,"A")))
				{
					this.parent.P_KRST_od = ((this.VE_WNP.Tak_Nie_P && !this.VE_ST.Tak_Nie_P)) ? 0 : (0);
					this.parent.P_KRST_do = ((this.VE_WNP.Tak_Nie_P && !this.VE_ST.Tak_Nie_P)) ? 0 : (999);
				}

				// Order "A" clears the three sort flags. BindControls also disables those
				// checkboxes for "A", so the user cannot turn them back on.
				if (Strings.StrEquals(this.VE_Porzadek,"A"))
				{
					this.VE_S_Grupy.Tak_Nie_P = false;
					this.VE_S_PodGrupy.Tak_Nie_P = false;
					this.VE_S_Rodzaj.Tak_Nie_P = false;
				}

				// Both flags are derived from the order value each time this runs. "D" sets both
				// flags. "C" sets only S_Zaklad. Any other value clears both.
				this.VE_S_Zaklad.Tak_Nie_P = (Strings.StrEquals(this.VE_Porzadek,"D") || Strings.StrEquals(this.VE_Porzadek,"C"));
				this.VE_S_Stanowiska.Tak_Nie_P = Strings.StrEquals(this.VE_Porzadek,"D");
				this.ProcessKeys(true);
			}

			// Reaching the finalize control starts the next record. The form shows
			// recordInitControl again, makes it current, and moves focus forward among tab-stop
			// controls, including nested ones and wrapping around. It then loads CurrentDataRow +
			// 1 and terminates the form if that load fails.
			if (tabIndex == this.recordFinalizeControl.TabIndex)
			{
				this.recordInitControl.Visible = true;
				this.executionControl.CurrentControl = this.recordInitControl;
				this.SelectNextControl(this, true, true, true, true);

				if (!this.RowLoadData(this.executionControl.CurrentDataRow + 1))
				{
					this.Terminate();
				}
			}

			return true;
		}

		/// <summary>
		/// Each key is queued in Keyboard before ProcessKeys(false) runs. Keyboard.GetLastKey in
		/// PerformGUI reads this queue for its Esc checks.
		/// </summary>
		private void Online_KeyDown(object sender, KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			this.ProcessKeys(false);
		}

		/// <summary>
		/// This event-handler signature lets the binding routine be wired to control events. It
		/// forwards to the private overload.
		/// </summary>
		public virtual void BindControls(object sender, EventArgs e)
		{
			this.BindControls();
		}

		/// <summary>
		/// Binding copies model values into controls only. Nothing is written back here; the
		/// Validated handlers do that. It does nothing when executionControl is null or its
		/// BindControls flag is off. Every edit's ReadOnly follows IsSelectMode.
		/// </summary>
		private void BindControls()
		{
			if (this.executionControl == null || !this.executionControl.BindControls)
			{
				return;
			}
			// In WinForms, setting ControlBox to false removes the title-bar control box from the
			// form.
			this.ControlBox = false;

			this.Editparent_PAR_Baza_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
			string Editparent_PAR_Baza_SySlownik_txt = this.parent.PAR_Baza.SySlownik;
			this.Editparent_PAR_Baza_SySlownik.SetTextIfDifferent(Editparent_PAR_Baza_SySlownik_txt);

			this.Editparent_PAR_Ident_Operator.ReadOnly = this.executionControl.IsSelectMode;
			string Editparent_PAR_Ident_Operator_txt = this.parent.PAR_Ident_.Operator;
			this.Editparent_PAR_Ident_Operator.SetTextIfDifferent(Editparent_PAR_Ident_Operator_txt);

			this.EditVE_M_c_obr_Miesiac.ReadOnly = this.executionControl.IsSelectMode;
			// Numeric fields go through decimal locals into SetValueIfDifferent. Their Validated
			// handlers cast the control value back to int.
			decimal EditVE_M_c_obr_Miesiac_dbl = this.VE_M_c_obr.Miesiac;
			this.EditVE_M_c_obr_Miesiac.SetValueIfDifferent(EditVE_M_c_obr_Miesiac_dbl);

			this.EditVE_Rok_Rok.ReadOnly = this.executionControl.IsSelectMode;
			decimal EditVE_Rok_Rok_dbl = this.VE_Rok.Rok;
			this.EditVE_Rok_Rok.SetValueIfDifferent(EditVE_Rok_Rok_dbl);

			// The group edit is enabled and reachable by Tab only when both the WNP checkbox and
			// the parent table's WNP flag are true. EnabledLook uses the same pair. ReadOnly still
			// follows select mode.
			this.EditVE_Grupa_WNP_SySlownik.Enabled = (this.VE_WNP.Tak_Nie_P && this.parent.tableAMParAmorLink78.WNP && (this.parent.tableAMParAmorLink78.WNP && this.VE_WNP.Tak_Nie_P));
			this.EditVE_Grupa_WNP_SySlownik.TabStop = (this.VE_WNP.Tak_Nie_P && this.parent.tableAMParAmorLink78.WNP && (this.parent.tableAMParAmorLink78.WNP && this.VE_WNP.Tak_Nie_P));
			this.EditVE_Grupa_WNP_SySlownik.EnabledLook = this.parent.tableAMParAmorLink78.WNP && this.VE_WNP.Tak_Nie_P;
			this.EditVE_Grupa_WNP_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
			string EditVE_Grupa_WNP_SySlownik_txt = this.VE_Grupa_WNP.SySlownik;
			this.EditVE_Grupa_WNP_SySlownik.SetTextIfDifferent(EditVE_Grupa_WNP_SySlownik_txt);

			// The name display shows an empty string when WNP is unchecked. When WNP is checked
			// and the group is blank after trimming, it shows the spaced literal. Otherwise it
			// shows NaGrWNP from tableAMSGrpWNPLink14.
			string EditEmpty_Name_txt = (this.VE_WNP.Tak_Nie_P) ? (Strings.StrEquals(Strings.STrim(this.VE_Grupa_WNP.SySlownik),"")) ? "W s z y s t k i e" : this.tableAMSGrpWNPLink14.NaGrWNP : "";
			this.EditEmpty_Name.SetTextIfDifferent(EditEmpty_Name_txt);

			this.EditqZakOD_SY_zakladu_Z.ReadOnly = this.executionControl.IsSelectMode;
			decimal EditqZakOD_SY_zakladu_Z_dbl = this.qZakOD.SY_zakladu_Z;
			this.EditqZakOD_SY_zakladu_Z.SetValueIfDifferent(EditqZakOD_SY_zakladu_Z_dbl);

			this.EditqZakDO_SY_zakladu_Z.ReadOnly = this.executionControl.IsSelectMode;
			decimal EditqZakDO_SY_zakladu_Z_dbl = this.qZakDO.SY_zakladu_Z;
			this.EditqZakDO_SY_zakladu_Z.SetValueIfDifferent(EditqZakDO_SY_zakladu_Z_dbl);

			this.EditqStanKoszOD_Konto_anal_.ReadOnly = this.executionControl.IsSelectMode;
			decimal EditqStanKoszOD_Konto_anal__dbl = this.qStanKoszOD.Konto_anal_;
			this.EditqStanKoszOD_Konto_anal_.SetValueIfDifferent(EditqStanKoszOD_Konto_anal__dbl);

			this.EditqStanKoszDO_Konto_anal_.ReadOnly = this.executionControl.IsSelectMode;
			decimal EditqStanKoszDO_Konto_anal__dbl = this.qStanKoszDO.Konto_anal_;
			this.EditqStanKoszDO_Konto_anal_.SetValueIfDifferent(EditqStanKoszDO_Konto_anal__dbl);

			this.EditqMatOdpOD_Konto_anal_.ReadOnly = this.executionControl.IsSelectMode;
			decimal EditqMatOdpOD_Konto_anal__dbl = this.qMatOdpOD.Konto_anal_;
			this.EditqMatOdpOD_Konto_anal_.SetValueIfDifferent(EditqMatOdpOD_Konto_anal__dbl);

			this.EditqMatOdpDO_Konto_anal_.ReadOnly = this.executionControl.IsSelectMode;
			decimal EditqMatOdpDO_Konto_anal__dbl = this.qMatOdpDO.Konto_anal_;
			this.EditqMatOdpDO_Konto_anal_.SetValueIfDifferent(EditqMatOdpDO_Konto_anal__dbl);

			this.EditqKRSTOD_KRST.ReadOnly = this.executionControl.IsSelectMode;
			decimal EditqKRSTOD_KRST_dbl = this.qKRSTOD.KRST;
			this.EditqKRSTOD_KRST.SetValueIfDifferent(EditqKRSTOD_KRST_dbl);

			this.EditqKRSTDO_KRST.ReadOnly = this.executionControl.IsSelectMode;
			decimal EditqKRSTDO_KRST_dbl = this.qKRSTDO.KRST;
			this.EditqKRSTDO_KRST.SetValueIfDifferent(EditqKRSTDO_KRST_dbl);

			this.EditqNrInwOD_S_Indeks.ReadOnly = this.executionControl.IsSelectMode;
			string EditqNrInwOD_S_Indeks_txt = this.qNrInwOD.S_Indeks;
			this.EditqNrInwOD_S_Indeks.SetTextIfDifferent(EditqNrInwOD_S_Indeks_txt);

			this.EditqNrInwDO_S_Indeks.ReadOnly = this.executionControl.IsSelectMode;
			string EditqNrInwDO_S_Indeks_txt = this.qNrInwDO.S_Indeks;
			this.EditqNrInwDO_S_Indeks.SetTextIfDifferent(EditqNrInwDO_S_Indeks_txt);

			this.EditqGrMajOD_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
			string EditqGrMajOD_SySlownik_txt = this.qGrMajOD.SySlownik;
			this.EditqGrMajOD_SySlownik.SetTextIfDifferent(EditqGrMajOD_SySlownik_txt);

			this.EditqGrMajDO_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
			string EditqGrMajDO_SySlownik_txt = this.qGrMajDO.SySlownik;
			this.EditqGrMajDO_SySlownik.SetTextIfDifferent(EditqGrMajDO_SySlownik_txt);

			this.EditqRoMajOD_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
			string EditqRoMajOD_SySlownik_txt = this.qRoMajOD.SySlownik;
			this.EditqRoMajOD_SySlownik.SetTextIfDifferent(EditqRoMajOD_SySlownik_txt);

			this.EditqRoMajDO_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
			string EditqRoMajDO_SySlownik_txt = this.qRoMajDO.SySlownik;
			this.EditqRoMajDO_SySlownik.SetTextIfDifferent(EditqRoMajDO_SySlownik_txt);

			this.EditqSWGOD_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
			string EditqSWGOD_SySlownik_txt = this.qSWGOD.SySlownik;
			this.EditqSWGOD_SySlownik.SetTextIfDifferent(EditqSWGOD_SySlownik_txt);

			this.EditqSWGDO_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
			string EditqSWGDO_SySlownik_txt = this.qSWGDO.SySlownik;
			this.EditqSWGDO_SySlownik.SetTextIfDifferent(EditqSWGDO_SySlownik_txt);

			this.EditqRodzDzOD_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
			string EditqRodzDzOD_SySlownik_txt = this.qRodzDzOD.SySlownik;
			this.EditqRodzDzOD_SySlownik.SetTextIfDifferent(EditqRodzDzOD_SySlownik_txt);

			this.EditqRodzDzDO_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
			string EditqRodzDzDO_SySlownik_txt = this.qRodzDzDO.SySlownik;
			this.EditqRodzDzDO_SySlownik.SetTextIfDifferent(EditqRodzDzDO_SySlownik_txt);

			this.EditqTypOD_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
			string EditqTypOD_SySlownik_txt = this.qTypOD.SySlownik;
			this.EditqTypOD_SySlownik.SetTextIfDifferent(EditqTypOD_SySlownik_txt);

			this.EditqTypDO_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
			string EditqTypDO_SySlownik_txt = this.qTypDO.SySlownik;
			this.EditqTypDO_SySlownik.SetTextIfDifferent(EditqTypDO_SySlownik_txt);

			this.EditqDzOD_Data.ReadOnly = this.executionControl.IsSelectMode;
			// Date bounds go through DateTime locals in the same way the numeric bounds use
			// decimals.
			DateTime EditqDzOD_Data_dat = this.qDzOD.Data;
			this.EditqDzOD_Data.SetValueIfDifferent(EditqDzOD_Data_dat);

			this.EditqDzDO_Data.ReadOnly = this.executionControl.IsSelectMode;
			DateTime EditqDzDO_Data_dat = this.qDzDO.Data;
			this.EditqDzDO_Data.SetValueIfDifferent(EditqDzDO_Data_dat);

			// The order radio panel and the checkboxes are set straight from the VE_* flags. Only
			// some checkboxes also get Enabled and TabStop rules.
			this.RadioPanelVE_Porzadek.Value = this.VE_Porzadek;
			this.CheckBoxVE_ST_Tak_Nie_P.Checked = this.VE_ST.Tak_Nie_P;
			// The WNP checkbox is usable only when the parent table's WNP flag is set.
			this.CheckBoxVE_WNP_Tak_Nie_P.Enabled = this.parent.tableAMParAmorLink78.WNP && this.parent.tableAMParAmorLink78.WNP;
			this.CheckBoxVE_WNP_Tak_Nie_P.TabStop = this.parent.tableAMParAmorLink78.WNP && this.parent.tableAMParAmorLink78.WNP;
			this.CheckBoxVE_WNP_Tak_Nie_P.Checked = this.VE_WNP.Tak_Nie_P;
			this.CheckBoxVE_S_Zaklad_Tak_Nie_P.Checked = this.VE_S_Zaklad.Tak_Nie_P;
			this.CheckBoxVE_S_Stanowiska_Tak_Nie_P.Checked = this.VE_S_Stanowiska.Tak_Nie_P;
			// The group, subgroup and kind checkboxes are disabled and skipped by Tab when the
			// order is "A". This matches PerformGUI clearing them for that order.
			this.CheckBoxVE_S_Grupy_Tak_Nie_P.Enabled = !Strings.StrEquals(this.VE_Porzadek,"A") && !Strings.StrEquals(this.VE_Porzadek,"A");
			this.CheckBoxVE_S_Grupy_Tak_Nie_P.TabStop = !Strings.StrEquals(this.VE_Porzadek,"A") && !Strings.StrEquals(this.VE_Porzadek,"A");
			this.CheckBoxVE_S_Grupy_Tak_Nie_P.Checked = this.VE_S_Grupy.Tak_Nie_P;
			this.CheckBoxVE_S_PodGrupy_Tak_Nie_P.Enabled = !Strings.StrEquals(this.VE_Porzadek,"A") && !Strings.StrEquals(this.VE_Porzadek,"A");
			this.CheckBoxVE_S_PodGrupy_Tak_Nie_P.TabStop = !Strings.StrEquals(this.VE_Porzadek,"A") && !Strings.StrEquals(this.VE_Porzadek,"A");
			this.CheckBoxVE_S_PodGrupy_Tak_Nie_P.Checked = this.VE_S_PodGrupy.Tak_Nie_P;
			this.CheckBoxVE_S_Rodzaj_Tak_Nie_P.Enabled = !Strings.StrEquals(this.VE_Porzadek,"A") && !Strings.StrEquals(this.VE_Porzadek,"A");
			this.CheckBoxVE_S_Rodzaj_Tak_Nie_P.TabStop = !Strings.StrEquals(this.VE_Porzadek,"A") && !Strings.StrEquals(this.VE_Porzadek,"A");
			this.CheckBoxVE_S_Rodzaj_Tak_Nie_P.Checked = this.VE_S_Rodzaj.Tak_Nie_P;
			this.CheckBoxVE_Naglowki_Tak_Nie_P.Checked = this.VE_Naglowki.Tak_Nie_P;
			this.CheckBoxVE_Rozchodowane_Tak_Nie_P.Checked = this.VE_Rozchodowane.Tak_Nie_P;
			this.CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Checked = this.VE_Tylko_calk_umorz_.Tak_Nie_P;
			// The width limit drives three properties together. At a print width of 272 the box is
			// enabled and colored with AppConstants index 5. At 273 it is disabled and uses index
			// 32.
			this.CheckBoxVE_DoTekstu_Tak_Nie_P.Enabled = this.parent.P_szerokosc_wydruku <= 272;
			this.CheckBoxVE_DoTekstu_Tak_Nie_P.TabStop = this.parent.P_szerokosc_wydruku <= 272;
			this.CheckBoxVE_DoTekstu_Tak_Nie_P.ForeColor = AppConstants.ForeColor((this.parent.P_szerokosc_wydruku <= 272) ? (5) : (32));
			this.CheckBoxVE_DoTekstu_Tak_Nie_P.BackColor = AppConstants.BackColor((this.parent.P_szerokosc_wydruku <= 272) ? (5) : (32));
			this.CheckBoxVE_DoTekstu_Tak_Nie_P.Checked = this.VE_DoTekstu.Tak_Nie_P;
			// The ternary maps v_Opcja_Aktywna to 27 or 95, and only 27 enables the button. So the
			// button is enabled exactly when v_Opcja_Aktywna is true.
			this.ButtonF7_Opcje.Enabled = ((this.parent.v_Opcja_Aktywna)?(27):(95)) == 27;
			// The caption comes from Language.Str with vButtonOK and the literal. In WinForms
			// text, the ampersand marks the letter after it as the access key.
			this.ButtonO_K_.Text = Language.Str(vButtonOK,"&O.K.");
			// UpdateActiveControl runs last, after every control has its new state.
			Runtime.UpdateActiveControl(this);
		}
		/// <summary>
		/// Every Enter handler follows this shape: it records the control as current, and clears
		/// the status line only when HasControlChanged reports a change.
		/// </summary>
		private void Editparent_PAR_Baza_SySlownik_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control) sender;

			if (this.executionControl.HasControlChanged())
			{
				Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Every Validated handler follows this shape. It writes back only when binding is on and
		/// the control is enabled, not read-only and changed by the user, so values set by
		/// BindControls are not copied back. It then records this control as previous and the newly
		/// focused one as current before running the flow between them.
		/// </summary>
		private void Editparent_PAR_Baza_SySlownik_Validated(object sender, EventArgs e)
		{
			if (this.executionControl.BindControls && this.Editparent_PAR_Baza_SySlownik.Enabled && (!this.Editparent_PAR_Baza_SySlownik.ReadOnly && this.Editparent_PAR_Baza_SySlownik.IsUserModified))
			{
				this.parent.PAR_Baza.SySlownik = this.Editparent_PAR_Baza_SySlownik.Text;
			}
			this.executionControl.PreviousControl = this.Editparent_PAR_Baza_SySlownik;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}

		private void Editparent_PAR_Ident_Operator_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control) sender;

			if (this.executionControl.HasControlChanged())
			{
				Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Editparent_PAR_Ident_Operator_Validated(object sender, EventArgs e)
		{
			if (this.executionControl.BindControls && this.Editparent_PAR_Ident_Operator.Enabled && (!this.Editparent_PAR_Ident_Operator.ReadOnly && this.Editparent_PAR_Ident_Operator.IsUserModified))
			{
				this.parent.PAR_Ident_.Operator = this.Editparent_PAR_Ident_Operator.Text;
			}
			this.executionControl.PreviousControl = this.Editparent_PAR_Ident_Operator;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}

		private void EditVE_M_c_obr_Miesiac_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control) sender;

			if (this.executionControl.HasControlChanged())
			{
				Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditVE_M_c_obr_Miesiac_Validated(object sender, EventArgs e)
		{
			if (this.executionControl.BindControls && this.EditVE_M_c_obr_Miesiac.Enabled && (!this.EditVE_M_c_obr_Miesiac.ReadOnly && this.EditVE_M_c_obr_Miesiac.IsUserModified))
			{
				// The explicit decimal-to-int cast truncates toward zero, so 3.7 becomes 3 and
				// -2.5 becomes -2. A value outside the int range throws OverflowException.
				this.VE_M_c_obr.Miesiac = (int) this.EditVE_M_c_obr_Miesiac.Value;
			}
			this.executionControl.PreviousControl = this.EditVE_M_c_obr_Miesiac;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}

		private void EditVE_Rok_Rok_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control) sender;

			if (this.executionControl.HasControlChanged())
			{
				Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditVE_Rok_Rok_Validated(object sender, EventArgs e)
		{
			if (this.executionControl.BindControls && this.EditVE_Rok_Rok.Enabled && (!this.EditVE_Rok_Rok.ReadOnly && this.EditVE_Rok_Rok.IsUserModified))
			{
				this.VE_Rok.Rok = (int) this.EditVE_Rok_Rok.Value;
			}
			this.executionControl.PreviousControl = this.EditVE_Rok_Rok;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}

		private void EditVE_Grupa_WNP_SySlownik_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control) sender;

			if (this.executionControl.HasControlChanged())
			{
				Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Only the raw text is stored here. Whether the group exists is judged later in PerformGUI
		/// through v_jest_grupa_WNP.
		/// </summary>
		private void EditVE_Grupa_WNP_SySlownik_Validated(object sender, EventArgs e)
		{
			if (this.executionControl.BindControls && this.EditVE_Grupa_WNP_SySlownik.Enabled && (!this.EditVE_Grupa_WNP_SySlownik.ReadOnly && this.EditVE_Grupa_WNP_SySlownik.IsUserModified))
			{
				this.VE_Grupa_WNP.SySlownik = this.EditVE_Grupa_WNP_SySlownik.Text;
			}
			this.executionControl.PreviousControl = this.EditVE_Grupa_WNP_SySlownik;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}

		private void EditEmpty_Name_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control) sender;

			if (this.executionControl.HasControlChanged())
			{
				Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// The name display has no write-back, because its text is computed in BindControls.
		/// Leaving it only updates flow tracking.
		/// </summary>
		private void EditEmpty_Name_Validated(object sender, EventArgs e)
		{
			this.executionControl.PreviousControl = this.EditEmpty_Name;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}

		private void EditqZakOD_SY_zakladu_Z_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control) sender;

			if (this.executionControl.HasControlChanged())
			{
				Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Each bound of an OD/DO pair is written on its own, and the two bounds are not compared
		/// in these handlers.
		/// </summary>
		private void EditqZakOD_SY_zakladu_Z_Validated(object sender, EventArgs e)
		{
			if (this.executionControl.BindControls && this.EditqZakOD_SY_zakladu_Z.Enabled && (!this.EditqZakOD_SY_zakladu_Z.ReadOnly && this.EditqZakOD_SY_zakladu_Z.IsUserModified))
			{
				this.qZakOD.SY_zakladu_Z = (int) this.EditqZakOD_SY_zakladu_Z.Value;
			}
			this.executionControl.PreviousControl = this.EditqZakOD_SY_zakladu_Z;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}

		private void EditqZakDO_SY_zakladu_Z_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control) sender;

			if (this.executionControl.HasControlChanged())
			{
				Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditqZakDO_SY_zakladu_Z_Validated(object sender, EventArgs e)
		{
			if (this.executionControl.BindControls && this.EditqZakDO_SY_zakladu_Z.Enabled && (!this.EditqZakDO_SY_zakladu_Z.ReadOnly && this.EditqZakDO_SY_zakladu_Z.IsUserModified))
			{
				this.qZakDO.SY_zakladu_Z = (int) this.EditqZakDO_SY_zakladu_Z.Value;
			}
			this.executionControl.PreviousControl = this.EditqZakDO_SY_zakladu_Z;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}

		private void EditqStanKoszOD_Konto_anal__Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control) sender;

			if (this.executionControl.HasControlChanged())
			{
				Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditqStanKoszOD_Konto_anal__Validated(object sender, EventArgs e)
		{
			if (this.executionControl.BindControls && this.EditqStanKoszOD_Konto_anal_.Enabled && (!this.EditqStanKoszOD_Konto_anal_.ReadOnly && this.EditqStanKoszOD_Konto_anal_.IsUserModified))
			{
				this.qStanKoszOD.Konto_anal_ = (int) this.EditqStanKoszOD_Konto_anal_.Value;
			}
			this.executionControl.PreviousControl = this.EditqStanKoszOD_Konto_anal_;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}

		private void EditqStanKoszDO_Konto_anal__Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control) sender;

			if (this.executionControl.HasControlChanged())
			{
				Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditqStanKoszDO_Konto_anal__Validated(object sender, EventArgs e)
		{
			if (this.executionControl.BindControls && this.EditqStanKoszDO_Konto_anal_.Enabled && (!this.EditqStanKoszDO_Konto_anal_.ReadOnly && this.EditqStanKoszDO_Konto_anal_.IsUserModified))
			{
				this.qStanKoszDO.Konto_anal_ = (int) this.EditqStanKoszDO_Konto_anal_.Value;
			}
			this.executionControl.PreviousControl = this.EditqStanKoszDO_Konto_anal_;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}

		private void EditqMatOdpOD_Konto_anal__Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control) sender;

			if (this.executionControl.HasControlChanged())
			{
				Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditqMatOdpOD_Konto_anal__Validated(object sender, EventArgs e)
		{
			if (this.executionControl.BindControls && this.EditqMatOdpOD_Konto_anal_.Enabled && (!this.EditqMatOdpOD_Konto_anal_.ReadOnly && this.EditqMatOdpOD_Konto_anal_.IsUserModified))
			{
				this.qMatOdpOD.Konto_anal_ = (int) this.EditqMatOdpOD_Konto_anal_.Value;
			}
			this.executionControl.PreviousControl = this.EditqMatOdpOD_Konto_anal_;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}

		private void EditqMatOdpDO_Konto_anal__Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control) sender;

			if (this.executionControl.HasControlChanged())
			{
				Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditqMatOdpDO_Konto_anal__Validated(object sender, EventArgs e)
		{
			if (this.executionControl.BindControls && this.EditqMatOdpDO_Konto_anal_.Enabled && (!this.EditqMatOdpDO_Konto_anal_.ReadOnly && this.EditqMatOdpDO_Konto_anal_.IsUserModified))
			{
				this.qMatOdpDO.Konto_anal_ = (int) this.EditqMatOdpDO_Konto_anal_.Value;
			}
			this.executionControl.PreviousControl = this.EditqMatOdpDO_Konto_anal_;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Same entry pattern as the other fields: it records the KRST lower-bound edit as current
		/// and clears the status line on a control change.
		/// </summary>
		private void EditqKRSTOD_KRST_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control) sender;

			if (this.executionControl.HasControlChanged())
			{
				Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
	}
}
