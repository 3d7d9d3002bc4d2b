/*
 * Loads one Kastra_KOP row and its matching KaOpis row, using the key values held on the parent
 * KartotekaEdycja. It then adjusts both rows according to the parent's PARTryb mode, saves them,
 * and runs follow-up programs. Run drives the sequence: InitDatabase binds the tables, and the
 * RowLoadData loop calls DataInitialize once to fill both record buffers or default them.
 * RowInitialize edits the buffers and starts the copy and season subtasks, and the mode flags
 * choose which tables are saved. TaskFinalize calls the external programs, then Terminate shuts
 * down every child task that was created.
 */
using System.Data;
using System.Drawing.Text;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Attribute;

namespace ZenteNor.KartotekaEdycja
{
	/// <summary>
	/// This is a child task of KartotekaEdycja. Everything it reads and writes goes through the
	/// parent's PAR and V0 fields and the two table buffers below. The subtasks it starts receive
	/// this instance through their Provide calls.
	/// </summary>
	public class KEKopZapiszDoKastra
	{

		
		//---------------------------------------------
		// Local variables
		//---------------------------------------------
		public ExecutionControl executionControl;
		/// <summary>
		/// This is the field registry built in RegisterFields. Every column of both table buffers
		/// is registered with it at construction, before any data is loaded.
		/// </summary>
		public FieldStack reflect;
		
		/// <summary>
		/// Only the parent-taking constructor and Provide set this field; the parameterless
		/// constructor leaves it null. Run, DataInitialize, RowInitialize and TaskFinalize all
		/// dereference parent, so an instance built without it must have parent assigned before Run
		/// is called.
		/// </summary>
		[ParentProgram(false, true)]
		public KartotekaEdycja parent;
		
		/// <summary>
		/// These query sources come from GetSource in InitDatabase and stay null until InitDatabase
		/// runs. That is why DataInitialize checks them for null before binding parameters or
		/// reading rows.
		/// </summary>
		private DataEngine DataSource0tableKastra_KOP;
		private DataEngine DataSource117tableKaOpis;
		/// <summary>
		/// The subtasks are created on demand in RowInitialize and stay null unless their mode or
		/// flag branch is taken. Terminate, CloseForm and ProcessKeys skip the ones that are still
		/// null.
		/// </summary>
		public KEPrzepisz_BO TaskKEPrzepisz_BO;
		public KEPrzepisz_ZM TaskKEPrzepisz_ZM;
		public KESezon_1 TaskKESezon_1;
		/// <summary>
		/// Both programs are resolved through ClassRepository in TaskFinalize. The BO one is
		/// created only in mode B, while the yearly info one is created on every finalize.
		/// </summary>
		public ZenteNor.AllPrograms.IPlusZapis_kart_BO_PROC ProgPlusZapis_kart_BO_PROC;
		public ZenteNor.AllPrograms.IPlusiInfo_roczne_PROC ProgPlusiInfo_roczne_PROC;
		/// <summary>
		/// These are in-memory record buffers for one row of each table. DataInitialize fills them,
		/// RowInitialize and the subtasks edit them, and Run saves them.
		/// </summary>
		public RalsaDex.TableKastra_KOP tableKastra_KOPLink0 = new RalsaDex.TableKastra_KOP();
		public RalsaDex.TableKaOpis tableKaOpisLink117 = new RalsaDex.TableKaOpis();
	
		//---------------------------------------------
		// Constructors
		//---------------------------------------------
		public KEKopZapiszDoKastra()
		{
			// Registers all columns at construction, so the field stack exists before any Run.
			RegisterFields();
		}
		
		/// <summary>
		/// Provide uses this constructor, and it is the only one that sets parent.
		/// </summary>
		public KEKopZapiszDoKastra(KartotekaEdycja parentControl)
		{
			parent = parentControl;
			
			RegisterFields();
		}
		
