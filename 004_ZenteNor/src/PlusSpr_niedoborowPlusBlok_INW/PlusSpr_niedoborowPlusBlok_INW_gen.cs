/*
 * Holds two logic tasks run under a Dalrafen_inw parent and driven by the parent's current
 * tableDalrafenInw record. Czy_sa_rozch_ca reads AMDokOper rows for the record's year, month and
 * KRST, and its inventory number unless the option bypasses it. It leaves the parent's
 * v_czy_rozch_ca true if any row read has WskRozchCa set. LinkCreate_Raport marks the
 * grandparent's PAR_Sa_Bledy and writes one Raport entry with PAR_Nr and PAR_Opis. That entry is
 * keyed by an upper-cased user name and a string built from the same record. Each Run pushes its
 * ExecutionControl on FormStack, loads rows through RowLoadData and DataInitialize, acts per row
 * by mode, and removes the control after Terminate.
 */
using System;
using System.Data;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.PlusSpr_niedoborowPlusBlok_INW {
#region LogicTasks
	/// <summary>
	/// Its result is not returned; it is left in the parent's v_czy_rozch_ca field.
	/// </summary>
	public class Czy_sa_rozch_ca {
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public Dalrafen_inw parent;
		public DataEngine DataSourcetableAMDokOper;
		public TableAMDokOper tableAMDokOper = new TableAMDokOper();

		public Czy_sa_rozch_ca() {
			this.RegisterFields();
		}

		public Czy_sa_rozch_ca(Dalrafen_inw parentControl) {
			this.parent = parentControl;
			this.RegisterFields();
		}

		private void RegisterFields() {
			this.reflect = new FieldStack(this, false);
			this.tableAMDokOper.RegisterRok(this.reflect);
			this.tableAMDokOper.RegisterMies(this.reflect);
			this.tableAMDokOper.RegisterKRST(this.reflect);
			this.tableAMDokOper.RegisterNrInw(this.reflect);
			this.tableAMDokOper.RegisterSyDok(this.reflect);
			this.tableAMDokOper.RegisterNR_dokumentu(this.reflect);
			this.tableAMDokOper.RegisterWskRozchCa(this.reflect);
		}

		private void ResetDirty() {
			this.tableAMDokOper.ResetDirty();
		}

		public static Czy_sa_rozch_ca Provide(Dalrafen_inw parentControl) {
			return new Czy_sa_rozch_ca(parentControl);
		}

		/// <summary>
		/// Runs before any row is read, so a value left from an earlier Run cannot carry over into
		/// this one.
		/// </summary>
		private void TaskInitialize() {
			this.parent.v_czy_rozch_ca = false;
		}

		/// <summary>
		/// The flag is OR-accumulated. Rows with WskRozchCa false, true, false leave it false, then
		/// true, then true; once true it stays true for the rest of the Run.
		/// </summary>
		private void RowInitialize() {
			this.parent.v_czy_rozch_ca = parent.v_czy_rozch_ca || this.tableAMDokOper.WskRozchCa;
		}

		/// <summary>
		/// The query values are taken from the parent's record once, here, when InitSource is
		/// called. The source is not re-queried during the row loop.
		/// </summary>
		private void InitDatabase() {
			this.executionControl.RestoreCurrentMode();
			this.tableAMDokOper.SetFields("Rok,Mies,KRST,NrInw,SyDok,NR_dokumentu,WskRozchCa");
			this.tableAMDokOper.CreateTable();
			// Rok, Mies and KRST must match exactly. The NrInw test is skipped whenever
			// @NrInwMinOption equals 1, and the inventory number is passed through AddOption
			// rather than AddQuery.
			this.tableAMDokOper.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
			// Uses the control's custom sort when IsCustomSort is set, and key 1 otherwise.
			this.tableAMDokOper.SetOrder((this.executionControl.IsCustomSort ? this.executionControl.CustomSort : this.tableAMDokOper.GetKey(1, true)));
			this.DataSourcetableAMDokOper = this.tableAMDokOper.GetSource();
			if (this.DataSourcetableAMDokOper != null) {
				this.DataSourcetableAMDokOper.AddQuery("RokMin", this.tableAMDokOper.PrepareRok(this.parent.tableDalrafenInw.Rok.Rok));
				this.DataSourcetableAMDokOper.AddQuery("RokMax", this.tableAMDokOper.PrepareRok(this.parent.tableDalrafenInw.Rok.Rok));
				this.DataSourcetableAMDokOper.AddQuery("MiesMin", this.tableAMDokOper.PrepareMies(this.parent.tableDalrafenInw.Mies.Miesiac));
				this.DataSourcetableAMDokOper.AddQuery("MiesMax", this.tableAMDokOper.PrepareMies(this.parent.tableDalrafenInw.Mies.Miesiac));
				this.DataSourcetableAMDokOper.AddQuery("KRSTMin", this.tableAMDokOper.PrepareKRST(this.parent.tableDalrafenInw.KRST.KRST));
				this.DataSourcetableAMDokOper.AddQuery("KRSTMax", this.tableAMDokOper.PrepareKRST(this.parent.tableDalrafenInw.KRST.KRST));
				this.DataSourcetableAMDokOper.AddOption("NrInwMin", this.tableAMDokOper.PrepareNrInw(this.parent.tableDalrafenInw.NrInw.S_Indeks));
				this.DataSourcetableAMDokOper.AddOption("NrInwMax", this.tableAMDokOper.PrepareNrInw(this.parent.tableDalrafenInw.NrInw.S_Indeks));
				this.DataSourcetableAMDokOper.InitSource();
			}
		}

		public virtual void Run() {
			this.executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(this.executionControl);
			this.TaskInitialize();
			this.InitDatabase();
			// Unlike the other loops, RowLoadData here has no early exit. It reads rows 0, 1, 2
			// and so on until DataInitialize returns false. Depending on the mode, each row is
			// inserted, updated or deleted.
			for (int i = 0; this.RowLoadData(i); i++) {
				this.RowInitialize();
				if (this.executionControl.IsCreateMode) {
					this.tableAMDokOper.Insert();
				}
				if (this.executionControl.IsUpdateMode) {
					this.tableAMDokOper.Update();
				}
				if (this.executionControl.IsDeleteMode) {
					this.tableAMDokOper.Delete();
				}
				this.executionControl.ApplicationEvents();
			}
			this.Terminate();
			FormStack.Stack.Remove(this.executionControl);
		}

		public virtual void Terminate() {
		}

		public virtual void CloseForm() {
		}

		/// <summary>
		/// Records RowNumber and clears the dirty flags whatever the outcome, then passes on
		/// DataInitialize's result.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			this.executionControl.DisableKeys = true;
			bool result = this.DataInitialize(RowNumber);
			this.executionControl.CurrentDataRow = RowNumber;
			if (result) {
				this.ResetDirty();
				this.executionControl.DisableKeys = false;
				return true;
			}
			this.ResetDirty();
			this.executionControl.DisableKeys = false;
			return false;
		}

		/// <summary>
		/// Outside create mode, it returns false when the source is null or has no row at
		/// RowNumber; otherwise it copies that row. In create mode it blanks every field and
		/// returns true without consulting the source.
		/// </summary>
		private bool DataInitialize(int RowNumber) {
			if (!this.executionControl.IsCreateMode) {
				this.tableAMDokOper.ResetIdentity();
				if (this.DataSourcetableAMDokOper == null) {
					return false;
				}
				if (!this.DataSourcetableAMDokOper.HasRow(RowNumber)) {
					return false;
				}
				DataRowView __DataRowView = this.DataSourcetableAMDokOper.ReadRow(RowNumber);
				this.tableAMDokOper.ReadIdentity(__DataRowView);
				this.tableAMDokOper.ReadRok(__DataRowView);
				this.tableAMDokOper.ReadMies(__DataRowView);
				this.tableAMDokOper.ReadKRST(__DataRowView);
				this.tableAMDokOper.ReadNrInw(__DataRowView);
				this.tableAMDokOper.ReadSyDok(__DataRowView);
				this.tableAMDokOper.ReadNR_dokumentu(__DataRowView);
				this.tableAMDokOper.ReadWskRozchCa(__DataRowView);
			} else {
				this.tableAMDokOper.ResetIdentity();
				this.tableAMDokOper.Rok = 0;
				this.tableAMDokOper.Mies = 0;
				this.tableAMDokOper.KRST = 0;
				this.tableAMDokOper.NrInw = "";
				this.tableAMDokOper.SyDok = "";
				this.tableAMDokOper.NR_dokumentu = 0;
				this.tableAMDokOper.WskRozchCa = false;
			}
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack) {
			return false;
		}
	}

	public class LinkCreate_Raport {
		/// <summary>
		/// Used both to render PAR_Nr as text and to parse text back into PAR_Nr.
		/// </summary>
		private const string format_PAR_Nr = "###";
		public ExecutionControl executionControl;
		public FieldStack reflect;
		public int field_PAR_Nr;
		public bool isDirty_PAR_Nr;
		[ParentProgram(false, true)]
		public Dalrafen_inw parent;
		private DataEngine DataSource3tableRaport;
		public TableRaport tableRaportLink3 = new TableRaport();
		private DataS_Opis data_PAR_Opis = new DataS_Opis();
		public event EventHandler eventUpdate_PAR_Nr;

		public LinkCreate_Raport() {
			this.RegisterFields();
		}

		public LinkCreate_Raport(Dalrafen_inw parentControl) {
			this.parent = parentControl;
			this.RegisterFields();
		}

		public virtual string FormatPAR_Nr {
			get {
				return format_PAR_Nr;
			}
		}

		/// <summary>
		/// The setter acts only on a real change. Setting 5 when PAR_Nr is already 5 changes
		/// nothing; setting 6 stores it, marks it dirty and raises eventUpdate_PAR_Nr once.
		/// </summary>
		public virtual int PAR_Nr {
			get {
				return this.field_PAR_Nr;
			}
			set {
				if (this.field_PAR_Nr != value) {
					this.field_PAR_Nr = value;
					this.isDirty_PAR_Nr = true;
					// The handler is copied to a local before the null check, so an unsubscribe
					// between the check and the call cannot make it null.
					EventHandler ___EventHandler = this.eventUpdate_PAR_Nr;
					if (___EventHandler != null) {
						___EventHandler(this, null);
					}
				}
			}
		}

		public virtual string PAR_Nr_String {
			get {
				return this.PAR_Nr.Str(format_PAR_Nr);
			}
			set {
				// Assigns through PAR_Nr, so a parsed value that differs still sets the dirty flag
				// and raises the event.
				this.PAR_Nr = value.ValInt(format_PAR_Nr, null, 0);
			}
		}

		public virtual DataS_Opis PAR_Opis {
			get {
				return this.data_PAR_Opis;
			}
		}

		private void RegisterFields() {
			this.reflect = new FieldStack(this, false);
			// Registers a getter, a setter that goes through PAR_Nr (dirty flag and event), a
			// second setter that writes field_PAR_Nr without either, and a reader for the dirty
			// flag.
			this.reflect.Register("PAR Nr", (string)null, typeof(int), () => {
				return this.PAR_Nr;
			}, (object val) => {
				this.PAR_Nr = (int)val;
			}, (object val) => {
				this.field_PAR_Nr = (int)val;
			}, () => {
				return this.isDirty_PAR_Nr;
			});
			this.data_PAR_Opis.Register(this.reflect, "PAR Opis");
			this.tableRaportLink3.RegisterOperator(this.reflect);
			this.tableRaportLink3.RegisterKlucz(this.reflect);
			this.tableRaportLink3.RegisterNrBledu(this.reflect);
			this.tableRaportLink3.RegisterSOpis(this.reflect);
		}

		private void ResetDirty() {
			this.isDirty_PAR_Nr = false;
			this.PAR_Opis.isDirty_S_Opis = false;
			this.tableRaportLink3.ResetDirty();
		}

		public static LinkCreate_Raport Provide(Dalrafen_inw parentControl) {
			return new LinkCreate_Raport(parentControl);
		}

		/// <summary>
		/// Runs before any record is written, so the grandparent's PAR_Sa_Bledy becomes true as
		/// soon as this task starts.
		/// </summary>
		private void TaskInitialize() {
			this.parent.parent.PAR_Sa_Bledy.Tak_Nie_P = true;
		}

		/// <summary>
		/// Runs after DataInitialize has reset NrBledu to 0 and SOpis to empty, so the parameter
		/// values are the ones written.
		/// </summary>
		private void RowInitialize() {
			this.tableRaportLink3.NrBledu = this.PAR_Nr;
			this.tableRaportLink3.SOpis.S_Opis = this.PAR_Opis.S_Opis;
		}

		/// <summary>
		/// The filter references only the Min values, which DataInitialize supplies before each
		/// reinit.
		/// </summary>
		private void InitDatabase() {
			this.tableRaportLink3.SetFields("Operator,Klucz,NrBledu,SOpis");
			this.tableRaportLink3.CreateTable();
			this.tableRaportLink3.SetWhereFilter("(Operator = @OperatorMin) AND (Klucz = @KluczMin)");
			this.tableRaportLink3.SetOrder(this.tableRaportLink3.GetKey(1, true));
			this.DataSource3tableRaport = this.tableRaportLink3.GetSource();
		}

		public virtual void Run() {
			this.executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(this.executionControl);
			this.TaskInitialize();
			this.InitDatabase();
			// The loop body runs at most once. Every mode, select included, ends in the same Write
			// call.
			for (int i = 0; this.RowLoadData(i); i++) {
				this.RowInitialize();
				if (this.executionControl.IsCreateMode) {
					this.tableRaportLink3.Write();
				}
				if (this.executionControl.IsUpdateMode) {
					this.tableRaportLink3.Write();
				}
				if (this.executionControl.IsSelectMode) {
					this.tableRaportLink3.Write();
				}
				if (this.executionControl.IsDeleteMode) {
					this.tableRaportLink3.Write();
				}
				this.executionControl.ApplicationEvents();
			}
			this.Terminate();
			FormStack.Stack.Remove(this.executionControl);
		}

		/// <summary>
		/// Assigns field_PAR_Nr directly, so an argument neither sets isDirty_PAR_Nr nor raises
		/// eventUpdate_PAR_Nr. A null number keeps the current value, while PAR_Opis is always
		/// replaced by the ZeroStr result.
		/// </summary>
		public virtual void Run(int? ParamPAR_Nr, string ParamPAR_Opis) {
			if (ParamPAR_Nr != null) {
				this.field_PAR_Nr = (int)ParamPAR_Nr;
			}
			this.PAR_Opis.field_S_Opis = ParamPAR_Opis.ZeroStr(this.PAR_Opis.FormatS_Opis);
			this.Run();
		}

		public virtual void Terminate() {
		}

		public virtual void CloseForm() {
		}

		/// <summary>
		/// The first call sets CurrentDataRow to 0, and every later call returns false while it is
		/// not -1. That gives at most one Write per Run.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			this.executionControl.DisableKeys = true;
			bool result;
			bool hasExceptionClause = true;
			if (this.executionControl.CurrentDataRow != -1) {
				if (hasExceptionClause) {
					this.executionControl.DisableKeys = false;
					return false;
				}
			}
			result = this.DataInitialize(RowNumber);
			this.executionControl.CurrentDataRow = RowNumber;
			if (result) {
				this.ResetDirty();
				this.executionControl.DisableKeys = false;
				return true;
			}
			this.ResetDirty();
			this.executionControl.DisableKeys = false;
			return false;
		}

		/// <summary>
		/// Re-queries by operator and key but never reads the matched row. It builds Operator and
		/// Klucz itself, blanks NrBledu and SOpis, and always returns true.
		/// </summary>
		private bool DataInitialize(int RowNumber) {
			this.tableRaportLink3.ResetIdentity();
			if (this.DataSource3tableRaport != null) {
				// Users.User(0), upper-cased, serves both as the query value and as the written
				// Operator, so the two stay equal.
				this.DataSource3tableRaport.AddQuery("OperatorMin", this.tableRaportLink3.PrepareOperator(KMPRuntime.Auth.Users.User(0).ToUpper()));
				this.DataSource3tableRaport.AddQuery("OperatorMax", this.tableRaportLink3.PrepareOperator(KMPRuntime.Auth.Users.User(0).ToUpper()));
				// The key joins, in this order, year (#4), month (#2), SySlownik, NrDalrafen (#3),
				// LpDalrafen (#5), KRST (#3) and NrInw. The identical expression is repeated for
				// KluczMax and for Klucz.Komentarz, so all three must change together.
				this.DataSource3tableRaport.AddQuery("KluczMin", this.tableRaportLink3.PrepareKlucz(this.parent.tableDalrafenInw.Rok.Rok.Str("#4") + this.parent.tableDalrafenInw.Mies.Miesiac.Str("#2") + this.parent.tableDalrafenInw.SyPoSpis.SySlownik + this.parent.tableDalrafenInw.NrDalrafen.Str("#3") + this.parent.tableDalrafenInw.LpDalrafen.Str("#5") + this.parent.tableDalrafenInw.KRST.KRST.Str("#3") + this.parent.tableDalrafenInw.NrInw.S_Indeks));
				this.DataSource3tableRaport.AddQuery("KluczMax", this.tableRaportLink3.PrepareKlucz(this.parent.tableDalrafenInw.Rok.Rok.Str("#4") + this.parent.tableDalrafenInw.Mies.Miesiac.Str("#2") + this.parent.tableDalrafenInw.SyPoSpis.SySlownik + this.parent.tableDalrafenInw.NrDalrafen.Str("#3") + this.parent.tableDalrafenInw.LpDalrafen.Str("#5") + this.parent.tableDalrafenInw.KRST.KRST.Str("#3") + this.parent.tableDalrafenInw.NrInw.S_Indeks));
				this.DataSource3tableRaport.ReinitSource();
			}
			this.tableRaportLink3.Operator.Operator = KMPRuntime.Auth.Users.User(0).ToUpper();
			// Written into Klucz.Komentarz, while the query above goes through PrepareKlucz. Both
			// use the same concatenated string, so the written record carries the key that was
			// queried.
			this.tableRaportLink3.Klucz.Komentarz = this.parent.tableDalrafenInw.Rok.Rok.Str("#4") + this.parent.tableDalrafenInw.Mies.Miesiac.Str("#2") + this.parent.tableDalrafenInw.SyPoSpis.SySlownik + this.parent.tableDalrafenInw.NrDalrafen.Str("#3") + this.parent.tableDalrafenInw.LpDalrafen.Str("#5") + this.parent.tableDalrafenInw.KRST.KRST.Str("#3") + this.parent.tableDalrafenInw.NrInw.S_Indeks;
			this.tableRaportLink3.NrBledu = 0;
			this.tableRaportLink3.SOpis.S_Opis = "";
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack) {
			return false;
		}
	}
#endregion
}
