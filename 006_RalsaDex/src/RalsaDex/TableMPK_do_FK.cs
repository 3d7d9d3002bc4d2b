/*
 * Maps one row of the AMMPKdoFK table in the AmorSQL database to an object keyed by RokS, MPK,
 * GRZdarzI and ZdarzZest10, and writes it back with parameterised INSERT, UPDATE and DELETE
 * statements. Each property setter normalises its value, then sets that column's dirty flag and
 * raises its event only when the stored value actually changes; the Read* methods load columns
 * through those same setters. The identity fields hold the key the row had when it was last read
 * or written. Update and Delete match on that old key, so key columns can be changed in place. A
 * static stack of source names, shared by every instance, sends the statements built here to
 * another table while any name is pushed.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex {
public class TableMPK_do_FK : ISqlTable {
    // application-defined fields
    private DataRok data_RokS = new DataRok();
    /// <summary>
    /// String fields start as the empty string normalised by their format, which is the same call
    /// the setters use. On a fresh object, setting a property to "" therefore compares equal and
    /// sets no flag.
    /// </summary>
    public string field_MPK = Language.ZeroStr("",format_MPK);
    public string field_GRZdarzI = Language.ZeroStr("",format_GRZdarzI);
    public string field_ZdarzZest10 = Language.ZeroStr("",format_ZdarzZest10);
    public string field_RdAnalityk = Language.ZeroStr("",format_RdAnalityk);
    public string field_SKUPNKUP = Language.ZeroStr("",format_SKUPNKUP);
    public string[] range_SKUPNKUP = { "SKUP", "NKUP" };

    /// <summary>
    /// There is one flag per column. It is set by that column's setter when the value changes and,
    /// within this class, cleared only by ResetDirty. Update writes exactly the columns whose flag
    /// is set.
    /// </summary>
    public bool isDirty_MPK;
    public bool isDirty_GRZdarzI;
    public bool isDirty_ZdarzZest10;
    /// <summary>
    /// Public, so writing this field directly skips the two-place rounding, the dirty flag and the
    /// event that the WarAmorWN setter applies.
    /// </summary>
    public decimal field_WarAmorWN;
    public bool isDirty_WarAmorWN;
    public decimal field_WarAmorMA;
    public bool isDirty_WarAmorMA;
    public bool isDirty_RdAnalityk;
    public bool field_MaUrzadzenie;
    public bool isDirty_MaUrzadzenie;
    public int field_Zaklad;
    public bool isDirty_Zaklad;
    public bool isDirty_SKUPNKUP;

    // required field
    private string SourceName {
        // While any name has been pushed with SetSource, the most recent one pushed is used.
        // With none pushed, the fixed table name is used.
        get {
            if(tempSourceName.Count>0) {
                return tempSourceName[tempSourceName.Count-1];
            } else {
                return origSourceName;
            }
        }
    }
    /// <summary>
    /// Used wherever the table name is joined into SQL text. The INFORMATION_SCHEMA lookups in
    /// CreateTable use the raw SourceName instead.
    /// </summary>
    private string SQLSafeSourceName {
        get { return DataEngine.MakeSafeName(SourceName); }
    }
    public virtual DataRok RokS {
        get { return data_RokS; }
    }
    public virtual string FormatMPK {
        get { return format_MPK; }
    }
    public virtual string MPK {
        get { return field_MPK; }
        set {
            // The incoming value is normalised first and then compared with the stored value,
            // which is already normalised. A value that differs only in what the format normalises
            // away changes nothing: no flag is set and no event is raised.
            if(field_MPK!=Language.ZeroStr(value,format_MPK)) {
                field_MPK = Language.ZeroStr(value,format_MPK);
                  // The flag is set before the event fires, so a handler that calls IsDirty
                  // already sees the change.
                  isDirty_MPK = true;
                if(eventUpdate_MPK!=null) {
                    // Raised with null EventArgs after the field is stored, so handlers read the
                    // new value through the property.
                    eventUpdate_MPK(this,null);
                }
            }
        }
    }
    public virtual string FormatGRZdarzI {
        get { return format_GRZdarzI; }
    }
    public virtual string GRZdarzI {
        get { return field_GRZdarzI; }
        set {
            if(field_GRZdarzI!=Language.ZeroStr(value,format_GRZdarzI)) {
                field_GRZdarzI = Language.ZeroStr(value,format_GRZdarzI);
                  isDirty_GRZdarzI = true;
                if(eventUpdate_GRZdarzI!=null) {
                    eventUpdate_GRZdarzI(this,null);
                }
            }
        }
    }
    public virtual string FormatZdarzZest10 {
        get { return format_ZdarzZest10; }
    }
    public virtual string ZdarzZest10 {
        get { return field_ZdarzZest10; }
        set {
            if(field_ZdarzZest10!=Language.ZeroStr(value,format_ZdarzZest10)) {
                field_ZdarzZest10 = Language.ZeroStr(value,format_ZdarzZest10);
                  isDirty_ZdarzZest10 = true;
                if(eventUpdate_ZdarzZest10!=null) {
                    eventUpdate_ZdarzZest10(this,null);
                }
            }
        }
    }
    public virtual string FormatWarAmorWN {
        get { return format_WarAmorWN; }
    }
    public virtual decimal WarAmorWN {
        get { return field_WarAmorWN; }
        set {
            // The value is compared after rounding to two places, matching the decimal(11,2)
            // column. If the field holds 5.00 and the value also rounds to 5.00, the field, the
            // flag and the event are all left alone.
            if(field_WarAmorWN!=Numbers.Round(value, 2)) {
                field_WarAmorWN = Numbers.Round(value, 2);
                  isDirty_WarAmorWN = true;
                if(eventUpdate_WarAmorWN!=null) {
                    eventUpdate_WarAmorWN(this,null);
                }
            }
        }
    }
    /// <summary>
    /// String view for binding. The getter formats with format_WarAmorWN. The setter parses through
    /// the same format and then assigns WarAmorWN, so rounding, the dirty flag and the event all
    /// still apply.
    /// </summary>
    public virtual string WarAmorWN_String {
        get { return Language.Str(WarAmorWN,format_WarAmorWN); }
        set { WarAmorWN = Language.ValDec(value,format_WarAmorWN,0m); }
    }
    public virtual string FormatWarAmorMA {
        get { return format_WarAmorMA; }
    }
    public virtual decimal WarAmorMA {
        get { return field_WarAmorMA; }
        set {
            if(field_WarAmorMA!=Numbers.Round(value, 2)) {
                field_WarAmorMA = Numbers.Round(value, 2);
                  isDirty_WarAmorMA = true;
                if(eventUpdate_WarAmorMA!=null) {
                    eventUpdate_WarAmorMA(this,null);
                }
            }
        }
    }
    public virtual string WarAmorMA_String {
        get { return Language.Str(WarAmorMA,format_WarAmorMA); }
        set { WarAmorMA = Language.ValDec(value,format_WarAmorMA,0m); }
    }
    public virtual string FormatRdAnalityk {
        get { return format_RdAnalityk; }
    }
    public virtual string RdAnalityk {
        get { return field_RdAnalityk; }
        set {
            if(field_RdAnalityk!=Language.ZeroStr(value,format_RdAnalityk)) {
                field_RdAnalityk = Language.ZeroStr(value,format_RdAnalityk);
                  isDirty_RdAnalityk = true;
                if(eventUpdate_RdAnalityk!=null) {
                    eventUpdate_RdAnalityk(this,null);
                }
            }
        }
    }
    public virtual string FormatMaUrzadzenie {
        get { return format_MaUrzadzenie; }
    }
    public virtual bool MaUrzadzenie {
        get { return field_MaUrzadzenie; }
        set {
            // No normalisation here: a plain comparison decides whether the flag and the event
            // fire.
            if(field_MaUrzadzenie!=value) {
                field_MaUrzadzenie = value;
                  isDirty_MaUrzadzenie = true;
                if(eventUpdate_MaUrzadzenie!=null) {
                    eventUpdate_MaUrzadzenie(this,null);
                }
            }
        }
    }
    public virtual string MaUrzadzenie_String {
        get { return Language.Str((object)MaUrzadzenie,format_MaUrzadzenie); }
        // Parses through format_MaUrzadzenie and then assigns through MaUrzadzenie, so an
        // unchanged result sets no flag.
        set { MaUrzadzenie = Language.ValBool(value,format_MaUrzadzenie,null,false); }
    }
    public virtual string FormatZaklad {
        get { return format_Zaklad; }
    }
    public virtual int Zaklad {
        get { return field_Zaklad; }
        set {
            if(field_Zaklad!=value) {
                field_Zaklad = value;
                  isDirty_Zaklad = true;
                if(eventUpdate_Zaklad!=null) {
                    eventUpdate_Zaklad(this,null);
                }
            }
        }
    }
    public virtual string Zaklad_String {
        get { return Language.Str(Zaklad,format_Zaklad); }
        // Parses with format_Zaklad and assigns through Zaklad, so the same change check and event
        // apply as for a direct assignment.
        set { Zaklad = Language.ValInt(value,format_Zaklad,null,0); }
    }
    public virtual string FormatSKUPNKUP {
        get { return format_SKUPNKUP; }
    }
    public virtual string SKUPNKUP {
        get { return field_SKUPNKUP; }
        set {
            if(field_SKUPNKUP!=Language.ZeroStr(value,format_SKUPNKUP)) {
                field_SKUPNKUP = Language.ZeroStr(value,format_SKUPNKUP);
                  isDirty_SKUPNKUP = true;
                if(eventUpdate_SKUPNKUP!=null) {
                    eventUpdate_SKUPNKUP(this,null);
                }
            }
        }
    }
    /// <summary>
    /// Handlers run synchronously inside the setters. That includes setters called from the Read*
    /// methods and from the property setters registered with FieldStack.
    /// </summary>
    public event EventHandler eventUpdate_MPK;
    public event EventHandler eventUpdate_GRZdarzI;
    public event EventHandler eventUpdate_ZdarzZest10;
    public event EventHandler eventUpdate_WarAmorWN;
    public event EventHandler eventUpdate_WarAmorMA;
    public event EventHandler eventUpdate_RdAnalityk;
    public event EventHandler eventUpdate_MaUrzadzenie;
    public event EventHandler eventUpdate_Zaklad;
    public event EventHandler eventUpdate_SKUPNKUP;
    static string databaseName = "AmorSQL";
    static string origSourceName = "AMMPKdoFK";
    /// <summary>
    /// Static, so a name pushed by SetSource applies to every instance until it is popped.
    /// </summary>
    static List<string> tempSourceName = new List<string>();
    /// <summary>
    /// Row view handed to ReadIdentity. Update writes changed values back into it so a bound view
    /// matches the database. It is null after ResetIdentity, and Update then skips that step.
    /// </summary>
    DataRowView dataRowView;
    /// <summary>
    /// Key of the row as last read or written. A null in any part means the object has no row yet:
    /// HasIdentity then returns true and Write inserts.
    /// </summary>
    int? identityRokS;
    string identityMPK;
    string identityGRZdarzI;
    string identityZdarzZest10;

    /// <summary>
    /// Detaches the object from its row so the next Write inserts a new row. Field values and dirty
    /// flags are kept.
    /// </summary>
    public virtual void ResetIdentity() {
        this.dataRowView = null;
        identityRokS = null;
        identityMPK = null;
        identityGRZdarzI = null;
        identityZdarzZest10 = null;
    }
    /// <summary>
    /// Records only the key and the row view. Column values are loaded separately through the Read*
    /// methods, so call both to get a consistent object.
    /// </summary>
    public virtual void ReadIdentity(DataRowView dataRowView) {
        this.dataRowView = dataRowView;
        identityRokS = Storage.DbIntegerToInt(dataRowView["RokS"]);
        identityMPK = Storage.DbStringToString(dataRowView["MPK"]);
        identityGRZdarzI = Storage.DbStringToString(dataRowView["GRZdarzI"]);
        identityZdarzZest10 = Storage.DbStringToString(dataRowView["ZdarzZest10"]);
    }
    void UpdateIdentity() {
        identityRokS = this.RokS.field_Rok;
        identityMPK = field_MPK;
        identityGRZdarzI = field_GRZdarzI;
        identityZdarzZest10 = field_ZdarzZest10;
    }
    /// <summary>
    /// Assigns through the property setter. Loading a value that differs from the current one sets
    /// the dirty flag and fires the event, so call ResetDirty after loading if the object should
    /// start clean.
    /// </summary>
    public virtual void ReadRokS(DataRowView dataRowView) {
        RokS.Rok = Storage.DbIntegerToInt(dataRowView["RokS"]);
    }
    public virtual void ReadMPK(DataRowView dataRowView) {
        MPK = Storage.DbStringToString(dataRowView["MPK"]);
    }
    public virtual void ReadGRZdarzI(DataRowView dataRowView) {
        GRZdarzI = Storage.DbStringToString(dataRowView["GRZdarzI"]);
    }
    public virtual void ReadZdarzZest10(DataRowView dataRowView) {
        ZdarzZest10 = Storage.DbStringToString(dataRowView["ZdarzZest10"]);
    }
    public virtual void ReadWarAmorWN(DataRowView dataRowView) {
        WarAmorWN = Storage.DbNumberToDecimal(dataRowView["WarAmorWN"]);
    }
    public virtual void ReadWarAmorMA(DataRowView dataRowView) {
        WarAmorMA = Storage.DbNumberToDecimal(dataRowView["WarAmorMA"]);
    }
    public virtual void ReadRdAnalityk(DataRowView dataRowView) {
        RdAnalityk = Storage.DbStringToString(dataRowView["RdAnalityk"]);
    }
    public virtual void ReadMaUrzadzenie(DataRowView dataRowView) {
        MaUrzadzenie = Storage.DbBoolToBoolean(dataRowView["MaUrzadzenie"]);
    }
    public virtual void ReadZaklad(DataRowView dataRowView) {
        Zaklad = Storage.DbIntegerToInt(dataRowView["Zaklad"]);
    }
    public virtual void ReadSKUPNKUP(DataRowView dataRowView) {
        SKUPNKUP = Storage.DbStringToString(dataRowView["SKUPNKUP"]);
    }
    /// <summary>
    /// The explicit decimal-to-int cast truncates toward zero, so 2023.9m gives 2023. A value
    /// outside the int range throws OverflowException.
    /// </summary>
    public virtual object PrepareRokS(decimal val) {
        return (int)val;
    }
    /// <summary>
    /// A null value passes through as null. Any other value is converted to decimal and then
    /// prepared like the typed overload.
    /// </summary>
    public virtual object PrepareRokS(object val) {
        if(val==null) {
            return null;
        }
        return PrepareRokS(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareMPK(string val) {
        return Storage.StringToDbString(val);
    }
    /// <summary>
    /// Null returns null before the cast. A value that is not a string makes the (string) cast
    /// throw InvalidCastException.
    /// </summary>
    public virtual object PrepareMPK(object val) {
        if(val==null) {
            return null;
        }
        return PrepareMPK((string)val);
    }
    public virtual object PrepareGRZdarzI(string val) {
        return Storage.StringToDbString(val);
    }
    public virtual object PrepareGRZdarzI(object val) {
        if(val==null) {
            return null;
        }
        return PrepareGRZdarzI((string)val);
    }
    public virtual object PrepareZdarzZest10(string val) {
        return Storage.StringToDbString(val);
    }
    public virtual object PrepareZdarzZest10(object val) {
        if(val==null) {
            return null;
        }
        return PrepareZdarzZest10((string)val);
    }
    /// <summary>
    /// Decimals go to the database unchanged. No rounding happens here, unlike in the WarAmorWN
    /// setter.
    /// </summary>
    public virtual object PrepareWarAmorWN(decimal val) {
        return val;
    }
    public virtual object PrepareWarAmorWN(object val) {
        if(val==null) {
            return null;
        }
        return PrepareWarAmorWN(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareWarAmorMA(decimal val) {
        return val;
    }
    public virtual object PrepareWarAmorMA(object val) {
        if(val==null) {
            return null;
        }
        return PrepareWarAmorMA(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareRdAnalityk(string val) {
        return Storage.StringToDbString(val);
    }
    public virtual object PrepareRdAnalityk(object val) {
        if(val==null) {
            return null;
        }
        return PrepareRdAnalityk((string)val);
    }
    /// <summary>
    /// Turns the flag into the database form for the bit column, the same conversion that Insert
    /// and Update use.
    /// </summary>
    public virtual object PrepareMaUrzadzenie(bool val) {
        return Storage.BooleanToDbBit(val);
    }
    public virtual object PrepareMaUrzadzenie(object val) {
        if(val==null) {
            return null;
        }
        // A boxed value that is not a bool throws InvalidCastException at the cast.
        return PrepareMaUrzadzenie((bool)val);
    }
    /// <summary>
    /// Truncates like PrepareRokS: 12.7m gives 12, and a value beyond the int range throws
    /// OverflowException.
    /// </summary>
    public virtual object PrepareZaklad(decimal val) {
        return (int)val;
    }
    public virtual object PrepareZaklad(object val) {
        if(val==null) {
            return null;
        }
        return PrepareZaklad(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareSKUPNKUP(string val) {
        return Storage.StringToDbString(val);
    }
    public virtual object PrepareSKUPNKUP(object val) {
        if(val==null) {
            return null;
        }
        return PrepareSKUPNKUP((string)val);
    }

    /// <summary>
    /// Exposes the column to FieldStack through four delegates: a getter, and a setter that goes
    /// through the property (normalising, flagging and raising the event). The third is a raw
    /// setter that writes the field with none of that, and the fourth reads the dirty flag. Both
    /// setters throw if the value is not a boxed int.
    /// </summary>
    public virtual void RegisterRokS(FieldStack reflect) {
        reflect.Register("RokS", "MPK do FK", typeof(int),
            delegate() { return (object)RokS.Rok; }, delegate(Object val) { RokS.Rok = (int)val; },
            delegate(Object val) { RokS.field_Rok = (int)val; },
            delegate() { return RokS.isDirty_Rok; }
        );
    }
    /// <summary>
    /// The raw setter stores the string without format normalisation, so a later property
    /// assignment of the same text can still count as a change.
    /// </summary>
    public virtual void RegisterMPK(FieldStack reflect) {
        reflect.Register("MPK", "MPK do FK", typeof(string),
            delegate() { return MPK; }, delegate(Object val) { MPK = (string)val; },
            delegate(Object val) { field_MPK = (string)val; },
            delegate() { return isDirty_MPK; }
        );
    }
    public virtual void RegisterGRZdarzI(FieldStack reflect) {
        reflect.Register("GRZdarzI", "MPK do FK", typeof(string),
            delegate() { return GRZdarzI; }, delegate(Object val) { GRZdarzI = (string)val; },
            delegate(Object val) { field_GRZdarzI = (string)val; },
            delegate() { return isDirty_GRZdarzI; }
        );
    }
    public virtual void RegisterZdarzZest10(FieldStack reflect) {
        reflect.Register("ZdarzZest10", "MPK do FK", typeof(string),
            delegate() { return ZdarzZest10; }, delegate(Object val) { ZdarzZest10 = (string)val; },
            delegate(Object val) { field_ZdarzZest10 = (string)val; },
            delegate() { return isDirty_ZdarzZest10; }
        );
    }
    /// <summary>
    /// The raw setter stores the decimal unrounded, unlike the property setter, which rounds to two
    /// places.
    /// </summary>
    public virtual void RegisterWarAmorWN(FieldStack reflect) {
        reflect.Register("WarAmorWN", "MPK do FK", typeof(decimal),
            delegate() { return (object)WarAmorWN; }, delegate(Object val) { WarAmorWN = (decimal)val; },
            delegate(Object val) { field_WarAmorWN = (decimal)val; },
            delegate() { return isDirty_WarAmorWN; }
        );
    }
    public virtual void RegisterWarAmorMA(FieldStack reflect) {
        reflect.Register("WarAmorMA", "MPK do FK", typeof(decimal),
            delegate() { return (object)WarAmorMA; }, delegate(Object val) { WarAmorMA = (decimal)val; },
            delegate(Object val) { field_WarAmorMA = (decimal)val; },
            delegate() { return isDirty_WarAmorMA; }
        );
    }
    public virtual void RegisterRdAnalityk(FieldStack reflect) {
        reflect.Register("RdAnalityk", "MPK do FK", typeof(string),
            delegate() { return RdAnalityk; }, delegate(Object val) { RdAnalityk = (string)val; },
            delegate(Object val) { field_RdAnalityk = (string)val; },
            delegate() { return isDirty_RdAnalityk; }
        );
    }
    /// <summary>
    /// The casts require a boxed bool. Any other type throws InvalidCastException.
    /// </summary>
    public virtual void RegisterMaUrzadzenie(FieldStack reflect) {
        reflect.Register("MaUrzadzenie", "MPK do FK", typeof(bool),
            delegate() { return (object)MaUrzadzenie; }, delegate(Object val) { MaUrzadzenie = (bool)val; },
            delegate(Object val) { field_MaUrzadzenie = (bool)val; },
            delegate() { return isDirty_MaUrzadzenie; }
        );
    }
    public virtual void RegisterZaklad(FieldStack reflect) {
        reflect.Register("Zaklad", "MPK do FK", typeof(int),
            delegate() { return (object)Zaklad; }, delegate(Object val) { Zaklad = (int)val; },
            delegate(Object val) { field_Zaklad = (int)val; },
            delegate() { return isDirty_Zaklad; }
        );
    }
    public virtual void RegisterSKUPNKUP(FieldStack reflect) {
        reflect.Register("SKUPNKUP", "MPK do FK", typeof(string),
            delegate() { return SKUPNKUP; }, delegate(Object val) { SKUPNKUP = (string)val; },
            delegate(Object val) { field_SKUPNKUP = (string)val; },
            delegate() { return isDirty_SKUPNKUP; }
        );
    }
    // implements of ISqlTable
    public virtual string GetName() {
        // Returns the fixed table name even while SetSource has pushed another one.
        return origSourceName;
    }
    public virtual string GetDatabase() {
        return databaseName;
    }
    /// <summary>
    /// Repeats the column list written out in CreateTable. The two are kept separately, so a column
    /// change has to be made in both.
    /// </summary>
    public virtual List<SqlColumn> GetStructure() {
        List<SqlColumn> columns = new List<SqlColumn>();
        columns.Add(new SqlColumn("RokS", "int not null", "RokS"));
        columns.Add(new SqlColumn("MPK", "varchar(50) not null", "MPK"));
        columns.Add(new SqlColumn("GRZdarzI", "varchar(3) not null", "GRZdarzI"));
        columns.Add(new SqlColumn("ZdarzZest10", "varchar(15) not null", "ZdarzZest10"));
        columns.Add(new SqlColumn("WarAmorWN", "decimal(11,2) not null", "WarAmorWN"));
        columns.Add(new SqlColumn("WarAmorMA", "decimal(11,2) not null", "WarAmorMA"));
        columns.Add(new SqlColumn("RdAnalityk", "char(1) not null", "RdAnalityk"));
        columns.Add(new SqlColumn("MaUrzadzenie", "bit not null", "MaUrzadzenie"));
        columns.Add(new SqlColumn("Zaklad", "int not null", "Zaklad"));
        columns.Add(new SqlColumn("SKUPNKUP", "char(1) not null", "SKUPNKUP"));
        return columns;
    }
    /// <summary>
    /// True when any column, including the year held in RokS, has changed since the last
    /// ResetDirty. Insert and Update do not clear the flags.
    /// </summary>
    public virtual bool IsDirty() {
        bool dirty = false;
        dirty = dirty || RokS.isDirty_Rok;
        dirty = dirty || isDirty_MPK;
        dirty = dirty || isDirty_GRZdarzI;
        dirty = dirty || isDirty_ZdarzZest10;
        dirty = dirty || isDirty_WarAmorWN;
        dirty = dirty || isDirty_WarAmorMA;
        dirty = dirty || isDirty_RdAnalityk;
        dirty = dirty || isDirty_MaUrzadzenie;
        dirty = dirty || isDirty_Zaklad;
        dirty = dirty || isDirty_SKUPNKUP;
        return dirty;
    }
    /// <summary>
    /// Clears every flag, including the one on RokS. After this, Update sends nothing until a
    /// setter changes a value.
    /// </summary>
    public virtual void ResetDirty() {
        this.RokS.isDirty_Rok = false;
        isDirty_MPK = false;
        isDirty_GRZdarzI = false;
        isDirty_ZdarzZest10 = false;
        isDirty_WarAmorWN = false;
        isDirty_WarAmorMA = false;
        isDirty_RdAnalityk = false;
        isDirty_MaUrzadzenie = false;
        isDirty_Zaklad = false;
        isDirty_SKUPNKUP = false;
    }
    /// <summary>
    /// Pushes a table name that every instance uses until the matching ResetSource. Calls can be
    /// nested, and the most recent name wins.
    /// </summary>
    public static void SetSource(string source) {
        tempSourceName.Add(source);
    }
    /// <summary>
    /// Pops the most recent name. With nothing pushed, RemoveAt(-1) throws
    /// ArgumentOutOfRangeException, so each call has to pair with an earlier SetSource.
    /// </summary>
    public static void ResetSource() {
        tempSourceName.RemoveAt(tempSourceName.Count-1);
    }

    /// <summary>
    /// Query parts stored by the three setters below and read only by GetSource. Each stays null
    /// until it is set.
    /// </summary>
    string whereFilter;
    string fields;
    string order;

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
    /// Builds a new DataEngine on each call from the fields, filter and order set so far, against
    /// the table name in force at that moment.
    /// </summary>
    public virtual DataEngine GetSource() {
        DataEngine sql = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
        return sql;
    }
    /// <summary>
    /// CreateTable adds a primary key only when this count is above zero.
    /// </summary>
    public virtual int KeyCount() {
        return 1;
    }
    /// <summary>
    /// keyNumber only picks a branch, and both branches return the same text. Every number gives
    /// the same composite key, either ascending or with DESC on each column. Example:
    /// GetKey(2,false) returns the same descending list as GetKey(1,false).
    /// </summary>
    public virtual string GetKey(int keyNumber, bool normalOrder) {
        if(keyNumber==1) {
            if(normalOrder) {
                return "RokS, MPK, GRZdarzI, ZdarzZest10";
            } else {
                return "RokS DESC, MPK DESC, GRZdarzI DESC, ZdarzZest10 DESC";
            }
        } else {
            if(normalOrder) {
                return "RokS, MPK, GRZdarzI, ZdarzZest10";
            } else {
                return "RokS DESC, MPK DESC, GRZdarzI DESC, ZdarzZest10 DESC";
            }
        }
    }
    public virtual void CreateTable() {
        string database = databaseName;
        // Creates the table only when INFORMATION_SCHEMA has no table with this name, so a
        // repeated call leaves an existing table alone.
        DataEngine sql = new DataEngine(database, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='"+SourceName+"') CREATE TABLE "+SQLSafeSourceName+" (RokS int not null, MPK varchar(50) not null, GRZdarzI varchar(3) not null, ZdarzZest10 varchar(15) not null, WarAmorWN decimal(11,2) not null, WarAmorMA decimal(11,2) not null, RdAnalityk char(1) not null, MaUrzadzenie bit not null, Zaklad int not null, SKUPNKUP char(1) not null)");
        sql.Execute();
        bool hasIdentity = true;
        // Looks up an instance field named exactly "identity" on the runtime type. The key fields
        // in this class have other names, so for this class the lookup finds nothing and the
        // primary-key step runs.
        System.Reflection.FieldInfo identity = this.GetType().GetField("identity", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
        hasIdentity = identity!=null;
        // databaseName is AmorSQL and KeyCount returns 1, so in this class only hasIdentity
        // decides this branch.
        if(!hasIdentity && databaseName!="INFRA_ROB" && KeyCount()>0) {
            // Adds a clustered primary key named PK_ followed by the raw source name. It covers
            // GetKey(1,true), that is RokS, MPK, GRZdarzI and ZdarzZest10, and is skipped when the
            // table already has a primary key.
            sql.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME='"+SourceName+"' and CONSTRAINT_TYPE='PRIMARY KEY') alter table "+SQLSafeSourceName+" add constraint PK_"+SourceName+" primary key clustered ("+GetKey(1,true)+")");
            sql.Execute();
        }
    }
    public virtual bool HasIdentity() {
        // True when any part of the stored key is null, which means the object is not tied to a
        // row. Write treats true as a request to insert.
        return identityRokS==null || identityMPK==null || identityGRZdarzI==null || identityZdarzZest10==null;
    }
    public virtual void Write() {
        // Whether this inserts or updates depends only on the identity fields, not on the dirty
        // flags.
        if(HasIdentity()) {
            Insert();
        } else {
            Update();
        }
    }
    /// <summary>
    /// Sends every column, not only the dirty ones, and then records the current key as the
    /// identity so a later Write updates this row. Dirty flags stay set and dataRowView is not
    /// changed.
    /// </summary>
    public virtual void Insert() {
        // Values go in as parameters. Only the table name is joined into the SQL text.
        DataEngine sql = new DataEngine(databaseName, "INSERT INTO "+SQLSafeSourceName+" (RokS, MPK, GRZdarzI, ZdarzZest10, WarAmorWN, WarAmorMA, RdAnalityk, MaUrzadzenie, Zaklad, SKUPNKUP) VALUES (@RokS, @MPK, @GRZdarzI, @ZdarzZest10, @WarAmorWN, @WarAmorMA, @RdAnalityk, @MaUrzadzenie, @Zaklad, @SKUPNKUP); SELECT SCOPE_IDENTITY();");
        sql.AddKnown("RokS", this.RokS.Rok);
        sql.AddKnown("MPK", Storage.StringToDbString(MPK));
        sql.AddKnown("GRZdarzI", Storage.StringToDbString(GRZdarzI));
        sql.AddKnown("ZdarzZest10", Storage.StringToDbString(ZdarzZest10));
        sql.AddKnown("WarAmorWN", WarAmorWN);
        sql.AddKnown("WarAmorMA", WarAmorMA);
        sql.AddKnown("RdAnalityk", Storage.StringToDbString(RdAnalityk));
        sql.AddKnown("MaUrzadzenie", Storage.BooleanToDbBit(MaUrzadzenie));
        sql.AddKnown("Zaklad", Zaklad);
        sql.AddKnown("SKUPNKUP", Storage.StringToDbString(SKUPNKUP));
        sql.InitSource();
        UpdateIdentity();
    }
    public virtual void Update() {
        DataEngine sql = new DataEngine(databaseName);
        // Without a full identity there is no row to match, so nothing is sent. This early return
        // also keeps the (int)identityRokS cast below from throwing.
        if(identityRokS==null || identityMPK==null || identityGRZdarzI==null || identityZdarzZest10==null) {
            return;
        }
        StringBuilder sb = new StringBuilder();
        if(RokS.isDirty_Rok) {
            object param = this.RokS.Rok;
            sql.AddKnown("RokS", param);
            // The separator is added only after the first assignment, so the list never begins
            // with a comma.
            if(sb.Length>0) { sb.Append(", "); }
            sb.Append("RokS=@RokS");
            // Writes the value sent to the database into the bound row view too.
            if(dataRowView!=null) { dataRowView["RokS"] = param; }
        }
        if(isDirty_MPK) {
            object param = Storage.StringToDbString(MPK);
            sql.AddKnown("MPK", param);
            if(sb.Length>0) { sb.Append(", "); }
            sb.Append("MPK=@MPK");
            if(dataRowView!=null) { dataRowView["MPK"] = param; }
        }
        if(isDirty_GRZdarzI) {
            object param = Storage.StringToDbString(GRZdarzI);
            sql.AddKnown("GRZdarzI", param);
            if(sb.Length>0) { sb.Append(", "); }
            sb.Append("GRZdarzI=@GRZdarzI");
            if(dataRowView!=null) { dataRowView["GRZdarzI"] = param; }
        }
        if(isDirty_ZdarzZest10) {
            object param = Storage.StringToDbString(ZdarzZest10);
            sql.AddKnown("ZdarzZest10", param);
            if(sb.Length>0) { sb.Append(", "); }
            sb.Append("ZdarzZest10=@ZdarzZest10");
            if(dataRowView!=null) { dataRowView["ZdarzZest10"] = param; }
        }
        if(isDirty_WarAmorWN) {
            object param = WarAmorWN;
            sql.AddKnown("WarAmorWN", param);
            if(sb.Length>0) { sb.Append(", "); }
            sb.Append("WarAmorWN=@WarAmorWN");
            if(dataRowView!=null) { dataRowView["WarAmorWN"] = param; }
        }
        if(isDirty_WarAmorMA) {
            object param = WarAmorMA;
            sql.AddKnown("WarAmorMA", param);
            if(sb.Length>0) { sb.Append(", "); }
            sb.Append("WarAmorMA=@WarAmorMA");
            if(dataRowView!=null) { dataRowView["WarAmorMA"] = param; }
        }
        if(isDirty_RdAnalityk) {
            object param = Storage.StringToDbString(RdAnalityk);
            sql.AddKnown("RdAnalityk", param);
            if(sb.Length>0) { sb.Append(", "); }
            sb.Append("RdAnalityk=@RdAnalityk");
            if(dataRowView!=null) { dataRowView["RdAnalityk"] = param; }
        }
        if(isDirty_MaUrzadzenie) {
            object param = Storage.BooleanToDbBit(MaUrzadzenie);
            sql.AddKnown("MaUrzadzenie", param);
            if(sb.Length>0) { sb.Append(", "); }
            sb.Append("MaUrzadzenie=@MaUrzadzenie");
            if(dataRowView!=null) { dataRowView["MaUrzadzenie"] = param; }
        }
        if(isDirty_Zaklad) {
            object param = Zaklad;
            sql.AddKnown("Zaklad", param);
            if(sb.Length>0) { sb.Append(", "); }
            sb.Append("Zaklad=@Zaklad");
            if(dataRowView!=null) { dataRowView["Zaklad"] = param; }
        }
        if(isDirty_SKUPNKUP) {
            object param = Storage.StringToDbString(SKUPNKUP);
            sql.AddKnown("SKUPNKUP", param);
            if(sb.Length>0) { sb.Append(", "); }
            sb.Append("SKUPNKUP=@SKUPNKUP");
            if(dataRowView!=null) { dataRowView["SKUPNKUP"] = param; }
        }
        // When no flag is set, no statement is sent. The flags stay as they are after the update,
        // and the identity is refreshed to the key just written.
        if(sb.Length>0) {
            // The Key* parameters carry the old key, kept apart from the new values in the SET
            // list, so changing a key column still updates the right row.
            sql.AddKnown("KeyRokS", (int)identityRokS);
            sql.AddKnown("KeyMPK", Storage.StringToDbString(identityMPK));
            sql.AddKnown("KeyGRZdarzI", Storage.StringToDbString(identityGRZdarzI));
            sql.AddKnown("KeyZdarzZest10", Storage.StringToDbString(identityZdarzZest10));
            sql.SetSQL("UPDATE "+SQLSafeSourceName+" SET "+sb+" WHERE RokS=@KeyRokS AND MPK=@KeyMPK AND GRZdarzI=@KeyGRZdarzI AND ZdarzZest10=@KeyZdarzZest10");
            sql.Execute();
            UpdateIdentity();
        }
    }
    /// <summary>
    /// Deletes by the identity key, not by the current field values. With no identity, the (int)
    /// cast on a null identityRokS throws InvalidOperationException before any SQL is sent. The
    /// identity is not cleared afterwards, so a later Write takes the update path.
    /// </summary>
    public virtual void Delete() {
        DataEngine sql = new DataEngine(databaseName);
        sql.AddKnown("KeyRokS", (int)identityRokS);
        sql.AddKnown("KeyMPK", Storage.StringToDbString(identityMPK));
        sql.AddKnown("KeyGRZdarzI", Storage.StringToDbString(identityGRZdarzI));
        sql.AddKnown("KeyZdarzZest10", Storage.StringToDbString(identityZdarzZest10));
        sql.SetSQL("DELETE FROM "+SQLSafeSourceName+" WHERE RokS=@KeyRokS AND MPK=@KeyMPK AND GRZdarzI=@KeyGRZdarzI AND ZdarzZest10=@KeyZdarzZest10");
        sql.Execute();
    }

    /// <summary>
    /// Format strings passed to Language for normalising, formatting and parsing. The text formats
    /// have the same lengths as their columns: 50, 3, 15, 1 and 1 characters.
    /// </summary>
    const string format_MPK = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
    const string format_GRZdarzI = "UUU";
    const string format_ZdarzZest10 = "UUUUUUUUUUUUUUU";
    const string format_WarAmorWN = "N#########.##C";
    const string format_WarAmorMA = "N#########.##C";
    const string format_RdAnalityk = "U";
    const string format_MaUrzadzenie = "X";
    const string format_Zaklad = "###P0Z0";
    const string format_SKUPNKUP = "X";
}
}
