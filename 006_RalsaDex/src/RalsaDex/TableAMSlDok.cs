/*
 * Maps one row of the AMSlDok table in the FKSQL database to an object with nine typed columns,
 * and reads, inserts, updates and deletes that row. Each column property normalizes the value it
 * is given. It sets its own dirty flag and raises its change event only when the value actually
 * changes, and Update then sends just the dirty columns. The row is found by a key of Rok and
 * SyDok, captured by ReadIdentity or by a successful Insert or Update, and Write picks Insert or
 * Update from whether that key is held. A static stack of table names, shared by all instances,
 * can redirect the SQL built by GetSource, CreateTable, Insert, Update and Delete to another table
 * while names are pushed.
 */
using KMPRuntime.Database;
using KMPRuntime.Lang;
using System.Collections.Generic;
using System.Text;
using System.Data;
using KMPRuntime;
using System;

namespace RalsaDex
{
    /// <summary>
    /// Klasa obsługująca tabelę AMSlDok
    /// </summary>
    public class TableAMSlDok : ISqlTable
    {
        /// <summary>
        /// Database name passed to every DataEngine built here and returned by GetDatabase.
        /// </summary>
        private static string databaseName = "FKSQL";
        /// <summary>
        /// Default table name; GetName returns this even while an override is pushed.
        /// </summary>
        private static string origSourceName = "AMSlDok";
        /// <summary>
        /// Stack of table-name overrides; being static, one push affects every instance of the
        /// class until it is popped.
        /// </summary>
        private static List<string> tempSourceName = new List<string>();

        public static void SetSource(string source)
        {
            // Pushes a name that wins over the default and over earlier pushes until ResetSource
            // pops it, so calls must be paired.
            tempSourceName.Add(source);
        }

        public static void ResetSource()
        {
            // Pops the most recent override; with none pushed, Count - 1 is -1 and RemoveAt throws
            // ArgumentOutOfRangeException.
            tempSourceName.RemoveAt(tempSourceName.Count - 1);
        }

        /// <summary>
        /// Evaluated on each use, so an override pushed after construction still applies to the
        /// next query built.
        /// </summary>
        private string SourceName {
            get {
                // While any override is pushed, the most recently pushed name in the list is used;
                // with none pushed the default table name applies.
                if (tempSourceName.Count > 0) {
                    return tempSourceName[tempSourceName.Count - 1];
                }
                else return origSourceName;
            }
        }

        private string SQLSafeSourceName {
            get {
                // Escaped form of the current name, used wherever the name is pasted into SQL
                // text; CreateTable's existence check passes the raw name as a parameter instead.
                return DataEngine.MakeSafeName(SourceName);
            }
        }

        /// <summary>
        /// Filter, field list and ordering kept only for GetSource; they are passed on as given,
        /// null included.
        /// </summary>
        private string whereFilter;
        private string fields;
        private string order;
        /// <summary>
        /// Row view from ReadIdentity; Update copies each changed value into it so the loaded data
        /// stays in step with the database. It is null after ResetIdentity or when no row was read.
        /// </summary>
        private DataRowView dataRowView;
        /// <summary>
        /// Key of the stored row as last read or written. Update and Delete match on these values,
        /// not on the current Rok and SyDok, so changing the key columns still finds the original
        /// row.
        /// </summary>
        private long? identityRok;
        private string identitySyDok;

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
            // Builds a query engine over the current table name, so a name pushed with SetSource
            // is honoured here.
            DataEngine data_engine = new DataEngine(databaseName,fields,SQLSafeSourceName,whereFilter,order);
            return data_engine;
        }

        #region Fields

        private const string format_Rok = "N##########";
        public virtual string FormatRok { get { return format_Rok; } }
        /// <summary>
        /// Range handed to Language.ValLong by Rok_String; it spans the int range of the Rok
        /// column, while the property itself is a long.
        /// </summary>
        public string[] range_Rok = { "-2147483648-2147483647" };
        public long field_Rok;

