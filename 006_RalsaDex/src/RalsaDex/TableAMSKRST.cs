/*
 * Maps one row of the AMSKRST table in the FKSQL database onto typed properties and writes changes
 * back through DataEngine. Each column has a backing field and a property whose setter marks the
 * column dirty and raises its update event only when the value really changes, plus text, Read,
 * Prepare and Register helpers built around it. Write chooses between Insert and Update using the
 * key snapshot held in identityRok and identityKRST, and Update sends only dirty columns, matching
 * the row on that snapshot. A static stack of source names can send all generated SQL to a
 * different table name.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Data;
using System.Text;

using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex {
	public class TableAMSKRST: ISqlTable {
		/// <summary>
		/// These format strings are passed to the Language conversion helpers; format_Oper has ten
		/// X characters, the same width as the varchar(10) Oper column.
		/// </summary>
		private const string format_Rok = "N##########";
		private const string format_KRST = "N##########";
		private const string format_Nazwa1 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_Nazwa2 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_WDSP = "XXXXX";
		private const string format_Oper = "XXXXXXXXXX";
		private const string format_DataCzas = "##/##/####";

		/// <summary>
		/// The initial strings pass through Language.ZeroStr with the same format the setters use,
		/// so a fresh object compares consistently with values later assigned through the
		/// properties.
		/// </summary>
		public string field_Nazwa1 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		public string field_Nazwa2 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		/// <summary>
		/// Oper starts as "AMOR" normalised with format_Oper, and Insert stores that value unless
		/// the caller changes it.
		/// </summary>
		public string field_Oper = Language.ZeroStr("AMOR", "XXXXXXXXXX");
		public DateTime field_DataCzas = Dates.InitialDate;

        /// <summary>
        /// Every DataEngine this class creates targets this database name.
        /// </summary>
        private static string databaseName = "FKSQL";
        /// <summary>
        /// GetName always returns this value, even while SetSource has redirected SQL elsewhere.
        /// </summary>
        private static string origSourceName = "AMSKRST";
        /// <summary>
        /// Static and shared by every instance and thread. While the list holds any entry, all SQL
        /// built here targets its last entry instead of AMSKRST.
        /// </summary>
        private static List<string> tempSourceName = new List<string>();

        /// <summary>
        /// The source name is read on every call. For example, after SetSource("A") and
        /// SetSource("B") it is "B"; after one ResetSource it is "A"; after a second it falls back
        /// to AMSKRST.
        /// </summary>
        private string SourceName {
            get {
                if (tempSourceName.Count > 0) { return tempSourceName[tempSourceName.Count - 1]; }
                return origSourceName;
            }
        }
        
        /// <summary>
        /// This is the form concatenated into SQL text; the raw SourceName is used only inside the
        /// quoted literal in CreateTable.
        /// </summary>
        private string SQLSafeSourceName {
            get { return DataEngine.MakeSafeName(SourceName); }
        }

        /// <summary>
        /// These per-instance query settings are null until set, and only GetSource reads them.
        /// </summary>
        private string whereFilter = null;
        private string fields = null;
        private string order = null;

        /// <summary>
        /// ReadIdentity binds this row view, and Update copies each value it sends to the database
        /// into it so the view matches the stored row.
        /// </summary>
        private DataRowView dataRowView = null;
        /// <summary>
        /// This is the key of the stored row as last known. While either part is null, Write
        /// inserts and Update does nothing.
        /// </summary>
        private long? identityRok = null;
        private long? identityKRST = null;

		public virtual string FormatRok { get { return format_Rok; } }
		/// <summary>
		/// Assigning the current value is a no-op, with no dirty flag and no event; event handlers
		/// receive null instead of EventArgs.
		/// </summary>
		public virtual long Rok { 
			get { return field_Rok; } 
			set {
				if (field_Rok != value) {
					field_Rok = value;
					isDirty_Rok = true; 
					if (eventUpdate_Rok != null) { eventUpdate_Rok(this, null); }
				} 
			}
		}
		/// <summary>
		/// The setter parses with Language.ValLong and then assigns through Rok, so dirty tracking
		/// and the update event still apply.
		/// </summary>
		public virtual string Rok_String { 
			get { return Language.Str(Rok, format_Rok); }
			set { Rok = Language.ValLong(value, format_Rok, null, 0L); }
		}
		public long field_Rok = 0;
        public bool isDirty_Rok = false;
		/// <summary>
		/// Synchronized event accessors lock on the instance while handlers are added or removed.
		/// </summary>
		[method: MethodImpl(MethodImplOptions.Synchronized)]
		public event EventHandler eventUpdate_Rok;

		public virtual string FormatKRST { get { return format_KRST; } }
		public virtual long KRST { 
			get { return field_KRST; } 
			set {
				if (field_KRST != value) {
					field_KRST = value;
					isDirty_KRST = true; 
					if (eventUpdate_KRST != null) { eventUpdate_KRST(this, null); }
				} 
			}
		}
		public virtual string KRST_String { 
			get { return Language.Str(KRST, format_KRST); }
			set { KRST = Language.ValLong(value, format_KRST, null, 0L); }
		}
		public long field_KRST = 0;
        public bool isDirty_KRST = false;
		[method: MethodImpl(MethodImplOptions.Synchronized)]
		public event EventHandler eventUpdate_KRST;

		public virtual string FormatNazwa1 { get { return format_Nazwa1; } }
		public virtual string Nazwa1 { 
			get { return field_Nazwa1; } 
			set { 
				// The incoming value is normalised with Language.ZeroStr before the comparison, so
				// two inputs that normalise to the same string count as no change.
				if (field_Nazwa1 != Language.ZeroStr(value, format_Nazwa1)) { 
					field_Nazwa1 = Language.ZeroStr(value, format_Nazwa1);
					isDirty_Nazwa1 = true; 
					if (eventUpdate_Nazwa1 != null) { eventUpdate_Nazwa1(this, null); }
				} 
			}
		}
        public bool isDirty_Nazwa1 = false;
		[method: MethodImpl(MethodImplOptions.Synchronized)]
		public event EventHandler eventUpdate_Nazwa1;

		public virtual string FormatNazwa2 { get { return format_Nazwa2; } }
		public virtual string Nazwa2 { 
			get { return field_Nazwa2; } 
			set { 
				if (field_Nazwa2 != Language.ZeroStr(value, format_Nazwa2)) { 
					field_Nazwa2 = Language.ZeroStr(value, format_Nazwa2);
					isDirty_Nazwa2 = true; 
					if (eventUpdate_Nazwa2 != null) { eventUpdate_Nazwa2(this, null); }
				} 
			}
		}
        public bool isDirty_Nazwa2 = false;
		[method: MethodImpl(MethodImplOptions.Synchronized)]
		public event EventHandler eventUpdate_Nazwa2;

		public virtual string FormatWDSP { get { return format_WDSP; } }
		/// <summary>
		/// The flag is stored as a bit column; WDSP_String converts it with format_WDSP through
		/// Language.Str and ValBool.
		/// </summary>
		public virtual bool WDSP { 
			get { return field_WDSP; } 
			set {
				if (field_WDSP != value) {
					field_WDSP = value;
					isDirty_WDSP = true; 
					if (eventUpdate_WDSP != null) { eventUpdate_WDSP(this, null); }
				} 
			}
		}
		public virtual string WDSP_String { 
			get { return Language.Str((object)WDSP, format_WDSP); }
			set { WDSP = Language.ValBool(value, format_WDSP, null, false); }
		}
		public bool field_WDSP = false;
        public bool isDirty_WDSP = false;
		[method: MethodImpl(MethodImplOptions.Synchronized)]
		public event EventHandler eventUpdate_WDSP;

		public virtual string FormatOper { get { return format_Oper; } }
		public virtual string Oper { 
			get { return field_Oper; } 
			set { 
				if (field_Oper != Language.ZeroStr(value, format_Oper)) { 
					field_Oper = Language.ZeroStr(value, format_Oper);
					isDirty_Oper = true; 
					if (eventUpdate_Oper != null) { eventUpdate_Oper(this, null); }
				} 
			}
		}
        public bool isDirty_Oper = false;
		[method: MethodImpl(MethodImplOptions.Synchronized)]
		public event EventHandler eventUpdate_Oper;

		public virtual string FormatDataCzas { get { return format_DataCzas; } }
		/// <summary>
		/// Text is parsed with Language.DVal and then goes through the DataCzas setter, so an equal
		/// date leaves the dirty flag unchanged.
		/// </summary>
		public virtual string DataCzas_String { 
			get { return Language.Str((object)DataCzas, format_DataCzas); }
			set { DataCzas = Language.DVal(value, format_DataCzas); }
		}
		public virtual DateTime DataCzas { 
			get { return field_DataCzas; } 
			set {
				if (field_DataCzas != value) {
					field_DataCzas = value;
					isDirty_DataCzas = true; 
					if (eventUpdate_DataCzas != null) { eventUpdate_DataCzas(this, null); }
				} 
			}
		}
        public bool isDirty_DataCzas = false;
		[method: MethodImpl(MethodImplOptions.Synchronized)]
		public event EventHandler eventUpdate_DataCzas;

		/// <summary>
		/// Clearing the snapshot makes the next Write insert, and Update no longer touches any row
		/// view.
		/// </summary>
		public virtual void ResetIdentity() {
			dataRowView = null;
			identityRok = null;
			identityKRST = null;
		}
		
		/// <summary>
		/// This captures only the binding and the stored key; the column values must still be
		/// loaded with the Read methods.
		/// </summary>
		public virtual void ReadIdentity(DataRowView dataRowView) {
			this.dataRowView = dataRowView;
			identityRok = Storage.DbIntegerToLong(dataRowView["Rok"]);
			identityKRST = Storage.DbIntegerToLong(dataRowView["KRST"]);
		}

		/// <summary>
		/// Insert calls this so a later Write on the same object updates the row it just added.
		/// </summary>
		private void UpdateIdentity() {
			identityRok = field_Rok;
			identityKRST = field_KRST;
		}
		
		/// <summary>
		/// Read methods assign through the properties, so loading a value that differs from the
		/// current one sets its dirty flag and fires its event; call ResetDirty afterwards to start
		/// clean.
		/// </summary>
		public virtual void ReadRok(DataRowView dataRowView) {
			Rok = Storage.DbIntegerToLong(dataRowView["Rok"]);
		}
		
		public virtual void ReadKRST(DataRowView dataRowView) {
			KRST = Storage.DbIntegerToLong(dataRowView["KRST"]);
		}
		
		public virtual void ReadNazwa1(DataRowView dataRowView) {
			Nazwa1 = Storage.DbStringToString(dataRowView["Nazwa1"]);
		}
		
		public virtual void ReadNazwa2(DataRowView dataRowView) {
			Nazwa2 = Storage.DbStringToString(dataRowView["Nazwa2"]);
		}
		
		public virtual void ReadWDSP(DataRowView dataRowView) {
			WDSP = Storage.DbBoolToBoolean(dataRowView["WDSP"]);
		}
		
		public virtual void ReadOper(DataRowView dataRowView) {
			Oper = Storage.DbStringToString(dataRowView["Oper"]);
		}
		
		public virtual void ReadDataCzas(DataRowView dataRowView) {		
			DataCzas = Storage.DbDateToDate(dataRowView["DataCzas"]);
		}
		
		/// <summary>
		/// The explicit decimal-to-long conversion drops the fraction toward zero, so 12.9m becomes
		/// 12, and it throws OverflowException outside the long range.
		/// </summary>
		public virtual object PrepareRok(Decimal val) {
			return (long)val;
		}

		/// <summary>
		/// Null passes through as null; any other value is converted by Storage.NumberToDecimal
		/// before the decimal overload runs.
		/// </summary>
		public virtual object PrepareRok(object val) {
			if (val == null) { return null; }
			return PrepareRok(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareKRST(Decimal val) {
			return (long)val;
		}

		public virtual object PrepareKRST(object val) {
			if (val == null) { return null; }
			return PrepareKRST(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareNazwa1(string val) {
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareNazwa1(object val) {
			if (val == null) { return null; }
			// A non-string argument makes the cast throw InvalidCastException.
			return PrepareNazwa1((string)val);
		}

		public virtual object PrepareNazwa2(string val) {
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareNazwa2(object val) {
			if (val == null) { return null; }
			return PrepareNazwa2((string)val);
		}

		public virtual object PrepareWDSP(bool val) {
			return Storage.BooleanToDbBit(val);
		}

		public virtual object PrepareWDSP(object val) {
			if (val == null) { return null; }
			// Unboxing requires a boxed bool; any other type throws InvalidCastException.
			return PrepareWDSP((bool)val);
		}

		public virtual object PrepareOper(string val) {
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareOper(object val) {
			if (val == null) { return null; }
			return PrepareOper((string)val);
		}

		public virtual object PrepareDataCzas(DateTime val) {
			return Storage.DateToDbDate(val);
		}

		public virtual object PrepareDataCzas(object val) {
			if (val == null) { return null; }
			return PrepareDataCzas((DateTime)val);
		}

		/// <summary>
		/// Four delegates are registered: a getter, a setter through the property (dirty flag and
		/// event), a raw setter that writes the field directly with neither, and a dirty check. The
		/// table name is the literal AMSKRST, not SourceName.
		/// </summary>
		public virtual void RegisterRok(FieldStack reflect) { 
			reflect.Register("Rok", "AMSKRST", typeof(long), new FieldStack.GetValue(() => {
					return Rok;
			}), new FieldStack.SetValue(delegate(object val) {
					Rok = (long) val;
			}), new FieldStack.SetValue(delegate(object val) {
					field_Rok = (long)val;
			}), new FieldStack.IsDirty(delegate() {
					return isDirty_Rok;
			}));
		}

		public virtual void RegisterKRST(FieldStack reflect) { 
			reflect.Register("KRST", "AMSKRST", typeof(long), new FieldStack.GetValue(() => {
					return KRST;
			}), new FieldStack.SetValue(delegate(object val) {
					KRST = (long) val;
			}), new FieldStack.SetValue(delegate(object val) {
					field_KRST = (long)val;
			}), new FieldStack.IsDirty(delegate() {
					return isDirty_KRST;
			}));
		}

		public virtual void RegisterNazwa1(FieldStack reflect) { 
			reflect.Register("Nazwa1", "AMSKRST", typeof(string), new FieldStack.GetValue(() => {
					return Nazwa1;
			}), new FieldStack.SetValue(delegate(object val) {
					Nazwa1 = (string) val;
			}), new FieldStack.SetValue(delegate(object val) {
					field_Nazwa1 = (string)val;
			}), new FieldStack.IsDirty(delegate() {
					return isDirty_Nazwa1;
			}));
		}

		public virtual void RegisterNazwa2(FieldStack reflect) { 
			reflect.Register("Nazwa2", "AMSKRST", typeof(string), new FieldStack.GetValue(() => {
					return Nazwa2;
			}), new FieldStack.SetValue(delegate(object val) {
					Nazwa2 = (string) val;
			}), new FieldStack.SetValue(delegate(object val) {
					field_Nazwa2 = (string)val;
			}), new FieldStack.IsDirty(delegate() {
					return isDirty_Nazwa2;
			}));
		}

		public virtual void RegisterWDSP(FieldStack reflect) { 
			reflect.Register("WDSP", "AMSKRST", typeof(bool), new FieldStack.GetValue(() => {
					return WDSP;
			}), new FieldStack.SetValue(delegate(object val) {
					WDSP = (bool) val;
			}), new FieldStack.SetValue(delegate(object val) {
					field_WDSP = (bool)val;
			}), new FieldStack.IsDirty(delegate() {
					return isDirty_WDSP;
			}));
		}

		public virtual void RegisterOper(FieldStack reflect) { 
			reflect.Register("Oper", "AMSKRST", typeof(string), new FieldStack.GetValue(() => {
					return Oper;
			}), new FieldStack.SetValue(delegate(object val) {
					Oper = (string) val;
			}), new FieldStack.SetValue(delegate(object val) {
					field_Oper = (string)val;
			}), new FieldStack.IsDirty(delegate() {
					return isDirty_Oper;
			}));
		}

		public virtual void RegisterDataCzas(FieldStack reflect) { 
			reflect.Register("DataCzas", "AMSKRST", typeof(DateTime), new FieldStack.GetValue(() => {
					return DataCzas;
			}), new FieldStack.SetValue(delegate(object val) {
					DataCzas = (DateTime) val;
			}), new FieldStack.SetValue(delegate(object val) {
					field_DataCzas = (DateTime)val;
			}), new FieldStack.IsDirty(delegate() {
					return isDirty_DataCzas;
			}));
		}



		public virtual string GetName() {
			return origSourceName;
		}

		public virtual string GetDatabase() {
			return databaseName;
		}

		/// <summary>
		/// These definitions must stay in step with the CREATE TABLE text in CreateTable, which
		/// lists the same seven columns and types.
		/// </summary>
		public virtual List<SqlColumn> GetStructure() {
			List<SqlColumn> columns = new List<SqlColumn>();
			columns.Add(new SqlColumn("Rok", "bigint not null", "Rok"));
			columns.Add(new SqlColumn("KRST", "bigint not null", "KRST"));
			columns.Add(new SqlColumn("Nazwa1", "varchar(60) not null", "Nazwa1"));
			columns.Add(new SqlColumn("Nazwa2", "varchar(60) not null", "Nazwa2"));
			columns.Add(new SqlColumn("WDSP", "bit not null", "WDSP"));
			columns.Add(new SqlColumn("Oper", "varchar(10) not null", "Oper"));
			columns.Add(new SqlColumn("DataCzas", "datetime not null", "DataCzas"));
			return columns;
		}

		/// <summary>
		/// True when at least one of the seven column flags is set.
		/// </summary>
		public virtual bool IsDirty() {
			bool isDirty = false;
			isDirty |= isDirty_Rok;
			isDirty |= isDirty_KRST;
			isDirty |= isDirty_Nazwa1;
			isDirty |= isDirty_Nazwa2;
			isDirty |= isDirty_WDSP;
			isDirty |= isDirty_Oper;
			isDirty |= isDirty_DataCzas;
			return isDirty;
		}
		
		/// <summary>
		/// Neither Insert nor Update clears these flags, and this method leaves the key snapshot
		/// alone.
		/// </summary>
		public virtual void ResetDirty() {
			isDirty_Rok = false;
			isDirty_KRST = false;
			isDirty_Nazwa1 = false;
			isDirty_Nazwa2 = false;
			isDirty_WDSP = false;
			isDirty_Oper = false;
			isDirty_DataCzas = false;
		}

		public static void SetSource(string source) {
			// Entries are added at the end, and SourceName reads the last entry. Every call must be
			// paired with ResetSource.
			tempSourceName.Add(source);
		}
		
		/// <summary>
		/// Calling this with an empty stack makes RemoveAt(-1) throw ArgumentOutOfRangeException.
		/// </summary>
		public static void ResetSource() {
			tempSourceName.RemoveAt(tempSourceName.Count-1);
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
		/// A new engine is built on each call, using the fields, filter and order in effect then
		/// and the source name current at that moment.
		/// </summary>
		public virtual DataEngine GetSource() {
			DataEngine source = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
			return source;
		}

		/// <summary>
		/// Two keys, matching the two explicit cases in GetKey.
		/// </summary>
		public virtual int KeyCount() {
			return 2;
		}

		/// <summary>
		/// Key 1 orders by Rok and KRST, and key 2 by Rok and Nazwa1. Any other number falls back
		/// to key 1, so GetKey(0, false) returns "Rok DESC, KRST DESC".
		/// </summary>
		public virtual string GetKey(int keyNumber, bool normalOrder) {
			if(keyNumber == 1) {
				if(normalOrder) {
					return "Rok, KRST";
				} else {
					return "Rok DESC, KRST DESC";
				}
			}

			if(keyNumber == 2) {
				if(normalOrder) {
					return "Rok, Nazwa1";
				} else {
					return "Rok DESC, Nazwa1 DESC";
				}
			}

			if(normalOrder) {
				return "Rok, KRST";
			} else {
				return "Rok DESC, KRST DESC";
			}
		}

		public virtual void CreateTable() {
			// Single quotes are doubled for the string literal, so a source name O'X is checked as
			// 'O''X', while the CREATE TABLE uses the safe-name form.
			string quotedSourceName = (SourceName ?? "").Replace("'", "''");
			DataEngine eng = new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='"+quotedSourceName+"') CREATE TABLE "+SQLSafeSourceName+" (Rok bigint not null, KRST bigint not null, Nazwa1 varchar(60) not null, Nazwa2 varchar(60) not null, WDSP bit not null, Oper varchar(10) not null, DataCzas datetime not null)");
			eng.Execute();
		}
		
		/// <summary>
		/// Returns true when either part of the key snapshot is null, and Write treats true as the
		/// insert case.
		/// </summary>
		public virtual bool HasIdentity() {
			return (!identityRok.HasValue || !identityKRST.HasValue);
		}

		public virtual void Write() {
			if (HasIdentity()) {
				Insert();
			} else {
				Update();
			}
		}
		
		/// <summary>
		/// All seven columns are sent whatever their dirty flags, and InitSource runs the
		/// statement. The current Rok and KRST then become the snapshot.
		/// </summary>
		public virtual void Insert() {
			DataEngine eng = new DataEngine(databaseName, "INSERT INTO "+SQLSafeSourceName+" (Rok, KRST, Nazwa1, Nazwa2, WDSP, Oper, DataCzas) VALUES (@Rok, @KRST, @Nazwa1, @Nazwa2, @WDSP, @Oper, @DataCzas); SELECT SCOPE_IDENTITY();");
			eng.AddKnown("Rok", Rok);
			eng.AddKnown("KRST", KRST);
			eng.AddKnown("Nazwa1", Storage.StringToDbString(Nazwa1));
			eng.AddKnown("Nazwa2", Storage.StringToDbString(Nazwa2));
			eng.AddKnown("WDSP", Storage.BooleanToDbBit(WDSP));
			eng.AddKnown("Oper", Storage.StringToDbString(Oper));
			eng.AddKnown("DataCzas", Storage.DateToDbDate(DataCzas));
			eng.InitSource();
			UpdateIdentity();
		}

		/// <summary>
		/// Without a full key snapshot the method returns before building any SQL.
		/// </summary>
		public virtual void Update() {
			DataEngine eng = new DataEngine(databaseName);
			if (!identityRok.HasValue || !identityKRST.HasValue) {
				return;
			}
			StringBuilder updateSet = new StringBuilder();

			// Each dirty column adds a parameter and a SET fragment joined by commas; with Rok and
			// Oper dirty the clause is "Rok=@Rok, Oper=@Oper".
			if (isDirty_Rok) {
				object value = Rok;
				eng.AddKnown("Rok", value);
				if (updateSet.Length > 0) { updateSet.Append(", "); }
				updateSet.Append("Rok=@Rok");

				// The row view receives the same converted value that is sent to the database.
				if (dataRowView != null) {
					dataRowView["Rok"] = value;
				}
			}

			if (isDirty_KRST) {
				object value = KRST;
				eng.AddKnown("KRST", value);
				if (updateSet.Length > 0) { updateSet.Append(", "); }
				updateSet.Append("KRST=@KRST");

				if (dataRowView != null) {
					dataRowView["KRST"] = value;
				}
			}

			if (isDirty_Nazwa1) {
				object value = Storage.StringToDbString(Nazwa1);
				eng.AddKnown("Nazwa1", value);
				if (updateSet.Length > 0) { updateSet.Append(", "); }
				updateSet.Append("Nazwa1=@Nazwa1");

				if (dataRowView != null) {
					dataRowView["Nazwa1"] = value;
				}
			}

			if (isDirty_Nazwa2) {
				object value = Storage.StringToDbString(Nazwa2);
				eng.AddKnown("Nazwa2", value);
				if (updateSet.Length > 0) { updateSet.Append(", "); }
				updateSet.Append("Nazwa2=@Nazwa2");

				if (dataRowView != null) {
					dataRowView["Nazwa2"] = value;
				}
			}

			if (isDirty_WDSP) {
				object value = Storage.BooleanToDbBit(WDSP);
				eng.AddKnown("WDSP", value);
				if (updateSet.Length > 0) { updateSet.Append(", "); }
				updateSet.Append("WDSP=@WDSP");

				if (dataRowView != null) {
					dataRowView["WDSP"] = value;
				}
			}

			if (isDirty_Oper) {
				object value = Storage.StringToDbString(Oper);
				eng.AddKnown("Oper", value);
				if (updateSet.Length > 0) { updateSet.Append(", "); }
				updateSet.Append("Oper=@Oper");

				if (dataRowView != null) {
					dataRowView["Oper"] = value;
				}
			}

			if (isDirty_DataCzas) {
				object value = Storage.DateToDbDate(DataCzas);
				eng.AddKnown("DataCzas", value);
				if (updateSet.Length > 0) { updateSet.Append(", "); }
				updateSet.Append("DataCzas=@DataCzas");

				if (dataRowView != null) {
					dataRowView["DataCzas"] = value;
				}
			}

			// With no dirty column, no statement runs. The key parameters are named KeyRok and
			// KeyKRST so they stay distinct from @Rok and @KRST when the key itself is being
			// changed.
			if (updateSet.Length > 0) {
				eng.AddKnown("KeyRok", identityRok.Value);
				eng.AddKnown("KeyKRST", identityKRST.Value);
				// The identity snapshot is refreshed after this, so a later Update or Delete that
				// follows a key change matches on the new key.
				eng.SetSQL("UPDATE "+SQLSafeSourceName+" SET "+updateSet+" WHERE Rok=@KeyRok AND KRST=@KeyKRST");
				eng.Execute();
				if (isDirty_Rok) { identityRok = Rok; }
				if (isDirty_KRST) { identityKRST = KRST; }
			}
		}

		/// <summary>
		/// The row is matched on the snapshot, not on the current properties; without a snapshot,
		/// Nullable.Value throws InvalidOperationException before any SQL runs.
		/// </summary>
		public virtual void Delete() {
			DataEngine eng = new DataEngine(databaseName);
			eng.AddKnown("KeyRok", identityRok.Value);
			eng.AddKnown("KeyKRST", identityKRST.Value);
			eng.SetSQL("DELETE FROM "+SQLSafeSourceName+" WHERE Rok=@KeyRok AND KRST=@KeyKRST");
			eng.Execute();
		}
	}
}
