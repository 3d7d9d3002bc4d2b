/*
 * Maps one row of a SQL table with six key columns and six data columns onto an object and writes
 * it back. Rows come in through ReadIdentity, which records the key the row was loaded under, and
 * through the Read methods, which fill the value holders through their properties; this class's
 * own property setters raise change events and set dirty flags. Write sends an INSERT when any
 * part of the recorded key is missing. Otherwise it sends an UPDATE of only the dirty columns,
 * matched on the recorded key, and then refreshes that key from the current values. The table name
 * used in SQL can be redirected for every instance through a static list managed by SetSource and
 * ResetSource, and CreateTable builds the table and its primary key when they do not exist yet.
 */
using System;
using System.Data;
using System.Text;
using System.Reflection;
using System.Collections.Generic;
using KMPRuntime.Lang;
using KMPRuntime.Database;

// This is generated code. Do not modify.

namespace RalsaDex
{
    /// <summary>
    /// Each value holder is created once per instance and exposed only through a getter, so callers
    /// change values inside the holders instead of replacing them.
    /// </summary>
    public class TableMPK_do_FK_1 : ISqlTable
    {
        #region Normal fields

        /// <summary>
        /// Format string passed to Language when MaUrzadzenie is converted to and from text;
        /// FormatMaUrzadzenie returns the same literal.
        /// </summary>
        private const string format_MaUrzadzenie = "X";
        private const string format_SKUPNKUP = "X";

        /// <summary>
        /// Passed as the database to every DataEngine this class builds, and compared in
        /// CreateTable when deciding whether to add a primary key.
        /// </summary>
        private static string databaseName = "AmorSQL";
        /// <summary>
        /// Default table name. GetName returns this one, while SQL statements use SourceName, which
        /// a redirect may replace.
        /// </summary>
        private static string origSourceName = "mpkdofk";
        /// <summary>
        /// Static, so a name pushed by SetSource applies to every instance of this class until
        /// ResetSource removes it; entries act as a stack, and the last one pushed is in effect.
        /// </summary>
        private static List<string> tempSourceName = new List<string>();

        /// <summary>
        /// Each holder keeps the value of one column. The first six, RokS through Zdarz_Zest10,
        /// form the row key; IsDirty and ResetDirty read and clear the dirty flag of every holder.
        /// </summary>
        private DataRok data_RokS = new DataRok();
        private DataKonto_synt_ data_MPK1 = new DataKonto_synt_();
        private DataKonto_subs_ data_MPK2 = new DataKonto_subs_();
        private DataKonto_anal_ data_MPK3 = new DataKonto_anal_();
        private DataSymb_GRZ data_GRZdarzI = new DataSymb_GRZ();
        private DataSYMB_Zdarzenia data_Zdarz_Zest10 = new DataSYMB_Zdarzenia();
        private DataS_Kwota data_WarAmorWN = new DataS_Kwota();
        private DataS_Kwota data_WarAmorMA = new DataS_Kwota();
        private DataRD_analityk_P data_RdAnalityk = new DataRD_analityk_P();
        private DataSY_zakladu_Z data_Zaklad = new DataSY_zakladu_Z();
        /// <summary>
        /// Public backing fields. Writing them directly skips the dirty flag and the change event
        /// that the properties maintain.
        /// </summary>
        public bool field_MaUrzadzenie;
        public String field_SKUPNKUP = Language.ZeroStr("", "X");
        public String[] range_SKUPNKUP = new String[] {  "SKUP", "NKUP" };

        private string SourceName
        {
            get
            {
                // This reads the entry pushed last. If sources are nested, the innermost redirect
                // is in effect until ResetSource removes it.
                if (tempSourceName.Count > 0)
                    return tempSourceName[tempSourceName.Count - 1];

                return origSourceName;
            }
        }

        private string SQLSafeSourceName
        {
            get { return DataEngine.MakeSafeName(SourceName); }
        }

        #endregion
        #region Helper

        /// <summary>
        /// Set by SetWhereFilter, SetFields and SetOrder and read only by GetSource, so they must
        /// be set before GetSource is called to have any effect.
        /// </summary>
        private string whereFilter;
        private string fields;
        private string order;
        /// <summary>
        /// Row the object was last loaded from. Update writes changed values back into it so the
        /// view keeps pace with the table, and ResetIdentity clears it.
        /// </summary>
        private DataRowView dataRowView;
        /// <summary>
        /// Key the row had when it was loaded or last written. Update and Delete match on these
        /// values, not on the current ones, so a key column can be changed and the old row is still
        /// found; any null here makes HasIdentity return true and Write insert.
        /// </summary>
        private int? identityRokS;
        private int? identityMPK1;
        private int? identityMPK2;
        private int? identityMPK3;
        private string identityGRZdarzI;
        private string identityZdarz_Zest10;

        #endregion
        #region Data Replicators

        public virtual DataRok RokS
        {
			get { return data_RokS; }
        }

        public virtual DataKonto_synt_ MPK1
        {
			get { return data_MPK1; }
        }

        public virtual DataKonto_subs_ MPK2
        {
			get { return data_MPK2; }
        }

        public virtual DataKonto_anal_ MPK3
        {
			get { return data_MPK3; }
        }

        public virtual DataSymb_GRZ GRZdarzI
        {
			get { return data_GRZdarzI; }
        }

