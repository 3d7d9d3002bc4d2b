/*
 * Walks the cost distribution records of one amortization month in key order. For each record it
 * loads the asset card, the year's rates and the record's MPK share, then runs the checks and
 * reports what they find. Run sets up every data source once in InitDatabase, then calls
 * RowLoadData for rows 0, 1, 2 and so on until it returns false. RowLoadData reads the record and
 * calls LoadLinks; RowInitialize then uses the loaded links and the running per-asset sums kept in
 * the v_Suma_ fields. Each finding opens a new Link_Create task; after the last record Dokumenty
 * runs, and Terminate ends the child tasks.
 */
using System;
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.SolraNix_rozdzielnika_FK
{
	/// <summary>
	/// The check of the month's cost distribution (AMRozKosz of PAR_Rok_AMOR/PAR_Mc_AMOR) when the
	/// year keeps one event per MPK, as Rozdzielnik_DOD checks the additional events: each record
	/// against its asset card of the month (AMNKaSTra), the year's rates (StAmor, with or without the
	/// card's DSP as the year's parameters row says) and, once the MPK shares of an asset (DefKontMPK)
	/// reach 100, the asset's month amounts; every finding goes into the user's report through
	/// Link_Create under its number (151-158). RET_Ile_Przekazan keeps the most passes to the ledger
	/// (LiczFK) of a record. At the end Dokumenty reports the month's documents not yet passed on.
	/// AMRozKosz keeps no account of an MPK, so the account checks of Rozdzielnik_DOD (161, 162) have
	/// nothing to check here. Written from its tasks Link_Create and Dokumenty and from Rozdzielnik_DOD.
	/// </summary>
	public class Rozdzielnik
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;

		[ParentProgram(false, true)]
		public SolraNix_rozdzielnika_FK parent;

		public TableAMRozKosz tableAMRozKosz = new TableAMRozKosz();
		public DataEngine DataSourcetableAMRozKosz;
		/// <summary>
		/// Holds only DSP, which InitDatabase reads once from the year's parameters row.
		/// </summary>
		public TableAMParAmor tableAMParAmorLink0 = new TableAMParAmor();
		private DataEngine DataSource0tableAMParAmor;
		public TableAMNKaSTra tableAMNKaSTraLink29 = new TableAMNKaSTra();
		private DataEngine DataSource29tableAMNKaSTra;
		public TableStAmor tableStAmorLink47 = new TableStAmor();
		private DataEngine DataSource47tableStAmor;
		public TableStAmor tableStAmorLink53 = new TableStAmor();
		private DataEngine DataSource53tableStAmor;
		public TableDefKontMPK tableDefKontMPKLink64 = new TableDefKontMPK();
		private DataEngine DataSource64tableDefKontMPK;

		/// <summary>
		/// Set by LoadLinks for the current record: v_K_A_S_T_R_A when the card is found,
		/// v_STAWKI_bez_DSP when any rate of its KRST exists, v_STAWKI_z_DSP when a rate of its
		/// KRST with the card's DSP exists.
		/// </summary>
		public bool v_K_A_S_T_R_A;
		public bool v_STAWKI_bez_DSP;
		public bool v_STAWKI_z_DSP;
		/// <summary>
		/// Running sums over the records of one asset, cleared when NrInw changes: the MPK shares
		/// and the three amounts.
		/// </summary>
		public decimal v_Suma_;
		public decimal v_Suma_AmBil;
		public decimal v_Suma_AmPod;
		public decimal v_Suma_NKUP;
		/// <summary>
		/// Starts as null, so the first record always starts fresh sums.
		/// </summary>
		private string v_NrInw_poprz;

		public Dokumenty TaskDokumenty;
		public Link_Create TaskLink_Create;

		public Rozdzielnik()
		{
			RegisterFields();
		}

		public Rozdzielnik(SolraNix_rozdzielnika_FK parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableAMRozKosz.RegisterRok(reflect);
			tableAMRozKosz.RegisterMiesiac(reflect);
			tableAMRozKosz.RegisterKRST(reflect);
			tableAMRozKosz.RegisterNrInw(reflect);
			tableAMRozKosz.RegisterSyZak(reflect);
		}

		public static Rozdzielnik Provide(SolraNix_rozdzielnika_FK parentControl)
		{
			return new Rozdzielnik(parentControl);
		}

		private void Blad(int numer, string tresc)
		{
			// Each finding gets its own Link_Create; TaskLink_Create keeps only the last one,
			// which is the one Terminate and CloseForm reach.
			TaskLink_Create = Link_Create.Provide(this);
			TaskLink_Create.Run(numer, tresc);
		}

		/// <summary>
		/// The checks of one record, in Rozdzielnik_DOD's order and with its texts; the sums start
		/// again with each asset (the records come in key order: KRST, NrInw, NrKol).
		/// </summary>
		private void RowInitialize()
		{
			// The sums are reset only when NrInw changes, so they depend on the key order set in
			// InitDatabase keeping one asset's records together.
			if (tableAMRozKosz.NrInw.S_Indeks != v_NrInw_poprz)
			{
				v_NrInw_poprz = tableAMRozKosz.NrInw.S_Indeks;
				v_Suma_ = 0.0m;
				v_Suma_AmBil = 0.00m;
				v_Suma_AmPod = 0.00m;
				v_Suma_NKUP = 0.00m;
			}
			// Keeps the largest LiczFK seen during the run, starting from the value the parent
			// already holds.
			parent.RET_Ile_Przekazan = Numbers.Max(parent.RET_Ile_Przekazan, tableAMRozKosz.LiczFK);
			// A record without a DefKontMPK row adds 0 to the share sum.
			v_Suma_ = v_Suma_ + tableDefKontMPKLink64.UdzialProcent;
			v_Suma_AmBil = v_Suma_AmBil + tableAMRozKosz.AmBil.S_Kwota;
			v_Suma_AmPod = v_Suma_AmPod + tableAMRozKosz.AmPod.S_Kwota;
			v_Suma_NKUP = v_Suma_NKUP + tableAMRozKosz.AmNKUP.S_Kwota;
			// The rate check passes when the parameters row sets DSP and a rate with the card's
			// DSP exists, or when it does not set DSP and any rate of the KRST exists. A failure
			// is reported only when the card's WskWNP is false, and a missing card leaves WskWNP
			// false.
			if (((v_STAWKI_z_DSP && tableAMParAmorLink0.DSP) || (!tableAMParAmorLink0.DSP && v_STAWKI_bez_DSP)) == false)
			{
				if (tableAMNKaSTraLink29.WskWNP == false)
					Blad(151, "Brak stawki amortyzacji");
			}
			// Without a card, LoadLinks zeroes the card's fields, so the comparisons that follow
			// run against zero amounts and symbols of 0.
			if (v_K_A_S_T_R_A == false)
				Blad(152, "Brak rekordu w kartotece");
			if (tableAMRozKosz.SyZak.SY_zakladu_Z != tableAMNKaSTraLink29.SyZak)
				Blad(153, "Niezodne symbole zakładu w kartotece i rozdzielniku");
			if (tableAMNKaSTraLink29.SyStan != tableAMRozKosz.SyStan.Konto_anal_)
				Blad(154, "Niezgodne stanowiska kosztów w kartotece i rozdzielniku");
			// Checks 155 to 157 run only on a record that brings the asset's share sum to exactly
			// 100.000. With shares 40 and 60, the second record compares the card's month amount
			// with the two records' total. A sum that never reaches exactly 100 skips these
			// checks, and later records with share 0 repeat them with the larger total.
			if ((tableAMNKaSTraLink29.AmBilBiezMM + tableAMNKaSTraLink29.AmBilKorMM) != v_Suma_AmBil && v_Suma_ == 100.000m)
				Blad(155, "Amortyzacja bilansowa w rozdzielniku różna niż przy obiekcie");
			if ((tableAMNKaSTraLink29.AmPodBiezMM + tableAMNKaSTraLink29.AmPodKorMM) != v_Suma_AmPod && v_Suma_ == 100.000m)
				Blad(156, "Amortyzacja podatkowa w rozdzielniku różna niż przy obiekcie");
			if (tableAMNKaSTraLink29.AmNKUPMM != v_Suma_NKUP && v_Suma_ == 100.000m)
				Blad(157, "Amortyzacja NKUP w rozdzielniku inna niż przy obiekcie");
			// Checked for each record on its own: AmBil 100.00 and AmPod 80.00 require AmNKUP
			// 20.00.
			if (tableAMRozKosz.AmNKUP.S_Kwota != (tableAMRozKosz.AmBil.S_Kwota - tableAMRozKosz.AmPod.S_Kwota))
				Blad(158, "W rozdzielniku Am.NKUP różna od różnicy amort.bil.i podatk.");
		}

		private void InitDatabase()
		{
			tableAMRozKosz.SetFields("Rok,Miesiac,KRST,NrInw,NrKol,SyZak,SyStan,AmBil,AmPod,AmNKUP,LiczFK");
			tableAMRozKosz.CreateTable();
			tableAMRozKosz.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin)");
			// The per-asset sums in RowInitialize depend on this order keeping one asset's records
			// next to each other.
			tableAMRozKosz.SetOrder(tableAMRozKosz.GetKey(1, true));
			DataSourcetableAMRozKosz = tableAMRozKosz.GetSource();
			DataSourcetableAMRozKosz.AddQuery("RokMin", tableAMRozKosz.PrepareRok(parent.PAR_Rok_AMOR.Rok));
			DataSourcetableAMRozKosz.AddQuery("MiesiacMin", tableAMRozKosz.PrepareMiesiac(parent.PAR_Mc_AMOR.Miesiac));
			DataSourcetableAMRozKosz.InitSource();
			tableAMParAmorLink0.SetFields("[Okres_obrot.],DSP");
			tableAMParAmorLink0.CreateTable();
			tableAMParAmorLink0.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
			tableAMParAmorLink0.SetOrder(tableAMParAmorLink0.GetKey(1, true));
			DataSource0tableAMParAmor = tableAMParAmorLink0.GetSource();
			// The parameters row is looked up by PAR_Rok_S, while the records and the cards use
			// PAR_Rok_AMOR.
			DataSource0tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink0.PrepareOkres_obrot(parent.PAR_Rok_S.Rok));
			DataSource0tableAMParAmor.InitSource();
			// Read once for the whole run; without a parameters row, DSP counts as false.
			tableAMParAmorLink0.DSP = DataSource0tableAMParAmor.HasRow(0) && (bool)DataSource0tableAMParAmor.ReadRow(0)["DSP"];
			tableAMNKaSTraLink29.SetFields("Rok,Miesiac,KRST,NrInw,DSP,SyZak,SyStan,AmBilBiezMM,AmBilKorMM,AmPodBiezMM,AmPodKorMM,AmNKUPMM,WskWNP");
			tableAMNKaSTraLink29.CreateTable();
			tableAMNKaSTraLink29.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableAMNKaSTraLink29.SetOrder(tableAMNKaSTraLink29.GetKey(1, true));
			// The card, rate and share sources get only their filter and order here; LoadLinks
			// adds each record's values and reloads them.
			DataSource29tableAMNKaSTra = tableAMNKaSTraLink29.GetSource();
			tableStAmorLink47.SetFields("Rok,KRST,DSP");
			tableStAmorLink47.CreateTable();
			tableStAmorLink47.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin)");
			tableStAmorLink47.SetOrder(tableStAmorLink47.GetKey(1, true));
			DataSource47tableStAmor = tableStAmorLink47.GetSource();
			tableStAmorLink53.SetFields("Rok,KRST,DSP");
			tableStAmorLink53.CreateTable();
			tableStAmorLink53.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (DSP = @DSPMin)");
			tableStAmorLink53.SetOrder(tableStAmorLink53.GetKey(1, true));
			DataSource53tableStAmor = tableStAmorLink53.GetSource();
			tableDefKontMPKLink64.SetFields("Rok,Mies,KRST,NrInw,NrKol,UdzialProcent");
			tableDefKontMPKLink64.CreateTable();
			tableDefKontMPKLink64.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrKol = @NrKolMin)");
			tableDefKontMPKLink64.SetOrder(tableDefKontMPKLink64.GetKey(1, true));
			DataSource64tableDefKontMPK = tableDefKontMPKLink64.GetSource();
		}

		/// <summary>
		/// The card of the record (v_K_A_S_T_R_A: found; not found, its fields are emptied), the
		/// rates of its KRST in the year without and with the card's DSP, and the record's MPK share
		/// (0 without a DefKontMPK row).
		/// </summary>
		private void LoadLinks()
		{
			DataSource29tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink29.PrepareRok(parent.PAR_Rok_AMOR.Rok));
			DataSource29tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink29.PrepareMiesiac(parent.PAR_Mc_AMOR.Miesiac));
			DataSource29tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink29.PrepareKRST(tableAMRozKosz.KRST.KRST));
			DataSource29tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink29.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
			DataSource29tableAMNKaSTra.ReinitSource();
			// Only the first matching card is used.
			v_K_A_S_T_R_A = DataSource29tableAMNKaSTra.HasRow(0);
			if (v_K_A_S_T_R_A)
			{
				DataRowView rows29 = DataSource29tableAMNKaSTra.ReadRow(0);
				tableAMNKaSTraLink29.ReadIdentity(rows29);
				tableAMNKaSTraLink29.ReadDSP(rows29);
				tableAMNKaSTraLink29.ReadSyZak(rows29);
				tableAMNKaSTraLink29.ReadSyStan(rows29);
				tableAMNKaSTraLink29.ReadAmBilBiezMM(rows29);
				tableAMNKaSTraLink29.ReadAmBilKorMM(rows29);
				tableAMNKaSTraLink29.ReadAmPodBiezMM(rows29);
				tableAMNKaSTraLink29.ReadAmPodKorMM(rows29);
				tableAMNKaSTraLink29.ReadAmNKUPMM(rows29);
				tableAMNKaSTraLink29.ReadWskWNP(rows29);
			}
			else
			{
				// Clearing the card's fields keeps the previous record's card out of this record's
				// checks.
				tableAMNKaSTraLink29.ResetIdentity();
				tableAMNKaSTraLink29.DSP = "";
				tableAMNKaSTraLink29.SyZak = 0;
				tableAMNKaSTraLink29.SyStan = 0;
				tableAMNKaSTraLink29.AmBilBiezMM = 0.00m;
				tableAMNKaSTraLink29.AmBilKorMM = 0.00m;
				tableAMNKaSTraLink29.AmPodBiezMM = 0.00m;
				tableAMNKaSTraLink29.AmPodKorMM = 0.00m;
				tableAMNKaSTraLink29.AmNKUPMM = 0.00m;
				tableAMNKaSTraLink29.WskWNP = false;
			}
			DataSource47tableStAmor.AddQuery("RokMin", tableStAmorLink47.PrepareRok(parent.PAR_Rok_S.Rok));
			DataSource47tableStAmor.AddQuery("KRSTMin", tableStAmorLink47.PrepareKRST(tableAMRozKosz.KRST.KRST));
			DataSource47tableStAmor.ReinitSource();
			v_STAWKI_bez_DSP = DataSource47tableStAmor.HasRow(0);
			DataSource53tableStAmor.AddQuery("RokMin", tableStAmorLink53.PrepareRok(parent.PAR_Rok_S.Rok));
			DataSource53tableStAmor.AddQuery("KRSTMin", tableStAmorLink53.PrepareKRST(tableAMRozKosz.KRST.KRST));
			// This query uses the card's DSP, so the card must be loaded before it.
			DataSource53tableStAmor.AddQuery("DSPMin", tableStAmorLink53.PrepareDSP(tableAMNKaSTraLink29.DSP));
			DataSource53tableStAmor.ReinitSource();
			v_STAWKI_z_DSP = DataSource53tableStAmor.HasRow(0);
			// The share lookup uses the record's own year, month and NrKol, which selects the MPK
			// row of this record.
			DataSource64tableDefKontMPK.AddQuery("RokMin", tableDefKontMPKLink64.PrepareRok(tableAMRozKosz.Rok.Rok));
			DataSource64tableDefKontMPK.AddQuery("MiesMin", tableDefKontMPKLink64.PrepareMies(tableAMRozKosz.Miesiac.Miesiac));
			DataSource64tableDefKontMPK.AddQuery("KRSTMin", tableDefKontMPKLink64.PrepareKRST(tableAMRozKosz.KRST.KRST));
			DataSource64tableDefKontMPK.AddQuery("NrInwMin", tableDefKontMPKLink64.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
			DataSource64tableDefKontMPK.AddQuery("NrKolMin", tableDefKontMPKLink64.PrepareNrKol(tableAMRozKosz.NrKol.Numer));
			DataSource64tableDefKontMPK.ReinitSource();
			if (DataSource64tableDefKontMPK.HasRow(0))
			{
				DataRowView rows64 = DataSource64tableDefKontMPK.ReadRow(0);
				tableDefKontMPKLink64.ReadIdentity(rows64);
				tableDefKontMPKLink64.ReadUdzialProcent(rows64);
			}
			else
			{
				tableDefKontMPKLink64.ResetIdentity();
				tableDefKontMPKLink64.UdzialProcent = 0.000m;
			}
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys stay disabled while the record and its links load.
			executionControl.DisableKeys = true;
			bool found = DataSourcetableAMRozKosz.HasRow(RowNumber);
			if (found)
			{
				DataRowView rows = DataSourcetableAMRozKosz.ReadRow(RowNumber);
				tableAMRozKosz.ReadIdentity(rows);
				tableAMRozKosz.ReadRok(rows);
				tableAMRozKosz.ReadMiesiac(rows);
				tableAMRozKosz.ReadKRST(rows);
				tableAMRozKosz.ReadNrInw(rows);
				tableAMRozKosz.ReadNrKol(rows);
				tableAMRozKosz.ReadSyZak(rows);
				tableAMRozKosz.ReadSyStan(rows);
				tableAMRozKosz.ReadAmBil(rows);
				tableAMRozKosz.ReadAmPod(rows);
				tableAMRozKosz.ReadAmNKUP(rows);
				tableAMRozKosz.ReadLiczFK(rows);
				LoadLinks();
				// CurrentDataRow changes only when a record was read.
				executionControl.CurrentDataRow = RowNumber;
			}
			tableAMRozKosz.ResetDirty();
			executionControl.DisableKeys = false;
			// Returns false past the last row, which ends Run's loop.
			return found;
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			// The control stays on the form stack for the whole run and is removed after
			// Terminate.
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// RowInitialize runs after RowLoadData has loaded the record and its links.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				executionControl.ApplicationEvents();
			}
			// Dokumenty runs once, after every record has been checked.
			TaskDokumenty = Dokumenty.Provide(this);
			TaskDokumenty.Run();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			if (TaskDokumenty != null) TaskDokumenty.Terminate();
			if (TaskLink_Create != null) TaskLink_Create.Terminate();
		}

		public virtual void CloseForm()
		{
			if (TaskDokumenty != null) TaskDokumenty.CloseForm();
			if (TaskLink_Create != null) TaskLink_Create.CloseForm();
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
