/*
 * Runs an interactive loop that repeats the Browse task once per row until the row ends with
 * v0_modyfikacja still false or Esc is pressed. Each scalar value has a format constant, a public
 * backing field, a dirty flag and a change event. The composite values (DataRok, DataDSP,
 * DataS_Opis) keep their own backing fields and flags. RegisterFields publishes all of them in a
 * FieldStack so other code can read and write them by name. Run pushes a fresh ExecutionControl on
 * FormStack, then runs TaskInitialize, the row loop, TaskFinalize and Terminate, and finally pops
 * the control. The parameterised Run overloads only seed values before calling Run.
 */
using System;
using System.Collections.Generic;
using RalsaDex;
using ZenteNor.AllPrograms;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;

namespace ZenteNor.PlusSDSP
{
  public class PlusSDSP : IPlusSDSP
  {
    /// <summary>
    /// Created anew by each Run and held on FormStack.Stack only while that run lasts; RowLoadData
    /// reads its CurrentDataRow and toggles DisableKeys.
    /// </summary>
    public ExecutionControl executionControl;
    /// <summary>
    /// Built by RegisterFields. Each scalar entry gets four delegates: a getter, a setter that goes
    /// through the property (so it sets the dirty flag and raises the event), a raw setter that
    /// writes only the backing field, and a dirty-flag query.
    /// </summary>
    public FieldStack reflect;
    /// <summary>
    /// Input value. TaskInitialize copies its Rok into v0_Rok and treats a Rok of 0 as a request to
    /// fetch the value from another program.
    /// </summary>
    private DataRok data_PAR_Rok = new DataRok();
    private const string format_RET_SKRST = "###Z0";
    /// <summary>
    /// Public backing fields like this one can be written directly, as the Run overloads do; that
    /// skips the dirty flag and the update event.
    /// </summary>
    public int field_RET_SKRST;
    public bool isDirty_RET_SKRST;
    private DataDSP data_RET_SDSP = new DataDSP();
    private const string format_P_Slownik = "X";
    public bool field_P_Slownik;
    public bool isDirty_P_Slownik;
    private const string format_P_Range = "X";
    public bool field_P_Range;
    public bool isDirty_P_Range;
    private const string format_P_Range_od = "###Z0";
    public int field_P_Range_od;
    public bool isDirty_P_Range_od;
    private const string format_P_Range_do = "###Z0";
    public int field_P_Range_do;
    public bool isDirty_P_Range_do;
    private const string format_v0_klucz = "#";
    /// <summary>
    /// TaskInitialize sets this to 1 as its last step, after the locate task has run.
    /// </summary>
    public int field_v0_klucz;
    public bool isDirty_v0_klucz;
    private const string format_v0_modyfikacja = "X";
    /// <summary>
    /// RowInitialize sets this to false at the start of every row. RowLoadData moves on to another
    /// row only if it is true again by then and Esc is not pressed.
    /// </summary>
    public bool field_v0_modyfikacja;
    public bool isDirty_v0_modyfikacja;
    private DataRok data_v0_Rok = new DataRok();
    private const string format_v0_SKRST = "###Z0";
    public int field_v0_SKRST;
    public bool isDirty_v0_SKRST;
    private DataDSP data_v0_SDSP = new DataDSP();
    private DataS_Opis data_v0_Nazwa = new DataS_Opis();
    /// <summary>
    /// TaskPierwszy_locate is created and run once in TaskInitialize; TaskBrowse is replaced with a
    /// fresh instance on every row.
    /// </summary>
    public Pierwszy_locate TaskPierwszy_locate;
    public Browse TaskBrowse;
    /// <summary>
    /// These program references stay null until the code first fetches them from ClassRepository.
    /// Terminate, CloseForm and ProcessKeys therefore null-check each one.
    /// </summary>
    public IPlusiZapisz_START_pozycja_menu_PR ProgPlusiZapisz_START_pozycja_menu_PR;
    public IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
    public IPlusiZapisz_STOP_pozycja_menu_PR ProgPlusiZapisz_STOP_pozycja_menu_PR;
    public IPlusSKRST ProgPlusSKRST;
    [ParentProgram(true, true)]
    public object parent;
    public PlusSDSP()
    {
      // Both constructors register the fields, so reflect is ready before any Run.
      RegisterFields();
    }
    public PlusSDSP(object parentControl)
    {
      parent = parentControl;
      RegisterFields();
    }
    public virtual DataRok PAR_Rok
    {
      get
      {
        return data_PAR_Rok;
      }
    }
    public virtual string FormatRET_SKRST
    {
      get
      {
        return format_RET_SKRST;
      }
    }
    public virtual int RET_SKRST
    {
      get
      {
        return field_RET_SKRST;
      }
      set
      {
        // Assigning the value already held does nothing. With field_RET_SKRST = 5, setting 5
        // leaves the flag and handlers untouched; setting 6 stores it, marks it dirty and raises
        // the event with null event args.
        if (field_RET_SKRST != value)
        {
          field_RET_SKRST = value;
          isDirty_RET_SKRST = true;
          if (handlerUpdate_RET_SKRST != null)
            handlerUpdate_RET_SKRST(this, null);
        }
      }
    }
    public virtual string RET_SKRST_String
    {
      get
      {
        // Formats the number with format_RET_SKRST. The string setter parses with the same format
        // and assigns through the property, so text input gets the same change detection.
        return Language.Str(RET_SKRST, format_RET_SKRST);
      }
      set
      {
        RET_SKRST = Language.ValInt(value, format_RET_SKRST);
      }
    }
    public virtual DataDSP RET_SDSP
    {
      get
      {
        return data_RET_SDSP;
      }
    }
    public virtual string FormatP_Slownik
    {
      get
      {
        return format_P_Slownik;
      }
    }
    public virtual bool P_Slownik
    {
      get
      {
        return field_P_Slownik;
      }
      set
      {
        // Same change-only pattern as RET_SKRST, applied to a bool.
        if (field_P_Slownik != value)
        {
          field_P_Slownik = value;
          isDirty_P_Slownik = true;
          if (handlerUpdate_P_Slownik != null)
            handlerUpdate_P_Slownik(this, null);
        }
      }
    }
    public virtual string P_Slownik_String
    {
      get
      {
        return Language.Str(P_Slownik, format_P_Slownik);
      }
      set
      {
        P_Slownik = Language.ValBool(value, format_P_Slownik);
      }
    }
    public virtual string FormatP_Range
    {
      get
      {
        return format_P_Range;
      }
    }
    public virtual bool P_Range
    {
      get
      {
        return field_P_Range;
      }
      set
      {
        if (field_P_Range != value)
        {
          field_P_Range = value;
          isDirty_P_Range = true;
          if (handlerUpdate_P_Range != null)
            handlerUpdate_P_Range(this, null);
        }
      }
    }
    public virtual string P_Range_String
    {
      get
      {
        return Language.Str(P_Range, format_P_Range);
      }
      set
      {
        P_Range = Language.ValBool(value, format_P_Range);
      }
    }
    public virtual string FormatP_Range_od
    {
      get
      {
        return format_P_Range_od;
      }
    }
    /// <summary>
    /// P_Range_od and P_Range_do are stored as plain ints; this class never checks their order.
    /// </summary>
    public virtual int P_Range_od
    {
      get
      {
        return field_P_Range_od;
      }
      set
      {
        if (field_P_Range_od != value)
        {
          field_P_Range_od = value;
          isDirty_P_Range_od = true;
          if (handlerUpdate_P_Range_od != null)
            handlerUpdate_P_Range_od(this, null);
        }
      }
    }
    public virtual string P_Range_od_String
    {
      get
      {
        return Language.Str(P_Range_od, format_P_Range_od);
      }
      set
      {
        P_Range_od = Language.ValInt(value, format_P_Range_od);
      }
    }
    public virtual string FormatP_Range_do
    {
      get
      {
        return format_P_Range_do;
      }
    }
    public virtual int P_Range_do
    {
      get
      {
        return field_P_Range_do;
      }
      set
      {
        if (field_P_Range_do != value)
        {
          field_P_Range_do = value;
          isDirty_P_Range_do = true;
          if (handlerUpdate_P_Range_do != null)
            handlerUpdate_P_Range_do(this, null);
        }
      }
    }
    public virtual string P_Range_do_String
    {
      get
      {
        return Language.Str(P_Range_do, format_P_Range_do);
      }
      set
      {
        P_Range_do = Language.ValInt(value, format_P_Range_do);
      }
    }
    public virtual string Formatv0_klucz
    {
      get
      {
        return format_v0_klucz;
      }
    }
    public virtual int v0_klucz
    {
      get
      {
        return field_v0_klucz;
      }
      set
      {
        if (field_v0_klucz != value)
        {
          field_v0_klucz = value;
          isDirty_v0_klucz = true;
          if (handlerUpdate_v0_klucz != null)
            handlerUpdate_v0_klucz(this, null);
        }
      }
    }
    public virtual string v0_klucz_String
    {
      get
      {
        return Language.Str(v0_klucz, format_v0_klucz);
      }
      set
      {
        v0_klucz = Language.ValInt(value, format_v0_klucz);
      }
    }
    public virtual string Formatv0_modyfikacja
    {
      get
      {
        return format_v0_modyfikacja;
      }
    }
    public virtual bool v0_modyfikacja
    {
      get
      {
        return field_v0_modyfikacja;
      }
      set
      {
        // Writing false when the value is already false, as RowInitialize does on most rows,
        // raises no event.
        if (field_v0_modyfikacja != value)
        {
          field_v0_modyfikacja = value;
          isDirty_v0_modyfikacja = true;
          if (handlerUpdate_v0_modyfikacja != null)
            handlerUpdate_v0_modyfikacja(this, null);
        }
      }
    }
    public virtual string v0_modyfikacja_String
    {
      get
      {
        return Language.Str(v0_modyfikacja, format_v0_modyfikacja);
      }
      set
      {
        v0_modyfikacja = Language.ValBool(value, format_v0_modyfikacja);
      }
    }
    public virtual DataRok v0_Rok
    {
      get
      {
        return data_v0_Rok;
      }
    }
    public virtual string Formatv0_SKRST
    {
      get
      {
        return format_v0_SKRST;
      }
    }
    public virtual int v0_SKRST
    {
      get
      {
        return field_v0_SKRST;
      }
      set
      {
        if (field_v0_SKRST != value)
        {
          field_v0_SKRST = value;
          isDirty_v0_SKRST = true;
          if (handlerUpdate_v0_SKRST != null)
            handlerUpdate_v0_SKRST(this, null);
        }
      }
    }
    public virtual string v0_SKRST_String
    {
      get
      {
        return Language.Str(v0_SKRST, format_v0_SKRST);
      }
      set
      {
        v0_SKRST = Language.ValInt(value, format_v0_SKRST);
      }
    }
    public virtual DataDSP v0_SDSP
    {
      get
      {
        return data_v0_SDSP;
      }
    }
    public virtual DataS_Opis v0_Nazwa
    {
      get
      {
        return data_v0_Nazwa;
      }
    }
    /// <summary>
    /// A private delegate sits behind each custom event so the setters can invoke the handlers
    /// directly. It is null while nothing is subscribed, which is why every setter checks for null
    /// first.
    /// </summary>
    private EventHandler handlerUpdate_RET_SKRST;
    public event EventHandler eventUpdate_RET_SKRST
    {
      add
      {
        handlerUpdate_RET_SKRST += value;
      }
      remove
      {
        handlerUpdate_RET_SKRST -= value;
      }
    }
    private EventHandler handlerUpdate_P_Slownik;
    public event EventHandler eventUpdate_P_Slownik
    {
      add
      {
        handlerUpdate_P_Slownik += value;
      }
      remove
      {
        handlerUpdate_P_Slownik -= value;
      }
    }
    private EventHandler handlerUpdate_P_Range;
    public event EventHandler eventUpdate_P_Range
    {
      add
      {
        handlerUpdate_P_Range += value;
      }
      remove
      {
        handlerUpdate_P_Range -= value;
      }
    }
    private EventHandler handlerUpdate_P_Range_od;
    public event EventHandler eventUpdate_P_Range_od
    {
      add
      {
        handlerUpdate_P_Range_od += value;
      }
      remove
      {
        handlerUpdate_P_Range_od -= value;
      }
    }
    private EventHandler handlerUpdate_P_Range_do;
    public event EventHandler eventUpdate_P_Range_do
    {
      add
      {
        handlerUpdate_P_Range_do += value;
      }
      remove
      {
        handlerUpdate_P_Range_do -= value;
      }
    }
    private EventHandler handlerUpdate_v0_klucz;
    public event EventHandler eventUpdate_v0_klucz
    {
      add
      {
        handlerUpdate_v0_klucz += value;
      }
      remove
      {
        handlerUpdate_v0_klucz -= value;
      }
    }
    private EventHandler handlerUpdate_v0_modyfikacja;
    public event EventHandler eventUpdate_v0_modyfikacja
    {
      add
      {
        handlerUpdate_v0_modyfikacja += value;
      }
      remove
      {
        handlerUpdate_v0_modyfikacja -= value;
      }
    }
    private EventHandler handlerUpdate_v0_SKRST;
    public event EventHandler eventUpdate_v0_SKRST
    {
      add
      {
        handlerUpdate_v0_SKRST += value;
      }
      remove
      {
        handlerUpdate_v0_SKRST -= value;
      }
    }
    /// <summary>
    /// Must run before any value is read by name. The composite Data* objects register themselves
    /// under the given key, while scalars are registered here with their four delegates.
    /// </summary>
    private void RegisterFields()
    {
      reflect = new FieldStack(this, true);
      data_PAR_Rok.Register(reflect, "PAR Rok");
      // The key string, not the C# name, is what FieldStack lookups use, so renaming a key breaks
      // any code that looks the field up by that string.
      reflect.Register("RET SKRST", null, typeof(int), delegate() { return RET_SKRST; }, delegate(object val) { RET_SKRST = (int)val; },delegate(object val) { field_RET_SKRST = (int)val; }, delegate() { return isDirty_RET_SKRST; });
      data_RET_SDSP.Register(reflect, "RET SDSP");
      reflect.Register("P Słownik", null, typeof(bool), delegate() { return P_Slownik; }, delegate(object val) { P_Slownik = (bool)val; },delegate(object val) { field_P_Slownik = (bool)val; }, delegate() { return isDirty_P_Slownik; });
      reflect.Register("P Range", null, typeof(bool), delegate() { return P_Range; }, delegate(object val) { P_Range = (bool)val; },delegate(object val) { field_P_Range = (bool)val; }, delegate() { return isDirty_P_Range; });
      reflect.Register("P Range od", null, typeof(int), delegate() { return P_Range_od; }, delegate(object val) { P_Range_od = (int)val; },delegate(object val) { field_P_Range_od = (int)val; }, delegate() { return isDirty_P_Range_od; });
      reflect.Register("P Range do", null, typeof(int), delegate() { return P_Range_do; }, delegate(object val) { P_Range_do = (int)val; },delegate(object val) { field_P_Range_do = (int)val; }, delegate() { return isDirty_P_Range_do; });
      reflect.Register("v0-klucz", null, typeof(int), delegate() { return v0_klucz; }, delegate(object val) { v0_klucz = (int)val; },delegate(object val) { field_v0_klucz = (int)val; }, delegate() { return isDirty_v0_klucz; });
      reflect.Register("v0-modyfikacja", null, typeof(bool), delegate() { return v0_modyfikacja; }, delegate(object val) { v0_modyfikacja = (bool)val; },delegate(object val) { field_v0_modyfikacja = (bool)val; }, delegate() { return isDirty_v0_modyfikacja; });
      data_v0_Rok.Register(reflect, "v0-Rok");
      reflect.Register("v0-SKRST", null, typeof(int), delegate() { return v0_SKRST; }, delegate(object val) { v0_SKRST = (int)val; },delegate(object val) { field_v0_SKRST = (int)val; }, delegate() { return isDirty_v0_SKRST; });
      data_v0_SDSP.Register(reflect, "v0-SDSP");
      data_v0_Nazwa.Register(reflect, "v0-Nazwa");
    }
    /// <summary>
    /// Clears all thirteen dirty flags, including those held inside the composite objects, so
    /// values present right after a row load count as unchanged.
    /// </summary>
    private void ResetDirty()
    {
      PAR_Rok.isDirty_Rok = false;
      isDirty_RET_SKRST = false;
      RET_SDSP.isDirty_DSP = false;
      isDirty_P_Slownik = false;
      isDirty_P_Range = false;
      isDirty_P_Range_od = false;
      isDirty_P_Range_do = false;
      isDirty_v0_klucz = false;
      isDirty_v0_modyfikacja = false;
      v0_Rok.isDirty_Rok = false;
      isDirty_v0_SKRST = false;
      v0_SDSP.isDirty_DSP = false;
      v0_Nazwa.isDirty_S_Opis = false;
    }
    public static PlusSDSP Provide(object parentControl)
    {
      return new PlusSDSP(parentControl);
    }
    /// <summary>
    /// The order matters: the START program runs first. v0_Rok must be resolved before the locate
    /// task runs, and v0_klucz is set last.
    /// </summary>
    private void TaskInitialize()
    {
      ProgPlusiZapisz_START_pozycja_menu_PR = ClassRepository.Repository.Provide<IPlusiZapisz_START_pozycja_menu_PR>(this);
      ProgPlusiZapisz_START_pozycja_menu_PR.Run();
      v0_Rok.Rok = PAR_Rok.Rok;
      // Example: PAR_Rok.Rok = 0 leaves v0_Rok.Rok at 0. The year program then runs with 0 and its
      // RET_Rok.Rok replaces v0_Rok.Rok. Any nonzero PAR_Rok is kept as copied.
      if (PAR_Rok.Rok == 0)
      {
        ProgPlusDaj_Rok_ZENREREX = ClassRepository.Repository.Provide<IPlusDaj_Rok_ZENREREX>(this);
        ProgPlusDaj_Rok_ZENREREX.Run(v0_Rok.Rok);
        v0_Rok.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
      }
      TaskPierwszy_locate = Pierwszy_locate.Provide(this);
      TaskPierwszy_locate.Run();
      v0_klucz = 1;
    }
    /// <summary>
    /// Runs the STOP program after the row loop has ended and before Terminate closes the child
    /// tasks.
    /// </summary>
    private void TaskFinalize()
    {
      ProgPlusiZapisz_STOP_pozycja_menu_PR = ClassRepository.Repository.Provide<IPlusiZapisz_STOP_pozycja_menu_PR>(this);
      ProgPlusiZapisz_STOP_pozycja_menu_PR.Run();
    }
    /// <summary>
    /// Clears v0_modyfikacja before Browse runs, so only this row's activity decides whether the
    /// loop continues. Any previous Browse is terminated before the new one replaces it.
    /// </summary>
    private void RowInitialize()
    {
      v0_modyfikacja = false;
      if (TaskBrowse != null)
        TaskBrowse.Terminate();
      TaskBrowse = Browse.Provide(this);
      TaskBrowse.Run();
    }
    public virtual void Run()
    {
      // A new control per Run means CurrentDataRow and key state never carry over from an earlier
      // run.
      executionControl = new ExecutionControl('M', true, true, true, true);
      FormStack.Stack.Add(executionControl);
      TaskInitialize();
      // DataInitialize always returns true, so this loop ends only through the FlowCondition check
      // in RowLoadData. That check cannot stop the first pass while CurrentDataRow is -1.
      for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
      {
        RowInitialize();
        executionControl.ApplicationEvents();
      } 
      // Terminate runs before the control is removed from FormStack, so child tasks close while
      // this run's control is still on the stack.
      TaskFinalize();
      Terminate();
      FormStack.Stack.Remove(executionControl);
    }
    /// <summary>
    /// A null parameter keeps the current value. A non-null one is written straight to the backing
    /// field, with no dirty flag or event. RET_SDSP is always overwritten through ZeroStr, even
    /// when its parameter is null.
    /// </summary>
    public virtual void Run(int? ParamPAR_Rok, int? ParamRET_SKRST, string ParamRET_SDSP, bool? ParamP_Slownik, bool? ParamP_Range, int? ParamP_Range_od, int? ParamP_Range_do)
    {
      if (ParamPAR_Rok != null)
        PAR_Rok.field_Rok = (int)ParamPAR_Rok;
      if (ParamRET_SKRST != null)
        field_RET_SKRST = (int)ParamRET_SKRST;
      RET_SDSP.field_DSP = Language.ZeroStr(ParamRET_SDSP, RET_SDSP.FormatDSP);
      if (ParamP_Slownik != null)
        field_P_Slownik = (bool)ParamP_Slownik;
      if (ParamP_Range != null)
        field_P_Range = (bool)ParamP_Range;
      if (ParamP_Range_od != null)
        field_P_Range_od = (int)ParamP_Range_od;
      if (ParamP_Range_do != null)
        field_P_Range_do = (int)ParamP_Range_do;
      Run();
    }
    /// <summary>
    /// Short form of the overload above: it seeds only the first four values and leaves the P_Range
    /// fields as they are.
    /// </summary>
    public virtual void Run(int? ParamPAR_Rok, int? ParamRET_SKRST, string ParamRET_SDSP, bool? ParamP_Slownik)
    {
      if (ParamPAR_Rok != null)
        PAR_Rok.field_Rok = (int)ParamPAR_Rok;
      if (ParamRET_SKRST != null)
        field_RET_SKRST = (int)ParamRET_SKRST;
      RET_SDSP.field_DSP = Language.ZeroStr(ParamRET_SDSP, RET_SDSP.FormatDSP);
      if (ParamP_Slownik != null)
        field_P_Slownik = (bool)ParamP_Slownik;
      Run();
    }
    /// <summary>
    /// Terminates every child that exists, then calls CloseForm on the same set.
    /// </summary>
    public virtual void Terminate()
    {
      if (TaskPierwszy_locate != null)
        TaskPierwszy_locate.Terminate();
      if (TaskBrowse != null)
        TaskBrowse.Terminate();
      if (ProgPlusiZapisz_START_pozycja_menu_PR != null)
        ProgPlusiZapisz_START_pozycja_menu_PR.Terminate();
      if (ProgPlusDaj_Rok_ZENREREX != null)
        ProgPlusDaj_Rok_ZENREREX.Terminate();
      if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
        ProgPlusiZapisz_STOP_pozycja_menu_PR.Terminate();
      if (ProgPlusSKRST != null)
        ProgPlusSKRST.Terminate();
      CloseForm();
    }
    public virtual void CloseForm()
    {
      if (TaskPierwszy_locate != null)
        TaskPierwszy_locate.CloseForm();
      if (TaskBrowse != null)
        TaskBrowse.CloseForm();
      if (ProgPlusiZapisz_START_pozycja_menu_PR != null)
        ProgPlusiZapisz_START_pozycja_menu_PR.CloseForm();
      if (ProgPlusDaj_Rok_ZENREREX != null)
        ProgPlusDaj_Rok_ZENREREX.CloseForm();
      if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
        ProgPlusiZapisz_STOP_pozycja_menu_PR.CloseForm();
      if (ProgPlusSKRST != null)
        ProgPlusSKRST.CloseForm();
    }
    /// <summary>
    /// Keys stay disabled while the row is checked and loaded, and every return path turns them
    /// back on. Because || short-circuits, Esc is polled only when v0_modyfikacja is true.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys = true;
      bool FlowCondition = !v0_modyfikacja
      || Keyboard.PoolEscKey();
      // Example: on the first call CurrentDataRow is -1, so row 0 loads and CurrentDataRow becomes
      // 0. On the next call, if v0_modyfikacja is false, FlowCondition is true and the loop ends.
      if (executionControl.CurrentDataRow != -1)
      {
        if (FlowCondition)
        {
          executionControl.DisableKeys = false;
          return false;
        }
      }
      bool DataLoad = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      if (DataLoad)
      {
        ResetDirty();
        executionControl.DisableKeys = false;
        return true;
      }
      ResetDirty();
      executionControl.DisableKeys = false;
      return false;
    }
    /// <summary>
    /// No table is read here, so every row number counts as loaded.
    /// </summary>
    private bool DataInitialize(int RowNumber)
    {
      return true;
    }
    /// <summary>
    /// Forwards the key flag to the locate task and the four programs once they exist. It returns
    /// false no matter what they report.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      if (TaskPierwszy_locate != null)
        TaskPierwszy_locate.ProcessKeys(sendKeyBack);
      if (ProgPlusiZapisz_START_pozycja_menu_PR != null)
        ProgPlusiZapisz_START_pozycja_menu_PR.ProcessKeys(sendKeyBack);
      if (ProgPlusDaj_Rok_ZENREREX != null)
        ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack);
      if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
        ProgPlusiZapisz_STOP_pozycja_menu_PR.ProcessKeys(sendKeyBack);
      if (ProgPlusSKRST != null)
        ProgPlusSKRST.ProcessKeys(sendKeyBack);
      return false;
    }
  }
}
