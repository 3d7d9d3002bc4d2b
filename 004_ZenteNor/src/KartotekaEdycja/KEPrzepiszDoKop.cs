/*
 * Loads the one TableKastra_KOP record keyed by the grandparent's (parent.parent) Rok, Miesiac,
 * KRST and NrInw parameters, adjusts some of its Narast columns and passes it to Write. Run builds
 * the filtered source in InitDatabase. RowLoadData and DataInitialize then either read the
 * matching stored row or prefill a new record with the searched key and defaults. RowInitialize
 * runs the KE103 subtask on this instance and, depending on v_PnB and PARTryb, copies BORR columns
 * into Narast columns before the loop writes the row. An ExecutionControl on the shared
 * FormStack.Stack frames the whole run, and Terminate, CloseForm and ProcessKeys forward to the
 * KE103 task last created.
 */
namespace ZenteNor.KartotekaEdycja
{
	using System;
	using KMPRuntime;
	using KMPRuntime.Attribute;
	using KMPRuntime.Flow;
	using KMPRuntime.Database;
	using KMPRuntime.Lang;
	using System.Windows.Forms;
	using ZenteNor.KartotekaEdycja;
	using RalsaDex;
	
	/// <summary>
	/// Instances are made through Provide with the calling KECzytaj. Run reads parent and
	/// parent.parent for its query parameters and switches, so parent must be set before Run.
	/// </summary>
	public class KEPrzepiszDoKop
	{
		/* Class properties */
		public KMPRuntime.Flow.ExecutionControl executionControl;
		/// <summary>
		/// Built in RegisterFields and bound to this instance; every table column is registered on
		/// it before any data is read.
		/// </summary>
		public KMPRuntime.Lang.FieldStack reflect;
		
		/// <summary>
		/// The calling KECzytaj. Its tableAMNKaSTraLink0 supplies BORR values in RowInitialize. Its
		/// own parent supplies the key parameters PARRok, PARMc, PARKRST and PARNrInw, and the
		/// v_PnB and PARTryb switches.
		/// </summary>
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public KECzytaj parent;
		
		/* In-Memory tables */
		public RalsaDex.TableKastra_KOP tableKastra_KOPLink0 = new RalsaDex.TableKastra_KOP();
		
		/* Result sets */
		private KMPRuntime.Database.DataEngine DataSource0tableKastra_KOP;
		
		/* Tasks */
		public KE103 TaskKE103;
		
		/// <summary>
		/// Leaves parent null, so parent has to be assigned before Run; otherwise the parent.parent
		/// reads in DataInitialize and RowInitialize have nothing to reach.
		/// </summary>
		public KEPrzepiszDoKop()
		{
			RegisterFields();
		}
		
