/*
 * Counts the KontMPK rows that match the account definition chosen higher up, stopping at two, and
 * tells the parent Usun whether exactly one was found. Run pushes a new ExecutionControl onto
 * FormStack and builds the filtered data source in InitDatabase. It then loops: RowLoadData reads
 * row N into tableDefKontMPK through DataInitialize, RowInitialize adds one to v_ile, and Insert,
 * Update or Delete run only when the matching mode flag of the control is set. After the loop,
 * TaskFinalize writes v_Tylko_1_dok_ on the parent, and the control leaves FormStack.
 */
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using System;
using System.Data;
using RalsaDex;

namespace ZenteNor.P_F8_Konta_MPK
{

/// <summary>
/// Part of AMor.P_F8_Konta_MPK
/// Parameters:
///  none
/// </summary>
public class Spr_Czy_1_rek_ 
{
    /// <summary>
    /// Leaves parent null, but InitDatabase and TaskFinalize go through parent, so Run needs an
    /// instance made with the parent constructor or Provide.
    /// </summary>
    public Spr_Czy_1_rek_()   // Constructor for legacy callers.
    {
        RegisterFields();
    }
    public Spr_Czy_1_rek_(Usun parentControl)   // Constructor with parent.
    {
        parent = parentControl;
        RegisterFields();
    }

    const String format_v_ile = "##";
    public virtual String Formatv_ile { get{ return format_v_ile;}}
    /// <summary>
    /// Backing store of the row counter; the raw setter registered with reflect writes it directly,
    /// which skips the dirty flag and the update event.
    /// </summary>
    public int field_v_ile = 0;
    public bool isDirty_v_ile = false;
    /// <summary>
    /// Setting an equal value does nothing; a new value marks the field dirty and raises
    /// eventUpdate_v_ile with null event args.
    /// </summary>
    public virtual int v_ile
    {
        get { return field_v_ile;}
        set { if (field_v_ile != value) { field_v_ile = value;
            isDirty_v_ile = true;
            if (handlerUpdate_v_ile != null) handlerUpdate_v_ile(this, null); } }
    }
    public virtual String v_ile_String
    {
        get { return Language.Str(v_ile, format_v_ile); }
        // Goes through the v_ile property, so the change check and the event apply to parsed text
        // too.
        set { v_ile = Language.ValInt(value, format_v_ile, null, 0); }
    }
    /// <summary>
    /// Created anew by each Run and null before that, so InitDatabase and RowLoadData must not be
    /// called before Run.
    /// </summary>
    public ExecutionControl executionControl;

    public FieldStack reflect;
    private EventHandler handlerUpdate_v_ile;
    public event EventHandler eventUpdate_v_ile { add { handlerUpdate_v_ile += value; } remove { handlerUpdate_v_ile -= value; } }

    /// <summary>
    /// Holds the columns of the row just read; DataInitialize fills it, and Insert, Update and
    /// Delete act on it.
    /// </summary>
    public RalsaDex.TableDefKontMPK tableDefKontMPK = new RalsaDex.TableDefKontMPK();

    /// <summary>
    /// Registers the eight table columns and v-ile; for v-ile the four delegates are the getter,
    /// the event-raising setter, the raw setter and the dirty query.
    /// </summary>
    void RegisterFields()
    {
        reflect = new FieldStack(this, false);
        tableDefKontMPK.RegisterRok(reflect);
        tableDefKontMPK.RegisterRokS(reflect);
        tableDefKontMPK.RegisterGrNum(reflect);
        tableDefKontMPK.RegisterNrDok(reflect);
        tableDefKontMPK.RegisterMies(reflect);
        tableDefKontMPK.RegisterNrKol(reflect);
        tableDefKontMPK.RegisterKRST(reflect);
        tableDefKontMPK.RegisterNrInw(reflect);
        reflect.Register("v-ile", null, typeof(int),
                () => { return v_ile; },
                (val) => { v_ile = (int)val; },
                (val) => { field_v_ile = (int)val; },
                () => { return isDirty_v_ile; });
    }
    /// <summary>
    /// Called after every row load, so the dirty flags show only changes made while that row is
    /// processed.
    /// </summary>
    void ResetDirty()
    {
        isDirty_v_ile = false;
        tableDefKontMPK.ResetDirty();
    }

    public static Spr_Czy_1_rek_ Provide(Usun parentControl)
    {
        return new Spr_Czy_1_rek_(parentControl);

    }

    /// <summary>
    /// Zero rows and two rows both give false, and the loop stops at two, so higher counts never
    /// occur. Example: a single match leaves v_ile at 1 and gives true.
    /// </summary>
    void TaskFinalize()
    {
        this.parent.v_Tylko_1_dok_ = (v_ile == 1);
    }

    /// <summary>
    /// Each loaded row counts once; RowLoadData reads this count to decide when to stop.
    /// </summary>
    void RowInitialize()
    {
        v_ile++;
    }

