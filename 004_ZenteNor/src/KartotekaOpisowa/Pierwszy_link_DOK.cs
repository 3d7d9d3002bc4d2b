/*
 * Loads one TableKaOpis record matched by year, KRST and NrInw values taken from the parent
 * KartotekaOpisowa, overlays parent-supplied fields and writes it back. Run drives the sequence:
 * InitDatabase builds a filtered, ordered data source, RowLoadData and DataInitialize read the
 * first matching row or fill defaults when none matches, RowInitialize applies parent values, and
 * Write is called once for each mode flag set on executionControl. The record object
 * tableKaOpisLink0 is the state every step reads and changes. Parent must be set before Run,
 * because loading and initialising both read from it.
 */
namespace ZenteNor.KartotekaOpisowa
{
	using KMPRuntime.Attribute;
	using KMPRuntime.Database;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using RalsaDex;
	using System.Data;
	using System.Windows.Forms;
	using System.Collections;
	using KMPRuntime;
	
	public class Pierwszy_link_DOK
	{
		/// <summary>
		/// Created fresh by each Run; its CurrentDataRow gates the row loop and its mode flags
		/// decide how many writes happen.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Built in RegisterFields, which binds every record column to it.
		/// </summary>
		public FieldStack reflect;
		
		/// <summary>
		/// Supplies the key values, v0_ and PAR_ values used by DataInitialize and RowInitialize;
		/// the parameterless constructor leaves it null.
		/// </summary>
		[ParentProgram(false, true)]
		public KartotekaOpisowa parent;
		
		/// <summary>
		/// The single record buffer that is filled by reads or defaults, adjusted by RowInitialize
		/// and passed to Write.
		/// </summary>
		public TableKaOpis tableKaOpisLink0 = new TableKaOpis();
			
		/// <summary>
		/// Set by InitDatabase; while it is null, DataInitialize skips both the query and the read
		/// but still reports data found.
		/// </summary>
		private DataEngine DataSource0tableKaOpis;
		
		/// <summary>
		/// Leaves parent null, so parent has to be assigned before Run is called.
		/// </summary>
		public Pierwszy_link_DOK()
		{
			RegisterFields();
		}
		
		public Pierwszy_link_DOK(KartotekaOpisowa parentControl)
		{
			this.parent = parentControl;
			RegisterFields();
		}
		
		/// <summary>
		/// Registers the columns in the same list and order as SetFields and the Read calls in
		/// DataInitialize.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			
			tableKaOpisLink0.RegisterRokS(reflect);
			tableKaOpisLink0.RegisterKRST(reflect);
			tableKaOpisLink0.RegisterDSP(reflect);
			tableKaOpisLink0.RegisterNrInw(reflect);
			tableKaOpisLink0.RegisterNazwa(reflect);
			tableKaOpisLink0.RegisterSyZak(reflect);
			tableKaOpisLink0.RegisterSyStan(reflect);
			tableKaOpisLink0.RegisterSyMod(reflect);
			tableKaOpisLink0.RegisterOpis1(reflect);
			tableKaOpisLink0.RegisterOpis2(reflect);
			tableKaOpisLink0.RegisterOpis3(reflect);
			tableKaOpisLink0.RegisterSyDostaw(reflect);
			tableKaOpisLink0.RegisterWymiar(reflect);
			tableKaOpisLink0.RegisterKonstrukcja(reflect);
			tableKaOpisLink0.RegisterInwent(reflect);
			tableKaOpisLink0.RegisterWyposaz1(reflect);
			tableKaOpisLink0.RegisterWyposaz2(reflect);
			tableKaOpisLink0.RegisterDzInw(reflect);
			tableKaOpisLink0.RegisterDzPrzec(reflect);
			tableKaOpisLink0.RegisterWPPrzedPrzec(reflect);
			tableKaOpisLink0.RegisterUDPrzedPrzec(reflect);
			tableKaOpisLink0.RegisterDotacNKUPBO(reflect);
			tableKaOpisLink0.RegisterUlgaBO(reflect);
			tableKaOpisLink0.RegisterWarUlepszenia(reflect);
			tableKaOpisLink0.RegisterPow(reflect);
			tableKaOpisLink0.RegisterKub(reflect);
			tableKaOpisLink0.RegisterPojemnosc(reflect);
			tableKaOpisLink0.RegisterPojazd(reflect);
			tableKaOpisLink0.RegisterUbezp(reflect);
			tableKaOpisLink0.RegisterWskPrzychCa(reflect);
			tableKaOpisLink0.RegisterWskPrzychCz(reflect);
			tableKaOpisLink0.RegisterWskRozchCa(reflect);
			tableKaOpisLink0.RegisterWskRozchCz(reflect);
			tableKaOpisLink0.RegisterWskPrzeceny(reflect);
			tableKaOpisLink0.RegisterWskZmianKRST(reflect);
			tableKaOpisLink0.RegisterWskUzywania(reflect);
			tableKaOpisLink0.RegisterWskUlepszenia(reflect);
			tableKaOpisLink0.RegisterWskWNP(reflect);
			tableKaOpisLink0.RegisterRokPlanUm(reflect);
			tableKaOpisLink0.RegisterMiesPlanUm(reflect);
			tableKaOpisLink0.RegisterRokFaktUm(reflect);
			tableKaOpisLink0.RegisterMiesFaktUm(reflect);
			tableKaOpisLink0.RegisterRokProd(reflect);
			tableKaOpisLink0.RegisterMiesProd(reflect);
			tableKaOpisLink0.RegisterGrNum(reflect);
			tableKaOpisLink0.RegisterNrDok(reflect);
			tableKaOpisLink0.RegisterNotatki(reflect);
		}
		
