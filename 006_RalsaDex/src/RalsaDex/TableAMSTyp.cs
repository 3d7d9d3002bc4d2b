/*
 * Holds one row of the AMSTyp table in the FKSQL database as typed fields and reads and writes it
 * through DataEngine with SQL built here. Property setters normalise values, set a per-column
 * dirty flag and raise a change event. The Rok and SyTyp key, captured from a loaded row or after
 * a write, decides whether Write inserts or updates, and it selects the row in the UPDATE and
 * DELETE statements. A static stack of table names lets callers redirect every instance to another
 * table between SetSource and ResetSource.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Drawing.Printing;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex
{
    public class TableAMSTyp : ISqlTable
    {		
		/// <summary>
		/// These format strings go to Language.ZeroStr, Str, ValLong and DVal in the setters and
		/// string accessors. SyTyp and Oper use 6 and 10 characters, the same widths as varchar(6)
		/// and varchar(10) in GetStructure.
		/// </summary>
		private const string format_Rok = "N##########";
		private const string format_SyTyp = "XXXXXX";
		private const string format_NaTyp = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_Opis = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_Oper = "XXXXXXXXXX";
		private const string format_DataCzas = "##/##/####";
		
		private static string databaseName = "FKSQL";
		private static string origSourceName = "AMSTyp";
		/// <summary>
		/// Used as a stack. SetSource pushes a name and ResetSource pops one. While it is empty,
		/// SourceName falls back to origSourceName.
		/// </summary>
		private static List<string> tempSourceName = new List<string>();
		
		/// <summary>
		/// Rok_String passes this range to ValLong. It spans the whole Int32 range, which matches
		/// the int column and the (int) casts in Insert and Update.
		/// </summary>
		public string[] range_Rok = new string[] {"-2147483648-2147483647"};

		private string whereFilter;
		private string fields;
		private string order;
        /// <summary>
        /// Holds the row given to ReadIdentity. Update copies each written value back into it so
        /// the in-memory row matches the database.
        /// </summary>
        private DataRowView dataRowView;
        /// <summary>
        /// The key of the row as it is stored. A null in either part means no stored row is known,
        /// so Write chooses Insert.
        /// </summary>
        private long? identityRok;
		private string identitySyTyp;

		/// <summary>
		/// Returns the latest name pushed by SetSource. A nested SetSource call changes the table
		/// used until its ResetSource. The list is static, so every instance shares it.
		/// </summary>
		private string SourceName { get { return (tempSourceName.Count > 0) ? tempSourceName[tempSourceName.Count - 1] : origSourceName; } }
		/// <summary>
		/// The escaped name is used wherever the table name is spliced into SQL text.
		/// </summary>
		private string SQLSafeSourceName { get { return DataEngine.MakeSafeName(SourceName); } }
		
		public long field_Rok;
		/// <summary>
		/// Each string starts as the ZeroStr form of its default; Oper starts from "AMOR".
		/// </summary>
		public string field_SyTyp = Language.ZeroStr("",format_SyTyp);
		public string field_NaTyp = Language.ZeroStr("",format_NaTyp);
		public string field_Opis = Language.ZeroStr("",format_Opis);
		public string field_Oper = Language.ZeroStr("AMOR",format_Oper);
		public DateTime field_DataCzas = Dates.InitialDate;

		/// <summary>
		/// Set only by the property setters, and only when the value changes. Writing a field_
		/// member directly leaves them untouched. Only ResetDirty clears them; Insert and Update do
		/// not.
		/// </summary>
		public bool isDirty_Rok;
		public bool isDirty_SyTyp;
		public bool isDirty_NaTyp;
		public bool isDirty_Opis;
		public bool isDirty_Oper;
		public bool isDirty_DataCzas;

        public virtual string FormatRok { get { return format_Rok; } }
        public virtual long Rok
        {
            get { return field_Rok; }
            // An unchanged value neither marks the field dirty nor raises the event. The event is
            // raised with null EventArgs.
            set { if (field_Rok != value) { field_Rok = value; isDirty_Rok = true; if (eventUpdate_Rok != null) eventUpdate_Rok(this, null); } }
        }
        public virtual string Rok_String
        {
            get { return Language.Str(Rok, format_Rok); }
            // Parses with ValLong against range_Rok, passing 0 as its last argument, then goes
            // through the Rok setter.
            set { Rok = Language.ValLong(value, format_Rok, range_Rok, 0); }
        }

        public virtual string FormatSyTyp { get { return format_SyTyp; } }
        public virtual string SyTyp
        {
			get { return field_SyTyp; }
			// The comparison uses the normalised value, so input that normalises to the current
			// value is not a change.
			set { if (field_SyTyp != Language.ZeroStr(value, format_SyTyp)) { field_SyTyp = Language.ZeroStr(value, format_SyTyp); isDirty_SyTyp = true; if (eventUpdate_SyTyp != null) eventUpdate_SyTyp(this, null); } }
        }

        public virtual string FormatNaTyp { get { return format_NaTyp; } }
        public virtual string NaTyp
        {
			get { return field_NaTyp; }
			set { if (field_NaTyp != Language.ZeroStr(value, format_NaTyp)) { field_NaTyp = Language.ZeroStr(value, format_NaTyp); isDirty_NaTyp = true; if (eventUpdate_NaTyp != null) eventUpdate_NaTyp(this, null); } }
        }

        public virtual string FormatOpis { get { return format_Opis; } }
        public virtual string Opis
        {
			get { return field_Opis; }
			set { if (field_Opis != Language.ZeroStr(value, format_Opis)) { field_Opis = Language.ZeroStr(value, format_Opis); isDirty_Opis = true; if (eventUpdate_Opis != null) eventUpdate_Opis(this, null); } }
        }

        public virtual string FormatOper { get { return format_Oper; } }
        public virtual string Oper
        {
			get { return field_Oper; }
			set { if (field_Oper != Language.ZeroStr(value, format_Oper)) { field_Oper = Language.ZeroStr(value, format_Oper); isDirty_Oper = true; if (eventUpdate_Oper != null) eventUpdate_Oper(this, null); } }
        }

        public virtual string FormatDataCzas { get { return format_DataCzas; } }
        public virtual DateTime DataCzas
        {
            get { return field_DataCzas; }
            set { if (field_DataCzas != value) { field_DataCzas = value; isDirty_DataCzas = true; if (eventUpdate_DataCzas != null) eventUpdate_DataCzas(this, null); } }
        }
        public virtual string DataCzas_String
        {
            get { return Language.Str(DataCzas, format_DataCzas); }
            set { DataCzas = Language.DVal(value, format_DataCzas); }
        }
		
		/// <summary>
		/// Clears the captured key and row, so the next Write performs an Insert.
		/// </summary>
		public virtual void ResetIdentity() { dataRowView = null; identityRok = null; identitySyTyp = null; }
        /// <summary>
        /// Captures only the key and the row; the field values are loaded by the Read methods
        /// below. Those go through the setters, so every column that differs from its previous
        /// value becomes dirty and raises its event until ResetDirty is called.
        /// </summary>
        public virtual void ReadIdentity(DataRowView dataRowView)
        {
            this.dataRowView = dataRowView;
            this.identityRok = Storage.DbIntegerToLong(dataRowView["Rok"]);
            this.identitySyTyp = Storage.DbStringToString(dataRowView["SyTyp"]);
        }
        /// <summary>
        /// Called after a write so that later updates target the key now stored in the database.
        /// </summary>
        private void UpdateIdentity()
        {
            this.identityRok = this.field_Rok;
            this.identitySyTyp = this.field_SyTyp;
        }
        
        public virtual void ReadRok(DataRowView dataRowView) { Rok = Storage.DbIntegerToLong(dataRowView["Rok"]); }
        public virtual void ReadSyTyp(DataRowView dataRowView) { SyTyp = Storage.DbStringToString(dataRowView["SyTyp"]); }
        public virtual void ReadNaTyp(DataRowView dataRowView) { NaTyp = Storage.DbStringToString(dataRowView["NaTyp"]); }
        public virtual void ReadOpis(DataRowView dataRowView) { Opis = Storage.DbStringToString(dataRowView["Opis"]); }
        public virtual void ReadOper(DataRowView dataRowView) { Oper = Storage.DbStringToString(dataRowView["Oper"]); }
        public virtual void ReadDataCzas(DataRowView dataRowView) { DataCzas = Storage.DbDateToDate(dataRowView["DataCzas"]); }

        /// <summary>
        /// The decimal-to-int cast drops any fraction (3.7 becomes 3) and throws OverflowException
        /// outside the Int32 range.
        /// </summary>
        public virtual object PrepareRok(decimal val) { return (int)val; }
        /// <summary>
        /// The object overloads return null for null input; any other value is converted or cast,
        /// and a wrong type throws.
        /// </summary>
        public virtual object PrepareRok(object val) {
            if (val == null) return null;
            return PrepareRok(Storage.NumberToDecimal(val)); }
        public virtual object PrepareSyTyp(string val) { return Storage.StringToDbString(val); }
        public virtual object PrepareSyTyp(object val) {
            if (val == null) return null;
            return PrepareSyTyp((string)val); }
        public virtual object PrepareNaTyp(string val) { return Storage.StringToDbString(val); }
        public virtual object PrepareNaTyp(object val) {
            if (val == null) return null;
            return PrepareNaTyp((string)val); }
        public virtual object PrepareOpis(string val) { return Storage.StringToDbString(val); }
        public virtual object PrepareOpis(object val) {
            if (val == null) return null;
            return PrepareOpis((string)val); }
        public virtual object PrepareOper(string val) { return Storage.StringToDbString(val); }
        public virtual object PrepareOper(object val) {
            if (val == null) return null;
            return PrepareOper((string)val); }
        public virtual object PrepareDataCzas(DateTime val) { return Storage.DateToDbDate(val); }
        public virtual object PrepareDataCzas(object val) {
            if (val == null) return null;
            return PrepareDataCzas((DateTime)val); }
        
        /// <summary>
        /// Registers four delegates: a getter, a setter through the property (with dirty flag and
        /// event), a raw field setter that skips both, and a reader for the dirty flag.
        /// </summary>
        public virtual void RegisterRok(FieldStack reflect) { reflect.Register("Rok", "AMSTyp", typeof(long), delegate() { return Rok; }, delegate(object val) { Rok = (long)val; }, delegate(object val) { field_Rok = (long)val; }, delegate() { return isDirty_Rok; }); }
        public virtual void RegisterSyTyp(FieldStack reflect) { reflect.Register("SyTyp", "AMSTyp", typeof(string), delegate() { return SyTyp; }, delegate(object val) { SyTyp = (string)val; }, delegate(object val) { field_SyTyp = (string)val; }, delegate() { return isDirty_SyTyp; }); }
        public virtual void RegisterNaTyp(FieldStack reflect) { reflect.Register("NaTyp", "AMSTyp", typeof(string), delegate() { return NaTyp; }, delegate(object val) { NaTyp = (string)val; }, delegate(object val) { field_NaTyp = (string)val; }, delegate() { return isDirty_NaTyp; }); }
        public virtual void RegisterOpis(FieldStack reflect) { reflect.Register("Opis", "AMSTyp", typeof(string), delegate() { return Opis; }, delegate(object val) { Opis = (string)val; }, delegate(object val) { field_Opis = (string)val; }, delegate() { return isDirty_Opis; }); }
        public virtual void RegisterOper(FieldStack reflect) { reflect.Register("Oper", "AMSTyp", typeof(string), delegate() { return Oper; }, delegate(object val) { Oper = (string)val; }, delegate(object val) { field_Oper = (string)val; }, delegate() { return isDirty_Oper; }); }
        public virtual void RegisterDataCzas(FieldStack reflect) { reflect.Register("DataCzas", "AMSTyp", typeof(DateTime), delegate() { return DataCzas; }, delegate(object val) { DataCzas = (DateTime)val; }, delegate(object val) { field_DataCzas = (DateTime)val; }, delegate() { return isDirty_DataCzas; }); }

        /// <summary>
        /// Returns the original name even while a SetSource override is active, unlike GetSource,
        /// CreateTable and the write methods.
        /// </summary>
        public virtual string GetName() { return origSourceName; }
        public virtual string GetDatabase() { return databaseName; }
        /// <summary>
        /// These definitions repeat the column list in CreateTable's DDL, so a change to one needs
        /// the same change in the other.
        /// </summary>
        public virtual List<SqlColumn> GetStructure()
        {
            List<SqlColumn> fields = new List<SqlColumn>();
			fields.Add(new SqlColumn("Rok", "int not null", "Rok"));
			fields.Add(new SqlColumn("SyTyp", "varchar(6) not null", "SyTyp"));
			fields.Add(new SqlColumn("NaTyp", "varchar(30) not null", "NaTyp"));
			fields.Add(new SqlColumn("Opis", "varchar(60) not null", "Opis"));
			fields.Add(new SqlColumn("Oper", "varchar(10) not null", "Oper"));
			fields.Add(new SqlColumn("DataCzas", "datetime not null", "DataCzas"));
			return fields; 
        }

        /// <summary>
        /// True when any of the six flags is set.
        /// </summary>
        public virtual bool IsDirty() { bool b = false;
			b = b || isDirty_Rok;
			b = b || isDirty_SyTyp;
			b = b || isDirty_NaTyp;
			b = b || isDirty_Opis;
			b = b || isDirty_Oper;
			b = b || isDirty_DataCzas;
			return b; }
        public virtual void ResetDirty() { isDirty_Rok = false;
			isDirty_SyTyp = false;
			isDirty_NaTyp = false;
			isDirty_Opis = false;
			isDirty_Oper = false;
			isDirty_DataCzas = false; }
        /// <summary>
        /// Calls must be paired. ResetSource on an empty stack calls RemoveAt(-1), which throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static void SetSource(string source) { tempSourceName.Add(source); }
        public static void ResetSource() { tempSourceName.RemoveAt(tempSourceName.Count - 1); }
        public virtual void SetFields(string fields) { this.fields = fields; }
        public virtual void SetOrder(string order) { this.order = order; }
        public virtual void SetWhereFilter(string whereFilter) { this.whereFilter = whereFilter; }
        
        /// <summary>
        /// Uses the fields, filter and order stored by the setters above; any of them is null if it
        /// was never set.
        /// </summary>
        public virtual DataEngine GetSource()
        {
            DataEngine d = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
			return d;
        }
        
        public virtual int KeyCount() { return 2; }
        /// <summary>
        /// Key 1 orders by Rok and SyTyp, and key 2 by Rok and NaTyp. For example, GetKey(2, false)
        /// returns "Rok DESC, NaTyp DESC".
        /// </summary>
        public virtual string GetKey(int keyNumber, bool normalOrder) {
			if (keyNumber == 1) {
				if (normalOrder)
					return "Rok, SyTyp";
				else
					return "Rok DESC, SyTyp DESC";
			} else if (keyNumber == 2) {
				if (normalOrder)
					return "Rok, NaTyp";
				else
					return "Rok DESC, NaTyp DESC";
			}
		
			// Any key number other than 1 or 2 falls back to key 1.
			if (normalOrder)
				return "Rok, SyTyp";
			else
				return "Rok DESC, SyTyp DESC";
		}
        public virtual void CreateTable() {
            string dbName = databaseName;
// The existence check embeds the raw name as a string literal with quotes doubled and matches on
// TABLE_NAME alone, in any schema. The CREATE statement uses the escaped name.
DataEngine d = new DataEngine(dbName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" + SourceName.Replace("'", "''") + "') CREATE TABLE " + SQLSafeSourceName + " (Rok int not null, SyTyp varchar(6) not null, NaTyp varchar(30) not null, Opis varchar(60) not null, Oper varchar(10) not null, DataCzas datetime not null)");
											d.Execute();
        }

        /// <summary>
        /// Returns true when no key has been captured, which is the case in which Write inserts.
        /// </summary>
        public virtual bool HasIdentity() { return identityRok == null || identitySyTyp == null; }
        public virtual void Write() {
            if (HasIdentity()) Insert();
            else Update();
        }
        public virtual void Insert() {
            // Sends every column whatever its dirty flag, and appends a SCOPE_IDENTITY query whose
            // result is not read here.
            DataEngine d = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Rok, SyTyp, NaTyp, Opis, Oper, DataCzas) VALUES (@Rok, @SyTyp, @NaTyp, @Opis, @Oper, @DataCzas); SELECT SCOPE_IDENTITY();");
d.AddKnown("Rok", (int)Rok);
d.AddKnown("SyTyp", Storage.StringToDbString(SyTyp));
d.AddKnown("NaTyp", Storage.StringToDbString(NaTyp));
d.AddKnown("Opis", Storage.StringToDbString(Opis));
d.AddKnown("Oper", Storage.StringToDbString(Oper));
d.AddKnown("DataCzas", Storage.DateToDbDate(DataCzas));
d.InitSource();
// Records the inserted key so that a later Write becomes an Update.
UpdateIdentity(); }
        public virtual void Update() {
            DataEngine d = new DataEngine(databaseName);
            // Without a captured key there is no row to target, so the method returns without
            // doing anything.
            if (identityRok == null || identitySyTyp == null) return;
            StringBuilder sql = new StringBuilder();
// Each dirty column adds a parameter and a comma-joined assignment. For example, with only Opis
// and Oper dirty the SET list is "Opis=@Opis, Oper=@Oper".
if (isDirty_Rok) {
object val = (int)Rok;
d.AddKnown("Rok", val);
sql.Append(((sql.Length > 0) ? ", " : "") + "Rok=@Rok");
if (dataRowView != null) dataRowView["Rok"] = val; }
if (isDirty_SyTyp) {
object val = Storage.StringToDbString(SyTyp);
d.AddKnown("SyTyp", val);
sql.Append(((sql.Length > 0) ? ", " : "") + "SyTyp=@SyTyp");
if (dataRowView != null) dataRowView["SyTyp"] = val; }
if (isDirty_NaTyp) {
object val = Storage.StringToDbString(NaTyp);
d.AddKnown("NaTyp", val);
sql.Append(((sql.Length > 0) ? ", " : "") + "NaTyp=@NaTyp");
if (dataRowView != null) dataRowView["NaTyp"] = val; }
if (isDirty_Opis) {
object val = Storage.StringToDbString(Opis);
d.AddKnown("Opis", val);
sql.Append(((sql.Length > 0) ? ", " : "") + "Opis=@Opis");
if (dataRowView != null) dataRowView["Opis"] = val; }
if (isDirty_Oper) {
object val = Storage.StringToDbString(Oper);
d.AddKnown("Oper", val);
sql.Append(((sql.Length > 0) ? ", " : "") + "Oper=@Oper");
if (dataRowView != null) dataRowView["Oper"] = val; }
if (isDirty_DataCzas) {
object val = Storage.DateToDbDate(DataCzas);
d.AddKnown("DataCzas", val);
sql.Append(((sql.Length > 0) ? ", " : "") + "DataCzas=@DataCzas");
if (dataRowView != null) dataRowView["DataCzas"] = val; }
// When no flag is set, no SQL runs and the captured key stays unchanged.
if (sql.Length > 0) {
// The WHERE clause uses the key captured by ReadIdentity, Insert or an earlier Update, not the current fields.
// Changing Rok or SyTyp therefore rewrites the key of the row that was loaded.
d.AddKnown("KeyRok", (int)identityRok.Value);
d.AddKnown("KeySyTyp", Storage.StringToDbString(identitySyTyp));
d.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + sql + " WHERE Rok=@KeyRok AND SyTyp=@KeySyTyp");
d.Execute();
// Runs only after the statement executes, so a rewritten key is picked up by the next Update or
// Delete.
UpdateIdentity(); } }
        /// <summary>
        /// Targets the captured key. When no key is captured, identityRok.Value throws
        /// InvalidOperationException. The key is kept after deletion, so a later Write would run an
        /// Update.
        /// </summary>
        public virtual void Delete() {
            DataEngine d = new DataEngine(databaseName);
d.AddKnown("KeyRok", (int)identityRok.Value);
d.AddKnown("KeySyTyp", Storage.StringToDbString(identitySyTyp));
d.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND SyTyp=@KeySyTyp");
d.Execute(); }

        /// <summary>
        /// Raised by the property setters after a field changes. The Read methods raise them too,
        /// but the raw setters registered with FieldStack do not.
        /// </summary>
        public event EventHandler eventUpdate_Rok;
        public event EventHandler eventUpdate_SyTyp;
        public event EventHandler eventUpdate_NaTyp;
        public event EventHandler eventUpdate_Opis;
        public event EventHandler eventUpdate_Oper;
        public event EventHandler eventUpdate_DataCzas;
    }
}
