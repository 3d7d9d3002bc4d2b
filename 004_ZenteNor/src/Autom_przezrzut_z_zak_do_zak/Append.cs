/*
 * Looks up one asset operation record and one transfer record by key and writes both back, taking
 * every key and default value from the enclosing Petla program and from that program's own parent.
 * Run sets up the two table links and their filtered data sources in InitDatabase. It then loops
 * over row numbers, and in each pass RowLoadData calls DataInitialize to bind the keys and reload.
 * For each table, a matching row is read column by column; when none matches, every column is
 * filled from the parent's asset, period and document data. After loading, Run writes the
 * operation table and then the transfer table. The execution control, links and data sources are
 * instance state shared by these methods, so InitDatabase must run before DataInitialize, and
 * parent must be set before Run.
 */
#pragma warning disable CS0168, CS0219

using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using RalsaDex;

namespace ZenteNor.Autom_przezrzut_z_zak_do_zak {
	/// <summary>
	/// Every step reaches its input through parent or parent.parent, and nothing is passed in as an
	/// argument, so the result depends entirely on what the enclosing programs hold when Run is
	/// called.
	/// </summary>
	public class Append {
		/// <summary>
		/// Run creates a new one on each call. RowLoadData reads and writes its CurrentDataRow and
		/// DisableKeys, so RowLoadData can only be called once Run has created it.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Each constructor replaces this through RegisterFields, so it holds the column
		/// registrations of both links made for this instance.
		/// </summary>
		public FieldStack reflect;
		/// <summary>
		/// DataInitialize reads tableAMNKaSTra and tableAMSMOdLink126 from this object, and the
		/// period, document dictionary, document number, document date and vZakWY from
		/// parent.parent. If it is null, the first load throws NullReferenceException.
		/// </summary>
		[ParentProgram(false, true)] public Petla parent;
		/// <summary>
		/// Stays null until InitDatabase assigns it. DataInitialize skips both the query binding
		/// and the read for this table while it is null.
		/// </summary>
		private DataEngine DataSource0tableAMDokOper = null;
		/// <summary>
		/// Plays the same role for the transfer table, filtered by that table's own six key
		/// columns; it is also null until InitDatabase runs.
		/// </summary>
		private DataEngine DataSource107tableDokPrzerz = null;
		/// <summary>
		/// Holds the in-memory operation record. DataInitialize fills it on every load, and Run
		/// writes it after each successful RowLoadData.
		/// </summary>
		public TableAMDokOper tableAMDokOperLink0 = new TableAMDokOper();
		/// <summary>
		/// Holds the in-memory transfer record. It is filled after the operation record and written
		/// after it in every mode branch of Run.
		/// </summary>
		public TableDokPrzerz tableDokPrzerzLink107 = new TableDokPrzerz();

		/// <summary>
		/// Leaves parent null, so an instance built this way can register its columns but cannot
		/// finish a load, because DataInitialize dereferences parent.
		/// </summary>
		public Append() {
			RegisterFields();
		}

