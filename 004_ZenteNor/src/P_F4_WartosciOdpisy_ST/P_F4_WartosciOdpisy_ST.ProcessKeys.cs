/*
 * Handles keyboard and event keys for a form that edits the value and write-off fields of one
 * tableDokOper_KOP row. ProcessKeys first lets each live child task or program take keys. It then
 * removes one key from the KMPRuntime key buffer and runs the matching handler: close, exit,
 * cancel, refresh, field navigation, or a zoom that opens a lookup program for the focused edit
 * control. Zoom handlers copy the edited value into the row, run the lookup with the form's PAR_
 * values, and write its results back into the row and the PAR_ fields.
 * executionControl.DisableKeys is raised while a key is handled and lowered in a finally block.
 * The method then calls itself again, so queued keys are handled one per call until the buffer is
 * empty.
 */
namespace ZenteNor.P_F4_WartosciOdpisy_ST
{
    using System;
    
    public partial class P_F4_WartosciOdpisy_ST: System.Windows.Forms.Form, ZenteNor.AllPrograms.IP_F4_WartosciOdpisy_ST
    {
        #region ProcessKeys
        /// <summary>
        /// Processes at most one buffered key per call and then recurses for the next one. It
        /// returns true only when a NextField key moved focus and sendKeyBack is false; every other
        /// path returns false. sendKeyBack is forwarded to the child objects, and it decides
        /// whether a key no handler consumed is pushed back into the keyboard queue.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // The try/finally sets DisableKeys back to false on every return and on exceptions
            // thrown by handlers, including the early returns before and after DisableKeys is
            // raised.
            try
            {
                // Each non-null child task or program gets the key first, with the same
                // sendKeyBack. The Prog fields are assigned when a zoom handler below creates a
                // lookup, so a created lookup keeps receiving keys on later calls for as long as
                // its field stays non-null.
                if (TaskWczytaj_prefer_ != null)
                    TaskWczytaj_prefer_.ProcessKeys(sendKeyBack);
                if (TaskZapisz_KaPref != null)
                    TaskZapisz_KaPref.ProcessKeys(sendKeyBack);
                if (TaskS_CZ_SKLADOWE != null)
                    TaskS_CZ_SKLADOWE.ProcessKeys(sendKeyBack);
                if (TaskOdpisy_ze_STAWKI_WAR != null)
                    TaskOdpisy_ze_STAWKI_WAR.ProcessKeys(sendKeyBack);
                if (TaskKorekta_ORG != null)
                    TaskKorekta_ORG.ProcessKeys(sendKeyBack);
                if (TaskKorekta_Bil != null)
                    TaskKorekta_Bil.ProcessKeys(sendKeyBack);
                if (TaskKorekta_Pod != null)
                    TaskKorekta_Pod.ProcessKeys(sendKeyBack);
                if (TaskEdycja != null)
                    TaskEdycja.ProcessKeys(sendKeyBack);
                if (Task_2b_c != null)
                    Task_2b_c.ProcessKeys(sendKeyBack);
                if (ProgDaj_parametry_Wpisz_domyslne != null)
                    ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack);
                if (ProgPlusDaj_parametr_PnB_proc != null)
                    ProgPlusDaj_parametr_PnB_proc.ProcessKeys(sendKeyBack);
                if (ProgCzytac_ulge_inw_PROC != null)
                    ProgCzytac_ulge_inw_PROC.ProcessKeys(sendKeyBack);
                if (ProgCzytac_ulepszenie_PROC != null)
                    ProgCzytac_ulepszenie_PROC.ProcessKeys(sendKeyBack);
                if (ProgPlusiKomunikat_Plus_zabezp_ != null)
                    ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
                if (ProgStAmor != null)
                    ProgStAmor.ProcessKeys(sendKeyBack);
                if (ProgPlusSRodzWNP != null)
                    ProgPlusSRodzWNP.ProcessKeys(sendKeyBack);
                if (ProgPlusF5_Czesci_skladowe_DOK != null)
                    ProgPlusF5_Czesci_skladowe_DOK.ProcessKeys(sendKeyBack);
                if (ProgPlusF5_Stawki_kwotowe_PROC != null)
                    ProgPlusF5_Stawki_kwotowe_PROC.ProcessKeys(sendKeyBack);
                if (ProgNacisnietoButtonOK != null)
                    ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);
                if (ProgPlusiNacisnij_klawisz != null)
                    ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);
                if (ProgPlusSKRST != null)
                    ProgPlusSKRST.ProcessKeys(sendKeyBack);
                // If the execution control refuses keys for this form and recordInitControl, all
                // pending keys are cleared rather than kept. This return also skips the recursive
                // call after the finally block, which ends the key loop.
                if (!executionControl.CanAcceptKeys(this, recordInitControl))
                {
                    KMPRuntime.Lang.Keyboard.KeyClear();
                    return false;
                }
                // Raised only for the handling of this one key; the finally block lowers it again.
                executionControl.DisableKeys = true;
                String key;
                // The key is peeked first, so an empty buffer ends processing without removing
                // anything. This is the normal stop point of the recursion at the end of the
                // method.
                key = KMPRuntime.Lang.Keyboard.PeekKeyBuffer();
                if (String.IsNullOrEmpty(key))
                    return false;
                // PoolKeyBuffer removes the key that was peeked. From here on, each handler that
                // consumes the key sets it to null, and the resend at the end only acts on a
                // non-null key.
                key = KMPRuntime.Lang.Keyboard.PoolKeyBuffer();
                // User action 20 and user action 19 events run their custom activation handlers
                // and are consumed.
                if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventUserAction20))
                {
                    EventCustomActivationUser_Action_20();
                    key = null;
                }
                if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventUserAction19))
                {
                    EventCustomActivationUser_Action_19();
                    key = null;
                }
                // The main program gets the key before this form's close, cancel, zoom and
                // navigation handling; a true result consumes it.
                if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this))
                    key = null;
                // Close and Exit both end the form through Terminate, and the key is nulled so it
                // is not resent.
                if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventClose))
                {
                    Terminate();
                    key = null;
                }
                // Cancel reinitialises the data source and reloads row 0. Bound controls are
                // refreshed when the load succeeds; otherwise the form terminates instead of
                // binding.
                if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventCancel))
                {
                    InitDatabase();
                    if (RowLoadData(0))
                        BindControls();
                    else
                        Terminate();
                    key = null;
                }
                if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventExit))
                {
                    Terminate();
                    key = null;
                }
                // Zoom opens a lookup for whichever listed edit control has focus. The blocks are
                // tested in order, and each block that runs nulls key. The key != null test inside
                // the later blocks therefore stops a second lookup in the same call.
                if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventZoom))
                {
                    // Focus is tested two ways: ContainsFocus covers focus on a child of the edit,
                    // and ActiveControl covers the edit itself being the form's active control.
                    if (EdittableDokOper_KOP_WPBrutto.ContainsFocus || ActiveControl == EdittableDokOper_KOP_WPBrutto)
                    {
                        if (key != null)
                        {
                            // The edit's value is copied into the row first, but only when binding
                            // is on, the control is enabled and writable, and the user changed it.
                            // The lookup then receives the value just typed rather than the stored
                            // one.
                            if (executionControl.BindControls)
                                if (EdittableDokOper_KOP_WPBrutto.Enabled)
                                    if (!EdittableDokOper_KOP_WPBrutto.ReadOnly)
                                        if (EdittableDokOper_KOP_WPBrutto.IsUserModified)
                                            tableDokOper_KOP.WPBrutto = EdittableDokOper_KOP_WPBrutto.Value;
                            // The component-parts lookup runs only when PAR_Inny_dokument is blank
                            // after trimming and either PAR_Przychod is true or PAR_Calkowity is
                            // false. For example, PAR_Przychod false with PAR_Calkowity true skips
                            // the lookup, but the key is still consumed below.
                            if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(PAR_Inny_dokument),""))
                                if (PAR_Przychod||!PAR_Calkowity)
                            {
                                // A new instance is obtained from the class repository on each
                                // zoom and stored in the field, which also makes it reachable by
                                // the forwarding at the top of the method.
                                ProgPlusF5_Czesci_skladowe_DOK = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusF5_Czesci_skladowe_DOK>(this);
                                // The literal true is the thirteenth argument. WPBrutto and
                                // UmPrzych go in as the current row values, and the other
                                // arguments are the form's PAR_ values.
                                ProgPlusF5_Czesci_skladowe_DOK.Run((System.Int32?)PAR_Rok_S.Rok, PAR_GrNum, (System.Int32?)PAR_NrDok.NR_dokumentu, (System.Int32?)PAR_RokProd.Rok, (System.Int32?)PAR_M_cProd.Miesiac, PAR_Nazwa.NZ_asortymentu, PAR_NrFabr.NrFabr, (System.DateTime?)PAR_DzReal.Data, (System.DateTime?)PAR_DzEkspl.Data, (System.DateTime?)PAR_DzZakup.Data, (System.Int32?)PAR_Rok_Wpr.Rok, (System.Int32?)PAR_M_c_Wpr.Miesiac, (System.Boolean?)true, (System.Decimal?)tableDokOper_KOP.WPBrutto, (System.Decimal?)tableDokOper_KOP.UmPrzych, (System.Int32?)PAR_IloCzSkl.NrCzSkl, (System.Boolean?)PAR_Przychod, (System.Boolean?)PAR_Calkowity, (System.Int32?)PAR_KRST, PAR_NrInw.S_Indeks, (System.Int32?)PAR_Dostawca.Konto_anal_);
                                // Every value the lookup returns is copied back, including the
                                // row's WPBrutto and UmPrzych, so lookup results replace both the
                                // PAR_ fields and what the user typed. Output names differ from
                                // the inputs in places: PAR_Dz_Przych feeds PAR_DzReal,
                                // PAR_Nr_Fabr feeds PAR_NrFabr, and RET_IloCzSklad feeds
                                // PAR_IloCzSkl.
                                PAR_RokProd.Rok = ProgPlusF5_Czesci_skladowe_DOK.PAR_Rok_prod.Rok;
                                PAR_M_cProd.Miesiac = ProgPlusF5_Czesci_skladowe_DOK.PAR_Mc_prod.Miesiac;
                                PAR_Nazwa.NZ_asortymentu = ProgPlusF5_Czesci_skladowe_DOK.PAR_Nazwa.NZ_asortymentu;
                                PAR_NrFabr.NrFabr = ProgPlusF5_Czesci_skladowe_DOK.PAR_Nr_Fabr.NrFabr;
                                PAR_DzReal.Data = ProgPlusF5_Czesci_skladowe_DOK.PAR_Dz_Przych.Data;
                                PAR_DzEkspl.Data = ProgPlusF5_Czesci_skladowe_DOK.PAR_Dz_Ekspl.Data;
                                PAR_DzZakup.Data = ProgPlusF5_Czesci_skladowe_DOK.PAR_Dz_Zakup.Data;
                                PAR_Rok_Wpr.Rok = ProgPlusF5_Czesci_skladowe_DOK.PAR_Rok_Wpr.Rok;
                                PAR_M_c_Wpr.Miesiac = ProgPlusF5_Czesci_skladowe_DOK.PAR_M_c_Wpr.Miesiac;
                                tableDokOper_KOP.WPBrutto = ProgPlusF5_Czesci_skladowe_DOK.PAR_Brutto.Cena;
                                tableDokOper_KOP.UmPrzych = ProgPlusF5_Czesci_skladowe_DOK.PAR_Umorzenie.Cena;
                                PAR_IloCzSkl.NrCzSkl = ProgPlusF5_Czesci_skladowe_DOK.RET_IloCzSklad.NrCzSkl;
                                PAR_Przychod = ProgPlusF5_Czesci_skladowe_DOK.PAR_Przychod;
                                PAR_Calkowity = ProgPlusF5_Czesci_skladowe_DOK.PAR_Calkowity;
                                PAR_KRST = ProgPlusF5_Czesci_skladowe_DOK.PAR_KRST;
                                PAR_NrInw.S_Indeks = ProgPlusF5_Czesci_skladowe_DOK.PAR_NrInw.S_Indeks;
                                PAR_Dostawca.Konto_anal_ = ProgPlusF5_Czesci_skladowe_DOK.PAR_Dostawca.Konto_anal_;
                                // Handles any keys queued while the lookup ran, before this
                                // handler finishes.
                                ProcessKeys(true);
                            }
                            // This call runs whether or not the lookup ran, so buffered keys are
                            // processed either way.
                            ProcessKeys(true);
                            key = null;
                        }
                    }
                    // Same flow as the WPBrutto block, except the focused edit's value goes into
                    // UmPrzych. The component-parts lookup then runs with the same conditions,
                    // arguments and copy-back.
                    if (EdittableDokOper_KOP_UmPrzych.ContainsFocus || ActiveControl == EdittableDokOper_KOP_UmPrzych)
                    {
                        if (key != null)
                        {
                            if (executionControl.BindControls)
                                if (EdittableDokOper_KOP_UmPrzych.Enabled)
                                    if (!EdittableDokOper_KOP_UmPrzych.ReadOnly)
                                        if (EdittableDokOper_KOP_UmPrzych.IsUserModified)
                                            tableDokOper_KOP.UmPrzych = EdittableDokOper_KOP_UmPrzych.Value;
                            if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(PAR_Inny_dokument),""))
                                if (PAR_Przychod||!PAR_Calkowity)
                            {
                                ProgPlusF5_Czesci_skladowe_DOK = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusF5_Czesci_skladowe_DOK>(this);
                                ProgPlusF5_Czesci_skladowe_DOK.Run((System.Int32?)PAR_Rok_S.Rok, PAR_GrNum, (System.Int32?)PAR_NrDok.NR_dokumentu, (System.Int32?)PAR_RokProd.Rok, (System.Int32?)PAR_M_cProd.Miesiac, PAR_Nazwa.NZ_asortymentu, PAR_NrFabr.NrFabr, (System.DateTime?)PAR_DzReal.Data, (System.DateTime?)PAR_DzEkspl.Data, (System.DateTime?)PAR_DzZakup.Data, (System.Int32?)PAR_Rok_Wpr.Rok, (System.Int32?)PAR_M_c_Wpr.Miesiac, (System.Boolean?)true, (System.Decimal?)tableDokOper_KOP.WPBrutto, (System.Decimal?)tableDokOper_KOP.UmPrzych, (System.Int32?)PAR_IloCzSkl.NrCzSkl, (System.Boolean?)PAR_Przychod, (System.Boolean?)PAR_Calkowity, (System.Int32?)PAR_KRST, PAR_NrInw.S_Indeks, (System.Int32?)PAR_Dostawca.Konto_anal_);
                                PAR_RokProd.Rok = ProgPlusF5_Czesci_skladowe_DOK.PAR_Rok_prod.Rok;
                                PAR_M_cProd.Miesiac = ProgPlusF5_Czesci_skladowe_DOK.PAR_Mc_prod.Miesiac;
                                PAR_Nazwa.NZ_asortymentu = ProgPlusF5_Czesci_skladowe_DOK.PAR_Nazwa.NZ_asortymentu;
                                PAR_NrFabr.NrFabr = ProgPlusF5_Czesci_skladowe_DOK.PAR_Nr_Fabr.NrFabr;
                                PAR_DzReal.Data = ProgPlusF5_Czesci_skladowe_DOK.PAR_Dz_Przych.Data;
                                PAR_DzEkspl.Data = ProgPlusF5_Czesci_skladowe_DOK.PAR_Dz_Ekspl.Data;
                                PAR_DzZakup.Data = ProgPlusF5_Czesci_skladowe_DOK.PAR_Dz_Zakup.Data;
                                PAR_Rok_Wpr.Rok = ProgPlusF5_Czesci_skladowe_DOK.PAR_Rok_Wpr.Rok;
                                PAR_M_c_Wpr.Miesiac = ProgPlusF5_Czesci_skladowe_DOK.PAR_M_c_Wpr.Miesiac;
                                tableDokOper_KOP.WPBrutto = ProgPlusF5_Czesci_skladowe_DOK.PAR_Brutto.Cena;
                                tableDokOper_KOP.UmPrzych = ProgPlusF5_Czesci_skladowe_DOK.PAR_Umorzenie.Cena;
                                PAR_IloCzSkl.NrCzSkl = ProgPlusF5_Czesci_skladowe_DOK.RET_IloCzSklad.NrCzSkl;
                                PAR_Przychod = ProgPlusF5_Czesci_skladowe_DOK.PAR_Przychod;
                                PAR_Calkowity = ProgPlusF5_Czesci_skladowe_DOK.PAR_Calkowity;
                                PAR_KRST = ProgPlusF5_Czesci_skladowe_DOK.PAR_KRST;
                                PAR_NrInw.S_Indeks = ProgPlusF5_Czesci_skladowe_DOK.PAR_NrInw.S_Indeks;
                                PAR_Dostawca.Konto_anal_ = ProgPlusF5_Czesci_skladowe_DOK.PAR_Dostawca.Konto_anal_;
                                ProcessKeys(true);
                            }
                            ProcessKeys(true);
                            key = null;
                        }
                    }
                    // LiczUmAm and RachBilPod must be non-null when the conditions below are
                    // reached, because ToUpper is called on them directly.
                    if (EdittableDokOper_KOP_StopaBil.ContainsFocus || ActiveControl == EdittableDokOper_KOP_StopaBil)
                    {
                        if (key != null)
                        {
                            if (executionControl.BindControls)
                                if (EdittableDokOper_KOP_StopaBil.Enabled)
                                    if (!EdittableDokOper_KOP_StopaBil.ReadOnly)
                                        if (EdittableDokOper_KOP_StopaBil.IsUserModified)
                                            tableDokOper_KOP.StopaBil = EdittableDokOper_KOP_StopaBil.Value;
                            // The StopaBil lookup needs all of these: a blank PAR_Inny_dokument,
                            // PAR_Przychod true, LiczUmAm other than NN, and RachBilPod equal to B
                            // or O. The comparisons are made after upper-casing and trimming, so a
                            // RachBilPod of " o " qualifies, while P qualifies only in the
                            // StopaPod block.
                            if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(PAR_Inny_dokument),""))
                                if (PAR_Przychod)
                                    if (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableDokOper_KOP.LiczUmAm.ToUpper()),"NN"))
                                        if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableDokOper_KOP.RachBilPod.ToUpper()),"B")||KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableDokOper_KOP.RachBilPod.ToUpper()),"O"))
                            {
                                // PAR_WNP chooses the lookup. When it is false, StAmor receives
                                // the current rate as its fourth argument, zeros as the fifth and
                                // sixth, and PAR_KRST in three places; RET_StAmorMin then replaces
                                // the rate.
                                if (!PAR_WNP)
                                {
                                    ProgStAmor = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IStAmor>(this);
                                    ProgStAmor.Run((System.Int32?)PAR_Rok_S.Rok, (System.Int32?)PAR_KRST, PAR_DSP.DSP, (System.Decimal?)tableDokOper_KOP.StopaBil, (System.Decimal?)0, (System.Decimal?)0, (System.Boolean?)true, (System.Boolean?)true, (System.Int32?)PAR_KRST, (System.Int32?)PAR_KRST);
                                    tableDokOper_KOP.StopaBil = ProgStAmor.RET_StAmorMin;
                                    ProcessKeys(true);
                                }
                                // When PAR_WNP is true, PlusSRodzWNP is run with
                                // PAR_SyRodzWNP.SySlownik and the rate cast to Int32?, and its
                                // RET_IloMies becomes the new rate. This is a separate test of
                                // PAR_WNP, evaluated after the previous branch's ProcessKeys call.
                                if (PAR_WNP)
                                {
                                    ProgPlusSRodzWNP = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSRodzWNP>(this);
                                    ProgPlusSRodzWNP.Run((System.Int32?)PAR_Rok_S.Rok, PAR_SyRodzWNP.SySlownik, (System.Int32?)tableDokOper_KOP.StopaBil, (System.Boolean?)true);
                                    tableDokOper_KOP.StopaBil = ProgPlusSRodzWNP.RET_IloMies;
                                    ProcessKeys(true);
                                }
                            }
                            ProcessKeys(true);
                            key = null;
                        }
                    }
                    // Mirrors the StopaBil block for StopaPod. The only differences are the target
                    // field and that RachBilPod must be P or O instead of B or O.
                    if (EdittableDokOper_KOP_StopaPod.ContainsFocus || ActiveControl == EdittableDokOper_KOP_StopaPod)
                    {
                        if (key != null)
                        {
                            if (executionControl.BindControls)
                                if (EdittableDokOper_KOP_StopaPod.Enabled)
                                    if (!EdittableDokOper_KOP_StopaPod.ReadOnly)
                                        if (EdittableDokOper_KOP_StopaPod.IsUserModified)
                                            tableDokOper_KOP.StopaPod = EdittableDokOper_KOP_StopaPod.Value;
                            if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(PAR_Inny_dokument),""))
                                if (PAR_Przychod)
                                    if (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableDokOper_KOP.LiczUmAm.ToUpper()),"NN"))
                                        if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableDokOper_KOP.RachBilPod.ToUpper()),"P")||KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableDokOper_KOP.RachBilPod.ToUpper()),"O"))
                            {
                                if (!PAR_WNP)
                                {
                                    ProgStAmor = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IStAmor>(this);
                                    ProgStAmor.Run((System.Int32?)PAR_Rok_S.Rok, (System.Int32?)PAR_KRST, PAR_DSP.DSP, (System.Decimal?)tableDokOper_KOP.StopaPod, (System.Decimal?)0, (System.Decimal?)0, (System.Boolean?)true, (System.Boolean?)true, (System.Int32?)PAR_KRST, (System.Int32?)PAR_KRST);
                                    tableDokOper_KOP.StopaPod = ProgStAmor.RET_StAmorMin;
                                    ProcessKeys(true);
                                }
                                if (PAR_WNP)
                                {
                                    ProgPlusSRodzWNP = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSRodzWNP>(this);
                                    ProgPlusSRodzWNP.Run((System.Int32?)PAR_Rok_S.Rok, PAR_SyRodzWNP.SySlownik, (System.Int32?)tableDokOper_KOP.StopaPod, (System.Boolean?)true);
                                    tableDokOper_KOP.StopaPod = ProgPlusSRodzWNP.RET_IloMies;
                                    ProcessKeys(true);
                                }
                            }
                            ProcessKeys(true);
                            key = null;
                        }
                    }
                    // Besides the StopaBil conditions, this coefficient lookup also requires
                    // PAR_WNP to be false, and it has no PlusSRodzWNP branch.
                    if (EdittableDokOper_KOP_WspPodwBil.ContainsFocus || ActiveControl == EdittableDokOper_KOP_WspPodwBil)
                    {
                        if (key != null)
                        {
                            if (executionControl.BindControls)
                                if (EdittableDokOper_KOP_WspPodwBil.Enabled)
                                    if (!EdittableDokOper_KOP_WspPodwBil.ReadOnly)
                                        if (EdittableDokOper_KOP_WspPodwBil.IsUserModified)
                                            tableDokOper_KOP.WspPodwBil = EdittableDokOper_KOP_WspPodwBil.Value;
                            if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(PAR_Inny_dokument),""))
                                if (PAR_Przychod)
                                    if (!PAR_WNP)
                                        if (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableDokOper_KOP.LiczUmAm.ToUpper()),"NN"))
                                            if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableDokOper_KOP.RachBilPod.ToUpper()),"B")||KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableDokOper_KOP.RachBilPod.ToUpper()),"O"))
                            {
                                ProgStAmor = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IStAmor>(this);
                                // Here the coefficient goes in the sixth argument with a zero rate
                                // in the fourth, and RET_WspPodw is read back instead of
                                // RET_StAmorMin.
                                ProgStAmor.Run((System.Int32?)PAR_Rok_S.Rok, (System.Int32?)PAR_KRST, PAR_DSP.DSP, (System.Decimal?)0, (System.Decimal?)0, (System.Decimal?)tableDokOper_KOP.WspPodwBil, (System.Boolean?)true, (System.Boolean?)true, (System.Int32?)PAR_KRST, (System.Int32?)PAR_KRST);
                                tableDokOper_KOP.WspPodwBil = ProgStAmor.RET_WspPodw;
                                ProcessKeys(true);
                            }
                            ProcessKeys(true);
                            key = null;
                        }
                    }
                    // Pod counterpart of the WspPodwBil block, with the same checks except that
                    // RachBilPod must be P or O.
                    if (EdittableDokOper_KOP_WspPodwPod.ContainsFocus || ActiveControl == EdittableDokOper_KOP_WspPodwPod)
                    {
                        if (key != null)
                        {
                            if (executionControl.BindControls)
                                if (EdittableDokOper_KOP_WspPodwPod.Enabled)
                                    if (!EdittableDokOper_KOP_WspPodwPod.ReadOnly)
                                        if (EdittableDokOper_KOP_WspPodwPod.IsUserModified)
                                            tableDokOper_KOP.WspPodwPod = EdittableDokOper_KOP_WspPodwPod.Value;
                            if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(PAR_Inny_dokument),""))
                                if (PAR_Przychod)
                                    if (!PAR_WNP)
                                        if (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableDokOper_KOP.LiczUmAm.ToUpper()),"NN"))
                                            if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableDokOper_KOP.RachBilPod.ToUpper()),"P")||KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableDokOper_KOP.RachBilPod.ToUpper()),"O"))
                            {
                                ProgStAmor = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IStAmor>(this);
                                ProgStAmor.Run((System.Int32?)PAR_Rok_S.Rok, (System.Int32?)PAR_KRST, PAR_DSP.DSP, (System.Decimal?)0, (System.Decimal?)0, (System.Decimal?)tableDokOper_KOP.WspPodwPod, (System.Boolean?)true, (System.Boolean?)true, (System.Int32?)PAR_KRST, (System.Int32?)PAR_KRST);
                                tableDokOper_KOP.WspPodwPod = ProgStAmor.RET_WspPodw;
                                ProcessKeys(true);
                            }
                            ProcessKeys(true);
                            key = null;
                        }
                    }
                    // The write-off amount lookup needs only a blank PAR_Inny_dokument; there is
                    // no PAR_Przychod, PAR_WNP, LiczUmAm or RachBilPod test here.
                    if (EdittableDokOper_KOP_OdpisBil.ContainsFocus || ActiveControl == EdittableDokOper_KOP_OdpisBil)
                    {
                        if (key != null)
                        {
                            if (executionControl.BindControls)
                                if (EdittableDokOper_KOP_OdpisBil.Enabled)
                                    if (!EdittableDokOper_KOP_OdpisBil.ReadOnly)
                                        if (EdittableDokOper_KOP_OdpisBil.IsUserModified)
                                            tableDokOper_KOP.OdpisBil = EdittableDokOper_KOP_OdpisBil.Value;
                            if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(PAR_Inny_dokument),""))
                            {
                                ProgPlusF5_Stawki_kwotowe_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusF5_Stawki_kwotowe_PROC>(this);
                                // The current OdpisBil is the fourteenth argument and 0 the
                                // fifteenth. The call also passes the row's amounts and the
                                // running AmPodNarast from tableAMNKaSTraLink422 as the eighteenth
                                // and last argument.
                                ProgPlusF5_Stawki_kwotowe_PROC.Run((System.Int32?)PAR_Rok_S.Rok, PAR_GrNum, (System.Int32?)PAR_NrDok.NR_dokumentu, (System.Int32?)PAR_KRST, PAR_DSP.DSP, PAR_NrInw.S_Indeks, (System.Boolean?)PAR_Calkowity, PAR_MiesSezon, tableDokOper_KOP.RachBilPod, (System.Decimal?)tableDokOper_KOP.WPBrutto, (System.Decimal?)tableDokOper_KOP.UmPrzych, (System.Int32?)PAR_Rok_Wpr.Rok, (System.Int32?)PAR_M_c_Wpr.Miesiac, (System.Decimal?)tableDokOper_KOP.OdpisBil, (System.Decimal?)0, (System.Boolean?)true, (System.Boolean?)PAR_Przychod, (System.Decimal?)tableAMNKaSTraLink422.AmPodNarast);
                                // Both the write-off and AmPodNarast are overwritten from the
                                // lookup, so this zoom also changes the tableAMNKaSTraLink422 row.
                                tableDokOper_KOP.OdpisBil = ProgPlusF5_Stawki_kwotowe_PROC.RET_Odpis_Bil.Cena;
                                tableAMNKaSTraLink422.AmPodNarast = ProgPlusF5_Stawki_kwotowe_PROC.PAR_AmPodnarast.Cena;
                                ProcessKeys(true);
                            }
                            ProcessKeys(true);
                            key = null;
                        }
                    }
                    // Pod counterpart of the OdpisBil block, under the same single condition.
                    if (EdittableDokOper_KOP_OdpisPod.ContainsFocus || ActiveControl == EdittableDokOper_KOP_OdpisPod)
                    {
                        if (key != null)
                        {
                            if (executionControl.BindControls)
                                if (EdittableDokOper_KOP_OdpisPod.Enabled)
                                    if (!EdittableDokOper_KOP_OdpisPod.ReadOnly)
                                        if (EdittableDokOper_KOP_OdpisPod.IsUserModified)
                                            tableDokOper_KOP.OdpisPod = EdittableDokOper_KOP_OdpisPod.Value;
                            if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(PAR_Inny_dokument),""))
                            {
                                ProgPlusF5_Stawki_kwotowe_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusF5_Stawki_kwotowe_PROC>(this);
                                // Here 0 is the fourteenth argument and OdpisPod the fifteenth.
                                // Unlike the OdpisBil call, AmBilNarast is passed as a nineteenth
                                // argument, and both running totals are copied back along with
                                // OdpisPod.
                                ProgPlusF5_Stawki_kwotowe_PROC.Run((System.Int32?)PAR_Rok_S.Rok, PAR_GrNum, (System.Int32?)PAR_NrDok.NR_dokumentu, (System.Int32?)PAR_KRST, PAR_DSP.DSP, PAR_NrInw.S_Indeks, (System.Boolean?)PAR_Calkowity, PAR_MiesSezon, tableDokOper_KOP.RachBilPod, (System.Decimal?)tableDokOper_KOP.WPBrutto, (System.Decimal?)tableDokOper_KOP.UmPrzych, (System.Int32?)PAR_Rok_Wpr.Rok, (System.Int32?)PAR_M_c_Wpr.Miesiac, (System.Decimal?)0, (System.Decimal?)tableDokOper_KOP.OdpisPod, (System.Boolean?)true, (System.Boolean?)PAR_Przychod, (System.Decimal?)tableAMNKaSTraLink422.AmPodNarast, (System.Decimal?)tableAMNKaSTraLink422.AmBilNarast);
                                tableDokOper_KOP.OdpisPod = ProgPlusF5_Stawki_kwotowe_PROC.RET_Odpis_Pod.Cena;
                                tableAMNKaSTraLink422.AmPodNarast = ProgPlusF5_Stawki_kwotowe_PROC.PAR_AmPodnarast.Cena;
                                tableAMNKaSTraLink422.AmBilNarast = ProgPlusF5_Stawki_kwotowe_PROC.PAR_AmBilNarast.Cena;
                                ProcessKeys(true);
                            }
                            ProcessKeys(true);
                            key = null;
                        }
                    }
                    // Zoom is consumed even when focus is on none of the listed controls, so it is
                    // never resent or passed to global handlers.
                    key = null;
                }
                // Refresh reloads exactly as Cancel does: it reinitialises, loads row 0, and then
                // binds or terminates.
                if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventViewRefresh))
                {
                    InitDatabase();
                    if (RowLoadData(0))
                        BindControls();
                    else
                        Terminate();
                    key = null;
                }
                // If the active control does not take the previous-field key itself, Shift+Tab is
                // sent to move focus backwards.
                if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventPreviousField))
                {
                    if (!KMPRuntime.Lang.Keyboard.AcceptsKey(key, ActiveControl))
                        KMPRuntime.Lang.Keyboard.SendShiftTabKey();
                    key = null;
                }
                // Moves focus forward among tab stops, including nested controls, and wraps past
                // the last control. When the move succeeds and sendKeyBack is false, the method
                // returns true at once, which also skips the recursive call after the finally
                // block.
                if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventNextField))
                {
                    if (!KMPRuntime.Lang.Keyboard.AcceptsKey(key, ActiveControl))
                        if (SelectNextControl(ActiveControl, true, true, true, true))
                            if (!sendKeyBack)
                                return true;
                    key = null;
                }
                // Global handlers receive whatever is left, which is null when a handler above
                // consumed the key, and they return the key that should go on.
                key = KMPRuntime.Flow.GlobalEventHandler.HandleGlobalEvents(key);
                // Unhandled keys are pushed back into the keyboard queue only when the caller
                // passed sendKeyBack true; with false they are dropped here.
                if (sendKeyBack)
                    if (key != null)
                        KMPRuntime.Lang.Keyboard.SendKeys(key);
            }
            finally
            {
                // Lowered on every exit path, including the early returns and exceptions, so one
                // failed key does not leave keys disabled.
                executionControl.DisableKeys = false;
            }
            // Recursion serves as the loop over the buffer: each call handles one key and calls
            // again. The loop ends on an empty buffer, a refusal from executionControl, or the
            // NextField early return. Each processed key adds one stack frame until one of those
            // happens.
            ProcessKeys(sendKeyBack);
            return false;
        }
        #endregion
    }
}
