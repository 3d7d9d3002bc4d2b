/*
 * Runs a record browse form. Key presses, toolbar clicks and arrow keys are all turned into events
 * in the shared Keyboard buffer, and ProcessKeys takes them out one per pass, sending each to a
 * form handler, the program-wide handler, table navigation or the global handler. executionControl
 * holds the focus and mode state that the Enter and Validated handlers update before running the
 * flow. BindControls copies values from the parent program and the selected table row into the
 * editors, and the Validated handlers copy user edits back to the parent. InitializeForm loads and
 * fetches the table, runs the flow once and binds the controls, and closes the form if loading
 * failed.
 */
using System;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using System.Windows.Forms;
using ZenteNor.Main_Program;
using RalsaDex;
using ZenteNor.AllPrograms;
using KMPRuntime.UI;
using System.ComponentModel;

namespace ZenteNor.P_DokOper_PRZEG
{
  public partial class Browse:Form
  {
    // Program Controller Object
    // Main Sections list:
    // Task Nazwy_Definicja
    // Task 
    // Task Filtr
    // End Main Sections list
    public ExecutionControl executionControl;
    /// <summary>
    /// Owning program. Its v_naglowek and v_naglowek_TXT values are shown and edited here, and its
    /// P_Czy_slownik flag turns on both EventSelect handling and the Pobierz button.
    /// </summary>
    [ParentProgram(false, true)]
    public P_DokOper_PRZEG parent;
    // Main Section Tasks objects:
    // Task Nazwy_Definicja
    public Nazwy_definicja TaskNazwy_definicja;
    // Task 
    public _ Task_;
    // Task Filtr
    public Filtr TaskFiltr;
    // Used Programs object:
    // Program Plusi.Komunikat_Plus_zabezp_*
    public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
    // Program KartotekaOpisowa
    public IKartotekaOpisowa ProgKartotekaOpisowa;
    // Program Plus.DokOper_WYDR
    public IPlusDokOper_WYDR ProgPlusDokOper_WYDR;
    // Program DrukujDokument
    public IDrukujDokument ProgDrukujDokument;
    // Program P_F8_Konta_MPK
    public IP_F8_Konta_MPK ProgP_F8_Konta_MPK;
    // Controls Objects form definition
    public KMPRuntime.UI.TextEditor Editparent_v_naglowek;
    /// <summary>
    /// Row grid for this form. Navigation events move through it, ViewRefresh reloads it, and a
    /// false refresh result closes the form.
    /// </summary>
    private BrowseTable_1 TableBrowse;
    public KMPRuntime.UI.TextEditor Editparent_v_naglowek_TXT;
    public KMPRuntime.UI.WideButton ButtonZmien_rok;
    public KMPRuntime.UI.WideButton ButtonEmpty_Name;
    public KMPRuntime.UI.WideButton ButtonEmpty_Name_1;
    public KMPRuntime.UI.WideButton ButtonF5_Def_;
    public KMPRuntime.UI.WideButton ButtonF6_Druk;
    public KMPRuntime.UI.WideButton ButtonSF6_Dok_;
    public KMPRuntime.UI.WideButton ButtonF7_Opis;
    public KMPRuntime.UI.WideButton ButtonF8_Konta;
    public KMPRuntime.UI.WideButton ButtonF9_Klucz;
    public KMPRuntime.UI.WideButton ButtonSF7_Szuk_;
    public KMPRuntime.UI.WideButton ButtonF3_Filtr;
    public KMPRuntime.UI.WideButton ButtonPobierz;
    /// <summary>
    /// Focus parking controls. ProcessKeys checks recordInitControl to decide whether keys are
    /// accepted, and recordFinalizeControl's tab index is where PerformGUI wraps focus back to the
    /// start.
    /// </summary>
    public KMPRuntime.UI.CursorParkControl recordInitControl;
    public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
    private System.ComponentModel.IContainer components;
    // Work Storage for GUI
    public virtual DataS_Opis v_linia
    {
      // Read again through ExtractRow on every access, so BindControls gets the S_Opis value of
      // the row current at that moment.
      get {
        return ExtractRow<DataS_Opis>();
      }
    }
    /// <summary>
    /// Record source for the KRST and NrInw row editors, and the table that EventDeleteLine deletes
    /// from.
    /// </summary>
    public RalsaDex.TableAMDokOper tableAMDokOper;
    /// <summary>
    /// Supplies the caption of ButtonEmpty_Name_1 through Language.Str with "&gt;" as its second
    /// argument; v__1 does the same for ButtonEmpty_Name with "&lt;".
    /// </summary>
    public virtual string v_
    {
      get; set;
    }
    public virtual string v__1
    {
      get; set;
    }
    /// <summary>
    /// Handles at most one buffered event per call, then calls itself to take the next one. It
    /// therefore loops until the buffer is empty, keys are refused, or a next-field key moves to
    /// the next row. A branch that handles the event sets eventToPerform to null so later checks
    /// skip it, which makes the order of the checks the order of priority. Events still unhandled
    /// go to GlobalEventHandler and, when sendKeyBack is true, are sent back as keystrokes.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      try {
        // On every pass, each non-null nested task and called program gets the keys before this
        // form reads the buffer.
        if (TaskNazwy_definicja != null) {
          TaskNazwy_definicja.ProcessKeys(sendKeyBack);
        }
        if (Task_ != null) {
          Task_.ProcessKeys(sendKeyBack);
        }
        if (TaskFiltr != null) {
          TaskFiltr.ProcessKeys(sendKeyBack);
        }
        if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
          ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
        }
        if (ProgKartotekaOpisowa != null) {
          ProgKartotekaOpisowa.ProcessKeys(sendKeyBack);
        }
        if (ProgPlusDokOper_WYDR != null) {
          ProgPlusDokOper_WYDR.ProcessKeys(sendKeyBack);
        }
        if (ProgDrukujDokument != null) {
          ProgDrukujDokument.ProcessKeys(sendKeyBack);
        }
        if (ProgP_F8_Konta_MPK != null) {
          ProgP_F8_Konta_MPK.ProcessKeys(sendKeyBack);
        }
        
