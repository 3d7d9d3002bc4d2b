/*
 * Reads and writes rows of the sdotac table, keyed by Rok and SyDotac, through four column holders
 * and DataEngine statements. A row is loaded with ReadIdentity and the Read methods. Write then
 * inserts when either remembered key part is missing, and otherwise sends an UPDATE limited to
 * dirty columns. The remembered key is what UPDATE and DELETE match on, and it follows a changed
 * key column after the UPDATE runs. A static stack of table names, shared by all instances, lets
 * SetSource and ResetSource point every instance at another table until the name is popped.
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
public class TableSDotac : ISqlTable
{
  public TableSDotac()
  {
  }

  private string SourceName
  {
    get{
      // The most recently pushed source name is used, so a nested SetSource call changes the
      // target table until ResetSource pops it.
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

  private DataRok data_Rok = new DataRok();
  public virtual DataRok Rok
  {
    get{
      return data_Rok;
    }
  }

  private DataSySlownik data_SyDotac = new DataSySlownik();
  public virtual DataSySlownik SyDotac
  {
    get{
      return data_SyDotac;
    }
  }

  /// <summary>
  /// The NaDotac column lives in a Datanazwa_1 holder and the Opis column in a DataS_Opis holder,
  /// so their values and flags use the holders' own member names.
  /// </summary>
  private Datanazwa_1 data_NaDotac = new Datanazwa_1();
  public virtual Datanazwa_1 NaDotac
  {
    get{
      return data_NaDotac;
    }
  }

  private DataS_Opis data_Opis = new DataS_Opis();
  public virtual DataS_Opis Opis
  {
    get{
      return data_Opis;
    }
  }

  /// <summary>
  /// Clearing both key parts makes HasIdentity true, so the next Write inserts; the row view is
  /// dropped as well.
  /// </summary>
  public virtual void ResetIdentity()
  {
    dataRowView = null;
    identityRok = null;
    identitySyDotac = null;
  }

  /// <summary>
  /// Remembers the row view for Update to write back into, and reads the two key columns that
  /// UPDATE and DELETE will match on.
  /// </summary>
  public virtual void ReadIdentity(DataRowView dataRowView)
  {
    this.dataRowView = dataRowView;
    identityRok = dataRowView["Rok"].DbIntegerToInt();
    identitySyDotac = dataRowView["SyDotac"].DbStringToString();
  }

  /// <summary>
  /// This runs after Insert, so field_Rok and field_SySlownik must hold the inserted values for
  /// later updates to find the row.
  /// </summary>
  private void UpdateIdentity()
  {
    identityRok = Rok.field_Rok;
    identitySyDotac = SyDotac.field_SySlownik;
  }

  public virtual void ReadRok(DataRowView dataRowView)
  {
    Rok.Rok = dataRowView["Rok"].DbIntegerToInt();
  }

  public virtual void ReadSyDotac(DataRowView dataRowView)
  {
    SyDotac.SySlownik = dataRowView["SyDotac"].DbStringToString();
  }

  public virtual void ReadNaDotac(DataRowView dataRowView)
  {
    NaDotac.nazwa_1 = dataRowView["NaDotac"].DbStringToString();
  }

  public virtual void ReadOpis(DataRowView dataRowView)
  {
    Opis.S_Opis = dataRowView["Opis"].DbStringToString();
  }

  /// <summary>
  /// A fractional value is truncated toward zero, for example 2023.7 gives 2023; a value beyond the
  /// int range throws OverflowException.
  /// </summary>
  public virtual object PrepareRok(decimal val)
  {
    return (int)val;
  }

  /// <summary>
  /// Null stays null; anything else is turned into a decimal and handled by the decimal overload.
  /// </summary>
  public virtual object PrepareRok(object val)
  {
    if(val == null) return null;
    return PrepareRok(val.NumberToDecimal());
  }

  public virtual object PrepareSyDotac(string val)
  {
    return val.StringToDbString();
  }

  /// <summary>
  /// The null check runs before the string cast, and any other non-string value throws
  /// InvalidCastException.
  /// </summary>
  public virtual object PrepareSyDotac(object val)
  {
    if(val == null) return null;
    return PrepareSyDotac((string)val);
  }

  public virtual object PrepareNaDotac(string val)
  {
    return val.StringToDbString();
  }

  public virtual object PrepareNaDotac(object val)
  {
    if(val == null) return null;
    return PrepareNaDotac((string)val);
  }

  public virtual object PrepareOpis(string val)
  {
    return val.StringToDbString();
  }

  public virtual object PrepareOpis(object val)
  {
    if(val == null) return null;
    return PrepareOpis((string)val);
  }

  /// <summary>
  /// The third delegate writes field_Rok, not the property. Every setter unboxes to int, so only a
  /// boxed int is accepted.
  /// </summary>
  public virtual void RegisterRok(FieldStack reflect)
  {
    reflect.Register("Rok", "SDotac", typeof(int),
        new FieldStack.GetValue(() => {return Rok.Rok;})
      , new FieldStack.SetValue((object val) => {Rok.Rok = (int)val;})
      , new FieldStack.SetValue((object val) => {Rok.field_Rok = (int)val;})
      , new FieldStack.IsDirty(() => {return Rok.isDirty_Rok;})
      );
  }

  public virtual void RegisterSyDotac(FieldStack reflect)
  {
    reflect.Register("SyDotac", "SDotac", typeof(string),
        new FieldStack.GetValue(() => {return SyDotac.SySlownik;})
      , new FieldStack.SetValue((object val) => {SyDotac.SySlownik = (string)val;})
      , new FieldStack.SetValue((object val) => {SyDotac.field_SySlownik = (string)val;})
      , new FieldStack.IsDirty(() => {return SyDotac.isDirty_SySlownik;})
      );
  }

  /// <summary>
  /// This column is registered as NaDotac, while the delegates reach the nazwa_1 members of its
  /// holder.
  /// </summary>
  public virtual void RegisterNaDotac(FieldStack reflect)
  {
    reflect.Register("NaDotac", "SDotac", typeof(string),
        new FieldStack.GetValue(() => {return NaDotac.nazwa_1;})
      , new FieldStack.SetValue((object val) => {NaDotac.nazwa_1 = (string)val;})
      , new FieldStack.SetValue((object val) => {NaDotac.field_nazwa_1 = (string)val;})
      , new FieldStack.IsDirty(() => {return NaDotac.isDirty_nazwa_1;})
      );
  }

  public virtual void RegisterOpis(FieldStack reflect)
  {
    reflect.Register("Opis", "SDotac", typeof(string),
        new FieldStack.GetValue(() => {return Opis.S_Opis;})
      , new FieldStack.SetValue((object val) => {Opis.S_Opis = (string)val;})
      , new FieldStack.SetValue((object val) => {Opis.field_S_Opis = (string)val;})
      , new FieldStack.IsDirty(() => {return Opis.isDirty_S_Opis;})
      );
  }

  //////////////////////////////////////////////////////////////////////////

  private static string databaseName = "AmorSQL";
  private static string origSourceName = "sdotac";
  /// <summary>
  /// The stack is shared by every TableSDotac instance; the newest entry, if any, replaces
  /// origSourceName in SourceName.
  /// </summary>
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
  /// This must agree with the column list in CreateTable: varchar(6) for SyDotac, varchar(30) for
  /// NaDotac and varchar(60) for Opis.
  /// </summary>
  public virtual List<SqlColumn> GetStructure()
  {
    List<SqlColumn> result = new List<SqlColumn>();
    result.Add(new SqlColumn("Rok", "int not null", "Rok"));
    result.Add(new SqlColumn("SyDotac", "varchar(6) not null", "SyDotac"));
    result.Add(new SqlColumn("NaDotac", "varchar(30) not null", "NaDotac"));
    result.Add(new SqlColumn("Opis", "varchar(60) not null", "Opis"));

    return result;
  }

  public virtual bool IsDirty()
  {
    bool result = false;

    result = result || Rok.isDirty_Rok;
    result = result || SyDotac.isDirty_SySlownik;
    result = result || NaDotac.isDirty_nazwa_1;
    result = result || Opis.isDirty_S_Opis;


    return result;
  }

  public virtual void ResetDirty()
  {
    Rok.isDirty_Rok = false;
    SyDotac.isDirty_SySlownik = false;
    NaDotac.isDirty_nazwa_1 = false;
    Opis.isDirty_S_Opis = false;
  }

  /// <summary>
  /// The pushed name stays in effect for all instances until ResetSource removes it.
  /// </summary>
  public static void SetSource(string source)
  {
    tempSourceName.Add(source);
  }

  /// <summary>
  /// With an empty stack, RemoveAt(-1) throws ArgumentOutOfRangeException, so each call must follow
  /// a SetSource.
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
  /// Key numbers other than 1 and 2 fall back to key 1. A reverse request puts DESC on each column,
  /// so key 1 gives "Rok DESC, SyDotac DESC".
  /// </summary>
  public virtual string GetKey(int keyNumber, bool normalOrder)
  {
    if(keyNumber == 1)
    {
      if(normalOrder)
      { //Rok, SyDotac
        return "Rok, SyDotac";
      }
      else
      { //Rok, SyDotac
        return "Rok DESC, SyDotac DESC";
      }
    }
    else if(keyNumber == 2)
    {
      if(normalOrder)
      { //Rok, NaDotac
        return "Rok, NaDotac";
      }
      else
      { //Rok, NaDotac
        return "Rok DESC, NaDotac DESC";
      }
    }
    else
    {
      if(normalOrder)
      { //Rok, SyDotac
        return "Rok, SyDotac";
      }
      else
      { //Rok, SyDotac
        return "Rok DESC, SyDotac DESC";
      }
    }
  }

  /// <summary>
  /// The table is created only if no table of that name exists, and a clustered primary key on key
  /// 1 is added only if the table has no primary key yet.
  /// </summary>
  public virtual void CreateTable()
  {
    DataEngine dE;
    dE = new DataEngine(
        databaseName
      , "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (Rok int not null, SyDotac varchar(6) not null, NaDotac varchar(30) not null, Opis varchar(60) not null)"
      );
    dE.AddKnown("TableName", SourceName);
    dE.Execute();

    bool identify = true;
    // No field is named exactly identity in this class, so for TableSDotac itself identify ends up
    // false and the primary key step is attempted.
    FieldInfo identity = this.GetType().GetField("identity",
      BindingFlags.NonPublic|BindingFlags.Instance|BindingFlags.Public);
    identify = identity != null;

    if(!identify && databaseName != "INFRA_ROB" && this.KeyCount() > 0)
    {
      // @TableName is not added again here; the value added before the first Execute on this
      // engine is the one the statement relies on.
      dE.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME=@TableName and CONSTRAINT_TYPE='PRIMARY KEY') alter table " + SQLSafeSourceName + " add constraint " + DataEngine.MakeSafeName("PK_" + SourceName) + " primary key clustered (" + GetKey(1, true) + ")");
      dE.Execute();
    }
  }
  #region Identity

  private int? identityRok;
  private string identitySyDotac;
  #endregion

  public virtual bool HasIdentity()
  {
    // Returns true when either key part is unset, which makes Write call Insert.
    return !identityRok.HasValue || identitySyDotac == null;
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
  /// All four columns are written regardless of their dirty flags.
  /// </summary>
  public virtual void Insert()
  {
    DataEngine dE = new DataEngine(
        databaseName
      , "INSERT INTO " + SQLSafeSourceName + " (Rok, SyDotac, NaDotac, Opis) VALUES (@Rok, @SyDotac, @NaDotac, @Opis); SELECT SCOPE_IDENTITY();"
      );
    dE.AddKnown("Rok", Rok.Rok);
    dE.AddKnown("SyDotac", SyDotac.SySlownik.StringToDbString());
    dE.AddKnown("NaDotac", NaDotac.nazwa_1.StringToDbString());
    dE.AddKnown("Opis", Opis.S_Opis.StringToDbString());
    dE.InitSource();
    UpdateIdentity();
  }

  public virtual void Update()
  {
    DataEngine dE = new DataEngine(databaseName);

    // Without both key parts no row can be matched, so the method returns without writing.
    if(!identityRok.HasValue || identitySyDotac == null) return;

    // Only dirty columns join the comma-separated SET list; if only Opis is dirty it is just
    // "Opis=@Opis".
    StringBuilder set = new StringBuilder();
    if(Rok.isDirty_Rok)
    {
      object val = Rok.Rok;
      dE.AddKnown("Rok", val);
      if(set.Length > 0) set.Append(", ");
      set.Append("Rok=@Rok");
      if(dataRowView != null)
        dataRowView["Rok"] = val;
    }

    if(SyDotac.isDirty_SySlownik)
    {
      object val = SyDotac.SySlownik.StringToDbString();
      dE.AddKnown("SyDotac", val);
      if(set.Length > 0) set.Append(", ");
      set.Append("SyDotac=@SyDotac");
      if(dataRowView != null)
        dataRowView["SyDotac"] = val;
    }

    if(NaDotac.isDirty_nazwa_1)
    {
      object val = NaDotac.nazwa_1.StringToDbString();
      dE.AddKnown("NaDotac", val);
      if(set.Length > 0) set.Append(", ");
      set.Append("NaDotac=@NaDotac");
      if(dataRowView != null)
        dataRowView["NaDotac"] = val;
    }

    if(Opis.isDirty_S_Opis)
    {
      object val = Opis.S_Opis.StringToDbString();
      dE.AddKnown("Opis", val);
      if(set.Length > 0) set.Append(", ");
      set.Append("Opis=@Opis");
      if(dataRowView != null)
        dataRowView["Opis"] = val;
    }

    // Nothing runs when no column is dirty.
    if(set.Length > 0)
    {
      dE.AddKnown("KeyRok", identityRok.Value);
      dE.AddKnown("KeySyDotac", identitySyDotac.StringToDbString());
      // The old key is matched, so a row whose Rok or SyDotac is being changed is still found.
      dE.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + set + " WHERE Rok=@KeyRok AND SyDotac=@KeySyDotac");
      dE.Execute();
      // Only a dirty key column moves the remembered key, and it takes the property value;
      // changing SyDotac from A1 to B2 makes later writes match on B2. The dirty flags stay set
      // until ResetDirty.
      if(Rok.isDirty_Rok) identityRok = Rok.Rok;
      if(SyDotac.isDirty_SySlownik) identitySyDotac = SyDotac.SySlownik;
    }
  }

  /// <summary>
  /// Both key parts must be set first; .Value on an empty identityRok throws
  /// InvalidOperationException.
  /// </summary>
  public virtual void Delete()
  {
    DataEngine dE = new DataEngine(databaseName);

    dE.AddKnown("KeyRok", identityRok.Value);
    dE.AddKnown("KeySyDotac", identitySyDotac.StringToDbString());
    dE.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND SyDotac=@KeySyDotac");
    dE.Execute();
  }
};
}
