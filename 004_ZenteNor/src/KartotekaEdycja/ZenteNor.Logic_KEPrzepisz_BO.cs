/*
 * Loads one AMNKaSTra row for the Rok, Miesiac, KRST and NrInw taken from parameters on
 * parent.parent, or builds a default row with those key values when none matches. It then
 * overwrites the AmPod and AmBil BO columns from the parent's tableKastra_KOPLink0 row and writes
 * the row back. Run drives the sequence: it pushes an ExecutionControl onto FormStack, calls
 * InitDatabase, then loops RowLoadData, RowInitialize and Write until RowLoadData returns false,
 * and finally calls Terminate and removes the control. RowLoadData ends the loop on its second
 * call, so at most one row is handled per Run. When PARTryb is "B", RowInitialize also runs a
 * KERobDoKastra child task, and Terminate, CloseForm and ProcessKeys forward to it.
 */
using System;
using System.Data;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using ZenteNor.KartotekaEdycja;
using RalsaDex;


namespace ZenteNor.KartotekaEdycja
{
/// <summary>
/// Child program of KEKopZapiszDoKastra. It reads its key parameters and mode flags through
/// parent.parent and its source amounts through parent.tableKastra_KOPLink0, so a parent must be
/// set before Run.
/// </summary>
public class KEPrzepisz_BO
{


    /// <summary>
    /// Created by Run and pushed on FormStack for that pass; it is null before the first Run, so
    /// RowLoadData can only work when called from inside Run.
    /// </summary>
    public  KMPRuntime.Flow.ExecutionControl executionControl = null;
    /// <summary>
    /// Rebuilt by RegisterFields in each constructor and given every column of tableAMNKaSTraLink0.
    /// </summary>
    public  KMPRuntime.Lang.FieldStack reflect = null;

    /// <summary>
    /// Set only by the parameterized constructor, which Provide also uses. DataInitialize and
    /// RowInitialize dereference parent.parent without checks, so a null parent makes Run throw a
    /// NullReferenceException.
    /// </summary>
    [KMPRuntime.Attribute.ParentProgram(false, true)]
    public  KEKopZapiszDoKastra parent;

    /// <summary>
    /// Leaves parent null; an instance built this way cannot run until parent is assigned.
    /// </summary>
    public KEPrzepisz_BO()
    {
        this.RegisterFields();
    }

    public KEPrzepisz_BO(KEKopZapiszDoKastra parentControl)
    {
        this.parent = parentControl;

        this.RegisterFields();
    }

