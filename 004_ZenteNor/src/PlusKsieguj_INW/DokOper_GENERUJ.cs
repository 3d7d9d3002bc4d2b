/*
 * Builds one record in the AMDokOper table from values held by the parent Arkusze task and its own
 * parent, then writes it. Run pushes an ExecutionControl onto FormStack and binds a data source
 * filtered on RokS, GrpNum and NR_dokumentu. It then loops on RowLoadData, which loads the stored
 * row matching that key or blanks every column. RowInitialize overwrites most columns from parent
 * parameters and from the parent's tableAMNKaSTraLink28, tableKaOpisLink84 and tableDalrafenInw
 * rows, and starts a Sezon subtask partway through. The loop handles at most one row, because
 * RowLoadData refuses once CurrentDataRow has moved off -1. Terminate, CloseForm and ProcessKeys
 * forward to the Sezon subtask once it exists.
 */
using System.Collections.Generic;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;

namespace ZenteNor.PlusKsieguj_INW {
/// <summary>
/// Short-lived task that Arkusze creates through Provide and starts with Run; it holds one table
/// buffer plus the Sezon subtask it launches while filling that buffer.
/// </summary>
public class DokOper_GENERUJ {
    /// <summary>
    /// Created fresh in each Run call; its mode flags decide which Write calls run, and its
    /// CurrentDataRow value stops the row loop after the first row.
    /// </summary>
    public ExecutionControl executionControl;
    /// <summary>
    /// Column registry built in RegisterFields; every column of tableAMDokOperLink0 is registered
    /// into it.
    /// </summary>
    public FieldStack reflect;
    [ParentProgram(false,true)]
  public Arkusze parent;
  /// <summary>
  /// Without a parent every parent.parent access in RowInitialize and DataInitialize would throw,
  /// so this constructor only suits cases where Run is never called.
  /// </summary>
  public DokOper_GENERUJ() { RegisterFields(); }
  /// <summary>
  /// Stores the owner before registering fields, so parent is already available to anything that
  /// runs after construction.
  /// </summary>
  public DokOper_GENERUJ(Arkusze parentControl) {  parent = parentControl;   RegisterFields(); }
    /// <summary>
    /// Filtered source obtained in InitDatabase; it stays null until Run calls InitDatabase, and
    /// while it is null DataInitialize neither queries nor blanks the buffer.
    /// </summary>
    private KMPRuntime.Database.DataEngine DataSource0tableAMDokOper;
    /// <summary>
    /// Subtask started inside RowInitialize after the Sezon column has been set; it is null until
    /// the first row is initialised, which is why the forwarding methods check for null.
    /// </summary>
    public Sezon TaskSezon;
    
