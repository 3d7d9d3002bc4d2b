/*
 * Handles keyboard input and field-exit logic for the Online form, on top of the KMPRuntime key
 * buffer. Key presses enter through Online_KeyDown, which queues them and calls ProcessKeys.
 * ProcessKeys first forwards the call to every lookup sub-program already created, then takes one
 * key from the buffer and passes it through a chain of handlers that each clear it once used, then
 * calls itself to take the next key. The Zoom key opens a lookup program from the class repository
 * for whichever OD or DO field has focus and writes its result back to the matching query record.
 * PerformGUI reacts to focus reaching particular tab positions, and InitializeForm loads the first
 * row and binds the controls. executionControl is shared by all of these, and its DisableKeys flag
 * is raised while a key is handled.
 */
namespace ZenteNor.PlusInformacje_o_obiekcie_W {
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Resources;
    using System.Windows.Forms;

    using KMPRuntime.Attribute;
    using KMPRuntime.Lang;
    using KMPRuntime.Flow;
    using KMPRuntime.UI;

    using RalsaDex;

    /// <summary>AMor Informacje o obiekcie</summary>
    public partial class Online : System.Windows.Forms.Form {

        /// <summary>
        /// Handles at most one buffered key per call, then recurses to handle the next, so one call
        /// drains the buffer. It returns true only when the NextField key moves focus and
        /// sendKeyBack is false. Every other exit returns false: an empty buffer, a refusal from
        /// CanAcceptKeys, or the tail call. When sendKeyBack is true, a key that no handler
        /// consumed is sent back to Windows instead of being dropped.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            try {
                // Each lookup program field stays null until a Zoom or a field exit creates it.
                // Once it exists, it gets the same sendKeyBack flag and drains its own keys before
                // this form takes any from the shared buffer. All twelve checks run again on every
                // recursive call.
                if (this.ProgPlusiDaj_nazwe_miesiaca_nr != null) {
                    this.ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
                }
                if (this.ProgP_Zaklady != null) {
                    this.ProgP_Zaklady.ProcessKeys(sendKeyBack);
                }
                if (this.ProgPlusSKRST != null) {
                    this.ProgPlusSKRST.ProcessKeys(sendKeyBack);
                }
                if (this.ProgP_Kartoteka_PRZEG != null) {
                    this.ProgP_Kartoteka_PRZEG.ProcessKeys(sendKeyBack);
                }
                if (this.ProgP_SGrup != null) {
                    this.ProgP_SGrup.ProcessKeys(sendKeyBack);
                }
                if (this.ProgP_SRoMaj != null) {
                    this.ProgP_SRoMaj.ProcessKeys(sendKeyBack);
                }
                if (this.ProgP_SSGW != null) {
                    this.ProgP_SSGW.ProcessKeys(sendKeyBack);
                }
                if (this.ProgP_Rodzaje_dzialalnosci != null) {
                    this.ProgP_Rodzaje_dzialalnosci.ProcessKeys(sendKeyBack);
                }
                if (this.ProgP_STyp != null) {
                    this.ProgP_STyp.ProcessKeys(sendKeyBack);
                }
                if (this.ProgPlusiNacisnij_klawisz != null) {
                    this.ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);
                }
                if (this.ProgNacisnietoButtonOK != null) {
                    this.ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);
                }
                if (this.ProgPlusWczytaj_Opcje_PROC != null) {
                    this.ProgPlusWczytaj_Opcje_PROC.ProcessKeys(sendKeyBack);
                }
                // If the execution control refuses keys for this form at its record-init control,
                // the whole buffer is cleared and nothing queued is handled. The finally block
                // still resets DisableKeys, and the tail call is skipped, so the recursion ends
                // here.
                if (!(this.executionControl.CanAcceptKeys(this, this.recordInitControl))) {
                    Keyboard.KeyClear();
                    return false;
                }
                executionControl.DisableKeys = true;
                // Peeking first lets an empty buffer end the call without removing anything. The
                // return at the next check is the normal end of the recursion, and the finally
                // block still runs on that path.
                string key = Keyboard.PeekKeyBuffer();
                if (String.IsNullOrEmpty(key)) {
                    return false;
                }
                // From here on the key passes down a chain of checks. Setting key to null marks it
                // as handled, and the final step only re-sends a key that is still non-null. A
                // handler that leaves the key set lets later checks, and finally the global
                // handler, see it.
                key = Keyboard.PoolKeyBuffer();
                // F7 counts as consumed only when EventCustomKeyF7_86 returns true. Otherwise the
                // F7 key keeps travelling down the chain.
                if ((key == KMPRuntime.Lang.EventDefs.KeyF7)
                            && this.EventCustomKeyF7_86()) {
                    key = null;
                }
                if (Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventUserAction19)) {
                    this.EventCustomActivationUser_Action_19();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventUserAction20)) {
                    this.EventCustomActivationUser_Action_20();
                    key = null;
                }
                // The main program sees every key that is still set here, including null, and can
                // consume it before this form's own event handling.
                if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this)) {
                    key = null;
                }
                if (Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventClose)) {
                    this.Terminate();
                    key = null;
                }
                // Cancel reloads row 0 and rebinds the controls, discarding edits held in the
                // bound records. If row 0 cannot be loaded, the form is terminated. The Refresh
                // key further down does the same.
                if (Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventCancel)) {
                    if (this.RowLoadData(0)) {
                        this.BindControls();
                    }
                    else {
                        this.Terminate();
                    }
                    key = null;
                }
                if (Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventExit)) {
                    this.Terminate();
                    key = null;
                }
                // Zoom opens a lookup for the focused field. Each field block runs only while key
                // is still set, and each block that runs clears the key, so at most one lookup
                // runs per Zoom key. The key is cleared at the end of this block even when no
                // listed field has focus.
                if (Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventZoom)) {
                    if (this.EditqZakOD_SY_zakladu_Z.ContainsFocus
                                || (this.ActiveControl == this.EditqZakOD_SY_zakladu_Z)) {
                        if (key != null) {
                            // The value typed by the user is committed to the query record before
                            // the lookup runs, so the lookup starts from it. The value is taken
                            // only when controls are bound, and the field is enabled, not
                            // read-only and user-modified. Otherwise the record keeps its current
                            // value.
                            if (((this.executionControl.BindControls && this.EditqZakOD_SY_zakladu_Z.Enabled) 
                                        && (!this.EditqZakOD_SY_zakladu_Z.ReadOnly 
                                        && this.EditqZakOD_SY_zakladu_Z.IsUserModified))) {
                                this.qZakOD.SY_zakladu_Z = ((int)(this.EditqZakOD_SY_zakladu_Z.Value));
                            }
                            // Storing the provided program in ProgP_Zaklady means later
                            // ProcessKeys calls forward keys to it, at the top of this method. A
                            // new instance is requested on each Zoom.
                            this.ProgP_Zaklady = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zaklady>(this);
                            // The lookup is filtered by the parent's v0_rok year and seeded with
                            // the current symbol. Its returned symbol then overwrites the query
                            // field, whether or not the user picked a new one.
                            this.ProgP_Zaklady.Run(new System.Nullable<System.Int32>(this.parent.v0_rok.Rok), new System.Nullable<System.Int32>(this.qZakOD.SY_zakladu_Z), true);
                            this.qZakOD.SY_zakladu_Z = this.ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
                            // Each nested call drains the keys queued by the lookup, re-sending
                            // any that are unhandled. Its finally block sets DisableKeys to false
                            // while this outer call is still inside its own try block.
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (this.EditqZakDO_SY_zakladu_Z.ContainsFocus
                                || (this.ActiveControl == this.EditqZakDO_SY_zakladu_Z)) {
                        if (key != null) {
                            if (((this.executionControl.BindControls && this.EditqZakDO_SY_zakladu_Z.Enabled) 
                                        && (!this.EditqZakDO_SY_zakladu_Z.ReadOnly 
                                        && this.EditqZakDO_SY_zakladu_Z.IsUserModified))) {
                                this.qZakDO.SY_zakladu_Z = ((int)(this.EditqZakDO_SY_zakladu_Z.Value));
                            }
                            // Same lookup as the OD field above, but it reads and writes qZakDO,
                            // so the two ends are chosen independently.
                            this.ProgP_Zaklady = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zaklady>(this);
                            this.ProgP_Zaklady.Run(new System.Nullable<System.Int32>(this.parent.v0_rok.Rok), new System.Nullable<System.Int32>(this.qZakDO.SY_zakladu_Z), true);
                            this.qZakDO.SY_zakladu_Z = this.ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (this.EditqKRSTOD_KRST.ContainsFocus
                                || (this.ActiveControl == this.EditqKRSTOD_KRST)) {
                        if (key != null) {
                            if (((this.executionControl.BindControls && this.EditqKRSTOD_KRST.Enabled) 
                                        && (!this.EditqKRSTOD_KRST.ReadOnly 
                                        && this.EditqKRSTOD_KRST.IsUserModified))) {
                                this.qKRSTOD.KRST = ((int)(this.EditqKRSTOD_KRST.Value));
                            }
                            // The KRST lookup uses the IPlusSKRST program. It returns a plain
                            // value in RET_SKRST, where the other lookups return a record with a
                            // symbol field.
                            this.ProgPlusSKRST = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSKRST>(this);
                            this.ProgPlusSKRST.Run(new System.Nullable<System.Int32>(this.parent.v0_rok.Rok), new System.Nullable<System.Int32>(this.qKRSTOD.KRST), true);
                            this.qKRSTOD.KRST = this.ProgPlusSKRST.RET_SKRST;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (this.EditqKRSTDO_KRST.ContainsFocus
                                || (this.ActiveControl == this.EditqKRSTDO_KRST)) {
                        if (key != null) {
                            if (((this.executionControl.BindControls && this.EditqKRSTDO_KRST.Enabled) 
                                        && (!this.EditqKRSTDO_KRST.ReadOnly 
                                        && this.EditqKRSTDO_KRST.IsUserModified))) {
                                this.qKRSTDO.KRST = ((int)(this.EditqKRSTDO_KRST.Value));
                            }
                            this.ProgPlusSKRST = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSKRST>(this);
                            this.ProgPlusSKRST.Run(new System.Nullable<System.Int32>(this.parent.v0_rok.Rok), new System.Nullable<System.Int32>(this.qKRSTDO.KRST), true);
                            this.qKRSTDO.KRST = this.ProgPlusSKRST.RET_SKRST;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (this.EditqNrInwOD_S_Indeks.ContainsFocus
                                || (this.ActiveControl == this.EditqNrInwOD_S_Indeks)) {
                        if (key != null) {
                            if (((this.executionControl.BindControls && this.EditqNrInwOD_S_Indeks.Enabled) 
                                        && (!this.EditqNrInwOD_S_Indeks.ReadOnly 
                                        && this.EditqNrInwOD_S_Indeks.IsUserModified))) {
                                this.qNrInwOD.S_Indeks = this.EditqNrInwOD_S_Indeks.Text;
                            }
                            this.ProgP_Kartoteka_PRZEG = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Kartoteka_PRZEG>(this);
                            // The inventory-index lookup passes two empty strings first. Unlike
                            // the dictionary lookups, it is filtered by the parent's P_rok and
                            // P_mc, and by the class in qKRSTOD.KRST, together with the current
                            // index text.
                            this.ProgP_Kartoteka_PRZEG.Run(("" + ""), ("" + ""), new System.Nullable<System.Int32>(this.parent.P_rok.Rok), new System.Nullable<System.Int32>(this.parent.P_mc.Miesiac), new System.Nullable<System.Int32>(this.qKRSTOD.KRST), this.qNrInwOD.S_Indeks, true);
                            this.qNrInwOD.S_Indeks = this.ProgP_Kartoteka_PRZEG.RET_NrInw.S_Indeks;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (this.EditqNrInwDO_S_Indeks.ContainsFocus
                                || (this.ActiveControl == this.EditqNrInwDO_S_Indeks)) {
                        if (key != null) {
                            if (((this.executionControl.BindControls && this.EditqNrInwDO_S_Indeks.Enabled) 
                                        && (!this.EditqNrInwDO_S_Indeks.ReadOnly 
                                        && this.EditqNrInwDO_S_Indeks.IsUserModified))) {
                                this.qNrInwDO.S_Indeks = this.EditqNrInwDO_S_Indeks.Text;
                            }
                            this.ProgP_Kartoteka_PRZEG = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Kartoteka_PRZEG>(this);
                            // Like the OD lookup, this is filtered by qKRSTOD.KRST. Only the index
                            // it seeds and writes back is the DO one.
                            this.ProgP_Kartoteka_PRZEG.Run(("" + ""), ("" + ""), new System.Nullable<System.Int32>(this.parent.P_rok.Rok), new System.Nullable<System.Int32>(this.parent.P_mc.Miesiac), new System.Nullable<System.Int32>(this.qKRSTOD.KRST), this.qNrInwDO.S_Indeks, true);
                            this.qNrInwDO.S_Indeks = this.ProgP_Kartoteka_PRZEG.RET_NrInw.S_Indeks;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (this.EditqGrMajOD_SySlownik.ContainsFocus
                                || (this.ActiveControl == this.EditqGrMajOD_SySlownik)) {
                        if (key != null) {
                            if (((this.executionControl.BindControls && this.EditqGrMajOD_SySlownik.Enabled) 
                                        && (!this.EditqGrMajOD_SySlownik.ReadOnly 
                                        && this.EditqGrMajOD_SySlownik.IsUserModified))) {
                                this.qGrMajOD.SySlownik = this.EditqGrMajOD_SySlownik.Text;
                            }
                            this.ProgP_SGrup = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SGrup>(this);
                            // The group, RoMaj, SGW, activity-type and type lookups all follow one
                            // pattern. The text value is committed, the matching dictionary
                            // program is run with year v0_rok and the current SySlownik, and the
                            // returned SySlownik is copied back.
                            this.ProgP_SGrup.Run(new System.Nullable<System.Int32>(this.parent.v0_rok.Rok), this.qGrMajOD.SySlownik, true);
                            this.qGrMajOD.SySlownik = this.ProgP_SGrup.RET_SyGrpRoMaj.SySlownik;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (this.EditqGrMajDO_SySlownik.ContainsFocus
                                || (this.ActiveControl == this.EditqGrMajDO_SySlownik)) {
                        if (key != null) {
                            if (((this.executionControl.BindControls && this.EditqGrMajDO_SySlownik.Enabled) 
                                        && (!this.EditqGrMajDO_SySlownik.ReadOnly 
                                        && this.EditqGrMajDO_SySlownik.IsUserModified))) {
                                this.qGrMajDO.SySlownik = this.EditqGrMajDO_SySlownik.Text;
                            }
                            this.ProgP_SGrup = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SGrup>(this);
                            this.ProgP_SGrup.Run(new System.Nullable<System.Int32>(this.parent.v0_rok.Rok), this.qGrMajDO.SySlownik, true);
                            this.qGrMajDO.SySlownik = this.ProgP_SGrup.RET_SyGrpRoMaj.SySlownik;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (this.EditqRoMajOD_SySlownik.ContainsFocus
                                || (this.ActiveControl == this.EditqRoMajOD_SySlownik)) {
                        if (key != null) {
                            if (((this.executionControl.BindControls && this.EditqRoMajOD_SySlownik.Enabled) 
                                        && (!this.EditqRoMajOD_SySlownik.ReadOnly 
                                        && this.EditqRoMajOD_SySlownik.IsUserModified))) {
                                this.qRoMajOD.SySlownik = this.EditqRoMajOD_SySlownik.Text;
                            }
                            this.ProgP_SRoMaj = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SRoMaj>(this);
                            this.ProgP_SRoMaj.Run(new System.Nullable<System.Int32>(this.parent.v0_rok.Rok), this.qRoMajOD.SySlownik, true);
                            this.qRoMajOD.SySlownik = this.ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (this.EditqRoMajDO_SySlownik.ContainsFocus
                                || (this.ActiveControl == this.EditqRoMajDO_SySlownik)) {
                        if (key != null) {
                            if (((this.executionControl.BindControls && this.EditqRoMajDO_SySlownik.Enabled) 
                                        && (!this.EditqRoMajDO_SySlownik.ReadOnly 
                                        && this.EditqRoMajDO_SySlownik.IsUserModified))) {
                                this.qRoMajDO.SySlownik = this.EditqRoMajDO_SySlownik.Text;
                            }
                            this.ProgP_SRoMaj = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SRoMaj>(this);
                            this.ProgP_SRoMaj.Run(new System.Nullable<System.Int32>(this.parent.v0_rok.Rok), this.qRoMajDO.SySlownik, true);
                            this.qRoMajDO.SySlownik = this.ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (this.EditqSGWOD_SySlownik.ContainsFocus
                                || (this.ActiveControl == this.EditqSGWOD_SySlownik)) {
                        if (key != null) {
                            if (((this.executionControl.BindControls && this.EditqSGWOD_SySlownik.Enabled) 
                                        && (!this.EditqSGWOD_SySlownik.ReadOnly 
                                        && this.EditqSGWOD_SySlownik.IsUserModified))) {
                                this.qSGWOD.SySlownik = this.EditqSGWOD_SySlownik.Text;
                            }
                            this.ProgP_SSGW = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SSGW>(this);
                            this.ProgP_SSGW.Run(new System.Nullable<System.Int32>(this.parent.v0_rok.Rok), this.qSGWOD.SySlownik, true);
                            this.qSGWOD.SySlownik = this.ProgP_SSGW.RET_SyGoWy.SySlownik;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (this.EditqSGWDO_SySlownik.ContainsFocus
                                || (this.ActiveControl == this.EditqSGWDO_SySlownik)) {
                        if (key != null) {
                            if (((this.executionControl.BindControls && this.EditqSGWDO_SySlownik.Enabled) 
                                        && (!this.EditqSGWDO_SySlownik.ReadOnly 
                                        && this.EditqSGWDO_SySlownik.IsUserModified))) {
                                this.qSGWDO.SySlownik = this.EditqSGWDO_SySlownik.Text;
                            }
                            this.ProgP_SSGW = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SSGW>(this);
                            this.ProgP_SSGW.Run(new System.Nullable<System.Int32>(this.parent.v0_rok.Rok), this.qSGWDO.SySlownik, true);
                            this.qSGWDO.SySlownik = this.ProgP_SSGW.RET_SyGoWy.SySlownik;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (this.EditqRodzDzOD_SySlownik.ContainsFocus
                                || (this.ActiveControl == this.EditqRodzDzOD_SySlownik)) {
                        if (key != null) {
                            if (((this.executionControl.BindControls && this.EditqRodzDzOD_SySlownik.Enabled) 
                                        && (!this.EditqRodzDzOD_SySlownik.ReadOnly 
                                        && this.EditqRodzDzOD_SySlownik.IsUserModified))) {
                                this.qRodzDzOD.SySlownik = this.EditqRodzDzOD_SySlownik.Text;
                            }
                            this.ProgP_Rodzaje_dzialalnosci = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Rodzaje_dzialalnosci>(this);
                            this.ProgP_Rodzaje_dzialalnosci.Run(new System.Nullable<System.Int32>(this.parent.v0_rok.Rok), this.qRodzDzOD.SySlownik, true);
                            this.qRodzDzOD.SySlownik = this.ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (this.EditqRodzDzDO_SySlownik.ContainsFocus
                                || (this.ActiveControl == this.EditqRodzDzDO_SySlownik)) {
                        if (key != null) {
                            if (((this.executionControl.BindControls && this.EditqRodzDzDO_SySlownik.Enabled) 
                                        && (!this.EditqRodzDzDO_SySlownik.ReadOnly 
                                        && this.EditqRodzDzDO_SySlownik.IsUserModified))) {
                                this.qRodzDzDO.SySlownik = this.EditqRodzDzDO_SySlownik.Text;
                            }
                            this.ProgP_Rodzaje_dzialalnosci = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Rodzaje_dzialalnosci>(this);
                            this.ProgP_Rodzaje_dzialalnosci.Run(new System.Nullable<System.Int32>(this.parent.v0_rok.Rok), this.qRodzDzDO.SySlownik, true);
                            this.qRodzDzDO.SySlownik = this.ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (this.EditqTypOD_SySlownik.ContainsFocus
                                || (this.ActiveControl == this.EditqTypOD_SySlownik)) {
                        if (key != null) {
                            if (((this.executionControl.BindControls && this.EditqTypOD_SySlownik.Enabled) 
                                        && (!this.EditqTypOD_SySlownik.ReadOnly 
                                        && this.EditqTypOD_SySlownik.IsUserModified))) {
                                this.qTypOD.SySlownik = this.EditqTypOD_SySlownik.Text;
                            }
                            this.ProgP_STyp = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_STyp>(this);
                            this.ProgP_STyp.Run(new System.Nullable<System.Int32>(this.parent.v0_rok.Rok), this.qTypOD.SySlownik, true);
                            this.qTypOD.SySlownik = this.ProgP_STyp.RET_SyTyp.SySlownik;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (this.EditqTypDO_SySlownik.ContainsFocus
                                || (this.ActiveControl == this.EditqTypDO_SySlownik)) {
                        if (key != null) {
                            if (((this.executionControl.BindControls && this.EditqTypDO_SySlownik.Enabled) 
                                        && (!this.EditqTypDO_SySlownik.ReadOnly 
                                        && this.EditqTypDO_SySlownik.IsUserModified))) {
                                this.qTypDO.SySlownik = this.EditqTypDO_SySlownik.Text;
                            }
                            this.ProgP_STyp = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_STyp>(this);
                            this.ProgP_STyp.Run(new System.Nullable<System.Int32>(this.parent.v0_rok.Rok), this.qTypDO.SySlownik, true);
                            this.qTypDO.SySlownik = this.ProgP_STyp.RET_SyTyp.SySlownik;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            key = null;
                        }
                    }
                    // Zoom is always consumed, even when focus is on a field with no lookup. It
                    // therefore never reaches the global handler or gets sent back.
                    key = null;
                }
                if (Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventViewRefresh)) {
                    if (this.RowLoadData(0)) {
                        this.BindControls();
                    }
                    else {
                        this.Terminate();
                    }
                    key = null;
                }
                // Shift+Tab is only synthesised when the active control does not take the
                // PreviousField key itself. Either way the key is consumed.
                if (Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventPreviousField)) {
                    if (!(Keyboard.AcceptsKey(key, this.ActiveControl))) {
                        Keyboard.SendShiftTabKey();
                    }
                    key = null;
                }
                if (Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventNextField)) {
                    if (!(Keyboard.AcceptsKey(key, this.ActiveControl))) {
                        // SelectNextControl is called forward, with tab stops only, nested
                        // controls included and wrap-around allowed, so it returns false only when
                        // no control can take focus. A successful move with sendKeyBack false
                        // returns true at once. That path skips the tail call and leaves any
                        // further buffered keys unhandled.
                        if ((this.SelectNextControl(this.ActiveControl, true, true, true, true) 
                                    && !(sendKeyBack))) {
                            return true;
                        }
                    }
                    key = null;
                }
                if (Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventModifyRecords)) {
                    // Switching the execution control between update and select mode changes how
                    // controls are bound, so BindControls runs straight after each switch.
                    this.executionControl.SwitchToUpdate();
                    this.BindControls();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventQueryRecords)) {
                    this.executionControl.SwitchToSelect();
                    this.BindControls();
                    key = null;
                }
                // Whatever key survives the chain is passed to the global handler. The value it
                // returns, possibly null, decides whether anything is sent back to Windows.
                key = KMPRuntime.Flow.GlobalEventHandler.HandleGlobalEvents(key);
                if ((sendKeyBack && (key != null))) {
                    Keyboard.SendKeys(key);
                }
            }
            finally {
                // DisableKeys is cleared on every exit, including early returns and exceptions. An
                // exception still escapes to the caller after this reset.
                executionControl.DisableKeys = false;
            }
            // The tail call handles the next buffered key. The recursion depth grows with the
            // number of queued keys plus the nested calls made by lookups, and it stops at the
            // empty-buffer or refused-keys returns.
            this.ProcessKeys(sendKeyBack);
            return false;
        }
        /// <summary>
        /// Initialisation order matters: the task is set up before row 0 is loaded, and the flow
        /// runs and the controls are bound before the row-load result is checked. A form with no
        /// first row is therefore still bound once before it is terminated.
        /// </summary>
        private void InitializeForm() {
            this.TaskInitialize();
            bool canShowForm = true;
            canShowForm = this.RowLoadData(0);
            executionControl.ExecuteFlow(this, null, this.ActiveControl);
            this.BindControls();
            if ((!canShowForm)) {
                this.Terminate();
            }
        }
        private void Online_Shown(object sender, System.EventArgs e) {
        }
        /// <summary>
        /// Called with the tab index that focus is moving to. Each check matches the position just
        /// after a particular control, so the code runs when that control is left. The method
        /// returns false only when the ST/WNP check fails, and true in every other case.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
            // Leaving the month field by keyboard runs the month-name program on the current month
            // number and name. It copies back both the month number and its name. A keyboard exit
            // calls ProcessKeys twice, and a non-keyboard exit calls it once.
            if ((tabIndex == (this.EditVE_M_c_obr_Miesiac.TabIndex + 1))) {
                if (keyboard) {
                    this.ProgPlusiDaj_nazwe_miesiaca_nr = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr>(this);
                    this.ProgPlusiDaj_nazwe_miesiaca_nr.Run(new System.Nullable<System.Int32>(this.VE_M_c_obr.Miesiac), this.VE_Naz_m_ca.Nazwa_miesiaca, true);
                    this.VE_M_c_obr.Miesiac = this.ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
                    this.VE_Naz_m_ca.Nazwa_miesiaca = this.ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
                    this.ProcessKeys(true);
                }
                this.ProcessKeys(true);
            }
            if ((tabIndex == (this.CheckBoxVE_WNP_Tak_Nie_P.TabIndex + 1))) {
                // With neither ST nor WNP ticked, the user cannot leave the WNP checkbox. A status
                // message is shown and focus returns to it. An Esc as the last key bypasses this
                // check.
                if (!(this.VE_ST.Tak_Nie_P) 
                            && (!(this.VE_WNP.Tak_Nie_P) 
                            && !(Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc)))) {
                    FormStack.Stack.MainHandlers.SetStatusMessage(("" + "Należy zaznaczyć ST lub WNP"));
                    Runtime.Focus(this.CheckBoxVE_WNP_Tak_Nie_P);
                    return false;
                }
                // The parent's KRST range is set only for WNP without ST, or when VE_Porzadek is
                // "A". For WNP-only both bounds become 0. With ST ticked and order "A", the range
                // becomes 0 to 999. In other cases the parent's bounds are left unchanged.
                if (((this.VE_WNP.Tak_Nie_P 
                            && !(this.VE_ST.Tak_Nie_P)) 
                            || Strings.StrEquals(this.VE_Porzadek, ("" + "A")))) {
                    this.parent.P_KRST_od = ((this.VE_WNP.Tak_Nie_P && !(this.VE_ST.Tak_Nie_P))
                                ? 0
                                : 0);
                    this.parent.P_KRST_do = ((this.VE_WNP.Tak_Nie_P 
                                && !(this.VE_ST.Tak_Nie_P))
                                ? 0
                                : 999);
                }
                this.ProcessKeys(true);
            }
            // Reaching the record-finalise control's position ends the current row. Focus goes
            // back to the record-init control and row CurrentDataRow + 1 is loaded. For example,
            // from row 0 it tries row 1, and if no such row exists the form is terminated.
            if ((tabIndex == this.recordFinalizeControl.TabIndex)) {
                this.recordInitControl.Visible = true;
                this.executionControl.CurrentControl = this.recordInitControl;
                this.SelectNextControl(this, true, true, true, true);
                if (!(this.RowLoadData((this.executionControl.CurrentDataRow + 1)))) {
                    this.Terminate();
                }
            }
            return true;
        }
        /// <summary>
        /// Each key press is queued in the runtime buffer before it is handled, so a press is
        /// processed together with any keys still waiting there. Passing false means keys that no
        /// handler consumed are dropped rather than sent back to Windows.
        /// </summary>
        private void Online_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            KMPRuntime.Lang.Keyboard.KeyPut(e.KeyData);
            this.ProcessKeys(false);
        }
        /// <summary>
        /// Adapts BindControls to the event-handler signature; sender and e are not used.
        /// </summary>
        public virtual void BindControls(object sender, System.EventArgs e) {
            this.BindControls();
        }
    }
}
