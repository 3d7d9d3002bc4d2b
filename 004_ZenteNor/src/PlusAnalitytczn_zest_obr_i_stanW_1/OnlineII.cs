/*
 * Code-behind for a report-parameter form. It collects a month and year, an optional WNP group,
 * from/to ranges for several keys and dates, and option checkboxes. BindControls copies the VE_*
 * and q* data fields into the controls and sets which controls are enabled. Each Validated handler
 * copies a changed control value back into its data field, records the previous and current
 * control on executionControl, and calls ExecuteFlow. PerformGUI is called with a tab position and
 * runs the checks and derived settings tied to the control just left. Online_KeyDown feeds keys
 * into Keyboard before ProcessKeys runs.
 */
namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1
{
    using KMPRuntime.Flow;
    using Repository = KMPRuntime.Flow.ClassRepository.Repository;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;
    using System;
    using System.Windows.Forms;
    using ZenteNor.AllPrograms;
    using RalsaDex;

    public partial class Online : Form
    {
        /// <summary>
        /// Runs the logic for the control before the given tab position; returning false keeps the
        /// user from moving on, and true lets navigation continue. Each branch compares tabIndex
        /// with a control's TabIndex plus one, so it fires once focus has passed that control; the
        /// last branch compares with recordFinalizeControl's own TabIndex.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            if (tabIndex == this.EditVE_M_c_obr_Miesiac.TabIndex + 1)
            {
                // The month lookup runs only when the move came from the keyboard. In both cases
                // ProcessKeys(true) is then called.
                if (keyboard)
                {
                    // A lookup program is obtained from Repository for this form and run with the
                    // current month number, the month name and true. Both the month number and the
                    // name are then read back from its results, so the two fields stay in step.
                    this.ProgPlusiDaj_nazwe_miesiaca_nr = Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
                    this.ProgPlusiDaj_nazwe_miesiaca_nr.Run(new int?(this.VE_M_c_obr.Miesiac), this.VE_Naz_m_ca.Nazwa_miesiaca, new bool?(true));
                    this.VE_M_c_obr.Miesiac = this.ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
                    this.VE_Naz_m_ca.Nazwa_miesiaca = this.ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
                    this.ProcessKeys(true);
                }
                this.ProcessKeys(true);
            }
            
            if (tabIndex == this.EditVE_Grupa_WNP_SySlownik.TabIndex + 1)
            {
                // Rejects a WNP group that is not in the dictionary. This happens only when the
                // WNP parameter is on, WNP is checked, the trimmed group is not blank,
                // v_jest_grupa_WNP is false and the last key was not Esc. Pressing Esc skips the
                // check, and focus is put back on the group edit.
                if (this.parent.tableAMParAmorLink75.WNP && this.parent.tableAMParAmorLink75.WNP && this.VE_WNP.Tak_Nie_P && !Strings.StrEquals(Strings.STrim(this.VE_Grupa_WNP.SySlownik), "") && !this.v_jest_grupa_WNP && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                {
                    FormStack.Stack.MainHandlers.SetStatusMessage("Podana grupa WNP nie występuje w słowniku");
                    Runtime.Focus(this.EditVE_Grupa_WNP_SySlownik);
                    return false;
                }
                // At least one of ST or WNP must be checked unless the user pressed Esc. Unlike
                // the group check, focus is not moved here.
                if (!this.VE_ST.Tak_Nie_P && !this.VE_WNP.Tak_Nie_P && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                {
                    FormStack.Stack.MainHandlers.SetStatusMessage("Należy zaznaczyć ST lub WNP");
                    return false;
                }
                // Clears the group when WNP is unchecked, so a group typed earlier is not kept in
                // VE_Grupa_WNP.
                if (!this.VE_WNP.Tak_Nie_P)
                {
                    this.VE_Grupa_WNP.SySlownik = "";
                }
                if ((this.VE_WNP.Tak_Nie_P && !this.VE_ST.Tak_Nie_P) || Strings.StrEquals(this.VE_Porzadek, "A"))
                {
                    // Sets the parent's KRST range. P_KRST_od ends up 0 in every case. P_KRST_do
                    // is 0 when only WNP is checked, and 999 otherwise; the otherwise case is
                    // reached only through order "A". For example, WNP only gives 0..0, and order
                    // "A" with ST checked gives 0..999.
                    this.parent.P_KRST_od = !(this.VE_WNP.Tak_Nie_P && !this.VE_ST.Tak_Nie_P) ? 0 : 0;
                    this.parent.P_KRST_do = (this.VE_WNP.Tak_Nie_P && !this.VE_ST.Tak_Nie_P) ? 0 : 999;
                }
                // Order "A" clears the three subtotal flags. BindControls also disables their
                // checkboxes for "A", so the user cannot turn them back on.
                if (Strings.StrEquals(this.VE_Porzadek, "A"))
                {
                    this.VE_S_Grupy.Tak_Nie_P = false;
                    this.VE_S_PodGrupy.Tak_Nie_P = false;
                    this.VE_S_Rodzaj.Tak_Nie_P = false;
                }
                this.ProcessKeys(true);
            }
            if (tabIndex == this.RadioPanelVE_Porzadek.TabIndex + 1)
            {
                // Recomputes the transfer-info flag after the order radio panel is left. It
                // becomes true only when the order is "A" or "B" and parent.v_wiele_przerz is
                // true. For example, order "B" with the flag set gives 1, which is true. Order
                // "C", or a false parent flag, gives 0, which is false.
                DataTak_Nie_P @do = this.VE_InfOPrzerz;
                @do.Tak_Nie_P = (!(Strings.StrEquals(this.VE_Porzadek, "A") || Strings.StrEquals(this.VE_Porzadek, "B")) || !this.parent.v_wiele_przerz ? 0 : 1) != 0;
                this.ProcessKeys(true);
            }
            // Reaching the finalize control ends the current record. The init control is shown and
            // made current, focus moves forward from the form, and the next row is loaded. For
            // example, if CurrentDataRow is 0, row 1 is loaded. If RowLoadData returns false, the
            // form is terminated.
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
        /// Pushes the pressed key into the Keyboard buffer first, so that ProcessKeys(false) and
        /// later Keyboard.GetLastKey checks see it.
        /// </summary>
        private void Online_KeyDown(object sender, KeyEventArgs e)
        {
            Keyboard.KeyPut(e.KeyData);
            this.ProcessKeys(false);
        }

        /// <summary>
        /// Event-handler form of the private BindControls, so it can be wired to an event.
        /// </summary>
        public virtual void BindControls(object sender, EventArgs e)
        {
            this.BindControls();
        }

        /// <summary>
        /// Refreshes every control from the form's data fields and recomputes enabled state and tab
        /// stops. It is the reverse direction of the Validated handlers.
        /// </summary>
        private void BindControls()
        {
            // Nothing is refreshed when there is no executionControl or when binding is switched
            // off on it.
            if (this.executionControl == null || !this.executionControl.BindControls)
            {
                return;
            }
            this.Text = "ANALITYCZNE ZESTAWIENIE OBROTÓW I STANÓW";
            // Each edit is made read-only in select mode, and its value is set only if it differs
            // from the current one. Integer fields are cast to decimal for the numeric edits.
            this.EditVE_M_c_obr_Miesiac.ReadOnly = this.executionControl.IsSelectMode;
            decimal a = (decimal)this.VE_M_c_obr.Miesiac;
            this.EditVE_M_c_obr_Miesiac.SetValueIfDifferent(a);
            this.EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly = this.executionControl.IsSelectMode;
            string e = this.VE_Naz_m_ca.Nazwa_miesiaca;
            this.EditVE_Naz_m_ca_Nazwa_miesiaca.SetTextIfDifferent(e);
            this.EditVE_Rok_Rok.ReadOnly = this.executionControl.IsSelectMode;
            decimal @as = (decimal)this.VE_Rok.Rok;
            this.EditVE_Rok_Rok.SetValueIfDifferent(@as);
            // The group edit is enabled and tab-reachable only when the WNP parameter is on and
            // WNP is checked. For example, both true gives 5, which equals 5, so the edit is
            // enabled. Either one false gives 32, so it is disabled.
            this.EditVE_Grupa_WNP_SySlownik.Enabled = this.VE_WNP.Tak_Nie_P && this.parent.tableAMParAmorLink75.WNP && (this.parent.tableAMParAmorLink75.WNP && this.VE_WNP.Tak_Nie_P ? 5 : 32) == 5;
            this.EditVE_Grupa_WNP_SySlownik.TabStop = this.VE_WNP.Tak_Nie_P && this.parent.tableAMParAmorLink75.WNP && (this.parent.tableAMParAmorLink75.WNP && this.VE_WNP.Tak_Nie_P ? 5 : 32) == 5;
            // EnabledLook depends on the same two flags as Enabled.
            this.EditVE_Grupa_WNP_SySlownik.EnabledLook = (this.parent.tableAMParAmorLink75.WNP && this.VE_WNP.Tak_Nie_P ? 5 : 32) == 5;
            this.EditVE_Grupa_WNP_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
            string by = this.VE_Grupa_WNP.SySlownik;
            this.EditVE_Grupa_WNP_SySlownik.SetTextIfDifferent(by);
            // The read-only name box is empty when WNP is unchecked. It shows the spaced literal
            // when the trimmed group is blank. Otherwise it shows NaGrWNP from
            // tableAMSGrpWNPLink19.
            string @do = this.VE_WNP.Tak_Nie_P ? Strings.StrEquals(Strings.STrim(this.VE_Grupa_WNP.SySlownik), "") ? "W s z y s t k i e" : this.tableAMSGrpWNPLink19.NaGrWNP : "";
            this.EditEmpty_Name.SetTextIfDifferent(@do);
            this.EditqZakOD_SY_zakladu_Z.ReadOnly = this.executionControl.IsSelectMode;
            decimal @if = (decimal)this.qZakOD.SY_zakladu_Z;
            this.EditqZakOD_SY_zakladu_Z.SetValueIfDifferent(@if);
            this.EditqZakDO_SY_zakladu_Z.ReadOnly = this.executionControl.IsSelectMode;
            decimal @in = (decimal)this.qZakDO.SY_zakladu_Z;
            this.EditqZakDO_SY_zakladu_Z.SetValueIfDifferent(@in);
            this.EditqKRSTOD_KRST.ReadOnly = this.executionControl.IsSelectMode;
            decimal @is = (decimal)this.qKRSTOD.KRST;
            this.EditqKRSTOD_KRST.SetValueIfDifferent(@is);
            this.EditqKRSTDO_KRST.ReadOnly = this.executionControl.IsSelectMode;
            decimal on = (decimal)this.qKRSTDO.KRST;
            this.EditqKRSTDO_KRST.SetValueIfDifferent(on);
            this.EditqGrmajOD_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
            string @or = this.qGrmajOD.SySlownik;
            this.EditqGrmajOD_SySlownik.SetTextIfDifferent(@or);
            this.EditqGrMajDO_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
            string vi = this.qGrMajDO.SySlownik;
            this.EditqGrMajDO_SySlownik.SetTextIfDifferent(vi);
            this.EditqRomajOD_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
            string add = this.qRomajOD.SySlownik;
            this.EditqRomajOD_SySlownik.SetTextIfDifferent(add);
            this.EditqRoMajDO_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
            string and = this.qRoMajDO.SySlownik;
            this.EditqRoMajDO_SySlownik.SetTextIfDifferent(and);
            this.EditqSGWOD_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
            string div = this.qSGWOD.SySlownik;
            this.EditqSGWOD_SySlownik.SetTextIfDifferent(div);
            this.EditqSGWDO_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
            string @for = this.qSGWDO.SySlownik;
            this.EditqSGWDO_SySlownik.SetTextIfDifferent(@for);
            this.EditqRodzDzOD_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
            string @get = this.qRodzDzOD.SySlownik;
            this.EditqRodzDzOD_SySlownik.SetTextIfDifferent(@get);
            this.EditqRodzDzDO_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
            string @int = this.qRodzDzDO.SySlownik;
            this.EditqRodzDzDO_SySlownik.SetTextIfDifferent(@int);
            this.EditqTypOD_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
            string let = this.qTypOD.SySlownik;
            this.EditqTypOD_SySlownik.SetTextIfDifferent(let);
            this.EditqTypDO_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
            string msg = this.qTypDO.SySlownik;
            this.EditqTypDO_SySlownik.SetTextIfDifferent(msg);
            this.EditqDzOD_Data.ReadOnly = this.executionControl.IsSelectMode;
            DateTime @new = this.qDzOD.Data;
            this.EditqDzOD_Data.SetValueIfDifferent(@new);
            this.EditqDzDO_Data.ReadOnly = this.executionControl.IsSelectMode;
            DateTime @not = this.qDzDO.Data;
            this.EditqDzDO_Data.SetValueIfDifferent(@not);
            // Radio panels take the string values of the order and month-mode fields directly.
            // PerformGUI and the subtotal checkboxes test the order field against "A" and "B".
            this.RadioPanelVE_Porzadek.Value = this.VE_Porzadek;
            this.RadioPanelVE_MiesNaraat.Value = this.VE_MiesNaraat;
            this.CheckBoxVE_ST_Tak_Nie_P.Checked = this.VE_ST.Tak_Nie_P;
            // The WNP checkbox is usable only when the WNP parameter is on.
            this.CheckBoxVE_WNP_Tak_Nie_P.Enabled = this.parent.tableAMParAmorLink75.WNP && (this.parent.tableAMParAmorLink75.WNP ? 5 : 32) == 5;
            this.CheckBoxVE_WNP_Tak_Nie_P.TabStop = this.parent.tableAMParAmorLink75.WNP && (this.parent.tableAMParAmorLink75.WNP ? 5 : 32) == 5;
            this.CheckBoxVE_WNP_Tak_Nie_P.Checked = this.VE_WNP.Tak_Nie_P;
            // The three subtotal checkboxes are enabled and tab-reachable for any order other than
            // "A".
            this.CheckBoxVE_S_Grupy_Tak_Nie_P.Enabled = !Strings.StrEquals(this.VE_Porzadek, "A") && (!Strings.StrEquals(this.VE_Porzadek, "A") ? 5 : 32) == 5;
            this.CheckBoxVE_S_Grupy_Tak_Nie_P.TabStop = !Strings.StrEquals(this.VE_Porzadek, "A") && (!Strings.StrEquals(this.VE_Porzadek, "A") ? 5 : 32) == 5;
            this.CheckBoxVE_S_Grupy_Tak_Nie_P.Checked = this.VE_S_Grupy.Tak_Nie_P;
            this.CheckBoxVE_S_PodGrupy_Tak_Nie_P.Enabled = !Strings.StrEquals(this.VE_Porzadek, "A") && (!Strings.StrEquals(this.VE_Porzadek, "A") ? 5 : 32) == 5;
            this.CheckBoxVE_S_PodGrupy_Tak_Nie_P.TabStop = !Strings.StrEquals(this.VE_Porzadek, "A") && (!Strings.StrEquals(this.VE_Porzadek, "A") ? 5 : 32) == 5;
            this.CheckBoxVE_S_PodGrupy_Tak_Nie_P.Checked = this.VE_S_PodGrupy.Tak_Nie_P;
            this.CheckBoxVE_S_Rodzaj_Tak_Nie_P.Enabled = !Strings.StrEquals(this.VE_Porzadek, "A") && (!Strings.StrEquals(this.VE_Porzadek, "A") ? 5 : 32) == 5;
            this.CheckBoxVE_S_Rodzaj_Tak_Nie_P.TabStop = !Strings.StrEquals(this.VE_Porzadek, "A") && (!Strings.StrEquals(this.VE_Porzadek, "A") ? 5 : 32) == 5;
            this.CheckBoxVE_S_Rodzaj_Tak_Nie_P.Checked = this.VE_S_Rodzaj.Tak_Nie_P;
            this.CheckBoxVE_Szeroki_Tak_Nie_P.Checked = this.VE_Szeroki.Tak_Nie_P;
            this.CheckBoxVE_Naglowki_Tak_Nie_P.Checked = this.VE_Naglowki.Tak_Nie_P;
            this.CheckBoxVE_Brutto_Tak_Nie_P.Checked = this.VE_Brutto.Tak_Nie_P;
            this.CheckBoxVE_Rozchodowane_Tak_Nie_P.Checked = this.VE_Rozchodowane.Tak_Nie_P;
            this.CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Checked = this.VE_Tylko_calk_umorz_.Tak_Nie_P;
            // The transfer-info checkbox is enabled only when parent.v_wiele_przerz is true. This
            // matches the condition PerformGUI uses when it sets the value.
            this.CheckBoxVE_InfOPrzerz_Tak_Nie_P.Enabled = (this.parent.v_wiele_przerz ? 5 : 95) == 5;
            this.CheckBoxVE_InfOPrzerz_Tak_Nie_P.TabStop = (this.parent.v_wiele_przerz ? 5 : 95) == 5;
            this.CheckBoxVE_InfOPrzerz_Tak_Nie_P.Checked = this.VE_InfOPrzerz.Tak_Nie_P;
            // The ownership-restriction option is enabled only when parent.v_UPR_OpcOgrPR is true.
            this.CheckBoxVE_OgrWlasn_Tak_Nie_P.Enabled = this.parent.v_UPR_OpcOgrPR && (this.parent.v_UPR_OpcOgrPR ? 5 : 32) == 5;
            this.CheckBoxVE_OgrWlasn_Tak_Nie_P.TabStop = this.parent.v_UPR_OpcOgrPR && (this.parent.v_UPR_OpcOgrPR ? 5 : 32) == 5;
            this.CheckBoxVE_OgrWlasn_Tak_Nie_P.Checked = this.VE_OgrWlasn.Tak_Nie_P;
            // The F7 options button is enabled only when parent.v_opcja_Aktywna is true. For
            // example, true gives 27, which matches, and false gives 95, which does not.
            this.ButtonF7_Opcje.Enabled = (this.parent.v_opcja_Aktywna ? 27 : 95) == 27;
            // The OK caption comes from Language.Str with vButtonOK, and "&O.K." is passed as the
            // fallback text.
            this.ButtonO_K_.Text = Language.Str(this.vButtonOK, "&O.K.");
            // After all values and states are set, the active control is updated through the
            // runtime.
            Runtime.UpdateActiveControl(this);
        }

        /// <summary>
        /// Each Enter handler records the focused control as current. The status line is cleared
        /// only when executionControl reports that the control has changed, so a message stays
        /// while focus returns to the same field.
        /// </summary>
        private void EditVE_M_c_obr_Miesiac_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// The edit's value is written to the data field only when binding is on, the edit is
        /// enabled and not read-only, and the user changed it. The previous and current controls
        /// are then recorded before ExecuteFlow runs the flow for the move between them.
        /// </summary>
        private void EditVE_M_c_obr_Miesiac_Validated(object sender, EventArgs e)
        {
            if (this.executionControl.BindControls && this.EditVE_M_c_obr_Miesiac.Enabled && !this.EditVE_M_c_obr_Miesiac.ReadOnly && this.EditVE_M_c_obr_Miesiac.IsUserModified)
            {
                // The decimal edit value is cast to Int32 when stored in the month field.
                this.VE_M_c_obr.Miesiac = (Int32)this.EditVE_M_c_obr_Miesiac.Value;
            }
            this.executionControl.PreviousControl = this.EditVE_M_c_obr_Miesiac;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        private void EditVE_Naz_m_ca_Nazwa_miesiaca_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EditVE_Naz_m_ca_Nazwa_miesiaca_Validated(object sender, EventArgs e)
        {
            // The typed month name is passed to Common.FindRangedText together with the current
            // name and the field's range. The result is written to both the data field and the
            // edit box, so the two show the same text.
            if (this.executionControl.BindControls && this.EditVE_Naz_m_ca_Nazwa_miesiaca.Enabled && !this.EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly && this.EditVE_Naz_m_ca_Nazwa_miesiaca.IsUserModified)
            {
                string a = Common.FindRangedText(this.EditVE_Naz_m_ca_Nazwa_miesiaca.Text, this.VE_Naz_m_ca.Nazwa_miesiaca, this.VE_Naz_m_ca.range_Nazwa_miesiaca);
                this.VE_Naz_m_ca.Nazwa_miesiaca = a;
                this.EditVE_Naz_m_ca_Nazwa_miesiaca.Text = a;
            }
            this.executionControl.PreviousControl = this.EditVE_Naz_m_ca_Nazwa_miesiaca;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        private void EditVE_Rok_Rok_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Year edit. It uses the same guarded write-back as the month edit, with an Int32 cast.
        /// </summary>
        private void EditVE_Rok_Rok_Validated(object sender, EventArgs e)
        {
            if (this.executionControl.BindControls && this.EditVE_Rok_Rok.Enabled && !this.EditVE_Rok_Rok.ReadOnly && this.EditVE_Rok_Rok.IsUserModified)
            {
                this.VE_Rok.Rok = (Int32)this.EditVE_Rok_Rok.Value;
            }
            this.executionControl.PreviousControl = this.EditVE_Rok_Rok;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        private void EditVE_Grupa_WNP_SySlownik_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// The WNP group text is copied as typed. PerformGUI later checks it against
        /// v_jest_grupa_WNP and the WNP flags.
        /// </summary>
        private void EditVE_Grupa_WNP_SySlownik_Validated(object sender, EventArgs e)
        {
            if (this.executionControl.BindControls && this.EditVE_Grupa_WNP_SySlownik.Enabled && !this.EditVE_Grupa_WNP_SySlownik.ReadOnly && this.EditVE_Grupa_WNP_SySlownik.IsUserModified)
            {
                this.VE_Grupa_WNP.SySlownik = this.EditVE_Grupa_WNP_SySlownik.Text;
            }
            this.executionControl.PreviousControl = this.EditVE_Grupa_WNP_SySlownik;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        private void EditEmpty_Name_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// No value is copied back here. The name box's text is produced by BindControls, but
        /// ExecuteFlow still runs so navigation logic applies.
        /// </summary>
        private void EditEmpty_Name_Validated(object sender, EventArgs e)
        {
            this.executionControl.PreviousControl = this.EditEmpty_Name;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        private void EditqZakOD_SY_zakladu_Z_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Lower bound of the range held in qZakOD. It uses the same guarded Int32 write-back as
        /// the other numeric edits.
        /// </summary>
        private void EditqZakOD_SY_zakladu_Z_Validated(object sender, EventArgs e)
        {
            if (this.executionControl.BindControls && this.EditqZakOD_SY_zakladu_Z.Enabled && !this.EditqZakOD_SY_zakladu_Z.ReadOnly && this.EditqZakOD_SY_zakladu_Z.IsUserModified)
            {
                this.qZakOD.SY_zakladu_Z = (Int32)this.EditqZakOD_SY_zakladu_Z.Value;
            }
            this.executionControl.PreviousControl = this.EditqZakOD_SY_zakladu_Z;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        private void EditqZakDO_SY_zakladu_Z_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Upper bound of that range, stored in qZakDO.
        /// </summary>
        private void EditqZakDO_SY_zakladu_Z_Validated(object sender, EventArgs e)
        {
            if (this.executionControl.BindControls && this.EditqZakDO_SY_zakladu_Z.Enabled && !this.EditqZakDO_SY_zakladu_Z.ReadOnly && this.EditqZakDO_SY_zakladu_Z.IsUserModified)
            {
                this.qZakDO.SY_zakladu_Z = (Int32)this.EditqZakDO_SY_zakladu_Z.Value;
            }
            this.executionControl.PreviousControl = this.EditqZakDO_SY_zakladu_Z;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        private void EditqKRSTOD_KRST_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Lower KRST bound stored in qKRSTOD. The from and to values are entered independently
        /// here, and their order is not checked in this handler.
        /// </summary>
        private void EditqKRSTOD_KRST_Validated(object sender, EventArgs e)
        {
            if (this.executionControl.BindControls && this.EditqKRSTOD_KRST.Enabled && !this.EditqKRSTOD_KRST.ReadOnly && this.EditqKRSTOD_KRST.IsUserModified)
            {
                this.qKRSTOD.KRST = (Int32)this.EditqKRSTOD_KRST.Value;
            }
            this.executionControl.PreviousControl = this.EditqKRSTOD_KRST;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        private void EditqKRSTDO_KRST_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Upper KRST bound stored in qKRSTDO.
        /// </summary>
        private void EditqKRSTDO_KRST_Validated(object sender, EventArgs e)
        {
            if (this.executionControl.BindControls && this.EditqKRSTDO_KRST.Enabled && !this.EditqKRSTDO_KRST.ReadOnly && this.EditqKRSTDO_KRST.IsUserModified)
            {
                this.qKRSTDO.KRST = (Int32)this.EditqKRSTDO_KRST.Value;
            }
            this.executionControl.PreviousControl = this.EditqKRSTDO_KRST;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        private void EditqGrmajOD_SySlownik_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// From-value of a dictionary range, copied as text into qGrmajOD.
        /// </summary>
        private void EditqGrmajOD_SySlownik_Validated(object sender, EventArgs e)
        {
            if (this.executionControl.BindControls && this.EditqGrmajOD_SySlownik.Enabled && !this.EditqGrmajOD_SySlownik.ReadOnly && this.EditqGrmajOD_SySlownik.IsUserModified)
            {
                this.qGrmajOD.SySlownik = this.EditqGrmajOD_SySlownik.Text;
            }
            this.executionControl.PreviousControl = this.EditqGrmajOD_SySlownik;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        private void EditqGrMajDO_SySlownik_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// To-value stored in qGrMajDO, under the same guard.
        /// </summary>
        private void EditqGrMajDO_SySlownik_Validated(object sender, EventArgs e)
        {
            if (this.executionControl.BindControls && this.EditqGrMajDO_SySlownik.Enabled && !this.EditqGrMajDO_SySlownik.ReadOnly && this.EditqGrMajDO_SySlownik.IsUserModified)
            {
                this.qGrMajDO.SySlownik = this.EditqGrMajDO_SySlownik.Text;
            }
            this.executionControl.PreviousControl = this.EditqGrMajDO_SySlownik;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        private void EditqRomajOD_SySlownik_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// From-value stored as text in qRomajOD.
        /// </summary>
        private void EditqRomajOD_SySlownik_Validated(object sender, EventArgs e)
        {
            if (this.executionControl.BindControls && this.EditqRomajOD_SySlownik.Enabled && !this.EditqRomajOD_SySlownik.ReadOnly && this.EditqRomajOD_SySlownik.IsUserModified)
            {
                this.qRomajOD.SySlownik = this.EditqRomajOD_SySlownik.Text;
            }
            this.executionControl.PreviousControl = this.EditqRomajOD_SySlownik;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        private void EditqRoMajDO_SySlownik_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// To-value stored as text in qRoMajDO.
        /// </summary>
        private void EditqRoMajDO_SySlownik_Validated(object sender, EventArgs e)
        {
            if (this.executionControl.BindControls && this.EditqRoMajDO_SySlownik.Enabled && !this.EditqRoMajDO_SySlownik.ReadOnly && this.EditqRoMajDO_SySlownik.IsUserModified)
            {
                this.qRoMajDO.SySlownik = this.EditqRoMajDO_SySlownik.Text;
            }
            this.executionControl.PreviousControl = this.EditqRoMajDO_SySlownik;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Enter handler for the from-field of qSGWOD. It follows the same pattern of setting the
        /// current control and clearing the status message.
        /// </summary>
        private void EditqSGWOD_SySlownik_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
    }
}
