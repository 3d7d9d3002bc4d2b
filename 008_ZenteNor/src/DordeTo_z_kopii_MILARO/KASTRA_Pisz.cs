/*
 * Loads one row of RalsaDex.TableAMNKaSTra and passes it to a Przepisz task, then writes it back.
 * The row is matched on Rok, Miesiac, KRST and NrInw values read from the grandparent program
 * (parent.parent). Run pushes an ExecutionControl onto FormStack.Stack and sets up the table in
 * InitDatabase. It then loops on RowLoadData, which reads the matching row into
 * tableAMNKaSTraLink0, or fills the buffer with the key values and defaults when nothing matches.
 * For each loaded row, RowInitialize starts Przepisz with this instance, through which it can
 * reach the public row buffer and execution control. The row is then written. Terminate, CloseForm
 * and ProcessKeys forward to that task when one exists.
 */
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using System;
namespace ZenteNor.DordeTo_z_kopii_MILARO {
	public class KASTRA_Pisz {
		
		#region SYSTEM
		
		/// <summary>
		/// Assigned only in Run. RowLoadData dereferences it, so RowLoadData must not be called
		/// before Run.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Built in RegisterFields over this instance, with every column of tableAMNKaSTraLink0
		/// registered on it.
		/// </summary>
		public FieldStack reflect;
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public KASTRA_KOP parent;
		/// <summary>
		/// Stays null until InitDatabase runs. While it is null, DataInitialize skips both the
		/// query and the read, and the buffer keeps whatever it held after ResetIdentity.
		/// </summary>
		private KMPRuntime.Database.DataEngine DataSource0tableAMNKaSTra;
		/// <summary>
		/// Replaced by a new task on every RowInitialize call, so Terminate and CloseForm reach
		/// only the most recent one.
		/// </summary>
		public Przepisz TaskPrzepisz;
		/// <summary>
		/// Single-row buffer shared by loading, by the Przepisz task and by Write. It is created
		/// with the instance, so RegisterFields can use it from either constructor.
		/// </summary>
		public RalsaDex.TableAMNKaSTra tableAMNKaSTraLink0 = new RalsaDex.TableAMNKaSTra();
		
		public KASTRA_Pisz() {
			// Registration happens in the constructor, so reflect already holds every column
			// before Provide returns the instance.
			RegisterFields();
		}
		
		/// <summary>
		/// The usual path: Provide calls this so the grandparent key values are reachable when
		/// DataInitialize runs.
		/// </summary>
		public KASTRA_Pisz(KASTRA_KOP parentControl) {
			parent=parentControl;
			RegisterFields();
		}
		
		/// <summary>
		/// Each table column appears in four places that follow one sequence. They are the Register
		/// calls here, the SetFields list in InitDatabase, the Read calls in DataInitialize, and
		/// the default assignments in its no-match branch. A column added to only some of them is
		/// registered, loaded or defaulted inconsistently.
		/// </summary>
		private void RegisterFields() {
			// Created before any Register call because every call below receives it.
			reflect = new FieldStack(this, false);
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
			tableAMNKaSTraLink0.RegisterNrProgNapr(reflect);
			tableAMNKaSTraLink0.RegisterPuste111(reflect);
			tableAMNKaSTraLink0.RegisterZmianaZLpNa_D(reflect);
			tableAMNKaSTraLink0.RegisterPuste113(reflect);
			tableAMNKaSTraLink0.RegisterPusste114(reflect);
			tableAMNKaSTraLink0.RegisterAmPodRozOgRR(reflect);
			tableAMNKaSTraLink0.RegisterAmPodRozOgMM(reflect);
		}
		
		/// <summary>
		/// Clears the buffer's change tracking. RowLoadData calls it right after loading or
		/// defaulting, so only later edits, such as those made by the Przepisz task, count as
		/// changes.
		/// </summary>
		private void ResetDirty() {
			tableAMNKaSTraLink0.ResetDirty();
		}
		
		/// <summary>
		/// Factory that does exactly what the parent-taking constructor does.
		/// </summary>
		public static KASTRA_Pisz Provide( KASTRA_KOP parentControl ) {
			return new KASTRA_Pisz( parentControl );
		}
		
		/* ROW INITIALIZATION */
		
