/*
 * Collects a year and month, then calls an external user function with them. If both values arrive
 * already above zero, the inputs stay hidden and the call is made right away in TaskInitialize,
 * provided vCZY_FK is set. Otherwise the editors are shown, and TaskFinalize asks for confirmation
 * before making the same call. Run wires ExecutionControl to PerformGUI, InitializeForm and
 * Terminate; InitializeForm then runs TaskInitialize, loads row 0 and binds the controls. Property
 * setters raise update events that call BindControls, and key input flows through ProcessCmdKey or
 * KeyDown into ProcessKeys, which can end in Terminate.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.UI;
namespace ZenteNor.Naprawa_RozKosz_za_miesiac {
/// <summary>
/// Each value lives in a field_ member with an isDirty_ flag and an eventUpdate_ event, reached
/// through a typed property and, for most values, a _String property.
/// </summary>
public class Naprawa_RozKosz_za_miesiac : Form, ZenteNor.AllPrograms.INaprawa_RozKosz_za_miesiac {
  const string format_PARRok = "####";
  const string format_PARMiesiac = "##";
  const string format_vWykonac = "X";
  const string format_vBezCzytania = "X";
  /// <summary>
  /// This mask is used both when field_vWynik is initialized and in the vWynik setter, so stored
  /// values always pass through ZeroStr with it.
  /// </summary>
  const string format_vWynik = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
  const string format_vCZY_FK = "X";
  /// <summary>
  /// Null until Run creates it; BindControls tolerates null, but most other members dereference it,
  /// so Run must come before them.
  /// </summary>
  public KMPRuntime.Flow.ExecutionControl executionControl;
  /// <summary>
  /// Created on demand in TaskInitialize; Terminate, CloseForm and ProcessKeys check it for null.
  /// </summary>
  public ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;
  /// <summary>
  /// Created only when TaskFinalize takes the interactive path, so it can still be null at
  /// Terminate.
  /// </summary>
  public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;
  public KMPRuntime.Lang.FieldStack reflect;
  private System.ComponentModel.IContainer components;
  public WideLabel LabelProgram_czysci_tabele_RozKosz_za_wybrany_miesiac_a;
  public WideLabel LabelRok;
  public NumberEditor EditPARRok;
  public WideLabel LabelMiesiac;
  public NumberEditor EditPARMiesiac;
  /// <summary>
  /// Parked off-screen at (-500,-500) with TabIndex 0; it is hidden in RowInitialize and shown
  /// again in PerformGUI.
  /// </summary>
  public CursorParkControl recordInitControl;
  /// <summary>
  /// Its TabIndex 9 is the one PerformGUI compares against to detect that focus has moved past the
  /// last editor.
  /// </summary>
  public CursorParkControl recordFinalizeControl;
  /// <summary>
  /// Applied only when PARMiesiac is set through PARMiesiac_String; the editor path assigns
  /// PARMiesiac directly.
  /// </summary>
  public string[] range_PARMiesiac = {"0-12"}
  ;
  /// <summary>
  /// The same two strings the vWykonac_String getter returns, so a round trip through the string
  /// property keeps the value.
  /// </summary>
  public string[] range_vWykonac = {"Tak","Nie"}
  ;
  public int field_PARRok;
  public bool isDirty_PARRok;
  public int field_PARMiesiac;
  public bool isDirty_PARMiesiac;
  public bool field_vWykonac;
  public bool isDirty_vWykonac;
  public bool field_vBezCzytania;
  public bool isDirty_vBezCzytania;
  public string field_vWynik=Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
  ;
  public bool isDirty_vWynik;
  public bool field_vCZY_FK;
  public bool isDirty_vCZY_FK;
  [KMPRuntime.Attribute.ParentProgram(true, true)]
  public object parent;
  /// <summary>
  /// Leaves parent null; Provide and the other constructor supply it.
  /// </summary>
  public Naprawa_RozKosz_za_miesiac()
    : base()
  {
    InitializeComponent();
    RegisterFields();
  }
  public Naprawa_RozKosz_za_miesiac(object parentControl)
    : base()
  {
    InitializeComponent();
    parent = parentControl;
    RegisterFields();
  }
  public virtual string FormatPARRok {
    get { return format_PARRok; }
  }
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public virtual int PARRok {
    get { return field_PARRok; }
    set {
      // Assigning the current value changes nothing: no dirty flag and no event.
      if (field_PARRok != value) {
        field_PARRok = value;
        isDirty_PARRok = true;
        if (eventUpdate_PARRok != null) eventUpdate_PARRok(this,null);
      }
    }
  }
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public virtual string PARRok_String {
    get { return Language.Str(PARRok, format_PARRok); }
    // Parsing uses the same mask as the getter, so formatting and parsing stay symmetric.
    set { PARRok = Language.ValInt(value, format_PARRok); }
  }
  public event EventHandler eventUpdate_PARRok;
  public virtual string FormatPARMiesiac {
    get { return format_PARMiesiac; }
  }
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public virtual int PARMiesiac {
    get { return field_PARMiesiac; }
    set {
      if (field_PARMiesiac != value) {
        field_PARMiesiac = value;
        isDirty_PARMiesiac = true;
        if (eventUpdate_PARMiesiac != null) eventUpdate_PARMiesiac(this,null);
      }
    }
  }
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public virtual string PARMiesiac_String {
    get { return Language.Str(PARMiesiac, format_PARMiesiac); }
    set { PARMiesiac = Language.ValInt(value, format_PARMiesiac, range_PARMiesiac); }
  }
  public event EventHandler eventUpdate_PARMiesiac;
  public virtual string FormatvWykonac {
    get { return format_vWykonac; }
  }
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public virtual bool vWykonac {
    get { return field_vWykonac; }
    set {
      if (field_vWykonac != value) {
        field_vWykonac = value;
        isDirty_vWykonac = true;
        if (eventUpdate_vWykonac != null) eventUpdate_vWykonac(this,null);
      }
    }
  }
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public virtual string vWykonac_String {
    get { return vWykonac == true?"Tak":vWykonac==false?"Nie":""; }
    set { vWykonac = Language.ValBool(value, format_vWykonac, range_vWykonac); }
  }
  public event EventHandler eventUpdate_vWykonac;
  public virtual string FormatvBezCzytania {
    get { return format_vBezCzytania; }
  }
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public virtual bool vBezCzytania {
    get { return field_vBezCzytania; }
    set {
      if (field_vBezCzytania != value) {
        field_vBezCzytania = value;
        isDirty_vBezCzytania = true;
        if (eventUpdate_vBezCzytania != null) eventUpdate_vBezCzytania(this,null);
      }
    }
  }
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public virtual string vBezCzytania_String {
    get { return Language.Str(vBezCzytania, format_vBezCzytania); }
    set { vBezCzytania = Language.ValBool(value, format_vBezCzytania); }
  }
  public event EventHandler eventUpdate_vBezCzytania;
  public virtual string FormatvWynik {
    get { return format_vWynik; }
  }
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public virtual string vWynik {
    get { return field_vWynik; }
    set {
      // The comparison uses the normalized value, so an assignment that normalizes to the stored
      // string neither marks the value dirty nor raises the event.
      if (field_vWynik != KMPRuntime.Lang.Language.ZeroStr(value, format_vWynik)) {
        field_vWynik = KMPRuntime.Lang.Language.ZeroStr(value, format_vWynik);
        isDirty_vWynik = true;
        if (eventUpdate_vWynik != null) eventUpdate_vWynik(this,null);
      }
    }
  }
  public event EventHandler eventUpdate_vWynik;
  public virtual string FormatvCZY_FK {
    get { return format_vCZY_FK; }
  }
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public virtual bool vCZY_FK {
    get { return field_vCZY_FK; }
    set {
      if (field_vCZY_FK != value) {
        field_vCZY_FK = value;
        isDirty_vCZY_FK = true;
        if (eventUpdate_vCZY_FK != null) eventUpdate_vCZY_FK(this,null);
      }
    }
  }
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public virtual string vCZY_FK_String {
    get { return Language.Str(vCZY_FK, format_vCZY_FK); }
    set { vCZY_FK = Language.ValBool(value, format_vCZY_FK); }
  }
  public event EventHandler eventUpdate_vCZY_FK;
  /// <summary>
  /// Every update event triggers BindControls, so any property change refreshes the visibility and
  /// values of the controls.
  /// </summary>
  void RegisterUpdateHandlers() {
    eventUpdate_PARRok += BindControls;
    eventUpdate_PARMiesiac += BindControls;
    eventUpdate_vWykonac += BindControls;
    eventUpdate_vBezCzytania += BindControls;
    eventUpdate_vWynik += BindControls;
    eventUpdate_vCZY_FK += BindControls;
  }
  /// <summary>
  /// Because -= removes one subscription, DataInitialize calling this before RegisterUpdateHandlers
  /// keeps exactly one BindControls handler per event.
  /// </summary>
  void UnregisterUpdateHandlers() {
    eventUpdate_PARRok -= BindControls;
    eventUpdate_PARMiesiac -= BindControls;
    eventUpdate_vWykonac -= BindControls;
    eventUpdate_vBezCzytania -= BindControls;
    eventUpdate_vWynik -= BindControls;
    eventUpdate_vCZY_FK -= BindControls;
  }
  void RegisterFields() {
    reflect = new FieldStack(this, true);
    // Arguments are the name, a null, the type, a getter, a setter through the property (dirty
    // flag and event), a raw setter on the field (neither), and a dirty-flag reader.
    reflect.Register("PARRok", null, typeof(int), () => PARRok, (val)=>PARRok = (int) val, (val)=>field_PARRok=(int)val, ()=>isDirty_PARRok);
    reflect.Register("PARMiesiac", null, typeof(int), () => PARMiesiac, (val)=>PARMiesiac = (int) val, (val)=>field_PARMiesiac=(int)val, ()=>isDirty_PARMiesiac);
    reflect.Register("vWykonac", null, typeof(bool), () => vWykonac, (val)=>vWykonac = (bool) val, (val)=>field_vWykonac=(bool)val, ()=>isDirty_vWykonac);
    reflect.Register("vBezCzytania", null, typeof(bool), () => vBezCzytania, (val)=>vBezCzytania = (bool) val, (val)=>field_vBezCzytania=(bool)val, ()=>isDirty_vBezCzytania);
    reflect.Register("vWynik", null, typeof(string), () => vWynik, (val)=>vWynik = (string) val, (val)=>field_vWynik=(string)val, ()=>isDirty_vWynik);
    reflect.Register("vCZY_FK", null, typeof(bool), () => vCZY_FK, (val)=>vCZY_FK = (bool) val, (val)=>field_vCZY_FK=(bool)val, ()=>isDirty_vCZY_FK);
  }
  /// <summary>
  /// Called after a row load so that loaded values do not count as user edits.
  /// </summary>
  void ResetDirty() {
    isDirty_PARRok = false;
    isDirty_PARMiesiac = false;
    isDirty_vWykonac = false;
    isDirty_vBezCzytania = false;
    isDirty_vWynik = false;
    isDirty_vCZY_FK = false;
  }
  /// <summary>
  /// Terminate and RowLoadData use this to decide whether RowFinalize must run before they
  /// continue.
  /// </summary>
  bool IsDirty() {
    var isdirty = false;
    isdirty |= isDirty_PARRok;
    isdirty |= isDirty_PARMiesiac;
    isdirty |= isDirty_vWykonac;
    isdirty |= isDirty_vBezCzytania;
    isdirty |= isDirty_vWynik;
    isdirty |= isDirty_vCZY_FK;
    return isdirty;
  }
  public static Naprawa_RozKosz_za_miesiac Provide(object parentControl)
  {
    return new Naprawa_RozKosz_za_miesiac(parentControl);
  }
  /// <summary>
  /// Binding is switched off so the property events raised here do not refresh the controls midway;
  /// it is switched back on at the end.
  /// </summary>
  void TaskInitialize() {
    executionControl.BindControls = false;
    ProgDaj_parametry_Wpisz_domyslne = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne>(this);
    // The child program receives PARRok and the current vCZY_FK; its RET_LOG.Tak_Nie_P result then
    // replaces vCZY_FK.
    ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", PARRok, "CZY_FK", vCZY_FK);
    vCZY_FK = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
    ProcessKeys(true);
    // For example, Run(null, null) on a fresh form leaves both values at 0, so this is false and
    // the editors are shown; a positive year and a month of 3 make it true, and the editors stay
    // hidden.
    vBezCzytania = PARRok>0 && PARMiesiac>0;
    // The argument joins "AMOR|FKSQL|", the formatted year, "|" and the formatted month; the
    // returned string is stored in vWynik.
    if(vBezCzytania && vCZY_FK)
      vWynik = ((string) KMPRuntime.Lang.External.ExecuteUserFunction("MELVONIAMagic.AMNaprawaRozkosz", "AMOR|FKSQL|" + Language.Str(PARRok, format_PARRok) + "|" + Language.Str(PARMiesiac, format_PARMiesiac)));
    executionControl.BindControls = true;
  }
  /// <summary>
  /// The IsActive check, together with clearing IsActive at the end, makes this body run at most
  /// once per activation.
  /// </summary>
  public virtual void TaskFinalize() {
    if (!executionControl.IsActive) return;
    // Confirmation is requested only on the interactive path, with the current vWykonac as the
    // default answer.
    if (!vBezCzytania) {
      ProgiTN_decyzja = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
      ProgiTN_decyzja.Run("Wykonać?", vWykonac);
      vWykonac = ProgiTN_decyzja.Odpowiedz;
      ProcessKeys(true);
    }
    // Excludes vBezCzytania because in that case TaskInitialize already made this call.
    if(vWykonac && !vBezCzytania && vCZY_FK)
      vWynik = ((string) KMPRuntime.Lang.External.ExecuteUserFunction("MELVONIAMagic.AMNaprawaRozkosz", "AMOR|FKSQL|" + Language.Str(PARRok, format_PARRok) + "|" + Language.Str(PARMiesiac, format_PARMiesiac)));
    executionControl.IsActive=false;
  }
  /// <summary>
  /// Clears FinalizeRecord so that RowFinalize can act again for this row.
  /// </summary>
  public virtual void RowInitialize() {
    recordInitControl.Visible=false;
    executionControl.FinalizeRecord=false;
    ProcessKeys(true);
  }
  /// <summary>
  /// The FinalizeRecord flag limits this to one run per row, even though Terminate and RowLoadData
  /// may both call it.
  /// </summary>
  public virtual void RowFinalize() {
    if (executionControl.FinalizeRecord) return;
    executionControl.FinalizeRecord = true;
    ProcessKeys(true);
  }
  /// <summary>
  /// Handlers are registered before ShowDialog so that property changes during InitializeForm reach
  /// BindControls once binding is enabled.
  /// </summary>
  public virtual void Run() {
    executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
    executionControl.Flow = PerformGUI;
    executionControl.FormInitMethod = InitializeForm;
    executionControl.TerminateMethod = Terminate;
    RegisterUpdateHandlers(); 
    executionControl.ShowDialog(this);
  }
  /// <summary>
  /// Writes the fields directly, bypassing dirty flags and events; a null argument leaves the field
  /// unchanged.
  /// </summary>
  public virtual void Run(int? ParamPARRok, int? ParamPARMiesiac) {
    if (ParamPARRok.HasValue) field_PARRok = ParamPARRok.Value;
    if (ParamPARMiesiac.HasValue) field_PARMiesiac = ParamPARMiesiac.Value;
    Run();
  }
  /// <summary>
  /// IsTerminating guards against reentry, because CloseForm can close the form and OnClosed calls
  /// Terminate again.
  /// </summary>
  public virtual void Terminate() {
    if (executionControl.IsTerminating) return;
    executionControl.IsTerminating = true;
    // Pending edits are finalized before TaskFinalize reads vWykonac and the parameters.
    if (executionControl.IsEditing && IsDirty()) RowFinalize();
    // TaskFinalize runs before the children are terminated because it may create ProgiTN_decyzja.
    TaskFinalize();
    if (ProgDaj_parametry_Wpisz_domyslne != null) ProgDaj_parametry_Wpisz_domyslne.Terminate();
    if (ProgiTN_decyzja != null) ProgiTN_decyzja.Terminate();
    executionControl.IsActive=false;
    UnregisterUpdateHandlers();
    CloseForm();
  }
  /// <summary>
  /// IsOnClosed is set first so CloseForm, reached through Terminate, does not call Close on a form
  /// that is already closing.
  /// </summary>
  protected override void OnClosed(EventArgs e) {
    executionControl.IsOnClosed = true;
    this.Terminate();
    KMPRuntime.Lang.Runtime.FocusParent(this);
    base.OnClosed(e);
  }
  public virtual void CloseForm() {
    if (ProgDaj_parametry_Wpisz_domyslne != null) ProgDaj_parametry_Wpisz_domyslne.CloseForm();
    if (ProgiTN_decyzja != null) ProgiTN_decyzja.CloseForm();
    if (this.Visible && !executionControl.IsOnClosed)
      this.Close();
  }
  void Naprawa_RozKosz_za_miesiac_Click(object sender, EventArgs e) {
    if (executionControl.IsActive) executionControl.FocusCurrent();
  }
  /// <summary>
  /// Only the first load succeeds: once CurrentDataRow is not -1, it returns false, so a later
  /// request such as PerformGUI asking for row 1 fails and leads to Terminate.
  /// </summary>
  public virtual bool RowLoadData(int RowNumber) {
    executionControl.DisableKeys=true;
    if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1) RowFinalize();
    var Return0 = false;
    var goto0001 = true;
    if (executionControl.CurrentDataRow != -1) {
    if (goto0001) {
    executionControl.DisableKeys = false;
    return false;
    }
    }
    // Binding stays off while DataInitialize re-subscribes the handlers, then is restored before
    // the explicit BindControls calls.
    executionControl.BindControls = false;
    Return0 = DataInitialize(RowNumber);
    executionControl.CurrentDataRow = RowNumber;
    executionControl.BindControls=true;
    // On success the controls are bound, dirty flags cleared, RowInitialize run, and the controls
    // bound again to reflect anything RowInitialize changed.
    if (Return0) {
      BindControls();
      ResetDirty();
      executionControl.DisableKeys=false;
      RowInitialize();
      BindControls();
      return true;
    } else {
      ResetDirty();
      executionControl.DisableKeys=false;
      return false;
    }
  }
  
  /// <summary>
  /// Always returns true; its only effect is to leave each update event with a single BindControls
  /// subscription.
  /// </summary>
  bool DataInitialize(int RowNumber) {
    
    UnregisterUpdateHandlers();
    RegisterUpdateHandlers();
    return true;
  }
  /// <summary>
  /// Key events are forwarded to the child programs first; keys are then rejected while
  /// CanAcceptKeys fails.
  /// </summary>
  public virtual bool ProcessKeys(bool sendKeyBack) {
    try {
      if (ProgDaj_parametry_Wpisz_domyslne != null) ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack);
      if (ProgiTN_decyzja != null) ProgiTN_decyzja.ProcessKeys(sendKeyBack);
      if (!executionControl.CanAcceptKeys(this, recordInitControl)) {
        Keyboard.KeyClear();
        return false;
      }
      executionControl.DisableKeys=true;
      // Peeking first lets an empty buffer return without consuming anything; PoolKeyBuffer then
      // takes the key.
      var key=Keyboard.PeekKeyBuffer();
      if (String.IsNullOrEmpty(key)) return false;
      key=Keyboard.PoolKeyBuffer();
      if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this)) {
        // Setting key to null marks it as handled, so none of the later event checks match it.
        key = null;
      }
      if ((Keyboard.IsEventKey(key, EventDefs.EventClose))) {
        Terminate();
        key = null;
      }
      if (Keyboard.IsEventKey(key, EventDefs.EventCancel)) {
        if (RowLoadData(0)) BindControls(); else Terminate();
        key = null;
      }
      if (Keyboard.IsEventKey(key, EventDefs.EventExit)) {
        Terminate();
        key = null;
      }
      if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh)) {
        if (RowLoadData(0)) BindControls(); else Terminate();
        key = null;
      }
      if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField)) {
        if (!Keyboard.AcceptsKey(key, this.ActiveControl)) Keyboard.SendShiftTabKey();
        key = null;
      }
      // Returns true early only when focus actually moved and sendKeyBack is false, which lets
      // ProcessCmdKey swallow the keystroke.
      if (Keyboard.IsEventKey(key, EventDefs.EventNextField)) {
        if (!Keyboard.AcceptsKey(key, this.ActiveControl))
          if (this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack) return true;
        key = null;
      }
      if (Keyboard.IsEventKey(key, EventDefs.EventModifyRecords)) {
        executionControl.SwitchToUpdate();
        BindControls();
        key = null;
      }
      if (Keyboard.IsEventKey(key, EventDefs.EventQueryRecords)) {
        executionControl.SwitchToSelect();
        BindControls();
        key = null;
      }
      // Unhandled keys go to the global handler, and any key still left is re-sent only when
      // sendKeyBack is set.
      key = KMPRuntime.Flow.GlobalEventHandler.HandleGlobalEvents(key);
      if (sendKeyBack && key != null) Keyboard.SendKeys(key);
    } finally {
      executionControl.DisableKeys=false;
    }
    // Calls itself again to drain the buffer; the recursion stops when the buffer is empty or keys
    // are refused, since those paths return inside the try.
    ProcessKeys(sendKeyBack);
    return false;
  }
  
  /// <summary>
  /// The order matters: TaskInitialize may already make the external call, and the form is bound
  /// and then terminated if row 0 cannot be loaded.
  /// </summary>
  void InitializeForm() {
    TaskInitialize();
    var activerow = true;
    activerow = RowLoadData(0);
    executionControl.ExecuteFlow(this, null, ActiveControl);
    BindControls();
    if (!activerow) Terminate();
  }
  void Naprawa_RozKosz_za_miesiac_Shown(object sender, EventArgs e) {
    
  }
  /// <summary>
  /// Reaching recordFinalizeControl's tab index means focus left the last editor; the next-row
  /// request fails, so Terminate runs and TaskFinalize asks for confirmation.
  /// </summary>
  public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
    if (((tabIndex) == ((((Control) recordFinalizeControl).TabIndex)))) {
      recordInitControl.Visible = true;
      executionControl.CurrentControl = recordInitControl;
      SelectNextControl(this, true, true, true, true);
      if (!RowLoadData(executionControl.CurrentDataRow+1)) Terminate();
      
    }
    return true;
  }
  /// <summary>
  /// Keys from KeyDown are buffered and handled without being re-sent.
  /// </summary>
  void Naprawa_RozKosz_za_miesiac_KeyDown(object sender, KeyEventArgs e) {
    Keyboard.KeyPut(e.KeyData);
    ProcessKeys(false);
  }
  /// <summary>
  /// Adapter that lets the parameterless BindControls be attached to the update events.
  /// </summary>
  public virtual void BindControls(object sender, EventArgs e) {
    BindControls();
  }
  /// <summary>
  /// Visibility of every input follows !vBezCzytania, so the labels and editors appear only on the
  /// interactive path.
  /// </summary>
  void BindControls() {
    if ((executionControl==null || !executionControl.BindControls)) return;
    ((System.Windows.Forms.Control) LabelProgram_czysci_tabele_RozKosz_za_wybrany_miesiac_a).Visible = !vBezCzytania;
    ((System.Windows.Forms.Control) LabelRok).Visible = !vBezCzytania;
    ((System.Windows.Forms.Control) EditPARRok).Visible = !vBezCzytania;
    // Editors become read-only in select mode and editable after EventModifyRecords switches to
    // update mode.
    EditPARRok.ReadOnly = executionControl.IsSelectMode;
    decimal setnum0 =(decimal) PARRok;
    EditPARRok.SetValueIfDifferent(setnum0);
    ((System.Windows.Forms.Control) LabelMiesiac).Visible = !vBezCzytania;
    ((System.Windows.Forms.Control) EditPARMiesiac).Visible = !vBezCzytania;
    EditPARMiesiac.ReadOnly = executionControl.IsSelectMode;
    decimal setnum1 =(decimal) PARMiesiac;
    EditPARMiesiac.SetValueIfDifferent(setnum1);
    
    Runtime.UpdateActiveControl(this);
  }
  
  /// <summary>
  /// Records the focused control; the status message is cleared only when the focused control
  /// changed.
  /// </summary>
  void EditPARRok_Enter(object sender, EventArgs e) {
    executionControl.CurrentControl = (Control) sender;
    if (executionControl.HasControlChanged()) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
    
  }
  /// <summary>
  /// The editor value is copied back only if binding is on, the editor is editable, and
  /// IsUserModified is set, so values pushed by BindControls are not written back.
  /// </summary>
  void EditPARRok_Validated(object sender, EventArgs e) {
    if (executionControl.BindControls && EditPARRok.Enabled && !EditPARRok.ReadOnly && EditPARRok.IsUserModified)
      PARRok = (int) EditPARRok.Value;
    executionControl.PreviousControl = EditPARRok;
    executionControl.CurrentControl = ActiveControl;
    executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
  }
  
  void EditPARMiesiac_Enter(object sender, EventArgs e) {
    executionControl.CurrentControl = (Control) sender;
    if (executionControl.HasControlChanged()) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
    
  }
  /// <summary>
  /// Same rules as the year editor; the value written here does not pass through range_PARMiesiac.
  /// </summary>
  void EditPARMiesiac_Validated(object sender, EventArgs e) {
    if (executionControl.BindControls && EditPARMiesiac.Enabled && !EditPARMiesiac.ReadOnly && EditPARMiesiac.IsUserModified)
      PARMiesiac = (int) EditPARMiesiac.Value;
    executionControl.PreviousControl = EditPARMiesiac;
    executionControl.CurrentControl = ActiveControl;
    executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
  }
  
  /// <summary>
  /// Skips the flow when this control was already the previous one, so repeated validation does not
  /// rerun ExecuteFlow.
  /// </summary>
  void recordInitControl_Validated(object sender, EventArgs e) {
    if (executionControl.PreviousControl != sender) {
      executionControl.PreviousControl=(Control) sender;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
    }
  }
  
  void recordFinalizeControl_Enter(object sender, EventArgs e) {
    
  }
  /// <summary>
  /// Keys flagged by IgnoreNextKey bypass the buffer; otherwise a true result from ProcessKeys
  /// consumes the key.
  /// </summary>
  protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
    if (Keyboard.IgnoreNextKey(keyData)) return base.ProcessCmdKey(ref msg, keyData);
    Keyboard.KeyPress(keyData);
    if (ProcessKeys(false)) return true;
    return base.ProcessCmdKey(ref msg, keyData);
  }
  /// <summary>
  /// Releases the components container when it exists, then lets the base Form dispose.
  /// </summary>
  protected override void Dispose( bool disposing )
  {
    if (disposing && (components != null))
    {
      components.Dispose();
    }
    base.Dispose( disposing );
  }
  
  /// <summary>
  /// Every label and editor starts hidden until BindControls applies vBezCzytania; the editors
  /// accept 0–9999 for the year and 0–99 for the month.
  /// </summary>
  void InitializeComponent() {
    this.LabelProgram_czysci_tabele_RozKosz_za_wybrany_miesiac_a = new KMPRuntime.UI.WideLabel();
    this.LabelRok = new KMPRuntime.UI.WideLabel();
    this.EditPARRok = new KMPRuntime.UI.NumberEditor();
    this.LabelMiesiac = new KMPRuntime.UI.WideLabel();
    this.EditPARMiesiac = new KMPRuntime.UI.NumberEditor();
    this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
    this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
    this.SuspendLayout();
    // LabelProgram_czysci_tabele_RozKosz_za_wybrany_miesiac_a
    this.LabelProgram_czysci_tabele_RozKosz_za_wybrany_miesiac_a.AllowBreak = true;
    
    this.LabelProgram_czysci_tabele_RozKosz_za_wybrany_miesiac_a.BackColor = System.Drawing.SystemColors.ButtonFace;
    this.LabelProgram_czysci_tabele_RozKosz_za_wybrany_miesiac_a.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
    this.LabelProgram_czysci_tabele_RozKosz_za_wybrany_miesiac_a.ForeColor = System.Drawing.SystemColors.WindowText;
    this.LabelProgram_czysci_tabele_RozKosz_za_wybrany_miesiac_a.Location = new System.Drawing.Point(5, 13);
    this.LabelProgram_czysci_tabele_RozKosz_za_wybrany_miesiac_a.Name = "LabelProgram_czysci_tabele_RozKosz_za_wybrany_miesiac_a";
    this.LabelProgram_czysci_tabele_RozKosz_za_wybrany_miesiac_a.Size = new System.Drawing.Size(430, 39);
    this.LabelProgram_czysci_tabele_RozKosz_za_wybrany_miesiac_a.TabIndex = 0;
    this.LabelProgram_czysci_tabele_RozKosz_za_wybrany_miesiac_a.TabStop = false;
    this.LabelProgram_czysci_tabele_RozKosz_za_wybrany_miesiac_a.Text = "Program czyści tabelę RozKosz za wybrany miesiąc a następnie przepisuje dane z KaS" +
    "Tra. Zaleca się wycofanie wszelkich dokumentów przed wykonaniem funkcji.";
    this.LabelProgram_czysci_tabele_RozKosz_za_wybrany_miesiac_a.Visible = false;
    // LabelRok
    this.LabelRok.AllowBreak = true;
    
    this.LabelRok.BackColor = System.Drawing.SystemColors.ButtonFace;
    this.LabelRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
    this.LabelRok.ForeColor = System.Drawing.SystemColors.WindowText;
    this.LabelRok.Location = new System.Drawing.Point(65, 52);
    this.LabelRok.Name = "LabelRok";
    this.LabelRok.Size = new System.Drawing.Size(31, 13);
    this.LabelRok.TabIndex = 0;
    this.LabelRok.TabStop = false;
    this.LabelRok.Text = "Rok";
    this.LabelRok.Visible = false;
    // EditPARRok
    this.EditPARRok.BackColor = System.Drawing.SystemColors.ButtonFace;
    this.EditPARRok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
    this.EditPARRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
    this.EditPARRok.ForeColor = System.Drawing.SystemColors.WindowText;
    this.EditPARRok.Location = new System.Drawing.Point(110, 52);
    this.EditPARRok.Maximum = new decimal(new int[] {9999
        ,0
        ,0
        ,0});
    this.EditPARRok.Minimum = new decimal(new int[] {0
        ,0
        ,0
        ,0});
    this.EditPARRok.Name = "EditPARRok";
    this.EditPARRok.Size = new System.Drawing.Size(38, 16);
    this.EditPARRok.TabIndex = 1;
    this.EditPARRok.TabStop = true;
    this.EditPARRok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.EditPARRok.Visible = false;
    this.EditPARRok.Enter += new System.EventHandler(this.EditPARRok_Enter);
    this.EditPARRok.Validated += new System.EventHandler(this.EditPARRok_Validated);
    // LabelMiesiac
    this.LabelMiesiac.AllowBreak = true;
    
    this.LabelMiesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
    this.LabelMiesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
    this.LabelMiesiac.ForeColor = System.Drawing.SystemColors.WindowText;
    this.LabelMiesiac.Location = new System.Drawing.Point(60, 78);
    this.LabelMiesiac.Name = "LabelMiesiac";
    this.LabelMiesiac.Size = new System.Drawing.Size(48, 13);
    this.LabelMiesiac.TabIndex = 0;
    this.LabelMiesiac.TabStop = false;
    this.LabelMiesiac.Text = "Miesiąc";
    this.LabelMiesiac.Visible = false;
    // EditPARMiesiac
    this.EditPARMiesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
    this.EditPARMiesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
    this.EditPARMiesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
    this.EditPARMiesiac.ForeColor = System.Drawing.SystemColors.WindowText;
    this.EditPARMiesiac.Location = new System.Drawing.Point(125, 78);
    this.EditPARMiesiac.Maximum = new decimal(new int[] {99
        ,0
        ,0
        ,0});
    this.EditPARMiesiac.Minimum = new decimal(new int[] {0
        ,0
        ,0
        ,0});
    this.EditPARMiesiac.Name = "EditPARMiesiac";
    this.EditPARMiesiac.Size = new System.Drawing.Size(22, 16);
    this.EditPARMiesiac.TabIndex = 2;
    this.EditPARMiesiac.TabStop = true;
    this.EditPARMiesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.EditPARMiesiac.Visible = false;
    this.EditPARMiesiac.Enter += new System.EventHandler(this.EditPARMiesiac_Enter);
    this.EditPARMiesiac.Validated += new System.EventHandler(this.EditPARMiesiac_Validated);
    // recordFinalizeControl
    this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
    this.recordFinalizeControl.Name = "recordFinalizeControl";
    this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
    this.recordFinalizeControl.TabIndex = 9;
    this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);

    // recordInitControl
    this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
    this.recordInitControl.Name = "recordInitControl";
    this.recordInitControl.Size = new System.Drawing.Size(10, 20);
    this.recordInitControl.TabIndex = 0;
    
    // Naprawa_RozKosz_za_miesiac
    this.AutoScroll = true;
    this.BackColor = System.Drawing.SystemColors.ButtonFace;
    this.ClientSize = new System.Drawing.Size(460, 136);
    this.Controls.Add(this.EditPARMiesiac);
    this.Controls.Add(this.LabelMiesiac);
    this.Controls.Add(this.EditPARRok);
    this.Controls.Add(this.LabelRok);
    this.Controls.Add(this.LabelProgram_czysci_tabele_RozKosz_za_wybrany_miesiac_a);
    this.Controls.Add(this.recordFinalizeControl);
    this.Controls.Add(this.recordInitControl);
    this.ForeColor = System.Drawing.SystemColors.WindowText;
    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
    this.KeyPreview = true;
    this.Location = new System.Drawing.Point(172, 114);
    this.MinimumSize = new System.Drawing.Size(1, 1);
    this.Name = "Naprawa_RozKosz_za_miesiac";
    this.ShowInTaskbar = false;
    this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
    this.Text = "Naliczenia";
    this.Click += new System.EventHandler(this.Naprawa_RozKosz_za_miesiac_Click);
    this.Shown += new System.EventHandler(this.Naprawa_RozKosz_za_miesiac_Shown);
    this.ResumeLayout(false);
    this.PerformLayout();
  }
}
}
