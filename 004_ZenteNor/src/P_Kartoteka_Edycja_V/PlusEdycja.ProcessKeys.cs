/*
 * Handles keyboard input for the record-editing form and sets the form up when it loads.
 * ProcessKeys first lets each open child lookup handle its keys. It then takes one key from the
 * shared keyboard buffer and passes it through a chain of handlers: form-specific function keys
 * and user actions, the main program, close/cancel/exit, zoom lookups for the focused field,
 * refresh, field navigation, mode switches, and finally the global handler. A handler that acts
 * sets the key to null so later handlers skip it, and the method then calls itself to take the
 * next buffered key. Zoom lookups copy the field's value into the record, run a lookup program
 * with it and write its results back, while InitializeForm loads row 0 and binds the controls.
 */
namespace ZenteNor.P_Kartoteka_Edycja_V {
    using System;
    using System.Windows.Forms;
    using ZenteNor.AllPrograms;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;
    using Repository = KMPRuntime.Flow.ClassRepository.Repository;

    public partial class PlusEdycja : Form {
        /// <summary>
        /// Returns true only when a next-field key moves focus while sendKeyBack is false; every
        /// other path returns false. The recursive call at the end discards its own result, so a
        /// true from a deeper level never reaches the caller. Passing true makes unhandled keys go
        /// back to the keyboard and stops the next-field case from returning early.
        /// </summary>
        public virtual Boolean ProcessKeys(Boolean sendKeyBack) {
            try {

                // Each child lookup that has an instance gets the same sendKeyBack flag and
                // handles its pending keys before this form reads the buffer. A null field means
                // no instance has been provided yet, and the check avoids a
                // NullReferenceException.
                if (TaskMiesSez12 != null) { TaskMiesSez12.ProcessKeys(sendKeyBack); }
                if (Task_12MiesSez != null) { Task_12MiesSez.ProcessKeys(sendKeyBack); }
                if (TaskDajSezon != null) { TaskDajSezon.ProcessKeys(sendKeyBack); }
                if (TaskUsun_1 != null) { TaskUsun_1.ProcessKeys(sendKeyBack); }
                if (ProgiTN_decyzja != null) { ProgiTN_decyzja.ProcessKeys(sendKeyBack); }
                if (ProgPlusCzy_1_zaklad_PROC != null) { ProgPlusCzy_1_zaklad_PROC.ProcessKeys(sendKeyBack); }
                if (ProgPlusCzy_1_stan_w_zakl_PROC != null) { ProgPlusCzy_1_stan_w_zakl_PROC.ProcessKeys(sendKeyBack); }
                if (ProgCzesci_skladowe != null) { ProgCzesci_skladowe.ProcessKeys(sendKeyBack); }
                if (ProgPlusPodpowiedz_slownik_PROC != null) { ProgPlusPodpowiedz_slownik_PROC.ProcessKeys(sendKeyBack); }
                if (ProgP_Zaklady != null) { ProgP_Zaklady.ProcessKeys(sendKeyBack); }
                if (ProgP_Stanowiska_kosztow != null) { ProgP_Stanowiska_kosztow.ProcessKeys(sendKeyBack); }
                if (ProgP_Mater_odpowiedzialni != null) { ProgP_Mater_odpowiedzialni.ProcessKeys(sendKeyBack); }
                if (ProgP_Dostawcy != null) { ProgP_Dostawcy.ProcessKeys(sendKeyBack); }
                if (ProgP_SRoMaj != null) { ProgP_SRoMaj.ProcessKeys(sendKeyBack); }
                if (ProgP_SSGW != null) { ProgP_SSGW.ProcessKeys(sendKeyBack); }
                if (ProgP_Rodzaje_dzialalnosci != null) { ProgP_Rodzaje_dzialalnosci.ProcessKeys(sendKeyBack); }
                if (ProgPlusSRodzWNP != null) { ProgPlusSRodzWNP.ProcessKeys(sendKeyBack); }
                if (ProgP_Slownik_dotacji != null) { ProgP_Slownik_dotacji.ProcessKeys(sendKeyBack); }
                if (ProgPlusZerujUstaw_SEZON_PROC != null) { ProgPlusZerujUstaw_SEZON_PROC.ProcessKeys(sendKeyBack); }
                if (ProgP_STyp != null) { ProgP_STyp.ProcessKeys(sendKeyBack); }
                if (ProgP_F8_Konta_MPK != null) { ProgP_F8_Konta_MPK.ProcessKeys(sendKeyBack); }
                if (ProgKartotekaOpisowa != null) { ProgKartotekaOpisowa.ProcessKeys(sendKeyBack); }

                // When the execution control refuses keys for this form and its record-init state,
                // the whole buffer is cleared, not just one key, so nothing queued runs later.
                if (!executionControl.CanAcceptKeys(this, recordInitControl)) {
                    Keyboard.KeyClear();
                    return false;
                }

                // The flag stays set until the finally block clears it, which also happens on the
                // early returns below and when a handler throws.
                executionControl.DisableKeys = true;
                // Peeking first lets an empty buffer return without removing anything. This empty
                // check is also what ends the chain of recursive calls.
                string nextKey = Keyboard.PeekKeyBuffer();
                if (string.IsNullOrEmpty(nextKey))
                    return false;

                // Removes the key that was just peeked. From here on, each block checks that the
                // key still matches, so setting nextKey to null is how a handler claims it.
                nextKey = Keyboard.PoolKeyBuffer();

                /* Custom key handling */
                if (nextKey == EventDefs.KeyF8) {
                    EventCustomKeyF8();
                    nextKey = null;
                }
                if (nextKey == EventDefs.KeyF7) {
                    EventCustomKeyF7();
                    nextKey = null;
                }
                if (nextKey == EventDefs.KeyF6) {
                    EventCustomKeyF6();
                    nextKey = null;
                }
                // Example: the user presses F4 and EventCustomKeyF4_54 returns false. The key is
                // still F4, so EventCustomKeyF4_53 gets it; if that also returns false, the key
                // continues to the main program and the common handlers below.
                if (nextKey == EventDefs.KeyF4 && EventCustomKeyF4_54()) {
                    nextKey = null;
                }
                if (nextKey == EventDefs.KeyF4 && EventCustomKeyF4_53()) {
                    nextKey = null;
                }
                if (nextKey == EventDefs.KeyF3 && EventCustomKeyF3_54()) {
                    nextKey = null;
                }
                // The user-action events follow the function keys above. Actions 8, 7 and 6 are
                // consumed unconditionally, action 4 tries _54 and then _53, and action 3 is
                // consumed only when its handler returns true.
                if (Keyboard.IsEventKey(nextKey, EventDefs.EventUserAction8)) {
                    EventCustomActivationUser_Action_8();
                    nextKey = null;
                }
                if (Keyboard.IsEventKey(nextKey, EventDefs.EventUserAction7)) {
                    EventCustomActivationUser_Action_7();
                    nextKey = null;
                }
                if (Keyboard.IsEventKey(nextKey, EventDefs.EventUserAction6)) {
                    EventCustomActivationUser_Action_6();
                    nextKey = null;
                }
                if (Keyboard.IsEventKey(nextKey, EventDefs.EventUserAction4) && EventCustomActivationUser_Action_4_54()) {
                    nextKey = null;
                }
                if (Keyboard.IsEventKey(nextKey, EventDefs.EventUserAction4) && EventCustomActivationUser_Action_4_53()) {
                    nextKey = null;
                }
                if (Keyboard.IsEventKey(nextKey, EventDefs.EventUserAction3) && EventCustomActivationUser_Action_3_54()) {
                    nextKey = null;
                }
                // The main program gets any key this form has not claimed, with the form passed as
                // context; a true result claims the key.
                if (Main_Program.Main_Program.This.ProcessKeys(nextKey, this)) {
                    nextKey = null;
                }

                /* Common Event */
                if (Keyboard.IsEventKey(nextKey, EventDefs.EventClose)) {
                    // Close and Exit both call Terminate and claim the key. Cancel, below, instead
                    // re-initialises the database access and reloads the record.
                    Terminate();
                    nextKey = null;
                }

                if (Keyboard.IsEventKey(nextKey, EventDefs.EventCancel)) {
                    // Rebinds the controls when row 0 loads. When RowLoadData returns false, the
                    // form is terminated rather than left with no record.
                    InitDatabase();
                    if (RowLoadData(0))
                        BindControls();
                    else
                        Terminate();
                    nextKey = null;
                }

                if (Keyboard.IsEventKey(nextKey, EventDefs.EventExit)) {
                    Terminate();
                    nextKey = null;
                }

                // Only the first focused field below is handled. Its block sets nextKey to null,
                // so the nextKey != null check stops every later field block, even when that
                // control also reports focus.
                if (Keyboard.IsEventKey(nextKey, EventDefs.EventZoom)) {

                    // Focus is tested both ways: ContainsFocus covers a child of the editor
                    // holding focus, and ActiveControl covers the editor being the form's active
                    // control.
                    if (EditStacz.ContainsFocus || ActiveControl == EditStacz) {
                        if (nextKey != null) {
                            // The typed value goes into the record only when binding is on and the
                            // user actually changed an enabled, editable control, so the lookup
                            // starts from what is on screen. Otherwise the record's stored value
                            // is used.
                            if (executionControl.BindControls && EditStacz.Enabled && !EditStacz.ReadOnly && EditStacz.IsUserModified) {
                                Stacz = EditStacz.Text;
                            }

                            // Unlike the other field blocks, this one opens the component-parts
                            // program in every mode, not only B or Z. A new instance is provided
                            // each time and kept in the field, so the child forwarding at the top
                            // of this method reaches it.
                            ProgCzesci_skladowe = Repository.Provide<ICzesci_skladowe>(this);
                            // Passes the year and month, asset identifiers, the record's
                            // production date, name, serial number and dates, the opening gross
                            // and depreciation amounts, the part count and the supplier. The bool
                            // argument is true only in mode B.
                            ProgCzesci_skladowe.Run(parent.PAR_Rok_S.Rok, parent.PAR_Rok.Rok, parent.PAR_Mc.Miesiac, parent.PAR_KRST.KRST, parent.PAR_NrInw.S_Indeks, parent.PAR_Tryb, (Int32)tableAMNKaSTra.RokProd, (Int32)tableAMNKaSTra.MiesProd, tableAMNKaSTra.Nazwa, tableAMNKaSTra.NrFabr, tableAMNKaSTra.DzPrzych, tableAMNKaSTra.DzEkspl, tableAMNKaSTra.DzPrzych, Strings.StrEquals(parent.PAR_Tryb, "B"), POM_WBrutto_BO.S_Kwota, POM_UmorzenieBO.S_Kwota, (Int32)tableAMNKaSTra.IloCzSkl, (Int32)tableAMNKaSTra.SyDost);

                            // After Run returns, its output parameters overwrite most of the
                            // record fields that were passed in, so what the user chose in the
                            // parts program replaces the form's values.
                            tableAMNKaSTra.RokProd = ProgCzesci_skladowe.PAR_Rok_prod.Rok;
                            tableAMNKaSTra.MiesProd = ProgCzesci_skladowe.PAR_Mc_prod.Miesiac;
                            tableAMNKaSTra.Nazwa = ProgCzesci_skladowe.PAR_Nazwa.NZ_asortymentu;
                            tableAMNKaSTra.NrFabr = ProgCzesci_skladowe.PAR_Nr_Fabr.NrFabr;
                            tableAMNKaSTra.DzPrzych = ProgCzesci_skladowe.PAR_Dz_Przych.Data;
                            tableAMNKaSTra.DzEkspl = ProgCzesci_skladowe.PAR_Dz_Ekspl.Data;
                            tableAMNKaSTra.DzPrzych = ProgCzesci_skladowe.PAR_Dz_Zakup.Data;

                            // The amounts go back to the POM_ holders, not the record, because Run
                            // read them from there.
                            POM_WBrutto_BO.S_Kwota = ProgCzesci_skladowe.PAR_Brutto.Cena;
                            POM_UmorzenieBO.S_Kwota = ProgCzesci_skladowe.PAR_Umorzenie.Cena;
                            tableAMNKaSTra.IloCzSkl = ProgCzesci_skladowe.RET_IloCzSklad.NrCzSkl;

                            // Drains keys queued while the lookup ran. With sendKeyBack true, the
                            // next-field case cannot return early and unhandled keys go back to
                            // the keyboard; each call returns as soon as the buffer is empty.
                            ProcessKeys(true);
                            ProcessKeys(true);
                            nextKey = null;
                        }
                    }

                    if (EdittableAMNKaSTra_SyZak.ContainsFocus || ActiveControl == EdittableAMNKaSTra_SyZak) {
                        if (nextKey != null) {
                            if (executionControl.BindControls && EdittableAMNKaSTra_SyZak.Enabled && !EdittableAMNKaSTra_SyZak.ReadOnly && EdittableAMNKaSTra_SyZak.IsUserModified) {
                                tableAMNKaSTra.SyZak = (long)EdittableAMNKaSTra_SyZak.Value;
                            }

                            // Lookups open only in modes B and Z. In other modes the typed value
                            // is still stored and pending keys are still drained, but no lookup
                            // runs.
                            if (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) {
                                ProgP_Zaklady = Repository.Provide<IP_Zaklady>(this);
                                // The plant lookup can change the year as well as the plant code,
                                // so both are copied back. The year goes to the parent's
                                // PAR_Rok_S, which every later lookup also receives.
                                ProgP_Zaklady.Run(parent.PAR_Rok_S.Rok, (Int32)tableAMNKaSTra.SyZak, true);
                                parent.PAR_Rok_S.Rok = ProgP_Zaklady.PAR_Rok.Rok;
                                tableAMNKaSTra.SyZak = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;

                                ProcessKeys(true);
                            }

                            ProcessKeys(true);
                            nextKey = null;
                        }
                    }

                    if (EdittableAMNKaSTra_SyStan.ContainsFocus || ActiveControl == EdittableAMNKaSTra_SyStan) {
                        if (nextKey != null) {
                            if (executionControl.BindControls && EdittableAMNKaSTra_SyStan.Enabled && !EdittableAMNKaSTra_SyStan.ReadOnly && EdittableAMNKaSTra_SyStan.IsUserModified) {
                                tableAMNKaSTra.SyStan = (long)EdittableAMNKaSTra_SyStan.Value;
                            }

                            if (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) {
                                ProgP_Stanowiska_kosztow = Repository.Provide<IP_Stanowiska_kosztow>(this);
                                // The station lookup receives the plant code already in the
                                // record, so a plant chosen in the previous lookup is passed
                                // along. Only the station code is copied back.
                                ProgP_Stanowiska_kosztow.Run(parent.PAR_Rok_S.Rok, (Int32)tableAMNKaSTra.SyZak, (Int32)tableAMNKaSTra.SyStan, true, true, (Int32)tableAMNKaSTra.SyZak, (Int32)tableAMNKaSTra.SyZak);
                                tableAMNKaSTra.SyStan = ProgP_Stanowiska_kosztow.RET_SyStan.Konto_anal_;

                                ProcessKeys(true);
                            }

                            ProcessKeys(true);
                            nextKey = null;
                        }
                    }

                    if (EdittableAMNKaSTra_SyMod.ContainsFocus || ActiveControl == EdittableAMNKaSTra_SyMod) {
                        if (nextKey != null) {
                            if (executionControl.BindControls && EdittableAMNKaSTra_SyMod.Enabled && !EdittableAMNKaSTra_SyMod.ReadOnly && EdittableAMNKaSTra_SyMod.IsUserModified) {
                                tableAMNKaSTra.SyMod = (long)EdittableAMNKaSTra_SyMod.Value;
                            }

                            if (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) {
                                ProgP_Mater_odpowiedzialni = Repository.Provide<IP_Mater_odpowiedzialni>(this);
                                // Receives the plant and station codes already in the record along
                                // with the current SyMod value; only the returned code replaces
                                // SyMod.
                                ProgP_Mater_odpowiedzialni.Run(parent.PAR_Rok_S.Rok, (Int32)tableAMNKaSTra.SyZak, (Int32)tableAMNKaSTra.SyStan, (Int32)tableAMNKaSTra.SyMod, true, true, (Int32)tableAMNKaSTra.SyZak, (Int32)tableAMNKaSTra.SyZak, (Int32)tableAMNKaSTra.SyStan, (Int32)tableAMNKaSTra.SyStan);
                                tableAMNKaSTra.SyMod = ProgP_Mater_odpowiedzialni.RET_SyMod.Konto_anal_;

                                ProcessKeys(true);
                            }

                            ProcessKeys(true);
                            nextKey = null;
                        }
                    }

                    if (EdittableAMNKaSTra_SyDost.ContainsFocus || ActiveControl == EdittableAMNKaSTra_SyDost) {
                        if (nextKey != null) {
                            if (executionControl.BindControls && EdittableAMNKaSTra_SyDost.Enabled && !EdittableAMNKaSTra_SyDost.ReadOnly && EdittableAMNKaSTra_SyDost.IsUserModified) {
                                tableAMNKaSTra.SyDost = (long)EdittableAMNKaSTra_SyDost.Value;
                            }

                            if (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) {
                                ProgP_Dostawcy = Repository.Provide<IP_Dostawcy>(this);
                                // Example: in mode Z the user types 15 into SyDost. The record
                                // stores 15, the supplier lookup receives 15, and the code it
                                // returns replaces SyDost.
                                ProgP_Dostawcy.Run(parent.PAR_Rok_S.Rok, (Int32)tableAMNKaSTra.SyDost, true);
                                tableAMNKaSTra.SyDost = ProgP_Dostawcy.RET_Kod_dostawcy.Konto_anal_;

                                ProcessKeys(true);
                            }

                            ProcessKeys(true);
                            nextKey = null;
                        }
                    }

                    if (EdittableAMNKaSTra_SyRoMaj.ContainsFocus || ActiveControl == EdittableAMNKaSTra_SyRoMaj) {
                        if (nextKey != null) {
                            if (executionControl.BindControls && EdittableAMNKaSTra_SyRoMaj.Enabled && !EdittableAMNKaSTra_SyRoMaj.ReadOnly && EdittableAMNKaSTra_SyRoMaj.IsUserModified) {
                                // The text-coded dictionary fields (SyRoMaj, SyGoWy, SyRodzDz,
                                // SyRodzWNP, SyDotacji, SyTyp) follow the same pattern. They store
                                // the editor's Text, while the numeric fields cast the editor's
                                // Value to long.
                                tableAMNKaSTra.SyRoMaj = EdittableAMNKaSTra_SyRoMaj.Text;
                            }

                            if (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) {
                                ProgP_SRoMaj = Repository.Provide<IP_SRoMaj>(this);
                                ProgP_SRoMaj.Run(parent.PAR_Rok_S.Rok, tableAMNKaSTra.SyRoMaj, true);
                                tableAMNKaSTra.SyRoMaj = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;

                                ProcessKeys(true);
                            }

                            ProcessKeys(true);
                            nextKey = null;
                        }
                    }

                    if (EdittableAMNKaSTra_SyGoWy.ContainsFocus || ActiveControl == EdittableAMNKaSTra_SyGoWy) {
                        if (nextKey != null) {
                            if (executionControl.BindControls && EdittableAMNKaSTra_SyGoWy.Enabled && !EdittableAMNKaSTra_SyGoWy.ReadOnly && EdittableAMNKaSTra_SyGoWy.IsUserModified) {
                                tableAMNKaSTra.SyGoWy = EdittableAMNKaSTra_SyGoWy.Text;
                            }

                            if (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) {
                                ProgP_SSGW = Repository.Provide<IP_SSGW>(this);
                                ProgP_SSGW.Run(parent.PAR_Rok_S.Rok, tableAMNKaSTra.SyGoWy, true);
                                tableAMNKaSTra.SyGoWy = ProgP_SSGW.RET_SyGoWy.SySlownik;

                                ProcessKeys(true);
                            }

                            ProcessKeys(true);
                            nextKey = null;
                        }
                    }

                    if (EdittableAMNKaSTra_SyRodzDz.ContainsFocus || ActiveControl == EdittableAMNKaSTra_SyRodzDz) {
                        if (nextKey != null) {
                            if (executionControl.BindControls && EdittableAMNKaSTra_SyRodzDz.Enabled && !EdittableAMNKaSTra_SyRodzDz.ReadOnly && EdittableAMNKaSTra_SyRodzDz.IsUserModified) {
                                tableAMNKaSTra.SyRodzDz = EdittableAMNKaSTra_SyRodzDz.Text;
                            }

                            if (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) {
                                ProgP_Rodzaje_dzialalnosci = Repository.Provide<IP_Rodzaje_dzialalnosci>(this);
                                ProgP_Rodzaje_dzialalnosci.Run(parent.PAR_Rok_S.Rok, tableAMNKaSTra.SyRodzDz, true);
                                tableAMNKaSTra.SyRodzDz = ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;

                                ProcessKeys(true);
                            }

                            ProcessKeys(true);
                            nextKey = null;
                        }
                    }

                    if (EdittableAMNKaSTra_SyRodzWNP.ContainsFocus || ActiveControl == EdittableAMNKaSTra_SyRodzWNP) {
                        if (nextKey != null) {
                            if (executionControl.BindControls && EdittableAMNKaSTra_SyRodzWNP.Enabled && !EdittableAMNKaSTra_SyRodzWNP.ReadOnly && EdittableAMNKaSTra_SyRodzWNP.IsUserModified) {
                                tableAMNKaSTra.SyRodzWNP = EdittableAMNKaSTra_SyRodzWNP.Text;
                            }

                            if (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) {
                                ProgPlusSRodzWNP = Repository.Provide<IPlusSRodzWNP>(this);
                                // This lookup takes an extra numeric argument, passed as 0, before
                                // the flag.
                                ProgPlusSRodzWNP.Run(parent.PAR_Rok_S.Rok, tableAMNKaSTra.SyRodzWNP, 0, true);
                                tableAMNKaSTra.SyRodzWNP = ProgPlusSRodzWNP.RET_SyRodzWNP.SySlownik;

                                ProcessKeys(true);
                            }

                            ProcessKeys(true);
                            nextKey = null;
                        }
                    }

                    if (EdittableAMNKaSTra_SyDotacji.ContainsFocus || ActiveControl == EdittableAMNKaSTra_SyDotacji) {
                        if (nextKey != null) {
                            if (executionControl.BindControls && EdittableAMNKaSTra_SyDotacji.Enabled && !EdittableAMNKaSTra_SyDotacji.ReadOnly && EdittableAMNKaSTra_SyDotacji.IsUserModified) {
                                tableAMNKaSTra.SyDotacji = EdittableAMNKaSTra_SyDotacji.Text;
                            }

                            if (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) {
                                ProgP_Slownik_dotacji = Repository.Provide<IP_Slownik_dotacji>(this);
                                ProgP_Slownik_dotacji.Run(parent.PAR_Rok_S.Rok, tableAMNKaSTra.SyDotacji, true);
                                tableAMNKaSTra.SyDotacji = ProgP_Slownik_dotacji.RET_SyDotac.SySlownik;

                                ProcessKeys(true);
                            }

                            ProcessKeys(true);
                            nextKey = null;
                        }
                    }

                    if (EdittableAMNKaSTra_IloCzSkl.ContainsFocus || ActiveControl == EdittableAMNKaSTra_IloCzSkl) {
                        if (nextKey != null) {
                            if (executionControl.BindControls && EdittableAMNKaSTra_IloCzSkl.Enabled && !EdittableAMNKaSTra_IloCzSkl.ReadOnly && EdittableAMNKaSTra_IloCzSkl.IsUserModified) {
                                tableAMNKaSTra.IloCzSkl = (long)EdittableAMNKaSTra_IloCzSkl.Value;
                            }

                            // The part-count editor opens the same component-parts program as the
                            // Stacz editor and copies back the same results, but only in modes B
                            // and Z.
                            if (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) {
                                ProgCzesci_skladowe = Repository.Provide<ICzesci_skladowe>(this);
                                ProgCzesci_skladowe.Run(parent.PAR_Rok_S.Rok, parent.PAR_Rok.Rok, parent.PAR_Mc.Miesiac, parent.PAR_KRST.KRST, parent.PAR_NrInw.S_Indeks, parent.PAR_Tryb, (Int32)tableAMNKaSTra.RokProd, (Int32)tableAMNKaSTra.MiesProd, tableAMNKaSTra.Nazwa, tableAMNKaSTra.NrFabr, tableAMNKaSTra.DzPrzych, tableAMNKaSTra.DzEkspl, tableAMNKaSTra.DzPrzych, Strings.StrEquals(parent.PAR_Tryb, "B"), POM_WBrutto_BO.S_Kwota, POM_UmorzenieBO.S_Kwota, (Int32)tableAMNKaSTra.IloCzSkl, (Int32)tableAMNKaSTra.SyDost);

                                tableAMNKaSTra.RokProd = ProgCzesci_skladowe.PAR_Rok_prod.Rok;
                                tableAMNKaSTra.MiesProd = ProgCzesci_skladowe.PAR_Mc_prod.Miesiac;
                                tableAMNKaSTra.Nazwa = ProgCzesci_skladowe.PAR_Nazwa.NZ_asortymentu;
                                tableAMNKaSTra.NrFabr = ProgCzesci_skladowe.PAR_Nr_Fabr.NrFabr;
                                tableAMNKaSTra.DzPrzych = ProgCzesci_skladowe.PAR_Dz_Przych.Data;
                                tableAMNKaSTra.DzEkspl = ProgCzesci_skladowe.PAR_Dz_Ekspl.Data;
                                tableAMNKaSTra.DzPrzych = ProgCzesci_skladowe.PAR_Dz_Zakup.Data;

                                POM_WBrutto_BO.S_Kwota = ProgCzesci_skladowe.PAR_Brutto.Cena;
                                POM_UmorzenieBO.S_Kwota = ProgCzesci_skladowe.PAR_Umorzenie.Cena;
                                tableAMNKaSTra.IloCzSkl = ProgCzesci_skladowe.RET_IloCzSklad.NrCzSkl;

                                ProcessKeys(true);
                            }

                            ProcessKeys(true);
                            nextKey = null;
                        }
                    }

                    if (EdittableAMNKaSTra_SyTyp.ContainsFocus || ActiveControl == EdittableAMNKaSTra_SyTyp) {
                        if (nextKey != null) {
                            if (executionControl.BindControls && EdittableAMNKaSTra_SyTyp.Enabled && !EdittableAMNKaSTra_SyTyp.ReadOnly && EdittableAMNKaSTra_SyTyp.IsUserModified) {
                                tableAMNKaSTra.SyTyp = EdittableAMNKaSTra_SyTyp.Text;
                            }

                            if (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) {
                                ProgP_STyp = Repository.Provide<IP_STyp>(this);
                                ProgP_STyp.Run(parent.PAR_Rok_S.Rok, tableAMNKaSTra.SyTyp, true);
                                tableAMNKaSTra.SyTyp = ProgP_STyp.RET_SyTyp.SySlownik;

                                ProcessKeys(true);
                            }

                            ProcessKeys(true);
                            nextKey = null;
                        }
                    }

                    // Claims Zoom even when no focused field matched, so it never reaches the
                    // global handler and is never sent back.
                    nextKey = null;
                }

                // Refresh repeats the Cancel steps: re-initialise, reload row 0, then rebind, or
                // terminate when no row loads.
                if (Keyboard.IsEventKey(nextKey, EventDefs.EventViewRefresh)) {
                    InitDatabase();
                    if (RowLoadData(0))
                        BindControls();
                    else
                        Terminate();
                    nextKey = null;
                }

                if (Keyboard.IsEventKey(nextKey, EventDefs.EventPreviousField)) {
                    // When the focused control accepts the previous-field key itself, the key is
                    // only claimed. Otherwise focus moves back by sending Shift+Tab.
                    if (!Keyboard.AcceptsKey(nextKey, ActiveControl)) {
                        Keyboard.SendShiftTabKey();
                    }
                    nextKey = null;
                }

                if (Keyboard.IsEventKey(nextKey, EventDefs.EventNextField)) {
                    // SelectNextControl moves forward through tab stops, into nested containers,
                    // and wraps at the end. If the move succeeds and sendKeyBack is false, the
                    // method returns true at once, leaving the remaining buffered keys and
                    // skipping the recursive call.
                    if (!Keyboard.AcceptsKey(nextKey, ActiveControl) && SelectNextControl(ActiveControl, true, true, true, true)) {
                        if (!sendKeyBack) {
                            return true;
                        }
                    }
                    nextKey = null;
                }

                if (Keyboard.IsEventKey(nextKey, EventDefs.EventModifyRecords)) {
                    // Switches the execution control to update mode and rebinds so the controls
                    // follow the new mode; Query below does the same for select mode.
                    executionControl.SwitchToUpdate();
                    BindControls();
                    nextKey = null;
                }

                if (Keyboard.IsEventKey(nextKey, EventDefs.EventQueryRecords)) {
                    executionControl.SwitchToSelect();
                    BindControls();
                    nextKey = null;
                }

                // The global handler receives whatever is still unclaimed and returns what it
                // leaves. When sendKeyBack is true, that leftover key is pushed back to the
                // keyboard; otherwise it is dropped.
                nextKey = GlobalEventHandler.HandleGlobalEvents(nextKey);
                if (sendKeyBack && nextKey != null) {
                    Keyboard.SendKeys(nextKey);
                }

            } finally {
                // Runs on every exit from the try block, including both early returns and
                // exceptions, so this method never leaves the flag set.
                executionControl.DisableKeys = false;
            }

            // Each recursion level handles one key and forwards to the child lookups again.
            // Example: three queued keys give three handling levels, plus a fourth call that finds
            // the buffer empty and returns.
            ProcessKeys(sendKeyBack);
            return false;
        }

        /// <summary>
        /// Sets the form up in a fixed order: task setup, database initialisation, loading row 0,
        /// starting the execution flow and binding. The flow and binding still run when the load
        /// fails; only after them is the form terminated.
        /// </summary>
        void InitializeForm() {
            TaskInitialize();

            Boolean loaded = true;
            InitDatabase();
            loaded = RowLoadData(0);
            // Starts the execution flow with the active control as its starting point, once the
            // row load has been attempted.
            executionControl.ExecuteFlow(this, null, ActiveControl);
            BindControls();
            if (!loaded)
                Terminate();
        }

        private void PlusEdycja_Shown(Object sender, EventArgs e) {
        }

    }
}