		/// <summary>
		/// Creates the field stack, then registers each Kastra_KOP column followed by each KaOpis
		/// column, in the same column order that InitDatabase passes to SetFields. A column added
		/// here also needs a Read call and a default value in DataInitialize, and a place in the
		/// SetFields list, to keep the buffers consistent.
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
			tableKastra_KOPLink0.RegisterAmPodRozOgRR(reflect);
			tableKastra_KOPLink0.RegisterAmPodRozOgMM(reflect);
			tableKastra_KOPLink0.RegisterPuste110(reflect);
			tableKastra_KOPLink0.RegisterPuste111(reflect);
			tableKastra_KOPLink0.RegisterPuste112(reflect);
			tableKastra_KOPLink0.RegisterPuste113(reflect);
			tableKastra_KOPLink0.RegisterPuste114(reflect);
			// KaOpis registration starts here. Several column names also exist on Kastra_KOP
			// (KRST, NrInw, Nazwa, DSP and others), but each is registered on its own buffer.
			tableKaOpisLink117.RegisterRokS(reflect);
			tableKaOpisLink117.RegisterKRST(reflect);
			tableKaOpisLink117.RegisterNrInw(reflect);
			tableKaOpisLink117.RegisterNazwa(reflect);
			tableKaOpisLink117.RegisterRokProd(reflect);
			tableKaOpisLink117.RegisterMiesProd(reflect);
			tableKaOpisLink117.RegisterWskUzywania(reflect);
			tableKaOpisLink117.RegisterWarUlepszenia(reflect);
			tableKaOpisLink117.RegisterGrNum(reflect);
			tableKaOpisLink117.RegisterDSP(reflect);
			tableKaOpisLink117.RegisterSyZak(reflect);
			tableKaOpisLink117.RegisterSyStan(reflect);
			tableKaOpisLink117.RegisterSyMod(reflect);
			tableKaOpisLink117.RegisterOpis1(reflect);
			tableKaOpisLink117.RegisterOpis2(reflect);
			tableKaOpisLink117.RegisterOpis3(reflect);
			tableKaOpisLink117.RegisterSyDostaw(reflect);
			tableKaOpisLink117.RegisterWymiar(reflect);
			tableKaOpisLink117.RegisterKonstrukcja(reflect);
			tableKaOpisLink117.RegisterInwent(reflect);
			tableKaOpisLink117.RegisterWyposaz1(reflect);
			tableKaOpisLink117.RegisterWyposaz2(reflect);
			tableKaOpisLink117.RegisterDzInw(reflect);
			tableKaOpisLink117.RegisterDzPrzec(reflect);
			tableKaOpisLink117.RegisterWPPrzedPrzec(reflect);
			tableKaOpisLink117.RegisterUDPrzedPrzec(reflect);
			tableKaOpisLink117.RegisterDotacNKUPBO(reflect);
			tableKaOpisLink117.RegisterUlgaBO(reflect);
			tableKaOpisLink117.RegisterPow(reflect);
			tableKaOpisLink117.RegisterKub(reflect);
			tableKaOpisLink117.RegisterPojemnosc(reflect);
			tableKaOpisLink117.RegisterPojazd(reflect);
			tableKaOpisLink117.RegisterUbezp(reflect);
			tableKaOpisLink117.RegisterWskPrzychCa(reflect);
			tableKaOpisLink117.RegisterWskPrzychCz(reflect);
			tableKaOpisLink117.RegisterWskRozchCa(reflect);
			tableKaOpisLink117.RegisterWskRozchCz(reflect);
			tableKaOpisLink117.RegisterWskPrzeceny(reflect);
			tableKaOpisLink117.RegisterWskZmianKRST(reflect);
			tableKaOpisLink117.RegisterWskUlepszenia(reflect);
			tableKaOpisLink117.RegisterWskWNP(reflect);
			tableKaOpisLink117.RegisterRokPlanUm(reflect);
			tableKaOpisLink117.RegisterMiesPlanUm(reflect);
			tableKaOpisLink117.RegisterRokFaktUm(reflect);
			tableKaOpisLink117.RegisterMiesFaktUm(reflect);
			tableKaOpisLink117.RegisterNrDok(reflect);
			tableKaOpisLink117.RegisterNotatki(reflect);
		}
		
		/// <summary>
		/// Clears the dirty state of both buffers. RowLoadData calls this right after
		/// DataInitialize, so values that were just loaded or defaulted are not themselves counted
		/// as edits.
		/// </summary>
		private void ResetDirty()
		{
			tableKastra_KOPLink0.ResetDirty();
			tableKaOpisLink117.ResetDirty();
		}
		
		/// <summary>
		/// Factory used by callers in place of new; it does the same as the parent-taking
		/// constructor.
		/// </summary>
		public static KEKopZapiszDoKastra Provide(KartotekaEdycja parentControl)
		{
			return new KEKopZapiszDoKastra(parentControl);
		}
		
		/// <summary>
		/// Runs after the row loop, once both tables have been saved. In mode B it first calls the
		/// BO save program with the parent's key, season and BMC values and copies each value back
		/// into the parent. The yearly info program that follows therefore sees the values as the
		/// BO program left them.
		/// </summary>
		private void TaskFinalize()
		{
			if(Strings.StrEquals(parent.PARTryb, "B"))
			{
				// A new instance is resolved each time this branch runs. It is kept in the field
				// so Terminate, CloseForm and ProcessKeys can reach it afterwards.
				ProgPlusZapis_kart_BO_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusZapis_kart_BO_PROC>(this);
				ProgPlusZapis_kart_BO_PROC.Run(parent.PARRokS, parent.PARRok, parent.PARMc, parent.PARKRST, parent.PARNrInw, parent.v_miessez12, parent.V0_OdpisBil_BMC, parent.V0_OdpisPod_BMC);
				// The copy-back reads each PAR_ property of the program into the matching parent
				// field, including the season month value v_miessez12 and both BMC flags.
				parent.PARRokS = ProgPlusZapis_kart_BO_PROC.PAR_Rok_S.Rok;
				parent.PARRok = ProgPlusZapis_kart_BO_PROC.PAR_Rok.Rok;
				parent.PARMc = ProgPlusZapis_kart_BO_PROC.PAR_Mc.Miesiac;
				parent.PARKRST = ProgPlusZapis_kart_BO_PROC.PAR_KRST.KRST;
				parent.PARNrInw = ProgPlusZapis_kart_BO_PROC.PAR_NrInw.S_Indeks;
				parent.v_miessez12 = ProgPlusZapis_kart_BO_PROC.PAR_MiesSez;
				parent.V0_OdpisBil_BMC = ProgPlusZapis_kart_BO_PROC.PAR_OdpisBil_BMC.Tak_Nie_P;
				parent.V0_OdpisPod_BMC = ProgPlusZapis_kart_BO_PROC.PAR_OdpisPod_BMC.Tak_Nie_P;
			}
			// Runs in every mode, after the optional BO step.
			ProgPlusiInfo_roczne_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiInfo_roczne_PROC>(this);
			// The arguments are the literal AM-KART, then three identical keys built from PARRok
			// formatted with #4, PARMc with #2, PARKRST with #3P0Z0 and PARNrInw, concatenated in
			// that order. A fourth key starts with PARRokS, KRST and NrInw and ends with year and
			// month, and the last argument is the literal Z. In mode B the parent values may have
			// just been rewritten by the BO program, so the keys can differ from those used to
			// load the row.
			ProgPlusiInfo_roczne_PROC.Run("AM-KART", Language.Str(parent.PARRok, "#4") + Language.Str(parent.PARMc, "#2") + Language.Str(parent.PARKRST, "#3P0Z0") + parent.PARNrInw, Language.Str(parent.PARRok, "#4") + Language.Str(parent.PARMc, "#2") + Language.Str(parent.PARKRST, "#3P0Z0") + parent.PARNrInw, Language.Str(parent.PARRok, "#4") + Language.Str(parent.PARMc, "#2") + Language.Str(parent.PARKRST, "#3P0Z0") + parent.PARNrInw, Language.Str(parent.PARRokS, "#4") + Language.Str(parent.PARKRST, "#3P0Z0") + parent.PARNrInw + Language.Str(parent.PARRok, "#4") + Language.Str(parent.PARMc, "#2"), "Z");
		}
		
