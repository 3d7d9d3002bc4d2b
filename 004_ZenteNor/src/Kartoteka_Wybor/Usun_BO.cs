/*
 * Loads the tableAMNKaSTra record that matches the parent program's Rok, Miesiac and KRST values,
 * and optionally its NrInw, then runs a Przpisz child task on it and inserts, updates or deletes
 * it according to the execution mode. Run drives the whole flow: it creates the ExecutionControl
 * and pushes it on FormStack, then calls InitDatabase to set the columns, filter, order and query
 * values. It then loops through RowLoadData, RowInitialize, the mode-driven writes and
 * ApplicationEvents, and finally terminates the child task and pops the control. The table object,
 * the ExecutionControl and the current child task are shared by these methods, so executionControl
 * must exist before any row method is called, and Run is what creates it.
 */
namespace ZenteNor.Kartoteka_Wybor {
	using System;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using System.Data;
	using KMPRuntime.Attribute;
	using KMPRuntime.Database;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using RalsaDex;
	public class Usun_BO {
		/// <summary>
		/// Built by the field initializer, so it already exists when either constructor calls
		/// RegisterFields; this one instance carries the current record's values through loading,
		/// the child task and the writes.
		/// </summary>
		public RalsaDex.TableAMNKaSTra tableAMNKaSTra = new RalsaDex.TableAMNKaSTra();
		/// <summary>
		/// Null until Run creates it; InitDatabase, RowLoadData and DataInitialize all dereference
		/// it, so they only work once Run has started.
		/// </summary>
		public KMPRuntime.Flow.ExecutionControl executionControl;
		/// <summary>
		/// Field registry created in RegisterFields over this object; every column of
		/// tableAMNKaSTra is registered into it.
		/// </summary>
		public KMPRuntime.Lang.FieldStack reflect;
		/// <summary>
		/// Supplies v_Rok, v_Mc, v_KRST and v_NrInw, which InitDatabase turns into query values;
		/// the parameterless constructor leaves it null.
		/// </summary>
		[KMPRuntime.Attribute.ParentProgram( false, true)]
		public ZenteNor.Kartoteka_Wybor.Kartoteka_Wybor parent;
		/// <summary>
		/// Result of GetSource; when it is null, no query values are added and DataInitialize
		/// reports no row outside create mode.
		/// </summary>
		public KMPRuntime.Database.DataEngine DataSourcetableAMNKaSTra;
		/// <summary>
		/// Child task for the current row; RowInitialize replaces it each time, and Terminate,
		/// CloseForm and ProcessKeys forward only to the latest one.
		/// </summary>
		public ZenteNor.Kartoteka_Wybor.Przpisz TaskPrzpisz;
		// [DUMMY CONSTRUCTOR]
		public Usun_BO() {
			// parent stays null here, while InitDatabase reads parent's v_ fields whenever a data
			// source is returned.
			this.RegisterFields();
		}
		// [NORMAL CONSTRUCTOR]
		public Usun_BO(ZenteNor.Kartoteka_Wybor.Kartoteka_Wybor parentControl) {
			this.parent = parentControl;
			this.RegisterFields();
		}
		/// <summary>
		/// Creates a fresh FieldStack and registers each column in the same order used by SetFields
		/// and DataInitialize; both constructors call it, so reflect is set on every constructed
		/// instance.
		/// </summary>
		private void RegisterFields() {
			this.reflect = new FieldStack(this, false);
			tableAMNKaSTra.RegisterRok(this.reflect);
			tableAMNKaSTra.RegisterMiesiac(this.reflect);
			tableAMNKaSTra.RegisterKRST(this.reflect);
			tableAMNKaSTra.RegisterNrInw(this.reflect);
			tableAMNKaSTra.RegisterDSP(this.reflect);
			tableAMNKaSTra.RegisterSyRodzWNP(this.reflect);
			tableAMNKaSTra.RegisterNazwa(this.reflect);
			tableAMNKaSTra.RegisterSyZak(this.reflect);
			tableAMNKaSTra.RegisterSyStan(this.reflect);
			tableAMNKaSTra.RegisterSyMod(this.reflect);
			tableAMNKaSTra.RegisterLiczUmAm(this.reflect);
			tableAMNKaSTra.RegisterRachBilPod(this.reflect);
			tableAMNKaSTra.RegisterMetodaBil(this.reflect);
			tableAMNKaSTra.RegisterMetodaPod(this.reflect);
			tableAMNKaSTra.RegisterStopaUstBil(this.reflect);
			tableAMNKaSTra.RegisterStopaUstPod(this.reflect);
			tableAMNKaSTra.RegisterStopaBil(this.reflect);
			tableAMNKaSTra.RegisterStopaPod(this.reflect);
			tableAMNKaSTra.RegisterWspPodwBil(this.reflect);
			tableAMNKaSTra.RegisterWspPodwPod(this.reflect);
			tableAMNKaSTra.RegisterWspSkupNskup(this.reflect);
			tableAMNKaSTra.RegisterBlokadaBil(this.reflect);
			tableAMNKaSTra.RegisterBlokadaPod(this.reflect);
			tableAMNKaSTra.RegisterSezon(this.reflect);
			tableAMNKaSTra.RegisterOdpisBil(this.reflect);
			tableAMNKaSTra.RegisterOdpisPod(this.reflect);
			tableAMNKaSTra.RegisterWPBORR(this.reflect);
			tableAMNKaSTra.RegisterWPPrzychRR(this.reflect);
			tableAMNKaSTra.RegisterWPRozOgRR(this.reflect);
			tableAMNKaSTra.RegisterWPRozCzRR(this.reflect);
			tableAMNKaSTra.RegisterWPBrutto(this.reflect);
			tableAMNKaSTra.RegisterUmBORR(this.reflect);
			tableAMNKaSTra.RegisterUmPrzychRR(this.reflect);
			tableAMNKaSTra.RegisterUmRozOgRR(this.reflect);
			tableAMNKaSTra.RegisterUmRozCzRR(this.reflect);
			tableAMNKaSTra.RegisterUmBiezRR(this.reflect);
			tableAMNKaSTra.RegisterUmKorRR(this.reflect);
			tableAMNKaSTra.RegisterUmNarast(this.reflect);
			tableAMNKaSTra.RegisterWPBOMM(this.reflect);
			tableAMNKaSTra.RegisterWPPrzychMM(this.reflect);
			tableAMNKaSTra.RegisterWPRozOgMM(this.reflect);
			tableAMNKaSTra.RegisterWPRozCzMM(this.reflect);
			tableAMNKaSTra.RegisterUmBOMM(this.reflect);
			tableAMNKaSTra.RegisterUmPrzychMM(this.reflect);
			tableAMNKaSTra.RegisterUmRozOgMM(this.reflect);
			tableAMNKaSTra.RegisterUmRozCzMM(this.reflect);
			tableAMNKaSTra.RegisterUmBiezMM(this.reflect);
			tableAMNKaSTra.RegisterUmKorMM(this.reflect);
			tableAMNKaSTra.RegisterAmBilBORR(this.reflect);
			tableAMNKaSTra.RegisterAmBilBiezRR(this.reflect);
			tableAMNKaSTra.RegisterAmBilKorRR(this.reflect);
			tableAMNKaSTra.RegisterAmBilRozCzRR(this.reflect);
			tableAMNKaSTra.RegisterAmPodBORR(this.reflect);
			tableAMNKaSTra.RegisterAmPodBiezRR(this.reflect);
			tableAMNKaSTra.RegisterAmPodKorRR(this.reflect);
			tableAMNKaSTra.RegisterAmPodRozCzRR(this.reflect);
			tableAMNKaSTra.RegisterAmBilBOMM(this.reflect);
			tableAMNKaSTra.RegisterAmBilBiezMM(this.reflect);
			tableAMNKaSTra.RegisterAmBilKorMM(this.reflect);
			tableAMNKaSTra.RegisterAmBilRozCzMM(this.reflect);
			tableAMNKaSTra.RegisterAmPodBOMM(this.reflect);
			tableAMNKaSTra.RegisterAmPodBiezMM(this.reflect);
			tableAMNKaSTra.RegisterAmPodKorMM(this.reflect);
			tableAMNKaSTra.RegisterAmPodRozCzMM(this.reflect);
			tableAMNKaSTra.RegisterAmNKUPRR(this.reflect);
			tableAMNKaSTra.RegisterAmNKUPMM(this.reflect);
			tableAMNKaSTra.RegisterAmBilNarast(this.reflect);
			tableAMNKaSTra.RegisterAmPodNarast(this.reflect);
			tableAMNKaSTra.RegisterDotacNKUPNarast(this.reflect);
			tableAMNKaSTra.RegisterDotacNKUPRR(this.reflect);
			tableAMNKaSTra.RegisterDotacNKUPMM(this.reflect);
			tableAMNKaSTra.RegisterDotacNRozCzRR(this.reflect);
			tableAMNKaSTra.RegisterDotacNRozCzMM(this.reflect);
			tableAMNKaSTra.RegisterUlgaInwNarast(this.reflect);
			tableAMNKaSTra.RegisterUlgaInwRR(this.reflect);
			tableAMNKaSTra.RegisterUlgaInwMM(this.reflect);
			tableAMNKaSTra.RegisterUlgaInwRozCzRR(this.reflect);
			tableAMNKaSTra.RegisterUlgaInwRozCzMM(this.reflect);
			tableAMNKaSTra.RegisterSyRoMaj(this.reflect);
			tableAMNKaSTra.RegisterSyGrRoMaj(this.reflect);
			tableAMNKaSTra.RegisterSyGoWy(this.reflect);
			tableAMNKaSTra.RegisterSyRodzDz(this.reflect);
			tableAMNKaSTra.RegisterSumaIloCzSkl(this.reflect);
			tableAMNKaSTra.RegisterSyGrWNP(this.reflect);
			tableAMNKaSTra.RegisterSyDost(this.reflect);
			tableAMNKaSTra.RegisterSyDotacji(this.reflect);
			tableAMNKaSTra.RegisterWskRozchCa(this.reflect);
			tableAMNKaSTra.RegisterWskPrzerzutu(this.reflect);
			tableAMNKaSTra.RegisterWskLaczenia(this.reflect);
			tableAMNKaSTra.RegisterWskPodzialu(this.reflect);
			tableAMNKaSTra.RegisterWspPrzeceny(this.reflect);
			tableAMNKaSTra.RegisterWskZmianKRST(this.reflect);
			tableAMNKaSTra.RegisterWskModerniz(this.reflect);
			tableAMNKaSTra.RegisterWskDokOper(this.reflect);
			tableAMNKaSTra.RegisterWskWNP(this.reflect);
			tableAMNKaSTra.RegisterWskModOpis(this.reflect);
			tableAMNKaSTra.RegisterDzZakup(this.reflect);
			tableAMNKaSTra.RegisterDzPrzych(this.reflect);
			tableAMNKaSTra.RegisterDzRozch(this.reflect);
			tableAMNKaSTra.RegisterDzEkspl(this.reflect);
			tableAMNKaSTra.RegisterRokProd(this.reflect);
			tableAMNKaSTra.RegisterMiesProd(this.reflect);
			tableAMNKaSTra.RegisterNrFabr(this.reflect);
			tableAMNKaSTra.RegisterIloCzSkl(this.reflect);
			tableAMNKaSTra.RegisterSyTyp(this.reflect);
			tableAMNKaSTra.RegisterIloKontMPK(this.reflect);
			tableAMNKaSTra.RegisterKomentarz(this.reflect);
		}
		private void ResetDirty() {
			// Called by RowLoadData after each load, so values just read or defaulted start out
			// with a cleared dirty state.
			tableAMNKaSTra.ResetDirty();
		}
		// WHEN RUNNING AS TASK, THIS METHOD RECEIVES CONTROL INSTEAD OF CONSTRUCTOR
		public static ZenteNor.Kartoteka_Wybor.Usun_BO Provide(ZenteNor.Kartoteka_Wybor.Kartoteka_Wybor parentControl) {
			return new Usun_BO(parentControl);
		}
		private void RowInitialize() {
			// A new Przpisz is created for every row with this instance as its parent, and its Run
			// returns before Run performs the mode writes, so the record written holds whatever
			// values tableAMNKaSTra has after the child task.
			this.TaskPrzpisz = Przpisz.Provide(this);
			this.TaskPrzpisz.Run();
		}
		private void InitDatabase() {
			this.executionControl.RestoreCurrentMode();
			// This column list, the Register calls and the Read calls in DataInitialize follow the
			// same order; a column added to one of them needs matching entries in the other two.
			tableAMNKaSTra.SetFields("Rok,Miesiac,KRST,NrInw,DSP,SyRodzWNP,Nazwa,SyZak,SyStan,SyMod,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNskup,BlokadaBil,BlokadaPod,Sezon,OdpisBil,OdpisPod,WPBORR,WPPrzychRR,WPRozOgRR,WPRozCzRR,WPBrutto,UmBORR,UmPrzychRR,UmRozOgRR,UmRozCzRR,UmBiezRR,UmKorRR,UmNarast,WPBOMM,WPPrzychMM,WPRozOgMM,WPRozCzMM,UmBOMM,UmPrzychMM,UmRozOgMM,UmRozCzMM,UmBiezMM,UmKorMM,AmBilBORR,AmBilBiezRR,AmBilKorRR,AmBilRozCzRR,AmPodBORR,AmPodBiezRR,AmPodKorRR,AmPodRozCzRR,AmBilBOMM,AmBilBiezMM,AmBilKorMM,AmBilRozCzMM,AmPodBOMM,AmPodBiezMM,AmPodKorMM,AmPodRozCzMM,AmNKUPRR,AmNKUPMM,AmBilNarast,AmPodNarast,DotacNKUPNarast,DotacNKUPRR,DotacNKUPMM,DotacNRozCzRR,DotacNRozCzMM,UlgaInwNarast,UlgaInwRR,UlgaInwMM,UlgaInwRozCzRR,UlgaInwRozCzMM,SyRoMaj,SyGrRoMaj,SyGoWy,SyRodzDz,SumaIloCzSkl,SyGrWNP,SyDost,SyDotacji,WskRozchCa,WskPrzerzutu,WskLaczenia,WskPodzialu,WspPrzeceny,WskZmianKRST,WskModerniz,WskDokOper,WskWNP,WskModOpis,DzZakup,DzPrzych,DzRozch,DzEkspl,RokProd,MiesProd,NrFabr,IloCzSkl,SyTyp,IloKontMPK,Komentarz");
			tableAMNKaSTra.CreateTable();
			// Every row must match the Rok, Miesiac and KRST parameters; the NrInw test is skipped
			// when NrInwMinOption equals 1. Example: with MiesiacMin 3 and KRSTMin 5, only rows
			// with Miesiac 3 and KRST 5 (and the matching Rok) pass, further narrowed by NrInw
			// unless the option is 1.
			tableAMNKaSTra.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
			// A custom sort on the execution control wins; otherwise the order comes from the
			// table's key 1 via GetKey(1, true).
			tableAMNKaSTra.SetOrder(
				this.executionControl.IsCustomSort
					? this.executionControl.CustomSort
					: tableAMNKaSTra.GetKey(1, true)           );
			// The filter and order are set above, before the source is obtained and initialised.
			this.DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();
			// Without a source, no parameters are set and InitSource is not called; DataInitialize
			// then returns false in every mode except create.
			if (this.DataSourcetableAMNKaSTra != null) {
				// Min and Max are both taken from the same parent value, so each bound pair is a
				// single value; for example, v_Mc = 3 gives MiesiacMin = MiesiacMax = 3.
				this.DataSourcetableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTra.PrepareRok(this.parent.v_Rok));
				this.DataSourcetableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTra.PrepareRok(this.parent.v_Rok));
				this.DataSourcetableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTra.PrepareMiesiac(this.parent.v_Mc));
				this.DataSourcetableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTra.PrepareMiesiac(this.parent.v_Mc));
				this.DataSourcetableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTra.PrepareKRST(this.parent.v_KRST));
				this.DataSourcetableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTra.PrepareKRST(this.parent.v_KRST));
				// NrInw goes through AddOption rather than AddQuery, which matches the optional
				// NrInw term in the where filter.
				this.DataSourcetableAMNKaSTra.AddOption("NrInwMin", tableAMNKaSTra.PrepareNrInw(this.parent.v_NrInw));
				this.DataSourcetableAMNKaSTra.AddOption("NrInwMax", tableAMNKaSTra.PrepareNrInw(this.parent.v_NrInw));
				// Called only after all parameters have been added.
				this.DataSourcetableAMNKaSTra.InitSource();
			}
		}
		public virtual void Run() {
			// A new control is made on every Run and pushed onto FormStack before any table setup,
			// so code reaching FormStack during the run sees it.
			this.executionControl = new ExecutionControl('D', true, true, true, true);
			FormStack.Stack.Add(this.executionControl);
			this.InitDatabase();
			// RowLoadData returns false once CurrentDataRow is no longer -1, and it sets
			// CurrentDataRow on its first call. So if CurrentDataRow is -1 when Run starts, row 0
			// is loaded, the body runs once, and the call for row 1 ends the loop.
			for (int rowNo = 0; this.RowLoadData(rowNo); rowNo++) {
				this.RowInitialize();
				// The three checks are independent: if more than one mode flag is true, the writes
				// run in the order insert, update, delete on the same record.
				if (this.executionControl.IsCreateMode) {
					tableAMNKaSTra.Insert();
				}
				if (this.executionControl.IsUpdateMode) {
					tableAMNKaSTra.Update();
				}
				if (this.executionControl.IsDeleteMode) {
					tableAMNKaSTra.Delete();
				}
				// Runs once per processed row, after that row's writes.
				this.executionControl.ApplicationEvents();
			}
			// Terminates the child task before the control is taken off FormStack.
			this.Terminate();
			FormStack.Stack.Remove(this.executionControl);
		}
		public virtual void Terminate() {
			// TaskPrzpisz is still null if no row was loaded, because only RowInitialize sets it.
			if (this.TaskPrzpisz != null) {
				this.TaskPrzpisz.Terminate();
			}
		}
		public virtual void CloseForm() {
			if (this.TaskPrzpisz != null) {
				this.TaskPrzpisz.CloseForm();
			}
		}
		/// <summary>
		/// Returns true only when a row was placed in tableAMNKaSTra. DisableKeys is true for the
		/// duration of the call and set back to false on every return path. Trace: with
		/// CurrentDataRow -1 and RowNumber 0, DataInitialize fills the fields, CurrentDataRow
		/// becomes 0 and the call returns true; the next call sees 0 and returns false without
		/// reading.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			this.executionControl.DisableKeys = true;
			// Any recorded row, whether or not its load succeeded, stops further loading.
			if (this.executionControl.CurrentDataRow != -1) {
				if (true) {
					this.executionControl.DisableKeys = false;
					return false;
				}
			}
			bool rowInitOk = this.DataInitialize(RowNumber);
			// Set whether or not DataInitialize succeeded, so even a failed first load prevents
			// the next call from reading.
			this.executionControl.CurrentDataRow = RowNumber;
			if (rowInitOk) {
				// The dirty state is cleared on both the success and the failure path, so no
				// half-loaded values stay marked as changed.
				this.ResetDirty();
				this.executionControl.DisableKeys = false;
				return true;
			}
			this.ResetDirty();
			this.executionControl.DisableKeys = false;
			return false;
		}
		private bool DataInitialize(int RowNumber) {
			// Outside create mode the fields come from the data source row; in create mode they
			// are set to blank defaults and no source is needed.
			if (this.executionControl.IsCreateMode == false) {
				// Runs before either early return, so an identity from an earlier record is not
				// kept when no row is found.
				tableAMNKaSTra.ResetIdentity();
				// Returns false for a missing source or an out-of-range RowNumber; RowLoadData
				// then ends the loop.
				if (this.DataSourcetableAMNKaSTra == null) return false;
				if (this.DataSourcetableAMNKaSTra.HasRow(RowNumber) == false) return false;
				DataRowView SourceRow = this.DataSourcetableAMNKaSTra.ReadRow(RowNumber);
				// The row identity is read before the column values, from the same DataRowView.
				tableAMNKaSTra.ReadIdentity(SourceRow);
				tableAMNKaSTra.ReadRok(SourceRow);
				tableAMNKaSTra.ReadMiesiac(SourceRow);
				tableAMNKaSTra.ReadKRST(SourceRow);
				tableAMNKaSTra.ReadNrInw(SourceRow);
				tableAMNKaSTra.ReadDSP(SourceRow);
				tableAMNKaSTra.ReadSyRodzWNP(SourceRow);
				tableAMNKaSTra.ReadNazwa(SourceRow);
				tableAMNKaSTra.ReadSyZak(SourceRow);
				tableAMNKaSTra.ReadSyStan(SourceRow);
				tableAMNKaSTra.ReadSyMod(SourceRow);
				tableAMNKaSTra.ReadLiczUmAm(SourceRow);
				tableAMNKaSTra.ReadRachBilPod(SourceRow);
				tableAMNKaSTra.ReadMetodaBil(SourceRow);
				tableAMNKaSTra.ReadMetodaPod(SourceRow);
				tableAMNKaSTra.ReadStopaUstBil(SourceRow);
				tableAMNKaSTra.ReadStopaUstPod(SourceRow);
				tableAMNKaSTra.ReadStopaBil(SourceRow);
				tableAMNKaSTra.ReadStopaPod(SourceRow);
				tableAMNKaSTra.ReadWspPodwBil(SourceRow);
				tableAMNKaSTra.ReadWspPodwPod(SourceRow);
				tableAMNKaSTra.ReadWspSkupNskup(SourceRow);
				tableAMNKaSTra.ReadBlokadaBil(SourceRow);
				tableAMNKaSTra.ReadBlokadaPod(SourceRow);
				tableAMNKaSTra.ReadSezon(SourceRow);
				tableAMNKaSTra.ReadOdpisBil(SourceRow);
				tableAMNKaSTra.ReadOdpisPod(SourceRow);
				tableAMNKaSTra.ReadWPBORR(SourceRow);
				tableAMNKaSTra.ReadWPPrzychRR(SourceRow);
				tableAMNKaSTra.ReadWPRozOgRR(SourceRow);
				tableAMNKaSTra.ReadWPRozCzRR(SourceRow);
				tableAMNKaSTra.ReadWPBrutto(SourceRow);
				tableAMNKaSTra.ReadUmBORR(SourceRow);
				tableAMNKaSTra.ReadUmPrzychRR(SourceRow);
				tableAMNKaSTra.ReadUmRozOgRR(SourceRow);
				tableAMNKaSTra.ReadUmRozCzRR(SourceRow);
				tableAMNKaSTra.ReadUmBiezRR(SourceRow);
				tableAMNKaSTra.ReadUmKorRR(SourceRow);
				tableAMNKaSTra.ReadUmNarast(SourceRow);
				tableAMNKaSTra.ReadWPBOMM(SourceRow);
				tableAMNKaSTra.ReadWPPrzychMM(SourceRow);
				tableAMNKaSTra.ReadWPRozOgMM(SourceRow);
				tableAMNKaSTra.ReadWPRozCzMM(SourceRow);
				tableAMNKaSTra.ReadUmBOMM(SourceRow);
				tableAMNKaSTra.ReadUmPrzychMM(SourceRow);
				tableAMNKaSTra.ReadUmRozOgMM(SourceRow);
				tableAMNKaSTra.ReadUmRozCzMM(SourceRow);
				tableAMNKaSTra.ReadUmBiezMM(SourceRow);
				tableAMNKaSTra.ReadUmKorMM(SourceRow);
				tableAMNKaSTra.ReadAmBilBORR(SourceRow);
				tableAMNKaSTra.ReadAmBilBiezRR(SourceRow);
				tableAMNKaSTra.ReadAmBilKorRR(SourceRow);
				tableAMNKaSTra.ReadAmBilRozCzRR(SourceRow);
				tableAMNKaSTra.ReadAmPodBORR(SourceRow);
				tableAMNKaSTra.ReadAmPodBiezRR(SourceRow);
				tableAMNKaSTra.ReadAmPodKorRR(SourceRow);
				tableAMNKaSTra.ReadAmPodRozCzRR(SourceRow);
				tableAMNKaSTra.ReadAmBilBOMM(SourceRow);
				tableAMNKaSTra.ReadAmBilBiezMM(SourceRow);
				tableAMNKaSTra.ReadAmBilKorMM(SourceRow);
				tableAMNKaSTra.ReadAmBilRozCzMM(SourceRow);
				tableAMNKaSTra.ReadAmPodBOMM(SourceRow);
				tableAMNKaSTra.ReadAmPodBiezMM(SourceRow);
				tableAMNKaSTra.ReadAmPodKorMM(SourceRow);
				tableAMNKaSTra.ReadAmPodRozCzMM(SourceRow);
				tableAMNKaSTra.ReadAmNKUPRR(SourceRow);
				tableAMNKaSTra.ReadAmNKUPMM(SourceRow);
				tableAMNKaSTra.ReadAmBilNarast(SourceRow);
				tableAMNKaSTra.ReadAmPodNarast(SourceRow);
				tableAMNKaSTra.ReadDotacNKUPNarast(SourceRow);
				tableAMNKaSTra.ReadDotacNKUPRR(SourceRow);
				tableAMNKaSTra.ReadDotacNKUPMM(SourceRow);
				tableAMNKaSTra.ReadDotacNRozCzRR(SourceRow);
				tableAMNKaSTra.ReadDotacNRozCzMM(SourceRow);
				tableAMNKaSTra.ReadUlgaInwNarast(SourceRow);
				tableAMNKaSTra.ReadUlgaInwRR(SourceRow);
				tableAMNKaSTra.ReadUlgaInwMM(SourceRow);
				tableAMNKaSTra.ReadUlgaInwRozCzRR(SourceRow);
				tableAMNKaSTra.ReadUlgaInwRozCzMM(SourceRow);
				tableAMNKaSTra.ReadSyRoMaj(SourceRow);
				tableAMNKaSTra.ReadSyGrRoMaj(SourceRow);
				tableAMNKaSTra.ReadSyGoWy(SourceRow);
				tableAMNKaSTra.ReadSyRodzDz(SourceRow);
				tableAMNKaSTra.ReadSumaIloCzSkl(SourceRow);
				tableAMNKaSTra.ReadSyGrWNP(SourceRow);
				tableAMNKaSTra.ReadSyDost(SourceRow);
				tableAMNKaSTra.ReadSyDotacji(SourceRow);
				tableAMNKaSTra.ReadWskRozchCa(SourceRow);
				tableAMNKaSTra.ReadWskPrzerzutu(SourceRow);
				tableAMNKaSTra.ReadWskLaczenia(SourceRow);
				tableAMNKaSTra.ReadWskPodzialu(SourceRow);
				tableAMNKaSTra.ReadWspPrzeceny(SourceRow);
				tableAMNKaSTra.ReadWskZmianKRST(SourceRow);
				tableAMNKaSTra.ReadWskModerniz(SourceRow);
				tableAMNKaSTra.ReadWskDokOper(SourceRow);
				tableAMNKaSTra.ReadWskWNP(SourceRow);
				tableAMNKaSTra.ReadWskModOpis(SourceRow);
				tableAMNKaSTra.ReadDzZakup(SourceRow);
				tableAMNKaSTra.ReadDzPrzych(SourceRow);
				tableAMNKaSTra.ReadDzRozch(SourceRow);
				tableAMNKaSTra.ReadDzEkspl(SourceRow);
				tableAMNKaSTra.ReadRokProd(SourceRow);
				tableAMNKaSTra.ReadMiesProd(SourceRow);
				tableAMNKaSTra.ReadNrFabr(SourceRow);
				tableAMNKaSTra.ReadIloCzSkl(SourceRow);
				tableAMNKaSTra.ReadSyTyp(SourceRow);
				tableAMNKaSTra.ReadIloKontMPK(SourceRow);
				tableAMNKaSTra.ReadKomentarz(SourceRow);
			} else {
				// Create mode: every column gets a default, which is 0 for integers, 0.0M for
				// decimals, "" for strings, false for flags and Dates.InitialDate for dates, so
				// Insert writes a blank record.
				tableAMNKaSTra.ResetIdentity();
				tableAMNKaSTra.Rok = 0;
				tableAMNKaSTra.Miesiac = 0;
				tableAMNKaSTra.KRST = 0;
				tableAMNKaSTra.NrInw = "";
				tableAMNKaSTra.DSP = "";
				tableAMNKaSTra.SyRodzWNP = "";
				tableAMNKaSTra.Nazwa = "";
				tableAMNKaSTra.SyZak = 0;
				tableAMNKaSTra.SyStan = 0;
				tableAMNKaSTra.SyMod = 0;
				tableAMNKaSTra.LiczUmAm = "";
				tableAMNKaSTra.RachBilPod = "";
				tableAMNKaSTra.MetodaBil = "";
				tableAMNKaSTra.MetodaPod = "";
				tableAMNKaSTra.StopaUstBil = false;
				tableAMNKaSTra.StopaUstPod = false;
				tableAMNKaSTra.StopaBil = 0.0M;
				tableAMNKaSTra.StopaPod = 0.0M;
				tableAMNKaSTra.WspPodwBil = 0.0M;
				tableAMNKaSTra.WspPodwPod = 0.0M;
				tableAMNKaSTra.WspSkupNskup = 0.0M;
				tableAMNKaSTra.BlokadaBil = false;
				tableAMNKaSTra.BlokadaPod = false;
				tableAMNKaSTra.Sezon = false;
				tableAMNKaSTra.OdpisBil = 0.0M;
				tableAMNKaSTra.OdpisPod = 0.0M;
				tableAMNKaSTra.WPBORR = 0.0M;
				tableAMNKaSTra.WPPrzychRR = 0.0M;
				tableAMNKaSTra.WPRozOgRR = 0.0M;
				tableAMNKaSTra.WPRozCzRR = 0.0M;
				tableAMNKaSTra.WPBrutto = 0.0M;
				tableAMNKaSTra.UmBORR = 0.0M;
				tableAMNKaSTra.UmPrzychRR = 0.0M;
				tableAMNKaSTra.UmRozOgRR = 0.0M;
				tableAMNKaSTra.UmRozCzRR = 0.0M;
				tableAMNKaSTra.UmBiezRR = 0.0M;
				tableAMNKaSTra.UmKorRR = 0.0M;
				tableAMNKaSTra.UmNarast = 0.0M;
				tableAMNKaSTra.WPBOMM = 0.0M;
				tableAMNKaSTra.WPPrzychMM = 0.0M;
				tableAMNKaSTra.WPRozOgMM = 0.0M;
				tableAMNKaSTra.WPRozCzMM = 0.0M;
				tableAMNKaSTra.UmBOMM = 0.0M;
				tableAMNKaSTra.UmPrzychMM = 0.0M;
				tableAMNKaSTra.UmRozOgMM = 0.0M;
				tableAMNKaSTra.UmRozCzMM = 0.0M;
				tableAMNKaSTra.UmBiezMM = 0.0M;
				tableAMNKaSTra.UmKorMM = 0.0M;
				tableAMNKaSTra.AmBilBORR = 0.0M;
				tableAMNKaSTra.AmBilBiezRR = 0.0M;
				tableAMNKaSTra.AmBilKorRR = 0.0M;
				tableAMNKaSTra.AmBilRozCzRR = 0.0M;
				tableAMNKaSTra.AmPodBORR = 0.0M;
				tableAMNKaSTra.AmPodBiezRR = 0.0M;
				tableAMNKaSTra.AmPodKorRR = 0.0M;
				tableAMNKaSTra.AmPodRozCzRR = 0.0M;
				tableAMNKaSTra.AmBilBOMM = 0.0M;
				tableAMNKaSTra.AmBilBiezMM = 0.0M;
				tableAMNKaSTra.AmBilKorMM = 0.0M;
				tableAMNKaSTra.AmBilRozCzMM = 0.0M;
				tableAMNKaSTra.AmPodBOMM = 0.0M;
				tableAMNKaSTra.AmPodBiezMM = 0.0M;
				tableAMNKaSTra.AmPodKorMM = 0.0M;
				tableAMNKaSTra.AmPodRozCzMM = 0.0M;
				tableAMNKaSTra.AmNKUPRR = 0.0M;
				tableAMNKaSTra.AmNKUPMM = 0.0M;
				tableAMNKaSTra.AmBilNarast = 0.0M;
				tableAMNKaSTra.AmPodNarast = 0.0M;
				tableAMNKaSTra.DotacNKUPNarast = 0.0M;
				tableAMNKaSTra.DotacNKUPRR = 0.0M;
				tableAMNKaSTra.DotacNKUPMM = 0.0M;
				tableAMNKaSTra.DotacNRozCzRR = 0.0M;
				tableAMNKaSTra.DotacNRozCzMM = 0.0M;
				tableAMNKaSTra.UlgaInwNarast = 0.0M;
				tableAMNKaSTra.UlgaInwRR = 0.0M;
				tableAMNKaSTra.UlgaInwMM = 0.0M;
				tableAMNKaSTra.UlgaInwRozCzRR = 0.0M;
				tableAMNKaSTra.UlgaInwRozCzMM = 0.0M;
				tableAMNKaSTra.SyRoMaj = "";
				tableAMNKaSTra.SyGrRoMaj = "";
				tableAMNKaSTra.SyGoWy = "";
				tableAMNKaSTra.SyRodzDz = "";
				tableAMNKaSTra.SumaIloCzSkl = "";
				tableAMNKaSTra.SyGrWNP = "";
				tableAMNKaSTra.SyDost = 0;
				tableAMNKaSTra.SyDotacji = "";
				tableAMNKaSTra.WskRozchCa = false;
				tableAMNKaSTra.WskPrzerzutu = false;
				tableAMNKaSTra.WskLaczenia = false;
				tableAMNKaSTra.WskPodzialu = false;
				tableAMNKaSTra.WspPrzeceny = false;
				tableAMNKaSTra.WskZmianKRST = false;
				tableAMNKaSTra.WskModerniz = false;
				tableAMNKaSTra.WskDokOper = false;
				tableAMNKaSTra.WskWNP = false;
				tableAMNKaSTra.WskModOpis = false;
				tableAMNKaSTra.DzZakup = Dates.InitialDate;
				tableAMNKaSTra.DzPrzych = Dates.InitialDate;
				tableAMNKaSTra.DzRozch = Dates.InitialDate;
				tableAMNKaSTra.DzEkspl = Dates.InitialDate;
				tableAMNKaSTra.RokProd = 0;
				tableAMNKaSTra.MiesProd = 0;
				tableAMNKaSTra.NrFabr = "";
				tableAMNKaSTra.IloCzSkl = 0;
				tableAMNKaSTra.SyTyp = "";
				tableAMNKaSTra.IloKontMPK = 0;
				tableAMNKaSTra.Komentarz = "";
			}
			// Reached in create mode regardless of the data source, so a blank record is produced
			// even when no stored rows match.
			return true;
		}
		/// <summary>
		/// Forwards the key handling to the current child task, ignores its result and always
		/// returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			if (this.TaskPrzpisz != null) {
				this.TaskPrzpisz.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
