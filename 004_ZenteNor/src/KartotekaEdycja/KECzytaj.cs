/*
 * Loads one record from each of two tables, keyed by values held on the parent KartotekaEdycja
 * object, then derives a three-character GrNum code, runs a KEPrzepiszDoKop child task and copies
 * selected values back onto the parent. Run drives the sequence. It pushes an ExecutionControl
 * onto FormStack.Stack and calls InitDatabase to configure both queries. It then loops through
 * RowLoadData, which hands the fetching to DataInitialize, and RowInitialize, which does the
 * derivation and copy-back. The constructors register every table field with a FieldStack before
 * any of this runs, and Terminate, CloseForm and ProcessKeys only pass through to the child task
 * once it exists.
 */
namespace ZenteNor.KartotekaEdycja
{
	using global::System;
	using global::System.Data;
	
	using global::ZenteNor;
	using global::RalsaDex;
	using global::KMPRuntime.Database;
	using global::KMPRuntime.Flow;
	using global::KMPRuntime.Lang;
	
	/// <summary>
	/// Holds all working state in public fields, and RowInitialize passes this instance to
	/// KEPrzepiszDoKop.Provide, so the child task is handed both table buffers and the parent link.
	/// </summary>
	public class KECzytaj
	{
		/// <summary>
		/// Buffer for the first table. After DataInitialize its properties hold either row 0 of the
		/// query result or zero/empty defaults when nothing matched. RowInitialize reads UmBiezMM,
		/// UmKorMM, LiczUmAm and RachBilPod from it.
		/// </summary>
		public global::RalsaDex.TableAMNKaSTra tableAMNKaSTraLink0 = new global::RalsaDex.TableAMNKaSTra();
		/// <summary>
		/// Buffer for the KaOpis table, holding the six fields DataInitialize reads. GrNum is
		/// rewritten in RowInitialize, and its first two characters become the parent's two BMC
		/// flags.
		/// </summary>
		public global::RalsaDex.TableKaOpis tableKaOpisLink110 = new global::RalsaDex.TableKaOpis();
		
		/// <summary>
		/// Created anew on each Run and kept on FormStack.Stack only while Run is executing.
		/// RowLoadData uses its CurrentDataRow to end the row loop and sets its DisableKeys flag
		/// while loading.
		/// </summary>
		public global::KMPRuntime.Flow.ExecutionControl executionControl;
		
		/// <summary>
		/// Built in RegisterFields; every table field is registered with it in the constructor,
		/// before any query runs.
		/// </summary>
		public global::KMPRuntime.Lang.FieldStack reflect;
		
		/// <summary>
		/// Source of the PAR query keys and target of the V0_ values. It must be assigned before
		/// Run, because DataInitialize and RowInitialize dereference it without a null check.
		/// </summary>
		[global::KMPRuntime.Attribute.ParentProgram(false, true)]
		public global::ZenteNor.KartotekaEdycja.KartotekaEdycja parent;
		
		/// <summary>
		/// Null until InitDatabase assigns it. While null, DataInitialize neither queries nor fills
		/// this buffer, so the buffer keeps whatever values it already had apart from its identity.
		/// </summary>
		private global::KMPRuntime.Database.DataEngine DataSource0tableAMNKaSTra;
		
		/// <summary>
		/// Same null rule as the first data source. This one serves the KaOpis query, which is
		/// keyed on RokS, KRST and NrInw.
		/// </summary>
		private global::KMPRuntime.Database.DataEngine DataSource110tableKaOpis;
		
		/// <summary>
		/// Null until RowInitialize creates it, which is why Terminate, CloseForm and ProcessKeys
		/// test it first. Each RowInitialize call replaces it with a new instance.
		/// </summary>
		public global::ZenteNor.KartotekaEdycja.KEPrzepiszDoKop TaskKEPrzepiszDoKop;
		
		/// <summary>
		/// Leaves parent unset; it has to be assigned before Run is called.
		/// </summary>
		public KECzytaj()
		{
			RegisterFields();
		}
		
