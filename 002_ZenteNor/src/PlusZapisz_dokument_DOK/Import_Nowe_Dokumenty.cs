/*
 * Builds an AMDokOper row from a DokOper_KOP row and writes the tables back. The row is chosen by
 * the year, group and document number held by the parent program. Run drives the sequence:
 * InitDatabase binds the four tables, RowLoadData and DataInitialize load the rows, RowFinalize
 * copies and adjusts them, the writes follow by mode, and Terminate ends the run. Two lookup rows,
 * KaOpis and AMNKaSTra, are keyed on the KRST and NrInw held in the AMDokOper link, and they are
 * reloaded whenever those two values raise their update events. RowFinalize adjusts the copied
 * values by the parent's PAR_Przychod, PAR_Czy_calkowity, PAR_Inny_dokument and v_metoda_pref
 * flags and starts helper tasks. Their references are kept so that Terminate, CloseForm and
 * ProcessKeys can forward to them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;

namespace ZenteNor.PlusZapisz_dokument_DOK
{
	/// <summary>
	/// Holds one link object per table and the DataEngine bound to it. The links carry the current
	/// row's column values from loading, through RowFinalize and the helper tasks, to the writes in
	/// Run.
	/// </summary>
	public class Import_Nowe_Dokumenty
	{
		/// <summary>
		/// A new control is created on each Run. RowLoadData reads and sets its CurrentDataRow and
		/// DisableKeys, and Run tests its mode flags to choose which tables to write.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Built by RegisterFields in both constructors, so every column of the four links is
		/// registered with it before any data is loaded.
		/// </summary>
		public FieldStack reflect;
		/// <summary>
		/// The four data sources stay null until InitDatabase assigns them. Every query and read
		/// below checks for null first, so a lookup reload that runs before InitDatabase does
		/// nothing.
		/// </summary>
		DataEngine DataSource0tableDokOper_KOP;
		/// <summary>
		/// Source for the AMDokOper table, the row this class builds and writes. Its query uses the
		/// same document key as the KOP source.
		/// </summary>
		DataEngine DataSource103tableAMDokOper;
		/// <summary>
		/// Source for the KaOpis lookup. It is re-queried by DataInitialize, and by
		/// LoadTableRow206tableKaOpis whenever an AMDokOper KRST or NrInw update event is handled.
		/// </summary>
		DataEngine DataSource206tableKaOpis;
		/// <summary>
		/// Source for the AMNKaSTra lookup, re-queried at the same points as KaOpis.
		/// </summary>
		DataEngine DataSource217tableAMNKaSTra;
		/// <summary>
		/// Exists only for the duration of Run: it is created before the control is pushed on
		/// FormStack and set back to null after the control is removed.
		/// </summary>
		Report_Import_Nowe_Dokumenty_Import_Nowe_Dokumenty_ROB textDataImport_Nowe_Dokumenty_Import_Nowe_Dokumenty_ROB;
		/// <summary>
		/// Source row. It is read or defaulted in DataInitialize and copied column by column into
		/// the AMDokOper link. RowFinalize also tests its MetodaBil and MetodaPod directly, not the
		/// copies.
		/// </summary>
		public TableDokOper_KOP tableDokOper_KOPLink0 = new TableDokOper_KOP();
		/// <summary>
		/// Target row. RowFinalize fills it from the KOP link, and Run writes it with Write in
		/// every mode, while the other three links are written with Update.
		/// </summary>
		public TableAMDokOper tableAMDokOperLink103 = new TableAMDokOper();
		/// <summary>
		/// Lookup row that RowFinalize reads for a non-Przychod document. Its columns are wrapper
		/// objects, so values are reached through members such as WskUzywania.Tak_Nie_P.
		/// </summary>
		public TableKaOpis tableKaOpisLink206 = new TableKaOpis();
		/// <summary>
		/// Second lookup row, holding plain column values. RowFinalize takes only WskWNP from it.
		/// </summary>
		public TableAMNKaSTra tableAMNKaSTraLink217 = new TableAMNKaSTra();
		/// <summary>
		/// Helper task references are assigned only in RowFinalize, each time that task's condition
		/// holds. A task that is never started keeps a null field, which the null checks in
		/// Terminate, CloseForm and ProcessKeys rely on.
		/// </summary>
		public Licz_UmAm_P TaskLicz_UmAm_P;
		public Licz_UmAm_P_kop_raf TaskLicz_UmAm_P_kop_raf;
		public KOPIA_Licz_UmAm_P TaskKOPIA_Licz_UmAm_P;
		public Licz_UmAm_R TaskLicz_UmAm_R;
		public F7_KaOpis TaskF7_KaOpis;
		public DefDodZdMPK TaskDefDodZdMPK;
		public DokPrzerz TaskDokPrzerz;
		public Pref_PISZ TaskPref_PISZ;
		public Pref_KAS TaskPref_KAS;
		/// <summary>
		/// Supplies every query key and flag: PAR_Rok_S, PAR_GrNum, PAR_Nr, PAR_Rok_Wpr,
		/// PAR_M_c_Wpr, PAR_Przychod and the rest. It is dereferenced without a null check, so it
		/// must be set before Run.
		/// </summary>
		[ParentProgram(false,true)]
		public PlusZapisz_dokument_DOK parent;
		/// <summary>
		/// Leaves parent null, so a caller using this constructor must assign parent before Run.
		/// DataInitialize, the lookup loaders and RowFinalize all read it unguarded.
		/// </summary>
		public Import_Nowe_Dokumenty()
		{
			RegisterFields();
		}
		/// <summary>
		/// Used by Provide; stores the owning program whose parameters drive every query and branch
		/// in this class.
		/// </summary>
		public Import_Nowe_Dokumenty(PlusZapisz_dokument_DOK parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		/// <summary>
		/// Both lookup tables filter on KRST and NrInw together, so a change to KRST alone must
		/// refresh KaOpis and AMNKaSTra. NrInw's handler below does the same for the same reason.
		/// </summary>
		private void Update_KRSTTableAMDokOperLink103(object sender, EventArgs e)
		{
			LoadTableRow206tableKaOpis();
			LoadTableRow217tableAMNKaSTra();
		}
		/// <summary>
		/// Identical to the KRST handler: any change of NrInw makes both lookup rows stale, so both
		/// are re-queried in the same order.
		/// </summary>
		private void Update_NrInwTableAMDokOperLink103(object sender, EventArgs e)
		{
			LoadTableRow206tableKaOpis();
			LoadTableRow217tableAMNKaSTra();
		}
		/// <summary>
		/// Re-runs the KaOpis lookup for PAR_Rok_S and the current AMDokOper KRST and NrInw, then
		/// loads its first row or clears the link. It repeats the KaOpis step of DataInitialize, so
		/// a change to the filter, the parameters or the column list has to be made in both places.
		/// </summary>
		private void LoadTableRow206tableKaOpis()
		{
			if (DataSource206tableKaOpis != null)
			{
				// Each key is passed as a Min and a Max parameter with the same value. Only the
				// Min names appear in the where filter set by InitDatabase, so those names must
				// stay in step with that filter string.
				DataSource206tableKaOpis.AddQuery("RokSMin", tableKaOpisLink206.PrepareRokS(parent.PAR_Rok_S.Rok));
				DataSource206tableKaOpis.AddQuery("RokSMax", tableKaOpisLink206.PrepareRokS(parent.PAR_Rok_S.Rok));
				// KRST and NrInw come from the AMDokOper link, not from KOP. Whatever value
				// RowFinalize last assigned there decides which KaOpis row is found.
				DataSource206tableKaOpis.AddQuery("KRSTMin", tableKaOpisLink206.PrepareKRST(tableAMDokOperLink103.KRST));
				DataSource206tableKaOpis.AddQuery("KRSTMax", tableKaOpisLink206.PrepareKRST(tableAMDokOperLink103.KRST));
				DataSource206tableKaOpis.AddQuery("NrInwMin", tableKaOpisLink206.PrepareNrInw(tableAMDokOperLink103.NrInw));
				DataSource206tableKaOpis.AddQuery("NrInwMax", tableKaOpisLink206.PrepareNrInw(tableAMDokOperLink103.NrInw));
				// ReinitSource re-executes the query with the parameters just added. It is skipped
				// together with them while the source is still null.
				DataSource206tableKaOpis.ReinitSource();
			}
			if (DataSource206tableKaOpis != null)
			{
				// Only row 0 is used: if several rows match, the first in the order set by
				// SetOrder in InitDatabase wins.
				if (DataSource206tableKaOpis.HasRow(0))
				{
					DataRowView drv = DataSource206tableKaOpis.ReadRow(0);
					tableKaOpisLink206.ReadIdentity(drv);
					tableKaOpisLink206.ReadRokS(drv);
					tableKaOpisLink206.ReadKRST(drv);
					tableKaOpisLink206.ReadNrInw(drv);
					tableKaOpisLink206.ReadWskUzywania(drv);
					tableKaOpisLink206.ReadWskUlepszenia(drv);
					tableKaOpisLink206.ReadSyZak(drv);
					tableKaOpisLink206.ReadSyStan(drv);
					tableKaOpisLink206.ReadSyMod(drv);
				}
				else
				{
					// With no match, every column, keys included, is set to zero, empty or false.
					// RowFinalize's non-Przychod branch then copies false into WskUzywania and
					// WskUlepszania.
					tableKaOpisLink206.ResetIdentity();
					tableKaOpisLink206.RokS.Rok = 0;
					tableKaOpisLink206.KRST.KRST = 0;
					tableKaOpisLink206.NrInw.S_Indeks = "";
					tableKaOpisLink206.WskUzywania.Tak_Nie_P = false;
					tableKaOpisLink206.WskUlepszenia.Tak_Nie_P = false;
					tableKaOpisLink206.SyZak.SY_zakladu_Z = 0;
					tableKaOpisLink206.SyStan.Konto_anal_ = 0;
					tableKaOpisLink206.SyMod.Konto_anal_ = 0;
				}
			}
		}
		/// <summary>
		/// Same pattern as the KaOpis lookup, but keyed on the parent's PAR_Rok_Wpr year and
		/// PAR_M_c_Wpr month rather than PAR_Rok_S, plus the AMDokOper KRST and NrInw. It
		/// duplicates the AMNKaSTra step of DataInitialize, so the two must be changed together.
		/// </summary>
		private void LoadTableRow217tableAMNKaSTra()
		{
			if (DataSource217tableAMNKaSTra != null)
			{
				DataSource217tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink217.PrepareRok(parent.PAR_Rok_Wpr.Rok));
				DataSource217tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink217.PrepareRok(parent.PAR_Rok_Wpr.Rok));
				DataSource217tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink217.PrepareMiesiac(parent.PAR_M_c_Wpr.Miesiac));
				DataSource217tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink217.PrepareMiesiac(parent.PAR_M_c_Wpr.Miesiac));
				DataSource217tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink217.PrepareKRST(tableAMDokOperLink103.KRST));
				DataSource217tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink217.PrepareKRST(tableAMDokOperLink103.KRST));
				DataSource217tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink217.PrepareNrInw(tableAMDokOperLink103.NrInw));
				DataSource217tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink217.PrepareNrInw(tableAMDokOperLink103.NrInw));
				// The query is re-run only after all eight parameters are set, so a partial key
				// never reaches the source.
				DataSource217tableAMNKaSTra.ReinitSource();
			}
			if (DataSource217tableAMNKaSTra != null)
			{
				// Only the first matching row is read. The columns here are plain values on the
				// link, unlike the nested members used by KaOpis.
				if (DataSource217tableAMNKaSTra.HasRow(0))
				{
					DataRowView drv = DataSource217tableAMNKaSTra.ReadRow(0);
					tableAMNKaSTraLink217.ReadIdentity(drv);
					tableAMNKaSTraLink217.ReadRok(drv);
					tableAMNKaSTraLink217.ReadMiesiac(drv);
					tableAMNKaSTraLink217.ReadKRST(drv);
					tableAMNKaSTraLink217.ReadNrInw(drv);
					tableAMNKaSTraLink217.ReadWskWNP(drv);
					tableAMNKaSTraLink217.ReadUmBiezMM(drv);
					tableAMNKaSTraLink217.ReadAmBilBiezMM(drv);
					tableAMNKaSTraLink217.ReadAmPodBiezMM(drv);
					tableAMNKaSTraLink217.ReadUmNarast(drv);
					tableAMNKaSTraLink217.ReadAmBilNarast(drv);
					tableAMNKaSTraLink217.ReadAmPodNarast(drv);
					tableAMNKaSTraLink217.ReadOdpisBil(drv);
					tableAMNKaSTraLink217.ReadOdpisPod(drv);
					tableAMNKaSTraLink217.ReadWPBrutto(drv);
				}
				else
				{
					// With no match, every column is zeroed, so RowFinalize copies WskWNP as false
					// into AMDokOper for a non-Przychod document.
					tableAMNKaSTraLink217.ResetIdentity();
					tableAMNKaSTraLink217.Rok = 0;
					tableAMNKaSTraLink217.Miesiac = 0;
					tableAMNKaSTraLink217.KRST = 0;
					tableAMNKaSTraLink217.NrInw = "";
					tableAMNKaSTraLink217.WskWNP = false;
					tableAMNKaSTraLink217.UmBiezMM = 0;
					tableAMNKaSTraLink217.AmBilBiezMM = 0;
					tableAMNKaSTraLink217.AmPodBiezMM = 0;
					tableAMNKaSTraLink217.UmNarast = 0;
					tableAMNKaSTraLink217.AmBilNarast = 0;
					tableAMNKaSTraLink217.AmPodNarast = 0;
					tableAMNKaSTraLink217.OdpisBil = 0;
					tableAMNKaSTraLink217.OdpisPod = 0;
					tableAMNKaSTraLink217.WPBrutto = 0;
				}
			}
		}
		/// <summary>
		/// Subscribes the two key-change handlers. Run calls this once, and DataInitialize wraps
		/// its loading in an unregister/register pair. This keeps one subscription of each handler
		/// while a row is processed, and no reload runs while the AMDokOper row is being read.
		/// </summary>
		void RegisterUpdateHandlers()
		{
			// Each += adds one more subscription, so every call here must be matched by one in
			// UnregisterUpdateHandlers, or each key change would reload the lookups more than
			// once.
			tableAMDokOperLink103.eventUpdate_KRST += new EventHandler(Update_KRSTTableAMDokOperLink103);
			tableAMDokOperLink103.eventUpdate_NrInw += new EventHandler(Update_NrInwTableAMDokOperLink103);
		}
		/// <summary>
		/// Removing a delegate built from the same method and target removes one earlier
		/// subscription, and removing one that is absent has no effect, so extra calls such as
		/// Terminate's do no harm.
		/// </summary>
		void UnregisterUpdateHandlers()
		{
			tableAMDokOperLink103.eventUpdate_KRST -= new EventHandler(Update_KRSTTableAMDokOperLink103);
			tableAMDokOperLink103.eventUpdate_NrInw -= new EventHandler(Update_NrInwTableAMDokOperLink103);
		}
		/// <summary>
		/// Registers every column of the four links with a new FieldStack for this instance. The
		/// KOP and AMDokOper lists cover the same columns, except that the document number is
		/// NrDumentu in one and NR_dokumentu in the other. KaOpis and AMNKaSTra register only the
		/// columns their lookups read.
		/// </summary>
		void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableDokOper_KOPLink0.RegisterRokS(reflect);
			tableDokOper_KOPLink0.RegisterGrpNum(reflect);
			tableDokOper_KOPLink0.RegisterNrDumentu(reflect);
			tableDokOper_KOPLink0.RegisterRok(reflect);
			tableDokOper_KOPLink0.RegisterMies(reflect);
			tableDokOper_KOPLink0.RegisterSyDok(reflect);
			tableDokOper_KOPLink0.RegisterGrDok(reflect);
			tableDokOper_KOPLink0.RegisterSyOper(reflect);
			tableDokOper_KOPLink0.RegisterDzSyst(reflect);
			tableDokOper_KOPLink0.RegisterDzWyst(reflect);
			tableDokOper_KOPLink0.RegisterDzReal(reflect);
			tableDokOper_KOPLink0.RegisterDzEksl(reflect);
			tableDokOper_KOPLink0.RegisterDzZakup(reflect);
			tableDokOper_KOPLink0.RegisterKRST(reflect);
			tableDokOper_KOPLink0.RegisterDSP(reflect);
			tableDokOper_KOPLink0.RegisterNrInw(reflect);
			tableDokOper_KOPLink0.RegisterNazwa(reflect);
			tableDokOper_KOPLink0.RegisterSyZak(reflect);
			tableDokOper_KOPLink0.RegisterSyStan(reflect);
			tableDokOper_KOPLink0.RegisterSyMod(reflect);
			tableDokOper_KOPLink0.RegisterLiczUmAm(reflect);
			tableDokOper_KOPLink0.RegisterRachBilPod(reflect);
			tableDokOper_KOPLink0.RegisterMetodaBil(reflect);
			tableDokOper_KOPLink0.RegisterMetodaPod(reflect);
			tableDokOper_KOPLink0.RegisterStopaUstBil(reflect);
			tableDokOper_KOPLink0.RegisterStopaUstPod(reflect);
			tableDokOper_KOPLink0.RegisterStopaBil(reflect);
			tableDokOper_KOPLink0.RegisterStopaPod(reflect);
			tableDokOper_KOPLink0.RegisterWspPodwBil(reflect);
			tableDokOper_KOPLink0.RegisterWspPodwPod(reflect);
			tableDokOper_KOPLink0.RegisterWspSkupNkup(reflect);
			tableDokOper_KOPLink0.RegisterOdpisBmcBil(reflect);
			tableDokOper_KOPLink0.RegisterOdpisBpcPod(reflect);
			tableDokOper_KOPLink0.RegisterBlokadaBil(reflect);
			tableDokOper_KOPLink0.RegisterBlokadaPod(reflect);
			tableDokOper_KOPLink0.RegisterSezon(reflect);
			tableDokOper_KOPLink0.RegisterMiesSezon(reflect);
			tableDokOper_KOPLink0.RegisterOdpisBil(reflect);
			tableDokOper_KOPLink0.RegisterOdpisPod(reflect);
			tableDokOper_KOPLink0.RegisterWPBrutto(reflect);
			tableDokOper_KOPLink0.RegisterUmPrzych(reflect);
			tableDokOper_KOPLink0.RegisterUmRozch(reflect);
			tableDokOper_KOPLink0.RegisterUmBiez(reflect);
			tableDokOper_KOPLink0.RegisterUmKor(reflect);
			tableDokOper_KOPLink0.RegisterUmNarast(reflect);
			tableDokOper_KOPLink0.RegisterAmBilBiez(reflect);
			tableDokOper_KOPLink0.RegisterAmBilKor(reflect);
			tableDokOper_KOPLink0.RegisterAmPodBiez(reflect);
			tableDokOper_KOPLink0.RegisterAmPodKor(reflect);
			tableDokOper_KOPLink0.RegisterAmNKUP(reflect);
			tableDokOper_KOPLink0.RegisterDotacjaNKUP(reflect);
			tableDokOper_KOPLink0.RegisterUlgaInw(reflect);
			tableDokOper_KOPLink0.RegisterWarUlepsz(reflect);
			tableDokOper_KOPLink0.RegisterSyRoMaj(reflect);
			tableDokOper_KOPLink0.RegisterSyGrRoMaj(reflect);
			tableDokOper_KOPLink0.RegisterSyGoWy(reflect);
			tableDokOper_KOPLink0.RegisterSyDotac(reflect);
			tableDokOper_KOPLink0.RegisterSyRodzDz(reflect);
			tableDokOper_KOPLink0.RegisterSyRodzWNP(reflect);
			tableDokOper_KOPLink0.RegisterSyGrWNP(reflect);
			tableDokOper_KOPLink0.RegisterSyTyp(reflect);
			tableDokOper_KOPLink0.RegisterSyDostaw(reflect);
			tableDokOper_KOPLink0.RegisterWskPrzychCa(reflect);
			tableDokOper_KOPLink0.RegisterWskPrzychCz(reflect);
			tableDokOper_KOPLink0.RegisterWskRozchCa(reflect);
			tableDokOper_KOPLink0.RegisterWskRozchCz(reflect);
			tableDokOper_KOPLink0.RegisterWskPrzerzutu(reflect);
			tableDokOper_KOPLink0.RegisterWskLaczenia(reflect);
			tableDokOper_KOPLink0.RegisterWskPodzialu(reflect);
			tableDokOper_KOPLink0.RegisterWskZmianKRST(reflect);
			tableDokOper_KOPLink0.RegisterWskUzywania(reflect);
			tableDokOper_KOPLink0.RegisterWskUlepszania(reflect);
			tableDokOper_KOPLink0.RegisterWskWNP(reflect);
			tableDokOper_KOPLink0.RegisterWskModOdpisu(reflect);
			tableDokOper_KOPLink0.RegisterRokProd(reflect);
			tableDokOper_KOPLink0.RegisterMiesProd(reflect);
			tableDokOper_KOPLink0.RegisterNrFabr(reflect);
			tableDokOper_KOPLink0.RegisterTresc1(reflect);
			tableDokOper_KOPLink0.RegisterTresc2(reflect);
			tableDokOper_KOPLink0.RegisterLpDz(reflect);
			tableDokOper_KOPLink0.RegisterPartKRST(reflect);
			tableDokOper_KOPLink0.RegisterPartDSP(reflect);
			tableDokOper_KOPLink0.RegisterPartNrInw(reflect);
			tableDokOper_KOPLink0.RegisterPartSyZak(reflect);
			tableDokOper_KOPLink0.RegisterPartSyStan(reflect);
			tableDokOper_KOPLink0.RegisterPartSyMod(reflect);
			tableDokOper_KOPLink0.RegisterIloCzSklad(reflect);
			tableDokOper_KOPLink0.RegisterPrzeTran(reflect);
			tableDokOper_KOPLink0.RegisterKoment(reflect);
			tableDokOper_KOPLink0.RegisterP1Ok(reflect);
			tableDokOper_KOPLink0.RegisterP2Ok(reflect);
			tableDokOper_KOPLink0.RegisterRokDot(reflect);
			tableDokOper_KOPLink0.RegisterMcDot(reflect);
			tableDokOper_KOPLink0.RegisterAmPodRozch(reflect);
			tableDokOper_KOPLink0.RegisterAmPodNarast(reflect);
			tableDokOper_KOPLink0.RegisterPuste96(reflect);
			tableDokOper_KOPLink0.RegisterPuste97(reflect);
			tableDokOper_KOPLink0.RegisterPuste98(reflect);
			tableDokOper_KOPLink0.RegisterPuste99(reflect);
			tableDokOper_KOPLink0.RegisterPuste100(reflect);
			// The AMDokOper list mirrors the KOP list column for column, matching the one-to-one
			// copy that RowFinalize performs.
			tableAMDokOperLink103.RegisterRokS(reflect);
			tableAMDokOperLink103.RegisterGrpNum(reflect);
			tableAMDokOperLink103.RegisterNR_dokumentu(reflect);
			tableAMDokOperLink103.RegisterRok(reflect);
			tableAMDokOperLink103.RegisterMies(reflect);
			tableAMDokOperLink103.RegisterSyDok(reflect);
			tableAMDokOperLink103.RegisterGrDok(reflect);
			tableAMDokOperLink103.RegisterSyOper(reflect);
			tableAMDokOperLink103.RegisterDzSyst(reflect);
			tableAMDokOperLink103.RegisterDzWyst(reflect);
			tableAMDokOperLink103.RegisterDzReal(reflect);
			tableAMDokOperLink103.RegisterDzEksl(reflect);
			tableAMDokOperLink103.RegisterDzZakup(reflect);
			tableAMDokOperLink103.RegisterKRST(reflect);
			tableAMDokOperLink103.RegisterDSP(reflect);
			tableAMDokOperLink103.RegisterNrInw(reflect);
			tableAMDokOperLink103.RegisterNazwa(reflect);
			tableAMDokOperLink103.RegisterSyZak(reflect);
			tableAMDokOperLink103.RegisterSyStan(reflect);
			tableAMDokOperLink103.RegisterSyMod(reflect);
			tableAMDokOperLink103.RegisterLiczUmAm(reflect);
			tableAMDokOperLink103.RegisterRachBilPod(reflect);
			tableAMDokOperLink103.RegisterMetodaBil(reflect);
			tableAMDokOperLink103.RegisterMetodaPod(reflect);
			tableAMDokOperLink103.RegisterStopaUstBil(reflect);
			tableAMDokOperLink103.RegisterStopaUstPod(reflect);
			tableAMDokOperLink103.RegisterStopaBil(reflect);
			tableAMDokOperLink103.RegisterStopaPod(reflect);
			tableAMDokOperLink103.RegisterWspPodwBil(reflect);
			tableAMDokOperLink103.RegisterWspPodwPod(reflect);
			tableAMDokOperLink103.RegisterWspSkupNkup(reflect);
			tableAMDokOperLink103.RegisterOdpisBmcBil(reflect);
			tableAMDokOperLink103.RegisterOdpisBpcPod(reflect);
			tableAMDokOperLink103.RegisterBlokadaBil(reflect);
			tableAMDokOperLink103.RegisterBlokadaPod(reflect);
			tableAMDokOperLink103.RegisterSezon(reflect);
			tableAMDokOperLink103.RegisterMiesSezon(reflect);
			tableAMDokOperLink103.RegisterOdpisBil(reflect);
			tableAMDokOperLink103.RegisterOdpisPod(reflect);
			tableAMDokOperLink103.RegisterWPBrutto(reflect);
			tableAMDokOperLink103.RegisterUmPrzych(reflect);
			tableAMDokOperLink103.RegisterUmRozch(reflect);
			tableAMDokOperLink103.RegisterUmBiez(reflect);
			tableAMDokOperLink103.RegisterUmKor(reflect);
			tableAMDokOperLink103.RegisterUmNarast(reflect);
			tableAMDokOperLink103.RegisterAmBilBiez(reflect);
			tableAMDokOperLink103.RegisterAmBilKor(reflect);
			tableAMDokOperLink103.RegisterAmPodBiez(reflect);
			tableAMDokOperLink103.RegisterAmPodKor(reflect);
			tableAMDokOperLink103.RegisterAmNKUP(reflect);
			tableAMDokOperLink103.RegisterDotacjaNKUP(reflect);
			tableAMDokOperLink103.RegisterUlgaInw(reflect);
			tableAMDokOperLink103.RegisterWarUlepsz(reflect);
			tableAMDokOperLink103.RegisterSyRoMaj(reflect);
			tableAMDokOperLink103.RegisterSyGrRoMaj(reflect);
			tableAMDokOperLink103.RegisterSyGoWy(reflect);
			tableAMDokOperLink103.RegisterSyDotac(reflect);
			tableAMDokOperLink103.RegisterSyRodzDz(reflect);
			tableAMDokOperLink103.RegisterSyRodzWNP(reflect);
			tableAMDokOperLink103.RegisterSyGrWNP(reflect);
			tableAMDokOperLink103.RegisterSyTyp(reflect);
			tableAMDokOperLink103.RegisterSyDostaw(reflect);
			tableAMDokOperLink103.RegisterWskPrzychCa(reflect);
			tableAMDokOperLink103.RegisterWskPrzychCz(reflect);
			tableAMDokOperLink103.RegisterWskRozchCa(reflect);
			tableAMDokOperLink103.RegisterWskRozchCz(reflect);
			tableAMDokOperLink103.RegisterWskPrzerzutu(reflect);
			tableAMDokOperLink103.RegisterWskLaczenia(reflect);
			tableAMDokOperLink103.RegisterWskPodzialu(reflect);
			tableAMDokOperLink103.RegisterWskZmianKRST(reflect);
			tableAMDokOperLink103.RegisterWskUzywania(reflect);
			tableAMDokOperLink103.RegisterWskUlepszania(reflect);
			tableAMDokOperLink103.RegisterWskWNP(reflect);
			tableAMDokOperLink103.RegisterWskModOdpisu(reflect);
			tableAMDokOperLink103.RegisterRokProd(reflect);
			tableAMDokOperLink103.RegisterMiesProd(reflect);
			tableAMDokOperLink103.RegisterNrFabr(reflect);
			tableAMDokOperLink103.RegisterTresc1(reflect);
			tableAMDokOperLink103.RegisterTresc2(reflect);
			tableAMDokOperLink103.RegisterLpDz(reflect);
			tableAMDokOperLink103.RegisterPartKRST(reflect);
			tableAMDokOperLink103.RegisterPartDSP(reflect);
			tableAMDokOperLink103.RegisterPartNrInw(reflect);
			tableAMDokOperLink103.RegisterPartSyZak(reflect);
			tableAMDokOperLink103.RegisterPartSyStan(reflect);
			tableAMDokOperLink103.RegisterPartSyMod(reflect);
			tableAMDokOperLink103.RegisterIloCzSklad(reflect);
			tableAMDokOperLink103.RegisterPrzeTran(reflect);
			tableAMDokOperLink103.RegisterKoment(reflect);
			tableAMDokOperLink103.RegisterP1Ok(reflect);
			tableAMDokOperLink103.RegisterP2Ok(reflect);
			tableAMDokOperLink103.RegisterRokDot(reflect);
			tableAMDokOperLink103.RegisterMcDot(reflect);
			tableAMDokOperLink103.RegisterAmPodRozch(reflect);
			tableAMDokOperLink103.RegisterAmPodNarast(reflect);
			tableAMDokOperLink103.RegisterPuste96(reflect);
			tableAMDokOperLink103.RegisterPuste97(reflect);
			tableAMDokOperLink103.RegisterPuste98(reflect);
			tableAMDokOperLink103.RegisterPuste99(reflect);
			tableAMDokOperLink103.RegisterPuste100(reflect);
			// Only eight KaOpis columns are registered: the same ones that SetFields names in
			// InitDatabase and the Read calls load.
			tableKaOpisLink206.RegisterRokS(reflect);
			tableKaOpisLink206.RegisterKRST(reflect);
			tableKaOpisLink206.RegisterNrInw(reflect);
			tableKaOpisLink206.RegisterWskUzywania(reflect);
			tableKaOpisLink206.RegisterWskUlepszenia(reflect);
			tableKaOpisLink206.RegisterSyZak(reflect);
			tableKaOpisLink206.RegisterSyStan(reflect);
			tableKaOpisLink206.RegisterSyMod(reflect);
			// The fourteen AMNKaSTra columns here match its SetFields list and its Read and
			// default blocks exactly.
			tableAMNKaSTraLink217.RegisterRok(reflect);
			tableAMNKaSTraLink217.RegisterMiesiac(reflect);
			tableAMNKaSTraLink217.RegisterKRST(reflect);
			tableAMNKaSTraLink217.RegisterNrInw(reflect);
			tableAMNKaSTraLink217.RegisterWskWNP(reflect);
			tableAMNKaSTraLink217.RegisterUmBiezMM(reflect);
			tableAMNKaSTraLink217.RegisterAmBilBiezMM(reflect);
			tableAMNKaSTraLink217.RegisterAmPodBiezMM(reflect);
			tableAMNKaSTraLink217.RegisterUmNarast(reflect);
			tableAMNKaSTraLink217.RegisterAmBilNarast(reflect);
			tableAMNKaSTraLink217.RegisterAmPodNarast(reflect);
			tableAMNKaSTraLink217.RegisterOdpisBil(reflect);
			tableAMNKaSTraLink217.RegisterOdpisPod(reflect);
			tableAMNKaSTraLink217.RegisterWPBrutto(reflect);
		}
		/// <summary>
		/// RowLoadData calls this after DataInitialize in both outcomes. Dirty tracking therefore
		/// starts from the values just loaded or defaulted, and everything RowFinalize and the
		/// helper tasks assign comes after this reset.
		/// </summary>
		void ResetDirty()
		{
			tableDokOper_KOPLink0.ResetDirty();
			tableAMDokOperLink103.ResetDirty();
			tableKaOpisLink206.ResetDirty();
			tableAMNKaSTraLink217.ResetDirty();
		}
		/// <summary>
		/// Factory used by the owning program; it gives the same result as calling the
		/// parent-taking constructor directly.
		/// </summary>
		public static Import_Nowe_Dokumenty Provide(PlusZapisz_dokument_DOK parentControl)
		{
			return new Import_Nowe_Dokumenty(parentControl);
		}
		/// <summary>
		/// Builds the AMDokOper row from the loaded KOP row, then adjusts it by the parent's flags
		/// and starts the helper tasks. The key columns RokS, GrpNum and NR_dokumentu are not
		/// copied: they already hold the parent's document key, either read from the existing row
		/// or set as defaults in DataInitialize.
		/// </summary>
		void RowFinalize()
		{
			// Year and month wrappers in KOP are unwrapped through their Rok and Miesiac members,
			// because the AMDokOper columns are plain values.
			tableAMDokOperLink103.Rok = tableDokOper_KOPLink0.Rok.Rok;
			tableAMDokOperLink103.Mies = tableDokOper_KOPLink0.Mies.Miesiac;
			tableAMDokOperLink103.SyDok = tableDokOper_KOPLink0.SyDok.SY_dokumentu_Z;
			tableAMDokOperLink103.GrDok = tableDokOper_KOPLink0.GrDok;
			tableAMDokOperLink103.SyOper = tableDokOper_KOPLink0.SyOper;
			tableAMDokOperLink103.DzSyst = tableDokOper_KOPLink0.DzSyst;
			tableAMDokOperLink103.DzWyst = tableDokOper_KOPLink0.DzWyst;
			tableAMDokOperLink103.DzReal = tableDokOper_KOPLink0.DzReal;
			tableAMDokOperLink103.DzEksl = tableDokOper_KOPLink0.DzEksl;
			tableAMDokOperLink103.DzZakup = tableDokOper_KOPLink0.DzZakup;
			// KRST and NrInw are assigned while the update handlers are registered. If these
			// assignments raise eventUpdate_KRST or eventUpdate_NrInw, KaOpis and AMNKaSTra are
			// reloaded for the KOP asset before the non-Przychod branch reads them below.
			tableAMDokOperLink103.KRST = tableDokOper_KOPLink0.KRST;
			tableAMDokOperLink103.DSP = tableDokOper_KOPLink0.DSP;
			tableAMDokOperLink103.NrInw = tableDokOper_KOPLink0.NrInw;
			tableAMDokOperLink103.Nazwa = tableDokOper_KOPLink0.Nazwa.NZ_asortymentu;
			tableAMDokOperLink103.SyZak = tableDokOper_KOPLink0.SyZak.SY_zakladu_Z;
			tableAMDokOperLink103.SyStan = tableDokOper_KOPLink0.SyStan.Konto_anal_;
			tableAMDokOperLink103.SyMod = tableDokOper_KOPLink0.SyMod.Konto_anal_;
			tableAMDokOperLink103.LiczUmAm = tableDokOper_KOPLink0.LiczUmAm;
			tableAMDokOperLink103.RachBilPod = tableDokOper_KOPLink0.RachBilPod;
			tableAMDokOperLink103.MetodaBil = tableDokOper_KOPLink0.MetodaBil;
			tableAMDokOperLink103.MetodaPod = tableDokOper_KOPLink0.MetodaPod;
			// Yes/no wrappers are unwrapped through Tak_Nie_P. The same pattern holds for the
			// indicator columns further down that use that member.
			tableAMDokOperLink103.StopaUstBil = tableDokOper_KOPLink0.StopaUstBil.Tak_Nie_P;
			tableAMDokOperLink103.StopaUstPod = tableDokOper_KOPLink0.StopaUstPod.Tak_Nie_P;
			tableAMDokOperLink103.StopaBil = tableDokOper_KOPLink0.StopaBil;
			tableAMDokOperLink103.StopaPod = tableDokOper_KOPLink0.StopaPod;
			tableAMDokOperLink103.WspPodwBil = tableDokOper_KOPLink0.WspPodwBil;
			tableAMDokOperLink103.WspPodwPod = tableDokOper_KOPLink0.WspPodwPod;
			tableAMDokOperLink103.WspSkupNkup = tableDokOper_KOPLink0.WspSkupNkup;
			tableAMDokOperLink103.OdpisBmcBil = tableDokOper_KOPLink0.OdpisBmcBil.Tak_Nie_P;
			tableAMDokOperLink103.OdpisBpcPod = tableDokOper_KOPLink0.OdpisBpcPod.Tak_Nie_P;
			tableAMDokOperLink103.BlokadaBil = tableDokOper_KOPLink0.BlokadaBil.Tak_Nie_P;
			tableAMDokOperLink103.BlokadaPod = tableDokOper_KOPLink0.BlokadaPod.Tak_Nie_P;
			tableAMDokOperLink103.Sezon = tableDokOper_KOPLink0.Sezon.Tak_Nie_P;
			tableAMDokOperLink103.MiesSezon = tableDokOper_KOPLink0.MiesSezon;
			tableAMDokOperLink103.OdpisBil = tableDokOper_KOPLink0.OdpisBil;
			tableAMDokOperLink103.OdpisPod = tableDokOper_KOPLink0.OdpisPod;
			tableAMDokOperLink103.WPBrutto = tableDokOper_KOPLink0.WPBrutto;
			tableAMDokOperLink103.UmPrzych = tableDokOper_KOPLink0.UmPrzych;
			tableAMDokOperLink103.UmRozch = tableDokOper_KOPLink0.UmRozch;
			tableAMDokOperLink103.UmBiez = tableDokOper_KOPLink0.UmBiez;
			tableAMDokOperLink103.UmKor = tableDokOper_KOPLink0.UmKor;
			tableAMDokOperLink103.UmNarast = tableDokOper_KOPLink0.UmNarast;
			tableAMDokOperLink103.AmBilBiez = tableDokOper_KOPLink0.AmBilBiez;
			tableAMDokOperLink103.AmBilKor = tableDokOper_KOPLink0.AmBilKor;
			tableAMDokOperLink103.AmPodBiez = tableDokOper_KOPLink0.AmPodBiez;
			tableAMDokOperLink103.AmPodKor = tableDokOper_KOPLink0.AmPodKor;
			tableAMDokOperLink103.AmNKUP = tableDokOper_KOPLink0.AmNKUP;
			tableAMDokOperLink103.DotacjaNKUP = tableDokOper_KOPLink0.DotacjaNKUP;
			tableAMDokOperLink103.UlgaInw = tableDokOper_KOPLink0.UlgaInw;
			tableAMDokOperLink103.WarUlepsz = tableDokOper_KOPLink0.WarUlepsz;
			tableAMDokOperLink103.SyRoMaj = tableDokOper_KOPLink0.SyRoMaj;
			tableAMDokOperLink103.SyGrRoMaj = tableDokOper_KOPLink0.SyGrRoMaj;
			tableAMDokOperLink103.SyGoWy = tableDokOper_KOPLink0.SyGoWy;
			tableAMDokOperLink103.SyDotac = tableDokOper_KOPLink0.SyDotac;
			tableAMDokOperLink103.SyRodzDz = tableDokOper_KOPLink0.SyRodzDz;
			tableAMDokOperLink103.SyRodzWNP = tableDokOper_KOPLink0.SyRodzWNP;
			tableAMDokOperLink103.SyGrWNP = tableDokOper_KOPLink0.SyGrWNP;
			tableAMDokOperLink103.SyTyp = tableDokOper_KOPLink0.SyTyp;
			// SyDostaw, like SyStan and SyMod above, is unwrapped through Konto_anal_.
			tableAMDokOperLink103.SyDostaw = tableDokOper_KOPLink0.SyDostaw.Konto_anal_;
			tableAMDokOperLink103.WskPrzychCa = tableDokOper_KOPLink0.WskPrzychCa.Tak_Nie_P;
			tableAMDokOperLink103.WskPrzychCz = tableDokOper_KOPLink0.WskPrzychCz.Tak_Nie_P;
			tableAMDokOperLink103.WskRozchCa = tableDokOper_KOPLink0.WskRozchCa.Tak_Nie_P;
			tableAMDokOperLink103.WskRozchCz = tableDokOper_KOPLink0.WskRozchCz.Tak_Nie_P;
			tableAMDokOperLink103.WskPrzerzutu = tableDokOper_KOPLink0.WskPrzerzutu.Tak_Nie_P;
			tableAMDokOperLink103.WskLaczenia = tableDokOper_KOPLink0.WskLaczenia.Tak_Nie_P;
			tableAMDokOperLink103.WskPodzialu = tableDokOper_KOPLink0.WskPodzialu.Tak_Nie_P;
			tableAMDokOperLink103.WskZmianKRST = tableDokOper_KOPLink0.WskZmianKRST.Tak_Nie_P;
			tableAMDokOperLink103.WskUzywania = tableDokOper_KOPLink0.WskUzywania.Tak_Nie_P;
			tableAMDokOperLink103.WskUlepszania = tableDokOper_KOPLink0.WskUlepszania.Tak_Nie_P;
			tableAMDokOperLink103.WskWNP = tableDokOper_KOPLink0.WskWNP.Tak_Nie_P;
			tableAMDokOperLink103.WskModOdpisu = tableDokOper_KOPLink0.WskModOdpisu.Tak_Nie_P;
			tableAMDokOperLink103.RokProd = tableDokOper_KOPLink0.RokProd.Rok;
			tableAMDokOperLink103.MiesProd = tableDokOper_KOPLink0.MiesProd.Miesiac;
			tableAMDokOperLink103.NrFabr = tableDokOper_KOPLink0.NrFabr;
			tableAMDokOperLink103.Tresc1 = tableDokOper_KOPLink0.Tresc1;
			tableAMDokOperLink103.Tresc2 = tableDokOper_KOPLink0.Tresc2;
			tableAMDokOperLink103.LpDz = tableDokOper_KOPLink0.LpDz.Nr_kolejny;
			tableAMDokOperLink103.PartKRST = tableDokOper_KOPLink0.PartKRST;
			tableAMDokOperLink103.PartDSP = tableDokOper_KOPLink0.PartDSP;
			tableAMDokOperLink103.PartNrInw = tableDokOper_KOPLink0.PartNrInw;
			tableAMDokOperLink103.PartSyZak = tableDokOper_KOPLink0.PartSyZak.SY_zakladu_Z;
			tableAMDokOperLink103.PartSyStan = tableDokOper_KOPLink0.PartSyStan.Konto_anal_;
			tableAMDokOperLink103.PartSyMod = tableDokOper_KOPLink0.PartSyMod.Konto_anal_;
			tableAMDokOperLink103.IloCzSklad = tableDokOper_KOPLink0.IloCzSklad;
			tableAMDokOperLink103.PrzeTran = tableDokOper_KOPLink0.PrzeTran.Tak_Nie_P;
			// Koment is unwrapped through Tresc, as LpDz above is through Nr_kolejny.
			tableAMDokOperLink103.Koment = tableDokOper_KOPLink0.Koment.Tresc;
			tableAMDokOperLink103.P1Ok = tableDokOper_KOPLink0.P1Ok;
			tableAMDokOperLink103.P2Ok = tableDokOper_KOPLink0.P2Ok;
			tableAMDokOperLink103.RokDot = tableDokOper_KOPLink0.RokDot.Rok;
			tableAMDokOperLink103.McDot = tableDokOper_KOPLink0.McDot.Miesiac;
			tableAMDokOperLink103.AmPodRozch = tableDokOper_KOPLink0.AmPodRozch;
			tableAMDokOperLink103.AmPodNarast = tableDokOper_KOPLink0.AmPodNarast;
			tableAMDokOperLink103.Puste96 = tableDokOper_KOPLink0.Puste96;
			tableAMDokOperLink103.Puste97 = tableDokOper_KOPLink0.Puste97;
			tableAMDokOperLink103.Puste98 = tableDokOper_KOPLink0.Puste98.Tak_Nie_P;
			tableAMDokOperLink103.Puste99 = tableDokOper_KOPLink0.Puste99.Tak_Nie_P;
			tableAMDokOperLink103.Puste100 = tableDokOper_KOPLink0.Puste100;
			// The condition reduces to PAR_Przychod || !PAR_Czy_calkowity. For example,
			// PAR_Przychod false with PAR_Czy_calkowity true skips this and keeps the IloCzSklad
			// copied from KOP. Every other combination replaces it with the parent's v_ile_cz_skl.
			if (parent.PAR_Przychod || (!(parent.PAR_Przychod) && !(parent.PAR_Czy_calkowity)))
			{
				tableAMDokOperLink103.IloCzSklad = parent.v_ile_cz_skl;
			}
			// DzSyst is taken from the logged-in user's date, overriding the value just copied
			// from KOP in every case.
			tableAMDokOperLink103.DzSyst = Users.LoggedUserDate;
			// The whole calculation block runs only when PAR_Inny_dokument is empty after
			// trimming. A value such as "A" or "Z" goes straight to the checks further down.
			if (Strings.StrEquals(Strings.STrim(parent.PAR_Inny_dokument), ""))
			{
				if (parent.PAR_Przychod)
				{
					// The task receives this instance and runs before the DzZakup and indicator
					// rules below, so those rules see SyOper, DzReal, UmPrzych and WarUlepsz as
					// they stand after the task.
					TaskLicz_UmAm_P = Licz_UmAm_P.Provide(this);
					TaskLicz_UmAm_P.Run();
					// SyOper is upper-cased and trimmed before comparing, so " zakupk " matches
					// ZAKUPK and DzZakup takes DzReal. Any other operation, including an empty
					// one, gets a DateTime of zero ticks.
					tableAMDokOperLink103.DzZakup = (Strings.StrEquals(Strings.STrim(tableAMDokOperLink103.SyOper.ToUpper()), "INWEST") || (Strings.StrEquals(Strings.STrim(tableAMDokOperLink103.SyOper.ToUpper()), "ZAKUPK") || (Strings.StrEquals(Strings.STrim(tableAMDokOperLink103.SyOper.ToUpper()), "ZAKUPI") || Strings.StrEquals(Strings.STrim(tableAMDokOperLink103.SyOper.ToUpper()), "LEASIN"))))?tableAMDokOperLink103.DzReal:new DateTime(0);
					// An indicator already set stays true. Otherwise it becomes true only when
					// UmPrzych is positive: false with UmPrzych 1500 gives true, and false with 0
					// stays false.
					tableAMDokOperLink103.WskUzywania = (tableAMDokOperLink103.WskUzywania || tableAMDokOperLink103.UmPrzych > 0);
					// Unlike WskUzywania, this replaces the copied indicator outright: a WarUlepsz
					// of 0 or below gives false even if KOP had the indicator set.
					tableAMDokOperLink103.WskUlepszania = tableAMDokOperLink103.WarUlepsz > 0;
					// WskModOdpisu is forced on here and also in the non-Przychod branch below.
					tableAMDokOperLink103.WskModOdpisu = true;
					// Both tasks below run only for a PAR_Czy_calkowity document, F7_KaOpis first
					// and DefDodZdMPK second. Each starts after the indicators above have been
					// set.
					if (parent.PAR_Czy_calkowity)
					{
						// The task is given this instance, which gives it access to the links and
						// the parent used here.
						TaskF7_KaOpis = F7_KaOpis.Provide(this);
						TaskF7_KaOpis.Run();
					}
					if (parent.PAR_Czy_calkowity)
					{
						TaskDefDodZdMPK = DefDodZdMPK.Provide(this);
						TaskDefDodZdMPK.Run();
					}
				}
				// PAR_Przychod is read again here, after the tasks of the first block have run,
				// rather than through an else.
				if (!(parent.PAR_Przychod))
				{
					// Order matters: UmPrzych is moved to UmRozch before it is cleared. For
					// example, UmPrzych 3 gives UmRozch 3 and UmPrzych 0, while swapping the two
					// lines would leave both at 0.
					tableAMDokOperLink103.UmRozch = tableAMDokOperLink103.UmPrzych;
					tableAMDokOperLink103.UmPrzych = 0;
					// These indicators come from the lookup rows rather than from KOP, so they
					// reflect KaOpis and AMNKaSTra as loaded for the current KRST and NrInw. With
					// no matching lookup row they are false.
					tableAMDokOperLink103.WskUzywania = tableKaOpisLink206.WskUzywania.Tak_Nie_P;
					tableAMDokOperLink103.WskUlepszania = tableKaOpisLink206.WskUlepszenia.Tak_Nie_P;
					tableAMDokOperLink103.WskWNP = tableAMNKaSTraLink217.WskWNP;
					tableAMDokOperLink103.WskModOdpisu = true;
					// WarUlepsz is cleared and the indicators are set before Licz_UmAm_R starts,
					// so the task sees them in this state. It is the only task this block starts
					// for a non-Przychod document.
					tableAMDokOperLink103.WarUlepsz = 0;
					TaskLicz_UmAm_R = Licz_UmAm_R.Provide(this);
					TaskLicz_UmAm_R.Run();
				}
			}
			// PAR_Inny_dokument is compared here without trimming, so it must equal "A" exactly,
			// and v_wiele_przez must also be set for DokPrzerz to start.
			if (Strings.StrEquals(parent.PAR_Inny_dokument, "A") && parent.v_wiele_przez)
			{
				TaskDokPrzerz = DokPrzerz.Provide(this);
				TaskDokPrzerz.Run();
			}
			// Pref_PISZ needs three things: v_metoda_pref; either a document with both
			// PAR_Przychod and PAR_Czy_calkowity or a trimmed PAR_Inny_dokument of "Z"; and
			// MetodaBil or MetodaPod equal to "P".
			if (parent.v_metoda_pref)
			{
				if ((parent.PAR_Przychod && parent.PAR_Czy_calkowity) || Strings.StrEquals(Strings.STrim(parent.PAR_Inny_dokument), "Z"))
				{
					// The methods are read from the KOP link, the source row, not from the
					// AMDokOper copy that the tasks above may have changed.
					if (Strings.StrEquals(tableDokOper_KOPLink0.MetodaBil, "P") || Strings.StrEquals(tableDokOper_KOPLink0.MetodaPod, "P"))
					{
						TaskPref_PISZ = Pref_PISZ.Provide(this);
						TaskPref_PISZ.Run();
					}
				}
			}
			// Pref_KAS covers the opposite case for a PAR_Przychod document: v_metoda_pref set and
			// neither method equal to "P". While the KOP methods stay unchanged between the two
			// tests, Pref_KAS and Pref_PISZ cannot both run in one call. For example, PAR_Przychod
			// true, PAR_Czy_calkowity false, MetodaBil "P" and an empty PAR_Inny_dokument start
			// neither task.
			if (parent.v_metoda_pref && parent.PAR_Przychod && !(Strings.StrEquals(tableDokOper_KOPLink0.MetodaBil, "P")) && !(Strings.StrEquals(tableDokOper_KOPLink0.MetodaPod, "P")))
			{
				TaskPref_KAS = Pref_KAS.Provide(this);
				TaskPref_KAS.Run();
			}
		}
		/// <summary>
		/// Binds each link to its table. SetFields names the columns, SetWhereFilter gives the key
		/// parameters, SetOrder takes the key from GetKey, and GetSource yields the DataEngine the
		/// queries run on. It must run before DataInitialize, whose null checks would otherwise
		/// skip every query.
		/// </summary>
		void InitDatabase()
		{
			// Names the same columns, in the same order, as the Register and Read calls for this
			// link.
			tableDokOper_KOPLink0.SetFields("RokS,GrpNum,NrDumentu,Rok,Mies,SyDok,GrDok,SyOper,DzSyst,DzWyst,DzReal,DzEksl,DzZakup,KRST,DSP,NrInw,Nazwa,SyZak,SyStan,SyMod,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNkup,OdpisBmcBil,OdpisBpcPod,BlokadaBil,BlokadaPod,Sezon,MiesSezon,OdpisBil,OdpisPod,WPBrutto,UmPrzych,UmRozch,UmBiez,UmKor,UmNarast,AmBilBiez,AmBilKor,AmPodBiez,AmPodKor,AmNKUP,DotacjaNKUP,UlgaInw,WarUlepsz,SyRoMaj,SyGrRoMaj,SyGoWy,SyDotac,SyRodzDz,SyRodzWNP,SyGrWNP,SyTyp,SyDostaw,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskPrzerzutu,WskLaczenia,WskPodzialu,WskZmianKRST,WskUzywania,WskUlepszania,WskWNP,WskModOdpisu,RokProd,MiesProd,NrFabr,Tresc1,Tresc2,LpDz,PartKRST,PartDSP,PartNrInw,PartSyZak,PartSyStan,PartSyMod,IloCzSklad,PrzeTran,Koment,P1Ok,P2Ok,RokDot,McDot,AmPodRozch,AmPodNarast,Puste96,Puste97,Puste98,Puste99,Puste100");
			tableDokOper_KOPLink0.CreateTable();
			// The parameter names here must equal those passed to AddQuery in DataInitialize. The
			// Max parameters added there do not appear in the filter.
			tableDokOper_KOPLink0.SetWhereFilter("(RokS = @RokSMin) AND (GrpNum = @GrpNumMin) AND (NrDumentu = @NrDumentuMin)");
			// Rows are ordered by the key that GetKey returns for this table, and only the first
			// row of the result is ever read.
			tableDokOper_KOPLink0.SetOrder(tableDokOper_KOPLink0.GetKey(4, true));
			// The source is kept in a field so that DataInitialize can re-run the query with new
			// parameter values.
			DataSource0tableDokOper_KOP = tableDokOper_KOPLink0.GetSource();
			tableAMDokOperLink103.SetFields("RokS,GrpNum,NR_dokumentu,Rok,Mies,SyDok,GrDok,SyOper,DzSyst,DzWyst,DzReal,DzEksl,DzZakup,KRST,DSP,NrInw,Nazwa,SyZak,SyStan,SyMod,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNkup,OdpisBmcBil,OdpisBpcPod,BlokadaBil,BlokadaPod,Sezon,MiesSezon,OdpisBil,OdpisPod,WPBrutto,UmPrzych,UmRozch,UmBiez,UmKor,UmNarast,AmBilBiez,AmBilKor,AmPodBiez,AmPodKor,AmNKUP,DotacjaNKUP,UlgaInw,WarUlepsz,SyRoMaj,SyGrRoMaj,SyGoWy,SyDotac,SyRodzDz,SyRodzWNP,SyGrWNP,SyTyp,SyDostaw,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskPrzerzutu,WskLaczenia,WskPodzialu,WskZmianKRST,WskUzywania,WskUlepszania,WskWNP,WskModOdpisu,RokProd,MiesProd,NrFabr,Tresc1,Tresc2,LpDz,PartKRST,PartDSP,PartNrInw,PartSyZak,PartSyStan,PartSyMod,IloCzSklad,PrzeTran,Koment,P1Ok,P2Ok,RokDot,McDot,AmPodRozch,AmPodNarast,Puste96,Puste97,Puste98,Puste99,Puste100");
			tableAMDokOperLink103.CreateTable();
			// Uses NR_dokumentuMin, not NrDumentuMin as the KOP filter does, so the AddQuery names
			// for this source differ accordingly.
			tableAMDokOperLink103.SetWhereFilter("(RokS = @RokSMin) AND (GrpNum = @GrpNumMin) AND (NR_dokumentu = @NR_dokumentuMin)");
			tableAMDokOperLink103.SetOrder(tableAMDokOperLink103.GetKey(4, true));
			DataSource103tableAMDokOper = tableAMDokOperLink103.GetSource();
			tableKaOpisLink206.SetFields("RokS,KRST,NrInw,WskUzywania,WskUlepszenia,SyZak,SyStan,SyMod");
			tableKaOpisLink206.CreateTable();
			// KaOpis is filtered on the RokS year, KRST and NrInw. AMNKaSTra below adds a month
			// and is fed a different year parameter.
			tableKaOpisLink206.SetWhereFilter("(RokS = @RokSMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableKaOpisLink206.SetOrder(tableKaOpisLink206.GetKey(1, true));
			DataSource206tableKaOpis = tableKaOpisLink206.GetSource();
			tableAMNKaSTraLink217.SetFields("Rok,Miesiac,KRST,NrInw,WskWNP,UmBiezMM,AmBilBiezMM,AmPodBiezMM,UmNarast,AmBilNarast,AmPodNarast,OdpisBil,OdpisPod,WPBrutto");
			tableAMNKaSTraLink217.CreateTable();
			// The four parameters in this filter are supplied by both DataInitialize and
			// LoadTableRow217tableAMNKaSTra.
			tableAMNKaSTraLink217.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableAMNKaSTraLink217.SetOrder(tableAMNKaSTraLink217.GetKey(1, true));
			DataSource217tableAMNKaSTra = tableAMNKaSTraLink217.GetSource();
		}
		/// <summary>
		/// Runs one import. It binds the tables, loads and finalises rows until RowLoadData returns
		/// false, writes each row according to the active modes, then terminates the helper tasks
		/// and pops the control.
		/// </summary>
		public virtual void Run()
		{
			// A new control is created per run. Its modes decide below which tables are written,
			// and RowLoadData uses its CurrentDataRow to stop the loop.
			executionControl = new ExecutionControl('M', true, true, true, true);
			// Registered before InitDatabase. DataInitialize removes and re-adds these handlers
			// around its loading, and Terminate removes them at the end.
			RegisterUpdateHandlers();
			textDataImport_Nowe_Dokumenty_Import_Nowe_Dokumenty_ROB = new Report_Import_Nowe_Dokumenty_Import_Nowe_Dokumenty_ROB(this);
			// The control is pushed before InitDatabase and removed only after Terminate, so it
			// stays on the stack for the whole load, finalise and write cycle, including task
			// shutdown.
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			int rowIndex = 0;
			// The first call loads the document and sets CurrentDataRow to 0. The next call sees a
			// value other than -1 and returns false, so the body runs once unless CurrentDataRow
			// is reset to -1 in between. If it is not -1 at the start, the body does not run at
			// all.
			while (RowLoadData(rowIndex))
			{
				RowFinalize();
				// The mode checks are independent ifs, so if more than one mode flag is true, the
				// writes repeat. Create, update and delete modes write all four tables in the same
				// order, while select mode writes only AMDokOper.
				if (executionControl.IsCreateMode)
				{
					tableDokOper_KOPLink0.Update();
					// AMDokOper is always written through Write, the other tables through Update.
					tableAMDokOperLink103.Write();
					tableKaOpisLink206.Update();
					tableAMNKaSTraLink217.Update();
				}
				if (executionControl.IsUpdateMode)
				{
					tableDokOper_KOPLink0.Update();
					tableAMDokOperLink103.Write();
					tableKaOpisLink206.Update();
					tableAMNKaSTraLink217.Update();
				}
				if (executionControl.IsSelectMode)
				{
					tableAMDokOperLink103.Write();
				}
				if (executionControl.IsDeleteMode)
				{
					tableDokOper_KOPLink0.Update();
					tableAMDokOperLink103.Write();
					tableKaOpisLink206.Update();
					tableAMNKaSTraLink217.Update();
				}
				// Called once per row, after that row's writes and before the next load attempt.
				executionControl.ApplicationEvents();
				rowIndex++;
			}
			// Terminate runs while the control is still on FormStack; the report object is
			// released only after the control is removed.
			Terminate();
			FormStack.Stack.Remove(executionControl);
			textDataImport_Nowe_Dokumenty_Import_Nowe_Dokumenty_ROB = null;
		}
		/// <summary>
		/// Terminates each helper task that was created, then drops the key-change subscriptions.
		/// Tasks never started are skipped by the null checks.
		/// </summary>
		public virtual void Terminate()
		{
			// RowFinalize replaces a task field each time it starts that task again, so only the
			// latest instance of each task is reached here.
			if (TaskLicz_UmAm_P != null)
			{
				TaskLicz_UmAm_P.Terminate();
			}
			if (TaskLicz_UmAm_P_kop_raf != null)
			{
				TaskLicz_UmAm_P_kop_raf.Terminate();
			}
			if (TaskKOPIA_Licz_UmAm_P != null)
			{
				TaskKOPIA_Licz_UmAm_P.Terminate();
			}
			if (TaskLicz_UmAm_R != null)
			{
				TaskLicz_UmAm_R.Terminate();
			}
			if (TaskF7_KaOpis != null)
			{
				TaskF7_KaOpis.Terminate();
			}
			if (TaskDefDodZdMPK != null)
			{
				TaskDefDodZdMPK.Terminate();
			}
			if (TaskDokPrzerz != null)
			{
				TaskDokPrzerz.Terminate();
			}
			if (TaskPref_PISZ != null)
			{
				TaskPref_PISZ.Terminate();
			}
			if (TaskPref_KAS != null)
			{
				TaskPref_KAS.Terminate();
			}
			// Unregistering comes last, so the lookup reloads stay subscribed while the tasks shut
			// down.
			UnregisterUpdateHandlers();
		}
		/// <summary>
		/// Forwards CloseForm to every task that exists and does nothing else.
		/// </summary>
		public virtual void CloseForm()
		{
			if (TaskLicz_UmAm_P != null)
			{
				TaskLicz_UmAm_P.CloseForm();
			}
			if (TaskLicz_UmAm_P_kop_raf != null)
			{
				TaskLicz_UmAm_P_kop_raf.CloseForm();
			}
			if (TaskKOPIA_Licz_UmAm_P != null)
			{
				TaskKOPIA_Licz_UmAm_P.CloseForm();
			}
			if (TaskLicz_UmAm_R != null)
			{
				TaskLicz_UmAm_R.CloseForm();
			}
			if (TaskF7_KaOpis != null)
			{
				TaskF7_KaOpis.CloseForm();
			}
			if (TaskDefDodZdMPK != null)
			{
				TaskDefDodZdMPK.CloseForm();
			}
			if (TaskDokPrzerz != null)
			{
				TaskDokPrzerz.CloseForm();
			}
			if (TaskPref_PISZ != null)
			{
				TaskPref_PISZ.CloseForm();
			}
			if (TaskPref_KAS != null)
			{
				TaskPref_KAS.CloseForm();
			}
		}
		/// <summary>
		/// Loads the document at most once per control: if CurrentDataRow already holds a row, it
		/// returns false at once. Keys are disabled for the duration and re-enabled on every exit
		/// path.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool dataLoaded;
			bool skipRow = true;
			// -1 marks that no row has been loaded yet. Any other value makes this call return
			// false, which ends the loop in Run.
			if (executionControl.CurrentDataRow != -1)
			{
				if (skipRow)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			// CurrentDataRow is set even when loading reports failure, so the next call returns
			// false in either case.
			dataLoaded = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			// DataInitialize as shown always returns true, so the false path below is reached only
			// through an override that can fail. Either way, the dirty flags are reset before
			// returning.
			if (dataLoaded)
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
		/// Loads the four rows in dependency order. KOP and AMDokOper are found by the parent's
		/// RokS, GrpNum and document number. KaOpis and AMNKaSTra are then found by the KRST and
		/// NrInw of the AMDokOper row just loaded. Handlers are off during loading and back on at
		/// the end, and it returns true whether or not rows were found.
		/// </summary>
		public virtual bool DataInitialize(int RowNumber)
		{
			// Handlers are removed first, so update events raised while AMDokOper is read or
			// defaulted do not reload the lookups with half-loaded keys. The lookups are queried
			// explicitly at the end instead.
			UnregisterUpdateHandlers();
			// The identities of all four links are cleared first, so a link whose source is null
			// keeps no identity from an earlier load.
			tableDokOper_KOPLink0.ResetIdentity();
			tableAMDokOperLink103.ResetIdentity();
			tableKaOpisLink206.ResetIdentity();
			tableAMNKaSTraLink217.ResetIdentity();
			if (DataSource0tableDokOper_KOP != null)
			{
				// RokS, GrpNum and the document number come from the parent. This table names the
				// number NrDumentu, matching its filter.
				DataSource0tableDokOper_KOP.AddQuery("RokSMin", tableDokOper_KOPLink0.PrepareRokS(parent.PAR_Rok_S.Rok));
				DataSource0tableDokOper_KOP.AddQuery("RokSMax", tableDokOper_KOPLink0.PrepareRokS(parent.PAR_Rok_S.Rok));
				DataSource0tableDokOper_KOP.AddQuery("GrpNumMin", tableDokOper_KOPLink0.PrepareGrpNum(parent.PAR_GrNum));
				DataSource0tableDokOper_KOP.AddQuery("GrpNumMax", tableDokOper_KOPLink0.PrepareGrpNum(parent.PAR_GrNum));
				DataSource0tableDokOper_KOP.AddQuery("NrDumentuMin", tableDokOper_KOPLink0.PrepareNrDumentu(parent.PAR_Nr.NR_dokumentu));
				DataSource0tableDokOper_KOP.AddQuery("NrDumentuMax", tableDokOper_KOPLink0.PrepareNrDumentu(parent.PAR_Nr.NR_dokumentu));
				DataSource0tableDokOper_KOP.ReinitSource();
			}
			if (DataSource0tableDokOper_KOP != null)
			{
				// HasRow(0) decides between reading the stored row and building defaults; as
				// elsewhere, only row 0 is used.
				if (DataSource0tableDokOper_KOP.HasRow(0))
				{
					DataRowView drv = DataSource0tableDokOper_KOP.ReadRow(0);
					tableDokOper_KOPLink0.ReadIdentity(drv);
					tableDokOper_KOPLink0.ReadRokS(drv);
					tableDokOper_KOPLink0.ReadGrpNum(drv);
					tableDokOper_KOPLink0.ReadNrDumentu(drv);
					tableDokOper_KOPLink0.ReadRok(drv);
					tableDokOper_KOPLink0.ReadMies(drv);
					tableDokOper_KOPLink0.ReadSyDok(drv);
					tableDokOper_KOPLink0.ReadGrDok(drv);
					tableDokOper_KOPLink0.ReadSyOper(drv);
					tableDokOper_KOPLink0.ReadDzSyst(drv);
					tableDokOper_KOPLink0.ReadDzWyst(drv);
					tableDokOper_KOPLink0.ReadDzReal(drv);
					tableDokOper_KOPLink0.ReadDzEksl(drv);
					tableDokOper_KOPLink0.ReadDzZakup(drv);
					tableDokOper_KOPLink0.ReadKRST(drv);
					tableDokOper_KOPLink0.ReadDSP(drv);
					tableDokOper_KOPLink0.ReadNrInw(drv);
					tableDokOper_KOPLink0.ReadNazwa(drv);
					tableDokOper_KOPLink0.ReadSyZak(drv);
					tableDokOper_KOPLink0.ReadSyStan(drv);
					tableDokOper_KOPLink0.ReadSyMod(drv);
					tableDokOper_KOPLink0.ReadLiczUmAm(drv);
					tableDokOper_KOPLink0.ReadRachBilPod(drv);
					tableDokOper_KOPLink0.ReadMetodaBil(drv);
					tableDokOper_KOPLink0.ReadMetodaPod(drv);
					tableDokOper_KOPLink0.ReadStopaUstBil(drv);
					tableDokOper_KOPLink0.ReadStopaUstPod(drv);
					tableDokOper_KOPLink0.ReadStopaBil(drv);
					tableDokOper_KOPLink0.ReadStopaPod(drv);
					tableDokOper_KOPLink0.ReadWspPodwBil(drv);
					tableDokOper_KOPLink0.ReadWspPodwPod(drv);
					tableDokOper_KOPLink0.ReadWspSkupNkup(drv);
					tableDokOper_KOPLink0.ReadOdpisBmcBil(drv);
					tableDokOper_KOPLink0.ReadOdpisBpcPod(drv);
					tableDokOper_KOPLink0.ReadBlokadaBil(drv);
					tableDokOper_KOPLink0.ReadBlokadaPod(drv);
					tableDokOper_KOPLink0.ReadSezon(drv);
					tableDokOper_KOPLink0.ReadMiesSezon(drv);
					tableDokOper_KOPLink0.ReadOdpisBil(drv);
					tableDokOper_KOPLink0.ReadOdpisPod(drv);
					tableDokOper_KOPLink0.ReadWPBrutto(drv);
					tableDokOper_KOPLink0.ReadUmPrzych(drv);
					tableDokOper_KOPLink0.ReadUmRozch(drv);
					tableDokOper_KOPLink0.ReadUmBiez(drv);
					tableDokOper_KOPLink0.ReadUmKor(drv);
					tableDokOper_KOPLink0.ReadUmNarast(drv);
					tableDokOper_KOPLink0.ReadAmBilBiez(drv);
					tableDokOper_KOPLink0.ReadAmBilKor(drv);
					tableDokOper_KOPLink0.ReadAmPodBiez(drv);
					tableDokOper_KOPLink0.ReadAmPodKor(drv);
					tableDokOper_KOPLink0.ReadAmNKUP(drv);
					tableDokOper_KOPLink0.ReadDotacjaNKUP(drv);
					tableDokOper_KOPLink0.ReadUlgaInw(drv);
					tableDokOper_KOPLink0.ReadWarUlepsz(drv);
					tableDokOper_KOPLink0.ReadSyRoMaj(drv);
					tableDokOper_KOPLink0.ReadSyGrRoMaj(drv);
					tableDokOper_KOPLink0.ReadSyGoWy(drv);
					tableDokOper_KOPLink0.ReadSyDotac(drv);
					tableDokOper_KOPLink0.ReadSyRodzDz(drv);
					tableDokOper_KOPLink0.ReadSyRodzWNP(drv);
					tableDokOper_KOPLink0.ReadSyGrWNP(drv);
					tableDokOper_KOPLink0.ReadSyTyp(drv);
					tableDokOper_KOPLink0.ReadSyDostaw(drv);
					tableDokOper_KOPLink0.ReadWskPrzychCa(drv);
					tableDokOper_KOPLink0.ReadWskPrzychCz(drv);
					tableDokOper_KOPLink0.ReadWskRozchCa(drv);
					tableDokOper_KOPLink0.ReadWskRozchCz(drv);
					tableDokOper_KOPLink0.ReadWskPrzerzutu(drv);
					tableDokOper_KOPLink0.ReadWskLaczenia(drv);
					tableDokOper_KOPLink0.ReadWskPodzialu(drv);
					tableDokOper_KOPLink0.ReadWskZmianKRST(drv);
					tableDokOper_KOPLink0.ReadWskUzywania(drv);
					tableDokOper_KOPLink0.ReadWskUlepszania(drv);
					tableDokOper_KOPLink0.ReadWskWNP(drv);
					tableDokOper_KOPLink0.ReadWskModOdpisu(drv);
					tableDokOper_KOPLink0.ReadRokProd(drv);
					tableDokOper_KOPLink0.ReadMiesProd(drv);
					tableDokOper_KOPLink0.ReadNrFabr(drv);
					tableDokOper_KOPLink0.ReadTresc1(drv);
					tableDokOper_KOPLink0.ReadTresc2(drv);
					tableDokOper_KOPLink0.ReadLpDz(drv);
					tableDokOper_KOPLink0.ReadPartKRST(drv);
					tableDokOper_KOPLink0.ReadPartDSP(drv);
					tableDokOper_KOPLink0.ReadPartNrInw(drv);
					tableDokOper_KOPLink0.ReadPartSyZak(drv);
					tableDokOper_KOPLink0.ReadPartSyStan(drv);
					tableDokOper_KOPLink0.ReadPartSyMod(drv);
					tableDokOper_KOPLink0.ReadIloCzSklad(drv);
					tableDokOper_KOPLink0.ReadPrzeTran(drv);
					tableDokOper_KOPLink0.ReadKoment(drv);
					tableDokOper_KOPLink0.ReadP1Ok(drv);
					tableDokOper_KOPLink0.ReadP2Ok(drv);
					tableDokOper_KOPLink0.ReadRokDot(drv);
					tableDokOper_KOPLink0.ReadMcDot(drv);
					tableDokOper_KOPLink0.ReadAmPodRozch(drv);
					tableDokOper_KOPLink0.ReadAmPodNarast(drv);
					tableDokOper_KOPLink0.ReadPuste96(drv);
					tableDokOper_KOPLink0.ReadPuste97(drv);
					tableDokOper_KOPLink0.ReadPuste98(drv);
					tableDokOper_KOPLink0.ReadPuste99(drv);
					tableDokOper_KOPLink0.ReadPuste100(drv);
				}
				else
				{
					// No KOP row: the key columns keep the parent's requested document, and every
					// other column is emptied, zeroed, set false or set to Dates.InitialDate.
					// RowFinalize then copies these defaults into AMDokOper.
					tableDokOper_KOPLink0.ResetIdentity();
					tableDokOper_KOPLink0.RokS.Rok = parent.PAR_Rok_S.Rok;
					tableDokOper_KOPLink0.GrpNum = parent.PAR_GrNum;
					tableDokOper_KOPLink0.NrDumentu.NR_dokumentu = parent.PAR_Nr.NR_dokumentu;
					tableDokOper_KOPLink0.Rok.Rok = 0;
					tableDokOper_KOPLink0.Mies.Miesiac = 0;
					tableDokOper_KOPLink0.SyDok.SY_dokumentu_Z = "";
					tableDokOper_KOPLink0.GrDok = "";
					tableDokOper_KOPLink0.SyOper = "";
					tableDokOper_KOPLink0.DzSyst = Dates.InitialDate;
					tableDokOper_KOPLink0.DzWyst = Dates.InitialDate;
					tableDokOper_KOPLink0.DzReal = Dates.InitialDate;
					tableDokOper_KOPLink0.DzEksl = Dates.InitialDate;
					tableDokOper_KOPLink0.DzZakup = Dates.InitialDate;
					tableDokOper_KOPLink0.KRST = 0;
					tableDokOper_KOPLink0.DSP = "";
					tableDokOper_KOPLink0.NrInw = "";
					tableDokOper_KOPLink0.Nazwa.NZ_asortymentu = "";
					tableDokOper_KOPLink0.SyZak.SY_zakladu_Z = 0;
					tableDokOper_KOPLink0.SyStan.Konto_anal_ = 0;
					tableDokOper_KOPLink0.SyMod.Konto_anal_ = 0;
					tableDokOper_KOPLink0.LiczUmAm = "";
					tableDokOper_KOPLink0.RachBilPod = "";
					tableDokOper_KOPLink0.MetodaBil = "";
					tableDokOper_KOPLink0.MetodaPod = "";
					tableDokOper_KOPLink0.StopaUstBil.Tak_Nie_P = false;
					tableDokOper_KOPLink0.StopaUstPod.Tak_Nie_P = false;
					tableDokOper_KOPLink0.StopaBil = 0;
					tableDokOper_KOPLink0.StopaPod = 0;
					tableDokOper_KOPLink0.WspPodwBil = 0;
					tableDokOper_KOPLink0.WspPodwPod = 0;
					tableDokOper_KOPLink0.WspSkupNkup = 0;
					tableDokOper_KOPLink0.OdpisBmcBil.Tak_Nie_P = false;
					tableDokOper_KOPLink0.OdpisBpcPod.Tak_Nie_P = false;
					tableDokOper_KOPLink0.BlokadaBil.Tak_Nie_P = false;
					tableDokOper_KOPLink0.BlokadaPod.Tak_Nie_P = false;
					tableDokOper_KOPLink0.Sezon.Tak_Nie_P = false;
					tableDokOper_KOPLink0.MiesSezon = "";
					tableDokOper_KOPLink0.OdpisBil = 0;
					tableDokOper_KOPLink0.OdpisPod = 0;
					tableDokOper_KOPLink0.WPBrutto = 0;
					tableDokOper_KOPLink0.UmPrzych = 0;
					tableDokOper_KOPLink0.UmRozch = 0;
					tableDokOper_KOPLink0.UmBiez = 0;
					tableDokOper_KOPLink0.UmKor = 0;
					tableDokOper_KOPLink0.UmNarast = 0;
					tableDokOper_KOPLink0.AmBilBiez = 0;
					tableDokOper_KOPLink0.AmBilKor = 0;
					tableDokOper_KOPLink0.AmPodBiez = 0;
					tableDokOper_KOPLink0.AmPodKor = 0;
					tableDokOper_KOPLink0.AmNKUP = 0;
					tableDokOper_KOPLink0.DotacjaNKUP = 0;
					tableDokOper_KOPLink0.UlgaInw = 0;
					tableDokOper_KOPLink0.WarUlepsz = 0;
					tableDokOper_KOPLink0.SyRoMaj = "";
					tableDokOper_KOPLink0.SyGrRoMaj = "";
					tableDokOper_KOPLink0.SyGoWy = "";
					tableDokOper_KOPLink0.SyDotac = "";
					tableDokOper_KOPLink0.SyRodzDz = "";
					tableDokOper_KOPLink0.SyRodzWNP = "";
					tableDokOper_KOPLink0.SyGrWNP = "";
					tableDokOper_KOPLink0.SyTyp = "";
					tableDokOper_KOPLink0.SyDostaw.Konto_anal_ = 0;
					tableDokOper_KOPLink0.WskPrzychCa.Tak_Nie_P = false;
					tableDokOper_KOPLink0.WskPrzychCz.Tak_Nie_P = false;
					tableDokOper_KOPLink0.WskRozchCa.Tak_Nie_P = false;
					tableDokOper_KOPLink0.WskRozchCz.Tak_Nie_P = false;
					tableDokOper_KOPLink0.WskPrzerzutu.Tak_Nie_P = false;
					tableDokOper_KOPLink0.WskLaczenia.Tak_Nie_P = false;
					tableDokOper_KOPLink0.WskPodzialu.Tak_Nie_P = false;
					tableDokOper_KOPLink0.WskZmianKRST.Tak_Nie_P = false;
					tableDokOper_KOPLink0.WskUzywania.Tak_Nie_P = false;
					tableDokOper_KOPLink0.WskUlepszania.Tak_Nie_P = false;
					tableDokOper_KOPLink0.WskWNP.Tak_Nie_P = false;
					tableDokOper_KOPLink0.WskModOdpisu.Tak_Nie_P = false;
					tableDokOper_KOPLink0.RokProd.Rok = 0;
					tableDokOper_KOPLink0.MiesProd.Miesiac = 0;
					tableDokOper_KOPLink0.NrFabr = "";
					tableDokOper_KOPLink0.Tresc1 = "";
					tableDokOper_KOPLink0.Tresc2 = "";
					tableDokOper_KOPLink0.LpDz.Nr_kolejny = 0;
					tableDokOper_KOPLink0.PartKRST = 0;
					tableDokOper_KOPLink0.PartDSP = "";
					tableDokOper_KOPLink0.PartNrInw = "";
					tableDokOper_KOPLink0.PartSyZak.SY_zakladu_Z = 0;
					tableDokOper_KOPLink0.PartSyStan.Konto_anal_ = 0;
					tableDokOper_KOPLink0.PartSyMod.Konto_anal_ = 0;
					tableDokOper_KOPLink0.IloCzSklad = 0;
					tableDokOper_KOPLink0.PrzeTran.Tak_Nie_P = false;
					tableDokOper_KOPLink0.Koment.Tresc = "";
					tableDokOper_KOPLink0.P1Ok = false;
					tableDokOper_KOPLink0.P2Ok = false;
					tableDokOper_KOPLink0.RokDot.Rok = 0;
					tableDokOper_KOPLink0.McDot.Miesiac = 0;
					tableDokOper_KOPLink0.AmPodRozch = 0;
					tableDokOper_KOPLink0.AmPodNarast = 0;
					tableDokOper_KOPLink0.Puste96 = 0;
					tableDokOper_KOPLink0.Puste97 = 0;
					tableDokOper_KOPLink0.Puste98.Tak_Nie_P = false;
					tableDokOper_KOPLink0.Puste99.Tak_Nie_P = false;
					tableDokOper_KOPLink0.Puste100 = "";
				}
			}
			// The same key fetches the AMDokOper row, under the parameter names NR_dokumentuMin
			// and NR_dokumentuMax that its filter uses.
			if (DataSource103tableAMDokOper != null)
			{
				DataSource103tableAMDokOper.AddQuery("RokSMin", tableAMDokOperLink103.PrepareRokS(parent.PAR_Rok_S.Rok));
				DataSource103tableAMDokOper.AddQuery("RokSMax", tableAMDokOperLink103.PrepareRokS(parent.PAR_Rok_S.Rok));
				DataSource103tableAMDokOper.AddQuery("GrpNumMin", tableAMDokOperLink103.PrepareGrpNum(parent.PAR_GrNum));
				DataSource103tableAMDokOper.AddQuery("GrpNumMax", tableAMDokOperLink103.PrepareGrpNum(parent.PAR_GrNum));
				DataSource103tableAMDokOper.AddQuery("NR_dokumentuMin", tableAMDokOperLink103.PrepareNR_dokumentu(parent.PAR_Nr.NR_dokumentu));
				DataSource103tableAMDokOper.AddQuery("NR_dokumentuMax", tableAMDokOperLink103.PrepareNR_dokumentu(parent.PAR_Nr.NR_dokumentu));
				DataSource103tableAMDokOper.ReinitSource();
			}
			if (DataSource103tableAMDokOper != null)
			{
				if (DataSource103tableAMDokOper.HasRow(0))
				{
					DataRowView drv = DataSource103tableAMDokOper.ReadRow(0);
					tableAMDokOperLink103.ReadIdentity(drv);
					tableAMDokOperLink103.ReadRokS(drv);
					tableAMDokOperLink103.ReadGrpNum(drv);
					tableAMDokOperLink103.ReadNR_dokumentu(drv);
					tableAMDokOperLink103.ReadRok(drv);
					tableAMDokOperLink103.ReadMies(drv);
					tableAMDokOperLink103.ReadSyDok(drv);
					tableAMDokOperLink103.ReadGrDok(drv);
					tableAMDokOperLink103.ReadSyOper(drv);
					tableAMDokOperLink103.ReadDzSyst(drv);
					tableAMDokOperLink103.ReadDzWyst(drv);
					tableAMDokOperLink103.ReadDzReal(drv);
					tableAMDokOperLink103.ReadDzEksl(drv);
					tableAMDokOperLink103.ReadDzZakup(drv);
					tableAMDokOperLink103.ReadKRST(drv);
					tableAMDokOperLink103.ReadDSP(drv);
					tableAMDokOperLink103.ReadNrInw(drv);
					tableAMDokOperLink103.ReadNazwa(drv);
					tableAMDokOperLink103.ReadSyZak(drv);
					tableAMDokOperLink103.ReadSyStan(drv);
					tableAMDokOperLink103.ReadSyMod(drv);
					tableAMDokOperLink103.ReadLiczUmAm(drv);
					tableAMDokOperLink103.ReadRachBilPod(drv);
					tableAMDokOperLink103.ReadMetodaBil(drv);
					tableAMDokOperLink103.ReadMetodaPod(drv);
					tableAMDokOperLink103.ReadStopaUstBil(drv);
					tableAMDokOperLink103.ReadStopaUstPod(drv);
					tableAMDokOperLink103.ReadStopaBil(drv);
					tableAMDokOperLink103.ReadStopaPod(drv);
					tableAMDokOperLink103.ReadWspPodwBil(drv);
					tableAMDokOperLink103.ReadWspPodwPod(drv);
					tableAMDokOperLink103.ReadWspSkupNkup(drv);
					tableAMDokOperLink103.ReadOdpisBmcBil(drv);
					tableAMDokOperLink103.ReadOdpisBpcPod(drv);
					tableAMDokOperLink103.ReadBlokadaBil(drv);
					tableAMDokOperLink103.ReadBlokadaPod(drv);
					tableAMDokOperLink103.ReadSezon(drv);
					tableAMDokOperLink103.ReadMiesSezon(drv);
					tableAMDokOperLink103.ReadOdpisBil(drv);
					tableAMDokOperLink103.ReadOdpisPod(drv);
					tableAMDokOperLink103.ReadWPBrutto(drv);
					tableAMDokOperLink103.ReadUmPrzych(drv);
					tableAMDokOperLink103.ReadUmRozch(drv);
					tableAMDokOperLink103.ReadUmBiez(drv);
					tableAMDokOperLink103.ReadUmKor(drv);
					tableAMDokOperLink103.ReadUmNarast(drv);
					tableAMDokOperLink103.ReadAmBilBiez(drv);
					tableAMDokOperLink103.ReadAmBilKor(drv);
					tableAMDokOperLink103.ReadAmPodBiez(drv);
					tableAMDokOperLink103.ReadAmPodKor(drv);
					tableAMDokOperLink103.ReadAmNKUP(drv);
					tableAMDokOperLink103.ReadDotacjaNKUP(drv);
					tableAMDokOperLink103.ReadUlgaInw(drv);
					tableAMDokOperLink103.ReadWarUlepsz(drv);
					tableAMDokOperLink103.ReadSyRoMaj(drv);
					tableAMDokOperLink103.ReadSyGrRoMaj(drv);
					tableAMDokOperLink103.ReadSyGoWy(drv);
					tableAMDokOperLink103.ReadSyDotac(drv);
					tableAMDokOperLink103.ReadSyRodzDz(drv);
					tableAMDokOperLink103.ReadSyRodzWNP(drv);
					tableAMDokOperLink103.ReadSyGrWNP(drv);
					tableAMDokOperLink103.ReadSyTyp(drv);
					tableAMDokOperLink103.ReadSyDostaw(drv);
					tableAMDokOperLink103.ReadWskPrzychCa(drv);
					tableAMDokOperLink103.ReadWskPrzychCz(drv);
					tableAMDokOperLink103.ReadWskRozchCa(drv);
					tableAMDokOperLink103.ReadWskRozchCz(drv);
					tableAMDokOperLink103.ReadWskPrzerzutu(drv);
					tableAMDokOperLink103.ReadWskLaczenia(drv);
					tableAMDokOperLink103.ReadWskPodzialu(drv);
					tableAMDokOperLink103.ReadWskZmianKRST(drv);
					tableAMDokOperLink103.ReadWskUzywania(drv);
					tableAMDokOperLink103.ReadWskUlepszania(drv);
					tableAMDokOperLink103.ReadWskWNP(drv);
					tableAMDokOperLink103.ReadWskModOdpisu(drv);
					tableAMDokOperLink103.ReadRokProd(drv);
					tableAMDokOperLink103.ReadMiesProd(drv);
					tableAMDokOperLink103.ReadNrFabr(drv);
					tableAMDokOperLink103.ReadTresc1(drv);
					tableAMDokOperLink103.ReadTresc2(drv);
					tableAMDokOperLink103.ReadLpDz(drv);
					tableAMDokOperLink103.ReadPartKRST(drv);
					tableAMDokOperLink103.ReadPartDSP(drv);
					tableAMDokOperLink103.ReadPartNrInw(drv);
					tableAMDokOperLink103.ReadPartSyZak(drv);
					tableAMDokOperLink103.ReadPartSyStan(drv);
					tableAMDokOperLink103.ReadPartSyMod(drv);
					tableAMDokOperLink103.ReadIloCzSklad(drv);
					tableAMDokOperLink103.ReadPrzeTran(drv);
					tableAMDokOperLink103.ReadKoment(drv);
					tableAMDokOperLink103.ReadP1Ok(drv);
					tableAMDokOperLink103.ReadP2Ok(drv);
					tableAMDokOperLink103.ReadRokDot(drv);
					tableAMDokOperLink103.ReadMcDot(drv);
					tableAMDokOperLink103.ReadAmPodRozch(drv);
					tableAMDokOperLink103.ReadAmPodNarast(drv);
					tableAMDokOperLink103.ReadPuste96(drv);
					tableAMDokOperLink103.ReadPuste97(drv);
					tableAMDokOperLink103.ReadPuste98(drv);
					tableAMDokOperLink103.ReadPuste99(drv);
					tableAMDokOperLink103.ReadPuste100(drv);
				}
				else
				{
					// No AMDokOper row: the keys are set from the parent and the rest is
					// defaulted. KRST 0 and NrInw "" then feed the two lookups below, and
					// RowFinalize later overwrites the non-key columns from KOP.
					tableAMDokOperLink103.ResetIdentity();
					tableAMDokOperLink103.RokS = parent.PAR_Rok_S.Rok;
					tableAMDokOperLink103.GrpNum = parent.PAR_GrNum;
					tableAMDokOperLink103.NR_dokumentu = parent.PAR_Nr.NR_dokumentu;
					tableAMDokOperLink103.Rok = 0;
					tableAMDokOperLink103.Mies = 0;
					tableAMDokOperLink103.SyDok = "";
					tableAMDokOperLink103.GrDok = "";
					tableAMDokOperLink103.SyOper = "";
					tableAMDokOperLink103.DzSyst = Dates.InitialDate;
					tableAMDokOperLink103.DzWyst = Dates.InitialDate;
					tableAMDokOperLink103.DzReal = Dates.InitialDate;
					tableAMDokOperLink103.DzEksl = Dates.InitialDate;
					tableAMDokOperLink103.DzZakup = Dates.InitialDate;
					tableAMDokOperLink103.KRST = 0;
					tableAMDokOperLink103.DSP = "";
					tableAMDokOperLink103.NrInw = "";
					tableAMDokOperLink103.Nazwa = "";
					tableAMDokOperLink103.SyZak = 0;
					tableAMDokOperLink103.SyStan = 0;
					tableAMDokOperLink103.SyMod = 0;
					tableAMDokOperLink103.LiczUmAm = "";
					tableAMDokOperLink103.RachBilPod = "";
					tableAMDokOperLink103.MetodaBil = "";
					tableAMDokOperLink103.MetodaPod = "";
					tableAMDokOperLink103.StopaUstBil = false;
					tableAMDokOperLink103.StopaUstPod = false;
					tableAMDokOperLink103.StopaBil = 0;
					tableAMDokOperLink103.StopaPod = 0;
					tableAMDokOperLink103.WspPodwBil = 0;
					tableAMDokOperLink103.WspPodwPod = 0;
					tableAMDokOperLink103.WspSkupNkup = 0;
					tableAMDokOperLink103.OdpisBmcBil = false;
					tableAMDokOperLink103.OdpisBpcPod = false;
					tableAMDokOperLink103.BlokadaBil = false;
					tableAMDokOperLink103.BlokadaPod = false;
					tableAMDokOperLink103.Sezon = false;
					tableAMDokOperLink103.MiesSezon = "";
					tableAMDokOperLink103.OdpisBil = 0;
					tableAMDokOperLink103.OdpisPod = 0;
					tableAMDokOperLink103.WPBrutto = 0;
					tableAMDokOperLink103.UmPrzych = 0;
					tableAMDokOperLink103.UmRozch = 0;
					tableAMDokOperLink103.UmBiez = 0;
					tableAMDokOperLink103.UmKor = 0;
					tableAMDokOperLink103.UmNarast = 0;
					tableAMDokOperLink103.AmBilBiez = 0;
					tableAMDokOperLink103.AmBilKor = 0;
					tableAMDokOperLink103.AmPodBiez = 0;
					tableAMDokOperLink103.AmPodKor = 0;
					tableAMDokOperLink103.AmNKUP = 0;
					tableAMDokOperLink103.DotacjaNKUP = 0;
					tableAMDokOperLink103.UlgaInw = 0;
					tableAMDokOperLink103.WarUlepsz = 0;
					tableAMDokOperLink103.SyRoMaj = "";
					tableAMDokOperLink103.SyGrRoMaj = "";
					tableAMDokOperLink103.SyGoWy = "";
					tableAMDokOperLink103.SyDotac = "";
					tableAMDokOperLink103.SyRodzDz = "";
					tableAMDokOperLink103.SyRodzWNP = "";
					tableAMDokOperLink103.SyGrWNP = "";
					tableAMDokOperLink103.SyTyp = "";
					tableAMDokOperLink103.SyDostaw = 0;
					tableAMDokOperLink103.WskPrzychCa = false;
					tableAMDokOperLink103.WskPrzychCz = false;
					tableAMDokOperLink103.WskRozchCa = false;
					tableAMDokOperLink103.WskRozchCz = false;
					tableAMDokOperLink103.WskPrzerzutu = false;
					tableAMDokOperLink103.WskLaczenia = false;
					tableAMDokOperLink103.WskPodzialu = false;
					tableAMDokOperLink103.WskZmianKRST = false;
					tableAMDokOperLink103.WskUzywania = false;
					tableAMDokOperLink103.WskUlepszania = false;
					tableAMDokOperLink103.WskWNP = false;
					tableAMDokOperLink103.WskModOdpisu = false;
					tableAMDokOperLink103.RokProd = 0;
					tableAMDokOperLink103.MiesProd = 0;
					tableAMDokOperLink103.NrFabr = "";
					tableAMDokOperLink103.Tresc1 = "";
					tableAMDokOperLink103.Tresc2 = "";
					tableAMDokOperLink103.LpDz = 0;
					tableAMDokOperLink103.PartKRST = 0;
					tableAMDokOperLink103.PartDSP = "";
					tableAMDokOperLink103.PartNrInw = "";
					tableAMDokOperLink103.PartSyZak = 0;
					tableAMDokOperLink103.PartSyStan = 0;
					tableAMDokOperLink103.PartSyMod = 0;
					tableAMDokOperLink103.IloCzSklad = 0;
					tableAMDokOperLink103.PrzeTran = false;
					tableAMDokOperLink103.Koment = "";
					tableAMDokOperLink103.P1Ok = false;
					tableAMDokOperLink103.P2Ok = false;
					tableAMDokOperLink103.RokDot = 0;
					tableAMDokOperLink103.McDot = 0;
					tableAMDokOperLink103.AmPodRozch = 0;
					tableAMDokOperLink103.AmPodNarast = 0;
					tableAMDokOperLink103.Puste96 = 0;
					tableAMDokOperLink103.Puste97 = 0;
					tableAMDokOperLink103.Puste98 = false;
					tableAMDokOperLink103.Puste99 = false;
					tableAMDokOperLink103.Puste100 = "";
				}
			}
			// This lookup must follow the AMDokOper load, because its KRST and NrInw parameters
			// are read from that link. Moved earlier, it would query with whatever values the link
			// held before.
			if (DataSource206tableKaOpis != null)
			{
				DataSource206tableKaOpis.AddQuery("RokSMin", tableKaOpisLink206.PrepareRokS(parent.PAR_Rok_S.Rok));
				DataSource206tableKaOpis.AddQuery("RokSMax", tableKaOpisLink206.PrepareRokS(parent.PAR_Rok_S.Rok));
				DataSource206tableKaOpis.AddQuery("KRSTMin", tableKaOpisLink206.PrepareKRST(tableAMDokOperLink103.KRST));
				DataSource206tableKaOpis.AddQuery("KRSTMax", tableKaOpisLink206.PrepareKRST(tableAMDokOperLink103.KRST));
				DataSource206tableKaOpis.AddQuery("NrInwMin", tableKaOpisLink206.PrepareNrInw(tableAMDokOperLink103.NrInw));
				DataSource206tableKaOpis.AddQuery("NrInwMax", tableKaOpisLink206.PrepareNrInw(tableAMDokOperLink103.NrInw));
				DataSource206tableKaOpis.ReinitSource();
			}
			if (DataSource206tableKaOpis != null)
			{
				// First match only, as in the KOP and AMDokOper reads above.
				if (DataSource206tableKaOpis.HasRow(0))
				{
					DataRowView drv = DataSource206tableKaOpis.ReadRow(0);
					tableKaOpisLink206.ReadIdentity(drv);
					tableKaOpisLink206.ReadRokS(drv);
					tableKaOpisLink206.ReadKRST(drv);
					tableKaOpisLink206.ReadNrInw(drv);
					tableKaOpisLink206.ReadWskUzywania(drv);
					tableKaOpisLink206.ReadWskUlepszenia(drv);
					tableKaOpisLink206.ReadSyZak(drv);
					tableKaOpisLink206.ReadSyStan(drv);
					tableKaOpisLink206.ReadSyMod(drv);
				}
				else
				{
					tableKaOpisLink206.ResetIdentity();
					tableKaOpisLink206.RokS.Rok = 0;
					tableKaOpisLink206.KRST.KRST = 0;
					tableKaOpisLink206.NrInw.S_Indeks = "";
					tableKaOpisLink206.WskUzywania.Tak_Nie_P = false;
					tableKaOpisLink206.WskUlepszenia.Tak_Nie_P = false;
					tableKaOpisLink206.SyZak.SY_zakladu_Z = 0;
					tableKaOpisLink206.SyStan.Konto_anal_ = 0;
					tableKaOpisLink206.SyMod.Konto_anal_ = 0;
				}
			}
			// Same dependency on AMDokOper. The year and month come from PAR_Rok_Wpr and
			// PAR_M_c_Wpr, not from PAR_Rok_S.
			if (DataSource217tableAMNKaSTra != null)
			{
				DataSource217tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink217.PrepareRok(parent.PAR_Rok_Wpr.Rok));
				DataSource217tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink217.PrepareRok(parent.PAR_Rok_Wpr.Rok));
				DataSource217tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink217.PrepareMiesiac(parent.PAR_M_c_Wpr.Miesiac));
				DataSource217tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink217.PrepareMiesiac(parent.PAR_M_c_Wpr.Miesiac));
				DataSource217tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink217.PrepareKRST(tableAMDokOperLink103.KRST));
				DataSource217tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink217.PrepareKRST(tableAMDokOperLink103.KRST));
				DataSource217tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink217.PrepareNrInw(tableAMDokOperLink103.NrInw));
				DataSource217tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink217.PrepareNrInw(tableAMDokOperLink103.NrInw));
				DataSource217tableAMNKaSTra.ReinitSource();
			}
			if (DataSource217tableAMNKaSTra != null)
			{
				if (DataSource217tableAMNKaSTra.HasRow(0))
				{
					DataRowView drv = DataSource217tableAMNKaSTra.ReadRow(0);
					tableAMNKaSTraLink217.ReadIdentity(drv);
					tableAMNKaSTraLink217.ReadRok(drv);
					tableAMNKaSTraLink217.ReadMiesiac(drv);
					tableAMNKaSTraLink217.ReadKRST(drv);
					tableAMNKaSTraLink217.ReadNrInw(drv);
					tableAMNKaSTraLink217.ReadWskWNP(drv);
					tableAMNKaSTraLink217.ReadUmBiezMM(drv);
					tableAMNKaSTraLink217.ReadAmBilBiezMM(drv);
					tableAMNKaSTraLink217.ReadAmPodBiezMM(drv);
					tableAMNKaSTraLink217.ReadUmNarast(drv);
					tableAMNKaSTraLink217.ReadAmBilNarast(drv);
					tableAMNKaSTraLink217.ReadAmPodNarast(drv);
					tableAMNKaSTraLink217.ReadOdpisBil(drv);
					tableAMNKaSTraLink217.ReadOdpisPod(drv);
					tableAMNKaSTraLink217.ReadWPBrutto(drv);
				}
				else
				{
					tableAMNKaSTraLink217.ResetIdentity();
					tableAMNKaSTraLink217.Rok = 0;
					tableAMNKaSTraLink217.Miesiac = 0;
					tableAMNKaSTraLink217.KRST = 0;
					tableAMNKaSTraLink217.NrInw = "";
					tableAMNKaSTraLink217.WskWNP = false;
					tableAMNKaSTraLink217.UmBiezMM = 0;
					tableAMNKaSTraLink217.AmBilBiezMM = 0;
					tableAMNKaSTraLink217.AmPodBiezMM = 0;
					tableAMNKaSTraLink217.UmNarast = 0;
					tableAMNKaSTraLink217.AmBilNarast = 0;
					tableAMNKaSTraLink217.AmPodNarast = 0;
					tableAMNKaSTraLink217.OdpisBil = 0;
					tableAMNKaSTraLink217.OdpisPod = 0;
					tableAMNKaSTraLink217.WPBrutto = 0;
				}
			}
			// Handlers are re-subscribed only after all four rows are in place, so from
			// RowFinalize on, a KRST or NrInw change reloads both lookups.
			RegisterUpdateHandlers();
			return true;
		}
		/// <summary>
		/// Forwards the key flag to every existing task, ignores what they return and always
		/// reports false to the caller.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (TaskLicz_UmAm_P != null)
			{
				TaskLicz_UmAm_P.ProcessKeys(sendKeyBack);
			}
			if (TaskLicz_UmAm_P_kop_raf != null)
			{
				TaskLicz_UmAm_P_kop_raf.ProcessKeys(sendKeyBack);
			}
			if (TaskKOPIA_Licz_UmAm_P != null)
			{
				TaskKOPIA_Licz_UmAm_P.ProcessKeys(sendKeyBack);
			}
			if (TaskLicz_UmAm_R != null)
			{
				TaskLicz_UmAm_R.ProcessKeys(sendKeyBack);
			}
			if (TaskF7_KaOpis != null)
			{
				TaskF7_KaOpis.ProcessKeys(sendKeyBack);
			}
			if (TaskDefDodZdMPK != null)
			{
				TaskDefDodZdMPK.ProcessKeys(sendKeyBack);
			}
			if (TaskDokPrzerz != null)
			{
				TaskDokPrzerz.ProcessKeys(sendKeyBack);
			}
			if (TaskPref_PISZ != null)
			{
				TaskPref_PISZ.ProcessKeys(sendKeyBack);
			}
			if (TaskPref_KAS != null)
			{
				TaskPref_KAS.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
