/*
 * Runs a depreciation-posting step for a year, month and period. First it runs the nested
 * Zeruj_raport task over table Raport. Then it calls the external user function
 * MELVONIAMagic.AMPKOdpisWsk and stores the text it returns in vWynik. If that text is not "OK",
 * it opens the Wydruk_Bledy_Nal_Odpisow program and takes the year back from it. Each int or bool
 * field has a property that marks the field dirty and raises its update event only on a real
 * change. The same fields are exposed by name through a FieldStack. Run pushes an ExecutionControl
 * onto FormStack for its whole duration, and Terminate, CloseForm and ProcessKeys pass through to
 * whichever children exist.
 */
namespace ZenteNor.NaliczenieOdpisow {
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Windows.Forms;
	using KMPRuntime;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using KMPRuntime.Database;
	using KMPRuntime.Attribute;
	using ZenteNor.AllPrograms;
	using RalsaDex;
	
	public class NaliczenieOdpisow : INaliczenieOdpisow {
		
		private const String format_v0_rok="####";
		private const String format_v0Mies="##";
		private const String format_vOkresO="####";
		private const String format_RET_OK="X";
		private const String format_vWynik="XXXXXXXXXX";
		/// <summary>
		/// Starts as the ZeroStr-normalised form of an empty string, under the same picture the
		/// vWynik setter applies, so the first assignment compares like with like.
		/// </summary>
		public String field_vWynik = Language.ZeroStr("", "XXXXXXXXXX");
		
		/// <summary>
		/// A new instance is created in each Run and stays on FormStack until that Run ends; it is
		/// null before the first Run.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Built in RegisterFields, which both constructors call.
		/// </summary>
		public FieldStack reflect;
		
		public int field_v0_rok;
		public Boolean isDirty_v0_rok;
		public virtual String Formatv0_rok {
			get {
				return ("####");
			}
		}
		
		/// <summary>
		/// The setter does nothing when the value is unchanged. Otherwise it stores the value, sets
		/// isDirty_v0_rok and calls the update handlers synchronously with null event args. The
		/// v0Mies, vOkresO and RET_OK properties follow the same pattern.
		/// </summary>
		public virtual int v0_rok {
			get {
				return this.field_v0_rok;
			}
			set {
				if (this.field_v0_rok != value) {
					this.field_v0_rok = value;
					this.isDirty_v0_rok = true;
					if (handlerUpdate_v0_rok != null) {
						handlerUpdate_v0_rok(this, null);
					}
				}
			}
		}
		
		/// <summary>
		/// The setter parses through Language.ValInt with default 0 and then goes through v0_rok,
		/// so dirty marking and the event still apply.
		/// </summary>
		public virtual String v0_rok_String {
			get {
				return Language.Str(this.v0_rok, "####");
			}
			set {
				this.v0_rok = Language.ValInt(value, "####", null, 0);
			}
		}
		
		public int field_v0Mies;
		public Boolean isDirty_v0Mies;
		public virtual String Formatv0Mies {
			get {
				return (format_v0Mies);
			}
		}
		
		public virtual int v0Mies {
			get {
				return this.field_v0Mies;
			}
			set {
				if (this.field_v0Mies != value) {
					this.field_v0Mies = value;
					this.isDirty_v0Mies = true;
					if (handlerUpdate_v0Mies != null) {
						handlerUpdate_v0Mies(this, null);
					}
				}
			}
		}
		
		public virtual String v0Mies_String {
			get {
				return Language.Str(this.v0Mies, format_v0Mies);
			}
			set {
				this.v0Mies = Language.ValInt(value, format_v0Mies, null, 0);
			}
		}
		
		public int field_vOkresO;
		public Boolean isDirty_vOkresO;
		public virtual String FormatvOkresO {
			get {
				return ("####");
			}
		}
		
		public virtual int vOkresO {
			get {
				return this.field_vOkresO;
			}
			set {
				if (this.field_vOkresO != value) {
					this.field_vOkresO = value;
					this.isDirty_vOkresO = true;
					if (handlerUpdate_vOkresO != null) {
						handlerUpdate_vOkresO(this, null);
					}
				}
			}
		}
		
		public virtual String vOkresO_String {
			get {
				return Language.Str(this.vOkresO, "####");
			}
			set {
				this.vOkresO = Language.ValInt(value, "####", null, 0);
			}
		}
		
		public Boolean field_RET_OK;
		public Boolean isDirty_RET_OK;
		public virtual String FormatRET_OK {
			get {
				return (format_RET_OK);
			}
		}
		
		public virtual Boolean RET_OK {
			get {
				return this.field_RET_OK;
			}
			set {
				if (this.field_RET_OK != value) {
					this.field_RET_OK = value;
					this.isDirty_RET_OK = true;
					if (handlerUpdate_RET_OK != null) {
						handlerUpdate_RET_OK(this, null);
					}
				}
			}
		}
		
