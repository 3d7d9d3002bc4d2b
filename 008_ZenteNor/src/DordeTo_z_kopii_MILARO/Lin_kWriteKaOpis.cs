/*
 * Loads one KaOpis record and writes it back through the table link. The record is keyed by year,
 * KRST and inventory number, taken from the program three parent levels up. Run prepares the
 * table, its filter and its data source, then loops on RowLoadData, which calls DataInitialize.
 * DataInitialize either reads every column of the first matching row or fills a blank row with the
 * keys and default values. The v_jest flag records whether a row was found; when it is false,
 * RowInitialize runs a Przepisz_44 task that copies 44 reflected field values by index before the
 * row is written. FieldStack registration exposes v_jest and every column by name, and dirty flags
 * are cleared after each load.
 */
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System.Data;
using System.Runtime.CompilerServices;
using System;

namespace ZenteNor.DordeTo_z_kopii_MILARO
{
	
	public class Lin_kWriteKaOpis
	{
		/// <summary>
		/// Created anew by each Run and null before it, so RowLoadData and DataInitialize must only
		/// be reached from inside Run.
		/// </summary>
		public ExecutionControl executionControl;
		public FieldStack reflect;

		// Register all knowledge base parameters and properties
		private void RegisterFields() {
			reflect = new FieldStack(this, false);
			// The getter lambda reads through the property and the next one writes through it,
			// raising dirty marking and the update event. The following lambda writes field_v_jest
			// directly, so a value set that way neither marks the field dirty nor raises
			// eventUpdate_v_jest.
			reflect.Register("v-jest", null, typeof(System.Boolean),() => v_jest, val => v_jest = (bool)val, val => field_v_jest = (bool)val, () => isDirty_v_jest);
			// Each column registers itself through the table link, in the same order as the column
			// list passed to SetFields in InitDatabase.
			tableKaOpisLink1.RegisterRokS(reflect);
			tableKaOpisLink1.RegisterKRST(reflect);
			tableKaOpisLink1.RegisterNrInw(reflect);
			tableKaOpisLink1.RegisterDSP(reflect);
			tableKaOpisLink1.RegisterNazwa(reflect);
			tableKaOpisLink1.RegisterSyZak(reflect);
			tableKaOpisLink1.RegisterSyStan(reflect);
			tableKaOpisLink1.RegisterSyMod(reflect);
			tableKaOpisLink1.RegisterOpis1(reflect);
			tableKaOpisLink1.RegisterOpis2(reflect);
			tableKaOpisLink1.RegisterOpis3(reflect);
			tableKaOpisLink1.RegisterSyDostaw(reflect);
			tableKaOpisLink1.RegisterWymiar(reflect);
			tableKaOpisLink1.RegisterKonstrukcja(reflect);
			tableKaOpisLink1.RegisterInwent(reflect);
			tableKaOpisLink1.RegisterWyposaz1(reflect);
			tableKaOpisLink1.RegisterWyposaz2(reflect);
			tableKaOpisLink1.RegisterDzInw(reflect);
			tableKaOpisLink1.RegisterDzPrzec(reflect);
			tableKaOpisLink1.RegisterWPPrzedPrzec(reflect);
			tableKaOpisLink1.RegisterUDPrzedPrzec(reflect);
			tableKaOpisLink1.RegisterDotacNKUPBO(reflect);
			tableKaOpisLink1.RegisterUlgaBO(reflect);
			tableKaOpisLink1.RegisterWarUlepszenia(reflect);
			tableKaOpisLink1.RegisterPow(reflect);
			tableKaOpisLink1.RegisterKub(reflect);
			tableKaOpisLink1.RegisterPojemnosc(reflect);
			tableKaOpisLink1.RegisterPojazd(reflect);
			tableKaOpisLink1.RegisterUbezp(reflect);
			tableKaOpisLink1.RegisterWskPrzychCa(reflect);
			tableKaOpisLink1.RegisterWskPrzychCz(reflect);
			tableKaOpisLink1.RegisterWskRozchCa(reflect);
			tableKaOpisLink1.RegisterWskRozchCz(reflect);
			tableKaOpisLink1.RegisterWskPrzeceny(reflect);
			tableKaOpisLink1.RegisterWskZmianKRST(reflect);
			tableKaOpisLink1.RegisterWskUzywania(reflect);
			tableKaOpisLink1.RegisterWskUlepszenia(reflect);
			tableKaOpisLink1.RegisterWskWNP(reflect);
			tableKaOpisLink1.RegisterRokPlanUm(reflect);
			tableKaOpisLink1.RegisterMiesPlanUm(reflect);
			tableKaOpisLink1.RegisterRokFaktUm(reflect);
			tableKaOpisLink1.RegisterMiesFaktUm(reflect);
			tableKaOpisLink1.RegisterRokProd(reflect);
			tableKaOpisLink1.RegisterMiesProd(reflect);
			tableKaOpisLink1.RegisterGrNum(reflect);
			tableKaOpisLink1.RegisterNrDok(reflect);
			tableKaOpisLink1.RegisterNotatki(reflect);
		}

