/*
 * Reads one record from each of two tables and copies selected values from the first record into
 * the second and into a record held by parent.parent, then saves them. Both lookups are keyed by
 * year, group and document number. The keys come from parent.parent: the v_wzor_ values for the
 * first table and the PAR_ values for the second. Run drives the sequence: it registers an
 * ExecutionControl on FormStack, prepares both table links in InitDatabase, then loops on
 * RowLoadData, which calls DataInitialize to query and read. RowInitialize then copies values, and
 * the mode flags decide which links are saved. The two table links are the shared state:
 * DataInitialize fills them, RowInitialize overwrites some of their fields, and the save calls
 * persist them.
 */
using System.Windows.Forms;
using System.Data;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using RalsaDex;

namespace ZenteNor.P_Edycja_Milaro_Rozch_DOK
	{
	/// <summary>
	/// One instance handles one pass. Both link objects act as the read buffer for the loaded row
	/// and as the write buffer for Update and Write. The parent chain supplies the lookup keys and
	/// receives part of the copied values.
	/// </summary>
	public class Dokoper_1 
		{
        /// <summary>
        /// Created fresh in each Run call and null before that. RowLoadData dereferences it, so
        /// RowLoadData works only inside Run or after Run has set this field.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Built in RegisterFields, which every constructor calls, so it is never null once
        /// construction has finished.
        /// </summary>
        public FieldStack reflect;
		/// <summary>
		/// The one-argument constructor and Provide are the only shown places that set this field.
		/// The parameterless constructor leaves it null. DataInitialize and RowInitialize both go
		/// through parent.parent, so Run needs this field set first.
		/// </summary>
		[ParentProgram(false, true)]
		public Wczytaj_dane parent;
		/// <summary>
		/// Obtained from tableAMDokOperLink0.GetSource in InitDatabase and null until then.
		/// DataInitialize skips both querying and reading for this table while it is null.
		/// </summary>
		private DataEngine DataSource0tableAMDokOper;
		/// <summary>
		/// Obtained from tableDokOper_KOPLink38.GetSource in InitDatabase. While it is null,
		/// DataInitialize leaves link38 with whatever values it already holds.
		/// </summary>
		private DataEngine DataSource38tableDokOper_KOP;
		/// <summary>
		/// Holds the record read from the first table. After a read, RowInitialize uses it only as
		/// a source of values. Run saves it with Update in create, update and delete mode.
		/// </summary>
		public TableAMDokOper    tableAMDokOperLink0    = new TableAMDokOper    ();
		/// <summary>
		/// Holds the record from the second table, or default values keyed to the PAR_ values when
		/// no row matches. RowInitialize overwrites part of it from link0, and Run saves it with
		/// Write in all four modes.
		/// </summary>
		public TableDokOper_KOP    tableDokOper_KOPLink38    = new TableDokOper_KOP    ();
		
	#region Constructor
	/// <summary>
	/// Registers fields but does not set parent. Callers must assign parent before Run, as Provide
	/// does.
	/// </summary>
	public Dokoper_1()
		{
			RegisterFields();
			#region UserConstructor
			#endregion
		}
		
	/// <summary>
	/// Sets parent before RegisterFields. RegisterFields does not read parent, so swapping these
	/// two steps would not change its result.
	/// </summary>
	public Dokoper_1(Wczytaj_dane parentControl)
		{
			parent = parentControl;
			RegisterFields();
			#region UserConstructor
			#endregion
		}
		
	/// <summary>
	/// Creates the FieldStack and registers every column of both links with it. The column order
	/// here matches the column-name lists passed to SetFields in InitDatabase. When a column is
	/// added or removed, this list, SetFields, the Read calls and the default assignments in
	/// DataInitialize must all change together.
	/// </summary>
	private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			// These 34 registrations for link0 follow the same order as its SetFields string. The
			// Read calls and the default branch in DataInitialize cover the same 34 columns.
			tableAMDokOperLink0.RegisterRokS(reflect);
			tableAMDokOperLink0.RegisterGrpNum(reflect);
			tableAMDokOperLink0.RegisterNR_dokumentu(reflect);
			tableAMDokOperLink0.RegisterDSP(reflect);
			tableAMDokOperLink0.RegisterNazwa(reflect);
			tableAMDokOperLink0.RegisterSyZak(reflect);
			tableAMDokOperLink0.RegisterSyStan(reflect);
			tableAMDokOperLink0.RegisterSyMod(reflect);
			tableAMDokOperLink0.RegisterSyRoMaj(reflect);
			tableAMDokOperLink0.RegisterSyGoWy(reflect);
			tableAMDokOperLink0.RegisterSyRodzDz(reflect);
			tableAMDokOperLink0.RegisterSyRodzWNP(reflect);
			tableAMDokOperLink0.RegisterSezon(reflect);
			tableAMDokOperLink0.RegisterMiesSezon(reflect);
			tableAMDokOperLink0.RegisterSyTyp(reflect);
			tableAMDokOperLink0.RegisterLiczUmAm(reflect);
			tableAMDokOperLink0.RegisterRachBilPod(reflect);
			tableAMDokOperLink0.RegisterWspSkupNkup(reflect);
			tableAMDokOperLink0.RegisterMetodaBil(reflect);
			tableAMDokOperLink0.RegisterMetodaPod(reflect);
			tableAMDokOperLink0.RegisterStopaUstBil(reflect);
			tableAMDokOperLink0.RegisterStopaUstPod(reflect);
			tableAMDokOperLink0.RegisterStopaBil(reflect);
			tableAMDokOperLink0.RegisterStopaPod(reflect);
			tableAMDokOperLink0.RegisterWspPodwBil(reflect);
			tableAMDokOperLink0.RegisterWspPodwPod(reflect);
			tableAMDokOperLink0.RegisterBlokadaBil(reflect);
			tableAMDokOperLink0.RegisterBlokadaPod(reflect);
			tableAMDokOperLink0.RegisterSyDostaw(reflect);
			tableAMDokOperLink0.RegisterRok(reflect);
			tableAMDokOperLink0.RegisterMies(reflect);
			tableAMDokOperLink0.RegisterSyDok(reflect);
			tableAMDokOperLink0.RegisterKRST(reflect);
			tableAMDokOperLink0.RegisterNrInw(reflect);
			// These 100 registrations for link38 follow the same order as its SetFields string and
			// its Read calls. The default branch in DataInitialize assigns all 100 columns as
			// well.
			tableDokOper_KOPLink38.RegisterRokS(reflect);
			tableDokOper_KOPLink38.RegisterGrpNum(reflect);
			tableDokOper_KOPLink38.RegisterNrDumentu(reflect);
			tableDokOper_KOPLink38.RegisterLiczUmAm(reflect);
			tableDokOper_KOPLink38.RegisterRachBilPod(reflect);
			tableDokOper_KOPLink38.RegisterWspSkupNkup(reflect);
			tableDokOper_KOPLink38.RegisterMetodaBil(reflect);
			tableDokOper_KOPLink38.RegisterMetodaPod(reflect);
			tableDokOper_KOPLink38.RegisterStopaUstBil(reflect);
			tableDokOper_KOPLink38.RegisterStopaUstPod(reflect);
			tableDokOper_KOPLink38.RegisterStopaBil(reflect);
			tableDokOper_KOPLink38.RegisterStopaPod(reflect);
			tableDokOper_KOPLink38.RegisterWspPodwBil(reflect);
			tableDokOper_KOPLink38.RegisterWspPodwPod(reflect);
			tableDokOper_KOPLink38.RegisterBlokadaBil(reflect);
			tableDokOper_KOPLink38.RegisterBlokadaPod(reflect);
			tableDokOper_KOPLink38.RegisterRok(reflect);
			tableDokOper_KOPLink38.RegisterMies(reflect);
			tableDokOper_KOPLink38.RegisterKRST(reflect);
			tableDokOper_KOPLink38.RegisterNrInw(reflect);
			tableDokOper_KOPLink38.RegisterSyDok(reflect);
			tableDokOper_KOPLink38.RegisterGrDok(reflect);
			tableDokOper_KOPLink38.RegisterSyOper(reflect);
			tableDokOper_KOPLink38.RegisterDzSyst(reflect);
			tableDokOper_KOPLink38.RegisterDzWyst(reflect);
			tableDokOper_KOPLink38.RegisterDzReal(reflect);
			tableDokOper_KOPLink38.RegisterDzEksl(reflect);
			tableDokOper_KOPLink38.RegisterDzZakup(reflect);
			tableDokOper_KOPLink38.RegisterDSP(reflect);
			tableDokOper_KOPLink38.RegisterNazwa(reflect);
			tableDokOper_KOPLink38.RegisterSyZak(reflect);
			tableDokOper_KOPLink38.RegisterSyStan(reflect);
			tableDokOper_KOPLink38.RegisterSyMod(reflect);
			tableDokOper_KOPLink38.RegisterOdpisBmcBil(reflect);
			tableDokOper_KOPLink38.RegisterOdpisBpcPod(reflect);
			tableDokOper_KOPLink38.RegisterSezon(reflect);
			tableDokOper_KOPLink38.RegisterMiesSezon(reflect);
			tableDokOper_KOPLink38.RegisterOdpisBil(reflect);
			tableDokOper_KOPLink38.RegisterOdpisPod(reflect);
			tableDokOper_KOPLink38.RegisterWPBrutto(reflect);
			tableDokOper_KOPLink38.RegisterUmPrzych(reflect);
			tableDokOper_KOPLink38.RegisterUmRozch(reflect);
			tableDokOper_KOPLink38.RegisterUmBiez(reflect);
			tableDokOper_KOPLink38.RegisterUmKor(reflect);
			tableDokOper_KOPLink38.RegisterUmNarast(reflect);
			tableDokOper_KOPLink38.RegisterAmBilBiez(reflect);
			tableDokOper_KOPLink38.RegisterAmBilKor(reflect);
			tableDokOper_KOPLink38.RegisterAmPodBiez(reflect);
			tableDokOper_KOPLink38.RegisterAmPodKor(reflect);
			tableDokOper_KOPLink38.RegisterAmNKUP(reflect);
			tableDokOper_KOPLink38.RegisterDotacjaNKUP(reflect);
			tableDokOper_KOPLink38.RegisterUlgaInw(reflect);
			tableDokOper_KOPLink38.RegisterWarUlepsz(reflect);
			tableDokOper_KOPLink38.RegisterSyRoMaj(reflect);
			tableDokOper_KOPLink38.RegisterSyGrRoMaj(reflect);
			tableDokOper_KOPLink38.RegisterSyGoWy(reflect);
			tableDokOper_KOPLink38.RegisterSyDotac(reflect);
			tableDokOper_KOPLink38.RegisterSyRodzDz(reflect);
			tableDokOper_KOPLink38.RegisterSyRodzWNP(reflect);
			tableDokOper_KOPLink38.RegisterSyGrWNP(reflect);
			tableDokOper_KOPLink38.RegisterSyTyp(reflect);
			tableDokOper_KOPLink38.RegisterSyDostaw(reflect);
			tableDokOper_KOPLink38.RegisterWskPrzychCa(reflect);
			tableDokOper_KOPLink38.RegisterWskPrzychCz(reflect);
			tableDokOper_KOPLink38.RegisterWskRozchCa(reflect);
			tableDokOper_KOPLink38.RegisterWskRozchCz(reflect);
			tableDokOper_KOPLink38.RegisterWskPrzerzutu(reflect);
			tableDokOper_KOPLink38.RegisterWskLaczenia(reflect);
			tableDokOper_KOPLink38.RegisterWskPodzialu(reflect);
			tableDokOper_KOPLink38.RegisterWskZmianKRST(reflect);
			tableDokOper_KOPLink38.RegisterWskUzywania(reflect);
			tableDokOper_KOPLink38.RegisterWskUlepszania(reflect);
			tableDokOper_KOPLink38.RegisterWskWNP(reflect);
			tableDokOper_KOPLink38.RegisterWskModOdpisu(reflect);
			tableDokOper_KOPLink38.RegisterRokProd(reflect);
			tableDokOper_KOPLink38.RegisterMiesProd(reflect);
			tableDokOper_KOPLink38.RegisterNrFabr(reflect);
			tableDokOper_KOPLink38.RegisterTresc1(reflect);
			tableDokOper_KOPLink38.RegisterTresc2(reflect);
			tableDokOper_KOPLink38.RegisterLpDz(reflect);
			tableDokOper_KOPLink38.RegisterPartKRST(reflect);
			tableDokOper_KOPLink38.RegisterPartDSP(reflect);
			tableDokOper_KOPLink38.RegisterPartNrInw(reflect);
			tableDokOper_KOPLink38.RegisterPartSyZak(reflect);
			tableDokOper_KOPLink38.RegisterPartSyStan(reflect);
			tableDokOper_KOPLink38.RegisterPartSyMod(reflect);
			tableDokOper_KOPLink38.RegisterIloCzSklad(reflect);
			tableDokOper_KOPLink38.RegisterPrzeTran(reflect);
			tableDokOper_KOPLink38.RegisterKoment(reflect);
			tableDokOper_KOPLink38.RegisterP1Ok(reflect);
			tableDokOper_KOPLink38.RegisterP2Ok(reflect);
			tableDokOper_KOPLink38.RegisterRokDot(reflect);
			tableDokOper_KOPLink38.RegisterMcDot(reflect);
			tableDokOper_KOPLink38.RegisterAmPodRozch(reflect);
			tableDokOper_KOPLink38.RegisterAmPodNarast(reflect);
			tableDokOper_KOPLink38.RegisterPuste96(reflect);
			tableDokOper_KOPLink38.RegisterPuste97(reflect);
			tableDokOper_KOPLink38.RegisterPuste98(reflect);
			tableDokOper_KOPLink38.RegisterPuste99(reflect);
			tableDokOper_KOPLink38.RegisterPuste100(reflect);
		}
		
	/// <summary>
	/// RowLoadData calls this right after DataInitialize, on both the true and the false path. The
	/// dirty state is therefore cleared before RowInitialize changes any field in Run.
	/// </summary>
	private void ResetDirty()
		{
			tableAMDokOperLink0.ResetDirty();
			tableDokOper_KOPLink38.ResetDirty();
		}
	#endregion
	
	
	/// <summary>
	/// Works like the one-argument constructor, but assigns parent after RegisterFields has run
	/// instead of before. The result is the same, because RegisterFields does not use parent.
	/// </summary>
	public static Dokoper_1 Provide(
		Wczytaj_dane parentControl)
		{
		Dokoper_1 self = new Dokoper_1();
		
			self.parent = parentControl;
		
		return self;
		}
		
	
	/// <summary>
	/// Runs after RowLoadData has loaded both links and cleared their dirty state, so every
	/// assignment here happens after that reset. Most descriptive columns of the link0 record go
	/// into parent.parent.tableDokOper_KOPLink12. The depreciation settings go into the local
	/// link38, which Run saves with Write. Where link0 found no row, the defaults from
	/// DataInitialize are copied instead, for example 0 into SyZak and an empty string into DSP.
	/// </summary>
	private void RowInitialize()
		{
			// These assignments write into a link owned by parent.parent, not this class. Run's
			// save calls here do not include that link, so saving it is left to parent.parent.
			parent.parent.tableDokOper_KOPLink12.DSP = tableAMDokOperLink0.DSP;
			parent.parent.tableDokOper_KOPLink12.Nazwa.NZ_asortymentu = tableAMDokOperLink0.Nazwa;
			// SyZak, SyStan, SyMod and SyDostaw are cast to int before assignment, because their
			// targets are int subfields. In this block, only these four columns are converted.
			parent.parent.tableDokOper_KOPLink12.SyZak.SY_zakladu_Z = (int)tableAMDokOperLink0.SyZak;
			parent.parent.tableDokOper_KOPLink12.SyStan.Konto_anal_ = (int)tableAMDokOperLink0.SyStan;
			parent.parent.tableDokOper_KOPLink12.SyMod.Konto_anal_ = (int)tableAMDokOperLink0.SyMod;
			parent.parent.tableDokOper_KOPLink12.SyRoMaj = tableAMDokOperLink0.SyRoMaj;
			parent.parent.tableDokOper_KOPLink12.SyGoWy = tableAMDokOperLink0.SyGoWy;
			parent.parent.tableDokOper_KOPLink12.SyRodzDz = tableAMDokOperLink0.SyRodzDz;
			parent.parent.tableDokOper_KOPLink12.SyRodzWNP = tableAMDokOperLink0.SyRodzWNP;
			parent.parent.tableDokOper_KOPLink12.Sezon.Tak_Nie_P = tableAMDokOperLink0.Sezon;
			parent.parent.tableDokOper_KOPLink12.MiesSezon = tableAMDokOperLink0.MiesSezon;
			parent.parent.tableDokOper_KOPLink12.SyTyp = tableAMDokOperLink0.SyTyp;
			// From this point the targets are in link38. When link38 has no matching row, its key
			// fields hold the PAR_ values from DataInitialize, so the record that Write saves
			// still carries the keys used by its filter.
			tableDokOper_KOPLink38.LiczUmAm = tableAMDokOperLink0.LiczUmAm;
			tableDokOper_KOPLink38.RachBilPod = tableAMDokOperLink0.RachBilPod;
			tableDokOper_KOPLink38.WspSkupNkup = tableAMDokOperLink0.WspSkupNkup;
			tableDokOper_KOPLink38.MetodaBil = tableAMDokOperLink0.MetodaBil;
			tableDokOper_KOPLink38.MetodaPod = tableAMDokOperLink0.MetodaPod;
			// The yes/no columns of link0 are plain values, but on link38 they are objects. The
			// copy therefore goes into their Tak_Nie_P subfield, as in the default branch of
			// DataInitialize.
			tableDokOper_KOPLink38.StopaUstBil.Tak_Nie_P = tableAMDokOperLink0.StopaUstBil;
			tableDokOper_KOPLink38.StopaUstPod.Tak_Nie_P = tableAMDokOperLink0.StopaUstPod;
			tableDokOper_KOPLink38.StopaBil = tableAMDokOperLink0.StopaBil;
			tableDokOper_KOPLink38.StopaPod = tableAMDokOperLink0.StopaPod;
			tableDokOper_KOPLink38.WspPodwBil = tableAMDokOperLink0.WspPodwBil;
			tableDokOper_KOPLink38.WspPodwPod = tableAMDokOperLink0.WspPodwPod;
			tableDokOper_KOPLink38.BlokadaBil.Tak_Nie_P = tableAMDokOperLink0.BlokadaBil;
			tableDokOper_KOPLink38.BlokadaPod.Tak_Nie_P = tableAMDokOperLink0.BlokadaPod;
			// This is the last copy into parent.parent. It is separate from the block above, so it
			// runs after all the link38 assignments.
			parent.parent.tableDokOper_KOPLink12.SyDostaw.Konto_anal_ = (int)tableAMDokOperLink0.SyDostaw;
		}
		
	/// <summary>
	/// Must run before the first DataInitialize, because it assigns both DataSource fields that
	/// DataInitialize checks. The two tables are prepared in the same steps: choose the columns,
	/// create the table, set a filter on three key parameters, set the sort key, then get the
	/// source. Run calls this once per pass, before the loop.
	/// </summary>
	private void InitDatabase()
		{
			// The column list fixes which columns the source returns. Each ReadX call in
			// DataInitialize expects its column to be in this list.
			tableAMDokOperLink0.SetFields("RokS,GrpNum,NR_dokumentu,DSP,Nazwa,SyZak,SyStan,SyMod,SyRoMaj,SyGoWy,SyRodzDz,SyRodzWNP,Sezon,MiesSezon,SyTyp,LiczUmAm,RachBilPod,WspSkupNkup,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,BlokadaBil,BlokadaPod,SyDostaw,Rok,Mies,SyDok,KRST,NrInw");
			tableAMDokOperLink0.CreateTable();
			// All three key columns are matched by equality, so at most the rows sharing one year,
			// group and document number are returned. DataInitialize reads only row 0 of that
			// result.
			tableAMDokOperLink0.SetWhereFilter("(RokS = @RokSMin) AND (GrpNum = @GrpNumMin) AND (NR_dokumentu = @NR_dokumentuMin)" );
			// The sort uses key 4 of the link with a true flag. Because only row 0 is read, this
			// order decides which record is loaded when several rows match the filter.
			tableAMDokOperLink0.SetOrder(tableAMDokOperLink0.GetKey(4, true));
			// Taken after the filter and order are set. DataInitialize later supplies the
			// parameter values and calls ReinitSource on this object.
			DataSource0tableAMDokOper = tableAMDokOperLink0.GetSource();
			// This list has 100 columns, in the same order as RegisterFields and the Read calls
			// for link38.
			tableDokOper_KOPLink38.SetFields("RokS,GrpNum,NrDumentu,LiczUmAm,RachBilPod,WspSkupNkup,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,BlokadaBil,BlokadaPod,Rok,Mies,KRST,NrInw,SyDok,GrDok,SyOper,DzSyst,DzWyst,DzReal,DzEksl,DzZakup,DSP,Nazwa,SyZak,SyStan,SyMod,OdpisBmcBil,OdpisBpcPod,Sezon,MiesSezon,OdpisBil,OdpisPod,WPBrutto,UmPrzych,UmRozch,UmBiez,UmKor,UmNarast,AmBilBiez,AmBilKor,AmPodBiez,AmPodKor,AmNKUP,DotacjaNKUP,UlgaInw,WarUlepsz,SyRoMaj,SyGrRoMaj,SyGoWy,SyDotac,SyRodzDz,SyRodzWNP,SyGrWNP,SyTyp,SyDostaw,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskPrzerzutu,WskLaczenia,WskPodzialu,WskZmianKRST,WskUzywania,WskUlepszania,WskWNP,WskModOdpisu,RokProd,MiesProd,NrFabr,Tresc1,Tresc2,LpDz,PartKRST,PartDSP,PartNrInw,PartSyZak,PartSyStan,PartSyMod,IloCzSklad,PrzeTran,Koment,P1Ok,P2Ok,RokDot,McDot,AmPodRozch,AmPodNarast,Puste96,Puste97,Puste98,Puste99,Puste100");
			tableDokOper_KOPLink38.CreateTable();
			// Same shape as the first filter, but the document column here is NrDumentu. Its
			// parameter is therefore named NrDumentuMin, and DataInitialize must add the query
			// value under that exact name.
			tableDokOper_KOPLink38.SetWhereFilter("(RokS = @RokSMin) AND (GrpNum = @GrpNumMin) AND (NrDumentu = @NrDumentuMin)" );
			tableDokOper_KOPLink38.SetOrder(tableDokOper_KOPLink38.GetKey(4, true));
			DataSource38tableDokOper_KOP = tableDokOper_KOPLink38.GetSource();
		}
		
	public virtual void Run()
		{
			// The control is created anew on each call, so CurrentDataRow and the mode flags read
			// later come from this instance. The constructor arguments are used as given.
			executionControl = new ExecutionControl('M', true, true, true, true);
			// Registered before any data work, and removed only after Terminate returns.
			FormStack.Stack.Add(executionControl);
			#region UserInitialize
			#endregion
			// Must come after executionControl is created only if the hook region above uses it.
			// It must come before the loop, because DataInitialize needs the DataSource fields it
			// assigns.
			InitDatabase();
			
			// The body runs at most once. Trace: on iteration 0, if CurrentDataRow is -1,
			// DataInitialize(0) returns true, CurrentDataRow becomes 0 and the body runs. On
			// iteration 1, CurrentDataRow is 0, which is not -1, so RowLoadData returns false and
			// the loop ends. If CurrentDataRow is not -1 on entry, the body never runs.
			for (int iLoopIndex = 0; RowLoadData(iLoopIndex); iLoopIndex++)
				{
				// Copies values after loading and before the saves below, so the saves include
				// RowInitialize's changes.
				RowInitialize();
				// The four mode checks are separate if statements, not else-if. If more than one
				// flag is set, every matching block runs and the same link is saved more than
				// once. Create, update and delete mode each call Update on link0 and Write on
				// link38.
				if (executionControl.IsCreateMode)
					{
					tableAMDokOperLink0.Update();
					tableDokOper_KOPLink38.Write();
					}
				if (executionControl.IsUpdateMode)
					{
					tableAMDokOperLink0.Update();
					tableDokOper_KOPLink38.Write();
					}
				// Select mode saves only link38. Link0 is not updated here.
				if (executionControl.IsSelectMode)
					{
					tableDokOper_KOPLink38.Write();
					}
				if (executionControl.IsDeleteMode)
					{
					tableAMDokOperLink0.Update();
					tableDokOper_KOPLink38.Write();
					}
				// Called once per loop iteration, after the saves.
				executionControl.ApplicationEvents();
				}
			// Hook for subclasses. It runs while executionControl is still in FormStack.Stack.
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
	/// <summary>
	/// Empty in this class. Run calls it after the loop ends.
	/// </summary>
	public virtual void Terminate()
		{
		#region UserTerminate
		#endregion
		}
		
	/// <summary>
	/// Empty in this class. Run does not call it.
	/// </summary>
	public virtual void CloseForm()
		{
		#region UserCloseForm
		#endregion
		}
		
	/// <summary>
	/// Loads the row when executionControl.CurrentDataRow is still -1, records RowNumber as the
	/// current row and reports whether the load succeeded. Every return path first sets DisableKeys
	/// back to false, so keys stay disabled only while this method runs. Needs executionControl,
	/// which is set only in Run.
	/// </summary>
	public virtual bool RowLoadData(int RowNumber)
		{
		// Set before any work. Each of the three returns below restores it.
		executionControl.DisableKeys = true;
		#region UserInitForeach
				bool ReturnValue;
				bool ThisRun = true;

				// ThisRun is always true, so this check alone decides the outcome. Any
				// CurrentDataRow other than -1, including 0 after the first load, ends the loop
				// without a new read.
				if (executionControl.CurrentDataRow != -1)
				{
					if (ThisRun)
					{
						executionControl.DisableKeys = false;
						return false;
					}
				}
				#endregion
				
				
				// DataInitialize returns true on every path, so the true branch below is the one
				// taken here.
				ReturnValue = DataInitialize(RowNumber);

				// Set before the result is checked. On the next call, the check above sees this
				// value and returns false.
				executionControl.CurrentDataRow = RowNumber;

				if (ReturnValue)
				{
					#region UserRowLoadData
					// Clears dirty markers on both links after the read. Changes made afterward in
					// RowInitialize are then the only ones made since the load.
					ResetDirty();
					executionControl.DisableKeys = false;
					return true;
					#endregion
				}
				else
				{
					#region UserRowLoadDataFalse
					// Mirrors the true branch, but returns false, which ends Run's loop without
					// running its body.
					ResetDirty();
					executionControl.DisableKeys = false;
					return false;
					#endregion
				}
		}
		
	/// <summary>
	/// Runs the parameterized query for each table and copies row 0 into the link, or fills the
	/// link with default values when no row matches. Link0 is keyed by parent.parent's v_wzor_
	/// values and link38 by its PAR_ values. The method returns true on every path, including when
	/// both DataSource fields are null. Both data sources must come from InitDatabase first.
	/// </summary>
	private bool DataInitialize(int RowNumber)
		{
			// Identity is cleared on both links before any read. Each link then either takes its
			// identity from ReadIdentity or keeps the cleared one in the no-row branch.
			tableAMDokOperLink0.ResetIdentity();
			tableDokOper_KOPLink38.ResetIdentity();
			// This check and the one below test the same field, so a null source skips both the
			// query and the read. Link0 then keeps its field values, with only its identity reset.
			if (DataSource0tableAMDokOper != null)
			{
			// Each parameter value is converted through the link's Prepare method before it is
			// added. The name must match the @ name in the filter text set in InitDatabase.
			DataSource0tableAMDokOper.AddQuery("RokSMin", tableAMDokOperLink0.PrepareRokS(parent.parent.v_wzor_ROK.Rok));
			DataSource0tableAMDokOper.AddQuery("RokSMax", tableAMDokOperLink0.PrepareRokS(parent.parent.v_wzor_ROK.Rok));
			DataSource0tableAMDokOper.AddQuery("GrpNumMin", tableAMDokOperLink0.PrepareGrpNum(parent.parent.v_wzor_GrNum));
			DataSource0tableAMDokOper.AddQuery("GrpNumMax", tableAMDokOperLink0.PrepareGrpNum(parent.parent.v_wzor_GrNum));
			DataSource0tableAMDokOper.AddQuery("NR_dokumentuMin", tableAMDokOperLink0.PrepareNR_dokumentu(parent.parent.v_wzor_NrDok.NR_dokumentu));
			DataSource0tableAMDokOper.AddQuery("NR_dokumentuMax", tableAMDokOperLink0.PrepareNR_dokumentu(parent.parent.v_wzor_NrDok.NR_dokumentu));
				// Applies the parameters just added. HasRow and ReadRow below see the result of
				// this query.
				DataSource0tableAMDokOper.ReinitSource();
			}
			if (DataSource0tableAMDokOper != null)
				{
				// Only row 0 is checked. When several rows match, the sort order set in
				// InitDatabase decides which one is loaded, and the rest are ignored.
				if (DataSource0tableAMDokOper.HasRow(0))
					{
					// ReadIdentity runs before the column reads. Each Read call then copies one
					// column from the same row view into the link.
					DataRowView DataSource0tableAMDokOperDataRow = DataSource0tableAMDokOper.ReadRow(0);
					tableAMDokOperLink0.ReadIdentity(DataSource0tableAMDokOperDataRow);
			tableAMDokOperLink0.ReadRokS(DataSource0tableAMDokOperDataRow);
			tableAMDokOperLink0.ReadGrpNum(DataSource0tableAMDokOperDataRow);
			tableAMDokOperLink0.ReadNR_dokumentu(DataSource0tableAMDokOperDataRow);
			tableAMDokOperLink0.ReadDSP(DataSource0tableAMDokOperDataRow);
			tableAMDokOperLink0.ReadNazwa(DataSource0tableAMDokOperDataRow);
			tableAMDokOperLink0.ReadSyZak(DataSource0tableAMDokOperDataRow);
			tableAMDokOperLink0.ReadSyStan(DataSource0tableAMDokOperDataRow);
			tableAMDokOperLink0.ReadSyMod(DataSource0tableAMDokOperDataRow);
			tableAMDokOperLink0.ReadSyRoMaj(DataSource0tableAMDokOperDataRow);
			tableAMDokOperLink0.ReadSyGoWy(DataSource0tableAMDokOperDataRow);
			tableAMDokOperLink0.ReadSyRodzDz(DataSource0tableAMDokOperDataRow);
			tableAMDokOperLink0.ReadSyRodzWNP(DataSource0tableAMDokOperDataRow);
			tableAMDokOperLink0.ReadSezon(DataSource0tableAMDokOperDataRow);
			tableAMDokOperLink0.ReadMiesSezon(DataSource0tableAMDokOperDataRow);
			tableAMDokOperLink0.ReadSyTyp(DataSource0tableAMDokOperDataRow);
			tableAMDokOperLink0.ReadLiczUmAm(DataSource0tableAMDokOperDataRow);
			tableAMDokOperLink0.ReadRachBilPod(DataSource0tableAMDokOperDataRow);
			tableAMDokOperLink0.ReadWspSkupNkup(DataSource0tableAMDokOperDataRow);
			tableAMDokOperLink0.ReadMetodaBil(DataSource0tableAMDokOperDataRow);
			tableAMDokOperLink0.ReadMetodaPod(DataSource0tableAMDokOperDataRow);
			tableAMDokOperLink0.ReadStopaUstBil(DataSource0tableAMDokOperDataRow);
			tableAMDokOperLink0.ReadStopaUstPod(DataSource0tableAMDokOperDataRow);
			tableAMDokOperLink0.ReadStopaBil(DataSource0tableAMDokOperDataRow);
			tableAMDokOperLink0.ReadStopaPod(DataSource0tableAMDokOperDataRow);
			tableAMDokOperLink0.ReadWspPodwBil(DataSource0tableAMDokOperDataRow);
			tableAMDokOperLink0.ReadWspPodwPod(DataSource0tableAMDokOperDataRow);
			tableAMDokOperLink0.ReadBlokadaBil(DataSource0tableAMDokOperDataRow);
			tableAMDokOperLink0.ReadBlokadaPod(DataSource0tableAMDokOperDataRow);
			tableAMDokOperLink0.ReadSyDostaw(DataSource0tableAMDokOperDataRow);
			tableAMDokOperLink0.ReadRok(DataSource0tableAMDokOperDataRow);
			tableAMDokOperLink0.ReadMies(DataSource0tableAMDokOperDataRow);
			tableAMDokOperLink0.ReadSyDok(DataSource0tableAMDokOperDataRow);
			tableAMDokOperLink0.ReadKRST(DataSource0tableAMDokOperDataRow);
			tableAMDokOperLink0.ReadNrInw(DataSource0tableAMDokOperDataRow);
					}
				else
					{
					// No row matched. Every column gets a type default: 0 for numbers, an empty
					// string for text, false for flags. The keys are also set to 0 and an empty
					// string, not to the v_wzor_ values. RowInitialize then copies these defaults
					// into parent.parent and link38.
					tableAMDokOperLink0.ResetIdentity();
					tableAMDokOperLink0.RokS = 0;
					tableAMDokOperLink0.GrpNum = "";
					tableAMDokOperLink0.NR_dokumentu = 0;
					tableAMDokOperLink0.DSP = "";
					tableAMDokOperLink0.Nazwa = "";
					tableAMDokOperLink0.SyZak = 0;
					tableAMDokOperLink0.SyStan = 0;
					tableAMDokOperLink0.SyMod = 0;
					tableAMDokOperLink0.SyRoMaj = "";
					tableAMDokOperLink0.SyGoWy = "";
					tableAMDokOperLink0.SyRodzDz = "";
					tableAMDokOperLink0.SyRodzWNP = "";
					tableAMDokOperLink0.Sezon = false;
					tableAMDokOperLink0.MiesSezon = "";
					tableAMDokOperLink0.SyTyp = "";
					tableAMDokOperLink0.LiczUmAm = "";
					tableAMDokOperLink0.RachBilPod = "";
					tableAMDokOperLink0.WspSkupNkup = 0;
					tableAMDokOperLink0.MetodaBil = "";
					tableAMDokOperLink0.MetodaPod = "";
					tableAMDokOperLink0.StopaUstBil = false;
					tableAMDokOperLink0.StopaUstPod = false;
					tableAMDokOperLink0.StopaBil = 0;
					tableAMDokOperLink0.StopaPod = 0;
					tableAMDokOperLink0.WspPodwBil = 0;
					tableAMDokOperLink0.WspPodwPod = 0;
					tableAMDokOperLink0.BlokadaBil = false;
					tableAMDokOperLink0.BlokadaPod = false;
					tableAMDokOperLink0.SyDostaw = 0;
					tableAMDokOperLink0.Rok = 0;
					tableAMDokOperLink0.Mies = 0;
					tableAMDokOperLink0.SyDok = "";
					tableAMDokOperLink0.KRST = 0;
					tableAMDokOperLink0.NrInw = "";
					}
				}
				#region UserInitDataSource0
				#endregion
				
			// The second source is handled like the first, but its keys come from parent.parent's
			// PAR_ values rather than the v_wzor_ values.
			if (DataSource38tableDokOper_KOP != null)
			{
			// Link38's filter parameters take RokS from PAR_Rok_S.Rok, GrpNum from PAR_GrNum and
			// the document number from PAR_Nr.NR_dokumentu. The no-row branch below uses the same
			// three sources.
			DataSource38tableDokOper_KOP.AddQuery("RokSMin", tableDokOper_KOPLink38.PrepareRokS(parent.parent.PAR_Rok_S.Rok));
			DataSource38tableDokOper_KOP.AddQuery("RokSMax", tableDokOper_KOPLink38.PrepareRokS(parent.parent.PAR_Rok_S.Rok));
			DataSource38tableDokOper_KOP.AddQuery("GrpNumMin", tableDokOper_KOPLink38.PrepareGrpNum(parent.parent.PAR_GrNum));
			DataSource38tableDokOper_KOP.AddQuery("GrpNumMax", tableDokOper_KOPLink38.PrepareGrpNum(parent.parent.PAR_GrNum));
			DataSource38tableDokOper_KOP.AddQuery("NrDumentuMin", tableDokOper_KOPLink38.PrepareNrDumentu(parent.parent.PAR_Nr.NR_dokumentu));
			DataSource38tableDokOper_KOP.AddQuery("NrDumentuMax", tableDokOper_KOPLink38.PrepareNrDumentu(parent.parent.PAR_Nr.NR_dokumentu));
				DataSource38tableDokOper_KOP.ReinitSource();
			}
			if (DataSource38tableDokOper_KOP != null)
				{
				// As with link0, only row 0 is read. Its 100 Read calls follow the column order of
				// SetFields.
				if (DataSource38tableDokOper_KOP.HasRow(0))
					{
					DataRowView DataSource38tableDokOper_KOPDataRow = DataSource38tableDokOper_KOP.ReadRow(0);
					tableDokOper_KOPLink38.ReadIdentity(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadRokS(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadGrpNum(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadNrDumentu(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadLiczUmAm(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadRachBilPod(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadWspSkupNkup(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadMetodaBil(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadMetodaPod(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadStopaUstBil(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadStopaUstPod(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadStopaBil(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadStopaPod(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadWspPodwBil(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadWspPodwPod(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadBlokadaBil(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadBlokadaPod(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadRok(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadMies(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadKRST(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadNrInw(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadSyDok(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadGrDok(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadSyOper(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadDzSyst(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadDzWyst(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadDzReal(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadDzEksl(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadDzZakup(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadDSP(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadNazwa(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadSyZak(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadSyStan(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadSyMod(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadOdpisBmcBil(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadOdpisBpcPod(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadSezon(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadMiesSezon(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadOdpisBil(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadOdpisPod(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadWPBrutto(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadUmPrzych(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadUmRozch(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadUmBiez(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadUmKor(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadUmNarast(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadAmBilBiez(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadAmBilKor(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadAmPodBiez(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadAmPodKor(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadAmNKUP(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadDotacjaNKUP(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadUlgaInw(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadWarUlepsz(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadSyRoMaj(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadSyGrRoMaj(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadSyGoWy(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadSyDotac(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadSyRodzDz(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadSyRodzWNP(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadSyGrWNP(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadSyTyp(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadSyDostaw(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadWskPrzychCa(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadWskPrzychCz(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadWskRozchCa(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadWskRozchCz(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadWskPrzerzutu(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadWskLaczenia(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadWskPodzialu(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadWskZmianKRST(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadWskUzywania(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadWskUlepszania(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadWskWNP(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadWskModOdpisu(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadRokProd(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadMiesProd(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadNrFabr(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadTresc1(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadTresc2(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadLpDz(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadPartKRST(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadPartDSP(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadPartNrInw(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadPartSyZak(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadPartSyStan(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadPartSyMod(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadIloCzSklad(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadPrzeTran(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadKoment(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadP1Ok(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadP2Ok(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadRokDot(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadMcDot(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadAmPodRozch(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadAmPodNarast(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadPuste96(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadPuste97(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadPuste98(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadPuste99(DataSource38tableDokOper_KOPDataRow);
			tableDokOper_KOPLink38.ReadPuste100(DataSource38tableDokOper_KOPDataRow);
					}
				else
					{
					// Unlike link0's no-row branch, this one keeps the lookup keys. For example,
					// if PAR_Nr.NR_dokumentu is 57, NrDumentu.NR_dokumentu becomes 57. The record
					// that Run writes then carries the same year, group and document number that
					// the filter searched for. All other columns get defaults.
					tableDokOper_KOPLink38.ResetIdentity();
					// Key columns on link38 are objects, so the value goes into a subfield such as
					// Rok or NR_dokumentu, not into the column itself.
					tableDokOper_KOPLink38.RokS.Rok = parent.parent.PAR_Rok_S.Rok;
					tableDokOper_KOPLink38.GrpNum = parent.parent.PAR_GrNum;
					tableDokOper_KOPLink38.NrDumentu.NR_dokumentu = parent.parent.PAR_Nr.NR_dokumentu;
					tableDokOper_KOPLink38.LiczUmAm = "";
					tableDokOper_KOPLink38.RachBilPod = "";
					tableDokOper_KOPLink38.WspSkupNkup = 0;
					tableDokOper_KOPLink38.MetodaBil = "";
					tableDokOper_KOPLink38.MetodaPod = "";
					tableDokOper_KOPLink38.StopaUstBil.Tak_Nie_P = false;
					tableDokOper_KOPLink38.StopaUstPod.Tak_Nie_P = false;
					tableDokOper_KOPLink38.StopaBil = 0;
					tableDokOper_KOPLink38.StopaPod = 0;
					tableDokOper_KOPLink38.WspPodwBil = 0;
					tableDokOper_KOPLink38.WspPodwPod = 0;
					tableDokOper_KOPLink38.BlokadaBil.Tak_Nie_P = false;
					tableDokOper_KOPLink38.BlokadaPod.Tak_Nie_P = false;
					tableDokOper_KOPLink38.Rok.Rok = 0;
					tableDokOper_KOPLink38.Mies.Miesiac = 0;
					tableDokOper_KOPLink38.KRST = 0;
					tableDokOper_KOPLink38.NrInw = "";
					tableDokOper_KOPLink38.SyDok.SY_dokumentu_Z = "";
					tableDokOper_KOPLink38.GrDok = "";
					tableDokOper_KOPLink38.SyOper = "";
					// Date columns are set to Dates.InitialDate, not left unassigned, so each of
					// the 100 columns has a defined value before RowInitialize and Write run.
					tableDokOper_KOPLink38.DzSyst = Dates.InitialDate;
					tableDokOper_KOPLink38.DzWyst = Dates.InitialDate;
					tableDokOper_KOPLink38.DzReal = Dates.InitialDate;
					tableDokOper_KOPLink38.DzEksl = Dates.InitialDate;
					tableDokOper_KOPLink38.DzZakup = Dates.InitialDate;
					tableDokOper_KOPLink38.DSP = "";
					tableDokOper_KOPLink38.Nazwa.NZ_asortymentu = "";
					tableDokOper_KOPLink38.SyZak.SY_zakladu_Z = 0;
					tableDokOper_KOPLink38.SyStan.Konto_anal_ = 0;
					tableDokOper_KOPLink38.SyMod.Konto_anal_ = 0;
					tableDokOper_KOPLink38.OdpisBmcBil.Tak_Nie_P = false;
					tableDokOper_KOPLink38.OdpisBpcPod.Tak_Nie_P = false;
					tableDokOper_KOPLink38.Sezon.Tak_Nie_P = false;
					tableDokOper_KOPLink38.MiesSezon = "";
					tableDokOper_KOPLink38.OdpisBil = 0;
					tableDokOper_KOPLink38.OdpisPod = 0;
					tableDokOper_KOPLink38.WPBrutto = 0;
					tableDokOper_KOPLink38.UmPrzych = 0;
					tableDokOper_KOPLink38.UmRozch = 0;
					tableDokOper_KOPLink38.UmBiez = 0;
					tableDokOper_KOPLink38.UmKor = 0;
					tableDokOper_KOPLink38.UmNarast = 0;
					tableDokOper_KOPLink38.AmBilBiez = 0;
					tableDokOper_KOPLink38.AmBilKor = 0;
					tableDokOper_KOPLink38.AmPodBiez = 0;
					tableDokOper_KOPLink38.AmPodKor = 0;
					tableDokOper_KOPLink38.AmNKUP = 0;
					tableDokOper_KOPLink38.DotacjaNKUP = 0;
					tableDokOper_KOPLink38.UlgaInw = 0;
					tableDokOper_KOPLink38.WarUlepsz = 0;
					tableDokOper_KOPLink38.SyRoMaj = "";
					tableDokOper_KOPLink38.SyGrRoMaj = "";
					tableDokOper_KOPLink38.SyGoWy = "";
					tableDokOper_KOPLink38.SyDotac = "";
					tableDokOper_KOPLink38.SyRodzDz = "";
					tableDokOper_KOPLink38.SyRodzWNP = "";
					tableDokOper_KOPLink38.SyGrWNP = "";
					tableDokOper_KOPLink38.SyTyp = "";
					tableDokOper_KOPLink38.SyDostaw.Konto_anal_ = 0;
					tableDokOper_KOPLink38.WskPrzychCa.Tak_Nie_P = false;
					tableDokOper_KOPLink38.WskPrzychCz.Tak_Nie_P = false;
					tableDokOper_KOPLink38.WskRozchCa.Tak_Nie_P = false;
					tableDokOper_KOPLink38.WskRozchCz.Tak_Nie_P = false;
					tableDokOper_KOPLink38.WskPrzerzutu.Tak_Nie_P = false;
					tableDokOper_KOPLink38.WskLaczenia.Tak_Nie_P = false;
					tableDokOper_KOPLink38.WskPodzialu.Tak_Nie_P = false;
					tableDokOper_KOPLink38.WskZmianKRST.Tak_Nie_P = false;
					tableDokOper_KOPLink38.WskUzywania.Tak_Nie_P = false;
					tableDokOper_KOPLink38.WskUlepszania.Tak_Nie_P = false;
					tableDokOper_KOPLink38.WskWNP.Tak_Nie_P = false;
					tableDokOper_KOPLink38.WskModOdpisu.Tak_Nie_P = false;
					tableDokOper_KOPLink38.RokProd.Rok = 0;
					tableDokOper_KOPLink38.MiesProd.Miesiac = 0;
					tableDokOper_KOPLink38.NrFabr = "";
					tableDokOper_KOPLink38.Tresc1 = "";
					tableDokOper_KOPLink38.Tresc2 = "";
					tableDokOper_KOPLink38.LpDz.Nr_kolejny = 0;
					tableDokOper_KOPLink38.PartKRST = 0;
					tableDokOper_KOPLink38.PartDSP = "";
					tableDokOper_KOPLink38.PartNrInw = "";
					tableDokOper_KOPLink38.PartSyZak.SY_zakladu_Z = 0;
					tableDokOper_KOPLink38.PartSyStan.Konto_anal_ = 0;
					tableDokOper_KOPLink38.PartSyMod.Konto_anal_ = 0;
					tableDokOper_KOPLink38.IloCzSklad = 0;
					tableDokOper_KOPLink38.PrzeTran.Tak_Nie_P = false;
					tableDokOper_KOPLink38.Koment.Tresc = "";
					tableDokOper_KOPLink38.P1Ok = false;
					tableDokOper_KOPLink38.P2Ok = false;
					tableDokOper_KOPLink38.RokDot.Rok = 0;
					tableDokOper_KOPLink38.McDot.Miesiac = 0;
					tableDokOper_KOPLink38.AmPodRozch = 0;
					tableDokOper_KOPLink38.AmPodNarast = 0;
					tableDokOper_KOPLink38.Puste96 = 0;
					tableDokOper_KOPLink38.Puste97 = 0;
					tableDokOper_KOPLink38.Puste98.Tak_Nie_P = false;
					tableDokOper_KOPLink38.Puste99.Tak_Nie_P = false;
					tableDokOper_KOPLink38.Puste100 = "";
					}
				}
				#region UserInitDataSource38
				#endregion
				
			// Returned even when neither link found a row. RowLoadData therefore always takes its
			// true branch after this call.
			return true;
		}
		
	/// <summary>
	/// Empty hook. It returns false whatever sendKeyBack is, and no shown code calls it.
	/// </summary>
	public virtual bool ProcessKeys(bool sendKeyBack)
		{
		#region UserProcessKeys
		#endregion
		return false;
		}
	}
}