		/// <summary>
		/// Provide uses this constructor. It stores the enclosing program before registering the
		/// columns, which gives DataInitialize the parent chain it needs.
		/// </summary>
		public Append(Petla parentControl) {
			this.parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Registers every column of both links with a fresh FieldStack, in the same order as the
		/// column lists later given to SetFields and the Read calls in DataInitialize. A new column
		/// needs a matching entry here, in SetFields, in the Read list and in the not-found branch.
		/// </summary>
		private void RegisterFields() {
			// Builds a new stack on each call, so registrations from an earlier instance are never
			// carried over.
			reflect = new FieldStack(this, false);
			tableAMDokOperLink0.RegisterRok(reflect);
			tableAMDokOperLink0.RegisterMies(reflect);
			tableAMDokOperLink0.RegisterKRST(reflect);
			tableAMDokOperLink0.RegisterNrInw(reflect);
			tableAMDokOperLink0.RegisterSyDok(reflect);
			tableAMDokOperLink0.RegisterNR_dokumentu(reflect);
			tableAMDokOperLink0.RegisterGrDok(reflect);
			tableAMDokOperLink0.RegisterSyOper(reflect);
			tableAMDokOperLink0.RegisterGrpNum(reflect);
			tableAMDokOperLink0.RegisterRokS(reflect);
			tableAMDokOperLink0.RegisterDzSyst(reflect);
			tableAMDokOperLink0.RegisterDzWyst(reflect);
			tableAMDokOperLink0.RegisterDzReal(reflect);
			tableAMDokOperLink0.RegisterDzEksl(reflect);
			tableAMDokOperLink0.RegisterDzZakup(reflect);
			tableAMDokOperLink0.RegisterDSP(reflect);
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
			tableAMDokOperLink0.RegisterOper(reflect);
			tableAMDokOperLink0.RegisterDataCzas(reflect);
			// The transfer-table registrations start here and follow that table's own column
			// order, beginning with its six key columns.
			tableDokPrzerzLink107.RegisterRok(reflect);
			tableDokPrzerzLink107.RegisterSyZak(reflect);
			tableDokPrzerzLink107.RegisterSyStan(reflect);
			tableDokPrzerzLink107.RegisterSyMod(reflect);
			tableDokPrzerzLink107.RegisterNrInw(reflect);
			tableDokPrzerzLink107.RegisterNrKol(reflect);
			tableDokPrzerzLink107.RegisterMc(reflect);
			tableDokPrzerzLink107.RegisterSyDok(reflect);
			tableDokPrzerzLink107.RegisterGrDok(reflect);
			tableDokPrzerzLink107.RegisterSyOper(reflect);
			tableDokPrzerzLink107.RegisterRokS(reflect);
			tableDokPrzerzLink107.RegisterNrDok(reflect);
			tableDokPrzerzLink107.RegisterGrNr(reflect);
			tableDokPrzerzLink107.RegisterDzSyst(reflect);
			tableDokPrzerzLink107.RegisterDzWyst(reflect);
			tableDokPrzerzLink107.RegisterDzReal(reflect);
			tableDokPrzerzLink107.RegisterKRST(reflect);
			tableDokPrzerzLink107.RegisterDSP(reflect);
			tableDokPrzerzLink107.RegisterNazwa(reflect);
			tableDokPrzerzLink107.RegisterWPBrutto(reflect);
			tableDokPrzerzLink107.RegisterUmNarast(reflect);
			tableDokPrzerzLink107.RegisterWskPrzerz(reflect);
			tableDokPrzerzLink107.RegisterTresc1(reflect);
			tableDokPrzerzLink107.RegisterTresc2(reflect);
			tableDokPrzerzLink107.RegisterPartKRST(reflect);
			tableDokPrzerzLink107.RegisterPartNrInw(reflect);
			tableDokPrzerzLink107.RegisterPartSyZak(reflect);
			tableDokPrzerzLink107.RegisterPartSyStan(reflect);
			tableDokPrzerzLink107.RegisterPartSyMod(reflect);
			tableDokPrzerzLink107.RegisterPartRokS(reflect);
			tableDokPrzerzLink107.RegisterPartSyDok(reflect);
			tableDokPrzerzLink107.RegisterPartGrNum(reflect);
			tableDokPrzerzLink107.RegisterPartNrDok(reflect);
			tableDokPrzerzLink107.RegisterPartDzWyst(reflect);
			tableDokPrzerzLink107.RegisterRokDot(reflect);
			tableDokPrzerzLink107.RegisterMcDot(reflect);
			tableDokPrzerzLink107.RegisterPrzeTran(reflect);
			tableDokPrzerzLink107.RegisterLog1(reflect);
			tableDokPrzerzLink107.RegisterLog2(reflect);
			tableDokPrzerzLink107.RegisterLog3(reflect);
			tableDokPrzerzLink107.RegisterNum1(reflect);
			tableDokPrzerzLink107.RegisterNum2(reflect);
			tableDokPrzerzLink107.RegisterNum3(reflect);
			tableDokPrzerzLink107.RegisterOpis1(reflect);
			tableDokPrzerzLink107.RegisterOpis2(reflect);
			tableDokPrzerzLink107.RegisterOpis3(reflect);
		}

		/// <summary>
		/// Clears both links in one step. RowLoadData calls it after every DataInitialize, whatever
		/// the result, so both links always leave the load in the same state before Run writes
		/// them.
		/// </summary>
		private void ResetDirty() {
			tableAMDokOperLink0.ResetDirty();
			tableDokPrzerzLink107.ResetDirty();
		}

		/// <summary>
		/// Returns a new instance bound to the given enclosing program; nothing is cached between
		/// calls.
		/// </summary>
		public static Append Provide(Petla parentControl) {
			return new Append(parentControl);
		}

		/// <summary>
		/// Configures each link in the same sequence: column list, table creation, a parameterised
		/// where filter on the record key, ordering, and finally the data source. DataInitialize
		/// supplies the named parameter values before each ReinitSource.
		/// </summary>
		private void InitDatabase() {
			// The column names and their order must agree with RegisterFields and with the Read
			// calls, which all list the same columns in the same sequence.
			tableAMDokOperLink0.SetFields("Rok,Mies,KRST,NrInw,SyDok,NR_dokumentu,GrDok,SyOper,GrpNum,RokS,DzSyst,DzWyst,DzReal,DzEksl,DzZakup,DSP,Nazwa,SyZak,SyStan,SyMod,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNkup,OdpisBmcBil,OdpisBpcPod,BlokadaBil,BlokadaPod,Sezon,MiesSezon,OdpisBil,OdpisPod,WPBrutto,UmPrzych,UmRozch,UmBiez,UmKor,UmNarast,AmBilBiez,AmBilKor,AmPodBiez,AmPodKor,AmNKUP,DotacjaNKUP,UlgaInw,WarUlepsz,SyRoMaj,SyGrRoMaj,SyGoWy,SyDotac,SyRodzDz,SyRodzWNP,SyGrWNP,SyTyp,SyDostaw,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskPrzerzutu,WskLaczenia,WskPodzialu,WskZmianKRST,WskUzywania,WskUlepszania,WskWNP,WskModOdpisu,RokProd,MiesProd,NrFabr,Tresc1,Tresc2,LpDz,PartKRST,PartDSP,PartNrInw,PartSyZak,PartSyStan,PartSyMod,IloCzSklad,PrzeTran,Koment,P1Ok,P2Ok,RokDot,McDot,AmPodRozch,AmPodNarast,Puste96,Puste97,Puste98,Puste99,Puste100,Oper,DataCzas");
			tableAMDokOperLink0.CreateTable();
			// The filter compares each of Rok, Mies, KRST, NrInw, SyDok and NR_dokumentu for
			// equality with its Min parameter, so only rows with exactly this key combination
			// match.
			tableAMDokOperLink0.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (SyDok = @SyDokMin) AND (NR_dokumentu = @NR_dokumentuMin)");
			// Only row 0 of the result is ever read, so this ordering decides which record is
			// loaded if more than one row matches the key.
			tableAMDokOperLink0.SetOrder(tableAMDokOperLink0.GetKey(1, true));
			DataSource0tableAMDokOper = tableAMDokOperLink0.GetSource();
			tableDokPrzerzLink107.SetFields("Rok,SyZak,SyStan,SyMod,NrInw,NrKol,Mc,SyDok,GrDok,SyOper,RokS,NrDok,GrNr,DzSyst,DzWyst,DzReal,KRST,DSP,Nazwa,WPBrutto,UmNarast,WskPrzerz,Tresc1,Tresc2,PartKRST,PartNrInw,PartSyZak,PartSyStan,PartSyMod,PartRokS,PartSyDok,PartGrNum,PartNrDok,PartDzWyst,RokDot,McDot,PrzeTran,Log1,Log2,Log3,Num1,Num2,Num3,Opis1,Opis2,Opis3");
			tableDokPrzerzLink107.CreateTable();
			// The transfer key is Rok, SyZak, SyStan, SyMod, NrInw and NrKol, and each is matched
			// for equality against its Min parameter.
			tableDokPrzerzLink107.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin) AND (SyMod = @SyModMin) AND (NrInw = @NrInwMin) AND (NrKol = @NrKolMin)");
			// The transfer source is ordered by key 4 of its link, which again decides which row
			// lands at index 0.
			tableDokPrzerzLink107.SetOrder(tableDokPrzerzLink107.GetKey(4, true));
			DataSource107tableDokPrzerz = tableDokPrzerzLink107.GetSource();
		}