		public KECzytaj(global::ZenteNor.KartotekaEdycja.KartotekaEdycja parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		/// <summary>
		/// Registers with a new FieldStack every column that InitDatabase lists for the first
		/// table, plus the six KaOpis fields DataInitialize reads. For the first table this list,
		/// the SetFields string and the Read calls name the same columns in the same order, so a
		/// column added to one belongs in all three.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new global::KMPRuntime.Lang.FieldStack(this, false);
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
			tableKaOpisLink110.RegisterRokS(reflect);
			tableKaOpisLink110.RegisterKRST(reflect);
			tableKaOpisLink110.RegisterNrInw(reflect);
			tableKaOpisLink110.RegisterWskUzywania(reflect);
			tableKaOpisLink110.RegisterWarUlepszenia(reflect);
			tableKaOpisLink110.RegisterGrNum(reflect);
		}
		
		/// <summary>
		/// RowLoadData calls this after DataInitialize whether a row was found or defaults were
		/// applied. Both buffers therefore start from the same reset state before RowInitialize
		/// changes GrNum.
		/// </summary>
		private void ResetDirty()
		{
			tableAMNKaSTraLink0.ResetDirty();
			tableKaOpisLink110.ResetDirty();
		}
		
		/// <summary>
		/// Factory for callers; unlike the parameterless constructor it always attaches the given
		/// parent.
		/// </summary>
		public static global::ZenteNor.KartotekaEdycja.KECzytaj Provide(global::ZenteNor.KartotekaEdycja.KartotekaEdycja parentControl)
		{
			return new global::ZenteNor.KartotekaEdycja.KECzytaj(parentControl);
		}
		
		/// <summary>
		/// Runs once per loaded row, right after RowLoadData returns true. GrNum is rewritten
		/// before the child task runs, and the parent copies are taken after it. So the child sees
		/// the new GrNum, and any change it makes to the shared buffers is what reaches the parent.
		/// </summary>
		private void RowInitialize()
		{
			// Builds a new GrNum from two prefix characters plus the loaded third character,
			// reading SSubstring's arguments as start and length. If UmBiezMM + UmKorMM is nonzero
			// the prefix is forced to "TT", otherwise the loaded first two characters are kept.
			// Example: loaded "NNT" with 120 and -20 sums to 100 and gives "TTT"; with 50 and -50
			// the sum is 0 and GrNum stays "NNT".
			tableKaOpisLink110.GrNum = ((((tableAMNKaSTraLink0.UmBiezMM + tableAMNKaSTraLink0.UmKorMM) != 0m) ? ("TT") : global::KMPRuntime.Lang.Strings.SSubstring(tableKaOpisLink110.GrNum, 1, 2)) + global::KMPRuntime.Lang.Strings.SSubstring(tableKaOpisLink110.GrNum, 3, 1));
			// Passes this instance to Provide, which gives the child task the same buffers and
			// parent that this task uses.
			TaskKEPrzepiszDoKop = global::ZenteNor.KartotekaEdycja.KEPrzepiszDoKop.Provide(this);
			TaskKEPrzepiszDoKop.Run();
			// Copies the nested member values out of the KaOpis buffer rather than the wrapper
			// objects themselves.
			parent.V0_WskUzywania = tableKaOpisLink110.WskUzywania.Tak_Nie_P;
			parent.V0_WarUlepsz = tableKaOpisLink110.WarUlepszenia.S_Kwota;
			// True only when the first character of GrNum is "T". Unless the child task has
			// changed GrNum, this is always the case after a nonzero UmBiezMM + UmKorMM, because
			// the prefix was forced to "TT".
			parent.V0_OdpisBil_BMC = global::KMPRuntime.Lang.Strings.StrEquals(global::KMPRuntime.Lang.Strings.SSubstring(tableKaOpisLink110.GrNum, 1, 1), "T");
			// Same test on the second character. So with the forced "TT" prefix both flags come
			// out true together, and otherwise each follows its own loaded character.
			parent.V0_OdpisPod_BMC = global::KMPRuntime.Lang.Strings.StrEquals(global::KMPRuntime.Lang.Strings.SSubstring(tableKaOpisLink110.GrNum, 2, 1), "T");
			// With no matching row these two strings are the empty defaults set in DataInitialize.
			parent.V0_POM_LiczUmaAm = tableAMNKaSTraLink0.LiczUmAm;
			parent.V0_POM_RachBilPod = tableAMNKaSTraLink0.RachBilPod;
		}
		
