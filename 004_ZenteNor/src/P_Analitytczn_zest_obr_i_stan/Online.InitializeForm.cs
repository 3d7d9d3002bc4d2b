/*
 * Runs the Online form's keyboard workflow. Keys caught in KeyDown are queued in the shared
 * Keyboard buffer, and ProcessKeys drains them one key per pass. Each key goes through custom user
 * actions, the main program menu, close, cancel and refresh, the zoom lookups for the filter
 * fields, field navigation and record-mode switches, and the global handler gets whatever is left.
 * Lookup programs come from ClassRepository and are kept in Prog* fields, so later passes forward
 * keys to them. PerformGUI holds the checks and derived values applied when focus moves past
 * particular controls, and InitializeForm loads row 0 before binding. executionControl is the
 * shared state: it gates key acceptance, tracks the current row and control, and switches between
 * update and select modes.
 */
namespace ZenteNor.P_Analitytczn_zest_obr_i_stan {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using ZenteNor.AllPrograms;
    using ZenteNor.Main_Program;
    using ZenteNor.P_Analitytczn_zest_obr_i_stan;
    using RalsaDex;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;

    public partial class Online : Form {
        /// <summary>
        /// Evaluates key events from the keyboard or issued by triggers.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            try {
                // Every helper program that an earlier zoom or tab step has created gets the same
                // call first, in this fixed order. A field still at its default has not been
                // provided yet and is skipped.
                if (ProgPlusiDaj_nazwe_miesiaca_nr != default(IPlusiDaj_nazwe_miesiaca_nr)) {
                    ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
                }

                if (ProgPlusSGrupWNP != default(IPlusSGrupWNP)) {
                    ProgPlusSGrupWNP.ProcessKeys(sendKeyBack);
                }

                if (ProgP_Zaklady != default(IP_Zaklady)) {
                    ProgP_Zaklady.ProcessKeys(sendKeyBack);
                }

                if (ProgPlusSKRST != default(IPlusSKRST)) {
                    ProgPlusSKRST.ProcessKeys(sendKeyBack);
                }

                if (ProgPrzegladarkahelp_AMNKaSTra_1 != default(IPrzegladarkahelp_AMNKaSTra_1)) {
                    ProgPrzegladarkahelp_AMNKaSTra_1.ProcessKeys(sendKeyBack);
                }

                if (ProgP_SGrup != default(IP_SGrup)) {
                    ProgP_SGrup.ProcessKeys(sendKeyBack);
                }

                if (ProgP_SRoMaj != default(IP_SRoMaj)) {
                    ProgP_SRoMaj.ProcessKeys(sendKeyBack);
                }

                if (ProgP_SSGW != default(IP_SSGW)) {
                    ProgP_SSGW.ProcessKeys(sendKeyBack);
                }

                if (ProgP_Rodzaje_dzialalnosci != default(IP_Rodzaje_dzialalnosci)) {
                    ProgP_Rodzaje_dzialalnosci.ProcessKeys(sendKeyBack);
                }

                if (ProgP_STyp != default(IP_STyp)) {
                    ProgP_STyp.ProcessKeys(sendKeyBack);
                }

                if (ProgNacisnietoButtonOK != default(INacisnietoButtonOK)) {
                    ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);
                }

