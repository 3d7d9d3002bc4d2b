/*
 * Loads one DokOper record whose key (year, group and document number) comes from the grandparent
 * program, or prepares a new record when none matches, and writes it back through a single table
 * link. Run pushes an ExecutionControl onto FormStack, builds a filtered data source in
 * InitDatabase, then loops on RowLoadData, which calls DataInitialize to copy the matching row
 * into tableAMDokOperLink0 or fill it with defaults and values from parent.parent. For each loaded
 * row, RowInitialize sets RET_ok and RET_mod on parent.parent, and the link is written once for
 * each mode flag that is set. RowLoadData returns false once CurrentDataRow has been set, so the
 * loop body runs at most once per Run. State is shared through parent.parent's PAR_ and RET_
 * members and through the one table link, whose columns RegisterFields puts on the FieldStack.
 */
using System;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Auth;
using RalsaDex;

namespace ZenteNor.P_Rezerwacja_numeru_DOK {
	/// <summary>
	/// Program object for one DokOper record, owned by a Czy_jest_w_dokoper; it holds one table
	/// link and creates a new ExecutionControl on each Run.
	/// </summary>
	public class Wpisz_w_DokOper {
	    /// <summary>
	    /// Replaced on every Run and kept on FormStack.Stack for that run; RowLoadData uses its
	    /// CurrentDataRow and DisableKeys, and Run branches on its mode flags.
	    /// </summary>
	    public ExecutionControl executionControl;
	    /// <summary>
	    /// Built by RegisterFields in both constructors; every column of tableAMDokOperLink0 is
	    /// registered on it.
	    /// </summary>
	    public FieldStack reflect;
	    /// <summary>
	    /// Owning program; this class reads and writes only parent.parent through it, so both
	    /// levels must be non-null before Run.
	    /// </summary>
	    [ParentProgram(false, true)]
	    public Czy_jest_w_dokoper parent;
	    /// <summary>
	    /// Set from the link in InitDatabase and null before that; when it is null, DataInitialize
	    /// skips both the parameter setup and the row read, yet still returns true.
	    /// </summary>
	    private DataEngine DataSource0tableAMDokOper;

	    // :LINKTABLE_0: inicjalizacja obiektu dostępu do danych (tabela: DokOper)
	    public TableAMDokOper tableAMDokOperLink0 = new TableAMDokOper();

	    //Tworzenie obiektu programu i ustawienie funkcji obrazu
	    public Wpisz_w_DokOper() {
	        // This constructor leaves parent unassigned, so parent must be set before Run, which
	        // dereferences parent.parent.
	        RegisterFields();
	    }

	    //Umożliwienie wykonania programu
	    public Wpisz_w_DokOper(Czy_jest_w_dokoper parentControl) {
	        // Stores the owner whose parent supplies the key values and receives RET_ok and
	        // RET_mod.
	        parent = parentControl;
	        // RegisterFields runs in both constructors, so every instance has its FieldStack
	        // before Run.
	        RegisterFields();
	    }

