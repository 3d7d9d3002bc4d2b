/*
 * Handles this form's keys and its field-exit logic. The KeyDown handler queues each key press in
 * the shared Keyboard buffer, and ProcessKeys drains that buffer one key at a time. Open
 * sub-programs see the keys first, then custom handlers, the main program and the form's own
 * events such as close, refresh, zoom and field moves. Zoom on a focused field runs a lookup
 * program from ClassRepository with the field's current value and copies the chosen value back.
 * PerformGUI validates and derives values at tab positions and moves to the next data row at the
 * record end. InitializeForm loads row 0 and binds the controls.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

using RalsaDex;
using ZenteNor.AllPrograms;
using ZenteNor.Main_Program;

namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW {
    public partial class Online : System.Windows.Forms.Form {
        /// <summary>
        /// Each call handles at most one buffered key and then calls itself, so repeated calls
        /// drain the buffer until it is empty or keys are refused. With sendKeyBack true, a key
        /// nothing handled is pushed back through Keyboard.SendKeys; with false it is dropped.
        /// Returns true only when a next-field move succeeds and sendKeyBack is false; every other
        /// path returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            try {
                // Each of the thirteen sub-program fields that is set gets the keys first, and
                // null fields are skipped. All set fields are called in turn, whatever an earlier
                // one did with the keys.
                if (TaskOK != null) {
                    TaskOK.ProcessKeys(sendKeyBack);
                }
                if (ProgPlusiDaj_nazwe_miesiaca_nr != null) {
                    ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
                }
                if (ProgPlusSGrupWNP != null) {
                    ProgPlusSGrupWNP.ProcessKeys(sendKeyBack);
                }
                if (ProgP_Zaklady != null) {
                    ProgP_Zaklady.ProcessKeys(sendKeyBack);
                }
                if (ProgPlusSKRST != null) {
                    ProgPlusSKRST.ProcessKeys(sendKeyBack);
                }
                if (ProgPrzegladarkahelp_AMNKaSTra_1 != null) {
                    ProgPrzegladarkahelp_AMNKaSTra_1.ProcessKeys(sendKeyBack);
                }
                if (ProgP_SGrup != null) {
                    ProgP_SGrup.ProcessKeys(sendKeyBack);
                }
                if (ProgP_SRoMaj != null) {
                    ProgP_SRoMaj.ProcessKeys(sendKeyBack);
                }
                if (ProgP_SSGW != null) {
                    ProgP_SSGW.ProcessKeys(sendKeyBack);
                }
                if (ProgP_Rodzaje_dzialalnosci != null) {
                    ProgP_Rodzaje_dzialalnosci.ProcessKeys(sendKeyBack);
                }
                if (ProgP_STyp != null) {
                    ProgP_STyp.ProcessKeys(sendKeyBack);
                }
                if (ProgPlusWczytaj_Opcje_PROC != null) {
                    ProgPlusWczytaj_Opcje_PROC.ProcessKeys(sendKeyBack);
                }
                if (ProgPlusiNacisnij_klawisz != null) {
                    ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);
                }
                // When the execution control refuses keys for this form and its record-start
                // control, the buffer is cleared, so queued keys are discarded rather than handled
                // later, and the recursive drain stops here.
                if (!executionControl.CanAcceptKeys(this, recordInitControl)) {
                    Keyboard.KeyClear();
                    return false;
                }
                // Set while a key is handled and cleared in the finally block, so it is reset on
                // every exit, including the early returns and exceptions.
                executionControl.DisableKeys = true;
                string key = Keyboard.PeekKeyBuffer();
                // Peeking first lets an empty buffer end the call without removing anything; this
                // is the normal stop for the recursion at the end of the method.
                if (string.IsNullOrEmpty(key)) return false;
                // Removes the key from the buffer. From here on key holds the only copy, and
                // setting it to null marks it as handled.
                key = Keyboard.PoolKeyBuffer();
                // F7 and user action 7 go to custom handlers that report whether they used the
                // key; a false result leaves the key for the later checks. User actions 1 and 2
                // are always treated as consumed.
                if (key == EventDefs.KeyF7) if (EventCustomKeyF7_101()) key = null;
                if (Keyboard.IsEventKey(key, EventDefs.EventUserAction7)) if (EventCustomActivationUser_Action_7_101()) key = null;
                if (Keyboard.IsEventKey(key, EventDefs.EventUserAction1)) {
                    EventCustomActivationUser_Action_1();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventUserAction2)) {
                    EventCustomActivationUser_Action_2();
                    key = null;
                }
                // The main program gets every key not yet consumed before this form's own events
                // do; a true result consumes it.
                if (Main_Program.Main_Program.This.ProcessKeys(key, (object)this)) key = null;
                #region Mode KeyCheckOnly
                // Close and exit both end the form through Terminate.
                if (Keyboard.IsEventKey(key, EventDefs.EventClose)) {
                    Terminate();
                    key = null;
                }
                // Cancel and view refresh both reopen the data and reload from row 0; if that row
                // cannot be loaded, the form terminates instead of rebinding its controls.
                if (Keyboard.IsEventKey(key, EventDefs.EventCancel)) {
                    InitDatabase();
                    if (RowLoadData(0)) BindControls();
                    else Terminate();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventExit)) {
                    Terminate();
                    key = null;
                }
                // Zoom opens the lookup for whichever field has focus. Each block copies an edited
                // value from the control into its variable, gets a new lookup program from the
                // repository and runs it with the year and the current value. It then copies the
                // chosen value back and runs ProcessKeys(true) twice.
                if (Keyboard.IsEventKey(key, EventDefs.EventZoom)) {
                    // ContainsFocus is tested as well as ActiveControl, so focus on a child
                    // control inside the edit also counts.
                    if (EditVE_Grupa_WNP_SySlownik.ContainsFocus || ActiveControl == EditVE_Grupa_WNP_SySlownik) {
                        // The null test keeps later blocks from firing once an earlier block has
                        // handled this zoom.
                        if (key != null) {
                            // The edit's text is written back only while controls are bound and
                            // the user changed an enabled, writable edit; otherwise the variable
                            // keeps its own value, and the lookup starts from that value.
                            if (executionControl.BindControls && EditVE_Grupa_WNP_SySlownik.Enabled && !EditVE_Grupa_WNP_SySlownik.ReadOnly && EditVE_Grupa_WNP_SySlownik.IsUserModified) VE_Grupa_WNP.SySlownik = EditVE_Grupa_WNP_SySlownik.Text;
                            // This group lookup opens only when the WNP flag in the parent's
                            // parameter table is set; when it is clear, zoom still consumes the
                            // key and only the trailing ProcessKeys call runs.
                            if ((parent.tableAMParAmorLink75.WNP)) {
                                ProgPlusSGrupWNP = ClassRepository.Repository.Provide<IPlusSGrupWNP>((object)this);
                                ProgPlusSGrupWNP.Run(parent.v0_rok.Rok, VE_Grupa_WNP.SySlownik, true);
                                // The returned symbol replaces the variable, so after zoom the
                                // field holds the lookup's result rather than the typed text.
                                VE_Grupa_WNP.SySlownik = ProgPlusSGrupWNP.RET_SyGrpWNP.SySlownik;
                                // The nested calls run with sendKeyBack true, so keys queued while
                                // the lookup ran are handled here, and any the form does not use
                                // are sent back.
                                ProcessKeys(true);
                            }
                            ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (EditqZakOD_SY_zakladu_Z.ContainsFocus || ActiveControl == EditqZakOD_SY_zakladu_Z) {
                        if (key != null) {
                            if (executionControl.BindControls && EditqZakOD_SY_zakladu_Z.Enabled && !EditqZakOD_SY_zakladu_Z.ReadOnly && EditqZakOD_SY_zakladu_Z.IsUserModified) qZakOD.SY_zakladu_Z = (int)(EditqZakOD_SY_zakladu_Z.Value);
                            // The same lookup program type serves both the OD and DO fields; each
                            // block passes in and updates only its own variable.
                            ProgP_Zaklady = ClassRepository.Repository.Provide<IP_Zaklady>((object)this);
                            ProgP_Zaklady.Run(parent.v0_rok.Rok, qZakOD.SY_zakladu_Z, true);
                            qZakOD.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (EditqZakDO_SY_zakladu_Z.ContainsFocus || ActiveControl == EditqZakDO_SY_zakladu_Z) {
                        if (key != null) {
                            if (executionControl.BindControls && EditqZakDO_SY_zakladu_Z.Enabled && !EditqZakDO_SY_zakladu_Z.ReadOnly && EditqZakDO_SY_zakladu_Z.IsUserModified) qZakDO.SY_zakladu_Z = (int)(EditqZakDO_SY_zakladu_Z.Value);
                            ProgP_Zaklady = ClassRepository.Repository.Provide<IP_Zaklady>((object)this);
                            ProgP_Zaklady.Run(parent.v0_rok.Rok, qZakDO.SY_zakladu_Z, true);
                            qZakDO.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (EditqKRSTOD_KRST.ContainsFocus || ActiveControl == EditqKRSTOD_KRST) {
                        if (key != null) {
                            if (executionControl.BindControls && EditqKRSTOD_KRST.Enabled && !EditqKRSTOD_KRST.ReadOnly && EditqKRSTOD_KRST.IsUserModified) qKRSTOD.KRST = (int)(EditqKRSTOD_KRST.Value);
                            ProgPlusSKRST = ClassRepository.Repository.Provide<IPlusSKRST>((object)this);
                            ProgPlusSKRST.Run(parent.v0_rok.Rok, qKRSTOD.KRST, true);
                            qKRSTOD.KRST = ProgPlusSKRST.RET_SKRST;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (EditqKRSTDO_KRST.ContainsFocus || ActiveControl == EditqKRSTDO_KRST) {
                        if (key != null) {
                            if (executionControl.BindControls && EditqKRSTDO_KRST.Enabled && !EditqKRSTDO_KRST.ReadOnly && EditqKRSTDO_KRST.IsUserModified) qKRSTDO.KRST = (int)(EditqKRSTDO_KRST.Value);
                            ProgPlusSKRST = ClassRepository.Repository.Provide<IPlusSKRST>((object)this);
                            ProgPlusSKRST.Run(parent.v0_rok.Rok, qKRSTDO.KRST, true);
                            qKRSTDO.KRST = ProgPlusSKRST.RET_SKRST;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (EditqNrInwOD_S_Indeks.ContainsFocus || ActiveControl == EditqNrInwOD_S_Indeks) {
                        if (key != null) {
                            if (executionControl.BindControls && EditqNrInwOD_S_Indeks.Enabled && !EditqNrInwOD_S_Indeks.ReadOnly && EditqNrInwOD_S_Indeks.IsUserModified) qNrInwOD.S_Indeks = EditqNrInwOD_S_Indeks.Text;
                            // Unlike the other lookups, this one takes the year and month from
                            // VE_Rok and VE_M_c_obr rather than parent.v0_rok, and it also
                            // receives the KRST value on the same side.
                            ProgPrzegladarkahelp_AMNKaSTra_1 = ClassRepository.Repository.Provide<IPrzegladarkahelp_AMNKaSTra_1>((object)this);
                            ProgPrzegladarkahelp_AMNKaSTra_1.Run(VE_Rok.Rok, VE_M_c_obr.Miesiac, qKRSTOD.KRST, qNrInwOD.S_Indeks);
                            // The lookup returns two values, so a choice here also overwrites the
                            // KRST variable on the same side: qKRSTOD for this field and qKRSTDO
                            // for the DO field.
                            qKRSTOD.KRST = ProgPrzegladarkahelp_AMNKaSTra_1.RET_KRST;
                            qNrInwOD.S_Indeks = ProgPrzegladarkahelp_AMNKaSTra_1.RET_NrInw;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (EditqNrInwDO_S_Indeks.ContainsFocus || ActiveControl == EditqNrInwDO_S_Indeks) {
                        if (key != null) {
                            if (executionControl.BindControls && EditqNrInwDO_S_Indeks.Enabled && !EditqNrInwDO_S_Indeks.ReadOnly && EditqNrInwDO_S_Indeks.IsUserModified) qNrInwDO.S_Indeks = EditqNrInwDO_S_Indeks.Text;
                            ProgPrzegladarkahelp_AMNKaSTra_1 = ClassRepository.Repository.Provide<IPrzegladarkahelp_AMNKaSTra_1>((object)this);
                            ProgPrzegladarkahelp_AMNKaSTra_1.Run(VE_Rok.Rok, VE_M_c_obr.Miesiac, qKRSTDO.KRST, qNrInwDO.S_Indeks);
                            qKRSTDO.KRST = ProgPrzegladarkahelp_AMNKaSTra_1.RET_KRST;
                            qNrInwDO.S_Indeks = ProgPrzegladarkahelp_AMNKaSTra_1.RET_NrInw;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (EditqGrMajOD_SySlownik.ContainsFocus || ActiveControl == EditqGrMajOD_SySlownik) {
                        if (key != null) {
                            if (executionControl.BindControls && EditqGrMajOD_SySlownik.Enabled && !EditqGrMajOD_SySlownik.ReadOnly && EditqGrMajOD_SySlownik.IsUserModified) qGrMajOD.SySlownik = EditqGrMajOD_SySlownik.Text;
                            ProgP_SGrup = ClassRepository.Repository.Provide<IP_SGrup>((object)this);
                            ProgP_SGrup.Run(parent.v0_rok.Rok, qGrMajOD.SySlownik, true);
                            qGrMajOD.SySlownik = ProgP_SGrup.RET_SyGrpRoMaj.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (EditqGrMajDO_SySlownik.ContainsFocus || ActiveControl == EditqGrMajDO_SySlownik) {
                        if (key != null) {
                            if (executionControl.BindControls && EditqGrMajDO_SySlownik.Enabled && !EditqGrMajDO_SySlownik.ReadOnly && EditqGrMajDO_SySlownik.IsUserModified) qGrMajDO.SySlownik = EditqGrMajDO_SySlownik.Text;
                            ProgP_SGrup = ClassRepository.Repository.Provide<IP_SGrup>((object)this);
                            ProgP_SGrup.Run(parent.v0_rok.Rok, qGrMajDO.SySlownik, true);
                            qGrMajDO.SySlownik = ProgP_SGrup.RET_SyGrpRoMaj.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (EditqRoMajOD_SySlownik.ContainsFocus || ActiveControl == EditqRoMajOD_SySlownik) {
                        if (key != null) {
                            if (executionControl.BindControls && EditqRoMajOD_SySlownik.Enabled && !EditqRoMajOD_SySlownik.ReadOnly && EditqRoMajOD_SySlownik.IsUserModified) qRoMajOD.SySlownik = EditqRoMajOD_SySlownik.Text;
                            ProgP_SRoMaj = ClassRepository.Repository.Provide<IP_SRoMaj>((object)this);
                            ProgP_SRoMaj.Run(parent.v0_rok.Rok, qRoMajOD.SySlownik, true);
                            qRoMajOD.SySlownik = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (EditqRoMajDO_SySlownik.ContainsFocus || ActiveControl == EditqRoMajDO_SySlownik) {
                        if (key != null) {
                            if (executionControl.BindControls && EditqRoMajDO_SySlownik.Enabled && !EditqRoMajDO_SySlownik.ReadOnly && EditqRoMajDO_SySlownik.IsUserModified) qRoMajDO.SySlownik = EditqRoMajDO_SySlownik.Text;
                            ProgP_SRoMaj = ClassRepository.Repository.Provide<IP_SRoMaj>((object)this);
                            ProgP_SRoMaj.Run(parent.v0_rok.Rok, qRoMajDO.SySlownik, true);
                            qRoMajDO.SySlownik = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (EditqSGWOD_SySlownik.ContainsFocus || ActiveControl == EditqSGWOD_SySlownik) {
                        if (key != null) {
                            if (executionControl.BindControls && EditqSGWOD_SySlownik.Enabled && !EditqSGWOD_SySlownik.ReadOnly && EditqSGWOD_SySlownik.IsUserModified) qSGWOD.SySlownik = EditqSGWOD_SySlownik.Text;
                            ProgP_SSGW = ClassRepository.Repository.Provide<IP_SSGW>((object)this);
                            ProgP_SSGW.Run(parent.v0_rok.Rok, qSGWOD.SySlownik, true);
                            qSGWOD.SySlownik = ProgP_SSGW.RET_SyGoWy.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (EditqSGWDO_SySlownik.ContainsFocus || ActiveControl == EditqSGWDO_SySlownik) {
                        if (key != null) {
                            if (executionControl.BindControls && EditqSGWDO_SySlownik.Enabled && !EditqSGWDO_SySlownik.ReadOnly && EditqSGWDO_SySlownik.IsUserModified) qSGWDO.SySlownik = EditqSGWDO_SySlownik.Text;
                            ProgP_SSGW = ClassRepository.Repository.Provide<IP_SSGW>((object)this);
                            ProgP_SSGW.Run(parent.v0_rok.Rok, qSGWDO.SySlownik, true);
                            qSGWDO.SySlownik = ProgP_SSGW.RET_SyGoWy.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (EditqRodzDzOD_SySlownik.ContainsFocus || ActiveControl == EditqRodzDzOD_SySlownik) {
                        if (key != null) {
                            if (executionControl.BindControls && EditqRodzDzOD_SySlownik.Enabled && !EditqRodzDzOD_SySlownik.ReadOnly && EditqRodzDzOD_SySlownik.IsUserModified) qRodzDzOD.SySlownik = EditqRodzDzOD_SySlownik.Text;
                            ProgP_Rodzaje_dzialalnosci = ClassRepository.Repository.Provide<IP_Rodzaje_dzialalnosci>((object)this);
                            ProgP_Rodzaje_dzialalnosci.Run(parent.v0_rok.Rok, qRodzDzOD.SySlownik, true);
                            qRodzDzOD.SySlownik = ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (EditqRodzDzDO_SySlownik.ContainsFocus || ActiveControl == EditqRodzDzDO_SySlownik) {
                        if (key != null) {
                            if (executionControl.BindControls && EditqRodzDzDO_SySlownik.Enabled && !EditqRodzDzDO_SySlownik.ReadOnly && EditqRodzDzDO_SySlownik.IsUserModified) qRodzDzDO.SySlownik = EditqRodzDzDO_SySlownik.Text;
                            ProgP_Rodzaje_dzialalnosci = ClassRepository.Repository.Provide<IP_Rodzaje_dzialalnosci>((object)this);
                            ProgP_Rodzaje_dzialalnosci.Run(parent.v0_rok.Rok, qRodzDzDO.SySlownik, true);
                            qRodzDzDO.SySlownik = ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (EditqTypOD_SySlownik.ContainsFocus || ActiveControl == EditqTypOD_SySlownik) {
                        if (key != null) {
                            if (executionControl.BindControls && EditqTypOD_SySlownik.Enabled && !EditqTypOD_SySlownik.ReadOnly && EditqTypOD_SySlownik.IsUserModified) qTypOD.SySlownik = EditqTypOD_SySlownik.Text;
                            ProgP_STyp = ClassRepository.Repository.Provide<IP_STyp>((object)this);
                            ProgP_STyp.Run(parent.v0_rok.Rok, qTypOD.SySlownik, true);
                            qTypOD.SySlownik = ProgP_STyp.RET_SyTyp.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (EditqTypDO_SySlownik.ContainsFocus || ActiveControl == EditqTypDO_SySlownik) {
                        if (key != null) {
                            if (executionControl.BindControls && EditqTypDO_SySlownik.Enabled && !EditqTypDO_SySlownik.ReadOnly && EditqTypDO_SySlownik.IsUserModified) qTypDO.SySlownik = EditqTypDO_SySlownik.Text;
                            ProgP_STyp = ClassRepository.Repository.Provide<IP_STyp>((object)this);
                            ProgP_STyp.Run(parent.v0_rok.Rok, qTypDO.SySlownik, true);
                            qTypDO.SySlownik = ProgP_STyp.RET_SyTyp.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = null;
                        }
                    }
                    // Zoom is consumed even when none of the listed fields has focus, so it never
                    // reaches the global handler and is never sent back.
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh)) {
                    InitDatabase();
                    if (RowLoadData(0)) BindControls();
                    else Terminate();
                    key = null;
                }
                // Previous field sends Shift+Tab only when the active control does not take the
                // key itself.
                if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField)) {
                    if (!Keyboard.AcceptsKey(key, this.ActiveControl)) Keyboard.SendShiftTabKey();
                    key = null;
                }
                // Next field moves focus only when the active control does not take the key. A
                // successful move with sendKeyBack false returns true at once, which skips the
                // global handler and the recursive drain below.
                if (Keyboard.IsEventKey(key, EventDefs.EventNextField)) {
                    if (!Keyboard.AcceptsKey(key, this.ActiveControl) && this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack) return true;
                    key = null;
                }
                // Modify and query switch the execution control's mode, and the controls are bound
                // again afterwards.
                if (Keyboard.IsEventKey(key, EventDefs.EventModifyRecords)) {
                    executionControl.SwitchToUpdate();
                    BindControls();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventQueryRecords)) {
                    executionControl.SwitchToSelect();
                    BindControls();
                    key = null;
                }
                #endregion
                // Any key still unhandled goes to the global handler, which returns whatever key
                // it leaves unused.
                key = GlobalEventHandler.HandleGlobalEvents(key);
                // Only calls with sendKeyBack true pass a leftover key on; calls from the KeyDown
                // handler drop it.
                if (sendKeyBack && key != null) Keyboard.SendKeys(key);
            } finally {
                executionControl.DisableKeys = false;
            }
            // This recursive call handles the next buffered key and stops when a call finds the
            // buffer empty or keys refused. The early returns inside the try block do not reach
            // this line.
            ProcessKeys(sendKeyBack);
            return false;
        }
        #region Flow & database control
        /// <summary>
        /// Runs in this order: task setup, opening the data, loading row 0, running the execution
        /// flow from the active control, then binding. The controls are bound even when the load
        /// failed, and in that case Terminate comes last.
        /// </summary>
        private void InitializeForm() {
            TaskInitialize();
            bool result = true;
            InitDatabase();
            result = RowLoadData(0);
            executionControl.ExecuteFlow(this, null, this.ActiveControl);
            BindControls();
            if (!result) Terminate();
        }
        private void Online_Shown(object sender, EventArgs e) {
        }
        /// <summary>
        /// A tabIndex one past a field's TabIndex marks the position just after that field. Returns
        /// false when a check fails so the user stays on the field, and true otherwise.
        /// </summary>
        public virtual  bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
            // At the month field, only a keyboard move runs the month program, which gets the
            // month number and name and returns both; the returned values replace the current
            // ones. ProcessKeys(true) runs whether or not the keyboard was used.
            if (tabIndex == (EditVE_M_c_obr_Miesiac.TabIndex + 1)) {
                if (keyboard) {
                    ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>((object)this);
                    ProgPlusiDaj_nazwe_miesiaca_nr.Run(VE_M_c_obr.Miesiac, VE_Naz_m_ca.Nazwa_miesiaca, true);
                    VE_M_c_obr.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
                    VE_Naz_m_ca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
                    ProcessKeys(true);
                }
                ProcessKeys(true);
            }
            if (tabIndex == (EditVE_Grupa_WNP_SySlownik.TabIndex + 1)) {
                // Unless the last key was Esc, two checks run here. The first fails when WNP is
                // set in the parameter table, the WNP box is ticked, the trimmed group code is not
                // empty and v_jest_grupa_WNP is false; focus then goes back to the group edit.
                if (parent.tableAMParAmorLink75.WNP && (parent.tableAMParAmorLink75.WNP) && VE_WNP.Tak_Nie_P && !Strings.StrEquals(Strings.STrim(VE_Grupa_WNP.SySlownik), "") && !v_jest_grupa_WNP && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
                    FormStack.Stack.MainHandlers.SetStatusMessage("Podana grupa WNP nie występuje w słowniku");
                    Runtime.Focus(EditVE_Grupa_WNP_SySlownik);
                    return false;
                }
                // The second check requires at least one of the ST and WNP boxes; unlike the first
                // check, it leaves focus where it is.
                if (!VE_ST.Tak_Nie_P && !VE_WNP.Tak_Nie_P && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
                    FormStack.Stack.MainHandlers.SetStatusMessage("Należy zaznaczyć ST lub WNP");
                    return false;
                }
                // A group code is kept only while WNP is ticked.
                if (!VE_WNP.Tak_Nie_P) VE_Grupa_WNP.SySlownik = "";
                // The parent's KRST bounds are set for a WNP-only choice or for order A. Example:
                // WNP ticked and ST not gives 0 to 0; ST ticked with order A gives 0 to 999. In
                // every other case the parent's bounds stay as they were.
                if ((VE_WNP.Tak_Nie_P && !VE_ST.Tak_Nie_P) || Strings.StrEquals(VE_Porzadek, "A")) {
                    parent.P_KRST_od = ((VE_WNP.Tak_Nie_P && !VE_ST.Tak_Nie_P)) ? 0 : 0;
                    parent.P_KRST_do = ((VE_WNP.Tak_Nie_P && !VE_ST.Tak_Nie_P)) ? 0 : 999;
                }
                // Order A clears the group, subgroup and kind flags.
                if (Strings.StrEquals(VE_Porzadek, "A")) {
                    VE_S_Grupy.Tak_Nie_P = false;
                    VE_S_PodGrupy.Tak_Nie_P = false;
                    VE_S_Rodzaj.Tak_Nie_P = false;
                }
                ProcessKeys(true);
            }
            if (tabIndex == (RadioPanelVE_Porzadek.TabIndex + 1)) {
                // Example: order B with parent.v_wiele_przerz true gives true; order C, or
                // v_wiele_przerz false, gives false.
                VE_InfOPrzerz.Tak_Nie_P = (Strings.StrEquals(VE_Porzadek, "A") || Strings.StrEquals(VE_Porzadek, "B")) && parent.v_wiele_przerz;
                ProcessKeys(true);
            }
            // Reaching the record-finalize position ends the current record. Selecting from the
            // form itself, with wrapping, puts focus on the first tab stop. The next data row is
            // then loaded, and the form terminates if it cannot be loaded.
            if (tabIndex == recordFinalizeControl.TabIndex) {
                recordInitControl.Visible = true;
                executionControl.CurrentControl = recordInitControl;
                this.SelectNextControl(this, true, true, true, true);
                if (!RowLoadData(executionControl.CurrentDataRow + 1)) Terminate();
            }
            return true;
        }
        /// <summary>
        /// Each key press is queued in the shared buffer and handled through ProcessKeys with
        /// sendKeyBack false, so keys the form does not use are dropped rather than sent again.
        /// </summary>
        private void Online_KeyDown(object sender, KeyEventArgs e) {
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }
    
        /// <summary>
        /// Has the event-handler signature so that BindControls can be attached to control events.
        /// </summary>
        public virtual void BindControls(object sender, EventArgs e) {
            BindControls();
        }
        #endregion
    }
}
