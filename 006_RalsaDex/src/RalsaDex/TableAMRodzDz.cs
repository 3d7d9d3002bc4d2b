/*
 * Maps one row of the AMRodzDz table in the FKSQL database to an object with six typed fields, and
 * reads, inserts, updates, deletes and creates that table through DataEngine. Each field has a
 * backing value, a dirty flag and a change event, and its property setter sets the flag and raises
 * the event only when the format-normalized value changes. A row bound through ReadIdentity, or
 * written by Insert, keeps its key pair Rok and SyRoDz as an identity, and Write chooses Insert
 * when that identity is missing and Update otherwise. Update sends only dirty columns and finds
 * the row by the stored identity, so the key columns themselves may change. A static stack filled
 * by SetSource and emptied by ResetSource redirects the SQL of every instance to another table
 * name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex
{
    /// <summary>
    /// Implements ISqlTable. An instance is not tied to any row until ReadIdentity or Insert sets
    /// its identity pair. It may also hold one DataRowView, into which Update mirrors the values it
    /// writes.
    /// </summary>
    public class TableAMRodzDz : ISqlTable
    {
        /// <summary>
        /// Database name passed to every DataEngine this class builds; unlike the table name it has
        /// no override.
        /// </summary>
        private static string databaseName = "FKSQL";
        /// <summary>
        /// Default table name. GetName and all Register methods report this name even while
        /// SetSource has pushed an override that the SQL statements use.
        /// </summary>
        private static string origSourceName = "AMRodzDz";
        /// <summary>
        /// Works as a stack of table-name overrides; SetSource pushes and ResetSource pops the last
        /// one, and SourceName reads the last entry, so while overrides are nested the
        /// innermost one is in effect. The list is static, so an override affects every
        /// instance.
        /// </summary>
        private static List<string> tempSourceName = new List<string>();
        private string SourceName
        {
            get
            {
                if (tempSourceName.Count > 0)
                    return tempSourceName[tempSourceName.Count - 1];
                else
                    return origSourceName;
            }
        }
        /// <summary>
        /// The table name after DataEngine.MakeSafeName; this form is concatenated into every SQL
        /// statement text, while CreateTable passes the unprocessed SourceName as a parameter value
        /// for its existence check.
        /// </summary>
        private string SQLSafeSourceName
        {
            get
            {
                return DataEngine.MakeSafeName(SourceName);
            }
        }
        private const string format_Rok = "N##########";
        /// <summary>
        /// Allowed range handed to Language.ValLong when Rok_String is parsed; its bounds are those
        /// of a 32-bit int, matching the int column and the (int) casts used when Rok is written.
        /// </summary>
        public string[] range_Rok = new string[] { "-2147483648-2147483647" };
        public virtual string FormatRok
        {
            get
            {
                return TableAMRodzDz.format_Rok;
            }
        }
        /// <summary>
        /// Held as a long although the column is int; Insert and Update cast it to int before
        /// sending.
        /// </summary>
        public long field_Rok;
        public bool isDirty_Rok;
        /// <summary>
        /// Marks dirty and raises eventUpdate_Rok only on a real change, so assigning the same
        /// value a second time does nothing.
        /// </summary>
        public virtual long Rok
        {
            get
            {
                return this.field_Rok;
            }
            set
            {
                if (this.field_Rok != value)
                {
                    this.field_Rok = value;
                    this.isDirty_Rok = true;
                    if (this.eventUpdate_Rok != null)
                        this.eventUpdate_Rok(this, null);
                }
            }
        }
        /// <summary>
        /// Text form of Rok. The setter parses through ValLong with the format, range_Rok and 0L,
        /// then assigns through the Rok property so the dirty and event rules still apply.
        /// </summary>
        public virtual string Rok_String
        {
            get
            {
                return Language.Str(Rok, format_Rok);
            }
            set
            {
                Rok = Language.ValLong(value, format_Rok, this.range_Rok, 0L);
            }
        }
        private const string format_SyRoDz = "XXXXXX";
        /// <summary>
        /// Starts as the empty string passed through ZeroStr with the six-character format, one X
        /// per character of the varchar(6) column.
        /// </summary>
        public string field_SyRoDz = Language.ZeroStr("", format_SyRoDz);
        public bool isDirty_SyRoDz;
        public virtual string FormatSyRoDz
        {
            get
            {
                return TableAMRodzDz.format_SyRoDz;
            }
        }
        public virtual string SyRoDz
        {
            get
            {
                return this.field_SyRoDz;
            }
            set
            {
                // Compares against the value after ZeroStr rather than the raw input, so an input
                // that normalizes to the current value leaves the flag and event untouched.
                // ZeroStr runs twice, once for the test and once for the store, and the other
                // string setters follow the same pattern.
                if (this.field_SyRoDz != Language.ZeroStr(value, TableAMRodzDz.format_SyRoDz))
                {
                    this.field_SyRoDz = Language.ZeroStr(value, TableAMRodzDz.format_SyRoDz);
                    this.isDirty_SyRoDz = true;
                    if (this.eventUpdate_SyRoDz != null)
                        this.eventUpdate_SyRoDz(this, null);
                }
            }
        }
        private const string format_NaRoDz = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_NaRoDz = Language.ZeroStr("", format_NaRoDz);
        public bool isDirty_NaRoDz;
        public virtual string FormatNaRoDz
        {
            get
            {
                return TableAMRodzDz.format_NaRoDz;
            }
        }
        public virtual string NaRoDz
        {
            get
            {
                return this.field_NaRoDz;
            }
            set
            {
                if (this.field_NaRoDz != Language.ZeroStr(value, TableAMRodzDz.format_NaRoDz))
                {
                    this.field_NaRoDz = Language.ZeroStr(value, TableAMRodzDz.format_NaRoDz);
                    this.isDirty_NaRoDz = true;
                    if (this.eventUpdate_NaRoDz != null)
                        this.eventUpdate_NaRoDz(this, null);
                }
            }
        }
        private const string format_Opis = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_Opis = Language.ZeroStr("", format_Opis);
        public bool isDirty_Opis;
        public virtual string FormatOpis
        {
            get
            {
                return TableAMRodzDz.format_Opis;
            }
        }
        public virtual string Opis
        {
            get
            {
                return this.field_Opis;
            }
            set
            {
                if (this.field_Opis != Language.ZeroStr(value, TableAMRodzDz.format_Opis))
                {
                    this.field_Opis = Language.ZeroStr(value, TableAMRodzDz.format_Opis);
                    this.isDirty_Opis = true;
                    if (this.eventUpdate_Opis != null)
                        this.eventUpdate_Opis(this, null);
                }
            }
        }
        private const string format_Oper = "XXXXXXXXXX";
        /// <summary>
        /// New instances start with the literal AMOR passed through ZeroStr, so an Insert that
        /// never sets Oper writes that value.
        /// </summary>
        public string field_Oper = Language.ZeroStr("AMOR", format_Oper);
        public bool isDirty_Oper;
        public virtual string FormatOper
        {
            get
            {
                return TableAMRodzDz.format_Oper;
            }
        }
        public virtual string Oper
        {
            get
            {
                return this.field_Oper;
            }
            set
            {
                if (this.field_Oper != Language.ZeroStr(value, TableAMRodzDz.format_Oper))
                {
                    this.field_Oper = Language.ZeroStr(value, TableAMRodzDz.format_Oper);
                    this.isDirty_Oper = true;
                    if (this.eventUpdate_Oper != null)
                        this.eventUpdate_Oper(this, null);
                }
            }
        }
        private const string format_DataCzas = "##/##/####";
        /// <summary>
        /// Starts at Dates.InitialDate rather than default(DateTime), and Insert writes that value
        /// when DataCzas was never set.
        /// </summary>
        public DateTime field_DataCzas = Dates.InitialDate;
        public bool isDirty_DataCzas;
        public virtual string FormatDataCzas
        {
            get
            {
                return TableAMRodzDz.format_DataCzas;
            }
        }
        public virtual DateTime DataCzas
        {
            get
            {
                return this.field_DataCzas;
            }
            set
            {
                if (this.field_DataCzas != value)
                {
                    this.field_DataCzas = value;
                    this.isDirty_DataCzas = true;
                    if (this.eventUpdate_DataCzas != null)
                        this.eventUpdate_DataCzas(this, null);
                }
            }
        }
        /// <summary>
        /// Text form of DataCzas using the slash format; the setter parses with Language.DVal and
        /// assigns through the DataCzas property.
        /// </summary>
        public virtual string DataCzas_String
        {
            get
            {
                return Language.Str(DataCzas, format_DataCzas);
            }
            set
            {
                DataCzas = Language.DVal(value, format_DataCzas);
            }
        }
        /// <summary>
        /// Detaches the instance from its row by dropping the cached view and both key parts, so
        /// the next Write inserts; field values and dirty flags are kept.
        /// </summary>
        public virtual void ResetIdentity()
        {
            dataRowView = null;

            this.identityRok = null;
            this.identitySyRoDz = null;
        }

        /// <summary>
        /// Each is raised by its property setter with this instance as sender and null event args,
        /// after the field and flag are updated; the raw setters registered with FieldStack do not
        /// raise them.
        /// </summary>
        public event EventHandler eventUpdate_Rok;
        public event EventHandler eventUpdate_SyRoDz;
        public event EventHandler eventUpdate_NaRoDz;
        public event EventHandler eventUpdate_Opis;
        public event EventHandler eventUpdate_Oper;
        public event EventHandler eventUpdate_DataCzas;

        /// <summary>
        /// Row view given to ReadIdentity; Update writes each changed column back into it so the
        /// view shows the saved values.
        /// </summary>
        private DataRowView dataRowView = null;
        /// <summary>
        /// Key pair of the row as last read, inserted or updated, and null before that. Update and
        /// Delete address the row by these values, not by the current Rok and SyRoDz.
        /// </summary>
        private long? identityRok = null;
        private string identitySyRoDz = null;

        /// <summary>
        /// Binds the instance to an existing row by caching the view and taking the key from its
        /// Rok and SyRoDz columns. It does not load any field; the ReadX methods do that one column
        /// at a time.
        /// </summary>
        public virtual void ReadIdentity(DataRowView dataRowView)
        {
            this.dataRowView = dataRowView;

            this.identityRok = Storage.DbIntegerToLong(dataRowView["Rok"]);
            this.identitySyRoDz = Storage.DbStringToString(dataRowView["SyRoDz"]);
        }
        /// <summary>
        /// Copies the current key fields into the identity after a write, so a later Update or
        /// Delete finds the row under its new key.
        /// </summary>
        private void UpdateIdentity()
        {
            this.identityRok = field_Rok;
            this.identitySyRoDz = field_SyRoDz;
        }


        /// <summary>
        /// Each ReadX assigns through the property setter, so a value differing from the current
        /// one marks the field dirty and raises its event. After loading a row, ResetDirty is what
        /// clears those flags.
        /// </summary>
        public virtual void ReadRok(DataRowView dataRowView)
        {
            this.Rok = Storage.DbIntegerToLong(dataRowView["Rok"]);
        }
        public virtual void ReadSyRoDz(DataRowView dataRowView)
        {
            this.SyRoDz = Storage.DbStringToString(dataRowView["SyRoDz"]);
        }
        public virtual void ReadNaRoDz(DataRowView dataRowView)
        {
            this.NaRoDz = Storage.DbStringToString(dataRowView["NaRoDz"]);
        }
        public virtual void ReadOpis(DataRowView dataRowView)
        {
            this.Opis = Storage.DbStringToString(dataRowView["Opis"]);
        }
        public virtual void ReadOper(DataRowView dataRowView)
        {
            this.Oper = Storage.DbStringToString(dataRowView["Oper"]);
        }
        public virtual void ReadDataCzas(DataRowView dataRowView)
        {
            this.DataCzas = Storage.DbDateToDate(dataRowView["DataCzas"]);
        }


        /// <summary>
        /// Gives the int form used for the Rok column; the object overload keeps null as null and
        /// otherwise converts through Storage.NumberToDecimal first.
        /// </summary>
        public virtual object PrepareRok(Decimal val)
        {
            return (int)val;
        }
        public virtual object PrepareRok(object val)
        {
            return val == null ? null : PrepareRok(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareSyRoDz(string val)
        {
            return Storage.StringToDbString(val);
        }
        /// <summary>
        /// The object overloads for strings keep null as null and otherwise cast to string, so a
        /// non-string argument throws InvalidCastException.
        /// </summary>
        public virtual object PrepareSyRoDz(object val)
        {
            return val == null ? null : PrepareSyRoDz((string)val);
        }

        public virtual object PrepareNaRoDz(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareNaRoDz(object val)
        {
            return val == null ? null : PrepareNaRoDz((string)val);
        }

        public virtual object PrepareOpis(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareOpis(object val)
        {
            return val == null ? null : PrepareOpis((string)val);
        }

        public virtual object PrepareOper(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareOper(object val)
        {
            return val == null ? null : PrepareOper((string)val);
        }

        public virtual object PrepareDataCzas(DateTime val)
        {
            return Storage.DateToDbDate(val);
        }
        /// <summary>
        /// Keeps null as null; any other value is unboxed as DateTime, so a value of another type
        /// throws InvalidCastException.
        /// </summary>
        public virtual object PrepareDataCzas(object val)
        {
            return val == null ? null : PrepareDataCzas((DateTime)val);
        }


        /// <summary>
        /// Registers Rok with a FieldStack under the default table name. The four delegates are a
        /// getter, a setter through the property with its dirty flag and event, a raw setter
        /// writing field_Rok directly without either, and a dirty-flag reader. The other Register
        /// methods follow the same shape for their fields.
        /// </summary>
        public virtual void RegisterRok(FieldStack reflect)
        {
            reflect.Register("Rok", origSourceName, typeof(long),
                () => { return this.Rok; },
                (object val) => { this.Rok = (long)val; },
                (object val) => { this.field_Rok = (long)val; },
                () => { return this.isDirty_Rok; });
        }

        public virtual void RegisterSyRoDz(FieldStack reflect)
        {
            reflect.Register("SyRoDz", origSourceName, typeof(string),
                () => { return this.SyRoDz; },
                (object val) => { this.SyRoDz = (string)val; },
                (object val) => { this.field_SyRoDz = (string)val; },
                () => { return this.isDirty_SyRoDz; });
        }

        public virtual void RegisterNaRoDz(FieldStack reflect)
        {
            reflect.Register("NaRoDz", origSourceName, typeof(string),
                () => { return this.NaRoDz; },
                (object val) => { this.NaRoDz = (string)val; },
                (object val) => { this.field_NaRoDz = (string)val; },
                () => { return this.isDirty_NaRoDz; });
        }

        public virtual void RegisterOpis(FieldStack reflect)
        {
            reflect.Register("Opis", origSourceName, typeof(string),
                () => { return this.Opis; },
                (object val) => { this.Opis = (string)val; },
                (object val) => { this.field_Opis = (string)val; },
                () => { return this.isDirty_Opis; });
        }

        public virtual void RegisterOper(FieldStack reflect)
        {
            reflect.Register("Oper", origSourceName, typeof(string),
                () => { return this.Oper; },
                (object val) => { this.Oper = (string)val; },
                (object val) => { this.field_Oper = (string)val; },
                () => { return this.isDirty_Oper; });
        }

        public virtual void RegisterDataCzas(FieldStack reflect)
        {
            reflect.Register("DataCzas", origSourceName, typeof(DateTime),
                () => { return this.DataCzas; },
                (object val) => { this.DataCzas = (DateTime)val; },
                (object val) => { this.field_DataCzas = (DateTime)val; },
                () => { return this.isDirty_DataCzas; });
        }
        

        /// <summary>
        /// Returns origSourceName, so the reported name ignores any SetSource override.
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
        /// Column list with SQL types; CreateTable repeats the same definitions in its own SQL text
        /// rather than building from this list.
        /// </summary>
        public virtual List<SqlColumn> GetStructure()
        {
            List<SqlColumn> fields = new List<SqlColumn>();
            fields.Add(new SqlColumn("Rok", "int not null", "Rok"));
            fields.Add(new SqlColumn("SyRoDz", "varchar(6) not null", "SyRoDz"));
            fields.Add(new SqlColumn("NaRoDz", "varchar(30) not null", "NaRoDz"));
            fields.Add(new SqlColumn("Opis", "varchar(60) not null", "Opis"));
            fields.Add(new SqlColumn("Oper", "varchar(10) not null", "Oper"));
            fields.Add(new SqlColumn("DataCzas", "datetime not null", "DataCzas"));
            return fields;
        }
        public virtual bool IsDirty()
        {
            bool result = false;
            result = result || this.isDirty_Rok;
            result = result || this.isDirty_SyRoDz;
            result = result || this.isDirty_NaRoDz;
            result = result || this.isDirty_Opis;
            result = result || this.isDirty_Oper;
            result = result || this.isDirty_DataCzas;
            return result;
        }
        /// <summary>
        /// Only ResetDirty clears the flags. Insert and Update leave them set, and the property
        /// setters, and the ReadX methods through them, are what set them.
        /// </summary>
        public virtual void ResetDirty()
        {
            this.isDirty_Rok = false;
            this.isDirty_SyRoDz = false;
            this.isDirty_NaRoDz = false;
            this.isDirty_Opis = false;
            this.isDirty_Oper = false;
            this.isDirty_DataCzas = false;
        }
        /// <summary>
        /// Pushes a table name that every instance uses for SQL built afterwards; each call must be
        /// matched by one ResetSource.
        /// </summary>
        public static void SetSource(string source)
        {
            tempSourceName.Add(source);
        }
        /// <summary>
        /// Removes the most recent override; with none pushed, RemoveAt(-1) throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static void ResetSource()
        {
            tempSourceName.RemoveAt(tempSourceName.Count - 1);
        }

        /// <summary>
        /// Query parts for GetSource; each stays null until its setter is called and is passed to
        /// DataEngine as it stands.
        /// </summary>
        private string whereFilter = null;
        private string fields = null;
        private string order = null;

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
        /// Builds a query engine from the stored fields, filter and order; the table name is
        /// resolved at call time, so an active SetSource override applies.
        /// </summary>
        public virtual DataEngine GetSource()
        {
            DataEngine de = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
            return de;
        }
        public virtual int KeyCount()
        {
            return 1;
        }
        /// <summary>
        /// Only one key is declared. Any keyNumber returns the Rok, SyRoDz ordering, ascending when
        /// normalOrder is true and with DESC on both columns otherwise.
        /// </summary>
        public virtual string GetKey(int keyNumber, bool normalOrder)
        {
            if (keyNumber == 1)
            {
                if (normalOrder)
                {
                    return "Rok, SyRoDz";
                }
                else
                {
                    return "Rok DESC, SyRoDz DESC";
                }
            }
            else
            {
                if (normalOrder)
                {
                    return "Rok, SyRoDz";
                }
                else
                {
                    return "Rok DESC, SyRoDz DESC";
                }
            }
        }
        public virtual void CreateTable()
        {
            DataEngine de = new DataEngine(databaseName,
                "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (Rok int not null, SyRoDz varchar(6) not null, NaRoDz varchar(30) not null, Opis varchar(60) not null, Oper varchar(10) not null, DataCzas datetime not null)");
            de.AddKnown("TableName", SourceName);
            de.Execute();
        }
        /// <summary>
        /// True when either key part is null, that is, when neither ReadIdentity nor a write has
        /// bound the instance to a row.
        /// </summary>
        public virtual bool HasIdentity()
        {
            return this.identityRok == null || this.identitySyRoDz == null;
        }
        /// <summary>
        /// An instance without a stored key takes the Insert path and one with a key takes Update;
        /// ResetIdentity forces the Insert path.
        /// </summary>
        public virtual void Write()
        {
            if (HasIdentity()) Insert();
            else Update();
        }

        /// <summary>
        /// Writes all six columns whatever their dirty flags, with Rok cast to int. After
        /// InitSource it records the current key as identity, so a following Write goes to Update.
        /// </summary>
        public virtual void Insert()
        {
            DataEngine de = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Rok, SyRoDz, NaRoDz, Opis, Oper, DataCzas) VALUES (@Rok, @SyRoDz, @NaRoDz, @Opis, @Oper, @DataCzas); SELECT SCOPE_IDENTITY();");

            de.AddKnown("Rok", (int)Rok);
            de.AddKnown("SyRoDz", Storage.StringToDbString(SyRoDz));
            de.AddKnown("NaRoDz", Storage.StringToDbString(NaRoDz));
            de.AddKnown("Opis", Storage.StringToDbString(Opis));
            de.AddKnown("Oper", Storage.StringToDbString(Oper));
            de.AddKnown("DataCzas", Storage.DateToDbDate(DataCzas));

            de.InitSource();
            UpdateIdentity();
        }
        /// <summary>
        /// Sends only dirty columns, in the fixed order Rok, SyRoDz, NaRoDz, Opis, Oper, DataCzas.
        /// </summary>
        public virtual void Update()
        {
            DataEngine de = new DataEngine(databaseName);

            // With no stored key there is no row to address, so nothing is sent even when fields
            // are dirty.
            if (this.identityRok == null || this.identitySyRoDz == null) return;

            StringBuilder sqlSetFields = new StringBuilder();
            if (this.isDirty_Rok)
            {
                object val = (int)Rok;
                de.AddKnown("Rok", val);
                // A comma goes in before every item but the first, so dirty Rok and SyRoDz give
                // Rok=@Rok, SyRoDz=@SyRoDz.
                if (sqlSetFields.Length > 0) sqlSetFields.Append(", ");
                sqlSetFields.Append("Rok=@Rok");
                // Mirrors the sent value into the cached row view when one was bound, as each
                // block below does.
                if (dataRowView != null) dataRowView["Rok"] = val;
            }
            if (this.isDirty_SyRoDz)
            {
                object val = Storage.StringToDbString(SyRoDz);
                de.AddKnown("SyRoDz", val);
                if (sqlSetFields.Length > 0) sqlSetFields.Append(", ");
                sqlSetFields.Append("SyRoDz=@SyRoDz");
                if (dataRowView != null) dataRowView["SyRoDz"] = val;
            }
            if (this.isDirty_NaRoDz)
            {
                object val = Storage.StringToDbString(NaRoDz);
                de.AddKnown("NaRoDz", val);
                if (sqlSetFields.Length > 0) sqlSetFields.Append(", ");
                sqlSetFields.Append("NaRoDz=@NaRoDz");
                if (dataRowView != null) dataRowView["NaRoDz"] = val;
            }
            if (this.isDirty_Opis)
            {
                object val = Storage.StringToDbString(Opis);
                de.AddKnown("Opis", val);
                if (sqlSetFields.Length > 0) sqlSetFields.Append(", ");
                sqlSetFields.Append("Opis=@Opis");
                if (dataRowView != null) dataRowView["Opis"] = val;
            }
            if (this.isDirty_Oper)
            {
                object val = Storage.StringToDbString(Oper);
                de.AddKnown("Oper", val);
                if (sqlSetFields.Length > 0) sqlSetFields.Append(", ");
                sqlSetFields.Append("Oper=@Oper");
                if (dataRowView != null) dataRowView["Oper"] = val;
            }
            if (this.isDirty_DataCzas)
            {
                object val = Storage.DateToDbDate(DataCzas);
                de.AddKnown("DataCzas", val);
                if (sqlSetFields.Length > 0) sqlSetFields.Append(", ");
                sqlSetFields.Append("DataCzas=@DataCzas");
                if (dataRowView != null) dataRowView["DataCzas"] = val;
            }

            // With nothing dirty, no statement runs and the identity stays as it was.
            if (sqlSetFields.Length <= 0) return;

            // The WHERE uses the stored identity, so a changed key column still finds its row. For
            // example, a row read with Rok 2020 and then set to 2021 is updated with @Rok 2021
            // where Rok=@KeyRok 2020, and UpdateIdentity then stores 2021.
            de.AddKnown("KeyRok", (int)this.identityRok.Value);
            de.AddKnown("KeySyRoDz", Storage.StringToDbString(this.identitySyRoDz));

            de.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + sqlSetFields.ToString() + " WHERE Rok=@KeyRok AND SyRoDz=@KeySyRoDz");
            de.Execute();
            UpdateIdentity();
        }
        /// <summary>
        /// Deletes by the stored identity, not the current Rok and SyRoDz; the instance keeps its
        /// identity and field values afterwards.
        /// </summary>
        public virtual void Delete()
        {
            DataEngine de = new DataEngine(databaseName);

            de.AddKnown("KeyRok", (int)this.identityRok.Value);
            de.AddKnown("KeySyRoDz", Storage.StringToDbString(this.identitySyRoDz));

            de.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND SyRoDz=@KeySyRoDz");
            de.Execute();
        }
    }
}
