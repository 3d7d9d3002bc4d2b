namespace ZenteNor.LandeRix {
    using System;
    using System.Collections;
    using KMPRuntime.UI;
    using System.Windows.Forms;
    using KMPRuntime.Lang;
    using KMPRuntime.Flow;
    using KMPRuntime.Report;
    
    
    public partial class Online : System.Windows.Forms.Form {
        public virtual bool ProcessKeys(bool sendKeyBack) {
            try {
                if ((this.ProgPlusiDaj_nazwe_miesiaca_nr != null)) {
                    this.ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC != null)) {
                    this.ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgP_Zaklady != null)) {
                    this.ProgP_Zaklady.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgP_Stanowiska_kosztow != null)) {
                    this.ProgP_Stanowiska_kosztow.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgPlusSKRST != null)) {
                    this.ProgPlusSKRST.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgP_SRoMaj != null)) {
                    this.ProgP_SRoMaj.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgNacisnietoButtonOK != null)) {
                    this.ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgPlusiNacisnij_klawisz != null)) {
                    this.ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgPlusWczytaj_Opcje_PROC != null)) {
                    this.ProgPlusWczytaj_Opcje_PROC.ProcessKeys(sendKeyBack);
                }
                if (!this.executionControl.CanAcceptKeys(this, this.recordInitControl)) {
                    KMPRuntime.Lang.Keyboard.KeyClear();
                    return false;
                }
                this.executionControl.DisableKeys = true;
                string keyDescr = KMPRuntime.Lang.Keyboard.PeekKeyBuffer();
                if (string.IsNullOrEmpty(keyDescr)) {
                    return false;
                }
                keyDescr = KMPRuntime.Lang.Keyboard.PoolKeyBuffer();
                if ((keyDescr == KMPRuntime.Lang.EventDefs.KeyF7) && this.EventCustomKeyF7_69()) {
                    keyDescr = null;
                }
                if ((KMPRuntime.Lang.Keyboard.IsEventKey(keyDescr, KMPRuntime.Lang.EventDefs.EventUserAction20) )) {
                    this.EventCustomActivationUser_Action_20();
                    keyDescr = null;
                }
                if ((KMPRuntime.Lang.Keyboard.IsEventKey(keyDescr, KMPRuntime.Lang.EventDefs.EventUserAction19) )) {
                    this.EventCustomActivationUser_Action_19();
                    keyDescr = null;
                }
                if ((KMPRuntime.Lang.Keyboard.IsEventKey(keyDescr, KMPRuntime.Lang.EventDefs.EventUserAction7) && this.EventCustomActivationUser_Action_7_69())) {
                    keyDescr = null;
                }
                if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(keyDescr, this)) {
                    keyDescr = null;
                }
                if ((KMPRuntime.Lang.Keyboard.IsEventKey(keyDescr, KMPRuntime.Lang.EventDefs.EventClose) )) {
                    this.Terminate();
                    keyDescr = null;
                }
                if ((KMPRuntime.Lang.Keyboard.IsEventKey(keyDescr, KMPRuntime.Lang.EventDefs.EventCancel) )) {
                    if (this.RowLoadData(0)) {
                        this.BindControls();
                    }
                    else {
                        this.Terminate();
                    }
                    keyDescr = null;
                }
                if ((KMPRuntime.Lang.Keyboard.IsEventKey(keyDescr, KMPRuntime.Lang.EventDefs.EventExit) )) {
                    this.Terminate();
                    keyDescr = null;
                }
                if ((KMPRuntime.Lang.Keyboard.IsEventKey(keyDescr, KMPRuntime.Lang.EventDefs.EventZoom) )) {
                    if ((this.EditqZakOD_SY_zakladu_Z.ContainsFocus || object.ReferenceEquals(this.ActiveControl, this.EditqZakOD_SY_zakladu_Z) )) {
                        if (((keyDescr != null) )) {
                            if (this.executionControl.BindControls && this.EditqZakOD_SY_zakladu_Z.Enabled && !this.EditqZakOD_SY_zakladu_Z.ReadOnly && this.EditqZakOD_SY_zakladu_Z.IsUserModified) {
                                this.qZakOD.SY_zakladu_Z = ((int)(this.EditqZakOD_SY_zakladu_Z.Value));
                            }
                            this.ProgP_Zaklady = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zaklady>(this);
                            this.ProgP_Zaklady.Run(new int?(this.parent.v0_rok.Rok), new int?(this.qZakOD.SY_zakladu_Z), new bool?(true));
                            this.qZakOD.SY_zakladu_Z = this.ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            keyDescr = null;
                        }
                    }
                    if ((this.EditqZakDO_SY_zakladu_Z.ContainsFocus || object.ReferenceEquals(this.ActiveControl, this.EditqZakDO_SY_zakladu_Z) )) {
                        if (((keyDescr != null) )) {
                            if (this.executionControl.BindControls && this.EditqZakDO_SY_zakladu_Z.Enabled && !this.EditqZakDO_SY_zakladu_Z.ReadOnly && this.EditqZakDO_SY_zakladu_Z.IsUserModified) {
                                this.qZakDO.SY_zakladu_Z = ((int)(this.EditqZakDO_SY_zakladu_Z.Value));
                            }
                            this.ProgP_Zaklady = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zaklady>(this);
                            this.ProgP_Zaklady.Run(new int?(this.parent.v0_rok.Rok), new int?(this.qZakDO.SY_zakladu_Z), new bool?(true));
                            this.qZakDO.SY_zakladu_Z = this.ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            keyDescr = null;
                        }
                    }
                    if ((this.EditqStanKoszOD_Konto_anal_.ContainsFocus || object.ReferenceEquals(this.ActiveControl, this.EditqStanKoszOD_Konto_anal_) )) {
                        if (((keyDescr != null) )) {
                            if (this.executionControl.BindControls && this.EditqStanKoszOD_Konto_anal_.Enabled && !this.EditqStanKoszOD_Konto_anal_.ReadOnly && this.EditqStanKoszOD_Konto_anal_.IsUserModified) {
                                this.qStanKoszOD.Konto_anal_ = ((int)(this.EditqStanKoszOD_Konto_anal_.Value));
                            }
                            this.ProgP_Stanowiska_kosztow = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Stanowiska_kosztow>(this);
                            this.ProgP_Stanowiska_kosztow.Run(new int?(this.parent.v0_rok.Rok), new int?(this.qZakOD.SY_zakladu_Z), new int?(this.qStanKoszOD.Konto_anal_), new bool?(true), new bool?(true), new int?(this.qZakOD.SY_zakladu_Z), new int?(this.qZakOD.SY_zakladu_Z));
                            this.qZakOD.SY_zakladu_Z = this.ProgP_Stanowiska_kosztow.RET_SyZak.SY_zakladu_Z;
                            this.qStanKoszOD.Konto_anal_ = this.ProgP_Stanowiska_kosztow.RET_SyStan.Konto_anal_;
                            this.qZakOD.SY_zakladu_Z = this.ProgP_Stanowiska_kosztow.P_Range_Od.SY_zakladu_Z;
                            this.qZakOD.SY_zakladu_Z = this.ProgP_Stanowiska_kosztow.P_Range_Do.SY_zakladu_Z;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            keyDescr = null;
                        }
                    }
                    if ((this.EditqStanKoszDO_Konto_anal_.ContainsFocus || object.ReferenceEquals(this.ActiveControl, this.EditqStanKoszDO_Konto_anal_) )) {
                        if (((keyDescr != null) )) {
                            if (this.executionControl.BindControls && this.EditqStanKoszDO_Konto_anal_.Enabled && !this.EditqStanKoszDO_Konto_anal_.ReadOnly && this.EditqStanKoszDO_Konto_anal_.IsUserModified) {
                                this.qStanKoszDO.Konto_anal_ = ((int)(this.EditqStanKoszDO_Konto_anal_.Value));
                            }
                            this.ProgP_Stanowiska_kosztow = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Stanowiska_kosztow>(this);
                            this.ProgP_Stanowiska_kosztow.Run(new int?(this.parent.v0_rok.Rok), new int?(this.qZakOD.SY_zakladu_Z), new int?(this.qStanKoszDO.Konto_anal_), new bool?(true), new bool?(true), new int?(this.qZakOD.SY_zakladu_Z), new int?(this.qZakOD.SY_zakladu_Z));
                            this.qZakOD.SY_zakladu_Z = this.ProgP_Stanowiska_kosztow.RET_SyZak.SY_zakladu_Z;
                            this.qStanKoszDO.Konto_anal_ = this.ProgP_Stanowiska_kosztow.RET_SyStan.Konto_anal_;
                            this.qZakOD.SY_zakladu_Z = this.ProgP_Stanowiska_kosztow.P_Range_Od.SY_zakladu_Z;
                            this.qZakOD.SY_zakladu_Z = this.ProgP_Stanowiska_kosztow.P_Range_Do.SY_zakladu_Z;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            keyDescr = null;
                        }
                    }
                    if ((this.EditqKRSTOD_KRST.ContainsFocus || object.ReferenceEquals(this.ActiveControl, this.EditqKRSTOD_KRST) )) {
                        if (((keyDescr != null) )) {
                            if (this.executionControl.BindControls && this.EditqKRSTOD_KRST.Enabled && !this.EditqKRSTOD_KRST.ReadOnly && this.EditqKRSTOD_KRST.IsUserModified) {
                                this.qKRSTOD.KRST = ((int)(this.EditqKRSTOD_KRST.Value));
                            }
                            this.ProgPlusSKRST = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSKRST>(this);
                            this.ProgPlusSKRST.Run(new int?(this.parent.v0_rok.Rok), new int?(this.qKRSTOD.KRST), new bool?(true));
                            this.qKRSTOD.KRST = this.ProgPlusSKRST.RET_SKRST;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            keyDescr = null;
                        }
                    }
                    if ((this.EditqKRSTDO_KRST.ContainsFocus || object.ReferenceEquals(this.ActiveControl, this.EditqKRSTDO_KRST) )) {
                        if (((keyDescr != null) )) {
                            if (this.executionControl.BindControls && this.EditqKRSTDO_KRST.Enabled && !this.EditqKRSTDO_KRST.ReadOnly && this.EditqKRSTDO_KRST.IsUserModified) {
                                this.qKRSTDO.KRST = ((int)(this.EditqKRSTDO_KRST.Value));
                            }
                            this.ProgPlusSKRST = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSKRST>(this);
                            this.ProgPlusSKRST.Run(new int?(this.parent.v0_rok.Rok), new int?(this.qKRSTDO.KRST), new bool?(true));
                            this.qKRSTDO.KRST = this.ProgPlusSKRST.RET_SKRST;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            keyDescr = null;
                        }
                    }
                    if ((this.EditqRoMajOD_SySlownik.ContainsFocus || object.ReferenceEquals(this.ActiveControl, this.EditqRoMajOD_SySlownik) )) {
                        if (((keyDescr != null) )) {
                            if (this.executionControl.BindControls && this.EditqRoMajOD_SySlownik.Enabled && !this.EditqRoMajOD_SySlownik.ReadOnly && this.EditqRoMajOD_SySlownik.IsUserModified) {
                                this.qRoMajOD.SySlownik = this.EditqRoMajOD_SySlownik.Text;
                            }
                            this.ProgP_SRoMaj = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SRoMaj>(this);
                            this.ProgP_SRoMaj.Run(new int?(this.parent.v0_rok.Rok), this.qRoMajOD.SySlownik, new bool?(true));
                            this.qRoMajOD.SySlownik = this.ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            keyDescr = null;
                        }
                    }
                    if ((this.EditqRoMajDO_SySlownik.ContainsFocus || object.ReferenceEquals(this.ActiveControl, this.EditqRoMajDO_SySlownik) )) {
                        if (((keyDescr != null) )) {
                            if (this.executionControl.BindControls && this.EditqRoMajDO_SySlownik.Enabled && !this.EditqRoMajDO_SySlownik.ReadOnly && this.EditqRoMajDO_SySlownik.IsUserModified) {
                                this.qRoMajDO.SySlownik = this.EditqRoMajDO_SySlownik.Text;
                            }
                            this.ProgP_SRoMaj = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SRoMaj>(this);
                            this.ProgP_SRoMaj.Run(new int?(this.parent.v0_rok.Rok), this.qRoMajDO.SySlownik, new bool?(true));
                            this.qRoMajDO.SySlownik = this.ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            keyDescr = null;
                        }
                    }
                    keyDescr = null;
                }
                if ((KMPRuntime.Lang.Keyboard.IsEventKey(keyDescr, KMPRuntime.Lang.EventDefs.EventViewRefresh) )) {
                    if (this.RowLoadData(0)) {
                        this.BindControls();
                    }
                    else {
                        this.Terminate();
                    }
                    keyDescr = null;
                }
                if ((KMPRuntime.Lang.Keyboard.IsEventKey(keyDescr, KMPRuntime.Lang.EventDefs.EventPreviousField) )) {
                    if (!KMPRuntime.Lang.Keyboard.AcceptsKey(keyDescr, this.ActiveControl)) {
                        KMPRuntime.Lang.Keyboard.SendShiftTabKey();
                    }
                    keyDescr = null;
                }
                if ((KMPRuntime.Lang.Keyboard.IsEventKey(keyDescr, KMPRuntime.Lang.EventDefs.EventNextField) )) {
                    if (!KMPRuntime.Lang.Keyboard.AcceptsKey(keyDescr, this.ActiveControl) && this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack) {
                        return true;
                    }
                    keyDescr = null;
                }
                if ((KMPRuntime.Lang.Keyboard.IsEventKey(keyDescr, KMPRuntime.Lang.EventDefs.EventModifyRecords) )) {
                    this.executionControl.SwitchToUpdate();
                    this.BindControls();
                    keyDescr = null;
                }
                if ((KMPRuntime.Lang.Keyboard.IsEventKey(keyDescr, KMPRuntime.Lang.EventDefs.EventQueryRecords) )) {
                    this.executionControl.SwitchToSelect();
                    this.BindControls();
                    keyDescr = null;
                }
                keyDescr = KMPRuntime.Flow.GlobalEventHandler.HandleGlobalEvents(keyDescr);
                if ((sendKeyBack && ((keyDescr != null) ))) {
                    KMPRuntime.Lang.Keyboard.SendKeys(keyDescr);
                }
            }
            finally {
                this.executionControl.DisableKeys = false;
            }
            ProcessKeys(sendKeyBack);
            return false;
        }
        
        private void InitializeForm() {
            this.TaskInitialize();
            bool loaded = true;
            loaded = this.RowLoadData(0);
            this.executionControl.ExecuteFlow(this, null, this.ActiveControl);
            this.BindControls();
            if ((loaded == false)) {
                this.Terminate();
            }
        }
        
        private void Online_Shown(object sender, System.EventArgs e) {
        }
        
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
            if ((tabIndex == (this.EditVE_M_c_obr_Miesiac.TabIndex + 1))) {
                if (keyboard) {
                    this.ProgPlusiDaj_nazwe_miesiaca_nr = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr>(this);
                    this.ProgPlusiDaj_nazwe_miesiaca_nr.Run(new int?(this.VE_M_c_obr.Miesiac), this.VE_Naz_m_ca.Nazwa_miesiaca, new bool?(true));
                    this.VE_M_c_obr.Miesiac = this.ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
                    this.VE_Naz_m_ca.Nazwa_miesiaca = this.ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
                    ProcessKeys(true);
                }
                ProcessKeys(true);
            }
            if ((tabIndex == (this.EditVE_Rok_Rok.TabIndex + 1))) {
                if (keyboard) {
                    this.ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusDaj_Rok_AMOR_dla_RPlusM_PROC>(this);
                    this.ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.Run(new int?(this.VE_Rok.Rok), new int?(this.VE_M_c_obr.Miesiac), new int?(this.parent.v0_rok.Rok));
                    this.VE_Rok.Rok = this.ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.PAR_Rok.Rok;
                    this.VE_M_c_obr.Miesiac = this.ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.PAR_Mc.Miesiac;
                    this.parent.v0_rok.Rok = this.ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.RET_Rok_S.Rok;
                    ProcessKeys(true);
                }
                ProcessKeys(true);
            }
            if ((tabIndex == (this.CheckBoxVE_Druk_ST_Tak_Nie_P.TabIndex + 1))) {
                if ((!this.VE_ST.Tak_Nie_P && !this.VE_WNP.Tak_Nie_P && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc))) {
                    KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Należy zaznaczyć ST lub WNP");
                    return false;
                }
                if ((this.VE_WNP.Tak_Nie_P && !this.VE_ST.Tak_Nie_P || KMPRuntime.Lang.Strings.StrEquals(this.VE_Zbiorowka, "A"))) {
                    this.parent.P_KRST_od = ((this.VE_WNP.Tak_Nie_P && !this.VE_ST.Tak_Nie_P))? 0:0;
                    this.parent.P_KRST_do = ((this.VE_WNP.Tak_Nie_P && !this.VE_ST.Tak_Nie_P))? 0:999;
                }
                ProcessKeys(true);
            }
            if ((tabIndex == (this.CheckBoxVE_PB_1_Tak_Nie_P.TabIndex + 1))) {
                if ((!this.VE_PB_u_m.Tak_Nie_P && !this.VE_PB.Tak_Nie_P && !this.VE_PB_1.Tak_Nie_P && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc))) {
                    KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Określ jakie dane drukować");
                    KMPRuntime.Lang.Runtime.Focus(this.CheckBoxVE_PB_1_Tak_Nie_P);
                    return false;
                }
                ProcessKeys(true);
            }
            if ((tabIndex == this.recordFinalizeControl.TabIndex)) {
                this.recordInitControl.Visible = true;
                this.executionControl.CurrentControl = this.recordInitControl;
                this.SelectNextControl(this, true, true, true, true);
                if (!this.RowLoadData((this.executionControl.CurrentDataRow + 1))) {
                    this.Terminate();
                }
            }
            return true;
        }
        
        private void Online_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            KMPRuntime.Lang.Keyboard.KeyPut(e.KeyData);
            this.ProcessKeys(false);
        }
        
        public virtual void BindControls(object sender, System.EventArgs e) {
            this.BindControls();
        }
        
        private void BindControls() {
            if ((this.executionControl == null || !this.executionControl.BindControls)) {
                return;
            }
            this.Text = "POLECENIE KSIĘGOWANIA KOSZTÓW AMORTYZACJI PODATKOWEJ I NKUP";
            this.EditVE_M_c_obr_Miesiac.ReadOnly = this.executionControl.IsSelectMode;
            decimal l_EditVE_M_c_obr_Miesiac = ((decimal)(this.VE_M_c_obr.Miesiac));
            this.EditVE_M_c_obr_Miesiac.SetValueIfDifferent(l_EditVE_M_c_obr_Miesiac);
            this.EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly = this.executionControl.IsSelectMode;
            string l_EditVE_Naz_m_ca_Nazwa_miesiaca = this.VE_Naz_m_ca.Nazwa_miesiaca;
            this.EditVE_Naz_m_ca_Nazwa_miesiaca.SetTextIfDifferent(l_EditVE_Naz_m_ca_Nazwa_miesiaca);
            this.EditVE_Rok_Rok.ReadOnly = this.executionControl.IsSelectMode;
            decimal l_EditVE_Rok_Rok = ((decimal)(this.VE_Rok.Rok));
            this.EditVE_Rok_Rok.SetValueIfDifferent(l_EditVE_Rok_Rok);
            this.EditqMcOD_Miesiac.ReadOnly = this.executionControl.IsSelectMode;
            decimal l_EditqMcOD_Miesiac = ((decimal)(this.qMcOD.Miesiac));
            this.EditqMcOD_Miesiac.SetValueIfDifferent(l_EditqMcOD_Miesiac);
            this.EditqRokOD_Rok.ReadOnly = this.executionControl.IsSelectMode;
            decimal l_EditqRokOD_Rok = ((decimal)(this.qRokOD.Rok));
            this.EditqRokOD_Rok.SetValueIfDifferent(l_EditqRokOD_Rok);
            this.EditqMcDO_Miesiac.ReadOnly = this.executionControl.IsSelectMode;
            decimal l_EditqMcDO_Miesiac = ((decimal)(this.qMcDO.Miesiac));
            this.EditqMcDO_Miesiac.SetValueIfDifferent(l_EditqMcDO_Miesiac);
            this.EditqRokDO_Rok.ReadOnly = this.executionControl.IsSelectMode;
            decimal l_EditqRokDO_Rok = ((decimal)(this.qRokDO.Rok));
            this.EditqRokDO_Rok.SetValueIfDifferent(l_EditqRokDO_Rok);
            this.EditqZakOD_SY_zakladu_Z.ReadOnly = this.executionControl.IsSelectMode;
            decimal l_EditqZakOD_SY_zakladu_Z = ((decimal)(this.qZakOD.SY_zakladu_Z));
            this.EditqZakOD_SY_zakladu_Z.SetValueIfDifferent(l_EditqZakOD_SY_zakladu_Z);
            this.EditqZakDO_SY_zakladu_Z.ReadOnly = this.executionControl.IsSelectMode;
            decimal l_EditqZakDO_SY_zakladu_Z = ((decimal)(this.qZakDO.SY_zakladu_Z));
            this.EditqZakDO_SY_zakladu_Z.SetValueIfDifferent(l_EditqZakDO_SY_zakladu_Z);
            this.EditqStanKoszOD_Konto_anal_.ReadOnly = this.executionControl.IsSelectMode;
            decimal l_EditqStanKoszOD_Konto_anal_ = ((decimal)(this.qStanKoszOD.Konto_anal_));
            this.EditqStanKoszOD_Konto_anal_.SetValueIfDifferent(l_EditqStanKoszOD_Konto_anal_);
            this.EditqStanKoszDO_Konto_anal_.ReadOnly = this.executionControl.IsSelectMode;
            decimal l_EditqStanKoszDO_Konto_anal_ = ((decimal)(this.qStanKoszDO.Konto_anal_));
            this.EditqStanKoszDO_Konto_anal_.SetValueIfDifferent(l_EditqStanKoszDO_Konto_anal_);
            this.EditqKRSTOD_KRST.ReadOnly = this.executionControl.IsSelectMode;
            decimal l_EditqKRSTOD_KRST = ((decimal)(this.qKRSTOD.KRST));
            this.EditqKRSTOD_KRST.SetValueIfDifferent(l_EditqKRSTOD_KRST);
            this.EditqKRSTDO_KRST.ReadOnly = this.executionControl.IsSelectMode;
            decimal l_EditqKRSTDO_KRST = ((decimal)(this.qKRSTDO.KRST));
            this.EditqKRSTDO_KRST.SetValueIfDifferent(l_EditqKRSTDO_KRST);
            this.EditqRoMajOD_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
            string l_EditqRoMajOD_SySlownik = this.qRoMajOD.SySlownik;
            this.EditqRoMajOD_SySlownik.SetTextIfDifferent(l_EditqRoMajOD_SySlownik);
            this.EditqRoMajDO_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
            string l_EditqRoMajDO_SySlownik = this.qRoMajDO.SySlownik;
            this.EditqRoMajDO_SySlownik.SetTextIfDifferent(l_EditqRoMajDO_SySlownik);
            this.RadioPanelVE_Zbiorowka.Value = this.VE_Zbiorowka;
            this.CheckBoxVE_Druk_ST_Tak_Nie_P.Checked = this.VE_Druk_ST.Tak_Nie_P;
            this.CheckBoxVE_Nagl_Zaklad_Tak_Nie_P.Enabled = (!KMPRuntime.Lang.Strings.StrEquals(this.VE_Zbiorowka, "P") && ((!KMPRuntime.Lang.Strings.StrEquals(this.VE_Zbiorowka, "P")? 5: 32) == 5));
            this.CheckBoxVE_Nagl_Zaklad_Tak_Nie_P.TabStop = (!KMPRuntime.Lang.Strings.StrEquals(this.VE_Zbiorowka, "P") && ((!KMPRuntime.Lang.Strings.StrEquals(this.VE_Zbiorowka, "P")? 5: 32) == 5));
            this.CheckBoxVE_Nagl_Zaklad_Tak_Nie_P.Checked = this.VE_Nagl_Zaklad.Tak_Nie_P;
            this.CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P.Enabled = (KMPRuntime.Lang.Strings.StrEquals(this.VE_Zbiorowka, "S") && ((KMPRuntime.Lang.Strings.StrEquals(this.VE_Zbiorowka, "S")? 5: 32) == 5));
            this.CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P.TabStop = (KMPRuntime.Lang.Strings.StrEquals(this.VE_Zbiorowka, "S") && ((KMPRuntime.Lang.Strings.StrEquals(this.VE_Zbiorowka, "S")? 5: 32) == 5));
            this.CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P.Checked = this.VE_Nagl_Stanowisko.Tak_Nie_P;
            this.CheckBoxVE_Naglowki_Tak_Nie_P.Checked = this.VE_Naglowki.Tak_Nie_P;
            this.CheckBoxVE_PB_u_m_Tak_Nie_P.Checked = this.VE_PB_u_m.Tak_Nie_P;
            this.CheckBoxVE_PB_Tak_Nie_P.Checked = this.VE_PB.Tak_Nie_P;
            this.CheckBoxVE_PB_1_Tak_Nie_P.Checked = this.VE_PB_1.Tak_Nie_P;
            this.ButtonO_K_.Text = KMPRuntime.Lang.Language.Str(this.vButtonOK, "&O.K.");
            KMPRuntime.Lang.Runtime.UpdateActiveControl(this);
        }
        
        private void EditVE_M_c_obr_Miesiac_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((Control)(sender));
            if (this.executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EditVE_M_c_obr_Miesiac_Validated(object sender, System.EventArgs e) {
            if (this.executionControl.BindControls && this.EditVE_M_c_obr_Miesiac.Enabled && !this.EditVE_M_c_obr_Miesiac.ReadOnly && this.EditVE_M_c_obr_Miesiac.IsUserModified) {
                this.VE_M_c_obr.Miesiac = ((int)(this.EditVE_M_c_obr_Miesiac.Value));
            }
            this.executionControl.PreviousControl = this.EditVE_M_c_obr_Miesiac;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
        }
        
        private void EditVE_Naz_m_ca_Nazwa_miesiaca_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((Control)(sender));
            if (this.executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EditVE_Naz_m_ca_Nazwa_miesiaca_Validated(object sender, System.EventArgs e) {
            if (this.executionControl.BindControls && this.EditVE_Naz_m_ca_Nazwa_miesiaca.Enabled && !this.EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly && this.EditVE_Naz_m_ca_Nazwa_miesiaca.IsUserModified) {
                string str = KMPRuntime.Lang.Common.FindRangedText(this.EditVE_Naz_m_ca_Nazwa_miesiaca.Text, this.VE_Naz_m_ca.Nazwa_miesiaca, this.VE_Naz_m_ca.range_Nazwa_miesiaca);
                this.VE_Naz_m_ca.Nazwa_miesiaca = str;
                this.EditVE_Naz_m_ca_Nazwa_miesiaca.Text = str;
            }
            this.executionControl.PreviousControl = this.EditVE_Naz_m_ca_Nazwa_miesiaca;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
        }
        
        private void EditVE_Rok_Rok_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((Control)(sender));
            if (this.executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
    }
}
