using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using KMPRuntime.Database;
using KMPRuntime.Lang;
namespace RalsaDex {
    /// <summary>
    /// Maps one row of the yearly intangible-asset group table. The key is the pair Rok and
    /// SyGrWNP. Field values live in public field_ members, and each has a dirty flag and an update
    /// event, so forms can bind to them and Update can write only the columns that changed.
    /// </summary>
    public class TableAMSGrpWNP : ISqlTable {
        private static string databaseName = "FKSQL";
        private static string origSourceName = "AMSGrpWNP";
        /// <summary>
        /// Limits the values Rok_String accepts to the int range, so the (int) casts used when
        /// saving do not lose digits for values typed in as text.
        /// </summary>
        public string[] range_Rok= new string[] { "-2147483648-2147483647" };
        private const string format_Rok= "N##########";
        /// <summary>
        /// String fields are padded or normalised through ZeroStr with their format mask, here six
        /// characters, to match the varchar(6) column.
        /// </summary>
        public string field_SyGrWNP = Language.ZeroStr("", @"XXXXXX");
        private const string format_SyGrWNP= @"XXXXXX";
        public string field_NaGrWNP = Language.ZeroStr("", @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
        private const string format_NaGrWNP= @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string[] range_MinIloMies= new string[] { "-2147483648-2147483647" };
        private const string format_MinIloMies= "N##########";
        public string field_Opis = Language.ZeroStr("", @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
        private const string format_Opis= @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        /// <summary>
        /// A new record starts with this default operator, and the matching dirty flag stays false.
        /// Insert still writes the value because it always sends every column.
        /// </summary>
        public string field_Oper = Language.ZeroStr("AMOR", @"XXXXXXXXXX");
        private const string format_Oper= @"XXXXXXXXXX";
        /// <summary>
        /// A new record starts at Dates.InitialDate rather than DateTime.MinValue. The column is
        /// datetime not null, so the value written must be one the server accepts.
        /// </summary>
        public DateTime field_DataCzas = Dates.InitialDate;
        private const string format_DataCzas= @"##/##/####";
        /// <summary>
        /// Where filter for select operation
        /// </summary>
        private string whereFilter = null;
        /// <summary>
        /// Fields for select operation
        /// </summary>
        private string fields = null;
        /// <summary>
        /// Order by field for select operation
        /// </summary>
        private string order = null;
        private DataRowView dataRowView = null;
        /// <summary>
        /// This is the key the record was loaded or inserted under. Update and Delete use it in the
        /// WHERE clause, so the row can still be found after Rok or SyGrWNP is edited in memory.
        /// Null means the record has no stored row yet.
        /// </summary>
        private long? identityRok= null;
        private string identitySyGrWNP= null;
        /// <summary>
        /// Store temporary source name until content is loaded
        /// </summary>
        private static List<String> tempSourceName = new List<String>();
        /// <summary>
        /// Name of the current source (table or view) from the temporary stack
        /// </summary>
        private string SourceName {
            get {
                // While a temporary source is registered, all SQL is built against it instead of
                // the table's own name.
                if (tempSourceName.Count>0)
                    return tempSourceName[tempSourceName.Count-1];
                return origSourceName;
            }
        }
        /// <summary>
        /// SQL Safe name of the current source (table or view) from the temporary stack
        /// </summary>
        private string SQLSafeSourceName {
            get {
                    // The name is concatenated into the SQL text, so it passes through
                    // MakeSafeName first. Values, in contrast, always go in as parameters.
                    return DataEngine.MakeSafeName(SourceName);
            }
        }
        public long field_Rok;
        /// <summary>Display formatting of Rok</summary>
        public virtual string FormatRok { get { return "N##########"; } }
        public bool isDirty_Rok = false;

        /// <summary>Rok value getter/setter for long values</summary>
        public virtual long Rok {
            get { return field_Rok; }
            // Assigning the value the field already holds leaves the dirty flag alone and raises
            // no event. This keeps Update from writing unchanged columns.
            set { if (field_Rok != value) {
                        field_Rok = value;
                        isDirty_Rok = true;
            if (eventUpdate_Rok != null)
                eventUpdate_Rok(this, null);
} } }

        /// <summary>Rok value getter/setter for string values</summary>
        public virtual string Rok_String {
            get { return Language.Str((object)Rok, "N##########"); }
            // Text is parsed with the display mask and checked against range_Rok. The last
            // argument, 0, is passed as the fallback value.
            set { Rok = Language.ValLong((object)value, "N##########", range_Rok, 0l); } }
        /// <summary>Display formatting of SyGrWNP</summary>
        public virtual string FormatSyGrWNP { get { return format_SyGrWNP; } }
        public bool isDirty_SyGrWNP = false;

        /// <summary>SyGrWNP value getter/setter for string values</summary>
        public virtual string SyGrWNP {
            get { return field_SyGrWNP; }
            // The incoming value is normalised before the comparison. Text that differs only in a
            // way ZeroStr removes therefore counts as unchanged and does not mark the field dirty.
            set { if (field_SyGrWNP!=Language.ZeroStr(value, format_SyGrWNP)) {
                        // The same normalisation is repeated for the stored value, so the field
                        // always holds the masked form that the comparison expects.
                        field_SyGrWNP = Language.ZeroStr(value, format_SyGrWNP);
                        isDirty_SyGrWNP = true;
            if (eventUpdate_SyGrWNP != null)
                eventUpdate_SyGrWNP(this, null);
} }
                }

        /// <summary>Display formatting of NaGrWNP</summary>
        public virtual string FormatNaGrWNP { get { return format_NaGrWNP; } }
        public bool isDirty_NaGrWNP = false;

        /// <summary>NaGrWNP value getter/setter for string values</summary>
        public virtual string NaGrWNP {
            get { return field_NaGrWNP; }
            set { if (field_NaGrWNP!=Language.ZeroStr(value, format_NaGrWNP)) {
                        field_NaGrWNP = Language.ZeroStr(value, format_NaGrWNP);
                        isDirty_NaGrWNP = true;
            if (eventUpdate_NaGrWNP != null)
                eventUpdate_NaGrWNP(this, null);
} }
                }

        public long field_MinIloMies;
        /// <summary>Display formatting of MinIloMies</summary>
        public virtual string FormatMinIloMies { get { return "N##########"; } }
        public bool isDirty_MinIloMies = false;

        /// <summary>MinIloMies value getter/setter for long values</summary>
        public virtual long MinIloMies {
            get { return field_MinIloMies; }
            set { if (field_MinIloMies != value) {
                        field_MinIloMies = value;
                        isDirty_MinIloMies = true;
            if (eventUpdate_MinIloMies != null)
                eventUpdate_MinIloMies(this, null);
} } }

        /// <summary>MinIloMies value getter/setter for string values</summary>
        public virtual string MinIloMies_String {
            get { return Language.Str((object)MinIloMies, "N##########"); }
            set { MinIloMies = Language.ValLong((object)value, "N##########", range_MinIloMies, 0l); } }
        /// <summary>Display formatting of Opis</summary>
        public virtual string FormatOpis { get { return format_Opis; } }
        public bool isDirty_Opis = false;

        /// <summary>Opis value getter/setter for string values</summary>
        public virtual string Opis {
            get { return field_Opis; }
            set { if (field_Opis!=Language.ZeroStr(value, format_Opis)) {
                        field_Opis = Language.ZeroStr(value, format_Opis);
                        isDirty_Opis = true;
            if (eventUpdate_Opis != null)
                eventUpdate_Opis(this, null);
} }
                }

        /// <summary>Display formatting of Oper</summary>
        public virtual string FormatOper { get { return format_Oper; } }
        public bool isDirty_Oper = false;

        /// <summary>Oper value getter/setter for string values</summary>
        public virtual string Oper {
            get { return field_Oper; }
            set { if (field_Oper!=Language.ZeroStr(value, format_Oper)) {
                        field_Oper = Language.ZeroStr(value, format_Oper);
                        isDirty_Oper = true;
            if (eventUpdate_Oper != null)
                eventUpdate_Oper(this, null);
} }
                }

        /// <summary>Display formatting of DataCzas</summary>
        public virtual string FormatDataCzas { get { return format_DataCzas; } }
        public bool isDirty_DataCzas = false;

        /// <summary>DataCzas value getter/setter for DateTime values</summary>
        public virtual DateTime DataCzas {
            get { return field_DataCzas; }
            set { if (field_DataCzas != value) {
                        field_DataCzas = value;
                        isDirty_DataCzas = true;
            if (eventUpdate_DataCzas != null)
                eventUpdate_DataCzas(this, null);
} } }

        /// <summary>DataCzas value getter/setter for string values</summary>
        public virtual string DataCzas_String {
            get { return Language.Str((object)DataCzas, @"##/##/####"); }
            // Text is parsed with the dd/mm/yyyy-shaped mask. How text that does not parse is
            // handled depends on Language.DVal.
            set { DataCzas =Language.DVal((object)value, @"##/##/####"); } }
        public event EventHandler eventUpdate_Rok;
        public event EventHandler eventUpdate_SyGrWNP;
        public event EventHandler eventUpdate_NaGrWNP;
        public event EventHandler eventUpdate_MinIloMies;
        public event EventHandler eventUpdate_Opis;
        public event EventHandler eventUpdate_Oper;
        public event EventHandler eventUpdate_DataCzas;
        /// <summary>
        /// Reset identity of record, next insertion always perform INSERT SQL quiry
        /// </summary>
        public virtual void ResetIdentity() {
            // Clearing the row view as well stops a later Update from copying values into a grid
            // row that no longer belongs to this record.
            dataRowView = null;
            identityRok = null;
            identitySyGrWNP = null;
        }

        /// <summary>
        /// Read identity of the record in in-memory relationship
        /// </summary>
        /// <param name="dataRowView"></param>
        public virtual void ReadIdentity(DataRowView dataRowView) {
            // The row view is kept so that Update can mirror saved values back into the bound grid
            // without reloading it.
            this.dataRowView = dataRowView;
            identityRok= Storage.DbIntegerToLong(dataRowView["Rok"]);
            identitySyGrWNP= Storage.DbStringToString(dataRowView["SyGrWNP"]);
        }

        /// <summary>
        /// Update identity of currenlty loaded record
        /// </summary>
        private void UpdateIdentity() {
            // Insert calls this after the INSERT runs, so later Update and Delete calls target the
            // row just written, under the key values held at that moment.
            identityRok= field_Rok;
            identitySyGrWNP= field_SyGrWNP;
        }
        /// <summary>
        /// Read Rok using in-memory relationship
        /// </summary>
        /// <param name="dataRowView"></param>
        public virtual void ReadRok( DataRowView dataRowView) {
            // These Read methods go through the property setters. Loading a row therefore sets the
            // dirty flags and raises the events for every value that differs. Call ResetDirty
            // afterwards if the loaded state should count as clean.
            Rok = Storage.DbIntegerToLong(dataRowView["Rok"]);
        }
        /// <summary>
        /// Read SyGrWNP using in-memory relationship
        /// </summary>
        /// <param name="dataRowView"></param>
        public virtual void ReadSyGrWNP( DataRowView dataRowView) {
            SyGrWNP = Storage.DbStringToString(dataRowView["SyGrWNP"]);
        }
        /// <summary>
        /// Read NaGrWNP using in-memory relationship
        /// </summary>
        /// <param name="dataRowView"></param>
        public virtual void ReadNaGrWNP( DataRowView dataRowView) {
            NaGrWNP = Storage.DbStringToString(dataRowView["NaGrWNP"]);
        }
        /// <summary>
        /// Read MinIloMies using in-memory relationship
        /// </summary>
        /// <param name="dataRowView"></param>
        public virtual void ReadMinIloMies( DataRowView dataRowView) {
            MinIloMies = Storage.DbIntegerToLong(dataRowView["MinIloMies"]);
        }
        /// <summary>
        /// Read Opis using in-memory relationship
        /// </summary>
        /// <param name="dataRowView"></param>
        public virtual void ReadOpis( DataRowView dataRowView) {
            Opis = Storage.DbStringToString(dataRowView["Opis"]);
        }
        /// <summary>
        /// Read Oper using in-memory relationship
        /// </summary>
        /// <param name="dataRowView"></param>
        public virtual void ReadOper( DataRowView dataRowView) {
            Oper = Storage.DbStringToString(dataRowView["Oper"]);
        }
        /// <summary>
        /// Read DataCzas using in-memory relationship
        /// </summary>
        /// <param name="dataRowView"></param>
        public virtual void ReadDataCzas( DataRowView dataRowView) {
            DataCzas = Storage.DbDateToDate(dataRowView["DataCzas"]);
        }
        /// <summary>
        /// Prepare the Rok for the database usage, using SQL parameter string
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public virtual object PrepareRok(decimal val) {
            // A decimal to int cast drops the fractional part, so 2024.9 becomes 2024. A value
            // outside the int range throws OverflowException.
            return (int)val;
        }
        /// <summary>
        /// Prepare the Rok for the database usage, using SQL parameter string (object version)
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public virtual object PrepareRok(object val) {
            // A null value stays null here rather than turning into a database value. What a null
            // parameter becomes is decided by the caller.
            if (val==null)
                return null;
            return PrepareRok(Storage.NumberToDecimal(val));
        }
        /// <summary>
        /// Prepare the SyGrWNP for the database usage, using SQL parameter string
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public virtual object PrepareSyGrWNP(string val) {
            return Storage.StringToDbString(val);
        }
        /// <summary>
        /// Prepare the SyGrWNP for the database usage, using SQL parameter string (object version)
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public virtual object PrepareSyGrWNP(object val) {
            if (val==null)
                return null;
            // This is a direct cast, so an object that is not a string throws InvalidCastException
            // rather than being converted.
            return PrepareSyGrWNP((string)val);
        }
        /// <summary>
        /// Prepare the NaGrWNP for the database usage, using SQL parameter string
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public virtual object PrepareNaGrWNP(string val) {
            return Storage.StringToDbString(val);
        }
        /// <summary>
        /// Prepare the NaGrWNP for the database usage, using SQL parameter string (object version)
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public virtual object PrepareNaGrWNP(object val) {
            if (val==null)
                return null;
            return PrepareNaGrWNP((string)val);
        }
        /// <summary>
        /// Prepare the MinIloMies for the database usage, using SQL parameter string
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public virtual object PrepareMinIloMies(decimal val) {
            return (int)val;
        }
        /// <summary>
        /// Prepare the MinIloMies for the database usage, using SQL parameter string (object version)
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public virtual object PrepareMinIloMies(object val) {
            if (val==null)
                return null;
            return PrepareMinIloMies(Storage.NumberToDecimal(val));
        }
        /// <summary>
        /// Prepare the Opis for the database usage, using SQL parameter string
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public virtual object PrepareOpis(string val) {
            return Storage.StringToDbString(val);
        }
        /// <summary>
        /// Prepare the Opis for the database usage, using SQL parameter string (object version)
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public virtual object PrepareOpis(object val) {
            if (val==null)
                return null;
            return PrepareOpis((string)val);
        }
        /// <summary>
        /// Prepare the Oper for the database usage, using SQL parameter string
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public virtual object PrepareOper(string val) {
            return Storage.StringToDbString(val);
        }
        /// <summary>
        /// Prepare the Oper for the database usage, using SQL parameter string (object version)
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public virtual object PrepareOper(object val) {
            if (val==null)
                return null;
            return PrepareOper((string)val);
        }
        /// <summary>
        /// Prepare the DataCzas for the database usage, using SQL parameter string
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public virtual object PrepareDataCzas(DateTime val) {
            return Storage.DateToDbDate(val);
        }
        /// <summary>
        /// Prepare the DataCzas for the database usage, using SQL parameter string (object version)
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public virtual object PrepareDataCzas(object val) {
            if (val==null)
                return null;
            // This unboxes directly, so only a boxed DateTime is accepted. Strings or other date
            // types throw InvalidCastException.
            return PrepareDataCzas((DateTime)val);
        }
        /// <summary>
        /// Register field Rok vor usage in form field routines
        /// </summary>
        /// <param name="reflect"></param>
        public virtual void RegisterRok(FieldStack reflect) {
            // Four delegates are registered in order: a getter, a setter through the property
            // (which marks the field dirty and raises the event), a raw setter that writes the
            // field without either, and a dirty query.
            reflect.Register("Rok", "AMSGrpWNP", typeof(Int64), delegate() {
                        return Rok;
                    }, delegate(object val) {
                        Rok = (Int64)val;
                    }, delegate(object val) {
                        // The raw setter skips ZeroStr for the string fields and never touches the
                        // dirty flag. Use it only to load values that are already normalised.
                        field_Rok = (Int64)val;
                    }, delegate() {
                        return isDirty_Rok;
                    });
        }
        /// <summary>
        /// Register field SyGrWNP vor usage in form field routines
        /// </summary>
        /// <param name="reflect"></param>
        public virtual void RegisterSyGrWNP(FieldStack reflect) {
            reflect.Register("SyGrWNP", "AMSGrpWNP", typeof(String), delegate() {
                        return SyGrWNP;
                    }, delegate(object val) {
                        SyGrWNP = (String)val;
                    }, delegate(object val) {
                        field_SyGrWNP = (String)val;
                    }, delegate() {
                        return isDirty_SyGrWNP;
                    });
        }
        /// <summary>
        /// Register field NaGrWNP vor usage in form field routines
        /// </summary>
        /// <param name="reflect"></param>
        public virtual void RegisterNaGrWNP(FieldStack reflect) {
            reflect.Register("NaGrWNP", "AMSGrpWNP", typeof(String), delegate() {
                        return NaGrWNP;
                    }, delegate(object val) {
                        NaGrWNP = (String)val;
                    }, delegate(object val) {
                        field_NaGrWNP = (String)val;
                    }, delegate() {
                        return isDirty_NaGrWNP;
                    });
        }
        /// <summary>
        /// Register field MinIloMies vor usage in form field routines
        /// </summary>
        /// <param name="reflect"></param>
        public virtual void RegisterMinIloMies(FieldStack reflect) {
            reflect.Register("MinIloMies", "AMSGrpWNP", typeof(Int64), delegate() {
                        return MinIloMies;
                    }, delegate(object val) {
                        MinIloMies = (Int64)val;
                    }, delegate(object val) {
                        field_MinIloMies = (Int64)val;
                    }, delegate() {
                        return isDirty_MinIloMies;
                    });
        }
        /// <summary>
        /// Register field Opis vor usage in form field routines
        /// </summary>
        /// <param name="reflect"></param>
        public virtual void RegisterOpis(FieldStack reflect) {
            reflect.Register("Opis", "AMSGrpWNP", typeof(String), delegate() {
                        return Opis;
                    }, delegate(object val) {
                        Opis = (String)val;
                    }, delegate(object val) {
                        field_Opis = (String)val;
                    }, delegate() {
                        return isDirty_Opis;
                    });
        }
        /// <summary>
        /// Register field Oper vor usage in form field routines
        /// </summary>
        /// <param name="reflect"></param>
        public virtual void RegisterOper(FieldStack reflect) {
            reflect.Register("Oper", "AMSGrpWNP", typeof(String), delegate() {
                        return Oper;
                    }, delegate(object val) {
                        Oper = (String)val;
                    }, delegate(object val) {
                        field_Oper = (String)val;
                    }, delegate() {
                        return isDirty_Oper;
                    });
        }
        /// <summary>
        /// Register field DataCzas vor usage in form field routines
        /// </summary>
        /// <param name="reflect"></param>
        public virtual void RegisterDataCzas(FieldStack reflect) {
            reflect.Register("DataCzas", "AMSGrpWNP", typeof(DateTime), delegate() {
                        return DataCzas;
                    }, delegate(object val) {
                        DataCzas = (DateTime)val;
                    }, delegate(object val) {
                        field_DataCzas = (DateTime)val;
                    }, delegate() {
                        return isDirty_DataCzas;
                    });
        }
        /// <summary>
        /// Get SQL name of the table
        /// </summary>
        /// <returns></returns>
        public virtual string GetName() {
            return origSourceName;
        }
        /// <summary>
        /// Get SQL name of the database
        /// </summary>
        /// <returns></returns>
        public virtual string GetDatabase() {
            return databaseName;
        }
        /// <summary>
        /// Returns table structure as SQL table structure object
        /// </summary>
        /// <returns></returns>
        public virtual List<SqlColumn> GetStructure() {
            List<SqlColumn> structure = new List<SqlColumn>();
            // The types listed here must match the CREATE TABLE text in CreateTable. The two lists
            // are kept separately, so a change to one must be repeated in the other.
            structure.Add(new SqlColumn("Rok", "int not null", "Rok" ) );
            structure.Add(new SqlColumn("SyGrWNP", "varchar(6) not null", "SyGrWNP" ) );
            structure.Add(new SqlColumn("NaGrWNP", "varchar(30) not null", "NaGrWNP" ) );
            structure.Add(new SqlColumn("MinIloMies", "int not null", "MinIloMies" ) );
            structure.Add(new SqlColumn("Opis", "varchar(60) not null", "Opis" ) );
            structure.Add(new SqlColumn("Oper", "varchar(10) not null", "Oper" ) );
            structure.Add(new SqlColumn("DataCzas", "datetime not null", "DataCzas" ) );
            return structure;
        }
        /// <summary>
        /// Whether the table or its fields are modified
        /// </summary>
        /// <returns></returns>
        public virtual bool IsDirty() {
            bool isDirty = false;
            isDirty |= isDirty_Rok;
            isDirty |= isDirty_SyGrWNP;
            isDirty |= isDirty_NaGrWNP;
            isDirty |= isDirty_MinIloMies;
            isDirty |= isDirty_Opis;
            isDirty |= isDirty_Oper;
            isDirty |= isDirty_DataCzas;
            return isDirty;
        }

        /// <summary>
        /// Reset all dirty (modified) flags of the table
        /// </summary>
        public virtual void ResetDirty() {
            isDirty_Rok = false;
            isDirty_SyGrWNP = false;
            isDirty_NaGrWNP = false;
            isDirty_MinIloMies = false;
            isDirty_Opis = false;
            isDirty_Oper = false;
            isDirty_DataCzas = false;
        }
        /// <summary>
        /// Set the name of the SQL source as temporary in the stack
        /// </summary>
        /// <param name="source"></param>
        public static void SetSource(string source) {
            tempSourceName.Add(source);
        }
        /// <summary>
        /// Clear the last temporary SQL source name
        /// </summary>
        public static void ResetSource() {
            // This removes the most recently added name. Calling it with nothing registered throws
            // ArgumentOutOfRangeException. Each SetSource must therefore be paired with exactly
            // one ResetSource.
            tempSourceName.RemoveAt(tempSourceName.Count-1);
        }
        /// <summary>
        /// Set SQL fields for query operation
        /// </summary>
        /// <param name="fields"></param>
        public virtual void SetFields(string fields) {
            this.fields= fields;
        }
        /// <summary>
        /// Set SQL order for query operation
        /// </summary>
        /// <param name="order"></param>
        public virtual void SetOrder(string order) {
            this.order= order;
        }
        /// <summary>
        /// Set additional SQL where filter for query operation
        /// </summary>
        /// <param name="whereFilter"></param>
        public virtual void SetWhereFilter(string whereFilter) {
            this.whereFilter= whereFilter;
        }
        /// <summary>
        /// Create SQL DataEngine for this table
        /// </summary>
        public virtual DataEngine GetSource() {
            {
                // A new engine is built on every call. Fields, filter and order set later do not
                // affect an engine already returned.
                DataEngine SourceEngine= new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
                return SourceEngine;
            }
        }
        /// <summary>
        /// Count all keys that can be used to order database records
        /// </summary>
        /// <returns></returns>
        public virtual int KeyCount() {
            // Both key numbers resolve to the same composite order on Rok and SyGrWNP, as GetKey
            // shows.
            return 2;
        }
        /// <summary>
        /// Get SQL syntax to order records by keys from ascending or descending order
        /// </summary>
        /// <param name="keyNumber"></param>
        /// <param name="normalOrder"></param>
        /// <returns></returns>
        public virtual string GetKey(int keyNumber, bool normalOrder) {
            if (keyNumber==1) {
                if (normalOrder)
                    return "Rok, SyGrWNP";
                    else
                    return "Rok DESC, SyGrWNP DESC";
            }
            if (keyNumber==2) {
                if (normalOrder)
                    return "Rok, SyGrWNP";
                    else
                    return "Rok DESC, SyGrWNP DESC";
            }
            // Any other key number, including zero or a negative one, falls back to the same
            // composite order.
            if (normalOrder)
                return "Rok, SyGrWNP";
                else
                return "Rok DESC, SyGrWNP DESC";
        }
        /// <summary>
        /// Create SQL table
        /// </summary>
        public virtual void CreateTable() {
            // The existence check makes this safe to call repeatedly, because an existing table is
            // left unchanged. The table name in the check goes in as a parameter, and the CREATE
            // statement uses the safe name.
            DataEngine db= new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE "+SQLSafeSourceName+" (Rok int not null, SyGrWNP varchar(6) not null, NaGrWNP varchar(30) not null, MinIloMies int not null, Opis varchar(60) not null, Oper varchar(10) not null, DataCzas datetime not null)");
            // The unescaped source name is passed here because it is compared as a value against
            // INFORMATION_SCHEMA.
            db.AddKnown("TableName", SourceName);
            db.Execute();
        }

        /// <summary>
        /// Whether the current record lacks its identity, so that save must insert it
        /// </summary>
        /// <returns></returns>
        public virtual bool HasIdentity() {
            // Despite its name, this returns true when there is no stored key, which is the case
            // in which Write must insert.
            if (!identityRok.HasValue)
                return true;
            if (identitySyGrWNP==null)
                return true;
            return false;
        }

        /// <summary>
        /// Perform save on the current record, according to HasIdentity operation
        /// </summary>
        public virtual void Write() {
            // A fresh record, or one after ResetIdentity, goes to INSERT. A record that was loaded
            // or already inserted goes to UPDATE with only its dirty columns.
            if (HasIdentity()) {
                Insert();
                return;
            }
             else {
                Update();
                return;
            }
        }
        /// <summary>
        /// Insert fields into the SQL table, Rok as data identity
        /// </summary>
        public virtual void Insert() {
            // Every column is sent regardless of the dirty flags, so a new row holds the full
            // current in-memory state.
            DataEngine db= new DataEngine(databaseName, "INSERT INTO "+SQLSafeSourceName+" (Rok, SyGrWNP, NaGrWNP, MinIloMies, Opis, Oper, DataCzas) VALUES (@Rok, @SyGrWNP, @NaGrWNP, @MinIloMies, @Opis, @Oper, @DataCzas); SELECT SCOPE_IDENTITY();");
            // Rok is a long in memory and an int column in the table. The cast runs in the default
            // unchecked context, so a value outside the int range would wrap.
            db.AddKnown("Rok", (int)Rok);
            db.AddKnown("SyGrWNP", Storage.StringToDbString(SyGrWNP));
            db.AddKnown("NaGrWNP", Storage.StringToDbString(NaGrWNP));
            db.AddKnown("MinIloMies", (int)MinIloMies);
            db.AddKnown("Opis", Storage.StringToDbString(Opis));
            db.AddKnown("Oper", Storage.StringToDbString(Oper));
            db.AddKnown("DataCzas", Storage.DateToDbDate(DataCzas));
            db.InitSource();
            // The dirty flags are not cleared here. A following Write will issue an UPDATE for the
            // same fields against the new key.
            UpdateIdentity();
        }
        /// <summary>
        /// Update modified fields into the SQL table, Rok as data identity
        /// </summary>
        public virtual void Update() {
            DataEngine db= new DataEngine(databaseName);
            // Without a stored key there is no row to target, so the method returns without doing
            // anything rather than inserting.
            if (!identityRok.HasValue)
                return;
            if (identitySyGrWNP==null)
                return;
            StringBuilder sets= new StringBuilder();
            // Each dirty column adds its own SET fragment and parameter. The comma check keeps the
            // list valid whatever subset is dirty. For example, if only NaGrWNP and Opis are
            // dirty, the SET clause becomes "NaGrWNP=@NaGrWNP, Opis=@Opis".
            if (isDirty_Rok) {
               object dbRok= (int)Rok;
               db.AddKnown("Rok", dbRok);
               if (sets.Length>0)
                   sets.Append(", ");
                sets.Append("Rok=@Rok");
                // The same database value is written into the bound row view, so a grid shows the
                // saved data without being requeried.
                if (dataRowView!=null)
                    dataRowView["Rok"]= dbRok;
            }
            if (isDirty_SyGrWNP) {
               object dbSyGrWNP= Storage.StringToDbString(SyGrWNP);
               db.AddKnown("SyGrWNP", dbSyGrWNP);
               if (sets.Length>0)
                   sets.Append(", ");
                sets.Append("SyGrWNP=@SyGrWNP");
                if (dataRowView!=null)
                    dataRowView["SyGrWNP"]= dbSyGrWNP;
            }
            if (isDirty_NaGrWNP) {
               object dbNaGrWNP= Storage.StringToDbString(NaGrWNP);
               db.AddKnown("NaGrWNP", dbNaGrWNP);
               if (sets.Length>0)
                   sets.Append(", ");
                sets.Append("NaGrWNP=@NaGrWNP");
                if (dataRowView!=null)
                    dataRowView["NaGrWNP"]= dbNaGrWNP;
            }
            if (isDirty_MinIloMies) {
               object dbMinIloMies= (int)MinIloMies;
               db.AddKnown("MinIloMies", dbMinIloMies);
               if (sets.Length>0)
                   sets.Append(", ");
                sets.Append("MinIloMies=@MinIloMies");
                if (dataRowView!=null)
                    dataRowView["MinIloMies"]= dbMinIloMies;
            }
            if (isDirty_Opis) {
               object dbOpis= Storage.StringToDbString(Opis);
               db.AddKnown("Opis", dbOpis);
               if (sets.Length>0)
                   sets.Append(", ");
                sets.Append("Opis=@Opis");
                if (dataRowView!=null)
                    dataRowView["Opis"]= dbOpis;
            }
            if (isDirty_Oper) {
               object dbOper= Storage.StringToDbString(Oper);
               db.AddKnown("Oper", dbOper);
               if (sets.Length>0)
                   sets.Append(", ");
                sets.Append("Oper=@Oper");
                if (dataRowView!=null)
                    dataRowView["Oper"]= dbOper;
            }
            if (isDirty_DataCzas) {
               object dbDataCzas= Storage.DateToDbDate(DataCzas);
               db.AddKnown("DataCzas", dbDataCzas);
               if (sets.Length>0)
                   sets.Append(", ");
                sets.Append("DataCzas=@DataCzas");
                if (dataRowView!=null)
                    dataRowView["DataCzas"]= dbDataCzas;
            }
            // When nothing is dirty, no statement is sent at all. The row view copies above are
            // still made only for dirty fields, so nothing changes.
            if (sets.Length>0) {
                // The key parameters carry the Key prefix so they do not collide with @Rok and
                // @SyGrWNP when the key columns themselves are being changed.
                db.AddKnown("KeyRok", (int)identityRok.Value);
                db.AddKnown("KeySyGrWNP", Storage.StringToDbString(identitySyGrWNP));
                db.SetSQL("UPDATE "+SQLSafeSourceName+" SET "+sets+" WHERE Rok=@KeyRok AND SyGrWNP=@KeySyGrWNP");
                db.Execute();
                UpdateIdentity();
            }
        }
        /// <summary>
        /// Delete the current record identified by the data identity
        /// </summary>
        public virtual void Delete() {
            // This requires a stored key. With identityRok empty, reading .Value throws
            // InvalidOperationException before any SQL runs.
            DataEngine db= new DataEngine(databaseName);
            db.AddKnown("KeyRok", (int)identityRok.Value);
            db.AddKnown("KeySyGrWNP", Storage.StringToDbString(identitySyGrWNP));
            // The row is chosen by the stored key, not by the current field values. Edits to Rok
            // or SyGrWNP made in memory do not change which row is deleted.
            db.SetSQL("DELETE FROM "+SQLSafeSourceName+" WHERE Rok=@KeyRok AND SyGrWNP=@KeySyGrWNP");
            db.Execute();
        }
    }
}
