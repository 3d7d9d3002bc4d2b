/*
 * Maps one row of table a_rob20 in database INFRA_ROB to an object with eleven typed columns plus
 * the id_num key that the server assigns. Each column has a backing field, a dirty flag, a change
 * event, a reader from a DataRowView, Prepare converters and a FieldStack registration. The
 * property setter ties these together: it sets the dirty flag and raises the event only when the
 * value actually changes. Write then either inserts the row when no identity is held, or sends an
 * UPDATE that covers only the dirty columns. The identity comes from ReadIdentity or from the
 * insert. A static stack, filled by SetSource and emptied by ResetSource, can override the table
 * name for every instance.
 */
namespace RalsaDex {
	/// <summary>
	/// Members come in per-column sets named after the column: format constant, Format property,
	/// field_, isDirty_, property, an optional _String property, event with handler, and Read,
	/// Prepare and Register methods. GetStructure, CreateTable, Insert and Update name the SQL
	/// columns by hand. A change to one column has to be repeated in each of these places.
	/// </summary>
	public class TableROB_iDir : KMPRuntime.Database.ISqlTable {
		private string SourceName {
			get {
				// While any override name has been added with SetSource, the most recently added one
				// is used. With none added, the fixed name from origSourceName applies.
				if (tempSourceName.Count > 0)
					return (tempSourceName[tempSourceName.Count - 1] as string);
				return origSourceName;
			}
		}

		/// <summary>
		/// Every SQL statement built here splices this form, returned by DataEngine.MakeSafeName,
		/// into its text, because a table name cannot be bound as a parameter. Only CreateTable's
		/// existence check uses the raw SourceName, and there it is passed as a parameter value.
		/// </summary>
		private string SQLSafeSourceName {
			get {
				return KMPRuntime.Database.DataEngine.MakeSafeName(SourceName);
			}
		}

		/// <summary>
		/// Format passed to Language.Str and Language.ValInt whenever TYP_12 is turned into text or
		/// parsed back.
		/// </summary>
		private const string format_TYP_12 = "#";
		public virtual string FormatTYP_12 {
			get {
				return format_TYP_12;
			}
		}

		/// <summary>
		/// Being public, the field can be written directly, which skips the dirty flag and the
		/// change event. The direct setter registered in RegisterTYP_12 writes it this way.
		/// </summary>
		public int field_TYP_12;
		public bool isDirty_TYP_12;

		/// <summary>
		/// All column properties share this setter pattern. The dirty flag and the event fire only
		/// when the new value differs, so assigning the current value again leaves IsDirty and
		/// Update unaffected. The handler receives null as its EventArgs.
		/// </summary>
		public virtual int TYP_12 {
			get {
				return field_TYP_12;
			}
			set {
				if (field_TYP_12 != value) {
					field_TYP_12 = value;
					isDirty_TYP_12 = true;
					if (handlerTYP_12 != null)
						handlerTYP_12(this, null);
				}
			}
		}

		/// <summary>
		/// Reading formats TYP_12 with format_TYP_12. Writing parses with ValInt and assigns
		/// through the TYP_12 setter, so dirty tracking and the event apply just as for a direct
		/// assignment.
		/// </summary>
		public virtual string TYP_12_String {
			get {
				return KMPRuntime.Lang.Language.Str(TYP_12, format_TYP_12);
			}
			set {
				TYP_12 = KMPRuntime.Lang.Language.ValInt(value, format_TYP_12);
			}
		}

		private const string format_Czy_sciezka_ = "X";
		public virtual string FormatCzy_sciezka_ {
			get {
				return format_Czy_sciezka_;
			}
		}

		public bool field_Czy_sciezka_;
		public bool isDirty_Czy_sciezka_;

		public virtual bool Czy_sciezka_ {
			get {
				return field_Czy_sciezka_;
			}
			set {
				if (field_Czy_sciezka_ != value) {
					field_Czy_sciezka_ = value;
					isDirty_Czy_sciezka_ = true;
					if (handlerCzy_sciezka_ != null)
						handlerCzy_sciezka_(this, null);
				}
			}
		}

		public virtual string Czy_sciezka__String {
			get {
				return KMPRuntime.Lang.Language.Str(Czy_sciezka_, format_Czy_sciezka_);
			}
			set {
				Czy_sciezka_ = KMPRuntime.Lang.Language.ValBool(value, format_Czy_sciezka_);
			}
		}

		private const string format_ScPlik = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		public virtual string FormatScPlik {
			get {
				return format_ScPlik;
			}
		}

		/// <summary>
		/// Starts as ZeroStr of an empty string rather than null, so a new object already holds the
		/// value the setter would store for "".
		/// </summary>
		public string field_ScPlik = KMPRuntime.Lang.Language.ZeroStr("",format_ScPlik);
		public bool isDirty_ScPlik;

		public virtual string ScPlik {
			get {
				return field_ScPlik;
			}
			set {
				// Both the comparison and the stored value use the ZeroStr result of the input.
				// Two inputs that normalise to the same string therefore count as no change, and
				// the raw input itself is never stored.
				if (field_ScPlik != KMPRuntime.Lang.Language.ZeroStr(value, format_ScPlik)) {
					field_ScPlik = KMPRuntime.Lang.Language.ZeroStr(value, format_ScPlik);
					isDirty_ScPlik = true;
					if (handlerScPlik != null)
						handlerScPlik(this, null);
				}
			}
		}