        // When the flow refuses keys for this form, the whole buffer is cleared and nothing is
        // dispatched. The finally block still resets DisableKeys.
        if (!executionControl.CanAcceptKeys(this, recordInitControl)) {
          Keyboard.KeyClear();
          return false;
        }
        
        // Stays set while the event is dispatched. The finally block resets it on every exit,
        // including the early returns.
        executionControl.DisableKeys = true;
        
        // Peeking first means an empty buffer ends the loop with false and consumes nothing;
        // PoolKeyBuffer then removes the event.
        string eventToPerform = Keyboard.PeekKeyBuffer();
        if (string.IsNullOrEmpty(eventToPerform)) {
          return false;
        }
        eventToPerform = Keyboard.PoolKeyBuffer();
        // Plain key codes are matched by equality first; the named events further down are tested
        // with IsEventKey.
        if (eventToPerform == EventDefs.KeyF7) {
          EventCustomKeyF7();
          eventToPerform = null;
        }
        if (eventToPerform == EventDefs.KeyLeft) {
          EventCustomKeyLeft();
          eventToPerform = null;
        }
        if (eventToPerform == EventDefs.KeyRght) {
          EventCustomKeyRight();
          eventToPerform = null;
        }
        if (eventToPerform == EventDefs.KeyShiftF7) {
          EventCustomKeyF7Shift();
          eventToPerform = null;
        }
if (eventToPerform == EventDefs.KeyF6) {
          EventCustomKeyF6();
          eventToPerform = null;
        }
        if (eventToPerform == EventDefs.KeyShiftF6) {
          // Shift+F6 is consumed only when its handler returns true. Otherwise it falls through to
          // the program-wide and global handlers below.
          if (EventCustomKeyF6Shift_65()) {
            eventToPerform = null;
          }
        }
        if (eventToPerform == EventDefs.KeyF5) {
          EventCustomKeyF5();
          eventToPerform = null;
        }
        if (eventToPerform == EventDefs.KeyF9) {
          EventCustomKeyF9();
          eventToPerform = null;
        }
        if (eventToPerform == EventDefs.KeyF8) {
          EventCustomKeyF8();
          eventToPerform = null;
        }
        if (eventToPerform == EventDefs.KeyF3) {
          EventCustomKeyF3();
          eventToPerform = null;
        }
        // User actions are the events that the toolbar buttons' Click handlers queue. For example,
        // ButtonZmien_rok queues action 18 and ButtonF3_Filtr queues action 3.
        if (Keyboard.IsEventKey(eventToPerform, EventDefs.EventUserAction18)) {
          EventCustomActivationUser_Action_18();
          eventToPerform = null;
        }
        if (Keyboard.IsEventKey(eventToPerform, EventDefs.EventUserAction7)) {
          EventCustomActivationUser_Action_7();
          eventToPerform = null;
        }
        if (Keyboard.IsEventKey(eventToPerform, EventDefs.EventUserAction13)) {
          EventCustomActivationUser_Action_13();
          eventToPerform = null;
        }
        if (Keyboard.IsEventKey(eventToPerform, EventDefs.EventUserAction12)) {
          EventCustomActivationUser_Action_12();
          eventToPerform = null;
        }
        if (Keyboard.IsEventKey(eventToPerform, EventDefs.EventUserAction17)) {
          EventCustomActivationUser_Action_17();
          eventToPerform = null;
        }
        if (Keyboard.IsEventKey(eventToPerform, EventDefs.EventUserAction6)) {
          EventCustomActivationUser_Action_6();
          eventToPerform = null;
        }
        if (Keyboard.IsEventKey(eventToPerform, EventDefs.EventUserAction16)) {
          // Like Shift+F6, action 16 (queued by ButtonSF6_Dok_) is consumed only when its handler
          // returns true.
          if (EventCustomActivationUser_Action_16_65()) {
            eventToPerform = null;
          }
        }
        if (Keyboard.IsEventKey(eventToPerform, EventDefs.EventUserAction5)) {
          EventCustomActivationUser_Action_5();
          eventToPerform = null;
        }
        if (Keyboard.IsEventKey(eventToPerform, EventDefs.EventUserAction9)) {
          EventCustomActivationUser_Action_9();
          eventToPerform = null;
        }
        if (Keyboard.IsEventKey(eventToPerform, EventDefs.EventUserAction8)) {
          EventCustomActivationUser_Action_8();
          eventToPerform = null;
        }
        if (Keyboard.IsEventKey(eventToPerform, EventDefs.EventUserAction3)) {
          EventCustomActivationUser_Action_3();
          eventToPerform = null;
        }
        // The program-wide handler sees what this form left unhandled before the close, cancel and
        // navigation checks, so it can take those events first. A true result consumes the event.
        if (Main_Program.Main_Program.This.ProcessKeys(eventToPerform, this)) {
          eventToPerform = null;
        }
        // Close and Exit both end the form through Terminate.
        if (Keyboard.IsEventKey(eventToPerform, EventDefs.EventClose)) {
          Terminate();
          eventToPerform = null;
        }
        // Cancel rebuilds the database view and refreshes the table, and a failed refresh closes
        // the form.
        if (Keyboard.IsEventKey(eventToPerform, EventDefs.EventCancel)) {
          InitDatabase();
          if (!TableBrowse.ViewRefresh()) {
            Terminate();
          }
          eventToPerform = null;
        }
        if (Keyboard.IsEventKey(eventToPerform, EventDefs.EventExit)) {
          Terminate();
          eventToPerform = null;
        }
        
