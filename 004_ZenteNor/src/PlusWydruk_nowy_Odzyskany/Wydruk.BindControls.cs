/*
 * Drives a Windows Forms screen that walks a query result row by row over tableROB_Ubezpieczenia
 * and four linked tables, binding five of its fields to edit controls. InitializeForm registers
 * executionControl on the shared form stack and loads each row. For each row it runs cascading
 * group finalize and initialize handlers, depending on which grouping fields changed, then
 * inserts, updates or deletes by mode, and tears the form down at the end. Keystrokes go into a
 * shared keyboard queue from KeyDown and ProcessCmdKey and are drained by ProcessKeys, which
 * offers each key to sub-tasks, the main program and this form's own event keys. Edit controls
 * copy user edits back to the table on Validated and then hand the focus change to
 * executionControl.ExecuteFlow.
 */
namespace ZenteNor.PlusWydruk_nowy_Odzyskany {
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Windows.Forms;
    using KMPRuntime.Attribute;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;
    using RalsaDex;

    public partial class Wydruk : System.Windows.Forms.Form {
        #region Keyboard Handling

        // main event handler method
        public virtual bool ProcessKeys(bool sendKeyBack) {
            // The try/finally makes sure DisableKeys is cleared on every exit, including the early
            // returns inside the block.
            try {
                // handle sub-block keypresses

                #region Tasks
                if (TaskOpcje_wydruku != null) {
                    // Sub-tasks get the key buffer first, in this fixed order; each one is skipped
                    // when its reference is null.
                    TaskOpcje_wydruku.ProcessKeys(sendKeyBack);
                }
                if (TaskPocz_STRONY != null) {
                    TaskPocz_STRONY.ProcessKeys(sendKeyBack);
                }
                if (TaskOgolem != null) {
                    TaskOgolem.ProcessKeys(sendKeyBack);
                }
                if (TaskDodaj_sumy != null) {
                    TaskDodaj_sumy.ProcessKeys(sendKeyBack);
                }
                #endregion

                #region Programs

                #region ProgPlusiNaglowek_wydruku_WYDRUK

                // Called programs are polled after the tasks, with the same null guard and the
                // same sendKeyBack flag.
                if (ProgPlusiNaglowek_wydruku_WYDRUK != null) {
                    ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys(sendKeyBack);
                }
                #endregion
                #region ProgPlusCentruj_tekst_PROC

                if (ProgPlusCentruj_tekst_PROC != null) {
                    ProgPlusCentruj_tekst_PROC.ProcessKeys(sendKeyBack);
                }
                #endregion
                #region ProgPlusStopka_wydruku_ZENREREX

                if (ProgPlusStopka_wydruku_ZENREREX != null) {
                    ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack);
                }
                #endregion
                #region ProgiTN_decyzja

                if (ProgiTN_decyzja != null) {
                    ProgiTN_decyzja.ProcessKeys(sendKeyBack);
                }
                #endregion
                #endregion

                // prevent keyboard when control is disabled
                if (!executionControl.CanAcceptKeys(this, recordInitControl)) {
                    // When the execution control refuses keys (checked against recordInitControl),
                    // the whole queue is dropped and the method returns false without re-entering
                    // itself.
                    Keyboard.KeyClear();
                    return false;
                }
                // DisableKeys stays true while this one key is handled; the finally block resets
                // it.
                executionControl.DisableKeys = true;

                // Peeking first lets an empty buffer return without consuming anything; that early
                // return is also what ends the recursive draining at the bottom of the method.
                string keyContent = Keyboard.PeekKeyBuffer();

                // key buffer is empty
                if (String.IsNullOrEmpty(keyContent)) {
                    return false;
                }

                // pull key from buffer
                keyContent = Keyboard.PoolKeyBuffer();

                // check hotkeys in Main Program
                if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(keyContent, this)) {
                    // A key consumed by the main program's hotkeys is set to null so it is not
                    // sent back at the end.
                    keyContent = null;
                }

