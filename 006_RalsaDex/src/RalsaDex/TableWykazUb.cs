/*
 * Maps one row of the wykazub table in the AmorSQL database to an object and writes it back. The
 * key is the triple Rok, KRST, NrInw, held in subtable objects alongside SyZak, SyStan, SyMod and
 * Opis1, while SatusUb, Log1-3 and Str1-2 live in this class. Property setters record a per-column
 * dirty flag and raise a change event, Read* methods load one column from a DataRowView through
 * those setters, and Register* methods expose each column to a FieldStack. Write chooses Insert
 * when no stored key is held and Update otherwise; Update sends only dirty columns and finds the
 * row by the key captured by ReadIdentity or by the last Insert or Update. The table name comes
 * from a static stack pushed by SetSource and popped by ResetSource, so each query uses whatever
 * name is on top at the moment it runs.
 */
using System;
using System.Data;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex
{
    /// <summary>
    /// An instance holds two separate things: the current column values with their dirty flags, and
    /// the stored key of the database row they belong to. Writes compare these: dirty flags pick
    /// the columns, the stored key picks the row.
    /// </summary>
    public class TableWykazUb: ISqlTable
    {
        // Columns -------------------------
        private const string format_SatusUb = "X";

        // String tables -------------------

        // SATUS_UB <X>
        // 3(X) "-----"
        // 3(X) "Ubezpieczony"
        // 3(X) "Do ubezpieczenia"
        // 3(X) "Nieubezpieczeny"
        private const string format_Log1 = "XXXXX";
        /// <summary>
        /// Log2 and Log3 use the same five-character format as Log1; each is passed to Language.Str
        /// and Language.ValBool only by the matching _String property.
        /// </summary>
        private const string format_Log2 = "XXXXX";
        private const string format_Log3 = "XXXXX";

        // String tables -------------------

        // TAK_NIE <XXXXX>
        // 1(XXXXX) "Nie"
        // 2(XXXXX) "Tak"
        private const string format_Str1 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        /// <summary>
        /// The 30-character length of both Str formats equals the varchar(30) declared for Str1 and
        /// Str2 in GetStructure and CreateTable, just as the one-character SatusUb format equals
        /// its varchar(1) column.
        /// </summary>
        private const string format_Str2 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

        // Subtables
        private DataRok data_Rok = new DataRok();
        private DataKRST data_KRST = new DataKRST();
        private DataS_Indeks data_NrInw = new DataS_Indeks();
        private DataSY_zakladu_Z data_SyZak = new DataSY_zakladu_Z();
        /// <summary>
        /// SyStan and SyMod are two separate instances of the same type, so editing one never sets
        /// the other's dirty flag even though both expose isDirty_Konto_anal_.
        /// </summary>
        private DataKonto_anal_ data_SyStan = new DataKonto_anal_();
        private DataKonto_anal_ data_SyMod = new DataKonto_anal_();

        //
        // Zmienna SATUS_UB
        // POLE: Stan ubezpieczenia mienia,
        //
        public string field_SatusUb = Language.ZeroStr("", format_SatusUb); // P X

        /// <summary>
        /// Holds the three display names from the SATUS_UB string table above, in the same order;
        /// nothing in this class reads it.
        /// </summary>
        public String[] range_SatusUb = new String[] {
          // Nazwa
          "Ubezpieczony", "Do ubezpieczenia", "Nieubezpieczeny"        // 'Nazwa
        };

        //
        // Zmienna LOG1
        //
        public bool field_Log1 = false; // P LXXXXX

        //
        // Zmienna LOG2
        //
        public bool field_Log2 = false; // P LXXXXX

        //
        // Zmienna LOG3
        //
        public bool field_Log3 = false; // P LXXXXX

        //
        // Zmienna STR1
        // PRZEZNACZENIE: KONTROLA DOKUMENTU,
        //
        public string field_Str1 = Language.ZeroStr("", format_Str1); // P XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX
        //
        // Zmienna STR2
        // PRZEZNACZENIE: KONTROLA DOKUMENTU,
        //
        public string field_Str2 = Language.ZeroStr("", format_Str2); // P XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX
        //
        // Zmienna OPIS1
        //

        private DataS_Opis data_Opis1 = new DataS_Opis(); // P XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX        

        // Table row identification
        private static string databaseName = "AmorSQL";
        /// <summary>
        /// Returned by GetName and used as the table name whenever the alias stack below is empty.
        /// </summary>
        private static string origSourceName = "wykazub";

        /// <summary>
        /// Static, so one stack is shared by every instance of this class in the process; SetSource
        /// pushes onto it and ResetSource pops it. Calls must be paired, since ResetSource on an
        /// empty list calls RemoveAt(-1) and throws ArgumentOutOfRangeException.
        /// </summary>
        private static System.Collections.Generic.List<string> tempSourceName = new System.Collections.Generic.List<string>();

        /// <summary>
        /// Evaluated on every access rather than stored at construction, so an instance built while
        /// an alias was pushed will query "wykazub" again once that alias is popped. Example:
        /// SetSource("a"), SetSource("b") gives "b"; after one ResetSource it gives "a".
        /// </summary>
        private string SourceName { get { return tempSourceName.Count > 0 ? tempSourceName[tempSourceName.Count - 1] : origSourceName; } }
        /// <summary>
        /// The escaped name is what goes into SQL text; the raw SourceName is only ever passed as a
        /// parameter value, as in CreateTable.
        /// </summary>
        private string SQLSafeSourceName { get { return DataEngine.MakeSafeName(SourceName); } }

        /// <summary>
        /// These three are read only by GetSource and stay null until the matching Set method is
        /// called.
        /// </summary>
        private string whereFilter = null;
        private string fields = null;
        private string order = null;

        /// <summary>
        /// The row last passed to ReadIdentity; when not null, Update copies each changed value
        /// into it so the bound view matches what was just written to the database.
        /// </summary>
        private System.Data.DataRowView dataRowView = null;
        /// <summary>
        /// Stored key of the row this instance represents. Null in any part means no row is known,
        /// which makes HasIdentity true and sends Write to Insert.
        /// </summary>
        private int? identityRok = null;
        private int? identityKRST = null;
        private string identityNrInw = null;
        
        /// <summary>
        /// Pole: Rok
        /// </summary>
        public virtual DataRok Rok { get { return data_Rok; } }
        
        /// <summary>
        /// Pole: Nr KRŚT (KŚT)
        /// </summary>
        public virtual DataKRST KRST { get { return data_KRST; } }
        
        /// <summary>
        /// System: Nr inwentarzowy
        /// </summary>
        public virtual DataS_Indeks NrInw { get { return data_NrInw; } }
        
        /// <summary>
        /// System: Symbol Zakładu
        /// </summary>
        public virtual DataSY_zakladu_Z SyZak { get { return data_SyZak; } }
        
        /// <summary>
        /// System: Konto analityczne ŚRODKI TRWAŁE
        /// </summary>
        public virtual DataKonto_anal_ SyStan { get { return data_SyStan; } }
        
        /// <summary>
        /// System: Konto analityczne MAŁE ŚRODKI TRWAŁE
        /// </summary>
        public virtual DataKonto_anal_ SyMod { get { return data_SyMod; } }

        /// <summary>
        /// Raised synchronously inside the setter with null EventArgs, after the new value and the
        /// dirty flag are already stored, so a handler reading SatusUb sees the new value.
        /// Assigning an equal value raises nothing.
        /// </summary>
        public event System.EventHandler eventUpdate_SatusUb; // Zmienna SATUS_UB

        public virtual string FormatSatusUb
        {
            get { return format_SatusUb; }
        }
        /// <summary>
        /// Pole: Stan ubezpieczenia mienia
        /// </summary>
        public virtual string SatusUb
        {
            get { return field_SatusUb; }
            set
            {
                // The incoming value is first passed through Language.ZeroStr with the
                // one-character format, and both the comparison and the stored value use that
                // result, so two inputs that ZeroStr turns into the same string count as no change
                // and leave the dirty flag alone.
                if (field_SatusUb != Language.ZeroStr(value, format_SatusUb))
                {
                    field_SatusUb = Language.ZeroStr(value, format_SatusUb);
                    // Update includes the SatusUb column only while this flag is true; nothing in
                    // this class clears it except ResetDirty.
                    isDirty_SatusUb = true;
                    if (eventUpdate_SatusUb != null) eventUpdate_SatusUb(this, null);
                }
            }
        }

        public event System.EventHandler eventUpdate_Log1; // Zmienna LOG1

        public virtual string FormatLog1
        {
            get { return format_Log1; }
        }
        /// <summary>
        /// Public so the FieldStack dirty query and ResetDirty can reach it; the other dirty flags
        /// follow the same pattern.
        /// </summary>
        public bool isDirty_SatusUb = false;

        /// <summary>
        /// Pole: LOG1
        /// </summary>
        public virtual bool Log1
        {
            get { return field_Log1; }
            set
            {
                // Plain bool comparison: setting false on a field already false neither marks it
                // dirty nor raises eventUpdate_Log1.
                if (field_Log1 != value)
                {
                    field_Log1 = value;
                    isDirty_Log1 = true;
                    if (eventUpdate_Log1 != null) eventUpdate_Log1(this, null);
                }
            }
        }

        /// <summary>
        /// Pole: LOG1
        /// </summary>
        public virtual string Log1_String
        {
            get { return Language.Str(Log1, format_Log1); }
            // Assigns through Log1 rather than the field, so a string parsed by Language.ValBool
            // still goes through change detection, the dirty flag and the event.
            set { Log1 = Language.ValBool(value, format_Log1); }
        }

        public event System.EventHandler eventUpdate_Log2; // Zmienna LOG2

        public virtual string FormatLog2
        {
            get { return format_Log2; }
        }

        /// <summary>
        /// Pole: LOG2
        /// </summary>
        public virtual bool Log2
        {
            get { return field_Log2; }
            set
            {
                if (field_Log2 != value)
                {
                    field_Log2 = value;
                    isDirty_Log2 = true;
                    if (eventUpdate_Log2 != null) eventUpdate_Log2(this, null);
                }
            }
        }

        /// <summary>
        /// Pole: LOG2
        /// </summary>
        public virtual string Log2_String
        {
            get { return Language.Str(Log2, format_Log2); }
            set { Log2 = Language.ValBool(value, format_Log2); }
        }

        public event System.EventHandler eventUpdate_Log3; // Zmienna LOG3

        public virtual string FormatLog3
        {
            get { return format_Log3; }
        }

        /// <summary>
        /// Pole: LOG3
        /// </summary>
        public virtual bool Log3
        {
            get { return field_Log3; }
            set
            {
                if (field_Log3 != value)
                {
                    field_Log3 = value;
                    isDirty_Log3 = true;
                    if (eventUpdate_Log3 != null) eventUpdate_Log3(this, null);
                }
            }
        }

        /// <summary>
        /// Pole: LOG3
        /// </summary>
        public virtual string Log3_String
        {
            get { return Language.Str(Log3, format_Log3); }
            set { Log3 = Language.ValBool(value, format_Log3); }
        }

        public event System.EventHandler eventUpdate_Str1; // Zmienna STR1

        public virtual string FormatStr1
        {
            get { return format_Str1; }
        }
        public bool isDirty_Log1 = false;
        public bool isDirty_Log2 = false;
        public bool isDirty_Log3 = false;
        /// <summary>
        /// Pole: STR1
        /// </summary>
        public virtual string Str1
        {
            get { return field_Str1; }
            set
            {
                // Same normalize-then-compare rule as SatusUb, here with the 30-character format;
                // the setter makes two ZeroStr calls with the same arguments, one for the
                // comparison and one for the stored value.
                if (field_Str1 != Language.ZeroStr(value, format_Str1))
                {
                    field_Str1 = Language.ZeroStr(value, format_Str1);
                    isDirty_Str1 = true;
                    if (eventUpdate_Str1 != null) eventUpdate_Str1(this, null);
                }
            }
        }

        public event System.EventHandler eventUpdate_Str2; // Zmienna STR2

        public virtual string FormatStr2
        {
            get { return format_Str2; }
        }

        /// <summary>
        /// Pole: STR2
        /// </summary>
        public virtual string Str2
        {
            get { return field_Str2; }
            set
            {
                if (field_Str2 != Language.ZeroStr(value, format_Str2))
                {
                    field_Str2 = Language.ZeroStr(value, format_Str2);
                    isDirty_Str2 = true;
                    if (eventUpdate_Str2 != null) eventUpdate_Str2(this, null);
                }
            }
        }
        public bool isDirty_Str1 = false;
        public bool isDirty_Str2 = false;

        /// <summary>
        /// Pole: OPIS1
        /// </summary>
        public virtual DataS_Opis Opis1 { get { return data_Opis1; } }

        /// <summary>
        /// Forgets the stored key and the cached row view so the next Write inserts a new row;
        /// current values and dirty flags are left as they are.
        /// </summary>
        public virtual void ResetIdentity()
        {
            dataRowView = null;
            identityRok = null;
            identityKRST = null;
            identityNrInw = null;
        }

        public virtual void ReadIdentity(System.Data.DataRowView dataRowView)
        {
            // Only the three key columns are copied here; non-key values are loaded by the
            // separate Read* methods.
            this.dataRowView = dataRowView;
            // Storage.DbIntegerToInt is applied to the raw row value before it becomes the stored
            // key used in the WHERE clause of Update and Delete.
            identityRok = Storage.DbIntegerToInt(dataRowView["Rok"]);
            identityKRST = Storage.DbIntegerToInt(dataRowView["KRST"]);
            identityNrInw = Storage.DbStringToString(dataRowView["NrInw"]);
        }

        /// <summary>
        /// After an insert or update the current key values become the stored identity. Later Write
        /// calls then go to Update, on the row just written, instead of inserting a duplicate.
        /// </summary>
        private void UpdateIdentity()
        {
            identityRok = Rok.field_Rok;
            identityKRST = KRST.field_KRST;
            identityNrInw = NrInw.field_S_Indeks;
        }

        /// <summary>
        /// Each Read* method assigns through a property setter, so a value that differs from the
        /// current one marks the column dirty and, for columns of this class, raises its event.
        /// After loading a row, call ResetDirty, otherwise the next Update rewrites every loaded
        /// column.
        /// </summary>
        public virtual void ReadRok(System.Data.DataRowView dataRowView) { Rok.Rok = Storage.DbIntegerToInt(dataRowView["Rok"]); }
        public virtual void ReadKRST(System.Data.DataRowView dataRowView) { KRST.KRST = Storage.DbIntegerToInt(dataRowView["KRST"]); }
        public virtual void ReadNrInw(System.Data.DataRowView dataRowView) { NrInw.S_Indeks = Storage.DbStringToString(dataRowView["NrInw"]); }
        public virtual void ReadSyZak(System.Data.DataRowView dataRowView) { SyZak.SY_zakladu_Z = Storage.DbIntegerToInt(dataRowView["SyZak"]); }
        public virtual void ReadSyStan(System.Data.DataRowView dataRowView) { SyStan.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["SyStan"]); }
        public virtual void ReadSyMod(System.Data.DataRowView dataRowView) { SyMod.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["SyMod"]); }
        public virtual void ReadSatusUb(System.Data.DataRowView dataRowView) { SatusUb = Storage.DbStringToString(dataRowView["SatusUb"]); }
        public virtual void ReadLog1(System.Data.DataRowView dataRowView) { Log1 = Storage.DbBoolToBoolean(dataRowView["Log1"]); }
        public virtual void ReadLog2(System.Data.DataRowView dataRowView) { Log2 = Storage.DbBoolToBoolean(dataRowView["Log2"]); }
        public virtual void ReadLog3(System.Data.DataRowView dataRowView) { Log3 = Storage.DbBoolToBoolean(dataRowView["Log3"]); }
        public virtual void ReadStr1(System.Data.DataRowView dataRowView) { Str1 = Storage.DbStringToString(dataRowView["Str1"]); }
        public virtual void ReadStr2(System.Data.DataRowView dataRowView) { Str2 = Storage.DbStringToString(dataRowView["Str2"]); }
        public virtual void ReadOpis1(System.Data.DataRowView dataRowView) { Opis1.S_Opis = Storage.DbStringToString(dataRowView["Opis1"]); }

        /// <summary>
        /// decimal.ToInt32 truncates toward zero and throws OverflowException outside the int
        /// range. Example: 12.7m becomes 12 and -3.9m becomes -3.
        /// </summary>
        public virtual object PrepareRok(decimal val) { return decimal.ToInt32(val); }
        public virtual object PrepareRok(object val)
        {
            // The object overloads pass null through unchanged and otherwise convert via
            // Storage.NumberToDecimal before calling the decimal overload above.
            if (val == null) return null;
            return PrepareRok(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareKRST(decimal val) { return decimal.ToInt32(val); }
        public virtual object PrepareKRST(object val)
        {
            if (val == null) return null;
            return PrepareKRST(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareNrInw(string val) { return KMPRuntime.Database.Storage.StringToDbString(val); }
        public virtual object PrepareNrInw(object val)
        {
            if (val == null) return null;
            // A direct cast: a non-string argument throws InvalidCastException rather than being
            // converted.
            return PrepareNrInw((string)val);
        }

        public virtual object PrepareSyZak(decimal val) { return decimal.ToInt32(val); }
        public virtual object PrepareSyZak(object val)
        {
            if (val == null) return null;
            return PrepareSyZak(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareSyStan(decimal val) { return decimal.ToInt32(val); }
        public virtual object PrepareSyStan(object val)
        {
            if (val == null) return null;
            return PrepareSyStan(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareSyMod(decimal val) { return decimal.ToInt32(val); }
        public virtual object PrepareSyMod(object val)
        {
            if (val == null) return null;
            return PrepareSyMod(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareSatusUb(string val) { return KMPRuntime.Database.Storage.StringToDbString(val); }
        public virtual object PrepareSatusUb(object val)
        {
            if (val == null) return null;
            return PrepareSatusUb((string)val);
        }

        public virtual object PrepareLog1(bool val) { return KMPRuntime.Database.Storage.BooleanToDbBit(val); }
        public virtual object PrepareLog1(object val)
        {
            if (val == null) return null;
            // Unboxing only accepts a boxed bool; any other boxed type throws
            // InvalidCastException.
            return PrepareLog1((bool)val);
        }

        public virtual object PrepareLog2(bool val) { return KMPRuntime.Database.Storage.BooleanToDbBit(val); }
        public virtual object PrepareLog2(object val)
        {
            if (val == null) return null;
            return PrepareLog2((bool)val);
        }

        public virtual object PrepareLog3(bool val) { return KMPRuntime.Database.Storage.BooleanToDbBit(val); }
        public virtual object PrepareLog3(object val)
        {
            if (val == null) return null;
            return PrepareLog3((bool)val);
        }

        public virtual object PrepareStr1(string val) { return KMPRuntime.Database.Storage.StringToDbString(val); }
        public virtual object PrepareStr1(object val)
        {
            if (val == null) return null;
            return PrepareStr1((string)val);
        }

        public virtual object PrepareStr2(string val) { return KMPRuntime.Database.Storage.StringToDbString(val); }
        public virtual object PrepareStr2(object val)
        {
            if (val == null) return null;
            return PrepareStr2((string)val);
        }

        public virtual object PrepareOpis1(string val) { return KMPRuntime.Database.Storage.StringToDbString(val); }
        public virtual object PrepareOpis1(object val)
        {
            if (val == null) return null;
            return PrepareOpis1((string)val);
        }

        public virtual void RegisterRok(FieldStack reflect)
        {
            // Registers the column name, the "WykazUb" group, the CLR type, a getter, a setter
            // through the property (dirty flag and event apply), a raw setter that writes the
            // field directly with no change tracking, and a dirty query. The (int) casts are
            // unboxing, so a boxed long or decimal throws InvalidCastException.
            reflect.Register("Rok", "WykazUb", typeof(int), 
                () => { return Rok.Rok; }, 
                (object val) => { Rok.Rok = (int)val; }, 
                (object val) => { Rok.field_Rok = (int)val; }, 
                () => { return Rok.isDirty_Rok; });
        }

        public virtual void RegisterKRST(FieldStack reflect)
        {
            reflect.Register("KRST", "WykazUb", typeof(int), 
                () => { return KRST.KRST; }, 
                (object val) => { KRST.KRST = (int)val; }, 
                (object val) => { KRST.field_KRST = (int)val; }, 
                () => { return KRST.isDirty_KRST; });
        }

        public virtual void RegisterNrInw(FieldStack reflect)
        {
            reflect.Register("NrInw", "WykazUb", typeof(string), 
                () => { return NrInw.S_Indeks; }, 
                (object val) => { NrInw.S_Indeks = (string)val; }, 
                (object val) => { NrInw.field_S_Indeks = (string)val; }, 
                () => { return NrInw.isDirty_S_Indeks; });
        }

        public virtual void RegisterSyZak(FieldStack reflect)
        {
            reflect.Register("SyZak", "WykazUb", typeof(int), 
                () => { return SyZak.SY_zakladu_Z; }, 
                (object val) => { SyZak.SY_zakladu_Z = (int)val; }, 
                (object val) => { SyZak.field_SY_zakladu_Z = (int)val; }, 
                () => { return SyZak.isDirty_SY_zakladu_Z; });
        }

        public virtual void RegisterSyStan(FieldStack reflect)
        {
            reflect.Register("SyStan", "WykazUb", typeof(int), 
                () => { return SyStan.Konto_anal_; }, 
                (object val) => { SyStan.Konto_anal_ = (int)val; }, 
                (object val) => { SyStan.field_Konto_anal_ = (int)val; }, 
                () => { return SyStan.isDirty_Konto_anal_; });
        }

        public virtual void RegisterSyMod(FieldStack reflect)
        {
            reflect.Register("SyMod", "WykazUb", typeof(int), 
                () => { return SyMod.Konto_anal_; }, 
                (object val) => { SyMod.Konto_anal_ = (int)val; }, 
                (object val) => { SyMod.field_Konto_anal_ = (int)val; }, 
                () => { return SyMod.isDirty_Konto_anal_; });
        }

        public virtual void RegisterSatusUb(FieldStack reflect)
        {
            // The raw setter stores the value as given, skipping the ZeroStr call the SatusUb
            // setter makes, so a value written this way is not normalized and is not marked dirty.
            reflect.Register("SatusUb", "WykazUb", typeof(string), 
                () => { return SatusUb; }, 
                (object val) => { SatusUb = (string)val; }, 
                (object val) => { field_SatusUb = (string)val; }, 
                () => { return isDirty_SatusUb; });
        }

        public virtual void RegisterLog1(FieldStack reflect)
        {
            reflect.Register("Log1", "WykazUb", typeof(bool), 
                () => { return Log1; }, 
                (object val) => { Log1 = (bool)val; }, 
                (object val) => { field_Log1 = (bool)val; }, 
                () => { return isDirty_Log1; });
        }

        public virtual void RegisterLog2(FieldStack reflect)
        {
            reflect.Register("Log2", "WykazUb", typeof(bool), 
                () => { return Log2; }, 
                (object val) => { Log2 = (bool)val; }, 
                (object val) => { field_Log2 = (bool)val; }, 
                () => { return isDirty_Log2; });
        }

        public virtual void RegisterLog3(FieldStack reflect)
        {
            reflect.Register("Log3", "WykazUb", typeof(bool), 
                () => { return Log3; }, 
                (object val) => { Log3 = (bool)val; }, 
                (object val) => { field_Log3 = (bool)val; }, 
                () => { return isDirty_Log3; });
        }

        public virtual void RegisterStr1(FieldStack reflect)
        {
            reflect.Register("Str1", "WykazUb", typeof(string), 
                () => { return Str1; }, 
                (object val) => { Str1 = (string)val; }, 
                (object val) => { field_Str1 = (string)val; }, 
                () => { return isDirty_Str1; });
        }

        public virtual void RegisterStr2(FieldStack reflect)
        {
            reflect.Register("Str2", "WykazUb", typeof(string), 
                () => { return Str2; }, 
                (object val) => { Str2 = (string)val; }, 
                (object val) => { field_Str2 = (string)val; }, 
                () => { return isDirty_Str2; });
        }

        public virtual void RegisterOpis1(FieldStack reflect)
        {
            reflect.Register("Opis1", "WykazUb", typeof(string), 
                () => { return Opis1.S_Opis; }, 
                (object val) => { Opis1.S_Opis = (string)val; }, 
                (object val) => { Opis1.field_S_Opis = (string)val; }, 
                () => { return Opis1.isDirty_S_Opis; });
        }

        public virtual string GetName() { return origSourceName; }

        public virtual string GetDatabase() { return databaseName; }

        /// <summary>
        /// The column names and SQL types here duplicate those written out in the CREATE TABLE text
        /// in CreateTable; a change to one must be made in both.
        /// </summary>
        public virtual System.Collections.Generic.List<SqlColumn> GetStructure() 
        {
            System.Collections.Generic.List<SqlColumn> result = new System.Collections.Generic.List<SqlColumn>();
            result.Add(new SqlColumn("Rok", "int not null", "Rok"));
            result.Add(new SqlColumn("KRST", "int not null", "KRST"));
            result.Add(new SqlColumn("NrInw", "varchar(10) not null", "NrInw"));
            result.Add(new SqlColumn("SyZak", "int not null", "SyZak"));
            result.Add(new SqlColumn("SyStan", "int not null", "SyStan"));
            result.Add(new SqlColumn("SyMod", "int not null", "SyMod"));
            result.Add(new SqlColumn("SatusUb", "varchar(1) not null", "SatusUb"));
            result.Add(new SqlColumn("Log1", "bit not null", "Log1"));
            result.Add(new SqlColumn("Log2", "bit not null", "Log2"));
            result.Add(new SqlColumn("Log3", "bit not null", "Log3"));
            result.Add(new SqlColumn("Str1", "varchar(30) not null", "Str1"));
            result.Add(new SqlColumn("Str2", "varchar(30) not null", "Str2"));
            result.Add(new SqlColumn("Opis1", "varchar(60) not null", "Opis1"));
            return result; 
        }

        public virtual bool IsDirty()
        {
            bool isDirty = false;
            // ORs all thirteen column flags: eight from subtable objects and the five kept in this
            // class. A single dirty column is enough to make Update send SQL.
            isDirty = isDirty || Rok.isDirty_Rok;
            isDirty = isDirty || KRST.isDirty_KRST;
            isDirty = isDirty || NrInw.isDirty_S_Indeks;
            isDirty = isDirty || SyZak.isDirty_SY_zakladu_Z;
            isDirty = isDirty || SyStan.isDirty_Konto_anal_;
            isDirty = isDirty || SyMod.isDirty_Konto_anal_;
            isDirty = isDirty || isDirty_SatusUb;
            isDirty = isDirty || isDirty_Log1;
            isDirty = isDirty || isDirty_Log2;
            isDirty = isDirty || isDirty_Log3;
            isDirty = isDirty || isDirty_Str1;
            isDirty = isDirty || isDirty_Str2;
            isDirty = isDirty || Opis1.isDirty_S_Opis;
            return isDirty;
        }

        /// <summary>
        /// Clears all thirteen flags. Insert and Update do not call this, so a caller who wants the
        /// next Update to send nothing must call it after writing.
        /// </summary>
        public virtual void ResetDirty()
        {
            Rok.isDirty_Rok = false;
            KRST.isDirty_KRST = false;
            NrInw.isDirty_S_Indeks = false;
            SyZak.isDirty_SY_zakladu_Z = false;
            SyStan.isDirty_Konto_anal_ = false;
            SyMod.isDirty_Konto_anal_ = false;
            isDirty_SatusUb = false;
            isDirty_Log1 = false;
            isDirty_Log2 = false;
            isDirty_Log3 = false;
            isDirty_Str1 = false;
            isDirty_Str2 = false;
            Opis1.isDirty_S_Opis = false;
        }

        /// <summary>
        /// Nazwę źródła danych ustaw natychmiast przed pobraniem kursora, na podstawie
        /// którego stworzona jest instancja klasy
        /// </summary>
        /// <param name="source">Nazwa źródła tabeli</param>
        public static void SetSource(string source) { tempSourceName.Add(source); }

        /// <summary>
        /// Określa iż ustawiony wcześniej alias nazwy źródła składowej przekazuje swoją
        /// wartość do klasy. Wywołania muszą być zawsze symetryczne.
        /// Nazwę źródła danych ustaw natychmiast przed pobraniem kursora, na podstawie
        /// którego stworzona jest instancja klasy.
        /// </summary>
        public static void ResetSource() { tempSourceName.RemoveAt(tempSourceName.Count - 1); }

        /// <summary>
        /// Przypisanie do instancji klasy ograniczenia w postaci kolumn tabeli.
        /// Definicja kolumn wyrażenia w formacie SQL.
        /// </summary>
        /// <param name="fields"></param>
        public virtual void SetFields(string fields) { this.fields = fields; }

        /// <summary>
        /// Przypisanie do instancji klasy kolumn definiujących porzadek sortowania danych.
        /// Wyrażenie w formacie SQL.
        /// </summary>
        /// <param name="order"></param>
        public virtual void SetOrder(string order) { this.order = order; }

        /// <summary>
        /// Wyrażenie definiujące ograniczenie wierszy danych pozyskiwanych z zewnątrz, 
        /// przypisane do inicjalizacji instancji klasy, w formacie SQL wyrażenia WHERE.
        /// </summary>
        public virtual void SetWhereFilter(string whereFilter) { this.whereFilter = whereFilter; }

        /// <summary>
        /// Przygotowuje do pobrania kursora dane do instancji klasy, bazując na przypisanych
        /// parametrach oraz ogólnych danych opisujących tabelę.
        /// </summary>
        public virtual DataEngine GetSource()
        {
            // Empty settings travel as null: with none of SetFields, SetWhereFilter or SetOrder
            // called, fields, whereFilter and order are all null.
            DataEngine result = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
            return result;
        }

        /// <summary>
        /// Matches the number of distinct keys GetKey describes, numbered 1 to 5.
        /// </summary>
        public virtual int KeyCount() { return 5; }

        /// <summary>
        /// Zwraca format (nazwa, asc|desc) klucza przykładowego o numerze porządkowym.
        /// </summary>
        /// <param name="keyNumber">Indeks klucza</param>
        /// <param name="normalOrder">Prosty (lub odwrócony) format klucza</param>
        /// <returns></returns>
        public virtual string GetKey(int keyNumber, bool normalOrder)
        {
            // Every key ends in KRST, NrInw and every key starts with Rok, so all sort orders keep
            // rows of one Rok together. Key 1 is exactly the stored-key triple that Update and
            // Delete match on and that CreateTable makes the primary key.
            if (keyNumber == 1)
            {
                if (normalOrder) return "Rok, KRST, NrInw";
                return "Rok DESC, KRST DESC, NrInw DESC";
            }

            if (keyNumber == 2)
            {
                if (normalOrder) return "Rok, SatusUb, KRST, NrInw";
                return "Rok DESC, SatusUb DESC, KRST DESC, NrInw DESC";
            }

            if (keyNumber == 3)
            {
                if (normalOrder) return "Rok, SyZak, KRST, NrInw";
                return "Rok DESC, SyZak DESC, KRST DESC, NrInw DESC";
            }

            if (keyNumber == 4)
            {
                if (normalOrder) return "Rok, SyZak, SyStan, KRST, NrInw";
                return "Rok DESC, SyZak DESC, SyStan DESC, KRST DESC, NrInw DESC";
            }

            if (keyNumber == 5)
            {
                if (normalOrder) return "Rok, SyZak, SyStan, SyMod, KRST, NrInw";
                return "Rok DESC, SyZak DESC, SyStan DESC, SyMod DESC, KRST DESC, NrInw DESC";
            }

            // Any number outside 1 to 5, including 0 or negatives, falls back to key 1.
            if (normalOrder) return "Rok, KRST, NrInw";
            return "Rok DESC, KRST DESC, NrInw DESC";
        }

        public virtual void CreateTable()
        {
            string database = databaseName;
            // The existence test matches TABLE_NAME against a parameter, while the CREATE
            // statement uses the escaped name in its text; running it again does nothing once the
            // table exists.
            DataEngine source = new DataEngine(database, 
                "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (Rok int not null, KRST int not null, NrInw varchar(10) not null, SyZak int not null, SyStan int not null, SyMod int not null, SatusUb varchar(1) not null, Log1 bit not null, Log2 bit not null, Log3 bit not null, Str1 varchar(30) not null, Str2 varchar(30) not null, Opis1 varchar(60) not null)");
            // The raw name, not the escaped one, is compared with INFORMATION_SCHEMA.TABLES.
            source.AddKnown("TableName", SourceName);
            source.Execute();
            bool ownTable = true;
            // Looks for an instance field literally named "identity" on the runtime type, public
            // or not; this class declares identityRok, identityKRST and identityNrInw but no field
            // with that exact name.
            System.Reflection.FieldInfo identity = this.GetType().GetField("identity", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
            ownTable = identity != null;// Check if identity primary key exists
            // For this class as declared, identity is null, databaseName is "AmorSQL" and
            // KeyCount() returns 5, so the primary-key step runs.
            if (!ownTable && databaseName != "INFRA_ROB" && KeyCount() > 0) // Should be table of containing primary key
            {
                // Reuses the same DataEngine with new SQL; the statement again refers to
                // @TableName and no new AddKnown call is made for it. The constraint is named
                // "PK_" plus the raw source name, escaped, and covers key 1 (Rok, KRST, NrInw).
                source.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME=@TableName and CONSTRAINT_TYPE='PRIMARY KEY') alter table " + SQLSafeSourceName + " add constraint " + DataEngine.MakeSafeName("PK_" + SourceName) + " primary key clustered (" + GetKey(1, true) + ")");
                source.Execute();
            }
        }

        /// <summary>
        /// True when any part of the stored key is missing, which is the case that makes Write
        /// insert. Example: a fresh instance has all three null and returns true; after
        /// ReadIdentity on a row whose three key values are not null it returns false.
        /// </summary>
        public virtual bool HasIdentity() { return !identityRok.HasValue || !identityKRST.HasValue || identityNrInw == null; }

        public virtual void Write()
        {
            // The choice depends only on the stored key, not on dirty flags, so Write on a fresh
            // instance inserts even if nothing was edited.
            if (HasIdentity()) Insert(); else Update();
        }

        public virtual void Insert()
        {
            // Every one of the thirteen columns is sent regardless of its dirty flag, taking
            // current property values from this class and the subtable objects.
            DataEngine source = new DataEngine(databaseName, 
                "INSERT INTO " + SQLSafeSourceName + " (Rok, KRST, NrInw, SyZak, SyStan, SyMod, SatusUb, Log1, Log2, Log3, Str1, Str2, Opis1) VALUES (@Rok, @KRST, @NrInw, @SyZak, @SyStan, @SyMod, @SatusUb, @Log1, @Log2, @Log3, @Str1, @Str2, @Opis1); SELECT SCOPE_IDENTITY();" // KEY 1 1
                );
            source.AddKnown("Rok", Rok.Rok);
            source.AddKnown("KRST", KRST.KRST);
            // String and bool values go through the Storage converters; the int columns are passed
            // as read from the subtables.
            source.AddKnown("NrInw", KMPRuntime.Database.Storage.StringToDbString(NrInw.S_Indeks));
            source.AddKnown("SyZak", SyZak.SY_zakladu_Z);
            source.AddKnown("SyStan", SyStan.Konto_anal_);
            source.AddKnown("SyMod", SyMod.Konto_anal_);
            source.AddKnown("SatusUb", KMPRuntime.Database.Storage.StringToDbString(SatusUb));
            source.AddKnown("Log1", KMPRuntime.Database.Storage.BooleanToDbBit(Log1));
            source.AddKnown("Log2", KMPRuntime.Database.Storage.BooleanToDbBit(Log2));
            source.AddKnown("Log3", KMPRuntime.Database.Storage.BooleanToDbBit(Log3));
            source.AddKnown("Str1", KMPRuntime.Database.Storage.StringToDbString(Str1));
            source.AddKnown("Str2", KMPRuntime.Database.Storage.StringToDbString(Str2));
            source.AddKnown("Opis1", KMPRuntime.Database.Storage.StringToDbString(Opis1.S_Opis));
            // After the insert the written key becomes the stored key. Dirty flags and dataRowView
            // are left untouched.
            source.InitSource();
            UpdateIdentity();
        }

        public virtual void Update()
        {
            DataEngine source = new DataEngine(databaseName);
            // With an incomplete stored key no SQL runs; Write never reaches this because it
            // inserts in that case, but a direct call to Update returns silently.
            if (!identityRok.HasValue || !identityKRST.HasValue || identityNrInw == null) return;

            // This local hides the instance field fields set by SetFields; the SET list built here
            // is unrelated to that column restriction.
            System.Text.StringBuilder fields = new System.Text.StringBuilder();
            if (Rok.isDirty_Rok)
            {
                object val = Rok.Rok; source.AddKnown("Rok", val);
                // Commas go between entries only. Example: with only Log1 and Str1 dirty, the list
                // becomes "Log1=@Log1, Str1=@Str1".
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("Rok=@Rok");
                // The row view receives the same converted value as the parameter, so the view and
                // the database agree after Execute.
                if (dataRowView != null) dataRowView["Rok"] = val;
            }
            if (KRST.isDirty_KRST)
            {
                object val = KRST.KRST; source.AddKnown("KRST", val);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("KRST=@KRST");
                if (dataRowView != null) dataRowView["KRST"] = val;
            }
            if (NrInw.isDirty_S_Indeks)
            {
                // Strings are converted by StringToDbString both for the parameter and for the row
                // view.
                object val = KMPRuntime.Database.Storage.StringToDbString(NrInw.S_Indeks); source.AddKnown("NrInw", val);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("NrInw=@NrInw");
                if (dataRowView != null) dataRowView["NrInw"] = val;
            }
            if (SyZak.isDirty_SY_zakladu_Z)
            {
                object val = SyZak.SY_zakladu_Z; source.AddKnown("SyZak", val);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("SyZak=@SyZak");
                if (dataRowView != null) dataRowView["SyZak"] = val;
            }
            if (SyStan.isDirty_Konto_anal_)
            {
                object val = SyStan.Konto_anal_; source.AddKnown("SyStan", val);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("SyStan=@SyStan");
                if (dataRowView != null) dataRowView["SyStan"] = val;
            }
            if (SyMod.isDirty_Konto_anal_)
            {
                object val = SyMod.Konto_anal_; source.AddKnown("SyMod", val);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("SyMod=@SyMod");
                if (dataRowView != null) dataRowView["SyMod"] = val;
            }
            if (isDirty_SatusUb)
            {
                object val = KMPRuntime.Database.Storage.StringToDbString(SatusUb); source.AddKnown("SatusUb", val);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("SatusUb=@SatusUb");
                if (dataRowView != null) dataRowView["SatusUb"] = val;
            }
            if (isDirty_Log1)
            {
                // Bools are turned into database bit values before use; the same converted object
                // goes to both the parameter and the row view.
                object val = KMPRuntime.Database.Storage.BooleanToDbBit(Log1);
                source.AddKnown("Log1", val);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("Log1=@Log1");
                if (dataRowView != null) dataRowView["Log1"] = val;
            }
            if (isDirty_Log2)
            {
                object val = KMPRuntime.Database.Storage.BooleanToDbBit(Log2);
                source.AddKnown("Log2", val);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("Log2=@Log2");
                if (dataRowView != null) dataRowView["Log2"] = val;
            }
            if (isDirty_Log3)
            {
                object val = KMPRuntime.Database.Storage.BooleanToDbBit(Log3);
                source.AddKnown("Log3", val);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("Log3=@Log3");
                if (dataRowView != null) dataRowView["Log3"] = val;
            }
            if (isDirty_Str1)
            {
                object val = KMPRuntime.Database.Storage.StringToDbString(Str1); source.AddKnown("Str1", val);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("Str1=@Str1");
                if (dataRowView != null) dataRowView["Str1"] = val;
            }
            if (isDirty_Str2)
            {
                object val = KMPRuntime.Database.Storage.StringToDbString(Str2); source.AddKnown("Str2", val);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("Str2=@Str2");
                if (dataRowView != null) dataRowView["Str2"] = val;
            }
            if (Opis1.isDirty_S_Opis)
            {
                object val = KMPRuntime.Database.Storage.StringToDbString(Opis1.S_Opis); source.AddKnown("Opis1", val);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("Opis1=@Opis1");
                if (dataRowView != null) dataRowView["Opis1"] = val;
            }
            // If no column is dirty, nothing is executed and the stored key stays as it was.
            if (fields.Length > 0)
            {
                // The WHERE clause uses the stored identity, not the possibly edited key fields.
                // This lets Update change Rok, KRST or NrInw themselves. The stored identity then
                // takes the new key, so a second Update after a key change finds the moved row.
                source.AddKnown("KeyRok", (object)identityRok.Value);
                source.AddKnown("KeyKRST", (object)identityKRST.Value);
                source.AddKnown("KeyNrInw", KMPRuntime.Database.Storage.StringToDbString(identityNrInw));
                source.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + fields + " WHERE Rok=@KeyRok AND KRST=@KeyKRST AND NrInw=@KeyNrInw");
                source.Execute();
                // Dirty flags stay set after the update, so calling Update again without
                // ResetDirty resends the same columns to the row now identified by the new key.
                UpdateIdentity();
            }
        }

        public virtual void Delete()
        {
            DataEngine source = new DataEngine(databaseName);
            // The stored key must be complete: Value on a null int? throws
            // InvalidOperationException before any SQL is built.
            source.AddKnown("KeyRok", (object)identityRok.Value);
            source.AddKnown("KeyKRST", (object)identityKRST.Value);
            source.AddKnown("KeyNrInw", KMPRuntime.Database.Storage.StringToDbString(identityNrInw));
            // Deleting does not clear the stored key or dirty flags, so a later Write on this
            // instance goes to Update against the deleted key rather than inserting.
            source.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND KRST=@KeyKRST AND NrInw=@KeyNrInw");
            source.Execute();
        }

    } // Class TableWykazUb
}
