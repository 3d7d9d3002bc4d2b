/*
 * Handles keyboard input and field navigation for the Online form, a Windows Forms window in the
 * KMPRuntime framework. Online_KeyDown puts each key into the runtime key buffer and calls
 * ProcessKeys, which takes one key from the buffer and passes it through a fixed chain of
 * handlers, then calls itself again for the next key. For the zoom key, ProcessKeys finds the
 * focused edit field and runs a lookup program obtained from ClassRepository, then writes the
 * program's result back into the form's data fields. PerformGUI runs when focus moves: it checks
 * the month and WNP fields and, at the end of a record, loads the next data row. InitializeForm
 * loads row 0 and binds controls before the form is used.
 */
using System;
using System.Collections;

using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.UI;
using RalsaDex;
using ZenteNor.AllPrograms;

using RTL = KMPRuntime.Lang;


namespace ZenteNor.PlusSyntet_podm_zest_obr_i_stanS
{
    public partial class Online : System.Windows.Forms.Form
    {

        /// <summary>
        /// Returns false when no key is waiting, when keys are refused, or after the buffered keys
        /// have been handled. Returns true only when a next-field key moved focus while sendKeyBack
        /// is false. With sendKeyBack true, a key that no handler used is put back into the runtime
        /// buffer.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // The finally block sets DisableKeys back to false on every exit, including the early
            // returns below. That includes the refused-keys return, which happens before
            // DisableKeys is set.
            try
            {
                // Process program nested system events
                if( ProgPlusiDaj_nazwe_miesiaca_nr != null )
                {
                    // Nested lookup programs get the key first. Each Prog field stays non-null
                    // once a lookup has assigned it, so that program keeps taking part in this
                    // chain on later calls.
                    ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys( sendKeyBack );
                }
                if( ProgPlusSGrupWNP != null )
                {
                    ProgPlusSGrupWNP.ProcessKeys( sendKeyBack );
                }
                if( ProgP_Zaklady != null )
                {
                    ProgP_Zaklady.ProcessKeys( sendKeyBack );
                }
                if( ProgPlusSKRST != null )
                {
                    ProgPlusSKRST.ProcessKeys( sendKeyBack );
                }
                if( ProgP_SGrup != null )
                {
                    ProgP_SGrup.ProcessKeys( sendKeyBack );
                }
                if( ProgP_SRoMaj != null )
                {
                    ProgP_SRoMaj.ProcessKeys( sendKeyBack );
                }
                if( ProgP_SSGW != null )
                {
                    ProgP_SSGW.ProcessKeys( sendKeyBack );
                }
                if( ProgP_Rodzaje_dzialalnosci != null )
                {
                    ProgP_Rodzaje_dzialalnosci.ProcessKeys( sendKeyBack );
                }
                if( ProgP_STyp != null )
                {
                    ProgP_STyp.ProcessKeys( sendKeyBack );
                }
                if( ProgNacisnietoButtonOK != null )
                {
                    ProgNacisnietoButtonOK.ProcessKeys( sendKeyBack );
                }
                if( ProgPlusiNacisnij_klawisz != null )
                {
                    ProgPlusiNacisnij_klawisz.ProcessKeys( sendKeyBack );
                }

                // Check for key acceptance
                if (!executionControl.CanAcceptKeys(this, this.recordInitControl))
                {
                    // When the form cannot take keys now, all pending keys are thrown away rather
                    // than left for a later call.
                    RTL.Keyboard.KeyClear();
                    return false;
                }

                // Disable recursions from code
                executionControl.DisableKeys = true;

                // Peek checks whether a key is waiting without taking it out, so an empty buffer
                // returns here and does not reach the recursive call at the end.
                string key = RTL.Keyboard.PeekKeyBuffer();
                if (String.IsNullOrEmpty(key))
                {
                    return false;
                }
                
                // Takes the key out of the buffer. From here on, setting key to null marks it as
                // handled, so it is not sent back at the end.
                key = RTL.Keyboard.PoolKeyBuffer();

                // Handle before form events
                if (Keyboard.IsEventKey(key, EventDefs.EventUserAction20))
                {
                    // The two user-action keys are checked before the main program and the form
                    // handlers, so they take priority over those handlers.
                    EventCustomActivationUser_Action_20();
                    key = null;
                }

                // Handle before form events
                if (Keyboard.IsEventKey(key, EventDefs.EventUserAction19))
                {
                    EventCustomActivationUser_Action_19();
                    key = null;
                }

                // Handle before form events
                if (Main_Program.Main_Program.This.ProcessKeys(key, this))
                {
                    // The main program's handler sees the key before this form's own events, and
                    // it gets the key even if a user action already cleared it to null.
                    key = null;
                }

                // Handle close event
                if (Keyboard.IsEventKey(key, EventDefs.EventClose))
                {
                    // Close and exit both end the form through Terminate.
                    Terminate();
                    key = null;
                }

                // Handle cancel event
                if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
                {
                    // Cancel reloads from the first row. Any edits that were not saved are
                    // replaced when the controls are bound again, and if row 0 cannot be loaded
                    // the form terminates.
                    InitDatabase();
                    if (RowLoadData(0))
                    {
                        BindControls();
                    }
                    else
                    {
                        Terminate();
                    }
                    key = null;
                }

                // Handle exit event
                if (Keyboard.IsEventKey(key, EventDefs.EventExit))
                {
                    Terminate();
                    key = null;
                }

                // Handle zoom event
                if (Keyboard.IsEventKey(key, EventDefs.EventZoom))
                {

                    // Zoom runs the lookup for whichever edit field has focus, checked either by
                    // ContainsFocus or by being the ActiveControl. The key != null checks inside
                    // mean at most one lookup runs for each zoom key.
                    if (this.EditVE_Grupa_WNP_SySlownik.ContainsFocus || this.ActiveControl == this.EditVE_Grupa_WNP_SySlownik)
                    {
                        if (key != null)
                        {

                            // Bind control to Data Area
                            if (executionControl.BindControls && EditVE_Grupa_WNP_SySlownik.Enabled && !EditVE_Grupa_WNP_SySlownik.ReadOnly && EditVE_Grupa_WNP_SySlownik.IsUserModified)
                            {
                                // The typed text is copied into the data field first, only when
                                // the control is editable and the user changed it, so the lookup
                                // starts from what the user entered.
                                this.VE_Grupa_WNP.SySlownik = this.EditVE_Grupa_WNP_SySlownik.Text;
                            }
                            // This lookup runs only when the parent's WNP parameter is set. The
                            // key is still marked handled either way.
                            if (parent.tableAMParAmorLink68.WNP)
                            {
                                // Each zoom gets the program instance from the repository and
                                // keeps it in the field, which puts it into the nested-program
                                // loop at the top of ProcessKeys.
                                ProgPlusSGrupWNP = ClassRepository.Repository.Provide<IPlusSGrupWNP>(this);
                                // The lookup is given the parent's year and the current value. Its
                                // RET result then replaces the data field.
                                ProgPlusSGrupWNP.Run(this.parent.v0_rok.Rok, this.VE_Grupa_WNP.SySlownik, true);
                                this.VE_Grupa_WNP.SySlownik = ProgPlusSGrupWNP.RET_SyGrpWNP.SySlownik;
                                // Nested programs system events
                                ProcessKeys(true);
                            }
                            // Nested programs system events
                            ProcessKeys(true);
                            // ProcessKeys(true) drains any keys the lookup left in the buffer.
                            // With sendKeyBack true, keys that are not used are put back instead
                            // of being lost.
                            key = null;
                        }
                    }

                    // Establishment number range, start field. The value comes from a numeric
                    // control, and Value is cast to int before the lookup uses it.
                    if (this.EditqZakOD_SY_zakladu_Z.ContainsFocus || this.ActiveControl == this.EditqZakOD_SY_zakladu_Z)
                    {
                        if (key != null)
                        {

                            // Bind control to Data Area
                            if (executionControl.BindControls && EditqZakOD_SY_zakladu_Z.Enabled && !EditqZakOD_SY_zakladu_Z.ReadOnly && EditqZakOD_SY_zakladu_Z.IsUserModified)
                            {
                                this.qZakOD.SY_zakladu_Z = (int) this.EditqZakOD_SY_zakladu_Z.Value;
                            }
                            ProgP_Zaklady = ClassRepository.Repository.Provide<IP_Zaklady>(this);
                            ProgP_Zaklady.Run(this.parent.v0_rok.Rok, this.qZakOD.SY_zakladu_Z, true);
                            // The value is copied back from RET_Symbol whether or not anything was
                            // picked in the lookup.
                            this.qZakOD.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
                            // Nested programs system events
                            ProcessKeys(true);
                            // Nested programs system events
                            ProcessKeys(true);
                            key = null;
                        }
                    }

                    // End of the establishment range; same lookup program as the start field.
                    if (this.EditqZakDO_SY_zakladu_Z.ContainsFocus || this.ActiveControl == this.EditqZakDO_SY_zakladu_Z)
                    {
                        if (key != null)
                        {

                            // Bind control to Data Area
                            if (executionControl.BindControls && EditqZakDO_SY_zakladu_Z.Enabled && !EditqZakDO_SY_zakladu_Z.ReadOnly && EditqZakDO_SY_zakladu_Z.IsUserModified)
                            {
                                this.qZakDO.SY_zakladu_Z = (int) this.EditqZakDO_SY_zakladu_Z.Value;
                            }
                            ProgP_Zaklady = ClassRepository.Repository.Provide<IP_Zaklady>(this);
                            ProgP_Zaklady.Run(this.parent.v0_rok.Rok, this.qZakDO.SY_zakladu_Z, true);
                            this.qZakDO.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
                            // Nested programs system events
                            ProcessKeys(true);
                            // Nested programs system events
                            ProcessKeys(true);
                            key = null;
                        }
                    }

                    // KRST range start. Unlike the dictionary lookups, RET_SKRST is used directly
                    // as an int instead of taking a field of a returned record.
                    if (this.EditqKRSTOD_KRST.ContainsFocus || this.ActiveControl == this.EditqKRSTOD_KRST)
                    {
                        if (key != null)
                        {

                            // Bind control to Data Area
                            if (executionControl.BindControls && EditqKRSTOD_KRST.Enabled && !EditqKRSTOD_KRST.ReadOnly && EditqKRSTOD_KRST.IsUserModified)
                            {
                                this.qKRSTOD.KRST = (int) this.EditqKRSTOD_KRST.Value;
                            }
                            ProgPlusSKRST = ClassRepository.Repository.Provide<IPlusSKRST>(this);
                            ProgPlusSKRST.Run(this.parent.v0_rok.Rok, this.qKRSTOD.KRST, true);
                            this.qKRSTOD.KRST = ProgPlusSKRST.RET_SKRST;
                            // Nested programs system events
                            ProcessKeys(true);
                            // Nested programs system events
                            ProcessKeys(true);
                            key = null;
                        }
                    }

                    // KRST range end, using the same program and the same write-back as the start
                    // field.
                    if (this.EditqKRSTDO_KRST.ContainsFocus || this.ActiveControl == this.EditqKRSTDO_KRST)
                    {
                        if (key != null)
                        {

                            // Bind control to Data Area
                            if (executionControl.BindControls && EditqKRSTDO_KRST.Enabled && !EditqKRSTDO_KRST.ReadOnly && EditqKRSTDO_KRST.IsUserModified)
                            {
                                this.qKRSTDO.KRST = (int) this.EditqKRSTDO_KRST.Value;
                            }
                            ProgPlusSKRST = ClassRepository.Repository.Provide<IPlusSKRST>(this);
                            ProgPlusSKRST.Run(this.parent.v0_rok.Rok, this.qKRSTDO.KRST, true);
                            this.qKRSTDO.KRST = ProgPlusSKRST.RET_SKRST;
                            // Nested programs system events
                            ProcessKeys(true);
                            // Nested programs system events
                            ProcessKeys(true);
                            key = null;
                        }
                    }

                    // Group range start and end both use the P_SGrup lookup and write back
                    // RET_SyGrpRoMaj.SySlownik.
                    if (this.EditqGrMajOD_SySlownik.ContainsFocus || this.ActiveControl == this.EditqGrMajOD_SySlownik)
                    {
                        if (key != null)
                        {

                            // Bind control to Data Area
                            if (executionControl.BindControls && EditqGrMajOD_SySlownik.Enabled && !EditqGrMajOD_SySlownik.ReadOnly && EditqGrMajOD_SySlownik.IsUserModified)
                            {
                                this.qGrMajOD.SySlownik = this.EditqGrMajOD_SySlownik.Text;
                            }
                            ProgP_SGrup = ClassRepository.Repository.Provide<IP_SGrup>(this);
                            ProgP_SGrup.Run(this.parent.v0_rok.Rok, this.qGrMajOD.SySlownik, true);
                            // The text written back here replaces the edit field's content when
                            // the controls are bound again.
                            this.qGrMajOD.SySlownik = ProgP_SGrup.RET_SyGrpRoMaj.SySlownik;
                            // Nested programs system events
                            ProcessKeys(true);
                            // Nested programs system events
                            ProcessKeys(true);
                            key = null;
                        }
                    }

                    if (this.EditqGrMajDO_SySlownik.ContainsFocus || this.ActiveControl == this.EditqGrMajDO_SySlownik)
                    {
                        if (key != null)
                        {

                            // Bind control to Data Area
                            if (executionControl.BindControls && EditqGrMajDO_SySlownik.Enabled && !EditqGrMajDO_SySlownik.ReadOnly && EditqGrMajDO_SySlownik.IsUserModified)
                            {
                                this.qGrMajDO.SySlownik = this.EditqGrMajDO_SySlownik.Text;
                            }
                            ProgP_SGrup = ClassRepository.Repository.Provide<IP_SGrup>(this);
                            ProgP_SGrup.Run(this.parent.v0_rok.Rok, this.qGrMajDO.SySlownik, true);
                            this.qGrMajDO.SySlownik = ProgP_SGrup.RET_SyGrpRoMaj.SySlownik;
                            // Nested programs system events
                            ProcessKeys(true);
                            // Nested programs system events
                            ProcessKeys(true);
                            key = null;
                        }
                    }

                    // The RoMaj range fields use the P_SRoMaj lookup.
                    if (this.EditqRoMajOD_SySlownik.ContainsFocus || this.ActiveControl == this.EditqRoMajOD_SySlownik)
                    {
                        if (key != null)
                        {

                            // Bind control to Data Area
                            if (executionControl.BindControls && EditqRoMajOD_SySlownik.Enabled && !EditqRoMajOD_SySlownik.ReadOnly && EditqRoMajOD_SySlownik.IsUserModified)
                            {
                                this.qRoMajOD.SySlownik = this.EditqRoMajOD_SySlownik.Text;
                            }
                            ProgP_SRoMaj = ClassRepository.Repository.Provide<IP_SRoMaj>(this);
                            ProgP_SRoMaj.Run(this.parent.v0_rok.Rok, this.qRoMajOD.SySlownik, true);
                            this.qRoMajOD.SySlownik = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
                            // Nested programs system events
                            ProcessKeys(true);
                            // Nested programs system events
                            ProcessKeys(true);
                            key = null;
                        }
                    }

                    if (this.EditqRoMajDO_SySlownik.ContainsFocus || this.ActiveControl == this.EditqRoMajDO_SySlownik)
                    {
                        if (key != null)
                        {

                            // Bind control to Data Area
                            if (executionControl.BindControls && EditqRoMajDO_SySlownik.Enabled && !EditqRoMajDO_SySlownik.ReadOnly && EditqRoMajDO_SySlownik.IsUserModified)
                            {
                                this.qRoMajDO.SySlownik = this.EditqRoMajDO_SySlownik.Text;
                            }
                            ProgP_SRoMaj = ClassRepository.Repository.Provide<IP_SRoMaj>(this);
                            ProgP_SRoMaj.Run(this.parent.v0_rok.Rok, this.qRoMajDO.SySlownik, true);
                            this.qRoMajDO.SySlownik = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
                            // Nested programs system events
                            ProcessKeys(true);
                            // Nested programs system events
                            ProcessKeys(true);
                            key = null;
                        }
                    }

                    // The SGW range fields use the P_SSGW lookup.
                    if (this.EditqSGWOD_SySlownik.ContainsFocus || this.ActiveControl == this.EditqSGWOD_SySlownik)
                    {
                        if (key != null)
                        {

                            // Bind control to Data Area
                            if (executionControl.BindControls && EditqSGWOD_SySlownik.Enabled && !EditqSGWOD_SySlownik.ReadOnly && EditqSGWOD_SySlownik.IsUserModified)
                            {
                                this.qSGWOD.SySlownik = this.EditqSGWOD_SySlownik.Text;
                            }
                            ProgP_SSGW = ClassRepository.Repository.Provide<IP_SSGW>(this);
                            ProgP_SSGW.Run(this.parent.v0_rok.Rok, this.qSGWOD.SySlownik, true);
                            this.qSGWOD.SySlownik = ProgP_SSGW.RET_SyGoWy.SySlownik;
                            // Nested programs system events
                            ProcessKeys(true);
                            // Nested programs system events
                            ProcessKeys(true);
                            key = null;
                        }
                    }

                    if (this.EditqSGWDO_SySlownik.ContainsFocus || this.ActiveControl == this.EditqSGWDO_SySlownik)
                    {
                        if (key != null)
                        {

                            // Bind control to Data Area
                            if (executionControl.BindControls && EditqSGWDO_SySlownik.Enabled && !EditqSGWDO_SySlownik.ReadOnly && EditqSGWDO_SySlownik.IsUserModified)
                            {
                                this.qSGWDO.SySlownik = this.EditqSGWDO_SySlownik.Text;
                            }
                            ProgP_SSGW = ClassRepository.Repository.Provide<IP_SSGW>(this);
                            ProgP_SSGW.Run(this.parent.v0_rok.Rok, this.qSGWDO.SySlownik, true);
                            this.qSGWDO.SySlownik = ProgP_SSGW.RET_SyGoWy.SySlownik;
                            // Nested programs system events
                            ProcessKeys(true);
                            // Nested programs system events
                            ProcessKeys(true);
                            key = null;
                        }
                    }

                    // The activity-type range fields use the P_Rodzaje_dzialalnosci lookup.
                    if (this.EditqRodzDzOD_SySlownik.ContainsFocus || this.ActiveControl == this.EditqRodzDzOD_SySlownik)
                    {
                        if (key != null)
                        {

                            // Bind control to Data Area
                            if (executionControl.BindControls && EditqRodzDzOD_SySlownik.Enabled && !EditqRodzDzOD_SySlownik.ReadOnly && EditqRodzDzOD_SySlownik.IsUserModified)
                            {
                                this.qRodzDzOD.SySlownik = this.EditqRodzDzOD_SySlownik.Text;
                            }
                            ProgP_Rodzaje_dzialalnosci = ClassRepository.Repository.Provide<IP_Rodzaje_dzialalnosci>(this);
                            ProgP_Rodzaje_dzialalnosci.Run(this.parent.v0_rok.Rok, this.qRodzDzOD.SySlownik, true);
                            this.qRodzDzOD.SySlownik = ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
                            // Nested programs system events
                            ProcessKeys(true);
                            // Nested programs system events
                            ProcessKeys(true);
                            key = null;
                        }
                    }

                    if (this.EditqRodzDzDO_SySlownik.ContainsFocus || this.ActiveControl == this.EditqRodzDzDO_SySlownik)
                    {
                        if (key != null)
                        {

                            // Bind control to Data Area
                            if (executionControl.BindControls && EditqRodzDzDO_SySlownik.Enabled && !EditqRodzDzDO_SySlownik.ReadOnly && EditqRodzDzDO_SySlownik.IsUserModified)
                            {
                                this.qRodzDzDO.SySlownik = this.EditqRodzDzDO_SySlownik.Text;
                            }
                            ProgP_Rodzaje_dzialalnosci = ClassRepository.Repository.Provide<IP_Rodzaje_dzialalnosci>(this);
                            ProgP_Rodzaje_dzialalnosci.Run(this.parent.v0_rok.Rok, this.qRodzDzDO.SySlownik, true);
                            this.qRodzDzDO.SySlownik = ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
                            // Nested programs system events
                            ProcessKeys(true);
                            // Nested programs system events
                            ProcessKeys(true);
                            key = null;
                        }
                    }

                    // The type range fields use the P_STyp lookup. This is the last of the
                    // zoomable fields.
                    if (this.EditqTypOD_SySlownik.ContainsFocus || this.ActiveControl == this.EditqTypOD_SySlownik)
                    {
                        if (key != null)
                        {

                            // Bind control to Data Area
                            if (executionControl.BindControls && EditqTypOD_SySlownik.Enabled && !EditqTypOD_SySlownik.ReadOnly && EditqTypOD_SySlownik.IsUserModified)
                            {
                                this.qTypOD.SySlownik = this.EditqTypOD_SySlownik.Text;
                            }
                            ProgP_STyp = ClassRepository.Repository.Provide<IP_STyp>(this);
                            ProgP_STyp.Run(this.parent.v0_rok.Rok, this.qTypOD.SySlownik, true);
                            this.qTypOD.SySlownik = ProgP_STyp.RET_SyTyp.SySlownik;
                            // Nested programs system events
                            ProcessKeys(true);
                            // Nested programs system events
                            ProcessKeys(true);
                            key = null;
                        }
                    }

                    if (this.EditqTypDO_SySlownik.ContainsFocus || this.ActiveControl == this.EditqTypDO_SySlownik)
                    {
                        if (key != null)
                        {

                            // Bind control to Data Area
                            if (executionControl.BindControls && EditqTypDO_SySlownik.Enabled && !EditqTypDO_SySlownik.ReadOnly && EditqTypDO_SySlownik.IsUserModified)
                            {
                                this.qTypDO.SySlownik = this.EditqTypDO_SySlownik.Text;
                            }
                            ProgP_STyp = ClassRepository.Repository.Provide<IP_STyp>(this);
                            ProgP_STyp.Run(this.parent.v0_rok.Rok, this.qTypDO.SySlownik, true);
                            this.qTypDO.SySlownik = ProgP_STyp.RET_SyTyp.SySlownik;
                            // Nested programs system events
                            ProcessKeys(true);
                            // Nested programs system events
                            ProcessKeys(true);
                            key = null;
                        }
                    }


                    // The zoom key counts as handled even when no listed field had focus, so it is
                    // never sent back.
                    key = null;
                }

                // Handle refresh event
                if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
                {
                    // Refresh reloads data in the same way as cancel.
                    InitDatabase();
                    if (RowLoadData(0))
                    {
                        BindControls();
                    }
                    else
                    {
                        Terminate();
                    }
                    key = null;
                }

                // Handle previous field event
                if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
                {
                    // When the active control does not use the key itself, previous-field sends
                    // Shift+Tab as a key instead of moving focus directly.
                    if (!Keyboard.AcceptsKey(key, ActiveControl))
                        Keyboard.SendShiftTabKey();
                    key = null;
                }

                // Handle next field event
                if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
                {
                    // SelectNextControl wraps around past the last control. When focus moved and
                    // this call came from KeyDown (sendKeyBack false), the method returns at once,
                    // and keys still in the buffer are not drained here.
                    if (!Keyboard.AcceptsKey(key, ActiveControl))
                        if (SelectNextControl(ActiveControl, true, true, true, true) && !sendKeyBack)
                            return true;
                    key = null;
                }

                // Handle modify records event
                if (Keyboard.IsEventKey(key, EventDefs.EventModifyRecords))
                {
                    // Switches the execution mode to update and binds again, so the controls
                    // reflect that mode.
                    executionControl.SwitchToUpdate();
                    BindControls();
                    key = null;
                }

                // Handle query records event
                if (Keyboard.IsEventKey(key, EventDefs.EventQueryRecords))
                {
                    // Switches to select mode and binds the controls again in the same way.
                    executionControl.SwitchToSelect();
                    BindControls();
                    key = null;
                }

                // Handle global event
                key = GlobalEventHandler.HandleGlobalEvents(key);

                // Send key back
                if (sendKeyBack && (key != null))
                        RTL.Keyboard.SendKeys(key);
            }
            finally
            {
                // Enable recursions from code
                executionControl.DisableKeys = false;
            }

