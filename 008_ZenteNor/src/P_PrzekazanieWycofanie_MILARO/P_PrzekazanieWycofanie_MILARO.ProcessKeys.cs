/*
 * Reads the form's keyboard buffer one key at a time, routes each key to the form's handlers, and
 * sets the form up when it first loads. ProcessKeys first lets each non-null child task or lookup
 * program handle its keys. It then pulls one key and tries, in this order, F9, two user actions,
 * the main program, close, cancel, exit, zoom, refresh and field navigation. Whatever is left goes
 * to the global handler and, when requested, back to the parent program. After each key the method
 * calls itself to take the next one, until the buffer is empty or keys are refused. Zoom opens a
 * lookup for the focused range editor and copies the chosen value into the matching v_ range
 * variable; InitializeForm loads row 0, runs the execution flow, binds controls and closes the
 * form if no row loaded.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_PrzekazanieWycofanie_MILARO
{
    public partial class P_PrzekazanieWycofanie_MILARO : Form, IP_PrzekazanieWycofanie_MILARO
    {
        /// <summary>
        /// Returns true only when a next-field key moved focus while sendKeyBack is false; every
        /// other path returns false. With sendKeyBack true, any key no branch consumed is pushed
        /// back to the keyboard for the parent, and every zoom branch recurses with true.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {
                // Child programs see the keys before this form does, in the fixed order below, and
                // each one is skipped while its field is null.
                if (TaskUstal_SyDoki != null)
                {
                    TaskUstal_SyDoki.ProcessKeys(sendKeyBack);
                }


                if (TaskKas_raporty != null)
                {
                    TaskKas_raporty.ProcessKeys(sendKeyBack);
                }


                if (TaskCzy_sa_bledy != null)
                {
                    TaskCzy_sa_bledy.ProcessKeys(sendKeyBack);
                }


                if (TaskF9 != null)
                {
                    TaskF9.ProcessKeys(sendKeyBack);
                }


                if (ProgPlusKawalek_startowego_TRANS != null) {
                    ProgPlusKawalek_startowego_TRANS.ProcessKeys(sendKeyBack);
                }


                if (ProgPlusDaj_Rok_ZENREREX != null) {
                    ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack);
                }


                if (ProgPlusCzy_1_zaklad_PROC != null) {
                    ProgPlusCzy_1_zaklad_PROC.ProcessKeys(sendKeyBack);
                }


                if (ProgPlusCzy_1_stan_w_zakl_PROC != null) {
                    ProgPlusCzy_1_stan_w_zakl_PROC.ProcessKeys(sendKeyBack);
                }


                if (ProgDaj_parametry_Wpisz_domyslne != null) {
                    ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack);
                }


                if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
                    ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
                }

                if (ProgPlusiDaj_nazwe_miesiaca_nr != null) {
                    ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
                }

                if (ProgP_Zaklady != null) {
                    ProgP_Zaklady.ProcessKeys(sendKeyBack);
                }
                if (ProgP_Stanowiska_kosztow != null) {
                    ProgP_Stanowiska_kosztow.ProcessKeys(sendKeyBack);
                }


                if (ProgDokumentyZrodlowe != null) {
                    ProgDokumentyZrodlowe.ProcessKeys(sendKeyBack);
                }


                if (ProgP_DokOper_PRZEG != null) {
                    ProgP_DokOper_PRZEG.ProcessKeys(sendKeyBack);
                }


                if (ProgiTN_decyzja != null) {
                    ProgiTN_decyzja.ProcessKeys(sendKeyBack);
                }


                if (ProgP_Zapis_kroku_dokumentTRANS != null) {
                    ProgP_Zapis_kroku_dokumentTRANS.ProcessKeys(sendKeyBack);
                }


                if (ProgPlusWydruk_bledow_przekaz_MENU != null) {
                    ProgPlusWydruk_bledow_przekaz_MENU.ProcessKeys(sendKeyBack);
                }


                if (ProgNacisnietoButtonOK != null) {
                    ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);
                }
                // When the execution control refuses keys, the pending buffer is discarded rather
                // than kept, and the method returns without recursing; the finally block still
                // clears DisableKeys.
                if (!executionControl.CanAcceptKeys(this, recordInitControl))
                {
                    Keyboard.KeyClear();
                    return false;
                }

                // Held true for the whole dispatch of one key and always reset in the finally
                // block, including on the empty-buffer return just below.
                executionControl.DisableKeys = true;

                // Peek first so that an empty buffer ends the key loop without consuming anything;
                // only a non-empty buffer has its key pulled.
                string keyCode = Keyboard.PeekKeyBuffer();
                if ( string.IsNullOrEmpty(keyCode) ) return false;
                keyCode = Keyboard.PoolKeyBuffer();
                // Each handled key is set to null, which marks it consumed so that the send-back
                // at the end skips it; F9 is matched by direct comparison rather than through
                // IsEventKey.
                if (keyCode == EventDefs.KeyF9)
                {
                    EventCustomKeyF9();
                    keyCode = null;
                }
                if (Keyboard.IsEventKey(keyCode, EventDefs.EventUserAction20))
                {
                    EventCustomActivationUser_Action_20();
                    keyCode = null;
                }
                if (Keyboard.IsEventKey(keyCode, EventDefs.EventUserAction9))
                {
                    EventCustomActivationUser_Action_9();
                    keyCode = null;
                }
                // The main program gets the key before the form's own close, cancel, zoom and
                // navigation handling, and a true result consumes it.
                if (Main_Program.Main_Program.This.ProcessKeys(keyCode, this))
                {
                    keyCode = null;
                }
                if (Keyboard.IsEventKey(keyCode, EventDefs.EventClose))
                {
                    Terminate();
                    keyCode = null;
                }
    
                // Cancel editing operation: reload control data
                if (Keyboard.IsEventKey(keyCode, EventDefs.EventCancel))
                {
                    // If RowLoadData(0) cannot load a row there is nothing to rebind, so the form
                    // terminates instead of calling BindControls.
                    InitDatabase();
                    if (RowLoadData(0))
                    {
                        BindControls();
                    }
                    else
                    {
                        Terminate();
                    }

                    keyCode = null;
                }

                // Exit and Close are handled the same way: both terminate the form and consume the
                // key.
                if (Keyboard.IsEventKey(keyCode, EventDefs.EventExit)) {
                    Terminate();
                    keyCode = null;
                }
                // Each of the six range editors has its own block, selected by focus. Each block
                // runs only for a non-null key, copies any user edit into its v_ variable,
                // optionally opens a lookup, and then recurses.
                if (Keyboard.IsEventKey(keyCode, EventDefs.EventZoom)) {
                    if (Editv_SyZak_od_SY_zakladu_Z.ContainsFocus || ActiveControl == Editv_SyZak_od_SY_zakladu_Z) {
                        if (keyCode != null) {
                            // A value the user typed is copied into v_SyZak_od before the lookup,
                            // so the lookup starts from it; a disabled, read-only or untouched
                            // editor leaves the variable as it was.
                            if (executionControl.BindControls && Editv_SyZak_od_SY_zakladu_Z.Enabled && !Editv_SyZak_od_SY_zakladu_Z.ReadOnly && Editv_SyZak_od_SY_zakladu_Z.IsUserModified) {
                                this.v_SyZak_od.SY_zakladu_Z = (int)(Editv_SyZak_od_SY_zakladu_Z.Value);
                            }
                            // Lookups run only when v_wszystkiezakres equals "Z"; otherwise a zoom
                            // just goes on to the next key.
                            if (Strings.StrEquals( v_wszystkiezakres, "Z" )) {
                                ProgP_Zaklady = ClassRepository.Repository.Provide<IP_Zaklady>( this );
                                // Run gets the year, the current lower bound and true;
                                // RET_Symbol.SY_zakladu_Z from the finished lookup then overwrites
                                // v_SyZak_od.
                                ProgP_Zaklady.Run( v0_rok.Rok, this.v_SyZak_od.SY_zakladu_Z, true);
                                this.v_SyZak_od.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
                                // A lookup is followed by two nested ProcessKeys(true) calls: this
                                // one, and the next-event call below. Both forward unhandled keys
                                // to the parent.
                                ProcessKeys(true);
                            }
    
                            ProcessKeys(true); // next event
                            keyCode = null;
                        } /* zignoruj puste klawisze */
                    }
                    if (Editv_SyZak_do_SY_zakladu_Z.ContainsFocus || ActiveControl == Editv_SyZak_do_SY_zakladu_Z) {
                        if (keyCode != null) {
                            if (executionControl.BindControls && Editv_SyZak_do_SY_zakladu_Z.Enabled && !Editv_SyZak_do_SY_zakladu_Z.ReadOnly && Editv_SyZak_do_SY_zakladu_Z.IsUserModified) {
                                // Same as the lower bound: a user edit of the upper editor is
                                // copied into v_SyZak_do before the lookup starts.
                                this.v_SyZak_do.SY_zakladu_Z = (int)(Editv_SyZak_do_SY_zakladu_Z.Value);
                            }
                            if (Strings.StrEquals( v_wszystkiezakres, "Z" )) {
                                ProgP_Zaklady = ClassRepository.Repository.Provide<IP_Zaklady>( this );
                                // The upper-bound lookup mirrors the lower one, but starts from
                                // v_SyZak_do and writes its result back there.
                                ProgP_Zaklady.Run( v0_rok.Rok, this.v_SyZak_do.SY_zakladu_Z, true);
                                this.v_SyZak_do.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
                                ProcessKeys(true);
                            }
    
                            ProcessKeys(true); // next event
                            keyCode = null;
                        } /* zignoruj puste klawisze */
                    }
                    if (Editv_SyStan_od_Konto_anal_.ContainsFocus || ActiveControl == Editv_SyStan_od_Konto_anal_) {
                        if (keyCode != null) {
                            if (executionControl.BindControls && Editv_SyStan_od_Konto_anal_.Enabled && !Editv_SyStan_od_Konto_anal_.ReadOnly && Editv_SyStan_od_Konto_anal_.IsUserModified) {
                                this.v_SyStan_od.Konto_anal_ = (int)(Editv_SyStan_od_Konto_anal_.Value);
                            }
                            if (Strings.StrEquals( v_wszystkiezakres, "Z" )) {
                                ProgP_Stanowiska_kosztow = ClassRepository.Repository.Provide<IP_Stanowiska_kosztow>( this );
                                // Arguments: the year, the lower bound v_SyZak_od, the current
                                // v_SyStan_od value, true, whether both v_SyZak bounds are equal
                                // (5 and 5 gives true, 5 and 7 false), then both bounds
                                // themselves.
                                ProgP_Stanowiska_kosztow.Run( v0_rok.Rok, this.v_SyZak_od.SY_zakladu_Z, this.v_SyStan_od.Konto_anal_, true, (v_SyZak_od.SY_zakladu_Z == v_SyZak_do.SY_zakladu_Z), this.v_SyZak_od.SY_zakladu_Z, this.v_SyZak_do.SY_zakladu_Z);
                                // The year from the finished lookup replaces v0_rok.Rok, and every
                                // later lookup in this form reads that field.
                                v0_rok.Rok = ProgP_Stanowiska_kosztow.PAR_Rok.Rok;
                                this.v_SyStan_od.Konto_anal_ = ProgP_Stanowiska_kosztow.RET_SyStan.Konto_anal_;
                                ProcessKeys(true);
                            }
    
                            ProcessKeys(true); // next event
                            keyCode = null;
                        } /* zignoruj puste klawisze */
                    }
                    if (Editv_SyStan_do_Konto_anal_.ContainsFocus || ActiveControl == Editv_SyStan_do_Konto_anal_) {
                        if (keyCode != null) {
                            if (executionControl.BindControls && Editv_SyStan_do_Konto_anal_.Enabled && !Editv_SyStan_do_Konto_anal_.ReadOnly && Editv_SyStan_do_Konto_anal_.IsUserModified) {
                                this.v_SyStan_do.Konto_anal_ = (int)(Editv_SyStan_do_Konto_anal_.Value);
                            }
                            if (Strings.StrEquals( v_wszystkiezakres, "Z" )) {
                                ProgP_Stanowiska_kosztow = ClassRepository.Repository.Provide<IP_Stanowiska_kosztow>( this );
                                // Mirrors the v_SyStan_od lookup but is scoped by the upper bound
                                // v_SyZak_do; the equality flag still compares the two v_SyZak
                                // bounds.
                                ProgP_Stanowiska_kosztow.Run( v0_rok.Rok, this.v_SyZak_do.SY_zakladu_Z, this.v_SyStan_do.Konto_anal_, true, (v_SyZak_od.SY_zakladu_Z == v_SyZak_do.SY_zakladu_Z), this.v_SyZak_od.SY_zakladu_Z, this.v_SyZak_do.SY_zakladu_Z);
                                v0_rok.Rok = ProgP_Stanowiska_kosztow.PAR_Rok.Rok;
                                this.v_SyStan_do.Konto_anal_ = ProgP_Stanowiska_kosztow.RET_SyStan.Konto_anal_;
                                ProcessKeys(true);
                            }
    
                            ProcessKeys(true); // next event
                            keyCode = null;
                        } /* zignoruj puste klawisze */
                    }
                    if (Editv_SyDok_od_SY_dokumentu_Z.ContainsFocus || ActiveControl == Editv_SyDok_od_SY_dokumentu_Z) {
                        if (keyCode != null) {
        
                            if (executionControl.BindControls && Editv_SyDok_od_SY_dokumentu_Z.Enabled && !Editv_SyDok_od_SY_dokumentu_Z.ReadOnly && Editv_SyDok_od_SY_dokumentu_Z.IsUserModified) {
                                // These editors hold text, so Text is copied directly with no int
                                // cast, unlike the numeric range editors.
                                this.v_SyDok_od.SY_dokumentu_Z = Editv_SyDok_od_SY_dokumentu_Z.Text;
                            }
                            if (Strings.StrEquals( v_wszystkiezakres, "Z" )) {
                                ProgDokumentyZrodlowe = ClassRepository.Repository.Provide<IDokumentyZrodlowe>( this );
                                // The fourth argument is "" when v_RodzOper is "W" and otherwise
                                // v_RodzOper itself ("R" passes "R"). The fifth is "" when
                                // PAR_PrzekazWycof is "P" or "W" and "O" otherwise, so "Z" passes
                                // "O".
                                ProgDokumentyZrodlowe.Run( v0_rok.Rok, this.v_SyDok_od.SY_dokumentu_Z, true, Strings.StrEquals( v_RodzOper, "W" ) ? "" : v_RodzOper, Strings.StrEquals( PAR_PrzekazWycof, "P" ) || Strings.StrEquals( PAR_PrzekazWycof, "W" ) ? "" : "O");
                                this.v_SyDok_od.SY_dokumentu_Z = ProgDokumentyZrodlowe.RETSyDok;
                                ProcessKeys(true);
                            }
                            ProcessKeys(true); // next event


    
                            keyCode = null;
                        } /* zignoruj puste klawisze */
                    }
                    if (Editv_SyDok_do_SY_dokumentu_Z.ContainsFocus || ActiveControl == Editv_SyDok_do_SY_dokumentu_Z) {
                        if (keyCode != null) {
        
                            if (executionControl.BindControls && Editv_SyDok_do_SY_dokumentu_Z.Enabled && !Editv_SyDok_do_SY_dokumentu_Z.ReadOnly && Editv_SyDok_do_SY_dokumentu_Z.IsUserModified) {
                                this.v_SyDok_do.SY_dokumentu_Z = Editv_SyDok_do_SY_dokumentu_Z.Text;
                            }
                            if (Strings.StrEquals( v_wszystkiezakres, "Z" )) {
                                ProgDokumentyZrodlowe = ClassRepository.Repository.Provide<IDokumentyZrodlowe>( this );
                                // Same argument rules as the lower-bound document lookup, applied
                                // to v_SyDok_do, which receives the result.
                                ProgDokumentyZrodlowe.Run( v0_rok.Rok, this.v_SyDok_do.SY_dokumentu_Z, true, Strings.StrEquals( v_RodzOper, "W" ) ? "" : v_RodzOper, Strings.StrEquals( PAR_PrzekazWycof, "P" ) || Strings.StrEquals( PAR_PrzekazWycof, "W" ) ? "" : "O");
                                this.v_SyDok_do.SY_dokumentu_Z = ProgDokumentyZrodlowe.RETSyDok;
                                ProcessKeys(true);
                            }
                            ProcessKeys(true); // next event

    
                            keyCode = null;
                        } /* zignoruj puste klawisze */
                    }
                    if (Editv_Nr_od_NR_dokumentu.ContainsFocus || ActiveControl == Editv_Nr_od_NR_dokumentu) {
                        if (keyCode != null) {
                            if (executionControl.BindControls && Editv_Nr_od_NR_dokumentu.Enabled && !Editv_Nr_od_NR_dokumentu.ReadOnly && Editv_Nr_od_NR_dokumentu.IsUserModified) {
                                // The editor's Value is cast to int before being stored in
                                // v_Nr_od.NR_dokumentu, and only when the user changed it.
                                this.v_Nr_od.NR_dokumentu = (int)(Editv_Nr_od_NR_dokumentu.Value);
                            }
                            if (Strings.StrEquals( v_wszystkiezakres, "Z" )) {
                                ProgP_DokOper_PRZEG = ClassRepository.Repository.Provide<IP_DokOper_PRZEG>( this );
                                // The period comes from tableAMParAmorLink8 ROK and MIES cast to
                                // int, plus GrNr. v_RodzOper "P" sets the first two flags, "R" the
                                // next two, and "W" all four. The last three flags follow
                                // PAR_PrzekazWycof: "Z" gives true, false, true; "O" or "W" gives
                                // false, true, false; "P" gives false, false, true.
                                ProgP_DokOper_PRZEG.Run( "", "", (int)tableAMParAmorLink8.ROK, (int)tableAMParAmorLink8.MIES, v0_rok.Rok, tableAMSlDokLink62.GrNr, this.v_SyDok_od.SY_dokumentu_Z, this.v_Nr_od.NR_dokumentu, true, Strings.StrEquals( v_RodzOper, "P" ) || Strings.StrEquals( v_RodzOper, "W" ), Strings.StrEquals( v_RodzOper, "P" ) || Strings.StrEquals( v_RodzOper, "W" ), Strings.StrEquals( v_RodzOper, "R" ) || Strings.StrEquals( v_RodzOper, "W" ), Strings.StrEquals( v_RodzOper, "R" ) || Strings.StrEquals( v_RodzOper, "W" ), "", Strings.StrEquals( PAR_PrzekazWycof, "Z" ), Strings.StrEquals( PAR_PrzekazWycof, "W" ) || Strings.StrEquals( PAR_PrzekazWycof, "O" ), Strings.StrEquals( PAR_PrzekazWycof, "P" ) || Strings.StrEquals( PAR_PrzekazWycof, "Z" ));
                                this.v_Nr_od.NR_dokumentu = ProgP_DokOper_PRZEG.RET_NrDok.NR_dokumentu;
                                ProcessKeys(true);
                            }
    
                            ProcessKeys(true); // next event
                            keyCode = null;
                        } /* zignoruj puste klawisze */
                    }
                    if (Editv_Nr_do_NR_dokumentu.ContainsFocus || ActiveControl == Editv_Nr_do_NR_dokumentu) {
                        if (keyCode != null) {
                            if (executionControl.BindControls && Editv_Nr_do_NR_dokumentu.Enabled && !Editv_Nr_do_NR_dokumentu.ReadOnly && Editv_Nr_do_NR_dokumentu.IsUserModified) {
                                this.v_Nr_do.NR_dokumentu = (int)(Editv_Nr_do_NR_dokumentu.Value);
                            }
                            if (Strings.StrEquals( v_wszystkiezakres, "Z" )) {
                                ProgP_DokOper_PRZEG = ClassRepository.Repository.Provide<IP_DokOper_PRZEG>( this );
                                // The upper document number is looked up against the upper
                                // document type v_SyDok_do, with the same PAR_PrzekazWycof
                                // flags as the lower-bound lookup.
                                ProgP_DokOper_PRZEG.Run( "", "", (int)tableAMParAmorLink8.ROK, (int)tableAMParAmorLink8.MIES, v0_rok.Rok, tableAMSlDokLink62.GrNr, this.v_SyDok_do.SY_dokumentu_Z, this.v_Nr_do.NR_dokumentu, true, Strings.StrEquals( v_RodzOper, "P" ) || Strings.StrEquals( v_RodzOper, "W" ), Strings.StrEquals( v_RodzOper, "P" ) || Strings.StrEquals( v_RodzOper, "W" ), Strings.StrEquals( v_RodzOper, "R" ) || Strings.StrEquals( v_RodzOper, "W" ), Strings.StrEquals( v_RodzOper, "R" ) || Strings.StrEquals( v_RodzOper, "W" ), "", Strings.StrEquals( PAR_PrzekazWycof, "Z" ), Strings.StrEquals( PAR_PrzekazWycof, "W" ) || Strings.StrEquals( PAR_PrzekazWycof, "O" ), Strings.StrEquals( PAR_PrzekazWycof, "P" ) || Strings.StrEquals( PAR_PrzekazWycof, "Z" ));
                                // The number picked in the lookup replaces the upper bound
                                // v_Nr_do.
                                this.v_Nr_do.NR_dokumentu = ProgP_DokOper_PRZEG.RET_NrDok.NR_dokumentu;
                                ProcessKeys(true);
                            }
    
                            ProcessKeys(true); // next event
                            keyCode = null;
                        } /* zignoruj puste klawisze */
                    }
                    // The key is cleared after every editor check, so a zoom key is never sent
                    // back to the parent, even when none of the six editors has focus.
                    keyCode = null;
                }

                if (Keyboard.IsEventKey(keyCode, EventDefs.EventViewRefresh))
                {
                    // View refresh does the same reload as cancel: reinitialise the database, load
                    // row 0, and bind, or terminate if no row loads.
                    InitDatabase();
                    if (RowLoadData(0))
                    {
                        BindControls();
                    }
                    else
                    {
                        Terminate();
                    }
    
                    keyCode = null;
                }


    
                if (Keyboard.IsEventKey(keyCode, EventDefs.EventPreviousField))
                {
                    // Shift+Tab is sent only when the focused control does not take the key
                    // itself; either way the key is consumed.
                    if (!Keyboard.AcceptsKey(keyCode, ActiveControl))
                    {
                        Keyboard.SendShiftTabKey();
                    }

                    keyCode = null; /* reset */
                }
                if (Keyboard.IsEventKey(keyCode, EventDefs.EventNextField))
                {
                    if (!Keyboard.AcceptsKey(keyCode, ActiveControl))
                    {
                        // SelectNextControl moves forward over tab stops, enters nested containers
                        // and wraps at the end. If focus moved and no parent is waiting for keys,
                        // the method returns true at once and skips the trailing recursive call;
                        // the finally block still runs.
                        if (this.SelectNextControl(ActiveControl, true, true, true, true))
                        {
                            if (!sendKeyBack) return true; // wych. z Przetwarzania
                        }
                    }

                    keyCode = null; /* reset */
                }
                // Process global events
                keyCode = GlobalEventHandler.HandleGlobalEvents(keyCode);
    
                // odes³anie klawisza na zewnatrz - do programu nadrzêdnego (gdy on istnieje!)
                if (sendKeyBack && keyCode != null)
                {
                    // A key reaches this point only if no branch nulled it and the global handler
                    // returned it unchanged or replaced it.
                    Keyboard.SendKeys(keyCode);
                }
            }
            finally
            {
                // Runs on every exit path, including both early returns, so keys are enabled again
                // before the recursive call below.
                executionControl.DisableKeys = false;
            }
            // Each processed key adds one nested call, so ten queued keys nest ten calls. The
            // chain stops when the buffer is empty or keys are refused. This call's result is
            // discarded, so the current frame still returns false.
            ProcessKeys(sendKeyBack); // next event
            return false;
        }


        /// <summary>
        /// Setup runs in a fixed order: the task is initialised and the database prepared before
        /// row 0 loads, and the execution flow runs before controls are bound. Controls are bound
        /// even when no row loaded, and only then is the form terminated.
        /// </summary>
        private void InitializeForm()
        {
    
            TaskInitialize();
            bool RowInBrowseMode = true;

            // inicjalizacja danych w bazie
            InitDatabase();

            // The initial true is always overwritten; whether the form stays open depends only on
            // whether RowLoadData(0) succeeds.
            RowInBrowseMode = RowLoadData(0);

            // ³adowanie przep³ywu steruj¹cego operacji
            executionControl.ExecuteFlow(this, null, ActiveControl);

            BindControls();
            // A failed load still leaves the flow executed and the controls bound before the form
            // terminates.
            if (!RowInBrowseMode)
            {
                Terminate();
            }
        }

        void P_PrzekazanieWycofanie_MILARO_Shown(object sender, EventArgs e)
        {
        }
    }

}