        public virtual DataSYMB_Zdarzenia Zdarz_Zest10
        {
			get { return data_Zdarz_Zest10; }
        }

        public virtual DataS_Kwota WarAmorWN
        {
			get { return data_WarAmorWN; }
        }

        public virtual DataS_Kwota WarAmorMA
        {
			get { return data_WarAmorMA; }
        }

        public virtual DataRD_analityk_P RdAnalityk
        {
			get { return data_RdAnalityk; }
        }

        /// <summary>
        /// Raised with null event args, and only when the property value actually changes.
        /// </summary>
        public event EventHandler eventUpdate_MaUrzadzenie;

        public virtual String FormatMaUrzadzenie
        {
            get { return "X"; }
        }

        public virtual bool MaUrzadzenie
        {
            get
            {
                return field_MaUrzadzenie;
            }

            set
            {
                // Assigning the current value does nothing: the dirty flag keeps its state and no
                // event fires.
                if (field_MaUrzadzenie != value)
                {
                    field_MaUrzadzenie = value;
                    isDirty_MaUrzadzenie = true;

                    if (eventUpdate_MaUrzadzenie != null)
                        eventUpdate_MaUrzadzenie(this, null);
                }
            }
        }

        /// <summary>
        /// Text form of MaUrzadzenie. The setter goes through the bool property, so text that
        /// parses to the current value leaves the dirty flag unchanged.
        /// </summary>
        public virtual String MaUrzadzenie_String
        {
            get { return Language.Str(MaUrzadzenie, format_MaUrzadzenie); }
            set { MaUrzadzenie = Language.ValBool(value, format_MaUrzadzenie, null, false); }
        }
        public bool isDirty_MaUrzadzenie;

        public virtual DataSY_zakladu_Z Zaklad
        {
			get { return data_Zaklad; }
        }

        public event EventHandler eventUpdate_SKUPNKUP;

        public virtual String FormatSKUPNKUP
        {
            get { return "X"; }
        }

        public virtual String SKUPNKUP
        {
            get
            {
                return field_SKUPNKUP;
            }

            set
            {
                // The comparison and the stored value both use the form returned by
                // Language.ZeroStr, so two inputs that come out alike count as no change.
                if (field_SKUPNKUP != Language.ZeroStr(value, "X"))
                {
                    field_SKUPNKUP = Language.ZeroStr(value, "X");
                    isDirty_SKUPNKUP = true;

                    if (eventUpdate_SKUPNKUP != null)
                        eventUpdate_SKUPNKUP(this, null);
                }
            }
        }
        public bool isDirty_SKUPNKUP;

        #endregion
        #region Convert

        /// <summary>
        /// Drops the loaded row and key. HasIdentity then returns true, and the next Write inserts.
        /// </summary>
        public virtual void ResetIdentity()
        {
            dataRowView = null;
            identityRokS = null;
            identityMPK1 = null;
            identityMPK2 = null;
            identityMPK3 = null;
            identityGRZdarzI = null;
            identityZdarz_Zest10 = null;
        }

        /// <summary>
        /// Records the row and its six key columns as the identity that Update and Delete match on.
        /// It does not load the values; the Read methods do that separately.
        /// </summary>
        public virtual void ReadIdentity(DataRowView dataRowView)
        {
            this.dataRowView = dataRowView;
            this.identityRokS = Storage.DbIntegerToInt(dataRowView["RokS"]);
            this.identityMPK1 = Storage.DbIntegerToInt(dataRowView["MPK1"]);
            this.identityMPK2 = Storage.DbIntegerToInt(dataRowView["MPK2"]);
            this.identityMPK3 = Storage.DbIntegerToInt(dataRowView["MPK3"]);
            this.identityGRZdarzI = Storage.DbStringToString(dataRowView["GRZdarzI"]);
            // The column name contains a pipe and must match the DataTable column name exactly.
            this.identityZdarz_Zest10 = Storage.DbStringToString(dataRowView["Zdarz_|Zest10"]);
        }

        /// <summary>
        /// Takes the new key from the holders' backing fields after a write, so later Update and
        /// Delete calls find the row under the key it now has in the table.
        /// </summary>
        private void UpdateIdentity()
        {
            identityRokS = RokS.field_Rok;
            identityMPK1 = MPK1.field_Konto_synt_;
            identityMPK2 = MPK2.field_Konto_subs_;
            identityMPK3 = MPK3.field_Konto_anal_;
            identityGRZdarzI = GRZdarzI.field_Symb_GRZ;
            identityZdarz_Zest10 = Zdarz_Zest10.field_SYMB_Zdarzenia;
        }

        /// <summary>
        /// The Read methods are independent of ReadIdentity. Loading values without also recording
        /// the identity leaves HasIdentity true, so Write would insert rather than update.
        /// </summary>
        public virtual void ReadRokS(DataRowView dataRowView)
        {
            RokS.Rok = Storage.DbIntegerToInt(dataRowView["RokS"]);
        }

        public virtual void ReadMPK1(DataRowView dataRowView)
        {
            MPK1.Konto_synt_ = Storage.DbIntegerToInt(dataRowView["MPK1"]);
        }

        public virtual void ReadMPK2(DataRowView dataRowView)
        {
            MPK2.Konto_subs_ = Storage.DbIntegerToInt(dataRowView["MPK2"]);
        }

        public virtual void ReadMPK3(DataRowView dataRowView)
        {
            MPK3.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["MPK3"]);
        }

