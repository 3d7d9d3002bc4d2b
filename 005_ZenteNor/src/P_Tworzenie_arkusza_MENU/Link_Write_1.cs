/*
 * Writes one inventory-sheet position to TableDalrafenInw for the asset currently selected in the
 * parent Filtr_Arkusz. Run registers an ExecutionControl on FormStack, and InitDatabase binds the
 * columns, key filter and sort order. The row loop then calls RowLoadData, which runs
 * DataInitialize. DataInitialize reads the record matching the year, month, SyPoSpis, sheet number
 * and position taken from the parent chain, or fills defaults when no record matches.
 * RowInitialize then overwrites the asset columns from the parent's tables, and Write stores the
 * record. At most one row is processed, because RowLoadData returns false once a row number has
 * been recorded.
 */
namespace ZenteNor.P_Tworzenie_arkusza_MENU
{
	using System.Data;
	using System.Windows.Forms;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using KMPRuntime;
	using KMPRuntime.Database;
	using KMPRuntime.Attribute;
	using ZenteNor.AllPrograms;
	using RalsaDex;
	
	/** Metoda zapisuje pozycję środka trwałego w arkuszu inwentaryzacji. */
	public class Link_Write_1
	{
		/// <summary>
		/// Created anew on each Run and kept on FormStack only for that run; RowLoadData reads and
		/// updates its CurrentDataRow and DisableKeys.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Filled by RegisterFields with every TableDalrafenInw column.
		/// </summary>
		public FieldStack reflect;
		
		/** Referencja do programu nadrzêdnego */
		[ParentProgram(false, true)]
		public Filtr_Arkusz parent;
		
		/** Source of data for the database table TableDalrafenInw */
		private DataEngine DataSource0tableDalrafenInw;
		
		/** Data access modes for the database table TableDalrafenInw */
		public TableDalrafenInw tableDalrafenInwLink0 = new TableDalrafenInw();
		
		public Link_Write_1()
		{
			RegisterFields();
		}
		
		public Link_Write_1(Filtr_Arkusz parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		/// <summary>
		/// Registers the same 30 columns, in the same order, that InitDatabase lists in SetFields
		/// and DataInitialize reads, so a new column has to be added in all three places.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableDalrafenInwLink0.RegisterRok(reflect);
			tableDalrafenInwLink0.RegisterMies(reflect);
			tableDalrafenInwLink0.RegisterSyPoSpis(reflect);
			tableDalrafenInwLink0.RegisterNrDalrafen(reflect);
			tableDalrafenInwLink0.RegisterLpDalrafen(reflect);
			tableDalrafenInwLink0.RegisterKRST(reflect);
			tableDalrafenInwLink0.RegisterDSP(reflect);
			tableDalrafenInwLink0.RegisterNrInw(reflect);
			tableDalrafenInwLink0.RegisterSyZak(reflect);
			tableDalrafenInwLink0.RegisterSyStan(reflect);
			tableDalrafenInwLink0.RegisterSyMod(reflect);
			tableDalrafenInwLink0.RegisterSyRoInw(reflect);
			tableDalrafenInwLink0.RegisterNazwa(reflect);
			tableDalrafenInwLink0.RegisterIloKs(reflect);
			tableDalrafenInwLink0.RegisterIloSp(reflect);
			tableDalrafenInwLink0.RegisterWarKs(reflect);
			tableDalrafenInwLink0.RegisterWarSp(reflect);
			tableDalrafenInwLink0.RegisterIloCzSklKs(reflect);
			tableDalrafenInwLink0.RegisterIloCzSklSp(reflect);
			tableDalrafenInwLink0.RegisterRokProd(reflect);
			tableDalrafenInwLink0.RegisterNrFabr(reflect);
			tableDalrafenInwLink0.RegisterIloRoznica(reflect);
			tableDalrafenInwLink0.RegisterWarRoznica(reflect);
			tableDalrafenInwLink0.RegisterUwagiKom1(reflect);
			tableDalrafenInwLink0.RegisterUwagiKom2(reflect);
			tableDalrafenInwLink0.RegisterPrzeTran(reflect);
			tableDalrafenInwLink0.RegisterKom1(reflect);
			tableDalrafenInwLink0.RegisterRokS(reflect);
			tableDalrafenInwLink0.RegisterGrpNr(reflect);
			tableDalrafenInwLink0.RegisterNrDok(reflect);
		}
		
		/// <summary>
		/// Called by RowLoadData right after DataInitialize, so values read or defaulted there
		/// start out clean before RowInitialize changes them.
		/// </summary>
		private void ResetDirty()
		{
			tableDalrafenInwLink0.ResetDirty();
		}
		
		public static Link_Write_1 Provide(Filtr_Arkusz parentControl)
		{
			return new Link_Write_1(parentControl);
		}
		
