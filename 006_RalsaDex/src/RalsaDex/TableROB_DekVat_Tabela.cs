/*
 * Maps rows of the a_rob11 table in the INFRA_ROB database onto an object with one typed property
 * per column, and writes changes back through DataEngine. Read* methods copy columns from a
 * DataRowView into the properties, and ReadIdentity stores the row's id_num and keeps the row
 * view. Property setters set per-column dirty flags. Write then either inserts every column or
 * updates only the dirty ones, keyed by the stored identity. Register* methods expose each column
 * to a FieldStack through getter and setter delegates. A static list of temporary source names can
 * redirect the SQL of every instance to another table.
 */
namespace RalsaDex
{
using KMPRuntime;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

/// <summary>
/// Each instance holds one row's column values plus that row's id_num. Nothing here resets dirty
/// flags after a read or write; ResetDirty has to be called for that.
/// </summary>
public class TableROB_DekVat_Tabela : ISqlTable
{
    // Meta variables:
    private static string databaseName = "INFRA_ROB";
    /// <summary>
    /// Used as the table name only while no temporary source is pushed. GetName returns it even
    /// when a temporary source is active.
    /// </summary>
    private static string origSourceName = "a_rob11";
    /// <summary>
    /// whereFilter, fields and order stay null until their Set* method is called, and GetSource
    /// passes them to DataEngine exactly as stored.
    /// </summary>
    private string whereFilter;
    private string fields;
    private string order;
    /// <summary>
    /// Each wrapper object holds one column value and its own isDirty flag. IsDirty, ResetDirty and
    /// Update read those flags directly.
    /// </summary>
    private DataDowod data_Nr_dowodu = new DataDowod();
    private DataMiesiac data_Miesiac = new DataMiesiac();
    private DataRok data_Rok = new DataRok();
    private DataRejestr data_Rejestr = new DataRejestr();
    private DataOperator data_Operator = new DataOperator();
    /// <summary>
    /// These four use the same DataObroty type but are separate instances, mapped to the columns
    /// Netto, Vat_1, ZNetto and ZVat.
    /// </summary>
    private DataObroty data_Netto = new DataObroty();
    private DataObroty data_Vat = new DataObroty();
    private DataObroty data_Z_Netto = new DataObroty();
    private DataObroty data_Z_Vat = new DataObroty();
    private DataPOLE_Dodat_DekVat data_POLE_Dodatkowe = new DataPOLE_Dodat_DekVat();

    // Updating variables:
    private static readonly string format__Vat = "N##";
    private static readonly string format_Czy_przekazane_ = "X";
    /// <summary>
    /// Row view kept by ReadIdentity. Update copies each changed value into it. When it is null,
    /// after ResetIdentity or before any read, that copying is skipped.
    /// </summary>
    private System.Data.DataRowView dataRowView;
    /// <summary>
    /// Database id_num of the row this object represents. Zero is treated as "no stored row": Write
    /// then inserts, and Update and Delete would target id_num 0.
    /// </summary>
    private System.Int32 identity;
    /// <summary>
    /// The % Vat and transfer-flag columns are stored on this class instead of in a wrapper. The
    /// fields are public so the raw-setter delegates in Register_Vat and RegisterCzy_przekazane_
    /// can write them without touching the dirty flag.
    /// </summary>
    public System.Int32 field__Vat;
    public System.Boolean isDirty__Vat;
    public System.Boolean field_Czy_przekazane_;
    public System.Boolean isDirty_Czy_przekazane_;

    // Events variables:
    public event System.EventHandler eventUpdate__Vat;
    public event System.EventHandler eventUpdate_Czy_przekazane_;

