/*
 * Maps one row of the pardefpk table in the AmorSQL database onto an object with typed properties,
 * per-field dirty flags and change events. Values arrive from a DataRowView through ReadIdentity
 * and the Read methods. They change through the properties, or through the delegates that the
 * Register methods hand to a FieldStack. They go back out through Write, which inserts when no key
 * has been captured and otherwise updates only the dirty columns, keyed on the captured Rok. A
 * static list of source names, shared by every instance, redirects all queries to another table
 * until ResetSource removes the entry.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex
{
    /// <summary>
    /// Table ParDefPK (Source)
    /// </summary>
    public class TableParDefPK : ISqlTable
    {
// Table fields
        private DataRok data_Rok = new DataRok();
        /// <summary>
        /// Display and parse pattern for IloKontMPK, passed to Language.Str and Language.ValInt by
        /// IloKontMPK_String.
        /// </summary>
        private const string format_IloKontMPK = "##";
        private DataTak_Nie_P data_RozKoszDoFk = new DataTak_Nie_P();
        private DataTak_Nie_P data_OdpisDoFK = new DataTak_Nie_P();
        private DataTak_Nie_P data_PrzychDoFK = new DataTak_Nie_P();
        private DataTak_Nie_P data_RozchDoFK = new DataTak_Nie_P();
        private DataTak_Nie_P data_KorektyDoFK = new DataTak_Nie_P();
        private const string format_MetodaNumFK = "#";
        private DataRejestr data_RejMPK = new DataRejestr();
        private DataRejestr data_RejPrzych = new DataRejestr();
        private DataRejestr data_RejRozch = new DataRejestr();
        private DataRejestr data_RejOdpis = new DataRejestr();

        private static string databaseName = "AmorSQL";
        private static string origSourceName = "pardefpk";
        /// <summary>
        /// Static, so one SetSource call redirects the table name for every instance in the
        /// process, not just the caller's own object.
        /// </summary>
        private static List<string> tempSourceName = new List<string>();
        /// <summary>
        /// These three strings stay null until SetWhereFilter, SetFields and SetOrder are called,
        /// and are passed as they stand to the DataEngine built by GetSource.
        /// </summary>
        private string whereFilter;
        private string fields, order; // sql query
        private string SourceName
        {
            // The most recent entry pushed by SetSource wins over earlier ones. While the list is
            // empty, the fixed table name is used.
            get { return (tempSourceName.Count > 0) ? tempSourceName[tempSourceName.Count - 1] : origSourceName; }
        }
        /// <summary>
        /// Every SQL statement built here uses this escaped form of the name. The
        /// INFORMATION_SCHEMA lookups in CreateTable compare against the raw SourceName instead.
        /// </summary>
        private string SQLSafeSourceName
        {
            get { return DataEngine.MakeSafeName(SourceName); }
        }

        /// <summary>
        /// Row view captured by ReadIdentity. Update writes each changed value back into it, so a
        /// bound view shows the saved data without a reload.
        /// </summary>
        private DataRowView dataRowView;
        /// <summary>
        /// Key value of the row as last read or written. Null means no row is attached, which
        /// routes Write to Insert and makes Update return without doing anything.
        /// </summary>
        private int? identityRok;

        public virtual DataRok Rok
        {
            get { return data_Rok; }
        }

        /// <summary>
        /// Public raw storage. Assigning it directly bypasses the dirty flag and the change event,
        /// as the raw-field delegate in RegisterIloKontMPK does.
        /// </summary>
        public int field_IloKontMPK;
        public bool isDirty_IloKontMPK = false;
        public virtual string FormatIloKontMPK
        {
            get { return format_IloKontMPK; }
        }
        public virtual int IloKontMPK
        {
            get { return field_IloKontMPK; }
            set
            {
                // Assigning the current value again is a no-op, so the row does not become dirty
                // and no event is raised.
                if (field_IloKontMPK != value)
                {
                    field_IloKontMPK = value;
                    isDirty_IloKontMPK = true;

                    // Listeners get null EventArgs and must not read from it. The event fires
                    // after the flag is set, so a handler already sees IsDirty as true.
                    if (_IloKontMPK != null)
                        _IloKontMPK(this, null);
                }
            }
        }
        /// <summary>
        /// Text round trip through the format pattern. The setter parses and then goes through
        /// IloKontMPK, so dirty tracking and the event apply to text input too.
        /// </summary>
        public virtual string IloKontMPK_String
        {
            get { return Language.Str(IloKontMPK, format_IloKontMPK); }
            set { IloKontMPK = Language.ValInt(value, format_IloKontMPK); }
        }

        public virtual DataTak_Nie_P RozKoszDoFk
        {
            get { return data_RozKoszDoFk; }
        }

        public virtual DataTak_Nie_P OdpisDoFK
        {
            get { return data_OdpisDoFK; }
        }

        public virtual DataTak_Nie_P PrzychDoFK
        {
            get { return data_PrzychDoFK; }
        }

        public virtual DataTak_Nie_P RozchDoFK
        {
            get { return data_RozchDoFK; }
        }

        public virtual DataTak_Nie_P KorektyDoFK
        {
            get { return data_KorektyDoFK; }
        }

        public int field_MetodaNumFK;
        public bool isDirty_MetodaNumFK = false;
        public virtual string FormatMetodaNumFK
        {
            get { return format_MetodaNumFK; }
        }
        public virtual int MetodaNumFK
        {
            get { return field_MetodaNumFK; }
            set
            {
                if (field_MetodaNumFK != value)
                {
                    field_MetodaNumFK = value;
                    isDirty_MetodaNumFK = true;

                    if (_MetodaNumFK != null)
                        _MetodaNumFK(this, null);
                }
            }
        }
        public virtual string MetodaNumFK_String
        {
            get { return Language.Str(MetodaNumFK, format_MetodaNumFK); }
            set { MetodaNumFK = Language.ValInt(value, format_MetodaNumFK); }
        }

        public virtual DataRejestr RejMPK
        {
            get { return data_RejMPK; }
        }

        public virtual DataRejestr RejPrzych
        {
            get { return data_RejPrzych; }
        }

        public virtual DataRejestr RejRozch
        {
            get { return data_RejRozch; }
        }

        public virtual DataRejestr RejOdpis
        {
            get { return data_RejOdpis; }
        }

// 	    Events
        private EventHandler _IloKontMPK;
        /// <summary>
        /// Accessors over the private delegate, so only this class can raise the event, from the
        /// IloKontMPK setter.
        /// </summary>
        public event EventHandler eventUpdate_IloKontMPK
        {
            add { _IloKontMPK += value; }
            remove { _IloKontMPK -= value; }
        }
        private EventHandler _MetodaNumFK;
        public event EventHandler eventUpdate_MetodaNumFK
        {
            add { _MetodaNumFK += value; }
            remove { _MetodaNumFK -= value; }
        }


// 	    Database engine dance - Read
        public virtual void ResetIdentity()
        {
            // Detaches the object from any database row. The next Write will insert rather than
            // update.
            dataRowView = null;
            identityRok = null;
        }
        public virtual void ReadIdentity(DataRowView dataRowView)
        {
            this.dataRowView = dataRowView;
            // Captures the key as it stands in the database, before any edits. Update uses this
            // value in its WHERE clause even if Rok is later changed.
            identityRok = Storage.DbIntegerToInt(dataRowView["Rok"]);
        }
        private void UpdateIdentity()
        {
            // Reads Rok's raw field directly, so the key tracks whatever value was just written.
            identityRok = Rok.field_Rok;
        }
        public virtual void ReadRok(DataRowView dataRowView)
        {
            Rok.Rok = Storage.DbIntegerToInt(dataRowView["Rok"]);
        }
	    /// <summary>
	    /// Goes through the public setter. A value that differs from the current one marks the
	    /// field dirty and raises its event, so callers clear flags with ResetDirty after a full
	    /// read if they want a clean row.
	    /// </summary>
	    public virtual void ReadIloKontMPK(DataRowView dataRowView)
        {
            IloKontMPK = Storage.DbIntegerToInt(dataRowView["IloKontMPK"]);
        }
	    public virtual void ReadRozKoszDoFk(DataRowView dataRowView)
        {
            RozKoszDoFk.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["RozKoszDoFk"]);
        }
	    public virtual void ReadOdpisDoFK(DataRowView dataRowView)
        {
            OdpisDoFK.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["OdpisDoFK"]);
        }
	    public virtual void ReadPrzychDoFK(DataRowView dataRowView)
        {
            PrzychDoFK.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["PrzychDoFK"]);
        }
	    public virtual void ReadRozchDoFK(DataRowView dataRowView)
        {
            RozchDoFK.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["RozchDoFK"]);
        }
	    public virtual void ReadKorektyDoFK(DataRowView dataRowView)
        {
            KorektyDoFK.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["KorektyDoFK"]);
        }
	    public virtual void ReadMetodaNumFK(DataRowView dataRowView)
        {
            MetodaNumFK = Storage.DbIntegerToInt(dataRowView["MetodaNumFK"]);
        }
	    public virtual void ReadRejMPK(DataRowView dataRowView)
        {
            RejMPK.Rejestr = Storage.DbStringToString(dataRowView["RejMPK"]);
        }
	    public virtual void ReadRejPrzych(DataRowView dataRowView)
        {
            RejPrzych.Rejestr = Storage.DbStringToString(dataRowView["RejPrzych"]);
        }
	    public virtual void ReadRejRozch(DataRowView dataRowView)
        {
            RejRozch.Rejestr = Storage.DbStringToString(dataRowView["RejRozch"]);
        }
	    public virtual void ReadRejOdpis(DataRowView dataRowView)
        {
            RejOdpis.Rejestr = Storage.DbStringToString(dataRowView["RejOdpis"]);
        }


// 	    Database engine dance - Prepare
        public virtual object PrepareRok(decimal val)
        {
            // Explicit decimal-to-int conversion truncates toward zero, so 2023.9 becomes 2023 and
            // -1.5 becomes -1. A value outside the int range throws OverflowException.
            return (int)val;
        }
        public virtual object PrepareRok(object val)
        {
            if (val == null) return null;

            // A null value stays null so it can be passed on as "no value". Anything else is
            // turned into a decimal by Storage.NumberToDecimal and then truncated by the overload
            // above.
            return PrepareRok(Storage.NumberToDecimal(val));
        }
        public virtual object PrepareIloKontMPK(decimal val)
        {
            return (int)val;
        }
        public virtual object PrepareIloKontMPK(object val)
        {
            if (val == null) return null;

            return PrepareIloKontMPK(Storage.NumberToDecimal(val));
        }
        public virtual object PrepareRozKoszDoFk(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }
        public virtual object PrepareRozKoszDoFk(object val)
        {
            if (val == null) return null;

            // The unboxing cast throws InvalidCastException unless val is a boxed bool; it does
            // not convert 0, 1 or strings.
            return PrepareRozKoszDoFk((bool)val);
        }
        public virtual object PrepareOdpisDoFK(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }
        public virtual object PrepareOdpisDoFK(object val)
        {
            if (val == null) return null;

            return PrepareOdpisDoFK((bool)val);
        }
        public virtual object PreparePrzychDoFK(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }
        public virtual object PreparePrzychDoFK(object val)
        {
            if (val == null) return null;

            return PreparePrzychDoFK((bool)val);
        }
        public virtual object PrepareRozchDoFK(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }
        public virtual object PrepareRozchDoFK(object val)
        {
            if (val == null) return null;

            return PrepareRozchDoFK((bool)val);
        }
        public virtual object PrepareKorektyDoFK(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }
        public virtual object PrepareKorektyDoFK(object val)
        {
            if (val == null) return null;

            return PrepareKorektyDoFK((bool)val);
        }
        public virtual object PrepareMetodaNumFK(decimal val)
        {
            return (int)val;
        }
        public virtual object PrepareMetodaNumFK(object val)
        {
            if (val == null) return null;

            return PrepareMetodaNumFK(Storage.NumberToDecimal(val));
        }
        public virtual object PrepareRejMPK(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareRejMPK(object val)
        {
            if (val == null) return null;

            // The cast accepts only a string; any other non-null type throws InvalidCastException.
            return PrepareRejMPK((string)val);
        }
        public virtual object PrepareRejPrzych(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareRejPrzych(object val)
        {
            if (val == null) return null;

            return PrepareRejPrzych((string)val);
        }
        public virtual object PrepareRejRozch(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareRejRozch(object val)
        {
            if (val == null) return null;

            return PrepareRejRozch((string)val);
        }
        public virtual object PrepareRejOdpis(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareRejOdpis(object val)
        {
            if (val == null) return null;

            return PrepareRejOdpis((string)val);
        }


// 	    Language dance
        public virtual void RegisterRok(FieldStack reflect)
        {
            // Register
            reflect.Register("Rok", "ParDefPK", typeof(int), 
                delegate () { return Rok.Rok; }, 
                delegate(object val) { Rok.Rok = (int)val; }, 
                delegate(object val) { Rok.field_Rok = (int)val; }, 
                delegate() { return Rok.isDirty_Rok; });
        }
	    /// <summary>
	    /// Hands FieldStack four delegates in this order: a getter, a setter through the property
	    /// (dirty flag and event), a raw setter that writes field_IloKontMPK without either, and a
	    /// dirty-flag query. The (int) unboxing casts throw if FieldStack passes a boxed value of
	    /// another type, such as a long or a decimal.
	    /// </summary>
	    public virtual void RegisterIloKontMPK(FieldStack reflect)
        {
            // Register
            reflect.Register("IloKontMPK", "ParDefPK", typeof(int), 
                delegate () { return IloKontMPK; }, 
                delegate(object val) { IloKontMPK = (int)val; }, 
                delegate(object val) { field_IloKontMPK = (int)val; }, 
                delegate() { return isDirty_IloKontMPK; });
        }
	    public virtual void RegisterRozKoszDoFk(FieldStack reflect)
        {
            // Register
            reflect.Register("RozKoszDoFk", "ParDefPK", typeof(bool), 
                delegate () { return RozKoszDoFk.Tak_Nie_P; }, 
                delegate(object val) { RozKoszDoFk.Tak_Nie_P = (bool)val; }, 
                delegate(object val) { RozKoszDoFk.field_Tak_Nie_P = (bool)val; }, 
                delegate() { return RozKoszDoFk.isDirty_Tak_Nie_P; });
        }
	    public virtual void RegisterOdpisDoFK(FieldStack reflect)
        {
            // Register
            reflect.Register("OdpisDoFK", "ParDefPK", typeof(bool), 
                delegate () { return OdpisDoFK.Tak_Nie_P; }, 
                delegate(object val) { OdpisDoFK.Tak_Nie_P = (bool)val; }, 
                delegate(object val) { OdpisDoFK.field_Tak_Nie_P = (bool)val; }, 
                delegate() { return OdpisDoFK.isDirty_Tak_Nie_P; });
        }
	    public virtual void RegisterPrzychDoFK(FieldStack reflect)
        {
            // Register
            reflect.Register("PrzychDoFK", "ParDefPK", typeof(bool), 
                delegate () { return PrzychDoFK.Tak_Nie_P; }, 
                delegate(object val) { PrzychDoFK.Tak_Nie_P = (bool)val; }, 
                delegate(object val) { PrzychDoFK.field_Tak_Nie_P = (bool)val; }, 
                delegate() { return PrzychDoFK.isDirty_Tak_Nie_P; });
        }
	    public virtual void RegisterRozchDoFK(FieldStack reflect)
        {
            // Register
            reflect.Register("RozchDoFK", "ParDefPK", typeof(bool), 
                delegate () { return RozchDoFK.Tak_Nie_P; }, 
                delegate(object val) { RozchDoFK.Tak_Nie_P = (bool)val; }, 
                delegate(object val) { RozchDoFK.field_Tak_Nie_P = (bool)val; }, 
                delegate() { return RozchDoFK.isDirty_Tak_Nie_P; });
        }
	    public virtual void RegisterKorektyDoFK(FieldStack reflect)
        {
            // Register
            reflect.Register("KorektyDoFK", "ParDefPK", typeof(bool), 
                delegate () { return KorektyDoFK.Tak_Nie_P; }, 
                delegate(object val) { KorektyDoFK.Tak_Nie_P = (bool)val; }, 
                delegate(object val) { KorektyDoFK.field_Tak_Nie_P = (bool)val; }, 
                delegate() { return KorektyDoFK.isDirty_Tak_Nie_P; });
        }
	    public virtual void RegisterMetodaNumFK(FieldStack reflect)
        {
            // Register
            reflect.Register("MetodaNumFK", "ParDefPK", typeof(int), 
                delegate () { return MetodaNumFK; }, 
                delegate(object val) { MetodaNumFK = (int)val; }, 
                delegate(object val) { field_MetodaNumFK = (int)val; }, 
                delegate() { return isDirty_MetodaNumFK; });
        }
	    public virtual void RegisterRejMPK(FieldStack reflect)
        {
            // Register
            reflect.Register("RejMPK", "ParDefPK", typeof(string), 
                delegate () { return RejMPK.Rejestr; }, 
                delegate(object val) { RejMPK.Rejestr = (string)val; }, 
                delegate(object val) { RejMPK.field_Rejestr = (string)val; }, 
                delegate() { return RejMPK.isDirty_Rejestr; });
        }
	    public virtual void RegisterRejPrzych(FieldStack reflect)
        {
            // Register
            reflect.Register("RejPrzych", "ParDefPK", typeof(string), 
                delegate () { return RejPrzych.Rejestr; }, 
                delegate(object val) { RejPrzych.Rejestr = (string)val; }, 
                delegate(object val) { RejPrzych.field_Rejestr = (string)val; }, 
                delegate() { return RejPrzych.isDirty_Rejestr; });
        }
	    public virtual void RegisterRejRozch(FieldStack reflect)
        {
            // Register
            reflect.Register("RejRozch", "ParDefPK", typeof(string), 
                delegate () { return RejRozch.Rejestr; }, 
                delegate(object val) { RejRozch.Rejestr = (string)val; }, 
                delegate(object val) { RejRozch.field_Rejestr = (string)val; }, 
                delegate() { return RejRozch.isDirty_Rejestr; });
        }
	    public virtual void RegisterRejOdpis(FieldStack reflect)
        {
            // Register
            reflect.Register("RejOdpis", "ParDefPK", typeof(string), 
                delegate () { return RejOdpis.Rejestr; }, 
                delegate(object val) { RejOdpis.Rejestr = (string)val; }, 
                delegate(object val) { RejOdpis.field_Rejestr = (string)val; }, 
                delegate() { return RejOdpis.isDirty_Rejestr; });
        }


// 	    ISqlTable members
        public virtual string GetName()
        {
            return origSourceName;
        }
        public virtual string GetDatabase()
        {
            return databaseName;
        }
        /// <summary>
        /// Lists the columns in the same names, order and SQL types as the CREATE TABLE text in
        /// CreateTable and the INSERT in Insert. Adding a column means changing all three.
        /// </summary>
        public virtual List<SqlColumn> GetStructure()
        {
            List<SqlColumn> columns = new List<SqlColumn>();
		    columns.Add(new SqlColumn("Rok", "int not null", "Rok"));
		    columns.Add(new SqlColumn("IloKontMPK", "int not null", "IloKontMPK"));
		    columns.Add(new SqlColumn("RozKoszDoFk", "bit not null", "RozKoszDoFk"));
		    columns.Add(new SqlColumn("OdpisDoFK", "bit not null", "OdpisDoFK"));
		    columns.Add(new SqlColumn("PrzychDoFK", "bit not null", "PrzychDoFK"));
		    columns.Add(new SqlColumn("RozchDoFK", "bit not null", "RozchDoFK"));
		    columns.Add(new SqlColumn("KorektyDoFK", "bit not null", "KorektyDoFK"));
		    columns.Add(new SqlColumn("MetodaNumFK", "int not null", "MetodaNumFK"));
		    columns.Add(new SqlColumn("RejMPK", "varchar(4) not null", "RejMPK"));
		    columns.Add(new SqlColumn("RejPrzych", "varchar(4) not null", "RejPrzych"));
		    columns.Add(new SqlColumn("RejRozch", "varchar(4) not null", "RejRozch"));
		    columns.Add(new SqlColumn("RejOdpis", "varchar(4) not null", "RejOdpis"));
            return columns;
        }

        /// <summary>
        /// True when at least one of the twelve field flags is set. The flags of Rok, the
        /// three-state fields and the registers live on their own data objects.
        /// </summary>
        public virtual bool IsDirty()
        {
            bool isDirty = false;
            isDirty = isDirty || Rok.isDirty_Rok;
            isDirty = isDirty || isDirty_IloKontMPK;
            isDirty = isDirty || RozKoszDoFk.isDirty_Tak_Nie_P;
            isDirty = isDirty || OdpisDoFK.isDirty_Tak_Nie_P;
            isDirty = isDirty || PrzychDoFK.isDirty_Tak_Nie_P;
            isDirty = isDirty || RozchDoFK.isDirty_Tak_Nie_P;
            isDirty = isDirty || KorektyDoFK.isDirty_Tak_Nie_P;
            isDirty = isDirty || isDirty_MetodaNumFK;
            isDirty = isDirty || RejMPK.isDirty_Rejestr;
            isDirty = isDirty || RejPrzych.isDirty_Rejestr;
            isDirty = isDirty || RejRozch.isDirty_Rejestr;
            isDirty = isDirty || RejOdpis.isDirty_Rejestr;

            return isDirty;
        }
        /// <summary>
        /// Clears all twelve flags without touching any value. Insert and Update do not clear them,
        /// so a caller that saves and keeps editing must call this to avoid rewriting unchanged
        /// columns.
        /// </summary>
        public virtual void ResetDirty()
        {
            Rok.isDirty_Rok = false;
            isDirty_IloKontMPK = false;
            RozKoszDoFk.isDirty_Tak_Nie_P = false;
            OdpisDoFK.isDirty_Tak_Nie_P = false;
            PrzychDoFK.isDirty_Tak_Nie_P = false;
            RozchDoFK.isDirty_Tak_Nie_P = false;
            KorektyDoFK.isDirty_Tak_Nie_P = false;
            isDirty_MetodaNumFK = false;
            RejMPK.isDirty_Rejestr = false;
            RejPrzych.isDirty_Rejestr = false;
            RejRozch.isDirty_Rejestr = false;
            RejOdpis.isDirty_Rejestr = false;
        }

        /// <summary>
        /// Pushes a replacement table name. Calls may nest, and the latest one is used until
        /// ResetSource removes it.
        /// </summary>
        public static void SetSource(string source)
        {
            tempSourceName.Add(source);
        }
        public static void ResetSource()
        {
            // Removes the most recent entry, restoring the previous name or the fixed one. Calling
            // it with no entry left makes RemoveAt(-1) throw ArgumentOutOfRangeException.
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
	    /// Builds a query object from the current fields, source name, filter and order. Because
	    /// SourceName is read at this moment, a SetSource made later does not affect the returned
	    /// engine.
	    /// </summary>
	    public virtual DataEngine GetSource()
	    {
            DataEngine de = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);

		    return de;
	    }
	    public virtual int KeyCount()
	    {
		    return 1;
	    }
	    /// <summary>
	    /// There is a single key. Any key number gives the Rok column, with DESC appended when
	    /// normalOrder is false, so GetKey(1, false) returns "Rok DESC".
	    /// </summary>
	    public virtual string GetKey(int keyNumber, bool normalOrder)
	    {
            if (keyNumber == 1)
            {
                if (normalOrder) return "Rok";
                else return "Rok DESC";
            }
            else
            {
                if (normalOrder) return "Rok";
                else return "Rok DESC";
            }
	    }
	    public virtual void CreateTable()
	    {
            string db = databaseName;
            DataEngine de;
            bool createKey;
            // Create table
            de = new DataEngine(db, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" + SourceName + "') CREATE TABLE " + SQLSafeSourceName + " (Rok int not null, IloKontMPK int not null, RozKoszDoFk bit not null, OdpisDoFK bit not null, PrzychDoFK bit not null, RozchDoFK bit not null, KorektyDoFK bit not null, MetodaNumFK int not null, RejMPK varchar(4) not null, RejPrzych varchar(4) not null, RejRozch varchar(4) not null, RejOdpis varchar(4) not null)");
            // The IF NOT EXISTS guard makes this safe to repeat. An existing table is left
            // unchanged even if its columns differ from GetStructure.
            de.Execute();
            createKey = true;

            // Reflection on the runtime type looks for a field named exactly identity. This class
            // declares none (identityRok does not match), so a primary key is requested unless a
            // subclass adds such a field.
            FieldInfo identity = GetType().GetField("identity", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
            createKey = (identity == null);

            // With databaseName fixed to AmorSQL and KeyCount returning 1, the condition depends
            // only on the reflection result. The constraint is named PK_ plus the raw source name
            // and clusters on GetKey(1, true), that is Rok.
            if (createKey && databaseName != "INFRA_ROB" && KeyCount() > 0)
            {
                de.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME='" + SourceName + "' and CONSTRAINT_TYPE='PRIMARY KEY') alter table " + SQLSafeSourceName + " add constraint PK_" + SourceName + " primary key clustered (" + GetKey(1, true) + ")");
                de.Execute();
            }
	    }

	    /// <summary>
	    /// Returns true when no key has been captured. Write treats that case as a row still to be
	    /// inserted.
	    /// </summary>
	    public virtual bool HasIdentity()
	    {
		    return identityRok == null;
	    }
	    /// <summary>
	    /// An object filled by the Read methods without ReadIdentity still has a null key, so
	    /// saving it inserts a new row.
	    /// </summary>
	    public virtual void Write()
	    {
            if (HasIdentity())
                this.Insert();
            else
                this.Update();
	    }
	    public virtual void Insert()
	    {
            // All twelve columns are written whatever their dirty flags. The trailing
            // SCOPE_IDENTITY query is part of the statement text, but its result is not read here.
            DataEngine de = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Rok, IloKontMPK, RozKoszDoFk, OdpisDoFK, PrzychDoFK, RozchDoFK, KorektyDoFK, MetodaNumFK, RejMPK, RejPrzych, RejRozch, RejOdpis) " +
				        "VALUES (@Rok, @IloKontMPK, @RozKoszDoFk, @OdpisDoFK, @PrzychDoFK, @RozchDoFK, @KorektyDoFK, @MetodaNumFK, @RejMPK, @RejPrzych, @RejRozch, @RejOdpis); SELECT SCOPE_IDENTITY();");

            de.AddKnown("Rok", Rok.Rok);
            de.AddKnown("IloKontMPK", IloKontMPK);
            de.AddKnown("RozKoszDoFk", Storage.BooleanToDbBit(RozKoszDoFk.Tak_Nie_P));
            de.AddKnown("OdpisDoFK", Storage.BooleanToDbBit(OdpisDoFK.Tak_Nie_P));
            de.AddKnown("PrzychDoFK", Storage.BooleanToDbBit(PrzychDoFK.Tak_Nie_P));
            de.AddKnown("RozchDoFK", Storage.BooleanToDbBit(RozchDoFK.Tak_Nie_P));
            de.AddKnown("KorektyDoFK", Storage.BooleanToDbBit(KorektyDoFK.Tak_Nie_P));
            de.AddKnown("MetodaNumFK", MetodaNumFK);
            de.AddKnown("RejMPK", Storage.StringToDbString(RejMPK.Rejestr));
            de.AddKnown("RejPrzych", Storage.StringToDbString(RejPrzych.Rejestr));
            de.AddKnown("RejRozch", Storage.StringToDbString(RejRozch.Rejestr));
            de.AddKnown("RejOdpis", Storage.StringToDbString(RejOdpis.Rejestr));

            // This runs the statement. Dirty flags stay set afterwards and the captured row view
            // is not updated.
            de.InitSource();

            // From here on the key is the Rok just inserted, so a second Write goes to Update
            // instead of inserting a duplicate.
            UpdateIdentity();
	    }
	    public virtual void Update()
	    {
            DataEngine de = new DataEngine(databaseName);
            // Returns before any SQL is built when no row is attached. Dirty values are then
            // neither saved nor cleared.
            if (identityRok == null) return; // No data from database, nothing to update
            StringBuilder fields = new StringBuilder();
            object value;
            // Each block below does the same thing for one field. When the field is dirty, it
            // binds the converted value, adds a col=@col pair joined by commas, and copies the
            // same value into the row view. For example, dirty Rok and RejMPK give SET Rok=@Rok,
            // RejMPK=@RejMPK.
            if (Rok.isDirty_Rok)
            {
                value = Rok.Rok;
                de.AddKnown("Rok", value);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("Rok=@Rok");
                // The converted database value is written into the row view, not the C# value. For
                // bit columns that is the result of Storage.BooleanToDbBit.
                if (dataRowView != null)
                    dataRowView["Rok"] = value;
            }
            if (isDirty_IloKontMPK)
            {
                value = IloKontMPK;
                de.AddKnown("IloKontMPK", value);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("IloKontMPK=@IloKontMPK");
                if (dataRowView != null)
                    dataRowView["IloKontMPK"] = value;
            }
            if (RozKoszDoFk.isDirty_Tak_Nie_P)
            {
                value = Storage.BooleanToDbBit(RozKoszDoFk.Tak_Nie_P);
                de.AddKnown("RozKoszDoFk", value);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("RozKoszDoFk=@RozKoszDoFk");
                if (dataRowView != null)
                    dataRowView["RozKoszDoFk"] = value;
            }
            if (OdpisDoFK.isDirty_Tak_Nie_P)
            {
                value = Storage.BooleanToDbBit(OdpisDoFK.Tak_Nie_P);
                de.AddKnown("OdpisDoFK", value);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("OdpisDoFK=@OdpisDoFK");
                if (dataRowView != null)
                    dataRowView["OdpisDoFK"] = value;
            }
            if (PrzychDoFK.isDirty_Tak_Nie_P)
            {
                value = Storage.BooleanToDbBit(PrzychDoFK.Tak_Nie_P);
                de.AddKnown("PrzychDoFK", value);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("PrzychDoFK=@PrzychDoFK");
                if (dataRowView != null)
                    dataRowView["PrzychDoFK"] = value;
            }
            if (RozchDoFK.isDirty_Tak_Nie_P)
            {
                value = Storage.BooleanToDbBit(RozchDoFK.Tak_Nie_P);
                de.AddKnown("RozchDoFK", value);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("RozchDoFK=@RozchDoFK");
                if (dataRowView != null)
                    dataRowView["RozchDoFK"] = value;
            }
            if (KorektyDoFK.isDirty_Tak_Nie_P)
            {
                value = Storage.BooleanToDbBit(KorektyDoFK.Tak_Nie_P);
                de.AddKnown("KorektyDoFK", value);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("KorektyDoFK=@KorektyDoFK");
                if (dataRowView != null)
                    dataRowView["KorektyDoFK"] = value;
            }
            if (isDirty_MetodaNumFK)
            {
                value = MetodaNumFK;
                de.AddKnown("MetodaNumFK", value);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("MetodaNumFK=@MetodaNumFK");
                if (dataRowView != null)
                    dataRowView["MetodaNumFK"] = value;
            }
            if (RejMPK.isDirty_Rejestr)
            {
                value = Storage.StringToDbString(RejMPK.Rejestr);
                de.AddKnown("RejMPK", value);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("RejMPK=@RejMPK");
                if (dataRowView != null)
                    dataRowView["RejMPK"] = value;
            }
            if (RejPrzych.isDirty_Rejestr)
            {
                value = Storage.StringToDbString(RejPrzych.Rejestr);
                de.AddKnown("RejPrzych", value);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("RejPrzych=@RejPrzych");
                if (dataRowView != null)
                    dataRowView["RejPrzych"] = value;
            }
            if (RejRozch.isDirty_Rejestr)
            {
                value = Storage.StringToDbString(RejRozch.Rejestr);
                de.AddKnown("RejRozch", value);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("RejRozch=@RejRozch");
                if (dataRowView != null)
                    dataRowView["RejRozch"] = value;
            }
            if (RejOdpis.isDirty_Rejestr)
            {
                value = Storage.StringToDbString(RejOdpis.Rejestr);
                de.AddKnown("RejOdpis", value);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("RejOdpis=@RejOdpis");
                if (dataRowView != null)
                    dataRowView["RejOdpis"] = value;
            }

            // When nothing is dirty, no statement is executed and the key stays as it was.
            if (fields.Length > 0)
            {
                // The WHERE clause matches the key captured earlier, not the edited Rok. A row
                // read with Rok 2023 and changed to 2024 is found by 2023 and moved to 2024.
                de.AddKnown("KeyRok", identityRok.Value);
                de.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + fields + " WHERE Rok=@KeyRok");
                de.Execute();
                // After a change of key, the captured identity follows the new Rok (2024 in the
                // example above), so the next Update finds the row.
                UpdateIdentity();
            }
	    }
	    public virtual void Delete()
	    {
            DataEngine de = new DataEngine(databaseName);

            // With no captured key, .Value on the null int? throws InvalidOperationException
            // before any SQL runs. After success, identityRok still holds the deleted key, so a
            // later Write would issue an UPDATE that matches no row.
            de.AddKnown("KeyRok", identityRok.Value);
            de.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok");
            de.Execute();
	    }
    }
}
