/*
 * Maps one row of the AMKatUbezp table in the FKSQL database to an object with one typed property
 * per column, and saves changes back with parameterized SQL. Property setters normalize the value,
 * set a per-column dirty flag and raise a change event. Read* methods and ReadIdentity load values
 * and the row key from a DataRowView. Write then either inserts, or updates only the dirty columns
 * using the stored key. A static stack of source names, shared by every instance, can point all
 * SQL at another table with the same columns until it is popped.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex
{
  /// <summary>
  /// Each instance holds one row's values plus the key it was loaded or last saved under. The
  /// Update and Delete methods find the stored row by that key, not by the current Rok and Kod.
  /// </summary>
  public class TableAMKatUbezp : ISqlTable
  {
    /// <summary>
    /// These format strings are passed to Language.Str, ValLong, DVal and ZeroStr, and are returned
    /// by the Format* properties. Editing one changes how that column is parsed, printed and
    /// normalized.
    /// </summary>
    private const string format_Rok = "N#########";
    private const string format_Kod = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
    private const string format_Poziom = "N#########";
    private const string format_Nazwa = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
    private const string format_Ojciec = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
    private const string format_Opis = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
    private const string format_Oper = "XXXXXXXXXX";
    private const string format_DataCzas = "DD/MM/YYYY";

    /// <summary>
    /// Every DataEngine built by this class targets this database, whatever source name is active.
    /// </summary>
    private static string databaseName = "FKSQL";
    private static string origSourceName = "AMKatUbezp";
    /// <summary>
    /// Static, so a name pushed here redirects every instance of this class, not just one. Pushes
    /// and pops must pair up like a stack.
    /// </summary>
    private static List<string> tempSourceName = new List<string>();

    /// <summary>
    /// The most recently pushed name wins: the last entry is read, so the latest name given to
    /// SetSource stays in effect until ResetSource removes it.
    /// </summary>
    private string SourceName
    {
      get
      {
        if (tempSourceName.Count > 0)
          return tempSourceName[tempSourceName.Count - 1];

        return origSourceName;
      }
    }

    /// <summary>
    /// The active source name after DataEngine.MakeSafeName. It is used wherever the name is
    /// concatenated into SQL text; CreateTable passes the raw SourceName separately as a parameter.
    /// </summary>
    private string SQLSafeSourceName
    {
      get { return DataEngine.MakeSafeName(SourceName); }
    }

    /// <summary>
    /// Together with fields and order, this is handed unchanged to the DataEngine built in
    /// GetSource. Each is null until its Set* method is called.
    /// </summary>
    private string whereFilter;
    private string fields;
    private string order;
    /// <summary>
    /// The view the row was read from. Update writes changed values back into it so a bound view
    /// shows them, and ResetIdentity drops it.
    /// </summary>
    private DataRowView dataRowView;
    /// <summary>
    /// The key of the stored row. It is null until ReadIdentity, Insert or a successful Update sets
    /// it. HasIdentity and Update treat a null Rok or null Kod as "no stored row".
    /// </summary>
    private long? identityRok;
    private string identityKod;

    /// <summary>
    /// Passed to Language.ValLong by Rok_String's setter when text is parsed into Rok.
    /// </summary>
    public string[] range_Rok = new string[] { "-2147483648-2147483647" };
    public virtual string FormatRok
    {
      get { return format_Rok; }
    }

    public long field_Rok;
    public virtual long Rok
    {
      get { return field_Rok; }
      set
      {
        // Assigning the current value again leaves the dirty flag clear and raises no event. So
        // re-reading an unchanged row does not schedule that column for Update.
        if (field_Rok != value)
        {
          field_Rok = value;
          isDirty_Rok = true;

          if (eventUpdate_Rok != null)
            eventUpdate_Rok(this, null);
        }
      }
    }

    public virtual string Rok_String
    {
      get { return Language.Str(Rok, format_Rok); }
      set { Rok = Language.ValLong(value, format_Rok, range_Rok, 0L); }
    }

    public virtual string FormatKod
    {
      get { return format_Kod; }
    }

    /// <summary>
    /// The string fields start as ZeroStr of an empty string, not null. Their first value therefore
    /// already has the column format applied.
    /// </summary>
    public string field_Kod = Language.ZeroStr("", format_Kod);
    public virtual string Kod
    {
      get { return field_Kod; }
      set
      {
        // The comparison is made against the normalized value. Two inputs that ZeroStr maps to the
        // same string count as no change.
        if (field_Kod != Language.ZeroStr(value, format_Kod))
        {
          field_Kod = Language.ZeroStr(value, format_Kod);
          isDirty_Kod = true;

          if (eventUpdate_Kod != null)
            eventUpdate_Kod(this, null);
        }
      }
    }

    public string[] range_Poziom = new string[] { "-2147483648-2147483647" };
    public virtual string FormatPoziom
    {
      get { return format_Poziom; }
    }

    public long field_Poziom;
    public virtual long Poziom
    {
      get { return field_Poziom; }
      set
      {
        if (field_Poziom != value)
        {
          field_Poziom = value;
          isDirty_Poziom = true;

          if (eventUpdate_Poziom != null)
            eventUpdate_Poziom(this, null);
        }
      }
    }

    public virtual string Poziom_String
    {
      get { return Language.Str(Poziom, format_Poziom); }
      set { Poziom = Language.ValLong(value, format_Poziom, range_Poziom, 0L); }
    }

    public virtual string FormatNazwa
    {
      get { return format_Nazwa; }
    }

    public string field_Nazwa = Language.ZeroStr("", format_Nazwa);
    public virtual string Nazwa
    {
      get { return field_Nazwa; }
      set
      {
        if (field_Nazwa != Language.ZeroStr(value, format_Nazwa))
        {
          field_Nazwa = Language.ZeroStr(value, format_Nazwa);
          isDirty_Nazwa = true;

          if (eventUpdate_Nazwa != null)
            eventUpdate_Nazwa(this, null);
        }
      }
    }

    public virtual string FormatOjciec
    {
      get { return format_Ojciec; }
    }

    public string field_Ojciec = Language.ZeroStr("", format_Ojciec);
    public virtual string Ojciec
    {
      get { return field_Ojciec; }
      set
      {
        if (field_Ojciec != Language.ZeroStr(value, format_Ojciec))
        {
          field_Ojciec = Language.ZeroStr(value, format_Ojciec);
          isDirty_Ojciec = true;

          if (eventUpdate_Ojciec != null)
            eventUpdate_Ojciec(this, null);
        }
      }
    }

    public virtual string FormatOpis
    {
      get { return format_Opis; }
    }

    public string field_Opis = Language.ZeroStr("", format_Opis);
    public virtual string Opis
    {
      get { return field_Opis; }
      set
      {
        if (field_Opis != Language.ZeroStr(value, format_Opis))
        {
          field_Opis = Language.ZeroStr(value, format_Opis);
          isDirty_Opis = true;

          if (eventUpdate_Opis != null)
            eventUpdate_Opis(this, null);
        }
      }
    }

    public virtual string FormatOper
    {
      get { return format_Oper; }
    }

    public string field_Oper = Language.ZeroStr("", format_Oper);
    public virtual string Oper
    {
      get { return field_Oper; }
      set
      {
        if (field_Oper != Language.ZeroStr(value, format_Oper))
        {
          field_Oper = Language.ZeroStr(value, format_Oper);
          isDirty_Oper = true;

          if (eventUpdate_Oper != null)
            eventUpdate_Oper(this, null);
        }
      }
    }

    public virtual string FormatDataCzas
    {
      get { return format_DataCzas; }
    }

    /// <summary>
    /// A new object starts with Dates.InitialDate rather than default(DateTime). Insert writes that
    /// value unless DataCzas was set.
    /// </summary>
    public DateTime field_DataCzas = Dates.InitialDate;
    public virtual DateTime DataCzas
    {
      get { return field_DataCzas; }
      set
      {
        if (field_DataCzas != value)
        {
          field_DataCzas = value;
          isDirty_DataCzas = true;

          if (eventUpdate_DataCzas != null)
            eventUpdate_DataCzas(this, null);
        }
      }
    }

    public virtual string DataCzas_String
    {
      get { return Language.Str(DataCzas, format_DataCzas); }
      set { DataCzas = Language.DVal(value, format_DataCzas); }
    }

    /// <summary>
    /// One flag per column. Each is set only by the matching property setter, and is cleared only
    /// by ResetDirty. Insert and Update leave all flags as they were.
    /// </summary>
    public bool isDirty_Rok;
    public bool isDirty_Kod;
    public bool isDirty_Poziom;
    public bool isDirty_Nazwa;
    public bool isDirty_Ojciec;
    public bool isDirty_Opis;
    public bool isDirty_Oper;
    public bool isDirty_DataCzas;

    /// <summary>
    /// Clears the stored key and view. After this, HasIdentity returns true and the next Write
    /// performs an Insert.
    /// </summary>
    public virtual void ResetIdentity()
    {
      this.dataRowView = null;
      this.identityRok = null;
      this.identityKod = null;
    }

    /// <summary>
    /// Captures only the key columns. The other values come in through the Read* methods, so a
    /// caller loading a row needs both this and the per-column reads.
    /// </summary>
    public virtual void ReadIdentity(DataRowView dataRowView)
    {
      this.dataRowView = dataRowView;
      this.identityRok = Storage.DbIntegerToLong(dataRowView["Rok"]);
      this.identityKod = Storage.DbStringToString(dataRowView["Kod"]);
    }

    /// <summary>
    /// Copies the current Rok and Kod into the stored key. After an Update that changed a key
    /// column, later updates and deletes then find the row under its new key.
    /// </summary>
    private void UpdateIdentity()
    {
      identityRok = field_Rok;
      identityKod = field_Kod;
    }

    public event EventHandler eventUpdate_Rok;
    /// <summary>
    /// Goes through the Rok property, so loading a value different from the current one sets
    /// isDirty_Rok and raises eventUpdate_Rok.
    /// </summary>
    public virtual void ReadRok(DataRowView dataRowView)
    {
      Rok = Storage.DbIntegerToLong(dataRowView["Rok"]);
    }

    public event EventHandler eventUpdate_Kod;
    public virtual void ReadKod(DataRowView dataRowView)
    {
      Kod = Storage.DbStringToString(dataRowView["Kod"]);
    }

    public event EventHandler eventUpdate_Poziom;
    public virtual void ReadPoziom(DataRowView dataRowView)
    {
      Poziom = Storage.DbIntegerToLong(dataRowView["Poziom"]);
    }

    public event EventHandler eventUpdate_Nazwa;
    public virtual void ReadNazwa(DataRowView dataRowView)
    {
      Nazwa = Storage.DbStringToString(dataRowView["Nazwa"]);
    }

    public event EventHandler eventUpdate_Ojciec;
    public virtual void ReadOjciec(DataRowView dataRowView)
    {
      Ojciec = Storage.DbStringToString(dataRowView["Ojciec"]);
    }

    public event EventHandler eventUpdate_Opis;
    public virtual void ReadOpis(DataRowView dataRowView)
    {
      Opis = Storage.DbStringToString(dataRowView["Opis"]);
    }

    public event EventHandler eventUpdate_Oper;
    public virtual void ReadOper(DataRowView dataRowView)
    {
      Oper = Storage.DbStringToString(dataRowView["Oper"]);
    }

    public event EventHandler eventUpdate_DataCzas;
    public virtual void ReadDataCzas(DataRowView dataRowView)
    {
      DataCzas = Storage.DbDateToDate(dataRowView["DataCzas"]);
    }

    /// <summary>
    /// A decimal-to-long cast drops the fraction toward zero: 2023.9m becomes 2023 and -1.5m
    /// becomes -1. A value outside the long range throws OverflowException.
    /// </summary>
    public virtual object PrepareRok(decimal val)
    {
      return (long)val;
    }

    /// <summary>
    /// The object overloads return null for null input. Other input is converted to decimal first,
    /// then passed through the decimal overload.
    /// </summary>
    public virtual object PrepareRok(object val)
    {
      if (val == null)
        return null;
      return PrepareRok(Storage.NumberToDecimal(val));
    }

    public virtual object PrepareKod(string val)
    {
      return Storage.StringToDbString(val);
    }

    /// <summary>
    /// The direct cast throws InvalidCastException for any non-string value, such as a boxed
    /// number.
    /// </summary>
    public virtual object PrepareKod(object val)
    {
      if (val == null)
        return null;
      return PrepareKod((string)val);
    }

    public virtual object PreparePoziom(decimal val)
    {
      return (long)val;
    }

    public virtual object PreparePoziom(object val)
    {
      if (val == null)
        return null;
      return PreparePoziom(Storage.NumberToDecimal(val));
    }

    public virtual object PrepareNazwa(string val)
    {
      return Storage.StringToDbString(val);
    }

    public virtual object PrepareNazwa(object val)
    {
      if (val == null)
        return null;
      return PrepareNazwa((string)val);
    }

    public virtual object PrepareOjciec(string val)
    {
      return Storage.StringToDbString(val);
    }

    public virtual object PrepareOjciec(object val)
    {
      if (val == null)
        return null;
      return PrepareOjciec((string)val);
    }

    public virtual object PrepareOpis(string val)
    {
      return Storage.StringToDbString(val);
    }

    public virtual object PrepareOpis(object val)
    {
      if (val == null)
        return null;
      return PrepareOpis((string)val);
    }

    public virtual object PrepareOper(string val)
    {
      return Storage.StringToDbString(val);
    }

    public virtual object PrepareOper(object val)
    {
      if (val == null)
        return null;
      return PrepareOper((string)val);
    }

    public virtual object PrepareDataCzas(DateTime val)
    {
      return Storage.DateToDbDate(val);
    }

    public virtual object PrepareDataCzas(object val)
    {
      if (val == null)
        return null;
      // Unboxing needs a boxed DateTime. Any other type throws InvalidCastException.
      return PrepareDataCzas((DateTime)val);
    }

    /// <summary>
    /// Each Register* call passes four delegates: a getter, a setter through the property (marks
    /// dirty, raises the event), a setter straight into the backing field (no flag, no event), and
    /// a dirty-flag reader.
    /// </summary>
    public virtual void RegisterRok(FieldStack reflect)
    {
      reflect.Register("Rok", "AMKatUbezp", typeof(long), delegate { return this.Rok; }, delegate(object val) { this.Rok = (long)val; }, delegate(object val) { this.field_Rok = (long)val; }, delegate { return this.isDirty_Rok; });
    }

    public virtual void RegisterKod(FieldStack reflect)
    {
      reflect.Register("Kod", "AMKatUbezp", typeof(string), delegate { return this.Kod; }, delegate(object val) { this.Kod = (string)val; }, delegate(object val) { this.field_Kod = (string)val; }, delegate { return this.isDirty_Kod; });
    }

    public virtual void RegisterPoziom(FieldStack reflect)
    {
      reflect.Register("Poziom", "AMKatUbezp", typeof(long), delegate { return this.Poziom; }, delegate(object val) { this.Poziom = (long)val; }, delegate(object val) { this.field_Poziom = (long)val; }, delegate { return this.isDirty_Poziom; });
    }

    public virtual void RegisterNazwa(FieldStack reflect)
    {
      reflect.Register("Nazwa", "AMKatUbezp", typeof(string), delegate { return this.Nazwa; }, delegate(object val) { this.Nazwa = (string)val; }, delegate(object val) { this.field_Nazwa = (string)val; }, delegate { return this.isDirty_Nazwa; });
    }

    public virtual void RegisterOjciec(FieldStack reflect)
    {
      reflect.Register("Ojciec", "AMKatUbezp", typeof(string), delegate { return this.Ojciec; }, delegate(object val) { this.Ojciec = (string)val; }, delegate(object val) { this.field_Ojciec = (string)val; }, delegate { return this.isDirty_Ojciec; });
    }

    public virtual void RegisterOpis(FieldStack reflect)
    {
      reflect.Register("Opis", "AMKatUbezp", typeof(string), delegate { return this.Opis; }, delegate(object val) { this.Opis = (string)val; }, delegate(object val) { this.field_Opis = (string)val; }, delegate { return this.isDirty_Opis; });
    }

    public virtual void RegisterOper(FieldStack reflect)
    {
      reflect.Register("Oper", "AMKatUbezp", typeof(string), delegate { return this.Oper; }, delegate(object val) { this.Oper = (string)val; }, delegate(object val) { this.field_Oper = (string)val; }, delegate { return this.isDirty_Oper; });
    }

    public virtual void RegisterDataCzas(FieldStack reflect)
    {
      reflect.Register("DataCzas", "AMKatUbezp", typeof(DateTime), delegate { return this.DataCzas; }, delegate(object val) { this.DataCzas = (DateTime)val; }, delegate(object val) { this.field_DataCzas = (DateTime)val; }, delegate { return this.isDirty_DataCzas; });
    }

    /// <summary>
    /// Always the original table name. A name pushed with SetSource affects the SQL, not this
    /// value.
    /// </summary>
    public virtual string GetName()
    {
      return origSourceName;
    }

    public virtual string GetDatabase()
    {
      return databaseName;
    }

    /// <summary>
    /// Mirrors the column list in CreateTable. A column added or resized in one place needs the
    /// same change in the other.
    /// </summary>
    public virtual List<SqlColumn> GetStructure()
    {
      List<SqlColumn> colList = new List<SqlColumn>();
      colList.Add(new SqlColumn("Rok", "bigint not null", "Rok"));
      colList.Add(new SqlColumn("Kod", "varchar(128) not null", "Kod"));
      colList.Add(new SqlColumn("Poziom", "bigint not null", "Poziom"));
      colList.Add(new SqlColumn("Nazwa", "varchar(512) not null", "Nazwa"));
      colList.Add(new SqlColumn("Ojciec", "varchar(128) not null", "Ojciec"));
      colList.Add(new SqlColumn("Opis", "varchar(2048) not null", "Opis"));
      colList.Add(new SqlColumn("Oper", "varchar(10) not null", "Oper"));
      colList.Add(new SqlColumn("DataCzas", "datetime not null", "DataCzas"));
      return colList;
    }

    /// <summary>
    /// True if at least one column flag is set. With no setter changes since the last ResetDirty,
    /// it is false.
    /// </summary>
    public virtual bool IsDirty()
    {
      bool any = false;
      any |= isDirty_Rok;
      any |= isDirty_Kod;
      any |= isDirty_Poziom;
      any |= isDirty_Nazwa;
      any |= isDirty_Ojciec;
      any |= isDirty_Opis;
      any |= isDirty_Oper;
      any |= isDirty_DataCzas;
      return any;
    }

    public virtual void ResetDirty()
    {
      isDirty_Rok = false;
      isDirty_Kod = false;
      isDirty_Poziom = false;
      isDirty_Nazwa = false;
      isDirty_Ojciec = false;
      isDirty_Opis = false;
      isDirty_Oper = false;
      isDirty_DataCzas = false;
    }

    /// <summary>
    /// Pushes a name that becomes active at once for all instances, through SourceName.
    /// </summary>
    public static void SetSource(string source)
    {
      tempSourceName.Add(source);
    }

    /// <summary>
    /// Pops the latest name, so the previous one, or the original table, comes back into effect.
    /// Calling it with nothing pushed makes RemoveAt throw ArgumentOutOfRangeException.
    /// </summary>
    public static void ResetSource()
    {
      tempSourceName.RemoveAt(tempSourceName.Count - 1);
    }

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
    /// Builds a new engine from the current fields, filter, order and active source name. Set*
    /// calls made afterwards do not affect an engine already returned.
    /// </summary>
    public virtual DataEngine GetSource()
    {
      DataEngine dataEngine = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
      return dataEngine;
    }

    /// <summary>
    /// Only one key is defined.
    /// </summary>
    public virtual int KeyCount()
    {
      return 1;
    }

    /// <summary>
    /// Every keyNumber gives the same Rok-then-Kod ordering. normalOrder=false turns both columns
    /// descending.
    /// </summary>
    public virtual string GetKey(int keyNumber, bool normalOrder)
    {
      if (keyNumber == 1)
      {
        if (normalOrder)
          return "Rok, Kod";
        else
          return "Rok DESC, Kod DESC";
      }
      else
      {
        if (normalOrder)
          return "Rok, Kod";
        else
          return "Rok DESC, Kod DESC";
      }
    }

    /// <summary>
    /// The existence check compares TABLE_NAME with the raw source name, while CREATE TABLE uses
    /// the safe name. When the check finds the table, the statement does nothing.
    /// </summary>
    public virtual void CreateTable()
    {
      string sqlDemand = "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (Rok bigint not null, Kod varchar(128) not null, Poziom bigint not null, Nazwa varchar(512) not null, Ojciec varchar(128) not null, Opis varchar(2048) not null, Oper varchar(10) not null, DataCzas datetime not null)";
      DataEngine dataEngine = new DataEngine(databaseName, sqlDemand);
      dataEngine.AddKnown("TableName", SourceName);
      dataEngine.Execute();
    }

    /// <summary>
    /// True when no stored key has been captured, meaning Rok or Kod is still null. Write uses this
    /// to choose Insert.
    /// </summary>
    public virtual bool HasIdentity()
    {
      return !identityRok.HasValue || identityKod == null;
    }

    /// <summary>
    /// The choice depends only on the stored key, not on IsDirty. An object with nothing changed
    /// still runs Insert when it has no key.
    /// </summary>
    public virtual void Write()
    {
      if (HasIdentity())
        Insert();
      else
        Update();
    }

    /// <summary>
    /// Sends every column, dirty or not, and string values go through StringToDbString. Afterwards
    /// the current Rok and Kod become the stored key.
    /// </summary>
    public virtual void Insert()
    {
      DataEngine dataEngine = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Rok, Kod, Poziom, Nazwa, Ojciec, Opis, Oper, DataCzas) VALUES (@Rok, @Kod, @Poziom, @Nazwa, @Ojciec, @Opis, @Oper, @DataCzas); SELECT SCOPE_IDENTITY();");

      dataEngine.AddKnown("Rok", Rok);
      dataEngine.AddKnown("Kod", Storage.StringToDbString(Kod));
      dataEngine.AddKnown("Poziom", Poziom);
      dataEngine.AddKnown("Nazwa", Storage.StringToDbString(Nazwa));
      dataEngine.AddKnown("Ojciec", Storage.StringToDbString(Ojciec));
      dataEngine.AddKnown("Opis", Storage.StringToDbString(Opis));
      dataEngine.AddKnown("Oper", Storage.StringToDbString(Oper));
      dataEngine.AddKnown("DataCzas", Storage.DateToDbDate(DataCzas));
      // The statement runs through InitSource here, while Update, Delete and CreateTable use
      // Execute.
      dataEngine.InitSource();

      UpdateIdentity();
    }

    public virtual void Update()
    {
      DataEngine dataEngine = new DataEngine(databaseName);
      // Without a stored key there is no row to target, so the call returns quietly and sends
      // nothing.
      if (!identityRok.HasValue || identityKod == null) return;

      StringBuilder builder = new StringBuilder();
      if (isDirty_Rok)
      {
        object val = Rok;
        dataEngine.AddKnown("Rok", val);
        if (builder.Length > 0) builder.Append(", ");
        builder.Append("Rok=@Rok");
        // The value written into the view is the one bound as the parameter, so the view holds the
        // same converted value as the database.
        if (dataRowView != null) 
          dataRowView["Rok"] = val;
      }
      if (isDirty_Kod)
      {
        object val = Storage.StringToDbString(Kod);
        dataEngine.AddKnown("Kod", val);
        if (builder.Length > 0) builder.Append(", ");
        builder.Append("Kod=@Kod");
        if (dataRowView != null) 
          dataRowView["Kod"] = val;
      }
      if (isDirty_Poziom)
      {
        object val = Poziom;
        dataEngine.AddKnown("Poziom", val);
        if (builder.Length > 0) builder.Append(", ");
        builder.Append("Poziom=@Poziom");
        if (dataRowView != null) 
          dataRowView["Poziom"] = val;
      }
      if (isDirty_Nazwa)
      {
        object val = Storage.StringToDbString(Nazwa);
        dataEngine.AddKnown("Nazwa", val);
        if (builder.Length > 0) builder.Append(", ");
        builder.Append("Nazwa=@Nazwa");
        if (dataRowView != null) 
          dataRowView["Nazwa"] = val;
      }
      if (isDirty_Ojciec)
      {
        object val = Storage.StringToDbString(Ojciec);
        dataEngine.AddKnown("Ojciec", val);
        if (builder.Length > 0) builder.Append(", ");
        builder.Append("Ojciec=@Ojciec");
        if (dataRowView != null) 
          dataRowView["Ojciec"] = val;
      }
      if (isDirty_Opis)
      {
        object val = Storage.StringToDbString(Opis);
        dataEngine.AddKnown("Opis", val);
        if (builder.Length > 0) builder.Append(", ");
        builder.Append("Opis=@Opis");
        if (dataRowView != null) 
          dataRowView["Opis"] = val;
      }
      if (isDirty_Oper)
      {
        object val = Storage.StringToDbString(Oper);
        dataEngine.AddKnown("Oper", val);
        if (builder.Length > 0) builder.Append(", ");
        builder.Append("Oper=@Oper");
        if (dataRowView != null) 
          dataRowView["Oper"] = val;
      }
      if (isDirty_DataCzas)
      {
        object val = Storage.DateToDbDate(DataCzas);
        dataEngine.AddKnown("DataCzas", val);
        if (builder.Length > 0) builder.Append(", ");
        builder.Append("DataCzas=@DataCzas");
        if (dataRowView != null) 
          dataRowView["DataCzas"] = val;
      }
      // With no dirty column, no SQL is sent and the stored key stays as it was.
      if (builder.Length > 0)
      {
        // The WHERE clause uses the key captured at read, insert or last update, not the current Rok and
        // Kod. This lets a change to either key column move the row: the old key finds it and the
        // SET writes the new values.
        dataEngine.AddKnown("KeyRok", identityRok.Value);
        dataEngine.AddKnown("KeyKod", Storage.StringToDbString(identityKod));
        dataEngine.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + builder + " WHERE Rok=@KeyRok AND Kod=@KeyKod");
        dataEngine.Execute();
        // The stored key is refreshed only after the statement has run. If Execute throws, the old
        // key is kept.
        UpdateIdentity();
      }
    }

    /// <summary>
    /// Removes the row found by the stored key, not by the current Rok and Kod. The stored key,
    /// view and dirty flags stay as they were.
    /// </summary>
    public virtual void Delete()
    {
      DataEngine dataEngine = new DataEngine(databaseName);
      dataEngine.AddKnown("KeyRok", identityRok.Value);
      dataEngine.AddKnown("KeyKod", Storage.StringToDbString(identityKod));
      dataEngine.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND Kod=@KeyKod");
      dataEngine.Execute();
    }
  }
}