    // Properties getters and setters:
    public virtual DataDowod Nr_dowodu
    {
        get
        {
            return data_Nr_dowodu;
        }
    }
    public virtual DataMiesiac Miesiac
    {
        get
        {
            return data_Miesiac;
        }
    }
    public virtual DataRok Rok
    {
        get
        {
            return data_Rok;
        }
    }
    public virtual DataRejestr Rejestr
    {
        get
        {
            return data_Rejestr;
        }
    }
    public virtual DataOperator Operator
    {
        get
        {
            return data_Operator;
        }
    }
    public virtual String Format_Vat
    {
        get
        {
            return format__Vat;
        }
    }
    public virtual System.Int32 _Vat
    {
        get
        {
            return field__Vat;
        }
        set
        {
            // Assigning the same value does nothing, so no dirty flag is set and no event fires.
            // For example, changing 23 to 23 is ignored, but changing 23 to 8 sets isDirty__Vat
            // and raises eventUpdate__Vat.
            if (field__Vat != value)
            {
                field__Vat = value;
                isDirty__Vat = true;
                // The null check skips raising the event when nothing is subscribed.
                if (eventUpdate__Vat != null)
                {
                    eventUpdate__Vat(this, null);
                }
            }
        }
    }
    public virtual System.String _Vat_String
    {
        get
        {
            return Language.Str(_Vat, format__Vat);
        }
        set
        {
            // The parsed value goes through the _Vat setter, so text input gets the same change
            // detection and event as a direct assignment.
            _Vat = Language.ValInt(value, format__Vat, null, 0);
        }
    }
    public virtual DataObroty Netto
    {
        get
        {
            return data_Netto;
        }
    }
    public virtual DataObroty Vat
    {
        get
        {
            return data_Vat;
        }
    }
    public virtual DataObroty Z_Netto
    {
        get
        {
            return data_Z_Netto;
        }
    }
    public virtual DataObroty Z_Vat
    {
        get
        {
            return data_Z_Vat;
        }
    }
    public virtual DataPOLE_Dodat_DekVat POLE_Dodatkowe
    {
        get
        {
            return data_POLE_Dodatkowe;
        }
    }
    public virtual String FormatCzy_przekazane_
    {
        get
        {
            return format_Czy_przekazane_;
        }
    }
    public virtual System.Boolean Czy_przekazane_
    {
        get
        {
            return field_Czy_przekazane_;
        }
        set
        {
            // Same rule as _Vat: only a real change sets isDirty_Czy_przekazane_ and raises
            // eventUpdate_Czy_przekazane_.
            if (field_Czy_przekazane_ != value)
            {
                field_Czy_przekazane_ = value;
                isDirty_Czy_przekazane_ = true;
                if (eventUpdate_Czy_przekazane_ != null)
                {
                    eventUpdate_Czy_przekazane_(this, null);
                }
            }
        }
    }
    public virtual System.String Czy_przekazane__String
    {
        get
        {
            return Language.Str(Czy_przekazane_, format_Czy_przekazane_);
        }
        set
        {
            // Parsed text passes through the Czy_przekazane_ setter, so dirty tracking and the
            // event apply here too.
            Czy_przekazane_ = Language.ValBool(value, format_Czy_przekazane_, null, false);
        }
    }

