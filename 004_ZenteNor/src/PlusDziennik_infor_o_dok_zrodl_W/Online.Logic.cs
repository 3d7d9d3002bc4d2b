/*
 * Runs keyboard handling and record flow for a form whose fields are paired lower (OD) and upper
 * (DO) bounds. Online_KeyDown puts each key into the Keyboard buffer and calls ProcessKeys.
 * ProcessKeys takes one key per call and calls itself again until the buffer is empty. Each key is
 * offered first to the lookup programs already created, then to the custom handlers, then to
 * Main_Program, then to the form's own events. A Zoom on a bound field runs a lookup program from
 * ClassRepository and writes its choice back into the matching q* variable. InitializeForm loads
 * the first row. PerformGUI checks the checkbox rule and moves to the next row when the finalize
 * control is reached.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using KMPRuntime;

namespace ZenteNor.PlusDziennik_infor_o_dok_zrodl_W
{
    public partial class Online : Form
    {
        
        /// <summary>
        /// Handles one buffered key and then calls itself for the next one. It returns false once
        /// the buffer is empty or keys are refused. It returns true only when a NextField key moved
        /// focus and sendKeyBack is false. With sendKeyBack true, a key that nothing handled is put
        /// back through Keyboard.SendKeys; with false it is dropped.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {
                // Each lookup field stays null until a Zoom on its field first creates it. After
                // that it gets the first chance at keys on every call, before this form reads the
                // buffer itself.
                if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
                {
                    ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
                }
                
                if (ProgP_Zaklady != null)
                {
                    ProgP_Zaklady.ProcessKeys(sendKeyBack);
                }
                
                if (ProgPlusSKRST != null)
                {
                    ProgPlusSKRST.ProcessKeys(sendKeyBack);
                }
                
                if (ProgP_Kartoteka_PRZEG != null)
                {
                    ProgP_Kartoteka_PRZEG.ProcessKeys(sendKeyBack);
                }
                
                if (ProgP_SRoMaj != null)
                {
                    ProgP_SRoMaj.ProcessKeys(sendKeyBack);
                }
                
                if (ProgP_SSGW != null)
                {
                    ProgP_SSGW.ProcessKeys(sendKeyBack);
                }
                
                if (ProgP_Rodzaje_dzialalnosci != null)
                {
                    ProgP_Rodzaje_dzialalnosci.ProcessKeys(sendKeyBack);
                }
                
                if (ProgP_STyp != null)
                {
                    ProgP_STyp.ProcessKeys(sendKeyBack);
                }
                
                if (ProgDokumentyZrodlowe != null)
                {
                    ProgDokumentyZrodlowe.ProcessKeys(sendKeyBack);
                }
                
                if (ProgP_DokOper_PRZEG != null)
                {
                    ProgP_DokOper_PRZEG.ProcessKeys(sendKeyBack);
                }
                
                if (ProgNacisnietoButtonOK != null)
                {
                    ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);
                }
                
                if (ProgPlusiNacisnij_klawisz != null)
                {
                    ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);
                }
                
                if (ProgPlusWczytaj_Opcje_PROC != null)
                {
                    ProgPlusWczytaj_Opcje_PROC.ProcessKeys(sendKeyBack);
                }
                
                // When the execution control refuses keys, the whole buffer is cleared, not just
                // one key, so keys typed during that time are lost and not replayed later.
                if (!this.executionControl.CanAcceptKeys(this, this.recordInitControl))
                {
                    Keyboard.KeyClear();
                    return false;
                }
                // DisableKeys stays on while this key is dispatched. The finally block turns it
                // off again on every path out of the try, including early returns and exceptions.
                this.executionControl.DisableKeys = true;
                // The key is peeked first so an empty buffer ends the loop without removing
                // anything. Only a non-empty buffer is then popped with PoolKeyBuffer.
                string key = Keyboard.PeekKeyBuffer();
                if (string.IsNullOrEmpty(key))
                {
                    return false;
                }
                key = Keyboard.PoolKeyBuffer();
                // The order of the checks below matters. Each handler that uses the key sets it to
                // null, and the final send-back only fires for a non-null key. F7 and user action
                // 7 are used up only when their handler returns true. User actions 20 and 19 are
                // always used up.
                if (key == EventDefs.KeyF7 && this.EventCustomKeyF7_101())
                {
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventUserAction20))
                {
                    this.EventCustomActivationUser_Action_20();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventUserAction19))
                {
                    this.EventCustomActivationUser_Action_19();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventUserAction7) && this.EventCustomActivationUser_Action_7_101())
                {
                    key = null;
                }
                
                // The main program sees the key after this form's custom handlers and before the
                // standard events, so it can take Close, Cancel, Zoom and the other standard keys
                // first.
                if (Main_Program.Main_Program.This.ProcessKeys(key, this))
                {
                    key = null;
                }
                
                if (Keyboard.IsEventKey(key, EventDefs.EventClose))
                {
                    this.Terminate();
                    key = null;
                }
                // Cancel reloads row 0 and rebinds. If row 0 cannot be loaded, the form
                // terminates. The ViewRefresh branch below does the same.
                if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
                {
                    if (this.RowLoadData(0))
                    {
                        this.BindControls();
                    }
                    else
                    {
                        Terminate();
                    }
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventExit))
                {
                    this.Terminate();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventZoom))
                {
                    
                    // The field counts as the target when it or one of its child controls has
                    // focus, or when it is the form's ActiveControl.
                    if (this.EditqZakOD_SY_zakladu_Z.ContainsFocus || this.ActiveControl == this.EditqZakOD_SY_zakladu_Z)
                    {
                        if (key != null)
                        {
                            // A value the user typed is copied into the bound variable before the
                            // lookup, so the lookup opens at what was typed. This happens only in
                            // BindControls mode, on an enabled, editable field the user has
                            // changed. The numeric field's Value is cast to int.
                            if (this.executionControl.BindControls && this.EditqZakOD_SY_zakladu_Z.Enabled && !this.EditqZakOD_SY_zakladu_Z.ReadOnly && this.EditqZakOD_SY_zakladu_Z.IsUserModified)
                            {
                                this.qZakOD.SY_zakladu_Z = (int) this.EditqZakOD_SY_zakladu_Z.Value;
                            }
                            // A new lookup instance is taken from the repository for each Zoom and
                            // stored in the field checked at the top of this method, so later keys
                            // are routed to it first.
                            this.ProgP_Zaklady = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zaklady>(this);
                            // The lookup gets the parent's v0_rok year and the current plant
                            // symbol. Whatever it returns in RET_Symbol replaces the lower bound,
                            // even when that is the same value.
                            this.ProgP_Zaklady.Run(this.parent.v0_rok.Rok, this.qZakOD.SY_zakladu_Z, true);
                            this.qZakOD.SY_zakladu_Z = this.ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
                            // With sendKeyBack true, the key loop handles keys queued while the
                            // lookup ran. Any key left unhandled is put back into the keyboard
                            // stream rather than dropped.
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            key = null;
                        }
                    }
                    
                    if (this.EditqZakDO_SY_zakladu_Z.ContainsFocus || this.ActiveControl == this.EditqZakDO_SY_zakladu_Z)
                    {
                        if (key != null)
                        {
                            if (this.executionControl.BindControls && this.EditqZakDO_SY_zakladu_Z.Enabled && !this.EditqZakDO_SY_zakladu_Z.ReadOnly && this.EditqZakDO_SY_zakladu_Z.IsUserModified)
                            {
                                this.qZakDO.SY_zakladu_Z = (int) this.EditqZakDO_SY_zakladu_Z.Value;
                            }
                            // This is the same lookup as the lower plant field, but it reads and
                            // writes the upper bound qZakDO.
                            this.ProgP_Zaklady = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zaklady>(this);
                            this.ProgP_Zaklady.Run(this.parent.v0_rok.Rok, this.qZakDO.SY_zakladu_Z, true);
                            this.qZakDO.SY_zakladu_Z = this.ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            key = null;
                        }
                    }
                    
                    if (this.EditqKRSTOD_KRST.ContainsFocus || this.ActiveControl == this.EditqKRSTOD_KRST)
                    {
                        if (key != null)
                        {
                            if (this.executionControl.BindControls && this.EditqKRSTOD_KRST.Enabled && !this.EditqKRSTOD_KRST.ReadOnly && this.EditqKRSTOD_KRST.IsUserModified)
                            {
                                this.qKRSTOD.KRST = (int) this.EditqKRSTOD_KRST.Value;
                            }
                            // The class lookup returns a plain value in RET_SKRST, not a record,
                            // so it is assigned directly to KRST.
                            this.ProgPlusSKRST = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSKRST>(this);
                            this.ProgPlusSKRST.Run(this.parent.v0_rok.Rok, this.qKRSTOD.KRST, true);
                            this.qKRSTOD.KRST = this.ProgPlusSKRST.RET_SKRST;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            key = null;
                        }
                    }
                    
                    if (this.EditqKRSTDO_KRST.ContainsFocus || this.ActiveControl == this.EditqKRSTDO_KRST)
                    {
                        if (key != null)
                        {
                            if (this.executionControl.BindControls && this.EditqKRSTDO_KRST.Enabled && !this.EditqKRSTDO_KRST.ReadOnly && this.EditqKRSTDO_KRST.IsUserModified)
                            {
                                this.qKRSTDO.KRST = (int) this.EditqKRSTDO_KRST.Value;
                            }
                            this.ProgPlusSKRST = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSKRST>(this);
                            this.ProgPlusSKRST.Run(this.parent.v0_rok.Rok, this.qKRSTDO.KRST, true);
                            this.qKRSTDO.KRST = this.ProgPlusSKRST.RET_SKRST;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            key = null;
                        }
                    }
                    
                    if (this.EditqNrInwOD_S_Indeks.ContainsFocus || this.ActiveControl == this.EditqNrInwOD_S_Indeks)
                    {
                        if (key != null)
                        {
                            if (this.executionControl.BindControls && this.EditqNrInwOD_S_Indeks.Enabled && !this.EditqNrInwOD_S_Indeks.ReadOnly && this.EditqNrInwOD_S_Indeks.IsUserModified)
                            {
                                this.qNrInwOD.S_Indeks = this.EditqNrInwOD_S_Indeks.Text;
                            }
                            // The inventory lookup is keyed on the accounting period from the
                            // parent's P_rok_od and P_mc_od, not v0_rok. It starts from the
                            // current class and inventory index.
                            this.ProgP_Kartoteka_PRZEG = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Kartoteka_PRZEG>(this);
                            this.ProgP_Kartoteka_PRZEG.Run("", "", this.parent.P_rok_od.Rok, this.parent.P_mc_od.Miesiac, this.qKRSTOD.KRST, this.qNrInwOD.S_Indeks, true);
                            // The lookup returns both a class and an inventory index. The lower
                            // class bound is therefore overwritten along with the lower inventory
                            // bound, and the two stay consistent.
                            this.qKRSTOD.KRST = this.ProgP_Kartoteka_PRZEG.RET_KRST.KRST;
                            this.qNrInwOD.S_Indeks = this.ProgP_Kartoteka_PRZEG.RET_NrInw.S_Indeks;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            key = null;
                        }
                    }
                    
                    if (this.EditqNrInwDO_S_Indeks.ContainsFocus || this.ActiveControl == this.EditqNrInwDO_S_Indeks)
                    {
                        if (key != null)
                        {
                            if (this.executionControl.BindControls && this.EditqNrInwDO_S_Indeks.Enabled && !this.EditqNrInwDO_S_Indeks.ReadOnly && this.EditqNrInwDO_S_Indeks.IsUserModified)
                            {
                                this.qNrInwDO.S_Indeks = this.EditqNrInwDO_S_Indeks.Text;
                            }
                            this.ProgP_Kartoteka_PRZEG = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Kartoteka_PRZEG>(this);
                            // The upper inventory field looks up with, and writes back to, the
                            // upper class bound.
                            this.ProgP_Kartoteka_PRZEG.Run("", "", this.parent.P_rok_od.Rok, this.parent.P_mc_od.Miesiac, this.qKRSTDO.KRST, this.qNrInwDO.S_Indeks, true);
                            this.qKRSTDO.KRST = this.ProgP_Kartoteka_PRZEG.RET_KRST.KRST;
                            this.qNrInwDO.S_Indeks = this.ProgP_Kartoteka_PRZEG.RET_NrInw.S_Indeks;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            key = null;
                        }
                    }
                    
                    if (this.EditqRodzMajOD_SySlownik.ContainsFocus || this.ActiveControl == this.EditqRodzMajOD_SySlownik)
                    {
                        if (key != null)
                        {
                            if (this.executionControl.BindControls && this.EditqRodzMajOD_SySlownik.Enabled && !this.EditqRodzMajOD_SySlownik.ReadOnly && this.EditqRodzMajOD_SySlownik.IsUserModified)
                            {
                                this.qRodzMajOD.SySlownik = this.EditqRodzMajOD_SySlownik.Text;
                            }
                            // The dictionary-code lookups for asset kind, SGW, activity kind and
                            // type all follow the same steps. They pass v0_rok and the typed code
                            // and write the returned SySlownik back into the matching bound.
                            this.ProgP_SRoMaj = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SRoMaj>(this);
                            this.ProgP_SRoMaj.Run(this.parent.v0_rok.Rok, this.qRodzMajOD.SySlownik, true);
                            this.qRodzMajOD.SySlownik = this.ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            key = null;
                        }
                    }
                    
                    if (this.EditqRodzMajDO_SySlownik.ContainsFocus || this.ActiveControl == this.EditqRodzMajDO_SySlownik)
                    {
                        if (key != null)
                        {
                            if (this.executionControl.BindControls && this.EditqRodzMajDO_SySlownik.Enabled && !this.EditqRodzMajDO_SySlownik.ReadOnly && this.EditqRodzMajDO_SySlownik.IsUserModified)
                            {
                                this.qRodzMajDO.SySlownik = this.EditqRodzMajDO_SySlownik.Text;
                            }
                            this.ProgP_SRoMaj = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SRoMaj>(this);
                            this.ProgP_SRoMaj.Run(this.parent.v0_rok.Rok, this.qRodzMajDO.SySlownik, true);
                            this.qRodzMajDO.SySlownik = this.ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            key = null;
                        }
                    }
                    
                    if (this.EditqSGWOD_SySlownik.ContainsFocus || this.ActiveControl == this.EditqSGWOD_SySlownik)
                    {
                        if (key != null)
                        {
                            if (this.executionControl.BindControls && this.EditqSGWOD_SySlownik.Enabled && !this.EditqSGWOD_SySlownik.ReadOnly && this.EditqSGWOD_SySlownik.IsUserModified)
                            {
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
                    
                    if (this.EditqSGWDO_SySlownik.ContainsFocus || this.ActiveControl == this.EditqSGWDO_SySlownik)
                    {
                        if (key != null)
                        {
                            if (this.executionControl.BindControls && this.EditqSGWDO_SySlownik.Enabled && !this.EditqSGWDO_SySlownik.ReadOnly && this.EditqSGWDO_SySlownik.IsUserModified)
                            {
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
                    
                    if (this.EditqRodzDzOD_SySlownik.ContainsFocus || this.ActiveControl == this.EditqRodzDzOD_SySlownik)
                    {
                        if (key != null)
                        {
                            if (this.executionControl.BindControls && this.EditqRodzDzOD_SySlownik.Enabled && !this.EditqRodzDzOD_SySlownik.ReadOnly && this.EditqRodzDzOD_SySlownik.IsUserModified)
                            {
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
                    
                    if (this.EditqRodzDzDO_SySlownik.ContainsFocus || this.ActiveControl == this.EditqRodzDzDO_SySlownik)
                    {
                        if (key != null)
                        {
                            if (this.executionControl.BindControls && this.EditqRodzDzDO_SySlownik.Enabled && !this.EditqRodzDzDO_SySlownik.ReadOnly && this.EditqRodzDzDO_SySlownik.IsUserModified)
                            {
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
                    
                    if (this.EditqTypOD_SySlownik.ContainsFocus || this.ActiveControl == this.EditqTypOD_SySlownik)
                    {
                        if (key != null)
                        {
                            if (this.executionControl.BindControls && this.EditqTypOD_SySlownik.Enabled && !this.EditqTypOD_SySlownik.ReadOnly && this.EditqTypOD_SySlownik.IsUserModified)
                            {
                                this.qTypOD.SySlownik = this.EditqTypOD_SySlownik.Text;
                            }
                            this.ProgP_STyp = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_STyp>(this);
                            this.ProgP_STyp.Run(this.parent.v0_rok.Rok, this.qTypOD.SySlownik, true);
                            this.qTypOD.SySlownik = this.ProgP_STyp.RET_SyTyp.SySlownik;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            key = null;
                        }
                    }
                    
                    if (this.EditqTypDO_SySlownik.ContainsFocus || this.ActiveControl == this.EditqTypDO_SySlownik)
                    {
                        if (key != null)
                        {
                            if (this.executionControl.BindControls && this.EditqTypDO_SySlownik.Enabled && !this.EditqTypDO_SySlownik.ReadOnly && this.EditqTypDO_SySlownik.IsUserModified)
                            {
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
                    
                    if (this.EditqSymbDokOD_SY_dokumentu_Z.ContainsFocus || this.ActiveControl == this.EditqSymbDokOD_SY_dokumentu_Z)
                    {
                        if (key != null)
                        {
                            if (this.executionControl.BindControls && this.EditqSymbDokOD_SY_dokumentu_Z.Enabled && !this.EditqSymbDokOD_SY_dokumentu_Z.ReadOnly && this.EditqSymbDokOD_SY_dokumentu_Z.IsUserModified)
                            {
                                this.qSymbDokOD.SY_dokumentu_Z = this.EditqSymbDokOD_SY_dokumentu_Z.Text;
                            }
                            // The document-symbol lookup returns the chosen symbol directly in
                            // RETSyDok.
                            this.ProgDokumentyZrodlowe = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDokumentyZrodlowe>(this);
                            this.ProgDokumentyZrodlowe.Run(this.parent.v0_rok.Rok, this.qSymbDokOD.SY_dokumentu_Z, true);
                            this.qSymbDokOD.SY_dokumentu_Z = this.ProgDokumentyZrodlowe.RETSyDok;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (this.EditqStmbDokDO_SY_dokumentu_Z.ContainsFocus || this.ActiveControl == this.EditqStmbDokDO_SY_dokumentu_Z)
                    {
                        if (key != null)
                        {
                            if (this.executionControl.BindControls && this.EditqStmbDokDO_SY_dokumentu_Z.Enabled && !this.EditqStmbDokDO_SY_dokumentu_Z.ReadOnly && this.EditqStmbDokDO_SY_dokumentu_Z.IsUserModified)
                            {
                                this.qStmbDokDO.SY_dokumentu_Z = this.EditqStmbDokDO_SY_dokumentu_Z.Text;
                            }
                            this.ProgDokumentyZrodlowe = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDokumentyZrodlowe>(this);
                            this.ProgDokumentyZrodlowe.Run(this.parent.v0_rok.Rok, this.qStmbDokDO.SY_dokumentu_Z, true);
                            this.qStmbDokDO.SY_dokumentu_Z = this.ProgDokumentyZrodlowe.RETSyDok;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            key = null;
                        }
                    }
                    
                    if (this.EditqNrDokOD.ContainsFocus || this.ActiveControl == this.EditqNrDokOD)
                    {
                        if (key != null)
                        {
                            if (this.executionControl.BindControls && this.EditqNrDokOD.Enabled && !this.EditqNrDokOD.ReadOnly && this.EditqNrDokOD.IsUserModified)
                            {
                                // The document number is stored as a plain int, not as a field of
                                // a record. It is taken from the numeric field's Value.
                                this.qNrDokOD = (int) this.EditqNrDokOD.Value;
                            }
                            this.ProgP_DokOper_PRZEG = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_DokOper_PRZEG>(this);
                            // The document lookup starts from the lower year and month, the
                            // parent's v0_rok, the lower document symbol and the typed number. The
                            // literal flags and "A" are passed unchanged.
                            this.ProgP_DokOper_PRZEG.Run("", "", this.qRokOD.Rok, this.qMcOD.Miesiac, this.parent.v0_rok.Rok, "", this.qSymbDokOD.SY_dokumentu_Z, this.qNrDokOD, true, true, true, true, true, "A", true, true, true);
                            this.qRokOD.Rok = this.ProgP_DokOper_PRZEG.P_Rok.Rok;
                            this.qMcOD.Miesiac = this.ProgP_DokOper_PRZEG.P_Mc.Miesiac;
                            // This writes to the parent form's shared v0_rok. Every later lookup
                            // that passes parent.v0_rok.Rok then uses the year chosen here.
                            this.parent.v0_rok.Rok = this.ProgP_DokOper_PRZEG.RET_Rok_S.Rok;
                            this.qSymbDokOD.SY_dokumentu_Z = this.ProgP_DokOper_PRZEG.RET_SyDok;
                            this.qNrDokOD = this.ProgP_DokOper_PRZEG.RET_NrDok.NR_dokumentu;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            key = null;
                        }
                    }
                    
                    if (this.EditqNrDokDO.ContainsFocus || this.ActiveControl == this.EditqNrDokDO)
                    {
                        if (key != null)
                        {
                            if (this.executionControl.BindControls && this.EditqNrDokDO.Enabled && !this.EditqNrDokDO.ReadOnly && this.EditqNrDokDO.IsUserModified)
                            {
                                this.qNrDokDO = (int) this.EditqNrDokDO.Value;
                            }
                            this.ProgP_DokOper_PRZEG = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_DokOper_PRZEG>(this);
                            // This lookup is for the upper document number but reuses the lower
                            // year, month and symbol. Only qNrDokDO comes from this field.
                            this.ProgP_DokOper_PRZEG.Run("", "", this.qRokOD.Rok, this.qMcOD.Miesiac, this.parent.v0_rok.Rok, "", this.qSymbDokOD.SY_dokumentu_Z, this.qNrDokDO, true, true, true, true, true, "A", true, true, true);
                            this.qRokOD.Rok = this.ProgP_DokOper_PRZEG.P_Rok.Rok;
                            this.qMcOD.Miesiac = this.ProgP_DokOper_PRZEG.P_Mc.Miesiac;
                            this.parent.v0_rok.Rok = this.ProgP_DokOper_PRZEG.RET_Rok_S.Rok;
                            this.qSymbDokOD.SY_dokumentu_Z = this.ProgP_DokOper_PRZEG.RET_SyDok;
                            this.qNrDokDO = this.ProgP_DokOper_PRZEG.RET_NrDok.NR_dokumentu;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            key = null;
                        }
                    }
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
                {
                    if (this.RowLoadData(0))
                    {
                        this.BindControls();
                    }
                    else
                    {
                        Terminate();
                    }
                    key = null;
                }
                // Shift+Tab is sent only when the active control does not take the key itself. The
                // key is cleared either way.
                if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
                {
                    if (!Keyboard.AcceptsKey(key, this.ActiveControl))
                    {
                        Keyboard.SendShiftTabKey();
                    }
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
                {
                    // A NextField key moves focus forward when the active control does not take
                    // it. If the move succeeds and sendKeyBack is false, the method returns true
                    // right away. That skips the recursive call at the end, so any remaining
                    // buffered keys wait for the next call.
                    if (!Keyboard.AcceptsKey(key, this.ActiveControl) && this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack)
                        return true;
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventModifyRecords))
                {
                    // Switching between update and select mode changes how the controls bind, so
                    // BindControls is called right after each switch.
                    this.executionControl.SwitchToUpdate();
                    this.BindControls();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventQueryRecords))
                {
                    this.executionControl.SwitchToSelect();
                    this.BindControls();
                    key = null;
                }
                // Keys still unhandled go to the global handlers, which return whatever they
                // leave. Only that remainder can be sent back.
                key = GlobalEventHandler.HandleGlobalEvents(key);
                if (sendKeyBack && key != null)
                    Keyboard.SendKeys(key);
            }
            finally
            {
                this.executionControl.DisableKeys = false;
            }
            // This is reached only when a key was processed without an early return. The recursion
            // ends at the empty-buffer check, at a refused-keys check, or at the NextField return,
            // so one KeyDown can drain many queued keys.
            this.ProcessKeys(sendKeyBack);
            return false;
        }
        
        /// <summary>
        /// Prepares the task, then loads row 0, then runs the execution flow from the active
        /// control, then binds controls. The flow runs and the controls bind even when loading
        /// fails. Termination happens only after those steps.
        /// </summary>
        private void InitializeForm()
        {
            this.TaskInitialize();
            bool onFlow = true;
            // The initial true is replaced at once by the result of loading row 0. That result
            // alone decides whether the form terminates.
            onFlow = this.RowLoadData(0);
            this.executionControl.ExecuteFlow(this, null, this.ActiveControl);
            this.BindControls();
            if (!onFlow)
            {
                this.Terminate();
            }
        }
        
        private void Online_Shown(System.Object sender, System.EventArgs e)
        {
        }
        
        /// <summary>
        /// Runs as focus moves to the control at tabIndex. Returning false keeps focus where
        /// PerformGUI put it. Only the position just after the WNP checkbox and the finalize
        /// control's position trigger any logic. Every other index returns true.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            // Leaving the WNP checkbox requires ST or WNP to be ticked. Esc skips this check so
            // the user can still back out.
            if (tabIndex == this.CheckBoxVE_WNP_Tak_Nie_P.TabIndex + 1)
            {
                if (!this.VE_ST.Tak_Nie_P && !this.VE_WNP.Tak_Nie_P && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                {
                    // On failure the status bar shows the message, focus goes back to the
                    // checkbox, and false is returned before any bounds are changed.
                    FormStack.Stack.MainHandlers.SetStatusMessage("Należy zaznaczyć ST lub WNP");
                    Runtime.Focus(this.CheckBoxVE_WNP_Tak_Nie_P);
                    return false;
                }
                // The parent's class range is set when only WNP is ticked or when VE_Porzadek is
                // "A". Example: WNP ticked and ST not gives 0 to 0. Order "A" with ST ticked gives
                // 0 to 999. In any other case the parent's range is left unchanged.
                if (this.VE_WNP.Tak_Nie_P && !this.VE_ST.Tak_Nie_P || Strings.StrEquals(this.VE_Porzadek, "A"))
                {
                    this.parent.P_KRST_od = this.VE_WNP.Tak_Nie_P && !this.VE_ST.Tak_Nie_P ? 0 : 0;
                    this.parent.P_KRST_do = this.VE_WNP.Tak_Nie_P && !this.VE_ST.Tak_Nie_P ? 0 : 999;
                }
                // Keys queued while the checkbox was being left are processed with send-back, so
                // unhandled ones go back into the keyboard stream.
                this.ProcessKeys(true);
            }
            // Reaching the finalize control ends the current row. The init control is made visible
            // and current, focus restarts from the start of the form, and the next row is loaded.
            if (tabIndex == this.recordFinalizeControl.TabIndex)
            {
                this.recordInitControl.Visible = true;
                this.executionControl.CurrentControl = this.recordInitControl;
                this.SelectNextControl(this, true, true, true, true);
                // The next row index is CurrentDataRow + 1. When no such row loads, the form
                // terminates. Otherwise focus has already returned to the start for the new row.
                if (!this.RowLoadData(this.executionControl.CurrentDataRow + 1))
                {
                    Terminate();
                }
            }
            return true;
        }
        
        /// <summary>
        /// KeyDown only queues the key and calls the shared loop with sendKeyBack false. Unhandled
        /// keys are therefore not sent back into the stream.
        /// </summary>
        private void Online_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Keyboard.KeyPut(e.KeyData);
            this.ProcessKeys(false);
        }
        
        /// <summary>
        /// Gives the parameterless BindControls the event-handler signature, so it can be attached
        /// to a control or form event.
        /// </summary>
        public virtual void BindControls(System.Object sender, System.EventArgs e)
        {
            this.BindControls();
        }
    }
}
