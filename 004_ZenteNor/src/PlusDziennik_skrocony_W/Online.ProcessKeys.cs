/*
 * Handles keyboard events and tab-order transitions for the Online form. Keys put into the
 * Keyboard buffer by Online_KeyDown are pulled one per ProcessKeys call. Each call first forwards
 * key processing to any child programs that are set. It then passes the key through a fixed chain
 * of handlers: custom events, task-wide events, close/cancel/exit, code-table lookups on Zoom,
 * refresh, field navigation and mode switches, and finally the global handler. Zoom lookups get a
 * lookup program from the class repository, pass it the focused field's current value and copy the
 * returned value into the matching from/to query variable. PerformGUI checks and adjusts the
 * ordering and ST/WNP options when focus passes those controls and moves to the next data row at
 * the record-finalize control; InitializeForm loads row 0, runs the execution flow and binds the
 * controls.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using ZenteNor.Main_Program;

//------------------------------------------------------ Auxiliary events -----
using EventDefs    = KMPRuntime.Lang.EventDefs;
using Flow         = KMPRuntime.Flow;

//----------------------------------------------------------- Designation -----
using __ZenteNor_AllPrograms_IP_Zaklady = ZenteNor.AllPrograms.IP_Zaklady;
using __ZenteNor_AllPrograms_IPlusSKRST = ZenteNor.AllPrograms.IPlusSKRST;
using __ZenteNor_AllPrograms_IP_Kartoteka_PRZEG = ZenteNor.AllPrograms.IP_Kartoteka_PRZEG;
using __ZenteNor_AllPrograms_IP_SRoMaj = ZenteNor.AllPrograms.IP_SRoMaj;
using __ZenteNor_AllPrograms_IP_SSGW = ZenteNor.AllPrograms.IP_SSGW;
using __ZenteNor_AllPrograms_IP_Rodzaje_dzialalnosci = ZenteNor.AllPrograms.IP_Rodzaje_dzialalnosci;
using __ZenteNor_AllPrograms_IP_STyp = ZenteNor.AllPrograms.IP_STyp;
using __ZenteNor_AllPrograms_IDokumentyZrodlowe = ZenteNor.AllPrograms.IDokumentyZrodlowe;
using __ZenteNor_AllPrograms_IP_DokOper_PRZEG = ZenteNor.AllPrograms.IP_DokOper_PRZEG;

namespace ZenteNor.PlusDziennik_skrocony_W
{
    /// <summary>
    /// Online
    /// </summary>
    public partial class Online : Form
    {
        /// <inheritdoc/>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // All handling runs inside try so that the finally block resets
            // executionControl.DisableKeys on every way out. That includes the early returns for
            // refused keys or an empty buffer, and the return from the next-field branch.
            try
            {
                // Every child program field that is currently set gets this call's sendKeyBack
                // before this form reads its own key. The null checks are needed because the
                // lookup fields are assigned by the Zoom lookups below and may still be empty.
                if (this.ProgPlusiDaj_nazwe_miesiaca_nr != null)
                {
                    this.ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
                }

                // ProgP_Zaklady holds the lookup program last created for the SY_zakladu_Z from/to
                // fields.
                if (this.ProgP_Zaklady != null)
                {
                    this.ProgP_Zaklady.ProcessKeys(sendKeyBack);
                }

                // ProgPlusSKRST holds the lookup last created for the KRST from/to fields.
                if (this.ProgPlusSKRST != null)
                {
                    this.ProgPlusSKRST.ProcessKeys(sendKeyBack);
                }

                // ProgP_Kartoteka_PRZEG holds the lookup last created for the S_Indeks from/to
                // fields.
                if (this.ProgP_Kartoteka_PRZEG != null)
                {
                    this.ProgP_Kartoteka_PRZEG.ProcessKeys(sendKeyBack);
                }

                // ProgP_SRoMaj holds the lookup last created for the qRodzMaj fields.
                if (this.ProgP_SRoMaj != null)
                {
                    this.ProgP_SRoMaj.ProcessKeys(sendKeyBack);
                }

                // ProgP_SSGW holds the lookup last created for the qSGW fields.
                if (this.ProgP_SSGW != null)
                {
                    this.ProgP_SSGW.ProcessKeys(sendKeyBack);
                }

                // ProgP_Rodzaje_dzialalnosci holds the lookup last created for the qRodzDz fields.
                if (this.ProgP_Rodzaje_dzialalnosci != null)
                {
                    this.ProgP_Rodzaje_dzialalnosci.ProcessKeys(sendKeyBack);
                }

                // ProgP_STyp holds the lookup last created for the qTyp fields.
                if (this.ProgP_STyp != null)
                {
                    this.ProgP_STyp.ProcessKeys(sendKeyBack);
                }

                // ProgDokumentyZrodlowe holds the lookup last created for the document symbol
                // fields.
                if (this.ProgDokumentyZrodlowe != null)
                {
                    this.ProgDokumentyZrodlowe.ProcessKeys(sendKeyBack);
                }

                // ProgP_DokOper_PRZEG holds the lookup last created for the document number
                // fields.
                if (this.ProgP_DokOper_PRZEG != null)
                {
                    this.ProgP_DokOper_PRZEG.ProcessKeys(sendKeyBack);
                }

                // This field and the two after it are not assigned in this method, but they get
                // keys forwarded the same way whenever they are set.
                if (this.ProgNacisnietoButtonOK != null)
                {
                    this.ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);
                }

                if (this.ProgPlusiNacisnij_klawisz != null)
                {
                    this.ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);
                }

                if (this.ProgPlusWczytaj_Opcje_PROC != null)
                {
                    this.ProgPlusWczytaj_Opcje_PROC.ProcessKeys(sendKeyBack);
                }

                // If the execution control refuses keys for this form and its record-init control,
                // all pending keys are cleared rather than kept for later. The call then returns
                // false without handling anything and without the trailing self-call.
                if (!this.executionControl.CanAcceptKeys(this, this.recordInitControl))
                {
                    Keyboard.KeyClear();
                    return false;
                }

                // Held true while this call handles a key; the finally block sets it back to
                // false.
                this.executionControl.DisableKeys = true;
                // The buffer is peeked first, so an empty buffer leaves nothing consumed. The key
                // is removed by PoolKeyBuffer only once one is known to be there.
                string keyData = Keyboard.PeekKeyBuffer();

                // Whether an event key occurs
                if (String.IsNullOrEmpty(keyData))
                {
                    // An empty buffer ends the chain of self-calls, because this return skips the
                    // recursive call at the end of the method.
                    return false;
                }

                // Get the event key
                keyData = Keyboard.PoolKeyBuffer();

                // Customizable event definition
                if (keyData == EventDefs.KeyF7 && this.EventCustomKeyF7_102() == true)
                {
                    // F7 is consumed only when EventCustomKeyF7_102 returns true. On false the key
                    // stays in keyData for the checks that follow.
                    keyData = null;
                }

                // event item
                if (Keyboard.IsEventKey(keyData, EventDefs.EventUserAction20))
                {
                    // User action 20 is always consumed after its handler runs, unlike F7 and
                    // action 7, whose handlers decide by their return value.
                    this.EventCustomActivationUser_Action_20();
                    keyData = null;
                }

                // event item
                if (Keyboard.IsEventKey(keyData, EventDefs.EventUserAction19))
                {
                    // As with action 20, action 19 is consumed no matter what its handler does.
                    this.EventCustomActivationUser_Action_19();
                    keyData = null;
                }

                // event item
                if (Keyboard.IsEventKey(keyData, EventDefs.EventUserAction7) && this.EventCustomActivationUser_Action_7_102() == true)
                {
                    // Action 7 is consumed only when its handler returns true.
                    keyData = null;
                }

                // General task events
                if (Main_Program.Main_Program.This.ProcessKeys(keyData, this))
                {
                    // Task-wide handlers in Main_Program get the key next, with this form passed
                    // as context. A true result consumes the key.
                    keyData = null;
                }

                // Exit the form
                if (Keyboard.IsEventKey(keyData, EventDefs.EventClose))
                {
                    // Close terminates the form directly. Cancel below does so only when reloading
                    // fails.
                    this.Terminate();
                    keyData = null;
                }

                // cancel event
                if (Keyboard.IsEventKey(keyData, EventDefs.EventCancel))
                {
                    // Cancel reloads data row 0 and rebinds the controls. If RowLoadData reports
                    // failure, the form terminates instead.
                    if (this.RowLoadData(0))
                    {
                        this.BindControls();
                    }
                    else
                    {
                        this.Terminate();
                    }

                    keyData = null;
                }

                // exit event
                if (Keyboard.IsEventKey(keyData, EventDefs.EventExit))
                {
                    // Exit is handled the same way as close: terminate and consume.
                    this.Terminate();
                    keyData = null;
                }

                // Lookup in code tables
                if (Keyboard.IsEventKey(keyData, EventDefs.EventZoom))
                {
                    // Parent code table call, setting values
                    if (this.EditqZakOD_SY_zakladu_Z.ContainsFocus || this.ActiveControl == this.EditqZakOD_SY_zakladu_Z)
                    {
                        // Zoom opens the lookup that belongs to the focused field. Each field
                        // block runs only while keyData is still non-null, and every block that
                        // runs clears it. So at most one lookup opens per Zoom key, and the first
                        // matching field in this order wins.
                        if (keyData != null)
                        {
                            // The typed value is copied into the query variable only when controls
                            // are bound, the field is enabled and not read-only, and the user
                            // changed it. Otherwise the lookup starts from the variable's current
                            // value. The numeric Value is cast to int.
                            if (this.executionControl.BindControls && this.EditqZakOD_SY_zakladu_Z.Enabled && !this.EditqZakOD_SY_zakladu_Z.ReadOnly && this.EditqZakOD_SY_zakladu_Z.IsUserModified)
                            {
                                this.qZakOD.SY_zakladu_Z = (int)this.EditqZakOD_SY_zakladu_Z.Value;
                            }

                            // A new lookup program is taken from the class repository on every
                            // Zoom and kept in ProgP_Zaklady, so later ProcessKeys calls forward
                            // keys to it.
                            this.ProgP_Zaklady = Flow.ClassRepository.Repository.Provide<__ZenteNor_AllPrograms_IP_Zaklady>(this);
                            // The lookup receives the parent's year, the current from-symbol and
                            // true.
                            this.ProgP_Zaklady.Run(this.parent.v0_rok.Rok, this.qZakOD.SY_zakladu_Z, true);
                            // RET_Symbol.SY_zakladu_Z overwrites the from-symbol unconditionally
                            // after Run returns.
                            this.qZakOD.SY_zakladu_Z = this.ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
                            // Two nested ProcessKeys(true) calls follow every lookup. With
                            // sendKeyBack true, any key they pull but do not consume is sent back
                            // instead of dropped. Both run before this Zoom key is marked
                            // consumed.
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            // Clearing keyData here stops the remaining field blocks from also
                            // opening their lookups.
                            keyData = null;
                        }
                    }

                    // Parent code table call, setting values
                    if (this.EditqZakDO_SY_zakladu_Z.ContainsFocus || this.ActiveControl == this.EditqZakDO_SY_zakladu_Z)
                    {
                        // Same steps as the from-field above, applied to qZakDO.
                        if (keyData != null)
                        {
                            if (this.executionControl.BindControls && this.EditqZakDO_SY_zakladu_Z.Enabled && !this.EditqZakDO_SY_zakladu_Z.ReadOnly && this.EditqZakDO_SY_zakladu_Z.IsUserModified)
                            {
                                this.qZakDO.SY_zakladu_Z = (int)this.EditqZakDO_SY_zakladu_Z.Value;
                            }

                            // The from and to lookups share the ProgP_Zaklady field, so it holds
                            // whichever one ran last.
                            this.ProgP_Zaklady = Flow.ClassRepository.Repository.Provide<__ZenteNor_AllPrograms_IP_Zaklady>(this);
                            this.ProgP_Zaklady.Run(this.parent.v0_rok.Rok, this.qZakDO.SY_zakladu_Z, true);
                            this.qZakDO.SY_zakladu_Z = this.ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            keyData = null;
                        }
                    }

                    // Parent code table call, setting values
                    if (this.EditqKRSTOD_KRST.ContainsFocus || this.ActiveControl == this.EditqKRSTOD_KRST)
                    {
                        // Same steps for the from-KRST field.
                        if (keyData != null)
                        {
                            if (this.executionControl.BindControls && this.EditqKRSTOD_KRST.Enabled && !this.EditqKRSTOD_KRST.ReadOnly && this.EditqKRSTOD_KRST.IsUserModified)
                            {
                                this.qKRSTOD.KRST = (int)this.EditqKRSTOD_KRST.Value;
                            }

                            // The result is read from RET_SKRST itself rather than from a field of
                            // a returned record, as the other lookups do.
                            this.ProgPlusSKRST = Flow.ClassRepository.Repository.Provide<__ZenteNor_AllPrograms_IPlusSKRST>(this);
                            this.ProgPlusSKRST.Run(this.parent.v0_rok.Rok, this.qKRSTOD.KRST, true);
                            this.qKRSTOD.KRST = this.ProgPlusSKRST.RET_SKRST;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            keyData = null;
                        }
                    }

                    // Parent code table call, setting values
                    if (this.EditqKRSTDO_KRST.ContainsFocus || this.ActiveControl == this.EditqKRSTDO_KRST)
                    {
                        // Same steps for the to-KRST field, sharing the ProgPlusSKRST field with
                        // the from-lookup.
                        if (keyData != null)
                        {
                            if (this.executionControl.BindControls && this.EditqKRSTDO_KRST.Enabled && !this.EditqKRSTDO_KRST.ReadOnly && this.EditqKRSTDO_KRST.IsUserModified)
                            {
                                this.qKRSTDO.KRST = (int)this.EditqKRSTDO_KRST.Value;
                            }

                            this.ProgPlusSKRST = Flow.ClassRepository.Repository.Provide<__ZenteNor_AllPrograms_IPlusSKRST>(this);
                            this.ProgPlusSKRST.Run(this.parent.v0_rok.Rok, this.qKRSTDO.KRST, true);
                            this.qKRSTDO.KRST = this.ProgPlusSKRST.RET_SKRST;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            keyData = null;
                        }
                    }

                    // Parent code table call, setting values
                    if (this.EditqNrInwOD_S_Indeks.ContainsFocus || this.ActiveControl == this.EditqNrInwOD_S_Indeks)
                    {
                        // Index fields are text, so the Text property is copied rather than a
                        // numeric Value.
                        if (keyData != null)
                        {
                            if (this.executionControl.BindControls && this.EditqNrInwOD_S_Indeks.Enabled && !this.EditqNrInwOD_S_Indeks.ReadOnly && this.EditqNrInwOD_S_Indeks.IsUserModified)
                            {
                                this.qNrInwOD.S_Indeks = this.EditqNrInwOD_S_Indeks.Text;
                            }

                            this.ProgP_Kartoteka_PRZEG = Flow.ClassRepository.Repository.Provide<__ZenteNor_AllPrograms_IP_Kartoteka_PRZEG>(this);
                            // This lookup gets two empty strings and the year from qRokOD rather
                            // than the parent's year. It also gets month qMcOd, the from-KRST and
                            // the from-index, so it is narrowed by the start of the KRST range.
                            this.ProgP_Kartoteka_PRZEG.Run("", "", this.qRokOD.Rok, this.qMcOd.Miesiac, this.qKRSTOD.KRST, this.qNrInwOD.S_Indeks, true);
                            // Both the KRST and the index are written back. For example, if
                            // qKRSTOD.KRST was 5 and the returned RET_KRST.KRST is 7, the
                            // from-KRST becomes 7 along with the new index.
                            this.qKRSTOD.KRST = this.ProgP_Kartoteka_PRZEG.RET_KRST.KRST;
                            this.qNrInwOD.S_Indeks = this.ProgP_Kartoteka_PRZEG.RET_NrInw.S_Indeks;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            keyData = null;
                        }
                    }

                    // Parent code table call, setting values
                    if (this.EditqNrInwDO_S_Indeks.ContainsFocus || this.ActiveControl == this.EditqNrInwDO_S_Indeks)
                    {
                        // Same steps for the to-index field.
                        if (keyData != null)
                        {
                            if (this.executionControl.BindControls && this.EditqNrInwDO_S_Indeks.Enabled && !this.EditqNrInwDO_S_Indeks.ReadOnly && this.EditqNrInwDO_S_Indeks.IsUserModified)
                            {
                                this.qNrInwDO.S_Indeks = this.EditqNrInwDO_S_Indeks.Text;
                            }

                            this.ProgP_Kartoteka_PRZEG = Flow.ClassRepository.Repository.Provide<__ZenteNor_AllPrograms_IP_Kartoteka_PRZEG>(this);
                            // The to-lookup uses qKRSTDO and qNrInwDO but the same qRokOD year and
                            // qMcOd month as the from-lookup.
                            this.ProgP_Kartoteka_PRZEG.Run("", "", this.qRokOD.Rok, this.qMcOd.Miesiac, this.qKRSTDO.KRST, this.qNrInwDO.S_Indeks, true);
                            // As with the from-index, the returned KRST replaces the to-KRST as
                            // well as the index.
                            this.qKRSTDO.KRST = this.ProgP_Kartoteka_PRZEG.RET_KRST.KRST;
                            this.qNrInwDO.S_Indeks = this.ProgP_Kartoteka_PRZEG.RET_NrInw.S_Indeks;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            keyData = null;
                        }
                    }

                    // Parent code table call, setting values
                    if (this.EditqRodzMajOD_SySlownik.ContainsFocus || this.ActiveControl == this.EditqRodzMajOD_SySlownik)
                    {
                        // Same pattern for the from-value of qRodzMaj, copied as text.
                        if (keyData != null)
                        {
                            if (this.executionControl.BindControls && this.EditqRodzMajOD_SySlownik.Enabled && !this.EditqRodzMajOD_SySlownik.ReadOnly && this.EditqRodzMajOD_SySlownik.IsUserModified)
                            {
                                this.qRodzMajOD.SySlownik = this.EditqRodzMajOD_SySlownik.Text;
                            }

                            this.ProgP_SRoMaj = Flow.ClassRepository.Repository.Provide<__ZenteNor_AllPrograms_IP_SRoMaj>(this);
                            // Runs with the parent's year and the current dictionary value; the
                            // result comes from RET_SyRoMaj.
                            this.ProgP_SRoMaj.Run(this.parent.v0_rok.Rok, this.qRodzMajOD.SySlownik, true);
                            this.qRodzMajOD.SySlownik = this.ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            keyData = null;
                        }
                    }

                    // Parent code table call, setting values
                    if (this.EditqRodzMajDO_SySlownik.ContainsFocus || this.ActiveControl == this.EditqRodzMajDO_SySlownik)
                    {
                        // Same steps for qRodzMajDO, sharing the ProgP_SRoMaj field.
                        if (keyData != null)
                        {
                            if (this.executionControl.BindControls && this.EditqRodzMajDO_SySlownik.Enabled && !this.EditqRodzMajDO_SySlownik.ReadOnly && this.EditqRodzMajDO_SySlownik.IsUserModified)
                            {
                                this.qRodzMajDO.SySlownik = this.EditqRodzMajDO_SySlownik.Text;
                            }

                            this.ProgP_SRoMaj = Flow.ClassRepository.Repository.Provide<__ZenteNor_AllPrograms_IP_SRoMaj>(this);
                            this.ProgP_SRoMaj.Run(this.parent.v0_rok.Rok, this.qRodzMajDO.SySlownik, true);
                            this.qRodzMajDO.SySlownik = this.ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            keyData = null;
                        }
                    }

                    // Parent code table call, setting values
                    if (this.EditqSGWOD_SySlownik.ContainsFocus || this.ActiveControl == this.EditqSGWOD_SySlownik)
                    {
                        // Same pattern for the from-value of qSGW.
                        if (keyData != null)
                        {
                            if (this.executionControl.BindControls && this.EditqSGWOD_SySlownik.Enabled && !this.EditqSGWOD_SySlownik.ReadOnly && this.EditqSGWOD_SySlownik.IsUserModified)
                            {
                                this.qSGWOD.SySlownik = this.EditqSGWOD_SySlownik.Text;
                            }

                            this.ProgP_SSGW = Flow.ClassRepository.Repository.Provide<__ZenteNor_AllPrograms_IP_SSGW>(this);
                            this.ProgP_SSGW.Run(this.parent.v0_rok.Rok, this.qSGWOD.SySlownik, true);
                            // The returned value is read from RET_SyGoWy.SySlownik.
                            this.qSGWOD.SySlownik = this.ProgP_SSGW.RET_SyGoWy.SySlownik;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            keyData = null;
                        }
                    }

                    // Parent code table call, setting values
                    if (this.EditqSGWDO_SySlownik.ContainsFocus || this.ActiveControl == this.EditqSGWDO_SySlownik)
                    {
                        // Same steps for qSGWDO, sharing the ProgP_SSGW field.
                        if (keyData != null)
                        {
                            if (this.executionControl.BindControls && this.EditqSGWDO_SySlownik.Enabled && !this.EditqSGWDO_SySlownik.ReadOnly && this.EditqSGWDO_SySlownik.IsUserModified)
                            {
                                this.qSGWDO.SySlownik = this.EditqSGWDO_SySlownik.Text;
                            }

                            this.ProgP_SSGW = Flow.ClassRepository.Repository.Provide<__ZenteNor_AllPrograms_IP_SSGW>(this);
                            this.ProgP_SSGW.Run(this.parent.v0_rok.Rok, this.qSGWDO.SySlownik, true);
                            this.qSGWDO.SySlownik = this.ProgP_SSGW.RET_SyGoWy.SySlownik;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            keyData = null;
                        }
                    }

                    // Parent code table call, setting values
                    if (this.EditqRodzDzOD_SySlownik.ContainsFocus || this.ActiveControl == this.EditqRodzDzOD_SySlownik)
                    {
                        // Same pattern for the from-value of qRodzDz.
                        if (keyData != null)
                        {
                            if (this.executionControl.BindControls && this.EditqRodzDzOD_SySlownik.Enabled && !this.EditqRodzDzOD_SySlownik.ReadOnly && this.EditqRodzDzOD_SySlownik.IsUserModified)
                            {
                                this.qRodzDzOD.SySlownik = this.EditqRodzDzOD_SySlownik.Text;
                            }

                            this.ProgP_Rodzaje_dzialalnosci = Flow.ClassRepository.Repository.Provide<__ZenteNor_AllPrograms_IP_Rodzaje_dzialalnosci>(this);
                            this.ProgP_Rodzaje_dzialalnosci.Run(this.parent.v0_rok.Rok, this.qRodzDzOD.SySlownik, true);
                            // The returned value is read from RET_RodzDz.SySlownik.
                            this.qRodzDzOD.SySlownik = this.ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            keyData = null;
                        }
                    }

                    // Parent code table call, setting values
                    if (this.EditqRodzDzDO_SySlownik.ContainsFocus || this.ActiveControl == this.EditqRodzDzDO_SySlownik)
                    {
                        // Same steps for qRodzDzDO, sharing the ProgP_Rodzaje_dzialalnosci field.
                        if (keyData != null)
                        {
                            if (this.executionControl.BindControls && this.EditqRodzDzDO_SySlownik.Enabled && !this.EditqRodzDzDO_SySlownik.ReadOnly && this.EditqRodzDzDO_SySlownik.IsUserModified)
                            {
                                this.qRodzDzDO.SySlownik = this.EditqRodzDzDO_SySlownik.Text;
                            }

                            this.ProgP_Rodzaje_dzialalnosci = Flow.ClassRepository.Repository.Provide<__ZenteNor_AllPrograms_IP_Rodzaje_dzialalnosci>(this);
                            this.ProgP_Rodzaje_dzialalnosci.Run(this.parent.v0_rok.Rok, this.qRodzDzDO.SySlownik, true);
                            this.qRodzDzDO.SySlownik = this.ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            keyData = null;
                        }
                    }

                    // Parent code table call, setting values
                    if (this.EditqTypOD_SySlownik.ContainsFocus || this.ActiveControl == this.EditqTypOD_SySlownik)
                    {
                        // Same pattern for qTypOD.
                        if (keyData != null)
                        {
                            if (this.executionControl.BindControls && this.EditqTypOD_SySlownik.Enabled && !this.EditqTypOD_SySlownik.ReadOnly && this.EditqTypOD_SySlownik.IsUserModified)
                            {
                                this.qTypOD.SySlownik = this.EditqTypOD_SySlownik.Text;
                            }

                            this.ProgP_STyp = Flow.ClassRepository.Repository.Provide<__ZenteNor_AllPrograms_IP_STyp>(this);
                            this.ProgP_STyp.Run(this.parent.v0_rok.Rok, this.qTypOD.SySlownik, true);
                            // The returned value is read from RET_SyTyp.SySlownik.
                            this.qTypOD.SySlownik = this.ProgP_STyp.RET_SyTyp.SySlownik;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            keyData = null;
                        }
                    }

                    // Parent code table call, setting values
                    if (this.EditqTypDo_SySlownik.ContainsFocus || this.ActiveControl == this.EditqTypDo_SySlownik)
                    {
                        // Same steps for qTypDo, sharing the ProgP_STyp field.
                        if (keyData != null)
                        {
                            if (this.executionControl.BindControls && this.EditqTypDo_SySlownik.Enabled && !this.EditqTypDo_SySlownik.ReadOnly && this.EditqTypDo_SySlownik.IsUserModified)
                            {
                                this.qTypDo.SySlownik = this.EditqTypDo_SySlownik.Text;
                            }

                            this.ProgP_STyp = Flow.ClassRepository.Repository.Provide<__ZenteNor_AllPrograms_IP_STyp>(this);
                            this.ProgP_STyp.Run(this.parent.v0_rok.Rok, this.qTypDo.SySlownik, true);
                            this.qTypDo.SySlownik = this.ProgP_STyp.RET_SyTyp.SySlownik;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            keyData = null;
                        }
                    }

                    // Parent code table call, setting values
                    if (this.EditqSymbDokOD_SY_dokumentu_Z.ContainsFocus || this.ActiveControl == this.EditqSymbDokOD_SY_dokumentu_Z)
                    {
                        // Same pattern for the from document symbol, copied as text.
                        if (keyData != null)
                        {
                            if (this.executionControl.BindControls && this.EditqSymbDokOD_SY_dokumentu_Z.Enabled && !this.EditqSymbDokOD_SY_dokumentu_Z.ReadOnly && this.EditqSymbDokOD_SY_dokumentu_Z.IsUserModified)
                            {
                                this.qSymbDokOD.SY_dokumentu_Z = this.EditqSymbDokOD_SY_dokumentu_Z.Text;
                            }

                            this.ProgDokumentyZrodlowe = Flow.ClassRepository.Repository.Provide<__ZenteNor_AllPrograms_IDokumentyZrodlowe>(this);
                            this.ProgDokumentyZrodlowe.Run(this.parent.v0_rok.Rok, this.qSymbDokOD.SY_dokumentu_Z, true);
                            // RETSyDok is assigned directly, not through a nested record.
                            this.qSymbDokOD.SY_dokumentu_Z = this.ProgDokumentyZrodlowe.RETSyDok;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            keyData = null;
                        }
                    }

                    // Parent code table call, setting values
                    if (this.EditqSymbDokDO_SY_dokumentu_Z.ContainsFocus || this.ActiveControl == this.EditqSymbDokDO_SY_dokumentu_Z)
                    {
                        // Same steps for the to document symbol, sharing the ProgDokumentyZrodlowe
                        // field.
                        if (keyData != null)
                        {
                            if (this.executionControl.BindControls && this.EditqSymbDokDO_SY_dokumentu_Z.Enabled && !this.EditqSymbDokDO_SY_dokumentu_Z.ReadOnly && this.EditqSymbDokDO_SY_dokumentu_Z.IsUserModified)
                            {
                                this.qSymbDokDO.SY_dokumentu_Z = this.EditqSymbDokDO_SY_dokumentu_Z.Text;
                            }

                            this.ProgDokumentyZrodlowe = Flow.ClassRepository.Repository.Provide<__ZenteNor_AllPrograms_IDokumentyZrodlowe>(this);
                            this.ProgDokumentyZrodlowe.Run(this.parent.v0_rok.Rok, this.qSymbDokDO.SY_dokumentu_Z, true);
                            this.qSymbDokDO.SY_dokumentu_Z = this.ProgDokumentyZrodlowe.RETSyDok;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            keyData = null;
                        }
                    }

                    // Parent code table call, setting values
                    if (this.EditqNrDokOD_NR_dokumentu.ContainsFocus || this.ActiveControl == this.EditqNrDokOD_NR_dokumentu)
                    {
                        // The document number is numeric, so Value is cast to int before the
                        // lookup.
                        if (keyData != null)
                        {
                            if (this.executionControl.BindControls && this.EditqNrDokOD_NR_dokumentu.Enabled && !this.EditqNrDokOD_NR_dokumentu.ReadOnly && this.EditqNrDokOD_NR_dokumentu.IsUserModified)
                            {
                                this.qNrDokOD.NR_dokumentu = (int)this.EditqNrDokOD_NR_dokumentu.Value;
                            }

                            this.ProgP_DokOper_PRZEG = Flow.ClassRepository.Repository.Provide<__ZenteNor_AllPrograms_IP_DokOper_PRZEG>(this);
                            // The lookup gets two empty strings, the qRokOD year, the qMcOd month,
                            // the parent's year, another empty string, the from document symbol
                            // and number, and a fixed run of flags with "A".
                            this.ProgP_DokOper_PRZEG.Run("", "", this.qRokOD.Rok, this.qMcOd.Miesiac, this.parent.v0_rok.Rok, "", this.qSymbDokOD.SY_dokumentu_Z, this.qNrDokOD.NR_dokumentu, true, true, true, true, true, "A", true, true, true);
                            // Both the document symbol and the number are written back, so picking
                            // a number can also change the from-symbol.
                            this.qSymbDokOD.SY_dokumentu_Z = this.ProgP_DokOper_PRZEG.RET_SyDok;
                            this.qNrDokOD.NR_dokumentu = this.ProgP_DokOper_PRZEG.RET_NrDok.NR_dokumentu;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            keyData = null;
                        }
                    }

                    // Parent code table call, setting values
                    if (this.EditqNrDokDO_NR_dokumentu.ContainsFocus || this.ActiveControl == this.EditqNrDokDO_NR_dokumentu)
                    {
                        // Same steps for the to document number.
                        if (keyData != null)
                        {
                            if (this.executionControl.BindControls && this.EditqNrDokDO_NR_dokumentu.Enabled && !this.EditqNrDokDO_NR_dokumentu.ReadOnly && this.EditqNrDokDO_NR_dokumentu.IsUserModified)
                            {
                                this.qNrDokDO.NR_dokumentu = (int)this.EditqNrDokDO_NR_dokumentu.Value;
                            }

                            this.ProgP_DokOper_PRZEG = Flow.ClassRepository.Repository.Provide<__ZenteNor_AllPrograms_IP_DokOper_PRZEG>(this);
                            // Uses the to-symbol and to-number but the same qRokOD year and qMcOd
                            // month as the from-lookup.
                            this.ProgP_DokOper_PRZEG.Run("", "", this.qRokOD.Rok, this.qMcOd.Miesiac, this.parent.v0_rok.Rok, "", this.qSymbDokDO.SY_dokumentu_Z, this.qNrDokDO.NR_dokumentu, true, true, true, true, true, "A", true, true, true);
                            this.qSymbDokDO.SY_dokumentu_Z = this.ProgP_DokOper_PRZEG.RET_SyDok;
                            this.qNrDokDO.NR_dokumentu = this.ProgP_DokOper_PRZEG.RET_NrDok.NR_dokumentu;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            keyData = null;
                        }
                    }

                    // Zoom is consumed even when none of the listed fields had focus. An unmatched
                    // Zoom is therefore never sent back to the keyboard by this call.
                    keyData = null;
                }

                // Data view after refresh
                if (Keyboard.IsEventKey(keyData, EventDefs.EventViewRefresh))
                {
                    // A view refresh does the same as cancel: reload row 0 and rebind, or
                    // terminate if that fails.
                    if (this.RowLoadData(0))
                    {
                        this.BindControls();
                    }
                    else
                    {
                        this.Terminate();
                    }

                    keyData = null;
                }

                // Move to the previous field
                if (Keyboard.IsEventKey(keyData, EventDefs.EventPreviousField))
                {
                    // Shift+Tab is sent only when the active control does not take the key itself.
                    // The key is consumed either way.
                    if (!Keyboard.AcceptsKey(keyData, this.ActiveControl))
                        Keyboard.SendShiftTabKey();
                    keyData = null;
                }

                // Move to the next field
                if (Keyboard.IsEventKey(keyData, EventDefs.EventNextField))
                {
                    // Focus moves only when the active control does not take the key itself. If
                    // focus moved and sendKeyBack is false (the key-down path), the method returns
                    // true at once, skipping the global handler and the trailing self-call.
                    // Otherwise the key is consumed and handling goes on.
                    if (!Keyboard.AcceptsKey(keyData, this.ActiveControl) && this.SelectNextControl(this.ActiveControl, true, true, true, true))
                        if (!sendKeyBack)
                            return true;
                    keyData = null;
                }

                // Enforce update mode
                if (Keyboard.IsEventKey(keyData, EventDefs.EventModifyRecords))
                {
                    // Switches to update mode and rebinds, so the controls are bound again after
                    // the mode change.
                    this.executionControl.SwitchToUpdate();
                    this.BindControls();
                    keyData = null;
                }

                // Enforce query mode
                if (Keyboard.IsEventKey(keyData, EventDefs.EventQueryRecords))
                {
                    // Switches to query mode and rebinds in the same way.
                    this.executionControl.SwitchToSelect();
                    this.BindControls();
                    keyData = null;
                }

                // Handle global events
                keyData = Flow.GlobalEventHandler.HandleGlobalEvents(keyData);

                // placed back in buffer
                if (sendKeyBack && keyData != null)
                {
                    // Only keys still non-null after the global handler are sent back, and only
                    // when sendKeyBack is true. With false, unhandled keys are dropped.
                    Keyboard.SendKeys(keyData);
                }
            }
            finally
            {
                // Runs on every exit from the try block, including the early returns.
                this.executionControl.DisableKeys = false;
            }

            // The self-call keeps pulling keys with the same sendKeyBack until some call returns
            // early: keys refused, buffer empty, or the next-field return. Its result is ignored
            // and this call returns false. An exception skips it.
            this.ProcessKeys(sendKeyBack);
            return false;
        }


        /// <summary>
        /// Prepares the task and loads data row 0, then runs the execution flow from the active
        /// control and binds the controls. The bind happens even when the load failed, and only
        /// then is the form terminated.
        /// </summary>
        private void InitializeForm()
        { 
            this.TaskInitialize();
            bool dataLoaded = true;
            // The initial true is always overwritten by the result of loading row 0.
            dataLoaded = this.RowLoadData(0);
            this.executionControl.ExecuteFlow(this, null, this.ActiveControl);
            this.BindControls();
            if (!dataLoaded)
            {
                this.Terminate();
            }

        }
        private void Online_Shown(object sender, EventArgs e)
        {

        }

        /// <inheritdoc/>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            // Each check compares tabIndex with a control's TabIndex. This first one fires when
            // the tab index is one past the order radio panel's.
            if (tabIndex == this.RadioPanelVE_Porzadek.TabIndex + 1)
            {
                // For order "A" or "B", the VE_Podmiot_NS flag is cleared; other order values
                // leave it as it is.
                if (Strings.StrEquals(this.VE_Porzadek, "A") || Strings.StrEquals(this.VE_Porzadek, "B"))
                {
                    this.VE_Podmiot_NS.Tak_Nie_P = false;
                }

                // Pending keys are handled with sendKeyBack true, so unconsumed ones go back to
                // the keyboard.
                this.ProcessKeys(true);
            }

            // This check fires when the tab index is one past the WNP checkbox's.
            if (tabIndex == this.CheckBoxVE_WNP_Tak_Nie_P.TabIndex + 1)
            {
                // At least one of ST or WNP must be checked unless the last key was Esc. Otherwise
                // a status message asks for ST or WNP, focus returns to the WNP checkbox, and
                // false is returned before any later check.
                if (!this.VE_ST.Tak_Nie_P && !this.VE_WNP.Tak_Nie_P && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                {
                    Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Należy zaznaczyć ST lub WNP");
                    Runtime.Focus(this.CheckBoxVE_WNP_Tak_Nie_P);
                    return false;
                }

                // && binds tighter than ||, so this reads as (WNP checked and ST not checked) or
                // order "A".
                if (this.VE_WNP.Tak_Nie_P && !this.VE_ST.Tak_Nie_P || Strings.StrEquals(this.VE_Porzadek, "A"))
                {
                    // P_KRST_od becomes 0 in both branches. P_KRST_do becomes 0 when only WNP is
                    // checked and 999 otherwise. For example, order "A" with both boxes checked
                    // gives 0 and 999, while WNP alone gives 0 and 0.
                    this.parent.P_KRST_od = (this.VE_WNP.Tak_Nie_P && !this.VE_ST.Tak_Nie_P ? 0 : 0);
                    this.parent.P_KRST_do = (this.VE_WNP.Tak_Nie_P && !this.VE_ST.Tak_Nie_P ? 0 : 999);
                }

                this.ProcessKeys(true);
            }

            // Reaching the record-finalize control finishes the current row and moves on to the
            // next one.
            if (tabIndex == this.recordFinalizeControl.TabIndex)
            {
                // The record-init control is shown and made current, and focus moves forward from
                // the start of the form before the next row is read.
                this.recordInitControl.Visible = true;
                this.executionControl.CurrentControl = this.recordInitControl;
                this.SelectNextControl(this, true, true, true, true);
                // read the next line
                if (!this.RowLoadData(this.executionControl.CurrentDataRow + 1))
                {
                    // If the row after CurrentDataRow cannot be loaded, the form terminates.
                    this.Terminate();
                }
            }

            // True is returned for every tab index except a failed ST/WNP check.
            return true;
        }
        private void Online_KeyDown(object sender, KeyEventArgs e)
        {
            // The pressed key is queued in the Keyboard buffer, then the buffer is handled with
            // sendKeyBack false, so unhandled keys are dropped rather than sent back.
            Keyboard.KeyPut(e.KeyData);
            this.ProcessKeys(false);
        }
        /// <inheritdoc/>
        public virtual void BindControls(object sender, System.EventArgs e)
        {
            // Map input data to the form.

            this.BindControls();
        }

    }
}