		/// <summary>
		/// Creates and registers the execution control, prepares the data sources, then loads and
		/// writes rows until RowLoadData returns false. The last steps are Terminate and removing
		/// the control from the stack.
		/// </summary>
		public virtual void Run() {
			executionControl = new ExecutionControl('M', true, true, true, true);
			// The control stays on FormStack for the whole loop, from just after its creation
			// until the removal after Terminate.
			FormStack.Stack.Add(executionControl);
			// Must come before the loop: without it both data sources stay null, and
			// DataInitialize would neither query nor read, only reset identities.
			InitDatabase();
			// Row numbers start at 0. DataInitialize always returns true, so the loop ends through
			// the break check in RowLoadData. Trace: with CurrentDataRow at -1, row 0 loads and
			// stores 0; the call for row 1 then sees 0 and returns false, so one row is processed.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber ++) {
				// All four mode branches do the same thing, writing the operation table first and
				// then the transfer table. Each flag that is set triggers its own pair of writes,
				// so two set flags write each table twice.
				if (executionControl.IsCreateMode) {
					tableAMDokOperLink0.Write();
					tableDokPrzerzLink107.Write();
				}
				if (executionControl.IsUpdateMode) {
					tableAMDokOperLink0.Write();
					tableDokPrzerzLink107.Write();
				}
				if (executionControl.IsSelectMode) {
					tableAMDokOperLink0.Write();
					tableDokPrzerzLink107.Write();
				}
				if (executionControl.IsDeleteMode) {
					tableAMDokOperLink0.Write();
					tableDokPrzerzLink107.Write();
				}
				// Runs after the writes of each row, before the next RowLoadData call.
				executionControl.ApplicationEvents();
			}
			// Terminate does nothing in this class, so a subclass override runs after the last
			// write and while the control is still on FormStack.
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>
		/// Overridable hook with an empty body; Run calls it once, after the loop.
		/// </summary>
		public virtual void Terminate() {
		}

		/// <summary>
		/// Overridable hook with an empty body; nothing in this class calls it.
		/// </summary>
		public virtual void CloseForm() {
		}

		/// <summary>
		/// Disables keys while it checks and loads, and re-enables them on every return path. It
		/// returns false when the break check fires, and otherwise returns whatever DataInitialize
		/// returned.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			bool RowLoadDataReturn;
			executionControl.DisableKeys = true;
			{
				// The variable starts as true, so the || short-circuits: Keyboard.PoolEscKey is
				// not evaluated and the value stays true.
				bool UserBreakDetected = true;
				UserBreakDetected = UserBreakDetected || Keyboard.PoolEscKey();
				// Because the flag above is always true, this condition alone decides the outcome:
				// any call made while CurrentDataRow holds a value other than -1 returns false
				// before anything is loaded.
				if (executionControl.CurrentDataRow != -1) {
					if (UserBreakDetected) {
						executionControl.DisableKeys = false;
						return false;
					}
				}
			}
			// CurrentDataRow is set after DataInitialize and before the result is checked, so the
			// next call's break check sees this row number even if the load had returned false.
			RowLoadDataReturn = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			// Both branches reset dirty state and re-enable keys; they differ only in the returned
			// value.
			if (RowLoadDataReturn) {
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			} else {
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}

