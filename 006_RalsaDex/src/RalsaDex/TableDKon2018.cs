/*
 * Maps one row of the dkon2018 table in the AmorSQL database onto an object with six integer
 * columns, five of which (KRSTOld and KRSTNew1 to KRSTNew4) together form the row key. Property
 * setters record changes in per-column dirty flags and raise per-column events. Read methods load
 * values from a DataRowView, while ReadIdentity and Insert capture the stored key in nullable
 * identity fields. Write chooses Insert when any captured key value is missing and Update
 * otherwise, and both Update and Delete find the row by that captured key rather than by the
 * current values. A static stack of source names, shared by every instance, sends the generated
 * SQL to another table between SetSource and ResetSource calls.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex {
  /// <summary>
  /// An instance holds one row's values in memory and builds its SQL only in CreateTable,
  /// GetSource, Insert, Update and Delete, each of which creates its own DataEngine.
  /// </summary>
  public class TableDKon2018 : ISqlTable {
    //       _/                                    _/       _/
    //    _/_/_/_/    _/_/_/  _/_/_/_/    _/_/_/  _/_/_/_/  _/    _/_/_/
    //     _/      _/        _/        _/_/      _/        _/  _/    _/
    //    _/      _/        _/            _/_/  _/        _/  _/    _/
    //     _/_/    _/_/_/  _/_/_/    _/_/_/      _/_/    _/  _/    _/

    private static string databaseName = "AmorSQL";
    /// <summary>
    /// Used whenever no override has been pushed, and always returned by GetName even while an
    /// override is active.
    /// </summary>
    private static string origSourceName = "dkon2018";
    /// <summary>
    /// Static, so one SetSource call redirects the SQL of every instance of this class until the
    /// matching ResetSource.
    /// </summary>
    private static List<string> tempSourceName = new List<string>();

    /// <summary>
    /// These format strings are handed to Language.Str and Language.ValInt by the string-form
    /// properties of the matching columns.
    /// </summary>
    private const string format_KRSTOld = "###";

    private const string format_IloscNowych = "#";

    private const string format_KRSTNew1 = "###";

    private const string format_KRSTNew2 = "###";

    private const string format_KRSTNew3 = "###";

    private const string format_KRSTNew4 = "###";

    /// <summary>
    /// whereFilter, fields and order are only stored by their setters and read by GetSource;
    /// nothing else here uses them.
    /// </summary>
    private string whereFilter;

    private string fields;

    private string order;

    /// <summary>
    /// Row the object was read from; Update writes each changed value back into it so the in-memory
    /// view matches the database.
    /// </summary>
    private DataRowView dataRowView;

    /// <summary>
    /// Key values of the row as stored, used in the WHERE clauses of Update and Delete. A null
    /// value means no stored row is known yet, which makes HasIdentity true and Write insert.
    /// </summary>
    private int? identityKRSTOld;
    private int? identityKRSTNew1;
    private int? identityKRSTNew2;
    private int? identityKRSTNew3;
    private int? identityKRSTNew4;

    /// <summary>
    /// These fields are public, so assigning them directly skips the dirty flag and the update
    /// event that the matching property setter provides.
    /// </summary>
    public int field_KRSTOld;
    public bool isDirty_KRSTOld;
    /// <summary>
    /// Raised by the KRSTOld setter with a null EventArgs, and only when the new value differs from
    /// the old one.
    /// </summary>
    public event EventHandler eventUpdate_KRSTOld;

    public int field_IloscNowych;
    public bool isDirty_IloscNowych;
    public event EventHandler eventUpdate_IloscNowych;

    public int field_KRSTNew1;
    public bool isDirty_KRSTNew1;
    public event EventHandler eventUpdate_KRSTNew1;

    public int field_KRSTNew2;
    public bool isDirty_KRSTNew2;
    public event EventHandler eventUpdate_KRSTNew2;

    public int field_KRSTNew3;
    public bool isDirty_KRSTNew3;
    public event EventHandler eventUpdate_KRSTNew3;

    public int field_KRSTNew4;
    public bool isDirty_KRSTNew4;
    public event EventHandler eventUpdate_KRSTNew4;

    /// <summary>
    /// SetSource pushes a name onto a list, and this getter reads the last element, the most recent
    /// one pushed. Nested overrides therefore use the innermost name until it is reset.
    /// </summary>
    private string SourceName {
      get {
        if(tempSourceName.Count > 0) {
          return tempSourceName[tempSourceName.Count - 1];
        }
        return origSourceName;
      }
    }

    private string SQLSafeSourceName {
      get {
        // The escaped name is used wherever the table name is pasted into SQL text; the raw
        // SourceName only goes into the @TableName parameter and the primary key constraint name
        // in CreateTable.
        return DataEngine.MakeSafeName(SourceName);
      }
    }

    //      _/                                                                             _/      _/
    //   _/_/_/_/    _/_/_/  _/_/_/    _/_/_/  _/_/_/_/    _/_/_/  _/_/_/      _/_/_/      _/_/    _/_/_/    _/_/
    //  _/    _/  _/        _/    _/  _/    _/     _/      _/    _/  _/    _/  _/    _/      _/    _/    _/  _/    _/
    // _/    _/  _/        _/    _/  _/    _/    _/       _/    _/  _/    _/  _/    _/      _/    _/    _/  _/    _/
    //  _/_/_/    _/_/_/  _/    _/    _/_/_/  _/_/_/_/    _/_/_/  _/    _/    _/_/_/  _/  _/_/    _/_/_/    _/_/

    public virtual string FormatKRSTOld {
      get {
        return format_KRSTOld;
      }
    }

    public virtual int KRSTOld {
      get {
        return field_KRSTOld;
      }
      set {
        // Assigning the current value is a no-op: if KRSTOld is 5, setting 5 leaves
        // isDirty_KRSTOld and the event untouched, while setting 6 stores 6, sets the flag and
        // raises the event.
        if(field_KRSTOld != value) {
          field_KRSTOld = value;
          isDirty_KRSTOld = true;
          if(eventUpdate_KRSTOld != null) {
            eventUpdate_KRSTOld(this, null);
          }
        }
      }
    }

    public virtual string KRSTOld_String {
      get {
        return Language.Str(KRSTOld, format_KRSTOld);
      }
      set {
        // Assigning through the string form still goes through the KRSTOld setter, so the column
        // is marked dirty and the event raised only when the parsed number differs from the stored
        // one.
        KRSTOld = Language.ValInt(value, format_KRSTOld, null, 0);
      }
    }

    public virtual string FormatIloscNowych {
      get {
        return format_IloscNowych;
      }
    }

    /// <summary>
    /// IloscNowych is the only column outside the key: ReadIdentity, UpdateIdentity, GetKey, the
    /// WHERE clause of Update and Delete all leave it out.
    /// </summary>
    public virtual int IloscNowych {
      get {
        return field_IloscNowych;
      }
      set {
        if(field_IloscNowych != value) {
          field_IloscNowych = value;
          isDirty_IloscNowych = true;
          if(eventUpdate_IloscNowych != null) {
            eventUpdate_IloscNowych(this, null);
          }
        }
      }
    }

    public virtual string IloscNowych_String {
      get {
        return Language.Str(IloscNowych, format_IloscNowych);
      }
      set {
        IloscNowych = Language.ValInt(value, format_IloscNowych, null, 0);
      }
    }

    public virtual string FormatKRSTNew1 {
      get {
        return format_KRSTNew1;
      }
    }

    public virtual int KRSTNew1 {
      get {
        return field_KRSTNew1;
      }
      set {
        if(field_KRSTNew1 != value) {
          field_KRSTNew1 = value;
          isDirty_KRSTNew1 = true;
          if(eventUpdate_KRSTNew1 != null) {
            eventUpdate_KRSTNew1(this, null);
          }
        }
      }
    }

    public virtual string KRSTNew1_String {
      get {
        return Language.Str(KRSTNew1, format_KRSTNew1);
      }
      set {
        KRSTNew1 = Language.ValInt(value, format_KRSTNew1, null, 0);
      }
    }

    public virtual string FormatKRSTNew2 {
      get {
        return format_KRSTNew2;
      }
    }

    public virtual int KRSTNew2 {
      get {
        return field_KRSTNew2;
      }
      set {
        if(field_KRSTNew2 != value) {
          field_KRSTNew2 = value;
          isDirty_KRSTNew2 = true;
          if(eventUpdate_KRSTNew2 != null) {
            eventUpdate_KRSTNew2(this, null);
          }
        }
      }
    }

    public virtual string KRSTNew2_String {
      get {
        return Language.Str(KRSTNew2, format_KRSTNew2);
      }
      set {
        KRSTNew2 = Language.ValInt(value, format_KRSTNew2, null, 0);
      }
    }

    public virtual string FormatKRSTNew3 {
      get {
        return format_KRSTNew3;
      }
    }

    public virtual int KRSTNew3 {
      get {
        return field_KRSTNew3;
      }
      set {
        if(field_KRSTNew3 != value) {
          field_KRSTNew3 = value;
          isDirty_KRSTNew3 = true;
          if(eventUpdate_KRSTNew3 != null) {
            eventUpdate_KRSTNew3(this, null);
          }
        }
      }
    }

    public virtual string KRSTNew3_String {
      get {
        return Language.Str(KRSTNew3, format_KRSTNew3);
      }
      set {
        KRSTNew3 = Language.ValInt(value, format_KRSTNew3, null, 0);
      }
    }

    public virtual string FormatKRSTNew4 {
      get {
        return format_KRSTNew4;
      }
    }

    public virtual int KRSTNew4 {
      get {
        return field_KRSTNew4;
      }
      set {
        if(field_KRSTNew4 != value) {
          field_KRSTNew4 = value;
          isDirty_KRSTNew4 = true;
          if(eventUpdate_KRSTNew4 != null) {
            eventUpdate_KRSTNew4(this, null);
          }
        }
      }
    }

    public virtual string KRSTNew4_String {
      get {
        return Language.Str(KRSTNew4, format_KRSTNew4);
      }
      set {
        KRSTNew4 = Language.ValInt(value, format_KRSTNew4, null, 0);
      }
    }


    //       _/          _/            _/  _/
    //    _/_/_/_/    _/_/_/    _/_/_/  _/  _/_/_/      _/_/_/
    //     _/      _/    _/  _/        _/  _/    _/  _/    _/
    //    _/      _/    _/  _/        _/  _/    _/  _/    _/
    //     _/_/    _/_/_/    _/_/_/  _/  _/    _/    _/_/_/

    public virtual void ResetIdentity() {
      // With every identity value null, HasIdentity returns true and the next Write inserts;
      // dropping the row view also stops Update from writing values back into it.
      dataRowView = null;
      identityKRSTOld = null;
      identityKRSTNew1 = null;
      identityKRSTNew2 = null;
      identityKRSTNew3 = null;
      identityKRSTNew4 = null;
    }

    public virtual void ReadIdentity(DataRowView dataRowView) {
      // Captures only the five key columns as identity and keeps the row view; the column values
      // themselves are loaded separately by the Read methods.
      this.dataRowView = dataRowView;
      identityKRSTOld = Storage.DbIntegerToInt(dataRowView[@"KRSTOld"]);
      identityKRSTNew1 = Storage.DbIntegerToInt(dataRowView[@"KRSTNew1"]);
      identityKRSTNew2 = Storage.DbIntegerToInt(dataRowView[@"KRSTNew2"]);
      identityKRSTNew3 = Storage.DbIntegerToInt(dataRowView[@"KRSTNew3"]);
      identityKRSTNew4 = Storage.DbIntegerToInt(dataRowView[@"KRSTNew4"]);
    }

    private void UpdateIdentity() {
      // Called after Insert so the identity matches what was just written, which makes HasIdentity
      // false and sends the next Write to Update.
      identityKRSTOld = field_KRSTOld;
      identityKRSTNew1 = field_KRSTNew1;
      identityKRSTNew2 = field_KRSTNew2;
      identityKRSTNew3 = field_KRSTNew3;
      identityKRSTNew4 = field_KRSTNew4;
    }

    public virtual void ReadKRSTOld(DataRowView dataRowView) {
      // Goes through the property setter, so on a fresh object whose fields are all 0, reading a
      // row with KRSTOld 12 sets isDirty_KRSTOld and raises its event, while a stored 0 does
      // neither.
      KRSTOld = Storage.DbIntegerToInt(dataRowView[@"KRSTOld"]);
    }

    public virtual void ReadIloscNowych(DataRowView dataRowView) {
      IloscNowych = Storage.DbIntegerToInt(dataRowView[@"IloscNowych"]);
    }

    public virtual void ReadKRSTNew1(DataRowView dataRowView) {
      KRSTNew1 = Storage.DbIntegerToInt(dataRowView[@"KRSTNew1"]);
    }

    public virtual void ReadKRSTNew2(DataRowView dataRowView) {
      KRSTNew2 = Storage.DbIntegerToInt(dataRowView[@"KRSTNew2"]);
    }

    public virtual void ReadKRSTNew3(DataRowView dataRowView) {
      KRSTNew3 = Storage.DbIntegerToInt(dataRowView[@"KRSTNew3"]);
    }

    public virtual void ReadKRSTNew4(DataRowView dataRowView) {
      KRSTNew4 = Storage.DbIntegerToInt(dataRowView[@"KRSTNew4"]);
    }

    public virtual object PrepareKRSTOld(decimal val) {
      // The cast truncates toward zero and throws OverflowException outside the int range: 3.7m
      // becomes 3, -3.7m becomes -3.
      return (int) val;
    }

    public virtual object PrepareKRSTOld(object val) {
      // A null input stays null instead of becoming 0, so the caller can tell a missing value from
      // zero.
      if (val == null) {
         return null;
      }
      // Other values are converted with Storage.NumberToDecimal and passed to the virtual decimal
      // overload, so a subclass that overrides that overload changes both paths.
      return PrepareKRSTOld(Storage.NumberToDecimal(val));
    }

    public virtual object PrepareIloscNowych(decimal val) {
      return (int) val;
    }

    public virtual object PrepareIloscNowych(object val) {
      if (val == null) {
         return null;
      }
      return PrepareIloscNowych(Storage.NumberToDecimal(val));
    }

    public virtual object PrepareKRSTNew1(decimal val) {
      return (int) val;
    }

    public virtual object PrepareKRSTNew1(object val) {
      if (val == null) {
         return null;
      }
      return PrepareKRSTNew1(Storage.NumberToDecimal(val));
    }

    public virtual object PrepareKRSTNew2(decimal val) {
      return (int) val;
    }

    public virtual object PrepareKRSTNew2(object val) {
      if (val == null) {
         return null;
      }
      return PrepareKRSTNew2(Storage.NumberToDecimal(val));
    }

    public virtual object PrepareKRSTNew3(decimal val) {
      return (int) val;
    }

    public virtual object PrepareKRSTNew3(object val) {
      if (val == null) {
         return null;
      }
      return PrepareKRSTNew3(Storage.NumberToDecimal(val));
    }

    public virtual object PrepareKRSTNew4(decimal val) {
      return (int) val;
    }

    public virtual object PrepareKRSTNew4(object val) {
      if (val == null) {
         return null;
      }
      return PrepareKRSTNew4(Storage.NumberToDecimal(val));
    }


    //       _/                                _/      _/
    //    _/_/_/_/  _/_/_/      _/_/      _/_/_/  _/    _/  _/_/_/_/    _/_/_/
    //     _/      _/    _/  _/_/_/_/  _/    _/  _/  _/    _/        _/
    //    _/      _/    _/  _/        _/    _/  _/  _/    _/        _/
    //     _/_/  _/    _/    _/_/_/    _/_/_/  _/    _/    _/_/_/    _/_/_/


    public virtual void RegisterKRSTOld(FieldStack reflect) {
      // Registers four delegates in this order: a getter, a setter that goes through the KRSTOld
      // property, a raw setter on the field, and a dirty-flag query.
      reflect.Register(@"KRSTOld", @"DKon2018", typeof(int),
        () => {
          return KRSTOld;
        },
        val => {
          // Going through the property marks the column dirty and raises eventUpdate_KRSTOld when
          // the value changes; the cast throws if val is not a boxed int.
          KRSTOld = (int) val;
        },
        val => {
          // Writes the field directly, so neither the dirty flag nor the event is touched.
          field_KRSTOld = (int) val;
        },
        () => {
          return isDirty_KRSTOld;
        }
      );

    }

    public virtual void RegisterIloscNowych(FieldStack reflect) {
      reflect.Register(@"IloscNowych", @"DKon2018", typeof(int),
        () => {
          return IloscNowych;
        },
        val => {
          IloscNowych = (int) val;
        },
        val => {
          field_IloscNowych = (int) val;
        },
        () => {
          return isDirty_IloscNowych;
        }
      );

    }

    public virtual void RegisterKRSTNew1(FieldStack reflect) {
      reflect.Register(@"KRSTNew1", @"DKon2018", typeof(int),
        () => {
          return KRSTNew1;
        },
        val => {
          KRSTNew1 = (int) val;
        },
        val => {
          field_KRSTNew1 = (int) val;
        },
        () => {
          return isDirty_KRSTNew1;
        }
      );

    }

    public virtual void RegisterKRSTNew2(FieldStack reflect) {
      reflect.Register(@"KRSTNew2", @"DKon2018", typeof(int),
        () => {
          return KRSTNew2;
        },
        val => {
          KRSTNew2 = (int) val;
        },
        val => {
          field_KRSTNew2 = (int) val;
        },
        () => {
          return isDirty_KRSTNew2;
        }
      );

    }

    public virtual void RegisterKRSTNew3(FieldStack reflect) {
      reflect.Register(@"KRSTNew3", @"DKon2018", typeof(int),
        () => {
          return KRSTNew3;
        },
        val => {
          KRSTNew3 = (int) val;
        },
        val => {
          field_KRSTNew3 = (int) val;
        },
        () => {
          return isDirty_KRSTNew3;
        }
      );

    }

    public virtual void RegisterKRSTNew4(FieldStack reflect) {
      reflect.Register(@"KRSTNew4", @"DKon2018", typeof(int),
        () => {
          return KRSTNew4;
        },
        val => {
          KRSTNew4 = (int) val;
        },
        val => {
          field_KRSTNew4 = (int) val;
        },
        () => {
          return isDirty_KRSTNew4;
        }
      );

    }

    //        _/      _/                                    _/
    //     _/_/_/_/  _/_/_/      _/_/_/    _/_/_/  _/_/_/      _/_/_/
    //      _/      _/    _/  _/        _/        _/    _/  _/    _/
    //     _/      _/    _/  _/        _/        _/    _/  _/    _/
    //      _/_/  _/    _/    _/_/_/    _/_/_/  _/    _/    _/_/_/

    public virtual string GetName() {
      // Returns the base table name even while SetSource has pushed an override.
      return origSourceName;
    }

    public virtual string GetDatabase() {
      return databaseName;
    }

    public virtual List<SqlColumn> GetStructure() {
      // The six columns and their types match the CREATE TABLE statement in CreateTable, so a
      // column change has to be made in both places.
      List<SqlColumn> newArray = new List<SqlColumn>();
      newArray.Add(new SqlColumn("KRSTOld", "int not null", "KRSTOld"));
      newArray.Add(new SqlColumn("IloscNowych", "int not null", "IloscNowych"));
      newArray.Add(new SqlColumn("KRSTNew1", "int not null", "KRSTNew1"));
      newArray.Add(new SqlColumn("KRSTNew2", "int not null", "KRSTNew2"));
      newArray.Add(new SqlColumn("KRSTNew3", "int not null", "KRSTNew3"));
      newArray.Add(new SqlColumn("KRSTNew4", "int not null", "KRSTNew4"));
      return newArray;
    }

    public virtual bool IsDirty() {
      // The flags are ORed together, so one changed column is enough: only isDirty_KRSTNew3 set
      // makes the result true.
      bool dirty = false;
      dirty = dirty || isDirty_KRSTOld;
      dirty = dirty || isDirty_IloscNowych;
      dirty = dirty || isDirty_KRSTNew1;
      dirty = dirty || isDirty_KRSTNew2;
      dirty = dirty || isDirty_KRSTNew3;
      dirty = dirty || isDirty_KRSTNew4;
      return dirty;
    }

    public virtual void ResetDirty() {
      // Clears only the flags; the identity values and the row view stay, so the next Write still
      // updates the same stored row.
      isDirty_KRSTOld = false;
      isDirty_IloscNowych = false;
      isDirty_KRSTNew1 = false;
      isDirty_KRSTNew2 = false;
      isDirty_KRSTNew3 = false;
      isDirty_KRSTNew4 = false;
    }

    public static void SetSource(string source) {
      // Pushes onto the static stack: after SetSource("a") and SetSource("b") the SQL goes to "b",
      // one ResetSource returns it to "a", and a second returns it to dkon2018.
      tempSourceName.Add(source);
    }

    public static void ResetSource() {
      // Pops the most recent name; calling it with nothing pushed throws
      // ArgumentOutOfRangeException because the index becomes -1.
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
      // Combines the stored fields, filter and order with the escaped current source name; any of
      // the three left unset is passed as null.
      DataEngine dataEngine = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
      return dataEngine;
    }

    //          _/          _/          _/
    //       _/_/_/_/        _/_/_/  _/_/_/_/  _/    _/  _/_/_/
    //        _/        _/  _/    _/  _/        _/    _/  _/    _/
    //       _/        _/  _/    _/  _/        _/    _/  _/    _/
    //       _/_/      _/  _/    _/    _/_/    _/_/_/  _/    _/

    public virtual int KeyCount() {
      // Matches GetKey, which defines one composite key over the five key columns.
      return 1;
    }

    public virtual string GetKey(int keyNumber, bool normalOrder) {
      // Any keyNumber returns the same key list, and normalOrder only chooses between ascending
      // and DESC on every column.
      if (keyNumber == 1) {
        if (normalOrder) {
           return "KRSTOld, KRSTNew1, KRSTNew2, KRSTNew3, KRSTNew4";
        } else {
           return "KRSTOld DESC, KRSTNew1 DESC, KRSTNew2 DESC, KRSTNew3 DESC, KRSTNew4 DESC";
        }
      }
      if (normalOrder) {
         return "KRSTOld, KRSTNew1, KRSTNew2, KRSTNew3, KRSTNew4";
      } else {
         return "KRSTOld DESC, KRSTNew1 DESC, KRSTNew2 DESC, KRSTNew3 DESC, KRSTNew4 DESC";
      }
    }

    //    _/_/_/_/
    //     _/    _/    _/_/    _/_/_/    _/_/_/    _/_/_/
    //    _/    _/  _/_/_/_/  _/    _/  _/        _/
    //   _/    _/  _/        _/    _/  _/        _/
    //  _/_/_/      _/_/_/  _/    _/    _/_/_/    _/_/_/

    public virtual void CreateTable() {
      string database = databaseName;
      // The existence check compares TABLE_NAME with the parameter, so a table that already exists
      // under the current source name is left as it is.
      DataEngine initTable = new DataEngine(database, @"IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + @" (KRSTOld int not null, IloscNowych int not null, KRSTNew1 int not null, KRSTNew2 int not null, KRSTNew3 int not null, KRSTNew4 int not null)");
      initTable.AddKnown(@"TableName", SourceName);
      initTable.Execute();
      bool useIdentity = true;
      System.Reflection.FieldInfo field;
      // useIdentity is true only when the runtime type has an instance field named exactly
      // "identity"; this class declares identityKRSTOld and the others, which do not match that
      // name.
      field = this.GetType().GetField(@"identity", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

      useIdentity = field != null;

      // With databaseName set to "AmorSQL" and KeyCount returning 1, the key is added whenever no
      // field named "identity" is found.
      if (!useIdentity && databaseName != "INFRA_ROB" && KeyCount() > 0) {
        // The constraint is added only if the table has no primary key yet, so running CreateTable
        // again does not fail on a second key; the key columns come from GetKey(1, true).
        initTable.SetSQL(@"IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME=@TableName and CONSTRAINT_TYPE='PRIMARY KEY') alter table " + SQLSafeSourceName + @" add constraint PK_" + SourceName + @" primary key clustered (" + GetKey(1, true) + @")");
        initTable.Execute();
      }
    }

    //    _/      _/  _/        _/_/
    //   _/_/  _/_/      _/_/_/  _/_/_/
    //  _/  _/  _/  _/  _/_/      _/    _/
  //  _/      _/  _/      _/_/  _/    _/
    // _/      _/  _/  _/_/_/    _/_/_/
    public virtual bool HasIdentity() {
      // True when any captured key value is null: after ReadIdentity or Insert all five are set
      // and the result is false, while after ResetIdentity it is true.
      return !(identityKRSTOld != null && identityKRSTNew1 != null && identityKRSTNew2 != null && identityKRSTNew3 != null && identityKRSTNew4 != null);
    }

    public virtual void Write() {
      // A missing identity means no stored row is known, so the values are inserted; otherwise
      // only the dirty columns are sent by Update.
      if (HasIdentity()) {
        Insert();
      } else {
        Update();
      }
    }

    public virtual void Insert() {
      // All six current values are sent as parameters whether or not they are dirty.
      DataEngine updateTable = new DataEngine(databaseName, @"INSERT INTO " + SQLSafeSourceName + @" (KRSTOld, IloscNowych, KRSTNew1, KRSTNew2, KRSTNew3, KRSTNew4) VALUES (@KRSTOld, @IloscNowych, @KRSTNew1, @KRSTNew2, @KRSTNew3, @KRSTNew4); SELECT SCOPE_IDENTITY();");
      updateTable.AddKnown(@"KRSTOld", KRSTOld);
      updateTable.AddKnown(@"IloscNowych", IloscNowych);
      updateTable.AddKnown(@"KRSTNew1", KRSTNew1);
      updateTable.AddKnown(@"KRSTNew2", KRSTNew2);
      updateTable.AddKnown(@"KRSTNew3", KRSTNew3);
      updateTable.AddKnown(@"KRSTNew4", KRSTNew4);
      updateTable.InitSource();
      // The dirty flags are left as they are, so a following Update resends every column still
      // flagged.
      UpdateIdentity();
    }

    /// <summary>
    /// The WHERE clause uses the identity captured at read, insert or the last update, not the current fields.
    /// Changing a key column such as KRSTNew2 from 5 to 7 therefore still finds the row stored with
    /// 5 and rewrites it to 7.
    /// </summary>
    public virtual void Update() {
      DataEngine updateTable = new DataEngine(databaseName);
      // Without a complete identity there is no row to match, so the method returns without SQL or
      // error.
      if (identityKRSTOld == null || identityKRSTNew1 == null || identityKRSTNew2 == null || identityKRSTNew3 == null || identityKRSTNew4 == null) {
        return;
      }
      StringBuilder setter = new StringBuilder();
      // Each dirty column adds one assignment and one parameter; the comma is only written before
      // the second and later ones, giving for example "KRSTOld=@KRSTOld, KRSTNew2=@KRSTNew2".
      if (isDirty_KRSTOld) {
        object val = KRSTOld;
        updateTable.AddKnown(@"KRSTOld", val);
        if(setter.Length > 0) {
          setter.Append(", ");
        }
        setter.Append(@"KRSTOld=@KRSTOld");
        // The row view is only set by ReadIdentity, so after Insert or ResetIdentity nothing is
        // written back.
        if(dataRowView != null) {
          dataRowView[@"KRSTOld"] = val;
        }
      }
      if (isDirty_IloscNowych) {
        object val = IloscNowych;
        updateTable.AddKnown(@"IloscNowych", val);
        if(setter.Length > 0) {
          setter.Append(", ");
        }
        setter.Append(@"IloscNowych=@IloscNowych");
        if(dataRowView != null) {
          dataRowView[@"IloscNowych"] = val;
        }
      }
      if (isDirty_KRSTNew1) {
        object val = KRSTNew1;
        updateTable.AddKnown(@"KRSTNew1", val);
        if(setter.Length > 0) {
          setter.Append(", ");
        }
        setter.Append(@"KRSTNew1=@KRSTNew1");
        if(dataRowView != null) {
          dataRowView[@"KRSTNew1"] = val;
        }
      }
      if (isDirty_KRSTNew2) {
        object val = KRSTNew2;
        updateTable.AddKnown(@"KRSTNew2", val);
        if(setter.Length > 0) {
          setter.Append(", ");
        }
        setter.Append(@"KRSTNew2=@KRSTNew2");
        if(dataRowView != null) {
          dataRowView[@"KRSTNew2"] = val;
        }
      }
      if (isDirty_KRSTNew3) {
        object val = KRSTNew3;
        updateTable.AddKnown(@"KRSTNew3", val);
        if(setter.Length > 0) {
          setter.Append(", ");
        }
        setter.Append(@"KRSTNew3=@KRSTNew3");
        if(dataRowView != null) {
          dataRowView[@"KRSTNew3"] = val;
        }
      }
      if (isDirty_KRSTNew4) {
        object val = KRSTNew4;
        updateTable.AddKnown(@"KRSTNew4", val);
        if(setter.Length > 0) {
          setter.Append(", ");
        }
        setter.Append(@"KRSTNew4=@KRSTNew4");
        if(dataRowView != null) {
          dataRowView[@"KRSTNew4"] = val;
        }
      }
      // With no dirty column the SET list would be empty, so no statement is built or run.
      if(setter.Length > 0) {
        updateTable.AddKnown(@"KeyKRSTOld", (int)identityKRSTOld);
        updateTable.AddKnown(@"KeyKRSTNew1", (int)identityKRSTNew1);
        updateTable.AddKnown(@"KeyKRSTNew2", (int)identityKRSTNew2);
        updateTable.AddKnown(@"KeyKRSTNew3", (int)identityKRSTNew3);
        updateTable.AddKnown(@"KeyKRSTNew4", (int)identityKRSTNew4);
        // The dirty flags are not cleared after the update. The identity of each updated key
        // column is refreshed, so the next Update's WHERE clause uses the new key.
        updateTable.SetSQL(@"UPDATE " + SQLSafeSourceName + @" SET " + setter + @" WHERE KRSTOld=@KeyKRSTOld AND KRSTNew1=@KeyKRSTNew1 AND KRSTNew2=@KeyKRSTNew2 AND KRSTNew3=@KeyKRSTNew3 AND KRSTNew4=@KeyKRSTNew4");
        updateTable.Execute();
        // Only the key columns have identity values, so a change to IloscNowych leaves the
        // identity as it was.
        if (isDirty_KRSTOld) identityKRSTOld = field_KRSTOld;
        if (isDirty_KRSTNew1) identityKRSTNew1 = field_KRSTNew1;
        if (isDirty_KRSTNew2) identityKRSTNew2 = field_KRSTNew2;
        if (isDirty_KRSTNew3) identityKRSTNew3 = field_KRSTNew3;
        if (isDirty_KRSTNew4) identityKRSTNew4 = field_KRSTNew4;
      }
    }

    public virtual void Delete() {
      // Needs a complete identity from ReadIdentity or Insert; casting a null identity value to
      // int throws InvalidOperationException before any SQL runs.
      DataEngine deleteRow = new DataEngine(databaseName);
      deleteRow.AddKnown(@"KeyKRSTOld", (int)identityKRSTOld);
      deleteRow.AddKnown(@"KeyKRSTNew1", (int)identityKRSTNew1);
      deleteRow.AddKnown(@"KeyKRSTNew2", (int)identityKRSTNew2);
      deleteRow.AddKnown(@"KeyKRSTNew3", (int)identityKRSTNew3);
      deleteRow.AddKnown(@"KeyKRSTNew4", (int)identityKRSTNew4);
      deleteRow.SetSQL(@"DELETE FROM " + SQLSafeSourceName + @" WHERE KRSTOld=@KeyKRSTOld AND KRSTNew1=@KeyKRSTNew1 AND KRSTNew2=@KeyKRSTNew2 AND KRSTNew3=@KeyKRSTNew3 AND KRSTNew4=@KeyKRSTNew4");
      // Fields, dirty flags and identity are left unchanged after the delete, so a later Write on
      // this object runs Update against a row that no longer matches.
      deleteRow.Execute();
    }
  }
}
