/*
 * Maps one row of the SQL Server table AMSDotac (six columns) onto typed fields, each with a dirty
 * flag and a change event, and moves that row between the object, a DataRowView and the database.
 * Property setters set the dirty flags, and IsDirty, ResetDirty and Update read them. The row key
 * (Rok, SyDotac) is kept apart from the fields: ReadIdentity or Insert stores it, Update and
 * Delete use it to find the row, and ResetIdentity clears it. Write picks Insert when no key is
 * stored and Update otherwise. The table name comes from a static stack that SetSource and
 * ResetSource change for all instances at once.
 */
using System;
using System.Text;
using System.Collections.Generic;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using System.Data;

namespace RalsaDex
{
    ///<summary>
    ///Class for handling SQL Server table AMSDotac. Auto-generated.
    ///</summary>
    public class TableAMSDotac: ISqlTable
    {
// --[Database info]---------------------
        // SQL Server database containing the table
        private static string databaseName = "FKSQL";
        // Original name of SQL Server table without modification -source of truth
        private static string origSourceName = "AMSDotac";
        // Temporary table name, the list is useful for copy-operations
        private static List<string> tempSourceName = new List<string>();
        // Returns the most recent temporary source-name if one is set, otherwise the original name
        private string SourceName { get {
                // Only the last entry is used. Earlier entries stay hidden until later ones are
                // removed by ResetSource.
                if (tempSourceName.Count>0)
                    return tempSourceName[tempSourceName.Count-1];
                else
                    return origSourceName;
        } }
        // SourceName escaped (e.g. [SourceName]), should be used when creating SQL-Commands
        private string SQLSafeSourceName { get { return DataEngine.MakeSafeName(SourceName); } }

// --[Temporary variables]----------------
        private string whereFilter = null;
        /// <summary>
        /// Hold the column list, sort order and filter given to SetFields, SetOrder and
        /// SetWhereFilter; GetSource passes them to DataEngine, including any still null.
        /// </summary>
        private string fields = null;
        private string order = null;
        /// <summary>
        /// Row last given to ReadIdentity; Update writes each changed value back into it so the
        /// view matches the database. ResetIdentity sets it back to null.
        /// </summary>
        private DataRowView dataRowView = null;
        // Identity/PK of the database-row are store here
            private long? identityRok;
            private string identitySyDotac;

// --[Register restriction]-------------
        // Restriction: None
        public string[] range_Rok = { "-2147483648-2147483647" };

// --[Field]-------------------------
        // Databasetype= int not null /KMP
        public long field_Rok;
        /// <summary>
        /// Set by the Rok setter only on a real change and cleared only by ResetDirty; Update puts
        /// a column in its SET clause only while its flag is set.
        /// </summary>
        public bool isDirty_Rok = false;
        // Has not changed
        // Databasetype= varchar (6) not null /KMP
        public string field_SyDotac = Language.ZeroStr("", "XXXXXX");
        public bool isDirty_SyDotac = false;
        // Has not changed
        // Databasetype= varchar (30) not null /KMP
        public string field_NaDotac = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
        public bool isDirty_NaDotac = false;
        // Has not changed
        // Databasetype= varchar (60) not null /KMP
        public string field_Opis = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
        public bool isDirty_Opis = false;
        // Has not changed
        // Databasetype= varchar (10) not null /KMP
        public string field_Oper = Language.ZeroStr("AMOR", "XXXXXXXXXX");
        public bool isDirty_Oper = false;
        // Has not changed
        // Databasetype= datetime not null /KMP
        public DateTime field_DataCzas = Dates.InitialDate;
        public bool isDirty_DataCzas = false;
        // Has not changed

// --[Formatting]----------------------
         /*---
         Format: "N##########" || Example: no example || Range: none || Init: 0
         Related elements: 
         ---*/
        private const string format_Rok = "N##########";
        // Property for the formatting
        public virtual string FormatRok { get { return format_Rok; } }
        public virtual long Rok { get {
                return field_Rok; 
             }
             set {
                // The setter compares first, so assigning the current value neither sets the dirty
                // flag nor raises eventUpdate_Rok.
                if (field_Rok !=value) {
                    field_Rok = value;
                    isDirty_Rok = true;
                    // The event is raised after the field and flag are updated, so handlers read
                    // the new value; EventArgs is null.
                    if (eventUpdate_Rok !=null) eventUpdate_Rok(this, null);
                }
             }
        }
        // In other languages (lang)
            // Input and output in language-format
            public virtual string Rok_String { get { return Language.Str(Rok, format_Rok); }
                // The text is parsed by Language.ValLong with format_Rok, range_Rok and 0, then
                // sent through the Rok setter, so the dirty flag and event behave as for a direct
                // assignment.
                set { Rok = Language.ValLong(value, format_Rok, range_Rok, 0); }
            }
        public event EventHandler eventUpdate_Rok;