		/// <summary>
		/// Called after every load attempt, found or not, so the freshly read or defaulted values
		/// start with cleared change markers.
		/// </summary>
		private void ResetDirty()
		{
			tableKaOpisLink0.ResetDirty();
		}
		
		public static Pierwszy_link_DOK Provide(KartotekaOpisowa parentControl)
		{
			return new Pierwszy_link_DOK(parentControl);
		}
		
		/// <summary>
		/// Runs after the load, so the parent values here replace whatever was read for SyZak,
		/// SyStan, SyMod, GrNum and NrDok; it also pushes GrNum and NrDok back into the parent's
		/// v0_ fields.
		/// </summary>
		private void RowInitialize()
		{
			this.parent.v0_GrNum = this.parent.PAR_GrNum;
			this.parent.v0_NrDok = this.parent.PAR_NrDok;
			this.tableKaOpisLink0.SyZak.SY_zakladu_Z = this.parent.PAR_SyZak;
			this.tableKaOpisLink0.SyStan.Konto_anal_ = this.parent.PAR_SyStan;
			this.tableKaOpisLink0.SyMod.Konto_anal_ = this.parent.PAR_SyMod;
			this.tableKaOpisLink0.GrNum = this.parent.PAR_GrNum;
			this.tableKaOpisLink0.NrDok.NR_dokumentu = this.parent.PAR_NrDok;
			// A description that trims to an empty string takes the parent's PAR_Nazwa; a
			// non-blank one read from the table is kept.
			if (Strings.StrEquals(Strings.STrim(this.tableKaOpisLink0.Opis1.S_Opis), ""))
			{
				this.tableKaOpisLink0.Opis1.S_Opis = this.parent.PAR_Nazwa;
			}
			if (Strings.StrEquals(Strings.STrim(this.tableKaOpisLink0.Notatki), ""))
			{
				// Example: blank notes become 239 spaces followed by ".", 240 characters in all;
				// because it ends in a non-space, trimming leaves "." and this branch does not
				// fire again.
				this.tableKaOpisLink0.Notatki = Strings.Repeat(" ", 239) + ".";
			}
		}
		
