/*
 * Runs a menu program that wraps a list task, which can repeat, between a start log program and a
 * stop log program, all on one ExecutionControl that Run pushes onto FormStack. TaskInitialize
 * fixes the working year in v0_Rok and the key. The row loop then asks RowLoadData before every
 * pass, and each pass (RowInitialize) ends any earlier Obsluga_wykazu and runs a new one. After
 * the loop, TaskFinalize, Terminate and the removal of the control from the stack follow in that
 * order. The Run overloads only preload the parameter fields before this same sequence.
 */
using System;
using RalsaDex;
using ZenteNor.AllPrograms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;

namespace ZenteNor.PlusSRodzWNP
{
  /// <summary>
  /// The dictionary of the kinds of intangible assets (AMRodzWNP) of a year, in the shape of its
  /// siblings PlusSDSP / PlusSKRST: logs the menu start, fixes the working year (PAR_Rok, else the
  /// current one), opens the list (Obsluga_wykazu) in symbol order (v0_klucz 1) and opens it again
  /// as long as a task of the list reports a change (v0_modyfikacja), then logs the menu stop. With
  /// P_Czy_slownik set the list picks a kind: its symbol and number of months come back in
  /// RET_SyRodzWNP / RET_IloMies.
  /// </summary>
  public class PlusSRodzWNP : IPlusSRodzWNP
  {
    /// <summary>
    /// A new control is created by every Run. RowLoadData reads and advances its CurrentDataRow to
    /// tell the first pass from later ones.
    /// </summary>
    public ExecutionControl executionControl;
    /// <summary>
    /// Built by RegisterFields, which both constructors call. Every value below is reachable
    /// through it by the label given at registration.
    /// </summary>
    public FieldStack reflect;
    /// <summary>
    /// The requested year. The Run overloads write its field_Rok directly rather than through the
    /// Rok property.
    /// </summary>
    private DataRok data_PAR_Rok = new DataRok();
    private DataSySlownik data_RET_SyRodzWNP = new DataSySlownik();
    private const string format_RET_IloMies = "##Z0";
    /// <summary>
    /// Returned to the caller together with RET_SyRodzWNP. The matching isDirty flag is set only by
    /// the property setter.
    /// </summary>
    public int field_RET_IloMies;
    public bool isDirty_RET_IloMies;
    private const string format_P_Czy_slownik = "X";
    public bool field_P_Czy_slownik;
    public bool isDirty_P_Czy_slownik;
    private const string format_v0_klucz = "#";
    public int field_v0_klucz;
    public bool isDirty_v0_klucz;
    private const string format_v0_modyfikacja = "X";
    public bool field_v0_modyfikacja;
    public bool isDirty_v0_modyfikacja;
    /// <summary>
    /// The year the program works with. It is taken from PAR_Rok, or from PlusDaj_Rok_ZENREREX when
    /// PAR_Rok is zero.
    /// </summary>
    private DataRok data_v0_Rok = new DataRok();
    /// <summary>
    /// Holds the list task of the current pass. RowInitialize terminates it and replaces it on
    /// every pass.
    /// </summary>
    public Obsluga_wykazu TaskObsluga_wykazu;
    public IPlusiZapisz_START_pozycja_menu_PR ProgPlusiZapisz_START_pozycja_menu_PR;
    public IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
    public IPlusiZapisz_STOP_pozycja_menu_PR ProgPlusiZapisz_STOP_pozycja_menu_PR;
    [ParentProgram(true, true)]
    public object parent;

    /// <summary>
    /// Used without a parent: parent stays null.
    /// </summary>
    public PlusSRodzWNP()
    {
      RegisterFields();
    }

    public PlusSRodzWNP(object parentControl)
    {
      parent = parentControl;
      RegisterFields();
    }

    public virtual DataRok PAR_Rok { get { return data_PAR_Rok; } }
    public virtual DataSySlownik RET_SyRodzWNP { get { return data_RET_SyRodzWNP; } }
    public virtual DataRok v0_Rok { get { return data_v0_Rok; } }

    public virtual string FormatRET_IloMies { get { return format_RET_IloMies; } }
    /// <summary>The number of months of the kind chosen on the list.</summary>
    public virtual int RET_IloMies
    {
      get { return field_RET_IloMies; }
      set
      {
        // An equal value changes nothing, so assigning the same number twice leaves
        // isDirty_RET_IloMies as it was.
        if (field_RET_IloMies != value)
        {
          field_RET_IloMies = value;
          isDirty_RET_IloMies = true;
        }
      }
    }

