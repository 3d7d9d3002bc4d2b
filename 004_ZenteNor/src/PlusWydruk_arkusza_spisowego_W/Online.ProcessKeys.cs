/*
 * Handles keyboard input for the inventory sheet print form and drives its field lookups,
 * navigation and row loading. ProcessKeys takes one key at a time from the shared Keyboard buffer,
 * offers it to a chain of handlers, and calls itself again afterwards, so one call keeps going
 * until the buffer is empty or input is blocked. The Zoom key copies the focused field into its
 * bound record, runs the matching lookup program from ClassRepository and writes the chosen values
 * back. PerformGUI reacts to focus moving past chosen controls, and InitializeForm loads row 0
 * before the first bind. Online_KeyDown is the entry point that feeds each key press into the
 * buffer.
 */
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using ZenteNor.Main_Program;
using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.PlusWydruk_arkusza_spisowego_W
{
    ///<summary>
    ///<p>Klasa widoku głównego <code>PlusWydruk_arkusza_spisowego_W</code>.</p>
    ///</summary>
    public partial class Online : Form
    {

        #region ProcessKeys

        /// <summary>
        /// Returns true only when a next-field move succeeded with sendKeyBack false, which lets
        /// the caller stop early; every other path returns false. With sendKeyBack true, keys no
        /// branch consumed are passed back to Keyboard.SendKeys; with false, they are dropped after
        /// the global handler has seen them.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {
                // Each lookup program that has already been created gets the keys first, with the
                // same sendKeyBack flag, before this form reads the buffer. A field stays null
                // until its lookup is first run, and those fields are skipped.
                if (ProgPlusiDaj_nazwe_miesiaca_nr != null) ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
                if (ProgPlusPola_Spisowe_F5_SL != null) ProgPlusPola_Spisowe_F5_SL.ProcessKeys(sendKeyBack);
                if (ProgP_Zaklady != null) ProgP_Zaklady.ProcessKeys(sendKeyBack);
                if (ProgP_Stanowiska_kosztow != null) ProgP_Stanowiska_kosztow.ProcessKeys(sendKeyBack);
                if (ProgP_Mater_odpowiedzialni != null) ProgP_Mater_odpowiedzialni.ProcessKeys(sendKeyBack);
                if (ProgPlusSKRST != null) ProgPlusSKRST.ProcessKeys(sendKeyBack);
                if (ProgP_Kartoteka_PRZEG != null) ProgP_Kartoteka_PRZEG.ProcessKeys(sendKeyBack);
                if (ProgNacisnietoButtonOK != null) ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);
                if (ProgPlusiNacisnij_klawisz != null) ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);

                // When the execution control refuses input for this form, pending keys are cleared
                // rather than kept, and the method returns without reaching the recursive drain at
                // its end.
                if (!executionControl.CanAcceptKeys(this, recordInitControl))
                {
                    Keyboard.KeyClear();
                    return false;
                }
                // The flag stays set while one key is handled, and the finally block clears it on
                // every exit, including the early return for an empty buffer. Nested ProcessKeys
                // calls made from inside a branch also clear it when they finish, so it can
                // already be false before the outer call ends.
                executionControl.DisableKeys = true;

                // Peek first, so an empty buffer ends the call without removing anything; only
                // then is the key taken out of the buffer.
                string keyCode = Keyboard.PeekKeyBuffer(); if (string.IsNullOrEmpty(keyCode)) return false;

                keyCode = Keyboard.PoolKeyBuffer();

                // Each handled branch sets keyCode to null to mark the key as consumed. A consumed
                // key is not passed to the main program's handler and is not sent back at the end.
                if (Keyboard.IsEventKey(keyCode, EventDefs.EventUserAction20))
                {
                    EventCustomActivationUser_Action_20();
                    keyCode = null;
                }

                if (Keyboard.IsEventKey(keyCode, EventDefs.EventUserAction19))
                {
                    EventCustomActivationUser_Action_19();
                    keyCode = null;
                }

                // The main program's handler runs after the two user actions but before this
                // form's Close, Cancel and Exit handling, so it can take those keys first.
                if (Main_Program.Main_Program.This.ProcessKeys(keyCode, this))
                {
                    keyCode = null;
                }
                
                if (Keyboard.IsEventKey(keyCode, EventDefs.EventClose))
                {
                    Terminate();
                    keyCode = null;
                }
                
                if (Keyboard.IsEventKey(keyCode, EventDefs.EventCancel))
                {
                    // Cancel reloads row 0 and rebinds the controls. If that row cannot be loaded,
                    // the form terminates. View refresh below follows the same path.
                    if (RowLoadData(0)) BindControls(); else Terminate();
                    keyCode = null;
                }
                
                if (Keyboard.IsEventKey(keyCode, EventDefs.EventExit))
                {
                    Terminate();
                    keyCode = null;
                }
                
                // Zoom opens a lookup for whichever range field has focus. The keyCode check
                // inside each block means that only the first matching field runs a lookup; the
                // rest are skipped once keyCode is null.
                if (Keyboard.IsEventKey(keyCode, EventDefs.EventZoom))
                {
                    // A field counts as focused when focus is inside it or when it is the form's
                    // ActiveControl.
                    if (EditqPoleOD_SySlownik.ContainsFocus || (ActiveControl == EditqPoleOD_SySlownik))
                    {
                        if (keyCode != null)
                        {
                            // Text the user typed is copied into the bound record only when
                            // binding is on and the edit is enabled, writable and changed by the
                            // user. This way the lookup starts from what is on screen and not from
                            // a stale record value.
                            if (executionControl.BindControls && EditqPoleOD_SySlownik.Enabled && !EditqPoleOD_SySlownik.ReadOnly && EditqPoleOD_SySlownik.IsUserModified)
                            {
                                qPoleOD.SySlownik = EditqPoleOD_SySlownik.Text;
                            }
                            
                            // A fresh program instance is taken from the repository each time and
                            // stored in the field, so the child forwarding at the top of
                            // ProcessKeys reaches it. The value the user selects comes back
                            // through RET_SyPoSpis.
                            ProgPlusPola_Spisowe_F5_SL = ClassRepository.Repository.Provide<IPlusPola_Spisowe_F5_SL>(this);
                            ProgPlusPola_Spisowe_F5_SL.Run(VE_Rok.Rok, VE_M_c_obr.Miesiac, qPoleOD.SySlownik, true);
                            qPoleOD.SySlownik = ProgPlusPola_Spisowe_F5_SL.RET_SyPoSpis.SySlownik;
                            
                            // Two nested passes run with sendKeyBack set, handling any keys left
                            // queued after the lookup. Unhandled keys are sent back rather than
                            // lost. Every lookup branch in this block repeats this pattern.
                            ProcessKeys(true);
                            ProcessKeys(true);
                            keyCode = null;
                        }
                    }
                    if (EditqPoleDO_SySlownik.ContainsFocus || (ActiveControl == EditqPoleDO_SySlownik))
                    {
                        if (keyCode != null)
                        {
                            if (executionControl.BindControls && EditqPoleDO_SySlownik.Enabled && !EditqPoleDO_SySlownik.ReadOnly && EditqPoleDO_SySlownik.IsUserModified)
                            {
                                qPoleDO.SySlownik = EditqPoleDO_SySlownik.Text;
                            }
                            
                            ProgPlusPola_Spisowe_F5_SL = ClassRepository.Repository.Provide<IPlusPola_Spisowe_F5_SL>(this);
                            ProgPlusPola_Spisowe_F5_SL.Run(VE_Rok.Rok, VE_M_c_obr.Miesiac, qPoleDO.SySlownik, true);
                            qPoleDO.SySlownik = ProgPlusPola_Spisowe_F5_SL.RET_SyPoSpis.SySlownik;
                            
                            ProcessKeys(true);
                            ProcessKeys(true);
                            keyCode = null;
                        }
                    }
                    if (EditqZakOD_SY_zakladu_Z.ContainsFocus || (ActiveControl == EditqZakOD_SY_zakladu_Z))
                    {
                        if (keyCode != null)
                        {
                            if (executionControl.BindControls && EditqZakOD_SY_zakladu_Z.Enabled && !EditqZakOD_SY_zakladu_Z.ReadOnly && EditqZakOD_SY_zakladu_Z.IsUserModified)
                            {
                                qZakOD.SY_zakladu_Z = (int)EditqZakOD_SY_zakladu_Z.Value;
                            }
                            
                            // Plant lookup: it takes the year and the current plant symbol, and
                            // its RET_Symbol result replaces the symbol in the FROM or TO record.
                            ProgP_Zaklady = ClassRepository.Repository.Provide<IP_Zaklady>(this);
                            ProgP_Zaklady.Run(VE_Rok.Rok, qZakOD.SY_zakladu_Z, true);
                            qZakOD.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
                            
                            ProcessKeys(true);
                            ProcessKeys(true);
                            keyCode = null;
                        }
                    }
                    if (EditqZakDO_SY_zakladu_Z.ContainsFocus || (ActiveControl == EditqZakDO_SY_zakladu_Z))
                    {
                        if (keyCode != null)
                        {
                            if (executionControl.BindControls && EditqZakDO_SY_zakladu_Z.Enabled && !EditqZakDO_SY_zakladu_Z.ReadOnly && EditqZakDO_SY_zakladu_Z.IsUserModified)
                            {
                                qZakDO.SY_zakladu_Z = (int)EditqZakDO_SY_zakladu_Z.Value;
                            }
                            
                            ProgP_Zaklady = ClassRepository.Repository.Provide<IP_Zaklady>(this);
                            ProgP_Zaklady.Run(VE_Rok.Rok, qZakDO.SY_zakladu_Z, true);
                            qZakDO.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
                            
                            ProcessKeys(true);
                            ProcessKeys(true);
                            keyCode = null;
                        }
                    }
                    if (EditqStKaszOD_Konto_anal_.ContainsFocus || (ActiveControl == EditqStKaszOD_Konto_anal_))
                    {
                        if (keyCode != null)
                        {
                            if (executionControl.BindControls && EditqStKaszOD_Konto_anal_.Enabled && !EditqStKaszOD_Konto_anal_.ReadOnly && EditqStKaszOD_Konto_anal_.IsUserModified)
                            {
                                qStKaszOD.Konto_anal_ = (int)EditqStKaszOD_Konto_anal_.Value;
                            }
                            
                            ProgP_Stanowiska_kosztow = ClassRepository.Repository.Provide<IP_Stanowiska_kosztow>(this);
                            // The cost-centre lookup gets qZakOD's plant symbol three times: once
                            // as the current plant and once for each range bound. It gets the
                            // edited account as the current position.
                            ProgP_Stanowiska_kosztow.Run(VE_Rok.Rok, qZakOD.SY_zakladu_Z, qStKaszOD.Konto_anal_, true, true, qZakOD.SY_zakladu_Z, qZakOD.SY_zakladu_Z);
                            qZakOD.SY_zakladu_Z = ProgP_Stanowiska_kosztow.RET_SyZak.SY_zakladu_Z;
                            qStKaszOD.Konto_anal_ = ProgP_Stanowiska_kosztow.RET_SyStan.Konto_anal_;
                            // qZakOD.SY_zakladu_Z is assigned three times in a row, and the value
                            // it keeps is the one from P_Range_Do.
                            qZakOD.SY_zakladu_Z = ProgP_Stanowiska_kosztow.P_Range_Od.SY_zakladu_Z;
                            qZakOD.SY_zakladu_Z = ProgP_Stanowiska_kosztow.P_Range_Do.SY_zakladu_Z;
                            
                            ProcessKeys(true);
                            ProcessKeys(true);
                            keyCode = null;
                        }
                    }
                    if (EditqStKoszDO_Konto_anal_.ContainsFocus || (ActiveControl == EditqStKoszDO_Konto_anal_))
                    {
                        if (keyCode != null)
                        {
                            if (executionControl.BindControls && EditqStKoszDO_Konto_anal_.Enabled && !EditqStKoszDO_Konto_anal_.ReadOnly && EditqStKoszDO_Konto_anal_.IsUserModified)
                            {
                                qStKoszDO.Konto_anal_ = (int)EditqStKoszDO_Konto_anal_.Value;
                            }
                            
                            ProgP_Stanowiska_kosztow = ClassRepository.Repository.Provide<IP_Stanowiska_kosztow>(this);
                            ProgP_Stanowiska_kosztow.Run(VE_Rok.Rok, qZakOD.SY_zakladu_Z, qStKoszDO.Konto_anal_, true, true, qZakOD.SY_zakladu_Z, qZakOD.SY_zakladu_Z);
                            qZakOD.SY_zakladu_Z = ProgP_Stanowiska_kosztow.RET_SyZak.SY_zakladu_Z;
                            qStKoszDO.Konto_anal_ = ProgP_Stanowiska_kosztow.RET_SyStan.Konto_anal_;
                            qZakOD.SY_zakladu_Z = ProgP_Stanowiska_kosztow.P_Range_Od.SY_zakladu_Z;
                            qZakOD.SY_zakladu_Z = ProgP_Stanowiska_kosztow.P_Range_Do.SY_zakladu_Z;
                            
                            ProcessKeys(true);
                            ProcessKeys(true);
                            keyCode = null;
                        }
                    }
                    if (EditqMatOdpOD_Konto_anal_.ContainsFocus || (ActiveControl == EditqMatOdpOD_Konto_anal_))
                    {
                        if (keyCode != null)
                        {
                            if (executionControl.BindControls && EditqMatOdpOD_Konto_anal_.Enabled && !EditqMatOdpOD_Konto_anal_.ReadOnly && EditqMatOdpOD_Konto_anal_.IsUserModified)
                            {
                                qMatOdpOD.Konto_anal_ = (int)EditqMatOdpOD_Konto_anal_.Value;
                            }
                            
                            ProgP_Mater_odpowiedzialni = ClassRepository.Repository.Provide<IP_Mater_odpowiedzialni>(this);
                            // The responsible-person lookup receives the plant from qZakOD and the
                            // cost centre from qStKoszDO, each also used as both bounds of its
                            // range. Of the writes that follow, the values left in the plant and
                            // cost-centre fields are the ones from the P_Range_Do results.
                            ProgP_Mater_odpowiedzialni.Run(VE_Rok.Rok, qZakOD.SY_zakladu_Z, qStKoszDO.Konto_anal_, qMatOdpOD.Konto_anal_, true, true, qZakOD.SY_zakladu_Z, qZakOD.SY_zakladu_Z, qStKoszDO.Konto_anal_, qStKoszDO.Konto_anal_);
                            qZakOD.SY_zakladu_Z = ProgP_Mater_odpowiedzialni.RET_SyZak.SY_zakladu_Z;
                            qStKoszDO.Konto_anal_ = ProgP_Mater_odpowiedzialni.RET_SyStan.Konto_anal_;
                            qMatOdpOD.Konto_anal_ = ProgP_Mater_odpowiedzialni.RET_SyMod.Konto_anal_;
                            qZakOD.SY_zakladu_Z = ProgP_Mater_odpowiedzialni.P_Range_Od_SyZak.SY_zakladu_Z;
                            qZakOD.SY_zakladu_Z = ProgP_Mater_odpowiedzialni.P_Range_Do_SyZak.SY_zakladu_Z;
                            qStKoszDO.Konto_anal_ = ProgP_Mater_odpowiedzialni.P_Range_Od_SyStan.Konto_anal_;
                            qStKoszDO.Konto_anal_ = ProgP_Mater_odpowiedzialni.P_Range_Do_SyStan.Konto_anal_;
                            
                            ProcessKeys(true);
                            ProcessKeys(true);
                            keyCode = null;
                        }
                    }
                    if (EditqMatOdpDO_Konto_anal_.ContainsFocus || (ActiveControl == EditqMatOdpDO_Konto_anal_))
                    {
                        if (keyCode != null)
                        {
                            if (executionControl.BindControls && EditqMatOdpDO_Konto_anal_.Enabled && !EditqMatOdpDO_Konto_anal_.ReadOnly && EditqMatOdpDO_Konto_anal_.IsUserModified)
                            {
                                qMatOdpDO.Konto_anal_ = (int)EditqMatOdpDO_Konto_anal_.Value;
                            }
                            
                            ProgP_Mater_odpowiedzialni = ClassRepository.Repository.Provide<IP_Mater_odpowiedzialni>(this);
                            ProgP_Mater_odpowiedzialni.Run(VE_Rok.Rok, qZakOD.SY_zakladu_Z, qStKoszDO.Konto_anal_, qMatOdpDO.Konto_anal_, true, true, qZakOD.SY_zakladu_Z, qZakOD.SY_zakladu_Z, qStKoszDO.Konto_anal_, qStKoszDO.Konto_anal_);
                            qZakOD.SY_zakladu_Z = ProgP_Mater_odpowiedzialni.RET_SyZak.SY_zakladu_Z;
                            qStKoszDO.Konto_anal_ = ProgP_Mater_odpowiedzialni.RET_SyStan.Konto_anal_;
                            qMatOdpDO.Konto_anal_ = ProgP_Mater_odpowiedzialni.RET_SyMod.Konto_anal_;
                            qZakOD.SY_zakladu_Z = ProgP_Mater_odpowiedzialni.P_Range_Od_SyZak.SY_zakladu_Z;
                            qZakOD.SY_zakladu_Z = ProgP_Mater_odpowiedzialni.P_Range_Do_SyZak.SY_zakladu_Z;
                            qStKoszDO.Konto_anal_ = ProgP_Mater_odpowiedzialni.P_Range_Od_SyStan.Konto_anal_;
                            qStKoszDO.Konto_anal_ = ProgP_Mater_odpowiedzialni.P_Range_Do_SyStan.Konto_anal_;
                            
                            ProcessKeys(true);
                            ProcessKeys(true);
                            keyCode = null;
                        }
                    }
                    if (EditqKRSTOD_KRST.ContainsFocus || (ActiveControl == EditqKRSTOD_KRST))
                    {
                        if (keyCode != null)
                        {
                            if (executionControl.BindControls && EditqKRSTOD_KRST.Enabled && !EditqKRSTOD_KRST.ReadOnly && EditqKRSTOD_KRST.IsUserModified)
                            {
                                qKRSTOD.KRST = (int)EditqKRSTOD_KRST.Value;
                            }
                            
                            // This lookup returns the KRST value directly through RET_SKRST
                            // instead of through a record property.
                            ProgPlusSKRST = ClassRepository.Repository.Provide<IPlusSKRST>(this);
                            ProgPlusSKRST.Run(VE_Rok.Rok, qKRSTOD.KRST, true);
                            qKRSTOD.KRST = ProgPlusSKRST.RET_SKRST;
                            
                            ProcessKeys(true);
                            ProcessKeys(true);
                            keyCode = null;
                        }
                    }
                    if (EditqKRSTDO_KRST.ContainsFocus || (ActiveControl == EditqKRSTDO_KRST))
                    {
                        if (keyCode != null)
                        {
                            if (executionControl.BindControls && EditqKRSTDO_KRST.Enabled && !EditqKRSTDO_KRST.ReadOnly && EditqKRSTDO_KRST.IsUserModified)
                            {
                                qKRSTDO.KRST = (int)EditqKRSTDO_KRST.Value;
                            }
                            
                            ProgPlusSKRST = ClassRepository.Repository.Provide<IPlusSKRST>(this);
                            ProgPlusSKRST.Run(VE_Rok.Rok, qKRSTDO.KRST, true);
                            qKRSTDO.KRST = ProgPlusSKRST.RET_SKRST;
                            
                            ProcessKeys(true);
                            ProcessKeys(true);
                            keyCode = null;
                        }
                    }
                    if (EditqNrInwOD_S_Indeks.ContainsFocus || (ActiveControl == EditqNrInwOD_S_Indeks))
                    {
                        if (keyCode != null)
                        {
                            if (executionControl.BindControls && EditqNrInwOD_S_Indeks.Enabled && !EditqNrInwOD_S_Indeks.ReadOnly && EditqNrInwOD_S_Indeks.IsUserModified)
                            {
                                qNrInwOD.S_Indeks = EditqNrInwOD_S_Indeks.Text;
                            }
                            
                            ProgP_Kartoteka_PRZEG = ClassRepository.Repository.Provide<IP_Kartoteka_PRZEG>(this);
                            // The card-index lookup takes year, month, the KRST of the same side
                            // (FROM or TO) and the typed index. Both the KRST and the index are
                            // then overwritten with the picked entry.
                            ProgP_Kartoteka_PRZEG.Run("", "", VE_Rok.Rok, VE_M_c_obr.Miesiac, qKRSTOD.KRST, qNrInwOD.S_Indeks, true);
                            qKRSTOD.KRST = ProgP_Kartoteka_PRZEG.RET_KRST.KRST;
                            qNrInwOD.S_Indeks = ProgP_Kartoteka_PRZEG.RET_NrInw.S_Indeks;
                            
                            ProcessKeys(true);
                            ProcessKeys(true);
                            keyCode = null;
                        }
                    }
                    if (EditqNrInwDO_S_Indeks.ContainsFocus || (ActiveControl == EditqNrInwDO_S_Indeks))
                    {
                        if (keyCode != null)
                        {
                            if (executionControl.BindControls && EditqNrInwDO_S_Indeks.Enabled && !EditqNrInwDO_S_Indeks.ReadOnly && EditqNrInwDO_S_Indeks.IsUserModified)
                            {
                                qNrInwDO.S_Indeks = EditqNrInwDO_S_Indeks.Text;
                            }
                            
                            ProgP_Kartoteka_PRZEG = ClassRepository.Repository.Provide<IP_Kartoteka_PRZEG>(this);
                            ProgP_Kartoteka_PRZEG.Run("", "", VE_Rok.Rok, VE_M_c_obr.Miesiac, qKRSTDO.KRST, qNrInwDO.S_Indeks, true);
                            qKRSTDO.KRST = ProgP_Kartoteka_PRZEG.RET_KRST.KRST;
                            qNrInwDO.S_Indeks = ProgP_Kartoteka_PRZEG.RET_NrInw.S_Indeks;
                            
                            ProcessKeys(true);
                            ProcessKeys(true);
                            keyCode = null;
                        }
                    }
                    
                    // Zoom is consumed even when no listed field has focus, so it never reaches
                    // the later handlers or the resend.
                    keyCode = null;
                }
                
                if (Keyboard.IsEventKey(keyCode, EventDefs.EventViewRefresh))
                {
                    if (RowLoadData(0)) BindControls(); else Terminate();
                    keyCode = null;
                }
                
                if (Keyboard.IsEventKey(keyCode, EventDefs.EventPreviousField))
                {
                    // Shift+Tab is sent only when the active control does not take the key itself,
                    // for example a control that uses it internally.
                    if (!Keyboard.AcceptsKey(keyCode, ActiveControl)) Keyboard.SendShiftTabKey();
                    keyCode = null;
                }
                
                if (Keyboard.IsEventKey(keyCode, EventDefs.EventNextField))
                {
                    // The early return happens only when the active control does not take the key,
                    // focus really moved, and the call came from KeyDown with sendKeyBack false.
                    // It skips the resend and the recursive drain, and the finally block still
                    // runs.
                    if (!Keyboard.AcceptsKey(keyCode, ActiveControl) && SelectNextControl(ActiveControl, true, true, true, true) && !sendKeyBack) return true;
                    keyCode = null;
                }
                
                if (Keyboard.IsEventKey(keyCode, EventDefs.EventModifyRecords))
                {
                    // Switching to update or select mode changes how the controls must be bound,
                    // so BindControls runs right after the switch.
                    executionControl.SwitchToUpdate();
                    BindControls();
                    keyCode = null;
                }
                
                if (Keyboard.IsEventKey(keyCode, EventDefs.EventQueryRecords))
                {
                    executionControl.SwitchToSelect();
                    BindControls();
                    keyCode = null;
                }
                // Any key still unconsumed goes to the global handler. Its result, which may be
                // null, decides what is sent back.
                keyCode = GlobalEventHandler.HandleGlobalEvents(keyCode);

                // A key is sent back only in the nested passes with sendKeyBack set. Calls from
                // KeyDown never send it back.
                if (sendKeyBack) if (keyCode != null) Keyboard.SendKeys(keyCode);
            }
            finally
            {
                // Keys are enabled again whether the branch finished normally, returned early or
                // threw.
                executionControl.DisableKeys = false;
            }
            
            // One key is handled per call. This call repeats the whole sequence for the next
            // buffered key and ends by the empty-buffer or CanAcceptKeys return.
            ProcessKeys(sendKeyBack);
            return false;
        }
        
        #endregion
        
        #region InitializeForm

        /// <summary>
        /// TaskInitialize runs first, then row 0 is loaded. The execution flow starts from the
        /// current ActiveControl.
        /// </summary>
        private void InitializeForm()
        {
            TaskInitialize();
            
            bool isOK = true;
            isOK = RowLoadData(0);
            
            executionControl.ExecuteFlow(this, null, ActiveControl);
            
            // Controls are bound even when row 0 failed to load, and only after that is the form
            // terminated.
            BindControls();
            if (!isOK) Terminate();
        }
        
        #endregion
        
        #region Tasks

        ///<summary>
        ///Po inicjacji okna.
        ///</summary>
        private void Online_Shown(object sender, EventArgs e)
        {
        }

        ///<summary>
        ///<p>Obsługa przejścia GUI.</p><p>Wywoływana przy wychodzeniu z kontrolek.</p>
        ///</summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            // tabIndex one past the month edit means focus is leaving that edit. Only a keyboard
            // move runs the month-name lookup, which writes the normalised month number and its
            // name back. The ProcessKeys pass after the block runs in both cases.
            if (tabIndex == EditVE_M_c_obr_Miesiac.TabIndex + 1)
            {
                if (keyboard)
                {
                    ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
                    ProgPlusiDaj_nazwe_miesiaca_nr.Run(VE_M_c_obr.Miesiac, VE_Naz_m_ca.Nazwa_miesiaca, true);
                    VE_M_c_obr.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
                    VE_Naz_m_ca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
                    
                    ProcessKeys(true);
                }
                ProcessKeys(true);
            }
            if (tabIndex == CheckBoxVE_DrukStanKsieg_Tak_Nie_P.TabIndex + 1)
            {
                // Both print flags set means both stock states were chosen. Unless the last key
                // was Esc, a status message is shown, focus goes back to the checkbox, and false
                // blocks the move. For example, both flags true with Tab blocks the move; with Esc
                // the move goes through.
                if (VE_DrukStanSpis.Tak_Nie_P && VE_DrukStanKsieg.Tak_Nie_P && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                {
                    FormStack.Stack.MainHandlers.SetStatusMessage("Można drukować tylko stan spisany lub tylko księgowy");
                    Runtime.Focus(CheckBoxVE_DrukStanKsieg_Tak_Nie_P);
                    return false;
                }
                ProcessKeys(true);
            }
            // Reaching the finalize control ends the current record. The init control is shown
            // again and made current, and focus is moved to the first selectable control from the
            // start of the form.
            if (tabIndex == recordFinalizeControl.TabIndex)
            {
                recordInitControl.Visible = true;
                executionControl.CurrentControl = recordInitControl;
                SelectNextControl(this, true, true, true, true);
                
                // The next data row is CurrentDataRow + 1. From row 0 that is row 1, and when no
                // such row loads, the form terminates.
                if (!RowLoadData(executionControl.CurrentDataRow + 1)) Terminate();
            }
            return true;
        }

        /// <summary>
        /// The key is put into the shared buffer before ProcessKeys reads it. Using sendKeyBack
        /// false means unhandled keys are not re-sent to the form.
        /// </summary>
        private void Online_KeyDown(object sender, KeyEventArgs e)
        {
            Keyboard.KeyPut(e.KeyData);

            ProcessKeys(false);
        }
        
        /// <summary>
        /// Event-handler signature wrapper, so BindControls can be attached to control events;
        /// sender and arguments are ignored.
        /// </summary>
        public virtual void BindControls(object sender, EventArgs e)
        {
            BindControls();
        }

        #endregion
    }
}