    /// <summary>
    /// tableAMNKaSTraLink0 has a field initializer, and field initializers run before any
    /// constructor body, so the table already exists when this method is called from either
    /// constructor.
    /// </summary>
    private void RegisterFields()
    {
        // The FieldStack must exist before the Register calls below, because each call receives
        // it.
        this.reflect = new KMPRuntime.Lang.FieldStack(this, false);

        // Registration follows the same column order as the SetFields list in InitDatabase and the
        // Read calls in DataInitialize. A column added to the table needs a matching entry in all
        // three lists and in the default block.
        tableAMNKaSTraLink0.RegisterRok(reflect);
        tableAMNKaSTraLink0.RegisterMiesiac(reflect);
        tableAMNKaSTraLink0.RegisterKRST(reflect);
        tableAMNKaSTraLink0.RegisterNrInw(reflect);
        tableAMNKaSTraLink0.RegisterDSP(reflect);
        tableAMNKaSTraLink0.RegisterSyRodzWNP(reflect);
        tableAMNKaSTraLink0.RegisterNazwa(reflect);
        tableAMNKaSTraLink0.RegisterSyZak(reflect);
        tableAMNKaSTraLink0.RegisterSyStan(reflect);
        tableAMNKaSTraLink0.RegisterSyMod(reflect);
        tableAMNKaSTraLink0.RegisterLiczUmAm(reflect);
        tableAMNKaSTraLink0.RegisterRachBilPod(reflect);
        tableAMNKaSTraLink0.RegisterMetodaBil(reflect);
        tableAMNKaSTraLink0.RegisterMetodaPod(reflect);
        tableAMNKaSTraLink0.RegisterStopaUstBil(reflect);
        tableAMNKaSTraLink0.RegisterStopaUstPod(reflect);
        tableAMNKaSTraLink0.RegisterStopaBil(reflect);
        tableAMNKaSTraLink0.RegisterStopaPod(reflect);
        tableAMNKaSTraLink0.RegisterWspPodwBil(reflect);
        tableAMNKaSTraLink0.RegisterWspPodwPod(reflect);
        tableAMNKaSTraLink0.RegisterWspSkupNskup(reflect);
        tableAMNKaSTraLink0.RegisterBlokadaBil(reflect);
        tableAMNKaSTraLink0.RegisterBlokadaPod(reflect);
        tableAMNKaSTraLink0.RegisterSezon(reflect);
        tableAMNKaSTraLink0.RegisterOdpisBil(reflect);
        tableAMNKaSTraLink0.RegisterOdpisPod(reflect);
        tableAMNKaSTraLink0.RegisterWPBORR(reflect);
        tableAMNKaSTraLink0.RegisterWPPrzychRR(reflect);
        tableAMNKaSTraLink0.RegisterWPRozOgRR(reflect);
        tableAMNKaSTraLink0.RegisterWPRozCzRR(reflect);
        tableAMNKaSTraLink0.RegisterWPBrutto(reflect);
        tableAMNKaSTraLink0.RegisterUmBORR(reflect);
        tableAMNKaSTraLink0.RegisterUmPrzychRR(reflect);
        tableAMNKaSTraLink0.RegisterUmRozOgRR(reflect);
        tableAMNKaSTraLink0.RegisterUmRozCzRR(reflect);
        tableAMNKaSTraLink0.RegisterUmBiezRR(reflect);
        tableAMNKaSTraLink0.RegisterUmKorRR(reflect);
        tableAMNKaSTraLink0.RegisterUmNarast(reflect);
        tableAMNKaSTraLink0.RegisterWPBOMM(reflect);
        tableAMNKaSTraLink0.RegisterWPPrzychMM(reflect);
        tableAMNKaSTraLink0.RegisterWPRozOgMM(reflect);
        tableAMNKaSTraLink0.RegisterWPRozCzMM(reflect);
        tableAMNKaSTraLink0.RegisterUmBOMM(reflect);
        tableAMNKaSTraLink0.RegisterUmPrzychMM(reflect);
        tableAMNKaSTraLink0.RegisterUmRozOgMM(reflect);
        tableAMNKaSTraLink0.RegisterUmRozCzMM(reflect);
        tableAMNKaSTraLink0.RegisterUmBiezMM(reflect);
        tableAMNKaSTraLink0.RegisterUmKorMM(reflect);
        tableAMNKaSTraLink0.RegisterAmBilBORR(reflect);
        tableAMNKaSTraLink0.RegisterAmBilBiezRR(reflect);
        tableAMNKaSTraLink0.RegisterAmBilKorRR(reflect);
        tableAMNKaSTraLink0.RegisterAmBilRozCzRR(reflect);
        tableAMNKaSTraLink0.RegisterAmPodBORR(reflect);
        tableAMNKaSTraLink0.RegisterAmPodBiezRR(reflect);
        tableAMNKaSTraLink0.RegisterAmPodKorRR(reflect);
        tableAMNKaSTraLink0.RegisterAmPodRozCzRR(reflect);
        tableAMNKaSTraLink0.RegisterAmBilBOMM(reflect);
        tableAMNKaSTraLink0.RegisterAmBilBiezMM(reflect);
        tableAMNKaSTraLink0.RegisterAmBilKorMM(reflect);
        tableAMNKaSTraLink0.RegisterAmBilRozCzMM(reflect);
        tableAMNKaSTraLink0.RegisterAmPodBOMM(reflect);
        tableAMNKaSTraLink0.RegisterAmPodBiezMM(reflect);
        tableAMNKaSTraLink0.RegisterAmPodKorMM(reflect);
        tableAMNKaSTraLink0.RegisterAmPodRozCzMM(reflect);
        tableAMNKaSTraLink0.RegisterAmNKUPRR(reflect);
        tableAMNKaSTraLink0.RegisterAmNKUPMM(reflect);
        tableAMNKaSTraLink0.RegisterAmBilNarast(reflect);
        tableAMNKaSTraLink0.RegisterAmPodNarast(reflect);
        tableAMNKaSTraLink0.RegisterDotacNKUPNarast(reflect);
        tableAMNKaSTraLink0.RegisterDotacNKUPRR(reflect);
        tableAMNKaSTraLink0.RegisterDotacNKUPMM(reflect);
        tableAMNKaSTraLink0.RegisterDotacNRozCzRR(reflect);
        tableAMNKaSTraLink0.RegisterDotacNRozCzMM(reflect);
        tableAMNKaSTraLink0.RegisterUlgaInwNarast(reflect);
        tableAMNKaSTraLink0.RegisterUlgaInwRR(reflect);
        tableAMNKaSTraLink0.RegisterUlgaInwMM(reflect);
        tableAMNKaSTraLink0.RegisterUlgaInwRozCzRR(reflect);
        tableAMNKaSTraLink0.RegisterUlgaInwRozCzMM(reflect);
        tableAMNKaSTraLink0.RegisterSyRoMaj(reflect);
        tableAMNKaSTraLink0.RegisterSyGrRoMaj(reflect);
        tableAMNKaSTraLink0.RegisterSyGoWy(reflect);
        tableAMNKaSTraLink0.RegisterSyRodzDz(reflect);
        tableAMNKaSTraLink0.RegisterSumaIloCzSkl(reflect);
        tableAMNKaSTraLink0.RegisterSyGrWNP(reflect);
        tableAMNKaSTraLink0.RegisterSyDost(reflect);
        tableAMNKaSTraLink0.RegisterSyDotacji(reflect);
        tableAMNKaSTraLink0.RegisterWskRozchCa(reflect);
        tableAMNKaSTraLink0.RegisterWskPrzerzutu(reflect);
        tableAMNKaSTraLink0.RegisterWskLaczenia(reflect);
        tableAMNKaSTraLink0.RegisterWskPodzialu(reflect);
        tableAMNKaSTraLink0.RegisterWspPrzeceny(reflect);
        tableAMNKaSTraLink0.RegisterWskZmianKRST(reflect);
        tableAMNKaSTraLink0.RegisterWskModerniz(reflect);
        tableAMNKaSTraLink0.RegisterWskDokOper(reflect);
        tableAMNKaSTraLink0.RegisterWskWNP(reflect);
        tableAMNKaSTraLink0.RegisterWskModOpis(reflect);
        tableAMNKaSTraLink0.RegisterDzZakup(reflect);
        tableAMNKaSTraLink0.RegisterDzPrzych(reflect);
        tableAMNKaSTraLink0.RegisterDzRozch(reflect);
        tableAMNKaSTraLink0.RegisterDzEkspl(reflect);
        tableAMNKaSTraLink0.RegisterRokProd(reflect);
        tableAMNKaSTraLink0.RegisterMiesProd(reflect);
        tableAMNKaSTraLink0.RegisterNrFabr(reflect);
        tableAMNKaSTraLink0.RegisterIloCzSkl(reflect);
        tableAMNKaSTraLink0.RegisterSyTyp(reflect);
        tableAMNKaSTraLink0.RegisterIloKontMPK(reflect);
        tableAMNKaSTraLink0.RegisterKomentarz(reflect);
        tableAMNKaSTraLink0.RegisterAmPodRozOgRR(reflect);
        tableAMNKaSTraLink0.RegisterAmPodRozOgMM(reflect);
        tableAMNKaSTraLink0.RegisterNrProgNapr(reflect);
        tableAMNKaSTraLink0.RegisterPuste111(reflect);
        tableAMNKaSTraLink0.RegisterZmianaZLpNa_D(reflect);
        tableAMNKaSTraLink0.RegisterPuste113(reflect);
        tableAMNKaSTraLink0.RegisterPusste114(reflect);

    }

