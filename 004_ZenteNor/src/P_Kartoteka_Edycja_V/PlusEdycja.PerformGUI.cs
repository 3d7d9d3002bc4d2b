/*
 * Runs the per-field actions of a record edit form as the tab position moves, keyed on the tab
 * index one past a given editor. In modes "B" and "Z" it either opens a dictionary lookup that
 * writes the chosen symbol into the record tableAMNKaSTra, or rejects the just-left field by
 * returning false. All checks read v_jest_* flags set elsewhere and the last key pressed. Shared
 * state lives on parent: the mode PAR_Tryb, the lookup switch vs_podpowiadac, and the seasonal
 * month pattern v_mies_sez_12, which the seasonal tasks and the reset procedure pass between them.
 * At the record-finalize index it loads the next row or terminates the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_Kartoteka_Edycja_V {
    public partial class PlusEdycja : Form
    {

        /// <summary>
        /// Returns false only from a failed check, which also stops any later block from running.
        /// Otherwise it falls through every if and returns true. The blocks are separate ifs, not
        /// else-ifs, so each one compares tabIndex on its own. Lookups run only when keyboard is
        /// true, and most also need direction and parent.vs_podpowiadac. The Escape key as last key
        /// bypasses every check.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
            // Reaching the index after the Nazwa editor offers the plant (SyZak) lookup, so SyZak
            // is filled before its own check below runs.
            if (tabIndex == EdittableAMNKaSTra_Nazwa.TabIndex + 1) {
                if (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) {
                    if (parent.vs_podpowiadac) {
                        if (direction) {
                            if (keyboard) {
                                // Each lookup resolves its procedure from the repository with this
                                // form as argument, runs it, then copies its result back into the
                                // record field.
                                ProgPlusPodpowiedz_slownik_PROC = ClassRepository.Repository.Provide<IPlusPodpowiedz_slownik_PROC>(this);
                                // The six-argument form is used for numeric symbols. The
                                // dictionary code comes first, then the year from parent.PAR_Rok_S
                                // and three filter strings (all empty here), then the current
                                // value cast to int.
                                ProgPlusPodpowiedz_slownik_PROC.Run("SZAKL", parent.PAR_Rok_S.Rok, "", "", "", (int) tableAMNKaSTra.SyZak);
                                // Numeric results come back in RET_SyNr.Konto_anal_ and are
                                // widened to long for the record field.
                                tableAMNKaSTra.SyZak = (long) ProgPlusPodpowiedz_slownik_PROC.RET_SyNr.Konto_anal_;
                                ProcessKeys(true);
                            }
                        }
                    }
                }
                // Every matched block ends with ProcessKeys(true), whatever the mode and whether
                // or not a lookup ran.
                ProcessKeys(true);
            }
            // The plant check applies only in mode "B". In mode "Z" an unknown plant passes this
            // step.
            if (tabIndex == EdittableAMNKaSTra_SyZak.TabIndex + 1) {
                if (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) {
                    // v_jest_Z_A_K_L_A_D is only read here. A false value with any last key except
                    // Escape rejects the field.
                    if (Strings.StrEquals(parent.PAR_Tryb, "B") && !v_jest_Z_A_K_L_A_D && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
                        FormStack.Stack.MainHandlers.SetStatusMessage("Zakład nie występuje w słowniku zakładów");
                        // Focus goes back to the offending editor so the user corrects it before
                        // moving on; the false return tells the caller the move failed.
                        Runtime.Focus(EdittableAMNKaSTra_SyZak);
                        return false;
                    }

                }
                ProcessKeys(true);
            }
            // After the plant name, the cost-position (SyStan) lookup is filtered by the current
            // plant. A check procedure then runs whenever keyboard is true, even if vs_podpowiadac
            // or direction blocked the lookup.
            if (tabIndex == EdittableAMSZaklLink17_NaZak.TabIndex + 1) {
                if (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) {
                    if (parent.vs_podpowiadac) {
                        if (direction) {
                            if (keyboard) {
                                ProgPlusPodpowiedz_slownik_PROC = ClassRepository.Repository.Provide<IPlusPodpowiedz_slownik_PROC>(this);
                                // The plant number is formatted with Language.Str and the format
                                // "#3P0Z0" before being passed as the first filter.
                                ProgPlusPodpowiedz_slownik_PROC.Run("STANKOSZ", parent.PAR_Rok_S.Rok, Language.Str(tableAMNKaSTra.SyZak, "#3P0Z0"), "", "", (int) tableAMNKaSTra.SyStan);
                                tableAMNKaSTra.SyStan = (long) ProgPlusPodpowiedz_slownik_PROC.RET_SyNr.Konto_anal_;
                                ProcessKeys(true);
                            }
                        }
                    }
                    if (keyboard) {
                        ProgPlusCzy_1_stan_w_zakl_PROC = ClassRepository.Repository.Provide<IPlusCzy_1_stan_w_zakl_PROC>(this);
                        // Runs after the lookup, so it sees the SyStan just chosen. It receives
                        // the parent's current v_1_stanowisko flag along with plant and position.
                        ProgPlusCzy_1_stan_w_zakl_PROC.Run(parent.PAR_Rok_S.Rok, parent.v_1_stanowisko, (int) tableAMNKaSTra.SyZak, (int) tableAMNKaSTra.SyStan);
                        // Both outputs are written back: parent.v_1_stanowisko is replaced and
                        // SyStan may be overwritten by the procedure's result.
                        parent.v_1_stanowisko = ProgPlusCzy_1_stan_w_zakl_PROC.RET_Czy_jedno_stan_;
                        tableAMNKaSTra.SyStan = (long) ProgPlusCzy_1_stan_w_zakl_PROC.RET_SyStan.Konto_anal_;
                        ProcessKeys(true);
                    }
                }
                ProcessKeys(true);
            }
            if (tabIndex == EdittableAMNKaSTra_SyStan.TabIndex + 1) {
                if (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) {
                    // As with the plant, an unknown cost position is rejected only in mode "B".
                    if (Strings.StrEquals(parent.PAR_Tryb, "B") && !v_jest_S_T_A_N_K_Osz && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
                        FormStack.Stack.MainHandlers.SetStatusMessage("Stanowisko kosztów nie występuje w słowiku");
                        Runtime.Focus(EdittableAMNKaSTra_SyStan);
                        return false;
                    }

                }
                ProcessKeys(true);
            }
            // The MATODP lookup for SyMod is filtered by both plant ("#3P0Z0") and cost position
            // ("#7P0Z0"), so both should already be set.
            if (tabIndex == EdittableAMStanKoszLink30_NaStan.TabIndex + 1) {
                if (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) {
                    if (parent.vs_podpowiadac) {
                        if (direction) {
                            if (keyboard) {
                                ProgPlusPodpowiedz_slownik_PROC = ClassRepository.Repository.Provide<IPlusPodpowiedz_slownik_PROC>(this);
                                ProgPlusPodpowiedz_slownik_PROC.Run("MATODP", parent.PAR_Rok_S.Rok, Language.Str(tableAMNKaSTra.SyZak, "#3P0Z0"), Language.Str(tableAMNKaSTra.SyStan, "#7P0Z0"), "", (int) tableAMNKaSTra.SyMod);
                                tableAMNKaSTra.SyMod = (long) ProgPlusPodpowiedz_slownik_PROC.RET_SyNr.Konto_anal_;
                                ProcessKeys(true);
                            }
                        }
                    }
                }
                ProcessKeys(true);
            }
            if (tabIndex == EdittableAMNKaSTra_SyMod.TabIndex + 1) {
                if (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) {
                    // SyMod is checked only in mode "B", like the two fields before it.
                    if (Strings.StrEquals(parent.PAR_Tryb, "B") && !v_jest_M_A_T_O_D_P && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
                        FormStack.Stack.MainHandlers.SetStatusMessage("Materialnie odpowiedzialny nie występuje w słowniku");
                        Runtime.Focus(EdittableAMNKaSTra_SyMod);
                        return false;
                    }

                }
                ProcessKeys(true);
            }
            // The SDOST lookup takes no filters and fills the numeric SyDost.
            if (tabIndex == EdittableAMSMOdLink43_NaMOd.TabIndex + 1) {
                if (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) {
                    if (parent.vs_podpowiadac) {
                        if (direction) {
                            if (keyboard) {
                                ProgPlusPodpowiedz_slownik_PROC = ClassRepository.Repository.Provide<IPlusPodpowiedz_slownik_PROC>(this);
                                ProgPlusPodpowiedz_slownik_PROC.Run("SDOST", parent.PAR_Rok_S.Rok, "", "", "", (int) tableAMNKaSTra.SyDost);
                                tableAMNKaSTra.SyDost = (long) ProgPlusPodpowiedz_slownik_PROC.RET_SyNr.Konto_anal_;
                                ProcessKeys(true);
                            }
                        }
                    }
                }
                ProcessKeys(true);
            }
            if (tabIndex == EdittableAMNKaSTra_SyDost.TabIndex + 1) {
                if (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) {
                    // Unlike plant, position and SyMod, the supplier check runs in both "B" and
                    // "Z".
                    if (!v_jest_D_O_S_T_A_Wca && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
                        FormStack.Stack.MainHandlers.SetStatusMessage("Symbol dostawcy nie występuje w słowniku");
                        Runtime.Focus(EdittableAMNKaSTra_SyDost);
                        return false;
                    }

                }
                ProcessKeys(true);
            }
            // String-valued dictionaries use the five-argument Run. Two empty filters precede the
            // current text value, and the result is read from RET_SySlownikowy.SySlownik.
            if (tabIndex == EdittableAMSlDostLink57_NaDostaw.TabIndex + 1) {
                if (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) {
                    if (parent.vs_podpowiadac) {
                        if (direction) {
                            if (keyboard) {
                                ProgPlusPodpowiedz_slownik_PROC = ClassRepository.Repository.Provide<IPlusPodpowiedz_slownik_PROC>(this);
                                ProgPlusPodpowiedz_slownik_PROC.Run("ROMAJ", parent.PAR_Rok_S.Rok, "", "", tableAMNKaSTra.SyRoMaj);
                                tableAMNKaSTra.SyRoMaj = ProgPlusPodpowiedz_slownik_PROC.RET_SySlownikowy.SySlownik;
                                ProcessKeys(true);
                            }
                        }
                    }
                }
                ProcessKeys(true);
            }
            if (tabIndex == EdittableAMNKaSTra_SyRoMaj.TabIndex + 1) {
                if (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) {
                    // The kind-of-asset symbol is checked in both modes.
                    if (!v_jest_R_O_M_A_J && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
                        FormStack.Stack.MainHandlers.SetStatusMessage("Rodzaj majątku nie występuje w słowniku");
                        Runtime.Focus(EdittableAMNKaSTra_SyRoMaj);
                        return false;
                    }

                }
                ProcessKeys(true);
            }
            // Leaving the asset-kind name first copies the group from the linked row, then checks
            // it, and only then offers the SGW lookup for SyGoWy.
            if (tabIndex == EdittableAMRoMajLink69_NaRoMaj.TabIndex + 1) {
                if (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) {
                    // SyGrRoMaj is overwritten from tableAMRoMajLink69 on every pass, so it always
                    // follows the chosen asset kind rather than user input.
                    tableAMNKaSTra.SyGrRoMaj = tableAMRoMajLink69.SyGrRoMaj;
                    // This failure shows a message but moves no focus, since the group has no
                    // editor that this block refocuses.
                    if (!v_jest_SY_GR_RO_MAJ && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
                        FormStack.Stack.MainHandlers.SetStatusMessage("Grupa rodzaju majątku nie występuje w słowniku");
                        return false;
                    }

                    // Reached only when the group check passed or Escape was the last key; a
                    // failed check returns before the SGW lookup opens.
                    if (parent.vs_podpowiadac) {
                        if (direction) {
                            if (keyboard) {
                                ProgPlusPodpowiedz_slownik_PROC = ClassRepository.Repository.Provide<IPlusPodpowiedz_slownik_PROC>(this);
                                ProgPlusPodpowiedz_slownik_PROC.Run("SGW", parent.PAR_Rok_S.Rok, "", "", tableAMNKaSTra.SyGoWy);
                                tableAMNKaSTra.SyGoWy = ProgPlusPodpowiedz_slownik_PROC.RET_SySlownikowy.SySlownik;
                                ProcessKeys(true);
                            }
                        }
                    }
                }
                ProcessKeys(true);

            }
            if (tabIndex == EdittableAMNKaSTra_SyGoWy.TabIndex + 1) {
                if (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) {
                    // Checked in both modes.
                    if (!v_jest_SSGW && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
                        FormStack.Stack.MainHandlers.SetStatusMessage("Symbol gospodarczego wykorzystania nie występuje w słowniku");
                        Runtime.Focus(EdittableAMNKaSTra_SyGoWy);
                        return false;
                    }

                }
                ProcessKeys(true);
            }
            // Offers the RODZ lookup that fills SyRodzDz after leaving the SyGoWy name field.
            if (tabIndex == EdittableAMSSGWLink92_NaGoWy.TabIndex + 1) {
                if (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) {
                    if (parent.vs_podpowiadac) {
                        if (direction) {
                            if (keyboard) {
                                ProgPlusPodpowiedz_slownik_PROC = ClassRepository.Repository.Provide<IPlusPodpowiedz_slownik_PROC>(this);
                                ProgPlusPodpowiedz_slownik_PROC.Run("RODZ", parent.PAR_Rok_S.Rok, "", "", tableAMNKaSTra.SyRodzDz);
                                tableAMNKaSTra.SyRodzDz = ProgPlusPodpowiedz_slownik_PROC.RET_SySlownikowy.SySlownik;
                                ProcessKeys(true);
                            }
                        }
                    }
                }
                ProcessKeys(true);
            }
            if (tabIndex == EdittableAMNKaSTra_SyRodzDz.TabIndex + 1) {
                if (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) {
                    // Checked in both modes.
                    if (!v_jest_RODZ_DZ && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
                        FormStack.Stack.MainHandlers.SetStatusMessage("Rodzaj działalności nie występuje w słowniku");
                        Runtime.Focus(EdittableAMNKaSTra_SyRodzDz);
                        return false;
                    }

                }
                ProcessKeys(true);
            }
            if (tabIndex == EdittableAMRodzDzLink104_NaRoDz.TabIndex + 1) {
                if (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) {
                    // The ROWNP lookup is offered only when the record's WskWNP flag is set;
                    // otherwise SyRodzWNP is left as is.
                    if (parent.vs_podpowiadac && tableAMNKaSTra.WskWNP) {
                        if (direction) {
                            if (keyboard) {
                                ProgPlusPodpowiedz_slownik_PROC = ClassRepository.Repository.Provide<IPlusPodpowiedz_slownik_PROC>(this);
                                ProgPlusPodpowiedz_slownik_PROC.Run("ROWNP", parent.PAR_Rok_S.Rok, "", "", tableAMNKaSTra.SyRodzWNP);
                                tableAMNKaSTra.SyRodzWNP = ProgPlusPodpowiedz_slownik_PROC.RET_SySlownikowy.SySlownik;
                                ProcessKeys(true);
                            }
                        }
                    }
                }
                ProcessKeys(true);
            }
            if (tabIndex == EdittableAMNKaSTra_SyRodzWNP.TabIndex + 1) {
                if (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) {
                    // Skipped entirely when WskWNP is false, so non-WNP records never fail on
                    // SyRodzWNP.
                    if (tableAMNKaSTra.WskWNP && !v_jest_RODZAJ_WNP && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
                        FormStack.Stack.MainHandlers.SetStatusMessage("Rodzaj WNP nie występuje w słowniku");
                        Runtime.Focus(EdittableAMNKaSTra_SyRodzWNP);
                        return false;
                    }

                }
                ProcessKeys(true);
            }
            if (tabIndex == EdittableAMRodzWNPLink117_NaRodzWNP.TabIndex + 1) {
                if (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) {
                    // SyGrWNP is copied from the linked row whatever WskWNP holds, but only a WNP
                    // record can fail the following check.
                    tableAMNKaSTra.SyGrWNP = tableAMRodzWNPLink117.SyGrWNP;
                    // As with the asset-kind group, no focus is moved on failure.
                    if (tableAMNKaSTra.WskWNP && !v_jest_GRUPA_WNP && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
                        FormStack.Stack.MainHandlers.SetStatusMessage("Grupa WNP nie występuje w słowniku");
                        return false;
                    }

                }
                ProcessKeys(true);
            }
            if (tabIndex == EdittableAMNKaSTra_SyDotacji.TabIndex + 1) {
                if (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) {
                    // Only in mode "B", and only for a non-blank symbol: a value that trims to
                    // empty passes, so the subsidy is optional.
                    if (Strings.StrEquals(parent.PAR_Tryb, "B") && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.SyDotacji), "") && !v_jest_DOTACJA && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
                        FormStack.Stack.MainHandlers.SetStatusMessage("Symbol dofinansowania nie występuje w słowniku");
                        Runtime.Focus(EdittableAMNKaSTra_SyDotacji);
                        return false;
                    }

                }
                ProcessKeys(true);
            }
            if (tabIndex == EdittableAMSDotacLink139_NaDotac.TabIndex + 1) {
                if (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) {
                    // The seasonal steps run only in mode "B", for non-WNP records, and only when
                    // the parameter row parent.tableAMParAmorLink15 enables seasonality.
                    if (Strings.StrEquals(parent.PAR_Tryb, "B") && !tableAMNKaSTra.WskWNP && parent.tableAMParAmorLink15.Sezon) {
                        // The month-selection task runs first. The check on tableAMNKaSTra.Sezon
                        // after it reads whatever value the record holds once the task returns.
                        TaskMiesSez12 = MiesSez12.Provide(this);
                        TaskMiesSez12.Run();
                        ProcessKeys(true);
                        if (!tableAMNKaSTra.Sezon) {
                            ProgPlusZerujUstaw_SEZON_PROC = ClassRepository.Repository.Provide<IPlusZerujUstaw_SEZON_PROC>(this);
                            // If the record is not seasonal, the pattern is passed with code "U"
                            // and the returned RET_Wzor replaces parent.v_mies_sez_12.
                            ProgPlusZerujUstaw_SEZON_PROC.Run(parent.PAR_Rok_S.Rok, "U", parent.v_mies_sez_12);
                            parent.v_mies_sez_12 = ProgPlusZerujUstaw_SEZON_PROC.RET_Wzor;
                            ProcessKeys(true);
                        }
                    }
                }
                ProcessKeys(true);
            }
            if (tabIndex == Editv_XII.TabIndex + 1) {
                if (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) {
                    // All four conditions must hold: mode "B", not WNP, seasonality enabled in the
                    // parameters and set on the record. Only then does the _12MiesSez task run.
                    if (Strings.StrEquals(parent.PAR_Tryb, "B") && !tableAMNKaSTra.WskWNP && parent.tableAMParAmorLink15.Sezon && tableAMNKaSTra.Sezon) {
                        Task_12MiesSez = _12MiesSez.Provide(this);
                        Task_12MiesSez.Run();
                        ProcessKeys(true);
                    }
                }
                ProcessKeys(true);
            }
            if (tabIndex == EdittableAMNKaSTra_IloCzSkl.TabIndex + 1) {
                if (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) {
                    // This TYP lookup needs only keyboard. vs_podpowiadac and direction are not
                    // consulted, unlike the other lookups.
                    if (keyboard) {
                        ProgPlusPodpowiedz_slownik_PROC = ClassRepository.Repository.Provide<IPlusPodpowiedz_slownik_PROC>(this);
                        ProgPlusPodpowiedz_slownik_PROC.Run("TYP", parent.PAR_Rok_S.Rok, "", "", tableAMNKaSTra.SyTyp);
                        tableAMNKaSTra.SyTyp = ProgPlusPodpowiedz_slownik_PROC.RET_SySlownikowy.SySlownik;
                        ProcessKeys(true);
                    }
                }
                ProcessKeys(true);
            }
            if (tabIndex == EdittableAMNKaSTra_SyTyp.TabIndex + 1) {
                if (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) {
                    if (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) {
                        // The inner repeat of the mode test changes nothing; the type symbol is
                        // checked in both modes.
                        if (!v_jest_T_Y_P && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
                            FormStack.Stack.MainHandlers.SetStatusMessage("Symbol typu nie występuje w słowniku");
                            Runtime.Focus(EdittableAMNKaSTra_SyTyp);
                            return false;
                        }

                    }
                }
                ProcessKeys(true);
            }
            if (tabIndex == EdittableAMNKaSTra_DzPrzych.TabIndex + 1) {
                if (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) {
                    if (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) {
                        // The upper bound is the first day of the parent's working month, built as
                        // "01" plus month and year and parsed as DDMMYYYY. For working month 3 the
                        // bound is day 1 of month 3, so an intake date of day 2 of that month or
                        // later is rejected.
                        if (tableAMNKaSTra.DzPrzych > Language.DVal("01" + Language.Str(parent.PAR_Mc.Miesiac, "#2") + Language.Str(parent.PAR_Rok.Rok, "#4"), "DDMMYYYY") && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
                            FormStack.Stack.MainHandlers.SetStatusMessage("Data przychodu > daty wprowadzenia do systemu.");
                            Runtime.Focus(EdittableAMNKaSTra_DzPrzych);
                            return false;
                        }

                    }
                    if (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) {
                        // The lower bound is day 1 of the production month, so any intake date
                        // inside the production month passes. A date in the month before it is
                        // rejected.
                        if (tableAMNKaSTra.DzPrzych < Language.DVal("01" + Language.Str(tableAMNKaSTra.MiesProd, "#2") + Language.Str(tableAMNKaSTra.RokProd, "#4"), "DDMMYYYY") && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
                            FormStack.Stack.MainHandlers.SetStatusMessage("Data przychodu < daty produkcji");
                            Runtime.Focus(EdittableAMNKaSTra_DzPrzych);
                            return false;
                        }

                    }
                }
                ProcessKeys(true);
            }
            // Runs when leaving the DzRozch editor, so a filled-in DzEkspl is already in place
            // when the DzEkspl bounds below are checked.
            if (tabIndex == EdittableAMNKaSTra_DzRozch.TabIndex + 1) {
                if (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) {
                    // new DateTime(0) is DateTime.MinValue. The commissioning date is copied from
                    // the intake date only when the commissioning date is that minimum value, and
                    // only in mode "B".
                    if (tableAMNKaSTra.DzEkspl == new DateTime(0) && Strings.StrEquals(parent.PAR_Tryb, "B")) {
                        tableAMNKaSTra.DzEkspl = tableAMNKaSTra.DzPrzych;
                    }
                }
                ProcessKeys(true);
            }
            if (tabIndex == EdittableAMNKaSTra_DzEkspl.TabIndex + 1) {
                if (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) {
                    if (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) {
                        // Same upper bound as the intake date: day 1 of the parent's working
                        // month.
                        if (tableAMNKaSTra.DzEkspl > Language.DVal("01" + Language.Str(parent.PAR_Mc.Miesiac, "#2") + Language.Str(parent.PAR_Rok.Rok, "#4"), "DDMMYYYY") && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
                            FormStack.Stack.MainHandlers.SetStatusMessage("Data przyjęcia do eksploatacji > daty wprowadzenia do systemu");
                            Runtime.Focus(EdittableAMNKaSTra_DzEkspl);
                            return false;
                        }

                    }
                    if (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) {
                        // Same lower bound as the intake date: day 1 of the production month and
                        // year.
                        if (tableAMNKaSTra.DzEkspl < Language.DVal("01" + Language.Str(tableAMNKaSTra.MiesProd, "#2") + Language.Str(tableAMNKaSTra.RokProd, "#4"), "DDMMYYYY") && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
                            FormStack.Stack.MainHandlers.SetStatusMessage("Data przyjęcia do eksploatacji mniejsza niż data produkcji");
                            Runtime.Focus(EdittableAMNKaSTra_DzEkspl);
                            return false;
                        }

                    }
                }
                ProcessKeys(true);
            }
            // The seasonality checkbox block applies only in mode "B" to non-WNP records when the
            // parameters allow seasonality. Every step inside except the final task also needs
            // direction and keyboard true.
            if (tabIndex == CheckBoxtableAMNKaSTra_Sezon.TabIndex + 1) {
                if (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) {
                    if (Strings.StrEquals(parent.PAR_Tryb, "B") && !tableAMNKaSTra.WskWNP && parent.tableAMParAmorLink15.Sezon) {
                        // For an unchecked record the stored pattern is first passed to the reset
                        // procedure with code "U" and replaced by its result.
                        if (!tableAMNKaSTra.Sezon) {
                            if (direction) {
                                if (keyboard) {
                                    ProgPlusZerujUstaw_SEZON_PROC = ClassRepository.Repository.Provide<IPlusZerujUstaw_SEZON_PROC>(this);
                                    ProgPlusZerujUstaw_SEZON_PROC.Run(parent.PAR_Rok_S.Rok, "U", parent.v_mies_sez_12);
                                    parent.v_mies_sez_12 = ProgPlusZerujUstaw_SEZON_PROC.RET_Wzor;
                                    ProcessKeys(true);
                                }
                            }
                        }
                        // The month-selection task then runs whether or not the record is
                        // seasonal. What it changes is read by the next condition.
                        if (direction) {
                            if (keyboard) {
                                TaskMiesSez12 = MiesSez12.Provide(this);
                                TaskMiesSez12.Run();
                                ProcessKeys(true);
                            }
                        }
                        if (tableAMNKaSTra.Sezon) {
                            // A pattern of twelve "T" characters is sent back with code "S", and
                            // the result replaces the parent's pattern.
                            if (Strings.StrEquals(parent.v_mies_sez_12, Strings.Repeat("T", 12))) {
                                ProgPlusZerujUstaw_SEZON_PROC = ClassRepository.Repository.Provide<IPlusZerujUstaw_SEZON_PROC>(this);
                                ProgPlusZerujUstaw_SEZON_PROC.Run(parent.PAR_Rok_S.Rok, "S", parent.v_mies_sez_12);
                                parent.v_mies_sez_12 = ProgPlusZerujUstaw_SEZON_PROC.RET_Wzor;
                                ProcessKeys(true);
                            }
                            // The pattern is compared again after the "S" call, so the
                            // month-selection task reopens only if it is still twelve "T".
                            if (Strings.StrEquals(parent.v_mies_sez_12, Strings.Repeat("T", 12))) {
                                TaskMiesSez12 = MiesSez12.Provide(this);
                                TaskMiesSez12.Run();
                                ProcessKeys(true);
                            }
                            // For a seasonal record the _12MiesSez task always runs last, after
                            // the pattern has been settled.
                            Task_12MiesSez = _12MiesSez.Provide(this);
                            Task_12MiesSez.Run();
                            ProcessKeys(true);
                        }
                    }
                }
                ProcessKeys(true);
            }
            // This test uses the finalize control's own TabIndex, without the +1 used elsewhere,
            // so it fires on reaching that control.
            if (tabIndex == recordFinalizeControl.TabIndex) {
                recordInitControl.Visible = true;
                // The init control is made visible and current before focus moves, so
                // SelectNextControl starting from the form can land on it.
                executionControl.CurrentControl = recordInitControl;
                // Control.SelectNextControl with forward, tab-stops-only, nested and wrap all set:
                // focus moves to the next tab stop, wrapping to the first.
                SelectNextControl(this, true, true, true, true);
                // Loads the row after executionControl.CurrentDataRow. If that load fails, the
                // form is terminated instead of starting a new record.
                if (!RowLoadData(executionControl.CurrentDataRow + 1)) {
                    Terminate();
                }
            }
            // Every path that gets here, including no matching block, reports success.
            return true;
        }
    }
}
