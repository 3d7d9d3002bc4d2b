/*
 * Dispatches keys for the document-editing form in three stages. It first forwards ProcessKeys to
 * every child task or program object currently held in a field. It then takes one key from the
 * runtime keyboard buffer and runs it through a fixed chain of handlers; a handler that consumes
 * the key sets the local string to null, so later equality checks and the final resend see
 * nothing. Zoom keys on particular edit controls copy the user's input into the
 * tableDokOper_KOPLink12 row, run a helper program provided by the class repository, and copy its
 * results back into the row. After each dispatched key the method calls itself again, so it keeps
 * draining the buffer until the buffer is empty, input is refused, or focus moves on a NextField
 * key with sendKeyBack false.
 */
using ZenteNor.AllPrograms;

namespace ZenteNor.P_Edycja_Milaro_Rozch_DOK {
    public partial class P_Edycja_Milaro_Rozch_DOK : System.Windows.Forms.Form, ZenteNor.AllPrograms.IP_Edycja_Milaro_Rozch_DOK {

        #region Code

        /// <summary>
        /// Returns true only when this call itself moved focus on a NextField key while sendKeyBack
        /// was false. Every other exit returns false, including the path through the trailing
        /// recursive call, whose result is discarded. sendKeyBack is passed unchanged to every
        /// child's ProcessKeys and to the trailing recursion. It also decides whether a key that no
        /// handler consumed is pushed back into the keyboard at the end of the try block.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {        
            // The finally block restores executionControl.DisableKeys on every exit from this
            // block: the early returns for refused or empty input, the NextField return, and any
            // exception thrown by a handler. Each early return and any exception also skip the
            // recursive call placed after the finally, and that is what stops the drain loop.
            try {
                // Children are polled in this fixed order before the form reads its own buffer,
                // and a field that is still null is skipped. Several of these fields are assigned
                // by the Zoom handlers further down. Once such a helper has been provided, it
                // therefore keeps receiving ProcessKeys on every later call of this method,
                // including the nested calls the Zoom handlers make.
                if (TaskKasuj_Dokoper_gdy_notmod != null) {
                    TaskKasuj_Dokoper_gdy_notmod.ProcessKeys(sendKeyBack);
                }
                
                if (TaskOddaj_nr_na_stos != null) {
                    TaskOddaj_nr_na_stos.ProcessKeys(sendKeyBack);
                }
                
                if (TaskF3_Usun_dok_ != null) {
                    TaskF3_Usun_dok_.ProcessKeys(sendKeyBack);
                }
                
                if (TaskKASTRA_Podst_dok_czesc_ != null) {
                    TaskKASTRA_Podst_dok_czesc_.ProcessKeys(sendKeyBack);
                }
                
                if (TaskWczytaj_dane != null) {
                    TaskWczytaj_dane.ProcessKeys(sendKeyBack);
                }
                
                if (TaskSztuczka != null) {
                    TaskSztuczka.ProcessKeys(sendKeyBack);
                }
                
                if (TaskF6 != null) {
                    TaskF6.ProcessKeys(sendKeyBack);
                }
                
                if (ProgDaj_parametry_Wpisz_domyslne != null) {
                    ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack);
                }
                
                if (ProgPlusCzy_Wydruk_Dokum_AktywPROC != null) {
                    ProgPlusCzy_Wydruk_Dokum_AktywPROC.ProcessKeys(sendKeyBack);
                }
                
                if (ProgDajCzyMaterOdpBezSyStan != null) {
                    ProgDajCzyMaterOdpBezSyStan.ProcessKeys(sendKeyBack);
                }
                
                if (ProgiTN_decyzja != null) {
                    ProgiTN_decyzja.ProcessKeys(sendKeyBack);
                }
                
                if (ProgP_Zapis_kroku_dokumentTRANS != null) {
                    ProgP_Zapis_kroku_dokumentTRANS.ProcessKeys(sendKeyBack);
                }
                
                if (ProgDopiszMatOdpSyStan != null) {
                    ProgDopiszMatOdpSyStan.ProcessKeys(sendKeyBack);
                }
                
                if (ProgPlusZapisz_dokument_DOK != null) {
                    ProgPlusZapisz_dokument_DOK.ProcessKeys(sendKeyBack);
                }
                
                if (ProgPlusUsun_bazy_stowarz_DOK != null) {
                    ProgPlusUsun_bazy_stowarz_DOK.ProcessKeys(sendKeyBack);
                }
                
                if (ProgPlusZwolnij_rezerwacje_DOK != null) {
                    ProgPlusZwolnij_rezerwacje_DOK.ProcessKeys(sendKeyBack);
                }
                
                if (ProgDrukujDokument != null) {
                    ProgDrukujDokument.ProcessKeys(sendKeyBack);
                }
                
                if (ProgPlusDaj_date_wystwienia_DOK != null) {
                    ProgPlusDaj_date_wystwienia_DOK.ProcessKeys(sendKeyBack);
                }
                
                if (ProgPlusiDaj_nazwe_miesiaca_nr != null) {
                    ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
                }
                
                if (ProgPlusCzy_1_zaklad_PROC != null) {
                    ProgPlusCzy_1_zaklad_PROC.ProcessKeys(sendKeyBack);
                }
                
                if (ProgPlusCzy_1_stan_w_zakl_PROC != null) {
                    ProgPlusCzy_1_stan_w_zakl_PROC.ProcessKeys(sendKeyBack);
                }
                
                if (ProgPlusCzytac_dofinansowanie_PROC != null) {
                    ProgPlusCzytac_dofinansowanie_PROC.ProcessKeys(sendKeyBack);
                }
                
                if (ProgPlusZerujUstaw_SEZON_PROC != null) {
                    ProgPlusZerujUstaw_SEZON_PROC.ProcessKeys(sendKeyBack);
                }
                
                // ProgPlusSKRST and ProgPlusSDSP are assigned by the KRST and DSP Zoom blocks
                // below. Whatever instance those blocks stored last is the one polled here.
                if (ProgPlusSKRST != null) {
                    ProgPlusSKRST.ProcessKeys(sendKeyBack);
                }
                
