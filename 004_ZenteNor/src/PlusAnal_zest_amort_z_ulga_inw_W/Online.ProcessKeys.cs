/*
 * Manages the lifecycle and keyboard handling of the Online form: it loads its single data row,
 * opens child programs from the Zoom key and tears them down, and dispatches queued keys.
 * Terminate uses IsTerminating to stop repeat calls, finalizes a dirty row, then ends the task and
 * terminates and closes each child program field that is set before dropping the data source.
 * RowLoadData calls DataInitialize, which queries tableAMSGrpWNP by parent.v0_rok.Rok and
 * VE_Grupa_WNP.SySlownik and fills the link fields. ProcessKeys forwards the pass to child
 * programs, takes one key from the keyboard buffer and offers it to custom, main-program,
 * form-level and global handlers in turn, then calls itself again. InitializeForm runs the startup
 * order: TaskInitialize, InitDatabase, the first row load, the flow and binding.
 */
namespace ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W
{
    using System;
    using System.Windows.Forms;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;
    using KMPRuntime.Flow;

    // program PlusAnal-zest-amort-z-ulga-inw-W

    public partial class Online : System.Windows.Forms.Form
    {
        // ------ Terminate procedure --------
        public virtual void Terminate()
        {
            // Terminate can be reached from OnClosed, from the Close, Exit, Cancel and ViewRefresh
            // keys, and from InitializeForm. CloseForm can also call Close, which raises OnClosed
            // and so calls Terminate again. This flag makes any nested or repeated call return at
            // once.
            if (executionControl.IsTerminating) {
                return;
            }

            // The flag is set before any teardown step, so calls that those steps trigger (through
            // Close and OnClosed) find it already true.
            executionControl.IsTerminating = true;

            // An edited row with unsaved changes goes through RowFinalize before TaskFinalize. A
            // clean row, or one not being edited, skips this step.
            if (executionControl.IsEditing && IsDirty()) {
                RowFinalize();
            }

            TaskFinalize();

            // A child program field may still be null if its lookup was never opened through the
            // Zoom branch of ProcessKeys. Each one is null-checked, and only the last instance
            // stored in a field is terminated.
            if (ProgPlusiDaj_nazwe_miesiaca_nr != null) {
                ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
            }
            if (ProgPlusSGrupWNP != null) {
                ProgPlusSGrupWNP.Terminate();
            }
            if (ProgP_Zaklady != null) {
                ProgP_Zaklady.Terminate();
            }
            if (ProgPlusSKRST != null) {
                ProgPlusSKRST.Terminate();
            }
            if (ProgP_SGrup != null) {
                ProgP_SGrup.Terminate();
            }
            if (ProgP_SRoMaj != null) {
                ProgP_SRoMaj.Terminate();
            }
            if (ProgP_SSGW != null) {
                ProgP_SSGW.Terminate();
            }
            if (ProgP_Rodzaje_dzialalnosci != null) {
                ProgP_Rodzaje_dzialalnosci.Terminate();
            }
            if (ProgP_STyp != null) {
                ProgP_STyp.Terminate();
            }
            if (ProgNacisnietoButtonOK != null) {
                ProgNacisnietoButtonOK.Terminate();
            }
            if (ProgPlusiNacisnij_klawisz != null) {
                ProgPlusiNacisnij_klawisz.Terminate();
            }
            if (ProgPlusWczytaj_Opcje_PROC != null) {
                ProgPlusWczytaj_Opcje_PROC.Terminate();
            }
            // IsActive is cleared before the form closes. After this, Online_Click no longer moves
            // focus to the current control.
            executionControl.IsActive = false;
            UnregisterUpdateHandlers();
            // CloseForm closes the child forms first and then this one. When Terminate is reached
            // from OnClosed, IsOnClosed is already true, so CloseForm does not call Close a second
            // time.
            CloseForm();
            // The data source reference is dropped and the link identity reset, so no reference to
            // the last loaded row remains after teardown.
            DataSource18tableAMSGrpWNP = null;
            tableAMSGrpWNPLink18.ResetIdentity();
        }