		// Reset IsDirty flag in all view relevant fields
		private void ResetDirty() {
			// Clears the local flag and the table's flags together, so fresh values read by
			// DataInitialize are not reported as edits.
			isDirty_v_jest = false;
			tableKaOpisLink1.ResetDirty();
		}

		// ENDDESIGN
		// Class constructor - called implicitly on instantiate a new object from this class
		public Lin_kWriteKaOpis()
		{
			// The parameterless form leaves parent null, so parent must be assigned before Run,
			// because DataInitialize reads the record keys through parent.parent.parent.
			RegisterFields();
		}

		// Class constructor - called implicitly on instantiate a new object from this class
		public Lin_kWriteKaOpis(KaOpis parentControl)
		{
			this.parent = parentControl;
			RegisterFields();
		}

		// Return a instance of this class
		public static Lin_kWriteKaOpis Provide(KaOpis parentControl)
		{
			return new Lin_kWriteKaOpis(parentControl);
		}

		// DESIGN
		public RalsaDex.TableKaOpis tableKaOpisLink1 = new RalsaDex.TableKaOpis();
		[ParentProgram(false, true)]
		public KaOpis parent;
		/// <summary>
		/// Stays null until InitDatabase runs; DataInitialize checks for null before querying.
		/// </summary>
		private DataEngine DataSource1tableKaOpis;
		/// <summary>
		/// Created only when no matching record was found; otherwise it stays null and the
		/// forwarding methods below do nothing.
		/// </summary>
		public Przepisz_44 TaskPrzepisz_44;
		private const string format_v_jest = "X";
		public bool field_v_jest;
		private EventHandler handlerUpdate_v_jest;
		/// <summary>
		/// Set by the v_jest setter on a real change and cleared by ResetDirty after each load.
		/// </summary>
		public bool isDirty_v_jest;
		public virtual string Formatv_jest
		{
			get
			{
				return format_v_jest;
			}
		}
		public virtual bool v_jest
		{
			get
			{
				return field_v_jest;
			}
			set
			{
				// Assigning the current value does nothing. For example, with v_jest false,
				// setting false leaves the dirty flag and listeners alone, while setting true
				// marks it dirty and calls the handler with this and null arguments.
				if (field_v_jest != value)
				{
					field_v_jest = value;
					isDirty_v_jest = true;
					if (handlerUpdate_v_jest != null)
					{
						handlerUpdate_v_jest(this, null);
					}
				}
			}
		}
		public virtual string v_jest_String
		{
			get
			{
				// Both directions use the same format constant, so text produced here parses back
				// with the same rules.
				return Language.Str(v_jest, format_v_jest);
			}
			set
			{
				v_jest = Language.ValBool(value, format_v_jest, null, false);
			}
		}
		public event System.EventHandler eventUpdate_v_jest
		{
			// Synchronized add and remove lock on the instance, so concurrent subscriptions cannot
			// lose a handler from the delegate.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				handlerUpdate_v_jest += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				handlerUpdate_v_jest -= value;
			}
		}
		// Row INITIALIZE EVENT procedure ----------------------------
		private void RowInitialize()
		{
			// v_jest is false only when DataInitialize found no matching row. The copy task
			// therefore runs only for a freshly blanked record, and it runs before Run writes that
			// record.
			if (!v_jest)
			{
				// A new task is created on each such call, and the reference is kept so Terminate,
				// CloseForm and ProcessKeys can forward to it.
				TaskPrzepisz_44 = Przepisz_44.Provide(this);
				TaskPrzepisz_44.Run();
			}
		}

