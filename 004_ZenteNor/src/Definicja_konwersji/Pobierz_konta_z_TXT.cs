/*
 * Runs a modal dialog where the user enters the path of a text file and confirms or cancels
 * importing accounts from it. Run connects an ExecutionControl to PerformGUI, InitializeForm and
 * Terminate, then shows the dialog; InitializeForm loads row 0 and binds vPath into EditvPath.
 * Button clicks and command keys go through the shared keyboard buffer into ProcessKeys, which
 * dispatches them. The OK action asks INacisnietoButtonOK for a yes/no answer and stores it in
 * vOkTXT. Terminate, reached through Exit, Close or closing the window, calls TaskFinalize; on a
 * yes answer it runs Wczytaj_z_pliku_txt, marks the grandparent as modified and queues Esc.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using KMPRuntime.Report;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using ZenteNor;
using RalsaDex;

namespace ZenteNor.Definicja_konwersji {
  public partial class Pobierz_konta_z_TXT : Form {
    /// <summary>
    /// Edit mask for the path, used by EditvPath and by Language.ZeroStr to normalize every value
    /// stored in field_vPath.
    /// </summary>
    private const string format_vPath = @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
    
    /// <summary>
    /// Created in Run. Most handlers use it without a null check, so they must not run before Run;
    /// BindControls is the exception.
    /// </summary>
    public ExecutionControl executionControl;
    public FieldStack reflect;
    /// <summary>
    /// Kept in the form ZeroStr produces against the mask, so the setter's comparison matches
    /// stored values.
    /// </summary>
    public string field_vPath = Language.ZeroStr("", format_vPath);
    /// <summary>
    /// Set by the vPath setter on a real change and cleared by ResetDirty; read by IsDirty and by
    /// the FieldStack registration.
    /// </summary>
    public bool isDirty_vPath;
    /// <summary>
    /// Holds the OK answer; TaskFinalize starts the import only when its Tak_Nie_P is true.
    /// </summary>
    private DataTak_Nie_P data_vOkTXT = new DataTak_Nie_P();
    /// <summary>
    /// Set only by the constructor that takes the parent; TaskFinalize writes
    /// parent.parent.v_Modyfikacja after a confirmed import.
    /// </summary>
    [ParentProgram(false, true)]
    public Definicja_konwersji_1 parent;
    /// <summary>
    /// Started by TaskFinalize, which first terminates any earlier instance; Terminate and
    /// CloseForm shut it down.
    /// </summary>
    public Wczytaj_z_pliku_txt TaskWczytaj_z_pliku_txt;
    /// <summary>
    /// Resolved from ClassRepository on each OK action and kept so ProcessKeys can forward keys to
    /// it and Terminate and CloseForm can end it.
    /// </summary>
    public ZenteNor.AllPrograms.INacisnietoButtonOK ProgNacisnietoButtonOK;
    
    /// <summary>
    /// Subscribers the vPath setter notifies after a change; RegisterUpdateHandlers adds
    /// BindControls here so the editor follows the value.
    /// </summary>
    private EventHandler handlers_vPath;
    
    public Pobierz_konta_z_TXT() {
      InitializeComponent();
      
      RegisterFields();
    }
    
    /// <summary>
    /// Used by Provide; stores the owner that TaskFinalize needs.
    /// </summary>
    public Pobierz_konta_z_TXT(ZenteNor.Definicja_konwersji.Definicja_konwersji_1 parentControl) {
      InitializeComponent();
      
      this.parent = parentControl;
      
      RegisterFields();
    }
    
    public virtual string FormatvPath {
      get {
        return format_vPath;
      }
    }
    
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string vPath {
      get {
        return field_vPath;
      }
      set {
        // The incoming value is normalized before comparing, so assigning a value that normalizes
        // to the current one neither marks the field dirty nor raises the event.
        if (field_vPath != Language.ZeroStr(value, format_vPath)) {
          field_vPath = Language.ZeroStr(value, format_vPath);
          isDirty_vPath = true;
          if (handlers_vPath != null) {
            handlers_vPath(this, null);
          }
        }
      }
    }
    
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataTak_Nie_P vOkTXT {
      get {
        return data_vOkTXT;
      }
    }
    
    /// <summary>
    /// Add and remove are synchronized on the instance, so concurrent subscriptions don't lose
    /// updates to handlers_vPath.
    /// </summary>
    public event EventHandler eventUpdate_vPath {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      add {
        handlers_vPath += value;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      remove {
        handlers_vPath -= value;
      }
    }
    
    /// <summary>
    /// Each call adds one more BindControls subscription to vPath and vOkTXT changes, so it must be
    /// paired with UnregisterUpdateHandlers.
    /// </summary>
    private void RegisterUpdateHandlers() {
      handlers_vPath += new EventHandler(BindControls);
      vOkTXT.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
    }
    
    private void UnregisterUpdateHandlers() {
      // Removing a newly built delegate works because delegates for the same method and target
      // compare equal; one earlier subscription is removed.
      handlers_vPath -= new EventHandler(BindControls);
      vOkTXT.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
    }
    
    /// <summary>
    /// Exposes vPath through a FieldStack with a getter, a setter through the property that
    /// normalizes, marks dirty and raises the event, a raw setter that writes field_vPath without
    /// any of that, and a dirty check. vOkTXT then registers its own field.
    /// </summary>
    private void RegisterFields() {
      reflect = new FieldStack(this, false);
      reflect.Register("vPath", null, typeof(System.String), delegate {
        return vPath;
      }, delegate(System.Object val) {
        vPath = ((System.String) val);
      }, delegate(System.Object val) {
        field_vPath = ((System.String) val);
      }, delegate {
        return isDirty_vPath;
      });
      vOkTXT.Register(reflect, "vOkTXT");
    }
    
    private void ResetDirty() {
      isDirty_vPath = false;
      vOkTXT.isDirty_Tak_Nie_P = false;
    }
    
    /// <summary>
    /// True if vPath or the vOkTXT flag changed since the last ResetDirty; Terminate and
    /// RowLoadData use it to decide whether RowFinalize runs first.
    /// </summary>
    private bool IsDirty() {
      bool result = false;
      result |= isDirty_vPath;
      result |= vOkTXT.isDirty_Tak_Nie_P;
      return result;
    }
    
    public static ZenteNor.Definicja_konwersji.Pobierz_konta_z_TXT Provide(ZenteNor.Definicja_konwersji.Definicja_konwersji_1 parentControl) {
      return new ZenteNor.Definicja_konwersji.Pobierz_konta_z_TXT(parentControl);
    }
    
    /// <summary>
    /// Clearing IsActive at the end makes any later call return at once. With a yes answer it
    /// replaces any running import task, runs the new one and drains queued keys.
    /// </summary>
    public virtual void TaskFinalize() {
      if (!executionControl.IsActive) {
        return ;
      }
      if (vOkTXT.Tak_Nie_P) {
        if (TaskWczytaj_z_pliku_txt != null) {
          TaskWczytaj_z_pliku_txt.Terminate();
        }
        TaskWczytaj_z_pliku_txt = ZenteNor.Definicja_konwersji.Wczytaj_z_pliku_txt.Provide(this);
        TaskWczytaj_z_pliku_txt.Run();
        ProcessKeys(true);
        
        // Marks the parent's owner as modified; the Esc queued next closes the dialog through the
        // normal key path.
        parent.parent.v_Modyfikacja = true;
        
        // Call close form event
        Keyboard.KeyPut(EventDefs.KeyEsc);
      }
      
      executionControl.IsActive = false;
    }
    
    /// <summary>
    /// Hides the off-screen init control, reopens the record for finalization and drains queued
    /// keys.
    /// </summary>
    public virtual void RowInitialize() {
      recordInitControl.Visible = false;
      executionControl.FinalizeRecord = false;
      ProcessKeys(true);
    }
    
    /// <summary>
    /// FinalizeRecord makes this run at most once until RowInitialize clears the flag.
    /// </summary>
    public virtual void RowFinalize() {
      if (executionControl.FinalizeRecord) {
        return ;
      }
      executionControl.FinalizeRecord = true;
      ProcessKeys(true);
    }
    
    /// <summary>
    /// CustomActivation_Pobierz_konta_z_TXT_Action_15
    /// </summary>
    /// <pre>
    ///  CustomActivation_Pobierz_konta_z_TXT_Action_15
    /// </pre>
    public virtual void EventCustomActivationUser_Action_15() {
      // Looked up on every OK; the program receives the current yes/no value and its RET_BylOK
      // answer replaces it. The key buffer is then drained twice.
      ProgNacisnietoButtonOK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.INacisnietoButtonOK>(this);
      ProgNacisnietoButtonOK.Run(vOkTXT.Tak_Nie_P);
      vOkTXT.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
      ProcessKeys(true);
      ProcessKeys(true);
    
    }
    
    public virtual void Run() {
      // Hands the control PerformGUI as the flow, InitializeForm for form start and Terminate for
      // shutdown before the handlers are registered and the dialog is shown.
      executionControl = new ExecutionControl('M', true, true, true, true);
      executionControl.Flow = new GUIFlowControl(PerformGUI);
      executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
      executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
      
      RegisterUpdateHandlers();
      
      executionControl.ShowDialog(this);
    }
    
    public virtual void Terminate() {
      
      // Re-entry guard: CloseForm closes the form, OnClosed calls Terminate again, and the flag
      // makes that nested call return at once.
      if (executionControl.IsTerminating) {
        return ;
      }
      executionControl.IsTerminating = true;
      // Pending edits are finalized before TaskFinalize, but only while editing and only if
      // something changed.
      if (executionControl.IsEditing && IsDirty()) {
        RowFinalize();
      }
      
      TaskFinalize();
      
      if (TaskWczytaj_z_pliku_txt != null) {
        TaskWczytaj_z_pliku_txt.Terminate();
      }
      if (ProgNacisnietoButtonOK != null) {
        ProgNacisnietoButtonOK.Terminate();
      }
      
      executionControl.IsActive = false;
      
      // Handlers are dropped before closing so later value changes no longer rebind a closing
      // form.
      UnregisterUpdateHandlers();
      CloseForm();
    }
    
    protected override void OnClosed(EventArgs e) {
      // Set before Terminate so CloseForm does not call Close on a form that is already closing;
      // focus then returns to the parent.
      executionControl.IsOnClosed = true;
      Terminate();
      Runtime.FocusParent(this);
      base.OnClosed(e);
    }
    
    public virtual void CloseForm() {
      if (TaskWczytaj_z_pliku_txt != null) {
        TaskWczytaj_z_pliku_txt.CloseForm();
      }
      if (ProgNacisnietoButtonOK != null) {
        ProgNacisnietoButtonOK.CloseForm();
      }
      // Closes this form only if it is visible and not already inside OnClosed.
      if (Visible && !executionControl.IsOnClosed) {
        Close();
      }
    }
    
    private void Pobierz_konta_z_TXT_Click(object sender, System.EventArgs e) {
      // Clicking the form background returns focus to the current control while the dialog is
      // active.
      if (executionControl.IsActive) {
        executionControl.FocusCurrent();
      }
    }
    
    /// <summary> Load row into member variables
    /// </summary>
    /// <param name="RowNumber"> The row to load.
    /// </param>
    /// <returns> True if data is loaded correctly.
    /// </returns>
    /// <pre>
    ///  Load row into member variables
    /// </pre>
    public virtual bool RowLoadData(int RowNumber) {
      
      // Keys stay disabled for the whole load and are re-enabled on every return path.
      executionControl.DisableKeys = true;
      
      if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != - 1) {
        RowFinalize();
      }
      
      bool load;
    // isWarnPrevRecord is always true, so while CurrentDataRow is not -1 the method returns false
    // without loading; Cancel and Refresh in ProcessKeys then call Terminate.
    bool isWarnPrevRecord = true;
      if (executionControl.CurrentDataRow != - 1) {
      
      if (isWarnPrevRecord) {
        executionControl.DisableKeys = false;
        return false;
      }
      }
      
      // Binding is off while DataInitialize re-registers handlers; CurrentDataRow is set before
      // binding is turned back on.
      executionControl.BindControls = false;
      load = DataInitialize(RowNumber);
      
      executionControl.CurrentDataRow = RowNumber;
      executionControl.BindControls = true;
      
      // On success controls are bound, dirty flags cleared, the row initialized, which processes
      // queued keys, and controls bound again afterwards.
      if (load) {
        BindControls();
        ResetDirty();
        executionControl.DisableKeys = false;
        RowInitialize();
        BindControls();
        return true;
      }
      else {
        // Dirty flags are cleared on failure too, so a failed load leaves nothing to finalize.
        ResetDirty();
        executionControl.DisableKeys = false;
        return false;
      }
    }
    
    /// <summary> Initialize member variables
    /// </summary>
    /// <returns> True if data is initialized correctly.
    /// </returns>
    /// <pre>
    ///  Initialize member variables
    /// </pre>
    private bool DataInitialize(int RowNumber) {
      
      // Removing before adding keeps one BindControls subscription: Run registers once, and each
      // load takes it away and adds it back. Always returns true.
      UnregisterUpdateHandlers();
      RegisterUpdateHandlers();
      
      return true;
    }
    
    /// <summary> Process key events.
    /// </summary>
    /// <returns> True if key event is handled.
    /// </returns>
    /// <pre>
    ///  Process key events
    /// </pre>
    public virtual bool ProcessKeys(bool sendKeyBack) {
      
      // Takes one key per pass and calls itself after the try block until PeekKeyBuffer finds the
      // buffer empty; the finally re-enables keys even on an early return.
      try {
        
        if (ProgNacisnietoButtonOK != null) {
          ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);
        }
        
        // When keys can't be accepted, the buffer is discarded instead of kept for later.
        if (executionControl.CanAcceptKeys(this, recordInitControl) == false) {
          Keyboard.KeyClear();
          return false;
        }
        
        executionControl.DisableKeys = true;
        
        String key = Keyboard.PeekKeyBuffer();
        
        // Only process keys if some are available
        if (String.IsNullOrEmpty(key)) {
          return false;
        }
        
        // PeekKeyBuffer only looks; PoolKeyBuffer removes the key, which is what lets the
        // recursion end.
        key = Keyboard.PoolKeyBuffer();
        
        // User_Action_15
        if (Keyboard.IsEventKey(key, EventDefs.EventUserAction15)) {
          EventCustomActivationUser_Action_15();
          // Clearing key marks it handled so it is not sent back at the end.
          key = null;
        }
        
        // Call main program ProcessKeys
        if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this)) {
          key = null;
        }
        
        // Close Form
        if (Keyboard.IsEventKey(key, EventDefs.EventClose)) {
          Terminate();
          key = null;
        }
        
        // Cancel
        if (Keyboard.IsEventKey(key, EventDefs.EventCancel)) {
          // Reloads row 0; when RowLoadData fails, as it does once a row is current, the dialog
          // terminates.
          if (RowLoadData(0)) {
            BindControls();
          }
          else {
            Terminate();
          }
          key = null;
        }
        
        // Exit
        if (Keyboard.IsEventKey(key, EventDefs.EventExit)) {
          Terminate();
          key = null;
        }
        
        // Refresh
        if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh)) {
          if (RowLoadData(0)) {
            BindControls();
          }
          else {
            Terminate();
          }
          key = null;
        }
        
        // Previous Field
        if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField)) {
          if (!Keyboard.AcceptsKey(key, ActiveControl)) {
            Keyboard.SendShiftTabKey();
          }
          key = null;
        }
        
        // Next Field
        if (Keyboard.IsEventKey(key, EventDefs.EventNextField)) {
          if (!Keyboard.AcceptsKey(key, ActiveControl)) {
            // Moves forward among tab stops, into nested controls and wrapping around. From
            // ProcessCmdKey (sendKeyBack false) a successful move returns true so the Tab key is
            // swallowed.
            if (SelectNextControl(ActiveControl, true, true, true, true) && !sendKeyBack) {
              return true;
            }
          }
          key = null;
        }
        
        // Modify Records
        if (Keyboard.IsEventKey(key, EventDefs.EventModifyRecords)) {
          executionControl.SwitchToUpdate();
          BindControls();
          key = null;
        }
        
        // Query Records
        if (Keyboard.IsEventKey(key, EventDefs.EventQueryRecords)) {
          executionControl.SwitchToSelect();
          BindControls();
          key = null;
        }
        
        // Unhandled keys go to the global handler, which returns whatever is still unhandled.
        key = GlobalEventHandler.HandleGlobalEvents(key);
        
        // Send key back when not handled
        if (sendKeyBack && key != null) {
          // With sendKeyBack false the key is not re-sent; ProcessCmdKey passes it to the base
          // class instead.
          Keyboard.SendKeys(key);
        }
        
      }
      finally {
        executionControl.DisableKeys = false;
      }
      
      // Process remaining keys
      ProcessKeys(sendKeyBack);
      
      // Every path except the Next Field move returns false.
      return false;
    }
    
    /// <summary>
    /// Loads row 0, runs the flow once for the active control and binds; a failed first load ends
    /// the dialog.
    /// </summary>
    private void InitializeForm() {
      bool loaded = true;
      
      loaded = RowLoadData(0);
      
      executionControl.ExecuteFlow(this, null, ActiveControl);
      
      BindControls();
      if (!loaded) {
        Terminate();
      }
    }
    
    private void Pobierz_konta_z_TXT_Shown(object sender, System.EventArgs e) {
    }
    
    public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
      
      // Reaching tab index 2, one past EditvPath's 1, checks that the file exists; unless the last
      // key was Esc, a missing file shows a status message, puts focus back on the editor and
      // returns false.
      if (tabIndex == EditvPath.TabIndex + 1) {
        if (!Files.Exists(vPath) && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
          FormStack.Stack.MainHandlers.SetStatusMessage("Brak  lub błędna nazwa pliku");
          Runtime.Focus(EditvPath);
          return false;
        }
        ProcessKeys(true);
      }
    // Reaching index 5, the off-screen recordFinalizeControl, reruns the flow from 0 and moves
    // focus on, wrapping to the first control.
    if (tabIndex == recordFinalizeControl.TabIndex) {
      PerformGUI(0, true, true);
      SelectNextControl(this, true, true, true, true);
    }
      return true;
    }
    
    private void Pobierz_konta_z_TXT_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
      Keyboard.KeyPut(e.KeyData);
      ProcessKeys(false);
    }
    
    /// <summary>
    /// EventHandler adapter so BindControls can subscribe to update events; both arguments are
    /// ignored.
    /// </summary>
    public virtual void BindControls(Object sender, EventArgs e) {
      BindControls();
    }
    
    private void BindControls() {
      // Does nothing before Run creates executionControl or while a load has binding switched off.
      if (executionControl == null || executionControl.BindControls == false) {
        return ;
      }
      
      // In select mode the path can't be typed over.
      EditvPath.ReadOnly = executionControl.IsSelectMode;
      
      String str_EditvPath = vPath;
      EditvPath.SetTextIfDifferent(str_EditvPath);
      
      Runtime.UpdateActiveControl(this);
    }
    
    /// <summary>
    /// Clears the status message, such as the missing-file warning, when focus arrives from a
    /// different control.
    /// </summary>
    private void EditvPath_Enter(object sender, EventArgs e) {
      executionControl.CurrentControl = (Control) sender;
      if (executionControl.HasControlChanged()) {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
    
    private void EditvPath_Validated(object sender, EventArgs e) {
      // Only a user edit of an enabled, writable editor is copied into vPath, whose setter then
      // rebinds through handlers_vPath.
      if (executionControl.BindControls && EditvPath.Enabled && !EditvPath.ReadOnly && EditvPath.IsUserModified) {
        vPath = EditvPath.Text;
      }
      // Records where focus came from and where it is now before running the flow.
      executionControl.PreviousControl = EditvPath;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
    }
    
    private void ButtonO_K__Enter(object sender, EventArgs e) {
      executionControl.CurrentControl = (Control) sender;
      if (executionControl.HasControlChanged()) {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
    
    private void ButtonO_K__Validated(object sender, EventArgs e) {
      executionControl.PreviousControl = ButtonO_K_;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
    }
    
    /// <summary>
    /// Returns focus to the previously focused control, then queues the user-action key that
    /// ProcessKeys maps to the OK confirmation.
    /// </summary>
    private void ButtonO_K__Click(object sender, EventArgs e) {
      if (executionControl.PreviousControl != null) {
        Runtime.Focus(executionControl.PreviousControl);
      }
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventUserAction15);
      ProcessKeys(true);
    }
    
    private void ButtonAnuluj_Enter(object sender, EventArgs e) {
      executionControl.CurrentControl = (Control) sender;
      if (executionControl.HasControlChanged()) {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
    
    private void ButtonAnuluj_Validated(object sender, EventArgs e) {
      executionControl.PreviousControl = ButtonAnuluj;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
    }
    
    private void ButtonAnuluj_Click(object sender, EventArgs e) {
      if (executionControl.PreviousControl != null) {
        Runtime.Focus(executionControl.PreviousControl);
      }
      executionControl.SetReentryToPreviousControl();
      // Queues Exit, which ProcessKeys handles by calling Terminate.
      Keyboard.KeyPut(EventDefs.EventExit);
      ProcessKeys(true);
    }
    
    private void recordInitControl_Validated(object sender, EventArgs e) {
      if (executionControl.PreviousControl != sender) {
        executionControl.PreviousControl = (Control) sender;
        executionControl.CurrentControl = ActiveControl;
        executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
      }
    }
    
    private void recordFinalizeControl_Enter(object sender, EventArgs e) {
    }
    
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
      // Keys flagged by IgnoreNextKey bypass the dispatcher; others are queued and processed
      // without sending back, and the key is consumed only when ProcessKeys reports it handled.
      if (Keyboard.IgnoreNextKey(keyData)) {
        return base.ProcessCmdKey(ref msg, keyData);
      }
      Keyboard.KeyPress(keyData);
      if (this.ProcessKeys(false)) {
        return true;
      }
      return base.ProcessCmdKey(ref msg, keyData);
    }
    
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
