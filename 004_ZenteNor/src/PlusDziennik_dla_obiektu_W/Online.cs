/*
 * Runs a keyboard-driven filter form whose edit fields come in OD and DO pairs, each pair backed
 * by a lookup program fetched from ClassRepository. ProcessKeys reads keys one at a time from the
 * Keyboard buffer. It first passes each key to any lookup programs already created, then tries
 * this form's custom handlers, Main_Program and the standard events, and finally
 * GlobalEventHandler. A Zoom key on a focused field copies the user's edit into its backing
 * variable, runs the matching lookup and writes the chosen value back. RowLoadData and
 * InitializeForm share the executionControl flags DisableKeys, BindControls and CurrentDataRow,
 * and CloseForm shuts down every created lookup before closing the form.
 */
using System;
using System.Windows.Forms;

using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

using ZenteNor;
using ZenteNor.Main_Program;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusDziennik_dla_obiektu_W {
    public partial class Online : Form {
        /// <summary>
        /// Closes every lookup program this form has created, then the form itself. A lookup field
        /// stays null until its Zoom branch in ProcessKeys first runs, so the null checks skip
        /// lookups the user never opened.
        /// </summary>
        public virtual void CloseForm() {
            if (ProgPlusiDaj_nazwe_miesiaca_nr != null) {
                ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
            }
            if (ProgP_Zaklady != null) {
                ProgP_Zaklady.CloseForm();
            }
            if (ProgPlusSKRST != null) {
                ProgPlusSKRST.CloseForm();
            }
            if (ProgP_Kartoteka_PRZEG != null) {
                ProgP_Kartoteka_PRZEG.CloseForm();
            }
            if (ProgP_SRoMaj != null) {
                ProgP_SRoMaj.CloseForm();
            }
            if (ProgP_SSGW != null) {
                ProgP_SSGW.CloseForm();
            }
            if (ProgP_Rodzaje_dzialalnosci != null) {
                ProgP_Rodzaje_dzialalnosci.CloseForm();
            }
            if (ProgP_STyp != null) {
                ProgP_STyp.CloseForm();
            }
            if (ProgDokumentyZrodlowe != null) {
                ProgDokumentyZrodlowe.CloseForm();
            }
            if (ProgP_DokOper_PRZEG != null) {
                ProgP_DokOper_PRZEG.CloseForm();
            }
            if (ProgNacisnietoButtonOK != null) {
                ProgNacisnietoButtonOK.CloseForm();
            }
            if (ProgPlusiNacisnij_klawisz != null) {
                ProgPlusiNacisnij_klawisz.CloseForm();
            }
            if (ProgPlusWczytaj_Opcje_PROC != null) {
                ProgPlusWczytaj_Opcje_PROC.CloseForm();
            }
            // Close is called only while the form is still shown and executionControl is not
            // already inside its closed handling. A CloseForm call made during closing therefore
            // does not call Close a second time.
            if (this.Visible && !executionControl.IsOnClosed) {
                this.Close();
            }
        }
        
        /// <summary>
        /// A click anywhere on the form hands focus back to the control the execution flow treats
        /// as current, but only while that flow is active.
        /// </summary>
        private void Online_Click(object sender, EventArgs e) {
            if (executionControl.IsActive) {
                executionControl.FocusCurrent();
            }
        }
        
        /// <summary>
        /// Loads the row at RowNumber and rebinds the controls. It returns true only when the load
        /// succeeds. Keys stay disabled for the whole call and are re-enabled on every return path.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            // Before anything else is loaded, pending edits on the current row are finalized, but
            // only when editing is on, something is dirty and a row is actually current
            // (CurrentDataRow is not -1).
            if (executionControl.IsEditing && IsDirty() && (executionControl.CurrentDataRow != -1)) {
                RowFinalize();
            }
            bool tmpResult;
            bool tmpFlag = true;
            // tmpFlag is always true, so any call made while a row is current returns false at
            // this point. Example: after InitializeForm has loaded row 0, CurrentDataRow is 0. A
            // later EventCancel or EventViewRefresh then calls RowLoadData(0), gets false and goes
            // to Terminate.
            if (executionControl.CurrentDataRow != -1) {
                if (tmpFlag) {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            // Binding is switched off while the data is initialized and CurrentDataRow is set, and
            // switched back on before BindControls runs. The Zoom branches in ProcessKeys copy
            // edits into variables only while BindControls is true, so this window blocks those
            // copies.
            executionControl.BindControls = false;
            tmpResult = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            executionControl.BindControls = true;
            // On success the controls are bound both before and after RowInitialize, so any values
            // RowInitialize changes also reach the screen. The dirty state is cleared before
            // RowInitialize, so only later user edits count as dirty.
            if (tmpResult) {
                BindControls();
                ResetDirty();
                executionControl.DisableKeys = false;
                RowInitialize();
                BindControls();
                return true;
            }
            // On failure the dirty state is still cleared and keys are re-enabled, so the caller
            // can terminate without a pending-edit check.
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }
        
        /// <summary>
        /// Does not read any data and always reports success. It only unregisters and then
        /// re-registers the update handlers, so each load starts from a fresh registration.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            UnregisterUpdateHandlers();
            RegisterUpdateHandlers();
            return true;
        }
        
        /// <summary>
        /// Handles at most one key from the buffer on each pass, then calls itself again from the
        /// bottom. The recursion ends when the buffer is empty, when keys cannot be accepted, or
        /// through the EventNextField early return. sendKeyBack controls whether a key no handler
        /// consumed is pushed back into the keyboard.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            try {
                // Every lookup program created so far gets first chance at the keys, in a fixed
                // order. This lets an open lookup process its input before this form reads the
                // buffer.
                if (ProgPlusiDaj_nazwe_miesiaca_nr != null) {
                    ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
                }
                if (ProgP_Zaklady != null) {
                    ProgP_Zaklady.ProcessKeys(sendKeyBack);
                }
                if (ProgPlusSKRST != null) {
                    ProgPlusSKRST.ProcessKeys(sendKeyBack);
                }
                if (ProgP_Kartoteka_PRZEG != null) {
                    ProgP_Kartoteka_PRZEG.ProcessKeys(sendKeyBack);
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
                if (ProgDokumentyZrodlowe != null) {
                    ProgDokumentyZrodlowe.ProcessKeys(sendKeyBack);
                }
                if (ProgP_DokOper_PRZEG != null) {
                    ProgP_DokOper_PRZEG.ProcessKeys(sendKeyBack);
                }
                if (ProgNacisnietoButtonOK != null) {
                    ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);
                }
                if (ProgPlusiNacisnij_klawisz != null) {
                    ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);
                }
                if (ProgPlusWczytaj_Opcje_PROC != null) {
                    ProgPlusWczytaj_Opcje_PROC.ProcessKeys(sendKeyBack);
                }
                // When the execution control will not accept keys for this form and
                // recordInitControl, the whole buffer is discarded rather than left queued.
                if (!executionControl.CanAcceptKeys(this, recordInitControl)) {
                    Keyboard.KeyClear();
                    return false;
                }
                executionControl.DisableKeys = true;
                // The buffer is peeked first so that an empty buffer returns without removing
                // anything. Only a non-empty key is then pulled out with PoolKeyBuffer.
                string myKey = Keyboard.PeekKeyBuffer();
                if (string.IsNullOrEmpty(myKey)) {
                    return false;
                }
                myKey = Keyboard.PoolKeyBuffer();
                // Setting myKey to null marks the key as consumed. Later branches and the final
                // SendKeys guard then leave it alone. The F7 and user action 7 handlers consume
                // the key only when they return true, while user actions 19 and 20 always consume
                // it.
                if (myKey == EventDefs.KeyF7) {
                    if (EventCustomKeyF7_93()) {
                        myKey = null;
                    }
                }
                if (Keyboard.IsEventKey(myKey, EventDefs.EventUserAction20)) {
                    EventCustomActivationUser_Action_20();
                    myKey = null;
                }
                if (Keyboard.IsEventKey(myKey, EventDefs.EventUserAction19)) {
                    EventCustomActivationUser_Action_19();
                    myKey = null;
                }
                if (Keyboard.IsEventKey(myKey, EventDefs.EventUserAction7)) {
                    if (EventCustomActivationUser_Action_7_93()) {
                        myKey = null;
                    }
                }
                // Main_Program gets the key after this form's custom handlers but before the
                // standard close, cancel and exit events. A key it handles never reaches them.
                if (Main_Program.Main_Program.This.ProcessKeys(myKey, this)) {
                    myKey = null;
                }
                if (Keyboard.IsEventKey(myKey, EventDefs.EventClose)) {
                    Terminate();
                    myKey = null;
                }
                // Cancel reloads row 0. If the reload fails, the form terminates.
                if (Keyboard.IsEventKey(myKey, EventDefs.EventCancel)) {
                    if (RowLoadData(0)) {
                        BindControls();
                    } else {
                        Terminate();
                    }
                    myKey = null;
                }
                if (Keyboard.IsEventKey(myKey, EventDefs.EventExit)) {
                    Terminate();
                    myKey = null;
                }
                // Each block below checks whether its edit control has focus. The inner myKey !=
                // null test lets only the first matching block run, because every block clears
                // myKey once it has handled the key. The key is consumed at the end even when no
                // lookup field has focus.
                if (Keyboard.IsEventKey(myKey, EventDefs.EventZoom)) {
                    if (((Control)EditqZakOD_SY_zakladu_Z).ContainsFocus || (this.ActiveControl == EditqZakOD_SY_zakladu_Z)) {
                        if (myKey != null) {
                            // A value the user typed is copied into the backing variable only when
                            // binding is on and the control is enabled, writable and modified by
                            // the user. Otherwise the lookup starts from the value the variable
                            // already holds.
                            if (executionControl.BindControls && EditqZakOD_SY_zakladu_Z.Enabled && !EditqZakOD_SY_zakladu_Z.ReadOnly && EditqZakOD_SY_zakladu_Z.IsUserModified) {
                                qZakOD.SY_zakladu_Z = (int)EditqZakOD_SY_zakladu_Z.Value;
                            }
                            // A fresh lookup instance is provided on every Zoom and stored in the
                            // field. That field is what CloseForm and the forwarding at the top of
                            // ProcessKeys use.
                            ProgP_Zaklady = ClassRepository.Repository.Provide<IP_Zaklady>(this);
                            ProgP_Zaklady.Run(parent.v0_rok.Rok, qZakOD.SY_zakladu_Z, true);
                            // The value chosen in the lookup overwrites the backing variable
                            // without checking it.
                            qZakOD.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
                            // Two nested ProcessKeys(true) calls follow every lookup. Each handles
                            // whatever keys are still buffered, and any key no handler consumes is
                            // sent back to the keyboard because sendKeyBack is true.
                            ProcessKeys(true);
                            ProcessKeys(true);
                            myKey = null;
                        }
                    }
                    if (((Control)EditqZakDO_SY_zakladu_Z).ContainsFocus || (this.ActiveControl == EditqZakDO_SY_zakladu_Z)) {
                        if (myKey != null) {
                            if (executionControl.BindControls && EditqZakDO_SY_zakladu_Z.Enabled && !EditqZakDO_SY_zakladu_Z.ReadOnly && EditqZakDO_SY_zakladu_Z.IsUserModified) {
                                qZakDO.SY_zakladu_Z = (int)EditqZakDO_SY_zakladu_Z.Value;
                            }
                            ProgP_Zaklady = ClassRepository.Repository.Provide<IP_Zaklady>(this);
                            ProgP_Zaklady.Run(parent.v0_rok.Rok, qZakDO.SY_zakladu_Z, true);
                            qZakDO.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            myKey = null;
                        }
                    }
                    // The KRST lookups return a plain value through RET_SKRST. The plant lookups
                    // above instead return a record whose SY_zakladu_Z is read.
                    if (((Control)EditqKRSTOD_KRST).ContainsFocus || (this.ActiveControl == EditqKRSTOD_KRST)) {
                        if (myKey != null) {
                            if (executionControl.BindControls && EditqKRSTOD_KRST.Enabled && !EditqKRSTOD_KRST.ReadOnly && EditqKRSTOD_KRST.IsUserModified) {
                                qKRSTOD.KRST = (int)EditqKRSTOD_KRST.Value;
                            }
                            ProgPlusSKRST = ClassRepository.Repository.Provide<IPlusSKRST>(this);
                            ProgPlusSKRST.Run(parent.v0_rok.Rok, qKRSTOD.KRST, true);
                            qKRSTOD.KRST = ProgPlusSKRST.RET_SKRST;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            myKey = null;
                        }
                    }
                    if (((Control)EditqKRSTDO_KRST).ContainsFocus || (this.ActiveControl == EditqKRSTDO_KRST)) {
                        if (myKey != null) {
                            if (executionControl.BindControls && EditqKRSTDO_KRST.Enabled && !EditqKRSTDO_KRST.ReadOnly && EditqKRSTDO_KRST.IsUserModified) {
                                qKRSTDO.KRST = (int)EditqKRSTDO_KRST.Value;
                            }
                            ProgPlusSKRST = ClassRepository.Repository.Provide<IPlusSKRST>(this);
                            ProgPlusSKRST.Run(parent.v0_rok.Rok, qKRSTDO.KRST, true);
                            qKRSTDO.KRST = ProgPlusSKRST.RET_SKRST;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            myKey = null;
                        }
                    }
                    // The inventory lookup is filtered by the parent's P_rok_od and P_mc_od and by
                    // the current OD KRST value. It writes back both the KRST value and the index,
                    // so picking an item can also change the KRST OD field.
                    if (((Control)EditqNrInwOD_S_Indeks).ContainsFocus || (this.ActiveControl == EditqNrInwOD_S_Indeks)) {
                        if (myKey != null) {
                            if (executionControl.BindControls && EditqNrInwOD_S_Indeks.Enabled && !EditqNrInwOD_S_Indeks.ReadOnly && EditqNrInwOD_S_Indeks.IsUserModified) {
                                qNrInwOD.S_Indeks = EditqNrInwOD_S_Indeks.Text;
                            }
                            ProgP_Kartoteka_PRZEG = ClassRepository.Repository.Provide<IP_Kartoteka_PRZEG>(this);
                            ProgP_Kartoteka_PRZEG.Run("", "", parent.P_rok_od.Rok, parent.P_mc_od.Miesiac, qKRSTOD.KRST, qNrInwOD.S_Indeks, true);
                            qKRSTOD.KRST = ProgP_Kartoteka_PRZEG.RET_KRST.KRST;
                            qNrInwOD.S_Indeks = ProgP_Kartoteka_PRZEG.RET_NrInw.S_Indeks;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            myKey = null;
                        }
                    }
                    if (((Control)EditqNrInwDO_S_Indeks).ContainsFocus || (this.ActiveControl == EditqNrInwDO_S_Indeks)) {
                        if (myKey != null) {
                            if (executionControl.BindControls && EditqNrInwDO_S_Indeks.Enabled && !EditqNrInwDO_S_Indeks.ReadOnly && EditqNrInwDO_S_Indeks.IsUserModified) {
                                qNrInwDO.S_Indeks = EditqNrInwDO_S_Indeks.Text;
                            }
                            ProgP_Kartoteka_PRZEG = ClassRepository.Repository.Provide<IP_Kartoteka_PRZEG>(this);
                            // This uses the same lookup as the "from" inventory field. The chosen
                            // asset group is written to the "to" group variable.
                            ProgP_Kartoteka_PRZEG.Run("", "", parent.P_rok_od.Rok, parent.P_mc_od.Miesiac, qKRSTDO.KRST, qNrInwDO.S_Indeks, true);
                            qKRSTDO.KRST = ProgP_Kartoteka_PRZEG.RET_KRST.KRST;
                            qNrInwDO.S_Indeks = ProgP_Kartoteka_PRZEG.RET_NrInw.S_Indeks;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            myKey = null;
                        }
                    }
                    // The dictionary lookups below (SRoMaj, SSGW, Rodzaje_dzialalnosci, STyp) all
                    // take the parent's v0_rok year and the field's current text. Each OD/DO pair
                    // shares one lookup field, which keeps only the most recently opened instance.
                    if (((Control)EditqRodzMajOD_SySlownik).ContainsFocus || (this.ActiveControl == EditqRodzMajOD_SySlownik)) {
                        if (myKey != null) {
                            if (executionControl.BindControls && EditqRodzMajOD_SySlownik.Enabled && !EditqRodzMajOD_SySlownik.ReadOnly && EditqRodzMajOD_SySlownik.IsUserModified) {
                                qRodzMajOD.SySlownik = EditqRodzMajOD_SySlownik.Text;
                            }
                            ProgP_SRoMaj = ClassRepository.Repository.Provide<IP_SRoMaj>(this);
                            ProgP_SRoMaj.Run(parent.v0_rok.Rok, qRodzMajOD.SySlownik, true);
                            qRodzMajOD.SySlownik = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            myKey = null;
                        }
                    }
                    if (((Control)EditqRodzMajDO_SySlownik).ContainsFocus || (this.ActiveControl == EditqRodzMajDO_SySlownik)) {
                        if (myKey != null) {
                            if (executionControl.BindControls && EditqRodzMajDO_SySlownik.Enabled && !EditqRodzMajDO_SySlownik.ReadOnly && EditqRodzMajDO_SySlownik.IsUserModified) {
                                qRodzMajDO.SySlownik = EditqRodzMajDO_SySlownik.Text;
                            }
                            ProgP_SRoMaj = ClassRepository.Repository.Provide<IP_SRoMaj>(this);
                            ProgP_SRoMaj.Run(parent.v0_rok.Rok, qRodzMajDO.SySlownik, true);
                            qRodzMajDO.SySlownik = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            myKey = null;
                        }
                    }
                    if (((Control)EditqSGWOD_SySlownik).ContainsFocus || (this.ActiveControl == EditqSGWOD_SySlownik)) {
                        if (myKey != null) {
                            if (executionControl.BindControls && EditqSGWOD_SySlownik.Enabled && !EditqSGWOD_SySlownik.ReadOnly && EditqSGWOD_SySlownik.IsUserModified) {
                                qSGWOD.SySlownik = EditqSGWOD_SySlownik.Text;
                            }
                            ProgP_SSGW = ClassRepository.Repository.Provide<IP_SSGW>(this);
                            ProgP_SSGW.Run(parent.v0_rok.Rok, qSGWOD.SySlownik, true);
                            qSGWOD.SySlownik = ProgP_SSGW.RET_SyGoWy.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            myKey = null;
                        }
                    }
                    if (((Control)EditqSGWDO_SySlownik).ContainsFocus || (this.ActiveControl == EditqSGWDO_SySlownik)) {
                        if (myKey != null) {
                            if (executionControl.BindControls && EditqSGWDO_SySlownik.Enabled && !EditqSGWDO_SySlownik.ReadOnly && EditqSGWDO_SySlownik.IsUserModified) {
                                qSGWDO.SySlownik = EditqSGWDO_SySlownik.Text;
                            }
                            ProgP_SSGW = ClassRepository.Repository.Provide<IP_SSGW>(this);
                            ProgP_SSGW.Run(parent.v0_rok.Rok, qSGWDO.SySlownik, true);
                            qSGWDO.SySlownik = ProgP_SSGW.RET_SyGoWy.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            myKey = null;
                        }
                    }
                    if (((Control)EditqRodzDzOD_SySlownik).ContainsFocus || (this.ActiveControl == EditqRodzDzOD_SySlownik)) {
                        if (myKey != null) {
                            if (executionControl.BindControls && EditqRodzDzOD_SySlownik.Enabled && !EditqRodzDzOD_SySlownik.ReadOnly && EditqRodzDzOD_SySlownik.IsUserModified) {
                                qRodzDzOD.SySlownik = EditqRodzDzOD_SySlownik.Text;
                            }
                            ProgP_Rodzaje_dzialalnosci = ClassRepository.Repository.Provide<IP_Rodzaje_dzialalnosci>(this);
                            ProgP_Rodzaje_dzialalnosci.Run(parent.v0_rok.Rok, qRodzDzOD.SySlownik, true);
                            qRodzDzOD.SySlownik = ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            myKey = null;
                        }
                    }
                    if (((Control)EditqRodzDzDO_SySlownik).ContainsFocus || (this.ActiveControl == EditqRodzDzDO_SySlownik)) {
                        if (myKey != null) {
                            if (executionControl.BindControls && EditqRodzDzDO_SySlownik.Enabled && !EditqRodzDzDO_SySlownik.ReadOnly && EditqRodzDzDO_SySlownik.IsUserModified) {
                                qRodzDzDO.SySlownik = EditqRodzDzDO_SySlownik.Text;
                            }
                            ProgP_Rodzaje_dzialalnosci = ClassRepository.Repository.Provide<IP_Rodzaje_dzialalnosci>(this);
                            ProgP_Rodzaje_dzialalnosci.Run(parent.v0_rok.Rok, qRodzDzDO.SySlownik, true);
                            qRodzDzDO.SySlownik = ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            myKey = null;
                        }
                    }
                    if (((Control)EditqTypOD_SySlownik).ContainsFocus || (this.ActiveControl == EditqTypOD_SySlownik)) {
                        if (myKey != null) {
                            if (executionControl.BindControls && EditqTypOD_SySlownik.Enabled && !EditqTypOD_SySlownik.ReadOnly && EditqTypOD_SySlownik.IsUserModified) {
                                qTypOD.SySlownik = EditqTypOD_SySlownik.Text;
                            }
                            ProgP_STyp = ClassRepository.Repository.Provide<IP_STyp>(this);
                            ProgP_STyp.Run(parent.v0_rok.Rok, qTypOD.SySlownik, true);
                            qTypOD.SySlownik = ProgP_STyp.RET_SyTyp.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            myKey = null;
                        }
                    }
                    if (((Control)EditqTypDO_SySlownik).ContainsFocus || (this.ActiveControl == EditqTypDO_SySlownik)) {
                        if (myKey != null) {
                            if (executionControl.BindControls && EditqTypDO_SySlownik.Enabled && !EditqTypDO_SySlownik.ReadOnly && EditqTypDO_SySlownik.IsUserModified) {
                                qTypDO.SySlownik = EditqTypDO_SySlownik.Text;
                            }
                            ProgP_STyp = ClassRepository.Repository.Provide<IP_STyp>(this);
                            ProgP_STyp.Run(parent.v0_rok.Rok, qTypDO.SySlownik, true);
                            qTypDO.SySlownik = ProgP_STyp.RET_SyTyp.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            myKey = null;
                        }
                    }
                    // The document symbol lookups return the symbol directly through RETSyDok.
                    if (((Control)EditqSymbDokOD_SY_dokumentu_Z).ContainsFocus || (this.ActiveControl == EditqSymbDokOD_SY_dokumentu_Z)) {
                        if (myKey != null) {
                            if (executionControl.BindControls && EditqSymbDokOD_SY_dokumentu_Z.Enabled && !EditqSymbDokOD_SY_dokumentu_Z.ReadOnly && EditqSymbDokOD_SY_dokumentu_Z.IsUserModified) {
                                qSymbDokOD.SY_dokumentu_Z = EditqSymbDokOD_SY_dokumentu_Z.Text;
                            }
                            ProgDokumentyZrodlowe = ClassRepository.Repository.Provide<IDokumentyZrodlowe>(this);
                            ProgDokumentyZrodlowe.Run(parent.v0_rok.Rok, qSymbDokOD.SY_dokumentu_Z, true);
                            qSymbDokOD.SY_dokumentu_Z = ProgDokumentyZrodlowe.RETSyDok;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            myKey = null;
                        }
                    }
                    if (((Control)EditqSymbDokDO_SY_dokumentu_Z).ContainsFocus || (this.ActiveControl == EditqSymbDokDO_SY_dokumentu_Z)) {
                        if (myKey != null) {
                            if (executionControl.BindControls && EditqSymbDokDO_SY_dokumentu_Z.Enabled && !EditqSymbDokDO_SY_dokumentu_Z.ReadOnly && EditqSymbDokDO_SY_dokumentu_Z.IsUserModified) {
                                qSymbDokDO.SY_dokumentu_Z = EditqSymbDokDO_SY_dokumentu_Z.Text;
                            }
                            ProgDokumentyZrodlowe = ClassRepository.Repository.Provide<IDokumentyZrodlowe>(this);
                            ProgDokumentyZrodlowe.Run(parent.v0_rok.Rok, qSymbDokDO.SY_dokumentu_Z, true);
                            qSymbDokDO.SY_dokumentu_Z = ProgDokumentyZrodlowe.RETSyDok;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            myKey = null;
                        }
                    }
                    // The document number lookup reads and writes more shared state than the other
                    // lookups. It takes qRokOD and qMcDO as its year and month, and afterwards
                    // stores the chosen year, month, symbol and number back.
                    if (((Control)EditqNrDokOD).ContainsFocus || (this.ActiveControl == EditqNrDokOD)) {
                        if (myKey != null) {
                            if (executionControl.BindControls && EditqNrDokOD.Enabled && !EditqNrDokOD.ReadOnly && EditqNrDokOD.IsUserModified) {
                                qNrDokOD = (int)EditqNrDokOD.Value;
                            }
                            ProgP_DokOper_PRZEG = ClassRepository.Repository.Provide<IP_DokOper_PRZEG>(this);
                            ProgP_DokOper_PRZEG.Run("", "", qRokOD.Rok, qMcDO.Miesiac, parent.v0_rok.Rok, "", qSymbDokOD.SY_dokumentu_Z, qNrDokOD, true, true, true, true, true, "A", true, true, true);
                            qRokOD.Rok = ProgP_DokOper_PRZEG.P_Rok.Rok;
                            qMcDO.Miesiac = ProgP_DokOper_PRZEG.P_Mc.Miesiac;
                            // The parent's v0_rok year is overwritten here. Every later lookup
                            // that passes parent.v0_rok.Rok will use the year picked in this
                            // document lookup.
                            parent.v0_rok.Rok = ProgP_DokOper_PRZEG.RET_Rok_S.Rok;
                            qSymbDokOD.SY_dokumentu_Z = ProgP_DokOper_PRZEG.RET_SyDok;
                            qNrDokOD = ProgP_DokOper_PRZEG.RET_NrDok.NR_dokumentu;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            myKey = null;
                        }
                    }
                    if (((Control)EditqNrDokDO).ContainsFocus || (this.ActiveControl == EditqNrDokDO)) {
                        if (myKey != null) {
                            if (executionControl.BindControls && EditqNrDokDO.Enabled && !EditqNrDokDO.ReadOnly && EditqNrDokDO.IsUserModified) {
                                qNrDokDO = (int)EditqNrDokDO.Value;
                            }
                            ProgP_DokOper_PRZEG = ClassRepository.Repository.Provide<IP_DokOper_PRZEG>(this);
                            // The "to" document number lookup is filtered by the "to" document
                            // symbol. The symbol it returns is stored in the "to" symbol
                            // variable.
                            ProgP_DokOper_PRZEG.Run("", "", qRokOD.Rok, qMcDO.Miesiac, parent.v0_rok.Rok, "", qSymbDokDO.SY_dokumentu_Z, qNrDokDO, true, true, true, true, true, "A", true, true, true);
                            qRokOD.Rok = ProgP_DokOper_PRZEG.P_Rok.Rok;
                            qMcDO.Miesiac = ProgP_DokOper_PRZEG.P_Mc.Miesiac;
                            parent.v0_rok.Rok = ProgP_DokOper_PRZEG.RET_Rok_S.Rok;
                            qSymbDokDO.SY_dokumentu_Z = ProgP_DokOper_PRZEG.RET_SyDok;
                            qNrDokDO = ProgP_DokOper_PRZEG.RET_NrDok.NR_dokumentu;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            myKey = null;
                        }
                    }
                    myKey = null;
                }
                // Refresh reloads row 0 the same way Cancel does, with the same
                // terminate-on-failure rule.
                if (Keyboard.IsEventKey(myKey, EventDefs.EventViewRefresh)) {
                    if (RowLoadData(0)) {
                        BindControls();
                    } else {
                        Terminate();
                    }
                    myKey = null;
                }
                // Shift-Tab is sent only when the active control does not take the key itself.
                if (Keyboard.IsEventKey(myKey, EventDefs.EventPreviousField)) {
                    if (!Keyboard.AcceptsKey(myKey, this.ActiveControl)) {
                        Keyboard.SendShiftTabKey();
                    }
                    myKey = null;
                }
                // When the active control does not take the key, focus moves to the next control.
                // If focus moved and sendKeyBack is false, the method returns true at once, so the
                // recursive call at the bottom is skipped but the finally block still re-enables
                // keys.
                if (Keyboard.IsEventKey(myKey, EventDefs.EventNextField)) {
                    if (!Keyboard.AcceptsKey(myKey, this.ActiveControl) && this.SelectNextControl(this.ActiveControl, true, true, true, true) && (sendKeyBack == false)) {
                        return true;
                    }
                    myKey = null;
                }
                // Switches the execution control into update mode, or into select mode for
                // EventQueryRecords below, and rebinds the controls so they match the new mode.
                if (Keyboard.IsEventKey(myKey, EventDefs.EventModifyRecords)) {
                    executionControl.SwitchToUpdate();
                    BindControls();
                    myKey = null;
                }
                if (Keyboard.IsEventKey(myKey, EventDefs.EventQueryRecords)) {
                    executionControl.SwitchToSelect();
                    BindControls();
                    myKey = null;
                }
                // GlobalEventHandler sees every key that reaches this point, including null when a
                // handler above already consumed it. Whatever it returns is the key that may be
                // sent back.
                myKey = GlobalEventHandler.HandleGlobalEvents(myKey);
                if (sendKeyBack && ((myKey != null))) {
                    Keyboard.SendKeys(myKey);
                }
            } finally { 
                // Keys are re-enabled on every exit from the try block, including exceptions and
                // the early returns above.
                executionControl.DisableKeys = false;
            }
            // Processing continues with the next buffered key. This call returns false once the
            // buffer runs empty or keys can no longer be accepted.
            ProcessKeys(sendKeyBack);
            return false;
        }
        
        /// <summary>
        /// Runs task setup, loads row 0 while no row is current yet, starts the execution flow at
        /// the active control and binds the controls.
        /// </summary>
        private void InitializeForm() {
            TaskInitialize();
            bool myResult = true;
            myResult = RowLoadData(0);
            executionControl.ExecuteFlow(this, null, this.ActiveControl);
            BindControls();
            // A failed initial load terminates the form only after the flow has been executed and
            // the controls bound.
            if (!myResult) {
                Terminate();
            }
        }
        
        private void Online_Shown(object sender, EventArgs e) {
        }
    }
}
