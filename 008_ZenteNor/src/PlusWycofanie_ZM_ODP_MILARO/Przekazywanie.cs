/*
 * Restores one month card to its state before a depreciation-change transfer. Run queries the card
 * under the operation's year and month and INFODOK's KRST and NrInw. RowLoadData reads it once,
 * RowInitialize overwrites it with the settings kept in the operation and the amounts kept in
 * INFODOK's *1 columns, and Run writes it back. RowInitialize fills v_AmBil, v_AmPod and v_AmNKUP
 * before any child task runs, because the cost-centre child reads them through its parent link.
 * Key-dependent children run only when KeyChanged finds a difference, and the card's own key
 * fields are reassigned last, after every child has run.
 */
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.PlusWycofanie_ZM_ODP_MILARO
{
	/// <summary>
	/// Wycofuje zmianę odpisu jednego dokumentu (bieżący wiersz PlusWycofanie_ZM_ODP_MILARO): the
	/// counterpart of the transfer's Przekazywanie (PlusPrzekazywanie_ZM_ODP_MILARO). The transfer
	/// kept the month card's former settings in the operation (AMDokOper: DSP, KRST, NrInw, the
	/// methods, rates, factors, locks, season, write-offs, WskZmianKRST, WskModOdpisu) and its former
	/// amounts in INFODOK's *1 columns, and put INFODOK's new ones (*2) and key on the card. The
	/// withdrawal loads the card under that new key and puts the former values back: the cost-centre
	/// split is made of the former amounts again (defkontrozkoszDefKont_MPK), a changed key goes back on the
	/// definitions, components, descriptive card and monthly amounts (Rok_mies_DefKont,
	/// CzSklad_klucz, KaOpis, Stawki_War), the preferential rates and seasons are put back (KaPref,
	/// Sezon), WskDokOper follows the month's other documents (Czy_byly_dok), and the operation and
	/// INFODOK count as not transferred.
	/// </summary>
	public class Przekazywanie
	{
		/// <summary>
		/// Created anew by each Run and kept on FormStack until Run ends; in RowLoadData its
		/// CurrentDataRow decides whether a card row is loaded at all.
		/// </summary>
		public ExecutionControl executionControl;
		public FieldStack reflect;

		/// <summary>
		/// Child tasks reach the operation, INFODOK and the parent's flags through this link, as
		/// parent.parent from their side.
		/// </summary>
		[ParentProgram(false, true)]
		public PlusWycofanie_ZM_ODP_MILARO parent;

		/// <summary>
		/// Set by InitDatabase; when it is null, DataInitialize returns false and Run processes no
		/// row.
		/// </summary>
		private DataEngine DataSource0tableAMNKaSTra;
		/// <summary>
		/// Buffer for the single card row: DataInitialize reads every column into it, RowInitialize
		/// overwrites the restored ones, and Run writes it.
		/// </summary>
		public TableAMNKaSTra tableAMNKaSTraLink0 = new TableAMNKaSTra();

		/// <summary>
		/// Each child task is created only when RowInitialize reaches it, so any of these can still
		/// be null when Terminate, CloseForm or ProcessKeys runs; each of those methods checks
		/// before calling.
		/// </summary>
		public defkontrozkoszDefKont_MPK TaskdefkontrozkoszDefKont_MPK;
		public Rok_mies_DefKont TaskRok_mies_DefKont;
		public CzSklad_klucz TaskCzSklad_klucz;
		public KaOpis TaskKaOpis;
		public Stawki_War TaskStawki_War;
		public KaPref TaskKaPref;
		public Sezon TaskSezon;
		public Czy_byly_dok TaskCzy_byly_dok;

		private DataS_Kwota data_v_AmBil = new DataS_Kwota();
		private DataS_Kwota data_v_AmPod = new DataS_Kwota();
		private DataS_Kwota data_v_AmNKUP = new DataS_Kwota();

		public Przekazywanie()
		{
			RegisterFields();
		}

		public Przekazywanie(PlusWycofanie_ZM_ODP_MILARO parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// S_Kwota v-AmBil: the month's book depreciation as it was before the change
		/// </summary>
		public virtual DataS_Kwota v_AmBil
		{
			get { return data_v_AmBil; }
		}

		/// <summary>
		/// S_Kwota v-AmPod: the month's tax depreciation as it was before the change
		/// </summary>
		public virtual DataS_Kwota v_AmPod
		{
			get { return data_v_AmPod; }
		}

		/// <summary>
		/// S_Kwota v-AmNKUP
		/// </summary>
		public virtual DataS_Kwota v_AmNKUP
		{
			// Set in RowInitialize as v_AmBil minus v_AmPod, so it is negative when the former tax
			// depreciation exceeds the book one.
			get { return data_v_AmNKUP; }
		}

		private void RegisterFields()
		{
			// Registers the three amounts in this task's FieldStack under their hyphenated names;
			// the card table's columns are not registered here.
			reflect = new FieldStack(this, false);
			data_v_AmBil.Register(reflect, "v-AmBil");
			data_v_AmPod.Register(reflect, "v-AmPod");
			data_v_AmNKUP.Register(reflect, "v-AmNKUP");
		}

		/// <summary>
		/// Called from RowLoadData after each load, so the three amounts and the card buffer start
		/// every row with their dirty flags cleared.
		/// </summary>
		private void ResetDirty()
		{
			v_AmBil.isDirty_S_Kwota = false;
			v_AmPod.isDirty_S_Kwota = false;
			v_AmNKUP.isDirty_S_Kwota = false;
			tableAMNKaSTraLink0.ResetDirty();
		}

		public static Przekazywanie Provide(PlusWycofanie_ZM_ODP_MILARO parentControl)
		{
			return new Przekazywanie(parentControl);
		}

		private bool KeyChanged()
		{
			// True when any part of the key differs between the operation (the former key) and
			// INFODOK (the new one). KRST is compared as a value, DSP and NrInw through
			// Strings.StrEquals. For example, equal KRST and NrInw with a different DSP still
			// returns true, and the key-dependent tasks in RowInitialize run.
			return parent.tableAMDokOperLink15.KRST != parent.tableINFODOKLink111.KRST || !Strings.StrEquals(parent.tableAMDokOperLink15.DSP, parent.tableINFODOKLink111.DSP) || !Strings.StrEquals(parent.tableAMDokOperLink15.NrInw, parent.tableINFODOKLink111.NrInw);
		}

		private void RowInitialize()
		{
			// The former settings, as the transfer kept them in the operation.
			tableAMNKaSTraLink0.LiczUmAm = parent.tableAMDokOperLink15.LiczUmAm;
			tableAMNKaSTraLink0.RachBilPod = parent.tableAMDokOperLink15.RachBilPod;
			tableAMNKaSTraLink0.MetodaBil = parent.tableAMDokOperLink15.MetodaBil;
			tableAMNKaSTraLink0.MetodaPod = parent.tableAMDokOperLink15.MetodaPod;
			tableAMNKaSTraLink0.StopaUstBil = parent.tableAMDokOperLink15.StopaUstBil;
			tableAMNKaSTraLink0.StopaUstPod = parent.tableAMDokOperLink15.StopaUstPod;
			tableAMNKaSTraLink0.StopaBil = parent.tableAMDokOperLink15.StopaBil;
			tableAMNKaSTraLink0.StopaPod = parent.tableAMDokOperLink15.StopaPod;
			tableAMNKaSTraLink0.WspPodwBil = parent.tableAMDokOperLink15.WspPodwBil;
			tableAMNKaSTraLink0.WspPodwPod = parent.tableAMDokOperLink15.WspPodwPod;
			// The operation's WspSkupNkup goes into the card's WspSkupNskup, and below,
			// WskModOdpisu goes into WskModOpis; the column names differ between the two tables.
			tableAMNKaSTraLink0.WspSkupNskup = parent.tableAMDokOperLink15.WspSkupNkup;
			tableAMNKaSTraLink0.BlokadaBil = parent.tableAMDokOperLink15.BlokadaBil;
			tableAMNKaSTraLink0.BlokadaPod = parent.tableAMDokOperLink15.BlokadaPod;
			tableAMNKaSTraLink0.Sezon = parent.tableAMDokOperLink15.Sezon;
			tableAMNKaSTraLink0.OdpisBil = parent.tableAMDokOperLink15.OdpisBil;
			tableAMNKaSTraLink0.OdpisPod = parent.tableAMDokOperLink15.OdpisPod;
			tableAMNKaSTraLink0.WskZmianKRST = parent.tableAMDokOperLink15.WskZmianKRST;
			tableAMNKaSTraLink0.WskModOpis = parent.tableAMDokOperLink15.WskModOdpisu;

			// The former amounts, as the transfer kept them in INFODOK's *1 columns.
			tableAMNKaSTraLink0.UmBiezRR = parent.tableINFODOKLink111.UmBiezRR1;
			tableAMNKaSTraLink0.UmBiezMM = parent.tableINFODOKLink111.UmBiezMM1;
			tableAMNKaSTraLink0.UmKorRR = parent.tableINFODOKLink111.UmKorRR1;
			tableAMNKaSTraLink0.UmKorMM = parent.tableINFODOKLink111.UmKorMM1;
			tableAMNKaSTraLink0.UmNarast = parent.tableINFODOKLink111.UmNarast1;
			tableAMNKaSTraLink0.AmBilBiezRR = parent.tableINFODOKLink111.AmBilBiezRR1;
			tableAMNKaSTraLink0.AmBilBiezMM = parent.tableINFODOKLink111.AmBilBiezMM1;
			tableAMNKaSTraLink0.AmBilKorRR = parent.tableINFODOKLink111.AmBilKorRR1;
			tableAMNKaSTraLink0.AmBilKorMM = parent.tableINFODOKLink111.AmBilKorMM1;
			tableAMNKaSTraLink0.AmPodBiezRR = parent.tableINFODOKLink111.AmPodBiezRR1;
			tableAMNKaSTraLink0.AmPodBiezMM = parent.tableINFODOKLink111.AmPodBiezMM1;
			tableAMNKaSTraLink0.AmPodKorRR = parent.tableINFODOKLink111.AmPodKorRR1;
			tableAMNKaSTraLink0.AmPodKorMM = parent.tableINFODOKLink111.AmPodKorMM1;
			tableAMNKaSTraLink0.AmNKUPRR = parent.tableINFODOKLink111.AmNKUPRR1;
			tableAMNKaSTraLink0.AmNKUPMM = parent.tableINFODOKLink111.AmNKUPMM1;
			tableAMNKaSTraLink0.AmPodNarast = parent.tableINFODOKLink111.AmPodNarast1;
			// Komentarz, SyRodzWNP, AmPodRozOgRR and AmPodRozOgMM are not assigned in this method,
			// so they reach Write with the values DataInitialize read unless a child task sets
			// them.
			tableAMNKaSTraLink0.AmBilNarast = parent.tableINFODOKLink111.AmBilNarast1;

			// The month's former depreciation is what the split is made of again, as the transfer
			// split the new one (INFODOK's *2).
			v_AmBil.S_Kwota = parent.tableINFODOKLink111.AmBilBiezMM1 + parent.tableINFODOKLink111.AmBilKorMM1;
			v_AmPod.S_Kwota = parent.tableINFODOKLink111.AmPodBiezMM1 + parent.tableINFODOKLink111.AmPodKorMM1;
			// Worked example: AmBilBiezMM1 1000.00 and AmBilKorMM1 200.00 give v_AmBil 1200.00,
			// and AmPodBiezMM1 900.00 and AmPodKorMM1 100.00 give v_AmPod 1000.00, so v_AmNKUP is
			// 200.00. Only the month's current and correction amounts count, not the RR or accrued
			// columns.
			v_AmNKUP.S_Kwota = v_AmBil.S_Kwota - v_AmPod.S_Kwota;

			// The split task runs only with cost centres on. It must run after the three amounts
			// above are set, since its TaskFinalize compares its summed shares with them.
			if (parent.v_obsluga_mpk)
			{
				TaskdefkontrozkoszDefKont_MPK = defkontrozkoszDefKont_MPK.Provide(this);
				TaskdefkontrozkoszDefKont_MPK.Run();
			}

			// INFODOK's Sezon flag decides whether the season task runs; the card's Sezon column
			// was already set above either way.
			if (parent.tableINFODOKLink111.Sezon.Tak_Nie_P)
			{
				TaskSezon = Sezon.Provide(this);
				TaskSezon.Run();
			}

			// Definitions, components, descriptive card and monthly amounts are moved only when
			// the transfer changed the key; the DefKont definitions are moved only when cost
			// centres are on as well.
			if (KeyChanged())
			{
				if (parent.v_obsluga_mpk)
				{
					TaskRok_mies_DefKont = Rok_mies_DefKont.Provide(this);
					TaskRok_mies_DefKont.Run();
				}
				TaskCzSklad_klucz = CzSklad_klucz.Provide(this);
				TaskCzSklad_klucz.Run();
				TaskKaOpis = KaOpis.Provide(this);
				TaskKaOpis.Run();
				TaskStawki_War = Stawki_War.Provide(this);
				TaskStawki_War.Run();
			}

			// These two run on every card, whatever the key or the cost-centre setting.
			TaskKaPref = KaPref.Provide(this);
			TaskKaPref.Run();

			TaskCzy_byly_dok = Czy_byly_dok.Provide(this);
			TaskCzy_byly_dok.Run();

			// The transfer flags change only after every child task above has run.
			parent.tableAMDokOperLink15.PrzeTran = false;
			parent.tableINFODOKLink111.PrzeTran.Tak_Nie_P = false;
			parent.tablePrzekazywanie.PrzeTran = true;

			// The card goes back under its former key.
			tableAMNKaSTraLink0.DSP = parent.tableAMDokOperLink15.DSP;
			// Assigned after all child tasks, so while they run the card buffer still carries the
			// key it was loaded under; Write in Run then stores these values.
			tableAMNKaSTraLink0.KRST = parent.tableAMDokOperLink15.KRST;
			tableAMNKaSTraLink0.NrInw = parent.tableAMDokOperLink15.NrInw;
		}

		private void InitDatabase()
		{
			// The column list matches the Read calls in DataInitialize one to one.
			tableAMNKaSTraLink0.SetFields("Rok,Miesiac,KRST,NrInw,Komentarz,DSP,SyRodzWNP,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNskup,BlokadaBil,BlokadaPod,Sezon,OdpisBil,OdpisPod,UmBiezRR,UmBiezMM,UmKorRR,UmKorMM,UmNarast,AmBilBiezRR,AmBilBiezMM,AmBilKorRR,AmBilKorMM,AmPodBiezRR,AmPodBiezMM,AmPodKorRR,AmPodKorMM,AmNKUPRR,AmNKUPMM,WskZmianKRST,WskDokOper,WskModOpis,AmPodRozOgRR,AmPodRozOgMM,AmPodNarast,AmBilNarast");
			tableAMNKaSTraLink0.CreateTable();
			// Only the Min parameters appear in the filter, so the query selects exactly one year,
			// month, KRST and NrInw.
			tableAMNKaSTraLink0.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableAMNKaSTraLink0.SetOrder(tableAMNKaSTraLink0.GetKey(1, true));
			DataSource0tableAMNKaSTra = tableAMNKaSTraLink0.GetSource();
		}

		public virtual void Run()
		{
			// A new control for each run, pushed on FormStack before any data work and removed
			// after Terminate.
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// RowLoadData returns true at most once (see there), so this loop handles zero or one
			// card row.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				// The card is written once per loaded row, after all child tasks and the key
				// reassignment; when no card matches, nothing is written and no child task runs.
				tableAMNKaSTraLink0.Write();
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			if (TaskdefkontrozkoszDefKont_MPK != null) TaskdefkontrozkoszDefKont_MPK.Terminate();
			if (TaskRok_mies_DefKont != null) TaskRok_mies_DefKont.Terminate();
			if (TaskCzSklad_klucz != null) TaskCzSklad_klucz.Terminate();
			if (TaskKaOpis != null) TaskKaOpis.Terminate();
			if (TaskStawki_War != null) TaskStawki_War.Terminate();
			if (TaskKaPref != null) TaskKaPref.Terminate();
			if (TaskSezon != null) TaskSezon.Terminate();
			if (TaskCzy_byly_dok != null) TaskCzy_byly_dok.Terminate();
		}

		public virtual void CloseForm()
		{
			if (TaskdefkontrozkoszDefKont_MPK != null) TaskdefkontrozkoszDefKont_MPK.CloseForm();
			if (TaskRok_mies_DefKont != null) TaskRok_mies_DefKont.CloseForm();
			if (TaskCzSklad_klucz != null) TaskCzSklad_klucz.CloseForm();
			if (TaskKaOpis != null) TaskKaOpis.CloseForm();
			if (TaskStawki_War != null) TaskStawki_War.CloseForm();
			if (TaskKaPref != null) TaskKaPref.CloseForm();
			if (TaskSezon != null) TaskSezon.CloseForm();
			if (TaskCzy_byly_dok != null) TaskCzy_byly_dok.CloseForm();
		}

		/// <summary>
		/// One card row: the one the transfer left, under INFODOK's key in the operation's month.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			// DataInitialize runs only while CurrentDataRow is -1, and storing RowNumber right
			// after makes the next call fail. Example: call 0 loads the card and sets
			// CurrentDataRow to 0; call 1 sees 0 and returns false without querying.
			bool result = executionControl.CurrentDataRow == -1 && DataInitialize();
			executionControl.CurrentDataRow = RowNumber;
			ResetDirty();
			executionControl.DisableKeys = false;
			return result;
		}

		private bool DataInitialize()
		{
			// Identity is cleared first, so a failed lookup leaves none from an earlier load.
			tableAMNKaSTraLink0.ResetIdentity();
			if (DataSource0tableAMNKaSTra == null)
			{
				return false;
			}
			// Year and month come from the operation, while KRST and NrInw come from INFODOK,
			// which is the key the transfer put on the card. Min and Max get the same value.
			DataSource0tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink0.PrepareRok(parent.tableAMDokOperLink15.Rok));
			DataSource0tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink0.PrepareRok(parent.tableAMDokOperLink15.Rok));
			DataSource0tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink0.PrepareMiesiac(parent.tableAMDokOperLink15.Mies));
			DataSource0tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink0.PrepareMiesiac(parent.tableAMDokOperLink15.Mies));
			DataSource0tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink0.PrepareKRST(parent.tableINFODOKLink111.KRST));
			DataSource0tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink0.PrepareKRST(parent.tableINFODOKLink111.KRST));
			DataSource0tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink0.PrepareNrInw(parent.tableINFODOKLink111.NrInw));
			DataSource0tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink0.PrepareNrInw(parent.tableINFODOKLink111.NrInw));
			DataSource0tableAMNKaSTra.ReinitSource();
			// No card exists under the new key: false, so Run writes nothing and runs no child
			// task.
			if (!DataSource0tableAMNKaSTra.HasRow(0))
			{
				return false;
			}
			// Only the first row in key order is read; further matches are ignored.
			System.Data.DataRowView row = DataSource0tableAMNKaSTra.ReadRow(0);
			tableAMNKaSTraLink0.ReadIdentity(row);
			tableAMNKaSTraLink0.ReadRok(row);
			tableAMNKaSTraLink0.ReadMiesiac(row);
			tableAMNKaSTraLink0.ReadKRST(row);
			tableAMNKaSTraLink0.ReadNrInw(row);
			tableAMNKaSTraLink0.ReadKomentarz(row);
			tableAMNKaSTraLink0.ReadDSP(row);
			tableAMNKaSTraLink0.ReadSyRodzWNP(row);
			tableAMNKaSTraLink0.ReadLiczUmAm(row);
			tableAMNKaSTraLink0.ReadRachBilPod(row);
			tableAMNKaSTraLink0.ReadMetodaBil(row);
			tableAMNKaSTraLink0.ReadMetodaPod(row);
			tableAMNKaSTraLink0.ReadStopaUstBil(row);
			tableAMNKaSTraLink0.ReadStopaUstPod(row);
			tableAMNKaSTraLink0.ReadStopaBil(row);
			tableAMNKaSTraLink0.ReadStopaPod(row);
			tableAMNKaSTraLink0.ReadWspPodwBil(row);
			tableAMNKaSTraLink0.ReadWspPodwPod(row);
			tableAMNKaSTraLink0.ReadWspSkupNskup(row);
			tableAMNKaSTraLink0.ReadBlokadaBil(row);
			tableAMNKaSTraLink0.ReadBlokadaPod(row);
			tableAMNKaSTraLink0.ReadSezon(row);
			tableAMNKaSTraLink0.ReadOdpisBil(row);
			tableAMNKaSTraLink0.ReadOdpisPod(row);
			tableAMNKaSTraLink0.ReadUmBiezRR(row);
			tableAMNKaSTraLink0.ReadUmBiezMM(row);
			tableAMNKaSTraLink0.ReadUmKorRR(row);
			tableAMNKaSTraLink0.ReadUmKorMM(row);
			tableAMNKaSTraLink0.ReadUmNarast(row);
			tableAMNKaSTraLink0.ReadAmBilBiezRR(row);
			tableAMNKaSTraLink0.ReadAmBilBiezMM(row);
			tableAMNKaSTraLink0.ReadAmBilKorRR(row);
			tableAMNKaSTraLink0.ReadAmBilKorMM(row);
			tableAMNKaSTraLink0.ReadAmPodBiezRR(row);
			tableAMNKaSTraLink0.ReadAmPodBiezMM(row);
			tableAMNKaSTraLink0.ReadAmPodKorRR(row);
			tableAMNKaSTraLink0.ReadAmPodKorMM(row);
			tableAMNKaSTraLink0.ReadAmNKUPRR(row);
			tableAMNKaSTraLink0.ReadAmNKUPMM(row);
			tableAMNKaSTraLink0.ReadWskZmianKRST(row);
			tableAMNKaSTraLink0.ReadWskDokOper(row);
			tableAMNKaSTraLink0.ReadWskModOpis(row);
			tableAMNKaSTraLink0.ReadAmPodRozOgRR(row);
			tableAMNKaSTraLink0.ReadAmPodRozOgMM(row);
			tableAMNKaSTraLink0.ReadAmPodNarast(row);
			tableAMNKaSTraLink0.ReadAmBilNarast(row);
			return true;
		}

		/// <summary>
		/// Forwards the key to every child task that exists; the result is always false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (TaskdefkontrozkoszDefKont_MPK != null) TaskdefkontrozkoszDefKont_MPK.ProcessKeys(sendKeyBack);
			if (TaskRok_mies_DefKont != null) TaskRok_mies_DefKont.ProcessKeys(sendKeyBack);
			if (TaskCzSklad_klucz != null) TaskCzSklad_klucz.ProcessKeys(sendKeyBack);
			if (TaskKaOpis != null) TaskKaOpis.ProcessKeys(sendKeyBack);
			if (TaskStawki_War != null) TaskStawki_War.ProcessKeys(sendKeyBack);
			if (TaskKaPref != null) TaskKaPref.ProcessKeys(sendKeyBack);
			if (TaskSezon != null) TaskSezon.ProcessKeys(sendKeyBack);
			if (TaskCzy_byly_dok != null) TaskCzy_byly_dok.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