		/// <summary>
		/// Used by Provide; parent is set here, ahead of any Run.
		/// </summary>
		public KEPrzepiszDoKop(KECzytaj parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		/// <summary>
		/// Creates the FieldStack for this instance and registers each table column with it. The
		/// order matches the column list given to SetFields in InitDatabase, the Read calls in
		/// DataInitialize and the defaults in its prefill branch, so a column change needs all four
		/// lists kept in step.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new KMPRuntime.Lang.FieldStack(this, false);
			tableKastra_KOPLink0.RegisterRok(reflect);
			tableKastra_KOPLink0.RegisterMiesiac(reflect);
			tableKastra_KOPLink0.RegisterKRST(reflect);
			tableKastra_KOPLink0.RegisterNrInw(reflect);
			tableKastra_KOPLink0.RegisterDSP(reflect);
			tableKastra_KOPLink0.RegisterSyRodzWNP(reflect);
			tableKastra_KOPLink0.RegisterNazwa(reflect);
			tableKastra_KOPLink0.RegisterSyZak(reflect);
			tableKastra_KOPLink0.RegisterSyStan(reflect);
			tableKastra_KOPLink0.RegisterSyMod(reflect);
			tableKastra_KOPLink0.RegisterLiczUmAm(reflect);
			tableKastra_KOPLink0.RegisterRachBilPod(reflect);
			tableKastra_KOPLink0.RegisterMetodaBil(reflect);
			tableKastra_KOPLink0.RegisterMetodaPod(reflect);
			tableKastra_KOPLink0.RegisterStopaUstBil(reflect);
			tableKastra_KOPLink0.RegisterStopaUstPod(reflect);
			tableKastra_KOPLink0.RegisterStopaBil(reflect);
			tableKastra_KOPLink0.RegisterStopaPod(reflect);
			tableKastra_KOPLink0.RegisterWspPodwBil(reflect);
			tableKastra_KOPLink0.RegisterWspPodwPod(reflect);
			tableKastra_KOPLink0.RegisterWspSkupNskup(reflect);
			tableKastra_KOPLink0.RegisterBlokadaBil(reflect);
			tableKastra_KOPLink0.RegisterBlokadaPod(reflect);
			tableKastra_KOPLink0.RegisterSezon(reflect);
			tableKastra_KOPLink0.RegisterOdpisBil(reflect);
			tableKastra_KOPLink0.RegisterOdpisPod(reflect);
			tableKastra_KOPLink0.RegisterWPBORR(reflect);
			tableKastra_KOPLink0.RegisterWPPrzychRR(reflect);
			tableKastra_KOPLink0.RegisterWPRozOgRR(reflect);
			tableKastra_KOPLink0.RegisterWPRozCzRR(reflect);
			tableKastra_KOPLink0.RegisterWPBrutto(reflect);
			tableKastra_KOPLink0.RegisterUmBORR(reflect);
			tableKastra_KOPLink0.RegisterUmPrzychRR(reflect);
			tableKastra_KOPLink0.RegisterUmRozOgRR(reflect);
			tableKastra_KOPLink0.RegisterUmRozCzRR(reflect);
			tableKastra_KOPLink0.RegisterUmBiezRR(reflect);
			tableKastra_KOPLink0.RegisterUmKorRR(reflect);
			tableKastra_KOPLink0.RegisterUmNarast(reflect);
			tableKastra_KOPLink0.RegisterWPBOMM(reflect);
			tableKastra_KOPLink0.RegisterWPPrzychMM(reflect);
			tableKastra_KOPLink0.RegisterWPRozOgMM(reflect);
			tableKastra_KOPLink0.RegisterWPRozCzMM(reflect);
			tableKastra_KOPLink0.RegisterUmBOMM(reflect);
			tableKastra_KOPLink0.RegisterUmPrzychMM(reflect);
			tableKastra_KOPLink0.RegisterUmRozOgMM(reflect);
			tableKastra_KOPLink0.RegisterUmRozCzMM(reflect);
			tableKastra_KOPLink0.RegisterUmBiezMM(reflect);
			tableKastra_KOPLink0.RegisterUmKorMM(reflect);
			tableKastra_KOPLink0.RegisterAmBilBORR(reflect);
			tableKastra_KOPLink0.RegisterAmBilBiezRR(reflect);
			tableKastra_KOPLink0.RegisterAmBilKorRR(reflect);
			tableKastra_KOPLink0.RegisterAmBilRozCzRR(reflect);
			tableKastra_KOPLink0.RegisterAmPodBORR(reflect);
			tableKastra_KOPLink0.RegisterAmPodBiezRR(reflect);
			tableKastra_KOPLink0.RegisterAmPodKorRR(reflect);
			tableKastra_KOPLink0.RegisterAmPodRozCzRR(reflect);
			tableKastra_KOPLink0.RegisterAmBilBOMM(reflect);
			tableKastra_KOPLink0.RegisterAmBilBiezMM(reflect);
			tableKastra_KOPLink0.RegisterAmBilKorMM(reflect);
			tableKastra_KOPLink0.RegisterAmBilRozCzMM(reflect);
			tableKastra_KOPLink0.RegisterAmPodBOMM(reflect);
			tableKastra_KOPLink0.RegisterAmPodBiezMM(reflect);
			tableKastra_KOPLink0.RegisterAmPodKorMM(reflect);
			tableKastra_KOPLink0.RegisterAmPodRozCzMM(reflect);
			tableKastra_KOPLink0.RegisterAmNKUPRR(reflect);
			tableKastra_KOPLink0.RegisterAmNKUPMM(reflect);
			tableKastra_KOPLink0.RegisterAmBilNarast(reflect);
			tableKastra_KOPLink0.RegisterAmPodNarast(reflect);
			tableKastra_KOPLink0.RegisterDotacNKUPNarast(reflect);
			tableKastra_KOPLink0.RegisterDotacNKUPRR(reflect);
			tableKastra_KOPLink0.RegisterDotacNKUPMM(reflect);
			tableKastra_KOPLink0.RegisterDotacNRozCzRR(reflect);
			tableKastra_KOPLink0.RegisterDotacNRozCzMM(reflect);
			tableKastra_KOPLink0.RegisterUlgaInwNarast(reflect);
			tableKastra_KOPLink0.RegisterUlgaInwRR(reflect);
			tableKastra_KOPLink0.RegisterUlgaInwMM(reflect);
			tableKastra_KOPLink0.RegisterUlgaInwRozCzRR(reflect);
			tableKastra_KOPLink0.RegisterUlgaInwRozCzMM(reflect);
			tableKastra_KOPLink0.RegisterSyRoMaj(reflect);
			tableKastra_KOPLink0.RegisterSyGrRoMaj(reflect);
			tableKastra_KOPLink0.RegisterSyGoWy(reflect);
			tableKastra_KOPLink0.RegisterSyRodzDz(reflect);
			tableKastra_KOPLink0.RegisterSumaIloCzSkl(reflect);
			tableKastra_KOPLink0.RegisterSyGrWNP(reflect);
			tableKastra_KOPLink0.RegisterSyDost(reflect);
			tableKastra_KOPLink0.RegisterSyDotacji(reflect);
			tableKastra_KOPLink0.RegisterWskRozchCa(reflect);
			tableKastra_KOPLink0.RegisterWskPrzerzutu(reflect);
			tableKastra_KOPLink0.RegisterWskLaczenia(reflect);
			tableKastra_KOPLink0.RegisterWskPodzialu(reflect);
			tableKastra_KOPLink0.RegisterWspPrzeceny(reflect);
			tableKastra_KOPLink0.RegisterWskZmianKRST(reflect);
			tableKastra_KOPLink0.RegisterWskModerniz(reflect);
			tableKastra_KOPLink0.RegisterWskDokOper(reflect);
			tableKastra_KOPLink0.RegisterWskWNP(reflect);
			tableKastra_KOPLink0.RegisterWskModOpis(reflect);
			tableKastra_KOPLink0.RegisterDzZakup(reflect);
			tableKastra_KOPLink0.RegisterDzPrzych(reflect);
			tableKastra_KOPLink0.RegisterDzRozch(reflect);
			tableKastra_KOPLink0.RegisterDzEkspl(reflect);
			tableKastra_KOPLink0.RegisterRokProd(reflect);
			tableKastra_KOPLink0.RegisterMiesProd(reflect);
			tableKastra_KOPLink0.RegisterNrFabr(reflect);
			tableKastra_KOPLink0.RegisterIloCzSkl(reflect);
			tableKastra_KOPLink0.RegisterSyTyp(reflect);
			tableKastra_KOPLink0.RegisterIloKontMPK(reflect);
			tableKastra_KOPLink0.RegisterKomentarz(reflect);
			tableKastra_KOPLink0.RegisterAmPodRozOgRR(reflect);
			tableKastra_KOPLink0.RegisterAmPodRozOgMM(reflect);
			tableKastra_KOPLink0.RegisterPuste110(reflect);
			tableKastra_KOPLink0.RegisterPuste111(reflect);
			tableKastra_KOPLink0.RegisterPuste112(reflect);
			tableKastra_KOPLink0.RegisterPuste113(reflect);
			tableKastra_KOPLink0.RegisterPuste114(reflect);
		}
		
