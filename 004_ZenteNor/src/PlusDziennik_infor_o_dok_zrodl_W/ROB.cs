/*
 * Writes one journal record for the operation held in the parent's tableAMDokOper into the
 * ROB_DokOper_Dzienik table. Run pushes an ExecutionControl, then InitDatabase sets the column
 * list, creates the table, filters on six key columns and takes a data source. In the single pass
 * admitted by RowLoadData, DataInitialize loads the matching row or fills defaults. RowInitialize
 * then copies the operation's non-key values over the record, which Run writes. RegisterFields,
 * SetFields and the Read calls list the columns in the same order.
 */
#pragma warning disable 1591

using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using RalsaDex;

namespace ZenteNor.PlusDziennik_infor_o_dok_zrodl_W
{
	public class ROB
	{
		/// <summary>
		/// Created in Run and pushed onto FormStack.Stack. RowLoadData dereferences it, so Run must
		/// create it first.
		/// </summary>
		public ExecutionControl executionControl;
		public FieldStack reflect;
		
		/// <summary>
		/// Owner whose tableAMDokOper supplies both the lookup keys and the copied values. The
		/// parameterless constructor leaves it null, and DataInitialize and RowInitialize then
		/// throw NullReferenceException when they reach it.
		/// </summary>
		[ParentProgram(false, true)]
		public Dokoper_ROB parent;

		/// <summary>
		/// Set by InitDatabase. DataInitialize queries and reads it only when it is not null.
		/// </summary>
		private DataEngine DataSource0tableROB_DokOper_Dzienik;

		/// <summary>
		/// The single record buffer: DataInitialize fills it, RowInitialize overwrites it and Run
		/// writes it.
		/// </summary>
		public RalsaDex.TableROB_DokOper_Dzienik tableROB_DokOper_DzienikLink0 = new RalsaDex.TableROB_DokOper_Dzienik();

		public ROB()
		{
			RegisterFields();
		}