    /// <summary>
    /// Single-row buffer: DataInitialize fills it, RowInitialize changes it, and Write stores it.
    /// </summary>
    public RalsaDex.TableAMDokOper tableAMDokOperLink0 = new RalsaDex.TableAMDokOper();
    
    
    /// <summary>
    /// Registers every column of the buffer with a new FieldStack, in the same order as the field
    /// list passed to SetFields in InitDatabase.
    /// </summary>
    private void RegisterFields() {
        reflect=new FieldStack(this,false);

        tableAMDokOperLink0.RegisterRokS(reflect);
        tableAMDokOperLink0.RegisterGrpNum(reflect);
        tableAMDokOperLink0.RegisterNR_dokumentu(reflect);
        tableAMDokOperLink0.RegisterRok(reflect);
        tableAMDokOperLink0.RegisterMies(reflect);
        tableAMDokOperLink0.RegisterSyDok(reflect);
        tableAMDokOperLink0.RegisterGrDok(reflect);
        tableAMDokOperLink0.RegisterSyOper(reflect);
        tableAMDokOperLink0.RegisterDzSyst(reflect);
        tableAMDokOperLink0.RegisterDzWyst(reflect);
        tableAMDokOperLink0.RegisterDzReal(reflect);
        tableAMDokOperLink0.RegisterDzEksl(reflect);
        tableAMDokOperLink0.RegisterDzZakup(reflect);
        tableAMDokOperLink0.RegisterKRST(reflect);
        tableAMDokOperLink0.RegisterDSP(reflect);
        tableAMDokOperLink0.RegisterNrInw(reflect);
        tableAMDokOperLink0.RegisterNazwa(reflect);
        tableAMDokOperLink0.RegisterSyZak(reflect);
        tableAMDokOperLink0.RegisterSyStan(reflect);
        tableAMDokOperLink0.RegisterSyMod(reflect);
        tableAMDokOperLink0.RegisterLiczUmAm(reflect);
        tableAMDokOperLink0.RegisterRachBilPod(reflect);
        tableAMDokOperLink0.RegisterMetodaBil(reflect);
        tableAMDokOperLink0.RegisterMetodaPod(reflect);
        tableAMDokOperLink0.RegisterStopaUstBil(reflect);
        tableAMDokOperLink0.RegisterStopaUstPod(reflect);
        tableAMDokOperLink0.RegisterStopaBil(reflect);
        tableAMDokOperLink0.RegisterStopaPod(reflect);
        tableAMDokOperLink0.RegisterWspPodwBil(reflect);
        tableAMDokOperLink0.RegisterWspPodwPod(reflect);
        tableAMDokOperLink0.RegisterWspSkupNkup(reflect);
        tableAMDokOperLink0.RegisterOdpisBmcBil(reflect);
        tableAMDokOperLink0.RegisterOdpisBpcPod(reflect);
        tableAMDokOperLink0.RegisterBlokadaBil(reflect);
        tableAMDokOperLink0.RegisterBlokadaPod(reflect);
        tableAMDokOperLink0.RegisterSezon(reflect);
        tableAMDokOperLink0.RegisterMiesSezon(reflect);
        tableAMDokOperLink0.RegisterOdpisBil(reflect);
        tableAMDokOperLink0.RegisterOdpisPod(reflect);
        tableAMDokOperLink0.RegisterWPBrutto(reflect);
        tableAMDokOperLink0.RegisterUmPrzych(reflect);
        tableAMDokOperLink0.RegisterUmRozch(reflect);
        tableAMDokOperLink0.RegisterUmBiez(reflect);
        tableAMDokOperLink0.RegisterUmKor(reflect);
        tableAMDokOperLink0.RegisterUmNarast(reflect);
        tableAMDokOperLink0.RegisterAmBilBiez(reflect);
        tableAMDokOperLink0.RegisterAmBilKor(reflect);
        tableAMDokOperLink0.RegisterAmPodBiez(reflect);
        tableAMDokOperLink0.RegisterAmPodKor(reflect);
        tableAMDokOperLink0.RegisterAmNKUP(reflect);
        tableAMDokOperLink0.RegisterDotacjaNKUP(reflect);
        tableAMDokOperLink0.RegisterUlgaInw(reflect);
        tableAMDokOperLink0.RegisterWarUlepsz(reflect);
        tableAMDokOperLink0.RegisterSyRoMaj(reflect);
        tableAMDokOperLink0.RegisterSyGrRoMaj(reflect);
        tableAMDokOperLink0.RegisterSyGoWy(reflect);
        tableAMDokOperLink0.RegisterSyDotac(reflect);
        tableAMDokOperLink0.RegisterSyRodzDz(reflect);
        tableAMDokOperLink0.RegisterSyRodzWNP(reflect);
        tableAMDokOperLink0.RegisterSyGrWNP(reflect);
        tableAMDokOperLink0.RegisterSyTyp(reflect);
        tableAMDokOperLink0.RegisterSyDostaw(reflect);
        tableAMDokOperLink0.RegisterWskPrzychCa(reflect);
        tableAMDokOperLink0.RegisterWskPrzychCz(reflect);
        tableAMDokOperLink0.RegisterWskRozchCa(reflect);
        tableAMDokOperLink0.RegisterWskRozchCz(reflect);
        tableAMDokOperLink0.RegisterWskPrzerzutu(reflect);
        tableAMDokOperLink0.RegisterWskLaczenia(reflect);
        tableAMDokOperLink0.RegisterWskPodzialu(reflect);
        tableAMDokOperLink0.RegisterWskZmianKRST(reflect);
        tableAMDokOperLink0.RegisterWskUzywania(reflect);
        tableAMDokOperLink0.RegisterWskUlepszania(reflect);
        tableAMDokOperLink0.RegisterWskWNP(reflect);
        tableAMDokOperLink0.RegisterWskModOdpisu(reflect);
        tableAMDokOperLink0.RegisterRokProd(reflect);
        tableAMDokOperLink0.RegisterMiesProd(reflect);
        tableAMDokOperLink0.RegisterNrFabr(reflect);
        tableAMDokOperLink0.RegisterTresc1(reflect);
        tableAMDokOperLink0.RegisterTresc2(reflect);
        tableAMDokOperLink0.RegisterLpDz(reflect);
        tableAMDokOperLink0.RegisterPartKRST(reflect);
        tableAMDokOperLink0.RegisterPartDSP(reflect);
        tableAMDokOperLink0.RegisterPartNrInw(reflect);
        tableAMDokOperLink0.RegisterPartSyZak(reflect);
        tableAMDokOperLink0.RegisterPartSyStan(reflect);
        tableAMDokOperLink0.RegisterPartSyMod(reflect);
        tableAMDokOperLink0.RegisterIloCzSklad(reflect);
        tableAMDokOperLink0.RegisterPrzeTran(reflect);
        tableAMDokOperLink0.RegisterKoment(reflect);
        tableAMDokOperLink0.RegisterP1Ok(reflect);
        tableAMDokOperLink0.RegisterP2Ok(reflect);
        tableAMDokOperLink0.RegisterRokDot(reflect);
        tableAMDokOperLink0.RegisterMcDot(reflect);
        tableAMDokOperLink0.RegisterAmPodRozch(reflect);
        tableAMDokOperLink0.RegisterAmPodNarast(reflect);
        tableAMDokOperLink0.RegisterPuste96(reflect);
        tableAMDokOperLink0.RegisterPuste97(reflect);
        tableAMDokOperLink0.RegisterPuste98(reflect);
        tableAMDokOperLink0.RegisterPuste99(reflect);
        tableAMDokOperLink0.RegisterPuste100(reflect);

	}
    /// <summary>
    /// Clears change tracking on the buffer, so the values DataInitialize just loaded or defaulted
    /// serve as the baseline for later changes.
    /// </summary>
    private void ResetDirty() {
        tableAMDokOperLink0.ResetDirty();
    }
    
