/*
 * Copies the parent's current tableAMDokOper operation into a ROB_DokOper_Dzienik journal row and
 * writes it, together with a linked AMSMOd row and a ROB_Materialni row. Run pushes a new
 * ExecutionControl onto FormStack and points the journal table at a file name taken from three
 * parent levels up. It then binds the three tables and drives a load loop through RowLoadData.
 * RowLoadData calls DataInitialize, which looks up each table's first matching row by keys from
 * the parent record, or fills defaults when nothing matches. RowInitialize then overwrites the
 * journal fields with the parent's values and copies the AMSMOd name into ROB_Materialni before
 * the mode-dependent writes. The loop body runs at most once per Run, after which the control
 * leaves FormStack and the journal source is reset.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Strings = KMPRuntime.Lang.Strings;
using Dates = KMPRuntime.Lang.Dates;
using ExecutionControl = KMPRuntime.Flow.ExecutionControl;
using DataEngine = KMPRuntime.Database.DataEngine;
using FormStack = KMPRuntime.Flow.FormStack;
using FieldStack = KMPRuntime.Lang.FieldStack;
using ParentProgram = KMPRuntime.Attribute.ParentProgramAttribute;
using ZenteNor;
using RalsaDex;
namespace ZenteNor.PlusDziennik_skrocony_W
{
/// <summary>
/// Keeps one in-memory record per table plus the engines that query them. All working state lives
/// in these fields and is shared by DataInitialize, RowInitialize and Run, so the methods only make
/// sense in the order Run calls them.
/// </summary>
public class ROB
    {
        /// <summary>
        /// Created fresh in each Run and pushed onto FormStack. It is null before Run, so
        /// RowLoadData, which reads and writes it, can only work when called from Run.
        /// </summary>
        public ExecutionControl executionControl;
		/// <summary>
		/// Registry built in RegisterFields; every column of the three tables registers itself here
		/// before any data is loaded.
		/// </summary>
		public FieldStack reflect;
		/// <summary>
		/// Supplies tableAMDokOper, whose values key every lookup and fill the journal row. It must
		/// be non-null before Run, because InitDatabaseNames, DataInitialize and RowInitialize all
		/// dereference it.
		/// </summary>
		[ParentProgram(false, true)]
		public ZenteNor.PlusDziennik_skrocony_W.Dokoper_ROB parent;
		/// <summary>
		/// Query engines taken from the table objects in InitDatabase. They stay null until then,
		/// which is why DataInitialize checks each one before use.
		/// </summary>
		private KMPRuntime.Database.DataEngine DataSource0tableROB_DokOper_Dzienik;
		private KMPRuntime.Database.DataEngine DataSource62tableAMSMOd;
		private KMPRuntime.Database.DataEngine DataSource70tableROB_Materialni;
		/// <summary>
		/// In-memory records for the three tables. DataInitialize fills them from the first
		/// matching row or from defaults, RowInitialize adjusts them, and Run writes them back.
		/// </summary>
		public RalsaDex.TableROB_DokOper_Dzienik_1 tableROB_DokOper_DzienikLink0 = new RalsaDex.TableROB_DokOper_Dzienik_1();
		public RalsaDex.TableAMSMOd tableAMSMOdLink62 = new RalsaDex.TableAMSMOd();
		public RalsaDex.TableROB_Materialni tableROB_MaterialniLink70 = new RalsaDex.TableROB_Materialni();
		/// <summary>
		/// Leaves parent null; such an instance can register its fields but cannot Run.
		/// </summary>
		public ROB()
		{
			RegisterFields();
		}
		/// <summary>
		/// Stores the parent before registering fields; Provide builds instances through this
		/// constructor.
		/// </summary>
		public ROB(ZenteNor.PlusDziennik_skrocony_W.Dokoper_ROB parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		/// <summary>
		/// Builds the FieldStack over this instance and registers every column of the three tables.
		/// The journal columns here appear in the same order in the SetFields list in InitDatabase
		/// and in the Read calls in DataInitialize, so adding or removing a column means changing
		/// all three lists.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableROB_DokOper_DzienikLink0.RegisterKRST(reflect);
			tableROB_DokOper_DzienikLink0.RegisterDSP(reflect);
			tableROB_DokOper_DzienikLink0.RegisterNrInw(reflect);
			tableROB_DokOper_DzienikLink0.RegisterSyDok(reflect);
			tableROB_DokOper_DzienikLink0.RegisterNRDokumentu(reflect);
			tableROB_DokOper_DzienikLink0.RegisterSyRodzWNP(reflect);
			tableROB_DokOper_DzienikLink0.RegisterNazwa(reflect);
			tableROB_DokOper_DzienikLink0.RegisterSyZak(reflect);
			tableROB_DokOper_DzienikLink0.RegisterSyStan(reflect);
			tableROB_DokOper_DzienikLink0.RegisterSyMod(reflect);
			tableROB_DokOper_DzienikLink0.RegisterMies(reflect);
			tableROB_DokOper_DzienikLink0.RegisterRok(reflect);
			tableROB_DokOper_DzienikLink0.RegisterDzWyst(reflect);
			tableROB_DokOper_DzienikLink0.RegisterDzEksl(reflect);
			tableROB_DokOper_DzienikLink0.RegisterStopaBil(reflect);
			tableROB_DokOper_DzienikLink0.RegisterStopaPod(reflect);
			tableROB_DokOper_DzienikLink0.RegisterWspPodwBil(reflect);
			tableROB_DokOper_DzienikLink0.RegisterWspPodwPod(reflect);
			tableROB_DokOper_DzienikLink0.RegisterLiczUmAm(reflect);
			tableROB_DokOper_DzienikLink0.RegisterMetodaBil(reflect);
			tableROB_DokOper_DzienikLink0.RegisterMetodaPod(reflect);
			tableROB_DokOper_DzienikLink0.RegisterBlokadaBil(reflect);
			tableROB_DokOper_DzienikLink0.RegisterBlokadaPod(reflect);
			tableROB_DokOper_DzienikLink0.RegisterMiesSezon(reflect);
			tableROB_DokOper_DzienikLink0.RegisterWspSkupNkup(reflect);
			tableROB_DokOper_DzienikLink0.RegisterOdpisBmcBil(reflect);
			tableROB_DokOper_DzienikLink0.RegisterOdpisBpcPod(reflect);
			tableROB_DokOper_DzienikLink0.RegisterWPBrutto(reflect);
			tableROB_DokOper_DzienikLink0.RegisterUmNarast(reflect);
			tableROB_DokOper_DzienikLink0.RegisterUmBiez(reflect);
			tableROB_DokOper_DzienikLink0.RegisterUmKor(reflect);
			tableROB_DokOper_DzienikLink0.RegisterDotacjaNKUP(reflect);
			tableROB_DokOper_DzienikLink0.RegisterUlgaInw(reflect);
			tableROB_DokOper_DzienikLink0.RegisterWarUlepsz(reflect);
			tableROB_DokOper_DzienikLink0.RegisterSyDostaw(reflect);
			tableROB_DokOper_DzienikLink0.RegisterSyRoMaj(reflect);
			tableROB_DokOper_DzienikLink0.RegisterSyGoWy(reflect);
			tableROB_DokOper_DzienikLink0.RegisterSyTyp(reflect);
			tableROB_DokOper_DzienikLink0.RegisterSyRodzDz(reflect);
			tableROB_DokOper_DzienikLink0.RegisterMiesProd(reflect);
			tableROB_DokOper_DzienikLink0.RegisterRokProd(reflect);
			tableROB_DokOper_DzienikLink0.RegisterIloCzSklad(reflect);
			tableROB_DokOper_DzienikLink0.RegisterWskPrzychCa(reflect);
			tableROB_DokOper_DzienikLink0.RegisterWskPrzychCz(reflect);
			tableROB_DokOper_DzienikLink0.RegisterWskRozchCa(reflect);
			tableROB_DokOper_DzienikLink0.RegisterWskRozchCz(reflect);
			tableROB_DokOper_DzienikLink0.RegisterWskPrzerzutu(reflect);
			tableROB_DokOper_DzienikLink0.RegisterWskWNP(reflect);
			tableROB_DokOper_DzienikLink0.RegisterPartSyZak(reflect);
			tableROB_DokOper_DzienikLink0.RegisterPartSyStan(reflect);
			tableROB_DokOper_DzienikLink0.RegisterPartSyMod(reflect);
			tableROB_DokOper_DzienikLink0.RegisterTresc1(reflect);
			tableROB_DokOper_DzienikLink0.RegisterTresc2(reflect);
			tableROB_DokOper_DzienikLink0.RegisterNrFabr(reflect);
			tableROB_DokOper_DzienikLink0.RegisterGrpNum(reflect);
			tableROB_DokOper_DzienikLink0.RegisterRokS(reflect);
			tableROB_DokOper_DzienikLink0.RegisterRokDot(reflect);
			tableROB_DokOper_DzienikLink0.RegisterMcDot(reflect);
			tableROB_DokOper_DzienikLink0.RegisterGrDok(reflect);
			// AMSMOd registers only its five columns, matching its SetFields list.
			tableAMSMOdLink62.RegisterRok(reflect);
			tableAMSMOdLink62.RegisterSyZak(reflect);
			tableAMSMOdLink62.RegisterSyStan(reflect);
			tableAMSMOdLink62.RegisterSyMOd(reflect);
			tableAMSMOdLink62.RegisterNaMOd(reflect);
			// ROB_Materialni registers its four columns in the same order as its SetFields list.
			tableROB_MaterialniLink70.RegisterZak(reflect);
			tableROB_MaterialniLink70.RegisterStan(reflect);
			tableROB_MaterialniLink70.RegisterMatOdp(reflect);
			tableROB_MaterialniLink70.RegisterNazwa(reflect);
		}
		/// <summary>
		/// Clears the dirty state of all three records. RowLoadData calls it after every load,
		/// valid or not, so values just read or defaulted are not marked as changed.
		/// </summary>
		private void ResetDirty()
		{
			tableROB_DokOper_DzienikLink0.ResetDirty();
			tableAMSMOdLink62.ResetDirty();
			tableROB_MaterialniLink70.ResetDirty();
		}
		/// <summary>
		/// Factory equivalent to the one-argument constructor; returns a new instance bound to
		/// parentControl.
		/// </summary>
		public static ROB Provide(ZenteNor.PlusDziennik_skrocony_W.Dokoper_ROB parentControl)
		{
			return new ROB(parentControl);
		}
		/// <summary>
		/// Runs after DataInitialize and overwrites almost every journal field with the parent
		/// operation's values, so anything read from an existing journal row is replaced. It leaves
		/// only KRST, NrInw, SyDok and NRDokumentu as loaded, and these were matched or defaulted
		/// from the same parent fields.
		/// </summary>
		private void RowInitialize()
		{
			// Dictionary and text fields take the parent's values as they are; numeric fields here
			// and below are cast to int to fit the journal record.
			tableROB_DokOper_DzienikLink0.SyRodzWNP.SySlownik = parent.tableAMDokOper.SyRodzWNP;
			tableROB_DokOper_DzienikLink0.Nazwa.NZ_asortymentu = parent.tableAMDokOper.Nazwa;
			tableROB_DokOper_DzienikLink0.SyZak.SY_zakladu_Z = (int)parent.tableAMDokOper.SyZak;
			tableROB_DokOper_DzienikLink0.SyStan.Konto_anal_ = (int)parent.tableAMDokOper.SyStan;
			tableROB_DokOper_DzienikLink0.SyMod.Konto_anal_ = (int)parent.tableAMDokOper.SyMod;
			tableROB_DokOper_DzienikLink0.Mies.Miesiac = (int)parent.tableAMDokOper.Mies;
			tableROB_DokOper_DzienikLink0.Rok.Rok = (int)parent.tableAMDokOper.Rok;
			tableROB_DokOper_DzienikLink0.DzWyst = parent.tableAMDokOper.DzWyst;
			tableROB_DokOper_DzienikLink0.DzEksl = parent.tableAMDokOper.DzEksl;
			tableROB_DokOper_DzienikLink0.StopaBil.S_Procent = parent.tableAMDokOper.StopaBil;
			tableROB_DokOper_DzienikLink0.StopaPod.S_Procent = parent.tableAMDokOper.StopaPod;
			tableROB_DokOper_DzienikLink0.WspPodwBil.S_Procent = parent.tableAMDokOper.WspPodwBil;
			tableROB_DokOper_DzienikLink0.WspPodwPod.S_Procent = parent.tableAMDokOper.WspPodwPod;
			tableROB_DokOper_DzienikLink0.LiczUmAm.S_Wsk_nalicz_amort_ = parent.tableAMDokOper.LiczUmAm;
			tableROB_DokOper_DzienikLink0.MetodaBil.S_Metoda_amortyzacji = parent.tableAMDokOper.MetodaBil;
			tableROB_DokOper_DzienikLink0.MetodaPod.S_Metoda_amortyzacji = parent.tableAMDokOper.MetodaPod;
			tableROB_DokOper_DzienikLink0.BlokadaBil.Tak_Nie_P = parent.tableAMDokOper.BlokadaBil;
			tableROB_DokOper_DzienikLink0.BlokadaPod.Tak_Nie_P = parent.tableAMDokOper.BlokadaPod;
			tableROB_DokOper_DzienikLink0.MiesSezon = parent.tableAMDokOper.MiesSezon;
			tableROB_DokOper_DzienikLink0.WspSkupNkup.S_Procent = parent.tableAMDokOper.WspSkupNkup;
			tableROB_DokOper_DzienikLink0.OdpisBmcBil.Tak_Nie_P = parent.tableAMDokOper.OdpisBmcBil;
			tableROB_DokOper_DzienikLink0.OdpisBpcPod.Tak_Nie_P = parent.tableAMDokOper.OdpisBpcPod;
			tableROB_DokOper_DzienikLink0.WPBrutto.S_Kwota = parent.tableAMDokOper.WPBrutto;
			// Chooses which amount goes into UmNarast. It takes UmPrzych if WskPrzychCa or
			// WskPrzychCz is set, otherwise UmRozch if WskRozchCa or WskRozchCz is set, otherwise
			// the parent's own UmNarast. The Przych flags win when both kinds are set. Example:
			// WskPrzychCa false, WskPrzychCz false and WskRozchCz true gives UmRozch.
			tableROB_DokOper_DzienikLink0.UmNarast.S_Kwota = parent.tableAMDokOper.WskPrzychCa || parent.tableAMDokOper.WskPrzychCz ? parent.tableAMDokOper.UmPrzych : parent.tableAMDokOper.WskRozchCa || parent.tableAMDokOper.WskRozchCz ? parent.tableAMDokOper.UmRozch : parent.tableAMDokOper.UmNarast;
			tableROB_DokOper_DzienikLink0.UmBiez.S_Kwota = parent.tableAMDokOper.UmBiez;
			tableROB_DokOper_DzienikLink0.UmKor.S_Kwota = parent.tableAMDokOper.UmKor;
			tableROB_DokOper_DzienikLink0.DotacjaNKUP.S_Kwota = parent.tableAMDokOper.DotacjaNKUP;
			tableROB_DokOper_DzienikLink0.UlgaInw.S_Kwota = parent.tableAMDokOper.UlgaInw;
			tableROB_DokOper_DzienikLink0.WarUlepsz.S_Kwota = parent.tableAMDokOper.WarUlepsz;
			tableROB_DokOper_DzienikLink0.SyDostaw.Konto_anal_ = (int)parent.tableAMDokOper.SyDostaw;
			tableROB_DokOper_DzienikLink0.SyRoMaj.SySlownik = parent.tableAMDokOper.SyRoMaj;
			tableROB_DokOper_DzienikLink0.SyGoWy.SySlownik = parent.tableAMDokOper.SyGoWy;
			tableROB_DokOper_DzienikLink0.SyTyp.SySlownik = parent.tableAMDokOper.SyTyp;
			// The production month and year are filled from the operation's MiesProd and RokProd.
			tableROB_DokOper_DzienikLink0.MiesProd.Miesiac = (int)parent.tableAMDokOper.MiesProd;
			tableROB_DokOper_DzienikLink0.RokProd.Rok = (int)parent.tableAMDokOper.RokProd;
			tableROB_DokOper_DzienikLink0.IloCzSklad.NrCzSkl = (int)parent.tableAMDokOper.IloCzSklad;
			tableROB_DokOper_DzienikLink0.WskPrzychCa.Tak_Nie_P = parent.tableAMDokOper.WskPrzychCa;
			tableROB_DokOper_DzienikLink0.WskPrzychCz.Tak_Nie_P = parent.tableAMDokOper.WskPrzychCz;
			tableROB_DokOper_DzienikLink0.WskRozchCa.Tak_Nie_P = parent.tableAMDokOper.WskRozchCa;
			tableROB_DokOper_DzienikLink0.WskRozchCz.Tak_Nie_P = parent.tableAMDokOper.WskRozchCz;
			tableROB_DokOper_DzienikLink0.WskPrzerzutu.Tak_Nie_P = parent.tableAMDokOper.WskPrzerzutu;
			tableROB_DokOper_DzienikLink0.WskWNP.Tak_Nie_P = parent.tableAMDokOper.WskWNP;
			tableROB_DokOper_DzienikLink0.SyRodzDz.SySlownik = parent.tableAMDokOper.SyRodzDz;
			tableROB_DokOper_DzienikLink0.PartSyZak.SY_zakladu_Z = (int)parent.tableAMDokOper.PartSyZak;
			tableROB_DokOper_DzienikLink0.PartSyStan.Konto_anal_ = (int)parent.tableAMDokOper.PartSyStan;
			tableROB_DokOper_DzienikLink0.PartSyMod.Konto_anal_ = (int)parent.tableAMDokOper.PartSyMod;
			tableROB_DokOper_DzienikLink0.Tresc1.NrFabr = parent.tableAMDokOper.Tresc1;
			tableROB_DokOper_DzienikLink0.Tresc2.NrFabr = parent.tableAMDokOper.Tresc2;
			tableROB_DokOper_DzienikLink0.NrFabr.NrFabr = parent.tableAMDokOper.NrFabr;
			tableROB_DokOper_DzienikLink0.GrpNum = parent.tableAMDokOper.GrpNum;
			tableROB_DokOper_DzienikLink0.RokS.Rok = (int)parent.tableAMDokOper.RokS;
			tableROB_DokOper_DzienikLink0.RokDot.Rok = (int)parent.tableAMDokOper.RokDot;
			tableROB_DokOper_DzienikLink0.McDot.Miesiac = (int)parent.tableAMDokOper.McDot;
			tableROB_DokOper_DzienikLink0.GrDok = parent.tableAMDokOper.GrDok;
			// DSP comes from the parent here, replacing the empty string the no-row branch of
			// DataInitialize sets.
			tableROB_DokOper_DzienikLink0.DSP.DSP = parent.tableAMDokOper.DSP;
			// Takes the name from the AMSMOd record that DataInitialize loaded or blanked, so this
			// method must follow DataInitialize. When no AMSMOd row matched, the ROB_Materialni
			// name becomes an empty string.
			tableROB_MaterialniLink70.Nazwa.nazwa_1 = tableAMSMOdLink62.NaMOd;
		}
		/// <summary>
		/// Points the journal table at the trimmed file name held in v_plik_rob three parent levels
		/// up. The call is made on the table type rather than on tableROB_DokOper_DzienikLink0, and
		/// Run undoes it with ResetSource at the end.
		/// </summary>
		private void InitDatabaseNames()
		{
			RalsaDex.TableROB_DokOper_Dzienik_1.SetSource(Strings.STrim(parent.parent.parent.v_plik_rob.Pelny_plik));
		}
		/// <summary>
		/// For each table it declares the column list, creates the table, sets a WHERE filter of
		/// exact matches on named parameters, picks a sort key and keeps the engine from GetSource.
		/// The parameter names in each filter are the ones DataInitialize binds with AddQuery, so
		/// renaming one means renaming it in both places.
		/// </summary>
		private void InitDatabase()
		{
			tableROB_DokOper_DzienikLink0.SetFields("KRST,DSP,NrInw,SyDok,NRDokumentu,SyRodzWNP,Nazwa,SyZak,SyStan,SyMod,Mies,Rok,DzWyst,DzEksl,StopaBil,StopaPod,WspPodwBil,WspPodwPod,LiczUmAm,MetodaBil,MetodaPod,BlokadaBil,BlokadaPod,MiesSezon,WspSkupNkup,OdpisBmcBil,OdpisBpcPod,WPBrutto,UmNarast,UmBiez,UmKor,DotacjaNKUP,UlgaInw,WarUlepsz,SyDostaw,SyRoMaj,SyGoWy,SyTyp,SyRodzDz,MiesProd,RokProd,IloCzSklad,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskPrzerzutu,WskWNP,PartSyZak,PartSyStan,PartSyMod,Tresc1,Tresc2,NrFabr,GrpNum,RokS,RokDot,McDot,GrDok");
			tableROB_DokOper_DzienikLink0.CreateTable();
			// Journal rows are matched on six keys (KRST, NrInw, SyDok, NRDokumentu, Mies and
			// Rok), all bound from the parent operation in DataInitialize.
			tableROB_DokOper_DzienikLink0.SetWhereFilter("(KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (SyDok = @SyDokMin) AND (NRDokumentu = @NRDokumentuMin) AND (Mies = @MiesMin) AND (Rok = @RokMin)");
			// Sort key for the journal query; it decides which matching row becomes row 0, the
			// only one DataInitialize reads.
			tableROB_DokOper_DzienikLink0.SetOrder(tableROB_DokOper_DzienikLink0.GetKey(5, true));
			// If GetSource returns null, DataInitialize skips this table's lookup and the record
			// keeps whatever was left after ResetIdentity.
			DataSource0tableROB_DokOper_Dzienik = tableROB_DokOper_DzienikLink0.GetSource();
			tableAMSMOdLink62.SetFields("Rok,SyZak,SyStan,SyMOd,NaMOd");
			tableAMSMOdLink62.CreateTable();
			// AMSMOd is matched on four keys; DataInitialize fills @RokMin from the parent's RokS,
			// not from its Rok.
			tableAMSMOdLink62.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin) AND (SyMOd = @SyMOdMin)");
			tableAMSMOdLink62.SetOrder(tableAMSMOdLink62.GetKey(1, true));
			DataSource62tableAMSMOd = tableAMSMOdLink62.GetSource();
			tableROB_MaterialniLink70.SetFields("Zak,Stan,MatOdp,Nazwa");
			tableROB_MaterialniLink70.CreateTable();
			// DataInitialize binds Zak, Stan and MatOdp from the parent's SyZak, SyStan and SyMod
			// respectively.
			tableROB_MaterialniLink70.SetWhereFilter("(Zak = @ZakMin) AND (Stan = @StanMin) AND (MatOdp = @MatOdpMin)");
			tableROB_MaterialniLink70.SetOrder(tableROB_MaterialniLink70.GetKey(1, true));
			DataSource70tableROB_Materialni = tableROB_MaterialniLink70.GetSource();
		}
		/// <summary>
		/// Does one full pass: register the control, set up the source and tables, load and write
		/// the row, then tear down in reverse order. It needs parent and its parent chain to be
		/// set.
		/// </summary>
		public virtual void Run()
		{
			// A new control for each Run. Its mode flags decide which writes happen below, and its
			// CurrentDataRow ends the load loop.
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			// The journal source name is set before InitDatabase creates the table and takes its
			// engine from it.
			InitDatabaseNames();
			InitDatabase();
			// The loop runs at most once. After the first load, RowLoadData sets CurrentDataRow to
			// 0, so the next call with i = 1 sees a value other than -1 and returns false. If
			// CurrentDataRow is not -1 on entry, the body never runs.
			for (int i = 0; RowLoadData(i); i++)
			{
				// RowInitialize follows RowLoadData because it reads the AMSMOd name and
				// overwrites the journal record that the load produced.
				RowInitialize();
				// Each mode flag is tested on its own, so a control with several flags set writes
				// the records once per set flag. Create, update and delete modes each write the
				// journal, update AMSMOd and write ROB_Materialni.
				if (executionControl.IsCreateMode)
				{
					tableROB_DokOper_DzienikLink0.Write();
					tableAMSMOdLink62.Update();
					tableROB_MaterialniLink70.Write();
				}
				if (executionControl.IsUpdateMode)
				{
					tableROB_DokOper_DzienikLink0.Write();
					tableAMSMOdLink62.Update();
					tableROB_MaterialniLink70.Write();
				}
				// Select mode writes the journal and ROB_Materialni records but does not call
				// Update on AMSMOd.
				if (executionControl.IsSelectMode)
				{
					tableROB_DokOper_DzienikLink0.Write();
					tableROB_MaterialniLink70.Write();
				}
				if (executionControl.IsDeleteMode)
				{
					tableROB_DokOper_DzienikLink0.Write();
					tableAMSMOdLink62.Update();
					tableROB_MaterialniLink70.Write();
				}
				// Called once per loaded row, after that row's writes.
				executionControl.ApplicationEvents();
			}
			// Teardown runs in reverse order of setup: the Terminate hook first, then the control
			// leaves FormStack, then the journal source set in InitDatabaseNames is reset.
			Terminate();
			FormStack.Stack.Remove(executionControl);
			RalsaDex.TableROB_DokOper_Dzienik_1.ResetSource();
		}
		/// <summary>
		/// Empty hook that Run calls after the load loop and before removing the control;
		/// subclasses can override it.
		/// </summary>
		public virtual void Terminate()
		{
		}
		/// <summary>
		/// Empty overridable hook; Run does not call it.
		/// </summary>
		public virtual void CloseForm()
		{
		}
		/// <summary>
		/// Loads row RowNumber through DataInitialize and tells Run's loop whether to continue.
		/// Keys are disabled on the control for the whole load and enabled again on every return
		/// path.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool rowIsValid;
			// DataPackageValid is always true here, so any CurrentDataRow other than -1 ends the
			// loop at once without loading.
			bool DataPackageValid = true;
			if (executionControl.CurrentDataRow != -1)
			{
				if (DataPackageValid)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			// DataInitialize always returns true in this class, so the true branch is taken.
			// CurrentDataRow is recorded first so the next call stops.
			rowIsValid = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (rowIsValid)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			// The invalid-row path still resets dirty state and re-enables keys before returning
			// false.
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		/// <summary>
		/// Looks up the first matching row of each table by keys from parent.tableAMDokOper and
		/// copies it into that table's record, or fills the record with defaults when none matches.
		/// The tables go in order: journal, AMSMOd, ROB_Materialni. Each lookup uses only parent
		/// values, so none depends on another's result.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			// Identities are cleared first so none carries over from an earlier call when a table
			// finds no row or has a null engine.
			tableROB_DokOper_DzienikLink0.ResetIdentity();
			tableAMSMOdLink62.ResetIdentity();
			tableROB_MaterialniLink70.ResetIdentity();
			if (DataSource0tableROB_DokOper_Dzienik != null)
			{
				// Each key is bound as both Min and Max with the same prepared value. The filter
				// from InitDatabase names the Min parameters, which gives an exact match, and
				// ReinitSource then reruns the query with these values.
				DataSource0tableROB_DokOper_Dzienik.AddQuery("KRSTMin", tableROB_DokOper_DzienikLink0.PrepareKRST(parent.tableAMDokOper.KRST));
				DataSource0tableROB_DokOper_Dzienik.AddQuery("KRSTMax", tableROB_DokOper_DzienikLink0.PrepareKRST(parent.tableAMDokOper.KRST));
				DataSource0tableROB_DokOper_Dzienik.AddQuery("NrInwMin", tableROB_DokOper_DzienikLink0.PrepareNrInw(parent.tableAMDokOper.NrInw));
				DataSource0tableROB_DokOper_Dzienik.AddQuery("NrInwMax", tableROB_DokOper_DzienikLink0.PrepareNrInw(parent.tableAMDokOper.NrInw));
				DataSource0tableROB_DokOper_Dzienik.AddQuery("SyDokMin", tableROB_DokOper_DzienikLink0.PrepareSyDok(parent.tableAMDokOper.SyDok));
				DataSource0tableROB_DokOper_Dzienik.AddQuery("SyDokMax", tableROB_DokOper_DzienikLink0.PrepareSyDok(parent.tableAMDokOper.SyDok));
				DataSource0tableROB_DokOper_Dzienik.AddQuery("NRDokumentuMin", tableROB_DokOper_DzienikLink0.PrepareNRDokumentu(parent.tableAMDokOper.NR_dokumentu));
				DataSource0tableROB_DokOper_Dzienik.AddQuery("NRDokumentuMax", tableROB_DokOper_DzienikLink0.PrepareNRDokumentu(parent.tableAMDokOper.NR_dokumentu));
				DataSource0tableROB_DokOper_Dzienik.AddQuery("MiesMin", tableROB_DokOper_DzienikLink0.PrepareMies(parent.tableAMDokOper.Mies));
				DataSource0tableROB_DokOper_Dzienik.AddQuery("MiesMax", tableROB_DokOper_DzienikLink0.PrepareMies(parent.tableAMDokOper.Mies));
				DataSource0tableROB_DokOper_Dzienik.AddQuery("RokMin", tableROB_DokOper_DzienikLink0.PrepareRok(parent.tableAMDokOper.Rok));
				DataSource0tableROB_DokOper_Dzienik.AddQuery("RokMax", tableROB_DokOper_DzienikLink0.PrepareRok(parent.tableAMDokOper.Rok));
				DataSource0tableROB_DokOper_Dzienik.ReinitSource();
			}
			if (DataSource0tableROB_DokOper_Dzienik != null)
			{
				// Only row 0 is used; if several journal rows match, the first in the sort order
				// chosen in InitDatabase is taken.
				if (DataSource0tableROB_DokOper_Dzienik.HasRow(0))
				{
					// Reads the row's identity and then every column, in the same order as the
					// SetFields list.
					DataRowView row_DataSource0tableROB_DokOper_Dzienik = DataSource0tableROB_DokOper_Dzienik.ReadRow(0);
					tableROB_DokOper_DzienikLink0.ReadIdentity(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadKRST(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadDSP(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadNrInw(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadSyDok(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadNRDokumentu(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadSyRodzWNP(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadNazwa(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadSyZak(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadSyStan(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadSyMod(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadMies(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadRok(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadDzWyst(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadDzEksl(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadStopaBil(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadStopaPod(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadWspPodwBil(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadWspPodwPod(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadLiczUmAm(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadMetodaBil(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadMetodaPod(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadBlokadaBil(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadBlokadaPod(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadMiesSezon(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadWspSkupNkup(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadOdpisBmcBil(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadOdpisBpcPod(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadWPBrutto(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadUmNarast(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadUmBiez(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadUmKor(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadDotacjaNKUP(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadUlgaInw(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadWarUlepsz(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadSyDostaw(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadSyRoMaj(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadSyGoWy(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadSyTyp(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadSyRodzDz(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadMiesProd(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadRokProd(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadIloCzSklad(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadWskPrzychCa(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadWskPrzychCz(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadWskRozchCa(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadWskRozchCz(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadWskPrzerzutu(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadWskWNP(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadPartSyZak(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadPartSyStan(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadPartSyMod(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadTresc1(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadTresc2(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadNrFabr(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadGrpNum(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadRokS(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadRokDot(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadMcDot(row_DataSource0tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadGrDok(row_DataSource0tableROB_DokOper_Dzienik);
				}
				else
				{
					// No journal row matches. The six filter keys (KRST, NrInw, SyDok,
					// NRDokumentu, Mies, Rok) come from the parent, and every other field gets
					// zero, an empty string, false or Dates.InitialDate. RowInitialize then
					// replaces most of these.
					tableROB_DokOper_DzienikLink0.ResetIdentity();
					tableROB_DokOper_DzienikLink0.KRST.KRST = (int)parent.tableAMDokOper.KRST;
					tableROB_DokOper_DzienikLink0.DSP.DSP = "";
					tableROB_DokOper_DzienikLink0.NrInw.S_Indeks = parent.tableAMDokOper.NrInw;
					tableROB_DokOper_DzienikLink0.SyDok.SY_dokumentu_Z = parent.tableAMDokOper.SyDok;
					tableROB_DokOper_DzienikLink0.NRDokumentu.NR_dokumentu = (int)parent.tableAMDokOper.NR_dokumentu;
					tableROB_DokOper_DzienikLink0.SyRodzWNP.SySlownik = "";
					tableROB_DokOper_DzienikLink0.Nazwa.NZ_asortymentu = "";
					tableROB_DokOper_DzienikLink0.SyZak.SY_zakladu_Z = 0;
					tableROB_DokOper_DzienikLink0.SyStan.Konto_anal_ = 0;
					tableROB_DokOper_DzienikLink0.SyMod.Konto_anal_ = 0;
					tableROB_DokOper_DzienikLink0.Mies.Miesiac = (int)parent.tableAMDokOper.Mies;
					tableROB_DokOper_DzienikLink0.Rok.Rok = (int)parent.tableAMDokOper.Rok;
					tableROB_DokOper_DzienikLink0.DzWyst = Dates.InitialDate;
					tableROB_DokOper_DzienikLink0.DzEksl = Dates.InitialDate;
					tableROB_DokOper_DzienikLink0.StopaBil.S_Procent = 0m;
					tableROB_DokOper_DzienikLink0.StopaPod.S_Procent = 0m;
					tableROB_DokOper_DzienikLink0.WspPodwBil.S_Procent = 0m;
					tableROB_DokOper_DzienikLink0.WspPodwPod.S_Procent = 0m;
					tableROB_DokOper_DzienikLink0.LiczUmAm.S_Wsk_nalicz_amort_ = "";
					tableROB_DokOper_DzienikLink0.MetodaBil.S_Metoda_amortyzacji = "";
					tableROB_DokOper_DzienikLink0.MetodaPod.S_Metoda_amortyzacji = "";
					tableROB_DokOper_DzienikLink0.BlokadaBil.Tak_Nie_P = false;
					tableROB_DokOper_DzienikLink0.BlokadaPod.Tak_Nie_P = false;
					tableROB_DokOper_DzienikLink0.MiesSezon = "";
					tableROB_DokOper_DzienikLink0.WspSkupNkup.S_Procent = 0m;
					tableROB_DokOper_DzienikLink0.OdpisBmcBil.Tak_Nie_P = false;
					tableROB_DokOper_DzienikLink0.OdpisBpcPod.Tak_Nie_P = false;
					tableROB_DokOper_DzienikLink0.WPBrutto.S_Kwota = 0m;
					tableROB_DokOper_DzienikLink0.UmNarast.S_Kwota = 0m;
					tableROB_DokOper_DzienikLink0.UmBiez.S_Kwota = 0m;
					tableROB_DokOper_DzienikLink0.UmKor.S_Kwota = 0m;
					tableROB_DokOper_DzienikLink0.DotacjaNKUP.S_Kwota = 0m;
					tableROB_DokOper_DzienikLink0.UlgaInw.S_Kwota = 0m;
					tableROB_DokOper_DzienikLink0.WarUlepsz.S_Kwota = 0m;
					tableROB_DokOper_DzienikLink0.SyDostaw.Konto_anal_ = 0;
					tableROB_DokOper_DzienikLink0.SyRoMaj.SySlownik = "";
					tableROB_DokOper_DzienikLink0.SyGoWy.SySlownik = "";
					tableROB_DokOper_DzienikLink0.SyTyp.SySlownik = "";
					tableROB_DokOper_DzienikLink0.SyRodzDz.SySlownik = "";
					tableROB_DokOper_DzienikLink0.MiesProd.Miesiac = 0;
					tableROB_DokOper_DzienikLink0.RokProd.Rok = 0;
					tableROB_DokOper_DzienikLink0.IloCzSklad.NrCzSkl = 0;
					tableROB_DokOper_DzienikLink0.WskPrzychCa.Tak_Nie_P = false;
					tableROB_DokOper_DzienikLink0.WskPrzychCz.Tak_Nie_P = false;
					tableROB_DokOper_DzienikLink0.WskRozchCa.Tak_Nie_P = false;
					tableROB_DokOper_DzienikLink0.WskRozchCz.Tak_Nie_P = false;
					tableROB_DokOper_DzienikLink0.WskPrzerzutu.Tak_Nie_P = false;
					tableROB_DokOper_DzienikLink0.WskWNP.Tak_Nie_P = false;
					tableROB_DokOper_DzienikLink0.PartSyZak.SY_zakladu_Z = 0;
					tableROB_DokOper_DzienikLink0.PartSyStan.Konto_anal_ = 0;
					tableROB_DokOper_DzienikLink0.PartSyMod.Konto_anal_ = 0;
					tableROB_DokOper_DzienikLink0.Tresc1.NrFabr = "";
					tableROB_DokOper_DzienikLink0.Tresc2.NrFabr = "";
					tableROB_DokOper_DzienikLink0.NrFabr.NrFabr = "";
					tableROB_DokOper_DzienikLink0.GrpNum = "";
					tableROB_DokOper_DzienikLink0.RokS.Rok = 0;
					tableROB_DokOper_DzienikLink0.RokDot.Rok = 0;
					tableROB_DokOper_DzienikLink0.McDot.Miesiac = 0;
					tableROB_DokOper_DzienikLink0.GrDok = "";
				}
			}
			if (DataSource62tableAMSMOd != null)
			{
				// The year key is bound from RokS, so the AMSMOd lookup uses the parent's RokS
				// together with its SyZak, SyStan and SyMod.
				DataSource62tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink62.PrepareRok(parent.tableAMDokOper.RokS));
				DataSource62tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink62.PrepareRok(parent.tableAMDokOper.RokS));
				DataSource62tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink62.PrepareSyZak(parent.tableAMDokOper.SyZak));
				DataSource62tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink62.PrepareSyZak(parent.tableAMDokOper.SyZak));
				DataSource62tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink62.PrepareSyStan(parent.tableAMDokOper.SyStan));
				DataSource62tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink62.PrepareSyStan(parent.tableAMDokOper.SyStan));
				DataSource62tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink62.PrepareSyMOd(parent.tableAMDokOper.SyMod));
				DataSource62tableAMSMOd.AddQuery("SyMOdMax", tableAMSMOdLink62.PrepareSyMOd(parent.tableAMDokOper.SyMod));
				DataSource62tableAMSMOd.ReinitSource();
			}
			if (DataSource62tableAMSMOd != null)
			{
				if (DataSource62tableAMSMOd.HasRow(0))
				{
					DataRowView row_DataSource62tableAMSMOd = DataSource62tableAMSMOd.ReadRow(0);
					tableAMSMOdLink62.ReadIdentity(row_DataSource62tableAMSMOd);
					tableAMSMOdLink62.ReadRok(row_DataSource62tableAMSMOd);
					tableAMSMOdLink62.ReadSyZak(row_DataSource62tableAMSMOd);
					tableAMSMOdLink62.ReadSyStan(row_DataSource62tableAMSMOd);
					tableAMSMOdLink62.ReadSyMOd(row_DataSource62tableAMSMOd);
					tableAMSMOdLink62.ReadNaMOd(row_DataSource62tableAMSMOd);
				}
				else
				{
					// No AMSMOd row matches: numeric fields become 0 and NaMOd becomes empty, and
					// RowInitialize later copies that empty name into ROB_Materialni.
					tableAMSMOdLink62.ResetIdentity();
					tableAMSMOdLink62.Rok = 0L;
					tableAMSMOdLink62.SyZak = 0L;
					tableAMSMOdLink62.SyStan = 0L;
					tableAMSMOdLink62.SyMOd = 0L;
					tableAMSMOdLink62.NaMOd = "";
				}
			}
			if (DataSource70tableROB_Materialni != null)
			{
				// ROB_Materialni is keyed by the same SyZak, SyStan and SyMod values as AMSMOd,
				// bound under its own column names.
				DataSource70tableROB_Materialni.AddQuery("ZakMin", tableROB_MaterialniLink70.PrepareZak(parent.tableAMDokOper.SyZak));
				DataSource70tableROB_Materialni.AddQuery("ZakMax", tableROB_MaterialniLink70.PrepareZak(parent.tableAMDokOper.SyZak));
				DataSource70tableROB_Materialni.AddQuery("StanMin", tableROB_MaterialniLink70.PrepareStan(parent.tableAMDokOper.SyStan));
				DataSource70tableROB_Materialni.AddQuery("StanMax", tableROB_MaterialniLink70.PrepareStan(parent.tableAMDokOper.SyStan));
				DataSource70tableROB_Materialni.AddQuery("MatOdpMin", tableROB_MaterialniLink70.PrepareMatOdp(parent.tableAMDokOper.SyMod));
				DataSource70tableROB_Materialni.AddQuery("MatOdpMax", tableROB_MaterialniLink70.PrepareMatOdp(parent.tableAMDokOper.SyMod));
				DataSource70tableROB_Materialni.ReinitSource();
			}
			if (DataSource70tableROB_Materialni != null)
			{
				if (DataSource70tableROB_Materialni.HasRow(0))
				{
					DataRowView row_DataSource70tableROB_Materialni = DataSource70tableROB_Materialni.ReadRow(0);
					tableROB_MaterialniLink70.ReadIdentity(row_DataSource70tableROB_Materialni);
					tableROB_MaterialniLink70.ReadZak(row_DataSource70tableROB_Materialni);
					tableROB_MaterialniLink70.ReadStan(row_DataSource70tableROB_Materialni);
					tableROB_MaterialniLink70.ReadMatOdp(row_DataSource70tableROB_Materialni);
					tableROB_MaterialniLink70.ReadNazwa(row_DataSource70tableROB_Materialni);
				}
				else
				{
					// No row matches: the three keys are copied from the parent, cast to int, and
					// the name is cleared until RowInitialize sets it from NaMOd.
					tableROB_MaterialniLink70.ResetIdentity();
					tableROB_MaterialniLink70.Zak.SY_zakladu_Z = (int)parent.tableAMDokOper.SyZak;
					tableROB_MaterialniLink70.Stan.Konto_anal_ = (int)parent.tableAMDokOper.SyStan;
					tableROB_MaterialniLink70.MatOdp.Konto_anal_ = (int)parent.tableAMDokOper.SyMod;
					tableROB_MaterialniLink70.Nazwa.nazwa_1 = "";
				}
			}
			// There is no failure path: the result is true whether or not a table had a matching
			// row or an engine was null.
			return true;
		}
		/// <summary>
		/// Returns false whatever sendKeyBack is; Run does not call it.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