		public ROB(Dokoper_ROB parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Registration order sets the field order in the FieldStack: the journal fields.
		/// </summary>
		private void RegisterFields()
		{
			// A new FieldStack is built on each call, and the registrations below mirror the
			// column list in InitDatabase.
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
		}

		/// <summary>
		/// Delegates to the record. RowLoadData calls it after every load, whether a row was found
		/// or not.
		/// </summary>
		private void ResetDirty()
		{
			tableROB_DokOper_DzienikLink0.ResetDirty();
		}

		/// <summary>
		/// Factory that binds the new instance to its owner before any Run.
		/// </summary>
		public static ROB Provide(Dokoper_ROB parentControl)
		{
			ROB newROB = new ROB(parentControl);
			return newROB;
		}

		/// <summary>
		/// Copies every column from the operation except the keys KRST, NrInw, SyDok and
		/// NRDokumentu, which keep what DataInitialize set. Mies and Rok are keys too and are
		/// copied again from the same source values. When no row was found, the defaults of every
		/// other column are overwritten here before Write.
		/// </summary>
		private void RowInitialize()
		{
			tableROB_DokOper_DzienikLink0.SyRodzWNP.SySlownik = parent.tableAMDokOper.SyRodzWNP;
			tableROB_DokOper_DzienikLink0.Nazwa.NZ_asortymentu = parent.tableAMDokOper.Nazwa;
			// Numeric codes are cast to int to fit the record's integer fields. Columns such as
			// DzWyst, MiesSezon and GrpNum below are assigned without conversion.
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
			// The amount is chosen by flags: any income flag picks UmPrzych, otherwise any
			// disposal flag picks UmRozch, otherwise UmNarast is used. With WskPrzychCz and
			// WskRozchCa both true, income wins and UmPrzych is stored.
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
			// Both text lines are stored through the NrFabr member of their column objects, like
			// the NrFabr column itself.
			tableROB_DokOper_DzienikLink0.Tresc1.NrFabr = parent.tableAMDokOper.Tresc1;
			tableROB_DokOper_DzienikLink0.Tresc2.NrFabr = parent.tableAMDokOper.Tresc2;
			tableROB_DokOper_DzienikLink0.NrFabr.NrFabr = parent.tableAMDokOper.NrFabr;
			tableROB_DokOper_DzienikLink0.GrpNum = parent.tableAMDokOper.GrpNum;
			tableROB_DokOper_DzienikLink0.RokS.Rok = (int)parent.tableAMDokOper.RokS;
			tableROB_DokOper_DzienikLink0.RokDot.Rok = (int)parent.tableAMDokOper.RokDot;
			tableROB_DokOper_DzienikLink0.McDot.Miesiac = (int)parent.tableAMDokOper.McDot;
			tableROB_DokOper_DzienikLink0.GrDok = parent.tableAMDokOper.GrDok;
			// DSP is set last and replaces the empty value the default branch of DataInitialize
			// gives it.
			tableROB_DokOper_DzienikLink0.DSP.DSP = parent.tableAMDokOper.DSP;
		}

		private void InitDatabase()
		{
			// Column list in the same order as RegisterFields and the Read calls in
			// DataInitialize.
			tableROB_DokOper_DzienikLink0.SetFields("KRST,DSP,NrInw,SyDok,NRDokumentu,SyRodzWNP,Nazwa,SyZak,SyStan,SyMod,Mies,Rok,DzWyst,DzEksl,StopaBil,StopaPod,WspPodwBil,WspPodwPod,LiczUmAm,MetodaBil,MetodaPod,BlokadaBil,BlokadaPod,MiesSezon,WspSkupNkup,OdpisBmcBil,OdpisBpcPod,WPBrutto,UmNarast,UmBiez,UmKor,DotacjaNKUP,UlgaInw,WarUlepsz,SyDostaw,SyRoMaj,SyGoWy,SyTyp,SyRodzDz,MiesProd,RokProd,IloCzSklad,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskPrzerzutu,WskWNP,PartSyZak,PartSyStan,PartSyMod,Tresc1,Tresc2,NrFabr,GrpNum,RokS,RokDot,McDot,GrDok");
			tableROB_DokOper_DzienikLink0.CreateTable();
			// Tests equality on KRST, NrInw, SyDok, NRDokumentu, Mies and Rok. Only the Min
			// parameters appear here. DataInitialize adds both Min and Max entries, each pair with
			// the same value.
			tableROB_DokOper_DzienikLink0.SetWhereFilter("(KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (SyDok = @SyDokMin) AND (NRDokumentu = @NRDokumentuMin) AND (Mies = @MiesMin) AND (Rok = @RokMin)");
			tableROB_DokOper_DzienikLink0.SetOrder(tableROB_DokOper_DzienikLink0.GetKey(5, true));
			// Taken after the filter and order are set. If it is null, DataInitialize skips both
			// the query and the read and still returns true.
			DataSource0tableROB_DokOper_Dzienik = tableROB_DokOper_DzienikLink0.GetSource();
		}

		public virtual void Run()
		{
			// The control must exist before RowLoadData runs, because that method reads and writes
			// its fields.
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			
			// Column list, table, filter, order and source are set up once per Run, before any row
			// is loaded.
			InitDatabase();
			
			// RowLoadData admits row 0 and then stops, so RowInitialize and Write run at most once
			// per Run.
			for (int i = 0; RowLoadData(i) == true; ++i)
			{
				RowInitialize();

				// The four mode checks are independent and each one calls Write. The record is
				// written in whichever mode the control reports, once for each mode flag that is
				// set.
				if (executionControl.IsCreateMode)
				{
					tableROB_DokOper_DzienikLink0.Write();
				}

				if (executionControl.IsUpdateMode)
				{
					tableROB_DokOper_DzienikLink0.Write();
				}

				if (executionControl.IsSelectMode)
				{
					tableROB_DokOper_DzienikLink0.Write();
				}
				
				if (executionControl.IsDeleteMode)
				{
					tableROB_DokOper_DzienikLink0.Write();
				}

				// Lets the runtime process pending events after the write and before the next
				// RowLoadData call.
				executionControl.ApplicationEvents();
			}
			
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>
		/// Empty because this step provides no sub-programs to release.
		/// </summary>
		public virtual void Terminate()
		{
		}

		public virtual void CloseForm()
		{
		}

		/// <summary>
		/// Returns false at once if a row is already current (CurrentDataRow not -1), which ends
		/// Run's loop. Otherwise it loads RowNumber, marks it current and clears dirty flags.
		/// DataInitialize always returns true, so the first call always succeeds.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool dataFound;
			bool triggerExitLoop = true;
			
			if (executionControl.CurrentDataRow != -1)
			{
				if (triggerExitLoop)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}

			dataFound = DataInitialize(RowNumber);
			// Set before the result is checked, so every later call takes the early return.
			executionControl.CurrentDataRow = RowNumber;

			if (dataFound)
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
		/// The lookup is keyed only on values of the parent's tableAMDokOper. When it finds nothing,
		/// the record gets defaults: key fields come from the operation, other fields get zero,
		/// false, empty text or Dates.InitialDate. The method returns true in every case, so a
		/// missing record never stops the write.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			// Clears any identity left from an earlier load before the new query runs.
			tableROB_DokOper_DzienikLink0.ResetIdentity();
			
			if (DataSource0tableROB_DokOper_Dzienik != null)
			{
				// Keys come from the parent's operation and are converted through the Prepare
				// methods. Each Min and Max pair gets the same value, so the lookup is exact.
				DataSource0tableROB_DokOper_Dzienik.AddQuery("KRSTMin", tableROB_DokOper_DzienikLink0.PrepareKRST((decimal)parent.tableAMDokOper.KRST));
				DataSource0tableROB_DokOper_Dzienik.AddQuery("KRSTMax", tableROB_DokOper_DzienikLink0.PrepareKRST((decimal)parent.tableAMDokOper.KRST));
				DataSource0tableROB_DokOper_Dzienik.AddQuery("NrInwMin", tableROB_DokOper_DzienikLink0.PrepareNrInw(parent.tableAMDokOper.NrInw));
				DataSource0tableROB_DokOper_Dzienik.AddQuery("NrInwMax", tableROB_DokOper_DzienikLink0.PrepareNrInw(parent.tableAMDokOper.NrInw));
				DataSource0tableROB_DokOper_Dzienik.AddQuery("SyDokMin", tableROB_DokOper_DzienikLink0.PrepareSyDok(parent.tableAMDokOper.SyDok));
				DataSource0tableROB_DokOper_Dzienik.AddQuery("SyDokMax", tableROB_DokOper_DzienikLink0.PrepareSyDok(parent.tableAMDokOper.SyDok));
				DataSource0tableROB_DokOper_Dzienik.AddQuery("NRDokumentuMin", tableROB_DokOper_DzienikLink0.PrepareNRDokumentu((decimal)parent.tableAMDokOper.NR_dokumentu));
				DataSource0tableROB_DokOper_Dzienik.AddQuery("NRDokumentuMax", tableROB_DokOper_DzienikLink0.PrepareNRDokumentu((decimal)parent.tableAMDokOper.NR_dokumentu));
				DataSource0tableROB_DokOper_Dzienik.AddQuery("MiesMin", tableROB_DokOper_DzienikLink0.PrepareMies((decimal)parent.tableAMDokOper.Mies));
				DataSource0tableROB_DokOper_Dzienik.AddQuery("MiesMax", tableROB_DokOper_DzienikLink0.PrepareMies((decimal)parent.tableAMDokOper.Mies));
				DataSource0tableROB_DokOper_Dzienik.AddQuery("RokMin", tableROB_DokOper_DzienikLink0.PrepareRok((decimal)parent.tableAMDokOper.Rok));
				DataSource0tableROB_DokOper_Dzienik.AddQuery("RokMax", tableROB_DokOper_DzienikLink0.PrepareRok((decimal)parent.tableAMDokOper.Rok));
				// Reruns the source with the parameters just added, so it must follow all AddQuery
				// calls.
				DataSource0tableROB_DokOper_Dzienik.ReinitSource();
			}
			
			if (DataSource0tableROB_DokOper_Dzienik != null)
			{
				// Only the first matching row is read, and any further matches are ignored.
				if (DataSource0tableROB_DokOper_Dzienik.HasRow(0))
				{
					System.Data.DataRowView table_ROB_DokOper_Dzienik = DataSource0tableROB_DokOper_Dzienik.ReadRow(0);
					// The row's identity is read together with its columns. The not-found branch
					// clears it again instead.
					tableROB_DokOper_DzienikLink0.ReadIdentity(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadKRST(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadDSP(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadNrInw(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadSyDok(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadNRDokumentu(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadSyRodzWNP(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadNazwa(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadSyZak(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadSyStan(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadSyMod(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadMies(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadRok(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadDzWyst(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadDzEksl(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadStopaBil(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadStopaPod(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadWspPodwBil(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadWspPodwPod(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadLiczUmAm(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadMetodaBil(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadMetodaPod(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadBlokadaBil(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadBlokadaPod(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadMiesSezon(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadWspSkupNkup(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadOdpisBmcBil(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadOdpisBpcPod(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadWPBrutto(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadUmNarast(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadUmBiez(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadUmKor(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadDotacjaNKUP(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadUlgaInw(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadWarUlepsz(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadSyDostaw(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadSyRoMaj(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadSyGoWy(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadSyTyp(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadSyRodzDz(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadMiesProd(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadRokProd(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadIloCzSklad(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadWskPrzychCa(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadWskPrzychCz(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadWskRozchCa(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadWskRozchCz(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadWskPrzerzutu(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadWskWNP(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadPartSyZak(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadPartSyStan(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadPartSyMod(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadTresc1(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadTresc2(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadNrFabr(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadGrpNum(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadRokS(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadRokDot(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadMcDot(table_ROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink0.ReadGrDok(table_ROB_DokOper_Dzienik);
				}
				else
				{
					// Default record: KRST, NrInw, SyDok, NRDokumentu, Mies and Rok come from the
					// operation, and every other column gets empty text, zero, false or
					// Dates.InitialDate. RowInitialize later replaces every non-key default, so
					// only the key values of this branch reach Write unchanged.
					tableROB_DokOper_DzienikLink0.ResetIdentity();
					// The keys are cast to int here, while the query parameters above use decimal
					// casts of the same operation fields.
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
					// Both date columns get Dates.InitialDate as their empty value.
					tableROB_DokOper_DzienikLink0.DzWyst = Dates.InitialDate;
					tableROB_DokOper_DzienikLink0.DzEksl = Dates.InitialDate;
					tableROB_DokOper_DzienikLink0.StopaBil.S_Procent = 0;
					tableROB_DokOper_DzienikLink0.StopaPod.S_Procent = 0;
					tableROB_DokOper_DzienikLink0.WspPodwBil.S_Procent = 0;
					tableROB_DokOper_DzienikLink0.WspPodwPod.S_Procent = 0;
					tableROB_DokOper_DzienikLink0.LiczUmAm.S_Wsk_nalicz_amort_ = "";
					tableROB_DokOper_DzienikLink0.MetodaBil.S_Metoda_amortyzacji = "";
					tableROB_DokOper_DzienikLink0.MetodaPod.S_Metoda_amortyzacji = "";
					tableROB_DokOper_DzienikLink0.BlokadaBil.Tak_Nie_P = false;
					tableROB_DokOper_DzienikLink0.BlokadaPod.Tak_Nie_P = false;
					tableROB_DokOper_DzienikLink0.MiesSezon = "";
					tableROB_DokOper_DzienikLink0.WspSkupNkup.S_Procent = 0;
					tableROB_DokOper_DzienikLink0.OdpisBmcBil.Tak_Nie_P = false;
					tableROB_DokOper_DzienikLink0.OdpisBpcPod.Tak_Nie_P = false;
					tableROB_DokOper_DzienikLink0.WPBrutto.S_Kwota = 0;
					tableROB_DokOper_DzienikLink0.UmNarast.S_Kwota = 0;
					tableROB_DokOper_DzienikLink0.UmBiez.S_Kwota = 0;
					tableROB_DokOper_DzienikLink0.UmKor.S_Kwota = 0;
					tableROB_DokOper_DzienikLink0.DotacjaNKUP.S_Kwota = 0;
					tableROB_DokOper_DzienikLink0.UlgaInw.S_Kwota = 0;
					tableROB_DokOper_DzienikLink0.WarUlepsz.S_Kwota = 0;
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

			return true;
		}

		/// <summary>
		/// Handles no keys and always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}

#pragma warning restore 1591
