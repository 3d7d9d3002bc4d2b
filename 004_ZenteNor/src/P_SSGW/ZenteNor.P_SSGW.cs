/*
 * Runs the economic-sector dictionary as a single flow. The Run overloads store the year, the
 * start symbol and the picker flag. Run() pushes an ExecutionControl on FormStack, TaskInitialize
 * settles the year and the start symbol, and a new Obsluga_wykazu runs the list. The list and the
 * year program it may start are kept in fields, so Terminate, CloseForm and ProcessKeys can
 * forward to whichever of them exists. The values shared with the list live in the Data* holders
 * and the two flags here. They are registered by display name in reflect, so the runtime can read
 * and write them by name.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_SSGW {
/// <summary>
/// The dictionary of the economic sectors (AMSSGW) of a year: the menu job and the picker of
/// IP_SSGW. It takes the year (PAR_Rok, else the current year) and the current symbol, and shows
/// the list (Obsluga_wykazu) at that symbol; with P_Slownik set, Enter on the list hands the chosen
/// symbol back in RET_SyGoWy.
/// </summary>
public class P_SSGW : ZenteNor.AllPrograms.IP_SSGW
{
    /// <summary>
    /// Boolean format used by Str and ValBool for the text forms of the two flags below.
    /// </summary>
    private const string format_P_Slownik = "X";
    private const string format_v0_modyfikacja = "X";
    public KMPRuntime.Flow.ExecutionControl executionControl;
    public KMPRuntime.Lang.FieldStack reflect;
    /// <summary>
    /// Backing field of P_Slownik. Run(int?, string, bool?) writes it directly, so that path skips
    /// the setter's dirty flag and update event.
    /// </summary>
    public bool field_P_Slownik;
    /// <summary>
    /// Set to true by the P_Slownik setter on a real change; it is reported through the dirty
    /// delegate registered in RegisterFields.
    /// </summary>
    public bool isDirty_P_Slownik;
    public bool field_v0_modyfikacja;
    public bool isDirty_v0_modyfikacja;
    [ParentProgram(true, true)]
    public object parent;
    public Obsluga_wykazu TaskObsluga_wykazu;
    /// <summary>
    /// Created only when no year was passed. It is kept so that Terminate, CloseForm and
    /// ProcessKeys can reach it.
    /// </summary>
    public IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
    private DataRok data_PAR_Rok = new DataRok();
    private DataSySlownik data_RET_SyGoWy = new DataSySlownik();
    private DataRok data_v0_rok = new DataRok();
    /// <summary>The key the sectors are listed and printed by (1: the symbol).</summary>
    public int v0_klucz = 1;
    private DataSySlownik data_v0_SyGoWy = new DataSySlownik();
    private Datanazwa_1 data_v0_NaGoWy = new Datanazwa_1();

    public P_SSGW()
    {
        RegisterFields();
    }

    public P_SSGW(object parentControl)
    {
        this.parent = parentControl;
        RegisterFields();
    }

    public virtual DataRok PAR_Rok { get { return data_PAR_Rok; } }
    public virtual DataSySlownik RET_SyGoWy { get { return data_RET_SyGoWy; } }
    public virtual DataRok v0_rok { get { return data_v0_rok; } }
    /// <summary>The symbol the list stands at; Edycja leaves the saved symbol here.</summary>
    public virtual DataSySlownik v0_SyGoWy { get { return data_v0_SyGoWy; } }
    public virtual Datanazwa_1 v0_NaGoWy { get { return data_v0_NaGoWy; } }

    public virtual string FormatP_Slownik { get { return format_P_Slownik; } }
    public event EventHandler eventUpdate_P_Slownik;
    /// <summary>True when the list is opened to pick an entry.</summary>
    public virtual bool P_Slownik {
        get { return field_P_Slownik; }
        // Assigning the value already held does nothing. A change stores the value, marks it dirty
        // and raises eventUpdate_P_Slownik.
        set { if (field_P_Slownik != value) { field_P_Slownik = value; isDirty_P_Slownik = true; eventUpdate_P_Slownik?.Invoke(this, null); } }
    }
    public virtual string P_Slownik_String {
        get { return Language.Str(P_Slownik, format_P_Slownik); }
        // Parses the text with the same format and goes through the property, so a change made
        // from text also raises the event.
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

    private void RegisterFields()
    {
        // Each name maps either to its Data holder or to four delegates: read, write through the
        // property (firing the event), write the raw field, and read the dirty flag.
        this.reflect = new FieldStack(this, true);
        data_PAR_Rok.Register(this.reflect, "PAR Rok");
        data_RET_SyGoWy.Register(this.reflect, "RET SyGoWy");
        reflect.Register("P Slownik", null, typeof(bool), delegate { return P_Slownik; },
            delegate(object val) { this.P_Slownik = (bool)val; },
            delegate(object val) { this.field_P_Slownik = (bool)val; },
            delegate { return this.isDirty_P_Slownik; });
        reflect.Register("v0-modyfikacja", null, typeof(bool), delegate { return v0_modyfikacja; },
            delegate(object val) { this.v0_modyfikacja = (bool)val; },
            delegate(object val) { this.field_v0_modyfikacja = (bool)val; },
            delegate { return this.isDirty_v0_modyfikacja; });
        data_v0_rok.Register(this.reflect, "v0-rok");
        data_v0_SyGoWy.Register(this.reflect, "v0-SyGoWy");
        data_v0_NaGoWy.Register(this.reflect, "v0-NaGoWy");
    }

    public static P_SSGW Provide(object parentControl = null)
    {
        return new P_SSGW(parentControl);
    }

    /// <summary>Takes the year (the current one when none is given) and the symbol to start at.</summary>
    private void TaskInitialize()
    {
        // PAR_Rok.Rok equal to 0 means no year was given. The year program is then run with 0 and
        // its RET_Rok becomes v0_rok. Any non-zero year is used as it is, and the year program is
        // not created.
        this.v0_rok.Rok = this.PAR_Rok.Rok;
        if (this.v0_rok.Rok == 0) {
            ProgPlusDaj_Rok_ZENREREX = ClassRepository.Repository.Provide<IPlusDaj_Rok_ZENREREX>(this);
            ProgPlusDaj_Rok_ZENREREX.Run(this.v0_rok.Rok);
            this.v0_rok.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
        }
        // The list starts at the symbol the caller passed. v0_modyfikacja is cleared so that only
        // a save made during this run sets it.
        this.v0_SyGoWy.SySlownik = this.RET_SyGoWy.SySlownik;
        this.v0_modyfikacja = false;
    }

    public virtual void Run()
    {
        this.executionControl = new KMPRuntime.Flow.ExecutionControl('Q', true, true, true, true);
        KMPRuntime.Flow.FormStack.Stack.Add(this.executionControl);
        TaskInitialize();
        // A list left over from an earlier Run is terminated before a new one replaces it.
        if (this.TaskObsluga_wykazu != null)
            this.TaskObsluga_wykazu.Terminate();
        this.TaskObsluga_wykazu = Obsluga_wykazu.Provide(this);
        this.TaskObsluga_wykazu.Run();
        // Terminate runs only after the list's Run returns. The control is then taken off the
        // stack, mirroring the Add above.
        Terminate();
        KMPRuntime.Flow.FormStack.Stack.Remove(this.executionControl);
    }

    public virtual void Run(int? ParamPAR_Rok, string ParamRET_SyGoWy)
    {
        // Passing null for the flag keeps P_Slownik as an earlier call or assignment left it.
        Run(ParamPAR_Rok, ParamRET_SyGoWy, null);
    }

    public virtual void Run(int? ParamPAR_Rok, string ParamRET_SyGoWy, bool? ParamP_Slownik)
    {
        // A null year keeps the previous PAR_Rok and a null flag keeps the previous P_Slownik. The
        // symbol, however, is overwritten on every call, so each run starts at the symbol passed
        // this time.
        if (ParamPAR_Rok != null)
            this.PAR_Rok.field_Rok = ParamPAR_Rok.Value;
        this.RET_SyGoWy.field_SySlownik = KMPRuntime.Lang.Language.ZeroStr(ParamRET_SyGoWy, this.RET_SyGoWy.FormatSySlownik);
        if (ParamP_Slownik != null)
            this.field_P_Slownik = ParamP_Slownik.Value;
        Run();
    }

    public virtual void Terminate()
    {
        // Terminates the children first; CloseForm then asks the same children to close their
        // forms.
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
        // Hands the keys to both children but always answers false, whatever they return.
        if (TaskObsluga_wykazu != null)
            TaskObsluga_wykazu.ProcessKeys(sendKeyBack);
        if (ProgPlusDaj_Rok_ZENREREX != null)
            ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack);
        return false;
    }
}
}