		/// <summary>
		/// Applies the mode-specific changes to the freshly loaded buffers before Run saves them.
		/// Modes B and Z are tested separately, so any other PARTryb value runs neither copy task.
		/// The season task and the KaOpis copies below still run in every mode.
		/// </summary>
		private void RowInitialize()
		{
			// In mode B, UmBOMM and UmBORR both take the UmNarast value; for example, UmNarast
			// 1200 gives UmBOMM = UmBORR = 1200. This happens before KEPrzepisz_BO runs, so that
			// task sees the copied values.
			if(Strings.StrEquals(parent.PARTryb, "B"))
			{
				tableKastra_KOPLink0.UmBOMM = tableKastra_KOPLink0.UmNarast;
			}
			if(Strings.StrEquals(parent.PARTryb, "B"))
			{
				tableKastra_KOPLink0.UmBORR = tableKastra_KOPLink0.UmNarast;
			}
			if(Strings.StrEquals(parent.PARTryb, "B"))
			{
				// The copy task receives this instance through Provide, which gives it access to
				// both buffers.
				TaskKEPrzepisz_BO = KEPrzepisz_BO.Provide(this);
				TaskKEPrzepisz_BO.Run();
			}
			if(Strings.StrEquals(parent.PARTryb, "Z"))
			{
				TaskKEPrzepisz_ZM = KEPrzepisz_ZM.Provide(this);
				TaskKEPrzepisz_ZM.Run();
			}
			// The Sezon flag is read from the buffer after the copy tasks have run. When no
			// Kastra_KOP row was found it is false, and the season task is skipped. Any earlier
			// KESezon_1 instance is terminated before it is replaced, so the field refers to at
			// most one instance.
			if(tableKastra_KOPLink0.Sezon.Tak_Nie_P)
			{
				if(TaskKESezon_1 != null)
				{
					TaskKESezon_1.Terminate();
				}
				TaskKESezon_1 = KESezon_1.Provide(this);
				TaskKESezon_1.Run();
			}
			// The remaining steps run in every mode. KaOpis takes WskUzywania and WarUlepszenia
			// from the parent's V0 fields.
			tableKaOpisLink117.WskUzywania.Tak_Nie_P = parent.V0_WskUzywania;
			tableKaOpisLink117.WarUlepszenia.S_Kwota = parent.V0_WarUlepsz;
			// GrNum is rebuilt from three parts: T or a space for V0_OdpisBil_BMC, T or a space
			// for V0_OdpisPod_BMC, then the one character SSubstring returns from the old GrNum at
			// position 3. For example, with the first flag true and the second false, the result
			// is "T " followed by that kept character.
			tableKaOpisLink117.GrNum = (parent.V0_OdpisBil_BMC ? "T" : " ") + (parent.V0_OdpisPod_BMC ? "T" : " ") + Strings.SSubstring(tableKaOpisLink117.GrNum, 3, 1);
			// Name and production year and month are copied from Kastra_KOP into KaOpis. When no
			// Kastra_KOP row was found, KaOpis therefore receives the empty name and the zero year
			// and month set by DataInitialize.
			tableKaOpisLink117.Nazwa.NZ_asortymentu = tableKastra_KOPLink0.Nazwa.NZ_asortymentu;
			tableKaOpisLink117.RokProd.Rok = tableKastra_KOPLink0.RokProd.Rok;
			tableKaOpisLink117.MiesProd.Miesiac = tableKastra_KOPLink0.MiesProd.Miesiac;
		}
		