        public virtual long Rok
        {
            get { return field_Rok; }
            set
            {
                // The equality guard makes assigning an equal value a no-op: no dirty flag and no
                // event, so Update leaves the column out.
                if (field_Rok != value)
                {
                    field_Rok = value;
                    isDirty_Rok = true;
                    if (eventUpdate_Rok != null)
                    {
                        eventUpdate_Rok(this, null);
                    }
                }
            }
        }
        public virtual string Rok_String
        {
            get { return Language.Str(Rok, format_Rok); }
            // Text is parsed with the column format and range, then passed through the Rok setter
            // so dirty tracking and the event still apply.
            set { Rok = Language.ValLong(value, format_Rok, range_Rok, 0); }
        }
        public bool isDirty_Rok;

        private const string format_SyDok = "XXX";
        public virtual string FormatSyDok { get { return format_SyDok; } }
        /// <summary>
        /// Starts as ZeroStr of an empty string with this format, the same normalization every
        /// later assignment receives.
        /// </summary>
        public string field_SyDok = Language.ZeroStr("", format_SyDok);

        public virtual string SyDok
        {
            get { return field_SyDok; }
            set
            {
                // The incoming value is normalized with the column format before comparing, so an
                // input that normalizes to the stored value counts as no change and marks nothing
                // dirty. Every text column below follows this pattern.
                if (field_SyDok != Language.ZeroStr(value, format_SyDok))
                {
                    field_SyDok = Language.ZeroStr(value, format_SyDok);
                    isDirty_SyDok = true;
                    if (eventUpdate_SyDok != null)
                    {
                        eventUpdate_SyDok(this, null);
                    }
                }
            }
        }
        public bool isDirty_SyDok;

        private const string format_NaDok = "XXXXXXXXXXXXXXXXXXXX";
        public virtual string FormatNaDok { get { return format_NaDok; } }
        public string field_NaDok = Language.ZeroStr("", format_NaDok);

        public virtual string NaDok
        {
            get { return field_NaDok; }
            set
            {
                if (field_NaDok != Language.ZeroStr(value, format_NaDok))
                {
                    field_NaDok = Language.ZeroStr(value, format_NaDok);
                    isDirty_NaDok = true;
                    if (eventUpdate_NaDok != null)
                    {
                        eventUpdate_NaDok(this, null);
                    }
                }
            }
        }
        public bool isDirty_NaDok;

        private const string format_GrDok = "XXX";
        public virtual string FormatGrDok { get { return format_GrDok; } }
        public string field_GrDok = Language.ZeroStr("", format_GrDok);

        public virtual string GrDok
        {
            get { return field_GrDok; }
            set
            {
                if (field_GrDok != Language.ZeroStr(value, format_GrDok))
                {
                    field_GrDok = Language.ZeroStr(value, format_GrDok);
                    isDirty_GrDok = true;
                    if (eventUpdate_GrDok != null)
                    {
                        eventUpdate_GrDok(this, null);
                    }
                }
            }
        }
        public bool isDirty_GrDok;

        private const string format_RoOper = "X";
        public virtual string FormatRoOper { get { return format_RoOper; } }
        public string field_RoOper = Language.ZeroStr("", format_RoOper);

        public virtual string RoOper
        {
            get { return field_RoOper; }
            set
            {
                if (field_RoOper != Language.ZeroStr(value, format_RoOper))
                {
                    field_RoOper = Language.ZeroStr(value, format_RoOper);
                    isDirty_RoOper = true;
                    if (eventUpdate_RoOper != null)
                    {
                        eventUpdate_RoOper(this, null);
                    }
                }
            }
        }
        public bool isDirty_RoOper;

        private const string format_SyOper = "XXXXXX";
        public virtual string FormatSyOper { get { return format_SyOper; } }
        public string field_SyOper = Language.ZeroStr("", format_SyOper);