            // Check keys again if send back
            ProcessKeys(sendKeyBack);

            // Reached only after a key was taken from the buffer. The recursive call just above
            // handles the next buffered key, so each call handles one key until the buffer is
            // empty, keys are refused, or the next-field branch returns true.
            return false;
        }

        /// <summary>
        /// The order matters: the task is initialized, then the database, then the first row is
        /// loaded. The flow is run and the controls are bound before the load result is checked, so
        /// Terminate runs on a form that is already bound.
        /// </summary>
        private void InitializeForm()
        {
            TaskInitialize();
            // Despite its name, closed holds whether RowLoadData(0) succeeded. False leads to
            // Terminate.
            bool closed = true;

            InitDatabase();
            closed = RowLoadData(0);

            // Initialize controls
            executionControl.ExecuteFlow(this, null, this.ActiveControl);
            BindControls();

            // Check closure
            if (! closed)
            {
                Terminate();
                return;
            }
            return;
        }

        private void Online_Shown(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Called as focus moves. A check fires when tabIndex is one past a field's own TabIndex,
        /// which means focus has just left that field. For example, if the month edit has TabIndex
        /// 4, a call with tabIndex 5 runs the month lookup. Returning false keeps focus from moving
        /// on.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {

            if (tabIndex == this.EditVE_M_c_obr_Miesiac.TabIndex + 1)
            {
                if (keyboard)
                {
                    // The month lookup runs only when the move came from the keyboard.
                    // ProcessKeys(true) runs in both cases.
                    ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
                    // The current month number and name are passed in. Both are replaced by what
                    // the program returns, so a typed number is normalized and its name filled in.
                    ProgPlusiDaj_nazwe_miesiaca_nr.Run(this.VE_M_c_obr.Miesiac, this.VE_Naz_m_ca.Nazwa_miesiaca, true);
                    this.VE_M_c_obr.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
                    this.VE_Naz_m_ca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;

                    // Nested programs system events
                    ProcessKeys(true);
                }

                // Nested programs system events
                ProcessKeys(true);
            }

            if (tabIndex == this.EditVE_Grupa_WNP_SySlownik.TabIndex + 1)
            {
                if (parent.tableAMParAmorLink68.WNP)
                {
                    // The Esc check on the last key lets the user leave without this check. A
                    // checked WNP with a trimmed, non-empty group that v_jest_grupa_WNP marks as
                    // not found shows a status message saying the group is not in the dictionary,
                    // puts focus back on the group field, and stops the move.
                    if (parent.tableAMParAmorLink68.WNP && VE_WNP.Tak_Nie_P && !Strings.StrEquals(Strings.STrim(VE_Grupa_WNP.SySlownik), "") && !(v_jest_grupa_WNP) && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                    {
                        FormStack.Stack.MainHandlers.SetStatusMessage("Podana grupa WNP nie występuje w słowniku");
                        RTL.Runtime.Focus(this.EditVE_Grupa_WNP_SySlownik);
                        return false;
                    }
                }

                // At least one of the ST and WNP boxes must be checked unless Esc was pressed.
                // Unlike the group check, this one shows a message but does not move focus back.
                if (!VE_WNP.Tak_Nie_P && !VE_ST.Tak_Nie_P && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                {
                    FormStack.Stack.MainHandlers.SetStatusMessage("Należy zaznaczyć ST lub WNP");
                    return false;
                }

                // An unchecked WNP clears the group, so a group left over from before does not
                // stay.
                if (!VE_WNP.Tak_Nie_P)
                {
                    VE_Grupa_WNP.SySlownik = "";
                }

                if (VE_WNP.Tak_Nie_P && !VE_ST.Tak_Nie_P)
                {
                    // Inside this branch both conditional expressions take their true arm, so
                    // P_KRST_od and P_KRST_do are both set to 0.
                    parent.P_KRST_od = VE_WNP.Tak_Nie_P && !VE_ST.Tak_Nie_P ? 0 : 0;
                    parent.P_KRST_do = VE_WNP.Tak_Nie_P && !VE_ST.Tak_Nie_P ? 0 : 999;
                }

                // Nested programs system events
                ProcessKeys(true);
            }

            // The finalize control marks the end of the current record. It is compared with its
            // own TabIndex, not TabIndex + 1 as for the fields above.
            if (tabIndex == this.recordFinalizeControl.TabIndex)
            {
                // The init control is made visible and current, and focus goes to the first
                // control of the form before the next row is loaded.
                this.recordInitControl.Visible = true;
                this.executionControl.CurrentControl = this.recordInitControl;
                this.SelectNextControl(this, true, true, true, true);
                // Loads the row after the current one. When there is none, or the load fails, the
                // form terminates. The method still returns true.
                if (! RowLoadData(this.executionControl.CurrentDataRow + 1))
                {
                    Terminate();
                }
            }
            return true;
        }

        /// <summary>
        /// Every key press goes through the runtime key buffer, not straight to the handlers.
        /// ProcessKeys(false) then handles it, and keys that no handler uses are dropped instead of
        /// being sent back.
        /// </summary>
        private void Online_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            RTL.Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }

        /// <summary>
        /// Matches the EventHandler signature so that BindControls can be attached to control
        /// events. It ignores sender and e.
        /// </summary>
        public virtual void BindControls(object sender, System.EventArgs e)
        {
            BindControls();
        }

    }
}