	    /// <summary>
	    /// Creates a new FieldStack bound to this object and registers every DokOper column of the
	    /// link on it. The same column set, in the same order, appears in the SetFields list, in
	    /// the Read calls and in the default assignments in DataInitialize.
	    /// </summary>
	    private void RegisterFields() {
	        // Assigning a fresh stack replaces any earlier one, so a second call would drop the
	        // registrations made on the previous stack.
	        reflect = new FieldStack(this, false);
	        // Registration starts with the three key columns RokS, GrpNum and NR_dokumentu, the
	        // same columns the filter in InitDatabase matches on.
	        tableAMDokOperLink0.RegisterRokS(reflect);
	        tableAMDokOperLink0.RegisterGrpNum(reflect);
	        tableAMDokOperLink0.RegisterNR_dokumentu(reflect);
	        tableAMDokOperLink0.RegisterSyDok(reflect);
	        tableAMDokOperLink0.RegisterRok(reflect);
	        tableAMDokOperLink0.RegisterMies(reflect);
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
	    /// Clears the link's dirty state; RowLoadData calls it after every load attempt, whether a
	    /// row was read or defaults were filled in.
	    /// </summary>
	    private void ResetDirty() {
	        // :LINKTABLE_0:
	        tableAMDokOperLink0.ResetDirty();
	    }

	    /// <summary>
	    /// Factory that does the same as the owner-taking constructor and returns a new instance on
	    /// each call.
	    /// </summary>
	    public static Wpisz_w_DokOper Provide(Czy_jest_w_dokoper parentControl) {
	    	return new Wpisz_w_DokOper(parentControl);
	    }

	    /// <summary>
	    /// Called at the start of each loop pass in Run, before any Write: sets the grandparent's
	    /// RET_ok to true and RET_mod to false, overwriting whatever a caller or earlier pass left
	    /// there.
	    /// </summary>
	    private void RowInitialize() { // :DBTABLE_0:
	        // :PROLOG_2_8501C854-F97D-45F8-B733-F0DC19536015:
	        // :C:89_
	        parent.parent.RET_ok = true;
	        // :C:90_
	        parent.parent.RET_mod = false;
	        // :YIELD_3_7809BF31-7343-4CF6-A687-162680BE8A77:
	    }

	    /// <summary>
	    /// Configures the link once per Run: column list, table creation, a filter that compares
	    /// the three key columns with their Min parameters, and an ordering. It then keeps the
	    /// resulting source; the parameter values are supplied later by DataInitialize.
	    /// </summary>
	    private void InitDatabase() {
	        // :PROLOG_1_8501C854-F97D-45F8-B733-F0DC19536015:
	        // :LINKTABLE_0: 
	        tableAMDokOperLink0.SetFields("RokS,GrpNum,NR_dokumentu,SyDok,Rok,Mies,GrDok,SyOper,DzSyst,DzWyst,DzReal,DzEksl,DzZakup,KRST,DSP,NrInw,Nazwa,SyZak,SyStan,SyMod,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNkup,OdpisBmcBil,OdpisBpcPod,BlokadaBil,BlokadaPod,Sezon,MiesSezon,OdpisBil,OdpisPod,WPBrutto,UmPrzych,UmRozch,UmBiez,UmKor,UmNarast,AmBilBiez,AmBilKor,AmPodBiez,AmPodKor,AmNKUP,DotacjaNKUP,UlgaInw,WarUlepsz,SyRoMaj,SyGrRoMaj,SyGoWy,SyDotac,SyRodzDz,SyRodzWNP,SyGrWNP,SyTyp,SyDostaw,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskPrzerzutu,WskLaczenia,WskPodzialu,WskZmianKRST,WskUzywania,WskUlepszania,WskWNP,WskModOdpisu,RokProd,MiesProd,NrFabr,Tresc1,Tresc2,LpDz,PartKRST,PartDSP,PartNrInw,PartSyZak,PartSyStan,PartSyMod,IloCzSklad,PrzeTran,Koment,P1Ok,P2Ok,RokDot,McDot,AmPodRozch,AmPodNarast,Puste96,Puste97,Puste98,Puste99,Puste100");
	        // The table is created after the column list is set and before the filter and order
	        // are applied.
	        tableAMDokOperLink0.CreateTable();
	        // :UNION_DECL_1:
	        // :LINKUNION_1:
	        tableAMDokOperLink0.SetWhereFilter("(RokS = @RokSMin) AND (GrpNum = @GrpNumMin) AND (NR_dokumentu = @NR_dokumentuMin)");
	        // Ordering uses key index 4 from GetKey with its second argument true; DataInitialize
	        // reads only row 0, so this order decides which row is taken if several match the
	        // filter.
	        tableAMDokOperLink0.SetOrder(tableAMDokOperLink0.GetKey(4, true));
	        // Kept in DataSource0tableAMDokOper so DataInitialize can add parameters and re-query
	        // on each load.
	        DataSource0tableAMDokOper = tableAMDokOperLink0.GetSource();
	        // :EPILOG_1_8501C854-F97D-45F8-B733-F0DC19536015:
	    }

	    /// <summary>
	    /// Entry point. The control is pushed before InitDatabase and removed after Terminate. If
	    /// anything in between throws, the Remove line is not reached and the control stays on the
	    /// stack.
	    /// </summary>
	    public virtual void Run() { // :PROGRAM_0:
	        // The arguments are passed as given; the mode checks below depend on the flags this
	        // object reports.
	        executionControl = new ExecutionControl('M', true, true, true, true);
	        // Pushed before loading starts, so the control is on the stack during loading, writing
	        // and Terminate.
	        FormStack.Stack.Add(executionControl);
	        InitDatabase();
	        // The loop ends at the first RowLoadData call that returns false. The first call sets
	        // CurrentDataRow to 0, so the second call fails the single-row check, and the body
	        // never runs with rowNumber above 0.
	        for (int rowNumber = 0; RowLoadData(rowNumber); rowNumber++) {
	            // RowInitialize runs before the mode writes, so RET_ok and RET_mod are reset even
	            // when no mode flag is set and nothing is written.
	            RowInitialize();
	            // :MAIN_PROCEDURE:
	            if (executionControl.IsCreateMode) {
	                // Write runs here in create mode. The mode checks are separate ifs, not
	                // else-ifs, so Write runs once for each of the four flags that is true and not
	                // at all if none is.
	                tableAMDokOperLink0.Write(); // :TABLE_ACTION_4:
	            }
	            if (executionControl.IsUpdateMode) {
	                tableAMDokOperLink0.Write(); // :TABLE_ACTION_5:
	            }
	            if (executionControl.IsSelectMode) {
	                // Select mode writes the record with the same call as the other modes.
	                tableAMDokOperLink0.Write(); // :TABLE_ACTION_6:
	            }
	            if (executionControl.IsDeleteMode) {
	                // Delete mode also calls Write; the link has no separate delete call here.
	                tableAMDokOperLink0.Write(); // :TABLE_ACTION_7:
	            }
	            // Gives the execution control its chance to process application events once per
	            // loaded row, after the writes.
	            executionControl.ApplicationEvents();
	            // :EPILOG_0_4B480BBC-8C8F-4DE1-9F53-8FA018535CF0:
	        }

	        // :TERMINATE_PROCEDURE:
	        Terminate();
	        // Removes the control pushed at the start of Run; Terminate has already run while the
	        // control was still on the stack.
	        FormStack.Stack.Remove(executionControl);
	    }

	    /// <summary>
	    /// Empty hook called from Run after the loop and before the control is removed; a subclass
	    /// can override it.
	    /// </summary>
	    public virtual void Terminate() { // :PROGRAM_2:
	    }

	    /// <summary>
	    /// Empty virtual member that nothing in this class calls.
	    /// </summary>
	    public virtual void CloseForm() {
	    }

	    /// <summary>
	    /// Returns true when a row has been prepared for the current pass of Run's loop.
	    /// DisableKeys is true during the load and is set back to false before every return.
	    /// </summary>
	    public virtual bool RowLoadData(int RowNumber) { // :PROGRAM_1:
	        executionControl.DisableKeys = true;
	        bool isLoaded;
	        bool singleRow;
	        // :PROLOG_3_8501C854-F97D-45F8-B733-F0DC19536015:
	        singleRow = true;
	        // Once CurrentDataRow holds anything other than -1, for example 0 after the first
	        // call, a single-row program refuses further rows; this is what ends Run's loop after
	        // one pass.
	        if (executionControl.CurrentDataRow != -1) {
	        if (singleRow) {
	                executionControl.DisableKeys = false;
	                // Keys are re-enabled before this early return too, so DisableKeys is never
	                // left true after a call.
	                return false;
	            }
	        }
	        // DataInitialize returns true on every path, including when no row matches and
	        // defaults are filled in, so isLoaded is true whenever this line is reached.
	        isLoaded = DataInitialize(RowNumber);
	        // The row number is recorded before the result is checked, so the next call stops at
	        // the single-row check above.
	        executionControl.CurrentDataRow = RowNumber;
	        if (isLoaded) {
	            ResetDirty();
	            executionControl.DisableKeys = false;
	            return true;
	        }
	        ResetDirty();
	        executionControl.DisableKeys = false;
	        return false;
	    }

	    /// <summary>
	    /// Re-queries DokOper with the grandparent's key, then either copies row 0 into the link
	    /// or, when no row matches, fills the link with a new record's values, so the writes in Run
	    /// always have every column set.
	    /// </summary>
	    private bool DataInitialize(int RowNumber) { // :DATAINIT_PROCEDURE:
	        // :DBTABLE_0:
	        // :LINKTABLE_0:
	        tableAMDokOperLink0.ResetIdentity();
	        // :UNION_LOAD_7:
	        if (DataSource0tableAMDokOper != null) {
	            // Each key value is added twice, as a Min and a Max parameter; the filter set in
	            // InitDatabase compares each column for equality with its Min parameter. The year
	            // and document number are cast to decimal before being prepared, while PAR_GrNr is
	            // passed as is.
	            DataSource0tableAMDokOper.AddQuery("RokSMin", tableAMDokOperLink0.PrepareRokS((decimal)parent.parent.PAR_ROK_S.Rok));
	            DataSource0tableAMDokOper.AddQuery("RokSMax", tableAMDokOperLink0.PrepareRokS((decimal)parent.parent.PAR_ROK_S.Rok));
	            DataSource0tableAMDokOper.AddQuery("GrpNumMin", tableAMDokOperLink0.PrepareGrpNum(parent.parent.PAR_GrNr));
	            DataSource0tableAMDokOper.AddQuery("GrpNumMax", tableAMDokOperLink0.PrepareGrpNum(parent.parent.PAR_GrNr));
	            // RokS comes from PAR_ROK_S and NR_dokumentu from PAR_Nr; both must be set on the
	            // grandparent before Run.
	            DataSource0tableAMDokOper.AddQuery("NR_dokumentuMin", tableAMDokOperLink0.PrepareNR_dokumentu((decimal)parent.parent.PAR_Nr.NR_dokumentu));
	            DataSource0tableAMDokOper.AddQuery("NR_dokumentuMax", tableAMDokOperLink0.PrepareNR_dokumentu((decimal)parent.parent.PAR_Nr.NR_dokumentu));
	            // Called after all six parameters are added and before HasRow is checked, so the
	            // read below uses the current key.
	            DataSource0tableAMDokOper.ReinitSource();
	        }
	        // Checked again on its own. With a null source neither branch runs, and the link keeps
	        // whatever ResetIdentity and earlier loads left in it.
	        if (DataSource0tableAMDokOper != null) {
	            // Only row 0 is examined; with the order set in InitDatabase, this is the first
	            // matching row in that order.
	            if (DataSource0tableAMDokOper.HasRow(0)) {
	                // An existing row is copied column by column, starting with ReadIdentity and
	                // then following the SetFields order. Every registered column is read, so no
	                // value from an earlier default fill is left over.
	                DataRowView rec = DataSource0tableAMDokOper.ReadRow(0);
	                // :LINKREAD_1: ladowanie pola: DokOper.RokS
	                tableAMDokOperLink0.ReadIdentity(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.RokS
	                tableAMDokOperLink0.ReadRokS(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.GrpNum
	                tableAMDokOperLink0.ReadGrpNum(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.NR_dokumentu
	                tableAMDokOperLink0.ReadNR_dokumentu(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.SyDok
	                tableAMDokOperLink0.ReadSyDok(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.Rok
	                tableAMDokOperLink0.ReadRok(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.Mies
	                tableAMDokOperLink0.ReadMies(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.GrDok
	                tableAMDokOperLink0.ReadGrDok(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.SyOper
	                tableAMDokOperLink0.ReadSyOper(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.DzSyst
	                tableAMDokOperLink0.ReadDzSyst(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.DzWyst
	                tableAMDokOperLink0.ReadDzWyst(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.DzReal
	                tableAMDokOperLink0.ReadDzReal(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.DzEksl
	                tableAMDokOperLink0.ReadDzEksl(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.DzZakup
	                tableAMDokOperLink0.ReadDzZakup(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.KRST
	                tableAMDokOperLink0.ReadKRST(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.DSP
	                tableAMDokOperLink0.ReadDSP(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.NrInw
	                tableAMDokOperLink0.ReadNrInw(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.Nazwa
	                tableAMDokOperLink0.ReadNazwa(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.SyZak
	                tableAMDokOperLink0.ReadSyZak(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.SyStan
	                tableAMDokOperLink0.ReadSyStan(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.SyMod
	                tableAMDokOperLink0.ReadSyMod(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.LiczUmAm
	                tableAMDokOperLink0.ReadLiczUmAm(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.RachBilPod
	                tableAMDokOperLink0.ReadRachBilPod(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.MetodaBil
	                tableAMDokOperLink0.ReadMetodaBil(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.MetodaPod
	                tableAMDokOperLink0.ReadMetodaPod(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.StopaUstBil
	                tableAMDokOperLink0.ReadStopaUstBil(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.StopaUstPod
	                tableAMDokOperLink0.ReadStopaUstPod(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.StopaBil
	                tableAMDokOperLink0.ReadStopaBil(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.StopaPod
	                tableAMDokOperLink0.ReadStopaPod(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.WspPodwBil
	                tableAMDokOperLink0.ReadWspPodwBil(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.WspPodwPod
	                tableAMDokOperLink0.ReadWspPodwPod(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.WspSkupNkup
	                tableAMDokOperLink0.ReadWspSkupNkup(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.OdpisBmcBil
	                tableAMDokOperLink0.ReadOdpisBmcBil(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.OdpisBpcPod
	                tableAMDokOperLink0.ReadOdpisBpcPod(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.BlokadaBil
	                tableAMDokOperLink0.ReadBlokadaBil(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.BlokadaPod
	                tableAMDokOperLink0.ReadBlokadaPod(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.Sezon
	                tableAMDokOperLink0.ReadSezon(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.MiesSezon
	                tableAMDokOperLink0.ReadMiesSezon(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.OdpisBil
	                tableAMDokOperLink0.ReadOdpisBil(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.OdpisPod
	                tableAMDokOperLink0.ReadOdpisPod(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.WPBrutto
	                tableAMDokOperLink0.ReadWPBrutto(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.UmPrzych
	                tableAMDokOperLink0.ReadUmPrzych(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.UmRozch
	                tableAMDokOperLink0.ReadUmRozch(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.UmBiez
	                tableAMDokOperLink0.ReadUmBiez(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.UmKor
	                tableAMDokOperLink0.ReadUmKor(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.UmNarast
	                tableAMDokOperLink0.ReadUmNarast(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.AmBilBiez
	                tableAMDokOperLink0.ReadAmBilBiez(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.AmBilKor
	                tableAMDokOperLink0.ReadAmBilKor(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.AmPodBiez
	                tableAMDokOperLink0.ReadAmPodBiez(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.AmPodKor
	                tableAMDokOperLink0.ReadAmPodKor(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.AmNKUP
	                tableAMDokOperLink0.ReadAmNKUP(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.DotacjaNKUP
	                tableAMDokOperLink0.ReadDotacjaNKUP(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.UlgaInw
	                tableAMDokOperLink0.ReadUlgaInw(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.WarUlepsz
	                tableAMDokOperLink0.ReadWarUlepsz(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.SyRoMaj
	                tableAMDokOperLink0.ReadSyRoMaj(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.SyGrRoMaj
	                tableAMDokOperLink0.ReadSyGrRoMaj(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.SyGoWy
	                tableAMDokOperLink0.ReadSyGoWy(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.SyDotac
	                tableAMDokOperLink0.ReadSyDotac(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.SyRodzDz
	                tableAMDokOperLink0.ReadSyRodzDz(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.SyRodzWNP
	                tableAMDokOperLink0.ReadSyRodzWNP(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.SyGrWNP
	                tableAMDokOperLink0.ReadSyGrWNP(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.SyTyp
	                tableAMDokOperLink0.ReadSyTyp(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.SyDostaw
	                tableAMDokOperLink0.ReadSyDostaw(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.WskPrzychCa
	                tableAMDokOperLink0.ReadWskPrzychCa(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.WskPrzychCz
	                tableAMDokOperLink0.ReadWskPrzychCz(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.WskRozchCa
	                tableAMDokOperLink0.ReadWskRozchCa(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.WskRozchCz
	                tableAMDokOperLink0.ReadWskRozchCz(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.WskPrzerzutu
	                tableAMDokOperLink0.ReadWskPrzerzutu(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.WskLaczenia
	                tableAMDokOperLink0.ReadWskLaczenia(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.WskPodzialu
	                tableAMDokOperLink0.ReadWskPodzialu(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.WskZmianKRST
	                tableAMDokOperLink0.ReadWskZmianKRST(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.WskUzywania
	                tableAMDokOperLink0.ReadWskUzywania(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.WskUlepszania
	                tableAMDokOperLink0.ReadWskUlepszania(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.WskWNP
	                tableAMDokOperLink0.ReadWskWNP(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.WskModOdpisu
	                tableAMDokOperLink0.ReadWskModOdpisu(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.RokProd
	                tableAMDokOperLink0.ReadRokProd(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.MiesProd
	                tableAMDokOperLink0.ReadMiesProd(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.NrFabr
	                tableAMDokOperLink0.ReadNrFabr(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.Tresc1
	                tableAMDokOperLink0.ReadTresc1(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.Tresc2
	                tableAMDokOperLink0.ReadTresc2(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.LpDz
	                tableAMDokOperLink0.ReadLpDz(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.PartKRST
	                tableAMDokOperLink0.ReadPartKRST(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.PartDSP
	                tableAMDokOperLink0.ReadPartDSP(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.PartNrInw
	                tableAMDokOperLink0.ReadPartNrInw(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.PartSyZak
	                tableAMDokOperLink0.ReadPartSyZak(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.PartSyStan
	                tableAMDokOperLink0.ReadPartSyStan(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.PartSyMod
	                tableAMDokOperLink0.ReadPartSyMod(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.IloCzSklad
	                tableAMDokOperLink0.ReadIloCzSklad(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.PrzeTran
	                tableAMDokOperLink0.ReadPrzeTran(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.Koment
	                tableAMDokOperLink0.ReadKoment(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.P1Ok
	                tableAMDokOperLink0.ReadP1Ok(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.P2Ok
	                tableAMDokOperLink0.ReadP2Ok(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.RokDot
	                tableAMDokOperLink0.ReadRokDot(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.McDot
	                tableAMDokOperLink0.ReadMcDot(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.AmPodRozch
	                tableAMDokOperLink0.ReadAmPodRozch(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.AmPodNarast
	                tableAMDokOperLink0.ReadAmPodNarast(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.Puste96
	                tableAMDokOperLink0.ReadPuste96(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.Puste97
	                tableAMDokOperLink0.ReadPuste97(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.Puste98
	                tableAMDokOperLink0.ReadPuste98(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.Puste99
	                tableAMDokOperLink0.ReadPuste99(rec);
	                // :LINKREAD_0: ladowanie pola: DokOper.Puste100
	                tableAMDokOperLink0.ReadPuste100(rec);
	            } else {
	                // :EPILOG_0_909726EA-AF80-4544-AFBF-6C36BB704AB2:
	                tableAMDokOperLink0.ResetIdentity();
	                // No matching row: the key columns are set from the same grandparent values
	                // used as query parameters, so the new record carries exactly the key that was
	                // searched for.
	                tableAMDokOperLink0.RokS = (long)parent.parent.PAR_ROK_S.Rok;
	                tableAMDokOperLink0.GrpNum = parent.parent.PAR_GrNr;
	                tableAMDokOperLink0.NR_dokumentu = (long)parent.parent.PAR_Nr.NR_dokumentu;
	                // SyDok, Rok and Mies come from the grandparent's RET_ values, not from the
	                // PAR_ key values.
	                tableAMDokOperLink0.SyDok = parent.parent.RET_SyDok.SY_dokumentu_Z;
	                tableAMDokOperLink0.Rok = (long)parent.parent.RET_Rok_Wpr.Rok;
	                tableAMDokOperLink0.Mies = (long)parent.parent.RET_Mc_Wpr.Miesiac;
	                // GrDok and SyOper are copied from whatever values the grandparent's
	                // tableAMSlDokLink40 holds when this line runs.
	                tableAMDokOperLink0.GrDok = parent.parent.tableAMSlDokLink40.GrDok;
	                tableAMDokOperLink0.SyOper = parent.parent.tableAMSlDokLink40.SyOper;
	                // All five date columns start at Dates.InitialDate.
	                tableAMDokOperLink0.DzSyst = Dates.InitialDate;
	                tableAMDokOperLink0.DzWyst = Dates.InitialDate;
	                tableAMDokOperLink0.DzReal = Dates.InitialDate;
	                tableAMDokOperLink0.DzEksl = Dates.InitialDate;
	                tableAMDokOperLink0.DzZakup = Dates.InitialDate;
	                // Most of the remaining columns start at zero, 0m, false or an empty string,
	                // depending on their type.
	                tableAMDokOperLink0.KRST = 0;
	                tableAMDokOperLink0.DSP = "";
	                tableAMDokOperLink0.NrInw = "";
	                tableAMDokOperLink0.Nazwa = "";
	                tableAMDokOperLink0.SyZak = 0;
	                tableAMDokOperLink0.SyStan = 0;
	                tableAMDokOperLink0.SyMod = 0;
	                tableAMDokOperLink0.LiczUmAm = "";
	                tableAMDokOperLink0.RachBilPod = "";
	                tableAMDokOperLink0.MetodaBil = "";
	                tableAMDokOperLink0.MetodaPod = "";
	                tableAMDokOperLink0.StopaUstBil = false;
	                tableAMDokOperLink0.StopaUstPod = false;
	                tableAMDokOperLink0.StopaBil = 0m;
	                tableAMDokOperLink0.StopaPod = 0m;
	                tableAMDokOperLink0.WspPodwBil = 0m;
	                tableAMDokOperLink0.WspPodwPod = 0m;
	                tableAMDokOperLink0.WspSkupNkup = 0m;
	                tableAMDokOperLink0.OdpisBmcBil = false;
	                tableAMDokOperLink0.OdpisBpcPod = false;
	                tableAMDokOperLink0.BlokadaBil = false;
	                tableAMDokOperLink0.BlokadaPod = false;
	                tableAMDokOperLink0.Sezon = false;
	                tableAMDokOperLink0.MiesSezon = "";
	                tableAMDokOperLink0.OdpisBil = 0m;
	                tableAMDokOperLink0.OdpisPod = 0m;
	                tableAMDokOperLink0.WPBrutto = 0m;
	                tableAMDokOperLink0.UmPrzych = 0m;
	                tableAMDokOperLink0.UmRozch = 0m;
	                tableAMDokOperLink0.UmBiez = 0m;
	                tableAMDokOperLink0.UmKor = 0m;
	                tableAMDokOperLink0.UmNarast = 0m;
	                tableAMDokOperLink0.AmBilBiez = 0m;
	                tableAMDokOperLink0.AmBilKor = 0m;
	                tableAMDokOperLink0.AmPodBiez = 0m;
	                tableAMDokOperLink0.AmPodKor = 0m;
	                tableAMDokOperLink0.AmNKUP = 0m;
	                tableAMDokOperLink0.DotacjaNKUP = 0m;
	                tableAMDokOperLink0.UlgaInw = 0m;
	                tableAMDokOperLink0.WarUlepsz = 0m;
	                tableAMDokOperLink0.SyRoMaj = "";
	                tableAMDokOperLink0.SyGrRoMaj = "";
	                tableAMDokOperLink0.SyGoWy = "";
	                tableAMDokOperLink0.SyDotac = "";
	                tableAMDokOperLink0.SyRodzDz = "";
	                tableAMDokOperLink0.SyRodzWNP = "";
	                tableAMDokOperLink0.SyGrWNP = "";
	                tableAMDokOperLink0.SyTyp = "";
	                tableAMDokOperLink0.SyDostaw = 0;
	                // Each of these four flags also requires PAR_Inne_dok_, after STrim, to equal
	                // the empty string. When it does, exactly one of the four is true, one for
	                // each combination of PAR_Calkowity and PAR_Przychod. For example,
	                // PAR_Calkowity = false with PAR_Przychod = true sets only WskPrzychCz.
	                // Otherwise all four are false.
	                tableAMDokOperLink0.WskPrzychCa = (parent.parent.PAR_Calkowity && parent.parent.PAR_Przychod && Strings.StrEquals(Strings.STrim(parent.parent.PAR_Inne_dok_), ""));
	                tableAMDokOperLink0.WskPrzychCz = ((!(parent.parent.PAR_Calkowity)) && parent.parent.PAR_Przychod && Strings.StrEquals(Strings.STrim(parent.parent.PAR_Inne_dok_), ""));
	                tableAMDokOperLink0.WskRozchCa = ((parent.parent.PAR_Calkowity) && (!(parent.parent.PAR_Przychod)) && Strings.StrEquals(Strings.STrim(parent.parent.PAR_Inne_dok_), ""));
	                tableAMDokOperLink0.WskRozchCz = ((!(parent.parent.PAR_Calkowity)) && (!(parent.parent.PAR_Przychod)) && Strings.StrEquals(Strings.STrim(parent.parent.PAR_Inne_dok_), ""));
	                // Compares the untrimmed PAR_Inne_dok_ with "A" through StrEquals. The ternary
	                // maps the match to 1 or 0 and the comparison turns that back into a bool, so
	                // the flag is simply true on a match.
	                tableAMDokOperLink0.WskPrzerzutu = ((Strings.StrEquals(parent.parent.PAR_Inne_dok_, "A")) ? 1 : 0) != 0;
	                // The remaining indicator flags start false.
	                tableAMDokOperLink0.WskLaczenia = false;
	                tableAMDokOperLink0.WskPodzialu = false;
	                tableAMDokOperLink0.WskZmianKRST = false;
	                tableAMDokOperLink0.WskUzywania = false;
	                tableAMDokOperLink0.WskUlepszania = false;
	                tableAMDokOperLink0.WskWNP = false;
	                tableAMDokOperLink0.WskModOdpisu = false;
	                tableAMDokOperLink0.RokProd = 0;
	                tableAMDokOperLink0.MiesProd = 0;
	                tableAMDokOperLink0.NrFabr = "";
	                tableAMDokOperLink0.Tresc1 = "";
	                tableAMDokOperLink0.Tresc2 = "";
	                tableAMDokOperLink0.LpDz = 0;
	                tableAMDokOperLink0.PartKRST = 0;
	                tableAMDokOperLink0.PartDSP = "";
	                tableAMDokOperLink0.PartNrInw = "";
	                tableAMDokOperLink0.PartSyZak = 0;
	                tableAMDokOperLink0.PartSyStan = 0;
	                tableAMDokOperLink0.PartSyMod = 0;
	                tableAMDokOperLink0.IloCzSklad = 0;
	                tableAMDokOperLink0.PrzeTran = false;
	                // Koment starts as the string returned by Users.User(0), upper-cased, instead
	                // of being empty like the other text columns.
	                tableAMDokOperLink0.Koment = Users.User(0).ToUpper();
	                tableAMDokOperLink0.P1Ok = false;
	                tableAMDokOperLink0.P2Ok = false;
	                // RokDot and McDot come from the grandparent's RET_Rok_Dot_ and RET_Mc_Dot
	                // values, cast to long like the key columns.
	                tableAMDokOperLink0.RokDot = (long)parent.parent.RET_Rok_Dot_.Rok;
	                tableAMDokOperLink0.McDot = (long)parent.parent.RET_Mc_Dot.Miesiac;
	                tableAMDokOperLink0.AmPodRozch = 0m;
	                tableAMDokOperLink0.AmPodNarast = 0m;
	                // Puste96 to Puste100 are set according to their types: two decimals to 0m,
	                // two flags to false and the last to an empty string.
	                tableAMDokOperLink0.Puste96 = 0m;
	                tableAMDokOperLink0.Puste97 = 0m;
	                tableAMDokOperLink0.Puste98 = false;
	                tableAMDokOperLink0.Puste99 = false;
	                tableAMDokOperLink0.Puste100 = "";
	            }
	        }
	        // Reached on every path, whether a row was read, defaults were filled in, or the
	        // source was null.
	        return true;
	    }

	    /// <summary>
	    /// Always returns false and ignores sendKeyBack; this class handles no keys itself.
	    /// </summary>
	    public virtual bool ProcessKeys(bool sendKeyBack) {
	        return false;
	    }
	}
}
