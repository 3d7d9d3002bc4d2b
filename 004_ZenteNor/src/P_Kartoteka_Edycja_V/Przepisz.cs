/*
 * Loads one record of the Kastra_KOP table, keyed by year, month, KRST and NrInw values taken from
 * the PAR_ fields of the parent's parent. It runs a child task against that record, may adjust two
 * accumulated amounts, and writes the record back. Run drives the pass: it puts an
 * ExecutionControl on FormStack, prepares the query in InitDatabase, then loops through
 * RowLoadData, which calls DataInitialize to copy the matching row into tableKastra_KOPLink0 or,
 * when none exists, to fill that record with the key values and empty defaults. RowInitialize then
 * starts Task_103 and applies the conditional adjustment, after which the record is written and
 * the control is removed from the stack. The single record object tableKastra_KOPLink0 is the
 * state all methods share, and parent must be set before Run because the query parameters and
 * conditions are read through parent and parent.parent.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using RalsaDex;
using ZenteNor;

#pragma warning disable 109

namespace ZenteNor.P_Kartoteka_Edycja_V
{
	/// <summary>
	/// Works on a single Kastra_KOP record for the parent Czytaj; create it through Provide or the
	/// constructor that takes the parent, then call Run.
	/// </summary>
	public class Przepisz
	{
		/// <summary>
		/// Created afresh in each Run and kept on FormStack.Stack for the whole pass; RowLoadData
		/// uses its CurrentDataRow to limit the pass to one row and its DisableKeys to block keys
		/// while loading.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Field registry built in RegisterFields with this instance as owner; every column of
		/// tableKastra_KOPLink0 is registered into it.
		/// </summary>
		public FieldStack reflect;
		/// <summary>
		/// Owning Czytaj; its tableKaOpisLink110 and the PAR_ values of its own parent supply the
		/// record key and the adjustment conditions, so it must be non-null before Run.
		/// </summary>
		[ParentProgram(false, true)]

		public Czytaj parent;
		/// <summary>
		/// Data source for the record, assigned in InitDatabase; while it is null, DataInitialize
		/// skips both the parameter setup and the read, yet still reports success.
		/// </summary>
		private DataEngine DataSource0tableKastra_KOP;
		/// <summary>
		/// Created and run anew in each RowInitialize and null until then, which is why Terminate,
		/// CloseForm and ProcessKeys test it before forwarding.
		/// </summary>
		public _103 Task_103;
		/// <summary>
		/// The one in-memory record that every method reads or writes: DataInitialize fills it,
		/// RowInitialize adjusts it, and Run writes it.
		/// </summary>
		public TableKastra_KOP tableKastra_KOPLink0 = new TableKastra_KOP();

		/// <summary>
		/// Leaves parent null, so parent has to be assigned before Run, since both DataInitialize
		/// and RowInitialize read through it.
		/// </summary>
		public Przepisz()
		{
			RegisterFields();
		}

		public Przepisz(Czytaj parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Creates the field registry and registers every column in the same order as the column
		/// list passed to SetFields in InitDatabase; a new column must be added here, to that list,
		/// and to both the read block and the default block in DataInitialize.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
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
		}

		/// <summary>
		/// Clears change tracking on the record; RowLoadData calls it after every load attempt,
		/// whether a row was found or defaults were filled in.
		/// </summary>
		private void ResetDirty()
		{
			tableKastra_KOPLink0.ResetDirty();
		}

		/// <summary>
		/// Static factory with the same effect as the constructor that takes a parent.
		/// </summary>
		public static Przepisz Provide(Czytaj parentControl)
		{
			return new Przepisz(parentControl);
		}

		private void RowInitialize()
		{
			// Task_103 receives this instance and runs before the adjustment below, so any record
			// values it reads are the ones just loaded or defaulted.
			Task_103 = _103.Provide(this);
			Task_103.Run();
			// Adjusts only when SIndexOf returns a positive result for "T" in the text from
			// SSubstring(GrNum, 1, 2) and the PAR_Tryb of the parent's parent equals "B";
			// otherwise the record stays as loaded.
			if (Strings.SIndexOf(Strings.SSubstring(parent.tableKaOpisLink110.GrNum, 1, 2), "T") > 0 && Strings.StrEquals(parent.parent.PAR_Tryb, "B"))
			{
				// Subtracts UmBiezMM from UmNarast with a floor of zero: UmNarast 500 and UmBiezMM
				// 120 give 380, while UmNarast 100 and UmBiezMM 150 give max(-50, 0) = 0.
				tableKastra_KOPLink0.UmNarast = Numbers.Max(tableKastra_KOPLink0.UmNarast - tableKastra_KOPLink0.UmBiezMM, new decimal(0));
				// Still inside the same condition, when v_PnB is set, AmPodNarast is overwritten
				// with AmPodBORR and the loaded AmPodNarast value is lost.
				if (parent.parent.v_PnB)
				{
					tableKastra_KOPLink0.AmPodNarast = tableKastra_KOPLink0.AmPodBORR;
				}
			}
		}

		/// <summary>
		/// Must run before the first RowLoadData, because DataInitialize depends on the source
		/// assigned at the end of this method.
		/// </summary>
		private void InitDatabase()
		{
			// Column list for the table; keep it in step with RegisterFields and with the read and
			// default blocks in DataInitialize.
			tableKastra_KOPLink0.SetFields("Rok,Miesiac,KRST,NrInw,DSP,SyRodzWNP,Nazwa,SyZak,SyStan,SyMod,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNskup,BlokadaBil,BlokadaPod,Sezon,OdpisBil,OdpisPod,WPBORR,WPPrzychRR,WPRozOgRR,WPRozCzRR,WPBrutto,UmBORR,UmPrzychRR,UmRozOgRR,UmRozCzRR,UmBiezRR,UmKorRR,UmNarast,WPBOMM,WPPrzychMM,WPRozOgMM,WPRozCzMM,UmBOMM,UmPrzychMM,UmRozOgMM,UmRozCzMM,UmBiezMM,UmKorMM,AmBilBORR,AmBilBiezRR,AmBilKorRR,AmBilRozCzRR,AmPodBORR,AmPodBiezRR,AmPodKorRR,AmPodRozCzRR,AmBilBOMM,AmBilBiezMM,AmBilKorMM,AmBilRozCzMM,AmPodBOMM,AmPodBiezMM,AmPodKorMM,AmPodRozCzMM,AmNKUPRR,AmNKUPMM,AmBilNarast,AmPodNarast,DotacNKUPNarast,DotacNKUPRR,DotacNKUPMM,DotacNRozCzRR,DotacNRozCzMM,UlgaInwNarast,UlgaInwRR,UlgaInwMM,UlgaInwRozCzRR,UlgaInwRozCzMM,SyRoMaj,SyGrRoMaj,SyGoWy,SyRodzDz,SumaIloCzSkl,SyGrWNP,SyDost,SyDotacji,WskRozchCa,WskPrzerzutu,WskLaczenia,WskPodzialu,WspPrzeceny,WskZmianKRST,WskModerniz,WskDokOper,WskWNP,WskModOpis,DzZakup,DzPrzych,DzRozch,DzEkspl,RokProd,MiesProd,NrFabr,IloCzSkl,SyTyp,IloKontMPK,Komentarz");
			tableKastra_KOPLink0.CreateTable();
			// The filter is an exact match on all four key columns and uses only the Min
			// parameters; DataInitialize also supplies Max parameters with identical values.
			tableKastra_KOPLink0.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			// Orders by key 1 of the table; with an exact four-column match, DataInitialize still
			// reads only the first row returned.
			tableKastra_KOPLink0.SetOrder(tableKastra_KOPLink0.GetKey(1, true));
			// Kept so that DataInitialize can bind parameters to it and read from it.
			DataSource0tableKastra_KOP = tableKastra_KOPLink0.GetSource();
		}

		/// <summary>
		/// Order matters: the control is added to FormStack before loading and removed only after
		/// Terminate, so Task_103 is terminated while the control is still on the stack.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// If CurrentDataRow starts at -1, the first RowLoadData call loads, stores 0 and
			// returns true, and the second returns false, so the body runs once; if it does not
			// start at -1, the body never runs.
			for (int rowNumber = 0; RowLoadData(rowNumber); rowNumber++)
			{
				RowInitialize();
				// The four mode checks are independent, so the record is written once for each
				// mode flag that is set; every write comes after RowInitialize and so includes its
				// adjustment.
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
				executionControl.ApplicationEvents();
			}
			// Terminate only forwards to Task_103, so this ends the child task before the control
			// leaves FormStack.
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>
		/// Forwards termination to Task_103 once RowInitialize has created it; before that it does
		/// nothing.
		/// </summary>
		public virtual void Terminate()
		{
			if (Task_103 != null)
			{
				Task_103.Terminate();
			}
		}

		/// <summary>
		/// Forwards CloseForm to Task_103 when it exists and otherwise does nothing.
		/// </summary>
		public virtual void CloseForm()
		{
			if (Task_103 != null)
			{
				Task_103.CloseForm();
			}
		}

		/// <summary>
		/// Loads the row for RowNumber and tells the loop in Run whether to process it; keys are
		/// disabled at the start and re-enabled before each return.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool loaded;
			// singleRow is fixed at true, so any call made after CurrentDataRow has been set
			// returns false without touching the data source.
			bool singleRow = true;
			if (executionControl.CurrentDataRow != -1)
			{
				if (singleRow)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			// DataInitialize returns true whether it found a row, filled defaults or had no
			// source, so past this point the method returns true.
			loaded = DataInitialize(RowNumber);
			// Storing the row number here is what makes the next call take the early return above.
			executionControl.CurrentDataRow = RowNumber;
			if (loaded)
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
		/// Binds the four key parameters from the PAR_ values of the parent's parent, re-queries,
		/// and then either copies the first matching row into the record or builds a fresh record
		/// with those keys; the result is always true.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			// Identity is cleared before any read and set again only by ReadIdentity when a row is
			// found.
			tableKastra_KOPLink0.ResetIdentity();
			if (DataSource0tableKastra_KOP != null)
			{
				// Year, month and KRST are cast to decimal before PrepareRok, PrepareMiesiac and
				// PrepareKRST; NrInw is passed as the S_Indeks value without a cast.
				DataSource0tableKastra_KOP.AddQuery("RokMin", tableKastra_KOPLink0.PrepareRok((decimal)parent.parent.PAR_Rok.Rok));
				DataSource0tableKastra_KOP.AddQuery("RokMax", tableKastra_KOPLink0.PrepareRok((decimal)parent.parent.PAR_Rok.Rok));
				DataSource0tableKastra_KOP.AddQuery("MiesiacMin", tableKastra_KOPLink0.PrepareMiesiac((decimal)parent.parent.PAR_Mc.Miesiac));
				DataSource0tableKastra_KOP.AddQuery("MiesiacMax", tableKastra_KOPLink0.PrepareMiesiac((decimal)parent.parent.PAR_Mc.Miesiac));
				DataSource0tableKastra_KOP.AddQuery("KRSTMin", tableKastra_KOPLink0.PrepareKRST((decimal)parent.parent.PAR_KRST.KRST));
				DataSource0tableKastra_KOP.AddQuery("KRSTMax", tableKastra_KOPLink0.PrepareKRST((decimal)parent.parent.PAR_KRST.KRST));
				DataSource0tableKastra_KOP.AddQuery("NrInwMin", tableKastra_KOPLink0.PrepareNrInw(parent.parent.PAR_NrInw.S_Indeks));
				DataSource0tableKastra_KOP.AddQuery("NrInwMax", tableKastra_KOPLink0.PrepareNrInw(parent.parent.PAR_NrInw.S_Indeks));
				// Re-runs the query with the parameters just added; the HasRow check below sees
				// its result.
				DataSource0tableKastra_KOP.ReinitSource();
			}
			if (DataSource0tableKastra_KOP != null)
			{
				// Only row 0 is read; if the filter matches more than one row, the others are
				// ignored.
				if (DataSource0tableKastra_KOP.HasRow(0))
				{
					DataRowView row = DataSource0tableKastra_KOP.ReadRow(0);
					// Identity is read first, then every column in the same order as the column
					// list.
					tableKastra_KOPLink0.ReadIdentity(row);
					tableKastra_KOPLink0.ReadRok(row);
					tableKastra_KOPLink0.ReadMiesiac(row);
					tableKastra_KOPLink0.ReadKRST(row);
					tableKastra_KOPLink0.ReadNrInw(row);
					tableKastra_KOPLink0.ReadDSP(row);
					tableKastra_KOPLink0.ReadSyRodzWNP(row);
					tableKastra_KOPLink0.ReadNazwa(row);
					tableKastra_KOPLink0.ReadSyZak(row);
					tableKastra_KOPLink0.ReadSyStan(row);
					tableKastra_KOPLink0.ReadSyMod(row);
					tableKastra_KOPLink0.ReadLiczUmAm(row);
					tableKastra_KOPLink0.ReadRachBilPod(row);
					tableKastra_KOPLink0.ReadMetodaBil(row);
					tableKastra_KOPLink0.ReadMetodaPod(row);
					tableKastra_KOPLink0.ReadStopaUstBil(row);
					tableKastra_KOPLink0.ReadStopaUstPod(row);
					tableKastra_KOPLink0.ReadStopaBil(row);
					tableKastra_KOPLink0.ReadStopaPod(row);
					tableKastra_KOPLink0.ReadWspPodwBil(row);
					tableKastra_KOPLink0.ReadWspPodwPod(row);
					tableKastra_KOPLink0.ReadWspSkupNskup(row);
					tableKastra_KOPLink0.ReadBlokadaBil(row);
					tableKastra_KOPLink0.ReadBlokadaPod(row);
					tableKastra_KOPLink0.ReadSezon(row);
					tableKastra_KOPLink0.ReadOdpisBil(row);
					tableKastra_KOPLink0.ReadOdpisPod(row);
					tableKastra_KOPLink0.ReadWPBORR(row);
					tableKastra_KOPLink0.ReadWPPrzychRR(row);
					tableKastra_KOPLink0.ReadWPRozOgRR(row);
					tableKastra_KOPLink0.ReadWPRozCzRR(row);
					tableKastra_KOPLink0.ReadWPBrutto(row);
					tableKastra_KOPLink0.ReadUmBORR(row);
					tableKastra_KOPLink0.ReadUmPrzychRR(row);
					tableKastra_KOPLink0.ReadUmRozOgRR(row);
					tableKastra_KOPLink0.ReadUmRozCzRR(row);
					tableKastra_KOPLink0.ReadUmBiezRR(row);
					tableKastra_KOPLink0.ReadUmKorRR(row);
					tableKastra_KOPLink0.ReadUmNarast(row);
					tableKastra_KOPLink0.ReadWPBOMM(row);
					tableKastra_KOPLink0.ReadWPPrzychMM(row);
					tableKastra_KOPLink0.ReadWPRozOgMM(row);
					tableKastra_KOPLink0.ReadWPRozCzMM(row);
					tableKastra_KOPLink0.ReadUmBOMM(row);
					tableKastra_KOPLink0.ReadUmPrzychMM(row);
					tableKastra_KOPLink0.ReadUmRozOgMM(row);
					tableKastra_KOPLink0.ReadUmRozCzMM(row);
					tableKastra_KOPLink0.ReadUmBiezMM(row);
					tableKastra_KOPLink0.ReadUmKorMM(row);
					tableKastra_KOPLink0.ReadAmBilBORR(row);
					tableKastra_KOPLink0.ReadAmBilBiezRR(row);
					tableKastra_KOPLink0.ReadAmBilKorRR(row);
					tableKastra_KOPLink0.ReadAmBilRozCzRR(row);
					tableKastra_KOPLink0.ReadAmPodBORR(row);
					tableKastra_KOPLink0.ReadAmPodBiezRR(row);
					tableKastra_KOPLink0.ReadAmPodKorRR(row);
					tableKastra_KOPLink0.ReadAmPodRozCzRR(row);
					tableKastra_KOPLink0.ReadAmBilBOMM(row);
					tableKastra_KOPLink0.ReadAmBilBiezMM(row);
					tableKastra_KOPLink0.ReadAmBilKorMM(row);
					tableKastra_KOPLink0.ReadAmBilRozCzMM(row);
					tableKastra_KOPLink0.ReadAmPodBOMM(row);
					tableKastra_KOPLink0.ReadAmPodBiezMM(row);
					tableKastra_KOPLink0.ReadAmPodKorMM(row);
					tableKastra_KOPLink0.ReadAmPodRozCzMM(row);
					tableKastra_KOPLink0.ReadAmNKUPRR(row);
					tableKastra_KOPLink0.ReadAmNKUPMM(row);
					tableKastra_KOPLink0.ReadAmBilNarast(row);
					tableKastra_KOPLink0.ReadAmPodNarast(row);
					tableKastra_KOPLink0.ReadDotacNKUPNarast(row);
					tableKastra_KOPLink0.ReadDotacNKUPRR(row);
					tableKastra_KOPLink0.ReadDotacNKUPMM(row);
					tableKastra_KOPLink0.ReadDotacNRozCzRR(row);
					tableKastra_KOPLink0.ReadDotacNRozCzMM(row);
					tableKastra_KOPLink0.ReadUlgaInwNarast(row);
					tableKastra_KOPLink0.ReadUlgaInwRR(row);
					tableKastra_KOPLink0.ReadUlgaInwMM(row);
					tableKastra_KOPLink0.ReadUlgaInwRozCzRR(row);
					tableKastra_KOPLink0.ReadUlgaInwRozCzMM(row);
					tableKastra_KOPLink0.ReadSyRoMaj(row);
					tableKastra_KOPLink0.ReadSyGrRoMaj(row);
					tableKastra_KOPLink0.ReadSyGoWy(row);
					tableKastra_KOPLink0.ReadSyRodzDz(row);
					tableKastra_KOPLink0.ReadSumaIloCzSkl(row);
					tableKastra_KOPLink0.ReadSyGrWNP(row);
					tableKastra_KOPLink0.ReadSyDost(row);
					tableKastra_KOPLink0.ReadSyDotacji(row);
					tableKastra_KOPLink0.ReadWskRozchCa(row);
					tableKastra_KOPLink0.ReadWskPrzerzutu(row);
					tableKastra_KOPLink0.ReadWskLaczenia(row);
					tableKastra_KOPLink0.ReadWskPodzialu(row);
					tableKastra_KOPLink0.ReadWspPrzeceny(row);
					tableKastra_KOPLink0.ReadWskZmianKRST(row);
					tableKastra_KOPLink0.ReadWskModerniz(row);
					tableKastra_KOPLink0.ReadWskDokOper(row);
					tableKastra_KOPLink0.ReadWskWNP(row);
					tableKastra_KOPLink0.ReadWskModOpis(row);
					tableKastra_KOPLink0.ReadDzZakup(row);
					tableKastra_KOPLink0.ReadDzPrzych(row);
					tableKastra_KOPLink0.ReadDzRozch(row);
					tableKastra_KOPLink0.ReadDzEkspl(row);
					tableKastra_KOPLink0.ReadRokProd(row);
					tableKastra_KOPLink0.ReadMiesProd(row);
					tableKastra_KOPLink0.ReadNrFabr(row);
					tableKastra_KOPLink0.ReadIloCzSkl(row);
					tableKastra_KOPLink0.ReadSyTyp(row);
					tableKastra_KOPLink0.ReadIloKontMPK(row);
					tableKastra_KOPLink0.ReadKomentarz(row);
				}
				else
				{
					// No matching row: the record takes the four key values from the parameters,
					// and every other column gets an empty string, zero, false or
					// Dates.InitialDate.
					tableKastra_KOPLink0.ResetIdentity();
					tableKastra_KOPLink0.Rok.Rok = parent.parent.PAR_Rok.Rok;
					tableKastra_KOPLink0.Miesiac.Miesiac = parent.parent.PAR_Mc.Miesiac;
					tableKastra_KOPLink0.KRST = parent.parent.PAR_KRST.KRST;
					tableKastra_KOPLink0.NrInw = parent.parent.PAR_NrInw.S_Indeks;
					tableKastra_KOPLink0.DSP = "";
					tableKastra_KOPLink0.SyRodzWNP = "";
					tableKastra_KOPLink0.Nazwa.NZ_asortymentu = "";
					tableKastra_KOPLink0.SyZak.SY_zakladu_Z = 0;
					tableKastra_KOPLink0.SyStan.Konto_anal_ = 0;
					tableKastra_KOPLink0.SyMod.Konto_anal_ = 0;
					tableKastra_KOPLink0.LiczUmAm = "";
					tableKastra_KOPLink0.RachBilPod = "";
					tableKastra_KOPLink0.MetodaBil = "";
					tableKastra_KOPLink0.MetodaPod = "";
					tableKastra_KOPLink0.StopaUstBil.Tak_Nie_P = false;
					tableKastra_KOPLink0.StopaUstPod.Tak_Nie_P = false;
					tableKastra_KOPLink0.StopaBil = new decimal(0);
					tableKastra_KOPLink0.StopaPod = new decimal(0);
					tableKastra_KOPLink0.WspPodwBil = new decimal(0);
					tableKastra_KOPLink0.WspPodwPod = new decimal(0);
					tableKastra_KOPLink0.WspSkupNskup = new decimal(0);
					tableKastra_KOPLink0.BlokadaBil.Tak_Nie_P = false;
					tableKastra_KOPLink0.BlokadaPod.Tak_Nie_P = false;
					tableKastra_KOPLink0.Sezon.Tak_Nie_P = false;
					tableKastra_KOPLink0.OdpisBil = new decimal(0);
					tableKastra_KOPLink0.OdpisPod = new decimal(0);
					tableKastra_KOPLink0.WPBORR = new decimal(0);
					tableKastra_KOPLink0.WPPrzychRR = new decimal(0);
					tableKastra_KOPLink0.WPRozOgRR = new decimal(0);
					tableKastra_KOPLink0.WPRozCzRR = new decimal(0);
					tableKastra_KOPLink0.WPBrutto = new decimal(0);
					tableKastra_KOPLink0.UmBORR = new decimal(0);
					tableKastra_KOPLink0.UmPrzychRR = new decimal(0);
					tableKastra_KOPLink0.UmRozOgRR = new decimal(0);
					tableKastra_KOPLink0.UmRozCzRR = new decimal(0);
					tableKastra_KOPLink0.UmBiezRR = new decimal(0);
					tableKastra_KOPLink0.UmKorRR = new decimal(0);
					// UmNarast and AmPodNarast start at zero here, so for a new record the
					// RowInitialize adjustment yields max(0 - 0, 0) = 0 for UmNarast and copies
					// the zero AmPodBORR when v_PnB is set.
					tableKastra_KOPLink0.UmNarast = new decimal(0);
					tableKastra_KOPLink0.WPBOMM = new decimal(0);
					tableKastra_KOPLink0.WPPrzychMM = new decimal(0);
					tableKastra_KOPLink0.WPRozOgMM = new decimal(0);
					tableKastra_KOPLink0.WPRozCzMM = new decimal(0);
					tableKastra_KOPLink0.UmBOMM = new decimal(0);
					tableKastra_KOPLink0.UmPrzychMM = new decimal(0);
					tableKastra_KOPLink0.UmRozOgMM = new decimal(0);
					tableKastra_KOPLink0.UmRozCzMM = new decimal(0);
					tableKastra_KOPLink0.UmBiezMM = new decimal(0);
					tableKastra_KOPLink0.UmKorMM = new decimal(0);
					tableKastra_KOPLink0.AmBilBORR = new decimal(0);
					tableKastra_KOPLink0.AmBilBiezRR = new decimal(0);
					tableKastra_KOPLink0.AmBilKorRR = new decimal(0);
					tableKastra_KOPLink0.AmBilRozCzRR = new decimal(0);
					tableKastra_KOPLink0.AmPodBORR = new decimal(0);
					tableKastra_KOPLink0.AmPodBiezRR = new decimal(0);
					tableKastra_KOPLink0.AmPodKorRR = new decimal(0);
					tableKastra_KOPLink0.AmPodRozCzRR = new decimal(0);
					tableKastra_KOPLink0.AmBilBOMM = new decimal(0);
					tableKastra_KOPLink0.AmBilBiezMM = new decimal(0);
					tableKastra_KOPLink0.AmBilKorMM = new decimal(0);
					tableKastra_KOPLink0.AmBilRozCzMM = new decimal(0);
					tableKastra_KOPLink0.AmPodBOMM = new decimal(0);
					tableKastra_KOPLink0.AmPodBiezMM = new decimal(0);
					tableKastra_KOPLink0.AmPodKorMM = new decimal(0);
					tableKastra_KOPLink0.AmPodRozCzMM = new decimal(0);
					tableKastra_KOPLink0.AmNKUPRR = new decimal(0);
					tableKastra_KOPLink0.AmNKUPMM = new decimal(0);
					tableKastra_KOPLink0.AmBilNarast = new decimal(0);
					tableKastra_KOPLink0.AmPodNarast = new decimal(0);
					tableKastra_KOPLink0.DotacNKUPNarast = new decimal(0);
					tableKastra_KOPLink0.DotacNKUPRR = new decimal(0);
					tableKastra_KOPLink0.DotacNKUPMM = new decimal(0);
					tableKastra_KOPLink0.DotacNRozCzRR = new decimal(0);
					tableKastra_KOPLink0.DotacNRozCzMM = new decimal(0);
					tableKastra_KOPLink0.UlgaInwNarast = new decimal(0);
					tableKastra_KOPLink0.UlgaInwRR = new decimal(0);
					tableKastra_KOPLink0.UlgaInwMM = new decimal(0);
					tableKastra_KOPLink0.UlgaInwRozCzRR = new decimal(0);
					tableKastra_KOPLink0.UlgaInwRozCzMM = new decimal(0);
					tableKastra_KOPLink0.SyRoMaj = "";
					tableKastra_KOPLink0.SyGrRoMaj = "";
					tableKastra_KOPLink0.SyGoWy = "";
					tableKastra_KOPLink0.SyRodzDz = "";
					tableKastra_KOPLink0.SumaIloCzSkl = "";
					tableKastra_KOPLink0.SyGrWNP = "";
					tableKastra_KOPLink0.SyDost.Konto_anal_ = 0;
					tableKastra_KOPLink0.SyDotacji = "";
					tableKastra_KOPLink0.WskRozchCa.Tak_Nie_P = false;
					tableKastra_KOPLink0.WskPrzerzutu.Tak_Nie_P = false;
					tableKastra_KOPLink0.WskLaczenia.Tak_Nie_P = false;
					tableKastra_KOPLink0.WskPodzialu.Tak_Nie_P = false;
					tableKastra_KOPLink0.WspPrzeceny.Tak_Nie_P = false;
					tableKastra_KOPLink0.WskZmianKRST.Tak_Nie_P = false;
					tableKastra_KOPLink0.WskModerniz.Tak_Nie_P = false;
					tableKastra_KOPLink0.WskDokOper.Tak_Nie_P = false;
					tableKastra_KOPLink0.WskWNP.Tak_Nie_P = false;
					tableKastra_KOPLink0.WskModOpis.Tak_Nie_P = false;
					// The four date columns use Dates.InitialDate as their empty value instead of
					// a literal.
					tableKastra_KOPLink0.DzZakup = Dates.InitialDate;
					tableKastra_KOPLink0.DzPrzych = Dates.InitialDate;
					tableKastra_KOPLink0.DzRozch = Dates.InitialDate;
					tableKastra_KOPLink0.DzEkspl = Dates.InitialDate;
					tableKastra_KOPLink0.RokProd.Rok = 0;
					tableKastra_KOPLink0.MiesProd.Miesiac = 0;
					tableKastra_KOPLink0.NrFabr = "";
					tableKastra_KOPLink0.IloCzSkl = 0;
					tableKastra_KOPLink0.SyTyp = "";
					tableKastra_KOPLink0.IloKontMPK = 0;
					tableKastra_KOPLink0.Komentarz.Komentarz = "";
				}
			}
			// Reached on every branch, including a null source, so callers cannot use this result
			// to tell a found row from a defaulted one.
			return true;
		}

		/// <summary>
		/// Passes sendKeyBack to Task_103 when it exists and always returns false, ignoring
		/// whatever result Task_103 produces.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (Task_103 != null)
			{
				Task_103.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
