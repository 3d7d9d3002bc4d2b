/*
 * Prints the header block of one report section and reads it back. The one-letter code in PAR_Co
 * picks a plant, cost-station or "MATERTIALNIE ODPOWIEDZIALNY" header, and a flag three parents up
 * picks the wide or narrow layout; one of six fixed text forms is then appended to the
 * grandparent's IODrukarkaEkranPlik output. Run pushes an execution control onto FormStack,
 * prepares three table queries, loads and prints a single row, then terminates and pops the
 * control. Lookup keys come from the parent printout's tableROB_Wydruk, and each form's Read
 * parses its printed cells back into that table and into this class's table links. If Esc was the
 * last key, a yes/no prompt runs and its answer is stored on the top ancestor.
 */
using System;
using System.Collections;
using System.Data;
using KMPRuntime.Report;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using static KMPRuntime.Lang.Strings;
using static KMPRuntime.Flow.FormStack;
using static KMPRuntime.Lang.Language;
using static KMPRuntime.Database.DataEngine;
using ZenteNor;
using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.PlusHistoria_przesuniec_W {
	/// <summary>
	/// Holds one parameter (PAR_Co), three single-row table lookups and the forms that print them;
	/// all state lives for the duration of one Run.
	/// </summary>
	public class Glowka {

		#region Program declarations

		/// <summary>
		/// Format mask passed to ZeroStr every time PAR_Co is stored, so the initial empty value
		/// and later values are normalised the same way.
		/// </summary>
		private const string format_PAR_Co = @"X";

		#region Public variables

		/// <summary>
		/// Created fresh in each Run and kept on FormStack while Run lasts; RowLoadData uses its
		/// CurrentDataRow to end the row loop.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Field registry filled by RegisterFields with accessors for PAR Co and the table-link
		/// columns.
		/// </summary>
		public FieldStack reflect;

		#endregion Public variables

		#region Public fields

		/// <summary>
		/// Set by the PAR_Co setter only on a real change and cleared by ResetDirty after each row
		/// load; Run(string) writes the field directly and leaves this flag alone.
		/// </summary>
		public bool isDirty_PAR_Co;

		/// <summary>
		/// Owning printout: its tableROB_Wydruk supplies the lookup keys, parent.parent the output
		/// target, and parent.parent.parent the wide flag and the Esc answer. It must be set before
		/// Run, because RowInitialize and DataInitialize dereference it; the parameterless
		/// constructor leaves it null.
		/// </summary>
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public Wydruk parent;

		#endregion Public fields

		#region Private fields

		/// <summary>
		/// Query sources fetched in InitDatabase; DataInitialize skips any lookup whose source is
		/// null.
		/// </summary>
		private DataEngine DataSource2tableAMSZakl;
		private DataEngine DataSource8tableAMStanKosz;
		private DataEngine DataSource15tableAMSMOd;

		#endregion Private fields

		#region Private objects

		/// <summary>
		/// One form per code and width, created in Run and set back to null when Run ends.
		/// RowInitialize appends forms by type and does not use these instances.
		/// </summary>
		private Report_Glowka_Zaklad_Sz textDataGlowka_Zaklad_Sz;
		private Report_Glowka_Zaklad_W textDataGlowka_Zaklad_W;
		private Report_Glowka_Stanowisko_Sz textDataGlowka_Stanowisko_Sz;
		private Report_Glowka_Stanowisko_W textDataGlowka_Stanowisko_W;
		private Report_Glowka_Materialny_Sz textDataGlowka_Materialny_Sz;
		private Report_Glowka_Materialny_W textDataGlowka_Materialny_W;

		#endregion Private objects

		#region Table links

		/// <summary>
		/// Created by field initialisers, which run before either constructor body, so
		/// RegisterFields can register their columns. Each holds the single row read for the
		/// current header.
		/// </summary>
		public TableAMSZakl tableAMSZaklLink2 = new TableAMSZakl();
		public TableAMStanKosz tableAMStanKoszLink8 = new TableAMStanKosz();
		public TableAMSMOd tableAMSMOdLink15 = new TableAMSMOd();

		#endregion Table links

		#region Program objects

		/// <summary>
		/// Created only in RowFinalize after Esc; Terminate, CloseForm and ProcessKeys test it for
		/// null before forwarding.
		/// </summary>
		public IiTN_decyzja ProgiTN_decyzja;

		#endregion Program objects

		#region Events and variables

		public string field_PAR_Co = Language.ZeroStr("", format_PAR_Co);

		#endregion Events and variables

		#endregion Program declarations

		#region Program code

		public Glowka() {
			RegisterFields();
		}

		/// <summary>
		/// Both constructors register fields; only this one wires the parent that Run needs.
		/// </summary>
		public Glowka(Wydruk parentControl) {
			this.parent = parentControl;
			RegisterFields();
		}


		public virtual string FormatPAR_Co {
			get {
				return format_PAR_Co;
			}
		}

		/// <summary>
		/// The setter compares the ZeroStr-normalised value with the stored one, so the dirty flag
		/// and eventUpdate_PAR_Co fire only on a real change. Setting "Z" twice, for example,
		/// raises the event once.
		/// </summary>
		public virtual string PAR_Co {
			get {
				return this.field_PAR_Co;
			}

			set {
				bool trigger = false;

				if (this.field_PAR_Co != Language.ZeroStr(value, format_PAR_Co)) {
					this.field_PAR_Co = Language.ZeroStr(value, format_PAR_Co);
					isDirty_PAR_Co = true;
					trigger = true;
				}
				// The event fires after the field is stored, so handlers that read PAR_Co see the
				// new value.
				if (trigger) {
					if (eventUpdate_PAR_Co != null) eventUpdate_PAR_Co(this, null);
				}
			}
		}


		public event EventHandler eventUpdate_PAR_Co;

		#region Field register

		/// <summary>
		/// PAR Co is registered with four delegates: read through the property, write through the
		/// property so the event fires, write straight into the field with no event or dirty flag,
		/// and query the dirty flag. The columns of each table link follow, in the order they are
		/// queried.
		/// </summary>
		private void RegisterFields() {
			reflect = new FieldStack(this, false);
			reflect.Register(@"PAR Co", null, typeof(System.String), delegate() { return PAR_Co; }, delegate(object val) { PAR_Co = (System.String)val; }, delegate(object val) { field_PAR_Co = (System.String)val; }, delegate() { return isDirty_PAR_Co; });
			tableAMSZaklLink2.RegisterRok(reflect);
			tableAMSZaklLink2.RegisterSyZak(reflect);
			tableAMSZaklLink2.RegisterNaZak(reflect);
			tableAMStanKoszLink8.RegisterRok(reflect);
			tableAMStanKoszLink8.RegisterSyZak(reflect);
			tableAMStanKoszLink8.RegisterSyStan(reflect);
			tableAMStanKoszLink8.RegisterNaStan(reflect);
			tableAMSMOdLink15.RegisterRok(reflect);
			tableAMSMOdLink15.RegisterSyZak(reflect);
			tableAMSMOdLink15.RegisterSyStan(reflect);
			tableAMSMOdLink15.RegisterSyMOd(reflect);
			tableAMSMOdLink15.RegisterNaMOd(reflect);
		}

		#endregion Field register

		/// <summary>
		/// Called after every load in RowLoadData, so the values just read are not reported as
		/// changes.
		/// </summary>
		private void ResetDirty() {
			this.isDirty_PAR_Co = false;
			tableAMSZaklLink2.ResetDirty();
			tableAMStanKoszLink8.ResetDirty();
			tableAMSMOdLink15.ResetDirty();
		}
		/// <summary>
		/// Factory equivalent to the parent-wiring constructor.
		/// </summary>
		public static Glowka Provide(Wydruk parentControl) {
			return new Glowka(parentControl);
		}

		#region Program execution

		/// <summary>
		/// Appends exactly one form for codes Z, S and M and nothing for any other code, since the
		/// two width tests in each branch are complementary. Symbols come from the printout's
		/// working table and names from this class's lookups, each formatted through Language.Str
		/// with the masks shown; array order must match the Data indices each form's Generate
		/// reads.
		/// </summary>
		private void RowInitialize() {
			if (Strings.StrEquals(PAR_Co, "Z")) {
				// A true wide flag picks the _Sz forms with a 248-column frame, false picks the _W
				// forms with a 164-column frame.
				if (parent.parent.parent.P_Szeroki.Tak_Nie_P) {
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Glowka_Zaklad_Sz), new object[] { Language.Str(parent.tableROB_Wydruk.SyZak.SY_zakladu_Z, "###P0Z0"), Language.Str(tableAMSZaklLink2.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
				}
				if (!parent.parent.parent.P_Szeroki.Tak_Nie_P) {
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Glowka_Zaklad_W), new object[] { Language.Str(parent.tableROB_Wydruk.SyZak.SY_zakladu_Z, "###P0Z0"), Language.Str(tableAMSZaklLink2.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
				}
			}

			// For S the record is plant symbol, station account, then the station name read from
			// tableAMStanKoszLink8.
			if (Strings.StrEquals(PAR_Co, "S")) {
				if (parent.parent.parent.P_Szeroki.Tak_Nie_P) {
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Glowka_Stanowisko_Sz), new object[] { Language.Str(parent.tableROB_Wydruk.SyZak.SY_zakladu_Z, "###P0Z0"), Language.Str(parent.tableROB_Wydruk.SyStan.Konto_anal_, "#######P0Z0"), Language.Str(tableAMStanKoszLink8.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
				}
				if (!parent.parent.parent.P_Szeroki.Tak_Nie_P) {
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Glowka_Stanowisko_W), new object[] { Language.Str(parent.tableROB_Wydruk.SyZak.SY_zakladu_Z, "###P0Z0"), Language.Str(parent.tableROB_Wydruk.SyStan.Konto_anal_, "#######P0Z0"), Language.Str(tableAMStanKoszLink8.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
				}
			}

			// For M the record holds only the SyMod account and the name from tableAMSMOdLink15;
			// no plant symbol is printed.
			if (Strings.StrEquals(PAR_Co, "M")) {
				if (parent.parent.parent.P_Szeroki.Tak_Nie_P) {
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Glowka_Materialny_Sz), new object[] { Language.Str(parent.tableROB_Wydruk.SyMod.Konto_anal_, "#######P0Z0"), Language.Str(tableAMSMOdLink15.NaMOd, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
				}
				if (!parent.parent.parent.P_Szeroki.Tak_Nie_P) {
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Glowka_Materialny_W), new object[] { Language.Str(parent.tableROB_Wydruk.SyMod.Konto_anal_, "#######P0Z0"), Language.Str(tableAMSMOdLink15.NaMOd, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
				}
			}
		}

		/// <summary>
		/// Runs after the row is printed. On Esc it asks the yes/no question, passing the
		/// ancestor's current v_Czy_nacis_ESC, and writes the Odpowiedz result back into that same
		/// field.
		/// </summary>
		private void RowFinalize() {
			if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
				ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
				ProgiTN_decyzja.Run("Naciśnięto ESC.&Przerwać wydruk?", parent.parent.parent.v_Czy_nacis_ESC);
				parent.parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
			}
		}

		#region Database initialization

		/// <summary>
		/// Must run before DataInitialize, because it sets columns, filter and key-1 order and
		/// fetches the sources. Each filter names only the Min parameters, so every lookup is an
		/// exact match; the Max values added later do not appear in the filter text. The keys widen
		/// from table to table: Rok and SyZak, then SyStan, then SyMOd.
		/// </summary>
		private void InitDatabase() {
			tableAMSZaklLink2.SetFields(@"Rok,SyZak,NaZak");
			tableAMSZaklLink2.CreateTable();
			tableAMSZaklLink2.SetWhereFilter(@"(Rok = @RokMin) AND (SyZak = @SyZakMin)");
			tableAMSZaklLink2.SetOrder(tableAMSZaklLink2.GetKey(1, true));
			DataSource2tableAMSZakl = tableAMSZaklLink2.GetSource();

			tableAMStanKoszLink8.SetFields(@"Rok,SyZak,SyStan,NaStan");
			tableAMStanKoszLink8.CreateTable();
			tableAMStanKoszLink8.SetWhereFilter(@"(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
			tableAMStanKoszLink8.SetOrder(tableAMStanKoszLink8.GetKey(1, true));
			DataSource8tableAMStanKosz = tableAMStanKoszLink8.GetSource();

			tableAMSMOdLink15.SetFields(@"Rok,SyZak,SyStan,SyMOd,NaMOd");
			tableAMSMOdLink15.CreateTable();
			tableAMSMOdLink15.SetWhereFilter(@"(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin) AND (SyMOd = @SyMOdMin)");
			tableAMSMOdLink15.SetOrder(tableAMSMOdLink15.GetKey(1, true));
			DataSource15tableAMSMOd = tableAMSMOdLink15.GetSource();
		}

		#endregion Database initialization

		/// <summary>
		/// The loop condition does the loading, so RowInitialize and RowFinalize always see freshly
		/// read tables. After the loop, Terminate runs before the control is popped and the forms
		/// are dropped.
		/// </summary>
		public virtual void Run() {
			executionControl = new ExecutionControl('M', true, true, true, true);
			textDataGlowka_Zaklad_Sz = new Report_Glowka_Zaklad_Sz(this);
			textDataGlowka_Zaklad_W = new Report_Glowka_Zaklad_W(this);
			textDataGlowka_Stanowisko_Sz = new Report_Glowka_Stanowisko_Sz(this);
			textDataGlowka_Stanowisko_W = new Report_Glowka_Stanowisko_W(this);
			textDataGlowka_Materialny_Sz = new Report_Glowka_Materialny_Sz(this);
			textDataGlowka_Materialny_W = new Report_Glowka_Materialny_W(this);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber ++) {
				RowInitialize();
				RowFinalize();
				// Each mode flag that is set writes all three table links, so if several flags are
				// set the same tables are written once per flag.
				if (executionControl.IsCreateMode) {
					tableAMSZaklLink2.Update();
					tableAMStanKoszLink8.Update();
					tableAMSMOdLink15.Update();
				}

				if (executionControl.IsUpdateMode) {
					tableAMSZaklLink2.Update();
					tableAMStanKoszLink8.Update();
					tableAMSMOdLink15.Update();
				}

				if (executionControl.IsDeleteMode) {
					tableAMSZaklLink2.Update();
					tableAMStanKoszLink8.Update();
					tableAMSMOdLink15.Update();
				}

				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
			textDataGlowka_Zaklad_Sz = null;
			textDataGlowka_Zaklad_W = null;
			textDataGlowka_Stanowisko_Sz = null;
			textDataGlowka_Stanowisko_W = null;
			textDataGlowka_Materialny_Sz = null;
			textDataGlowka_Materialny_W = null;
		}

		/// <summary>
		/// Stores the code straight into the field and bypasses the setter, so no dirty flag is set
		/// and eventUpdate_PAR_Co does not fire before Run starts.
		/// </summary>
		public virtual void Run(System.String ParamPAR_Co) {
			this.field_PAR_Co = Language.ZeroStr(ParamPAR_Co, FormatPAR_Co);
			Run();
		}

		/// <summary>
		/// Terminates the Esc prompt if one was created; Run calls this before popping its control.
		/// </summary>
		public virtual void Terminate() {
			if (ProgiTN_decyzja != null) ProgiTN_decyzja.Terminate();
		}
		public virtual void CloseForm() {
			if (ProgiTN_decyzja != null) ProgiTN_decyzja.CloseForm();
		}

		#region Data row

		/// <summary>
		/// Loads at most one row per Run. If the control enters with CurrentDataRow at -1, the
		/// first call loads row 0 and records it; the second call then sees 0 and returns false.
		/// Keys are disabled during loading and re-enabled on every exit path.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			bool result;
			// CR_NAV is always true, so any row already recorded ends the loop.
			bool CR_NAV = true;
			executionControl.DisableKeys = true;
			if (executionControl.CurrentDataRow != -1) {
				if (CR_NAV) {
					executionControl.DisableKeys = false;
					return false;
				}
			}
			result = DataInitialize(RowNumber);
			// The row number is recorded whether or not data was found; DataInitialize always
			// returns true, so the else branch is never taken.
			executionControl.CurrentDataRow = RowNumber;
			if (result) {
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			else {
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}

		#region Data row initialization

		/// <summary>
		/// Rebinds each query to the printout's current year and symbols, reruns it and copies row
		/// 0 into the matching table link. If no row matches, the link is cleared to zeros and an
		/// empty name, so no name from an earlier lookup can leak into the header. For plant 5 with
		/// no matching row, tableAMSZaklLink2 ends up with Rok 0, SyZak 0 and NaZak "".
		/// </summary>
		private bool DataInitialize(int RowNumber) {
			// Identities are cleared first, so a failed lookup cannot keep a stale identity.
			tableAMSZaklLink2.ResetIdentity();
			tableAMStanKoszLink8.ResetIdentity();
			tableAMSMOdLink15.ResetIdentity();
			if (DataSource2tableAMSZakl != null) {
				// Min and Max get the same value for every key.
				DataSource2tableAMSZakl.AddQuery(@"RokMin", tableAMSZaklLink2.PrepareRok(parent.tableROB_Wydruk.RokS.Rok));
				DataSource2tableAMSZakl.AddQuery(@"RokMax", tableAMSZaklLink2.PrepareRok(parent.tableROB_Wydruk.RokS.Rok));
				DataSource2tableAMSZakl.AddQuery(@"SyZakMin", tableAMSZaklLink2.PrepareSyZak(parent.tableROB_Wydruk.SyZak.SY_zakladu_Z));
				DataSource2tableAMSZakl.AddQuery(@"SyZakMax", tableAMSZaklLink2.PrepareSyZak(parent.tableROB_Wydruk.SyZak.SY_zakladu_Z));
				DataSource2tableAMSZakl.ReinitSource();
			}

			if (DataSource2tableAMSZakl != null) {
				// Only the first row is used; when several rows match, the key-1 order set in
				// InitDatabase decides which one that is.
				if (DataSource2tableAMSZakl.HasRow(0)) {
					DataRowView dr = DataSource2tableAMSZakl.ReadRow(0);
					tableAMSZaklLink2.ReadIdentity(dr);
					tableAMSZaklLink2.ReadRok(dr);
					tableAMSZaklLink2.ReadSyZak(dr);
					tableAMSZaklLink2.ReadNaZak(dr);
				}
				else {
					tableAMSZaklLink2.ResetIdentity();
					tableAMSZaklLink2.Rok = 0;
					tableAMSZaklLink2.SyZak = 0;
					tableAMSZaklLink2.NaZak = "";
				}
			}

			if (DataSource8tableAMStanKosz != null) {
				DataSource8tableAMStanKosz.AddQuery(@"RokMin", tableAMStanKoszLink8.PrepareRok(parent.tableROB_Wydruk.RokS.Rok));
				DataSource8tableAMStanKosz.AddQuery(@"RokMax", tableAMStanKoszLink8.PrepareRok(parent.tableROB_Wydruk.RokS.Rok));
				DataSource8tableAMStanKosz.AddQuery(@"SyZakMin", tableAMStanKoszLink8.PrepareSyZak(parent.tableROB_Wydruk.SyZak.SY_zakladu_Z));
				DataSource8tableAMStanKosz.AddQuery(@"SyZakMax", tableAMStanKoszLink8.PrepareSyZak(parent.tableROB_Wydruk.SyZak.SY_zakladu_Z));
				DataSource8tableAMStanKosz.AddQuery(@"SyStanMin", tableAMStanKoszLink8.PrepareSyStan(parent.tableROB_Wydruk.SyStan.Konto_anal_));
				DataSource8tableAMStanKosz.AddQuery(@"SyStanMax", tableAMStanKoszLink8.PrepareSyStan(parent.tableROB_Wydruk.SyStan.Konto_anal_));
				DataSource8tableAMStanKosz.ReinitSource();
			}

			if (DataSource8tableAMStanKosz != null) {
				if (DataSource8tableAMStanKosz.HasRow(0)) {
					DataRowView dr = DataSource8tableAMStanKosz.ReadRow(0);
					tableAMStanKoszLink8.ReadIdentity(dr);
					tableAMStanKoszLink8.ReadRok(dr);
					tableAMStanKoszLink8.ReadSyZak(dr);
					tableAMStanKoszLink8.ReadSyStan(dr);
					tableAMStanKoszLink8.ReadNaStan(dr);
				}
				else {
					tableAMStanKoszLink8.ResetIdentity();
					tableAMStanKoszLink8.Rok = 0;
					tableAMStanKoszLink8.SyZak = 0;
					tableAMStanKoszLink8.SyStan = 0;
					tableAMStanKoszLink8.NaStan = "";
				}
			}

			if (DataSource15tableAMSMOd != null) {
				DataSource15tableAMSMOd.AddQuery(@"RokMin", tableAMSMOdLink15.PrepareRok(parent.tableROB_Wydruk.RokS.Rok));
				DataSource15tableAMSMOd.AddQuery(@"RokMax", tableAMSMOdLink15.PrepareRok(parent.tableROB_Wydruk.RokS.Rok));
				DataSource15tableAMSMOd.AddQuery(@"SyZakMin", tableAMSMOdLink15.PrepareSyZak(parent.tableROB_Wydruk.SyZak.SY_zakladu_Z));
				DataSource15tableAMSMOd.AddQuery(@"SyZakMax", tableAMSMOdLink15.PrepareSyZak(parent.tableROB_Wydruk.SyZak.SY_zakladu_Z));
				DataSource15tableAMSMOd.AddQuery(@"SyStanMin", tableAMSMOdLink15.PrepareSyStan(parent.tableROB_Wydruk.SyStan.Konto_anal_));
				DataSource15tableAMSMOd.AddQuery(@"SyStanMax", tableAMSMOdLink15.PrepareSyStan(parent.tableROB_Wydruk.SyStan.Konto_anal_));
				DataSource15tableAMSMOd.AddQuery(@"SyMOdMin", tableAMSMOdLink15.PrepareSyMOd(parent.tableROB_Wydruk.SyMod.Konto_anal_));
				DataSource15tableAMSMOd.AddQuery(@"SyMOdMax", tableAMSMOdLink15.PrepareSyMOd(parent.tableROB_Wydruk.SyMod.Konto_anal_));
				DataSource15tableAMSMOd.ReinitSource();
			}

			if (DataSource15tableAMSMOd != null) {
				if (DataSource15tableAMSMOd.HasRow(0)) {
					DataRowView dr = DataSource15tableAMSMOd.ReadRow(0);
					tableAMSMOdLink15.ReadIdentity(dr);
					tableAMSMOdLink15.ReadRok(dr);
					tableAMSMOdLink15.ReadSyZak(dr);
					tableAMSMOdLink15.ReadSyStan(dr);
					tableAMSMOdLink15.ReadSyMOd(dr);
					tableAMSMOdLink15.ReadNaMOd(dr);
				}
				else {
					tableAMSMOdLink15.ResetIdentity();
					tableAMSMOdLink15.Rok = 0;
					tableAMSMOdLink15.SyZak = 0;
					tableAMSMOdLink15.SyStan = 0;
					tableAMSMOdLink15.SyMOd = 0;
					tableAMSMOdLink15.NaMOd = "";
				}
			}
			return true;
		}

		#endregion Data row initialization

		#endregion Data row


		/// <summary>
		/// Forwards keys to the Esc prompt while it exists, and always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			if (ProgiTN_decyzja != null) ProgiTN_decyzja.ProcessKeys(sendKeyBack);
			return false;
		}

		#endregion Program execution

		#endregion Program code

	}

	/// <summary>
	/// Wide plant header: three rows in a 248-column frame with borders at columns 0 and 247. Row 1
	/// has the label at 103, the plant symbol right-aligned in 110–112 and the 30-column name from
	/// 114. The parameterless constructor leaves parent null, and Read dereferences it.
	/// </summary>
	public class Report_Glowka_Zaklad_Sz : TextOutputForm {
		private Glowka parent;
		public Report_Glowka_Zaklad_Sz() {}

		public Report_Glowka_Zaklad_Sz(Glowka parent) {
			this.parent = parent;
		}

		/// <summary>
		/// All six forms return the same 273 by 3 size, the narrow ones included.
		/// </summary>
		protected override int[] GetSize() {
			var size = new int[2];
			size[0] = 273;
			size[1] = 3;
			return size;
		}
		protected override void Generate(OutputRecord record) {
			TextField(0, 0, 248, 1, @"|------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
			TextField(0, 1, 1, 1, @"|");
			TextField(103, 1, 6, 1, @"ZAKŁAD");
			TextField(110, 1, 3, 1, (System.String)record.Data[0], HorizontalAlign.Right);
			TextField(114, 1, 30, 1, (System.String)record.Data[1]);
			TextField(247, 1, 1, 1, @"|");
			TextField(0, 2, 248, 1, @"|------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
		}

		/// <summary>
		/// Inverse of Generate: reads the same cells back, stores the symbol as text on the
		/// printout's table and parses the name with the link's NaZak format.
		/// </summary>
		public override void Read() {
			parent.parent.tableROB_Wydruk.SyZak.SY_zakladu_Z_String = TextRead(110, 1, 3, 1);
			parent.tableAMSZaklLink2.NaZak = Language.ValStr(TextRead(114, 1, 30, 1), parent.tableAMSZaklLink2.FormatNaZak);
		}
	}

	/// <summary>
	/// Narrow plant header: 164-column frame with borders at 0 and 163, label at 63, symbol in
	/// 70–72 and name from 74.
	/// </summary>
	public class Report_Glowka_Zaklad_W : TextOutputForm {
		private Glowka parent;
		public Report_Glowka_Zaklad_W() {}

		public Report_Glowka_Zaklad_W(Glowka parent) {
			this.parent = parent;
		}

		protected override int[] GetSize() {
			var size = new int[2];
			size[0] = 273;
			size[1] = 3;
			return size;
		}
		protected override void Generate(OutputRecord record) {
			TextField(0, 0, 164, 1, @"|------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
			TextField(0, 1, 1, 1, @"|");
			TextField(63, 1, 6, 1, @"ZAKŁAD");
			TextField(70, 1, 3, 1, (System.String)record.Data[0], HorizontalAlign.Right);
			TextField(74, 1, 30, 1, (System.String)record.Data[1]);
			TextField(163, 1, 1, 1, @"|");
			TextField(0, 2, 164, 1, @"|------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
		}

		/// <summary>
		/// Reads the same cells Generate wrote, at the narrow offsets.
		/// </summary>
		public override void Read() {
			parent.parent.tableROB_Wydruk.SyZak.SY_zakladu_Z_String = TextRead(70, 1, 3, 1);
			parent.tableAMSZaklLink2.NaZak = Language.ValStr(TextRead(74, 1, 30, 1), parent.tableAMSZaklLink2.FormatNaZak);
		}
	}

	/// <summary>
	/// Wide station header: plant symbol in 112–114, a slash at 115, the station account
	/// right-aligned in 116–122 and the name from 124, so it prints plant/account followed by the
	/// name.
	/// </summary>
	public class Report_Glowka_Stanowisko_Sz : TextOutputForm {
		private Glowka parent;
		public Report_Glowka_Stanowisko_Sz() {}

		public Report_Glowka_Stanowisko_Sz(Glowka parent) {
			this.parent = parent;
		}

		protected override int[] GetSize() {
			var size = new int[2];
			size[0] = 273;
			size[1] = 3;
			return size;
		}
		protected override void Generate(OutputRecord record) {
			TextField(0, 0, 248, 1, @"|------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
			TextField(0, 1, 1, 1, @"|");
			TextField(93, 1, 18, 1, @"STANOWISKO KOSZTÓW");
			TextField(112, 1, 3, 1, (System.String)record.Data[0], HorizontalAlign.Right);
			TextField(115, 1, 1, 1, @"/");
			TextField(116, 1, 7, 1, (System.String)record.Data[1], HorizontalAlign.Right);
			TextField(124, 1, 30, 1, (System.String)record.Data[2]);
			TextField(247, 1, 1, 1, @"|");
			TextField(0, 2, 248, 1, @"|------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
		}

		/// <summary>
		/// Reads plant and account back as text and parses the name through ValStr; the slash cell
		/// is not read.
		/// </summary>
		public override void Read() {
			parent.parent.tableROB_Wydruk.SyZak.SY_zakladu_Z_String = TextRead(112, 1, 3, 1);
			parent.parent.tableROB_Wydruk.SyStan.Konto_anal__String = TextRead(116, 1, 7, 1);
			parent.tableAMStanKoszLink8.NaStan = Language.ValStr(TextRead(124, 1, 30, 1), parent.tableAMStanKoszLink8.FormatNaStan);
		}
	}

	/// <summary>
	/// Narrow station header: label at 52, plant in 71–73, slash at 74, account in 75–81 and name
	/// from 83.
	/// </summary>
	public class Report_Glowka_Stanowisko_W : TextOutputForm {
		private Glowka parent;
		public Report_Glowka_Stanowisko_W() {}

		public Report_Glowka_Stanowisko_W(Glowka parent) {
			this.parent = parent;
		}

		protected override int[] GetSize() {
			var size = new int[2];
			size[0] = 273;
			size[1] = 3;
			return size;
		}
		protected override void Generate(OutputRecord record) {
			TextField(0, 0, 164, 1, @"|------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
			TextField(0, 1, 1, 1, @"|");
			TextField(52, 1, 18, 1, @"STANOWISKO KOSZTÓW");
			TextField(71, 1, 3, 1, (System.String)record.Data[0], HorizontalAlign.Right);
			TextField(74, 1, 1, 1, @"/");
			TextField(75, 1, 7, 1, (System.String)record.Data[1], HorizontalAlign.Right);
			TextField(83, 1, 30, 1, (System.String)record.Data[2]);
			TextField(163, 1, 1, 1, @"|");
			TextField(0, 2, 164, 1, @"|------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
		}

		public override void Read() {
			parent.parent.tableROB_Wydruk.SyZak.SY_zakladu_Z_String = TextRead(71, 1, 3, 1);
			parent.parent.tableROB_Wydruk.SyStan.Konto_anal__String = TextRead(75, 1, 7, 1);
			parent.tableAMStanKoszLink8.NaStan = Language.ValStr(TextRead(83, 1, 30, 1), parent.tableAMStanKoszLink8.FormatNaStan);
		}
	}

	/// <summary>
	/// Wide header for the SyMOd lookup with no plant column: the account is right-aligned in
	/// 119–125 and the name starts at 127.
	/// </summary>
	public class Report_Glowka_Materialny_Sz : TextOutputForm {
		private Glowka parent;
		public Report_Glowka_Materialny_Sz() {}

		public Report_Glowka_Materialny_Sz(Glowka parent) {
			this.parent = parent;
		}

		protected override int[] GetSize() {
			var size = new int[2];
			size[0] = 273;
			size[1] = 3;
			return size;
		}
		protected override void Generate(OutputRecord record) {
			TextField(0, 0, 248, 1, @"|------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
			TextField(0, 1, 1, 1, @"|");
			TextField(91, 1, 27, 1, @"MATERTIALNIE ODPOWIEDZIALNY");
			TextField(119, 1, 7, 1, (System.String)record.Data[0], HorizontalAlign.Right);
			TextField(127, 1, 30, 1, (System.String)record.Data[1]);
			TextField(247, 1, 1, 1, @"|");
			TextField(0, 2, 248, 1, @"|------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
		}

		/// <summary>
		/// Writes back only the SyMod account and the name; the plant and station keys on the
		/// printout's table are left as they were.
		/// </summary>
		public override void Read() {
			parent.parent.tableROB_Wydruk.SyMod.Konto_anal__String = TextRead(119, 1, 7, 1);
			parent.tableAMSMOdLink15.NaMOd = Language.ValStr(TextRead(127, 1, 30, 1), parent.tableAMSMOdLink15.FormatNaMOd);
		}
	}

	/// <summary>
	/// Narrow counterpart: label at 49, account in 77–83 and name from 85.
	/// </summary>
	public class Report_Glowka_Materialny_W : TextOutputForm {
		private Glowka parent;
		public Report_Glowka_Materialny_W() {}

		public Report_Glowka_Materialny_W(Glowka parent) {
			this.parent = parent;
		}

		protected override int[] GetSize() {
			var size = new int[2];
			size[0] = 273;
			size[1] = 3;
			return size;
		}
		protected override void Generate(OutputRecord record) {
			TextField(0, 0, 164, 1, @"|------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
			TextField(0, 1, 1, 1, @"|");
			TextField(49, 1, 27, 1, @"MATERTIALNIE ODPOWIEDZIALNY");
			TextField(77, 1, 7, 1, (System.String)record.Data[0], HorizontalAlign.Right);
			TextField(85, 1, 30, 1, (System.String)record.Data[1]);
			TextField(163, 1, 1, 1, @"|");
			TextField(0, 2, 164, 1, @"|------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
		}

		/// <summary>
		/// Same read-back as the wide form, at the narrow offsets.
		/// </summary>
		public override void Read() {
			parent.parent.tableROB_Wydruk.SyMod.Konto_anal__String = TextRead(77, 1, 7, 1);
			parent.tableAMSMOdLink15.NaMOd = Language.ValStr(TextRead(85, 1, 30, 1), parent.tableAMSMOdLink15.FormatNaMOd);
		}
	}
}
