/*
 * Runs a print form over a sequence of rows and handles its keyboard input and its data-bound edit
 * fields. InitializeForm drives the whole print pass: it loads rows one by one, opens and closes
 * three nested groups as their key fields change, runs the per-row content, and writes the main
 * table and its link tables according to the execution mode. ProcessKeys takes keys from the
 * shared Keyboard buffer, passes them through the subtasks, the main program and the form's own
 * events, and then calls itself for the next key. BindControls copies table fields into the four
 * edit controls, and each Validated handler copies a user edit back before the execution flow
 * moves on.
 */
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Attribute;
using RalsaDex;
using ZenteNor.AllPrograms;
using Runtime = KMPRuntime.Lang.Runtime;
namespace ZenteNor.PlusDokOper_WYDR
{
    public partial class Wydruk_ : System.Windows.Forms.Form
    {
        /// <summary>
        /// A row is processed unless the parent's option flag is set and this form's v_jest_w_opcji
        /// is false. When the option flag is clear, every row passes.
        /// </summary>
        private bool Range()
        {
            if (parent.parent.v_Czy_Opcja)
            {
                if (!parent.parent.v_Czy_Opcja || !v_jest_w_opcji)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Returns true only when a next-field move selected another control and sendKeyBack is
        /// false. That tells ProcessCmdKey to stop default handling. Every other path returns
        /// false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {
                // Each non-null subtask and subprogram gets a chance at the keys before this form
                // reads the buffer.
                if (TaskOpcje_wydruku != null)
                {
                    TaskOpcje_wydruku.ProcessKeys(sendKeyBack);
                }
                if (TaskPocz_STRONY != null)
                {
                    TaskPocz_STRONY.ProcessKeys(sendKeyBack);
                }
                if (TaskZERUJ != null)
                {
                    TaskZERUJ.ProcessKeys(sendKeyBack);
                }
                if (TaskOgolem != null)
                {
                    TaskOgolem.ProcessKeys(sendKeyBack);
                }
                if (TaskLinia_i_suma != null)
                {
                    TaskLinia_i_suma.ProcessKeys(sendKeyBack);
                }
                if (ProgPlusiNaglowek_wydruku_WYDRUK != null)
                {
                    ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys(sendKeyBack);
                }
                if (ProgPlusCentruj_tekst_PROC != null)
                {
                    ProgPlusCentruj_tekst_PROC.ProcessKeys(sendKeyBack);
                }
                if (ProgPlusStopka_wydruku_ZENREREX != null)
                {
                    ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack);
                }
                if (ProgiTN_decyzja != null)
                {
                    ProgiTN_decyzja.ProcessKeys(sendKeyBack);
                }
                // When the form cannot take keys at this point, the whole buffer is discarded, not
                // just the next key.
                if (!executionControl.CanAcceptKeys((System.Windows.Forms.Control) this, recordInitControl))
                {
                    Keyboard.KeyClear();
                    return false;
                }
                // DisableKeys stays set while one key is handled, and the finally block clears it
                // on every exit, including the early returns.
                executionControl.DisableKeys = true;
                string key = Keyboard.PeekKeyBuffer();
                // Peeking first leaves the buffer untouched when there is nothing to do. An empty
                // buffer is also the point where the recursion at the end stops.
                if (string.IsNullOrEmpty(key))
                {
                    return false;
                }
                key = Keyboard.PoolKeyBuffer();
                // The main program sees the key first. Once a step has handled the key, it sets
                // the key to null so that no later check matches it and it is not sent back.
                if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this))
                {
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventClose))
                {
                    Terminate();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
                {
                    // Cancel and view refresh both reopen the data and reload row 0. The controls
                    // are rebound if that row loads, and the form ends if it does not.
                    InitDatabase();
                    if (RowLoadData(0))
                        BindControls();
                    else
                        Terminate();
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
                    if (RowLoadData(0))
                        BindControls();
                    else
                        Terminate();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
                {
                    // Shift+Tab is sent only when the active control does not use the key itself.
                    if (!Keyboard.AcceptsKey(key, ActiveControl))
                        Keyboard.SendShiftTabKey();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
                {
                    // When the move succeeds and keys are not being sent back, the method returns
                    // at once. The finally block still clears DisableKeys, but any remaining
                    // buffered keys wait for the next call.
                    if (!Keyboard.AcceptsKey(key, ActiveControl))
                        if (SelectNextControl(ActiveControl, true, true, true, true))
                            if (!sendKeyBack)
                            {
                                return true;
                            }
                    key = null;
                }
                // Whatever is still unhandled goes to the global handler. Anything that handler
                // returns is put back in the key stream only when sendKeyBack is set.
                key = GlobalEventHandler.HandleGlobalEvents(key);
                if (sendKeyBack && (key != null))
                {
                    Keyboard.SendKeys(key);
                }
            }
            finally
            {
                executionControl.DisableKeys = false;
            }
            // Calls itself to handle the next buffered key, so one call drains the buffer. It ends
            // when the buffer is empty, keys are refused, or a next-field move returns.
            ProcessKeys(sendKeyBack);
            return false;
        }
        private void InitializeForm()
        {
            // The form registers its execution control on the shared stack for the whole pass and
            // removes it after Terminate.
            FormStack.Stack.Add(executionControl);
            InitDatabaseNames();
            TaskInitialize();
            InitDatabase();
            // Rows are loaded by index until RowLoadData returns false. Rows that fail Range are
            // loaded but skipped.
            for (int RowIndex = 0; RowLoadData(RowIndex); RowIndex++)
            {
                if (Range())
                {
                    // The closing handlers run between UndoRecordData and RedoRecordData. Row 0
                    // has no earlier group, so nothing is closed for it.
                    reflect.UndoRecordData();
                    if (RowIndex != 0)
                    {
                        // The three groups are nested, with v_Czlon_1 outermost. A change in an
                        // outer field also closes every inner group, and the groups close from
                        // inner to outer. For example, if only v_Czlon_2 changed, the 3 and 2
                        // suffixes run but the 1 suffix does not.
                        if (v_Czlon_3.isDirty_Tresc || v_Czlon_2.isDirty_Tresc || v_Czlon_1.isDirty_Tresc)
                            ChangeFinalize_field_v_Czlon_3SUFIX();
                    }
                    if (RowIndex != 0)
                    {
                        if (v_Czlon_2.isDirty_Tresc || v_Czlon_1.isDirty_Tresc)
                            ChangeFinalize_field_v_Czlon_2SUFIX();
                    }
                    if (RowIndex != 0)
                    {
                        if (v_Czlon_1.isDirty_Tresc)
                            ChangeFinalize_field_v_Czlon_1SUFIX();
                    }
                    reflect.RedoRecordData();
                    // Groups open from outer to inner, on the first row or when their own field or
                    // an outer field changed. With only v_Czlon_2 changed, the 2 and 3 prefixes
                    // run.
                    if ((RowIndex == 0) || v_Czlon_1.isDirty_Tresc)
                        ChangeInitialize_field_v_Czlon_1PREFIX();
                    if ((RowIndex == 0) || v_Czlon_2.isDirty_Tresc || v_Czlon_1.isDirty_Tresc)
                        ChangeInitialize_field_v_Czlon_2PREFIX();
                    if ((RowIndex == 0) || v_Czlon_3.isDirty_Tresc || v_Czlon_2.isDirty_Tresc || v_Czlon_1.isDirty_Tresc)
                        ChangeInitialize_field_v_Czlon_3PREFIX();
                    // The dirty flags are cleared before the row body runs, so the next row's
                    // comparison sees only that row's changes.
                    ResetDirty();
                    RowInitialize();
                    RowContent();
                    RowFinalize();
                    reflect.MemorizeRecordData();
                    // The mode decides whether the main table row is inserted, updated or deleted.
                    // The five link tables are updated in all three modes.
                    if (executionControl.IsCreateMode)
                    {
                        tableROB_DokOper_Dzienik.Insert();
                        tableAMNKaSTraLink92.Update();
                        tableAMSZaklLink108.Update();
                        tableAMStanKoszLink114.Update();
                        tableAMSezonLink122.Update();
                        tableROB_OpcjeLink138.Update();
                    }
                    if (executionControl.IsUpdateMode)
                    {
                        tableROB_DokOper_Dzienik.Update();
                        tableAMNKaSTraLink92.Update();
                        tableAMSZaklLink108.Update();
                        tableAMStanKoszLink114.Update();
                        tableAMSezonLink122.Update();
                        tableROB_OpcjeLink138.Update();
                    }
                    if (executionControl.IsDeleteMode)
                    {
                        tableROB_DokOper_Dzienik.Delete();
                        tableAMNKaSTraLink92.Update();
                        tableAMSZaklLink108.Update();
                        tableAMStanKoszLink114.Update();
                        tableAMSezonLink122.Update();
                        tableROB_OpcjeLink138.Update();
                    }
                    executionControl.ApplicationEvents();
                }
            }
            // After the last row, any group still open is closed from inner to outer.
            // CurrentDataRow being greater than 0 stands for at least one row having been
            // processed.
            if (executionControl.CurrentDataRow > 0)
            {
                ChangeFinalize_field_v_Czlon_3SUFIX();
            }
            if (executionControl.CurrentDataRow > 0)
            {
                ChangeFinalize_field_v_Czlon_2SUFIX();
            }
            if (executionControl.CurrentDataRow > 0)
            {
                ChangeFinalize_field_v_Czlon_1SUFIX();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
            // The text data objects are released, and the form is marked inactive before it
            // closes.
            textDataWydruk__Naglowek_STR_pelny = null;
            textDataWydruk__Koniec_STR = null;
            textDataWydruk__Naglowek_STR_krot_ = null;
            textDataWydruk__StanKosz = null;
            textDataWydruk__Rekordy = null;
            executionControl.IsActive = false;
            if (Visible)
                Close();
        }
        private void Wydruk__Shown(object sender, System.EventArgs e)
        {
        }
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            // Reaching the record finalize control wraps the pass back to index 0 and moves focus
            // to the first control in tab order. The method always returns true.
            if (tabIndex == recordFinalizeControl.TabIndex)
            {
                PerformGUI(0, true, true);
                SelectNextControl(this, true, true, true, true);
            }
            return true;
        }
        private void Wydruk__KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Keys from the KeyDown event are added to the buffer and handled without being sent
            // back.
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }
        public virtual void BindControls(object sender, System.EventArgs e)
        {
            BindControls();
        }
        private void BindControls()
        {
            // No binding takes place until the execution control exists and allows binding.
            if ((executionControl == null) || !executionControl.BindControls)
                return;
            // Every field is read-only in select mode. Values are written only when they differ
            // from what the control already shows, which avoids needless change events.
            EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
            decimal EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z_Value = tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z;
            EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.SetValueIfDifferent(EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z_Value);
            EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
            decimal EdittableROB_DokOper_Dzienik_SyStan_Konto_anal__Value = tableROB_DokOper_Dzienik.SyStan.Konto_anal_;
            EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.SetValueIfDifferent(EdittableROB_DokOper_Dzienik_SyStan_Konto_anal__Value);
            EdittableROB_DokOper_Dzienik_KRST_KRST.ReadOnly = executionControl.IsSelectMode;
            decimal EdittableROB_DokOper_Dzienik_KRST_KRST_Value = tableROB_DokOper_Dzienik.KRST.KRST;
            EdittableROB_DokOper_Dzienik_KRST_KRST.SetValueIfDifferent(EdittableROB_DokOper_Dzienik_KRST_KRST_Value);
            // The inventory number mask comes from the grandparent's amortization parameters, with
            // its spaces trimmed.
            EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.Mask = Strings.STrim(parent.parent.tableAMParAmorLink79.WzorNrInw);
            EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.ReadOnly = executionControl.IsSelectMode;
            string EdittableROB_DokOper_Dzienik_NrInw_S_Indeks_Text = tableROB_DokOper_Dzienik.NrInw.S_Indeks;
            EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.SetTextIfDifferent(EdittableROB_DokOper_Dzienik_NrInw_S_Indeks_Text);
            Runtime.UpdateActiveControl(this);
        }
        private void EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z_Enter(object sender, System.EventArgs e)
        {
            // Focus changes are tracked here. The status line is cleared only when the focused
            // control actually changed.
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        private void EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z_Validated(object sender, System.EventArgs e)
        {
            // A value is written back only when binding is on, the control is enabled and
            // editable, and the user changed it. Values set by BindControls are therefore not
            // written back. The value is cast to int before it is stored.
            if (executionControl.BindControls)
                if (EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.Enabled && !EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.ReadOnly)
                    if (EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.IsUserModified)
                    {
                        tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z = (int) EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.Value;
                    }
            // The flow runs whether or not a value was written, with this field as the previous
            // control and the new active control as the target.
            executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
        }
        private void EdittableROB_DokOper_Dzienik_SyStan_Konto_anal__Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        private void EdittableROB_DokOper_Dzienik_SyStan_Konto_anal__Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls)
                if (EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.Enabled && !EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.ReadOnly)
                    if (EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.IsUserModified)
                    {
                        tableROB_DokOper_Dzienik.SyStan.Konto_anal_ = (int) EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.Value;
                    }
            executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
        }
        private void EdittableROB_DokOper_Dzienik_KRST_KRST_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        private void EdittableROB_DokOper_Dzienik_KRST_KRST_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls)
                if (EdittableROB_DokOper_Dzienik_KRST_KRST.Enabled && !EdittableROB_DokOper_Dzienik_KRST_KRST.ReadOnly)
                    if (EdittableROB_DokOper_Dzienik_KRST_KRST.IsUserModified)
                    {
                        tableROB_DokOper_Dzienik.KRST.KRST = (int) EdittableROB_DokOper_Dzienik_KRST_KRST.Value;
                    }
            executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_KRST_KRST;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
        }
        private void EdittableROB_DokOper_Dzienik_NrInw_S_Indeks_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        private void EdittableROB_DokOper_Dzienik_NrInw_S_Indeks_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls)
                if (EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.Enabled && !EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.ReadOnly)
                    if (EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.IsUserModified)
                    {
                        tableROB_DokOper_Dzienik.NrInw.S_Indeks = EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.Text;
                    }
            executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_NrInw_S_Indeks;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
        }
        /// <summary>
        /// The flow runs only if this control is not already the previous control, so validating it
        /// twice in a row does not run the flow again. A null source is passed to the flow.
        /// </summary>
        private void recordInitControl_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != sender)
            {
                executionControl.PreviousControl = (System.Windows.Forms.Control) sender;
                executionControl.CurrentControl = ActiveControl;
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }
        private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
        {
        }
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // Keys flagged to be ignored skip the custom handling. Any other key is added to the
            // buffer and processed, and default handling is suppressed only when ProcessKeys
            // reports that it consumed the key.
            if (Keyboard.IgnoreNextKey(keyData))
                return base.ProcessCmdKey(ref msg, keyData);
            Keyboard.KeyPress(keyData);
            if (ProcessKeys(false))
                return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }
        protected override void Dispose(bool disposing)
        {
            // The designer's components are disposed only on an explicit Dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