		/// <summary>
		/// SetFields must come before CreateTable, and the filter and order must be set before
		/// GetSource captures the source.
		/// </summary>
		private void InitDatabase()
		{
			tableKaOpisLink0.SetFields("RokS,KRST,DSP,NrInw,Nazwa,SyZak,SyStan,SyMod,Opis1,Opis2,Opis3,SyDostaw,Wymiar,Konstrukcja,Inwent,Wyposaz1,Wyposaz2,DzInw,DzPrzec,WPPrzedPrzec,UDPrzedPrzec,DotacNKUPBO,UlgaBO,WarUlepszenia,Pow,Kub,Pojemnosc,Pojazd,Ubezp,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskPrzeceny,WskZmianKRST,WskUzywania,WskUlepszenia,WskWNP,RokPlanUm,MiesPlanUm,RokFaktUm,MiesFaktUm,RokProd,MiesProd,GrNum,NrDok,Notatki");
			tableKaOpisLink0.CreateTable();
			// The @Min parameters are not filled here; DataInitialize adds their values before
			// each query.
			tableKaOpisLink0.SetWhereFilter("(RokS = @RokSMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			// Sorting by key 1 makes the choice of row 0 in DataInitialize follow this order when
			// several rows match.
			tableKaOpisLink0.SetOrder(tableKaOpisLink0.GetKey(1, true));
			DataSource0tableKaOpis = tableKaOpisLink0.GetSource();
		}
		
		
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			// Pushed for the whole run and removed only after Terminate returns.
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// RowLoadData stops the loop once CurrentDataRow is no longer -1, so if it starts at
			// -1 the body runs exactly once.
			for (int RowIter = 0; RowLoadData(RowIter); RowIter++)
			{
				RowInitialize();
				// Each true flag triggers its own Write, so with several flags set the same record
				// is written several times in one pass.
				if (executionControl.IsCreateMode) { tableKaOpisLink0.Write(); }
				if (executionControl.IsUpdateMode) { tableKaOpisLink0.Write(); }
				if (executionControl.IsSelectMode) { tableKaOpisLink0.Write(); }
				if (executionControl.IsDeleteMode) { tableKaOpisLink0.Write(); }
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		/// <summary>
		/// Called by Run after the row loop and before executionControl is removed; empty here, so
		/// overriding classes add their work.
		/// </summary>
		public virtual void Terminate()
		{
		}
		
		/// <summary>
		/// Empty and not called anywhere in this class.
		/// </summary>
		public virtual void CloseForm()
		{
		}
		
		/// <summary>
		/// DisableKeys is held true for the duration of the load and reset to false on every return
		/// path.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			this.executionControl.DisableKeys = true;
			bool DataFound;
			// A row is already current, so nothing is loaded and the loop in Run ends.
			if (this.executionControl.CurrentDataRow != -1) {
				this.executionControl.DisableKeys = false; return false;
			}
			DataFound = DataInitialize(RowNumber);
			// Set even when no data was found, which makes the next call return false.
			this.executionControl.CurrentDataRow = RowNumber;
			if (DataFound) { ResetDirty(); this.executionControl.DisableKeys = false; return true; }
			ResetDirty(); this.executionControl.DisableKeys = false; return false;
		}
		
		/// <summary>
		/// Always returns true: a missing row is replaced by defaults rather than reported.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			// Clears identity first, so a failed or skipped read does not keep the identity of an
			// earlier row.
			tableKaOpisLink0.ResetIdentity();
			if (DataSource0tableKaOpis != null)
			{
				// The year key comes from parent.v0_Rok, not a PAR_ value; each Min and Max pair
				// gets the same value, so the equality filter targets one key triple.
				DataSource0tableKaOpis.AddQuery("RokSMin",tableKaOpisLink0.PrepareRokS(parent.v0_Rok));
				DataSource0tableKaOpis.AddQuery("RokSMax",tableKaOpisLink0.PrepareRokS(parent.v0_Rok));
				DataSource0tableKaOpis.AddQuery("KRSTMin",tableKaOpisLink0.PrepareKRST(parent.PAR_KRST));
				DataSource0tableKaOpis.AddQuery("KRSTMax",tableKaOpisLink0.PrepareKRST(parent.PAR_KRST));
				DataSource0tableKaOpis.AddQuery("NrInwMin",tableKaOpisLink0.PrepareNrInw(parent.PAR_NrInw));
				DataSource0tableKaOpis.AddQuery("NrInwMax",tableKaOpisLink0.PrepareNrInw(parent.PAR_NrInw));
				// Reruns the query so the values just added take effect.
				DataSource0tableKaOpis.ReinitSource();
			}
			if (DataSource0tableKaOpis != null)
			{
				// Only the first row in key order is used; any further matches are ignored.
				if (DataSource0tableKaOpis.HasRow(0))
				{
					DataRowView DataSource_Row = DataSource0tableKaOpis.ReadRow(0);
					tableKaOpisLink0.ReadIdentity(DataSource_Row);
					tableKaOpisLink0.ReadRokS(DataSource_Row);
					tableKaOpisLink0.ReadKRST(DataSource_Row);
					tableKaOpisLink0.ReadDSP(DataSource_Row);
					tableKaOpisLink0.ReadNrInw(DataSource_Row);
					tableKaOpisLink0.ReadNazwa(DataSource_Row);
					tableKaOpisLink0.ReadSyZak(DataSource_Row);
					tableKaOpisLink0.ReadSyStan(DataSource_Row);
					tableKaOpisLink0.ReadSyMod(DataSource_Row);
					tableKaOpisLink0.ReadOpis1(DataSource_Row);
					tableKaOpisLink0.ReadOpis2(DataSource_Row);
					tableKaOpisLink0.ReadOpis3(DataSource_Row);
					tableKaOpisLink0.ReadSyDostaw(DataSource_Row);
					tableKaOpisLink0.ReadWymiar(DataSource_Row);
					tableKaOpisLink0.ReadKonstrukcja(DataSource_Row);
					tableKaOpisLink0.ReadInwent(DataSource_Row);
					tableKaOpisLink0.ReadWyposaz1(DataSource_Row);
					tableKaOpisLink0.ReadWyposaz2(DataSource_Row);
					tableKaOpisLink0.ReadDzInw(DataSource_Row);
					tableKaOpisLink0.ReadDzPrzec(DataSource_Row);
					tableKaOpisLink0.ReadWPPrzedPrzec(DataSource_Row);
					tableKaOpisLink0.ReadUDPrzedPrzec(DataSource_Row);
					tableKaOpisLink0.ReadDotacNKUPBO(DataSource_Row);
					tableKaOpisLink0.ReadUlgaBO(DataSource_Row);
					tableKaOpisLink0.ReadWarUlepszenia(DataSource_Row);
					tableKaOpisLink0.ReadPow(DataSource_Row);
					tableKaOpisLink0.ReadKub(DataSource_Row);
					tableKaOpisLink0.ReadPojemnosc(DataSource_Row);
					tableKaOpisLink0.ReadPojazd(DataSource_Row);
					tableKaOpisLink0.ReadUbezp(DataSource_Row);
					tableKaOpisLink0.ReadWskPrzychCa(DataSource_Row);
					tableKaOpisLink0.ReadWskPrzychCz(DataSource_Row);
					tableKaOpisLink0.ReadWskRozchCa(DataSource_Row);
					tableKaOpisLink0.ReadWskRozchCz(DataSource_Row);
					tableKaOpisLink0.ReadWskPrzeceny(DataSource_Row);
					tableKaOpisLink0.ReadWskZmianKRST(DataSource_Row);
					tableKaOpisLink0.ReadWskUzywania(DataSource_Row);
					tableKaOpisLink0.ReadWskUlepszenia(DataSource_Row);
					tableKaOpisLink0.ReadWskWNP(DataSource_Row);
					tableKaOpisLink0.ReadRokPlanUm(DataSource_Row);
					tableKaOpisLink0.ReadMiesPlanUm(DataSource_Row);
					tableKaOpisLink0.ReadRokFaktUm(DataSource_Row);
					tableKaOpisLink0.ReadMiesFaktUm(DataSource_Row);
					tableKaOpisLink0.ReadRokProd(DataSource_Row);
					tableKaOpisLink0.ReadMiesProd(DataSource_Row);
					tableKaOpisLink0.ReadGrNum(DataSource_Row);
					tableKaOpisLink0.ReadNrDok(DataSource_Row);
					tableKaOpisLink0.ReadNotatki(DataSource_Row);
				}
				else
				{
					// No match: the three key columns take the searched values so Write stores the
					// new record under that key, and every other column is blanked, zeroed or set
					// false.
					tableKaOpisLink0.ResetIdentity();
					tableKaOpisLink0.RokS.Rok = parent.v0_Rok;
					tableKaOpisLink0.KRST.KRST = parent.PAR_KRST;
					tableKaOpisLink0.DSP.DSP = "";
					tableKaOpisLink0.NrInw.S_Indeks = parent.PAR_NrInw;
					tableKaOpisLink0.Nazwa.NZ_asortymentu = "";
					tableKaOpisLink0.SyZak.SY_zakladu_Z = 0;
					tableKaOpisLink0.SyStan.Konto_anal_ = 0;
					tableKaOpisLink0.SyMod.Konto_anal_ = 0;
					tableKaOpisLink0.Opis1.S_Opis = "";
					tableKaOpisLink0.Opis2.S_Opis = "";
					tableKaOpisLink0.Opis3.S_Opis = "";
					tableKaOpisLink0.SyDostaw.Konto_anal_ = 0;
					tableKaOpisLink0.Wymiar.S_Opis = "";
					tableKaOpisLink0.Konstrukcja.S_Opis = "";
					tableKaOpisLink0.Inwent.S_Opis = "";
					tableKaOpisLink0.Wyposaz1.S_Opis = "";
					tableKaOpisLink0.Wyposaz2.S_Opis = "";
					// Both dates start at Dates.InitialDate rather than being left unset.
					tableKaOpisLink0.DzInw = Dates.InitialDate;
					tableKaOpisLink0.DzPrzec = Dates.InitialDate;
					tableKaOpisLink0.WPPrzedPrzec = 0;
					tableKaOpisLink0.UDPrzedPrzec = 0;
					tableKaOpisLink0.DotacNKUPBO.S_Kwota = 0;
					tableKaOpisLink0.UlgaBO.S_Kwota = 0;
					tableKaOpisLink0.WarUlepszenia.S_Kwota = 0;
					tableKaOpisLink0.Pow = 0;
					tableKaOpisLink0.Kub = 0;
					tableKaOpisLink0.Pojemnosc = 0;
					tableKaOpisLink0.Pojazd.Tak_Nie_P = false;
					tableKaOpisLink0.Ubezp.Tak_Nie_P = false;
					tableKaOpisLink0.WskPrzychCa.Tak_Nie_P = false;
					tableKaOpisLink0.WskPrzychCz.Tak_Nie_P = false;
					tableKaOpisLink0.WskRozchCa.Tak_Nie_P = false;
					tableKaOpisLink0.WskRozchCz.Tak_Nie_P = false;
					tableKaOpisLink0.WskPrzeceny.Tak_Nie_P = false;
					tableKaOpisLink0.WskZmianKRST.Tak_Nie_P = false;
					tableKaOpisLink0.WskUzywania.Tak_Nie_P = false;
					tableKaOpisLink0.WskUlepszenia.Tak_Nie_P = false;
					tableKaOpisLink0.WskWNP.Tak_Nie_P = false;
					tableKaOpisLink0.RokPlanUm.Rok = 0;
					tableKaOpisLink0.MiesPlanUm.Miesiac = 0;
					tableKaOpisLink0.RokFaktUm.Rok = 0;
					tableKaOpisLink0.MiesFaktUm.Miesiac = 0;
					tableKaOpisLink0.RokProd.Rok = 0;
					tableKaOpisLink0.MiesProd.Miesiac = 0;
					// GrNum, NrDok, SyZak, SyStan and SyMod are defaulted here but overwritten by
					// RowInitialize straight after.
					tableKaOpisLink0.GrNum = "";
					tableKaOpisLink0.NrDok.NR_dokumentu = 0;
					tableKaOpisLink0.Notatki = "";
				}
			}
			return true;
		}
		
		/// <summary>
		/// Ignores sendKeyBack and always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