    /// <summary>
    /// Factory used by the parent; it is the same as calling the one-argument constructor.
    /// </summary>
    public static DokOper_GENERUJ Provide(Arkusze parentControl) { return new DokOper_GENERUJ(parentControl); }
    /// <summary>
    /// Fills the buffer for writing. RokS, GrpNum and NR_dokumentu are not assigned here and keep
    /// what DataInitialize left, which is either the stored key or 0 and "" when no row matched.
    /// Columns not listed here, such as DzZakup, UmPrzych, UmKor or DotacjaNKUP, also keep their
    /// loaded or default values unless the Sezon task changes them.
    /// </summary>
    private void RowInitialize() {
    // Rok and Mies come from the grandparent's parameters, cast to long; RokS, used for the
    // lookup, comes from a separate parameter, PAR_Rok_S.
    tableAMDokOperLink0.Rok = (long)parent.parent.PAR_Rok.Rok;
    tableAMDokOperLink0.Mies = (long)parent.parent.PAR_Mc.Miesiac;
    // SyDok comes from the grandparent's parameter, while GrDok and SyOper come from the
    // grandparent's tableAMSlDokLink9 row, the same row that supplies GrpNum for the lookup.
    tableAMDokOperLink0.SyDok = parent.parent.PAR_SyDok.SY_dokumentu_Z;
    tableAMDokOperLink0.GrDok = parent.parent.tableAMSlDokLink9.GrDok;
    tableAMDokOperLink0.SyOper = parent.parent.tableAMSlDokLink9.SyOper;
    // DzSyst takes the logged-in user's date, while DzWyst and DzReal both take the same PAR_Data
    // value.
    tableAMDokOperLink0.DzSyst = Users.LoggedUserDate;
    tableAMDokOperLink0.DzWyst = parent.parent.PAR_Data.Data;
    tableAMDokOperLink0.DzReal = parent.parent.PAR_Data.Data;
    // From here on most columns are copied straight from the parent's tableAMNKaSTraLink28 row; a
    // few names differ between source and target, such as WspSkupNskup into WspSkupNkup, SyDost
    // into SyDostaw and IloCzSkl into IloCzSklad.
    tableAMDokOperLink0.DzEksl = parent.tableAMNKaSTraLink28.DzEkspl;
    tableAMDokOperLink0.KRST = parent.tableAMNKaSTraLink28.KRST;
    tableAMDokOperLink0.DSP = parent.tableAMNKaSTraLink28.DSP;
    tableAMDokOperLink0.NrInw = parent.tableAMNKaSTraLink28.NrInw;
    tableAMDokOperLink0.Nazwa = parent.tableAMNKaSTraLink28.Nazwa;
    tableAMDokOperLink0.SyZak = parent.tableAMNKaSTraLink28.SyZak;
    tableAMDokOperLink0.SyStan = parent.tableAMNKaSTraLink28.SyStan;
    tableAMDokOperLink0.SyMod = parent.tableAMNKaSTraLink28.SyMod;
    tableAMDokOperLink0.LiczUmAm = parent.tableAMNKaSTraLink28.LiczUmAm;
    tableAMDokOperLink0.RachBilPod = parent.tableAMNKaSTraLink28.RachBilPod;
    tableAMDokOperLink0.MetodaBil = parent.tableAMNKaSTraLink28.MetodaBil;
    tableAMDokOperLink0.MetodaPod = parent.tableAMNKaSTraLink28.MetodaPod;
    tableAMDokOperLink0.StopaUstBil = parent.tableAMNKaSTraLink28.StopaUstBil;
    tableAMDokOperLink0.StopaUstPod = parent.tableAMNKaSTraLink28.StopaUstPod;
    tableAMDokOperLink0.StopaBil = parent.tableAMNKaSTraLink28.StopaBil;
    tableAMDokOperLink0.StopaPod = parent.tableAMNKaSTraLink28.StopaPod;
    tableAMDokOperLink0.WspPodwBil = parent.tableAMNKaSTraLink28.WspPodwBil;
    tableAMDokOperLink0.WspPodwPod = parent.tableAMNKaSTraLink28.WspPodwPod;
    tableAMDokOperLink0.WspSkupNkup = parent.tableAMNKaSTraLink28.WspSkupNskup;
    tableAMDokOperLink0.BlokadaBil = parent.tableAMNKaSTraLink28.BlokadaBil;
    tableAMDokOperLink0.BlokadaPod = parent.tableAMNKaSTraLink28.BlokadaPod;
    // Sezon must be set before the subtask starts, because the subtask is given this task and runs
    // against the buffer as it stands at this point. Columns assigned after Run returns overwrite
    // anything the subtask put in them.
    tableAMDokOperLink0.Sezon = parent.tableAMNKaSTraLink28.Sezon;
    // A new Sezon task is created for each initialised row and replaces the reference to any
    // earlier one; Terminate only reaches the latest.
    TaskSezon = Sezon.Provide(this);
    TaskSezon.Run();
    // Assigned after the Sezon subtask has finished, so these values win over anything it set in
    // OdpisBil or OdpisPod.
    tableAMDokOperLink0.OdpisBil = parent.tableAMNKaSTraLink28.OdpisBil;
    tableAMDokOperLink0.OdpisPod = parent.tableAMNKaSTraLink28.OdpisPod;
    tableAMDokOperLink0.SyRoMaj = parent.tableAMNKaSTraLink28.SyRoMaj;
    tableAMDokOperLink0.SyGrRoMaj = parent.tableAMNKaSTraLink28.SyGrRoMaj;
    tableAMDokOperLink0.SyGoWy = parent.tableAMNKaSTraLink28.SyGoWy;
    tableAMDokOperLink0.SyRodzDz = parent.tableAMNKaSTraLink28.SyRodzDz;
    tableAMDokOperLink0.SyRodzWNP = parent.tableAMNKaSTraLink28.SyRodzWNP;
    tableAMDokOperLink0.SyGrWNP = parent.tableAMNKaSTraLink28.SyGrWNP;
    tableAMDokOperLink0.SyTyp = parent.tableAMNKaSTraLink28.SyTyp;
    tableAMDokOperLink0.SyDostaw = parent.tableAMNKaSTraLink28.SyDost;
    tableAMDokOperLink0.WskWNP = parent.tableAMNKaSTraLink28.WskWNP;
    tableAMDokOperLink0.RokProd = parent.tableAMNKaSTraLink28.RokProd;
    tableAMDokOperLink0.MiesProd = parent.tableAMNKaSTraLink28.MiesProd;
    tableAMDokOperLink0.NrFabr = parent.tableAMNKaSTraLink28.NrFabr;
    tableAMDokOperLink0.IloCzSklad = parent.tableAMNKaSTraLink28.IloCzSkl;
    // These two flags come from the parent's tableKaOpisLink84 row and take its Tak_Nie_P value,
    // not the tableAMNKaSTraLink28 row used for the other columns.
    tableAMDokOperLink0.WskUzywania = parent.tableKaOpisLink84.WskUzywania.Tak_Nie_P;
    tableAMDokOperLink0.WskUlepszania = parent.tableKaOpisLink84.WskUlepszenia.Tak_Nie_P;
    tableAMDokOperLink0.WPBrutto = parent.tableAMNKaSTraLink28.WPBrutto;
    // UmRozch and UmNarast both receive the source's UmNarast, so the two columns hold equal
    // values in the written row.
    tableAMDokOperLink0.UmRozch = parent.tableAMNKaSTraLink28.UmNarast;
    tableAMDokOperLink0.UlgaInw = parent.tableAMNKaSTraLink28.UlgaInwNarast;
    // The current-period columns UmBiez, AmBilBiez and AmPodBiez read the source's *MM fields.
    tableAMDokOperLink0.UmBiez = parent.tableAMNKaSTraLink28.UmBiezMM;
    tableAMDokOperLink0.AmBilBiez = parent.tableAMNKaSTraLink28.AmBilBiezMM;
    tableAMDokOperLink0.AmPodBiez = parent.tableAMNKaSTraLink28.AmPodBiezMM;
    tableAMDokOperLink0.UmNarast = parent.tableAMNKaSTraLink28.UmNarast;
    // AmNKUP is the difference between the two accumulated values; for example, AmBilNarast 1200
    // and AmPodNarast 900 give 300, and if AmPodNarast is larger the result is negative.
    tableAMDokOperLink0.AmNKUP = parent.tableAMNKaSTraLink28.AmBilNarast - parent.tableAMNKaSTraLink28.AmPodNarast;
    // Text built from the parent's tableDalrafenInw row: the prefix, NrDalrafen formatted with
    // mask "#3", then " LP " and LpDalrafen formatted with mask "#5".
    tableAMDokOperLink0.Tresc1 = "Ar.inw." + Language.Str(parent.tableDalrafenInw.NrDalrafen, "#3") + " LP " + Language.Str(parent.tableDalrafenInw.LpDalrafen, "#5");
    // Second text line is the fixed label followed by the SySlownik value of the tableDalrafenInw
    // row's SyPoSpis.
    tableAMDokOperLink0.Tresc2 = "Pole spisowe " + parent.tableDalrafenInw.SyPoSpis.SySlownik;
    // Koment is always cleared, so any comment loaded from a stored row is not kept.
    tableAMDokOperLink0.Koment = "";
    }
    /// <summary>
    /// Must run before DataInitialize: it declares the column list, creates the table, sets the key
    /// filter and order, and only then obtains the source that DataInitialize queries.
    /// </summary>
    private void InitDatabase() {
    // The order and names in this list match RegisterFields and the Read* calls in DataInitialize;
    // adding a column means changing all three places.
    tableAMDokOperLink0.SetFields("RokS,GrpNum,NR_dokumentu,Rok,Mies,SyDok,GrDok,SyOper,DzSyst,DzWyst,DzReal,DzEksl,DzZakup,KRST,DSP,NrInw,Nazwa,SyZak,SyStan,SyMod,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNkup,OdpisBmcBil,OdpisBpcPod,BlokadaBil,BlokadaPod,Sezon,MiesSezon,OdpisBil,OdpisPod,WPBrutto,UmPrzych,UmRozch,UmBiez,UmKor,UmNarast,AmBilBiez,AmBilKor,AmPodBiez,AmPodKor,AmNKUP,DotacjaNKUP,UlgaInw,WarUlepsz,SyRoMaj,SyGrRoMaj,SyGoWy,SyDotac,SyRodzDz,SyRodzWNP,SyGrWNP,SyTyp,SyDostaw,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskPrzerzutu,WskLaczenia,WskPodzialu,WskZmianKRST,WskUzywania,WskUlepszania,WskWNP,WskModOdpisu,RokProd,MiesProd,NrFabr,Tresc1,Tresc2,LpDz,PartKRST,PartDSP,PartNrInw,PartSyZak,PartSyStan,PartSyMod,IloCzSklad,PrzeTran,Koment,P1Ok,P2Ok,RokDot,McDot,AmPodRozch,AmPodNarast,Puste96,Puste97,Puste98,Puste99,Puste100");
tableAMDokOperLink0.CreateTable();
        // The filter uses only the *Min parameters, so the lookup is an exact match on RokS,
        // GrpNum and NR_dokumentu. The *Max parameters that DataInitialize also adds do not appear
        // in this filter.
        tableAMDokOperLink0.SetWhereFilter("(RokS = @RokSMin) AND (GrpNum = @GrpNumMin) AND (NR_dokumentu = @NR_dokumentuMin)");
        tableAMDokOperLink0.SetOrder(tableAMDokOperLink0.GetKey(4,true));
        // The source is taken after filter and order are set, so the source carries both.
        DataSource0tableAMDokOper = tableAMDokOperLink0.GetSource();
    }
    
