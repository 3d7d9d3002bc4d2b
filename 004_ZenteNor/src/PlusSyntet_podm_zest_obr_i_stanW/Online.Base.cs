/*
 * Handles keyboard events, field exits and record flow for the Online form. Online_KeyDown puts
 * each key into the Keyboard buffer and calls ProcessKeys, which first passes control to any
 * sub-programs this form has opened and then reads one buffered key at a time. Each key is checked
 * against a fixed series of event tests, and the first test that handles it nulls it so later
 * tests skip it. The Zoom key opens a lookup program for the focused edit and writes the chosen
 * value back into the bound field. PerformGUI runs when focus leaves certain fields: it validates
 * the WNP and ST choices and, at the end of a record, loads the next row.
 */
namespace ZenteNor.PlusSyntet_podm_zest_obr_i_stanW
{
    #region Using directives

    using System;
    using System.Windows.Forms;
    using System.Collections;
    using System.ComponentModel;

    using KMPRuntime.Attribute;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.Report;
    using KMPRuntime.UI;

    using ZenteNor.Main_Program;
    using RalsaDex;

    using ZenteNor.AllPrograms;

    #endregion

    public partial class Online : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns true only when a NextField event moves focus and sendKeyBack is false; every
        /// other path returns false. The sendKeyBack argument decides whether a key that nothing
        /// here consumed is pushed back into the input with Keyboard.SendKeys. The method calls
        /// itself at the end, so one call keeps reading keys until the buffer is empty or the
        /// execution control refuses keys. The early returns inside the try skip that final
        /// self-call.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {
				 			// Each lookup sub-program held in a Prog field gets a turn at the keys
				 			// before this form reads any. A field stays null until the matching
				 			// lookup is first provided in PerformGUI or in the Zoom branch below.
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

