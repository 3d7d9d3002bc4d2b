/*
 * Drives a data-bound report form over a set of rows and routes its keyboard input. InitializeForm
 * registers the form's execution control on the form stack and loads rows one at a time. For each
 * row it runs nested group finalize and initialize handlers, the row handlers, and the writes for
 * the current mode, then closes the last groups and tears the form down. Keystrokes arrive through
 * ProcessCmdKey or KeyDown into the shared Keyboard buffer and are handled in ProcessKeys. The
 * field handlers copy edited values back into tableROB_KASTRA and hand control to
 * executionControl.ExecuteFlow.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.UI;

namespace ZenteNor
{
    namespace PlusAnalit_zest_obr_i_stan_mat_W
    {
        public partial class Wydruk : Form
        {
            /// <summary>
            /// Returns true only when a next-field key moved focus and sendKeyBack is false; every
            /// other path returns false. After handling one key it calls itself again, so each call
            /// drains one buffered key until the buffer is empty or the execution control refuses
            /// keys.
            /// </summary>
            public virtual bool ProcessKeys(bool sendKeyBack)
            {
                // The child tasks and programs get the first look at the event on every pass,
                // including each recursive pass, before this form touches the buffer.
                try
                {
                // Dispatch keyboard event to interested tasks and programs.
                if (TaskOpcje_wydruku != null)
                    TaskOpcje_wydruku.ProcessKeys(sendKeyBack);
                if (TaskPocz_STRONY != null)
                    TaskPocz_STRONY.ProcessKeys(sendKeyBack);
                if (TaskOgolem != null)
                    TaskOgolem.ProcessKeys(sendKeyBack);
                if (TaskSumuj_Op != null)
                    TaskSumuj_Op.ProcessKeys(sendKeyBack);
                if (ProgPlusiNaglowek_wydruku_WYDRUK != null)
                    ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys(sendKeyBack);
                if (ProgPlusCentruj_tekst_PROC != null)
                    ProgPlusCentruj_tekst_PROC.ProcessKeys(sendKeyBack);
                if (ProgPlusStopka_wydruku_ZENREREX != null)
                    ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack);
                if (ProgiTN_decyzja != null)
                    ProgiTN_decyzja.ProcessKeys(sendKeyBack);
                // The key buffer is cleared rather than left pending when this form is not in a
                // state to take keys. The finally block still resets DisableKeys.
                if (!executionControl.CanAcceptKeys(this, recordInitControl))
                {
                    Keyboard.KeyClear();
                    return false;
                }
                // Reentry is blocked while one key is being handled. The finally block re-enables
                // keys even on the early returns below.
                executionControl.DisableKeys = true;
                // Dispatch keystroke to master-level program... Only if we can do so safely.
                string key = Keyboard.PeekKeyBuffer();
                // Peeking first means an empty buffer ends the recursion without removing
                // anything.
                if (String.IsNullOrEmpty(key))
                    return false;
                key = Keyboard.PoolKeyBuffer();
                // Setting key to null after any handler consumes it stops the later IsEventKey
                // checks and the global handler from acting on the same keystroke.
                if (Main_Program.Main_Program.This.ProcessKeys(key, this))
                {
                    key = null;
                }
                // Process event keys for this screen form...
                if (Keyboard.IsEventKey(key, EventDefs.EventClose))
                {
                    Terminate();
                    key = null;
                }
                // Cancel and view-refresh both reload from row 0. If that row cannot be loaded,
                // the form terminates instead of binding stale values.
                if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
                {
                    InitDatabase();
                    if (RowLoadData(0)) BindControls(); else Terminate();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventExit))
                {
                    Terminate();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
                {
                    InitDatabase();
                    if (RowLoadData(0)) BindControls(); else Terminate();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
                {
                    // Shift-Tab is synthesized only when the active control does not take the key
                    // itself.
                    if (!Keyboard.AcceptsKey(key, this.ActiveControl)) Keyboard.SendShiftTabKey();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
                {
                    // Focus moves forward with wrapping. When a control was found and the caller
                    // does not want keys sent back, the method returns true so ProcessCmdKey marks
                    // the key as handled.
                    if (!Keyboard.AcceptsKey(key, this.ActiveControl) && SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack) return true;
                    key = null;
                }
                // Any key still unclaimed goes to the global handler. When sendKeyBack is set,
                // whatever that handler leaves is re-sent to the window.
                key = GlobalEventHandler.HandleGlobalEvents(key);
                if (sendKeyBack && key != null) Keyboard.SendKeys(key);
            }
            finally
            {
                executionControl.DisableKeys = false;
            }
            // This runs after the finally block, so DisableKeys is already false when the next
            // buffered key is processed.
            ProcessKeys(sendKeyBack);
            return false;
        }

        /// <summary>
        /// Runs the whole report pass and then closes the form, so every row is handled inside this
        /// one call.
        /// </summary>
        private void InitializeForm()
        {
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            InitDatabase();
            // Row indexes count up from 0 until RowLoadData returns false.
            for (int indexPassDataRows = 0; RowLoadData(indexPassDataRows); indexPassDataRows++)
            {
                // The finalize handlers run between UndoRecordData and RedoRecordData, and the
                // initialize handlers run after it. Each group level's handler fires when that
                // level or any level listed after it in the conditions is dirty. KRST fires on any
                // change and Zakl_Mater fires only on its own. Example: on row 3 with only
                // isDirty_vs_Grupa set, the finalize handlers run for KRST, PodGrp and Grupa in
                // that order, then the initialize handlers run for Grupa, PodGrp and KRST.
                reflect.UndoRecordData();
                // No finalize runs on row 0, because no group is open yet.
                if (indexPassDataRows != 0)
                    if (isDirty_vs_KRST | isDirty_vs_PodGrp | isDirty_vs_Grupa | isDirty_vs_MaterStan | isDirty_vs_Stan_Zakl_ | isDirty_vs_Zakl_Mater)
                        ChangeFinalize_field_vs_KRSTSUFIX();
                if (indexPassDataRows != 0)
                    if (isDirty_vs_PodGrp | isDirty_vs_Grupa | isDirty_vs_MaterStan | isDirty_vs_Stan_Zakl_ | isDirty_vs_Zakl_Mater)
                        ChangeFinalize_field_vs_PodGrpSUFIX();
                if (indexPassDataRows != 0)
                    if (isDirty_vs_Grupa | isDirty_vs_MaterStan | isDirty_vs_Stan_Zakl_ | isDirty_vs_Zakl_Mater)
                        ChangeFinalize_field_vs_GrupaSUFIX();
                if (indexPassDataRows != 0)
                    if (isDirty_vs_MaterStan | isDirty_vs_Stan_Zakl_ | isDirty_vs_Zakl_Mater)
                        ChangeFinalize_field_vs_MaterStanSUFIX();
                if (indexPassDataRows != 0)
                    if (isDirty_vs_Stan_Zakl_ | isDirty_vs_Zakl_Mater)
                        ChangeFinalize_field_vs_Stan_Zakl_SUFIX();
                if (indexPassDataRows != 0)
                    if (isDirty_vs_Zakl_Mater)
                        ChangeFinalize_field_vs_Zakl_MaterSUFIX();
                reflect.RedoRecordData();
                // Initialize handlers run in the reverse order from the finalize handlers, from
                // Zakl_Mater to KRST. Row 0 opens every level.
                if (indexPassDataRows == 0 | isDirty_vs_Zakl_Mater)
                    ChangeInitialize_field_vs_Zakl_MaterPREFIX();
                if (indexPassDataRows == 0 | isDirty_vs_Stan_Zakl_ | isDirty_vs_Zakl_Mater)
                    ChangeInitialize_field_vs_Stan_Zakl_PREFIX();
                if (indexPassDataRows == 0 | isDirty_vs_MaterStan | isDirty_vs_Stan_Zakl_ | isDirty_vs_Zakl_Mater)
                    ChangeInitialize_field_vs_MaterStanPREFIX();
                if (indexPassDataRows == 0 | isDirty_vs_Grupa | isDirty_vs_MaterStan | isDirty_vs_Stan_Zakl_ | isDirty_vs_Zakl_Mater)
                    ChangeInitialize_field_vs_GrupaPREFIX();
                if (indexPassDataRows == 0 | isDirty_vs_PodGrp | isDirty_vs_Grupa | isDirty_vs_MaterStan | isDirty_vs_Stan_Zakl_ | isDirty_vs_Zakl_Mater)
                    ChangeInitialize_field_vs_PodGrpPREFIX();
                if (indexPassDataRows == 0 | isDirty_vs_KRST | isDirty_vs_PodGrp | isDirty_vs_Grupa | isDirty_vs_MaterStan | isDirty_vs_Stan_Zakl_ | isDirty_vs_Zakl_Mater)
                    ChangeInitialize_field_vs_KRSTPREFIX();
                // Dirty flags are cleared before the row handlers, so the flags seen on the next
                // pass come only from that next row's load.
                ResetDirty();
                RowInitialize();
                RowContent();
                RowFinalize();
                // Saves this row's record state at the end of each pass.
                reflect.MemorizeRecordData();
                // The modes are tested separately, not as else-if. Each write mode changes
                // tableROB_KASTRA (insert, update or delete) and then updates the four link
                // tables.
                if (executionControl.IsCreateMode)
                {
                    tableROB_KASTRA.Insert();
                    tableAMSZaklLink67.Update();
                    tableAMStanKoszLink73.Update();
                    tableAMSMOdLink81.Update();
                    tableAMSezonLink89.Update();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableROB_KASTRA.Update();
                    tableAMSZaklLink67.Update();
                    tableAMStanKoszLink73.Update();
                    tableAMSMOdLink81.Update();
                    tableAMSezonLink89.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableROB_KASTRA.Delete();
                    tableAMSZaklLink67.Update();
                    tableAMStanKoszLink73.Update();
                    tableAMSMOdLink81.Update();
                    tableAMSezonLink89.Update();
                }
                // Lets pending application events be processed between rows.
                executionControl.ApplicationEvents();
            }
            // After the last row, every group level is finalized from KRST to Zakl_Mater when
            // CurrentDataRow is positive.
            if (executionControl.CurrentDataRow > 0)
                ChangeFinalize_field_vs_KRSTSUFIX();
            if (executionControl.CurrentDataRow > 0)
                ChangeFinalize_field_vs_PodGrpSUFIX();
            if (executionControl.CurrentDataRow > 0)
                ChangeFinalize_field_vs_GrupaSUFIX();
            if (executionControl.CurrentDataRow > 0)
                ChangeFinalize_field_vs_MaterStanSUFIX();
            if (executionControl.CurrentDataRow > 0)
                ChangeFinalize_field_vs_Stan_Zakl_SUFIX();
            if (executionControl.CurrentDataRow > 0)
                ChangeFinalize_field_vs_Zakl_MaterSUFIX();
            // Terminates, removes the control pushed at the start from the form stack, and
            // releases the text buffers. Close is called only if the form is visible.
            Terminate();
            FormStack.Stack.Remove(executionControl);
            textDataWydruk_Naglowek_STR_pelny_szeroki_14 = null;
            textDataWydruk_Naglowek_STR_pelny_waski_11 = null;
            textDataWydruk_Koniec_STR_15 = null;
            textDataWydruk_Naglowek_STR_krot_szeroki_14 = null;
            textDataWydruk_Naglowek_STR_krot_waski_11 = null;
            textDataWydruk_MatOdp_szeroki = null;
            textDataWydruk_MatOdp_waski = null;
            textDataWydruk_Rekordy_szeroki_4 = null;
            textDataWydruk_Rekordy_waski_2 = null;
            executionControl.IsActive = false;
            if (this.Visible)
                Close();
        }
        
        private void Wydruk_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Always returns true. Leaving the NrInw_S_Indeks field runs ProcessKeys with sendKeyBack
        /// set, so unhandled keys are re-sent to the window.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            if (tabIndex == EdittableROB_KASTRA_NrInw_S_Indeks.TabIndex + 1)
            {
                ProcessKeys(true);
            }
            // Reaching the record-finalize placeholder re-enters with tab index 0 and then selects
            // the next control from the form itself, with wrapping.
            if (tabIndex == recordFinalizeControl.TabIndex)
            {
                PerformGUI(0, true, true);
                SelectNextControl(this, true, true, true, true);
            }
            return true;
        }

        /// <summary>
        /// The key is queued in the shared buffer before ProcessKeys reads it, because ProcessKeys
        /// works only from that buffer.
        /// </summary>
        private void Wydruk_KeyDown(object sender, KeyEventArgs e)
        {
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }

        public virtual void BindControls(object sender, EventArgs e)
        {
            BindControls();
        }
        
        /// <summary>
        /// Does nothing until an execution control exists and has binding switched on. Each field
        /// is read-only in select mode and is written only when its value differs, which leaves
        /// untouched controls alone.
        /// </summary>
        private void BindControls()
        {
            if (executionControl == null || !executionControl.BindControls)
                return;
            ControlBox = false;
            EdittableROB_KASTRA_SyZak_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
            decimal NewValue = (decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z;
            EdittableROB_KASTRA_SyZak_SY_zakladu_Z.SetValueIfDifferent(NewValue);
            EdittableROB_KASTRA_SyStan_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
            decimal NewValueEdittableROB_KASTRA_SyStan_Konto_anal_ = (decimal)tableROB_KASTRA.SyStan.Konto_anal_;
            EdittableROB_KASTRA_SyStan_Konto_anal_.SetValueIfDifferent(NewValueEdittableROB_KASTRA_SyStan_Konto_anal_);
            EdittableROB_KASTRA_KRST_KRST.ReadOnly = executionControl.IsSelectMode;
            decimal NewValueEdittableROB_KASTRA_KRST_KRST = (decimal)tableROB_KASTRA.KRST.KRST;
            EdittableROB_KASTRA_KRST_KRST.SetValueIfDifferent(NewValueEdittableROB_KASTRA_KRST_KRST);
            // The input mask comes from WzorNrInw on a table two parents up, trimmed with STrim.
            EdittableROB_KASTRA_NrInw_S_Indeks.Mask = Strings.STrim(parent.parent.tableAMParAmorLink75.WzorNrInw);
            EdittableROB_KASTRA_NrInw_S_Indeks.ReadOnly = executionControl.IsSelectMode;
            string TableROB_KASTRA_S_Indeks_NewTEXT = tableROB_KASTRA.NrInw.S_Indeks;
            EdittableROB_KASTRA_NrInw_S_Indeks.SetTextIfDifferent(TableROB_KASTRA_S_Indeks_NewTEXT);
            Runtime.UpdateActiveControl(this);
        }

        /// <summary>
        /// Records the focused field for the flow engine. The status message is reset only when
        /// HasControlChanged reports a change of field.
        /// </summary>
        private void EdittableROB_KASTRA_SyZak_SY_zakladu_Z_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// A value is written back only when binding is on and the field is enabled, editable and
        /// modified by the user. The cast to int drops any fraction, so 7.9 becomes 7. The record
        /// is then handed to ExecuteFlow with the field just left and the newly active control.
        /// </summary>
        private void EdittableROB_KASTRA_SyZak_SY_zakladu_Z_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Enabled && !EdittableROB_KASTRA_SyZak_SY_zakladu_Z.ReadOnly && EdittableROB_KASTRA_SyZak_SY_zakladu_Z.IsUserModified)
                tableROB_KASTRA.SyZak.SY_zakladu_Z = (int)EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Value;
            executionControl.PreviousControl = EdittableROB_KASTRA_SyZak_SY_zakladu_Z;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_KASTRA_SyStan_Konto_anal__Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Same write-back rule and int cast as the other numeric fields, here for Konto_anal_.
        /// </summary>
        private void EdittableROB_KASTRA_SyStan_Konto_anal__Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && EdittableROB_KASTRA_SyStan_Konto_anal_.Enabled && !EdittableROB_KASTRA_SyStan_Konto_anal_.ReadOnly && EdittableROB_KASTRA_SyStan_Konto_anal_.IsUserModified)
                tableROB_KASTRA.SyStan.Konto_anal_ = (int)EdittableROB_KASTRA_SyStan_Konto_anal_.Value;
            executionControl.PreviousControl = EdittableROB_KASTRA_SyStan_Konto_anal_;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_KASTRA_KRST_KRST_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Same write-back rule and int cast, here for KRST.
        /// </summary>
        private void EdittableROB_KASTRA_KRST_KRST_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && EdittableROB_KASTRA_KRST_KRST.Enabled && !EdittableROB_KASTRA_KRST_KRST.ReadOnly && EdittableROB_KASTRA_KRST_KRST.IsUserModified)
                tableROB_KASTRA.KRST.KRST = (int)EdittableROB_KASTRA_KRST_KRST.Value;
            executionControl.PreviousControl = EdittableROB_KASTRA_KRST_KRST;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_KASTRA_NrInw_S_Indeks_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// The text field is copied back as typed, with no cast. Its flow step follows the same
        /// order: set PreviousControl, set CurrentControl, then call ExecuteFlow.
        /// </summary>
        private void EdittableROB_KASTRA_NrInw_S_Indeks_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && EdittableROB_KASTRA_NrInw_S_Indeks.Enabled && !EdittableROB_KASTRA_NrInw_S_Indeks.ReadOnly && EdittableROB_KASTRA_NrInw_S_Indeks.IsUserModified)
                tableROB_KASTRA.NrInw.S_Indeks = EdittableROB_KASTRA_NrInw_S_Indeks.Text;
            executionControl.PreviousControl = EdittableROB_KASTRA_NrInw_S_Indeks;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// The flow runs only when focus arrives from a different control, so validating the init
        /// control twice in a row does not repeat it. A null source is passed to ExecuteFlow.
        /// </summary>
        private void recordInitControl_Validated(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != sender)
            {
                executionControl.PreviousControl = (Control)sender;
                executionControl.CurrentControl = this.ActiveControl;
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }

        private void recordFinalizeControl_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keys flagged by IgnoreNextKey go straight to the base form. Others are queued and
        /// handled, and the key counts as consumed only when ProcessKeys returns true.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (Keyboard.IgnoreNextKey(keyData))
                return base.ProcessCmdKey(ref msg, keyData);
            Keyboard.KeyPress(keyData);
            if (ProcessKeys(false))
                return true;
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// The components container is disposed only on an explicit dispose, and only when it
        /// exists.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
}
