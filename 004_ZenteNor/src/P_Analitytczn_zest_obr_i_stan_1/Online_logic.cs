/*
 * Drives a WinForms screen through a keyboard buffer: the KeyDown handler queues each key and
 * calls ProcessKeys, which takes one key per call, runs the handler that matches it, and calls
 * itself again until the buffer is empty or keys are refused. Zoom on one of the paired From/To
 * filter fields gets a lookup subprogram from the repository, passes it the shared year and the
 * field's current value, and writes the chosen year and symbol back. The last instance of each
 * lookup is kept in a field, so later ProcessKeys calls forward to it first. PerformGUI runs
 * checks when focus reaches the position just after certain fields: it validates the month and
 * year range and the ST/WNP choice, and at the record-finalize control it loads the next row.
 * InitializeForm loads row 0, runs the execution flow and binds controls, and terminates the form
 * when that row does not load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalsaDex;
using KMPRuntime;
using KMPRuntime.UI;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

using ZenteNor.AllPrograms;

namespace ZenteNor.P_Analitytczn_zest_obr_i_stan_1 {
    public partial class Online : Form {

        ///<summary>
        ///Fetches events from the keyboard buffer, and distributes them to event handlers.
        ///</summary>
        ///<param name="sendKeyBack">Pass the received event back to the window, if no handler processed it.</param>
        ///<returns>true, if processing of the current event sequence should be stopped; otherwise, false.</returns>
        public virtual bool ProcessKeys(bool sendKeyBack) {

            // DisableKeys is set inside this try, so the finally below clears it on every exit,
            // including the early returns and any exception thrown by a handler or subprogram.
            try {

                //Processing of blocking keys for subordinate programs
                if (ProgPlusiDaj_nazwe_miesiaca_nr != null) ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
                if (ProgP_Zaklady != null) ProgP_Zaklady.ProcessKeys(sendKeyBack);
                if (ProgPlusSKRST != null) ProgPlusSKRST.ProcessKeys(sendKeyBack);
                if (ProgP_SGrup != null) ProgP_SGrup.ProcessKeys(sendKeyBack);
                if (ProgP_SRoMaj != null) ProgP_SRoMaj.ProcessKeys(sendKeyBack);
                if (ProgP_SSGW != null) ProgP_SSGW.ProcessKeys(sendKeyBack);
                if (ProgP_Rodzaje_dzialalnosci != null) ProgP_Rodzaje_dzialalnosci.ProcessKeys(sendKeyBack);
                if (ProgP_STyp != null) ProgP_STyp.ProcessKeys(sendKeyBack);
                if (ProgNacisnietoButtonOK != null) ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);
                if (ProgPlusiNacisnij_klawisz != null) ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);

                //Check if keys are allowed.
                if (!executionControl.CanAcceptKeys(this, recordInitControl)) {
                    // When the execution control refuses keys for this form and its record-init
                    // control, the queued keys are discarded rather than kept, so they are not
                    // replayed later.
                    Keyboard.KeyClear();
                    // Returning from inside the try also skips the self-recursion at the bottom,
                    // which is reached only when the try completes without returning.
                    return false;
                }

                // Marks key handling as busy while one key is processed; the finally resets it.
                executionControl.DisableKeys = true;

                //Get the next key from the buffer.
                String key = Keyboard.PeekKeyBuffer();
                // Peeking first leaves the buffer untouched when it is empty. An empty or null key
                // is the recursion's normal stop condition.
                if (String.IsNullOrEmpty(key)) return false; //Empty buffer
                // The key is removed from the buffer only here, so each call of ProcessKeys
                // consumes one key.
                key = Keyboard.PoolKeyBuffer();

                // User actions 20 and 19 are checked before the main program and window events, so
                // they take precedence over any other meaning of the same key. Setting key to null
                // marks it handled: every later handler and the send-back at the end test against
                // it.
                if (Keyboard.IsEventKey(key, EventDefs.EventUserAction20)) {
                    EventCustomActivationUser_Action_20();
                    key = null;
                }

                if (Keyboard.IsEventKey(key, EventDefs.EventUserAction19)) {
                    EventCustomActivationUser_Action_19();
                    key = null;
                }

                // The main program gets the key next, with this form as context; a true result
                // means it consumed the key.
                if (Main_Program.Main_Program.This.ProcessKeys(key, this)) key = null;

                // Close and Exit both terminate the form directly, with no reload.
                if (Keyboard.IsEventKey(key, EventDefs.EventClose)) {
                    Terminate();
                    key = null;
                }

                // Cancel reloads row 0 and rebinds the controls. If that row cannot be loaded, the
                // form is terminated instead.
                if (Keyboard.IsEventKey(key, EventDefs.EventCancel)) {
                    if(RowLoadData(0))
                        BindControls();
                    else
                        Terminate();
                    key = null;
                }

                if (Keyboard.IsEventKey(key, EventDefs.EventExit)) {
                    Terminate();
                    key = null;
                }

                // Zoom opens the lookup for whichever From/To filter field has focus. Each block
                // checks key != null, so once one block handles the key the rest are skipped, even
                // if their focus tests would also match.
                if (Keyboard.IsEventKey(key, EventDefs.EventZoom)) {

                    if ((EditqZakOD_SY_zakladu_Z.ContainsFocus) || (this.ActiveControl == EditqZakOD_SY_zakladu_Z)) {
                        if (key != null) {
                            // Before the lookup starts, a value the user typed is copied from the
                            // editor into the record. This happens only while binding is on and
                            // the field is enabled, writable and modified, so the lookup receives
                            // what is on screen rather than the last bound value.
                            if (executionControl.BindControls && EditqZakOD_SY_zakladu_Z.Enabled && !EditqZakOD_SY_zakladu_Z.ReadOnly && EditqZakOD_SY_zakladu_Z.IsUserModified)
                                qZakOD.SY_zakladu_Z = (int)EditqZakOD_SY_zakladu_Z.Value;

                            // The provided instance is stored in the field, which lets the
                            // forwarding at the top of ProcessKeys reach it on later calls.
                            ProgP_Zaklady = ClassRepository.Repository.Provide<IP_Zaklady>(this);
                            // Arguments are the shared year, the current symbol and true. Every
                            // lookup on this form reads and writes the year through
                            // parent.v0RokAktualny.
                            ProgP_Zaklady.Run(parent.v0RokAktualny.Rok,qZakOD.SY_zakladu_Z, true);
                            // The year is read back as well as the symbol, so a year changed
                            // inside the lookup carries over to the parent and to every later
                            // lookup.
                            parent.v0RokAktualny.Rok = ProgP_Zaklady.PAR_Rok.Rok;
                            qZakOD.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
                            //Continue to process subprogram keys (if this is necessary).
                            ProcessKeys(true);
                            // Both nested calls pass true, so a key left unhandled inside them is
                            // sent back to the window rather than dropped.
                            ProcessKeys(true);
                            key = null;
                        }
                    }

                    if ((EditqZakDO_SY_zakladu_Z.ContainsFocus) || (this.ActiveControl == EditqZakDO_SY_zakladu_Z)) {
                        if (key != null) {
                            if (executionControl.BindControls && EditqZakDO_SY_zakladu_Z.Enabled && !EditqZakDO_SY_zakladu_Z.ReadOnly && EditqZakDO_SY_zakladu_Z.IsUserModified)
                                qZakDO.SY_zakladu_Z = (int)EditqZakDO_SY_zakladu_Z.Value;

                            ProgP_Zaklady = ClassRepository.Repository.Provide<IP_Zaklady>(this);
                            ProgP_Zaklady.Run(parent.v0RokAktualny.Rok,qZakDO.SY_zakladu_Z, true);
                            parent.v0RokAktualny.Rok = ProgP_Zaklady.PAR_Rok.Rok;
                            qZakDO.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
                            //Continue to process subprogram keys (if this is necessary).
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = null;
                        }
                    }

                    // The KRST fields hold ints, like the plant symbols. The SKRST lookup returns
                    // its result as a plain value, not as a record member.
                    if ((EditqKRSTOD_KRST.ContainsFocus) || (this.ActiveControl == EditqKRSTOD_KRST)) {
                        if (key != null) {
                            if (executionControl.BindControls && EditqKRSTOD_KRST.Enabled && !EditqKRSTOD_KRST.ReadOnly && EditqKRSTOD_KRST.IsUserModified)
                                qKRSTOD.KRST = (int)EditqKRSTOD_KRST.Value;

                            ProgPlusSKRST = ClassRepository.Repository.Provide<IPlusSKRST>(this);
                            ProgPlusSKRST.Run(parent.v0RokAktualny.Rok,qKRSTOD.KRST, true);
                            parent.v0RokAktualny.Rok = ProgPlusSKRST.PAR_Rok.Rok;
                            qKRSTOD.KRST = ProgPlusSKRST.RET_SKRST;
                            //Continue to process subprogram keys (if this is necessary).
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = null;
                        }
                    }

                    if ((EditqKRSTDO_KRST.ContainsFocus) || (this.ActiveControl == EditqKRSTDO_KRST)) {
                        if (key != null) {
                            if (executionControl.BindControls && EditqKRSTDO_KRST.Enabled && !EditqKRSTDO_KRST.ReadOnly && EditqKRSTDO_KRST.IsUserModified)
                                qKRSTDO.KRST = (int)EditqKRSTDO_KRST.Value;

                            ProgPlusSKRST = ClassRepository.Repository.Provide<IPlusSKRST>(this);
                            ProgPlusSKRST.Run(parent.v0RokAktualny.Rok,qKRSTDO.KRST, true);
                            parent.v0RokAktualny.Rok = ProgPlusSKRST.PAR_Rok.Rok;
                            qKRSTDO.KRST = ProgPlusSKRST.RET_SKRST;
                            //Continue to process subprogram keys (if this is necessary).
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = null;
                        }
                    }

                    // From here on the fields are text fields, so the typed value is taken from
                    // Text rather than Value and no cast is needed.
                    if ((EditqGrMajOD_SySlownik.ContainsFocus) || (this.ActiveControl == EditqGrMajOD_SySlownik)) {
                        if (key != null) {
                            if (executionControl.BindControls && EditqGrMajOD_SySlownik.Enabled && !EditqGrMajOD_SySlownik.ReadOnly && EditqGrMajOD_SySlownik.IsUserModified)
                                qGrMajOD.SySlownik = EditqGrMajOD_SySlownik.Text;

                            ProgP_SGrup = ClassRepository.Repository.Provide<IP_SGrup>(this);
                            ProgP_SGrup.Run(parent.v0RokAktualny.Rok,qGrMajOD.SySlownik, true);
                            parent.v0RokAktualny.Rok = ProgP_SGrup.PAR_Rok.Rok;
                            qGrMajOD.SySlownik = ProgP_SGrup.RET_SyGrpRoMaj.SySlownik;
                            //Continue to process subprogram keys (if this is necessary).
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = null;
                        }
                    }

                    if ((EditqGrMajDO_SySlownik.ContainsFocus) || (this.ActiveControl == EditqGrMajDO_SySlownik)) {
                        if (key != null) {
                            if (executionControl.BindControls && EditqGrMajDO_SySlownik.Enabled && !EditqGrMajDO_SySlownik.ReadOnly && EditqGrMajDO_SySlownik.IsUserModified)
                                qGrMajDO.SySlownik = EditqGrMajDO_SySlownik.Text;

                            ProgP_SGrup = ClassRepository.Repository.Provide<IP_SGrup>(this);
                            ProgP_SGrup.Run(parent.v0RokAktualny.Rok,qGrMajDO.SySlownik, true);
                            parent.v0RokAktualny.Rok = ProgP_SGrup.PAR_Rok.Rok;
                            qGrMajDO.SySlownik = ProgP_SGrup.RET_SyGrpRoMaj.SySlownik;
                            //Continue to process subprogram keys (if this is necessary).
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = null;
                        }
                    }

                    // The lookups below follow the same pattern; only the record, the lookup type
                    // and the returned member differ.
                    if ((EditqRoMajOD_SySlownik.ContainsFocus) || (this.ActiveControl == EditqRoMajOD_SySlownik)) {
                        if (key != null) {
                            if (executionControl.BindControls && EditqRoMajOD_SySlownik.Enabled && !EditqRoMajOD_SySlownik.ReadOnly && EditqRoMajOD_SySlownik.IsUserModified)
                                qRoMajOD.SySlownik = EditqRoMajOD_SySlownik.Text;

                            ProgP_SRoMaj = ClassRepository.Repository.Provide<IP_SRoMaj>(this);
                            ProgP_SRoMaj.Run(parent.v0RokAktualny.Rok,qRoMajOD.SySlownik, true);
                            parent.v0RokAktualny.Rok = ProgP_SRoMaj.PAR_Rok.Rok;
                            qRoMajOD.SySlownik = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
                            //Continue to process subprogram keys (if this is necessary).
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = null;
                        }
                    }

                    if ((EditqRoMajDO_SySlownik.ContainsFocus) || (this.ActiveControl == EditqRoMajDO_SySlownik)) {
                        if (key != null) {
                            if (executionControl.BindControls && EditqRoMajDO_SySlownik.Enabled && !EditqRoMajDO_SySlownik.ReadOnly && EditqRoMajDO_SySlownik.IsUserModified)
                                qRoMajDO.SySlownik = EditqRoMajDO_SySlownik.Text;

                            ProgP_SRoMaj = ClassRepository.Repository.Provide<IP_SRoMaj>(this);
                            ProgP_SRoMaj.Run(parent.v0RokAktualny.Rok,qRoMajDO.SySlownik, true);
                            parent.v0RokAktualny.Rok = ProgP_SRoMaj.PAR_Rok.Rok;
                            qRoMajDO.SySlownik = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
                            //Continue to process subprogram keys (if this is necessary).
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = null;
                        }
                    }

                    if ((EditqSGWOD_SySlownik.ContainsFocus) || (this.ActiveControl == EditqSGWOD_SySlownik)) {
                        if (key != null) {
                            if (executionControl.BindControls && EditqSGWOD_SySlownik.Enabled && !EditqSGWOD_SySlownik.ReadOnly && EditqSGWOD_SySlownik.IsUserModified)
                                qSGWOD.SySlownik = EditqSGWOD_SySlownik.Text;

                            ProgP_SSGW = ClassRepository.Repository.Provide<IP_SSGW>(this);
                            ProgP_SSGW.Run(parent.v0RokAktualny.Rok,qSGWOD.SySlownik, true);
                            parent.v0RokAktualny.Rok = ProgP_SSGW.PAR_Rok.Rok;
                            qSGWOD.SySlownik = ProgP_SSGW.RET_SyGoWy.SySlownik;
                            //Continue to process subprogram keys (if this is necessary).
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = null;
                        }
                    }

                    if ((EditqSGWDO_SySlownik.ContainsFocus) || (this.ActiveControl == EditqSGWDO_SySlownik)) {
                        if (key != null) {
                            if (executionControl.BindControls && EditqSGWDO_SySlownik.Enabled && !EditqSGWDO_SySlownik.ReadOnly && EditqSGWDO_SySlownik.IsUserModified)
                                qSGWDO.SySlownik = EditqSGWDO_SySlownik.Text;

                            ProgP_SSGW = ClassRepository.Repository.Provide<IP_SSGW>(this);
                            ProgP_SSGW.Run(parent.v0RokAktualny.Rok,qSGWDO.SySlownik, true);
                            parent.v0RokAktualny.Rok = ProgP_SSGW.PAR_Rok.Rok;
                            qSGWDO.SySlownik = ProgP_SSGW.RET_SyGoWy.SySlownik;
                            //Continue to process subprogram keys (if this is necessary).
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = null;
                        }
                    }

                    if ((EditqRodzDzOD_SySlownik.ContainsFocus) || (this.ActiveControl == EditqRodzDzOD_SySlownik)) {
                        if (key != null) {
                            if (executionControl.BindControls && EditqRodzDzOD_SySlownik.Enabled && !EditqRodzDzOD_SySlownik.ReadOnly && EditqRodzDzOD_SySlownik.IsUserModified)
                                qRodzDzOD.SySlownik = EditqRodzDzOD_SySlownik.Text;

                            ProgP_Rodzaje_dzialalnosci = ClassRepository.Repository.Provide<IP_Rodzaje_dzialalnosci>(this);
                            ProgP_Rodzaje_dzialalnosci.Run(parent.v0RokAktualny.Rok,qRodzDzOD.SySlownik, true);
                            parent.v0RokAktualny.Rok = ProgP_Rodzaje_dzialalnosci.PAR_Rok.Rok;
                            qRodzDzOD.SySlownik = ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
                            //Continue to process subprogram keys (if this is necessary).
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = null;
                        }
                    }

                    if ((EditqRodzDzDO_SySlownik.ContainsFocus) || (this.ActiveControl == EditqRodzDzDO_SySlownik)) {
                        if (key != null) {
                            if (executionControl.BindControls && EditqRodzDzDO_SySlownik.Enabled && !EditqRodzDzDO_SySlownik.ReadOnly && EditqRodzDzDO_SySlownik.IsUserModified)
                                qRodzDzDO.SySlownik = EditqRodzDzDO_SySlownik.Text;

                            ProgP_Rodzaje_dzialalnosci = ClassRepository.Repository.Provide<IP_Rodzaje_dzialalnosci>(this);
                            ProgP_Rodzaje_dzialalnosci.Run(parent.v0RokAktualny.Rok,qRodzDzDO.SySlownik, true);
                            parent.v0RokAktualny.Rok = ProgP_Rodzaje_dzialalnosci.PAR_Rok.Rok;
                            qRodzDzDO.SySlownik = ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
                            //Continue to process subprogram keys (if this is necessary).
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = null;
                        }
                    }

                    if ((EditqTypOD_SySlownik.ContainsFocus) || (this.ActiveControl == EditqTypOD_SySlownik)) {
                        if (key != null) {
                            if (executionControl.BindControls && EditqTypOD_SySlownik.Enabled && !EditqTypOD_SySlownik.ReadOnly && EditqTypOD_SySlownik.IsUserModified)
                                qTypOD.SySlownik = EditqTypOD_SySlownik.Text;

                            ProgP_STyp = ClassRepository.Repository.Provide<IP_STyp>(this);
                            ProgP_STyp.Run(parent.v0RokAktualny.Rok,qTypOD.SySlownik, true);
                            parent.v0RokAktualny.Rok = ProgP_STyp.PAR_Rok.Rok;
                            qTypOD.SySlownik = ProgP_STyp.RET_SyTyp.SySlownik;
                            //Continue to process subprogram keys (if this is necessary).
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = null;
                        }
                    }

                    if ((EditqTypDO_SySlownik.ContainsFocus) || (this.ActiveControl == EditqTypDO_SySlownik)) {
                        if (key != null) {
                            if (executionControl.BindControls && EditqTypDO_SySlownik.Enabled && !EditqTypDO_SySlownik.ReadOnly && EditqTypDO_SySlownik.IsUserModified)
                                qTypDO.SySlownik = EditqTypDO_SySlownik.Text;

                            ProgP_STyp = ClassRepository.Repository.Provide<IP_STyp>(this);
                            ProgP_STyp.Run(parent.v0RokAktualny.Rok,qTypDO.SySlownik, true);
                            parent.v0RokAktualny.Rok = ProgP_STyp.PAR_Rok.Rok;
                            qTypDO.SySlownik = ProgP_STyp.RET_SyTyp.SySlownik;
                            //Continue to process subprogram keys (if this is necessary).
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = null;
                        }
                    }

                    // Zoom is always consumed, even when focus is on a field without a lookup, so
                    // it never reaches global handling or the send-back.
                    key = null;

                }

                // Refresh follows the same reload-or-terminate path as Cancel.
                if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh)) {
                    if(RowLoadData(0))
                        BindControls();
                    else
                        Terminate();
                    key = null;
                }

                // When the active control accepts this key itself, no Shift+Tab is sent, but the
                // key is still cleared.
                if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField)) {
                    // Event "EventPreviousField" should not be sent to the control itself.
                    if (!Keyboard.AcceptsKey(key, this.ActiveControl)) Keyboard.SendShiftTabKey();
                    key = null;
                }

                // Processing stops with true only when the control does not take the key, focus
                // actually moved, and the call did not pass sendKeyBack. With sendKeyBack the
                // focus still moves but processing continues. Because of short-circuit evaluation,
                // SelectNextControl runs only when the control refuses the key.
                if (Keyboard.IsEventKey(key, EventDefs.EventNextField)) {
                    // Event "EventNextField" should not be sent to the control itself.
                    if ((!Keyboard.AcceptsKey(key, this.ActiveControl)) && (this.SelectNextControl(this.ActiveControl, true, true, true, true)) && (!sendKeyBack)) return true; //Handled by dialog window.
                    key = null;
                }

                if (Keyboard.IsEventKey(key, EventDefs.EventModifyRecords)) {
                    // Each mode switch is followed by BindControls, the same rebind that is used
                    // after a reload.
                    executionControl.SwitchToUpdate();
                    BindControls();
                    key = null;
                }

                if (Keyboard.IsEventKey(key, EventDefs.EventQueryRecords)) {
                    executionControl.SwitchToSelect();
                    BindControls();
                    key = null;
                }

                // A key that no handler above cleared goes to the global handler, whose return
                // value replaces it; only a non-null result can reach the send-back below.
                key = GlobalEventHandler.HandleGlobalEvents(key);

                // Unhandled keys are re-sent only by calls that pass true. The KeyDown handler
                // passes false, so a key that came from the window is not fed back to it.
                if (sendKeyBack &&(key != null)) Keyboard.SendKeys(key);

            } finally {
                // The reset happens before the recursive call below, so the next key starts with
                // keys enabled.
                executionControl.DisableKeys = false;
            }

            // The recursion drains the buffer one key per call. It stops at an empty buffer, at
            // refused keys, or when NextField returns true, so a long buffer means equally deep
            // recursion.
            ProcessKeys(sendKeyBack);

            return false; //Continue to process events

        }

        /// <summary>
        /// TaskInitialize runs before any row is loaded, and the flow runs with the current active
        /// control. Controls are bound even when the load failed, and only after that is the form
        /// terminated.
        /// </summary>
        private void InitializeForm() {

            TaskInitialize();

            Boolean ok = true;
            // Loading row 0 decides whether the form stays open; its result replaces the initial
            // true.
            ok = RowLoadData(0);
            executionControl.ExecuteFlow(this, null, this.ActiveControl);
            BindControls();
            if(!ok) Terminate();
        }

        private void Online_Shown(object sender, EventArgs e) {
        }

        #region Screen interface

        ///<summary>
        ///A pointer to the action of control (Added internaly).
        ///</summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
            // Each check fires when focus reaches the tab position right after its field. Here the
            // month number is resolved to a name through the month-name lookup, which runs only
            // when the move came from the keyboard. Its instance is kept for forwarding in
            // ProcessKeys.
            if (tabIndex == this.EditVE_M_c_obr_Od_Miesiac.TabIndex + 1) { //Validation control field tabindex +1
                if (keyboard) {
                    ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
                    ProgPlusiDaj_nazwe_miesiaca_nr.Run(VE_M_c_obr_Od.Miesiac,VE_Naz_m_ca_Od.Nazwa_miesiaca, true);
                    // Both the number and the name are read back, so the lookup can change the
                    // month as well as fill in its name.
                    VE_M_c_obr_Od.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
                    VE_Naz_m_ca_Od.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
                    //Continue to process subprogram keys (if this is necessary).
                    ProcessKeys(true);
                }
                // This outer call runs whether or not the lookup ran, so pending keys are
                // processed either way.
                ProcessKeys(true);
            }
            // Same month lookup for the To month, writing into the To month number and name.
            if (tabIndex == this.EditVE_M_c_obr_Do_Miesiac.TabIndex + 1) { //Validation control field tabindex +1
                if (keyboard) {
                    ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
                    ProgPlusiDaj_nazwe_miesiaca_nr.Run(VE_M_c_obr_Do.Miesiac,VE_Naz_m_ca_Do.Nazwa_miesiaca, true);
                    VE_M_c_obr_Do.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
                    VE_Naz_m_ca_Do.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
                    //Continue to process subprogram keys (if this is necessary).
                    ProcessKeys(true);
                }
                ProcessKeys(true);
            }
            if (tabIndex == this.EditVE_Rok_Do_Rok.TabIndex + 1) { //Validation control field tabindex +1
                // The range is invalid when the From year is after the To year, or when the years
                // are equal and the To month is before the From month. For example, equal years
                // with From month 5 and To month 3 fail, while From month 3 and To month 5 pass.
                if (((VE_Rok_Od.Rok == VE_Rok_Do.Rok) && (VE_M_c_obr_Do.Miesiac < VE_M_c_obr_Od.Miesiac)) || (VE_Rok_Od.Rok > VE_Rok_Do.Rok)) {
                // When the last key was Esc, the move goes through despite an invalid range.
                // Otherwise the status message is shown, focus returns to the To year, and false
                // blocks the move.
                if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
                    FormStack.Stack.MainHandlers.SetStatusMessage("Błędny przedział dat...");
                    Runtime.Focus(EditVE_Rok_Do_Rok);
                    return false;
                }
                }
                //Always when jump over control field. Otherwise there is no actions, and no process keys sentence needed.
                ProcessKeys(true);
            }
            // At least one of the ST and WNP boxes must be ticked. With both clear and no Esc,
            // focus returns to the WNP box and false blocks the move.
            if (tabIndex == this.CheckBoxVE_WNP_Tak_Nie_P.TabIndex + 1) { //Validation control field tabindex +1
                if (!VE_ST.Tak_Nie_P && !VE_WNP.Tak_Nie_P && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
                    FormStack.Stack.MainHandlers.SetStatusMessage("Należy zaznaczyć ST lub WNP");
                    Runtime.Focus(CheckBoxVE_WNP_Tak_Nie_P);
                    return false;
                }
                //Always when jump over control field. Otherwise there is no actions, and no process keys sentence needed.
                ProcessKeys(true);
            }
            // Reaching the record-finalize position ends the current row. The record-init control
            // is shown and made current, focus moves forward from the form itself, and the row
            // after CurrentDataRow is loaded; if it cannot be loaded, the form terminates.
            if (tabIndex == recordFinalizeControl.TabIndex) // recordFinalizeControl 
            {
                recordInitControl.Visible = true;
                executionControl.CurrentControl = recordInitControl;
                this.SelectNextControl(this, true, true, true, true);
                if(!RowLoadData(executionControl.CurrentDataRow + 1))
                    Terminate();
            }
            // True lets focus continue for every tab position that has no check above or that
            // passed its check.
            return true;
        }

        #endregion

        #region Event handlers

        private void Online_KeyDown(object sender, KeyEventArgs e) {
            // The key is only queued here; ProcessKeys then consumes it together with anything
            // already in the buffer.
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }

        /// <summary>
        /// Event-handler form of BindControls, so it can be attached to control events; it ignores
        /// the sender and the arguments.
        /// </summary>
        public virtual void BindControls(object sender, EventArgs e) {
            BindControls();
        }

        #endregion

    }

}