				 			if (ProgNacisnietoButtonOK != null) {
						ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);
				}

				 			if (ProgPlusiNacisnij_klawisz != null) {
						ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);
				}

                // When the execution control will not take keys for this form and
                // recordInitControl, the whole buffer is discarded rather than left waiting, and
                // processing stops.
                if (!executionControl.CanAcceptKeys(this, recordInitControl))
                {
                    Keyboard.KeyClear();
                    return false;
                }
                // The flag stays set while one key is handled, and the finally block always clears
                // it. A nested ProcessKeys call also clears it in its own finally, so it is
                // already false once that nested call returns.
                executionControl.DisableKeys = true;
                string key = Keyboard.PeekKeyBuffer();
                // The key is peeked first, so an empty buffer ends the loop without removing
                // anything. This is the normal way the self-recursion at the end of the method
                // stops.
                if (string.IsNullOrEmpty(key))
                {
                    return false;
                }
                // From here on, key holds the single key just removed from the buffer. Setting it
                // to null marks it as consumed, because Keyboard.IsEventKey is then tested against
                // null for every later event.
                key = Keyboard.PoolKeyBuffer();
				// User actions 20 and 19 are tested before the main program sees the key, so this
				// form's handlers for them take precedence over any global handling.
				if (Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventUserAction20))
				{
					EventCustomActivationUser_Action_20();
					key = null;
				}
				if (Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventUserAction19))
				{
					EventCustomActivationUser_Action_19();
					key = null;
				}
				// The main program gets the key before any of the form's own events. If it reports
				// the key as handled, none of the checks below act on it.
				if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this)) { key = null; }
                // Close and Exit both end the form through Terminate, with no reload step.
                if (Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventClose)) 
                {
                    Terminate();
                    key = null;
                }
                // Cancel discards the current state by reinitialising the database and reloading
                // row 0. If that row cannot be loaded the form terminates instead of rebinding,
                // and ViewRefresh below follows the same steps.
                if (Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventCancel)) 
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
                    key = null;
                }
                if (Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventExit)) 
                {
                    Terminate();
                    key = null;
                }
                // Zoom acts on whichever single edit holds focus or is the ActiveControl. The key
                // is set to null at the end of this block even when no listed edit is focused, so
                // an unmatched Zoom key is never passed on.
                if (Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventZoom)) 
                {
                    // The key != null guard matters because an earlier edit in this chain may
                    // already have consumed the key. Without it, a second lookup could open for
                    // the same Zoom press.
                    if (EditVE_Grupa_WNP_SySlownik.ContainsFocus || (ActiveControl == EditVE_Grupa_WNP_SySlownik))
                    {
                        if (key != null)
                        {
                            // Text typed by the user is copied into the bound field only while
                            // binding is active and the edit is enabled, writable and modified.
                            // The lookup then starts from what the user typed, not from the last
                            // bound value.
                            if (executionControl.BindControls && EditVE_Grupa_WNP_SySlownik.Enabled && !EditVE_Grupa_WNP_SySlownik.ReadOnly && EditVE_Grupa_WNP_SySlownik.IsUserModified)
                            {
                                this.VE_Grupa_WNP.SySlownik = EditVE_Grupa_WNP_SySlownik.Text;
                            }
							// The group lookup opens only when the WNP flag in the parent's
							// tableAMParAmorLink68 is set. Without that flag, Zoom here only
							// commits the typed text and drains the buffer.
							if (parent.tableAMParAmorLink68.WNP)
							{
								ProgPlusSGrupWNP = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSGrupWNP>(this);
								ProgPlusSGrupWNP.Run(parent.v0_rok.Rok, VE_Grupa_WNP.SySlownik, true);
								VE_Grupa_WNP.SySlownik = ProgPlusSGrupWNP.RET_SyGrpWNP.SySlownik;
								// Drains keys queued while the lookup ran, passing unconsumed ones
								// back. The extra call after this block means the key buffer is
								// drained twice when the lookup opened.
								ProcessKeys(true);
							}
                            ProcessKeys(true);
                            key = null;
                        }
                    }
                    // The remaining Zoom branches all follow one pattern for a field pair ending
                    // in OD or DO. First the edited value is committed, with numeric edits cast
                    // from Value to int. Then the matching program runs with the year from
                    // parent.v0_rok.Rok and the current value, and its RET_ result replaces the
                    // field after Run returns.
                    if (EditqZakOD_SY_zakladu_Z.ContainsFocus || (ActiveControl == EditqZakOD_SY_zakladu_Z))
                    {
                        if (key != null)
                        {
                            if (executionControl.BindControls && EditqZakOD_SY_zakladu_Z.Enabled && !EditqZakOD_SY_zakladu_Z.ReadOnly && EditqZakOD_SY_zakladu_Z.IsUserModified)
                            {
                                this.qZakOD.SY_zakladu_Z = (int)EditqZakOD_SY_zakladu_Z.Value;
                            }
							// The Prog field is replaced by the instance just provided, so later
							// ProcessKeys calls forward keys to this lookup.
							ProgP_Zaklady = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zaklady>(this);
							ProgP_Zaklady.Run(parent.v0_rok.Rok, qZakOD.SY_zakladu_Z, true);
							qZakOD.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
                            // Two back-to-back calls each drain whatever keys are still buffered.
                            // The second call only has work to do if keys arrived during the
                            // first.
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (EditqZakDO_SY_zakladu_Z.ContainsFocus || (ActiveControl == EditqZakDO_SY_zakladu_Z))
                    {
                        if (key != null)
                        {
                            if (executionControl.BindControls && EditqZakDO_SY_zakladu_Z.Enabled && !EditqZakDO_SY_zakladu_Z.ReadOnly && EditqZakDO_SY_zakladu_Z.IsUserModified)
                            {
                                this.qZakDO.SY_zakladu_Z = (int)EditqZakDO_SY_zakladu_Z.Value;
                            }
							ProgP_Zaklady = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zaklady>(this);
							ProgP_Zaklady.Run(parent.v0_rok.Rok, qZakDO.SY_zakladu_Z, true);
							qZakDO.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = null;
                        }
                    }
                    // These KRST fields take RET_SKRST directly as the new value, while the other
                    // lookups return a record whose SySlownik or SY_zakladu_Z member is copied.
                    if (EditqKRSTOD_KRST.ContainsFocus || (ActiveControl == EditqKRSTOD_KRST))
                    {
                        if (key != null)
                        {
                            if (executionControl.BindControls && EditqKRSTOD_KRST.Enabled && !EditqKRSTOD_KRST.ReadOnly && EditqKRSTOD_KRST.IsUserModified)
                            {
                                this.qKRSTOD.KRST = (int)EditqKRSTOD_KRST.Value;
                            }
							ProgPlusSKRST = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSKRST>(this);
							ProgPlusSKRST.Run(parent.v0_rok.Rok, qKRSTOD.KRST, true);
							qKRSTOD.KRST = ProgPlusSKRST.RET_SKRST;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (EditqKRSTDO_KRST.ContainsFocus || (ActiveControl == EditqKRSTDO_KRST))
                    {
                        if (key != null)
                        {
                            if (executionControl.BindControls && EditqKRSTDO_KRST.Enabled && !EditqKRSTDO_KRST.ReadOnly && EditqKRSTDO_KRST.IsUserModified)
                            {
                                this.qKRSTDO.KRST = (int)EditqKRSTDO_KRST.Value;
                            }
							ProgPlusSKRST = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSKRST>(this);
							ProgPlusSKRST.Run(parent.v0_rok.Rok, qKRSTDO.KRST, true);
							qKRSTDO.KRST = ProgPlusSKRST.RET_SKRST;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (EditqGrMajOD_SySlownik.ContainsFocus || (ActiveControl == EditqGrMajOD_SySlownik))
                    {
                        if (key != null)
                        {
                            if (executionControl.BindControls && EditqGrMajOD_SySlownik.Enabled && !EditqGrMajOD_SySlownik.ReadOnly && EditqGrMajOD_SySlownik.IsUserModified)
                            {
                                this.qGrMajOD.SySlownik = EditqGrMajOD_SySlownik.Text;
                            }
							ProgP_SGrup = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SGrup>(this);
							ProgP_SGrup.Run(parent.v0_rok.Rok, qGrMajOD.SySlownik, true);
							qGrMajOD.SySlownik = ProgP_SGrup.RET_SyGrpRoMaj.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (EditqGrMajDO_SySlownik.ContainsFocus || (ActiveControl == EditqGrMajDO_SySlownik))
                    {
                        if (key != null)
                        {
                            if (executionControl.BindControls && EditqGrMajDO_SySlownik.Enabled && !EditqGrMajDO_SySlownik.ReadOnly && EditqGrMajDO_SySlownik.IsUserModified)
                            {
                                this.qGrMajDO.SySlownik = EditqGrMajDO_SySlownik.Text;
                            }
							ProgP_SGrup = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SGrup>(this);
							ProgP_SGrup.Run(parent.v0_rok.Rok, qGrMajDO.SySlownik, true);
							qGrMajDO.SySlownik = ProgP_SGrup.RET_SyGrpRoMaj.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (EditqRodzMajOD_SySlownik.ContainsFocus || (ActiveControl == EditqRodzMajOD_SySlownik))
                    {
                        if (key != null)
                        {
                            if (executionControl.BindControls && EditqRodzMajOD_SySlownik.Enabled && !EditqRodzMajOD_SySlownik.ReadOnly && EditqRodzMajOD_SySlownik.IsUserModified)
                            {
                                this.qRodzMajOD.SySlownik = EditqRodzMajOD_SySlownik.Text;
                            }
							ProgP_SRoMaj = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SRoMaj>(this);
							ProgP_SRoMaj.Run(parent.v0_rok.Rok, qRodzMajOD.SySlownik, true);
							qRodzMajOD.SySlownik = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (EditqRodzMajDO_SySlownik.ContainsFocus || (ActiveControl == EditqRodzMajDO_SySlownik))
                    {
                        if (key != null)
                        {
                            if (executionControl.BindControls && EditqRodzMajDO_SySlownik.Enabled && !EditqRodzMajDO_SySlownik.ReadOnly && EditqRodzMajDO_SySlownik.IsUserModified)
                            {
                                this.qRodzMajDO.SySlownik = EditqRodzMajDO_SySlownik.Text;
                            }
							ProgP_SRoMaj = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SRoMaj>(this);
							ProgP_SRoMaj.Run(parent.v0_rok.Rok, qRodzMajDO.SySlownik, true);
							qRodzMajDO.SySlownik = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (EditqSGWOD_SySlownik.ContainsFocus || (ActiveControl == EditqSGWOD_SySlownik))
                    {
                        if (key != null)
                        {
                            if (executionControl.BindControls && EditqSGWOD_SySlownik.Enabled && !EditqSGWOD_SySlownik.ReadOnly && EditqSGWOD_SySlownik.IsUserModified)
                            {
                                this.qSGWOD.SySlownik = EditqSGWOD_SySlownik.Text;
                            }
							ProgP_SSGW = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SSGW>(this);
							ProgP_SSGW.Run(parent.v0_rok.Rok, qSGWOD.SySlownik, true);
							qSGWOD.SySlownik = ProgP_SSGW.RET_SyGoWy.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (EditqSGWDO_SySlownik.ContainsFocus || (ActiveControl == EditqSGWDO_SySlownik))
                    {
                        if (key != null)
                        {
                            if (executionControl.BindControls && EditqSGWDO_SySlownik.Enabled && !EditqSGWDO_SySlownik.ReadOnly && EditqSGWDO_SySlownik.IsUserModified)
                            {
                                this.qSGWDO.SySlownik = EditqSGWDO_SySlownik.Text;
                            }
							ProgP_SSGW = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SSGW>(this);
							ProgP_SSGW.Run(parent.v0_rok.Rok, qSGWDO.SySlownik, true);
							qSGWDO.SySlownik = ProgP_SSGW.RET_SyGoWy.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (EditqRodzDzOD_SySlownik.ContainsFocus || (ActiveControl == EditqRodzDzOD_SySlownik))
                    {
                        if (key != null)
                        {
                            if (executionControl.BindControls && EditqRodzDzOD_SySlownik.Enabled && !EditqRodzDzOD_SySlownik.ReadOnly && EditqRodzDzOD_SySlownik.IsUserModified)
                            {
                                this.qRodzDzOD.SySlownik = EditqRodzDzOD_SySlownik.Text;
                            }
							ProgP_Rodzaje_dzialalnosci = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Rodzaje_dzialalnosci>(this);
							ProgP_Rodzaje_dzialalnosci.Run(parent.v0_rok.Rok, qRodzDzOD.SySlownik, true);
							qRodzDzOD.SySlownik = ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (EditqRodzDzDO_SySlownik.ContainsFocus || (ActiveControl == EditqRodzDzDO_SySlownik))
                    {
                        if (key != null)
                        {
                            if (executionControl.BindControls && EditqRodzDzDO_SySlownik.Enabled && !EditqRodzDzDO_SySlownik.ReadOnly && EditqRodzDzDO_SySlownik.IsUserModified)
                            {
                                this.qRodzDzDO.SySlownik = EditqRodzDzDO_SySlownik.Text;
                            }
							ProgP_Rodzaje_dzialalnosci = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Rodzaje_dzialalnosci>(this);
							ProgP_Rodzaje_dzialalnosci.Run(parent.v0_rok.Rok, qRodzDzDO.SySlownik, true);
							qRodzDzDO.SySlownik = ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (EditqTypOD_SySlownik.ContainsFocus || (ActiveControl == EditqTypOD_SySlownik))
                    {
                        if (key != null)
                        {
                            if (executionControl.BindControls && EditqTypOD_SySlownik.Enabled && !EditqTypOD_SySlownik.ReadOnly && EditqTypOD_SySlownik.IsUserModified)
                            {
                                this.qTypOD.SySlownik = EditqTypOD_SySlownik.Text;
                            }
							ProgP_STyp = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_STyp>(this);
							ProgP_STyp.Run(parent.v0_rok.Rok, qTypOD.SySlownik, true);
							qTypOD.SySlownik = ProgP_STyp.RET_SyTyp.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (EditqTypDO_SySlownik.ContainsFocus || (ActiveControl == EditqTypDO_SySlownik))
                    {
                        if (key != null)
                        {
                            if (executionControl.BindControls && EditqTypDO_SySlownik.Enabled && !EditqTypDO_SySlownik.ReadOnly && EditqTypDO_SySlownik.IsUserModified)
                            {
                                this.qTypDO.SySlownik = EditqTypDO_SySlownik.Text;
                            }
							ProgP_STyp = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_STyp>(this);
							ProgP_STyp.Run(parent.v0_rok.Rok, qTypDO.SySlownik, true);
							qTypDO.SySlownik = ProgP_STyp.RET_SyTyp.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = null;
                        }
                    }
                    // This line ensures a Zoom key is consumed even when no branch matched.
                    key = null;
                }
                if (Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventViewRefresh)) 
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
                     key = null;
                }
                // A previous-field event moves focus backwards with Shift+Tab only when the active
                // control does not take the key itself.
                if (Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventPreviousField)) 
                {
                    if (!Keyboard.AcceptsKey(key, ActiveControl))
                    {
                        Keyboard.SendShiftTabKey();
                    }
                    key = null;
                }
                // SelectNextControl wraps to the first control and takes only tab-stop children,
                // including nested ones. If the move fails, the key is simply consumed.
                if (Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventNextField)) 
                {
                    if (!Keyboard.AcceptsKey(key, ActiveControl))
                    {
                        if (SelectNextControl(ActiveControl, true, true, true, true))
                        {
                            // When the call came from the KeyDown handler (sendKeyBack false), a
                            // successful move ends this call at once with true. The finally block
                            // still clears DisableKeys, but the final self-call is skipped.
                            if (!sendKeyBack)
                            {
                                return true;
                            }
                        }
                    }
                    key = null;
                }
                // Switching between update and select mode changes which controls are bound, so
                // BindControls runs again right after each switch.
                if (Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventModifyRecords)) 
                {
                    executionControl.SwitchToUpdate();
                    BindControls();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventQueryRecords)) 
                {
                    executionControl.SwitchToSelect();
                    BindControls();
                    key = null;
                }
                // Do standard KFX event handling
                key = GlobalEventHandler.HandleGlobalEvents(key);
                // A key that survives every handler above is handed back to the input only when
                // sendKeyBack is true. With false, the key is dropped after the global handler.
                if (sendKeyBack && key != null)
                {
                    Keyboard.SendKeys(key);
                }
            }
            finally
            {
                // Clearing the flag here runs on every path, including the early returns and any
                // exception, so a throw does not leave keys disabled.
                executionControl.DisableKeys = false;
            }
            // Recursing here reads the next buffered key. Each remaining key adds one stack frame
            // until the empty-buffer check returns.
            ProcessKeys(sendKeyBack);
            return false;
        }

        /// <summary>
        /// Startup runs in this order: the task is initialised, the database is prepared, row 0 is
        /// loaded, the execution flow starts and the controls are bound.
        /// </summary>
        private void InitializeForm()
        {
            TaskInitialize();
            bool lastRecordLoaded = true;
            InitDatabase();
            // The load result is kept rather than acted on at once, so the flow and binding still
            // run before the form terminates on a failed load.
            lastRecordLoaded = RowLoadData(0);
            executionControl.ExecuteFlow(this, null, ActiveControl);
            BindControls();
            if (!lastRecordLoaded)
            {
                Terminate();
            }
        }

        #region Eventhandlers

        private void Online_Shown(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// The tabIndex is compared with a control's TabIndex + 1, so each check fires when focus
        /// leaves that control. For example, if the month edit has TabIndex 4, the call with
        /// tabIndex 5 runs the month logic. A false return means the field failed validation, and
        /// focus or the status line has already been set.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            if (tabIndex == this.EditVE_M_c_obr_Miesiac.TabIndex + 1)
            {
                if (keyboard)
                {
					// The month-name program runs only when the field was left with the keyboard.
					// Both the month number and its name are taken back from the program, so it
					// can correct either one.
					ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr>(this);
					ProgPlusiDaj_nazwe_miesiaca_nr.Run(this.VE_M_c_obr.Miesiac, this.VE_Naz_m_ca.Nazwa_miesiaca, true);
					this.VE_M_c_obr.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
					this.VE_Naz_m_ca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
                    ProcessKeys(true);
                 }
                ProcessKeys(true);
            }
            if (tabIndex == this.EditVE_Grupa_WNP_SySlownik.TabIndex + 1)
            {
				// The group counts as invalid only when the parent's WNP flag and VE_WNP are both
				// set, the trimmed group is not blank, and v_jest_grupa_WNP is false. Leaving with
				// Esc skips the check, so the user can always back out of the field.
				if ((parent.tableAMParAmorLink68.WNP)
				 && (parent.tableAMParAmorLink68.WNP)
				 && (VE_WNP.Tak_Nie_P == true)
				 && (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(VE_Grupa_WNP.SySlownik), ""))
				 && (v_jest_grupa_WNP == false)
				 && (!KMPRuntime.Lang.Strings.StrEquals(Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc)))
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("Podana grupa WNP nie występuje w słowniku");
					Runtime.Focus(this.EditVE_Grupa_WNP_SySlownik);
					return false;
				}
				// At least one of VE_WNP and VE_ST must be true before the user can move on. Esc
				// again bypasses the check.
				if (((VE_WNP.Tak_Nie_P == false)
				  && (VE_ST.Tak_Nie_P == false)
				  && (!KMPRuntime.Lang.Strings.StrEquals(Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc))))
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("Należy zaznaczyć ST lub WNP");
					return false;
				}
				// When WNP is not selected, the group is cleared, so a value left from an earlier
				// choice does not stay behind.
				if (VE_WNP.Tak_Nie_P == false)
				{
					VE_Grupa_WNP.SySlownik = "";
				}
				// With WNP selected and ST not, both KRST bounds in the parent are set to 0. Both
				// ternaries are tested under the same condition as the if, so each takes its first
				// branch.
				if ((VE_WNP.Tak_Nie_P == true)
				 && (VE_ST.Tak_Nie_P == false))
				{
					parent.P_KRST_od = ((VE_WNP.Tak_Nie_P == true && VE_ST.Tak_Nie_P == false) ? 0 : 0);
					parent.P_KRST_do = ((VE_WNP.Tak_Nie_P == true && VE_ST.Tak_Nie_P == false) ? 0 : 999);
				}
                ProcessKeys(true);
            }
            // Reaching recordFinalizeControl means the last field of the record has been passed.
            // Control goes back to recordInitControl, and the next row, CurrentDataRow + 1, is
            // loaded.
            if (tabIndex == this.recordFinalizeControl.TabIndex)
            {
                recordInitControl.Visible = true;
                executionControl.CurrentControl = recordInitControl;
                // Selecting from the form itself with wrap enabled moves focus back to the first
                // tab stop for the new record.
                SelectNextControl(this, true, true, true, true);
                // Running out of rows ends the form. For example, with CurrentDataRow 0, row 1 is
                // requested, and a false result means Terminate is called.
                if (!RowLoadData(executionControl.CurrentDataRow+1))
                {
                    Terminate();
                }
            }
            return true;
        }
        /// <summary>
        /// Each key press is queued before processing, so keys pressed during a lookup wait in the
        /// buffer. Passing false means a key no handler uses is not sent back to the input.
        /// </summary>
        private void Online_KeyDown(object sender, KeyEventArgs e)
        {
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }

        /// <summary>
        /// Lets BindControls be attached directly as a standard event handler. The sender and event
        /// arguments are ignored.
        /// </summary>
        public virtual void BindControls(object sender, EventArgs e)
        {
            BindControls();
        }

        #endregion

    }
}