                // Close -> exit program
                if (Keyboard.IsEventKey(keyContent, EventDefs.EventClose)) {
                    // The close key terminates the program, and clearing keyContent keeps it from
                    // being sent back.
                    Terminate();
                    keyContent = null;
                }

                // Key Cancel
                if (Keyboard.IsEventKey(keyContent, EventDefs.EventCancel)) {
                    // reset form to initial state
                    InitDatabase();
                    // Cancel re-runs the query and loads row 0; if that row cannot be loaded, the
                    // form terminates instead of binding values from the old row.
                    if (RowLoadData(0)) {
                        // bind to controls only when row load suceeded
                        BindControls();
                    } else {
                        // too sad but no rows in table
                        Terminate();
                    }
                    keyContent = null;
                }

                // Key Exit
                if (Keyboard.IsEventKey(keyContent, EventDefs.EventExit)) {
                    // directly leave program
                    Terminate();
                    keyContent = null;
                }

                // Key Reload
                if (Keyboard.IsEventKey(keyContent, EventDefs.EventViewRefresh)) {
                    // force database query, all table joins
                    InitDatabase();
                    // Same reload sequence as Cancel, triggered by the view-refresh key.
                    if (RowLoadData(0)) {
                        BindControls();
                    } else {
                        Terminate();
                    }
                    keyContent = null;
                }

                // Key Previous/Next
                if (Keyboard.IsEventKey(keyContent, EventDefs.EventPreviousField)) {
                    // Shift+Tab is sent only when the active control does not consume the
                    // previous-field key itself.
                    if (!Keyboard.AcceptsKey(keyContent, ActiveControl)) {
                        Keyboard.SendShiftTabKey();
                    }
                    keyContent = null;
                }
                if (Keyboard.IsEventKey(keyContent, EventDefs.EventNextField)) {
                    // Returns true (key handled, draining stops) only when three things hold: the
                    // active control does not take the key, focus actually moved to a next
                    // control, and the caller does not want keys sent back. Otherwise the key is
                    // cleared and draining continues.
                    if (!Keyboard.AcceptsKey(keyContent, ActiveControl)
                        && SelectNextControl(ActiveControl, true, true, true, true) && !sendKeyBack) {
                        return true;
                    }
                    keyContent = null;
                }

                // handle global events
                keyContent = GlobalEventHandler.HandleGlobalEvents(keyContent);

