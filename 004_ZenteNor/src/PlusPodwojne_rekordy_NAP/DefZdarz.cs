using System;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.PlusPodwojne_rekordy_NAP {
	/**
	 * Manifest for DefZdarz.
	 */
	public class DefZdarz {
		/**
		 * The argument or execution controls for Run.
		 */
		public ExecutionControl executionControl;
		/**
		 * The field stack maintained for the class instance, includes database/entity table fields.
		 */
		public FieldStack reflect;
		/**
		 * Specific database model table: TableDefZdarzMPK, or temporary database table.
		 */
		public TableDefZdarzMPK tableDefZdarzMPK = new TableDefZdarzMPK();
		/// <summary>
		/// Fixed-width 30-character mask; Language.ZeroStr fits every assigned key to it, and the
		/// setter compares only the fitted value.
		/// </summary>
		private const string format_v_onchange = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		/**
		 * View variable: v_onchange<br>
		 * Stored as dirty: isDirty_v_onchange
		 */
		public string field_v_onchange = Language.ZeroStr("", format_v_onchange);
		/**
		 * Flag if the view variable: v_onchange has been modified.
		 */
		public bool isDirty_v_onchange;
		/// <summary>
		/// Two-digit mask for the string form of the counter.
		/// </summary>
		private const string format_v_licznik = "##";
		/**
		 * View variable: v_licznik<br>
		 * Stored as dirty: isDirty_v_licznik
		 */
		public int field_v_licznik;
		/**
		 * Flag if the view variable: v_licznik has been modified.
		 */
		public bool isDirty_v_licznik;
		/**
		 * Inlined Run parent/owner: Dla_kazdego_roku
		 */
		[ParentProgram(false, true)]
		public Dla_kazdego_roku parent;
		/**
		 * The database source instance: TableDefZdarzMPK.
		 */
		public DataEngine DataSourcetableDefZdarzMPK;
		/**
		 * Change event for the view variable: v_onchange.
		 */
		public event EventHandler eventUpdate_v_onchange;
		/**
		 * Change event for the view variable: v_licznik.
		 */
		public event EventHandler eventUpdate_v_licznik;
		/**
		 * Format mask for the view variable: v_onchange.
		 */
		public virtual string Formatv_onchange {
			get {
				return format_v_onchange;
			}
		} /**
		 * Format mask for the view variable: v_licznik.
		 */
		public virtual string Formatv_licznik {
			get {
				return format_v_licznik;
			}
		}
		/**
		 * Class constructor.
		 */
		public DefZdarz() {
			RegisterFields();
		}
		/**
		 * Class constructor with a parent control.
		 */
		public DefZdarz(Dla_kazdego_roku parentControl) {
			parent = parentControl;
			RegisterFields();
		}
		/**
		 * View variable: v_onchange getter/setter.
		 */
		public virtual string v_onchange {
			get {
				return field_v_onchange;
			}
			set {
				if (field_v_onchange != Language.ZeroStr(value, format_v_onchange)) {
					field_v_onchange = Language.ZeroStr(value, format_v_onchange);
					isDirty_v_onchange = true;
					if (eventUpdate_v_onchange != null) eventUpdate_v_onchange(this, null);
				}
			}
		}
		/**
		 * View variable: v_licznik getter/setter.
		 */
		public virtual int v_licznik {
			get {
				return field_v_licznik;
			}
			set {
				if (field_v_licznik != value) {
					field_v_licznik = value;
					isDirty_v_licznik = true;
					if (eventUpdate_v_licznik != null) eventUpdate_v_licznik(this, null);
				}
			}
		}
		/**
		 * View variable: v_licznik getter/setter converting to string.
		 */
		public virtual string v_licznik_String {
			get {
				return Language.Str(v_licznik, format_v_licznik);
			}
			set {
				v_licznik = Language.ValInt(value, format_v_licznik, null, 0);
			}
		}
		/**
		 * Database field: TableDefZdarzMPK.Rok change handler.
		 */
		private void Update_RokTableDefZdarzMPK(object sender, EventArgs e) {
			// Rebuilds the composite key whenever one of its five parts changes; the string must
			// match the one built in DataInitialize, or a change of key would not be detected.
			v_onchange = Language.Str(tableDefZdarzMPK.Rok.Rok, "#4") + Language.Str(tableDefZdarzMPK.Mies.Miesiac, "#2") + Language.Str(tableDefZdarzMPK.KRST.KRST, "#3P0Z0") + tableDefZdarzMPK.NrInw.S_Indeks + Language.Str(tableDefZdarzMPK.NrKol.Numer, "#7");
		}
		/**
		 * Database field: TableDefZdarzMPK.Mies change handler.
		 */
		private void Update_MiesTableDefZdarzMPK(object sender, EventArgs e) {
			v_onchange = Language.Str(tableDefZdarzMPK.Rok.Rok, "#4") + Language.Str(tableDefZdarzMPK.Mies.Miesiac, "#2") + Language.Str(tableDefZdarzMPK.KRST.KRST, "#3P0Z0") + tableDefZdarzMPK.NrInw.S_Indeks + Language.Str(tableDefZdarzMPK.NrKol.Numer, "#7");
		}
		/**
		 * Database field: TableDefZdarzMPK.KRST change handler.
		 */
		private void Update_KRSTTableDefZdarzMPK(object sender, EventArgs e) {
			v_onchange = Language.Str(tableDefZdarzMPK.Rok.Rok, "#4") + Language.Str(tableDefZdarzMPK.Mies.Miesiac, "#2") + Language.Str(tableDefZdarzMPK.KRST.KRST, "#3P0Z0") + tableDefZdarzMPK.NrInw.S_Indeks + Language.Str(tableDefZdarzMPK.NrKol.Numer, "#7");
		}
		/**
		 * Database field: TableDefZdarzMPK.NrInw change handler.
		 */
		private void Update_NrInwTableDefZdarzMPK(object sender, EventArgs e) {
			v_onchange = Language.Str(tableDefZdarzMPK.Rok.Rok, "#4") + Language.Str(tableDefZdarzMPK.Mies.Miesiac, "#2") + Language.Str(tableDefZdarzMPK.KRST.KRST, "#3P0Z0") + tableDefZdarzMPK.NrInw.S_Indeks + Language.Str(tableDefZdarzMPK.NrKol.Numer, "#7");
		}
		/**
		 * Database field: TableDefZdarzMPK.NrKol change handler.
		 */
		private void Update_NrKolTableDefZdarzMPK(object sender, EventArgs e) {
			v_onchange = Language.Str(tableDefZdarzMPK.Rok.Rok, "#4") + Language.Str(tableDefZdarzMPK.Mies.Miesiac, "#2") + Language.Str(tableDefZdarzMPK.KRST.KRST, "#3P0Z0") + tableDefZdarzMPK.NrInw.S_Indeks + Language.Str(tableDefZdarzMPK.NrKol.Numer, "#7");
		}
		/**
		 * Event registration for the view variables on change.
		 */
		private void RegisterUpdateHandlers() {
			tableDefZdarzMPK.Rok.eventUpdate_Rok += Update_RokTableDefZdarzMPK;
			tableDefZdarzMPK.Mies.eventUpdate_Miesiac += Update_MiesTableDefZdarzMPK;
			tableDefZdarzMPK.KRST.eventUpdate_KRST += Update_KRSTTableDefZdarzMPK;
			tableDefZdarzMPK.NrInw.eventUpdate_S_Indeks += Update_NrInwTableDefZdarzMPK;
			tableDefZdarzMPK.NrKol.eventUpdate_Numer += Update_NrKolTableDefZdarzMPK;
		}
		/**
		 * Event unregistration for the view variables on change.
		 */
		private void UnregisterUpdateHandlers() {
			tableDefZdarzMPK.Rok.eventUpdate_Rok -= Update_RokTableDefZdarzMPK;
			tableDefZdarzMPK.Mies.eventUpdate_Miesiac -= Update_MiesTableDefZdarzMPK;
			tableDefZdarzMPK.KRST.eventUpdate_KRST -= Update_KRSTTableDefZdarzMPK;
			tableDefZdarzMPK.NrInw.eventUpdate_S_Indeks -= Update_NrInwTableDefZdarzMPK;
			tableDefZdarzMPK.NrKol.eventUpdate_Numer -= Update_NrKolTableDefZdarzMPK;
		}
		/**
		 * Registration of the all variables into the reflection stack.
		 */
		private void RegisterFields() {
			reflect = new FieldStack(this, false);
			tableDefZdarzMPK.RegisterRok(reflect);
			tableDefZdarzMPK.RegisterMies(reflect);
			tableDefZdarzMPK.RegisterKRST(reflect);
			tableDefZdarzMPK.RegisterNrInw(reflect);
			tableDefZdarzMPK.RegisterNrKol(reflect);
			reflect.Register("v-onchange", null, typeof(string), delegate() {
				return this.v_onchange;
			}, delegate(object val) {
				this.v_onchange = (string) val;
			}, delegate(object val) {
				this.field_v_onchange = (string) val;
			}, delegate() {
				return isDirty_v_onchange;
			}
			);
			reflect.Register("v-licznik", null, typeof(int), delegate() {
				return this.v_licznik;
			}, delegate(object val) {
				this.v_licznik = (int) val;
			}, delegate(object val) {
				this.field_v_licznik = (int) val;
			}, delegate() {
				return isDirty_v_licznik;
			}
			);
		}
		/**
		 * Clear all dirty variables for the program class.
		 */
		private void ResetDirty() {
			isDirty_v_onchange = false;
			isDirty_v_licznik = false;
			tableDefZdarzMPK.ResetDirty();
		}
		/**
		 * Provides the DefZdarz instance.
		 */
		public static DefZdarz Provide(Dla_kazdego_roku parentControl) {
			return new DefZdarz(parentControl);
		}
		/// <summary>
		/// Runs on the first row and whenever the composite key differs from the previous row's, so
		/// the counter restarts at 0 for each new key group.
		/// </summary>
		private void ChangeInitialize_field_v_onchangePREFIX() { //v_onchange
			{
				v_licznik = 0;
			}
		}
		private void RowInitialize() { 
			{
				// Counts rows within the current key group: the first row of a group gets 1, each
				// repeat of the same key gets 2, 3 and so on.
				v_licznik = v_licznik+1;
			}
		}
		/**
		 * Initialize the database and associated database sources.
		 */
		private void InitDatabase() {
			executionControl.RestoreCurrentMode();
			tableDefZdarzMPK.SetFields("Rok,Mies,KRST,NrInw,NrKol");
			tableDefZdarzMPK.CreateTable();
			// The record number filter applies only when @NrInwMinOption is not 1, so an empty
			// inventory-number parameter can select every number in the class.
			tableDefZdarzMPK.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
			// Rows must come back sorted by key, so that duplicates sit next to each other; the
			// duplicate test compares each row only with the row before it.
			tableDefZdarzMPK.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDefZdarzMPK.GetKey(1, true));
			DataSourcetableDefZdarzMPK = tableDefZdarzMPK.GetSource();
			if (DataSourcetableDefZdarzMPK != null) {
				// Year, month and class have equal Min and Max values, so only exact matches are
				// read.
				DataSourcetableDefZdarzMPK.AddQuery("RokMin", tableDefZdarzMPK.PrepareRok(parent.v_data.Data.Year));
				DataSourcetableDefZdarzMPK.AddQuery("RokMax", tableDefZdarzMPK.PrepareRok(parent.v_data.Data.Year));
				DataSourcetableDefZdarzMPK.AddQuery("MiesMin", tableDefZdarzMPK.PrepareMies(Dates.Month(parent.v_data.Data)));
				DataSourcetableDefZdarzMPK.AddQuery("MiesMax", tableDefZdarzMPK.PrepareMies(Dates.Month(parent.v_data.Data)));
				DataSourcetableDefZdarzMPK.AddQuery("KRSTMin", tableDefZdarzMPK.PrepareKRST(parent.parent.PAR_KRST.KRST));
				DataSourcetableDefZdarzMPK.AddQuery("KRSTMax", tableDefZdarzMPK.PrepareKRST(parent.parent.PAR_KRST.KRST));
				DataSourcetableDefZdarzMPK.AddOption("NrInwMin", tableDefZdarzMPK.PrepareNrInw(parent.parent.PAR_NrInw.S_Indeks));
				DataSourcetableDefZdarzMPK.AddOption("NrInwMax", tableDefZdarzMPK.PrepareNrInw(parent.parent.PAR_NrInw.S_Indeks));
				DataSourcetableDefZdarzMPK.InitSource();
			}
		}
		/**
		 * Run was called in create, update, delete mode.
		 */
		public virtual void Run() {
			// Mode 'M' with all flags set; the Insert, Update and Delete branches each run only
			// when the matching mode flag is set.
			executionControl = new ExecutionControl('M', true, true, true, true);
			RegisterUpdateHandlers();
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// The loop ends at the first row index that the source does not hold, or at once when
			// there is no data source.
			for(int pos1145 = 0; RowLoadData(pos1145); pos1145++) {
				reflect.UndoRecordData();
				reflect.RedoRecordData();
				// Must run before ResetDirty, which clears the dirty flag that signals a change of
				// key since the previous row.
				if (pos1145 == 0 || isDirty_v_onchange) ChangeInitialize_field_v_onchangePREFIX();
				ResetDirty();
				RowInitialize();
				reflect.MemorizeRecordData();
				if (executionControl.IsCreateMode) {
					tableDefZdarzMPK.Insert();
				}
				if (executionControl.IsUpdateMode) {
					tableDefZdarzMPK.Update();
					// Only the first row of each key group survives; every later row with the same
					// key (counter above 1) is deleted. For keys A, A, B the counters are 1, 2, 1,
					// so only the second A is removed.
					if (v_licznik > 1) {
						tableDefZdarzMPK.Delete();
					}
				}
				if (executionControl.IsDeleteMode) {
					tableDefZdarzMPK.Delete();
				}
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		/**
		 * Ending the instance.
		 */
		public virtual void Terminate() {
			UnregisterUpdateHandlers();
		}
		/**
		 * Closes form handling for the class.
		 */
		public virtual void CloseForm() {
		}
		/**
		 * Data load abstraction for each row with instance initialization/reset.
		 */
		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			bool RowLoadData_return = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			bool keyHandle = false;
			if (RowLoadData_return && !keyHandle) {
				executionControl.DisableKeys = false;
				return true;
			}
			executionControl.DisableKeys = false;
			return false;
		}
		/**
		 * Data initialize for each row; data sources on the stack for GUI elements.
		 */
		public virtual bool DataInitialize(int RowNumber) {
			// Handlers are detached while the fields are loaded, so reading the key parts one at a
			// time does not fire five recomputations of v_onchange from half-read data; they are
			// attached again on every exit path.
			UnregisterUpdateHandlers();
			if (!(executionControl.IsCreateMode)) {
				tableDefZdarzMPK.ResetIdentity();
				if (DataSourcetableDefZdarzMPK == null) {
					RegisterUpdateHandlers();
					return false;
				}
				if (!DataSourcetableDefZdarzMPK.HasRow(RowNumber)) {
					RegisterUpdateHandlers();
					return false;
				}
				System.Data.DataRowView read = DataSourcetableDefZdarzMPK.ReadRow(RowNumber);
				tableDefZdarzMPK.ReadIdentity(read);
				tableDefZdarzMPK.ReadRok(read);
				tableDefZdarzMPK.ReadMies(read);
				tableDefZdarzMPK.ReadKRST(read);
				tableDefZdarzMPK.ReadNrInw(read);
				tableDefZdarzMPK.ReadNrKol(read);
				// Builds the composite key for the row just read; because the v_onchange setter
				// only marks it dirty when the value differs, an unchanged key leaves
				// isDirty_v_onchange false.
				v_onchange = Language.Str(tableDefZdarzMPK.Rok.Rok, "#4") + Language.Str(tableDefZdarzMPK.Mies.Miesiac, "#2") + Language.Str(tableDefZdarzMPK.KRST.KRST, "#3P0Z0") + tableDefZdarzMPK.NrInw.S_Indeks + Language.Str(tableDefZdarzMPK.NrKol.Numer, "#7");
			} else {
				tableDefZdarzMPK.ResetIdentity();
				// In create mode no row is read; the key parts are zeroed and the key is built
				// from those zeros.
				tableDefZdarzMPK.Rok.Rok = 0;
				tableDefZdarzMPK.Mies.Miesiac = 0;
				tableDefZdarzMPK.KRST.KRST = 0;
				tableDefZdarzMPK.NrInw.S_Indeks = "";
				tableDefZdarzMPK.NrKol.Numer = 0;
				v_onchange = Language.Str(tableDefZdarzMPK.Rok.Rok, "#4") + Language.Str(tableDefZdarzMPK.Mies.Miesiac, "#2") + Language.Str(tableDefZdarzMPK.KRST.KRST, "#3P0Z0") + tableDefZdarzMPK.NrInw.S_Indeks + Language.Str(tableDefZdarzMPK.NrKol.Numer, "#7");
			}
			RegisterUpdateHandlers();
			return true;
		}
		/**
		 * Key processing belonging to this class' form handler.
		 */
		public virtual bool ProcessKeys(bool sendKeyBack) {
			return false;
		}
	}
}