    // Updating getters and setters:
    public virtual void ResetIdentity()
    {
        // After this call HasIdentity returns true, so the next Write inserts a new row instead of
        // updating the old one.
        dataRowView = null;
        identity = 0;
    }
    public virtual void ReadIdentity(System.Data.DataRowView dataRowView)
    {
        this.dataRowView = dataRowView;
        // Column 0 of the row view must be the int id_num, which is the first column listed in
        // GetStructure. The cast unboxes it, so any other type throws InvalidCastException.
        identity = (System.Int32)dataRowView[0];
    }
    public virtual void ReadNr_dowodu(System.Data.DataRowView dataRowView)
    {
        Nr_dowodu.Dowod = Storage.DbStringToString(dataRowView["Nrdowodu"]);
    }
    public virtual void ReadMiesiac(System.Data.DataRowView dataRowView)
    {
        Miesiac.Miesiac = Storage.DbIntegerToInt(dataRowView["Miesiac"]);
    }
    public virtual void ReadRok(System.Data.DataRowView dataRowView)
    {
        Rok.Rok = Storage.DbIntegerToInt(dataRowView["Rok"]);
    }
    public virtual void ReadRejestr(System.Data.DataRowView dataRowView)
    {
        Rejestr.Rejestr = Storage.DbStringToString(dataRowView["Rejestr"]);
    }
    public virtual void ReadOperator(System.Data.DataRowView dataRowView)
    {
        Operator.Operator = Storage.DbStringToString(dataRowView["Operator"]);
    }
    public virtual void Read_Vat(System.Data.DataRowView dataRowView)
    {
        // This read goes through the _Vat setter. Loading a value that differs from the current
        // one therefore marks the column dirty and raises eventUpdate__Vat.
        _Vat = Storage.DbIntegerToInt(dataRowView["Vat"]);
    }
    public virtual void ReadNetto(System.Data.DataRowView dataRowView)
    {
        // The decimal columns are unboxed directly rather than going through a Storage helper, so
        // the column value must be a boxed decimal. A DBNull would raise InvalidCastException.
        Netto.Obroty = (System.Decimal)dataRowView["Netto"];
    }
    public virtual void ReadVat(System.Data.DataRowView dataRowView)
    {
        Vat.Obroty = (System.Decimal)dataRowView["Vat_1"];
    }
    public virtual void ReadZ_Netto(System.Data.DataRowView dataRowView)
    {
        Z_Netto.Obroty = (System.Decimal)dataRowView["ZNetto"];
    }
    public virtual void ReadZ_Vat(System.Data.DataRowView dataRowView)
    {
        Z_Vat.Obroty = (System.Decimal)dataRowView["ZVat"];
    }
    public virtual void ReadPOLE_Dodatkowe(System.Data.DataRowView dataRowView)
    {
        POLE_Dodatkowe.POLE_Dodat_DekVat = Storage.DbIntegerToInt(dataRowView["POLEDodatkowe"]);
    }
    public virtual void ReadCzy_przekazane_(System.Data.DataRowView dataRowView)
    {
        // Goes through the Czy_przekazane_ setter, so loading a different value sets its dirty
        // flag and raises its event.
        Czy_przekazane_ = Storage.DbBoolToBoolean(dataRowView["Czyprzekazane"]);
    }
    public virtual System.Object PrepareNr_dowodu(System.String val)
    {
        return Storage.StringToDbString(val);
    }
    public virtual System.Object PrepareNr_dowodu(System.Object val)
    {
        // Each object overload returns null unchanged and otherwise forwards to the typed
        // overload. For string columns a non-string argument throws InvalidCastException at the
        // cast.
        if (val == null) return val;
        return PrepareNr_dowodu((System.String)val);
    }
    public virtual System.Object PrepareMiesiac(System.Decimal val)
    {
        // Casting decimal to Int32 truncates toward zero, so 12.7 becomes 12 and -3.9 becomes -3.
        // Values outside the Int32 range throw OverflowException.
        return (System.Int32)val;
    }
    public virtual System.Object PrepareMiesiac(System.Object val)
    {
        if (val == null) return val;
        // Storage.NumberToDecimal turns the incoming number into a decimal first, so the typed
        // overload receives one numeric type whatever the caller passed.
        return PrepareMiesiac(Storage.NumberToDecimal(val));
    }
    public virtual System.Object PrepareRok(System.Decimal val)
    {
        return (System.Int32)val;
    }
    public virtual System.Object PrepareRok(System.Object val)
    {
        if (val == null) return val;
        return PrepareRok(Storage.NumberToDecimal(val));
    }
    public virtual System.Object PrepareRejestr(System.String val)
    {
        return Storage.StringToDbString(val);
    }
    public virtual System.Object PrepareRejestr(System.Object val)
    {
        if (val == null) return val;
        return PrepareRejestr((System.String)val);
    }
    public virtual System.Object PrepareOperator(System.String val)
    {
        return Storage.StringToDbString(val);
    }
    public virtual System.Object PrepareOperator(System.Object val)
    {
        if (val == null) return val;
        return PrepareOperator((System.String)val);
    }
    public virtual System.Object Prepare_Vat(System.Decimal val)
    {
        return (System.Int32)val;
    }
    public virtual System.Object Prepare_Vat(System.Object val)
    {
        if (val == null) return val;
        return Prepare_Vat(Storage.NumberToDecimal(val));
    }
    public virtual System.Object PrepareNetto(System.Decimal val)
    {
        // The amount columns are decimal(18,2), so the value is returned unchanged with no
        // rounding here.
        return val;
    }
    public virtual System.Object PrepareNetto(System.Object val)
    {
        if (val == null) return val;
        return PrepareNetto(Storage.NumberToDecimal(val));
    }
    public virtual System.Object PrepareVat(System.Decimal val)
    {
        return val;
    }
    public virtual System.Object PrepareVat(System.Object val)
    {
        if (val == null) return val;
        return PrepareVat(Storage.NumberToDecimal(val));
    }
    public virtual System.Object PrepareZ_Netto(System.Decimal val)
    {
        return val;
    }
    public virtual System.Object PrepareZ_Netto(System.Object val)
    {
        if (val == null) return val;
        return PrepareZ_Netto(Storage.NumberToDecimal(val));
    }
    public virtual System.Object PrepareZ_Vat(System.Decimal val)
    {
        return val;
    }
    public virtual System.Object PrepareZ_Vat(System.Object val)
    {
        if (val == null) return val;
        return PrepareZ_Vat(Storage.NumberToDecimal(val));
    }
    public virtual System.Object PreparePOLE_Dodatkowe(System.Decimal val)
    {
        return (System.Int32)val;
    }
    public virtual System.Object PreparePOLE_Dodatkowe(System.Object val)
    {
        if (val == null) return val;
        return PreparePOLE_Dodatkowe(Storage.NumberToDecimal(val));
    }
    public virtual System.Object PrepareCzy_przekazane_(System.Boolean val)
    {
        // Booleans are converted with Storage.BooleanToDbBit, the same helper Insert and Update
        // use for the Czyprzekazane column.
        return Storage.BooleanToDbBit(val);
    }
    public virtual System.Object PrepareCzy_przekazane_(System.Object val)
    {
        if (val == null) return val;
        // The cast unboxes the argument, so it must be a boxed bool; any other non-null type
        // throws InvalidCastException.
        return PrepareCzy_przekazane_((System.Boolean)val);
    }
    public virtual void RegisterNr_dowodu(FieldStack reflect)
    {
        // Registers the column under its display name and the group "ROB DekVat Tabela" with four
        // delegates, in this order: a getter, a setter through the property (dirty flag and events
        // apply), a raw setter on the wrapper's field (no dirty flag), and a dirty-flag reader.
        reflect.Register("Nr dowodu", "ROB DekVat Tabela", typeof(String), delegate() { return Nr_dowodu.Dowod; }, delegate(object val) { Nr_dowodu.Dowod = (String)val; }, delegate(object val) { Nr_dowodu.field_Dowod = (String)val; }, delegate() { return Nr_dowodu.isDirty_Dowod; });
    }
    public virtual void RegisterMiesiac(FieldStack reflect)
    {
        reflect.Register("Miesiąc", "ROB DekVat Tabela", typeof(System.Int32), delegate() { return Miesiac.Miesiac; }, delegate(object val) { Miesiac.Miesiac = (System.Int32)val; }, delegate(object val) { Miesiac.field_Miesiac = (System.Int32)val; }, delegate() { return Miesiac.isDirty_Miesiac; });
    }
    public virtual void RegisterRok(FieldStack reflect)
    {
        reflect.Register("Rok", "ROB DekVat Tabela", typeof(System.Int32), delegate() { return Rok.Rok; }, delegate(object val) { Rok.Rok = (System.Int32)val; }, delegate(object val) { Rok.field_Rok = (System.Int32)val; }, delegate() { return Rok.isDirty_Rok; });
    }
    public virtual void RegisterRejestr(FieldStack reflect)
    {
        reflect.Register("Rejestr", "ROB DekVat Tabela", typeof(String), delegate() { return Rejestr.Rejestr; }, delegate(object val) { Rejestr.Rejestr = (String)val; }, delegate(object val) { Rejestr.field_Rejestr = (String)val; }, delegate() { return Rejestr.isDirty_Rejestr; });
    }
    public virtual void RegisterOperator(FieldStack reflect)
    {
        reflect.Register("Operator", "ROB DekVat Tabela", typeof(String), delegate() { return Operator.Operator; }, delegate(object val) { Operator.Operator = (String)val; }, delegate(object val) { Operator.field_Operator = (String)val; }, delegate() { return Operator.isDirty_Operator; });
    }
    public virtual void Register_Vat(FieldStack reflect)
    {
        // The raw setter writes field__Vat directly, bypassing the change check, isDirty__Vat and
        // eventUpdate__Vat.
        reflect.Register("% Vat", "ROB DekVat Tabela", typeof(System.Int32), delegate() { return _Vat; }, delegate(object val) { _Vat = (System.Int32)val; }, delegate(object val) { field__Vat = (System.Int32)val; }, delegate() { return isDirty__Vat; });
    }
    public virtual void RegisterNetto(FieldStack reflect)
    {
        reflect.Register("Netto", "ROB DekVat Tabela", typeof(System.Decimal), delegate() { return Netto.Obroty; }, delegate(object val) { Netto.Obroty = (System.Decimal)val; }, delegate(object val) { Netto.field_Obroty = (System.Decimal)val; }, delegate() { return Netto.isDirty_Obroty; });
    }
    public virtual void RegisterVat(FieldStack reflect)
    {
        reflect.Register("Vat", "ROB DekVat Tabela", typeof(System.Decimal), delegate() { return Vat.Obroty; }, delegate(object val) { Vat.Obroty = (System.Decimal)val; }, delegate(object val) { Vat.field_Obroty = (System.Decimal)val; }, delegate() { return Vat.isDirty_Obroty; });
    }
    public virtual void RegisterZ_Netto(FieldStack reflect)
    {
        reflect.Register("Z-Netto", "ROB DekVat Tabela", typeof(System.Decimal), delegate() { return Z_Netto.Obroty; }, delegate(object val) { Z_Netto.Obroty = (System.Decimal)val; }, delegate(object val) { Z_Netto.field_Obroty = (System.Decimal)val; }, delegate() { return Z_Netto.isDirty_Obroty; });
    }
    public virtual void RegisterZ_Vat(FieldStack reflect)
    {
        reflect.Register("Z-Vat", "ROB DekVat Tabela", typeof(System.Decimal), delegate() { return Z_Vat.Obroty; }, delegate(object val) { Z_Vat.Obroty = (System.Decimal)val; }, delegate(object val) { Z_Vat.field_Obroty = (System.Decimal)val; }, delegate() { return Z_Vat.isDirty_Obroty; });
    }
    public virtual void RegisterPOLE_Dodatkowe(FieldStack reflect)
    {
        reflect.Register("POLE Dodatkowe", "ROB DekVat Tabela", typeof(System.Int32), delegate() { return POLE_Dodatkowe.POLE_Dodat_DekVat; }, delegate(object val) { POLE_Dodatkowe.POLE_Dodat_DekVat = (System.Int32)val; }, delegate(object val) { POLE_Dodatkowe.field_POLE_Dodat_DekVat = (System.Int32)val; }, delegate() { return POLE_Dodatkowe.isDirty_POLE_Dodat_DekVat; });
    }
    public virtual void RegisterCzy_przekazane_(FieldStack reflect)
    {
        reflect.Register("Czy przekazane ?", "ROB DekVat Tabela", typeof(System.Boolean), delegate() { return Czy_przekazane_; }, delegate(object val) { Czy_przekazane_ = (System.Boolean)val; }, delegate(object val) { field_Czy_przekazane_ = (System.Boolean)val; }, delegate() { return isDirty_Czy_przekazane_; });
    }
    public virtual String GetName()
    {
        // Returns the original table name, not the temporary source currently pushed with
        // SetSource.
        return origSourceName;
    }
    public virtual String GetDatabase()
    {
        return databaseName;
    }
    public virtual List<SqlColumn> GetStructure()
    {
        // The columns are listed in table order with id_num first, which ReadIdentity relies on.
        // The third argument matches the display name used in the corresponding Register* call.
        // For example, Vat_1 is shown as "Vat" and holds the Vat amount, while the Vat column
        // holds _Vat.
        List<SqlColumn> output = new List<SqlColumn>();
        output.Add(new SqlColumn("id_num", "int not null"));
        output.Add(new SqlColumn("Nrdowodu", "varchar(10) not null", "Nr dowodu"));
        output.Add(new SqlColumn("Miesiac", "int not null", "Miesiąc"));
        output.Add(new SqlColumn("Rok", "int not null", "Rok"));
        output.Add(new SqlColumn("Rejestr", "varchar(4) not null", "Rejestr"));
        output.Add(new SqlColumn("Operator", "varchar(10) not null", "Operator"));
        output.Add(new SqlColumn("Vat", "int not null", "% Vat"));
        output.Add(new SqlColumn("Netto", "decimal(18,2) not null", "Netto"));
        output.Add(new SqlColumn("Vat_1", "decimal(18,2) not null", "Vat"));
        output.Add(new SqlColumn("ZNetto", "decimal(18,2) not null", "Z-Netto"));
        output.Add(new SqlColumn("ZVat", "decimal(18,2) not null", "Z-Vat"));
        output.Add(new SqlColumn("POLEDodatkowe", "int not null", "POLE Dodatkowe"));
        output.Add(new SqlColumn("Czyprzekazane", "bit not null", "Czy przekazane ?"));
        return output;
    }
    public virtual Boolean IsDirty()
    {
        // ORs the twelve column flags together. Once one flag is true, || skips reading the rest,
        // and the result stays true.
        Boolean dirty = false;
        dirty = dirty || Nr_dowodu.isDirty_Dowod;
        dirty = dirty || Miesiac.isDirty_Miesiac;
        dirty = dirty || Rok.isDirty_Rok;
        dirty = dirty || Rejestr.isDirty_Rejestr;
        dirty = dirty || Operator.isDirty_Operator;
        dirty = dirty || isDirty__Vat;
        dirty = dirty || Netto.isDirty_Obroty;
        dirty = dirty || Vat.isDirty_Obroty;
        dirty = dirty || Z_Netto.isDirty_Obroty;
        dirty = dirty || Z_Vat.isDirty_Obroty;
        dirty = dirty || POLE_Dodatkowe.isDirty_POLE_Dodat_DekVat;
        dirty = dirty || isDirty_Czy_przekazane_;
        return dirty;
    }
    public virtual void ResetDirty()
    {
        // Clears all twelve column flags. Until this runs, a later Update sends the same columns
        // again.
        Nr_dowodu.isDirty_Dowod = false;
        Miesiac.isDirty_Miesiac = false;
        Rok.isDirty_Rok = false;
        Rejestr.isDirty_Rejestr = false;
        Operator.isDirty_Operator = false;
        isDirty__Vat = false;
        Netto.isDirty_Obroty = false;
        Vat.isDirty_Obroty = false;
        Z_Netto.isDirty_Obroty = false;
        Z_Vat.isDirty_Obroty = false;
        POLE_Dodatkowe.isDirty_POLE_Dodat_DekVat = false;
        isDirty_Czy_przekazane_ = false;
    }

