/*
 * Maps one row of the XSlMiast table in the FKSQL database onto typed properties and reads and
 * writes it. Each column has a backing field, a property whose setter marks a dirty flag and
 * raises a change event, Read/Prepare/Register helpers, and a string form for the numeric and date
 * columns. ReadIdentity records which row an instance stands for; Write then issues an UPDATE
 * keyed on that recorded NrMiasta, or an INSERT when no key is held. Update sends only the dirty
 * columns and copies them back into the cached DataRowView. A static stack of source names, shared
 * by all instances, can redirect every query to another table name until it is popped.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using KMPRuntime.Database;
using KMPRuntime.Lang;
namespace RalsaDex 
{
    public class TableXSlMiast : ISqlTable
    {
        /// <summary>
        /// Masks handed to the Language helpers for formatting, parsing and normalizing each
        /// column; "N#####" is used by the two integer columns and "##/##/####" by the date.
        /// </summary>
        private const string format_NrMiasta = "N#####";
        private const string format_NMiasta = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private const string format_LpGmina = "N#####";
        private const string format_NazwaKlucz = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private const string format_SyKraj = "XX";
        private const string format_KomentarzKodPoczt = "XXXXXXXXXXXXXXX";
        private const string format_KomentarzSyWoj = "XX";
        private const string format_MiastoWies = "X";
        private const string format_Oper = "XXXXXXXXXX";
        private const string format_DataCzas = "##/##/####";

        /// <summary>
        /// Static, so every instance and every DataEngine built here targets the same database.
        /// </summary>
        private static string databaseName = "FKSQL";
        private static string origSourceName = "XSlMiast";
        /// <summary>
        /// Used as a stack by SetSource and ResetSource; because it is static, a pushed name
        /// redirects queries for all instances, not only the caller's.
        /// </summary>
        private static List<string> tempSourceName = new List<string>();

        /// <summary>
        /// Query pieces stored by SetWhereFilter, SetFields and SetOrder; only GetSource reads
        /// them.
        /// </summary>
        private string whereFilter;
        private string fields;
        private string order;

        /// <summary>
        /// Range passed to Language.ValInt when NrMiasta is parsed from text; it spans the short
        /// range, matching the smallint column and the (short) casts used on writes.
        /// </summary>
        public string[] range_NrMiasta = {"-32768-32767" };
        private string SourceName
        {
            get
            {
                // While any source override is registered, the last entry of the shared static
                // list is used instead of origSourceName. This affects every instance.
                if (tempSourceName.Count > 0)
                    return tempSourceName[tempSourceName.Count - 1];
                return origSourceName;
            }
        }
        /// <summary>
        /// The escaped form goes into SQL text, while CreateTable also passes the raw SourceName as
        /// a parameter value for the INFORMATION_SCHEMA lookup.
        /// </summary>
        private string SQLSafeSourceName
        {
            get
            {
                return DataEngine.MakeSafeName(SourceName);
            }
        }
        #region int NrMiasta
        public virtual string FormatNrMiasta
        {
            get
            {
                return "N#####";
            }
        }
        public int field_NrMiasta;
        /// <summary>NrMiasta</summary>
        public virtual int NrMiasta
        {
            get
            {
                return field_NrMiasta;
            }
            set
            {
                // Assigning the value already held does nothing: the dirty flag stays as it was
                // and no event fires, so re-reading an unchanged value does not queue it for
                // Update.
                if (field_NrMiasta != value)
                {
                    field_NrMiasta = value;
                    this.isDirty_NrMiasta = true;
                    if (eventUpdate_NrMiasta != null)
                        eventUpdate_NrMiasta(this, null);
                }
            }
        }
        /// <summary>NrMiasta</summary>
        public virtual string NrMiasta_String
        {
            get
            {
                return Language.Str(NrMiasta, format_NrMiasta);
            }
            set
            {
                // Parses the text with the N mask, limits it to range_NrMiasta and falls back to
                // 0, then goes through the NrMiasta setter, so a changed result marks the field
                // dirty and raises eventUpdate_NrMiasta.
                NrMiasta = Language.ValInt(value, format_NrMiasta, range_NrMiasta, 0);
            }
        }
        /// <summary>
        /// Set by the setter and by Read methods, read by IsDirty and Update, cleared only by
        /// ResetDirty.
        /// </summary>
        public bool isDirty_NrMiasta;
        /// <summary>Occurs when the content of NrMiasta has been changed</summary>
        public event EventHandler eventUpdate_NrMiasta;
        #endregion

        public string[] range_LpGmina = {"-32768-32767" };
        #region string NMiasta
        public virtual string FormatNMiasta
        {
            get
            {
                return format_NMiasta;
            }
        }
        /// <summary>
        /// Starts in the same normalized form the setter would store for an empty string, so
        /// assigning "" to a new instance compares equal and does not mark the field dirty.
        /// </summary>
        public string field_NMiasta = Language.ZeroStr("", format_NMiasta);
        /// <summary>NMiasta</summary>
        public virtual string NMiasta
        {
            get
            {
                return field_NMiasta;
            }
            set
            {
                // The incoming value is normalized with the column mask before comparing, so two
                // inputs that normalize to the same string count as no change.
                if (field_NMiasta != Language.ZeroStr(value, format_NMiasta))
                {
                    field_NMiasta = Language.ZeroStr(value, format_NMiasta);
                    this.isDirty_NMiasta = true;
                    if (eventUpdate_NMiasta != null)
                        eventUpdate_NMiasta(this, null);
                }
            }
        }
        public bool isDirty_NMiasta;
        /// <summary>Occurs when the content of NMiasta has been changed</summary>
        public event EventHandler eventUpdate_NMiasta;
        #endregion

        #region int LpGmina
        public virtual string FormatLpGmina
        {
            get
            {
                return "N#####";
            }
        }
        public int field_LpGmina;
        /// <summary>LpGmina</summary>
        public virtual int LpGmina
        {
            get
            {
                return field_LpGmina;
            }
            set
            {
                if (field_LpGmina != value)
                {
                    field_LpGmina = value;
                    this.isDirty_LpGmina = true;
                    if (eventUpdate_LpGmina != null)
                        eventUpdate_LpGmina(this, null);
                }
            }
        }
        /// <summary>LpGmina</summary>
        public virtual string LpGmina_String
        {
            get
            {
                return Language.Str(LpGmina, format_LpGmina);
            }
            set
            {
                // Same parse path as NrMiasta_String, using range_LpGmina and a fallback of 0.
                LpGmina = Language.ValInt(value, format_LpGmina, range_LpGmina, 0);
            }
        }
        public bool isDirty_LpGmina;
        /// <summary>Occurs when the content of LpGmina has been changed</summary>
        public event EventHandler eventUpdate_LpGmina;
        #endregion

        #region string NazwaKlucz
        public virtual string FormatNazwaKlucz
        {
            get
            {
                return format_NazwaKlucz;
            }
        }
        public string field_NazwaKlucz = Language.ZeroStr("", format_NazwaKlucz);
        /// <summary>NazwaKlucz</summary>
        public virtual string NazwaKlucz
        {
            get
            {
                return field_NazwaKlucz;
            }
            set
            {
                if (field_NazwaKlucz != Language.ZeroStr(value, format_NazwaKlucz))
                {
                    field_NazwaKlucz = Language.ZeroStr(value, format_NazwaKlucz);
                    this.isDirty_NazwaKlucz = true;
                    if (eventUpdate_NazwaKlucz != null)
                        eventUpdate_NazwaKlucz(this, null);
                }
            }
        }
        public bool isDirty_NazwaKlucz;
        /// <summary>Occurs when the content of NazwaKlucz has been changed</summary>
        public event EventHandler eventUpdate_NazwaKlucz;
        #endregion

        #region string SyKraj
        public virtual string FormatSyKraj
        {
            get
            {
                return "XX";
            }
        }
        /// <summary>
        /// SyKraj, KomentarzSyWoj and MiastoWies pass their literal masks directly instead of the
        /// constants, both here and in their Format properties; the two-character mask parallels
        /// the varchar(2) column.
        /// </summary>
        public string field_SyKraj = Language.ZeroStr("", "XX");
        /// <summary>SyKraj</summary>
        public virtual string SyKraj
        {
            get
            {
                return field_SyKraj;
            }
            set
            {
                if (field_SyKraj != Language.ZeroStr(value, "XX"))
                {
                    field_SyKraj = Language.ZeroStr(value, "XX");
                    this.isDirty_SyKraj = true;
                    if (eventUpdate_SyKraj != null)
                        eventUpdate_SyKraj(this, null);
                }
            }
        }
        public bool isDirty_SyKraj;
        /// <summary>Occurs when the content of SyKraj has been changed</summary>
        public event EventHandler eventUpdate_SyKraj;
        #endregion

        #region string KomentarzKodPoczt
        public virtual string FormatKomentarzKodPoczt
        {
            get
            {
                return format_KomentarzKodPoczt;
            }
        }
        public string field_KomentarzKodPoczt = Language.ZeroStr("", format_KomentarzKodPoczt);
        /// <summary>KomentarzKodPoczt</summary>
        public virtual string KomentarzKodPoczt
        {
            get
            {
                return field_KomentarzKodPoczt;
            }
            set
            {
                if (field_KomentarzKodPoczt != Language.ZeroStr(value, format_KomentarzKodPoczt))
                {
                    field_KomentarzKodPoczt = Language.ZeroStr(value, format_KomentarzKodPoczt);
                    this.isDirty_KomentarzKodPoczt = true;
                    if (eventUpdate_KomentarzKodPoczt != null)
                        eventUpdate_KomentarzKodPoczt(this, null);
                }
            }
        }
        public bool isDirty_KomentarzKodPoczt;
        /// <summary>Occurs when the content of KomentarzKodPoczt has been changed</summary>
        public event EventHandler eventUpdate_KomentarzKodPoczt;
        #endregion

        #region string KomentarzSyWoj
        public virtual string FormatKomentarzSyWoj
        {
            get
            {
                return "XX";
            }
        }
        public string field_KomentarzSyWoj = Language.ZeroStr("", "XX");
        /// <summary>KomentarzSyWoj</summary>
        public virtual string KomentarzSyWoj
        {
            get
            {
                return field_KomentarzSyWoj;
            }
            set
            {
                if (field_KomentarzSyWoj != Language.ZeroStr(value, "XX"))
                {
                    field_KomentarzSyWoj = Language.ZeroStr(value, "XX");
                    this.isDirty_KomentarzSyWoj = true;
                    if (eventUpdate_KomentarzSyWoj != null)
                        eventUpdate_KomentarzSyWoj(this, null);
                }
            }
        }
        public bool isDirty_KomentarzSyWoj;
        /// <summary>Occurs when the content of KomentarzSyWoj has been changed</summary>
        public event EventHandler eventUpdate_KomentarzSyWoj;
        #endregion

        #region string MiastoWies
        public virtual string FormatMiastoWies
        {
            get
            {
                return "X";
            }
        }
        public string field_MiastoWies = Language.ZeroStr("", "X");
        /// <summary>MiastoWies</summary>
        public virtual string MiastoWies
        {
            get
            {
                return field_MiastoWies;
            }
            set
            {
                if (field_MiastoWies != Language.ZeroStr(value, "X"))
                {
                    field_MiastoWies = Language.ZeroStr(value, "X");
                    this.isDirty_MiastoWies = true;
                    if (eventUpdate_MiastoWies != null)
                        eventUpdate_MiastoWies(this, null);
                }
            }
        }
        public bool isDirty_MiastoWies;
        /// <summary>Occurs when the content of MiastoWies has been changed</summary>
        public event EventHandler eventUpdate_MiastoWies;
        #endregion

        #region string Oper
        public virtual string FormatOper
        {
            get
            {
                return format_Oper;
            }
        }
        public string field_Oper = Language.ZeroStr("", format_Oper);
        /// <summary>Oper</summary>
        public virtual string Oper
        {
            get
            {
                return field_Oper;
            }
            set
            {
                if (field_Oper != Language.ZeroStr(value, format_Oper))
                {
                    field_Oper = Language.ZeroStr(value, format_Oper);
                    this.isDirty_Oper = true;
                    if (eventUpdate_Oper != null)
                        eventUpdate_Oper(this, null);
                }
            }
        }
        public bool isDirty_Oper;
        /// <summary>Occurs when the content of Oper has been changed</summary>
        public event EventHandler eventUpdate_Oper;
        #endregion

        #region DateTime DataCzas
        public virtual string FormatDataCzas
        {
            get
            {
                return format_DataCzas;
            }
        }
        /// <summary>
        /// Starts at Dates.InitialDate rather than default(DateTime), so a new instance compares
        /// against that value when DataCzas is first assigned.
        /// </summary>
        public DateTime field_DataCzas = Dates.InitialDate;
        /// <summary>DataCzas</summary>
        public virtual DateTime DataCzas
        {
            get
            {
                return field_DataCzas;
            }
            set
            {
                if (field_DataCzas != value)
                {
                    field_DataCzas = value;
                    this.isDirty_DataCzas = true;
                    if (eventUpdate_DataCzas != null)
                        eventUpdate_DataCzas(this, null);
                }
            }
        }
        /// <summary>DataCzas</summary>
        public virtual string DataCzas_String
        {
            get
            {
                return Language.Str(DataCzas, format_DataCzas);
            }
            set
            {
                // Parses text with the date mask and assigns through DataCzas, so dirty tracking
                // and the change event apply as for a direct assignment.
                DataCzas = Language.DVal(value, format_DataCzas);
            }
        }
        public bool isDirty_DataCzas;
        /// <summary>Occurs when the content of DataCzas has been changed</summary>
        public event EventHandler eventUpdate_DataCzas;
        #endregion

        
        #region Identity
        /// <summary>
        /// Row this instance was read from; Update writes changed values back into it so the
        /// in-memory view stays in step with the database.
        /// </summary>
        private DataRowView dataRowView;
        /// <summary>
        /// Key of the stored row; null means the instance does not stand for a row yet, which makes
        /// Write choose Insert and makes Update return without doing anything.
        /// </summary>
        private int? identityNrMiasta;
        /// <summary>
        /// After this call the next Write inserts a new row instead of updating the one previously
        /// read.
        /// </summary>
        public virtual void ResetIdentity()
        {
            dataRowView = null;
            identityNrMiasta = null;
        }
        /// <summary>
        /// Records the key from the row's current NrMiasta; it must run before Update or Delete,
        /// which locate the row through this key rather than through the NrMiasta property.
        /// </summary>
        public virtual void ReadIdentity(DataRowView dataRowView)
        {
            this.dataRowView = dataRowView;
            identityNrMiasta = Storage.DbIntegerToInt(dataRowView["NrMiasta"]);
        }
        /// <summary>
        /// Called after a successful insert or update so later writes and deletes target the row as
        /// it now stands, including a row whose NrMiasta was just changed.
        /// </summary>
        private void UpdateIdentity()
        {
            identityNrMiasta = field_NrMiasta;
        }
        #endregion

        #region Reading
        /// <summary>
        /// Each reader assigns through the property setter, so loading a value that differs from
        /// the current one marks it dirty; call ResetDirty after loading if loaded values must not
        /// count as edits.
        /// </summary>
        public virtual void ReadNrMiasta(DataRowView dataRowView)
        {
            NrMiasta = Storage.DbIntegerToInt(dataRowView["NrMiasta"]);
        }
        public virtual void ReadNMiasta(DataRowView dataRowView)
        {
            NMiasta = Storage.DbStringToString(dataRowView["NMiasta"]);
        }
        public virtual void ReadLpGmina(DataRowView dataRowView)
        {
            LpGmina = Storage.DbIntegerToInt(dataRowView["LpGmina"]);
        }
        public virtual void ReadNazwaKlucz(DataRowView dataRowView)
        {
            NazwaKlucz = Storage.DbStringToString(dataRowView["NazwaKlucz"]);
        }
        public virtual void ReadSyKraj(DataRowView dataRowView)
        {
            SyKraj = Storage.DbStringToString(dataRowView["SyKraj"]);
        }
        public virtual void ReadKomentarzKodPoczt(DataRowView dataRowView)
        {
            KomentarzKodPoczt = Storage.DbStringToString(dataRowView["KomentarzKodPoczt"]);
        }
        public virtual void ReadKomentarzSyWoj(DataRowView dataRowView)
        {
            KomentarzSyWoj = Storage.DbStringToString(dataRowView["KomentarzSyWoj"]);
        }
        public virtual void ReadMiastoWies(DataRowView dataRowView)
        {
            MiastoWies = Storage.DbStringToString(dataRowView["MiastoWies"]);
        }
        public virtual void ReadOper(DataRowView dataRowView)
        {
            Oper = Storage.DbStringToString(dataRowView["Oper"]);
        }
        public virtual void ReadDataCzas(DataRowView dataRowView)
        {
            DataCzas = Storage.DbDateToDate(dataRowView["DataCzas"]);
        }
        #endregion
        #region Preparation
        /// <summary>
        /// Casting decimal to short truncates toward zero and throws OverflowException outside
        /// -32768..32767; for example 12.7m yields 12.
        /// </summary>
        public virtual object PrepareNrMiasta(decimal val)
        {
            return (short)val;
        }
        /// <summary>
        /// A null input stays null, which the caller can use for a database null; any other value
        /// is converted to decimal first and then sent through the decimal overload.
        /// </summary>
        public virtual object PrepareNrMiasta(object val)
        {
            if (val == null)
                return null;
            return PrepareNrMiasta(Storage.NumberToDecimal(val));
        }
        public virtual object PrepareNMiasta(string val)
        {
            return Storage.StringToDbString(val);
        }
        /// <summary>
        /// The string overloads cast directly, so a non-null argument that is not a string throws
        /// InvalidCastException.
        /// </summary>
        public virtual object PrepareNMiasta(object val)
        {
            if (val == null)
                return null;
            return PrepareNMiasta((string)val);
        }
        public virtual object PrepareLpGmina(decimal val)
        {
            return (short)val;
        }
        public virtual object PrepareLpGmina(object val)
        {
            if (val == null)
                return null;
            return PrepareLpGmina(Storage.NumberToDecimal(val));
        }
        public virtual object PrepareNazwaKlucz(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareNazwaKlucz(object val)
        {
            if (val == null)
                return null;
            return PrepareNazwaKlucz((string)val);
        }
        public virtual object PrepareSyKraj(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareSyKraj(object val)
        {
            if (val == null)
                return null;
            return PrepareSyKraj((string)val);
        }
        public virtual object PrepareKomentarzKodPoczt(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareKomentarzKodPoczt(object val)
        {
            if (val == null)
                return null;
            return PrepareKomentarzKodPoczt((string)val);
        }
        public virtual object PrepareKomentarzSyWoj(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareKomentarzSyWoj(object val)
        {
            if (val == null)
                return null;
            return PrepareKomentarzSyWoj((string)val);
        }
        public virtual object PrepareMiastoWies(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareMiastoWies(object val)
        {
            if (val == null)
                return null;
            return PrepareMiastoWies((string)val);
        }
        public virtual object PrepareOper(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareOper(object val)
        {
            if (val == null)
                return null;
            return PrepareOper((string)val);
        }
        public virtual object PrepareDataCzas(DateTime val)
        {
            return Storage.DateToDbDate(val);
        }
        /// <summary>
        /// Unboxing requires an actual DateTime; a null input returns null.
        /// </summary>
        public virtual object PrepareDataCzas(object val)
        {
            if (val == null)
                return null;
            return PrepareDataCzas((DateTime)val);
        }
        #endregion
        #region Registration
        /// <summary>
        /// Each Register method supplies four delegates: a getter, a setter through the property
        /// that tracks dirtiness and raises the event, a raw setter that writes the field directly
        /// with no normalization, flag or event, and a dirty-flag query.
        /// </summary>
        public virtual void RegisterNrMiasta(FieldStack reflect)
        {
            reflect.Register("NrMiasta", "XSlMiast",
                typeof(int),
                delegate { return NrMiasta; },
                delegate(object val) { NrMiasta = (int)val; },
                delegate(object val) { field_NrMiasta = (int)val; },
                delegate { return isDirty_NrMiasta; });
        }
        public virtual void RegisterNMiasta(FieldStack reflect)
        {
            reflect.Register("NMiasta", "XSlMiast",
                typeof(string),
                delegate { return NMiasta; },
                delegate(object val) { NMiasta = (string)val; },
                delegate(object val) { field_NMiasta = (string)val; },
                delegate { return isDirty_NMiasta; });
        }
        public virtual void RegisterLpGmina(FieldStack reflect)
        {
            reflect.Register("LpGmina", "XSlMiast",
                typeof(int),
                delegate { return LpGmina; },
                delegate(object val) { LpGmina = (int)val; },
                delegate(object val) { field_LpGmina = (int)val; },
                delegate { return isDirty_LpGmina; });
        }
        public virtual void RegisterNazwaKlucz(FieldStack reflect)
        {
            reflect.Register("NazwaKlucz", "XSlMiast",
                typeof(string),
                delegate { return NazwaKlucz; },
                delegate(object val) { NazwaKlucz = (string)val; },
                delegate(object val) { field_NazwaKlucz = (string)val; },
                delegate { return isDirty_NazwaKlucz; });
        }
        public virtual void RegisterSyKraj(FieldStack reflect)
        {
            reflect.Register("SyKraj", "XSlMiast",
                typeof(string),
                delegate { return SyKraj; },
                delegate(object val) { SyKraj = (string)val; },
                delegate(object val) { field_SyKraj = (string)val; },
                delegate { return isDirty_SyKraj; });
        }
        public virtual void RegisterKomentarzKodPoczt(FieldStack reflect)
        {
            reflect.Register("KomentarzKodPoczt", "XSlMiast",
                typeof(string),
                delegate { return KomentarzKodPoczt; },
                delegate(object val) { KomentarzKodPoczt = (string)val; },
                delegate(object val) { field_KomentarzKodPoczt = (string)val; },
                delegate { return isDirty_KomentarzKodPoczt; });
        }
        public virtual void RegisterKomentarzSyWoj(FieldStack reflect)
        {
            reflect.Register("KomentarzSyWoj", "XSlMiast",
                typeof(string),
                delegate { return KomentarzSyWoj; },
                delegate(object val) { KomentarzSyWoj = (string)val; },
                delegate(object val) { field_KomentarzSyWoj = (string)val; },
                delegate { return isDirty_KomentarzSyWoj; });
        }
        public virtual void RegisterMiastoWies(FieldStack reflect)
        {
            reflect.Register("MiastoWies", "XSlMiast",
                typeof(string),
                delegate { return MiastoWies; },
                delegate(object val) { MiastoWies = (string)val; },
                delegate(object val) { field_MiastoWies = (string)val; },
                delegate { return isDirty_MiastoWies; });
        }
        public virtual void RegisterOper(FieldStack reflect)
        {
            reflect.Register("Oper", "XSlMiast",
                typeof(string),
                delegate { return Oper; },
                delegate(object val) { Oper = (string)val; },
                delegate(object val) { field_Oper = (string)val; },
                delegate { return isDirty_Oper; });
        }
        public virtual void RegisterDataCzas(FieldStack reflect)
        {
            reflect.Register("DataCzas", "XSlMiast",
                typeof(DateTime),
                delegate { return DataCzas; },
                delegate(object val) { DataCzas = (DateTime)val; },
                delegate(object val) { field_DataCzas = (DateTime)val; },
                delegate { return isDirty_DataCzas; });
        }
        #endregion
        #region Table Interface
        /// <summary>
        /// Always returns the original table name, even while SetSource has an override pushed;
        /// only the SQL built here follows the override.
        /// </summary>
        public virtual string GetName()
        {
            return origSourceName;
        }
        public virtual string GetDatabase()
        {
            return databaseName;
        }

        /// <summary>
        /// Column list in the same order and with the same SQL types as the CREATE TABLE statement
        /// in CreateTable; a change to one must be mirrored in the other.
        /// </summary>
        public virtual List<SqlColumn> GetStructure()
        {
            var structure = new List<SqlColumn>();
            structure.Add(new SqlColumn("NrMiasta", "smallint not null", "NrMiasta"));
            structure.Add(new SqlColumn("NMiasta", "varchar(30) not null", "NMiasta"));
            structure.Add(new SqlColumn("LpGmina", "smallint not null", "LpGmina"));
            structure.Add(new SqlColumn("NazwaKlucz", "varchar(50) not null", "NazwaKlucz"));
            structure.Add(new SqlColumn("SyKraj", "varchar(2) not null", "SyKraj"));
            structure.Add(new SqlColumn("KomentarzKodPoczt", "varchar(15) not null", "KomentarzKodPoczt"));
            structure.Add(new SqlColumn("KomentarzSyWoj", "varchar(2) not null", "KomentarzSyWoj"));
            structure.Add(new SqlColumn("MiastoWies", "char(1) not null", "MiastoWies"));
            structure.Add(new SqlColumn("Oper", "varchar(10) not null", "Oper"));
            structure.Add(new SqlColumn("DataCzas", "datetime not null", "DataCzas"));
            return structure;
        }
        /// <summary>
        /// True when any column has been changed since the last ResetDirty.
        /// </summary>
        public virtual bool IsDirty()
        {
            bool dirty = false;
            dirty = dirty || isDirty_NrMiasta;
            dirty = dirty || isDirty_NMiasta;
            dirty = dirty || isDirty_LpGmina;
            dirty = dirty || isDirty_NazwaKlucz;
            dirty = dirty || isDirty_SyKraj;
            dirty = dirty || isDirty_KomentarzKodPoczt;
            dirty = dirty || isDirty_KomentarzSyWoj;
            dirty = dirty || isDirty_MiastoWies;
            dirty = dirty || isDirty_Oper;
            dirty = dirty || isDirty_DataCzas;

            return dirty;
        }
        /// <summary>
        /// Neither Insert nor Update calls this, so after a write the flags remain set until the
        /// caller clears them.
        /// </summary>
        public virtual void ResetDirty()
        {
            isDirty_NrMiasta = false;
            isDirty_NMiasta = false;
            isDirty_LpGmina = false;
            isDirty_NazwaKlucz = false;
            isDirty_SyKraj = false;
            isDirty_KomentarzKodPoczt = false;
            isDirty_KomentarzSyWoj = false;
            isDirty_MiastoWies = false;
            isDirty_Oper = false;
            isDirty_DataCzas = false;
        }
        /// <summary>
        /// Pushes a table name that replaces origSourceName for every instance until the matching
        /// ResetSource call.
        /// </summary>
        public static void SetSource(string source)
        {
            tempSourceName.Add(source);
        }
        /// <summary>
        /// Pops the most recent override; each call must follow a SetSource, because on an empty
        /// list RemoveAt throws ArgumentOutOfRangeException.
        /// </summary>
        public static void ResetSource()
        {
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
        /// <summary>
        /// Builds a query engine from the stored fields, where filter and order, against whichever
        /// source name is current at this moment.
        /// </summary>
        public virtual DataEngine GetSource()
        {
            DataEngine engine = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
            return engine;
        }
        public virtual int KeyCount()
        {
            return 1;
        }
        /// <summary>
        /// One key is declared, NrMiasta; normalOrder picks ascending or DESC.
        /// </summary>
        public virtual string GetKey(int keyNumber, bool normalOrder)
        {
            if (keyNumber == 1)
            {
                if (normalOrder)
                    return "NrMiasta";
                return "NrMiasta DESC";
            }
            // Any keyNumber other than 1 falls back to the same NrMiasta key, so an out-of-range
            // number never fails here.
            if (normalOrder)
                return "NrMiasta";
            return "NrMiasta DESC";
        }
        /// <summary>
        /// Creates the table only when INFORMATION_SCHEMA holds no table of that name, so repeated
        /// calls are harmless; it uses the current source name, so an override pushed with
        /// SetSource creates that table instead.
        /// </summary>
        public virtual void CreateTable()
        {
            DataEngine engine = new DataEngine(databaseName, string.Concat("IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE ", SQLSafeSourceName, " (NrMiasta smallint not null, NMiasta varchar(30) not null, LpGmina smallint not null, NazwaKlucz varchar(50) not null, SyKraj varchar(2) not null, KomentarzKodPoczt varchar(15) not null, KomentarzSyWoj varchar(2) not null, MiastoWies char(1) not null, Oper varchar(10) not null, DataCzas datetime not null)"));
            // The raw name is passed as a parameter for the existence check, while the escaped
            // name goes into the CREATE TABLE text.
            engine.AddKnown("TableName", SourceName);
            engine.Execute();
        }
        /// <summary>
        /// Returns true when no key is held, that is for a new instance or after ResetIdentity, and
        /// that result sends Write to Insert.
        /// </summary>
        public virtual bool HasIdentity()
        {
            return identityNrMiasta == null;
        }
        /// <summary>
        /// Example: a new instance has identityNrMiasta null, so the first Write inserts; Insert
        /// then records the key, so a second Write on the same instance goes to Update.
        /// </summary>
        public virtual void Write()
        {
            if (HasIdentity())
                Insert();
            else
                Update();
        }
        /// <summary>
        /// Writes every column regardless of dirty flags, converting the int columns to short and
        /// the strings and date through Storage.
        /// </summary>
        public virtual void Insert()
        {
            DataEngine engine = new DataEngine(databaseName,
                string.Concat("INSERT INTO ", SQLSafeSourceName, " (NrMiasta, NMiasta, LpGmina, NazwaKlucz, SyKraj, KomentarzKodPoczt, KomentarzSyWoj, MiastoWies, Oper, DataCzas) VALUES (@NrMiasta, @NMiasta, @LpGmina, @NazwaKlucz, @SyKraj, @KomentarzKodPoczt, @KomentarzSyWoj, @MiastoWies, @Oper, @DataCzas); SELECT SCOPE_IDENTITY();"));
            
            // Explicit int-to-short conversion; a NrMiasta of 40000 does not fit the smallint
            // column, whereas values from NrMiasta_String are already limited to range_NrMiasta.
            engine.AddKnown("NrMiasta", (short)NrMiasta);
            engine.AddKnown("NMiasta", Storage.StringToDbString(NMiasta));
            engine.AddKnown("LpGmina", (short)LpGmina);
            engine.AddKnown("NazwaKlucz", Storage.StringToDbString(NazwaKlucz));
            engine.AddKnown("SyKraj", Storage.StringToDbString(SyKraj));
            engine.AddKnown("KomentarzKodPoczt", Storage.StringToDbString(KomentarzKodPoczt));
            engine.AddKnown("KomentarzSyWoj", Storage.StringToDbString(KomentarzSyWoj));
            engine.AddKnown("MiastoWies", Storage.StringToDbString(MiastoWies));
            engine.AddKnown("Oper", Storage.StringToDbString(Oper));
            engine.AddKnown("DataCzas", Storage.DateToDbDate(DataCzas));
            // InitSource runs the statement; the key is recorded only after it returns, so a
            // failing insert leaves the instance still in insert mode.
            engine.InitSource();
            UpdateIdentity();
        }
        /// <summary>
        /// Sends only dirty columns in one UPDATE and finds the row by the recorded key, so a
        /// changed NrMiasta is written to the row that was read and then becomes the new key.
        /// </summary>
        public virtual void Update()
        {
            DataEngine engine = new DataEngine(databaseName);
            // Without a recorded key there is no row to update, so the call returns without
            // sending anything.
            if (identityNrMiasta == null)
                return;
            StringBuilder sql = new StringBuilder();
            // Each dirty column adds its parameter, appends "col=@col" with a comma before every
            // entry after the first, and mirrors the converted value into the cached row view.
            if (isDirty_NrMiasta)
            {
                object value = (short)NrMiasta;
                engine.AddKnown("NrMiasta", value);
                if (sql.Length > 0) sql.Append(", ");
                sql.Append("NrMiasta=@NrMiasta");
                // The view gets the same converted object that is sent to the database, for
                // example a short for NrMiasta, so the two hold the same value.
                if (dataRowView != null) dataRowView["NrMiasta"] = value;
            }
            if (isDirty_NMiasta)
            {
                object value = Storage.StringToDbString(NMiasta);
                engine.AddKnown("NMiasta", value);
                if (sql.Length > 0) sql.Append(", ");
                sql.Append("NMiasta=@NMiasta");
                if (dataRowView != null) dataRowView["NMiasta"] = value;
            }
            if (isDirty_LpGmina)
            {
                object value = (short)LpGmina;
                engine.AddKnown("LpGmina", value);
                if (sql.Length > 0) sql.Append(", ");
                sql.Append("LpGmina=@LpGmina");
                if (dataRowView != null) dataRowView["LpGmina"] = value;
            }
            if (isDirty_NazwaKlucz)
            {
                object value = Storage.StringToDbString(NazwaKlucz);
                engine.AddKnown("NazwaKlucz", value);
                if (sql.Length > 0) sql.Append(", ");
                sql.Append("NazwaKlucz=@NazwaKlucz");
                if (dataRowView != null) dataRowView["NazwaKlucz"] = value;
            }
            if (isDirty_SyKraj)
            {
                object value = Storage.StringToDbString(SyKraj);
                engine.AddKnown("SyKraj", value);
                if (sql.Length > 0) sql.Append(", ");
                sql.Append("SyKraj=@SyKraj");
                if (dataRowView != null) dataRowView["SyKraj"] = value;
            }
            if (isDirty_KomentarzKodPoczt)
            {
                object value = Storage.StringToDbString(KomentarzKodPoczt);
                engine.AddKnown("KomentarzKodPoczt", value);
                if (sql.Length > 0) sql.Append(", ");
                sql.Append("KomentarzKodPoczt=@KomentarzKodPoczt");
                if (dataRowView != null) dataRowView["KomentarzKodPoczt"] = value;
            }
            if (isDirty_KomentarzSyWoj)
            {
                object value = Storage.StringToDbString(KomentarzSyWoj);
                engine.AddKnown("KomentarzSyWoj", value);
                if (sql.Length > 0) sql.Append(", ");
                sql.Append("KomentarzSyWoj=@KomentarzSyWoj");
                if (dataRowView != null) dataRowView["KomentarzSyWoj"] = value;
            }
            if (isDirty_MiastoWies)
            {
                object value = Storage.StringToDbString(MiastoWies);
                engine.AddKnown("MiastoWies", value);
                if (sql.Length > 0) sql.Append(", ");
                sql.Append("MiastoWies=@MiastoWies");
                if (dataRowView != null) dataRowView["MiastoWies"] = value;
            }
            if (isDirty_Oper)
            {
                object value = Storage.StringToDbString(Oper);
                engine.AddKnown("Oper", value);
                if (sql.Length > 0) sql.Append(", ");
                sql.Append("Oper=@Oper");
                if (dataRowView != null) dataRowView["Oper"] = value;
            }
            if (isDirty_DataCzas)
            {
                object value = Storage.DateToDbDate(DataCzas);
                engine.AddKnown("DataCzas", value);
                if (sql.Length > 0) sql.Append(", ");
                sql.Append("DataCzas=@DataCzas");
                if (dataRowView != null) dataRowView["DataCzas"] = value;
            }
            // When nothing is dirty no SQL is sent and the recorded key is left unchanged.
            if (sql.Length > 0)
            {
                // The WHERE parameter carries the old key and is named KeyNrMiasta so that it does
                // not clash with @NrMiasta when NrMiasta itself is being changed.
                engine.AddKnown("KeyNrMiasta", (short)identityNrMiasta);
                engine.SetSQL(string.Concat("UPDATE ", SQLSafeSourceName, " SET ", sql, " WHERE NrMiasta=@KeyNrMiasta"));
                engine.Execute();
                // Example: a row read with NrMiasta 5 and edited to 7 is updated WHERE NrMiasta=5;
                // the key then becomes 7, so the next Update or Delete uses 7.
                UpdateIdentity();
            }
        }
        /// <summary>
        /// Deletes the row by the recorded key, not by the current NrMiasta property, so unsaved
        /// edits to NrMiasta do not change which row is removed.
        /// </summary>
        public virtual void Delete()
        {
            DataEngine engine = new DataEngine(databaseName);
            
            // Requires a key from ReadIdentity or Insert; with a null key, converting the int? to
            // short throws InvalidOperationException before any SQL is sent.
            engine.AddKnown("KeyNrMiasta", (short)identityNrMiasta);
            engine.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE NrMiasta=@KeyNrMiasta");
            engine.Execute();
        }
        #endregion
    }
}