		/// <summary>
		/// Loads the operation record and then the transfer record. Each table goes through the
		/// same steps: bind the key, rerun the source, then read row 0 or build defaults. Neither
		/// record uses values from the other; both draw only on the parent chain. The method always
		/// returns true.
		/// </summary>
		private bool DataInitialize(int RowNumber) {
			// Clearing both identities first means neither link keeps an identity from an earlier
			// load when its query finds nothing.
			tableAMDokOperLink0.ResetIdentity();
			tableDokPrzerzLink107.ResetIdentity();
			if (DataSource0tableAMDokOper != null) {
				// Min and Max receive the same value, and the filter set in InitDatabase refers
				// only to the Min names, so each key column is matched exactly. Numeric keys are
				// cast to decimal before their Prepare call, while NrInw and SyDok are passed as
				// they are.
				DataSource0tableAMDokOper.AddQuery("RokMin", tableAMDokOperLink0.PrepareRok((decimal)parent.parent.tableAMParAmorLink0.ROK));
				DataSource0tableAMDokOper.AddQuery("RokMax", tableAMDokOperLink0.PrepareRok((decimal)parent.parent.tableAMParAmorLink0.ROK));
				DataSource0tableAMDokOper.AddQuery("MiesMin", tableAMDokOperLink0.PrepareMies((decimal)parent.parent.tableAMParAmorLink0.MIES));
				DataSource0tableAMDokOper.AddQuery("MiesMax", tableAMDokOperLink0.PrepareMies((decimal)parent.parent.tableAMParAmorLink0.MIES));
				DataSource0tableAMDokOper.AddQuery("KRSTMin", tableAMDokOperLink0.PrepareKRST((decimal)parent.tableAMNKaSTra.KRST));
				DataSource0tableAMDokOper.AddQuery("KRSTMax", tableAMDokOperLink0.PrepareKRST((decimal)parent.tableAMNKaSTra.KRST));
				DataSource0tableAMDokOper.AddQuery("NrInwMin", tableAMDokOperLink0.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
				DataSource0tableAMDokOper.AddQuery("NrInwMax", tableAMDokOperLink0.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
				DataSource0tableAMDokOper.AddQuery("SyDokMin", tableAMDokOperLink0.PrepareSyDok(parent.parent.tableAMSlDokLink6.SyDok));
				DataSource0tableAMDokOper.AddQuery("SyDokMax", tableAMDokOperLink0.PrepareSyDok(parent.parent.tableAMSlDokLink6.SyDok));
				DataSource0tableAMDokOper.AddQuery("NR_dokumentuMin", tableAMDokOperLink0.PrepareNR_dokumentu((decimal)parent.parent.vNrDok));
				DataSource0tableAMDokOper.AddQuery("NR_dokumentuMax", tableAMDokOperLink0.PrepareNR_dokumentu((decimal)parent.parent.vNrDok));
				// Called after all parameters are bound, so the source reruns with the new key
				// before HasRow is checked.
				DataSource0tableAMDokOper.ReinitSource();
			}
			if (DataSource0tableAMDokOper != null) {
				// Only index 0 is read, which is the first matching row in key-1 order.
				if (DataSource0tableAMDokOper.HasRow(0)) {
					DataRowView ds0drv = DataSource0tableAMDokOper.ReadRow(0);
					// The identity is read first, followed by every column in registration order.
					tableAMDokOperLink0.ReadIdentity(ds0drv);
					tableAMDokOperLink0.ReadRok(ds0drv);
					tableAMDokOperLink0.ReadMies(ds0drv);
					tableAMDokOperLink0.ReadKRST(ds0drv);
					tableAMDokOperLink0.ReadNrInw(ds0drv);
					tableAMDokOperLink0.ReadSyDok(ds0drv);
					tableAMDokOperLink0.ReadNR_dokumentu(ds0drv);
					tableAMDokOperLink0.ReadGrDok(ds0drv);
					tableAMDokOperLink0.ReadSyOper(ds0drv);
					tableAMDokOperLink0.ReadGrpNum(ds0drv);
					tableAMDokOperLink0.ReadRokS(ds0drv);
					tableAMDokOperLink0.ReadDzSyst(ds0drv);
					tableAMDokOperLink0.ReadDzWyst(ds0drv);
					tableAMDokOperLink0.ReadDzReal(ds0drv);
					tableAMDokOperLink0.ReadDzEksl(ds0drv);
					tableAMDokOperLink0.ReadDzZakup(ds0drv);
					tableAMDokOperLink0.ReadDSP(ds0drv);
					tableAMDokOperLink0.ReadNazwa(ds0drv);
					tableAMDokOperLink0.ReadSyZak(ds0drv);
					tableAMDokOperLink0.ReadSyStan(ds0drv);
					tableAMDokOperLink0.ReadSyMod(ds0drv);
					tableAMDokOperLink0.ReadLiczUmAm(ds0drv);
					tableAMDokOperLink0.ReadRachBilPod(ds0drv);
					tableAMDokOperLink0.ReadMetodaBil(ds0drv);
					tableAMDokOperLink0.ReadMetodaPod(ds0drv);
					tableAMDokOperLink0.ReadStopaUstBil(ds0drv);
					tableAMDokOperLink0.ReadStopaUstPod(ds0drv);
					tableAMDokOperLink0.ReadStopaBil(ds0drv);
					tableAMDokOperLink0.ReadStopaPod(ds0drv);
					tableAMDokOperLink0.ReadWspPodwBil(ds0drv);
					tableAMDokOperLink0.ReadWspPodwPod(ds0drv);
					tableAMDokOperLink0.ReadWspSkupNkup(ds0drv);
					tableAMDokOperLink0.ReadOdpisBmcBil(ds0drv);
					tableAMDokOperLink0.ReadOdpisBpcPod(ds0drv);
					tableAMDokOperLink0.ReadBlokadaBil(ds0drv);
					tableAMDokOperLink0.ReadBlokadaPod(ds0drv);
					tableAMDokOperLink0.ReadSezon(ds0drv);
					tableAMDokOperLink0.ReadMiesSezon(ds0drv);
					tableAMDokOperLink0.ReadOdpisBil(ds0drv);
					tableAMDokOperLink0.ReadOdpisPod(ds0drv);
					tableAMDokOperLink0.ReadWPBrutto(ds0drv);
					tableAMDokOperLink0.ReadUmPrzych(ds0drv);
					tableAMDokOperLink0.ReadUmRozch(ds0drv);
					tableAMDokOperLink0.ReadUmBiez(ds0drv);
					tableAMDokOperLink0.ReadUmKor(ds0drv);
					tableAMDokOperLink0.ReadUmNarast(ds0drv);
					tableAMDokOperLink0.ReadAmBilBiez(ds0drv);
					tableAMDokOperLink0.ReadAmBilKor(ds0drv);
					tableAMDokOperLink0.ReadAmPodBiez(ds0drv);
					tableAMDokOperLink0.ReadAmPodKor(ds0drv);
					tableAMDokOperLink0.ReadAmNKUP(ds0drv);
					tableAMDokOperLink0.ReadDotacjaNKUP(ds0drv);
					tableAMDokOperLink0.ReadUlgaInw(ds0drv);
					tableAMDokOperLink0.ReadWarUlepsz(ds0drv);
					tableAMDokOperLink0.ReadSyRoMaj(ds0drv);
					tableAMDokOperLink0.ReadSyGrRoMaj(ds0drv);
					tableAMDokOperLink0.ReadSyGoWy(ds0drv);
					tableAMDokOperLink0.ReadSyDotac(ds0drv);
					tableAMDokOperLink0.ReadSyRodzDz(ds0drv);
					tableAMDokOperLink0.ReadSyRodzWNP(ds0drv);
					tableAMDokOperLink0.ReadSyGrWNP(ds0drv);
					tableAMDokOperLink0.ReadSyTyp(ds0drv);
					tableAMDokOperLink0.ReadSyDostaw(ds0drv);
					tableAMDokOperLink0.ReadWskPrzychCa(ds0drv);
					tableAMDokOperLink0.ReadWskPrzychCz(ds0drv);
					tableAMDokOperLink0.ReadWskRozchCa(ds0drv);
					tableAMDokOperLink0.ReadWskRozchCz(ds0drv);
					tableAMDokOperLink0.ReadWskPrzerzutu(ds0drv);
					tableAMDokOperLink0.ReadWskLaczenia(ds0drv);
					tableAMDokOperLink0.ReadWskPodzialu(ds0drv);
					tableAMDokOperLink0.ReadWskZmianKRST(ds0drv);
					tableAMDokOperLink0.ReadWskUzywania(ds0drv);
					tableAMDokOperLink0.ReadWskUlepszania(ds0drv);
					tableAMDokOperLink0.ReadWskWNP(ds0drv);
					tableAMDokOperLink0.ReadWskModOdpisu(ds0drv);
					tableAMDokOperLink0.ReadRokProd(ds0drv);
					tableAMDokOperLink0.ReadMiesProd(ds0drv);
					tableAMDokOperLink0.ReadNrFabr(ds0drv);
					tableAMDokOperLink0.ReadTresc1(ds0drv);
					tableAMDokOperLink0.ReadTresc2(ds0drv);
					tableAMDokOperLink0.ReadLpDz(ds0drv);
					tableAMDokOperLink0.ReadPartKRST(ds0drv);
					tableAMDokOperLink0.ReadPartDSP(ds0drv);
					tableAMDokOperLink0.ReadPartNrInw(ds0drv);
					tableAMDokOperLink0.ReadPartSyZak(ds0drv);
					tableAMDokOperLink0.ReadPartSyStan(ds0drv);
					tableAMDokOperLink0.ReadPartSyMod(ds0drv);
					tableAMDokOperLink0.ReadIloCzSklad(ds0drv);
					tableAMDokOperLink0.ReadPrzeTran(ds0drv);
					tableAMDokOperLink0.ReadKoment(ds0drv);
					tableAMDokOperLink0.ReadP1Ok(ds0drv);
					tableAMDokOperLink0.ReadP2Ok(ds0drv);
					tableAMDokOperLink0.ReadRokDot(ds0drv);
					tableAMDokOperLink0.ReadMcDot(ds0drv);
					tableAMDokOperLink0.ReadAmPodRozch(ds0drv);
					tableAMDokOperLink0.ReadAmPodNarast(ds0drv);
					tableAMDokOperLink0.ReadPuste96(ds0drv);
					tableAMDokOperLink0.ReadPuste97(ds0drv);
					tableAMDokOperLink0.ReadPuste98(ds0drv);
					tableAMDokOperLink0.ReadPuste99(ds0drv);
					tableAMDokOperLink0.ReadPuste100(ds0drv);
					tableAMDokOperLink0.ReadOper(ds0drv);
					tableAMDokOperLink0.ReadDataCzas(ds0drv);
				} else {
					// Not-found branch. The identity is reset again and every column is assigned.
					// The key columns receive the same values that were bound to the query, so the
					// record built here carries the key the lookup used.
					tableAMDokOperLink0.ResetIdentity();
					tableAMDokOperLink0.Rok = parent.parent.tableAMParAmorLink0.ROK;
					tableAMDokOperLink0.Mies = parent.parent.tableAMParAmorLink0.MIES;
					tableAMDokOperLink0.KRST = parent.tableAMNKaSTra.KRST;
					tableAMDokOperLink0.NrInw = parent.tableAMNKaSTra.NrInw;
					tableAMDokOperLink0.SyDok = parent.parent.tableAMSlDokLink6.SyDok;
					// vNrDok is cast to long here, while the query received it cast to decimal.
					tableAMDokOperLink0.NR_dokumentu = (long)parent.parent.vNrDok;
					tableAMDokOperLink0.GrDok = parent.parent.tableAMSlDokLink6.GrDok;
					tableAMDokOperLink0.SyOper = parent.parent.tableAMSlDokLink6.SyOper;
					tableAMDokOperLink0.GrpNum = parent.parent.tableAMSlDokLink6.GrNr;
					tableAMDokOperLink0.RokS = parent.parent.tableAMParAmorLink0.ROK;
					// DzSyst and DataCzas below each call DateTime.Now separately, so they can
					// differ by the time between the two assignments.
					tableAMDokOperLink0.DzSyst = DateTime.Now;
					// DzWyst and DzReal both take the document date, vDataDokumentu.
					tableAMDokOperLink0.DzWyst = parent.parent.vDataDokumentu;
					tableAMDokOperLink0.DzReal = parent.parent.vDataDokumentu;
					tableAMDokOperLink0.DzEksl = parent.tableAMNKaSTra.DzEkspl;
					tableAMDokOperLink0.DzZakup = parent.tableAMNKaSTra.DzZakup;
					tableAMDokOperLink0.DSP = parent.tableAMNKaSTra.DSP;
					tableAMDokOperLink0.Nazwa = parent.tableAMNKaSTra.Nazwa;
					tableAMDokOperLink0.SyZak = parent.tableAMNKaSTra.SyZak;
					tableAMDokOperLink0.SyStan = parent.tableAMNKaSTra.SyStan;
					tableAMDokOperLink0.SyMod = parent.tableAMNKaSTra.SyMod;
					tableAMDokOperLink0.LiczUmAm = parent.tableAMNKaSTra.LiczUmAm;
					tableAMDokOperLink0.RachBilPod = parent.tableAMNKaSTra.RachBilPod;
					tableAMDokOperLink0.MetodaBil = parent.tableAMNKaSTra.MetodaBil;
					tableAMDokOperLink0.MetodaPod = parent.tableAMNKaSTra.MetodaPod;
					tableAMDokOperLink0.StopaUstBil = parent.tableAMNKaSTra.StopaUstBil;
					tableAMDokOperLink0.StopaUstPod = parent.tableAMNKaSTra.StopaUstPod;
					tableAMDokOperLink0.StopaBil = parent.tableAMNKaSTra.StopaBil;
					tableAMDokOperLink0.StopaPod = parent.tableAMNKaSTra.StopaPod;
					tableAMDokOperLink0.WspPodwBil = parent.tableAMNKaSTra.WspPodwBil;
					tableAMDokOperLink0.WspPodwPod = parent.tableAMNKaSTra.WspPodwPod;
					tableAMDokOperLink0.WspSkupNkup = parent.tableAMNKaSTra.WspSkupNskup;
					// These two flags are set to true regardless of the asset record.
					tableAMDokOperLink0.OdpisBmcBil = true;
					tableAMDokOperLink0.OdpisBpcPod = true;
					tableAMDokOperLink0.BlokadaBil = parent.tableAMNKaSTra.BlokadaBil;
					tableAMDokOperLink0.BlokadaPod = parent.tableAMNKaSTra.BlokadaPod;
					tableAMDokOperLink0.Sezon = parent.tableAMNKaSTra.Sezon;
					// A fixed twelve-character literal is used here, while Sezon itself is copied
					// from the asset record.
					tableAMDokOperLink0.MiesSezon = "CCCCCCCCCCCC";
					tableAMDokOperLink0.OdpisBil = parent.tableAMNKaSTra.OdpisBil;
					tableAMDokOperLink0.OdpisPod = parent.tableAMNKaSTra.OdpisPod;
					tableAMDokOperLink0.WPBrutto = parent.tableAMNKaSTra.WPBrutto;
					// UmPrzych takes the asset record's UmNarast value, while UmNarast and the
					// other amount columns below all start at 0.
					tableAMDokOperLink0.UmPrzych = parent.tableAMNKaSTra.UmNarast;
					tableAMDokOperLink0.UmRozch = 0;
					tableAMDokOperLink0.UmBiez = 0;
					tableAMDokOperLink0.UmKor = 0;
					tableAMDokOperLink0.UmNarast = 0;
					tableAMDokOperLink0.AmBilBiez = 0;
					tableAMDokOperLink0.AmBilKor = 0;
					tableAMDokOperLink0.AmPodBiez = 0;
					tableAMDokOperLink0.AmPodKor = 0;
					tableAMDokOperLink0.AmNKUP = 0;
					tableAMDokOperLink0.DotacjaNKUP = 0;
					tableAMDokOperLink0.UlgaInw = 0;
					tableAMDokOperLink0.WarUlepsz = 0;
					tableAMDokOperLink0.SyRoMaj = parent.tableAMNKaSTra.SyRoMaj;
					tableAMDokOperLink0.SyGrRoMaj = parent.tableAMNKaSTra.SyGrRoMaj;
					tableAMDokOperLink0.SyGoWy = parent.tableAMNKaSTra.SyGoWy;
					tableAMDokOperLink0.SyDotac = parent.tableAMNKaSTra.SyDotacji;
					tableAMDokOperLink0.SyRodzDz = parent.tableAMNKaSTra.SyRodzDz;
					tableAMDokOperLink0.SyRodzWNP = parent.tableAMNKaSTra.SyRodzWNP;
					tableAMDokOperLink0.SyGrWNP = parent.tableAMNKaSTra.SyGrWNP;
					tableAMDokOperLink0.SyTyp = parent.tableAMNKaSTra.SyTyp;
					tableAMDokOperLink0.SyDostaw = parent.tableAMNKaSTra.SyDost;
					tableAMDokOperLink0.WskPrzychCa = false;
					tableAMDokOperLink0.WskPrzychCz = false;
					tableAMDokOperLink0.WskRozchCa = false;
					tableAMDokOperLink0.WskRozchCz = false;
					// Among the Wsk flags, only WskPrzerzutu and WskModOdpisu are forced to true,
					// WskWNP is copied from the asset record, and the rest are false.
					tableAMDokOperLink0.WskPrzerzutu = true;
					tableAMDokOperLink0.WskLaczenia = false;
					tableAMDokOperLink0.WskPodzialu = false;
					tableAMDokOperLink0.WskZmianKRST = false;
					tableAMDokOperLink0.WskUzywania = false;
					tableAMDokOperLink0.WskUlepszania = false;
					tableAMDokOperLink0.WskWNP = parent.tableAMNKaSTra.WskWNP;
					tableAMDokOperLink0.WskModOdpisu = true;
					tableAMDokOperLink0.RokProd = parent.tableAMNKaSTra.RokProd;
					tableAMDokOperLink0.MiesProd = parent.tableAMNKaSTra.MiesProd;
					tableAMDokOperLink0.NrFabr = parent.tableAMNKaSTra.NrFabr;
					// The same fixed text is written to Tresc1 of the transfer record, so both
					// records carry the same label.
					tableAMDokOperLink0.Tresc1 = "PRZESUNIĘCIE";
					tableAMDokOperLink0.Tresc2 = "";
					tableAMDokOperLink0.LpDz = 0;
					tableAMDokOperLink0.PartKRST = 0;
					tableAMDokOperLink0.PartDSP = "";
					tableAMDokOperLink0.PartNrInw = "";
					// The Part columns take vZakWY from parent.parent and SyStan and SyMOd from
					// parent.tableAMSMOdLink126; PartKRST, PartDSP and PartNrInw are left blank.
					tableAMDokOperLink0.PartSyZak = (long)parent.parent.vZakWY;
					tableAMDokOperLink0.PartSyStan = parent.tableAMSMOdLink126.SyStan;
					tableAMDokOperLink0.PartSyMod = parent.tableAMSMOdLink126.SyMOd;
					tableAMDokOperLink0.IloCzSklad = 0;
					tableAMDokOperLink0.PrzeTran = false;
					tableAMDokOperLink0.Koment = "";
					tableAMDokOperLink0.P1Ok = false;
					tableAMDokOperLink0.P2Ok = false;
					// RokDot and McDot take the same period values as Rok and Mies.
					tableAMDokOperLink0.RokDot = parent.parent.tableAMParAmorLink0.ROK;
					tableAMDokOperLink0.McDot = parent.parent.tableAMParAmorLink0.MIES;
					tableAMDokOperLink0.AmPodRozch = 0;
					tableAMDokOperLink0.AmPodNarast = 0;
					tableAMDokOperLink0.Puste96 = 0;
					tableAMDokOperLink0.Puste97 = 0;
					tableAMDokOperLink0.Puste98 = false;
					tableAMDokOperLink0.Puste99 = false;
					tableAMDokOperLink0.Puste100 = "";
					// The upper-cased result of Users.User(0) is stored.
					tableAMDokOperLink0.Oper = Users.User(0).ToUpper();
					tableAMDokOperLink0.DataCzas = DateTime.Now;
				}
			}
			// The transfer key uses the period year, the asset's SyZak, SyStan, SyMod and NrInw,
			// and a fixed NrKol of 1, so only the sequence-1 row for this asset is looked up.
			if (DataSource107tableDokPrzerz != null) {
				DataSource107tableDokPrzerz.AddQuery("RokMin", tableDokPrzerzLink107.PrepareRok((decimal)parent.parent.tableAMParAmorLink0.ROK));
				DataSource107tableDokPrzerz.AddQuery("RokMax", tableDokPrzerzLink107.PrepareRok((decimal)parent.parent.tableAMParAmorLink0.ROK));
				DataSource107tableDokPrzerz.AddQuery("SyZakMin", tableDokPrzerzLink107.PrepareSyZak((decimal)parent.tableAMNKaSTra.SyZak));
				DataSource107tableDokPrzerz.AddQuery("SyZakMax", tableDokPrzerzLink107.PrepareSyZak((decimal)parent.tableAMNKaSTra.SyZak));
				DataSource107tableDokPrzerz.AddQuery("SyStanMin", tableDokPrzerzLink107.PrepareSyStan((decimal)parent.tableAMNKaSTra.SyStan));
				DataSource107tableDokPrzerz.AddQuery("SyStanMax", tableDokPrzerzLink107.PrepareSyStan((decimal)parent.tableAMNKaSTra.SyStan));
				DataSource107tableDokPrzerz.AddQuery("SyModMin", tableDokPrzerzLink107.PrepareSyMod((decimal)parent.tableAMNKaSTra.SyMod));
				DataSource107tableDokPrzerz.AddQuery("SyModMax", tableDokPrzerzLink107.PrepareSyMod((decimal)parent.tableAMNKaSTra.SyMod));
				DataSource107tableDokPrzerz.AddQuery("NrInwMin", tableDokPrzerzLink107.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
				DataSource107tableDokPrzerz.AddQuery("NrInwMax", tableDokPrzerzLink107.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
				DataSource107tableDokPrzerz.AddQuery("NrKolMin", tableDokPrzerzLink107.PrepareNrKol(1));
				DataSource107tableDokPrzerz.AddQuery("NrKolMax", tableDokPrzerzLink107.PrepareNrKol(1));
				DataSource107tableDokPrzerz.ReinitSource();
			}
			if (DataSource107tableDokPrzerz != null) {
				// Only index 0 is read, which is the first matching row in key-4 order.
				if (DataSource107tableDokPrzerz.HasRow(0)) {
					DataRowView ds107drv = DataSource107tableDokPrzerz.ReadRow(0);
					// The identity is read first, then every transfer column in registration
					// order.
					tableDokPrzerzLink107.ReadIdentity(ds107drv);
					tableDokPrzerzLink107.ReadRok(ds107drv);
					tableDokPrzerzLink107.ReadSyZak(ds107drv);
					tableDokPrzerzLink107.ReadSyStan(ds107drv);
					tableDokPrzerzLink107.ReadSyMod(ds107drv);
					tableDokPrzerzLink107.ReadNrInw(ds107drv);
					tableDokPrzerzLink107.ReadNrKol(ds107drv);
					tableDokPrzerzLink107.ReadMc(ds107drv);
					tableDokPrzerzLink107.ReadSyDok(ds107drv);
					tableDokPrzerzLink107.ReadGrDok(ds107drv);
					tableDokPrzerzLink107.ReadSyOper(ds107drv);
					tableDokPrzerzLink107.ReadRokS(ds107drv);
					tableDokPrzerzLink107.ReadNrDok(ds107drv);
					tableDokPrzerzLink107.ReadGrNr(ds107drv);
					tableDokPrzerzLink107.ReadDzSyst(ds107drv);
					tableDokPrzerzLink107.ReadDzWyst(ds107drv);
					tableDokPrzerzLink107.ReadDzReal(ds107drv);
					tableDokPrzerzLink107.ReadKRST(ds107drv);
					tableDokPrzerzLink107.ReadDSP(ds107drv);
					tableDokPrzerzLink107.ReadNazwa(ds107drv);
					tableDokPrzerzLink107.ReadWPBrutto(ds107drv);
					tableDokPrzerzLink107.ReadUmNarast(ds107drv);
					tableDokPrzerzLink107.ReadWskPrzerz(ds107drv);
					tableDokPrzerzLink107.ReadTresc1(ds107drv);
					tableDokPrzerzLink107.ReadTresc2(ds107drv);
					tableDokPrzerzLink107.ReadPartKRST(ds107drv);
					tableDokPrzerzLink107.ReadPartNrInw(ds107drv);
					tableDokPrzerzLink107.ReadPartSyZak(ds107drv);
					tableDokPrzerzLink107.ReadPartSyStan(ds107drv);
					tableDokPrzerzLink107.ReadPartSyMod(ds107drv);
					tableDokPrzerzLink107.ReadPartRokS(ds107drv);
					tableDokPrzerzLink107.ReadPartSyDok(ds107drv);
					tableDokPrzerzLink107.ReadPartGrNum(ds107drv);
					tableDokPrzerzLink107.ReadPartNrDok(ds107drv);
					tableDokPrzerzLink107.ReadPartDzWyst(ds107drv);
					tableDokPrzerzLink107.ReadRokDot(ds107drv);
					tableDokPrzerzLink107.ReadMcDot(ds107drv);
					tableDokPrzerzLink107.ReadPrzeTran(ds107drv);
					tableDokPrzerzLink107.ReadLog1(ds107drv);
					tableDokPrzerzLink107.ReadLog2(ds107drv);
					tableDokPrzerzLink107.ReadLog3(ds107drv);
					tableDokPrzerzLink107.ReadNum1(ds107drv);
					tableDokPrzerzLink107.ReadNum2(ds107drv);
					tableDokPrzerzLink107.ReadNum3(ds107drv);
					tableDokPrzerzLink107.ReadOpis1(ds107drv);
					tableDokPrzerzLink107.ReadOpis2(ds107drv);
					tableDokPrzerzLink107.ReadOpis3(ds107drv);
				} else {
					// Not-found branch. Each column is set through a member of its wrapper, for
					// example Rok.Rok or SyZak.SY_zakladu_Z, with int casts where the source value
					// is stored as an int. The key columns repeat the bound parameters, including
					// NrKol 1.
					tableDokPrzerzLink107.ResetIdentity();
					tableDokPrzerzLink107.Rok.Rok = (int)parent.parent.tableAMParAmorLink0.ROK;
					tableDokPrzerzLink107.SyZak.SY_zakladu_Z = (int)parent.tableAMNKaSTra.SyZak;
					tableDokPrzerzLink107.SyStan.Konto_anal_ = (int)parent.tableAMNKaSTra.SyStan;
					tableDokPrzerzLink107.SyMod.Konto_anal_ = (int)parent.tableAMNKaSTra.SyMod;
					tableDokPrzerzLink107.NrInw.S_Indeks = parent.tableAMNKaSTra.NrInw;
					tableDokPrzerzLink107.NrKol.Nr_kolejny = 1;
					// Mc and RokS take the same period values, MIES and ROK, that were used for
					// the operation record.
					tableDokPrzerzLink107.Mc.Miesiac = (int)parent.parent.tableAMParAmorLink0.MIES;
					tableDokPrzerzLink107.SyDok.SY_dokumentu_Z = parent.parent.tableAMSlDokLink6.SyDok;
					tableDokPrzerzLink107.GrDok.SY_dokumentu_Z = parent.parent.tableAMSlDokLink6.GrDok;
					tableDokPrzerzLink107.SyOper.SySlownik = parent.parent.tableAMSlDokLink6.SyOper;
					tableDokPrzerzLink107.RokS.Rok = (int)parent.parent.tableAMParAmorLink0.ROK;
					// vNrDok is stored here without the long cast applied for the operation
					// record.
					tableDokPrzerzLink107.NrDok.NR_dokumentu = parent.parent.vNrDok;
					tableDokPrzerzLink107.GrNr.SY_dokumentu_Z = parent.parent.tableAMSlDokLink6.GrNr;
					tableDokPrzerzLink107.DzSyst.Data = DateTime.Now;
					tableDokPrzerzLink107.DzWyst.Data = parent.parent.vDataDokumentu;
					tableDokPrzerzLink107.DzReal.Data = parent.parent.vDataDokumentu;
					tableDokPrzerzLink107.KRST.KRST = (int)parent.tableAMNKaSTra.KRST;
					tableDokPrzerzLink107.DSP.DSP = parent.tableAMNKaSTra.DSP;
					tableDokPrzerzLink107.Nazwa.NZ_asortymentu = parent.tableAMNKaSTra.Nazwa;
					// WPBrutto is copied from the asset, but UmNarast starts at 0. Unlike the
					// operation record, which puts the asset's accumulated value into UmPrzych,
					// this record carries no accumulated amount.
					tableDokPrzerzLink107.WPBrutto.S_Podsumowanie = parent.tableAMNKaSTra.WPBrutto;
					tableDokPrzerzLink107.UmNarast.S_Podsumowanie = 0;
					tableDokPrzerzLink107.WskPrzerz = true;
					tableDokPrzerzLink107.Tresc1.NrFabr = "PRZESUNIĘCIE";
					tableDokPrzerzLink107.Tresc2.NrFabr = "";
					tableDokPrzerzLink107.PartKRST.KRST = 0;
					tableDokPrzerzLink107.PartNrInw.S_Indeks = "";
					// PartSyZak takes vZakWY, matching the PartSyZak given to the operation
					// record.
					tableDokPrzerzLink107.PartSyZak.SY_zakladu_Z = parent.parent.vZakWY;
					tableDokPrzerzLink107.PartSyStan.Konto_anal_ = (int)parent.tableAMSMOdLink126.SyStan;
					tableDokPrzerzLink107.PartSyMod.Konto_anal_ = (int)parent.tableAMSMOdLink126.SyMOd;
					// The Part columns not used for this transfer are cleared to 0, to an empty
					// string or to Dates.InitialDate.
					tableDokPrzerzLink107.PartRokS.Rok = 0;
					tableDokPrzerzLink107.PartSyDok.SY_dokumentu_Z = "";
					tableDokPrzerzLink107.PartGrNum.SY_dokumentu_Z = "";
					tableDokPrzerzLink107.PartNrDok.NR_dokumentu = 0;
					tableDokPrzerzLink107.PartDzWyst.Data = Dates.InitialDate;
					// RokDot and McDot again take the period ROK and MIES.
					tableDokPrzerzLink107.RokDot.Rok = (int)parent.parent.tableAMParAmorLink0.ROK;
					tableDokPrzerzLink107.McDot.Miesiac = (int)parent.parent.tableAMParAmorLink0.MIES;
					tableDokPrzerzLink107.PrzeTran = false;
					// The general-purpose Log, Num and Opis columns are cleared to false, 0 and
					// empty text.
					tableDokPrzerzLink107.Log1 = false;
					tableDokPrzerzLink107.Log2 = false;
					tableDokPrzerzLink107.Log3 = false;
					tableDokPrzerzLink107.Num1.S_Podsumowanie = 0;
					tableDokPrzerzLink107.Num2.S_Podsumowanie = 0;
					tableDokPrzerzLink107.Num3.S_Podsumowanie = 0;
					tableDokPrzerzLink107.Opis1.S_Opis = "";
					tableDokPrzerzLink107.Opis2.S_Opis = "";
					tableDokPrzerzLink107.Opis3.S_Opis = "";
				}
			}
			// A found row and a built default both count as a loaded row, so this method never
			// stops Run's loop itself.
			return true;
		}

		/// <summary>
		/// Ignores sendKeyBack and returns false whatever the input.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			return false;
		}
	}
}
