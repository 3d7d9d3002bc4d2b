/*
 * Maps one SQL Server table, XTPKOpis in the FKSQL database, onto an object that holds one row:
 * twenty-six columns, each with a public field, a format string, a typed property, a dirty flag
 * and a change event, and a string form for the numeric, flag and date columns. Property setters
 * store a value, set its flag and raise its event only when the stored value really changes, and
 * the Read* methods load DataRowView columns through those setters. The pair OkresO and Konto is
 * the row key: ReadIdentity or a successful Insert or Update records it, Write inserts when no key
 * is recorded and updates otherwise, Update sends only flagged columns, and Delete matches on it.
 * A static stack of table names, pushed by SetSource and popped by ResetSource, redirects the
 * table named in the generated SQL while it is non-empty.
 */
using KMPRuntime.Database;
using KMPRuntime.Lang;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace RalsaDex
{
    /// <summary>
    /// An instance stands for one row at a time: its column values, their dirty flags and the key
    /// it was read or written under. Most public methods and properties are virtual, so a derived
    /// class can change how a single column is read, converted or written. The private helpers and
    /// the static SetSource and ResetSource cannot be overridden.
    /// </summary>
    public class TableXTPKOpis : ISqlTable
    {
        //private fields
        private static string databaseName = "FKSQL";
        /// <summary>
        /// Fixed table name. It is the fallback for SourceName, and it is also what GetName returns
        /// and what every Register method passes. Those two therefore never follow a name pushed
        /// with SetSource.
        /// </summary>
        private static string origSourceName = "XTPKOpis";
        /// <summary>
        /// Static, so one stack is shared by every instance of this class: a name pushed while
        /// working with one object also redirects SQL built by all the others until it is popped.
        /// SetSource adds to the end and ResetSource removes from the end, so calls must pair up in
        /// nesting order.
        /// </summary>
        private static List<string> tempSourceName = new List<string>();
        /// <summary>
        /// These three strings (whereFilter, fields, order) are stored by SetWhereFilter, SetFields
        /// and SetOrder and read only by GetSource, which hands them to the DataEngine constructor
        /// as given. Each stays null until its setter is called.
        /// </summary>
        private string whereFilter;
        private string fields;
        private string order;
        /// <summary>
        /// Row view supplied to ReadIdentity. Update copies each value it sends into this view.
        /// When it is null, as after ResetIdentity or before any ReadIdentity, that copy is skipped
        /// and only the database changes.
        /// </summary>
        private DataRowView dataRowView;
        /// <summary>
        /// Key of the row this object stands for, kept apart from field_OkresO and field_Konto so
        /// that editing those values does not change which row Update and Delete address. Null
        /// means no key is known, and HasIdentity treats a null in either part as no key.
        /// </summary>
        private int? identityOkresO;
        private string identityKonto;
        //column attributes
        public int field_OkresO;
        /// <summary>
        /// This range is handed to Language.ValInt only by the OkresO_String setter. The int
        /// setter, the field and the Register delegates accept any int, and Insert and Update
        /// narrow it with (short). Under C#'s default unchecked context, 40000 is therefore sent as
        /// -25536. Poziom and StatusDopisaniaInt work the same way with their own ranges.
        /// </summary>
        public string[] range_OkresO = { "-32768-32767" };
        private const string format_OkresO = "N#####";
        public int field_Poziom;
        public string[] range_Poziom = { "-32768-32767" };
        private const string format_Poziom = "N#####";
        /// <summary>
        /// Starts as the empty string passed through Language.ZeroStr with the column's format, the
        /// same call the SySlow setter uses, so the field begins in the form the setter stores. The
        /// const format can be used before its declaration because constants are compile-time
        /// values.
        /// </summary>
        public string field_SySlow = Language.ZeroStr("", format_SySlow);
        private const string format_SySlow = "XXX";
        public string field_Konto = Language.ZeroStr("", format_Konto);
        private const string format_Konto = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_NzKonta = Language.ZeroStr("", format_NzKonta);
        private const string format_NzKonta = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_NzPelnaKonta = Language.ZeroStr("", format_NzPelnaKonta);
        private const string format_NzPelnaKonta = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_KontoParent = Language.ZeroStr("", format_KontoParent);
        /// <summary>
        /// Same format string as format_Konto, and both columns are varchar(30) in CreateTable.
        /// </summary>
        private const string format_KontoParent = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_Analityka = Language.ZeroStr("", format_Analityka);
        private const string format_Analityka = "XXXXXXXXXXXXXXXXXXXX";
        public int field_StatusDopisaniaInt;
        public string[] range_StatusDopisaniaInt = { "-32768-32767" };
        private const string format_StatusDopisaniaInt = "N#####";
        /// <summary>
        /// Flag columns like this one are bit not null in CreateTable. Insert and Update convert
        /// them with Storage.BooleanToDbBit. Their string form goes through Language.Str and
        /// Language.ValBool with the format below.
        /// </summary>
        public bool field_Ksiegowalny;
        private const string format_Ksiegowalny = "XXXXX";
        public string field_TpKonta = Language.ZeroStr("", format_TpKonta);
        private const string format_TpKonta = "XX";
        public string field_RdKonta = Language.ZeroStr("", format_RdKonta);
        private const string format_RdKonta = "XX";
        public string field_StronaSalda = Language.ZeroStr("", format_StronaSalda);
        private const string format_StronaSalda = "XX";
        public string field_TypSalda = Language.ZeroStr("", format_TypSalda);
        private const string format_TypSalda = "X";
        public string field_JakieSaldo = Language.ZeroStr("", format_JakieSaldo);
        private const string format_JakieSaldo = "X";
        public bool field_Walutowe;
        private const string format_Walutowe = "XXXXX";
        public string field_KartotekaRozr = Language.ZeroStr("", format_KartotekaRozr);
        private const string format_KartotekaRozr = "X";
        public bool field_Rozrachunkowe;
        private const string format_Rozrachunkowe = "XXXXX";
        public string field_RodzRozrach = Language.ZeroStr("", format_RodzRozrach);
        private const string format_RodzRozrach = "X";
        public bool field_Blokada;
        private const string format_Blokada = "XXXXX";
        public string field_Komentarz512 = Language.ZeroStr("", format_Komentarz512);
        private const string format_Komentarz512 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_OperZaloz = Language.ZeroStr("", format_OperZaloz);
        private const string format_OperZaloz = "XXXXXXXXXX";
        /// <summary>
        /// Date columns start at Dates.InitialDate rather than default(DateTime). Both date columns
        /// are datetime not null, so an object written without setting them sends this starting
        /// value through Storage.DateToDbDate.
        /// </summary>
        public DateTime field_DataCzasZaloz = Dates.InitialDate;
        private const string format_DataCzasZaloz = "DD/MM/YYYY";
        public string field_Nieczynne = Language.ZeroStr("", format_Nieczynne);
        private const string format_Nieczynne = "X";
        public string field_Oper = Language.ZeroStr("", format_Oper);
        private const string format_Oper = "XXXXXXXXXX";
        public DateTime field_DataCzas = Dates.InitialDate;
        private const string format_DataCzas = "DD/MM/YYYY";

        private string SourceName
        {
            get
            {
                // While SetSource has pushed a name, all SQL goes to that table. The most recently
                // pushed name is used, so with nested pushes the last one pushed wins.
                if (tempSourceName.Count > 0) return tempSourceName[tempSourceName.Count - 1];
                return origSourceName;
            }
        }
        /// <summary>
        /// Table names are concatenated into the SQL text of GetSource, CreateTable, Insert, Update
        /// and Delete rather than bound as parameters, so each of those takes the name through
        /// DataEngine.MakeSafeName first. The name is resolved on every read, so it reflects the
        /// stack at the moment the statement is built.
        /// </summary>
        private string SQLSafeSourceName
        {
            get
            {
                return DataEngine.MakeSafeName(SourceName);
            }
        }

        //column properties
        public virtual string FormatOkresO { get { return format_OkresO; } }
        /// <summary>
        /// Typed column property. The setter writes the field, marks the column dirty and raises
        /// its event, in that order. A handler that reads OkresO therefore sees the new value, and
        /// IsDirty already reports the change.
        /// </summary>
        public virtual int OkresO
        {
            get { return field_OkresO; }
            set
            {
                // Assigning the current value is ignored, so neither the flag nor the event fires.
                // The flag is never cleared here: setting 3, then 4, then back to 3 leaves
                // isDirty_OkresO true, and Update then sends OkresO=3 even though it matches what
                // was read.
                if (field_OkresO != value)
                {
                    field_OkresO = value;
                    isDirty_OkresO = true;
                    // Handlers run synchronously inside the setter and receive null, not
                    // EventArgs.Empty, as their second argument, so they must not dereference it.
                    if (eventUpdate_OkresO != null) eventUpdate_OkresO(this, null);
                }
            }
        }
        /// <summary>
        /// Text form of the column. The getter formats with Language.Str and format_OkresO. The
        /// setter parses with Language.ValInt, passing the range and 0, then assigns through OkresO
        /// so the usual change test, dirty flag and event apply.
        /// </summary>
        public virtual string OkresO_String
        {
            get { return Language.Str(OkresO, format_OkresO); }
            set { OkresO = Language.ValInt(value, format_OkresO, range_OkresO, 0); }
        }
        public virtual string FormatPoziom { get { return format_Poziom; } }
        public virtual int Poziom
        {
            get { return field_Poziom; }
            set
            {
                if (field_Poziom != value)
                {
                    field_Poziom = value;
                    isDirty_Poziom = true;
                    if (eventUpdate_Poziom != null) eventUpdate_Poziom(this, null);
                }
            }
        }
        public virtual string Poziom_String
        {
            get { return Language.Str(Poziom, format_Poziom); }
            set { Poziom = Language.ValInt(value, format_Poziom, range_Poziom, 0); }
        }
        public virtual string FormatSySlow { get { return format_SySlow; } }
        public virtual string SySlow
        {
            get { return field_SySlow; }
            set
            {
                // String setters compare after normalizing with Language.ZeroStr and the column
                // format, and they store the normalized text, so the field never holds the raw
                // assigned value. Two inputs that normalize to the same text count as no change.
                // ZeroStr is called twice with the same arguments: once for the test and once for
                // the store.
                if (field_SySlow != Language.ZeroStr(value, format_SySlow))
                {
                    field_SySlow = Language.ZeroStr(value, format_SySlow);
                    isDirty_SySlow = true;
                    if (eventUpdate_SySlow != null) eventUpdate_SySlow(this, null);
                }
            }
        }
        public virtual string FormatKonto { get { return format_Konto; } }
        /// <summary>
        /// Konto is half of the row key. Changing it marks it dirty but does not move
        /// identityKonto. The next Update still finds the row by the key it was read or written
        /// under, and then sets Konto to the new value.
        /// </summary>
        public virtual string Konto
        {
            get { return field_Konto; }
            set
            {
                if (field_Konto != Language.ZeroStr(value, format_Konto))
                {
                    field_Konto = Language.ZeroStr(value, format_Konto);
                    isDirty_Konto = true;
                    if (eventUpdate_Konto != null) eventUpdate_Konto(this, null);
                }
            }
        }
        public virtual string FormatNzKonta { get { return format_NzKonta; } }
        public virtual string NzKonta
        {
            get { return field_NzKonta; }
            set
            {
                if (field_NzKonta != Language.ZeroStr(value, format_NzKonta))
                {
                    field_NzKonta = Language.ZeroStr(value, format_NzKonta);
                    isDirty_NzKonta = true;
                    if (eventUpdate_NzKonta != null) eventUpdate_NzKonta(this, null);
                }
            }
        }
        public virtual string FormatNzPelnaKonta { get { return format_NzPelnaKonta; } }
        public virtual string NzPelnaKonta
        {
            get { return field_NzPelnaKonta; }
            set
            {
                if (field_NzPelnaKonta != Language.ZeroStr(value, format_NzPelnaKonta))
                {
                    field_NzPelnaKonta = Language.ZeroStr(value, format_NzPelnaKonta);
                    isDirty_NzPelnaKonta = true;
                    if (eventUpdate_NzPelnaKonta != null) eventUpdate_NzPelnaKonta(this, null);
                }
            }
        }
        public virtual string FormatKontoParent { get { return format_KontoParent; } }
        public virtual string KontoParent
        {
            get { return field_KontoParent; }
            set
            {
                if (field_KontoParent != Language.ZeroStr(value, format_KontoParent))
                {
                    field_KontoParent = Language.ZeroStr(value, format_KontoParent);
                    isDirty_KontoParent = true;
                    if (eventUpdate_KontoParent != null) eventUpdate_KontoParent(this, null);
                }
            }
        }
        public virtual string FormatAnalityka { get { return format_Analityka; } }
        public virtual string Analityka
        {
            get { return field_Analityka; }
            set
            {
                if (field_Analityka != Language.ZeroStr(value, format_Analityka))
                {
                    field_Analityka = Language.ZeroStr(value, format_Analityka);
                    isDirty_Analityka = true;
                    if (eventUpdate_Analityka != null) eventUpdate_Analityka(this, null);
                }
            }
        }
        public virtual string FormatStatusDopisaniaInt { get { return format_StatusDopisaniaInt; } }
        public virtual int StatusDopisaniaInt
        {
            get { return field_StatusDopisaniaInt; }
            set
            {
                if (field_StatusDopisaniaInt != value)
                {
                    field_StatusDopisaniaInt = value;
                    isDirty_StatusDopisaniaInt = true;
                    if (eventUpdate_StatusDopisaniaInt != null) eventUpdate_StatusDopisaniaInt(this, null);
                }
            }
        }
        /// <summary>
        /// As with OkresO_String, range_StatusDopisaniaInt is applied only on this parsing path.
        /// Direct int assignment is not checked against it.
        /// </summary>
        public virtual string StatusDopisaniaInt_String
        {
            get { return Language.Str(StatusDopisaniaInt, format_StatusDopisaniaInt); }
            set { StatusDopisaniaInt = Language.ValInt(value, format_StatusDopisaniaInt, range_StatusDopisaniaInt, 0); }
        }
        public virtual string FormatKsiegowalny { get { return format_Ksiegowalny; } }
        /// <summary>
        /// Flag setters compare plain bools, so assigning the same value twice raises the event
        /// once.
        /// </summary>
        public virtual bool Ksiegowalny
        {
            get { return field_Ksiegowalny; }
            set
            {
                if (field_Ksiegowalny != value)
                {
                    field_Ksiegowalny = value;
                    isDirty_Ksiegowalny = true;
                    if (eventUpdate_Ksiegowalny != null) eventUpdate_Ksiegowalny(this, null);
                }
            }
        }
        /// <summary>
        /// Parses with Language.ValBool, passing null and false, then assigns through Ksiegowalny
        /// so the change test applies. Walutowe_String, Rozrachunkowe_String and Blokada_String
        /// have the same shape.
        /// </summary>
        public virtual string Ksiegowalny_String
        {
            get { return Language.Str(Ksiegowalny, format_Ksiegowalny); }
            set { Ksiegowalny = Language.ValBool(value, format_Ksiegowalny, null, false); }
        }
        public virtual string FormatTpKonta { get { return format_TpKonta; } }
        public virtual string TpKonta
        {
            get { return field_TpKonta; }
            set
            {
                if (field_TpKonta != Language.ZeroStr(value, format_TpKonta))
                {
                    field_TpKonta = Language.ZeroStr(value, format_TpKonta);
                    isDirty_TpKonta = true;
                    if (eventUpdate_TpKonta != null) eventUpdate_TpKonta(this, null);
                }
            }
        }
        public virtual string FormatRdKonta { get { return format_RdKonta; } }
        public virtual string RdKonta
        {
            get { return field_RdKonta; }
            set
            {
                if (field_RdKonta != Language.ZeroStr(value, format_RdKonta))
                {
                    field_RdKonta = Language.ZeroStr(value, format_RdKonta);
                    isDirty_RdKonta = true;
                    if (eventUpdate_RdKonta != null) eventUpdate_RdKonta(this, null);
                }
            }
        }
        public virtual string FormatStronaSalda { get { return format_StronaSalda; } }
        public virtual string StronaSalda
        {
            get { return field_StronaSalda; }
            set
            {
                if (field_StronaSalda != Language.ZeroStr(value, format_StronaSalda))
                {
                    field_StronaSalda = Language.ZeroStr(value, format_StronaSalda);
                    isDirty_StronaSalda = true;
                    if (eventUpdate_StronaSalda != null) eventUpdate_StronaSalda(this, null);
                }
            }
        }
        public virtual string FormatTypSalda { get { return format_TypSalda; } }
        public virtual string TypSalda
        {
            get { return field_TypSalda; }
            set
            {
                if (field_TypSalda != Language.ZeroStr(value, format_TypSalda))
                {
                    field_TypSalda = Language.ZeroStr(value, format_TypSalda);
                    isDirty_TypSalda = true;
                    if (eventUpdate_TypSalda != null) eventUpdate_TypSalda(this, null);
                }
            }
        }
        public virtual string FormatJakieSaldo { get { return format_JakieSaldo; } }
        public virtual string JakieSaldo
        {
            get { return field_JakieSaldo; }
            set
            {
                if (field_JakieSaldo != Language.ZeroStr(value, format_JakieSaldo))
                {
                    field_JakieSaldo = Language.ZeroStr(value, format_JakieSaldo);
                    isDirty_JakieSaldo = true;
                    if (eventUpdate_JakieSaldo != null) eventUpdate_JakieSaldo(this, null);
                }
            }
        }
        public virtual string FormatWalutowe { get { return format_Walutowe; } }
        public virtual bool Walutowe
        {
            get { return field_Walutowe; }
            set
            {
                if (field_Walutowe != value)
                {
                    field_Walutowe = value;
                    isDirty_Walutowe = true;
                    if (eventUpdate_Walutowe != null) eventUpdate_Walutowe(this, null);
                }
            }
        }
        public virtual string Walutowe_String
        {
            get { return Language.Str(Walutowe, format_Walutowe); }
            set { Walutowe = Language.ValBool(value, format_Walutowe, null, false); }
        }
        public virtual string FormatKartotekaRozr { get { return format_KartotekaRozr; } }
        public virtual string KartotekaRozr
        {
            get { return field_KartotekaRozr; }
            set
            {
                if (field_KartotekaRozr != Language.ZeroStr(value, format_KartotekaRozr))
                {
                    field_KartotekaRozr = Language.ZeroStr(value, format_KartotekaRozr);
                    isDirty_KartotekaRozr = true;
                    if (eventUpdate_KartotekaRozr != null) eventUpdate_KartotekaRozr(this, null);
                }
            }
        }
        public virtual string FormatRozrachunkowe { get { return format_Rozrachunkowe; } }
        public virtual bool Rozrachunkowe
        {
            get { return field_Rozrachunkowe; }
            set
            {
                if (field_Rozrachunkowe != value)
                {
                    field_Rozrachunkowe = value;
                    isDirty_Rozrachunkowe = true;
                    if (eventUpdate_Rozrachunkowe != null) eventUpdate_Rozrachunkowe(this, null);
                }
            }
        }
        public virtual string Rozrachunkowe_String
        {
            get { return Language.Str(Rozrachunkowe, format_Rozrachunkowe); }
            set { Rozrachunkowe = Language.ValBool(value, format_Rozrachunkowe, null, false); }
        }
        public virtual string FormatRodzRozrach { get { return format_RodzRozrach; } }
        public virtual string RodzRozrach
        {
            get { return field_RodzRozrach; }
            set
            {
                if (field_RodzRozrach != Language.ZeroStr(value, format_RodzRozrach))
                {
                    field_RodzRozrach = Language.ZeroStr(value, format_RodzRozrach);
                    isDirty_RodzRozrach = true;
                    if (eventUpdate_RodzRozrach != null) eventUpdate_RodzRozrach(this, null);
                }
            }
        }
        public virtual string FormatBlokada { get { return format_Blokada; } }
        public virtual bool Blokada
        {
            get { return field_Blokada; }
            set
            {
                if (field_Blokada != value)
                {
                    field_Blokada = value;
                    isDirty_Blokada = true;
                    if (eventUpdate_Blokada != null) eventUpdate_Blokada(this, null);
                }
            }
        }
        public virtual string Blokada_String
        {
            get { return Language.Str(Blokada, format_Blokada); }
            set { Blokada = Language.ValBool(value, format_Blokada, null, false); }
        }
        public virtual string FormatKomentarz512 { get { return format_Komentarz512; } }
        /// <summary>
        /// Widest column, varchar(512) in CreateTable. What gets stored is whatever ZeroStr
        /// produces with format_Komentarz512, and writes send it through Storage.StringToDbString.
        /// </summary>
        public virtual string Komentarz512
        {
            get { return field_Komentarz512; }
            set
            {
                if (field_Komentarz512 != Language.ZeroStr(value, format_Komentarz512))
                {
                    field_Komentarz512 = Language.ZeroStr(value, format_Komentarz512);
                    isDirty_Komentarz512 = true;
                    if (eventUpdate_Komentarz512 != null) eventUpdate_Komentarz512(this, null);
                }
            }
        }
        public virtual string FormatOperZaloz { get { return format_OperZaloz; } }
        public virtual string OperZaloz
        {
            get { return field_OperZaloz; }
            set
            {
                if (field_OperZaloz != Language.ZeroStr(value, format_OperZaloz))
                {
                    field_OperZaloz = Language.ZeroStr(value, format_OperZaloz);
                    isDirty_OperZaloz = true;
                    if (eventUpdate_OperZaloz != null) eventUpdate_OperZaloz(this, null);
                }
            }
        }
        public virtual string FormatDataCzasZaloz { get { return format_DataCzasZaloz; } }
        public virtual DateTime DataCzasZaloz
        {
            get { return field_DataCzasZaloz; }
            set
            {
                // DateTime equality compares ticks and ignores Kind. A value that differs only in
                // time of day still counts as a change and sets the flag, while the same instant
                // with another Kind does not.
                if (field_DataCzasZaloz != value)
                {
                    field_DataCzasZaloz = value;
                    isDirty_DataCzasZaloz = true;
                    if (eventUpdate_DataCzasZaloz != null) eventUpdate_DataCzasZaloz(this, null);
                }
            }
        }
        /// <summary>
        /// Uses format_DataCzasZaloz for both Language.Str and Language.DVal. The parsed date goes
        /// through the DataCzasZaloz setter, so re-entering an unchanged date leaves the flag
        /// clear.
        /// </summary>
        public virtual string DataCzasZaloz_String
        {
            get { return Language.Str(DataCzasZaloz, format_DataCzasZaloz); }
            set { DataCzasZaloz = Language.DVal(value, format_DataCzasZaloz); }
        }
        public virtual string FormatNieczynne { get { return format_Nieczynne; } }
        public virtual string Nieczynne
        {
            get { return field_Nieczynne; }
            set
            {
                if (field_Nieczynne != Language.ZeroStr(value, format_Nieczynne))
                {
                    field_Nieczynne = Language.ZeroStr(value, format_Nieczynne);
                    isDirty_Nieczynne = true;
                    if (eventUpdate_Nieczynne != null) eventUpdate_Nieczynne(this, null);
                }
            }
        }
        public virtual string FormatOper { get { return format_Oper; } }
        public virtual string Oper
        {
            get { return field_Oper; }
            set
            {
                if (field_Oper != Language.ZeroStr(value, format_Oper))
                {
                    field_Oper = Language.ZeroStr(value, format_Oper);
                    isDirty_Oper = true;
                    if (eventUpdate_Oper != null) eventUpdate_Oper(this, null);
                }
            }
        }
        public virtual string FormatDataCzas { get { return format_DataCzas; } }
        public virtual DateTime DataCzas
        {
            get { return field_DataCzas; }
            set
            {
                if (field_DataCzas != value)
                {
                    field_DataCzas = value;
                    isDirty_DataCzas = true;
                    if (eventUpdate_DataCzas != null) eventUpdate_DataCzas(this, null);
                }
            }
        }
        public virtual string DataCzas_String
        {
            get { return Language.Str(DataCzas, format_DataCzas); }
            set { DataCzas = Language.DVal(value, format_DataCzas); }
        }

        //isdirty attributes for columns
        public bool isDirty_OkresO;
        /// <summary>
        /// The isDirty_ flags are public and are set only by the matching property setters. In this
        /// class only ResetDirty clears them. Update reads them to choose the columns it sends,
        /// IsDirty ORs them together, and each Register call exposes one through a delegate.
        /// </summary>
        public bool isDirty_Poziom;
        public bool isDirty_SySlow;
        public bool isDirty_Konto;
        public bool isDirty_NzKonta;
        public bool isDirty_NzPelnaKonta;
        public bool isDirty_KontoParent;
        public bool isDirty_Analityka;
        public bool isDirty_StatusDopisaniaInt;
        public bool isDirty_Ksiegowalny;
        public bool isDirty_TpKonta;
        public bool isDirty_RdKonta;
        public bool isDirty_StronaSalda;
        public bool isDirty_TypSalda;
        public bool isDirty_JakieSaldo;
        public bool isDirty_Walutowe;
        public bool isDirty_KartotekaRozr;
        public bool isDirty_Rozrachunkowe;
        public bool isDirty_RodzRozrach;
        public bool isDirty_Blokada;
        public bool isDirty_Komentarz512;
        public bool isDirty_OperZaloz;
        public bool isDirty_DataCzasZaloz;
        public bool isDirty_Nieczynne;
        public bool isDirty_Oper;
        public bool isDirty_DataCzas;

        //column change events
        public event EventHandler eventUpdate_OkresO;
        /// <summary>
        /// One event per column, raised by its property setter only when the stored value changes.
        /// Read* methods, the string properties and the Register setter delegates all go through
        /// those setters and so raise the events too. Direct field writes and the Register
        /// raw-field delegates do not.
        /// </summary>
        public event EventHandler eventUpdate_Poziom;
        public event EventHandler eventUpdate_SySlow;
        public event EventHandler eventUpdate_Konto;
        public event EventHandler eventUpdate_NzKonta;
        public event EventHandler eventUpdate_NzPelnaKonta;
        public event EventHandler eventUpdate_KontoParent;
        public event EventHandler eventUpdate_Analityka;
        public event EventHandler eventUpdate_StatusDopisaniaInt;
        public event EventHandler eventUpdate_Ksiegowalny;
        public event EventHandler eventUpdate_TpKonta;
        public event EventHandler eventUpdate_RdKonta;
        public event EventHandler eventUpdate_StronaSalda;
        public event EventHandler eventUpdate_TypSalda;
        public event EventHandler eventUpdate_JakieSaldo;
        public event EventHandler eventUpdate_Walutowe;
        public event EventHandler eventUpdate_KartotekaRozr;
        public event EventHandler eventUpdate_Rozrachunkowe;
        public event EventHandler eventUpdate_RodzRozrach;
        public event EventHandler eventUpdate_Blokada;
        public event EventHandler eventUpdate_Komentarz512;
        public event EventHandler eventUpdate_OperZaloz;
        public event EventHandler eventUpdate_DataCzasZaloz;
        public event EventHandler eventUpdate_Nieczynne;
        public event EventHandler eventUpdate_Oper;
        public event EventHandler eventUpdate_DataCzas;


        /// <summary>
        /// Forgets the row key and the bound row view, so the next Write inserts. Column values and
        /// dirty flags stay as they are. Update returns without doing anything while the key is
        /// unset.
        /// </summary>
        public virtual void ResetIdentity()
        {
            this.dataRowView = null;
            identityOkresO = null;
            identityKonto = null;

        }
        /// <summary>
        /// Binds the object to a row view and records the key from that row's OkresO and Konto
        /// columns, not from the fields. The key therefore reflects what is stored even if the
        /// fields hold other values. Column values themselves are loaded by the Read* methods.
        /// </summary>
        public virtual void ReadIdentity(DataRowView dataRowView)
        {
            this.dataRowView = dataRowView;
            // Storage.DbIntegerToInt returns an int, so after this call identityOkresO is not
            // null. identityKonto takes whatever DbStringToString returns.
            identityOkresO = Storage.DbIntegerToInt(dataRowView["OkresO"]);
            identityKonto = Storage.DbStringToString(dataRowView["Konto"]);
        }
        /// <summary>
        /// Called only after a successful insert or update, to make the fields just written the key
        /// for later Updates and Deletes.
        /// </summary>
        private void UpdateIdentity()
        {
            // After this, editing OkresO or Konto again leaves the key at these values until the
            // next successful write.
            identityOkresO = field_OkresO;
            identityKonto = field_Konto;
        }

        /// <summary>
        /// Every Read* method assigns through the property, not the field. A loaded value that
        /// differs from the current one therefore sets the dirty flag and raises the event, and the
        /// changed columns stay flagged until ResetDirty runs. An Update made before then sends
        /// them back.
        /// </summary>
        public virtual void ReadOkresO(DataRowView dataRowView)
        {
            OkresO = Storage.DbIntegerToInt(dataRowView["OkresO"]);
        }

        public virtual void ReadPoziom(DataRowView dataRowView)
        {
            Poziom = Storage.DbIntegerToInt(dataRowView["Poziom"]);
        }

        public virtual void ReadSySlow(DataRowView dataRowView)
        {
            SySlow = Storage.DbStringToString(dataRowView["SySlow"]);
        }

        /// <summary>
        /// Loads the Konto value only. The key used by Update and Delete comes from ReadIdentity,
        /// so binding to a row needs that call as well.
        /// </summary>
        public virtual void ReadKonto(DataRowView dataRowView)
        {
            Konto = Storage.DbStringToString(dataRowView["Konto"]);
        }

        public virtual void ReadNzKonta(DataRowView dataRowView)
        {
            NzKonta = Storage.DbStringToString(dataRowView["NzKonta"]);
        }

        public virtual void ReadNzPelnaKonta(DataRowView dataRowView)
        {
            NzPelnaKonta = Storage.DbStringToString(dataRowView["NzPelnaKonta"]);
        }

        public virtual void ReadKontoParent(DataRowView dataRowView)
        {
            KontoParent = Storage.DbStringToString(dataRowView["KontoParent"]);
        }

        public virtual void ReadAnalityka(DataRowView dataRowView)
        {
            Analityka = Storage.DbStringToString(dataRowView["Analityka"]);
        }

        public virtual void ReadStatusDopisaniaInt(DataRowView dataRowView)
        {
            StatusDopisaniaInt = Storage.DbIntegerToInt(dataRowView["StatusDopisaniaInt"]);
        }

        /// <summary>
        /// Bit columns are converted with Storage.DbBoolToBoolean before assignment.
        /// </summary>
        public virtual void ReadKsiegowalny(DataRowView dataRowView)
        {
            Ksiegowalny = Storage.DbBoolToBoolean(dataRowView["Ksiegowalny"]);
        }

        public virtual void ReadTpKonta(DataRowView dataRowView)
        {
            TpKonta = Storage.DbStringToString(dataRowView["TpKonta"]);
        }

        public virtual void ReadRdKonta(DataRowView dataRowView)
        {
            RdKonta = Storage.DbStringToString(dataRowView["RdKonta"]);
        }

        public virtual void ReadStronaSalda(DataRowView dataRowView)
        {
            StronaSalda = Storage.DbStringToString(dataRowView["StronaSalda"]);
        }

        public virtual void ReadTypSalda(DataRowView dataRowView)
        {
            TypSalda = Storage.DbStringToString(dataRowView["TypSalda"]);
        }

        public virtual void ReadJakieSaldo(DataRowView dataRowView)
        {
            JakieSaldo = Storage.DbStringToString(dataRowView["JakieSaldo"]);
        }

        public virtual void ReadWalutowe(DataRowView dataRowView)
        {
            Walutowe = Storage.DbBoolToBoolean(dataRowView["Walutowe"]);
        }

        public virtual void ReadKartotekaRozr(DataRowView dataRowView)
        {
            KartotekaRozr = Storage.DbStringToString(dataRowView["KartotekaRozr"]);
        }

        public virtual void ReadRozrachunkowe(DataRowView dataRowView)
        {
            Rozrachunkowe = Storage.DbBoolToBoolean(dataRowView["Rozrachunkowe"]);
        }

        public virtual void ReadRodzRozrach(DataRowView dataRowView)
        {
            RodzRozrach = Storage.DbStringToString(dataRowView["RodzRozrach"]);
        }

        public virtual void ReadBlokada(DataRowView dataRowView)
        {
            Blokada = Storage.DbBoolToBoolean(dataRowView["Blokada"]);
        }

        public virtual void ReadKomentarz512(DataRowView dataRowView)
        {
            Komentarz512 = Storage.DbStringToString(dataRowView["Komentarz512"]);
        }

        public virtual void ReadOperZaloz(DataRowView dataRowView)
        {
            OperZaloz = Storage.DbStringToString(dataRowView["OperZaloz"]);
        }

        /// <summary>
        /// Date columns go through Storage.DbDateToDate, and the resulting DateTime is compared by
        /// ticks in the setter.
        /// </summary>
        public virtual void ReadDataCzasZaloz(DataRowView dataRowView)
        {
            DataCzasZaloz = Storage.DbDateToDate(dataRowView["DataCzasZaloz"]);
        }

        public virtual void ReadNieczynne(DataRowView dataRowView)
        {
            Nieczynne = Storage.DbStringToString(dataRowView["Nieczynne"]);
        }

        public virtual void ReadOper(DataRowView dataRowView)
        {
            Oper = Storage.DbStringToString(dataRowView["Oper"]);
        }

        public virtual void ReadDataCzas(DataRowView dataRowView)
        {
            DataCzas = Storage.DbDateToDate(dataRowView["DataCzas"]);
        }

        //prepares
        public virtual object PrepareOkresO(decimal val)
        {
            // Converts a decimal to the smallint the column holds. An explicit decimal-to-short
            // conversion truncates toward zero and throws OverflowException outside -32768 to
            // 32767 in any checked context. For example, 12.9m gives 12, -12.9m gives -12, and
            // 40000m throws. Insert and Update instead cast the int property straight to short.
            return (short)val;
        }
        /// <summary>
        /// A null input returns null, not DBNull. Anything else is first turned into a decimal by
        /// Storage.NumberToDecimal and then narrowed by the overload above, so the same overflow
        /// rule applies.
        /// </summary>
        public virtual object PrepareOkresO(object val)
        {
            if (val == null) return null;
            return PrepareOkresO(Storage.NumberToDecimal(val));
        }

        public virtual object PreparePoziom(decimal val)
        {
            return (short)val;
        }
        public virtual object PreparePoziom(object val)
        {
            if (val == null) return null;
            return PreparePoziom(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareSySlow(string val)
        {
            // Uses the same Storage.StringToDbString conversion that Insert and Update apply to
            // SySlow, so a prepared value matches what a write of that column sends.
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareSySlow(object val)
        {
            // Null returns null before the cast. Any non-string object makes the (string) cast
            // throw InvalidCastException.
            if (val == null) return null;
            return PrepareSySlow((string)val);
        }

        public virtual object PrepareKonto(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareKonto(object val)
        {
            if (val == null) return null;
            return PrepareKonto((string)val);
        }

        public virtual object PrepareNzKonta(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareNzKonta(object val)
        {
            if (val == null) return null;
            return PrepareNzKonta((string)val);
        }

        public virtual object PrepareNzPelnaKonta(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareNzPelnaKonta(object val)
        {
            if (val == null) return null;
            return PrepareNzPelnaKonta((string)val);
        }

        public virtual object PrepareKontoParent(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareKontoParent(object val)
        {
            if (val == null) return null;
            return PrepareKontoParent((string)val);
        }

        public virtual object PrepareAnalityka(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareAnalityka(object val)
        {
            if (val == null) return null;
            return PrepareAnalityka((string)val);
        }

        public virtual object PrepareStatusDopisaniaInt(decimal val)
        {
            return (short)val;
        }
        public virtual object PrepareStatusDopisaniaInt(object val)
        {
            if (val == null) return null;
            return PrepareStatusDopisaniaInt(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareKsiegowalny(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }
        public virtual object PrepareKsiegowalny(object val)
        {
            if (val == null) return null;
            // (bool)val unboxes, so only a boxed bool is accepted; a boxed int such as 1 throws
            // InvalidCastException.
            return PrepareKsiegowalny((bool)val);
        }

        public virtual object PrepareTpKonta(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareTpKonta(object val)
        {
            if (val == null) return null;
            return PrepareTpKonta((string)val);
        }

        public virtual object PrepareRdKonta(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareRdKonta(object val)
        {
            if (val == null) return null;
            return PrepareRdKonta((string)val);
        }

        public virtual object PrepareStronaSalda(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareStronaSalda(object val)
        {
            if (val == null) return null;
            return PrepareStronaSalda((string)val);
        }

        public virtual object PrepareTypSalda(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareTypSalda(object val)
        {
            if (val == null) return null;
            return PrepareTypSalda((string)val);
        }

        public virtual object PrepareJakieSaldo(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareJakieSaldo(object val)
        {
            if (val == null) return null;
            return PrepareJakieSaldo((string)val);
        }

        public virtual object PrepareWalutowe(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }
        public virtual object PrepareWalutowe(object val)
        {
            if (val == null) return null;
            return PrepareWalutowe((bool)val);
        }

        public virtual object PrepareKartotekaRozr(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareKartotekaRozr(object val)
        {
            if (val == null) return null;
            return PrepareKartotekaRozr((string)val);
        }

        public virtual object PrepareRozrachunkowe(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }
        public virtual object PrepareRozrachunkowe(object val)
        {
            if (val == null) return null;
            return PrepareRozrachunkowe((bool)val);
        }

        public virtual object PrepareRodzRozrach(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareRodzRozrach(object val)
        {
            if (val == null) return null;
            return PrepareRodzRozrach((string)val);
        }

        public virtual object PrepareBlokada(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }
        public virtual object PrepareBlokada(object val)
        {
            if (val == null) return null;
            return PrepareBlokada((bool)val);
        }

        public virtual object PrepareKomentarz512(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareKomentarz512(object val)
        {
            if (val == null) return null;
            return PrepareKomentarz512((string)val);
        }

        public virtual object PrepareOperZaloz(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareOperZaloz(object val)
        {
            if (val == null) return null;
            return PrepareOperZaloz((string)val);
        }

        public virtual object PrepareDataCzasZaloz(DateTime val)
        {
            // Dates are prepared with Storage.DateToDbDate, the same conversion the writes use for
            // this column.
            return Storage.DateToDbDate(val);
        }
        public virtual object PrepareDataCzasZaloz(object val)
        {
            if (val == null) return null;
            // (DateTime)val unboxes, so a date passed as a string throws InvalidCastException
            // rather than being parsed.
            return PrepareDataCzasZaloz((DateTime)val);
        }

        public virtual object PrepareNieczynne(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareNieczynne(object val)
        {
            if (val == null) return null;
            return PrepareNieczynne((string)val);
        }

        public virtual object PrepareOper(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareOper(object val)
        {
            if (val == null) return null;
            return PrepareOper((string)val);
        }

        public virtual object PrepareDataCzas(DateTime val)
        {
            return Storage.DateToDbDate(val);
        }
        public virtual object PrepareDataCzas(object val)
        {
            if (val == null) return null;
            return PrepareDataCzas((DateTime)val);
        }

        //registry
        public virtual void RegisterOkresO(FieldStack reflect)
        {
            // Registers the column under origSourceName, never a pushed name, with four delegates.
            // The first is a getter through the property. The second is a setter through the
            // property, with its change test, dirty flag and event. The third writes the field
            // directly and skips all three. The last reads the dirty flag. Both setters unbox with
            // (int), so a boxed short or long throws InvalidCastException.
            reflect.Register("OkresO", origSourceName, typeof(int), delegate() { return OkresO; }, delegate(object val) { OkresO = (int)val; }, delegate(object val) { field_OkresO = (int)val; }, delegate() { return isDirty_OkresO; });
        }

        public virtual void RegisterPoziom(FieldStack reflect)
        {
            reflect.Register("Poziom", origSourceName, typeof(int), delegate() { return Poziom; }, delegate(object val) { Poziom = (int)val; }, delegate(object val) { field_Poziom = (int)val; }, delegate() { return isDirty_Poziom; });
        }

        public virtual void RegisterSySlow(FieldStack reflect)
        {
            // For string columns the raw delegate stores the value without Language.ZeroStr, so
            // the field can hold text in a form the property setter would never store.
            reflect.Register("SySlow", origSourceName, typeof(string), delegate() { return SySlow; }, delegate(object val) { SySlow = (string)val; }, delegate(object val) { field_SySlow = (string)val; }, delegate() { return isDirty_SySlow; });
        }

        public virtual void RegisterKonto(FieldStack reflect)
        {
            reflect.Register("Konto", origSourceName, typeof(string), delegate() { return Konto; }, delegate(object val) { Konto = (string)val; }, delegate(object val) { field_Konto = (string)val; }, delegate() { return isDirty_Konto; });
        }

        public virtual void RegisterNzKonta(FieldStack reflect)
        {
            reflect.Register("NzKonta", origSourceName, typeof(string), delegate() { return NzKonta; }, delegate(object val) { NzKonta = (string)val; }, delegate(object val) { field_NzKonta = (string)val; }, delegate() { return isDirty_NzKonta; });
        }

        public virtual void RegisterNzPelnaKonta(FieldStack reflect)
        {
            reflect.Register("NzPelnaKonta", origSourceName, typeof(string), delegate() { return NzPelnaKonta; }, delegate(object val) { NzPelnaKonta = (string)val; }, delegate(object val) { field_NzPelnaKonta = (string)val; }, delegate() { return isDirty_NzPelnaKonta; });
        }

        public virtual void RegisterKontoParent(FieldStack reflect)
        {
            reflect.Register("KontoParent", origSourceName, typeof(string), delegate() { return KontoParent; }, delegate(object val) { KontoParent = (string)val; }, delegate(object val) { field_KontoParent = (string)val; }, delegate() { return isDirty_KontoParent; });
        }

        public virtual void RegisterAnalityka(FieldStack reflect)
        {
            reflect.Register("Analityka", origSourceName, typeof(string), delegate() { return Analityka; }, delegate(object val) { Analityka = (string)val; }, delegate(object val) { field_Analityka = (string)val; }, delegate() { return isDirty_Analityka; });
        }

        public virtual void RegisterStatusDopisaniaInt(FieldStack reflect)
        {
            // Registered as typeof(int) although the column is smallint, so both setter delegates
            // accept only boxed int values.
            reflect.Register("StatusDopisaniaInt", origSourceName, typeof(int), delegate() { return StatusDopisaniaInt; }, delegate(object val) { StatusDopisaniaInt = (int)val; }, delegate(object val) { field_StatusDopisaniaInt = (int)val; }, delegate() { return isDirty_StatusDopisaniaInt; });
        }

        public virtual void RegisterKsiegowalny(FieldStack reflect)
        {
            // Bool columns register typeof(bool), and both setter delegates unbox with (bool), so
            // they need a boxed bool.
            reflect.Register("Ksiegowalny", origSourceName, typeof(bool), delegate() { return Ksiegowalny; }, delegate(object val) { Ksiegowalny = (bool)val; }, delegate(object val) { field_Ksiegowalny = (bool)val; }, delegate() { return isDirty_Ksiegowalny; });
        }

        public virtual void RegisterTpKonta(FieldStack reflect)
        {
            reflect.Register("TpKonta", origSourceName, typeof(string), delegate() { return TpKonta; }, delegate(object val) { TpKonta = (string)val; }, delegate(object val) { field_TpKonta = (string)val; }, delegate() { return isDirty_TpKonta; });
        }

        public virtual void RegisterRdKonta(FieldStack reflect)
        {
            reflect.Register("RdKonta", origSourceName, typeof(string), delegate() { return RdKonta; }, delegate(object val) { RdKonta = (string)val; }, delegate(object val) { field_RdKonta = (string)val; }, delegate() { return isDirty_RdKonta; });
        }

        public virtual void RegisterStronaSalda(FieldStack reflect)
        {
            reflect.Register("StronaSalda", origSourceName, typeof(string), delegate() { return StronaSalda; }, delegate(object val) { StronaSalda = (string)val; }, delegate(object val) { field_StronaSalda = (string)val; }, delegate() { return isDirty_StronaSalda; });
        }

        public virtual void RegisterTypSalda(FieldStack reflect)
        {
            reflect.Register("TypSalda", origSourceName, typeof(string), delegate() { return TypSalda; }, delegate(object val) { TypSalda = (string)val; }, delegate(object val) { field_TypSalda = (string)val; }, delegate() { return isDirty_TypSalda; });
        }

        public virtual void RegisterJakieSaldo(FieldStack reflect)
        {
            reflect.Register("JakieSaldo", origSourceName, typeof(string), delegate() { return JakieSaldo; }, delegate(object val) { JakieSaldo = (string)val; }, delegate(object val) { field_JakieSaldo = (string)val; }, delegate() { return isDirty_JakieSaldo; });
        }

        public virtual void RegisterWalutowe(FieldStack reflect)
        {
            reflect.Register("Walutowe", origSourceName, typeof(bool), delegate() { return Walutowe; }, delegate(object val) { Walutowe = (bool)val; }, delegate(object val) { field_Walutowe = (bool)val; }, delegate() { return isDirty_Walutowe; });
        }

        public virtual void RegisterKartotekaRozr(FieldStack reflect)
        {
            reflect.Register("KartotekaRozr", origSourceName, typeof(string), delegate() { return KartotekaRozr; }, delegate(object val) { KartotekaRozr = (string)val; }, delegate(object val) { field_KartotekaRozr = (string)val; }, delegate() { return isDirty_KartotekaRozr; });
        }

        public virtual void RegisterRozrachunkowe(FieldStack reflect)
        {
            reflect.Register("Rozrachunkowe", origSourceName, typeof(bool), delegate() { return Rozrachunkowe; }, delegate(object val) { Rozrachunkowe = (bool)val; }, delegate(object val) { field_Rozrachunkowe = (bool)val; }, delegate() { return isDirty_Rozrachunkowe; });
        }

        public virtual void RegisterRodzRozrach(FieldStack reflect)
        {
            reflect.Register("RodzRozrach", origSourceName, typeof(string), delegate() { return RodzRozrach; }, delegate(object val) { RodzRozrach = (string)val; }, delegate(object val) { field_RodzRozrach = (string)val; }, delegate() { return isDirty_RodzRozrach; });
        }

        public virtual void RegisterBlokada(FieldStack reflect)
        {
            reflect.Register("Blokada", origSourceName, typeof(bool), delegate() { return Blokada; }, delegate(object val) { Blokada = (bool)val; }, delegate(object val) { field_Blokada = (bool)val; }, delegate() { return isDirty_Blokada; });
        }

        public virtual void RegisterKomentarz512(FieldStack reflect)
        {
            reflect.Register("Komentarz512", origSourceName, typeof(string), delegate() { return Komentarz512; }, delegate(object val) { Komentarz512 = (string)val; }, delegate(object val) { field_Komentarz512 = (string)val; }, delegate() { return isDirty_Komentarz512; });
        }

        public virtual void RegisterOperZaloz(FieldStack reflect)
        {
            reflect.Register("OperZaloz", origSourceName, typeof(string), delegate() { return OperZaloz; }, delegate(object val) { OperZaloz = (string)val; }, delegate(object val) { field_OperZaloz = (string)val; }, delegate() { return isDirty_OperZaloz; });
        }

        public virtual void RegisterDataCzasZaloz(FieldStack reflect)
        {
            // The raw delegate stores the DateTime as given, bypassing the tick comparison, the
            // dirty flag and the event.
            reflect.Register("DataCzasZaloz", origSourceName, typeof(DateTime), delegate() { return DataCzasZaloz; }, delegate(object val) { DataCzasZaloz = (DateTime)val; }, delegate(object val) { field_DataCzasZaloz = (DateTime)val; }, delegate() { return isDirty_DataCzasZaloz; });
        }

        public virtual void RegisterNieczynne(FieldStack reflect)
        {
            reflect.Register("Nieczynne", origSourceName, typeof(string), delegate() { return Nieczynne; }, delegate(object val) { Nieczynne = (string)val; }, delegate(object val) { field_Nieczynne = (string)val; }, delegate() { return isDirty_Nieczynne; });
        }

        public virtual void RegisterOper(FieldStack reflect)
        {
            reflect.Register("Oper", origSourceName, typeof(string), delegate() { return Oper; }, delegate(object val) { Oper = (string)val; }, delegate(object val) { field_Oper = (string)val; }, delegate() { return isDirty_Oper; });
        }

        public virtual void RegisterDataCzas(FieldStack reflect)
        {
            reflect.Register("DataCzas", origSourceName, typeof(DateTime), delegate() { return DataCzas; }, delegate(object val) { DataCzas = (DateTime)val; }, delegate(object val) { field_DataCzas = (DateTime)val; }, delegate() { return isDirty_DataCzas; });
        }

        //data interaction interface methods
        public virtual string GetName()
        {
            // Returns the fixed name even while SetSource has a name pushed. The SQL built by this
            // class uses SourceName instead.
            return origSourceName;
        }
        public virtual string GetDatabase()
        {
            return databaseName;
        }

        public virtual List<SqlColumn> GetStructure()
        {
            // Column list in the same order, and with the same SQL types, as CreateTable and the
            // Insert column list. A new or changed column has to be mirrored in all three. It must
            // also be mirrored in the field, property, Read, Prepare and Register members, the
            // matching Update block, IsDirty and ResetDirty.
            List<SqlColumn> cols = new List<SqlColumn>();
            cols.Add(new SqlColumn("OkresO", "smallint not null", "OkresO"));
            cols.Add(new SqlColumn("Poziom", "smallint not null", "Poziom"));
            cols.Add(new SqlColumn("SySlow", "varchar(3) not null", "SySlow"));
            cols.Add(new SqlColumn("Konto", "varchar(30) not null", "Konto"));
            cols.Add(new SqlColumn("NzKonta", "varchar(35) not null", "NzKonta"));
            cols.Add(new SqlColumn("NzPelnaKonta", "varchar(120) not null", "NzPelnaKonta"));
            cols.Add(new SqlColumn("KontoParent", "varchar(30) not null", "KontoParent"));
            cols.Add(new SqlColumn("Analityka", "varchar(20) not null", "Analityka"));
            cols.Add(new SqlColumn("StatusDopisaniaInt", "smallint not null", "StatusDopisaniaInt"));
            cols.Add(new SqlColumn("Ksiegowalny", "bit not null", "Ksiegowalny"));
            cols.Add(new SqlColumn("TpKonta", "varchar(2) not null", "TpKonta"));
            cols.Add(new SqlColumn("RdKonta", "varchar(2) not null", "RdKonta"));
            cols.Add(new SqlColumn("StronaSalda", "varchar(2) not null", "StronaSalda"));
            cols.Add(new SqlColumn("TypSalda", "char(1) not null", "TypSalda"));
            cols.Add(new SqlColumn("JakieSaldo", "char(1) not null", "JakieSaldo"));
            cols.Add(new SqlColumn("Walutowe", "bit not null", "Walutowe"));
            cols.Add(new SqlColumn("KartotekaRozr", "char(1) not null", "KartotekaRozr"));
            cols.Add(new SqlColumn("Rozrachunkowe", "bit not null", "Rozrachunkowe"));
            cols.Add(new SqlColumn("RodzRozrach", "char(1) not null", "RodzRozrach"));
            cols.Add(new SqlColumn("Blokada", "bit not null", "Blokada"));
            cols.Add(new SqlColumn("Komentarz512", "varchar(512) not null", "Komentarz512"));
            cols.Add(new SqlColumn("OperZaloz", "varchar(10) not null", "OperZaloz"));
            cols.Add(new SqlColumn("DataCzasZaloz", "datetime not null", "DataCzasZaloz"));
            cols.Add(new SqlColumn("Nieczynne", "char(1) not null", "Nieczynne"));
            cols.Add(new SqlColumn("Oper", "varchar(10) not null", "Oper"));
            cols.Add(new SqlColumn("DataCzas", "datetime not null", "DataCzas"));
            return cols;
        }

        public virtual bool IsDirty()
        {
            // True when at least one column flag is set; with every flag clear, as after
            // ResetDirty, it returns false. For example, with only isDirty_Oper set it returns
            // true, and Update would then send just Oper=@Oper.
            bool dirty = false;
            dirty = dirty || isDirty_OkresO;
            dirty = dirty || isDirty_Poziom;
            dirty = dirty || isDirty_SySlow;
            dirty = dirty || isDirty_Konto;
            dirty = dirty || isDirty_NzKonta;
            dirty = dirty || isDirty_NzPelnaKonta;
            dirty = dirty || isDirty_KontoParent;
            dirty = dirty || isDirty_Analityka;
            dirty = dirty || isDirty_StatusDopisaniaInt;
            dirty = dirty || isDirty_Ksiegowalny;
            dirty = dirty || isDirty_TpKonta;
            dirty = dirty || isDirty_RdKonta;
            dirty = dirty || isDirty_StronaSalda;
            dirty = dirty || isDirty_TypSalda;
            dirty = dirty || isDirty_JakieSaldo;
            dirty = dirty || isDirty_Walutowe;
            dirty = dirty || isDirty_KartotekaRozr;
            dirty = dirty || isDirty_Rozrachunkowe;
            dirty = dirty || isDirty_RodzRozrach;
            dirty = dirty || isDirty_Blokada;
            dirty = dirty || isDirty_Komentarz512;
            dirty = dirty || isDirty_OperZaloz;
            dirty = dirty || isDirty_DataCzasZaloz;
            dirty = dirty || isDirty_Nieczynne;
            dirty = dirty || isDirty_Oper;
            dirty = dirty || isDirty_DataCzas;
            return dirty;
        }
        public virtual void ResetDirty()
        {
            // Clears every column flag and nothing else: values, key and row view are untouched,
            // and no event fires. Neither Insert nor Update calls this, so after a write the flags
            // remain set until this runs.
            isDirty_OkresO = false;
            isDirty_Poziom = false;
            isDirty_SySlow = false;
            isDirty_Konto = false;
            isDirty_NzKonta = false;
            isDirty_NzPelnaKonta = false;
            isDirty_KontoParent = false;
            isDirty_Analityka = false;
            isDirty_StatusDopisaniaInt = false;
            isDirty_Ksiegowalny = false;
            isDirty_TpKonta = false;
            isDirty_RdKonta = false;
            isDirty_StronaSalda = false;
            isDirty_TypSalda = false;
            isDirty_JakieSaldo = false;
            isDirty_Walutowe = false;
            isDirty_KartotekaRozr = false;
            isDirty_Rozrachunkowe = false;
            isDirty_RodzRozrach = false;
            isDirty_Blokada = false;
            isDirty_Komentarz512 = false;
            isDirty_OperZaloz = false;
            isDirty_DataCzasZaloz = false;
            isDirty_Nieczynne = false;
            isDirty_Oper = false;
            isDirty_DataCzas = false;
        }

        public static void SetSource(string source)
        {
            // Pushes a table name without checking it, so a null or repeated name is stored as
            // given. For example, SetSource("A") then SetSource("B") makes all SQL target B. One
            // ResetSource returns it to A, and a second returns it to the fixed name.
            tempSourceName.Add(source);
        }
        public static void ResetSource()
        {
            // Pops the most recent name. With nothing pushed, Count - 1 is -1 and List.RemoveAt
            // throws ArgumentOutOfRangeException, so every call must follow a matching SetSource.
            tempSourceName.RemoveAt(tempSourceName.Count - 1);
        }

        public virtual void SetFields(string fields)
        {
            // Stored as given and read only when GetSource builds a DataEngine. Nothing here
            // checks the text.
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
            // Builds a new DataEngine on each call from the current fields, filter and order, and
            // from the table name on top of the stack at that moment. Strings are immutable, so
            // later setter calls do not affect an engine already returned.
            DataEngine source = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
            return source;
        }

        public virtual int KeyCount()
        {
            // One key is declared, and GetKey returns the same ordering for any number.
            return 1;
        }
        public virtual string GetKey(int keyNumber, bool normalOrder)
        {
            List<SqlColumnView> columns = new List<SqlColumnView>();
            // keyNumber does not change the result: key 1 and any other number both give OkresO
            // then Konto. With normalOrder false, GetKey(1, false) returns "OkresO DESC, Konto
            // DESC". These are the same two columns Update and Delete put in their WHERE clause.
            if (keyNumber == 1)
            {
                if (normalOrder)
                    return "OkresO, Konto";
                else
                    return "OkresO DESC, Konto DESC";
            }
            else
            {
                if (normalOrder)
                    return "OkresO, Konto";
                else
                    return "OkresO DESC, Konto DESC";
            }
        }

        public virtual void CreateTable()
        {
            // Local copy with the same name as the static field and the same value.
            string databaseName = TableXTPKOpis.databaseName;
            // Creates the table only when INFORMATION_SCHEMA.TABLES has no entry with the name
            // bound to @TableName. The test matches TABLE_NAME alone, so a table of that name in
            // any schema of the database skips creation. The DDL declares every column not null
            // and defines no primary key or index, so the OkresO/Konto pair matched by Update and
            // Delete is not made unique here.
            DataEngine source = new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (OkresO smallint not null, Poziom smallint not null, SySlow varchar(3) not null, Konto varchar(30) not null, NzKonta varchar(35) not null, NzPelnaKonta varchar(120) not null, KontoParent varchar(30) not null, Analityka varchar(20) not null, StatusDopisaniaInt smallint not null, Ksiegowalny bit not null, TpKonta varchar(2) not null, RdKonta varchar(2) not null, StronaSalda varchar(2) not null, TypSalda char(1) not null, JakieSaldo char(1) not null, Walutowe bit not null, KartotekaRozr char(1) not null, Rozrachunkowe bit not null, RodzRozrach char(1) not null, Blokada bit not null, Komentarz512 varchar(512) not null, OperZaloz varchar(10) not null, DataCzasZaloz datetime not null, Nieczynne char(1) not null, Oper varchar(10) not null, DataCzas datetime not null)");
            // The existence test gets the raw SourceName as a parameter, while the CREATE text
            // uses the name from MakeSafeName, so both follow the same pushed name.
            source.AddKnown("TableName", SourceName);
            source.Execute();
        }

        //data interaction
        public virtual bool HasIdentity()
        {
            // Returns true when no key is recorded, that is when either part is null, and false
            // once both are known. Write relies on this: after ResetIdentity it is true and Write
            // inserts; after ReadIdentity on a row it is false and Write updates.
            return (identityOkresO == null || identityKonto == null);
        }
        public virtual void Write() //insert or update depending on identity
        {
            // Chooses by key alone, and dirty flags play no part. An object without a key always
            // inserts every column, while one with a key may send nothing if no flag is set.
            if (HasIdentity())
                Insert();
            else
                Update();
        }
        public virtual void Insert()
        {
            // Sends all 26 columns whatever their dirty flags, matching the not null declaration
            // of every column in CreateTable.
            DataEngine source = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (OkresO, Poziom, SySlow, Konto, NzKonta, NzPelnaKonta, KontoParent, Analityka, StatusDopisaniaInt, Ksiegowalny, TpKonta, RdKonta, StronaSalda, TypSalda, JakieSaldo, Walutowe, KartotekaRozr, Rozrachunkowe, RodzRozrach, Blokada, Komentarz512, OperZaloz, DataCzasZaloz, Nieczynne, Oper, DataCzas) VALUES (@OkresO, @Poziom, @SySlow, @Konto, @NzKonta, @NzPelnaKonta, @KontoParent, @Analityka, @StatusDopisaniaInt, @Ksiegowalny, @TpKonta, @RdKonta, @StronaSalda, @TypSalda, @JakieSaldo, @Walutowe, @KartotekaRozr, @Rozrachunkowe, @RodzRozrach, @Blokada, @Komentarz512, @OperZaloz, @DataCzasZaloz, @Nieczynne, @Oper, @DataCzas); SELECT SCOPE_IDENTITY();");
            // The int properties are narrowed to short here without the range check their string
            // setters apply; see range_OkresO for what happens outside smallint.
            source.AddKnown("OkresO",  (short)OkresO);
            source.AddKnown("Poziom",  (short)Poziom);
            source.AddKnown("SySlow",  Storage.StringToDbString(SySlow));
            source.AddKnown("Konto",  Storage.StringToDbString(Konto));
            source.AddKnown("NzKonta",  Storage.StringToDbString(NzKonta));
            source.AddKnown("NzPelnaKonta",  Storage.StringToDbString(NzPelnaKonta));
            source.AddKnown("KontoParent",  Storage.StringToDbString(KontoParent));
            source.AddKnown("Analityka",  Storage.StringToDbString(Analityka));
            source.AddKnown("StatusDopisaniaInt",  (short)StatusDopisaniaInt);
            source.AddKnown("Ksiegowalny",  Storage.BooleanToDbBit(Ksiegowalny));
            source.AddKnown("TpKonta",  Storage.StringToDbString(TpKonta));
            source.AddKnown("RdKonta",  Storage.StringToDbString(RdKonta));
            source.AddKnown("StronaSalda",  Storage.StringToDbString(StronaSalda));
            source.AddKnown("TypSalda",  Storage.StringToDbString(TypSalda));
            source.AddKnown("JakieSaldo",  Storage.StringToDbString(JakieSaldo));
            source.AddKnown("Walutowe",  Storage.BooleanToDbBit(Walutowe));
            source.AddKnown("KartotekaRozr",  Storage.StringToDbString(KartotekaRozr));
            source.AddKnown("Rozrachunkowe",  Storage.BooleanToDbBit(Rozrachunkowe));
            source.AddKnown("RodzRozrach",  Storage.StringToDbString(RodzRozrach));
            source.AddKnown("Blokada",  Storage.BooleanToDbBit(Blokada));
            source.AddKnown("Komentarz512",  Storage.StringToDbString(Komentarz512));
            source.AddKnown("OperZaloz",  Storage.StringToDbString(OperZaloz));
            source.AddKnown("DataCzasZaloz",  Storage.DateToDbDate(DataCzasZaloz));
            source.AddKnown("Nieczynne",  Storage.StringToDbString(Nieczynne));
            source.AddKnown("Oper",  Storage.StringToDbString(Oper));
            source.AddKnown("DataCzas",  Storage.DateToDbDate(DataCzas));
            // Insert runs its statement with InitSource, whereas CreateTable, Update and Delete
            // call Execute.
            source.InitSource();
            // Reached only if InitSource returns normally. The key becomes the inserted OkresO and
            // Konto, so the next Write takes the Update path. Dirty flags are not cleared, so that
            // Update would again send any column still flagged.
            UpdateIdentity();
        }
        public virtual void Update()
        {
            // Created before the key check, and given its SQL only at the end, once the SET list
            // is known.
            DataEngine source = new DataEngine(databaseName);
            // Without a full key nothing is sent and no error is raised. Write never reaches this
            // state, because it inserts instead.
            if (identityOkresO == null || identityKonto == null) return;
            StringBuilder sql = new StringBuilder();
            // Each dirty column adds one assignment and one parameter. For example, with only
            // Poziom and Konto dirty the list becomes "Poziom=@Poziom, Konto=@Konto". Columns
            // appear in declaration order, not in the order they were changed.
            if (isDirty_OkresO)
            {
                object val = (short)OkresO;
                source.AddKnown("OkresO", val);
                // The separator goes before every assignment except the first, so the list never
                // starts or ends with a comma.
                if (sql.Length > 0) sql.Append(", ");
                sql.Append("OkresO=@OkresO");
                // The bound DataRowView is kept in step with what is sent, so a grid showing the
                // row reflects the change without a reread. The identity moves to the new key once
                // the update has run.
                if (dataRowView != null) dataRowView["OkresO"] = val;
            }
            if (isDirty_Poziom)
            {
                object val = (short)Poziom;
                source.AddKnown("Poziom", val);
                if (sql.Length > 0) sql.Append(", ");
                sql.Append("Poziom=@Poziom");
                if (dataRowView != null) dataRowView["Poziom"] = val;
            }
            if (isDirty_SySlow)
            {
                // The row view receives the converted object that is bound as the parameter, not
                // the property's own string, so it holds the same value that was sent.
                object val = Storage.StringToDbString(SySlow);
                source.AddKnown("SySlow", val);
                if (sql.Length > 0) sql.Append(", ");
                sql.Append("SySlow=@SySlow");
                if (dataRowView != null) dataRowView["SySlow"] = val;
            }
            if (isDirty_Konto)
            {
                // When Konto is dirty, the new value is set while the WHERE clause still matches
                // the old key through @KeyKonto, which lets the key column itself be changed.
                object val = Storage.StringToDbString(Konto);
                source.AddKnown("Konto", val);
                if (sql.Length > 0) sql.Append(", ");
                sql.Append("Konto=@Konto");
                if (dataRowView != null) dataRowView["Konto"] = val;
            }
            if (isDirty_NzKonta)
            {
                object val = Storage.StringToDbString(NzKonta);
                source.AddKnown("NzKonta", val);
                if (sql.Length > 0) sql.Append(", ");
                sql.Append("NzKonta=@NzKonta");
                if (dataRowView != null) dataRowView["NzKonta"] = val;
            }
            if (isDirty_NzPelnaKonta)
            {
                object val = Storage.StringToDbString(NzPelnaKonta);
                source.AddKnown("NzPelnaKonta", val);
                if (sql.Length > 0) sql.Append(", ");
                sql.Append("NzPelnaKonta=@NzPelnaKonta");
                if (dataRowView != null) dataRowView["NzPelnaKonta"] = val;
            }
            if (isDirty_KontoParent)
            {
                object val = Storage.StringToDbString(KontoParent);
                source.AddKnown("KontoParent", val);
                if (sql.Length > 0) sql.Append(", ");
                sql.Append("KontoParent=@KontoParent");
                if (dataRowView != null) dataRowView["KontoParent"] = val;
            }
            if (isDirty_Analityka)
            {
                object val = Storage.StringToDbString(Analityka);
                source.AddKnown("Analityka", val);
                if (sql.Length > 0) sql.Append(", ");
                sql.Append("Analityka=@Analityka");
                if (dataRowView != null) dataRowView["Analityka"] = val;
            }
            if (isDirty_StatusDopisaniaInt)
            {
                object val = (short)StatusDopisaniaInt;
                source.AddKnown("StatusDopisaniaInt", val);
                if (sql.Length > 0) sql.Append(", ");
                sql.Append("StatusDopisaniaInt=@StatusDopisaniaInt");
                if (dataRowView != null) dataRowView["StatusDopisaniaInt"] = val;
            }
            if (isDirty_Ksiegowalny)
            {
                object val = Storage.BooleanToDbBit(Ksiegowalny);
                source.AddKnown("Ksiegowalny", val);
                if (sql.Length > 0) sql.Append(", ");
                sql.Append("Ksiegowalny=@Ksiegowalny");
                if (dataRowView != null) dataRowView["Ksiegowalny"] = val;
            }
            if (isDirty_TpKonta)
            {
                object val = Storage.StringToDbString(TpKonta);
                source.AddKnown("TpKonta", val);
                if (sql.Length > 0) sql.Append(", ");
                sql.Append("TpKonta=@TpKonta");
                if (dataRowView != null) dataRowView["TpKonta"] = val;
            }
            if (isDirty_RdKonta)
            {
                object val = Storage.StringToDbString(RdKonta);
                source.AddKnown("RdKonta", val);
                if (sql.Length > 0) sql.Append(", ");
                sql.Append("RdKonta=@RdKonta");
                if (dataRowView != null) dataRowView["RdKonta"] = val;
            }
            if (isDirty_StronaSalda)
            {
                object val = Storage.StringToDbString(StronaSalda);
                source.AddKnown("StronaSalda", val);
                if (sql.Length > 0) sql.Append(", ");
                sql.Append("StronaSalda=@StronaSalda");
                if (dataRowView != null) dataRowView["StronaSalda"] = val;
            }
            if (isDirty_TypSalda)
            {
                object val = Storage.StringToDbString(TypSalda);
                source.AddKnown("TypSalda", val);
                if (sql.Length > 0) sql.Append(", ");
                sql.Append("TypSalda=@TypSalda");
                if (dataRowView != null) dataRowView["TypSalda"] = val;
            }
            if (isDirty_JakieSaldo)
            {
                object val = Storage.StringToDbString(JakieSaldo);
                source.AddKnown("JakieSaldo", val);
                if (sql.Length > 0) sql.Append(", ");
                sql.Append("JakieSaldo=@JakieSaldo");
                if (dataRowView != null) dataRowView["JakieSaldo"] = val;
            }
            if (isDirty_Walutowe)
            {
                object val = Storage.BooleanToDbBit(Walutowe);
                source.AddKnown("Walutowe", val);
                if (sql.Length > 0) sql.Append(", ");
                sql.Append("Walutowe=@Walutowe");
                if (dataRowView != null) dataRowView["Walutowe"] = val;
            }
            if (isDirty_KartotekaRozr)
            {
                object val = Storage.StringToDbString(KartotekaRozr);
                source.AddKnown("KartotekaRozr", val);
                if (sql.Length > 0) sql.Append(", ");
                sql.Append("KartotekaRozr=@KartotekaRozr");
                if (dataRowView != null) dataRowView["KartotekaRozr"] = val;
            }
            if (isDirty_Rozrachunkowe)
            {
                object val = Storage.BooleanToDbBit(Rozrachunkowe);
                source.AddKnown("Rozrachunkowe", val);
                if (sql.Length > 0) sql.Append(", ");
                sql.Append("Rozrachunkowe=@Rozrachunkowe");
                if (dataRowView != null) dataRowView["Rozrachunkowe"] = val;
            }
            if (isDirty_RodzRozrach)
            {
                object val = Storage.StringToDbString(RodzRozrach);
                source.AddKnown("RodzRozrach", val);
                if (sql.Length > 0) sql.Append(", ");
                sql.Append("RodzRozrach=@RodzRozrach");
                if (dataRowView != null) dataRowView["RodzRozrach"] = val;
            }
            if (isDirty_Blokada)
            {
                object val = Storage.BooleanToDbBit(Blokada);
                source.AddKnown("Blokada", val);
                if (sql.Length > 0) sql.Append(", ");
                sql.Append("Blokada=@Blokada");
                if (dataRowView != null) dataRowView["Blokada"] = val;
            }
            if (isDirty_Komentarz512)
            {
                object val = Storage.StringToDbString(Komentarz512);
                source.AddKnown("Komentarz512", val);
                if (sql.Length > 0) sql.Append(", ");
                sql.Append("Komentarz512=@Komentarz512");
                if (dataRowView != null) dataRowView["Komentarz512"] = val;
            }
            if (isDirty_OperZaloz)
            {
                object val = Storage.StringToDbString(OperZaloz);
                source.AddKnown("OperZaloz", val);
                if (sql.Length > 0) sql.Append(", ");
                sql.Append("OperZaloz=@OperZaloz");
                if (dataRowView != null) dataRowView["OperZaloz"] = val;
            }
            if (isDirty_DataCzasZaloz)
            {
                object val = Storage.DateToDbDate(DataCzasZaloz);
                source.AddKnown("DataCzasZaloz", val);
                if (sql.Length > 0) sql.Append(", ");
                sql.Append("DataCzasZaloz=@DataCzasZaloz");
                if (dataRowView != null) dataRowView["DataCzasZaloz"] = val;
            }
            if (isDirty_Nieczynne)
            {
                object val = Storage.StringToDbString(Nieczynne);
                source.AddKnown("Nieczynne", val);
                if (sql.Length > 0) sql.Append(", ");
                sql.Append("Nieczynne=@Nieczynne");
                if (dataRowView != null) dataRowView["Nieczynne"] = val;
            }
            if (isDirty_Oper)
            {
                object val = Storage.StringToDbString(Oper);
                source.AddKnown("Oper", val);
                if (sql.Length > 0) sql.Append(", ");
                sql.Append("Oper=@Oper");
                if (dataRowView != null) dataRowView["Oper"] = val;
            }
            if (isDirty_DataCzas)
            {
                object val = Storage.DateToDbDate(DataCzas);
                source.AddKnown("DataCzas", val);
                if (sql.Length > 0) sql.Append(", ");
                sql.Append("DataCzas=@DataCzas");
                if (dataRowView != null) dataRowView["DataCzas"] = val;
            }
            // With no dirty column, no statement runs, the key stays as it was, and the row view
            // has not been touched.
            if (sql.Length > 0)
            {
                // Key values are bound as @KeyOkresO and @KeyKonto so they cannot collide with
                // @OkresO and @Konto from the SET list. For example, take a row read with key (5,
                // "100") and Konto set to "200". The statement is SET Konto=@Konto WHERE
                // OkresO=@KeyOkresO AND Konto=@KeyKonto, with "200", 5 and "100" bound, and
                // afterwards the key becomes (5, "200").
                source.AddKnown("KeyOkresO", (short)identityOkresO);
                source.AddKnown("KeyKonto", Storage.StringToDbString(identityKonto));
                source.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + sql + " WHERE OkresO=@KeyOkresO AND Konto=@KeyKonto");
                source.Execute();
                // Runs only after Execute returns. Dirty flags stay set, so calling Update again
                // resends the same columns against the new key.
                UpdateIdentity();
            }
        }
        public virtual void Delete()
        {
            // Deletes by the recorded key, not by the current field values, removing every row
            // that matches both key columns. identityOkresO must be set, because the (short) cast
            // of a null int? throws InvalidOperationException before any SQL runs. The key, row
            // view and dirty flags are left unchanged, so a later Write takes the Update path.
            DataEngine source = new DataEngine(databaseName);
            StringBuilder sql = new StringBuilder();
            source.AddKnown("KeyOkresO", (short)identityOkresO);
            source.AddKnown("KeyKonto", Storage.StringToDbString(identityKonto));
            source.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE OkresO=@KeyOkresO AND Konto=@KeyKonto");
            source.Execute();
        }
    }
}