		private void RowInitialize() {
			// Starts a fresh Przepisz bound to this instance after the row has been loaded. The
			// task therefore sees either the stored values or the defaults, and Run writes the
			// buffer only after it returns.
			TaskPrzepisz = Przepisz.Provide( this );
			TaskPrzepisz.Run();
		}
		
		/* PRIVATE INIT */
		
		private void InitDatabase() {
			/* initialize database component */
			tableAMNKaSTraLink0.SetFields("Rok,Miesiac,KRST,NrInw,DSP,SyRodzWNP,Nazwa,SyZak,SyStan,SyMod,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNskup,BlokadaBil,BlokadaPod,Sezon,OdpisBil,OdpisPod,WPBORR,WPPrzychRR,WPRozOgRR,WPRozCzRR,WPBrutto,UmBORR,UmPrzychRR,UmRozOgRR,UmRozCzRR,UmBiezRR,UmKorRR,UmNarast,WPBOMM,WPPrzychMM,WPRozOgMM,WPRozCzMM,UmBOMM,UmPrzychMM,UmRozOgMM,UmRozCzMM,UmBiezMM,UmKorMM,AmBilBORR,AmBilBiezRR,AmBilKorRR,AmBilRozCzRR,AmPodBORR,AmPodBiezRR,AmPodKorRR,AmPodRozCzRR,AmBilBOMM,AmBilBiezMM,AmBilKorMM,AmBilRozCzMM,AmPodBOMM,AmPodBiezMM,AmPodKorMM,AmPodRozCzMM,AmNKUPRR,AmNKUPMM,AmBilNarast,AmPodNarast,DotacNKUPNarast,DotacNKUPRR,DotacNKUPMM,DotacNRozCzRR,DotacNRozCzMM,UlgaInwNarast,UlgaInwRR,UlgaInwMM,UlgaInwRozCzRR,UlgaInwRozCzMM,SyRoMaj,SyGrRoMaj,SyGoWy,SyRodzDz,SumaIloCzSkl,SyGrWNP,SyDost,SyDotacji,WskRozchCa,WskPrzerzutu,WskLaczenia,WskPodzialu,WspPrzeceny,WskZmianKRST,WskModerniz,WskDokOper,WskWNP,WskModOpis,DzZakup,DzPrzych,DzRozch,DzEkspl,RokProd,MiesProd,NrFabr,IloCzSkl,SyTyp,IloKontMPK,Komentarz,NrProgNapr,Puste111,ZmianaZLpNa_D,Puste113,Pusste114,AmPodRozOgRR,AmPodRozOgMM");
			// SetFields names the columns first, and CreateTable follows it, so the table is built
			// from that list.
			tableAMNKaSTraLink0.CreateTable();
			// The filter uses only the Min parameters, so it selects the rows whose four key
			// columns equal the values that DataInitialize supplies.
			tableAMNKaSTraLink0.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			// The order comes from the table's key 1. DataInitialize then takes whichever row
			// comes first in that order.
			tableAMNKaSTraLink0.SetOrder(tableAMNKaSTraLink0.GetKey(1, true));
			// The source is kept for DataInitialize, which sets its query parameters and re-reads
			// it on each row load.
			DataSource0tableAMNKaSTra = tableAMNKaSTraLink0.GetSource();
		}
		
		/* MODULE RUNTIME */
		
		public virtual void Run() {
			// The control is stored in the field before InitDatabase and the loop run, because
			// RowLoadData and the Przepisz task read it through this instance.
			ExecutionControl executionControl1 = new ExecutionControl('M', true, true, true, true);
			executionControl = executionControl1;
			// The control stays on FormStack.Stack for the whole loop and for Terminate, and is
			// removed after them.
			FormStack.Stack.Add(executionControl1);
			InitDatabase();
			// The loop ends as soon as RowLoadData returns false. For example, if CurrentDataRow
			// starts at -1, RowLoadData(0) loads the row, sets CurrentDataRow to 0 and returns
			// true, so the body runs. RowLoadData(1) then finds 0, not -1, and returns false. The
			// body therefore runs once, unless something resets CurrentDataRow to -1 in between.
			for (int _ = 0; RowLoadData(_); _++) {
				RowInitialize();
				// All four mode checks call the same Write. The row is written whichever of these
				// modes the control reports, and once for each check that is true.
				if (executionControl1.IsCreateMode) {
					tableAMNKaSTraLink0.Write();
				}
				
				if (executionControl1.IsUpdateMode) {
					tableAMNKaSTraLink0.Write();
				}
				
				if (executionControl1.IsSelectMode) {
					tableAMNKaSTraLink0.Write();
				}
				
				if (executionControl1.IsDeleteMode) {
					tableAMNKaSTraLink0.Write();
				}
				
				// Called after the write, once per processed row.
				executionControl1.ApplicationEvents();
			}
			// Terminate runs before the control is taken off FormStack.Stack, so the Przepisz task
			// can still find it while shutting down.
			Terminate();
			FormStack.Stack.Remove(executionControl1);
		}
		
