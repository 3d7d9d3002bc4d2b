/*
 * Runs a dialog where the user types a key as up to thirty numeric fields, K1 to K30, plus a
 * description, and checks it against a stored value. Run wires the runtime's ExecutionControl to
 * PerformGUI, InitializeForm and Terminate, then shows the form modally. Keystrokes go through
 * KeyDown into the runtime key buffer and are drained by ProcessKeys. Each field's Enter and
 * Validated handlers copy edits into the K fields and run the registered flow. Moving forward past
 * EditK30 makes PerformGUI join the fields into v_POM_Klucz, run the string program with it, and
 * compare part of v_Deszyfr with v_TW_KLUCZ. Terminate and CloseForm shut down every child task
 * and program that has been created.
 */
namespace ZenteNor.PlusiLicencja_dla_PROCEDUR_PR
{  public partial class F5_Wpis_LICENCJI : System.Windows.Forms.Form
   {
      /// <summary>
      /// Sets up the ExecutionControl before showing anything: the flow callback, the init method
      /// and the terminate method must be assigned first, and update handlers registered, because
      /// ShowDialog blocks until the dialog ends.
      /// </summary>
      public virtual void Run()
      {
         this.executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
         executionControl.Flow = new KMPRuntime.Flow.GUIFlowControl(this.PerformGUI);
         executionControl.FormInitMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(this.InitializeForm);
         executionControl.TerminateMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(this.Terminate);
         RegisterUpdateHandlers();
         executionControl.ShowDialog(this);
      }

      /// <summary>
      /// The IsTerminating flag makes a second call return at once. That second call does happen:
      /// CloseForm calls Close, Close raises OnClosed, and OnClosed calls Terminate again. Any open
      /// row edit is finalized only when editing is on and the row is dirty. TaskFinalize runs
      /// before any child task or program is terminated.
      /// </summary>
      public virtual void Terminate()
      {
         if (executionControl.IsTerminating)
            return;
         executionControl.IsTerminating = true;
         if (executionControl.IsEditing && IsDirty())
            RowFinalize();
         TaskFinalize();
         if (this.TaskLink != null)
            this.TaskLink.Terminate();
         if (this.TaskKas != null)
            this.TaskKas.Terminate();
         if (this.ProgPlusiLicencja_BUDOWA_KLUCZA_PROC != null)
            this.ProgPlusiLicencja_BUDOWA_KLUCZA_PROC.Terminate();
         if (this.ProgPlusiLicencja_SPRW_PROC != null)
            this.ProgPlusiLicencja_SPRW_PROC.Terminate();
         if (this.ProgPlusiKomunikat_Plus_zabezp_ != null)
            this.ProgPlusiKomunikat_Plus_zabezp_.Terminate();
         if (this.ProgPlusiSzyfr_stringu_NR_PROC != null)
            this.ProgPlusiSzyfr_stringu_NR_PROC.Terminate();
         // Marking the control inactive means later form clicks no longer pull focus back to the
         // current control.
         executionControl.IsActive = false;
         UnregisterUpdateHandlers();
         CloseForm();
      }

      /// <summary>
      /// IsOnClosed is set before Terminate runs, so CloseForm sees it and skips calling Close on a
      /// form that is already closing. FocusParent then hands focus back to the form beneath.
      /// </summary>
      protected override void OnClosed(System.EventArgs e)
      {
         executionControl.IsOnClosed = true;
         Terminate();
         KMPRuntime.Lang.Runtime.FocusParent(this);
         base.OnClosed(e);
      }

      /// <summary>
      /// Closes the forms of every child task and program that has been created. Null members were
      /// never provided and are skipped.
      /// </summary>
      public virtual void CloseForm()
      {
         if (TaskLink != null)
            TaskLink.CloseForm();
         if (TaskKas != null)
            TaskKas.CloseForm();
         if (this.ProgPlusiLicencja_BUDOWA_KLUCZA_PROC != null)
            this.ProgPlusiLicencja_BUDOWA_KLUCZA_PROC.CloseForm();
         if (this.ProgPlusiLicencja_SPRW_PROC != null)
            this.ProgPlusiLicencja_SPRW_PROC.CloseForm();
         if (this.ProgPlusiKomunikat_Plus_zabezp_ != null)
            this.ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
         if (this.ProgPlusiSzyfr_stringu_NR_PROC != null)
            this.ProgPlusiSzyfr_stringu_NR_PROC.CloseForm();
         // Close is only called when the form is shown and the close did not come from OnClosed;
         // this stops the close from re-entering itself.
         if (Visible && !executionControl.IsOnClosed)
            Close();
      }

      /// <summary>
      /// Clicking an empty part of the form puts focus back on the control the flow considers
      /// current, but only while the dialog is active.
      /// </summary>
      private void F5_Wpis_LICENCJI_Click(object sender, System.EventArgs e)
      {
         if (executionControl.IsActive)
            executionControl.FocusCurrent();
      }

      /// <summary>
      /// Loads the given row and rebinds the controls, returning true when data was loaded. Keys
      /// stay disabled for the whole load. Once CurrentDataRow is anything other than -1, the
      /// method re-enables keys and returns false without loading. For example, after
      /// InitializeForm loads row 0, a later RowLoadData(1) returns false and the caller terminates
      /// the form.
      /// </summary>
      public virtual bool RowLoadData(int RowNumber)
      {
         bool Result;
         bool RowPrepared;
         executionControl.DisableKeys = true;
         if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1)
            RowFinalize();
         RowPrepared = true;
         if (executionControl.CurrentDataRow != -1)
         {
            if (RowPrepared)
            {
               executionControl.DisableKeys = false;
               return false;
            }
         }
         // Binding is switched off while data is initialized, so the private BindControls returns
         // early instead of pushing half-set values into the controls.
         executionControl.BindControls = false;
         Result = DataInitialize(RowNumber);
         executionControl.CurrentDataRow = RowNumber;
         executionControl.BindControls = true;
         if (Result)
         {
            // Controls are bound both before and after RowInitialize, so values that RowInitialize
            // sets also reach the screen. ResetDirty runs in between, so the first bind is not
            // counted as a user change.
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
      /// Always succeeds. Handlers are unregistered before being registered again, so the set
      /// registered in Run is not registered a second time.
      /// </summary>
      private bool DataInitialize(int RowNumber)
      {
         UnregisterUpdateHandlers();
         RegisterUpdateHandlers();
         return true;
      }

      /// <summary>
      /// Forwards the key handling to each child task and program first, then handles one buffered
      /// key and calls itself to handle the next. The recursion stops when the buffer is empty or
      /// when keys cannot be accepted, and in that case the buffer is cleared. Returns true only
      /// when a next-field key moved focus and sendKeyBack is false.
      /// </summary>
      public virtual bool ProcessKeys(bool sendKeyBack)
      {
         try
         {
            if (this.TaskLink != null)
               this.TaskLink.ProcessKeys(sendKeyBack);
            if (this.TaskKas != null)
               this.TaskKas.ProcessKeys(sendKeyBack);
            if (this.ProgPlusiLicencja_BUDOWA_KLUCZA_PROC != null)
               this.ProgPlusiLicencja_BUDOWA_KLUCZA_PROC.ProcessKeys(
                  sendKeyBack);
            if (this.ProgPlusiLicencja_SPRW_PROC != null)
               this.ProgPlusiLicencja_SPRW_PROC.ProcessKeys(sendKeyBack);
            if (this.ProgPlusiKomunikat_Plus_zabezp_ != null)
               this.ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
            if (this.ProgPlusiSzyfr_stringu_NR_PROC != null)
               this.ProgPlusiSzyfr_stringu_NR_PROC.ProcessKeys(sendKeyBack);
            if (!executionControl.CanAcceptKeys(this, recordInitControl))
            {
               KMPRuntime.Lang.Keyboard.KeyClear();
               return false;
            }
            // Keys stay disabled while one key is handled. The inner finally turns them back on
            // before the recursive call, and the outer finally does the same if anything throws.
            executionControl.DisableKeys = true;
            try
            {
               string KeyScanCode;
               // The buffer is peeked first, so an empty buffer ends the loop without taking
               // anything. PoolKeyBuffer then takes the key.
               KeyScanCode = KMPRuntime.Lang.Keyboard.PeekKeyBuffer();
               if (KeyScanCode == null || KeyScanCode.Length == 0)
                  return false;
               KeyScanCode = KMPRuntime.Lang.Keyboard.PoolKeyBuffer();
               // The main program gets the key first. If it handles the key, the key is set to
               // null so none of the event checks below act on it.
               if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(KeyScanCode
                     , this))
                  KeyScanCode = (string)null;
               // Every branch that handles its event sets the key to null. This keeps later
               // branches, and the final SendKeys, from acting on the same key a second time.
               if (KMPRuntime.Lang.Keyboard.IsEventKey(KeyScanCode, 
                     KMPRuntime.Lang.EventDefs.EventClose))
               {
                  Terminate();
                  KeyScanCode = (string)null;
               }
               // Cancel and view refresh reload row 0. Once a row has been loaded, RowLoadData
               // returns false for this, so the form terminates.
               if (KMPRuntime.Lang.Keyboard.IsEventKey(KeyScanCode, 
                     KMPRuntime.Lang.EventDefs.EventCancel))
               {
                  if (RowLoadData(0))
                     BindControls();
                  else
                     Terminate();
                  KeyScanCode = (string)null;
               }
               if (KMPRuntime.Lang.Keyboard.IsEventKey(KeyScanCode, 
                     KMPRuntime.Lang.EventDefs.EventExit))
               {
                  Terminate();
                  KeyScanCode = (string)null;
               }
               if (KMPRuntime.Lang.Keyboard.IsEventKey(KeyScanCode, 
                     KMPRuntime.Lang.EventDefs.EventViewRefresh))
               {
                  if (RowLoadData(0))
                     BindControls();
                  else
                     Terminate();
                  KeyScanCode = (string)null;
               }
               if (KMPRuntime.Lang.Keyboard.IsEventKey(KeyScanCode, 
                     KMPRuntime.Lang.EventDefs.EventPreviousField))
               {
                  // Shift+Tab is sent only when the active control does not use the key itself.
                  if (!KMPRuntime.Lang.Keyboard.AcceptsKey(KeyScanCode, 
                        this.ActiveControl))
                     KMPRuntime.Lang.Keyboard.SendShiftTabKey();
                  KeyScanCode = (string)null;
               }
               if (KMPRuntime.Lang.Keyboard.IsEventKey(KeyScanCode, 
                     KMPRuntime.Lang.EventDefs.EventNextField))
               {
                  // When the active control ignores the key and focus moves forward, the method
                  // returns true at once while sendKeyBack is false. In that case the recursive
                  // drain is skipped.
                  if (!KMPRuntime.Lang.Keyboard.AcceptsKey(KeyScanCode, 
                        this.ActiveControl) && this.SelectNextControl(
                        this.ActiveControl, true, true, true, true) && 
                        !sendKeyBack)
                     return true;
                  KeyScanCode = (string)null;
               }
               // Any key still unhandled goes to the global handlers. When sendKeyBack is true,
               // what is left is sent back to the window as a real keystroke.
               KeyScanCode = KMPRuntime.Flow.GlobalEventHandler.
                     HandleGlobalEvents(KeyScanCode);
               if (sendKeyBack)
                  if (KeyScanCode != null)
                     KMPRuntime.Lang.Keyboard.SendKeys(KeyScanCode);
            }
            finally
            {
               executionControl.DisableKeys = false;
            }
            ProcessKeys(sendKeyBack);
         }
         finally
         {
            executionControl.DisableKeys = false;
         }
         return false;
      }

      /// <summary>
      /// Called through the FormInitMethod set in Run. It initializes the task, loads row 0, runs
      /// the flow once with no previous control, and binds. If no record could be loaded, the form
      /// terminates right after.
      /// </summary>
      private void InitializeForm()
      {
         TaskInitialize();
         bool RecordAvailable = true;
         RecordAvailable = RowLoadData(0);
         executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)
            null, this.ActiveControl);
         BindControls();
         if (!RecordAvailable)
         {
            Terminate();
         }
      }

      private void F5_Wpis_LICENCJI_Shown(object sender, System.EventArgs e)
      {}

      /// <summary>
      /// Flow callback that tabIndex selects a step for. Reaching the position just after EditK30
      /// checks the key; reaching recordFinalizeControl moves on to the next row. Returning false
      /// keeps focus where it is. This happens when the key check fails while moving forward.
      /// </summary>
      public virtual bool PerformGUI(int tabIndex, bool direction, 
            bool keyboard)
      {
         // direction is true for forward movement. The key is only built and checked when moving
         // forward.
         if (tabIndex == EditK30.TabIndex + 1)
         {
            if (direction)
            {
               // Joins the thirty numeric fields in order, from K1 to K30, each turned into one
               // character by ToOldChar, so v_POM_Klucz always has one character per field.
               this.v_POM_Klucz = KMPRuntime.Lang.Language.ToOldChar(this.K1) + KMPRuntime.Lang.Language.ToOldChar(this.K2) + KMPRuntime.Lang.Language.ToOldChar(this.K3) + KMPRuntime.Lang.Language.ToOldChar(this.K4) + KMPRuntime.Lang.Language.ToOldChar(this.K5) + KMPRuntime.Lang.Language.ToOldChar(this.K6) + KMPRuntime.Lang.Language.ToOldChar(this.K7) + KMPRuntime.Lang.Language.ToOldChar(this.K8) + KMPRuntime.Lang.Language.ToOldChar(this.K9) + KMPRuntime.Lang.Language.ToOldChar(this.K10) + KMPRuntime.Lang.Language.ToOldChar(this.K11) + KMPRuntime.Lang.Language.ToOldChar(this.K12) + KMPRuntime.Lang.Language.ToOldChar(this.K13) + KMPRuntime.Lang.Language.ToOldChar(this.K14) + KMPRuntime.Lang.Language.ToOldChar(this.K15) + KMPRuntime.Lang.Language.ToOldChar(this.K16) + KMPRuntime.Lang.Language.ToOldChar(this.K17) + KMPRuntime.Lang.Language.ToOldChar(this.K18) + KMPRuntime.Lang.Language.ToOldChar(this.K19) + KMPRuntime.Lang.Language.ToOldChar(this.K20) + KMPRuntime.Lang.Language.ToOldChar(this.K21) + KMPRuntime.Lang.Language.ToOldChar(this.K22) + KMPRuntime.Lang.Language.ToOldChar(this.K23) + KMPRuntime.Lang.Language.ToOldChar(this.K24) + KMPRuntime.Lang.Language.ToOldChar(this.K25) + KMPRuntime.Lang.Language.ToOldChar(this.K26) + KMPRuntime.Lang.Language.ToOldChar(this.K27) + KMPRuntime.Lang.Language.ToOldChar(this.K28) + KMPRuntime.Lang.Language.ToOldChar(this.K29) + KMPRuntime.Lang.Language.ToOldChar(this.K30);
            }
            if (direction)
            {
               if (keyboard)
               {
                  // The string program is provided from the repository on every keyboard pass and
                  // kept in a field, so Terminate, CloseForm and ProcessKeys can reach it later.
                  this.ProgPlusiSzyfr_stringu_NR_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiSzyfr_stringu_NR_PROC>(this);
                  // The program is given the joined key, the current v_Deszyfr, true and the
                  // stored length Dl_kl. Its outputs then replace v_POM_Klucz, v_Deszyfr and
                  // Dl_kl.
                  this.ProgPlusiSzyfr_stringu_NR_PROC.Run(this.v_POM_Klucz, this.v_Deszyfr, new System.Nullable<bool>(true), new System.Nullable<int>(parent.tableLicen_na_PROCEDURY.Dl_kl));
                  this.v_POM_Klucz = this.ProgPlusiSzyfr_stringu_NR_PROC.P_String;
                  this.v_Deszyfr = this.ProgPlusiSzyfr_stringu_NR_PROC.RET_Wynik_il_znaPlus5;
                  // Dl_kl is overwritten here. That changes the compare length just below and, on
                  // the next bind, how many of EditK17 to EditK30 are shown.
                  parent.tableLicen_na_PROCEDURY.Dl_kl = this.ProgPlusiSzyfr_stringu_NR_PROC.P_Ilosc_znakow_5;
                  ProcessKeys(true);
               }

            }
            // Pressing Esc skips the compare, so the user can leave without a matching key.
            if (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc))
            {
               // The compare length is Dl_kl minus 7 when Czy_dod_inf_ is set, and Dl_kl
               // otherwise. For example, Dl_kl 20 with the flag set compares SSubstring(…, 1, 13)
               // of v_Deszyfr and v_TW_KLUCZ; without the flag it uses 20.
               if (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(this.v_Deszyfr, 1, (parent.tableLicen_na_PROCEDURY.Czy_dod_inf_ ? parent.tableLicen_na_PROCEDURY.Dl_kl - 7 : parent.tableLicen_na_PROCEDURY.Dl_kl - 0)), KMPRuntime.Lang.Strings.SSubstring(this.v_TW_KLUCZ, 1, (parent.tableLicen_na_PROCEDURY.Czy_dod_inf_ ? parent.tableLicen_na_PROCEDURY.Dl_kl - 7 : parent.tableLicen_na_PROCEDURY.Dl_kl - 0))))
               {
                  if (direction)
                  {
                     // On a mismatch while moving forward, the status message is set, focus goes
                     // back to the last key field, and returning false keeps the flow from moving
                     // on.
                     KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Błędne kody aktywacji !!!");
                     KMPRuntime.Lang.Runtime.Focus(this.EditK30);
                     return false;
                  }
               }
            }
            ProcessKeys(true);
         }
         // Reaching the record-finalize position shows the record-init control, makes it current
         // and tabs forward from the form. It then tries the next row, and if that fails the form
         // terminates.
         if (tabIndex == this.recordFinalizeControl.TabIndex)
         {
            recordInitControl.Visible = true;
            executionControl.CurrentControl = this.recordInitControl;
            this.SelectNextControl(this, true, true, true, true);
            if (!RowLoadData(executionControl.CurrentDataRow + 1))
               Terminate();
         }
         return true;
      }

      /// <summary>
      /// Puts the pressed key into the runtime buffer and drains it at once. sendKeyBack is false
      /// so unhandled keys are not sent back to this form again.
      /// </summary>
      private void F5_Wpis_LICENCJI_KeyDown(object sender, 
            System.Windows.Forms.KeyEventArgs e)
      {
         KMPRuntime.Lang.Keyboard.KeyPut(e.KeyData);
         ProcessKeys(false);
      }

      /// <summary>
      /// Lets BindControls be attached as an event handler.
      /// </summary>
      public virtual void BindControls(object sender, System.EventArgs e)
      {
         BindControls();
      }

      /// <summary>
      /// Copies field values into the controls. It does nothing when there is no ExecutionControl
      /// yet, or while RowLoadData has binding turned off. SetValueIfDifferent and
      /// SetTextIfDifferent are used so unchanged controls are not rewritten.
      /// </summary>
      private void BindControls()
      {
         if (executionControl == null || !executionControl.BindControls)
            return;
         // The window's control box is turned off on every bind. Closing then goes through the key
         // events and Terminate.
         this.ControlBox = false;
         // Every editable field becomes read-only in select mode.
         this.Editparent_tableLicen_na_PROCEDURY_OPIS_Klucza.ReadOnly =
            executionControl.IsSelectMode;
         string limVar0001 = parent.tableLicen_na_PROCEDURY.OPIS_Klucza;
         this.Editparent_tableLicen_na_PROCEDURY_OPIS_Klucza.
            SetTextIfDifferent(limVar0001);
         EditK1.ReadOnly = executionControl.IsSelectMode;
         decimal limVar0002 = this.K1;
         this.EditK1.SetValueIfDifferent(limVar0002);
         EditK2.ReadOnly = executionControl.IsSelectMode;
         decimal limVar0003 = this.K2;
         this.EditK2.SetValueIfDifferent(limVar0003);
         EditK3.ReadOnly = executionControl.IsSelectMode;
         decimal limVar0004 = this.K3;
         this.EditK3.SetValueIfDifferent(limVar0004);
         EditK4.ReadOnly = executionControl.IsSelectMode;
         decimal limVar0005 = this.K4;
         this.EditK4.SetValueIfDifferent(limVar0005);
         EditK5.ReadOnly = executionControl.IsSelectMode;
         decimal limVar0006 = this.K5;
         this.EditK5.SetValueIfDifferent(limVar0006);
         EditK6.ReadOnly = executionControl.IsSelectMode;
         decimal limVar0007 = this.K6;
         this.EditK6.SetValueIfDifferent(limVar0007);
         EditK7.ReadOnly = executionControl.IsSelectMode;
         decimal limVar0008 = this.K7;
         this.EditK7.SetValueIfDifferent(limVar0008);
         EditK8.ReadOnly = executionControl.IsSelectMode;
         decimal limVar0009 = this.K8;
         this.EditK8.SetValueIfDifferent(limVar0009);
         EditK9.ReadOnly = executionControl.IsSelectMode;
         decimal limVar0010 = this.K9;
         this.EditK9.SetValueIfDifferent(limVar0010);
         EditK10.ReadOnly = executionControl.IsSelectMode;
         decimal limVar0011 = this.K10;
         this.EditK10.SetValueIfDifferent(limVar0011);
         EditK11.ReadOnly = executionControl.IsSelectMode;
         decimal limVar0012 = this.K11;
         this.EditK11.SetValueIfDifferent(limVar0012);
         EditK12.ReadOnly = executionControl.IsSelectMode;
         decimal limVar0013 = this.K12;
         this.EditK12.SetValueIfDifferent(limVar0013);
         EditK13.ReadOnly = executionControl.IsSelectMode;
         decimal limVar0014 = this.K13;
         this.EditK13.SetValueIfDifferent(limVar0014);
         EditK14.ReadOnly = executionControl.IsSelectMode;
         decimal limVar0015 = this.K14;
         this.EditK14.SetValueIfDifferent(limVar0015);
         EditK15.ReadOnly = executionControl.IsSelectMode;
         decimal limVar0016 = this.K15;
         this.EditK15.SetValueIfDifferent(limVar0016);
         EditK16.ReadOnly = executionControl.IsSelectMode;
         decimal limVar0017 = this.K16;
         this.EditK16.SetValueIfDifferent(limVar0017);
         // Fields EditK17 to EditK30 are enabled, in the tab order and visible only when Dl_kl + 5
         // is larger than the field number minus one. EditK1 to EditK16 are always shown. For
         // example, Dl_kl 15 gives 20, so EditK17 to EditK20 show and EditK21 onward are hidden.
         EditK17.Enabled = ((parent.tableLicen_na_PROCEDURY.Dl_kl + 5) > 16);
         EditK17.TabStop = ((parent.tableLicen_na_PROCEDURY.Dl_kl + 5) > 16);
         EditK17.Visible = ((parent.tableLicen_na_PROCEDURY.Dl_kl + 5) > 16);
         EditK17.ReadOnly = executionControl.IsSelectMode;
         decimal limVar0018 = this.K17;
         this.EditK17.SetValueIfDifferent(limVar0018);
         EditK18.Enabled = ((parent.tableLicen_na_PROCEDURY.Dl_kl + 5) > 17);
         EditK18.TabStop = ((parent.tableLicen_na_PROCEDURY.Dl_kl + 5) > 17);
         EditK18.Visible = ((parent.tableLicen_na_PROCEDURY.Dl_kl + 5) > 17);
         EditK18.ReadOnly = executionControl.IsSelectMode;
         decimal limVar0019 = this.K18;
         this.EditK18.SetValueIfDifferent(limVar0019);
         EditK19.Enabled = ((parent.tableLicen_na_PROCEDURY.Dl_kl + 5) > 18);
         EditK19.TabStop = ((parent.tableLicen_na_PROCEDURY.Dl_kl + 5) > 18);
         EditK19.Visible = ((parent.tableLicen_na_PROCEDURY.Dl_kl + 5) > 18);
         EditK19.ReadOnly = executionControl.IsSelectMode;
         decimal limVar0020 = this.K19;
         this.EditK19.SetValueIfDifferent(limVar0020);
         EditK20.Enabled = ((parent.tableLicen_na_PROCEDURY.Dl_kl + 5) > 19);
         EditK20.TabStop = ((parent.tableLicen_na_PROCEDURY.Dl_kl + 5) > 19);
         EditK20.Visible = ((parent.tableLicen_na_PROCEDURY.Dl_kl + 5) > 19);
         EditK20.ReadOnly = executionControl.IsSelectMode;
         decimal limVar0021 = this.K20;
         this.EditK20.SetValueIfDifferent(limVar0021);
         EditK21.Enabled = ((parent.tableLicen_na_PROCEDURY.Dl_kl + 5) > 20);
         EditK21.TabStop = ((parent.tableLicen_na_PROCEDURY.Dl_kl + 5) > 20);
         EditK21.Visible = ((parent.tableLicen_na_PROCEDURY.Dl_kl + 5) > 20);
         EditK21.ReadOnly = executionControl.IsSelectMode;
         decimal limVar0022 = this.K21;
         this.EditK21.SetValueIfDifferent(limVar0022);
         EditK22.Enabled = ((parent.tableLicen_na_PROCEDURY.Dl_kl + 5) > 21);
         EditK22.TabStop = ((parent.tableLicen_na_PROCEDURY.Dl_kl + 5) > 21);
         EditK22.Visible = ((parent.tableLicen_na_PROCEDURY.Dl_kl + 5) > 21);
         EditK22.ReadOnly = executionControl.IsSelectMode;
         decimal limVar0023 = this.K22;
         this.EditK22.SetValueIfDifferent(limVar0023);
         EditK23.Enabled = ((parent.tableLicen_na_PROCEDURY.Dl_kl + 5) > 22);
         EditK23.TabStop = ((parent.tableLicen_na_PROCEDURY.Dl_kl + 5) > 22);
         EditK23.Visible = ((parent.tableLicen_na_PROCEDURY.Dl_kl + 5) > 22);
         EditK23.ReadOnly = executionControl.IsSelectMode;
         decimal limVar0024 = this.K23;
         this.EditK23.SetValueIfDifferent(limVar0024);
         EditK24.Enabled = ((parent.tableLicen_na_PROCEDURY.Dl_kl + 5) > 23);
         EditK24.TabStop = ((parent.tableLicen_na_PROCEDURY.Dl_kl + 5) > 23);
         EditK24.Visible = ((parent.tableLicen_na_PROCEDURY.Dl_kl + 5) > 23);
         EditK24.ReadOnly = executionControl.IsSelectMode;
         decimal limVar0025 = this.K24;
         this.EditK24.SetValueIfDifferent(limVar0025);
         EditK25.Enabled = ((parent.tableLicen_na_PROCEDURY.Dl_kl + 5) > 24);
         EditK25.TabStop = ((parent.tableLicen_na_PROCEDURY.Dl_kl + 5) > 24);
         EditK25.Visible = ((parent.tableLicen_na_PROCEDURY.Dl_kl + 5) > 24);
         EditK25.ReadOnly = executionControl.IsSelectMode;
         decimal limVar0026 = this.K25;
         this.EditK25.SetValueIfDifferent(limVar0026);
         EditK26.Enabled = ((parent.tableLicen_na_PROCEDURY.Dl_kl + 5) > 25);
         EditK26.TabStop = ((parent.tableLicen_na_PROCEDURY.Dl_kl + 5) > 25);
         EditK26.Visible = ((parent.tableLicen_na_PROCEDURY.Dl_kl + 5) > 25);
         EditK26.ReadOnly = executionControl.IsSelectMode;
         decimal limVar0027 = this.K26;
         this.EditK26.SetValueIfDifferent(limVar0027);
         EditK27.Enabled = ((parent.tableLicen_na_PROCEDURY.Dl_kl + 5) > 26);
         EditK27.TabStop = ((parent.tableLicen_na_PROCEDURY.Dl_kl + 5) > 26);
         EditK27.Visible = ((parent.tableLicen_na_PROCEDURY.Dl_kl + 5) > 26);
         EditK27.ReadOnly = executionControl.IsSelectMode;
         decimal limVar0028 = this.K27;
         this.EditK27.SetValueIfDifferent(limVar0028);
         EditK28.Enabled = ((parent.tableLicen_na_PROCEDURY.Dl_kl + 5) > 27);
         EditK28.TabStop = ((parent.tableLicen_na_PROCEDURY.Dl_kl + 5) > 27);
         EditK28.Visible = ((parent.tableLicen_na_PROCEDURY.Dl_kl + 5) > 27);
         EditK28.ReadOnly = executionControl.IsSelectMode;
         decimal limVar0029 = this.K28;
         this.EditK28.SetValueIfDifferent(limVar0029);
         EditK29.Enabled = ((parent.tableLicen_na_PROCEDURY.Dl_kl + 5) > 28);
         EditK29.TabStop = ((parent.tableLicen_na_PROCEDURY.Dl_kl + 5) > 28);
         EditK29.Visible = ((parent.tableLicen_na_PROCEDURY.Dl_kl + 5) > 28);
         EditK29.ReadOnly = executionControl.IsSelectMode;
         decimal limVar0030 = this.K29;
         this.EditK29.SetValueIfDifferent(limVar0030);
         EditK30.Enabled = ((parent.tableLicen_na_PROCEDURY.Dl_kl + 5) > 29);
         EditK30.TabStop = ((parent.tableLicen_na_PROCEDURY.Dl_kl + 5) > 29);
         EditK30.Visible = ((parent.tableLicen_na_PROCEDURY.Dl_kl + 5) > 29);
         EditK30.ReadOnly = executionControl.IsSelectMode;
         decimal limVar0031 = this.K30;
         this.EditK30.SetValueIfDifferent(limVar0031);
         // The date field shows the current time. It is re-read on every bind, so it moves forward
         // each time controls are rebound.
         System.DateTime limVar0032 = System.DateTime.Now;
         this.EditEmpty_Name.SetValueIfDifferent(limVar0032);
         // Shows the upper-cased name returned by Users.User(0).
         string limVar0033 = KMPRuntime.Auth.Users.User(0).ToUpper();
         this.EditEmpty_Name_1.SetTextIfDifferent(limVar0033);
         KMPRuntime.Lang.Runtime.UpdateActiveControl(this);
      }

      /// <summary>
      /// Each Enter handler records the control that received focus as current. The status line is
      /// cleared only when HasControlChanged reports that focus really moved, so a message stays
      /// while focus stays on the same control.
      /// </summary>
      private void Editparent_tableLicen_na_PROCEDURY_OPIS_Klucza_Enter(
            object sender, System.EventArgs e)
      {
         executionControl.CurrentControl = 
            ((System.Windows.Forms.Control)sender);
         if (executionControl.HasControlChanged())
            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }

      /// <summary>
      /// The text is copied back into OPIS_Klucza only when binding is on, the control is enabled
      /// and editable, and the user changed it. This keeps values set by BindControls from being
      /// written back. The previous and current controls are then recorded and the registered flow
      /// runs from this control to the new active one.
      /// </summary>
      private void Editparent_tableLicen_na_PROCEDURY_OPIS_Klucza_Validated(
            object sender, System.EventArgs e)
      {
         if (executionControl.BindControls && 
               Editparent_tableLicen_na_PROCEDURY_OPIS_Klucza.Enabled && !
               Editparent_tableLicen_na_PROCEDURY_OPIS_Klucza.ReadOnly && 
               Editparent_tableLicen_na_PROCEDURY_OPIS_Klucza.IsUserModified)
            parent.tableLicen_na_PROCEDURY.OPIS_Klucza = 
               Editparent_tableLicen_na_PROCEDURY_OPIS_Klucza.Text;
         executionControl.PreviousControl = 
            Editparent_tableLicen_na_PROCEDURY_OPIS_Klucza;
         executionControl.CurrentControl = this.ActiveControl;
         executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)
               sender), this.ActiveControl);
      }

      /// <summary>
      /// Same enter logic as the description field: the sender becomes the current control, and the
      /// status line is cleared only when the control really changed.
      /// </summary>
      private void EditK1_Enter(object sender, System.EventArgs e)
      {
         executionControl.CurrentControl = 
            ((System.Windows.Forms.Control)sender);
         if (executionControl.HasControlChanged())
            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }

      /// <summary>
      /// Copies the edited value into K1, cast to int, under the same conditions as the description
      /// field. After that it records the previous and current controls and runs the registered
      /// flow with this control as the one being left.
      /// </summary>
      private void EditK1_Validated(object sender, System.EventArgs e)
      {
         if (executionControl.BindControls && EditK1.Enabled && !
               EditK1.ReadOnly && EditK1.IsUserModified)
            this.K1 = (int)EditK1.Value;
         executionControl.PreviousControl = this.EditK1;
         executionControl.CurrentControl = this.ActiveControl;
         executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)
               sender), this.ActiveControl);
      }

      private void EditK2_Enter(object sender, System.EventArgs e)
      {
         executionControl.CurrentControl = 
            ((System.Windows.Forms.Control)sender);
         if (executionControl.HasControlChanged())
            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }

      /// <summary>
      /// Same as EditK1_Validated, but for K2. Each K field is only updated from its own control,
      /// so a field hidden by the Dl_kl rule keeps whatever value it already had.
      /// </summary>
      private void EditK2_Validated(object sender, System.EventArgs e)
      {
         if (executionControl.BindControls && EditK2.Enabled && !
               EditK2.ReadOnly && EditK2.IsUserModified)
            this.K2 = (int)EditK2.Value;
         executionControl.PreviousControl = this.EditK2;
         executionControl.CurrentControl = this.ActiveControl;
         executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)
               sender), this.ActiveControl);
      }

      private void EditK3_Enter(object sender, System.EventArgs e)
      {
         executionControl.CurrentControl = 
            ((System.Windows.Forms.Control)sender);
         if (executionControl.HasControlChanged())
            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }

      /// <summary>
      /// Same as EditK1_Validated, but for K3. The value goes into K3 before ExecuteFlow runs, so a
      /// flow step reached from here sees the new digit.
      /// </summary>
      private void EditK3_Validated(object sender, System.EventArgs e)
      {
         if (executionControl.BindControls && EditK3.Enabled && !
               EditK3.ReadOnly && EditK3.IsUserModified)
            this.K3 = (int)EditK3.Value;
         executionControl.PreviousControl = this.EditK3;
         executionControl.CurrentControl = this.ActiveControl;
         executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)
               sender), this.ActiveControl);
      }

      /// <summary>
      /// Same enter logic as the other fields: EditK4 becomes the current control, and the status
      /// line is cleared only when focus really moved.
      /// </summary>
      private void EditK4_Enter(object sender, System.EventArgs e)
      {
         executionControl.CurrentControl = 
            ((System.Windows.Forms.Control)sender);
         if (executionControl.HasControlChanged())
            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
   }
}