		/// <summary>
		/// Called by RowLoadData after each load attempt, so the table's dirty state is reset once
		/// it has been filled from the database or from defaults.
		/// </summary>
		private void ResetDirty()
		{
			tableKastra_KOPLink0.ResetDirty();
		}
		
		/// <summary>
		/// Factory for the task; each call returns a fresh instance with its own table, FieldStack
		/// and no KE103 task yet.
		/// </summary>
		public static KEPrzepiszDoKop Provide(KECzytaj parentControl)
		{
			return new KEPrzepiszDoKop(parentControl);
		}
		
		/// <summary>
		/// Runs once per loaded row, after DataInitialize has filled the table and before Run
		/// writes it.
		/// </summary>
		private void RowInitialize()
		{
			// A new KE103 is created and run on every call, and the reference kept here is the one
			// that Terminate, CloseForm and ProcessKeys later use. It receives this instance, so
			// it works on the table as DataInitialize left it. The assignments below run only
			// after Run returns.
			TaskKE103 = KE103.Provide(this);
			TaskKE103.Run();
			// With v_PnB set, AmPodNarast and AmBilNarast take the BORR values from the parent's
			// tableAMNKaSTraLink0 row, not from this row.
			if (parent.parent.v_PnB)
			{
				tableKastra_KOPLink0.AmPodNarast = parent.tableAMNKaSTraLink0.AmPodBORR;
				tableKastra_KOPLink0.AmBilNarast = parent.tableAMNKaSTraLink0.AmBilBORR;
			}
			// In mode "B", UmNarast is replaced by this row's own UmBORR.
			if (Strings.StrEquals(parent.parent.PARTryb, "B"))
			{
				tableKastra_KOPLink0.UmNarast = tableKastra_KOPLink0.UmBORR;
				if (parent.parent.v_PnB)
				{
					// Overwrites the parent-table value set above. Example: with v_PnB true and
					// PARTryb "B", a parent AmPodBORR of 100 and an own AmPodBORR of 80 leave
					// AmPodNarast at 80, while AmBilNarast keeps the parent's AmBilBORR.
					tableKastra_KOPLink0.AmPodNarast = tableKastra_KOPLink0.AmPodBORR;
				}
			}
		}
		
		/// <summary>
		/// Prepares the table before any row is read. It declares the columns, creates the table,
		/// installs a filter of four equality tests on the key columns bound to @-named parameters,
		/// sets the order and keeps the resulting source. Run calls it once, before the first
		/// RowLoadData, because DataInitialize binds those parameters on this source.
		/// </summary>
		private void InitDatabase()
		{
			tableKastra_KOPLink0.SetFields("Rok,Miesiac,KRST,NrInw,DSP,SyRodzWNP,Nazwa,SyZak,SyStan,SyMod,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNskup,BlokadaBil,BlokadaPod,Sezon,OdpisBil,OdpisPod,WPBORR,WPPrzychRR,WPRozOgRR,WPRozCzRR,WPBrutto,UmBORR,UmPrzychRR,UmRozOgRR,UmRozCzRR,UmBiezRR,UmKorRR,UmNarast,WPBOMM,WPPrzychMM,WPRozOgMM,WPRozCzMM,UmBOMM,UmPrzychMM,UmRozOgMM,UmRozCzMM,UmBiezMM,UmKorMM,AmBilBORR,AmBilBiezRR,AmBilKorRR,AmBilRozCzRR,AmPodBORR,AmPodBiezRR,AmPodKorRR,AmPodRozCzRR,AmBilBOMM,AmBilBiezMM,AmBilKorMM,AmBilRozCzMM,AmPodBOMM,AmPodBiezMM,AmPodKorMM,AmPodRozCzMM,AmNKUPRR,AmNKUPMM,AmBilNarast,AmPodNarast,DotacNKUPNarast,DotacNKUPRR,DotacNKUPMM,DotacNRozCzRR,DotacNRozCzMM,UlgaInwNarast,UlgaInwRR,UlgaInwMM,UlgaInwRozCzRR,UlgaInwRozCzMM,SyRoMaj,SyGrRoMaj,SyGoWy,SyRodzDz,SumaIloCzSkl,SyGrWNP,SyDost,SyDotacji,WskRozchCa,WskPrzerzutu,WskLaczenia,WskPodzialu,WspPrzeceny,WskZmianKRST,WskModerniz,WskDokOper,WskWNP,WskModOpis,DzZakup,DzPrzych,DzRozch,DzEkspl,RokProd,MiesProd,NrFabr,IloCzSkl,SyTyp,IloKontMPK,Komentarz,AmPodRozOgRR,AmPodRozOgMM,Puste110,Puste111,Puste112,Puste113,Puste114");
			tableKastra_KOPLink0.CreateTable();
			// The @ names here must match the AddQuery names used in DataInitialize for the values
			// to reach the filter.
			tableKastra_KOPLink0.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			// DataInitialize reads only row 0, so this order decides which record is taken if more
			// than one matches the filter.
			tableKastra_KOPLink0.SetOrder(tableKastra_KOPLink0.GetKey(1, true));
			// The only handle to query results; DataInitialize checks it for null before binding
			// parameters or reading.
			DataSource0tableKastra_KOP = tableKastra_KOPLink0.GetSource();
		}
		
