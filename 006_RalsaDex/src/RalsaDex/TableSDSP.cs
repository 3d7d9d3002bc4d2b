/*
 * Maps one row of the sdsp table, keyed by Rok, KRST and DSP, onto four column holders and writes
 * changes back through DataEngine statements. A caller loads a row with ReadIdentity and the Read
 * methods, changes values, then calls Write. Write inserts when any part of the remembered key is
 * unset, and otherwise updates only the dirty columns. The remembered key comes from the row as
 * read, or from the field_ members after a write, and later UPDATE and DELETE statements match on
 * it. The table name comes from a static stack shared by every instance, so SetSource and
 * ResetSource redirect all of them at once and must be called in pairs.
 */
using System.Text;
using System.Data;
using System.Reflection;
using System.Collections.Generic;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime;

namespace RalsaDex
{
public class TableSDSP : ISqlTable
{
  public TableSDSP()
  {
  }

  private string SourceName
  {
    get{
      // The newest entry of the static stack wins over earlier pushes, and the default name is used
      // only when the stack is empty.
      if(tempSourceName.Count > 0)
        return tempSourceName[tempSourceName.Count - 1];
      return origSourceName;
    }
  }

  private string SQLSafeSourceName
  {
    get{
      return DataEngine.MakeSafeName(SourceName);
    }
  }

  /// <summary>
  /// Each column holder is created with the object and the property hands out that same instance,
  /// so callers change values in place; there is no setter to swap the holder.
  /// </summary>
  private DataRok data_Rok = new DataRok();
  public virtual DataRok Rok
  {
    get{
      return data_Rok;
    }
  }

  private DataKRST data_KRST = new DataKRST();
  public virtual DataKRST KRST
  {
    get{
      return data_KRST;
    }
  }

  private DataDSP data_DSP = new DataDSP();
  public virtual DataDSP DSP
  {
    get{
      return data_DSP;
    }
  }

  /// <summary>
  /// The NaDSP column is kept in a DataS_Opis holder, so its value and dirty flag are the S_Opis
  /// members rather than members named after the column.
  /// </summary>
  private DataS_Opis data_NaDSP = new DataS_Opis();
  public virtual DataS_Opis NaDSP
  {
    get{
      return data_NaDSP;
    }
  }

  /// <summary>
  /// After this, HasIdentity returns true and the next Write inserts instead of updating; Update
  /// also stops copying values into a row view.
  /// </summary>
  public virtual void ResetIdentity()
  {
    dataRowView = null;
    identityRok = null;
    identityKRST = null;
    identityDSP = null;
  }

  /// <summary>
  /// Keeps the row view so Update can copy written values back into it, and takes the three key
  /// columns as the key that UPDATE and DELETE will match; the holder values are left to the Read
  /// methods.
  /// </summary>
  public virtual void ReadIdentity(DataRowView dataRowView)
  {
    this.dataRowView = dataRowView;
    identityRok = dataRowView["Rok"].DbIntegerToInt();
    identityKRST = dataRowView["KRST"].DbIntegerToInt();
    identityDSP = dataRowView["DSP"].DbStringToString();
  }

  /// <summary>
  /// The identity is rebuilt from the field_ members after an insert or update, so those must hold
  /// the values that were written.
  /// </summary>
  private void UpdateIdentity()
  {
    identityRok = Rok.field_Rok;
    identityKRST = KRST.field_KRST;
    identityDSP = DSP.field_DSP;
  }

  public virtual void ReadRok(DataRowView dataRowView)
  {
    Rok.Rok = dataRowView["Rok"].DbIntegerToInt();
  }

  public virtual void ReadKRST(DataRowView dataRowView)
  {
    KRST.KRST = dataRowView["KRST"].DbIntegerToInt();
  }

  public virtual void ReadDSP(DataRowView dataRowView)
  {
    DSP.DSP = dataRowView["DSP"].DbStringToString();
  }

  public virtual void ReadNaDSP(DataRowView dataRowView)
  {
    NaDSP.S_Opis = dataRowView["NaDSP"].DbStringToString();
  }

  /// <summary>
  /// The cast truncates toward zero, so 2024.9 becomes 2024, and a decimal outside the int range
  /// throws OverflowException.
  /// </summary>
  public virtual object PrepareRok(decimal val)
  {
    return (int)val;
  }