		/// <summary>
		/// Only the last Przepisz task created is terminated. Nothing happens if RowInitialize
		/// never ran.
		/// </summary>
		public virtual void Terminate() {
			if (TaskPrzepisz != null) {
				TaskPrzepisz.Terminate();
			}
		}
		
		/// <summary>
		/// Forwards only to the current Przepisz task and does nothing when there is none.
		/// </summary>
		public virtual void CloseForm() {
			if (TaskPrzepisz != null) {
				TaskPrzepisz.CloseForm();
			}
		}
		
		/// <summary>
		/// Loads data only when CurrentDataRow is -1, and records RowNumber as the current row.
		/// Because DataInitialize always returns true, the first branch always reports true. A
		/// second call returns false until CurrentDataRow is -1 again.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			// Keys stay disabled while the row is read or defaulted. Each of the three return
			// paths re-enables them.
			executionControl.DisableKeys = true;
			if (executionControl.CurrentDataRow == -1) {
				// The current row is recorded after DataInitialize, so a row that fails while
				// loading is not marked as loaded.
				bool result = DataInitialize(RowNumber);
				executionControl.CurrentDataRow = RowNumber;
				if (result) {
					// Both outcomes clear change tracking, so values that came from loading or
					// defaulting are not counted as edits.
					ResetDirty();
					executionControl.DisableKeys = false;
					return true;
				} else {
					ResetDirty();
					executionControl.DisableKeys = false;
					return false;
				}
			} else {
				// No load happens here. Returning false is what stops the loop in Run.
				executionControl.DisableKeys = false;
				return false;
			}
		}
		
		/* ROW DATA INITIALIZATION */
		
