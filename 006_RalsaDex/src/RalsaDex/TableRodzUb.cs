namespace RalsaDex
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Reflection;
    using System.Text;
    using KMPRuntime.Database;
    using KMPRuntime.Lang;

    /// <summary>
    /// Represents table [dbo].[rodzub] as class.
    /// </summary>
    public class TableRodzUb : ISqlTable
    {
        /// <summary>
        /// Gets a name of database source (either a [dbo].[table] or a [dbo].[query]).
        /// </summary>
        private string SourceName
        {
            get
            {
                if (tempSourceName.Count>0) return tempSourceName[tempSourceName.Count-1];
                return origSourceName;
            }
        }

        /// <summary>
        /// Gets a name of database source with SQL-safe delimiters.
        /// </summary>
        private string SQLSafeSourceName
        {
            get
            {
                // The table name is wrapped with SQL delimiters before it goes into the
                // statements; the unwrapped SourceName is used in the INFORMATION_SCHEMA lookups.
                return DataEngine.MakeSafeName(SourceName);
            }
        }

        /// <summary>
        /// Gets class property for RokS.
        /// </summary>
        public virtual DataRok RokS
        {
            get
            {
                return this.data_RokS;
            }
        }

        /// <summary>
        /// Gets class property for SyRoUb.
        /// </summary>
        public virtual DataSySlownik SyRoUb
        {
            get
            {
                return this.data_SyRoUb;
            }
        }

        /// <summary>
        /// Gets class property for NaRoUb.
        /// </summary>
        public virtual Datanazwa_1 NaRoUb
        {
            get
            {
                return this.data_NaRoUb;
            }
        }

        /// <summary>
        /// Gets class property for SyGrUb.
        /// </summary>
        public virtual DataSySlownik SyGrUb
        {
            get
            {
                return this.data_SyGrUb;
            }
        }

        /// <summary>
        /// Gets class property for Opis1.
        /// </summary>
        public virtual DataS_Opis Opis1
        {
            get
            {
                return this.data_Opis1;
            }
        }

        /// <summary>
        /// Gets class property for Opis2.
        /// </summary>
        public virtual DataS_Opis Opis2
        {
            get
            {
                return this.data_Opis2;
            }
        }

        /// <summary>
        /// Gets the display format (mask) for TableRodzUb.Log1 property.
        /// </summary>
        virtual public string FormatLog1
        {
            get
            {
                return "XXXXX";
            }
        }

        /// <summary>
        /// Gets or sets boolean field [Log1] (<c>not null</c> column of type <c>bit</c>).
        /// </summary>
        virtual public bool Log1
        {
            get
            {
                return this.field_Log1;
            }
            set
            {
                // The flag is set and subscribers are notified only on a real change. Assigning
                // the same value twice keeps the field clean and raises no event.
                if (this.field_Log1 != value) 
                {
                    this.field_Log1 = value;
                    this.isDirty_Log1 = true;
                    if (this.handlerUpdate_Log1 != null) this.handlerUpdate_Log1(this, null);
                }
            }
        }

        /// <summary>
        /// Gets or sets the string value corresponding to <see cref="RalsaDex.TableRodzUb.Log1"/>.
        /// </summary>
        virtual public string Log1_String
        {
            get
            {
                // The text form uses the same mask as FormatLog1.
                return KMPRuntime.Lang.Language.Str(Log1, "XXXXX");
            }
            set
            {
                // Conversion failures are handled inside ValBool. The null and false arguments are
                // passed through as given.
                Log1 = KMPRuntime.Lang.Language.ValBool(value, "XXXXX", null, false);
            }
        }

        /// <summary>
        /// Gets the display format (mask) for TableRodzUb.Log2 property.
        /// </summary>
        virtual public string FormatLog2
        {
            get
            {
                return "XXXXX";
            }
        }

        /// <summary>
        /// Gets or sets boolean field [Log2] (<c>not null</c> column of type <c>bit</c>).
        /// </summary>
        virtual public bool Log2
        {
            get
            {
                return this.field_Log2;
            }
            set
            {
                if (this.field_Log2 != value) 
                {
                    this.field_Log2 = value;
                    this.isDirty_Log2 = true;
                    if (this.handlerUpdate_Log2 != null) this.handlerUpdate_Log2(this, null);
                }
            }
        }

        /// <summary>
        /// Gets or sets the string value corresponding to <see cref="RalsaDex.TableRodzUb.Log2"/>.
        /// </summary>
        virtual public string Log2_String
        {
            get
            {
                return KMPRuntime.Lang.Language.Str(Log2, "XXXXX");
            }
            set
            {
                Log2 = KMPRuntime.Lang.Language.ValBool(value, "XXXXX", null, false);
            }
        }

        /// <summary>
        /// Gets the display format (mask) for TableRodzUb.Log3 property.
        /// </summary>
        virtual public string FormatLog3
        {
            get
            {
                return "XXXXX";
            }
        }

        /// <summary>
        /// Gets or sets boolean field [Log3] (<c>not null</c> column of type <c>bit</c>).
        /// </summary>
        virtual public bool Log3
        {
            get
            {
                return this.field_Log3;
            }
            set
            {
                if (this.field_Log3 != value) 
                {
                    this.field_Log3 = value;
                    this.isDirty_Log3 = true;
                    if (this.handlerUpdate_Log3 != null) this.handlerUpdate_Log3(this, null);
                }
            }
        }

        /// <summary>
        /// Gets or sets the string value corresponding to <see cref="RalsaDex.TableRodzUb.Log3"/>.
        /// </summary>
        virtual public string Log3_String
        {
            get
            {
                return KMPRuntime.Lang.Language.Str(Log3, "XXXXX");
            }
            set
            {
                Log3 = KMPRuntime.Lang.Language.ValBool(value, "XXXXX", null, false);
            }
        }

        /// <summary>
        /// Resets previously read table identity.
        /// </summary>
        virtual public void ResetIdentity()
        {
            // Clearing both key parts makes the next Write insert a new row instead of updating.
            this.dataRowView = null;
            this.identityRokS = null;
            this.identitySyRoUb = null;
        }

        /// <summary>
        /// Reads table identity from the row.
        /// </summary>
        virtual public void ReadIdentity(DataRowView dataRowView)
        {
            this.dataRowView = dataRowView;
            // These values become the key that Update and Delete match against, even if the key
            // properties are changed later.
            this.identityRokS = Storage.DbIntegerToInt(dataRowView["RokS"]);
            this.identitySyRoUb = Storage.DbStringToString(dataRowView["SyRoUb"]);
        }

        /// <summary>
        /// Updates table identity from class property values.
        /// </summary>
        private void UpdateIdentity()
        {
            // This reads the raw fields rather than the properties, so it captures exactly what
            // Insert just sent.
            this.identityRokS = RokS.field_Rok;
            this.identitySyRoUb = SyRoUb.field_SySlownik;
        }

        /// <summary>
        /// Implicitly reads the property TableRodzUb.RokS from the current row in the data-source.
        /// </summary>
        virtual public void ReadRokS(DataRowView dataRowView)
        {
            this.RokS.Rok = Storage.DbIntegerToInt(dataRowView["RokS"]);
        }

        /// <summary>
        /// Implicitly reads the property TableRodzUb.SyRoUb from the current row in the data-source.
        /// </summary>
        virtual public void ReadSyRoUb(DataRowView dataRowView)
        {
            this.SyRoUb.SySlownik = Storage.DbStringToString(dataRowView["SyRoUb"]);
        }

        /// <summary>
        /// Implicitly reads the property TableRodzUb.NaRoUb from the current row in the data-source.
        /// </summary>
        virtual public void ReadNaRoUb(DataRowView dataRowView)
        {
            this.NaRoUb.nazwa_1 = Storage.DbStringToString(dataRowView["NaRoUb"]);
        }

        /// <summary>
        /// Implicitly reads the property TableRodzUb.SyGrUb from the current row in the data-source.
        /// </summary>
        virtual public void ReadSyGrUb(DataRowView dataRowView)
        {
            this.SyGrUb.SySlownik = Storage.DbStringToString(dataRowView["SyGrUb"]);
        }

        /// <summary>
        /// Implicitly reads the property TableRodzUb.Opis1 from the current row in the data-source.
        /// </summary>
        virtual public void ReadOpis1(DataRowView dataRowView)
        {
            this.Opis1.S_Opis = Storage.DbStringToString(dataRowView["Opis1"]);
        }

        /// <summary>
        /// Implicitly reads the property TableRodzUb.Opis2 from the current row in the data-source.
        /// </summary>
        virtual public void ReadOpis2(DataRowView dataRowView)
        {
            this.Opis2.S_Opis = Storage.DbStringToString(dataRowView["Opis2"]);
        }

        /// <summary>
        /// Implicitly reads the property TableRodzUb.Log1 from the current row in the data-source.
        /// </summary>
        virtual public void ReadLog1(DataRowView dataRowView)
        {
            // This goes through the property setter, so reading a row whose bit differs from the
            // current value marks Log1 dirty and raises eventUpdate_Log1. Call ResetDirty after
            // loading to start clean.
            this.Log1 = Storage.DbBoolToBoolean(dataRowView["Log1"]);
        }

        /// <summary>
        /// Implicitly reads the property TableRodzUb.Log2 from the current row in the data-source.
        /// </summary>
        virtual public void ReadLog2(DataRowView dataRowView)
        {
            // Like ReadLog1, this marks Log2 dirty and raises its event when the row value
            // differs.
            this.Log2 = Storage.DbBoolToBoolean(dataRowView["Log2"]);
        }

        /// <summary>
        /// Implicitly reads the property TableRodzUb.Log3 from the current row in the data-source.
        /// </summary>
        virtual public void ReadLog3(DataRowView dataRowView)
        {
            // Like ReadLog1, this marks Log3 dirty and raises its event when the row value
            // differs.
            this.Log3 = Storage.DbBoolToBoolean(dataRowView["Log3"]);
        }

        /// <summary>
        /// Prepares object for dataset update based on the passed field value.
        /// </summary>
        virtual public object PrepareRokS(decimal val)
        {
            // The explicit decimal-to-int conversion truncates toward zero, so 2024.9 becomes
            // 2024. Values outside the int range throw OverflowException.
            return (int)val;
        }

        /// <summary>
        /// Prepares object from class field on given database schema.
        /// </summary>
        virtual public object PrepareRokS(object val)
        {
            // A null input stays null rather than becoming a zero year.
            if (val == null)
                return null;
            return PrepareRokS(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Prepares object for dataset update based on the passed field value.
        /// </summary>
        virtual public object PrepareSyRoUb(string val)
        {
            return Storage.StringToDbString(val);
        }

        /// <summary>
        /// Prepares object from class field on given database schema.
        /// </summary>
        virtual public object PrepareSyRoUb(object val)
        {
            // A null input stays null. A non-string argument throws InvalidCastException at the
            // cast.
            if (val == null)
                return null;
            return PrepareSyRoUb((string)val);
        }

        /// <summary>
        /// Prepares object for dataset update based on the passed field value.
        /// </summary>
        virtual public object PrepareNaRoUb(string val)
        {
            return Storage.StringToDbString(val);
        }

        /// <summary>
        /// Prepares object from class field on given database schema.
        /// </summary>
        virtual public object PrepareNaRoUb(object val)
        {
            if (val == null)
                return null;
            return PrepareNaRoUb((string)val);
        }

        /// <summary>
        /// Prepares object for dataset update based on the passed field value.
        /// </summary>
        virtual public object PrepareSyGrUb(string val)
        {
            return Storage.StringToDbString(val);
        }

        /// <summary>
        /// Prepares object from class field on given database schema.
        /// </summary>
        virtual public object PrepareSyGrUb(object val)
        {
            if (val == null)
                return null;
            return PrepareSyGrUb((string)val);
        }

        /// <summary>
        /// Prepares object for dataset update based on the passed field value.
        /// </summary>
        virtual public object PrepareOpis1(string val)
        {
            return Storage.StringToDbString(val);
        }

        /// <summary>
        /// Prepares object from class field on given database schema.
        /// </summary>
        virtual public object PrepareOpis1(object val)
        {
            if (val == null)
                return null;
            return PrepareOpis1((string)val);
        }

        /// <summary>
        /// Prepares object for dataset update based on the passed field value.
        /// </summary>
        virtual public object PrepareOpis2(string val)
        {
            return Storage.StringToDbString(val);
        }

        /// <summary>
        /// Prepares object from class field on given database schema.
        /// </summary>
        virtual public object PrepareOpis2(object val)
        {
            if (val == null)
                return null;
            return PrepareOpis2((string)val);
        }

        /// <summary>
        /// Prepares object for dataset update based on the passed field value.
        /// </summary>
        virtual public object PrepareLog1(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }

        /// <summary>
        /// Prepares object from class field on given database schema.
        /// </summary>
        virtual public object PrepareLog1(object val)
        {
            // A null input stays null. A non-bool argument throws InvalidCastException at the
            // unboxing cast.
            if (val == null)
                return null;
            return PrepareLog1((bool)val);
        }

        /// <summary>
        /// Prepares object for dataset update based on the passed field value.
        /// </summary>
        virtual public object PrepareLog2(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }

        /// <summary>
        /// Prepares object from class field on given database schema.
        /// </summary>
        virtual public object PrepareLog2(object val)
        {
            if (val == null)
                return null;
            return PrepareLog2((bool)val);
        }

        /// <summary>
        /// Prepares object for dataset update based on the passed field value.
        /// </summary>
        virtual public object PrepareLog3(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }

        /// <summary>
        /// Prepares object from class field on given database schema.
        /// </summary>
        virtual public object PrepareLog3(object val)
        {
            if (val == null)
                return null;
            return PrepareLog3((bool)val);
        }

        /// <summary>
        /// Implicitly registers a property to run-time field stack.
        /// </summary>
        virtual public void RegisterRokS(FieldStack reflect)
        {
            // The "set-no-validate" delegate writes the backing field directly. It bypasses any
            // checks in the setter, and it neither sets the dirty flag nor raises change events.
            reflect.Register(
            "RokS", // name
            "RodzUb", // source
            typeof(int), // type
            delegate { return RokS.Rok; }, // get
            delegate(object val) { RokS.Rok = (int)val; }, // set
            delegate(object val) { RokS.field_Rok = (int)val; }, // set-no-validate
            delegate { return RokS.isDirty_Rok; }); // dirty-flag
        }

        /// <summary>
        /// Implicitly registers a property to run-time field stack.
        /// </summary>
        virtual public void RegisterSyRoUb(FieldStack reflect)
        {
            reflect.Register(
            "SyRoUb", // name
            "RodzUb", // source
            typeof(string), // type
            delegate { return SyRoUb.SySlownik; }, // get
            delegate(object val) { SyRoUb.SySlownik = (string)val; }, // set
            delegate(object val) { SyRoUb.field_SySlownik = (string)val; }, // set-no-validate
            delegate { return SyRoUb.isDirty_SySlownik; }); // dirty-flag
        }

        /// <summary>
        /// Implicitly registers a property to run-time field stack.
        /// </summary>
        virtual public void RegisterNaRoUb(FieldStack reflect)
        {
            reflect.Register(
            "NaRoUb", // name
            "RodzUb", // source
            typeof(string), // type
            delegate { return NaRoUb.nazwa_1; }, // get
            delegate(object val) { NaRoUb.nazwa_1 = (string)val; }, // set
            delegate(object val) { NaRoUb.field_nazwa_1 = (string)val; }, // set-no-validate
            delegate { return NaRoUb.isDirty_nazwa_1; }); // dirty-flag
        }

        /// <summary>
        /// Implicitly registers a property to run-time field stack.
        /// </summary>
        virtual public void RegisterSyGrUb(FieldStack reflect)
        {
            reflect.Register(
            "SyGrUb", // name
            "RodzUb", // source
            typeof(string), // type
            delegate { return SyGrUb.SySlownik; }, // get
            delegate(object val) { SyGrUb.SySlownik = (string)val; }, // set
            delegate(object val) { SyGrUb.field_SySlownik = (string)val; }, // set-no-validate
            delegate { return SyGrUb.isDirty_SySlownik; }); // dirty-flag
        }

        /// <summary>
        /// Implicitly registers a property to run-time field stack.
        /// </summary>
        virtual public void RegisterOpis1(FieldStack reflect)
        {
            reflect.Register(
            "Opis1", // name
            "RodzUb", // source
            typeof(string), // type
            delegate { return Opis1.S_Opis; }, // get
            delegate(object val) { Opis1.S_Opis = (string)val; }, // set
            delegate(object val) { Opis1.field_S_Opis = (string)val; }, // set-no-validate
            delegate { return Opis1.isDirty_S_Opis; }); // dirty-flag
        }

        /// <summary>
        /// Implicitly registers a property to run-time field stack.
        /// </summary>
        virtual public void RegisterOpis2(FieldStack reflect)
        {
            reflect.Register(
            "Opis2", // name
            "RodzUb", // source
            typeof(string), // type
            delegate { return Opis2.S_Opis; }, // get
            delegate(object val) { Opis2.S_Opis = (string)val; }, // set
            delegate(object val) { Opis2.field_S_Opis = (string)val; }, // set-no-validate
            delegate { return Opis2.isDirty_S_Opis; }); // dirty-flag
        }

        /// <summary>
        /// Implicitly registers a property to run-time field stack.
        /// </summary>
        virtual public void RegisterLog1(FieldStack reflect)
        {
            // The plain setter goes through Log1, so it marks the field dirty and notifies
            // listeners. The no-validate setter skips both.
            reflect.Register(
            "Log1", // name
            "RodzUb", // source
            typeof(bool), // type
            delegate { return Log1; }, // get
            delegate(object val) { Log1 = (bool)val; }, // set
            delegate(object val) { this.field_Log1 = (bool)val; }, // set-no-validate
            delegate { return isDirty_Log1; }); // dirty-flag
        }

        /// <summary>
        /// Implicitly registers a property to run-time field stack.
        /// </summary>
        virtual public void RegisterLog2(FieldStack reflect)
        {
            reflect.Register(
            "Log2", // name
            "RodzUb", // source
            typeof(bool), // type
            delegate { return Log2; }, // get
            delegate(object val) { Log2 = (bool)val; }, // set
            delegate(object val) { this.field_Log2 = (bool)val; }, // set-no-validate
            delegate { return isDirty_Log2; }); // dirty-flag
        }

        /// <summary>
        /// Implicitly registers a property to run-time field stack.
        /// </summary>
        virtual public void RegisterLog3(FieldStack reflect)
        {
            reflect.Register(
            "Log3", // name
            "RodzUb", // source
            typeof(bool), // type
            delegate { return Log3; }, // get
            delegate(object val) { Log3 = (bool)val; }, // set
            delegate(object val) { this.field_Log3 = (bool)val; }, // set-no-validate
            delegate { return isDirty_Log3; }); // dirty-flag
        }

        /// <summary>
        /// Gets the original name of the table or query in database.
        /// </summary>
        virtual public string GetName()
        {
            return origSourceName;
        }

        /// <summary>
        /// Gets the database name as provided to class constructor.
        /// </summary>
        virtual public string GetDatabase()
        {
            return databaseName;
        }

        /// <summary>
        /// Gets a simplified name of database column and its respective data-type.
        /// </summary>
        virtual public List<SqlColumn> GetStructure()
        {
            // This gives the column name, its SQL type and the property name, in the same order as
            // the CREATE TABLE statement.
            List<SqlColumn> result = new List<SqlColumn>();
            result.Add(new SqlColumn("RokS", "int not null", "RokS"));
            result.Add(new SqlColumn("SyRoUb", "varchar(6) not null", "SyRoUb"));
            result.Add(new SqlColumn("NaRoUb", "varchar(30) not null", "NaRoUb"));
            result.Add(new SqlColumn("SyGrUb", "varchar(6) not null", "SyGrUb"));
            result.Add(new SqlColumn("Opis1", "varchar(60) not null", "Opis1"));
            result.Add(new SqlColumn("Opis2", "varchar(60) not null", "Opis2"));
            result.Add(new SqlColumn("Log1", "bit not null", "Log1"));
            result.Add(new SqlColumn("Log2", "bit not null", "Log2"));
            result.Add(new SqlColumn("Log3", "bit not null", "Log3"));
            return result;
        }

        /// <summary>
        /// Determines whether some class field has been modified from last time.
        /// </summary>
        virtual public bool IsDirty()
        {
            // The || operator short-circuits, so checking stops at the first dirty field. The
            // result is true if any one of the nine fields changed.
            bool result = false;
            result = result || RokS.isDirty_Rok;
            result = result || SyRoUb.isDirty_SySlownik;
            result = result || NaRoUb.isDirty_nazwa_1;
            result = result || SyGrUb.isDirty_SySlownik;
            result = result || Opis1.isDirty_S_Opis;
            result = result || Opis2.isDirty_S_Opis;
            result = result || isDirty_Log1;
            result = result || isDirty_Log2;
            result = result || isDirty_Log3;
            return result;
        }

        /// <summary>
        /// Resets "dirty" flag for all properties.
        /// </summary>
        virtual public void ResetDirty()
        {
            // This must cover the same nine flags as IsDirty; otherwise, a flag left set would
            // make IsDirty report changes forever.
            RokS.isDirty_Rok = false;
            SyRoUb.isDirty_SySlownik = false;
            NaRoUb.isDirty_nazwa_1 = false;
            SyGrUb.isDirty_SySlownik = false;
            Opis1.isDirty_S_Opis = false;
            Opis2.isDirty_S_Opis = false;
            isDirty_Log1 = false;
            isDirty_Log2 = false;
            isDirty_Log3 = false;
        }

        /// <summary>
        /// Sets temporary source name instead of using default value.
        /// </summary>
        public static void SetSource(string source)
        {
            // The name is appended to a static list shared across all instances, and it takes
            // effect until its ResetSource, because SourceName reads the last entry.
            tempSourceName.Add(source);
        }

        /// <summary>
        /// Resets temporary source name to default value.
        /// </summary>
        public static void ResetSource()
        {
            // This removes the most recently added entry, the one SourceName reads. On an
            // empty list RemoveAt(-1) throws ArgumentOutOfRangeException, so every call must
            // follow a SetSource.
            tempSourceName.RemoveAt(tempSourceName.Count-1);
        }

        /// <summary>
        /// Sets a comma-delimited list of database columns to be read as a partial record.
        /// </summary>
        virtual public void SetFields(string fields)
        {
            this.fields = fields;
        }

        /// <summary>
        /// Sets a comma-delimited list of database columns to sort records with.
        /// </summary>
        virtual public void SetOrder(string order)
        {
            this.order = order;
        }

        /// <summary>
        /// Sets a boolean condition to limit records in database source.
        /// </summary>
        virtual public void SetWhereFilter(string whereFilter)
        {
            this.whereFilter = whereFilter;
        }

        /// <summary>
        /// Generates DataEngine object to run queries with current table object.
        /// </summary>
        virtual public DataEngine GetSource()
        {
            // A new engine is built on each call from the current filter, fields, order and source
            // name. Later calls to SetWhereFilter and the like do not affect engines already
            // returned.
            DataEngine dataEngine = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
            return dataEngine;
        }

        /// <summary>
        /// Gets number of defined sorting sets.
        /// </summary>
        virtual public int KeyCount()
        {
            // This must equal the number of branches in GetKey. CreateTable checks that it is
            // positive before using key 1.
            return 3;
        }

        /// <summary>
        /// Gets pre-defined ORDER BY string (ascending or descending).
        /// </summary>
        virtual public string GetKey(int keyNumber, bool normalOrder)
        {
            // Any number other than 1, 2 or 3, including 0 or a negative value, falls back to key
            // 1. Every key starts with RokS, so records stay grouped per year.
            if (keyNumber == 1) 
            {
                if (normalOrder) return "RokS, SyRoUb";
                return "RokS DESC, SyRoUb DESC";
            } else if (keyNumber == 2) 
            {
                if (normalOrder) return "RokS, NaRoUb";
                return "RokS DESC, NaRoUb DESC";
            } else if (keyNumber == 3) 
            {
                // Key 3 lists codes within each group code for a year, for example all codes under
                // one SyGrUb before the next.
                if (normalOrder) return "RokS, SyGrUb, SyRoUb";
                return "RokS DESC, SyGrUb DESC, SyRoUb DESC";
            }
            if (normalOrder) return "RokS, SyRoUb";
            return "RokS DESC, SyRoUb DESC";
        }

        /// <summary>
        /// Executes CREATE TABLE and ALTER TABLE commands on currently selected database.
        /// </summary>
        virtual public void CreateTable()
        {
            string theDatabaseName = databaseName;
            // The column list here must stay in step with GetStructure and Insert. The lengths (6,
            // 30, 6, 60, 60) are the same in both places.
            DataEngine dataEngine = new DataEngine(theDatabaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='"+SourceName+"') CREATE TABLE "+SQLSafeSourceName+" (RokS int not null, SyRoUb varchar(6) not null, NaRoUb varchar(30) not null, SyGrUb varchar(6) not null, Opis1 varchar(60) not null, Opis2 varchar(60) not null, Log1 bit not null, Log2 bit not null, Log3 bit not null)");
            dataEngine.Execute();

            // check if class has integer primary-key for identity
            bool hasPrimaryKey = true;
            // GetType() returns the runtime type, so a derived class that declares a field named
            // exactly "identity" (public or non-public) turns off the compound key below. This
            // class declares only identityRokS and identitySyRoUb, so on its own the lookup finds
            // nothing.
            FieldInfo identity = this.GetType().GetField("identity", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public) as FieldInfo;
            hasPrimaryKey = identity!=null;
            
            // if class doesn't have a primary-key and database is not the main, then 
            // define compound primary key for the table using the first sorting key
            if (!hasPrimaryKey && theDatabaseName!="INFRA_ROB" && KeyCount()>0) 
            {
                // The clustered key comes from sort key 1, "RokS, SyRoUb". These are the same two
                // columns that Update and Delete use in their WHERE clause, so each key pair
                // matches at most one row.
                dataEngine.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME='"+SourceName+"' and CONSTRAINT_TYPE='PRIMARY KEY') alter table "+SQLSafeSourceName+" add constraint PK_"+SourceName+" primary key clustered ("+GetKey(1,true)+")");
                dataEngine.Execute();
            }
        }

        /// <summary>
        /// Checks is this object has established identity based on database keys.
        /// </summary>
        virtual public bool HasIdentity()
        {
            return (identityRokS==null) || (identitySyRoUb==null);
        }

        /// <summary>
        /// Writes the record with joint query (insert new or update existing).
        /// </summary>
        virtual public void Write()
        {
            // Insert runs when either stored key part is null, which is the state after
            // construction or ResetIdentity. Otherwise Update runs. After a successful Insert,
            // UpdateIdentity fills both parts, so the next Write on the same object becomes an
            // Update.
            if (HasIdentity())
            {
                Insert();
            } else 
            {
                Update();
            }
        }

        /// <summary>
        /// Performs INSERT query with the database.
        /// </summary>
        virtual public void Insert()
        {
            // The column order here matches the parameter names added below. Every column is
            // declared not null, so every field is sent.
            DataEngine dataEngine = new DataEngine(databaseName, "INSERT INTO "+ SQLSafeSourceName +" (RokS, SyRoUb, NaRoUb, SyGrUb, Opis1, Opis2, Log1, Log2, Log3) VALUES (@RokS, @SyRoUb, @NaRoUb, @SyGrUb, @Opis1, @Opis2, @Log1, @Log2, @Log3); SELECT SCOPE_IDENTITY();");
            dataEngine.AddKnown("RokS", RokS.Rok);
            dataEngine.AddKnown("SyRoUb", Storage.StringToDbString(SyRoUb.SySlownik));
            dataEngine.AddKnown("NaRoUb", Storage.StringToDbString(NaRoUb.nazwa_1));
            dataEngine.AddKnown("SyGrUb", Storage.StringToDbString(SyGrUb.SySlownik));
            dataEngine.AddKnown("Opis1", Storage.StringToDbString(Opis1.S_Opis));
            dataEngine.AddKnown("Opis2", Storage.StringToDbString(Opis2.S_Opis));
            dataEngine.AddKnown("Log1", Storage.BooleanToDbBit(Log1));
            dataEngine.AddKnown("Log2", Storage.BooleanToDbBit(Log2));
            dataEngine.AddKnown("Log3", Storage.BooleanToDbBit(Log3));
            dataEngine.InitSource();
            // This copies the current key values so a later Update or Delete targets the row just
            // inserted.
            UpdateIdentity();
        }

        /// <summary>
        /// Performs UPDATE query with the database.
        /// </summary>
        virtual public void Update()
        {
            DataEngine dataEngine = new DataEngine(databaseName);
            // Without a read or inserted identity there is no row to target. The method returns
            // without touching the database or the data row.
            if ((identityRokS==null) || (identitySyRoUb==null))
            {
                return;
            }
            // The SET list holds only fields whose dirty flag is set. The ", " separator goes in
            // before every pair except the first, for example "NaRoUb=@NaRoUb, Log2=@Log2".
            StringBuilder qPairs = new StringBuilder();
            if (RokS.isDirty_Rok)
            {
                object val = RokS.Rok;
                dataEngine.AddKnown("RokS", val);
                if (qPairs.Length>0) qPairs.Append(", ");
                qPairs.Append("RokS=@RokS");
                // The new value is also written into the bound row view, so a grid shown over the
                // DataEngine reflects the change without a reload.
                if (dataRowView!=null) dataRowView["RokS"] = val;
            }
            if (SyRoUb.isDirty_SySlownik)
            {
                object val = Storage.StringToDbString(SyRoUb.SySlownik);
                dataEngine.AddKnown("SyRoUb", val);
                if (qPairs.Length>0) qPairs.Append(", ");
                qPairs.Append("SyRoUb=@SyRoUb");
                if (dataRowView!=null) dataRowView["SyRoUb"] = val;
            }
            if (NaRoUb.isDirty_nazwa_1)
            {
                object val = Storage.StringToDbString(NaRoUb.nazwa_1);
                dataEngine.AddKnown("NaRoUb", val);
                if (qPairs.Length>0) qPairs.Append(", ");
                qPairs.Append("NaRoUb=@NaRoUb");
                if (dataRowView!=null) dataRowView["NaRoUb"] = val;
            }
            if (SyGrUb.isDirty_SySlownik)
            {
                object val = Storage.StringToDbString(SyGrUb.SySlownik);
                dataEngine.AddKnown("SyGrUb", val);
                if (qPairs.Length>0) qPairs.Append(", ");
                qPairs.Append("SyGrUb=@SyGrUb");
                if (dataRowView!=null) dataRowView["SyGrUb"] = val;
            }
            if (Opis1.isDirty_S_Opis)
            {
                object val = Storage.StringToDbString(Opis1.S_Opis);
                dataEngine.AddKnown("Opis1", val);
                if (qPairs.Length>0) qPairs.Append(", ");
                qPairs.Append("Opis1=@Opis1");
                if (dataRowView!=null) dataRowView["Opis1"] = val;
            }
            if (Opis2.isDirty_S_Opis)
            {
                object val = Storage.StringToDbString(Opis2.S_Opis);
                dataEngine.AddKnown("Opis2", val);
                if (qPairs.Length>0) qPairs.Append(", ");
                qPairs.Append("Opis2=@Opis2");
                if (dataRowView!=null) dataRowView["Opis2"] = val;
            }
            if (isDirty_Log1)
            {
                object val = Storage.BooleanToDbBit(Log1);
                dataEngine.AddKnown("Log1", val);
                if (qPairs.Length>0) qPairs.Append(", ");
                qPairs.Append("Log1=@Log1");
                if (dataRowView!=null) dataRowView["Log1"] = val;
            }
            if (isDirty_Log2)
            {
                object val = Storage.BooleanToDbBit(Log2);
                dataEngine.AddKnown("Log2", val);
                if (qPairs.Length>0) qPairs.Append(", ");
                qPairs.Append("Log2=@Log2");
                if (dataRowView!=null) dataRowView["Log2"] = val;
            }
            if (isDirty_Log3)
            {
                object val = Storage.BooleanToDbBit(Log3);
                dataEngine.AddKnown("Log3", val);
                if (qPairs.Length>0) qPairs.Append(", ");
                qPairs.Append("Log3=@Log3");
                if (dataRowView!=null) dataRowView["Log3"] = val;
            }
            // When no field is dirty, no statement runs. Dirty flags are not cleared here; callers
            // use ResetDirty after a successful write.
            if (qPairs.Length>0)
            {
                // The WHERE clause uses the key values stored at read or insert time, not the
                // current properties. This lets a dirty RokS or SyRoUb change the key of the
                // existing row.
                dataEngine.AddKnown("KeyRokS", (int)identityRokS);
                dataEngine.AddKnown("KeySyRoUb", Storage.StringToDbString(identitySyRoUb));
                // The new values go in as @-parameters; only the column names and the table name
                // are built into the text.
                dataEngine.SetSQL("UPDATE "+SQLSafeSourceName+" SET "+qPairs.ToString()+" WHERE RokS=@KeyRokS AND SyRoUb=@KeySyRoUb");
                dataEngine.Execute();
                if (RokS.isDirty_Rok) this.identityRokS = RokS.field_Rok;
                if (SyRoUb.isDirty_SySlownik) this.identitySyRoUb = SyRoUb.field_SySlownik;
            }
        }

        /// <summary>
        /// Performs DELETE query with the database.
        /// </summary>
        virtual public void Delete()
        {
            DataEngine dataEngine = new DataEngine(databaseName);
            // Delete targets the key pair stored at read or insert time, not the current property
            // values.
            dataEngine.AddKnown("KeyRokS", (int)identityRokS);
            dataEngine.AddKnown("KeySyRoUb", Storage.StringToDbString(identitySyRoUb));
            dataEngine.SetSQL("DELETE FROM "+SQLSafeSourceName+" WHERE RokS=@KeyRokS AND SyRoUb=@KeySyRoUb");
            dataEngine.Execute();
        }

        /// <summary>Display format for [RalsaDex.TableRodzUb.Log1] field.</summary>
        private const string format_Log1 = "XXXXX";

        /// <summary>Display format for [RalsaDex.TableRodzUb.Log2] field.</summary>
        private const string format_Log2 = "XXXXX";

        /// <summary>Display format for [RalsaDex.TableRodzUb.Log3] field.</summary>
        private const string format_Log3 = "XXXXX";

        /// <summary>Name of the database for this class table or query.</summary>
        private static string databaseName = "AmorSQL";


        /// <summary>Temporary source names set by static method SetSource.</summary>
        private static List<string> tempSourceName = new List<string>();

        /// <summary>Name of the table, or names for main public query.</summary>
        private static string origSourceName = "rodzub";

        /// <summary>SQL WHERE condition for the ClassSource.</summary>
        private string whereFilter;

        /// <summary>List of comma-delimited columns to be read for the ClassSource.</summary>
        private string fields;

        /// <summary>List of comma-delimited columns to be sorted for the ClassSource.</summary>
        private string order;

        /// <summary>Table-row (inside data engine) currently locator by stack cursor without write-back synchronization.</summary>
        private DataRowView dataRowView;

        /// <summary>Previously read value of the copied table-identity.</summary>
        private int? identityRokS;

        /// <summary>Previously read value of the copied table-identity.</summary>
        private string identitySyRoUb;

        /// <summary>Field storage for data [RalsaDex.TableRodzUb.Log1].</summary>
        public bool field_Log1;

        /// <summary>Dirty flag for data [RalsaDex.TableRodzUb.Log1].</summary>
        public bool isDirty_Log1;

        /// <summary>Field storage for data [RalsaDex.TableRodzUb.Log2].</summary>
        public bool field_Log2;

        /// <summary>Dirty flag for data [RalsaDex.TableRodzUb.Log2].</summary>
        public bool isDirty_Log2;

        /// <summary>Field storage for data [RalsaDex.TableRodzUb.Log3].</summary>
        public bool field_Log3;

        /// <summary>Dirty flag for data [RalsaDex.TableRodzUb.Log3].</summary>
        public bool isDirty_Log3;

        /// <summary>UI updating event delegate on change of data.</summary>
        private EventHandler handlerUpdate_Log1;

        /// <summary>UI updating event delegate on change of data.</summary>
        private EventHandler handlerUpdate_Log2;

        /// <summary>UI updating event delegate on change of data.</summary>
        private EventHandler handlerUpdate_Log3;


        /// <summary>
        /// Raised when new data is arriving to class.
        /// </summary>
        public event System.EventHandler eventUpdate_Log1 
        {
            // The add and remove handlers use the private delegate handlerUpdate_Log1, which the
            // Log1 setter invokes with a null EventArgs.
            add { handlerUpdate_Log1 += value; }
            remove { handlerUpdate_Log1 -= value; }
        }

        /// <summary>
        /// Raised when new data is arriving to class.
        /// </summary>
        public event System.EventHandler eventUpdate_Log2 
        {
            // The add and remove handlers use the private delegate handlerUpdate_Log2, which the
            // Log2 setter invokes.
            add { handlerUpdate_Log2 += value; }
            remove { handlerUpdate_Log2 -= value; }
        }

        /// <summary>
        /// Raised when new data is arriving to class.
        /// </summary>
        public event System.EventHandler eventUpdate_Log3 
        {
            // The add and remove handlers use the private delegate handlerUpdate_Log3, which the
            // Log3 setter invokes.
            add { handlerUpdate_Log3 += value; }
            remove { handlerUpdate_Log3 -= value; }
        }

        /// <summary>
        /// Gets class property for RokS.
        /// </summary>
        private DataRok data_RokS = new DataRok();

        /// <summary>
        /// Gets class property for SyRoUb.
        /// </summary>
        private DataSySlownik data_SyRoUb = new DataSySlownik();

        /// <summary>
        /// Gets class property for NaRoUb.
        /// </summary>
        private Datanazwa_1 data_NaRoUb = new Datanazwa_1();

        /// <summary>
        /// Gets class property for SyGrUb.
        /// </summary>
        private DataSySlownik data_SyGrUb = new DataSySlownik();

        /// <summary>
        /// Gets class property for Opis1.
        /// </summary>
        private DataS_Opis data_Opis1 = new DataS_Opis();

        /// <summary>
        /// Gets class property for Opis2.
        /// </summary>
        private DataS_Opis data_Opis2 = new DataS_Opis();
    }
}