  /// <summary>
  /// Null passes through as null; any other value goes through NumberToDecimal and then through the
  /// decimal overload.
  /// </summary>
  public virtual object PrepareRok(object val)
  {
    if(val == null) return null;
    return PrepareRok(val.NumberToDecimal());
  }

  public virtual object PrepareKRST(decimal val)
  {
    return (int)val;
  }

  public virtual object PrepareKRST(object val)
  {
    if(val == null) return null;
    return PrepareKRST(val.NumberToDecimal());
  }

  public virtual object PrepareDSP(string val)
  {
    return val.StringToDbString();
  }

  /// <summary>
  /// Null returns before the cast is reached, and any non-string object makes the cast throw
  /// InvalidCastException.
  /// </summary>
  public virtual object PrepareDSP(object val)
  {
    if(val == null) return null;
    return PrepareDSP((string)val);
  }

  public virtual object PrepareNaDSP(string val)
  {
    return val.StringToDbString();
  }

  public virtual object PrepareNaDSP(object val)
  {
    if(val == null) return null;
    return PrepareNaDSP((string)val);
  }

  /// <summary>
  /// Registers four delegates under the table name SDSP: a reader and a writer for the property, a
  /// writer that sets field_Rok directly, and a check of the dirty flag. Both writers unbox to int,
  /// so the value must be a boxed int.
  /// </summary>
  public virtual void RegisterRok(FieldStack reflect)
  {
    reflect.Register("Rok", "SDSP", typeof(int),
        new FieldStack.GetValue(() => {return Rok.Rok;})
      , new FieldStack.SetValue((object val) => {Rok.Rok = (int)val;})
      , new FieldStack.SetValue((object val) => {Rok.field_Rok = (int)val;})
      , new FieldStack.IsDirty(() => {return Rok.isDirty_Rok;})
      );
  }

  public virtual void RegisterKRST(FieldStack reflect)
  {
    reflect.Register("KRST", "SDSP", typeof(int),
        new FieldStack.GetValue(() => {return KRST.KRST;})
      , new FieldStack.SetValue((object val) => {KRST.KRST = (int)val;})
      , new FieldStack.SetValue((object val) => {KRST.field_KRST = (int)val;})
      , new FieldStack.IsDirty(() => {return KRST.isDirty_KRST;})
      );
  }

  public virtual void RegisterDSP(FieldStack reflect)
  {
    reflect.Register("DSP", "SDSP", typeof(string),
        new FieldStack.GetValue(() => {return DSP.DSP;})
      , new FieldStack.SetValue((object val) => {DSP.DSP = (string)val;})
      , new FieldStack.SetValue((object val) => {DSP.field_DSP = (string)val;})
      , new FieldStack.IsDirty(() => {return DSP.isDirty_DSP;})
      );
  }

  /// <summary>
  /// The column is registered as NaDSP, while the delegates reach the S_Opis members of its holder.
  /// </summary>
  public virtual void RegisterNaDSP(FieldStack reflect)
  {
    reflect.Register("NaDSP", "SDSP", typeof(string),
        new FieldStack.GetValue(() => {return NaDSP.S_Opis;})
      , new FieldStack.SetValue((object val) => {NaDSP.S_Opis = (string)val;})
      , new FieldStack.SetValue((object val) => {NaDSP.field_S_Opis = (string)val;})
      , new FieldStack.IsDirty(() => {return NaDSP.isDirty_S_Opis;})
      );
  }

  //////////////////////////////////////////////////////////////////////////

  private static string databaseName = "AmorSQL";
  /// <summary>
  /// GetName returns this default even while a pushed name is in effect.
  /// </summary>
  private static string origSourceName = "sdsp";
  private static List<string> tempSourceName = new List<string>();

  public virtual string GetName()
  {
    return origSourceName;
  }

  public virtual string GetDatabase()
  {
    return databaseName;
  }

  /// <summary>
  /// The columns appear in the same order and with the same types as the CREATE TABLE text in
  /// CreateTable, so a change to one needs the same change in the other.
  /// </summary>
  public virtual List<SqlColumn> GetStructure()
  {
    List<SqlColumn> result = new List<SqlColumn>();
    result.Add(new SqlColumn("Rok", "int not null", "Rok"));
    result.Add(new SqlColumn("KRST", "int not null", "KRST"));
    result.Add(new SqlColumn("DSP", "varchar(4) not null", "DSP"));
    result.Add(new SqlColumn("NaDSP", "varchar(60) not null", "NaDSP"));

    return result;
  }

