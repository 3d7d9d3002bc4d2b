/*
 * Maps one supplier row (year, account number, name and five address or registry strings) between
 * a `DataRowView`, per-column field objects and a SQL table whose composite key is Rok plus
 * Dostawca. The Read* methods load column values through the field objects' setters, which mark
 * each column dirty. The Register* methods expose the same columns to a `FieldStack`.
 * `ReadIdentity` remembers the loaded row and its key so that `Write` can choose between `Insert`
 * (no key known) and an `Update` that sends only the dirty columns. The table name comes from a
 * static override list shared by every instance, so `SetSource` and `ResetSource` affect all
 * instances until they are unwound.
 */
namespace RalsaDex {
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Data;
    using System.Data.Common;
    using System.Linq;
    using System.Windows.Forms;
    using System.Reflection;
    using global::KMPRuntime.Database;
    using global::KMPRuntime.Lang;

    public class TableSDostaw: ISqlTable {
        private static string databaseName = "ZentenorSQL";
        private static string origSourceName = "sldost";
        /// <summary>
        /// Static and unsynchronised, so an override pushed by one caller changes the table every
        /// instance reads and writes. `SetSource` and `ResetSource` calls must be balanced.
        /// </summary>
        private static List<string> tempSourceName = new List<string>();
        /// <summary>
        /// The filter, column list and sort order are stored as given and only passed on to the
        /// `DataEngine` built in `GetSource`. Null leaves each to the engine.
        /// </summary>
        private string whereFilter = null;
        private string fields = null;
        private string order = null;
        /// <summary>
        /// The row last given to `ReadIdentity`. `Update` writes changed values back into it, so a
        /// grid bound to the view shows the saved data.
        /// </summary>
        private DataRowView dataRowView = null;
        /// <summary>
        /// The key of the row as it is stored in the database. `Update` and `Delete` use it in
        /// their WHERE clause, so that a changed Rok or Dostawca still finds the original row.
        /// </summary>
        private int? identityRok = null;
        private int? identityDostawca = null;
        /// <summary>
        /// The source list is static and shared by all instances. The name used is always the most
        /// recently pushed one, which is also the one ResetSource removes. With no override,
        /// the original table name is used.
        /// </summary>
        private string SourceName {get {return tempSourceName.Count > 0 ? tempSourceName[tempSourceName.Count - 1] : origSourceName;}}
        /// <summary>
        /// Used wherever the name is spliced into SQL as an identifier. `CreateTable` puts the raw
        /// `SourceName` inside quoted string literals and the constraint name.
        /// </summary>
        private string SQLSafeSourceName {get {return DataEngine.MakeSafeName(SourceName);}}
        DataRok data_Rok = new DataRok();
        public virtual DataRok Rok {get {return data_Rok;}}
        DataKonto_anal_ data_Dostawca = new DataKonto_anal_();
        public virtual DataKonto_anal_ Dostawca {get {return data_Dostawca;}}
        Datanazwa_1 data_NaDostaw = new Datanazwa_1();
        public virtual Datanazwa_1 NaDostaw {get {return data_NaDostaw;}}
        DataKod_pocztowy data_KodPoczt = new DataKod_pocztowy();
        public virtual DataKod_pocztowy KodPoczt {get {return data_KodPoczt;}}
        DataMiasto data_Miasto = new DataMiasto();
        public virtual DataMiasto Miasto {get {return data_Miasto;}}
        DataUlica data_Ulica = new DataUlica();
        public virtual DataUlica Ulica {get {return data_Ulica;}}
        DataPoczta data_Poczta = new DataPoczta();
        public virtual DataPoczta Poczta {get {return data_Poczta;}}
        private const string format_Regon1 = @"XXXXXXXXXXXXXXX";
        public virtual string FormatRegon1 {get {return format_Regon1;}}
        /// <summary>
        /// Starts from the normalised empty value, so an unread instance already holds the form the
        /// setter would produce.
        /// </summary>
        public string field_Regon1 = Language.ZeroStr("", format_Regon1);
        public virtual string Regon1 {get {
            return field_Regon1;
        } set {
            // Compares against the normalised input, so assigning a value that normalises to the
            // current one neither sets the dirty flag nor raises the event.
            if (field_Regon1 != Language.ZeroStr(value, format_Regon1)) {
                field_Regon1 = Language.ZeroStr(value, format_Regon1);
                isDirty_Regon1 = true;
                // Raised with null `EventArgs`, so handlers must not dereference the second
                // argument.
                if (handler_Regon1 != null) handler_Regon1(this, null);
            }
        }}
        public bool isDirty_Regon1;
        EventHandler handler_Regon1;
        public event EventHandler eventUpdate_Regon1 {
          // `Synchronized` locks on the instance, so adding and removing handlers from different
          // threads cannot lose a subscription.
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
          add {handler_Regon1 += value;}
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
          remove {handler_Regon1 -= value;}
        }
        /// <summary>
        /// After this, `HasIdentity` returns true, so the next `Write` inserts a new row instead of
        /// updating.
        /// </summary>
        public virtual void ResetIdentity() {
            dataRowView = null;
            identityRok = null;
            identityDostawca = null;
        }
        /// <summary>
        /// Must run before `Update` or `Delete`. Without it `Update` does nothing and `Delete`
        /// fails on the null key.
        /// </summary>
        public virtual void ReadIdentity(DataRowView dataRowView) {
            this.dataRowView = dataRowView;
            this.identityRok = Storage.DbIntegerToInt(dataRowView["Rok"]);
            this.identityDostawca = Storage.DbIntegerToInt(dataRowView["Dostawca"]);
        }
        /// <summary>
        /// Reads the raw fields after a save, so the stored key follows a Rok or Dostawca change
        /// and later updates still target the same row.
        /// </summary>
        private void UpdateIdentity() {
            this.identityRok = Rok.field_Rok;
            this.identityDostawca = Dostawca.field_Konto_anal_;
        }
        /// <summary>
        /// Assigns through the property, so the column is marked dirty whenever the value differs.
        /// </summary>
        public virtual void ReadRok(DataRowView dataRowView) {
            Rok.Rok = Storage.DbIntegerToInt(dataRowView["Rok"]);
        }
        public virtual void ReadDostawca(DataRowView dataRowView) {
            Dostawca.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["Dostawca"]);
        }
        public virtual void ReadNaDostaw(DataRowView dataRowView) {
            NaDostaw.nazwa_1 = Storage.DbStringToString(dataRowView["NaDostaw"]);
        }
        public virtual void ReadKodPoczt(DataRowView dataRowView) {
            KodPoczt.Kod_pocztowy = Storage.DbStringToString(dataRowView["KodPoczt"]);
        }
        public virtual void ReadMiasto(DataRowView dataRowView) {
            Miasto.Miasto = Storage.DbStringToString(dataRowView["Miasto"]);
        }
        public virtual void ReadUlica(DataRowView dataRowView) {
            Ulica.Ulica = Storage.DbStringToString(dataRowView["Ulica"]);
        }
        public virtual void ReadPoczta(DataRowView dataRowView) {
            Poczta.Poczta = Storage.DbStringToString(dataRowView["Poczta"]);
        }
        public virtual void ReadRegon1(DataRowView dataRowView) {
            this.Regon1 = Storage.DbStringToString(dataRowView["Regon1"]);
        }
        /// <summary>
        /// The explicit decimal-to-int cast truncates toward zero, for example 2023.9 becomes 2023.
        /// Values outside the int range throw `OverflowException`.
        /// </summary>
        public virtual object PrepareRok(decimal val) {
            return (int)val;
        }
        /// <summary>
        /// Null passes through as null. Anything else is turned into a decimal and then handled by
        /// the typed overload.
        /// </summary>
        public virtual object PrepareRok(object val) {
            if (val == null) return null;
            return PrepareRok(Storage.NumberToDecimal(val));
        }
        public virtual object PrepareDostawca(decimal val) {
            return (int)val;
        }
        public virtual object PrepareDostawca(object val) {
            if (val == null) return null;
            return PrepareDostawca(Storage.NumberToDecimal(val));
        }
        public virtual object PrepareNaDostaw(string val) {
            return Storage.StringToDbString(val);
        }
        /// <summary>
        /// Null passes through as null. A non-string value throws `InvalidCastException` at the
        /// cast.
        /// </summary>
        public virtual object PrepareNaDostaw(object val) {
            if (val == null) return null;
            return PrepareNaDostaw((string)val);
        }
        public virtual object PrepareKodPoczt(string val) {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareKodPoczt(object val) {
            if (val == null) return null;
            return PrepareKodPoczt((string)val);
        }
        public virtual object PrepareMiasto(string val) {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareMiasto(object val) {
            if (val == null) return null;
            return PrepareMiasto((string)val);
        }
        public virtual object PrepareUlica(string val) {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareUlica(object val) {
            if (val == null) return null;
            return PrepareUlica((string)val);
        }
        public virtual object PreparePoczta(string val) {
            return Storage.StringToDbString(val);
        }
        public virtual object PreparePoczta(object val) {
            if (val == null) return null;
            return PreparePoczta((string)val);
        }
        public virtual object PrepareRegon1(string val) {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareRegon1(object val) {
            if (val == null) return null;
            return PrepareRegon1((string)val);
        }
        /// <summary>
        /// Registers four accessors under column and owner names: a read, a write through the
        /// property (marks the column dirty), a raw write to the field that skips dirty tracking
        /// and events, and a dirty-flag query.
        /// </summary>
        public virtual void RegisterRok(FieldStack reflect) {
            reflect.Register("Rok", "SDostaw", typeof(int)
              , delegate() {return Rok.Rok;}
              , delegate(object val) {Rok.Rok = (int)val;}
              , delegate(object val) {Rok.field_Rok = (int)val;}
              , delegate() {return Rok.isDirty_Rok;}
            );
        }
        public virtual void RegisterDostawca(FieldStack reflect) {
            reflect.Register("Dostawca", "SDostaw", typeof(int)
              , delegate() {return Dostawca.Konto_anal_;}
              , delegate(object val) {Dostawca.Konto_anal_ = (int)val;}
              , delegate(object val) {Dostawca.field_Konto_anal_ = (int)val;}
              , delegate() {return Dostawca.isDirty_Konto_anal_;}
            );
        }
        public virtual void RegisterNaDostaw(FieldStack reflect) {
            reflect.Register("NaDostaw", "SDostaw", typeof(string)
              , delegate() {return NaDostaw.nazwa_1;}
              , delegate(object val) {NaDostaw.nazwa_1 = (string)val;}
              , delegate(object val) {NaDostaw.field_nazwa_1 = (string)val;}
              , delegate() {return NaDostaw.isDirty_nazwa_1;}
            );
        }
        public virtual void RegisterKodPoczt(FieldStack reflect) {
            reflect.Register("KodPoczt", "SDostaw", typeof(string)
              , delegate() {return KodPoczt.Kod_pocztowy;}
              , delegate(object val) {KodPoczt.Kod_pocztowy = (string)val;}
              , delegate(object val) {KodPoczt.field_Kod_pocztowy = (string)val;}
              , delegate() {return KodPoczt.isDirty_Kod_pocztowy;}
            );
        }
        public virtual void RegisterMiasto(FieldStack reflect) {
            reflect.Register("Miasto", "SDostaw", typeof(string)
              , delegate() {return Miasto.Miasto;}
              , delegate(object val) {Miasto.Miasto = (string)val;}
              , delegate(object val) {Miasto.field_Miasto = (string)val;}
              , delegate() {return Miasto.isDirty_Miasto;}
            );
        }
        public virtual void RegisterUlica(FieldStack reflect) {
            reflect.Register("Ulica", "SDostaw", typeof(string)
              , delegate() {return Ulica.Ulica;}
              , delegate(object val) {Ulica.Ulica = (string)val;}
              , delegate(object val) {Ulica.field_Ulica = (string)val;}
              , delegate() {return Ulica.isDirty_Ulica;}
            );
        }
        public virtual void RegisterPoczta(FieldStack reflect) {
            reflect.Register("Poczta", "SDostaw", typeof(string)
              , delegate() {return Poczta.Poczta;}
              , delegate(object val) {Poczta.Poczta = (string)val;}
              , delegate(object val) {Poczta.field_Poczta = (string)val;}
              , delegate() {return Poczta.isDirty_Poczta;}
            );
        }
        /// <summary>
        /// Unlike the other columns, Regon1 lives on this class, so its delegates use the local
        /// property, field and flag directly.
        /// </summary>
        public virtual void RegisterRegon1(FieldStack reflect) {
            reflect.Register("Regon1", "SDostaw", typeof(string)
              , delegate() {return Regon1;}
              , delegate(object val) {Regon1 = (string)val;}
              , delegate(object val) {field_Regon1 = (string)val;}
              , delegate() {return isDirty_Regon1;}
            );
        }
        /// <summary>
        /// Returns the original name even while a `SetSource` override is active. `GetSource`,
        /// `CreateTable` and the write methods use the override instead.
        /// </summary>
        public virtual string GetName() {  return origSourceName;}
        public virtual string GetDatabase() {return databaseName;}
        /// <summary>
        /// Types and lengths repeat the column list in `CreateTable`'s CREATE TABLE statement. A
        /// change to one must be made in the other.
        /// </summary>
        public virtual List<SqlColumn> GetStructure() {
            List<SqlColumn> ret = new List<SqlColumn>();
            ret.Add(new SqlColumn("Rok", "int not null", "Rok"));
            ret.Add(new SqlColumn("Dostawca", "int not null", "Dostawca"));
            ret.Add(new SqlColumn("NaDostaw", "varchar(30) not null", "NaDostaw"));
            ret.Add(new SqlColumn("KodPoczt", "varchar(5) not null", "KodPoczt"));
            ret.Add(new SqlColumn("Miasto", "varchar(20) not null", "Miasto"));
            ret.Add(new SqlColumn("Ulica", "varchar(30) not null", "Ulica"));
            ret.Add(new SqlColumn("Poczta", "varchar(20) not null", "Poczta"));
            ret.Add(new SqlColumn("Regon1", "varchar(15) not null", "Regon1"));
            return ret;
        }
        /// <summary>
        /// True if any of the eight column flags is set. Short-circuits after the first one that is
        /// true.
        /// </summary>
        public virtual bool IsDirty() {
            bool isDirty = false;
            isDirty = isDirty || this.Rok.isDirty_Rok;
            isDirty = isDirty || this.Dostawca.isDirty_Konto_anal_;
            isDirty = isDirty || this.NaDostaw.isDirty_nazwa_1;
            isDirty = isDirty || this.KodPoczt.isDirty_Kod_pocztowy;
            isDirty = isDirty || this.Miasto.isDirty_Miasto;
            isDirty = isDirty || this.Ulica.isDirty_Ulica;
            isDirty = isDirty || this.Poczta.isDirty_Poczta;
            isDirty = isDirty || this.isDirty_Regon1;
            return isDirty;
        }
        /// <summary>
        /// Neither `Insert` nor `Update` clears these flags, so callers reset them after a
        /// successful save. Otherwise the next `Update` resends the same columns.
        /// </summary>
        public virtual void ResetDirty() {
            this.Rok.isDirty_Rok = false;
            this.Dostawca.isDirty_Konto_anal_ = false;
            this.NaDostaw.isDirty_nazwa_1 = false;
            this.KodPoczt.isDirty_Kod_pocztowy = false;
            this.Miasto.isDirty_Miasto = false;
            this.Ulica.isDirty_Ulica = false;
            this.Poczta.isDirty_Poczta = false;
            this.isDirty_Regon1 = false;
        }
        /// <summary>
        /// Pushes an override. The newest entry wins until `ResetSource` removes it.
        /// </summary>
        public static void SetSource(string source) {
            TableSDostaw.tempSourceName.Add(source);
        }
        /// <summary>
        /// Calling this with no override pushed throws `ArgumentOutOfRangeException` from
        /// `RemoveAt(-1)`.
        /// </summary>
        public static void ResetSource() {
            TableSDostaw.tempSourceName.RemoveAt(TableSDostaw.tempSourceName.Count - 1);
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
        /// Builds a new engine on each call from the current filter, fields, order and effective
        /// table name. It does not cache the engine.
        /// </summary>
        public virtual DataEngine GetSource() {
            DataEngine ret = new DataEngine(databaseName, fields, SQLSafeSourceName, this.whereFilter, order);
            return ret;
        }
        public virtual int KeyCount() {return 4;}
        /// <summary>
        /// Keys 1 to 4 each start with Rok. For example, `GetKey(3, false)` gives "Rok DESC, Miasto
        /// DESC, Ulica DESC".
        /// </summary>
        public virtual string GetKey(int keyNumber, bool normalOrder) {
          if (keyNumber == 1) {
            if (normalOrder) return "Rok, Dostawca";
            else return "Rok DESC, Dostawca DESC";
          }
          if (keyNumber == 2) {
            if (normalOrder) return "Rok, NaDostaw";
            else return "Rok DESC, NaDostaw DESC";
          }
          if (keyNumber == 3) {
            if (normalOrder) return "Rok, Miasto, Ulica";
            else return "Rok DESC, Miasto DESC, Ulica DESC";
          }
          if (keyNumber == 4) {
            if (normalOrder) return "Rok, Regon1";
            else return "Rok DESC, Regon1 DESC";
          }
          // Any key number outside 1 to 4, including 0 or a negative number, falls back to key 1.
          return
            normalOrder ? "Rok, Dostawca"
            : "Rok DESC, Dostawca DESC"
          ;
        }
        public virtual void CreateTable() {
            // Creates the table only if no table of that name exists, so repeated calls leave an
            // existing table and its data untouched.
            string thisDatabaseName = databaseName;
            DataEngine genDb = new DataEngine(thisDatabaseName, @"IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" + SourceName + @"') CREATE TABLE " + SQLSafeSourceName + @" (Rok int not null, Dostawca int not null, NaDostaw varchar(30) not null, KodPoczt varchar(5) not null, Miasto varchar(20) not null, Ulica varchar(30) not null, Poczta varchar(20) not null, Regon1 varchar(15) not null)");
            genDb.Execute();
            bool hasIdentity = true;
            // Looks up an instance field named exactly "identity". This class declares only
            // `identityRok` and `identityDostawca`, so the lookup finds something only if a
            // derived type declares such a field.
            System.Reflection.FieldInfo identityField = GetType().GetField("identity", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            hasIdentity = identityField != null;
            // When no such field exists, the database is not "INFRA_ROB" and there is at least one
            // key, a clustered primary key on key 1 (Rok, Dostawca) is added, unless the table
            // already has one.
            if (!hasIdentity && databaseName != "INFRA_ROB" && KeyCount() > 0) {
                genDb.SetSQL(@"IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME='" + SourceName + @"' and CONSTRAINT_TYPE='PRIMARY KEY') alter table " + SQLSafeSourceName + " add constraint PK_" + SourceName + " primary key clustered (" + GetKey(1, true) + ")");
                genDb.Execute();
            }
        }
        /// <summary>
        /// Returns true when the key is still unknown (no row read, or after `ResetIdentity`).
        /// `Write` treats that as a new row.
        /// </summary>
        public virtual bool HasIdentity() {
            return identityRok == null || identityDostawca == null;
        }
        /// <summary>
        /// Example: after `ReadIdentity` on a row with Rok 2024 and Dostawca 15, this calls
        /// `Update`. After `ResetIdentity`, it calls `Insert`.
        /// </summary>
        public virtual void Write() {
            if (HasIdentity()) Insert();
            else Update();
        }
        public virtual void Insert() {
            // All eight columns are always sent, whatever their dirty flags. Both int columns go
            // in unconverted, and the six strings pass through `StringToDbString`.
            DataEngine sqlInstruction = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Rok, Dostawca, NaDostaw, KodPoczt, Miasto, Ulica, Poczta, Regon1) VALUES (@Rok, @Dostawca, @NaDostaw, @KodPoczt, @Miasto, @Ulica, @Poczta, @Regon1); SELECT SCOPE_IDENTITY();");
            sqlInstruction.AddKnown("Rok", Rok.Rok);
            sqlInstruction.AddKnown("Dostawca", Dostawca.Konto_anal_);
            sqlInstruction.AddKnown("NaDostaw", Storage.StringToDbString(NaDostaw.nazwa_1));
            sqlInstruction.AddKnown("KodPoczt", Storage.StringToDbString(KodPoczt.Kod_pocztowy));
            sqlInstruction.AddKnown("Miasto", Storage.StringToDbString(Miasto.Miasto));
            sqlInstruction.AddKnown("Ulica", Storage.StringToDbString(Ulica.Ulica));
            sqlInstruction.AddKnown("Poczta", Storage.StringToDbString(Poczta.Poczta));
            sqlInstruction.AddKnown("Regon1", Storage.StringToDbString(Regon1));
            // The statement is passed to `InitSource`. Afterwards the key just written becomes the
            // identity, so a second `Write` on the same instance updates this row.
            sqlInstruction.InitSource();
            UpdateIdentity();
        }
        public virtual void Update() {
            DataEngine sqlInstruction = new DataEngine(databaseName);
            // With no known key there is no row to target, so the call silently does nothing.
            if (!identityRok.HasValue || !identityDostawca.HasValue) return;
            // The SET list grows only from dirty columns, with commas between entries. For
            // example, if only Miasto and Poczta are dirty, it becomes "Miasto=@Miasto,
            // Poczta=@Poczta".
            StringBuilder sqlSet = new StringBuilder();
            if (Rok.isDirty_Rok) {
                object dbField_Rok = Rok.Rok;
                sqlInstruction.AddKnown("Rok", dbField_Rok);
                if (sqlSet.Length > 0) sqlSet.Append(", ");
                sqlSet.Append("Rok=@Rok");
                // The value is copied into the cached row only when one was read, keeping a bound
                // view in step with the database.
                if (dataRowView != null) dataRowView["Rok"] = dbField_Rok;
            }
            if (Dostawca.isDirty_Konto_anal_) {
                object dbField_Dostawca = Dostawca.Konto_anal_;
                sqlInstruction.AddKnown("Dostawca", dbField_Dostawca);
                if (sqlSet.Length > 0) sqlSet.Append(", ");
                sqlSet.Append("Dostawca=@Dostawca");
                if (dataRowView != null) dataRowView["Dostawca"] = dbField_Dostawca;
            }
            if (NaDostaw.isDirty_nazwa_1) {
                object dbField_NaDostaw = Storage.StringToDbString(NaDostaw.nazwa_1);
                sqlInstruction.AddKnown("NaDostaw", dbField_NaDostaw);
                if (sqlSet.Length > 0) sqlSet.Append(", ");
                sqlSet.Append("NaDostaw=@NaDostaw");
                if (dataRowView != null) dataRowView["NaDostaw"] = dbField_NaDostaw;
            }
            if (KodPoczt.isDirty_Kod_pocztowy) {
                object dbField_KodPoczt = Storage.StringToDbString(KodPoczt.Kod_pocztowy);
                sqlInstruction.AddKnown("KodPoczt", dbField_KodPoczt);
                if (sqlSet.Length > 0) sqlSet.Append(", ");
                sqlSet.Append("KodPoczt=@KodPoczt");
                if (dataRowView != null) dataRowView["KodPoczt"] = dbField_KodPoczt;
            }
            if (Miasto.isDirty_Miasto) {
                object dbField_Miasto = Storage.StringToDbString(Miasto.Miasto);
                sqlInstruction.AddKnown("Miasto", dbField_Miasto);
                if (sqlSet.Length > 0) sqlSet.Append(", ");
                sqlSet.Append("Miasto=@Miasto");
                if (dataRowView != null) dataRowView["Miasto"] = dbField_Miasto;
            }
            if (Ulica.isDirty_Ulica) {
                object dbField_Ulica = Storage.StringToDbString(Ulica.Ulica);
                sqlInstruction.AddKnown("Ulica", dbField_Ulica);
                if (sqlSet.Length > 0) sqlSet.Append(", ");
                sqlSet.Append("Ulica=@Ulica");
                if (dataRowView != null) dataRowView["Ulica"] = dbField_Ulica;
            }
            if (Poczta.isDirty_Poczta) {
                object dbField_Poczta = Storage.StringToDbString(Poczta.Poczta);
                sqlInstruction.AddKnown("Poczta", dbField_Poczta);
                if (sqlSet.Length > 0) sqlSet.Append(", ");
                sqlSet.Append("Poczta=@Poczta");
                if (dataRowView != null) dataRowView["Poczta"] = dbField_Poczta;
            }
            if (isDirty_Regon1) {
                object dbField_Regon1 = Storage.StringToDbString(Regon1);
                sqlInstruction.AddKnown("Regon1", dbField_Regon1);
                if (sqlSet.Length > 0) sqlSet.Append(", ");
                sqlSet.Append("Regon1=@Regon1");
                if (dataRowView != null) dataRowView["Regon1"] = dbField_Regon1;
            }
            // If nothing is dirty, no SQL runs and the identity stays as it was.
            if (sqlSet.Length > 0) {
                // The key parameters carry the previously stored values, not the possibly edited
                // Rok and Dostawca, so changing a key column moves the existing row instead of
                // missing it.
                sqlInstruction.AddKnown("KeyRok", identityRok.Value);
                sqlInstruction.AddKnown("KeyDostawca", identityDostawca.Value);
                sqlInstruction.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + sqlSet + " WHERE Rok=@KeyRok AND Dostawca=@KeyDostawca");
                sqlInstruction.Execute();
                UpdateIdentity();
            }
        }
        /// <summary>
        /// Uses `.Value` without a check, so calling this before `ReadIdentity`, or after
        /// `ResetIdentity`, throws `InvalidOperationException`. Identity and field values are left
        /// unchanged after the delete.
        /// </summary>
        public virtual void Delete() {
            DataEngine sqlInstruction = new DataEngine(databaseName);
            sqlInstruction.AddKnown("KeyRok", identityRok.Value);
            sqlInstruction.AddKnown("KeyDostawca", identityDostawca.Value);
            sqlInstruction.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND Dostawca=@KeyDostawca");
            sqlInstruction.Execute();
        }
    }

}
