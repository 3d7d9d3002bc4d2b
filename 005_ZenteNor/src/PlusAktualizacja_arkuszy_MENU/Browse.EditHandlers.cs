/*
 * Event handlers for the Browse form keep a shared executionControl object told which control is
 * current and which was just left. They copy user edits from input controls into fields of the
 * table objects, and turn button clicks and key presses into entries in a keyboard queue that
 * ProcessKeys then handles. Every field uses the same pair of handlers: Enter records the control
 * as current, and Validated writes its value back and then calls ExecuteFlow with the control
 * being left and the form's ActiveControl. Buttons skip the write-back but queue a numbered
 * user-action event on Click. ProcessCmdKey sends other key presses through the same queue.
 */
namespace ZenteNor.PlusAktualizacja_arkuszy_MENU {
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Windows.Forms;
    using RalsaDex;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;
    
    /// <summary>
    /// Class implementing the [Browse] form.
    /// </summary>
    public partial class Browse : System.Windows.Forms.Form {

        /// <summary>
        /// Runs after the field has passed validation as focus leaves it. The calls after the if
        /// block run whether or not a value was copied, so flow handling also happens when the user
        /// only tabs through.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void EdittableDalrafenInw_IloCzSklKs_NrCzSkl_Validated(object sender, System.EventArgs e) {
            // All four checks must hold before the table is written. With binding off, or a
            // disabled, read-only or untouched control, NrCzSkl keeps what it already held.
            if (executionControl.BindControls
                        && EdittableDalrafenInw_IloCzSklKs_NrCzSkl.Enabled
                        && !EdittableDalrafenInw_IloCzSklKs_NrCzSkl.ReadOnly
                        && EdittableDalrafenInw_IloCzSklKs_NrCzSkl.IsUserModified) {
                // The cast narrows the control's Value to the integer type of the table field.
                this.tableDalrafenInw.IloCzSklKs.NrCzSkl = ((int)(EdittableDalrafenInw_IloCzSklKs_NrCzSkl.Value));
            }
            // PreviousControl is set to this field before CurrentControl is overwritten. By the
            // time Validated fires, ActiveControl is already the control that focus moved to, so
            // the pair records "left this field, now on that one".
            executionControl.PreviousControl = EdittableDalrafenInw_IloCzSklKs_NrCzSkl;
            executionControl.CurrentControl = this.ActiveControl;
            // ExecuteFlow gets the form, the control being left (sender) and the newly active
            // control, in that order.
            executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Enter handler pattern shared by every field and button. It sets the sender as current
        /// first, so HasControlChanged sees this control. The status message is cleared only when
        /// that check returns true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void EdittableDalrafenInw_SyZak_SY_zakladu_Z_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((Control)(sender));
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void EdittableDalrafenInw_SyZak_SY_zakladu_Z_Validated(object sender, System.EventArgs e) {
            if (executionControl.BindControls
                        && EdittableDalrafenInw_SyZak_SY_zakladu_Z.Enabled
                        && !EdittableDalrafenInw_SyZak_SY_zakladu_Z.ReadOnly
                        && EdittableDalrafenInw_SyZak_SY_zakladu_Z.IsUserModified) {
                // Same guarded write-back as NrCzSkl, here into SY_zakladu_Z of the SyZak part of
                // tableDalrafenInw.
                this.tableDalrafenInw.SyZak.SY_zakladu_Z = ((int)(EdittableDalrafenInw_SyZak_SY_zakladu_Z.Value));
            }
            executionControl.PreviousControl = EdittableDalrafenInw_SyZak_SY_zakladu_Z;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void EdittableAMSZaklLink48_NaZak_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((Control)(sender));
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Text-field variant of the Validated handler. The value is read from Text rather than
        /// Value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void EdittableAMSZaklLink48_NaZak_Validated(object sender, System.EventArgs e) {
            if (executionControl.BindControls
                        && EdittableAMSZaklLink48_NaZak.Enabled
                        && !EdittableAMSZaklLink48_NaZak.ReadOnly
                        && EdittableAMSZaklLink48_NaZak.IsUserModified) {
                // The string is stored as it stands in the control, so clearing the field stores
                // an empty string rather than leaving the old value.
                this.tableAMSZaklLink48.NaZak = ((Control)(EdittableAMSZaklLink48_NaZak)).Text;
            }
            executionControl.PreviousControl = EdittableAMSZaklLink48_NaZak;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void EdittableDalrafenInw_SyStan_Konto_anal__Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((Control)(sender));
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void EdittableDalrafenInw_SyStan_Konto_anal__Validated(object sender, System.EventArgs e) {
            if (executionControl.BindControls
                        && EdittableDalrafenInw_SyStan_Konto_anal_.Enabled
                        && !EdittableDalrafenInw_SyStan_Konto_anal_.ReadOnly
                        && EdittableDalrafenInw_SyStan_Konto_anal_.IsUserModified) {
                // Konto_anal_ exists under both SyStan and SyMod. Each control writes only to its
                // own part of tableDalrafenInw.
                this.tableDalrafenInw.SyStan.Konto_anal_ = ((int)(EdittableDalrafenInw_SyStan_Konto_anal_.Value));
            }
            executionControl.PreviousControl = EdittableDalrafenInw_SyStan_Konto_anal_;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void EdittableAMStanKoszLink54_NaStan_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((Control)(sender));
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void EdittableAMStanKoszLink54_NaStan_Validated(object sender, System.EventArgs e) {
            if (executionControl.BindControls
                        && EdittableAMStanKoszLink54_NaStan.Enabled
                        && !EdittableAMStanKoszLink54_NaStan.ReadOnly
                        && EdittableAMStanKoszLink54_NaStan.IsUserModified) {
                // Writes into tableAMStanKoszLink54, a separate table object from
                // tableDalrafenInw, under the same four-part guard.
                this.tableAMStanKoszLink54.NaStan = ((Control)(EdittableAMStanKoszLink54_NaStan)).Text;
            }
            executionControl.PreviousControl = EdittableAMStanKoszLink54_NaStan;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void EdittableDalrafenInw_SyMod_Konto_anal__Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((Control)(sender));
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void EdittableDalrafenInw_SyMod_Konto_anal__Validated(object sender, System.EventArgs e) {
            if (executionControl.BindControls
                        && EdittableDalrafenInw_SyMod_Konto_anal_.Enabled
                        && !EdittableDalrafenInw_SyMod_Konto_anal_.ReadOnly
                        && EdittableDalrafenInw_SyMod_Konto_anal_.IsUserModified) {
                // Same integer write-back as the SyStan field, aimed at the SyMod part.
                this.tableDalrafenInw.SyMod.Konto_anal_ = ((int)(EdittableDalrafenInw_SyMod_Konto_anal_.Value));
            }
            executionControl.PreviousControl = EdittableDalrafenInw_SyMod_Konto_anal_;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void EdittableAMSMOdLink61_NaMOd_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((Control)(sender));
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void EdittableAMSMOdLink61_NaMOd_Validated(object sender, System.EventArgs e) {
            if (executionControl.BindControls
                        && EdittableAMSMOdLink61_NaMOd.Enabled
                        && !EdittableAMSMOdLink61_NaMOd.ReadOnly
                        && EdittableAMSMOdLink61_NaMOd.IsUserModified) {
                // Text write-back into tableAMSMOdLink61 under the same guard.
                this.tableAMSMOdLink61.NaMOd = ((Control)(EdittableAMSMOdLink61_NaMOd)).Text;
            }
            executionControl.PreviousControl = EdittableAMSMOdLink61_NaMOd;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void ButtonUwagi_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((Control)(sender));
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Buttons hold no value, so their Validated handler has no binding step. It only updates
        /// the previous/current bookkeeping and runs the flow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void ButtonUwagi_Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = ButtonUwagi;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Button click: the click is turned into a queued user-action event, and ProcessKeys
        /// handles it like a key press.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void ButtonUwagi_Click(object sender, System.EventArgs e) {
            // Set the return point to the control preceding this button:
            if (executionControl.PreviousControl != null) {
                // Focus goes back to the last left control before the re-entry point is set.
                // Without a previous control, focus is not moved.
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            // Each button queues its own event: Uwagi queues EventUserAction11, Klucz 9 and Szukaj
            // 7. The true argument to ProcessKeys differs from the false that ProcessCmdKey passes
            // for typed keys.
            Keyboard.KeyPut(EventDefs.EventUserAction11);
            ProcessKeys(true);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void ButtonKlucz_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((Control)(sender));
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void ButtonKlucz_Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = ButtonKlucz;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void ButtonKlucz_Click(object sender, System.EventArgs e) {
            // Set the return point to the control preceding this button:
            if (executionControl.PreviousControl != null) {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            // Queues EventUserAction9 for this button before processing the queue.
            Keyboard.KeyPut(EventDefs.EventUserAction9);
            ProcessKeys(true);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void ButtonSzukaj_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = ((Control)(sender));
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void ButtonSzukaj_Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = ButtonSzukaj;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
        }

        /// <summary>
        /// Same click sequence as the other buttons; only the queued event differs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void ButtonSzukaj_Click(object sender, System.EventArgs e) {
            // Set the return point to the control preceding this button:
            if (executionControl.PreviousControl != null) {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            // EventUserAction7 is the event tied to this button.
            Keyboard.KeyPut(EventDefs.EventUserAction7);
            this.ProcessKeys(true);
        }

        /// <summary>
        /// When the control is already recorded as PreviousControl, nothing happens, so repeated
        /// validation of the same control does not run the flow twice in a row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void recordInitControl_Validated(object sender, System.EventArgs e) {
            if (( executionControl.PreviousControl != sender )) {
                executionControl.PreviousControl = ((Control)(sender));
                executionControl.CurrentControl = this.ActiveControl;
                // Unlike the field handlers, null is passed as the control being left. The target
                // is the stored CurrentControl just taken from ActiveControl.
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }
        
        /// <summary>
        /// Entering this control does nothing here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void recordFinalizeControl_Enter(object sender, System.EventArgs e) {
        }
        
        /// <summary>
        /// Overrides ProcessCmdKey from Forms.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData) {
            // Keys marked by IgnoreNextKey skip the queue entirely and go straight to the standard
            // Forms handling.
            if (Keyboard.IgnoreNextKey(keyData)) {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            // Test if the tab key was pressed:
            if (keyData == Keys.Tab) {
                // Tab is queued as the text "<Tab>" rather than as a Keys value. The method then
                // returns true whatever ProcessKeys reports, so the base class never handles Tab.
                Keyboard.KeyPress("<Tab>");
                this.ProcessKeys(false);
                return true;
            }
            // Every other key is queued as its Keys value. It is reported handled only when
            // ProcessKeys returns true; otherwise the base class gets it.
            Keyboard.KeyPress(keyData);
            if (ProcessKeys(false)) {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing) {
            // Standard dispose pattern: the components container is disposed only on an explicit
            // Dispose (disposing true) and only when it was created. The base class is disposed in
            // both cases.
            if (disposing
                        && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