		/// <summary>
		/// Overwrites only the asset columns of the loaded or defaulted record. The five key
		/// columns and UwagiKom1, UwagiKom2, PrzeTran, Kom1, RokS, GrpNr and NrDok keep what
		/// DataInitialize set, so an existing record keeps those values. Book and counted quantity
		/// both start at 1 and both values at WPBrutto; for example, WPBrutto 1500.00 gives WarKs
		/// 1500.00, WarSp 1500.00, IloRoznica 0 and WarRoznica 0.
		/// </summary>
		private void RowInitialize()
		{
			tableDalrafenInwLink0.KRST.KRST = parent.tableKastra_KOP.KRST;
			tableDalrafenInwLink0.DSP.DSP = parent.tableAMNKaSTraLink11.DSP;
			tableDalrafenInwLink0.NrInw.S_Indeks = parent.tableKastra_KOP.NrInw;
			tableDalrafenInwLink0.SyZak.SY_zakladu_Z = parent.tableKastra_KOP.SyZak.SY_zakladu_Z;
			tableDalrafenInwLink0.SyStan.Konto_anal_ = parent.tableKastra_KOP.SyStan.Konto_anal_;
			tableDalrafenInwLink0.SyMod.Konto_anal_ = parent.tableKastra_KOP.SyMod.Konto_anal_;
			tableDalrafenInwLink0.SyRoInw.SySlownik = parent.parent.parent.v0_RodzInw.SySlownik;
			tableDalrafenInwLink0.Nazwa.NZ_asortymentu = parent.tableAMNKaSTraLink11.Nazwa;
			tableDalrafenInwLink0.IloKs = 1;
			tableDalrafenInwLink0.IloSp = 1;
			// The four checks of vJestInwMobilna below test the same flag. When it is set, the
			// counted side is zeroed and the differences take the full book amount: IloKs 1, IloSp
			// 0, IloRoznica 1.
			if (parent.parent.parent.vJestInwMobilna.Tak_Nie_P)
			{
				tableDalrafenInwLink0.IloSp = 0;
			}
			tableDalrafenInwLink0.WarKs.S_Kwota = parent.tableAMNKaSTraLink11.WPBrutto;
			tableDalrafenInwLink0.WarSp.S_Kwota = parent.tableAMNKaSTraLink11.WPBrutto;
			tableDalrafenInwLink0.IloRoznica = 0;
			tableDalrafenInwLink0.WarRoznica.S_Kwota = 0;
			if (parent.parent.parent.vJestInwMobilna.Tak_Nie_P)
			{
				tableDalrafenInwLink0.WarSp.S_Kwota = 0;
			}
			if (parent.parent.parent.vJestInwMobilna.Tak_Nie_P)
			{
				tableDalrafenInwLink0.IloRoznica = 1;
			}
			// The value difference is book minus counted too, as the result list keeps it. Example:
			// WarKs 1500.00 and WarSp 0 give WarRoznica 1500.00.
			if (parent.parent.parent.vJestInwMobilna.Tak_Nie_P)
			{
				tableDalrafenInwLink0.WarRoznica.S_Kwota = tableDalrafenInwLink0.WarKs.S_Kwota;
			}
			// IloCzSkl and RokProd go through an explicit int cast to fit NrCzSkl and Rok.
			tableDalrafenInwLink0.IloCzSklKs.NrCzSkl = ((int) (parent.tableAMNKaSTraLink11.IloCzSkl));
			tableDalrafenInwLink0.IloCzSklSp.NrCzSkl = ((int) (parent.tableAMNKaSTraLink11.IloCzSkl));
			tableDalrafenInwLink0.RokProd.Rok = ((int) (parent.tableAMNKaSTraLink11.RokProd));
			tableDalrafenInwLink0.NrFabr.NrFabr = parent.tableAMNKaSTraLink11.NrFabr;
		}
		
		/// <summary>
		/// Must run before DataInitialize. It declares the columns, creates the table access,
		/// filters on the five key columns through the Min parameters and orders by key 1, and only
		/// then takes the data source.
		/// </summary>
		private void InitDatabase()
		{
			tableDalrafenInwLink0.SetFields("Rok,Mies,SyPoSpis,NrDalrafen,LpDalrafen,KRST,DSP,NrInw,SyZak,SyStan,SyMod,SyRoInw,Nazwa,IloKs,IloSp,WarKs,WarSp,IloCzSklKs,IloCzSklSp,RokProd,NrFabr,IloRoznica,WarRoznica,UwagiKom1,UwagiKom2,PrzeTran,Kom1,RokS,GrpNr,NrDok");
			tableDalrafenInwLink0.CreateTable();
			// DataInitialize uses only the first record this filter returns.
			tableDalrafenInwLink0.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (SyPoSpis = @SyPoSpisMin) AND (NrDalrafen = @NrDalrafenMin) AND (LpDalrafen = @LpDalrafenMin)");
			tableDalrafenInwLink0.SetOrder(tableDalrafenInwLink0.GetKey(1, true));
			DataSource0tableDalrafenInw = tableDalrafenInwLink0.GetSource();
		}
		