		/// <summary>
		/// The setter parses through Language.ValBool with default false, then assigns through
		/// RET_OK.
		/// </summary>
		public virtual String RET_OK_String {
			get {
				return Language.Str(this.RET_OK, "X");
			}
			set {
				this.RET_OK = Language.ValBool(value, "X", null, false);
			}
		}
		
		public Boolean isDirty_vWynik;
		public virtual String FormatvWynik {
			get {
				return (format_vWynik);
			}
		}
		
		/// <summary>
		/// The setter normalises the incoming value with ZeroStr before comparing and storing. Two
		/// inputs that normalise to the same text therefore raise no event and leave the dirty flag
		/// alone.
		/// </summary>
		public virtual String vWynik {
			get {
				return this.field_vWynik;
			}
			set {
				if (this.field_vWynik != Language.ZeroStr(value, format_vWynik)) {
					this.field_vWynik = Language.ZeroStr(value, format_vWynik);
					this.isDirty_vWynik = true;
					if (handlerUpdate_vWynik != null) {
						handlerUpdate_vWynik(this, null);
					}
				}
			}
		}
		
		/// <summary>
		/// Set only by the one-argument constructor; the parameterless constructor leaves it null.
		/// </summary>
		[ParentProgram(true, true)]
		public object parent;
		/// <summary>
		/// This field and the next are created only inside TaskInitialize and stay null until then,
		/// which is why Terminate, CloseForm and ProcessKeys check them for null.
		/// </summary>
		public Zeruj_raport TaskZeruj_raport;
		public ZenteNor.AllPrograms.IWydruk_Bledy_Nal_Odpisow ProgWydruk_Bledy_Nal_Odpisow;
		
		/// <summary>
		/// These backing delegates sit behind the custom event accessors below and are invoked only
		/// from the property setters.
		/// </summary>
		private EventHandler handlerUpdate_v0_rok;
		private EventHandler handlerUpdate_v0Mies;
		private EventHandler handlerUpdate_vOkresO;
		private EventHandler handlerUpdate_RET_OK;
		private EventHandler handlerUpdate_vWynik;
		
		public event EventHandler eventUpdate_v0_rok {
			add {
				this.handlerUpdate_v0_rok += value;
			}
			remove {
				this.handlerUpdate_v0_rok -= value;
			}
		}
		
		public event EventHandler eventUpdate_v0Mies {
			add {
				this.handlerUpdate_v0Mies += value;
			}
			remove {
				this.handlerUpdate_v0Mies -= value;
			}
		}
		
		public event EventHandler eventUpdate_vOkresO {
			add {
				this.handlerUpdate_vOkresO += value;
			}
			remove {
				this.handlerUpdate_vOkresO -= value;
			}
		}
		
		public event EventHandler eventUpdate_RET_OK {
			add {
				this.handlerUpdate_RET_OK += value;
			}
			remove {
				this.handlerUpdate_RET_OK -= value;
			}
		}
		
		public event EventHandler eventUpdate_vWynik {
			add {
				this.handlerUpdate_vWynik += value;
			}
			remove {
				this.handlerUpdate_vWynik -= value;
			}
		}
		
		public NaliczenieOdpisow() {
			RegisterFields();
		}
		
		public NaliczenieOdpisow(object parentControl) {
			parent = parentControl;
			RegisterFields();
		}
		
		/// <summary>
		/// Each field is registered with four delegates: a getter, a setter that goes through the
		/// property (dirty flag and event), a raw setter that writes the backing field with
		/// neither, and a dirty query. The registered names, such as "RET OK" and "v0-rok", differ
		/// from the C# member names.
		/// </summary>
		private void RegisterFields() {
			this.reflect = new FieldStack(this, true);
			this.reflect.Register("v0-rok", null, typeof(int), new FieldStack.GetValue( delegate() { return this.v0_rok; } ), new FieldStack.SetValue( delegate(object val) {
					this.v0_rok = (int)val;
				} ), new FieldStack.SetValue( delegate(object val) {
					this.field_v0_rok = (int)val;
				} ), new FieldStack.IsDirty( delegate () { return this.isDirty_v0_rok; } ));
			this.reflect.Register("v0Mies", null, typeof(int), new FieldStack.GetValue( delegate() { return this.v0Mies; } ), new FieldStack.SetValue( delegate(object val) {
					this.v0Mies = (int)val;
				} ), new FieldStack.SetValue( delegate(object val) {
					this.field_v0Mies = (int)val;
				} ), new FieldStack.IsDirty( delegate () { return this.isDirty_v0Mies; } ));
			this.reflect.Register("vOkresO", null, typeof(int), new FieldStack.GetValue( delegate() { return this.vOkresO; } ), new FieldStack.SetValue( delegate(object val) {
					this.vOkresO = (int)val;
				} ), new FieldStack.SetValue( delegate(object val) {
					this.field_vOkresO = (int)val;
				} ), new FieldStack.IsDirty( delegate () { return this.isDirty_vOkresO; } ));
			this.reflect.Register("RET OK", null, typeof(Boolean), new FieldStack.GetValue( delegate() { return this.RET_OK; } ), new FieldStack.SetValue( delegate(object val) {
					this.RET_OK = (Boolean)val;
				} ), new FieldStack.SetValue( delegate(object val) {
					this.field_RET_OK = (Boolean)val;
				} ), new FieldStack.IsDirty( delegate () { return this.isDirty_RET_OK; } ));
			this.reflect.Register("vWynik", null, typeof(string), new FieldStack.GetValue( delegate() { return this.vWynik; } ), new FieldStack.SetValue( delegate(object val) {
					this.vWynik = (string)val;
				} ), new FieldStack.SetValue( delegate(object val) {
					this.field_vWynik = (string)val;
				} ), new FieldStack.IsDirty( delegate () { return this.isDirty_vWynik; } ));
		}
		
