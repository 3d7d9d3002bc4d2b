/*
 * Describes columns of a SQL table-mapping class in two ways. The Register methods each hand a
 * FieldStack a column name, a CLR type and delegates for reading, writing and dirty-checking one
 * column. GetStructure lists column names with SQL type text. GetName and GetDatabase return the
 * stored origSourceName and databaseName values. The Register methods and GetStructure share only
 * the column-name strings, so a name must be spelled the same in both for any caller that pairs
 * them. Every member is virtual, so a subclass can replace a single registration or the whole
 * column list.
 */
using System;
using System.Collections.Generic;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using ZenteNor;

namespace RalsaDex
{
    public partial class TableAMSZakl : ISqlTable
    {
        /// <summary>
        /// Registers column WZuz02 with the given FieldStack as a Decimal, passing "AMSZakl" as the
        /// second argument. The first delegate reads the WZuz02 property and the second assigns
        /// through that property. The third stores straight into field_WZuz02 without going through
        /// the property, and the last reports isDirty_WZuz02. Every Register method below keeps
        /// this same shape and differs only in the name, the type and the members it binds.
        /// </summary>
        public virtual void RegisterWZuz02(FieldStack reflect)
        {
            // Each setter lambda unboxes val with (Decimal)val, which needs a boxed decimal
            // exactly. A boxed int or double throws InvalidCastException and null throws
            // NullReferenceException, so callers must convert numbers to decimal before passing
            // them in.
            reflect.Register("WZuz02", "AMSZakl", typeof(Decimal), () => { return WZuz02; }, (val) => { WZuz02 = (Decimal)val; }, (val) => { this.field_WZuz02 = (Decimal)val; }, () => { return this.isDirty_WZuz02; });
        }
        /// <summary>
        /// The name string, the property, field_WZuz03 and isDirty_WZuz03 must all carry the same
        /// suffix. A mismatch would wire one column's name to another column's storage or dirty
        /// flag.
        /// </summary>
        public virtual void RegisterWZuz03(FieldStack reflect)
        {
            reflect.Register("WZuz03", "AMSZakl", typeof(Decimal), () => { return WZuz03; }, (val) => { WZuz03 = (Decimal)val; }, (val) => { this.field_WZuz03 = (Decimal)val; }, () => { return this.isDirty_WZuz03; });
        }
        /// <summary>
        /// WZuz04 through WZuz12 repeat the pattern for each two-digit suffix. When adding or
        /// renaming one, change all four member references and the name string together.
        /// </summary>
        public virtual void RegisterWZuz04(FieldStack reflect)
        {
            reflect.Register("WZuz04", "AMSZakl", typeof(Decimal), () => { return WZuz04; }, (val) => { WZuz04 = (Decimal)val; }, (val) => { this.field_WZuz04 = (Decimal)val; }, () => { return this.isDirty_WZuz04; });
        }
        public virtual void RegisterWZuz05(FieldStack reflect)
        {
            reflect.Register("WZuz05", "AMSZakl", typeof(Decimal), () => { return WZuz05; }, (val) => { WZuz05 = (Decimal)val; }, (val) => { this.field_WZuz05 = (Decimal)val; }, () => { return this.isDirty_WZuz05; });
        }
        public virtual void RegisterWZuz06(FieldStack reflect)
        {
            reflect.Register("WZuz06", "AMSZakl", typeof(Decimal), () => { return WZuz06; }, (val) => { WZuz06 = (Decimal)val; }, (val) => { this.field_WZuz06 = (Decimal)val; }, () => { return this.isDirty_WZuz06; });
        }
        public virtual void RegisterWZuz07(FieldStack reflect)
        {
            reflect.Register("WZuz07", "AMSZakl", typeof(Decimal), () => { return WZuz07; }, (val) => { WZuz07 = (Decimal)val; }, (val) => { this.field_WZuz07 = (Decimal)val; }, () => { return this.isDirty_WZuz07; });
        }
        public virtual void RegisterWZuz08(FieldStack reflect)
        {
            reflect.Register("WZuz08", "AMSZakl", typeof(Decimal), () => { return WZuz08; }, (val) => { WZuz08 = (Decimal)val; }, (val) => { this.field_WZuz08 = (Decimal)val; }, () => { return this.isDirty_WZuz08; });
        }
        public virtual void RegisterWZuz09(FieldStack reflect)
        {
            reflect.Register("WZuz09", "AMSZakl", typeof(Decimal), () => { return WZuz09; }, (val) => { WZuz09 = (Decimal)val; }, (val) => { this.field_WZuz09 = (Decimal)val; }, () => { return this.isDirty_WZuz09; });
        }
        public virtual void RegisterWZuz10(FieldStack reflect)
        {
            reflect.Register("WZuz10", "AMSZakl", typeof(Decimal), () => { return WZuz10; }, (val) => { WZuz10 = (Decimal)val; }, (val) => { this.field_WZuz10 = (Decimal)val; }, () => { return this.isDirty_WZuz10; });
        }
        public virtual void RegisterWZuz11(FieldStack reflect)
        {
            reflect.Register("WZuz11", "AMSZakl", typeof(Decimal), () => { return WZuz11; }, (val) => { WZuz11 = (Decimal)val; }, (val) => { this.field_WZuz11 = (Decimal)val; }, () => { return this.isDirty_WZuz11; });
        }
        public virtual void RegisterWZuz12(FieldStack reflect)
        {
            reflect.Register("WZuz12", "AMSZakl", typeof(Decimal), () => { return WZuz12; }, (val) => { WZuz12 = (Decimal)val; }, (val) => { this.field_WZuz12 = (Decimal)val; }, () => { return this.isDirty_WZuz12; });
        }
        /// <summary>
        /// WBORRUB, WBORR and WBZOO are single Decimal columns with no numeric suffix. In
        /// GetStructure they sit between WZuz12 and WSprS01, typed decimal(14,2) not null like the
        /// numbered ones.
        /// </summary>
        public virtual void RegisterWBORRUB(FieldStack reflect)
        {
            reflect.Register("WBORRUB", "AMSZakl", typeof(Decimal), () => { return WBORRUB; }, (val) => { WBORRUB = (Decimal)val; }, (val) => { this.field_WBORRUB = (Decimal)val; }, () => { return this.isDirty_WBORRUB; });
        }
        public virtual void RegisterWBORR(FieldStack reflect)
        {
            reflect.Register("WBORR", "AMSZakl", typeof(Decimal), () => { return WBORR; }, (val) => { WBORR = (Decimal)val; }, (val) => { this.field_WBORR = (Decimal)val; }, () => { return this.isDirty_WBORR; });
        }
        public virtual void RegisterWBZOO(FieldStack reflect)
        {
            reflect.Register("WBZOO", "AMSZakl", typeof(Decimal), () => { return WBZOO; }, (val) => { WBZOO = (Decimal)val; }, (val) => { this.field_WBZOO = (Decimal)val; }, () => { return this.isDirty_WBZOO; });
        }
        /// <summary>
        /// Starts the WSprS01 to WSprS12 set of twelve Decimal registrations. These names differ by
        /// one letter from the WSprz columns in GetStructure, so match the exact spelling when
        /// binding a column.
        /// </summary>
        public virtual void RegisterWSprS01(FieldStack reflect)
        {
            reflect.Register("WSprS01", "AMSZakl", typeof(Decimal), () => { return WSprS01; }, (val) => { WSprS01 = (Decimal)val; }, (val) => { this.field_WSprS01 = (Decimal)val; }, () => { return this.isDirty_WSprS01; });
        }
        public virtual void RegisterWSprS02(FieldStack reflect)
        {
            reflect.Register("WSprS02", "AMSZakl", typeof(Decimal), () => { return WSprS02; }, (val) => { WSprS02 = (Decimal)val; }, (val) => { this.field_WSprS02 = (Decimal)val; }, () => { return this.isDirty_WSprS02; });
        }
        public virtual void RegisterWSprS03(FieldStack reflect)
        {
            reflect.Register("WSprS03", "AMSZakl", typeof(Decimal), () => { return WSprS03; }, (val) => { WSprS03 = (Decimal)val; }, (val) => { this.field_WSprS03 = (Decimal)val; }, () => { return this.isDirty_WSprS03; });
        }
        public virtual void RegisterWSprS04(FieldStack reflect)
        {
            reflect.Register("WSprS04", "AMSZakl", typeof(Decimal), () => { return WSprS04; }, (val) => { WSprS04 = (Decimal)val; }, (val) => { this.field_WSprS04 = (Decimal)val; }, () => { return this.isDirty_WSprS04; });
        }
        public virtual void RegisterWSprS05(FieldStack reflect)
        {
            reflect.Register("WSprS05", "AMSZakl", typeof(Decimal), () => { return WSprS05; }, (val) => { WSprS05 = (Decimal)val; }, (val) => { this.field_WSprS05 = (Decimal)val; }, () => { return this.isDirty_WSprS05; });
        }
        public virtual void RegisterWSprS06(FieldStack reflect)
        {
            reflect.Register("WSprS06", "AMSZakl", typeof(Decimal), () => { return WSprS06; }, (val) => { WSprS06 = (Decimal)val; }, (val) => { this.field_WSprS06 = (Decimal)val; }, () => { return this.isDirty_WSprS06; });
        }
        public virtual void RegisterWSprS07(FieldStack reflect)
        {
            reflect.Register("WSprS07", "AMSZakl", typeof(Decimal), () => { return WSprS07; }, (val) => { WSprS07 = (Decimal)val; }, (val) => { this.field_WSprS07 = (Decimal)val; }, () => { return this.isDirty_WSprS07; });
        }
        public virtual void RegisterWSprS08(FieldStack reflect)
        {
            reflect.Register("WSprS08", "AMSZakl", typeof(Decimal), () => { return WSprS08; }, (val) => { WSprS08 = (Decimal)val; }, (val) => { this.field_WSprS08 = (Decimal)val; }, () => { return this.isDirty_WSprS08; });
        }
        public virtual void RegisterWSprS09(FieldStack reflect)
        {
            reflect.Register("WSprS09", "AMSZakl", typeof(Decimal), () => { return WSprS09; }, (val) => { WSprS09 = (Decimal)val; }, (val) => { this.field_WSprS09 = (Decimal)val; }, () => { return this.isDirty_WSprS09; });
        }
        public virtual void RegisterWSprS10(FieldStack reflect)
        {
            reflect.Register("WSprS10", "AMSZakl", typeof(Decimal), () => { return WSprS10; }, (val) => { WSprS10 = (Decimal)val; }, (val) => { this.field_WSprS10 = (Decimal)val; }, () => { return this.isDirty_WSprS10; });
        }
        public virtual void RegisterWSprS11(FieldStack reflect)
        {
            reflect.Register("WSprS11", "AMSZakl", typeof(Decimal), () => { return WSprS11; }, (val) => { WSprS11 = (Decimal)val; }, (val) => { this.field_WSprS11 = (Decimal)val; }, () => { return this.isDirty_WSprS11; });
        }
        /// <summary>
        /// Last Decimal registration. Those after it bind String and DateTime members, so their
        /// casts behave differently on null.
        /// </summary>
        public virtual void RegisterWSprS12(FieldStack reflect)
        {
            reflect.Register("WSprS12", "AMSZakl", typeof(Decimal), () => { return WSprS12; }, (val) => { WSprS12 = (Decimal)val; }, (val) => { this.field_WSprS12 = (Decimal)val; }, () => { return this.isDirty_WSprS12; });
        }
        /// <summary>
        /// First String column. (String)val is a reference cast, so null passes through to the
        /// GrZak property unchanged, while any non-string object throws InvalidCastException.
        /// </summary>
        public virtual void RegisterGrZak(FieldStack reflect)
        {
            reflect.Register("GrZak", "AMSZakl", typeof(String), () => { return GrZak; }, (val) => { GrZak = (String)val; }, (val) => { this.field_GrZak = (String)val; }, () => { return this.isDirty_GrZak; });
        }
        public virtual void RegisterKodPoczt(FieldStack reflect)
        {
            // The six-character width of KodPoczt appears only in GetStructure's type text. These
            // delegates carry just the CLR type String and no length.
            reflect.Register("KodPoczt", "AMSZakl", typeof(String), () => { return KodPoczt; }, (val) => { KodPoczt = (String)val; }, (val) => { this.field_KodPoczt = (String)val; }, () => { return this.isDirty_KodPoczt; });
        }
        public virtual void RegisterPoczta(FieldStack reflect)
        {
            // Poczta is declared varchar(20) in GetStructure, and the same null pass-through
            // applies to its setters.
            reflect.Register("Poczta", "AMSZakl", typeof(String), () => { return Poczta; }, (val) => { Poczta = (String)val; }, (val) => { this.field_Poczta = (String)val; }, () => { return this.isDirty_Poczta; });
        }
        public virtual void RegisterMiasto(FieldStack reflect)
        {
            // Miasto, like Poczta, is declared varchar(20) in GetStructure.
            reflect.Register("Miasto", "AMSZakl", typeof(String), () => { return Miasto; }, (val) => { Miasto = (String)val; }, (val) => { this.field_Miasto = (String)val; }, () => { return this.isDirty_Miasto; });
        }
        public virtual void RegisterOper(FieldStack reflect)
        {
            // Oper is declared varchar(10) in GetStructure.
            reflect.Register("Oper", "AMSZakl", typeof(String), () => { return Oper; }, (val) => { Oper = (String)val; }, (val) => { this.field_Oper = (String)val; }, () => { return this.isDirty_Oper; });
        }
        /// <summary>
        /// DataCzas is the only DateTime column. (DateTime)val is an unboxing cast, so null throws
        /// NullReferenceException, and a string holding a formatted date throws
        /// InvalidCastException rather than being parsed.
        /// </summary>
        public virtual void RegisterDataCzas(FieldStack reflect)
        {
            reflect.Register("DataCzas", "AMSZakl", typeof(DateTime), () => { return DataCzas; }, (val) => { DataCzas = (DateTime)val; }, (val) => { this.field_DataCzas = (DateTime)val; }, () => { return this.isDirty_DataCzas; });
        }
        /// <summary>
        /// Returns origSourceName exactly as stored, with no formatting or fallback.
        /// </summary>
        public virtual string GetName()
        {
            return origSourceName;
        }
        /// <summary>
        /// Returns databaseName exactly as stored, the companion value to GetName.
        /// </summary>
        public virtual string GetDatabase()
        {
            return databaseName;
        }
        /// <summary>
        /// Builds the column description list from scratch on each call. Each SqlColumn gets the
        /// column name, its SQL type text, and the same name again as the third argument. The order
        /// is fixed: Rok, SyZak, NaZak, AdZakUlica and IlMag come first. Then come five groups of
        /// twelve decimals (WMilaro, WRoz, WZak, WSprz, WZuz), then WBORRUB, WBORR, WBZOO, then
        /// twelve WSprS. Six text and date columns close the list, making 86 entries in all.
        /// </summary>
        public virtual List<SqlColumn> GetStructure()
        {
            // A new List per call means a caller may add, remove or reorder entries without
            // affecting later calls.
            List<SqlColumn> list = new List<SqlColumn>();
            // Every entry, from Rok down to DataCzas, carries "not null" in its type text. Rok,
            // SyZak and IlMag are the only int columns.
            list.Add(new SqlColumn("Rok", "int not null", "Rok"));
            list.Add(new SqlColumn("SyZak", "int not null", "SyZak"));
            // NaZak and AdZakUlica are declared varchar(30), the widest text columns in the list.
            list.Add(new SqlColumn("NaZak", "varchar(30) not null", "NaZak"));
            list.Add(new SqlColumn("AdZakUlica", "varchar(30) not null", "AdZakUlica"));
            list.Add(new SqlColumn("IlMag", "int not null", "IlMag"));
            // decimal(14,2) allows 14 digits in total with 2 after the point. The largest value is
            // therefore 999999999999.99, with 12 digits before the point. A C# decimal such as
            // 1234.567 carries one more decimal place than the column declares.
            list.Add(new SqlColumn("WMilaro01", "decimal(14,2) not null", "WMilaro01"));
            list.Add(new SqlColumn("WMilaro02", "decimal(14,2) not null", "WMilaro02"));
            list.Add(new SqlColumn("WMilaro03", "decimal(14,2) not null", "WMilaro03"));
            list.Add(new SqlColumn("WMilaro04", "decimal(14,2) not null", "WMilaro04"));
            list.Add(new SqlColumn("WMilaro05", "decimal(14,2) not null", "WMilaro05"));
            list.Add(new SqlColumn("WMilaro06", "decimal(14,2) not null", "WMilaro06"));
            list.Add(new SqlColumn("WMilaro07", "decimal(14,2) not null", "WMilaro07"));
            list.Add(new SqlColumn("WMilaro08", "decimal(14,2) not null", "WMilaro08"));
            list.Add(new SqlColumn("WMilaro09", "decimal(14,2) not null", "WMilaro09"));
            list.Add(new SqlColumn("WMilaro10", "decimal(14,2) not null", "WMilaro10"));
            list.Add(new SqlColumn("WMilaro11", "decimal(14,2) not null", "WMilaro11"));
            list.Add(new SqlColumn("WMilaro12", "decimal(14,2) not null", "WMilaro12"));
            // WRoz01 to WRoz12 use the same decimal(14,2) type. Each prefixed group runs its
            // suffix from 01 to 12, giving twelve columns per prefix.
            list.Add(new SqlColumn("WRoz01", "decimal(14,2) not null", "WRoz01"));
            list.Add(new SqlColumn("WRoz02", "decimal(14,2) not null", "WRoz02"));
            list.Add(new SqlColumn("WRoz03", "decimal(14,2) not null", "WRoz03"));
            list.Add(new SqlColumn("WRoz04", "decimal(14,2) not null", "WRoz04"));
            list.Add(new SqlColumn("WRoz05", "decimal(14,2) not null", "WRoz05"));
            list.Add(new SqlColumn("WRoz06", "decimal(14,2) not null", "WRoz06"));
            list.Add(new SqlColumn("WRoz07", "decimal(14,2) not null", "WRoz07"));
            list.Add(new SqlColumn("WRoz08", "decimal(14,2) not null", "WRoz08"));
            list.Add(new SqlColumn("WRoz09", "decimal(14,2) not null", "WRoz09"));
            list.Add(new SqlColumn("WRoz10", "decimal(14,2) not null", "WRoz10"));
            list.Add(new SqlColumn("WRoz11", "decimal(14,2) not null", "WRoz11"));
            list.Add(new SqlColumn("WRoz12", "decimal(14,2) not null", "WRoz12"));
            // WZak01 to WZak12 follow the same twelve-column, decimal(14,2) pattern.
            list.Add(new SqlColumn("WZak01", "decimal(14,2) not null", "WZak01"));
            list.Add(new SqlColumn("WZak02", "decimal(14,2) not null", "WZak02"));
            list.Add(new SqlColumn("WZak03", "decimal(14,2) not null", "WZak03"));
            list.Add(new SqlColumn("WZak04", "decimal(14,2) not null", "WZak04"));
            list.Add(new SqlColumn("WZak05", "decimal(14,2) not null", "WZak05"));
            list.Add(new SqlColumn("WZak06", "decimal(14,2) not null", "WZak06"));
            list.Add(new SqlColumn("WZak07", "decimal(14,2) not null", "WZak07"));
            list.Add(new SqlColumn("WZak08", "decimal(14,2) not null", "WZak08"));
            list.Add(new SqlColumn("WZak09", "decimal(14,2) not null", "WZak09"));
            list.Add(new SqlColumn("WZak10", "decimal(14,2) not null", "WZak10"));
            list.Add(new SqlColumn("WZak11", "decimal(14,2) not null", "WZak11"));
            list.Add(new SqlColumn("WZak12", "decimal(14,2) not null", "WZak12"));
            // WSprz01 to WSprz12 form the fourth twelve-column group. Note the lowercase z, which
            // distinguishes them from the WSprS group further down.
            list.Add(new SqlColumn("WSprz01", "decimal(14,2) not null", "WSprz01"));
            list.Add(new SqlColumn("WSprz02", "decimal(14,2) not null", "WSprz02"));
            list.Add(new SqlColumn("WSprz03", "decimal(14,2) not null", "WSprz03"));
            list.Add(new SqlColumn("WSprz04", "decimal(14,2) not null", "WSprz04"));
            list.Add(new SqlColumn("WSprz05", "decimal(14,2) not null", "WSprz05"));
            list.Add(new SqlColumn("WSprz06", "decimal(14,2) not null", "WSprz06"));
            list.Add(new SqlColumn("WSprz07", "decimal(14,2) not null", "WSprz07"));
            list.Add(new SqlColumn("WSprz08", "decimal(14,2) not null", "WSprz08"));
            list.Add(new SqlColumn("WSprz09", "decimal(14,2) not null", "WSprz09"));
            list.Add(new SqlColumn("WSprz10", "decimal(14,2) not null", "WSprz10"));
            list.Add(new SqlColumn("WSprz11", "decimal(14,2) not null", "WSprz11"));
            list.Add(new SqlColumn("WSprz12", "decimal(14,2) not null", "WSprz12"));
            // WZuz columns continue the pattern. WZuz02 to WZuz12 carry the same name strings that
            // the RegisterWZuz methods above pass to FieldStack.
            list.Add(new SqlColumn("WZuz01", "decimal(14,2) not null", "WZuz01"));
            list.Add(new SqlColumn("WZuz02", "decimal(14,2) not null", "WZuz02"));
            list.Add(new SqlColumn("WZuz03", "decimal(14,2) not null", "WZuz03"));
            list.Add(new SqlColumn("WZuz04", "decimal(14,2) not null", "WZuz04"));
            list.Add(new SqlColumn("WZuz05", "decimal(14,2) not null", "WZuz05"));
            list.Add(new SqlColumn("WZuz06", "decimal(14,2) not null", "WZuz06"));
            list.Add(new SqlColumn("WZuz07", "decimal(14,2) not null", "WZuz07"));
            list.Add(new SqlColumn("WZuz08", "decimal(14,2) not null", "WZuz08"));
            list.Add(new SqlColumn("WZuz09", "decimal(14,2) not null", "WZuz09"));
            list.Add(new SqlColumn("WZuz10", "decimal(14,2) not null", "WZuz10"));
            list.Add(new SqlColumn("WZuz11", "decimal(14,2) not null", "WZuz11"));
            list.Add(new SqlColumn("WZuz12", "decimal(14,2) not null", "WZuz12"));
            // WBORRUB, WBORR and WBZOO are listed in the same order as their Register methods
            // above.
            list.Add(new SqlColumn("WBORRUB", "decimal(14,2) not null", "WBORRUB"));
            list.Add(new SqlColumn("WBORR", "decimal(14,2) not null", "WBORR"));
            list.Add(new SqlColumn("WBZOO", "decimal(14,2) not null", "WBZOO"));
            // WSprS01 to WSprS12 match the RegisterWSprS name strings above, with an uppercase S
            // after WSpr.
            list.Add(new SqlColumn("WSprS01", "decimal(14,2) not null", "WSprS01"));
            list.Add(new SqlColumn("WSprS02", "decimal(14,2) not null", "WSprS02"));
            list.Add(new SqlColumn("WSprS03", "decimal(14,2) not null", "WSprS03"));
            list.Add(new SqlColumn("WSprS04", "decimal(14,2) not null", "WSprS04"));
            list.Add(new SqlColumn("WSprS05", "decimal(14,2) not null", "WSprS05"));
            list.Add(new SqlColumn("WSprS06", "decimal(14,2) not null", "WSprS06"));
            list.Add(new SqlColumn("WSprS07", "decimal(14,2) not null", "WSprS07"));
            list.Add(new SqlColumn("WSprS08", "decimal(14,2) not null", "WSprS08"));
            list.Add(new SqlColumn("WSprS09", "decimal(14,2) not null", "WSprS09"));
            list.Add(new SqlColumn("WSprS10", "decimal(14,2) not null", "WSprS10"));
            list.Add(new SqlColumn("WSprS11", "decimal(14,2) not null", "WSprS11"));
            list.Add(new SqlColumn("WSprS12", "decimal(14,2) not null", "WSprS12"));
            // GrZak and KodPoczt are varchar(6), Poczta and Miasto varchar(20), and Oper
            // varchar(10). These are the widths a value must fit when written to these columns.
            list.Add(new SqlColumn("GrZak", "varchar(6) not null", "GrZak"));
            list.Add(new SqlColumn("KodPoczt", "varchar(6) not null", "KodPoczt"));
            list.Add(new SqlColumn("Poczta", "varchar(20) not null", "Poczta"));
            list.Add(new SqlColumn("Miasto", "varchar(20) not null", "Miasto"));
            list.Add(new SqlColumn("Oper", "varchar(10) not null", "Oper"));
            // DataCzas is last and declared datetime not null. Its Register method above unboxes
            // to DateTime, matching this type.
            list.Add(new SqlColumn("DataCzas", "datetime not null", "DataCzas"));
            // Returns the newly built list. Nothing is cached, so repeated calls allocate and fill
            // a fresh list of 86 columns each time.
            return list;
        }
    }
}
