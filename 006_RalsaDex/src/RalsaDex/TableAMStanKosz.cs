/*
 * Maps one row of the AMStanKosz table in the FKSQL database onto an object. Each column has a
 * public field, a dirty flag, a change event and a property whose setter raises the flag and the
 * event only when the value really changes. ReadIdentity records the three-part key Rok, SyZak,
 * SyStan and the source DataRowView, and the Read methods copy column values in through the
 * setters. Write then calls Insert when any key part is missing and Update otherwise. Update sends
 * only dirty columns, matches the row by the recorded key and mirrors the sent values into the
 * cached DataRowView. The table name comes from a static stack shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex
{
    public class TableAMStanKosz : ISqlTable
    {
        /// <summary>
        /// Static, so every instance and every DataEngine built here targets the same database;
        /// GetDatabase returns it unchanged.
        /// </summary>
        private static String databaseName     = "FKSQL";
        /// <summary>
        /// Fallback table name when no SetSource is active. GetName and the Register methods use
        /// this fixed name even while another name is pushed.
        /// </summary>
        private static String origSourceName   = "AMStanKosz";
        /// <summary>
        /// Static stack of replacement table names shared by all instances, not per object.
        /// SetSource pushes onto it and ResetSource pops from it.
        /// </summary>
        private static List<string> tempSourceName = new List<string>();
        /// <summary>
        /// Stays null until SetWhereFilter is called, and is handed to DataEngine as it stands by
        /// GetSource; the same holds for fields and order below.
        /// </summary>
        private string whereFilter;
        private string fields;
        private string order;
        /// <summary>
        /// Row view captured by ReadIdentity. Update writes each value it sends back into this view
        /// so the in-memory row matches the database; when it is null, as after ResetIdentity,
        /// nothing is mirrored.
        /// </summary>
        private DataRowView dataRowView;
        /// <summary>
        /// Key values of the stored row as last read or written, kept apart from the current field
        /// values. Update and Delete match rows on these, so a change to Rok, SyZak or SyStan can
        /// still locate the old row. Null means no stored row is bound.
        /// </summary>
        private Int64? identityRok;
        private Int64? identitySyZak;
        private Int64? identitySyStan;
        /// <summary>
        /// Public backing field: writing it directly skips the dirty flag and the change event that
        /// the Rok property setter provides.
        /// </summary>
        public Int64 field_Rok;
        /// <summary>
        /// Set only by the Rok setter when the value actually differs; cleared only by ResetDirty.
        /// Update uses it to decide whether Rok goes into the SET clause.
        /// </summary>
        public bool isDirty_Rok;
        /// <summary>
        /// Bounds of a 32-bit int, matching the int column and the (int) casts in Insert and
        /// Update. Only the Rok_String setter applies this range through ValLong; assignments
        /// through the Int64 property are not range-checked here.
        /// </summary>
        public string[] range_Rok = new string[] { "-2147483648-2147483647" };
        public Int64 field_SyZak;
        public bool isDirty_SyZak;
        public string[] range_SyZak = new string[] { "-2147483648-2147483647" };
        public Int64 field_SyStan;
        public bool isDirty_SyStan;
        public string[] range_SyStan = new string[] { "-2147483648-2147483647" };
        /// <summary>
        /// Initialised through ZeroStr with the same format the setter uses. The starting value is
        /// therefore already in the normalised form that the setter compares against.
        /// </summary>
        public String field_NaStan = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
        public bool isDirty_NaStan;
        /// <summary>
        /// The one format used for the initial value, the setter's normalisation and FormatNaStan,
        /// so all three stay consistent.
        /// </summary>
        private const string format_NaStan = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public String field_AdStan = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
        public bool isDirty_AdStan;
        private const string format_AdStan = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        /// <summary>
        /// Starts as false; BooleanToDbBit turns it into the bit value for the Zlecenia column on
        /// Insert or Update.
        /// </summary>
        public Boolean field_Zlecenia;
        public bool isDirty_Zlecenia;
        /// <summary>
        /// Pattern used by Zlecenia_String for both Str and ValBool, so text written out can be
        /// parsed back with the same pattern.
        /// </summary>
        private const string format_Zlecenia = "XXXXX";
        public String field_Opis1 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
        public bool isDirty_Opis1;
        private const string format_Opis1 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public String field_Opis2 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
        public bool isDirty_Opis2;
        private const string format_Opis2 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public String field_Opis3 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
        public bool isDirty_Opis3;
        private const string format_Opis3 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public Int64 field_LpDzWyp;
        public bool isDirty_LpDzWyp;
        public string[] range_LpDzWyp = new string[] { "-2147483648-2147483647" };
        public String field_KontoWyp = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
        public bool isDirty_KontoWyp;
        private const string format_KontoWyp = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public String field_KontoUmorz = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
        public bool isDirty_KontoUmorz;
        private const string format_KontoUmorz = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        /// <summary>
        /// Unlike the other text columns, this one starts from a non-empty literal. A new record
        /// inserted without assigning Oper stores that value.
        /// </summary>
        public String field_Oper = Language.ZeroStr("AMOR", "XXXXXXXXXX");
        public bool isDirty_Oper;
        private const string format_Oper = "XXXXXXXXXX";
        /// <summary>
        /// Starts at Dates.InitialDate instead of default(DateTime). DataCzas therefore holds that
        /// value until it is assigned or read from a row.
        /// </summary>
        public DateTime field_DataCzas = Dates.InitialDate;
        public bool isDirty_DataCzas;
        /// <summary>
        /// Pattern used by DataCzas_String for formatting with Str and for parsing with DVal.
        /// </summary>
        private const string format_DataCzas = "##/##/####";
        /// <summary>
        /// The most recently pushed name is used, so a nested SetSource takes effect until
        /// ResetSource removes it. With an empty list the fixed table name is
        /// used.
        /// </summary>
        private String SourceName      { get { return (tempSourceName.Count > 0) ? tempSourceName[tempSourceName.Count - 1] : origSourceName; } }
        /// <summary>
        /// The resolved name is passed through MakeSafeName before it is concatenated into SQL
        /// text. CreateTable also binds the raw SourceName as a parameter for its existence check.
        /// </summary>
        private String SQLSafeSourceName{ get { return DataEngine.MakeSafeName(SourceName); } }

        /// <summary>
        /// One pattern serves both Str and ValLong, so Rok_String round-trips through the same
        /// layout.
        /// </summary>
        private const String format_Rok = "N##########";
        public virtual String FormatRok { get { return TableAMStanKosz.format_Rok; } }
        public virtual Int64 Rok
        {
            get { return field_Rok; }
            set
            {
                // The comparison comes first, so assigning the current value again neither marks
                // Rok dirty nor raises the event. For example, field_Rok is 2024 and a Read
                // supplies 2024: nothing changes and Update will not send Rok.
                if (field_Rok != value)
                {
					field_Rok = value;
					isDirty_Rok = true;
                    // Raised after the field and the flag are updated, so handlers already see the
                    // new value and IsDirty() as true. The sender is this object and the event
                    // args are always null.
                    if (eventUpdate_Rok != null)
                        eventUpdate_Rok(this, null);
                }
            }
        }
        public virtual String Rok_String
        {
            get { return Language.Str(Rok, TableAMStanKosz.format_Rok); }
            // Parsing goes through the Rok setter, so the same change check, dirty flag and event
            // apply to text input.
            set { Rok = Language.ValLong(value, TableAMStanKosz.format_Rok, range_Rok, 0L); }
        }

        private const String format_SyZak = "N##########";
        public virtual String FormatSyZak { get { return TableAMStanKosz.format_SyZak; } }
        public virtual Int64 SyZak
        {
            get { return field_SyZak; }
            set
            {
                if (field_SyZak != value)
                {
					field_SyZak = value;
					isDirty_SyZak = true;
                    if (eventUpdate_SyZak != null)
                        eventUpdate_SyZak(this, null);
                }
            }
        }
        public virtual String SyZak_String
        {
            get { return Language.Str(SyZak, TableAMStanKosz.format_SyZak); }
            set { SyZak = Language.ValLong(value, TableAMStanKosz.format_SyZak, range_SyZak, 0L); }
        }

        private const String format_SyStan = "N##########";
        public virtual String FormatSyStan { get { return TableAMStanKosz.format_SyStan; } }
        public virtual Int64 SyStan
        {
            get { return field_SyStan; }
            set
            {
                if (field_SyStan != value)
                {
					field_SyStan = value;
					isDirty_SyStan = true;
                    if (eventUpdate_SyStan != null)
                        eventUpdate_SyStan(this, null);
                }
            }
        }
        public virtual String SyStan_String
        {
            get { return Language.Str(SyStan, TableAMStanKosz.format_SyStan); }
            set { SyStan = Language.ValLong(value, TableAMStanKosz.format_SyStan, range_SyStan, 0L); }
        }

        public virtual String FormatNaStan { get { return TableAMStanKosz.format_NaStan; } }
        public virtual String NaStan
        {
            get { return field_NaStan; }
            set
            {
                // The incoming value is normalised with ZeroStr before the comparison. Only a
                // change in the normalised form counts, and the stored value is always the
                // normalised one.
                if (field_NaStan != Language.ZeroStr(value, TableAMStanKosz.format_NaStan))
                {
					field_NaStan = Language.ZeroStr(value, TableAMStanKosz.format_NaStan);
					isDirty_NaStan = true;
                    if (eventUpdate_NaStan != null)
                        eventUpdate_NaStan(this, null);
                }
            }
        }

        public virtual String FormatAdStan { get { return TableAMStanKosz.format_AdStan; } }
        public virtual String AdStan
        {
            get { return field_AdStan; }
            set
            {
                if (field_AdStan != Language.ZeroStr(value, TableAMStanKosz.format_AdStan))
                {
					field_AdStan = Language.ZeroStr(value, TableAMStanKosz.format_AdStan);
					isDirty_AdStan = true;
                    if (eventUpdate_AdStan != null)
                        eventUpdate_AdStan(this, null);
                }
            }
        }

        public virtual String FormatZlecenia { get { return TableAMStanKosz.format_Zlecenia; } }
        /// <summary>
        /// Boolean column with the same setter rules as the others: it marks dirty and raises the
        /// event only on an actual change.
        /// </summary>
        public virtual Boolean Zlecenia
        {
            get { return field_Zlecenia; }
            set
            {
                if (field_Zlecenia != value)
                {
					field_Zlecenia = value;
					isDirty_Zlecenia = true;
                    if (eventUpdate_Zlecenia != null)
                        eventUpdate_Zlecenia(this, null);
                }
            }
        }
        public virtual String Zlecenia_String
        {
            get { return Language.Str(Zlecenia, TableAMStanKosz.format_Zlecenia); }
            // ValBool receives no range (null) and the Zlecenia format; the result is assigned
            // through Zlecenia, so the change rules still hold.
            set { Zlecenia = Language.ValBool(value, TableAMStanKosz.format_Zlecenia, null, false); }
        }

        public virtual String FormatOpis1 { get { return TableAMStanKosz.format_Opis1; } }
        public virtual String Opis1
        {
            get { return field_Opis1; }
            set
            {
                if (field_Opis1 != Language.ZeroStr(value, TableAMStanKosz.format_Opis1))
                {
					field_Opis1 = Language.ZeroStr(value, TableAMStanKosz.format_Opis1);
					isDirty_Opis1 = true;
                    if (eventUpdate_Opis1 != null)
                        eventUpdate_Opis1(this, null);
                }
            }
        }

        public virtual String FormatOpis2 { get { return TableAMStanKosz.format_Opis2; } }
        public virtual String Opis2
        {
            get { return field_Opis2; }
            set
            {
                if (field_Opis2 != Language.ZeroStr(value, TableAMStanKosz.format_Opis2))
                {
					field_Opis2 = Language.ZeroStr(value, TableAMStanKosz.format_Opis2);
					isDirty_Opis2 = true;
                    if (eventUpdate_Opis2 != null)
                        eventUpdate_Opis2(this, null);
                }
            }
        }

        public virtual String FormatOpis3 { get { return TableAMStanKosz.format_Opis3; } }
        public virtual String Opis3
        {
            get { return field_Opis3; }
            set
            {
                if (field_Opis3 != Language.ZeroStr(value, TableAMStanKosz.format_Opis3))
                {
					field_Opis3 = Language.ZeroStr(value, TableAMStanKosz.format_Opis3);
					isDirty_Opis3 = true;
                    if (eventUpdate_Opis3 != null)
                        eventUpdate_Opis3(this, null);
                }
            }
        }

        /// <summary>
        /// Same integer handling as Rok: shared format for Str and ValLong, range applied only on
        /// string input.
        /// </summary>
        private const String format_LpDzWyp = "N##########";
        public virtual String FormatLpDzWyp { get { return TableAMStanKosz.format_LpDzWyp; } }
        public virtual Int64 LpDzWyp
        {
            get { return field_LpDzWyp; }
            set
            {
                if (field_LpDzWyp != value)
                {
					field_LpDzWyp = value;
					isDirty_LpDzWyp = true;
                    if (eventUpdate_LpDzWyp != null)
                        eventUpdate_LpDzWyp(this, null);
                }
            }
        }
        public virtual String LpDzWyp_String
        {
            get { return Language.Str(LpDzWyp, TableAMStanKosz.format_LpDzWyp); }
            set { LpDzWyp = Language.ValLong(value, TableAMStanKosz.format_LpDzWyp, range_LpDzWyp, 0L); }
        }

        public virtual String FormatKontoWyp { get { return TableAMStanKosz.format_KontoWyp; } }
        public virtual String KontoWyp
        {
            get { return field_KontoWyp; }
            set
            {
                if (field_KontoWyp != Language.ZeroStr(value, TableAMStanKosz.format_KontoWyp))
                {
					field_KontoWyp = Language.ZeroStr(value, TableAMStanKosz.format_KontoWyp);
					isDirty_KontoWyp = true;
                    if (eventUpdate_KontoWyp != null)
                        eventUpdate_KontoWyp(this, null);
                }
            }
        }

        public virtual String FormatKontoUmorz { get { return TableAMStanKosz.format_KontoUmorz; } }
        public virtual String KontoUmorz
        {
            get { return field_KontoUmorz; }
            set
            {
                if (field_KontoUmorz != Language.ZeroStr(value, TableAMStanKosz.format_KontoUmorz))
                {
					field_KontoUmorz = Language.ZeroStr(value, TableAMStanKosz.format_KontoUmorz);
					isDirty_KontoUmorz = true;
                    if (eventUpdate_KontoUmorz != null)
                        eventUpdate_KontoUmorz(this, null);
                }
            }
        }

        /// <summary>
        /// Oper's format is the shortest of the text columns; CreateTable and GetStructure declare
        /// Oper as varchar(10).
        /// </summary>
        public virtual String FormatOper { get { return TableAMStanKosz.format_Oper; } }
        public virtual String Oper
        {
            get { return field_Oper; }
            set
            {
                if (field_Oper != Language.ZeroStr(value, TableAMStanKosz.format_Oper))
                {
					field_Oper = Language.ZeroStr(value, TableAMStanKosz.format_Oper);
					isDirty_Oper = true;
                    if (eventUpdate_Oper != null)
                        eventUpdate_Oper(this, null);
                }
            }
        }

        public virtual String FormatDataCzas { get { return TableAMStanKosz.format_DataCzas; } }
        /// <summary>
        /// Dates are compared with != on DateTime, so a value differing only in ticks still counts
        /// as a change and marks the column dirty.
        /// </summary>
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
        public virtual String DataCzas_String
        {
            get { return Language.Str(DataCzas, TableAMStanKosz.format_DataCzas); }
            // DVal parses with the ##/##/#### pattern, and the result goes through the DataCzas
            // setter like any other assignment.
            set { DataCzas = Language.DVal(value, TableAMStanKosz.format_DataCzas); }
        }
        
        /// <summary>
        /// One event per column. They fire only from the property setters; the raw setters passed
        /// to FieldStack, and direct writes to field_ members, never raise them.
        /// </summary>
        public event EventHandler eventUpdate_Rok;
        public event EventHandler eventUpdate_SyZak;
        public event EventHandler eventUpdate_SyStan;
        public event EventHandler eventUpdate_NaStan;
        public event EventHandler eventUpdate_AdStan;
        public event EventHandler eventUpdate_Zlecenia;
        public event EventHandler eventUpdate_Opis1;
        public event EventHandler eventUpdate_Opis2;
        public event EventHandler eventUpdate_Opis3;
        public event EventHandler eventUpdate_LpDzWyp;
        public event EventHandler eventUpdate_KontoWyp;
        public event EventHandler eventUpdate_KontoUmorz;
        public event EventHandler eventUpdate_Oper;
        public event EventHandler eventUpdate_DataCzas;

        /// <summary>
        /// Unbinds the object from any stored row. Afterwards HasIdentity() is true, so the next
        /// Write inserts and a direct Update returns without doing anything. Field values and dirty
        /// flags are kept.
        /// </summary>
        public virtual void ResetIdentity()
        {
            dataRowView      = null;
            identityRok      = null;
            identitySyZak      = null;
            identitySyStan      = null;
        }
        
        /// <summary>
        /// Records only the key and the row view; column values are not copied. The caller still
        /// has to call the Read methods to fill the fields. Those Read methods mark changed columns
        /// dirty, so ResetDirty is needed afterwards if the loaded state should count as clean.
        /// </summary>
        public virtual void ReadIdentity(DataRowView dataRowView)
        {
            this.dataRowView = dataRowView;
            identityRok      = Storage.DbIntegerToLong(dataRowView["Rok"]);
            identitySyZak      = Storage.DbIntegerToLong(dataRowView["SyZak"]);
            identitySyStan      = Storage.DbIntegerToLong(dataRowView["SyStan"]);
        }
        
        /// <summary>
        /// Makes the current key values the match key for later Update and Delete calls. It runs
        /// after a successful Insert or Update so the object tracks a key that has just been
        /// changed.
        /// </summary>
        private void UpdateIdentity()
        {
            identityRok = field_Rok;
            identitySyZak = field_SyZak;
            identitySyStan = field_SyStan;
        }
        
        /// <summary>
        /// Goes through the Rok setter, so Rok becomes dirty only when the row value differs. For
        /// example, with field_Rok 0 and a row value of 2024, Rok becomes 2024, isDirty_Rok turns
        /// true and eventUpdate_Rok fires.
        /// </summary>
        public virtual void ReadRok(DataRowView dataRowView)
        {
            Rok = Storage.DbIntegerToLong(dataRowView["Rok"]);
        }
        
        public virtual void ReadSyZak(DataRowView dataRowView)
        {
            SyZak = Storage.DbIntegerToLong(dataRowView["SyZak"]);
        }
        
        public virtual void ReadSyStan(DataRowView dataRowView)
        {
            SyStan = Storage.DbIntegerToLong(dataRowView["SyStan"]);
        }
        
        public virtual void ReadNaStan(DataRowView dataRowView)
        {
            // The database string is passed through the NaStan setter, so it is normalised with
            // ZeroStr before it is compared and stored.
            NaStan = Storage.DbStringToString(dataRowView["NaStan"]);
        }
        
        public virtual void ReadAdStan(DataRowView dataRowView)
        {
            AdStan = Storage.DbStringToString(dataRowView["AdStan"]);
        }
        
        public virtual void ReadZlecenia(DataRowView dataRowView)
        {
            // DbBoolToBoolean converts the bit column value before it reaches the Zlecenia setter.
            Zlecenia = Storage.DbBoolToBoolean(dataRowView["Zlecenia"]);
        }
        
        public virtual void ReadOpis1(DataRowView dataRowView)
        {
            Opis1 = Storage.DbStringToString(dataRowView["Opis1"]);
        }
        
        public virtual void ReadOpis2(DataRowView dataRowView)
        {
            Opis2 = Storage.DbStringToString(dataRowView["Opis2"]);
        }
        
        public virtual void ReadOpis3(DataRowView dataRowView)
        {
            Opis3 = Storage.DbStringToString(dataRowView["Opis3"]);
        }
        
        public virtual void ReadLpDzWyp(DataRowView dataRowView)
        {
            LpDzWyp = Storage.DbIntegerToLong(dataRowView["LpDzWyp"]);
        }
        
        public virtual void ReadKontoWyp(DataRowView dataRowView)
        {
            KontoWyp = Storage.DbStringToString(dataRowView["KontoWyp"]);
        }
        
        public virtual void ReadKontoUmorz(DataRowView dataRowView)
        {
            KontoUmorz = Storage.DbStringToString(dataRowView["KontoUmorz"]);
        }
        
        public virtual void ReadOper(DataRowView dataRowView)
        {
            Oper = Storage.DbStringToString(dataRowView["Oper"]);
        }
        
        public virtual void ReadDataCzas(DataRowView dataRowView)
        {
            // DbDateToDate converts the column value before the DataCzas setter's change check.
            DataCzas = Storage.DbDateToDate(dataRowView["DataCzas"]);
        }

        /// <summary>
        /// The explicit decimal-to-int conversion drops the fraction toward zero and throws
        /// OverflowException outside the int range. For example, 12.7m gives 12 and -3.9m gives -3.
        /// </summary>
        public virtual object PrepareRok(decimal val)
        {
            return (int)val;
        }
        /// <summary>
        /// A null argument returns null without conversion. Any other value goes through
        /// NumberToDecimal and then the decimal overload, so the same truncation and range rules
        /// apply.
        /// </summary>
        public virtual object PrepareRok(object val)
        {
            if (val == null) return null;
            return PrepareRok(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareSyZak(decimal val)
        {
            return (int)val;
        }
        public virtual object PrepareSyZak(object val)
        {
            if (val == null) return null;
            return PrepareSyZak(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareSyStan(decimal val)
        {
            return (int)val;
        }
        public virtual object PrepareSyStan(object val)
        {
            if (val == null) return null;
            return PrepareSyStan(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Uses the same StringToDbString conversion as Insert and Update, so a prepared value
        /// matches what those methods would send.
        /// </summary>
        public virtual object PrepareNaStan(String val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareNaStan(object val)
        {
            if (val == null) return null;
            // The cast throws InvalidCastException when a non-string object is passed; only null
            // is let through unconverted.
            return PrepareNaStan((String)val);
        }

        public virtual object PrepareAdStan(String val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareAdStan(object val)
        {
            if (val == null) return null;
            return PrepareAdStan((String)val);
        }

        /// <summary>
        /// Same BooleanToDbBit conversion that Insert and Update apply to Zlecenia.
        /// </summary>
        public virtual object PrepareZlecenia(Boolean val)
        {
            return Storage.BooleanToDbBit(val);
        }
        public virtual object PrepareZlecenia(object val)
        {
            if (val == null) return null;
            // Unboxing requires a boxed bool; any other boxed type throws InvalidCastException.
            return PrepareZlecenia((Boolean)val);
        }

        public virtual object PrepareOpis1(String val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareOpis1(object val)
        {
            if (val == null) return null;
            return PrepareOpis1((String)val);
        }

        public virtual object PrepareOpis2(String val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareOpis2(object val)
        {
            if (val == null) return null;
            return PrepareOpis2((String)val);
        }

        public virtual object PrepareOpis3(String val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareOpis3(object val)
        {
            if (val == null) return null;
            return PrepareOpis3((String)val);
        }

        /// <summary>
        /// Same truncating, overflow-checked conversion as PrepareRok(decimal).
        /// </summary>
        public virtual object PrepareLpDzWyp(decimal val)
        {
            return (int)val;
        }
        public virtual object PrepareLpDzWyp(object val)
        {
            if (val == null) return null;
            return PrepareLpDzWyp(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareKontoWyp(String val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareKontoWyp(object val)
        {
            if (val == null) return null;
            return PrepareKontoWyp((String)val);
        }

        public virtual object PrepareKontoUmorz(String val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareKontoUmorz(object val)
        {
            if (val == null) return null;
            return PrepareKontoUmorz((String)val);
        }

        public virtual object PrepareOper(String val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareOper(object val)
        {
            if (val == null) return null;
            return PrepareOper((String)val);
        }

        /// <summary>
        /// Same DateToDbDate conversion that Insert and Update use for DataCzas.
        /// </summary>
        public virtual object PrepareDataCzas(DateTime val)
        {
            return Storage.DateToDbDate(val);
        }
        public virtual object PrepareDataCzas(object val)
        {
            if (val == null) return null;
            // Unboxing requires a boxed DateTime; null was already handled above.
            return PrepareDataCzas((DateTime)val);
        }

        /// <summary>
        /// Registers four accessors for Rok: a getter; a setter through the property, which
        /// normalises, marks dirty and raises the event; a raw setter that writes field_Rok and
        /// does none of that; and a dirty-flag reader. The table label is the fixed name, not the
        /// pushed SourceName.
        /// </summary>
        public virtual void RegisterRok(FieldStack reflect)
        {
            // The (Int64) casts unbox, so the value handed to either setter must be a boxed long;
            // a boxed int throws InvalidCastException.
            reflect.Register("Rok", "AMStanKosz", typeof(Int64), delegate() { return Rok;      }, delegate(object val) { Rok = (Int64)val;      }, delegate(object val) { field_Rok = (Int64)val;      }, delegate() { return isDirty_Rok; });
        }
        
        public virtual void RegisterSyZak(FieldStack reflect)
        {
            reflect.Register("SyZak", "AMStanKosz", typeof(Int64), delegate() { return SyZak;      }, delegate(object val) { SyZak = (Int64)val;      }, delegate(object val) { field_SyZak = (Int64)val;      }, delegate() { return isDirty_SyZak; });
        }
        
        public virtual void RegisterSyStan(FieldStack reflect)
        {
            reflect.Register("SyStan", "AMStanKosz", typeof(Int64), delegate() { return SyStan;      }, delegate(object val) { SyStan = (Int64)val;      }, delegate(object val) { field_SyStan = (Int64)val;      }, delegate() { return isDirty_SyStan; });
        }
        
        public virtual void RegisterNaStan(FieldStack reflect)
        {
            // The raw setter stores the string as given, skipping the ZeroStr normalisation that
            // the NaStan property applies.
            reflect.Register("NaStan", "AMStanKosz", typeof(String), delegate() { return NaStan;     }, delegate(object val) { NaStan = (String)val;     }, delegate(object val) { field_NaStan = (String)val;     }, delegate() { return isDirty_NaStan; });
        }
        
        public virtual void RegisterAdStan(FieldStack reflect)
        {
            reflect.Register("AdStan", "AMStanKosz", typeof(String), delegate() { return AdStan;     }, delegate(object val) { AdStan = (String)val;     }, delegate(object val) { field_AdStan = (String)val;     }, delegate() { return isDirty_AdStan; });
        }
        
        public virtual void RegisterZlecenia(FieldStack reflect)
        {
            reflect.Register("Zlecenia", "AMStanKosz", typeof(Boolean), delegate() { return Zlecenia;   }, delegate(object val) { Zlecenia = (Boolean)val;   }, delegate(object val) { field_Zlecenia = (Boolean)val;   }, delegate() { return isDirty_Zlecenia; });
        }
        
        public virtual void RegisterOpis1(FieldStack reflect)
        {
            reflect.Register("Opis1", "AMStanKosz", typeof(String), delegate() { return Opis1;     }, delegate(object val) { Opis1 = (String)val;     }, delegate(object val) { field_Opis1 = (String)val;     }, delegate() { return isDirty_Opis1; });
        }
        
        public virtual void RegisterOpis2(FieldStack reflect)
        {
            reflect.Register("Opis2", "AMStanKosz", typeof(String), delegate() { return Opis2;     }, delegate(object val) { Opis2 = (String)val;     }, delegate(object val) { field_Opis2 = (String)val;     }, delegate() { return isDirty_Opis2; });
        }
        
        public virtual void RegisterOpis3(FieldStack reflect)
        {
            reflect.Register("Opis3", "AMStanKosz", typeof(String), delegate() { return Opis3;     }, delegate(object val) { Opis3 = (String)val;     }, delegate(object val) { field_Opis3 = (String)val;     }, delegate() { return isDirty_Opis3; });
        }
        
        public virtual void RegisterLpDzWyp(FieldStack reflect)
        {
            reflect.Register("LpDzWyp", "AMStanKosz", typeof(Int64), delegate() { return LpDzWyp;      }, delegate(object val) { LpDzWyp = (Int64)val;      }, delegate(object val) { field_LpDzWyp = (Int64)val;      }, delegate() { return isDirty_LpDzWyp; });
        }
        
        public virtual void RegisterKontoWyp(FieldStack reflect)
        {
            reflect.Register("KontoWyp", "AMStanKosz", typeof(String), delegate() { return KontoWyp;   }, delegate(object val) { KontoWyp = (String)val;   }, delegate(object val) { field_KontoWyp = (String)val;   }, delegate() { return isDirty_KontoWyp; });
        }
        
        public virtual void RegisterKontoUmorz(FieldStack reflect)
        {
            reflect.Register("KontoUmorz", "AMStanKosz", typeof(String), delegate() { return KontoUmorz;   }, delegate(object val) { KontoUmorz = (String)val;   }, delegate(object val) { field_KontoUmorz = (String)val;   }, delegate() { return isDirty_KontoUmorz; });
        }
        
        public virtual void RegisterOper(FieldStack reflect)
        {
            reflect.Register("Oper", "AMStanKosz", typeof(String), delegate() { return Oper;   }, delegate(object val) { Oper = (String)val;   }, delegate(object val) { field_Oper = (String)val;   }, delegate() { return isDirty_Oper; });
        }
        
        public virtual void RegisterDataCzas(FieldStack reflect)
        {
            // The getter boxes the DateTime; both setters unbox with (DateTime), so callers must
            // pass that exact type.
            reflect.Register("DataCzas", "AMStanKosz", typeof(DateTime), delegate() { return DataCzas;    }, delegate(object val) { DataCzas = (DateTime)val;    }, delegate(object val) { field_DataCzas = (DateTime)val;    }, delegate() { return isDirty_DataCzas; });
        }

        
        /// <summary>
        /// Always returns the fixed table name, even while SetSource has pushed another one.
        /// GetSource, CreateTable and the write methods use the pushed name instead.
        /// </summary>
        public virtual String GetName()
        {
            return origSourceName;
        }

        public virtual String GetDatabase()
        {
            return databaseName;
        }

        /// <summary>
        /// Column names and SQL types listed here must stay in step with the CREATE TABLE text in
        /// CreateTable and the column list in Insert. Those are separate literals, and nothing ties
        /// them together.
        /// </summary>
        public virtual List<SqlColumn> GetStructure()
        {
            var retVal = new List<SqlColumn>();
            retVal.Add(new SqlColumn("Rok"       , "int not null"        , "Rok"));
            retVal.Add(new SqlColumn("SyZak"       , "int not null"        , "SyZak"));
            retVal.Add(new SqlColumn("SyStan"       , "int not null"        , "SyStan"));
            retVal.Add(new SqlColumn("NaStan"      , "varchar(30) not null", "NaStan"));
            retVal.Add(new SqlColumn("AdStan"      , "varchar(30) not null", "AdStan"));
            retVal.Add(new SqlColumn("Zlecenia"    , "bit not null"        , "Zlecenia"));
            retVal.Add(new SqlColumn("Opis1"       , "varchar(70) not null", "Opis1"));
            retVal.Add(new SqlColumn("Opis2"       , "varchar(70) not null", "Opis2"));
            retVal.Add(new SqlColumn("Opis3"       , "varchar(70) not null", "Opis3"));
            retVal.Add(new SqlColumn("LpDzWyp"       , "int not null"        , "LpDzWyp"));
            retVal.Add(new SqlColumn("KontoWyp"    , "varchar(50) not null", "KontoWyp"));
            retVal.Add(new SqlColumn("KontoUmorz"    , "varchar(50) not null", "KontoUmorz"));
            retVal.Add(new SqlColumn("Oper"        , "varchar(10) not null", "Oper"));
            retVal.Add(new SqlColumn("DataCzas"    , "datetime not null"   , "DataCzas"));
            return retVal;
        }
        
        /// <summary>
        /// Logical OR over all fourteen flags; once one is true, the remaining || operands are not
        /// evaluated.
        /// </summary>
        public virtual bool IsDirty()
        {
            var retVal = false;
            retVal = retVal || isDirty_Rok;
            retVal = retVal || isDirty_SyZak;
            retVal = retVal || isDirty_SyStan;
            retVal = retVal || isDirty_NaStan;
            retVal = retVal || isDirty_AdStan;
            retVal = retVal || isDirty_Zlecenia;
            retVal = retVal || isDirty_Opis1;
            retVal = retVal || isDirty_Opis2;
            retVal = retVal || isDirty_Opis3;
            retVal = retVal || isDirty_LpDzWyp;
            retVal = retVal || isDirty_KontoWyp;
            retVal = retVal || isDirty_KontoUmorz;
            retVal = retVal || isDirty_Oper;
            retVal = retVal || isDirty_DataCzas;
            return retVal;
        }
        
        /// <summary>
        /// Clears only the flags. Field values, identity and the cached row view are unchanged, so
        /// the next Update sends nothing until a setter changes a column again.
        /// </summary>
        public virtual void ResetDirty()
        {
            isDirty_Rok = false;
            isDirty_SyZak = false;
            isDirty_SyStan = false;
            isDirty_NaStan = false;
            isDirty_AdStan = false;
            isDirty_Zlecenia = false;
            isDirty_Opis1 = false;
            isDirty_Opis2 = false;
            isDirty_Opis3 = false;
            isDirty_LpDzWyp = false;
            isDirty_KontoWyp = false;
            isDirty_KontoUmorz = false;
            isDirty_Oper = false;
            isDirty_DataCzas = false;
        }
        
        /// <summary>
        /// Pushes a name that takes effect at once for every instance of this class. Each call
        /// should be paired with ResetSource; nested pushes unwind in reverse order.
        /// </summary>
        public static void SetSource(String source)
        {
            tempSourceName.Add(source);
        }
        
        /// <summary>
        /// Pops the most recent name. For example: push A, push B gives B; one pop gives A; a
        /// second pop gives AMStanKosz again. With nothing pushed, RemoveAt(-1) throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static void ResetSource()
        {
            tempSourceName.RemoveAt(tempSourceName.Count - 1);
        }
        
        public virtual void SetFields(String fields)
        {
            this.fields = fields;
        }
        
        public virtual void SetOrder(String order)
        {
            this.order = order;
        }
        
        public virtual void SetWhereFilter(String whereFilter)
        {
            this.whereFilter = whereFilter;
        }
        
        /// <summary>
        /// Builds a new DataEngine on each call from the current fields, filter and order. The
        /// table name is resolved at call time, so a SetSource active now is used.
        /// </summary>
        public virtual DataEngine GetSource()
        {
            var retVal = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
            return retVal;
        }
        
        /// <summary>
        /// Matches the two explicit cases in GetKey.
        /// </summary>
        public virtual int KeyCount()
        {
            return 2;
        }
        
        /// <summary>
        /// Returns an ORDER BY column list. When normalOrder is false, DESC is added to every
        /// column. Key 1 is the three-part identity, key 2 is Rok with NaStan, and any other
        /// number, such as 0 or 3, falls back to key 1.
        /// </summary>
        public virtual string GetKey(int keyNumber, bool normalOrder = true)
        {
            switch(keyNumber)
            {
                case 1:
                    if (normalOrder)
                        return "Rok, SyZak, SyStan";
                    else
                        return "Rok DESC, SyZak DESC, SyStan DESC";
                case 2:
                    if (normalOrder)
                        return "Rok, NaStan";
                    else
                        return "Rok DESC, NaStan DESC";
                default:
                    if (normalOrder)
                        return "Rok, SyZak, SyStan";
                    else
                        return "Rok DESC, SyZak DESC, SyStan DESC";
            }
        }
        
        /// <summary>
        /// Creates the table only when INFORMATION_SCHEMA has no table of that name; an existing
        /// table is left unaltered even if its columns differ.
        /// </summary>
        public virtual void CreateTable()
        {
            var database = databaseName;
            var cmd = new DataEngine
              (
                 database,
                 "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName +
                 " (Rok int not null, SyZak int not null, SyStan int not null, NaStan varchar(30) not null, AdStan varchar(30) not null, Zlecenia bit not null, Opis1 varchar(70) not null, Opis2 varchar(70) not null, Opis3 varchar(70) not null, LpDzWyp int not null, KontoWyp varchar(50) not null, KontoUmorz varchar(50) not null, Oper varchar(10) not null, DataCzas datetime not null)"
                 
              );
            // The existence check binds the raw SourceName, while the CREATE statement uses the
            // name from MakeSafeName.
            cmd.AddKnown("TableName", SourceName);
            cmd.Execute();
        }

        public virtual bool HasIdentity()
        {
            // Returns true when any of the three key parts is missing, meaning the object is not
            // bound to a stored row. Write treats true as "insert".
            return (!identityRok.HasValue || !identitySyZak.HasValue || !identitySyStan.HasValue);
        }

        /// <summary>
        /// An object fresh from ResetIdentity, or never read, is inserted; one with a full key from
        /// ReadIdentity or an earlier Insert is updated.
        /// </summary>
        public virtual void Write()
        {
            if (HasIdentity())
                Insert();
            else
                Update();
        }

        /// <summary>
        /// Sends all fourteen columns whatever the dirty flags say. Key and LpDzWyp values are cast
        /// to int, and strings, the bit and the date go through the Storage converters.
        /// </summary>
        public virtual void Insert()
        {
            var cmd = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Rok, SyZak, SyStan, NaStan, AdStan, Zlecenia, Opis1, Opis2, Opis3, LpDzWyp, KontoWyp, KontoUmorz, Oper, DataCzas) VALUES (@Rok, @SyZak, @SyStan, @NaStan, @AdStan, @Zlecenia, @Opis1, @Opis2, @Opis3, @LpDzWyp, @KontoWyp, @KontoUmorz, @Oper, @DataCzas); SELECT SCOPE_IDENTITY();");
            cmd.AddKnown("Rok", (int)Rok);
            cmd.AddKnown("SyZak", (int)SyZak);
            cmd.AddKnown("SyStan", (int)SyStan);
            cmd.AddKnown("NaStan", Storage.StringToDbString(NaStan));
            cmd.AddKnown("AdStan", Storage.StringToDbString(AdStan));
            cmd.AddKnown("Zlecenia", Storage.BooleanToDbBit(Zlecenia));
            cmd.AddKnown("Opis1", Storage.StringToDbString(Opis1));
            cmd.AddKnown("Opis2", Storage.StringToDbString(Opis2));
            cmd.AddKnown("Opis3", Storage.StringToDbString(Opis3));
            cmd.AddKnown("LpDzWyp", (int)LpDzWyp);
            cmd.AddKnown("KontoWyp", Storage.StringToDbString(KontoWyp));
            cmd.AddKnown("KontoUmorz", Storage.StringToDbString(KontoUmorz));
            cmd.AddKnown("Oper", Storage.StringToDbString(Oper));
            cmd.AddKnown("DataCzas", Storage.DateToDbDate(DataCzas));
            // InitSource runs the command here instead of Execute, which Update, Delete and
            // CreateTable use.
            cmd.InitSource();
            // Binds the object to the row just written, so a following Write goes to Update with
            // this key. The dirty flags are left as they were.
            UpdateIdentity();
        }

        /// <summary>
        /// Sends only the dirty columns, in declaration order, and locates the row by the stored
        /// identity instead of the current key fields.
        /// </summary>
        public virtual void Update()
        {
            var cmd = new DataEngine(databaseName);
            // Without a full key there is no row to match, so nothing is sent and no state
            // changes.
            if (!identityRok.HasValue || !identitySyZak.HasValue || !identitySyStan.HasValue) return;
            var fields = new StringBuilder();
            
            // Each dirty column follows the same steps: convert once, bind the value as a
            // parameter, add a col=@col part to the SET list and copy the same converted value
            // into the cached row view.
            if (isDirty_Rok)
            {
                var val = (int)Rok;
                cmd.AddKnown("Rok", val);
                // The separator goes in only before the second and later parts. For example, with
                // Rok and Oper dirty the list becomes "Rok=@Rok, Oper=@Oper".
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("Rok=@Rok");
                // The converted value, not the property value, goes into the row view, so it holds
                // what the database now holds.
                if (dataRowView != null)
                    dataRowView["Rok"] = val;
            }
                
            if (isDirty_SyZak)
            {
                var val = (int)SyZak;
                cmd.AddKnown("SyZak", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("SyZak=@SyZak");
                if (dataRowView != null)
                    dataRowView["SyZak"] = val;
            }
                
            if (isDirty_SyStan)
            {
                var val = (int)SyStan;
                cmd.AddKnown("SyStan", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("SyStan=@SyStan");
                if (dataRowView != null)
                    dataRowView["SyStan"] = val;
            }
                
            if (isDirty_NaStan)
            {
                var val = Storage.StringToDbString(NaStan);
                cmd.AddKnown("NaStan", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("NaStan=@NaStan");
                if (dataRowView != null)
                    dataRowView["NaStan"] = val;
            }
                
            if (isDirty_AdStan)
            {
                var val = Storage.StringToDbString(AdStan);
                cmd.AddKnown("AdStan", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("AdStan=@AdStan");
                if (dataRowView != null)
                    dataRowView["AdStan"] = val;
            }
                
            if (isDirty_Zlecenia)
            {
                var val = Storage.BooleanToDbBit(Zlecenia);
                cmd.AddKnown("Zlecenia", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("Zlecenia=@Zlecenia");
                if (dataRowView != null)
                    dataRowView["Zlecenia"] = val;
            }
                
            if (isDirty_Opis1)
            {
                var val = Storage.StringToDbString(Opis1);
                cmd.AddKnown("Opis1", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("Opis1=@Opis1");
                if (dataRowView != null)
                    dataRowView["Opis1"] = val;
            }
                
            if (isDirty_Opis2)
            {
                var val = Storage.StringToDbString(Opis2);
                cmd.AddKnown("Opis2", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("Opis2=@Opis2");
                if (dataRowView != null)
                    dataRowView["Opis2"] = val;
            }
                
            if (isDirty_Opis3)
            {
                var val = Storage.StringToDbString(Opis3);
                cmd.AddKnown("Opis3", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("Opis3=@Opis3");
                if (dataRowView != null)
                    dataRowView["Opis3"] = val;
            }
                
            if (isDirty_LpDzWyp)
            {
                var val = (int)LpDzWyp;
                cmd.AddKnown("LpDzWyp", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("LpDzWyp=@LpDzWyp");
                if (dataRowView != null)
                    dataRowView["LpDzWyp"] = val;
            }
                
            if (isDirty_KontoWyp)
            {
                var val = Storage.StringToDbString(KontoWyp);
                cmd.AddKnown("KontoWyp", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("KontoWyp=@KontoWyp");
                if (dataRowView != null)
                    dataRowView["KontoWyp"] = val;
            }
                
            if (isDirty_KontoUmorz)
            {
                var val = Storage.StringToDbString(KontoUmorz);
                cmd.AddKnown("KontoUmorz", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("KontoUmorz=@KontoUmorz");
                if (dataRowView != null)
                    dataRowView["KontoUmorz"] = val;
            }
                
            if (isDirty_Oper)
            {
                var val = Storage.StringToDbString(Oper);
                cmd.AddKnown("Oper", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("Oper=@Oper");
                if (dataRowView != null)
                    dataRowView["Oper"] = val;
            }
                
            if (isDirty_DataCzas)
            {
                var val = Storage.DateToDbDate(DataCzas);
                cmd.AddKnown("DataCzas", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("DataCzas=@DataCzas");
                if (dataRowView != null)
                    dataRowView["DataCzas"] = val;
            }
                
            
            // With no dirty column the command is never executed and the identity is left
            // unchanged.
            if (fields.Length > 0)
            {
                // Key parameters are prefixed with Key so they do not clash with SET parameters
                // for the same columns. Both @SyStan and @KeySyStan can exist together when SyStan
                // itself changes.
                cmd.AddKnown("KeyRok", (int)identityRok.Value);
                cmd.AddKnown("KeySyZak", (int)identitySyZak.Value);
                cmd.AddKnown("KeySyStan", (int)identitySyStan.Value);
                // Example: a row read with key (2024, 5, 1), then SyStan set to 2, gives "UPDATE
                // ... SET SyStan=@SyStan WHERE Rok=@KeyRok AND SyZak=@KeySyZak AND
                // SyStan=@KeySyStan" with values 2, 2024, 5 and 1.
                cmd.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + fields + " WHERE Rok=@KeyRok AND SyZak=@KeySyZak AND SyStan=@KeySyStan");
                cmd.Execute();
                // The key moves to the new values, e.g. (2024, 5, 2) in the example above. The
                // dirty flags stay set, so another Update resends those columns unless ResetDirty
                // is called first.
                UpdateIdentity();
            }
        }

        /// <summary>
        /// Deletes the row matched by the stored key, not the current field values. A missing key
        /// part makes Nullable.Value throw InvalidOperationException before any SQL is built.
        /// </summary>
        public virtual void Delete()
        {
            var cmd = new DataEngine(databaseName);
            
            cmd.AddKnown("KeyRok", (int)identityRok.Value);
            cmd.AddKnown("KeySyZak", (int)identitySyZak.Value);
            cmd.AddKnown("KeySyStan", (int)identitySyStan.Value);
            cmd.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND SyZak=@KeySyZak AND SyStan=@KeySyStan");
            // Identity, row view and field values are left as they were after the row is removed.
            cmd.Execute();
        }

    }
}
