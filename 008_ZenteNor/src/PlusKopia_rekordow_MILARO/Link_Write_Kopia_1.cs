/*
 * Copies the values of the parent's current record into a separate table row, keyed by year,
 * month, KRST and NrInw. Run creates an ExecutionControl, pushes it on FormStack and sets up the
 * table's columns, filter, ordering and data source. It then loops on RowLoadData, which calls
 * DataInitialize to find the stored row for the key taken from parent.parent. DataInitialize
 * either reads every column of that row or, when there is no match, fills in the key and defaults.
 * RowInitialize then overwrites most non-key columns with values from parent.tableAMNKaSTraLink1,
 * and Write stores the record for each mode flag that is set. State is shared through
 * tableKastra_KOPLink0, which carries values from one step to the next, and through
 * executionControl, whose CurrentDataRow ends the loop after the first loaded row.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using System.Windows.Forms;

namespace ZenteNor.PlusKopia_rekordow_MILARO
{
	public class Link_Write_Kopia_1
    {
		/// <summary>
		/// Created anew in each Run and kept on FormStack for that run. Its mode flags decide how
		/// many times Write is called, and its CurrentDataRow is what RowLoadData checks to stop
		/// the loop.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Built in RegisterFields over this object. Every column of tableKastra_KOPLink0 is
		/// registered into it, in the same order as the column list given to SetFields in
		/// InitDatabase.
		/// </summary>
		public FieldStack reflect;
		/// <summary>
		/// Supplies the values copied by RowInitialize and, through its own parent, the four key
		/// values used by DataInitialize. The parameterless constructor leaves it null, and Run
		/// dereferences it without a check, so it must be assigned before Run.
		/// </summary>
		[ParentProgram(false,true)]
		public Kastra parent;
		/// <summary>
		/// Stays null until InitDatabase runs. While it is null, DataInitialize skips both the
		/// query and the row read, so the record keeps its previous values apart from its reset
		/// identity.
		/// </summary>
		private DataEngine DataSource0tableKastra_KOP;
		/// <summary>
		/// The single record buffer used by every step: DataInitialize fills it, RowInitialize
		/// overwrites most columns, and Write stores it. It is created with the instance and
		/// reused, not recreated per row.
		/// </summary>
		public TableKastra_KOP tableKastra_KOPLink0=new TableKastra_KOP();

		/// <summary>
		/// Leaves parent unset; the columns are still registered, so the instance becomes usable
		/// once parent is assigned from outside.
		/// </summary>
		public Link_Write_Kopia_1() {
			RegisterFields();
		}

		/// <summary>
		/// Sets parent before registering the columns; Provide builds instances through this
		/// constructor.
		/// </summary>
		public Link_Write_Kopia_1(Kastra parentControl) {
			parent=parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Creates the FieldStack and registers all 114 columns of the record into it. The order
		/// matches the SetFields list in InitDatabase, from Rok through Puste114.
		/// </summary>
		private void RegisterFields() {
			reflect=new FieldStack(this,false);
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
		/// Delegates to the record. RowLoadData calls it after every load attempt, on both the true
		/// and the false return path.
		/// </summary>
		private void ResetDirty() {
			tableKastra_KOPLink0.ResetDirty();
		}

		/// <summary>
		/// Static factory that behaves the same as the constructor taking the parent.
		/// </summary>
		public static Link_Write_Kopia_1 Provide(Kastra parentControl) {
			return new Link_Write_Kopia_1(parentControl);
		}

		/// <summary>
		/// Runs after DataInitialize, so the parent's values replace whatever was read from a
		/// stored row. It does not touch Rok, Miesiac, KRST, NrInw, AmPodRozOgRR, AmPodRozOgMM or
		/// Puste110 to Puste114. Those columns keep either the stored row's values or the defaults
		/// DataInitialize set.
		/// </summary>
		private void RowInitialize() {
			tableKastra_KOPLink0.DSP=parent.tableAMNKaSTraLink1.DSP;
			tableKastra_KOPLink0.SyRodzWNP=parent.tableAMNKaSTraLink1.SyRodzWNP;
			// Some target columns are wrapper objects, so the value goes into their inner member
			// (NZ_asortymentu, SY_zakladu_Z, Konto_anal_, Tak_Nie_P and so on) rather than into
			// the column itself.
			tableKastra_KOPLink0.Nazwa.NZ_asortymentu=parent.tableAMNKaSTraLink1.Nazwa;
			// The source value is converted to int with an explicit cast before it is stored in
			// the inner member; the same pattern applies to SyStan, SyMod, SyDost and the counts
			// further down.
			tableKastra_KOPLink0.SyZak.SY_zakladu_Z=(int)parent.tableAMNKaSTraLink1.SyZak;
			tableKastra_KOPLink0.SyStan.Konto_anal_=(int)parent.tableAMNKaSTraLink1.SyStan;
			tableKastra_KOPLink0.SyMod.Konto_anal_=(int)parent.tableAMNKaSTraLink1.SyMod;
			tableKastra_KOPLink0.LiczUmAm=parent.tableAMNKaSTraLink1.LiczUmAm;
			tableKastra_KOPLink0.RachBilPod=parent.tableAMNKaSTraLink1.RachBilPod;
			tableKastra_KOPLink0.MetodaBil=parent.tableAMNKaSTraLink1.MetodaBil;
			tableKastra_KOPLink0.MetodaPod=parent.tableAMNKaSTraLink1.MetodaPod;
			tableKastra_KOPLink0.StopaUstBil.Tak_Nie_P=parent.tableAMNKaSTraLink1.StopaUstBil;
			tableKastra_KOPLink0.StopaUstPod.Tak_Nie_P=parent.tableAMNKaSTraLink1.StopaUstPod;
			tableKastra_KOPLink0.StopaBil=parent.tableAMNKaSTraLink1.StopaBil;
			tableKastra_KOPLink0.StopaPod=parent.tableAMNKaSTraLink1.StopaPod;
			tableKastra_KOPLink0.WspPodwBil=parent.tableAMNKaSTraLink1.WspPodwBil;
			tableKastra_KOPLink0.WspPodwPod=parent.tableAMNKaSTraLink1.WspPodwPod;
			tableKastra_KOPLink0.WspSkupNskup=parent.tableAMNKaSTraLink1.WspSkupNskup;
			tableKastra_KOPLink0.BlokadaBil.Tak_Nie_P=parent.tableAMNKaSTraLink1.BlokadaBil;
			tableKastra_KOPLink0.BlokadaPod.Tak_Nie_P=parent.tableAMNKaSTraLink1.BlokadaPod;
			tableKastra_KOPLink0.Sezon.Tak_Nie_P=parent.tableAMNKaSTraLink1.Sezon;
			tableKastra_KOPLink0.OdpisBil=parent.tableAMNKaSTraLink1.OdpisBil;
			tableKastra_KOPLink0.OdpisPod=parent.tableAMNKaSTraLink1.OdpisPod;
			tableKastra_KOPLink0.WPBORR=parent.tableAMNKaSTraLink1.WPBORR;
			tableKastra_KOPLink0.WPPrzychRR=parent.tableAMNKaSTraLink1.WPPrzychRR;
			tableKastra_KOPLink0.WPRozOgRR=parent.tableAMNKaSTraLink1.WPRozOgRR;
			tableKastra_KOPLink0.WPRozCzRR=parent.tableAMNKaSTraLink1.WPRozCzRR;
			tableKastra_KOPLink0.WPBrutto=parent.tableAMNKaSTraLink1.WPBrutto;
			tableKastra_KOPLink0.UmBORR=parent.tableAMNKaSTraLink1.UmBORR;
			tableKastra_KOPLink0.UmPrzychRR=parent.tableAMNKaSTraLink1.UmPrzychRR;
			tableKastra_KOPLink0.UmRozOgRR=parent.tableAMNKaSTraLink1.UmRozOgRR;
			tableKastra_KOPLink0.UmRozCzRR=parent.tableAMNKaSTraLink1.UmRozCzRR;
			tableKastra_KOPLink0.UmBiezRR=parent.tableAMNKaSTraLink1.UmBiezRR;
			tableKastra_KOPLink0.UmKorRR=parent.tableAMNKaSTraLink1.UmKorRR;
			tableKastra_KOPLink0.UmNarast=parent.tableAMNKaSTraLink1.UmNarast;
			tableKastra_KOPLink0.WPBOMM=parent.tableAMNKaSTraLink1.WPBOMM;
			tableKastra_KOPLink0.WPPrzychMM=parent.tableAMNKaSTraLink1.WPPrzychMM;
			tableKastra_KOPLink0.WPRozOgMM=parent.tableAMNKaSTraLink1.WPRozOgMM;
			tableKastra_KOPLink0.WPRozCzMM=parent.tableAMNKaSTraLink1.WPRozCzMM;
			tableKastra_KOPLink0.UmBOMM=parent.tableAMNKaSTraLink1.UmBOMM;
			tableKastra_KOPLink0.UmPrzychMM=parent.tableAMNKaSTraLink1.UmPrzychMM;
			tableKastra_KOPLink0.UmRozOgMM=parent.tableAMNKaSTraLink1.UmRozOgMM;
			tableKastra_KOPLink0.UmRozCzMM=parent.tableAMNKaSTraLink1.UmRozCzMM;
			tableKastra_KOPLink0.UmBiezMM=parent.tableAMNKaSTraLink1.UmBiezMM;
			tableKastra_KOPLink0.UmKorMM=parent.tableAMNKaSTraLink1.UmKorMM;
			tableKastra_KOPLink0.AmBilBORR=parent.tableAMNKaSTraLink1.AmBilBORR;
			tableKastra_KOPLink0.AmBilBiezRR=parent.tableAMNKaSTraLink1.AmBilBiezRR;
			tableKastra_KOPLink0.AmBilKorRR=parent.tableAMNKaSTraLink1.AmBilKorRR;
			tableKastra_KOPLink0.AmBilRozCzRR=parent.tableAMNKaSTraLink1.AmBilRozCzRR;
			tableKastra_KOPLink0.AmPodBORR=parent.tableAMNKaSTraLink1.AmPodBORR;
			tableKastra_KOPLink0.AmPodBiezRR=parent.tableAMNKaSTraLink1.AmPodBiezRR;
			tableKastra_KOPLink0.AmPodKorRR=parent.tableAMNKaSTraLink1.AmPodKorRR;
			tableKastra_KOPLink0.AmPodRozCzRR=parent.tableAMNKaSTraLink1.AmPodRozCzRR;
			tableKastra_KOPLink0.AmBilBOMM=parent.tableAMNKaSTraLink1.AmBilBOMM;
			tableKastra_KOPLink0.AmBilBiezMM=parent.tableAMNKaSTraLink1.AmBilBiezMM;
			tableKastra_KOPLink0.AmBilKorMM=parent.tableAMNKaSTraLink1.AmBilKorMM;
			tableKastra_KOPLink0.AmBilRozCzMM=parent.tableAMNKaSTraLink1.AmBilRozCzMM;
			tableKastra_KOPLink0.AmPodBOMM=parent.tableAMNKaSTraLink1.AmPodBOMM;
			tableKastra_KOPLink0.AmPodBiezMM=parent.tableAMNKaSTraLink1.AmPodBiezMM;
			tableKastra_KOPLink0.AmPodKorMM=parent.tableAMNKaSTraLink1.AmPodKorMM;
			tableKastra_KOPLink0.AmPodRozCzMM=parent.tableAMNKaSTraLink1.AmPodRozCzMM;
			tableKastra_KOPLink0.AmNKUPRR=parent.tableAMNKaSTraLink1.AmNKUPRR;
			tableKastra_KOPLink0.AmNKUPMM=parent.tableAMNKaSTraLink1.AmNKUPMM;
			tableKastra_KOPLink0.AmBilNarast=parent.tableAMNKaSTraLink1.AmBilNarast;
			tableKastra_KOPLink0.AmPodNarast=parent.tableAMNKaSTraLink1.AmPodNarast;
			tableKastra_KOPLink0.DotacNKUPNarast=parent.tableAMNKaSTraLink1.DotacNKUPNarast;
			tableKastra_KOPLink0.DotacNKUPRR=parent.tableAMNKaSTraLink1.DotacNKUPRR;
			tableKastra_KOPLink0.DotacNKUPMM=parent.tableAMNKaSTraLink1.DotacNKUPMM;
			tableKastra_KOPLink0.DotacNRozCzRR=parent.tableAMNKaSTraLink1.DotacNRozCzRR;
			tableKastra_KOPLink0.DotacNRozCzMM=parent.tableAMNKaSTraLink1.DotacNRozCzMM;
			tableKastra_KOPLink0.UlgaInwNarast=parent.tableAMNKaSTraLink1.UlgaInwNarast;
			tableKastra_KOPLink0.UlgaInwRR=parent.tableAMNKaSTraLink1.UlgaInwRR;
			tableKastra_KOPLink0.UlgaInwMM=parent.tableAMNKaSTraLink1.UlgaInwMM;
			tableKastra_KOPLink0.UlgaInwRozCzRR=parent.tableAMNKaSTraLink1.UlgaInwRozCzRR;
			tableKastra_KOPLink0.UlgaInwRozCzMM=parent.tableAMNKaSTraLink1.UlgaInwRozCzMM;
			tableKastra_KOPLink0.SyRoMaj=parent.tableAMNKaSTraLink1.SyRoMaj;
			tableKastra_KOPLink0.SyGrRoMaj=parent.tableAMNKaSTraLink1.SyGrRoMaj;
			tableKastra_KOPLink0.SyGoWy=parent.tableAMNKaSTraLink1.SyGoWy;
			tableKastra_KOPLink0.SyRodzDz=parent.tableAMNKaSTraLink1.SyRodzDz;
			tableKastra_KOPLink0.SumaIloCzSkl=parent.tableAMNKaSTraLink1.SumaIloCzSkl;
			tableKastra_KOPLink0.SyGrWNP=parent.tableAMNKaSTraLink1.SyGrWNP;
			// SyDost follows the same pattern as SyStan and SyMod: the parent's value is cast to
			// int and stored in Konto_anal_.
			tableKastra_KOPLink0.SyDost.Konto_anal_=(int)parent.tableAMNKaSTraLink1.SyDost;
			tableKastra_KOPLink0.SyDotacji=parent.tableAMNKaSTraLink1.SyDotacji;
			tableKastra_KOPLink0.WskRozchCa.Tak_Nie_P=parent.tableAMNKaSTraLink1.WskRozchCa;
			tableKastra_KOPLink0.WskPrzerzutu.Tak_Nie_P=parent.tableAMNKaSTraLink1.WskPrzerzutu;
			tableKastra_KOPLink0.WskLaczenia.Tak_Nie_P=parent.tableAMNKaSTraLink1.WskLaczenia;
			tableKastra_KOPLink0.WskPodzialu.Tak_Nie_P=parent.tableAMNKaSTraLink1.WskPodzialu;
			tableKastra_KOPLink0.WspPrzeceny.Tak_Nie_P=parent.tableAMNKaSTraLink1.WspPrzeceny;
			tableKastra_KOPLink0.WskZmianKRST.Tak_Nie_P=parent.tableAMNKaSTraLink1.WskZmianKRST;
			tableKastra_KOPLink0.WskModerniz.Tak_Nie_P=parent.tableAMNKaSTraLink1.WskModerniz;
			tableKastra_KOPLink0.WskDokOper.Tak_Nie_P=parent.tableAMNKaSTraLink1.WskDokOper;
			tableKastra_KOPLink0.WskWNP.Tak_Nie_P=parent.tableAMNKaSTraLink1.WskWNP;
			tableKastra_KOPLink0.WskModOpis.Tak_Nie_P=parent.tableAMNKaSTraLink1.WskModOpis;
			tableKastra_KOPLink0.DzZakup=parent.tableAMNKaSTraLink1.DzZakup;
			tableKastra_KOPLink0.DzPrzych=parent.tableAMNKaSTraLink1.DzPrzych;
			tableKastra_KOPLink0.DzRozch=parent.tableAMNKaSTraLink1.DzRozch;
			tableKastra_KOPLink0.DzEkspl=parent.tableAMNKaSTraLink1.DzEkspl;
			// Year and month of production go into the Rok and Miesiac members of their wrappers,
			// again through an int cast.
			tableKastra_KOPLink0.RokProd.Rok=(int)parent.tableAMNKaSTraLink1.RokProd;
			tableKastra_KOPLink0.MiesProd.Miesiac=(int)parent.tableAMNKaSTraLink1.MiesProd;
			tableKastra_KOPLink0.NrFabr=parent.tableAMNKaSTraLink1.NrFabr;
			tableKastra_KOPLink0.IloCzSkl=(int)parent.tableAMNKaSTraLink1.IloCzSkl;
			tableKastra_KOPLink0.SyTyp=parent.tableAMNKaSTraLink1.SyTyp;
			tableKastra_KOPLink0.IloKontMPK=(int)parent.tableAMNKaSTraLink1.IloKontMPK;
			// Komentarz is the final column copied here; the columns after it in the list are left
			// as DataInitialize set them.
			tableKastra_KOPLink0.Komentarz.Komentarz=parent.tableAMNKaSTraLink1.Komentarz;
		}

		/// <summary>
		/// Must run before DataInitialize. It sets the column list, creates the table, installs the
		/// four-key filter and the ordering, and only then obtains the data source that
		/// DataInitialize queries.
		/// </summary>
		private void InitDatabase() {
			// The column names follow the same order as the Register calls in RegisterFields and
			// the Read calls in DataInitialize.
			tableKastra_KOPLink0.SetFields("Rok,Miesiac,KRST,NrInw,DSP,SyRodzWNP,Nazwa,SyZak,SyStan,SyMod,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNskup,BlokadaBil,BlokadaPod,Sezon,OdpisBil,OdpisPod,WPBORR,WPPrzychRR,WPRozOgRR,WPRozCzRR,WPBrutto,UmBORR,UmPrzychRR,UmRozOgRR,UmRozCzRR,UmBiezRR,UmKorRR,UmNarast,WPBOMM,WPPrzychMM,WPRozOgMM,WPRozCzMM,UmBOMM,UmPrzychMM,UmRozOgMM,UmRozCzMM,UmBiezMM,UmKorMM,AmBilBORR,AmBilBiezRR,AmBilKorRR,AmBilRozCzRR,AmPodBORR,AmPodBiezRR,AmPodKorRR,AmPodRozCzRR,AmBilBOMM,AmBilBiezMM,AmBilKorMM,AmBilRozCzMM,AmPodBOMM,AmPodBiezMM,AmPodKorMM,AmPodRozCzMM,AmNKUPRR,AmNKUPMM,AmBilNarast,AmPodNarast,DotacNKUPNarast,DotacNKUPRR,DotacNKUPMM,DotacNRozCzRR,DotacNRozCzMM,UlgaInwNarast,UlgaInwRR,UlgaInwMM,UlgaInwRozCzRR,UlgaInwRozCzMM,SyRoMaj,SyGrRoMaj,SyGoWy,SyRodzDz,SumaIloCzSkl,SyGrWNP,SyDost,SyDotacji,WskRozchCa,WskPrzerzutu,WskLaczenia,WskPodzialu,WspPrzeceny,WskZmianKRST,WskModerniz,WskDokOper,WskWNP,WskModOpis,DzZakup,DzPrzych,DzRozch,DzEkspl,RokProd,MiesProd,NrFabr,IloCzSkl,SyTyp,IloKontMPK,Komentarz,AmPodRozOgRR,AmPodRozOgMM,Puste110,Puste111,Puste112,Puste113,Puste114");
			tableKastra_KOPLink0.CreateTable();
			// Only the four Min parameters appear here, each compared with equality. The query
			// therefore selects just the rows whose year, month, KRST and NrInw all match the
			// values bound in DataInitialize.
			tableKastra_KOPLink0.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			// Orders by key 1 as returned by GetKey. DataInitialize reads only the first row, so
			// if several rows match, this ordering decides which one is loaded.
			tableKastra_KOPLink0.SetOrder(tableKastra_KOPLink0.GetKey(1,true));
			// Stored for DataInitialize, which binds parameters and re-queries through it for each
			// row.
			DataSource0tableKastra_KOP=tableKastra_KOPLink0.GetSource();
		}

		/// <summary>
		/// Drives one pass of the load, copy and write cycle. The ExecutionControl is pushed on
		/// FormStack before any work and removed only after Terminate.
		/// </summary>
		public virtual void Run() {
			// A fresh control for each run; RowLoadData reads and updates its CurrentDataRow to
			// end the loop.
			executionControl=new ExecutionControl('M',true,true,true,true);
			FormStack.Stack.Add(executionControl);
			// Done before the loop so that DataSource0tableKastra_KOP exists when RowLoadData
			// first calls DataInitialize.
			InitDatabase();
			// RowLoadData both loads the record and decides whether to continue. Because it
			// returns false once CurrentDataRow is no longer -1, the body runs at most once unless
			// that value is set back to -1 in between.
			for(int _row=0;RowLoadData(_row);_row++) {
				// Called after the load so that, for the columns it copies, the parent's values
				// win over the stored ones.
				RowInitialize();
				// Each mode flag that is set calls Write again, so with several modes enabled the
				// same record is written once per enabled mode.
				if(executionControl.IsCreateMode) {
					tableKastra_KOPLink0.Write();
				}
				if(executionControl.IsUpdateMode) {
					tableKastra_KOPLink0.Write();
				}
				if(executionControl.IsSelectMode) {
					tableKastra_KOPLink0.Write();
				}
				if(executionControl.IsDeleteMode) {
					tableKastra_KOPLink0.Write();
				}
				// Runs once per pass, after any writes for the current record.
				executionControl.ApplicationEvents();
			}
			// Called while executionControl is still on FormStack; the removal follows it.
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>
		/// Empty virtual hook; Run calls it after the loop ends.
		/// </summary>
		public virtual void Terminate() {}

		/// <summary>
		/// Empty virtual hook; nothing in this class calls it.
		/// </summary>
		public virtual void CloseForm() {}

		/// <summary>
		/// Returns true only when it has loaded the record for RowNumber. Keys are disabled for the
		/// duration and enabled again on every return path. For example, if CurrentDataRow is -1 on
		/// the first call, row 0 is loaded, CurrentDataRow becomes 0 and true is returned. On the
		/// call for row 1 the check sees 0 and returns false without loading anything.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys=true;
			Boolean done=false;
			Boolean blockEditing=false;
			// A CurrentDataRow other than -1 means a row has already been loaded. Because
			// blockEditing is false at this point, this branch always re-enables keys and returns
			// false.
			if(executionControl.CurrentDataRow!=-1) {
				if(!blockEditing) {
					executionControl.DisableKeys=false;
					return(false);
				}
			}
			// DataInitialize returns true on every path, including when the data source is null.
			done=DataInitialize(RowNumber);
			// Recorded before the result is checked, so the next call sees a loaded row and stops
			// the loop.
			executionControl.CurrentDataRow=RowNumber;
			if(done) {
				// Dirty state is cleared after the record has been filled by DataInitialize, and
				// before RowInitialize copies in the parent's values.
				ResetDirty();
				executionControl.DisableKeys=false;
				return(true);
			}
			else {
				// Cleared here as well, so the record's dirty state is the same whichever branch
				// is taken.
				ResetDirty();
				executionControl.DisableKeys=false;
				return(false);
			}
		}

		/// <summary>
		/// Loads the stored row for the current key into the record, or prepares a new record with
		/// that key and default values when no row matches. The key comes from parent.parent:
		/// v_rok.Rok, v_mc.Miesiac, v_KRST.KRST and v_NrInw.S_Indeks. RowNumber is not used in the
		/// lookup; the same key is searched on every call.
		/// </summary>
		private Boolean DataInitialize(int RowNumber) {
			// Clears the identity first, so an identity from an earlier record does not carry over
			// when the source is null or no row is found.
			tableKastra_KOPLink0.ResetIdentity();
			if(DataSource0tableKastra_KOP!=null) {
				// Each key value is passed through its Prepare method before being bound under the
				// parameter name that the filter from InitDatabase refers to.
				DataSource0tableKastra_KOP.AddQuery("RokMin",tableKastra_KOPLink0.PrepareRok(parent.parent.v_rok.Rok));
				// The Max parameters receive the same values as the Min ones, so each range covers
				// a single value; the filter text itself uses only the Min parameters.
				DataSource0tableKastra_KOP.AddQuery("RokMax",tableKastra_KOPLink0.PrepareRok(parent.parent.v_rok.Rok));
				DataSource0tableKastra_KOP.AddQuery("MiesiacMin",tableKastra_KOPLink0.PrepareMiesiac(parent.parent.v_mc.Miesiac));
				DataSource0tableKastra_KOP.AddQuery("MiesiacMax",tableKastra_KOPLink0.PrepareMiesiac(parent.parent.v_mc.Miesiac));
				DataSource0tableKastra_KOP.AddQuery("KRSTMin",tableKastra_KOPLink0.PrepareKRST(parent.parent.v_KRST.KRST));
				DataSource0tableKastra_KOP.AddQuery("KRSTMax",tableKastra_KOPLink0.PrepareKRST(parent.parent.v_KRST.KRST));
				DataSource0tableKastra_KOP.AddQuery("NrInwMin",tableKastra_KOPLink0.PrepareNrInw(parent.parent.v_NrInw.S_Indeks));
				DataSource0tableKastra_KOP.AddQuery("NrInwMax",tableKastra_KOPLink0.PrepareNrInw(parent.parent.v_NrInw.S_Indeks));
				// Re-runs the query with the parameters just bound. It must follow the AddQuery
				// calls, so that HasRow and ReadRow see results for the current key.
				DataSource0tableKastra_KOP.ReinitSource();
			}
			if(DataSource0tableKastra_KOP!=null) {
				// Only row 0 is examined. With the filter on all four key columns and the ordering
				// set in InitDatabase, that is the first matching row.
				if(DataSource0tableKastra_KOP.HasRow(0)) {
					System.Data.DataRowView rowView0=DataSource0tableKastra_KOP.ReadRow(0);
					// Reading the identity ties the record to the stored row, so the later Write
					// carries that identity instead of the reset one.
					tableKastra_KOPLink0.ReadIdentity(rowView0);
					// Every column is read, including the ones RowInitialize overwrites
					// afterwards. The columns RowInitialize leaves alone keep these stored values:
					// the four key columns, AmPodRozOgRR, AmPodRozOgMM and Puste110 to Puste114.
					tableKastra_KOPLink0.ReadRok(rowView0);
					tableKastra_KOPLink0.ReadMiesiac(rowView0);
					tableKastra_KOPLink0.ReadKRST(rowView0);
					tableKastra_KOPLink0.ReadNrInw(rowView0);
					tableKastra_KOPLink0.ReadDSP(rowView0);
					tableKastra_KOPLink0.ReadSyRodzWNP(rowView0);
					tableKastra_KOPLink0.ReadNazwa(rowView0);
					tableKastra_KOPLink0.ReadSyZak(rowView0);
					tableKastra_KOPLink0.ReadSyStan(rowView0);
					tableKastra_KOPLink0.ReadSyMod(rowView0);
					tableKastra_KOPLink0.ReadLiczUmAm(rowView0);
					tableKastra_KOPLink0.ReadRachBilPod(rowView0);
					tableKastra_KOPLink0.ReadMetodaBil(rowView0);
					tableKastra_KOPLink0.ReadMetodaPod(rowView0);
					tableKastra_KOPLink0.ReadStopaUstBil(rowView0);
					tableKastra_KOPLink0.ReadStopaUstPod(rowView0);
					tableKastra_KOPLink0.ReadStopaBil(rowView0);
					tableKastra_KOPLink0.ReadStopaPod(rowView0);
					tableKastra_KOPLink0.ReadWspPodwBil(rowView0);
					tableKastra_KOPLink0.ReadWspPodwPod(rowView0);
					tableKastra_KOPLink0.ReadWspSkupNskup(rowView0);
					tableKastra_KOPLink0.ReadBlokadaBil(rowView0);
					tableKastra_KOPLink0.ReadBlokadaPod(rowView0);
					tableKastra_KOPLink0.ReadSezon(rowView0);
					tableKastra_KOPLink0.ReadOdpisBil(rowView0);
					tableKastra_KOPLink0.ReadOdpisPod(rowView0);
					tableKastra_KOPLink0.ReadWPBORR(rowView0);
					tableKastra_KOPLink0.ReadWPPrzychRR(rowView0);
					tableKastra_KOPLink0.ReadWPRozOgRR(rowView0);
					tableKastra_KOPLink0.ReadWPRozCzRR(rowView0);
					tableKastra_KOPLink0.ReadWPBrutto(rowView0);
					tableKastra_KOPLink0.ReadUmBORR(rowView0);
					tableKastra_KOPLink0.ReadUmPrzychRR(rowView0);
					tableKastra_KOPLink0.ReadUmRozOgRR(rowView0);
					tableKastra_KOPLink0.ReadUmRozCzRR(rowView0);
					tableKastra_KOPLink0.ReadUmBiezRR(rowView0);
					tableKastra_KOPLink0.ReadUmKorRR(rowView0);
					tableKastra_KOPLink0.ReadUmNarast(rowView0);
					tableKastra_KOPLink0.ReadWPBOMM(rowView0);
					tableKastra_KOPLink0.ReadWPPrzychMM(rowView0);
					tableKastra_KOPLink0.ReadWPRozOgMM(rowView0);
					tableKastra_KOPLink0.ReadWPRozCzMM(rowView0);
					tableKastra_KOPLink0.ReadUmBOMM(rowView0);
					tableKastra_KOPLink0.ReadUmPrzychMM(rowView0);
					tableKastra_KOPLink0.ReadUmRozOgMM(rowView0);
					tableKastra_KOPLink0.ReadUmRozCzMM(rowView0);
					tableKastra_KOPLink0.ReadUmBiezMM(rowView0);
					tableKastra_KOPLink0.ReadUmKorMM(rowView0);
					tableKastra_KOPLink0.ReadAmBilBORR(rowView0);
					tableKastra_KOPLink0.ReadAmBilBiezRR(rowView0);
					tableKastra_KOPLink0.ReadAmBilKorRR(rowView0);
					tableKastra_KOPLink0.ReadAmBilRozCzRR(rowView0);
					tableKastra_KOPLink0.ReadAmPodBORR(rowView0);
					tableKastra_KOPLink0.ReadAmPodBiezRR(rowView0);
					tableKastra_KOPLink0.ReadAmPodKorRR(rowView0);
					tableKastra_KOPLink0.ReadAmPodRozCzRR(rowView0);
					tableKastra_KOPLink0.ReadAmBilBOMM(rowView0);
					tableKastra_KOPLink0.ReadAmBilBiezMM(rowView0);
					tableKastra_KOPLink0.ReadAmBilKorMM(rowView0);
					tableKastra_KOPLink0.ReadAmBilRozCzMM(rowView0);
					tableKastra_KOPLink0.ReadAmPodBOMM(rowView0);
					tableKastra_KOPLink0.ReadAmPodBiezMM(rowView0);
					tableKastra_KOPLink0.ReadAmPodKorMM(rowView0);
					tableKastra_KOPLink0.ReadAmPodRozCzMM(rowView0);
					tableKastra_KOPLink0.ReadAmNKUPRR(rowView0);
					tableKastra_KOPLink0.ReadAmNKUPMM(rowView0);
					tableKastra_KOPLink0.ReadAmBilNarast(rowView0);
					tableKastra_KOPLink0.ReadAmPodNarast(rowView0);
					tableKastra_KOPLink0.ReadDotacNKUPNarast(rowView0);
					tableKastra_KOPLink0.ReadDotacNKUPRR(rowView0);
					tableKastra_KOPLink0.ReadDotacNKUPMM(rowView0);
					tableKastra_KOPLink0.ReadDotacNRozCzRR(rowView0);
					tableKastra_KOPLink0.ReadDotacNRozCzMM(rowView0);
					tableKastra_KOPLink0.ReadUlgaInwNarast(rowView0);
					tableKastra_KOPLink0.ReadUlgaInwRR(rowView0);
					tableKastra_KOPLink0.ReadUlgaInwMM(rowView0);
					tableKastra_KOPLink0.ReadUlgaInwRozCzRR(rowView0);
					tableKastra_KOPLink0.ReadUlgaInwRozCzMM(rowView0);
					tableKastra_KOPLink0.ReadSyRoMaj(rowView0);
					tableKastra_KOPLink0.ReadSyGrRoMaj(rowView0);
					tableKastra_KOPLink0.ReadSyGoWy(rowView0);
					tableKastra_KOPLink0.ReadSyRodzDz(rowView0);
					tableKastra_KOPLink0.ReadSumaIloCzSkl(rowView0);
					tableKastra_KOPLink0.ReadSyGrWNP(rowView0);
					tableKastra_KOPLink0.ReadSyDost(rowView0);
					tableKastra_KOPLink0.ReadSyDotacji(rowView0);
					tableKastra_KOPLink0.ReadWskRozchCa(rowView0);
					tableKastra_KOPLink0.ReadWskPrzerzutu(rowView0);
					tableKastra_KOPLink0.ReadWskLaczenia(rowView0);
					tableKastra_KOPLink0.ReadWskPodzialu(rowView0);
					tableKastra_KOPLink0.ReadWspPrzeceny(rowView0);
					tableKastra_KOPLink0.ReadWskZmianKRST(rowView0);
					tableKastra_KOPLink0.ReadWskModerniz(rowView0);
					tableKastra_KOPLink0.ReadWskDokOper(rowView0);
					tableKastra_KOPLink0.ReadWskWNP(rowView0);
					tableKastra_KOPLink0.ReadWskModOpis(rowView0);
					tableKastra_KOPLink0.ReadDzZakup(rowView0);
					tableKastra_KOPLink0.ReadDzPrzych(rowView0);
					tableKastra_KOPLink0.ReadDzRozch(rowView0);
					tableKastra_KOPLink0.ReadDzEkspl(rowView0);
					tableKastra_KOPLink0.ReadRokProd(rowView0);
					tableKastra_KOPLink0.ReadMiesProd(rowView0);
					tableKastra_KOPLink0.ReadNrFabr(rowView0);
					tableKastra_KOPLink0.ReadIloCzSkl(rowView0);
					tableKastra_KOPLink0.ReadSyTyp(rowView0);
					tableKastra_KOPLink0.ReadIloKontMPK(rowView0);
					tableKastra_KOPLink0.ReadKomentarz(rowView0);
					tableKastra_KOPLink0.ReadAmPodRozOgRR(rowView0);
					tableKastra_KOPLink0.ReadAmPodRozOgMM(rowView0);
					tableKastra_KOPLink0.ReadPuste110(rowView0);
					tableKastra_KOPLink0.ReadPuste111(rowView0);
					tableKastra_KOPLink0.ReadPuste112(rowView0);
					tableKastra_KOPLink0.ReadPuste113(rowView0);
					tableKastra_KOPLink0.ReadPuste114(rowView0);
				}
				else {
					// No stored row matched, so the identity is reset again. The key columns take
					// the same parent.parent values that were bound as query parameters, so the
					// new record carries the key that was searched for.
					tableKastra_KOPLink0.ResetIdentity();
					tableKastra_KOPLink0.Rok.Rok=parent.parent.v_rok.Rok;
					tableKastra_KOPLink0.Miesiac.Miesiac=parent.parent.v_mc.Miesiac;
					tableKastra_KOPLink0.KRST=parent.parent.v_KRST.KRST;
					tableKastra_KOPLink0.NrInw=parent.parent.v_NrInw.S_Indeks;
					// The remaining columns get defaults: empty strings for text, 0 for numbers
					// and codes, false for Tak_Nie_P flags and Dates.InitialDate for the four
					// dates. Most of them are then replaced by RowInitialize.
					tableKastra_KOPLink0.DSP="";
					tableKastra_KOPLink0.SyRodzWNP="";
					tableKastra_KOPLink0.Nazwa.NZ_asortymentu="";
					tableKastra_KOPLink0.SyZak.SY_zakladu_Z=0;
					tableKastra_KOPLink0.SyStan.Konto_anal_=0;
					tableKastra_KOPLink0.SyMod.Konto_anal_=0;
					tableKastra_KOPLink0.LiczUmAm="";
					tableKastra_KOPLink0.RachBilPod="";
					tableKastra_KOPLink0.MetodaBil="";
					tableKastra_KOPLink0.MetodaPod="";
					tableKastra_KOPLink0.StopaUstBil.Tak_Nie_P=false;
					tableKastra_KOPLink0.StopaUstPod.Tak_Nie_P=false;
					tableKastra_KOPLink0.StopaBil=0;
					tableKastra_KOPLink0.StopaPod=0;
					tableKastra_KOPLink0.WspPodwBil=0;
					tableKastra_KOPLink0.WspPodwPod=0;
					tableKastra_KOPLink0.WspSkupNskup=0;
					tableKastra_KOPLink0.BlokadaBil.Tak_Nie_P=false;
					tableKastra_KOPLink0.BlokadaPod.Tak_Nie_P=false;
					tableKastra_KOPLink0.Sezon.Tak_Nie_P=false;
					tableKastra_KOPLink0.OdpisBil=0;
					tableKastra_KOPLink0.OdpisPod=0;
					tableKastra_KOPLink0.WPBORR=0;
					tableKastra_KOPLink0.WPPrzychRR=0;
					tableKastra_KOPLink0.WPRozOgRR=0;
					tableKastra_KOPLink0.WPRozCzRR=0;
					tableKastra_KOPLink0.WPBrutto=0;
					tableKastra_KOPLink0.UmBORR=0;
					tableKastra_KOPLink0.UmPrzychRR=0;
					tableKastra_KOPLink0.UmRozOgRR=0;
					tableKastra_KOPLink0.UmRozCzRR=0;
					tableKastra_KOPLink0.UmBiezRR=0;
					tableKastra_KOPLink0.UmKorRR=0;
					tableKastra_KOPLink0.UmNarast=0;
					tableKastra_KOPLink0.WPBOMM=0;
					tableKastra_KOPLink0.WPPrzychMM=0;
					tableKastra_KOPLink0.WPRozOgMM=0;
					tableKastra_KOPLink0.WPRozCzMM=0;
					tableKastra_KOPLink0.UmBOMM=0;
					tableKastra_KOPLink0.UmPrzychMM=0;
					tableKastra_KOPLink0.UmRozOgMM=0;
					tableKastra_KOPLink0.UmRozCzMM=0;
					tableKastra_KOPLink0.UmBiezMM=0;
					tableKastra_KOPLink0.UmKorMM=0;
					tableKastra_KOPLink0.AmBilBORR=0;
					tableKastra_KOPLink0.AmBilBiezRR=0;
					tableKastra_KOPLink0.AmBilKorRR=0;
					tableKastra_KOPLink0.AmBilRozCzRR=0;
					tableKastra_KOPLink0.AmPodBORR=0;
					tableKastra_KOPLink0.AmPodBiezRR=0;
					tableKastra_KOPLink0.AmPodKorRR=0;
					tableKastra_KOPLink0.AmPodRozCzRR=0;
					tableKastra_KOPLink0.AmBilBOMM=0;
					tableKastra_KOPLink0.AmBilBiezMM=0;
					tableKastra_KOPLink0.AmBilKorMM=0;
					tableKastra_KOPLink0.AmBilRozCzMM=0;
					tableKastra_KOPLink0.AmPodBOMM=0;
					tableKastra_KOPLink0.AmPodBiezMM=0;
					tableKastra_KOPLink0.AmPodKorMM=0;
					tableKastra_KOPLink0.AmPodRozCzMM=0;
					tableKastra_KOPLink0.AmNKUPRR=0;
					tableKastra_KOPLink0.AmNKUPMM=0;
					tableKastra_KOPLink0.AmBilNarast=0;
					tableKastra_KOPLink0.AmPodNarast=0;
					tableKastra_KOPLink0.DotacNKUPNarast=0;
					tableKastra_KOPLink0.DotacNKUPRR=0;
					tableKastra_KOPLink0.DotacNKUPMM=0;
					tableKastra_KOPLink0.DotacNRozCzRR=0;
					tableKastra_KOPLink0.DotacNRozCzMM=0;
					tableKastra_KOPLink0.UlgaInwNarast=0;
					tableKastra_KOPLink0.UlgaInwRR=0;
					tableKastra_KOPLink0.UlgaInwMM=0;
					tableKastra_KOPLink0.UlgaInwRozCzRR=0;
					tableKastra_KOPLink0.UlgaInwRozCzMM=0;
					tableKastra_KOPLink0.SyRoMaj="";
					tableKastra_KOPLink0.SyGrRoMaj="";
					tableKastra_KOPLink0.SyGoWy="";
					tableKastra_KOPLink0.SyRodzDz="";
					tableKastra_KOPLink0.SumaIloCzSkl="";
					tableKastra_KOPLink0.SyGrWNP="";
					tableKastra_KOPLink0.SyDost.Konto_anal_=0;
					tableKastra_KOPLink0.SyDotacji="";
					tableKastra_KOPLink0.WskRozchCa.Tak_Nie_P=false;
					tableKastra_KOPLink0.WskPrzerzutu.Tak_Nie_P=false;
					tableKastra_KOPLink0.WskLaczenia.Tak_Nie_P=false;
					tableKastra_KOPLink0.WskPodzialu.Tak_Nie_P=false;
					tableKastra_KOPLink0.WspPrzeceny.Tak_Nie_P=false;
					tableKastra_KOPLink0.WskZmianKRST.Tak_Nie_P=false;
					tableKastra_KOPLink0.WskModerniz.Tak_Nie_P=false;
					tableKastra_KOPLink0.WskDokOper.Tak_Nie_P=false;
					tableKastra_KOPLink0.WskWNP.Tak_Nie_P=false;
					tableKastra_KOPLink0.WskModOpis.Tak_Nie_P=false;
					// Dates.InitialDate is the default for every date column; RowInitialize then
					// copies over all four dates from the parent.
					tableKastra_KOPLink0.DzZakup=Dates.InitialDate;
					tableKastra_KOPLink0.DzPrzych=Dates.InitialDate;
					tableKastra_KOPLink0.DzRozch=Dates.InitialDate;
					tableKastra_KOPLink0.DzEkspl=Dates.InitialDate;
					tableKastra_KOPLink0.RokProd.Rok=0;
					tableKastra_KOPLink0.MiesProd.Miesiac=0;
					tableKastra_KOPLink0.NrFabr="";
					tableKastra_KOPLink0.IloCzSkl=0;
					tableKastra_KOPLink0.SyTyp="";
					tableKastra_KOPLink0.IloKontMPK=0;
					tableKastra_KOPLink0.Komentarz.Komentarz="";
					// RowInitialize does not set these two columns, so for a new record they stay
					// at 0 when written.
					tableKastra_KOPLink0.AmPodRozOgRR=0;
					tableKastra_KOPLink0.AmPodRozOgMM=0;
					// Puste110 and Puste111 default to 0, Puste112 and Puste113 to false, and
					// Puste114 to an empty string. RowInitialize does not set them, so a new
					// record is written with these defaults.
					tableKastra_KOPLink0.Puste110=0;
					tableKastra_KOPLink0.Puste111=0;
					tableKastra_KOPLink0.Puste112.Tak_Nie_P=false;
					tableKastra_KOPLink0.Puste113.Tak_Nie_P=false;
					tableKastra_KOPLink0.Puste114="";
				}
			}
			// True is returned whether a stored row was read, a defaulted record was built, or the
			// source was null and nothing was loaded.
			return(true);
		}

		/// <summary>
		/// Returns false whatever the value of sendKeyBack; nothing in this class calls it.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			return(false);
		}
	}
}