		/// <summary>
		/// Binds both buffers to their tables once per Run, before the first DataInitialize. Each
		/// table gets its column list, a filter that matches by exact key using the Min parameters,
		/// and an order taken from key 1. GetSource returns the query source that DataInitialize
		/// later fills with parameter values.
		/// </summary>
		private void InitDatabase()
		{
			tableKastra_KOPLink0.SetFields("Rok,Miesiac,KRST,NrInw,DSP,SyRodzWNP,Nazwa,SyZak,SyStan,SyMod,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNskup,BlokadaBil,BlokadaPod,Sezon,OdpisBil,OdpisPod,WPBORR,WPPrzychRR,WPRozOgRR,WPRozCzRR,WPBrutto,UmBORR,UmPrzychRR,UmRozOgRR,UmRozCzRR,UmBiezRR,UmKorRR,UmNarast,WPBOMM,WPPrzychMM,WPRozOgMM,WPRozCzMM,UmBOMM,UmPrzychMM,UmRozOgMM,UmRozCzMM,UmBiezMM,UmKorMM,AmBilBORR,AmBilBiezRR,AmBilKorRR,AmBilRozCzRR,AmPodBORR,AmPodBiezRR,AmPodKorRR,AmPodRozCzRR,AmBilBOMM,AmBilBiezMM,AmBilKorMM,AmBilRozCzMM,AmPodBOMM,AmPodBiezMM,AmPodKorMM,AmPodRozCzMM,AmNKUPRR,AmNKUPMM,AmBilNarast,AmPodNarast,DotacNKUPNarast,DotacNKUPRR,DotacNKUPMM,DotacNRozCzRR,DotacNRozCzMM,UlgaInwNarast,UlgaInwRR,UlgaInwMM,UlgaInwRozCzRR,UlgaInwRozCzMM,SyRoMaj,SyGrRoMaj,SyGoWy,SyRodzDz,SumaIloCzSkl,SyGrWNP,SyDost,SyDotacji,WskRozchCa,WskPrzerzutu,WskLaczenia,WskPodzialu,WspPrzeceny,WskZmianKRST,WskModerniz,WskDokOper,WskWNP,WskModOpis,DzZakup,DzPrzych,DzRozch,DzEkspl,RokProd,MiesProd,NrFabr,IloCzSkl,SyTyp,IloKontMPK,Komentarz,AmPodRozOgRR,AmPodRozOgMM,Puste110,Puste111,Puste112,Puste113,Puste114");
			tableKastra_KOPLink0.CreateTable();
			// The key has four parts: year, month, KRST and inventory number. DataInitialize also
			// adds Max parameters, but this filter only refers to the Min ones.
			tableKastra_KOPLink0.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableKastra_KOPLink0.SetOrder(tableKastra_KOPLink0.GetKey(1, true));
			DataSource0tableKastra_KOP = tableKastra_KOPLink0.GetSource();
			tableKaOpisLink117.SetFields("RokS,KRST,NrInw,Nazwa,RokProd,MiesProd,WskUzywania,WarUlepszenia,GrNum,DSP,SyZak,SyStan,SyMod,Opis1,Opis2,Opis3,SyDostaw,Wymiar,Konstrukcja,Inwent,Wyposaz1,Wyposaz2,DzInw,DzPrzec,WPPrzedPrzec,UDPrzedPrzec,DotacNKUPBO,UlgaBO,Pow,Kub,Pojemnosc,Pojazd,Ubezp,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskPrzeceny,WskZmianKRST,WskUlepszenia,WskWNP,RokPlanUm,MiesPlanUm,RokFaktUm,MiesFaktUm,NrDok,Notatki");
			tableKaOpisLink117.CreateTable();
			// KaOpis is keyed by RokS instead of year and month. The same KaOpis row is therefore
			// matched for any PARRok and PARMc that share the same PARRokS, KRST and NrInw.
			tableKaOpisLink117.SetWhereFilter("(RokS = @RokSMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableKaOpisLink117.SetOrder(tableKaOpisLink117.GetKey(1, true));
			DataSource117tableKaOpis = tableKaOpisLink117.GetSource();
		}
		
		
		/// <summary>
		/// Entry point of the task. The control is on FormStack and both tables are bound before
		/// the first load; the loop then loads, edits and saves the row. TaskFinalize runs only
		/// after the saves, followed by Terminate and removal from FormStack.
		/// </summary>
		public virtual void Run()
		{
			// A new control is made for each run, so the loop's stop condition depends on the
			// CurrentDataRow of this fresh instance, not on an earlier run.
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			
			InitDatabase();
			
			// RowLoadData returns false once CurrentDataRow has been set, so this body runs at
			// most once. The first call loads row 0, and the next call ends the loop.
			for (int x0=0; RowLoadData(x0); x0++)
			{
				RowInitialize();
				
				// Each mode flag is tested on its own. Create, update and delete modes all update
				// Kastra_KOP and write KaOpis, while select mode writes only KaOpis and leaves
				// Kastra_KOP unsaved.
				if (executionControl.IsCreateMode)
				{
					tableKastra_KOPLink0.Update();
					tableKaOpisLink117.Write();
				}
				if (executionControl.IsUpdateMode)
				{
					tableKastra_KOPLink0.Update();
					tableKaOpisLink117.Write();
				}
				if (executionControl.IsSelectMode)
				{
					tableKaOpisLink117.Write();
				}
				if (executionControl.IsDeleteMode)
				{
					tableKastra_KOPLink0.Update();
					tableKaOpisLink117.Write();
				}
				// Lets the runtime process pending application events after the row is saved.
				executionControl.ApplicationEvents();
			}
			// Finalization, termination of child tasks and removal from FormStack follow only
			// after the loop has finished.
			TaskFinalize();
			
			Terminate();
			
			// Removed last, after every child task has been terminated.
			FormStack.Stack.Remove(executionControl);
		}
		
		/// <summary>
		/// Terminates each child task and program that was created, in a fixed order, and skips
		/// fields still null because their branch never ran. The references are not cleared, so a
		/// later call reaches the same instances again.
		/// </summary>
		public virtual void Terminate()
		{
			if (TaskKEPrzepisz_BO != null)
			{
				TaskKEPrzepisz_BO.Terminate();
			}
			if (TaskKEPrzepisz_ZM != null)
			{
				TaskKEPrzepisz_ZM.Terminate();
			}
			if (TaskKESezon_1 != null)
			{
				TaskKESezon_1.Terminate();
			}
			if (ProgPlusZapis_kart_BO_PROC != null)
			{
				ProgPlusZapis_kart_BO_PROC.Terminate();
			}
			if (ProgPlusiInfo_roczne_PROC != null)
			{
				ProgPlusiInfo_roczne_PROC.Terminate();
			}
		}
		
		/// <summary>
		/// Forwards CloseForm to each created child task and program, in the same order as
		/// Terminate.
		/// </summary>
		public virtual void CloseForm()
		{
			if (TaskKEPrzepisz_BO != null)
			{
				TaskKEPrzepisz_BO.CloseForm();
			}
			if (TaskKEPrzepisz_ZM != null)
			{
				TaskKEPrzepisz_ZM.CloseForm();
			}
			if (TaskKESezon_1 != null)
			{
				TaskKESezon_1.CloseForm();
			}
			if (ProgPlusZapis_kart_BO_PROC != null)
			{
				ProgPlusZapis_kart_BO_PROC.CloseForm();
			}
			if (ProgPlusiInfo_roczne_PROC != null)
			{
				ProgPlusiInfo_roczne_PROC.CloseForm();
			}
		}
		
		/// <summary>
		/// Loads the single row this task handles. Keys are disabled while loading and re-enabled
		/// on every return path. ___d_loop is always true, so any call made after CurrentDataRow
		/// has left -1 returns false without touching the buffers. Otherwise DataInitialize fills
		/// both buffers, CurrentDataRow becomes RowNumber, and the dirty state is reset.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			
			bool returnValue = false;
			bool ___d_loop = true;
			if (executionControl.CurrentDataRow != -1)
			{
				if (___d_loop)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			returnValue = DataInitialize(RowNumber);
			// Recording RowNumber here is what makes the next call end the loop in Run.
			executionControl.CurrentDataRow = RowNumber;
			
			if (returnValue)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			else
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}
		
		/// <summary>
		/// Fills both buffers for the parent's current key. For each table it clears the identity,
		/// binds the parent's values as query parameters, reruns the query and reads row 0 column
		/// by column. When the query returns no row, the buffer is set to defaults instead, so the
		/// saves in Run always work on a fully set record. It always returns true.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			// Identities are cleared first so a buffer never keeps the identity of an earlier row.
			// ReadIdentity sets it again only when a row is found.
			tableKastra_KOPLink0.ResetIdentity();
			tableKaOpisLink117.ResetIdentity();
			if (DataSource0tableKastra_KOP != null)
			{
				// Min and Max receive the same value, which narrows the range to a single key.
				// Each parent value is passed through the column's Prepare method before it is
				// bound.
				DataSource0tableKastra_KOP.AddQuery("RokMin", tableKastra_KOPLink0.PrepareRok(parent.PARRok));
				DataSource0tableKastra_KOP.AddQuery("RokMax", tableKastra_KOPLink0.PrepareRok(parent.PARRok));
				DataSource0tableKastra_KOP.AddQuery("MiesiacMin", tableKastra_KOPLink0.PrepareMiesiac(parent.PARMc));
				DataSource0tableKastra_KOP.AddQuery("MiesiacMax", tableKastra_KOPLink0.PrepareMiesiac(parent.PARMc));
				DataSource0tableKastra_KOP.AddQuery("KRSTMin", tableKastra_KOPLink0.PrepareKRST(parent.PARKRST));
				DataSource0tableKastra_KOP.AddQuery("KRSTMax", tableKastra_KOPLink0.PrepareKRST(parent.PARKRST));
				DataSource0tableKastra_KOP.AddQuery("NrInwMin", tableKastra_KOPLink0.PrepareNrInw(parent.PARNrInw));
				DataSource0tableKastra_KOP.AddQuery("NrInwMax", tableKastra_KOPLink0.PrepareNrInw(parent.PARNrInw));
				// Reruns the query so the read below reflects the parameters just bound.
				DataSource0tableKastra_KOP.ReinitSource();
			}
			if (DataSource0tableKastra_KOP != null)
			{
				// Only row 0 is read, and any further rows matching the key are ignored.
				if (DataSource0tableKastra_KOP.HasRow(0))
				{
					DataRowView DataSource0tableKastra_KOProw = DataSource0tableKastra_KOP.ReadRow(0);
					// The row's identity is read before its columns, and the column reads follow
					// the registration order.
					tableKastra_KOPLink0.ReadIdentity(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadRok(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadMiesiac(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadKRST(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadNrInw(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadDSP(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadSyRodzWNP(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadNazwa(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadSyZak(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadSyStan(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadSyMod(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadLiczUmAm(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadRachBilPod(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadMetodaBil(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadMetodaPod(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadStopaUstBil(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadStopaUstPod(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadStopaBil(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadStopaPod(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadWspPodwBil(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadWspPodwPod(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadWspSkupNskup(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadBlokadaBil(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadBlokadaPod(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadSezon(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadOdpisBil(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadOdpisPod(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadWPBORR(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadWPPrzychRR(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadWPRozOgRR(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadWPRozCzRR(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadWPBrutto(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadUmBORR(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadUmPrzychRR(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadUmRozOgRR(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadUmRozCzRR(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadUmBiezRR(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadUmKorRR(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadUmNarast(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadWPBOMM(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadWPPrzychMM(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadWPRozOgMM(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadWPRozCzMM(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadUmBOMM(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadUmPrzychMM(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadUmRozOgMM(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadUmRozCzMM(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadUmBiezMM(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadUmKorMM(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadAmBilBORR(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadAmBilBiezRR(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadAmBilKorRR(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadAmBilRozCzRR(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadAmPodBORR(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadAmPodBiezRR(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadAmPodKorRR(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadAmPodRozCzRR(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadAmBilBOMM(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadAmBilBiezMM(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadAmBilKorMM(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadAmBilRozCzMM(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadAmPodBOMM(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadAmPodBiezMM(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadAmPodKorMM(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadAmPodRozCzMM(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadAmNKUPRR(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadAmNKUPMM(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadAmBilNarast(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadAmPodNarast(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadDotacNKUPNarast(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadDotacNKUPRR(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadDotacNKUPMM(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadDotacNRozCzRR(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadDotacNRozCzMM(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadUlgaInwNarast(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadUlgaInwRR(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadUlgaInwMM(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadUlgaInwRozCzRR(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadUlgaInwRozCzMM(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadSyRoMaj(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadSyGrRoMaj(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadSyGoWy(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadSyRodzDz(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadSumaIloCzSkl(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadSyGrWNP(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadSyDost(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadSyDotacji(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadWskRozchCa(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadWskPrzerzutu(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadWskLaczenia(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadWskPodzialu(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadWspPrzeceny(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadWskZmianKRST(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadWskModerniz(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadWskDokOper(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadWskWNP(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadWskModOpis(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadDzZakup(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadDzPrzych(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadDzRozch(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadDzEkspl(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadRokProd(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadMiesProd(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadNrFabr(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadIloCzSkl(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadSyTyp(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadIloKontMPK(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadKomentarz(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadAmPodRozOgRR(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadAmPodRozOgMM(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadPuste110(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadPuste111(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadPuste112(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadPuste113(DataSource0tableKastra_KOProw);
					tableKastra_KOPLink0.ReadPuste114(DataSource0tableKastra_KOProw);
				}
				else
				{
					// There is no Kastra_KOP row for this key, so every column gets an empty,
					// zero, false or initial-date value. This includes the key columns, which are
					// zeroed instead of taken from the parent. RowInitialize and the save in Run
					// then work on this blank record.
					tableKastra_KOPLink0.ResetIdentity();
					tableKastra_KOPLink0.Rok.Rok = 0;
					tableKastra_KOPLink0.Miesiac.Miesiac = 0;
					tableKastra_KOPLink0.KRST = 0;
					tableKastra_KOPLink0.NrInw = "";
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
					tableKastra_KOPLink0.StopaBil = 0;
					tableKastra_KOPLink0.StopaPod = 0;
					tableKastra_KOPLink0.WspPodwBil = 0;
					tableKastra_KOPLink0.WspPodwPod = 0;
					tableKastra_KOPLink0.WspSkupNskup = 0;
					tableKastra_KOPLink0.BlokadaBil.Tak_Nie_P = false;
					tableKastra_KOPLink0.BlokadaPod.Tak_Nie_P = false;
					tableKastra_KOPLink0.Sezon.Tak_Nie_P = false;
					tableKastra_KOPLink0.OdpisBil = 0;
					tableKastra_KOPLink0.OdpisPod = 0;
					tableKastra_KOPLink0.WPBORR = 0;
					tableKastra_KOPLink0.WPPrzychRR = 0;
					tableKastra_KOPLink0.WPRozOgRR = 0;
					tableKastra_KOPLink0.WPRozCzRR = 0;
					tableKastra_KOPLink0.WPBrutto = 0;
					tableKastra_KOPLink0.UmBORR = 0;
					tableKastra_KOPLink0.UmPrzychRR = 0;
					tableKastra_KOPLink0.UmRozOgRR = 0;
					tableKastra_KOPLink0.UmRozCzRR = 0;
					tableKastra_KOPLink0.UmBiezRR = 0;
					tableKastra_KOPLink0.UmKorRR = 0;
					tableKastra_KOPLink0.UmNarast = 0;
					tableKastra_KOPLink0.WPBOMM = 0;
					tableKastra_KOPLink0.WPPrzychMM = 0;
					tableKastra_KOPLink0.WPRozOgMM = 0;
					tableKastra_KOPLink0.WPRozCzMM = 0;
					tableKastra_KOPLink0.UmBOMM = 0;
					tableKastra_KOPLink0.UmPrzychMM = 0;
					tableKastra_KOPLink0.UmRozOgMM = 0;
					tableKastra_KOPLink0.UmRozCzMM = 0;
					tableKastra_KOPLink0.UmBiezMM = 0;
					tableKastra_KOPLink0.UmKorMM = 0;
					tableKastra_KOPLink0.AmBilBORR = 0;
					tableKastra_KOPLink0.AmBilBiezRR = 0;
					tableKastra_KOPLink0.AmBilKorRR = 0;
					tableKastra_KOPLink0.AmBilRozCzRR = 0;
					tableKastra_KOPLink0.AmPodBORR = 0;
					tableKastra_KOPLink0.AmPodBiezRR = 0;
					tableKastra_KOPLink0.AmPodKorRR = 0;
					tableKastra_KOPLink0.AmPodRozCzRR = 0;
					tableKastra_KOPLink0.AmBilBOMM = 0;
					tableKastra_KOPLink0.AmBilBiezMM = 0;
					tableKastra_KOPLink0.AmBilKorMM = 0;
					tableKastra_KOPLink0.AmBilRozCzMM = 0;
					tableKastra_KOPLink0.AmPodBOMM = 0;
					tableKastra_KOPLink0.AmPodBiezMM = 0;
					tableKastra_KOPLink0.AmPodKorMM = 0;
					tableKastra_KOPLink0.AmPodRozCzMM = 0;
					tableKastra_KOPLink0.AmNKUPRR = 0;
					tableKastra_KOPLink0.AmNKUPMM = 0;
					tableKastra_KOPLink0.AmBilNarast = 0;
					tableKastra_KOPLink0.AmPodNarast = 0;
					tableKastra_KOPLink0.DotacNKUPNarast = 0;
					tableKastra_KOPLink0.DotacNKUPRR = 0;
					tableKastra_KOPLink0.DotacNKUPMM = 0;
					tableKastra_KOPLink0.DotacNRozCzRR = 0;
					tableKastra_KOPLink0.DotacNRozCzMM = 0;
					tableKastra_KOPLink0.UlgaInwNarast = 0;
					tableKastra_KOPLink0.UlgaInwRR = 0;
					tableKastra_KOPLink0.UlgaInwMM = 0;
					tableKastra_KOPLink0.UlgaInwRozCzRR = 0;
					tableKastra_KOPLink0.UlgaInwRozCzMM = 0;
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
					// Date columns use Dates.InitialDate instead of a zero value.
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
					tableKastra_KOPLink0.AmPodRozOgRR = 0;
					tableKastra_KOPLink0.AmPodRozOgMM = 0;
					tableKastra_KOPLink0.Puste110 = 0;
					tableKastra_KOPLink0.Puste111 = 0;
					tableKastra_KOPLink0.Puste112.Tak_Nie_P = false;
					tableKastra_KOPLink0.Puste113.Tak_Nie_P = false;
					tableKastra_KOPLink0.Puste114 = "";
				}
			}
			if (DataSource117tableKaOpis != null)
			{
				// KaOpis is queried with PARRokS, PARKRST and PARNrInw; PARRok and PARMc play no
				// part here.
				DataSource117tableKaOpis.AddQuery("RokSMin", tableKaOpisLink117.PrepareRokS(parent.PARRokS));
				DataSource117tableKaOpis.AddQuery("RokSMax", tableKaOpisLink117.PrepareRokS(parent.PARRokS));
				DataSource117tableKaOpis.AddQuery("KRSTMin", tableKaOpisLink117.PrepareKRST(parent.PARKRST));
				DataSource117tableKaOpis.AddQuery("KRSTMax", tableKaOpisLink117.PrepareKRST(parent.PARKRST));
				DataSource117tableKaOpis.AddQuery("NrInwMin", tableKaOpisLink117.PrepareNrInw(parent.PARNrInw));
				DataSource117tableKaOpis.AddQuery("NrInwMax", tableKaOpisLink117.PrepareNrInw(parent.PARNrInw));
				DataSource117tableKaOpis.ReinitSource();
			}
			if (DataSource117tableKaOpis != null)
			{
				if (DataSource117tableKaOpis.HasRow(0))
				{
					DataRowView DataSource117tableKaOpisrow = DataSource117tableKaOpis.ReadRow(0);
					tableKaOpisLink117.ReadIdentity(DataSource117tableKaOpisrow);
					tableKaOpisLink117.ReadRokS(DataSource117tableKaOpisrow);
					tableKaOpisLink117.ReadKRST(DataSource117tableKaOpisrow);
					tableKaOpisLink117.ReadNrInw(DataSource117tableKaOpisrow);
					tableKaOpisLink117.ReadNazwa(DataSource117tableKaOpisrow);
					tableKaOpisLink117.ReadRokProd(DataSource117tableKaOpisrow);
					tableKaOpisLink117.ReadMiesProd(DataSource117tableKaOpisrow);
					tableKaOpisLink117.ReadWskUzywania(DataSource117tableKaOpisrow);
					tableKaOpisLink117.ReadWarUlepszenia(DataSource117tableKaOpisrow);
					tableKaOpisLink117.ReadGrNum(DataSource117tableKaOpisrow);
					tableKaOpisLink117.ReadDSP(DataSource117tableKaOpisrow);
					tableKaOpisLink117.ReadSyZak(DataSource117tableKaOpisrow);
					tableKaOpisLink117.ReadSyStan(DataSource117tableKaOpisrow);
					tableKaOpisLink117.ReadSyMod(DataSource117tableKaOpisrow);
					tableKaOpisLink117.ReadOpis1(DataSource117tableKaOpisrow);
					tableKaOpisLink117.ReadOpis2(DataSource117tableKaOpisrow);
					tableKaOpisLink117.ReadOpis3(DataSource117tableKaOpisrow);
					tableKaOpisLink117.ReadSyDostaw(DataSource117tableKaOpisrow);
					tableKaOpisLink117.ReadWymiar(DataSource117tableKaOpisrow);
					tableKaOpisLink117.ReadKonstrukcja(DataSource117tableKaOpisrow);
					tableKaOpisLink117.ReadInwent(DataSource117tableKaOpisrow);
					tableKaOpisLink117.ReadWyposaz1(DataSource117tableKaOpisrow);
					tableKaOpisLink117.ReadWyposaz2(DataSource117tableKaOpisrow);
					tableKaOpisLink117.ReadDzInw(DataSource117tableKaOpisrow);
					tableKaOpisLink117.ReadDzPrzec(DataSource117tableKaOpisrow);
					tableKaOpisLink117.ReadWPPrzedPrzec(DataSource117tableKaOpisrow);
					tableKaOpisLink117.ReadUDPrzedPrzec(DataSource117tableKaOpisrow);
					tableKaOpisLink117.ReadDotacNKUPBO(DataSource117tableKaOpisrow);
					tableKaOpisLink117.ReadUlgaBO(DataSource117tableKaOpisrow);
					tableKaOpisLink117.ReadPow(DataSource117tableKaOpisrow);
					tableKaOpisLink117.ReadKub(DataSource117tableKaOpisrow);
					tableKaOpisLink117.ReadPojemnosc(DataSource117tableKaOpisrow);
					tableKaOpisLink117.ReadPojazd(DataSource117tableKaOpisrow);
					tableKaOpisLink117.ReadUbezp(DataSource117tableKaOpisrow);
					tableKaOpisLink117.ReadWskPrzychCa(DataSource117tableKaOpisrow);
					tableKaOpisLink117.ReadWskPrzychCz(DataSource117tableKaOpisrow);
					tableKaOpisLink117.ReadWskRozchCa(DataSource117tableKaOpisrow);
					tableKaOpisLink117.ReadWskRozchCz(DataSource117tableKaOpisrow);
					tableKaOpisLink117.ReadWskPrzeceny(DataSource117tableKaOpisrow);
					tableKaOpisLink117.ReadWskZmianKRST(DataSource117tableKaOpisrow);
					tableKaOpisLink117.ReadWskUlepszenia(DataSource117tableKaOpisrow);
					tableKaOpisLink117.ReadWskWNP(DataSource117tableKaOpisrow);
					tableKaOpisLink117.ReadRokPlanUm(DataSource117tableKaOpisrow);
					tableKaOpisLink117.ReadMiesPlanUm(DataSource117tableKaOpisrow);
					tableKaOpisLink117.ReadRokFaktUm(DataSource117tableKaOpisrow);
					tableKaOpisLink117.ReadMiesFaktUm(DataSource117tableKaOpisrow);
					tableKaOpisLink117.ReadNrDok(DataSource117tableKaOpisrow);
					tableKaOpisLink117.ReadNotatki(DataSource117tableKaOpisrow);
				}
				else
				{
					// There is no KaOpis row for this key. Unlike Kastra_KOP, the key columns
					// RokS, KRST and NrInw take the parent's values, so a write in Run stores the
					// record under the parent's key. Every other column is blanked.
					tableKaOpisLink117.ResetIdentity();
					tableKaOpisLink117.RokS.Rok = parent.PARRokS;
					tableKaOpisLink117.KRST.KRST = parent.PARKRST;
					tableKaOpisLink117.NrInw.S_Indeks = parent.PARNrInw;
					tableKaOpisLink117.Nazwa.NZ_asortymentu = "";
					tableKaOpisLink117.RokProd.Rok = 0;
					tableKaOpisLink117.MiesProd.Miesiac = 0;
					tableKaOpisLink117.WskUzywania.Tak_Nie_P = false;
					tableKaOpisLink117.WarUlepszenia.S_Kwota = 0;
					// GrNum starts empty here, and RowInitialize later rebuilds it from the two
					// BMC flags plus one character taken from this value.
					tableKaOpisLink117.GrNum = "";
					tableKaOpisLink117.DSP.DSP = "";
					tableKaOpisLink117.SyZak.SY_zakladu_Z = 0;
					tableKaOpisLink117.SyStan.Konto_anal_ = 0;
					tableKaOpisLink117.SyMod.Konto_anal_ = 0;
					tableKaOpisLink117.Opis1.S_Opis = "";
					tableKaOpisLink117.Opis2.S_Opis = "";
					tableKaOpisLink117.Opis3.S_Opis = "";
					tableKaOpisLink117.SyDostaw.Konto_anal_ = 0;
					tableKaOpisLink117.Wymiar.S_Opis = "";
					tableKaOpisLink117.Konstrukcja.S_Opis = "";
					tableKaOpisLink117.Inwent.S_Opis = "";
					tableKaOpisLink117.Wyposaz1.S_Opis = "";
					tableKaOpisLink117.Wyposaz2.S_Opis = "";
					tableKaOpisLink117.DzInw = Dates.InitialDate;
					tableKaOpisLink117.DzPrzec = Dates.InitialDate;
					tableKaOpisLink117.WPPrzedPrzec = 0;
					tableKaOpisLink117.UDPrzedPrzec = 0;
					tableKaOpisLink117.DotacNKUPBO.S_Kwota = 0;
					tableKaOpisLink117.UlgaBO.S_Kwota = 0;
					tableKaOpisLink117.Pow = 0;
					tableKaOpisLink117.Kub = 0;
					tableKaOpisLink117.Pojemnosc = 0;
					tableKaOpisLink117.Pojazd.Tak_Nie_P = false;
					tableKaOpisLink117.Ubezp.Tak_Nie_P = false;
					tableKaOpisLink117.WskPrzychCa.Tak_Nie_P = false;
					tableKaOpisLink117.WskPrzychCz.Tak_Nie_P = false;
					tableKaOpisLink117.WskRozchCa.Tak_Nie_P = false;
					tableKaOpisLink117.WskRozchCz.Tak_Nie_P = false;
					tableKaOpisLink117.WskPrzeceny.Tak_Nie_P = false;
					tableKaOpisLink117.WskZmianKRST.Tak_Nie_P = false;
					tableKaOpisLink117.WskUlepszenia.Tak_Nie_P = false;
					tableKaOpisLink117.WskWNP.Tak_Nie_P = false;
					tableKaOpisLink117.RokPlanUm.Rok = 0;
					tableKaOpisLink117.MiesPlanUm.Miesiac = 0;
					tableKaOpisLink117.RokFaktUm.Rok = 0;
					tableKaOpisLink117.MiesFaktUm.Miesiac = 0;
					tableKaOpisLink117.NrDok.NR_dokumentu = 0;
					tableKaOpisLink117.Notatki = "";
				}
			}
			// Success does not depend on finding rows, because a missing row is handled by the
			// defaults above rather than by returning false.
			return true;
		}
		/// <summary>
		/// Forwards the key flag to the two copy tasks and both external programs when they exist.
		/// It ignores their results and always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (TaskKEPrzepisz_BO != null)
			{
				TaskKEPrzepisz_BO.ProcessKeys(sendKeyBack);
			}
			if (TaskKEPrzepisz_ZM != null)
			{
				TaskKEPrzepisz_ZM.ProcessKeys(sendKeyBack);
			}
			if (ProgPlusZapis_kart_BO_PROC != null)
			{
				ProgPlusZapis_kart_BO_PROC.ProcessKeys(sendKeyBack);
			}
			if (ProgPlusiInfo_roczne_PROC != null)
			{
				ProgPlusiInfo_roczne_PROC.ProcessKeys(sendKeyBack);
			}
			return false;
		}
		
	}
}