         /*---
         Format: "XXXXXX" || Example: no example || Range: none || Init: 
         Related elements: 
         ---*/
        private const string format_SyDotac = "XXXXXX";
        // Property for the formatting
        public virtual string FormatSyDotac { get { return format_SyDotac; } }
        public virtual string SyDotac { get {
                return field_SyDotac; 
             }
             set {
                // The incoming value goes through ZeroStr with the column format before the
                // comparison, so the comparison and the stored value use the same form; the call
                // is repeated on the next line for storing.
                if (field_SyDotac !=Language.ZeroStr(value, "XXXXXX")) {
                    field_SyDotac = Language.ZeroStr(value, "XXXXXX");
                    isDirty_SyDotac = true;
                    if (eventUpdate_SyDotac !=null) eventUpdate_SyDotac(this, null);
                }
             }
        }
        // In other languages (lang)
        public event EventHandler eventUpdate_SyDotac;
         /*---
         Format: "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" || Example: no example || Range: none || Init: 
         Related elements: 
         ---*/
        private const string format_NaDotac = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        // Property for the formatting
        public virtual string FormatNaDotac { get { return format_NaDotac; } }
        public virtual string NaDotac { get {
                return field_NaDotac; 
             }
             set {
                if (field_NaDotac !=Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")) {
                    field_NaDotac = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                    isDirty_NaDotac = true;
                    if (eventUpdate_NaDotac !=null) eventUpdate_NaDotac(this, null);
                }
             }
        }
        // In other languages (lang)
        public event EventHandler eventUpdate_NaDotac;
         /*---
         Format: "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" || Example: no example || Range: none || Init: 
         Related elements: 
         ---*/
        private const string format_Opis = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        // Property for the formatting
        public virtual string FormatOpis { get { return format_Opis; } }
        public virtual string Opis { get {
                return field_Opis; 
             }
             set {
                if (field_Opis !=Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")) {
                    field_Opis = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                    isDirty_Opis = true;
                    if (eventUpdate_Opis !=null) eventUpdate_Opis(this, null);
                }
             }
        }
        // In other languages (lang)
        public event EventHandler eventUpdate_Opis;
         /*---
         Format: "XXXXXXXXXX" || Example: no example || Range: none || Init: "AMOR"
         Related elements: 
         ---*/
        private const string format_Oper = "XXXXXXXXXX";
        // Property for the formatting
        public virtual string FormatOper { get { return format_Oper; } }
        public virtual string Oper { get {
                return field_Oper; 
             }
             set {
                if (field_Oper !=Language.ZeroStr(value, "XXXXXXXXXX")) {
                    field_Oper = Language.ZeroStr(value, "XXXXXXXXXX");
                    isDirty_Oper = true;
                    if (eventUpdate_Oper !=null) eventUpdate_Oper(this, null);
                }
             }
        }
        // In other languages (lang)
        public event EventHandler eventUpdate_Oper;
         /*---
         Format: datum || Example: 14/10/2015 || Range: none || Init: 
         Related elements: 
         ---*/
        private const string format_DataCzas = "##/##/####";
        // Property for the formatting
        public virtual string FormatDataCzas { get { return format_DataCzas; } }
        public virtual DateTime DataCzas { get {
                return field_DataCzas; 
             }
             set {
                if (field_DataCzas !=value) {
                    field_DataCzas = value;
                    isDirty_DataCzas = true;
                    if (eventUpdate_DataCzas !=null) eventUpdate_DataCzas(this, null);
                }
             }
        }
        // In other languages (lang)
            // Input and output in language-format
            public virtual string DataCzas_String { get { return Language.Str(DataCzas, format_DataCzas); }
                // The text is parsed with format_DataCzas and passed through the DataCzas setter,
                // so dirty flag and event follow.
                set { DataCzas = Language.DVal(value, format_DataCzas); }
            }
        public event EventHandler eventUpdate_DataCzas;

// --[Helpers]-----------------------
        public virtual void ResetIdentity()
        {
           // Once cleared, HasIdentity returns true, so Write inserts a new row and Update returns
           // at once.
           dataRowView= null;
           identityRok = null;
           identitySyDotac = null;
        }
         