        // Row and screen movement is passed to the browse table.
        if (Keyboard.IsEventKey(eventToPerform, EventDefs.EventNextRow)) {
          TableBrowse.NextRow();
          eventToPerform = null;
        }
        if (Keyboard.IsEventKey(eventToPerform, EventDefs.EventNextScreen)) {
          TableBrowse.NextScreen();
          eventToPerform = null;
        }
        if (Keyboard.IsEventKey(eventToPerform, EventDefs.EventEndTable)) {
          TableBrowse.LastRow();
          eventToPerform = null;
        }
        if (Keyboard.IsEventKey(eventToPerform, EventDefs.EventPreviousRow)) {
          TableBrowse.PreviousRow();
          eventToPerform = null;
        }
        if (Keyboard.IsEventKey(eventToPerform, EventDefs.EventPreviousScreen)) {
          TableBrowse.PreviousScreen();
          eventToPerform = null;
        }
        if (Keyboard.IsEventKey(eventToPerform, EventDefs.EventBeginTable)) {
          TableBrowse.FirstRow();
          eventToPerform = null;
        }
        
        if (Keyboard.IsEventKey(eventToPerform, EventDefs.EventLocateaRecord)) {
          // A successful search queues EventViewRefresh and calls Runtime.ProcessKeys. The locate
          // event is consumed whether or not the search succeeds.
          if (executionControl.SearchRecord()) {
            Keyboard.KeyPut(EventDefs.EventViewRefresh);
            Runtime.ProcessKeys();
          }
          eventToPerform = null;
        }
        