		/// <summary>
		/// Drives the task. It puts a new ExecutionControl on FormStack.Stack, prepares the source,
		/// then loops while RowLoadData reports a row. Each pass runs RowInitialize, writes the row
		/// and lets ApplicationEvents run. Afterwards Terminate ends the KE103 task and the control
		/// is removed from the stack.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
			
			// InitDatabase has to come first, since the RowLoadData call in the loop condition
			// reaches DataInitialize. The loop ends on the first false from RowLoadData; rowcount
			// only supplies the row number passed in.
			InitDatabase();for(int rowcount=0; RowLoadData(rowcount); rowcount++)
			{
				RowInitialize();
				// Write is called once for each of the four mode flags that is true, so with more
				// than one flag set the same row goes to Write more than once.
				if (executionControl.IsCreateMode)
				{
					tableKastra_KOPLink0.Write();
				}
				if (executionControl.IsUpdateMode)
				{
					tableKastra_KOPLink0.Write();
				}
				if (executionControl.IsSelectMode)
				{
					tableKastra_KOPLink0.Write();
				}
				if (executionControl.IsDeleteMode)
				{
					tableKastra_KOPLink0.Write();
				}
				// Called once per pass, after the row's writes.
				executionControl.ApplicationEvents();
			}
			
			// Terminate runs while this control is still on FormStack.Stack; the removal follows
			// only after it returns.
			Terminate();
			KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
		}
		
		/// <summary>
		/// Ends only the KE103 task last created by RowInitialize. Nothing happens if no row was
		/// initialized and TaskKE103 is still null.
		/// </summary>
		public virtual void Terminate()
		{
			if (TaskKE103 != null)
			{
				TaskKE103.Terminate();
			}
		}
		
		/// <summary>
		/// Forwards to the last KE103 task, if one was created; this task has nothing of its own to
		/// close.
		/// </summary>
		public virtual void CloseForm()
		{
			if (TaskKE103 != null)
			{
				TaskKE103.CloseForm();
			}
		}
		
		/// <summary>
		/// Returns true when a row is ready for RowInitialize. DisableKeys is set for the load and
		/// cleared on every return path. Traced: if CurrentDataRow is -1 when called with 0,
		/// DataInitialize(0) runs, CurrentDataRow becomes 0 and true is returned. The next call,
		/// with 1, finds CurrentDataRow 0 and returns false, so the loop in Run handles at most one
		/// row.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			/* Only a single row is processed */
			if (executionControl.CurrentDataRow != -1)
			{
				// Cleared before the early return so keys are not left disabled.
				executionControl.DisableKeys = false;
				return false;
			}
			
			bool isCurrentRowInitialized;
			/* Read the next row from the source */
			isCurrentRowInitialized = DataInitialize(RowNumber);
			// Recorded before the result is checked, so it is set even when no row was
			// initialized, and any later call stops at the check above.
			executionControl.CurrentDataRow = RowNumber;
			/* Check if the source has ended */
			if (isCurrentRowInitialized)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			
			/* The next record is empty */
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		
		/// <summary>
		/// Fills the table with the record for the grandparent's Rok, Miesiac, KRST and NrInw. The
		/// four values are bound as query parameters and the source is reinitialised. If the source
		/// then holds a row 0, the identity and every column are read from it; otherwise the table
		/// is prefilled with the searched key and defaults.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			// Cleared first so an identity from an earlier load does not carry over. It is set
			// again only by ReadIdentity when a stored row is found.
			tableKastra_KOPLink0.ResetIdentity();
			
			/* Read data from the database */
			
			if (DataSource0tableKastra_KOP != null)
			{
				// Each Min/Max pair receives the same prepared value, and each value passes
				// through that column's Prepare method. The values are read from parent.parent on
				// every call, so they reflect the grandparent's parameters at load time.
				DataSource0tableKastra_KOP.AddQuery("RokMin", tableKastra_KOPLink0.PrepareRok(parent.parent.PARRok));
				DataSource0tableKastra_KOP.AddQuery("RokMax", tableKastra_KOPLink0.PrepareRok(parent.parent.PARRok));
				DataSource0tableKastra_KOP.AddQuery("MiesiacMin", tableKastra_KOPLink0.PrepareMiesiac(parent.parent.PARMc));
				DataSource0tableKastra_KOP.AddQuery("MiesiacMax", tableKastra_KOPLink0.PrepareMiesiac(parent.parent.PARMc));
				DataSource0tableKastra_KOP.AddQuery("KRSTMin", tableKastra_KOPLink0.PrepareKRST(parent.parent.PARKRST));
				DataSource0tableKastra_KOP.AddQuery("KRSTMax", tableKastra_KOPLink0.PrepareKRST(parent.parent.PARKRST));
				DataSource0tableKastra_KOP.AddQuery("NrInwMin", tableKastra_KOPLink0.PrepareNrInw(parent.parent.PARNrInw));
				DataSource0tableKastra_KOP.AddQuery("NrInwMax", tableKastra_KOPLink0.PrepareNrInw(parent.parent.PARNrInw));
				// Reinitialised after all parameters are bound, so HasRow and ReadRow below see
				// the results for this key.
				DataSource0tableKastra_KOP.ReinitSource();
			}
			