		bool DataInitialize(int RowNumber) {
			// Clears the identity taken from any earlier read before a new lookup.
			tableAMNKaSTraLink0.ResetIdentity();
			if (DataSource0tableAMNKaSTra != null) {/* initialize database access */
				// Each key value is converted to decimal for the Prepare call. Rok, Miesiac and
				// KRST come from the grandparent's fields, and NrInw comes from its S_Indeks. The
				// Min and Max parameter pairs receive identical values.
				DataSource0tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink0.PrepareRok((decimal)parent.parent.tablePrzekazywanieLink13.Rok.Rok));
				DataSource0tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink0.PrepareRok((decimal)parent.parent.tablePrzekazywanieLink13.Rok.Rok));
				DataSource0tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink0.PrepareMiesiac((decimal)parent.parent.tablePrzekazywanieLink13.Mc.Miesiac));
				DataSource0tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink0.PrepareMiesiac((decimal)parent.parent.tablePrzekazywanieLink13.Mc.Miesiac));
				DataSource0tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink0.PrepareKRST((decimal)parent.parent.v_KRST.KRST));
				DataSource0tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink0.PrepareKRST((decimal)parent.parent.v_KRST.KRST));
				DataSource0tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink0.PrepareNrInw(parent.parent.v_NrInw.S_Indeks));
				DataSource0tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink0.PrepareNrInw(parent.parent.v_NrInw.S_Indeks));
				// Reloads the source so that the parameters just added take effect before HasRow
				// is checked.
				DataSource0tableAMNKaSTra.ReinitSource();
			}
			if (DataSource0tableAMNKaSTra != null /* check for data availability */) {
				// Only row 0 is used. If the key columns matched several rows, the first one in
				// key 1 order is loaded and the rest are ignored.
				if (DataSource0tableAMNKaSTra.HasRow(0)) {
					System.Data.DataRowView r = DataSource0tableAMNKaSTra.ReadRow(0);
					// The identity is read along with the columns, so the record keeps it when the
					// buffer is written back later.
					tableAMNKaSTraLink0.ReadIdentity(r);
					tableAMNKaSTraLink0.ReadRok(r);
					tableAMNKaSTraLink0.ReadMiesiac(r);
					tableAMNKaSTraLink0.ReadKRST(r);
					tableAMNKaSTraLink0.ReadNrInw(r);
					tableAMNKaSTraLink0.ReadDSP(r);
					tableAMNKaSTraLink0.ReadSyRodzWNP(r);
					tableAMNKaSTraLink0.ReadNazwa(r);
					tableAMNKaSTraLink0.ReadSyZak(r);
					tableAMNKaSTraLink0.ReadSyStan(r);
					tableAMNKaSTraLink0.ReadSyMod(r);
					tableAMNKaSTraLink0.ReadLiczUmAm(r);
					tableAMNKaSTraLink0.ReadRachBilPod(r);
					tableAMNKaSTraLink0.ReadMetodaBil(r);
					tableAMNKaSTraLink0.ReadMetodaPod(r);
					tableAMNKaSTraLink0.ReadStopaUstBil(r);
					tableAMNKaSTraLink0.ReadStopaUstPod(r);
					tableAMNKaSTraLink0.ReadStopaBil(r);
					tableAMNKaSTraLink0.ReadStopaPod(r);
					tableAMNKaSTraLink0.ReadWspPodwBil(r);
					tableAMNKaSTraLink0.ReadWspPodwPod(r);
					tableAMNKaSTraLink0.ReadWspSkupNskup(r);
					tableAMNKaSTraLink0.ReadBlokadaBil(r);
					tableAMNKaSTraLink0.ReadBlokadaPod(r);
					tableAMNKaSTraLink0.ReadSezon(r);
					tableAMNKaSTraLink0.ReadOdpisBil(r);
					tableAMNKaSTraLink0.ReadOdpisPod(r);
					tableAMNKaSTraLink0.ReadWPBORR(r);
					tableAMNKaSTraLink0.ReadWPPrzychRR(r);
					tableAMNKaSTraLink0.ReadWPRozOgRR(r);
					tableAMNKaSTraLink0.ReadWPRozCzRR(r);
					tableAMNKaSTraLink0.ReadWPBrutto(r);
					tableAMNKaSTraLink0.ReadUmBORR(r);
					tableAMNKaSTraLink0.ReadUmPrzychRR(r);
					tableAMNKaSTraLink0.ReadUmRozOgRR(r);
					tableAMNKaSTraLink0.ReadUmRozCzRR(r);
					tableAMNKaSTraLink0.ReadUmBiezRR(r);
					tableAMNKaSTraLink0.ReadUmKorRR(r);
					tableAMNKaSTraLink0.ReadUmNarast(r);
					tableAMNKaSTraLink0.ReadWPBOMM(r);
					tableAMNKaSTraLink0.ReadWPPrzychMM(r);
					tableAMNKaSTraLink0.ReadWPRozOgMM(r);
					tableAMNKaSTraLink0.ReadWPRozCzMM(r);
					tableAMNKaSTraLink0.ReadUmBOMM(r);
					tableAMNKaSTraLink0.ReadUmPrzychMM(r);
					tableAMNKaSTraLink0.ReadUmRozOgMM(r);
					tableAMNKaSTraLink0.ReadUmRozCzMM(r);
					tableAMNKaSTraLink0.ReadUmBiezMM(r);
					tableAMNKaSTraLink0.ReadUmKorMM(r);
					tableAMNKaSTraLink0.ReadAmBilBORR(r);
					tableAMNKaSTraLink0.ReadAmBilBiezRR(r);
					tableAMNKaSTraLink0.ReadAmBilKorRR(r);
					tableAMNKaSTraLink0.ReadAmBilRozCzRR(r);
					tableAMNKaSTraLink0.ReadAmPodBORR(r);
					tableAMNKaSTraLink0.ReadAmPodBiezRR(r);
					tableAMNKaSTraLink0.ReadAmPodKorRR(r);
					tableAMNKaSTraLink0.ReadAmPodRozCzRR(r);
					tableAMNKaSTraLink0.ReadAmBilBOMM(r);
					tableAMNKaSTraLink0.ReadAmBilBiezMM(r);
					tableAMNKaSTraLink0.ReadAmBilKorMM(r);
					tableAMNKaSTraLink0.ReadAmBilRozCzMM(r);
					tableAMNKaSTraLink0.ReadAmPodBOMM(r);
					tableAMNKaSTraLink0.ReadAmPodBiezMM(r);
					tableAMNKaSTraLink0.ReadAmPodKorMM(r);
					tableAMNKaSTraLink0.ReadAmPodRozCzMM(r);
					tableAMNKaSTraLink0.ReadAmNKUPRR(r);
					tableAMNKaSTraLink0.ReadAmNKUPMM(r);
					tableAMNKaSTraLink0.ReadAmBilNarast(r);
					tableAMNKaSTraLink0.ReadAmPodNarast(r);
					tableAMNKaSTraLink0.ReadDotacNKUPNarast(r);
					tableAMNKaSTraLink0.ReadDotacNKUPRR(r);
					tableAMNKaSTraLink0.ReadDotacNKUPMM(r);
					tableAMNKaSTraLink0.ReadDotacNRozCzRR(r);
					tableAMNKaSTraLink0.ReadDotacNRozCzMM(r);
					tableAMNKaSTraLink0.ReadUlgaInwNarast(r);
					tableAMNKaSTraLink0.ReadUlgaInwRR(r);
					tableAMNKaSTraLink0.ReadUlgaInwMM(r);
					tableAMNKaSTraLink0.ReadUlgaInwRozCzRR(r);
					tableAMNKaSTraLink0.ReadUlgaInwRozCzMM(r);
					tableAMNKaSTraLink0.ReadSyRoMaj(r);
					tableAMNKaSTraLink0.ReadSyGrRoMaj(r);
					tableAMNKaSTraLink0.ReadSyGoWy(r);
					tableAMNKaSTraLink0.ReadSyRodzDz(r);
					tableAMNKaSTraLink0.ReadSumaIloCzSkl(r);
					tableAMNKaSTraLink0.ReadSyGrWNP(r);
					tableAMNKaSTraLink0.ReadSyDost(r);
					tableAMNKaSTraLink0.ReadSyDotacji(r);
					tableAMNKaSTraLink0.ReadWskRozchCa(r);
					tableAMNKaSTraLink0.ReadWskPrzerzutu(r);
					tableAMNKaSTraLink0.ReadWskLaczenia(r);
					tableAMNKaSTraLink0.ReadWskPodzialu(r);
					tableAMNKaSTraLink0.ReadWspPrzeceny(r);
					tableAMNKaSTraLink0.ReadWskZmianKRST(r);
					tableAMNKaSTraLink0.ReadWskModerniz(r);
					tableAMNKaSTraLink0.ReadWskDokOper(r);
					tableAMNKaSTraLink0.ReadWskWNP(r);
					tableAMNKaSTraLink0.ReadWskModOpis(r);
					tableAMNKaSTraLink0.ReadDzZakup(r);
					tableAMNKaSTraLink0.ReadDzPrzych(r);
					tableAMNKaSTraLink0.ReadDzRozch(r);
					tableAMNKaSTraLink0.ReadDzEkspl(r);
					tableAMNKaSTraLink0.ReadRokProd(r);
					tableAMNKaSTraLink0.ReadMiesProd(r);
					tableAMNKaSTraLink0.ReadNrFabr(r);
					tableAMNKaSTraLink0.ReadIloCzSkl(r);
					tableAMNKaSTraLink0.ReadSyTyp(r);
					tableAMNKaSTraLink0.ReadIloKontMPK(r);
					tableAMNKaSTraLink0.ReadKomentarz(r);
					tableAMNKaSTraLink0.ReadNrProgNapr(r);
					tableAMNKaSTraLink0.ReadPuste111(r);
					tableAMNKaSTraLink0.ReadZmianaZLpNa_D(r);
					tableAMNKaSTraLink0.ReadPuste113(r);
					tableAMNKaSTraLink0.ReadPusste114(r);
					tableAMNKaSTraLink0.ReadAmPodRozOgRR(r);
					tableAMNKaSTraLink0.ReadAmPodRozOgMM(r);
				} else {
					// With no match, the identity is cleared again so that the buffer holds no
					// identity from the lookup. The four key columns are then copied from the
					// grandparent values, cast to long where numeric, so a write targets the same
					// keys that were searched for.
					tableAMNKaSTraLink0.ResetIdentity();
					tableAMNKaSTraLink0.Rok = (long)parent.parent.tablePrzekazywanieLink13.Rok.Rok;
					tableAMNKaSTraLink0.Miesiac = (long)parent.parent.tablePrzekazywanieLink13.Mc.Miesiac;
					tableAMNKaSTraLink0.KRST = (long)parent.parent.v_KRST.KRST;
					tableAMNKaSTraLink0.NrInw = parent.parent.v_NrInw.S_Indeks;
					// Every other column gets a type default: an empty string for text, 0 for
					// numbers, false for flags, and Dates.InitialDate for the date columns. For
					// example, StopaBil becomes 0 and Sezon becomes false.
					tableAMNKaSTraLink0.DSP = "";
					tableAMNKaSTraLink0.SyRodzWNP = "";
					tableAMNKaSTraLink0.Nazwa = "";
					tableAMNKaSTraLink0.SyZak = 0;
					tableAMNKaSTraLink0.SyStan = 0;
					tableAMNKaSTraLink0.SyMod = 0;
					tableAMNKaSTraLink0.LiczUmAm = "";
					tableAMNKaSTraLink0.RachBilPod = "";
					tableAMNKaSTraLink0.MetodaBil = "";
					tableAMNKaSTraLink0.MetodaPod = "";
					tableAMNKaSTraLink0.StopaUstBil = false;
					tableAMNKaSTraLink0.StopaUstPod = false;
					tableAMNKaSTraLink0.StopaBil = 0;
					tableAMNKaSTraLink0.StopaPod = 0;
					tableAMNKaSTraLink0.WspPodwBil = 0;
					tableAMNKaSTraLink0.WspPodwPod = 0;
					tableAMNKaSTraLink0.WspSkupNskup = 0;
					tableAMNKaSTraLink0.BlokadaBil = false;
					tableAMNKaSTraLink0.BlokadaPod = false;
					tableAMNKaSTraLink0.Sezon = false;
					tableAMNKaSTraLink0.OdpisBil = 0;
					tableAMNKaSTraLink0.OdpisPod = 0;
					tableAMNKaSTraLink0.WPBORR = 0;
					tableAMNKaSTraLink0.WPPrzychRR = 0;
					tableAMNKaSTraLink0.WPRozOgRR = 0;
					tableAMNKaSTraLink0.WPRozCzRR = 0;
					tableAMNKaSTraLink0.WPBrutto = 0;
					tableAMNKaSTraLink0.UmBORR = 0;
					tableAMNKaSTraLink0.UmPrzychRR = 0;
					tableAMNKaSTraLink0.UmRozOgRR = 0;
					tableAMNKaSTraLink0.UmRozCzRR = 0;
					tableAMNKaSTraLink0.UmBiezRR = 0;
					tableAMNKaSTraLink0.UmKorRR = 0;
					tableAMNKaSTraLink0.UmNarast = 0;
					tableAMNKaSTraLink0.WPBOMM = 0;
					tableAMNKaSTraLink0.WPPrzychMM = 0;
					tableAMNKaSTraLink0.WPRozOgMM = 0;
					tableAMNKaSTraLink0.WPRozCzMM = 0;
					tableAMNKaSTraLink0.UmBOMM = 0;
					tableAMNKaSTraLink0.UmPrzychMM = 0;
					tableAMNKaSTraLink0.UmRozOgMM = 0;
					tableAMNKaSTraLink0.UmRozCzMM = 0;
					tableAMNKaSTraLink0.UmBiezMM = 0;
					tableAMNKaSTraLink0.UmKorMM = 0;
					tableAMNKaSTraLink0.AmBilBORR = 0;
					tableAMNKaSTraLink0.AmBilBiezRR = 0;
					tableAMNKaSTraLink0.AmBilKorRR = 0;
					tableAMNKaSTraLink0.AmBilRozCzRR = 0;
					tableAMNKaSTraLink0.AmPodBORR = 0;
					tableAMNKaSTraLink0.AmPodBiezRR = 0;
					tableAMNKaSTraLink0.AmPodKorRR = 0;
					tableAMNKaSTraLink0.AmPodRozCzRR = 0;
					tableAMNKaSTraLink0.AmBilBOMM = 0;
					tableAMNKaSTraLink0.AmBilBiezMM = 0;
					tableAMNKaSTraLink0.AmBilKorMM = 0;
					tableAMNKaSTraLink0.AmBilRozCzMM = 0;
					tableAMNKaSTraLink0.AmPodBOMM = 0;
					tableAMNKaSTraLink0.AmPodBiezMM = 0;
					tableAMNKaSTraLink0.AmPodKorMM = 0;
					tableAMNKaSTraLink0.AmPodRozCzMM = 0;
					tableAMNKaSTraLink0.AmNKUPRR = 0;
					tableAMNKaSTraLink0.AmNKUPMM = 0;
					tableAMNKaSTraLink0.AmBilNarast = 0;
					tableAMNKaSTraLink0.AmPodNarast = 0;
					tableAMNKaSTraLink0.DotacNKUPNarast = 0;
					tableAMNKaSTraLink0.DotacNKUPRR = 0;
					tableAMNKaSTraLink0.DotacNKUPMM = 0;
					tableAMNKaSTraLink0.DotacNRozCzRR = 0;
					tableAMNKaSTraLink0.DotacNRozCzMM = 0;
					tableAMNKaSTraLink0.UlgaInwNarast = 0;
					tableAMNKaSTraLink0.UlgaInwRR = 0;
					tableAMNKaSTraLink0.UlgaInwMM = 0;
					tableAMNKaSTraLink0.UlgaInwRozCzRR = 0;
					tableAMNKaSTraLink0.UlgaInwRozCzMM = 0;
					tableAMNKaSTraLink0.SyRoMaj = "";
					tableAMNKaSTraLink0.SyGrRoMaj = "";
					tableAMNKaSTraLink0.SyGoWy = "";
					tableAMNKaSTraLink0.SyRodzDz = "";
					tableAMNKaSTraLink0.SumaIloCzSkl = "";
					tableAMNKaSTraLink0.SyGrWNP = "";
					tableAMNKaSTraLink0.SyDost = 0;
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
					// The date columns use Dates.InitialDate rather than a value derived from the
					// key.
					tableAMNKaSTraLink0.DzZakup = Dates.InitialDate;
					tableAMNKaSTraLink0.DzPrzych = Dates.InitialDate;
					tableAMNKaSTraLink0.DzRozch = Dates.InitialDate;
					tableAMNKaSTraLink0.DzEkspl = Dates.InitialDate;
					tableAMNKaSTraLink0.RokProd = 0;
					tableAMNKaSTraLink0.MiesProd = 0;
					tableAMNKaSTraLink0.NrFabr = "";
					tableAMNKaSTraLink0.IloCzSkl = 0;
					tableAMNKaSTraLink0.SyTyp = "";
					tableAMNKaSTraLink0.IloKontMPK = 0;
					tableAMNKaSTraLink0.Komentarz = "";
					tableAMNKaSTraLink0.NrProgNapr = 0;
					tableAMNKaSTraLink0.Puste111 = 0;
					tableAMNKaSTraLink0.ZmianaZLpNa_D = false;
					tableAMNKaSTraLink0.Puste113 = false;
					tableAMNKaSTraLink0.Pusste114 = "";
					tableAMNKaSTraLink0.AmPodRozOgRR = 0;
					tableAMNKaSTraLink0.AmPodRozOgMM = 0;
				}
			}
			// Returns true on every path, including a missing data source and an empty lookup.
			// RowLoadData therefore reports success for the first row whether or not a record was
			// found.
			return true;
		}
		
		/// <summary>
		/// Gives the key to the Przepisz task when one exists. The task's result is discarded, and
		/// this method always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			if (TaskPrzepisz != null) {
				TaskPrzepisz.ProcessKeys(sendKeyBack);
			}
			return false;
		}
		
		#endregion
		
		
	}
}