                if (ProgPlusSDSP != null) {
                    ProgPlusSDSP.ProcessKeys(sendKeyBack);
                }
                
                if (ProgP_Kartoteka_PRZEG != null) {
                    ProgP_Kartoteka_PRZEG.ProcessKeys(sendKeyBack);
                }
                
                // ProgPrzegladarkahelp_AMNKaSTra_1 is assigned by the NrInw Zoom block.
                // ProgP_Zaklady through ProgP_Slownik_dotacji, ProgPlusF5_Czesci_skladowe_DOK and
                // ProgP_STyp are likewise set by their own Zoom blocks further down.
                if (ProgPrzegladarkahelp_AMNKaSTra_1 != null) {
                    ProgPrzegladarkahelp_AMNKaSTra_1.ProcessKeys(sendKeyBack);
                }
                
                if (ProgPlusSprawdz_numer_PROC != null) {
                    ProgPlusSprawdz_numer_PROC.ProcessKeys(sendKeyBack);
                }
                
                if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
                    ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
                }
                
                if (ProgPlusPodpowiedz_slownik_PROC != null) {
                    ProgPlusPodpowiedz_slownik_PROC.ProcessKeys(sendKeyBack);
                }
                
                if (ProgP_Zaklady != null) {
                    ProgP_Zaklady.ProcessKeys(sendKeyBack);
                }
                
                if (ProgP_Stanowiska_kosztow != null) {
                    ProgP_Stanowiska_kosztow.ProcessKeys(sendKeyBack);
                }
                
                if (ProgP_Mater_odpowiedzialni != null) {
                    ProgP_Mater_odpowiedzialni.ProcessKeys(sendKeyBack);
                }
                
                if (ProgP_Dostawcy != null) {
                    ProgP_Dostawcy.ProcessKeys(sendKeyBack);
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
                
                if (ProgPlusSRodzWNP != null) {
                    ProgPlusSRodzWNP.ProcessKeys(sendKeyBack);
                }
                
                if (ProgP_Slownik_dotacji != null) {
                    ProgP_Slownik_dotacji.ProcessKeys(sendKeyBack);
                }
                
                if (ProgPlusF5_Czesci_skladowe_DOK != null) {
                    ProgPlusF5_Czesci_skladowe_DOK.ProcessKeys(sendKeyBack);
                }
                
                if (ProgP_STyp != null) {
                    ProgP_STyp.ProcessKeys(sendKeyBack);
                }
                
                if (ProgDrukowanie_kodow_kreskowych != null) {
                    ProgDrukowanie_kodow_kreskowych.ProcessKeys(sendKeyBack);
                }
                
                if (ProgNacisnietoButtonOK != null) {
                    ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);
                }
                