        public virtual void ReadGRZdarzI(DataRowView dataRowView)
        {
            GRZdarzI.Symb_GRZ = Storage.DbStringToString(dataRowView["GRZdarzI"]);
        }

        public virtual void ReadZdarz_Zest10(DataRowView dataRowView)
        {
            Zdarz_Zest10.SYMB_Zdarzenia = Storage.DbStringToString(dataRowView["Zdarz_|Zest10"]);
        }

        public virtual void ReadWarAmorWN(DataRowView dataRowView)
        {
            WarAmorWN.S_Kwota = Storage.DbNumberToDecimal(dataRowView["WarAmorWN"]);
        }

        public virtual void ReadWarAmorMA(DataRowView dataRowView)
        {
            WarAmorMA.S_Kwota = Storage.DbNumberToDecimal(dataRowView["WarAmorMA"]);
        }

        public virtual void ReadRdAnalityk(DataRowView dataRowView)
        {
            RdAnalityk.RD_analityk_P = Storage.DbStringToString(dataRowView["RdAnalityk"]);
        }

        /// <summary>
        /// Goes through the MaUrzadzenie property, so a loaded value that differs from the current
        /// one sets isDirty_MaUrzadzenie and raises the event; call ResetDirty afterwards if the
        /// loaded state should count as clean.
        /// </summary>
        public virtual void ReadMaUrzadzenie(DataRowView dataRowView)
        {
            MaUrzadzenie = Storage.DbBoolToBoolean(dataRowView["MaUrzadzenie"]);
        }

        public virtual void ReadZaklad(DataRowView dataRowView)
        {
            Zaklad.SY_zakladu_Z = Storage.DbIntegerToInt(dataRowView["Zaklad"]);
        }

        public virtual void ReadSKUPNKUP(DataRowView dataRowView)
        {
            SKUPNKUP = Storage.DbStringToString(dataRowView["SKUPNKUP"]);
        }

        /// <summary>
        /// The explicit decimal-to-int conversion truncates toward zero, so 2023.7 becomes 2023 and
        /// -1.5 becomes -1. Values outside the int range throw OverflowException.
        /// </summary>
        public virtual object PrepareRokS(decimal val)
        {
            return (int)val;
        }