		private const string format_Data = "XXXXXXXXXX";
		public virtual string FormatData {
			get {
				return format_Data;
			}
		}

		public string field_Data = KMPRuntime.Lang.Language.ZeroStr("",format_Data);
		public bool isDirty_Data;

		public virtual string Data {
			get {
				return field_Data;
			}
			set {
				if (field_Data != KMPRuntime.Lang.Language.ZeroStr(value, format_Data)) {
					field_Data = KMPRuntime.Lang.Language.ZeroStr(value, format_Data);
					isDirty_Data = true;
					if (handlerData != null)
						handlerData(this, null);
				}
			}
		}

		private const string format_Czas = "XXXXX";
		public virtual string FormatCzas {
			get {
				return format_Czas;
			}
		}

		public string field_Czas = KMPRuntime.Lang.Language.ZeroStr("",format_Czas);
		public bool isDirty_Czas;

		public virtual string Czas {
			get {
				return field_Czas;
			}
			set {
				if (field_Czas != KMPRuntime.Lang.Language.ZeroStr(value, format_Czas)) {
					field_Czas = KMPRuntime.Lang.Language.ZeroStr(value, format_Czas);
					isDirty_Czas = true;
					if (handlerCzas != null)
						handlerCzas(this, null);
				}
			}
		}

		private const string format_Uprawnienia = "XXXXXXXXXX";
		public virtual string FormatUprawnienia {
			get {
				return format_Uprawnienia;
			}
		}

		public string field_Uprawnienia = KMPRuntime.Lang.Language.ZeroStr("",format_Uprawnienia);
		public bool isDirty_Uprawnienia;

		public virtual string Uprawnienia {
			get {
				return field_Uprawnienia;
			}
			set {
				if (field_Uprawnienia != KMPRuntime.Lang.Language.ZeroStr(value, format_Uprawnienia)) {
					field_Uprawnienia = KMPRuntime.Lang.Language.ZeroStr(value, format_Uprawnienia);
					isDirty_Uprawnienia = true;
					if (handlerUprawnienia != null)
						handlerUprawnienia(this, null);
				}
			}
		}

		private const string format_Wlasciciel = "XXXXXXXX";
		public virtual string FormatWlasciciel {
			get {
				return format_Wlasciciel;
			}
		}

		public string field_Wlasciciel = KMPRuntime.Lang.Language.ZeroStr("",format_Wlasciciel);
		public bool isDirty_Wlasciciel;

		public virtual string Wlasciciel {
			get {
				return field_Wlasciciel;
			}
			set {
				if (field_Wlasciciel != KMPRuntime.Lang.Language.ZeroStr(value, format_Wlasciciel)) {
					field_Wlasciciel = KMPRuntime.Lang.Language.ZeroStr(value, format_Wlasciciel);
					isDirty_Wlasciciel = true;
					if (handlerWlasciciel != null)
						handlerWlasciciel(this, null);
				}
			}
		}

		private const string format_Grupa = "XXXXXXXX";
		public virtual string FormatGrupa {
			get {
				return format_Grupa;
			}
		}

		public string field_Grupa = KMPRuntime.Lang.Language.ZeroStr("",format_Grupa);
		public bool isDirty_Grupa;

		public virtual string Grupa {
			get {
				return field_Grupa;
			}
			set {
				if (field_Grupa != KMPRuntime.Lang.Language.ZeroStr(value, format_Grupa)) {
					field_Grupa = KMPRuntime.Lang.Language.ZeroStr(value, format_Grupa);
					isDirty_Grupa = true;
					if (handlerGrupa != null)
						handlerGrupa(this, null);
				}
			}
		}

		private const string format_Wielkosc_B = "################";
		public virtual string FormatWielkosc_B {
			get {
				return format_Wielkosc_B;
			}
		}

		public long field_Wielkosc_B;
		public bool isDirty_Wielkosc_B;

		public virtual long Wielkosc_B {
			get {
				return field_Wielkosc_B;
			}
			set {
				if (field_Wielkosc_B != value) {
					field_Wielkosc_B = value;
					isDirty_Wielkosc_B = true;
					if (handlerWielkosc_B != null)
						handlerWielkosc_B(this, null);
				}
			}
		}

		public virtual string Wielkosc_B_String {
			get {
				return KMPRuntime.Lang.Language.Str(Wielkosc_B, format_Wielkosc_B);
			}
			set {
				Wielkosc_B = KMPRuntime.Lang.Language.ValLong(value, format_Wielkosc_B);
			}
		}

		private const string format_Czy_zaznaczony_ = "X";
		public virtual string FormatCzy_zaznaczony_ {
			get {
				return format_Czy_zaznaczony_;
			}
		}

		public bool field_Czy_zaznaczony_;
		public bool isDirty_Czy_zaznaczony_;

		public virtual bool Czy_zaznaczony_ {
			get {
				return field_Czy_zaznaczony_;
			}
			set {
				if (field_Czy_zaznaczony_ != value) {
					field_Czy_zaznaczony_ = value;
					isDirty_Czy_zaznaczony_ = true;
					if (handlerCzy_zaznaczony_ != null)
						handlerCzy_zaznaczony_(this, null);
				}
			}
		}

