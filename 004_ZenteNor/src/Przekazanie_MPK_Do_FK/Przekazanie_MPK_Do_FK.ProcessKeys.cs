/*
 * Handles keyboard input and field-exit checks for a form that gathers the settings for a transfer
 * run: a range of plant codes, months and years, a register, a document number and date, and two
 * account codes. KeyDown puts each key into the Keyboard buffer, and ProcessKeys drains that
 * buffer one key at a time. Each key goes through the form's own handlers, then the main program,
 * then the global handler. PerformGUI runs when focus reaches the control after an edited field.
 * It runs lookups, refreshes flags and can block forward movement. Both paths share the
 * executionControl state, the v_ variables and the Prog/Task fields that hold the most recently
 * provided helper programs.
 */
namespace ZenteNor.Przekazanie_MPK_Do_FK {
  using System;
  using System.Windows.Forms;
  using KMPRuntime.Lang;
  using KMPRuntime.Flow;
  using KMPRuntime.UI;
  using ZenteNor.AllPrograms;

  public partial class Przekazanie_MPK_Do_FK : System.Windows.Forms.Form, ZenteNor.AllPrograms.IPrzekazanie_MPK_Do_FK {

    /// <summary>
    /// Returns true only when a next-field key has moved focus and sendKeyBack is false. Every
    /// other exit returns false. Each key handled leads to a recursive call, so the method loops
    /// until the buffer is empty or CanAcceptKeys refuses.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack) {
      // Each helper program or task created earlier gets a chance to process its own pending keys
      // before this form reads the buffer. Null fields are helpers that have not been provided
      // yet.
      try {
        if(TaskRozkosz_jest_co != null) {
          TaskRozkosz_jest_co.ProcessKeys(sendKeyBack);
        }
        if(TaskF9 != null) {
          TaskF9.ProcessKeys(sendKeyBack);
        }
        if(TaskKasuj_raport != null) {
          TaskKasuj_raport.ProcessKeys(sendKeyBack);
        }
        if(TaskPrzekazywanie != null) {
          TaskPrzekazywanie.ProcessKeys(sendKeyBack);
        }
        if(TaskCzy_jest_rejestr != null) {
          TaskCzy_jest_rejestr.ProcessKeys(sendKeyBack);
        }
        if(ProgPlusiZapisz_STOP_pozycja_menu_PR != null) {
          ProgPlusiZapisz_STOP_pozycja_menu_PR.ProcessKeys(sendKeyBack);
        }
        if(ProgPlusDaj_Rok_ZENREREX != null) {
          ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack);
        }
        if(ProgDaj_parametry_Wpisz_domyslne != null) {
          ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack);
        }
        if(ProgPodajAktualnyOkresO != null) {
          ProgPodajAktualnyOkresO.ProcessKeys(sendKeyBack);
        }
        if(ProgPlusCzy_1_zaklad_PROC != null) {
          ProgPlusCzy_1_zaklad_PROC.ProcessKeys(sendKeyBack);
        }
        if(ProgPlusiKomunikat_Plus_zabezp_ != null) {
          ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
        }
        if(ProgPlusiKasuj_ROB != null) {
          ProgPlusiKasuj_ROB.ProcessKeys(sendKeyBack);
        }
        if(ProgPodaj_okresO_dla_daty_NFK != null) {
          ProgPodaj_okresO_dla_daty_NFK.ProcessKeys(sendKeyBack);
        }
        if(ProgPlusKawalek_startowego_TRANS != null) {
          ProgPlusKawalek_startowego_TRANS.ProcessKeys(sendKeyBack);
        }
        if(ProgPlusiNazwa_ROB_losowy != null) {
          ProgPlusiNazwa_ROB_losowy.ProcessKeys(sendKeyBack);
        }
        if(ProgPlusiDaj_nazwe_miesiaca_nr != null) {
          ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
        }
        if(ProgP_Zaklady != null) {
          ProgP_Zaklady.ProcessKeys(sendKeyBack);
        }
        if(ProgPlusRejestry_F5 != null) {
          ProgPlusRejestry_F5.ProcessKeys(sendKeyBack);
        }
        if(ProgXTPKOpis_wybor_konta != null) {
          ProgXTPKOpis_wybor_konta.ProcessKeys(sendKeyBack);
        }
        if(ProgCzy_jest_kontoXTPKOpisKoncowe != null) {
          ProgCzy_jest_kontoXTPKOpisKoncowe.ProcessKeys(sendKeyBack);
        }
        if(ProgSolraNix_rozdzielnika_FK != null) {
          ProgSolraNix_rozdzielnika_FK.ProcessKeys(sendKeyBack);
        }
        if(ProgPlusWydruk_bledow_przek_FK_MENU != null) {
          ProgPlusWydruk_bledow_przek_FK_MENU.ProcessKeys(sendKeyBack);
        }
        if(ProgPlusBlokada_FK != null) {
          ProgPlusBlokada_FK.ProcessKeys(sendKeyBack);
        }
        if(ProgPlusOdblokowanie_FK != null) {
          ProgPlusOdblokowanie_FK.ProcessKeys(sendKeyBack);
        }
        if(ProgiTN_decyzja != null) {
          ProgiTN_decyzja.ProcessKeys(sendKeyBack);
        }
        if(ProgNacisnietoButtonOK != null) {
          ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);
        }
        // When the execution control will not accept keys, the buffered keys are discarded rather
        // than left for a later pass.
        if(!executionControl.CanAcceptKeys(this, recordInitControl)) {
          Keyboard.KeyClear(); return false;
        }
        // This flag stays set while one key is handled and is cleared in the finally block,
        // including on the early returns below.
        executionControl.DisableKeys=true;
        // Peeking first lets the method leave without consuming anything when the buffer is empty,
        // and that empty check is what ends the recursion.
        string key=Keyboard.PeekKeyBuffer();
        if(string.IsNullOrEmpty(key)) {
          return false;
        }
        key=Keyboard.PoolKeyBuffer();
        // Each handler sets key to null once it has consumed the key. The later IsEventKey checks
        // then test null, so only one handler acts on the key.
        if(key == EventDefs.KeyF9) {
          EventCustomKeyF9();
          key=null;
        }
        // The key counts as consumed only when the custom action reports true. Otherwise it
        // continues to the later handlers.
        if(Keyboard.IsEventKey(key, EventDefs.EventUserAction20)
         && EventCustomActivationUser_Action_20_4()) {
          key=null;
        }
        if(Keyboard.IsEventKey(key, EventDefs.EventUserAction9)) {
          EventCustomActivationUser_Action_9();
          key=null;
        }
        // The main program gets the key before this form's standard close, cancel and navigation
        // handling.
        if(Main_Program.Main_Program.This.ProcessKeys(key, this)) {
          key=null;
        }
        if(Keyboard.IsEventKey(key, EventDefs.EventClose)) {
          Terminate();
          key=null;
        }
        // Cancel and ViewRefresh both reopen the data and reload row 0. If no row loads, the form
        // terminates instead of binding empty controls.
        if(Keyboard.IsEventKey(key, EventDefs.EventCancel)) {
          InitDatabase();
          if(RowLoadData(0)) {
            BindControls();
          } else {
            Terminate();
          }
          key=null;
        }
        if(Keyboard.IsEventKey(key, EventDefs.EventExit)) {
          Terminate();
          key=null;
        }
        // Zoom opens a lookup for whichever of five fields has focus. The key is cleared at the
        // end of this block even when none of them has focus, so an unmatched zoom never reaches
        // the global handler.
        if(Keyboard.IsEventKey(key, EventDefs.EventZoom)) {
          // The edit control's value is copied into the variable only when binding is on and the
          // user changed an enabled, writable control. Otherwise the variable's current value is
          // the starting point for the lookup.
          if(Editv_zaklad_od_S_Kod.ContainsFocus || this.ActiveControl == Editv_zaklad_od_S_Kod) {
            if(key != null) {
              if(executionControl.BindControls && Editv_zaklad_od_S_Kod.Enabled
               && !Editv_zaklad_od_S_Kod.ReadOnly && Editv_zaklad_od_S_Kod.IsUserModified) {
                v_zaklad_od.S_Kod=(int)Editv_zaklad_od_S_Kod.Value;
              }
              // A fresh plant lookup is provided on each zoom and replaces the ProgP_Zaklady
              // field, so the forwarding at the top of this method reaches the newest instance.
              ProgP_Zaklady=ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zaklady>(this);
              ProgP_Zaklady.Run(v_Rok_S.Rok, v_zaklad_od.S_Kod, true);
              v_zaklad_od.S_Kod=ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
              // Two nested passes drain keys buffered while the lookup ran, sending unhandled ones
              // back.
              ProcessKeys(true);
              ProcessKeys(true);
              key=null;
            }
          }
          if(Editv_zaklad_do_S_Kod.ContainsFocus || this.ActiveControl == Editv_zaklad_do_S_Kod) {
            if(key != null) {
              if(executionControl.BindControls && Editv_zaklad_do_S_Kod.Enabled
               && !Editv_zaklad_do_S_Kod.ReadOnly && Editv_zaklad_do_S_Kod.IsUserModified) {
                v_zaklad_do.S_Kod=(int)Editv_zaklad_do_S_Kod.Value;
              }
              ProgP_Zaklady=ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zaklady>(this);
              ProgP_Zaklady.Run(v_Rok_S.Rok, v_zaklad_do.S_Kod, true);
              v_zaklad_do.S_Kod=ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
              ProcessKeys(true);
              ProcessKeys(true);
              key=null;
            }
          }
          // The register lookup is seeded with the typed register and the period vOkresO, and its
          // chosen register replaces v_rejestr.
          if(Editv_rejestr.ContainsFocus || this.ActiveControl == Editv_rejestr) {
            if(key != null) {
              if(executionControl.BindControls && Editv_rejestr.Enabled
               && !Editv_rejestr.ReadOnly && Editv_rejestr.IsUserModified) {
                v_rejestr=Editv_rejestr.Text;
              }
              ProgPlusRejestry_F5=ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusRejestry_F5>(this);
              ProgPlusRejestry_F5.Run(v_rejestr, vOkresO);
              v_rejestr=ProgPlusRejestry_F5.RET_Rejestr.Rejestr;
              ProcessKeys(true);
              ProcessKeys(true);
              key=null;
            }
          }
          // Both account fields use the same account picker with vOkresO, each writing the chosen
          // account back into its own variable.
          if(Editv_SKUP.ContainsFocus || this.ActiveControl == Editv_SKUP) {
            if(key != null) {
              if(executionControl.BindControls && Editv_SKUP.Enabled
               && !Editv_SKUP.ReadOnly && Editv_SKUP.IsUserModified) {
                v_SKUP=Editv_SKUP.Text;
              }
              ProgXTPKOpis_wybor_konta=ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IXTPKOpis_wybor_konta>(this);
              ProgXTPKOpis_wybor_konta.Run(vOkresO, v_SKUP);
              v_SKUP=ProgXTPKOpis_wybor_konta.RET_Konto;
              ProcessKeys(true);
              ProcessKeys(true);
              key=null;
            }
          }
          if(Editv_NKUP.ContainsFocus || this.ActiveControl == Editv_NKUP) {
            if(key != null) {
              if(executionControl.BindControls && Editv_NKUP.Enabled
               && !Editv_NKUP.ReadOnly && Editv_NKUP.IsUserModified) {
                v_NKUP=Editv_NKUP.Text;
              }
              ProgXTPKOpis_wybor_konta=ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IXTPKOpis_wybor_konta>(this);
              ProgXTPKOpis_wybor_konta.Run(vOkresO, v_NKUP);
              v_NKUP=ProgXTPKOpis_wybor_konta.RET_Konto;
              ProcessKeys(true);
              ProcessKeys(true);
              key=null;
            }
          }
          key=null;
        }
        // Handled exactly like Cancel: reinitialise, reload row 0, then bind or terminate.
        if(Keyboard.IsEventKey(key, EventDefs.EventViewRefresh)) {
          InitDatabase();
          if(RowLoadData(0)) {
            BindControls();
          } else {
            Terminate();
          }
          key=null;
        }
        // Shift-Tab is only simulated when the focused control does not use the key itself, for
        // example a control that accepts the key as input.
        if(Keyboard.IsEventKey(key, EventDefs.EventPreviousField)) {
          if(!Keyboard.AcceptsKey(key, this.ActiveControl)) {
            Keyboard.SendShiftTabKey();
          }
          key=null;
        }
        // Focus moves forward only when the focused control does not use the key.
        if(Keyboard.IsEventKey(key, EventDefs.EventNextField)) {
          if(!Keyboard.AcceptsKey(key, this.ActiveControl)
           && this.SelectNextControl(this.ActiveControl, true, true, true, true)) {
            // With sendKeyBack false, as when called from KeyDown, the method returns here and
            // skips the recursive drain, so any remaining keys stay buffered.
            if(!sendKeyBack) {
              return true;
            }
          }
          key=null;
        }
        // Any key still unconsumed goes to the global handler, which may consume it or return a
        // key.
        key=GlobalEventHandler.HandleGlobalEvents(key);
        // A leftover key is pushed back into the key stream only when the caller asked for it.
        if(sendKeyBack && key != null) {
          Keyboard.SendKeys(key);
        }
      } finally {
        executionControl.DisableKeys=false;
      }
      // The recursive call handles the next buffered key. It runs only after the finally block has
      // re-enabled keys.
      ProcessKeys(sendKeyBack);
      return false;
    }

    /// <summary>
    /// Starting order: task setup, data initialisation, loading row 0, running the flow from the
    /// active control, then binding. Binding happens even if no row loaded, and only afterwards
    /// does the form terminate.
    /// </summary>
    private void InitializeForm() {
      TaskInitialize();
      bool _populated_ = true;
      InitDatabase();
      _populated_=RowLoadData(0);
      executionControl.ExecuteFlow(this, null, this.ActiveControl);
      BindControls();
      if(!_populated_) {
        Terminate();
      }
    }

    /// <summary>
    /// Handler for the form's Shown event.
    /// </summary>
    private void Przekazanie_MPK_Do_FK_Shown(object sender, System.EventArgs e) {
    }

    /// <summary>
    /// Matching tabIndex against a field's TabIndex + 1 means the branch runs as focus leaves that
    /// field. When direction is false, the blocking checks are skipped but the drains still run.
    /// Returning false keeps focus on the field named in the status message. Returning true lets
    /// the move go ahead.
    /// </summary>
    public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
      // Going forward past the cost-month name, the month lookup is run with the current number
      // and name, and both are replaced with its results.
      if(tabIndex == Editv_nazwa_mc_koszty_Nazwa_miesiaca.TabIndex + 1) {
        if(direction) {
          ProgPlusiDaj_nazwe_miesiaca_nr=ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr>(this);
          ProgPlusiDaj_nazwe_miesiaca_nr.Run(v_m_c_koszty.Miesiac, v_nazwa_mc_koszty.Nazwa_miesiaca, true);
          v_m_c_koszty.Miesiac=ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
          v_nazwa_mc_koszty.Nazwa_miesiaca=ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
          ProcessKeys(true);
        }
        // The buffer is drained in both directions. The forward path drains once more before this.
        ProcessKeys(true);
      }
      // Going forward, a warning with the count from v_IlePrzekazan is shown when it exceeds 1, so
      // a count of 2 warns and 1 does not. Moving on is never blocked.
      if(tabIndex == Editv_rok_koszty_Rok.TabIndex + 1) {
        if(v_IlePrzekazan > 1) {
          if(direction) {
            ProgPlusiKomunikat_Plus_zabezp_=ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
            ProgPlusiKomunikat_Plus_zabezp_.Run("Przekazanie wykonywano już co najmniej "+Language.Str(v_IlePrzekazan, format_v_IlePrzekazan)+" razy");
            ProcessKeys(true);
          }
        }
        ProcessKeys(true);
      }
      // Leaving the upper plant code runs two checks. Each check is skipped when the last key was
      // Esc, and each blocks only forward movement.
      if(tabIndex == Editv_zaklad_do_S_Kod.TabIndex + 1) {
        // Equal lower and upper codes are rejected when v_jest_zaklad is false.
        if(v_zaklad_od.S_Kod == v_zaklad_do.S_Kod && !v_jest_zaklad
         && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
          if(direction) {
            FormStack.Stack.MainHandlers.SetStatusMessage("Wybrany zakład nie występuje w słowniku zakładów");
            Runtime.Focus(Editv_zaklad_do_S_Kod);
            return false;
          }
        }
        // An inverted range is rejected, for example a lower code of 5 with an upper code of 3.
        if(v_zaklad_od.S_Kod > v_zaklad_do.S_Kod
         && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
          if(direction) {
            FormStack.Stack.MainHandlers.SetStatusMessage("Błędny przedział zakładów");
            Runtime.Focus(Editv_zaklad_do_S_Kod);
            return false;
          }
        }
        ProcessKeys(true);
      }
      if(tabIndex == Editv_naz_FK_do_Nazwa_miesiaca.TabIndex + 1) {
        if(direction) {
          ProgPlusiDaj_nazwe_miesiaca_nr=ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr>(this);
          ProgPlusiDaj_nazwe_miesiaca_nr.Run(v_m_c_FK_do.Miesiac, v_naz_FK_do.Nazwa_miesiaca, true);
          v_m_c_FK_do.Miesiac=ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
          v_naz_FK_do.Nazwa_miesiaca=ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
          ProcessKeys(true);
        }
        ProcessKeys(true);
      }
      // The document number must not be blank after trimming, and the flag vJestwFKDowNag must be
      // false. This branch does not recompute that flag.
      if(tabIndex == Editv_dowod_Dowod.TabIndex + 1) {
        if(Strings.StrEquals(Strings.STrim(v_dowod.Dowod), "")
         && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
          if(direction) {
            FormStack.Stack.MainHandlers.SetStatusMessage("Wpisz numer dowodu");
            Runtime.Focus(Editv_dowod_Dowod);
            return false;
          }
        }
        if(vJestwFKDowNag.Tak_Nie_P
         && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
          if(direction) {
            FormStack.Stack.MainHandlers.SetStatusMessage("Dowód o tym numerze jest już zaksięgowany");
            Runtime.Focus(Editv_dowod_Dowod);
            return false;
          }
        }
        ProcessKeys(true);
      }
      // Going forward, the register check is run again and its result replaces v_jest_rejest
      // before that flag is tested.
      if(tabIndex == Editv_rejestr.TabIndex + 1) {
        if(direction) {
          TaskCzy_jest_rejestr=Czy_jest_rejestr.Provide(this);
          TaskCzy_jest_rejestr.Run(v_jest_rejest);
          v_jest_rejest=TaskCzy_jest_rejestr.vJest.Tak_Nie_P;
          ProcessKeys(true);
        }
        if(!v_jest_rejest
         && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
          if(direction) {
            FormStack.Stack.MainHandlers.SetStatusMessage("Rejestr nie występuje w słowniku");
            Runtime.Focus(Editv_rejestr);
            return false;
          }
        }
        ProcessKeys(true);
      }
      // The posting date must fall between the first day and the end of the month given by
      // v_m_c_FK_do and v_rok_FK_do. Both bounds are built as DD.MM.YYYY strings and parsed with
      // DVal.
      if(tabIndex == Editv_data_dok_fk_Data.TabIndex + 1) {
        if((v_data_dok_fk.Data < Language.DVal("01."+Language.Str(v_m_c_FK_do.Miesiac, "##")
         +"."+Language.Str(v_rok_FK_do.Rok, format_vOkresO), "DD.MM.YYYY") || v_data_dok_fk.Data
         > Dates.EndOfMonth(Language.DVal("01."+Language.Str(v_m_c_FK_do.Miesiac, "##")
         +"."+Language.Str(v_rok_FK_do.Rok, format_vOkresO), "DD.MM.YYYY")))
         && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
          if(direction) {
            FormStack.Stack.MainHandlers.SetStatusMessage("Data nie powinna być spoza miesiąca ustalonego wyżej");
            Runtime.Focus(Editv_data_dok_fk_Data);
            return false;
          }
        }
        // The description is rebuilt every time this branch passes the date check, in either
        // direction. It is built from the cost month and the two plant codes, so any manual edit
        // to it is overwritten.
        v_tresc.Tresc="Z syst.AMOR,M-c "
         +Language.Str(v_m_c_koszty.Miesiac, "##")+",Z-d."
         +Language.Str(v_zaklad_od.S_Kod, "###P0Z0")+"-"
         +Language.Str(v_zaklad_do.S_Kod, "###P0Z0");
        ProcessKeys(true);
      }
      // The account check may rewrite the account text through PAR_Konto, and also sets the
      // existence flag that the test below uses.
      if(tabIndex == Editv_SKUP.TabIndex + 1) {
        if(direction) {
          ProgCzy_jest_kontoXTPKOpisKoncowe=ClassRepository.Repository.Provide<ZenteNor.AllPrograms.ICzy_jest_kontoXTPKOpisKoncowe>(this);
          ProgCzy_jest_kontoXTPKOpisKoncowe.Run(vOkresO, v_SKUP, v_jest_konto_SKUP);
          v_SKUP=ProgCzy_jest_kontoXTPKOpisKoncowe.PAR_Konto;
          v_jest_konto_SKUP=ProgCzy_jest_kontoXTPKOpisKoncowe.RET_JestKonto.Tak_Nie_P;
          ProcessKeys(true);
        }
        if(!v_jest_konto_SKUP
         && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
          if(direction) {
            FormStack.Stack.MainHandlers.SetStatusMessage("Konto nie występuje w TPK");
            Runtime.Focus(Editv_SKUP);
            return false;
          }
        }
        ProcessKeys(true);
      }
      if(tabIndex == Editv_NKUP.TabIndex + 1) {
        if(direction) {
          ProgCzy_jest_kontoXTPKOpisKoncowe=ClassRepository.Repository.Provide<ZenteNor.AllPrograms.ICzy_jest_kontoXTPKOpisKoncowe>(this);
          ProgCzy_jest_kontoXTPKOpisKoncowe.Run(vOkresO, v_NKUP, v_jest_konto_NKUP);
          v_NKUP=ProgCzy_jest_kontoXTPKOpisKoncowe.PAR_Konto;
          v_jest_konto_NKUP=ProgCzy_jest_kontoXTPKOpisKoncowe.RET_JestKonto.Tak_Nie_P;
          ProcessKeys(true);
        }
        if(!v_jest_konto_NKUP
         && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
          if(direction) {
            FormStack.Stack.MainHandlers.SetStatusMessage("Konto nie występuje w TPK");
            Runtime.Focus(Editv_NKUP);
            return false;
          }
        }
        // The OK flag is set only after a forward move passes the last account's check, which
        // makes it the last step of a complete forward pass.
        if(direction) {
          vOK.Tak_Nie_P=true;
        }
        ProcessKeys(true);
      }
      // Reaching the finalize control starts the next record. The init control is shown and made
      // current, focus moves to the first control, and the next data row is loaded. The form
      // terminates when no further row exists.
      if(tabIndex == recordFinalizeControl.TabIndex) {
        recordInitControl.Visible=true;
        executionControl.CurrentControl=recordInitControl;
        this.SelectNextControl(this, true, true, true, true);
        if(!RowLoadData(executionControl.CurrentDataRow + 1)) {
          Terminate();
        }
      }
      return true;
    }

    /// <summary>
    /// Keys from the real keyboard are buffered and drained with sendKeyBack false, so keys nobody
    /// handles are not re-sent.
    /// </summary>
    private void Przekazanie_MPK_Do_FK_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
      Keyboard.KeyPut(e.KeyData);
      ProcessKeys(false);
    }

    /// <summary>
    /// Event-handler form of BindControls, letting a control event trigger a rebind.
    /// </summary>
    public virtual void BindControls(object sender, System.EventArgs e) {
      BindControls();
    }
  }
}
