/*
 * Runs a list-and-detail screen over the supplier table tableAMSlDost, filtered to the year held
 * by the parent P_Dostawcy. Provide hands out one shared instance. Run gives control to an
 * ExecutionControl: its FormInitMethod, InitializeForm, queries the data and fills the grid, and
 * its Flow, PerformGUI, moves to the next row when the tab order reaches the parked finalize
 * control. DataInitialize copies each row from the data source into tableAMSlDost, and
 * BindControls copies it on to the editors whenever a table field or a v_ label field raises its
 * update event. Typed keys and keys queued by button clicks all pass through ProcessKeys, which
 * starts the Edycja, Kasuj, Klucz and Szukaj subtasks and handles navigation, refresh, delete and
 * select.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using KMPRuntime.Attribute;
namespace ZenteNor.P_Dostawcy
{
  public partial class Obsluga_wykazu : Form
  {
    /// <summary>
    /// Each v_ string property is normalised through Language.ZeroStr with its own format constant,
    /// both when it is initialised and on every write, so the stored text always matches that
    /// format.
    /// </summary>
    private const string format_v_usun = "XXXXXXX";
    private const string format_v_dopisz = "XXXXXXXXX";
    private const string format_v_modyfikuj = "XXXXXX";
    private const string format_v_drukuj = "XXXXXXX";
    private const string format_v_szukaj = "XXXXXXXXX";
    private const string format_v_klucz = "XXXXXXXX";
    private const string format_v_wybor = "XXXXXXXX";
    private const string format_v_sa_rekordy = "X";
    /// <summary>
    /// Shared instance handed out by Provide; OnClosed clears it so the next Provide builds a fresh
    /// form.
    /// </summary>
    private static Obsluga_wykazu singleton = null;
    /// <summary>
    /// Created in Run. BindControls returns early while it is null, so table events raised before
    /// Run change no controls.
    /// </summary>
    public ExecutionControl executionControl = null;
    /// <summary>
    /// Built by RegisterFields, which binds each table field and each v_ field to getter, setter,
    /// raw-field setter and dirty-flag delegates.
    /// </summary>
    public FieldStack reflect = null;
    /// <summary>
    /// Dirty flags are set only by the property setters when a value really changes, cleared by
    /// ResetDirty and read through IsDirty to decide whether a pending row must be finalised.
    /// </summary>
    public bool isDirty_v_usun = false;
    public bool isDirty_v_dopisz = false;
    public bool isDirty_v_modyfikuj = false;
    public bool isDirty_v_drukuj = false;
    public bool isDirty_v_szukaj = false;
    public bool isDirty_v_klucz = false;
    public bool isDirty_v_wybor = false;
    public bool field_v_sa_rekordy = false;
    public bool isDirty_v_sa_rekordy = false;
    [ParentProgram(false, true)]
    public P_Dostawcy parent = default(P_Dostawcy);
    /// <summary>
    /// Row source returned by tableAMSlDost.GetSource in InitDatabase. While it is null,
    /// DataInitialize reports no row for any index.
    /// </summary>
    public DataEngine DataSourcetableAMSlDost = null;
    /// <summary>
    /// Holds the current row's values. ResetData replaces this object, so every event subscription
    /// and FieldStack registration on it must be made again afterwards.
    /// </summary>
    public RalsaDex.TableAMSlDost tableAMSlDost = new RalsaDex.TableAMSlDost();
    /// <summary>
    /// Child tasks started from keys or buttons. Each non-null one is terminated in Terminate and
    /// closed in CloseForm.
    /// </summary>
    public Edycja TaskEdycja = null;
    public Kasuj TaskKasuj = null;
    public Klucz TaskKlucz = null;
    public Szukaj TaskSzukaj = null;
    public string field_v_usun = Language.ZeroStr("", format_v_usun);
    public string field_v_dopisz = Language.ZeroStr("", format_v_dopisz);
    public string field_v_modyfikuj = Language.ZeroStr("", format_v_modyfikuj);
    public string field_v_drukuj = Language.ZeroStr("", format_v_drukuj);
    public string field_v_szukaj = Language.ZeroStr("", format_v_szukaj);
    public string field_v_klucz = Language.ZeroStr("", format_v_klucz);
    public string field_v_wybor = Language.ZeroStr("", format_v_wybor);
    /// <summary>
    /// This constructor leaves parent null, and RegisterUpdateHandlers dereferences parent, so
    /// parent must be assigned before Run.
    /// </summary>
    public Obsluga_wykazu()
    {
      InitializeComponent();
      RegisterFields();
      // Runs after InitializeComponent because the grid object only exists once the designer code
      // has created it.
      TableObsluga_wykazu.parentTask = this;
    }
    public Obsluga_wykazu(P_Dostawcy parentControl)
    {
      InitializeComponent();
      // parent is set before RegisterFields so that anything registered there already sees the
      // owning program.
      parent = parentControl;
      RegisterFields();
      TableObsluga_wykazu.parentTask = this;
    }
    public virtual string Formatv_usun
    {
      get { return format_v_usun; }
    }
    /// <summary>
    /// Setter pattern shared by every v_ string property: the incoming value is normalised first,
    /// and only when the result differs from the stored field is the field updated, the dirty flag
    /// set and the update event raised. Writing an equal value therefore fires no event and
    /// triggers no BindControls.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_usun
    {
      get { return field_v_usun; }
      set
      {
        if (field_v_usun != Language.ZeroStr(value, format_v_usun))
        {
          field_v_usun = Language.ZeroStr(value, format_v_usun);
          isDirty_v_usun = true;
          if (eventUpdate_v_usun != null) eventUpdate_v_usun(this, null);
        }
      }
    }
    public virtual string Formatv_dopisz
    {
      get { return format_v_dopisz; }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_dopisz
    {
      get { return field_v_dopisz; }
      set
      {
        if (field_v_dopisz != Language.ZeroStr(value, format_v_dopisz))
        {
          field_v_dopisz = Language.ZeroStr(value, format_v_dopisz);
          isDirty_v_dopisz = true;
          if (eventUpdate_v_dopisz != null) eventUpdate_v_dopisz(this, null);
        }
      }
    }
    public virtual string Formatv_modyfikuj
    {
      get { return format_v_modyfikuj; }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_modyfikuj
    {
      get { return field_v_modyfikuj; }
      set
      {
        if (field_v_modyfikuj != Language.ZeroStr(value, format_v_modyfikuj))
        {
          field_v_modyfikuj = Language.ZeroStr(value, format_v_modyfikuj);
          isDirty_v_modyfikuj = true;
          if (eventUpdate_v_modyfikuj != null) eventUpdate_v_modyfikuj(this, null);
        }
      }
    }
    public virtual string Formatv_drukuj
    {
      get { return format_v_drukuj; }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_drukuj
    {
      get { return field_v_drukuj; }
      set
      {
        if (field_v_drukuj != Language.ZeroStr(value, format_v_drukuj))
        {
          field_v_drukuj = Language.ZeroStr(value, format_v_drukuj);
          isDirty_v_drukuj = true;
          if (eventUpdate_v_drukuj != null) eventUpdate_v_drukuj(this, null);
        }
      }
    }
    public virtual string Formatv_szukaj
    {
      get { return format_v_szukaj; }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_szukaj
    {
      get { return field_v_szukaj; }
      set
      {
        if (field_v_szukaj != Language.ZeroStr(value, format_v_szukaj))
        {
          field_v_szukaj = Language.ZeroStr(value, format_v_szukaj);
          isDirty_v_szukaj = true;
          if (eventUpdate_v_szukaj != null) eventUpdate_v_szukaj(this, null);
        }
      }
    }
    public virtual string Formatv_klucz
    {
      get { return format_v_klucz; }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_klucz
    {
      get { return field_v_klucz; }
      set
      {
        if (field_v_klucz != Language.ZeroStr(value, format_v_klucz))
        {
          field_v_klucz = Language.ZeroStr(value, format_v_klucz);
          isDirty_v_klucz = true;
          if (eventUpdate_v_klucz != null) eventUpdate_v_klucz(this, null);
        }
      }
    }
    public virtual string Formatv_wybor
    {
      get { return format_v_wybor; }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_wybor
    {
      get { return field_v_wybor; }
      set
      {
        if (field_v_wybor != Language.ZeroStr(value, format_v_wybor))
        {
          field_v_wybor = Language.ZeroStr(value, format_v_wybor);
          isDirty_v_wybor = true;
          if (eventUpdate_v_wybor != null) eventUpdate_v_wybor(this, null);
        }
      }
    }
    public virtual string Formatv_sa_rekordy
    {
      get { return format_v_sa_rekordy; }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool v_sa_rekordy
    {
      get { return field_v_sa_rekordy; }
      set
      {        
        // Unlike the string properties, the bool is compared as is, with no format normalisation.
        if (field_v_sa_rekordy != value)
        {
          field_v_sa_rekordy = value;
          isDirty_v_sa_rekordy = true;
          if (eventUpdate_v_sa_rekordy != null) eventUpdate_v_sa_rekordy(this, null);
        }
      }
    }
    /// <summary>
    /// Text view of v_sa_rekordy: reads format it with format_v_sa_rekordy, and writes parse it
    /// back through Language.ValBool and go through the bool setter, so a real change still sets
    /// the dirty flag and raises the event.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_sa_rekordy_String
    {
      get { return Language.Str(v_sa_rekordy, format_v_sa_rekordy); }
      set { v_sa_rekordy = Language.ValBool(value, format_v_sa_rekordy, null, false); }
    }

    /// <summary>
    /// RegisterUpdateHandlers subscribes BindControls to each of these events.
    /// </summary>
    public event EventHandler eventUpdate_v_usun;
    public event EventHandler eventUpdate_v_dopisz;
    public event EventHandler eventUpdate_v_modyfikuj;
    public event EventHandler eventUpdate_v_drukuj;
    public event EventHandler eventUpdate_v_szukaj;
    public event EventHandler eventUpdate_v_klucz;
    public event EventHandler eventUpdate_v_wybor;
    public event EventHandler eventUpdate_v_sa_rekordy;
    /// <summary>
    /// Hooks BindControls to every table field event, every v_ field event and the parent's
    /// P_Czy_slownik event, so any change to displayed data refreshes the controls. Calling it
    /// twice without an unregister in between would subscribe each handler twice.
    /// </summary>
    private void RegisterUpdateHandlers()
    {
      tableAMSlDost.eventUpdate_Rok += new EventHandler(BindControls);
      tableAMSlDost.eventUpdate_Dostawca += new EventHandler(BindControls);
      tableAMSlDost.eventUpdate_NaDostaw += new EventHandler(BindControls);
      tableAMSlDost.eventUpdate_KodPoczt += new EventHandler(BindControls);
      tableAMSlDost.eventUpdate_Miasto += new EventHandler(BindControls);
      tableAMSlDost.eventUpdate_Ulica += new EventHandler(BindControls);
      tableAMSlDost.eventUpdate_Poczta += new EventHandler(BindControls);
      tableAMSlDost.eventUpdate_Regon1 += new EventHandler(BindControls);
      eventUpdate_v_usun += new EventHandler(BindControls);
      eventUpdate_v_dopisz += new EventHandler(BindControls);
      eventUpdate_v_modyfikuj += new EventHandler(BindControls);
      eventUpdate_v_drukuj += new EventHandler(BindControls);
      eventUpdate_v_szukaj += new EventHandler(BindControls);
      eventUpdate_v_klucz += new EventHandler(BindControls);
      eventUpdate_v_wybor += new EventHandler(BindControls);
      eventUpdate_v_sa_rekordy += new EventHandler(BindControls);
      parent.eventUpdate_P_Czy_slownik += new EventHandler(BindControls);
    }
    /// <summary>
    /// Removal works with a new delegate instance because delegate equality compares the target and
    /// the method. Each call removes at most one matching subscription.
    /// </summary>
    private void UnregisterUpdateHandlers()
    {
      tableAMSlDost.eventUpdate_Rok -= new EventHandler(BindControls);
      tableAMSlDost.eventUpdate_Dostawca -= new EventHandler(BindControls);
      tableAMSlDost.eventUpdate_NaDostaw -= new EventHandler(BindControls);
      tableAMSlDost.eventUpdate_KodPoczt -= new EventHandler(BindControls);
      tableAMSlDost.eventUpdate_Miasto -= new EventHandler(BindControls);
      tableAMSlDost.eventUpdate_Ulica -= new EventHandler(BindControls);
      tableAMSlDost.eventUpdate_Poczta -= new EventHandler(BindControls);
      tableAMSlDost.eventUpdate_Regon1 -= new EventHandler(BindControls);
      eventUpdate_v_usun -= new EventHandler(BindControls);
      eventUpdate_v_dopisz -= new EventHandler(BindControls);
      eventUpdate_v_modyfikuj -= new EventHandler(BindControls);
      eventUpdate_v_drukuj -= new EventHandler(BindControls);
      eventUpdate_v_szukaj -= new EventHandler(BindControls);
      eventUpdate_v_klucz -= new EventHandler(BindControls);
      eventUpdate_v_wybor -= new EventHandler(BindControls);
      eventUpdate_v_sa_rekordy -= new EventHandler(BindControls);
      parent.eventUpdate_P_Czy_slownik -= new EventHandler(BindControls);
    }
    /// <summary>
    /// Creates a fresh FieldStack and registers the table's eight fields, then each v_ field under
    /// its display name. The third delegate for each field writes the backing field directly, with
    /// no normalisation, no dirty flag and no event.
    /// </summary>
    private void RegisterFields()
    {
      reflect = new FieldStack(this, false);
      tableAMSlDost.RegisterRok(reflect);
      tableAMSlDost.RegisterDostawca(reflect);
      tableAMSlDost.RegisterNaDostaw(reflect);
      tableAMSlDost.RegisterKodPoczt(reflect);
      tableAMSlDost.RegisterMiasto(reflect);
      tableAMSlDost.RegisterUlica(reflect);
      tableAMSlDost.RegisterPoczta(reflect);
      tableAMSlDost.RegisterRegon1(reflect);
      reflect.Register("v-usuń", null, typeof(string),
        delegate { return v_usun; },
        delegate(object val) { v_usun = (string)val; },
        delegate(object val) {field_v_usun = (string)val; },
        delegate { return isDirty_v_usun; });
      reflect.Register("v-dopisz", null, typeof(string),
        delegate { return v_dopisz; },
        delegate(object val) { v_dopisz = (string)val; },
        delegate(object val) {field_v_dopisz = (string)val; },
        delegate { return isDirty_v_dopisz; });
      reflect.Register("v-modyfikuj", null, typeof(string),
        delegate { return v_modyfikuj; },
        delegate(object val) { v_modyfikuj = (string)val; },
        delegate(object val) {field_v_modyfikuj = (string)val; },
        delegate { return isDirty_v_modyfikuj; });
      reflect.Register("v-drukuj", null, typeof(string),
        delegate { return v_drukuj; },
        delegate(object val) { v_drukuj = (string)val; },
        delegate(object val) {field_v_drukuj = (string)val; },
        delegate { return isDirty_v_drukuj; });
      reflect.Register("v-szukaj", null, typeof(string),
        delegate { return v_szukaj; },
        delegate(object val) { v_szukaj = (string)val; },
        delegate(object val) {field_v_szukaj = (string)val; },
        delegate { return isDirty_v_szukaj; });
      reflect.Register("v-klucz", null, typeof(string),
        delegate { return v_klucz; },
        delegate(object val) { v_klucz = (string)val; },
        delegate(object val) {field_v_klucz = (string)val; },
        delegate { return isDirty_v_klucz; });
      reflect.Register("v-wybór", null, typeof(string),
        delegate { return v_wybor; },
        delegate(object val) { v_wybor = (string)val; },
        delegate(object val) {field_v_wybor = (string)val; },
        delegate { return isDirty_v_wybor; });
      reflect.Register("v-są rekordy", null, typeof(bool),
        delegate { return v_sa_rekordy; },
        delegate(object val) { v_sa_rekordy = (bool)val; },
        delegate(object val) {field_v_sa_rekordy = (bool)val; },
        delegate { return isDirty_v_sa_rekordy; });
    }
    /// <summary>
    /// Clears this form's flags and the table's flags, so that values just loaded from a row are
    /// not counted as user edits.
    /// </summary>
    private void ResetDirty()
    {
      isDirty_v_usun = false;
      isDirty_v_dopisz = false;
      isDirty_v_modyfikuj = false;
      isDirty_v_drukuj = false;
      isDirty_v_szukaj = false;
      isDirty_v_klucz = false;
      isDirty_v_wybor = false;
      isDirty_v_sa_rekordy = false;
      tableAMSlDost.ResetDirty();
    }
    /// <summary>
    /// True when any v_ field or any table field is dirty. Terminate and RowLoadData use it to
    /// decide whether the current row must be written through RowFinalize.
    /// </summary>
    private bool IsDirty()
    {
      bool rVal = false;
      rVal = rVal || isDirty_v_usun;
      rVal = rVal || isDirty_v_dopisz;
      rVal = rVal || isDirty_v_modyfikuj;
      rVal = rVal || isDirty_v_drukuj;
      rVal = rVal || isDirty_v_szukaj;
      rVal = rVal || isDirty_v_klucz;
      rVal = rVal || isDirty_v_wybor;
      rVal = rVal || isDirty_v_sa_rekordy;
      rVal = rVal || tableAMSlDost.IsDirty();
      return rVal;
    }
    /// <summary>
    /// A new form is built when none exists, when Runtime.CheckParent returns true, or when the old
    /// form is hidden. A still-visible old form is closed first. Otherwise the visible instance is
    /// reused: it is enabled again, given the new parent and has its data reset.
    /// </summary>
    public static Obsluga_wykazu Provide(P_Dostawcy parentControl)
    {
      if (singleton == null ||
        Runtime.CheckParent(singleton, singleton.parent, parentControl) ||
        !singleton.Visible)
      {
        if (singleton != null && singleton.Visible) singleton.Close();
        singleton = new Obsluga_wykazu(parentControl);
      }
      else
      {
        singleton.Enabled = true;
        singleton.parent = parentControl;
        singleton.ResetData();
      }
      return singleton;
    }
    /// <summary>
    /// Resets a reused form to its just-built state. Handlers are removed before tableAMSlDost is
    /// replaced because they are attached to the old table's events; after the reset they are
    /// attached to the new table, and RegisterFields rebinds the FieldStack to it.
    /// </summary>
    private void ResetData()
    {
      recordInitControl.Visible = true;
      UnregisterUpdateHandlers();
      tableAMSlDost = new RalsaDex.TableAMSlDost();
      field_v_usun = Language.ZeroStr("", format_v_usun);
      field_v_dopisz = Language.ZeroStr("", format_v_dopisz);
      field_v_modyfikuj = Language.ZeroStr("", format_v_modyfikuj);
      field_v_drukuj = Language.ZeroStr("", format_v_drukuj);
      field_v_szukaj = Language.ZeroStr("", format_v_szukaj);
      field_v_klucz = Language.ZeroStr("", format_v_klucz);
      field_v_wybor = Language.ZeroStr("", format_v_wybor);
      // The raw fields are assigned directly so that no update events fire while handlers are
      // detached. ResetDirty then clears any leftover flags.
      field_v_sa_rekordy = false;
      DataSourcetableAMSlDost = null;
      ResetDirty();
      TableObsluga_wykazu.parentTask = this;
      TableObsluga_wykazu.ResetData();
      RegisterUpdateHandlers();
      RegisterFields();
    }
    /// <summary>
    /// Sets the button caption fields with binding switched off, so each setter's event reaches a
    /// BindControls that returns at once. Binding is switched back on at the end.
    /// </summary>
    private void TaskInitialize()
    {
      executionControl.BindControls = false;
      v_usun = "F3 Usuń";
      v_dopisz = "F4 Dopisz";
      v_modyfikuj = "F5 Mod.";
      v_drukuj = "F6 Druk";
      v_wybor = " Wybór";
      executionControl.BindControls = true;
    }
    /// <summary>
    /// Runs once while the task is active. If RowInitialize never ran, meaning no row was loaded,
    /// v_sa_rekordy is still false, and the Edycja subtask is started so a record can be entered.
    /// IsActive is then cleared.
    /// </summary>
    public virtual void TaskFinalize()
    {
      if (!executionControl.IsActive) return;
      if (!v_sa_rekordy)
      {
        if (TaskEdycja != null) TaskEdycja.Terminate();
        TaskEdycja = Edycja.Provide(this);
        TaskEdycja.Run();
        ProcessKeys(true);
      }
      executionControl.IsActive = false;
    }
    /// <summary>
    /// Called for each row that loads successfully. Clearing FinalizeRecord arms RowFinalize to run
    /// once for this row, and setting v_sa_rekordy records that at least one row exists, which
    /// TaskFinalize checks.
    /// </summary>
    public virtual void RowInitialize()
    {
      executionControl.FinalizeRecord = false;
      recordInitControl.Visible = false;
      v_sa_rekordy = true;
      ProcessKeys(true);
    }
    /// <summary>
    /// The FinalizeRecord guard makes repeat calls for the same row do nothing until RowInitialize
    /// arms it again.
    /// </summary>
    public virtual void RowFinalize()
    {
      if (executionControl.FinalizeRecord) return;
      executionControl.FinalizeRecord = true;
      // In dictionary mode the chosen supplier number is handed back to the parent. The
      // decimal-to-int cast drops any fractional part, so 1234 is returned as 1234.
      if (parent.P_Czy_slownik)
        parent.RET_Kod_dostawcy.Konto_anal_ = (int)tableAMSlDost.Dostawca;
      ProcessKeys(true);
      // The row is written only in update or create mode. In any other mode RowFinalize changes
      // nothing in the database.
      if (executionControl.IsUpdateMode) tableAMSlDost.Update();
      if (executionControl.IsCreateMode) tableAMSlDost.Insert();
    }
    /// <summary>
    /// A still-running Klucz subtask is terminated before a new one is provided and run, so only
    /// one exists at a time. The key path and the user-action path below run identical code.
    /// </summary>
    public virtual void EventCustomKeyF9()
    {
      if (TaskKlucz != null) TaskKlucz.Terminate();
      TaskKlucz = Klucz.Provide(this);
      TaskKlucz.Run();
      ProcessKeys(true);
      ProcessKeys(true);
    }
    public virtual void EventCustomActivationUser_Action_9()
    {
      if (TaskKlucz != null) TaskKlucz.Terminate();
      TaskKlucz = Klucz.Provide(this);
      TaskKlucz.Run();
      ProcessKeys(true);
      ProcessKeys(true);
    }
    /// <summary>
    /// Same sequence as F9, for the Szukaj subtask.
    /// </summary>
    public virtual void EventCustomKeyF7()
    {
      if (TaskSzukaj != null) TaskSzukaj.Terminate();
      TaskSzukaj = Szukaj.Provide(this);
      TaskSzukaj.Run();
      ProcessKeys(true);
      ProcessKeys(true);
    }
    public virtual void EventCustomActivationUser_Action_7()
    {
      if (TaskSzukaj != null) TaskSzukaj.Terminate();
      TaskSzukaj = Szukaj.Provide(this);
      TaskSzukaj.Run();
      ProcessKeys(true);
      ProcessKeys(true);
    }
    /// <summary>
    /// Unlike the other handlers, this one does not terminate an existing Kasuj task before
    /// providing the next one.
    /// </summary>
    public virtual void EventCustomKeyF3()
    {
      TaskKasuj = Kasuj.Provide(this);
      TaskKasuj.Run();
      ProcessKeys(true);
      ProcessKeys(true);
    }
    public virtual void EventCustomActivationUser_Action_3()
    {
      TaskKasuj = Kasuj.Provide(this);
      TaskKasuj.Run();
      ProcessKeys(true);
      ProcessKeys(true);
    }
    /// <summary>
    /// F5 and F4 both restart Edycja and differ only in the argument passed to Run: true here,
    /// false for F4.
    /// </summary>
    public virtual void EventCustomKeyF5()
    {
      if (TaskEdycja != null) TaskEdycja.Terminate();
      TaskEdycja = Edycja.Provide(this);
      TaskEdycja.Run(true);
      ProcessKeys(true);
      ProcessKeys(true);
    }
    public virtual void EventCustomActivationUser_Action_5()
    {
      if (TaskEdycja != null) TaskEdycja.Terminate();
      TaskEdycja = Edycja.Provide(this);
      TaskEdycja.Run(true);
      ProcessKeys(true);
      ProcessKeys(true);
    }
    public virtual void EventCustomKeyF4()
    {
      if (TaskEdycja != null) TaskEdycja.Terminate();
      TaskEdycja = Edycja.Provide(this);
      TaskEdycja.Run(false);
      ProcessKeys(true);
      ProcessKeys(true);
    }
    public virtual void EventCustomActivationUser_Action_4()
    {
      if (TaskEdycja != null) TaskEdycja.Terminate();
      TaskEdycja = Edycja.Provide(this);
      TaskEdycja.Run(false);
      ProcessKeys(true);
      ProcessKeys(true);
    }
    /// <summary>
    /// Declares the eight columns, filters rows to a single year and sets the sort order. A custom
    /// sort from executionControl takes precedence over the key chosen by parent.v_klucz. Both
    /// query parameters are filled from parent.v0_Rok.Rok.
    /// </summary>
    private void InitDatabase()
    {
      tableAMSlDost.SetFields(
        "Rok," +
        "Dostawca," +
        "NaDostaw," +
        "KodPoczt," +
        "Miasto," +
        "Ulica," +
        "Poczta," +
        "Regon1");
      tableAMSlDost.CreateTable();
      tableAMSlDost.SetWhereFilter(
        "(Rok = @RokMin)");
      tableAMSlDost.SetOrder(
        executionControl.IsCustomSort ? executionControl.CustomSort :
        tableAMSlDost.GetKey(parent.v_klucz, true));
      DataSourcetableAMSlDost = tableAMSlDost.GetSource();
      // If no source is available, the query is not initialised, and DataInitialize then returns
      // false for every row.
      if (DataSourcetableAMSlDost != null)
      {
        DataSourcetableAMSlDost.AddQuery("RokMin", tableAMSlDost.PrepareRok(parent.v0_Rok.Rok));
        DataSourcetableAMSlDost.AddQuery("RokMax", tableAMSlDost.PrepareRok(parent.v0_Rok.Rok));
        DataSourcetableAMSlDost.InitSource();
      }
    }
    /// <summary>
    /// Handlers are registered before the dialog is shown so that field changes made during
    /// InitializeForm already refresh the controls.
    /// </summary>
    public virtual void Run()
    {
      executionControl = new ExecutionControl('Q', true, false, false, false);
      executionControl.Flow = PerformGUI;
      executionControl.FormInitMethod = InitializeForm;
      executionControl.TerminateMethod = Terminate;
      RegisterUpdateHandlers();
      executionControl.ShowDialog(this);
    }
    /// <summary>
    /// The IsTerminating guard turns re-entrant calls, such as the one from OnClosed after
    /// CloseForm closes the form, into no-ops. Order matters: a dirty edited row is written first,
    /// then TaskFinalize runs, then the subtasks end, then events are detached, then the form
    /// closes.
    /// </summary>
    public virtual void Terminate()
    {
      if (executionControl.IsTerminating) return;
      executionControl.IsTerminating = true;
      if (executionControl.IsEditing && IsDirty()) RowFinalize();
      TaskFinalize();
      if (TaskEdycja != null) TaskEdycja.Terminate();
      if (TaskKasuj != null) TaskKasuj.Terminate();
      if (TaskKlucz != null) TaskKlucz.Terminate();
      if (TaskSzukaj != null) TaskSzukaj.Terminate();
      TableObsluga_wykazu.UnregisterUpdateHandlers();
      executionControl.IsActive = false;
      UnregisterUpdateHandlers();
      CloseForm();
    }
    /// <summary>
    /// Clears the singleton and marks IsOnClosed before calling Terminate, so CloseForm does not
    /// call Close a second time on a form that is already closing.
    /// </summary>
    protected override void OnClosed(EventArgs e)
    {
      singleton = null;
      executionControl.IsOnClosed = true;
      Terminate();
      Runtime.FocusParent(this);
      base.OnClosed(e);
    }
    /// <summary>
    /// Child task forms are closed before this form. Close is skipped when the form is hidden or
    /// already inside OnClosed.
    /// </summary>
    public virtual void CloseForm()
    {
      if (TaskEdycja != null) TaskEdycja.CloseForm();
      if (TaskKasuj != null) TaskKasuj.CloseForm();
      if (TaskKlucz != null) TaskKlucz.CloseForm();
      if (TaskSzukaj != null) TaskSzukaj.CloseForm();
      if (Visible && !executionControl.IsOnClosed)
        Close();
    }
    /// <summary>
    /// Clicking the form background returns focus to the current control while the task is active.
    /// </summary>
    private void Obsluga_wykazu_Click(object sender, EventArgs e)
    {
      if (executionControl.IsActive)
        executionControl.FocusCurrent();
    }
    /// <summary>
    /// Reactivating a form whose task is no longer active asks ExecutionControl to reinitialise the
    /// dialog.
    /// </summary>
    private void Obsluga_wykazu_Activated(object sender, EventArgs e)
    {
      if (!executionControl.IsActive)
        executionControl.ReinitDialog(this);
    }
    /// <summary>
    /// Loads a row into tableAMSlDost. A dirty edited row is finalised first; a CurrentDataRow of
    /// -1 means no row has been loaded yet, so nothing is flushed. When parent.v_Modyfikacja is set
    /// and a row is already current, the move is refused and false is returned.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys = true;
      if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1)
        RowFinalize();
      bool rowLoaded;
      bool asSelect = parent.v_Modyfikacja;
      if (executionControl.CurrentDataRow != -1 && asSelect)
      {
        executionControl.DisableKeys = false;
        return false;
      }
      // Binding is suspended while DataInitialize fills the fields, so the individual field events
      // change no controls. CurrentDataRow is updated even when the row does not exist.
      executionControl.BindControls = false;
      rowLoaded = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      executionControl.BindControls = true;
      if (rowLoaded)
      {
        // Controls are bound from the fresh data, dirty flags are cleared so the loaded values do
        // not count as edits, RowInitialize arms finalisation and sets v_sa_rekordy, and the
        // second BindControls shows the state that RowInitialize changed.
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
    /// Event handlers are detached while the fields are filled and reattached on every exit path,
    /// so loading fires no BindControls. In create mode, index 0 produces a blank record with zero
    /// numbers and empty strings instead of reading the source.
    /// </summary>
    public virtual bool DataInitialize(int RowNumber)
    {
      UnregisterUpdateHandlers();
      if (!executionControl.IsCreateMode || RowNumber != 0)
      {
        // The identity is cleared before the early returns, so a missing row leaves no identity
        // from the previous row behind.
        tableAMSlDost.ResetIdentity();
        if (DataSourcetableAMSlDost == null)
        {
          RegisterUpdateHandlers();
          return false;
        }
        if (!DataSourcetableAMSlDost.HasRow(RowNumber))
        {
          RegisterUpdateHandlers();
          return false;
        }
        DataRowView initRow = DataSourcetableAMSlDost.ReadRow(RowNumber);
        tableAMSlDost.ReadIdentity(initRow);
        tableAMSlDost.ReadRok(initRow);
        tableAMSlDost.ReadDostawca(initRow);
        tableAMSlDost.ReadNaDostaw(initRow);
        tableAMSlDost.ReadKodPoczt(initRow);
        tableAMSlDost.ReadMiasto(initRow);
        tableAMSlDost.ReadUlica(initRow);
        tableAMSlDost.ReadPoczta(initRow);
        tableAMSlDost.ReadRegon1(initRow);
        v_usun = "F3 Usuń";
        v_dopisz = "F4 Dopisz";
        v_modyfikuj = "F5 Mod.";
        v_drukuj = "F6 Druk";
        v_szukaj = "F7 Szukaj";
        v_klucz = "F9 Klucz";
        v_wybor = " Wybór";
      }
      else
      {
        tableAMSlDost.ResetIdentity();
        tableAMSlDost.Rok = 0;
        tableAMSlDost.Dostawca = 0;
        tableAMSlDost.NaDostaw = "";
        tableAMSlDost.KodPoczt = "";
        tableAMSlDost.Miasto = "";
        tableAMSlDost.Ulica = "";
        tableAMSlDost.Poczta = "";
        tableAMSlDost.Regon1 = "";
        v_usun = "F3 Usuń";
        v_dopisz = "F4 Dopisz";
        v_modyfikuj = "F5 Mod.";
        v_drukuj = "F6 Druk";
        v_szukaj = "F7 Szukaj";
        v_klucz = "F9 Klucz";
        v_wybor = " Wybór";
      }
      RegisterUpdateHandlers();
      return true;
    }
    /// <summary>
    /// Handles one queued key per call, then calls itself again to drain the rest of the buffer.
    /// The recursion stops when the buffer is empty or keys cannot be accepted. Each matching
    /// branch sets key to null, so later tests fail, and the branch order therefore decides
    /// priority: function keys first, then user actions, then Main_Program, then this form's
    /// navigation and editing events.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      try
      {
        // Keys are offered to the Kasuj subtask first, whenever one exists.
        if (TaskKasuj != null) 
          TaskKasuj.ProcessKeys(sendKeyBack);
        // When keys cannot be accepted, the whole buffer is cleared rather than left to be
        // replayed later.
        if (!executionControl.CanAcceptKeys(this, recordInitControl))
        {
          Keyboard.KeyClear();
          return false;
        }
        executionControl.DisableKeys = true;
        // Peek is used first so that an empty buffer returns without taking anything.
        // PoolKeyBuffer then removes the key that will be handled.
        string key = Keyboard.PeekKeyBuffer();
        if (String.IsNullOrEmpty(key))
          return false;
        key = Keyboard.PoolKeyBuffer();
        if (key == EventDefs.KeyF9)
        {
          EventCustomKeyF9();
          key = null;
        }
        if (key == EventDefs.KeyF7)
        {
          EventCustomKeyF7();
          key = null;
        }
        if (key == EventDefs.KeyF3)
        {
          EventCustomKeyF3();
          key = null;
        }
        if (key == EventDefs.KeyF5)
        {
          EventCustomKeyF5();
          key = null;
        }
        if (key == EventDefs.KeyF4)
        {
          EventCustomKeyF4();
          key = null;
        }
        if (Keyboard.IsEventKey(key, EventDefs.EventUserAction9))
        {
          EventCustomActivationUser_Action_9(); key = null;
        }
        if (Keyboard.IsEventKey(key, EventDefs.EventUserAction7))
        {
          EventCustomActivationUser_Action_7(); key = null;
        }
        if (Keyboard.IsEventKey(key, EventDefs.EventUserAction3))
        {
          EventCustomActivationUser_Action_3(); key = null;
        }
        if (Keyboard.IsEventKey(key, EventDefs.EventUserAction5))
        {
          EventCustomActivationUser_Action_5(); key = null;
        }
        if (Keyboard.IsEventKey(key, EventDefs.EventUserAction4))
        {
          EventCustomActivationUser_Action_4(); key = null;
        }
        // Keys still unhandled are offered to the main program, which can consume them before this
        // form's standard events are tested.
        if (Main_Program.Main_Program.This.ProcessKeys(key, this)) key = null;
        if (Keyboard.IsEventKey(key, EventDefs.EventClose))
        {
          Terminate();
          key = null;
        }
        // Cancel and ViewRefresh both query the data again. If the grid cannot refresh, for
        // example when no rows are left, the task terminates.
        if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
        {
          InitDatabase();
          if (!TableObsluga_wykazu.ViewRefresh())
            Terminate();
          key = null;
        }
        if (Keyboard.IsEventKey(key, EventDefs.EventExit))
        {
          Terminate();
          key = null;
        }
        if (Keyboard.IsEventKey(key, EventDefs.EventNextRow))
        {
          TableObsluga_wykazu.NextRow();
          key = null;
        }
        if (Keyboard.IsEventKey(key, EventDefs.EventNextScreen))
        {
          TableObsluga_wykazu.NextScreen();
          key = null;
        }
        if (Keyboard.IsEventKey(key, EventDefs.EventEndTable))
        {
          TableObsluga_wykazu.LastRow();
          key = null;
        }
        if (Keyboard.IsEventKey(key, EventDefs.EventPreviousRow))
        {
          TableObsluga_wykazu.PreviousRow();
          key = null;
        }
        if (Keyboard.IsEventKey(key, EventDefs.EventPreviousScreen))
        {
          TableObsluga_wykazu.PreviousScreen();
          key = null;
        }
        if (Keyboard.IsEventKey(key, EventDefs.EventBeginTable))
        {
          TableObsluga_wykazu.FirstRow();
          key = null;
        }
        // A successful search queues ViewRefresh and processes it at once, so the grid is queried
        // again and shows the located record.
        if (Keyboard.IsEventKey(key, EventDefs.EventLocateaRecord))
        {
          if (executionControl.SearchRecord())
          {
            Keyboard.KeyPut(EventDefs.EventViewRefresh);
            Runtime.ProcessKeys();
          }
          key = null;
        }
        if (Keyboard.IsEventKey(key, EventDefs.EventLocateNext))
        {
          if (executionControl.SearchNextRecord())
          {
            Keyboard.KeyPut(EventDefs.EventViewRefresh);
            Runtime.ProcessKeys();
          }
          key = null;
        }
        // Deletion requires update mode and the user's confirmation. The refresh that follows
        // removes the row from the grid.
        if (Keyboard.IsEventKey(key, EventDefs.EventDeleteLine))
        {
          if (executionControl.IsUpdateMode && UserMessages.AskDelete())
          {
            tableAMSlDost.Delete();
            Keyboard.KeyPut(EventDefs.EventViewRefresh);
            Runtime.ProcessKeys();
          }
          key = null;
        }
        if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
        {
          InitDatabase();
          if (!TableObsluga_wykazu.ViewRefresh())
            Terminate();
          key = null;
        }
        // Select works only in dictionary mode. RowFinalize copies the supplier number to the
        // parent before the task terminates.
        if (parent.P_Czy_slownik && Keyboard.IsEventKey(key, EventDefs.EventSelect))
        {
          RowFinalize();
          Terminate();
          key = null;
        }
        // When the active control does not take the key itself, a Shift+Tab is sent so focus moves
        // back one field.
        if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
        {
          if (!Keyboard.AcceptsKey(key, this.ActiveControl))
            Keyboard.SendShiftTabKey();
          key = null;
        }
        if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
        {
          // When the active control does not take the key, the grid moves to the next row and true
          // is returned at once, skipping the global handler and the drain; the finally block
          // still re-enables keys.
          if (!Keyboard.AcceptsKey(key, this.ActiveControl))
          {
            TableObsluga_wykazu.NextRow();
            return true;
          }
          key = null;
        }
        // Whatever no branch handled passes to the global handler. If something is still left and
        // sendKeyBack is true, it is sent back to the window as keystrokes.
        key = GlobalEventHandler.HandleGlobalEvents(key);
        if (sendKeyBack && key != null) Keyboard.SendKeys(key);
      }
      finally
      {
        executionControl.DisableKeys = false;
      }
      // Reached only when the key was consumed or passed on, so the next buffered key is handled
      // by the same rules.
      ProcessKeys(sendKeyBack);
      return false;
    }
    /// <summary>
    /// Runs once when the dialog opens. Because the success chain short-circuits, a failed LoadData
    /// stays unknown here, but a false from InitializeTable skips FetchData. The flow still runs
    /// and the controls are bound before a failure terminates the task.
    /// </summary>
    private void InitializeForm()
    {
      bool success = true;
      TaskInitialize();
      InitDatabase();
      TableObsluga_wykazu.LoadData();
      success = success && TableObsluga_wykazu.InitializeTable(true);
      success = success && TableObsluga_wykazu.FetchData();
      executionControl.ExecuteFlow(this, null, this.ActiveControl);
      BindControls();
      if (!success)
      {
        Terminate();
        return;
      }
    }
    private void Obsluga_wykazu_Shown(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// Called by ExecutionControl as focus moves. Reaching recordFinalizeControl, which the
    /// designer places last at tab index 19, parks the cursor on recordInitControl and loads the
    /// next row, for example row 5 after row 4. The task terminates when that row does not exist.
    /// The return value is always true.
    /// </summary>
    public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
    {
      if (tabIndex == recordFinalizeControl.TabIndex)
      {
        recordInitControl.Visible = true;
        executionControl.CurrentControl = recordInitControl;
        SelectNextControl(this, true, true, true, true);
        if (!RowLoadData(executionControl.CurrentDataRow + 1))
          Terminate();
      }
      return true;
    }
    /// <summary>
    /// Queues the pressed key and handles it without sending it back, since the key already arrived
    /// at the form.
    /// </summary>
    private void Obsluga_wykazu_KeyDown(object sender, KeyEventArgs e)
    {
      Keyboard.KeyPut(e.KeyData);
      ProcessKeys(false);
    }
    /// <summary>
    /// EventHandler-shaped adapter so that the update events can subscribe to BindControls.
    /// </summary>
    public virtual void BindControls(object sender, EventArgs e)
    {
      BindControls();
    }
    /// <summary>
    /// Copies tableAMSlDost into the editors. SetValueIfDifferent and SetTextIfDifferent leave
    /// unchanged controls untouched. Every editor is made read-only in select mode. The selected
    /// grid row is updated only when one exists.
    /// </summary>
    private void BindControls()
    {
      if (executionControl == null || !executionControl.BindControls) return;
      if (TableObsluga_wykazu.SelectedRow != null)
      {
        TableObsluga_wykazu.SelectedRow.EdittableAMSlDost_Dostawca.ReadOnly = executionControl.IsSelectMode;
        decimal tableAMSlDost_Dostawca = tableAMSlDost.Dostawca;
        TableObsluga_wykazu.SelectedRow.EdittableAMSlDost_Dostawca.SetValueIfDifferent(tableAMSlDost_Dostawca);
        TableObsluga_wykazu.SelectedRow.EdittableAMSlDost_NaDostaw.ReadOnly = executionControl.IsSelectMode;
        string tableAMSlDost_NaDostaw = tableAMSlDost.NaDostaw;
        TableObsluga_wykazu.SelectedRow.EdittableAMSlDost_NaDostaw.SetTextIfDifferent(tableAMSlDost_NaDostaw);
      }
      // The two detail editors at the top mirror the supplier number and name. They are
      // display-only, since BindControls never sets their ReadOnly and their Validated handlers
      // write nothing back.
      decimal EditEmpty_Name_value = tableAMSlDost.Dostawca;
      EditEmpty_Name.SetValueIfDifferent(EditEmpty_Name_value);
      string EditEmpty_Name_1_value = tableAMSlDost.NaDostaw;
      EditEmpty_Name_1.SetTextIfDifferent(EditEmpty_Name_1_value);
      EdittableAMSlDost_KodPoczt.ReadOnly = executionControl.IsSelectMode;
      string EdittableAMSlDost_KodPoczt_text = tableAMSlDost.KodPoczt;
      EdittableAMSlDost_KodPoczt.SetTextIfDifferent(EdittableAMSlDost_KodPoczt_text);
      EdittableAMSlDost_Miasto.ReadOnly = executionControl.IsSelectMode;
      string EdittableAMSlDost_Miasto_text = tableAMSlDost.Miasto;
      EdittableAMSlDost_Miasto.SetTextIfDifferent(EdittableAMSlDost_Miasto_text);
      EdittableAMSlDost_Ulica.ReadOnly = executionControl.IsSelectMode;
      string EdittableAMSlDost_Ulica_text = tableAMSlDost.Ulica;
      EdittableAMSlDost_Ulica.SetTextIfDifferent(EdittableAMSlDost_Ulica_text);
      EdittableAMSlDost_Poczta.ReadOnly = executionControl.IsSelectMode;
      string EdittableAMSlDost_Poczta_text = tableAMSlDost.Poczta;
      EdittableAMSlDost_Poczta.SetTextIfDifferent(EdittableAMSlDost_Poczta_text);
      EdittableAMSlDost_Regon1.ReadOnly = executionControl.IsSelectMode;
      string EdittableAMSlDost_Regon1_text = tableAMSlDost.Regon1;
      EdittableAMSlDost_Regon1.SetTextIfDifferent(EdittableAMSlDost_Regon1_text);
      // The Pobierz button, which queues Select, is shown only in dictionary mode, where the
      // Select branch of ProcessKeys acts.
      ButtonPobierz.Visible = parent.P_Czy_slownik;
      Runtime.UpdateActiveControl(this);
    }
    /// <summary>
    /// Shared Enter pattern: the entered control is recorded as current, and the status line is
    /// cleared when focus has moved to a different control.
    /// </summary>
    private void EditEmpty_Name_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
    /// <summary>
    /// Shared Validated pattern: the control that was left becomes PreviousControl, the new active
    /// control becomes current, and the flow runs for that transition.
    /// </summary>
    private void EditEmpty_Name_Validated(object sender, EventArgs e)
    {
      executionControl.PreviousControl = EditEmpty_Name;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }
    private void EditEmpty_Name_1_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
    private void EditEmpty_Name_1_Validated(object sender, EventArgs e)
    {
      executionControl.PreviousControl = EditEmpty_Name_1;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }
    private void EdittableAMSlDost_KodPoczt_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
    /// <summary>
    /// Text is copied back into the table only when binding is on and the editor is enabled,
    /// writable and changed by the user. The table assignment then raises its update event and
    /// rebinds the controls.
    /// </summary>
    private void EdittableAMSlDost_KodPoczt_Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && EdittableAMSlDost_KodPoczt.Enabled)
        if (!EdittableAMSlDost_KodPoczt.ReadOnly)
          if (EdittableAMSlDost_KodPoczt.IsUserModified)
            tableAMSlDost.KodPoczt = EdittableAMSlDost_KodPoczt.Text;
      executionControl.PreviousControl = EdittableAMSlDost_KodPoczt;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }
    private void EdittableAMSlDost_Miasto_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
    /// <summary>
    /// Same write-back rule as the postcode editor, for the city field.
    /// </summary>
    private void EdittableAMSlDost_Miasto_Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && EdittableAMSlDost_Miasto.Enabled)
        if (!EdittableAMSlDost_Miasto.ReadOnly)
          if (EdittableAMSlDost_Miasto.IsUserModified)
            tableAMSlDost.Miasto = EdittableAMSlDost_Miasto.Text;
      executionControl.PreviousControl = EdittableAMSlDost_Miasto;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }
    private void EdittableAMSlDost_Ulica_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
    /// <summary>
    /// Same write-back rule, for the street field.
    /// </summary>
    private void EdittableAMSlDost_Ulica_Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && EdittableAMSlDost_Ulica.Enabled)
        if (!EdittableAMSlDost_Ulica.ReadOnly)
          if (EdittableAMSlDost_Ulica.IsUserModified)
            tableAMSlDost.Ulica = EdittableAMSlDost_Ulica.Text;
      executionControl.PreviousControl = EdittableAMSlDost_Ulica;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }
    private void EdittableAMSlDost_Poczta_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
    /// <summary>
    /// Same write-back rule, for the post office field.
    /// </summary>
    private void EdittableAMSlDost_Poczta_Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && EdittableAMSlDost_Poczta.Enabled)
        if (!EdittableAMSlDost_Poczta.ReadOnly)
          if (EdittableAMSlDost_Poczta.IsUserModified)
            tableAMSlDost.Poczta = EdittableAMSlDost_Poczta.Text;
      executionControl.PreviousControl = EdittableAMSlDost_Poczta;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }
    private void EdittableAMSlDost_Regon1_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
    /// <summary>
    /// Same write-back rule, for the Regon1 field.
    /// </summary>
    private void EdittableAMSlDost_Regon1_Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && EdittableAMSlDost_Regon1.Enabled)
        if (!EdittableAMSlDost_Regon1.ReadOnly)
          if (EdittableAMSlDost_Regon1.IsUserModified)
            tableAMSlDost.Regon1 = EdittableAMSlDost_Regon1.Text;
      executionControl.PreviousControl = EdittableAMSlDost_Regon1;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }
    private void ButtonUsun_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
    private void ButtonUsun_Validated(object sender, EventArgs e)
    {
      executionControl.PreviousControl = ButtonUsun;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }
    /// <summary>
    /// Button clicks reuse the keyboard path: focus returns to the previously focused control,
    /// reentry is set to that control, and the matching user-action event is queued and processed.
    /// Usun queues action 3, which starts Kasuj.
    /// </summary>
    private void ButtonUsun_Click(object sender, EventArgs e)
    {
      if (executionControl.PreviousControl != null)
        Runtime.Focus(executionControl.PreviousControl);
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventUserAction3);
      ProcessKeys(true);
    }
    private void ButtonDopisz_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
    private void ButtonDopisz_Validated(object sender, EventArgs e)
    {
      executionControl.PreviousControl = ButtonDopisz;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }
    /// <summary>
    /// Dopisz queues action 4, which starts Edycja with Run(false).
    /// </summary>
    private void ButtonDopisz_Click(object sender, EventArgs e)
    {
      if (executionControl.PreviousControl != null)
        Runtime.Focus(executionControl.PreviousControl);
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventUserAction4);
      ProcessKeys(true);
    }
    private void ButtonModyfikuj_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
    private void ButtonModyfikuj_Validated(object sender, EventArgs e)
    {
      executionControl.PreviousControl = ButtonModyfikuj;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }
    /// <summary>
    /// Modyfikuj queues action 5, which starts Edycja with Run(true).
    /// </summary>
    private void ButtonModyfikuj_Click(object sender, EventArgs e)
    {
      if (executionControl.PreviousControl != null)
        Runtime.Focus(executionControl.PreviousControl);
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventUserAction5);
      ProcessKeys(true);
    }
    private void ButtonDrukuj_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
    private void ButtonDrukuj_Validated(object sender, EventArgs e)
    {
      executionControl.PreviousControl = ButtonDrukuj;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }
    /// <summary>
    /// Action 6 matches no branch in this form's ProcessKeys, so it reaches
    /// Main_Program.ProcessKeys and then the global handler.
    /// </summary>
    private void ButtonDrukuj_Click(object sender, EventArgs e)
    {
      if (executionControl.PreviousControl != null)
        Runtime.Focus(executionControl.PreviousControl);
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventUserAction6);
      ProcessKeys(true);
    }
    private void ButtonSzukaj_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
    private void ButtonSzukaj_Validated(object sender, EventArgs e)
    {
      executionControl.PreviousControl = ButtonSzukaj;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }
    /// <summary>
    /// Szukaj queues action 7, which starts the Szukaj subtask.
    /// </summary>
    private void ButtonSzukaj_Click(object sender, EventArgs e)
    {
      if (executionControl.PreviousControl != null)
        Runtime.Focus(executionControl.PreviousControl);
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventUserAction7);
      ProcessKeys(true);
    }
    private void ButtonKlucz_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
    private void ButtonKlucz_Validated(object sender, EventArgs e)
    {
      executionControl.PreviousControl = ButtonKlucz;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }
    /// <summary>
    /// Klucz queues action 9, which starts the Klucz subtask.
    /// </summary>
    private void ButtonKlucz_Click(object sender, EventArgs e)
    {
      if (executionControl.PreviousControl != null)
        Runtime.Focus(executionControl.PreviousControl);
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventUserAction9);
      ProcessKeys(true);
    }
    private void ButtonPobierz_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
    private void ButtonPobierz_Validated(object sender, EventArgs e)
    {
      executionControl.PreviousControl = ButtonPobierz;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }
    /// <summary>
    /// Pobierz queues Select, which finalises the current row and closes the task in dictionary
    /// mode.
    /// </summary>
    private void ButtonPobierz_Click(object sender, EventArgs e)
    {
      if (executionControl.PreviousControl != null)
        Runtime.Focus(executionControl.PreviousControl);
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventSelect);
      ProcessKeys(true);
    }
    /// <summary>
    /// The flow runs only when focus really moves off the parking control, so repeated validation
    /// of the same control does not run it again.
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
    /// Each command key is recorded and handled by ProcessKeys before the form's default
    /// processing. A true result, given only by the NextField branch, marks the key as handled.
    /// Keys flagged by IgnoreNextKey go straight to the base class.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      if (Keyboard.IgnoreNextKey(keyData))
        return base.ProcessCmdKey(ref msg, keyData);
      Keyboard.KeyPress(keyData);
      if (ProcessKeys(false))
        return true;
      return base.ProcessCmdKey(ref msg, keyData);
    }
  }
}