    // Dynamic changing source variables:
    private static List<String> tempSourceName = new List<String>();

    // Methods managing temporary source:
    public static void SetSource(String source)
    {
        // Pushes a name that takes effect immediately. Calls should be paired with ResetSource so
        // that the earlier name comes back.
        tempSourceName.Add(source);
    }
    public static void ResetSource()
    {
        // Removes the most recently pushed name. On an empty list the index is -1 and
        // List.RemoveAt throws ArgumentOutOfRangeException.
        tempSourceName.RemoveAt(tempSourceName.Count - 1);
    }
    private String SourceName
    {
        get
        {
            // While any temporary source is pushed, the newest one added is used.
            // The original table name applies only when the list is empty.
            if (tempSourceName.Count > 0) return tempSourceName[tempSourceName.Count - 1];
            return origSourceName;
        }
    }
    private String SQLSafeSourceName
    {
        get
        {
            // Every place that splices the table name into SQL text uses this processed form. The
            // existence check in CreateTable passes the plain SourceName as a parameter instead.
            return DataEngine.MakeSafeName(SourceName);
        }
    }

    // Querying methods:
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
        // A new engine is built on each call, so the source name, fields, filter and order are the
        // ones in effect at the moment of the call.
        DataEngine source = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
        return source;
    }
    public virtual int KeyCount()
    {
        // Matches the two key numbers that GetKey distinguishes.
        return 2;
    }
    public virtual string GetKey(int keyNumber, bool normalOrder)
    {
        // Key 1 orders by Rejestr, Nrdowodu and Vat. Key 2 orders by year and month, then document
        // number, the extra field and the transfer flag. Any other number, including 0 and
        // negative values, falls back to key 1. When normalOrder is false, every column gets DESC.
        if (keyNumber == 1)
        {
            if (normalOrder)
                return "Rejestr, Nrdowodu, Vat";
            else
                return "Rejestr DESC, Nrdowodu DESC, Vat DESC";
        }
        else if (keyNumber == 2)
        {
            if (normalOrder) // Według roku i miesięcy
                return "Rok, Miesiac, Nrdowodu, POLEDodatkowe, Czyprzekazane";
            else
                return "Rok DESC, Miesiac DESC, Nrdowodu DESC, POLEDodatkowe DESC, Czyprzekazane DESC";
        }
        else
        {
            if (normalOrder)
                return "Rejestr, Nrdowodu, Vat";
            else
                return "Rejestr DESC, Nrdowodu DESC, Vat DESC";
        }
    }