        /// <summary>
        /// Single working row shared by all methods: DataInitialize fills it, RowInitialize changes
        /// some amounts, and Run writes it. The child task receives this whole instance through
        /// Provide(this).
        /// </summary>
        public RalsaDex.TableAMNKaSTra tableAMNKaSTraLink0 = new RalsaDex.TableAMNKaSTra();
    
    /// <summary>
    /// RowLoadData calls this after every load attempt, so the values read or defaulted there
    /// become the starting state. The changes RowInitialize makes come after this reset.
    /// </summary>
    private void ResetDirty()
    {
        tableAMNKaSTraLink0.ResetDirty();
    }


    /// <summary>
    /// Factory used to create the program with its parent; it does the same as the parameterized
    /// constructor.
    /// </summary>
    public static KEPrzepisz_BO Provide(KEKopZapiszDoKastra parentControl)
    {
        return new KEPrzepisz_BO(parentControl);
    }

    /// <summary>
    /// Called by Run after RowLoadData has filled the working row and before Write, so the
    /// assignments here replace whatever DataInitialize read from the database or defaulted.
    /// </summary>
    private void RowInitialize()
    {
        // The child task is created and run only when PARTryb equals "B", before the amounts are
        // copied. Otherwise TaskKERobDoKastra keeps its earlier value, which is null unless an
        // earlier pass set it.
        if (Strings.StrEquals(parent.parent.PARTryb, "B"))
        {
            this.TaskKERobDoKastra = KERobDoKastra.Provide(this);
            this.TaskKERobDoKastra.Run();
        }


        // With v_PnB true, both AmPod BO columns take AmPodNarast and both AmBil BO columns take
        // AmBilNarast. For example, AmPodNarast 1200 and AmBilNarast 900 give AmPodBORR =
        // AmPodBOMM = 1200 and AmBilBORR = AmBilBOMM = 900.
        if (parent.parent.v_PnB == true)
        {
        tableAMNKaSTraLink0.AmPodBORR = parent.tableKastra_KOPLink0.AmPodNarast;

        tableAMNKaSTraLink0.AmPodBOMM = parent.tableKastra_KOPLink0.AmPodNarast;
        tableAMNKaSTraLink0.AmBilBORR = parent.tableKastra_KOPLink0.AmBilNarast;

        tableAMNKaSTraLink0.AmBilBOMM = parent.tableKastra_KOPLink0.AmBilNarast;
        }

        // With v_PnB false, all four BO columns take the single UmNarast value. For example,
        // UmNarast 500 sets AmPodBORR, AmPodBOMM, AmBilBORR and AmBilBOMM to 500.
        if (parent.parent.v_PnB == false)
        {
        tableAMNKaSTraLink0.AmPodBORR = parent.tableKastra_KOPLink0.UmNarast;

        tableAMNKaSTraLink0.AmPodBOMM = parent.tableKastra_KOPLink0.UmNarast;
        tableAMNKaSTraLink0.AmBilBORR = parent.tableKastra_KOPLink0.UmNarast;

        tableAMNKaSTraLink0.AmBilBOMM = parent.tableKastra_KOPLink0.UmNarast;
        }

        // The AmPod RozOg and RozCz columns for RR and MM are cleared in every case, whatever the
        // loaded row held, before Run writes the row.
        tableAMNKaSTraLink0.AmPodRozOgRR = 0m;

        tableAMNKaSTraLink0.AmPodRozOgMM = 0m;
        tableAMNKaSTraLink0.AmPodRozCzRR = 0m;

        tableAMNKaSTraLink0.AmPodRozCzMM = 0m;



    }

/// <summary>
/// Assigned by GetSource in InitDatabase and null until then. While it is null, DataInitialize
/// binds no parameters and reads nothing, but still returns true.
/// </summary>
private DataEngine DataSource0tableAMNKaSTra = null;