		/** Metoda wyci¹gania rekordów bazy. */
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// RowLoadData both loads each row and decides when the loop ends; the counter only
			// numbers the passes.
			for (int RowNumber = 0;RowLoadData(RowNumber);RowNumber++)
			{
				RowInitialize();
				// Each of the four mode checks calls Write, so the record is written whatever mode
				// is active, and once for each mode flag that is true.
				if (executionControl.IsCreateMode)
				{
					tableDalrafenInwLink0.Write();
				}
				if (executionControl.IsUpdateMode)
				{
					tableDalrafenInwLink0.Write();
				}
				if (executionControl.IsSelectMode)
				{
					tableDalrafenInwLink0.Write();
				}
				if (executionControl.IsDeleteMode)
				{
					tableDalrafenInwLink0.Write();
				}
				executionControl.ApplicationEvents();
			}
			// Terminate does nothing here; the control leaves FormStack only after it.
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		public virtual void Terminate()
		{
		}
		
		public virtual void CloseForm()
		{
		}
		
		/* 	returns false if end of data 
		close the previous form if RowNumber==-1 */
		public virtual bool RowLoadData(int RowNumber)
		{
			// DisableKeys stays true while loading and is cleared again on every return path.
			executionControl.DisableKeys = true;
			bool status;
			// NoData is fixed at true, so any call made after CurrentDataRow holds a row number
			// returns false. If the first call finds CurrentDataRow at -1, it loads row 0 and sets
			// CurrentDataRow to 0, and the next call ends the loop.
			bool NoData = true;
			if (executionControl.CurrentDataRow != -1)
			{
				if (NoData)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			// DataInitialize returns true in every case, so this call always leads to the true
			// branch.
			status = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (status)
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
		/// RowNumber is not used. Each call rebinds the ten query parameters from the parent chain,
		/// requeries, and looks only at row 0 of the result.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			// The identity is cleared before the query and is read back only when a matching
			// record exists.
			tableDalrafenInwLink0.ResetIdentity();
			if (DataSource0tableDalrafenInw != null)
			{
				DataSource0tableDalrafenInw.AddQuery("RokMin", tableDalrafenInwLink0.PrepareRok(parent.parent.parent.v0_Rok.Rok));
				DataSource0tableDalrafenInw.AddQuery("RokMax", tableDalrafenInwLink0.PrepareRok(parent.parent.parent.v0_Rok.Rok));
				DataSource0tableDalrafenInw.AddQuery("MiesMin", tableDalrafenInwLink0.PrepareMies(parent.parent.parent.v0_Mc.Miesiac));
				DataSource0tableDalrafenInw.AddQuery("MiesMax", tableDalrafenInwLink0.PrepareMies(parent.parent.parent.v0_Mc.Miesiac));
				DataSource0tableDalrafenInw.AddQuery("SyPoSpisMin", tableDalrafenInwLink0.PrepareSyPoSpis(parent.parent.parent.v0_SyPolSpis.SySlownik));
				DataSource0tableDalrafenInw.AddQuery("SyPoSpisMax", tableDalrafenInwLink0.PrepareSyPoSpis(parent.parent.parent.v0_SyPolSpis.SySlownik));
				DataSource0tableDalrafenInw.AddQuery("NrDalrafenMin", tableDalrafenInwLink0.PrepareNrDalrafen(parent.parent.v_nr_akrusza));
				DataSource0tableDalrafenInw.AddQuery("NrDalrafenMax", tableDalrafenInwLink0.PrepareNrDalrafen(parent.parent.v_nr_akrusza));
				DataSource0tableDalrafenInw.AddQuery("LpDalrafenMin", tableDalrafenInwLink0.PrepareLpDalrafen(parent.parent.v_lp_arkusza));
				DataSource0tableDalrafenInw.AddQuery("LpDalrafenMax", tableDalrafenInwLink0.PrepareLpDalrafen(parent.parent.v_lp_arkusza));
				DataSource0tableDalrafenInw.ReinitSource();
			}
			if (DataSource0tableDalrafenInw != null)
			{
				// When a record exists, every column is read from it, so RowInitialize starts from
				// the stored values.
				if (DataSource0tableDalrafenInw.HasRow(0))
				{
					DataRowView selectResult = DataSource0tableDalrafenInw.ReadRow(0);
					tableDalrafenInwLink0.ReadIdentity(selectResult);
					tableDalrafenInwLink0.ReadRok(selectResult);
					tableDalrafenInwLink0.ReadMies(selectResult);
					tableDalrafenInwLink0.ReadSyPoSpis(selectResult);
					tableDalrafenInwLink0.ReadNrDalrafen(selectResult);
					tableDalrafenInwLink0.ReadLpDalrafen(selectResult);
					tableDalrafenInwLink0.ReadKRST(selectResult);
					tableDalrafenInwLink0.ReadDSP(selectResult);
					tableDalrafenInwLink0.ReadNrInw(selectResult);
					tableDalrafenInwLink0.ReadSyZak(selectResult);
					tableDalrafenInwLink0.ReadSyStan(selectResult);
					tableDalrafenInwLink0.ReadSyMod(selectResult);
					tableDalrafenInwLink0.ReadSyRoInw(selectResult);
					tableDalrafenInwLink0.ReadNazwa(selectResult);
					tableDalrafenInwLink0.ReadIloKs(selectResult);
					tableDalrafenInwLink0.ReadIloSp(selectResult);
					tableDalrafenInwLink0.ReadWarKs(selectResult);
					tableDalrafenInwLink0.ReadWarSp(selectResult);
					tableDalrafenInwLink0.ReadIloCzSklKs(selectResult);
					tableDalrafenInwLink0.ReadIloCzSklSp(selectResult);
					tableDalrafenInwLink0.ReadRokProd(selectResult);
					tableDalrafenInwLink0.ReadNrFabr(selectResult);
					tableDalrafenInwLink0.ReadIloRoznica(selectResult);
					tableDalrafenInwLink0.ReadWarRoznica(selectResult);
					tableDalrafenInwLink0.ReadUwagiKom1(selectResult);
					tableDalrafenInwLink0.ReadUwagiKom2(selectResult);
					tableDalrafenInwLink0.ReadPrzeTran(selectResult);
					tableDalrafenInwLink0.ReadKom1(selectResult);
					tableDalrafenInwLink0.ReadRokS(selectResult);
					tableDalrafenInwLink0.ReadGrpNr(selectResult);
					tableDalrafenInwLink0.ReadNrDok(selectResult);
				}
				else
				{
					tableDalrafenInwLink0.ResetIdentity();
					tableDalrafenInwLink0.Rok.Rok = parent.parent.parent.v0_Rok.Rok;
					tableDalrafenInwLink0.Mies.Miesiac = parent.parent.parent.v0_Mc.Miesiac;
					tableDalrafenInwLink0.SyPoSpis.SySlownik = parent.parent.parent.v0_SyPolSpis.SySlownik;
					tableDalrafenInwLink0.NrDalrafen = parent.parent.v_nr_akrusza;
					tableDalrafenInwLink0.LpDalrafen = parent.parent.v_lp_arkusza;
					tableDalrafenInwLink0.KRST.KRST = 0;
					tableDalrafenInwLink0.DSP.DSP = "";
					tableDalrafenInwLink0.NrInw.S_Indeks = "";
					tableDalrafenInwLink0.SyZak.SY_zakladu_Z = 0;
					tableDalrafenInwLink0.SyStan.Konto_anal_ = 0;
					tableDalrafenInwLink0.SyMod.Konto_anal_ = 0;
					tableDalrafenInwLink0.SyRoInw.SySlownik = "";
					tableDalrafenInwLink0.Nazwa.NZ_asortymentu = "";
					tableDalrafenInwLink0.IloKs = 0;
					tableDalrafenInwLink0.IloSp = 0;
					tableDalrafenInwLink0.WarKs.S_Kwota = 0;
					tableDalrafenInwLink0.WarSp.S_Kwota = 0;
					tableDalrafenInwLink0.IloCzSklKs.NrCzSkl = 0;
					tableDalrafenInwLink0.IloCzSklSp.NrCzSkl = 0;
					tableDalrafenInwLink0.RokProd.Rok = 0;
					tableDalrafenInwLink0.NrFabr.NrFabr = "";
					tableDalrafenInwLink0.IloRoznica = 0;
					tableDalrafenInwLink0.WarRoznica.S_Kwota = 0;
					tableDalrafenInwLink0.UwagiKom1.S_Opis = "";
					tableDalrafenInwLink0.UwagiKom2.S_Opis = "";
					tableDalrafenInwLink0.PrzeTran.Tak_Nie_P = false;
					tableDalrafenInwLink0.Kom1.S_Opis = "";
					tableDalrafenInwLink0.RokS.Rok = 0;
					tableDalrafenInwLink0.GrpNr = "";
					tableDalrafenInwLink0.NrDok.NR_dokumentu = 0;
				}
			}
			// True even when the data source is null or no row matched.
			return true;
		}
		
		/// <summary>
		/// Returns false without reading any keys.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
