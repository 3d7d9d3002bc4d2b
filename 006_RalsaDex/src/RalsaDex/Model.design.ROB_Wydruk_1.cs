/*
 * Maps one row of a SQL table with columns id_num, Recno and Linia onto an object that tracks
 * changes per field. Rows come in through ReadIdentity and the Read* methods, and values change
 * through the properties, which set dirty flags and raise update events. Write then either inserts
 * the row or updates only the dirty columns by id_num. The table name comes from a static stack
 * shared by all instances: SetSource pushes an override, ResetSource pops it, and each query built
 * here uses the top entry, or the default name when the stack is empty.
 */
namespace RalsaDex {
    using System;
    using System.Text;
    using System.Data;
    using System.Collections.Generic;
    using KMPRuntime.Database;
    using KMPRuntime.Lang;

    public class TableROB_Wydruk_1 : ISqlTable {
      const string format_Recno = "N##########";
      const string format_Linia = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
      static string databaseName = "INFRA_ROB";
      static string origSourceName = "a_rob17";
      /// <summary>
      /// Static and shared by all instances: SourceName uses the last entry pushed, and
      /// ResetSource removes the last one.
      /// </summary>
      static List<string> tempSourceName = new List<string>();
      /// <summary>
      /// Query pieces stored by SetFields, SetOrder and SetWhereFilter and passed unchanged to the
      /// DataEngine built in GetSource.
      /// </summary>
      string whereFilter;
      string fields;
      string order;
      /// <summary>
      /// Row view the record was read from; Update writes changed values back into it so the view
      /// matches what was sent to the database. It is null after ResetIdentity.
      /// </summary>
      DataRowView dataRowView;
      /// <summary>
      /// Value of the id_num column for the loaded row; 0 means no row is known yet, which makes
      /// Write insert instead of update.
      /// </summary>
      int identity = 0;
      public long field_Recno;
      public bool isDirty_Recno = false;
      public string field_Linia = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
      public bool isDirty_Linia = false;
      /// <summary>
      /// Returns the most recently pushed override. For example, after SetSource("x") and
      /// SetSource("y") it is "y"; after one ResetSource it is "x", and after another it is the
      /// default again.
      /// </summary>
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
      /// Every table name placed in SQL text here goes through this, except the INFORMATION_SCHEMA
      /// comparison in CreateTable, which uses the raw SourceName.
      /// </summary>
      string SQLSafeSourceName {
          get {
              return DataEngine.MakeSafeName(SourceName);
          }
      }
      public virtual string FormatRecno { get { return format_Recno; } }
      public virtual long Recno {
          get { return field_Recno; }
          // Only a real change marks the field dirty and raises eventUpdate_Recno, so assigning
          // the same value leaves IsDirty unchanged and fires nothing.
          set {
              if (field_Recno != value) {
                  field_Recno = value;
                  isDirty_Recno = true;
                  if (eventUpdate_RecnoEvent != null) eventUpdate_RecnoEvent(this, null);
              }
          }
      }
      /// <summary>
      /// Text form of Recno using format_Recno in both directions; the setter goes through Recno,
      /// so a parsed value equal to the current one is not marked dirty.
      /// </summary>
      public virtual string Recno_String {
          get {
              return Language.Str(Recno, format_Recno);
          }
          set {
              Recno = Language.ValLong(value, format_Recno);
          }
      }
      public virtual string FormatLinia { get { return format_Linia; } }
      public virtual string Linia {
          get { return field_Linia; }
          // Both the comparison and the stored value use the result of Language.ZeroStr with
          // format_Linia, so input that normalizes to the current text does not count as a change.
          set {
              if (field_Linia != Language.ZeroStr(value, format_Linia)) {
                  field_Linia = Language.ZeroStr(value, format_Linia);
                  isDirty_Linia = true;
                  if (eventUpdate_LiniaEvent != null) eventUpdate_LiniaEvent(this, null);
              }
          }
      }
      /// <summary>
      /// Private backing delegates behind the public events; the setters invoke them directly with
      /// null event args.
      /// </summary>
      event EventHandler eventUpdate_RecnoEvent = null;
      public event EventHandler eventUpdate_Recno {
          add {
              eventUpdate_RecnoEvent += value;
          }
          remove {
              eventUpdate_RecnoEvent -= value;
          }
      }
      event EventHandler eventUpdate_LiniaEvent = null;
      public event EventHandler eventUpdate_Linia {
          add {
              eventUpdate_LiniaEvent += value;
          }
          remove {
              eventUpdate_LiniaEvent -= value;
          }
      }
      /// <summary>
      /// Detaches the record from its row, so the next Write goes to Insert.
      /// </summary>
      public virtual void ResetIdentity() {
          dataRowView = null;
          identity = 0;
      }
      /// <summary>
      /// Column 0 of the view is unboxed directly as int, so it must hold an int id_num or the cast
      /// throws InvalidCastException.
      /// </summary>
      public virtual void ReadIdentity(DataRowView dataRowView) {
          this.dataRowView = dataRowView;
          identity = (int)dataRowView[0];
      }
      /// <summary>
      /// Assigns through the property, so loading a value that differs from the current one marks
      /// Recno dirty and raises its event.
      /// </summary>
      public virtual void ReadRecno(DataRowView dataRowView) {
          Recno = Storage.DbIntegerToLong(dataRowView["Recno"]);
      }
      public virtual void ReadLinia(DataRowView dataRowView) {
          Linia = Storage.DbStringToString(dataRowView["Linia"]);
      }
      /// <summary>
      /// Casting decimal to long drops the fraction toward zero, so 12.7 becomes 12. Values outside
      /// the long range throw OverflowException.
      /// </summary>
      public virtual object PrepareRecno(Decimal val)  {
        return (long)val;
      }
      /// <summary>
      /// Null passes through as null; any other value is first turned into a decimal by
      /// Storage.NumberToDecimal.
      /// </summary>
      public virtual object PrepareRecno(object val)  {
        if (val == null) return null;
        return PrepareRecno(Storage.NumberToDecimal(val));
      }
      public virtual object PrepareLinia(string val)  {
        return Storage.StringToDbString(val);
      }
      /// <summary>
      /// Non-null values must be strings; anything else makes the cast throw.
      /// </summary>
      public virtual object PrepareLinia(object val)  {
        if (val == null) return null;
        return PrepareLinia((string)val);
      }
      /// <summary>
      /// Registers four delegates: a read through the property, a write through the property (which
      /// sets the dirty flag and raises the event), a write straight to field_Recno that bypasses
      /// both, and a read of the dirty flag.
      /// </summary>
      public virtual void RegisterRecno(FieldStack reflect) {
          reflect.Register("Recno", "ROB Wydruk", typeof(long),
            delegate() { return Recno; },
            delegate(object val) { Recno = (long)val; },
            delegate(object val) { field_Recno = (long)val; },
            delegate() { return isDirty_Recno; }
          );
      }
      public virtual void RegisterLinia(FieldStack reflect) {
          reflect.Register("Linia", "ROB Wydruk", typeof(string),
            delegate() { return Linia; },
            delegate(object val) { Linia = (string)val; },
            delegate(object val) { field_Linia = (string)val; },
            delegate() { return isDirty_Linia; }
          );
      }
      /// <summary>
      /// Returns the default name even while SetSource has pushed an override that GetSource and
      /// the write methods use.
      /// </summary>
      public virtual string GetName() {
          return origSourceName;
      }
      public virtual string GetDatabase() {
          return databaseName;
      }
      /// <summary>
      /// Column list matching the CREATE TABLE in CreateTable; id_num is the only column given
      /// without a third argument.
      /// </summary>
      public virtual List<SqlColumn> GetStructure() {
          List<SqlColumn> structure = new List<SqlColumn>();
          structure.Add(new SqlColumn("id_num", "int not null"));
          structure.Add(new SqlColumn("Recno", "bigint not null", "Recno"));
          structure.Add(new SqlColumn("Linia", "varchar(600) not null", "Linia"));
          return structure;
      }
      /// <summary>
      /// True when any field changed since the last ResetDirty; Update leaves these flags set.
      /// </summary>
      public virtual bool IsDirty() {
          bool dirty = false;
          dirty = dirty || isDirty_Recno;
          dirty = dirty || isDirty_Linia;
          return dirty;
      }
      public virtual void ResetDirty() {
          isDirty_Recno = false;
          isDirty_Linia = false;
      }
      public static void SetSource(string source) {
          tempSourceName.Add(source);
      }
      /// <summary>
      /// Pops the last override. With nothing pushed, RemoveAt(-1) throws
      /// ArgumentOutOfRangeException, so each call must match an earlier SetSource.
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
          DataEngine LineLink = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
          return LineLink;
      }
      public virtual int KeyCount() {
        return 1;
      }
      /// <summary>
      /// Only one key exists, so any keyNumber gives the same ordering; for example, (5, false)
      /// returns Recno DESC.
      /// </summary>
      public virtual string GetKey(int keyNumber, bool normalOrder) {
          switch (keyNumber) {
            case 1:
              return normalOrder ? "Recno" : "Recno DESC";
            default:
              return normalOrder ? "Recno" : "Recno DESC";
          }
      }
      public virtual void CreateTable() {
          // The existence check compares the raw name as a quoted literal with each single quote
          // doubled, so a'b becomes 'a''b'. CREATE TABLE uses the MakeSafeName result instead, and
          // id_num is declared IDENTITY(1,1) so the server assigns it.
          DataEngine InfraSQL = new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" + (SourceName ?? "").Replace("'", "''") + "') CREATE TABLE " + SQLSafeSourceName + " (id_num int IDENTITY(1,1), Recno bigint not null, Linia varchar(600) not null)");
          InfraSQL.Execute();
      }
      public virtual bool HasIdentity() {
          return identity == 0;
      }
      /// <summary>
      /// Picks the path from identity: 0 (a new or reset record) inserts, and anything else updates
      /// the row with that id_num.
      /// </summary>
      public virtual void Write() {
        if (HasIdentity())
          Insert();
        else
          Update();
      }
      public virtual void Insert() {
          // SCOPE_IDENTITY returns the id_num just generated in this scope; storing it in identity
          // makes later Write calls update this row.
          DataEngine InfraSQL = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Recno, Linia) VALUES (@Recno, @Linia); SELECT SCOPE_IDENTITY();");
          InfraSQL.AddKnown("Recno", Recno);
          InfraSQL.AddKnown("Linia", Storage.StringToDbString(Linia));
          InfraSQL.InitSource();
          identity = InfraSQL.ReadIdentity();
      }
      public virtual void Update() {
          // Builds the SET list only from dirty fields. With only Linia dirty, the SQL is UPDATE
          // <table> SET Linia=@Linia WHERE id_num=@KeyIdentity; with no dirty fields, nothing is
          // executed.
          DataEngine InfraSQL = new DataEngine(databaseName);
          StringBuilder fieldStr = new StringBuilder();
          if (isDirty_Recno) {
              object val = Recno;
              InfraSQL.AddKnown("Recno", val);
              // A comma goes in only after a first assignment, so the list never starts or ends
              // with one.
              if (fieldStr.Length > 0) fieldStr.Append(", ");
              fieldStr.Append("Recno=@Recno");
              if (dataRowView != null) dataRowView["Recno"] = val;
          }
          if (isDirty_Linia) {
              object val = Storage.StringToDbString(Linia);
              InfraSQL.AddKnown("Linia", val);
              if (fieldStr.Length > 0) fieldStr.Append(", ");
              fieldStr.Append("Linia=@Linia");
              if (dataRowView != null) dataRowView["Linia"] = val;
          }
          if (fieldStr.Length > 0) {
              InfraSQL.Add("KeyIdentity", identity);
              InfraSQL.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + fieldStr + " WHERE id_num=@KeyIdentity");
              InfraSQL.Execute();
          }
      }
      /// <summary>
      /// Deletes by the stored identity; after ResetIdentity that is 0, a value the IDENTITY(1,1)
      /// column from CreateTable never generates.
      /// </summary>
      public virtual void Delete() {
          DataEngine InfraSQL = new DataEngine(databaseName);
          InfraSQL.Add("KeyIdentity", identity);
          InfraSQL.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE id_num=@KeyIdentity");
          InfraSQL.Execute();
      }
    } // end class
} // end namespace
