/*
 * Runs the dictionary of kinds of activity as a procedure. The parameter overloads of Run write
 * straight into backing fields. Run then settles the year and start symbol in TaskInitialize,
 * opens Obsluga_wykazu and waits for it, and finally terminates its tasks. Every field is also
 * reachable by name through reflect, with a getter, a setter that marks the field dirty and raises
 * its event, a raw setter and a dirty query. Terminate, CloseForm and ProcessKeys forward to the
 * list and to the year program when they exist.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_Rodzaje_dzialalnosci {
/// <summary>
/// The dictionary of the kinds of activity (AMRodzDz) of a year: the menu job and the picker of
/// IP_Rodzaje_dzialalnosci. It takes the year (PAR_Rok, else the current year) and the current symbol, and shows
/// the list (Obsluga_wykazu) at that symbol; with P_Slownik set, Enter on the list hands the chosen
/// symbol back in RET_RodzDz.
/// </summary>
public class P_Rodzaje_dzialalnosci : ZenteNor.AllPrograms.IP_Rodzaje_dzialalnosci
{
    /// <summary>
    /// Formats used with Language.Str, ValBool and ValInt: "X" for the flags, "#" for the key
    /// number.
    /// </summary>
    private const string format_P_Slownik = "X";
    private const string format_v0_modyfikacja = "X";
    private const string format_v0_klucz = "#";
    public KMPRuntime.Flow.ExecutionControl executionControl;
    public KMPRuntime.Lang.FieldStack reflect;
    /// <summary>
    /// Each field has a dirty flag; the property setters set it, and nothing here clears it.
    /// </summary>
    public bool field_P_Slownik;
    public bool isDirty_P_Slownik;
    public bool field_v0_modyfikacja;
    public bool isDirty_v0_modyfikacja;
    public int field_v0_klucz;
    public bool isDirty_v0_klucz;
    [ParentProgram(true, true)]
    public object parent;
    public Obsluga_wykazu TaskObsluga_wykazu;
    /// <summary>
    /// Created only when no year was passed, to supply the current one.
    /// </summary>
    public IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
    private DataRok data_PAR_Rok = new DataRok();
    private DataSySlownik data_RET_RodzDz = new DataSySlownik();
    private DataRok data_v0_Rok = new DataRok();
    private DataSySlownik data_v0_RodzDz = new DataSySlownik();
    private Datanazwa_1 data_v0_NaRoDz = new Datanazwa_1();

    public P_Rodzaje_dzialalnosci()
    {
        RegisterFields();
    }

    public P_Rodzaje_dzialalnosci(object parentControl)
    {
        this.parent = parentControl;
        RegisterFields();
    }

    public virtual DataRok PAR_Rok { get { return data_PAR_Rok; } }
    public virtual DataSySlownik RET_RodzDz { get { return data_RET_RodzDz; } }
    public virtual DataRok v0_Rok { get { return data_v0_Rok; } }
    /// <summary>The symbol the list stands at; Edycja leaves the saved symbol here.</summary>
    public virtual DataSySlownik v0_RodzDz { get { return data_v0_RodzDz; } }
    public virtual Datanazwa_1 v0_NaRoDz { get { return data_v0_NaRoDz; } }

    public virtual string FormatP_Slownik { get { return format_P_Slownik; } }
    public event EventHandler eventUpdate_P_Slownik;
    /// <summary>True when the list is opened to pick an entry.</summary>
    public virtual bool P_Slownik {
        get { return field_P_Slownik; }
        // A value equal to the current one changes nothing: no dirty mark and no event. The same
        // pattern holds for the other two properties.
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
    public virtual string Formatv0_klucz { get { return format_v0_klucz; } }
    public event EventHandler eventUpdate_v0_klucz;
    /// <summary>The order of the list: 1 by symbol, 2 by name.</summary>
    public virtual int v0_klucz {
        get { return field_v0_klucz; }
        set { if (field_v0_klucz != value) { field_v0_klucz = value; isDirty_v0_klucz = true; eventUpdate_v0_klucz?.Invoke(this, null); } }
    }
    public virtual string v0_klucz_String {
        get { return Language.Str(v0_klucz, format_v0_klucz); }
        set { v0_klucz = Language.ValInt(value, format_v0_klucz); }
    }
    public virtual string v0_modyfikacja_String {
        get { return Language.Str(v0_modyfikacja, format_v0_modyfikacja); }
        set { v0_modyfikacja = Language.ValBool(value, format_v0_modyfikacja); }
    }

    private void RegisterFields()
    {
        this.reflect = new FieldStack(this, true);
        data_PAR_Rok.Register(this.reflect, "PAR Rok");
        data_RET_RodzDz.Register(this.reflect, "RET RodzDz");
        // The four delegates are the getter, the property setter (with dirty mark and event), the
        // raw field setter that bypasses both, and the dirty query.
        reflect.Register("P Slownik", null, typeof(bool), delegate { return P_Slownik; },
            delegate(object val) { this.P_Slownik = (bool)val; },
            delegate(object val) { this.field_P_Slownik = (bool)val; },
            delegate { return this.isDirty_P_Slownik; });
        reflect.Register("v0-modyfikacja", null, typeof(bool), delegate { return v0_modyfikacja; },
            delegate(object val) { this.v0_modyfikacja = (bool)val; },
            delegate(object val) { this.field_v0_modyfikacja = (bool)val; },
            delegate { return this.isDirty_v0_modyfikacja; });
        data_v0_Rok.Register(this.reflect, "v0-Rok");
        data_v0_RodzDz.Register(this.reflect, "v0-RodzDz");
        data_v0_NaRoDz.Register(this.reflect, "v0-NaRoDz");
        reflect.Register("v0-klucz", null, typeof(int), delegate { return v0_klucz; },
            delegate(object val) { this.v0_klucz = (int)val; },
            delegate(object val) { this.field_v0_klucz = (int)val; },
            delegate { return this.isDirty_v0_klucz; });
    }

    public static P_Rodzaje_dzialalnosci Provide(object parentControl = null)
    {
        return new P_Rodzaje_dzialalnosci(parentControl);
    }

    /// <summary>Takes the year (the current one when none is given) and the symbol to start at.</summary>
    private void TaskInitialize()
    {
        // A year of 0 means none was passed; the year program then receives that 0 and supplies
        // RET_Rok.
        this.v0_Rok.Rok = this.PAR_Rok.Rok;
        if (this.v0_Rok.Rok == 0) {
            ProgPlusDaj_Rok_ZENREREX = ClassRepository.Repository.Provide<IPlusDaj_Rok_ZENREREX>(this);
            ProgPlusDaj_Rok_ZENREREX.Run(this.v0_Rok.Rok);
            this.v0_Rok.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
        }
        // The list starts at the symbol passed in RET_RodzDz.
        this.v0_RodzDz.SySlownik = this.RET_RodzDz.SySlownik;
        // Reset on every run: no save yet, and the list opens in symbol order (key 1).
        this.v0_modyfikacja = false;
        this.v0_klucz = 1;
    }

    public virtual void Run()
    {
        this.executionControl = new KMPRuntime.Flow.ExecutionControl('Q', true, true, true, true);
        KMPRuntime.Flow.FormStack.Stack.Add(this.executionControl);
        TaskInitialize();
        // A list left from an earlier run is ended before a new one is made.
        if (this.TaskObsluga_wykazu != null)
            this.TaskObsluga_wykazu.Terminate();
        this.TaskObsluga_wykazu = Obsluga_wykazu.Provide(this);
        this.TaskObsluga_wykazu.Run();
        // Runs after the list dialog has closed; the control leaves FormStack last.
        Terminate();
        KMPRuntime.Flow.FormStack.Stack.Remove(this.executionControl);
    }

    /// <summary>
    /// Leaves P_Slownik at its current value.
    /// </summary>
    public virtual void Run(int? ParamPAR_Rok, string ParamRET_RodzDz)
    {
        Run(ParamPAR_Rok, ParamRET_RodzDz, null);
    }

    public virtual void Run(int? ParamPAR_Rok, string ParamRET_RodzDz, bool? ParamP_Slownik)
    {
        // A null parameter keeps the earlier value. Writing field_ directly skips the dirty marks
        // and update events.
        if (ParamPAR_Rok != null)
            this.PAR_Rok.field_Rok = ParamPAR_Rok.Value;
        // RET_RodzDz is always overwritten, even when no symbol is given, unlike the year and
        // P_Slownik.
        this.RET_RodzDz.field_SySlownik = KMPRuntime.Lang.Language.ZeroStr(ParamRET_RodzDz, this.RET_RodzDz.FormatSySlownik);
        if (ParamP_Slownik != null)
            this.field_P_Slownik = ParamP_Slownik.Value;
        Run();
    }

    public virtual void Terminate()
    {
        // Only tasks that were created are ended, then CloseForm closes their forms.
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
        // Keys go to both child programs; the result is always false.
        if (TaskObsluga_wykazu != null)
            TaskObsluga_wykazu.ProcessKeys(sendKeyBack);
        if (ProgPlusDaj_Rok_ZENREREX != null)
            ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack);
        return false;
    }
}
}
