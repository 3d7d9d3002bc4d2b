/*
 * Maps one row of a SQL table with columns id_num, NRLini, Linia and Kolor onto an object. NRLini
 * is held directly, while Linia and Kolor each live in a separate DataLinia_wydruku instance whose
 * dirty flag this class reads and clears. Rows enter through ReadIdentity and the Read* methods,
 * and Write inserts a new row or updates only the changed columns by id_num, mirroring them into
 * the source row view. The table name comes from a static stack shared by all instances, with the
 * default name used when the stack is empty.
 */
namespace RalsaDex {
    using System;
    using System.Text;
    using System.Data;
    using System.Collections.Generic;
    using KMPRuntime.Database;
    using KMPRuntime.Lang;

    public class TableROB_Podglad_wydruku : ISqlTable {
      const string format_NR_Lini = "##########";
      static string databaseName = "INFRA_ROB";
      static string origSourceName = "a_rob16";
      /// <summary>
      /// Shared by every instance: SetSource pushes a name and ResetSource pops the last one, and
      /// SourceName reads the last entry, so the most recent override decides the table used
      /// until it is popped.
      /// </summary>
      static List<string> tempSourceName = new List<string>();
      /// <summary>
      /// Two independent holders of the same type; Linia and Kolor return them, and their
      /// Linia_wydruku values are stored in the Linia and Kolor columns respectively.
      /// </summary>
      DataLinia_wydruku data_Linia = new DataLinia_wydruku();
      DataLinia_wydruku data_Kolor = new DataLinia_wydruku();
      string whereFilter;
      string fields;
      string order;
      DataRowView dataRowView;
      /// <summary>
      /// id_num of the loaded row, or 0 while none is known; it drives the insert-or-update choice
      /// in Write and is the key for Update and Delete.
      /// </summary>
      int identity = 0;
      public long field_NR_Lini;
      public bool isDirty_NR_Lini = false;
      string SourceName {
          get {
              if (tempSourceName.Count > 0) {
                  return tempSourceName[tempSourceName.Count - 1];
              } else {
                  return origSourceName;
              }
          }
      }
      /// <summary>
      /// Applied to every table name placed in SQL text, while the INFORMATION_SCHEMA comparison in
      /// CreateTable uses the raw SourceName as an escaped literal.
      /// </summary>
      string SQLSafeSourceName {
          get {
              return DataEngine.MakeSafeName(SourceName);
          }
      }
      public virtual string FormatNR_Lini { get { return format_NR_Lini; } }
      public virtual long NR_Lini {
          get { return field_NR_Lini; }
          // Assigning an equal value is ignored: only a different number marks NR_Lini dirty and
          // fires eventUpdate_NR_Lini.
          set {
              if (field_NR_Lini != value) {
                  field_NR_Lini = value;
                  isDirty_NR_Lini = true;
                  if (eventUpdate_NR_LiniEvent != null) eventUpdate_NR_LiniEvent(this, null);
              }
          }
      }
      /// <summary>
      /// Formats and parses with format_NR_Lini; assignment goes through NR_Lini, so the dirty flag
      /// and event follow the same rules.
      /// </summary>
      public virtual string NR_Lini_String {
          get {
              return Language.Str(NR_Lini, format_NR_Lini);
          }
          set {
              NR_Lini = Language.ValLong(value, format_NR_Lini);
          }
      }
      /// <summary>
      /// Returns the same instance every time, so changes made through it are seen by IsDirty,
      /// Insert and Update.
      /// </summary>
      public virtual DataLinia_wydruku Linia {
          get {
              return data_Linia;
          }
      }
      public virtual DataLinia_wydruku Kolor {
          get {
              return data_Kolor;
          }
      }
      event EventHandler eventUpdate_NR_LiniEvent = null;
      public event EventHandler eventUpdate_NR_Lini {
          add {
              eventUpdate_NR_LiniEvent += value;
          }
          remove {
              eventUpdate_NR_LiniEvent -= value;
          }
      }
      public virtual void ResetIdentity() {
          dataRowView = null;
          identity = 0;
      }
      /// <summary>
      /// The first column is unboxed directly as int, so it must hold an int id_num or the cast
      /// throws; the view is kept for Update to write into.
      /// </summary>
      public virtual void ReadIdentity(DataRowView dataRowView) {
          this.dataRowView = dataRowView;
          identity = (int)dataRowView[0];
      }
      /// <summary>
      /// Property NR_Lini maps to the column NRLini, which carries the display name NR Lini in
      /// GetStructure and in registration.
      /// </summary>
      public virtual void ReadNR_Lini(DataRowView dataRowView) {
          NR_Lini = Storage.DbIntegerToLong(dataRowView["NRLini"]);
      }
      public virtual void ReadLinia(DataRowView dataRowView) {
          Linia.Linia_wydruku = Storage.DbStringToString(dataRowView["Linia"]);
      }
      /// <summary>
      /// Kolor is read into the Linia_wydruku member of the Kolor holder, the same member name the
      /// Linia column uses on its own holder.
      /// </summary>
      public virtual void ReadKolor(DataRowView dataRowView) {
          Kolor.Linia_wydruku = Storage.DbStringToString(dataRowView["Kolor"]);
      }
      /// <summary>
      /// Fractions are truncated when cast to long, so 3.9 gives 3; values beyond the long range
      /// throw OverflowException.
      /// </summary>
      public virtual object PrepareNR_Lini(Decimal val)  {
        return (long)val;
      }
      public virtual object PrepareNR_Lini(object val)  {
        if (val == null) return null;
        return PrepareNR_Lini(Storage.NumberToDecimal(val));
      }
      public virtual object PrepareLinia(string val)  {
        return Storage.StringToDbString(val);
      }
      public virtual object PrepareLinia(object val)  {
        if (val == null) return null;
        return PrepareLinia((string)val);
      }
      public virtual object PrepareKolor(string val)  {
        return Storage.StringToDbString(val);
      }
      /// <summary>
      /// Null stays null; a non-string value makes the cast throw InvalidCastException.
      /// </summary>
      public virtual object PrepareKolor(object val)  {
        if (val == null) return null;
        return PrepareKolor((string)val);
      }
      public virtual void RegisterNR_Lini(FieldStack reflect) {
          reflect.Register("NR Lini", "ROB Podglad wydruku", typeof(long),
            delegate() { return NR_Lini; },
            delegate(object val) { NR_Lini = (long)val; },
            delegate(object val) { field_NR_Lini = (long)val; },
            delegate() { return isDirty_NR_Lini; }
          );
      }
      /// <summary>
      /// The raw setter writes field_Linia_wydruku on the holder, skipping its Linia_wydruku
      /// property, while the dirty reader reports the holder's flag.
      /// </summary>
      public virtual void RegisterLinia(FieldStack reflect) {
          reflect.Register("Linia", "ROB Podglad wydruku", typeof(string),
            delegate() { return Linia.Linia_wydruku; },
            delegate(object val) { Linia.Linia_wydruku = (string)val; },
            delegate(object val) { Linia.field_Linia_wydruku = (string)val; },
            delegate() { return Linia.isDirty_Linia_wydruku; }
          );
      }
      public virtual void RegisterKolor(FieldStack reflect) {
          reflect.Register("Kolor", "ROB Podglad wydruku", typeof(string),
            delegate() { return Kolor.Linia_wydruku; },
            delegate(object val) { Kolor.Linia_wydruku = (string)val; },
            delegate(object val) { Kolor.field_Linia_wydruku = (string)val; },
            delegate() { return Kolor.isDirty_Linia_wydruku; }
          );
      }
      /// <summary>
      /// Returns the default name regardless of any pushed override.
      /// </summary>
      public virtual string GetName() {
          return origSourceName;
      }
      public virtual string GetDatabase() {
          return databaseName;
      }
      /// <summary>
      /// The third argument matches the names passed to the Register methods; id_num has none.
      /// </summary>
      public virtual List<SqlColumn> GetStructure() {
          List<SqlColumn> structure = new List<SqlColumn>();
          structure.Add(new SqlColumn("id_num", "int not null"));
          structure.Add(new SqlColumn("NRLini", "bigint not null", "NR Lini"));
          structure.Add(new SqlColumn("Linia", "varchar(272) not null", "Linia"));
          structure.Add(new SqlColumn("Kolor", "varchar(272) not null", "Kolor"));
          return structure;
      }
      /// <summary>
      /// Combines the NR_Lini flag with the flags of both holders, so editing either holder marks
      /// the record dirty.
      /// </summary>
      public virtual bool IsDirty() {
          bool dirty = false;
          dirty = dirty || isDirty_NR_Lini;
          dirty = dirty || Linia.isDirty_Linia_wydruku;
          dirty = dirty || Kolor.isDirty_Linia_wydruku;
          return dirty;
      }
      /// <summary>
      /// Also clears the holders' flags; Update does not clear any of them itself.
      /// </summary>
      public virtual void ResetDirty() {
          isDirty_NR_Lini = false;
          Linia.isDirty_Linia_wydruku = false;
          Kolor.isDirty_Linia_wydruku = false;
      }
      public static void SetSource(string source) {
          tempSourceName.Add(source);
      }
      /// <summary>
      /// Each call must pair with an earlier SetSource, because on an empty stack RemoveAt(-1)
      /// throws ArgumentOutOfRangeException.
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
      public virtual DataEngine GetSource() {
          DataEngine DataEngineLink = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
          return DataEngineLink;
      }
      public virtual int KeyCount() {
        return 1;
      }
      /// <summary>
      /// There is one key: whatever keyNumber is passed, the result is NRLini, or NRLini DESC when
      /// normalOrder is false.
      /// </summary>
      public virtual string GetKey(int keyNumber, bool normalOrder) {
          switch (keyNumber) {
            case 1:
              return normalOrder ? "NRLini" : "NRLini DESC";
            default:
              return normalOrder ? "NRLini" : "NRLini DESC";
          }
      }
      public virtual void CreateTable() {
          // Runs only if no table with that raw name exists; quotes in the name are doubled for
          // the literal, so o'x becomes 'o''x'. Linia and Kolor get equal widths.
          DataEngine InfraSQL = new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" + (SourceName ?? "").Replace("'", "''") + "') CREATE TABLE " + SQLSafeSourceName + " (id_num int IDENTITY(1,1), NRLini bigint not null, Linia varchar(272) not null, Kolor varchar(272) not null)");
          InfraSQL.Execute();
      }
      public virtual bool HasIdentity() {
          return identity == 0;
      }
      /// <summary>
      /// An identity of 0 inserts; any other value updates the row with that id_num.
      /// </summary>
      public virtual void Write() {
        if (HasIdentity())
          Insert();
        else
          Update();
      }
      public virtual void Insert() {
          // All three columns are sent regardless of dirty flags; SCOPE_IDENTITY returns the new
          // id_num, which is kept so the next Write updates.
          DataEngine InfraSQL = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (NRLini, Linia, Kolor) VALUES (@NRLini, @Linia, @Kolor); SELECT SCOPE_IDENTITY();");
          InfraSQL.AddKnown("NRLini", NR_Lini);
          InfraSQL.AddKnown("Linia", Storage.StringToDbString(Linia.Linia_wydruku));
          InfraSQL.AddKnown("Kolor", Storage.StringToDbString(Kolor.Linia_wydruku));
          InfraSQL.InitSource();
          identity = InfraSQL.ReadIdentity();
      }
      public virtual void Update() {
          // The SET list gets one assignment per dirty column, in NRLini, Linia, Kolor order; with
          // NR_Lini and Kolor dirty it is NRLini=@NRLini, Kolor=@Kolor. Each value is also written
          // into dataRowView when one is attached.
          DataEngine InfraSQL = new DataEngine(databaseName);
          StringBuilder fieldStr = new StringBuilder();
          if (isDirty_NR_Lini) {
              object val = NR_Lini;
              InfraSQL.AddKnown("NRLini", val);
              if (fieldStr.Length > 0) fieldStr.Append(", ");
              fieldStr.Append("NRLini=@NRLini");
              if (dataRowView != null) dataRowView["NRLini"] = val;
          }
          if (Linia.isDirty_Linia_wydruku) {
              object val = Storage.StringToDbString(Linia.Linia_wydruku);
              InfraSQL.AddKnown("Linia", val);
              if (fieldStr.Length > 0) fieldStr.Append(", ");
              fieldStr.Append("Linia=@Linia");
              if (dataRowView != null) dataRowView["Linia"] = val;
          }
          if (Kolor.isDirty_Linia_wydruku) {
              object val = Storage.StringToDbString(Kolor.Linia_wydruku);
              InfraSQL.AddKnown("Kolor", val);
              if (fieldStr.Length > 0) fieldStr.Append(", ");
              fieldStr.Append("Kolor=@Kolor");
              if (dataRowView != null) dataRowView["Kolor"] = val;
          }
          // With no dirty column no statement runs, and KeyIdentity is bound only when a statement
          // will run.
          if (fieldStr.Length > 0) {
              InfraSQL.Add("KeyIdentity", identity);
              InfraSQL.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + fieldStr + " WHERE id_num=@KeyIdentity");
              InfraSQL.Execute();
          }
      }
      /// <summary>
      /// Uses the current identity; after ResetIdentity this is 0, a value the IDENTITY(1,1) column
      /// made by CreateTable never produces.
      /// </summary>
      public virtual void Delete() {
          DataEngine InfraSQL = new DataEngine(databaseName);
          InfraSQL.Add("KeyIdentity", identity);
          InfraSQL.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE id_num=@KeyIdentity");
          InfraSQL.Execute();
      }
    } // end class
} // end namespace