			if (DataSource0tableKastra_KOP != null)
			{
				// Only row 0 is considered; with no match the else branch builds a new record
				// instead.
				if (DataSource0tableKastra_KOP.HasRow(0))
				{
					System.Data.DataRowView dataRow;
					
					dataRow = DataSource0tableKastra_KOP.ReadRow(0);
					/* tableKeyIdentity is used to position the database at designed row for edit */
					tableKastra_KOPLink0.ReadIdentity(dataRow);
					// Each Read copies its column from dataRow into the table, in the same column
					// order used by RegisterFields and SetFields.
					tableKastra_KOPLink0.ReadRok(dataRow);
					tableKastra_KOPLink0.ReadMiesiac(dataRow);
					tableKastra_KOPLink0.ReadKRST(dataRow);
					tableKastra_KOPLink0.ReadNrInw(dataRow);
					tableKastra_KOPLink0.ReadDSP(dataRow);
					tableKastra_KOPLink0.ReadSyRodzWNP(dataRow);
					tableKastra_KOPLink0.ReadNazwa(dataRow);
					tableKastra_KOPLink0.ReadSyZak(dataRow);
					tableKastra_KOPLink0.ReadSyStan(dataRow);
					tableKastra_KOPLink0.ReadSyMod(dataRow);
					tableKastra_KOPLink0.ReadLiczUmAm(dataRow);
					tableKastra_KOPLink0.ReadRachBilPod(dataRow);
					tableKastra_KOPLink0.ReadMetodaBil(dataRow);
					tableKastra_KOPLink0.ReadMetodaPod(dataRow);
					tableKastra_KOPLink0.ReadStopaUstBil(dataRow);
					tableKastra_KOPLink0.ReadStopaUstPod(dataRow);
					tableKastra_KOPLink0.ReadStopaBil(dataRow);
					tableKastra_KOPLink0.ReadStopaPod(dataRow);
					tableKastra_KOPLink0.ReadWspPodwBil(dataRow);
					tableKastra_KOPLink0.ReadWspPodwPod(dataRow);
					tableKastra_KOPLink0.ReadWspSkupNskup(dataRow);
					tableKastra_KOPLink0.ReadBlokadaBil(dataRow);
					tableKastra_KOPLink0.ReadBlokadaPod(dataRow);
					tableKastra_KOPLink0.ReadSezon(dataRow);
					tableKastra_KOPLink0.ReadOdpisBil(dataRow);
					tableKastra_KOPLink0.ReadOdpisPod(dataRow);
					tableKastra_KOPLink0.ReadWPBORR(dataRow);
					tableKastra_KOPLink0.ReadWPPrzychRR(dataRow);
					tableKastra_KOPLink0.ReadWPRozOgRR(dataRow);
					tableKastra_KOPLink0.ReadWPRozCzRR(dataRow);
					tableKastra_KOPLink0.ReadWPBrutto(dataRow);
					tableKastra_KOPLink0.ReadUmBORR(dataRow);
					tableKastra_KOPLink0.ReadUmPrzychRR(dataRow);
					tableKastra_KOPLink0.ReadUmRozOgRR(dataRow);
					tableKastra_KOPLink0.ReadUmRozCzRR(dataRow);
					tableKastra_KOPLink0.ReadUmBiezRR(dataRow);
					tableKastra_KOPLink0.ReadUmKorRR(dataRow);
					tableKastra_KOPLink0.ReadUmNarast(dataRow);
					tableKastra_KOPLink0.ReadWPBOMM(dataRow);
					tableKastra_KOPLink0.ReadWPPrzychMM(dataRow);
					tableKastra_KOPLink0.ReadWPRozOgMM(dataRow);
					tableKastra_KOPLink0.ReadWPRozCzMM(dataRow);
					tableKastra_KOPLink0.ReadUmBOMM(dataRow);
					tableKastra_KOPLink0.ReadUmPrzychMM(dataRow);
					tableKastra_KOPLink0.ReadUmRozOgMM(dataRow);
					tableKastra_KOPLink0.ReadUmRozCzMM(dataRow);
					tableKastra_KOPLink0.ReadUmBiezMM(dataRow);
					tableKastra_KOPLink0.ReadUmKorMM(dataRow);
					tableKastra_KOPLink0.ReadAmBilBORR(dataRow);
					tableKastra_KOPLink0.ReadAmBilBiezRR(dataRow);
					tableKastra_KOPLink0.ReadAmBilKorRR(dataRow);
					tableKastra_KOPLink0.ReadAmBilRozCzRR(dataRow);
					tableKastra_KOPLink0.ReadAmPodBORR(dataRow);
					tableKastra_KOPLink0.ReadAmPodBiezRR(dataRow);
					tableKastra_KOPLink0.ReadAmPodKorRR(dataRow);
					tableKastra_KOPLink0.ReadAmPodRozCzRR(dataRow);
					tableKastra_KOPLink0.ReadAmBilBOMM(dataRow);
					tableKastra_KOPLink0.ReadAmBilBiezMM(dataRow);
					tableKastra_KOPLink0.ReadAmBilKorMM(dataRow);
					tableKastra_KOPLink0.ReadAmBilRozCzMM(dataRow);
					tableKastra_KOPLink0.ReadAmPodBOMM(dataRow);
					tableKastra_KOPLink0.ReadAmPodBiezMM(dataRow);
					tableKastra_KOPLink0.ReadAmPodKorMM(dataRow);
					tableKastra_KOPLink0.ReadAmPodRozCzMM(dataRow);
					tableKastra_KOPLink0.ReadAmNKUPRR(dataRow);
					tableKastra_KOPLink0.ReadAmNKUPMM(dataRow);
					tableKastra_KOPLink0.ReadAmBilNarast(dataRow);
					tableKastra_KOPLink0.ReadAmPodNarast(dataRow);
					tableKastra_KOPLink0.ReadDotacNKUPNarast(dataRow);
					tableKastra_KOPLink0.ReadDotacNKUPRR(dataRow);
					tableKastra_KOPLink0.ReadDotacNKUPMM(dataRow);
					tableKastra_KOPLink0.ReadDotacNRozCzRR(dataRow);
					tableKastra_KOPLink0.ReadDotacNRozCzMM(dataRow);
					tableKastra_KOPLink0.ReadUlgaInwNarast(dataRow);
					tableKastra_KOPLink0.ReadUlgaInwRR(dataRow);
					tableKastra_KOPLink0.ReadUlgaInwMM(dataRow);
					tableKastra_KOPLink0.ReadUlgaInwRozCzRR(dataRow);
					tableKastra_KOPLink0.ReadUlgaInwRozCzMM(dataRow);
					tableKastra_KOPLink0.ReadSyRoMaj(dataRow);
					tableKastra_KOPLink0.ReadSyGrRoMaj(dataRow);
					tableKastra_KOPLink0.ReadSyGoWy(dataRow);
					tableKastra_KOPLink0.ReadSyRodzDz(dataRow);
					tableKastra_KOPLink0.ReadSumaIloCzSkl(dataRow);
					tableKastra_KOPLink0.ReadSyGrWNP(dataRow);
					tableKastra_KOPLink0.ReadSyDost(dataRow);
					tableKastra_KOPLink0.ReadSyDotacji(dataRow);
					tableKastra_KOPLink0.ReadWskRozchCa(dataRow);
					tableKastra_KOPLink0.ReadWskPrzerzutu(dataRow);
					tableKastra_KOPLink0.ReadWskLaczenia(dataRow);
					tableKastra_KOPLink0.ReadWskPodzialu(dataRow);
					tableKastra_KOPLink0.ReadWspPrzeceny(dataRow);
					tableKastra_KOPLink0.ReadWskZmianKRST(dataRow);
					tableKastra_KOPLink0.ReadWskModerniz(dataRow);
					tableKastra_KOPLink0.ReadWskDokOper(dataRow);
					tableKastra_KOPLink0.ReadWskWNP(dataRow);
					tableKastra_KOPLink0.ReadWskModOpis(dataRow);
					tableKastra_KOPLink0.ReadDzZakup(dataRow);
					tableKastra_KOPLink0.ReadDzPrzych(dataRow);
					tableKastra_KOPLink0.ReadDzRozch(dataRow);
					tableKastra_KOPLink0.ReadDzEkspl(dataRow);
					tableKastra_KOPLink0.ReadRokProd(dataRow);
					tableKastra_KOPLink0.ReadMiesProd(dataRow);
					tableKastra_KOPLink0.ReadNrFabr(dataRow);
					tableKastra_KOPLink0.ReadIloCzSkl(dataRow);
					tableKastra_KOPLink0.ReadSyTyp(dataRow);
					tableKastra_KOPLink0.ReadIloKontMPK(dataRow);
					tableKastra_KOPLink0.ReadKomentarz(dataRow);
					tableKastra_KOPLink0.ReadAmPodRozOgRR(dataRow);
					tableKastra_KOPLink0.ReadAmPodRozOgMM(dataRow);
					tableKastra_KOPLink0.ReadPuste110(dataRow);
					tableKastra_KOPLink0.ReadPuste111(dataRow);
					tableKastra_KOPLink0.ReadPuste112(dataRow);
					tableKastra_KOPLink0.ReadPuste113(dataRow);
					tableKastra_KOPLink0.ReadPuste114(dataRow);
				}
				else
				{
					// No stored row matched, so the record is built as a new one. Every column
					// besides the four key columns gets an empty string, zero, false or
					// Dates.InitialDate.
					tableKastra_KOPLink0.ResetIdentity();
					// The key columns come from the same parent.parent values bound as query
					// parameters above, so the new record carries exactly the key that was
					// searched for.
					tableKastra_KOPLink0.Rok.Rok = parent.parent.PARRok;/*/KRF Rok*/
					tableKastra_KOPLink0.Miesiac.Miesiac = parent.parent.PARMc;/*/KRF Miesiac*/
					tableKastra_KOPLink0.KRST = parent.parent.PARKRST;/*/KRF KRST*/
					tableKastra_KOPLink0.NrInw = parent.parent.PARNrInw;/*/KRF NrInw*/
					tableKastra_KOPLink0.DSP = "";/*/KRF DSP*/
					tableKastra_KOPLink0.SyRodzWNP = "";/*/KRF SyRodzWNP*/
					tableKastra_KOPLink0.Nazwa.NZ_asortymentu = "";/*/KRF NZ_asortymentu*/
					tableKastra_KOPLink0.SyZak.SY_zakladu_Z = 0;/*/KRF SY_zakladu_Z*/
					tableKastra_KOPLink0.SyStan.Konto_anal_ = 0;/*/KRF Konto_anal_*/
					tableKastra_KOPLink0.SyMod.Konto_anal_ = 0;/*/KRF Konto_anal_*/
					tableKastra_KOPLink0.LiczUmAm = "";/*/KRF LiczUmAm*/
					tableKastra_KOPLink0.RachBilPod = "";/*/KRF RachBilPod*/
					tableKastra_KOPLink0.MetodaBil = "";/*/KRF MetodaBil*/
					tableKastra_KOPLink0.MetodaPod = "";/*/KRF MetodaPod*/
					tableKastra_KOPLink0.StopaUstBil.Tak_Nie_P = false;/*/KRF Tak_Nie_P*/
					tableKastra_KOPLink0.StopaUstPod.Tak_Nie_P = false;/*/KRF Tak_Nie_P*/
					tableKastra_KOPLink0.StopaBil = 0;/*/KRF StopaBil*/
					tableKastra_KOPLink0.StopaPod = 0;/*/KRF StopaPod*/
					tableKastra_KOPLink0.WspPodwBil = 0;/*/KRF WspPodwBil*/
					tableKastra_KOPLink0.WspPodwPod = 0;/*/KRF WspPodwPod*/
					tableKastra_KOPLink0.WspSkupNskup = 0;/*/KRF WspSkupNskup*/
					tableKastra_KOPLink0.BlokadaBil.Tak_Nie_P = false;/*/KRF Tak_Nie_P*/
					tableKastra_KOPLink0.BlokadaPod.Tak_Nie_P = false;/*/KRF Tak_Nie_P*/
					tableKastra_KOPLink0.Sezon.Tak_Nie_P = false;/*/KRF Tak_Nie_P*/
					tableKastra_KOPLink0.OdpisBil = 0;/*/KRF OdpisBil*/
					tableKastra_KOPLink0.OdpisPod = 0;/*/KRF OdpisPod*/
					tableKastra_KOPLink0.WPBORR = 0;/*/KRF WPBORR*/
					tableKastra_KOPLink0.WPPrzychRR = 0;/*/KRF WPPrzychRR*/
					tableKastra_KOPLink0.WPRozOgRR = 0;/*/KRF WPRozOgRR*/
					tableKastra_KOPLink0.WPRozCzRR = 0;/*/KRF WPRozCzRR*/
					tableKastra_KOPLink0.WPBrutto = 0;/*/KRF WPBrutto*/
					tableKastra_KOPLink0.UmBORR = 0;/*/KRF UmBORR*/
					tableKastra_KOPLink0.UmPrzychRR = 0;/*/KRF UmPrzychRR*/
					tableKastra_KOPLink0.UmRozOgRR = 0;/*/KRF UmRozOgRR*/
					tableKastra_KOPLink0.UmRozCzRR = 0;/*/KRF UmRozCzRR*/
					tableKastra_KOPLink0.UmBiezRR = 0;/*/KRF UmBiezRR*/
					tableKastra_KOPLink0.UmKorRR = 0;/*/KRF UmKorRR*/
					tableKastra_KOPLink0.UmNarast = 0;/*/KRF UmNarast*/
					tableKastra_KOPLink0.WPBOMM = 0;/*/KRF WPBOMM*/
					tableKastra_KOPLink0.WPPrzychMM = 0;/*/KRF WPPrzychMM*/
					tableKastra_KOPLink0.WPRozOgMM = 0;/*/KRF WPRozOgMM*/
					tableKastra_KOPLink0.WPRozCzMM = 0;/*/KRF WPRozCzMM*/
					tableKastra_KOPLink0.UmBOMM = 0;/*/KRF UmBOMM*/
					tableKastra_KOPLink0.UmPrzychMM = 0;/*/KRF UmPrzychMM*/
					tableKastra_KOPLink0.UmRozOgMM = 0;/*/KRF UmRozOgMM*/
					tableKastra_KOPLink0.UmRozCzMM = 0;/*/KRF UmRozCzMM*/
					tableKastra_KOPLink0.UmBiezMM = 0;/*/KRF UmBiezMM*/
					tableKastra_KOPLink0.UmKorMM = 0;/*/KRF UmKorMM*/
					tableKastra_KOPLink0.AmBilBORR = 0;/*/KRF AmBilBORR*/
					tableKastra_KOPLink0.AmBilBiezRR = 0;/*/KRF AmBilBiezRR*/
					tableKastra_KOPLink0.AmBilKorRR = 0;/*/KRF AmBilKorRR*/
					tableKastra_KOPLink0.AmBilRozCzRR = 0;/*/KRF AmBilRozCzRR*/
					tableKastra_KOPLink0.AmPodBORR = 0;/*/KRF AmPodBORR*/
					tableKastra_KOPLink0.AmPodBiezRR = 0;/*/KRF AmPodBiezRR*/
					tableKastra_KOPLink0.AmPodKorRR = 0;/*/KRF AmPodKorRR*/
					tableKastra_KOPLink0.AmPodRozCzRR = 0;/*/KRF AmPodRozCzRR*/
					tableKastra_KOPLink0.AmBilBOMM = 0;/*/KRF AmBilBOMM*/
					tableKastra_KOPLink0.AmBilBiezMM = 0;/*/KRF AmBilBiezMM*/
					tableKastra_KOPLink0.AmBilKorMM = 0;/*/KRF AmBilKorMM*/
					tableKastra_KOPLink0.AmBilRozCzMM = 0;/*/KRF AmBilRozCzMM*/
					tableKastra_KOPLink0.AmPodBOMM = 0;/*/KRF AmPodBOMM*/
					tableKastra_KOPLink0.AmPodBiezMM = 0;/*/KRF AmPodBiezMM*/
					tableKastra_KOPLink0.AmPodKorMM = 0;/*/KRF AmPodKorMM*/
					tableKastra_KOPLink0.AmPodRozCzMM = 0;/*/KRF AmPodRozCzMM*/
					tableKastra_KOPLink0.AmNKUPRR = 0;/*/KRF AmNKUPRR*/
					tableKastra_KOPLink0.AmNKUPMM = 0;/*/KRF AmNKUPMM*/
					tableKastra_KOPLink0.AmBilNarast = 0;/*/KRF AmBilNarast*/
					tableKastra_KOPLink0.AmPodNarast = 0;/*/KRF AmPodNarast*/
					tableKastra_KOPLink0.DotacNKUPNarast = 0;/*/KRF DotacNKUPNarast*/
					tableKastra_KOPLink0.DotacNKUPRR = 0;/*/KRF DotacNKUPRR*/
					tableKastra_KOPLink0.DotacNKUPMM = 0;/*/KRF DotacNKUPMM*/
					tableKastra_KOPLink0.DotacNRozCzRR = 0;/*/KRF DotacNRozCzRR*/
					tableKastra_KOPLink0.DotacNRozCzMM = 0;/*/KRF DotacNRozCzMM*/
					tableKastra_KOPLink0.UlgaInwNarast = 0;/*/KRF UlgaInwNarast*/
					tableKastra_KOPLink0.UlgaInwRR = 0;/*/KRF UlgaInwRR*/
					tableKastra_KOPLink0.UlgaInwMM = 0;/*/KRF UlgaInwMM*/
					tableKastra_KOPLink0.UlgaInwRozCzRR = 0;/*/KRF UlgaInwRozCzRR*/
					tableKastra_KOPLink0.UlgaInwRozCzMM = 0;/*/KRF UlgaInwRozCzMM*/
					tableKastra_KOPLink0.SyRoMaj = "";/*/KRF SyRoMaj*/
					tableKastra_KOPLink0.SyGrRoMaj = "";/*/KRF SyGrRoMaj*/
					tableKastra_KOPLink0.SyGoWy = "";/*/KRF SyGoWy*/
					tableKastra_KOPLink0.SyRodzDz = "";/*/KRF SyRodzDz*/
					tableKastra_KOPLink0.SumaIloCzSkl = "";/*/KRF SumaIloCzSkl*/
					tableKastra_KOPLink0.SyGrWNP = "";/*/KRF SyGrWNP*/
					tableKastra_KOPLink0.SyDost.Konto_anal_ = 0;/*/KRF Konto_anal_*/
					tableKastra_KOPLink0.SyDotacji = "";/*/KRF SyDotacji*/
					tableKastra_KOPLink0.WskRozchCa.Tak_Nie_P = false;/*/KRF Tak_Nie_P*/
					tableKastra_KOPLink0.WskPrzerzutu.Tak_Nie_P = false;/*/KRF Tak_Nie_P*/
					tableKastra_KOPLink0.WskLaczenia.Tak_Nie_P = false;/*/KRF Tak_Nie_P*/
					tableKastra_KOPLink0.WskPodzialu.Tak_Nie_P = false;/*/KRF Tak_Nie_P*/
					tableKastra_KOPLink0.WspPrzeceny.Tak_Nie_P = false;/*/KRF Tak_Nie_P*/
					tableKastra_KOPLink0.WskZmianKRST.Tak_Nie_P = false;/*/KRF Tak_Nie_P*/
					tableKastra_KOPLink0.WskModerniz.Tak_Nie_P = false;/*/KRF Tak_Nie_P*/
					tableKastra_KOPLink0.WskDokOper.Tak_Nie_P = false;/*/KRF Tak_Nie_P*/
					tableKastra_KOPLink0.WskWNP.Tak_Nie_P = false;/*/KRF Tak_Nie_P*/
					tableKastra_KOPLink0.WskModOpis.Tak_Nie_P = false;/*/KRF Tak_Nie_P*/
					// All four date columns start at Dates.InitialDate.
					tableKastra_KOPLink0.DzZakup = Dates.InitialDate;/*/KRF DzZakup*/
					tableKastra_KOPLink0.DzPrzych = Dates.InitialDate;/*/KRF DzPrzych*/
					tableKastra_KOPLink0.DzRozch = Dates.InitialDate;/*/KRF DzRozch*/
					tableKastra_KOPLink0.DzEkspl = Dates.InitialDate;/*/KRF DzEkspl*/
					tableKastra_KOPLink0.RokProd.Rok = 0;/*/KRF RokProd*/
					tableKastra_KOPLink0.MiesProd.Miesiac = 0;/*/KRF MiesProd*/
					tableKastra_KOPLink0.NrFabr = "";/*/KRF NrFabr*/
					tableKastra_KOPLink0.IloCzSkl = 0;/*/KRF IloCzSkl*/
					tableKastra_KOPLink0.SyTyp = "";/*/KRF SyTyp*/
					tableKastra_KOPLink0.IloKontMPK = 0;/*/KRF IloKontMPK*/
					tableKastra_KOPLink0.Komentarz.Komentarz = "";/*/KRF Komentarz*/
					tableKastra_KOPLink0.AmPodRozOgRR = 0;/*/KRF AmPodRozOgRR*/
					tableKastra_KOPLink0.AmPodRozOgMM = 0;/*/KRF AmPodRozOgMM*/
					tableKastra_KOPLink0.Puste110 = 0;/*/KRF Puste110*/
					tableKastra_KOPLink0.Puste111 = 0;/*/KRF Puste111*/
					tableKastra_KOPLink0.Puste112.Tak_Nie_P = false;/*/KRF Tak_Nie_P*/
					tableKastra_KOPLink0.Puste113.Tak_Nie_P = false;/*/KRF Tak_Nie_P*/
					tableKastra_KOPLink0.Puste114 = "";/*/KRF Puste114*/
				}
			}
			
			// Returned in both branches, and also when DataSource0tableKastra_KOP is null; in that
			// case no column is read or prefilled.
			return true;
		}
		
		/// <summary>
		/// Forwards key handling to the KE103 task when one exists. Its own result is false in
		/// every case, whatever KE103 does.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (TaskKE103 != null)
			{
				TaskKE103.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
