 /*
  * Keeps the report's parameter form in step with its variables and checks entries as focus moves.
  * BindControls pushes variable values into the edits, radio panels and checkboxes and sets their
  * read-only, enabled and tab-stop state. Each edit's Validated handler copies a user change back
  * into its variable, then hands the focus move to executionControl.ExecuteFlow, while each Enter
  * handler records the current control. PerformGUI acts on a tab position: after the month field
  * it fetches the month name, after the WNP group field it checks the ST/WNP choices and sets the
  * KRST bounds on parent, and at the record-finalize position it loads the next data row or
  * terminates. Key presses are queued in Keyboard and handled by ProcessKeys.
  */
 using System;
 using System.Collections.Generic;
 using System.Windows.Forms;
 using KMPRuntime.Lang;
 using KMPRuntime.Flow;
 using KMPRuntime.UI;
 namespace ZenteNor.PlusAnalityczne_zest_odpisow_PR{
  public partial class Online: Form {
		/// <summary>
		/// Returns false to hold the user at the WNP group step when a check fails; every other
		/// path returns true. tabIndex is compared with a control's TabIndex+1, so the month and
		/// WNP group branches fire for the position just after those edits.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
			if ( tabIndex==EditVE_M_c_obr_Miesiac.TabIndex+1 ) {
				if ( keyboard ) {
					// Only on keyboard moves is the month program resolved from ClassRepository
					// and run with the current month and name; its returned number and name are
					// written back into both fields.
					ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr>(this);
					ProgPlusiDaj_nazwe_miesiaca_nr.Run((int?)VE_M_c_obr.Miesiac, VE_Naz_m_ca.Nazwa_miesiaca, (bool?)true);
					VE_M_c_obr.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
					VE_Naz_m_ca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
					ProcessKeys( true );
				}
				// ProcessKeys(true) runs here whether or not the move came from the keyboard.
				ProcessKeys( true );
			}
			if ( tabIndex==EditVE_Grupa_WNP_SySlownik.TabIndex+1 ) {
				// Rejects a non-blank WNP group not marked as found in v_jest_grupa_WNP while WNP
				// is both allowed by the parameter table and checked: the message is set, focus
				// returns to the group edit and the step fails. When Esc was the last key, this
				// check and the next are skipped.
				if ( parent.tableAMParAmorLink76.WNP && parent.tableAMParAmorLink76.WNP && VE_WNP.Tak_Nie_P && !Strings.StrEquals(Strings.STrim(VE_Grupa_WNP.SySlownik), "") && !v_jest_grupa_WNP && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) ) {
					FormStack.Stack.MainHandlers.SetStatusMessage("Podana grupa WNP nie występuje w słowniku");
					Runtime.Focus(EditVE_Grupa_WNP_SySlownik);
					return false;

				}
				// At least one of ST and WNP must be checked; unlike the group check, focus is not
				// moved back here.
				if ( !VE_ST.Tak_Nie_P && !VE_WNP.Tak_Nie_P && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) ) {
					FormStack.Stack.MainHandlers.SetStatusMessage("Należy zaznaczyć ST lub WNP");
					return false;

				}
				// With WNP unchecked the group is cleared, so no leftover group is carried
				// forward.
				if ( !VE_WNP.Tak_Nie_P ) {
					VE_Grupa_WNP.SySlownik = "";
				}
				// Example: ST=true, WNP=false, VE_Porzadek="A" passes only through the order test,
				// both ternaries take their else arm, so P_KRST_od=0 and P_KRST_do=999; WNP
				// checked without ST gives 0 and 0 instead.
				if ( (VE_WNP.Tak_Nie_P && !VE_ST.Tak_Nie_P) || Strings.StrEquals(VE_Porzadek, "A") ) {
					parent.P_KRST_od = (VE_WNP.Tak_Nie_P && !VE_ST.Tak_Nie_P ? 0 : 0);
					parent.P_KRST_do = (VE_WNP.Tak_Nie_P && !VE_ST.Tak_Nie_P ? 0 : 999);
				}
				// Order "A" clears the three summary flags; BindControls also disables their
				// checkboxes for that order, so they stay off until another order is chosen.
				if ( Strings.StrEquals(VE_Porzadek, "A") ) {
					VE_S_Grupy.Tak_Nie_P = false;
					VE_S_PodGrupy.Tak_Nie_P = false;
					VE_S_Rodzaj.Tak_Nie_P = false;
				}
				ProcessKeys( true );
			}
			// At the record-finalize position the form returns to recordInitControl, selects the
			// form's first tab-stop control (wrapping, nested controls included) and loads the row
			// after CurrentDataRow; a false result from RowLoadData terminates the form.
			if ( tabIndex==recordFinalizeControl.TabIndex ) {
				recordInitControl.Visible = true;
				executionControl.CurrentControl = (Control)recordInitControl;
				SelectNextControl((Control)this,true,true,true,true);
				if ( !RowLoadData(executionControl.CurrentDataRow+1) ) {
					Terminate();
				}
			}
			return true;
		}

		/// <summary>
		/// Each key is queued in Keyboard before ProcessKeys(false) runs; PerformGUI's Esc tests
		/// read keys back through Keyboard.GetLastKey.
		/// </summary>
		private void Online_KeyDown(object sender,KeyEventArgs e) {
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		/// <summary>
		/// Event-handler form of the binding refresh; sender and arguments are ignored.
		/// </summary>
		public virtual void BindControls(object sender,EventArgs e) {
			BindControls();
		}

		private void BindControls() {
			// Nothing is refreshed until executionControl exists and allows binding; the Validated
			// handlers test the same flag before writing values back.
			if (executionControl==null || !executionControl.BindControls) {
				return;
			}
			Text = "ANALITYCZNE ZESTAWIENIE ODPISÓW BILANSOWYCH I PODATKOWYCH";
			EditVE_M_c_obr_Miesiac.ReadOnly = executionControl.IsSelectMode;
			// Integer variables are widened to decimal for the numeric edits; the Validated
			// handlers cast back to int.
			decimal EditVE_M_c_obr_Miesiac_ValueTmp = VE_M_c_obr.Miesiac;
			EditVE_M_c_obr_Miesiac.SetValueIfDifferent(EditVE_M_c_obr_Miesiac_ValueTmp);
			EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly = executionControl.IsSelectMode;
			EditVE_Naz_m_ca_Nazwa_miesiaca.SetTextIfDifferent(VE_Naz_m_ca.Nazwa_miesiaca);
			EditVE_Rok_Rok.ReadOnly = executionControl.IsSelectMode;
			decimal EditVE_Rok_Rok_ValueTmp = VE_Rok.Rok;
			EditVE_Rok_Rok.SetValueIfDifferent(EditVE_Rok_Rok_ValueTmp);
			// The ternary yields 5 only when both the parameter-table WNP flag and the WNP
			// checkbox value are true, so Enabled and TabStop reduce to both being set;
			// EnabledLook gives the same result.
			EditVE_Grupa_WNP_SySlownik.Enabled = (VE_WNP.Tak_Nie_P && parent.tableAMParAmorLink76.WNP && (parent.tableAMParAmorLink76.WNP && VE_WNP.Tak_Nie_P ? 5 : 32)==5);
			EditVE_Grupa_WNP_SySlownik.TabStop = (VE_WNP.Tak_Nie_P && parent.tableAMParAmorLink76.WNP && (parent.tableAMParAmorLink76.WNP && VE_WNP.Tak_Nie_P ? 5 : 32)==5);
			EditVE_Grupa_WNP_SySlownik.EnabledLook = ((parent.tableAMParAmorLink76.WNP && VE_WNP.Tak_Nie_P ? 5 : 32)==5);
			EditVE_Grupa_WNP_SySlownik.ReadOnly = executionControl.IsSelectMode;
			EditVE_Grupa_WNP_SySlownik.SetTextIfDifferent(VE_Grupa_WNP.SySlownik);
			// Shows "W s z y s t k i e" for a blank group, NaGrWNP from tableAMSGrpWNPLink17 for a
			// filled one, and an empty string while WNP is unchecked.
			EditEmpty_Name.SetTextIfDifferent(VE_WNP.Tak_Nie_P ? (Strings.StrEquals(Strings.STrim(VE_Grupa_WNP.SySlownik), "") ? "W s z y s t k i e" : tableAMSGrpWNPLink17.NaGrWNP) : "");
			EditqZakOD_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
			decimal EditqZakOD_SY_zakladu_Z_ValueTmp = qZakOD.SY_zakladu_Z;
			EditqZakOD_SY_zakladu_Z.SetValueIfDifferent(EditqZakOD_SY_zakladu_Z_ValueTmp);
			EditqZakDO_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
			decimal EditqZakDO_SY_zakladu_Z_ValueTmp = qZakDO.SY_zakladu_Z;
			EditqZakDO_SY_zakladu_Z.SetValueIfDifferent(EditqZakDO_SY_zakladu_Z_ValueTmp);
			EditqKRSTOD_KRST.ReadOnly = executionControl.IsSelectMode;
			decimal EditqKRSTOD_KRST_ValueTmp = qKRSTOD.KRST;
			EditqKRSTOD_KRST.SetValueIfDifferent(EditqKRSTOD_KRST_ValueTmp);
			EditqKRSTDO_KRST.ReadOnly = executionControl.IsSelectMode;
			decimal EditqKRSTDO_KRST_ValueTmp = qKRSTDO.KRST;
			EditqKRSTDO_KRST.SetValueIfDifferent(EditqKRSTDO_KRST_ValueTmp);
			EditqGrMajOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
			EditqGrMajOD_SySlownik.SetTextIfDifferent(qGrMajOD.SySlownik);
			EditqGrMajDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
			EditqGrMajDO_SySlownik.SetTextIfDifferent(qGrMajDO.SySlownik);
			EditqRoMajOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
			EditqRoMajOD_SySlownik.SetTextIfDifferent(qRoMajOD.SySlownik);
			EditqRoMajDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
			EditqRoMajDO_SySlownik.SetTextIfDifferent(qRoMajDO.SySlownik);
			EditqSGWOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
			EditqSGWOD_SySlownik.SetTextIfDifferent(qSGWOD.SySlownik);
			EditqSGWDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
			EditqSGWDO_SySlownik.SetTextIfDifferent(qSGWDO.SySlownik);
			EditqRodzDzOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
			EditqRodzDzOD_SySlownik.SetTextIfDifferent(qRodzDzOD.SySlownik);
			EditqRodzDzDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
			EditqRodzDzDO_SySlownik.SetTextIfDifferent(qRodzDzDO.SySlownik);
			EditqTypOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
			EditqTypOD_SySlownik.SetTextIfDifferent(qTypOD.SySlownik);
			EditqTypDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
			EditqTypDO_SySlownik.SetTextIfDifferent(qTypDO.SySlownik);
			EditqDzOD_Data.ReadOnly = executionControl.IsSelectMode;
			EditqDzOD_Data.SetValueIfDifferent(qDzOD.Data);
			EditqDzDO_Data.ReadOnly = executionControl.IsSelectMode;
			EditqDzDO_Data.SetValueIfDifferent(qDzDO.Data);
			// Radio panels and checkboxes are set directly, without the select-mode read-only
			// switch the edits get.
			RadioPanelVE_Porzadek.Value = VE_Porzadek;
			RadioPanelVE_MiesNaraat.Value = VE_MiesNaraat;
			CheckBoxVE_ST_Tak_Nie_P.Checked = VE_ST.Tak_Nie_P;
			// The WNP checkbox is usable only when the parameter table allows WNP; the ternary
			// comparison adds no further condition.
			CheckBoxVE_WNP_Tak_Nie_P.Enabled = (parent.tableAMParAmorLink76.WNP && (parent.tableAMParAmorLink76.WNP ? 5 : 32)==5);
			CheckBoxVE_WNP_Tak_Nie_P.TabStop = (parent.tableAMParAmorLink76.WNP && (parent.tableAMParAmorLink76.WNP ? 5 : 32)==5);
			CheckBoxVE_WNP_Tak_Nie_P.Checked = VE_WNP.Tak_Nie_P;
			// Summary checkboxes are enabled only when the order is not "A", matching PerformGUI
			// clearing them for that order.
			CheckBoxVE_S_Grupy_Tak_Nie_P.Enabled = (!Strings.StrEquals(VE_Porzadek, "A") && (!Strings.StrEquals(VE_Porzadek, "A") ? 5 : 32)==5);
			CheckBoxVE_S_Grupy_Tak_Nie_P.TabStop = (!Strings.StrEquals(VE_Porzadek, "A") && (!Strings.StrEquals(VE_Porzadek, "A") ? 5 : 32)==5);
			CheckBoxVE_S_Grupy_Tak_Nie_P.Checked = VE_S_Grupy.Tak_Nie_P;
			CheckBoxVE_S_PodGrupy_Tak_Nie_P.Enabled = (!Strings.StrEquals(VE_Porzadek, "A") && (!Strings.StrEquals(VE_Porzadek, "A") ? 5 : 32)==5);
			CheckBoxVE_S_PodGrupy_Tak_Nie_P.TabStop = (!Strings.StrEquals(VE_Porzadek, "A") && (!Strings.StrEquals(VE_Porzadek, "A") ? 5 : 32)==5);
			CheckBoxVE_S_PodGrupy_Tak_Nie_P.Checked = VE_S_PodGrupy.Tak_Nie_P;
			CheckBoxVE_S_Rodzaj_Tak_Nie_P.Enabled = (!Strings.StrEquals(VE_Porzadek, "A") && (!Strings.StrEquals(VE_Porzadek, "A") ? 5 : 32)==5);
			CheckBoxVE_S_Rodzaj_Tak_Nie_P.TabStop = (!Strings.StrEquals(VE_Porzadek, "A") && (!Strings.StrEquals(VE_Porzadek, "A") ? 5 : 32)==5);
			CheckBoxVE_S_Rodzaj_Tak_Nie_P.Checked = VE_S_Rodzaj.Tak_Nie_P;
			CheckBoxVE_Naglowki_Tak_Nie_P.Checked = VE_Naglowki.Tak_Nie_P;
			CheckBoxVE_Rozchodowane_Tak_Nie_P.Checked = VE_Rozchodowane.Tak_Nie_P;
			CheckBoxVE_Rozchodwo_bieza_Tak_Nie_P.Checked = VE_Rozchodwo_bieza_.Tak_Nie_P;
			CheckBoxv_ampod_ambil_Tak_Nie_P.Checked = v_ampod_ambil.Tak_Nie_P;
			CheckBoxv_tylko_calk_amort_Tak_Nie_P.Checked = v_tylko_calk_amort.Tak_Nie_P;
			CheckBoxv_drukuj_legende_Tak_Nie_P.Checked = v_drukuj_legende.Tak_Nie_P;
			// The options button follows the parent's v_opcja_Aktywna flag; the OK caption comes
			// from Language.Str given vButtonOK and "&O.K.".
			ButtonF7_Opcje.Visible = parent.v_opcja_Aktywna;
			ButtonO_K_.Text = Language.Str(vButtonOK,"&O.K.");
			// Called last, after every control state on the form has been set.
			Runtime.UpdateActiveControl(this);
		}

		/// <summary>
		/// Records the entered edit as current; the status line is cleared only when
		/// HasControlChanged reports a change of control.
		/// </summary>
		private void EditVE_M_c_obr_Miesiac_Enter(object sender,EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if ( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// A value is copied back only when binding is on and the edit is enabled, writable and
		/// changed by the user, so select-mode, disabled or untouched edits leave the variable
		/// alone. The cast of the decimal Value to int drops any fraction. The edit then becomes
		/// the previous control, the newly focused control the current one, and ExecuteFlow
		/// receives both ends of the move.
		/// </summary>
		private void EditVE_M_c_obr_Miesiac_Validated(object sender,EventArgs e) {
			if ( executionControl.BindControls && EditVE_M_c_obr_Miesiac.Enabled && !EditVE_M_c_obr_Miesiac.ReadOnly && EditVE_M_c_obr_Miesiac.IsUserModified ) {
				VE_M_c_obr.Miesiac = (int)EditVE_M_c_obr_Miesiac.Value;
			}
			executionControl.PreviousControl = (Control)EditVE_M_c_obr_Miesiac; 
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
		}

		private void EditVE_Naz_m_ca_Nazwa_miesiaca_Enter(object sender,EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if ( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditVE_Naz_m_ca_Nazwa_miesiaca_Validated(object sender,EventArgs e) {
			if ( executionControl.BindControls && EditVE_Naz_m_ca_Nazwa_miesiaca.Enabled && !EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly && EditVE_Naz_m_ca_Nazwa_miesiaca.IsUserModified ) {
				// The typed text, the current name and range_Nazwa_miesiaca go to
				// Common.FindRangedText; its result is stored in both the variable and the edit so
				// the box shows exactly what was kept.
				string formattedValue = Common.FindRangedText(EditVE_Naz_m_ca_Nazwa_miesiaca.Text,VE_Naz_m_ca.Nazwa_miesiaca,VE_Naz_m_ca.range_Nazwa_miesiaca);
				VE_Naz_m_ca.Nazwa_miesiaca = formattedValue;
				EditVE_Naz_m_ca_Nazwa_miesiaca.Text = formattedValue;
			}
			executionControl.PreviousControl = (Control)EditVE_Naz_m_ca_Nazwa_miesiaca; 
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
		}

		private void EditVE_Rok_Rok_Enter(object sender,EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if ( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Year follows the same write-back path as the month, again truncating the decimal to int.
		/// </summary>
		private void EditVE_Rok_Rok_Validated(object sender,EventArgs e) {
			if ( executionControl.BindControls && EditVE_Rok_Rok.Enabled && !EditVE_Rok_Rok.ReadOnly && EditVE_Rok_Rok.IsUserModified ) {
				VE_Rok.Rok = (int)EditVE_Rok_Rok.Value;
			}
			executionControl.PreviousControl = (Control)EditVE_Rok_Rok; 
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
		}

		private void EditVE_Grupa_WNP_SySlownik_Enter(object sender,EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if ( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditVE_Grupa_WNP_SySlownik_Validated(object sender,EventArgs e) {
			if ( executionControl.BindControls && EditVE_Grupa_WNP_SySlownik.Enabled && !EditVE_Grupa_WNP_SySlownik.ReadOnly && EditVE_Grupa_WNP_SySlownik.IsUserModified ) {
				// The group text is stored untrimmed; PerformGUI trims it only when testing for
				// blank.
				VE_Grupa_WNP.SySlownik = EditVE_Grupa_WNP_SySlownik.Text;
			}
			executionControl.PreviousControl = (Control)EditVE_Grupa_WNP_SySlownik; 
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
		}

		private void EditEmpty_Name_Enter(object sender,EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if ( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// This name box is display-only: nothing is written back, but the move still goes through
		/// ExecuteFlow.
		/// </summary>
		private void EditEmpty_Name_Validated(object sender,EventArgs e) {
			executionControl.PreviousControl = (Control)EditEmpty_Name; 
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
		}

		private void EditqZakOD_SY_zakladu_Z_Enter(object sender,EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if ( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// This edit, its qZakDO partner and the KRST pair below all use the same int write-back;
		/// no ordering between the two values of a pair is checked here.
		/// </summary>
		private void EditqZakOD_SY_zakladu_Z_Validated(object sender,EventArgs e) {
			if ( executionControl.BindControls && EditqZakOD_SY_zakladu_Z.Enabled && !EditqZakOD_SY_zakladu_Z.ReadOnly && EditqZakOD_SY_zakladu_Z.IsUserModified ) {
				qZakOD.SY_zakladu_Z = (int)EditqZakOD_SY_zakladu_Z.Value;
			}
			executionControl.PreviousControl = (Control)EditqZakOD_SY_zakladu_Z; 
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
		}

		private void EditqZakDO_SY_zakladu_Z_Enter(object sender,EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if ( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditqZakDO_SY_zakladu_Z_Validated(object sender,EventArgs e) {
			if ( executionControl.BindControls && EditqZakDO_SY_zakladu_Z.Enabled && !EditqZakDO_SY_zakladu_Z.ReadOnly && EditqZakDO_SY_zakladu_Z.IsUserModified ) {
				qZakDO.SY_zakladu_Z = (int)EditqZakDO_SY_zakladu_Z.Value;
			}
			executionControl.PreviousControl = (Control)EditqZakDO_SY_zakladu_Z; 
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
		}

		private void EditqKRSTOD_KRST_Enter(object sender,EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if ( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// These KRST edits write into qKRSTOD and qKRSTDO, which are separate from the P_KRST_od
		/// and P_KRST_do values PerformGUI sets on parent.
		/// </summary>
		private void EditqKRSTOD_KRST_Validated(object sender,EventArgs e) {
			if ( executionControl.BindControls && EditqKRSTOD_KRST.Enabled && !EditqKRSTOD_KRST.ReadOnly && EditqKRSTOD_KRST.IsUserModified ) {
				qKRSTOD.KRST = (int)EditqKRSTOD_KRST.Value;
			}
			executionControl.PreviousControl = (Control)EditqKRSTOD_KRST; 
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
		}

		private void EditqKRSTDO_KRST_Enter(object sender,EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if ( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditqKRSTDO_KRST_Validated(object sender,EventArgs e) {
			if ( executionControl.BindControls && EditqKRSTDO_KRST.Enabled && !EditqKRSTDO_KRST.ReadOnly && EditqKRSTDO_KRST.IsUserModified ) {
				qKRSTDO.KRST = (int)EditqKRSTDO_KRST.Value;
			}
			executionControl.PreviousControl = (Control)EditqKRSTDO_KRST; 
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
		}

		private void EditqGrMajOD_SySlownik_Enter(object sender,EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if ( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// The dictionary-code edits from here on copy the raw text, with none of the range lookup
		/// used for the month name.
		/// </summary>
		private void EditqGrMajOD_SySlownik_Validated(object sender,EventArgs e) {
			if ( executionControl.BindControls && EditqGrMajOD_SySlownik.Enabled && !EditqGrMajOD_SySlownik.ReadOnly && EditqGrMajOD_SySlownik.IsUserModified ) {
				qGrMajOD.SySlownik = EditqGrMajOD_SySlownik.Text;
			}
			executionControl.PreviousControl = (Control)EditqGrMajOD_SySlownik; 
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
		}

		private void EditqGrMajDO_SySlownik_Enter(object sender,EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if ( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditqGrMajDO_SySlownik_Validated(object sender,EventArgs e) {
			if ( executionControl.BindControls && EditqGrMajDO_SySlownik.Enabled && !EditqGrMajDO_SySlownik.ReadOnly && EditqGrMajDO_SySlownik.IsUserModified ) {
				qGrMajDO.SySlownik = EditqGrMajDO_SySlownik.Text;
			}
			executionControl.PreviousControl = (Control)EditqGrMajDO_SySlownik; 
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
		}

		private void EditqRoMajOD_SySlownik_Enter(object sender,EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if ( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// ExecuteFlow runs even when nothing was written back, for example after leaving the edit
		/// unchanged.
		/// </summary>
		private void EditqRoMajOD_SySlownik_Validated(object sender,EventArgs e) {
			if ( executionControl.BindControls && EditqRoMajOD_SySlownik.Enabled && !EditqRoMajOD_SySlownik.ReadOnly && EditqRoMajOD_SySlownik.IsUserModified ) {
				qRoMajOD.SySlownik = EditqRoMajOD_SySlownik.Text;
			}
			executionControl.PreviousControl = (Control)EditqRoMajOD_SySlownik; 
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
		}

		private void EditqRoMajDO_SySlownik_Enter(object sender,EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if ( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditqRoMajDO_SySlownik_Validated(object sender,EventArgs e) {
			if ( executionControl.BindControls && EditqRoMajDO_SySlownik.Enabled && !EditqRoMajDO_SySlownik.ReadOnly && EditqRoMajDO_SySlownik.IsUserModified ) {
				qRoMajDO.SySlownik = EditqRoMajDO_SySlownik.Text;
			}
			executionControl.PreviousControl = (Control)EditqRoMajDO_SySlownik; 
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
		}

		private void EditqSGWOD_SySlownik_Enter(object sender,EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if ( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same write-back and flow sequence as the other dictionary-code edits.
		/// </summary>
		private void EditqSGWOD_SySlownik_Validated(object sender,EventArgs e) {
			if ( executionControl.BindControls && EditqSGWOD_SySlownik.Enabled && !EditqSGWOD_SySlownik.ReadOnly && EditqSGWOD_SySlownik.IsUserModified ) {
				qSGWOD.SySlownik = EditqSGWOD_SySlownik.Text;
			}
			executionControl.PreviousControl = (Control)EditqSGWOD_SySlownik; 
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
		}

		private void EditqSGWDO_SySlownik_Enter(object sender,EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if ( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Previous and current controls are set before ExecuteFlow runs, so executionControl
		/// already holds both ends of the move when the flow starts.
		/// </summary>
		private void EditqSGWDO_SySlownik_Validated(object sender,EventArgs e) {
			if ( executionControl.BindControls && EditqSGWDO_SySlownik.Enabled && !EditqSGWDO_SySlownik.ReadOnly && EditqSGWDO_SySlownik.IsUserModified ) {
				qSGWDO.SySlownik = EditqSGWDO_SySlownik.Text;
			}
			executionControl.PreviousControl = (Control)EditqSGWDO_SySlownik; 
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
		} } }