  /// <summary>
  /// This returns true when at least one dirty flag is set. Update checks the same flags one by one
  /// to decide which columns go into SET.
  /// </summary>
  public virtual bool IsDirty()
  {
    bool result = false;

    result = result || Rok.isDirty_Rok;
    result = result || KRST.isDirty_KRST;
    result = result || DSP.isDirty_DSP;
    result = result || NaDSP.isDirty_S_Opis;


    return result;
  }

  public virtual void ResetDirty()
  {
    Rok.isDirty_Rok = false;
    KRST.isDirty_KRST = false;
    DSP.isDirty_DSP = false;
    NaDSP.isDirty_S_Opis = false;
  }

  public static void SetSource(string source)
  {
    tempSourceName.Add(source);
  }

  /// <summary>
  /// With nothing pushed, RemoveAt(-1) throws ArgumentOutOfRangeException, so each call must follow
  /// a matching SetSource.
  /// </summary>
  public static void ResetSource()
  {
    tempSourceName.RemoveAt(tempSourceName.Count - 1);
  }

  private string whereFilter;
  private string fields;
  private string order;
  private DataRowView dataRowView;

  public virtual void SetFields(string fields)
  {
    this.fields = fields;
  }
  public virtual void SetOrder(string order)
  {
    this.order = order;
  }
  public virtual void SetWhereFilter(string whereFilter)
  {
    this.whereFilter = whereFilter;
  }
  /// <summary>
  /// A new engine is built on every call from the current table name and from the fields, filter
  /// and order last set on this instance.
  /// </summary>
  public virtual DataEngine GetSource()
  {
    DataEngine result = new DataEngine(
        databaseName
      , fields, SQLSafeSourceName, whereFilter, order
      );
    return result;
  }

  public virtual int KeyCount()
  {
    return 2;
  }

  /// <summary>
  /// Any keyNumber other than 1 or 2, such as 0 or 3, falls back to key 1. With normalOrder false
  /// every column gets DESC, so key 2 gives "Rok DESC, NaDSP DESC".
  /// </summary>
  public virtual string GetKey(int keyNumber, bool normalOrder)
  {
    if(keyNumber == 1)
    {
      if(normalOrder)
      { //Rok, KRST, DSP
        return "Rok, KRST, DSP";
      }
      else
      { //Rok, KRST, DSP
        return "Rok DESC, KRST DESC, DSP DESC";
      }
    }
    else if(keyNumber == 2)
    {
      if(normalOrder)
      { //Rok, NaDSP
        return "Rok, NaDSP";
      }
      else
      { //Rok, NaDSP
        return "Rok DESC, NaDSP DESC";
      }
    }
    else
    {
      if(normalOrder)
      { //Rok, KRST, DSP
        return "Rok, KRST, DSP";
      }
      else
      { //Rok, KRST, DSP
        return "Rok DESC, KRST DESC, DSP DESC";
      }
    }
  }

  public virtual void CreateTable()
  {
    DataEngine dE;
    dE = new DataEngine(
        databaseName
      , "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (Rok int not null, KRST int not null, DSP varchar(4) not null, NaDSP varchar(60) not null)"
      );
    dE.AddKnown("TableName", SourceName);
    dE.Execute();

    bool identify = true;
    // This looks for a field named exactly identity on the runtime type. TableSDSP itself declares
    // only identityRok, identityKRST and identityDSP, so here the lookup yields null and the
    // primary key step runs.
    FieldInfo identity = this.GetType().GetField("identity",
      BindingFlags.NonPublic|BindingFlags.Instance|BindingFlags.Public);
    identify = identity != null;

    if(!identify && databaseName != "INFRA_ROB" && this.KeyCount() > 0)
    {
      // The statement names @TableName but adds no parameter, so it relies on the value added to
      // this same engine before the first Execute.
      dE.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME=@TableName and CONSTRAINT_TYPE='PRIMARY KEY') alter table " + SQLSafeSourceName + " add constraint " + DataEngine.MakeSafeName("PK_" + SourceName) + " primary key clustered (" + GetKey(1, true) + ")");
      dE.Execute();
    }
  }
  #region Identity

  private int? identityRok;
  private int? identityKRST;
  private string identityDSP;
  #endregion