    /// <summary>
    /// The table is created only if INFORMATION_SCHEMA has no table with the current SourceName.
    /// id_num is IDENTITY(1,1), so inserted rows get keys starting at 1 and increasing by 1, which
    /// keeps zero free to mean "no row" in identity.
    /// </summary>
    public virtual void CreateTable()
    {
        string whichDb = databaseName;
        DataEngine create = new DataEngine(whichDb,
            "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + 
            " (id_num int IDENTITY(1,1), Nrdowodu varchar(10) not null, Miesiac int not null, Rok int not null, Rejestr varchar(4) not null, Operator varchar(10) not null, Vat int not null, Netto decimal(18,2) not null, Vat_1 decimal(18,2) not null, ZNetto decimal(18,2) not null, ZVat decimal(18,2) not null, POLEDodatkowe int not null, Czyprzekazane bit not null)");
        // The name is passed as a bound parameter for the existence check, while the CREATE TABLE
        // text uses the processed SQLSafeSourceName.
        create.Add("TableName", SourceName);
        create.Execute();
    }
    public virtual Boolean HasIdentity()
    {
        // Returns true when no row key is held, that is, when identity is zero. Write relies on
        // this to choose Insert.
        return identity == 0;
    }
    public virtual void Write()
    {
        // With identity 0 a new row is inserted. With any other value the existing row with that
        // id_num is updated.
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
        // Every column except id_num is written regardless of its dirty flag. The trailing SELECT
        // SCOPE_IDENTITY() returns the key generated by this insert.
        DataEngine engine = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Nrdowodu, Miesiac, Rok, Rejestr, Operator, Vat, Netto, Vat_1, ZNetto, ZVat, POLEDodatkowe, Czyprzekazane) " +
                                                         "VALUES (@Nrdowodu, @Miesiac, @Rok, @Rejestr, @Operator, @Vat, @Netto, @Vat_1, @ZNetto, @ZVat, @POLEDodatkowe, @Czyprzekazane); SELECT SCOPE_IDENTITY();");
        engine.AddKnown("Nrdowodu", Storage.StringToDbString(Nr_dowodu.Dowod));
        engine.AddKnown("Miesiac", Miesiac.Miesiac);
        engine.AddKnown("Rok", Rok.Rok);
        engine.AddKnown("Rejestr", Storage.StringToDbString(Rejestr.Rejestr));
        engine.AddKnown("Operator", Storage.StringToDbString(Operator.Operator));
        engine.AddKnown("Vat", _Vat);
        engine.AddKnown("Netto", Netto.Obroty);
        engine.AddKnown("Vat_1", Vat.Obroty);
        engine.AddKnown("ZNetto", Z_Netto.Obroty);
        engine.AddKnown("ZVat", Z_Vat.Obroty);
        engine.AddKnown("POLEDodatkowe", POLE_Dodatkowe.POLE_Dodat_DekVat);
        engine.AddKnown("Czyprzekazane", Storage.BooleanToDbBit(Czy_przekazane_));
        // InitSource runs the batch, and ReadIdentity takes the new key from its result. Once a
        // non-zero key is stored here, later Write calls go to Update. Dirty flags and dataRowView
        // are left unchanged.
        engine.InitSource();
        identity = engine.ReadIdentity();
    }
    public virtual void Update()
    {
        // Builds a SET clause from only the dirty columns. For example, with just Miesiac and _Vat
        // dirty, the setter text becomes "Miesiac=@Miesiac, Vat=@Vat". Each changed value is also
        // copied into dataRowView so a bound view shows the new value.
        DataEngine engine = new DataEngine(databaseName);
        StringBuilder setter = new StringBuilder();
        if (Nr_dowodu.isDirty_Dowod)
        {
            object adding = Storage.StringToDbString(Nr_dowodu.Dowod);
            engine.AddKnown("Nrdowodu", adding);
            // A separator is added only before the second and later assignments, so the clause
            // never starts with a comma.
            if (setter.Length > 0) setter.Append(", ");
            setter.Append("Nrdowodu=@Nrdowodu");
            // The value copied into the row view is the same converted object sent as the
            // parameter, so the view and the database receive identical values.
            if (dataRowView != null)
            {
                dataRowView["Nrdowodu"] = adding;
            }
        }
        if (Miesiac.isDirty_Miesiac)
        {
            object adding = Miesiac.Miesiac;
            engine.AddKnown("Miesiac", adding);
            if (setter.Length > 0) setter.Append(", ");
            setter.Append("Miesiac=@Miesiac");
            if (dataRowView != null)
            {
                dataRowView["Miesiac"] = adding;
            }
        }
        if (Rok.isDirty_Rok)
        {
            object adding = Rok.Rok;
            engine.AddKnown("Rok", adding);
            if (setter.Length > 0) setter.Append(", ");
            setter.Append("Rok=@Rok");
            if (dataRowView != null)
            {
                dataRowView["Rok"] = adding;
            }
        }
        if (Rejestr.isDirty_Rejestr)
        {
            object adding = Storage.StringToDbString(Rejestr.Rejestr);
            engine.AddKnown("Rejestr", adding);
            if (setter.Length > 0) setter.Append(", ");
            setter.Append("Rejestr=@Rejestr");
            if (dataRowView != null)
            {
                dataRowView["Rejestr"] = adding;
            }
        }
        if (Operator.isDirty_Operator)
        {
            object adding = Storage.StringToDbString(Operator.Operator);
            engine.AddKnown("Operator", adding);
            if (setter.Length > 0) setter.Append(", ");
            setter.Append("Operator=@Operator");
            if (dataRowView != null)
            {
                dataRowView["Operator"] = adding;
            }
        }
        if (isDirty__Vat)
        {
            object adding = _Vat;
            engine.AddKnown("Vat", adding);
            if (setter.Length > 0) setter.Append(", ");
            setter.Append("Vat=@Vat");
            if (dataRowView != null)
            {
                dataRowView["Vat"] = adding;
            }
        }
        if (Netto.isDirty_Obroty)
        {
            object adding = Netto.Obroty;
            engine.AddKnown("Netto", adding);
            if (setter.Length > 0) setter.Append(", ");
            setter.Append("Netto=@Netto");
            if (dataRowView != null)
            {
                dataRowView["Netto"] = adding;
            }
        }
        if (Vat.isDirty_Obroty)
        {
            object adding = Vat.Obroty;
            engine.AddKnown("Vat_1", adding);
            if (setter.Length > 0) setter.Append(", ");
            setter.Append("Vat_1=@Vat_1");
            if (dataRowView != null)
            {
                dataRowView["Vat_1"] = adding;
            }
        }
        if (Z_Netto.isDirty_Obroty)
        {
            object adding = Z_Netto.Obroty;
            engine.AddKnown("ZNetto", adding);
            if (setter.Length > 0) setter.Append(", ");
            setter.Append("ZNetto=@ZNetto");
            if (dataRowView != null)
            {
                dataRowView["ZNetto"] = adding;
            }
        }
        if (Z_Vat.isDirty_Obroty)
        {
            object adding = Z_Vat.Obroty;
            engine.AddKnown("ZVat", adding);
            if (setter.Length > 0) setter.Append(", ");
            setter.Append("ZVat=@ZVat");
            if (dataRowView != null)
            {
                dataRowView["ZVat"] = adding;
            }
        }
        if (POLE_Dodatkowe.isDirty_POLE_Dodat_DekVat)
        {
            object adding = POLE_Dodatkowe.POLE_Dodat_DekVat;
            engine.AddKnown("POLEDodatkowe", adding);
            if (setter.Length > 0) setter.Append(", ");
            setter.Append("POLEDodatkowe=@POLEDodatkowe");
            if (dataRowView != null)
            {
                dataRowView["POLEDodatkowe"] = adding;
            }
        }
        if (isDirty_Czy_przekazane_)
        {
            object adding = Storage.BooleanToDbBit(Czy_przekazane_);
            engine.AddKnown("Czyprzekazane", adding);
            if (setter.Length > 0) setter.Append(", ");
            setter.Append("Czyprzekazane=@Czyprzekazane");
            if (dataRowView != null)
            {
                dataRowView["Czyprzekazane"] = adding;
            }
        }
        // When nothing is dirty, no SQL is sent at all. The key parameter and the statement are
        // added only after every column parameter has been registered.
        if (setter.Length > 0)
        {
            engine.Add("KeyIdentity", identity);
            // The resulting statement is "UPDATE <safe name> SET <assignments> WHERE
            // id_num=@KeyIdentity", which affects at most the row this object read or inserted.
            engine.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + setter + " WHERE id_num=@KeyIdentity");
            engine.Execute();
        }
    }
    public virtual void Delete()
    {
        // Deletes by the stored identity only. identity and dataRowView are not cleared, so a
        // later Write would still try to update the deleted id_num.
        DataEngine engine = new DataEngine(databaseName);
        engine.Add("KeyIdentity", identity);
        engine.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE id_num=@KeyIdentity");
        engine.Execute();
    }
}
}