    /// <summary>
    /// Runs the task start to finish. It registers the control, binds the source, and loads and
    /// initialises rows until RowLoadData returns false, writing each row. It then ends the Sezon
    /// subtask and unregisters the control, in that order.
    /// </summary>
    public virtual void Run() {
        // The control is rebuilt on every Run, so mode flags and CurrentDataRow start from
        // whatever the ExecutionControl constructor sets for these arguments.
        executionControl=new ExecutionControl('M',true,true,true,true);
        // The control is on FormStack for the whole run and is removed only after Terminate. An
        // exception before the removal leaves it on the stack, because no finally block is used.
        FormStack.Stack.Add(executionControl);
        InitDatabase();
	
	// The counter is passed to RowLoadData only as the row number it records; DataInitialize
	// always reads row 0 of the re-queried source.
	for (int i=0;RowLoadData(i);i++) {
		// Initialisation runs after loading, so the values copied from the parents override the
		// stored ones for every column RowInitialize assigns.
		RowInitialize();
        // Each mode flag is checked on its own, so every flag that is set leads to a separate
        // Write of the same buffer.
        if (executionControl.IsCreateMode) { tableAMDokOperLink0.Write(); }

        if (executionControl.IsUpdateMode) { tableAMDokOperLink0.Write(); }

        if (executionControl.IsSelectMode) { tableAMDokOperLink0.Write(); }
        if (executionControl.IsDeleteMode) { tableAMDokOperLink0.Write(); }

        // Lets the runtime process pending application events between rows.
        executionControl.ApplicationEvents();
	}
	 // Ends the Sezon subtask, if one was started, before the control leaves FormStack.
	 Terminate();
        FormStack.Stack.Remove(executionControl);
    }
    