		public virtual string Czy_zaznaczony__String {
			get {
				return KMPRuntime.Lang.Language.Str(Czy_zaznaczony_, format_Czy_zaznaczony_);
			}
			set {
				Czy_zaznaczony_ = KMPRuntime.Lang.Language.ValBool(value, format_Czy_zaznaczony_);
			}
		}

		private const string format_RECNO = "##########";
		public virtual string FormatRECNO {
			get {
				return format_RECNO;
			}
		}

		/// <summary>
		/// RECNO is an ordinary data column, separate from id_num, which is the key that Update and
		/// Delete use. Sort key 3 in GetKey orders by RECNO.
		/// </summary>
		public long field_RECNO;
		public bool isDirty_RECNO;

		public virtual long RECNO {
			get {
				return field_RECNO;
			}
			set {
				if (field_RECNO != value) {
					field_RECNO = value;
					isDirty_RECNO = true;
					if (handlerRECNO != null)
						handlerRECNO(this, null);
				}
			}
		}

		public virtual string RECNO_String {
			get {
				return KMPRuntime.Lang.Language.Str(RECNO, format_RECNO);
			}
			set {
				RECNO = KMPRuntime.Lang.Language.ValLong(value, format_RECNO);
			}
		}

		/// <summary>
		/// SetFields, SetOrder and SetWhereFilter store these parts, and GetSource passes them
		/// unchanged to the DataEngine it builds. They stay null until set.
		/// </summary>
		private string whereFilter;
		private string fields;
		private string order;

		/// <summary>
		/// Row view the current row was read from. Update writes each changed value back into it,
		/// so the in-memory row matches what was sent to the server.
		/// </summary>
		private System.Data.DataRowView dataRowView;
		/// <summary>
		/// id_num of the row this object maps. Zero means no row is held, which makes Write insert.
		/// </summary>
		private int identity;

