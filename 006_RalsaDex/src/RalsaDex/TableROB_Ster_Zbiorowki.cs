/*
 * Maps the two integer columns Zakl and StanKosz of one table in the INFRA_ROB database onto two
 * field objects. It reads, writes and deletes that table one row at a time through DataEngine. The
 * table name is a_rob25 unless the static override stack holds another name, and each statement
 * built here uses the newest override. ReadIdentity captures a loaded row's key pair, and Write
 * then either updates that row or, when no full pair is held, inserts a new one. Update and Delete
 * find the row by the captured pair, which UpdateIdentity refreshes after an insert or an update
 * that wrote something.
 */
using System;
using System.Collections.Generic;
using System.Text;

using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex {
  public class TableROB_Ster_Zbiorowki : ISqlTable {
    private static string databaseName = "INFRA_ROB";
    private static string origSourceName = "a_rob25";
    /// <summary>
    /// Shared by every instance and thread. SetSource and ResetSource push and pop here, and
    /// SourceName always reads the newest entry, so while any override remains, the last one pushed
    /// is the source.
    /// </summary>
    private static List<string> tempSourceName = new List<string>();
    /// <summary>
    /// Returns the top of the override stack when there is one. With "b" pushed and then "c", it
    /// yields "c", then "b" after one ResetSource, then "a_rob25" after a second.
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
    /// Each SQL string built here embeds this escaped form, while CreateTable passes the unescaped
    /// name as a parameter for the INFORMATION_SCHEMA lookup.
    /// </summary>
    private string SQLSafeSourceName {
      get {
        return DataEngine.MakeSafeName(SourceName);
      }
    }
    private string whereFilter;
    private string fields;
    private string order;
    private DataSY_zakladu_Z data_Zakl = new DataSY_zakladu_Z();
    public virtual DataSY_zakladu_Z Zakl {
      get {
        return data_Zakl;
      }
    }
    private DataKonto_anal_ data_StanKosz = new DataKonto_anal_();
    public virtual DataKonto_anal_ StanKosz {
      get {
        return data_StanKosz;
      }
    }
    private System.Data.DataRowView dataRowView;
    /// <summary>
    /// The key pair of the row this object stands for. Null in either part means no row is held,
    /// which sends Write to Insert.
    /// </summary>
    private int? identityZakl;
    private int? identityStanKosz;
    public virtual void ResetIdentity() {
      dataRowView = null;
      identityZakl = null;
      identityStanKosz = null;
    }
    public virtual void ReadIdentity(System.Data.DataRowView dataRowView) {
      this.dataRowView = dataRowView;
      // Only the key is captured here; the field values are loaded separately by ReadZakl and
      // ReadStanKosz.
      identityZakl = Storage.DbIntegerToInt(dataRowView["Zakl"]);
      identityStanKosz = Storage.DbIntegerToInt(dataRowView["StanKosz"]);
    }
    /// <summary>
    /// Copies the field_ members of both field objects into the key pair, so later Update and
    /// Delete calls target the row as last written.
    /// </summary>
    private void UpdateIdentity() {
      identityZakl = Zakl.field_SY_zakladu_Z;
      identityStanKosz = StanKosz.field_Konto_anal_;
    }
    public virtual void ReadZakl(System.Data.DataRowView dataRowView) {
      Zakl.SY_zakladu_Z = Storage.DbIntegerToInt(dataRowView["Zakl"]);
    }
    public virtual void ReadStanKosz(System.Data.DataRowView dataRowView) {
      StanKosz.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["StanKosz"]);
    }
    /// <summary>
    /// The decimal-to-int cast truncates toward zero, so 12.9 becomes 12 and -3.7 becomes -3.
    /// </summary>
    public virtual object PrepareZakl(decimal val) {
      return (int)val;
    }
    /// <summary>
    /// Null passes through as null; any other value is converted to decimal and then truncated by
    /// the overload above.
    /// </summary>
    public virtual object PrepareZakl(object val) {
      if (val == null)
        return null;
      return PrepareZakl(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareStanKosz(decimal val) {
      return (int)val;
    }
    public virtual object PrepareStanKosz(object val) {
      if (val == null)
        return null;
      return PrepareStanKosz(Storage.NumberToDecimal(val));
    }
    /// <summary>
    /// Lets a FieldStack reach Zakl by name through a getter, a setter, a setter for the field_
    /// member and a dirty check. Both setters unbox with (int), so they expect a boxed int.
    /// </summary>
    public virtual void RegisterZakl(FieldStack reflect) {
      reflect.Register("Zakl", "ROB Ster.Zbiorowki", typeof(int),
        delegate() { return Zakl.SY_zakladu_Z; },
        delegate(object val) { Zakl.SY_zakladu_Z = (int)val; },
        delegate(object val) { Zakl.field_SY_zakladu_Z = (int)val; },
        delegate() { return Zakl.isDirty_SY_zakladu_Z; });
    }
    public virtual void RegisterStanKosz(FieldStack reflect) {
      reflect.Register("StanKosz", "ROB Ster.Zbiorowki", typeof(int),
        delegate() { return StanKosz.Konto_anal_; },
        delegate(object val) { StanKosz.Konto_anal_ = (int)val; },
        delegate(object val) { StanKosz.field_Konto_anal_ = (int)val; },
        delegate() { return StanKosz.isDirty_Konto_anal_; });
    }
    public virtual String GetName() {
      return origSourceName;
    }
    public virtual String GetDatabase() {
      return databaseName;
    }
    public virtual List<SqlColumn> GetStructure() {
      List<SqlColumn> list = new List<SqlColumn>();
      list.Add(new SqlColumn("Zakl", "int not null", "Zakl"));
      list.Add(new SqlColumn("StanKosz", "int not null", "StanKosz"));
      return list;
    }
    /// <summary>
    /// True when either column has been changed since the last ResetDirty.
    /// </summary>
    public virtual bool IsDirty() {
      bool dirty = false;
      dirty = dirty || Zakl.isDirty_SY_zakladu_Z;
      dirty = dirty || StanKosz.isDirty_Konto_anal_;
      return dirty;
    }
    public virtual void ResetDirty() {
      Zakl.isDirty_SY_zakladu_Z = false;
      StanKosz.isDirty_Konto_anal_ = false;
    }
    public static void SetSource(string source) {
      tempSourceName.Add(source);
    }
    /// <summary>
    /// Pops the newest override, so each call should pair with an earlier SetSource. With no
    /// override pushed, RemoveAt(-1) throws ArgumentOutOfRangeException.
    /// </summary>
    public static void ResetSource() {
      tempSourceName.RemoveAt(tempSourceName.Count - 1);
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
    /// Builds a query engine from the fields, filter and order, each of which keeps its last set
    /// value until changed.
    /// </summary>
    public virtual DataEngine GetSource() {
      DataEngine engine = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
      return engine;
    }
    public virtual int KeyCount() {
      return 1;
    }
    /// <summary>
    /// Any keyNumber gives the same ordering on both columns: ascending, or descending when
    /// normalOrder is false.
    /// </summary>
    public virtual String GetKey(int keyNumber, bool normalOrder) {
      if (keyNumber == 1) {
        if (normalOrder) return "Zakl, StanKosz";
        return "Zakl DESC, StanKosz DESC";
      }
      if (normalOrder) return "Zakl, StanKosz";
      return "Zakl DESC, StanKosz DESC";
    }
    public virtual void CreateTable() {
      // The existence check matches TABLE_NAME alone, so a table of that name in any schema counts
      // as existing.
      DataEngine engine = new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (Zakl int not null, StanKosz int not null)");
      engine.AddKnown("TableName", SourceName);
      engine.Execute();
    }
    public virtual bool HasIdentity() {
      // True when either part of the key pair is missing, meaning no row is held.
      return identityZakl == null || identityStanKosz == null;
    }
    public virtual void Write() {
      if (HasIdentity()) Insert();
      else Update();
    }
    public virtual void Insert() {
      // Both columns are sent regardless of their dirty flags. Afterwards UpdateIdentity takes the
      // new key pair.
      DataEngine engine = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Zakl, StanKosz) VALUES (@Zakl, @StanKosz); SELECT SCOPE_IDENTITY();");
      engine.AddKnown("Zakl", Zakl.SY_zakladu_Z);
      engine.AddKnown("StanKosz", StanKosz.Konto_anal_);
      engine.InitSource();
      UpdateIdentity();
    }
    public virtual void Update() {
      DataEngine engine = new DataEngine(databaseName);
      // Without a full key pair, nothing is written.
      if (identityZakl == null || identityStanKosz == null)
        return;
      StringBuilder update = new StringBuilder();
      {
        // Only dirty columns go into SET, so with just StanKosz dirty the clause is
        // "StanKosz=@StanKosz". Each written value is also copied into the loaded DataRowView so
        // it matches the database.
        if (Zakl.isDirty_SY_zakladu_Z) {
          object val = Zakl.SY_zakladu_Z;
          engine.AddKnown("Zakl", val);
          if (update.Length > 0) update.Append(", ");
          update.Append("Zakl=@Zakl");
          if (dataRowView != null)
            dataRowView["Zakl"] = val;
        }
        if (StanKosz.isDirty_Konto_anal_) {
          object val = StanKosz.Konto_anal_;
          engine.AddKnown("StanKosz", val);
          if (update.Length > 0) update.Append(", ");
          update.Append("StanKosz=@StanKosz");
          if (dataRowView != null)
            dataRowView["StanKosz"] = val;
        }
      }
      // When nothing is dirty, no SQL runs and the key pair stays unchanged.
      if (update.Length > 0) {
        // The WHERE clause uses the key read at load, insert or last update, not the current
        // fields. This lets a changed Zakl or StanKosz move the row it was read from.
        engine.AddKnown("KeyZakl", (int)identityZakl);
        engine.AddKnown("KeyStanKosz", (int)identityStanKosz);
        engine.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + update + " WHERE Zakl=@KeyZakl AND StanKosz=@KeyStanKosz");
        engine.Execute();
        // Dirty flags are not cleared here; ResetDirty does that.
        UpdateIdentity();
      }
    }
    public virtual void Delete() {
      DataEngine engine = new DataEngine(databaseName);
      // Deletes by the held key pair, not by the current field values. Casting a null int? throws
      // InvalidOperationException, so both parts must be set.
      engine.AddKnown("KeyZakl", (int)identityZakl);
      engine.AddKnown("KeyStanKosz", (int)identityStanKosz);
      engine.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Zakl=@KeyZakl AND StanKosz=@KeyStanKosz");
      engine.Execute();
    }
  }
}
