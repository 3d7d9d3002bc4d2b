/*
 * A modal form that lets the user edit 21 amounts, the S_Kwota values of VE_2_04_2 to VE_2_06_8,
 * without changing the parent's values while editing. The amounts are copied into the parent's
 * matching v_ fields only when vOK.Tak_Nie_P is set at TaskFinalize. Run creates the
 * ExecutionControl, wires PerformGUI, InitializeForm and Terminate into it, and shows the dialog.
 * Key presses go through the Keyboard buffer into ProcessKeys, which dispatches user actions,
 * close, cancel, refresh, field moves and mode switches. BindControls pushes the VE_ values into
 * the editors, and each Validated handler writes a user edit back before running the flow.
 */
namespace ZenteNor.PlusF03_Nowy_AK_W
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using KMPRuntime.Lang;
    using KMPRuntime.Flow;
    using static KMPRuntime.Flow.ClassRepository;
    using KMPRuntime.UI;

    public partial class Wczytaj_3 : Form
    {
        #region Methods

        /// <summary>
        /// Returns at once unless IsActive, and clears IsActive at the end, so the body runs once
        /// per activation even though Terminate can reach it more than once.
        /// parent.parent.v_Czy_nacis_ESC is set to true first, so every exit reports ESC unless
        /// vOK.Tak_Nie_P is true. In that case all 21 amounts are copied to the parent and the flag
        /// is cleared.
        /// </summary>
        public virtual void TaskFinalize()
        {
            if (!executionControl.IsActive) return;
            parent.parent.v_Czy_nacis_ESC = true;
            if (vOK.Tak_Nie_P)
            {
                  parent.v_2_04_2.S_Kwota = VE_2_04_2.S_Kwota;
                  parent.v_2_04_3.S_Kwota = VE_2_04_3.S_Kwota;
                  parent.v_2_04_4.S_Kwota = VE_2_04_4.S_Kwota;
                  parent.v_2_04_5.S_Kwota = VE_2_04_5.S_Kwota;
                  parent.v_2_04_6.S_Kwota = VE_2_04_6.S_Kwota;
                  parent.v_2_04_7.S_Kwota = VE_2_04_7.S_Kwota;
                  parent.v_2_04_8.S_Kwota = VE_2_04_8.S_Kwota;
                  parent.v_2_05_2.S_Kwota = VE_2_05_2.S_Kwota;
                  parent.v_2_05_3.S_Kwota = VE_2_05_3.S_Kwota;
                  parent.v_2_05_4.S_Kwota = VE_2_05_4.S_Kwota;
                  parent.v_2_05_5.S_Kwota = VE_2_05_5.S_Kwota;
                  parent.v_2_05_6.S_Kwota = VE_2_05_6.S_Kwota;
                  parent.v_2_05_7.S_Kwota = VE_2_05_7.S_Kwota;
                  parent.v_2_05_8.S_Kwota = VE_2_05_8.S_Kwota;
                  parent.v_2_06_2.S_Kwota = VE_2_06_2.S_Kwota;
                  parent.v_2_06_3.S_Kwota = VE_2_06_3.S_Kwota;
                  parent.v_2_06_4.S_Kwota = VE_2_06_4.S_Kwota;
                  parent.v_2_06_5.S_Kwota = VE_2_06_5.S_Kwota;
                  parent.v_2_06_6.S_Kwota = VE_2_06_6.S_Kwota;
                  parent.v_2_06_7.S_Kwota = VE_2_06_7.S_Kwota;
                  parent.v_2_06_8.S_Kwota = VE_2_06_8.S_Kwota;
                  // The flag is cleared only after every amount has been copied.
                  parent.parent.v_Czy_nacis_ESC = false;
            }
            executionControl.IsActive = false;
        }

        /// <summary>
        /// Resetting FinalizeRecord re-arms RowFinalize for the newly loaded row, then any queued
        /// keys are processed.
        /// </summary>
        public virtual void RowInitialize()
        {
            recordInitControl.Visible = false;
            executionControl.FinalizeRecord = false;
            ProcessKeys(true);
        }

        /// <summary>
        /// The FinalizeRecord guard makes this run at most once per row, until RowInitialize resets
        /// it.
        /// </summary>
        public virtual void RowFinalize()
        {
            if (executionControl.FinalizeRecord) return;
            executionControl.FinalizeRecord = true;
            ProcessKeys(true);
        }

        /// <summary>
        /// Runs the INacisnietoButtonOK program with the current vOK.Tak_Nie_P and stores its
        /// RET_BylOK.Tak_Nie_P back into vOK. TaskFinalize checks that value to decide whether the
        /// amounts reach the parent. The instance stays in ProgNacisnietoButtonOK, so ProcessKeys,
        /// Terminate and CloseForm forward to it.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_20()
        {
            ProgNacisnietoButtonOK = Repository.Provide<ZenteNor.AllPrograms.INacisnietoButtonOK>(this);
            ProgNacisnietoButtonOK.Run(vOK.Tak_Nie_P);
            vOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
            ProcessKeys(true);
            ProcessKeys(true);
            
        }

        /// <summary>
        /// Runs the IPlusiNacisnij_klawisz program with EventDefs.KeyEsc and keeps the instance in
        /// ProgPlusiNacisnij_klawisz for later forwarding.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_19()
        {
            ProgPlusiNacisnij_klawisz = Repository.Provide<ZenteNor.AllPrograms.IPlusiNacisnij_klawisz>(this);
            ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
            ProcessKeys(true);
            ProcessKeys(true);
            
        }

        /// <summary>
        /// ExecutionControl receives PerformGUI as the flow callback, InitializeForm as the
        /// form-init step and Terminate as the terminate step. Update handlers are registered
        /// before the modal ShowDialog and unregistered in Terminate.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            executionControl.Flow = new GUIFlowControl(PerformGUI);
            executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
            executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
            RegisterUpdateHandlers();
            executionControl.ShowDialog(this); 
        }

        /// <summary>
        /// IsTerminating guards against re-entry. CloseForm can call Close, which raises OnClosed,
        /// which calls Terminate again and returns here. A dirty row being edited is finalized
        /// before TaskFinalize reads the VE_ values. Then both child programs are terminated and
        /// the form is closed.
        /// </summary>
        public virtual void Terminate()
        {
            if (executionControl.IsTerminating) return;
            executionControl.IsTerminating = true;
            if (executionControl.IsEditing && IsDirty()) RowFinalize();
            TaskFinalize();
            if (ProgNacisnietoButtonOK != null) ProgNacisnietoButtonOK.Terminate();
            if (ProgPlusiNacisnij_klawisz != null) ProgPlusiNacisnij_klawisz.Terminate();
            executionControl.IsActive = false;
            UnregisterUpdateHandlers();
            CloseForm();
        }

        /// <summary>
        /// IsOnClosed is set before Terminate so that CloseForm does not call Close on a form that
        /// is already closing. Focus then returns to the parent.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        /// <summary>
        /// Closes the child programs' forms first, and calls Close only while the form is visible
        /// and not already inside OnClosed.
        /// </summary>
        public virtual void CloseForm()
        {
            if (ProgNacisnietoButtonOK != null) ProgNacisnietoButtonOK.CloseForm();
            if (ProgPlusiNacisnij_klawisz != null) ProgPlusiNacisnij_klawisz.CloseForm();
            if (this.Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
        }

        /// <summary>
        /// Clicking the form surface puts focus back on the current control while the task is
        /// active.
        /// </summary>
        private void Wczytaj_3_Click(object sender, EventArgs e)
        {
            if (executionControl.IsActive) executionControl.FocusCurrent();
        }

        /// <summary>
        /// Keys are disabled for the whole load. A call made while a row is current returns false
        /// without loading. For example, after the first load sets CurrentDataRow to 0, a later
        /// RowLoadData(0) returns false, and callers treat false as a reason to terminate.
        /// BindControls is switched off around DataInitialize, so binding is skipped and the
        /// Validated handlers write nothing back during the load.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            bool result;
            executionControl.DisableKeys = true;
            if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1) RowFinalize();
            if (executionControl.CurrentDataRow != -1)
            {
                executionControl.DisableKeys = false;
                return false;
            }
            executionControl.BindControls = false;
            result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            executionControl.BindControls = true;
            // On success the controls are bound, and bound again after RowInitialize, because
            // RowInitialize processes keys that may change values or mode.
            if (result)
            {
                BindControls();
                ResetDirty();
                executionControl.DisableKeys = false;
                RowInitialize();
                BindControls();
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Only re-registers the update handlers and always returns true. So RowLoadData's false
        /// results come from its CurrentDataRow check.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            UnregisterUpdateHandlers();
            
            RegisterUpdateHandlers();
            return true;
        }

        /// <summary>
        /// Each call handles one buffered key, then calls itself for the next one. The early
        /// returns inside the try, for refused keys, an empty buffer or a completed forward move,
        /// are the only exits that skip that recursive call. Child programs get first pass at the
        /// keys. Setting key to null marks it as handled for every later stage.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {
                if (ProgNacisnietoButtonOK != null) ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);
                if (ProgPlusiNacisnij_klawisz != null) ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);
                // When the execution control refuses keys, the whole buffer is discarded, not just
                // one key.
                if (!executionControl.CanAcceptKeys(this, recordInitControl))
                {
                    Keyboard.KeyClear();
                    return false;
                }
                executionControl.DisableKeys = true;
                // Peeking first means an empty buffer returns without taking anything out of it.
                string key = Keyboard.PeekKeyBuffer();
                if (String.IsNullOrEmpty(key))
                {
                return false;
                }
                key = Keyboard.PoolKeyBuffer();
                if (Keyboard.IsEventKey(key, EventDefs.EventUserAction20))
                {
                    EventCustomActivationUser_Action_20();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventUserAction19))
                {
                    EventCustomActivationUser_Action_19();
                    key = null;
                }
                // The main program gets a chance to handle the key before the form's own close,
                // cancel and exit handling.
                if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this)) key = null;
                if (Keyboard.IsEventKey(key, EventDefs.EventClose))
                {
                    Terminate();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
                {
                  
                    // Cancel reloads row 0: it rebinds if the row loads and terminates if it does
                    // not.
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
                   
                    // View refresh follows the same reload-or-terminate rule as cancel.
                    if (RowLoadData(0))
                      BindControls();
                    else
                        Terminate();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
                {
                    // When the active control does not consume the key itself, focus moves
                    // backward by sending Shift+Tab.
                    if (!Keyboard.AcceptsKey(key, ActiveControl)) Keyboard.SendShiftTabKey();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
                {
                    // Moves focus forward. When called from KeyDown (sendKeyBack false) and the
                    // move succeeds, it returns true at once, skipping the later stages and the
                    // recursive call. In every other case the key is only marked handled.
                    if (!Keyboard.AcceptsKey(key, ActiveControl) && SelectNextControl(ActiveControl, true, true, true, true))
                    if (!sendKeyBack) return true;
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventModifyRecords))
                {
                  // Rebinding after the mode switch makes each editor's ReadOnly follow the new
                  // IsSelectMode.
                  executionControl.SwitchToUpdate();
                  BindControls();
                  key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventQueryRecords))
                {
                  executionControl.SwitchToSelect();
                  BindControls();
                  key = null;
                }
                // A key no stage has handled goes to the global handler. Whatever it returns is
                // sent back as a keystroke only when sendKeyBack is true.
                key = GlobalEventHandler.HandleGlobalEvents(key);
                if (sendKeyBack && (key != null)) Keyboard.SendKeys(key);
            }
            finally
            {
            // Keys are re-enabled even if a handler throws, so the form does not stay deaf to
            // input.
            executionControl.DisableKeys = false;
            }
            // Rekurencja tutaj
            ProcessKeys(sendKeyBack);
        // Reached only after the recursive call has drained the buffer. The call that actually
        // handled a forward move returns true earlier.
        return false;
        }

        /// <summary>
        /// Termination on a failed load waits until the flow has run and the controls are bound.
        /// </summary>
        private void InitializeForm()
        {
            TaskInitialize();
            bool rowLoaded = true;
            rowLoaded = RowLoadData(0);
            executionControl.ExecuteFlow(this, null, ActiveControl);
            BindControls();
            if (!rowLoaded) Terminate();
        }

        private void Wczytaj_3_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// When the flow reaches recordFinalizeControl's tab index, the end of the record,
        /// recordInitControl is shown and made current, and the next row is requested. For example,
        /// CurrentDataRow 0 asks for row 1. Given RowLoadData's CurrentDataRow check, that request
        /// returns false, which terminates the form. This method always returns true.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            if (tabIndex == recordFinalizeControl.TabIndex)
            {
                recordInitControl.Visible = true;
                executionControl.CurrentControl = recordInitControl;
                SelectNextControl(this, true, true, true, true);
                if (!RowLoadData(executionControl.CurrentDataRow+1)) Terminate();
            }
            return true;
        }

        /// <summary>
        /// Passing false means an unhandled key is not sent back, so it cannot raise KeyDown again
        /// as a new press.
        /// </summary>
        private void Wczytaj_3_KeyDown(object sender, KeyEventArgs e)
        {
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }

        /// <summary>
        /// Event-handler form of BindControls, for wiring to control events.
        /// </summary>
        public virtual void BindControls(object sender, EventArgs e)
        {
            BindControls();
        }

        private void BindControls()
        {
            // Skipped before Run creates the ExecutionControl and while RowLoadData has binding
            // switched off.
            if (executionControl == null || !executionControl.BindControls) return;
            
            ControlBox = false;
                {
                    // The notice text is shown only when parent.parent.vs_W_Tysiacach is true;
                    // otherwise the field is cleared.
                    string _edit_Value = parent.parent.vs_W_Tysiacach ? "Ponieważ wybrano wydruk z dokładnością do tysięcy program sam zaokrągli wartości" :"";
                    EditEmpty_Name.SetTextIfDifferent(_edit_Value);
                }
                // The same two steps repeat for all 21 amounts. Each editor is read-only in select
                // mode and takes its VE_ value only when the value differs, which avoids needless
                // updates.
                EditVE_2_04_2_S_Kwota.ReadOnly = (executionControl.IsSelectMode);
                    var _control_1 = VE_2_04_2.S_Kwota;
                    EditVE_2_04_2_S_Kwota.SetValueIfDifferent(_control_1);
                EditVE_2_04_3_S_Kwota.ReadOnly = (executionControl.IsSelectMode);
                    var _control_2 = VE_2_04_3.S_Kwota;
                    EditVE_2_04_3_S_Kwota.SetValueIfDifferent(_control_2);
                EditVE_2_04_4_S_Kwota.ReadOnly = (executionControl.IsSelectMode);
                    var _control_3 = VE_2_04_4.S_Kwota;
                    EditVE_2_04_4_S_Kwota.SetValueIfDifferent(_control_3);
                EditVE_2_04_5_S_Kwota.ReadOnly = (executionControl.IsSelectMode);
                    var _control_4 = VE_2_04_5.S_Kwota;
                    EditVE_2_04_5_S_Kwota.SetValueIfDifferent(_control_4);
                EditVE_2_04_6_S_Kwota.ReadOnly = (executionControl.IsSelectMode);
                    var _control_5 = VE_2_04_6.S_Kwota;
                    EditVE_2_04_6_S_Kwota.SetValueIfDifferent(_control_5);
                EditVE_2_04_7_S_Kwota.ReadOnly = (executionControl.IsSelectMode);
                    var _control_6 = VE_2_04_7.S_Kwota;
                    EditVE_2_04_7_S_Kwota.SetValueIfDifferent(_control_6);
                EditVE_2_04_8_S_Kwota.ReadOnly = (executionControl.IsSelectMode);
                    var _control_7 = VE_2_04_8.S_Kwota;
                    EditVE_2_04_8_S_Kwota.SetValueIfDifferent(_control_7);
                EditVE_2_05_2_S_Kwota.ReadOnly = (executionControl.IsSelectMode);
                    var _control_8 = VE_2_05_2.S_Kwota;
                    EditVE_2_05_2_S_Kwota.SetValueIfDifferent(_control_8);
                EditVE_2_05_3_S_Kwota.ReadOnly = (executionControl.IsSelectMode);
                    var _control_9 = VE_2_05_3.S_Kwota;
                    EditVE_2_05_3_S_Kwota.SetValueIfDifferent(_control_9);
                EditVE_2_05_4_S_Kwota.ReadOnly = (executionControl.IsSelectMode);
                    var _control_10 = VE_2_05_4.S_Kwota;
                    EditVE_2_05_4_S_Kwota.SetValueIfDifferent(_control_10);
                EditVE_2_05_5_S_Kwota.ReadOnly = (executionControl.IsSelectMode);
                    var _control_11 = VE_2_05_5.S_Kwota;
                    EditVE_2_05_5_S_Kwota.SetValueIfDifferent(_control_11);
                EditVE_2_05_6_S_Kwota.ReadOnly = (executionControl.IsSelectMode);
                    var _control_12 = VE_2_05_6.S_Kwota;
                    EditVE_2_05_6_S_Kwota.SetValueIfDifferent(_control_12);
                EditVE_2_05_7_S_Kwota.ReadOnly = (executionControl.IsSelectMode);
                    var _control_13 = VE_2_05_7.S_Kwota;
                    EditVE_2_05_7_S_Kwota.SetValueIfDifferent(_control_13);
                EditVE_2_05_8_S_Kwota.ReadOnly = (executionControl.IsSelectMode);
                    var _control_14 = VE_2_05_8.S_Kwota;
                    EditVE_2_05_8_S_Kwota.SetValueIfDifferent(_control_14);
                EditVE_2_06_2_S_Kwota.ReadOnly = (executionControl.IsSelectMode);
                    var _control_15 = VE_2_06_2.S_Kwota;
                    EditVE_2_06_2_S_Kwota.SetValueIfDifferent(_control_15);
                EditVE_2_06_3_S_Kwota.ReadOnly = (executionControl.IsSelectMode);
                    var _control_16 = VE_2_06_3.S_Kwota;
                    EditVE_2_06_3_S_Kwota.SetValueIfDifferent(_control_16);
                EditVE_2_06_4_S_Kwota.ReadOnly = (executionControl.IsSelectMode);
                    var _control_17 = VE_2_06_4.S_Kwota;
                    EditVE_2_06_4_S_Kwota.SetValueIfDifferent(_control_17);
                EditVE_2_06_5_S_Kwota.ReadOnly = (executionControl.IsSelectMode);
                    var _control_18 = VE_2_06_5.S_Kwota;
                    EditVE_2_06_5_S_Kwota.SetValueIfDifferent(_control_18);
                EditVE_2_06_6_S_Kwota.ReadOnly = (executionControl.IsSelectMode);
                    var _control_19 = VE_2_06_6.S_Kwota;
                    EditVE_2_06_6_S_Kwota.SetValueIfDifferent(_control_19);
                EditVE_2_06_7_S_Kwota.ReadOnly = (executionControl.IsSelectMode);
                    var _control_20 = VE_2_06_7.S_Kwota;
                    EditVE_2_06_7_S_Kwota.SetValueIfDifferent(_control_20);
                EditVE_2_06_8_S_Kwota.ReadOnly = (executionControl.IsSelectMode);
                    var _control_21 = VE_2_06_8.S_Kwota;
                    EditVE_2_06_8_S_Kwota.SetValueIfDifferent(_control_21);
            
                // The ampersand in the default text makes O the button's keyboard mnemonic, and
                // Language.Str may replace that default.
                ButtonO_K_.Text = Language.Str(vButtonOK, "&O.K.");
            
            Runtime.UpdateActiveControl(this);
        }

        /// <summary>
        /// The status message is cleared only when HasControlChanged reports that focus moved to a
        /// different control.
        /// </summary>
        private void EditEmpty_Name_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// The notice field has no write-back step. It only records the control move and runs the
        /// flow.
        /// </summary>
        private void EditEmpty_Name_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = EditEmpty_Name;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, sender, ActiveControl);
        }

        /// <summary>
        /// All amount editors share this Enter logic: record the current control and clear the
        /// status line on a real change.
        /// </summary>
        private void EditVE_2_04_2_S_Kwota_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// The amount is copied back only while binding is on and the editor is enabled, editable
        /// and user-modified. So read-only editors in select mode never change VE_ values.
        /// PreviousControl and CurrentControl are set before ExecuteFlow so the flow sees the move.
        /// </summary>
        private void EditVE_2_04_2_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && EditVE_2_04_2_S_Kwota.Enabled && !EditVE_2_04_2_S_Kwota.ReadOnly && EditVE_2_04_2_S_Kwota.IsUserModified)
            {
            VE_2_04_2.S_Kwota = EditVE_2_04_2_S_Kwota.Value;
            }
            executionControl.PreviousControl = EditVE_2_04_2_S_Kwota;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, sender, ActiveControl);
        }

        private void EditVE_2_04_3_S_Kwota_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Same write-back rule and flow call as above, for VE_2_04_3.
        /// </summary>
        private void EditVE_2_04_3_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && EditVE_2_04_3_S_Kwota.Enabled && !EditVE_2_04_3_S_Kwota.ReadOnly && EditVE_2_04_3_S_Kwota.IsUserModified)
            {
            VE_2_04_3.S_Kwota = EditVE_2_04_3_S_Kwota.Value;
            }
            executionControl.PreviousControl = EditVE_2_04_3_S_Kwota;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, sender, ActiveControl);
        }

        private void EditVE_2_04_4_S_Kwota_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Same write-back rule and flow call, for VE_2_04_4.
        /// </summary>
        private void EditVE_2_04_4_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && EditVE_2_04_4_S_Kwota.Enabled && !EditVE_2_04_4_S_Kwota.ReadOnly && EditVE_2_04_4_S_Kwota.IsUserModified)
            {
            VE_2_04_4.S_Kwota = EditVE_2_04_4_S_Kwota.Value;
            }
            executionControl.PreviousControl = EditVE_2_04_4_S_Kwota;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, sender, ActiveControl);
        }

        private void EditVE_2_04_5_S_Kwota_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Same write-back rule and flow call, for VE_2_04_5.
        /// </summary>
        private void EditVE_2_04_5_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && EditVE_2_04_5_S_Kwota.Enabled && !EditVE_2_04_5_S_Kwota.ReadOnly && EditVE_2_04_5_S_Kwota.IsUserModified)
            {
            VE_2_04_5.S_Kwota = EditVE_2_04_5_S_Kwota.Value;
            }
            executionControl.PreviousControl = EditVE_2_04_5_S_Kwota;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, sender, ActiveControl);
        }

        private void EditVE_2_04_6_S_Kwota_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Same write-back rule and flow call, for VE_2_04_6.
        /// </summary>
        private void EditVE_2_04_6_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && EditVE_2_04_6_S_Kwota.Enabled && !EditVE_2_04_6_S_Kwota.ReadOnly && EditVE_2_04_6_S_Kwota.IsUserModified)
            {
            VE_2_04_6.S_Kwota = EditVE_2_04_6_S_Kwota.Value;
            }
            executionControl.PreviousControl = EditVE_2_04_6_S_Kwota;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, sender, ActiveControl);
        }

        private void EditVE_2_04_7_S_Kwota_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Same write-back rule and flow call, for VE_2_04_7.
        /// </summary>
        private void EditVE_2_04_7_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && EditVE_2_04_7_S_Kwota.Enabled && !EditVE_2_04_7_S_Kwota.ReadOnly && EditVE_2_04_7_S_Kwota.IsUserModified)
            {
            VE_2_04_7.S_Kwota = EditVE_2_04_7_S_Kwota.Value;
            }
            executionControl.PreviousControl = EditVE_2_04_7_S_Kwota;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, sender, ActiveControl);
        }

        private void EditVE_2_04_8_S_Kwota_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Same write-back rule and flow call, for VE_2_04_8, the last amount of the 2_04 group.
        /// </summary>
        private void EditVE_2_04_8_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && EditVE_2_04_8_S_Kwota.Enabled && !EditVE_2_04_8_S_Kwota.ReadOnly && EditVE_2_04_8_S_Kwota.IsUserModified)
            {
            VE_2_04_8.S_Kwota = EditVE_2_04_8_S_Kwota.Value;
            }
            executionControl.PreviousControl = EditVE_2_04_8_S_Kwota;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, sender, ActiveControl);
        }

        private void EditVE_2_05_2_S_Kwota_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Same write-back rule and flow call, for VE_2_05_2, the first of the 2_05 group.
        /// </summary>
        private void EditVE_2_05_2_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && EditVE_2_05_2_S_Kwota.Enabled && !EditVE_2_05_2_S_Kwota.ReadOnly && EditVE_2_05_2_S_Kwota.IsUserModified)
            {
            VE_2_05_2.S_Kwota = EditVE_2_05_2_S_Kwota.Value;
            }
            executionControl.PreviousControl = EditVE_2_05_2_S_Kwota;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, sender, ActiveControl);
        }

        private void EditVE_2_05_3_S_Kwota_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Same write-back rule and flow call, for VE_2_05_3.
        /// </summary>
        private void EditVE_2_05_3_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && EditVE_2_05_3_S_Kwota.Enabled && !EditVE_2_05_3_S_Kwota.ReadOnly && EditVE_2_05_3_S_Kwota.IsUserModified)
            {
            VE_2_05_3.S_Kwota = EditVE_2_05_3_S_Kwota.Value;
            }
            executionControl.PreviousControl = EditVE_2_05_3_S_Kwota;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, sender, ActiveControl);
        }

        private void EditVE_2_05_4_S_Kwota_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Same write-back rule and flow call, for VE_2_05_4.
        /// </summary>
        private void EditVE_2_05_4_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && EditVE_2_05_4_S_Kwota.Enabled && !EditVE_2_05_4_S_Kwota.ReadOnly && EditVE_2_05_4_S_Kwota.IsUserModified)
            {
            VE_2_05_4.S_Kwota = EditVE_2_05_4_S_Kwota.Value;
            }
            executionControl.PreviousControl = EditVE_2_05_4_S_Kwota;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, sender, ActiveControl);
        }

        private void EditVE_2_05_5_S_Kwota_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Same write-back rule and flow call, for VE_2_05_5.
        /// </summary>
        private void EditVE_2_05_5_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && EditVE_2_05_5_S_Kwota.Enabled && !EditVE_2_05_5_S_Kwota.ReadOnly && EditVE_2_05_5_S_Kwota.IsUserModified)
            {
            VE_2_05_5.S_Kwota = EditVE_2_05_5_S_Kwota.Value;
            }
            executionControl.PreviousControl = EditVE_2_05_5_S_Kwota;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, sender, ActiveControl);
        }
        #endregion Methods
    }
}