                if (ProgPlusiNacisnij_klawisz != null) {
                    ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);
                }
                
                if (ProgPlusStos_NrInw_buduj_PROC != null) {
                    ProgPlusStos_NrInw_buduj_PROC.ProcessKeys(sendKeyBack);
                }
                
                if (ProgP_F8_Konta_MPK != null) {
                    ProgP_F8_Konta_MPK.ProcessKeys(sendKeyBack);
                }
                
                if (ProgKartotekaOpisowa != null) {
                    ProgKartotekaOpisowa.ProcessKeys(sendKeyBack);
                }							
                // When the execution control refuses input for this form and recordInitControl,
                // pending keys are discarded through Keyboard.KeyClear instead of being left
                // queued. The method then returns false before DisableKeys is set and without
                // reaching the trailing recursion.
                if (!executionControl.CanAcceptKeys(this, recordInitControl)) {
					KMPRuntime.Lang.Keyboard.KeyClear();
					return false;
				}
                // DisableKeys is set only after the acceptance check and is cleared in the finally
                // block. Nested ProcessKeys calls made by the Zoom handlers clear it too on their
                // way out. Code in this frame that runs after such a nested call therefore sees
                // DisableKeys already false.
                executionControl.DisableKeys = true;
                                // Peeking first lets an empty buffer end this call, and with it
                                // the recursive drain, without taking anything. A null and an
                                // empty string are treated alike here.
                                string s = KMPRuntime.Lang.Keyboard.PeekKeyBuffer();
                if (string.IsNullOrEmpty(s))
				{
                
					return false;
				}
				// The key taken here is what every handler below tests. From this point s holds
				// either that key or null, once some handler has consumed it.
				s = KMPRuntime.Lang.Keyboard.PoolKeyBuffer();
                // Shift+F5 is consumed only when EventCustomKeyF5Shift_42 returns true. A false
                // result leaves s intact, so the later handlers, the main program and the resend
                // still see the key.
                if (s == KMPRuntime.Lang.EventDefs.KeyShiftF5) {
                                        if (EventCustomKeyF5Shift_42()) {
                        s = null;
                    }
                }
                
                // F8 has two handlers tried in order. EventCustomKeyF8_93 runs first, and
                // EventCustomKeyF8_94 runs only if the first one returned false and so left s set.
                // Swapping these two blocks would change which handler wins when both would accept
                // the key.
                if (s == KMPRuntime.Lang.EventDefs.KeyF8)
                {
                                        if (EventCustomKeyF8_93()) {
                        s = null;
                    }
                }
                
                if (s == KMPRuntime.Lang.EventDefs.KeyF8)
                {
                                        if (EventCustomKeyF8_94()) {
                        s = null;
                    }
                }
                
                // F7 uses the same two-step pattern: EventCustomKeyF7_19 is tried first, and
                // EventCustomKeyF7_18 runs only if the first one declined.
                if (s == KMPRuntime.Lang.EventDefs.KeyF7) {
                                        if (EventCustomKeyF7_19()) {
                        s = null;
                    }
                }
                
                if (s == KMPRuntime.Lang.EventDefs.KeyF7) {
                                        if (EventCustomKeyF7_18()) {
                        s = null;
                    }
                }
                
                // Unlike the blocks above, F4 and F3 are consumed as soon as their handler
                // returns, whatever the handler did, since it returns no result.
                if (s == KMPRuntime.Lang.EventDefs.KeyF4) {
                                        EventCustomKeyF4();
                    s = null;
                }
                
                if (s == KMPRuntime.Lang.EventDefs.KeyF3)
                {
                                        EventCustomKeyF3();
                    s = null;
                }
                
                // User actions 17, 20 and 19 are consumed unconditionally, like F3 and F4. These
                // event keys are matched through Keyboard.IsEventKey rather than by direct string
                // equality.
                if (KMPRuntime.Lang.Keyboard.IsEventKey(s, KMPRuntime.Lang.EventDefs.EventUserAction17))
                {
                    EventCustomActivationUser_Action_17();
                    s = null;
                }
                
                if (KMPRuntime.Lang.Keyboard.IsEventKey(s, KMPRuntime.Lang.EventDefs.EventUserAction20))
                {
                    EventCustomActivationUser_Action_20();
                    s = null;
                }
                
                if (KMPRuntime.Lang.Keyboard.IsEventKey(s, KMPRuntime.Lang.EventDefs.EventUserAction19))
                {
                    EventCustomActivationUser_Action_19();
                    s = null;
                }
                
                // Actions 1 and 15 are consumed only when their handler returns true. Otherwise
                // the key continues down the chain.
                if (KMPRuntime.Lang.Keyboard.IsEventKey(s, KMPRuntime.Lang.EventDefs.EventUserAction1))
                {
                                        if (EventCustomActivationUser_Action_1_42()) {
                        s = null;
                    }
                }
                
                if (KMPRuntime.Lang.Keyboard.IsEventKey(s, KMPRuntime.Lang.EventDefs.EventUserAction15))
                {
                                        if (EventCustomActivationUser_Action_15_42()) {
                        s = null;
                    }
                }
                
                // Action 8 repeats the ordering used for F8: EventCustomActivationUser_Action_8_93
                // runs first, and _8_94 runs only when the first one left s set.
                if (KMPRuntime.Lang.Keyboard.IsEventKey(s, KMPRuntime.Lang.EventDefs.EventUserAction8)) {
                                        if (EventCustomActivationUser_Action_8_93()) {
                        s = null;
                    }
                }
                
                if (KMPRuntime.Lang.Keyboard.IsEventKey(s, KMPRuntime.Lang.EventDefs.EventUserAction8)) {
                                        if (EventCustomActivationUser_Action_8_94()) {
                        s = null;
                    }
                }
                
                // Action 7 mirrors F7: EventCustomActivationUser_Action_7_19 runs before _7_18,
                // and the second runs only if the first returned false.
                if (KMPRuntime.Lang.Keyboard.IsEventKey(s, KMPRuntime.Lang.EventDefs.EventUserAction7)) {
                                        if (EventCustomActivationUser_Action_7_19()) {
                        s = null;
                    }
                }
                
                if (KMPRuntime.Lang.Keyboard.IsEventKey(s, KMPRuntime.Lang.EventDefs.EventUserAction7)) {
                                        if (EventCustomActivationUser_Action_7_18()) {
                        s = null;
                    }
                }
                
                // Actions 6, 4 and 3 are consumed unconditionally once their handler has run.
                if (KMPRuntime.Lang.Keyboard.IsEventKey(s, KMPRuntime.Lang.EventDefs.EventUserAction6)) {
                    EventCustomActivationUser_Action_6();
                    s = null;
                }
                
                if (KMPRuntime.Lang.Keyboard.IsEventKey(s, KMPRuntime.Lang.EventDefs.EventUserAction4)) {
                    EventCustomActivationUser_Action_4();
                    s = null;
                }
                
                if (KMPRuntime.Lang.Keyboard.IsEventKey(s, KMPRuntime.Lang.EventDefs.EventUserAction3))
                {
                    EventCustomActivationUser_Action_3();
                    s = null;
                }
                
                // The main program sees the key after all of the form's custom key and user-action
                // handlers but before the standard close, cancel, zoom and navigation events. A
                // key it claims never reaches those events. It is called even when s is already
                // null.
                if (Main_Program.Main_Program.This.ProcessKeys(s, this))
                {
					s = null;
				}
                
                // Close and Exit both end the form through Terminate and consume the key.
                if (KMPRuntime.Lang.Keyboard.IsEventKey(s, KMPRuntime.Lang.EventDefs.EventClose)) {
                    Terminate();
                    s = null;
                }
                
                // Cancel reloads the form: InitDatabase, then RowLoadData(0). On success the
                // controls are rebound to the loaded row; on failure the form terminates.
                // EventViewRefresh below runs the same sequence.
                if (KMPRuntime.Lang.Keyboard.IsEventKey(s, KMPRuntime.Lang.EventDefs.EventCancel)) {
                    InitDatabase();
                            				if (RowLoadData(0)) {
                        BindControls();
					}
					else {
                        Terminate();
					}
					s = null;
                }
                
                if (KMPRuntime.Lang.Keyboard.IsEventKey(s, KMPRuntime.Lang.EventDefs.EventExit)) {
                    Terminate();
                    s = null;
                }
                
                // Each Zoom block below acts only when its own edit control, or a control inside
                // it, has focus, or when it is the ActiveControl. Otherwise s is passed on to the
                // next block. The control's value is copied into the row only when binding is
                // active and the control is enabled, writable and marked as modified by the user.
                // The helper then starts from the value on screen rather than the stored one.
                if (KMPRuntime.Lang.Keyboard.IsEventKey(s, KMPRuntime.Lang.EventDefs.EventZoom))
                {
                                         if (EdittableDokOper_KOPLink12_KRST.ContainsFocus || ActiveControl == EdittableDokOper_KOPLink12_KRST)
                     {
                         if (s != null)
                         {
                             if (executionControl.BindControls)
                             {
                                 if (EdittableDokOper_KOPLink12_KRST.Enabled)
                                 {
                                     if (!EdittableDokOper_KOPLink12_KRST.ReadOnly)
                                     {
                                         if (EdittableDokOper_KOPLink12_KRST.IsUserModified)
                                         {
                                             tableDokOper_KOPLink12.KRST = (int)EdittableDokOper_KOPLink12_KRST.Value;
                                         }
                                     }
                                 }
                             }
                             // An instance is obtained from the class repository on every Zoom and
                             // stored in the field, which makes the forwarding section at the top
                             // poll it afterwards. It runs with PAR_Rok_S.Rok, the row's KRST and
                             // true. Its RET_SKRST then replaces KRST in the row.
                             ProgPlusSKRST = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusSKRST>(this);
                             ProgPlusSKRST.Run(PAR_Rok_S.Rok, tableDokOper_KOPLink12.KRST, true);
                             tableDokOper_KOPLink12.KRST = ProgPlusSKRST.RET_SKRST;
                             // Two nested calls with sendKeyBack true run the whole dispatch
                             // again. Keys buffered by the time the helper returns are handled,
                             // and resent if unconsumed, before this frame continues. Example: if
                             // the buffer is empty, each nested call passes the acceptance check,
                             // peeks, finds nothing and returns false, and its finally leaves
                             // DisableKeys false.
                             ProcessKeys(true);
                             ProcessKeys(true);
                             // Clearing s stops the later Zoom blocks, including the catch-all
                             // one, from acting on this key.
                             s = null;
                         }
                     }
                }
                
                if (KMPRuntime.Lang.Keyboard.IsEventKey(s, KMPRuntime.Lang.EventDefs.EventZoom))
                {
                                         if (EdittableDokOper_KOPLink12_DSP.ContainsFocus || ActiveControl == EdittableDokOper_KOPLink12_DSP)
                     {
                         if (s != null)
                         {
                             if (executionControl.BindControls)
                             {
                                 if (EdittableDokOper_KOPLink12_DSP.Enabled)
                                 {
                                     if (!EdittableDokOper_KOPLink12_DSP.ReadOnly)
                                     {
                                         if (EdittableDokOper_KOPLink12_DSP.IsUserModified)
                                         {
                                             tableDokOper_KOPLink12.DSP = EdittableDokOper_KOPLink12_DSP.Text;
                                         }
                                     }
                                 }
                             }
                             // The DSP helper receives the year, the row's KRST and DSP, two true
                             // flags, and KRST twice more. Only RET_SDSP.DSP is written back, so
                             // KRST in the row is left as it was.
                             ProgPlusSDSP = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusSDSP>(this);
                             ProgPlusSDSP.Run(PAR_Rok_S.Rok, tableDokOper_KOPLink12.KRST, tableDokOper_KOPLink12.DSP, true, true, tableDokOper_KOPLink12.KRST, tableDokOper_KOPLink12.KRST);
                             tableDokOper_KOPLink12.DSP = ProgPlusSDSP.RET_SDSP.DSP;
                             ProcessKeys(true);
                             ProcessKeys(true);
                             s = null;
                         }
                     }
                }
                
                if (KMPRuntime.Lang.Keyboard.IsEventKey(s, KMPRuntime.Lang.EventDefs.EventZoom))
                {
                                         if (EdittableDokOper_KOPLink12_NrInw.ContainsFocus || ActiveControl == EdittableDokOper_KOPLink12_NrInw)
                     {
                         if (s != null)
                         {
                             if (executionControl.BindControls)
                             {
                                 if (EdittableDokOper_KOPLink12_NrInw.Enabled)
                                 {
                                     if (!EdittableDokOper_KOPLink12_NrInw.ReadOnly)
                                     {
                                         if (EdittableDokOper_KOPLink12_NrInw.IsUserModified)
                                         {
                                             tableDokOper_KOPLink12.NrInw = EdittableDokOper_KOPLink12_NrInw.Text;
                                         }
                                     }
                                 }
                             }
                             // This helper uses PAR_Rok_Wpr.Rok and PAR_M_c_Wpr.Miesiac instead of
                             // PAR_Rok_S.Rok. It writes back both KRST and NrInw, so a Zoom on the
                             // NrInw field can change the KRST field as well.
                             ProgPrzegladarkahelp_AMNKaSTra_1 = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPrzegladarkahelp_AMNKaSTra_1>(this);
                             ProgPrzegladarkahelp_AMNKaSTra_1.Run(PAR_Rok_Wpr.Rok, PAR_M_c_Wpr.Miesiac, tableDokOper_KOPLink12.KRST, tableDokOper_KOPLink12.NrInw);
                             tableDokOper_KOPLink12.KRST = ProgPrzegladarkahelp_AMNKaSTra_1.RET_KRST;
                             tableDokOper_KOPLink12.NrInw = ProgPrzegladarkahelp_AMNKaSTra_1.RET_NrInw;
                             ProcessKeys(true);
                             ProcessKeys(true);
                             s = null;
                         }
                     }
                }
                
                if (KMPRuntime.Lang.Keyboard.IsEventKey(s, KMPRuntime.Lang.EventDefs.EventZoom))
                {
                                         if (EdittableDokOper_KOPLink12_SyZak_SY_zakladu_Z.ContainsFocus || ActiveControl == EdittableDokOper_KOPLink12_SyZak_SY_zakladu_Z)
                     {
                         if (s != null)
                         {
                             if (executionControl.BindControls)
                             {
                                 if (EdittableDokOper_KOPLink12_SyZak_SY_zakladu_Z.Enabled)
                                 {
                                     if (!EdittableDokOper_KOPLink12_SyZak_SY_zakladu_Z.ReadOnly)
                                     {
                                         if (EdittableDokOper_KOPLink12_SyZak_SY_zakladu_Z.IsUserModified)
                                         {
                                             tableDokOper_KOPLink12.SyZak.SY_zakladu_Z = (int)EdittableDokOper_KOPLink12_SyZak_SY_zakladu_Z.Value;
                                         }
                                     }
                                 }
                             }
                             // The result comes from RET_Symbol.SY_zakladu_Z and goes into the
                             // nested SyZak part of the row. The KRST and SyStan fields are not
                             // touched.
                             ProgP_Zaklady = KMPRuntime.Flow.ClassRepository.Repository.Provide<IP_Zaklady>(this);
                             ProgP_Zaklady.Run(PAR_Rok_S.Rok, tableDokOper_KOPLink12.SyZak.SY_zakladu_Z, true);
                             tableDokOper_KOPLink12.SyZak.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
                             ProcessKeys(true);
                             ProcessKeys(true);
                             s = null;
                         }
                     }
                }
                
                if (KMPRuntime.Lang.Keyboard.IsEventKey(s, KMPRuntime.Lang.EventDefs.EventZoom))
                {
                                         if (EdittableDokOper_KOPLink12_SyStan_Konto_anal_.ContainsFocus || ActiveControl == EdittableDokOper_KOPLink12_SyStan_Konto_anal_)
                     {
                         if (s != null)
                         {
                             if (executionControl.BindControls)
                             {
                                 if (EdittableDokOper_KOPLink12_SyStan_Konto_anal_.Enabled)
                                 {
                                     if (!EdittableDokOper_KOPLink12_SyStan_Konto_anal_.ReadOnly)
                                     {
                                         if (EdittableDokOper_KOPLink12_SyStan_Konto_anal_.IsUserModified)
                                         {
                                             tableDokOper_KOPLink12.SyStan.Konto_anal_ = (int)EdittableDokOper_KOPLink12_SyStan_Konto_anal_.Value;
                                         }
                                     }
                                 }
                             }
                             // The helper receives the row's SY_zakladu_Z once as a value and
                             // twice more after the two flags, together with SyStan.Konto_anal_.
                             // Only SyStan.Konto_anal_ is written back, so SyZak stays unchanged.
                             ProgP_Stanowiska_kosztow = KMPRuntime.Flow.ClassRepository.Repository.Provide<IP_Stanowiska_kosztow>(this);
                             ProgP_Stanowiska_kosztow.Run(PAR_Rok_S.Rok, tableDokOper_KOPLink12.SyZak.SY_zakladu_Z, tableDokOper_KOPLink12.SyStan.Konto_anal_, true, true, tableDokOper_KOPLink12.SyZak.SY_zakladu_Z, tableDokOper_KOPLink12.SyZak.SY_zakladu_Z);
                             tableDokOper_KOPLink12.SyStan.Konto_anal_ = ProgP_Stanowiska_kosztow.RET_SyStan.Konto_anal_;
                             ProcessKeys(true);
                             ProcessKeys(true);
                             s = null;
                         }
                     }
                }
                
                if (KMPRuntime.Lang.Keyboard.IsEventKey(s, KMPRuntime.Lang.EventDefs.EventZoom))
                {
                                         if (EdittableDokOper_KOPLink12_SyMod_Konto_anal_.ContainsFocus || ActiveControl == EdittableDokOper_KOPLink12_SyMod_Konto_anal_)
                     {
                         if (s != null)
                         {
                             if (executionControl.BindControls)
                             {
                                 if (EdittableDokOper_KOPLink12_SyMod_Konto_anal_.Enabled)
                                 {
                                     if (!EdittableDokOper_KOPLink12_SyMod_Konto_anal_.ReadOnly)
                                     {
                                         if (EdittableDokOper_KOPLink12_SyMod_Konto_anal_.IsUserModified)
                                         {
                                             tableDokOper_KOPLink12.SyMod.Konto_anal_ = (int)EdittableDokOper_KOPLink12_SyMod_Konto_anal_.Value;
                                         }
                                     }
                                 }
                             }
                             // The SyZak and SyStan values passed here are read from the row as
                             // they stand. Only the focused SyMod control is copied in first, so
                             // edits in those other two controls that have not yet reached the row
                             // are not seen. Only SyMod.Konto_anal_ is written back.
                             ProgP_Mater_odpowiedzialni = KMPRuntime.Flow.ClassRepository.Repository.Provide<IP_Mater_odpowiedzialni>(this);
                             ProgP_Mater_odpowiedzialni.Run(PAR_Rok_S.Rok, tableDokOper_KOPLink12.SyZak.SY_zakladu_Z, tableDokOper_KOPLink12.SyStan.Konto_anal_, tableDokOper_KOPLink12.SyMod.Konto_anal_, true, true, tableDokOper_KOPLink12.SyZak.SY_zakladu_Z, tableDokOper_KOPLink12.SyZak.SY_zakladu_Z, tableDokOper_KOPLink12.SyStan.Konto_anal_, tableDokOper_KOPLink12.SyStan.Konto_anal_);
                             tableDokOper_KOPLink12.SyMod.Konto_anal_ = ProgP_Mater_odpowiedzialni.RET_SyMod.Konto_anal_;
                             ProcessKeys(true);
                             ProcessKeys(true);
                             s = null;
                         }
                     }
                }
                
                if (KMPRuntime.Lang.Keyboard.IsEventKey(s, KMPRuntime.Lang.EventDefs.EventZoom))
                {
                                         if (EdittableDokOper_KOPLink12_SyDostaw_Konto_anal_.ContainsFocus || ActiveControl == EdittableDokOper_KOPLink12_SyDostaw_Konto_anal_)
                     {
                         if (s != null)
                         {
                             if (executionControl.BindControls)
                             {
                                 if (EdittableDokOper_KOPLink12_SyDostaw_Konto_anal_.Enabled)
                                 {
                                     if (!EdittableDokOper_KOPLink12_SyDostaw_Konto_anal_.ReadOnly)
                                     {
                                         if (EdittableDokOper_KOPLink12_SyDostaw_Konto_anal_.IsUserModified)
                                         {
                                             tableDokOper_KOPLink12.SyDostaw.Konto_anal_ = (int)EdittableDokOper_KOPLink12_SyDostaw_Konto_anal_.Value;
                                         }
                                     }
                                 }
                             }
                             // The result is read from RET_Kod_dostawcy.Konto_anal_ and written
                             // into SyDostaw.Konto_anal_. This same row value is later passed to
                             // the part-components helper.
                             ProgP_Dostawcy = KMPRuntime.Flow.ClassRepository.Repository.Provide<IP_Dostawcy>(this);
                             ProgP_Dostawcy.Run(PAR_Rok_S.Rok, tableDokOper_KOPLink12.SyDostaw.Konto_anal_, true);
                             tableDokOper_KOPLink12.SyDostaw.Konto_anal_ = ProgP_Dostawcy.RET_Kod_dostawcy.Konto_anal_;
                             ProcessKeys(true);
                             ProcessKeys(true);
                             s = null;
                         }
                     }
                }
                
                if (KMPRuntime.Lang.Keyboard.IsEventKey(s, KMPRuntime.Lang.EventDefs.EventZoom))
                {
                                         if (EdittableDokOper_KOPLink12_SyRoMaj.ContainsFocus || ActiveControl == EdittableDokOper_KOPLink12_SyRoMaj)
                     {
                         if (s != null)
                         {
                             if (executionControl.BindControls)
                             {
                                 if (EdittableDokOper_KOPLink12_SyRoMaj.Enabled)
                                 {
                                     if (!EdittableDokOper_KOPLink12_SyRoMaj.ReadOnly)
                                     {
                                         if (EdittableDokOper_KOPLink12_SyRoMaj.IsUserModified)
                                         {
                                             tableDokOper_KOPLink12.SyRoMaj = EdittableDokOper_KOPLink12_SyRoMaj.Text;
                                         }
                                     }
                                 }
                             }
                             // SyRoMaj is a text field. It is passed with the year and true, and
                             // the helper's RET_SyRoMaj.SySlownik replaces it.
                             ProgP_SRoMaj = KMPRuntime.Flow.ClassRepository.Repository.Provide<IP_SRoMaj>(this);
                             ProgP_SRoMaj.Run(PAR_Rok_S.Rok, tableDokOper_KOPLink12.SyRoMaj, true);
                             tableDokOper_KOPLink12.SyRoMaj = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
                             ProcessKeys(true);
                             ProcessKeys(true);
                             s = null;
                         }
                     }
                }
                
                if (KMPRuntime.Lang.Keyboard.IsEventKey(s, KMPRuntime.Lang.EventDefs.EventZoom))
                {
                                         if (EdittableDokOper_KOPLink12_SyGoWy.ContainsFocus || ActiveControl == EdittableDokOper_KOPLink12_SyGoWy)
                     {
                         if (s != null)
                         {
                             if (executionControl.BindControls)
                             {
                                 if (EdittableDokOper_KOPLink12_SyGoWy.Enabled)
                                 {
                                     if (!EdittableDokOper_KOPLink12_SyGoWy.ReadOnly)
                                     {
                                         if (EdittableDokOper_KOPLink12_SyGoWy.IsUserModified)
                                         {
                                             tableDokOper_KOPLink12.SyGoWy = EdittableDokOper_KOPLink12_SyGoWy.Text;
                                         }
                                     }
                                 }
                             }
                             // SyGoWy follows the same text-field pattern, with the result taken
                             // from RET_SyGoWy.SySlownik.
                             ProgP_SSGW = KMPRuntime.Flow.ClassRepository.Repository.Provide<IP_SSGW>(this);
                             ProgP_SSGW.Run(PAR_Rok_S.Rok, tableDokOper_KOPLink12.SyGoWy, true);
                             tableDokOper_KOPLink12.SyGoWy = ProgP_SSGW.RET_SyGoWy.SySlownik;
                             ProcessKeys(true);
                             ProcessKeys(true);
                             s = null;
                         }
                     }
                }
                
                if (KMPRuntime.Lang.Keyboard.IsEventKey(s, KMPRuntime.Lang.EventDefs.EventZoom))
                {
                                         if (EdittableDokOper_KOPLink12_SyRodzDz.ContainsFocus || ActiveControl == EdittableDokOper_KOPLink12_SyRodzDz)
                     {
                         if (s != null)
                         {
                             if (executionControl.BindControls)
                             {
                                 if (EdittableDokOper_KOPLink12_SyRodzDz.Enabled)
                                 {
                                     if (!EdittableDokOper_KOPLink12_SyRodzDz.ReadOnly)
                                     {
                                         if (EdittableDokOper_KOPLink12_SyRodzDz.IsUserModified)
                                         {
                                             tableDokOper_KOPLink12.SyRodzDz = EdittableDokOper_KOPLink12_SyRodzDz.Text;
                                         }
                                     }
                                 }
                             }
                             // SyRodzDz is replaced by RET_RodzDz.SySlownik after the helper runs
                             // with the year, the current text and true.
                             ProgP_Rodzaje_dzialalnosci = KMPRuntime.Flow.ClassRepository.Repository.Provide<IP_Rodzaje_dzialalnosci>(this);
                             ProgP_Rodzaje_dzialalnosci.Run(PAR_Rok_S.Rok, tableDokOper_KOPLink12.SyRodzDz, true);
                             tableDokOper_KOPLink12.SyRodzDz = ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
                             ProcessKeys(true);
                             ProcessKeys(true);
                             s = null;
                         }
                     }
                }
                
                if (KMPRuntime.Lang.Keyboard.IsEventKey(s, KMPRuntime.Lang.EventDefs.EventZoom))
                {
                                         if (EdittableDokOper_KOPLink12_SyRodzWNP.ContainsFocus || ActiveControl == EdittableDokOper_KOPLink12_SyRodzWNP)
                     {
                         if (s != null)
                         {
                             if (executionControl.BindControls)
                             {
                                 if (EdittableDokOper_KOPLink12_SyRodzWNP.Enabled)
                                 {
                                     if (!EdittableDokOper_KOPLink12_SyRodzWNP.ReadOnly)
                                     {
                                         if (EdittableDokOper_KOPLink12_SyRodzWNP.IsUserModified)
                                         {
                                             tableDokOper_KOPLink12.SyRodzWNP = EdittableDokOper_KOPLink12_SyRodzWNP.Text;
                                         }
                                     }
                                 }
                             }
                             // Unlike the similar text-field helpers, this one receives a literal
                             // 0 between the current SyRodzWNP and the true flag. Its
                             // RET_SyRodzWNP.SySlownik is written back.
                             ProgPlusSRodzWNP = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusSRodzWNP>(this);
                             ProgPlusSRodzWNP.Run(PAR_Rok_S.Rok, tableDokOper_KOPLink12.SyRodzWNP, 0, true);
                             tableDokOper_KOPLink12.SyRodzWNP = ProgPlusSRodzWNP.RET_SyRodzWNP.SySlownik;
                             ProcessKeys(true);
                             ProcessKeys(true);
                             s = null;
                         }
                     }
                }
                
                if (KMPRuntime.Lang.Keyboard.IsEventKey(s, KMPRuntime.Lang.EventDefs.EventZoom))
                {
                                         if (EdittableDokOper_KOPLink12_SyDotac.ContainsFocus || ActiveControl == EdittableDokOper_KOPLink12_SyDotac)
                     {
                         if (s != null)
                         {
                             if (executionControl.BindControls)
                             {
                                 if (EdittableDokOper_KOPLink12_SyDotac.Enabled)
                                 {
                                     if (!EdittableDokOper_KOPLink12_SyDotac.ReadOnly)
                                     {
                                         if (EdittableDokOper_KOPLink12_SyDotac.IsUserModified)
                                         {
                                             tableDokOper_KOPLink12.SyDotac = EdittableDokOper_KOPLink12_SyDotac.Text;
                                         }
                                     }
                                 }
                             }
                             // SyDotac follows the text-field pattern, with the result taken from
                             // RET_SyDotac.SySlownik.
                             ProgP_Slownik_dotacji = KMPRuntime.Flow.ClassRepository.Repository.Provide<IP_Slownik_dotacji>(this);
                             ProgP_Slownik_dotacji.Run(PAR_Rok_S.Rok, tableDokOper_KOPLink12.SyDotac, true);
                             tableDokOper_KOPLink12.SyDotac = ProgP_Slownik_dotacji.RET_SyDotac.SySlownik;
                             ProcessKeys(true);
                             ProcessKeys(true);
                             s = null;
                         }
                     }
                }
                
                if (KMPRuntime.Lang.Keyboard.IsEventKey(s, KMPRuntime.Lang.EventDefs.EventZoom))
                {
                                         if (EdittableDokOper_KOPLink12_IloCzSklad.ContainsFocus || ActiveControl == EdittableDokOper_KOPLink12_IloCzSklad)
                     {
                         if (s != null)
                         {
                             if (executionControl.BindControls)
                             {
                                 if (EdittableDokOper_KOPLink12_IloCzSklad.Enabled)
                                 {
                                     if (!EdittableDokOper_KOPLink12_IloCzSklad.ReadOnly)
                                     {
                                         if (EdittableDokOper_KOPLink12_IloCzSklad.IsUserModified)
                                         {
                                             tableDokOper_KOPLink12.IloCzSklad = (int)EdittableDokOper_KOPLink12_IloCzSklad.Value;
                                         }
                                     }
                                 }
                             }
                             // The part-components helper receives the document identity
                             // (PAR_Rok_S.Rok, PAR_GrNum, PAR_Nr.NR_dokumentu) and several
                             // production and description fields of the row. It also receives the
                             // PAR_Rok_Wpr and PAR_M_c_Wpr period, false with two zeros, the
                             // current IloCzSklad, the form's PAR_Przychod and PAR_Calkowity, and
                             // the row's KRST, NrInw and supplier.
                             ProgPlusF5_Czesci_skladowe_DOK = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusF5_Czesci_skladowe_DOK>(this);
                             ProgPlusF5_Czesci_skladowe_DOK.Run(PAR_Rok_S.Rok, PAR_GrNum, PAR_Nr.NR_dokumentu, tableDokOper_KOPLink12.RokProd.Rok, tableDokOper_KOPLink12.MiesProd.Miesiac, tableDokOper_KOPLink12.Nazwa.NZ_asortymentu, tableDokOper_KOPLink12.NrFabr, tableDokOper_KOPLink12.DzReal, tableDokOper_KOPLink12.DzEksl, tableDokOper_KOPLink12.DzZakup, PAR_Rok_Wpr.Rok, PAR_M_c_Wpr.Miesiac, false, 0, 0, tableDokOper_KOPLink12.IloCzSklad, PAR_Przychod, PAR_Calkowity, tableDokOper_KOPLink12.KRST, tableDokOper_KOPLink12.NrInw, tableDokOper_KOPLink12.SyDostaw.Konto_anal_);
                             // Six values are written back: IloCzSklad from
                             // RET_IloCzSklad.NrCzSkl, the form-level PAR_Przychod and
                             // PAR_Calkowity, and KRST, NrInw and SyDostaw.Konto_anal_ from the
                             // helper's PAR_ outputs. A Zoom on this one field can therefore
                             // overwrite fields edited through other controls on the form.
                             tableDokOper_KOPLink12.IloCzSklad = ProgPlusF5_Czesci_skladowe_DOK.RET_IloCzSklad.NrCzSkl;
                             PAR_Przychod = ProgPlusF5_Czesci_skladowe_DOK.PAR_Przychod;
                             PAR_Calkowity = ProgPlusF5_Czesci_skladowe_DOK.PAR_Calkowity;
                             tableDokOper_KOPLink12.KRST = ProgPlusF5_Czesci_skladowe_DOK.PAR_KRST;
                             tableDokOper_KOPLink12.NrInw = ProgPlusF5_Czesci_skladowe_DOK.PAR_NrInw.S_Indeks;
                             tableDokOper_KOPLink12.SyDostaw.Konto_anal_ = ProgPlusF5_Czesci_skladowe_DOK.PAR_Dostawca.Konto_anal_;
                             ProcessKeys(true);
                             ProcessKeys(true);
                             s = null;
                         }
                     }
                }
                
                if (KMPRuntime.Lang.Keyboard.IsEventKey(s, KMPRuntime.Lang.EventDefs.EventZoom))
                {
                                         if (EdittableDokOper_KOPLink12_SyTyp.ContainsFocus || ActiveControl == EdittableDokOper_KOPLink12_SyTyp)
                     {
                         if (s != null)
                         {
                             if (executionControl.BindControls)
                             {
                                 if (EdittableDokOper_KOPLink12_SyTyp.Enabled)
                                 {
                                     if (!EdittableDokOper_KOPLink12_SyTyp.ReadOnly)
                                     {
                                         if (EdittableDokOper_KOPLink12_SyTyp.IsUserModified)
                                         {
                                             tableDokOper_KOPLink12.SyTyp = EdittableDokOper_KOPLink12_SyTyp.Text;
                                         }
                                     }
                                 }
                             }
                             // SyTyp follows the text-field pattern, with the result taken from
                             // RET_SyTyp.SySlownik. It is the last field-specific Zoom block.
                             ProgP_STyp = KMPRuntime.Flow.ClassRepository.Repository.Provide<IP_STyp>(this);
                             ProgP_STyp.Run(PAR_Rok_S.Rok, tableDokOper_KOPLink12.SyTyp, true);
                             tableDokOper_KOPLink12.SyTyp = ProgP_STyp.RET_SyTyp.SySlownik;
                             ProcessKeys(true);
                             ProcessKeys(true);
                             s = null;
                         }
                     }
                }
                
                // Catch-all for Zoom: a Zoom key whose focused control has no block above is
                // consumed here. It reaches neither the global handler nor the resend.
                if (KMPRuntime.Lang.Keyboard.IsEventKey(s, KMPRuntime.Lang.EventDefs.EventZoom))
                {
                    s = null;
                }	
                if (KMPRuntime.Lang.Keyboard.IsEventKey(s, KMPRuntime.Lang.EventDefs.EventViewRefresh))
                {
                    // Refresh runs the same reload as Cancel: reinitialise, load row 0, then
                    // rebind the controls or terminate if loading fails.
                    InitDatabase();
                            				if (RowLoadData(0)) {
                        BindControls();
					}
					else {
                        Terminate();
					}
					s = null;
                }
                
                // If the active control does not take the key itself, focus moves back by sending
                // Shift+Tab. In either case the key is consumed.
                if (KMPRuntime.Lang.Keyboard.IsEventKey(s, KMPRuntime.Lang.EventDefs.EventPreviousField))
                {
                    if (!KMPRuntime.Lang.Keyboard.AcceptsKey(s, ActiveControl)) {
                        KMPRuntime.Lang.Keyboard.SendShiftTabKey();
                    }
                    s = null;
                }
                
                // SelectNextControl is asked to move forward among tab stops, including nested
                // controls, and to wrap at the end. If focus moved and sendKeyBack is false, the
                // method returns true at once. The finally still clears DisableKeys, but the
                // trailing recursion is skipped, so remaining buffered keys are not processed by
                // this call.
                if (KMPRuntime.Lang.Keyboard.IsEventKey(s, KMPRuntime.Lang.EventDefs.EventNextField))
                {
                    if (!KMPRuntime.Lang.Keyboard.AcceptsKey(s, ActiveControl)) {
                        if (SelectNextControl(ActiveControl, true, true, true, true)) {
                            if (!sendKeyBack) {
                                return true;
                            }
                        }
                    }
                    s = null;
                }
                
                // Modify switches the execution control to update mode and rebinds. Query, below,
                // does the same with select mode.
                if (KMPRuntime.Lang.Keyboard.IsEventKey(s, KMPRuntime.Lang.EventDefs.EventModifyRecords))
                {
                    executionControl.SwitchToUpdate();
                    BindControls();
                    s = null;
                }
                
                if (KMPRuntime.Lang.Keyboard.IsEventKey(s, KMPRuntime.Lang.EventDefs.EventQueryRecords))
                {
                    executionControl.SwitchToSelect();
                    BindControls();
                    s = null;
                }
                
                // Sorting works on tableDokOper_KOP, not on the tableDokOper_KOPLink12 row used by
                // the Zoom blocks. The controls are rebound afterwards so they reflect the new
                // order.
                if (KMPRuntime.Lang.Keyboard.IsEventKey(s, KMPRuntime.Lang.EventDefs.EventViewbyKey))
                {
                    executionControl.SortByIndex(tableDokOper_KOP);
                    BindControls();
                    s = null;
                }		
                // Whatever key is left, possibly null, goes to the global event handler. Its
                // return value replaces s and becomes the key considered for resending.
                s = KMPRuntime.Flow.GlobalEventHandler.HandleGlobalEvents(s);
                
                // A key is sent back only if it survived every handler and only if the caller
                // asked for it. With sendKeyBack false an unconsumed key is dropped here.
                if (sendKeyBack && s != null)
                {
                    KMPRuntime.Lang.Keyboard.SendKeys(s);
                }
                
            }
            finally {
                // This runs on every exit from the try, including in nested calls. An outer frame
                // that is still dispatching therefore sees DisableKeys false once a nested call
                // has returned.
                executionControl.DisableKeys = false;
            }
			// Reached only when the try finished without returning, that is, when a key was taken
			// and dispatched. The recursive call handles the next key. Example: three buffered
			// keys are handled by this frame and two nested ones, and a fourth frame finds the
			// buffer empty and returns false. The result is discarded, so this frame returns
			// false.
			ProcessKeys(sendKeyBack);
            return false;
        }
        #endregion
        #region Fields

        #endregion

    }
    }