        /// <summary>
        /// Null passes through as null. Any other value becomes a decimal through
        /// Storage.NumberToDecimal and is then truncated by the decimal overload.
        /// </summary>
        public virtual object PrepareRokS(object val)
        {
            if (val == null)
                return null;

            return PrepareRokS(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareMPK1(decimal val)
        {
            return (int)val;
        }

        public virtual object PrepareMPK1(object val)
        {
            if (val == null)
                return null;

            return PrepareMPK1(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareMPK2(decimal val)
        {
            return (int)val;
        }

        public virtual object PrepareMPK2(object val)
        {
            if (val == null)
                return null;

            return PrepareMPK2(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareMPK3(decimal val)
        {
            return (int)val;
        }

        public virtual object PrepareMPK3(object val)
        {
            if (val == null)
                return null;

            return PrepareMPK3(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Converted with Storage.StringToDbString, the same conversion Insert and Update apply to
        /// this column.
        /// </summary>
        public virtual object PrepareGRZdarzI(string val)
        {
            return Storage.StringToDbString(val);
        }

        /// <summary>
        /// Casts to string, so an argument of another type throws InvalidCastException instead of
        /// being converted.
        /// </summary>
        public virtual object PrepareGRZdarzI(object val)
        {
            if (val == null)
                return null;

            return PrepareGRZdarzI((string)val);
        }

        public virtual object PrepareZdarz_Zest10(string val)
        {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareZdarz_Zest10(object val)
        {
            if (val == null)
                return null;

            return PrepareZdarz_Zest10((string)val);
        }

        /// <summary>
        /// Returned unchanged as a boxed decimal. No rounding happens here, although the column is
        /// declared decimal(11,2).
        /// </summary>
        public virtual object PrepareWarAmorWN(decimal val)
        {
            return val;
        }

        public virtual object PrepareWarAmorWN(object val)
        {
            if (val == null)
                return null;

            return PrepareWarAmorWN(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWarAmorMA(decimal val)
        {
            return val;
        }

        public virtual object PrepareWarAmorMA(object val)
        {
            if (val == null)
                return null;

            return PrepareWarAmorMA(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareRdAnalityk(string val)
        {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareRdAnalityk(object val)
        {
            if (val == null)
                return null;

            return PrepareRdAnalityk((string)val);
        }

        /// <summary>
        /// Converted with Storage.BooleanToDbBit, the same conversion Insert and Update use for
        /// this column.
        /// </summary>
        public virtual object PrepareMaUrzadzenie(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }

        /// <summary>
        /// Unboxes to bool, so only a boxed bool is accepted; other types throw
        /// InvalidCastException.
        /// </summary>
        public virtual object PrepareMaUrzadzenie(object val)
        {
            if (val == null)
                return null;

            return PrepareMaUrzadzenie((bool)val);
        }

        /// <summary>
        /// Same truncating conversion as PrepareRokS; for example, 12.99 becomes 12.
        /// </summary>
        public virtual object PrepareZaklad(decimal val)
        {
            return (int)val;
        }

        public virtual object PrepareZaklad(object val)
        {
            if (val == null)
                return null;

            return PrepareZaklad(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareSKUPNKUP(string val)
        {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareSKUPNKUP(object val)
        {
            if (val == null)
                return null;

            return PrepareSKUPNKUP((string)val);
        }

        #endregion
        #region Reflection

        /// <summary>
        /// Hands FieldStack the column name, a label shared by every column here, the CLR type and
        /// four delegates: a getter, a setter through the property, a setter on the backing field,
        /// and a dirty check. The delegates capture this instance. The setters cast with (int), so
        /// the boxed value must be an int.
        /// </summary>
        public virtual void RegisterRokS(FieldStack reflect)
        {
            reflect.Register("RokS", "MPK do FK", typeof(int), 
                    new FieldStack.GetValue(delegate () { return RokS.Rok; }),
                    new FieldStack.SetValue(delegate (object val) { RokS.Rok = (int)val; }),
                    new FieldStack.SetValue(delegate (object val) { RokS.field_Rok = (int)val; }),
                    new FieldStack.IsDirty(delegate () { return RokS.isDirty_Rok; }));
        }

        public virtual void RegisterMPK1(FieldStack reflect)
        {
            reflect.Register("MPK1", "MPK do FK", typeof(int), 
                    new FieldStack.GetValue(delegate () { return MPK1.Konto_synt_; }),
                    new FieldStack.SetValue(delegate (object val) { MPK1.Konto_synt_ = (int)val; }),
                    new FieldStack.SetValue(delegate (object val) { MPK1.field_Konto_synt_ = (int)val; }),
                    new FieldStack.IsDirty(delegate () { return MPK1.isDirty_Konto_synt_; }));
        }

        public virtual void RegisterMPK2(FieldStack reflect)
        {
            reflect.Register("MPK2", "MPK do FK", typeof(int), 
                    new FieldStack.GetValue(delegate () { return MPK2.Konto_subs_; }),
                    new FieldStack.SetValue(delegate (object val) { MPK2.Konto_subs_ = (int)val; }),
                    new FieldStack.SetValue(delegate (object val) { MPK2.field_Konto_subs_ = (int)val; }),
                    new FieldStack.IsDirty(delegate () { return MPK2.isDirty_Konto_subs_; }));
        }

        public virtual void RegisterMPK3(FieldStack reflect)
        {
            reflect.Register("MPK3", "MPK do FK", typeof(int), 
                    new FieldStack.GetValue(delegate () { return MPK3.Konto_anal_; }),
                    new FieldStack.SetValue(delegate (object val) { MPK3.Konto_anal_ = (int)val; }),
                    new FieldStack.SetValue(delegate (object val) { MPK3.field_Konto_anal_ = (int)val; }),
                    new FieldStack.IsDirty(delegate () { return MPK3.isDirty_Konto_anal_; }));
        }

        public virtual void RegisterGRZdarzI(FieldStack reflect)
        {
            reflect.Register("GRZdarzI", "MPK do FK", typeof(string), 
                    new FieldStack.GetValue(delegate () { return GRZdarzI.Symb_GRZ; }),
                    new FieldStack.SetValue(delegate (object val) { GRZdarzI.Symb_GRZ = (string)val; }),
                    new FieldStack.SetValue(delegate (object val) { GRZdarzI.field_Symb_GRZ = (string)val; }),
                    new FieldStack.IsDirty(delegate () { return GRZdarzI.isDirty_Symb_GRZ; }));
        }

        public virtual void RegisterZdarz_Zest10(FieldStack reflect)
        {
            // The registered name has a space before the pipe and matches the third argument given
            // for this column in GetStructure, while reads and SQL use the underscore form.
            reflect.Register("Zdarz |Zest10", "MPK do FK", typeof(string), 
                    new FieldStack.GetValue(delegate () { return Zdarz_Zest10.SYMB_Zdarzenia; }),
                    new FieldStack.SetValue(delegate (object val) { Zdarz_Zest10.SYMB_Zdarzenia = (string)val; }),
                    new FieldStack.SetValue(delegate (object val) { Zdarz_Zest10.field_SYMB_Zdarzenia = (string)val; }),
                    new FieldStack.IsDirty(delegate () { return Zdarz_Zest10.isDirty_SYMB_Zdarzenia; }));
        }

        public virtual void RegisterWarAmorWN(FieldStack reflect)
        {
            reflect.Register("WarAmorWN", "MPK do FK", typeof(decimal), 
                    new FieldStack.GetValue(delegate () { return WarAmorWN.S_Kwota; }),
                    new FieldStack.SetValue(delegate (object val) { WarAmorWN.S_Kwota = (decimal)val; }),
                    new FieldStack.SetValue(delegate (object val) { WarAmorWN.field_S_Kwota = (decimal)val; }),
                    new FieldStack.IsDirty(delegate () { return WarAmorWN.isDirty_S_Kwota; }));
        }

        public virtual void RegisterWarAmorMA(FieldStack reflect)
        {
            reflect.Register("WarAmorMA", "MPK do FK", typeof(decimal), 
                    new FieldStack.GetValue(delegate () { return WarAmorMA.S_Kwota; }),
                    new FieldStack.SetValue(delegate (object val) { WarAmorMA.S_Kwota = (decimal)val; }),
                    new FieldStack.SetValue(delegate (object val) { WarAmorMA.field_S_Kwota = (decimal)val; }),
                    new FieldStack.IsDirty(delegate () { return WarAmorMA.isDirty_S_Kwota; }));
        }

        public virtual void RegisterRdAnalityk(FieldStack reflect)
        {
            reflect.Register("RdAnalityk", "MPK do FK", typeof(string), 
                    new FieldStack.GetValue(delegate () { return RdAnalityk.RD_analityk_P; }),
                    new FieldStack.SetValue(delegate (object val) { RdAnalityk.RD_analityk_P = (string)val; }),
                    new FieldStack.SetValue(delegate (object val) { RdAnalityk.field_RD_analityk_P = (string)val; }),
                    new FieldStack.IsDirty(delegate () { return RdAnalityk.isDirty_RD_analityk_P; }));
        }

        /// <summary>
        /// The second setter writes field_MaUrzadzenie directly, so it neither sets
        /// isDirty_MaUrzadzenie nor raises eventUpdate_MaUrzadzenie.
        /// </summary>
        public virtual void RegisterMaUrzadzenie(FieldStack reflect)
        {
            reflect.Register("MaUrzadzenie", "MPK do FK", typeof(bool), 
                    new FieldStack.GetValue(delegate () { return MaUrzadzenie; }),
                    new FieldStack.SetValue(delegate (object val) { MaUrzadzenie = (bool)val; }),
                    new FieldStack.SetValue(delegate (object val) { field_MaUrzadzenie = (bool)val; }),
                    new FieldStack.IsDirty(delegate () { return isDirty_MaUrzadzenie; }));
        }

        public virtual void RegisterZaklad(FieldStack reflect)
        {
            reflect.Register("Zaklad", "MPK do FK", typeof(int), 
                    new FieldStack.GetValue(delegate () { return Zaklad.SY_zakladu_Z; }),
                    new FieldStack.SetValue(delegate (object val) { Zaklad.SY_zakladu_Z = (int)val; }),
                    new FieldStack.SetValue(delegate (object val) { Zaklad.field_SY_zakladu_Z = (int)val; }),
                    new FieldStack.IsDirty(delegate () { return Zaklad.isDirty_SY_zakladu_Z; }));
        }

        /// <summary>
        /// The backing-field setter bypasses the dirty flag and the event, and it also skips the
        /// Language.ZeroStr step that the property applies.
        /// </summary>
        public virtual void RegisterSKUPNKUP(FieldStack reflect)
        {
            reflect.Register("SKUPNKUP", "MPK do FK", typeof(string), 
                    new FieldStack.GetValue(delegate () { return SKUPNKUP; }),
                    new FieldStack.SetValue(delegate (object val) { SKUPNKUP = (string)val; }),
                    new FieldStack.SetValue(delegate (object val) { field_SKUPNKUP = (string)val; }),
                    new FieldStack.IsDirty(delegate () { return isDirty_SKUPNKUP; }));
        }

        #endregion
        #region ISqlTable

        /// <summary>
        /// Returns the default table name even while a SetSource redirect is in effect.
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
        /// Lists the twelve columns in table order with the same SQL types as the CREATE TABLE text
        /// in CreateTable. The key column whose name contains a pipe is bracket-quoted.
        /// </summary>
        public virtual List<SqlColumn> GetStructure()
        {
            List<SqlColumn> ret = new List<SqlColumn>();
            ret.Add(new SqlColumn("RokS", "int not null", "RokS"));
            ret.Add(new SqlColumn("MPK1", "int not null", "MPK1"));
            ret.Add(new SqlColumn("MPK2", "int not null", "MPK2"));
            ret.Add(new SqlColumn("MPK3", "int not null", "MPK3"));
            ret.Add(new SqlColumn("GRZdarzI", "varchar(3) not null", "GRZdarzI"));
            ret.Add(new SqlColumn("[Zdarz_|Zest10]", "varchar(15) not null", "Zdarz |Zest10"));
            ret.Add(new SqlColumn("WarAmorWN", "decimal(11,2) not null", "WarAmorWN"));
            ret.Add(new SqlColumn("WarAmorMA", "decimal(11,2) not null", "WarAmorMA"));
            ret.Add(new SqlColumn("RdAnalityk", "char(1) not null", "RdAnalityk"));
            ret.Add(new SqlColumn("MaUrzadzenie", "bit not null", "MaUrzadzenie"));
            ret.Add(new SqlColumn("Zaklad", "int not null", "Zaklad"));
            ret.Add(new SqlColumn("SKUPNKUP", "char(1) not null", "SKUPNKUP"));
            return ret;
        }

        /// <summary>
        /// True when any of the twelve columns is dirty; each || skips the remaining checks once a
        /// set flag has been found.
        /// </summary>
        public virtual bool IsDirty()
        {
            bool ret = false;
            ret = ret || RokS.isDirty_Rok;
            ret = ret || MPK1.isDirty_Konto_synt_;
            ret = ret || MPK2.isDirty_Konto_subs_;
            ret = ret || MPK3.isDirty_Konto_anal_;
            ret = ret || GRZdarzI.isDirty_Symb_GRZ;
            ret = ret || Zdarz_Zest10.isDirty_SYMB_Zdarzenia;
            ret = ret || WarAmorWN.isDirty_S_Kwota;
            ret = ret || WarAmorMA.isDirty_S_Kwota;
            ret = ret || RdAnalityk.isDirty_RD_analityk_P;
            ret = ret || isDirty_MaUrzadzenie;
            ret = ret || Zaklad.isDirty_SY_zakladu_Z;
            ret = ret || isDirty_SKUPNKUP;
            return ret;
        }

        /// <summary>
        /// Clears all twelve flags. Insert and Update do not, so callers that want a later Update
        /// to send only new changes must call this after writing.
        /// </summary>
        public virtual void ResetDirty()
        {
            RokS.isDirty_Rok = false;
            MPK1.isDirty_Konto_synt_ = false;
            MPK2.isDirty_Konto_subs_ = false;
            MPK3.isDirty_Konto_anal_ = false;
            GRZdarzI.isDirty_Symb_GRZ = false;
            Zdarz_Zest10.isDirty_SYMB_Zdarzenia = false;
            WarAmorWN.isDirty_S_Kwota = false;
            WarAmorMA.isDirty_S_Kwota = false;
            RdAnalityk.isDirty_RD_analityk_P = false;
            isDirty_MaUrzadzenie = false;
            Zaklad.isDirty_SY_zakladu_Z = false;
            isDirty_SKUPNKUP = false;
        }

        /// <summary>
        /// Pushes a table name that every instance uses in its SQL until the matching ResetSource;
        /// calls must be paired, with the innermost one undone first.
        /// </summary>
        public static void SetSource(string source)
        {
            tempSourceName.Add(source);
        }

        /// <summary>
        /// Must follow a matching SetSource. Removes the most recently pushed name, which restores
        /// the previous redirect or, once the list is empty, the default name.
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
        /// Builds a new engine on each call from the current field list, table name, filter and
        /// order, so later setter calls do not change an engine that has already been returned.
        /// </summary>
        public virtual DataEngine GetSource()
        {
            DataEngine engine = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
            return engine;
        }

        /// <summary>
        /// One key, which CreateTable checks before adding a primary key.
        /// </summary>
        public virtual int KeyCount()
        {
            return 1;
        }

        /// <summary>
        /// Every key number, not only 1, yields the same six-column list. With normalOrder false,
        /// DESC is appended to each column, giving the reverse order.
        /// </summary>
        public virtual string GetKey(int keyNumber, bool normalOrder)
        {
            List<SqlColumnView> columns = new List<SqlColumnView>();
            if (keyNumber == 1)
            {
                if (normalOrder)
                    return "RokS, MPK1, MPK2, MPK3, GRZdarzI, [Zdarz_|Zest10]";
                else
                    return "RokS DESC, MPK1 DESC, MPK2 DESC, MPK3 DESC, GRZdarzI DESC, [Zdarz_|Zest10] DESC";
            }
            if (normalOrder)
                return "RokS, MPK1, MPK2, MPK3, GRZdarzI, [Zdarz_|Zest10]";
            else
                return "RokS DESC, MPK1 DESC, MPK2 DESC, MPK3 DESC, GRZdarzI DESC, [Zdarz_|Zest10] DESC";
        }

        public virtual void CreateTable()
        {
            string database = databaseName;

            // Creates the table only if INFORMATION_SCHEMA lists no table of that name. The check
            // uses the raw SourceName as a parameter, while the DDL uses the safe form.
            DataEngine engine = new DataEngine(database, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (RokS int not null, MPK1 int not null, MPK2 int not null, MPK3 int not null, GRZdarzI varchar(3) not null, [Zdarz_|Zest10] varchar(15) not null, WarAmorWN decimal(11,2) not null, WarAmorMA decimal(11,2) not null, RdAnalityk char(1) not null, MaUrzadzenie bit not null, Zaklad int not null, SKUPNKUP char(1) not null)");
            engine.AddKnown("TableName", SourceName);
            engine.Execute();

            // A primary key is added only when three conditions hold: the runtime type has no
            // field named identity, the database is not INFRA_ROB, and KeyCount is positive.
            // GetType returns the runtime type, so a subclass that declares such a field skips the
            // key; the fields declared here are all named identity plus a suffix.
            bool createKeys = true;
            FieldInfo field = GetType().GetField("identity", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
            createKeys = field != null;
            if (!createKeys && databaseName != "INFRA_ROB" && KeyCount() > 0)
            {
                engine.AddKnown("KeyTableName", SourceName);
                // The clustered key uses the ascending column list from GetKey(1, true) and is
                // added only if INFORMATION_SCHEMA shows no primary key on the table yet.
                engine.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME=@KeyTableName and CONSTRAINT_TYPE='PRIMARY KEY') alter table " + SQLSafeSourceName + " add constraint " + DataEngine.MakeSafeName("PK_" + SourceName) + " primary key clustered (" + GetKey(1,true) + ")");
                engine.Execute();
            }
        }

        #endregion
        #region Generic

        /// <summary>
        /// Returns true when the recorded key is incomplete, meaning at least one of its six parts
        /// is null. Write treats true as not yet stored and inserts.
        /// </summary>
        public virtual bool HasIdentity()
        {
            return !identityRokS.HasValue || !identityMPK1.HasValue || !identityMPK2.HasValue || !identityMPK3.HasValue || identityGRZdarzI == null || identityZdarz_Zest10 == null;
        }

        /// <summary>
        /// For example, after ResetIdentity all six parts are null, so Write inserts. After
        /// ReadIdentity on a row with all six keys set, Write updates.
        /// </summary>
        public virtual void Write()
        {
            if (HasIdentity())
                Insert();
            else
                Update();
        }

        /// <summary>
        /// Sends every column, not only the dirty ones, and then records the current key as the
        /// identity, so a following Write updates instead of inserting again. Dirty flags are left
        /// as they are.
        /// </summary>
        public virtual void Insert()
        {
            // String and bool values go through the same Storage conversions as in Update. The
            // parameter for the pipe-named column is called Zdarz_Zest10, and the statement goes
            // to the engine through InitSource rather than Execute.
            DataEngine engine = new DataEngine(databaseName, "INSERT INTO "+SQLSafeSourceName+" (RokS, MPK1, MPK2, MPK3, GRZdarzI, [Zdarz_|Zest10], WarAmorWN, WarAmorMA, RdAnalityk, MaUrzadzenie, Zaklad, SKUPNKUP) VALUES (@RokS, @MPK1, @MPK2, @MPK3, @GRZdarzI, @Zdarz_Zest10, @WarAmorWN, @WarAmorMA, @RdAnalityk, @MaUrzadzenie, @Zaklad, @SKUPNKUP); SELECT SCOPE_IDENTITY();");
            engine.AddKnown("RokS", RokS.Rok);
            engine.AddKnown("MPK1", MPK1.Konto_synt_);
            engine.AddKnown("MPK2", MPK2.Konto_subs_);
            engine.AddKnown("MPK3", MPK3.Konto_anal_);
            engine.AddKnown("GRZdarzI", Storage.StringToDbString(GRZdarzI.Symb_GRZ));
            engine.AddKnown("Zdarz_Zest10", Storage.StringToDbString(Zdarz_Zest10.SYMB_Zdarzenia));
            engine.AddKnown("WarAmorWN", WarAmorWN.S_Kwota);
            engine.AddKnown("WarAmorMA", WarAmorMA.S_Kwota);
            engine.AddKnown("RdAnalityk", Storage.StringToDbString(RdAnalityk.RD_analityk_P));
            engine.AddKnown("MaUrzadzenie", Storage.BooleanToDbBit(MaUrzadzenie));
            engine.AddKnown("Zaklad", Zaklad.SY_zakladu_Z);
            engine.AddKnown("SKUPNKUP", Storage.StringToDbString(SKUPNKUP));
            engine.InitSource();
            UpdateIdentity();
        }

        public virtual void Update()
        {
            // Returns without touching the database when the key is incomplete. Write never
            // reaches this point in that case, because HasIdentity would be true.
            DataEngine engine = new DataEngine(databaseName);
            if (!identityRokS.HasValue || !identityMPK1.HasValue || !identityMPK2.HasValue || !identityMPK3.HasValue || identityGRZdarzI == null || identityZdarz_Zest10 == null)
                return;

            // Each dirty column adds one assignment and one parameter, and it is also copied into
            // dataRowView when a row is loaded. Commas go only between assignments; for example,
            // dirty WarAmorWN and SKUPNKUP give "WarAmorWN=@WarAmorWN, SKUPNKUP=@SKUPNKUP".
            StringBuilder assigns = new StringBuilder();
            // Key columns can be updated too. If RokS was loaded as 2023 and set to 2024, SET uses
            // @RokS = 2024 while WHERE uses @KeyRokS = 2023, and UpdateIdentity then records 2024.
            if (RokS.isDirty_Rok)
            {
                object dbValue = RokS.Rok;
                engine.AddKnown("RokS", dbValue);
                if (assigns.Length > 0) assigns.Append(", ");
                assigns.Append("RokS=@RokS");
                if (dataRowView != null) dataRowView["RokS"] = dbValue;
            }

            if (MPK1.isDirty_Konto_synt_)
            {
                object dbValue = MPK1.Konto_synt_;
                engine.AddKnown("MPK1", dbValue);
                if (assigns.Length > 0) assigns.Append(", ");
                assigns.Append("MPK1=@MPK1");
                if (dataRowView != null) dataRowView["MPK1"] = dbValue;
            }

            if (MPK2.isDirty_Konto_subs_)
            {
                object dbValue = MPK2.Konto_subs_;
                engine.AddKnown("MPK2", dbValue);
                if (assigns.Length > 0) assigns.Append(", ");
                assigns.Append("MPK2=@MPK2");
                if (dataRowView != null) dataRowView["MPK2"] = dbValue;
            }

            if (MPK3.isDirty_Konto_anal_)
            {
                object dbValue = MPK3.Konto_anal_;
                engine.AddKnown("MPK3", dbValue);
                if (assigns.Length > 0) assigns.Append(", ");
                assigns.Append("MPK3=@MPK3");
                if (dataRowView != null) dataRowView["MPK3"] = dbValue;
            }

            if (GRZdarzI.isDirty_Symb_GRZ)
            {
                object dbValue = Storage.StringToDbString(GRZdarzI.Symb_GRZ);
                engine.AddKnown("GRZdarzI", dbValue);
                if (assigns.Length > 0) assigns.Append(", ");
                assigns.Append("GRZdarzI=@GRZdarzI");
                if (dataRowView != null) dataRowView["GRZdarzI"] = dbValue;
            }

            if (Zdarz_Zest10.isDirty_SYMB_Zdarzenia)
            {
                object dbValue = Storage.StringToDbString(Zdarz_Zest10.SYMB_Zdarzenia);
                engine.AddKnown("Zdarz_Zest10", dbValue);
                if (assigns.Length > 0) assigns.Append(", ");
                assigns.Append("[Zdarz_|Zest10]=@Zdarz_Zest10");
                if (dataRowView != null) dataRowView["Zdarz_|Zest10"] = dbValue;
            }

            if (WarAmorWN.isDirty_S_Kwota)
            {
                object dbValue = WarAmorWN.S_Kwota;
                engine.AddKnown("WarAmorWN", dbValue);
                if (assigns.Length > 0) assigns.Append(", ");
                assigns.Append("WarAmorWN=@WarAmorWN");
                if (dataRowView != null) dataRowView["WarAmorWN"] = dbValue;
            }

            if (WarAmorMA.isDirty_S_Kwota)
            {
                object dbValue = WarAmorMA.S_Kwota;
                engine.AddKnown("WarAmorMA", dbValue);
                if (assigns.Length > 0) assigns.Append(", ");
                assigns.Append("WarAmorMA=@WarAmorMA");
                if (dataRowView != null) dataRowView["WarAmorMA"] = dbValue;
            }

            if (RdAnalityk.isDirty_RD_analityk_P)
            {
                object dbValue = Storage.StringToDbString(RdAnalityk.RD_analityk_P);
                engine.AddKnown("RdAnalityk", dbValue);
                if (assigns.Length > 0) assigns.Append(", ");
                assigns.Append("RdAnalityk=@RdAnalityk");
                if (dataRowView != null) dataRowView["RdAnalityk"] = dbValue;
            }

            if (isDirty_MaUrzadzenie)
            {
                object dbValue = Storage.BooleanToDbBit(MaUrzadzenie);
                engine.AddKnown("MaUrzadzenie", dbValue);
                if (assigns.Length > 0) assigns.Append(", ");
                assigns.Append("MaUrzadzenie=@MaUrzadzenie");
                if (dataRowView != null) dataRowView["MaUrzadzenie"] = dbValue;
            }

            if (Zaklad.isDirty_SY_zakladu_Z)
            {
                object dbValue = Zaklad.SY_zakladu_Z;
                engine.AddKnown("Zaklad", dbValue);
                if (assigns.Length > 0) assigns.Append(", ");
                assigns.Append("Zaklad=@Zaklad");
                if (dataRowView != null) dataRowView["Zaklad"] = dbValue;
            }

            if (isDirty_SKUPNKUP)
            {
                object dbValue = Storage.StringToDbString(SKUPNKUP);
                engine.AddKnown("SKUPNKUP", dbValue);
                if (assigns.Length > 0) assigns.Append(", ");
                assigns.Append("SKUPNKUP=@SKUPNKUP");
                if (dataRowView != null) dataRowView["SKUPNKUP"] = dbValue;
            }

            // Nothing is sent when no column is dirty. This method does not clear the dirty flags.
            // After the statement runs, the stored key is refreshed from the current key values.
            if (assigns.Length > 0)
            {
                // Key parameters come from the recorded identity, not from the holders, which is
                // what lets changed key columns still reach the old row.
                engine.AddKnown("KeyRokS", identityRokS.Value);
                engine.AddKnown("KeyMPK1", identityMPK1.Value);
                engine.AddKnown("KeyMPK2", identityMPK2.Value);
                engine.AddKnown("KeyMPK3", identityMPK3.Value);
                engine.AddKnown("KeyGRZdarzI", Storage.StringToDbString(identityGRZdarzI));
                engine.AddKnown("KeyZdarz_Zest10", Storage.StringToDbString(identityZdarz_Zest10));
                engine.SetSQL("UPDATE "+SQLSafeSourceName+" SET " + assigns + " WHERE RokS=@KeyRokS AND MPK1=@KeyMPK1 AND MPK2=@KeyMPK2 AND MPK3=@KeyMPK3 AND GRZdarzI=@KeyGRZdarzI AND [Zdarz_|Zest10]=@KeyZdarz_Zest10");
                engine.Execute();
                UpdateIdentity();
            }
        }

        /// <summary>
        /// Deletes the row matched by the recorded identity; the current holder values play no
        /// part. It requires a complete identity, since .Value on a missing part throws
        /// InvalidOperationException. The identity stays recorded afterwards, so a following Write
        /// would still choose Update.
        /// </summary>
        public virtual void Delete()
        {
            DataEngine engine = new DataEngine(databaseName);
            StringBuilder assigns = new StringBuilder();
            engine.AddKnown("KeyRokS", identityRokS.Value);
            engine.AddKnown("KeyMPK1", identityMPK1.Value);
            engine.AddKnown("KeyMPK2", identityMPK2.Value);
            engine.AddKnown("KeyMPK3", identityMPK3.Value);
            engine.AddKnown("KeyGRZdarzI", Storage.StringToDbString(identityGRZdarzI));
            engine.AddKnown("KeyZdarz_Zest10", Storage.StringToDbString(identityZdarz_Zest10));
            engine.SetSQL("DELETE FROM "+SQLSafeSourceName+" WHERE RokS=@KeyRokS AND MPK1=@KeyMPK1 AND MPK2=@KeyMPK2 AND MPK3=@KeyMPK3 AND GRZdarzI=@KeyGRZdarzI AND [Zdarz_|Zest10]=@KeyZdarz_Zest10");
            engine.Execute();
        }

        #endregion
    }
}
