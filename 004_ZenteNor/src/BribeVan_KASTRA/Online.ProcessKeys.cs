/*
 * Handles keyboard input for the Online form. It first passes the call on to each sub-program
 * field that is set, then, if the execution control accepts keys, takes one key from the buffer
 * and runs it through a chain of handlers in a fixed order. The chain is custom F7 and user-action
 * handlers, the main program, then the form's own close, cancel, exit, zoom, refresh, navigation
 * and mode-switch branches, and each may consume the key by setting it to null. The zoom branch
 * runs a repository-provided sub-program for the OD or DO field that has focus and writes its
 * returned values back into the records. Whatever is left goes to the global event handler and can
 * be resent to the keyboard, while executionControl.DisableKeys is held true during handling and
 * reset in the finally block.
 */
using System.ComponentModel;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using System.Windows.Forms;
using ZenteNor.Main_Program;

namespace BribeVan_KASTRA
{
	public partial class Online : Form
	{
        /// <summary>
        /// Returns true only when a NextField key moves focus to another control while sendKeyBack
        /// is false; the other paths shown return false. sendKeyBack decides two things: whether a
        /// leftover key is pushed back through Keyboard.SendKeys at the end, and whether NextField
        /// can end the call early with true.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Every return inside this try runs the finally block, including the early exits for
            // refused or empty keys and the NextField return, and so does an exception.
            // DisableKeys is therefore written back to false on each of these exits.
            try {
            // Each non-null sub-program field below gets the call first, with the same sendKeyBack
            // flag, before this form reads the key buffer. These are the same fields assigned in
            // the Zoom branches, so a sub-program created there keeps receiving this call on later
            // keys. Sub-programs are called in the order of these if statements.
            if(ProgPlusiDaj_nazwe_miesiaca_nr != null) {
                ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
            }
            if(ProgPlusiKomunikat_Plus_zabezp_ != null) {
                ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
            }
            if(ProgPlusSGrupWNP != null) {
                ProgPlusSGrupWNP.ProcessKeys(sendKeyBack);
            }
            if(ProgP_Zaklady != null) {
                ProgP_Zaklady.ProcessKeys(sendKeyBack);
            }
            if(ProgP_Stanowiska_kosztow != null) {
                ProgP_Stanowiska_kosztow.ProcessKeys(sendKeyBack);
            }
            if(ProgP_Mater_odpowiedzialni != null) {
                ProgP_Mater_odpowiedzialni.ProcessKeys(sendKeyBack);
            }
            if(ProgPlusSKRST != null) {
                ProgPlusSKRST.ProcessKeys(sendKeyBack);
            }
            if(ProgP_Kartoteka_PRZEG != null) {
                ProgP_Kartoteka_PRZEG.ProcessKeys(sendKeyBack);
            }
            if(ProgP_SGrup != null) {
                ProgP_SGrup.ProcessKeys(sendKeyBack);
            }
            if(ProgP_SRoMaj != null) {
                ProgP_SRoMaj.ProcessKeys(sendKeyBack);
            }
            if(ProgP_SSGW != null) {
                ProgP_SSGW.ProcessKeys(sendKeyBack);
            }
            if(ProgP_Rodzaje_dzialalnosci != null) {
                ProgP_Rodzaje_dzialalnosci.ProcessKeys(sendKeyBack);
            }
            if(ProgP_STyp != null) {
                ProgP_STyp.ProcessKeys(sendKeyBack);
            }
            if(ProgNacisnietoButtonOK != null) {
                ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);
            }
            if(ProgPlusiNacisnij_klawisz != null) {
                ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);
            }
            if(ProgPlusWczytaj_Opcje_PROC != null) {
                ProgPlusWczytaj_Opcje_PROC.ProcessKeys(sendKeyBack);
            }
            // When the execution control refuses keys, the buffer is cleared, so queued keys are
            // dropped rather than handled later. DisableKeys has not been set to true yet at this
            // point, but the finally block still writes false.
            if(!executionControl.CanAcceptKeys(this, recordInitControl)) {
                Keyboard.KeyClear();
                return false;	// przerwij dalsz±  obs³ugê klawisza, bo dokoñczanie
            }
            // zablokuj dalsz±  obs³ugê klawiszy przez EventManagera buforuj±  je
            executionControl.DisableKeys = true;
            // Peek looks at the buffer without removing anything. An empty or null result returns
            // before the buffer changes, and only a non-empty peek leads to PoolKeyBuffer, which
            // takes the key out.
            string key = Keyboard.PeekKeyBuffer();
            if(string.IsNullOrEmpty(key)) {
                return false;	// nie przetwarzaj takiego klawisza
            }
            // From here on, key holds the unhandled key. Each branch that handles it sets it to
            // null to mark it consumed, and the send-back at the end resends only a key that is
            // still non-null.
            key = Keyboard.PoolKeyBuffer();
            // Because of the short-circuit &&, EventCustomKeyF7_94 runs only when the key is F7.
            // It consumes the key only when it returns true; otherwise F7 continues down the
            // chain.
            if(key == EventDefs.KeyF7 && EventCustomKeyF7_94()) {
                key = null;
            }
            // User actions 20 and 19 always consume their key once their handler has run. User
            // action 7 below is consumed only when its handler returns true.
            if(Keyboard.IsEventKey(key, EventDefs.EventUserAction20)) {
                EventCustomActivationUser_Action_20(); key = null;
            }
            if(Keyboard.IsEventKey(key, EventDefs.EventUserAction19)) {
                EventCustomActivationUser_Action_19(); key = null;
            }
            if(Keyboard.IsEventKey(key, EventDefs.EventUserAction7) && EventCustomActivationUser_Action_7_94()) {
                key = null;
            }
            // The main program sees the key after the custom handlers and before this form's
            // standard events. A key it claims by returning true is nulled, so it never reaches
            // the close, cancel, zoom or navigation branches.
            if(ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key,this))  key=null;
            // Close and Exit both end in Terminate and consume the key.
            if(Keyboard.IsEventKey(key, EventDefs.EventClose)) {
                Terminate(); key = null;
            }
            // Cancel reloads from scratch: InitDatabase, then RowLoadData(0). A successful load
            // rebinds the controls and a failed one terminates the form.
            if(Keyboard.IsEventKey(key, EventDefs.EventCancel)) {
                InitDatabase();
                if(RowLoadData(0)) {
                    BindControls();
                } else {
                    Terminate();
                }
                key = null;
            }
            if(Keyboard.IsEventKey(key, EventDefs.EventExit)) {
                Terminate(); key = null;
            }
            // Zoom runs a sub-program for the field that has focus. Each field block checks key !=
            // null and then sets key to null, so if focus matched more than one field, only the
            // first block in this order would run.
            if(Keyboard.IsEventKey(key, EventDefs.EventZoom)) {
                // Each field block follows the same pattern. If controls are bound and the edit is
                // enabled, writable and changed by the user, its Text or Value is copied into the
                // record first, so the sub-program starts from what was typed. Provide then
                // obtains the sub-program with this form as argument, Run receives the year and
                // the current value, and the RET_ result is written back into the record.
                if(EditVE_Grupa_WNP_SySlownik.ContainsFocus || ActiveControl == EditVE_Grupa_WNP_SySlownik) {
                    if (key != null)
                    {
                        if(executionControl.BindControls && EditVE_Grupa_WNP_SySlownik.Enabled && !EditVE_Grupa_WNP_SySlownik.ReadOnly && EditVE_Grupa_WNP_SySlownik.IsUserModified) VE_Grupa_WNP.SySlownik = EditVE_Grupa_WNP_SySlownik.Text;
                        // For this field the sub-program runs only when the WNP flag on
                        // parent.tableAMParAmorLink78 is true. When it is false, only the typed
                        // text is copied into VE_Grupa_WNP.SySlownik before the ProcessKeys call.
                        if(parent.tableAMParAmorLink78.WNP) {
                            ProgPlusSGrupWNP = KMPRuntime.Flow.ClassRepository.Repository.Provide < ZenteNor.AllPrograms.IPlusSGrupWNP > (this);
                            ProgPlusSGrupWNP.Run(parent.v0_rok.Rok, VE_Grupa_WNP.SySlownik, true);
                            VE_Grupa_WNP.SySlownik = ProgPlusSGrupWNP.RET_SyGrpWNP.SySlownik;
                            ProcessKeys(true);
                        }
                        ProcessKeys(true);
                        key=null;
                    }
                }
                if(EditqZakOD_SY_zakladu_Z.ContainsFocus || ActiveControl == EditqZakOD_SY_zakladu_Z) {
                    if (key != null)
                    {
                        if(executionControl.BindControls && EditqZakOD_SY_zakladu_Z.Enabled && !EditqZakOD_SY_zakladu_Z.ReadOnly && EditqZakOD_SY_zakladu_Z.IsUserModified) qZakOD.SY_zakladu_Z = (int)EditqZakOD_SY_zakladu_Z.Value;
                        ProgP_Zaklady = KMPRuntime.Flow.ClassRepository.Repository.Provide < ZenteNor.AllPrograms.IP_Zaklady > (this);
                        ProgP_Zaklady.Run(parent.v0_rok.Rok, qZakOD.SY_zakladu_Z, true);
                        qZakOD.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
                        // Each ProcessKeys(true) re-enters this method with sendKeyBack true. The
                        // sub-program fields just assigned therefore receive the call at the top,
                        // and a key now in the buffer goes through the whole chain again.
                        ProcessKeys(true);
                        ProcessKeys(true);
                        key=null;
                    }
                }
                if(EditqZakDO_SY_zakladu_Z.ContainsFocus || ActiveControl == EditqZakDO_SY_zakladu_Z) {
                    if (key != null)
                    {
                        if(executionControl.BindControls && EditqZakDO_SY_zakladu_Z.Enabled && !EditqZakDO_SY_zakladu_Z.ReadOnly && EditqZakDO_SY_zakladu_Z.IsUserModified) qZakDO.SY_zakladu_Z = (int)EditqZakDO_SY_zakladu_Z.Value;
                        ProgP_Zaklady = KMPRuntime.Flow.ClassRepository.Repository.Provide < ZenteNor.AllPrograms.IP_Zaklady > (this);
                        ProgP_Zaklady.Run(parent.v0_rok.Rok, qZakDO.SY_zakladu_Z, true);
                        qZakDO.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
                        ProcessKeys(true);
                        ProcessKeys(true);
                        key=null;
                    }
                }
                if(EditqStanKoszOD_Konto_anal_.ContainsFocus || ActiveControl == EditqStanKoszOD_Konto_anal_) {
                    if (key != null)
                    {
                        if(executionControl.BindControls && EditqStanKoszOD_Konto_anal_.Enabled && !EditqStanKoszOD_Konto_anal_.ReadOnly && EditqStanKoszOD_Konto_anal_.IsUserModified) qStanKoszOD.Konto_anal_ = (int)EditqStanKoszOD_Konto_anal_.Value;
                        ProgP_Stanowiska_kosztow = KMPRuntime.Flow.ClassRepository.Repository.Provide < ZenteNor.AllPrograms.IP_Stanowiska_kosztow > (this);
                        // Run receives qZakOD.SY_zakladu_Z as the zaklad argument, the current
                        // konto, and the qZakOD/qZakDO pair as the range. After Run, qZakOD is
                        // written twice, first from RET_SyZak and then from P_Range_Od, so the
                        // P_Range_Od value is the one kept. qZakDO is taken from P_Range_Do.
                        ProgP_Stanowiska_kosztow.Run(parent.v0_rok.Rok, qZakOD.SY_zakladu_Z, qStanKoszOD.Konto_anal_, true, true, qZakOD.SY_zakladu_Z, qZakDO.SY_zakladu_Z);
                        qZakOD.SY_zakladu_Z = ProgP_Stanowiska_kosztow.RET_SyZak.SY_zakladu_Z;
                        qStanKoszOD.Konto_anal_ = ProgP_Stanowiska_kosztow.RET_SyStan.Konto_anal_;
                        qZakOD.SY_zakladu_Z = ProgP_Stanowiska_kosztow.P_Range_Od.SY_zakladu_Z;
                        qZakDO.SY_zakladu_Z = ProgP_Stanowiska_kosztow.P_Range_Do.SY_zakladu_Z;
                        ProcessKeys(true);
                        ProcessKeys(true);
                        key=null;
                    }
                }
                if(EditqStanKoszDO_Konto_anal_.ContainsFocus || ActiveControl == EditqStanKoszDO_Konto_anal_) {
                    if (key != null)
                    {
                        if(executionControl.BindControls && EditqStanKoszDO_Konto_anal_.Enabled && !EditqStanKoszDO_Konto_anal_.ReadOnly && EditqStanKoszDO_Konto_anal_.IsUserModified) qStanKoszDO.Konto_anal_ = (int)EditqStanKoszDO_Konto_anal_.Value;
                        ProgP_Stanowiska_kosztow = KMPRuntime.Flow.ClassRepository.Repository.Provide < ZenteNor.AllPrograms.IP_Stanowiska_kosztow > (this);
                        // This block matches the OD block, except that it passes and writes back
                        // qStanKoszDO. The zaklad argument is still qZakOD, and the same later
                        // range assignment decides qZakOD.
                        ProgP_Stanowiska_kosztow.Run(parent.v0_rok.Rok, qZakOD.SY_zakladu_Z, qStanKoszDO.Konto_anal_, true, true, qZakOD.SY_zakladu_Z, qZakDO.SY_zakladu_Z);
                        qZakOD.SY_zakladu_Z = ProgP_Stanowiska_kosztow.RET_SyZak.SY_zakladu_Z;
                        qStanKoszDO.Konto_anal_ = ProgP_Stanowiska_kosztow.RET_SyStan.Konto_anal_;
                        qZakOD.SY_zakladu_Z = ProgP_Stanowiska_kosztow.P_Range_Od.SY_zakladu_Z;
                        qZakDO.SY_zakladu_Z = ProgP_Stanowiska_kosztow.P_Range_Do.SY_zakladu_Z;
                        ProcessKeys(true);
                        ProcessKeys(true);
                        key=null;
                    }
                }
                if(EditqMatOdpOD_Konto_anal_.ContainsFocus || ActiveControl == EditqMatOdpOD_Konto_anal_) {
                    if (key != null)
                    {
                        if(executionControl.BindControls && EditqMatOdpOD_Konto_anal_.Enabled && !EditqMatOdpOD_Konto_anal_.ReadOnly && EditqMatOdpOD_Konto_anal_.IsUserModified) qMatOdpOD.Konto_anal_ = (int)EditqMatOdpOD_Konto_anal_.Value;
                        ProgP_Mater_odpowiedzialni = KMPRuntime.Flow.ClassRepository.Repository.Provide < ZenteNor.AllPrograms.IP_Mater_odpowiedzialni > (this);
                        // Run receives the OD zaklad and stanowisko values as context plus both
                        // ranges. Afterwards P_Range_Od_SyZak and P_Range_Od_SyStan overwrite the
                        // RET_SyZak and RET_SyStan values just stored, so the range outputs are
                        // the final values of qZakOD and qStanKoszOD. Only RET_SyMod feeds
                        // qMatOdpOD.
                        ProgP_Mater_odpowiedzialni.Run(parent.v0_rok.Rok, qZakOD.SY_zakladu_Z, qStanKoszOD.Konto_anal_, qMatOdpOD.Konto_anal_, true, true, qZakOD.SY_zakladu_Z, qZakDO.SY_zakladu_Z, qStanKoszOD.Konto_anal_, qStanKoszDO.Konto_anal_);
                        qZakOD.SY_zakladu_Z = ProgP_Mater_odpowiedzialni.RET_SyZak.SY_zakladu_Z;
                        qStanKoszOD.Konto_anal_ = ProgP_Mater_odpowiedzialni.RET_SyStan.Konto_anal_;
                        qMatOdpOD.Konto_anal_ = ProgP_Mater_odpowiedzialni.RET_SyMod.Konto_anal_;
                        qZakOD.SY_zakladu_Z = ProgP_Mater_odpowiedzialni.P_Range_Od_SyZak.SY_zakladu_Z;
                        qZakDO.SY_zakladu_Z = ProgP_Mater_odpowiedzialni.P_Range_Do_SyZak.SY_zakladu_Z;
                        qStanKoszOD.Konto_anal_ = ProgP_Mater_odpowiedzialni.P_Range_Od_SyStan.Konto_anal_;
                        qStanKoszDO.Konto_anal_ = ProgP_Mater_odpowiedzialni.P_Range_Do_SyStan.Konto_anal_;
                        ProcessKeys(true);
                        ProcessKeys(true);
                        key=null;
                    }
                }
                if(EditqMatOdpDO_Konto_anal_.ContainsFocus || ActiveControl == EditqMatOdpDO_Konto_anal_) {
                    if (key != null)
                    {
                        if(executionControl.BindControls && EditqMatOdpDO_Konto_anal_.Enabled && !EditqMatOdpDO_Konto_anal_.ReadOnly && EditqMatOdpDO_Konto_anal_.IsUserModified) qMatOdpDO.Konto_anal_ = (int)EditqMatOdpDO_Konto_anal_.Value;
                        ProgP_Mater_odpowiedzialni = KMPRuntime.Flow.ClassRepository.Repository.Provide < ZenteNor.AllPrograms.IP_Mater_odpowiedzialni > (this);
                        // This block mirrors the OD block. It still passes qZakOD and qStanKoszOD
                        // as context but takes and returns qMatOdpDO, and the same trailing range
                        // assignments decide qZakOD, qZakDO, qStanKoszOD and qStanKoszDO.
                        ProgP_Mater_odpowiedzialni.Run(parent.v0_rok.Rok, qZakOD.SY_zakladu_Z, qStanKoszOD.Konto_anal_, qMatOdpDO.Konto_anal_, true, true, qZakOD.SY_zakladu_Z, qZakDO.SY_zakladu_Z, qStanKoszOD.Konto_anal_, qStanKoszDO.Konto_anal_);
                        qZakOD.SY_zakladu_Z = ProgP_Mater_odpowiedzialni.RET_SyZak.SY_zakladu_Z;
                        qStanKoszOD.Konto_anal_ = ProgP_Mater_odpowiedzialni.RET_SyStan.Konto_anal_;
                        qMatOdpDO.Konto_anal_ = ProgP_Mater_odpowiedzialni.RET_SyMod.Konto_anal_;
                        qZakOD.SY_zakladu_Z = ProgP_Mater_odpowiedzialni.P_Range_Od_SyZak.SY_zakladu_Z;
                        qZakDO.SY_zakladu_Z = ProgP_Mater_odpowiedzialni.P_Range_Do_SyZak.SY_zakladu_Z;
                        qStanKoszOD.Konto_anal_ = ProgP_Mater_odpowiedzialni.P_Range_Od_SyStan.Konto_anal_;
                        qStanKoszDO.Konto_anal_ = ProgP_Mater_odpowiedzialni.P_Range_Do_SyStan.Konto_anal_;
                        ProcessKeys(true);
                        ProcessKeys(true);
                        key=null;
                    }
                }
                if(EditqKRSTOD_KRST.ContainsFocus || ActiveControl == EditqKRSTOD_KRST) {
                    if (key != null)
                    {
                        if(executionControl.BindControls && EditqKRSTOD_KRST.Enabled && !EditqKRSTOD_KRST.ReadOnly && EditqKRSTOD_KRST.IsUserModified) qKRSTOD.KRST = (int)EditqKRSTOD_KRST.Value;
                        ProgPlusSKRST = KMPRuntime.Flow.ClassRepository.Repository.Provide < ZenteNor.AllPrograms.IPlusSKRST > (this);
                        // RET_SKRST is assigned directly to KRST, not read through a nested field
                        // as the other RET_ values are.
                        ProgPlusSKRST.Run(parent.v0_rok.Rok, qKRSTOD.KRST, true);
                        qKRSTOD.KRST = ProgPlusSKRST.RET_SKRST;
                        ProcessKeys(true);
                        ProcessKeys(true);
                        key=null;
                    }
                }
                if(EditqKRSTDO_KRST.ContainsFocus || ActiveControl == EditqKRSTDO_KRST) {
                    if (key != null)
                    {
                        if(executionControl.BindControls && EditqKRSTDO_KRST.Enabled && !EditqKRSTDO_KRST.ReadOnly && EditqKRSTDO_KRST.IsUserModified) qKRSTDO.KRST = (int)EditqKRSTDO_KRST.Value;
                        ProgPlusSKRST = KMPRuntime.Flow.ClassRepository.Repository.Provide < ZenteNor.AllPrograms.IPlusSKRST > (this);
                        ProgPlusSKRST.Run(parent.v0_rok.Rok, qKRSTDO.KRST, true);
                        qKRSTDO.KRST = ProgPlusSKRST.RET_SKRST;
                        ProcessKeys(true);
                        ProcessKeys(true);
                        key=null;
                    }
                }
                if(EditqNrInwOD_S_Indeks.ContainsFocus || ActiveControl == EditqNrInwOD_S_Indeks) {
                    if (key != null)
                    {
                        if(executionControl.BindControls && EditqNrInwOD_S_Indeks.Enabled && !EditqNrInwOD_S_Indeks.ReadOnly && EditqNrInwOD_S_Indeks.IsUserModified) qNrInwOD.S_Indeks = EditqNrInwOD_S_Indeks.Text;
                        ProgP_Kartoteka_PRZEG = KMPRuntime.Flow.ClassRepository.Repository.Provide < ZenteNor.AllPrograms.IP_Kartoteka_PRZEG > (this);
                        // Unlike the other sub-programs, this one takes its year and month from
                        // parent.P_rok and parent.P_mc, not parent.v0_rok. It also receives the
                        // KRST value and the S_Indeks text, and both are overwritten from the
                        // returned RET_KRST and RET_NrInw.
                        ProgP_Kartoteka_PRZEG.Run("", "", parent.P_rok.Rok, parent.P_mc.Miesiac, qKRSTOD.KRST, qNrInwOD.S_Indeks, true);
                        qKRSTOD.KRST = ProgP_Kartoteka_PRZEG.RET_KRST.KRST;
                        qNrInwOD.S_Indeks = ProgP_Kartoteka_PRZEG.RET_NrInw.S_Indeks;
                        ProcessKeys(true);
                        ProcessKeys(true);
                        key=null;
                    }
                }
                if(EditqNrInwDO_S_Indeks.ContainsFocus || ActiveControl == EditqNrInwDO_S_Indeks) {
                    if (key != null)
                    {
                        if(executionControl.BindControls && EditqNrInwDO_S_Indeks.Enabled && !EditqNrInwDO_S_Indeks.ReadOnly && EditqNrInwDO_S_Indeks.IsUserModified) qNrInwDO.S_Indeks = EditqNrInwDO_S_Indeks.Text;
                        ProgP_Kartoteka_PRZEG = KMPRuntime.Flow.ClassRepository.Repository.Provide < ZenteNor.AllPrograms.IP_Kartoteka_PRZEG > (this);
                        // The upper inventory field reads and overwrites the upper class bound
                        // qKRSTDO.
                        ProgP_Kartoteka_PRZEG.Run("", "", parent.P_rok.Rok, parent.P_mc.Miesiac, qKRSTDO.KRST, qNrInwDO.S_Indeks, true);
                        qKRSTDO.KRST = ProgP_Kartoteka_PRZEG.RET_KRST.KRST;
                        qNrInwDO.S_Indeks = ProgP_Kartoteka_PRZEG.RET_NrInw.S_Indeks;
                        ProcessKeys(true);
                        ProcessKeys(true);
                        key=null;
                    }
                }
                if(EditqGrMajOD_SySlownik.ContainsFocus || ActiveControl == EditqGrMajOD_SySlownik) {
                    if (key != null)
                    {
                        if(executionControl.BindControls && EditqGrMajOD_SySlownik.Enabled && !EditqGrMajOD_SySlownik.ReadOnly && EditqGrMajOD_SySlownik.IsUserModified) qGrMajOD.SySlownik = EditqGrMajOD_SySlownik.Text;
                        ProgP_SGrup = KMPRuntime.Flow.ClassRepository.Repository.Provide < ZenteNor.AllPrograms.IP_SGrup > (this);
                        // The SGrup, SRoMaj, SSGW, Rodzaje_dzialalnosci and STyp blocks use the
                        // same single-value exchange. The SySlownik text of the OD or DO record
                        // goes in, and the SySlownik of the matching RET_ record replaces it.
                        ProgP_SGrup.Run(parent.v0_rok.Rok, qGrMajOD.SySlownik, true);
                        qGrMajOD.SySlownik = ProgP_SGrup.RET_SyGrpRoMaj.SySlownik;
                        ProcessKeys(true);
                        ProcessKeys(true);
                        key=null;
                    }
                }
                if(EditqGrMajDO_SySlownik.ContainsFocus || ActiveControl == EditqGrMajDO_SySlownik) {
                    if (key != null)
                    {
                        if(executionControl.BindControls && EditqGrMajDO_SySlownik.Enabled && !EditqGrMajDO_SySlownik.ReadOnly && EditqGrMajDO_SySlownik.IsUserModified) qGrMajDO.SySlownik = EditqGrMajDO_SySlownik.Text;
                        ProgP_SGrup = KMPRuntime.Flow.ClassRepository.Repository.Provide < ZenteNor.AllPrograms.IP_SGrup > (this);
                        ProgP_SGrup.Run(parent.v0_rok.Rok, qGrMajDO.SySlownik, true);
                        qGrMajDO.SySlownik = ProgP_SGrup.RET_SyGrpRoMaj.SySlownik;
                        ProcessKeys(true);
                        ProcessKeys(true);
                        key=null;
                    }
                }
                if(EditqRoMajOD_SySlownik.ContainsFocus || ActiveControl == EditqRoMajOD_SySlownik) {
                    if (key != null)
                    {
                        if(executionControl.BindControls && EditqRoMajOD_SySlownik.Enabled && !EditqRoMajOD_SySlownik.ReadOnly && EditqRoMajOD_SySlownik.IsUserModified) qRoMajOD.SySlownik = EditqRoMajOD_SySlownik.Text;
                        ProgP_SRoMaj = KMPRuntime.Flow.ClassRepository.Repository.Provide < ZenteNor.AllPrograms.IP_SRoMaj > (this);
                        ProgP_SRoMaj.Run(parent.v0_rok.Rok, qRoMajOD.SySlownik, true);
                        qRoMajOD.SySlownik = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
                        ProcessKeys(true);
                        ProcessKeys(true);
                        key=null;
                    }
                }
                if(EditqRoMajDO_SySlownik.ContainsFocus || ActiveControl == EditqRoMajDO_SySlownik) {
                    if (key != null)
                    {
                        if(executionControl.BindControls && EditqRoMajDO_SySlownik.Enabled && !EditqRoMajDO_SySlownik.ReadOnly && EditqRoMajDO_SySlownik.IsUserModified) qRoMajDO.SySlownik = EditqRoMajDO_SySlownik.Text;
                        ProgP_SRoMaj = KMPRuntime.Flow.ClassRepository.Repository.Provide < ZenteNor.AllPrograms.IP_SRoMaj > (this);
                        ProgP_SRoMaj.Run(parent.v0_rok.Rok, qRoMajDO.SySlownik, true);
                        qRoMajDO.SySlownik = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
                        ProcessKeys(true);
                        ProcessKeys(true);
                        key=null;
                    }
                }
                if(EditqSWGOD_SySlownik.ContainsFocus || ActiveControl == EditqSWGOD_SySlownik) {
                    if (key != null)
                    {
                        if(executionControl.BindControls && EditqSWGOD_SySlownik.Enabled && !EditqSWGOD_SySlownik.ReadOnly && EditqSWGOD_SySlownik.IsUserModified) qSWGOD.SySlownik = EditqSWGOD_SySlownik.Text;
                        ProgP_SSGW = KMPRuntime.Flow.ClassRepository.Repository.Provide < ZenteNor.AllPrograms.IP_SSGW > (this);
                        ProgP_SSGW.Run(parent.v0_rok.Rok, qSWGOD.SySlownik, true);
                        qSWGOD.SySlownik = ProgP_SSGW.RET_SyGoWy.SySlownik;
                        ProcessKeys(true);
                        ProcessKeys(true);
                        key=null;
                    }
                }
                if(EditqSWGDO_SySlownik.ContainsFocus || ActiveControl == EditqSWGDO_SySlownik) {
                    if (key != null)
                    {
                        if(executionControl.BindControls && EditqSWGDO_SySlownik.Enabled && !EditqSWGDO_SySlownik.ReadOnly && EditqSWGDO_SySlownik.IsUserModified) qSWGDO.SySlownik = EditqSWGDO_SySlownik.Text;
                        ProgP_SSGW = KMPRuntime.Flow.ClassRepository.Repository.Provide < ZenteNor.AllPrograms.IP_SSGW > (this);
                        ProgP_SSGW.Run(parent.v0_rok.Rok, qSWGDO.SySlownik, true);
                        qSWGDO.SySlownik = ProgP_SSGW.RET_SyGoWy.SySlownik;
                        ProcessKeys(true);
                        ProcessKeys(true);
                        key=null;
                    }
                }
                if(EditqRodzDzOD_SySlownik.ContainsFocus || ActiveControl == EditqRodzDzOD_SySlownik) {
                    if (key != null)
                    {
                        if(executionControl.BindControls && EditqRodzDzOD_SySlownik.Enabled && !EditqRodzDzOD_SySlownik.ReadOnly && EditqRodzDzOD_SySlownik.IsUserModified) qRodzDzOD.SySlownik = EditqRodzDzOD_SySlownik.Text;
                        ProgP_Rodzaje_dzialalnosci = KMPRuntime.Flow.ClassRepository.Repository.Provide < ZenteNor.AllPrograms.IP_Rodzaje_dzialalnosci > (this);
                        ProgP_Rodzaje_dzialalnosci.Run(parent.v0_rok.Rok, qRodzDzOD.SySlownik, true);
                        qRodzDzOD.SySlownik = ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
                        ProcessKeys(true);
                        ProcessKeys(true);
                        key=null;
                    }
                }
                if(EditqRodzDzDO_SySlownik.ContainsFocus || ActiveControl == EditqRodzDzDO_SySlownik) {
                    if (key != null)
                    {
                        if(executionControl.BindControls && EditqRodzDzDO_SySlownik.Enabled && !EditqRodzDzDO_SySlownik.ReadOnly && EditqRodzDzDO_SySlownik.IsUserModified) qRodzDzDO.SySlownik = EditqRodzDzDO_SySlownik.Text;
                        ProgP_Rodzaje_dzialalnosci = KMPRuntime.Flow.ClassRepository.Repository.Provide < ZenteNor.AllPrograms.IP_Rodzaje_dzialalnosci > (this);
                        ProgP_Rodzaje_dzialalnosci.Run(parent.v0_rok.Rok, qRodzDzDO.SySlownik, true);
                        qRodzDzDO.SySlownik = ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
                        ProcessKeys(true);
                        ProcessKeys(true);
                        key=null;
                    }
                }
                if(EditqTypOD_SySlownik.ContainsFocus || ActiveControl == EditqTypOD_SySlownik) {
                    if (key != null)
                    {
                        if(executionControl.BindControls && EditqTypOD_SySlownik.Enabled && !EditqTypOD_SySlownik.ReadOnly && EditqTypOD_SySlownik.IsUserModified) qTypOD.SySlownik = EditqTypOD_SySlownik.Text;
                        ProgP_STyp = KMPRuntime.Flow.ClassRepository.Repository.Provide < ZenteNor.AllPrograms.IP_STyp > (this);
                        ProgP_STyp.Run(parent.v0_rok.Rok, qTypOD.SySlownik, true);
                        qTypOD.SySlownik = ProgP_STyp.RET_SyTyp.SySlownik;
                        ProcessKeys(true);
                        ProcessKeys(true);
                        key=null;
                    }
                }
                if(EditqTypDO_SySlownik.ContainsFocus || ActiveControl == EditqTypDO_SySlownik) {
                    if (key != null)
                    {
                        if(executionControl.BindControls && EditqTypDO_SySlownik.Enabled && !EditqTypDO_SySlownik.ReadOnly && EditqTypDO_SySlownik.IsUserModified) qTypDO.SySlownik = EditqTypDO_SySlownik.Text;
                        ProgP_STyp = KMPRuntime.Flow.ClassRepository.Repository.Provide < ZenteNor.AllPrograms.IP_STyp > (this);
                        ProgP_STyp.Run(parent.v0_rok.Rok, qTypDO.SySlownik, true);
                        qTypDO.SySlownik = ProgP_STyp.RET_SyTyp.SySlownik;
                        ProcessKeys(true);
                        ProcessKeys(true);
                        key=null;
                    }
                }
                // This runs after every field block, so Zoom is consumed even when focus is on a
                // control with no block here. The key then never reaches the later branches or the
                // send-back.
                key=null;
            }
            // This uses the same reload sequence as Cancel: InitDatabase and RowLoadData(0), then
            // BindControls on success or Terminate on failure.
            if(Keyboard.IsEventKey(key, EventDefs.EventViewRefresh)) {
                InitDatabase();
                if(RowLoadData(0)) {
                    BindControls();
                } else {
                    Terminate();
                }
                key = null;
            }
            if(Keyboard.IsEventKey(key, EventDefs.EventPreviousField)) {
                // Shift+Tab is sent only when the active control does not take this key itself.
                // The key is consumed either way.
                if(!Keyboard.AcceptsKey(key, ActiveControl)) {
                    Keyboard.SendShiftTabKey();
                }
                key = null;
            }
            if(Keyboard.IsEventKey(key, EventDefs.EventNextField)) {
                // Focus moves only when the active control does not take the key.
                // SelectNextControl runs forward, on tab stops only, into nested controls and with
                // wrapping, so focus goes from the last control back to the first. With
                // sendKeyBack false, a successful move returns true at once; with sendKeyBack
                // true, focus still moves, the key is nulled and the method returns false at the
                // end.
                if(!Keyboard.AcceptsKey(key, ActiveControl) && SelectNextControl(ActiveControl, true, true, true, true) && !sendKeyBack) {
                    return true;
                }
                key = null;
            }
            if(Keyboard.IsEventKey(key, EventDefs.EventModifyRecords)) {
                // The mode switch comes before BindControls so the controls are rebound under
                // update mode. QueryRecords below does the same with SwitchToSelect.
                executionControl.SwitchToUpdate();
                BindControls();
                key = null;
            }
            if(Keyboard.IsEventKey(key, EventDefs.EventQueryRecords)) {
                executionControl.SwitchToSelect();
                BindControls();
                key = null;
            }
            // Whatever no branch consumed, including null, is passed to the global handler, and
            // its return value replaces key.
            key = GlobalEventHandler.HandleGlobalEvents(key);
            // A key is pushed back through Keyboard.SendKeys only when the caller asked for it and
            // neither the local branches nor the global handler consumed it.
            if(sendKeyBack && key != null) {
                Keyboard.SendKeys(key);
            }
            } 
            finally {
                // This undoes the DisableKeys = true set before the key was taken, on every way
                // out of the try block.
                executionControl.DisableKeys = false;
            }
            ProcessKeys(sendKeyBack);
            return false;	// nie podjê± la dalszej obs³ugi
        }
	}
}
