/*
 * Handles keyboard input and tab-position checks for a form that edits the fields of one data row
 * and walks through later rows. Key handlers on the form write raw keys into the shared Keyboard
 * buffer, and ProcessKeys takes them off one at a time. Each key goes through a fixed chain of
 * handlers, and the first handler that consumes it sets it to null so that the rest ignore it.
 * Zoom on a focused field opens a lookup program and writes the value it returns back into the
 * bound record. PerformGUI runs validation and setup rules when the tab position passes given
 * fields, and InitializeForm loads the first row before the controls are bound.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using ZenteNor.AllPrograms;
using KMPRuntime.UI;

namespace ZenteNor.PlusAnal_zest_amort_podatkAMWU017
{
    public partial class Online : System.Windows.Forms.Form
    {
        #region Event Handlers
        /// <summary>
        /// Drains the key buffer one key at a time. Each pass handles a single key and then calls
        /// itself again, so the chain ends only at one of the early returns: keys not accepted, an
        /// empty buffer, or a Tab that moved focus. Setting eventKey to null is how a handler marks
        /// a key as consumed. Later zoom branches test for null and skip, and the key is not sent
        /// back at the end. When sendKeyBack is true, a key that no handler consumed is written
        /// back to the keyboard.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {
                # region Call Parent Events
                // Lookup programs held in these fields get the key first. Each field stays null
                // until a zoom or PerformGUI has created that program, so only lookups already
                // opened from this form take part.
                if (this.ProgPlusiDaj_nazwe_miesiaca_nr != null) { this.ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack); }
                if (this.ProgPlusSGrupWNP != null) { this.ProgPlusSGrupWNP.ProcessKeys(sendKeyBack); }
                if (this.ProgP_Zaklady != null) { this.ProgP_Zaklady.ProcessKeys(sendKeyBack); }
                if (this.ProgPlusSKRST != null) { this.ProgPlusSKRST.ProcessKeys(sendKeyBack); }
                if (this.ProgPrzegladarkahelp_AMNKaSTra_1 != null) { this.ProgPrzegladarkahelp_AMNKaSTra_1.ProcessKeys(sendKeyBack); }
                if (this.ProgP_SGrup != null) { this.ProgP_SGrup.ProcessKeys(sendKeyBack); }
                if (this.ProgP_SRoMaj != null) { this.ProgP_SRoMaj.ProcessKeys(sendKeyBack); }
                if (this.ProgP_SSGW != null) { this.ProgP_SSGW.ProcessKeys(sendKeyBack); }
                if (this.ProgP_Rodzaje_dzialalnosci != null) { this.ProgP_Rodzaje_dzialalnosci.ProcessKeys(sendKeyBack); }
                if (this.ProgP_STyp != null) { this.ProgP_STyp.ProcessKeys(sendKeyBack); }
                if (this.ProgNacisnietoButtonOK != null) { this.ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack); }
                if (this.ProgPlusiNacisnij_klawisz != null) { this.ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack); }
                if (this.ProgPlusWczytaj_Opcje_PROC != null) { this.ProgPlusWczytaj_Opcje_PROC.ProcessKeys(sendKeyBack); }
                # endregion Call Parent Events

                // The execution control decides whether this form may take keys now, given
                // recordInitControl. When it refuses, the whole buffer is cleared rather than left
                // for a later pass.
                if (!this.executionControl.CanAcceptKeys(this, this.recordInitControl))
                {
                    Keyboard.KeyClear();
                    return false;
                }

                // Blocks key handling while this key is being processed. The finally block resets
                // the flag on every path out of the try, including the early returns and
                // exceptions.
                this.executionControl.DisableKeys = true;

                // The buffer is only peeked here. An empty or null result ends the recursive drain
                // before PoolKeyBuffer takes a key off the buffer.
                String eventKey = Keyboard.PeekKeyBuffer();

                if (eventKey == null || eventKey == "")
                {
                    return false;
                }

                eventKey = Keyboard.PoolKeyBuffer();

                # region keyPressed F7
                // F7 counts as consumed only when EventCustomKeyF7_97 returns true. Otherwise the
                // key goes on to the later handlers.
                if (EventDefs.KeyF7.Equals(eventKey) && this.EventCustomKeyF7_97())
                {
                    eventKey = null;
                }
                # endregion keyPressed F7
                # region User Action 20
                // User actions 20 and 19 are always consumed once their handler has run, whatever
                // that handler does.
                if (Keyboard.IsEventKey(eventKey, EventDefs.EventUserAction20))
                {
                    this.EventCustomActivationUser_Action_20();
                    eventKey = null;
                }
                # endregion User Action 20
                # region User Action 19
                if (Keyboard.IsEventKey(eventKey, EventDefs.EventUserAction19))
                {
                    this.EventCustomActivationUser_Action_19();
                    eventKey = null;
                }
                # endregion User Action 19

                #region Global Keystrokes
                // User action 7 is consumed only when its handler returns true.
                if (Keyboard.IsEventKey(eventKey, EventDefs.EventUserAction7) && this.EventCustomActivationUser_Action_7_97())
                {
                    eventKey = null;
                }

                # region Local Defined Functions
                // The main program gets a chance at every remaining key, including null. It
                // consumes the key by returning true.
                if (Main_Program.Main_Program.This.ProcessKeys(eventKey, this)) { eventKey = null; }
                # endregion Local Defined Functions

                # region Close
                if (Keyboard.IsEventKey(eventKey, EventDefs.EventClose))
                {
                    this.Terminate();
                    eventKey = null;
                }
                # endregion Close
                # region Cancel
                // Cancel throws away the current state by reopening the data and loading row 0. If
                // that row cannot be loaded, the form closes instead of binding empty controls.
                if (Keyboard.IsEventKey(eventKey, EventDefs.EventCancel))
                {
                    this.InitDatabase();
                    if (this.RowLoadData(0))
                    {
                        this.BindControls();
                    }
                    else
                    {
                        Terminate();
                    }
                    eventKey = null;
                }
                # endregion Cancel
                # region Exit
                if (Keyboard.IsEventKey(eventKey, EventDefs.EventExit))
                {
                    this.Terminate();
                    eventKey = null;
                }
                # endregion Exit
                # region Zoom (Event)
                // Zoom opens the lookup for whichever field has focus. The field is matched by
                // ContainsFocus or by being the ActiveControl, so a focused child inside the edit
                // control also counts.
                if (Keyboard.IsEventKey(eventKey, EventDefs.EventZoom))
                {
                    if (this.EditVE_Grupa_WNP_SySlownik.ContainsFocus || this.ActiveControl == this.EditVE_Grupa_WNP_SySlownik)
                    {
                        // After one field's lookup runs, eventKey is null, so the null checks in
                        // the later field blocks stop a second lookup for the same key.
                        if (eventKey != null)
                        {
                            // A value the user has typed into the control is copied into the bound
                            // record before the lookup. The lookup then starts from what is on
                            // screen rather than from the last stored value. This happens only
                            // when binding is on and the control is enabled, writable and
                            // user-modified.
                            if (this.executionControl.BindControls && (this.EditVE_Grupa_WNP_SySlownik.Enabled && (!this.EditVE_Grupa_WNP_SySlownik.ReadOnly && this.EditVE_Grupa_WNP_SySlownik.IsUserModified)))
                            {
                                this.VE_Grupa_WNP.SySlownik = this.EditVE_Grupa_WNP_SySlownik.Text;
                            }
                            // The lookup for this field only opens when the WNP flag on the
                            // parent's linked parameter table is set. Otherwise only the plain
                            // ProcessKeys call below runs.
                            if (this.parent.tableAMParAmorLink75.WNP)
                            {
                                // A new lookup instance is taken from the repository and stored in
                                // the field. That lets the parent-events block at the top of
                                // ProcessKeys forward keys to it on later passes. It runs with the
                                // parent's year and the current value, and its returned dictionary
                                // entry replaces the field value.
                                this.ProgPlusSGrupWNP = ClassRepository.Repository.Provide<IPlusSGrupWNP>(this);
                                this.ProgPlusSGrupWNP.Run(this.parent.v0_rok.Rok, this.VE_Grupa_WNP.SySlownik, true);
                                this.VE_Grupa_WNP.SySlownik = this.ProgPlusSGrupWNP.RET_SyGrpWNP.SySlownik;
                                // The nested ProcessKeys calls drain any keys left in the buffer
                                // after the lookup returns, before this pass finishes.
                                this.ProcessKeys(true);
                            }
                            this.ProcessKeys(true);
                            eventKey = null;
                        }
                    }

                    if (this.EditqZakOD_SY_zakladu_Z.ContainsFocus || this.ActiveControl == this.EditqZakOD_SY_zakladu_Z)
                    {
                        if (eventKey != null)
                        {
                            if (this.executionControl.BindControls && (this.EditqZakOD_SY_zakladu_Z.Enabled && (!this.EditqZakOD_SY_zakladu_Z.ReadOnly && this.EditqZakOD_SY_zakladu_Z.IsUserModified)))
                            {
                                // Numeric edit controls hold their value in Value. It is cast to
                                // int because the record field is an int.
                                this.qZakOD.SY_zakladu_Z = (int)this.EditqZakOD_SY_zakladu_Z.Value;
                            }
                            // Both ends of this range (qZakOD and qZakDO) use the same lookup
                            // program and the same year. Only the record field that is read and
                            // written back differs.
                            this.ProgP_Zaklady = ClassRepository.Repository.Provide<IP_Zaklady>(this);
                            this.ProgP_Zaklady.Run(this.parent.v0_rok.Rok, this.qZakOD.SY_zakladu_Z, true);
                            this.qZakOD.SY_zakladu_Z = this.ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            eventKey = null;
                        }
                    }

                    if (this.EditqZakDO_SY_zakladu_Z.ContainsFocus || this.ActiveControl == this.EditqZakDO_SY_zakladu_Z)
                    {
                        if (eventKey != null)
                        {
                            if (this.executionControl.BindControls && (this.EditqZakDO_SY_zakladu_Z.Enabled && (!this.EditqZakDO_SY_zakladu_Z.ReadOnly && this.EditqZakDO_SY_zakladu_Z.IsUserModified)))
                            {
                                this.qZakDO.SY_zakladu_Z = (int)this.EditqZakDO_SY_zakladu_Z.Value;
                            }
                            this.ProgP_Zaklady = ClassRepository.Repository.Provide<IP_Zaklady>(this);
                            this.ProgP_Zaklady.Run(this.parent.v0_rok.Rok, this.qZakDO.SY_zakladu_Z, true);
                            this.qZakDO.SY_zakladu_Z = this.ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            eventKey = null;
                        }
                    }

                    if (this.EditqKRSTOD_KRST.ContainsFocus || this.ActiveControl == this.EditqKRSTOD_KRST)
                    {
                        if (eventKey != null)
                        {
                            if (this.executionControl.BindControls && (this.EditqKRSTOD_KRST.Enabled && (!this.EditqKRSTOD_KRST.ReadOnly && this.EditqKRSTOD_KRST.IsUserModified)))
                            {
                                this.qKRSTOD.KRST = (int)this.EditqKRSTOD_KRST.Value;
                            }
                            this.ProgPlusSKRST = ClassRepository.Repository.Provide<IPlusSKRST>(this);
                            this.ProgPlusSKRST.Run(this.parent.v0_rok.Rok, this.qKRSTOD.KRST, true);
                            // This lookup returns its result as a plain value, RET_SKRST, not as a
                            // record with a SySlownik member like the dictionary lookups.
                            this.qKRSTOD.KRST = this.ProgPlusSKRST.RET_SKRST;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            eventKey = null;
                        }
                    }

                    if (this.EditqKRSTDO_KRST.ContainsFocus || this.ActiveControl == this.EditqKRSTDO_KRST)
                    {
                        if (eventKey != null)
                        {
                            if (this.executionControl.BindControls && (this.EditqKRSTDO_KRST.Enabled && (!this.EditqKRSTDO_KRST.ReadOnly && this.EditqKRSTDO_KRST.IsUserModified)))
                            {
                                this.qKRSTDO.KRST = (int)this.EditqKRSTDO_KRST.Value;
                            }
                            this.ProgPlusSKRST = ClassRepository.Repository.Provide<IPlusSKRST>(this);
                            this.ProgPlusSKRST.Run(this.parent.v0_rok.Rok, this.qKRSTDO.KRST, true);
                            this.qKRSTDO.KRST = this.ProgPlusSKRST.RET_SKRST;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            eventKey = null;
                        }
                    }

                    // The inventory lookup works from the form's own year and month (VE_Rok,
                    // VE_M_c_obr), not from the parent's year. It passes the lower KRST value and
                    // can overwrite all four fields: year, month, KRST and index.
                    if (this.EditqNrInwOD_S_Indeks.ContainsFocus || this.ActiveControl == this.EditqNrInwOD_S_Indeks)
                    {
                        if (eventKey != null)
                        {
                            if (this.executionControl.BindControls && (this.EditqNrInwOD_S_Indeks.Enabled && (!this.EditqNrInwOD_S_Indeks.ReadOnly && this.EditqNrInwOD_S_Indeks.IsUserModified)))
                            {
                                this.qNrInwOD.S_Indeks = this.EditqNrInwOD_S_Indeks.Text;
                            }
                            this.ProgPrzegladarkahelp_AMNKaSTra_1 = ClassRepository.Repository.Provide<IPrzegladarkahelp_AMNKaSTra_1>(this);
                            // After this call, year and month on the form come from PARRok and
                            // PAR_Miesiac. A different month chosen in the lookup therefore
                            // changes what the form shows.
                            this.ProgPrzegladarkahelp_AMNKaSTra_1.Run(this.VE_Rok.Rok, this.VE_M_c_obr.Miesiac, this.qKRSTOD.KRST, this.qNrInwOD.S_Indeks);
                            this.VE_Rok.Rok = this.ProgPrzegladarkahelp_AMNKaSTra_1.PARRok.Rok;
                            this.VE_M_c_obr.Miesiac = this.ProgPrzegladarkahelp_AMNKaSTra_1.PAR_Miesiac.Miesiac;
                            this.qKRSTOD.KRST = this.ProgPrzegladarkahelp_AMNKaSTra_1.RET_KRST;
                            this.qNrInwOD.S_Indeks = this.ProgPrzegladarkahelp_AMNKaSTra_1.RET_NrInw;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            eventKey = null;
                        }
                    }

                    if (this.EditqNrInwDO_S_Indeks.ContainsFocus || this.ActiveControl == this.EditqNrInwDO_S_Indeks)
                    {
                        if (eventKey != null)
                        {
                            if (this.executionControl.BindControls && (this.EditqNrInwDO_S_Indeks.Enabled && (!this.EditqNrInwDO_S_Indeks.ReadOnly && this.EditqNrInwDO_S_Indeks.IsUserModified)))
                            {
                                this.qNrInwDO.S_Indeks = this.EditqNrInwDO_S_Indeks.Text;
                            }
                            this.ProgPrzegladarkahelp_AMNKaSTra_1 = ClassRepository.Repository.Provide<IPrzegladarkahelp_AMNKaSTra_1>(this);
                            // The upper inventory lookup reads and overwrites qKRSTDO.KRST,
                            // the upper tax class, together with year and month.
                            this.ProgPrzegladarkahelp_AMNKaSTra_1.Run(this.VE_Rok.Rok, this.VE_M_c_obr.Miesiac, this.qKRSTDO.KRST, this.qNrInwDO.S_Indeks);
                            this.VE_Rok.Rok = this.ProgPrzegladarkahelp_AMNKaSTra_1.PARRok.Rok;
                            this.VE_M_c_obr.Miesiac = this.ProgPrzegladarkahelp_AMNKaSTra_1.PAR_Miesiac.Miesiac;
                            this.qKRSTDO.KRST = this.ProgPrzegladarkahelp_AMNKaSTra_1.RET_KRST;
                            this.qNrInwDO.S_Indeks = this.ProgPrzegladarkahelp_AMNKaSTra_1.RET_NrInw;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            eventKey = null;
                        }
                    }

                    // From here on, each OD/DO pair follows the same pattern: copy the edited
                    // text, run the lookup with the parent's year, write back RET_…SySlownik.
                    if (this.EditqGrMajOD_SySlownik.ContainsFocus || this.ActiveControl == this.EditqGrMajOD_SySlownik)
                    {
                        if (eventKey != null)
                        {
                            if (this.executionControl.BindControls && (this.EditqGrMajOD_SySlownik.Enabled && (!this.EditqGrMajOD_SySlownik.ReadOnly && this.EditqGrMajOD_SySlownik.IsUserModified)))
                            {
                                this.qGrMajOD.SySlownik = this.EditqGrMajOD_SySlownik.Text;
                            }
                            this.ProgP_SGrup = ClassRepository.Repository.Provide<IP_SGrup>(this);
                            this.ProgP_SGrup.Run(this.parent.v0_rok.Rok, this.qGrMajOD.SySlownik, true);
                            this.qGrMajOD.SySlownik = this.ProgP_SGrup.RET_SyGrpRoMaj.SySlownik;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            eventKey = null;
                        }
                    }

                    if (this.EditqGrMajDO_SySlownik.ContainsFocus || this.ActiveControl == this.EditqGrMajDO_SySlownik)
                    {
                        if (eventKey != null)
                        {
                            if (this.executionControl.BindControls && (this.EditqGrMajDO_SySlownik.Enabled && (!this.EditqGrMajDO_SySlownik.ReadOnly && this.EditqGrMajDO_SySlownik.IsUserModified)))
                            {
                                this.qGrMajDO.SySlownik = this.EditqGrMajDO_SySlownik.Text;
                            }
                            this.ProgP_SGrup = ClassRepository.Repository.Provide<IP_SGrup>(this);
                            this.ProgP_SGrup.Run(this.parent.v0_rok.Rok, this.qGrMajDO.SySlownik, true);
                            this.qGrMajDO.SySlownik = this.ProgP_SGrup.RET_SyGrpRoMaj.SySlownik;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            eventKey = null;
                        }
                    }

                    if (this.EditqRoMajOD_SySlownik.ContainsFocus || this.ActiveControl == this.EditqRoMajOD_SySlownik)
                    {
                        if (eventKey != null)
                        {
                            if (this.executionControl.BindControls && (this.EditqRoMajOD_SySlownik.Enabled && (!this.EditqRoMajOD_SySlownik.ReadOnly && this.EditqRoMajOD_SySlownik.IsUserModified)))
                            {
                                this.qRoMajOD.SySlownik = this.EditqRoMajOD_SySlownik.Text;
                            }
                            this.ProgP_SRoMaj = ClassRepository.Repository.Provide<IP_SRoMaj>(this);
                            this.ProgP_SRoMaj.Run(this.parent.v0_rok.Rok, this.qRoMajOD.SySlownik, true);
                            this.qRoMajOD.SySlownik = this.ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            eventKey = null;
                        }
                    }

                    if (this.EditqRoMajDO_SySlownik.ContainsFocus || this.ActiveControl == this.EditqRoMajDO_SySlownik)
                    {
                        if (eventKey != null)
                        {
                            if (this.executionControl.BindControls && (this.EditqRoMajDO_SySlownik.Enabled && (!this.EditqRoMajDO_SySlownik.ReadOnly && this.EditqRoMajDO_SySlownik.IsUserModified)))
                            {
                                this.qRoMajDO.SySlownik = this.EditqRoMajDO_SySlownik.Text;
                            }
                            this.ProgP_SRoMaj = ClassRepository.Repository.Provide<IP_SRoMaj>(this);
                            this.ProgP_SRoMaj.Run(this.parent.v0_rok.Rok, this.qRoMajDO.SySlownik, true);
                            this.qRoMajDO.SySlownik = this.ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            eventKey = null;
                        }
                    }

                    if (this.EditqSGWOD_SySlownik.ContainsFocus || this.ActiveControl == this.EditqSGWOD_SySlownik)
                    {
                        if (eventKey != null)
                        {
                            if (this.executionControl.BindControls && (this.EditqSGWOD_SySlownik.Enabled && (!this.EditqSGWOD_SySlownik.ReadOnly && this.EditqSGWOD_SySlownik.IsUserModified)))
                            {
                                this.qSGWOD.SySlownik = this.EditqSGWOD_SySlownik.Text;
                            }
                            this.ProgP_SSGW = ClassRepository.Repository.Provide<IP_SSGW>(this);
                            this.ProgP_SSGW.Run(this.parent.v0_rok.Rok, this.qSGWOD.SySlownik, true);
                            this.qSGWOD.SySlownik = this.ProgP_SSGW.RET_SyGoWy.SySlownik;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            eventKey = null;
                        }
                    }

                    if (this.EditqSGWDO_SySlownik.ContainsFocus || this.ActiveControl == this.EditqSGWDO_SySlownik)
                    {
                        if (eventKey != null)
                        {
                            if (this.executionControl.BindControls && (this.EditqSGWDO_SySlownik.Enabled && (!this.EditqSGWDO_SySlownik.ReadOnly && this.EditqSGWDO_SySlownik.IsUserModified)))
                            {
                                this.qSGWDO.SySlownik = this.EditqSGWDO_SySlownik.Text;
                            }
                            this.ProgP_SSGW = ClassRepository.Repository.Provide<IP_SSGW>(this);
                            this.ProgP_SSGW.Run(this.parent.v0_rok.Rok, this.qSGWDO.SySlownik, true);
                            this.qSGWDO.SySlownik = this.ProgP_SSGW.RET_SyGoWy.SySlownik;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            eventKey = null;
                        }
                    }

                    if (this.EditqRodzDzOD_SySlownik.ContainsFocus || this.ActiveControl == this.EditqRodzDzOD_SySlownik)
                    {
                        if (eventKey != null)
                        {
                            if (this.executionControl.BindControls && (this.EditqRodzDzOD_SySlownik.Enabled && (!this.EditqRodzDzOD_SySlownik.ReadOnly && this.EditqRodzDzOD_SySlownik.IsUserModified)))
                            {
                                this.qRodzDzOD.SySlownik = this.EditqRodzDzOD_SySlownik.Text;
                            }
                            this.ProgP_Rodzaje_dzialalnosci = ClassRepository.Repository.Provide<IP_Rodzaje_dzialalnosci>(this);
                            this.ProgP_Rodzaje_dzialalnosci.Run(this.parent.v0_rok.Rok, this.qRodzDzOD.SySlownik, true);
                            this.qRodzDzOD.SySlownik = this.ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            eventKey = null;
                        }
                    }

                    if (this.EditqRodzDzDO_SySlownik.ContainsFocus || this.ActiveControl == this.EditqRodzDzDO_SySlownik)
                    {
                        if (eventKey != null)
                        {
                            if (this.executionControl.BindControls && (this.EditqRodzDzDO_SySlownik.Enabled && (!this.EditqRodzDzDO_SySlownik.ReadOnly && this.EditqRodzDzDO_SySlownik.IsUserModified)))
                            {
                                this.qRodzDzDO.SySlownik = this.EditqRodzDzDO_SySlownik.Text;
                            }
                            this.ProgP_Rodzaje_dzialalnosci = ClassRepository.Repository.Provide<IP_Rodzaje_dzialalnosci>(this);
                            this.ProgP_Rodzaje_dzialalnosci.Run(this.parent.v0_rok.Rok, this.qRodzDzDO.SySlownik, true);
                            this.qRodzDzDO.SySlownik = this.ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            eventKey = null;
                        }
                    }

                    if (this.EditqTypOD_SySlownik.ContainsFocus || this.ActiveControl == this.EditqTypOD_SySlownik)
                    {
                        if (eventKey != null)
                        {
                            if (this.executionControl.BindControls && (this.EditqTypOD_SySlownik.Enabled && (!this.EditqTypOD_SySlownik.ReadOnly && this.EditqTypOD_SySlownik.IsUserModified)))
                            {
                                this.qTypOD.SySlownik = this.EditqTypOD_SySlownik.Text;
                            }
                            this.ProgP_STyp = ClassRepository.Repository.Provide<IP_STyp>(this);
                            this.ProgP_STyp.Run(this.parent.v0_rok.Rok, this.qTypOD.SySlownik, true);
                            this.qTypOD.SySlownik = this.ProgP_STyp.RET_SyTyp.SySlownik;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            eventKey = null;
                        }
                    }

                    if (this.EditqTypDO_SySlownik.ContainsFocus || this.ActiveControl == this.EditqTypDO_SySlownik)
                    {
                        if (eventKey != null)
                        {
                            if (this.executionControl.BindControls && (this.EditqTypDO_SySlownik.Enabled && (!this.EditqTypDO_SySlownik.ReadOnly && this.EditqTypDO_SySlownik.IsUserModified)))
                            {
                                this.qTypDO.SySlownik = this.EditqTypDO_SySlownik.Text;
                            }
                            this.ProgP_STyp = ClassRepository.Repository.Provide<IP_STyp>(this);
                            this.ProgP_STyp.Run(this.parent.v0_rok.Rok, this.qTypDO.SySlownik, true);
                            this.qTypDO.SySlownik = this.ProgP_STyp.RET_SyTyp.SySlownik;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            eventKey = null;
                        }
                    }

                    // Zoom is consumed even when no listed field had focus, so it never reaches
                    // the global handler or the resend.
                    eventKey = null;
                }
                # endregion Zoom (Event)
                # region View Refresh
                // View refresh reloads exactly like Cancel: reopen the data, load row 0, bind, or
                // close if no row is found.
                if (Keyboard.IsEventKey(eventKey, EventDefs.EventViewRefresh))
                {
                    this.InitDatabase();
                    if (this.RowLoadData(0))
                    {
                        this.BindControls();
                    }
                    else
                    {
                        Terminate();
                    }
                    eventKey = null;
                }
                # endregion

                # region keyPressed SHIFT-TAB Previous Field
                // Shift-Tab is left to the active control when that control accepts the key
                // itself. Otherwise a Shift-Tab is sent so that normal focus movement happens.
                if (Keyboard.IsEventKey(eventKey, EventDefs.EventPreviousField))
                {
                    if (!Keyboard.AcceptsKey(eventKey, this.ActiveControl))
                    {
                        Keyboard.SendShiftTabKey();
                    }
                    eventKey = null;
                }
                # endregion keyPressed SHIFT-TAB Previous Field

                # region keyPressed Tab Next Field 
                // Tab is the only global key that can end the drain with true.
                if (Keyboard.IsEventKey(eventKey, EventDefs.EventNextField))
                {
                    // SelectNextControl runs only when the active control does not take Tab
                    // itself, and it moves focus even when sendKeyBack is true. The method returns
                    // true only when focus moved and sendKeyBack is false. That return skips the
                    // recursive call after the finally block, so any keys still buffered stay
                    // queued.
                    if (!Keyboard.AcceptsKey(eventKey, this.ActiveControl) && this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack)
                    {
                        return true;
                    }
                    eventKey = null;
                }
                # endregion keyPressed Tab Next Field

                # region keyPressed Modify Records
                // Modify and Query switch the execution control's mode first. The controls are
                // then rebound so they show the new mode.
                if (Keyboard.IsEventKey(eventKey, EventDefs.EventModifyRecords))
                {
                    this.executionControl.SwitchToUpdate();
                    this.BindControls();
                    eventKey = null;
                }
                # endregion keyPressed Modify Records
                # region keyPressed Query Records
                if (Keyboard.IsEventKey(eventKey, EventDefs.EventQueryRecords))
                {
                    this.executionControl.SwitchToSelect();
                    this.BindControls();
                    eventKey = null;
                }
                # endregion keyPressed Query Records
                #endregion Global Keystrokes

                #region Combine into 1 event
                // Any key still unconsumed goes to the global handler, which returns whatever it
                // did not handle (null if it took the key).
                eventKey = GlobalEventHandler.HandleGlobalEvents(eventKey);

                // Only calls with sendKeyBack true resend an unhandled key. Online_KeyDown passes
                // false, so keys typed straight on the form are dropped here.
                if (sendKeyBack && eventKey != null)
                {
                    Keyboard.SendKeys(eventKey);
                }
                #endregion Combine into 1 event
            }
            finally
            {
                this.executionControl.DisableKeys = false;
            }
            #region OtherKeys
            // Runs after the finally block has reset DisableKeys. The next pass therefore sees
            // keys enabled and handles the next buffered key; an empty buffer ends the chain.
            ProcessKeys(sendKeyBack);
            return false;
            #endregion OtherKeys
        }

        #region InitializeFormMethod
        /// <summary>
        /// Sets up the form: task setup, data opening, and loading of row 0, before any key
        /// handling. ExecuteFlow and BindControls run even when no row was loaded. The form is
        /// closed only after binding.
        /// </summary>
        private void InitializeForm()
        {
            this.TaskInitialize();

            Boolean result = true;

            this.InitDatabase();

            // The true assigned above is always overwritten here. It never reaches the check below
            // on its own.
            result = this.RowLoadData(0);

            // The flow starts from whichever control is active at this point, with no data row
            // argument.
            this.executionControl.ExecuteFlow(this, null, this.ActiveControl);
            this.BindControls();
            if (!result)
            {
                this.Terminate();
            }
        }
        #endregion

        private void Online_Shown(System.Object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Called with a tab position. Each block below fires when tabIndex is one past a given
        /// control's TabIndex, so it acts on the field just left. For example, a month field with
        /// TabIndex 4 triggers its block when tabIndex is 5. Returning false keeps the user at the
        /// current step; true lets the move go ahead.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            if (tabIndex == this.EditVE_M_c_obr_Miesiac.TabIndex + 1)
            {
                // The month lookup runs only when the move came from the keyboard. It fills both
                // the month number and the month name from the lookup's results. ProcessKeys runs
                // in both cases to drain buffered keys.
                if (keyboard)
                {
                    this.ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
                    this.ProgPlusiDaj_nazwe_miesiaca_nr.Run(this.VE_M_c_obr.Miesiac, this.VE_Naz_m_ca.Nazwa_miesiaca, true);
                    this.VE_M_c_obr.Miesiac = this.ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
                    this.VE_Naz_m_ca.Nazwa_miesiaca = this.ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
                    this.ProcessKeys(true);
                }
                this.ProcessKeys(true);
            }
            #region ProgPlusSGrupWNPShared
            if (tabIndex == this.EditVE_Grupa_WNP_SySlownik.TabIndex + 1)
            {
                // Rejects a non-blank group entry that the v_jest_grupa_WNP flag marks as not
                // found, but only when WNP is enabled on the parent and checked on the form. A
                // status message is shown, focus goes back to the group field, and the move is
                // blocked. Esc as the last key skips this check so the user can still leave.
                if (this.parent.tableAMParAmorLink75.WNP && this.parent.tableAMParAmorLink75.WNP && this.VE_WNP.Tak_Nie_P && !Strings.StrEquals(Strings.STrim(this.VE_Grupa_WNP.SySlownik), "") && !this.v_jest_grupa_WNP && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                {
                    FormStack.Stack.MainHandlers.SetStatusMessage("Podana grupa WNP nie występuje w słowniku");
                    Runtime.Focus(this.EditVE_Grupa_WNP_SySlownik);
                    return false;
                }
                // At least one of ST and WNP must be checked, unless the last key was Esc. In that
                // case the move is blocked, but focus is not moved back.
                if (!this.VE_ST.Tak_Nie_P && !this.VE_WNP.Tak_Nie_P && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                {
                    FormStack.Stack.MainHandlers.SetStatusMessage("Należy zaznaczyć ST lub WNP");
                    return false;
                }
                // With WNP unchecked, any group typed earlier is cleared so that a stale value
                // does not stay in the record.
                if (!this.VE_WNP.Tak_Nie_P)
                {
                    this.VE_Grupa_WNP.SySlownik = "";
                }
                // Sets the parent's KRST range. With WNP checked and ST unchecked, both bounds
                // become 0. Otherwise, when VE_Porzadek is "A", the range becomes 0 to 999. In any
                // other case the bounds are left as they were.
                if ((this.VE_WNP.Tak_Nie_P && !this.VE_ST.Tak_Nie_P) || Strings.StrEquals(this.VE_Porzadek, "A"))
                {
                    this.parent.P_KRST_od = this.VE_WNP.Tak_Nie_P && !this.VE_ST.Tak_Nie_P ? 0 : 0;
                    this.parent.P_KRST_do = this.VE_WNP.Tak_Nie_P && !this.VE_ST.Tak_Nie_P ? 0 : 999;
                }
                // Order "A" turns off the three S_ flags: group, subgroup and kind.
                if (Strings.StrEquals(this.VE_Porzadek, "A"))
                {
                    this.VE_S_Grupy.Tak_Nie_P = false;
                    this.VE_S_PodGrupy.Tak_Nie_P = false;
                    this.VE_S_Rodzaj.Tak_Nie_P = false;
                }
                this.ProcessKeys(true);
            }
            #endregion

            #region TabIndexChecks
            // Reaching recordFinalizeControl ends the current row. recordInitControl is shown
            // again and becomes the current control, focus moves back into the form's tab order,
            // and the next row is loaded. For example, with CurrentDataRow at 2, row 3 is
            // requested. When no further row loads, the form closes.
            if (tabIndex == this.recordFinalizeControl.TabIndex)
            {
                this.recordInitControl.Visible = true;
                this.executionControl.CurrentControl = recordInitControl;
                this.SelectNextControl(this, true, true, true, true);
                if (!this.RowLoadData(this.executionControl.CurrentDataRow + 1))
                {
                    this.Terminate();
                }
            }
            #endregion TabIndexChecks
            return true;
        }

        /// <summary>
        /// Each key press on the form is queued in the shared buffer and then processed at once.
        /// Because sendKeyBack is false, keys no handler consumes are not resent.
        /// </summary>
        private void Online_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Keyboard.KeyPut(e.KeyData);
            this.ProcessKeys(false);
        }

        /// <summary>
        /// Matches the standard event-handler signature so BindControls can be attached to control
        /// events. The sender and arguments are ignored.
        /// </summary>
        public virtual void BindControls(System.Object sender, System.EventArgs e)
        {
            this.BindControls();
        }
        #endregion Event Handlers
    }
}