    /// <summary>
    /// Configures the working table for one Run: column list, table creation, a filter on the four
    /// key columns and a sort order. It must run before the first RowLoadData, because
    /// DataInitialize reads through DataSource0tableAMNKaSTra.
    /// </summary>
    private void InitDatabase()
    {
 // The names and their order match RegisterFields and the Read calls in DataInitialize.
 tableAMNKaSTraLink0.SetFields("Rok,Miesiac,KRST,NrInw,DSP,SyRodzWNP,Nazwa,SyZak,SyStan,SyMod,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNskup,BlokadaBil,BlokadaPod,Sezon,OdpisBil,OdpisPod,WPBORR,WPPrzychRR,WPRozOgRR,WPRozCzRR,WPBrutto,UmBORR,UmPrzychRR,UmRozOgRR,UmRozCzRR,UmBiezRR,UmKorRR,UmNarast,WPBOMM,WPPrzychMM,WPRozOgMM,WPRozCzMM,UmBOMM,UmPrzychMM,UmRozOgMM,UmRozCzMM,UmBiezMM,UmKorMM,AmBilBORR,AmBilBiezRR,AmBilKorRR,AmBilRozCzRR,AmPodBORR,AmPodBiezRR,AmPodKorRR,AmPodRozCzRR,AmBilBOMM,AmBilBiezMM,AmBilKorMM,AmBilRozCzMM,AmPodBOMM,AmPodBiezMM,AmPodKorMM,AmPodRozCzMM,AmNKUPRR,AmNKUPMM,AmBilNarast,AmPodNarast,DotacNKUPNarast,DotacNKUPRR,DotacNKUPMM,DotacNRozCzRR,DotacNRozCzMM,UlgaInwNarast,UlgaInwRR,UlgaInwMM,UlgaInwRozCzRR,UlgaInwRozCzMM,SyRoMaj,SyGrRoMaj,SyGoWy,SyRodzDz,SumaIloCzSkl,SyGrWNP,SyDost,SyDotacji,WskRozchCa,WskPrzerzutu,WskLaczenia,WskPodzialu,WspPrzeceny,WskZmianKRST,WskModerniz,WskDokOper,WskWNP,WskModOpis,DzZakup,DzPrzych,DzRozch,DzEkspl,RokProd,MiesProd,NrFabr,IloCzSkl,SyTyp,IloKontMPK,Komentarz,AmPodRozOgRR,AmPodRozOgMM,NrProgNapr,Puste111,ZmianaZLpNa_D,Puste113,Pusste114");
 tableAMNKaSTraLink0.CreateTable();
       // Only the four Min parameters appear in the filter, so a row matches only when Rok,
       // Miesiac, KRST and NrInw all equal the values DataInitialize binds under these names.
       tableAMNKaSTraLink0.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
 // The order is taken from the table's own key definition rather than from a column list written
 // here.
 tableAMNKaSTraLink0.SetOrder(tableAMNKaSTraLink0.GetKey(1, true));
      DataSource0tableAMNKaSTra = tableAMNKaSTraLink0.GetSource();
    }