                // With sendKeyBack, any key no handler consumed is pushed back as a keystroke;
                // with false it is dropped.
                if (sendKeyBack && keyContent != null) {
                    Keyboard.SendKeys(keyContent);
                }

            } finally {
                executionControl.DisableKeys = false;
            }
            // Re-enters to handle the next queued key. Recursion stops when the buffer is empty,
            // when keys are refused, or when the next-field branch returns true, so each queued
            // key adds one stack frame.
            ProcessKeys(sendKeyBack);
            return false;
        }
        #endregion

        #region Program Flow

        /// <summary>
        /// Runs the whole record loop: it does not return until every row has been processed and
        /// the form has been torn down.
        /// </summary>
        private void InitializeForm() {
            // The execution control stays on the shared form stack for the whole loop and is
            // removed only after Terminate below.
            FormStack.Stack.Add(executionControl);

            TaskInitialize();
            // RowLoadData is then called with 0, 1, 2 and so on until it returns false, so an
            // empty result processes no row and goes straight to teardown.
            InitDatabase();

            // process query results from database
            for (int rowCount = 0; RowLoadData(rowCount); rowCount++) {
                // restore data from start of query
                reflect.UndoRecordData();

                // execute all Finalize handlers if
                // first record or a change affected ins-method here
                if (rowCount != 0) {
                    // Finalize handlers run from the finest level (NrInw) to the coarsest
                    // (vs_Zakl). Each level fires when its own dirty flag or any coarser level's
                    // flag is set, so a change higher up closes every level beneath it. Example:
                    // with only vs_Stan dirty, the NrInw, KRST, vs_PodGrp, vs_Grupa, vs_Mat_ and
                    // vs_Stan finalizers run, but vs_Zakl does not. Row 0 skips all of them.
                    if ((tableROB_Ubezpieczenia.NrInw.isDirty_S_Indeks
                        || tableROB_Ubezpieczenia.KRST.isDirty_KRST
                        || isDirty_vs_PodGrp
                        || isDirty_vs_Grupa
                        || vs_Mat_.isDirty_Konto_anal_
                        || vs_Stan.isDirty_Konto_anal_
                        || vs_Zakl.isDirty_Konto_anal_)) {
                        ChangeFinalize_field_NrInwSUFIX();
                    }
                }
                if (rowCount != 0) {
                    if ((tableROB_Ubezpieczenia.KRST.isDirty_KRST
                        || isDirty_vs_PodGrp
                        || isDirty_vs_Grupa
                        || vs_Mat_.isDirty_Konto_anal_
                        || vs_Stan.isDirty_Konto_anal_
                        || vs_Zakl.isDirty_Konto_anal_)) {
                        ChangeFinalize_field_KRSTSUFIX();
                    }
                }
                if (rowCount != 0) {
                    if ((isDirty_vs_PodGrp
                        || isDirty_vs_Grupa
                        || vs_Mat_.isDirty_Konto_anal_
                        || vs_Stan.isDirty_Konto_anal_
                        || vs_Zakl.isDirty_Konto_anal_)) {
                        ChangeFinalize_field_vs_PodGrpSUFIX();
                    }
                }
                if (rowCount != 0) {
                    if ((isDirty_vs_Grupa
                        || vs_Mat_.isDirty_Konto_anal_
                        || vs_Stan.isDirty_Konto_anal_
                        || vs_Zakl.isDirty_Konto_anal_)) {
                        ChangeFinalize_field_vs_GrupaSUFIX();
                    }
                }
                if (rowCount != 0) {
                    if ((vs_Mat_.isDirty_Konto_anal_
                        || vs_Stan.isDirty_Konto_anal_
                        || vs_Zakl.isDirty_Konto_anal_)) {
                        ChangeFinalize_field_vs_Mat_SUFIX();
                    }
                }
                if (rowCount != 0) {
                    if ((vs_Stan.isDirty_Konto_anal_
                        || vs_Zakl.isDirty_Konto_anal_)) {
                        ChangeFinalize_field_vs_StanSUFIX();
                    }
                }
                if (rowCount != 0) {
                    if ((vs_Zakl.isDirty_Konto_anal_)) {
                        ChangeFinalize_field_vs_ZaklSUFIX();
                    }
                }

                // restore data in this program
                reflect.RedoRecordData();

                // change fields before or if database query result is different
                if (rowCount == 0
                    || vs_Zakl.isDirty_Konto_anal_) {
                    // Initialize handlers run in the reverse order, from coarsest (vs_Zakl) to
                    // finest (NrInw), with the same cascading conditions, so groups reopen from
                    // the outside in; on row 0 every one of them runs.
                    ChangeInitialize_field_vs_ZaklPREFIX();
                }
                if (rowCount == 0
                    || vs_Stan.isDirty_Konto_anal_
                    || vs_Zakl.isDirty_Konto_anal_) {
                    ChangeInitialize_field_vs_StanPREFIX();
                }
                if (rowCount == 0
                    || vs_Mat_.isDirty_Konto_anal_
                    || vs_Stan.isDirty_Konto_anal_
                    || vs_Zakl.isDirty_Konto_anal_) {
                    ChangeInitialize_field_vs_Mat_PREFIX();
                }
                if (rowCount == 0
                    || isDirty_vs_Grupa
                    || vs_Mat_.isDirty_Konto_anal_
                    || vs_Stan.isDirty_Konto_anal_
                    || vs_Zakl.isDirty_Konto_anal_) {
                    ChangeInitialize_field_vs_GrupaPREFIX();
                }
                if (rowCount == 0
                    || isDirty_vs_PodGrp
                    || isDirty_vs_Grupa
                    || vs_Mat_.isDirty_Konto_anal_
                    || vs_Stan.isDirty_Konto_anal_
                    || vs_Zakl.isDirty_Konto_anal_) {
                    ChangeInitialize_field_vs_PodGrpPREFIX();
                }
                if (rowCount == 0
                    || tableROB_Ubezpieczenia.KRST.isDirty_KRST
                    || isDirty_vs_PodGrp
                    || isDirty_vs_Grupa
                    || vs_Mat_.isDirty_Konto_anal_
                    || vs_Stan.isDirty_Konto_anal_
                    || vs_Zakl.isDirty_Konto_anal_) {
                    ChangeInitialize_field_KRSTPREFIX();
                }
                if (rowCount == 0
                    || tableROB_Ubezpieczenia.NrInw.isDirty_S_Indeks
                    || tableROB_Ubezpieczenia.KRST.isDirty_KRST
                    || isDirty_vs_PodGrp
                    || isDirty_vs_Grupa
                    || vs_Mat_.isDirty_Konto_anal_
                    || vs_Stan.isDirty_Konto_anal_
                    || vs_Zakl.isDirty_Konto_anal_) {
                    ChangeInitialize_field_NrInwPREFIX();
                }

                // reset all input fields
                ResetDirty();
                // RowInitialize, RowContent and RowFinalize run in this order for every loaded
                // row, after the group handlers for that row have been settled.
                RowInitialize();
                RowContent();
                RowFinalize();

                // backup data for next update
                reflect.MemorizeRecordData();

                // process command
                if (executionControl.IsCreateMode) {
                    // Create mode inserts only the main table row; the four link tables get Update
                    // in every mode.
                    tableROB_Ubezpieczenia.Insert();
                    tableAMSZaklLink15.Update();
                    tableAMStanKoszLink21.Update();
                    tableAMSMOdLink29.Update();
                    tableAMNKaSTraLink37.Update();
                }
                if (executionControl.IsUpdateMode) {
                    // Update mode writes the main table row back, followed by the same four link
                    // table updates.
                    tableROB_Ubezpieczenia.Update();
                    tableAMSZaklLink15.Update();
                    tableAMStanKoszLink21.Update();
                    tableAMSMOdLink29.Update();
                    tableAMNKaSTraLink37.Update();
                }
                if (executionControl.IsDeleteMode) {
                    // Delete mode removes the main table row but still calls Update on the link
                    // tables.
                    tableROB_Ubezpieczenia.Delete();
                    tableAMSZaklLink15.Update();
                    tableAMStanKoszLink21.Update();
                    tableAMSMOdLink29.Update();
                    tableAMNKaSTraLink37.Update();
                }
                executionControl.ApplicationEvents();
            }

            // execute all Finalize handlers
            if (executionControl.CurrentDataRow > 0)
                ChangeFinalize_field_NrInwSUFIX();
            // After the last row, each finalize handler runs without checking dirty flags, in the
            // same fine-to-coarse order, as long as CurrentDataRow is positive.
            if (executionControl.CurrentDataRow > 0)
                ChangeFinalize_field_KRSTSUFIX();
            if (executionControl.CurrentDataRow > 0)
                ChangeFinalize_field_vs_PodGrpSUFIX();
            if (executionControl.CurrentDataRow > 0)
                ChangeFinalize_field_vs_GrupaSUFIX();
            if (executionControl.CurrentDataRow > 0)
                ChangeFinalize_field_vs_Mat_SUFIX();
            if (executionControl.CurrentDataRow > 0)
                ChangeFinalize_field_vs_StanSUFIX();
            if (executionControl.CurrentDataRow > 0)
                ChangeFinalize_field_vs_ZaklSUFIX();

            // Teardown order: terminate, remove the execution control from the form stack, release
            // the text data fields and mark the control inactive; Close is called only if the form
            // is still visible.
            Terminate();
            FormStack.Stack.Remove(executionControl);
            textDataWydruk_Naglowek_STR_pelny_szeroki_8 = null;
            textDataWydruk_Naglowek_STR_pelny_waski_8 = null;
            textDataWydruk_Rekord_szeroki_2 = null;
            textDataWydruk_Rekord_waski_1 = null;
            textDataWydruk_Koniec_STR_9 = null;
            textDataWydruk_Naglowek_STR_krot_szeroki_8 = null;
            textDataWydruk_Naglowek_STR_krot_waski_8 = null;
            textDataWydruk_LEGENDA_4 = null;
            executionControl.IsActive = false;
            if (this.Visible) {
                Close();
            }
        }
        #endregion

        private void Wydruk_Shown(object sender, System.EventArgs e) {
        }

        /// <summary>
        /// Both branches are checked independently, and the result is true whichever of them ran.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
            // handle tab key in Form
            if (tabIndex == EdittableROB_Ubezpieczenia_NrInw_S_Indeks.TabIndex + 1) {
                // Tabbing to the index just after the NrInw edit drains queued keys with
                // sendKeyBack true, so keys nobody handled are sent back.
                ProcessKeys(true);
            }

            // handle tab key in cursor park control
            if (tabIndex == recordFinalizeControl.TabIndex) {
                // Reaching recordFinalizeControl re-enters with tab index 0, then moves focus
                // forward from the form itself with wrapping turned on.
                PerformGUI(0, true, true);
                SelectNextControl(this, true, true, true, true);
            }

            return true;
        }

        private void Wydruk_KeyDown(object sender, KeyEventArgs e) {
            // capture all keys that shortcut menu activation keys, store keys in keyboard queue
            Keyboard.KeyPut(e.KeyData);
            // KeyDown enqueues the key and drains the queue without sending keys back.
            ProcessKeys(false);
        }

        public virtual void BindControls(object sender, System.EventArgs e) {
            // Event-signature wrapper so BindControls can be attached to control or form events.
            BindControls();
        }

        // distribute all data table fields to its connected controls
        private void BindControls() {
            // Nothing is bound before the execution control exists or while its binding switch is
            // off.
            if (executionControl == null || !executionControl.BindControls) {
                return;
            }

            // turn off window close
            ControlBox = false;

            // bind EdittableROB_Ubezpieczenia_SyZak:Konto_synt to screen control
            EdittableROB_Ubezpieczenia_SyZak_Konto_synt_.ReadOnly = executionControl.IsSelectMode;
            // Table values are cast to decimal for the numeric edits, and the Validated handlers
            // cast them back with (int). SetValueIfDifferent writes only a changed value, and
            // every edit is read-only in select mode.
            decimal valueConverted26 = (decimal)(tableROB_Ubezpieczenia.SyZak.Konto_synt_);
            EdittableROB_Ubezpieczenia_SyZak_Konto_synt_.SetValueIfDifferent(valueConverted26);

            // bind EdittableROB_Ubezpieczenia_SyStan:Konto_anal_ to screen control
            EdittableROB_Ubezpieczenia_SyStan_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
            decimal valueConverted27 = (decimal)(tableROB_Ubezpieczenia.SyStan.Konto_anal_);
            EdittableROB_Ubezpieczenia_SyStan_Konto_anal_.SetValueIfDifferent(valueConverted27);

            // bind EdittableROB_Ubezpieczenia_SyMod:Konto_anal_ to screen control
            EdittableROB_Ubezpieczenia_SyMod_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
            decimal valueConverted28 = (decimal)(tableROB_Ubezpieczenia.SyMod.Konto_anal_);
            EdittableROB_Ubezpieczenia_SyMod_Konto_anal_.SetValueIfDifferent(valueConverted28);

            // bind EdittableROB_Ubezpieczenia_KRST:KRST to screen control
            EdittableROB_Ubezpieczenia_KRST_KRST.ReadOnly = executionControl.IsSelectMode;
            decimal valueConverted29 = (decimal)(tableROB_Ubezpieczenia.KRST.KRST);
            EdittableROB_Ubezpieczenia_KRST_KRST.SetValueIfDifferent(valueConverted29);

            // bind EdittableROB_Ubezpieczenia_NrInw:S_Indeks to screen control
            EdittableROB_Ubezpieczenia_NrInw_S_Indeks.Mask = parent.parent.tableAMParAmorLink78.WzorNrInw;
            EdittableROB_Ubezpieczenia_NrInw_S_Indeks.ReadOnly = executionControl.IsSelectMode;
            // NrInw is the only field bound as text, after its mask has been taken from the
            // grandparent form's tableAMParAmorLink78.
            string valueConverted30 = tableROB_Ubezpieczenia.NrInw.S_Indeks;
            EdittableROB_Ubezpieczenia_NrInw_S_Indeks.SetTextIfDifferent(valueConverted30);

            // Update controls and force refresh, toggles focus
            Runtime.UpdateActiveControl(this);
        }
        private void EdittableROB_Ubezpieczenia_SyZak_Konto_synt__Enter(object sender, System.EventArgs e) {
            // Each Enter handler records the entered control as current and clears the status
            // message when HasControlChanged returns true.
            this.executionControl.CurrentControl = ((Control)(sender));
            if ((this.executionControl.HasControlChanged() == true)) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableROB_Ubezpieczenia_SyZak_Konto_synt__Validated(object sender, System.EventArgs e) {
            // bind control to data table
            if (this.executionControl.BindControls && this.EdittableROB_Ubezpieczenia_SyZak_Konto_synt_.Enabled && (this.EdittableROB_Ubezpieczenia_SyZak_Konto_synt_.ReadOnly == false) && this.EdittableROB_Ubezpieczenia_SyZak_Konto_synt_.IsUserModified) {
                // Write-back happens only while binding is on, for an enabled, editable control
                // the user actually modified. The (int) cast truncates the decimal Value, so 12.7
                // becomes 12.
                this.tableROB_Ubezpieczenia.SyZak.Konto_synt_ = ((int)(this.EdittableROB_Ubezpieczenia_SyZak_Konto_synt_.Value));
            }

            // PreviousControl is set to the control being left and CurrentControl to wherever
            // focus went; ExecuteFlow receives both as the transition to run.
            this.executionControl.PreviousControl = ((Control)(this.EdittableROB_Ubezpieczenia_SyZak_Konto_synt_));
            executionControl.CurrentControl = ActiveControl;
            this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
        }

        private void EdittableROB_Ubezpieczenia_SyStan_Konto_anal__Enter(object sender, System.EventArgs e) {
            // Same Enter pattern as the Konto_synt edit.
            this.executionControl.CurrentControl = ((Control)(sender));
            if ((this.executionControl.HasControlChanged() == true)) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableROB_Ubezpieczenia_SyStan_Konto_anal__Validated(object sender, System.EventArgs e) {
            // bind control to data table
            if (this.executionControl.BindControls && this.EdittableROB_Ubezpieczenia_SyStan_Konto_anal_.Enabled && (this.EdittableROB_Ubezpieczenia_SyStan_Konto_anal_.ReadOnly == false) && this.EdittableROB_Ubezpieczenia_SyStan_Konto_anal_.IsUserModified) {
                // Same write-back rule and truncating cast as the Konto_synt edit, here for
                // SyStan.Konto_anal_.
                this.tableROB_Ubezpieczenia.SyStan.Konto_anal_ = ((int)(this.EdittableROB_Ubezpieczenia_SyStan_Konto_anal_.Value));
            }

            this.executionControl.PreviousControl = ((Control)(this.EdittableROB_Ubezpieczenia_SyStan_Konto_anal_));
            executionControl.CurrentControl = ActiveControl;
            this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
        }

        private void EdittableROB_Ubezpieczenia_SyMod_Konto_anal__Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((Control)(sender));
            if ((this.executionControl.HasControlChanged() == true)) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableROB_Ubezpieczenia_SyMod_Konto_anal__Validated(object sender, System.EventArgs e) {
            // bind control to data table
            if (this.executionControl.BindControls && this.EdittableROB_Ubezpieczenia_SyMod_Konto_anal_.Enabled && (this.EdittableROB_Ubezpieczenia_SyMod_Konto_anal_.ReadOnly == false) && this.EdittableROB_Ubezpieczenia_SyMod_Konto_anal_.IsUserModified) {
                // Same write-back rule, here for SyMod.Konto_anal_.
                this.tableROB_Ubezpieczenia.SyMod.Konto_anal_ = ((int)(this.EdittableROB_Ubezpieczenia_SyMod_Konto_anal_.Value));
            }

            this.executionControl.PreviousControl = ((Control)(this.EdittableROB_Ubezpieczenia_SyMod_Konto_anal_));
            executionControl.CurrentControl = ActiveControl;
            this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
        }

        private void EdittableROB_Ubezpieczenia_KRST_KRST_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((Control)(sender));
            if ((this.executionControl.HasControlChanged() == true)) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableROB_Ubezpieczenia_KRST_KRST_Validated(object sender, System.EventArgs e) {
            // bind control to data table
            if (this.executionControl.BindControls && this.EdittableROB_Ubezpieczenia_KRST_KRST.Enabled && (this.EdittableROB_Ubezpieczenia_KRST_KRST.ReadOnly == false) && this.EdittableROB_Ubezpieczenia_KRST_KRST.IsUserModified) {
                // Same write-back rule, here for KRST.
                this.tableROB_Ubezpieczenia.KRST.KRST = ((int)(this.EdittableROB_Ubezpieczenia_KRST_KRST.Value));
            }

            this.executionControl.PreviousControl = ((Control)(this.EdittableROB_Ubezpieczenia_KRST_KRST));
            executionControl.CurrentControl = ActiveControl;
            this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
        }

        private void EdittableROB_Ubezpieczenia_NrInw_S_Indeks_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((Control)(sender));
            if ((this.executionControl.HasControlChanged() == true)) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableROB_Ubezpieczenia_NrInw_S_Indeks_Validated(object sender, System.EventArgs e) {
            // bind control to data table
            if (this.executionControl.BindControls && this.EdittableROB_Ubezpieczenia_NrInw_S_Indeks.Enabled && (this.EdittableROB_Ubezpieczenia_NrInw_S_Indeks.ReadOnly == false) && this.EdittableROB_Ubezpieczenia_NrInw_S_Indeks.IsUserModified) {
                // This text field stores the control's Text unchanged, with no numeric conversion.
                this.tableROB_Ubezpieczenia.NrInw.S_Indeks = ((Control)(this.EdittableROB_Ubezpieczenia_NrInw_S_Indeks)).Text;
            }

            this.executionControl.PreviousControl = ((Control)(this.EdittableROB_Ubezpieczenia_NrInw_S_Indeks));
            executionControl.CurrentControl = ActiveControl;
            this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
        }

        private void recordInitControl_Validated(object sender, System.EventArgs e) {
            // The flow runs from the record-start control only when it was not already the
            // previous control, so validating it again does not re-run the flow; ExecuteFlow gets
            // null as the source.
            if ((this.executionControl.PreviousControl != sender)) {
                this.executionControl.PreviousControl = ((Control)(sender));
                executionControl.CurrentControl = this.ActiveControl;
                this.executionControl.ExecuteFlow(this, null, this.executionControl.CurrentControl);
            }
        }

        private void recordFinalizeControl_Enter(object sender, System.EventArgs e) {
        }

        #region Command Keys
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            // Keys flagged to be ignored go straight to default Windows Forms handling without
            // entering the queue.
            if (Keyboard.IgnoreNextKey(keyData)) {
                return base.ProcessCmdKey(ref msg, keyData);
            }

            // capture all keys that shortcut menu activation keys, store keys in keyboard queue
            Keyboard.KeyPress(keyData);
            // A true result means the key was fully handled, so base processing is skipped.
            if (ProcessKeys(false)) {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        // Clean up any resources being used.
        protected override void Dispose(bool disposing) {
            // Standard Windows Forms dispose pattern: designer components are released only on
            // explicit disposal.
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
