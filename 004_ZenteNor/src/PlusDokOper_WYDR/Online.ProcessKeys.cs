/*
 * Drives the Online form's keyboard loop, row loading and closing. ProcessKeys first forwards key
 * handling to each sub-program it currently holds. It then takes one key from the keyboard buffer
 * and tests it against a fixed series of events and zoom lookups, then calls itself again, so the
 * buffer is worked off one key per call. Each branch that handles a key sets it to null. A key
 * left unhandled goes to the global handler and, when sendKeyBack is true, back to the keyboard.
 * The zoom lookups fill the Prog* fields that CloseForm closes and ProcessKeys forwards to, and
 * executionControl's DisableKeys, BindControls and CurrentDataRow flags are shared state raised
 * and lowered around each step.
 */
namespace ZenteNor.PlusDokOper_WYDR
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;
    using KMPRuntime.Flow;
    
    public partial class Online : System.Windows.Forms.Form
    {
        /// <summary>
        /// Closes each sub-program form that has been created, in a fixed order, before this form
        /// itself. Fields that are still null were never filled by a zoom lookup and are skipped.
        /// </summary>
        public virtual void CloseForm()
        {
            if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
            {
                ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
            }
            if (ProgPlusiKomunikat_Plus_zabezp_ != null)
            {
                ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
            }
            if (ProgP_Zaklady != null)
            {
                ProgP_Zaklady.CloseForm();
            }
            if (ProgPlusSKRST != null)
            {
                ProgPlusSKRST.CloseForm();
            }
            if (ProgP_Kartoteka_PRZEG != null)
            {
                ProgP_Kartoteka_PRZEG.CloseForm();
            }
            if (ProgP_SRoMaj != null)
            {
                ProgP_SRoMaj.CloseForm();
            }
            if (ProgP_SSGW != null)
            {
                ProgP_SSGW.CloseForm();
            }
            if (ProgP_Rodzaje_dzialalnosci != null)
            {
                ProgP_Rodzaje_dzialalnosci.CloseForm();
            }
            if (ProgP_STyp != null)
            {
                ProgP_STyp.CloseForm();
            }
            if (ProgDokumentyZrodlowe != null)
            {
                ProgDokumentyZrodlowe.CloseForm();
            }
            if (ProgP_DokOper_PRZEG != null)
            {
                ProgP_DokOper_PRZEG.CloseForm();
            }
            if (ProgNacisnietoButtonOK != null)
            {
                ProgNacisnietoButtonOK.CloseForm();
            }
            if (ProgPlusiNacisnij_klawisz != null)
            {
                ProgPlusiNacisnij_klawisz.CloseForm();
            }
            if (ProgPlusWczytaj_Opcje_PROC != null)
            {
                ProgPlusWczytaj_Opcje_PROC.CloseForm();
            }
            // The form closes itself only while it is visible; when executionControl reports
            // IsOnClosed, the Close call is skipped.
            if (this.Visible && !executionControl.IsOnClosed)
            {
                this.Close();
            }
        }
        /// <summary>
        /// A click on the form's surface hands focus back to the control executionControl treats as
        /// current, but only while it is active; otherwise the click does nothing.
        /// </summary>
        private void Online_Click(System.Object sender, System.EventArgs e)
        {
            if (executionControl.IsActive)
            {
                executionControl.FocusCurrent();
            }
        }
        /// <summary>
        /// Loads data for RowNumber and reports whether it did. Keys are disabled for the whole
        /// call and re-enabled on every return path. GetNew is set to true and never changed, so
        /// any call made while CurrentDataRow is not -1 returns false right after the optional
        /// finalize step, without loading. Example: a first RowLoadData(0) with CurrentDataRow at
        /// -1 loads and sets CurrentDataRow to 0; a second RowLoadData(0) then returns false.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            bool LoadData;
            bool GetNew = true;
            executionControl.DisableKeys = true;
            // Pending edits on the current row are finalized first, and only when editing is on,
            // the form is dirty and a row is current.
            if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1)
            {
                RowFinalize();
            }
            if (executionControl.CurrentDataRow != -1)
            {
                if (GetNew)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            // Binding is off while DataInitialize writes the fields and CurrentDataRow is set to
            // the new row; it is back on before any BindControls call.
            executionControl.BindControls = false;
            LoadData = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            executionControl.BindControls = true;
            // DataInitialize always returns true, so this is the branch taken. Controls are bound
            // and the dirty flag reset before RowInitialize runs, then bound again so values
            // RowInitialize sets also show in the controls.
            if (LoadData)
            {
                BindControls();
                ResetDirty();
                executionControl.DisableKeys = false;
                RowInitialize();
                BindControls();
                return true;
            }
            else
            {
                // The failure path still clears the dirty flag and re-enables keys, but neither
                // binds controls nor runs RowInitialize.
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }
        /// <summary>
        /// Sets the form's starting values; RowNumber is not used. Update handlers are unregistered
        /// around the assignment so setting v_F7_Opcje does not fire them, then registered again.
        /// Always returns true.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            this.UnregisterUpdateHandlers();
            v_F7_Opcje = "F7 Opcje";
            this.RegisterUpdateHandlers();
            return true;
        }
        /// <summary>
        /// Handles one buffered key, then calls itself, so it runs until the buffer is empty, keys
        /// cannot be accepted, or a next-field move returns early. Returns true only on that
        /// next-field path and false otherwise. sendKeyBack decides whether a key no branch handled
        /// is put back with SendKeys; the zoom lookups call this with true. Each key adds a stack
        /// frame, so a long buffer gives deep recursion.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {
                // Every sub-program that exists gets its own ProcessKeys, with the same
                // sendKeyBack, before this form reads the buffer.
                if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
                {
                    ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
                }
                if (ProgPlusiKomunikat_Plus_zabezp_ != null)
                {
                    ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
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
                // When executionControl will not let this form take keys, the whole buffer is
                // cleared and false returned; the finally block re-enables keys here too.
                if (!executionControl.CanAcceptKeys(this, recordInitControl))
                {
                    Keyboard.KeyClear();
                    return false;
                }
                // Keys stay disabled until the finally block, including on every early return
                // below.
                executionControl.DisableKeys = true;
                String Key;
                // The buffer is only peeked first, so an empty buffer ends this call, and with it
                // the chain of self-calls, without consuming anything.
                Key = Keyboard.PeekKeyBuffer();
                if (String.IsNullOrEmpty(Key))
                {
                    return false;
                }
                // From here the key is removed from the buffer; if no branch handles it, only the
                // send-back at the end can put it back.
                Key = Keyboard.PoolKeyBuffer();
                // Thanks to the short-circuit, the F7 handler runs only for F7, and the key is
                // consumed only when the handler returns true; otherwise it falls through to the
                // later checks.
                if ((Key == EventDefs.KeyF7) && EventCustomKeyF7_96())
                {
                    Key = null;
                }
                // User actions 20 and 19 are always consumed once their handler has run.
                if (Keyboard.IsEventKey(Key, EventDefs.EventUserAction20))
                {
                    EventCustomActivationUser_Action_20();
                    Key = null;
                }
                if (Keyboard.IsEventKey(Key, EventDefs.EventUserAction19))
                {
                    EventCustomActivationUser_Action_19();
                    Key = null;
                }
                // Action 7 is consumed only when its handler returns true, as with F7.
                if (Keyboard.IsEventKey(Key, EventDefs.EventUserAction7) && EventCustomActivationUser_Action_7_96())
                {
                    Key = null;
                }
                // The main program's key handler is consulted before this form's own close, cancel
                // and zoom branches, so it can take those keys first.
                if (Main_Program.Main_Program.This.ProcessKeys(Key, this))
                {
                    Key = null;
                }
                // Close and Exit both terminate the form directly, without touching row data.
                if (Keyboard.IsEventKey(Key, EventDefs.EventClose))
                {
                    Terminate();
                    Key = null;
                }
                // Cancel reloads row 0 and rebinds when RowLoadData succeeds, and terminates the
                // form when it fails. Because RowLoadData returns false whenever a row is current,
                // the trace after an earlier load is: CurrentDataRow is 0, RowLoadData(0) returns
                // false, Terminate runs.
                if (Keyboard.IsEventKey(Key, EventDefs.EventCancel))
                {
                    if (RowLoadData(0))
                    {
                        BindControls();
                    }
                    else
                    {
                        Terminate();
                    }
                    Key = null;
                }
                if (Keyboard.IsEventKey(Key, EventDefs.EventExit))
                {
                    Terminate();
                    Key = null;
                }
                // Zoom opens the lookup that belongs to the focused field. A field counts as
                // focused when it or a child holds focus, or when it is the form's ActiveControl.
                // Each branch also tests Key != null and clears Key once its picker has run, so at
                // most one picker opens per key even if two tests match.
                if (Keyboard.IsEventKey(Key, EventDefs.EventZoom))
                {
                    if (EditqZakOD_SY_zakladu_Z.ContainsFocus || (this.ActiveControl == EditqZakOD_SY_zakladu_Z))
                    {
                        if (Key != null)
                        {
                            // Before the picker opens, a value the user typed is copied into the
                            // field, so the lookup starts from it; this happens only while binding
                            // is on and the edit is enabled, writable and modified by the user.
                            if (executionControl.BindControls && EditqZakOD_SY_zakladu_Z.Enabled && !EditqZakOD_SY_zakladu_Z.ReadOnly && EditqZakOD_SY_zakladu_Z.IsUserModified)
                            {
                                qZakOD.SY_zakladu_Z = (int)EditqZakOD_SY_zakladu_Z.Value;
                            }
                            // The picker comes from the class repository with this form as owner
                            // and is stored in ProgP_Zaklady, which is how CloseForm and the
                            // forwarding at the top of ProcessKeys reach it.
                            ProgP_Zaklady = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zaklady>(this);
                            // Run gets the parent's year and the current symbol; the symbol it
                            // returns then replaces qZakOD.SY_zakladu_Z whatever it is.
                            ProgP_Zaklady.Run(parent.v0_rok.Rok, qZakOD.SY_zakladu_Z, true);
                            qZakOD.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
                            // After the picker returns, ProcessKeys runs twice with sendKeyBack
                            // true, so keys still in the buffer are handled here and any that no
                            // branch handles are sent back to the keyboard.
                            ProcessKeys(true);
                            ProcessKeys(true);
                            Key = null;
                        }
                    }
                    // Same sequence as the branch above, with qZakDO and its edit.
                    if (EditqZakDO_SY_zakladu_Z.ContainsFocus || (this.ActiveControl == EditqZakDO_SY_zakladu_Z))
                    {
                        if (Key != null)
                        {
                            if (executionControl.BindControls && EditqZakDO_SY_zakladu_Z.Enabled && !EditqZakDO_SY_zakladu_Z.ReadOnly && EditqZakDO_SY_zakladu_Z.IsUserModified)
                            {
                                qZakDO.SY_zakladu_Z = (int)EditqZakDO_SY_zakladu_Z.Value;
                            }
                            ProgP_Zaklady = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zaklady>(this);
                            ProgP_Zaklady.Run(parent.v0_rok.Rok, qZakDO.SY_zakladu_Z, true);
                            qZakDO.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            Key = null;
                        }
                    }
                    // The KRST lookups use IPlusSKRST and write back its RET_SKRST value directly,
                    // not a member of a returned record.
                    if (EditqKRSTOD_KRST.ContainsFocus || (this.ActiveControl == EditqKRSTOD_KRST))
                    {
                        if (Key != null)
                        {
                            if (executionControl.BindControls && EditqKRSTOD_KRST.Enabled && !EditqKRSTOD_KRST.ReadOnly && EditqKRSTOD_KRST.IsUserModified)
                            {
                                qKRSTOD.KRST = (int)EditqKRSTOD_KRST.Value;
                            }
                            // Stored in ProgPlusSKRST, shared by the "from" and "to" KRST lookups;
                            // the second one replaces the first in that field.
                            ProgPlusSKRST = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSKRST>(this);
                            ProgPlusSKRST.Run(parent.v0_rok.Rok, qKRSTOD.KRST, true);
                            qKRSTOD.KRST = ProgPlusSKRST.RET_SKRST;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            Key = null;
                        }
                    }
                    if (EditqKRSTDO_KRST.ContainsFocus || (this.ActiveControl == EditqKRSTDO_KRST))
                    {
                        if (Key != null)
                        {
                            if (executionControl.BindControls && EditqKRSTDO_KRST.Enabled && !EditqKRSTDO_KRST.ReadOnly && EditqKRSTDO_KRST.IsUserModified)
                            {
                                qKRSTDO.KRST = (int)EditqKRSTDO_KRST.Value;
                            }
                            ProgPlusSKRST = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSKRST>(this);
                            ProgPlusSKRST.Run(parent.v0_rok.Rok, qKRSTDO.KRST, true);
                            qKRSTDO.KRST = ProgPlusSKRST.RET_SKRST;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            Key = null;
                        }
                    }
                    // This picker takes its year and month from parent.P_rok_od and parent.P_mc_od
                    // rather than v0_rok. It receives qKRSTOD.KRST with the typed S_Indeks, and
                    // both values it returns are written back, so picking here can also change
                    // qKRSTOD.KRST.
                    if (EditqNrInwOD_S_Indeks.ContainsFocus || (this.ActiveControl == EditqNrInwOD_S_Indeks))
                    {
                        if (Key != null)
                        {
                            if (executionControl.BindControls && EditqNrInwOD_S_Indeks.Enabled && !EditqNrInwOD_S_Indeks.ReadOnly && EditqNrInwOD_S_Indeks.IsUserModified)
                            {
                                qNrInwOD.S_Indeks = EditqNrInwOD_S_Indeks.Text;
                            }
                            ProgP_Kartoteka_PRZEG = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Kartoteka_PRZEG>(this);
                            ProgP_Kartoteka_PRZEG.Run("", "", parent.P_rok_od.Rok, parent.P_mc_od.Miesiac, qKRSTOD.KRST, qNrInwOD.S_Indeks, true);
                            qKRSTOD.KRST = ProgP_Kartoteka_PRZEG.RET_KRST.KRST;
                            qNrInwOD.S_Indeks = ProgP_Kartoteka_PRZEG.RET_NrInw.S_Indeks;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            Key = null;
                        }
                    }
                    // Mirrors the branch above for qNrInwDO and its edit.
                    if (EditqNrInwDO_S_Indeks.ContainsFocus || (this.ActiveControl == EditqNrInwDO_S_Indeks))
                    {
                        if (Key != null)
                        {
                            if (executionControl.BindControls && EditqNrInwDO_S_Indeks.Enabled && !EditqNrInwDO_S_Indeks.ReadOnly && EditqNrInwDO_S_Indeks.IsUserModified)
                            {
                                qNrInwDO.S_Indeks = EditqNrInwDO_S_Indeks.Text;
                            }
                            ProgP_Kartoteka_PRZEG = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Kartoteka_PRZEG>(this);
                            // The "to" inventory picker reads and writes the "to" group,
                            // qKRSTDO.KRST. Choosing a number here therefore changes the "to"
                            // group field.
                            ProgP_Kartoteka_PRZEG.Run("", "", parent.P_rok_od.Rok, parent.P_mc_od.Miesiac, qKRSTDO.KRST, qNrInwDO.S_Indeks, true);
                            qKRSTDO.KRST = ProgP_Kartoteka_PRZEG.RET_KRST.KRST;
                            qNrInwDO.S_Indeks = ProgP_Kartoteka_PRZEG.RET_NrInw.S_Indeks;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            Key = null;
                        }
                    }
                    // The SySlownik lookups for qRodzMaj, qSGW, qRodzDz and qTyp copy the edit's
                    // Text rather than a numeric Value, and each reads SySlownik from a different
                    // return property of its picker.
                    if (EditqRodzMajOD_SySlownik.ContainsFocus || (this.ActiveControl == EditqRodzMajOD_SySlownik))
                    {
                        if (Key != null)
                        {
                            if (executionControl.BindControls && EditqRodzMajOD_SySlownik.Enabled && !EditqRodzMajOD_SySlownik.ReadOnly && EditqRodzMajOD_SySlownik.IsUserModified)
                            {
                                qRodzMajOD.SySlownik = EditqRodzMajOD_SySlownik.Text;
                            }
                            ProgP_SRoMaj = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SRoMaj>(this);
                            ProgP_SRoMaj.Run(parent.v0_rok.Rok, qRodzMajOD.SySlownik, true);
                            qRodzMajOD.SySlownik = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            Key = null;
                        }
                    }
                    if (EditqRodzMajDO_SySlownik.ContainsFocus || (this.ActiveControl == EditqRodzMajDO_SySlownik))
                    {
                        if (Key != null)
                        {
                            if (executionControl.BindControls && EditqRodzMajDO_SySlownik.Enabled && !EditqRodzMajDO_SySlownik.ReadOnly && EditqRodzMajDO_SySlownik.IsUserModified)
                            {
                                qRodzMajDO.SySlownik = EditqRodzMajDO_SySlownik.Text;
                            }
                            ProgP_SRoMaj = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SRoMaj>(this);
                            ProgP_SRoMaj.Run(parent.v0_rok.Rok, qRodzMajDO.SySlownik, true);
                            qRodzMajDO.SySlownik = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            Key = null;
                        }
                    }
                    // Same pattern with ProgP_SSGW, which returns its value in RET_SyGoWy.
                    if (EditqSGWOD_SySlownik.ContainsFocus || (this.ActiveControl == EditqSGWOD_SySlownik))
                    {
                        if (Key != null)
                        {
                            if (executionControl.BindControls && EditqSGWOD_SySlownik.Enabled && !EditqSGWOD_SySlownik.ReadOnly && EditqSGWOD_SySlownik.IsUserModified)
                            {
                                qSGWOD.SySlownik = EditqSGWOD_SySlownik.Text;
                            }
                            ProgP_SSGW = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SSGW>(this);
                            ProgP_SSGW.Run(parent.v0_rok.Rok, qSGWOD.SySlownik, true);
                            qSGWOD.SySlownik = ProgP_SSGW.RET_SyGoWy.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            Key = null;
                        }
                    }
                    if (EditqSGWDO_SySlownik.ContainsFocus || (this.ActiveControl == EditqSGWDO_SySlownik))
                    {
                        if (Key != null)
                        {
                            if (executionControl.BindControls && EditqSGWDO_SySlownik.Enabled && !EditqSGWDO_SySlownik.ReadOnly && EditqSGWDO_SySlownik.IsUserModified)
                            {
                                qSGWDO.SySlownik = EditqSGWDO_SySlownik.Text;
                            }
                            ProgP_SSGW = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SSGW>(this);
                            ProgP_SSGW.Run(parent.v0_rok.Rok, qSGWDO.SySlownik, true);
                            qSGWDO.SySlownik = ProgP_SSGW.RET_SyGoWy.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            Key = null;
                        }
                    }
                    // Same pattern with ProgP_Rodzaje_dzialalnosci, which returns its value in
                    // RET_RodzDz.
                    if (EditqRodzDzOD_SySlownik.ContainsFocus || (this.ActiveControl == EditqRodzDzOD_SySlownik))
                    {
                        if (Key != null)
                        {
                            if (executionControl.BindControls && EditqRodzDzOD_SySlownik.Enabled && !EditqRodzDzOD_SySlownik.ReadOnly && EditqRodzDzOD_SySlownik.IsUserModified)
                            {
                                qRodzDzOD.SySlownik = EditqRodzDzOD_SySlownik.Text;
                            }
                            ProgP_Rodzaje_dzialalnosci = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Rodzaje_dzialalnosci>(this);
                            ProgP_Rodzaje_dzialalnosci.Run(parent.v0_rok.Rok, qRodzDzOD.SySlownik, true);
                            qRodzDzOD.SySlownik = ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            Key = null;
                        }
                    }
                    if (EditqRodzDzDO_SySlownik.ContainsFocus || (this.ActiveControl == EditqRodzDzDO_SySlownik))
                    {
                        if (Key != null)
                        {
                            if (executionControl.BindControls && EditqRodzDzDO_SySlownik.Enabled && !EditqRodzDzDO_SySlownik.ReadOnly && EditqRodzDzDO_SySlownik.IsUserModified)
                            {
                                qRodzDzDO.SySlownik = EditqRodzDzDO_SySlownik.Text;
                            }
                            ProgP_Rodzaje_dzialalnosci = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Rodzaje_dzialalnosci>(this);
                            ProgP_Rodzaje_dzialalnosci.Run(parent.v0_rok.Rok, qRodzDzDO.SySlownik, true);
                            qRodzDzDO.SySlownik = ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            Key = null;
                        }
                    }
                    // Same pattern with ProgP_STyp, which returns its value in RET_SyTyp.
                    if (EditqTypOD_SySlownik.ContainsFocus || (this.ActiveControl == EditqTypOD_SySlownik))
                    {
                        if (Key != null)
                        {
                            if (executionControl.BindControls && EditqTypOD_SySlownik.Enabled && !EditqTypOD_SySlownik.ReadOnly && EditqTypOD_SySlownik.IsUserModified)
                            {
                                qTypOD.SySlownik = EditqTypOD_SySlownik.Text;
                            }
                            ProgP_STyp = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_STyp>(this);
                            ProgP_STyp.Run(parent.v0_rok.Rok, qTypOD.SySlownik, true);
                            qTypOD.SySlownik = ProgP_STyp.RET_SyTyp.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            Key = null;
                        }
                    }
                    if (EditqTypDO_SySlownik.ContainsFocus || (this.ActiveControl == EditqTypDO_SySlownik))
                    {
                        if (Key != null)
                        {
                            if (executionControl.BindControls && EditqTypDO_SySlownik.Enabled && !EditqTypDO_SySlownik.ReadOnly && EditqTypDO_SySlownik.IsUserModified)
                            {
                                qTypDO.SySlownik = EditqTypDO_SySlownik.Text;
                            }
                            ProgP_STyp = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_STyp>(this);
                            ProgP_STyp.Run(parent.v0_rok.Rok, qTypDO.SySlownik, true);
                            qTypDO.SySlownik = ProgP_STyp.RET_SyTyp.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            Key = null;
                        }
                    }
                    // ProgDokumentyZrodlowe returns the symbol directly as RETSyDok, and that
                    // replaces qSymbDokOD.SY_dokumentu_Z.
                    if (EditqSymbDokOD_SY_dokumentu_Z.ContainsFocus || (this.ActiveControl == EditqSymbDokOD_SY_dokumentu_Z))
                    {
                        if (Key != null)
                        {
                            if (executionControl.BindControls && EditqSymbDokOD_SY_dokumentu_Z.Enabled && !EditqSymbDokOD_SY_dokumentu_Z.ReadOnly && EditqSymbDokOD_SY_dokumentu_Z.IsUserModified)
                            {
                                qSymbDokOD.SY_dokumentu_Z = EditqSymbDokOD_SY_dokumentu_Z.Text;
                            }
                            ProgDokumentyZrodlowe = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDokumentyZrodlowe>(this);
                            ProgDokumentyZrodlowe.Run(parent.v0_rok.Rok, qSymbDokOD.SY_dokumentu_Z, true);
                            qSymbDokOD.SY_dokumentu_Z = ProgDokumentyZrodlowe.RETSyDok;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            Key = null;
                        }
                    }
                    // Mirrors the branch above for qSymbDokDO, reusing the same
                    // ProgDokumentyZrodlowe field.
                    if (EditqSymbDokDO_SY_dokumentu_Z.ContainsFocus || (this.ActiveControl == EditqSymbDokDO_SY_dokumentu_Z))
                    {
                        if (Key != null)
                        {
                            if (executionControl.BindControls && EditqSymbDokDO_SY_dokumentu_Z.Enabled && !EditqSymbDokDO_SY_dokumentu_Z.ReadOnly && EditqSymbDokDO_SY_dokumentu_Z.IsUserModified)
                            {
                                qSymbDokDO.SY_dokumentu_Z = EditqSymbDokDO_SY_dokumentu_Z.Text;
                            }
                            ProgDokumentyZrodlowe = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDokumentyZrodlowe>(this);
                            ProgDokumentyZrodlowe.Run(parent.v0_rok.Rok, qSymbDokDO.SY_dokumentu_Z, true);
                            qSymbDokDO.SY_dokumentu_Z = ProgDokumentyZrodlowe.RETSyDok;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            Key = null;
                        }
                    }
                    // qNrDokOD is a plain int field rather than a record, so the typed number is
                    // copied into it directly.
                    if (EditqNrDokOD.ContainsFocus || (this.ActiveControl == EditqNrDokOD))
                    {
                        if (Key != null)
                        {
                            if (executionControl.BindControls && EditqNrDokOD.Enabled && !EditqNrDokOD.ReadOnly && EditqNrDokOD.IsUserModified)
                            {
                                qNrDokOD = (int)EditqNrDokOD.Value;
                            }
                            ProgP_DokOper_PRZEG = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_DokOper_PRZEG>(this);
                            // Passes qRokOD.Rok, qMcDO.Miesiac, parent.v0_rok.Rok and qSymbDokOD
                            // with the number, and writes all five back. Writing parent.v0_rok.Rok
                            // changes the year that every other zoom lookup on this form passes to
                            // its picker.
                            ProgP_DokOper_PRZEG.Run("", "", qRokOD.Rok, qMcDO.Miesiac, parent.v0_rok.Rok, "", qSymbDokOD.SY_dokumentu_Z, qNrDokOD, true, true, true, true, true, "A", true, true, true);
                            qRokOD.Rok = ProgP_DokOper_PRZEG.P_Rok.Rok;
                            qMcDO.Miesiac = ProgP_DokOper_PRZEG.P_Mc.Miesiac;
                            parent.v0_rok.Rok = ProgP_DokOper_PRZEG.RET_Rok_S.Rok;
                            qSymbDokOD.SY_dokumentu_Z = ProgP_DokOper_PRZEG.RET_SyDok;
                            qNrDokOD = ProgP_DokOper_PRZEG.RET_NrDok.NR_dokumentu;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            Key = null;
                        }
                    }
                    // Mirrors the branch above for qNrDokDO; it passes and writes back the same
                    // qRokOD year and qMcDO month fields as the "from" lookup.
                    if (EditqNrDokDO.ContainsFocus || (this.ActiveControl == EditqNrDokDO))
                    {
                        if (Key != null)
                        {
                            if (executionControl.BindControls && EditqNrDokDO.Enabled && !EditqNrDokDO.ReadOnly && EditqNrDokDO.IsUserModified)
                            {
                                qNrDokDO = (int)EditqNrDokDO.Value;
                            }
                            ProgP_DokOper_PRZEG = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_DokOper_PRZEG>(this);
                            // The "to" document-number lookup passes and overwrites
                            // qSymbDokDO, the "to" symbol, along with the year, the month and
                            // the parent's year.
                            ProgP_DokOper_PRZEG.Run("", "", qRokOD.Rok, qMcDO.Miesiac, parent.v0_rok.Rok, "", qSymbDokDO.SY_dokumentu_Z, qNrDokDO, true, true, true, true, true, "A", true, true, true);
                            qRokOD.Rok = ProgP_DokOper_PRZEG.P_Rok.Rok;
                            qMcDO.Miesiac = ProgP_DokOper_PRZEG.P_Mc.Miesiac;
                            parent.v0_rok.Rok = ProgP_DokOper_PRZEG.RET_Rok_S.Rok;
                            qSymbDokDO.SY_dokumentu_Z = ProgP_DokOper_PRZEG.RET_SyDok;
                            qNrDokDO = ProgP_DokOper_PRZEG.RET_NrDok.NR_dokumentu;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            Key = null;
                        }
                    }
                    // Zoom is consumed even when none of the listed fields has focus, so it never
                    // reaches the global handler or the send-back.
                    Key = null;
                }
                // ViewRefresh follows the same reload-or-terminate path as Cancel.
                if (Keyboard.IsEventKey(Key, EventDefs.EventViewRefresh))
                {
                    if (RowLoadData(0))
                    {
                        BindControls();
                    }
                    else
                    {
                        Terminate();
                    }
                    Key = null;
                }
                // Shift+Tab is sent only when the active control does not itself accept the
                // previous-field key; either way the key is consumed.
                if (Keyboard.IsEventKey(Key, EventDefs.EventPreviousField))
                {
                    if (!Keyboard.AcceptsKey(Key, this.ActiveControl))
                    {
                        Keyboard.SendShiftTabKey();
                    }
                    Key = null;
                }
                // SelectNextControl moves forward through tab stops, into nested controls, and
                // wraps around. When it moves and sendKeyBack is false, the method returns true at
                // once, skipping the mode switches, the global handler and the self-call; the
                // finally block still re-enables keys.
                if (Keyboard.IsEventKey(Key, EventDefs.EventNextField))
                {
                    if (!Keyboard.AcceptsKey(Key, this.ActiveControl))
                    {
                        if ((this.SelectNextControl(this.ActiveControl, true, true, true, true) == true) && (sendKeyBack == false))
                        {
                            return true;
                        }
                    }
                    Key = null;
                }
                // Modify and Query switch executionControl to update or select mode, then rebind
                // so the controls follow the new mode.
                if (Keyboard.IsEventKey(Key, EventDefs.EventModifyRecords))
                {
                    executionControl.SwitchToUpdate();
                    BindControls();
                    Key = null;
                }
                if (Keyboard.IsEventKey(Key, EventDefs.EventQueryRecords))
                {
                    executionControl.SwitchToSelect();
                    BindControls();
                    Key = null;
                }
                // The global handler sees whatever key is left, possibly null, and returns the key
                // to carry on with; a non-null result is sent back only when sendKeyBack is true
                // and is dropped otherwise.
                Key = GlobalEventHandler.HandleGlobalEvents(Key);
                if (sendKeyBack && (Key != null))
                {
                    Keyboard.SendKeys(Key);
                }
            }
            finally
            {
                // Runs on every exit from the try, including the early returns, so keys are
                // re-enabled each time.
                executionControl.DisableKeys = false;
            }
            // The self-call handles the next buffered key; the chain ends when a call returns
            // early, and this call returns false whatever that result is.
            ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