    /// <summary>
    /// Entry point of the program. The control stays on FormStack from before InitDatabase until
    /// after Terminate, so the whole load, edit and write pass runs with it on the stack.
    /// </summary>
    public virtual void Run()
    {
    // The mode checks inside the loop read IsCreateMode, IsUpdateMode, IsSelectMode and
    // IsDeleteMode from this control, so the arguments given here decide which Write calls happen.
    this.executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
    KMPRuntime.Flow.FormStack.Stack.Add(this.executionControl);

        this.InitDatabase();
        // The loop runs while RowLoadData returns true. The first call sets CurrentDataRow to 0,
        // so the second call returns false, and the body runs at most once, for row 0.
        for (int currentRowNumber = 0; this.RowLoadData(currentRowNumber); currentRowNumber++)
        {
            // RowInitialize must follow the load, so that its copied amounts replace the loaded
            // ones rather than being overwritten by them.
            RowInitialize();
            // All four mode branches write the same working row, so the row is written once for
            // each mode flag that is true.
            if (this.executionControl.IsCreateMode)
            {
tableAMNKaSTraLink0.Write();
            }

            if (this.executionControl.IsUpdateMode)
            {
tableAMNKaSTraLink0.Write();
            }

            if (this.executionControl.IsSelectMode)
            {
tableAMNKaSTraLink0.Write();
            }

            if (this.executionControl.IsDeleteMode)
            {
tableAMNKaSTraLink0.Write();
            }
            this.executionControl.ApplicationEvents();
          
        }

                // Terminate only reaches the child task. It runs before the control is taken off
                // FormStack.
                this.Terminate();

        KMPRuntime.Flow.FormStack.Stack.Remove(this.executionControl);

    }



    /// <summary>
    /// Created in RowInitialize when PARTryb is "B"; Terminate, CloseForm and ProcessKeys check it
    /// for null before forwarding.
    /// </summary>
    public KERobDoKastra TaskKERobDoKastra = null;

    /// <summary>
    /// Forwards termination to the child task when one exists; the working table is left as it is.
    /// </summary>
    public virtual void Terminate()
    {
if(TaskKERobDoKastra != null)
    {
    TaskKERobDoKastra.Terminate();
    }
    }


    /// <summary>
    /// Forwards CloseForm to the child task when one exists and does nothing else.
    /// </summary>
    public virtual void CloseForm()
    {
        if (this.TaskKERobDoKastra != null)
        {
            this.TaskKERobDoKastra.CloseForm();
        }
    }


    /// <summary>
    /// Loads row RowNumber into the working table and tells the loop in Run whether to handle it.
    /// Keys are disabled for the whole call and enabled again before every return.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
        this.executionControl.DisableKeys = true;

        bool loaded;
        bool recordDisabled = true;

        // Once CurrentDataRow holds any value other than -1, the method returns false without
        // loading. Trace: a call with 0, made while CurrentDataRow is -1, loads and sets
        // CurrentDataRow to 0; the call with 1 then stops here.
        if (this.executionControl.CurrentDataRow != -1)
        {
            if (recordDisabled == true)
            {
                this.executionControl.DisableKeys = false;
                return false;
            }
        }

        // DataInitialize always returns true, so loaded is true whenever this line is reached.
        loaded = DataInitialize(RowNumber);


        // CurrentDataRow is recorded before the result is checked, and this is what makes the next
        // call end the loop in Run.
        this.executionControl.CurrentDataRow = RowNumber;

        // Both exits reset the dirty state and enable keys; only the returned value differs.
        if (loaded == true)
        {
            ResetDirty();
            this.executionControl.DisableKeys = false;
            return true;
        }

        ResetDirty();
        this.executionControl.DisableKeys = false;
        return false;
    }