		// Database initialization procedure
		private void InitDatabase()
		{
			// The column list must match the columns registered in RegisterFields and read in
			// DataInitialize.
			tableKaOpisLink1.SetFields("RokS,KRST,NrInw,DSP,Nazwa,SyZak,SyStan,SyMod,Opis1,Opis2,Opis3,SyDostaw,Wymiar,Konstrukcja,Inwent,Wyposaz1,Wyposaz2,DzInw,DzPrzec,WPPrzedPrzec,UDPrzedPrzec,DotacNKUPBO,UlgaBO,WarUlepszenia,Pow,Kub,Pojemnosc,Pojazd,Ubezp,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskPrzeceny,WskZmianKRST,WskUzywania,WskUlepszenia,WskWNP,RokPlanUm,MiesPlanUm,RokFaktUm,MiesFaktUm,RokProd,MiesProd,GrNum,NrDok,Notatki");
			tableKaOpisLink1.CreateTable();
			// Equality on all three key columns; DataInitialize supplies the @...Min values before
			// each requery.
			tableKaOpisLink1.SetWhereFilter("(RokS = @RokSMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableKaOpisLink1.SetOrder(tableKaOpisLink1.GetKey(1, true));
			// The source is captured once here and then reinitialized with new parameters for each
			// row load.
			DataSource1tableKaOpis = tableKaOpisLink1.GetSource();
		}

		// WORK procedure - executed after successful program execution
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			// The control stays on FormStack for the whole loop, and Terminate runs before it is
			// removed.
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// If CurrentDataRow starts at -1, the first call loads row 0 and sets CurrentDataRow
			// to 0. The second call then sees 0 and returns false, so the body runs once.
			for (int rowPointer = 0; RowLoadData(rowPointer); rowPointer++)
			{
				RowInitialize();
				// Write is called once for each mode flag that is set; the four checks are
				// independent, not exclusive.
				if (executionControl.IsCreateMode) {
					tableKaOpisLink1.Write();
				}
				if (executionControl.IsUpdateMode) {
					tableKaOpisLink1.Write();
				}
				if (executionControl.IsSelectMode) {
					tableKaOpisLink1.Write();
				}
				if (executionControl.IsDeleteMode) {
					tableKaOpisLink1.Write();
				}
				// Lets pending application events run after the row has been handled.
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		// Procedure executed when the forms are terminating the job
		public virtual void Terminate()
		{
			// Forwards only when RowInitialize created the copy task.
			if(TaskPrzepisz_44 != null) { TaskPrzepisz_44.Terminate(); };
		}

		public virtual void CloseForm()
		{
			if(TaskPrzepisz_44 != null) { TaskPrzepisz_44.CloseForm(); };
		}

		// Load data from the specified record in the data recordset
		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys stay disabled while data loads and are re-enabled on every return path below.
			executionControl.DisableKeys = true;
			bool initResult;
			// Once any row has been loaded, CurrentDataRow is no longer -1, which ends the Run
			// loop.
			if (executionControl.CurrentDataRow != -1 && true) {
				executionControl.DisableKeys = false; return false;
			}
			initResult = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (initResult){
				// Clears the dirty state raised when DataInitialize assigned v_jest and the column
				// values.
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			else{
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}

		// Load data from the specified record in the data source
		private bool DataInitialize(int RowNumber)
		{
			// Clearing the identity first keeps a previous row's identity from surviving when the
			// requery finds nothing.
			tableKaOpisLink1.ResetIdentity();
			if (DataSource1tableKaOpis != null) {
				// Each key is passed as both Min and Max with the same value: year from PAR_Rok_S,
				// KRST and inventory number from tablePrzekazywanieLink13.
				DataSource1tableKaOpis.AddQuery("RokSMin", tableKaOpisLink1.PrepareRokS(parent.parent.parent.PAR_Rok_S.Rok));
				DataSource1tableKaOpis.AddQuery("RokSMax", tableKaOpisLink1.PrepareRokS(parent.parent.parent.PAR_Rok_S.Rok));
				DataSource1tableKaOpis.AddQuery("KRSTMin", tableKaOpisLink1.PrepareKRST(parent.parent.parent.tablePrzekazywanieLink13.KRST.KRST));
				DataSource1tableKaOpis.AddQuery("KRSTMax", tableKaOpisLink1.PrepareKRST(parent.parent.parent.tablePrzekazywanieLink13.KRST.KRST));
				DataSource1tableKaOpis.AddQuery("NrInwMin", tableKaOpisLink1.PrepareNrInw(parent.parent.parent.tablePrzekazywanieLink13.NrInw.S_Indeks));
				DataSource1tableKaOpis.AddQuery("NrInwMax", tableKaOpisLink1.PrepareNrInw(parent.parent.parent.tablePrzekazywanieLink13.NrInw.S_Indeks));
				// Requeries with the parameters just added, so the HasRow check below sees current
				// data.
				DataSource1tableKaOpis.ReinitSource();
			}
			if (DataSource1tableKaOpis != null) {
				// Only the first row in the source's order is read; any further matches are
				// ignored.
				if (DataSource1tableKaOpis.HasRow(0)) {
					DataRowView DataSource1 = DataSource1tableKaOpis.ReadRow(0);
					tableKaOpisLink1.ReadIdentity(DataSource1);
					tableKaOpisLink1.ReadRokS(DataSource1);
					tableKaOpisLink1.ReadKRST(DataSource1);
					tableKaOpisLink1.ReadNrInw(DataSource1);
					tableKaOpisLink1.ReadDSP(DataSource1);
					tableKaOpisLink1.ReadNazwa(DataSource1);
					tableKaOpisLink1.ReadSyZak(DataSource1);
					tableKaOpisLink1.ReadSyStan(DataSource1);
					tableKaOpisLink1.ReadSyMod(DataSource1);
					tableKaOpisLink1.ReadOpis1(DataSource1);
					tableKaOpisLink1.ReadOpis2(DataSource1);
					tableKaOpisLink1.ReadOpis3(DataSource1);
					tableKaOpisLink1.ReadSyDostaw(DataSource1);
					tableKaOpisLink1.ReadWymiar(DataSource1);
					tableKaOpisLink1.ReadKonstrukcja(DataSource1);
					tableKaOpisLink1.ReadInwent(DataSource1);
					tableKaOpisLink1.ReadWyposaz1(DataSource1);
					tableKaOpisLink1.ReadWyposaz2(DataSource1);
					tableKaOpisLink1.ReadDzInw(DataSource1);
					tableKaOpisLink1.ReadDzPrzec(DataSource1);
					tableKaOpisLink1.ReadWPPrzedPrzec(DataSource1);
					tableKaOpisLink1.ReadUDPrzedPrzec(DataSource1);
					tableKaOpisLink1.ReadDotacNKUPBO(DataSource1);
					tableKaOpisLink1.ReadUlgaBO(DataSource1);
					tableKaOpisLink1.ReadWarUlepszenia(DataSource1);
					tableKaOpisLink1.ReadPow(DataSource1);
					tableKaOpisLink1.ReadKub(DataSource1);
					tableKaOpisLink1.ReadPojemnosc(DataSource1);
					tableKaOpisLink1.ReadPojazd(DataSource1);
					tableKaOpisLink1.ReadUbezp(DataSource1);
					tableKaOpisLink1.ReadWskPrzychCa(DataSource1);
					tableKaOpisLink1.ReadWskPrzychCz(DataSource1);
					tableKaOpisLink1.ReadWskRozchCa(DataSource1);
					tableKaOpisLink1.ReadWskRozchCz(DataSource1);
					tableKaOpisLink1.ReadWskPrzeceny(DataSource1);
					tableKaOpisLink1.ReadWskZmianKRST(DataSource1);
					tableKaOpisLink1.ReadWskUzywania(DataSource1);
					tableKaOpisLink1.ReadWskUlepszenia(DataSource1);
					tableKaOpisLink1.ReadWskWNP(DataSource1);
					tableKaOpisLink1.ReadRokPlanUm(DataSource1);
					tableKaOpisLink1.ReadMiesPlanUm(DataSource1);
					tableKaOpisLink1.ReadRokFaktUm(DataSource1);
					tableKaOpisLink1.ReadMiesFaktUm(DataSource1);
					tableKaOpisLink1.ReadRokProd(DataSource1);
					tableKaOpisLink1.ReadMiesProd(DataSource1);
					tableKaOpisLink1.ReadGrNum(DataSource1);
					tableKaOpisLink1.ReadNrDok(DataSource1);
					tableKaOpisLink1.ReadNotatki(DataSource1);
					// Marks the record as existing, so RowInitialize skips the copy task.
					v_jest = true;
				} else {
					// No match: a new record keeps the three key values, and every other column
					// gets an empty string, zero, false or Dates.InitialDate.
					tableKaOpisLink1.ResetIdentity();
					tableKaOpisLink1.RokS.Rok = parent.parent.parent.PAR_Rok_S.Rok;
					tableKaOpisLink1.KRST.KRST = parent.parent.parent.tablePrzekazywanieLink13.KRST.KRST;
					tableKaOpisLink1.NrInw.S_Indeks = parent.parent.parent.tablePrzekazywanieLink13.NrInw.S_Indeks;
					tableKaOpisLink1.DSP.DSP = "";
					tableKaOpisLink1.Nazwa.NZ_asortymentu = "";
					tableKaOpisLink1.SyZak.SY_zakladu_Z = 0;
					tableKaOpisLink1.SyStan.Konto_anal_ = 0;
					tableKaOpisLink1.SyMod.Konto_anal_ = 0;
					tableKaOpisLink1.Opis1.S_Opis = "";
					tableKaOpisLink1.Opis2.S_Opis = "";
					tableKaOpisLink1.Opis3.S_Opis = "";
					tableKaOpisLink1.SyDostaw.Konto_anal_ = 0;
					tableKaOpisLink1.Wymiar.S_Opis = "";
					tableKaOpisLink1.Konstrukcja.S_Opis = "";
					tableKaOpisLink1.Inwent.S_Opis = "";
					tableKaOpisLink1.Wyposaz1.S_Opis = "";
					tableKaOpisLink1.Wyposaz2.S_Opis = "";
					tableKaOpisLink1.DzInw = Dates.InitialDate;
					tableKaOpisLink1.DzPrzec = Dates.InitialDate;
					tableKaOpisLink1.WPPrzedPrzec = (decimal)0;
					tableKaOpisLink1.UDPrzedPrzec = (decimal)0;
					tableKaOpisLink1.DotacNKUPBO.S_Kwota = (decimal)0;
					tableKaOpisLink1.UlgaBO.S_Kwota = (decimal)0;
					tableKaOpisLink1.WarUlepszenia.S_Kwota = (decimal)0;
					tableKaOpisLink1.Pow = (decimal)0;
					tableKaOpisLink1.Kub = (decimal)0;
					tableKaOpisLink1.Pojemnosc = (decimal)0;
					tableKaOpisLink1.Pojazd.Tak_Nie_P = false;
					tableKaOpisLink1.Ubezp.Tak_Nie_P = false;
					tableKaOpisLink1.WskPrzychCa.Tak_Nie_P = false;
					tableKaOpisLink1.WskPrzychCz.Tak_Nie_P = false;
					tableKaOpisLink1.WskRozchCa.Tak_Nie_P = false;
					tableKaOpisLink1.WskRozchCz.Tak_Nie_P = false;
					tableKaOpisLink1.WskPrzeceny.Tak_Nie_P = false;
					tableKaOpisLink1.WskZmianKRST.Tak_Nie_P = false;
					tableKaOpisLink1.WskUzywania.Tak_Nie_P = false;
					tableKaOpisLink1.WskUlepszenia.Tak_Nie_P = false;
					tableKaOpisLink1.WskWNP.Tak_Nie_P = false;
					tableKaOpisLink1.RokPlanUm.Rok = 0;
					tableKaOpisLink1.MiesPlanUm.Miesiac = 0;
					tableKaOpisLink1.RokFaktUm.Rok = 0;
					tableKaOpisLink1.MiesFaktUm.Miesiac = 0;
					tableKaOpisLink1.RokProd.Rok = 0;
					tableKaOpisLink1.MiesProd.Miesiac = 0;
					tableKaOpisLink1.GrNum = "";
					tableKaOpisLink1.NrDok.NR_dokumentu = 0;
					tableKaOpisLink1.Notatki = "";
					// Marks the record as new, so RowInitialize runs Przepisz_44 before Write.
					v_jest = false;
				}
			}
			// Returns true whether or not a row was found; the found or not-found result is
			// carried by v_jest instead.
			return true;
		}

		// Procedure responding on the user actions prior the UI activity
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Keys go to the copy task when it exists, but its result is discarded and this method
			// always returns false.
			if(TaskPrzepisz_44 != null) { TaskPrzepisz_44.ProcessKeys(sendKeyBack); };
			return false;
		}
	}
}