    /// <summary>
    /// Only the subtask needs shutting down; the buffer and source are left as they are.
    /// </summary>
    public virtual void Terminate() {
        if(TaskSezon!=null) TaskSezon.Terminate();
    }
    /// <summary>
    /// Forwards the close request to the Sezon subtask when it exists; nothing else is closed here.
    /// </summary>
    public virtual void CloseForm() {
        if(TaskSezon!=null) TaskSezon.CloseForm();
    }
    /// <summary>
    /// Loads the row for RowNumber and reports whether the loop in Run may continue. Once
    /// CurrentDataRow holds anything other than -1 it returns false at once. If it starts at -1,
    /// the first call loads data, sets CurrentDataRow to 0 and returns true, and the second call
    /// returns false. So Run handles at most one row.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)    {
        // Keys stay disabled while data loads, and every return path below turns them back on.
        executionControl.DisableKeys=true;
        bool RetVal;
        // The inner condition is always true, so any CurrentDataRow other than -1 ends loading.
        if (executionControl.CurrentDataRow!=-1) {
        if ((true)) { executionControl.DisableKeys=false; return false; } }
        // DataInitialize always returns true, so in practice the true branch below is the one
        // taken.
        RetVal=DataInitialize(RowNumber);
        // Recording the row number here is what makes the next call take the early exit above.
        executionControl.CurrentDataRow=RowNumber;
        // Both branches clear change tracking and re-enable keys; only the returned value differs.
        if (RetVal) { ResetDirty(); executionControl.DisableKeys=false; return true; } else { ResetDirty();                executionControl.DisableKeys=false; return false; }
    }
    /// <summary>
    /// Re-queries the source with the key taken from the parent chain, then copies row 0 into the
    /// buffer or blanks the buffer when nothing matches. The result is true whatever happens, and
    /// RowNumber is not used.
    /// </summary>
    private bool DataInitialize(int RowNumber) {
    // Identity is cleared first, so a stale identity from an earlier load cannot carry over when
    // the query finds no row.
    tableAMDokOperLink0.ResetIdentity();
	    // The key values are RokS from the grandparent's PAR_Rok_S, GrpNum from the grandparent's
	    // tableAMSlDokLink9.GrNr, and NR_dokumentu from the parent's v_NR_DOK. Each is run through
	    // the buffer's Prepare* method before being bound.
	    if (DataSource0tableAMDokOper!=null) {    	    DataSource0tableAMDokOper.AddQuery("RokSMin",tableAMDokOperLink0.PrepareRokS(parent.parent.PAR_Rok_S.Rok));
    	    DataSource0tableAMDokOper.AddQuery("RokSMax",tableAMDokOperLink0.PrepareRokS(parent.parent.PAR_Rok_S.Rok));
    	    DataSource0tableAMDokOper.AddQuery("GrpNumMin",tableAMDokOperLink0.PrepareGrpNum(parent.parent.tableAMSlDokLink9.GrNr));
    	    DataSource0tableAMDokOper.AddQuery("GrpNumMax",tableAMDokOperLink0.PrepareGrpNum(parent.parent.tableAMSlDokLink9.GrNr));
    	    DataSource0tableAMDokOper.AddQuery("NR_dokumentuMin",tableAMDokOperLink0.PrepareNR_dokumentu(parent.v_NR_DOK.NR_dokumentu));
    	    DataSource0tableAMDokOper.AddQuery("NR_dokumentuMax",tableAMDokOperLink0.PrepareNR_dokumentu(parent.v_NR_DOK.NR_dokumentu));
            // Re-runs the query, so HasRow and ReadRow below see the rows for the current key.
            DataSource0tableAMDokOper.ReinitSource();
    	    }
        	// Only row 0 is read, even if several stored rows share the key. Reading the identity
        	// first ties the buffer to that stored record, and then every column is copied in the
        	// same order as SetFields.
        	if (DataSource0tableAMDokOper!=null) { if ( DataSource0tableAMDokOper.HasRow(0) ) {            System.Data.DataRowView DataSource0tableAMDokOperRow=DataSource0tableAMDokOper.ReadRow(0);            tableAMDokOperLink0.ReadIdentity(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadRokS(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadGrpNum(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadNR_dokumentu(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadRok(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadMies(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadSyDok(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadGrDok(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadSyOper(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadDzSyst(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadDzWyst(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadDzReal(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadDzEksl(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadDzZakup(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadKRST(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadDSP(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadNrInw(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadNazwa(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadSyZak(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadSyStan(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadSyMod(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadLiczUmAm(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadRachBilPod(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadMetodaBil(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadMetodaPod(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadStopaUstBil(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadStopaUstPod(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadStopaBil(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadStopaPod(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadWspPodwBil(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadWspPodwPod(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadWspSkupNkup(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadOdpisBmcBil(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadOdpisBpcPod(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadBlokadaBil(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadBlokadaPod(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadSezon(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadMiesSezon(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadOdpisBil(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadOdpisPod(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadWPBrutto(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadUmPrzych(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadUmRozch(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadUmBiez(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadUmKor(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadUmNarast(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadAmBilBiez(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadAmBilKor(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadAmPodBiez(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadAmPodKor(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadAmNKUP(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadDotacjaNKUP(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadUlgaInw(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadWarUlepsz(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadSyRoMaj(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadSyGrRoMaj(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadSyGoWy(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadSyDotac(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadSyRodzDz(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadSyRodzWNP(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadSyGrWNP(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadSyTyp(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadSyDostaw(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadWskPrzychCa(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadWskPrzychCz(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadWskRozchCa(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadWskRozchCz(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadWskPrzerzutu(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadWskLaczenia(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadWskPodzialu(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadWskZmianKRST(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadWskUzywania(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadWskUlepszania(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadWskWNP(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadWskModOdpisu(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadRokProd(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadMiesProd(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadNrFabr(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadTresc1(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadTresc2(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadLpDz(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadPartKRST(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadPartDSP(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadPartNrInw(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadPartSyZak(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadPartSyStan(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadPartSyMod(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadIloCzSklad(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadPrzeTran(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadKoment(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadP1Ok(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadP2Ok(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadRokDot(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadMcDot(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadAmPodRozch(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadAmPodNarast(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadPuste96(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadPuste97(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadPuste98(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadPuste99(DataSource0tableAMDokOperRow);            tableAMDokOperLink0.ReadPuste100(DataSource0tableAMDokOperRow); } else {
            // No row matched: every column is reset to a default, 0 for numbers, "" for text,
            // false for flags and Dates.InitialDate for dates, so nothing from an earlier load
            // leaks into the new record.
            tableAMDokOperLink0.ResetIdentity();
		tableAMDokOperLink0.RokS=0;
		tableAMDokOperLink0.GrpNum="";
		tableAMDokOperLink0.NR_dokumentu=0;
		tableAMDokOperLink0.Rok=0;
		tableAMDokOperLink0.Mies=0;
		tableAMDokOperLink0.SyDok="";
		tableAMDokOperLink0.GrDok="";
		tableAMDokOperLink0.SyOper="";
		tableAMDokOperLink0.DzSyst=Dates.InitialDate;
		tableAMDokOperLink0.DzWyst=Dates.InitialDate;
		tableAMDokOperLink0.DzReal=Dates.InitialDate;
		tableAMDokOperLink0.DzEksl=Dates.InitialDate;
		tableAMDokOperLink0.DzZakup=Dates.InitialDate;
		tableAMDokOperLink0.KRST=0;
		tableAMDokOperLink0.DSP="";
		tableAMDokOperLink0.NrInw="";
		tableAMDokOperLink0.Nazwa="";
		tableAMDokOperLink0.SyZak=0;
		tableAMDokOperLink0.SyStan=0;
		tableAMDokOperLink0.SyMod=0;
		tableAMDokOperLink0.LiczUmAm="";
		tableAMDokOperLink0.RachBilPod="";
		tableAMDokOperLink0.MetodaBil="";
		tableAMDokOperLink0.MetodaPod="";
		tableAMDokOperLink0.StopaUstBil=false;
		tableAMDokOperLink0.StopaUstPod=false;
		tableAMDokOperLink0.StopaBil=0;
		tableAMDokOperLink0.StopaPod=0;
		tableAMDokOperLink0.WspPodwBil=0;
		tableAMDokOperLink0.WspPodwPod=0;
		tableAMDokOperLink0.WspSkupNkup=0;
		tableAMDokOperLink0.OdpisBmcBil=false;
		tableAMDokOperLink0.OdpisBpcPod=false;
		tableAMDokOperLink0.BlokadaBil=false;
		tableAMDokOperLink0.BlokadaPod=false;
		tableAMDokOperLink0.Sezon=false;
		tableAMDokOperLink0.MiesSezon="";
		tableAMDokOperLink0.OdpisBil=0;
		tableAMDokOperLink0.OdpisPod=0;
		tableAMDokOperLink0.WPBrutto=0;
		tableAMDokOperLink0.UmPrzych=0;
		tableAMDokOperLink0.UmRozch=0;
		tableAMDokOperLink0.UmBiez=0;
		tableAMDokOperLink0.UmKor=0;
		tableAMDokOperLink0.UmNarast=0;
		tableAMDokOperLink0.AmBilBiez=0;
		tableAMDokOperLink0.AmBilKor=0;
		tableAMDokOperLink0.AmPodBiez=0;
		tableAMDokOperLink0.AmPodKor=0;
		tableAMDokOperLink0.AmNKUP=0;
		tableAMDokOperLink0.DotacjaNKUP=0;
		tableAMDokOperLink0.UlgaInw=0;
		tableAMDokOperLink0.WarUlepsz=0;
		tableAMDokOperLink0.SyRoMaj="";
		tableAMDokOperLink0.SyGrRoMaj="";
		tableAMDokOperLink0.SyGoWy="";
		tableAMDokOperLink0.SyDotac="";
		tableAMDokOperLink0.SyRodzDz="";
		tableAMDokOperLink0.SyRodzWNP="";
		tableAMDokOperLink0.SyGrWNP="";
		tableAMDokOperLink0.SyTyp="";
		tableAMDokOperLink0.SyDostaw=0;
		tableAMDokOperLink0.WskPrzychCa=false;
		tableAMDokOperLink0.WskPrzychCz=false;
		tableAMDokOperLink0.WskRozchCa=false;
		tableAMDokOperLink0.WskRozchCz=false;
		tableAMDokOperLink0.WskPrzerzutu=false;
		tableAMDokOperLink0.WskLaczenia=false;
		tableAMDokOperLink0.WskPodzialu=false;
		tableAMDokOperLink0.WskZmianKRST=false;
		tableAMDokOperLink0.WskUzywania=false;
		tableAMDokOperLink0.WskUlepszania=false;
		tableAMDokOperLink0.WskWNP=false;
		tableAMDokOperLink0.WskModOdpisu=false;
		tableAMDokOperLink0.RokProd=0;
		tableAMDokOperLink0.MiesProd=0;
		tableAMDokOperLink0.NrFabr="";
		tableAMDokOperLink0.Tresc1="";
		tableAMDokOperLink0.Tresc2="";
		tableAMDokOperLink0.LpDz=0;
		tableAMDokOperLink0.PartKRST=0;
		tableAMDokOperLink0.PartDSP="";
		tableAMDokOperLink0.PartNrInw="";
		tableAMDokOperLink0.PartSyZak=0;
		tableAMDokOperLink0.PartSyStan=0;
		tableAMDokOperLink0.PartSyMod=0;
		tableAMDokOperLink0.IloCzSklad=0;
		tableAMDokOperLink0.PrzeTran=false;
		tableAMDokOperLink0.Koment="";
		tableAMDokOperLink0.P1Ok=false;
		tableAMDokOperLink0.P2Ok=false;
		tableAMDokOperLink0.RokDot=0;
		tableAMDokOperLink0.McDot=0;
		tableAMDokOperLink0.AmPodRozch=0;
		tableAMDokOperLink0.AmPodNarast=0;
		tableAMDokOperLink0.Puste96=0;
		tableAMDokOperLink0.Puste97=0;
		tableAMDokOperLink0.Puste98=false;
		tableAMDokOperLink0.Puste99=false;
		tableAMDokOperLink0.Puste100="";
        }}
        // Success is reported even when no row matched or the source is null, which leaves the
        // loop in Run to rely on CurrentDataRow alone.
        return true;
    }
    
    /// <summary>
    /// Passes the key request to the Sezon subtask when it exists and ignores what it returns; this
    /// task itself always reports that it did not handle the key.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack) {
    if (TaskSezon!=null) TaskSezon.ProcessKeys(sendKeyBack);
        return false;
    }


}
}
