/*
 * Drives the keyboard handling, field-exit logic and data binding of a WinForms form that collects
 * the options for an analytical depreciation cost report: months, years, plant, cost-centre, KRST
 * and dictionary ranges. Keys go into the runtime's Keyboard buffer, and ProcessKeys takes them
 * one at a time, calling itself until the buffer is empty. Zoom keys open lookup programs from
 * ClassRepository and copy their results back into the range variables. PerformGUI runs checks
 * when focus moves past certain tab indexes. BindControls pushes the variables back into the
 * editors, and each Validated handler copies user edits out and then calls
 * executionControl.ExecuteFlow.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using KMPRuntime.Lang;


namespace ZenteNor.PlusAnal_rozdz_kosztow_amortyz_W
{
    public partial class Online : Form
    {
	        /// <summary>
	        /// Handles one key from the buffer per call, then calls itself at the end to handle the
	        /// next. Each event-key block clears keyStr once the key is handled, so later blocks
	        /// skip it. With sendKeyBack true, a key no block handled is posted back through
	        /// Keyboard.SendKeys. The method returns true only from the next-field branch, which
	        /// stops the draining early.
	        /// </summary>
	        public virtual bool ProcessKeys(bool sendKeyBack)
	        {
	            string keyStr;
	
	            try
	            {
	      // Lookup programs left over from an earlier zoom or field exit process their own keys
	      // before this form does. Each one is null-checked because it is only created on demand.
	      if(ProgPlusiDaj_nazwe_miesiaca_nr != null) { ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack); }
	      if(ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC != null) { ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.ProcessKeys(sendKeyBack); }
	      if(ProgP_Zaklady != null) { ProgP_Zaklady.ProcessKeys(sendKeyBack); }
	      if(ProgP_Stanowiska_kosztow != null) { ProgP_Stanowiska_kosztow.ProcessKeys(sendKeyBack); }
	      if(ProgPlusSKRST != null) { ProgPlusSKRST.ProcessKeys(sendKeyBack); }
	      if(ProgP_SRoMaj != null) { ProgP_SRoMaj.ProcessKeys(sendKeyBack); }
	      if(ProgNacisnietoButtonOK != null) { ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack); }
	      if(ProgPlusiNacisnij_klawisz != null) { ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack); }
	      if(ProgPlusWczytaj_Opcje_PROC != null) { ProgPlusWczytaj_Opcje_PROC.ProcessKeys(sendKeyBack); }
	
	                // When the execution control won't take keys for this form, the whole buffer
	                // is cleared, not just the current key, and draining stops.
	                if(!executionControl.CanAcceptKeys(this, recordInitControl))
	                {
	                    Keyboard.KeyClear();
	                    return(false);
	                }
	
	                // Keeps keys blocked while this key is handled; the finally block resets the
	                // flag on every exit path, including the early returns.
	                executionControl.DisableKeys = true;
	
	                // Peeks first so an empty buffer ends the draining without changing the
	                // buffer. This empty case is what ends the recursive call at the bottom.
	                keyStr = Keyboard.PeekKeyBuffer();
	
	                if(String.IsNullOrEmpty(keyStr))  // No keys in buffer.
	                    return(false);
	
	                keyStr = Keyboard.PoolKeyBuffer();
	
	                // F7 counts as handled only when the custom handler returns true; otherwise it
	                // goes on to the later checks.
	                if(KMPRuntime.Lang.EventDefs.KeyF7 == keyStr && EventCustomKeyF7_72())
	                    keyStr = null;
	                // User actions 20 and 19 are always handled once they match, whatever their
	                // handlers do.
	                if(Keyboard.IsEventKey(keyStr, KMPRuntime.Lang.EventDefs.EventUserAction20))
	                {
	                    EventCustomActivationUser_Action_20();
	                    keyStr = null;
	                }
	                if(Keyboard.IsEventKey(keyStr, KMPRuntime.Lang.EventDefs.EventUserAction19))
	                {
	                    EventCustomActivationUser_Action_19();
	                    keyStr = null;
	                }
	                if(Keyboard.IsEventKey(keyStr, KMPRuntime.Lang.EventDefs.EventUserAction7) && EventCustomActivationUser_Action_7_72())
	                    keyStr = null;
	
	                // The main program gets the key before the form's own close, cancel and
	                // navigation handling, and can handle it first.
	                if(ZenteNor.Main_Program.Main_Program.This.ProcessKeys(keyStr, this))
	                    keyStr = null;
	
	                if(Keyboard.IsEventKey(keyStr, KMPRuntime.Lang.EventDefs.EventClose))
	                {
	                    Terminate();
	                    keyStr = null;
	                }
	
	                // Cancel reloads the first data row and rebinds the editors; if the row can't
	                // be loaded, the form closes.
	                if(Keyboard.IsEventKey(keyStr, KMPRuntime.Lang.EventDefs.EventCancel))
	                {
	                    if(RowLoadData(0))
	                        BindControls();
	                    else
	                       Terminate();
	
	     keyStr = null;
	                }
	
	                if (Keyboard.IsEventKey(keyStr, KMPRuntime.Lang.EventDefs.EventExit))
	                {
	                    Terminate();
	                    keyStr = null;
	                }
	
	                // Zoom opens the lookup that matches the editor holding focus. Every branch
	                // first copies the user's unsaved typing into the variable so the lookup
	                // starts from it. It then fetches a fresh lookup instance, runs it for the
	                // parent's year, and copies the chosen symbol back.
	                if (Keyboard.IsEventKey(keyStr, KMPRuntime.Lang.EventDefs.EventZoom))
	                {
	                    if (EditqZakOD_SY_zakladu_Z.ContainsFocus || ActiveControl == EditqZakOD_SY_zakladu_Z)
	                    {
	                        if (keyStr != null)
	                            {
	                            if (executionControl.BindControls && EditqZakOD_SY_zakladu_Z.Enabled && !EditqZakOD_SY_zakladu_Z.ReadOnly && EditqZakOD_SY_zakladu_Z.IsUserModified)
	                            {
	                                // Same condition as the Validated handlers: the copy happens
	                                // only with binding on, the editor enabled and editable, and
	                                // the value changed by the user.
	                                qZakOD.SY_zakladu_Z = (int) EditqZakOD_SY_zakladu_Z.Value;
	                            }
	
	                            ProgP_Zaklady =
	                                ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zaklady>(this);
	
	                            ProgP_Zaklady.Run(parent.v0_rok.Rok, qZakOD.SY_zakladu_Z, true);
	
	                            qZakOD.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
	
	                            // The two ProcessKeys(true) calls handle keys queued while the
	                            // lookup ran. With sendKeyBack true, any of those keys left
	                            // unhandled are posted back instead of being lost.
	                            ProcessKeys(true);
	                            ProcessKeys(true);
	                            keyStr = null;
	                        }
	                    }
	                    if (EditqZakDO_SY_zakladu_Z.ContainsFocus || ActiveControl == EditqZakDO_SY_zakladu_Z)
	                    {
	                        if (keyStr != null)
	                            {
	                            if (executionControl.BindControls && EditqZakDO_SY_zakladu_Z.Enabled && !EditqZakDO_SY_zakladu_Z.ReadOnly && EditqZakDO_SY_zakladu_Z.IsUserModified)
	                            {
	                                qZakDO.SY_zakladu_Z = (int) EditqZakDO_SY_zakladu_Z.Value;
	                            }
	                            ProgP_Zaklady =
	                                ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zaklady>(this);
	
	                            ProgP_Zaklady.Run(parent.v0_rok.Rok, qZakDO.SY_zakladu_Z, true);
	
	                            qZakDO.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
	
	                            ProcessKeys(true);
	                            ProcessKeys(true);
	                            keyStr = null;
	                        }
	                    }
	                    if (EditqStanKoszOD_Konto_anal_.ContainsFocus || ActiveControl == EditqStanKoszOD_Konto_anal_)
	                    {
	                        if (keyStr != null)
	                            {
	                            if (executionControl.BindControls && EditqStanKoszOD_Konto_anal_.Enabled && !EditqStanKoszOD_Konto_anal_.ReadOnly && EditqStanKoszOD_Konto_anal_.IsUserModified)
	                            {
	                                qStanKoszOD.Konto_anal_ = (int) EditqStanKoszOD_Konto_anal_.Value;
	                            }
	
	                            ProgP_Stanowiska_kosztow =
	                                ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Stanowiska_kosztow>(this);
	                            // Takes the starting plant symbol from qZakOD, and passes that
	                            // same value as both ends of the plant range.
	                            ProgP_Stanowiska_kosztow.Run(parent.v0_rok.Rok, qZakOD.SY_zakladu_Z, qStanKoszOD.Konto_anal_, true, true, qZakOD.SY_zakladu_Z, qZakOD.SY_zakladu_Z);
	
	                            // qZakOD.SY_zakladu_Z is assigned three times in a row, so it ends
	                            // up holding P_Range_Do's plant symbol. The cost-centre account
	                            // comes from RET_SyStan.
	                            qZakOD.SY_zakladu_Z = ProgP_Stanowiska_kosztow.RET_SyZak.SY_zakladu_Z;
	                            qStanKoszOD.Konto_anal_ = ProgP_Stanowiska_kosztow.RET_SyStan.Konto_anal_;
	                            qZakOD.SY_zakladu_Z = ProgP_Stanowiska_kosztow.P_Range_Od.SY_zakladu_Z;
	                            qZakOD.SY_zakladu_Z = ProgP_Stanowiska_kosztow.P_Range_Do.SY_zakladu_Z;
	
	                            ProcessKeys(true);
	                            ProcessKeys(true);
	                            keyStr = null;
	                        }
	                    }
	                    if (EditqStanKodzDO_Konto_anal_.ContainsFocus || ActiveControl == EditqStanKodzDO_Konto_anal_)
	                    {
	                        if (keyStr != null)
	                            {
	                            if (executionControl.BindControls && EditqStanKodzDO_Konto_anal_.Enabled && !EditqStanKodzDO_Konto_anal_.ReadOnly && EditqStanKodzDO_Konto_anal_.IsUserModified)
	                            {
	                                qStanKodzDO.Konto_anal_ = (int) EditqStanKodzDO_Konto_anal_.Value;
	                            }
	
	                            ProgP_Stanowiska_kosztow =
	                                ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Stanowiska_kosztow>(this);
	                            // The DO cost-centre lookup also reads and writes qZakOD's plant
	                            // symbol, not qZakDO's, so both cost-centre zooms change the same
	                            // starting plant value.
	                            ProgP_Stanowiska_kosztow.Run(parent.v0_rok.Rok, qZakOD.SY_zakladu_Z, qStanKodzDO.Konto_anal_, true, true, qZakOD.SY_zakladu_Z, qZakOD.SY_zakladu_Z);
	
	                            // As in the OD branch, the last of these three assignments decides
	                            // the value: qZakOD.SY_zakladu_Z takes P_Range_Do's plant symbol.
	                            qZakOD.SY_zakladu_Z = ProgP_Stanowiska_kosztow.RET_SyZak.SY_zakladu_Z;
	                            qStanKodzDO.Konto_anal_ = ProgP_Stanowiska_kosztow.RET_SyStan.Konto_anal_;
	                            qZakOD.SY_zakladu_Z = ProgP_Stanowiska_kosztow.P_Range_Od.SY_zakladu_Z;
	                            qZakOD.SY_zakladu_Z = ProgP_Stanowiska_kosztow.P_Range_Do.SY_zakladu_Z;
	
	                            ProcessKeys(true);
	                            ProcessKeys(true);
	                            keyStr = null;
	                        }
	                    }
	                    if (EditqKRSTOD_KRST.ContainsFocus || ActiveControl == EditqKRSTOD_KRST)
	                    {
	                        if (keyStr != null)
	                            {
	                            if (executionControl.BindControls && EditqKRSTOD_KRST.Enabled && !EditqKRSTOD_KRST.ReadOnly && EditqKRSTOD_KRST.IsUserModified)
	                            {
	                                qKRSTOD.KRST = (int) EditqKRSTOD_KRST.Value;
	                            }
	
	                            ProgPlusSKRST =
	                                ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSKRST>(this);
	
	                            // Runs the KRST lookup for the parent's year with the current KRST
	                            // value; its result is a plain KRST value, not a record.
	                            ProgPlusSKRST.Run(parent.v0_rok.Rok, qKRSTOD.KRST, true);
	
	                            qKRSTOD.KRST = ProgPlusSKRST.RET_SKRST;
	
	                            ProcessKeys(true);
	                            ProcessKeys(true);
	                            keyStr = null;
	                        }
	                    }
	                    if (EditqKRSTDO_KRST.ContainsFocus || ActiveControl == EditqKRSTDO_KRST)
	                    {
	                        if (keyStr != null)
	                            {
	                            if (executionControl.BindControls && EditqKRSTDO_KRST.Enabled && !EditqKRSTDO_KRST.ReadOnly && EditqKRSTDO_KRST.IsUserModified)
	                            {
	                                qKRSTDO.KRST = (int) EditqKRSTDO_KRST.Value;
	                            }
	
	                            ProgPlusSKRST =
	                                ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSKRST>(this);
	
	                            ProgPlusSKRST.Run(parent.v0_rok.Rok, qKRSTDO.KRST, true);
	
	                            qKRSTDO.KRST = ProgPlusSKRST.RET_SKRST;
	
	                            ProcessKeys(true);
	                            ProcessKeys(true);
	                            keyStr = null;
	                        }
	                    }
	                    if (EditqRoMajOD_SySlownik.ContainsFocus || ActiveControl == EditqRoMajOD_SySlownik)
	                    {
	                        if (keyStr != null)
	                            {
	                            if (executionControl.BindControls && EditqRoMajOD_SySlownik.Enabled && !EditqRoMajOD_SySlownik.ReadOnly && EditqRoMajOD_SySlownik.IsUserModified)
	                            {
	                                // The dictionary symbol is text, so it is copied from Text
	                                // rather than cast from Value as the numeric editors are.
	                                qRoMajOD.SySlownik = EditqRoMajOD_SySlownik.Text;
	                            }
	                            ProgP_SRoMaj =
	                                ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SRoMaj>(this);
	
	                            ProgP_SRoMaj.Run(parent.v0_rok.Rok, qRoMajOD.SySlownik, true);
	
	                            qRoMajOD.SySlownik = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
	
	                            ProcessKeys(true);
	                            ProcessKeys(true);
	                            keyStr = null;
	                        }
	                    }
	                    if (EditqRoMajdo_SySlownik.ContainsFocus || ActiveControl == EditqRoMajdo_SySlownik)
	                    {
	                        if (keyStr != null)
	                            {
	                            if (executionControl.BindControls && EditqRoMajdo_SySlownik.Enabled && !EditqRoMajdo_SySlownik.ReadOnly && EditqRoMajdo_SySlownik.IsUserModified)
	                            {
	                                qRoMajdo.SySlownik = EditqRoMajdo_SySlownik.Text;
	                            }
	                            ProgP_SRoMaj =
	                                ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SRoMaj>(this);
	
	                            ProgP_SRoMaj.Run(parent.v0_rok.Rok, qRoMajdo.SySlownik, true);
	
	                            qRoMajdo.SySlownik = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
	
	                            ProcessKeys(true);
	                            ProcessKeys(true);
	                            keyStr = null;
	                        }
	                    }
	
	                    // Zoom counts as handled even when no editor matched, so it never reaches
	                    // the global handlers or SendKeys.
	                    keyStr = null;
	                }
	
	     // Refresh behaves like Cancel: it reloads the first row and rebinds, or closes the form
	     // if loading fails.
	     if(Keyboard.IsEventKey(keyStr, KMPRuntime.Lang.EventDefs.EventViewRefresh))
	                {
	                    if(RowLoadData(0))
	                        BindControls();
	                   else
	                       Terminate();
	
	     keyStr = null;
	                }
	
	                // Shift+Tab is sent only when the active control doesn't take the key itself.
	                if(Keyboard.IsEventKey(keyStr, KMPRuntime.Lang.EventDefs.EventPreviousField))
	                {
	                    if(!Keyboard.AcceptsKey(keyStr, this.ActiveControl))
	                        Keyboard.SendShiftTabKey();
	
	                    keyStr = null;
	                }
	
	                if(Keyboard.IsEventKey(keyStr, KMPRuntime.Lang.EventDefs.EventNextField))
	                {
	                    // When focus moves on and keys aren't being sent back, the method returns
	                    // true at once, skipping the global handlers and the recursive drain. The
	                    // finally block still re-enables keys.
	                    if(!Keyboard.AcceptsKey(keyStr, this.ActiveControl) && SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack)
	                        return(true);
	
	                    keyStr = null;
	                }
	
	     if(Keyboard.IsEventKey(keyStr, KMPRuntime.Lang.EventDefs.EventModifyRecords))
	                {
	                    // Switching to update or select mode changes IsSelectMode. BindControls
	                    // then sets ReadOnly on every editor from that flag.
	                    executionControl.SwitchToUpdate();
	                    BindControls();
	
	                    keyStr = null;
	                }
	
	                if(Keyboard.IsEventKey(keyStr, KMPRuntime.Lang.EventDefs.EventQueryRecords))
	                {
	                    executionControl.SwitchToSelect();
	                    BindControls();
	
	                    keyStr = null;
	                }
	
	                // Any key still unhandled goes to the global handler, which returns the key to
	                // treat as still unhandled.
	                keyStr = GlobalEventHandler.HandleGlobalEvents(keyStr);
	
	                if(sendKeyBack && keyStr != null)
	                    Keyboard.SendKeys(keyStr);
	            }
	            finally
	            {
	                executionControl.DisableKeys = false;
	            }
	
	            // Recursion drains the buffer one key per call. It ends when the peek finds no
	            // key, or when one of the early returns above is taken.
	            ProcessKeys(sendKeyBack);
	            return(false);
	        }
	        /// <summary>
	        /// Loads row 0, runs the opening flow with no previous control, and binds the editors.
	        /// It closes the form afterwards if the row couldn't be loaded, so binding happens even
	        /// on a failed load.
	        /// </summary>
	        private void InitializeForm()
	        {
	            TaskInitialize();
	
	            bool initFlow = true;
	
	            initFlow = RowLoadData(0);
	            executionControl.ExecuteFlow(this, null, this.ActiveControl);
	            BindControls();
	
	            if(!initFlow)
	                Terminate();
	        }
	        private void Online_Shown(System.Object sender, System.EventArgs e)
	        {
	        }
	        /// <summary>
	        /// Runs as focus moves past certain controls: a block matches when tabIndex is one past
	        /// that control's TabIndex. The keyboard flag limits the lookups to keyboard
	        /// navigation. The method returns false only when the ST/WNP check fails, and true
	        /// otherwise.
	        /// </summary>
	        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
	        {
	            if(tabIndex == EditVE_M_c_obr_Miesiac.TabIndex + 1)
	            {
	                if(keyboard)
	                {
	                    ProgPlusiDaj_nazwe_miesiaca_nr =
	                        ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr>(this);
	
	                    // Looks up the month name from the month number and copies back both the
	                    // number and the name, so the two fields stay consistent.
	                    ProgPlusiDaj_nazwe_miesiaca_nr.Run(VE_M_c_obr.Miesiac, VE_Naz_m_ca.Nazwa_miesiaca, true);
	
	                    VE_M_c_obr.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
	                    VE_Naz_m_ca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
	
	                    ProcessKeys(true);
	                }
	
	                ProcessKeys(true);
	            }
	
	            if(tabIndex == EditVE_Rok_Rok.TabIndex + 1)
	            {
	                if(keyboard)
	                {
	                    ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC =
	                        ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusDaj_Rok_AMOR_dla_RPlusM_PROC>(this);
	
	                    // Works out the depreciation year from the entered year and month. It
	                    // writes back year, month and the parent's shared year, so later lookups
	                    // that read parent.v0_rok.Rok use the new value.
	                    ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.Run(VE_Rok.Rok, VE_M_c_obr.Miesiac, parent.v0_rok.Rok);
	
	                    VE_Rok.Rok = ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.PAR_Rok.Rok;
	                    VE_M_c_obr.Miesiac = ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.PAR_Mc.Miesiac;
	                    parent.v0_rok.Rok = ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.RET_Rok_S.Rok;
	
	                    ProcessKeys(true);
	                }
	
	                ProcessKeys(true);
	            }
	
	            if(tabIndex == RadioPanelVE_Porzadek.TabIndex + 1)
	            {
	                // Sets the parent's KRST range. For example, with WNP checked and ST not
	                // checked, both ends become 0. With Porzadek "A" and not that WNP-only case,
	                // the range becomes 0 to 999. Otherwise the range is left unchanged.
	                if((VE_WNP.Tak_Nie_P && !VE_ST.Tak_Nie_P) || Strings.StrEquals(VE_Porzadek, "A"))
	                {
	                    parent.P_KRST_od = (VE_WNP.Tak_Nie_P && !VE_ST.Tak_Nie_P) ? (0) : 0;
	                    parent.P_KRST_do = (VE_WNP.Tak_Nie_P && !VE_ST.Tak_Nie_P) ? (0) : 999;
	                }
	                // The name option stays on only in the wide layout; turning off Szeroki also
	                // clears Nazwa.
	                if(!VE_Szeroki.Tak_Nie_P)
	                    VE_Nazwa.Tak_Nie_P = false;
	
	                ProcessKeys(true);
	            }
	
	            if(tabIndex == CheckBoxVE_WNP_Tak_Nie_P.TabIndex + 1)
	            {
	                // At least one of ST or WNP must be checked. If not, focus goes back to the
	                // WNP box and the move is refused, unless the last key was Esc, which lets the
	                // user leave anyway.
	                if(!VE_ST.Tak_Nie_P && !VE_WNP.Tak_Nie_P && !Strings.StrEquals(Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc))
	                {
	                    FormStack.Stack.MainHandlers.SetStatusMessage("Należy zaznaczyć ST lub WNP");
	                    Runtime.Focus(CheckBoxVE_WNP_Tak_Nie_P);
	
	                    return(false);
	                }
	
	                ProcessKeys(true);
	            }
	
	            // Reaching the final control finishes the record: the init control becomes
	            // current, focus wraps to the first control, and the next data row is loaded. If
	            // there is no next row, the form closes.
	            if(tabIndex == recordFinalizeControl.TabIndex)
	            {
	                recordInitControl.Visible = true;
	                executionControl.CurrentControl = recordInitControl;
	
	                SelectNextControl(this, true, true, true, true);
	                if(!RowLoadData(executionControl.CurrentDataRow + 1))
	                    Terminate();
	            }
	
	            return(true);
	        }
	
	        private void Online_KeyDown(System.Object sender, KeyEventArgs e)
	        {
	            // Raw keystrokes are queued and processed with sendKeyBack false, so keys
	            // unhandled here are not posted back through SendKeys.
	            Keyboard.KeyPut(e.KeyData);
	            ProcessKeys(false);
	        }
	
	   /// <summary>
	   /// Public event-handler form of BindControls, so a control event can trigger a rebind.
	   /// </summary>
	   public virtual void BindControls(System.Object sender, System.EventArgs e)
	        {
	            BindControls();
	        }
	
	        /// <summary>
	        /// Copies every form variable into its editor and sets each editor's ReadOnly from
	        /// select mode. The SetValueIfDifferent and SetTextIfDifferent calls write only values
	        /// that changed. The method does nothing when there is no execution control or binding
	        /// is off.
	        /// </summary>
	        private void BindControls()
	        {
	            if(null == executionControl || !executionControl.BindControls)
	                return;
	
	            this.Text = "ANALITYCZNY ROZDZIELNIK KOSZTÓW AMORTYZACJI";
	
	            EditVE_M_c_obr_Miesiac.ReadOnly = executionControl.IsSelectMode;
	                EditVE_M_c_obr_Miesiac.SetValueIfDifferent((decimal) VE_M_c_obr.Miesiac);
	            EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly = executionControl.IsSelectMode;
	                EditVE_Naz_m_ca_Nazwa_miesiaca.SetTextIfDifferent(VE_Naz_m_ca.Nazwa_miesiaca);
	            EditVE_Rok_Rok.ReadOnly = executionControl.IsSelectMode;
	                EditVE_Rok_Rok.SetValueIfDifferent((decimal) VE_Rok.Rok);
	            EditqMiesOD_Miesiac.ReadOnly = executionControl.IsSelectMode;
	                EditqMiesOD_Miesiac.SetValueIfDifferent((decimal) qMiesOD.Miesiac);
	            EditqRokOD_Rok.ReadOnly = executionControl.IsSelectMode;
	                EditqRokOD_Rok.SetValueIfDifferent((decimal) qRokOD.Rok);
	            EditqMiesDO_Miesiac.ReadOnly = executionControl.IsSelectMode;
	                EditqMiesDO_Miesiac.SetValueIfDifferent((decimal) qMiesDO.Miesiac);
	            EditqRokDO_Rok.ReadOnly = executionControl.IsSelectMode;
	                EditqRokDO_Rok.SetValueIfDifferent((decimal) qRokDO.Rok);
	            EditqZakOD_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
	                EditqZakOD_SY_zakladu_Z.SetValueIfDifferent((decimal) qZakOD.SY_zakladu_Z);
	            EditqZakDO_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
	                EditqZakDO_SY_zakladu_Z.SetValueIfDifferent((decimal) qZakDO.SY_zakladu_Z);
	            EditqStanKoszOD_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
	                EditqStanKoszOD_Konto_anal_.SetValueIfDifferent((decimal) qStanKoszOD.Konto_anal_);
	            EditqStanKodzDO_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
	                EditqStanKodzDO_Konto_anal_.SetValueIfDifferent((decimal) qStanKodzDO.Konto_anal_);
	            EditVE_Amortyzowane.ReadOnly = executionControl.IsSelectMode;
	                EditVE_Amortyzowane.SetTextIfDifferent(VE_Amortyzowane);
	            EditqKRSTOD_KRST.ReadOnly = executionControl.IsSelectMode;
	                EditqKRSTOD_KRST.SetValueIfDifferent((decimal) qKRSTOD.KRST);
	            EditqKRSTDO_KRST.ReadOnly = executionControl.IsSelectMode;
	                EditqKRSTDO_KRST.SetValueIfDifferent((decimal) qKRSTDO.KRST);
	            EditqRoMajOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
	                EditqRoMajOD_SySlownik.SetTextIfDifferent(qRoMajOD.SySlownik);
	            EditqRoMajdo_SySlownik.ReadOnly = executionControl.IsSelectMode;
	                EditqRoMajdo_SySlownik.SetTextIfDifferent(qRoMajdo.SySlownik);
	            RadioPanelVE_Porzadek.Value = VE_Porzadek;
	            CheckBoxVE_ST_Tak_Nie_P.Checked = VE_ST.Tak_Nie_P;
	            // The condition works out to the WNP flag alone: when WNP is true, 5 == 5 holds;
	            // when false, the && stops early. The WNP box is enabled and reachable by Tab only
	            // when the parent's amortisation parameters have WNP set.
	            CheckBoxVE_WNP_Tak_Nie_P.Enabled = (parent.tableAMParAmorLink64.WNP && ((parent.tableAMParAmorLink64.WNP) ? 5 : 32) == (5));
	            CheckBoxVE_WNP_Tak_Nie_P.TabStop = (parent.tableAMParAmorLink64.WNP && ((parent.tableAMParAmorLink64.WNP) ? 5 : 32) == (5));
	            CheckBoxVE_WNP_Tak_Nie_P.Checked = VE_WNP.Tak_Nie_P;
	            RadioPanelVE_Amortyzacja.Value = VE_Amortyzacja;
	            CheckBoxVE_Naglowki_Tak_Nie_P.Checked = VE_Naglowki.Tak_Nie_P;
	            // In WinForms the ampersand marks O as the button's access key.
	            ButtonO_K_.Text = Language.Str(vButtonOK, "&O.K.");
	
	            Runtime.UpdateActiveControl(this);
	        }
	
	        private void EditVE_M_c_obr_Miesiac_Enter(System.Object sender, System.EventArgs e)
	        {
	            // Every Enter handler records the focused control and clears the status message
	            // only when focus actually moved to a different control.
	            executionControl.CurrentControl = sender as Control;
	            if (executionControl.HasControlChanged())
	            {
	                FormStack.Stack.MainHandlers.SetStatusMessage("");
	            }
	        }
	
	        private void EditVE_M_c_obr_Miesiac_Validated(System.Object sender, System.EventArgs e)
	        {
	            // The editor's value is copied out only for a real user edit. This keeps values
	            // set by code, such as lookup results, from being overwritten by a stale editor
	            // value.
	            if(executionControl.BindControls && EditVE_M_c_obr_Miesiac.Enabled && !EditVE_M_c_obr_Miesiac.ReadOnly && EditVE_M_c_obr_Miesiac.IsUserModified)
	            {
	                VE_M_c_obr.Miesiac = (int) EditVE_M_c_obr_Miesiac.Value;
	            }
	            // Records the control being left before ExecuteFlow runs, so the flow sees both
	            // the control being left and the control being entered.
	            executionControl.PreviousControl = EditVE_M_c_obr_Miesiac;
	            executionControl.CurrentControl = ActiveControl;
	
	            executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
	        }
	
	        private void EditVE_Naz_m_ca_Nazwa_miesiaca_Enter(System.Object sender, System.EventArgs e)
	        {
	            executionControl.CurrentControl = sender as Control;
	            if (executionControl.HasControlChanged())
	            {
	                FormStack.Stack.MainHandlers.SetStatusMessage("");
	            }
	        }
	
	        private void EditVE_Naz_m_ca_Nazwa_miesiaca_Validated(System.Object sender, System.EventArgs e)
	        {
	            if(executionControl.BindControls && EditVE_Naz_m_ca_Nazwa_miesiaca.Enabled && !EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly && EditVE_Naz_m_ca_Nazwa_miesiaca.IsUserModified)
	            {
	     // The typed text is checked against the field's allowed range, with the current value
	     // also passed in. The result is written to both the variable and the editor so they show
	     // the same text.
	     string text_Nazwa_miesiaca = Common.FindRangedText(EditVE_Naz_m_ca_Nazwa_miesiaca.Text, VE_Naz_m_ca.Nazwa_miesiaca, VE_Naz_m_ca.range_Nazwa_miesiaca);
	
	                VE_Naz_m_ca.Nazwa_miesiaca = text_Nazwa_miesiaca;
	
	                EditVE_Naz_m_ca_Nazwa_miesiaca.Text = text_Nazwa_miesiaca;
	            }
	            executionControl.PreviousControl = EditVE_Naz_m_ca_Nazwa_miesiaca;
	            executionControl.CurrentControl = ActiveControl;
	
	            executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
	        }
	        private void EditVE_Rok_Rok_Enter(System.Object sender, System.EventArgs e)
	        {
	            executionControl.CurrentControl = sender as Control;
	            if (executionControl.HasControlChanged())
	            {
	                FormStack.Stack.MainHandlers.SetStatusMessage("");
	            }
	        }
	
	        private void EditVE_Rok_Rok_Validated(System.Object sender, System.EventArgs e)
	        {
	            if(executionControl.BindControls && EditVE_Rok_Rok.Enabled && !EditVE_Rok_Rok.ReadOnly && EditVE_Rok_Rok.IsUserModified)
	            {
	                VE_Rok.Rok = (int)  EditVE_Rok_Rok.Value;
	            }
	            executionControl.PreviousControl = EditVE_Rok_Rok;
	            executionControl.CurrentControl = ActiveControl;
	
	            executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
	        }
	
	        private void EditqMiesOD_Miesiac_Enter(System.Object sender, System.EventArgs e)
	        {
	            executionControl.CurrentControl = sender as Control;
	            if (executionControl.HasControlChanged())
	            {
	                FormStack.Stack.MainHandlers.SetStatusMessage("");
	            }
	        }
    }
} // namespace
