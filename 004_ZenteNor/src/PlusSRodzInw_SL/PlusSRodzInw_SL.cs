/*
 * Runs the year's stock-take kinds list and returns once it closes. Run pushes an ExecutionControl
 * on FormStack, and TaskInitialize settles the year, the start symbol and the flags. The
 * Obsluga_wykazu task is then created with this instance as its parent and run, after which
 * Terminate tears down every child and the control is taken off FormStack. The parameter overload
 * writes PAR_Rok, RET_SyInw and P_Slownik straight into their fields before calling Run. Every
 * field is registered in a FieldStack under a display name, so code holding this instance can
 * reach each field by that name.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusSRodzInw_SL {
/// <summary>
/// The dictionary of the stock-take kinds (RodzInw) of a year: the menu job and the picker of
/// IPlusSRodzInw_SL, in the shape of P_SGrup. It takes the year (PAR_Rok, else the current year)
/// and the current kind, and shows the list (Obsluga_wykazu) at that kind, printed in symbol
/// order (v0_klucz 1); with P_Slownik set, Enter on the list hands the chosen kind back in
/// RET_SyInw.
/// </summary>
public class PlusSRodzInw_SL : ZenteNor.AllPrograms.IPlusSRodzInw_SL
{
    /// <summary>
    /// Masks that the _String properties pass to Language.Str and Language.ValBool.
    /// </summary>
    private const string format_P_Slownik = "X";
    private const string format_v0_modyfikacja = "X";
    private const string format_v0_klucz = "#";
    public KMPRuntime.Flow.ExecutionControl executionControl;
    public KMPRuntime.Lang.FieldStack reflect;
    /// <summary>
    /// Each field has a dirty flag. The property setters set the flag only on a real change, and
    /// nothing in this class clears it. The raw-write delegates and the Run overload write the
    /// field without touching the flag.
    /// </summary>
    public bool field_P_Slownik;
    public bool isDirty_P_Slownik;
    public bool field_v0_modyfikacja;
    public bool isDirty_v0_modyfikacja;
    public int field_v0_klucz;
    public bool isDirty_v0_klucz;
    /// <summary>
    /// Set only by the one-argument constructor; the default constructor leaves it null.
    /// </summary>
    [ParentProgram(true, true)]
    public object parent;
    public Obsluga_wykazu TaskObsluga_wykazu;
    /// <summary>
    /// Created only when TaskInitialize finds no year, so every method that uses it checks it for
    /// null.
    /// </summary>
    public IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
    private DataRok data_PAR_Rok = new DataRok();
    private DataSySlownik data_RET_SyInw = new DataSySlownik();
    private DataRok data_v0_Rok = new DataRok();
    private DataSySlownik data_v0_SyInw = new DataSySlownik();
    private Datanazwa_1 data_v0_NaInw = new Datanazwa_1();

    /// <summary>
    /// Both constructors end in RegisterFields, so every instance has its fields registered before
    /// use, with or without a parent.
    /// </summary>
    public PlusSRodzInw_SL()
    {
        RegisterFields();
    }

    public PlusSRodzInw_SL(object parentControl)
    {
        this.parent = parentControl;
        RegisterFields();
    }

    public virtual DataRok PAR_Rok { get { return data_PAR_Rok; } }
    public virtual DataSySlownik RET_SyInw { get { return data_RET_SyInw; } }
    public virtual DataRok v0_Rok { get { return data_v0_Rok; } }
    /// <summary>The symbol the list stands at; Edycja leaves the saved symbol here.</summary>
    public virtual DataSySlownik v0_SyInw { get { return data_v0_SyInw; } }
    public virtual Datanazwa_1 v0_NaInw { get { return data_v0_NaInw; } }

    public virtual string FormatP_Slownik { get { return format_P_Slownik; } }
    public event EventHandler eventUpdate_P_Slownik;
    /// <summary>True when the list is opened to pick an entry.</summary>
    public virtual bool P_Slownik {
        get { return field_P_Slownik; }
        // Writes the value, marks it dirty and raises eventUpdate_P_Slownik only when the value
        // changes. Setting true on a field that is already true does nothing at all.
        set { if (field_P_Slownik != value) { field_P_Slownik = value; isDirty_P_Slownik = true; eventUpdate_P_Slownik?.Invoke(this, null); } }
    }
    public virtual string P_Slownik_String {
        get { return Language.Str(P_Slownik, format_P_Slownik); }
        set { P_Slownik = Language.ValBool(value, format_P_Slownik); }
    }

    public virtual string Formatv0_modyfikacja { get { return format_v0_modyfikacja; } }
    public event EventHandler eventUpdate_v0_modyfikacja;
    /// <summary>Set by Edycja when an entry was saved.</summary>
    public virtual bool v0_modyfikacja {
        get { return field_v0_modyfikacja; }
        set { if (field_v0_modyfikacja != value) { field_v0_modyfikacja = value; isDirty_v0_modyfikacja = true; eventUpdate_v0_modyfikacja?.Invoke(this, null); } }
    }
    public virtual string v0_modyfikacja_String {
        get { return Language.Str(v0_modyfikacja, format_v0_modyfikacja); }
        set { v0_modyfikacja = Language.ValBool(value, format_v0_modyfikacja); }
    }

    /// <summary>The key the list is printed in (1: by symbol).</summary>
    public virtual int v0_klucz {
        get { return field_v0_klucz; }
        // Unlike the two flags, v0_klucz raises no update event; a change only sets its dirty
        // flag.
        set { if (field_v0_klucz != value) { field_v0_klucz = value; isDirty_v0_klucz = true; } }
    }

    private void RegisterFields()
    {
        // reflect is built first because every Register call below needs it. Each plain field goes
        // in with four delegates: a getter, a setter through the property (flag and event), a raw
        // setter that writes only the field, and a dirty check.
        this.reflect = new FieldStack(this, true);
        data_PAR_Rok.Register(this.reflect, "PAR Rok");
        data_RET_SyInw.Register(this.reflect, "RET SyInw");
        reflect.Register("P Slownik", null, typeof(bool), delegate { return P_Slownik; },
            delegate(object val) { this.P_Slownik = (bool)val; },
            delegate(object val) { this.field_P_Slownik = (bool)val; },
            delegate { return this.isDirty_P_Slownik; });
        reflect.Register("v0-modyfikacja", null, typeof(bool), delegate { return v0_modyfikacja; },
            delegate(object val) { this.v0_modyfikacja = (bool)val; },
            delegate(object val) { this.field_v0_modyfikacja = (bool)val; },
            delegate { return this.isDirty_v0_modyfikacja; });
        reflect.Register("v0-klucz", null, typeof(int), delegate { return v0_klucz; },
            delegate(object val) { this.v0_klucz = (int)val; },
            delegate(object val) { this.field_v0_klucz = (int)val; },
            delegate { return this.isDirty_v0_klucz; });
        data_v0_Rok.Register(this.reflect, "v0-Rok");
        data_v0_SyInw.Register(this.reflect, "v0-SyInw");
        data_v0_NaInw.Register(this.reflect, "v0-NaInw");
    }

    public static PlusSRodzInw_SL Provide(object parentControl = null)
    {
        return new PlusSRodzInw_SL(parentControl);
    }

    /// <summary>Takes the year (the current one when none is given) and the symbol to start at.</summary>
    private void TaskInitialize()
    {
        // A PAR_Rok.Rok of 0 means no year was given. The year program is then run, with 0 passed
        // in, and its RET_Rok is taken instead.
        this.v0_Rok.Rok = this.PAR_Rok.Rok;
        if (this.v0_Rok.Rok == 0) {
            ProgPlusDaj_Rok_ZENREREX = ClassRepository.Repository.Provide<IPlusDaj_Rok_ZENREREX>(this);
            ProgPlusDaj_Rok_ZENREREX.Run(this.v0_Rok.Rok);
            this.v0_Rok.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
        }
        // The start symbol is the incoming RET_SyInw. Both flags are reset so that every Run
        // starts with no saved entry and in symbol order.
        this.v0_SyInw.SySlownik = this.RET_SyInw.SySlownik;
        this.v0_modyfikacja = false;
        this.v0_klucz = 1;
    }

    public virtual void Run()
    {
        // The control is pushed before TaskInitialize and the list run, so anything they provide
        // with this runs while it is on FormStack. It is removed only after Terminate.
        this.executionControl = new KMPRuntime.Flow.ExecutionControl('Q', true, true, true, true);
        KMPRuntime.Flow.FormStack.Stack.Add(this.executionControl);
        TaskInitialize();
        // A list left by an earlier Run on this same instance is terminated before a fresh one
        // replaces it.
        if (this.TaskObsluga_wykazu != null)
            this.TaskObsluga_wykazu.Terminate();
        this.TaskObsluga_wykazu = Obsluga_wykazu.Provide(this);
        this.TaskObsluga_wykazu.Run();
        // Runs right after the list's Run returns and tears down the list and, if it was created,
        // the year program.
        Terminate();
        KMPRuntime.Flow.FormStack.Stack.Remove(this.executionControl);
    }

    public virtual void Run(int? ParamPAR_Rok, string ParamRET_SyInw, bool? ParamP_Slownik)
    {
        // A null year or flag leaves what the instance already holds. RET_SyInw is always
        // overwritten, null included, through ZeroStr with its own format. These writes go
        // straight to the fields, so no dirty flag or event fires.
        if (ParamPAR_Rok != null)
            this.PAR_Rok.field_Rok = ParamPAR_Rok.Value;
        this.RET_SyInw.field_SySlownik = KMPRuntime.Lang.Language.ZeroStr(ParamRET_SyInw, this.RET_SyInw.FormatSySlownik);
        if (ParamP_Slownik != null)
            this.field_P_Slownik = ParamP_Slownik.Value;
        Run();
    }

    public virtual void Terminate()
    {
        // Children are terminated first, then closed again through CloseForm. The null checks
        // cover children that were never created.
        if (TaskObsluga_wykazu != null)
            TaskObsluga_wykazu.Terminate();
        if (ProgPlusDaj_Rok_ZENREREX != null)
            ProgPlusDaj_Rok_ZENREREX.Terminate();
        CloseForm();
    }

    public virtual void CloseForm()
    {
        if (TaskObsluga_wykazu != null)
            TaskObsluga_wykazu.CloseForm();
        if (ProgPlusDaj_Rok_ZENREREX != null)
            ProgPlusDaj_Rok_ZENREREX.CloseForm();
    }

    public virtual bool ProcessKeys(bool sendKeyBack)
    {
        // Keys go to both children, whatever either one does with them, and the result is always
        // false.
        if (TaskObsluga_wykazu != null)
            TaskObsluga_wykazu.ProcessKeys(sendKeyBack);
        if (ProgPlusDaj_Rok_ZENREREX != null)
            ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack);
        return false;
    }
}
}