		/// <summary>
		/// Called by RowLoadData on both outcomes, so dirty flags never carry over from one row
		/// attempt to the next.
		/// </summary>
		private void ResetDirty() {
			this.isDirty_v0_rok = false;
			this.isDirty_v0Mies = false;
			this.isDirty_vOkresO = false;
			this.isDirty_RET_OK = false;
			this.isDirty_vWynik = false;
		}
		
		public static NaliczenieOdpisow Provide(object parentControl) {
			return new NaliczenieOdpisow(parentControl);
		}
		
		/// <summary>
		/// Zeruj_raport runs to completion before the external function is called, so Raport has
		/// been processed by the time the function executes.
		/// </summary>
		private void TaskInitialize() {
			TaskZeruj_raport = Zeruj_raport.Provide(this);
			TaskZeruj_raport.Run();
			// The argument holds two fixed segments followed by the year, the month and vOkresO,
			// each formatted with its own picture and joined by "|". The result goes through the
			// vWynik setter, so its event fires if the text changed.
			this.vWynik = (string)External.ExecuteUserFunction("MELVONIAMagic.AMPKOdpisWsk", "AMOR|FKSQL|" + Language.Str(this.v0_rok, "####") + "|" + Language.Str(this.v0Mies, "##") + "|" + Language.Str(this.vOkresO, "####"));
			// Any result other than "OK", as compared by Strings.StrEquals, leads to the error
			// program.
			if (!Strings.StrEquals(this.vWynik, "OK")) {
				ProgWydruk_Bledy_Nal_Odpisow = ClassRepository.Repository.Provide<IWydruk_Bledy_Nal_Odpisow>(this);
				ProgWydruk_Bledy_Nal_Odpisow.Run(new Nullable<int>(this.v0_rok));
				// The year is read back from the error program after its Run returns and assigned
				// through the setter, which can mark v0_rok dirty and raise its event.
				this.v0_rok = ProgWydruk_Bledy_Nal_Odpisow.v0_rok.Rok;
			}
		}
		