    public virtual string FormatP_Czy_slownik { get { return format_P_Czy_slownik; } }
    private EventHandler handlerUpdate_P_Czy_slownik;
    public event EventHandler eventUpdate_P_Czy_slownik
    {
      add { handlerUpdate_P_Czy_slownik += value; }
      remove { handlerUpdate_P_Czy_slownik -= value; }
    }
    /// <summary>True when the list is opened to pick a kind (the callers' P_Slownik).</summary>
    public virtual bool P_Czy_slownik
    {
      get { return field_P_Czy_slownik; }
      set
      {
        // The event fires only on a real change and after the field and flag are updated, so
        // handlers read the new value. Setting true over true raises nothing.
        if (field_P_Czy_slownik != value)
        {
          field_P_Czy_slownik = value;
          isDirty_P_Czy_slownik = true;
          if (handlerUpdate_P_Czy_slownik != null)
            handlerUpdate_P_Czy_slownik(this, null);
        }
      }
    }
    public virtual string P_Czy_slownik_String
    {
      // The text form converts through Language using format_P_Czy_slownik in both directions. The
      // string setter goes through P_Czy_slownik, so it can raise the event.
      get { return Language.Str(P_Czy_slownik, format_P_Czy_slownik); }
      set { P_Czy_slownik = Language.ValBool(value, format_P_Czy_slownik); }
    }

    /// <summary>The key the list is shown and printed in (TableAMRodzWNP.GetKey).</summary>
    public virtual int v0_klucz
    {
      get { return field_v0_klucz; }
      // TaskInitialize sets this to 1 before the first pass, so every list opens in that key.
      set { if (field_v0_klucz != value) { field_v0_klucz = value; isDirty_v0_klucz = true; } }
    }

    /// <summary>Set by a task of the list when the list has to be opened again.</summary>
    public virtual bool v0_modyfikacja
    {
      get { return field_v0_modyfikacja; }
      set { if (field_v0_modyfikacja != value) { field_v0_modyfikacja = value; isDirty_v0_modyfikacja = true; } }
    }

    /// <summary>
    /// Each scalar is registered with four delegates: a getter, a setter through the property
    /// (dirty flag and, for P_Czy_slownik, the event), a raw setter into the field_ member
    /// (neither), and a dirty query. The Data objects register their own members under the given
    /// label.
    /// </summary>
    private void RegisterFields()
    {
      reflect = new FieldStack(this, true);
      data_PAR_Rok.Register(reflect, "PAR Rok");
      data_RET_SyRodzWNP.Register(reflect, "RET SyRodzWNP");
      reflect.Register("RET IloMies", null, typeof(int), delegate() { return RET_IloMies; }, delegate(object val) { RET_IloMies = (int)val; }, delegate(object val) { field_RET_IloMies = (int)val; }, delegate() { return isDirty_RET_IloMies; });
      reflect.Register("P Czy słownik", null, typeof(bool), delegate() { return P_Czy_slownik; }, delegate(object val) { P_Czy_slownik = (bool)val; }, delegate(object val) { field_P_Czy_slownik = (bool)val; }, delegate() { return isDirty_P_Czy_slownik; });
      reflect.Register("v0-klucz", null, typeof(int), delegate() { return v0_klucz; }, delegate(object val) { v0_klucz = (int)val; }, delegate(object val) { field_v0_klucz = (int)val; }, delegate() { return isDirty_v0_klucz; });
      reflect.Register("v0-modyfikacja", null, typeof(bool), delegate() { return v0_modyfikacja; }, delegate(object val) { v0_modyfikacja = (bool)val; }, delegate(object val) { field_v0_modyfikacja = (bool)val; }, delegate() { return isDirty_v0_modyfikacja; });
      data_v0_Rok.Register(reflect, "v0-Rok");
    }

    /// <summary>
    /// With no argument the program has no parent, the same as the parameterless constructor.
    /// </summary>
    public static PlusSRodzWNP Provide(object parentControl = null)
    {
      return new PlusSRodzWNP(parentControl);
    }

    private void TaskInitialize()
    {
      // The start log runs before the year is resolved and before any list opens.
      ProgPlusiZapisz_START_pozycja_menu_PR = ClassRepository.Repository.Provide<IPlusiZapisz_START_pozycja_menu_PR>(this);
      ProgPlusiZapisz_START_pozycja_menu_PR.Run();
      // The requested year is copied first, so a nonzero PAR_Rok is used as it is.
      v0_Rok.Rok = PAR_Rok.Rok;
      // Zero means no year was given. PlusDaj_Rok_ZENREREX is then called with the current
      // v0_Rok.Rok (zero here), and its RET_Rok replaces it.
      if (PAR_Rok.Rok == 0)
      {
        ProgPlusDaj_Rok_ZENREREX = ClassRepository.Repository.Provide<IPlusDaj_Rok_ZENREREX>(this);
        ProgPlusDaj_Rok_ZENREREX.Run(v0_Rok.Rok);
        v0_Rok.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
      }
      v0_klucz = 1;
    }

    private void TaskFinalize()
    {
      // Created only here, after the row loop, so Terminate finds it null if Run has not reached
      // this point.
      ProgPlusiZapisz_STOP_pozycja_menu_PR = ClassRepository.Repository.Provide<IPlusiZapisz_STOP_pozycja_menu_PR>(this);
      ProgPlusiZapisz_STOP_pozycja_menu_PR.Run();
    }

    private void RowInitialize()
    {
      // Cleared before the list runs, so only a change reported during this pass can make
      // RowLoadData open the list again.
      v0_modyfikacja = false;
      // An earlier pass's list is terminated before the new one replaces it in TaskObsluga_wykazu.
      if (TaskObsluga_wykazu != null)
        TaskObsluga_wykazu.Terminate();
      TaskObsluga_wykazu = Obsluga_wykazu.Provide(this);
      TaskObsluga_wykazu.Run();
    }