                if (ProgPlusiNacisnij_klawisz != default(IPlusiNacisnij_klawisz)) {
                    ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);
                }

                if (ProgPlusWczytaj_Opcje_PROC != default(IPlusWczytaj_Opcje_PROC)) {
                    ProgPlusWczytaj_Opcje_PROC.ProcessKeys(sendKeyBack);
                }

                // If the execution control refuses keys for this form, with recordInitControl as
                // context, the whole buffer is discarded rather than kept for later. False is then
                // returned before DisableKeys is raised.
                if (!executionControl.CanAcceptKeys(this, recordInitControl)) {
                    Keyboard.KeyClear();
                    return false;
                }

                // The finally block lowers this flag on every exit path, including the early
                // returns below. Nested ProcessKeys calls from the zoom blocks run their own
                // finally, so they lower it before the rest of this pass finishes.
                executionControl.DisableKeys = true;
                string key = Keyboard.PeekKeyBuffer();
                // Peeking does not remove the key. An empty buffer ends the pass here, and that is
                // how the recursive drain at the end of the method normally stops.
                if (Strings.IsNullOrEmpty(key)) {
                    return false;
                }

                // ---- poll next key
                key = Keyboard.PoolKeyBuffer();
                // A handler marks the key as consumed by setting it to null, so later checks
                // receive null instead of the key. F7 is consumed only when EventCustomKeyF7_99
                // returns true; otherwise it goes on to the later checks.
                if (key == EventDefs.KeyF7) {
                    if (EventCustomKeyF7_99()) {
                        key = default(string);
                    }
                }

                // ---- custom event client (20)
                if (Keyboard.IsEventKey(key, EventDefs.EventUserAction20)) {
                    // User actions 20 and 19 are always consumed. Action 7 and F7, by contrast,
                    // are consumed only when their handlers return true.
                    EventCustomActivationUser_Action_20();
                    key = default(string);
                }

                // ---- custom event client (19)
                if (Keyboard.IsEventKey(key, EventDefs.EventUserAction19)) {
                    EventCustomActivationUser_Action_19();
                    key = default(string);
                }

                // ---- custom event client (7)
                if (Keyboard.IsEventKey(key, EventDefs.EventUserAction7)) {
                    if (EventCustomActivationUser_Action_7_99()) {
                        key = default(string);
                    }
                }

                // ---- process keys in program menu
                if (Main_Program.This.ProcessKeys(key, this)) {
                    // The main program menu sees the key next, with this form passed as context. A
                    // true result consumes the key.
                    key = default(string);
                }

                // Close and Exit both just call Terminate, with no reload or rebinding.
                if (Keyboard.IsEventKey(key, EventDefs.EventClose)) {
                    Terminate();
                    key = default(string);
                }

                // ---- undo changes
                if (Keyboard.IsEventKey(key, EventDefs.EventCancel)) {
                    // Cancel throws away edits by reinitialising the data and reloading row 0,
                    // then rebinding the controls. If row 0 cannot be loaded, the form terminates
                    // instead.
                    InitDatabase();
                    if (RowLoadData(0)) {
                        BindControls();
                    } else {
                        Terminate();
                    }

                    key = default(string);
                }

                if (Keyboard.IsEventKey(key, EventDefs.EventExit)) {
                    Terminate();
                    key = default(string);
                }

                // ---- handle zoom ----
                if (Keyboard.IsEventKey(key, EventDefs.EventZoom)) {
                    #region event_zoom

                    // Zoom opens a lookup for whichever filter field has focus, and every block
                    // follows one pattern. If the field is bound, enabled, writable and changed by
                    // the user, its content is first copied into the variable, so the lookup
                    // starts from what was typed. Then the lookup program is provided and run, its
                    // result is copied back, and ProcessKeys is run. The key != null test means
                    // that once one block handles the key, the remaining blocks are skipped.
                    if (((Control)EditVE_Grupa_WNP_SySlownik).ContainsFocus || ActiveControl == EditVE_Grupa_WNP_SySlownik) {
                        if (key != null) {
                            if (executionControl.BindControls && EditVE_Grupa_WNP_SySlownik.Enabled && !EditVE_Grupa_WNP_SySlownik.ReadOnly && EditVE_Grupa_WNP_SySlownik.IsUserModified) {
                                VE_Grupa_WNP.SySlownik = ((Control)EditVE_Grupa_WNP_SySlownik).Text;
                            }
                            // The WNP group lookup runs only when the parent's WNP setting is on.
                            // Otherwise the block processes keys once and consumes the zoom key
                            // without opening anything.
                            if ((parent.tableAMParAmorLink75.WNP)) {
                                // The program is stored in its field so that the forwarding at the
                                // top of later ProcessKeys passes reaches it.
                                ProgPlusSGrupWNP = ClassRepository.Repository.Provide<IPlusSGrupWNP>(this);
                                ProgPlusSGrupWNP.Run(parent.v0_rok.Rok, VE_Grupa_WNP.SySlownik, true);
                                VE_Grupa_WNP.SySlownik = ProgPlusSGrupWNP.RET_SyGrpWNP.SySlownik;
                                ProcessKeys(true);
                            }

                            ProcessKeys(true);
                            key = default(string);
                        }
                    }

                    if (((Control)EditqZakOD_SY_zakladu_Z).ContainsFocus || ActiveControl == EditqZakOD_SY_zakladu_Z) {
                        if (key != null) {
                            if (executionControl.BindControls && ((TextEditor)EditqZakOD_SY_zakladu_Z).Enabled && !((TextEditor)EditqZakOD_SY_zakladu_Z).ReadOnly && ((TextEditor)EditqZakOD_SY_zakladu_Z).IsUserModified) {
                                // The plant and KRST editors are numeric, so their Value is cast
                                // to int. The dictionary-symbol fields further down take the
                                // control Text instead.
                                qZakOD.SY_zakladu_Z = ((int)(EditqZakOD_SY_zakladu_Z.Value));
                            }
                            // The from (OD) and to (DO) plant fields share this lookup program,
                            // and both pass the parent's v0_rok year. The returned symbol always
                            // overwrites the field.
                            ProgP_Zaklady = ClassRepository.Repository.Provide<IP_Zaklady>(this);
                            ProgP_Zaklady.Run(parent.v0_rok.Rok, qZakOD.SY_zakladu_Z, true);
                            qZakOD.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
                            // Each of these two ProcessKeys(true) calls re-enters this method.
                            // Each drains keys queued in the meantime and sends unhandled keys
                            // back to the keyboard.
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = default(string);
                        }
                    }

                    if (((Control)EditqZakDO_SY_zakladu_Z).ContainsFocus || ActiveControl == EditqZakDO_SY_zakladu_Z) {
                        if (key != null) {
                            if (executionControl.BindControls && ((TextEditor)EditqZakDO_SY_zakladu_Z).Enabled && !((TextEditor)EditqZakDO_SY_zakladu_Z).ReadOnly && ((TextEditor)EditqZakDO_SY_zakladu_Z).IsUserModified) {
                                qZakDO.SY_zakladu_Z = ((int)(EditqZakDO_SY_zakladu_Z.Value));
                            }
                            ProgP_Zaklady = ClassRepository.Repository.Provide<IP_Zaklady>(this);
                            ProgP_Zaklady.Run(parent.v0_rok.Rok, qZakDO.SY_zakladu_Z, true);
                            qZakDO.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = default(string);
                        }
                    }

                    if (((Control)EditqKRSTOD_KRST).ContainsFocus || ActiveControl == EditqKRSTOD_KRST) {
                        if (key != null) {
                            if (executionControl.BindControls && ((TextEditor)EditqKRSTOD_KRST).Enabled && !((TextEditor)EditqKRSTOD_KRST).ReadOnly && ((TextEditor)EditqKRSTOD_KRST).IsUserModified) {
                                qKRSTOD.KRST = ((int)(EditqKRSTOD_KRST.Value));
                            }
                            ProgPlusSKRST = ClassRepository.Repository.Provide<IPlusSKRST>(this);
                            ProgPlusSKRST.Run(parent.v0_rok.Rok, qKRSTOD.KRST, true);
                            // The KRST lookup returns a plain value, RET_SKRST, rather than a
                            // record field.
                            qKRSTOD.KRST = ProgPlusSKRST.RET_SKRST;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = default(string);
                        }
                    }

                    if (((Control)EditqKRSTDO_KRST).ContainsFocus || ActiveControl == EditqKRSTDO_KRST) {
                        if (key != null) {
                            if (executionControl.BindControls && ((TextEditor)EditqKRSTDO_KRST).Enabled && !((TextEditor)EditqKRSTDO_KRST).ReadOnly && ((TextEditor)EditqKRSTDO_KRST).IsUserModified) {
                                qKRSTDO.KRST = ((int)(EditqKRSTDO_KRST.Value));
                            }
                            ProgPlusSKRST = ClassRepository.Repository.Provide<IPlusSKRST>(this);
                            ProgPlusSKRST.Run(parent.v0_rok.Rok, qKRSTDO.KRST, true);
                            qKRSTDO.KRST = ProgPlusSKRST.RET_SKRST;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = default(string);
                        }
                    }

                    if (((Control)EditqNrInwOD_S_Indeks).ContainsFocus || ActiveControl == EditqNrInwOD_S_Indeks) {
                        if (key != null) {
                            if (executionControl.BindControls && EditqNrInwOD_S_Indeks.Enabled && !EditqNrInwOD_S_Indeks.ReadOnly && EditqNrInwOD_S_Indeks.IsUserModified) {
                                qNrInwOD.S_Indeks = ((Control)EditqNrInwOD_S_Indeks).Text;
                            }
                            ProgPrzegladarkahelp_AMNKaSTra_1 = ClassRepository.Repository.Provide<IPrzegladarkahelp_AMNKaSTra_1>(this);
                            // The inventory browser is run with the form's own year and month
                            // rather than the parent's year, and it also gets the KRST value of
                            // the same side. It returns both KRST and the number, so choosing a
                            // number also overwrites qKRSTOD.KRST.
                            ProgPrzegladarkahelp_AMNKaSTra_1.Run(VE_Rok.Rok, VE_M_c_obr.Miesiac, qKRSTOD.KRST, qNrInwOD.S_Indeks);
                            qKRSTOD.KRST = ProgPrzegladarkahelp_AMNKaSTra_1.RET_KRST;
                            qNrInwOD.S_Indeks = ProgPrzegladarkahelp_AMNKaSTra_1.RET_NrInw;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = default(string);
                        }
                    }

                    if (((Control)EditqNrInwDO_S_Indeks).ContainsFocus || ActiveControl == EditqNrInwDO_S_Indeks) {
                        if (key != null) {
                            if (executionControl.BindControls && EditqNrInwDO_S_Indeks.Enabled && !EditqNrInwDO_S_Indeks.ReadOnly && EditqNrInwDO_S_Indeks.IsUserModified) {
                                qNrInwDO.S_Indeks = ((Control)EditqNrInwDO_S_Indeks).Text;
                            }
                            ProgPrzegladarkahelp_AMNKaSTra_1 = ClassRepository.Repository.Provide<IPrzegladarkahelp_AMNKaSTra_1>(this);
                            // As on the OD side, picking a number here also replaces qKRSTDO.KRST
                            // with the KRST returned by the browser.
                            ProgPrzegladarkahelp_AMNKaSTra_1.Run(VE_Rok.Rok, VE_M_c_obr.Miesiac, qKRSTDO.KRST, qNrInwDO.S_Indeks);
                            qKRSTDO.KRST = ProgPrzegladarkahelp_AMNKaSTra_1.RET_KRST;
                            qNrInwDO.S_Indeks = ProgPrzegladarkahelp_AMNKaSTra_1.RET_NrInw;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = default(string);
                        }
                    }

                    if (((Control)EditqGrMajOD_SySlownik).ContainsFocus || ActiveControl == EditqGrMajOD_SySlownik) {
                        if (key != null) {
                            if (executionControl.BindControls && EditqGrMajOD_SySlownik.Enabled && !EditqGrMajOD_SySlownik.ReadOnly && EditqGrMajOD_SySlownik.IsUserModified) {
                                qGrMajOD.SySlownik = ((Control)EditqGrMajOD_SySlownik).Text;
                            }
                            // The group, kind, SGW, activity-type and type fields all repeat the
                            // same pattern, each with its own lookup program, and every call
                            // passes parent.v0_rok.Rok and the current symbol. The OD and DO
                            // fields of each pair share one program and one Prog field.
                            ProgP_SGrup = ClassRepository.Repository.Provide<IP_SGrup>(this);
                            ProgP_SGrup.Run(parent.v0_rok.Rok, qGrMajOD.SySlownik, true);
                            qGrMajOD.SySlownik = ProgP_SGrup.RET_SyGrpRoMaj.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = default(string);
                        }
                    }

                    if (((Control)EditqGrMajDO_SySlownik).ContainsFocus || ActiveControl == EditqGrMajDO_SySlownik) {
                        if (key != null) {
                            if (executionControl.BindControls && EditqGrMajDO_SySlownik.Enabled && !EditqGrMajDO_SySlownik.ReadOnly && EditqGrMajDO_SySlownik.IsUserModified) {
                                qGrMajDO.SySlownik = ((Control)EditqGrMajDO_SySlownik).Text;
                            }
                            ProgP_SGrup = ClassRepository.Repository.Provide<IP_SGrup>(this);
                            ProgP_SGrup.Run(parent.v0_rok.Rok, qGrMajDO.SySlownik, true);
                            qGrMajDO.SySlownik = ProgP_SGrup.RET_SyGrpRoMaj.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = default(string);
                        }
                    }

                    if (((Control)EditqRoMajOD_SySlownik).ContainsFocus || ActiveControl == EditqRoMajOD_SySlownik) {
                        if (key != null) {
                            if (executionControl.BindControls && EditqRoMajOD_SySlownik.Enabled && !EditqRoMajOD_SySlownik.ReadOnly && EditqRoMajOD_SySlownik.IsUserModified) {
                                qRoMajOD.SySlownik = ((Control)EditqRoMajOD_SySlownik).Text;
                            }
                            ProgP_SRoMaj = ClassRepository.Repository.Provide<IP_SRoMaj>(this);
                            ProgP_SRoMaj.Run(parent.v0_rok.Rok, qRoMajOD.SySlownik, true);
                            qRoMajOD.SySlownik = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = default(string);
                        }
                    }

                    if (((Control)EditqRoMajDO_SySlownik).ContainsFocus || ActiveControl == EditqRoMajDO_SySlownik) {
                        if (key != null) {
                            if (executionControl.BindControls && EditqRoMajDO_SySlownik.Enabled && !EditqRoMajDO_SySlownik.ReadOnly && EditqRoMajDO_SySlownik.IsUserModified) {
                                qRoMajDO.SySlownik = ((Control)EditqRoMajDO_SySlownik).Text;
                            }
                            ProgP_SRoMaj = ClassRepository.Repository.Provide<IP_SRoMaj>(this);
                            ProgP_SRoMaj.Run(parent.v0_rok.Rok, qRoMajDO.SySlownik, true);
                            qRoMajDO.SySlownik = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = default(string);
                        }
                    }

                    if (((Control)EditqSGWOD_SySlownik).ContainsFocus || ActiveControl == EditqSGWOD_SySlownik) {
                        if (key != null) {
                            if (executionControl.BindControls && EditqSGWOD_SySlownik.Enabled && !EditqSGWOD_SySlownik.ReadOnly && EditqSGWOD_SySlownik.IsUserModified) {
                                qSGWOD.SySlownik = ((Control)EditqSGWOD_SySlownik).Text;
                            }
                            ProgP_SSGW = ClassRepository.Repository.Provide<IP_SSGW>(this);
                            ProgP_SSGW.Run(parent.v0_rok.Rok, qSGWOD.SySlownik, true);
                            qSGWOD.SySlownik = ProgP_SSGW.RET_SyGoWy.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = default(string);
                        }
                    }

                    if (((Control)EditqSGWDO_SySlownik).ContainsFocus || ActiveControl == EditqSGWDO_SySlownik) {
                        if (key != null) {
                            if (executionControl.BindControls && EditqSGWDO_SySlownik.Enabled && !EditqSGWDO_SySlownik.ReadOnly && EditqSGWDO_SySlownik.IsUserModified) {
                                qSGWDO.SySlownik = ((Control)EditqSGWDO_SySlownik).Text;
                            }
                            ProgP_SSGW = ClassRepository.Repository.Provide<IP_SSGW>(this);
                            ProgP_SSGW.Run(parent.v0_rok.Rok, qSGWDO.SySlownik, true);
                            qSGWDO.SySlownik = ProgP_SSGW.RET_SyGoWy.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = default(string);
                        }
                    }

                    if (((Control)EditqRodzDzOD_SySlownik).ContainsFocus || ActiveControl == EditqRodzDzOD_SySlownik) {
                        if (key != null) {
                            if (executionControl.BindControls && EditqRodzDzOD_SySlownik.Enabled && !EditqRodzDzOD_SySlownik.ReadOnly && EditqRodzDzOD_SySlownik.IsUserModified) {
                                qRodzDzOD.SySlownik = ((Control)EditqRodzDzOD_SySlownik).Text;
                            }
                            ProgP_Rodzaje_dzialalnosci = ClassRepository.Repository.Provide<IP_Rodzaje_dzialalnosci>(this);
                            ProgP_Rodzaje_dzialalnosci.Run(parent.v0_rok.Rok, qRodzDzOD.SySlownik, true);
                            qRodzDzOD.SySlownik = ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = default(string);
                        }
                    }

                    if (((Control)EditqRodzDzDO_SySlownik).ContainsFocus || ActiveControl == EditqRodzDzDO_SySlownik) {
                        if (key != null) {
                            if (executionControl.BindControls && EditqRodzDzDO_SySlownik.Enabled && !EditqRodzDzDO_SySlownik.ReadOnly && EditqRodzDzDO_SySlownik.IsUserModified) {
                                qRodzDzDO.SySlownik = ((Control)EditqRodzDzDO_SySlownik).Text;
                            }
                            ProgP_Rodzaje_dzialalnosci = ClassRepository.Repository.Provide<IP_Rodzaje_dzialalnosci>(this);
                            ProgP_Rodzaje_dzialalnosci.Run(parent.v0_rok.Rok, qRodzDzDO.SySlownik, true);
                            qRodzDzDO.SySlownik = ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = default(string);
                        }
                    }

                    if (((Control)EditqTypOD_SySlownik).ContainsFocus || ActiveControl == EditqTypOD_SySlownik) {
                        if (key != null) {
                            if (executionControl.BindControls && EditqTypOD_SySlownik.Enabled && !EditqTypOD_SySlownik.ReadOnly && EditqTypOD_SySlownik.IsUserModified) {
                                qTypOD.SySlownik = ((Control)EditqTypOD_SySlownik).Text;
                            }
                            ProgP_STyp = ClassRepository.Repository.Provide<IP_STyp>(this);
                            ProgP_STyp.Run(parent.v0_rok.Rok, qTypOD.SySlownik, true);
                            qTypOD.SySlownik = ProgP_STyp.RET_SyTyp.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = default(string);
                        }
                    }

                    if (((Control)EditqTypDO_SySlownik).ContainsFocus || ActiveControl == EditqTypDO_SySlownik) {
                        if (key != null) {
                            if (executionControl.BindControls && EditqTypDO_SySlownik.Enabled && !EditqTypDO_SySlownik.ReadOnly && EditqTypDO_SySlownik.IsUserModified) {
                                qTypDO.SySlownik = ((Control)EditqTypDO_SySlownik).Text;
                            }
                            ProgP_STyp = ClassRepository.Repository.Provide<IP_STyp>(this);
                            ProgP_STyp.Run(parent.v0_rok.Rok, qTypDO.SySlownik, true);
                            qTypDO.SySlownik = ProgP_STyp.RET_SyTyp.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = default(string);
                        }
                    }
                    // Zoom is consumed even when no listed field has focus. It therefore never
                    // reaches the global handler and is never sent back.
                    key = default(string);
                    #endregion event_zoom
                }

                // ----- refresh
                if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh)) {
                    // Refresh repeats the cancel sequence: reinitialise, reload row 0, then rebind
                    // or terminate.
                    InitDatabase();
                    if (RowLoadData(0)) {
                        BindControls();
                    } else {
                        Terminate();
                    }

                    key = default(string);
                }

                // ---- application keys ----
                if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField)) {
                    // If the active control does not take the key itself, focus moves back by
                    // sending Shift+Tab through the keyboard layer. The key is consumed either
                    // way.
                    if (!Keyboard.AcceptsKey(key, ActiveControl)) {
                        Keyboard.SendShiftTabKey();
                    }

                    key = default(string);
                }

                if (Keyboard.IsEventKey(key, EventDefs.EventNextField)) {
                    if (!Keyboard.AcceptsKey(key, ActiveControl)) {
                        // Focus moves forward through tab stops, including nested controls and
                        // wrapping past the last one. If that succeeds in a KeyDown-driven pass
                        // (sendKeyBack false), the method returns true at once. The finally block
                        // still runs, but the recursive drain below is skipped, so further
                        // buffered keys wait for the next KeyDown.
                        if (SelectNextControl(ActiveControl, true, true, true, true)) {
                            if (!sendKeyBack) {
                                return true;
                            }
                        }
                    }

                    key = default(string);
                }

                if (Keyboard.IsEventKey(key, EventDefs.EventModifyRecords)) {
                    // Modify and query put the execution control into update or select mode, and
                    // the controls are bound again afterwards.
                    executionControl.SwitchToUpdate();
                    BindControls();
                    key = default(string);
                }

                if (Keyboard.IsEventKey(key, EventDefs.EventQueryRecords)) {
                    executionControl.SwitchToSelect();
                    BindControls();
                    key = default(string);
                }

                // ---- if processed in form then return, else pass on
                key = GlobalEventHandler.HandleGlobalEvents(key);
                // A key still unhandled after the global handler is pushed back to the keyboard
                // only when sendKeyBack is true, as in the calls from zoom and PerformGUI. On the
                // KeyDown path it is not sent back.
                if (sendKeyBack) {
                    if (key != null) {
                        Keyboard.SendKeys(key);
                    }
                }
            }
            finally {
                // Form.OnKeyDown must perform first then this statement
                // it keeps all keys away from update, space, find* , add, modify and delete.
                executionControl.DisableKeys = false;
            }

            // This recursion drains the buffer: each pass handles one key, then calls itself with
            // the same flag. It stops when a pass returns early because the buffer is empty, keys
            // are refused or a next-field move succeeded. This path always returns false.
            ProcessKeys(sendKeyBack);
            return false;
        }

        /// <summary>
        /// TaskInitialize runs first, then the data is reset and row 0 is loaded. ExecuteFlow gets
        /// no starting control plus the current ActiveControl. Controls are bound even when the
        /// load failed, and Terminate is called only after binding.
        /// </summary>
        private void InitializeForm() {
            TaskInitialize();
            bool loadOk = true;
            
            InitDatabase();
            loadOk = RowLoadData(0);
            executionControl.ExecuteFlow(this, default(Control), ActiveControl);
            BindControls();
            if (!loadOk) {
                Terminate();
            }
        }

        private void Online_Shown(object sender, System.EventArgs e) {
            
        }

        /// <summary>
        /// A block runs when tabIndex equals a given control's TabIndex plus one. For example, if
        /// EditVE_M_c_obr_Miesiac.TabIndex were 3, the month block runs for tabIndex 4. The method
        /// returns false after a validation message and true otherwise; the finally block has no
        /// cleanup.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
            try {
                if (tabIndex == (EditVE_M_c_obr_Miesiac.TabIndex + 1)) {
                    // The month lookup opens only when the move came from the keyboard. It returns
                    // both the month number and its name, and both replace the form values.
                    // ProcessKeys(true) runs either way.
                    if (keyboard) {
                        ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
                        ProgPlusiDaj_nazwe_miesiaca_nr.Run(VE_M_c_obr.Miesiac, VE_Naz_m_ca.Nazwa_miesiaca, true);
                        VE_M_c_obr.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
                        VE_Naz_m_ca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
                        ProcessKeys(true);
                    }

                    ProcessKeys(true);
                }

                if (tabIndex == (EditVE_Grupa_WNP_SySlownik.TabIndex + 1)) {
                    if (parent.tableAMParAmorLink75.WNP) {
                        // Leaving the group field is blocked when WNP is on both in the parent
                        // setting and on the form, a non-blank trimmed group was entered,
                        // v_jest_grupa_WNP is false and the last key was not Esc. The status
                        // message reports that the group is not in the dictionary, and focus
                        // returns to the group editor.
                        if (parent.tableAMParAmorLink75.WNP && VE_WNP.Tak_Nie_P && !Strings.StrEquals(Strings.STrim(VE_Grupa_WNP.SySlownik), "") && !v_jest_grupa_WNP && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
                            FormStack.Stack.MainHandlers.SetStatusMessage("Podana grupa WNP nie występuje w słowniku");
                            Runtime.Focus(EditVE_Grupa_WNP_SySlownik);
                            return false;
                        }
                    }

                    // At least one of ST or WNP must be checked, and Esc again bypasses the check.
                    // Unlike the group check, focus is not moved here.
                    if (!VE_ST.Tak_Nie_P && !VE_WNP.Tak_Nie_P && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
                        FormStack.Stack.MainHandlers.SetStatusMessage("Należy zaznaczyć ST lub WNP");
                        return false;
                    }

                    // Without WNP the group symbol is cleared, so a group typed earlier is not
                    // kept.
                    if (!VE_WNP.Tak_Nie_P) {
                        VE_Grupa_WNP.SySlownik = "";
                    }

                    if ((VE_WNP.Tak_Nie_P && !VE_ST.Tak_Nie_P) || Strings.StrEquals(VE_Porzadek, "A")) {
                        // Both branches give 0 for the lower bound. Example: WNP checked and ST
                        // unchecked gives the range 0..0, while ST checked with order "A" gives
                        // 0..999. With ST checked and an order other than "A", the parent bounds
                        // are left as they were.
                        parent.P_KRST_od = ((VE_WNP.Tak_Nie_P && !VE_ST.Tak_Nie_P) ? (0) : (0));
                        parent.P_KRST_do = ((VE_WNP.Tak_Nie_P && !VE_ST.Tak_Nie_P) ? (0) : (999));
                    }

                    // Order "A" switches off the S_Grupy, S_PodGrupy and S_Rodzaj flags.
                    if (Strings.StrEquals(VE_Porzadek, "A")) {
                        VE_S_Grupy.Tak_Nie_P = false;
                        VE_S_PodGrupy.Tak_Nie_P = false;
                        VE_S_Rodzaj.Tak_Nie_P = false;
                    }

                    ProcessKeys(true);
                }

                if (tabIndex == (RadioPanelVE_Porzadek.TabIndex + 1)) {
                    // InfOPrzerz is true only for order "A" or "B", and only when the parent's
                    // v_wiele_przerz is set. For example, order "B" with v_wiele_przerz false
                    // gives false.
                    VE_InfOPrzerz.Tak_Nie_P = ((Strings.StrEquals(VE_Porzadek, "A") || Strings.StrEquals(VE_Porzadek, "B")) && parent.v_wiele_przerz) ? (true) : (false);
                    ProcessKeys(true);
                }

                // This test uses the finalize control's own TabIndex, not plus one. Reaching it
                // shows recordInitControl and makes it current, then moves focus on. It then loads
                // row CurrentDataRow + 1, and if no further row loads, the form terminates.
                if (tabIndex == recordFinalizeControl.TabIndex) {
                    recordInitControl.Visible = true;
                    executionControl.CurrentControl = recordInitControl;
                    SelectNextControl(this, true, true, true, true);
                    if (!RowLoadData(executionControl.CurrentDataRow + 1)) {
                        Terminate();
                    }
                }

                // Reached when no validation check stopped the move.
                return true;
            } finally {
            }
        }

        /// <summary>
        /// Keys are not handled directly: KeyData is queued in the shared buffer, and
        /// ProcessKeys(false) drains it. On this path, keys that no branch consumes are not sent
        /// back.
        /// </summary>
        private void Online_KeyDown(object sender, KeyEventArgs e) {
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }

        /// <summary>
        /// Wraps BindControls in the standard (sender, EventArgs) signature so it can be attached
        /// to events; both arguments are ignored.
        /// </summary>
        public virtual void BindControls(object sender, System.EventArgs e) {
            BindControls();
        }
    }
}
