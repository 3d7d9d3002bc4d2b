/*
 * Rewrites the register row and the summary row of a saved document in one step. Both are found by
 * the year, group and number of the top program, and the first row of each is read into its table
 * object. KASTRA is then run with this task as parent, and both rows are updated. Nothing is read,
 * run or written unless both rows exist.
 */
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.PlusZapisz_dokument_DOK
{
	/// <summary>
	/// Task Zmina_KRst (in no file; written from its task KASTRA and KASTRA's Licz_COS, which read
	/// and fill its two rows): the save of a write-off change (other document "Z") reads the
	/// document's register row (AMDokOper) and its summary (INFODOK) by year, group and number;
	/// KASTRA fills them from the object's card of the document's month (set 1 the card's figures,
	/// set 2 the figures after the change: the card's, or the month Licz_COS works out anew), and
	/// both rows are written back.
	/// </summary>
	public class Zmina_KRst
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public PlusZapisz_dokument_DOK parent;
		/// <summary>
		/// The two table objects carry the current rows from the reads, through KASTRA, to the
		/// updates.
		/// </summary>
		public TableAMDokOper tableAMDokOperLink0 = new TableAMDokOper();
		public TableINFODOK tableINFODOKLink70 = new TableINFODOK();
		public KASTRA TaskKASTRA;

		/// <summary>
		/// There is only a parent-taking constructor, since the saving program's parameters give
		/// the filter; no fields are registered on the FieldStack.
		/// </summary>
		public Zmina_KRst(PlusZapisz_dokument_DOK parentControl)
		{
			parent = parentControl;
			reflect = new FieldStack(this, false);
		}

		public static Zmina_KRst Provide(PlusZapisz_dokument_DOK parentControl)
		{
			return new Zmina_KRst(parentControl);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			// Every column is selected, though only some are read into the table object below.
			tableAMDokOperLink0.SetFields("RokS,GrpNum,NR_dokumentu,Rok,Mies,SyDok,GrDok,SyOper,DzSyst,DzWyst,DzReal,DzEksl,DzZakup,KRST,DSP,NrInw,Nazwa,SyZak,SyStan,SyMod,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNkup,OdpisBmcBil,OdpisBpcPod,BlokadaBil,BlokadaPod,Sezon,MiesSezon,OdpisBil,OdpisPod,WPBrutto,UmPrzych,UmRozch,UmBiez,UmKor,UmNarast,AmBilBiez,AmBilKor,AmPodBiez,AmPodKor,AmNKUP,DotacjaNKUP,UlgaInw,WarUlepsz,SyRoMaj,SyGrRoMaj,SyGoWy,SyDotac,SyRodzDz,SyRodzWNP,SyGrWNP,SyTyp,SyDostaw,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskPrzerzutu,WskLaczenia,WskPodzialu,WskZmianKRST,WskUzywania,WskUlepszania,WskWNP,WskModOdpisu,RokProd,MiesProd,NrFabr,Tresc1,Tresc2,LpDz,PartKRST,PartDSP,PartNrInw,PartSyZak,PartSyStan,PartSyMod,IloCzSklad,PrzeTran,Koment,P1Ok,P2Ok,RokDot,McDot,AmPodRozch,AmPodNarast,Puste96,Puste97,Puste98,Puste99,Puste100");
			tableAMDokOperLink0.CreateTable();
			// The register table names the group GrpNum and the number NR_dokumentu, while the
			// program's parameter is PAR_GrNum; the parameters must be bound with AddQuery before
			// InitSource.
			tableAMDokOperLink0.SetWhereFilter("(RokS = @RokSMin) AND (GrpNum = @GrpNumMin) AND (NR_dokumentu = @NR_dokumentuMin)");
			DataEngine operacja = tableAMDokOperLink0.GetSource();
			operacja.AddQuery("RokSMin", tableAMDokOperLink0.PrepareRokS(parent.PAR_Rok_S.Rok));
			operacja.AddQuery("GrpNumMin", tableAMDokOperLink0.PrepareGrpNum(parent.PAR_GrNum));
			operacja.AddQuery("NR_dokumentuMin", tableAMDokOperLink0.PrepareNR_dokumentu(parent.PAR_Nr.NR_dokumentu));
			operacja.InitSource();
			// In the summary table's column list, M-cDot is bracketed because of its hyphen; its
			// number column is NrDokumentu.
			tableINFODOKLink70.SetFields("Rok,Mies,SyDok,RokS,GrpNum,NrDokumentu,KRST,DSP,NrInw,LiczUmAm,RachBilPod,WspSkupNkup,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,Sezon,MiesSezon,OdpisBil,OdpisPod,BlokadaBil,BlokadaPod,OdpisBmcBil,OdpisBpcPod,AmBilKor,AmPodKor,GrDok,SyOper,DzSyst,DzWyst,DzReal,DzEksl,DzZakup,Nazwa,SyZak,SyStan,SyMod,WPBrutto,UmNarast,AmBilNarast,AmPodNarast,AmNkup,Dotacja_NKUP,UlgaInw,WarUlepsz,WPBORR1,WPBORR2,WPBrutto1,WpBrutto2,UmBORR1,UmBORR2,UmBiezRR1,UmBiezRR2,UmKorRR1,UmKorRR2,UmNarast1,UmNarast2,WPBOMM1,WPBOMM2,UmBOMM1,UmBOMM2,UmBiezMM1,UmBiezMM2,UmKorMM1,UmKorMM2,AmBilBORR1,AmBilBORR2,AmBilBiezRR1,AmBilBiezRR2,AmBilKorRR1,AmBilKorRR2,AmPodBORR1,AmPodBORR2,AmPodBiezRR1,AmPodBiezRR2,AmPodKorRR1,AmPodKorRR2,AmBilBOMM1,AmBilBOMM2,AmBilBiezMM1,AmBilBiezMM2,AmBilKorMM1,AmBilKorMM2,AmPodBOMM1,AmPodBOMM2,AmPodBiezMM1,AmPodBiezMM2,AmPodKorMM1,AmPodKorMM2,AmNKUPRR1,AmNKUPRR2,AmNKUPMM1,AmNKUPMM2,DotacjaNKUPNar1,DotacjaNKUPNar2,DotacjaNKUPRR1,DotacjaNKUPRR2,DotacjaNKUPMM1,DotacjaNKUPMM2,UlgaInwNar1,UlgaInwNar2,UlgaInwRR1,UlgaInwRR2,UlgaInwMM1,UlgaInwMM2,WarUlepsz1,WarUlepsz2,SyRoMaj,SyGrRoMaj,SyGoWy,SyDotac,SyRodzDz,SyRodzWNP,SyGrWNP,SyTyp,SyDostaw,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskPrzerzutu,WskLaczenia,WskPodzialu,WskZmianKRST,WskUzywania,WskUlepszania,WskWNP,WskModOdpisu,RokProd,MiesProd,NrFabr,Tresc1,Tresc2,LpDz,PartKRST,PartDSP,PartNrInw,PartSyZak,PartSyStan,PartSyMod,IloCzSklad,PrzeTran,Koment,P1Ok,P2Ok,RokDot,[M-cDot],Operator,AmPodNarast1,AmPodNarast2,AmBilNarast1,AmBilNarast2,Puste157,Puste158,Puste159,Puste160,Puste161");
			tableINFODOKLink70.CreateTable();
			tableINFODOKLink70.SetWhereFilter("(RokS = @RokSMin) AND (GrpNum = @GrpNumMin) AND (NrDokumentu = @NrDokumentuMin)");
			DataEngine info = tableINFODOKLink70.GetSource();
			info.AddQuery("RokSMin", tableINFODOKLink70.PrepareRokS(parent.PAR_Rok_S.Rok));
			info.AddQuery("GrpNumMin", tableINFODOKLink70.PrepareGrpNum(parent.PAR_GrNum));
			info.AddQuery("NrDokumentuMin", tableINFODOKLink70.PrepareNrDokumentu(parent.PAR_Nr.NR_dokumentu));
			info.InitSource();
			// Only the first row of each source is used. If either source has none, KASTRA is
			// never created and no update happens, which Terminate's null test allows for.
			if (operacja.HasRow(0) && info.HasRow(0))
			{
				// The row identity is read along with the fields, and Update later writes to that
				// same stored row.
				DataRowView row = operacja.ReadRow(0);
				tableAMDokOperLink0.ReadIdentity(row);
				tableAMDokOperLink0.ReadRokS(row);
				tableAMDokOperLink0.ReadRok(row);
				tableAMDokOperLink0.ReadMies(row);
				tableAMDokOperLink0.ReadSyDok(row);
				tableAMDokOperLink0.ReadGrDok(row);
				tableAMDokOperLink0.ReadSyOper(row);
				tableAMDokOperLink0.ReadDzWyst(row);
				tableAMDokOperLink0.ReadKRST(row);
				tableAMDokOperLink0.ReadDSP(row);
				tableAMDokOperLink0.ReadNrInw(row);
				tableAMDokOperLink0.ReadLiczUmAm(row);
				tableAMDokOperLink0.ReadMetodaBil(row);
				tableAMDokOperLink0.ReadMetodaPod(row);
				tableAMDokOperLink0.ReadWspSkupNkup(row);
				tableAMDokOperLink0.ReadSezon(row);
				tableAMDokOperLink0.ReadMiesSezon(row);
				tableAMDokOperLink0.ReadOdpisBil(row);
				tableAMDokOperLink0.ReadOdpisPod(row);
				tableAMDokOperLink0.ReadTresc1(row);
				tableAMDokOperLink0.ReadTresc2(row);
				tableAMDokOperLink0.ReadRokDot(row);
				tableAMDokOperLink0.ReadMcDot(row);
				// Clearing the dirty marks after the reads keeps the values just read from
				// counting as changes; only what KASTRA sets afterwards does.
				tableAMDokOperLink0.ResetDirty();
				// The row variable is reused for the summary row; the register row's values are
				// already held in its table object.
				row = info.ReadRow(0);
				tableINFODOKLink70.ReadIdentity(row);
				tableINFODOKLink70.ReadKRST(row);
				tableINFODOKLink70.ReadDSP(row);
				tableINFODOKLink70.ReadNrInw(row);
				tableINFODOKLink70.ReadLiczUmAm(row);
				tableINFODOKLink70.ReadRachBilPod(row);
				tableINFODOKLink70.ReadWspSkupNkup(row);
				tableINFODOKLink70.ReadMetodaBil(row);
				tableINFODOKLink70.ReadMetodaPod(row);
				tableINFODOKLink70.ReadStopaUstBil(row);
				tableINFODOKLink70.ReadStopaUstPod(row);
				tableINFODOKLink70.ReadStopaBil(row);
				tableINFODOKLink70.ReadStopaPod(row);
				tableINFODOKLink70.ReadWspPodwBil(row);
				tableINFODOKLink70.ReadWspPodwPod(row);
				tableINFODOKLink70.ReadSezon(row);
				tableINFODOKLink70.ReadMiesSezon(row);
				tableINFODOKLink70.ReadOdpisBil(row);
				tableINFODOKLink70.ReadOdpisPod(row);
				tableINFODOKLink70.ReadBlokadaBil(row);
				tableINFODOKLink70.ReadBlokadaPod(row);
				tableINFODOKLink70.ReadOdpisBmcBil(row);
				tableINFODOKLink70.ReadOdpisBpcPod(row);
				tableINFODOKLink70.ReadAmBilKor(row);
				tableINFODOKLink70.ReadAmPodKor(row);
				tableINFODOKLink70.ResetDirty();
				// KASTRA is created fresh on each run with this task as parent, and it must finish
				// before the two updates so that its values are the ones written.
				TaskKASTRA = KASTRA.Provide(this);
				TaskKASTRA.Run();
				tableAMDokOperLink0.Update();
				tableINFODOKLink70.Update();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>
		/// Only KASTRA sits below this task; it is null when the rows were not found.
		/// </summary>
		public virtual void Terminate()
		{
			if (TaskKASTRA != null) TaskKASTRA.Terminate();
		}

		public virtual void CloseForm()
		{
			if (TaskKASTRA != null) TaskKASTRA.CloseForm();
		}

		/// <summary>
		/// Keys go only to KASTRA, and the result is always false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (TaskKASTRA != null) TaskKASTRA.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
