/*
 * Shows a modal dialog of nine read-only text editors, each paired with a label, plus a Pobierz
 * button, over ten string values normalized by Language.ZeroStr. One value, P_SLOWNIK, has no
 * editor and is set only by Run(string) or by RowFinalize. Run builds an ExecutionControl, hooks
 * InitializeForm, PerformGUI and Terminate into it and opens the form; InitializeForm starts the
 * child Ile_strzalek task, loads row 0 through RowLoadData and DataInitialize, and pushes values
 * to the editors with BindControls. Property setters keep per-field dirty flags and raise update
 * events wired to BindControls, while the ExecutionControl's BindControls flag silences binding
 * during loads. Keystrokes pass through ProcessKeys, which maps select, cancel, refresh, close and
 * exit events to RowFinalize, RowLoadData or Terminate.
 */
using ZenteNor;
using ZenteNor.AllPrograms;
using ZenteNor.Main_Program;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ZenteNor.PlusSlowniki_do_definicji_ODP {
  public class PlusSlowniki_do_definicji_ODP: Form, IPlusSlowniki_do_definicji_ODP {
    #region Static Fields and Constants
    /// <summary>
    /// Each value has its own mask constant, which every property setter passes to
    /// Language.ZeroStr; the editors in InitializeComponent use the same mask literal as their
    /// Mask.
    /// </summary>
    private const string format_P_SLOWNIK = "XXXXXXXXXX";

    private const string format_BEZ = "XXXXXXXXXX";

    private const string format_SGRUP = "XXXXXXXXXX";

    private const string format_SSGW = "XXXXXXXXXX";

    private const string format_RODZWNP = "XXXXXXXXXX";

    private const string format_SGRUPWNP = "XXXXXXXXXX";

    private const string format_RODZDZ = "XXXXXXXXXX";

    private const string format_SGRUPROMAJ = "XXXXXXXXXX";

    private const string format_ROMAJ = "XXXXXXXXXX";

    private const string format_STYP = "XXXXXXXXXX";

    #endregion
    /// <summary>
    /// Created only in Run, so it is null until then; BindControls checks for that, but most other
    /// handlers dereference it directly and must not run before Run.
    /// </summary>
    public ExecutionControl executionControl;
    /// <summary>
    /// Built in RegisterFields during construction; RowFinalize reads input 0 from it.
    /// </summary>
    public FieldStack reflect;
    /// <summary>
    /// One flag per value. A setter sets its flag only when the normalized value really changes;
    /// ResetDirty clears them all, and IsDirty ORs them to decide whether Terminate or RowLoadData
    /// must first call RowFinalize.
    /// </summary>
    public bool isDirty_P_SLOWNIK;
    public bool isDirty_BEZ;
    public bool isDirty_SGRUP;
    public bool isDirty_SSGW;
    public bool isDirty_RODZWNP;
    public bool isDirty_SGRUPWNP;
    public bool isDirty_RODZDZ;
    public bool isDirty_SGRUPROMAJ;
    public bool isDirty_ROMAJ;
    public bool isDirty_STYP;

    #region Parent Control
    /// <summary>
    /// Filled only by the one-argument constructor, so it stays null when the form is made with the
    /// parameterless one.
    /// </summary>
    [ParentProgram(true, true)] public object parent;
    #endregion
    #region Child Controls
    /// <summary>
    /// Created in TaskInitialize; Terminate, CloseForm and ProcessKeys null-check it because they
    /// can run before it exists.
    /// </summary>
    public Ile_strzalek TaskIle_strzalek;
    #endregion
    private IContainer components;
    public TextEditor EditBEZ;
    public WideLabel Labelbrak;
    public TextEditor EditSGRUP;
    public WideLabel Labelgrupy_KRST;
    public TextEditor EditSSGW;
    public WideLabel Labelspos_gosp_wykorz_;
    public TextEditor EditRODZWNP;
    public WideLabel Labelrodzaje_WNP;
    public TextEditor EditSGRUPWNP;
    public WideLabel Labelgrupy_WNP;
    public TextEditor EditRODZDZ;
    public WideLabel Labelrodzaje_dzialalnosci;
    public TextEditor EditSGRUPROMAJ;
    public WideLabel Labelgrupy_rodz_majatku;
    public TextEditor EditROMAJ;
    public WideLabel Labelrodzaje_majatku;
    public TextEditor EditSTYP;
    public WideLabel Labeltypy;
    public WideButton ButtonPobierz;
    /// <summary>
    /// Off-screen cursor-park control with tab index 0. RowInitialize hides it, and ProcessKeys
    /// passes it to CanAcceptKeys.
    /// </summary>
    public CursorParkControl recordInitControl;
    /// <summary>
    /// Off-screen control whose tab index (13) lies past every editor; PerformGUI treats reaching
    /// that index as the end of the record and wraps focus.
    /// </summary>
    public CursorParkControl recordFinalizeControl;

    /// <summary>
    /// Fields start as ZeroStr of an empty string in their mask, so the first setter call compares
    /// against that normalized value rather than null.
    /// </summary>
    public string field_P_SLOWNIK = Language.ZeroStr("", format_P_SLOWNIK);

    public string field_BEZ = Language.ZeroStr("", format_BEZ);

    public string field_SGRUP = Language.ZeroStr("", format_SGRUP);

    public string field_SSGW = Language.ZeroStr("", format_SSGW);

    public string field_RODZWNP = Language.ZeroStr("", format_RODZWNP);

    public string field_SGRUPWNP = Language.ZeroStr("", format_SGRUPWNP);

    public string field_RODZDZ = Language.ZeroStr("", format_RODZDZ);

    public string field_SGRUPROMAJ = Language.ZeroStr("", format_SGRUPROMAJ);

    public string field_ROMAJ = Language.ZeroStr("", format_ROMAJ);

    public string field_STYP = Language.ZeroStr("", format_STYP);

    #region Constructors
    /// <summary>
    /// InitializeComponent must run before RegisterFields, so the controls exist before the field
    /// stack is built over the properties.
    /// </summary>
    public PlusSlowniki_do_definicji_ODP() {
      InitializeComponent();
      RegisterFields();
    }
    /// <summary>
    /// parent is assigned before RegisterFields, whose FieldStack is built with this form.
    /// </summary>
    public PlusSlowniki_do_definicji_ODP(object parentControl) {
      InitializeComponent();
      parent = parentControl;
      RegisterFields();
    }
    #endregion
    #region Formats
    /// <summary>
    /// Read only by Run(string); the P_SLOWNIK setter uses the private constant, so overriding this
    /// property changes only how the startup parameter is normalized.
    /// </summary>
    public virtual string FormatP_SLOWNIK {
      get {
        return "XXXXXXXXXX";
      }
    }
    /// <summary>
    /// The setter normalizes the incoming value, then compares it with the stored one. For example,
    /// writing a value that normalizes to what is already stored leaves the dirty flag false and
    /// raises no event; only a real change sets isDirty_P_SLOWNIK and raises eventUpdate_P_SLOWNIK
    /// with null EventArgs.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual string P_SLOWNIK {
      get {
        return field_P_SLOWNIK;
      }
      set {
        if (field_P_SLOWNIK != Language.ZeroStr(value, format_P_SLOWNIK)) {
          field_P_SLOWNIK = Language.ZeroStr(value, format_P_SLOWNIK);
          isDirty_P_SLOWNIK = true;
          if (eventUpdate_P_SLOWNIK is object) eventUpdate_P_SLOWNIK(this, null);
        }
      }
    }
    /// <summary>
    /// Subscribed to BindControls by RegisterUpdateHandlers, so a change refreshes every editor,
    /// not just one.
    /// </summary>
    public event EventHandler eventUpdate_P_SLOWNIK;
    public virtual string FormatBEZ {
      get {
        return "XXXXXXXXXX";
      }
    }
    /// <summary>
    /// Same normalize, compare, flag and notify steps as P_SLOWNIK; the event it raises refreshes
    /// EditBEZ through BindControls.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual string BEZ {
      get {
        return field_BEZ;
      }
      set {
        if (field_BEZ != Language.ZeroStr(value, format_BEZ)) {
          field_BEZ = Language.ZeroStr(value, format_BEZ);
          isDirty_BEZ = true;
          if (eventUpdate_BEZ is object) eventUpdate_BEZ(this, null);
        }
      }
    }
    public event EventHandler eventUpdate_BEZ;
    public virtual string FormatSGRUP {
      get {
        return "XXXXXXXXXX";
      }
    }
    /// <summary>
    /// As with BEZ, an assignment that normalizes to the current value neither marks the field
    /// dirty nor refreshes EditSGRUP.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual string SGRUP {
      get {
        return field_SGRUP;
      }
      set {
        if (field_SGRUP != Language.ZeroStr(value, format_SGRUP)) {
          field_SGRUP = Language.ZeroStr(value, format_SGRUP);
          isDirty_SGRUP = true;
          if (eventUpdate_SGRUP is object) eventUpdate_SGRUP(this, null);
        }
      }
    }
    public event EventHandler eventUpdate_SGRUP;
    public virtual string FormatSSGW {
      get {
        return "XXXXXXXXXX";
      }
    }
    /// <summary>
    /// Same pattern; DataInitialize writes "SSGW" here while its update event is unsubscribed.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual string SSGW {
      get {
        return field_SSGW;
      }
      set {
        if (field_SSGW != Language.ZeroStr(value, format_SSGW)) {
          field_SSGW = Language.ZeroStr(value, format_SSGW);
          isDirty_SSGW = true;
          if (eventUpdate_SSGW is object) eventUpdate_SSGW(this, null);
        }
      }
    }
    public event EventHandler eventUpdate_SSGW;
    public virtual string FormatRODZWNP {
      get {
        return "XXXXXXXXXX";
      }
    }
    /// <summary>
    /// Same pattern, with EditRODZWNP as the editor refreshed through BindControls.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual string RODZWNP {
      get {
        return field_RODZWNP;
      }
      set {
        if (field_RODZWNP != Language.ZeroStr(value, format_RODZWNP)) {
          field_RODZWNP = Language.ZeroStr(value, format_RODZWNP);
          isDirty_RODZWNP = true;
          if (eventUpdate_RODZWNP is object) eventUpdate_RODZWNP(this, null);
        }
      }
    }
    public event EventHandler eventUpdate_RODZWNP;
    public virtual string FormatSGRUPWNP {
      get {
        return "XXXXXXXXXX";
      }
    }
    /// <summary>
    /// Same pattern, with EditSGRUPWNP as the editor refreshed through BindControls.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual string SGRUPWNP {
      get {
        return field_SGRUPWNP;
      }
      set {
        if (field_SGRUPWNP != Language.ZeroStr(value, format_SGRUPWNP)) {
          field_SGRUPWNP = Language.ZeroStr(value, format_SGRUPWNP);
          isDirty_SGRUPWNP = true;
          if (eventUpdate_SGRUPWNP is object) eventUpdate_SGRUPWNP(this, null);
        }
      }
    }
    public event EventHandler eventUpdate_SGRUPWNP;
    public virtual string FormatRODZDZ {
      get {
        return "XXXXXXXXXX";
      }
    }
    /// <summary>
    /// Same pattern, with EditRODZDZ as the editor refreshed through BindControls.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual string RODZDZ {
      get {
        return field_RODZDZ;
      }
      set {
        if (field_RODZDZ != Language.ZeroStr(value, format_RODZDZ)) {
          field_RODZDZ = Language.ZeroStr(value, format_RODZDZ);
          isDirty_RODZDZ = true;
          if (eventUpdate_RODZDZ is object) eventUpdate_RODZDZ(this, null);
        }
      }
    }
    public event EventHandler eventUpdate_RODZDZ;
    public virtual string FormatSGRUPROMAJ {
      get {
        return "XXXXXXXXXX";
      }
    }
    /// <summary>
    /// Same pattern, with EditSGRUPROMAJ as the editor refreshed through BindControls.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual string SGRUPROMAJ {
      get {
        return field_SGRUPROMAJ;
      }
      set {
        if (field_SGRUPROMAJ != Language.ZeroStr(value, format_SGRUPROMAJ)) {
          field_SGRUPROMAJ = Language.ZeroStr(value, format_SGRUPROMAJ);
          isDirty_SGRUPROMAJ = true;
          if (eventUpdate_SGRUPROMAJ is object) eventUpdate_SGRUPROMAJ(this, null);
        }
      }
    }
    public event EventHandler eventUpdate_SGRUPROMAJ;
    public virtual string FormatROMAJ {
      get {
        return "XXXXXXXXXX";
      }
    }
    /// <summary>
    /// Same pattern, with EditROMAJ as the editor refreshed through BindControls.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual string ROMAJ {
      get {
        return field_ROMAJ;
      }
      set {
        if (field_ROMAJ != Language.ZeroStr(value, format_ROMAJ)) {
          field_ROMAJ = Language.ZeroStr(value, format_ROMAJ);
          isDirty_ROMAJ = true;
          if (eventUpdate_ROMAJ is object) eventUpdate_ROMAJ(this, null);
        }
      }
    }
    public event EventHandler eventUpdate_ROMAJ;
    public virtual string FormatSTYP {
      get {
        return "XXXXXXXXXX";
      }
    }
    /// <summary>
    /// Same pattern, with EditSTYP as the editor refreshed through BindControls.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual string STYP {
      get {
        return field_STYP;
      }
      set {
        if (field_STYP != Language.ZeroStr(value, format_STYP)) {
          field_STYP = Language.ZeroStr(value, format_STYP);
          isDirty_STYP = true;
          if (eventUpdate_STYP is object) eventUpdate_STYP(this, null);
        }
      }
    }
    public event EventHandler eventUpdate_STYP;
    /// <summary>
    /// Called by Run and at the end of DataInitialize; DataInitialize unsubscribes first, so each
    /// event keeps a single BindControls handler instead of piling up duplicates.
    /// </summary>
    private void RegisterUpdateHandlers() {
      eventUpdate_P_SLOWNIK += BindControls;
      eventUpdate_BEZ += BindControls;
      eventUpdate_SGRUP += BindControls;
      eventUpdate_SSGW += BindControls;
      eventUpdate_RODZWNP += BindControls;
      eventUpdate_SGRUPWNP += BindControls;
      eventUpdate_RODZDZ += BindControls;
      eventUpdate_SGRUPROMAJ += BindControls;
      eventUpdate_ROMAJ += BindControls;
      eventUpdate_STYP += BindControls;
    }
    /// <summary>
    /// Removing a handler that is not subscribed is a no-op for C# events, so Terminate can call
    /// this even if DataInitialize has already unsubscribed.
    /// </summary>
    private void UnregisterUpdateHandlers() {
      eventUpdate_P_SLOWNIK -= BindControls;
      eventUpdate_BEZ -= BindControls;
      eventUpdate_SGRUP -= BindControls;
      eventUpdate_SSGW -= BindControls;
      eventUpdate_RODZWNP -= BindControls;
      eventUpdate_SGRUPWNP -= BindControls;
      eventUpdate_RODZDZ -= BindControls;
      eventUpdate_SGRUPROMAJ -= BindControls;
      eventUpdate_ROMAJ -= BindControls;
      eventUpdate_STYP -= BindControls;
    }
    #endregion
    /// <summary>
    /// For each value, registers a display name, its type, a getter, a setter through the property
    /// (normalizing, flagging and notifying), a raw setter that writes the backing field with no
    /// normalization or dirty flag, and a dirty probe. The first entry is named "P SLOWNIK" with a
    /// space, unlike its property.
    /// </summary>
    private void RegisterFields() {
      reflect = new FieldStack(this, true);
      reflect.Register("P SLOWNIK", null, typeof(string), () => P_SLOWNIK, val => P_SLOWNIK = (string)val, val => field_P_SLOWNIK = (string)val, () => isDirty_P_SLOWNIK);
      reflect.Register("BEZ", null, typeof(string), () => BEZ, val => BEZ = (string)val, val => field_BEZ = (string)val, () => isDirty_BEZ);
      reflect.Register("SGRUP", null, typeof(string), () => SGRUP, val => SGRUP = (string)val, val => field_SGRUP = (string)val, () => isDirty_SGRUP);
      reflect.Register("SSGW", null, typeof(string), () => SSGW, val => SSGW = (string)val, val => field_SSGW = (string)val, () => isDirty_SSGW);
      reflect.Register("RODZWNP", null, typeof(string), () => RODZWNP, val => RODZWNP = (string)val, val => field_RODZWNP = (string)val, () => isDirty_RODZWNP);
      reflect.Register("SGRUPWNP", null, typeof(string), () => SGRUPWNP, val => SGRUPWNP = (string)val, val => field_SGRUPWNP = (string)val, () => isDirty_SGRUPWNP);
      reflect.Register("RODZDZ", null, typeof(string), () => RODZDZ, val => RODZDZ = (string)val, val => field_RODZDZ = (string)val, () => isDirty_RODZDZ);
      reflect.Register("SGRUPROMAJ", null, typeof(string), () => SGRUPROMAJ, val => SGRUPROMAJ = (string)val, val => field_SGRUPROMAJ = (string)val, () => isDirty_SGRUPROMAJ);
      reflect.Register("ROMAJ", null, typeof(string), () => ROMAJ, val => ROMAJ = (string)val, val => field_ROMAJ = (string)val, () => isDirty_ROMAJ);
      reflect.Register("STYP", null, typeof(string), () => STYP, val => STYP = (string)val, val => field_STYP = (string)val, () => isDirty_STYP);
    }
    /// <summary>
    /// Called after each row load, so values written by DataInitialize do not count as user edits.
    /// </summary>
    private void ResetDirty() {
      isDirty_P_SLOWNIK = false;
      isDirty_BEZ = false;
      isDirty_SGRUP = false;
      isDirty_SSGW = false;
      isDirty_RODZWNP = false;
      isDirty_SGRUPWNP = false;
      isDirty_RODZDZ = false;
      isDirty_SGRUPROMAJ = false;
      isDirty_ROMAJ = false;
      isDirty_STYP = false;
    }
    /// <summary>
    /// True if any one of the ten flags is set.
    /// </summary>
    private bool IsDirty() {
      bool dirty = false;
      dirty |= isDirty_P_SLOWNIK;
      dirty |= isDirty_BEZ;
      dirty |= isDirty_SGRUP;
      dirty |= isDirty_SSGW;
      dirty |= isDirty_RODZWNP;
      dirty |= isDirty_SGRUPWNP;
      dirty |= isDirty_RODZDZ;
      dirty |= isDirty_SGRUPROMAJ;
      dirty |= isDirty_ROMAJ;
      dirty |= isDirty_STYP;
      return dirty;
    }
    /// <summary>
    /// Factory used in place of the constructor; passes parentControl through to set parent.
    /// </summary>
    public static PlusSlowniki_do_definicji_ODP Provide(object parentControl) {
      return new PlusSlowniki_do_definicji_ODP(parentControl);
    }
    /// <summary>
    /// Turns binding off while the child Ile_strzalek task is created and run, so property events
    /// fired meanwhile do not push values into the editors. It then drains buffered keys with
    /// ProcessKeys(true) before turning binding back on.
    /// </summary>
    private void TaskInitialize() {
      executionControl.BindControls = false;
      TaskIle_strzalek = Ile_strzalek.Provide(this);
      TaskIle_strzalek.Run();
      ProcessKeys(true);
      executionControl.BindControls = true;
    }
    /// <summary>
    /// The IsActive check makes a second call do nothing.
    /// </summary>
    public virtual void TaskFinalize() {
      if (!executionControl.IsActive) {
        return;
      }
      executionControl.IsActive = false;
    }
    /// <summary>
    /// Runs after each successful row load. Clearing FinalizeRecord re-arms RowFinalize for the new
    /// record, and ProcessKeys(true) handles keys buffered during loading.
    /// </summary>
    public virtual void RowInitialize() {
      recordInitControl.Visible = false;
      executionControl.FinalizeRecord = false;
      ProcessKeys(true);
    }
    /// <summary>
    /// FinalizeRecord stops this from running twice per record; RowInitialize clears it again. Only
    /// when the last key was Enter does it copy the current value of field-stack input 0 into
    /// P_SLOWNIK, which can mark that value dirty and fire its update event.
    /// </summary>
    public virtual void RowFinalize() {
      if (executionControl.FinalizeRecord) {
        return;
      }
      executionControl.FinalizeRecord = true;
      if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEnter))
        P_SLOWNIK = reflect.FieldGetCurr<string>(reflect.FieldInp(0));
      ProcessKeys(true);
    }
    /// <summary>
    /// Order matters: the flow, init and terminate callbacks and the update handlers must be in
    /// place before ShowDialog, which runs InitializeForm through FormInitMethod.
    /// </summary>
    public virtual void Run() {
      executionControl = new ExecutionControl('M', true, true, true, true);
      executionControl.Flow = PerformGUI;
      executionControl.FormInitMethod = InitializeForm;
      executionControl.TerminateMethod = Terminate;
      RegisterUpdateHandlers();
      executionControl.ShowDialog(this);
    }
    /// <summary>
    /// Writes the backing field directly, so the startup value is normalized but not flagged dirty
    /// and raises no update event.
    /// </summary>
    public virtual void Run(string ParamP_SLOWNIK) {
      field_P_SLOWNIK = Language.ZeroStr(ParamP_SLOWNIK, FormatP_SLOWNIK);
      Run();
    }
    /// <summary>
    /// IsTerminating breaks the loop Terminate, CloseForm, Close, OnClosed, Terminate. Pending
    /// edits are committed with RowFinalize first, then the task and child are shut down, handlers
    /// removed and the form closed.
    /// </summary>
    public virtual void Terminate() {
      if (executionControl.IsTerminating) {
        return;
      }
      executionControl.IsTerminating = true;
      if (executionControl.IsEditing && IsDirty())
        RowFinalize();
      TaskFinalize();
      if (TaskIle_strzalek is object) TaskIle_strzalek.Terminate();
      executionControl.IsActive = false;
      UnregisterUpdateHandlers();
      CloseForm();
    }
    /// <summary>
    /// IsOnClosed is set before Terminate so that CloseForm does not call Close on a form that is
    /// already closing; focus then returns to the parent form.
    /// </summary>
    protected override void OnClosed(EventArgs e) {
      executionControl.IsOnClosed = true;
      Terminate();
      Runtime.FocusParent(this);
      base.OnClosed(e);
    }
    /// <summary>
    /// Closes the child's form first. Close is skipped when the form is hidden or when this call
    /// comes from OnClosed.
    /// </summary>
    public virtual void CloseForm() {
      if (TaskIle_strzalek is object) TaskIle_strzalek.CloseForm();
      if (Visible && !executionControl.IsOnClosed)
        Close();
    }
    /// <summary>
    /// Clicking the form background gives focus back to the current field while the task is active.
    /// </summary>
    private void PlusSlowniki_do_definicji_ODP_Click(object sender, EventArgs e) {
      if (executionControl.IsActive) {
        executionControl.FocusCurrent();
      }
    }
    /// <summary>
    /// Keys are disabled for the whole load. Any dirty record being edited is finalized first,
    /// unless no row has been loaded yet (CurrentDataRow -1). Binding is off while DataInitialize
    /// writes values, and on success the editors are bound, the dirty flags cleared so loaded
    /// values are not seen as edits, RowInitialize run, and the editors bound again to show
    /// anything RowInitialize changed.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber) {
      executionControl.DisableKeys = true;
      if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1) {
        RowFinalize();
      }
      executionControl.BindControls = false;
      bool ok = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      bool error = false;
      executionControl.BindControls = true;
      if (ok && !error) {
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
    /// Update handlers are removed while values are written so BindControls is not triggered ten
    /// times mid-load; RowLoadData binds once afterwards. BEZ gets an empty string and each other
    /// editor's value gets its own name, all normalized by the setters.
    /// </summary>
    private bool DataInitialize(int RowNumber) {
      UnregisterUpdateHandlers();
      BEZ = "";
      SGRUP = "SGRUP";
      SSGW = "SSGW";
      RODZWNP = "RODZWNP";
      SGRUPWNP = "SGRUPWNP";
      RODZDZ = "RODZDZ";
      SGRUPROMAJ = "SGRUPROMAJ";
      ROMAJ = "ROMAJ";
      STYP = "STYP";
      RegisterUpdateHandlers();
      return true;
    }
    /// <summary>
    /// Passes keys to the child task first, then handles at most one buffered key string per pass
    /// under DisableKeys, which the finally block always restores. When a handler consumes the keys
    /// it sets them to null, and that null is what the later checks and the send-back receive. The
    /// trailing recursive call handles further buffered keys and stops once the buffer is empty or
    /// keys cannot be accepted.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack) {
      try {
        if (TaskIle_strzalek is object) TaskIle_strzalek.ProcessKeys(sendKeyBack);
        // If the controller refuses keys, the whole buffer is discarded rather than left for
        // later.
        if (!executionControl.CanAcceptKeys(this, recordInitControl)) {
          Keyboard.KeyClear();
          return false;
        }
        executionControl.DisableKeys = true;
        // Peeks before taking the buffer so that an empty buffer returns without consuming
        // anything.
        string keys = Keyboard.PeekKeyBuffer();
        if (string.IsNullOrEmpty(keys)) {
          return false;
        }
        keys = Keyboard.PoolKeyBuffer();
        // The main program gets the first chance at the keys; if it handles them, no local event
        // runs.
        if (Main_Program.Main_Program.This.ProcessKeys(keys, this))
          keys = null;
        if (Keyboard.IsEventKey(keys, EventDefs.EventClose)) {
          Terminate();
          keys = null;
        }
        // Cancel and refresh both reload row 0; if the reload fails the dialog closes.
        if (Keyboard.IsEventKey(keys, EventDefs.EventCancel)) {
          if (RowLoadData(0)) {
            BindControls();
          } else {
            Terminate();
          }
          keys = null;
        }
        if (Keyboard.IsEventKey(keys, EventDefs.EventExit)) {
          Terminate();
          keys = null;
        }
        if (Keyboard.IsEventKey(keys, EventDefs.EventViewRefresh)) {
          if (RowLoadData(0)) {
            BindControls();
          } else {
            Terminate();
          }
          keys = null;
        }
        // Select commits the record and closes the dialog; the Pobierz button triggers this path
        // by queuing EventSelect.
        if (Keyboard.IsEventKey(keys, EventDefs.EventSelect)) {
          RowFinalize();
          Terminate();
          keys = null;
        }
        // When the active control does not use the key itself, focus moves back by sending
        // Shift+Tab.
        if (Keyboard.IsEventKey(keys, EventDefs.EventPreviousField)) {
          if (!Keyboard.AcceptsKey(keys, this.ActiveControl))
            Keyboard.SendShiftTabKey();
          keys = null;
        }
        // Returning true only when called with sendKeyBack false lets ProcessCmdKey report the key
        // as handled after focus has moved forward.
        if (Keyboard.IsEventKey(keys, EventDefs.EventNextField)) {
          if (!Keyboard.AcceptsKey(keys, this.ActiveControl) && SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack)
            return true;
          keys = null;
        }
        // Anything not handled locally goes to the global handlers; the remainder is re-sent only
        // when sendKeyBack is true.
        keys = GlobalEventHandler.HandleGlobalEvents(keys);
        if (sendKeyBack && keys is object)
          Keyboard.SendKeys(keys);
      } finally {
        executionControl.DisableKeys = false;
      }
      ProcessKeys(sendKeyBack);
      return false;
    }
    /// <summary>
    /// The form-init callback from ShowDialog. After the child task starts and row 0 loads, the
    /// flow runs from no previous control to the active one; when the load failed the dialog
    /// terminates right after binding.
    /// </summary>
    private void InitializeForm() {
      bool bool_DataLoaded = true;
      TaskInitialize();
      bool_DataLoaded = RowLoadData(0);
      executionControl.ExecuteFlow(this, null, ActiveControl);
      BindControls();
      if (!bool_DataLoaded) {
        Terminate();
      }
    }
    private void PlusSlowniki_do_definicji_ODP_Shown(object sender, EventArgs e) {
    }
    /// <summary>
    /// Flow callback. When the flow reaches recordFinalizeControl's tab index (13), the record is
    /// over, so it recurses with index 0 (which does not match and returns) and wraps focus to the
    /// first tab stop. Both paths return true.
    /// </summary>
    public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
      if (tabIndex == recordFinalizeControl.TabIndex) {
        PerformGUI(0, true, true);
        SelectNextControl(this, true, true, true, true);
      }
      return true;
    }
    private void PlusSlowniki_do_definicji_ODP_KeyDown(object sender, KeyEventArgs e) {
      KMPRuntime.Lang.Keyboard.KeyPut(e.KeyData);
      ProcessKeys(false);
    }
    /// <summary>
    /// Event-handler signature that lets the update events call the parameterless BindControls.
    /// </summary>
    public virtual void BindControls(object sender, EventArgs e) {
      BindControls();
    }
    /// <summary>
    /// Does nothing before Run has created the controller or while a load has binding switched off.
    /// SetTextIfDifferent copies each of the nine shown values into its editor; P_SLOWNIK has no
    /// editor.
    /// </summary>
    private void BindControls() {
      if (executionControl is null || !executionControl.BindControls)
        return;
      string str_Local_0 = BEZ;
      EditBEZ.SetTextIfDifferent(str_Local_0);
      string str_Local_1 = SGRUP;
      EditSGRUP.SetTextIfDifferent(str_Local_1);
      string str_Local_2 = SSGW;
      EditSSGW.SetTextIfDifferent(str_Local_2);
      string str_Local_3 = RODZWNP;
      EditRODZWNP.SetTextIfDifferent(str_Local_3);
      string str_Local_4 = SGRUPWNP;
      EditSGRUPWNP.SetTextIfDifferent(str_Local_4);
      string str_Local_5 = RODZDZ;
      EditRODZDZ.SetTextIfDifferent(str_Local_5);
      string str_Local_6 = SGRUPROMAJ;
      EditSGRUPROMAJ.SetTextIfDifferent(str_Local_6);
      string str_Local_7 = ROMAJ;
      EditROMAJ.SetTextIfDifferent(str_Local_7);
      string str_Local_8 = STYP;
      EditSTYP.SetTextIfDifferent(str_Local_8);
      Runtime.UpdateActiveControl(this);
    }
    /// <summary>
    /// Records the entered editor as current and clears the status line when focus really moved to
    /// a different control. The other Enter handlers below follow the same steps.
    /// </summary>
    private void EditBEZ_Enter(object sender, EventArgs e) {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
    /// <summary>
    /// The editor text is copied back only for an enabled, writable, user-modified editor while
    /// binding is on. InitializeComponent makes every editor read-only, so this is skipped unless
    /// ReadOnly is cleared first. The flow then runs from this editor to the newly active control.
    /// </summary>
    private void EditBEZ_Validated(object sender, EventArgs e) {
      if (executionControl.BindControls && EditBEZ.Enabled && !EditBEZ.ReadOnly && EditBEZ.IsUserModified) {
        BEZ = EditBEZ.Text;
      }
      executionControl.PreviousControl = EditBEZ;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
    }
    private void EditSGRUP_Enter(object sender, EventArgs e) {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
    /// <summary>
    /// Same copy-back guard and flow step as EditBEZ_Validated, for SGRUP.
    /// </summary>
    private void EditSGRUP_Validated(object sender, EventArgs e) {
      if (executionControl.BindControls && EditSGRUP.Enabled && !EditSGRUP.ReadOnly && EditSGRUP.IsUserModified) {
        SGRUP = EditSGRUP.Text;
      }
      executionControl.PreviousControl = EditSGRUP;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
    }
    private void EditSSGW_Enter(object sender, EventArgs e) {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
    /// <summary>
    /// Same copy-back guard and flow step as EditBEZ_Validated, for SSGW.
    /// </summary>
    private void EditSSGW_Validated(object sender, EventArgs e) {
      if (executionControl.BindControls && EditSSGW.Enabled && !EditSSGW.ReadOnly && EditSSGW.IsUserModified) {
        SSGW = EditSSGW.Text;
      }
      executionControl.PreviousControl = EditSSGW;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
    }
    private void EditRODZWNP_Enter(object sender, EventArgs e) {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
    /// <summary>
    /// Same copy-back guard and flow step as EditBEZ_Validated, for RODZWNP.
    /// </summary>
    private void EditRODZWNP_Validated(object sender, EventArgs e) {
      if (executionControl.BindControls && EditRODZWNP.Enabled && !EditRODZWNP.ReadOnly && EditRODZWNP.IsUserModified) {
        RODZWNP = EditRODZWNP.Text;
      }
      executionControl.PreviousControl = EditRODZWNP;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
    }
    private void EditSGRUPWNP_Enter(object sender, EventArgs e) {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
    /// <summary>
    /// Same copy-back guard and flow step as EditBEZ_Validated, for SGRUPWNP.
    /// </summary>
    private void EditSGRUPWNP_Validated(object sender, EventArgs e) {
      if (executionControl.BindControls && EditSGRUPWNP.Enabled && !EditSGRUPWNP.ReadOnly && EditSGRUPWNP.IsUserModified) {
        SGRUPWNP = EditSGRUPWNP.Text;
      }
      executionControl.PreviousControl = EditSGRUPWNP;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
    }
    private void EditRODZDZ_Enter(object sender, EventArgs e) {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
    /// <summary>
    /// Same copy-back guard and flow step as EditBEZ_Validated, for RODZDZ.
    /// </summary>
    private void EditRODZDZ_Validated(object sender, EventArgs e) {
      if (executionControl.BindControls && EditRODZDZ.Enabled && !EditRODZDZ.ReadOnly && EditRODZDZ.IsUserModified) {
        RODZDZ = EditRODZDZ.Text;
      }
      executionControl.PreviousControl = EditRODZDZ;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
    }
    private void EditSGRUPROMAJ_Enter(object sender, EventArgs e) {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
    /// <summary>
    /// Same copy-back guard and flow step as EditBEZ_Validated, for SGRUPROMAJ.
    /// </summary>
    private void EditSGRUPROMAJ_Validated(object sender, EventArgs e) {
      if (executionControl.BindControls && EditSGRUPROMAJ.Enabled && !EditSGRUPROMAJ.ReadOnly && EditSGRUPROMAJ.IsUserModified) {
        SGRUPROMAJ = EditSGRUPROMAJ.Text;
      }
      executionControl.PreviousControl = EditSGRUPROMAJ;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
    }
    private void EditROMAJ_Enter(object sender, EventArgs e) {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
    /// <summary>
    /// Same copy-back guard and flow step as EditBEZ_Validated, for ROMAJ.
    /// </summary>
    private void EditROMAJ_Validated(object sender, EventArgs e) {
      if (executionControl.BindControls && EditROMAJ.Enabled && !EditROMAJ.ReadOnly && EditROMAJ.IsUserModified) {
        ROMAJ = EditROMAJ.Text;
      }
      executionControl.PreviousControl = EditROMAJ;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
    }
    private void EditSTYP_Enter(object sender, EventArgs e) {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
    /// <summary>
    /// Same copy-back guard and flow step as EditBEZ_Validated, for STYP.
    /// </summary>
    private void EditSTYP_Validated(object sender, EventArgs e) {
      if (executionControl.BindControls && EditSTYP.Enabled && !EditSTYP.ReadOnly && EditSTYP.IsUserModified) {
        STYP = EditSTYP.Text;
      }
      executionControl.PreviousControl = EditSTYP;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
    }
    private void ButtonPobierz_Enter(object sender, EventArgs e) {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
    private void ButtonPobierz_Validated(object sender, EventArgs e) {
      executionControl.PreviousControl = ButtonPobierz;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
    }
    /// <summary>
    /// Focus returns to the previously active field before EventSelect is queued, so ProcessKeys
    /// finalizes the record with that field current and then terminates the dialog.
    /// </summary>
    private void ButtonPobierz_Click(object sender, EventArgs e) {
      if (executionControl.PreviousControl is object) Runtime.Focus(executionControl.PreviousControl);
      executionControl.SetReentryToPreviousControl();
      KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventSelect);
      ProcessKeys(true);
    }
    private void recordInitControl_Validated(object sender, EventArgs e) {
      if (executionControl.PreviousControl !=  sender ) {
        executionControl.PreviousControl = (Control)sender;
        executionControl.CurrentControl = ActiveControl;
        executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
      }
    }
    private void recordFinalizeControl_Enter(object sender, EventArgs e) {
    }
    /// <summary>
    /// Every command key not marked to be ignored is pushed into the runtime buffer and processed
    /// at once; true stops WinForms from handling the key further.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
      if (Keyboard.IgnoreNextKey(keyData)) {
        return base.ProcessCmdKey(ref msg, keyData);
      }
      Keyboard.KeyPress(keyData);
      if (ProcessKeys(false)) {
        return true;
      }
      return base.ProcessCmdKey(ref msg, keyData);
    }
    /// <summary>
    /// Disposes the designer container only on explicit disposal, then lets the base form release
    /// its resources.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && !(components is null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    /// <summary>
    /// Lays out nine read-only editors at x=20, 26 pixels apart from y=13, each with its label at
    /// x=110 and tab indexes 3 to 11 from top to bottom. Labels and the button take no tab stop.
    /// The two park controls sit off-screen at (-500,-500) with tab indexes 0 and 13 around the
    /// editors, and KeyPreview lets the form see keys before its controls.
    /// </summary>
    private void InitializeComponent() {
      EditBEZ = new TextEditor();
      Labelbrak = new WideLabel();
      EditSGRUP = new TextEditor();
      Labelgrupy_KRST = new WideLabel();
      EditSSGW = new TextEditor();
      Labelspos_gosp_wykorz_ = new WideLabel();
      EditRODZWNP = new TextEditor();
      Labelrodzaje_WNP = new WideLabel();
      EditSGRUPWNP = new TextEditor();
      Labelgrupy_WNP = new WideLabel();
      EditRODZDZ = new TextEditor();
      Labelrodzaje_dzialalnosci = new WideLabel();
      EditSGRUPROMAJ = new TextEditor();
      Labelgrupy_rodz_majatku = new WideLabel();
      EditROMAJ = new TextEditor();
      Labelrodzaje_majatku = new WideLabel();
      EditSTYP = new TextEditor();
      Labeltypy = new WideLabel();
      ButtonPobierz = new WideButton();
      recordFinalizeControl = new CursorParkControl();
      recordInitControl = new CursorParkControl();
      this.SuspendLayout();
      //
      // EditBEZ
      //
      EditBEZ.BackColor = SystemColors.ButtonFace;
      EditBEZ.Border3DStyle = Border3DStyle.SunkenOuter;
      EditBEZ.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
      EditBEZ.ForeColor = SystemColors.WindowText;
      EditBEZ.Location = new Point(20, 13);
      EditBEZ.Mask = "XXXXXXXXXX";
      EditBEZ.Name = "EditBEZ";
      EditBEZ.ReadOnly = true;
      EditBEZ.Size = new Size(78, 15);
      EditBEZ.TabIndex = 3;
      EditBEZ.TabStop = true;
      EditBEZ.Enter += EditBEZ_Enter;
      EditBEZ.Validated += EditBEZ_Validated;
      //
      // Labelbrak
      //
      Labelbrak.AllowBreak = true;
      Labelbrak.BackColor = SystemColors.ButtonFace;
      Labelbrak.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
      Labelbrak.ForeColor = SystemColors.WindowText;
      Labelbrak.Location = new Point(110, 13);
      Labelbrak.Name = "Labelbrak";
      Labelbrak.Size = new Size(26, 13);
      Labelbrak.TabIndex = 0;
      Labelbrak.TabStop = false;
      Labelbrak.Text = "brak";
      //
      // EditSGRUP
      //
      EditSGRUP.BackColor = SystemColors.ButtonFace;
      EditSGRUP.Border3DStyle = Border3DStyle.SunkenOuter;
      EditSGRUP.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
      EditSGRUP.ForeColor = SystemColors.WindowText;
      EditSGRUP.Location = new Point(20, 39);
      EditSGRUP.Mask = "XXXXXXXXXX";
      EditSGRUP.Name = "EditSGRUP";
      EditSGRUP.ReadOnly = true;
      EditSGRUP.Size = new Size(78, 15);
      EditSGRUP.TabIndex = 4;
      EditSGRUP.TabStop = true;
      EditSGRUP.Enter += EditSGRUP_Enter;
      EditSGRUP.Validated += EditSGRUP_Validated;
      //
      // Labelgrupy_KRST
      //
      Labelgrupy_KRST.AllowBreak = true;
      Labelgrupy_KRST.BackColor = SystemColors.ButtonFace;
      Labelgrupy_KRST.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
      Labelgrupy_KRST.ForeColor = SystemColors.WindowText;
      Labelgrupy_KRST.Location = new Point(110, 39);
      Labelgrupy_KRST.Name = "Labelgrupy_KRST";
      Labelgrupy_KRST.Size = new Size(62, 13);
      Labelgrupy_KRST.TabIndex = 0;
      Labelgrupy_KRST.TabStop = false;
      Labelgrupy_KRST.Text = "grupy KRŚT";
      //
      // EditSSGW
      //
      EditSSGW.BackColor = SystemColors.ButtonFace;
      EditSSGW.Border3DStyle = Border3DStyle.SunkenOuter;
      EditSSGW.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
      EditSSGW.ForeColor = SystemColors.WindowText;
      EditSSGW.Location = new Point(20, 65);
      EditSSGW.Mask = "XXXXXXXXXX";
      EditSSGW.Name = "EditSSGW";
      EditSSGW.ReadOnly = true;
      EditSSGW.Size = new Size(78, 15);
      EditSSGW.TabIndex = 5;
      EditSSGW.TabStop = true;
      EditSSGW.Enter += EditSSGW_Enter;
      EditSSGW.Validated += EditSSGW_Validated;
      //
      // Labelspos_gosp_wykorz_
      //
      Labelspos_gosp_wykorz_.AllowBreak = true;
      Labelspos_gosp_wykorz_.BackColor = SystemColors.ButtonFace;
      Labelspos_gosp_wykorz_.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
      Labelspos_gosp_wykorz_.ForeColor = SystemColors.WindowText;
      Labelspos_gosp_wykorz_.Location = new Point(110, 65);
      Labelspos_gosp_wykorz_.Name = "Labelspos_gosp_wykorz_";
      Labelspos_gosp_wykorz_.Size = new Size(92, 13);
      Labelspos_gosp_wykorz_.TabIndex = 0;
      Labelspos_gosp_wykorz_.TabStop = false;
      Labelspos_gosp_wykorz_.Text = "spos.gosp.wykorz.";
      //
      // EditRODZWNP
      //
      EditRODZWNP.BackColor = SystemColors.ButtonFace;
      EditRODZWNP.Border3DStyle = Border3DStyle.SunkenOuter;
      EditRODZWNP.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
      EditRODZWNP.ForeColor = SystemColors.WindowText;
      EditRODZWNP.Location = new Point(20, 91);
      EditRODZWNP.Mask = "XXXXXXXXXX";
      EditRODZWNP.Name = "EditRODZWNP";
      EditRODZWNP.ReadOnly = true;
      EditRODZWNP.Size = new Size(78, 15);
      EditRODZWNP.TabIndex = 6;
      EditRODZWNP.TabStop = true;
      EditRODZWNP.Enter += EditRODZWNP_Enter;
      EditRODZWNP.Validated += EditRODZWNP_Validated;
      //
      // Labelrodzaje_WNP
      //
      Labelrodzaje_WNP.AllowBreak = true;
      Labelrodzaje_WNP.BackColor = SystemColors.ButtonFace;
      Labelrodzaje_WNP.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
      Labelrodzaje_WNP.ForeColor = SystemColors.WindowText;
      Labelrodzaje_WNP.Location = new Point(110, 91);
      Labelrodzaje_WNP.Name = "Labelrodzaje_WNP";
      Labelrodzaje_WNP.Size = new Size(68, 13);
      Labelrodzaje_WNP.TabIndex = 0;
      Labelrodzaje_WNP.TabStop = false;
      Labelrodzaje_WNP.Text = "rodzaje WNP";
      //
      // EditSGRUPWNP
      //
      EditSGRUPWNP.BackColor = SystemColors.ButtonFace;
      EditSGRUPWNP.Border3DStyle = Border3DStyle.SunkenOuter;
      EditSGRUPWNP.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
      EditSGRUPWNP.ForeColor = SystemColors.WindowText;
      EditSGRUPWNP.Location = new Point(20, 117);
      EditSGRUPWNP.Mask = "XXXXXXXXXX";
      EditSGRUPWNP.Name = "EditSGRUPWNP";
      EditSGRUPWNP.ReadOnly = true;
      EditSGRUPWNP.Size = new Size(78, 15);
      EditSGRUPWNP.TabIndex = 7;
      EditSGRUPWNP.TabStop = true;
      EditSGRUPWNP.Enter += EditSGRUPWNP_Enter;
      EditSGRUPWNP.Validated += EditSGRUPWNP_Validated;
      //
      // Labelgrupy_WNP
      //
      Labelgrupy_WNP.AllowBreak = true;
      Labelgrupy_WNP.BackColor = SystemColors.ButtonFace;
      Labelgrupy_WNP.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
      Labelgrupy_WNP.ForeColor = SystemColors.WindowText;
      Labelgrupy_WNP.Location = new Point(110, 117);
      Labelgrupy_WNP.Name = "Labelgrupy_WNP";
      Labelgrupy_WNP.Size = new Size(60, 13);
      Labelgrupy_WNP.TabIndex = 0;
      Labelgrupy_WNP.TabStop = false;
      Labelgrupy_WNP.Text = "grupy WNP";
      //
      // EditRODZDZ
      //
      EditRODZDZ.BackColor = SystemColors.ButtonFace;
      EditRODZDZ.Border3DStyle = Border3DStyle.SunkenOuter;
      EditRODZDZ.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
      EditRODZDZ.ForeColor = SystemColors.WindowText;
      EditRODZDZ.Location = new Point(20, 143);
      EditRODZDZ.Mask = "XXXXXXXXXX";
      EditRODZDZ.Name = "EditRODZDZ";
      EditRODZDZ.ReadOnly = true;
      EditRODZDZ.Size = new Size(78, 15);
      EditRODZDZ.TabIndex = 8;
      EditRODZDZ.TabStop = true;
      EditRODZDZ.Enter += EditRODZDZ_Enter;
      EditRODZDZ.Validated += EditRODZDZ_Validated;
      //
      // Labelrodzaje_dzialalnosci
      //
      Labelrodzaje_dzialalnosci.AllowBreak = true;
      Labelrodzaje_dzialalnosci.BackColor = SystemColors.ButtonFace;
      Labelrodzaje_dzialalnosci.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
      Labelrodzaje_dzialalnosci.ForeColor = SystemColors.WindowText;
      Labelrodzaje_dzialalnosci.Location = new Point(110, 143);
      Labelrodzaje_dzialalnosci.Name = "Labelrodzaje_dzialalnosci";
      Labelrodzaje_dzialalnosci.Size = new Size(98, 13);
      Labelrodzaje_dzialalnosci.TabIndex = 0;
      Labelrodzaje_dzialalnosci.TabStop = false;
      Labelrodzaje_dzialalnosci.Text = "rodzaje działalności";
      //
      // EditSGRUPROMAJ
      //
      EditSGRUPROMAJ.BackColor = SystemColors.ButtonFace;
      EditSGRUPROMAJ.Border3DStyle = Border3DStyle.SunkenOuter;
      EditSGRUPROMAJ.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
      EditSGRUPROMAJ.ForeColor = SystemColors.WindowText;
      EditSGRUPROMAJ.Location = new Point(20, 169);
      EditSGRUPROMAJ.Mask = "XXXXXXXXXX";
      EditSGRUPROMAJ.Name = "EditSGRUPROMAJ";
      EditSGRUPROMAJ.ReadOnly = true;
      EditSGRUPROMAJ.Size = new Size(78, 15);
      EditSGRUPROMAJ.TabIndex = 9;
      EditSGRUPROMAJ.TabStop = true;
      EditSGRUPROMAJ.Enter += EditSGRUPROMAJ_Enter;
      EditSGRUPROMAJ.Validated += EditSGRUPROMAJ_Validated;
      //
      // Labelgrupy_rodz_majatku
      //
      Labelgrupy_rodz_majatku.AllowBreak = true;
      Labelgrupy_rodz_majatku.BackColor = SystemColors.ButtonFace;
      Labelgrupy_rodz_majatku.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
      Labelgrupy_rodz_majatku.ForeColor = SystemColors.WindowText;
      Labelgrupy_rodz_majatku.Location = new Point(110, 169);
      Labelgrupy_rodz_majatku.Name = "Labelgrupy_rodz_majatku";
      Labelgrupy_rodz_majatku.Size = new Size(94, 13);
      Labelgrupy_rodz_majatku.TabIndex = 0;
      Labelgrupy_rodz_majatku.TabStop = false;
      Labelgrupy_rodz_majatku.Text = "grupy rodz.majątku";
      //
      // EditROMAJ
      //
      EditROMAJ.BackColor = SystemColors.ButtonFace;
      EditROMAJ.Border3DStyle = Border3DStyle.SunkenOuter;
      EditROMAJ.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
      EditROMAJ.ForeColor = SystemColors.WindowText;
      EditROMAJ.Location = new Point(20, 195);
      EditROMAJ.Mask = "XXXXXXXXXX";
      EditROMAJ.Name = "EditROMAJ";
      EditROMAJ.ReadOnly = true;
      EditROMAJ.Size = new Size(78, 15);
      EditROMAJ.TabIndex = 10;
      EditROMAJ.TabStop = true;
      EditROMAJ.Enter += EditROMAJ_Enter;
      EditROMAJ.Validated += EditROMAJ_Validated;
      //
      // Labelrodzaje_majatku
      //
      Labelrodzaje_majatku.AllowBreak = true;
      Labelrodzaje_majatku.BackColor = SystemColors.ButtonFace;
      Labelrodzaje_majatku.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
      Labelrodzaje_majatku.ForeColor = SystemColors.WindowText;
      Labelrodzaje_majatku.Location = new Point(110, 195);
      Labelrodzaje_majatku.Name = "Labelrodzaje_majatku";
      Labelrodzaje_majatku.Size = new Size(79, 13);
      Labelrodzaje_majatku.TabIndex = 0;
      Labelrodzaje_majatku.TabStop = false;
      Labelrodzaje_majatku.Text = "rodzaje majątku";
      //
      // EditSTYP
      //
      EditSTYP.BackColor = SystemColors.ButtonFace;
      EditSTYP.Border3DStyle = Border3DStyle.SunkenOuter;
      EditSTYP.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
      EditSTYP.ForeColor = SystemColors.WindowText;
      EditSTYP.Location = new Point(20, 221);
      EditSTYP.Mask = "XXXXXXXXXX";
      EditSTYP.Name = "EditSTYP";
      EditSTYP.ReadOnly = true;
      EditSTYP.Size = new Size(78, 15);
      EditSTYP.TabIndex = 11;
      EditSTYP.TabStop = true;
      EditSTYP.Enter += EditSTYP_Enter;
      EditSTYP.Validated += EditSTYP_Validated;
      //
      // Labeltypy
      //
      Labeltypy.AllowBreak = true;
      Labeltypy.BackColor = SystemColors.ButtonFace;
      Labeltypy.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
      Labeltypy.ForeColor = SystemColors.WindowText;
      Labeltypy.Location = new Point(110, 221);
      Labeltypy.Name = "Labeltypy";
      Labeltypy.Size = new Size(24, 13);
      Labeltypy.TabIndex = 0;
      Labeltypy.TabStop = false;
      Labeltypy.Text = "typy";
      //
      // ButtonPobierz
      //
      ButtonPobierz.BackColor = SystemColors.Control;
      ButtonPobierz.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
      ButtonPobierz.ForeColor = SystemColors.ControlText;
      ButtonPobierz.Location = new Point(125, 247);
      ButtonPobierz.Name = "ButtonPobierz";
      ButtonPobierz.Size = new Size(96, 23);
      ButtonPobierz.TabIndex = 0;
      ButtonPobierz.TabStop = false;
      ButtonPobierz.Text = "Pobierz";
      ButtonPobierz.Click += ButtonPobierz_Click;
      //
      // recordFinalizeControl
      //
      recordFinalizeControl.Location = new Point(-500, -500);
      recordFinalizeControl.Name = "recordFinalizeControl";
      recordFinalizeControl.Size = new Size(10, 20);
      recordFinalizeControl.TabIndex = 13;
      recordFinalizeControl.Enter += recordFinalizeControl_Enter;
      //
      // recordInitControl
      //
      recordInitControl.Location = new Point(-500, -500);
      recordInitControl.Name = "recordInitControl";
      recordInitControl.Size = new Size(10, 20);
      recordInitControl.TabIndex = 0;
      //
      // PlusSlowniki_do_definicji_ODP
      //
      this.AutoScroll = true;
      this.BackColor = SystemColors.ButtonFace;
      this.ClientSize = new Size(254, 286);
      this.Controls.Add(ButtonPobierz);
      this.Controls.Add(Labeltypy);
      this.Controls.Add(EditSTYP);
      this.Controls.Add(Labelrodzaje_majatku);
      this.Controls.Add(EditROMAJ);
      this.Controls.Add(Labelgrupy_rodz_majatku);
      this.Controls.Add(EditSGRUPROMAJ);
      this.Controls.Add(Labelrodzaje_dzialalnosci);
      this.Controls.Add(EditRODZDZ);
      this.Controls.Add(Labelgrupy_WNP);
      this.Controls.Add(EditSGRUPWNP);
      this.Controls.Add(Labelrodzaje_WNP);
      this.Controls.Add(EditRODZWNP);
      this.Controls.Add(Labelspos_gosp_wykorz_);
      this.Controls.Add(EditSSGW);
      this.Controls.Add(Labelgrupy_KRST);
      this.Controls.Add(EditSGRUP);
      this.Controls.Add(Labelbrak);
      this.Controls.Add(EditBEZ);
      this.Controls.Add(recordFinalizeControl);
      this.Controls.Add(recordInitControl);
      this.ForeColor = SystemColors.WindowText;
      this.FormBorderStyle = FormBorderStyle.Sizable;
      this.KeyPreview = true;
      this.Location = new Point(280, 34);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.MinimumSize = new Size(1, 1);
      this.Name = "PlusSlowniki_do_definicji_ODP";
      this.ShowInTaskbar = false;
      this.StartPosition = FormStartPosition.Manual;
      this.Text = "Słowniki w definicji";
      this.Click += PlusSlowniki_do_definicji_ODP_Click;
      this.Shown += PlusSlowniki_do_definicji_ODP_Shown;
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
