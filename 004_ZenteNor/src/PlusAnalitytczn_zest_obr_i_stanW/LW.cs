/*
 * Copies one record of the ROB_KASTRA table for the key the parent program currently holds. It
 * looks that key up and either reads the stored row or, when none exists, fills the record from
 * the parent's tableAMNKaSTra, then calls Write on it. Run drives the sequence: it pushes an
 * ExecutionControl onto FormStack, prepares the query in InitDatabase, loops over RowLoadData
 * (which calls DataInitialize), lets RowFinalize ask about cancelling on Esc, writes, and finally
 * calls Terminate and pops the control. The v_jest flag records whether the row was found, and
 * FieldStack exposes it and the table's columns by name.
 */
namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW
{
using ZenteNor.AllPrograms;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
/// <summary>
/// Built through Provide with a Tworz_rob parent; an instance handles the record matching the
/// parent's current Rok, Miesiac, KRST and NrInw.
/// </summary>
public class LW
{
    
    /// <summary>
    /// Format code passed to both Language.Str and Language.ValBool, so v_jest_String reads and
    /// writes the flag in one representation.
    /// </summary>
    private const string format_v_jest = "X";

    /// <summary>
    /// Created anew by each Run and kept on FormStack only until Run returns; RowLoadData reads and
    /// sets its CurrentDataRow and DisableKeys.
    /// </summary>
    public ExecutionControl executionControl;

    public FieldStack reflect;

    /// <summary>
    /// Backing value of v_jest: true when DataInitialize found a stored row, false when it built
    /// the record from the parent. The raw setter registered in RegisterFields writes here without
    /// marking dirty or raising the event.
    /// </summary>
    public bool field_v_jest;

    /// <summary>
    /// Set by the v_jest setter only on a real change and cleared by ResetDirty; FieldStack reads
    /// it through the IsDirty delegate.
    /// </summary>
    public bool isDirty_v_jest;

    /// <summary>
    /// Must be set before Run, because DataInitialize reads tableAMNKaSTra through it and
    /// RowFinalize reaches through parent.parent.parent.
    /// </summary>
    [ParentProgram(false, true)]
    public ZenteNor.PlusAnalitytczn_zest_obr_i_stanW.Tworz_rob parent;

    /// <summary>
    /// Engine returned by GetSource at the end of InitDatabase; while it is null, DataInitialize
    /// skips both the query and the row read.
    /// </summary>
    private DataEngine DataSource1tableROB_KASTRA;

    /// <summary>
    /// Created with the object so that RegisterFields can register its columns inside the
    /// constructor, before InitDatabase configures the table.
    /// </summary>
    public RalsaDex.TableROB_KASTRA tableROB_KASTRALink1 = new RalsaDex.TableROB_KASTRA();

    /// <summary>
    /// Null until RowFinalize first sees Esc; Terminate, CloseForm and ProcessKeys forward to it
    /// only once it is set.
    /// </summary>
    public IiTN_decyzja ProgiTN_decyzja;

    /// <summary>
    /// Invocation list behind eventUpdate_v_jest; null while no handler is attached.
    /// </summary>
    private EventHandler handlerUpdate_v_jest;
    
    /// <summary>
    /// Leaves parent null, so parent must be assigned before Run because DataInitialize and
    /// RowFinalize dereference it.
    /// </summary>
    public LW()
    {
        RegisterFields();
    }
    
    /// <summary>
    /// Sets parent before RegisterFields, which is how Provide builds the instance.
    /// </summary>
    public LW(ZenteNor.PlusAnalitytczn_zest_obr_i_stanW.Tworz_rob parentControl)
    {
        parent = parentControl;
        RegisterFields();
    }
    
    public virtual string Formatv_jest
    {
        get
        {
            return LW.format_v_jest;
        }
    }
    
    /// <summary>
    /// The setter ignores unchanged values. For example, assigning true twice marks dirty and
    /// raises eventUpdate_v_jest once, with null as the EventArgs.
    /// </summary>
    public virtual bool v_jest
    {
        get
        {
            return field_v_jest;
        }
        set
        {
            if ((field_v_jest != value))
            {
                field_v_jest = value;
                isDirty_v_jest = true;
                if ((handlerUpdate_v_jest != null))
                {
                    handlerUpdate_v_jest(this, null);
                }
            }
        }
    }
    
    /// <summary>
    /// String form of v_jest. The setter parses with ValBool using the same format and then goes
    /// through the v_jest setter, so dirty marking and the event still apply.
    /// </summary>
    public virtual string v_jest_String
    {
        get
        {
            return Language.Str(((object)(v_jest)), LW.format_v_jest);
        }
        set
        {
            v_jest = Language.ValBool(value, LW.format_v_jest, null, false);
        }
    }
    
    /// <summary>
    /// Explicit accessors combine and remove handlers on handlerUpdate_v_jest, the field the v_jest
    /// setter invokes.
    /// </summary>
    public event EventHandler eventUpdate_v_jest
    {
        add
        {
            handlerUpdate_v_jest = ((EventHandler)(Delegate.Combine(handlerUpdate_v_jest, value)));
        }
        remove
        {
            handlerUpdate_v_jest = ((EventHandler)(Delegate.Remove(handlerUpdate_v_jest, value)));
        }
    }

    /// <summary>
    /// Builds the FieldStack that exposes this program's values by name; both constructors call it,
    /// so reflect is set once construction finishes.
    /// </summary>
    private void RegisterFields()
    {
        reflect = new FieldStack(this, false);
        // "v-jest" gets four delegates: a getter, a setter through the property (marks dirty,
        // raises the event), a raw setter straight to the field (does neither), and the dirty
        // test.
        reflect.Register("v-jest", null, typeof(bool), new FieldStack.GetValue(delegate ()
        {
            return v_jest;
        }
        ), new FieldStack.SetValue(delegate (object val)
        {
            // Unboxing cast, so a val that is not a bool throws instead of being converted.
            v_jest = ((bool)(val));
        }), new FieldStack.SetValue(delegate (object val)
        {
            field_v_jest = ((bool)(val));
        }), new FieldStack.IsDirty(delegate ()
        {
            return isDirty_v_jest;
        }));
        // Adds each table column to the same FieldStack, so callers see the record's columns
        // beside v-jest; the order follows the column list set in InitDatabase.
        tableROB_KASTRALink1.RegisterRok(reflect);
        tableROB_KASTRALink1.RegisterMiesiac(reflect);
        tableROB_KASTRALink1.RegisterSyZak(reflect);
        tableROB_KASTRALink1.RegisterSyStan(reflect);
        tableROB_KASTRALink1.RegisterKRST(reflect);
        tableROB_KASTRALink1.RegisterDSP(reflect);
        tableROB_KASTRALink1.RegisterSyRodzWNP(reflect);
        tableROB_KASTRALink1.RegisterNrInw(reflect);
        tableROB_KASTRALink1.RegisterSyGrRoMaj(reflect);
        tableROB_KASTRALink1.RegisterSyRoMaj(reflect);
        tableROB_KASTRALink1.RegisterSyGoWy(reflect);
        tableROB_KASTRALink1.RegisterSyRodzDz(reflect);
        tableROB_KASTRALink1.RegisterSyTyp(reflect);
        tableROB_KASTRALink1.RegisterDzEkspl(reflect);
        tableROB_KASTRALink1.RegisterWskWNP(reflect);
        tableROB_KASTRALink1.RegisterSyGrWNP(reflect);
        tableROB_KASTRALink1.RegisterNazwa(reflect);
        tableROB_KASTRALink1.RegisterStopaBil(reflect);
        tableROB_KASTRALink1.RegisterWspPodwBil(reflect);
        tableROB_KASTRALink1.RegisterLiczUmAm(reflect);
        tableROB_KASTRALink1.RegisterMetodaBil(reflect);
        tableROB_KASTRALink1.RegisterBlokadaBil(reflect);
        tableROB_KASTRALink1.RegisterSezon(reflect);
        tableROB_KASTRALink1.RegisterWPBOMM(reflect);
        tableROB_KASTRALink1.RegisterWPBORR(reflect);
        tableROB_KASTRALink1.RegisterUmBOMM(reflect);
        tableROB_KASTRALink1.RegisterUmBORR(reflect);
        tableROB_KASTRALink1.RegisterWPPrzychMM(reflect);
        tableROB_KASTRALink1.RegisterWPPrzychRR(reflect);
        tableROB_KASTRALink1.RegisterUmPrzychMM(reflect);
        tableROB_KASTRALink1.RegisterUmPrzychRR(reflect);
        tableROB_KASTRALink1.RegisterWPRozOgMM(reflect);
        tableROB_KASTRALink1.RegisterWPRozOgRR(reflect);
        tableROB_KASTRALink1.RegisterUmRozOgMM(reflect);
        tableROB_KASTRALink1.RegisterUmRozOgRR(reflect);
        tableROB_KASTRALink1.RegisterUmBiezMM(reflect);
        tableROB_KASTRALink1.RegisterUmBiezRR(reflect);
        tableROB_KASTRALink1.RegisterUmKorMM(reflect);
        tableROB_KASTRALink1.RegisterUmKorRR(reflect);
        tableROB_KASTRALink1.RegisterWPBrutto(reflect);
        tableROB_KASTRALink1.RegisterWPRozCzRR(reflect);
        tableROB_KASTRALink1.RegisterUmNarast(reflect);
        tableROB_KASTRALink1.RegisterUmRozCzRR(reflect);
        tableROB_KASTRALink1.RegisterWskRozchCa(reflect);
    }
    
    /// <summary>
    /// Clears both this program's flag and the table's, so a row just loaded counts as unchanged
    /// even though DataInitialize assigned v_jest and the columns.
    /// </summary>
    private void ResetDirty()
    {
        isDirty_v_jest = false;
        tableROB_KASTRALink1.ResetDirty();
    }
    
    /// <summary>
    /// Function &lt;Provide&gt; - Utwórz:Wydruki Analityki
    /// </summary>
    public static LW Provide(ZenteNor.PlusAnalitytczn_zest_obr_i_stanW.Tworz_rob parentControl)
    {
        // Factory used instead of new; the result has its fields registered and parent set, but
        // has no ExecutionControl until Run.
        LW program = new LW(parentControl);;
        return program;
    }
    
    /// <summary>
    /// Runs after each loaded row and before the writes, and acts only when the last key read was
    /// Esc.
    /// </summary>
    private void RowFinalize()
    {
        if (Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>"))
        {
            // The object is fetched from the repository on each Esc and replaces any earlier one
            // held in ProgiTN_decyzja.
            ProgiTN_decyzja = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
            // Asks whether to stop the printout. It passes the Esc flag of the program three
            // levels up as the current value, followed by false and true.
            ProgiTN_decyzja.Run("Czy chcesz przerwać wydruk?", ((bool?)(parent.parent.parent.v_Czy_nacis_ESC)), ((bool?)(false)), ((bool?)(true)));
            // Stores the answer back into that ancestor's flag, so the decision is visible there;
            // this method does not end Run's loop.
            parent.parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
        }
    }
    
    /// <summary>
    /// Must run before DataInitialize, because it fixes the column list, the filter, the order and
    /// DataSource1tableROB_KASTRA.
    /// </summary>
    private void InitDatabase()
    {
        tableROB_KASTRALink1.SetFields("Rok,Miesiac,SyZak,SyStan,KRST,DSP,SyRodzWNP,NrInw,SyGrRoMaj,SyRoMaj,SyGoWy,SyRodzDz,SyTyp,DzEkspl,WskWNP,SyGrWNP,Nazwa,StopaBil,WspPodwBil,LiczUmAm,MetodaBil,BlokadaBil,Sezon,WPBOMM,WPBORR,UmBOMM,UmBORR,WPPrzychMM,WPPrzychRR,UmPrzychMM,UmPrzychRR,WPRozOgMM,WPRozOgRR,UmRozOgMM,UmRozOgRR,UmBiezMM,UmBiezRR,UmKorMM,UmKorRR,WPBrutto,WPRozCzRR,UmNarast,UmRozCzRR,WskRozchCa,SyMod");
        tableROB_KASTRALink1.CreateTable();
        // The filter uses only the Min parameters, so it selects rows with exactly the parent's
        // Rok, Miesiac, KRST and NrInw; the Max values added in DataInitialize are not referenced.
        tableROB_KASTRALink1.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
        // Orders by the key GetKey(1, true) returns; this decides which row DataInitialize reads
        // as row 0 when several match.
        tableROB_KASTRALink1.SetOrder(tableROB_KASTRALink1.GetKey(1, true));
        DataSource1tableROB_KASTRA = tableROB_KASTRALink1.GetSource();
    }
    
    /// <summary>
    /// Function &lt;Run&gt; - Komputer dla &lt;Wydruk Analityki zest_obr_i_stanW&gt; o kluczu głównym: (Rok,Miesiac,KRST,NrInw)
    /// </summary>
    public virtual void Run()
    {
        // The mode properties tested in the loop below come from this control.
        executionControl = new ExecutionControl('M', true, true, true, true);
        // Pushed before any row is loaded and removed after Terminate, so the control stays on
        // FormStack for the whole loop.
        FormStack.Stack.Add(executionControl);
        InitDatabase();
        int rowNumber = 0;
        // rowNumber starts at 0 and grows by one per pass. The loop ends as soon as RowLoadData
        // returns false, which it does on any call made while CurrentDataRow is not -1.
        while (RowLoadData(rowNumber))
        {
            RowFinalize();
            // The four mode tests are independent, so Write runs once for each mode flag that is
            // true; with two flags set, the record is written twice.
            if (executionControl.IsCreateMode)
            {
                tableROB_KASTRALink1.Write();
            }
            if (executionControl.IsUpdateMode)
            {
                tableROB_KASTRALink1.Write();
            }
            if (executionControl.IsSelectMode)
            {
                tableROB_KASTRALink1.Write();
            }
            if (executionControl.IsDeleteMode)
            {
                tableROB_KASTRALink1.Write();
            }
            // Lets pending application events run between rows.
            executionControl.ApplicationEvents();
            rowNumber = (rowNumber + 1);
        }
        // Terminate runs before the pop, so the IiTN_decyzja object is terminated while this
        // control is still on FormStack.
        Terminate();
        FormStack.Stack.Remove(executionControl);
    }
    
    /// <summary>
    /// Function &lt;Terminate&gt; - Zakończ: Komputer dla &lt;Wydruk Analityki zest_obr_i_stanW&gt;
    /// </summary>
    public virtual void Terminate()
    {
        // The check is needed because the object exists only if Esc was seen during the run.
        if ((ProgiTN_decyzja != null))
        {
            ProgiTN_decyzja.Terminate();
        }
    }
    
    /// <summary>
    /// Forwards to the IiTN_decyzja object when one was created; otherwise does nothing.
    /// </summary>
    public virtual void CloseForm()
    {
        if ((ProgiTN_decyzja != null))
        {
            ProgiTN_decyzja.CloseForm();
        }
    }
    
    /// <summary>
    /// Function &lt;RowLoadData&gt; - Czytaj: &lt;Wydruk Analityki zest_obr_i_stanW&gt; dane wiersza (&lt;Rok&gt;-&lt;Miesiac&gt;-&lt;KRST&gt;-&lt;NrInw&gt;)
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
        // Keys stay disabled while the row is looked up, and each of the three return paths below
        // sets DisableKeys back to false.
        executionControl.DisableKeys = true;
        bool isOk;
        bool v_esc = true;
        // v_esc starts as true, so the || short-circuits: PoolEscKey is not called and v_esc stays
        // true.
        v_esc = (v_esc || Keyboard.PoolEscKey());
        // With v_esc true, the outcome depends only on CurrentDataRow. A first call with -1 loads
        // row 0 and sets CurrentDataRow to 0; the next call sees 0 and returns false, unless
        // something resets it to -1 in between.
        if ((executionControl.CurrentDataRow != -1))
        {
            if (v_esc)
            {
                executionControl.DisableKeys = false;
                return false;
            }
        }
        // DataInitialize returns true on every path, so isOk is true and the method reports a
        // loaded row.
        isOk = DataInitialize(RowNumber);
        // Recorded before the isOk test, so the next call sees a value other than -1 whatever the
        // load returned.
        executionControl.CurrentDataRow = RowNumber;
        if (isOk)
        {
            // Clears the dirty marks set while DataInitialize assigned v_jest and the table
            // fields, so the row starts out unchanged.
            ResetDirty();
            executionControl.DisableKeys = false;
            return true;
        }
        else
        {
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }
    }
    
    /// <summary>
    /// Fills tableROB_KASTRALink1 for the parent's current key: from the stored row when the query
    /// finds one (v_jest = true), otherwise from the parent's tableAMNKaSTra (v_jest = false).
    /// RowNumber is not used here, and only row 0 is read.
    /// </summary>
    private bool DataInitialize(int RowNumber)
    {
        // Clears the identity before the lookup, so the previous identity is not carried into this
        // lookup.
        tableROB_KASTRALink1.ResetIdentity();
        if ((DataSource1tableROB_KASTRA != null))
        {
            // Each key value is cast to decimal and prepared by the table. Min and Max receive the
            // same value, so the range covers a single key.
            DataSource1tableROB_KASTRA.AddQuery("RokMin", tableROB_KASTRALink1.PrepareRok(((decimal)(parent.tableAMNKaSTra.Rok))));
            DataSource1tableROB_KASTRA.AddQuery("RokMax", tableROB_KASTRALink1.PrepareRok(((decimal)(parent.tableAMNKaSTra.Rok))));
            DataSource1tableROB_KASTRA.AddQuery("MiesiacMin", tableROB_KASTRALink1.PrepareMiesiac(((decimal)(parent.tableAMNKaSTra.Miesiac))));
            DataSource1tableROB_KASTRA.AddQuery("MiesiacMax", tableROB_KASTRALink1.PrepareMiesiac(((decimal)(parent.tableAMNKaSTra.Miesiac))));
            DataSource1tableROB_KASTRA.AddQuery("KRSTMin", tableROB_KASTRALink1.PrepareKRST(((decimal)(parent.tableAMNKaSTra.KRST))));
            DataSource1tableROB_KASTRA.AddQuery("KRSTMax", tableROB_KASTRALink1.PrepareKRST(((decimal)(parent.tableAMNKaSTra.KRST))));
            DataSource1tableROB_KASTRA.AddQuery("NrInwMin", tableROB_KASTRALink1.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
            DataSource1tableROB_KASTRA.AddQuery("NrInwMax", tableROB_KASTRALink1.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
            // Re-runs the query with the parameters just set, so the HasRow test below sees the
            // new result.
            DataSource1tableROB_KASTRA.ReinitSource();
        }
        if ((DataSource1tableROB_KASTRA != null))
        {
            // Only row 0 is read, even if the filter matches more rows.
            if (DataSource1tableROB_KASTRA.HasRow(0))
            {
                DataRowView CurrentDataRow1 = DataSource1tableROB_KASTRA.ReadRow(0);
                // The identity is read first, then every registered column in the same order as
                // RegisterFields.
                tableROB_KASTRALink1.ReadIdentity(CurrentDataRow1);
                tableROB_KASTRALink1.ReadRok(CurrentDataRow1);
                tableROB_KASTRALink1.ReadMiesiac(CurrentDataRow1);
                tableROB_KASTRALink1.ReadSyZak(CurrentDataRow1);
                tableROB_KASTRALink1.ReadSyStan(CurrentDataRow1);
                tableROB_KASTRALink1.ReadKRST(CurrentDataRow1);
                tableROB_KASTRALink1.ReadDSP(CurrentDataRow1);
                tableROB_KASTRALink1.ReadSyRodzWNP(CurrentDataRow1);
                tableROB_KASTRALink1.ReadNrInw(CurrentDataRow1);
                tableROB_KASTRALink1.ReadSyGrRoMaj(CurrentDataRow1);
                tableROB_KASTRALink1.ReadSyRoMaj(CurrentDataRow1);
                tableROB_KASTRALink1.ReadSyGoWy(CurrentDataRow1);
                tableROB_KASTRALink1.ReadSyRodzDz(CurrentDataRow1);
                tableROB_KASTRALink1.ReadSyTyp(CurrentDataRow1);
                tableROB_KASTRALink1.ReadDzEkspl(CurrentDataRow1);
                tableROB_KASTRALink1.ReadWskWNP(CurrentDataRow1);
                tableROB_KASTRALink1.ReadSyGrWNP(CurrentDataRow1);
                tableROB_KASTRALink1.ReadNazwa(CurrentDataRow1);
                tableROB_KASTRALink1.ReadStopaBil(CurrentDataRow1);
                tableROB_KASTRALink1.ReadWspPodwBil(CurrentDataRow1);
                tableROB_KASTRALink1.ReadLiczUmAm(CurrentDataRow1);
                tableROB_KASTRALink1.ReadMetodaBil(CurrentDataRow1);
                tableROB_KASTRALink1.ReadBlokadaBil(CurrentDataRow1);
                tableROB_KASTRALink1.ReadSezon(CurrentDataRow1);
                tableROB_KASTRALink1.ReadWPBOMM(CurrentDataRow1);
                tableROB_KASTRALink1.ReadWPBORR(CurrentDataRow1);
                tableROB_KASTRALink1.ReadUmBOMM(CurrentDataRow1);
                tableROB_KASTRALink1.ReadUmBORR(CurrentDataRow1);
                tableROB_KASTRALink1.ReadWPPrzychMM(CurrentDataRow1);
                tableROB_KASTRALink1.ReadWPPrzychRR(CurrentDataRow1);
                tableROB_KASTRALink1.ReadUmPrzychMM(CurrentDataRow1);
                tableROB_KASTRALink1.ReadUmPrzychRR(CurrentDataRow1);
                tableROB_KASTRALink1.ReadWPRozOgMM(CurrentDataRow1);
                tableROB_KASTRALink1.ReadWPRozOgRR(CurrentDataRow1);
                tableROB_KASTRALink1.ReadUmRozOgMM(CurrentDataRow1);
                tableROB_KASTRALink1.ReadUmRozOgRR(CurrentDataRow1);
                tableROB_KASTRALink1.ReadUmBiezMM(CurrentDataRow1);
                tableROB_KASTRALink1.ReadUmBiezRR(CurrentDataRow1);
                tableROB_KASTRALink1.ReadUmKorMM(CurrentDataRow1);
                tableROB_KASTRALink1.ReadUmKorRR(CurrentDataRow1);
                tableROB_KASTRALink1.ReadWPBrutto(CurrentDataRow1);
                tableROB_KASTRALink1.ReadWPRozCzRR(CurrentDataRow1);
                tableROB_KASTRALink1.ReadUmNarast(CurrentDataRow1);
                tableROB_KASTRALink1.ReadUmRozCzRR(CurrentDataRow1);
                tableROB_KASTRALink1.ReadWskRozchCa(CurrentDataRow1);
                // Marks that a stored row was found; the setter also sets the dirty mark, which
                // RowLoadData then clears.
                v_jest = true;
            }
            else
            {
                // Copies each column from the parent's record, casting the numeric key values to
                // int.
                tableROB_KASTRALink1.ResetIdentity();
                tableROB_KASTRALink1.Rok.Rok = ((int)(parent.tableAMNKaSTra.Rok));
                tableROB_KASTRALink1.Miesiac.Miesiac = ((int)(parent.tableAMNKaSTra.Miesiac));
                tableROB_KASTRALink1.SyZak.SY_zakladu_Z = ((int)(parent.tableAMNKaSTra.SyZak));
                tableROB_KASTRALink1.SyStan.Konto_anal_ = ((int)(parent.tableAMNKaSTra.SyStan));
                tableROB_KASTRALink1.KRST.KRST = ((int)(parent.tableAMNKaSTra.KRST));
                tableROB_KASTRALink1.DSP.DSP = parent.tableAMNKaSTra.DSP;
                tableROB_KASTRALink1.SyRodzWNP.SySlownik = parent.tableAMNKaSTra.SyRodzWNP;
                tableROB_KASTRALink1.NrInw.S_Indeks = parent.tableAMNKaSTra.NrInw;
                tableROB_KASTRALink1.SyGrRoMaj.SySlownik = parent.tableAMNKaSTra.SyGrRoMaj;
                tableROB_KASTRALink1.SyRoMaj.SySlownik = parent.tableAMNKaSTra.SyRoMaj;
                tableROB_KASTRALink1.SyGoWy.SySlownik = parent.tableAMNKaSTra.SyGoWy;
                tableROB_KASTRALink1.SyRodzDz.SySlownik = parent.tableAMNKaSTra.SyRodzDz;
                tableROB_KASTRALink1.SyTyp.SySlownik = parent.tableAMNKaSTra.SyTyp;
                tableROB_KASTRALink1.DzEkspl = parent.tableAMNKaSTra.DzEkspl;
                tableROB_KASTRALink1.WskWNP.Tak_Nie_P = parent.tableAMNKaSTra.WskWNP;
                // When WskWNP is false, SyGrWNP gets the character whose code follows that of "z"
                // instead of the parent's group value; when WskWNP is true, the parent's value is
                // copied.
                tableROB_KASTRALink1.SyGrWNP.SySlownik = ((parent.tableAMNKaSTra.WskWNP ? parent.tableAMNKaSTra.SyGrWNP : Language.ToOldChar((Strings.Ascii("z") + 1))));
                tableROB_KASTRALink1.Nazwa.NZ_asortymentu = parent.tableAMNKaSTra.Nazwa;
                tableROB_KASTRALink1.StopaBil.S_Procent = parent.tableAMNKaSTra.StopaBil;
                tableROB_KASTRALink1.WspPodwBil.S_Wspolczynnik_podw_ = parent.tableAMNKaSTra.WspPodwBil;
                tableROB_KASTRALink1.LiczUmAm.S_Wsk_nalicz_amort_ = parent.tableAMNKaSTra.LiczUmAm;
                tableROB_KASTRALink1.MetodaBil.S_Metoda_amortyzacji = parent.tableAMNKaSTra.MetodaBil;
                tableROB_KASTRALink1.BlokadaBil.Tak_Nie_P = parent.tableAMNKaSTra.BlokadaBil;
                tableROB_KASTRALink1.Sezon.Tak_Nie_P = parent.tableAMNKaSTra.Sezon;
                tableROB_KASTRALink1.WPBOMM.S_Kwota = parent.tableAMNKaSTra.WPBOMM;
                tableROB_KASTRALink1.WPBORR.S_Kwota = parent.tableAMNKaSTra.WPBORR;
                tableROB_KASTRALink1.UmBOMM.S_Kwota = parent.tableAMNKaSTra.UmBOMM;
                tableROB_KASTRALink1.UmBORR.S_Kwota = parent.tableAMNKaSTra.UmBORR;
                tableROB_KASTRALink1.WPPrzychMM.S_Kwota = parent.tableAMNKaSTra.WPPrzychMM;
                tableROB_KASTRALink1.WPPrzychRR.S_Kwota = parent.tableAMNKaSTra.WPPrzychRR;
                tableROB_KASTRALink1.UmPrzychMM.S_Kwota = parent.tableAMNKaSTra.UmPrzychMM;
                tableROB_KASTRALink1.UmPrzychRR.S_Kwota = parent.tableAMNKaSTra.UmPrzychRR;
                tableROB_KASTRALink1.WPRozOgMM.S_Kwota = parent.tableAMNKaSTra.WPRozOgMM;
                tableROB_KASTRALink1.WPRozOgRR.S_Kwota = parent.tableAMNKaSTra.WPRozOgRR;
                tableROB_KASTRALink1.UmRozOgMM.S_Kwota = parent.tableAMNKaSTra.UmRozOgMM;
                tableROB_KASTRALink1.UmRozOgRR.S_Kwota = parent.tableAMNKaSTra.UmRozOgRR;
                tableROB_KASTRALink1.UmBiezMM.S_Kwota = parent.tableAMNKaSTra.UmBiezMM;
                tableROB_KASTRALink1.UmBiezRR.S_Kwota = parent.tableAMNKaSTra.UmBiezRR;
                tableROB_KASTRALink1.UmKorMM.S_Kwota = parent.tableAMNKaSTra.UmKorMM;
                tableROB_KASTRALink1.UmKorRR.S_Kwota = parent.tableAMNKaSTra.UmKorRR;
                tableROB_KASTRALink1.WPBrutto.S_Kwota = parent.tableAMNKaSTra.WPBrutto;
                tableROB_KASTRALink1.WPRozCzRR.S_Kwota = parent.tableAMNKaSTra.WPRozCzRR;
                tableROB_KASTRALink1.UmNarast.S_Kwota = parent.tableAMNKaSTra.UmNarast;
                tableROB_KASTRALink1.UmRozCzRR.S_Kwota = parent.tableAMNKaSTra.UmRozCzRR;
                tableROB_KASTRALink1.WskRozchCa.Tak_Nie_P = parent.tableAMNKaSTra.WskRozchCa;
                // Marks the record as built from the parent; as with true, the dirty mark set here
                // is cleared in RowLoadData.
                v_jest = false;
            }
        }
        // Reached on both branches, and also when DataSource1tableROB_KASTRA is null, in which
        // case no table field is assigned.
        return true;
    }
    
    /// <summary>
    /// Hands the key to the IiTN_decyzja object when it exists. Its result is not used, and this
    /// method returns false on every path.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
        if ((ProgiTN_decyzja != null))
        {
            ProgiTN_decyzja.ProcessKeys(sendKeyBack);
        }
        return false;
    }
}
}
