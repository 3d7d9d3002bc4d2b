/*
 * Maps one row of the sgrpwnp table to an object with five columns, and reads, writes, creates and
 * deletes it through DataEngine. ReadIdentity remembers a row's key (Rok, SyGrWNP), and the Read*
 * methods fill the column holders through their setters, which set per-column dirty flags. Write
 * inserts when no key is remembered; otherwise it sends an UPDATE of only the dirty columns,
 * finding the row by the remembered key. The table name comes from a static stack shared by all
 * instances, so SetSource and ResetSource redirect every instance until the name is popped.
 */
using System;
using System.Collections.Generic;

using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex {
    public class TableSGrupWNP: ISqlTable {
        private const String format_MinIloMies = "###";
        private String whereFilter;
        private String fields;
        private String order;
        /// <summary>
        /// The row last passed to ReadIdentity. Update copies each changed value back into it so a
        /// bound view stays in step with the database. ResetIdentity clears it to null.
        /// </summary>
        private System.Data.DataRowView dataRowView;
        /// <summary>
        /// The key of the stored row, held apart from the editable column values so that Update and
        /// Delete can still find the row after Rok or SyGrWNP is edited. Null means no row has been
        /// read or written yet.
        /// </summary>
        private int? identityRok;
        private String identitySyGrWNP;
        public int field_MinIloMies;
        public bool isDirty_MinIloMies;
        EventHandler handlerUpdate_MinIloMies;

        DataRok data_Rok = new DataRok();
        DataSySlownik data_SyGrWNP = new DataSySlownik();
        Datanazwa_1 data_NaGrWNP = new Datanazwa_1();
        DataS_Opis data_Opis = new DataS_Opis();

        /// <summary>
        /// The most recently pushed temporary name wins, and an empty stack falls back to
        /// origSourceName. For example, SetSource("a") then SetSource("b") gives "b"; one
        /// ResetSource then gives "a" again.
        /// </summary>
        private String SourceName {
	        get {
	            if (tempSourceName.Count > 0) return tempSourceName[tempSourceName.Count - 1];
	            else return origSourceName;
	        }
        }

        private String SQLSafeSourceName {
            get {
                return DataEngine.MakeSafeName(SourceName);
            }
        }

        /// <summary>
        /// Doubles single quotes so the name can sit inside the quoted TABLE_NAME literal in
        /// CreateTable; for example, a'b becomes a''b.
        /// </summary>
        private String SQLLiteralSourceName {
            get {
                return SourceName == null ? null : SourceName.Replace("'", "''");
            }
        }

        public virtual DataRok Rok {
            get {
                return this.data_Rok;
            }
        }

        public virtual DataSySlownik SyGrWNP {
            get {
                return this.data_SyGrWNP;
            }
        }

        public virtual Datanazwa_1 NaGrWNP {
            get {
                return this.data_NaGrWNP;
            }
        }

        public virtual String FormatMinIloMies {
            get {
                return format_MinIloMies;
            }
        }

        public virtual int MinIloMies {
            get {
                return field_MinIloMies;
            }
            set {
                // Assigning the value already held does nothing. Setting 12 when the field is
                // already 12 leaves the dirty flag unchanged and raises no event. Handlers receive
                // null event arguments.
                if (field_MinIloMies != value) {
                    field_MinIloMies = value;
                    isDirty_MinIloMies = true;
                    if (handlerUpdate_MinIloMies != null)
                        handlerUpdate_MinIloMies(this, null);
                }
            }
        }

        /// <summary>
        /// Text form of MinIloMies. Both directions go through format_MinIloMies, and the setter
        /// goes through MinIloMies, so dirty tracking and the event still apply.
        /// </summary>
        public virtual String MinIloMies_String {
            get {
                return Language.Str(MinIloMies, format_MinIloMies);
            }
            set {
                MinIloMies = Language.ValInt(value, format_MinIloMies, null, 0);
            }
        }

        public virtual DataS_Opis Opis {
            get {
                return this.data_Opis;
            }
        }

        public event EventHandler eventUpdate_MinIloMies {
            add {
                lock (this) { handlerUpdate_MinIloMies += value; }
            }
            remove {
                lock (this) { handlerUpdate_MinIloMies -= value; }
            }
        }

        public virtual void ResetIdentity() {
            dataRowView = null;
            identityRok = null;
            identitySyGrWNP = null;
        }

        /// <summary>
        /// Stores only the row reference and the key; the column values are loaded by the separate
        /// Read* methods.
        /// </summary>
        public virtual void ReadIdentity(System.Data.DataRowView dataRowView) {
            this.dataRowView = dataRowView;
            identityRok = Storage.DbIntegerToInt(dataRowView["Rok"]);
            identitySyGrWNP = Storage.DbStringToString(dataRowView["SyGrWNP"]);
        }

        private void UpdateIdentity() {
            this.identityRok = Rok.field_Rok;
            this.identitySyGrWNP = SyGrWNP.field_SySlownik;
        }

        public virtual void ReadRok(System.Data.DataRowView dataRowView) {
            Rok.Rok = Storage.DbIntegerToInt(dataRowView["Rok"]);
        }

        public virtual void ReadSyGrWNP(System.Data.DataRowView dataRowView) {
            SyGrWNP.SySlownik = Storage.DbStringToString(dataRowView["SyGrWNP"]);
        }

        public virtual void ReadNaGrWNP(System.Data.DataRowView dataRowView) {
            NaGrWNP.nazwa_1 = Storage.DbStringToString(dataRowView["NaGrWNP"]);
        }

        /// <summary>
        /// This goes through the property setter, so reading a value that differs from the current
        /// one marks MinIloMies dirty. ResetDirty is needed after loading if the row should count
        /// as unchanged.
        /// </summary>
        public virtual void ReadMinIloMies(System.Data.DataRowView dataRowView) {
            MinIloMies = Storage.DbIntegerToInt(dataRowView["MinIloMies"]);
        }

        public virtual void ReadOpis(System.Data.DataRowView dataRowView) {
            Opis.S_Opis = Storage.DbStringToString(dataRowView["Opis"]);
        }

        public virtual object PrepareRok(decimal val) {
            return (int)val;
        }

        /// <summary>
        /// Null passes through as null. Any other value goes through NumberToDecimal and then an
        /// explicit int cast, which truncates toward zero (3.9 becomes 3) and throws
        /// OverflowException outside the int range.
        /// </summary>
        public virtual object PrepareRok(object val) {
            if (val == null)
                return null;
            return PrepareRok(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareSyGrWNP(string val) {
            return Storage.StringToDbString(val);
        }

        /// <summary>
        /// Null passes through as null. A value that is not a string throws InvalidCastException at
        /// the cast.
        /// </summary>
        public virtual object PrepareSyGrWNP(object val) {
            if (val == null)
                return null;
            return PrepareSyGrWNP((String)val);
        }

        public virtual object PrepareNaGrWNP(string val) {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareNaGrWNP(object val) {
            if (val == null)
                return null;
            return PrepareNaGrWNP((String)val);
        }

        public virtual object PrepareMinIloMies(decimal val) {
            return (int)val;
        }

        public virtual object PrepareMinIloMies(object val) {
            if (val == null)
                return null;
            return PrepareMinIloMies(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareOpis(string val) {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareOpis(object val) {
            if (val == null)
                return null;
            return PrepareOpis((String)val);
        }

        public virtual void RegisterRok(FieldStack reflect) {
            reflect.Register("Rok", "SGrupWNP", typeof(int), delegate() { return Rok.Rok; }, delegate(object val) { Rok.Rok = (int)val; }, delegate(object val) { Rok.field_Rok = (int)val; }, delegate() { return Rok.isDirty_Rok; });
        }

        public virtual void RegisterSyGrWNP(FieldStack reflect) {
            reflect.Register("SyGrWNP", "SGrupWNP", typeof(String), delegate() { return SyGrWNP.SySlownik; }, delegate(object val) { SyGrWNP.SySlownik = (string)val; }, delegate(object val) { SyGrWNP.field_SySlownik = (string)val; }, delegate() { return SyGrWNP.isDirty_SySlownik; });
        }

        public virtual void RegisterNaGrWNP(FieldStack reflect) {
            reflect.Register("NaGrWNP", "SGrupWNP", typeof(String), delegate() { return NaGrWNP.nazwa_1; }, delegate(object val) { NaGrWNP.nazwa_1 = (string)val; }, delegate(object val) { NaGrWNP.field_nazwa_1 = (string)val; }, delegate() { return NaGrWNP.isDirty_nazwa_1; });
        }

        /// <summary>
        /// Registers four delegates: a getter, a setter through the property (which marks the
        /// column dirty and raises the event), a raw setter that writes field_MinIloMies directly
        /// without either effect, and a dirty check.
        /// </summary>
        public virtual void RegisterMinIloMies(FieldStack reflect) {
            reflect.Register("MinIloMies", "SGrupWNP", typeof(int), delegate() { return MinIloMies; }, delegate(object val) { MinIloMies = (int)val; }, delegate(object val) { field_MinIloMies = (int)val; }, delegate() { return isDirty_MinIloMies; });
        }

        public virtual void RegisterOpis(FieldStack reflect) {
            reflect.Register("Opis", "SGrupWNP", typeof(String), delegate() { return Opis.S_Opis; }, delegate(object val) { Opis.S_Opis = (string)val; }, delegate(object val) { Opis.field_S_Opis = (string)val; }, delegate() { return Opis.isDirty_S_Opis; });
        }

        public virtual String GetName() {
            return origSourceName;
        }

        public virtual String GetDatabase() {
            return databaseName;
        }

        /// <summary>
        /// Lists the same columns and types as the CREATE TABLE text in CreateTable, so the two
        /// must be changed together.
        /// </summary>
        public virtual List<SqlColumn> GetStructure() {
            List<SqlColumn> structure = new List<SqlColumn>();
            structure.Add(new SqlColumn("Rok", "int not null", "Rok"));
            structure.Add(new SqlColumn("SyGrWNP", "varchar(6) not null", "SyGrWNP"));
            structure.Add(new SqlColumn("NaGrWNP", "varchar(30) not null", "NaGrWNP"));
            structure.Add(new SqlColumn("MinIloMies", "int not null", "MinIloMies"));
            structure.Add(new SqlColumn("Opis", "varchar(60) not null", "Opis"));
            return structure;
        }

        /// <summary>
        /// True if any of the five columns has been changed through its setter since the last
        /// ResetDirty.
        /// </summary>
        public virtual bool IsDirty() {
            bool ret = false;
            ret |= Rok.isDirty_Rok;
            ret |= SyGrWNP.isDirty_SySlownik;
            ret |= NaGrWNP.isDirty_nazwa_1;
            ret |= isDirty_MinIloMies;
            ret |= Opis.isDirty_S_Opis;
            return ret;
        }

        public virtual void ResetDirty() {
            Rok.isDirty_Rok = false;
            SyGrWNP.isDirty_SySlownik = false;
            NaGrWNP.isDirty_nazwa_1 = false;
            isDirty_MinIloMies = false;
            Opis.isDirty_S_Opis = false;
        }

        /// <summary>
        /// These are static, so every instance shares them.
        /// </summary>
        static String databaseName = "AmorSQL";
        static String origSourceName = "sgrpwnp";
        static List<String> tempSourceName = new List<String>();

        public static void SetSource(String source) {
            TableSGrupWNP.tempSourceName.Add(source);
        }

        /// <summary>
        /// Must be paired with an earlier SetSource. Called on an empty stack, RemoveAt(-1) throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static void ResetSource() {
            TableSGrupWNP.tempSourceName.RemoveAt(TableSGrupWNP.tempSourceName.Count - 1);
        }

        public virtual void SetFields(String fields) {
            this.fields = fields;
        }

        public virtual void SetOrder(String order) {
            this.order = order;
        }

        public virtual void SetWhereFilter(String whereFilter) {
            this.whereFilter = whereFilter;
        }

        /// <summary>
        /// Builds a new engine from whatever the SetFields, SetWhereFilter and SetOrder calls last
        /// stored, using the current source name.
        /// </summary>
        public virtual DataEngine GetSource() {
            DataEngine engine = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
            return engine;
        }

        public virtual int KeyCount() {
            return 2;
        }

        /// <summary>
        /// Key 1 is Rok, SyGrWNP and key 2 is Rok, NaGrWNP. Any other number falls back to key 1.
        /// Reverse order puts DESC on each column, not only on the last one.
        /// </summary>
        public virtual String GetKey(int keyNumber, bool normalOrder) {
            if (keyNumber == 1) {
                if (normalOrder) {
                    return "Rok, SyGrWNP";
                } else {
                    return "Rok DESC, SyGrWNP DESC";
                }
            } else if (keyNumber == 2) {
                if (normalOrder) {
                    return "Rok, NaGrWNP";
                } else {
                    return "Rok DESC, NaGrWNP DESC";
                }
            } else {
                if (normalOrder) {
                    return "Rok, SyGrWNP";
                } else {
                    return "Rok DESC, SyGrWNP DESC";
                }
            }
        }

        public virtual void CreateTable() {
            String db = databaseName;
            // Creates the table only when INFORMATION_SCHEMA has no table of that name, so
            // repeated calls leave an existing table and its data alone.
            DataEngine engine = new DataEngine(db, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='"+SQLLiteralSourceName+"') CREATE TABLE "+SQLSafeSourceName+" (" + "Rok int not null, " + "SyGrWNP varchar(6) not null, " + "NaGrWNP varchar(30) not null, " + "MinIloMies int not null, " + "Opis varchar(60) not null" + ")");
            engine.Execute();
            bool useKey = true;
            // Looks for an instance field named identity on the runtime type. This class declares
            // none, so the primary key is added unless a derived type declares such a field.
            System.Reflection.FieldInfo identity = this.GetType().GetField("identity", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            useKey &= identity == null;
            if (useKey && db != "INFRA_ROB" && KeyCount() > 0) {
                // Adds a clustered primary key over key 1 (Rok, SyGrWNP) only when the table has
                // no primary key yet. The constraint name is built from the plain SourceName.
                engine.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME='" + SQLLiteralSourceName + "' and CONSTRAINT_TYPE='PRIMARY KEY') alter table " + SQLSafeSourceName + " add constraint PK_" + SourceName + " primary key clustered (" + GetKey(/*CLUSTERKEY*/1,/*normalOrder*/true) + ")");
                engine.Execute();
            }
        }

        /// <summary>
        /// True when either part of the remembered key is null, meaning no row has been read or
        /// written. Write then inserts.
        /// </summary>
        public virtual bool HasIdentity() {
            return identityRok == null || identitySyGrWNP == null;
        }

        public virtual void Write() {
            if (HasIdentity()) {
                Insert();
            } else {
                Update();
            }
        }

        public virtual void Insert() {
            // All five columns are sent as parameters whether or not they are dirty.
            DataEngine engine = new DataEngine(databaseName, "INSERT INTO "+SQLSafeSourceName+" (Rok, SyGrWNP, NaGrWNP, MinIloMies, Opis) VALUES (" + "@Rok" + ", " + "@SyGrWNP" + ", " + "@NaGrWNP" + ", " + "@MinIloMies" + ", " + "@Opis" + "); SELECT SCOPE_IDENTITY();");
            engine.AddKnown("Rok", Rok.Rok);
            engine.AddKnown("SyGrWNP", Storage.StringToDbString(SyGrWNP.SySlownik));
            engine.AddKnown("NaGrWNP", Storage.StringToDbString(NaGrWNP.nazwa_1));
            engine.AddKnown("MinIloMies", MinIloMies);
            engine.AddKnown("Opis", Storage.StringToDbString(Opis.S_Opis));
            engine.InitSource();
            // Remembering the key just inserted makes the next Write run Update on this row
            // instead of inserting again.
            UpdateIdentity();
        }

        public virtual void Update() {
            DataEngine engine = new DataEngine(databaseName);
            // Without a remembered key there is no row to find, so nothing is sent.
            if (identityRok == null || identitySyGrWNP == null)
                return;
            // Each dirty column adds a parameter and a SET item, with commas only between items.
            // For example, if only MinIloMies and Opis are dirty, the result is
            // "MinIloMies=@MinIloMies, Opis=@Opis". The dirty flags stay set afterwards;
            // ResetDirty clears them.
            System.Text.StringBuilder updates = new System.Text.StringBuilder();
            if (Rok.isDirty_Rok) {
                object val = Rok.Rok;
                engine.AddKnown("Rok", val);
                if (updates.Length > 0)
                    updates.Append(", ");
                updates.Append("Rok" + "=" + "@Rok");
                if (dataRowView != null)
                    dataRowView["Rok"] = val;
            }
            if (SyGrWNP.isDirty_SySlownik) {
                object val = Storage.StringToDbString(SyGrWNP.SySlownik);
                engine.AddKnown("SyGrWNP", val);
                if (updates.Length > 0)
                    updates.Append(", ");
                updates.Append("SyGrWNP" + "=" + "@SyGrWNP");
                if (dataRowView != null)
                    dataRowView["SyGrWNP"] = val;
            }
            if (NaGrWNP.isDirty_nazwa_1) {
                object val = Storage.StringToDbString(NaGrWNP.nazwa_1);
                engine.AddKnown("NaGrWNP", val);
                if (updates.Length > 0)
                    updates.Append(", ");
                updates.Append("NaGrWNP" + "=" + "@NaGrWNP");
                if (dataRowView != null)
                    dataRowView["NaGrWNP"] = val;
            }
            if (isDirty_MinIloMies) {
                object val = MinIloMies;
                engine.AddKnown("MinIloMies", val);
                if (updates.Length > 0)
                    updates.Append(", ");
                updates.Append("MinIloMies" + "=" + "@MinIloMies");
                if (dataRowView != null)
                    dataRowView["MinIloMies"] = val;
            }
            if (Opis.isDirty_S_Opis) {
                object val = Storage.StringToDbString(Opis.S_Opis);
                engine.AddKnown("Opis", val);
                if (updates.Length > 0)
                    updates.Append(", ");
                updates.Append("Opis" + "=" + "@Opis");
                if (dataRowView != null)
                    dataRowView["Opis"] = val;
            }
            // The WHERE clause uses the stored key rather than the current values, so changing Rok
            // or SyGrWNP moves the existing row. The identity is refreshed afterwards, so a
            // second update after a key change finds the moved row.
            if (updates.Length > 0) {
                engine.AddKnown("KeyRok", (int)identityRok);
                engine.AddKnown("KeySyGrWNP", Storage.StringToDbString(identitySyGrWNP));
                engine.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + updates + " WHERE " + "Rok" + "=" + "@KeyRok" + " AND " + "SyGrWNP" + "=" + "@KeySyGrWNP");
                engine.Execute();
                UpdateIdentity();
            }
        }

        public virtual void Delete() {
            DataEngine engine = new DataEngine(databaseName);
            // Requires a remembered key. If identityRok is null, the cast throws
            // InvalidOperationException before any SQL is sent.
            engine.AddKnown("KeyRok", (int)identityRok);
            engine.AddKnown("KeySyGrWNP", Storage.StringToDbString(identitySyGrWNP));
            engine.SetSQL("DELETE FROM "+SQLSafeSourceName+" WHERE "+"Rok"+"="+"@KeyRok" +" AND "+"SyGrWNP"+"="+"@KeySyGrWNP");
            engine.Execute();
        }
    }
}
