/*
 * Loads the journal row in tableROB_DokOper_DzienikLink0 that matches the parent's current
 * tableAMDokOper record, refreshes it from the parent, and writes it back. Run opens the query
 * built by InitDatabase, then drives a load–initialize–write loop whose test is RowLoadData.
 * DataInitialize reads the first matching row, or fills defaults keyed to the parent when nothing
 * matches. RowInitialize then copies a few parent values in and runs a Przepisz_87 task created
 * for this link. The parent must be set before Run, because the filter values and the copied
 * columns are read from parent.tableAMDokOper.
 */
using System;
using RalsaDex;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
namespace ZenteNor.PlusDokOper_WYDR
{
	/// <summary>
	/// Single-row write link between the parent ROB program and the journal table; callers build it
	/// with the parent (directly or through Provide) and then call Run.
	/// </summary>
	public class Link_Write {
		/// <summary>
		/// Created anew by each Run and pushed onto FormStack.Stack for the length of that run; its
		/// CurrentDataRow and mode flags steer RowLoadData and the write step.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Field registry built in RegisterFields; every column of the link table is registered
		/// into it once per instance.
		/// </summary>
		public FieldStack reflect;
		/// <summary>
		/// Back-reference whose tableAMDokOper record supplies both the query keys and the values
		/// copied in RowInitialize; it stays null when the parameterless constructor is used, so
		/// Run would fail on the first dereference.
		/// </summary>
		[ParentProgram (false, true)]
		public ROB parent;
		/// <summary>
		/// Query source for the link table; null until InitDatabase assigns it, and DataInitialize
		/// skips both querying and defaulting while it is null.
		/// </summary>
		private DataEngine DataSource0tableROB_DokOper_Dzienik;
		/// <summary>
		/// Child task that is created only inside RowInitialize, so it stays null if no row was
		/// processed; Terminate, CloseForm and ProcessKeys check for that.
		/// </summary>
		public Przepisz_87 TaskPrzepisz_87;
		/// <summary>
		/// Initialized at declaration, so it already exists when either constructor calls
		/// RegisterFields.
		/// </summary>
		public TableROB_DokOper_Dzienik tableROB_DokOper_DzienikLink0 = new TableROB_DokOper_Dzienik();
		/// <summary>
		/// Leaves parent null; it must be assigned before Run.
		/// </summary>
		public Link_Write() {
			RegisterFields();
		}
		/// <summary>
		/// Stores the parent first, then registers fields, which matches what Provide produces.
		/// </summary>
		public Link_Write(ROB parentControl) {
			parent = parentControl;
			RegisterFields();
		}
		/// <summary>
		/// Registers every column in the same order as the SetFields list and the Read calls in
		/// DataInitialize; a column added to the table must be added to all three, and to the
		/// default block as well.
		/// </summary>
		private void RegisterFields() {
			// Builds the registry around this instance before the table's Register calls add to
			// it.
			reflect = new FieldStack(this,false);
			tableROB_DokOper_DzienikLink0.RegisterRok(reflect);
			tableROB_DokOper_DzienikLink0.RegisterMies(reflect);
			tableROB_DokOper_DzienikLink0.RegisterSyDok(reflect);
			tableROB_DokOper_DzienikLink0.RegisterGrDok(reflect);
			tableROB_DokOper_DzienikLink0.RegisterSyOper(reflect);
			tableROB_DokOper_DzienikLink0.RegisterNRDokumentu(reflect);
			tableROB_DokOper_DzienikLink0.RegisterGrpNum(reflect);
			tableROB_DokOper_DzienikLink0.RegisterRokS(reflect);
			tableROB_DokOper_DzienikLink0.RegisterDzSyst(reflect);
			tableROB_DokOper_DzienikLink0.RegisterDzWyst(reflect);
			tableROB_DokOper_DzienikLink0.RegisterDzReal(reflect);
			tableROB_DokOper_DzienikLink0.RegisterDzEksl(reflect);
			tableROB_DokOper_DzienikLink0.RegisterDzZakup(reflect);
			tableROB_DokOper_DzienikLink0.RegisterKRST(reflect);
			tableROB_DokOper_DzienikLink0.RegisterDSP(reflect);
			tableROB_DokOper_DzienikLink0.RegisterNrInw(reflect);
			tableROB_DokOper_DzienikLink0.RegisterNazwa(reflect);
			tableROB_DokOper_DzienikLink0.RegisterSyZak(reflect);
			tableROB_DokOper_DzienikLink0.RegisterSyStan(reflect);
			tableROB_DokOper_DzienikLink0.RegisterSyMod(reflect);
			tableROB_DokOper_DzienikLink0.RegisterLiczUmAm(reflect);
			tableROB_DokOper_DzienikLink0.RegisterRachBilPod(reflect);
			tableROB_DokOper_DzienikLink0.RegisterMetodaBil(reflect);
			tableROB_DokOper_DzienikLink0.RegisterMetodaPod(reflect);
			tableROB_DokOper_DzienikLink0.RegisterStopaUstBil(reflect);
			tableROB_DokOper_DzienikLink0.RegisterStopaUstPod(reflect);
			tableROB_DokOper_DzienikLink0.RegisterStopaBil(reflect);
			tableROB_DokOper_DzienikLink0.RegisterStopaPod(reflect);
			tableROB_DokOper_DzienikLink0.RegisterWspPodwBil(reflect);
			tableROB_DokOper_DzienikLink0.RegisterWspPodwPod(reflect);
			tableROB_DokOper_DzienikLink0.RegisterWspSkupNkup(reflect);
			tableROB_DokOper_DzienikLink0.RegisterOdpisBmcBil(reflect);
			tableROB_DokOper_DzienikLink0.RegisterOdpisBpcPod(reflect);
			tableROB_DokOper_DzienikLink0.RegisterBlokadaBil(reflect);
			tableROB_DokOper_DzienikLink0.RegisterBlokadaPod(reflect);
			tableROB_DokOper_DzienikLink0.RegisterSezon(reflect);
			tableROB_DokOper_DzienikLink0.RegisterMiesSezon(reflect);
			tableROB_DokOper_DzienikLink0.RegisterOdpisBil(reflect);
			tableROB_DokOper_DzienikLink0.RegisterOdpisPod(reflect);
			tableROB_DokOper_DzienikLink0.RegisterWPBrutto(reflect);
			tableROB_DokOper_DzienikLink0.RegisterUmPrzych(reflect);
			tableROB_DokOper_DzienikLink0.RegisterUmRozch(reflect);
			tableROB_DokOper_DzienikLink0.RegisterUmBiez(reflect);
			tableROB_DokOper_DzienikLink0.RegisterUmKor(reflect);
			tableROB_DokOper_DzienikLink0.RegisterUmNarast(reflect);
			tableROB_DokOper_DzienikLink0.RegisterAmBilBiez(reflect);
			tableROB_DokOper_DzienikLink0.RegisterAmBilKor(reflect);
			tableROB_DokOper_DzienikLink0.RegisterAmPodBiez(reflect);
			tableROB_DokOper_DzienikLink0.RegisterAmPodKor(reflect);
			tableROB_DokOper_DzienikLink0.RegisterAmNKUP(reflect);
			tableROB_DokOper_DzienikLink0.RegisterDotacjaNKUP(reflect);
			tableROB_DokOper_DzienikLink0.RegisterUlgaInw(reflect);
			tableROB_DokOper_DzienikLink0.RegisterWarUlepsz(reflect);
			tableROB_DokOper_DzienikLink0.RegisterSyRoMaj(reflect);
			tableROB_DokOper_DzienikLink0.RegisterSyGrRoMaj(reflect);
			tableROB_DokOper_DzienikLink0.RegisterSyGoWy(reflect);
			tableROB_DokOper_DzienikLink0.RegisterSyDotac(reflect);
			tableROB_DokOper_DzienikLink0.RegisterSyRodzDz(reflect);
			tableROB_DokOper_DzienikLink0.RegisterSyRodzWNP(reflect);
			tableROB_DokOper_DzienikLink0.RegisterSyGrWNP(reflect);
			tableROB_DokOper_DzienikLink0.RegisterSyTyp(reflect);
			tableROB_DokOper_DzienikLink0.RegisterSyDostaw(reflect);
			tableROB_DokOper_DzienikLink0.RegisterWskPrzychCa(reflect);
			tableROB_DokOper_DzienikLink0.RegisterWskPrzychCz(reflect);
			tableROB_DokOper_DzienikLink0.RegisterWskRozchCa(reflect);
			tableROB_DokOper_DzienikLink0.RegisterWskRozchCz(reflect);
			tableROB_DokOper_DzienikLink0.RegisterWskPrzerzutu(reflect);
			tableROB_DokOper_DzienikLink0.RegisterWskLaczenia(reflect);
			tableROB_DokOper_DzienikLink0.RegisterWskPodzialu(reflect);
			tableROB_DokOper_DzienikLink0.RegisterWskZmianKRST(reflect);
			tableROB_DokOper_DzienikLink0.RegisterWskUzywania(reflect);
			tableROB_DokOper_DzienikLink0.RegisterWskUlepszania(reflect);
			tableROB_DokOper_DzienikLink0.RegisterWskWNP(reflect);
			tableROB_DokOper_DzienikLink0.RegisterWskModOdpisu(reflect);
			tableROB_DokOper_DzienikLink0.RegisterRokProd(reflect);
			tableROB_DokOper_DzienikLink0.RegisterMiesProd(reflect);
			tableROB_DokOper_DzienikLink0.RegisterNrFabr(reflect);
			tableROB_DokOper_DzienikLink0.RegisterTresc1(reflect);
			tableROB_DokOper_DzienikLink0.RegisterTresc2(reflect);
			tableROB_DokOper_DzienikLink0.RegisterLpDz(reflect);
			tableROB_DokOper_DzienikLink0.RegisterPartKRST(reflect);
			tableROB_DokOper_DzienikLink0.RegisterPartDSP(reflect);
			tableROB_DokOper_DzienikLink0.RegisterPartNrInw(reflect);
			tableROB_DokOper_DzienikLink0.RegisterPartSyZak(reflect);
			tableROB_DokOper_DzienikLink0.RegisterPartSyStan(reflect);
			tableROB_DokOper_DzienikLink0.RegisterPartSyMod(reflect);
			tableROB_DokOper_DzienikLink0.RegisterIloCzSklad(reflect);
			tableROB_DokOper_DzienikLink0.RegisterPrzeTran(reflect);
			tableROB_DokOper_DzienikLink0.RegisterKoment(reflect);
			tableROB_DokOper_DzienikLink0.RegisterP1ok(reflect);
			tableROB_DokOper_DzienikLink0.RegisterP2ok(reflect);
			tableROB_DokOper_DzienikLink0.RegisterRokDot(reflect);
			tableROB_DokOper_DzienikLink0.RegisterMcDot(reflect);
		}
		/// <summary>
		/// Delegates to the table; RowLoadData calls it after each load attempt, whatever the
		/// outcome.
		/// </summary>
		private void ResetDirty() {
			tableROB_DokOper_DzienikLink0.ResetDirty();
		}
		/// <summary>
		/// Static factory that is equivalent to the constructor taking the parent.
		/// </summary>
		public static Link_Write Provide(ROB parentControl) {
			return new Link_Write(parentControl);
		}
		/// <summary>
		/// Runs after each successful load and overwrites the loaded or defaulted values, so the
		/// parent always wins for these four columns.
		/// </summary>
		private void RowInitialize() {
			// Year and month are cast to Int32 on their way in; for example, a parent Rok of 2023
			// is stored as the integer 2023 in Rok.Rok.
			tableROB_DokOper_DzienikLink0.Rok.Rok = (System.Int32) (parent.tableAMDokOper.Rok);
			tableROB_DokOper_DzienikLink0.Mies.Miesiac = (System.Int32) (parent.tableAMDokOper.Mies);
			tableROB_DokOper_DzienikLink0.SyDok.SY_dokumentu_Z = parent.tableAMDokOper.SyDok;
			tableROB_DokOper_DzienikLink0.GrDok = parent.tableAMDokOper.GrDok;
			// A fresh Przepisz_87 is provided with this link on every call, replacing any earlier
			// reference, and runs before the write so that its changes are included in the write.
			TaskPrzepisz_87 = Przepisz_87.Provide(this);
			TaskPrzepisz_87.Run();
		}
		/// <summary>
		/// Must run before the first RowLoadData, because DataInitialize relies on the source this
		/// method assigns.
		/// </summary>
		private void InitDatabase() {
			// This column list matches the Register and Read order; a name left out here would
			// still be registered and read but would not be among the fields that are set.
			tableROB_DokOper_DzienikLink0.SetFields("Rok,Mies,SyDok,GrDok,SyOper,NRDokumentu,GrpNum,RokS,DzSyst,DzWyst,DzReal,DzEksl,DzZakup,KRST,DSP,NrInw,Nazwa,SyZak,SyStan,SyMod,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNkup,OdpisBmcBil,OdpisBpcPod,BlokadaBil,BlokadaPod,Sezon,MiesSezon,OdpisBil,OdpisPod,WPBrutto,UmPrzych,UmRozch,UmBiez,UmKor,UmNarast,AmBilBiez,AmBilKor,AmPodBiez,AmPodKor,AmNKUP,DotacjaNKUP,UlgaInw,WarUlepsz,SyRoMaj,SyGrRoMaj,SyGoWy,SyDotac,SyRodzDz,SyRodzWNP,SyGrWNP,SyTyp,SyDostaw,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskPrzerzutu,WskLaczenia,WskPodzialu,WskZmianKRST,WskUzywania,WskUlepszania,WskWNP,WskModOdpisu,RokProd,MiesProd,NrFabr,Tresc1,Tresc2,LpDz,PartKRST,PartDSP,PartNrInw,PartSyZak,PartSyStan,PartSyMod,IloCzSklad,PrzeTran,Koment,P1ok,P2ok,RokDot,McDot");
			tableROB_DokOper_DzienikLink0.CreateTable();
			// Only the Min parameters appear in the filter, so the Max values added in
			// DataInitialize do not narrow the result.
			tableROB_DokOper_DzienikLink0.SetWhereFilter("(SyOper = @SyOperMin) AND (NRDokumentu = @NRDokumentuMin)");
			// The result is ordered by the table's key 1, so the row that DataInitialize reads at
			// index 0 is the first one in that order.
			tableROB_DokOper_DzienikLink0.SetOrder(tableROB_DokOper_DzienikLink0.GetKey(1,true));
			// Captured once per Run; DataInitialize re-queries this same source with fresh
			// parameters instead of building a new one.
			DataSource0tableROB_DokOper_Dzienik = tableROB_DokOper_DzienikLink0.GetSource();
		}
		/// <summary>
		/// Registers the control, opens the source, processes rows until RowLoadData returns false,
		/// then terminates the child and unregisters the control.
		/// </summary>
		public virtual void Run() {
			// The constructor sets the mode and flags that the write step checks; this file does
			// not interpret them beyond reading the four mode properties.
			executionControl = new ExecutionControl('M',  true, true, true, true);
			// Keeps the control on the shared form stack while the loop runs; it is removed only
			// after Terminate has run.
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// The test loads before each pass; because the first RowLoadData sets CurrentDataRow
			// to 0 and the next call returns false when it is not -1, the body runs at most once
			// unless something else resets CurrentDataRow.
			for (int rowCounter = 0; RowLoadData(rowCounter); rowCounter++) {
				RowInitialize();
				// Each mode flag is checked on its own, so Write is called once for each flag that
				// is true during this pass.
				if (executionControl.IsCreateMode) {
					tableROB_DokOper_DzienikLink0.Write();
				}
				if (executionControl.IsUpdateMode) {
					tableROB_DokOper_DzienikLink0.Write();
				}
				if (executionControl.IsSelectMode) {
					tableROB_DokOper_DzienikLink0.Write();
				}
				if (executionControl.IsDeleteMode) {
					tableROB_DokOper_DzienikLink0.Write();
				}
				// Lets the execution control process pending application events after the row has
				// been written.
				executionControl.ApplicationEvents();
			}
			// Terminate shuts the child task down before the control leaves the stack.
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		/// <summary>
		/// Does nothing when no row was processed, since the task is created only in RowInitialize.
		/// </summary>
		public virtual void Terminate() {
			if (TaskPrzepisz_87 != null) TaskPrzepisz_87.Terminate();
		}
		/// <summary>
		/// Forwards to the child task only if one was created.
		/// </summary>
		public virtual void CloseForm() {
			if (TaskPrzepisz_87 != null) TaskPrzepisz_87.CloseForm();
		}
		/// <summary>
		/// Returns true only for a fresh pass: keys are disabled while loading, and every exit path
		/// enables them again.
		/// </summary>
		public virtual Boolean RowLoadData(int RowNumber) {
			// Disabled for the whole load; every return below sets this back to false.
			executionControl.DisableKeys = true;
			bool loadOk = false;
			bool DisableDefaultRead = true;
			// DisableDefaultRead is always true, so once CurrentDataRow has left -1 the method
			// returns false without querying, which ends the loop in Run.
			if (executionControl.CurrentDataRow != -1) {
				if (DisableDefaultRead) {
					executionControl.DisableKeys = false;
					return false;
				}
			}
			// The RowNumber argument is passed on, but DataInitialize always reads index 0 of the
			// query result.
			loadOk = DataInitialize(RowNumber);
			// Recording the row number here is what makes the next call return false.
			executionControl.CurrentDataRow = RowNumber;
			// DataInitialize always returns true, so the else branch is not reached by anything in
			// this file; both branches reset dirty state and enable keys.
			if (loadOk) {
				ResetDirty();
				executionControl.DisableKeys = false; 
				return true;
			}
			else {
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			};
		}
		/// <summary>
		/// Re-queries the source using the parent's keys and copies the first matching row into the
		/// table; when there is no match it writes defaults that carry the parent's keys. It
		/// returns true whether or not a row was found, and also when the source is null.
		/// </summary>
		private bool DataInitialize(int RowNumber) {
			// Identity is cleared before any read, so a row that is not found cannot keep the
			// identity of an earlier one.
			tableROB_DokOper_DzienikLink0.ResetIdentity();
			if (DataSource0tableROB_DokOper_Dzienik != null) {
				// The SyOper filter value comes from the parent's SyDok, not from a separate
				// operation field; for example, parent SyDok "A" gives SyOperMin =
				// PrepareSyOper("A").
				DataSource0tableROB_DokOper_Dzienik.AddQuery("SyOperMin",tableROB_DokOper_DzienikLink0.PrepareSyOper(parent.tableAMDokOper.SyDok));
				// Max repeats the Min value; the filter from InitDatabase does not use it.
				DataSource0tableROB_DokOper_Dzienik.AddQuery("SyOperMax",tableROB_DokOper_DzienikLink0.PrepareSyOper(parent.tableAMDokOper.SyDok));
				// The document number comes from the parent's NR_dokumentu, passed through
				// PrepareNRDokumentu, and is matched with equality by the filter.
				DataSource0tableROB_DokOper_Dzienik.AddQuery("NRDokumentuMin",tableROB_DokOper_DzienikLink0.PrepareNRDokumentu(parent.tableAMDokOper.NR_dokumentu));
				DataSource0tableROB_DokOper_Dzienik.AddQuery("NRDokumentuMax",tableROB_DokOper_DzienikLink0.PrepareNRDokumentu(parent.tableAMDokOper.NR_dokumentu));
				// The source is reinitialized so the new parameter values take effect before
				// HasRow is tested.
				DataSource0tableROB_DokOper_Dzienik.ReinitSource();
			}
			if (DataSource0tableROB_DokOper_Dzienik != null) {
				// Only row 0 is read; any further rows that match are ignored.
				if (DataSource0tableROB_DokOper_Dzienik.HasRow(0)) {
					System.Data.DataRowView rowView = DataSource0tableROB_DokOper_Dzienik.ReadRow(0);
					// Identity is read first, before the column reads that follow in registration
					// order.
					tableROB_DokOper_DzienikLink0.ReadIdentity(rowView);
					tableROB_DokOper_DzienikLink0.ReadRok(rowView);
					tableROB_DokOper_DzienikLink0.ReadMies(rowView);
					tableROB_DokOper_DzienikLink0.ReadSyDok(rowView);
					tableROB_DokOper_DzienikLink0.ReadGrDok(rowView);
					tableROB_DokOper_DzienikLink0.ReadSyOper(rowView);
					tableROB_DokOper_DzienikLink0.ReadNRDokumentu(rowView);
					tableROB_DokOper_DzienikLink0.ReadGrpNum(rowView);
					tableROB_DokOper_DzienikLink0.ReadRokS(rowView);
					tableROB_DokOper_DzienikLink0.ReadDzSyst(rowView);
					tableROB_DokOper_DzienikLink0.ReadDzWyst(rowView);
					tableROB_DokOper_DzienikLink0.ReadDzReal(rowView);
					tableROB_DokOper_DzienikLink0.ReadDzEksl(rowView);
					tableROB_DokOper_DzienikLink0.ReadDzZakup(rowView);
					tableROB_DokOper_DzienikLink0.ReadKRST(rowView);
					tableROB_DokOper_DzienikLink0.ReadDSP(rowView);
					tableROB_DokOper_DzienikLink0.ReadNrInw(rowView);
					tableROB_DokOper_DzienikLink0.ReadNazwa(rowView);
					tableROB_DokOper_DzienikLink0.ReadSyZak(rowView);
					tableROB_DokOper_DzienikLink0.ReadSyStan(rowView);
					tableROB_DokOper_DzienikLink0.ReadSyMod(rowView);
					tableROB_DokOper_DzienikLink0.ReadLiczUmAm(rowView);
					tableROB_DokOper_DzienikLink0.ReadRachBilPod(rowView);
					tableROB_DokOper_DzienikLink0.ReadMetodaBil(rowView);
					tableROB_DokOper_DzienikLink0.ReadMetodaPod(rowView);
					tableROB_DokOper_DzienikLink0.ReadStopaUstBil(rowView);
					tableROB_DokOper_DzienikLink0.ReadStopaUstPod(rowView);
					tableROB_DokOper_DzienikLink0.ReadStopaBil(rowView);
					tableROB_DokOper_DzienikLink0.ReadStopaPod(rowView);
					tableROB_DokOper_DzienikLink0.ReadWspPodwBil(rowView);
					tableROB_DokOper_DzienikLink0.ReadWspPodwPod(rowView);
					tableROB_DokOper_DzienikLink0.ReadWspSkupNkup(rowView);
					tableROB_DokOper_DzienikLink0.ReadOdpisBmcBil(rowView);
					tableROB_DokOper_DzienikLink0.ReadOdpisBpcPod(rowView);
					tableROB_DokOper_DzienikLink0.ReadBlokadaBil(rowView);
					tableROB_DokOper_DzienikLink0.ReadBlokadaPod(rowView);
					tableROB_DokOper_DzienikLink0.ReadSezon(rowView);
					tableROB_DokOper_DzienikLink0.ReadMiesSezon(rowView);
					tableROB_DokOper_DzienikLink0.ReadOdpisBil(rowView);
					tableROB_DokOper_DzienikLink0.ReadOdpisPod(rowView);
					tableROB_DokOper_DzienikLink0.ReadWPBrutto(rowView);
					tableROB_DokOper_DzienikLink0.ReadUmPrzych(rowView);
					tableROB_DokOper_DzienikLink0.ReadUmRozch(rowView);
					tableROB_DokOper_DzienikLink0.ReadUmBiez(rowView);
					tableROB_DokOper_DzienikLink0.ReadUmKor(rowView);
					tableROB_DokOper_DzienikLink0.ReadUmNarast(rowView);
					tableROB_DokOper_DzienikLink0.ReadAmBilBiez(rowView);
					tableROB_DokOper_DzienikLink0.ReadAmBilKor(rowView);
					tableROB_DokOper_DzienikLink0.ReadAmPodBiez(rowView);
					tableROB_DokOper_DzienikLink0.ReadAmPodKor(rowView);
					tableROB_DokOper_DzienikLink0.ReadAmNKUP(rowView);
					tableROB_DokOper_DzienikLink0.ReadDotacjaNKUP(rowView);
					tableROB_DokOper_DzienikLink0.ReadUlgaInw(rowView);
					tableROB_DokOper_DzienikLink0.ReadWarUlepsz(rowView);
					tableROB_DokOper_DzienikLink0.ReadSyRoMaj(rowView);
					tableROB_DokOper_DzienikLink0.ReadSyGrRoMaj(rowView);
					tableROB_DokOper_DzienikLink0.ReadSyGoWy(rowView);
					tableROB_DokOper_DzienikLink0.ReadSyDotac(rowView);
					tableROB_DokOper_DzienikLink0.ReadSyRodzDz(rowView);
					tableROB_DokOper_DzienikLink0.ReadSyRodzWNP(rowView);
					tableROB_DokOper_DzienikLink0.ReadSyGrWNP(rowView);
					tableROB_DokOper_DzienikLink0.ReadSyTyp(rowView);
					tableROB_DokOper_DzienikLink0.ReadSyDostaw(rowView);
					tableROB_DokOper_DzienikLink0.ReadWskPrzychCa(rowView);
					tableROB_DokOper_DzienikLink0.ReadWskPrzychCz(rowView);
					tableROB_DokOper_DzienikLink0.ReadWskRozchCa(rowView);
					tableROB_DokOper_DzienikLink0.ReadWskRozchCz(rowView);
					tableROB_DokOper_DzienikLink0.ReadWskPrzerzutu(rowView);
					tableROB_DokOper_DzienikLink0.ReadWskLaczenia(rowView);
					tableROB_DokOper_DzienikLink0.ReadWskPodzialu(rowView);
					tableROB_DokOper_DzienikLink0.ReadWskZmianKRST(rowView);
					tableROB_DokOper_DzienikLink0.ReadWskUzywania(rowView);
					tableROB_DokOper_DzienikLink0.ReadWskUlepszania(rowView);
					tableROB_DokOper_DzienikLink0.ReadWskWNP(rowView);
					tableROB_DokOper_DzienikLink0.ReadWskModOdpisu(rowView);
					tableROB_DokOper_DzienikLink0.ReadRokProd(rowView);
					tableROB_DokOper_DzienikLink0.ReadMiesProd(rowView);
					tableROB_DokOper_DzienikLink0.ReadNrFabr(rowView);
					tableROB_DokOper_DzienikLink0.ReadTresc1(rowView);
					tableROB_DokOper_DzienikLink0.ReadTresc2(rowView);
					tableROB_DokOper_DzienikLink0.ReadLpDz(rowView);
					tableROB_DokOper_DzienikLink0.ReadPartKRST(rowView);
					tableROB_DokOper_DzienikLink0.ReadPartDSP(rowView);
					tableROB_DokOper_DzienikLink0.ReadPartNrInw(rowView);
					tableROB_DokOper_DzienikLink0.ReadPartSyZak(rowView);
					tableROB_DokOper_DzienikLink0.ReadPartSyStan(rowView);
					tableROB_DokOper_DzienikLink0.ReadPartSyMod(rowView);
					tableROB_DokOper_DzienikLink0.ReadIloCzSklad(rowView);
					tableROB_DokOper_DzienikLink0.ReadPrzeTran(rowView);
					tableROB_DokOper_DzienikLink0.ReadKoment(rowView);
					tableROB_DokOper_DzienikLink0.ReadP1ok(rowView);
					tableROB_DokOper_DzienikLink0.ReadP2ok(rowView);
					tableROB_DokOper_DzienikLink0.ReadRokDot(rowView);
					tableROB_DokOper_DzienikLink0.ReadMcDot(rowView);
				}
				else {
					// No match: the row is reset to empty values, but it keeps the parent's keys
					// so that a later write is tied to the same operation and document.
					tableROB_DokOper_DzienikLink0.ResetIdentity();
					tableROB_DokOper_DzienikLink0.Rok.Rok = 0;
					tableROB_DokOper_DzienikLink0.Mies.Miesiac = 0;
					tableROB_DokOper_DzienikLink0.SyDok.SY_dokumentu_Z = "";
					tableROB_DokOper_DzienikLink0.GrDok = "";
					// Mirrors the filter: SyOper takes the parent's SyDok, so the defaulted row
					// would match the same query next time.
					tableROB_DokOper_DzienikLink0.SyOper.SySlownik = parent.tableAMDokOper.SyDok;
					// For example, a parent NR_dokumentu of 57 gives NRDokumentu.NR_dokumentu = 57
					// here, the same value the query searched for.
					tableROB_DokOper_DzienikLink0.NRDokumentu.NR_dokumentu = (System.Int32) (parent.tableAMDokOper.NR_dokumentu);
					tableROB_DokOper_DzienikLink0.GrpNum = "";
					tableROB_DokOper_DzienikLink0.RokS.Rok = 0;
					// Date columns default to Dates.InitialDate rather than to a zero or null
					// value.
					tableROB_DokOper_DzienikLink0.DzSyst = Dates.InitialDate;
					tableROB_DokOper_DzienikLink0.DzWyst = Dates.InitialDate;
					tableROB_DokOper_DzienikLink0.DzReal = Dates.InitialDate;
					tableROB_DokOper_DzienikLink0.DzEksl = Dates.InitialDate;
					tableROB_DokOper_DzienikLink0.DzZakup = Dates.InitialDate;
					tableROB_DokOper_DzienikLink0.KRST.KRST = 0;
					tableROB_DokOper_DzienikLink0.DSP.DSP = "";
					tableROB_DokOper_DzienikLink0.NrInw.S_Indeks = "";
					tableROB_DokOper_DzienikLink0.Nazwa.NZ_asortymentu = "";
					tableROB_DokOper_DzienikLink0.SyZak.SY_zakladu_Z = 0;
					tableROB_DokOper_DzienikLink0.SyStan.Konto_anal_ = 0;
					tableROB_DokOper_DzienikLink0.SyMod.Konto_anal_ = 0;
					tableROB_DokOper_DzienikLink0.LiczUmAm.S_Wsk_nalicz_amort_ = "";
					tableROB_DokOper_DzienikLink0.RachBilPod.S_Amort_podat_bilan_ = "";
					tableROB_DokOper_DzienikLink0.MetodaBil.S_Metoda_amortyzacji = "";
					tableROB_DokOper_DzienikLink0.MetodaPod.S_Metoda_amortyzacji = "";
					tableROB_DokOper_DzienikLink0.StopaUstBil.Tak_Nie_P = false;
					tableROB_DokOper_DzienikLink0.StopaUstPod.Tak_Nie_P = false;
					tableROB_DokOper_DzienikLink0.StopaBil.S_Procent = 0;
					tableROB_DokOper_DzienikLink0.StopaPod.S_Procent = 0;
					tableROB_DokOper_DzienikLink0.WspPodwBil.S_Procent = 0;
					tableROB_DokOper_DzienikLink0.WspPodwPod.S_Procent = 0;
					tableROB_DokOper_DzienikLink0.WspSkupNkup.S_Procent = 0;
					tableROB_DokOper_DzienikLink0.OdpisBmcBil.Tak_Nie_P = false;
					tableROB_DokOper_DzienikLink0.OdpisBpcPod.Tak_Nie_P = false;
					tableROB_DokOper_DzienikLink0.BlokadaBil.Tak_Nie_P = false;
					tableROB_DokOper_DzienikLink0.BlokadaPod.Tak_Nie_P = false;
					tableROB_DokOper_DzienikLink0.Sezon.Tak_Nie_P = false;
					tableROB_DokOper_DzienikLink0.MiesSezon = "";
					tableROB_DokOper_DzienikLink0.OdpisBil.S_Kwota = 0;
					tableROB_DokOper_DzienikLink0.OdpisPod.S_Kwota = 0;
					tableROB_DokOper_DzienikLink0.WPBrutto.S_Kwota = 0;
					tableROB_DokOper_DzienikLink0.UmPrzych.S_Kwota = 0;
					tableROB_DokOper_DzienikLink0.UmRozch.S_Kwota = 0;
					tableROB_DokOper_DzienikLink0.UmBiez.S_Kwota = 0;
					tableROB_DokOper_DzienikLink0.UmKor.S_Kwota = 0;
					tableROB_DokOper_DzienikLink0.UmNarast.S_Kwota = 0;
					tableROB_DokOper_DzienikLink0.AmBilBiez.S_Kwota = 0;
					tableROB_DokOper_DzienikLink0.AmBilKor.S_Kwota = 0;
					tableROB_DokOper_DzienikLink0.AmPodBiez.S_Kwota = 0;
					tableROB_DokOper_DzienikLink0.AmPodKor.S_Kwota = 0;
					tableROB_DokOper_DzienikLink0.AmNKUP.S_Kwota = 0;
					tableROB_DokOper_DzienikLink0.DotacjaNKUP.S_Kwota = 0;
					tableROB_DokOper_DzienikLink0.UlgaInw.S_Kwota = 0;
					tableROB_DokOper_DzienikLink0.WarUlepsz.S_Kwota = 0;
					tableROB_DokOper_DzienikLink0.SyRoMaj.SySlownik = "";
					tableROB_DokOper_DzienikLink0.SyGrRoMaj.SySlownik = "";
					tableROB_DokOper_DzienikLink0.SyGoWy.SySlownik = "";
					tableROB_DokOper_DzienikLink0.SyDotac.SySlownik = "";
					tableROB_DokOper_DzienikLink0.SyRodzDz.SySlownik = "";
					tableROB_DokOper_DzienikLink0.SyRodzWNP.SySlownik = "";
					tableROB_DokOper_DzienikLink0.SyGrWNP.SySlownik = "";
					tableROB_DokOper_DzienikLink0.SyTyp.SySlownik = "";
					tableROB_DokOper_DzienikLink0.SyDostaw.Konto_anal_ = 0;
					tableROB_DokOper_DzienikLink0.WskPrzychCa.Tak_Nie_P = false;
					tableROB_DokOper_DzienikLink0.WskPrzychCz.Tak_Nie_P = false;
					tableROB_DokOper_DzienikLink0.WskRozchCa.Tak_Nie_P = false;
					tableROB_DokOper_DzienikLink0.WskRozchCz.Tak_Nie_P = false;
					tableROB_DokOper_DzienikLink0.WskPrzerzutu.Tak_Nie_P = false;
					tableROB_DokOper_DzienikLink0.WskLaczenia.Tak_Nie_P = false;
					tableROB_DokOper_DzienikLink0.WskPodzialu.Tak_Nie_P = false;
					tableROB_DokOper_DzienikLink0.WskZmianKRST.Tak_Nie_P = false;
					tableROB_DokOper_DzienikLink0.WskUzywania.Tak_Nie_P = false;
					tableROB_DokOper_DzienikLink0.WskUlepszania.Tak_Nie_P = false;
					tableROB_DokOper_DzienikLink0.WskWNP.Tak_Nie_P = false;
					tableROB_DokOper_DzienikLink0.WskModOdpisu.Tak_Nie_P = false;
					tableROB_DokOper_DzienikLink0.RokProd.Rok = 0;
					tableROB_DokOper_DzienikLink0.MiesProd.Miesiac = 0;
					tableROB_DokOper_DzienikLink0.NrFabr.NrFabr = "";
					tableROB_DokOper_DzienikLink0.Tresc1.NrFabr = "";
					tableROB_DokOper_DzienikLink0.Tresc2.NrFabr = "";
					tableROB_DokOper_DzienikLink0.LpDz.Nr_kolejny = 0;
					tableROB_DokOper_DzienikLink0.PartKRST.KRST = 0;
					tableROB_DokOper_DzienikLink0.PartDSP.DSP = "";
					tableROB_DokOper_DzienikLink0.PartNrInw.S_Indeks = "";
					tableROB_DokOper_DzienikLink0.PartSyZak.SY_zakladu_Z = 0;
					tableROB_DokOper_DzienikLink0.PartSyStan.Konto_anal_ = 0;
					tableROB_DokOper_DzienikLink0.PartSyMod.Konto_anal_ = 0;
					tableROB_DokOper_DzienikLink0.IloCzSklad.NrCzSkl = 0;
					tableROB_DokOper_DzienikLink0.PrzeTran.Tak_Nie_P = false;
					tableROB_DokOper_DzienikLink0.Koment.Tresc = "";
					tableROB_DokOper_DzienikLink0.P1ok = false;
					tableROB_DokOper_DzienikLink0.P2ok = false;
					tableROB_DokOper_DzienikLink0.RokDot.Rok = 0;
					tableROB_DokOper_DzienikLink0.McDot.Miesiac = 0;
				}
			}
			// Reached in every path, so a missing row or a null source is not reported to
			// RowLoadData.
			return true;
		}
		/// <summary>
		/// Passes the key flag to the child task when it exists, but ignores the child's result and
		/// always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			if (TaskPrzepisz_87 != null) TaskPrzepisz_87.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
