/*
 * Keyboard dispatch and field-exit logic for a WinForms form with several pairs of lookup fields
 * ending in OD and DO, plus a few flag controls. Online_KeyDown puts each key into the KMPRuntime
 * buffer and calls ProcessKeys. ProcessKeys first lets any child programs handle keys, then takes
 * one key and passes it through a chain of stages; each stage sets key to null once it handles it,
 * so later stages skip it. It then calls itself again to take the next key. A zoom on a lookup
 * field runs the matching selection program and writes its result into the field's query object,
 * and PerformGUI runs checks and side effects as focus leaves particular controls.
 */
namespace ZenteNor.PlusSyntet_grup_zest_WP_UM_AM_W {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;
    
    public partial class Online : Form {
        /// <summary>
        /// Handles at most one buffered key per call, then recurses after the finally block until
        /// the buffer is empty or keys are refused. Returns false in every case except a successful
        /// next-field move when sendKeyBack is false. When sendKeyBack is true, a key no stage
        /// handles is re-sent through Keyboard.SendKeys.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            try {
                // Each child program field is set only after that program has been provided (for
                // example by a zoom below). Until then it stays null and is skipped. Forwarding
                // happens on every call, so a running lookup program can drain its own keys before
                // this form reads any.
                if ((this.ProgPlusiDaj_nazwe_miesiaca_nr != null)) {
                    this.ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgP_Zaklady != null)) {
                    this.ProgP_Zaklady.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgPlusSKRST != null)) {
                    this.ProgPlusSKRST.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgP_SGrup != null)) {
                    this.ProgP_SGrup.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgP_SRoMaj != null)) {
                    this.ProgP_SRoMaj.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgP_SSGW != null)) {
                    this.ProgP_SSGW.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgP_Rodzaje_dzialalnosci != null)) {
                    this.ProgP_Rodzaje_dzialalnosci.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgP_STyp != null)) {
                    this.ProgP_STyp.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgNacisnietoButtonOK != null)) {
                    this.ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgPlusiNacisnij_klawisz != null)) {
                    this.ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgPlusWczytaj_Opcje_PROC != null)) {
                    this.ProgPlusWczytaj_Opcje_PROC.ProcessKeys(sendKeyBack);
                }
                // When the execution control refuses keys, the whole buffer is discarded rather
                // than left for later. This return happens before DisableKeys is set, and it skips
                // the recursive call at the end, so the drain loop stops here.
                if ((!this.executionControl.CanAcceptKeys(this, this.recordInitControl) || false)) {
                    Keyboard.KeyClear();
                    return false;
                }
                // Set for the duration of one key's handling. The finally block clears it on every
                // exit path, including the early returns below.
                this.executionControl.DisableKeys = true;
                // Peeking first means an empty buffer ends the loop without consuming anything.
                // PoolKeyBuffer below then removes the key that was seen.
                string key = Keyboard.PeekKeyBuffer();
                if ((string.IsNullOrEmpty(key) == true)) {
                    // This is the normal end of the recursion. The finally still resets
                    // DisableKeys.
                    return false;
                }
                key = Keyboard.PoolKeyBuffer();
                // F7 counts as handled only when the custom handler returns true. Otherwise it
                // continues down the chain like any other key.
                if (((key == EventDefs.KeyF7) 
                            && this.EventCustomKeyF7_69())) {
                    key = null;
                }
                // activation-block 
                if (Keyboard.IsEventKey(key, EventDefs.EventUserAction20)) {
                    // User actions 20 and 19 are always consumed once matched. Action 7 below is
                    // consumed only if its handler reports success.
                    this.EventCustomActivationUser_Action_20();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventUserAction19)) {
                    this.EventCustomActivationUser_Action_19();
                    key = null;
                }
                if ((Keyboard.IsEventKey(key, EventDefs.EventUserAction7) 
                            && this.EventCustomActivationUser_Action_7_69())) {
                    key = null;
                }
                // The main program sees the key after the form's own custom handlers but before
                // the close, cancel and zoom stages. If it returns true, none of those stages run
                // for this key.
                if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this)) {
                    key = null;
                }
                // terminations
                if (Keyboard.IsEventKey(key, EventDefs.EventClose)) {
                    // Close and exit both end the form directly. Cancel first tries to reload row
                    // 0.
                    this.Terminate();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventCancel)) {
                    // Cancel discards the edits shown on screen by reloading row 0 and rebinding.
                    // If no row can be loaded, the form terminates instead.
                    if (this.RowLoadData(0)) {
                        this.BindControls();
                    }
                    else {
                        this.Terminate();
                    }
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventExit)) {
                    this.Terminate();
                    key = null;
                }
                // zoom-control 
                if ((Keyboard.IsEventKey(key, EventDefs.EventZoom) || false)) {
                    // A focus test is used because the edit may be a composite control:
                    // ContainsFocus covers a focused child, and ActiveControl covers the edit
                    // itself. Each branch below sets key to null, so the later key != null checks
                    // let at most one lookup run per zoom, in the order the branches are written.
                    if ((this.EditqZakOD_SY_zakladu_Z.ContainsFocus || (this.ActiveControl == this.EditqZakOD_SY_zakladu_Z))) {
                        if ((key != null)) {
                            // The edit's value is copied into the query object before the lookup
                            // only when binding is on, the edit is enabled and writable, and the
                            // user changed it. That way the lookup starts from what was typed
                            // rather than from the last bound value.
                            if ((((this.executionControl.BindControls && this.EditqZakOD_SY_zakladu_Z.Enabled) 
                                        && (this.EditqZakOD_SY_zakladu_Z.ReadOnly == false)) 
                                        && this.EditqZakOD_SY_zakladu_Z.IsUserModified)) {
                                // The numeric value is cast to int here. The SySlownik branches
                                // further down copy Text instead.
                                this.qZakOD.SY_zakladu_Z = ((int)(this.EditqZakOD_SY_zakladu_Z.Value));
                            }
                            // A fresh lookup program is provided on every zoom and stored in the
                            // field. This makes the forwarding at the top of ProcessKeys reach it
                            // on later calls.
                            this.ProgP_Zaklady = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zaklady>(this);
                            // The parent's Rok value and the current code are passed in with a
                            // third argument of true. The program's returned record then replaces
                            // the code below.
                            this.ProgP_Zaklady.Run(this.parent.v0_rok.Rok, this.qZakOD.SY_zakladu_Z, true);
                            this.qZakOD.SY_zakladu_Z = this.ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
                            // Each call drains whatever keys are buffered at that moment and
                            // forwards keys to the child programs again, including the lookup just
                            // run.
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            key = null;
                        }
                    }
                    if ((this.EditqZakDO_SY_zakladu_Z.ContainsFocus || (this.ActiveControl == this.EditqZakDO_SY_zakladu_Z))) {
                        if ((key != null)) {
                            if ((((this.executionControl.BindControls && this.EditqZakDO_SY_zakladu_Z.Enabled) 
                                        && (this.EditqZakDO_SY_zakladu_Z.ReadOnly == false)) 
                                        && this.EditqZakDO_SY_zakladu_Z.IsUserModified)) {
                                this.qZakDO.SY_zakladu_Z = ((int)(this.EditqZakDO_SY_zakladu_Z.Value));
                            }
                            // Same sequence as the first branch, but for the DO field, writing
                            // into qZakDO.
                            this.ProgP_Zaklady = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zaklady>(this);
                            this.ProgP_Zaklady.Run(this.parent.v0_rok.Rok, this.qZakDO.SY_zakladu_Z, true);
                            this.qZakDO.SY_zakladu_Z = this.ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            key = null;
                        }
                    }
                    if ((this.EditqKRSTOD_KRST.ContainsFocus || (this.ActiveControl == this.EditqKRSTOD_KRST))) {
                        if ((key != null)) {
                            if ((((this.executionControl.BindControls && this.EditqKRSTOD_KRST.Enabled) 
                                        && (this.EditqKRSTOD_KRST.ReadOnly == false)) 
                                        && this.EditqKRSTOD_KRST.IsUserModified)) {
                                this.qKRSTOD.KRST = ((int)(this.EditqKRSTOD_KRST.Value));
                            }
                            // The KRST pair reads its result from RET_SKRST directly rather than
                            // from a field of a returned record.
                            this.ProgPlusSKRST = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSKRST>(this);
                            this.ProgPlusSKRST.Run(this.parent.v0_rok.Rok, this.qKRSTOD.KRST, true);
                            this.qKRSTOD.KRST = this.ProgPlusSKRST.RET_SKRST;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            key = null;
                        }
                    }
                    if ((this.EditqKRSTDO_KRST.ContainsFocus || (this.ActiveControl == this.EditqKRSTDO_KRST))) {
                        if ((key != null)) {
                            if ((((this.executionControl.BindControls && this.EditqKRSTDO_KRST.Enabled) 
                                        && (this.EditqKRSTDO_KRST.ReadOnly == false)) 
                                        && this.EditqKRSTDO_KRST.IsUserModified)) {
                                this.qKRSTDO.KRST = ((int)(this.EditqKRSTDO_KRST.Value));
                            }
                            this.ProgPlusSKRST = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSKRST>(this);
                            this.ProgPlusSKRST.Run(this.parent.v0_rok.Rok, this.qKRSTDO.KRST, true);
                            this.qKRSTDO.KRST = this.ProgPlusSKRST.RET_SKRST;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            key = null;
                        }
                    }
                    if ((this.EditqGrMajOD_SySlownik.ContainsFocus || (this.ActiveControl == this.EditqGrMajOD_SySlownik))) {
                        if ((key != null)) {
                            if ((((this.executionControl.BindControls && this.EditqGrMajOD_SySlownik.Enabled) 
                                        && (this.EditqGrMajOD_SySlownik.ReadOnly == false)) 
                                        && this.EditqGrMajOD_SySlownik.IsUserModified)) {
                                // Text fields copy Text unchanged, so an empty or whitespace entry
                                // is passed to the lookup as it is.
                                this.qGrMajOD.SySlownik = this.EditqGrMajOD_SySlownik.Text;
                            }
                            this.ProgP_SGrup = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SGrup>(this);
                            this.ProgP_SGrup.Run(this.parent.v0_rok.Rok, this.qGrMajOD.SySlownik, true);
                            this.qGrMajOD.SySlownik = this.ProgP_SGrup.RET_SyGrpRoMaj.SySlownik;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            key = null;
                        }
                    }
                    if ((this.EditqGrMajDO_SySlownik.ContainsFocus || (this.ActiveControl == this.EditqGrMajDO_SySlownik))) {
                        if ((key != null)) {
                            if ((((this.executionControl.BindControls && this.EditqGrMajDO_SySlownik.Enabled) 
                                        && (this.EditqGrMajDO_SySlownik.ReadOnly == false)) 
                                        && this.EditqGrMajDO_SySlownik.IsUserModified)) {
                                this.qGrMajDO.SySlownik = this.EditqGrMajDO_SySlownik.Text;
                            }
                            this.ProgP_SGrup = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SGrup>(this);
                            this.ProgP_SGrup.Run(this.parent.v0_rok.Rok, this.qGrMajDO.SySlownik, true);
                            this.qGrMajDO.SySlownik = this.ProgP_SGrup.RET_SyGrpRoMaj.SySlownik;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            key = null;
                        }
                    }
                    if ((this.EditqRoMajOD_SySlownik.ContainsFocus || (this.ActiveControl == this.EditqRoMajOD_SySlownik))) {
                        if ((key != null)) {
                            if ((((this.executionControl.BindControls && this.EditqRoMajOD_SySlownik.Enabled) 
                                        && (this.EditqRoMajOD_SySlownik.ReadOnly == false)) 
                                        && this.EditqRoMajOD_SySlownik.IsUserModified)) {
                                this.qRoMajOD.SySlownik = this.EditqRoMajOD_SySlownik.Text;
                            }
                            this.ProgP_SRoMaj = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SRoMaj>(this);
                            this.ProgP_SRoMaj.Run(this.parent.v0_rok.Rok, this.qRoMajOD.SySlownik, true);
                            this.qRoMajOD.SySlownik = this.ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            key = null;
                        }
                    }
                    if ((this.EditqRoMajDO_SySlownik.ContainsFocus || (this.ActiveControl == this.EditqRoMajDO_SySlownik))) {
                        if ((key != null)) {
                            if ((((this.executionControl.BindControls && this.EditqRoMajDO_SySlownik.Enabled) 
                                        && (this.EditqRoMajDO_SySlownik.ReadOnly == false)) 
                                        && this.EditqRoMajDO_SySlownik.IsUserModified)) {
                                this.qRoMajDO.SySlownik = this.EditqRoMajDO_SySlownik.Text;
                            }
                            this.ProgP_SRoMaj = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SRoMaj>(this);
                            this.ProgP_SRoMaj.Run(this.parent.v0_rok.Rok, this.qRoMajDO.SySlownik, true);
                            this.qRoMajDO.SySlownik = this.ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            key = null;
                        }
                    }
                    if ((this.EditqSGWOD_SySlownik.ContainsFocus || (this.ActiveControl == this.EditqSGWOD_SySlownik))) {
                        if ((key != null)) {
                            if ((((this.executionControl.BindControls && this.EditqSGWOD_SySlownik.Enabled) 
                                        && (this.EditqSGWOD_SySlownik.ReadOnly == false)) 
                                        && this.EditqSGWOD_SySlownik.IsUserModified)) {
                                this.qSGWOD.SySlownik = this.EditqSGWOD_SySlownik.Text;
                            }
                            this.ProgP_SSGW = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SSGW>(this);
                            this.ProgP_SSGW.Run(this.parent.v0_rok.Rok, this.qSGWOD.SySlownik, true);
                            this.qSGWOD.SySlownik = this.ProgP_SSGW.RET_SyGoWy.SySlownik;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            key = null;
                        }
                    }
                    if ((this.EditqSGWDO_SySlownik.ContainsFocus || (this.ActiveControl == this.EditqSGWDO_SySlownik))) {
                        if ((key != null)) {
                            if ((((this.executionControl.BindControls && this.EditqSGWDO_SySlownik.Enabled) 
                                        && (this.EditqSGWDO_SySlownik.ReadOnly == false)) 
                                        && this.EditqSGWDO_SySlownik.IsUserModified)) {
                                this.qSGWDO.SySlownik = this.EditqSGWDO_SySlownik.Text;
                            }
                            this.ProgP_SSGW = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SSGW>(this);
                            this.ProgP_SSGW.Run(this.parent.v0_rok.Rok, this.qSGWDO.SySlownik, true);
                            this.qSGWDO.SySlownik = this.ProgP_SSGW.RET_SyGoWy.SySlownik;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            key = null;
                        }
                    }
                    if ((this.EditqRodzDzOD_SySlownik.ContainsFocus || (this.ActiveControl == this.EditqRodzDzOD_SySlownik))) {
                        if ((key != null)) {
                            if ((((this.executionControl.BindControls && this.EditqRodzDzOD_SySlownik.Enabled) 
                                        && (this.EditqRodzDzOD_SySlownik.ReadOnly == false)) 
                                        && this.EditqRodzDzOD_SySlownik.IsUserModified)) {
                                this.qRodzDzOD.SySlownik = this.EditqRodzDzOD_SySlownik.Text;
                            }
                            this.ProgP_Rodzaje_dzialalnosci = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Rodzaje_dzialalnosci>(this);
                            this.ProgP_Rodzaje_dzialalnosci.Run(this.parent.v0_rok.Rok, this.qRodzDzOD.SySlownik, true);
                            this.qRodzDzOD.SySlownik = this.ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            key = null;
                        }
                    }
                    if ((this.EditqRodzDzDO_SySlownik.ContainsFocus || (this.ActiveControl == this.EditqRodzDzDO_SySlownik))) {
                        if ((key != null)) {
                            if ((((this.executionControl.BindControls && this.EditqRodzDzDO_SySlownik.Enabled) 
                                        && (this.EditqRodzDzDO_SySlownik.ReadOnly == false)) 
                                        && this.EditqRodzDzDO_SySlownik.IsUserModified)) {
                                this.qRodzDzDO.SySlownik = this.EditqRodzDzDO_SySlownik.Text;
                            }
                            this.ProgP_Rodzaje_dzialalnosci = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Rodzaje_dzialalnosci>(this);
                            this.ProgP_Rodzaje_dzialalnosci.Run(this.parent.v0_rok.Rok, this.qRodzDzDO.SySlownik, true);
                            this.qRodzDzDO.SySlownik = this.ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            key = null;
                        }
                    }
                    if ((this.EditqTypOd_SySlownik.ContainsFocus || (this.ActiveControl == this.EditqTypOd_SySlownik))) {
                        if ((key != null)) {
                            if ((((this.executionControl.BindControls && this.EditqTypOd_SySlownik.Enabled) 
                                        && (this.EditqTypOd_SySlownik.ReadOnly == false)) 
                                        && this.EditqTypOd_SySlownik.IsUserModified)) {
                                this.qTypOd.SySlownik = this.EditqTypOd_SySlownik.Text;
                            }
                            this.ProgP_STyp = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_STyp>(this);
                            this.ProgP_STyp.Run(this.parent.v0_rok.Rok, this.qTypOd.SySlownik, true);
                            this.qTypOd.SySlownik = this.ProgP_STyp.RET_SyTyp.SySlownik;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            key = null;
                        }
                    }
                    if ((this.EditqTypDO_SySlownik.ContainsFocus || (this.ActiveControl == this.EditqTypDO_SySlownik))) {
                        if ((key != null)) {
                            if ((((this.executionControl.BindControls && this.EditqTypDO_SySlownik.Enabled) 
                                        && (this.EditqTypDO_SySlownik.ReadOnly == false)) 
                                        && this.EditqTypDO_SySlownik.IsUserModified)) {
                                this.qTypDO.SySlownik = this.EditqTypDO_SySlownik.Text;
                            }
                            this.ProgP_STyp = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_STyp>(this);
                            this.ProgP_STyp.Run(this.parent.v0_rok.Rok, this.qTypDO.SySlownik, true);
                            this.qTypDO.SySlownik = this.ProgP_STyp.RET_SyTyp.SySlownik;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            key = null;
                        }
                    }
                    // A zoom is consumed even when no lookup field has focus, so it never reaches
                    // the global handler or the operating system.
                    key = null;
                }
                // refresh-block 
                if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh)) {
                    // Refresh uses the same reload-or-terminate rule as cancel.
                    if (this.RowLoadData(0)) {
                        this.BindControls();
                    }
                    else {
                        this.Terminate();
                    }
                    key = null;
                }
                // field-traversal 
                if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField)) {
                    // Shift+Tab is sent only when the active control does not take the key itself,
                    // such as a multi-line edit. In either case the key is consumed.
                    if (!Keyboard.AcceptsKey(key, this.ActiveControl)) {
                        Keyboard.SendShiftTabKey();
                    }
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventNextField)) {
                    // A successful focus move returns true at once when sendKeyBack is false,
                    // skipping the recursive call. Any keys still buffered then wait for the next
                    // call.
                    if ((!Keyboard.AcceptsKey(key, this.ActiveControl) && this.SelectNextControl(this.ActiveControl, true, true, true, true))) {
                        if (!sendKeyBack) {
                            return true;
                        }
                    }
                    key = null;
                }
                // Whatever is left after the global handler is either re-sent to the OS or, when
                // sendKeyBack is false, dropped.
                key = GlobalEventHandler.HandleGlobalEvents(key);
                if (sendKeyBack 
                            && (key != null)) {
                    // pass unknown event / commands to operating system
                    Keyboard.SendKeys(key);
                }
            }
            finally {
                // DisableKeys must be cleared before the recursive call below. Otherwise the next
                // pass would start with keys still disabled.
                this.executionControl.DisableKeys = false;
            }
            // This is reached only when the try block finished without returning, which means a
            // key was taken. Each buffered key therefore adds one nesting level until the peek
            // finds the buffer empty.
            this.ProcessKeys(sendKeyBack);
            return false;
        }
        
        /// <summary>
        /// The first row is loaded before the flow runs and controls are bound. When there is no
        /// row, flow and binding still run once, and then the form terminates.
        /// </summary>
        private void InitializeForm()        {
            this.TaskInitialize();
            bool __has_records = true;
            __has_records = this.RowLoadData(0);
            // Passing ActiveControl tells the execution control where the flow starts. It is
            // called after RowLoadData so the flow sees the loaded row.
            this.executionControl.ExecuteFlow(this, null, this.ActiveControl);
            this.BindControls();
            if (!__has_records) {
                this.Terminate();
            }
        }

        /// <summary>
        /// Handler attached to the form's Shown event. It does no work.
        /// </summary>
        private void Online_Shown(object sender, EventArgs e) {
        }
        
        /// <summary>
        /// tabIndex is compared with a control's TabIndex plus one, so each block runs when focus
        /// moves past that control. For example, with the month edit at TabIndex 4, a call with 5
        /// runs the month lookup. A false return keeps focus where the check placed it.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
            if ((tabIndex == (this.EditVE_M_c_obr_Miesiac.TabIndex + 1))) {
                if (keyboard) {
                    // The month program is run only when the move came from the keyboard. It
                    // receives the current month number and name, and both are replaced with its
                    // outputs.
                    ProgPlusiDaj_nazwe_miesiaca_nr = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr>(this);
                    this.ProgPlusiDaj_nazwe_miesiaca_nr.Run(this.VE_M_c_obr.Miesiac, this.VE_Naz_m_ca.Nazwa_miesiaca, true);
                    this.VE_M_c_obr.Miesiac = this.ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
                    this.VE_Naz_m_ca.Nazwa_miesiaca = this.ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
                    this.ProcessKeys(true);
                }
                // Runs whether or not the lookup ran, so any keys queued by leaving the field are
                // processed either way.
                this.ProcessKeys(true);
            }
            if ((tabIndex == (this.RadioPanelVE_Amortyzacja.TabIndex + 1))) {
                // The flag can only be turned on here, never off. If VE_Amortyzacja is "N", or
                // parent.v_1_zaklad is true, or the flag is already set, it becomes true. Any
                // other VE_Amortyzacja value with v_1_zaklad false leaves it as it was.
                this.VE_Zbiorowka.Tak_Nie_P = (Strings.StrEquals(VE_Amortyzacja, "N") || parent.v_1_zaklad || VE_Zbiorowka.Tak_Nie_P);
                this.ProcessKeys(true);
            }
            if ((tabIndex == (this.CheckBoxVE_WNP_Tak_Nie_P.TabIndex + 1))) {
                // At least one of ST and WNP must be checked before moving on. Esc as the last key
                // skips the check, so the user can still leave the form.
                if ((!this.VE_ST.Tak_Nie_P && (!this.VE_WNP.Tak_Nie_P && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)))) {
                    FormStack.Stack.MainHandlers.SetStatusMessage("Należy zaznaczyć ST lub WNP");
                    Runtime.Focus(this.CheckBoxVE_WNP_Tak_Nie_P);
                    // Focus has already been put back on the WNP checkbox, and the processing of
                    // keys for this move is skipped.
                    return false;
                }
                this.ProcessKeys(true);
            }
            if ((tabIndex == (this.CheckBoxVE_Zbiorowka_Tak_Nie_P.TabIndex + 1))) {
                // Only the case with WNP checked and ST unchecked changes the parent's range. In
                // that case both ternaries take their first branch, so both P_KRST_od and
                // P_KRST_do become 0. In all other cases the range is left unchanged.
                if (VE_WNP.Tak_Nie_P && !VE_ST.Tak_Nie_P)
                {
                    parent.P_KRST_od = (VE_WNP.Tak_Nie_P && !VE_ST.Tak_Nie_P ? 0 : 0);
                    parent.P_KRST_do = (VE_WNP.Tak_Nie_P && !VE_ST.Tak_Nie_P ? 0 : 999);
                }

                this.ProcessKeys(true);
            }
            // This block compares without the plus one: reaching the finalize control marks the
            // end of the current record.
            if ((tabIndex == this.recordFinalizeControl.TabIndex)) {
                this.recordInitControl.Visible = true;
                // The init control is made visible and set as current before the focus move, so
                // SelectNextControl starts the next record from its first field.
                this.executionControl.CurrentControl = this.recordInitControl;
                this.SelectNextControl(this, true, true, true, true);
                // Advances one row past CurrentDataRow, for example from row 0 to row 1. The form
                // terminates when there is no further row.
                if (!this.RowLoadData((this.executionControl.CurrentDataRow + 1))) {
                    this.Terminate();
                }
            }
            // True lets the focus move go ahead. Only the ST/WNP check returns false.
            return true;
        }
        
        /// <summary>
        /// The key is buffered before processing, so ProcessKeys reads it through the same
        /// peek-and-pool path as any other key.
        /// </summary>
        private void Online_KeyDown(object sender, KeyEventArgs e) {
            Keyboard.KeyPut(e.KeyData);
            // With false, keys no stage handles are dropped instead of re-sent through SendKeys. A
            // next-field move also returns without draining further keys.
            this.ProcessKeys(false);
        }
        
        /// <summary>
        /// Event-handler signature that ignores sender and e and rebinds all controls through the
        /// parameterless overload.
        /// </summary>
        public virtual void BindControls(object sender, EventArgs e) {
            this.BindControls();
        }
    }
}
