/*
 * Maps rows of a SQL table with three int columns (Rok, SyZak, SyZakWspolny) onto three value
 * holders and writes them back. ReadIdentity records the composite key (Rok, SyZak) of the row
 * that was loaded. Write then inserts when no key is recorded, and otherwise updates only the
 * dirty columns of the row matching that key. The table name comes from a static stack shared by
 * all instances: SetSource pushes a name and ResetSource pops it. The Register methods expose each
 * column to a FieldStack through getter, setter, raw-field setter and dirty-check delegates.
 */
namespace RalsaDex {
    public class TableSZaklDodI : KMPRuntime.Database.ISqlTable {
        /// <summary>
        /// Query parts that are only handed to the DataEngine built in GetSource; each stays null
        /// until its setter is called.
        /// </summary>
        private string whereFilter;
        private string fields;
        private string order;
        /// <summary>
        /// Row the identity was read from; Update copies changed values back into it so the view
        /// matches the database. Null before any read and after ResetIdentity.
        /// </summary>
        private System.Data.DataRowView dataRowView;
        /// <summary>
        /// Key of the stored row that Update and Delete match on; if either part is null, Write
        /// treats the record as new.
        /// </summary>
        private System.Nullable<int> identityRok;
        private System.Nullable<int> identitySyZak;
        /// <summary>
        /// Returns the most recently pushed name, or the fixed name when the stack is empty. After
        /// SetSource("A") and SetSource("B") it returns "B"; after one ResetSource it returns "A".
        /// </summary>
        private string SourceName {
            get {
                if (tempSourceName.Count > 0) {
                    return tempSourceName[tempSourceName.Count - 1];
                }
                return origSourceName;
            }
        }
        /// <summary>
        /// Used wherever the name appears as an identifier in SQL; CreateTable uses the raw
        /// SourceName inside string literals instead.
        /// </summary>
        private string SQLSafeSourceName {
            get {
                return KMPRuntime.Database.DataEngine.MakeSafeName(SourceName);
            }
        }
        public virtual DataRok Rok {
            get {
                return data_Rok;
            }
        }
        public virtual DataSY_zakladu_Z SyZak {
            get {
                return data_SyZak;
            }
        }
        public virtual DataSY_zakladu_Z SyZakWspolny {
            get {
                return data_SyZakWspolny;
            }
        }
        /// <summary>
        /// Clearing the key makes the next Write insert a new row instead of updating.
        /// </summary>
        public virtual void ResetIdentity() {
            dataRowView = null;
            identityRok = null;
            identitySyZak = null;
        }
        /// <summary>
        /// Records the key of the loaded row so later Update and Delete calls target it, even after
        /// Rok or SyZak are edited.
        /// </summary>
        public virtual void ReadIdentity(System.Data.DataRowView dataRowView) {
            this.dataRowView = dataRowView;
            identityRok = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["Rok"]);
            identitySyZak = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["SyZak"]);
        }
        /// <summary>
        /// Takes the key from the raw field_ values after a successful write, so the next Update
        /// matches the row's new key when Rok or SyZak changed.
        /// </summary>
        private void UpdateIdentity() {
            identityRok = Rok.field_Rok;
            identitySyZak = SyZak.field_SY_zakladu_Z;
        }
        public virtual void ReadRok(System.Data.DataRowView dataRowView) {
            Rok.Rok = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["Rok"]);
        }
        public virtual void ReadSyZak(System.Data.DataRowView dataRowView) {
            SyZak.SY_zakladu_Z = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["SyZak"]);
        }
        public virtual void ReadSyZakWspolny(System.Data.DataRowView dataRowView) {
            SyZakWspolny.SY_zakladu_Z = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["SyZakWspolny"]);
        }
        /// <summary>
        /// The explicit cast truncates toward zero, so 2024.9m gives 2024; a value outside the int
        /// range throws OverflowException.
        /// </summary>
        public virtual object PrepareRok(decimal val) {
            return (int)val;
        }
        /// <summary>
        /// Null passes through unchanged; any other value is normalised through NumberToDecimal and
        /// then cast by the decimal overload.
        /// </summary>
        public virtual object PrepareRok(object val) {
            if (val == null) {
                return null;
            }
            return PrepareRok(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }
        public virtual object PrepareSyZak(decimal val) {
            return (int)val;
        }
        public virtual object PrepareSyZak(object val) {
            if (val == null) {
                return null;
            }
            return PrepareSyZak(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }
        public virtual object PrepareSyZakWspolny(decimal val) {
            return (int)val;
        }
        public virtual object PrepareSyZakWspolny(object val) {
            if (val == null) {
                return null;
            }
            return PrepareSyZakWspolny(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }
        /// <summary>
        /// Registers four delegates: a getter and setter through the Rok property, a second setter
        /// that writes field_Rok directly, and a dirty check. The (int) casts unbox, so a boxed
        /// value of another type throws InvalidCastException.
        /// </summary>
        public virtual void RegisterRok(KMPRuntime.Lang.FieldStack reflect) {
            reflect.Register("Rok", "SZaklDodI", typeof(int), new KMPRuntime.Lang.FieldStack.GetValue(delegate() {
                return Rok.Rok;
            }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) {
                Rok.Rok = (int)val;
            }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) {
                Rok.field_Rok = (int)val;
            }), new KMPRuntime.Lang.FieldStack.IsDirty(delegate() {
                return Rok.isDirty_Rok;
            }));
        }
        /// <summary>
        /// Same four-delegate pattern as RegisterRok, bound to the SyZak holder.
        /// </summary>
        public virtual void RegisterSyZak(KMPRuntime.Lang.FieldStack reflect) {
            reflect.Register("SyZak", "SZaklDodI", typeof(int), new KMPRuntime.Lang.FieldStack.GetValue(delegate() {
                return SyZak.SY_zakladu_Z;
            }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) {
                SyZak.SY_zakladu_Z = (int)val;
            }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) {
                SyZak.field_SY_zakladu_Z = (int)val;
            }), new KMPRuntime.Lang.FieldStack.IsDirty(delegate() {
                return SyZak.isDirty_SY_zakladu_Z;
            }));
        }
        /// <summary>
        /// Same pattern for SyZakWspolny, which uses the same holder type as SyZak.
        /// </summary>
        public virtual void RegisterSyZakWspolny(KMPRuntime.Lang.FieldStack reflect) {
            reflect.Register("SyZakWspolny", "SZaklDodI", typeof(int), new KMPRuntime.Lang.FieldStack.GetValue(delegate() {
                return SyZakWspolny.SY_zakladu_Z;
            }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) {
                SyZakWspolny.SY_zakladu_Z = (int)val;
            }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) {
                SyZakWspolny.field_SY_zakladu_Z = (int)val;
            }), new KMPRuntime.Lang.FieldStack.IsDirty(delegate() {
                return SyZakWspolny.isDirty_SY_zakladu_Z;
            }));
        }
        public virtual string GetName() {
            return origSourceName;
        }
        public virtual string GetDatabase() {
            return databaseName;
        }
        /// <summary>
        /// Column list matching the CREATE TABLE statement in CreateTable; both must change
        /// together.
        /// </summary>
        public virtual System.Collections.Generic.List<KMPRuntime.Database.SqlColumn> GetStructure() {
            System.Collections.Generic.List<KMPRuntime.Database.SqlColumn> result = new System.Collections.Generic.List<KMPRuntime.Database.SqlColumn>();
            result.Add(new KMPRuntime.Database.SqlColumn("Rok", "int not null", "Rok"));
            result.Add(new KMPRuntime.Database.SqlColumn("SyZak", "int not null", "SyZak"));
            result.Add(new KMPRuntime.Database.SqlColumn("SyZakWspolny", "int not null", "SyZakWspolny"));
            return result;
        }
        /// <summary>
        /// True when at least one of the three column flags is set.
        /// </summary>
        public virtual bool IsDirty() {
            bool isDirty = false;
            isDirty = isDirty || Rok.isDirty_Rok;
            isDirty = isDirty || SyZak.isDirty_SY_zakladu_Z;
            isDirty = isDirty || SyZakWspolny.isDirty_SY_zakladu_Z;
            return isDirty;
        }
        /// <summary>
        /// Nothing in the shown code clears the flags after Insert or Update; this method does it.
        /// </summary>
        public virtual void ResetDirty() {
            Rok.isDirty_Rok = false;
            SyZak.isDirty_SY_zakladu_Z = false;
            SyZakWspolny.isDirty_SY_zakladu_Z = false;
        }
        /// <summary>
        /// Static, so the pushed name applies to every instance until ResetSource pops it. Calls
        /// should be paired.
        /// </summary>
        public static void SetSource(string source) {
            tempSourceName.Add(source);
        }
        /// <summary>
        /// Calling this on an empty stack makes RemoveAt(-1) throw ArgumentOutOfRangeException.
        /// </summary>
        public static void ResetSource() {
            tempSourceName.RemoveAt(tempSourceName.Count - 1);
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
        /// Builds a new engine on each call from the current filter, field list, order and
        /// SourceName.
        /// </summary>
        public virtual KMPRuntime.Database.DataEngine GetSource() {
            KMPRuntime.Database.DataEngine d = new KMPRuntime.Database.DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
            return d;
        }
        public virtual int KeyCount() {
            return 1;
        }
        /// <summary>
        /// Both branches return the same text, so any keyNumber gives the composite key (Rok,
        /// SyZak). normalOrder false gives the descending form.
        /// </summary>
        public virtual string GetKey(int keyNumber, bool normalOrder) {
            if (keyNumber == 1) {
                if (normalOrder) {
                    return "Rok, SyZak";
                }
                return "Rok DESC, SyZak DESC";
            }
            if (normalOrder) {
                return "Rok, SyZak";
            }
            return "Rok DESC, SyZak DESC";
        }
        /// <summary>
        /// Single quotes are doubled because the name goes inside a T-SQL string literal for the
        /// INFORMATION_SCHEMA lookups.
        /// </summary>
        public virtual void CreateTable() {
            string sourceNameLiteral = SourceName.Replace("'", "''");
            KMPRuntime.Database.DataEngine database3 = new KMPRuntime.Database.DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" + sourceNameLiteral + "') CREATE TABLE " + SQLSafeSourceName + " (Rok int not null, SyZak int not null, SyZakWspolny int not null)");
            database3.Execute();
            bool hasKey = true;
            // Looks on the runtime type for an instance field named exactly "identity". The
            // primary key is added only when none exists, the database is not "INFRA_ROB" and
            // KeyCount is positive.
            System.Reflection.FieldInfo fi = this.GetType().GetField("identity", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
            hasKey = fi != null;
            if (hasKey == false && databaseName != "INFRA_ROB" && this.KeyCount() > 0) {
                // database4 is the same object as database3: SetSQL replaces its text, and
                // database3.Execute runs the ALTER statement.
                KMPRuntime.Database.DataEngine database4 = database3;
                database4.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME='" + sourceNameLiteral + "' and CONSTRAINT_TYPE='PRIMARY KEY') alter table " + SQLSafeSourceName + " add constraint PK_" + SourceName + " primary key clustered (" + GetKey(1, true) + ")");
                database3.Execute();
            }
        }
        /// <summary>
        /// Returns true when either key part is missing, which Write treats as a record not yet
        /// stored.
        /// </summary>
        public virtual bool HasIdentity() {
            return identityRok.HasValue == false || identitySyZak.HasValue == false;
        }
        public virtual void Write() {
            if (HasIdentity() == true) {
                Insert();
            } else {
                Update();
            }
        }
        /// <summary>
        /// Sends all three values as parameters, and InitSource runs the batch. Afterwards the key
        /// is recorded from the current values so that the next Write becomes an Update.
        /// </summary>
        public virtual void Insert() {
            KMPRuntime.Database.DataEngine database5 = new KMPRuntime.Database.DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Rok, SyZak, SyZakWspolny) VALUES (@Rok, @SyZak, @SyZakWspolny); SELECT SCOPE_IDENTITY();");
            database5.AddKnown("Rok", Rok.Rok);
            database5.AddKnown("SyZak", SyZak.SY_zakladu_Z);
            database5.AddKnown("SyZakWspolny", SyZakWspolny.SY_zakladu_Z);
            database5.InitSource();
            UpdateIdentity();
        }
        public virtual void Update() {
            KMPRuntime.Database.DataEngine database6 = new KMPRuntime.Database.DataEngine(databaseName);
            if (identityRok.HasValue == false || identitySyZak.HasValue == false) {
                return;
            }
            System.Text.StringBuilder setClause = new System.Text.StringBuilder();
            bool hasChanges = Rok.isDirty_Rok;
            if (hasChanges == true) {
                object valRok = Rok.Rok;
                database6.AddKnown("Rok", valRok);
                // Adds a separator only between assignments, never before the first one.
                if (setClause.Length > 0) setClause.Append(", ");
                setClause.Append("Rok=@Rok");
                if (dataRowView != null) dataRowView["Rok"] = valRok;
            }
            hasChanges = SyZak.isDirty_SY_zakladu_Z;
            if (hasChanges == true) {
                object valSyZak = SyZak.SY_zakladu_Z;
                database6.AddKnown("SyZak", valSyZak);
                if (setClause.Length > 0) setClause.Append(", ");
                setClause.Append("SyZak=@SyZak");
                if (dataRowView != null) dataRowView["SyZak"] = valSyZak;
            }
            hasChanges = SyZakWspolny.isDirty_SY_zakladu_Z;
            if (hasChanges == true) {
                object valSyZakWspolny = SyZakWspolny.SY_zakladu_Z;
                database6.AddKnown("SyZakWspolny", valSyZakWspolny);
                if (setClause.Length > 0) setClause.Append(", ");
                setClause.Append("SyZakWspolny=@SyZakWspolny");
                if (dataRowView != null) dataRowView["SyZakWspolny"] = valSyZakWspolny;
            }
            // With no dirty column no statement runs and the recorded key stays as it was. The
            // separate @Key parameters keep the old key apart from a new @Rok or @SyZak.
            if (setClause.Length > 0) {
                database6.AddKnown("KeyRok", identityRok.Value);
                database6.AddKnown("KeySyZak", identitySyZak.Value);
                database6.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + setClause.ToString() + " WHERE Rok=@KeyRok AND SyZak=@KeySyZak");
                database6.Execute();
                UpdateIdentity();
            }
        }
        /// <summary>
        /// Matches on the recorded key; calling .Value with no key recorded throws
        /// InvalidOperationException.
        /// </summary>
        public virtual void Delete() {
            KMPRuntime.Database.DataEngine database7 = new KMPRuntime.Database.DataEngine(databaseName);
            database7.AddKnown("KeyRok", identityRok.Value);
            database7.AddKnown("KeySyZak", identitySyZak.Value);
            database7.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND SyZak=@KeySyZak");
            database7.Execute();
        }
        /// <summary>
        /// Each instance gets its own holders; the Rok, SyZak and SyZakWspolny properties return
        /// these same objects.
        /// </summary>
        private DataRok data_Rok = new DataRok();
        private DataSY_zakladu_Z data_SyZak = new DataSY_zakladu_Z();
        private DataSY_zakladu_Z data_SyZakWspolny = new DataSY_zakladu_Z();
        public TableSZaklDodI() {
        }
        /// <summary>
        /// Static, so the database and the default table name are shared by every instance.
        /// </summary>
        private static string databaseName = "AmorSQL";
        private static string origSourceName = "SZaklDodI";
        /// <summary>
        /// Stack of table-name overrides shared by all instances; SourceName reads its top element.
        /// </summary>
        private static System.Collections.Generic.List<string> tempSourceName = new System.Collections.Generic.List<string>();
    }
}