    /// <summary>
    /// Rok and Mies always come from the row being deleted. PAR_MilaroCalk then switches the other
    /// bounds.
    /// </summary>
    void InitDatabase()
    {
        String FieldList = String.Empty;
        FieldList += "Rok,RokS,GrNum,NrDok,Mies,NrKol,KRST,NrInw";
        tableDefKontMPK.SetFields(FieldList);
        tableDefKontMPK.CreateTable();
        // Where an @...Option parameter equals 1, that bound is dropped. Only the GrNum and NrInw
        // bounds have such options, and they are the ones added with AddOption below.
        tableDefKontMPK.SetWhereFilter("(Rok = @RokMin) AND (RokS >= @RokSMin) AND (RokS <= @RokSMax) AND ((@GrNumMinOption = 1) OR ((GrNum >= @GrNumMin))) AND ((@GrNumMaxOption = 1) OR ((GrNum <= @GrNumMax))) AND (NrDok >= @NrDokMin) AND (NrDok <= @NrDokMax) AND (Mies = @MiesMin) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax) AND ((@NrInwMinOption = 1) OR ((NrInw >= @NrInwMin))) AND ((@NrInwMaxOption = 1) OR ((NrInw <= @NrInwMax)))");
        // A custom sort takes precedence. Otherwise key 2 is used under PAR_MilaroCalk and key 1 in
        // all other cases.
        tableDefKontMPK.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDefKontMPK.GetKey(parent.parent.parent.PAR_MilaroCalk ? 2 : 1, true));
        // The result may be null. Every call below uses ?., and DataInitialize then reports no
        // rows.
        DataSourcetableDefKontMPK = tableDefKontMPK.GetSource();
        DataSourcetableDefKontMPK?.AddQuery("RokMin", tableDefKontMPK.PrepareRok((decimal)parent.parent.tableDefKontMPK.Rok.Rok));
        DataSourcetableDefKontMPK?.AddQuery("RokMax", tableDefKontMPK.PrepareRok((decimal)parent.parent.tableDefKontMPK.Rok.Rok));
        // Under PAR_MilaroCalk, RokS, GrNum and NrDok are pinned to the parameters, and KRST spans 0
        // to 999. Otherwise RokS spans 0 to 9999, NrDok spans 0 to 999999, GrNum spans "" to
        // "zzz", and KRST is pinned.
        DataSourcetableDefKontMPK?.AddQuery("RokSMin", tableDefKontMPK.PrepareRokS((decimal)(parent.parent.parent.PAR_MilaroCalk ? parent.parent.parent.v0_Rok.Rok : 0)));
        DataSourcetableDefKontMPK?.AddQuery("RokSMax", tableDefKontMPK.PrepareRokS((decimal)(parent.parent.parent.PAR_MilaroCalk ? parent.parent.parent.v0_Rok.Rok : 9999)));
        DataSourcetableDefKontMPK?.AddOption("GrNumMin", tableDefKontMPK.PrepareGrNum(parent.parent.parent.PAR_MilaroCalk ? parent.parent.parent.PAR_GrNum : ""));
        DataSourcetableDefKontMPK?.AddOption("GrNumMax", tableDefKontMPK.PrepareGrNum(parent.parent.parent.PAR_MilaroCalk ? parent.parent.parent.PAR_GrNum : "zzz"));
        DataSourcetableDefKontMPK?.AddQuery("NrDokMin", tableDefKontMPK.PrepareNrDok((decimal)(parent.parent.parent.PAR_MilaroCalk ? parent.parent.parent.PAR_NrDok.NR_dokumentu : 0)));
        DataSourcetableDefKontMPK?.AddQuery("NrDokMax", tableDefKontMPK.PrepareNrDok((decimal)(parent.parent.parent.PAR_MilaroCalk ? parent.parent.parent.PAR_NrDok.NR_dokumentu : 999999)));
        DataSourcetableDefKontMPK?.AddQuery("MiesMin", tableDefKontMPK.PrepareMies((decimal)parent.parent.tableDefKontMPK.Mies.Miesiac));
        DataSourcetableDefKontMPK?.AddQuery("MiesMax", tableDefKontMPK.PrepareMies((decimal)parent.parent.tableDefKontMPK.Mies.Miesiac));
        DataSourcetableDefKontMPK?.AddQuery("KRSTMin", tableDefKontMPK.PrepareKRST((decimal)(parent.parent.parent.PAR_MilaroCalk ? 0 : parent.parent.parent.PAR_KRST)));
        DataSourcetableDefKontMPK?.AddQuery("KRSTMax", tableDefKontMPK.PrepareKRST((decimal)(parent.parent.parent.PAR_MilaroCalk ? 999 : parent.parent.parent.PAR_KRST)));
        // NrInw is open, from "" to "zzzzzzzzzz", under PAR_MilaroCalk. Otherwise it is pinned to the
        // PAR_NrInw index.
        DataSourcetableDefKontMPK?.AddOption("NrInwMin", tableDefKontMPK.PrepareNrInw(parent.parent.parent.PAR_MilaroCalk ? "" : parent.parent.parent.PAR_NrInw.S_Indeks));
        DataSourcetableDefKontMPK?.AddOption("NrInwMax", tableDefKontMPK.PrepareNrInw(parent.parent.parent.PAR_MilaroCalk ? "zzzzzzzzzz" : parent.parent.parent.PAR_NrInw.S_Indeks));
        DataSourcetableDefKontMPK?.InitSource();
    }
    public virtual void Run()
    {
        // A fresh control for each run; its flags decide which of the mode checks in the loop
        // hold.
        executionControl = new ExecutionControl('M', true, false, true, false);
        FormStack.Stack.Add(executionControl);
        InitDatabase();

        // RowLoadData both tests for row N and loads it, so the body always works on the row just
        // read into tableDefKontMPK.
        for (int RowNumber = 0 ; RowLoadData(RowNumber); RowNumber++)
        {
            RowInitialize();
            if (executionControl.IsCreateMode)
                tableDefKontMPK.Insert();
            if (executionControl.IsUpdateMode)
                tableDefKontMPK.Update();
            if (executionControl.IsDeleteMode)
                tableDefKontMPK.Delete();
            executionControl.ApplicationEvents();
        }
        // TaskFinalize runs before Terminate and before the control leaves FormStack, so
        // v_Tylko_1_dok_ is set by the time Run returns.
        TaskFinalize();
        Terminate();
        FormStack.Stack.Remove(executionControl);
    }