  public virtual bool HasIdentity()
  {
    // Returns true when any of the three key parts is unset, and Write then inserts; a new object,
    // or one after ResetIdentity, has all three null.
    return !identityRok.HasValue || !identityKRST.HasValue || identityDSP == null;
  }

  public virtual void Write()
  {
    if(HasIdentity())
    {
      Insert();
    }
    else
    {
      Update();
    }
  }

  /// <summary>
  /// All four columns are sent whatever their dirty flags. The key is then taken from the field_
  /// members, not from the values just sent.
  /// </summary>
  public virtual void Insert()
  {
    DataEngine dE = new DataEngine(
        databaseName
      , "INSERT INTO " + SQLSafeSourceName + " (Rok, KRST, DSP, NaDSP) VALUES (@Rok, @KRST, @DSP, @NaDSP); SELECT SCOPE_IDENTITY();"
      );
    dE.AddKnown("Rok", Rok.Rok);
    dE.AddKnown("KRST", KRST.KRST);
    dE.AddKnown("DSP", DSP.DSP.StringToDbString());
    dE.AddKnown("NaDSP", NaDSP.S_Opis.StringToDbString());
    dE.InitSource();
    UpdateIdentity();
  }

  public virtual void Update()
  {
    DataEngine dE = new DataEngine(databaseName);

    // Without a full remembered key there is no row to match, so nothing is written.
    if(!identityRok.HasValue || !identityKRST.HasValue || identityDSP == null) return;

    // The SET list is built only from dirty columns, separated by commas; with Rok and NaDSP dirty
    // it becomes "Rok=@Rok, NaDSP=@NaDSP".
    StringBuilder set = new StringBuilder();
    if(Rok.isDirty_Rok)
    {
      object val = Rok.Rok;
      dE.AddKnown("Rok", val);
      if(set.Length > 0) set.Append(", ");
      set.Append("Rok=@Rok");
      // The loaded row view gets the same value that is sent, so it matches the stored row without
      // a reload.
      if(dataRowView != null)
        dataRowView["Rok"] = val;
    }

    if(KRST.isDirty_KRST)
    {
      object val = KRST.KRST;
      dE.AddKnown("KRST", val);
      if(set.Length > 0) set.Append(", ");
      set.Append("KRST=@KRST");
      if(dataRowView != null)
        dataRowView["KRST"] = val;
    }

    if(DSP.isDirty_DSP)
    {
      object val = DSP.DSP.StringToDbString();
      dE.AddKnown("DSP", val);
      if(set.Length > 0) set.Append(", ");
      set.Append("DSP=@DSP");
      if(dataRowView != null)
        dataRowView["DSP"] = val;
    }

    if(NaDSP.isDirty_S_Opis)
    {
      object val = NaDSP.S_Opis.StringToDbString();
      dE.AddKnown("NaDSP", val);
      if(set.Length > 0) set.Append(", ");
      set.Append("NaDSP=@NaDSP");
      if(dataRowView != null)
        dataRowView["NaDSP"] = val;
    }

    // With no dirty column nothing is executed and the remembered key stays as it was.
    if(set.Length > 0)
    {
      dE.AddKnown("KeyRok", identityRok.Value);
      dE.AddKnown("KeyKRST", identityKRST.Value);
      dE.AddKnown("KeyDSP", identityDSP.StringToDbString());
      // WHERE matches the remembered key, not the new values, so a changed key column still finds
      // the old row; UpdateIdentity then moves the key. The dirty flags stay set until ResetDirty
      // is called.
      dE.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + set + " WHERE Rok=@KeyRok AND KRST=@KeyKRST AND DSP=@KeyDSP");
      dE.Execute();
      UpdateIdentity();
    }
  }

  /// <summary>
  /// Reading .Value on an unset key part throws InvalidOperationException, so ReadIdentity, Insert
  /// or a successful Update must have set the key first.
  /// </summary>
  public virtual void Delete()
  {
    DataEngine dE = new DataEngine(databaseName);

    dE.AddKnown("KeyRok", identityRok.Value);
    dE.AddKnown("KeyKRST", identityKRST.Value);
    dE.AddKnown("KeyDSP", identityDSP.StringToDbString());
    dE.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND KRST=@KeyKRST AND DSP=@KeyDSP");
    dE.Execute();
  }
};
}
