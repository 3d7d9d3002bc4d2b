/*
 * Runs a modal form that checks two accounts, checks whether there is data to pass on, runs a
 * distribution step, locks the files, asks the user to confirm, runs the transfer and then
 * releases the lock. Run wires ExecutionControl to this form's init and terminate methods and
 * shows the dialog. RowLoadData calls DataInitialize, which fills three table links from the
 * current year, plant, period and document variables. Terminate, OnClosed and CloseForm guard each
 * other with the IsTerminating and IsOnClosed flags, so closing by any route runs RowFinalize once
 * and then shuts down every child program that was created. Year and month move through
 * tableAMParAmorLink2.ROK and MIES, which each child program may overwrite.
 */
#pragma warning disable 108
#pragma warning disable 114
namespace ZenteNor.Przekazanie_MPK_Do_FK
{
    using System;
    using KMPRuntime.Lang;
    using KMPRuntime.Flow;
    public partial class Przekazanie_MPK_Do_FK : System.Windows.Forms.Form, ZenteNor.AllPrograms.IPrzekazanie_MPK_Do_FK
    {
        /// <summary>
        /// Runs the whole transfer chain when the current row is finalized. Every user-facing step
        /// is skipped once the last key is Escape. Each child program gets its inputs as arguments,
        /// and its results are read back from its PAR_ and RET_ properties into this form's fields,
        /// which later steps then test.
        /// </summary>
        public virtual void RowFinalize()
        {
            // Nothing in this method clears FinalizeRecord. After the first call, later calls from
            // Terminate or RowLoadData return at once, so the chain and the table updates below
            // run at most once while the flag stays set.
            if (executionControl.FinalizeRecord)
            {
                return ;
            }
            executionControl.FinalizeRecord = true;
            if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
            {
                // A new instance is provided on every call and stored in the field, so Terminate
                // and CloseForm always reach the latest one. The account and its yes/no result are
                // both read back, so the child may change v_SKUP.
                ProgCzy_jest_kontoXTPKOpisKoncowe = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.ICzy_jest_kontoXTPKOpisKoncowe>(this);
                {
                    ProgCzy_jest_kontoXTPKOpisKoncowe.Run(vOkresO, v_SKUP, v_jest_konto_SKUP);
                    v_SKUP = ProgCzy_jest_kontoXTPKOpisKoncowe.PAR_Konto;
                    v_jest_konto_SKUP = ProgCzy_jest_kontoXTPKOpisKoncowe.RET_JestKonto.Tak_Nie_P;
                }
                ProcessKeys(true);
            }
            // This return comes before the Update calls at the end, so a missing first account
            // leaves all three tables unwritten. If Escape was the last key, the flag keeps
            // whatever value it had before.
            if (!v_jest_konto_SKUP && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("Konto nie występuje w TPK");
                
                return ;
            }
            // Repeats the account check for v_NKUP against the same vOkresO. The same instance
            // field is reused, so only the second instance stays reachable for Terminate.
            if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
            {
                ProgCzy_jest_kontoXTPKOpisKoncowe = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.ICzy_jest_kontoXTPKOpisKoncowe>(this);
                {
                    ProgCzy_jest_kontoXTPKOpisKoncowe.Run(vOkresO, v_NKUP, v_jest_konto_NKUP);
                    v_NKUP = ProgCzy_jest_kontoXTPKOpisKoncowe.PAR_Konto;
                    v_jest_konto_NKUP = ProgCzy_jest_kontoXTPKOpisKoncowe.RET_JestKonto.Tak_Nie_P;
                }
                ProcessKeys(true);
            }
            // This early return also skips the closing table updates.
            if (!v_jest_konto_NKUP && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("Konto nie występuje w TPK");
                
                return ;
            }
            // Both account flags are tested again here because with Escape they were never
            // refreshed above. vOK must also be set; otherwise the method falls through to the
            // table updates and does no transfer work.
            if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) && vOK.Tak_Nie_P && v_jest_konto_NKUP && v_jest_konto_SKUP)
            {
                // The two flags tested next, v_sa_w_rozkosz and v_sa_w_rozkosz_niep, decide the
                // rest. If the first is false, the no-data message shows. If the second is false,
                // the already-transferred message shows. Both can show in one pass, and only when
                // both are true does the distribution run.
                TaskRozkosz_jest_co = ZenteNor.Przekazanie_MPK_Do_FK.Rozkosz_jest_co.Provide(this);
                TaskRozkosz_jest_co.Run();
                ProcessKeys(true);
                if (!v_sa_w_rozkosz && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                {
                    ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                    {
                        ProgPlusiKomunikat_Plus_zabezp_.Run("W wybranym miesiącu brak danych do przekazania do FK");
                    }
                    ProcessKeys(true);
                }
                if (!v_sa_w_rozkosz_niep && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                {
                    ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                    {
                        ProgPlusiKomunikat_Plus_zabezp_.Run("W wybranym miesiącu koszty amortyzacji przekazano już do FK");
                    }
                    ProcessKeys(true);
                }
                // All six arguments are read back, so after this call the ROK and MIES fields of
                // tableAMParAmorLink2, and vOkresO, hold the values the child returned. The later
                // lock and unlock calls and the final Update use those values.
                if (v_sa_w_rozkosz_niep && v_sa_w_rozkosz)
                {
                    ProgSolraNix_rozdzielnika_FK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.ISolraNix_rozdzielnika_FK>(this);
                    {
                        ProgSolraNix_rozdzielnika_FK.Run(v_Rok_S.Rok, (int)tableAMParAmorLink2.ROK, (int)tableAMParAmorLink2.MIES, v_Bledy, v_IlePrzekazan, vOkresO);
                        v_Rok_S.Rok = ProgSolraNix_rozdzielnika_FK.PAR_Rok_S.Rok;
                        tableAMParAmorLink2.ROK = ProgSolraNix_rozdzielnika_FK.PAR_Rok_AMOR.Rok;
                        tableAMParAmorLink2.MIES = ProgSolraNix_rozdzielnika_FK.PAR_Mc_AMOR.Miesiac;
                        v_Bledy = ProgSolraNix_rozdzielnika_FK.RET_Sa_bledy;
                        v_IlePrzekazan = ProgSolraNix_rozdzielnika_FK.RET_Ile_Przekazan;
                        vOkresO = ProgSolraNix_rozdzielnika_FK.PAR_OkresO;
                    }
                    ProcessKeys(true);
                    // With controls on, errors are printed now and v_Bledy is cleared. That lets
                    // the lock branch below run and stops the print at the end from running a
                    // second time. Example: v_kontrole true and v_Bledy true print once, then the
                    // lock is attempted. With v_kontrole false and v_Bledy true, the lock is still
                    // attempted, the confirmation is skipped because v_Bledy is set, and the
                    // errors print at the end.
                    if (v_kontrole)
                    {
                        if (v_Bledy)
                        {
                            ProgPlusWydruk_bledow_przek_FK_MENU = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusWydruk_bledow_przek_FK_MENU>(this);
                            {
                                ProgPlusWydruk_bledow_przek_FK_MENU.Run();
                            }
                            ProcessKeys(true);
                        }
                        v_Bledy = false;
                    }
                    // Warns only when the returned count is above one. Example: a count of 3 shows
                    // the message with 3, formatted by format_v_IlePrzekazan. A count of 0 or 1
                    // shows nothing.
                    if (v_IlePrzekazan > 1)
                    {
                        ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                        {
                            ProgPlusiKomunikat_Plus_zabezp_.Run("Przekazanie wykonywano już co najmniej " + Language.Str(v_IlePrzekazan, format_v_IlePrzekazan) + " razy");
                        }
                        ProcessKeys(true);
                    }
                    // Entered when there are no errors or when controls are off. The year, month
                    // and the plant range from v_zaklad_od to v_zaklad_do are passed in, and all
                    // of them, plus the OK flag, are read back.
                    if (!v_Bledy || !v_kontrole)
                    {
                        ProgPlusBlokada_FK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusBlokada_FK>(this);
                        {
                            ProgPlusBlokada_FK.Run((int)tableAMParAmorLink2.ROK, (int)tableAMParAmorLink2.MIES, v_zaklad_od.S_Kod, v_zaklad_do.S_Kod, v_Blokada_OK);
                            tableAMParAmorLink2.ROK = ProgPlusBlokada_FK.PAR_Rok.Rok;
                            tableAMParAmorLink2.MIES = ProgPlusBlokada_FK.PAR_Mc.Miesiac;
                            v_zaklad_od.S_Kod = ProgPlusBlokada_FK.PAR_Zakl_od.SY_zakladu_Z;
                            v_zaklad_do.S_Kod = ProgPlusBlokada_FK.PAR_Zakl_do.SY_zakladu_Z;
                            v_Blokada_OK = ProgPlusBlokada_FK.PAR_OK;
                        }
                        ProcessKeys(true);
                        // Both of the next blocks test the same flag. A failed lock therefore
                        // always shows its message first and then runs the unlock program for the
                        // same year and month.
                        if (!v_Blokada_OK)
                        {
                            ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                            {
                                ProgPlusiKomunikat_Plus_zabezp_.Run("Nie można zablokować wszystkich zbiorów");
                            }
                            ProcessKeys(true);
                        }
                        if (!v_Blokada_OK)
                        {
                            ProgPlusOdblokowanie_FK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusOdblokowanie_FK>(this);
                            {
                                ProgPlusOdblokowanie_FK.Run((int)tableAMParAmorLink2.ROK, (int)tableAMParAmorLink2.MIES);
                                tableAMParAmorLink2.ROK = ProgPlusOdblokowanie_FK.PAR_Rok.Rok;
                                tableAMParAmorLink2.MIES = ProgPlusOdblokowanie_FK.PAR_M_c.Miesiac;
                            }
                            ProcessKeys(true);
                        }
                        // Asks for confirmation only when the lock fully succeeded, no error is
                        // pending and OK is still set; declining skips the transfer and releases
                        // the lock.
                        bool transferRun = false;
                        if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) && !v_Bledy && v_Blokada_OK && vOK.Tak_Nie_P)
                        {
                            ProgiTN_decyzja = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
                            {
                                ProgiTN_decyzja.Run("Przekazać do FK?", v_odp);
                                v_odp = ProgiTN_decyzja.Odpowiedz;
                            }
                            ProcessKeys(true);
                            // Only a Yes answer runs the Przekazywanie task and sets transferRun.
                            // That keeps the following unlock from running, so after a transfer
                            // this method leaves the lock in place.
                            if (v_odp)
                            {
                                TaskPrzekazywanie = ZenteNor.Przekazanie_MPK_Do_FK.Przekazywanie.Provide(this);
                                TaskPrzekazywanie.Run();
                                ProcessKeys(true);
                                transferRun = true;
                            }
                        }
                        // Releases a successful lock whenever no transfer ran, whatever the
                        // reason: Escape, a No answer, pending errors or vOK cleared. When the
                        // lock failed, the unlock already ran above, so this block does not repeat
                        // it.
                        if (v_Blokada_OK && !transferRun)
                        {
                            ProgPlusOdblokowanie_FK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusOdblokowanie_FK>(this);
                            {
                                ProgPlusOdblokowanie_FK.Run((int)tableAMParAmorLink2.ROK, (int)tableAMParAmorLink2.MIES);
                                tableAMParAmorLink2.ROK = ProgPlusOdblokowanie_FK.PAR_Rok.Rok;
                                tableAMParAmorLink2.MIES = ProgPlusOdblokowanie_FK.PAR_M_c.Miesiac;
                            }
                            ProcessKeys(true);
                        }
                    }
                    // Still set only when controls are off, because the controls branch above
                    // clears it. The errors from the distribution step are then printed after the
                    // lock has been handled.
                    if (v_Bledy)
                    {
                        ProgPlusWydruk_bledow_przek_FK_MENU = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusWydruk_bledow_przek_FK_MENU>(this);
                        {
                            ProgPlusWydruk_bledow_przek_FK_MENU.Run();
                        }
                        ProcessKeys(true);
                    }
                }
            }
            // Both modes write the same three table links. The ROK and MIES values written to
            // tableAMParAmorLink2 may have been replaced by the child programs above.
            ProcessKeys(true);
            if (executionControl.IsUpdateMode)
            {
                tableAMParAmorLink2.Update();
                tableAMSZaklLink24.Update();
                tableFKDowNagLink41.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableAMParAmorLink2.Update();
                tableAMSZaklLink24.Update();
                tableFKDowNagLink41.Update();
            }
        }
        /// <summary>
        /// Runs only when vOK, both account flags and v_jest_rejest are all set, and then returns
        /// true. Otherwise nothing runs and it returns false. The current vOK is passed in and
        /// replaced by the child's RET_BylOK result.
        /// </summary>
        public virtual bool EventCustomActivationUser_Action_20_4()
        {
            if (vOK.Tak_Nie_P && v_jest_konto_NKUP && v_jest_konto_SKUP && v_jest_rejest)
            {
                ProgNacisnietoButtonOK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.INacisnietoButtonOK>(this);
                {
                    ProgNacisnietoButtonOK.Run(vOK.Tak_Nie_P);
                    vOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
                }
                ProcessKeys(true);
                ProcessKeys(true);
                
                return true;
            }
            
            return false;
        }
        /// <summary>
        /// Has the same body as EventCustomKeyF9, so the action and the F9 key do the same thing.
        /// Each call provides a fresh F9 task and replaces the TaskF9 field, so Terminate and
        /// CloseForm reach only the latest one.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_9()
        {
            TaskF9 = ZenteNor.Przekazanie_MPK_Do_FK.F9.Provide(this);
            TaskF9.Run();
            ProcessKeys(true);
            ProcessKeys(true);
            return ;
        }
        /// <summary>
        /// Key F9 route. It creates the same F9 task as EventCustomActivationUser_Action_9 and
        /// handles it the same way.
        /// </summary>
        public virtual void EventCustomKeyF9()
        {
            TaskF9 = ZenteNor.Przekazanie_MPK_Do_FK.F9.Provide(this);
            TaskF9.Run();
            ProcessKeys(true);
            ProcessKeys(true);
            return ;
        }
        /// <summary>
        /// Sets up the three table links. Each filter matches columns against parameters named
        /// ...Min, which DataInitialize fills before every requery. The data source fields stored
        /// here are what DataInitialize checks for null, so a data source left unset here makes
        /// DataInitialize skip that table.
        /// </summary>
        private void InitDatabase()
        {
            tableAMParAmorLink2.SetFields("[Okres_obrot.],MIES,ROK,WzorNrInw");
            tableAMParAmorLink2.CreateTable();
            tableAMParAmorLink2.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
            tableAMParAmorLink2.SetOrder(tableAMParAmorLink2.GetKey(1, true));
            DataSource2tableAMParAmor = tableAMParAmorLink2.GetSource();
            tableAMSZaklLink24.SetFields("Rok,SyZak,NaZak");
            tableAMSZaklLink24.CreateTable();
            tableAMSZaklLink24.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
            tableAMSZaklLink24.SetOrder(tableAMSZaklLink24.GetKey(1, true));
            DataSource24tableAMSZakl = tableAMSZaklLink24.GetSource();
            tableFKDowNagLink41.SetFields("OkresO,Rok,Mies,DowodNr,DowodStatus,SyRejestru");
            tableFKDowNagLink41.CreateTable();
            tableFKDowNagLink41.SetWhereFilter("(OkresO = @OkresOMin) AND (Rok = @RokMin) AND (Mies = @MiesMin) AND (DowodNr = @DowodNrMin)");
            tableFKDowNagLink41.SetOrder(tableFKDowNagLink41.GetKey(1, true));
            DataSource41tableFKDowNag = tableFKDowNagLink41.GetSource();
        }
        /// <summary>
        /// Builds the ExecutionControl with the flow, form-init and terminate callbacks, then
        /// registers update handlers before showing the dialog. This order lets the registration in
        /// Run be undone by the unregister step in Terminate.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            executionControl.Flow = new GUIFlowControl(PerformGUI);
            executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
            executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
            RegisterUpdateHandlers();
            executionControl.ShowDialog(this);
        }
        /// <summary>
        /// The IsTerminating guard stops re-entry. CloseForm can call Close, Close raises OnClosed,
        /// and OnClosed calls Terminate again, which then returns at once.
        /// </summary>
        public virtual void Terminate()
        {
            if (executionControl.IsTerminating)
            {
                return ;
            }
            executionControl.IsTerminating = true;
            // RowFinalize runs before the children are shut down because it may itself provide the
            // lock, unlock, message and transfer programs that the checks below then terminate.
            RowFinalize();
            TaskFinalize();
            
            // Each child is terminated only if it was ever provided; a null field means that step
            // never ran.
            if (TaskRozkosz_jest_co != null)
            {
                TaskRozkosz_jest_co.Terminate();
            }
            if (TaskF9 != null)
            {
                TaskF9.Terminate();
            }
            if (TaskKasuj_raport != null)
            {
                TaskKasuj_raport.Terminate();
            }
            if (TaskPrzekazywanie != null)
            {
                TaskPrzekazywanie.Terminate();
            }
            if (TaskCzy_jest_rejestr != null)
            {
                TaskCzy_jest_rejestr.Terminate();
            }
            if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
            {
                ProgPlusiZapisz_STOP_pozycja_menu_PR.Terminate();
            }
            if (ProgPlusDaj_Rok_ZENREREX != null)
            {
                ProgPlusDaj_Rok_ZENREREX.Terminate();
            }
            if (ProgDaj_parametry_Wpisz_domyslne != null)
            {
                ProgDaj_parametry_Wpisz_domyslne.Terminate();
            }
            if (ProgPodajAktualnyOkresO != null)
            {
                ProgPodajAktualnyOkresO.Terminate();
            }
            if (ProgPlusCzy_1_zaklad_PROC != null)
            {
                ProgPlusCzy_1_zaklad_PROC.Terminate();
            }
            if (ProgPlusiKomunikat_Plus_zabezp_ != null)
            {
                ProgPlusiKomunikat_Plus_zabezp_.Terminate();
            }
            if (ProgPlusiKasuj_ROB != null)
            {
                ProgPlusiKasuj_ROB.Terminate();
            }
            if (ProgPodaj_okresO_dla_daty_NFK != null)
            {
                ProgPodaj_okresO_dla_daty_NFK.Terminate();
            }
            if (ProgPlusKawalek_startowego_TRANS != null)
            {
                ProgPlusKawalek_startowego_TRANS.Terminate();
            }
            if (ProgPlusiNazwa_ROB_losowy != null)
            {
                ProgPlusiNazwa_ROB_losowy.Terminate();
            }
            if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
            {
                ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
            }
            if (ProgP_Zaklady != null)
            {
                ProgP_Zaklady.Terminate();
            }
            if (ProgPlusRejestry_F5 != null)
            {
                ProgPlusRejestry_F5.Terminate();
            }
            if (ProgXTPKOpis_wybor_konta != null)
            {
                ProgXTPKOpis_wybor_konta.Terminate();
            }
            if (ProgCzy_jest_kontoXTPKOpisKoncowe != null)
            {
                ProgCzy_jest_kontoXTPKOpisKoncowe.Terminate();
            }
            if (ProgSolraNix_rozdzielnika_FK != null)
            {
                ProgSolraNix_rozdzielnika_FK.Terminate();
            }
            if (ProgPlusWydruk_bledow_przek_FK_MENU != null)
            {
                ProgPlusWydruk_bledow_przek_FK_MENU.Terminate();
            }
            if (ProgPlusBlokada_FK != null)
            {
                ProgPlusBlokada_FK.Terminate();
            }
            if (ProgPlusOdblokowanie_FK != null)
            {
                ProgPlusOdblokowanie_FK.Terminate();
            }
            if (ProgiTN_decyzja != null)
            {
                ProgiTN_decyzja.Terminate();
            }
            if (ProgNacisnietoButtonOK != null)
            {
                ProgNacisnietoButtonOK.Terminate();
            }
            // Once IsActive is false, the Click handler no longer moves focus back into the form.
            executionControl.IsActive = false;
            
            // Handlers are removed before the form closes and the data sources are nulled. After
            // that, the null checks in DataInitialize skip every query.
            UnregisterUpdateHandlers();
            
            CloseForm();
            DataSource2tableAMParAmor = null;
            tableAMParAmorLink2.ResetIdentity();
            DataSource24tableAMSZakl = null;
            tableAMSZaklLink24.ResetIdentity();
            DataSource41tableFKDowNag = null;
            tableFKDowNagLink41.ResetIdentity();
            return ;
        }
        /// <summary>
        /// IsOnClosed is set before Terminate so that CloseForm does not call Close on a form that
        /// is already closing. If Terminate already ran, its guard makes this call a no-op, and
        /// focus still returns to the parent.
        /// </summary>
        protected override void OnClosed(System.EventArgs e)
        {
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }
        /// <summary>
        /// Closes the child forms in the same order Terminate uses. The form closes itself only
        /// when it is visible and not already inside OnClosed.
        /// </summary>
        public virtual void CloseForm()
        {
            if (TaskRozkosz_jest_co != null)
            {
                TaskRozkosz_jest_co.CloseForm();
            }
            if (TaskF9 != null)
            {
                TaskF9.CloseForm();
            }
            if (TaskKasuj_raport != null)
            {
                TaskKasuj_raport.CloseForm();
            }
            if (TaskPrzekazywanie != null)
            {
                TaskPrzekazywanie.CloseForm();
            }
            if (TaskCzy_jest_rejestr != null)
            {
                TaskCzy_jest_rejestr.CloseForm();
            }
            if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
            {
                ProgPlusiZapisz_STOP_pozycja_menu_PR.CloseForm();
            }
            if (ProgPlusDaj_Rok_ZENREREX != null)
            {
                ProgPlusDaj_Rok_ZENREREX.CloseForm();
            }
            if (ProgDaj_parametry_Wpisz_domyslne != null)
            {
                ProgDaj_parametry_Wpisz_domyslne.CloseForm();
            }
            if (ProgPodajAktualnyOkresO != null)
            {
                ProgPodajAktualnyOkresO.CloseForm();
            }
            if (ProgPlusCzy_1_zaklad_PROC != null)
            {
                ProgPlusCzy_1_zaklad_PROC.CloseForm();
            }
            if (ProgPlusiKomunikat_Plus_zabezp_ != null)
            {
                ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
            }
            if (ProgPlusiKasuj_ROB != null)
            {
                ProgPlusiKasuj_ROB.CloseForm();
            }
            if (ProgPodaj_okresO_dla_daty_NFK != null)
            {
                ProgPodaj_okresO_dla_daty_NFK.CloseForm();
            }
            if (ProgPlusKawalek_startowego_TRANS != null)
            {
                ProgPlusKawalek_startowego_TRANS.CloseForm();
            }
            if (ProgPlusiNazwa_ROB_losowy != null)
            {
                ProgPlusiNazwa_ROB_losowy.CloseForm();
            }
            if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
            {
                ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
            }
            if (ProgP_Zaklady != null)
            {
                ProgP_Zaklady.CloseForm();
            }
            if (ProgPlusRejestry_F5 != null)
            {
                ProgPlusRejestry_F5.CloseForm();
            }
            if (ProgXTPKOpis_wybor_konta != null)
            {
                ProgXTPKOpis_wybor_konta.CloseForm();
            }
            if (ProgCzy_jest_kontoXTPKOpisKoncowe != null)
            {
                ProgCzy_jest_kontoXTPKOpisKoncowe.CloseForm();
            }
            if (ProgSolraNix_rozdzielnika_FK != null)
            {
                ProgSolraNix_rozdzielnika_FK.CloseForm();
            }
            if (ProgPlusWydruk_bledow_przek_FK_MENU != null)
            {
                ProgPlusWydruk_bledow_przek_FK_MENU.CloseForm();
            }
            if (ProgPlusBlokada_FK != null)
            {
                ProgPlusBlokada_FK.CloseForm();
            }
            if (ProgPlusOdblokowanie_FK != null)
            {
                ProgPlusOdblokowanie_FK.CloseForm();
            }
            if (ProgiTN_decyzja != null)
            {
                ProgiTN_decyzja.CloseForm();
            }
            if (ProgNacisnietoButtonOK != null)
            {
                ProgNacisnietoButtonOK.CloseForm();
            }
            if (Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
            return ;
        }
        /// <summary>
        /// Clicking the form refocuses the current control, but only while the execution control is
        /// active.
        /// </summary>
        private void Przekazanie_MPK_Do_FK_Click(object sender, System.EventArgs e)
        {
            if (executionControl.IsActive)
            {
                executionControl.FocusCurrent();
            }
        }
        /// <summary>
        /// Keys stay disabled during the load and are re-enabled on every return path. DoNextRecord
        /// is set true and never changed, so when a row is already current the method finalizes it
        /// and returns false without loading. Only the first call, with CurrentDataRow at -1, reads
        /// data.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            
            if (executionControl.CurrentDataRow != -1)
            {
                RowFinalize();
                
            }
            bool NoEvents;
            
            
            bool DoNextRecord = true;
            if (executionControl.CurrentDataRow != -1)
            {
                if (DoNextRecord)
                {
                    
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            // Binding is off while DataInitialize runs and turns back on only after the new row
            // number is recorded.
            executionControl.BindControls = false;
            NoEvents = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            executionControl.BindControls = true;
            if (!NoEvents)
            {
                ResetDirty();
                
                executionControl.DisableKeys = false;
                return false;
            }
            // Controls are bound, dirty state is reset, keys are enabled, and RowInitialize runs.
            // Binding then runs a second time so the controls match the state that RowInitialize
            // leaves.
            BindControls();
            ResetDirty();
            
            executionControl.DisableKeys = false;
            RowInitialize();
            BindControls();
            return true;
        }
        /// <summary>
        /// Requeries each of the three table links with the same steps. It clears the identity,
        /// sets the filter parameters from the form's current variables, requeries, and then reads
        /// row 0 or zeroes the fields. It ignores RowNumber and returns true.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            // Update handlers are detached while the fields are overwritten from the database or
            // zeroed, and are attached again at the end.
            UnregisterUpdateHandlers();
            {
                tableAMParAmorLink2.ResetIdentity();
                tableAMSZaklLink24.ResetIdentity();
                tableFKDowNagLink41.ResetIdentity();
                
                if (DataSource2tableAMParAmor != null)
                {
                    // Min and Max get the same prepared value, so this is an exact match on the
                    // period built from v_Rok_S.Rok. Only the first result row is read.
                    DataSource2tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink2.PrepareOkres_obrot(v_Rok_S.Rok));
                    DataSource2tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink2.PrepareOkres_obrot(v_Rok_S.Rok));
                    DataSource2tableAMParAmor.ReinitSource();
                }
                if (DataSource2tableAMParAmor != null)
                {
                    if (DataSource2tableAMParAmor.HasRow(0))
                    {
                        // Get values from result row
                        System.Data.DataRowView database_row = DataSource2tableAMParAmor.ReadRow(0);
                        tableAMParAmorLink2.ReadIdentity(database_row);
                        tableAMParAmorLink2.ReadOkres_obrot(database_row);
                        tableAMParAmorLink2.ReadMIES(database_row);
                        tableAMParAmorLink2.ReadROK(database_row);
                        tableAMParAmorLink2.ReadWzorNrInw(database_row);
                    }
                    else
                    {
                        // With no matching row, the numeric fields become 0 and the text field
                        // becomes empty, so later code reads ROK and MIES as 0 unless a child
                        // program overwrites them.
                        tableAMParAmorLink2.ResetIdentity();
                        tableAMParAmorLink2.Okres_obrot = 0;
                        tableAMParAmorLink2.MIES = 0;
                        tableAMParAmorLink2.ROK = 0;
                        tableAMParAmorLink2.WzorNrInw = "";
                    }
                }
                if (DataSource24tableAMSZakl != null)
                {
                    // Filters by v_Rok_S.Rok and the plant code of v_zaklad_od only. Example: with
                    // no plant row for that year and code, the fields are zeroed and v_jest_zaklad
                    // becomes false.
                    DataSource24tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink24.PrepareRok(v_Rok_S.Rok));
                    DataSource24tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink24.PrepareRok(v_Rok_S.Rok));
                    DataSource24tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink24.PrepareSyZak(v_zaklad_od.S_Kod));
                    DataSource24tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink24.PrepareSyZak(v_zaklad_od.S_Kod));
                    DataSource24tableAMSZakl.ReinitSource();
                }
                if (DataSource24tableAMSZakl != null)
                {
                    if (DataSource24tableAMSZakl.HasRow(0))
                    {
                        // Get values from result row
                        System.Data.DataRowView database_row = DataSource24tableAMSZakl.ReadRow(0);
                        tableAMSZaklLink24.ReadIdentity(database_row);
                        tableAMSZaklLink24.ReadRok(database_row);
                        tableAMSZaklLink24.ReadSyZak(database_row);
                        tableAMSZaklLink24.ReadNaZak(database_row);
                        v_jest_zaklad = true;
                    }
                    else
                    {
                        tableAMSZaklLink24.ResetIdentity();
                        tableAMSZaklLink24.Rok = 0;
                        tableAMSZaklLink24.SyZak = 0;
                        tableAMSZaklLink24.NaZak = "";
                        v_jest_zaklad = false;
                    }
                }
                if (DataSource41tableFKDowNag != null)
                {
                    // The document header is matched on vOkresO, v_rok_FK_do.Rok,
                    // v_m_c_FK_do.Miesiac and v_dowod.Dowod. vJestwFKDowNag records whether a row
                    // was found. vOkresO may have been replaced by the distribution step in
                    // RowFinalize.
                    DataSource41tableFKDowNag.AddQuery("OkresOMin", tableFKDowNagLink41.PrepareOkresO(vOkresO));
                    DataSource41tableFKDowNag.AddQuery("OkresOMax", tableFKDowNagLink41.PrepareOkresO(vOkresO));
                    DataSource41tableFKDowNag.AddQuery("RokMin", tableFKDowNagLink41.PrepareRok(v_rok_FK_do.Rok));
                    DataSource41tableFKDowNag.AddQuery("RokMax", tableFKDowNagLink41.PrepareRok(v_rok_FK_do.Rok));
                    DataSource41tableFKDowNag.AddQuery("MiesMin", tableFKDowNagLink41.PrepareMies(v_m_c_FK_do.Miesiac));
                    DataSource41tableFKDowNag.AddQuery("MiesMax", tableFKDowNagLink41.PrepareMies(v_m_c_FK_do.Miesiac));
                    DataSource41tableFKDowNag.AddQuery("DowodNrMin", tableFKDowNagLink41.PrepareDowodNr(v_dowod.Dowod));
                    DataSource41tableFKDowNag.AddQuery("DowodNrMax", tableFKDowNagLink41.PrepareDowodNr(v_dowod.Dowod));
                    DataSource41tableFKDowNag.ReinitSource();
                }
                if (DataSource41tableFKDowNag != null)
                {
                    if (DataSource41tableFKDowNag.HasRow(0))
                    {
                        // Get values from result row
                        System.Data.DataRowView database_row = DataSource41tableFKDowNag.ReadRow(0);
                        tableFKDowNagLink41.ReadIdentity(database_row);
                        tableFKDowNagLink41.ReadOkresO(database_row);
                        tableFKDowNagLink41.ReadRok(database_row);
                        tableFKDowNagLink41.ReadMies(database_row);
                        tableFKDowNagLink41.ReadDowodNr(database_row);
                        tableFKDowNagLink41.ReadDowodStatus(database_row);
                        tableFKDowNagLink41.ReadSyRejestru(database_row);
                        vJestwFKDowNag.Tak_Nie_P = true;
                    }
                    else
                    {
                        tableFKDowNagLink41.ResetIdentity();
                        tableFKDowNagLink41.OkresO = 0;
                        tableFKDowNagLink41.Rok = 0;
                        tableFKDowNagLink41.Mies = 0;
                        tableFKDowNagLink41.DowodNr = "";
                        tableFKDowNagLink41.DowodStatus = "";
                        tableFKDowNagLink41.SyRejestru = "";
                        vJestwFKDowNag.Tak_Nie_P = false;
                    }
                }
            }
            // Reattaches the handlers detached at the start, so updates are tracked again only
            // after all three links hold their new values.
            RegisterUpdateHandlers();
            return true;
        }
    }
}