        public virtual string SyOper
        {
            get { return field_SyOper; }
            set
            {
                if (field_SyOper != Language.ZeroStr(value, format_SyOper))
                {
                    field_SyOper = Language.ZeroStr(value, format_SyOper);
                    isDirty_SyOper = true;
                    if (eventUpdate_SyOper != null)
                    {
                        eventUpdate_SyOper(this, null);
                    }
                }
            }
        }
        public bool isDirty_SyOper;

        private const string format_GrNr = "XXX";
        public virtual string FormatGrNr { get { return format_GrNr; } }
        public string field_GrNr = Language.ZeroStr("", format_GrNr);

        public virtual string GrNr
        {
            get { return field_GrNr; }
            set
            {
                if (field_GrNr != Language.ZeroStr(value, format_GrNr))
                {
                    field_GrNr = Language.ZeroStr(value, format_GrNr);
                    isDirty_GrNr = true;
                    if (eventUpdate_GrNr != null)
                    {
                        eventUpdate_GrNr(this, null);
                    }
                }
            }
        }
        public bool isDirty_GrNr;

        private const string format_Oper = "XXXXXXXXXX";
        public virtual string FormatOper { get { return format_Oper; } }
        /// <summary>
        /// Unlike the other text columns this one starts from a non-empty default, still passed
        /// through ZeroStr.
        /// </summary>
        public string field_Oper = Language.ZeroStr("AMOR", format_Oper);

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
                    {
                        eventUpdate_Oper(this, null);
                    }
                }
            }
        }
        public bool isDirty_Oper;

        private const string format_DataCzas = "##/##/####";
        public virtual string FormatDataCzas { get { return format_DataCzas; } }
        /// <summary>
        /// Starts at Dates.InitialDate rather than at DateTime's default value.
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
                    {
                        eventUpdate_DataCzas(this, null);
                    }
                }
            }
        }
        public virtual string DataCzas_String
        {
            get { return Language.Str(DataCzas, format_DataCzas); }
            // Parses text with the date format through Language.DVal and assigns through the
            // DataCzas setter, so dirty tracking and the event apply.
            set { DataCzas = Language.DVal(value, format_DataCzas); }
        }
        public bool isDirty_DataCzas;

        #endregion
        #region Events

        /// <summary>
        /// Each event fires from its property setter after the field and dirty flag are set, with
        /// null event args. It does not fire for direct field writes or for the raw setters given
        /// to FieldStack.
        /// </summary>
        public event System.EventHandler eventUpdate_Rok;
        public event System.EventHandler eventUpdate_SyDok;
        public event System.EventHandler eventUpdate_NaDok;
        public event System.EventHandler eventUpdate_GrDok;
        public event System.EventHandler eventUpdate_RoOper;
        public event System.EventHandler eventUpdate_SyOper;
        public event System.EventHandler eventUpdate_GrNr;
        public event System.EventHandler eventUpdate_Oper;
        public event System.EventHandler eventUpdate_DataCzas;

        #endregion
        #region Identity Functions

        /// <summary>
        /// Forgets the key and the row view, so HasIdentity then returns true and the next Write
        /// inserts.
        /// </summary>
        public virtual void ResetIdentity()
        {
            dataRowView = null;
            identityRok = null;
            identitySyDok = null;
        }
        /// <summary>
        /// Captures the key from the row as loaded, before any edits. Only the key and row view are
        /// taken; column values are loaded separately by the Read methods.
        /// </summary>
        public virtual void ReadIdentity(DataRowView dataRowView)
        {
            this.dataRowView = dataRowView;
            identityRok = Storage.DbIntegerToLong(dataRowView["Rok"]);
            identitySyDok = Storage.DbStringToString(dataRowView["SyDok"]);
        }
        /// <summary>
        /// Moves the stored key to the current values once the database holds them, so later Update
        /// and Delete calls find the row under its new key.
        /// </summary>
        private void UpdateIdentity()
        {
            identityRok = field_Rok;
            identitySyDok = field_SyDok;
        }

        #endregion
        #region Read Column Functions

        /// <summary>
        /// Each Read method assigns through the property setter, so a value that differs from the
        /// current one marks the column dirty and raises its event. Call ResetDirty after loading
        /// if the row should start clean.
        /// </summary>
        public virtual void ReadRok(DataRowView dataRowView)
        {
            Rok = Storage.DbIntegerToLong(dataRowView["Rok"]);
        }
        public virtual void ReadSyDok(DataRowView dataRowView)
        {
            SyDok = Storage.DbStringToString(dataRowView["SyDok"]);
        }
        public virtual void ReadNaDok(DataRowView dataRowView)
        {
            NaDok = Storage.DbStringToString(dataRowView["NaDok"]);
        }
        public virtual void ReadGrDok(DataRowView dataRowView)
        {
            GrDok = Storage.DbStringToString(dataRowView["GrDok"]);
        }
        public virtual void ReadRoOper(DataRowView dataRowView)
        {
            RoOper = Storage.DbStringToString(dataRowView["RoOper"]);
        }
        public virtual void ReadSyOper(DataRowView dataRowView)
        {
            SyOper = Storage.DbStringToString(dataRowView["SyOper"]);
        }
        public virtual void ReadGrNr(DataRowView dataRowView)
        {
            GrNr = Storage.DbStringToString(dataRowView["GrNr"]);
        }
        public virtual void ReadOper(DataRowView dataRowView)
        {
            Oper = Storage.DbStringToString(dataRowView["Oper"]);
        }
        public virtual void ReadDataCzas(DataRowView dataRowView)
        {
            DataCzas = Storage.DbDateToDate(dataRowView["DataCzas"]);
        }

        #endregion
        #region Prepare Functions

        /// <summary>
        /// Narrows to the int the column stores; an explicit decimal-to-int conversion throws
        /// OverflowException outside the int range.
        /// </summary>
        public virtual object PrepareRok(decimal val)
        {
            return (int)val;
        }
        /// <summary>
        /// Null passes through as null; any other value goes through Storage.NumberToDecimal and
        /// then the decimal overload.
        /// </summary>
        public virtual object PrepareRok(object val)
        {
            if(val == null) {
                return null;
            }
            return PrepareRok(Storage.NumberToDecimal(val));
        }
        public virtual object PrepareSyDok(string val)
        {
            return Storage.StringToDbString(val);
        }
        /// <summary>
        /// The object overloads return null for null and otherwise cast. A value that is not a
        /// string throws InvalidCastException, and every text column below repeats this pattern.
        /// </summary>
        public virtual object PrepareSyDok(object val)
        {
            if(val == null) {
                return null;
            }
            return PrepareSyDok((string)val);
        }
        public virtual object PrepareNaDok(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareNaDok(object val)
        {
            if(val == null) {
                return null;
            }
            return PrepareNaDok((string)val);
        }
        public virtual object PrepareGrDok(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareGrDok(object val)
        {
            if(val == null) {
                return null;
            }
            return PrepareGrDok((string)val);
        }
        public virtual object PrepareRoOper(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareRoOper(object val)
        {
            if(val == null) {
                return null;
            }
            return PrepareRoOper((string)val);
        }
        public virtual object PrepareSyOper(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareSyOper(object val)
        {
            if(val == null) {
                return null;
            }
            return PrepareSyOper((string)val);
        }
        public virtual object PrepareGrNr(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareGrNr(object val)
        {
            if(val == null) {
                return null;
            }
            return PrepareGrNr((string)val);
        }
        public virtual object PrepareOper(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareOper(object val)
        {
            if(val == null) {
                return null;
            }
            return PrepareOper((string)val);
        }
        /// <summary>
        /// Uses Storage.DateToDbDate, the same conversion Insert and Update apply to DataCzas.
        /// </summary>
        public virtual object PrepareDataCzas(DateTime val)
        {
            return Storage.DateToDbDate(val);
        }
        public virtual object PrepareDataCzas(object val)
        {
            if(val == null) {
                return null;
            }
            // Unboxing cast: a value that isn't a boxed DateTime throws InvalidCastException.
            return PrepareDataCzas((DateTime)val);
        }

        #endregion
        #region Register Functions

        /// <summary>
        /// Registers four accessors with the FieldStack. These are a getter, a setter through the
        /// property that tracks dirtiness and raises the event, a raw setter that writes the field
        /// with neither, and a dirty-flag query.
        /// </summary>
        public virtual void RegisterRok(FieldStack reflect)
        {
            reflect.Register("Rok", "AMSlDok", typeof(long),
                () => { return Rok; },
                (object val) => { Rok = (long)val; },
                (object val) => { field_Rok = (long)val; },
                () => { return isDirty_Rok; }
            );
        }
        public virtual void RegisterSyDok(FieldStack reflect)
        {
            // The raw setter here skips ZeroStr, so it stores the string exactly as given, unlike
            // the property setter.
            reflect.Register("SyDok", "AMSlDok", typeof(string),
                () => { return SyDok; },
                (object val) => { SyDok = (string)val; },
                (object val) => { field_SyDok = (string)val; },
                () => { return isDirty_SyDok; }
            );
        }
        public virtual void RegisterNaDok(FieldStack reflect)
        {
            reflect.Register("NaDok", "AMSlDok", typeof(string),
                () => { return NaDok; },
                (object val) => { NaDok = (string)val; },
                (object val) => { field_NaDok = (string)val; },
                () => { return isDirty_NaDok; }
            );
        }
        public virtual void RegisterGrDok(FieldStack reflect)
        {
            reflect.Register("GrDok", "AMSlDok", typeof(string),
                () => { return GrDok; },
                (object val) => { GrDok = (string)val; },
                (object val) => { field_GrDok = (string)val; },
                () => { return isDirty_GrDok; }
            );
        }
        public virtual void RegisterRoOper(FieldStack reflect)
        {
            reflect.Register("RoOper", "AMSlDok", typeof(string),
                () => { return RoOper; },
                (object val) => { RoOper = (string)val; },
                (object val) => { field_RoOper = (string)val; },
                () => { return isDirty_RoOper; }
            );
        }
        public virtual void RegisterSyOper(FieldStack reflect)
        {
            reflect.Register("SyOper", "AMSlDok", typeof(string),
                () => { return SyOper; },
                (object val) => { SyOper = (string)val; },
                (object val) => { field_SyOper = (string)val; },
                () => { return isDirty_SyOper; }
            );
        }
        public virtual void RegisterGrNr(FieldStack reflect)
        {
            reflect.Register("GrNr", "AMSlDok", typeof(string),
                () => { return GrNr; },
                (object val) => { GrNr = (string)val; },
                (object val) => { field_GrNr = (string)val; },
                () => { return isDirty_GrNr; }
            );
        }
        public virtual void RegisterOper(FieldStack reflect)
        {
            reflect.Register("Oper", "AMSlDok", typeof(string),
                () => { return Oper; },
                (object val) => { Oper = (string)val; },
                (object val) => { field_Oper = (string)val; },
                () => { return isDirty_Oper; }
            );
        }
        public virtual void RegisterDataCzas(FieldStack reflect)
        {
            reflect.Register("DataCzas", "AMSlDok", typeof(DateTime),
                () => { return DataCzas; },
                (object val) => { DataCzas = (DateTime)val; },
                (object val) => { field_DataCzas = (DateTime)val; },
                () => { return isDirty_DataCzas; }
            );
        }

        #endregion
        #region Table Functions

        /// <summary>
        /// Returns the default name even while SetSource has an override in place.
        /// </summary>
        public virtual string GetName() { return origSourceName; }
        public virtual string GetDatabase() { return databaseName; }

        /// <summary>
        /// Lists each column with its SQL type. Names, types and order match the CREATE TABLE text
        /// in CreateTable, so a column change must be made in both places.
        /// </summary>
        public virtual List<SqlColumn> GetStructure()
        {
            List<SqlColumn> structure = new List<SqlColumn>();
            structure.Add(new SqlColumn("Rok", "int not null", "Rok"));
            structure.Add(new SqlColumn("SyDok", "varchar(3) not null", "SyDok"));
            structure.Add(new SqlColumn("NaDok", "varchar(20) not null", "NaDok"));
            structure.Add(new SqlColumn("GrDok", "varchar(3) not null", "GrDok"));
            structure.Add(new SqlColumn("RoOper", "varchar(1) not null", "RoOper"));
            structure.Add(new SqlColumn("SyOper", "varchar(6) not null", "SyOper"));
            structure.Add(new SqlColumn("GrNr", "varchar(3) not null", "GrNr"));
            structure.Add(new SqlColumn("Oper", "varchar(10) not null", "Oper"));
            structure.Add(new SqlColumn("DataCzas", "datetime not null", "DataCzas"));
            return structure;
        }

        /// <summary>
        /// True when at least one column has been changed through its property since the last
        /// ResetDirty.
        /// </summary>
        public virtual bool IsDirty()
        {
            bool dirty = false;
            dirty |= isDirty_Rok;
            dirty |= isDirty_SyDok;
            dirty |= isDirty_NaDok;
            dirty |= isDirty_GrDok;
            dirty |= isDirty_RoOper;
            dirty |= isDirty_SyOper;
            dirty |= isDirty_GrNr;
            dirty |= isDirty_Oper;
            dirty |= isDirty_DataCzas;
            return dirty;
        }

        /// <summary>
        /// Clears every flag. Insert and Update don't call this, so flags stay set after a write
        /// until it is called.
        /// </summary>
        public virtual void ResetDirty()
        {
            isDirty_Rok = false;
            isDirty_SyDok = false;
            isDirty_NaDok = false;
            isDirty_GrDok = false;
            isDirty_RoOper = false;
            isDirty_SyOper = false;
            isDirty_GrNr = false;
            isDirty_Oper = false;
            isDirty_DataCzas = false;
        }

        /// <summary>
        /// Number of orderings GetKey knows; keys are numbered 1 to 4.
        /// </summary>
        public virtual int KeyCount()
        {
            return 4;
        }

        /// <summary>
        /// Returns an ORDER BY list for the given key, either ascending or with every column
        /// descending. For example, GetKey(3, false) gives "Rok DESC, RoOper DESC, SyDok DESC". Any
        /// number outside 1 to 4 falls back to key 1, so GetKey(0, true) gives "Rok, SyDok".
        /// </summary>
        public virtual string GetKey(int keyNumber, bool normalOrder)
        {
            if (keyNumber == 1)
            {
                if (normalOrder)
                {
                    return "Rok, SyDok";
                }
                else return "Rok DESC, SyDok DESC";
            }
            if (keyNumber == 2)
            {
                if (normalOrder)
                {
                    return "Rok, NaDok";
                }
                else return "Rok DESC, NaDok DESC";
            }
            if (keyNumber == 3)
            {
                if (normalOrder)
                {
                    return "Rok, RoOper, SyDok";
                }
                else return "Rok DESC, RoOper DESC, SyDok DESC";
            }
            if (keyNumber == 4)
            {
                if (normalOrder)
                {
                    return "Rok, GrDok, GrNr";
                }
                else return "Rok DESC, GrDok DESC, GrNr DESC";
            }
            if (normalOrder)
            {
                return "Rok, SyDok";
            }
            return "Rok DESC, SyDok DESC";
        }

        /// <summary>
        /// Create the table in the database if necessary.
        /// </summary>
        public virtual void CreateTable()
        {
            // IF NOT EXISTS makes repeated calls harmless. The check compares TABLE_NAME with the
            // raw current name passed as a parameter, while CREATE uses the escaped name.
            DataEngine data_engine = new DataEngine(databaseName, @"IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE "+SQLSafeSourceName+@" (Rok int not null, SyDok varchar(3) not null, NaDok varchar(20) not null, GrDok varchar(3) not null, RoOper varchar(1) not null, SyOper varchar(6) not null, GrNr varchar(3) not null, Oper varchar(10) not null, DataCzas datetime not null)");
            data_engine.AddKnown("TableName", SourceName);
            data_engine.Execute();
        }

        #endregion
        #region Data Functions

        /// <summary>
        /// Returns true when either key part is null, that is when no stored row is identified;
        /// Write treats true as the case for inserting.
        /// </summary>
        public virtual bool HasIdentity()
        {
            return identityRok == null || identitySyDok == null;
        }

        /**
         * Insert new entry if no identity is registered.
         * Update identified entry if identity is registered.
         */
        public virtual void Write()
        {
            if (HasIdentity())
            {
                Insert();
            }
            else
            {
                Update();
            }
        }

        public virtual void Insert()
        {
            // Inserts every column whether dirty or not; SELECT SCOPE_IDENTITY() is appended to
            // the statement text.
            DataEngine data_engine = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Rok, SyDok, NaDok, GrDok, RoOper, SyOper, GrNr, Oper, DataCzas) VALUES (@Rok, @SyDok, @NaDok, @GrDok, @RoOper, @SyOper, @GrNr, @Oper, @DataCzas); SELECT SCOPE_IDENTITY();");
            // Rok is narrowed from long to int by a cast in the default unchecked context, so a
            // value outside the int range wraps instead of failing.
            data_engine.AddKnown("Rok",(int)Rok);
            data_engine.AddKnown("SyDok", Storage.StringToDbString(SyDok));
            data_engine.AddKnown("NaDok", Storage.StringToDbString(NaDok));
            data_engine.AddKnown("GrDok", Storage.StringToDbString(GrDok));
            data_engine.AddKnown("RoOper", Storage.StringToDbString(RoOper));
            data_engine.AddKnown("SyOper", Storage.StringToDbString(SyOper));
            data_engine.AddKnown("GrNr", Storage.StringToDbString(GrNr));
            data_engine.AddKnown("Oper", Storage.StringToDbString(Oper));
            data_engine.AddKnown("DataCzas", Storage.DateToDbDate(DataCzas));
            // Runs the statement through InitSource, then records the inserted Rok and SyDok as
            // the key so a later Write updates this row.
            data_engine.InitSource();
            UpdateIdentity();
        }

        public virtual void Update()
        {
            // The engine starts without SQL; the statement is set only once the SET list is known.
            DataEngine data_engine = new DataEngine(databaseName);

            // Without a key there is no row to target, so the method returns without writing and
            // without raising an exception.
            if (identityRok == null || identitySyDok == null)
            {
                return;
            }

            // Builds the SET list only from dirty columns, adding ", " before every item after the
            // first. For example, with only NaDok and Oper dirty the list is "NaDok=@NaDok,
            // Oper=@Oper".
            StringBuilder updateList = new StringBuilder();
            if (isDirty_Rok)
            {
                object valueData = (int)Rok;
                data_engine.AddKnown("Rok", valueData);
                if (updateList.Length > 0)
                {
                    updateList.Append(", ");
                }
                updateList.Append("Rok=" + "@Rok");
                if (dataRowView != null)
                {
                    // Mirrors the sent value into the cached row view when one was read, so the
                    // loaded data matches what was written.
                    dataRowView["Rok"] = valueData;
                }
            }
            if (isDirty_SyDok)
            {
                object valueData = Storage.StringToDbString(SyDok);
                data_engine.AddKnown("SyDok", valueData);
                if (updateList.Length > 0)
                {
                    updateList.Append(", ");
                }
                updateList.Append("SyDok=" + "@SyDok");
                if (dataRowView != null)
                {
                    dataRowView["SyDok"] = valueData;
                }
            }
            if (isDirty_NaDok)
            {
                object valueData = Storage.StringToDbString(NaDok);
                data_engine.AddKnown("NaDok", valueData);
                if (updateList.Length > 0)
                {
                    updateList.Append(", ");
                }
                updateList.Append("NaDok=" + "@NaDok");
                if (dataRowView != null)
                {
                    dataRowView["NaDok"] = valueData;
                }
            }
            if (isDirty_GrDok)
            {
                object valueData = Storage.StringToDbString(GrDok);
                data_engine.AddKnown("GrDok", valueData);
                if (updateList.Length > 0)
                {
                    updateList.Append(", ");
                }
                updateList.Append("GrDok=" + "@GrDok");
                if (dataRowView != null)
                {
                    dataRowView["GrDok"] = valueData;
                }
            }
            if (isDirty_RoOper)
            {
                object valueData = Storage.StringToDbString(RoOper);
                data_engine.AddKnown("RoOper", valueData);
                if (updateList.Length > 0)
                {
                    updateList.Append(", ");
                }
                updateList.Append("RoOper=" + "@RoOper");
                if (dataRowView != null)
                {
                    dataRowView["RoOper"] = valueData;
                }
            }
            if (isDirty_SyOper)
            {
                object valueData = Storage.StringToDbString(SyOper);
                data_engine.AddKnown("SyOper", valueData);
                if (updateList.Length > 0)
                {
                    updateList.Append(", ");
                }
                updateList.Append("SyOper=" + "@SyOper");
                if (dataRowView != null)
                {
                    dataRowView["SyOper"] = valueData;
                }
            }
            if (isDirty_GrNr)
            {
                object valueData = Storage.StringToDbString(GrNr);
                data_engine.AddKnown("GrNr", valueData);
                if (updateList.Length > 0)
                {
                    updateList.Append(", ");
                }
                updateList.Append("GrNr=" + "@GrNr");
                if (dataRowView != null)
                {
                    dataRowView["GrNr"] = valueData;
                }
            }
            if (isDirty_Oper)
            {
                object valueData = Storage.StringToDbString(Oper);
                data_engine.AddKnown("Oper", valueData);
                if (updateList.Length > 0)
                {
                    updateList.Append(", ");
                }
                updateList.Append("Oper=" + "@Oper");
                if (dataRowView != null)
                {
                    dataRowView["Oper"] = valueData;
                }
            }
            if (isDirty_DataCzas)
            {
                // Dates go through Storage.DateToDbDate, matching Insert and PrepareDataCzas.
                object valueData = Storage.DateToDbDate(DataCzas);
                data_engine.AddKnown("DataCzas", valueData);
                if (updateList.Length > 0)
                {
                    updateList.Append(", ");
                }
                updateList.Append("DataCzas=" + "@DataCzas");
                if (dataRowView != null)
                {
                    dataRowView["DataCzas"] = valueData;
                }
            }
            // If nothing is dirty, no statement runs and the key stays unchanged.
            if (updateList.Length > 0)
            {
                // The WHERE clause uses the stored key under separate parameter names, since @Rok
                // and @SyDok may already carry new values. For example, a row read with SyDok "A"
                // and edited to "B" is found by @KeySyDok "A" and set to @SyDok "B".
                // UpdateIdentity then makes "B" the key.
                data_engine.AddKnown("KeyRok", (int)identityRok);
                data_engine.AddKnown("KeySyDok", Storage.StringToDbString(identitySyDok));
                data_engine.SetSQL(@"UPDATE " + SQLSafeSourceName + @" SET " + updateList + " WHERE Rok=@KeyRok AND SyDok=@KeySyDok");
                data_engine.Execute();
                UpdateIdentity();
            }
        }

        /// <summary>
        /// Deletes the row matching the stored key and leaves the key in place afterwards. With no
        /// key held, casting the null identityRok to int throws InvalidOperationException before
        /// any SQL runs.
        /// </summary>
        public virtual void Delete()
        {
            DataEngine data_engine = new DataEngine(databaseName);
            data_engine.AddKnown("KeyRok", (int)identityRok);
            data_engine.AddKnown("KeySyDok", Storage.StringToDbString(identitySyDok));
            data_engine.SetSQL(@"DELETE FROM " + SQLSafeSourceName + @" WHERE Rok=@KeyRok AND SyDok=@KeySyDok");
            data_engine.Execute();
        }

        #endregion
    }
}