    public virtual void Run()
    {
      // Each Run gets its own control. It is on FormStack from here until the last line of Run.
      executionControl = new ExecutionControl('M', true, true, true, true);
      FormStack.Stack.Add(executionControl);
      TaskInitialize();
      // RowNumber counts passes. RowLoadData stores it as CurrentDataRow and decides whether this
      // pass runs.
      for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
      {
        RowInitialize();
        // Gives queued application events a turn after each pass of the list.
        executionControl.ApplicationEvents();
      }
      // The stop log runs once, after the last pass. Terminate and CloseForm of the children then
      // happen while the control is still on the stack.
      TaskFinalize();
      Terminate();
      FormStack.Stack.Remove(executionControl);
    }

    /// <summary>
    /// A null year keeps the current PAR_Rok.
    /// </summary>
    public virtual void Run(int? ParamPAR_Rok)
    {
      if (ParamPAR_Rok != null)
        PAR_Rok.field_Rok = (int)ParamPAR_Rok;
      Run();
    }

    public virtual void Run(int? ParamPAR_Rok, string ParamRET_SyRodzWNP, int? ParamRET_IloMies, bool? ParamP_Slownik)
    {
      if (ParamPAR_Rok != null)
        PAR_Rok.field_Rok = (int)ParamPAR_Rok;
      // Unlike the other parameters, RET_SyRodzWNP is written even when the argument is null,
      // through Language.ZeroStr with the field's format.
      RET_SyRodzWNP.field_SySlownik = Language.ZeroStr(ParamRET_SyRodzWNP, RET_SyRodzWNP.FormatSySlownik);
      if (ParamRET_IloMies != null)
        field_RET_IloMies = (int)ParamRET_IloMies;
      // The picker flag goes straight into field_P_Czy_slownik, so neither isDirty_P_Czy_slownik
      // nor eventUpdate_P_Czy_slownik is touched.
      if (ParamP_Slownik != null)
        field_P_Czy_slownik = (bool)ParamP_Slownik;
      Run();
    }

    /// <summary>
    /// Every child is checked for null because each exists only once its step has run;
    /// PlusDaj_Rok_ZENREREX exists only when the year was zero. CloseForm follows once all children
    /// are terminated.
    /// </summary>
    public virtual void Terminate()
    {
      if (TaskObsluga_wykazu != null)
        TaskObsluga_wykazu.Terminate();
      if (ProgPlusiZapisz_START_pozycja_menu_PR != null)
        ProgPlusiZapisz_START_pozycja_menu_PR.Terminate();
      if (ProgPlusDaj_Rok_ZENREREX != null)
        ProgPlusDaj_Rok_ZENREREX.Terminate();
      if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
        ProgPlusiZapisz_STOP_pozycja_menu_PR.Terminate();
      CloseForm();
    }

    public virtual void CloseForm()
    {
      if (TaskObsluga_wykazu != null)
        TaskObsluga_wykazu.CloseForm();
      if (ProgPlusiZapisz_START_pozycja_menu_PR != null)
        ProgPlusiZapisz_START_pozycja_menu_PR.CloseForm();
      if (ProgPlusDaj_Rok_ZENREREX != null)
        ProgPlusDaj_Rok_ZENREREX.CloseForm();
      if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
        ProgPlusiZapisz_STOP_pozycja_menu_PR.CloseForm();
    }

    /// <summary>
    /// The list opens at least once; it opens again only while the last one reported a change
    /// and Esc was not pressed.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      // Keys stay disabled while the decision is made and are enabled again on both ways out.
      executionControl.DisableKeys = true;
      // When v0_modyfikacja is false the Esc key is not polled at all, because of the
      // short-circuit; it is checked only when another pass is due.
      bool FlowCondition = !v0_modyfikacja || Keyboard.PoolEscKey();
      // The first call finds CurrentDataRow at -1 and always goes on. For example, pass 1 after a
      // list that set v0_modyfikacja and no Esc gets CurrentDataRow 1, while a list that left it
      // false stops the loop at pass 1.
      if (executionControl.CurrentDataRow != -1 && FlowCondition)
      {
        executionControl.DisableKeys = false;
        return false;
      }
      executionControl.CurrentDataRow = RowNumber;
      executionControl.DisableKeys = false;
      return true;
    }

    /// <summary>
    /// Forwards the key request to every child that exists and always reports false.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      if (TaskObsluga_wykazu != null)
        TaskObsluga_wykazu.ProcessKeys(sendKeyBack);
      if (ProgPlusiZapisz_START_pozycja_menu_PR != null)
        ProgPlusiZapisz_START_pozycja_menu_PR.ProcessKeys(sendKeyBack);
      if (ProgPlusDaj_Rok_ZENREREX != null)
        ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack);
      if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
        ProgPlusiZapisz_STOP_pozycja_menu_PR.ProcessKeys(sendKeyBack);
      return false;
    }
  }
}
