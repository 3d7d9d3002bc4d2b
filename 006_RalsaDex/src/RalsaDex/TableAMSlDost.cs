/*
 * Maps one row of the AMSlDost table in the FKSQL database onto typed fields and writes changes
 * back with parameterized SQL. Each column has a backing field, a dirty flag, a format string and
 * a property whose setter normalizes the value, sets the flag and raises an update event only when
 * the value actually changes. Rows come in through the Read methods and ReadIdentity, which
 * remembers the key pair Rok and Dostawca as loaded. Write then picks Insert when that pair is
 * missing and Update otherwise, and Update sends only dirty columns, matched on the remembered
 * key. A static list of pushed names, shared by every instance, can redirect all generated SQL to
 * another table name.
 */
#pragma warning disable

using System;
using System.Data;
using KMPRuntime;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex {
// ===============================================================================================================
//       AMSlDost
// ===============================================================================================================
public class TableAMSlDost : ISqlTable
{
    // ---------------------------------------------------------------------
    //    Storage for data of Table AMSlDost
    // ---------------------------------------------------------------------
    public long field_Rok;
    /// <summary>
    /// Each isDirty flag is set by its property setter when the value changes and cleared in this
    /// class only by ResetDirty; Update reads the flags to decide which columns go into the SET
    /// list.
    /// </summary>
    public bool isDirty_Rok;
    /// <summary>
    /// The format strings are passed to Language.Str and Language.ValLong when a value is shown or
    /// parsed as text.
    /// </summary>
    private const string format_Rok = "N##########";
    public long field_Dostawca;
    public bool isDirty_Dostawca;
    private const string format_Dostawca = "N##########";
    /// <summary>
    /// Bounds of a 32-bit int, passed to ValLong when Rok_String is parsed; they match the int
    /// columns and the (int) casts in Insert, Update and Delete.
    /// </summary>
    public string[] range_Rok = new string[] { "-2147483648-2147483647" };
    public string[] range_Dostawca = new string[] { "-2147483648-2147483647" };
    /// <summary>
    /// Each string field starts as ZeroStr of an empty string under its own format, which is the
    /// same normalization its setter applies, so assigning an empty string to a new instance counts
    /// as no change and leaves the dirty flag clear.
    /// </summary>
    public string field_NaDostaw = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
    public bool isDirty_NaDostaw;
    private const string format_NaDostaw = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
    public string field_KodPoczt = Language.ZeroStr("", "XXXXX");
    public bool isDirty_KodPoczt;
    private const string format_KodPoczt = "XXXXX";
    public string field_Miasto = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
    public bool isDirty_Miasto;
    private const string format_Miasto = "XXXXXXXXXXXXXXXXXXXX";
    public string field_Ulica = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
    public bool isDirty_Ulica;
    private const string format_Ulica = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
    public string field_Poczta = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
    public bool isDirty_Poczta;
    private const string format_Poczta = "XXXXXXXXXXXXXXXXXXXX";
    public string field_Regon1 = Language.ZeroStr("", "XXXXXXXXXXXXXXX");
    public bool isDirty_Regon1;
    private const string format_Regon1 = "XXXXXXXXXXXXXXX";
    /// <summary>
    /// Oper starts from a non-empty literal rather than an empty string, so an Insert that never
    /// sets Oper stores that literal.
    /// </summary>
    public string field_Oper = Language.ZeroStr("AMOR", "XXXXXXXXXX");
    public bool isDirty_Oper;
    private const string format_Oper = "XXXXXXXXXX";
    /// <summary>
    /// DataCzas starts at Dates.InitialDate, and Insert sends whatever it holds, because the column
    /// is declared not null.
    /// </summary>
    public DateTime field_DataCzas = Dates.InitialDate;
    public bool isDirty_DataCzas;
    private const string format_DataCzas = "##/##/####";

    // ---------------------------------------------------------------------
    //    Data Connection Control
    // ---------------------------------------------------------------------
    private static string databaseName = "FKSQL";

    /// <summary>
    /// The base table name. GetName keeps returning it even while another name has been pushed with
    /// SetSource.
    /// </summary>
    private static string origSourceName = "AMSlDost";
    /// <summary>
    /// Used as a stack by SetSource and ResetSource; being static, a push changes the table every
    /// instance reads from and writes to.
    /// </summary>
    private static System.Collections.Generic.List<string> tempSourceName = new System.Collections.Generic.List<string>();
    /// <summary>
    /// A source pushed with SetSource replaces the table name for every instance; the most recently
    /// pushed entry wins while any remain, and the base name is used once the list is empty.
    /// </summary>
    private string SourceName {
        get {
            if (tempSourceName.Count > 0) {
                return tempSourceName[tempSourceName.Count - 1];
            } else {
                return origSourceName;
            }
        }
    }
    private string SQLSafeSourceName {
        get {
            return DataEngine.MakeSafeName(SourceName);
        }
    }
    // advanced filtering and construction
    private string whereFilter;
    /// <summary>
    /// whereFilter, fields and order stay null until set and are only read by GetSource, which
    /// passes them to DataEngine unchanged.
    /// </summary>
    private string fields;
    private string order;
    
    // ---------------------------------------------------------------------
    //    Field Access
    // ---------------------------------------------------------------------
    public virtual string FormatRok {
        get {
            return format_Rok;
        }
    }
    /// <summary>
    /// The setter does nothing when the value is equal, so reassigning the same year neither marks
    /// Rok dirty nor raises eventUpdate_Rok; subscribers receive this as sender and null as event
    /// arguments.
    /// </summary>
    public virtual long Rok {
        get {
            return field_Rok;
        }
        set {
            if (field_Rok != value) {
                field_Rok = value;
                isDirty_Rok = true;
                if (eventUpdate_Rok != null) {
                    eventUpdate_Rok(this, null);
                }
            }
        }
    }
    /// <summary>
    /// Reads format through Language.Str; the setter parses with range_Rok and the default 0L, then
    /// goes through Rok so the usual change, dirty and event rules apply.
    /// </summary>
    public virtual string Rok_String {
        get {
            return Language.Str(Rok, format_Rok);
        }
        set {
            Rok = Language.ValLong(value, format_Rok, range_Rok, 0L);
        }
    }
    public virtual string FormatDostawca {
        get {
            return format_Dostawca;
        }
    }
    /// <summary>
    /// Dostawca is the second half of the key; changing it after a load does not lose the row,
    /// because Update matches on identityDostawca.
    /// </summary>
    public virtual long Dostawca {
        get {
            return field_Dostawca;
        }
        set {
            if (field_Dostawca != value) {
                field_Dostawca = value;
                isDirty_Dostawca = true;
                if (eventUpdate_Dostawca != null) {
                    eventUpdate_Dostawca(this, null);
                }
            }
        }
    }
    public virtual string Dostawca_String {
        get {
            return Language.Str(Dostawca, format_Dostawca);
        }
        set {
            Dostawca = Language.ValLong(value, format_Dostawca, range_Dostawca, 0L);
        }
    }
    public virtual string FormatNaDostaw {
        get {
            return format_NaDostaw;
        }
    }
    /// <summary>
    /// The incoming value is normalized with ZeroStr before the comparison, so two inputs that
    /// normalize to the same text count as no change, and the field stores the normalized text
    /// rather than the raw input.
    /// </summary>
    public virtual string NaDostaw {
        get {
            return field_NaDostaw;
        }
        set {
            if (field_NaDostaw != Language.ZeroStr(value, format_NaDostaw)) {
                field_NaDostaw = Language.ZeroStr(value, format_NaDostaw);
                isDirty_NaDostaw = true;
                if (eventUpdate_NaDostaw != null) {
                    eventUpdate_NaDostaw(this, null);
                }
            }
        }
    }
    public virtual string FormatKodPoczt {
        get {
            return format_KodPoczt;
        }
    }
    /// <summary>
    /// Same normalize-compare-store pattern as NaDostaw, under the five-character KodPoczt format.
    /// </summary>
    public virtual string KodPoczt {
        get {
            return field_KodPoczt;
        }
        set {
            if (field_KodPoczt != Language.ZeroStr(value, format_KodPoczt)) {
                field_KodPoczt = Language.ZeroStr(value, format_KodPoczt);
                isDirty_KodPoczt = true;
                if (eventUpdate_KodPoczt != null) {
                    eventUpdate_KodPoczt(this, null);
                }
            }
        }
    }
    public virtual string FormatMiasto {
        get {
            return format_Miasto;
        }
    }
    public virtual string Miasto {
        get {
            return field_Miasto;
        }
        set {
            if (field_Miasto != Language.ZeroStr(value, format_Miasto)) {
                field_Miasto = Language.ZeroStr(value, format_Miasto);
                isDirty_Miasto = true;
                if (eventUpdate_Miasto != null) {
                    eventUpdate_Miasto(this, null);
                }
            }
        }
    }
    public virtual string FormatUlica {
        get {
            return format_Ulica;
        }
    }
    /// <summary>
    /// Ulica is part of key 3 together with Rok and Miasto in GetKey; it is not part of the key
    /// used to match rows in Update or Delete.
    /// </summary>
    public virtual string Ulica {
        get {
            return field_Ulica;
        }
        set {
            if (field_Ulica != Language.ZeroStr(value, format_Ulica)) {
                field_Ulica = Language.ZeroStr(value, format_Ulica);
                isDirty_Ulica = true;
                if (eventUpdate_Ulica != null) {
                    eventUpdate_Ulica(this, null);
                }
            }
        }
    }
    public virtual string FormatPoczta {
        get {
            return format_Poczta;
        }
    }
    public virtual string Poczta {
        get {
            return field_Poczta;
        }
        set {
            if (field_Poczta != Language.ZeroStr(value, format_Poczta)) {
                field_Poczta = Language.ZeroStr(value, format_Poczta);
                isDirty_Poczta = true;
                if (eventUpdate_Poczta != null) {
                    eventUpdate_Poczta(this, null);
                }
            }
        }
    }
    public virtual string FormatRegon1 {
        get {
            return format_Regon1;
        }
    }
    /// <summary>
    /// Regon1 is part of key 4 in GetKey; like every string property it stores the
    /// ZeroStr-normalized value.
    /// </summary>
    public virtual string Regon1 {
        get {
            return field_Regon1;
        }
        set {
            if (field_Regon1 != Language.ZeroStr(value, format_Regon1)) {
                field_Regon1 = Language.ZeroStr(value, format_Regon1);
                isDirty_Regon1 = true;
                if (eventUpdate_Regon1 != null) {
                    eventUpdate_Regon1(this, null);
                }
            }
        }
    }
    public virtual string FormatOper {
        get {
            return format_Oper;
        }
    }
    /// <summary>
    /// Oper follows the same rule; setting it back to its starting literal on a new instance counts
    /// as no change.
    /// </summary>
    public virtual string Oper {
        get {
            return field_Oper;
        }
        set {
            if (field_Oper != Language.ZeroStr(value, format_Oper)) {
                field_Oper = Language.ZeroStr(value, format_Oper);
                isDirty_Oper = true;
                if (eventUpdate_Oper != null) {
                    eventUpdate_Oper(this, null);
                }
            }
        }
    }
    public virtual string FormatDataCzas {
        get {
            return format_DataCzas;
        }
    }
    /// <summary>
    /// DateTime values are compared with !=, so two times differing only in ticks count as a change
    /// and mark DataCzas dirty.
    /// </summary>
    public virtual DateTime DataCzas {
        get {
            return field_DataCzas;
        }
        set {
            if (field_DataCzas != value) {
                field_DataCzas = value;
                isDirty_DataCzas = true;
                if (eventUpdate_DataCzas != null) {
                    eventUpdate_DataCzas(this, null);
                }
            }
        }
    }
    /// <summary>
    /// Text goes through Language.DVal with the "##/##/####" format and then through DataCzas, so
    /// only a parsed value that differs marks the field dirty.
    /// </summary>
    public virtual string DataCzas_String {
        get {
            return Language.Str(DataCzas, format_DataCzas);
        }
        set {
            DataCzas = Language.DVal(value, format_DataCzas);
        }
    }

    // ---------------------------------------------------------------------
    //    Data Events
    // ---------------------------------------------------------------------
    public event EventHandler eventUpdate_Rok;
    /// <summary>
    /// Like eventUpdate_Rok, each event is raised by its property setter after the field and dirty
    /// flag are updated; writes through the raw-field delegate in the Register methods skip the
    /// event.
    /// </summary>
    public event EventHandler eventUpdate_Dostawca;
    public event EventHandler eventUpdate_NaDostaw;
    public event EventHandler eventUpdate_KodPoczt;
    public event EventHandler eventUpdate_Miasto;
    public event EventHandler eventUpdate_Ulica;
    public event EventHandler eventUpdate_Poczta;
    public event EventHandler eventUpdate_Regon1;
    public event EventHandler eventUpdate_Oper;
    public event EventHandler eventUpdate_DataCzas;
    
    // ---------------------------------------------------------------------
    //    Identity Tracking
    // ---------------------------------------------------------------------
    private DataRowView dataRowView = null;
    /// <summary>
    /// A null key part means no database row is known for this instance; HasIdentity and Update
    /// test both parts.
    /// </summary>
    private long? identityRok;
    private long? identityDostawca;
    
    /// <summary>
    /// After this, HasIdentity returns true, so the next Write inserts a new row instead of
    /// updating one, and Update no longer mirrors values into a row view.
    /// </summary>
    public virtual void ResetIdentity() {
        dataRowView = null;
        identityRok = new long?();
        identityDostawca = new long?();
    }
    
    /// <summary>
    /// Remembers the row and its key values as loaded; these stay fixed while the key fields are
    /// edited, until the next write or reset.
    /// </summary>
    public virtual void ReadIdentity(DataRowView dataRowView) {
        // The row view is kept so that Update can copy written values back into it.
        this.dataRowView = dataRowView;
        // DbIntegerToLong's result is stored in a nullable long, and these stored values, not the
        // current fields, are what Update and Delete match on.
        identityRok = Storage.DbIntegerToLong(dataRowView["Rok"]);
        identityDostawca = Storage.DbIntegerToLong(dataRowView["Dostawca"]);
    }
    
    /// <summary>
    /// Copies the current key fields into the identity; called after a successful insert or update
    /// so later updates and deletes target that row.
    /// </summary>
    private void UpdateIdentity() {
        // Both key parts become non-null here, so HasIdentity turns false and later writes update
        // instead of insert.
        identityRok = field_Rok;
        identityDostawca = field_Dostawca;
    }
    
    // ---------------------------------------------------------------------
    //    Data Reader
    // ---------------------------------------------------------------------
    public virtual void ReadRok(DataRowView dataRowView) {
        // The Read methods assign through the properties, so loading a value that differs from the
        // current one marks that field dirty and raises its event; the flags stay set until
        // ResetDirty runs.
        Rok = Storage.DbIntegerToLong(dataRowView["Rok"]);
    }
    
    public virtual void ReadDostawca(DataRowView dataRowView) {
        Dostawca = Storage.DbIntegerToLong(dataRowView["Dostawca"]);
    }
    
    public virtual void ReadNaDostaw(DataRowView dataRowView) {
        // DbStringToString's result still passes through the NaDostaw setter, so it is normalized
        // with ZeroStr before being stored.
        NaDostaw = Storage.DbStringToString(dataRowView["NaDostaw"]);
    }
    
    public virtual void ReadKodPoczt(DataRowView dataRowView) {
        KodPoczt = Storage.DbStringToString(dataRowView["KodPoczt"]);
    }
    
    public virtual void ReadMiasto(DataRowView dataRowView) {
        Miasto = Storage.DbStringToString(dataRowView["Miasto"]);
    }
    
    public virtual void ReadUlica(DataRowView dataRowView) {
        Ulica = Storage.DbStringToString(dataRowView["Ulica"]);
    }
    
    public virtual void ReadPoczta(DataRowView dataRowView) {
        Poczta = Storage.DbStringToString(dataRowView["Poczta"]);
    }
    
    public virtual void ReadRegon1(DataRowView dataRowView) {
        Regon1 = Storage.DbStringToString(dataRowView["Regon1"]);
    }
    
    public virtual void ReadOper(DataRowView dataRowView) {
        Oper = Storage.DbStringToString(dataRowView["Oper"]);
    }
    
    public virtual void ReadDataCzas(DataRowView dataRowView) {
        // DbDateToDate's result goes through the DataCzas setter and is compared with the current
        // date and time.
        DataCzas = Storage.DbDateToDate(dataRowView["DataCzas"]);
    }

    // ---------------------------------------------------------------------
    //    Data Conversion
    // ---------------------------------------------------------------------
    public virtual object PrepareRok(decimal val) {
        // The explicit decimal-to-int conversion drops the fraction toward zero, so 2024.7m
        // becomes 2024, and throws OverflowException for values outside the int range.
        return (int)val;
    }
    
    /// <summary>
    /// A null passes through as null; any other value is turned into a decimal by NumberToDecimal
    /// and then goes through the decimal overload.
    /// </summary>
    public virtual object PrepareRok(object val) {
        if (val == null) {
            return null;
        } else {
            return PrepareRok(Storage.NumberToDecimal(val));
        }
    }
    
    public virtual object PrepareDostawca(decimal val) {
        return (int)val;
    }
    
    public virtual object PrepareDostawca(object val) {
        if (val == null) {
            return null;
        } else {
            return PrepareDostawca(Storage.NumberToDecimal(val));
        }
    }
    
    /// <summary>
    /// Uses the same StringToDbString conversion that Insert and Update apply to this column.
    /// </summary>
    public virtual object PrepareNaDostaw(string val) {
        return Storage.StringToDbString(val);
    }
    
    /// <summary>
    /// A non-null value that is not a string makes the cast throw InvalidCastException.
    /// </summary>
    public virtual object PrepareNaDostaw(object val) {
        if (val == null) {
            return null;
        } else {
            return PrepareNaDostaw((string)val);
        }
    }
    
    public virtual object PrepareKodPoczt(string val) {
        return Storage.StringToDbString(val);
    }
    
    public virtual object PrepareKodPoczt(object val) {
        if (val == null) {
            return null;
        } else {
            return PrepareKodPoczt((string)val);
        }
    }
    
    public virtual object PrepareMiasto(string val) {
        return Storage.StringToDbString(val);
    }
    
    public virtual object PrepareMiasto(object val) {
        if (val == null) {
            return null;
        } else {
            return PrepareMiasto((string)val);
        }
    }
    
    public virtual object PrepareUlica(string val) {
        return Storage.StringToDbString(val);
    }
    
    public virtual object PrepareUlica(object val) {
        if (val == null) {
            return null;
        } else {
            return PrepareUlica((string)val);
        }
    }
    
    public virtual object PreparePoczta(string val) {
        return Storage.StringToDbString(val);
    }
    
    public virtual object PreparePoczta(object val) {
        if (val == null) {
            return null;
        } else {
            return PreparePoczta((string)val);
        }
    }
    
    public virtual object PrepareRegon1(string val) {
        return Storage.StringToDbString(val);
    }
    
    public virtual object PrepareRegon1(object val) {
        if (val == null) {
            return null;
        } else {
            return PrepareRegon1((string)val);
        }
    }
    
    public virtual object PrepareOper(string val) {
        return Storage.StringToDbString(val);
    }
    
    public virtual object PrepareOper(object val) {
        if (val == null) {
            return null;
        } else {
            return PrepareOper((string)val);
        }
    }
    
    /// <summary>
    /// Uses the same DateToDbDate conversion that Insert and Update apply.
    /// </summary>
    public virtual object PrepareDataCzas(DateTime val) {
        return Storage.DateToDbDate(val);
    }
    
    /// <summary>
    /// The unboxing cast throws InvalidCastException unless val is a boxed DateTime, so a date held
    /// as a string is rejected here.
    /// </summary>
    public virtual object PrepareDataCzas(object val) {
        if (val == null) {
            return null;
        } else {
            return PrepareDataCzas((DateTime)val);
        }
    }

    // ---------------------------------------------------------------------
    //    Data Object
    // ---------------------------------------------------------------------
    public virtual void RegisterRok(FieldStack reflect) {
        // Registers four delegates: a getter, a setter through the property, which keeps the dirty
        // flag and event, a raw write to the backing field that bypasses both, and a dirty-flag
        // query. The table name is the literal, not the pushed source name.
        reflect.Register("Rok", "AMSlDost", typeof(long), 
            delegate() { return Rok; },
            delegate(object val) { Rok = (long)val; },
            delegate(object val) { field_Rok = (long)val; },
            delegate() { return isDirty_Rok; }
        );
    }
    
    public virtual void RegisterDostawca(FieldStack reflect) {
        reflect.Register("Dostawca", "AMSlDost", typeof(long), 
            delegate() { return Dostawca; },
            delegate(object val) { Dostawca = (long)val; },
            delegate(object val) { field_Dostawca = (long)val; },
            delegate() { return isDirty_Dostawca; }
        );
    }
    
    public virtual void RegisterNaDostaw(FieldStack reflect) {
        reflect.Register("NaDostaw", "AMSlDost", typeof(string), 
            delegate() { return NaDostaw; },
            delegate(object val) { NaDostaw = (string)val; },
            delegate(object val) { field_NaDostaw = (string)val; },
            delegate() { return isDirty_NaDostaw; }
        );
    }
    
    public virtual void RegisterKodPoczt(FieldStack reflect) {
        reflect.Register("KodPoczt", "AMSlDost", typeof(string), 
            delegate() { return KodPoczt; },
            delegate(object val) { KodPoczt = (string)val; },
            delegate(object val) { field_KodPoczt = (string)val; },
            delegate() { return isDirty_KodPoczt; }
        );
    }
    
    public virtual void RegisterMiasto(FieldStack reflect) {
        reflect.Register("Miasto", "AMSlDost", typeof(string), 
            delegate() { return Miasto; },
            delegate(object val) { Miasto = (string)val; },
            delegate(object val) { field_Miasto = (string)val; },
            delegate() { return isDirty_Miasto; }
        );
    }
    
    public virtual void RegisterUlica(FieldStack reflect) {
        reflect.Register("Ulica", "AMSlDost", typeof(string), 
            delegate() { return Ulica; },
            delegate(object val) { Ulica = (string)val; },
            delegate(object val) { field_Ulica = (string)val; },
            delegate() { return isDirty_Ulica; }
        );
    }
    
    public virtual void RegisterPoczta(FieldStack reflect) {
        reflect.Register("Poczta", "AMSlDost", typeof(string), 
            delegate() { return Poczta; },
            delegate(object val) { Poczta = (string)val; },
            delegate(object val) { field_Poczta = (string)val; },
            delegate() { return isDirty_Poczta; }
        );
    }
    
    public virtual void RegisterRegon1(FieldStack reflect) {
        reflect.Register("Regon1", "AMSlDost", typeof(string), 
            delegate() { return Regon1; },
            delegate(object val) { Regon1 = (string)val; },
            delegate(object val) { field_Regon1 = (string)val; },
            delegate() { return isDirty_Regon1; }
        );
    }
    
    public virtual void RegisterOper(FieldStack reflect) {
        reflect.Register("Oper", "AMSlDost", typeof(string), 
            delegate() { return Oper; },
            delegate(object val) { Oper = (string)val; },
            delegate(object val) { field_Oper = (string)val; },
            delegate() { return isDirty_Oper; }
        );
    }
    
    public virtual void RegisterDataCzas(FieldStack reflect) {
        reflect.Register("DataCzas", "AMSlDost", typeof(DateTime), 
            delegate() { return DataCzas; },
            delegate(object val) { DataCzas = (DateTime)val; },
            delegate(object val) { field_DataCzas = (DateTime)val; },
            delegate() { return isDirty_DataCzas; }
        );
    }
    
    /// <summary>
    /// Returns the base name even while a pushed source is active; only the SQL-building members
    /// read the pushed name.
    /// </summary>
    public virtual string GetName() {
        return origSourceName;
    }
    
    public virtual string GetDatabase() {
        return databaseName;
    }
    
    /// <summary>
    /// The same column names and types appear in the CREATE TABLE text in CreateTable, so changing
    /// a column in one list alone makes the two disagree.
    /// </summary>
    public virtual System.Collections.Generic.List<SqlColumn> GetStructure() {
        System.Collections.Generic.List<SqlColumn> columns = 
            new System.Collections.Generic.List<SqlColumn>();
        columns.Add(new SqlColumn("Rok", "int not null", "Rok"));
        columns.Add(new SqlColumn("Dostawca", "int not null", "Dostawca"));
        columns.Add(new SqlColumn("NaDostaw", "varchar(30) not null", "NaDostaw"));
        columns.Add(new SqlColumn("KodPoczt", "varchar(5) not null", "KodPoczt"));
        columns.Add(new SqlColumn("Miasto", "varchar(20) not null", "Miasto"));
        columns.Add(new SqlColumn("Ulica", "varchar(30) not null", "Ulica"));
        columns.Add(new SqlColumn("Poczta", "varchar(20) not null", "Poczta"));
        columns.Add(new SqlColumn("Regon1", "varchar(15) not null", "Regon1"));
        columns.Add(new SqlColumn("Oper", "varchar(10) not null", "Oper"));
        columns.Add(new SqlColumn("DataCzas", "datetime not null", "DataCzas"));

        return columns;
    }
    
    /// <summary>
    /// True as soon as any one column flag is set, for example after only Miasto was assigned a new
    /// value.
    /// </summary>
    public virtual bool IsDirty() {
        bool anyDirty = false;
        anyDirty = anyDirty || isDirty_Rok;
        anyDirty = anyDirty || isDirty_Dostawca;
        anyDirty = anyDirty || isDirty_NaDostaw;
        anyDirty = anyDirty || isDirty_KodPoczt;
        anyDirty = anyDirty || isDirty_Miasto;
        anyDirty = anyDirty || isDirty_Ulica;
        anyDirty = anyDirty || isDirty_Poczta;
        anyDirty = anyDirty || isDirty_Regon1;
        anyDirty = anyDirty || isDirty_Oper;
        anyDirty = anyDirty || isDirty_DataCzas;
        return anyDirty;
    }
    
    /// <summary>
    /// Clears only the flags; field values, identity and the remembered row view are left as they
    /// are.
    /// </summary>
    public virtual void ResetDirty() {
        isDirty_Rok = false;
        isDirty_Dostawca = false;
        isDirty_NaDostaw = false;
        isDirty_KodPoczt = false;
        isDirty_Miasto = false;
        isDirty_Ulica = false;
        isDirty_Poczta = false;
        isDirty_Regon1 = false;
        isDirty_Oper = false;
        isDirty_DataCzas = false;
    }
    
    /// <summary>
    /// Takes effect at once for every instance, because SourceName reads the last entry on each
    /// access; each push needs a matching ResetSource to restore the earlier name.
    /// </summary>
    public static void SetSource(string source) {
        tempSourceName.Add(source);
    }
    
    /// <summary>
    /// Removes the most recently pushed name, which is the one SourceName reads, so the previous
    /// push takes effect again. On an empty list RemoveAt throws.
    /// </summary>
    public static void ResetSource() {
        // Removes the entry at Count-1, which is the one SourceName currently returns.
        tempSourceName.RemoveAt(tempSourceName.Count-1);
    }
    
    /// <summary>
    /// Stored only; the value takes effect the next time GetSource builds a DataEngine.
    /// </summary>
    public virtual void SetFields(string fields) {
        this.fields = fields;
    }
    
    public virtual void SetOrder(string order) {
        this.order = order;
    }
    
    public virtual void SetWhereFilter(string whereFilter) {
        this.whereFilter = whereFilter;
    }
    
    /// <summary>
    /// Builds a new DataEngine on each call and reads the source name at call time, so a SetSource
    /// made before the call is respected.
    /// </summary>
    public virtual DataEngine GetSource() {
        DataEngine source = new DataEngine(
            databaseName,
            fields,
            SQLSafeSourceName,
            whereFilter,
            order);
        return source;
    }
    
    /// <summary>
    /// Matches the key numbers 1 to 4 that GetKey handles.
    /// </summary>
    public virtual int KeyCount() {
        return 4;
    }
    
    /// <summary>
    /// Returns an ORDER BY column list; normalOrder false adds DESC to every column, so GetKey(3,
    /// false) gives "Rok DESC, Miasto DESC, Ulica DESC".
    /// </summary>
    public virtual string GetKey(int keyNumber, bool normalOrder) {
        if (keyNumber == 1) {
            if (normalOrder) {
                return "Rok, Dostawca";
            } else {
                return "Rok DESC, Dostawca DESC";
            }
        } else if (keyNumber == 2) {
            if (normalOrder) {
                return "Rok, NaDostaw";
            } else {
                return "Rok DESC, NaDostaw DESC";
            }
        } else if (keyNumber == 3) {
            if (normalOrder) {
                return "Rok, Miasto, Ulica";
            } else {
                return "Rok DESC, Miasto DESC, Ulica DESC";
            }
        } else if (keyNumber == 4) {
            if (normalOrder) {
                return "Rok, Regon1";
            } else {
                return "Rok DESC, Regon1 DESC";
            }
        } else {
            // Any other number, such as 0 or 5, falls back to key 1, so GetKey(0, false) returns
            // "Rok DESC, Dostawca DESC".
            if (normalOrder)
                return "Rok, Dostawca";
            else
                return "Rok DESC, Dostawca DESC";
        }
    }
    
    /// <summary>
    /// The IF NOT EXISTS guard makes a second call do nothing, and an existing table with different
    /// columns is left unchanged.
    /// </summary>
    public virtual void CreateTable() {
        DataEngine engine = new DataEngine(databaseName, 
            "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) " + 
            "CREATE TABLE " + SQLSafeSourceName + " (" + 
            "Rok int not null, " +
            "Dostawca int not null, " +
            "NaDostaw varchar(30) not null, " +
            "KodPoczt varchar(5) not null, " +
            "Miasto varchar(20) not null, " +
            "Ulica varchar(30) not null, " +
            "Poczta varchar(20) not null, " +
            "Regon1 varchar(15) not null, " +
            "Oper varchar(10) not null, " +
            "DataCzas datetime not null" +
            ")"
        );
        // The existence check compares TABLE_NAME against the raw SourceName passed as a
        // parameter, while the CREATE statement uses the MakeSafeName form.
        engine.AddKnown("TableName", SourceName);
        engine.Execute();
    }

    // ---------------------------------------------------------------------
    //    Source Tracking
    // ---------------------------------------------------------------------

    public virtual bool HasIdentity() {
        // Returns true when either key part is null, meaning no database row is known; Write
        // treats true as the case for Insert, so after ResetIdentity the next Write inserts.
        return !identityRok.HasValue || !identityDostawca.HasValue;
    }
    
    /// <summary>
    /// A freshly constructed instance has both key parts null, so its first Write inserts.
    /// </summary>
    public virtual void Write() {
        if (HasIdentity()) {
            Insert();
        } else {
            Update();
        }
    }
    
    public virtual void Insert() {
        // Insert sends all ten columns whatever their dirty flags say, so untouched fields go in
        // with their starting values.
        DataEngine engine = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Rok, Dostawca, NaDostaw, KodPoczt, Miasto, Ulica, Poczta, Regon1, Oper, DataCzas) VALUES (@Rok, @Dostawca, @NaDostaw, @KodPoczt, @Miasto, @Ulica, @Poczta, @Regon1, @Oper, @DataCzas); SELECT SCOPE_IDENTITY();");
        // The key values are cast from long to int to match the int columns; range_Rok and
        // range_Dostawca hold the same int bounds for text input.
        engine.AddKnown("Rok", (int)Rok);
        engine.AddKnown("Dostawca", (int)Dostawca);
        engine.AddKnown("NaDostaw", Storage.StringToDbString(NaDostaw));
        engine.AddKnown("KodPoczt", Storage.StringToDbString(KodPoczt));
        engine.AddKnown("Miasto", Storage.StringToDbString(Miasto));
        engine.AddKnown("Ulica", Storage.StringToDbString(Ulica));
        engine.AddKnown("Poczta", Storage.StringToDbString(Poczta));
        engine.AddKnown("Regon1", Storage.StringToDbString(Regon1));
        engine.AddKnown("Oper", Storage.StringToDbString(Oper));
        engine.AddKnown("DataCzas", Storage.DateToDbDate(DataCzas));
        // UpdateIdentity runs only after InitSource returns, so if the statement throws, the
        // identity stays empty and the next Write tries Insert again.
        engine.InitSource();
        UpdateIdentity();
    }
    
    public virtual void Update() {
        // The engine is created before the guard, so when no identity exists the method returns
        // without running any SQL.
        DataEngine engine = new DataEngine(databaseName);
        // Without both remembered key parts there is no row to match, so nothing is written and no
        // exception is raised.
        if (!identityRok.HasValue || !identityDostawca.HasValue) {
            return;
        }
        
        System.Text.StringBuilder updateFields = new System.Text.StringBuilder();
        // Each dirty column adds a parameter and a "Column=@Column" entry, with a comma before
        // every entry after the first; for example, dirty Miasto and Oper give "Miasto=@Miasto,
        // Oper=@Oper".
        if (isDirty_Rok) {
            object updateValue = (int)Rok;
            engine.AddKnown("Rok", updateValue);
            if (updateFields.Length > 0) updateFields.Append(", ");
            updateFields.Append("Rok=@Rok");
            
            // The converted value is also written into the remembered row view, so a view bound to
            // it shows the new value without reloading.
            if (dataRowView != null) {
                dataRowView["Rok"] = updateValue;
            }
        }
        if (isDirty_Dostawca) {
            object updateValue = (int)Dostawca;
            engine.AddKnown("Dostawca", updateValue);
            if (updateFields.Length > 0) updateFields.Append(", ");
            updateFields.Append("Dostawca=@Dostawca");
            
            if (dataRowView != null) {
                dataRowView["Dostawca"] = updateValue;
            }
        }
        if (isDirty_NaDostaw) {
            object updateValue = Storage.StringToDbString(NaDostaw);
            engine.AddKnown("NaDostaw", updateValue);
            if (updateFields.Length > 0) updateFields.Append(", ");
            updateFields.Append("NaDostaw=@NaDostaw");
            
            if (dataRowView != null) {
                dataRowView["NaDostaw"] = updateValue;
            }
        }
        if (isDirty_KodPoczt) {
            object updateValue = Storage.StringToDbString(KodPoczt);
            engine.AddKnown("KodPoczt", updateValue);
            if (updateFields.Length > 0) updateFields.Append(", ");
            updateFields.Append("KodPoczt=@KodPoczt");
            
            if (dataRowView != null) {
                dataRowView["KodPoczt"] = updateValue;
            }
        }
        if (isDirty_Miasto) {
            object updateValue = Storage.StringToDbString(Miasto);
            engine.AddKnown("Miasto", updateValue);
            if (updateFields.Length > 0) updateFields.Append(", ");
            updateFields.Append("Miasto=@Miasto");
            
            if (dataRowView != null) {
                dataRowView["Miasto"] = updateValue;
            }
        }
        if (isDirty_Ulica) {
            object updateValue = Storage.StringToDbString(Ulica);
            engine.AddKnown("Ulica", updateValue);
            if (updateFields.Length > 0) updateFields.Append(", ");
            updateFields.Append("Ulica=@Ulica");
            
            if (dataRowView != null) {
                dataRowView["Ulica"] = updateValue;
            }
        }
        if (isDirty_Poczta) {
            object updateValue = Storage.StringToDbString(Poczta);
            engine.AddKnown("Poczta", updateValue);
            if (updateFields.Length > 0) updateFields.Append(", ");
            updateFields.Append("Poczta=@Poczta");
            
            if (dataRowView != null) {
                dataRowView["Poczta"] = updateValue;
            }
        }
        if (isDirty_Regon1) {
            object updateValue = Storage.StringToDbString(Regon1);
            engine.AddKnown("Regon1", updateValue);
            if (updateFields.Length > 0) updateFields.Append(", ");
            updateFields.Append("Regon1=@Regon1");
            
            if (dataRowView != null) {
                dataRowView["Regon1"] = updateValue;
            }
        }
        if (isDirty_Oper) {
            object updateValue = Storage.StringToDbString(Oper);
            engine.AddKnown("Oper", updateValue);
            if (updateFields.Length > 0) updateFields.Append(", ");
            updateFields.Append("Oper=@Oper");
            
            if (dataRowView != null) {
                dataRowView["Oper"] = updateValue;
            }
        }
        if (isDirty_DataCzas) {
            object updateValue = Storage.DateToDbDate(DataCzas);
            engine.AddKnown("DataCzas", updateValue);
            if (updateFields.Length > 0) updateFields.Append(", ");
            updateFields.Append("DataCzas=@DataCzas");
            
            if (dataRowView != null) {
                dataRowView["DataCzas"] = updateValue;
            }
        }
        // When no flag is set, no statement runs and the identity is left unchanged.
        if (updateFields.Length > 0) {
            // The WHERE clause uses the key remembered at read or write time, not the current Rok
            // and Dostawca, so changing either key field moves the existing row instead of missing
            // it.
            engine.AddKnown("KeyRok", (int)identityRok.Value);
            engine.AddKnown("KeyDostawca", (int)identityDostawca.Value);
            engine.SetSQL("UPDATE " + SQLSafeSourceName + " SET "+updateFields+" WHERE Rok=@KeyRok AND Dostawca=@KeyDostawca");
            engine.Execute();
            // After the statement, the current Rok and Dostawca become the match key for later
            // updates and deletes; the dirty flags are not cleared here, so calling Update again
            // without ResetDirty repeats the same SET list.
            UpdateIdentity();
        }
    }
    
    /// <summary>
    /// With either key part null, .Value throws InvalidOperationException before any SQL runs.
    /// After a delete the identity and the row view are kept, so a following Write goes to Update
    /// and matches the deleted key.
    /// </summary>
    public virtual void Delete() {
        DataEngine engine = new DataEngine(databaseName);
        engine.AddKnown("KeyRok", (int)identityRok.Value);
        engine.AddKnown("KeyDostawca", (int)identityDostawca.Value);
        engine.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND Dostawca=@KeyDostawca");
        engine.Execute();
    }
}

}