		private void InitDatabase()
		{
			// Column list for the first table's query; keep it in step with RegisterFields and the
			// Read calls in DataInitialize.
			tableAMNKaSTraLink0.SetFields("Rok,Miesiac,KRST,NrInw,DSP,SyRodzWNP,Nazwa,SyZak,SyStan," + 
					"SyMod,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil," + 
					"StopaPod,WspPodwBil,WspPodwPod,WspSkupNskup,BlokadaBil,BlokadaPod,Sezon,OdpisBil" + 
					",OdpisPod,WPBORR,WPPrzychRR,WPRozOgRR,WPRozCzRR,WPBrutto,UmBORR,UmPrzychRR,UmRoz" + 
					"OgRR,UmRozCzRR,UmBiezRR,UmKorRR,UmNarast,WPBOMM,WPPrzychMM,WPRozOgMM,WPRozCzMM," + 
					"UmBOMM,UmPrzychMM,UmRozOgMM,UmRozCzMM,UmBiezMM,UmKorMM,AmBilBORR,AmBilBiezRR,Am" + 
					"BilKorRR,AmBilRozCzRR,AmPodBORR,AmPodBiezRR,AmPodKorRR,AmPodRozCzRR,AmBilBOMM,Am" + 
					"BilBiezMM,AmBilKorMM,AmBilRozCzMM,AmPodBOMM,AmPodBiezMM,AmPodKorMM,AmPodRozCzMM" + 
					",AmNKUPRR,AmNKUPMM,AmBilNarast,AmPodNarast,DotacNKUPNarast,DotacNKUPRR,DotacNKUP" + 
					"MM,DotacNRozCzRR,DotacNRozCzMM,UlgaInwNarast,UlgaInwRR,UlgaInwMM,UlgaInwRozCzRR" + 
					",UlgaInwRozCzMM,SyRoMaj,SyGrRoMaj,SyGoWy,SyRodzDz,SumaIloCzSkl,SyGrWNP,SyDost,Sy" + 
					"Dotacji,WskRozchCa,WskPrzerzutu,WskLaczenia,WskPodzialu,WspPrzeceny,WskZmianKRST" + 
					",WskModerniz,WskDokOper,WskWNP,WskModOpis,DzZakup,DzPrzych,DzRozch,DzEkspl,RokPr" + 
					"od,MiesProd,NrFabr,IloCzSkl,SyTyp,IloKontMPK,Komentarz");
			tableAMNKaSTraLink0.CreateTable();
			// Exact-match filter on four key columns, filled from the @...Min parameters that
			// DataInitialize binds from parent before each ReinitSource.
			tableAMNKaSTraLink0.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			// Orders by key 1, so the row DataInitialize reads as row 0 is the first match in that
			// order.
			tableAMNKaSTraLink0.SetOrder(tableAMNKaSTraLink0.GetKey(1, true));
			// Kept for DataInitialize. This is the only place the field is assigned, so
			// InitDatabase must run before any row is loaded.
			DataSource0tableAMNKaSTra = tableAMNKaSTraLink0.GetSource();
			
			// Lists nine columns; DataInitialize reads six of them (RokS through GrNum) into the
			// buffer.
			tableKaOpisLink110.SetFields("RokS,KRST,NrInw,WskUzywania,WarUlepszenia,GrNum,SyZak,SyStan,SyMod");
			tableKaOpisLink110.CreateTable();
			// Exact-match filter on three keys. RokS is bound from parent.PARRokS, while KRST and
			// NrInw share the first table's parent values.
			tableKaOpisLink110.SetWhereFilter("(RokS = @RokSMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableKaOpisLink110.SetOrder(tableKaOpisLink110.GetKey(1, true));
			DataSource110tableKaOpis = tableKaOpisLink110.GetSource();
		}
		
		/// <summary>
		/// Task entry point, run in this order: push the control, configure the queries, load and
		/// process rows, terminate the child, pop the control.
		/// </summary>
		public virtual void Run()
		{
			// A fresh control for every Run, so CurrentDataRow and DisableKeys never carry over
			// from an earlier call.
			executionControl = new global::KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			// Must come before the loop, because DataInitialize only queries when the data sources
			// assigned here are non-null.
			InitDatabase();
			// The first RowLoadData call sets CurrentDataRow to 0, so the next call returns false
			// at once and the body runs at most once. DataInitialize returns true even when
			// neither query matches, so a first call that passes the CurrentDataRow check always
			// leads into the body, possibly with default values.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber += 1)
			{
				RowInitialize();
				// Each mode flag is tested on its own, so when several are set, both tables get
				// Update called once for each set flag.
				if (executionControl.IsCreateMode)
				{
					tableAMNKaSTraLink0.Update();
					tableKaOpisLink110.Update();
				}
				if (executionControl.IsUpdateMode)
				{
					tableAMNKaSTraLink0.Update();
					tableKaOpisLink110.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableAMNKaSTraLink0.Update();
					tableKaOpisLink110.Update();
				}
				executionControl.ApplicationEvents();
			}
			// Runs before the control is removed, so the child task is shut down while this task's
			// control is still on FormStack.Stack.
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		/// <summary>
		/// Does nothing when RowInitialize never ran, for example when the first RowLoadData call
		/// returned false.
		/// </summary>
		public virtual void Terminate()
		{
			if ((this.TaskKEPrzepiszDoKop != null))
			{
				this.TaskKEPrzepiszDoKop.Terminate();
			}
		}
		
		/// <summary>
		/// Forwards to the child task only; with no child created it does nothing.
		/// </summary>
		public virtual void CloseForm()
		{
			if ((this.TaskKEPrzepiszDoKop != null))
			{
				this.TaskKEPrzepiszDoKop.CloseForm();
			}
		}
		
		/// <summary>
		/// Returns true only when DataInitialize ran for RowNumber. DisableKeys is set for the
		/// duration and cleared on every return path. Because skipDataInitialize is always true,
		/// any call made once CurrentDataRow is no longer -1 returns false without touching the
		/// database.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool skipDataInitialize = true;
			if ((executionControl.CurrentDataRow != -1))
			{
				if (skipDataInitialize)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			bool rowExists;
			rowExists = DataInitialize(RowNumber);
			// Recorded even when defaults were applied; this is what makes the following call stop
			// the loop.
			executionControl.CurrentDataRow = RowNumber;
			// DataInitialize returns true on every path, so this branch is the one taken after a
			// load.
			if (rowExists)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		
		/// <summary>
		/// Re-queries both tables with keys from parent and copies row 0 of each result into its
		/// buffer, or resets the buffer to defaults when the result is empty. The two tables are
		/// handled independently, so one can hold data while the other is defaulted. RowNumber does
		/// not select the row, and the return value does not distinguish a hit from a miss.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			// Cleared before querying, so a buffer whose data source is null does not keep the
			// identity of a previously read row.
			tableAMNKaSTraLink0.ResetIdentity();
			tableKaOpisLink110.ResetIdentity();
			if ((DataSource0tableAMNKaSTra != null))
			{
				// Each key is bound under both a Min and a Max name with the same value; the
				// filter text set in InitDatabase refers to the Min names.
				DataSource0tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink0.PrepareRok(parent.PARRok));
				DataSource0tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink0.PrepareRok(parent.PARRok));
				DataSource0tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink0.PrepareMiesiac(parent.PARMc));
				DataSource0tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink0.PrepareMiesiac(parent.PARMc));
				DataSource0tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink0.PrepareKRST(parent.PARKRST));
				DataSource0tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink0.PrepareKRST(parent.PARKRST));
				DataSource0tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink0.PrepareNrInw(parent.PARNrInw));
				DataSource0tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink0.PrepareNrInw(parent.PARNrInw));
				// Re-executes the query with the parameters just added, which is what lets the
				// same source be reused on every load.
				DataSource0tableAMNKaSTra.ReinitSource();
			}
			if ((DataSource0tableAMNKaSTra != null))
			{
				// Only row 0 is read. Any further rows matching the four-key filter are not
				// loaded.
				if (DataSource0tableAMNKaSTra.HasRow(0))
				{
					global::System.Data.DataRowView sqlRow = DataSource0tableAMNKaSTra.ReadRow(0);
					tableAMNKaSTraLink0.ReadIdentity(sqlRow);
					tableAMNKaSTraLink0.ReadRok(sqlRow);
					tableAMNKaSTraLink0.ReadMiesiac(sqlRow);
					tableAMNKaSTraLink0.ReadKRST(sqlRow);
					tableAMNKaSTraLink0.ReadNrInw(sqlRow);
					tableAMNKaSTraLink0.ReadDSP(sqlRow);
					tableAMNKaSTraLink0.ReadSyRodzWNP(sqlRow);
					tableAMNKaSTraLink0.ReadNazwa(sqlRow);
					tableAMNKaSTraLink0.ReadSyZak(sqlRow);
					tableAMNKaSTraLink0.ReadSyStan(sqlRow);
					tableAMNKaSTraLink0.ReadSyMod(sqlRow);
					tableAMNKaSTraLink0.ReadLiczUmAm(sqlRow);
					tableAMNKaSTraLink0.ReadRachBilPod(sqlRow);
					tableAMNKaSTraLink0.ReadMetodaBil(sqlRow);
					tableAMNKaSTraLink0.ReadMetodaPod(sqlRow);
					tableAMNKaSTraLink0.ReadStopaUstBil(sqlRow);
					tableAMNKaSTraLink0.ReadStopaUstPod(sqlRow);
					tableAMNKaSTraLink0.ReadStopaBil(sqlRow);
					tableAMNKaSTraLink0.ReadStopaPod(sqlRow);
					tableAMNKaSTraLink0.ReadWspPodwBil(sqlRow);
					tableAMNKaSTraLink0.ReadWspPodwPod(sqlRow);
					tableAMNKaSTraLink0.ReadWspSkupNskup(sqlRow);
					tableAMNKaSTraLink0.ReadBlokadaBil(sqlRow);
					tableAMNKaSTraLink0.ReadBlokadaPod(sqlRow);
					tableAMNKaSTraLink0.ReadSezon(sqlRow);
					tableAMNKaSTraLink0.ReadOdpisBil(sqlRow);
					tableAMNKaSTraLink0.ReadOdpisPod(sqlRow);
					tableAMNKaSTraLink0.ReadWPBORR(sqlRow);
					tableAMNKaSTraLink0.ReadWPPrzychRR(sqlRow);
					tableAMNKaSTraLink0.ReadWPRozOgRR(sqlRow);
					tableAMNKaSTraLink0.ReadWPRozCzRR(sqlRow);
					tableAMNKaSTraLink0.ReadWPBrutto(sqlRow);
					tableAMNKaSTraLink0.ReadUmBORR(sqlRow);
					tableAMNKaSTraLink0.ReadUmPrzychRR(sqlRow);
					tableAMNKaSTraLink0.ReadUmRozOgRR(sqlRow);
					tableAMNKaSTraLink0.ReadUmRozCzRR(sqlRow);
					tableAMNKaSTraLink0.ReadUmBiezRR(sqlRow);
					tableAMNKaSTraLink0.ReadUmKorRR(sqlRow);
					tableAMNKaSTraLink0.ReadUmNarast(sqlRow);
					tableAMNKaSTraLink0.ReadWPBOMM(sqlRow);
					tableAMNKaSTraLink0.ReadWPPrzychMM(sqlRow);
					tableAMNKaSTraLink0.ReadWPRozOgMM(sqlRow);
					tableAMNKaSTraLink0.ReadWPRozCzMM(sqlRow);
					tableAMNKaSTraLink0.ReadUmBOMM(sqlRow);
					tableAMNKaSTraLink0.ReadUmPrzychMM(sqlRow);
					tableAMNKaSTraLink0.ReadUmRozOgMM(sqlRow);
					tableAMNKaSTraLink0.ReadUmRozCzMM(sqlRow);
					tableAMNKaSTraLink0.ReadUmBiezMM(sqlRow);
					tableAMNKaSTraLink0.ReadUmKorMM(sqlRow);
					tableAMNKaSTraLink0.ReadAmBilBORR(sqlRow);
					tableAMNKaSTraLink0.ReadAmBilBiezRR(sqlRow);
					tableAMNKaSTraLink0.ReadAmBilKorRR(sqlRow);
					tableAMNKaSTraLink0.ReadAmBilRozCzRR(sqlRow);
					tableAMNKaSTraLink0.ReadAmPodBORR(sqlRow);
					tableAMNKaSTraLink0.ReadAmPodBiezRR(sqlRow);
					tableAMNKaSTraLink0.ReadAmPodKorRR(sqlRow);
					tableAMNKaSTraLink0.ReadAmPodRozCzRR(sqlRow);
					tableAMNKaSTraLink0.ReadAmBilBOMM(sqlRow);
					tableAMNKaSTraLink0.ReadAmBilBiezMM(sqlRow);
					tableAMNKaSTraLink0.ReadAmBilKorMM(sqlRow);
					tableAMNKaSTraLink0.ReadAmBilRozCzMM(sqlRow);
					tableAMNKaSTraLink0.ReadAmPodBOMM(sqlRow);
					tableAMNKaSTraLink0.ReadAmPodBiezMM(sqlRow);
					tableAMNKaSTraLink0.ReadAmPodKorMM(sqlRow);
					tableAMNKaSTraLink0.ReadAmPodRozCzMM(sqlRow);
					tableAMNKaSTraLink0.ReadAmNKUPRR(sqlRow);
					tableAMNKaSTraLink0.ReadAmNKUPMM(sqlRow);
					tableAMNKaSTraLink0.ReadAmBilNarast(sqlRow);
					tableAMNKaSTraLink0.ReadAmPodNarast(sqlRow);
					tableAMNKaSTraLink0.ReadDotacNKUPNarast(sqlRow);
					tableAMNKaSTraLink0.ReadDotacNKUPRR(sqlRow);
					tableAMNKaSTraLink0.ReadDotacNKUPMM(sqlRow);
					tableAMNKaSTraLink0.ReadDotacNRozCzRR(sqlRow);
					tableAMNKaSTraLink0.ReadDotacNRozCzMM(sqlRow);
					tableAMNKaSTraLink0.ReadUlgaInwNarast(sqlRow);
					tableAMNKaSTraLink0.ReadUlgaInwRR(sqlRow);
					tableAMNKaSTraLink0.ReadUlgaInwMM(sqlRow);
					tableAMNKaSTraLink0.ReadUlgaInwRozCzRR(sqlRow);
					tableAMNKaSTraLink0.ReadUlgaInwRozCzMM(sqlRow);
					tableAMNKaSTraLink0.ReadSyRoMaj(sqlRow);
					tableAMNKaSTraLink0.ReadSyGrRoMaj(sqlRow);
					tableAMNKaSTraLink0.ReadSyGoWy(sqlRow);
					tableAMNKaSTraLink0.ReadSyRodzDz(sqlRow);
					tableAMNKaSTraLink0.ReadSumaIloCzSkl(sqlRow);
					tableAMNKaSTraLink0.ReadSyGrWNP(sqlRow);
					tableAMNKaSTraLink0.ReadSyDost(sqlRow);
					tableAMNKaSTraLink0.ReadSyDotacji(sqlRow);
					tableAMNKaSTraLink0.ReadWskRozchCa(sqlRow);
					tableAMNKaSTraLink0.ReadWskPrzerzutu(sqlRow);
					tableAMNKaSTraLink0.ReadWskLaczenia(sqlRow);
					tableAMNKaSTraLink0.ReadWskPodzialu(sqlRow);
					tableAMNKaSTraLink0.ReadWspPrzeceny(sqlRow);
					tableAMNKaSTraLink0.ReadWskZmianKRST(sqlRow);
					tableAMNKaSTraLink0.ReadWskModerniz(sqlRow);
					tableAMNKaSTraLink0.ReadWskDokOper(sqlRow);
					tableAMNKaSTraLink0.ReadWskWNP(sqlRow);
					tableAMNKaSTraLink0.ReadWskModOpis(sqlRow);
					tableAMNKaSTraLink0.ReadDzZakup(sqlRow);
					tableAMNKaSTraLink0.ReadDzPrzych(sqlRow);
					tableAMNKaSTraLink0.ReadDzRozch(sqlRow);
					tableAMNKaSTraLink0.ReadDzEkspl(sqlRow);
					tableAMNKaSTraLink0.ReadRokProd(sqlRow);
					tableAMNKaSTraLink0.ReadMiesProd(sqlRow);
					tableAMNKaSTraLink0.ReadNrFabr(sqlRow);
					tableAMNKaSTraLink0.ReadIloCzSkl(sqlRow);
					tableAMNKaSTraLink0.ReadSyTyp(sqlRow);
					tableAMNKaSTraLink0.ReadIloKontMPK(sqlRow);
					tableAMNKaSTraLink0.ReadKomentarz(sqlRow);
				}
				else
				{
					// No match: the identity is reset and every field gets its type's empty value
					// (0, 0m, "", false or Dates.InitialDate). RowInitialize then sees a zero
					// UmBiezMM + UmKorMM, and the parent receives empty LiczUmAm and RachBilPod.
					tableAMNKaSTraLink0.ResetIdentity();
					tableAMNKaSTraLink0.Rok = 0;
					tableAMNKaSTraLink0.Miesiac = 0;
					tableAMNKaSTraLink0.KRST = 0;
					tableAMNKaSTraLink0.NrInw = "";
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
					tableAMNKaSTraLink0.DzZakup = global::KMPRuntime.Lang.Dates.InitialDate;
					tableAMNKaSTraLink0.DzPrzych = global::KMPRuntime.Lang.Dates.InitialDate;
					tableAMNKaSTraLink0.DzRozch = global::KMPRuntime.Lang.Dates.InitialDate;
					tableAMNKaSTraLink0.DzEkspl = global::KMPRuntime.Lang.Dates.InitialDate;
					tableAMNKaSTraLink0.RokProd = 0;
					tableAMNKaSTraLink0.MiesProd = 0;
					tableAMNKaSTraLink0.NrFabr = "";
					tableAMNKaSTraLink0.IloCzSkl = 0;
					tableAMNKaSTraLink0.SyTyp = "";
					tableAMNKaSTraLink0.IloKontMPK = 0;
					tableAMNKaSTraLink0.Komentarz = "";
				}
			}
			if ((DataSource110tableKaOpis != null))
			{
				// Uses PARRokS rather than PARRok, so this table can be keyed on a different year
				// than the first one, while KRST and NrInw are shared.
				DataSource110tableKaOpis.AddQuery("RokSMin", tableKaOpisLink110.PrepareRokS(parent.PARRokS));
				DataSource110tableKaOpis.AddQuery("RokSMax", tableKaOpisLink110.PrepareRokS(parent.PARRokS));
				DataSource110tableKaOpis.AddQuery("KRSTMin", tableKaOpisLink110.PrepareKRST(parent.PARKRST));
				DataSource110tableKaOpis.AddQuery("KRSTMax", tableKaOpisLink110.PrepareKRST(parent.PARKRST));
				DataSource110tableKaOpis.AddQuery("NrInwMin", tableKaOpisLink110.PrepareNrInw(parent.PARNrInw));
				DataSource110tableKaOpis.AddQuery("NrInwMax", tableKaOpisLink110.PrepareNrInw(parent.PARNrInw));
				DataSource110tableKaOpis.ReinitSource();
			}
			if ((DataSource110tableKaOpis != null))
			{
				// As with the first table, only row 0 of the result is copied into the buffer.
				if (DataSource110tableKaOpis.HasRow(0))
				{
					global::System.Data.DataRowView sqlRow = DataSource110tableKaOpis.ReadRow(0);
					tableKaOpisLink110.ReadIdentity(sqlRow);
					tableKaOpisLink110.ReadRokS(sqlRow);
					tableKaOpisLink110.ReadKRST(sqlRow);
					tableKaOpisLink110.ReadNrInw(sqlRow);
					tableKaOpisLink110.ReadWskUzywania(sqlRow);
					tableKaOpisLink110.ReadWarUlepszenia(sqlRow);
					tableKaOpisLink110.ReadGrNum(sqlRow);
				}
				else
				{
					// No match: nested values and GrNum are reset, so RowInitialize derives the
					// new GrNum from an empty string and the parent gets false and 0m for the two
					// copied values.
					tableKaOpisLink110.ResetIdentity();
					tableKaOpisLink110.RokS.Rok = 0;
					tableKaOpisLink110.KRST.KRST = 0;
					tableKaOpisLink110.NrInw.S_Indeks = "";
					tableKaOpisLink110.WskUzywania.Tak_Nie_P = false;
					tableKaOpisLink110.WarUlepszenia.S_Kwota = 0m;
					tableKaOpisLink110.GrNum = "";
				}
			}
			return true;
		}
		
		/// <summary>
		/// Forwards to the child task when it exists and always returns false, whatever the child's
		/// own result.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if ((this.TaskKEPrzepiszDoKop != null))
			{
				this.TaskKEPrzepiszDoKop.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