        if (Keyboard.IsEventKey(eventToPerform, EventDefs.EventLocateNext)) {
          if (executionControl.SearchNextRecord()) {
            Keyboard.KeyPut(EventDefs.EventViewRefresh);
            Runtime.ProcessKeys();
          }
          eventToPerform = null;
        }
        // Deleting needs update mode and a confirmed AskDelete, after which a view refresh is
        // queued. Outside update mode the key is consumed with no effect.
        if (Keyboard.IsEventKey(eventToPerform, EventDefs.EventDeleteLine)) {
          if (executionControl.IsUpdateMode) {
            if (UserMessages.AskDelete()) {
              tableAMDokOper.Delete();
              Keyboard.KeyPut(EventDefs.EventViewRefresh);
              Runtime.ProcessKeys();
            }
          }
          eventToPerform = null;
        }
        // Same steps as Cancel: reinitialise, refresh, and close the form if the refresh fails.
        if (Keyboard.IsEventKey(eventToPerform, EventDefs.EventViewRefresh)) {
          InitDatabase();
          if (!TableBrowse.ViewRefresh()) {
            Terminate();
          }
          eventToPerform = null;
        }
        // Selection works only when the parent is in P_Czy_slownik mode, in which case the row is
        // finalised and the form closes. In any other mode EventSelect falls through to the global
        // handler.
        if (parent.P_Czy_slownik && Keyboard.IsEventKey(eventToPerform, EventDefs.EventSelect)) {
          RowFinalize();
          Terminate();
          eventToPerform = null;
        }
        if (Keyboard.IsEventKey(eventToPerform, EventDefs.EventPreviousField)) {
          // If the active control does not accept the key itself, a Shift+Tab is sent to move
          // focus back.
          if (!Keyboard.AcceptsKey(eventToPerform, ActiveControl)) {
            Keyboard.SendShiftTabKey();
          }
          eventToPerform = null;
        }
        if (Keyboard.IsEventKey(eventToPerform, EventDefs.EventNextField)) {
          if (!Keyboard.AcceptsKey(eventToPerform, ActiveControl)) {
            // This is the only path in this method that returns true. It skips the global handler
            // and the recursive call, and it lets ProcessCmdKey treat the key as handled. The
            // finally block still runs.
            TableBrowse.NextRow(); return true;
          }
          eventToPerform = null;
        }
        // Whatever the global handler returns is treated as still unhandled. Button clicks pass
        // sendKeyBack true, so it is resent as keystrokes; the keyboard paths pass false, so it is
        // not.
        eventToPerform = GlobalEventHandler.HandleGlobalEvents(eventToPerform);
        if (sendKeyBack && eventToPerform != null) {
          Keyboard.SendKeys(eventToPerform);
        }
      } finally {
        executionControl.DisableKeys = false;
      }
      // Calls itself to take the next buffered event. The recursion stops at an empty buffer, at
      // refused keys, or at the next-field row move.
      ProcessKeys(sendKeyBack);
      // Zwraca true jesli event wymaga powstrzymania inicjalizacji kolejnych pol
      return false;
    }
    /// <summary>
    /// The table steps are chained with &amp;&amp;, so a failed InitializeTable skips FetchData.
    /// The flow and BindControls still run before Terminate closes the form on failure.
    /// </summary>
    private void InitializeForm()
    {
      bool result = true;
      InitDatabase();
      TableBrowse.LoadData();
      result = result && TableBrowse.InitializeTable(true);
      result = result && TableBrowse.FetchData();
      executionControl.ExecuteFlow(this, null, ActiveControl); // As if Cancel Event received
      BindControls();
      if (!result) {
        Terminate();
      }
    }
    private void Browse_Shown(object sender, EventArgs e)
    {
    }
    
    /// <summary>
    /// Always returns true. When tabIndex equals recordFinalizeControl's tab index, the method
    /// calls itself with index 0 and then moves focus to the next tab stop, wrapping from the end
    /// of the tab order to the start.
    /// </summary>
    public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
    {
      
      if (tabIndex == recordFinalizeControl.TabIndex) {
        PerformGUI(0, true, true);
        SelectNextControl(this, true, true, true, true);
      }
      return true;
    }
    /// <summary>
    /// Queues the raw key and dispatches it with sendKeyBack false, so keys left unhandled are not
    /// resent.
    /// </summary>
    private void Browse_KeyDown(object sender, KeyEventArgs e)
    {
      Keyboard.KeyPut(e.KeyData);
      ProcessKeys(false);
    }
    
    /// <summary>
    /// Event-handler form of BindControls, used where a control event needs to trigger binding.
    /// </summary>
    public virtual void BindControls(object sender, EventArgs e)
    {
      BindControls();
    }
    /// <summary>
    /// Pushes model values into the editors. Each editor is read-only in select mode and is written
    /// only when its value differs. Nothing is done while executionControl is null or binding is
    /// off.
    /// </summary>
    private void BindControls()
    {
      if (executionControl == null || !executionControl.BindControls) {
        return ;
      }
      Editparent_v_naglowek.ReadOnly = executionControl.IsSelectMode;
      string parent_v_naglowek = parent.v_naglowek;
      Editparent_v_naglowek.SetTextIfDifferent(parent_v_naglowek);
      decimal ListRecordTableAMDokOper_KRST;
      string ListRecordTableAMDokOper_NrInw;
      string ListRecordv_linia_S_Opis;
      // The row editors exist only while the table has a selected row; with no row, KRST, NrInw
      // and S_Opis are not touched.
      if (TableBrowse.SelectedRow != null) {
        ((KMPRuntime.UI.TextEditor)TableBrowse.SelectedRow.EdittableAMDokOper_KRST).ReadOnly = executionControl.IsSelectMode;
        // KRST is cast to decimal because the numeric editor takes its value through
        // SetValueIfDifferent.
        ListRecordTableAMDokOper_KRST = (decimal)tableAMDokOper.KRST;
        TableBrowse.SelectedRow.EdittableAMDokOper_KRST.SetValueIfDifferent(ListRecordTableAMDokOper_KRST);
        TableBrowse.SelectedRow.EdittableAMDokOper_NrInw.ReadOnly = executionControl.IsSelectMode;
        ListRecordTableAMDokOper_NrInw = tableAMDokOper.NrInw;
        TableBrowse.SelectedRow.EdittableAMDokOper_NrInw.SetTextIfDifferent(ListRecordTableAMDokOper_NrInw);
        TableBrowse.SelectedRow.Editv_linia_S_Opis.ReadOnly = executionControl.IsSelectMode;
        ListRecordv_linia_S_Opis = v_linia.S_Opis;
        TableBrowse.SelectedRow.Editv_linia_S_Opis.SetTextIfDifferent(ListRecordv_linia_S_Opis);
      }
      Editparent_v_naglowek_TXT.ReadOnly = executionControl.IsSelectMode;
      string parent_v_naglowek_TXT = parent.v_naglowek_TXT;
      Editparent_v_naglowek_TXT.SetTextIfDifferent(parent_v_naglowek_TXT);
      ButtonEmpty_Name.Text = Language.Str(v__1, "<");
      ButtonEmpty_Name_1.Text = Language.Str(v_, ">");
      // Pobierz is visible only in P_Czy_slownik mode, which matches the EventSelect guard in
      // ProcessKeys.
      ButtonPobierz.Visible = parent.P_Czy_slownik;
      Runtime.UpdateActiveControl(this);
      
    }
    /// <summary>
    /// Each Enter handler records the focused control and clears the status line only when focus
    /// has moved to a different control.
    /// </summary>
    private void Editparent_v_naglowek_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control) sender;
      if (executionControl.HasControlChanged()) {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
    /// <summary>
    /// The edit is copied back to parent.v_naglowek only when binding is on and the editor is
    /// enabled, writable and user-modified. The handler then records the previous and current
    /// controls and runs the flow from this control to the one now active.
    /// </summary>
    private void Editparent_v_naglowek_Validated(object sender, System.EventArgs e)
    {
      if (executionControl.BindControls
          && Editparent_v_naglowek.Enabled
          && !Editparent_v_naglowek.ReadOnly
          && Editparent_v_naglowek.IsUserModified)
      {
        parent.v_naglowek = Editparent_v_naglowek.Text;
      }
      executionControl.PreviousControl = Editparent_v_naglowek;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
    }
    private void Editparent_v_naglowek_TXT_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control) sender;
      if (executionControl.HasControlChanged()) {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
    /// <summary>
    /// Same write-back rule as the header editor, but into parent.v_naglowek_TXT.
    /// </summary>
    private void Editparent_v_naglowek_TXT_Validated(object sender, System.EventArgs e)
    {
      if (executionControl.BindControls
          && Editparent_v_naglowek_TXT.Enabled
          && !Editparent_v_naglowek_TXT.ReadOnly
          && Editparent_v_naglowek_TXT.IsUserModified)
      {
        parent.v_naglowek_TXT = Editparent_v_naglowek_TXT.Text;
      }
      executionControl.PreviousControl = Editparent_v_naglowek_TXT;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
    }
    private void ButtonZmien_rok_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control) sender;
      if (executionControl.HasControlChanged()) {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
    /// <summary>
    /// Button Validated handlers copy nothing back; they only record focus and run the flow.
    /// </summary>
    private void ButtonZmien_rok_Validated(object sender, System.EventArgs e)
    {
      executionControl.PreviousControl = ButtonZmien_rok;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
    }
    /// <summary>
    /// Each button Click returns focus to the previously focused control, marks it for re-entry,
    /// queues the button's event (user action 18 here) and dispatches with sendKeyBack true.
    /// </summary>
    private void ButtonZmien_rok_Click(object sender, EventArgs e)
    {
      if (executionControl.PreviousControl != null) {
        Runtime.Focus(executionControl.PreviousControl);
      }
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventUserAction18);
      ProcessKeys(true);
    }
    private void ButtonEmpty_Name_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control) sender;
      if (executionControl.HasControlChanged()) {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
    private void ButtonEmpty_Name_Validated(object sender, System.EventArgs e)
    {
      executionControl.PreviousControl = ButtonEmpty_Name;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
    }
    /// <summary>
    /// Queues user action 13, which ProcessKeys sends to EventCustomActivationUser_Action_13.
    /// </summary>
    private void ButtonEmpty_Name_Click(object sender, EventArgs e)
    {
      if (executionControl.PreviousControl != null) {
        Runtime.Focus(executionControl.PreviousControl);
      }
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventUserAction13);
      ProcessKeys(true);
    }
    private void ButtonEmpty_Name_1_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control) sender;
      if (executionControl.HasControlChanged()) {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
    private void ButtonEmpty_Name_1_Validated(object sender, System.EventArgs e)
    {
      executionControl.PreviousControl = ButtonEmpty_Name_1;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
    }
    /// <summary>
    /// Queues user action 12, which ProcessKeys sends to EventCustomActivationUser_Action_12.
    /// </summary>
    private void ButtonEmpty_Name_1_Click(object sender, EventArgs e)
    {
      if (executionControl.PreviousControl != null) {
        Runtime.Focus(executionControl.PreviousControl);
      }
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventUserAction12);
      ProcessKeys(true);
    }
    private void ButtonF5_Def__Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control) sender;
      if (executionControl.HasControlChanged()) {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
    private void ButtonF5_Def__Validated(object sender, System.EventArgs e)
    {
      executionControl.PreviousControl = ButtonF5_Def_;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
    }
    /// <summary>
    /// Queues user action 5, which ProcessKeys sends to EventCustomActivationUser_Action_5.
    /// </summary>
    private void ButtonF5_Def__Click(object sender, EventArgs e)
    {
      if (executionControl.PreviousControl != null) {
        Runtime.Focus(executionControl.PreviousControl);
      }
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventUserAction5);
      ProcessKeys(true);
    }
    private void ButtonF6_Druk_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control) sender;
      if (executionControl.HasControlChanged()) {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
    private void ButtonF6_Druk_Validated(object sender, System.EventArgs e)
    {
      executionControl.PreviousControl = ButtonF6_Druk;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
    }
    /// <summary>
    /// Queues user action 6, which ProcessKeys sends to EventCustomActivationUser_Action_6.
    /// </summary>
    private void ButtonF6_Druk_Click(object sender, EventArgs e)
    {
      if (executionControl.PreviousControl != null) {
        Runtime.Focus(executionControl.PreviousControl);
      }
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventUserAction6);
      ProcessKeys(true);
    }
    private void ButtonSF6_Dok__Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control) sender;
      if (executionControl.HasControlChanged()) {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
    private void ButtonSF6_Dok__Validated(object sender, System.EventArgs e)
    {
      executionControl.PreviousControl = ButtonSF6_Dok_;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
    }
    /// <summary>
    /// Queues user action 16. ProcessKeys consumes it only if its handler returns true; otherwise
    /// it reaches the global handler and is resent.
    /// </summary>
    private void ButtonSF6_Dok__Click(object sender, EventArgs e)
    {
      if (executionControl.PreviousControl != null) {
        Runtime.Focus(executionControl.PreviousControl);
      }
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventUserAction16);
      ProcessKeys(true);
    }
    private void ButtonF7_Opis_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control) sender;
      if (executionControl.HasControlChanged()) {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
    private void ButtonF7_Opis_Validated(object sender, System.EventArgs e)
    {
      executionControl.PreviousControl = ButtonF7_Opis;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
    }
    /// <summary>
    /// Queues user action 7, which ProcessKeys sends to EventCustomActivationUser_Action_7.
    /// </summary>
    private void ButtonF7_Opis_Click(object sender, EventArgs e)
    {
      if (executionControl.PreviousControl != null) {
        Runtime.Focus(executionControl.PreviousControl);
      }
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventUserAction7);
      ProcessKeys(true);
    }
    private void ButtonF8_Konta_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control) sender;
      if (executionControl.HasControlChanged()) {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
    private void ButtonF8_Konta_Validated(object sender, System.EventArgs e)
    {
      executionControl.PreviousControl = ButtonF8_Konta;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
    }
    /// <summary>
    /// Queues user action 8, which ProcessKeys sends to EventCustomActivationUser_Action_8.
    /// </summary>
    private void ButtonF8_Konta_Click(object sender, EventArgs e)
    {
      if (executionControl.PreviousControl != null) {
        Runtime.Focus(executionControl.PreviousControl);
      }
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventUserAction8);
      ProcessKeys(true);
    }
    private void ButtonF9_Klucz_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control) sender;
      if (executionControl.HasControlChanged()) {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
    private void ButtonF9_Klucz_Validated(object sender, System.EventArgs e)
    {
      executionControl.PreviousControl = ButtonF9_Klucz;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
    }
    /// <summary>
    /// Queues user action 9, which ProcessKeys sends to EventCustomActivationUser_Action_9.
    /// </summary>
    private void ButtonF9_Klucz_Click(object sender, EventArgs e)
    {
      if (executionControl.PreviousControl != null) {
        Runtime.Focus(executionControl.PreviousControl);
      }
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventUserAction9);
      ProcessKeys(true);
    }
    private void ButtonSF7_Szuk__Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control) sender;
      if (executionControl.HasControlChanged()) {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
    private void ButtonSF7_Szuk__Validated(object sender, System.EventArgs e)
    {
      executionControl.PreviousControl = ButtonSF7_Szuk_;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
    }
    /// <summary>
    /// Queues user action 17, which ProcessKeys sends to EventCustomActivationUser_Action_17.
    /// </summary>
    private void ButtonSF7_Szuk__Click(object sender, EventArgs e)
    {
      if (executionControl.PreviousControl != null) {
        Runtime.Focus(executionControl.PreviousControl);
      }
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventUserAction17);
      ProcessKeys(true);
    }
    private void ButtonF3_Filtr_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control) sender;
      if (executionControl.HasControlChanged()) {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
    private void ButtonF3_Filtr_Validated(object sender, System.EventArgs e)
    {
      executionControl.PreviousControl = ButtonF3_Filtr;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
    }
    /// <summary>
    /// Queues user action 3, which ProcessKeys sends to EventCustomActivationUser_Action_3.
    /// </summary>
    private void ButtonF3_Filtr_Click(object sender, EventArgs e)
    {
      if (executionControl.PreviousControl != null) {
        Runtime.Focus(executionControl.PreviousControl);
      }
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventUserAction3);
      ProcessKeys(true);
    }
    private void ButtonPobierz_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control) sender;
      if (executionControl.HasControlChanged()) {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
    private void ButtonPobierz_Validated(object sender, System.EventArgs e)
    {
      executionControl.PreviousControl = ButtonPobierz;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
    }
    /// <summary>
    /// Queues EventSelect. It takes effect only in P_Czy_slownik mode, which is also the only mode
    /// in which BindControls shows this button.
    /// </summary>
    private void ButtonPobierz_Click(object sender, EventArgs e)
    {
      if (executionControl.PreviousControl != null) {
        Runtime.Focus(executionControl.PreviousControl);
      }
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventSelect);
      ProcessKeys(true);
    }
    /// <summary>
    /// Runs the flow only when focus arrives from a different control, so validating the parking
    /// control again does not run it twice. Null is passed as the source control.
    /// </summary>
    private void recordInitControl_Validated(object sender, System.EventArgs e)
    {
      
      if (executionControl.PreviousControl != sender) {
        executionControl.PreviousControl = sender as Control;
        executionControl.CurrentControl = ActiveControl;
        executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
      }
    }
    private void recordFinalizeControl_Enter(object sender, EventArgs e)
    {
      
    }
    
    /// <summary>
    /// Keys flagged by IgnoreNextKey go straight to the base handler. Left and Right are pushed as
    /// named keys and always reported as handled. Any other key is pushed and reported as handled
    /// only when ProcessKeys returns true; otherwise base processing continues.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      if (Keyboard.IgnoreNextKey(keyData)) {
        return base.ProcessCmdKey(ref msg, keyData);
      }
      if (keyData == Keys.Left) {
        Keyboard.KeyPress("<Left>");
        ProcessKeys(false);
        return true;
      }
      if (keyData == Keys.Right) {
        Keyboard.KeyPress("<Rght>");
        ProcessKeys(false);
        return true;
      }
      Keyboard.KeyPress(keyData);
      if (ProcessKeys(false)) {
        return true;
      }
      return base.ProcessCmdKey(ref msg, keyData);
    }
    /// <summary>
    /// When disposing, releases the designer components container first and then the base form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
        
      }
      base.Dispose(disposing);
    }
  }
}
