/*
 * Maps one row of the AMSKonta table in the AmorSQL database onto typed field objects, and writes
 * changes back with parameterized SQL. Rows come in through ReadIdentity, which remembers the key
 * pair Rok and Konto, and through the ReadX methods, which copy each column into its field. Edits
 * raise per-field dirty flags. Write then picks Insert or Update depending on whether a key is
 * remembered, and Update and Delete find the row by that remembered key, so a row whose key
 * columns were edited is still found. A static stack of source names can swap the table name for
 * every instance, and every query and CreateTable use that name.
 */
using System;
using System.Collections.Generic;
using System.Text;

using System.Data;

using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex {
    /// <summary>
    /// Besides the data fields, each instance holds query settings (filter, fields, order) and the
    /// key of the row it was loaded from or last wrote. Only the source-name stack is shared
    /// between instances.
    /// </summary>
    public class TableSKont : ISqlTable {

    #region Local variables

        /// <summary>
        /// The database name that every DataEngine built here receives, and the value CreateTable
        /// compares against before it adds a primary key.
        /// </summary>
        private static string databaseName = "AmorSQL";
        /// <summary>
        /// The default table name. SourceName falls back to it whenever the override stack is
        /// empty, and GetName always returns it, even while an override is active.
        /// </summary>
        private static string origSourceName = "AMSKonta";
        /// <summary>
        /// A static stack of overriding table names, shared by all instances and threads. SetSource
        /// pushes, ResetSource pops, and only the top entry is used.
        /// </summary>
        private static List<string> tempSourceName = new List<string>();

        /// <summary>
        /// Reads the top of the override stack. For example, after SetSource("X") and
        /// SetSource("Y") this yields "Y", one ResetSource later "X", and once the stack is empty
        /// it yields origSourceName again.
        /// </summary>
        private string SourceName { get { return tempSourceName.Count > 0 ? tempSourceName[tempSourceName.Count - 1] : origSourceName; } }
        /// <summary>
        /// The current name made fit for use as an SQL identifier. It goes into every FROM, INSERT,
        /// UPDATE, DELETE and CREATE statement built here.
        /// </summary>
        private string SQLSafeSourceName { get { return DataEngine.MakeSafeName(SourceName); } }

        private string whereFilter;
        private string fields;
        private string order;

        /// <summary>
        /// The row this object was read from, if any. Update writes each changed value back into it
        /// so the cached view stays in step with the database.
        /// </summary>
        private DataRowView dataRowView;
        /// <summary>
        /// The key of the stored row, which can differ from the current Rok and Konto values after
        /// an edit. Null in either part means the row is not known to exist.
        /// </summary>
        private int? identityRok;
        private string identityKonto;

        // Field declaration for data field Rok (nr 1)
        private DataRok data_Rok = new DataRok();
        public virtual DataRok Rok { get { return data_Rok; } }

        private const string format_Konto = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public virtual string FormatKonto { get { return format_Konto; } }
        /// <summary>
        /// The initial value runs through the same normalization as the setter, so comparisons in
        /// the setter start from a normalized value.
        /// </summary>
        public string field_Konto = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
        public bool isDirty_Konto;
        public virtual string Konto {
            get { return field_Konto; }
            set {
                // The incoming value is normalized before it is compared. A value that only
                // differs in a way the normalization removes therefore leaves the dirty flag and
                // the event untouched.
                if (field_Konto != Language.ZeroStr(value, format_Konto)) {
                    field_Konto = Language.ZeroStr(value, format_Konto);
                    isDirty_Konto = true;
                    if (eventUpdate_Konto != null)
                        eventUpdate_Konto(this, null);
                }
            }
        }
        /// <summary>
        /// Raised after Konto has actually changed through its property. Writes through the raw
        /// field delegate in RegisterKonto do not raise it.
        /// </summary>
        public event EventHandler eventUpdate_Konto;
        // Field declaration for data field NaMPK (nr 3)
        private Datanazwa_1 data_NaMPK = new Datanazwa_1();
        public virtual Datanazwa_1 NaMPK { get { return data_NaMPK; } }

        // Field declaration for data field Zap (nr 4)
        private DataTak_Nie_P data_Zap = new DataTak_Nie_P();
        public virtual DataTak_Nie_P Zap { get { return data_Zap; } }

        // Field declaration for data field Zap1 (nr 5)
        private DataTak_Nie_P data_Zap1 = new DataTak_Nie_P();
        public virtual DataTak_Nie_P Zap1 { get { return data_Zap1; } }

        // Field declaration for data field Zap2 (nr 6)
        private DataTak_Nie_P data_Zap2 = new DataTak_Nie_P();
        public virtual DataTak_Nie_P Zap2 { get { return data_Zap2; } }

        // Field declaration for data field Zap3 (nr 7)
        private DataTak_Nie_P data_Zap3 = new DataTak_Nie_P();
        public virtual DataTak_Nie_P Zap3 { get { return data_Zap3; } }

        // Field declaration for data field Opis1 (nr 8)
        private DataS_Opis data_Opis1 = new DataS_Opis();
        public virtual DataS_Opis Opis1 { get { return data_Opis1; } }

        // Field declaration for data field Opis2 (nr 9)
        private DataS_Opis data_Opis2 = new DataS_Opis();
        public virtual DataS_Opis Opis2 { get { return data_Opis2; } }

    #endregion

        /// <summary>
        /// Clears the remembered row and key. The next Write then goes to Insert, because
        /// HasIdentity reports true while either key part is null.
        /// </summary>
        public virtual void ResetIdentity() {
            dataRowView = null;
            identityRok = null;
            identityKonto = null;
        }

        /// <summary>
        /// Captures the key columns of the loaded row without touching the field values. The caller
        /// still needs the ReadX methods to fill the fields, and typically ResetDirty afterwards,
        /// because ReadKonto goes through the property and can set isDirty_Konto.
        /// </summary>
        public virtual void ReadIdentity(DataRowView dataRowView) {
            this.dataRowView = dataRowView;
            identityRok = Storage.DbIntegerToInt(dataRowView["Rok"]);
            identityKonto = Storage.DbStringToString(dataRowView["Konto"]);
        }

        /// <summary>
        /// Makes the current key values the remembered key. It runs after a successful Insert or
        /// Update, so later statements target the row as it now exists.
        /// </summary>
        private void UpdateIdentity() {
            identityRok = Rok.field_Rok;
            identityKonto = field_Konto;
        }

        /// <summary>
        /// Each ReadX copies one column from the row view into its field through the public setter,
        /// converting database values with the Storage helpers.
        /// </summary>
        public virtual void ReadRok(DataRowView dataRowView) { Rok.Rok = Storage.DbIntegerToInt(dataRowView["Rok"]); }
        public virtual void ReadKonto(DataRowView dataRowView) { Konto = Storage.DbStringToString(dataRowView["Konto"]); }
        public virtual void ReadNaMPK(DataRowView dataRowView) { NaMPK.nazwa_1 = Storage.DbStringToString(dataRowView["NaMPK"]); }
        public virtual void ReadZap(DataRowView dataRowView) { Zap.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["Zap"]); }
        public virtual void ReadZap1(DataRowView dataRowView) { Zap1.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["Zap1"]); }
        public virtual void ReadZap2(DataRowView dataRowView) { Zap2.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["Zap2"]); }
        public virtual void ReadZap3(DataRowView dataRowView) { Zap3.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["Zap3"]); }
        public virtual void ReadOpis1(DataRowView dataRowView) { Opis1.S_Opis = Storage.DbStringToString(dataRowView["Opis1"]); }
        public virtual void ReadOpis2(DataRowView dataRowView) { Opis2.S_Opis = Storage.DbStringToString(dataRowView["Opis2"]); }
        /// <summary>
        /// The explicit cast truncates toward zero and throws OverflowException outside the int
        /// range. For example, 2023.9m becomes 2023.
        /// </summary>
        public virtual object PrepareRok(decimal val) { return (int)val; }
        /// <summary>
        /// A null argument yields null. Any other value is turned into a decimal first, so boxed
        /// numeric types of any width end up at the decimal overload.
        /// </summary>
        public virtual object PrepareRok(object val) {
            if (val == null)
                return null;
            return PrepareRok(Storage.NumberToDecimal(val));
        }
        public virtual object PrepareKonto(string val) { return Storage.StringToDbString(val); }
        /// <summary>
        /// Like the other object overloads here, null passes through as null, and any value of the
        /// wrong type makes the cast throw InvalidCastException.
        /// </summary>
        public virtual object PrepareKonto(object val) {
            if (val == null)
                return null;
            return PrepareKonto((string)val);
        }
        public virtual object PrepareNaMPK(string val) { return Storage.StringToDbString(val); }
        public virtual object PrepareNaMPK(object val) {
            if (val == null)
                return null;
            return PrepareNaMPK((string)val);
        }
        public virtual object PrepareZap(bool val) { return Storage.BooleanToDbBit(val); }
        public virtual object PrepareZap(object val) {
            if (val == null)
                return null;
            return PrepareZap((bool)val);
        }
        public virtual object PrepareZap1(bool val) { return Storage.BooleanToDbBit(val); }
        public virtual object PrepareZap1(object val) {
            if (val == null)
                return null;
            return PrepareZap1((bool)val);
        }
        public virtual object PrepareZap2(bool val) { return Storage.BooleanToDbBit(val); }
        public virtual object PrepareZap2(object val) {
            if (val == null)
                return null;
            return PrepareZap2((bool)val);
        }
        public virtual object PrepareZap3(bool val) { return Storage.BooleanToDbBit(val); }
        public virtual object PrepareZap3(object val) {
            if (val == null)
                return null;
            return PrepareZap3((bool)val);
        }
        public virtual object PrepareOpis1(string val) { return Storage.StringToDbString(val); }
        public virtual object PrepareOpis1(object val) {
            if (val == null)
                return null;
            return PrepareOpis1((string)val);
        }
        public virtual object PrepareOpis2(string val) { return Storage.StringToDbString(val); }
        public virtual object PrepareOpis2(object val) {
            if (val == null)
                return null;
            return PrepareOpis2((string)val);
        }

        /// <summary>
        /// Each RegisterX hands the FieldStack the column name, the "SKont" group, the CLR type, a
        /// getter, a setter through the property, a setter writing the backing field directly, and
        /// a dirty-flag query.
        /// </summary>
        public virtual void RegisterRok(FieldStack reflect) {
            reflect.Register("Rok", "SKont", typeof(int), delegate() { return Rok.Rok; }, delegate(object val) { Rok.Rok = (int)val; }, delegate(object val) { Rok.field_Rok = (int)val; }, delegate() { return Rok.isDirty_Rok; });
        }
        public virtual void RegisterKonto(FieldStack reflect) {
            // The third delegate assigns field_Konto directly. This skips the normalization, the
            // dirty flag and eventUpdate_Konto that the property setter applies.
            reflect.Register("Konto", "SKont", typeof(string), delegate() { return Konto; }, delegate(object val) { Konto = (string)val; }, delegate(object val) { field_Konto = (string)val; }, delegate() { return isDirty_Konto; });
        }
        public virtual void RegisterNaMPK(FieldStack reflect) {
            reflect.Register("NaMPK", "SKont", typeof(string), delegate() { return NaMPK.nazwa_1; }, delegate(object val) { NaMPK.nazwa_1 = (string)val; }, delegate(object val) { NaMPK.field_nazwa_1 = (string)val; }, delegate() { return NaMPK.isDirty_nazwa_1; });
        }
        public virtual void RegisterZap(FieldStack reflect) {
            reflect.Register("Zap", "SKont", typeof(bool), delegate() { return Zap.Tak_Nie_P; }, delegate(object val) { Zap.Tak_Nie_P = (bool)val; }, delegate(object val) { Zap.field_Tak_Nie_P = (bool)val; }, delegate() { return Zap.isDirty_Tak_Nie_P; });
        }
        public virtual void RegisterZap1(FieldStack reflect) {
            reflect.Register("Zap1", "SKont", typeof(bool), delegate() { return Zap1.Tak_Nie_P; }, delegate(object val) { Zap1.Tak_Nie_P = (bool)val; }, delegate(object val) { Zap1.field_Tak_Nie_P = (bool)val; }, delegate() { return Zap1.isDirty_Tak_Nie_P; });
        }
        public virtual void RegisterZap2(FieldStack reflect) {
            reflect.Register("Zap2", "SKont", typeof(bool), delegate() { return Zap2.Tak_Nie_P; }, delegate(object val) { Zap2.Tak_Nie_P = (bool)val; }, delegate(object val) { Zap2.field_Tak_Nie_P = (bool)val; }, delegate() { return Zap2.isDirty_Tak_Nie_P; });
        }
        public virtual void RegisterZap3(FieldStack reflect) {
            reflect.Register("Zap3", "SKont", typeof(bool), delegate() { return Zap3.Tak_Nie_P; }, delegate(object val) { Zap3.Tak_Nie_P = (bool)val; }, delegate(object val) { Zap3.field_Tak_Nie_P = (bool)val; }, delegate() { return Zap3.isDirty_Tak_Nie_P; });
        }
        public virtual void RegisterOpis1(FieldStack reflect) {
            reflect.Register("Opis1", "SKont", typeof(string), delegate() { return Opis1.S_Opis; }, delegate(object val) { Opis1.S_Opis = (string)val; }, delegate(object val) { Opis1.field_S_Opis = (string)val; }, delegate() { return Opis1.isDirty_S_Opis; });
        }
        public virtual void RegisterOpis2(FieldStack reflect) {
            reflect.Register("Opis2", "SKont", typeof(string), delegate() { return Opis2.S_Opis; }, delegate(object val) { Opis2.S_Opis = (string)val; }, delegate(object val) { Opis2.field_S_Opis = (string)val; }, delegate() { return Opis2.isDirty_S_Opis; });
        }

        public virtual string GetName() {
            return origSourceName;
        }

        public virtual string GetDatabase() {
            return databaseName;
        }

        /// <summary>
        /// Must describe the same columns, types and order as the CREATE TABLE text in CreateTable.
        /// The two lists are kept separately, so editing one requires editing the other.
        /// </summary>
        public virtual List<SqlColumn> GetStructure() {
            List<SqlColumn> result = new List<SqlColumn>();
            result.Add(new SqlColumn("Rok", "int not null", "Rok"));
            result.Add(new SqlColumn("Konto", "varchar(50) not null", "Konto"));
            result.Add(new SqlColumn("NaMPK", "varchar(30) not null", "NaMPK"));
            result.Add(new SqlColumn("Zap", "bit not null", "Zap"));
            result.Add(new SqlColumn("Zap1", "bit not null", "Zap1"));
            result.Add(new SqlColumn("Zap2", "bit not null", "Zap2"));
            result.Add(new SqlColumn("Zap3", "bit not null", "Zap3"));
            result.Add(new SqlColumn("Opis1", "varchar(60) not null", "Opis1"));
            result.Add(new SqlColumn("Opis2", "varchar(60) not null", "Opis2"));
            return result;
        }

        #region Dirty handling

        /// <summary>
        /// True when at least one of the nine field flags is set. Insert ignores this and always
        /// writes every column, while Update uses the individual flags to choose its SET list.
        /// </summary>
        public virtual bool IsDirty() {
            bool result = false;
            result = result || Rok.isDirty_Rok;
            result = result || isDirty_Konto;
            result = result || NaMPK.isDirty_nazwa_1;
            result = result || Zap.isDirty_Tak_Nie_P;
            result = result || Zap1.isDirty_Tak_Nie_P;
            result = result || Zap2.isDirty_Tak_Nie_P;
            result = result || Zap3.isDirty_Tak_Nie_P;
            result = result || Opis1.isDirty_S_Opis;
            result = result || Opis2.isDirty_S_Opis;
            return result;
        }

        /// <summary>
        /// Clears every flag, including isDirty_Konto, which lives on this class rather than in a
        /// field object.
        /// </summary>
        public virtual void ResetDirty() {
            Rok.isDirty_Rok = false;
            isDirty_Konto = false;
            NaMPK.isDirty_nazwa_1 = false;
            Zap.isDirty_Tak_Nie_P = false;
            Zap1.isDirty_Tak_Nie_P = false;
            Zap2.isDirty_Tak_Nie_P = false;
            Zap3.isDirty_Tak_Nie_P = false;
            Opis1.isDirty_S_Opis = false;
            Opis2.isDirty_S_Opis = false;
        }

        #endregion

        // Source handling
        public static void SetSource(string source) {
            // Pushes a table name that all instances use until the matching ResetSource. Calls
            // must be paired, because the stack is shared.
            tempSourceName.Add(source);
        }
        public static void ResetSource() {
            // Pops the most recent override. Calling it with an empty stack throws
            // ArgumentOutOfRangeException.
            tempSourceName.RemoveAt(tempSourceName.Count - 1);
        }

        // Source query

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
        /// Builds a fresh DataEngine from the current settings and the top-of-stack table name.
        /// Settings changed afterwards do not affect an engine already returned.
        /// </summary>
        public virtual DataEngine GetSource() {
            DataEngine data = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
            return data;
        }

        public virtual int KeyCount() {
            return 2;
        }

        /// <summary>
        /// Key 1 orders by Rok then Konto, and key 2 by Rok then NaMPK. When normalOrder is false,
        /// every column gets DESC.
        /// </summary>
        public virtual string GetKey(int keyNumber, bool normalOrder) {
            if (keyNumber == 1) {
                if (normalOrder)
                    return "Rok, Konto";
                else
                    return "Rok DESC, Konto DESC";
            } else if (keyNumber == 2) {
                if (normalOrder)
                    return "Rok, NaMPK";
                else
                    return "Rok DESC, NaMPK DESC";
            }
            // Any key number other than 1 or 2, such as 0 or 3, falls back to the ordering of key
            // 1.
            if (normalOrder)
                return "Rok, Konto";
            else
                return "Rok DESC, Konto DESC";
        }

        public virtual void CreateTable() {
            string db = databaseName;
            // Doubles single quotes so the name can sit inside the string literal compared with
            // TABLE_NAME. For example, a'b becomes a''b. The identifier in CREATE TABLE uses
            // SQLSafeSourceName instead.
            string literalSourceName = SourceName.Replace("'", "''");
            // The IF NOT EXISTS guard makes this repeatable. An existing table is left as it is,
            // even if its columns differ from this definition.
            DataEngine data = new DataEngine(db, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" + literalSourceName + "') CREATE TABLE " + SQLSafeSourceName + " (Rok int not null, Konto varchar(50) not null, NaMPK varchar(30) not null, Zap bit not null, Zap1 bit not null, Zap2 bit not null, Zap3 bit not null, Opis1 varchar(60) not null, Opis2 varchar(60) not null)");
            data.Execute();
            bool hasField = true;
            // Looks for an instance field named "identity" on the runtime type. This class
            // declares none, so the search only finds one if a derived type declares such a field.
            System.Reflection.FieldInfo identityField = this.GetType().GetField("identity", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            hasField = !(identityField == null);
            // With databaseName fixed to "AmorSQL" and KeyCount returning 2, the key is added
            // whenever no "identity" field was found.
            if (!hasField && db != "INFRA_ROB" && KeyCount() > 0) {
                // No identity column: define the primary key
                data.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME='" + literalSourceName + "' and CONSTRAINT_TYPE='PRIMARY KEY') alter table " + SQLSafeSourceName + " add constraint PK_" + SourceName + " primary key clustered (" + GetKey(1, true) + ")");
                // The clustered primary key uses the columns of key 1, "Rok, Konto", and is only
                // added when the table has no primary key yet.
                data.Execute();
            }
        }

        /// <summary>
        /// Returns true when either key part is missing. Write reads that as "not stored yet" and
        /// inserts.
        /// </summary>
        public virtual bool HasIdentity() {
            return identityRok == null || identityKonto == null;
        }

        /// <summary>
        /// A fresh or reset object is inserted. Once ReadIdentity or a previous Insert has set both
        /// key parts, the object is updated in place.
        /// </summary>
        public virtual void Write() {
            if (HasIdentity()) {
                Insert();
            } else {
                Update();
            }
        }

        /// <summary>
        /// Sends all nine columns as parameters regardless of dirty flags. The new key is then
        /// remembered, so a second Write on the same object becomes an Update.
        /// </summary>
        public virtual void Insert() {
            DataEngine data = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Rok, Konto, NaMPK, Zap, Zap1, Zap2, Zap3, Opis1, Opis2) VALUES (@Rok, @Konto, @NaMPK, @Zap, @Zap1, @Zap2, @Zap3, @Opis1, @Opis2); SELECT SCOPE_IDENTITY();");
            data.AddKnown("Rok", Rok.Rok);
            data.AddKnown("Konto", Storage.StringToDbString(Konto));
            data.AddKnown("NaMPK", Storage.StringToDbString(NaMPK.nazwa_1));
            data.AddKnown("Zap", Storage.BooleanToDbBit(Zap.Tak_Nie_P));
            data.AddKnown("Zap1", Storage.BooleanToDbBit(Zap1.Tak_Nie_P));
            data.AddKnown("Zap2", Storage.BooleanToDbBit(Zap2.Tak_Nie_P));
            data.AddKnown("Zap3", Storage.BooleanToDbBit(Zap3.Tak_Nie_P));
            data.AddKnown("Opis1", Storage.StringToDbString(Opis1.S_Opis));
            data.AddKnown("Opis2", Storage.StringToDbString(Opis2.S_Opis));
            data.InitSource();
            // Runs after InitSource. If InitSource throws, the key stays null and a retry still
            // inserts.
            UpdateIdentity();
        }

        public virtual void Update() {
            DataEngine data = new DataEngine(databaseName);
            // Without a remembered key there is no row to target, so nothing is sent.
            if (identityRok == null || identityKonto == null)
                return;
            var sql = new StringBuilder();
            if (Rok.isDirty_Rok) {
                object fieldObj = Rok.Rok;
                data.AddKnown("Rok", fieldObj);
                // Adds a separator only between items, so the first dirty field starts the list
                // without a leading comma.
                if (sql.Length > 0) sql.Append(", ");
                sql.Append("Rok=@Rok");
                if (dataRowView != null) dataRowView["Rok"] = fieldObj;
            }
            if (isDirty_Konto) {
                var fieldObj = Storage.StringToDbString(Konto);
                data.AddKnown("Konto", fieldObj);
                if (sql.Length > 0) sql.Append(", ");
                sql.Append("Konto=@Konto");
                if (dataRowView != null) dataRowView["Konto"] = fieldObj;
            }
            if (NaMPK.isDirty_nazwa_1) {
                var fieldObj = Storage.StringToDbString(NaMPK.nazwa_1);
                data.AddKnown("NaMPK", fieldObj);
                if (sql.Length > 0) sql.Append(", ");
                sql.Append("NaMPK=@NaMPK");
                if (dataRowView != null) dataRowView["NaMPK"] = fieldObj;
            }
            if (Zap.isDirty_Tak_Nie_P) {
                var fieldObj = Storage.BooleanToDbBit(Zap.Tak_Nie_P);
                data.AddKnown("Zap", fieldObj);
                if (sql.Length > 0) sql.Append(", ");
                sql.Append("Zap=@Zap");
                if (dataRowView != null) dataRowView["Zap"] = fieldObj;
            }
            if (Zap1.isDirty_Tak_Nie_P) {
                var fieldObj = Storage.BooleanToDbBit(Zap1.Tak_Nie_P);
                data.AddKnown("Zap1", fieldObj);
                if (sql.Length > 0) sql.Append(", ");
                sql.Append("Zap1=@Zap1");
                if (dataRowView != null) dataRowView["Zap1"] = fieldObj;
            }
            if (Zap2.isDirty_Tak_Nie_P) {
                var fieldObj = Storage.BooleanToDbBit(Zap2.Tak_Nie_P);
                data.AddKnown("Zap2", fieldObj);
                if (sql.Length > 0) sql.Append(", ");
                sql.Append("Zap2=@Zap2");
                if (dataRowView != null) dataRowView["Zap2"] = fieldObj;
            }
            if (Zap3.isDirty_Tak_Nie_P) {
                var fieldObj = Storage.BooleanToDbBit(Zap3.Tak_Nie_P);
                data.AddKnown("Zap3", fieldObj);
                if (sql.Length > 0) sql.Append(", ");
                sql.Append("Zap3=@Zap3");
                if (dataRowView != null) dataRowView["Zap3"] = fieldObj;
            }
            if (Opis1.isDirty_S_Opis) {
                var fieldObj = Storage.StringToDbString(Opis1.S_Opis);
                data.AddKnown("Opis1", fieldObj);
                if (sql.Length > 0) sql.Append(", ");
                sql.Append("Opis1=@Opis1");
                if (dataRowView != null) dataRowView["Opis1"] = fieldObj;
            }
            if (Opis2.isDirty_S_Opis) {
                var fieldObj = Storage.StringToDbString(Opis2.S_Opis);
                data.AddKnown("Opis2", fieldObj);
                if (sql.Length > 0) sql.Append(", ");
                sql.Append("Opis2=@Opis2");
                if (dataRowView != null) dataRowView["Opis2"] = fieldObj;
            }

            // When no field is dirty, no statement runs and the remembered key stays unchanged.
            // Dirty flags are not cleared here.
            if (sql.Length > 0) {
                // The WHERE parameters carry the old key, so changing Rok or Konto moves the
                // existing row instead of missing it.
                data.AddKnown("KeyRok", identityRok.Value);
                data.AddKnown("KeyKonto", Storage.StringToDbString(identityKonto));
                data.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + sql + " WHERE Rok=@KeyRok AND Konto=@KeyKonto");
                data.Execute();
                // The key may have just changed, so the new Rok and Konto become the key for the
                // next Update or Delete.
                UpdateIdentity();
            }
        }

        /// <summary>
        /// Deletes the row with the remembered key. Calling it while identityRok is null makes
        /// .Value throw InvalidOperationException before any SQL runs. The remembered key is left
        /// unchanged afterwards.
        /// </summary>
        public virtual void Delete() {
            DataEngine data = new DataEngine(databaseName);
            data.AddKnown("KeyRok", identityRok.Value);
            data.AddKnown("KeyKonto", Storage.StringToDbString(identityKonto));
            data.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND Konto=@KeyKonto");
            data.Execute();
        }
    }

}
