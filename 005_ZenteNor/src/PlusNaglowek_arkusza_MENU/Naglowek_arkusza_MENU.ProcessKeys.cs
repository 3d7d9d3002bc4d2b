/*
 * Handles keyboard dispatch, first load, field checks and two-way binding between this form's edit
 * controls and its backing variables. A key press is queued in the runtime Keyboard buffer by the
 * KeyDown handler. ProcessKeys then forwards to the tasks and sub-programs, takes one key, runs
 * the first matching handler, and calls itself again for the next buffered key. BindControls
 * copies variables into controls. Each Validated handler copies user edits back and runs
 * ExecuteFlow, and each Enter handler records the current control. All of them share
 * executionControl as the state of the form's flow.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.PlusNaglowek_arkusza_MENU
{
    public partial class Naglowek_arkusza_MENU : Form
    {
        /// <summary>
        /// Handles at most one buffered key per pass, then recurses for the next one. The result is
        /// true only when a NextField key moved focus and sendKeyBack is false; every other exit
        /// gives false. With sendKeyBack true, a key no handler took is pushed back into the buffer
        /// for another form.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {
                // The tasks and child programs get their ProcessKeys call before this form looks
                // at the buffer, and each runs only if it has been created.
                if (TaskOdczyt != null) // GlobalEvents
                  TaskOdczyt.ProcessKeys(sendKeyBack);  // Task step 2
                if (TaskZapis != null) // GlobalEvents
                  TaskZapis.ProcessKeys(sendKeyBack);  // Task step 2
                if (ProgPlusDaj_Rok_ZENREREX != null) // RecordInitControl
                  ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack);
                if (ProgiTN_decyzja != null) // RecordFinalizeControl
                  ProgiTN_decyzja.ProcessKeys(sendKeyBack);
                if (ProgPlusSRodzInw_SL != null) // EventZoom.Activations[0]
                  ProgPlusSRodzInw_SL.ProcessKeys(sendKeyBack);
                if (ProgNacisnietoButtonOK != null) // OnButtonPress.Buttons[0]
                  ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);
                if (ProgPlusiNacisnij_klawisz != null) // OnButtonPress.Buttons[1]
                  ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);

                // While the controller refuses keys, the whole buffer is cleared so that keys
                // typed during execution are dropped rather than replayed later.
                if (!executionControl.CanAcceptKeys(this, recordInitControl))
                {
                    Keyboard.KeyClear(); // To drop the keys,  execution is in progress.
                    return false;
                }
                // Blocks key handling while this key is processed; the finally block always resets
                // it, even after an exception or an early return.
                executionControl.DisableKeys = true; 

                // Peeking first lets an empty buffer end the recursion without removing anything;
                // this return passes through finally but skips the recursive call after it.
                string key = Keyboard.PeekKeyBuffer();
                if (String.IsNullOrEmpty(key))
                  return false;
                // Removes the peeked key from the buffer, so the recursive call at the end sees
                // the next one.
                key = Keyboard.PoolKeyBuffer();

                // Each handler sets key to null after acting, which marks the key as consumed so
                // the send-back at the end skips it.
                if (Keyboard.IsEventKey(key, EventDefs.EventUserAction20)) {
                    EventCustomActivationUser_Action_20(); key = null;
                    }

                if (Keyboard.IsEventKey(key, EventDefs.EventUserAction19)) {
                    EventCustomActivationUser_Action_19(); key = null;
                    }

                // The main program sees the key after the two user actions but before the form's
                // own close, cancel and navigation keys; a true result means it consumed the key.
                if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this))
                    key = null;

                if (Keyboard.IsEventKey(key, EventDefs.EventClose)) {
                    Terminate(); key = null;
                    }

                // Cancel discards edits by reloading row 0 and rebinding; if the load fails the
                // form terminates instead. ViewRefresh below does the same.
                if (Keyboard.IsEventKey(key, EventDefs.EventCancel)) {
                    InitDatabase();
                    if (RowLoadData(0)) BindControls(); else Terminate(); key = null;
                    }

                if (Keyboard.IsEventKey(key, EventDefs.EventExit)) {
                    Terminate(); key = null;
                    }

                // Zoom acts only while the dictionary field holds focus; elsewhere the key is
                // still consumed below, so it never reaches the global handler.
                if (Keyboard.IsEventKey(key, EventDefs.EventZoom)) {
                    if (Editv_RoInw_SySlownik.ContainsFocus || (ActiveControl == Editv_RoInw_SySlownik)) {
                      // Local Event Zoom
                      if (key != null) {
                        // Unsaved typed text is stored into v_RoInw.SySlownik first, so the lookup
                        // program starts from what the user entered, not the last bound value.
                        if (executionControl.BindControls && Editv_RoInw_SySlownik.Enabled && !Editv_RoInw_SySlownik.ReadOnly && Editv_RoInw_SySlownik.IsUserModified)
                          v_RoInw.SySlownik = Editv_RoInw_SySlownik.Text;   // Update when RecordLoadData called.
                        // A fresh lookup program is obtained on each zoom and kept in the field,
                        // so ProcessKeys forwards keys to it on later passes.
                        ProgPlusSRodzInw_SL = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSRodzInw_SL>(this);
                        // Passes the year, the current dictionary value and true; the results are
                        // copied back from PAR_Rok and RET_SyInw once Run returns.
                        ProgPlusSRodzInw_SL.Run(v_Rok_S.Rok, v_RoInw.SySlownik, (bool?)(true)); // bool? start, false close.
                        v_Rok_S.Rok = ProgPlusSRodzInw_SL.PAR_Rok.Rok;    // External Program Activation
                        v_RoInw.SySlownik = ProgPlusSRodzInw_SL.RET_SyInw.SySlownik;    // Expression: v_Rok_S->Rok, v_RoInw->SySlownik
                        // Two nested passes with send-back on handle keys left in the buffer after
                        // the lookup, and any key they do not handle is re-queued rather than
                        // lost.
                        ProcessKeys(true);
                        ProcessKeys(true);
                        key = null;
                      }
                    }
                    key = null;
                    }

                if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh)) {
                    InitDatabase();
                    if (RowLoadData(0)) BindControls(); else Terminate(); key = null;
                    }

                // Shift+Tab is sent only when the active control does not take this key itself;
                // otherwise the control handles it.
                if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField)) {
                    if (!Keyboard.AcceptsKey(key, ActiveControl))
                      Keyboard.SendShiftTabKey();
                    key = null;
                    }

                if (Keyboard.IsEventKey(key, EventDefs.EventNextField)) {
                    if (!Keyboard.AcceptsKey(key, ActiveControl)) {
                      // Moves forward among tab stops, including nested controls, and wraps at the
                      // end. When sendKeyBack is false a successful move returns true at once,
                      // which also skips the recursive call after finally.
                      if (SelectNextControl(ActiveControl, true, true, true, true)) {
                        if (!sendKeyBack)
                          return true;
                      }
                    }
                    key = null;
                    }

                // Rebinding after the mode switch matters because every bound field's ReadOnly
                // flag follows IsSelectMode.
                if (Keyboard.IsEventKey(key, EventDefs.EventModifyRecords)) {
                    executionControl.SwitchToUpdate(); BindControls(); key = null;
                    }

                if (Keyboard.IsEventKey(key, EventDefs.EventQueryRecords)) {
                    executionControl.SwitchToSelect(); BindControls(); key = null;
                    }

                // Handle a global event if current form is topmost
                key = GlobalEventHandler.HandleGlobalEvents(key);

                // Only calls that ask for send-back re-queue; the KeyDown path passes false, so a
                // key nothing handled is dropped there.
                if (sendKeyBack && (key != null))
                    Keyboard.SendKeys(key);   // Put the event back for someone else to handle it.
            }
            finally
            {
                // Without this reset the flag would stay set after one key and key handling would
                // stay blocked.
                executionControl.DisableKeys = false; 
            } 
            // Reached only after a key was taken from the buffer, so each buffered key adds one
            // level of recursion until the buffer is empty or keys are refused.
            ProcessKeys(sendKeyBack);
            return false;
        }

        /// <summary>
        /// The order matters: tasks start first, then the database is opened and row 0 loaded, the
        /// flow runs with no previous control, and controls are bound. A failed load terminates the
        /// form only after binding has run.
        /// </summary>
        void InitializeForm()
        {
            TaskInitialize();  // Task step 1
            bool databaseInitStatus = true;
            InitDatabase();
            // The &= keeps a false result; there is only one load step here, so it equals
            // RowLoadData's result.
            databaseInitStatus &= RowLoadData(0);
            executionControl.ExecuteFlow(this, null, ActiveControl); 
            BindControls();
            if (!databaseInitStatus)
                Terminate();
        }

        private void Naglowek_arkusza_MENU_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs the check for the field the user is leaving: tabIndex equals that field's TabIndex
        /// + 1. A failed check shows a status message, puts focus back on the field and returns
        /// false; otherwise the result is true.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            // Parameter validation check Editv_Data_Data
            if (tabIndex == Editv_Data_Data.TabIndex + 1)
            {
              // The date must lie between a lower bound and the end of the month built from
              // tableAMParAmorLink43. The lower bound is the first-of-month date from MIES and
              // ROK, parsed as DD.MM.YYYY and passed through Dates.Add with 0, -1, 0. If the last
              // key was Esc, the check is skipped so the user can leave the form.
              if (!Numbers.IsInRange(v_Data.Data, Dates.Add(Language.DVal("01." + Language.Str(tableAMParAmorLink43.MIES, "#2") + "." + Language.Str(tableAMParAmorLink43.ROK, "#4"), "DD.MM.YYYY"), 0, -1, 0), Dates.EndOfMonth(Language.DVal("01." + Language.Str(tableAMParAmorLink43.MIES, "#2") + "." + Language.Str(tableAMParAmorLink43.ROK, "#4"), "DD.MM.YYYY"))) && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
              {
                FormStack.Stack.MainHandlers.SetStatusMessage("Data spisu spoza aktualnie otwartego miesiąca obrotowego");
                Runtime.Focus(Editv_Data_Data);
                return false;
              }
              // After a passed check, pending keys are processed with send-back on.
              ProcessKeys(true);
            }
            // Parameter validation check Editv_RoInw_SySlownik
            if (tabIndex == Editv_RoInw_SySlownik.TabIndex + 1)
            {
              // v_jest_RodzInw must already be true for the typed dictionary value; this method
              // only reads it. Esc again bypasses the check.
              if (!v_jest_RodzInw && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
              {
                FormStack.Stack.MainHandlers.SetStatusMessage("Rodzaj inwentaryzacji nie występuje w słowniku");
                Runtime.Focus(Editv_RoInw_SySlownik);
                return false;
              }
              ProcessKeys(true);
            }
            // On reaching the finalize control, the method reruns itself with tabIndex 0, which no
            // field check matches because TabIndex + 1 is at least 1. Focus then moves to the next
            // tab stop, searching forward from the form itself.
            if (tabIndex == recordFinalizeControl.TabIndex)
            {
                PerformGUI(0, true, true);
                SelectNextControl(this, true, true, true, true);
            }
            return true;
        }

        /// <summary>
        /// The key goes into the runtime buffer so that every key travels through ProcessKeys.
        /// False means an unhandled key is not re-queued, which avoids replaying the same key.
        /// </summary>
        private void Naglowek_arkusza_MENU_KeyDown(object sender, KeyEventArgs e)
        {
            Keyboard.KeyPut(e.KeyData);  // Stay within the same event cycle
            ProcessKeys(false);
        }

        /// <summary>
        /// Event-handler signature that forwards to the private BindControls, so it can be wired to
        /// control or form events.
        /// </summary>
        public virtual void BindControls(object sender, EventArgs e)
        {
            BindControls();
        }

        /// <summary>
        /// Copies every backing value into its control and sets each field's ReadOnly from
        /// IsSelectMode, so query mode locks all edit fields.
        /// </summary>
        void BindControls()
        {
            // Does nothing before the controller exists or while binding is switched off, and this
            // same flag also stops the Validated handlers from writing back.
            if (executionControl == null || !executionControl.BindControls) return;
            ControlBox = false; // Suppress window title bar menu.  To move the window with no menu, use Alt +spacebar +m.

            // BindControls: Editparent_v_Mc_Miesiac
            Editparent_v_Mc_Miesiac.ReadOnly = executionControl.IsSelectMode;
            // The parent_ fields show values owned by the parent form's variables, so edits to
            // them change parent state.
            decimal d_Editparent_v_Mc_Miesiac = parent.v_Mc.Miesiac;
            // The IfDifferent setters leave a control alone when it already holds the value, which
            // keeps a value the user is editing from being reset needlessly.
            Editparent_v_Mc_Miesiac.SetValueIfDifferent(d_Editparent_v_Mc_Miesiac);
            // BindControls: Editparent_v_nazwa_mies_Nazwa_miesiaca
            Editparent_v_nazwa_mies_Nazwa_miesiaca.ReadOnly = executionControl.IsSelectMode;
            String s_Editparent_v_nazwa_mies_Nazwa_miesiaca = parent.v_nazwa_mies.Nazwa_miesiaca;
            Editparent_v_nazwa_mies_Nazwa_miesiaca.SetTextIfDifferent(s_Editparent_v_nazwa_mies_Nazwa_miesiaca);

            // BindControls: Editparent_v_Rok_Rok
            Editparent_v_Rok_Rok.ReadOnly = executionControl.IsSelectMode;
            decimal d_Editparent_v_Rok_Rok = parent.v_Rok.Rok;
            Editparent_v_Rok_Rok.SetValueIfDifferent(d_Editparent_v_Rok_Rok);
            // BindControls: Editv_Data_Data
            Editv_Data_Data.ReadOnly = executionControl.IsSelectMode;
            // Date fields bind a DateTime value, and the time fields below bind TimeSpan values.
            DateTime ddt_Editv_Data_Data = v_Data.Data;
            Editv_Data_Data.SetValueIfDifferent(ddt_Editv_Data_Data);
            // BindControls: Editparent_v_SyPoSpis_SySlownik
            Editparent_v_SyPoSpis_SySlownik.ReadOnly = executionControl.IsSelectMode;
            String s_Editparent_v_SyPoSpis_SySlownik = parent.v_SyPoSpis.SySlownik;
            Editparent_v_SyPoSpis_SySlownik.SetTextIfDifferent(s_Editparent_v_SyPoSpis_SySlownik);
            // BindControls: Editv_NaPolSpis_Nazwa
            Editv_NaPolSpis_Nazwa.ReadOnly = executionControl.IsSelectMode;
            String s_Editv_NaPolSpis_Nazwa = v_NaPolSpis.Nazwa;
            Editv_NaPolSpis_Nazwa.SetTextIfDifferent(s_Editv_NaPolSpis_Nazwa);
            // BindControls: Editv_RoInw_SySlownik
            Editv_RoInw_SySlownik.ReadOnly = executionControl.IsSelectMode;
            String s_Editv_RoInw_SySlownik = v_RoInw.SySlownik;
            Editv_RoInw_SySlownik.SetTextIfDifferent(s_Editv_RoInw_SySlownik);
            // BindControls: EdittableRodzInwLink16_NaRoInw_Nazwa
            EdittableRodzInwLink16_NaRoInw_Nazwa.ReadOnly = executionControl.IsSelectMode;
            String s_EdittableRodzInwLink16_NaRoInw_Nazwa = tableRodzInwLink16.NaRoInw.Nazwa;
            EdittableRodzInwLink16_NaRoInw_Nazwa.SetTextIfDifferent(s_EdittableRodzInwLink16_NaRoInw_Nazwa);
            // BindControls: Editv_SposPrzepr_Tresc
            Editv_SposPrzepr_Tresc.ReadOnly = executionControl.IsSelectMode;
            String s_Editv_SposPrzepr_Tresc = v_SposPrzepr.Tresc;
            Editv_SposPrzepr_Tresc.SetTextIfDifferent(s_Editv_SposPrzepr_Tresc);
            // BindControls: Editv_Opis_1_S_Opis
            Editv_Opis_1_S_Opis.ReadOnly = executionControl.IsSelectMode;
            String s_Editv_Opis_1_S_Opis = v_Opis_1.S_Opis;
            Editv_Opis_1_S_Opis.SetTextIfDifferent(s_Editv_Opis_1_S_Opis);
            // BindControls: Editv_Opis_2_S_Opis
            Editv_Opis_2_S_Opis.ReadOnly = executionControl.IsSelectMode;
            String s_Editv_Opis_2_S_Opis = v_Opis_2.S_Opis;
            Editv_Opis_2_S_Opis.SetTextIfDifferent(s_Editv_Opis_2_S_Opis);
            // BindControls: Editv_Koment_S_Opis
            Editv_Koment_S_Opis.ReadOnly = executionControl.IsSelectMode;
            String s_Editv_Koment_S_Opis = v_Koment.S_Opis;
            Editv_Koment_S_Opis.SetTextIfDifferent(s_Editv_Koment_S_Opis);
            // BindControls: Editv_Przewod_nazwa_1
            Editv_Przewod_nazwa_1.ReadOnly = executionControl.IsSelectMode;
            String s_Editv_Przewod_nazwa_1 = v_Przewod.nazwa_1;
            Editv_Przewod_nazwa_1.SetTextIfDifferent(s_Editv_Przewod_nazwa_1);
            // BindControls: Editv_Czl_1_nazwa_1
            Editv_Czl_1_nazwa_1.ReadOnly = executionControl.IsSelectMode;
            String s_Editv_Czl_1_nazwa_1 = v_Czl_1.nazwa_1;
            Editv_Czl_1_nazwa_1.SetTextIfDifferent(s_Editv_Czl_1_nazwa_1);
            // BindControls: Editv_Czl_4_nazwa_1
            Editv_Czl_4_nazwa_1.ReadOnly = executionControl.IsSelectMode;
            String s_Editv_Czl_4_nazwa_1 = v_Czl_4.nazwa_1;
            Editv_Czl_4_nazwa_1.SetTextIfDifferent(s_Editv_Czl_4_nazwa_1);
            // BindControls: Editv_Czl_2_nazwa_1
            Editv_Czl_2_nazwa_1.ReadOnly = executionControl.IsSelectMode;
            String s_Editv_Czl_2_nazwa_1 = v_Czl_2.nazwa_1;
            Editv_Czl_2_nazwa_1.SetTextIfDifferent(s_Editv_Czl_2_nazwa_1);
            // BindControls: Editv_Czl_5_nazwa_1
            Editv_Czl_5_nazwa_1.ReadOnly = executionControl.IsSelectMode;
            String s_Editv_Czl_5_nazwa_1 = v_Czl_5.nazwa_1;
            Editv_Czl_5_nazwa_1.SetTextIfDifferent(s_Editv_Czl_5_nazwa_1);
            // BindControls: Editv_Czl_3_nazwa_1
            Editv_Czl_3_nazwa_1.ReadOnly = executionControl.IsSelectMode;
            String s_Editv_Czl_3_nazwa_1 = v_Czl_3.nazwa_1;
            Editv_Czl_3_nazwa_1.SetTextIfDifferent(s_Editv_Czl_3_nazwa_1);
            // BindControls: Editv_Czl_6_nazwa_1
            Editv_Czl_6_nazwa_1.ReadOnly = executionControl.IsSelectMode;
            String s_Editv_Czl_6_nazwa_1 = v_Czl_6.nazwa_1;
            Editv_Czl_6_nazwa_1.SetTextIfDifferent(s_Editv_Czl_6_nazwa_1);
            // BindControls: Editv_Wycenil_nazwa_1
            Editv_Wycenil_nazwa_1.ReadOnly = executionControl.IsSelectMode;
            String s_Editv_Wycenil_nazwa_1 = v_Wycenil.nazwa_1;
            Editv_Wycenil_nazwa_1.SetTextIfDifferent(s_Editv_Wycenil_nazwa_1);
            // BindControls: Editv_Sprawdzil_nazwa_1
            Editv_Sprawdzil_nazwa_1.ReadOnly = executionControl.IsSelectMode;
            String s_Editv_Sprawdzil_nazwa_1 = v_Sprawdzil.nazwa_1;
            Editv_Sprawdzil_nazwa_1.SetTextIfDifferent(s_Editv_Sprawdzil_nazwa_1);
            // BindControls: Editv_DzRozp_Data
            Editv_DzRozp_Data.ReadOnly = executionControl.IsSelectMode;
            DateTime ddt_Editv_DzRozp_Data = v_DzRozp.Data;
            Editv_DzRozp_Data.SetValueIfDifferent(ddt_Editv_DzRozp_Data);
            // BindControls: Editv_Godz_Rozp
            Editv_Godz_Rozp.ReadOnly = executionControl.IsSelectMode;
            TimeSpan dtm_Editv_Godz_Rozp = v_Godz_Rozp;
            // Start and end dates and times are bound as four separate fields; no rule ties them
            // to each other here.
            Editv_Godz_Rozp.SetValueIfDifferent(dtm_Editv_Godz_Rozp);
            // BindControls: Editv_DzZak_Data
            Editv_DzZak_Data.ReadOnly = executionControl.IsSelectMode;
            DateTime ddt_Editv_DzZak_Data = v_DzZak.Data;
            Editv_DzZak_Data.SetValueIfDifferent(ddt_Editv_DzZak_Data);
            // BindControls: Editv_Godz_Zak
            Editv_Godz_Zak.ReadOnly = executionControl.IsSelectMode;
            TimeSpan dtm_Editv_Godz_Zak = v_Godz_Zak;
            Editv_Godz_Zak.SetValueIfDifferent(dtm_Editv_Godz_Zak);
            // BindControls: Editv_ilepust
            Editv_ilepust.ReadOnly = executionControl.IsSelectMode;
            decimal d_Editv_ilepust = v_ilepust;
            Editv_ilepust.SetValueIfDifferent(d_Editv_ilepust);
            // BindControls: CheckBoxv_podkreslac_Tak_Nie_P
            CheckBoxv_podkreslac_Tak_Nie_P.Checked = v_podkreslac.Tak_Nie_P;
            // Called once after all fields are set, so the active control shows the freshly bound
            // value.
            Runtime.UpdateActiveControl(this);
        }

        // Edit: Editparent_v_Mc_Miesiac
        private void Editparent_v_Mc_Miesiac_Enter(object sender, EventArgs e)
        {
            // Each Enter handler records the focused control. The status line is cleared only when
            // HasControlChanged reports a change, which can leave a validation message visible.
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        // Edit: Editparent_v_Mc_Miesiac
        private void Editparent_v_Mc_Miesiac_Validated(object sender, EventArgs e)
        {
            // Each Validated handler writes back only user edits, and only on an enabled, editable
            // control while binding is on. Unedited fields never overwrite their variables. The
            // decimal Value is cast to int, which drops any fraction.
            if (executionControl.BindControls && Editparent_v_Mc_Miesiac.Enabled && !Editparent_v_Mc_Miesiac.ReadOnly && Editparent_v_Mc_Miesiac.IsUserModified)
              parent.v_Mc.Miesiac = (int)Editparent_v_Mc_Miesiac.Value;
            // The field being left becomes PreviousControl and the newly focused control becomes
            // CurrentControl, so ExecuteFlow receives both ends of the focus move.
            executionControl.PreviousControl = Editparent_v_Mc_Miesiac;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl); 
        }

        // Edit: Editparent_v_nazwa_mies_Nazwa_miesiaca
        private void Editparent_v_nazwa_mies_Nazwa_miesiaca_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        // Edit: Editparent_v_nazwa_mies_Nazwa_miesiaca
        private void Editparent_v_nazwa_mies_Nazwa_miesiaca_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && Editparent_v_nazwa_mies_Nazwa_miesiaca.Enabled && !Editparent_v_nazwa_mies_Nazwa_miesiaca.ReadOnly && Editparent_v_nazwa_mies_Nazwa_miesiaca.IsUserModified)
            {
              // The typed text is matched by FindRangedText against the allowed range, with the
              // current value also passed in. The result is stored in the variable and written
              // back to the control, so the display shows the value actually kept.
              String s_v_nazwa_mies_Nazwa_miesiaca = Common.FindRangedText(Editparent_v_nazwa_mies_Nazwa_miesiaca.Text, parent.v_nazwa_mies.Nazwa_miesiaca, parent.v_nazwa_mies.range_Nazwa_miesiaca);
              parent.v_nazwa_mies.Nazwa_miesiaca = s_v_nazwa_mies_Nazwa_miesiaca;
              Editparent_v_nazwa_mies_Nazwa_miesiaca.Text = s_v_nazwa_mies_Nazwa_miesiaca;
            }
            executionControl.PreviousControl = Editparent_v_nazwa_mies_Nazwa_miesiaca;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl); 
        }

        // Edit: Editparent_v_Rok_Rok
        private void Editparent_v_Rok_Rok_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        // Edit: Editparent_v_Rok_Rok
        private void Editparent_v_Rok_Rok_Validated(object sender, EventArgs e)
        {
            // Same write-back rule as the month field; the year is truncated to int.
            if (executionControl.BindControls && Editparent_v_Rok_Rok.Enabled && !Editparent_v_Rok_Rok.ReadOnly && Editparent_v_Rok_Rok.IsUserModified)
              parent.v_Rok.Rok = (int)Editparent_v_Rok_Rok.Value;
            executionControl.PreviousControl = Editparent_v_Rok_Rok;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl); 
        }

        // Edit: Editv_Data_Data
        private void Editv_Data_Data_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        // Edit: Editv_Data_Data
        private void Editv_Data_Data_Validated(object sender, EventArgs e)
        {
            // The control's Value is stored as the spis date; the month-range check runs
            // separately in PerformGUI.
            if (executionControl.BindControls && Editv_Data_Data.Enabled && !Editv_Data_Data.ReadOnly && Editv_Data_Data.IsUserModified)
              v_Data.Data = Editv_Data_Data.Value;
            executionControl.PreviousControl = Editv_Data_Data;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl); 
        }

        // Edit: Editparent_v_SyPoSpis_SySlownik
        private void Editparent_v_SyPoSpis_SySlownik_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        // Edit: Editparent_v_SyPoSpis_SySlownik
        private void Editparent_v_SyPoSpis_SySlownik_Validated(object sender, EventArgs e)
        {
            // Writes into the parent form's variable, so the parent sees this change.
            if (executionControl.BindControls && Editparent_v_SyPoSpis_SySlownik.Enabled && !Editparent_v_SyPoSpis_SySlownik.ReadOnly && Editparent_v_SyPoSpis_SySlownik.IsUserModified)
              parent.v_SyPoSpis.SySlownik = Editparent_v_SyPoSpis_SySlownik.Text;
            executionControl.PreviousControl = Editparent_v_SyPoSpis_SySlownik;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl); 
        }

        // Edit: Editv_NaPolSpis_Nazwa
        private void Editv_NaPolSpis_Nazwa_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        // Edit: Editv_NaPolSpis_Nazwa
        private void Editv_NaPolSpis_Nazwa_Validated(object sender, EventArgs e)
        {
            // Plain text fields copy Text unchanged, with no range lookup.
            if (executionControl.BindControls && Editv_NaPolSpis_Nazwa.Enabled && !Editv_NaPolSpis_Nazwa.ReadOnly && Editv_NaPolSpis_Nazwa.IsUserModified)
              v_NaPolSpis.Nazwa = Editv_NaPolSpis_Nazwa.Text;
            executionControl.PreviousControl = Editv_NaPolSpis_Nazwa;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl); 
        }

        // Edit: Editv_RoInw_SySlownik
        private void Editv_RoInw_SySlownik_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        // Edit: Editv_RoInw_SySlownik
        private void Editv_RoInw_SySlownik_Validated(object sender, EventArgs e)
        {
            // Uses the same write-back as the zoom path in ProcessKeys, so whichever runs first
            // leaves the variable matching the typed text.
            if (executionControl.BindControls && Editv_RoInw_SySlownik.Enabled && !Editv_RoInw_SySlownik.ReadOnly && Editv_RoInw_SySlownik.IsUserModified)
              v_RoInw.SySlownik = Editv_RoInw_SySlownik.Text;
            executionControl.PreviousControl = Editv_RoInw_SySlownik;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl); 
        }

        // Edit: EdittableRodzInwLink16_NaRoInw_Nazwa
        private void EdittableRodzInwLink16_NaRoInw_Nazwa_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        // Edit: EdittableRodzInwLink16_NaRoInw_Nazwa
        private void EdittableRodzInwLink16_NaRoInw_Nazwa_Validated(object sender, EventArgs e)
        {
            // The edit writes into the linked table record's name field rather than into a form
            // variable.
            if (executionControl.BindControls && EdittableRodzInwLink16_NaRoInw_Nazwa.Enabled && !EdittableRodzInwLink16_NaRoInw_Nazwa.ReadOnly && EdittableRodzInwLink16_NaRoInw_Nazwa.IsUserModified)
              tableRodzInwLink16.NaRoInw.Nazwa = EdittableRodzInwLink16_NaRoInw_Nazwa.Text;
            executionControl.PreviousControl = EdittableRodzInwLink16_NaRoInw_Nazwa;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl); 
        }

        // Edit: Editv_SposPrzepr_Tresc
        private void Editv_SposPrzepr_Tresc_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        // Edit: Editv_SposPrzepr_Tresc
        private void Editv_SposPrzepr_Tresc_Validated(object sender, EventArgs e)
        {
            // Text copied as typed; the flow run afterwards sees the new value.
            if (executionControl.BindControls && Editv_SposPrzepr_Tresc.Enabled && !Editv_SposPrzepr_Tresc.ReadOnly && Editv_SposPrzepr_Tresc.IsUserModified)
              v_SposPrzepr.Tresc = Editv_SposPrzepr_Tresc.Text;
            executionControl.PreviousControl = Editv_SposPrzepr_Tresc;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl); 
        }

        // Edit: Editv_Opis_1_S_Opis
        private void Editv_Opis_1_S_Opis_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        // Edit: Editv_Opis_1_S_Opis
        private void Editv_Opis_1_S_Opis_Validated(object sender, EventArgs e)
        {
            // Description fields follow the same write-back rule as the other text fields.
            if (executionControl.BindControls && Editv_Opis_1_S_Opis.Enabled && !Editv_Opis_1_S_Opis.ReadOnly && Editv_Opis_1_S_Opis.IsUserModified)
              v_Opis_1.S_Opis = Editv_Opis_1_S_Opis.Text;
            executionControl.PreviousControl = Editv_Opis_1_S_Opis;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl); 
        }

        // Edit: Editv_Opis_2_S_Opis
        private void Editv_Opis_2_S_Opis_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        // Edit: Editv_Opis_2_S_Opis
        private void Editv_Opis_2_S_Opis_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && Editv_Opis_2_S_Opis.Enabled && !Editv_Opis_2_S_Opis.ReadOnly && Editv_Opis_2_S_Opis.IsUserModified)
              v_Opis_2.S_Opis = Editv_Opis_2_S_Opis.Text;
            executionControl.PreviousControl = Editv_Opis_2_S_Opis;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl); 
        }

        // Edit: Editv_Koment_S_Opis
        private void Editv_Koment_S_Opis_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        // Edit: Editv_Koment_S_Opis
        private void Editv_Koment_S_Opis_Validated(object sender, EventArgs e)
        {
            // The comment text is written back only when the user changed it.
            if (executionControl.BindControls && Editv_Koment_S_Opis.Enabled && !Editv_Koment_S_Opis.ReadOnly && Editv_Koment_S_Opis.IsUserModified)
              v_Koment.S_Opis = Editv_Koment_S_Opis.Text;
            executionControl.PreviousControl = Editv_Koment_S_Opis;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl); 
        }

        // Edit: Editv_Przewod_nazwa_1
        private void Editv_Przewod_nazwa_1_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        // Edit: Editv_Przewod_nazwa_1
        private void Editv_Przewod_nazwa_1_Validated(object sender, EventArgs e)
        {
            // Name fields for people copy the text unchanged.
            if (executionControl.BindControls && Editv_Przewod_nazwa_1.Enabled && !Editv_Przewod_nazwa_1.ReadOnly && Editv_Przewod_nazwa_1.IsUserModified)
              v_Przewod.nazwa_1 = Editv_Przewod_nazwa_1.Text;
            executionControl.PreviousControl = Editv_Przewod_nazwa_1;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl); 
        }

        // Edit: Editv_Czl_1_nazwa_1
        private void Editv_Czl_1_nazwa_1_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        // Edit: Editv_Czl_1_nazwa_1
        private void Editv_Czl_1_nazwa_1_Validated(object sender, EventArgs e)
        {
            // The same guard and write-back repeat for each name field.
            if (executionControl.BindControls && Editv_Czl_1_nazwa_1.Enabled && !Editv_Czl_1_nazwa_1.ReadOnly && Editv_Czl_1_nazwa_1.IsUserModified)
              v_Czl_1.nazwa_1 = Editv_Czl_1_nazwa_1.Text;
            executionControl.PreviousControl = Editv_Czl_1_nazwa_1;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl); 
        }

        // Edit: Editv_Czl_4_nazwa_1
        private void Editv_Czl_4_nazwa_1_Enter(object sender, EventArgs e)
        {
            // Records the field as current when it gains focus, like every other Enter handler.
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
    }
}