    public virtual void Terminate()
    {
    }

    /// <summary>
    /// Closes the form for this module.
    /// Clean-up the child components.
    /// </summary>
    public virtual void CloseForm()
    {
    }

    public virtual bool RowLoadData(int RowNumber)
    {
        // Keys stay disabled while a row loads; every return path turns them back on.
        executionControl.DisableKeys = true;
        bool tmpSuccess;
        // Trace: rows 0 and 1 load and raise v_ile to 2. The call for row 2 sees v_ile >= 2 and
        // returns false without reading, so at most two rows are read.
        bool tmpTerminate = (v_ile >= 2);
        // The limit is not checked while CurrentDataRow is still -1.
        if (executionControl.CurrentDataRow != -1)
        {
             if (tmpTerminate)
             {
                executionControl.DisableKeys = false;
                return false;
             }
        }
        tmpSuccess = DataInitialize(RowNumber);
        // CurrentDataRow is updated even when the read failed.
        executionControl.CurrentDataRow = RowNumber;
        if (tmpSuccess)
        {
            ResetDirty();
            executionControl.DisableKeys = false;
            return true;
        }
        ResetDirty();
        executionControl.DisableKeys = false;
        return false;
    }

    bool DataInitialize(int RowNumber)
    {
        if (!executionControl.IsCreateMode)
        {
            // Identity is cleared before the early returns, so a failed read keeps no identity
            // from the previous row.
            tableDefKontMPK.ResetIdentity();
            if (DataSourcetableDefKontMPK == null)
                return false;
            // A missing row returns false, which ends the loop in RowLoadData.
            if (!DataSourcetableDefKontMPK.HasRow(RowNumber))
                return false;
            System.Data.DataRowView Row = DataSourcetableDefKontMPK.ReadRow(RowNumber);
            tableDefKontMPK.ReadIdentity(Row);
            tableDefKontMPK.ReadRok(Row);
            tableDefKontMPK.ReadRokS(Row);
            tableDefKontMPK.ReadGrNum(Row);
            tableDefKontMPK.ReadNrDok(Row);
            tableDefKontMPK.ReadMies(Row);
            tableDefKontMPK.ReadNrKol(Row);
            tableDefKontMPK.ReadKRST(Row);
            tableDefKontMPK.ReadNrInw(Row);
        }
        else
        {
            // Create mode blanks every field and always succeeds, so there only the v_ile limit
            // stops the loop.
            tableDefKontMPK.ResetIdentity();
            tableDefKontMPK.Rok.Rok = 0;
            tableDefKontMPK.RokS.Rok = 0;
            tableDefKontMPK.GrNum = "";
            tableDefKontMPK.NrDok.NR_dokumentu = 0;
            tableDefKontMPK.Mies.Miesiac = 0;
            tableDefKontMPK.NrKol.Numer = 0;
            tableDefKontMPK.KRST.KRST = 0;
            tableDefKontMPK.NrInw.S_Indeks = "";
        }
        return true;
    }

    /// <summary>
    /// Takes no keys and always returns false.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
        return false;
    }

    [ParentProgram(false, true)]
    public Usun parent;
    /// <summary>
    /// Null until InitDatabase runs; DataInitialize treats null as having no rows.
    /// </summary>
    public DataEngine DataSourcetableDefKontMPK = null;
}
}