        /// <summary>
        /// Stores the row and its key only; the field values are not loaded here, and each ReadX
        /// method loads one of them.
        /// </summary>
        public virtual void ReadIdentity(DataRowView dataRowView)
        {
             this.dataRowView = dataRowView;
             identityRok = Storage.DbIntegerToLong(dataRowView["Rok"]);
           identitySyDotac = Storage.DbStringToString(dataRowView["SyDotac"]);
        }
          
        // Update Identity based on Identity-fields
        private void UpdateIdentity()
        {
           // The key is taken from the field values just written, so later Update and Delete
           // calls target the row by Rok and SyDotac.
           identityRok = field_Rok;
           identitySyDotac = field_SyDotac;
        }

        /// <summary>
        /// Goes through the Rok property, so a value that differs from the current one sets
        /// isDirty_Rok and raises the event; call ResetDirty after loading to drop those flags.
        /// </summary>
        public virtual void ReadRok(DataRowView dataRowView)
        {
            Rok = Storage.DbIntegerToLong(dataRowView["Rok"]);
        }

        public virtual void ReadSyDotac(DataRowView dataRowView)
        {
            SyDotac = Storage.DbStringToString(dataRowView["SyDotac"]);
        }

        public virtual void ReadNaDotac(DataRowView dataRowView)
        {
            NaDotac = Storage.DbStringToString(dataRowView["NaDotac"]);
        }

        public virtual void ReadOpis(DataRowView dataRowView)
        {
            Opis = Storage.DbStringToString(dataRowView["Opis"]);
        }

        public virtual void ReadOper(DataRowView dataRowView)
        {
            Oper = Storage.DbStringToString(dataRowView["Oper"]);
        }

        public virtual void ReadDataCzas(DataRowView dataRowView)
        {
            DataCzas = Storage.DbDateToDate(dataRowView["DataCzas"]);
        }