		/// <summary>
		/// The order is: push the control, initialise (child task and external call), loop while
		/// RowLoadData returns true while pumping application events, terminate the children, then
		/// pop the control.
		/// </summary>
		public virtual void Run() {
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		/// <summary>
		/// A null argument keeps the current field value. Arguments are written to the backing
		/// fields directly, so they set no dirty flag and raise no update event.
		/// </summary>
		public virtual void Run(Nullable<int> Paramv0_rok, Nullable<int> Paramv0Mies, Nullable<int> ParamvOkresO, Nullable<Boolean> ParamRET_OK) {
			// Copy method arguments to fields
			if (Paramv0_rok.HasValue) {
				this.field_v0_rok = Paramv0_rok.Value;
			}
			if (Paramv0Mies.HasValue) {
				this.field_v0Mies = Paramv0Mies.Value;
			}
			if (ParamvOkresO.HasValue) {
				this.field_vOkresO = ParamvOkresO.Value;
			}
			if (ParamRET_OK.HasValue) {
				this.field_RET_OK = ParamRET_OK.Value;
			}
			Run();
		}
		
		/// <summary>
		/// Only children that TaskInitialize actually created are terminated.
		/// </summary>
		public virtual void Terminate() {
			if (TaskZeruj_raport != null) {
				TaskZeruj_raport.Terminate();
			}
			if ((ProgWydruk_Bledy_Nal_Odpisow != null)) {
				ProgWydruk_Bledy_Nal_Odpisow.Terminate();
			}
		}
		
		public virtual void CloseForm() {
			if (TaskZeruj_raport != null) {
				TaskZeruj_raport.CloseForm();
			}
			if ((ProgWydruk_Bledy_Nal_Odpisow != null)) {
				ProgWydruk_Bledy_Nal_Odpisow.CloseForm();
			}
		}
		
		/// <summary>
		/// Keys stay disabled while the row is prepared and are re-enabled on both return paths.
		/// CurrentDataRow is updated even when loading fails.
		/// </summary>
		public virtual Boolean RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			Boolean noerrors = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			Boolean AccessDenied = true;
			AccessDenied = AccessDenied || Keyboard.PoolEscKey();
			if (noerrors && !AccessDenied) {
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		
		private Boolean DataInitialize(int RowNumber) {
			// Source table does not specified
			return true;
		}
		
		/// <summary>
		/// Keys are forwarded to both existing children, their results are ignored, and the method
		/// always returns false.
		/// </summary>
		public virtual Boolean ProcessKeys(Boolean sendKeyBack) {
			if (TaskZeruj_raport != null) {
				TaskZeruj_raport.ProcessKeys(sendKeyBack);
			}
			if ((ProgWydruk_Bledy_Nal_Odpisow != null)) {
				ProgWydruk_Bledy_Nal_Odpisow.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
	
	/// <summary>
	/// A nested task that walks table Raport, reading only Operator and Klucz. In create, update or
	/// delete mode it applies the matching operation to each row.
	/// </summary>
	public class Zeruj_raport {
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public NaliczenieOdpisow parent;
		public DataEngine DataSourcetableRaport;
		public TableRaport tableRaport = new TableRaport();
		
		public Zeruj_raport() {
			RegisterFields();
		}
		
		public Zeruj_raport(NaliczenieOdpisow parentControl) {
			parent = parentControl;
			RegisterFields();
		}
		
		private void RegisterFields() {
			this.reflect = new FieldStack(this, false);
			this.tableRaport.RegisterOperator(this.reflect);
		}
		
		private void ResetDirty() {
			this.tableRaport.ResetDirty();
		}
		
		public static Zeruj_raport Provide(NaliczenieOdpisow parentControl) {
			return new Zeruj_raport(parentControl);
		}
		
		/// <summary>
		/// RestoreCurrentMode runs first, before IsCustomSort and CustomSort are read for the sort
		/// order. Without a custom sort, the order falls back to the table's first key.
		/// </summary>
		private void InitDatabase() {
			executionControl.RestoreCurrentMode();
			tableRaport.SetFields("Operator,Klucz");
			tableRaport.CreateTable();
			tableRaport.SetWhereFilter("");
			tableRaport.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableRaport.GetKey(1, true));
			DataSourcetableRaport = tableRaport.GetSource();
			// If GetSource returns null, DataInitialize fails on the first non-create row and
			// Run's loop ends at once.
			if (DataSourcetableRaport != null) {
				DataSourcetableRaport.InitSource();
			}
		}
		
		public virtual void Run() {
			executionControl = new ExecutionControl('D', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// The mode checks are separate ifs, not else-ifs. Any mode flag that is set triggers
			// its operation on the current row.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
				if (executionControl.IsCreateMode) {
					this.tableRaport.Insert();
				}
				if (executionControl.IsUpdateMode) {
					this.tableRaport.Update();
				}
				if (executionControl.IsDeleteMode) {
					this.tableRaport.Delete();
				}
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		public virtual void Terminate() {
		}
		
		public virtual void CloseForm() {
		}
		
		/// <summary>
		/// Unlike the parent, this does not poll the Esc key, so the outcome depends only on
		/// DataInitialize.
		/// </summary>
		public virtual Boolean RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			Boolean noerrors = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			Boolean AccessDenied = false;
			if (noerrors && !AccessDenied) {
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		
		/// <summary>
		/// Outside create mode, a null source or a row index past the end returns false, which ends
		/// Run's loop. Otherwise the row's identity and Operator are loaded. In create mode the
		/// identity is reset, Operator is blanked and true is returned.
		/// </summary>
		private Boolean DataInitialize(int RowNumber) {
			if (!executionControl.IsCreateMode) {
				tableRaport.ResetIdentity();
				if (DataSourcetableRaport == null) {
					return false;
				}
				if (!DataSourcetableRaport.HasRow(RowNumber)) {
					return false;
				}
				DataRowView row = DataSourcetableRaport.ReadRow(RowNumber);
				tableRaport.ReadIdentity(row);
				tableRaport.ReadOperator(row);
			} else {
				tableRaport.ResetIdentity();
				this.tableRaport.Operator.Operator = "";
			}
			return true;
		}
		
		public virtual Boolean ProcessKeys(Boolean sendKeyBack) {
			return false;
		}
	}
}
