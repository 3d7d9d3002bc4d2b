/*
 * Drains the form's key buffer one event at a time, and first lets each existing child program
 * handle its own keys. Each event then goes to close, cancel, refresh, zoom, field navigation or a
 * custom user action. A handled event is set to null so that later branches treat it as consumed,
 * and an event still left after the global handler can be sent back to the keyboard. The zoom
 * branch works on whichever value editor has focus: it commits the user's edit into
 * tableKastra_KOP and, in mode "B", runs a helper program from ClassRepository whose results are
 * copied back into the record and the PAR_ fields. The method calls itself after each event until
 * the buffer is empty or keys are refused, and executionControl.DisableKeys stays set while an
 * event is processed. InitializeForm sets up the task, loads row 0, runs the execution flow and
 * binds the controls, and closes the form if loading failed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ZenteNor.AllPrograms;
using RalsaDex;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using static ZenteNor.Main_Program.Main_Program;
using Keyboard = KMPRuntime.Lang.Keyboard;

namespace ZenteNor.P_F4_Wartosci_B
{
    public partial class P_F4_Wartosci_B : Form, IP_F4_Wartosci_B
    {
        /// <summary>
        /// Returns true only when the next-field event moved focus and sendKeyBack is false; every
        /// other exit returns false. sendKeyBack decides whether an unhandled event is pushed back
        /// through Keyboard.SendKeys, and it is passed unchanged to the child programs and to the
        /// recursive drain at the end.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {
                // Child programs run before this form reads the buffer, and each non-null one gets
                // the same sendKeyBack. Each field holds the instance created by the last zoom
                // call that used it, if there was one.
                if (TaskS_CZ_SKLADOWE != null)
                {
                    TaskS_CZ_SKLADOWE.ProcessKeys(sendKeyBack);
                }
                if (TaskOdpisy_ze_STAWKI_WAR != null)
                {
                    TaskOdpisy_ze_STAWKI_WAR.ProcessKeys(sendKeyBack);
                }
                if (ProgDaj_parametry_Wpisz_domyslne != null)
                {
                    ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack);
                }
                if (ProgPlusDaj_parametr_PnB_proc != null)
                {
                    ProgPlusDaj_parametr_PnB_proc.ProcessKeys(sendKeyBack);
                }
                if (ProgPlusiKomunikat_Plus_zabezp_ != null)
                {
                    ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
                }
                if (ProgStAmor != null)
                {
                    ProgStAmor.ProcessKeys(sendKeyBack);
                }
                if (ProgPlusSRodzWNP != null)
                {
                    ProgPlusSRodzWNP.ProcessKeys(sendKeyBack);
                }
                if (ProgCzesci_skladowe != null)
                {
                    ProgCzesci_skladowe.ProcessKeys(sendKeyBack);
                }
                if (ProgPlusF5_Stawki_kwotowe_PROC != null)
                {
                    ProgPlusF5_Stawki_kwotowe_PROC.ProcessKeys(sendKeyBack);
                }
                if (ProgPlusiNacisnij_klawisz != null)
                {
                    ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);
                }
                if (ProgPlusSKRST != null)
                {
                    ProgPlusSKRST.ProcessKeys(sendKeyBack);
                }
                // When executionControl refuses keys for this form and recordInitControl, the
                // buffer is cleared so pending events are discarded rather than kept, and no
                // recursion follows.
                if (!executionControl.CanAcceptKeys(this, recordInitControl))
                {
                    Keyboard.KeyClear();

                    return false;
                }

                // Set before any handler runs and reset in the finally block, so the flag is
                // cleared on every exit path, including early returns and exceptions.
                executionControl.DisableKeys = true;

                // Peeking first lets an empty buffer end the drain without consuming anything;
                // this is the normal stop condition for the recursion at the end of the method.
                String localEvent = Keyboard.PeekKeyBuffer();

                if (String.IsNullOrEmpty(localEvent))
                {
                    return false;
                }

                // Removes the event that was just peeked; from here on this call owns it.
                localEvent = Keyboard.PoolKeyBuffer();

                // Custom user action 11 is consumed before This.ProcessKeys can see it.
                if (Keyboard.IsEventKey(localEvent, KMPRuntime.Lang.EventDefs.EventUserAction11))
                {
                    EventCustomActivationUser_Action_11();

                    localEvent = null;
                }

                // If This.ProcessKeys reports the event as handled, clearing it stops every later
                // branch of this form and the send-back as well.
                if (This.ProcessKeys(localEvent, this))
                {
                    localEvent = null;
                }

                // Close and Exit both end the form through Terminate; Exit is tested separately
                // below and takes the same action.
                if (Keyboard.IsEventKey(localEvent, KMPRuntime.Lang.EventDefs.EventClose))
                {
                    Terminate();

                    localEvent = null;
                }

                // Cancel throws away unsaved edits by reinitialising the database and reloading
                // row 0. A successful load rebinds the controls and a failed one closes the form.
                // View refresh below runs the same steps.
                if (Keyboard.IsEventKey(localEvent, KMPRuntime.Lang.EventDefs.EventCancel))
                {
                    InitDatabase();
                     
                    if (RowLoadData(0))
                    {
                        BindControls();
                    }
                    else
                    {
                        Terminate();
                    }

                    localEvent = null;
                }

                if (Keyboard.IsEventKey(localEvent, KMPRuntime.Lang.EventDefs.EventExit))
                {
                    Terminate();

                    localEvent = null;
                }

                // Zoom acts on the editor that has focus, tested by ContainsFocus or
                // ActiveControl. Each editor block first copies the editor's value into
                // tableKastra_KOP, but only when controls are bound and the editor is enabled,
                // writable and user-modified, so the helper works on what was just typed. The
                // first matching block sets localEvent to null, so the localEvent check in every
                // later block skips it.
                if (Keyboard.IsEventKey(localEvent, KMPRuntime.Lang.EventDefs.EventZoom))
                {
                    if (EdittableKastra_KOP_WPBrutto.ContainsFocus || ActiveControl == EdittableKastra_KOP_WPBrutto)
                    {
                        if (localEvent != null)
                        {
                            if (executionControl.BindControls && ((TextEditor)EdittableKastra_KOP_WPBrutto).Enabled && !((TextEditor)EdittableKastra_KOP_WPBrutto).ReadOnly && ((TextEditor)EdittableKastra_KOP_WPBrutto).IsUserModified)
                            {
                                // Commits the typed gross value so that it reaches the
                                // component-parts program below.
                                tableKastra_KOP.WPBrutto = EdittableKastra_KOP_WPBrutto.Value;
                            }
                            if (Strings.StrEquals(PAR_Tryb, "B"))
                            {

                                // A new instance is requested every time and stored in the field,
                                // so the child-program forwarding at the top of ProcessKeys
                                // reaches it. The fourteenth argument is always true here, because
                                // this branch runs only in mode "B".
                                ProgCzesci_skladowe = ClassRepository.Repository.Provide<ICzesci_skladowe>(this);

                                ProgCzesci_skladowe.Run(PAR_Rok_S.Rok, PAR_Rok_Wpr.Rok, PAR_M_c_Wpr.Miesiac, PAR_KRST, PAR_NrInw.S_Indeks, PAR_Tryb, PAR_RokProd.Rok, PAR_M_cProd.Miesiac, PAR_Nazwa.NZ_asortymentu, PAR_NrFabr.NrFabr, PAR_DzReal.Data, PAR_DzEkspl.Data, PAR_DzZakup.Data, Strings.StrEquals(PAR_Tryb, "B"), tableKastra_KOP.WPBrutto, tableKastra_KOP.UmNarast, PAR_IloCzSkl.NrCzSkl, PAR_Dostawca.Konto_anal_);
                                // Copies the program's outputs back over the values that were
                                // passed in: production year and month, name, serial, the three
                                // dates, gross value, UmNarast, component count and supplier.
                                PAR_RokProd.Rok = ProgCzesci_skladowe.PAR_Rok_prod.Rok;
                                PAR_M_cProd.Miesiac = ProgCzesci_skladowe.PAR_Mc_prod.Miesiac;
                                PAR_Nazwa.NZ_asortymentu = ProgCzesci_skladowe.PAR_Nazwa.NZ_asortymentu;
                                PAR_NrFabr.NrFabr = ProgCzesci_skladowe.PAR_Nr_Fabr.NrFabr;
                                PAR_DzReal.Data = ProgCzesci_skladowe.PAR_Dz_Przych.Data;
                                PAR_DzEkspl.Data = ProgCzesci_skladowe.PAR_Dz_Ekspl.Data;
                                PAR_DzZakup.Data = ProgCzesci_skladowe.PAR_Dz_Zakup.Data;
                                tableKastra_KOP.WPBrutto = ProgCzesci_skladowe.PAR_Brutto.Cena;
                                tableKastra_KOP.UmNarast = ProgCzesci_skladowe.PAR_Umorzenie.Cena;
                                PAR_IloCzSkl.NrCzSkl = ProgCzesci_skladowe.RET_IloCzSklad.NrCzSkl;
                                PAR_Dostawca.Konto_anal_ = ProgCzesci_skladowe.PAR_Dostawca.Konto_anal_;
                                // Re-enters with sendKeyBack true so that events queued while the
                                // program ran are processed and any unhandled ones are sent back.
                                ProcessKeys(true);
                            }
                            ProcessKeys(true);
                            localEvent = null;
                        }
                    }
                    if (EdittableKastra_KOP_StopaBil.ContainsFocus || ActiveControl == EdittableKastra_KOP_StopaBil)
                    {
                        if (localEvent != null)
                        {
                            if (executionControl.BindControls && ((TextEditor)EdittableKastra_KOP_StopaBil).Enabled && !((TextEditor)EdittableKastra_KOP_StopaBil).ReadOnly && ((TextEditor)EdittableKastra_KOP_StopaBil).IsUserModified)
                            {
                                tableKastra_KOP.StopaBil = EdittableKastra_KOP_StopaBil.Value;
                            }
                            // The rate lookup runs only in mode "B" when LiczUmAm, trimmed and
                            // upper-cased, is not "NN", and RachBilPod is "B" or "O". For example,
                            // " o " becomes "O" and passes, while "P" fails here and is handled by
                            // the StopaPod block instead.
                            if (Strings.StrEquals(PAR_Tryb, "B") && !Strings.StrEquals(Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "NN"))
                            {
                                if (Strings.StrEquals(Strings.STrim(tableKastra_KOP.RachBilPod.ToUpper()), "B") || Strings.StrEquals(Strings.STrim(tableKastra_KOP.RachBilPod.ToUpper()), "O"))
                                {
                                    // PAR_WNP picks the helper. Without it the rate becomes
                                    // StAmor's RET_StAmorMin; with it, PlusSRodzWNP returns
                                    // RET_IloMies, which replaces the rate.
                                    if (!PAR_WNP)
                                    {

                                        ProgStAmor = ClassRepository.Repository.Provide<IStAmor>(this);

                                        ProgStAmor.Run(PAR_Rok_S.Rok, PAR_KRST, PAR_DSP.DSP, tableKastra_KOP.StopaBil, 0, 0, true, true, (int?)PAR_KRST, PAR_KRST);
                                        tableKastra_KOP.StopaBil = ProgStAmor.RET_StAmorMin;
                                        ProcessKeys(true);
                                    }
                                    if (PAR_WNP)
                                    {

                                        ProgPlusSRodzWNP = ClassRepository.Repository.Provide<IPlusSRodzWNP>(this);

                                        // The rate is converted to int? through decimal?, so a
                                        // fractional value is truncated toward zero: 12.7 is
                                        // passed as 12. The returned RET_IloMies is cast back to
                                        // decimal and stored in StopaBil.
                                        ProgPlusSRodzWNP.Run(PAR_Rok_S.Rok, PAR_SyRodzWNP.SySlownik, (int?)(decimal?)tableKastra_KOP.StopaBil, true);
                                        tableKastra_KOP.StopaBil = (decimal)ProgPlusSRodzWNP.RET_IloMies;
                                        ProcessKeys(true);
                                    }
                                }
                            }
                            ProcessKeys(true);
                            localEvent = null;
                        }
                    }
                    if (EdittableKastra_KOP_StopaPod.ContainsFocus || ActiveControl == EdittableKastra_KOP_StopaPod)
                    {
                        if (localEvent != null)
                        {
                            if (executionControl.BindControls && ((TextEditor)EdittableKastra_KOP_StopaPod).Enabled && !((TextEditor)EdittableKastra_KOP_StopaPod).ReadOnly && ((TextEditor)EdittableKastra_KOP_StopaPod).IsUserModified)
                            {
                                tableKastra_KOP.StopaPod = EdittableKastra_KOP_StopaPod.Value;
                            }
                            if (Strings.StrEquals(PAR_Tryb, "B") && !Strings.StrEquals(Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "NN"))
                            {
                                // Works like the StopaBil block but for StopaPod. Here RachBilPod
                                // must be "P" or "O", so a value of "O" enables both rates.
                                if (Strings.StrEquals(Strings.STrim(tableKastra_KOP.RachBilPod.ToUpper()), "P") || Strings.StrEquals(Strings.STrim(tableKastra_KOP.RachBilPod.ToUpper()), "O"))
                                {
                                    if (!PAR_WNP)
                                    {

                                        ProgStAmor = ClassRepository.Repository.Provide<IStAmor>(this);

                                        ProgStAmor.Run(PAR_Rok_S.Rok, PAR_KRST, PAR_DSP.DSP, tableKastra_KOP.StopaPod, 0, 0, true, true, (int?)PAR_KRST, PAR_KRST);
                                        tableKastra_KOP.StopaPod = ProgStAmor.RET_StAmorMin;
                                        ProcessKeys(true);
                                    }
                                    if (PAR_WNP)
                                    {

                                        ProgPlusSRodzWNP = ClassRepository.Repository.Provide<IPlusSRodzWNP>(this);

                                        ProgPlusSRodzWNP.Run(PAR_Rok_S.Rok, PAR_SyRodzWNP.SySlownik, (int?)(decimal?)tableKastra_KOP.StopaPod, true);
                                        tableKastra_KOP.StopaPod = (decimal)ProgPlusSRodzWNP.RET_IloMies;
                                        ProcessKeys(true);
                                    }
                                }
                            }
                            ProcessKeys(true);
                            localEvent = null;
                        }
                    }
                    if (EdittableKastra_KOP_WspPodwBil.ContainsFocus || ActiveControl == EdittableKastra_KOP_WspPodwBil)
                    {
                        if (localEvent != null)
                        {
                            if (executionControl.BindControls && ((TextEditor)EdittableKastra_KOP_WspPodwBil).Enabled && !((TextEditor)EdittableKastra_KOP_WspPodwBil).ReadOnly && ((TextEditor)EdittableKastra_KOP_WspPodwBil).IsUserModified)
                            {
                                tableKastra_KOP.WspPodwBil = EdittableKastra_KOP_WspPodwBil.Value;
                            }
                            // The coefficient lookup also needs PAR_WNP to be false, so there is
                            // no PlusSRodzWNP branch. The coefficient goes in the sixth argument
                            // with both rate arguments set to zero, and RET_WspPodw replaces it.
                            if (Strings.StrEquals(PAR_Tryb, "B") && !PAR_WNP && !Strings.StrEquals(Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "NN"))
                            {
                                if (Strings.StrEquals(Strings.STrim(tableKastra_KOP.RachBilPod.ToUpper()), "B") || Strings.StrEquals(Strings.STrim(tableKastra_KOP.RachBilPod.ToUpper()), "O"))
                                {

                                    ProgStAmor = ClassRepository.Repository.Provide<IStAmor>(this);

                                    ProgStAmor.Run(PAR_Rok_S.Rok, PAR_KRST, PAR_DSP.DSP, 0, 0, tableKastra_KOP.WspPodwBil, true, true, (int?)PAR_KRST, PAR_KRST);
                                    tableKastra_KOP.WspPodwBil = ProgStAmor.RET_WspPodw;
                                    ProcessKeys(true);
                                }
                            }
                            ProcessKeys(true);
                            localEvent = null;
                        }
                    }
                    if (EdittableKastra_KOP_WspPodwPod.ContainsFocus || ActiveControl == EdittableKastra_KOP_WspPodwPod)
                    {
                        if (localEvent != null)
                        {
                            if (executionControl.BindControls && ((TextEditor)EdittableKastra_KOP_WspPodwPod).Enabled && !((TextEditor)EdittableKastra_KOP_WspPodwPod).ReadOnly && ((TextEditor)EdittableKastra_KOP_WspPodwPod).IsUserModified)
                            {
                                tableKastra_KOP.WspPodwPod = EdittableKastra_KOP_WspPodwPod.Value;
                            }
                            if (Strings.StrEquals(PAR_Tryb, "B") && !PAR_WNP && !Strings.StrEquals(Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "NN"))
                            {
                                // Same as the WspPodwBil block, except that it is gated on
                                // RachBilPod being "P" or "O".
                                if (Strings.StrEquals(Strings.STrim(tableKastra_KOP.RachBilPod.ToUpper()), "P") || Strings.StrEquals(Strings.STrim(tableKastra_KOP.RachBilPod.ToUpper()), "O"))
                                {

                                    ProgStAmor = ClassRepository.Repository.Provide<IStAmor>(this);

                                    ProgStAmor.Run(PAR_Rok_S.Rok, PAR_KRST, PAR_DSP.DSP, 0, 0, tableKastra_KOP.WspPodwPod, true, true, (int?)PAR_KRST, PAR_KRST);
                                    tableKastra_KOP.WspPodwPod = ProgStAmor.RET_WspPodw;
                                    ProcessKeys(true);
                                }
                            }
                            ProcessKeys(true);
                            localEvent = null;
                        }
                    }
                    if (EdittableKastra_KOP_OdpisBil.ContainsFocus || ActiveControl == EdittableKastra_KOP_OdpisBil)
                    {
                        if (localEvent != null)
                        {
                            if (executionControl.BindControls && ((TextEditor)EdittableKastra_KOP_OdpisBil).Enabled && !((TextEditor)EdittableKastra_KOP_OdpisBil).ReadOnly && ((TextEditor)EdittableKastra_KOP_OdpisBil).IsUserModified)
                            {
                                tableKastra_KOP.OdpisBil = EdittableKastra_KOP_OdpisBil.Value;
                            }
                            // In mode "B" the program receives the current RachBilPod, WPBrutto,
                            // UmNarast, entry year and month, and the two accrued totals
                            // AmPodNarast and AmBilNarast. OdpisBil goes in the fourteenth
                            // argument and the fifteenth is zero.
                            if (Strings.StrEquals(PAR_Tryb, "B"))
                            {

                                ProgPlusF5_Stawki_kwotowe_PROC = ClassRepository.Repository.Provide<IPlusF5_Stawki_kwotowe_PROC>(this);

                                ProgPlusF5_Stawki_kwotowe_PROC.Run(PAR_Rok_S.Rok, "", 0, PAR_KRST, PAR_DSP.DSP, PAR_NrInw.S_Indeks, false, PAR_MiesSezon, tableKastra_KOP.RachBilPod, tableKastra_KOP.WPBrutto, tableKastra_KOP.UmNarast, PAR_Rok_Wpr.Rok, PAR_M_c_Wpr.Miesiac, tableKastra_KOP.OdpisBil, 0, true, true, tableKastra_KOP.AmPodNarast, tableKastra_KOP.AmBilNarast);
                                // Besides the new OdpisBil, the program's AmPodNarast and
                                // AmBilNarast are copied back, so a single zoom can change three
                                // record fields.
                                tableKastra_KOP.OdpisBil = ProgPlusF5_Stawki_kwotowe_PROC.RET_Odpis_Bil.Cena;
                                tableKastra_KOP.AmPodNarast = ProgPlusF5_Stawki_kwotowe_PROC.PAR_AmPodnarast.Cena;
                                tableKastra_KOP.AmBilNarast = ProgPlusF5_Stawki_kwotowe_PROC.PAR_AmBilNarast.Cena;
                                ProcessKeys(true);
                            }
                            ProcessKeys(true);
                            localEvent = null;
                        }
                    }
                    if (EdittableKastra_KOP_OdpisPod.ContainsFocus || ActiveControl == EdittableKastra_KOP_OdpisPod)
                    {
                        if (localEvent != null)
                        {
                            if (executionControl.BindControls && ((TextEditor)EdittableKastra_KOP_OdpisPod).Enabled && !((TextEditor)EdittableKastra_KOP_OdpisPod).ReadOnly && ((TextEditor)EdittableKastra_KOP_OdpisPod).IsUserModified)
                            {
                                tableKastra_KOP.OdpisPod = EdittableKastra_KOP_OdpisPod.Value;
                            }
                            if (Strings.StrEquals(PAR_Tryb, "B"))
                            {

                                ProgPlusF5_Stawki_kwotowe_PROC = ClassRepository.Repository.Provide<IPlusF5_Stawki_kwotowe_PROC>(this);

                                // The arguments match the OdpisBil call with the two write-off
                                // positions swapped: zero in the fourteenth and OdpisPod in the
                                // fifteenth. The result comes from RET_Odpis_Pod.
                                ProgPlusF5_Stawki_kwotowe_PROC.Run(PAR_Rok_S.Rok, "", 0, PAR_KRST, PAR_DSP.DSP, PAR_NrInw.S_Indeks, false, PAR_MiesSezon, tableKastra_KOP.RachBilPod, tableKastra_KOP.WPBrutto, tableKastra_KOP.UmNarast, PAR_Rok_Wpr.Rok, PAR_M_c_Wpr.Miesiac, 0, tableKastra_KOP.OdpisPod, true, true, tableKastra_KOP.AmPodNarast, tableKastra_KOP.AmBilNarast);
                                tableKastra_KOP.OdpisPod = ProgPlusF5_Stawki_kwotowe_PROC.RET_Odpis_Pod.Cena;
                                tableKastra_KOP.AmPodNarast = ProgPlusF5_Stawki_kwotowe_PROC.PAR_AmPodnarast.Cena;
                                tableKastra_KOP.AmBilNarast = ProgPlusF5_Stawki_kwotowe_PROC.PAR_AmBilNarast.Cena;
                                ProcessKeys(true);
                            }
                            ProcessKeys(true);
                            localEvent = null;
                        }
                    }
                    // Zoom is always consumed here, even when none of the listed editors has
                    // focus.
                    localEvent = null;
                }


                if (Keyboard.IsEventKey(localEvent, KMPRuntime.Lang.EventDefs.EventViewRefresh))
                {
                    // Same reload sequence as Cancel: reinitialise, load row 0, then bind the
                    // controls or terminate.
                    InitDatabase();
                     
                    if (RowLoadData(0))
                    {
                        BindControls();
                    }
                    else
                    {
                        Terminate();
                    }

                    localEvent = null;
                }


                if (Keyboard.IsEventKey(localEvent, KMPRuntime.Lang.EventDefs.EventPreviousField))
                {
                    // If the active control accepts this key itself, focus stays where it is;
                    // otherwise Shift+Tab is sent to move to the previous field.
                    if (!Keyboard.AcceptsKey(localEvent, ActiveControl))
                    {
                        Keyboard.SendShiftTabKey();
                    }

                    localEvent = null;
                }


                if (Keyboard.IsEventKey(localEvent, KMPRuntime.Lang.EventDefs.EventNextField))
                {
                    if (!Keyboard.AcceptsKey(localEvent, ActiveControl))
                    {
                        // SelectNextControl moves forward among tab-stop controls, including
                        // nested ones, and wraps at the end. When it succeeds and sendKeyBack is
                        // false, the method returns true at once. The finally block still clears
                        // DisableKeys, but the recursive drain is skipped, so the remaining
                        // buffered events wait for the next call.
                        if (SelectNextControl(ActiveControl, true, true, true, true) && !sendKeyBack)
                        {
                            return true;
                        }
                    }

                    localEvent = null;
                }

                // Any event no branch consumed goes to the global handler, and whatever it returns
                // is the event used from here on.
                localEvent = GlobalEventHandler.HandleGlobalEvents(localEvent);

                // A leftover event is pushed back through Keyboard.SendKeys only when sendKeyBack
                // is set; otherwise it is dropped.
                if (sendKeyBack)
                {
                    if (localEvent != null)
                    {
                        Keyboard.SendKeys(localEvent);
                    }
                }
            }
            finally
            {
                executionControl.DisableKeys = false;
            }

            // Reached only after an event was taken from the buffer and handled without an early
            // return. Recursing handles the next buffered event, so one call drains the buffer and
            // stops when the peek finds it empty. Each queued event adds one stack frame.
            ProcessKeys(sendKeyBack);

            return false;

        }
        /// <summary>
        /// TaskInitialize runs before the database is touched, and ExecuteFlow runs after row 0 is
        /// loaded but before BindControls.
        /// </summary>
        private void InitializeForm()
        {
            TaskInitialize();

            Boolean loadData = true;
            InitDatabase();
                     
            // The initial true is overwritten here, and the load result is kept until after
            // binding.
            loadData = RowLoadData(0);

            executionControl.ExecuteFlow(this, null, ActiveControl);
                             
            // Controls are bound even when the load failed, and only then is the form terminated.
            // Cancel and refresh differ here: they skip binding when the load fails.
            BindControls();

            if (!loadData)
            {
                Terminate();
            }
        }

        private void P_F4_Wartosci_B_Shown(object sender, EventArgs e)
        {
        }
    }
}
