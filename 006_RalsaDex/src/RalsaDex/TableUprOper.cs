/*
 * Maps one row of a seven-column table to a mutable object and reads, inserts, updates and deletes
 * that row through DataEngine. Rok and Oper live in separate DataRok and DataOperator objects, and
 * the other five columns are fields on this class, each with a dirty flag and a change event.
 * ReadIdentity captures the stored key, and Write inserts or updates depending on whether that key
 * is complete. Update and Delete match the row on the captured key, and Update sends only dirty
 * columns. A static stack of table names, pushed by SetSource and popped by ResetSource, can
 * redirect every instance to another table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex {
// ===========================================================================================
// KLASA TableUprOper
// ===========================================================================================
public class TableUprOper: ISqlTable {
  // all table fields
  private string whereFilter;
  /// <summary>
  /// The stored column list, order and filter are passed as-is to DataEngine by GetSource and stay
  /// null until their setters are called.
  /// </summary>
  private string fields;
  private string order;
  /// <summary>
  /// Holds the row given to ReadIdentity so that Update can copy each changed value back into it,
  /// keeping a bound view in step with the database.
  /// </summary>
  private DataRowView dataRowView;
  /// <summary>
  /// These hold the key as last read or written, not the current property values, so Update and
  /// Delete still find the stored row after key properties change. A null here means no stored row
  /// is known.
  /// </summary>
  private int? identityRok;
  private string identityOper;
  private string identityKlucz;
  private string identitySlownik;
  private string identityKluczDane;

  /// <summary>
  /// Rok and Oper keep their own values and dirty flags, so IsDirty, ResetDirty and Update must
  /// reach into these objects.
  /// </summary>
  private DataRok data_Rok = new DataRok();
  private DataOperator data_Oper = new DataOperator();
  private const string format_Klucz = "XXXXXXXXXXXXXXXXXXXX";
  /// <summary>
  /// The field starts as the empty string normalized through the same format the setter uses, so
  /// the setter's first comparison is against a normalized value.
  /// </summary>
  public string field_Klucz = Language.ZeroStr("", format_Klucz);
  private const string format_Slownik = "XXXXXXXXXX";
  public string field_Slownik = Language.ZeroStr("", format_Slownik);
  private const string format_KluczDane = "XXXXXXXXXXXXXXXXXXXX";
  public string field_KluczDane = Language.ZeroStr("", format_KluczDane);
  /// <summary>
  /// Setters set these flags and only ResetDirty clears them; Update builds its SET list from them.
  /// </summary>
  public bool isDirty_Klucz;
  public bool isDirty_Slownik;
  public bool isDirty_KluczDane;
  private const string format_NrKol = "#######";
  public int field_NrKol;
  public bool isDirty_NrKol;
  private const string format_Aktywne = "X";
  public bool field_Aktywne;
  public bool isDirty_Aktywne;

  // retrieve fields
  public virtual DataRok Rok { get { return data_Rok; } }
  public virtual DataOperator Oper { get { return data_Oper; } }

  public virtual string FormatKlucz { get { return format_Klucz; } }
  public virtual string Klucz {
    get { return field_Klucz; }
    set {
      // The setter compares against the normalized incoming value, so assigning something that
      // normalizes to the current value neither marks the field dirty nor raises the event.
      if (field_Klucz != Language.ZeroStr(value, format_Klucz)) {
        field_Klucz = Language.ZeroStr(value,format_Klucz);
        isDirty_Klucz = true;
        // The event fires after the field and flag are updated, so handlers already read the new
        // value.
        if (eventUpdate_Klucz!=null) eventUpdate_Klucz(this,null);
      }
    }
  }
  public virtual string FormatSlownik { get { return format_Slownik; } }
  public virtual string Slownik {
    get { return field_Slownik; }
    set {
      if (field_Slownik != Language.ZeroStr(value, format_Slownik)) {
        field_Slownik = Language.ZeroStr(value,format_Slownik);
        isDirty_Slownik = true;
        if (eventUpdate_Slownik!=null) eventUpdate_Slownik(this,null);
      }
    }
  }
  public virtual string FormatKluczDane { get { return format_KluczDane; } }
  public virtual string KluczDane {
    get { return field_KluczDane; }
    set {
      if (field_KluczDane != Language.ZeroStr(value, format_KluczDane)) {
        field_KluczDane = Language.ZeroStr(value,format_KluczDane);
        isDirty_KluczDane = true;
        if (eventUpdate_KluczDane!=null) eventUpdate_KluczDane(this,null);
      }
    }
  }
  public virtual string FormatNrKol { get { return format_NrKol; } }
  public virtual int NrKol {
    get { return field_NrKol; }
    set {
      if (field_NrKol!=value) {
        field_NrKol=value;
        isDirty_NrKol = true;
        if (eventUpdate_NrKol!=null) eventUpdate_NrKol(this,null);
      }
    }
  }
  /// <summary>
  /// Text form of NrKol. Reading formats through the mask, and writing parses the text and goes
  /// through the NrKol setter, so dirty tracking and the event still apply.
  /// </summary>
  public virtual string NrKol_String {
    get {  return Language.Str(NrKol, format_NrKol); }
    set {  NrKol = Language.ValInt(value, format_NrKol); }
  }
  public virtual string FormatAktywne { get { return format_Aktywne; } }
  public virtual bool Aktywne {
    get { return field_Aktywne; }
    set {
      if (field_Aktywne!=value) {
        field_Aktywne=value;
        isDirty_Aktywne = true;
        if (eventUpdate_Aktywne!=null) eventUpdate_Aktywne(this,null);
      }
    }
  }
  /// <summary>
  /// Text form of Aktywne. Writing parses the text and assigns through the Aktywne setter, so dirty
  /// tracking and the event apply as for NrKol_String.
  /// </summary>
  public virtual string Aktywne_String {
    get {  return Language.Str(Aktywne, format_Aktywne); }
    set {  Aktywne = Language.ValBool(value, format_Aktywne); }
  }

  // events when value changes
  public event EventHandler eventUpdate_Klucz;
  public event EventHandler eventUpdate_Slownik;
  public event EventHandler eventUpdate_KluczDane;
  public event EventHandler eventUpdate_NrKol;
  public event EventHandler eventUpdate_Aktywne;

  // identity = primary key
  public virtual void ResetIdentity() {
    // With the key cleared, HasIdentity returns true and the next Write inserts; Delete would
    // throw because identityRok has no value.
    dataRowView = null;
    identityRok = null;
    identityOper = null;
    identityKlucz = null;
    identitySlownik = null;
    identityKluczDane = null;
  }

  /// <summary>
  /// Only key columns are captured here; field values are loaded separately through the Read
  /// methods.
  /// </summary>
  public virtual void ReadIdentity(DataRowView dataRowView) {
    this.dataRowView = dataRowView;
    identityRok = Storage.DbIntegerToInt(dataRowView["Rok"]);
    identityOper = Storage.DbStringToString(dataRowView["Oper"]);
    identityKlucz = Storage.DbStringToString(dataRowView["Klucz"]);
    identitySlownik = Storage.DbStringToString(dataRowView["Slownik"]);
    identityKluczDane = Storage.DbStringToString(dataRowView["KluczDane"]);
  }

  /// <summary>
  /// Reads the raw fields of Rok and Oper, which are the values just sent to the database, so the
  /// next Update or Delete targets the row as it now stands.
  /// </summary>
  private void UpdateIdentity() {
    identityRok = Rok.field_Rok;
    identityOper = Oper.field_Operator;
    identityKlucz = field_Klucz;
    identitySlownik = field_Slownik;
    identityKluczDane = field_KluczDane;
  }

  // read fields from object
  public virtual void ReadRok(DataRowView dataRowView) { Rok.Rok = Storage.DbIntegerToInt(dataRowView["Rok"]); }
  /// <summary>
  /// Each Read method assigns through the property, so a loaded value that differs from the current
  /// one marks the field dirty and raises its event until ResetDirty runs.
  /// </summary>
  public virtual void ReadOper(DataRowView dataRowView) { Oper.Operator = Storage.DbStringToString(dataRowView["Oper"]); }
  public virtual void ReadKlucz(DataRowView dataRowView) { Klucz = Storage.DbStringToString(dataRowView["Klucz"]); }
  public virtual void ReadSlownik(DataRowView dataRowView) { Slownik = Storage.DbStringToString(dataRowView["Slownik"]); }
  public virtual void ReadKluczDane(DataRowView dataRowView) { KluczDane = Storage.DbStringToString(dataRowView["KluczDane"]); }
  public virtual void ReadNrKol(DataRowView dataRowView) { NrKol = Storage.DbIntegerToInt(dataRowView["NrKol"]); }
  public virtual void ReadAktywne(DataRowView dataRowView) { Aktywne = Storage.DbBoolToBoolean(dataRowView["Aktywne"]); }

  // prepare for write
  public virtual object PrepareRok(decimal val) { return (int)val; }
  /// <summary>
  /// The object overloads map null to null, convert numbers through decimal and then cast to int,
  /// which truncates toward zero (3.7 becomes 3) and throws OverflowException outside the int
  /// range.
  /// </summary>
  public virtual object PrepareRok(object val) { return val==null ? null : PrepareRok(Storage.NumberToDecimal(val)); }
  public virtual object PrepareOper(string val) { return Storage.StringToDbString(val); }
  public virtual object PrepareOper(object val) { return val==null ? null : PrepareOper((string)val); }
  public virtual object PrepareKlucz(string val) { return Storage.StringToDbString(val); }
  public virtual object PrepareKlucz(object val) { return val==null ? null : PrepareKlucz((string)val); }
  public virtual object PrepareSlownik(string val) { return Storage.StringToDbString(val); }
  public virtual object PrepareSlownik(object val) { return val==null ? null : PrepareSlownik((string)val); }
  public virtual object PrepareKluczDane(string val) { return Storage.StringToDbString(val); }
  public virtual object PrepareKluczDane(object val) { return val==null ? null : PrepareKluczDane((string)val); }
  public virtual object PrepareNrKol(decimal val) { return (int)val; }
  public virtual object PrepareNrKol(object val) { return val==null ? null : PrepareNrKol(Storage.NumberToDecimal(val)); }
  public virtual object PrepareAktywne(bool val) { return Storage.BooleanToDbBit(val); }
  /// <summary>
  /// The object overload casts directly, so a non-bool, non-null argument throws
  /// InvalidCastException.
  /// </summary>
  public virtual object PrepareAktywne(object val) { return val==null ? null : PrepareAktywne((bool)val); }

  // update stack
  public virtual void RegisterRok(FieldStack reflect) {
    // Registers four delegates for the column: a getter, a setter through the property that marks
    // dirty and raises the event, a raw field setter that does neither, and a dirty-flag query.
    reflect.Register("Rok","UprOper",typeof(int),
      delegate { return Rok.Rok; },
      delegate (object val) { Rok.Rok = (int)val; },
      delegate (object val) { Rok.field_Rok = (int)val; },
      delegate { return Rok.isDirty_Rok; });
  }
  public virtual void RegisterOper(FieldStack reflect) {
    reflect.Register("Oper","UprOper",typeof(string),
      delegate { return Oper.Operator; },
      delegate (object val) { Oper.Operator = (string)val; },
      delegate (object val) { Oper.field_Operator = (string)val; },
      delegate { return Oper.isDirty_Operator; });
  }
  public virtual void RegisterKlucz(FieldStack reflect) {
    reflect.Register("Klucz","UprOper",typeof(string),
      delegate { return Klucz; },
      delegate (object val) { Klucz = (string)val; },
      delegate (object val) { field_Klucz = (string)val; },
      delegate { return isDirty_Klucz; });
  }
  public virtual void RegisterSlownik(FieldStack reflect) {
    reflect.Register("Slownik","UprOper",typeof(string),
      delegate { return Slownik; },
      delegate (object val) { Slownik = (string)val; },
      delegate (object val) { field_Slownik = (string)val; },
      delegate { return isDirty_Slownik; });
  }
  public virtual void RegisterKluczDane(FieldStack reflect) {
    reflect.Register("KluczDane","UprOper",typeof(string),
      delegate { return KluczDane; },
      delegate (object val) { KluczDane = (string)val; },
      delegate (object val) { field_KluczDane = (string)val; },
      delegate { return isDirty_KluczDane; });
  }
  public virtual void RegisterNrKol(FieldStack reflect) {
    reflect.Register("NrKol","UprOper",typeof(int),
      delegate { return NrKol; },
      delegate (object val) { NrKol = (int)val; },
      delegate (object val) { field_NrKol = (int)val; },
      delegate { return isDirty_NrKol; });
  }
  public virtual void RegisterAktywne(FieldStack reflect) {
    reflect.Register("Aktywne","UprOper",typeof(bool),
      delegate { return Aktywne; },
      delegate (object val) { Aktywne = (bool)val; },
      delegate (object val) { field_Aktywne = (bool)val; },
      delegate { return isDirty_Aktywne; });
  }

  // get table properties
  public virtual string GetName() { return origSourceName; }
  public virtual string GetDatabase() { return databaseName; }
  /// <summary>
  /// The column names and types match the CREATE TABLE statement and the INSERT column order.
  /// </summary>
  public virtual List<SqlColumn> GetStructure() {
    var list = new List<SqlColumn>();
    list.Add(new SqlColumn("Rok","int not null","Rok"));
    list.Add(new SqlColumn("Oper","varchar(10) not null","Oper"));
    list.Add(new SqlColumn("Klucz","varchar(20) not null","Klucz"));
    list.Add(new SqlColumn("Slownik","varchar(10) not null","Slownik"));
    list.Add(new SqlColumn("KluczDane","varchar(20) not null","KluczDane"));
    list.Add(new SqlColumn("NrKol","int not null","NrKol"));
    list.Add(new SqlColumn("Aktywne","bit not null","Aktywne"));
    return list;
  }

  // get record structure name
  private static List<string> tempSourceName = new List<string>();
  private static string databaseName = "INFRA_ROB";
  private static string origSourceName = "a_rob40";
  private string SourceName { get {
    // Returns the most recent override pushed. With no override the fixed table name is used.
    if (tempSourceName.Count>0) return tempSourceName[tempSourceName.Count-1];
    return origSourceName;
  } }
  /// <summary>
  /// The escaped name is what gets concatenated into SQL text; CreateTable passes the unescaped
  /// SourceName only as a parameter value.
  /// </summary>
  private string SQLSafeSourceName { get {
    return DataEngine.MakeSafeName(SourceName);
  } }

  // dirty flags
  public virtual bool IsDirty() {
    // The result is true if any of the seven flags is set, including the two held inside the Rok
    // and Oper objects.
    bool dirty = false;
    dirty |= Rok.isDirty_Rok;
    dirty |= Oper.isDirty_Operator;
    dirty |= isDirty_Klucz;
    dirty |= isDirty_Slownik;
    dirty |= isDirty_KluczDane;
    dirty |= isDirty_NrKol;
    dirty |= isDirty_Aktywne;
    return dirty;
  }
  public virtual void ResetDirty() {
    Rok.isDirty_Rok = false;
    Oper.isDirty_Operator = false;
    isDirty_Klucz = false;
    isDirty_Slownik = false;
    isDirty_KluczDane = false;
    isDirty_NrKol = false;
    isDirty_Aktywne = false;
  }

  // DataEngine
  public static void SetSource(string source) {
    // The stack is static, so a pushed name applies to every instance until it is popped; each
    // SetSource needs a matching ResetSource.
    tempSourceName.Add(source);
  }
  public static void ResetSource() {
    // On an empty stack, RemoveAt(-1) throws ArgumentOutOfRangeException.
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
  public virtual DataEngine GetSource() {
    // A fresh DataEngine is built on each call from the current source name and the stored column
    // list, filter and order.
    var qry = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
    return qry;
  }

  // get table keys
  public virtual int KeyCount() {
    // The count matches the three numbered branches in GetKey.
    return 3;
  }
  /// <summary>
  /// Returns an ORDER BY style column list for the key; for example, GetKey(2,false) yields the
  /// six-column list with DESC on each column.
  /// </summary>
  public virtual string GetKey(int keyNumber,bool normalOrder) {
    if (keyNumber==1) {
      if (normalOrder)
        return "Rok, Oper, Klucz, Slownik, KluczDane";
      return "Rok DESC, Oper DESC, Klucz DESC, Slownik DESC, KluczDane DESC";
    } else if (keyNumber==2) {
      if (normalOrder)
        return "Rok, Oper, NrKol, Klucz, Slownik, KluczDane";
      return "Rok DESC, Oper DESC, NrKol DESC, Klucz DESC, Slownik DESC, KluczDane DESC";
    } else if (keyNumber==3) {
      if (normalOrder)
        return "Oper";
      return "Oper DESC";
    }
    // Any key number other than 1, 2 or 3, including 0 or negatives, falls back to the first key's
    // ordering.
    if (normalOrder)
      return "Rok, Oper, Klucz, Slownik, KluczDane";
    return "Rok DESC, Oper DESC, Klucz DESC, Slownik DESC, KluczDane DESC";
  }

  // create table
  public virtual void CreateTable() {
    // The existence check looks up the unescaped name through the parameter while the CREATE uses
    // the escaped name, and the check is by table name only.
    var qry = new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE "+SQLSafeSourceName+" (Rok int not null, Oper varchar(10) not null, Klucz varchar(20) not null, Slownik varchar(10) not null, KluczDane varchar(20) not null, NrKol int not null, Aktywne bit not null)");
    qry.AddKnown("TableName",SourceName);
    qry.Execute();
  }

  // CRUD
  public virtual bool HasIdentity() {
    // Returns true when any of the five key parts is missing, which is the case before
    // ReadIdentity or after ResetIdentity.
    return !identityRok.HasValue || identityOper == null || identityKlucz == null || identitySlownik == null || identityKluczDane == null;
  }
  public virtual void Write() {
    // When the key is incomplete this inserts; otherwise it updates the stored row using the
    // captured key.
    if (HasIdentity())
      Insert();
    else
      Update();
  }
  public virtual void Insert() {
    // All seven columns are sent regardless of dirty flags. The statement runs through InitSource
    // rather than Execute.
    var qry = new DataEngine(databaseName, "INSERT INTO "+SQLSafeSourceName+" (Rok, Oper, Klucz, Slownik, KluczDane, NrKol, Aktywne) VALUES (@Rok, @Oper, @Klucz, @Slownik, @KluczDane, @NrKol, @Aktywne); SELECT SCOPE_IDENTITY();");
    qry.AddKnown("Rok",Rok.Rok);
    qry.AddKnown("Oper",Storage.StringToDbString(Oper.Operator));
    qry.AddKnown("Klucz",Storage.StringToDbString(Klucz));
    qry.AddKnown("Slownik",Storage.StringToDbString(Slownik));
    qry.AddKnown("KluczDane",Storage.StringToDbString(KluczDane));
    qry.AddKnown("NrKol",NrKol);
    qry.AddKnown("Aktywne",Storage.BooleanToDbBit(Aktywne));
    qry.InitSource();
    // The captured key now matches the inserted values, so a later Write updates. Dirty flags are
    // left set, so that Update resends the flagged columns unless ResetDirty runs first.
    UpdateIdentity();
  }
  public virtual void Update() {
    var qry = new DataEngine(databaseName);
    // Without a complete stored key there is no row to match, so nothing is sent.
    if (!identityRok.HasValue || identityOper == null || identityKlucz == null || identitySlownik == null || identityKluczDane == null) return;
    var sets = new StringBuilder();
    // Each dirty column adds a parameter and a SET clause, with commas only between clauses. The
    // same value is written into the bound row view if one exists.
    if (Rok.isDirty_Rok) {
      var paramValue = Rok.Rok;
      qry.AddKnown("Rok",paramValue);
      if (sets.Length>0) sets.Append(", ");
      sets.Append("Rok=@Rok");
      if (dataRowView!=null) dataRowView["Rok"] = paramValue;
    }
    if (Oper.isDirty_Operator) {
      var paramValue = Storage.StringToDbString(Oper.Operator);
      qry.AddKnown("Oper",paramValue);
      if (sets.Length>0) sets.Append(", ");
      sets.Append("Oper=@Oper");
      if (dataRowView!=null) dataRowView["Oper"] = paramValue;
    }
    if (isDirty_Klucz) {
      var paramValue = Storage.StringToDbString(Klucz);
      qry.AddKnown("Klucz",paramValue);
      if (sets.Length>0) sets.Append(", ");
      sets.Append("Klucz=@Klucz");
      if (dataRowView!=null) dataRowView["Klucz"] = paramValue;
    }
    if (isDirty_Slownik) {
      var paramValue = Storage.StringToDbString(Slownik);
      qry.AddKnown("Slownik",paramValue);
      if (sets.Length>0) sets.Append(", ");
      sets.Append("Slownik=@Slownik");
      if (dataRowView!=null) dataRowView["Slownik"] = paramValue;
    }
    if (isDirty_KluczDane) {
      var paramValue = Storage.StringToDbString(KluczDane);
      qry.AddKnown("KluczDane",paramValue);
      if (sets.Length>0) sets.Append(", ");
      sets.Append("KluczDane=@KluczDane");
      if (dataRowView!=null) dataRowView["KluczDane"] = paramValue;
    }
    if (isDirty_NrKol) {
      var paramValue = NrKol;
      qry.AddKnown("NrKol",paramValue);
      if (sets.Length>0) sets.Append(", ");
      sets.Append("NrKol=@NrKol");
      if (dataRowView!=null) dataRowView["NrKol"] = paramValue;
    }
    if (isDirty_Aktywne) {
      var paramValue = Storage.BooleanToDbBit(Aktywne);
      qry.AddKnown("Aktywne",paramValue);
      if (sets.Length>0) sets.Append(", ");
      sets.Append("Aktywne=@Aktywne");
      if (dataRowView!=null) dataRowView["Aktywne"] = paramValue;
    }
    // With nothing dirty, no statement runs. For example, after reading Klucz "A" and setting it
    // to "B", the statement sets Klucz=@Klucz ("B") where Klucz=@KeyKlucz ("A").
    if (sets.Length>0) {
      qry.AddKnown("KeyRok",identityRok.Value);
      qry.AddKnown("KeyOper",Storage.StringToDbString(identityOper));
      qry.AddKnown("KeyKlucz",Storage.StringToDbString(identityKlucz));
      qry.AddKnown("KeySlownik",Storage.StringToDbString(identitySlownik));
      qry.AddKnown("KeyKluczDane",Storage.StringToDbString(identityKluczDane));
      qry.SetSQL("UPDATE "+SQLSafeSourceName+" SET "+sets+" WHERE Rok=@KeyRok AND Oper=@KeyOper AND Klucz=@KeyKlucz AND Slownik=@KeySlownik AND KluczDane=@KeyKluczDane");
      qry.Execute();
      // The key is refreshed only after a statement actually ran, and dirty flags stay set.
      UpdateIdentity();
    }
  }
  /// <summary>
  /// This requires a captured key: with identityRok null, Value throws InvalidOperationException
  /// before any SQL runs. The key and row view are not cleared afterwards.
  /// </summary>
  public virtual void Delete() {
    var qry = new DataEngine(databaseName);
    qry.AddKnown("KeyRok",identityRok.Value);
    qry.AddKnown("KeyOper",Storage.StringToDbString(identityOper));
    qry.AddKnown("KeyKlucz",Storage.StringToDbString(identityKlucz));
    qry.AddKnown("KeySlownik",Storage.StringToDbString(identitySlownik));
    qry.AddKnown("KeyKluczDane",Storage.StringToDbString(identityKluczDane));
    qry.SetSQL("DELETE FROM "+SQLSafeSourceName+" WHERE Rok=@KeyRok AND Oper=@KeyOper AND Klucz=@KeyKlucz AND Slownik=@KeySlownik AND KluczDane=@KeyKluczDane");
    qry.Execute();
  }
}
}
