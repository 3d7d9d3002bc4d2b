/*
 * Maps two database tables to row objects that track edits field by field and write back only what
 * changed. Properties such as Rozmiar set a dirty flag and raise an update event only when the
 * value changes; other columns live in wrapper objects whose flags the classes read and clear
 * directly. Read methods fill the properties from a DataRowView, and Write then chooses Insert or
 * Update from the held row identity. Update builds its SET list from the dirty flags and copies
 * the same values into the cached row view. Each class takes its table name from a static stack of
 * temporary names, falling back to a fixed name, so SetSource and ResetSource must be called in
 * pairs.
 */
namespace RalsaDex
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using KMPRuntime.Database;
    using KMPRuntime.Lang;

    /// <summary>
    /// Row object for the table with columns Plik, Rozmiar, Data and Godzina plus the id_num
    /// identity. Plik and Data are wrapper objects, so their values and dirty flags are reached
    /// through Krotki_plik and Data members rather than fields of this class.
    /// </summary>
    public class TableROB_PlikRozmData : ISqlTable
    {
        //PUBLIC PROPERTIES

        public virtual DataKrotki_plik Plik { get => data_Plik; }

        //PRIVATE FIELDS

        private DataKrotki_plik data_Plik = new DataKrotki_plik();

        //PRIVATE FIELDS

        private const string format_Rozmiar = "##########";
        /// <summary>
        /// The Godzina setter and the initial field_Godzina value both pass through
        /// Language.ZeroStr with this format, so stored values always have the same normalized
        /// form.
        /// </summary>
        private const string format_Godzina = "XXXXXX";

        //PUBLIC PROPERTIES

        public virtual string FormatRozmiar
        {
            get => format_Rozmiar;
        }
        public virtual DataData Data
        {
            get => data_Data;
        }
        public virtual string FormatGodzina
        {
            get => format_Godzina;
        }

        //PRIVATE FIELDS

        private DataData data_Data = new DataData();

        //PUBLIC PROPERTIES

        public virtual long Rozmiar
        {
            get
            {
                return field_Rozmiar;
            }
            set
            {
                // The dirty flag and event fire only on a real change, so assigning the current
                // value again leaves IsDirty unchanged and keeps the column out of the next
                // Update.
                if (field_Rozmiar != value)
                {
                    field_Rozmiar = value;
                    isDirty_Rozmiar = true;
                    if (eventUpdate_Rozmiar != null)
                    {
                        eventUpdate_Rozmiar(this, null);
                    }
                }
            }
        }
        public virtual string Rozmiar_String
        {
            get
            {
                // Text view of Rozmiar formatted with format_Rozmiar; the setter parses through
                // Language.ValLong and assigns via Rozmiar, so dirty tracking and the event still
                // apply.
                return Language.Str(Rozmiar, format_Rozmiar);
            }
            set
            {
                Rozmiar = Language.ValLong(value, format_Rozmiar);
            }
        }
        public virtual string Godzina
        {
            get
            {
                return field_Godzina;
            }
            set
            {
                // The incoming value is normalized before the comparison, so two inputs that
                // normalize to the same string count as no change and raise no event.
                if (field_Godzina != Language.ZeroStr(value, format_Godzina))
                {
                    field_Godzina = Language.ZeroStr(value, format_Godzina);
                    isDirty_Godzina = true;
                    if (eventUpdate_Godzina != null)
                    {
                        eventUpdate_Godzina(this, null);
                    }
                }
            }
        }


        public event EventHandler eventUpdate_Rozmiar;
        public event EventHandler eventUpdate_Godzina;

        /// <summary>
        /// Public backing fields: writing them directly skips the dirty flag and the event, which
        /// the raw-set lambdas passed in the Register methods rely on.
        /// </summary>
        public long field_Rozmiar;
        public string field_Godzina = Language.ZeroStr("", format_Godzina);

        public bool isDirty_Rozmiar;
        public bool isDirty_Godzina;

        public TableROB_PlikRozmData()
        {

        }

        //STATIC FIELDS

        private static string databaseName = "INFRA_ROB";
        /// <summary>
        /// GetName always returns this fixed name, even while a temporary source name is pushed;
        /// only SQL built from SourceName follows the temporary name.
        /// </summary>
        private static string origSourceName = "a_rob8";

        /// <summary>
        /// Static, so one stack is shared by every instance of this class; a name pushed by any
        /// caller redirects all instances until it is popped.
        /// </summary>
        private static List<string> tempSourceName = new List<string>();

        //PUBLIC METHODS

        public virtual void ResetIdentity()
        {
            // Clearing identity to 0 makes the next Write insert a new row, and dropping the row
            // view stops Update from writing into a stale view.
            dataRowView = null;
            identity = 0;
        }

        public virtual void ReadIdentity(DataRowView dataRowView)
        {
            this.dataRowView = dataRowView;
            // Column 0 must hold the identity as a boxed int; any other type makes the cast throw
            // InvalidCastException. The view is kept so Update can mirror changed values into it.
            identity = (int) dataRowView[0];
        }

        public virtual void ReadPlik(DataRowView dataRowView)
        {
            // Read methods assign through the properties, so loading values that differ from the
            // current ones sets dirty flags and raises events; ResetDirty clears those flags.
            Plik.Krotki_plik = Storage.DbStringToString(dataRowView["Plik"]);
        }

        public virtual void ReadRozmiar(DataRowView dataRowView)
        {
            Rozmiar = Storage.DbIntegerToLong(dataRowView["Rozmiar"]);
        }

        public virtual void ReadData(DataRowView dataRowView)
        {
            // The value is unboxed straight to Int32, so a DBNull or a value of another type
            // throws here instead of being converted.
            Data.Data = Storage.DbIntToDate((Int32)dataRowView["Data"]);
        }

        public virtual void ReadGodzina(DataRowView dataRowView)
        {
            Godzina = Storage.DbStringToString(dataRowView["Godzina"]);
        }

        public virtual object PreparePlik(string val)
        {
            return Storage.StringToDbString(val);
        }

        public virtual object PreparePlik(object val)
        {
            // A null argument passes through as null; anything else must be a string or the cast
            // throws.
            if (val == null) return null;
            return PreparePlik((string)val);
        }

        public virtual object PrepareRozmiar(decimal val)
        {
            // The decimal-to-long cast drops the fraction toward zero, e.g. 12.9 becomes 12, and
            // throws OverflowException outside the long range.
            return (long)val;
        }

        public virtual object PrepareRozmiar(object val)
        {
            if (val == null) return null;
            return PrepareRozmiar(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareData(DateTime val)
        {
            return Storage.DateToDbInt(val);
        }

        public virtual object PrepareData(object val)
        {
            if (val == null) return null;
            return PrepareData((DateTime)val);
        }

        public virtual object PrepareGodzina(string val)
        {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareGodzina(object val)
        {
            if (val == null) return null;
            return PrepareGodzina((string)val);
        }

        public virtual void RegisterPlik(FieldStack reflect)
        {
            // Registers four accessors under the column's display name: a getter, a setter through
            // the property (marks dirty, fires event), a raw setter into the backing field (no
            // dirty mark, no event), and a dirty-flag query.
            reflect.Register("Plik", "ROB Plik/Rozm/Data", typeof( string ) , () => { return Plik.Krotki_plik; }, (val) => { Plik.Krotki_plik = (string)val; },
                (val) => { Plik.field_Krotki_plik = (string)val; }, () => { return Plik.isDirty_Krotki_plik; });
        }

        public virtual void RegisterRozmiar(FieldStack reflect)
        {
            reflect.Register("Rozmiar", "ROB Plik/Rozm/Data", typeof( long ) , () => { return Rozmiar; }, (val) => { Rozmiar = (long)val; },
                (val) => { field_Rozmiar = (long)val; }, () => { return isDirty_Rozmiar; });
        }

        public virtual void RegisterData(FieldStack reflect)
        {
            reflect.Register("Data", "ROB Plik/Rozm/Data", typeof( DateTime ) , () => { return Data.Data; }, (val) => { Data.Data = (DateTime)val; },
                (val) => { Data.field_Data = (DateTime)val; }, () => { return Data.isDirty_Data; });
        }

        public virtual void RegisterGodzina(FieldStack reflect)
        {
            reflect.Register("Godzina", "ROB Plik/Rozm/Data", typeof( string ) , () => { return Godzina; }, (val) => { Godzina = (string)val; },
                (val) => { field_Godzina = (string)val; }, () => { return isDirty_Godzina; });
        }

        public virtual string GetName()
        {
            return origSourceName;
        }

        public virtual string GetDatabase()
        {
            return databaseName;
        }

        public virtual List<SqlColumn> GetStructure()
        {
            List<SqlColumn> define = new List<SqlColumn>();
            // id_num gets no display name, unlike the other columns, whose third argument matches
            // the name used in the Register methods.
            define.Add(new SqlColumn("id_num", "int not null"));
            define.Add(new SqlColumn("Plik", "varchar(12) not null", "Plik"));
            define.Add(new SqlColumn("Rozmiar", "bigint not null", "Rozmiar"));
            define.Add(new SqlColumn("Data", "int not null", "Data"));
            define.Add(new SqlColumn("Godzina", "varchar(6) not null", "Godzina"));
            return define;
        }

        public virtual bool IsDirty()
        {
            Boolean result = false;
            // The flags are combined with ||, so the result is true if any of the four columns has
            // changed since the last ResetDirty.
            result = result || Plik.isDirty_Krotki_plik;
            result = result || isDirty_Rozmiar;
            result = result || Data.isDirty_Data;
            result = result || isDirty_Godzina;
            return result;
        }

        public virtual void ResetDirty()
        {
            Plik.isDirty_Krotki_plik = false;
            isDirty_Rozmiar = false;
            Data.isDirty_Data = false;
            isDirty_Godzina = false;
        }

        //STATIC METHODS

        public static void SetSource(string source)
        {
            // Pushes a temporary table name; it stays in effect for every instance until the
            // matching ResetSource.
            tempSourceName.Add(source);
        }

        public static void ResetSource()
        {
            // Pops the most recent name; calling this with no name pushed makes RemoveAt(-1) throw
            // ArgumentOutOfRangeException.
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

        public virtual DataEngine GetSource()
        {
            // Builds a query engine from whatever fields, filter and order were set on this
            // instance; any setter never called leaves its value null.
            DataEngine result = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
            return result;
        }

        public virtual int KeyCount()
        {
            // Must stay equal to the number of key cases handled in GetKey.
            return 3;
        }

        /// <summary>
        /// Maps a key number to an ORDER BY term, with DESC appended when normalOrder is false;
        /// e.g. (2, false) gives "Rozmiar DESC". Godzina is never a key.
        /// </summary>
        public virtual string GetKey(int keyNumber, bool normalOrder)
        {
            if (keyNumber == 1)
            {
                if (normalOrder)
                {
                    return "Plik";
                }
                else
                {
                    return "Plik DESC";
                }
            }
            
            if (keyNumber == 2)
            {
                if (normalOrder)
                {
                    return "Rozmiar";
                }
                else
                {
                    return "Rozmiar DESC";
                }
            }
            
            if (keyNumber == 3)
            {
                if (normalOrder)
                {
                    return "Data";
                }
                else
                {
                    return "Data DESC";
                }
            }
            
            // Any key number outside 1 to 3, such as 0, falls back to sorting by Plik.
            if (normalOrder) return "Plik";
            else return "Plik DESC";
        }

        public virtual void CreateTable()
        {
            // The existence check compares the raw SourceName as a parameter value, while CREATE
            // TABLE needs the escaped name spliced into the text because identifiers cannot be
            // parameters. The column list must match GetStructure.
            DataEngine set = new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " "
                + "(id_num int IDENTITY(1,1), Plik varchar(12) not null, Rozmiar bigint not null, Data int not null, Godzina varchar(6) not null)");
            set.Add("TableName", SourceName);
            set.Execute();
        }

        public virtual bool HasIdentity()
        {
            return identity == 0;
        }

        public virtual void Write()
        {
            // Identity 0 means no row is held yet, so a fresh or reset object inserts and a loaded
            // one updates.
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
            // SCOPE_IDENTITY() returns the id_num generated by this insert, which ReadIdentity
            // stores so later Write calls update the same row. Dirty flags are left as they are;
            // ResetDirty clears them.
            DataEngine set = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " "
                + "(Plik, Rozmiar, Data, Godzina) VALUES (@Plik, @Rozmiar, @Data, @Godzina); SELECT SCOPE_IDENTITY();");
                set.AddKnown("Plik", Storage.StringToDbString(Plik.Krotki_plik));
                set.AddKnown("Rozmiar", Rozmiar);
                set.AddKnown("Data", Storage.DateToDbInt(Data.Data));
                set.AddKnown("Godzina", Storage.StringToDbString(Godzina));
            set.InitSource();
            identity = set.ReadIdentity();
        }

        public virtual void Update()
        {
            DataEngine set = new DataEngine(databaseName);
            System.Text.StringBuilder bld = new System.Text.StringBuilder();
            // Only dirty columns join the SET list, and ", " goes before every entry but the
            // first. With only Rozmiar and Godzina dirty the SQL is "UPDATE <table> SET
            // Rozmiar=@Rozmiar, Godzina=@Godzina WHERE id_num=@KeyIdentity".
            if (Plik.isDirty_Krotki_plik)
            {
                object val = Storage.StringToDbString(Plik.Krotki_plik);
                set.AddKnown("Plik", val);
                if (bld.Length > 0) bld.Append(", ");
                bld.Append("Plik=@Plik");
                // Writing the same value into the cached view keeps any list bound to it in step
                // with the database without a reload.
                if (dataRowView != null)
                {
                    dataRowView["Plik"] = val;
                }
            }
            if (isDirty_Rozmiar)
            {
                object val = Rozmiar;
                set.AddKnown("Rozmiar", val);
                if (bld.Length > 0) bld.Append(", ");
                bld.Append("Rozmiar=@Rozmiar");
                if (dataRowView != null)
                {
                    dataRowView["Rozmiar"] = val;
                }
            }
            if (Data.isDirty_Data)
            {
                object val = Storage.DateToDbInt(Data.Data);
                set.AddKnown("Data", val);
                if (bld.Length > 0) bld.Append(", ");
                bld.Append("Data=@Data");
                if (dataRowView != null)
                {
                    dataRowView["Data"] = val;
                }
            }
            if (isDirty_Godzina)
            {
                object val = Storage.StringToDbString(Godzina);
                set.AddKnown("Godzina", val);
                if (bld.Length > 0) bld.Append(", ");
                bld.Append("Godzina=@Godzina");
                if (dataRowView != null)
                {
                    dataRowView["Godzina"] = val;
                }
            }
            // If nothing is dirty no SQL runs at all, since an empty SET clause is not valid.
            if (bld.Length > 0)
            {
                set.Add("KeyIdentity", identity);
                set.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + bld + " WHERE id_num=@KeyIdentity");
                set.Execute();
            }
        }

        public virtual void Delete()
        {
            DataEngine set = new DataEngine(databaseName);
            set.Add("KeyIdentity", identity);
            // Deletes by the held identity only; the object's fields, identity and dirty flags are
            // not changed afterwards.
            set.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE id_num=@KeyIdentity");
            set.Execute();
        }

        //PRIVATE PROPERTIES

        private string SourceName
        {
            get
            {
                // While any temporary names are set, the most recent one in the shared static
                // list is used for every instance. Otherwise the fixed table name is used.
                if (tempSourceName.Count > 0)
                {
                    return tempSourceName[tempSourceName.Count - 1];
                }
                else
                {
                    return origSourceName;
                }
            }
        }

        private string SQLSafeSourceName
        {
            get
            {
                // Every SQL text in this class splices in this escaped form, while the CreateTable
                // existence check uses the unescaped SourceName.
                return DataEngine.MakeSafeName(SourceName);
            }
        }

        //PRIVATE FIELDS

        private string whereFilter;
        private string fields;
        private string order;
        private DataRowView dataRowView;
        /// <summary>
        /// 0 means no row is held; set by ReadIdentity or Insert and cleared by ResetIdentity.
        /// </summary>
        private int identity;
    }

    /// <summary>
    /// Row object for the table with columns Nrlini and LINIA plus id_num, following the same read,
    /// dirty-tracking and write pattern as the class above; LINIA is a wrapper object whose value
    /// and dirty flag this class reaches through its members.
    /// </summary>
    public class TableROB_Ed_AK : ISqlTable
    {
        //PUBLIC PROPERTIES

        public virtual DataLinia_wydruku LINIA { get => data_LINIA; }

        //PRIVATE FIELDS

        private DataLinia_wydruku data_LINIA = new DataLinia_wydruku();

        //PRIVATE FIELDS

        private const string format_Nr_lini = "##########";

        //PUBLIC PROPERTIES

        public virtual string FormatNr_lini
        {
            get => format_Nr_lini;
        }

        public virtual long Nr_lini
        {
            get
            {
                return field_Nr_lini;
            }
            set
            {
                // Dirty flag and event fire only on a real change, so reassigning the current
                // number keeps Nrlini out of the next Update.
                if (field_Nr_lini != value)
                {
                    field_Nr_lini = value;
                    isDirty_Nr_lini = true;
                    if (eventUpdate_Nr_lini != null)
                    {
                        eventUpdate_Nr_lini(this, null);
                    }
                }
            }
        }
        public virtual string Nr_lini_String
        {
            get
            {
                return Language.Str(Nr_lini, format_Nr_lini);
            }
            set
            {
                // Parses through Language.ValLong and assigns via Nr_lini, so the dirty flag and
                // event still apply.
                Nr_lini = Language.ValLong(value, format_Nr_lini);
            }
        }


        public event EventHandler eventUpdate_Nr_lini;

        /// <summary>
        /// Public backing field; direct writes skip dirty tracking, as the raw setter registered in
        /// RegisterNr_lini does.
        /// </summary>
        public long field_Nr_lini;

        public bool isDirty_Nr_lini;

        public TableROB_Ed_AK()
        {

        }

        //STATIC FIELDS

        private static string databaseName = "INFRA_ROB";
        private static string origSourceName = "a_rob9";

        /// <summary>
        /// Static and separate from the other class's stack, so pushing a name here redirects only
        /// this table, for all its instances.
        /// </summary>
        private static List<string> tempSourceName = new List<string>();

        //PUBLIC METHODS

        public virtual void ResetIdentity()
        {
            dataRowView = null;
            identity = 0;
        }

        public virtual void ReadIdentity(DataRowView dataRowView)
        {
            this.dataRowView = dataRowView;
            // Column 0 must be the identity as a boxed int, or the cast throws
            // InvalidCastException; the view is kept for Update to mirror changes.
            identity = (int) dataRowView[0];
        }

        public virtual void ReadNr_lini(DataRowView dataRowView)
        {
            // The database column is Nrlini with no space, while the display name registered for
            // it is "Nr lini".
            Nr_lini = Storage.DbIntegerToLong(dataRowView["Nrlini"]);
        }

        public virtual void ReadLINIA(DataRowView dataRowView)
        {
            LINIA.Linia_wydruku = Storage.DbStringToString(dataRowView["LINIA"]);
        }

        public virtual object PrepareNr_lini(decimal val)
        {
            // Fractions are dropped toward zero and values outside the long range throw
            // OverflowException.
            return (long)val;
        }

        public virtual object PrepareNr_lini(object val)
        {
            if (val == null) return null;
            return PrepareNr_lini(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareLINIA(string val)
        {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareLINIA(object val)
        {
            if (val == null) return null;
            return PrepareLINIA((string)val);
        }

        public virtual void RegisterNr_lini(FieldStack reflect)
        {
            // Getter and setter go through Nr_lini; the third lambda writes field_Nr_lini directly
            // without marking it dirty.
            reflect.Register("Nr lini", "ROB Ed (AK)", typeof( long ) , () => { return Nr_lini; }, (val) => { Nr_lini = (long)val; },
                (val) => { field_Nr_lini = (long)val; }, () => { return isDirty_Nr_lini; });
        }

        public virtual void RegisterLINIA(FieldStack reflect)
        {
            reflect.Register("LINIA", "ROB Ed (AK)", typeof( string ) , () => { return LINIA.Linia_wydruku; }, (val) => { LINIA.Linia_wydruku = (string)val; },
                (val) => { LINIA.field_Linia_wydruku = (string)val; }, () => { return LINIA.isDirty_Linia_wydruku; });
        }

        public virtual string GetName()
        {
            return origSourceName;
        }

        public virtual string GetDatabase()
        {
            return databaseName;
        }

        public virtual List<SqlColumn> GetStructure()
        {
            List<SqlColumn> define = new List<SqlColumn>();
            define.Add(new SqlColumn("id_num", "int not null"));
            // The display name "Nr lini" here must match the one used in RegisterNr_lini.
            define.Add(new SqlColumn("Nrlini", "bigint not null", "Nr lini"));
            define.Add(new SqlColumn("LINIA", "varchar(272) not null", "LINIA"));
            return define;
        }

        public virtual bool IsDirty()
        {
            Boolean result = false;
            // True if either the line number or the wrapped LINIA text has changed since the last
            // ResetDirty.
            result = result || isDirty_Nr_lini;
            result = result || LINIA.isDirty_Linia_wydruku;
            return result;
        }

        public virtual void ResetDirty()
        {
            isDirty_Nr_lini = false;
            LINIA.isDirty_Linia_wydruku = false;
        }

        //STATIC METHODS

        public static void SetSource(string source)
        {
            tempSourceName.Add(source);
        }

        public static void ResetSource()
        {
            // Must follow a matching SetSource; with no name pushed RemoveAt(-1) throws
            // ArgumentOutOfRangeException.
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

        public virtual DataEngine GetSource()
        {
            DataEngine result = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
            return result;
        }

        public virtual int KeyCount()
        {
            // Only one key exists, so GetKey returns Nrlini ordering for every key number.
            return 1;
        }

        public virtual string GetKey(int keyNumber, bool normalOrder)
        {
            if (keyNumber == 1)
            {
                if (normalOrder)
                {
                    return "Nrlini";
                }
                else
                {
                    return "Nrlini DESC";
                }
            }
            
            // Any key number other than 1 still sorts by Nrlini, so callers cannot pick another
            // column.
            if (normalOrder) return "Nrlini";
            else return "Nrlini DESC";
        }

        public virtual void CreateTable()
        {
            // Column list must match GetStructure; the existence check takes the unescaped
            // SourceName as a parameter while CREATE TABLE uses the escaped name.
            DataEngine set = new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " "
                + "(id_num int IDENTITY(1,1), Nrlini bigint not null, LINIA varchar(272) not null)");
            set.Add("TableName", SourceName);
            set.Execute();
        }

        public virtual bool HasIdentity()
        {
            return identity == 0;
        }

        public virtual void Write()
        {
            // Identity 0 inserts a new row; any other identity updates the held row.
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
            // SCOPE_IDENTITY() returns the new id_num, stored in identity so the next Write
            // updates instead of inserting again.
            DataEngine set = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " "
                + "(Nrlini, LINIA) VALUES (@Nrlini, @LINIA); SELECT SCOPE_IDENTITY();");
                set.AddKnown("Nrlini", Nr_lini);
                set.AddKnown("LINIA", Storage.StringToDbString(LINIA.Linia_wydruku));
            set.InitSource();
            identity = set.ReadIdentity();
        }

        public virtual void Update()
        {
            DataEngine set = new DataEngine(databaseName);
            System.Text.StringBuilder bld = new System.Text.StringBuilder();
            // Only dirty columns are added; with only LINIA dirty the SQL is "UPDATE <table> SET
            // LINIA=@LINIA WHERE id_num=@KeyIdentity".
            if (isDirty_Nr_lini)
            {
                object val = Nr_lini;
                set.AddKnown("Nrlini", val);
                if (bld.Length > 0) bld.Append(", ");
                bld.Append("Nrlini=@Nrlini");
                if (dataRowView != null)
                {
                    dataRowView["Nrlini"] = val;
                }
            }
            if (LINIA.isDirty_Linia_wydruku)
            {
                object val = Storage.StringToDbString(LINIA.Linia_wydruku);
                set.AddKnown("LINIA", val);
                if (bld.Length > 0) bld.Append(", ");
                bld.Append("LINIA=@LINIA");
                if (dataRowView != null)
                {
                    dataRowView["LINIA"] = val;
                }
            }
            // With no dirty column nothing is executed, and the dirty flags are not cleared here
            // in either case.
            if (bld.Length > 0)
            {
                set.Add("KeyIdentity", identity);
                set.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + bld + " WHERE id_num=@KeyIdentity");
                set.Execute();
            }
        }

        public virtual void Delete()
        {
            DataEngine set = new DataEngine(databaseName);
            set.Add("KeyIdentity", identity);
            // Removes the row matching the held identity; this object keeps its values and
            // identity afterwards.
            set.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE id_num=@KeyIdentity");
            set.Execute();
        }

        //PRIVATE PROPERTIES

        private string SourceName
        {
            get
            {
                if (tempSourceName.Count > 0)
                {
                    // The most recent name in the list is used while any temporary names are
                    // set.
                    return tempSourceName[tempSourceName.Count - 1];
                }
                else
                {
                    return origSourceName;
                }
            }
        }

        private string SQLSafeSourceName
        {
            get
            {
                return DataEngine.MakeSafeName(SourceName);
            }
        }

        //PRIVATE FIELDS

        private string whereFilter;
        private string fields;
        private string order;
        private DataRowView dataRowView;
        /// <summary>
        /// 0 means no row is held, which makes Write insert.
        /// </summary>
        private int identity;
    }
}