		/// <summary>
		/// Add and remove are marked Synchronized, so the runtime locks on this instance while a
		/// handler is combined or removed. Every column event below repeats this pattern.
		/// </summary>
		public event System.EventHandler eventUpdate_TYP_12 {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				handlerTYP_12 += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				handlerTYP_12 -= value;
			}
		}
		/// <summary>
		/// Delegate behind eventUpdate_TYP_12. It is null while no handler is attached, which the
		/// setter checks before invoking it.
		/// </summary>
		private System.EventHandler handlerTYP_12;
		public event System.EventHandler eventUpdate_Czy_sciezka_ {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				handlerCzy_sciezka_ += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				handlerCzy_sciezka_ -= value;
			}
		}
		private System.EventHandler handlerCzy_sciezka_;
		public event System.EventHandler eventUpdate_ScPlik {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				handlerScPlik += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				handlerScPlik -= value;
			}
		}
		private System.EventHandler handlerScPlik;
		public event System.EventHandler eventUpdate_Data {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				handlerData += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				handlerData -= value;
			}
		}
		private System.EventHandler handlerData;
		public event System.EventHandler eventUpdate_Czas {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				handlerCzas += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				handlerCzas -= value;
			}
		}
		private System.EventHandler handlerCzas;
		public event System.EventHandler eventUpdate_Uprawnienia {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				handlerUprawnienia += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				handlerUprawnienia -= value;
			}
		}
		private System.EventHandler handlerUprawnienia;
		public event System.EventHandler eventUpdate_Wlasciciel {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				handlerWlasciciel += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				handlerWlasciciel -= value;
			}
		}
		private System.EventHandler handlerWlasciciel;
		public event System.EventHandler eventUpdate_Grupa {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				handlerGrupa += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				handlerGrupa -= value;
			}
		}
		private System.EventHandler handlerGrupa;
		public event System.EventHandler eventUpdate_Wielkosc_B {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				handlerWielkosc_B += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				handlerWielkosc_B -= value;
			}
		}
		private System.EventHandler handlerWielkosc_B;
		public event System.EventHandler eventUpdate_Czy_zaznaczony_ {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				handlerCzy_zaznaczony_ += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				handlerCzy_zaznaczony_ -= value;
			}
		}
		private System.EventHandler handlerCzy_zaznaczony_;
		public event System.EventHandler eventUpdate_RECNO {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				handlerRECNO += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				handlerRECNO -= value;
			}
		}
		private System.EventHandler handlerRECNO;

		/// <summary>
		/// Puts the object into the state Write treats as new. With identity zero the next Write
		/// inserts, and Update no longer copies changes into a cached row.
		/// </summary>
		public virtual void ResetIdentity() {
			this.dataRowView = null;
			this.identity = 0;
		}

		/// <summary>
		/// Keeps the row view for Update to write back into, and takes the identity from column
		/// index 0, where GetStructure lists id_num. That value must be a boxed int, or the
		/// unboxing cast throws InvalidCastException.
		/// </summary>
		public virtual void ReadIdentity(System.Data.DataRowView dataRowView) {
			this.dataRowView = dataRowView;
			identity = (int)dataRowView[0];
		}

		/// <summary>
		/// The readers assign through the properties, so any value that differs from the current
		/// one sets its dirty flag and raises its event. ResetDirty clears the flags afterwards if
		/// the loaded state should count as clean.
		/// </summary>
		public virtual void ReadTYP_12(System.Data.DataRowView dataRowView) {
			// SQL column names differ from the property names (TYP12 for TYP_12, Czysciezka for
			// Czy_sciezka_), so each reader names its column explicitly.
			TYP_12 = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["TYP12"]);
		}

		public virtual void ReadCzy_sciezka_(System.Data.DataRowView dataRowView) {
			Czy_sciezka_ = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["Czysciezka"]);
		}

		public virtual void ReadScPlik(System.Data.DataRowView dataRowView) {
			ScPlik = KMPRuntime.Database.Storage.DbStringToString(dataRowView["ScPlik"]);
		}

		public virtual void ReadData(System.Data.DataRowView dataRowView) {
			Data = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Data"]);
		}

		public virtual void ReadCzas(System.Data.DataRowView dataRowView) {
			Czas = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Czas"]);
		}

		public virtual void ReadUprawnienia(System.Data.DataRowView dataRowView) {
			Uprawnienia = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Uprawnienia"]);
		}

		public virtual void ReadWlasciciel(System.Data.DataRowView dataRowView) {
			Wlasciciel = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Wlasciciel"]);
		}

		public virtual void ReadGrupa(System.Data.DataRowView dataRowView) {
			Grupa = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Grupa"]);
		}

		public virtual void ReadWielkosc_B(System.Data.DataRowView dataRowView) {
			// This reader unboxes directly instead of going through a Storage helper. The column
			// value must therefore be a boxed long; DBNull or any other boxed type throws
			// InvalidCastException.
			Wielkosc_B = (long)dataRowView["WielkoscB"];
		}

		public virtual void ReadCzy_zaznaczony_(System.Data.DataRowView dataRowView) {
			Czy_zaznaczony_ = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["Czyzaznaczony"]);
		}

		public virtual void ReadRECNO(System.Data.DataRowView dataRowView) {
			RECNO = KMPRuntime.Database.Storage.DbIntegerToLong(dataRowView["RECNO"]);
		}

		/// <summary>
		/// Casting a decimal to int truncates toward zero, so 3.9 becomes 3 and -3.9 becomes -3. A
		/// value outside the int range throws OverflowException.
		/// </summary>
		public virtual object PrepareTYP_12(decimal val) {
			return (int)val;
		}

		/// <summary>
		/// The object overloads return null for null input, so a missing value stays null. Anything
		/// else passes through NumberToDecimal and then the typed overload.
		/// </summary>
		public virtual object PrepareTYP_12(object val) {
			if (val == null)
				return null;
			return PrepareTYP_12(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}

		public virtual object PrepareCzy_sciezka_(bool val) {
			return KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}

		/// <summary>
		/// Non-null input must be a boxed bool; any other type throws InvalidCastException at the
		/// cast.
		/// </summary>
		public virtual object PrepareCzy_sciezka_(object val) {
			if (val == null)
				return null;
			return PrepareCzy_sciezka_((bool)val);
		}

		public virtual object PrepareScPlik(string val) {
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		/// <summary>
		/// Non-null input must be a string; any other type throws InvalidCastException at the cast.
		/// </summary>
		public virtual object PrepareScPlik(object val) {
			if (val == null)
				return null;
			return PrepareScPlik((string)val );
		}

		public virtual object PrepareData(string val) {
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object PrepareData(object val) {
			if (val == null)
				return null;
			return PrepareData((string)val );
		}

		public virtual object PrepareCzas(string val) {
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object PrepareCzas(object val) {
			if (val == null)
				return null;
			return PrepareCzas((string)val );
		}

		public virtual object PrepareUprawnienia(string val) {
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object PrepareUprawnienia(object val) {
			if (val == null)
				return null;
			return PrepareUprawnienia((string)val );
		}

		public virtual object PrepareWlasciciel(string val) {
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object PrepareWlasciciel(object val) {
			if (val == null)
				return null;
			return PrepareWlasciciel((string)val );
		}

		public virtual object PrepareGrupa(string val) {
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object PrepareGrupa(object val) {
			if (val == null)
				return null;
			return PrepareGrupa((string)val );
		}

		/// <summary>
		/// Truncates the same way as PrepareTYP_12 but to long, so 12.7 becomes 12. A value beyond
		/// the long range throws OverflowException.
		/// </summary>
		public virtual object PrepareWielkosc_B(decimal val) {
			return (long)val;
		}

		public virtual object PrepareWielkosc_B(object val) {
			if (val == null)
				return null;
			return PrepareWielkosc_B(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}

		public virtual object PrepareCzy_zaznaczony_(bool val) {
			return KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}

		public virtual object PrepareCzy_zaznaczony_(object val) {
			if (val == null)
				return null;
			return PrepareCzy_zaznaczony_((bool)val);
		}

		public virtual object PrepareRECNO(decimal val) {
			return (long)val;
		}

		public virtual object PrepareRECNO(object val) {
			if (val == null)
				return null;
			return PrepareRECNO(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// Registers four delegates for TYP_12 under its display label and the group "ROB iDir": a
		/// getter, a setter through the property (dirty flag and event), a second setter that
		/// writes field_TYP_12 directly without either, and a dirty-flag query. Both setters unbox
		/// with (int), so a value of any other boxed type throws InvalidCastException.
		/// </summary>
		public virtual void RegisterTYP_12(KMPRuntime.Lang.FieldStack reflect) {
			reflect.Register(
				"TYP [1/2]", "ROB iDir", typeof(int),
				new KMPRuntime.Lang.FieldStack.GetValue(() => {
					return TYP_12;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue((val) => {
					TYP_12 = (int)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue((val) => {
					field_TYP_12 = (int)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(() => {
					return isDirty_TYP_12;
				}));
		}

		public virtual void RegisterCzy_sciezka_(KMPRuntime.Lang.FieldStack reflect) {
			reflect.Register(
				"Czy scieżka ?", "ROB iDir", typeof(bool),
				new KMPRuntime.Lang.FieldStack.GetValue(() => {
					return Czy_sciezka_;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue((val) => {
					Czy_sciezka_ = (bool)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue((val) => {
					field_Czy_sciezka_ = (bool)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(() => {
					return isDirty_Czy_sciezka_;
				}));
		}

		/// <summary>
		/// For string columns the direct setter also bypasses ZeroStr. The field can therefore hold
		/// a value that the property would have normalised.
		/// </summary>
		public virtual void RegisterScPlik(KMPRuntime.Lang.FieldStack reflect) {
			reflect.Register(
				"Sc/Plik", "ROB iDir", typeof(string),
				new KMPRuntime.Lang.FieldStack.GetValue(() => {
					return ScPlik;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue((val) => {
					ScPlik = (string)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue((val) => {
					field_ScPlik = (string)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(() => {
					return isDirty_ScPlik;
				}));
		}

		public virtual void RegisterData(KMPRuntime.Lang.FieldStack reflect) {
			reflect.Register(
				"Data", "ROB iDir", typeof(string),
				new KMPRuntime.Lang.FieldStack.GetValue(() => {
					return Data;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue((val) => {
					Data = (string)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue((val) => {
					field_Data = (string)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(() => {
					return isDirty_Data;
				}));
		}

		public virtual void RegisterCzas(KMPRuntime.Lang.FieldStack reflect) {
			reflect.Register(
				"Czas", "ROB iDir", typeof(string),
				new KMPRuntime.Lang.FieldStack.GetValue(() => {
					return Czas;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue((val) => {
					Czas = (string)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue((val) => {
					field_Czas = (string)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(() => {
					return isDirty_Czas;
				}));
		}

		public virtual void RegisterUprawnienia(KMPRuntime.Lang.FieldStack reflect) {
			reflect.Register(
				"Uprawnienia", "ROB iDir", typeof(string),
				new KMPRuntime.Lang.FieldStack.GetValue(() => {
					return Uprawnienia;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue((val) => {
					Uprawnienia = (string)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue((val) => {
					field_Uprawnienia = (string)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(() => {
					return isDirty_Uprawnienia;
				}));
		}

		public virtual void RegisterWlasciciel(KMPRuntime.Lang.FieldStack reflect) {
			reflect.Register(
				"Wlasciciel", "ROB iDir", typeof(string),
				new KMPRuntime.Lang.FieldStack.GetValue(() => {
					return Wlasciciel;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue((val) => {
					Wlasciciel = (string)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue((val) => {
					field_Wlasciciel = (string)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(() => {
					return isDirty_Wlasciciel;
				}));
		}

		public virtual void RegisterGrupa(KMPRuntime.Lang.FieldStack reflect) {
			reflect.Register(
				"Grupa", "ROB iDir", typeof(string),
				new KMPRuntime.Lang.FieldStack.GetValue(() => {
					return Grupa;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue((val) => {
					Grupa = (string)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue((val) => {
					field_Grupa = (string)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(() => {
					return isDirty_Grupa;
				}));
		}

		/// <summary>
		/// The setters unbox with (long), so a boxed int throws InvalidCastException even when the
		/// number would fit.
		/// </summary>
		public virtual void RegisterWielkosc_B(KMPRuntime.Lang.FieldStack reflect) {
			reflect.Register(
				"Wielkosc B", "ROB iDir", typeof(long),
				new KMPRuntime.Lang.FieldStack.GetValue(() => {
					return Wielkosc_B;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue((val) => {
					Wielkosc_B = (long)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue((val) => {
					field_Wielkosc_B = (long)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(() => {
					return isDirty_Wielkosc_B;
				}));
		}

		public virtual void RegisterCzy_zaznaczony_(KMPRuntime.Lang.FieldStack reflect) {
			reflect.Register(
				"Czy zaznaczony ?", "ROB iDir", typeof(bool),
				new KMPRuntime.Lang.FieldStack.GetValue(() => {
					return Czy_zaznaczony_;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue((val) => {
					Czy_zaznaczony_ = (bool)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue((val) => {
					field_Czy_zaznaczony_ = (bool)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(() => {
					return isDirty_Czy_zaznaczony_;
				}));
		}

		public virtual void RegisterRECNO(KMPRuntime.Lang.FieldStack reflect) {
			reflect.Register(
				"RECNO", "ROB iDir", typeof(long),
				new KMPRuntime.Lang.FieldStack.GetValue(() => {
					return RECNO;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue((val) => {
					RECNO = (long)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue((val) => {
					field_RECNO = (long)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(() => {
					return isDirty_RECNO;
				}));
		}

		/// <summary>
		/// Returns the fixed table name even while a SetSource override is active. The queries and
		/// CreateTable use SourceName instead.
		/// </summary>
		public virtual string GetName() {
			return origSourceName;
		}

		public virtual string GetDatabase() {
			return databaseName;
		}

		/// <summary>
		/// Lists id_num first with only its SQL type, then each data column with its SQL type and
		/// display label. The data columns follow the same order as the column list in CreateTable.
		/// </summary>
		public virtual System.Collections.Generic.List<KMPRuntime.Database.SqlColumn> GetStructure() {
			System.Collections.Generic.List<KMPRuntime.Database.SqlColumn> sqlColumns = new System.Collections.Generic.List<KMPRuntime.Database.SqlColumn>();
			sqlColumns.Add(new KMPRuntime.Database.SqlColumn("id_num", "int not null"));
			sqlColumns.Add(new KMPRuntime.Database.SqlColumn("TYP12", "int not null", "TYP [1/2]"));
			sqlColumns.Add(new KMPRuntime.Database.SqlColumn("Czysciezka", "bit not null", "Czy scieżka ?"));
			sqlColumns.Add(new KMPRuntime.Database.SqlColumn("ScPlik", "varchar(30) not null", "Sc/Plik"));
			sqlColumns.Add(new KMPRuntime.Database.SqlColumn("Data", "varchar(10) not null", "Data"));
			sqlColumns.Add(new KMPRuntime.Database.SqlColumn("Czas", "varchar(5) not null", "Czas"));
			sqlColumns.Add(new KMPRuntime.Database.SqlColumn("Uprawnienia", "varchar(10) not null", "Uprawnienia"));
			sqlColumns.Add(new KMPRuntime.Database.SqlColumn("Wlasciciel", "varchar(8) not null", "Wlasciciel"));
			sqlColumns.Add(new KMPRuntime.Database.SqlColumn("Grupa", "varchar(8) not null", "Grupa"));
			sqlColumns.Add(new KMPRuntime.Database.SqlColumn("WielkoscB", "bigint not null", "Wielkosc B"));
			sqlColumns.Add(new KMPRuntime.Database.SqlColumn("Czyzaznaczony", "bit not null", "Czy zaznaczony ?"));
			sqlColumns.Add(new KMPRuntime.Database.SqlColumn("RECNO", "bigint not null", "RECNO"));
			return sqlColumns;
		}

		/// <summary>
		/// True as soon as any of the eleven column flags is set.
		/// </summary>
		public virtual bool IsDirty() {
			bool isDirty = false;
			isDirty = isDirty || isDirty_TYP_12;
			isDirty = isDirty || isDirty_Czy_sciezka_;
			isDirty = isDirty || isDirty_ScPlik;
			isDirty = isDirty || isDirty_Data;
			isDirty = isDirty || isDirty_Czas;
			isDirty = isDirty || isDirty_Uprawnienia;
			isDirty = isDirty || isDirty_Wlasciciel;
			isDirty = isDirty || isDirty_Grupa;
			isDirty = isDirty || isDirty_Wielkosc_B;
			isDirty = isDirty || isDirty_Czy_zaznaczony_;
			isDirty = isDirty || isDirty_RECNO;
			return isDirty;
		}

		/// <summary>
		/// Clears all eleven flags without touching the values. After this, Update sends nothing
		/// until a property changes again.
		/// </summary>
		public virtual void ResetDirty() {
			isDirty_TYP_12 = false;
			isDirty_Czy_sciezka_ = false;
			isDirty_ScPlik = false;
			isDirty_Data = false;
			isDirty_Czas = false;
			isDirty_Uprawnienia = false;
			isDirty_Wlasciciel = false;
			isDirty_Grupa = false;
			isDirty_Wielkosc_B = false;
			isDirty_Czy_zaznaczony_ = false;
			isDirty_RECNO = false;
		}

		/// <summary>
		/// Pushes an override table name onto a static list shared by every instance; SourceName
		/// uses the most recent entry. Each call needs a matching ResetSource.
		/// </summary>
		public static void SetSource(string source) {
			tempSourceName.Add(source);
		}

		/// <summary>
		/// Pops the most recent override, which restores the previous override or origSourceName.
		/// With nothing pushed, RemoveAt(-1) throws ArgumentOutOfRangeException, so calls must pair
		/// with SetSource.
		/// </summary>
		public static void ResetSource() {
			tempSourceName.RemoveAt( tempSourceName.Count - 1 );
		}

		public virtual void SetFields(string fields) {
			this.fields = fields;
		}

		public virtual void SetOrder(string order) {
			this.order = order;
		}

		public virtual void SetWhereFilter(string whereFilter) {
			this.whereFilter = whereFilter;
		}

		/// <summary>
		/// Builds a new reading DataEngine on each call from the current database, field list,
		/// table name, filter and order. Later calls to SetSource, SetFields, SetOrder or
		/// SetWhereFilter only affect engines built after them.
		/// </summary>
		public virtual KMPRuntime.Database.DataEngine GetSource() {
			KMPRuntime.Database.DataEngine dataEngine = 
				new KMPRuntime.Database.DataEngine(databaseName,fields,SQLSafeSourceName,whereFilter,order);
			return dataEngine;
		}

		/// <summary>
		/// Equals the number of key numbers that GetKey distinguishes.
		/// </summary>
		public virtual int KeyCount() {
			return 4;
		}

		/// <summary>
		/// Returns an ORDER BY column list for keys 1 to 4; normalOrder false flips the direction
		/// of each column. For key 1 the normal list is "TYP12, Czysciezka DESC, ScPlik", and the
		/// reversed one is "TYP12 DESC, Czysciezka, ScPlik DESC". Any other number, such as 0 or 5,
		/// falls back to key 1.
		/// </summary>
		public virtual string GetKey(int keyNumber,bool normalOrder) {
			if (keyNumber == 1) {
				if (normalOrder)
				return "TYP12, Czysciezka DESC, ScPlik";
				return "TYP12 DESC, Czysciezka, ScPlik DESC";
			}
			if (keyNumber == 2) {
				if (normalOrder)
				return "TYP12, ScPlik";
				return "TYP12 DESC, ScPlik DESC";
			}
			if (keyNumber == 3) {
				if (normalOrder)
				return "RECNO";
				return "RECNO DESC";
			}
			if (keyNumber == 4) {
				if (normalOrder)
				return "TYP12, Czyzaznaczony";
				return "TYP12 DESC, Czyzaznaczony DESC";
			}
			if (normalOrder)
			return "TYP12, Czysciezka DESC, ScPlik";
			return "TYP12 DESC, Czysciezka, ScPlik DESC";
		}

		public virtual void CreateTable() {
			string databaseName = TableROB_iDir.databaseName;
			// Runs CREATE TABLE only when INFORMATION_SCHEMA has no table whose TABLE_NAME equals
			// SourceName, so a second call creates nothing. id_num is IDENTITY(1,1), so the server
			// numbers rows from 1 upward and no stored row has id_num 0. Zero is the value
			// identity uses for no row.
			KMPRuntime.Database.DataEngine dataEngine = new KMPRuntime.Database.DataEngine
				(databaseName,"IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@SourceName) CREATE TABLE " + SQLSafeSourceName + " (id_num int IDENTITY(1,1), TYP12 int not null, Czysciezka bit not null, ScPlik varchar(30) not null, Data varchar(10) not null, Czas varchar(5) not null, Uprawnienia varchar(10) not null, Wlasciciel varchar(8) not null, Grupa varchar(8) not null, WielkoscB bigint not null, Czyzaznaczony bit not null, RECNO bigint not null)" );
			// Binds the unescaped name for the existence check, while CREATE TABLE above uses
			// SQLSafeSourceName.
			dataEngine.Add("SourceName",SourceName);
			dataEngine.Execute();
		}

		/// <summary>
		/// True when identity is zero, meaning no row id is held. Write uses this to choose Insert.
		/// </summary>
		public virtual bool HasIdentity() {
			return identity == 0;
		}
		
		public virtual void Write() {
			if (HasIdentity())
				Insert();
			else
				Update();
		}

		/// <summary>
		/// Sends every column, dirty or not. SELECT SCOPE_IDENTITY() in the same batch returns the
		/// id_num just generated, and storing it in identity makes the next Write an Update of this
		/// row. Dirty flags are not cleared here.
		/// </summary>
		public virtual void Insert() {
			KMPRuntime.Database.DataEngine dataEngine = 
				new KMPRuntime.Database.DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (TYP12, Czysciezka, ScPlik, Data, Czas, Uprawnienia, Wlasciciel, Grupa, WielkoscB, Czyzaznaczony, RECNO) VALUES (@TYP12, @Czysciezka, @ScPlik, @Data, @Czas, @Uprawnienia, @Wlasciciel, @Grupa, @WielkoscB, @Czyzaznaczony, @RECNO); SELECT SCOPE_IDENTITY();");
			// TYP_12, Wielkosc_B and RECNO are bound as plain numbers. Booleans and strings go
			// through the same Storage converters that the Prepare methods use.
			dataEngine.AddKnown("TYP12",TYP_12);
			dataEngine.AddKnown("Czysciezka",KMPRuntime.Database.Storage.BooleanToDbBit(Czy_sciezka_));
			dataEngine.AddKnown("ScPlik",KMPRuntime.Database.Storage.StringToDbString(ScPlik));
			dataEngine.AddKnown("Data",KMPRuntime.Database.Storage.StringToDbString(Data));
			dataEngine.AddKnown("Czas",KMPRuntime.Database.Storage.StringToDbString(Czas));
			dataEngine.AddKnown("Uprawnienia",KMPRuntime.Database.Storage.StringToDbString(Uprawnienia));
			dataEngine.AddKnown("Wlasciciel",KMPRuntime.Database.Storage.StringToDbString(Wlasciciel));
			dataEngine.AddKnown("Grupa",KMPRuntime.Database.Storage.StringToDbString(Grupa));
			dataEngine.AddKnown("WielkoscB",Wielkosc_B);
			dataEngine.AddKnown("Czyzaznaczony",KMPRuntime.Database.Storage.BooleanToDbBit(Czy_zaznaczony_));
			dataEngine.AddKnown("RECNO",RECNO);

			dataEngine.InitSource();
			this.identity = dataEngine.ReadIdentity();
		}

		public virtual void Update() {
			KMPRuntime.Database.DataEngine dataEngine = new KMPRuntime.Database.DataEngine(databaseName);
			System.Text.StringBuilder columns = new System.Text.StringBuilder();
			// Holds each converted value so that the parameter and the cached row receive the same
			// object.
			object temp = null;

			if (isDirty_TYP_12) {
				temp = TYP_12;
				dataEngine.AddKnown("TYP12",temp);
				// A separator goes in only once the list has content, so the clause never starts
				// with a comma whichever columns are dirty.
				if (columns.Length > 0)
					columns.Append(", ");
				columns.Append("TYP12=@TYP12");
				// dataRowView is null before any ReadIdentity and after ResetIdentity; then only
				// the database is changed.
				if (dataRowView != null)
					dataRowView["TYP12"] = temp;
			}
			if (isDirty_Czy_sciezka_) {
				temp = KMPRuntime.Database.Storage.BooleanToDbBit(Czy_sciezka_);
				dataEngine.AddKnown("Czysciezka",temp);
				if (columns.Length > 0)
					columns.Append(", ");
				columns.Append("Czysciezka=@Czysciezka");
				if (dataRowView != null)
					dataRowView["Czysciezka"] = temp;
			}
			if (isDirty_ScPlik) {
				temp = KMPRuntime.Database.Storage.StringToDbString(ScPlik);
				dataEngine.AddKnown("ScPlik",temp);
				if (columns.Length > 0)
					columns.Append(", ");
				columns.Append("ScPlik=@ScPlik");
				if (dataRowView != null)
					dataRowView["ScPlik"] = temp;
			}
			if (isDirty_Data) {
				temp = KMPRuntime.Database.Storage.StringToDbString(Data);
				dataEngine.AddKnown("Data",temp);
				if (columns.Length > 0)
					columns.Append(", ");
				columns.Append("Data=@Data");
				if (dataRowView != null)
					dataRowView["Data"] = temp;
			}
			if (isDirty_Czas) {
				temp = KMPRuntime.Database.Storage.StringToDbString(Czas);
				dataEngine.AddKnown("Czas",temp);
				if (columns.Length > 0)
					columns.Append(", ");
				columns.Append("Czas=@Czas");
				if (dataRowView != null)
					dataRowView["Czas"] = temp;
			}
			if (isDirty_Uprawnienia) {
				temp = KMPRuntime.Database.Storage.StringToDbString(Uprawnienia);
				dataEngine.AddKnown("Uprawnienia",temp);
				if (columns.Length > 0)
					columns.Append(", ");
				columns.Append("Uprawnienia=@Uprawnienia");
				if (dataRowView != null)
					dataRowView["Uprawnienia"] = temp;
			}
			if (isDirty_Wlasciciel) {
				temp = KMPRuntime.Database.Storage.StringToDbString(Wlasciciel);
				dataEngine.AddKnown("Wlasciciel",temp);
				if (columns.Length > 0)
					columns.Append(", ");
				columns.Append("Wlasciciel=@Wlasciciel");
				if (dataRowView != null)
					dataRowView["Wlasciciel"] = temp;
			}
			if (isDirty_Grupa) {
				temp = KMPRuntime.Database.Storage.StringToDbString(Grupa);
				dataEngine.AddKnown("Grupa",temp);
				if (columns.Length > 0)
					columns.Append(", ");
				columns.Append("Grupa=@Grupa");
				if (dataRowView != null)
					dataRowView["Grupa"] = temp;
			}
			if (isDirty_Wielkosc_B) {
				temp = Wielkosc_B;
				dataEngine.AddKnown("WielkoscB",temp);
				if (columns.Length > 0)
					columns.Append(", ");
				columns.Append("WielkoscB=@WielkoscB");
				if (dataRowView != null)
					dataRowView["WielkoscB"] = temp;
			}
			if (isDirty_Czy_zaznaczony_) {
				temp = KMPRuntime.Database.Storage.BooleanToDbBit(Czy_zaznaczony_);
				dataEngine.AddKnown("Czyzaznaczony",temp);
				if (columns.Length > 0)
					columns.Append(", ");
				columns.Append("Czyzaznaczony=@Czyzaznaczony");
				if (dataRowView != null)
					dataRowView["Czyzaznaczony"] = temp;
			}
			if (isDirty_RECNO) {
				temp = RECNO;
				dataEngine.AddKnown("RECNO",temp);
				if (columns.Length > 0)
					columns.Append(", ");
				columns.Append("RECNO=@RECNO");
				if (dataRowView != null)
					dataRowView["RECNO"] = temp;
			}
			// Skipping execution when nothing is dirty avoids a SET clause with an empty list,
			// which SQL would reject.
			if (columns.Length > 0) {
				// The row key is bound as a parameter, so only the escaped table name and fixed
				// column text are spliced into the statement.
				dataEngine.Add("KeyIdentity",identity);
				dataEngine.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + 
					columns.ToString() + " WHERE id_num=@KeyIdentity");
				dataEngine.Execute();
			}
		}

		/// <summary>
		/// Removes the row whose id_num equals identity. With identity zero no row matches, because
		/// IDENTITY(1,1) never assigns 0.
		/// </summary>
		public virtual void Delete() {
			KMPRuntime.Database.DataEngine dataEngine = new KMPRuntime.Database.DataEngine(databaseName);

			dataEngine.Add("KeyIdentity",identity);
			dataEngine.SetSQL( "DELETE FROM " + SQLSafeSourceName + " WHERE id_num=@KeyIdentity" );
			dataEngine.Execute();
		}

		/// <summary>
		/// Static, so every instance and every DataEngine built here target this database.
		/// origSourceName is the default table name.
		/// </summary>
		static string databaseName = "INFRA_ROB";
		static string origSourceName = "a_rob20";
		/// <summary>
		/// Override stack for SourceName. It starts empty, so the default name applies until
		/// SetSource is called.
		/// </summary>
		static System.Collections.Generic.List<string> tempSourceName = new System.Collections.Generic.List<string>();

	}
}