    /// <summary>
    /// Fills the working row for the key given by PARRok, PARMc, PARKRST and PARNrInw on
    /// parent.parent. It uses the first matching database row when there is one; otherwise it
    /// builds a row with those keys and every other column defaulted. RowNumber is not used in the
    /// lookup, so every call queries the same key.
    /// </summary>
    private bool DataInitialize(int RowNumber)
    {
// Identity is reset before the query and set again by ReadIdentity only when a row is found.
tableAMNKaSTraLink0.ResetIdentity();

        if (DataSource0tableAMNKaSTra != null)
        {
           // Each key column gets a Min and a Max parameter with the same value, but only the Min
           // names occur in the filter from InitDatabase. Rok, Miesiac and KRST are cast to
           // decimal for their Prepare calls, while NrInw is passed unchanged.
           DataSource0tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink0.PrepareRok((decimal)parent.parent.PARRok));
           DataSource0tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink0.PrepareRok((decimal)parent.parent.PARRok));
           DataSource0tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink0.PrepareMiesiac((decimal)parent.parent.PARMc));
           DataSource0tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink0.PrepareMiesiac((decimal)parent.parent.PARMc));
           DataSource0tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink0.PrepareKRST((decimal)parent.parent.PARKRST));
           DataSource0tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink0.PrepareKRST((decimal)parent.parent.PARKRST));
           DataSource0tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink0.PrepareNrInw(parent.parent.PARNrInw));
           DataSource0tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink0.PrepareNrInw(parent.parent.PARNrInw));
 // Re-runs the source with the parameters just bound, so HasRow below reflects the current key.
 DataSource0tableAMNKaSTra.ReinitSource();
        }
        if (DataSource0tableAMNKaSTra != null)
        {
            // Only position 0 is read; any further rows that match the filter are ignored.
            if (DataSource0tableAMNKaSTra.HasRow(0))
            {
                DataRowView Row0tableAMNKaSTra = DataSource0tableAMNKaSTra.ReadRow(0);
                // ReadIdentity comes first, and the column reads follow in the SetFields order.
                tableAMNKaSTraLink0.ReadIdentity(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadRok(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadMiesiac(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadKRST(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadNrInw(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadDSP(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadSyRodzWNP(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadNazwa(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadSyZak(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadSyStan(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadSyMod(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadLiczUmAm(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadRachBilPod(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadMetodaBil(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadMetodaPod(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadStopaUstBil(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadStopaUstPod(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadStopaBil(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadStopaPod(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadWspPodwBil(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadWspPodwPod(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadWspSkupNskup(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadBlokadaBil(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadBlokadaPod(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadSezon(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadOdpisBil(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadOdpisPod(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadWPBORR(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadWPPrzychRR(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadWPRozOgRR(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadWPRozCzRR(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadWPBrutto(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadUmBORR(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadUmPrzychRR(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadUmRozOgRR(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadUmRozCzRR(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadUmBiezRR(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadUmKorRR(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadUmNarast(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadWPBOMM(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadWPPrzychMM(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadWPRozOgMM(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadWPRozCzMM(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadUmBOMM(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadUmPrzychMM(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadUmRozOgMM(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadUmRozCzMM(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadUmBiezMM(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadUmKorMM(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadAmBilBORR(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadAmBilBiezRR(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadAmBilKorRR(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadAmBilRozCzRR(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadAmPodBORR(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadAmPodBiezRR(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadAmPodKorRR(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadAmPodRozCzRR(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadAmBilBOMM(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadAmBilBiezMM(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadAmBilKorMM(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadAmBilRozCzMM(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadAmPodBOMM(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadAmPodBiezMM(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadAmPodKorMM(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadAmPodRozCzMM(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadAmNKUPRR(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadAmNKUPMM(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadAmBilNarast(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadAmPodNarast(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadDotacNKUPNarast(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadDotacNKUPRR(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadDotacNKUPMM(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadDotacNRozCzRR(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadDotacNRozCzMM(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadUlgaInwNarast(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadUlgaInwRR(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadUlgaInwMM(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadUlgaInwRozCzRR(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadUlgaInwRozCzMM(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadSyRoMaj(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadSyGrRoMaj(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadSyGoWy(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadSyRodzDz(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadSumaIloCzSkl(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadSyGrWNP(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadSyDost(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadSyDotacji(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadWskRozchCa(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadWskPrzerzutu(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadWskLaczenia(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadWskPodzialu(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadWspPrzeceny(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadWskZmianKRST(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadWskModerniz(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadWskDokOper(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadWskWNP(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadWskModOpis(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadDzZakup(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadDzPrzych(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadDzRozch(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadDzEkspl(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadRokProd(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadMiesProd(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadNrFabr(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadIloCzSkl(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadSyTyp(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadIloKontMPK(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadKomentarz(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadAmPodRozOgRR(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadAmPodRozOgMM(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadNrProgNapr(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadPuste111(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadZmianaZLpNa_D(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadPuste113(Row0tableAMNKaSTra);
                tableAMNKaSTraLink0.ReadPusste114(Row0tableAMNKaSTra);
            }
            else
            {
                // No matching row: identity is reset again and the four key columns take the
                // parent parameters, with Rok, Miesiac and KRST cast to long. Every other column
                // gets an empty string, zero, false or Dates.InitialDate according to its type.
                tableAMNKaSTraLink0.ResetIdentity();
                tableAMNKaSTraLink0.Rok = (long)parent.parent.PARRok;
                tableAMNKaSTraLink0.Miesiac = (long)parent.parent.PARMc;
                tableAMNKaSTraLink0.KRST = (long)parent.parent.PARKRST;
                tableAMNKaSTraLink0.NrInw = parent.parent.PARNrInw;
                tableAMNKaSTraLink0.DSP = "";
                tableAMNKaSTraLink0.SyRodzWNP = "";
                tableAMNKaSTraLink0.Nazwa = "";
                tableAMNKaSTraLink0.SyZak = 0L;
                tableAMNKaSTraLink0.SyStan = 0L;
                tableAMNKaSTraLink0.SyMod = 0L;
                tableAMNKaSTraLink0.LiczUmAm = "";
                tableAMNKaSTraLink0.RachBilPod = "";
                tableAMNKaSTraLink0.MetodaBil = "";
                tableAMNKaSTraLink0.MetodaPod = "";
                tableAMNKaSTraLink0.StopaUstBil = false;
                tableAMNKaSTraLink0.StopaUstPod = false;
                tableAMNKaSTraLink0.StopaBil = 0m;
                tableAMNKaSTraLink0.StopaPod = 0m;
                tableAMNKaSTraLink0.WspPodwBil = 0m;
                tableAMNKaSTraLink0.WspPodwPod = 0m;
                tableAMNKaSTraLink0.WspSkupNskup = 0m;
                tableAMNKaSTraLink0.BlokadaBil = false;
                tableAMNKaSTraLink0.BlokadaPod = false;
                tableAMNKaSTraLink0.Sezon = false;
                tableAMNKaSTraLink0.OdpisBil = 0m;
                tableAMNKaSTraLink0.OdpisPod = 0m;
                tableAMNKaSTraLink0.WPBORR = 0m;
                tableAMNKaSTraLink0.WPPrzychRR = 0m;
                tableAMNKaSTraLink0.WPRozOgRR = 0m;
                tableAMNKaSTraLink0.WPRozCzRR = 0m;
                tableAMNKaSTraLink0.WPBrutto = 0m;
                tableAMNKaSTraLink0.UmBORR = 0m;
                tableAMNKaSTraLink0.UmPrzychRR = 0m;
                tableAMNKaSTraLink0.UmRozOgRR = 0m;
                tableAMNKaSTraLink0.UmRozCzRR = 0m;
                tableAMNKaSTraLink0.UmBiezRR = 0m;
                tableAMNKaSTraLink0.UmKorRR = 0m;
                tableAMNKaSTraLink0.UmNarast = 0m;
                tableAMNKaSTraLink0.WPBOMM = 0m;
                tableAMNKaSTraLink0.WPPrzychMM = 0m;
                tableAMNKaSTraLink0.WPRozOgMM = 0m;
                tableAMNKaSTraLink0.WPRozCzMM = 0m;
                tableAMNKaSTraLink0.UmBOMM = 0m;
                tableAMNKaSTraLink0.UmPrzychMM = 0m;
                tableAMNKaSTraLink0.UmRozOgMM = 0m;
                tableAMNKaSTraLink0.UmRozCzMM = 0m;
                tableAMNKaSTraLink0.UmBiezMM = 0m;
                tableAMNKaSTraLink0.UmKorMM = 0m;
                tableAMNKaSTraLink0.AmBilBORR = 0m;
                tableAMNKaSTraLink0.AmBilBiezRR = 0m;
                tableAMNKaSTraLink0.AmBilKorRR = 0m;
                tableAMNKaSTraLink0.AmBilRozCzRR = 0m;
                tableAMNKaSTraLink0.AmPodBORR = 0m;
                tableAMNKaSTraLink0.AmPodBiezRR = 0m;
                tableAMNKaSTraLink0.AmPodKorRR = 0m;
                tableAMNKaSTraLink0.AmPodRozCzRR = 0m;
                tableAMNKaSTraLink0.AmBilBOMM = 0m;
                tableAMNKaSTraLink0.AmBilBiezMM = 0m;
                tableAMNKaSTraLink0.AmBilKorMM = 0m;
                tableAMNKaSTraLink0.AmBilRozCzMM = 0m;
                tableAMNKaSTraLink0.AmPodBOMM = 0m;
                tableAMNKaSTraLink0.AmPodBiezMM = 0m;
                tableAMNKaSTraLink0.AmPodKorMM = 0m;
                tableAMNKaSTraLink0.AmPodRozCzMM = 0m;
                tableAMNKaSTraLink0.AmNKUPRR = 0m;
                tableAMNKaSTraLink0.AmNKUPMM = 0m;
                tableAMNKaSTraLink0.AmBilNarast = 0m;
                tableAMNKaSTraLink0.AmPodNarast = 0m;
                tableAMNKaSTraLink0.DotacNKUPNarast = 0m;
                tableAMNKaSTraLink0.DotacNKUPRR = 0m;
                tableAMNKaSTraLink0.DotacNKUPMM = 0m;
                tableAMNKaSTraLink0.DotacNRozCzRR = 0m;
                tableAMNKaSTraLink0.DotacNRozCzMM = 0m;
                tableAMNKaSTraLink0.UlgaInwNarast = 0m;
                tableAMNKaSTraLink0.UlgaInwRR = 0m;
                tableAMNKaSTraLink0.UlgaInwMM = 0m;
                tableAMNKaSTraLink0.UlgaInwRozCzRR = 0m;
                tableAMNKaSTraLink0.UlgaInwRozCzMM = 0m;
                tableAMNKaSTraLink0.SyRoMaj = "";
                tableAMNKaSTraLink0.SyGrRoMaj = "";
                tableAMNKaSTraLink0.SyGoWy = "";
                tableAMNKaSTraLink0.SyRodzDz = "";
                tableAMNKaSTraLink0.SumaIloCzSkl = "";
                tableAMNKaSTraLink0.SyGrWNP = "";
                tableAMNKaSTraLink0.SyDost = 0L;
                tableAMNKaSTraLink0.SyDotacji = "";
                tableAMNKaSTraLink0.WskRozchCa = false;
                tableAMNKaSTraLink0.WskPrzerzutu = false;
                tableAMNKaSTraLink0.WskLaczenia = false;
                tableAMNKaSTraLink0.WskPodzialu = false;
                tableAMNKaSTraLink0.WspPrzeceny = false;
                tableAMNKaSTraLink0.WskZmianKRST = false;
                tableAMNKaSTraLink0.WskModerniz = false;
                tableAMNKaSTraLink0.WskDokOper = false;
                tableAMNKaSTraLink0.WskWNP = false;
                tableAMNKaSTraLink0.WskModOpis = false;
                // Date columns default to Dates.InitialDate rather than being left unset.
                tableAMNKaSTraLink0.DzZakup = Dates.InitialDate;
                tableAMNKaSTraLink0.DzPrzych = Dates.InitialDate;
                tableAMNKaSTraLink0.DzRozch = Dates.InitialDate;
                tableAMNKaSTraLink0.DzEkspl = Dates.InitialDate;
                tableAMNKaSTraLink0.RokProd = 0L;
                tableAMNKaSTraLink0.MiesProd = 0L;
                tableAMNKaSTraLink0.NrFabr = "";
                tableAMNKaSTraLink0.IloCzSkl = 0L;
                tableAMNKaSTraLink0.SyTyp = "";
                tableAMNKaSTraLink0.IloKontMPK = 0L;
                tableAMNKaSTraLink0.Komentarz = "";
                tableAMNKaSTraLink0.AmPodRozOgRR = 0m;
                tableAMNKaSTraLink0.AmPodRozOgMM = 0m;
                tableAMNKaSTraLink0.NrProgNapr = 0m;
                tableAMNKaSTraLink0.Puste111 = 0m;
                tableAMNKaSTraLink0.ZmianaZLpNa_D = false;
                tableAMNKaSTraLink0.Puste113 = false;
                tableAMNKaSTraLink0.Pusste114 = "";
            }
        }

        // Returns true whether a row was read, a default row was built or no source existed, so
        // RowLoadData never sees a failed load from here.
        return true;
    }



    /// <summary>
    /// Forwards sendKeyBack to the child task when one exists, ignores that call's result, and
    /// always returns false to the caller.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {

        if (TaskKERobDoKastra != null)
        {
            TaskKERobDoKastra.ProcessKeys(sendKeyBack);
        }
        return false;

    }

}
}
