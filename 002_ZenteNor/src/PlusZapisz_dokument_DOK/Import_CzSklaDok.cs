/*
 * Copies the component rows of one document, selected by the parent's year, group and
 * document-number parameters, into a second table with the same column layout, while reading a
 * linked operation row for the same document. Run drives the work. It resets the parent's counter,
 * builds three data sources in InitDatabase, then loops RowLoadData, RowInitialize, RowFinalize
 * and mode-dependent writes until no row loads. DataInitialize fills all three table buffers with
 * the NrCzSkl update handler detached. RowFinalize runs a Przepisz_22 subtask, then copies period
 * and operation fields into the target buffer before it is written.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ZenteNor;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.PlusZapisz_dokument_DOK
{
	public class Import_CzSklaDok
	{
		/// <summary>
		/// Replaced with a new instance on every Run. Its create, update, select and delete flags
		/// choose the table operations for each row, and RowLoadData sets its CurrentDataRow and
		/// DisableKeys.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Built in RegisterFields, which both constructors call. Every column of the three table
		/// buffers is registered on it.
		/// </summary>
		public FieldStack reflect;

		/// <summary>
		/// Supplies the selection parameters PAR_Rok_S, PAR_GrNum and PAR_Nr, the PAR_Przychod
		/// flag, and the PAR_Rok_Wpr and PAR_M_c_Wpr values, and holds the v_ile_cz_skl counter.
		/// Run needs it set, because TaskInitialize writes to it before anything else.
		/// </summary>
		[ParentProgram(false, true)]
		public PlusZapisz_dokument_DOK parent;

		/// <summary>
		/// The rows iterated by row number. It is filtered by year and document number, and by
		/// group unless the group option disables that test.
		/// </summary>
		public DataEngine DataSourcetableCzSklaDok_KOP;
		/// <summary>
		/// Re-queried for every loaded row with keys taken only from the parent's parameters, so
		/// each iteration asks for the same operation row. Only its first row is read.
		/// </summary>
		private DataEngine DataSource27tableDokOper_KOP;
		/// <summary>
		/// Re-queried for every loaded row and again whenever the NrCzSkl update handler fires.
		/// Only its first row is read.
		/// </summary>
		private DataEngine DataSource40tableCzSklaDok;

		/// <summary>
		/// Buffer for the current row of DataSourcetableCzSklaDok_KOP. Its NrCzSkl field raises
		/// eventUpdate_NrCzSkl, which RegisterUpdateHandlers connects to the target reload.
		/// </summary>
		public RalsaDex.TableCzSklaDok_KOP tableCzSklaDok_KOP = new RalsaDex.TableCzSklaDok_KOP();
		/// <summary>
		/// Buffer for the linked operation row. When no row matches, it holds zeros and empty
		/// strings, and RowFinalize then copies those blanks into the target.
		/// </summary>
		public RalsaDex.TableDokOper_KOP tableDokOper_KOPLink27 = new RalsaDex.TableDokOper_KOP();
		/// <summary>
		/// Target buffer, written once per row in every mode handled by Run.
		/// </summary>
		public RalsaDex.TableCzSklaDok tableCzSklaDokLink40 = new RalsaDex.TableCzSklaDok();

		/// <summary>
		/// Created with this instance at the start of Run and set back to null after the loop and
		/// Terminate.
		/// </summary>
		private Report_Import_CzSklaDok_Import_CzSklaDok textDataImport_CzSklaDok_Import_CzSklaDok;
		/// <summary>
		/// Replaced by a new instance on each row in RowFinalize. Terminate, CloseForm and
		/// ProcessKeys reach only the most recent one, and only when it is not null.
		/// </summary>
		public Przepisz_22 TaskPrzepisz_22;

		/// <summary>
		/// Leaves parent null, so this instance cannot be run until parent is assigned.
		/// </summary>
		public Import_CzSklaDok()
		{
			RegisterFields();
		}

		/// <summary>
		/// Used by Provide. It stores the parent before registering fields.
		/// </summary>
		public Import_CzSklaDok(PlusZapisz_dokument_DOK parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		/// <summary>
		/// Attached to the source buffer's NrCzSkl update event, so a later change of that key
		/// reloads the matching target row.
		/// </summary>
		private void Update_NrCzSklTableCzSklaDok_KOP(object sender, EventArgs e)
		{
			LoadTableRow40tableCzSklaDok();
		}

		/// <summary>
		/// Looks up the target row for the current key and loads it into tableCzSklaDokLink40, or
		/// prepares a blank record carrying that key. The same steps appear inline in
		/// DataInitialize, so a change here should be mirrored there.
		/// </summary>
		private void LoadTableRow40tableCzSklaDok()
		{
			// load from file NEW, RokS=_Rok_S[Rok_S] GrNum=_GrNum NrDok=_Nr[NR_dokumentu] NrCzSkl=<ile_cz_skl+> [KEY]
			if(DataSource40tableCzSklaDok != null)
			{
				// Each key gets the same value for Min and Max. The WHERE filter set in
				// InitDatabase only names the Min parameters, so the lookup is an exact match on
				// all four key columns.
				DataSource40tableCzSklaDok.AddQuery("RokSMin", tableCzSklaDokLink40.PrepareRokS(parent.PAR_Rok_S.Rok));
				DataSource40tableCzSklaDok.AddQuery("RokSMax", tableCzSklaDokLink40.PrepareRokS(parent.PAR_Rok_S.Rok));
				DataSource40tableCzSklaDok.AddQuery("GrNumMin", tableCzSklaDokLink40.PrepareGrNum(parent.PAR_GrNum));
				DataSource40tableCzSklaDok.AddQuery("GrNumMax", tableCzSklaDokLink40.PrepareGrNum(parent.PAR_GrNum));
				DataSource40tableCzSklaDok.AddQuery("NrDokMin", tableCzSklaDokLink40.PrepareNrDok(parent.PAR_Nr.NR_dokumentu));
				DataSource40tableCzSklaDok.AddQuery("NrDokMax", tableCzSklaDokLink40.PrepareNrDok(parent.PAR_Nr.NR_dokumentu));
				// The part key depends on PAR_Przychod. When it is true, the key is
				// Runtime.IterCount(this, 0) plus one. When it is false, the key is the source
				// row's own NrCzSkl. For example, with PAR_Przychod false and a source row whose
				// NrCzSkl is 3, the query asks for target part 3.
				DataSource40tableCzSklaDok.AddQuery("NrCzSklMin", tableCzSklaDokLink40.PrepareNrCzSkl(parent.PAR_Przychod ? Runtime.IterCount(this, 0) + 1: tableCzSklaDok_KOP.NrCzSkl.NrCzSkl));
				DataSource40tableCzSklaDok.AddQuery("NrCzSklMax", tableCzSklaDokLink40.PrepareNrCzSkl(parent.PAR_Przychod ? Runtime.IterCount(this, 0) + 1: tableCzSklaDok_KOP.NrCzSkl.NrCzSkl));
				// Applies the new parameters before HasRow(0) is checked. Without it, the previous
				// key's result would be tested.
				DataSource40tableCzSklaDok.ReinitSource();
			}

			if(DataSource40tableCzSklaDok != null)
			{
				// Only the first matching row is used. An exact four-column key is expected to
				// yield at most one.
				if(DataSource40tableCzSklaDok.HasRow(0))
				{
					DataRowView row = DataSource40tableCzSklaDok.ReadRow(0);
					tableCzSklaDokLink40.ReadIdentity(row);
					tableCzSklaDokLink40.ReadRokS(row);
					tableCzSklaDokLink40.ReadGrNum(row);
					tableCzSklaDokLink40.ReadNrDok(row);
					tableCzSklaDokLink40.ReadNrCzSkl(row);
					tableCzSklaDokLink40.ReadRok(row);
					tableCzSklaDokLink40.ReadMiesiac(row);
					tableCzSklaDokLink40.ReadKRST(row);
					tableCzSklaDokLink40.ReadDSP(row);
					tableCzSklaDokLink40.ReadNrInw(row);
					tableCzSklaDokLink40.ReadSyDok(row);
					tableCzSklaDokLink40.ReadNazwa(row);
					tableCzSklaDokLink40.ReadIlo(row);
					tableCzSklaDokLink40.ReadCena(row);
					tableCzSklaDokLink40.ReadWPBrutto(row);
					tableCzSklaDokLink40.ReadUmNarast(row);
					tableCzSklaDokLink40.ReadSDostaw(row);
					tableCzSklaDokLink40.ReadWskRozchCalk(row);
					tableCzSklaDokLink40.ReadDzZakup(row);
					tableCzSklaDokLink40.ReadDzPrzych(row);
					tableCzSklaDokLink40.ReadDzRozch(row);
					tableCzSklaDokLink40.ReadDzEkspl(row);
					tableCzSklaDokLink40.ReadRokProd(row);
					tableCzSklaDokLink40.ReadMcProd(row);
					tableCzSklaDokLink40.ReadNrFabr(row);
					tableCzSklaDokLink40.ReadOpis1(row);
					tableCzSklaDokLink40.ReadOpis2(row);

				}
				else
				{
					// No target row matches. The buffer gets the searched key, and every other
					// field is set to zero, empty, false or Dates.InitialDate.
					tableCzSklaDokLink40.ResetIdentity();
					tableCzSklaDokLink40.RokS.Rok = parent.PAR_Rok_S.Rok;
					tableCzSklaDokLink40.GrNum = parent.PAR_GrNum;
					tableCzSklaDokLink40.NrDok.NR_dokumentu = parent.PAR_Nr.NR_dokumentu;
					// Uses the same expression as the query, so the blank record's key equals the
					// key that was searched for.
					tableCzSklaDokLink40.NrCzSkl.NrCzSkl = parent.PAR_Przychod ? Runtime.IterCount(this, 0) + 1: tableCzSklaDok_KOP.NrCzSkl.NrCzSkl;
					tableCzSklaDokLink40.Rok.Rok = 0;
					tableCzSklaDokLink40.Miesiac.Miesiac = 0;
					tableCzSklaDokLink40.KRST.KRST = 0;
					tableCzSklaDokLink40.DSP.DSP = "";
					tableCzSklaDokLink40.NrInw.S_Indeks = "";
					tableCzSklaDokLink40.SyDok.SY_dokumentu_Z = "";
					tableCzSklaDokLink40.Nazwa.NZ_asortymentu = "";
					tableCzSklaDokLink40.Ilo = 0;
					tableCzSklaDokLink40.Cena.Cena = 0;
					tableCzSklaDokLink40.WPBrutto.wartosc = 0;
					tableCzSklaDokLink40.UmNarast.wartosc = 0;
					tableCzSklaDokLink40.SDostaw.Konto_anal_ = 0;
					tableCzSklaDokLink40.WskRozchCalk.Tak_Nie_P = false;
					tableCzSklaDokLink40.DzZakup = Dates.InitialDate;
					tableCzSklaDokLink40.DzPrzych = Dates.InitialDate;
					tableCzSklaDokLink40.DzRozch = Dates.InitialDate;
					tableCzSklaDokLink40.DzEkspl = Dates.InitialDate;
					tableCzSklaDokLink40.RokProd.Rok = 0;
					tableCzSklaDokLink40.McProd.Miesiac = 0;
					tableCzSklaDokLink40.NrFabr.NrFabr = "";
					tableCzSklaDokLink40.Opis1.S_Opis = "";
					tableCzSklaDokLink40.Opis2.S_Opis = "";
				}
			}
		}
		/// <summary>
		/// Paired with UnregisterUpdateHandlers. C# events accept duplicate subscriptions, so an
		/// extra call without a matching removal would make the reload run more than once per
		/// change. DataInitialize removes the handler on entry and adds it back on every return
		/// path.
		/// </summary>
		private void RegisterUpdateHandlers()
		{  
			tableCzSklaDok_KOP.NrCzSkl.eventUpdate_NrCzSkl += Update_NrCzSklTableCzSklaDok_KOP;
		}

		/// <summary>
		/// Detaches the reload handler. Removing a handler that is not attached does nothing, so
		/// repeated calls are harmless.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{  
			tableCzSklaDok_KOP.NrCzSkl.eventUpdate_NrCzSkl -= Update_NrCzSklTableCzSklaDok_KOP;
		}

		/// <summary>
		/// Creates a fresh FieldStack and registers 61 fields on it: 26 from the source buffer, 9
		/// from the operation buffer and 26 from the target buffer, in column order.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableCzSklaDok_KOP.RegisterRokS(reflect);
			tableCzSklaDok_KOP.RegisterGrNum(reflect);
			tableCzSklaDok_KOP.RegisterNrDok(reflect);
			tableCzSklaDok_KOP.RegisterNrCzSkl(reflect);
			tableCzSklaDok_KOP.RegisterRok(reflect);
			tableCzSklaDok_KOP.RegisterMiesiac(reflect);
			tableCzSklaDok_KOP.RegisterKRST(reflect);
			tableCzSklaDok_KOP.RegisterDSP(reflect);
			tableCzSklaDok_KOP.RegisterNrInw(reflect);
			tableCzSklaDok_KOP.RegisterSyDok(reflect);
			tableCzSklaDok_KOP.RegisterNazwa(reflect);
			tableCzSklaDok_KOP.RegisterIlo(reflect);
			tableCzSklaDok_KOP.RegisterCena(reflect);
			tableCzSklaDok_KOP.RegisterWPBrutto(reflect);
			tableCzSklaDok_KOP.RegisterUmNarast(reflect);
			tableCzSklaDok_KOP.RegisterSDostaw(reflect);
			tableCzSklaDok_KOP.RegisterWskRozchCalk(reflect);
			tableCzSklaDok_KOP.RegisterDzZakup(reflect);
			tableCzSklaDok_KOP.RegisterDzPrzych(reflect);
			tableCzSklaDok_KOP.RegisterDzRozch(reflect);
			tableCzSklaDok_KOP.RegisterDzEkspl(reflect);
			tableCzSklaDok_KOP.RegisterRokProd(reflect);
			tableCzSklaDok_KOP.RegisterMcProd(reflect);
			tableCzSklaDok_KOP.RegisterNrFabr(reflect);
			tableCzSklaDok_KOP.RegisterOpis1(reflect);
			tableCzSklaDok_KOP.RegisterOpis2(reflect);
			tableDokOper_KOPLink27.RegisterRokS(reflect);
			tableDokOper_KOPLink27.RegisterGrpNum(reflect);
			tableDokOper_KOPLink27.RegisterNrDumentu(reflect);
			tableDokOper_KOPLink27.RegisterSyDok(reflect);
			tableDokOper_KOPLink27.RegisterKRST(reflect);
			tableDokOper_KOPLink27.RegisterDSP(reflect);
			tableDokOper_KOPLink27.RegisterNrInw(reflect);
			tableDokOper_KOPLink27.RegisterRok(reflect);
			tableDokOper_KOPLink27.RegisterMies(reflect);
			tableCzSklaDokLink40.RegisterRokS(reflect);
			tableCzSklaDokLink40.RegisterGrNum(reflect);
			tableCzSklaDokLink40.RegisterNrDok(reflect);
			tableCzSklaDokLink40.RegisterNrCzSkl(reflect);
			tableCzSklaDokLink40.RegisterRok(reflect);
			tableCzSklaDokLink40.RegisterMiesiac(reflect);
			tableCzSklaDokLink40.RegisterKRST(reflect);
			tableCzSklaDokLink40.RegisterDSP(reflect);
			tableCzSklaDokLink40.RegisterNrInw(reflect);
			tableCzSklaDokLink40.RegisterSyDok(reflect);
			tableCzSklaDokLink40.RegisterNazwa(reflect);
			tableCzSklaDokLink40.RegisterIlo(reflect);
			tableCzSklaDokLink40.RegisterCena(reflect);
			tableCzSklaDokLink40.RegisterWPBrutto(reflect);
			tableCzSklaDokLink40.RegisterUmNarast(reflect);
			tableCzSklaDokLink40.RegisterSDostaw(reflect);
			tableCzSklaDokLink40.RegisterWskRozchCalk(reflect);
			tableCzSklaDokLink40.RegisterDzZakup(reflect);
			tableCzSklaDokLink40.RegisterDzPrzych(reflect);
			tableCzSklaDokLink40.RegisterDzRozch(reflect);
			tableCzSklaDokLink40.RegisterDzEkspl(reflect);
			tableCzSklaDokLink40.RegisterRokProd(reflect);
			tableCzSklaDokLink40.RegisterMcProd(reflect);
			tableCzSklaDokLink40.RegisterNrFabr(reflect);
			tableCzSklaDokLink40.RegisterOpis1(reflect);
			tableCzSklaDokLink40.RegisterOpis2(reflect);
		}

		/// <summary>
		/// Called by RowLoadData after every load attempt, so values just read or defaulted start
		/// out clean before the row's writes.
		/// </summary>
		private void ResetDirty()
		{
			tableCzSklaDok_KOP.ResetDirty();
			tableDokOper_KOPLink27.ResetDirty();
			tableCzSklaDokLink40.ResetDirty();
		}

		/// <summary>
		/// Factory that binds the new instance to its parent through the parent-taking constructor.
		/// </summary>
		public static Import_CzSklaDok Provide(PlusZapisz_dokument_DOK parentControl)
		{
			return new Import_CzSklaDok(parentControl);
		}

		/// <summary>
		/// Runs before InitDatabase and the row loop, so the count starts at zero on every Run.
		/// </summary>
		void TaskInitialize()
		{// ile_cz_skl
			parent.v_ile_cz_skl = 0;
		}

		/// <summary>
		/// Adds one per loaded row. After three rows load, for example, v_ile_cz_skl is 3.
		/// </summary>
		void RowInitialize()
		{
			parent.v_ile_cz_skl = parent.v_ile_cz_skl + 1;
		}

		/// <summary>
		/// The subtask runs first, so any value it leaves in the six fields below is overwritten.
		/// Rok and Miesiac come from the parent's parameters, and KRST, DSP, NrInw and SyDok come
		/// from the operation buffer loaded in DataInitialize.
		/// </summary>
		void RowFinalize()
		{
			// A new subtask is created for every row, and the field keeps only the latest one.
			TaskPrzepisz_22 = Przepisz_22.Provide(this);
			TaskPrzepisz_22.Run();
			// Rok=_Rok_Wpr
			tableCzSklaDokLink40.Rok.Rok = parent.PAR_Rok_Wpr.Rok;
			// Miesiac=_M_c_Wpr
			tableCzSklaDokLink40.Miesiac.Miesiac = parent.PAR_M_c_Wpr.Miesiac;
			// KRST=dokoper[KRST]
			tableCzSklaDokLink40.KRST.KRST = tableDokOper_KOPLink27.KRST;
			// DSP=dokoper[DSP]
			tableCzSklaDokLink40.DSP.DSP = tableDokOper_KOPLink27.DSP;
			// NrInw=dokoper[NrInw]
			tableCzSklaDokLink40.NrInw.S_Indeks = tableDokOper_KOPLink27.NrInw;
			// SyDok=dokoper[SyDok]
			tableCzSklaDokLink40.SyDok.SY_dokumentu_Z = tableDokOper_KOPLink27.SyDok.SY_dokumentu_Z;
		}

		/// <summary>
		/// Restores the current mode first, so the mode flags tested in Run and DataInitialize
		/// reflect it. Then it sets up the three sources. Only the source table is loaded here. The
		/// two linked sources receive their parameters and are loaded per row in DataInitialize.
		/// </summary>
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			// RokS,GrNum,NrDok,NrCzSkl,Rok,Miesiac,KRST,DSP,NrInw,SyDok,Nazwa,Ilo,Cena,WPBrutto,UmNarast,SDostaw,WskRozchCalk,DzZakup,DzPrzych,DzRozch,DzEkspl,RokProd,McProd,NrFabr,Opis1,Opis2
			tableCzSklaDok_KOP.SetFields("RokS,GrNum,NrDok,NrCzSkl,Rok,Miesiac,KRST,DSP,NrInw,SyDok,Nazwa,Ilo,Cena,WPBrutto,UmNarast,SDostaw,WskRozchCalk,DzZakup,DzPrzych,DzRozch,DzEkspl,RokProd,McProd,NrFabr,Opis1,Opis2");
			tableCzSklaDok_KOP.CreateTable();
			// When @GrNumMinOption equals 1, the group test is skipped and rows of any group for
			// the year and document are read. The group is passed with AddOption below, while the
			// other keys use AddQuery.
			tableCzSklaDok_KOP.SetWhereFilter("(RokS = @RokSMin) AND ((@GrNumMinOption = 1) OR ((GrNum = @GrNumMin))) AND (NrDok = @NrDokMin)");
			// A custom sort from execution control replaces the key order when IsCustomSort is
			// set.
			tableCzSklaDok_KOP.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableCzSklaDok_KOP.GetKey(4, true));
			DataSourcetableCzSklaDok_KOP = tableCzSklaDok_KOP.GetSource();

			if(DataSourcetableCzSklaDok_KOP != null)
			{
				DataSourcetableCzSklaDok_KOP.AddQuery("RokSMin", tableCzSklaDok_KOP.PrepareRokS(parent.PAR_Rok_S.Rok));
				DataSourcetableCzSklaDok_KOP.AddQuery("RokSMax", tableCzSklaDok_KOP.PrepareRokS(parent.PAR_Rok_S.Rok));
				DataSourcetableCzSklaDok_KOP.AddOption("GrNumMin", tableCzSklaDok_KOP.PrepareGrNum(parent.PAR_GrNum));
				DataSourcetableCzSklaDok_KOP.AddOption("GrNumMax", tableCzSklaDok_KOP.PrepareGrNum(parent.PAR_GrNum));
				DataSourcetableCzSklaDok_KOP.AddQuery("NrDokMin", tableCzSklaDok_KOP.PrepareNrDok(parent.PAR_Nr.NR_dokumentu));
				DataSourcetableCzSklaDok_KOP.AddQuery("NrDokMax", tableCzSklaDok_KOP.PrepareNrDok(parent.PAR_Nr.NR_dokumentu));
				// Loaded once. RowLoadData then walks it by row number, starting at 0.
				DataSourcetableCzSklaDok_KOP.InitSource();
			}
			// RokS,GrpNum,NrDumentu,SyDok,KRST,DSP,NrInw,Rok,Mies
			tableDokOper_KOPLink27.SetFields("RokS,GrpNum,NrDumentu,SyDok,KRST,DSP,NrInw,Rok,Mies");
			tableDokOper_KOPLink27.CreateTable();
			// The operation table names its group and document columns GrpNum and NrDumentu, and
			// DataInitialize feeds them parent.PAR_GrNum and parent.PAR_Nr.NR_dokumentu.
			tableDokOper_KOPLink27.SetWhereFilter("(RokS = @RokSMin) AND (GrpNum = @GrpNumMin) AND (NrDumentu = @NrDumentuMin)");
			tableDokOper_KOPLink27.SetOrder(tableDokOper_KOPLink27.GetKey(4, true));
			DataSource27tableDokOper_KOP = tableDokOper_KOPLink27.GetSource();
			
			// RokS,GrNum,NrDok,NrCzSkl,Rok,Miesiac,KRST,DSP,NrInw,SyDok,Nazwa,Ilo,Cena,WPBrutto,UmNarast,SDostaw,WskRozchCalk,DzZakup,DzPrzych,DzRozch,DzEkspl,RokProd,McProd,NrFabr,Opis1,Opis2
			tableCzSklaDokLink40.SetFields("RokS,GrNum,NrDok,NrCzSkl,Rok,Miesiac,KRST,DSP,NrInw,SyDok,Nazwa,Ilo,Cena,WPBrutto,UmNarast,SDostaw,WskRozchCalk,DzZakup,DzPrzych,DzRozch,DzEkspl,RokProd,McProd,NrFabr,Opis1,Opis2");
			tableCzSklaDokLink40.CreateTable();
			// Unlike the source filter, the group here is compared unconditionally.
			tableCzSklaDokLink40.SetWhereFilter("(RokS = @RokSMin) AND (GrNum = @GrNumMin) AND (NrDok = @NrDokMin) AND (NrCzSkl = @NrCzSklMin)");
			tableCzSklaDokLink40.SetOrder(tableCzSklaDokLink40.GetKey(4, true));
			DataSource40tableCzSklaDok = tableCzSklaDokLink40.GetSource();
		}

		/// <summary>
		/// The order matters. The handler is attached and counting is reset before InitDatabase,
		/// and each row runs RowInitialize and RowFinalize before any table operation. Execution
		/// control is pushed on FormStack for the duration of the loop and removed after Terminate.
		/// </summary>
		public virtual void Run()
		{
			this.executionControl = new ExecutionControl('M', true, true, true, true);
			RegisterUpdateHandlers();

			this.textDataImport_CzSklaDok_Import_CzSklaDok = new Report_Import_CzSklaDok_Import_CzSklaDok(this);
			FormStack.Stack.Add(this.executionControl);

			this.TaskInitialize();
			this.InitDatabase();
			// Ends at the first row number for which RowLoadData returns false.
			for (int rowNumber=0; this.RowLoadData(rowNumber); ++rowNumber)
			{
				this.RowInitialize();
				this.RowFinalize();
				// The four mode tests are independent ifs, so every flag that is true runs its
				// block. Create inserts the source row, update updates it, and delete deletes it.
				// Select only writes the target. Every block except select also updates the
				// operation row.
				if(executionControl.IsCreateMode)
				{
					this.tableCzSklaDok_KOP.Insert();
					this.tableDokOper_KOPLink27.Update();
					this.tableCzSklaDokLink40.Write();
				}
				if(executionControl.IsUpdateMode)
				{
					this.tableCzSklaDok_KOP.Update();
					this.tableDokOper_KOPLink27.Update();
					this.tableCzSklaDokLink40.Write();
				}
				if(executionControl.IsSelectMode) 
				{
					this.tableCzSklaDokLink40.Write();
				}
				if(executionControl.IsDeleteMode)
				{
					this.tableCzSklaDok_KOP.Delete();
					this.tableDokOper_KOPLink27.Update();
					this.tableCzSklaDokLink40.Write();
				}
				// Lets pending application events run between rows.
				this.executionControl.ApplicationEvents();
			}
			// Stops the last subtask and detaches the handler before execution control leaves
			// FormStack.
			Terminate();

			FormStack.Stack.Remove(this.executionControl);
			this.textDataImport_CzSklaDok_Import_CzSklaDok = null;
		}

		/// <summary>
		/// Forwards to the latest subtask if one exists, then detaches the NrCzSkl reload handler
		/// that Run attached.
		/// </summary>
		public virtual void Terminate()
		{
			if(TaskPrzepisz_22 != null) TaskPrzepisz_22.Terminate();
			UnregisterUpdateHandlers();
		}

		/// <summary>
		/// Only forwards to the latest subtask. Nothing else is closed here.
		/// </summary>
		public virtual void CloseForm()
		{
			if(this.TaskPrzepisz_22 != null)
				this.TaskPrzepisz_22.CloseForm();
		}

		/// <summary>
		/// Returns the result of DataInitialize. Keys stay disabled while the row loads and are
		/// re-enabled on both outcomes. CurrentDataRow is set to the requested number even when no
		/// row was found.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			bool result;
			this.executionControl.DisableKeys = true;
			bool dataInitialized = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			bool exitLoop = false;

			if(dataInitialized && !exitLoop)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			else
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Fills the three buffers for row RowNumber with the reload handler detached, so filling
		/// them cannot trigger Update_NrCzSklTableCzSklaDok_KOP. It returns false only outside
		/// create mode, when the source is null or has no row at that number. Both early returns
		/// re-attach the handler first.
		/// </summary>
		public virtual bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			if(executionControl.IsCreateMode == false)
			{
				// Clears identities so a failed lookup below does not leave the previous row's
				// identity in a buffer.
				tableCzSklaDok_KOP.ResetIdentity();
				tableDokOper_KOPLink27.ResetIdentity();
				tableCzSklaDokLink40.ResetIdentity();

				if(DataSourcetableCzSklaDok_KOP == null)
				{
					RegisterUpdateHandlers();
					return false;
				}
				if(!DataSourcetableCzSklaDok_KOP.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();
					return false;
				}
				// Reads all 26 columns of the source row, including NrCzSkl, which the target key
				// may use below.
				DataRowView row = DataSourcetableCzSklaDok_KOP.ReadRow(RowNumber);
				tableCzSklaDok_KOP.ReadIdentity(row);
				tableCzSklaDok_KOP.ReadRokS(row);
				tableCzSklaDok_KOP.ReadGrNum(row);
				tableCzSklaDok_KOP.ReadNrDok(row);
				tableCzSklaDok_KOP.ReadNrCzSkl(row);
				tableCzSklaDok_KOP.ReadRok(row);
				tableCzSklaDok_KOP.ReadMiesiac(row);
				tableCzSklaDok_KOP.ReadKRST(row);
				tableCzSklaDok_KOP.ReadDSP(row);
				tableCzSklaDok_KOP.ReadNrInw(row);
				tableCzSklaDok_KOP.ReadSyDok(row);
				tableCzSklaDok_KOP.ReadNazwa(row);
				tableCzSklaDok_KOP.ReadIlo(row);
				tableCzSklaDok_KOP.ReadCena(row);
				tableCzSklaDok_KOP.ReadWPBrutto(row);
				tableCzSklaDok_KOP.ReadUmNarast(row);
				tableCzSklaDok_KOP.ReadSDostaw(row);
				tableCzSklaDok_KOP.ReadWskRozchCalk(row);
				tableCzSklaDok_KOP.ReadDzZakup(row);
				tableCzSklaDok_KOP.ReadDzPrzych(row);
				tableCzSklaDok_KOP.ReadDzRozch(row);
				tableCzSklaDok_KOP.ReadDzEkspl(row);
				tableCzSklaDok_KOP.ReadRokProd(row);
				tableCzSklaDok_KOP.ReadMcProd(row);
				tableCzSklaDok_KOP.ReadNrFabr(row);
				tableCzSklaDok_KOP.ReadOpis1(row);
				tableCzSklaDok_KOP.ReadOpis2(row);
				//dokoper linked to tableCzSklaDok_KOP
				if(DataSource27tableDokOper_KOP != null)
				{
					DataSource27tableDokOper_KOP.AddQuery("RokSMin", tableDokOper_KOPLink27.PrepareRokS(parent.PAR_Rok_S.Rok));
					DataSource27tableDokOper_KOP.AddQuery("RokSMax", tableDokOper_KOPLink27.PrepareRokS(parent.PAR_Rok_S.Rok));
					DataSource27tableDokOper_KOP.AddQuery("GrpNumMin", tableDokOper_KOPLink27.PrepareGrpNum(parent.PAR_GrNum));
					DataSource27tableDokOper_KOP.AddQuery("GrpNumMax", tableDokOper_KOPLink27.PrepareGrpNum(parent.PAR_GrNum));
					DataSource27tableDokOper_KOP.AddQuery("NrDumentuMin", tableDokOper_KOPLink27.PrepareNrDumentu(parent.PAR_Nr.NR_dokumentu));
					DataSource27tableDokOper_KOP.AddQuery("NrDumentuMax", tableDokOper_KOPLink27.PrepareNrDumentu(parent.PAR_Nr.NR_dokumentu));
					DataSource27tableDokOper_KOP.ReinitSource();
				}
				if(DataSource27tableDokOper_KOP != null)
				{
					if(DataSource27tableDokOper_KOP.HasRow(0))
					{
						DataRowView row2 = DataSource27tableDokOper_KOP.ReadRow(0);
						tableDokOper_KOPLink27.ReadIdentity(row2);
						tableDokOper_KOPLink27.ReadRokS(row2);
						tableDokOper_KOPLink27.ReadGrpNum(row2);
						tableDokOper_KOPLink27.ReadNrDumentu(row2);
						tableDokOper_KOPLink27.ReadSyDok(row2);
						tableDokOper_KOPLink27.ReadKRST(row2);
						tableDokOper_KOPLink27.ReadDSP(row2);
						tableDokOper_KOPLink27.ReadNrInw(row2);
						tableDokOper_KOPLink27.ReadRok(row2);
						tableDokOper_KOPLink27.ReadMies(row2);
					}
					else
					{
						// No operation row exists, so its fields are blanked. RowFinalize then
						// copies zero and empty values into the target's KRST, DSP, NrInw and
						// SyDok.
						tableDokOper_KOPLink27.ResetIdentity();
						tableDokOper_KOPLink27.RokS.Rok = 0;
						tableDokOper_KOPLink27.GrpNum = "";
						tableDokOper_KOPLink27.NrDumentu.NR_dokumentu = 0;
						tableDokOper_KOPLink27.SyDok.SY_dokumentu_Z = "";
						tableDokOper_KOPLink27.KRST = 0;
						tableDokOper_KOPLink27.DSP = "";
						tableDokOper_KOPLink27.NrInw = "";
						tableDokOper_KOPLink27.Rok.Rok = 0;
						tableDokOper_KOPLink27.Mies.Miesiac = 0;
					}
				}
				//czskldok linked to tableCzSklaDok_KOP
				if(DataSource40tableCzSklaDok != null)
				{
					DataSource40tableCzSklaDok.AddQuery("RokSMin", tableCzSklaDokLink40.PrepareRokS(parent.PAR_Rok_S.Rok));
					DataSource40tableCzSklaDok.AddQuery("RokSMax", tableCzSklaDokLink40.PrepareRokS(parent.PAR_Rok_S.Rok));
					DataSource40tableCzSklaDok.AddQuery("GrNumMin", tableCzSklaDokLink40.PrepareGrNum(parent.PAR_GrNum));
					DataSource40tableCzSklaDok.AddQuery("GrNumMax", tableCzSklaDokLink40.PrepareGrNum(parent.PAR_GrNum));
					DataSource40tableCzSklaDok.AddQuery("NrDokMin", tableCzSklaDokLink40.PrepareNrDok(parent.PAR_Nr.NR_dokumentu));
					DataSource40tableCzSklaDok.AddQuery("NrDokMax", tableCzSklaDokLink40.PrepareNrDok(parent.PAR_Nr.NR_dokumentu));
					DataSource40tableCzSklaDok.AddQuery("NrCzSklMin", tableCzSklaDokLink40.PrepareNrCzSkl(parent.PAR_Przychod ? Runtime.IterCount(this, 0) + 1: tableCzSklaDok_KOP.NrCzSkl.NrCzSkl));
					DataSource40tableCzSklaDok.AddQuery("NrCzSklMax", tableCzSklaDokLink40.PrepareNrCzSkl(parent.PAR_Przychod ? Runtime.IterCount(this, 0) + 1: tableCzSklaDok_KOP.NrCzSkl.NrCzSkl));
					DataSource40tableCzSklaDok.ReinitSource();
				}
				if(DataSource40tableCzSklaDok != null)
				{
					if(DataSource40tableCzSklaDok.HasRow(0))
					{
						DataRowView row3 = DataSource40tableCzSklaDok.ReadRow(0);
						tableCzSklaDokLink40.ReadIdentity(row3);
						tableCzSklaDokLink40.ReadRokS(row3);
						tableCzSklaDokLink40.ReadGrNum(row3);
						tableCzSklaDokLink40.ReadNrDok(row3);
						tableCzSklaDokLink40.ReadNrCzSkl(row3);
						tableCzSklaDokLink40.ReadRok(row3);
						tableCzSklaDokLink40.ReadMiesiac(row3);
						tableCzSklaDokLink40.ReadKRST(row3);
						tableCzSklaDokLink40.ReadDSP(row3);
						tableCzSklaDokLink40.ReadNrInw(row3);
						tableCzSklaDokLink40.ReadSyDok(row3);
						tableCzSklaDokLink40.ReadNazwa(row3);
						tableCzSklaDokLink40.ReadIlo(row3);
						tableCzSklaDokLink40.ReadCena(row3);
						tableCzSklaDokLink40.ReadWPBrutto(row3);
						tableCzSklaDokLink40.ReadUmNarast(row3);
						tableCzSklaDokLink40.ReadSDostaw(row3);
						tableCzSklaDokLink40.ReadWskRozchCalk(row3);
						tableCzSklaDokLink40.ReadDzZakup(row3);
						tableCzSklaDokLink40.ReadDzPrzych(row3);
						tableCzSklaDokLink40.ReadDzRozch(row3);
						tableCzSklaDokLink40.ReadDzEkspl(row3);
						tableCzSklaDokLink40.ReadRokProd(row3);
						tableCzSklaDokLink40.ReadMcProd(row3);
						tableCzSklaDokLink40.ReadNrFabr(row3);
						tableCzSklaDokLink40.ReadOpis1(row3);
						tableCzSklaDokLink40.ReadOpis2(row3);

					}
					else
					{
						// No target row exists. The buffer gets the key with all other fields
						// blank, and Run writes it after RowFinalize fills six of them.
						tableCzSklaDokLink40.ResetIdentity();
						tableCzSklaDokLink40.RokS.Rok = parent.PAR_Rok_S.Rok;
						tableCzSklaDokLink40.GrNum = parent.PAR_GrNum;
						tableCzSklaDokLink40.NrDok.NR_dokumentu = parent.PAR_Nr.NR_dokumentu;
						tableCzSklaDokLink40.NrCzSkl.NrCzSkl = parent.PAR_Przychod ? Runtime.IterCount(this, 0) + 1: tableCzSklaDok_KOP.NrCzSkl.NrCzSkl;
						tableCzSklaDokLink40.Rok.Rok = 0;
						tableCzSklaDokLink40.Miesiac.Miesiac = 0;
						tableCzSklaDokLink40.KRST.KRST = 0;
						tableCzSklaDokLink40.DSP.DSP = "";
						tableCzSklaDokLink40.NrInw.S_Indeks = "";
						tableCzSklaDokLink40.SyDok.SY_dokumentu_Z = "";
						tableCzSklaDokLink40.Nazwa.NZ_asortymentu = "";
						tableCzSklaDokLink40.Ilo = 0;
						tableCzSklaDokLink40.Cena.Cena = 0;
						tableCzSklaDokLink40.WPBrutto.wartosc = 0;
						tableCzSklaDokLink40.UmNarast.wartosc = 0;
						tableCzSklaDokLink40.SDostaw.Konto_anal_ = 0;
						tableCzSklaDokLink40.WskRozchCalk.Tak_Nie_P = false;
						tableCzSklaDokLink40.DzZakup = Dates.InitialDate;
						tableCzSklaDokLink40.DzPrzych = Dates.InitialDate;
						tableCzSklaDokLink40.DzRozch = Dates.InitialDate;
						tableCzSklaDokLink40.DzEkspl = Dates.InitialDate;
						tableCzSklaDokLink40.RokProd.Rok = 0;
						tableCzSklaDokLink40.McProd.Miesiac = 0;
						tableCzSklaDokLink40.NrFabr.NrFabr = "";
						tableCzSklaDokLink40.Opis1.S_Opis = "";
						tableCzSklaDokLink40.Opis2.S_Opis = "";

					}
				}
			}
			else
			{
				tableCzSklaDok_KOP.ResetIdentity();
				tableDokOper_KOPLink27.ResetIdentity();
				tableCzSklaDokLink40.ResetIdentity();
				tableCzSklaDok_KOP.RokS.Rok = 0;
				tableCzSklaDok_KOP.GrNum = "";
				tableCzSklaDok_KOP.NrDok.NR_dokumentu = 0;
				tableCzSklaDok_KOP.NrCzSkl.NrCzSkl = 0;
				tableCzSklaDok_KOP.Rok.Rok = 0;
				tableCzSklaDok_KOP.Miesiac.Miesiac = 0;
				tableCzSklaDok_KOP.KRST.KRST = 0;
				tableCzSklaDok_KOP.DSP.DSP = "";
				tableCzSklaDok_KOP.NrInw.S_Indeks = "";
				tableCzSklaDok_KOP.SyDok.SY_dokumentu_Z = "";
				tableCzSklaDok_KOP.Nazwa.NZ_asortymentu = "";
				tableCzSklaDok_KOP.Ilo = 0;
				tableCzSklaDok_KOP.Cena.Cena = 0;
				tableCzSklaDok_KOP.WPBrutto.wartosc = 0;
				tableCzSklaDok_KOP.UmNarast.wartosc = 0;
				tableCzSklaDok_KOP.SDostaw.Konto_anal_ = 0;
				tableCzSklaDok_KOP.WskRozchCalk.Tak_Nie_P = false;
				tableCzSklaDok_KOP.DzZakup = Dates.InitialDate;
				tableCzSklaDok_KOP.DzPrzych = Dates.InitialDate;
				tableCzSklaDok_KOP.DzRozch = Dates.InitialDate;
				tableCzSklaDok_KOP.DzEkspl = Dates.InitialDate;
				tableCzSklaDok_KOP.RokProd.Rok = 0;
				tableCzSklaDok_KOP.McProd.Miesiac = 0;
				tableCzSklaDok_KOP.NrFabr.NrFabr = "";
				tableCzSklaDok_KOP.Opis1.S_Opis = "";
				tableCzSklaDok_KOP.Opis2.S_Opis = "";
				//dokoper linked to tableCzSklaDok_KOP
				if(DataSource27tableDokOper_KOP != null)
				{
					DataSource27tableDokOper_KOP.AddQuery("RokSMin", tableDokOper_KOPLink27.PrepareRokS(parent.PAR_Rok_S.Rok));
					DataSource27tableDokOper_KOP.AddQuery("RokSMax", tableDokOper_KOPLink27.PrepareRokS(parent.PAR_Rok_S.Rok));
					DataSource27tableDokOper_KOP.AddQuery("GrpNumMin", tableDokOper_KOPLink27.PrepareGrpNum(parent.PAR_GrNum));
					DataSource27tableDokOper_KOP.AddQuery("GrpNumMax", tableDokOper_KOPLink27.PrepareGrpNum(parent.PAR_GrNum));
					DataSource27tableDokOper_KOP.AddQuery("NrDumentuMin", tableDokOper_KOPLink27.PrepareNrDumentu(parent.PAR_Nr.NR_dokumentu));
					DataSource27tableDokOper_KOP.AddQuery("NrDumentuMax", tableDokOper_KOPLink27.PrepareNrDumentu(parent.PAR_Nr.NR_dokumentu));
					DataSource27tableDokOper_KOP.ReinitSource();
				}
				if(DataSource27tableDokOper_KOP != null)
				{
					if(DataSource27tableDokOper_KOP.HasRow(0))
					{
						DataRowView row4 = DataSource27tableDokOper_KOP.ReadRow(0);
						tableDokOper_KOPLink27.ReadIdentity(row4);
						tableDokOper_KOPLink27.ReadRokS(row4);
						tableDokOper_KOPLink27.ReadGrpNum(row4);
						tableDokOper_KOPLink27.ReadNrDumentu(row4);
						tableDokOper_KOPLink27.ReadSyDok(row4);
						tableDokOper_KOPLink27.ReadKRST(row4);
						tableDokOper_KOPLink27.ReadDSP(row4);
						tableDokOper_KOPLink27.ReadNrInw(row4);
						tableDokOper_KOPLink27.ReadRok(row4);
						tableDokOper_KOPLink27.ReadMies(row4);
					}
					else
					{
						tableDokOper_KOPLink27.ResetIdentity();
						tableDokOper_KOPLink27.RokS.Rok = 0;
						tableDokOper_KOPLink27.GrpNum = "";
						tableDokOper_KOPLink27.NrDumentu.NR_dokumentu = 0;
						tableDokOper_KOPLink27.SyDok.SY_dokumentu_Z = "";
						tableDokOper_KOPLink27.KRST = 0;
						tableDokOper_KOPLink27.DSP = "";
						tableDokOper_KOPLink27.NrInw = "";
						tableDokOper_KOPLink27.Rok.Rok = 0;
						tableDokOper_KOPLink27.Mies.Miesiac = 0;
					}
				}
				//czskldok linked to tableCzSklaDok_KOP
				if(DataSource40tableCzSklaDok != null)
				{
					DataSource40tableCzSklaDok.AddQuery("RokSMin", tableCzSklaDokLink40.PrepareRokS(parent.PAR_Rok_S.Rok));
					DataSource40tableCzSklaDok.AddQuery("RokSMax", tableCzSklaDokLink40.PrepareRokS(parent.PAR_Rok_S.Rok));
					DataSource40tableCzSklaDok.AddQuery("GrNumMin", tableCzSklaDokLink40.PrepareGrNum(parent.PAR_GrNum));
					DataSource40tableCzSklaDok.AddQuery("GrNumMax", tableCzSklaDokLink40.PrepareGrNum(parent.PAR_GrNum));
					DataSource40tableCzSklaDok.AddQuery("NrDokMin", tableCzSklaDokLink40.PrepareNrDok(parent.PAR_Nr.NR_dokumentu));
					DataSource40tableCzSklaDok.AddQuery("NrDokMax", tableCzSklaDokLink40.PrepareNrDok(parent.PAR_Nr.NR_dokumentu));
					DataSource40tableCzSklaDok.AddQuery("NrCzSklMin", tableCzSklaDokLink40.PrepareNrCzSkl(parent.PAR_Przychod ? Runtime.IterCount(this, 0) + 1: tableCzSklaDok_KOP.NrCzSkl.NrCzSkl));
					DataSource40tableCzSklaDok.AddQuery("NrCzSklMax", tableCzSklaDokLink40.PrepareNrCzSkl(parent.PAR_Przychod ? Runtime.IterCount(this, 0) + 1: tableCzSklaDok_KOP.NrCzSkl.NrCzSkl));
					DataSource40tableCzSklaDok.ReinitSource();
				}
				if(DataSource40tableCzSklaDok != null)
				{
					if(DataSource40tableCzSklaDok.HasRow(0))
					{
						DataRowView row5 = DataSource40tableCzSklaDok.ReadRow(0);
						tableCzSklaDokLink40.ReadIdentity(row5);
						tableCzSklaDokLink40.ReadRokS(row5);
						tableCzSklaDokLink40.ReadGrNum(row5);
						tableCzSklaDokLink40.ReadNrDok(row5);
						tableCzSklaDokLink40.ReadNrCzSkl(row5);
						tableCzSklaDokLink40.ReadRok(row5);
						tableCzSklaDokLink40.ReadMiesiac(row5);
						tableCzSklaDokLink40.ReadKRST(row5);
						tableCzSklaDokLink40.ReadDSP(row5);
						tableCzSklaDokLink40.ReadNrInw(row5);
						tableCzSklaDokLink40.ReadSyDok(row5);
						tableCzSklaDokLink40.ReadNazwa(row5);
						tableCzSklaDokLink40.ReadIlo(row5);
						tableCzSklaDokLink40.ReadCena(row5);
						tableCzSklaDokLink40.ReadWPBrutto(row5);
						tableCzSklaDokLink40.ReadUmNarast(row5);
						tableCzSklaDokLink40.ReadSDostaw(row5);
						tableCzSklaDokLink40.ReadWskRozchCalk(row5);
						tableCzSklaDokLink40.ReadDzZakup(row5);
						tableCzSklaDokLink40.ReadDzPrzych(row5);
						tableCzSklaDokLink40.ReadDzRozch(row5);
						tableCzSklaDokLink40.ReadDzEkspl(row5);
						tableCzSklaDokLink40.ReadRokProd(row5);
						tableCzSklaDokLink40.ReadMcProd(row5);
						tableCzSklaDokLink40.ReadNrFabr(row5);
						tableCzSklaDokLink40.ReadOpis1(row5);
						tableCzSklaDokLink40.ReadOpis2(row5);

					}
					else
					{
						tableCzSklaDokLink40.ResetIdentity();
						tableCzSklaDokLink40.RokS.Rok = parent.PAR_Rok_S.Rok;
						tableCzSklaDokLink40.GrNum = parent.PAR_GrNum;
						tableCzSklaDokLink40.NrDok.NR_dokumentu = parent.PAR_Nr.NR_dokumentu;
						tableCzSklaDokLink40.NrCzSkl.NrCzSkl = parent.PAR_Przychod ? Runtime.IterCount(this, 0) + 1: tableCzSklaDok_KOP.NrCzSkl.NrCzSkl;
						tableCzSklaDokLink40.Rok.Rok = 0;
						tableCzSklaDokLink40.Miesiac.Miesiac = 0;
						tableCzSklaDokLink40.KRST.KRST = 0;
						tableCzSklaDokLink40.DSP.DSP = "";
						tableCzSklaDokLink40.NrInw.S_Indeks = "";
						tableCzSklaDokLink40.SyDok.SY_dokumentu_Z = "";
						tableCzSklaDokLink40.Nazwa.NZ_asortymentu = "";
						tableCzSklaDokLink40.Ilo = 0;
						tableCzSklaDokLink40.Cena.Cena = 0;
						tableCzSklaDokLink40.WPBrutto.wartosc = 0;
						tableCzSklaDokLink40.UmNarast.wartosc = 0;
						tableCzSklaDokLink40.SDostaw.Konto_anal_ = 0;
						tableCzSklaDokLink40.WskRozchCalk.Tak_Nie_P = false;
						tableCzSklaDokLink40.DzZakup = Dates.InitialDate;
						tableCzSklaDokLink40.DzPrzych = Dates.InitialDate;
						tableCzSklaDokLink40.DzRozch = Dates.InitialDate;
						tableCzSklaDokLink40.DzEkspl = Dates.InitialDate;
						tableCzSklaDokLink40.RokProd.Rok = 0;
						tableCzSklaDokLink40.McProd.Miesiac = 0;
						tableCzSklaDokLink40.NrFabr.NrFabr = "";
						tableCzSklaDokLink40.Opis1.S_Opis = "";
						tableCzSklaDokLink40.Opis2.S_Opis = "";

					}
				}
			}

			// Reached after both branches. In create mode the function returns true without
			// consulting the source.
			RegisterUpdateHandlers();
			return true;
		}

		/// <summary>
		/// Passes the key flag to the latest subtask, if any, and returns false regardless of what
		/// the subtask does.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if(this.TaskPrzepisz_22 != null)
				this.TaskPrzepisz_22.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
