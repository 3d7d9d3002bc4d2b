/*
 * Reads and dispatches keyboard events for the form that edits one document record held in
 * tableDokOper_KOP, and loads that record when the form starts. ProcessKeys first lets each open
 * child task or helper program handle its own keys. It then takes one key from the shared keyboard
 * buffer and offers it, in a fixed order, to the form's own key and user-action handlers, the main
 * program, the standard close, cancel, exit, zoom, refresh and field-move events, and finally the
 * global event handler. A handler that consumes the key sets it to null, so later checks see
 * nothing, and after each key the method calls itself again to drain the buffer. While a key is
 * handled executionControl.DisableKeys is set, and the finally block resets it; InitializeForm
 * runs the start-up sequence of initialisation, loading row 0, running the flow and binding
 * controls.
 */
namespace ZenteNor.P_Edycja_Przesuniecie
{
    public partial class P_Edycja_Przesuniecie : System.Windows.Forms.Form, ZenteNor.AllPrograms.IP_Edycja_Przesuniecie
    {
        /// <summary>
        /// Обработка событий, приходящих с клавиатуры
        /// </summary>
        /// <param name="sendKeyBack">Возвращать ли необработанное событие обратно в буфер клавиатуры</param>
        /// <returns>true, если фокус перешёл на следующее поле; иначе false</returns>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {
                // Each non-null child task or program gets its ProcessKeys call before this form
                // reads the buffer, so keys meant for an open nested form are consumed there
                // first; the same sendKeyBack flag is passed down unchanged.
                if ((this.TaskKasuj_Dokoper_gdy_notmod != null))
                {
                    this.TaskKasuj_Dokoper_gdy_notmod.ProcessKeys(sendKeyBack);
                }
                if ((this.TaskOddaj_nr_na_stos != null))
                {
                    this.TaskOddaj_nr_na_stos.ProcessKeys(sendKeyBack);
                }
                if ((this.TaskF3_Usun_dok_ != null))
                {
                    this.TaskF3_Usun_dok_.ProcessKeys(sendKeyBack);
                }
                if ((this.TaskWczytaj_dane != null))
                {
                    this.TaskWczytaj_dane.ProcessKeys(sendKeyBack);
                }
                if ((this.TaskKontrole != null))
                {
                    this.TaskKontrole.ProcessKeys(sendKeyBack);
                }
                if ((this.TaskEdycja != null))
                {
                    this.TaskEdycja.ProcessKeys(sendKeyBack);
                }
                if ((this.TaskKontrola_PART != null))
                {
                    this.TaskKontrola_PART.ProcessKeys(sendKeyBack);
                }
                if ((this.TaskF6 != null))
                {
                    this.TaskF6.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgPlusCzy_Wydruk_Dokum_AktywPROC != null))
                {
                    this.ProgPlusCzy_Wydruk_Dokum_AktywPROC.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgiTN_decyzja != null))
                {
                    this.ProgiTN_decyzja.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgP_Zapis_kroku_dokumentTRANS != null))
                {
                    this.ProgP_Zapis_kroku_dokumentTRANS.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgPlusZapisz_dokument_DOK != null))
                {
                    this.ProgPlusZapisz_dokument_DOK.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgPlusUsun_bazy_stowarz_DOK != null))
                {
                    this.ProgPlusUsun_bazy_stowarz_DOK.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgPlusZwolnij_rezerwacje_DOK != null))
                {
                    this.ProgPlusZwolnij_rezerwacje_DOK.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgDrukujDokument != null))
                {
                    this.ProgDrukujDokument.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgPlusDaj_date_wystwienia_DOK != null))
                {
                    this.ProgPlusDaj_date_wystwienia_DOK.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgPlusiDaj_nazwe_miesiaca_nr != null))
                {
                    this.ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgPlusCzy_1_zaklad_PROC != null))
                {
                    this.ProgPlusCzy_1_zaklad_PROC.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgPlusCzy_1_stan_w_zakl_PROC != null))
                {
                    this.ProgPlusCzy_1_stan_w_zakl_PROC.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgDaj_parametry_Wpisz_domyslne != null))
                {
                    this.ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgPlusDaj_NrKol_Ost_Przerz_OK_PROC != null))
                {
                    this.ProgPlusDaj_NrKol_Ost_Przerz_OK_PROC.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgPlusSKRST != null))
                {
                    this.ProgPlusSKRST.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgPrzegladarkahelp_AMNKaSTra_1 != null))
                {
                    this.ProgPrzegladarkahelp_AMNKaSTra_1.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgP_Zaklady != null))
                {
                    this.ProgP_Zaklady.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgP_Stanowiska_kosztow != null))
                {
                    this.ProgP_Stanowiska_kosztow.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgPlusPodpowiedz_slownik_PROC != null))
                {
                    this.ProgPlusPodpowiedz_slownik_PROC.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgPlusCzy_1_Mat_Odp_PROC != null))
                {
                    this.ProgPlusCzy_1_Mat_Odp_PROC.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgP_Mater_odpowiedzialni != null))
                {
                    this.ProgP_Mater_odpowiedzialni.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgP_Kartoteka_PRZEG != null))
                {
                    this.ProgP_Kartoteka_PRZEG.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgPlusiKomunikat_Plus_zabezp_ != null))
                {
                    this.ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgPlusiNacisnij_klawisz != null))
                {
                    this.ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgNacisnietoButtonOK != null))
                {
                    this.ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgP_F8_Konta_MPK != null))
                {
                    this.ProgP_F8_Konta_MPK.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgKartotekaOpisowa != null))
                {
                    this.ProgKartotekaOpisowa.ProcessKeys(sendKeyBack);
                }
                // If the execution control refuses keys for this form and its record-init control,
                // all pending input is cleared rather than kept for later, and false is returned;
                // the finally block still clears DisableKeys, and the recursive call at the end of
                // the method is not reached.
                if ((this.executionControl.CanAcceptKeys(this, this.recordInitControl) == false))
                {
                    KMPRuntime.Lang.Keyboard.KeyClear();
                    return false;
                }
                // Set before the buffer is read, so key handling stays blocked while this key is
                // processed, including during the nested ProcessKeys calls made by the zoom
                // lookups; the finally block resets it.
                this.executionControl.DisableKeys = true;
                // Peek checks for a pending key without removing it; an empty or null result
                // returns false and also ends the chain of recursive calls.
                string key = KMPRuntime.Lang.Keyboard.PeekKeyBuffer();
                if (string.IsNullOrEmpty(key))
                {
                    return false;
                }
                // Only at this point is the key actually removed from the buffer.
                key = KMPRuntime.Lang.Keyboard.PoolKeyBuffer();
                // The checks below run in sequence on the same variable, and each handler that
                // takes the key sets it to null, after which the later comparisons and IsEventKey
                // tests no longer match; the order of these blocks is therefore the priority
                // order. Shift+Tab, Left and Up are always consumed by their handlers.
                if ((key == KMPRuntime.Lang.EventDefs.KeyShiftTab))
                {
                    this.EventCustomKeyTabShift();
                    key = null;
                }
                if ((key == KMPRuntime.Lang.EventDefs.KeyLeft))
                {
                    this.EventCustomKeyLeft();
                    key = null;
                }
                if ((key == KMPRuntime.Lang.EventDefs.KeyUp))
                {
                    this.EventCustomKeyUp();
                    key = null;
                }
                // F8 has two handlers that report whether they handled the key: if
                // EventCustomKeyF8_38 returns false the key stays set and EventCustomKeyF8_40 is
                // tried next, and if both return false F8 falls through to the main program and
                // global handling.
                if ((key == KMPRuntime.Lang.EventDefs.KeyF8))
                {
                    if (this.EventCustomKeyF8_38())
                    {
                        key = null;
                    }
                }
                if ((key == KMPRuntime.Lang.EventDefs.KeyF8))
                {
                    if (this.EventCustomKeyF8_40())
                    {
                        key = null;
                    }
                }
                // F7, F4 and F3 are always consumed by their handlers, whatever those handlers do.
                if ((key == KMPRuntime.Lang.EventDefs.KeyF7))
                {
                    this.EventCustomKeyF7();
                    key = null;
                }
                if ((key == KMPRuntime.Lang.EventDefs.KeyF4))
                {
                    this.EventCustomKeyF4();
                    key = null;
                }
                if ((key == KMPRuntime.Lang.EventDefs.KeyF3))
                {
                    this.EventCustomKeyF3();
                    key = null;
                }
                // User actions are matched with IsEventKey rather than direct string comparison;
                // actions 20 and 19 are always consumed.
                if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventUserAction20))
                {
                    this.EventCustomActivationUser_Action_20();
                    key = null;
                }
                if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventUserAction19))
                {
                    this.EventCustomActivationUser_Action_19();
                    key = null;
                }
                // User action 8 follows the same two-stage pattern as F8: the _40 handler is tried
                // only when the _38 handler returns false.
                if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventUserAction8))
                {
                    if (this.EventCustomActivationUser_Action_8_38())
                    {
                        key = null;
                    }
                }
                if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventUserAction8))
                {
                    if (this.EventCustomActivationUser_Action_8_40())
                    {
                        key = null;
                    }
                }
                if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventUserAction7))
                {
                    this.EventCustomActivationUser_Action_7();
                    key = null;
                }
                if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventUserAction6))
                {
                    this.EventCustomActivationUser_Action_6();
                    key = null;
                }
                if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventUserAction4))
                {
                    this.EventCustomActivationUser_Action_4();
                    key = null;
                }
                if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventUserAction3))
                {
                    this.EventCustomActivationUser_Action_3();
                    key = null;
                }
                // Keys that the form's own handlers did not take are offered to the main program
                // instance, which receives this form as context; a true result consumes the key.
                if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this))
                {
                    key = null;
                }
                // Close and Exit both terminate the form; they are checked after the main program,
                // so it gets the chance to take these events first.
                if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventClose))
                {
                    this.Terminate();
                    key = null;
                }
                // Cancel drops edits by reinitialising the database and reloading row 0; if the
                // row loads, the controls are rebound to it, otherwise the form terminates.
                if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventCancel))
                {
                    this.InitDatabase();
                    if (this.RowLoadData(0))
                    {
                        this.BindControls();
                    }
                    else
                    {
                        this.Terminate();
                    }
                    key = null;
                }
                if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventExit))
                {
                    this.Terminate();
                    key = null;
                }
                // Zoom opens a lookup for the field that has focus. A field counts as focused when
                // it contains focus or is the active control.
                if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventZoom))
                {
                    if (this.EdittableDokOper_KOP_KRST.ContainsFocus || this.ActiveControl == this.EdittableDokOper_KOP_KRST)
                    {
                        // Each field block checks key again because an earlier block sets it to
                        // null, so a single zoom runs at most one lookup even if more than one
                        // focus condition holds.
                        if ((key != null))
                        {
                            // A typed value is written into the record before the lookup, so the
                            // lookup starts from what is on screen rather than the last bound
                            // value; the write happens only when binding is active and the field
                            // is enabled, editable and modified by the user. Value is cast to int.
                            if (this.executionControl.BindControls && this.EdittableDokOper_KOP_KRST.Enabled && this.EdittableDokOper_KOP_KRST.ReadOnly == false && this.EdittableDokOper_KOP_KRST.IsUserModified)
                            {
                                this.tableDokOper_KOP.KRST = ((int)(this.EdittableDokOper_KOP_KRST.Value));
                            }
                            // The lookup program comes from the class repository with this form as
                            // owner and is kept in the field, so while it runs the forwarding
                            // block at the top of ProcessKeys routes keys to it.
                            this.ProgPlusSKRST = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSKRST>(this);
                            this.ProgPlusSKRST.Run(this.PAR_Rok_S.Rok, this.tableDokOper_KOP.KRST, true);
                            // The lookup result replaces the record value whether or not the user
                            // chose something different.
                            this.tableDokOper_KOP.KRST = this.ProgPlusSKRST.RET_SKRST;
                            // Two nested ProcessKeys calls with sendKeyBack true handle keys
                            // already in the buffer after the lookup returns; because the flag is
                            // true, a key that no handler consumes is sent back to the buffer
                            // instead of being dropped.
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (this.EdittableDokOper_KOP_NrInw.ContainsFocus || this.ActiveControl == this.EdittableDokOper_KOP_NrInw)
                    {
                        if ((key != null))
                        {
                            if (this.executionControl.BindControls && this.EdittableDokOper_KOP_NrInw.Enabled && this.EdittableDokOper_KOP_NrInw.ReadOnly == false && this.EdittableDokOper_KOP_NrInw.IsUserModified)
                            {
                                this.tableDokOper_KOP.NrInw = this.EdittableDokOper_KOP_NrInw.Text;
                            }
                            this.ProgPrzegladarkahelp_AMNKaSTra_1 = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPrzegladarkahelp_AMNKaSTra_1>(this);
                            // The inventory lookup receives the entry year and month plus the
                            // record's KRST and NrInw, and both of these record values are then
                            // overwritten from its result.
                            this.ProgPrzegladarkahelp_AMNKaSTra_1.Run(this.PAR_Rok_Wpr.Rok, this.PAR_M_c_Wpr.Miesiac, this.tableDokOper_KOP.KRST, this.tableDokOper_KOP.NrInw);
                            this.tableDokOper_KOP.KRST = this.ProgPrzegladarkahelp_AMNKaSTra_1.RET_KRST;
                            this.tableDokOper_KOP.NrInw = this.ProgPrzegladarkahelp_AMNKaSTra_1.RET_NrInw;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (this.EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z.ContainsFocus || this.ActiveControl == this.EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z)
                    {
                        if ((key != null))
                        {
                            if (this.executionControl.BindControls && this.EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z.Enabled && this.EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z.ReadOnly == false && this.EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z.IsUserModified)
                            {
                                this.tableDokOper_KOP.PartSyZak.SY_zakladu_Z = ((int)(this.EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z.Value));
                            }
                            // The plant lookup receives the year and the current plant symbol;
                            // only SY_zakladu_Z of the returned symbol is copied back.
                            this.ProgP_Zaklady = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zaklady>(this);
                            this.ProgP_Zaklady.Run(this.PAR_Rok_S.Rok, this.tableDokOper_KOP.PartSyZak.SY_zakladu_Z, true);
                            this.tableDokOper_KOP.PartSyZak.SY_zakladu_Z = this.ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (this.EdittableDokOper_KOP_PartSyStan_Konto_anal_.ContainsFocus || this.ActiveControl == this.EdittableDokOper_KOP_PartSyStan_Konto_anal_)
                    {
                        if ((key != null))
                        {
                            if (this.executionControl.BindControls && this.EdittableDokOper_KOP_PartSyStan_Konto_anal_.Enabled && this.EdittableDokOper_KOP_PartSyStan_Konto_anal_.ReadOnly == false && this.EdittableDokOper_KOP_PartSyStan_Konto_anal_.IsUserModified)
                            {
                                this.tableDokOper_KOP.PartSyStan.Konto_anal_ = ((int)(this.EdittableDokOper_KOP_PartSyStan_Konto_anal_.Value));
                            }
                            this.ProgP_Stanowiska_kosztow = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Stanowiska_kosztow>(this);
                            // The cost-position lookup receives the plant symbol already on the
                            // record, in three argument positions, together with the current
                            // Konto_anal_, so choosing a plant before zooming here changes what is
                            // passed. Only Konto_anal_ of the result is stored.
                            this.ProgP_Stanowiska_kosztow.Run(this.PAR_Rok_S.Rok, this.tableDokOper_KOP.PartSyZak.SY_zakladu_Z, this.tableDokOper_KOP.PartSyStan.Konto_anal_, true, true, this.tableDokOper_KOP.PartSyZak.SY_zakladu_Z, this.tableDokOper_KOP.PartSyZak.SY_zakladu_Z);
                            this.tableDokOper_KOP.PartSyStan.Konto_anal_ = this.ProgP_Stanowiska_kosztow.RET_SyStan.Konto_anal_;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (this.EdittableDokOper_KOP_PartSyMod_Konto_anal_.ContainsFocus || this.ActiveControl == this.EdittableDokOper_KOP_PartSyMod_Konto_anal_)
                    {
                        if ((key != null))
                        {
                            if (this.executionControl.BindControls && this.EdittableDokOper_KOP_PartSyMod_Konto_anal_.Enabled && this.EdittableDokOper_KOP_PartSyMod_Konto_anal_.ReadOnly == false && this.EdittableDokOper_KOP_PartSyMod_Konto_anal_.IsUserModified)
                            {
                                this.tableDokOper_KOP.PartSyMod.Konto_anal_ = ((int)(this.EdittableDokOper_KOP_PartSyMod_Konto_anal_.Value));
                            }
                            this.ProgP_Mater_odpowiedzialni = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Mater_odpowiedzialni>(this);
                            // This lookup receives both the plant symbol and the cost-position
                            // account from the record, each repeated in later argument positions,
                            // so its input depends on the two fields above being filled first.
                            this.ProgP_Mater_odpowiedzialni.Run(this.PAR_Rok_S.Rok, this.tableDokOper_KOP.PartSyZak.SY_zakladu_Z, this.tableDokOper_KOP.PartSyStan.Konto_anal_, this.tableDokOper_KOP.PartSyMod.Konto_anal_, true, true, this.tableDokOper_KOP.PartSyZak.SY_zakladu_Z, this.tableDokOper_KOP.PartSyZak.SY_zakladu_Z, this.tableDokOper_KOP.PartSyStan.Konto_anal_, this.tableDokOper_KOP.PartSyStan.Konto_anal_);
                            this.tableDokOper_KOP.PartSyMod.Konto_anal_ = this.ProgP_Mater_odpowiedzialni.RET_SyMod.Konto_anal_;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (this.EdittableDokOper_KOP_PartNrInw.ContainsFocus || this.ActiveControl == this.EdittableDokOper_KOP_PartNrInw)
                    {
                        if ((key != null))
                        {
                            if (this.executionControl.BindControls && this.EdittableDokOper_KOP_PartNrInw.Enabled && this.EdittableDokOper_KOP_PartNrInw.ReadOnly == false && this.EdittableDokOper_KOP_PartNrInw.IsUserModified)
                            {
                                this.tableDokOper_KOP.PartNrInw = this.EdittableDokOper_KOP_PartNrInw.Text;
                            }
                            // The card lookup runs only when vs_czytaj_NrInw is true; otherwise
                            // the typed value stays as it is and only one nested ProcessKeys call
                            // follows instead of two.
                            if (this.vs_czytaj_NrInw)
                            {
                                this.ProgP_Kartoteka_PRZEG = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Kartoteka_PRZEG>(this);
                                // The first two arguments are empty strings; PartKRST and
                                // PartNrInw from the record are passed to the lookup, and S_Indeks
                                // of its result becomes the new PartNrInw.
                                this.ProgP_Kartoteka_PRZEG.Run("", "", this.PAR_Rok_Wpr.Rok, this.PAR_M_c_Wpr.Miesiac, this.tableDokOper_KOP.PartKRST, this.tableDokOper_KOP.PartNrInw, true);
                                this.tableDokOper_KOP.PartNrInw = this.ProgP_Kartoteka_PRZEG.RET_NrInw.S_Indeks;
                                this.ProcessKeys(true);
                            }
                            this.ProcessKeys(true);
                            key = null;
                        }
                    }
                    // Zoom is consumed even when none of the listed fields has focus, so it never
                    // reaches the global handler.
                    key = null;
                }
                // View refresh reloads the same way as Cancel: reinitialise, load row 0, then
                // rebind on success or terminate on failure.
                if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventViewRefresh))
                {
                    this.InitDatabase();
                    if (this.RowLoadData(0))
                    {
                        this.BindControls();
                    }
                    else
                    {
                        this.Terminate();
                    }
                    key = null;
                }
                // Previous field: if the active control does not take the key itself, a Shift+Tab
                // is sent to move focus back; the key is consumed in either case.
                if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventPreviousField))
                {
                    if ((KMPRuntime.Lang.Keyboard.AcceptsKey(key, this.ActiveControl) == false))
                    {
                        KMPRuntime.Lang.Keyboard.SendShiftTabKey();
                    }
                    key = null;
                }
                if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventNextField))
                {
                    // Next field: when the active control does not take the key, focus moves with
                    // SelectNextControl (forward, tab-stop controls only, nested, wrapping). The
                    // method returns true only when that move succeeds and sendKeyBack is false,
                    // which also stops the recursive draining; with sendKeyBack true focus still
                    // moves but processing goes on.
                    if (((KMPRuntime.Lang.Keyboard.AcceptsKey(key, this.ActiveControl) == false) 
                                && (this.SelectNextControl(this.ActiveControl, true, true, true, true) && (sendKeyBack == false))))
                    {
                        return true;
                    }
                    key = null;
                }
                // Whatever key is left goes to the global event handler, which returns the key
                // when it stays unhandled.
                key = KMPRuntime.Flow.GlobalEventHandler.HandleGlobalEvents(key);
                // With sendKeyBack true an unhandled key is pushed back into the keyboard buffer;
                // with false it is discarded.
                if ((sendKeyBack && (key != null)))
                {
                    KMPRuntime.Lang.Keyboard.SendKeys(key);
                }
            }
            finally
            {
                // Runs on every exit from the try block, including the early returns and any
                // exception, so DisableKeys is not left set.
                this.executionControl.DisableKeys = false;
            }
            // Recursing after each handled key processes the next buffered key; the chain ends
            // through one of the returns inside the try block. The result of this call is ignored,
            // so this level returns false even when a deeper call reported a focus move.
            ProcessKeys(sendKeyBack);
            return false;
        }
        
        /// <summary>
        /// Выполняет функции шага InitializeForm (см. UML-модель)
        /// </summary>
        private void InitializeForm()
        {
            // Tasks are initialised, the database prepared and row 0 loaded before ExecuteFlow
            // runs with the current active control, and controls are bound only after the flow has
            // run.
            this.TaskInitialize();
            // The initial true is always replaced by the result of RowLoadData.
            bool loaded = true;
            this.InitDatabase();
            loaded = this.RowLoadData(0);
            this.executionControl.ExecuteFlow(this, null, this.ActiveControl);
            this.BindControls();
            // Controls are bound even when loading failed; only after that does the form
            // terminate.
            if ((loaded == false))
            {
                this.Terminate();
            }
        }
        
        /// <summary>
        /// Named as the handler for the form's Shown event; its body is empty, so it adds no work
        /// when the form is shown.
        /// </summary>
        private void P_Edycja_Przesuniecie_Shown(object sender, System.EventArgs e)
        {
        }
    }
}