        protected override void OnClosed(System.EventArgs e)
        {
            // This flag must be set before Terminate. CloseForm tests it and skips Close() on a
            // form that is already in the middle of closing.
            executionControl.IsOnClosed = true;
            Terminate();
            // Terminate has already run at this point. Focus then goes back to the parent form
            // before the base Closed handling runs.
            KMPRuntime.Lang.Runtime.FocusParent((System.Windows.Forms.Form)this);
            base.OnClosed(e);
        }

        /// <summary>
        /// Closes the form of every child program field that is set, in the same order Terminate
        /// uses, and then closes this form if needed.
        /// </summary>
        public virtual void CloseForm()
        {
            if (ProgPlusiDaj_nazwe_miesiaca_nr != null) {
                ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
            }
            if (ProgPlusSGrupWNP != null) {
                ProgPlusSGrupWNP.CloseForm();
            }
            if (ProgP_Zaklady != null) {
                ProgP_Zaklady.CloseForm();
            }
            if (ProgPlusSKRST != null) {
                ProgPlusSKRST.CloseForm();
            }
            if (ProgP_SGrup != null) {
                ProgP_SGrup.CloseForm();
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
            if (ProgNacisnietoButtonOK != null) {
                ProgNacisnietoButtonOK.CloseForm();
            }
            if (ProgPlusiNacisnij_klawisz != null) {
                ProgPlusiNacisnij_klawisz.CloseForm();
            }
            if (ProgPlusWczytaj_Opcje_PROC != null) {
                ProgPlusWczytaj_Opcje_PROC.CloseForm();
            }
            // Close() runs only when the form is still visible and is not already inside OnClosed.
            // This keeps Close from being raised again for a form that is already closing.
            if (this.Visible && !executionControl.IsOnClosed) {
                Close();
            }
        }

        // ------ Event handling subroutines --------

        private void Online_Click(object sender, System.EventArgs e)
        {
            // A click on the form surface while it is active returns focus to the control the
            // executionControl treats as current.
            if (executionControl.IsActive) {
                executionControl.FocusCurrent();
            }
        }

        // ------ Form Main() procedure --------
        public virtual bool RowLoadData(int RowNumber)
        {
            // Returns true only when a row was loaded and bound. DisableKeys is raised here and
            // lowered again on each of the three return paths below.
            executionControl.DisableKeys = true;

            // Unsaved edits are finalized only when a row is already current. A CurrentDataRow of
            // -1 means no row has been loaded yet, so there is nothing to finalize.
            if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1) {
                RowFinalize();
            }

            bool dataLoaded;

            // singleRow is fixed at true. Once a row is current (CurrentDataRow is not -1), every
            // later call returns false without loading, with keys re-enabled. Example: the first
            // call from InitializeForm sees -1 and loads row 0, which sets CurrentDataRow to 0.
            bool singleRow = true;

            if (executionControl.CurrentDataRow != -1) {
                if (singleRow) {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }

            // BindControls stays false while DataInitialize fills the fields. The Zoom handlers in
            // ProcessKeys check this flag before copying editor contents into fields.
            executionControl.BindControls = false;
            dataLoaded = DataInitialize(RowNumber);
            // The row number is recorded whatever the result. DataInitialize returns true on every
            // path, so the true branch below is the one taken.
            executionControl.CurrentDataRow = RowNumber;
            executionControl.BindControls = true;

            if (dataLoaded) {
                // Controls are bound before RowInitialize and again after it, so they show the
                // loaded values and then any values RowInitialize sets.
                BindControls();
                // The dirty state is reset right after binding, so the values just loaded are not
                // counted as changes by IsDirty.
                ResetDirty();
                executionControl.DisableKeys = false;
                RowInitialize();
                BindControls();
                return true;
            }

            // This path runs only when DataInitialize returns false.
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        // ------ Load initial data row --------
        private bool DataInitialize(int RowNumber)
        {
            // Update handlers are unregistered while the fields are overwritten and registered
            // again at the end, so the changes below are made without them.
            UnregisterUpdateHandlers();
            tableAMSGrpWNPLink18.ResetIdentity();

            if (DataSource18tableAMSGrpWNP != null) {
                // RokMin and RokMax get the same prepared value, and so do SyGrWNPMin and
                // SyGrWNPMax. This turns each range into an exact match. Example: Rok 2020 and
                // SySlownik "A" give RokMin = RokMax = 2020 and SyGrWNPMin = SyGrWNPMax = "A".
                DataSource18tableAMSGrpWNP.AddQuery("RokMin", tableAMSGrpWNPLink18.PrepareRok((decimal)parent.v0_rok.Rok));
                DataSource18tableAMSGrpWNP.AddQuery("RokMax", tableAMSGrpWNPLink18.PrepareRok((decimal)parent.v0_rok.Rok));
                DataSource18tableAMSGrpWNP.AddQuery("SyGrWNPMin", tableAMSGrpWNPLink18.PrepareSyGrWNP(VE_Grupa_WNP.SySlownik));
                DataSource18tableAMSGrpWNP.AddQuery("SyGrWNPMax", tableAMSGrpWNPLink18.PrepareSyGrWNP(VE_Grupa_WNP.SySlownik));
                // The source is reinitialized after all four query values are set, so the reread
                // uses the complete filter.
                DataSource18tableAMSGrpWNP.ReinitSource();
            }

            if (DataSource18tableAMSGrpWNP != null) {
                // Only row 0 is read. v_jest_grupa_WNP records whether the query matched any row.
                if (DataSource18tableAMSGrpWNP.HasRow(0)) {
                    System.Data.DataRowView row18;
                    row18 = DataSource18tableAMSGrpWNP.ReadRow(0);
                    tableAMSGrpWNPLink18.ReadIdentity(row18);
                    tableAMSGrpWNPLink18.ReadRok(row18);
                    tableAMSGrpWNPLink18.ReadSyGrWNP(row18);
                    tableAMSGrpWNPLink18.ReadNaGrWNP(row18);
                    v_jest_grupa_WNP = true;
                } else {
                    // With no match, the link's identity is reset and Rok is set to 0, with
                    // SyGrWNP and NaGrWNP set to empty strings. Any earlier values are not kept.
                    tableAMSGrpWNPLink18.ResetIdentity();
                    tableAMSGrpWNPLink18.Rok = 0;
                    tableAMSGrpWNPLink18.SyGrWNP = "";
                    tableAMSGrpWNPLink18.NaGrWNP = "";
                    v_jest_grupa_WNP = false;
                }
            }

            // The label text is assigned on every load, whether or not a row was found.
            v_F7_Opcje = "F7 Opcje";

            RegisterUpdateHandlers();
            return true;
        }

        // ------ Process Key Event --------

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Returns true only from the NextField branch when focus moved and sendKeyBack is
            // false. Every other path returns false, and DisableKeys is cleared in the finally
            // block.
            try {

        // ------ Pass keys to subforms / modules --------
                if (ProgPlusiDaj_nazwe_miesiaca_nr != null) {
                    // Each child program field that is set gets its own ProcessKeys pass, with the
                    // same sendKeyBack flag, before this form reads any key.
                    ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
                }
                if (ProgPlusSGrupWNP != null) {
                    ProgPlusSGrupWNP.ProcessKeys(sendKeyBack);
                }
                if (ProgP_Zaklady != null) {
                    ProgP_Zaklady.ProcessKeys(sendKeyBack);
                }
                if (ProgPlusSKRST != null) {
                    ProgPlusSKRST.ProcessKeys(sendKeyBack);
                }
                if (ProgP_SGrup != null) {
                    ProgP_SGrup.ProcessKeys(sendKeyBack);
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
                if (ProgNacisnietoButtonOK != null) {
                    ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);
                }
                if (ProgPlusiNacisnij_klawisz != null) {
                    ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);
                }
                if (ProgPlusWczytaj_Opcje_PROC != null) {
                    ProgPlusWczytaj_Opcje_PROC.ProcessKeys(sendKeyBack);
                }

                // When the form cannot take keys right now, the whole keyboard buffer is cleared.
                // Those keys are discarded, not kept for later processing.
                if (!executionControl.CanAcceptKeys((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)recordInitControl)) {
                    Keyboard.KeyClear();
                    return false;
                }

        // ------ Check whether there are keys to process --------

                executionControl.DisableKeys = true;
                string Key;

                // The buffer is peeked first, so an empty buffer ends the method without removing
                // anything. PoolKeyBuffer then removes the key that is processed.
                Key = Keyboard.PeekKeyBuffer();

                if (string.IsNullOrEmpty(Key)) {
                    return false;
                }
                Key = Keyboard.PoolKeyBuffer();

        // ------ Custom F7/Action7 events --------
                if (Key == EventDefs.KeyF7 && EventCustomKeyF7_98()) {
                    Key = null;
                }
                if (Keyboard.IsEventKey(Key, EventDefs.EventUserAction20)) {
                    EventCustomActivationUser_Action_20();
                    Key = null;
                }
                if (Keyboard.IsEventKey(Key, EventDefs.EventUserAction19)) {
                    EventCustomActivationUser_Action_19();
                    Key = null;
                }
                if (Keyboard.IsEventKey(Key, EventDefs.EventUserAction7) && EventCustomActivationUser_Action_7_98()) {
                    Key = null;
                }
                // The main program gets the key after the custom handlers and before the
                // form-level events below.
                if (Main_Program.Main_Program.This.ProcessKeys(Key, this)) {
                    Key = null;
                }

        // ------ Process Key events --------
                if (Keyboard.IsEventKey(Key, EventDefs.EventClose)) {
                    // The Close and Exit events both end the form through Terminate.
                    Terminate();
                    Key = null;
                }

                if (Keyboard.IsEventKey(Key, EventDefs.EventCancel)) {
                    // Cancel reloads the data: InitDatabase, then RowLoadData(0). Success rebinds
                    // the controls, and failure terminates the form. ViewRefresh below does the
                    // same.
                    InitDatabase();

                    if (RowLoadData(0)) {
                        BindControls();
                    } else {
                        Terminate();
                    }

                    Key = null;
                }

                if (Keyboard.IsEventKey(Key, EventDefs.EventExit)) {
                    Terminate();
                    Key = null;
                }

                if (Keyboard.IsEventKey(Key, EventDefs.EventZoom)) {
                    // Zoom opens a lookup for the editor that has focus. If that editor is bound,
                    // enabled, writable and changed by the user, its text is first copied into its
                    // field, so the lookup starts from what was typed. The program is then
                    // obtained from ClassRepository and run with parent.v0_rok.Rok, the field
                    // value and true, and its RET_ result is written back.
                    if (EditVE_Grupa_WNP_SySlownik.ContainsFocus || this.ActiveControl == EditVE_Grupa_WNP_SySlownik) {
                        if (Key != null) {
                            if (executionControl.BindControls && EditVE_Grupa_WNP_SySlownik.Enabled && !EditVE_Grupa_WNP_SySlownik.ReadOnly && EditVE_Grupa_WNP_SySlownik.IsUserModified) {
                                VE_Grupa_WNP.SySlownik = EditVE_Grupa_WNP_SySlownik.Text;
                            }
                            // The SGrupWNP lookup runs only when parent.tableAMParAmorLink76.WNP
                            // is set. When the flag is not set, VE_Grupa_WNP.SySlownik keeps the
                            // value copied from the editor, and only the ProcessKeys call after
                            // the block runs.
                            if (parent.tableAMParAmorLink76.WNP) {
                                // Each Zoom creates a new instance and overwrites this field.
                                // Terminate, CloseForm and the forwarding pass at the top of this
                                // method reach only the most recent instance.
                                ProgPlusSGrupWNP = ClassRepository.Repository.Provide<AllPrograms.IPlusSGrupWNP>(this);
                                ProgPlusSGrupWNP.Run(parent.v0_rok.Rok, VE_Grupa_WNP.SySlownik, true);
                                VE_Grupa_WNP.SySlownik = ProgPlusSGrupWNP.RET_SyGrpWNP.SySlownik;
                                // Each nested ProcessKeys(true) call processes keys already
                                // queued, and any key no handler uses is sent back to the
                                // keyboard.
                                ProcessKeys(true);
                            }
                            ProcessKeys(true);
                            Key = null;
                        }
                    }
                    // Each OD/DO editor pair shares one child program field. A Zoom on the DO
                    // editor replaces the instance stored by the OD editor, and the other way
                    // round.
                    if (EditqZakOD_SY_zakladu_Z.ContainsFocus || this.ActiveControl == EditqZakOD_SY_zakladu_Z) {
                        if (Key != null) {
                            if (executionControl.BindControls && EditqZakOD_SY_zakladu_Z.Enabled && !EditqZakOD_SY_zakladu_Z.ReadOnly && EditqZakOD_SY_zakladu_Z.IsUserModified) {
                                // The numeric editors cast their Value to int before storing it.
                                // The text editors below copy Text.
                                qZakOD.SY_zakladu_Z = (int)EditqZakOD_SY_zakladu_Z.Value;
                            }
                            ProgP_Zaklady = ClassRepository.Repository.Provide<AllPrograms.IP_Zaklady>(this);
                            ProgP_Zaklady.Run(parent.v0_rok.Rok, qZakOD.SY_zakladu_Z, true);
                            qZakOD.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            Key = null;
                        }
                    }
                    if (EditqZakDO_SY_zakladu_Z.ContainsFocus || this.ActiveControl == EditqZakDO_SY_zakladu_Z) {
                        if (Key != null) {
                            if (executionControl.BindControls && EditqZakDO_SY_zakladu_Z.Enabled && !EditqZakDO_SY_zakladu_Z.ReadOnly && EditqZakDO_SY_zakladu_Z.IsUserModified) {
                                qZakDO.SY_zakladu_Z = (int)EditqZakDO_SY_zakladu_Z.Value;
                            }
                            ProgP_Zaklady = ClassRepository.Repository.Provide<AllPrograms.IP_Zaklady>(this);
                            ProgP_Zaklady.Run(parent.v0_rok.Rok, qZakDO.SY_zakladu_Z, true);
                            qZakDO.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            Key = null;
                        }
                    }
                    if (EditqKRSTOD_KRST.ContainsFocus || this.ActiveControl == EditqKRSTOD_KRST) {
                        if (Key != null) {
                            if (executionControl.BindControls && EditqKRSTOD_KRST.Enabled && !EditqKRSTOD_KRST.ReadOnly && EditqKRSTOD_KRST.IsUserModified) {
                                qKRSTOD.KRST = (int)EditqKRSTOD_KRST.Value;
                            }
                            ProgPlusSKRST = ClassRepository.Repository.Provide<AllPrograms.IPlusSKRST>(this);
                            ProgPlusSKRST.Run(parent.v0_rok.Rok, qKRSTOD.KRST, true);
                            qKRSTOD.KRST = ProgPlusSKRST.RET_SKRST;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            Key = null;
                        }
                    }
                    if (EditqKRSTDO_KRST.ContainsFocus || this.ActiveControl == EditqKRSTDO_KRST) {
                        if (Key != null) {
                            if (executionControl.BindControls && EditqKRSTDO_KRST.Enabled && !EditqKRSTDO_KRST.ReadOnly && EditqKRSTDO_KRST.IsUserModified) {
                                qKRSTDO.KRST = (int)EditqKRSTDO_KRST.Value;
                            }
                            ProgPlusSKRST = ClassRepository.Repository.Provide<AllPrograms.IPlusSKRST>(this);
                            ProgPlusSKRST.Run(parent.v0_rok.Rok, qKRSTDO.KRST, true);
                            qKRSTDO.KRST = ProgPlusSKRST.RET_SKRST;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            Key = null;
                        }
                    }
                    if (EditqGrMajOd_SySlownik.ContainsFocus || this.ActiveControl == EditqGrMajOd_SySlownik) {
                        if (Key != null) {
                            if (executionControl.BindControls && EditqGrMajOd_SySlownik.Enabled && !EditqGrMajOd_SySlownik.ReadOnly && EditqGrMajOd_SySlownik.IsUserModified) {
                                qGrMajOd.SySlownik = EditqGrMajOd_SySlownik.Text;
                            }
                            ProgP_SGrup = ClassRepository.Repository.Provide<AllPrograms.IP_SGrup>(this);
                            ProgP_SGrup.Run(parent.v0_rok.Rok, qGrMajOd.SySlownik, true);
                            qGrMajOd.SySlownik = ProgP_SGrup.RET_SyGrpRoMaj.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            Key = null;
                        }
                    }
                    if (EditqGrMajDO_SySlownik.ContainsFocus || this.ActiveControl == EditqGrMajDO_SySlownik) {
                        if (Key != null) {
                            if (executionControl.BindControls && EditqGrMajDO_SySlownik.Enabled && !EditqGrMajDO_SySlownik.ReadOnly && EditqGrMajDO_SySlownik.IsUserModified) {
                                qGrMajDO.SySlownik = EditqGrMajDO_SySlownik.Text;
                            }
                            ProgP_SGrup = ClassRepository.Repository.Provide<AllPrograms.IP_SGrup>(this);
                            ProgP_SGrup.Run(parent.v0_rok.Rok, qGrMajDO.SySlownik, true);
                            qGrMajDO.SySlownik = ProgP_SGrup.RET_SyGrpRoMaj.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            Key = null;
                        }
                    }
                    if (EditqRoMajOD_SySlownik.ContainsFocus || this.ActiveControl == EditqRoMajOD_SySlownik) {
                        if (Key != null) {
                            if (executionControl.BindControls && EditqRoMajOD_SySlownik.Enabled && !EditqRoMajOD_SySlownik.ReadOnly && EditqRoMajOD_SySlownik.IsUserModified) {
                                qRoMajOD.SySlownik = EditqRoMajOD_SySlownik.Text;
                            }
                            ProgP_SRoMaj = ClassRepository.Repository.Provide<AllPrograms.IP_SRoMaj>(this);
                            ProgP_SRoMaj.Run(parent.v0_rok.Rok, qRoMajOD.SySlownik, true);
                            qRoMajOD.SySlownik = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            Key = null;
                        }
                    }
                    if (EditqRoMajDO_SySlownik.ContainsFocus || this.ActiveControl == EditqRoMajDO_SySlownik) {
                        if (Key != null) {
                            if (executionControl.BindControls && EditqRoMajDO_SySlownik.Enabled && !EditqRoMajDO_SySlownik.ReadOnly && EditqRoMajDO_SySlownik.IsUserModified) {
                                qRoMajDO.SySlownik = EditqRoMajDO_SySlownik.Text;
                            }
                            ProgP_SRoMaj = ClassRepository.Repository.Provide<AllPrograms.IP_SRoMaj>(this);
                            ProgP_SRoMaj.Run(parent.v0_rok.Rok, qRoMajDO.SySlownik, true);
                            qRoMajDO.SySlownik = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            Key = null;
                        }
                    }
                    if (EditqSGWOD_SySlownik.ContainsFocus || this.ActiveControl == EditqSGWOD_SySlownik) {
                        if (Key != null) {
                            if (executionControl.BindControls && EditqSGWOD_SySlownik.Enabled && !EditqSGWOD_SySlownik.ReadOnly && EditqSGWOD_SySlownik.IsUserModified) {
                                qSGWOD.SySlownik = EditqSGWOD_SySlownik.Text;
                            }
                            ProgP_SSGW = ClassRepository.Repository.Provide<AllPrograms.IP_SSGW>(this);
                            ProgP_SSGW.Run(parent.v0_rok.Rok, qSGWOD.SySlownik, true);
                            qSGWOD.SySlownik = ProgP_SSGW.RET_SyGoWy.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            Key = null;
                        }
                    }
                    if (EditqSGWDO_SySlownik.ContainsFocus || this.ActiveControl == EditqSGWDO_SySlownik) {
                        if (Key != null) {
                            if (executionControl.BindControls && EditqSGWDO_SySlownik.Enabled && !EditqSGWDO_SySlownik.ReadOnly && EditqSGWDO_SySlownik.IsUserModified) {
                                qSGWDO.SySlownik = EditqSGWDO_SySlownik.Text;
                            }
                            ProgP_SSGW = ClassRepository.Repository.Provide<AllPrograms.IP_SSGW>(this);
                            ProgP_SSGW.Run(parent.v0_rok.Rok, qSGWDO.SySlownik, true);
                            qSGWDO.SySlownik = ProgP_SSGW.RET_SyGoWy.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            Key = null;
                        }
                    }
                    if (EditqRodzDzOD_SySlownik.ContainsFocus || this.ActiveControl == EditqRodzDzOD_SySlownik) {
                        if (Key != null) {
                            if (executionControl.BindControls && EditqRodzDzOD_SySlownik.Enabled && !EditqRodzDzOD_SySlownik.ReadOnly && EditqRodzDzOD_SySlownik.IsUserModified) {
                                qRodzDzOD.SySlownik = EditqRodzDzOD_SySlownik.Text;
                            }
                            ProgP_Rodzaje_dzialalnosci = ClassRepository.Repository.Provide<AllPrograms.IP_Rodzaje_dzialalnosci>(this);
                            ProgP_Rodzaje_dzialalnosci.Run(parent.v0_rok.Rok, qRodzDzOD.SySlownik, true);
                            qRodzDzOD.SySlownik = ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            Key = null;
                        }
                    }
                    if (EditqRodzDzDO_SySlownik.ContainsFocus || this.ActiveControl == EditqRodzDzDO_SySlownik) {
                        if (Key != null) {
                            if (executionControl.BindControls && EditqRodzDzDO_SySlownik.Enabled && !EditqRodzDzDO_SySlownik.ReadOnly && EditqRodzDzDO_SySlownik.IsUserModified) {
                                qRodzDzDO.SySlownik = EditqRodzDzDO_SySlownik.Text;
                            }
                            ProgP_Rodzaje_dzialalnosci = ClassRepository.Repository.Provide<AllPrograms.IP_Rodzaje_dzialalnosci>(this);
                            ProgP_Rodzaje_dzialalnosci.Run(parent.v0_rok.Rok, qRodzDzDO.SySlownik, true);
                            qRodzDzDO.SySlownik = ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            Key = null;
                        }
                    }
                    if (EditqTypOD_SySlownik.ContainsFocus || this.ActiveControl == EditqTypOD_SySlownik) {
                        if (Key != null) {
                            if (executionControl.BindControls && EditqTypOD_SySlownik.Enabled && !EditqTypOD_SySlownik.ReadOnly && EditqTypOD_SySlownik.IsUserModified) {
                                qTypOD.SySlownik = EditqTypOD_SySlownik.Text;
                            }
                            ProgP_STyp = ClassRepository.Repository.Provide<AllPrograms.IP_STyp>(this);
                            ProgP_STyp.Run(parent.v0_rok.Rok, qTypOD.SySlownik, true);
                            qTypOD.SySlownik = ProgP_STyp.RET_SyTyp.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            Key = null;
                        }
                    }
                    if (EditqTypDO_SySlownik.ContainsFocus || this.ActiveControl == EditqTypDO_SySlownik) {
                        if (Key != null) {
                            if (executionControl.BindControls && EditqTypDO_SySlownik.Enabled && !EditqTypDO_SySlownik.ReadOnly && EditqTypDO_SySlownik.IsUserModified) {
                                qTypDO.SySlownik = EditqTypDO_SySlownik.Text;
                            }
                            ProgP_STyp = ClassRepository.Repository.Provide<AllPrograms.IP_STyp>(this);
                            ProgP_STyp.Run(parent.v0_rok.Rok, qTypDO.SySlownik, true);
                            qTypDO.SySlownik = ProgP_STyp.RET_SyTyp.SySlownik;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            Key = null;
                        }
                    }
                    // Key is cleared after a Zoom even when no listed editor had focus. An
                    // unmatched Zoom is therefore neither resent nor passed to the global handler.
                    Key = null;
                }

                if (Keyboard.IsEventKey(Key, EventDefs.EventViewRefresh)) {
                    InitDatabase();

                    // RowLoadData returns false whenever a row is already current. In that case
                    // this branch calls Terminate instead of BindControls.
                    if (RowLoadData(0)) {
                        BindControls();
                    } else {
                        Terminate();
                    }

                    Key = null;
                }

                // Moving back sends Shift+Tab only when the active control does not take the key
                // itself. If it does take the key, the key is just consumed.
                if (Keyboard.IsEventKey(Key, EventDefs.EventPreviousField)) {
                    if (!Keyboard.AcceptsKey(Key, this.ActiveControl)) {
                        Keyboard.SendShiftTabKey();
                    }
                    Key = null;
                }

                if (Keyboard.IsEventKey(Key, EventDefs.EventNextField)) {
                    if (!Keyboard.AcceptsKey(Key, this.ActiveControl)) {
                        // The arguments to SelectNextControl mean forward, tab stops only, nested
                        // controls included, wrapping at the end. Example: focus moves and
                        // sendKeyBack is false, so the method returns true and skips the recursive
                        // call below.
                        if (this.SelectNextControl(this.ActiveControl, true, true, true, true)) {
                            if (!sendKeyBack) {
                                return true;
                            }
                        }
                    }
                    Key = null;
                }

                if (Keyboard.IsEventKey(Key, EventDefs.EventModifyRecords)) {
                    // Switching to update or select mode is followed by a rebind, so the controls
                    // reflect the new mode.
                    executionControl.SwitchToUpdate();
                    BindControls();
                    Key = null;
                }

                if (Keyboard.IsEventKey(Key, EventDefs.EventQueryRecords)) {
                    executionControl.SwitchToSelect();
                    BindControls();
                    Key = null;
                }

                // A key no handler consumed goes to the global handler, and its return value
                // becomes the key left over.
                Key = GlobalEventHandler.HandleGlobalEvents(Key);

                // Only when sendKeyBack is set is a leftover key put back into the keyboard stream
                // with SendKeys. Otherwise it is dropped.
                if (sendKeyBack && Key != null) {
                    Keyboard.SendKeys(Key);
                }

            } finally {
                // Keys are re-enabled on every exit from the try block, including the early
                // returns and any exception.
                executionControl.DisableKeys = false;
            }

        // ------ Wait for keys --------
            ProcessKeys(sendKeyBack);
            // The call just above repeats the cycle for the next buffered key. It unwinds when the
            // buffer is empty or the form cannot take keys, and each processed key adds one nested
            // call.
            return false;
        }

        // ------ System events handling --------
        private void InitializeForm()
        {
            TaskInitialize();
            // ReadSuccess is overwritten by RowLoadData before it is read.
            bool ReadSuccess = true;
            InitDatabase();
            ReadSuccess = RowLoadData(0);
            // The flow is executed and the controls bound before the load result is checked. A
            // failed first load still runs these steps before Terminate.
            executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)null, this.ActiveControl);
            BindControls();
            if (!ReadSuccess) {
                Terminate();
            }
        }

        private void Online_Shown(object sender, System.EventArgs e)
        {
        }
    }
}
