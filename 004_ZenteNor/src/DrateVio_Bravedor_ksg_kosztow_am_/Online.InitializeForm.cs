/*
 * Handles the keys, focus changes and field lookups of a parameter form for a posting run. The
 * parameters are a month and year, from/to ranges of plants, cost centres, KRST codes and
 * dictionary entries, plus print and grouping options. The KeyDown handler puts each key into the
 * shared Keyboard buffer and calls ProcessKeys. ProcessKeys first lets any helper program already
 * opened take keys, then maps the pulled key to zoom lookups, mode switches, reload, navigation or
 * close, and passes what is left to the global handler. InitializeForm loads row 0, runs the flow
 * and binds. BindControls copies record fields into controls, Validated handlers copy edits back,
 * and PerformGUI runs per-field lookups and checks as focus moves past a field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;

namespace ZenteNor.DrateVio_Bravedor_ksg_kosztow_am_
{
	public partial class Online : Form
	{
	  // @KMP-Description: AMOR - Polecenie księgowania kosztów amortyzacji podatkowej i NKUP

     public virtual bool ProcessKeys(bool sendKeyBack)
     {
        // The try/finally resets DisableKeys even when the method returns early on a rejected key,
        // an empty buffer or a successful move to the next field.
        try {
           //
           // 1) Process Reply - background execution of user reply event Pmz
          if  (ProgPlusiDaj_nazwe_miesiaca_nr != null) {
             // These helper fields are assigned in the zoom branches and in PerformGUI below. Once
             // one is set, it gets the first chance at the buffered keys on every later pass, with
             // the same send-back flag.
             ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
          }
          if  (ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC != null) {
             ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.ProcessKeys(sendKeyBack);
          }
          if  (ProgP_Zaklady != null) {
             ProgP_Zaklady.ProcessKeys(sendKeyBack);
          }
          if  (ProgP_Stanowiska_kosztow != null) {
             ProgP_Stanowiska_kosztow.ProcessKeys(sendKeyBack);
          }
          if  (ProgPlusSKRST != null) {
             ProgPlusSKRST.ProcessKeys(sendKeyBack);
          }
          if  (ProgP_SRoMaj != null) {
             ProgP_SRoMaj.ProcessKeys(sendKeyBack);
          }
          if  (ProgNacisnietoButtonOK != null) {
             ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);
          }
          if  (ProgPlusiNacisnij_klawisz != null) {
             ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);
          }
          if  (ProgPlusWczytaj_Opcje_PROC != null) {
             ProgPlusWczytaj_Opcje_PROC.ProcessKeys(sendKeyBack);
          }
           //
           // 2.1) Service - Clear key and return if control does not accept it
           if (!executionControl.CanAcceptKeys(this, recordInitControl))
           {
               // The buffer is emptied, not just left alone, so keys queued while the control
               // refuses input are not handled on a later pass.
               Keyboard.KeyClear();
               return false;
           }
           //
           // 2.2) Disable key routing to controls
           executionControl.DisableKeys = true;
           // Peeking first means an empty buffer returns false without removing anything. Only a
           // non-empty buffer is pulled from on the next line.
           string key = Keyboard.PeekKeyBuffer();
           if (string.IsNullOrEmpty(key)) {
              return false;
           }
           // From here on every branch sets key to null once it has handled it. That stops the
           // later branches and the final send-back from acting on the same key a second time.
           key = Keyboard.PoolKeyBuffer();
           // F7 counts as consumed only when its custom handler returns true; otherwise it falls
           // through to the later checks.
           if (key == EventDefs.KeyF7 && EventCustomKeyF7_70()) {
              key = null;
           }
           // User actions 20 and 19 are always consumed after their handler runs, unlike action 7
           // below, which is consumed only when its handler returns true.
           if (Keyboard.IsEventKey(key, EventDefs.EventUserAction20)) {
             EventCustomActivationUser_Action_20();
             key = null;
           }
           if (Keyboard.IsEventKey(key, EventDefs.EventUserAction19)) {
             EventCustomActivationUser_Action_19();
             key = null;
           }
           if (Keyboard.IsEventKey(key, EventDefs.EventUserAction7) && EventCustomActivationUser_Action_7_70()) {
              key = null;
           }
           // The main program sees the key before this form's own menu and editor events, and it
           // claims the key by returning true.
           if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this)) {
               key = null;
           }
           //
           // 3) Application Main Menu and Editor events
           //
           // 3.1) Close program   
           if (Keyboard.IsEventKey(key, EventDefs.EventClose)) {
              // Close and Exit below both end the form the same way, through Terminate.
              Terminate();
              key = null;
           }
           
           // 3.2) Rollback action  
           if (Keyboard.IsEventKey(key, EventDefs.EventCancel)) {
              // Cancel reloads the record at index 0 and rebinds it. If that load fails, the form
              // terminates instead of binding.
              if (RowLoadData(0)) {
                 BindControls();
              } else {
                 Terminate();
              }
              key = null;
           }
           
           // 3.3) Exit program
           if (Keyboard.IsEventKey(key, EventDefs.EventExit)) {
              Terminate();
              key = null;
           }

           // 3.4) Field level zoom
           if (Keyboard.IsEventKey(key, EventDefs.EventZoom)) {         
               // Each block below handles zoom for one edit field, found either through focus
               // inside it or through it being the active control. Only the field that matches
               // opens its lookup; the others are skipped.
               if (EditqZakOD_SY_zakladu_Z.ContainsFocus || ActiveControl == EditqZakOD_SY_zakladu_Z) {
                  if (key != null) {
                     // A value typed but not yet validated is copied into the record first, so the
                     // lookup starts from what the user sees. The guard matches the one in the
                     // Validated handlers.
                     if (executionControl.BindControls && EditqZakOD_SY_zakladu_Z.Enabled && !EditqZakOD_SY_zakladu_Z.ReadOnly && EditqZakOD_SY_zakladu_Z.IsUserModified) {
                        qZakOD.SY_zakladu_Z = (int) EditqZakOD_SY_zakladu_Z.Value;
                     }
                     // A helper instance is taken from the repository on each zoom and kept in the
                     // field, so the forwarding step at the top of ProcessKeys can reach it. It
                     // runs with the parent's year, the current code and true, and its returned
                     // symbol replaces the field value.
                     ProgP_Zaklady = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zaklady>(this);
                     ProgP_Zaklady.Run(parent.v0_rok.Rok, qZakOD.SY_zakladu_Z, true);
                     qZakOD.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
                     // Each nested ProcessKeys(true) call first forwards keys to the helper
                     // programs and then handles one buffered key; keys it cannot handle are put
                     // back into the buffer.
                     ProcessKeys(true);
                     ProcessKeys(true);
                     key = null;
                  }
               }
               // Same lookup as above for the upper bound of the plant range, writing into qZakDO.
               if (EditqZakDO_SY_zakladu_Z.ContainsFocus || ActiveControl == EditqZakDO_SY_zakladu_Z) {
                  if (key != null) {
                     if (executionControl.BindControls && EditqZakDO_SY_zakladu_Z.Enabled && !EditqZakDO_SY_zakladu_Z.ReadOnly && EditqZakDO_SY_zakladu_Z.IsUserModified) {
                        qZakDO.SY_zakladu_Z = (int) EditqZakDO_SY_zakladu_Z.Value;
                     }
                     ProgP_Zaklady = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zaklady>(this);
                     ProgP_Zaklady.Run(parent.v0_rok.Rok, qZakDO.SY_zakladu_Z, true);
                     qZakDO.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
                     ProcessKeys(true);
                     ProcessKeys(true);
                     key = null;
                  }
               }
               // The cost-centre lookup takes the year, the plant and the current account, and
               // returns both a plant and a cost centre; the plant result overwrites qZakOD.
               if (EditqStanKoszOD_Konto_anal_.ContainsFocus || ActiveControl == EditqStanKoszOD_Konto_anal_) {
                  if (key != null) {
                     if (executionControl.BindControls && EditqStanKoszOD_Konto_anal_.Enabled && !EditqStanKoszOD_Konto_anal_.ReadOnly && EditqStanKoszOD_Konto_anal_.IsUserModified) {
                        qStanKoszOD.Konto_anal_ = (int) EditqStanKoszOD_Konto_anal_.Value;
                     }
                     ProgP_Stanowiska_kosztow = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Stanowiska_kosztow>(this);
                     ProgP_Stanowiska_kosztow.Run(parent.v0_rok.Rok, qZakOD.SY_zakladu_Z, qStanKoszOD.Konto_anal_, true, true, qZakOD.SY_zakladu_Z, qZakOD.SY_zakladu_Z);
                     qZakOD.SY_zakladu_Z = ProgP_Stanowiska_kosztow.RET_SyZak.SY_zakladu_Z;
                     qStanKoszOD.Konto_anal_ = ProgP_Stanowiska_kosztow.RET_SyStan.Konto_anal_;
                     qZakOD.SY_zakladu_Z = ProgP_Stanowiska_kosztow.P_Range_Od.SY_zakladu_Z;
                     qZakOD.SY_zakladu_Z = ProgP_Stanowiska_kosztow.P_Range_Do.SY_zakladu_Z;
                     ProcessKeys(true);
                     ProcessKeys(true);
                     key = null;
                  }
               }
               // Same cost-centre lookup for the upper-bound account field, writing into
               // qStanKoszDO.
               if (EditqStanKoszDO_Konto_anal_.ContainsFocus || ActiveControl == EditqStanKoszDO_Konto_anal_) {
                  if (key != null) {
                     if (executionControl.BindControls && EditqStanKoszDO_Konto_anal_.Enabled && !EditqStanKoszDO_Konto_anal_.ReadOnly && EditqStanKoszDO_Konto_anal_.IsUserModified) {
                        qStanKoszDO.Konto_anal_ = (int) EditqStanKoszDO_Konto_anal_.Value;
                     }
                     ProgP_Stanowiska_kosztow = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Stanowiska_kosztow>(this);
                     ProgP_Stanowiska_kosztow.Run(parent.v0_rok.Rok, qZakOD.SY_zakladu_Z, qStanKoszDO.Konto_anal_, true, true, qZakOD.SY_zakladu_Z, qZakOD.SY_zakladu_Z);
                     qZakOD.SY_zakladu_Z = ProgP_Stanowiska_kosztow.RET_SyZak.SY_zakladu_Z;
                     qStanKoszDO.Konto_anal_ = ProgP_Stanowiska_kosztow.RET_SyStan.Konto_anal_;
                     qZakOD.SY_zakladu_Z = ProgP_Stanowiska_kosztow.P_Range_Od.SY_zakladu_Z;
                     qZakOD.SY_zakladu_Z = ProgP_Stanowiska_kosztow.P_Range_Do.SY_zakladu_Z;
                     ProcessKeys(true);
                     ProcessKeys(true);
                     key = null;
                  }
               }
               // The KRST lookup returns a plain value in RET_SKRST rather than a record, and that
               // value is assigned directly.
               if (EditqKRSTOD_KRST.ContainsFocus || ActiveControl == EditqKRSTOD_KRST) {
                  if (key != null) {
                     if (executionControl.BindControls && EditqKRSTOD_KRST.Enabled && !EditqKRSTOD_KRST.ReadOnly && EditqKRSTOD_KRST.IsUserModified) {
                        qKRSTOD.KRST = (int) EditqKRSTOD_KRST.Value;
                     }
                     ProgPlusSKRST = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSKRST>(this);
                     ProgPlusSKRST.Run(parent.v0_rok.Rok, qKRSTOD.KRST, true);
                     qKRSTOD.KRST = ProgPlusSKRST.RET_SKRST;
                     ProcessKeys(true);
                     ProcessKeys(true);
                     key = null;
                  }
               }
               if (EditqKRSTDO_KRST.ContainsFocus || ActiveControl == EditqKRSTDO_KRST) {
                  if (key != null) {
                     if (executionControl.BindControls && EditqKRSTDO_KRST.Enabled && !EditqKRSTDO_KRST.ReadOnly && EditqKRSTDO_KRST.IsUserModified) {
                        qKRSTDO.KRST = (int) EditqKRSTDO_KRST.Value;
                     }
                     ProgPlusSKRST = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSKRST>(this);
                     ProgPlusSKRST.Run(parent.v0_rok.Rok, qKRSTDO.KRST, true);
                     qKRSTDO.KRST = ProgPlusSKRST.RET_SKRST;
                     ProcessKeys(true);
                     ProcessKeys(true);
                     key = null;
                  }
               }
               // This field is text, so the pending edit is read from Text instead of Value, and
               // the lookup returns a dictionary symbol string.
               if (EditqRoMajOD_SySlownik.ContainsFocus || ActiveControl == EditqRoMajOD_SySlownik) {
                  if (key != null) {
                     if (executionControl.BindControls && EditqRoMajOD_SySlownik.Enabled && !EditqRoMajOD_SySlownik.ReadOnly && EditqRoMajOD_SySlownik.IsUserModified) {
                        qRoMajOD.SySlownik = EditqRoMajOD_SySlownik.Text;
                     }
                     ProgP_SRoMaj = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SRoMaj>(this);
                     ProgP_SRoMaj.Run(parent.v0_rok.Rok, qRoMajOD.SySlownik, true);
                     qRoMajOD.SySlownik = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
                     ProcessKeys(true);
                     ProcessKeys(true);
                     key = null;
                  }
               }
               if (EditqRoMajDO_SySlownik.ContainsFocus || ActiveControl == EditqRoMajDO_SySlownik) {
                  if (key != null) {
                     if (executionControl.BindControls && EditqRoMajDO_SySlownik.Enabled && !EditqRoMajDO_SySlownik.ReadOnly && EditqRoMajDO_SySlownik.IsUserModified) {
                        qRoMajDO.SySlownik = EditqRoMajDO_SySlownik.Text;
                     }
                     ProgP_SRoMaj = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SRoMaj>(this);
                     ProgP_SRoMaj.Run(parent.v0_rok.Rok, qRoMajDO.SySlownik, true);
                     qRoMajDO.SySlownik = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
                     ProcessKeys(true);
                     ProcessKeys(true);
                     key = null;
                  }
               }
              // The zoom key is consumed even when no field with a lookup had focus, so it never
              // reaches the global handler.
              key = null;
           }
           
           // 3.5) Refresh data in control
           if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh)) {
              // Refresh behaves like Cancel: it reloads row 0 and rebinds, or terminates when the
              // load fails.
              if (RowLoadData(0)) {
                 BindControls();
              } else {
                 Terminate();
              }
              key = null;
           }

           // 3.6) Previous control in the form
           if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField)) {
               // Shift+Tab is sent only when the active control does not use the key itself;
               // either way the key is consumed.
               if (!Keyboard.AcceptsKey(key, ActiveControl)) { 
                   // if the current control does not accept the event key
                   // then route it to the previous control
                   Keyboard.SendShiftTabKey();
               }
               key = null;
           }
           
           // 3.7) Next control in the form
           if (Keyboard.IsEventKey(key, EventDefs.EventNextField)) {
               // Focus is moved by hand only when the active control does not accept the key.
               if (!Keyboard.AcceptsKey(key, ActiveControl)) { 
                   // if the current control does not accept the event key
                   // then route it to the next control
                   if (SelectNextControl(ActiveControl, true, true, true, true) && !sendKeyBack) {
                      // Returning true skips the send-back and the global handler. It happens only
                      // when focus actually moved and the caller did not ask for keys to be sent
                      // back; the finally still clears DisableKeys.
                      return true;
                   }
               }
              key = null;
           }
           
           // 3.70) Modify mode
           if (Keyboard.IsEventKey(key, EventDefs.EventModifyRecords)) {
              // The mode switch is followed by BindControls, so every edit's ReadOnly flag is set
              // again from IsSelectMode.
              executionControl.SwitchToUpdate();
              BindControls();
              key = null;
           }           
                    
           // 3.71) Query mode
           if (Keyboard.IsEventKey(key, EventDefs.EventQueryRecords)) {
              executionControl.SwitchToSelect();
              BindControls();
              key = null;
           }
          // The global handler gets any key still unhandled, and whatever it returns is what may
          // be sent back.
          key = GlobalEventHandler.HandleGlobalEvents(key);

          // Send keys back to keyboard buffer
          if (sendKeyBack && key != null) {
              // With sendKeyBack set, an unhandled key goes back into the buffer for another pass
              // to pick up. The KeyDown path passes false, so those keys are dropped instead.
              Keyboard.SendKeys(key);
          }
        } finally {
           // Key routing to controls is switched back on after every pass, including the early
           // returns.
           executionControl.DisableKeys = false;
        }
        // 4) Process keys
        ProcessKeys(sendKeyBack);
        return false;
     }

     void InitializeForm()
     {
       // Order matters: the task is set up, row 0 is loaded, the flow runs with no previous
       // control, and controls are bound. Only then does a failed load lead to Terminate, so
       // binding happens even in that case.
       TaskInitialize();
       bool bOk = true;
        bOk = RowLoadData(0);

       executionControl.ExecuteFlow(this, null, ActiveControl);
       BindControls();

       if (!bOk) {
          Terminate();
       }
     }

     private void Online_Shown(object sender, EventArgs e)
     {

     }

     /// <summary>
     /// Called with the tab index focus is moving to. Each check compares it with a field's
     /// TabIndex + 1, so it fires just after leaving that field. Returns false only when a check
     /// fails and focus has been put back on a checkbox.
     /// </summary>
     public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
        if (tabIndex == EditVE_M_c_obr_Miesiac.TabIndex + 1) {
            if (keyboard) {
              // The month helper gets the current month number and name and returns both, so a
              // typed number also fills in the month name.
              ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr>(this);
              ProgPlusiDaj_nazwe_miesiaca_nr.Run(VE_M_c_obr.Miesiac, VE_Naz_m_ca.Nazwa_miesiaca, true);
              VE_M_c_obr.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
              VE_Naz_m_ca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
              // When the move came from the keyboard, ProcessKeys runs inside the block and once
              // more after it; otherwise it runs only once.
              ProcessKeys(true);
            }
            ProcessKeys(true);
        }
        if (tabIndex == EditVE_Rok_Rok.TabIndex + 1) {
            if (keyboard) {
              // The year helper is given the form's year and month and the parent's year. It may
              // change all three, including parent.v0_rok.Rok, which the zoom lookups use.
              ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusDaj_Rok_AMOR_dla_RPlusM_PROC>(this);
              ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.Run(VE_Rok.Rok, VE_M_c_obr.Miesiac, parent.v0_rok.Rok);
              VE_Rok.Rok = ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.PAR_Rok.Rok;
              VE_M_c_obr.Miesiac = ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.PAR_Mc.Miesiac;
              parent.v0_rok.Rok = ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.RET_Rok_S.Rok;
              ProcessKeys(true);
            }
            ProcessKeys(true);
        }

        // == data check ==
        if (tabIndex == CheckBoxVE_WNP_Tak_Nie_P.TabIndex + 1) {
            // Example: ST and WNP both unchecked and the last key was Tab, so the message is
            // shown, focus returns to the WNP checkbox and false is returned. The check is skipped
            // when the last key was Esc.
            if (!VE_ST.Tak_Nie_P && !VE_WNP.Tak_Nie_P && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
                FormStack.Stack.MainHandlers.SetStatusMessage("Należy zaznaczyć ST lub WNP");
                Runtime.Focus(CheckBoxVE_WNP_Tak_Nie_P);
                return false;
            } else {
                // Example: WNP checked and ST unchecked sets the parent KRST range to 0..0. ST
                // checked with VE_Zbiorowka "A" sets it to 0..999. When neither condition holds,
                // the parent range is left as it was.
                if ((VE_WNP.Tak_Nie_P && !VE_ST.Tak_Nie_P) || Strings.StrEquals(VE_Zbiorowka, "A")) {
                    parent.P_KRST_od = (VE_WNP.Tak_Nie_P && !VE_ST.Tak_Nie_P) ? 0 : 0;
                    parent.P_KRST_do = (VE_WNP.Tak_Nie_P && !VE_ST.Tak_Nie_P) ? 0 : 999;
                }
            }
            ProcessKeys(true);
        }

        if (tabIndex == CheckBoxVE_PB_1_Tak_Nie_P.TabIndex + 1) {
            // At least one of the three print flags must be checked, under the same Esc exemption
            // as the check above.
            if (!VE_PB_u_m.Tak_Nie_P && !VE_PB.Tak_Nie_P && !VE_PB_1.Tak_Nie_P && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
                FormStack.Stack.MainHandlers.SetStatusMessage("Określ jakie dane drukować");
                Runtime.Focus(CheckBoxVE_PB_1_Tak_Nie_P);
                return false;
            }
            ProcessKeys(true);
        }

        // == record submit==
        if (tabIndex == recordFinalizeControl.TabIndex) {
            recordInitControl.Visible = true;
            executionControl.CurrentControl = recordInitControl;
            SelectNextControl(this, true, true, true, true);
            if (!RowLoadData(executionControl.CurrentDataRow + 1)) {
                Terminate();
            }
        }
        return true;
     }

     /// <summary>
     /// Each key is queued, then processed with sendKeyBack false, so keys this form cannot handle
     /// are not queued again.
     /// </summary>
     private void Online_KeyDown(object sender, KeyEventArgs e)
     {
         Keyboard.KeyPut(e.KeyData);
         ProcessKeys(false);
     }

     /// <summary>
     /// Event-handler form of BindControls, for wiring to control events.
     /// </summary>
     public virtual void BindControls(object sender, EventArgs e)
     {
        BindControls();
     }

     void BindControls() 
     {
       // Nothing is bound when there is no execution control or binding is switched off. The
       // Validated handlers check the same flag before copying values back.
       if (executionControl == null || !executionControl.BindControls) {
          return;
       }
      Text = "POLECENIE KSIĘGOWANIA KOSZTÓW AMORTYZACJI PODATKOWEJ I NKUP";
      // Each edit's ReadOnly flag follows IsSelectMode. Integer record fields are cast to decimal
      // for the numeric editors and cast back to int in the Validated handlers.
      EditVE_M_c_obr_Miesiac.ReadOnly = executionControl.IsSelectMode;
      decimal EditVE_M_c_obr_Miesiac_local = (decimal) VE_M_c_obr.Miesiac;
      EditVE_M_c_obr_Miesiac.SetValueIfDifferent(EditVE_M_c_obr_Miesiac_local);
      EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly = executionControl.IsSelectMode;
      string EditVE_Naz_m_ca_Nazwa_miesiaca_local = VE_Naz_m_ca.Nazwa_miesiaca;
      EditVE_Naz_m_ca_Nazwa_miesiaca.SetTextIfDifferent(EditVE_Naz_m_ca_Nazwa_miesiaca_local);
      EditVE_Rok_Rok.ReadOnly = executionControl.IsSelectMode;
      decimal EditVE_Rok_Rok_local = (decimal) VE_Rok.Rok;
      EditVE_Rok_Rok.SetValueIfDifferent(EditVE_Rok_Rok_local);
      EditqMcOD_Miesiac.ReadOnly = executionControl.IsSelectMode;
      decimal EditqMcOD_Miesiac_local = (decimal) qMcOD.Miesiac;
      EditqMcOD_Miesiac.SetValueIfDifferent(EditqMcOD_Miesiac_local);
      EditqRokOD_Rok.ReadOnly = executionControl.IsSelectMode;
      decimal EditqRokOD_Rok_local = (decimal) qRokOD.Rok;
      EditqRokOD_Rok.SetValueIfDifferent(EditqRokOD_Rok_local);
      EditqMcDO_Miesiac.ReadOnly = executionControl.IsSelectMode;
      decimal EditqMcDO_Miesiac_local = (decimal) qMcDO.Miesiac;
      EditqMcDO_Miesiac.SetValueIfDifferent(EditqMcDO_Miesiac_local);
      EditqRokDO_Rok.ReadOnly = executionControl.IsSelectMode;
      decimal EditqRokDO_Rok_local = (decimal) qRokDO.Rok;
      EditqRokDO_Rok.SetValueIfDifferent(EditqRokDO_Rok_local);
      EditqZakOD_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
      decimal EditqZakOD_SY_zakladu_Z_local = (decimal) qZakOD.SY_zakladu_Z;
      EditqZakOD_SY_zakladu_Z.SetValueIfDifferent(EditqZakOD_SY_zakladu_Z_local);
      EditqZakDO_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
      decimal EditqZakDO_SY_zakladu_Z_local = (decimal) qZakDO.SY_zakladu_Z;
      EditqZakDO_SY_zakladu_Z.SetValueIfDifferent(EditqZakDO_SY_zakladu_Z_local);
      EditqStanKoszOD_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
      decimal EditqStanKoszOD_Konto_anal__local = (decimal) qStanKoszOD.Konto_anal_;
      EditqStanKoszOD_Konto_anal_.SetValueIfDifferent(EditqStanKoszOD_Konto_anal__local);
      EditqStanKoszDO_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
      decimal EditqStanKoszDO_Konto_anal__local = (decimal) qStanKoszDO.Konto_anal_;
      EditqStanKoszDO_Konto_anal_.SetValueIfDifferent(EditqStanKoszDO_Konto_anal__local);
      EditqKRSTOD_KRST.ReadOnly = executionControl.IsSelectMode;
      decimal EditqKRSTOD_KRST_local = (decimal) qKRSTOD.KRST;
      EditqKRSTOD_KRST.SetValueIfDifferent(EditqKRSTOD_KRST_local);
      EditqKRSTDO_KRST.ReadOnly = executionControl.IsSelectMode;
      decimal EditqKRSTDO_KRST_local = (decimal) qKRSTDO.KRST;
      EditqKRSTDO_KRST.SetValueIfDifferent(EditqKRSTDO_KRST_local);
      EditqRoMajOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
      string EditqRoMajOD_SySlownik_local = qRoMajOD.SySlownik;
      EditqRoMajOD_SySlownik.SetTextIfDifferent(EditqRoMajOD_SySlownik_local);
      EditqRoMajDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
      string EditqRoMajDO_SySlownik_local = qRoMajDO.SySlownik;
      EditqRoMajDO_SySlownik.SetTextIfDifferent(EditqRoMajDO_SySlownik_local);
      RadioPanelVE_Zbiorowka.Value = VE_Zbiorowka;
      RadioPanelVE_Wartosci.Value = VE_Wartosci;
      CheckBoxVE_ST_Tak_Nie_P.Checked = VE_ST.Tak_Nie_P;
      // The WNP checkbox can be reached and changed only when the parent's WNP flag is true;
      // otherwise it is disabled and left out of the tab order.
      CheckBoxVE_WNP_Tak_Nie_P.Enabled = parent.tableAMParAmorLink56.WNP;
      CheckBoxVE_WNP_Tak_Nie_P.TabStop = parent.tableAMParAmorLink56.WNP;
      CheckBoxVE_WNP_Tak_Nie_P.Checked = VE_WNP.Tak_Nie_P;
      CheckBoxVE_Druk_ST_Tak_Nie_P.Checked = VE_Druk_ST.Tak_Nie_P;
      // The grouping radio value drives the header options. "P" disables the plant header, and
      // only "S" enables the cost-centre header. For example, "A" enables the plant header and
      // disables the cost-centre one.
      CheckBoxVE_Nagl_Zaklad_Tak_Nie_P.Enabled = !Strings.StrEquals(VE_Zbiorowka, "P");
      CheckBoxVE_Nagl_Zaklad_Tak_Nie_P.TabStop = !Strings.StrEquals(VE_Zbiorowka, "P");
      CheckBoxVE_Nagl_Zaklad_Tak_Nie_P.Checked = VE_Nagl_Zaklad.Tak_Nie_P;
      CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P.Enabled = Strings.StrEquals(VE_Zbiorowka, "S");
      CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P.TabStop = Strings.StrEquals(VE_Zbiorowka, "S");
      CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P.Checked = VE_Nagl_Stanowisko.Tak_Nie_P;
      CheckBoxVE_Naglowki_Tak_Nie_P.Checked = VE_Naglowki.Tak_Nie_P;
      CheckBoxVE_PB_u_m_Tak_Nie_P.Checked = VE_PB_u_m.Tak_Nie_P;
      CheckBoxVE_PB_Tak_Nie_P.Checked = VE_PB.Tak_Nie_P;
      CheckBoxVE_PB_1_Tak_Nie_P.Checked = VE_PB_1.Tak_Nie_P;
      // The F7 options button is shown only while the parent's option flag is active.
      ButtonF7_Opcje.Visible = parent.v_Opcja_Aktywna;
      // In Windows Forms the ampersand in the fallback text makes O the button's access key.
      ButtonO_K_.Text = Language.Str(vButtonOK, "&O.K.");
      Runtime.UpdateActiveControl(this);
     }

     /// <summary>
     /// The Enter handler records the control just entered as current and clears the status bar
     /// when the control changed. This removes messages left by the PerformGUI checks.
     /// </summary>
     private void EditVE_M_c_obr_Miesiac_Enter(object sender, EventArgs e)
     {
       executionControl.CurrentControl = (Control)sender;
       if (executionControl.HasControlChanged()) {
         FormStack.Stack.MainHandlers.SetStatusMessage("");
       }
     }

     /// <summary>
     /// A user edit is written back to the record only when binding is on and the field is enabled,
     /// editable and changed. The flow then runs with this field as the previous control and the
     /// active control as the next.
     /// </summary>
     private void EditVE_M_c_obr_Miesiac_Validated(object sender, EventArgs e)
     {
       if (executionControl.BindControls && EditVE_M_c_obr_Miesiac.Enabled &&
            !EditVE_M_c_obr_Miesiac.ReadOnly && EditVE_M_c_obr_Miesiac.IsUserModified) {
          VE_M_c_obr.Miesiac = (int) EditVE_M_c_obr_Miesiac.Value;
       }
       executionControl.PreviousControl = EditVE_M_c_obr_Miesiac;
       executionControl.CurrentControl = ActiveControl;
       executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
     }

     /// <summary>
     /// Same Enter handling as the month field: it marks this control current and clears the status
     /// message when the control changed.
     /// </summary>
     private void EditVE_Naz_m_ca_Nazwa_miesiaca_Enter(object sender, EventArgs e)
     {
       executionControl.CurrentControl = (Control)sender;
       if (executionControl.HasControlChanged()) {
         FormStack.Stack.MainHandlers.SetStatusMessage("");
       }
     }


    }
}