        /// <summary>
        /// The explicit decimal-to-int cast truncates toward zero, so 2015.9m becomes 2015, and it
        /// throws OverflowException outside the int range.
        /// </summary>
        public virtual object PrepareRok(decimal val)
        {
            return (int)val;
        }
        /// <summary>
        /// Null passes through as null; any other value is turned into a decimal by
        /// Storage.NumberToDecimal and then goes through the decimal overload.
        /// </summary>
        public virtual object PrepareRok(object val)
        {
           if (val==null)
              return null;
           else
              return PrepareRok(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareSyDotac(string val)
        {
            return Storage.StringToDbString(val);
        }
        /// <summary>
        /// Null gives null; a non-string value throws InvalidCastException at the cast.
        /// </summary>
        public virtual object PrepareSyDotac(object val)
        {
           if (val==null)
              return null;
           else
              return PrepareSyDotac((string)val);
        }

        public virtual object PrepareNaDotac(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareNaDotac(object val)
        {
           if (val==null)
              return null;
           else
              return PrepareNaDotac((string)val);
        }

        public virtual object PrepareOpis(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareOpis(object val)
        {
           if (val==null)
              return null;
           else
              return PrepareOpis((string)val);
        }

        public virtual object PrepareOper(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareOper(object val)
        {
           if (val==null)
              return null;
           else
              return PrepareOper((string)val);
        }

        public virtual object PrepareDataCzas(DateTime val)
        {
            return Storage.DateToDbDate(val);
        }
        /// <summary>
        /// Null gives null; any other value must be a boxed DateTime, or the unboxing cast throws
        /// InvalidCastException.
        /// </summary>
        public virtual object PrepareDataCzas(object val)
        {
           if (val==null)
              return null;
           else
              return PrepareDataCzas((DateTime)val);
        }

// --[Register fields]---------------------
        public virtual void RegisterRok(FieldStack reflect)
        {
          // Registers four delegates: a getter; a setter through the property that sets the dirty
          // flag and raises the event; a raw setter on field_Rok that does neither; and a query of
          // isDirty_Rok.
          reflect.Register("Rok", "AMSDotac", typeof(long),
          () => { return Rok; },
          (object val) => { Rok = (long)val; },
          (object val) => { field_Rok = (long)val; },
          () => { return isDirty_Rok; });
        }
        public virtual void RegisterSyDotac(FieldStack reflect)
        {
          reflect.Register("SyDotac", "AMSDotac", typeof(string),
          () => { return SyDotac; },
          (object val) => { SyDotac = (string)val; },
          (object val) => { field_SyDotac = (string)val; },
          () => { return isDirty_SyDotac; });
        }
        public virtual void RegisterNaDotac(FieldStack reflect)
        {
          reflect.Register("NaDotac", "AMSDotac", typeof(string),
          () => { return NaDotac; },
          (object val) => { NaDotac = (string)val; },
          (object val) => { field_NaDotac = (string)val; },
          () => { return isDirty_NaDotac; });
        }
        public virtual void RegisterOpis(FieldStack reflect)
        {
          reflect.Register("Opis", "AMSDotac", typeof(string),
          () => { return Opis; },
          (object val) => { Opis = (string)val; },
          (object val) => { field_Opis = (string)val; },
          () => { return isDirty_Opis; });
        }
        public virtual void RegisterOper(FieldStack reflect)
        {
          reflect.Register("Oper", "AMSDotac", typeof(string),
          () => { return Oper; },
          (object val) => { Oper = (string)val; },
          (object val) => { field_Oper = (string)val; },
          () => { return isDirty_Oper; });
        }
        public virtual void RegisterDataCzas(FieldStack reflect)
        {
          reflect.Register("DataCzas", "AMSDotac", typeof(DateTime),
          () => { return DataCzas; },
          (object val) => { DataCzas = (DateTime)val; },
          (object val) => { field_DataCzas = (DateTime)val; },
          () => { return isDirty_DataCzas; });
        }

// --[ISqlTable]-----------------------------
        public virtual string GetName()
        {
            // Always gives the original table name, even while SetSource has pushed a temporary
            // one; GetSource and the SQL commands use SourceName instead.
            return origSourceName;
        }
        public virtual string GetDatabase()
        {
            return databaseName;
        }
        /// <summary>
        /// Column names and types match the CREATE TABLE text in CreateTable; a change to one must
        /// also be made in the other.
        /// </summary>
        public virtual List<SqlColumn> GetStructure()
        {
            List<SqlColumn> cols = new List<SqlColumn>();
                cols.Add(new SqlColumn ("Rok", "int not null", "Rok"));
                cols.Add(new SqlColumn ("SyDotac", "varchar(6) not null", "SyDotac"));
                cols.Add(new SqlColumn ("NaDotac", "varchar(30) not null", "NaDotac"));
                cols.Add(new SqlColumn ("Opis", "varchar(60) not null", "Opis"));
                cols.Add(new SqlColumn ("Oper", "varchar(10) not null", "Oper"));
                cols.Add(new SqlColumn ("DataCzas", "datetime not null", "DataCzas"));
            return cols;
        }

        /// <summary>
        /// True when at least one of the six column flags is set.
        /// </summary>
        public virtual bool IsDirty() {
            bool dirty= false;
            dirty=  dirty || isDirty_Rok;
            dirty=  dirty || isDirty_SyDotac;
            dirty=  dirty || isDirty_NaDotac;
            dirty=  dirty || isDirty_Opis;
            dirty=  dirty || isDirty_Oper;
            dirty=  dirty || isDirty_DataCzas;
            return dirty;
        }
        /// <summary>
        /// Neither Insert nor Update calls this, so after a write the flags stay set until it is
        /// called.
        /// </summary>
        public virtual void ResetDirty()
        {
            isDirty_Rok = false;
            isDirty_SyDotac = false;
            isDirty_NaDotac = false;
            isDirty_Opis = false;
            isDirty_Oper = false;
            isDirty_DataCzas = false;
        }

        /// <summary>
        /// Static, so the pushed name applies to every instance until a matching ResetSource call.
        /// </summary>
        public static void SetSource(string source)
        {
            tempSourceName.Add(source);
        }
        /// <summary>
        /// Removes the most recent SetSource name; on an empty list RemoveAt throws
        /// ArgumentOutOfRangeException, so each call must pair with an earlier SetSource.
        /// </summary>
        public static void ResetSource()
        {
            tempSourceName.RemoveAt(tempSourceName.Count-1);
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
        public virtual DataEngine GetSource()
        {
            // A new DataEngine is built on every call from the current SourceName and the stored
            // fields, filter and order.
            DataEngine data = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
            return data;
        }
        
        /// <summary>
        /// Matches the two key numbers that GetKey handles.
        /// </summary>
        public virtual int KeyCount()
        {
            return 2;
        }
        /// <summary>
        /// Gives an ORDER BY column list; for example, key 2 with normalOrder false gives "Rok
        /// DESC, NaDotac DESC", and any number other than 1 or 2 falls back to key 1.
        /// </summary>
        public virtual string GetKey(int keyNumber, bool normalOrder)
        {
            if (keyNumber==1) { 
                if (normalOrder) {
                    return "Rok, SyDotac";
                } else {
                    return "Rok DESC, SyDotac DESC";
                }
            } else if (keyNumber==2) { 
                if (normalOrder) {
                    return "Rok, NaDotac";
                } else {
                    return "Rok DESC, NaDotac DESC";
                }
            } else {
                if (normalOrder) {
                    return "Rok, SyDotac";
                } else {
                    return "Rok DESC, SyDotac DESC";
                }
            }
        }
        
        /// <summary>
        /// The INFORMATION_SCHEMA lookup uses SourceName with single quotes doubled inside the
        /// string literal, while CREATE TABLE uses the bracket-escaped name; the table is created
        /// only if no table with that name exists.
        /// </summary>
        public virtual void CreateTable()
        {
            DataEngine d = new DataEngine(databaseName, 
               "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='"+SourceName.Replace("'", "''")+
               "') CREATE TABLE "+SQLSafeSourceName+" (Rok int not null, SyDotac varchar(6) not null, NaDotac varchar(30) not null, Opis varchar(60) not null, Oper varchar(10) not null, DataCzas datetime not null)");
            d.Execute();
        }
        /// <summary>
        /// Returns true when no key is stored, that is when Rok or SyDotac is missing; Write then
        /// inserts.
        /// </summary>
        public virtual bool HasIdentity()
        {
            return (!identityRok.HasValue || identitySyDotac==null);
        }
        /// <summary>
        /// Insert or Update is chosen only by the stored key, not by the dirty flags.
        /// </summary>
        public virtual void Write()
        {
            if (HasIdentity())
                Insert();
            else
                Update();
        }
        /// <summary>
        /// Writes all six columns whatever their dirty flags, then stores the key from the written
        /// values; the dirty flags and dataRowView are left as they were.
        /// </summary>
        public virtual void Insert()
        {
            DataEngine d = new DataEngine(databaseName, 
"INSERT INTO "+SQLSafeSourceName+" (Rok, SyDotac, NaDotac, Opis, Oper, DataCzas) VALUES (@Rok, @SyDotac, @NaDotac, @Opis, @Oper, @DataCzas); SELECT SCOPE_IDENTITY();");
            // Rok is long but the column is int, so the value is narrowed by the cast.
            d.AddKnown("Rok", (int)Rok);
            d.AddKnown("SyDotac", Storage.StringToDbString(SyDotac));
            d.AddKnown("NaDotac", Storage.StringToDbString(NaDotac));
            d.AddKnown("Opis", Storage.StringToDbString(Opis));
            d.AddKnown("Oper", Storage.StringToDbString(Oper));
            d.AddKnown("DataCzas", Storage.DateToDbDate(DataCzas));
            d.InitSource();
            // After this, HasIdentity returns false, so the next Write goes to Update for the same
            // row.
            UpdateIdentity();
        }
        public virtual void Update()
        {
            DataEngine d = new DataEngine(databaseName);
            // Without a stored key there is no row to target, so nothing is sent.
            if (!identityRok.HasValue || identitySyDotac == null) 
               return;
            // Builds a comma-separated SET list from the dirty columns only, each with its own
            // parameter.
            StringBuilder fields = new StringBuilder();
            if (isDirty_Rok)
            {
                object val = (int)Rok; 
                d.AddKnown("Rok", val);
                if (fields.Length>0) { fields.Append(", "); } 
                   fields.Append("Rok=@Rok");
                // Mirrors the value just sent into the bound row so the DataRowView does not go
                // stale.
                if (dataRowView != null) { dataRowView["Rok"] = val; }
            }
            if (isDirty_SyDotac)
            {
                object val = Storage.StringToDbString(SyDotac); 
                d.AddKnown("SyDotac", val);
                if (fields.Length>0) { fields.Append(", "); } 
                   fields.Append("SyDotac=@SyDotac");
                if (dataRowView != null) { dataRowView["SyDotac"] = val; }
            }
            if (isDirty_NaDotac)
            {
                object val = Storage.StringToDbString(NaDotac); 
                d.AddKnown("NaDotac", val);
                if (fields.Length>0) { fields.Append(", "); } 
                   fields.Append("NaDotac=@NaDotac");
                if (dataRowView != null) { dataRowView["NaDotac"] = val; }
            }
            if (isDirty_Opis)
            {
                object val = Storage.StringToDbString(Opis); 
                d.AddKnown("Opis", val);
                if (fields.Length>0) { fields.Append(", "); } 
                   fields.Append("Opis=@Opis");
                if (dataRowView != null) { dataRowView["Opis"] = val; }
            }
            if (isDirty_Oper)
            {
                object val = Storage.StringToDbString(Oper); 
                d.AddKnown("Oper", val);
                if (fields.Length>0) { fields.Append(", "); } 
                   fields.Append("Oper=@Oper");
                if (dataRowView != null) { dataRowView["Oper"] = val; }
            }
            if (isDirty_DataCzas)
            {
                object val = Storage.DateToDbDate(DataCzas); 
                d.AddKnown("DataCzas", val);
                if (fields.Length>0) { fields.Append(", "); } 
                   fields.Append("DataCzas=@DataCzas");
                if (dataRowView != null) { dataRowView["DataCzas"] = val; }
            }
            // For example, with only Rok changed from 2015 to 2016 the SQL becomes "UPDATE [name]
            // SET Rok=@Rok WHERE Rok=@KeyRok AND SyDotac=@KeySyDotac" with KeyRok 2015; with no
            // dirty flags no SQL runs.
            if (fields.Length>0)
            {
                    // The key parameters have separate names from the SET parameters, so a changed
                    // Rok or SyDotac still matches the old row.
                    d.AddKnown("KeyRok", (int)identityRok.Value );
                    d.AddKnown("KeySyDotac", Storage.StringToDbString(identitySyDotac) );
                d.SetSQL("UPDATE "+SQLSafeSourceName+" SET "+fields+
                        " WHERE Rok=@KeyRok AND SyDotac=@KeySyDotac");
                d.Execute();
                // The stored key moves to the new values, so a later Update or Delete finds the
                // row after its key columns changed.
                UpdateIdentity();
            }
        }
        /// <summary>
        /// Needs a stored key: identityRok.Value throws InvalidOperationException when none is set.
        /// </summary>
        public virtual void Delete()
        {
            DataEngine d = new DataEngine(databaseName);
                    d.AddKnown("KeyRok", (int)identityRok.Value );
                    d.AddKnown("KeySyDotac", Storage.StringToDbString(identitySyDotac) );
            d.SetSQL("DELETE FROM "+SQLSafeSourceName+
                        " WHERE Rok=@KeyRok AND SyDotac=@KeySyDotac");
            // The stored key, the dirty flags and dataRowView are not cleared, so ResetIdentity is
            // needed before the object is used for a new row.
            d.Execute();
        }
    }
}
