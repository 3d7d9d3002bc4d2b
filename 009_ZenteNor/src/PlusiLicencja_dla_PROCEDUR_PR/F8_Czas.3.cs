/*
 * A single-row entry form that shows thirty numeric key fields, K1 to K30, and checks them against
 * a stored key before letting the user move forward past the last one. Keystrokes are queued by
 * the KeyDown handler and drained one at a time by ProcessKeys, which handles close, cancel, exit,
 * refresh and field-navigation events and then calls itself until the buffer is empty. RowLoadData
 * loads the only row while executionControl.BindControls is off, then turns it back on so
 * BindControls can copy field values into the editors. Enter handlers record which control is
 * current, and Validated handlers write user edits back and run the execution flow.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Auth;
using KMPRuntime.UI;

namespace ZenteNor.PlusiLicencja_dla_PROCEDUR_PR
{
  public partial class F8_Czas : System.Windows.Forms.Form
  {
    /// <summary>
    /// Returns true only for a fresh load. Because singleRow is fixed at true, any call made once
    /// CurrentDataRow is no longer -1 returns false at once. Example: InitializeForm calls
    /// RowLoadData(0) while CurrentDataRow is -1, so the row loads, CurrentDataRow becomes 0 and
    /// true comes back. A later RowLoadData(1) from PerformGUI returns false, and the caller then
    /// terminates.
    /// </summary>
    public virtual Boolean RowLoadData(int RowNumber)
    {
      // DisableKeys stays true for the whole load and is cleared again on each of the three return
      // paths below.
      executionControl.DisableKeys = true;
      // If we're currently editing and our data row might change, finalize current data.
      if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1)
      {
        // Pending edits are finalized before the row index can change, so they are not lost when
        // the row is reloaded.
        RowFinalize();
      }
      bool dataLoaded;
      bool singleRow = true;
      // The check comes after the finalize step, so dirty edits are still finalized even when no
      // new row is loaded.
      if ((executionControl.CurrentDataRow != -1) && singleRow)
      {
        // The form holds a single row: once it is loaded there is no next one.
        executionControl.DisableKeys = false;
        return false;
      }
      // Turning binding off makes BindControls return early and stops the Validated handlers from
      // writing editor values back while data is being initialized.
      executionControl.BindControls = false;
      dataLoaded = DataInitialize(RowNumber);
      // CurrentDataRow is set whether or not the load succeeded, so a failed load still counts as
      // the current row for the single-row check.
      executionControl.CurrentDataRow = RowNumber;
      executionControl.BindControls = true;
      if (dataLoaded)
      {
        // Binding happens twice. The first pass shows the loaded values before RowInitialize runs,
        // and the second shows anything RowInitialize changed.
        BindControls();
        // Dirty state is cleared after the first bind, so values that were just loaded do not
        // count as user edits.
        ResetDirty();
        executionControl.DisableKeys = false;
        RowInitialize();
        BindControls();
        return true;
      }
      else
      {
        ResetDirty();
        executionControl.DisableKeys = false;
        return false;
      }
    }

    /// <summary>
    /// Always reports success. Handlers are unregistered before they are registered again, so each
    /// load starts from the same registration step.
    /// </summary>
    private bool DataInitialize(int RowNumber)
    {
      UnregisterUpdateHandlers();
      RegisterUpdateHandlers();
      return true;
    }
    // Processes keys waiting in the buffer.
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      // The finally block clears DisableKeys on every exit path, including the early returns for a
      // rejected form, an empty buffer and a successful next-field move.
      try
      {
        // Child programs get the buffered keys first. Each is checked for null because they are
        // only created on demand, as PerformGUI does for ProgPlusiSzyfr_stringu_NR_PROC.
        if (TaskLink_1 != null) TaskLink_1.ProcessKeys(sendKeyBack);
        if (ProgPlusiLicencja_BUDOWA_KLUCZA_PROC != null) ProgPlusiLicencja_BUDOWA_KLUCZA_PROC.ProcessKeys(sendKeyBack);
        if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
        if (ProgPlusiSzyfr_stringu_NR_PROC != null) ProgPlusiSzyfr_stringu_NR_PROC.ProcessKeys(sendKeyBack);
        // When the form cannot take keys, the buffer is cleared and the method returns without
        // calling itself again.
        if (!executionControl.CanAcceptKeys(this, recordInitControl)) 
        {
          Keyboard.KeyClear();
          return false;
        }
        executionControl.DisableKeys = true;
        // Peeking first tests for an empty buffer without using up a key. An empty buffer returns
        // before the recursive call below, which is what ends the draining.
        string keyData = Keyboard.PeekKeyBuffer();
  
        if ((keyData == null) || string.IsNullOrEmpty(keyData)) return false;
        // A key is taken off the buffer only after the buffer is known to be non-empty.
        keyData = Keyboard.PoolKeyBuffer();
        // Setting keyData to null marks the key as handled, so the resend step at the end has
        // nothing to send.
        if (Main_Program.Main_Program.This.ProcessKeys(keyData, this)) keyData = null;
        if (Keyboard.IsEventKey(keyData, EventDefs.EventClose))
        {
          Terminate();
          keyData = null;
        }
        // Cancel and refresh both reload row 0 and rebind, and they terminate the form when
        // RowLoadData returns false. After the first load, the single-row rule makes it return
        // false.
        if (Keyboard.IsEventKey(keyData, EventDefs.EventCancel))
        {
          if (RowLoadData(0))
          {
            BindControls();
          }
          else
          {
            Terminate();
          }
          keyData = null;
        }
        if (Keyboard.IsEventKey(keyData, EventDefs.EventExit))
        {
          Terminate();
          keyData = null;
        }
        if (Keyboard.IsEventKey(keyData, EventDefs.EventViewRefresh))
        {
          if (RowLoadData(0))
          {
            BindControls();
          }
          else
          {
            Terminate();
          }
          keyData = null;
        }
        // If the focused control does not use the previous-field key itself, a Shift+Tab is sent
        // so focus moves backwards.
        if (Keyboard.IsEventKey(keyData, EventDefs.EventPreviousField)) 
        {
          if (!Keyboard.AcceptsKey(keyData, ActiveControl))
          {
            Keyboard.SendShiftTabKey();
          }
          keyData = null;
        }
        if (Keyboard.IsEventKey(keyData, EventDefs.EventNextField))
        {
          if (!Keyboard.AcceptsKey(keyData, ActiveControl))
          {
            // The arguments mean forward, tab stops only, nested controls and wrap around. When
            // not sending keys back, a successful move returns true at once, and the finally block
            // still runs. This skips the recursive drain below.
            if (SelectNextControl(ActiveControl, true, true, true, true) && !sendKeyBack)
            {
              return true;
            }
          }
          keyData = null;
        }
        // A key that is still unhandled goes to the global handler. Whatever it returns is queued
        // again through SendKeys, but only when sendKeyBack is true.
        keyData = GlobalEventHandler.HandleGlobalEvents(keyData);
        if (sendKeyBack && (keyData != null))
        {
          Keyboard.SendKeys(keyData);
        }
      }        
      finally
      {
        executionControl.DisableKeys = false;
      }
      // Each call handles one key, so this recursion drains the buffer. Its depth grows with the
      // number of keys waiting.
      ProcessKeys(sendKeyBack);      
      return false;
    }

    /// <summary>
    /// The steps run in this order: task setup, load row 0, run the flow with no previous control,
    /// then bind. The form terminates only after the flow has run and the controls are bound, and
    /// only if the row failed to load.
    /// </summary>
    private void InitializeForm()
    {
      TaskInitialize();
      bool rowLoaded = true;
      rowLoaded = this.RowLoadData(0);
      executionControl.ExecuteFlow(this, null, ActiveControl);
      BindControls();
      if (!rowLoaded) Terminate();
    }

    private void F8_Czas_Shown(object sender, EventArgs e) {
    }
	
    /// <summary>
    /// Called with the tab index being reached. Direction true means the user is moving forward,
    /// and keyboard true means the move came from a key press. Returning false keeps focus where it
    /// is.
    /// </summary>
    public virtual Boolean PerformGUI(int tabIndex, bool direction, bool keyboard) {
      // This branch handles the position just after EditK30, where the thirty fields are checked
      // as a group.
      if (tabIndex == (EditK30.TabIndex + 1)) {
        if (direction) {
          // The thirty values are joined, K1 first, each turned into one character by ToOldChar,
          // to form v_POM_Klucz. This only happens on forward moves.
          v_POM_Klucz = Language.ToOldChar(K1) + Language.ToOldChar(K2) + Language.ToOldChar(K3) + Language.ToOldChar(K4) + 
                          Language.ToOldChar(K5) + Language.ToOldChar(K6) + Language.ToOldChar(K7) + Language.ToOldChar(K8) + 
                          Language.ToOldChar(K9) + Language.ToOldChar(K10) + Language.ToOldChar(K11) + Language.ToOldChar(K12) + 
                          Language.ToOldChar(K13) + Language.ToOldChar(K14) + 
                          Language.ToOldChar(K15) + Language.ToOldChar(K16) + Language.ToOldChar(K17) + 
                          Language.ToOldChar(K18) + Language.ToOldChar(K19) + Language.ToOldChar(K20) + 
                          Language.ToOldChar(K21) + Language.ToOldChar(K22) + Language.ToOldChar(K23) + 
                          Language.ToOldChar(K24) + Language.ToOldChar(K25) + Language.ToOldChar(K26) + 
                          Language.ToOldChar(K27) + Language.ToOldChar(K28) + Language.ToOldChar(K29) + 
                          Language.ToOldChar(K30);
        }
        if (direction) {
          if (keyboard) {
            // The routine is fetched from the repository on each check. It is run with the joined
            // string, v_Deszyfr, true and parent.parent.v_DL_KL_CZAS, and its P_String and
            // RET_Wynik_il_znaPlus5 results replace v_POM_Klucz and v_Deszyfr.
            this.ProgPlusiSzyfr_stringu_NR_PROC = 
              ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiSzyfr_stringu_NR_PROC>(this);
            this.ProgPlusiSzyfr_stringu_NR_PROC.Run(v_POM_Klucz, v_Deszyfr, (Boolean?)true, (int?)parent.parent.v_DL_KL_CZAS);
            v_POM_Klucz = ProgPlusiSzyfr_stringu_NR_PROC.P_String;
            v_Deszyfr = ProgPlusiSzyfr_stringu_NR_PROC.RET_Wynik_il_znaPlus5;
            // Keys buffered during the run are drained with send-back on, so any key left
            // unhandled is queued again.
            ProcessKeys(true);
          }
        }
        // The check is skipped when the last key was Esc. Otherwise it compares SSubstring(…, 1,
        // v_DL_KL_CZAS - 7) of v_Deszyfr and v_TW_KLUCZ. For example, if v_DL_KL_CZAS is 20,
        // SSubstring(…, 1, 13) is compared on each.
        if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) && 
              !Strings.StrEquals(Strings.SSubstring(v_Deszyfr, 1, (int)parent.parent.v_DL_KL_CZAS - 7), 
              Strings.SSubstring(v_TW_KLUCZ, 1, (int)parent.parent.v_DL_KL_CZAS - 7))) {
          // A mismatch blocks only forward moves. It shows the status message, puts focus back on
          // EditK30 and returns false. Backward moves still pass.
          if (direction) {
            FormStack.Stack.MainHandlers.SetStatusMessage("Błędne kody aktywacji !!!");
            Runtime.Focus(EditK30);
            return false;
          }
        }
        ProcessKeys(true);
      }
      // Reaching the record-finalize control ends the record. The init control is shown and made
      // current, focus moves on, and the next row is requested. With a row already loaded,
      // RowLoadData returns false and the form terminates.
      if (tabIndex == recordFinalizeControl.TabIndex) {
        recordInitControl.Visible = true;
        executionControl.CurrentControl = recordInitControl;
        SelectNextControl(this, true, true, true, true);
        if (!RowLoadData(executionControl.CurrentDataRow + 1)) {
          Terminate();
        }
      }
      return true;
    }
    
    // Note: this method executes when any keydown event reaches the form.
    private void F8_Czas_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      // The key is queued first and then drained without send-back, so keys left unhandled here
      // are not sent again.
      Keyboard.KeyPut(e.KeyData);
      ProcessKeys(false);
    }

    // Rebind controls after another form was shown and has now finished.
    public virtual void BindControls(object sender, EventArgs e)
    {
      BindControls();
    }

    private void BindControls()
    {
      // Does nothing while loading turns binding off or before executionControl exists.
      if ((executionControl == null) || !executionControl.BindControls) return;
      // The title-bar control box is hidden again on every bind.
      ControlBox = false;
      // Each editor is read-only in select mode. The same read-only-then-value pattern repeats for
      // every field below.
      Editparent_tableLicen_na_PROCEDURY_OPIS_Klucza.ReadOnly = executionControl.IsSelectMode;
      string val_parent_tableLicen_na_PROCEDURY_OPIS_Klucza = parent.tableLicen_na_PROCEDURY.OPIS_Klucza;
      Editparent_tableLicen_na_PROCEDURY_OPIS_Klucza.SetTextIfDifferent(val_parent_tableLicen_na_PROCEDURY_OPIS_Klucza);
      EditK1.ReadOnly = executionControl.IsSelectMode;
      // The integer field is widened to decimal for the numeric editor. Validated converts it back
      // to int.
      decimal val_K1 = K1;
      EditK1.SetValueIfDifferent(val_K1);
      EditK2.ReadOnly = executionControl.IsSelectMode;
      decimal val_K2 = K2;
      EditK2.SetValueIfDifferent(val_K2);
      EditK3.ReadOnly = executionControl.IsSelectMode;
      decimal val_K3 = K3;
      EditK3.SetValueIfDifferent(val_K3);
      EditK4.ReadOnly = executionControl.IsSelectMode;
      decimal val_K4 = K4;
      EditK4.SetValueIfDifferent(val_K4);
      EditK5.ReadOnly = executionControl.IsSelectMode;
      decimal val_K5 = K5;
      EditK5.SetValueIfDifferent(val_K5);
      EditK6.ReadOnly = executionControl.IsSelectMode;
      decimal val_K6 = K6;
      EditK6.SetValueIfDifferent(val_K6);
      EditK7.ReadOnly = executionControl.IsSelectMode;
      decimal val_K7 = K7;
      EditK7.SetValueIfDifferent(val_K7);
      EditK8.ReadOnly = executionControl.IsSelectMode;
      decimal val_K8 = K8;
      EditK8.SetValueIfDifferent(val_K8);
      EditK9.ReadOnly = executionControl.IsSelectMode;
      decimal val_K9 = K9;
      EditK9.SetValueIfDifferent(val_K9);
      EditK10.ReadOnly = executionControl.IsSelectMode;
      decimal val_K10 = K10;
      EditK10.SetValueIfDifferent(val_K10);
      EditK11.ReadOnly = executionControl.IsSelectMode;
      decimal val_K11 = K11;
      EditK11.SetValueIfDifferent(val_K11);
      EditK12.ReadOnly = executionControl.IsSelectMode;
      decimal val_K12 = K12;
      EditK12.SetValueIfDifferent(val_K12);
      EditK13.ReadOnly = executionControl.IsSelectMode;
      decimal val_K13 = K13;
      EditK13.SetValueIfDifferent(val_K13);
      EditK14.ReadOnly = executionControl.IsSelectMode;
      decimal val_K14 = K14;
      EditK14.SetValueIfDifferent(val_K14);
      EditK15.ReadOnly = executionControl.IsSelectMode;
      decimal val_K15 = K15;
      EditK15.SetValueIfDifferent(val_K15);
      EditK16.ReadOnly = executionControl.IsSelectMode;
      decimal val_K16 = K16;
      EditK16.SetValueIfDifferent(val_K16);
      EditK17.ReadOnly = executionControl.IsSelectMode;
      decimal val_K17 = K17;
      EditK17.SetValueIfDifferent(val_K17);
      EditK18.ReadOnly = executionControl.IsSelectMode;
      decimal val_K18 = K18;
      EditK18.SetValueIfDifferent(val_K18);
      EditK19.ReadOnly = executionControl.IsSelectMode;
      decimal val_K19 = K19;
      EditK19.SetValueIfDifferent(val_K19);
      EditK20.ReadOnly = executionControl.IsSelectMode;
      decimal val_K20 = K20;
      EditK20.SetValueIfDifferent(val_K20);
      EditK21.ReadOnly = executionControl.IsSelectMode;
      decimal val_K21 = K21;
      EditK21.SetValueIfDifferent(val_K21);
      EditK22.ReadOnly = executionControl.IsSelectMode;
      decimal val_K22 = K22;
      EditK22.SetValueIfDifferent(val_K22);
      EditK23.ReadOnly = executionControl.IsSelectMode;
      decimal val_K23 = K23;
      EditK23.SetValueIfDifferent(val_K23);
      EditK24.ReadOnly = executionControl.IsSelectMode;
      decimal val_K24 = K24;
      EditK24.SetValueIfDifferent(val_K24);
      EditK25.ReadOnly = executionControl.IsSelectMode;
      decimal val_K25 = K25;
      EditK25.SetValueIfDifferent(val_K25);
      EditK26.ReadOnly = executionControl.IsSelectMode;
      decimal val_K26 = K26;
      EditK26.SetValueIfDifferent(val_K26);
      EditK27.ReadOnly = executionControl.IsSelectMode;
      decimal val_K27 = K27;
      EditK27.SetValueIfDifferent(val_K27);
      EditK28.ReadOnly = executionControl.IsSelectMode;
      decimal val_K28 = K28;
      EditK28.SetValueIfDifferent(val_K28);
      EditK29.ReadOnly = executionControl.IsSelectMode;
      decimal val_K29 = K29;
      EditK29.SetValueIfDifferent(val_K29);
      EditK30.ReadOnly = executionControl.IsSelectMode;
      decimal val_K30 = K30;
      EditK30.SetValueIfDifferent(val_K30);
      // This editor shows the current time at each bind, not a stored value.
      DateTime val_EditEmpty_Name = DateTime.Now;
      EditEmpty_Name.SetValueIfDifferent(val_EditEmpty_Name);
      // Shows the name returned by Users.User(0), in upper case.
      string val_EditEmpty_Name_1 = Users.User(0).ToUpper();
      EditEmpty_Name_1.SetTextIfDifferent(val_EditEmpty_Name_1);
      Runtime.UpdateActiveControl(this);
    }

    private void Editparent_tableLicen_na_PROCEDURY_OPIS_Klucza_Enter(object sender, EventArgs e)
    {
      // Records the entered control so the flow and the Validated handlers know where focus is.
      executionControl.CurrentControl = (Control)sender;
      // The status message, such as the activation-code error, is cleared only when focus has
      // actually moved to a different control.
      if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void Editparent_tableLicen_na_PROCEDURY_OPIS_Klucza_Validated(object sender, EventArgs e)
    {
      // Edits are written back only when binding is on, the editor is enabled and writable, and
      // the user changed it. Loads and select mode therefore leave the underlying field untouched.
      if (executionControl.BindControls && Editparent_tableLicen_na_PROCEDURY_OPIS_Klucza.Enabled && !Editparent_tableLicen_na_PROCEDURY_OPIS_Klucza.ReadOnly && Editparent_tableLicen_na_PROCEDURY_OPIS_Klucza.IsUserModified)
        parent.tableLicen_na_PROCEDURY.OPIS_Klucza = Editparent_tableLicen_na_PROCEDURY_OPIS_Klucza.Text;
      // The previous and current controls are updated before ExecuteFlow, so the flow sees the
      // move from the sender to the newly focused control.
      executionControl.PreviousControl = Editparent_tableLicen_na_PROCEDURY_OPIS_Klucza;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, ((Control)(sender)), ActiveControl);
    }

    private void EditK1_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EditK1_Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && EditK1.Enabled && !EditK1.ReadOnly && EditK1.IsUserModified)
        K1 = (int)EditK1.Value;
      executionControl.PreviousControl = EditK1;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, ((Control)(sender)), ActiveControl);
    }

    private void EditK2_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EditK2_Validated(object sender, EventArgs e)
    {
      // The same write-back rule as K1 applies: only user edits reach K2, truncated to an integer.
      if (executionControl.BindControls && EditK2.Enabled && !EditK2.ReadOnly && EditK2.IsUserModified)
        K2 = (int)EditK2.Value;
      executionControl.PreviousControl = EditK2;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, ((Control)(sender)), ActiveControl);
    }

    private void EditK3_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EditK3_Validated(object sender, EventArgs e)
    {
      // K3 is written back under the same conditions, and the flow then runs with K3's editor as
      // the previous control.
      if (executionControl.BindControls && EditK3.Enabled && !EditK3.ReadOnly && EditK3.IsUserModified)
        K3 = (int)EditK3.Value;
      executionControl.PreviousControl = EditK3;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, ((Control)(sender)), ActiveControl);
    }

    private void EditK4_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EditK4_Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && EditK4.Enabled && !EditK4.ReadOnly && EditK4.IsUserModified)
        K4 = (int)EditK4.Value;
      executionControl.PreviousControl = EditK4;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, ((Control)(sender)), ActiveControl);
    }

    private void EditK5_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EditK5_Validated(object sender, EventArgs e)
    {
      // K5 follows the same rule, and fractions are dropped by the int cast.
      if (executionControl.BindControls && EditK5.Enabled && !EditK5.ReadOnly && EditK5.IsUserModified)
        K5 = (int)EditK5.Value;
      executionControl.PreviousControl = EditK5;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, ((Control)(sender)), ActiveControl);
    }

    private void EditK6_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EditK6_Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && EditK6.Enabled && !EditK6.ReadOnly && EditK6.IsUserModified)
        K6 = (int)EditK6.Value;
      executionControl.PreviousControl = EditK6;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, ((Control)(sender)), ActiveControl);
    }

    private void EditK7_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EditK7_Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && EditK7.Enabled && !EditK7.ReadOnly && EditK7.IsUserModified)
        K7 = (int)EditK7.Value;
      executionControl.PreviousControl = EditK7;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, ((Control)(sender)), ActiveControl);
    }

    private void EditK8_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EditK8_Validated(object sender, EventArgs e)
    {
      // K8 is written back only when binding is on and the user edited an enabled, writable
      // editor.
      if (executionControl.BindControls && EditK8.Enabled && !EditK8.ReadOnly && EditK8.IsUserModified)
        K8 = (int)EditK8.Value;
      executionControl.PreviousControl = EditK8;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, ((Control)(sender)), ActiveControl);
    }

    private void EditK9_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EditK9_Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && EditK9.Enabled && !EditK9.ReadOnly && EditK9.IsUserModified)
        K9 = (int)EditK9.Value;
      executionControl.PreviousControl = EditK9;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, ((Control)(sender)), ActiveControl);
    }

    private void EditK10_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EditK10_Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && EditK10.Enabled && !EditK10.ReadOnly && EditK10.IsUserModified)
        K10 = (int)EditK10.Value;
      executionControl.PreviousControl = EditK10;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, ((Control)(sender)), ActiveControl);
    }

    private void EditK11_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EditK11_Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && EditK11.Enabled && !EditK11.ReadOnly && EditK11.IsUserModified)
        K11 = (int)EditK11.Value;
      executionControl.PreviousControl = EditK11;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, ((Control)(sender)), ActiveControl);
    }

    private void EditK12_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EditK12_Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && EditK12.Enabled && !EditK12.ReadOnly && EditK12.IsUserModified)
        K12 = (int)EditK12.Value;
      executionControl.PreviousControl = EditK12;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, ((Control)(sender)), ActiveControl);
    }

    private void EditK13_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EditK13_Validated(object sender, EventArgs e)
    {
      // K13 uses the same conditional write-back and then runs the flow from its editor.
      if (executionControl.BindControls && EditK13.Enabled && !EditK13.ReadOnly && EditK13.IsUserModified)
        K13 = (int)EditK13.Value;
      executionControl.PreviousControl = EditK13;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, ((Control)(sender)), ActiveControl);
    }

    private void EditK14_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EditK14_Validated(object sender, EventArgs e)
    {
      // K14 is updated only for user edits while binding is on, and the flow then runs.
      if (executionControl.BindControls && EditK14.Enabled && !EditK14.ReadOnly && EditK14.IsUserModified)
        K14 = (int)EditK14.Value;
      executionControl.PreviousControl = EditK14;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, ((Control)(sender)), ActiveControl);
    }

    private void EditK15_Enter(object sender, EventArgs e)
    {
      // Entering K15 records it as current and clears the status message only if focus really
      // changed.
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
  }
}
