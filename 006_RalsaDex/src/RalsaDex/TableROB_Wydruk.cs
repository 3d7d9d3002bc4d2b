/*
 * Maps rows of one SQL Server table to an object and back. Each of the 18 data columns is held in
 * its own value object with a dirty flag. Read methods fill the values from a DataRowView. Write
 * inserts the whole row while no row id is held, and otherwise updates only the dirty columns by
 * id_num. Register methods expose each column to a FieldStack through getter, setter and
 * dirty-flag delegates. A static list of pushed table names sends the SQL of every instance to
 * another table until each name is popped again.
 */
namespace RalsaDex
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Data;
    using KMPRuntime.Lang;
    using KMPRuntime.Database;

    /// <summary>
    /// Implements ISqlTable for one table, with one instance standing for one row. Every member is
    /// virtual, so a subclass can replace any single read, prepare, register or SQL step without
    /// touching the others.
    /// </summary>
    public class TableROB_Wydruk : ISqlTable
    {
        #region Fields
        /// <summary>
        /// Query pieces stored by SetWhereFilter, SetFields and SetOrder and passed only to the
        /// DataEngine built in GetSource. They stay null until set, and unlike the table name they
        /// belong to this instance alone.
        /// </summary>
        private string whereFilter;
        private string fields;
        private string order;

        /// <summary>
        /// The row view last passed to ReadIdentity. Update writes each value it sends to the
        /// database back into this view when it is not null, so the bound view keeps matching the
        /// table. ResetIdentity clears it.
        /// </summary>
        private DataRowView dataRowView;
        /// <summary>
        /// The id_num of the row this instance stands for. Zero means no stored row is held:
        /// CreateTable declares id_num as IDENTITY(1,1), so stored ids start at 1. Write relies on
        /// this to choose between Insert and Update.
        /// </summary>
        private int identity;
        /// <summary>
        /// Each column gets its own value object, created once per instance and never replaced.
        /// SyStan, SyMod, SkadSyStan and SkadSyMod share one type but are four separate objects, so
        /// setting one never changes another.
        /// </summary>
        private DataSY_zakladu_Z data_SyZak = new DataSY_zakladu_Z();
        private DataKonto_anal_ data_SyStan = new DataKonto_anal_();
        private DataKonto_anal_ data_SyMod = new DataKonto_anal_();
        private DataKRST data_KRST = new DataKRST();
        private DataS_Indeks data_NrInw = new DataS_Indeks();
        private DataNr_kolejny data_NrKol = new DataNr_kolejny();
        private DataSY_dokumentu_Z data_SyDok = new DataSY_dokumentu_Z();
        private DataNR_dokumentu data_NrDok = new DataNR_dokumentu();
        private DataNZ_asortymentu data_Nazwa = new DataNZ_asortymentu();
        private DataData data_DataDok = new DataData();
        private DataS_Podsumowanie data_Wp = new DataS_Podsumowanie();
        private DataS_Podsumowanie data_Ud = new DataS_Podsumowanie();
        private DataS_Procent data_StBil = new DataS_Procent();
        private DataData data_DzEkspl = new DataData();
        private DataSY_zakladu_Z data_SkadSyZak = new DataSY_zakladu_Z();
        private DataKonto_anal_ data_SkadSyStan = new DataKonto_anal_();
        private DataKonto_anal_ data_SkadSyMod = new DataKonto_anal_();
        private DataRok data_RokS = new DataRok();

        /// <summary>
        /// The database name handed to every DataEngine this class creates, for reads, CREATE,
        /// INSERT, UPDATE and DELETE alike.
        /// </summary>
        private static string databaseName = "INFRA_ROB";
        /// <summary>
        /// Default table name, used whenever no name has been pushed with SetSource. GetName
        /// returns it even while a pushed name is active.
        /// </summary>
        private static string origSourceName = "a_rob36";
        /// <summary>
        /// Static list used as a stack of table names. It is shared by all instances, so a push
        /// made for one caller redirects every instance until ResetSource pops it.
        /// </summary>
        private static List<string> tempSourceName = new List<string>();
        #endregion

        /// <summary>
        /// While any name is pushed with SetSource, the last entry in the list is used. Otherwise
        /// the default table name is used. The list is static, so the choice applies to every
        /// instance in the process at once.
        /// </summary>
        private string SourceName
        {
            get
            {
                if (tempSourceName.Count > 0)
                    return tempSourceName[tempSourceName.Count - 1];
                else
                    return origSourceName;
            }
        }

        private string SQLSafeSourceName
        {
            get
            {
                // Runs the current name through DataEngine.MakeSafeName before it is pasted into
                // SQL text as an identifier in GetSource, CreateTable, Insert, Update and Delete.
                // Only CreateTable also uses the raw name, inside a quoted string literal.
                return DataEngine.MakeSafeName(SourceName);
            }
        }

        #region Records
        /// <summary>
        /// The record properties have getters only, so callers change values inside these objects
        /// but can never swap the objects themselves. Changes made through them are what IsDirty,
        /// Update and Insert read.
        /// </summary>
        public virtual DataSY_zakladu_Z SyZak { get { return data_SyZak; } }
        public virtual DataKonto_anal_ SyStan { get { return data_SyStan; } }
        public virtual DataKonto_anal_ SyMod { get { return data_SyMod; } }
        public virtual DataKRST KRST { get { return data_KRST; } }
        public virtual DataS_Indeks NrInw { get { return data_NrInw; } }
        public virtual DataNr_kolejny NrKol { get { return data_NrKol; } }
        public virtual DataSY_dokumentu_Z SyDok { get { return data_SyDok; } }
        public virtual DataNR_dokumentu NrDok { get { return data_NrDok; } }
        public virtual DataNZ_asortymentu Nazwa { get { return data_Nazwa; } }
        public virtual DataData DataDok { get { return data_DataDok; } }
        public virtual DataS_Podsumowanie Wp { get { return data_Wp; } }
        public virtual DataS_Podsumowanie Ud { get { return data_Ud; } }
        public virtual DataS_Procent StBil { get { return data_StBil; } }
        public virtual DataData DzEkspl { get { return data_DzEkspl; } }
        public virtual DataSY_zakladu_Z SkadSyZak { get { return data_SkadSyZak; } }
        public virtual DataKonto_anal_ SkadSyStan { get { return data_SkadSyStan; } }
        public virtual DataKonto_anal_ SkadSyMod { get { return data_SkadSyMod; } }
        public virtual DataRok RokS { get { return data_RokS; } }
        #endregion

        #region Ado.net specific routines
        /// <summary>
        /// After this, identity is zero again, so the next Write inserts a new row. Update also
        /// stops mirroring values into the row view read earlier.
        /// </summary>
        public virtual void ResetIdentity()
        {
            dataRowView = null;
            identity = 0;
        }

        /// <summary>
        /// Keeps the view for Update and unboxes column 0 as int. This expects the first column to
        /// be id_num, as it is in GetStructure and CreateTable. A DBNull or non-int value there
        /// throws InvalidCastException.
        /// </summary>
        public virtual void ReadIdentity(DataRowView dataRowView)
        {
            this.dataRowView = dataRowView;
            identity = (int)dataRowView[0];
        }

        /// <summary>
        /// Each Read method copies one named column into its value object, assigning through the
        /// property rather than the field_ member. Because each one is independent, a caller can
        /// read just the columns its query returned when SetFields limits the column list.
        /// </summary>
        public virtual void ReadSyZak(DataRowView dataRowView)
        {
            SyZak.SY_zakladu_Z = Storage.DbIntegerToInt(dataRowView["SyZak"]);
        }

        public virtual void ReadSyStan(DataRowView dataRowView)
        {
            SyStan.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["SyStan"]);
        }

        public virtual void ReadSyMod(DataRowView dataRowView)
        {
            SyMod.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["SyMod"]);
        }

        public virtual void ReadKRST(DataRowView dataRowView)
        {
            KRST.KRST = Storage.DbIntegerToInt(dataRowView["KRST"]);
        }

        /// <summary>
        /// String columns (NrInw, SyDok, Nazwa) go through Storage.DbStringToString. Integer
        /// columns go through DbIntegerToInt.
        /// </summary>
        public virtual void ReadNrInw(DataRowView dataRowView)
        {
            NrInw.S_Indeks = Storage.DbStringToString(dataRowView["NrInw"]);
        }

        public virtual void ReadNrKol(DataRowView dataRowView)
        {
            NrKol.Nr_kolejny = Storage.DbIntegerToInt(dataRowView["NrKol"]);
        }

        public virtual void ReadSyDok(DataRowView dataRowView)
        {
            SyDok.SY_dokumentu_Z = Storage.DbStringToString(dataRowView["SyDok"]);
        }

        public virtual void ReadNrDok(DataRowView dataRowView)
        {
            NrDok.NR_dokumentu = Storage.DbIntegerToInt(dataRowView["NrDok"]);
        }

        public virtual void ReadNazwa(DataRowView dataRowView)
        {
            Nazwa.NZ_asortymentu = Storage.DbStringToString(dataRowView["Nazwa"]);
        }

        /// <summary>
        /// Dates are stored as int columns. The cell is unboxed with (int) before
        /// Storage.DbIntToDate, so it must hold a boxed int: DBNull or a long throws
        /// InvalidCastException. The integer readers instead take the raw object.
        /// </summary>
        public virtual void ReadDataDok(DataRowView dataRowView)
        {
            DataDok.Data = Storage.DbIntToDate((int)dataRowView["DataDok"]);
        }

        /// <summary>
        /// Wp, Ud and StBil are decimal columns, read through Storage.DbNumberToDecimal into
        /// decimal values.
        /// </summary>
        public virtual void ReadWp(DataRowView dataRowView)
        {
            Wp.S_Podsumowanie = Storage.DbNumberToDecimal(dataRowView["Wp"]);
        }

        public virtual void ReadUd(DataRowView dataRowView)
        {
            Ud.S_Podsumowanie = Storage.DbNumberToDecimal(dataRowView["Ud"]);
        }

        public virtual void ReadStBil(DataRowView dataRowView)
        {
            StBil.S_Procent = Storage.DbNumberToDecimal(dataRowView["StBil"]);
        }

        public virtual void ReadDzEkspl(DataRowView dataRowView)
        {
            // Same int-to-date path as ReadDataDok, with the same requirement that the cell hold a
            // boxed int.
            DzEkspl.Data = Storage.DbIntToDate((int)dataRowView["DzEkspl"]);
        }

        /// <summary>
        /// The three Skad columns use the same types and converters as SyZak, SyStan and SyMod, but
        /// fill their own separate objects.
        /// </summary>
        public virtual void ReadSkadSyZak(DataRowView dataRowView)
        {
            SkadSyZak.SY_zakladu_Z = Storage.DbIntegerToInt(dataRowView["SkadSyZak"]);
        }

        public virtual void ReadSkadSyStan(DataRowView dataRowView)
        {
            SkadSyStan.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["SkadSyStan"]);
        }

        public virtual void ReadSkadSyMod(DataRowView dataRowView)
        {
            SkadSyMod.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["SkadSyMod"]);
        }

        /// <summary>
        /// RokS is a plain int column, read like the other integer columns.
        /// </summary>
        public virtual void ReadRokS(DataRowView dataRowView)
        {
            RokS.Rok = Storage.DbIntegerToInt(dataRowView["RokS"]);
        }

        /// <summary>
        /// The explicit decimal-to-int conversion truncates toward zero: 12.9m gives 12 and -3.5m
        /// gives -3. A value outside the int range throws OverflowException even in unchecked code.
        /// The same holds for every integer Prepare method below.
        /// </summary>
        public virtual object PrepareSyZak(decimal val)
        {
            return (int)val;
        }

        /// <summary>
        /// The object overload returns null for null. Otherwise it converts through
        /// Storage.NumberToDecimal and delegates to the decimal overload, so any non-null result is
        /// a boxed int. A decimal-typed argument binds to the decimal overload directly and never
        /// passes here.
        /// </summary>
        public virtual object PrepareSyZak(object val)
        {
            if (val == null)
                return null;
            return PrepareSyZak(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Same int conversion as PrepareSyZak, applied to SyStan. 7.0m becomes the boxed int 7.
        /// </summary>
        public virtual object PrepareSyStan(decimal val)
        {
            return (int)val;
        }

        public virtual object PrepareSyStan(object val)
        {
            if (val == null)
                return null;
            return PrepareSyStan(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareSyMod(decimal val)
        {
            return (int)val;
        }

        public virtual object PrepareSyMod(object val)
        {
            if (val == null)
                return null;
            return PrepareSyMod(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// KRST follows the same two-step path, and its object overload likewise maps null to null.
        /// </summary>
        public virtual object PrepareKRST(decimal val)
        {
            return (int)val;
        }

        public virtual object PrepareKRST(object val)
        {
            if (val == null)
                return null;
            return PrepareKRST(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Uses the same StringToDbString conversion that Insert and Update apply to NrInw, so a
        /// prepared value matches what would be written for this column.
        /// </summary>
        public virtual object PrepareNrInw(string val)
        {
            return Storage.StringToDbString(val);
        }

        /// <summary>
        /// Casts rather than converts: a non-null value that is not a string, such as a boxed int,
        /// throws InvalidCastException. The integer columns instead go through NumberToDecimal.
        /// </summary>
        public virtual object PrepareNrInw(object val)
        {
            if (val == null)
                return null;
            return PrepareNrInw((string)val);
        }

        /// <summary>
        /// NrKol is an int column, so the decimal is truncated like the other integer values.
        /// </summary>
        public virtual object PrepareNrKol(decimal val)
        {
            return (int)val;
        }

        public virtual object PrepareNrKol(object val)
        {
            if (val == null)
                return null;
            return PrepareNrKol(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// SyDok is a varchar(3) column and is prepared with StringToDbString, while NrDok beside
        /// it is numeric.
        /// </summary>
        public virtual object PrepareSyDok(string val)
        {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareSyDok(object val)
        {
            if (val == null)
                return null;
            return PrepareSyDok((string)val);
        }

        /// <summary>
        /// NrDok goes through the int path, unlike SyDok, which is a string.
        /// </summary>
        public virtual object PrepareNrDok(decimal val)
        {
            return (int)val;
        }

        public virtual object PrepareNrDok(object val)
        {
            if (val == null)
                return null;
            return PrepareNrDok(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareNazwa(string val)
        {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareNazwa(object val)
        {
            if (val == null)
                return null;
            return PrepareNazwa((string)val);
        }

        /// <summary>
        /// Converts with Storage.DateToDbInt, the same form Insert and Update store in the int
        /// column DataDok and the reverse of DbIntToDate in ReadDataDok.
        /// </summary>
        public virtual object PrepareDataDok(DateTime val)
        {
            return Storage.DateToDbInt(val);
        }

        /// <summary>
        /// Unboxes with (DateTime), so the argument must be a boxed DateTime. A date held as a
        /// string throws InvalidCastException.
        /// </summary>
        public virtual object PrepareDataDok(object val)
        {
            if (val == null)
                return null;
            return PrepareDataDok((DateTime)val);
        }

        /// <summary>
        /// The decimal passes through unchanged, because Wp is a decimal(14,2) column. For example,
        /// 12.345m is returned as is, with no int truncation as for the integer columns.
        /// </summary>
        public virtual object PrepareWp(decimal val)
        {
            return val;
        }

        public virtual object PrepareWp(object val)
        {
            if (val == null)
                return null;
            return PrepareWp(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Ud is also decimal(14,2) and passes through unchanged like Wp.
        /// </summary>
        public virtual object PrepareUd(decimal val)
        {
            return val;
        }

        public virtual object PrepareUd(object val)
        {
            if (val == null)
                return null;
            return PrepareUd(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// StBil is decimal(9,6), which allows three integer and six fractional digits (up to
        /// 999.999999). The value is returned unchanged.
        /// </summary>
        public virtual object PrepareStBil(decimal val)
        {
            return val;
        }

        public virtual object PrepareStBil(object val)
        {
            if (val == null)
                return null;
            return PrepareStBil(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// The same date-to-int conversion as PrepareDataDok, for the DzEkspl column.
        /// </summary>
        public virtual object PrepareDzEkspl(DateTime val)
        {
            return Storage.DateToDbInt(val);
        }

        public virtual object PrepareDzEkspl(object val)
        {
            if (val == null)
                return null;
            return PrepareDzEkspl((DateTime)val);
        }

        /// <summary>
        /// The Skad columns are prepared exactly like their SyZak, SyStan and SyMod counterparts.
        /// </summary>
        public virtual object PrepareSkadSyZak(decimal val)
        {
            return (int)val;
        }

        public virtual object PrepareSkadSyZak(object val)
        {
            if (val == null)
                return null;
            return PrepareSkadSyZak(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareSkadSyStan(decimal val)
        {
            return (int)val;
        }

        public virtual object PrepareSkadSyStan(object val)
        {
            if (val == null)
                return null;
            return PrepareSkadSyStan(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareSkadSyMod(decimal val)
        {
            return (int)val;
        }

        public virtual object PrepareSkadSyMod(object val)
        {
            if (val == null)
                return null;
            return PrepareSkadSyMod(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// RokS is truncated to int like the other integer columns: 7.9m gives 7.
        /// </summary>
        public virtual object PrepareRokS(decimal val)
        {
            return (int)val;
        }

        public virtual object PrepareRokS(object val)
        {
            if (val == null)
                return null;
            return PrepareRokS(Storage.NumberToDecimal(val));
        }
        #endregion

        #region Tools
        /// <summary>
        /// Each Register method hands FieldStack the column name, the shared caption "ROB Wydruk",
        /// the declared type and four delegates. In order these are a getter, a setter through the
        /// property, a setter that writes the field_ member directly, and a dirty-flag query. The
        /// setters unbox, so a boxed value of another type, such as a long for an Int32 field,
        /// throws InvalidCastException.
        /// </summary>
        public virtual void RegisterSyZak(FieldStack reflect)
        {
            reflect.Register("SyZak", "ROB Wydruk", typeof(System.Int32),
                    delegate() { return SyZak.SY_zakladu_Z; },
                    delegate(object val) { SyZak.SY_zakladu_Z = (int)val; },
                    delegate(object val) { SyZak.field_SY_zakladu_Z = (int)val; },
                    delegate() { return SyZak.isDirty_SY_zakladu_Z; });
        }
        public virtual void RegisterSyStan(FieldStack reflect)
        {
            reflect.Register("SyStan", "ROB Wydruk", typeof(System.Int32),
                    delegate() { return SyStan.Konto_anal_; },
                    delegate(object val) { SyStan.Konto_anal_ = (int)val; },
                    delegate(object val) { SyStan.field_Konto_anal_ = (int)val; },
                    delegate() { return SyStan.isDirty_Konto_anal_; });
        }
        public virtual void RegisterSyMod(FieldStack reflect)
        {
            reflect.Register("SyMod", "ROB Wydruk", typeof(System.Int32),
                    delegate() { return SyMod.Konto_anal_; },
                    delegate(object val) { SyMod.Konto_anal_ = (int)val; },
                    delegate(object val) { SyMod.field_Konto_anal_ = (int)val; },
                    delegate() { return SyMod.isDirty_Konto_anal_; });
        }
        public virtual void RegisterKRST(FieldStack reflect)
        {
            reflect.Register("KRST", "ROB Wydruk", typeof(System.Int32),
                    delegate() { return KRST.KRST; },
                    delegate(object val) { KRST.KRST = (int)val; },
                    delegate(object val) { KRST.field_KRST = (int)val; },
                    delegate() { return KRST.isDirty_KRST; });
        }
        /// <summary>
        /// Registered as String. The (string) cast in the setters accepts null, unlike the unboxing
        /// casts used for value-type fields.
        /// </summary>
        public virtual void RegisterNrInw(FieldStack reflect)
        {
            reflect.Register("NrInw", "ROB Wydruk", typeof(System.String),
                    delegate() { return NrInw.S_Indeks; },
                    delegate(object val) { NrInw.S_Indeks = (string)val; },
                    delegate(object val) { NrInw.field_S_Indeks = (string)val; },
                    delegate() { return NrInw.isDirty_S_Indeks; });
        }
        public virtual void RegisterNrKol(FieldStack reflect)
        {
            reflect.Register("NrKol", "ROB Wydruk", typeof(System.Int32),
                    delegate() { return NrKol.Nr_kolejny; },
                    delegate(object val) { NrKol.Nr_kolejny = (int)val; },
                    delegate(object val) { NrKol.field_Nr_kolejny = (int)val; },
                    delegate() { return NrKol.isDirty_Nr_kolejny; });
        }
        public virtual void RegisterSyDok(FieldStack reflect)
        {
            reflect.Register("SyDok", "ROB Wydruk", typeof(System.String),
                    delegate() { return SyDok.SY_dokumentu_Z; },
                    delegate(object val) { SyDok.SY_dokumentu_Z = (string)val; },
                    delegate(object val) { SyDok.field_SY_dokumentu_Z = (string)val; },
                    delegate() { return SyDok.isDirty_SY_dokumentu_Z; });
        }
        public virtual void RegisterNrDok(FieldStack reflect)
        {
            reflect.Register("NrDok", "ROB Wydruk", typeof(System.Int32),
                    delegate() { return NrDok.NR_dokumentu; },
                    delegate(object val) { NrDok.NR_dokumentu = (int)val; },
                    delegate(object val) { NrDok.field_NR_dokumentu = (int)val; },
                    delegate() { return NrDok.isDirty_NR_dokumentu; });
        }
        public virtual void RegisterNazwa(FieldStack reflect)
        {
            reflect.Register("Nazwa", "ROB Wydruk", typeof(System.String),
                    delegate() { return Nazwa.NZ_asortymentu; },
                    delegate(object val) { Nazwa.NZ_asortymentu = (string)val; },
                    delegate(object val) { Nazwa.field_NZ_asortymentu = (string)val; },
                    delegate() { return Nazwa.isDirty_NZ_asortymentu; });
        }
        /// <summary>
        /// Registered as DateTime even though the table stores an int. Conversion happens only in
        /// the Read, Prepare, Insert and Update paths, so FieldStack always sees DateTime.
        /// </summary>
        public virtual void RegisterDataDok(FieldStack reflect)
        {
            reflect.Register("DataDok", "ROB Wydruk", typeof(DateTime),
                    delegate() { return DataDok.Data; },
                    delegate(object val) { DataDok.Data = (DateTime)val; },
                    delegate(object val) { DataDok.field_Data = (DateTime)val; },
                    delegate() { return DataDok.isDirty_Data; });
        }
        /// <summary>
        /// Wp is registered as Decimal, so its setters need a boxed decimal. A boxed double throws
        /// InvalidCastException.
        /// </summary>
        public virtual void RegisterWp(FieldStack reflect)
        {
            reflect.Register("Wp", "ROB Wydruk", typeof(System.Decimal),
                    delegate() { return Wp.S_Podsumowanie; },
                    delegate(object val) { Wp.S_Podsumowanie = (decimal)val; },
                    delegate(object val) { Wp.field_S_Podsumowanie = (decimal)val; },
                    delegate() { return Wp.isDirty_S_Podsumowanie; });
        }
        public virtual void RegisterUd(FieldStack reflect)
        {
            reflect.Register("Ud", "ROB Wydruk", typeof(System.Decimal),
                    delegate() { return Ud.S_Podsumowanie; },
                    delegate(object val) { Ud.S_Podsumowanie = (decimal)val; },
                    delegate(object val) { Ud.field_S_Podsumowanie = (decimal)val; },
                    delegate() { return Ud.isDirty_S_Podsumowanie; });
        }
        public virtual void RegisterStBil(FieldStack reflect)
        {
            reflect.Register("StBil", "ROB Wydruk", typeof(System.Decimal),
                    delegate() { return StBil.S_Procent; },
                    delegate(object val) { StBil.S_Procent = (decimal)val; },
                    delegate(object val) { StBil.field_S_Procent = (decimal)val; },
                    delegate() { return StBil.isDirty_S_Procent; });
        }
        /// <summary>
        /// DzEkspl is registered as DateTime, like DataDok.
        /// </summary>
        public virtual void RegisterDzEkspl(FieldStack reflect)
        {
            reflect.Register("DzEkspl", "ROB Wydruk", typeof(DateTime),
                    delegate() { return DzEkspl.Data; },
                    delegate(object val) { DzEkspl.Data = (DateTime)val; },
                    delegate(object val) { DzEkspl.field_Data = (DateTime)val; },
                    delegate() { return DzEkspl.isDirty_Data; });
        }
        public virtual void RegisterSkadSyZak(FieldStack reflect)
        {
            reflect.Register("SkadSyZak", "ROB Wydruk", typeof(System.Int32),
                    delegate() { return SkadSyZak.SY_zakladu_Z; },
                    delegate(object val) { SkadSyZak.SY_zakladu_Z = (int)val; },
                    delegate(object val) { SkadSyZak.field_SY_zakladu_Z = (int)val; },
                    delegate() { return SkadSyZak.isDirty_SY_zakladu_Z; });
        }
        public virtual void RegisterSkadSyStan(FieldStack reflect)
        {
            reflect.Register("SkadSyStan", "ROB Wydruk", typeof(System.Int32),
                    delegate() { return SkadSyStan.Konto_anal_; },
                    delegate(object val) { SkadSyStan.Konto_anal_ = (int)val; },
                    delegate(object val) { SkadSyStan.field_Konto_anal_ = (int)val; },
                    delegate() { return SkadSyStan.isDirty_Konto_anal_; });
        }
        public virtual void RegisterSkadSyMod(FieldStack reflect)
        {
            reflect.Register("SkadSyMod", "ROB Wydruk", typeof(System.Int32),
                    delegate() { return SkadSyMod.Konto_anal_; },
                    delegate(object val) { SkadSyMod.Konto_anal_ = (int)val; },
                    delegate(object val) { SkadSyMod.field_Konto_anal_ = (int)val; },
                    delegate() { return SkadSyMod.isDirty_Konto_anal_; });
        }
        /// <summary>
        /// The last of the 18 registrations. All of them follow the same pattern, so adding a
        /// column means adding one here as well as in IsDirty, ResetDirty, Insert, Update,
        /// GetStructure and CreateTable.
        /// </summary>
        public virtual void RegisterRokS(FieldStack reflect)
        {
            reflect.Register("RokS", "ROB Wydruk", typeof(System.Int32),
                    delegate() { return RokS.Rok; },
                    delegate(object val) { RokS.Rok = (int)val; },
                    delegate(object val) { RokS.field_Rok = (int)val; },
                    delegate() { return RokS.isDirty_Rok; });
        }
        #endregion

        #region ISqlTable
        /// <summary>
        /// Returns the default name, not SourceName, so callers see the default table even while a
        /// SetSource push is active.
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
        /// Builds a new list on each call, with 19 entries: id_num, then the 18 data columns in the
        /// order CREATE TABLE and INSERT use. Only id_num is added without a third argument. It is
        /// listed as int not null, while CreateTable declares it IDENTITY(1,1).
        /// </summary>
        public virtual List<SqlColumn> GetStructure()
        {
            List<SqlColumn> columns = new List<SqlColumn>();
            columns.Add(new SqlColumn("id_num", "int not null"));
            columns.Add(new SqlColumn("SyZak", "int not null", "SyZak"));
            columns.Add(new SqlColumn("SyStan", "int not null", "SyStan"));
            columns.Add(new SqlColumn("SyMod", "int not null", "SyMod"));
            columns.Add(new SqlColumn("KRST", "int not null", "KRST"));
            columns.Add(new SqlColumn("NrInw", "varchar(10) not null", "NrInw"));
            columns.Add(new SqlColumn("NrKol", "int not null", "NrKol"));
            columns.Add(new SqlColumn("SyDok", "varchar(3) not null", "SyDok"));
            columns.Add(new SqlColumn("NrDok", "int not null", "NrDok"));
            columns.Add(new SqlColumn("Nazwa", "varchar(40) not null", "Nazwa"));
            columns.Add(new SqlColumn("DataDok", "int not null", "DataDok"));
            columns.Add(new SqlColumn("Wp", "decimal(14,2) not null", "Wp"));
            columns.Add(new SqlColumn("Ud", "decimal(14,2) not null", "Ud"));
            columns.Add(new SqlColumn("StBil", "decimal(9,6) not null", "StBil"));
            columns.Add(new SqlColumn("DzEkspl", "int not null", "DzEkspl"));
            columns.Add(new SqlColumn("SkadSyZak", "int not null", "SkadSyZak"));
            columns.Add(new SqlColumn("SkadSyStan", "int not null", "SkadSyStan"));
            columns.Add(new SqlColumn("SkadSyMod", "int not null", "SkadSyMod"));
            columns.Add(new SqlColumn("RokS", "int not null", "RokS"));
            return columns;
        }

        // Dirty flags
        public virtual bool IsDirty()
        {
            // Because of ||, once one flag is true the remaining flags are not read. The result is
            // true when any of the 18 flags Update inspects is set.
            bool result = false;
            result = result || SyZak.isDirty_SY_zakladu_Z;
            result = result || SyStan.isDirty_Konto_anal_;
            result = result || SyMod.isDirty_Konto_anal_;
            result = result || KRST.isDirty_KRST;
            result = result || NrInw.isDirty_S_Indeks;
            result = result || NrKol.isDirty_Nr_kolejny;
            result = result || SyDok.isDirty_SY_dokumentu_Z;
            result = result || NrDok.isDirty_NR_dokumentu;
            result = result || Nazwa.isDirty_NZ_asortymentu;
            result = result || DataDok.isDirty_Data;
            result = result || Wp.isDirty_S_Podsumowanie;
            result = result || Ud.isDirty_S_Podsumowanie;
            result = result || StBil.isDirty_S_Procent;
            result = result || DzEkspl.isDirty_Data;
            result = result || SkadSyZak.isDirty_SY_zakladu_Z;
            result = result || SkadSyStan.isDirty_Konto_anal_;
            result = result || SkadSyMod.isDirty_Konto_anal_;
            result = result || RokS.isDirty_Rok;
            return result;
        }

        /// <summary>
        /// Clears all 18 flags. Neither Insert nor Update clears them, so flags stay set until this
        /// runs. Calling it before Update means Update finds nothing dirty and sends no SQL.
        /// </summary>
        public virtual void ResetDirty()
        {
            SyZak.isDirty_SY_zakladu_Z = false;
            SyStan.isDirty_Konto_anal_ = false;
            SyMod.isDirty_Konto_anal_ = false;
            KRST.isDirty_KRST = false;
            NrInw.isDirty_S_Indeks = false;
            NrKol.isDirty_Nr_kolejny = false;
            SyDok.isDirty_SY_dokumentu_Z = false;
            NrDok.isDirty_NR_dokumentu = false;
            Nazwa.isDirty_NZ_asortymentu = false;
            DataDok.isDirty_Data = false;
            Wp.isDirty_S_Podsumowanie = false;
            Ud.isDirty_S_Podsumowanie = false;
            StBil.isDirty_S_Procent = false;
            DzEkspl.isDirty_Data = false;
            SkadSyZak.isDirty_SY_zakladu_Z = false;
            SkadSyStan.isDirty_Konto_anal_ = false;
            SkadSyMod.isDirty_Konto_anal_ = false;
            RokS.isDirty_Rok = false;
        }

        /// <summary>
        /// Pushes a table name onto the static stack. Every instance then uses it for GetSource,
        /// CreateTable, Insert, Update and Delete until it is popped.
        /// </summary>
        public static void SetSource(string source)
        {
            tempSourceName.Add(source);
        }

        public static void ResetSource()
        {
            // Pops the newest name, so calls must pair with SetSource. After SetSource("x") and
            // SetSource("y"), "y" is used; one ResetSource goes back to "x", and a second goes
            // back to the default. On an empty list, RemoveAt(-1) throws
            // ArgumentOutOfRangeException.
            tempSourceName.RemoveAt(tempSourceName.Count - 1);
        }

        /// <summary>
        /// SetFields, SetOrder and SetWhereFilter only store their strings. Nothing runs until
        /// GetSource, which reads them at that moment, so the order in which the three are set does
        /// not matter.
        /// </summary>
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

        // Reads
        public virtual DataEngine GetSource()
        {
            // Builds a new DataEngine on each call from the stored fields, filter and order and
            // the current table name. The name is read now, so a later SetSource or ResetSource
            // does not change an engine already returned.
            DataEngine source = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
            return source;
        }

        public virtual int KeyCount()
        {
            // Eight keys, matching branches 1 to 8 in GetKey.
            return 8;
        }

        /// <summary>
        /// Returns a comma-separated column list for ordering. A false normalOrder adds DESC to
        /// every column, reversing the whole order. For example, GetKey(6, true) gives "SyZak,
        /// KRST, NrInw, NrKol".
        /// </summary>
        public virtual string GetKey(int keyNumber, bool normalOrder)
        {
            if (keyNumber == 1)
            {
                if (normalOrder)
                    return "NrInw, NrKol";
                else
                    return "NrInw DESC, NrKol DESC";
            }
            // Key 2 is the only key that ends at NrInw without NrKol.
            if (keyNumber == 2)
            {
                if (normalOrder)
                    return "SyDok, NrDok, NrInw";
                else
                    return "SyDok DESC, NrDok DESC, NrInw DESC";
            }
            if (keyNumber == 3)
            {
                if (normalOrder)
                    return "SyZak, SyStan, SyMod, NrInw, NrKol";
                else
                    return "SyZak DESC, SyStan DESC, SyMod DESC, NrInw DESC, NrKol DESC";
            }
            if (keyNumber == 4)
            {
                if (normalOrder)
                    return "SyZak, SyStan, SyMod, KRST, NrInw, NrKol";
                else
                    return "SyZak DESC, SyStan DESC, SyMod DESC, KRST DESC, NrInw DESC, NrKol DESC";
            }
            if (keyNumber == 5)
            {
                if (normalOrder)
                    return "SyZak, NrInw, NrKol";
                else
                    return "SyZak DESC, NrInw DESC, NrKol DESC";
            }
            if (keyNumber == 6)
            {
                if (normalOrder)
                    return "SyZak, KRST, NrInw, NrKol";
                else
                    return "SyZak DESC, KRST DESC, NrInw DESC, NrKol DESC";
            }
            if (keyNumber == 7)
            {
                if (normalOrder)
                    return "KRST, NrInw, NrKol";
                else
                    return "KRST DESC, NrInw DESC, NrKol DESC";
            }
            // Key 8 puts SyMod before SyZak and SyStan, unlike keys 3 and 4, which start with
            // SyZak.
            if (keyNumber == 8)
            {
                if (normalOrder)
                    return "SyMod, SyZak, SyStan, NrInw, NrKol";
                else
                    return "SyMod DESC, SyZak DESC, SyStan DESC, NrInw DESC, NrKol DESC";
            }
            // Any number outside 1 to 8, such as 0, -1 or 9, falls back to the same text as key 1.
            if (normalOrder)
                return "NrInw, NrKol";
            else
                return "NrInw DESC, NrKol DESC";
        }

        public virtual void CreateTable()
        {
            // Runs CREATE TABLE only when INFORMATION_SCHEMA.TABLES has no table of that name. The
            // check is by name alone, so an existing table is left as it is even if its columns
            // differ. Single quotes in the name are doubled to fit the literal (O'x becomes O''x),
            // and ?? turns a null name into an empty string. The columns match GetStructure, with
            // id_num as IDENTITY(1,1).
            DataEngine engine = new DataEngine(databaseName,
                "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" + (SourceName ?? string.Empty).Replace("'", "''") + "') CREATE TABLE " + SQLSafeSourceName + " (id_num int IDENTITY(1,1), SyZak int not null, SyStan int not null, SyMod int not null, KRST int not null, NrInw varchar(10) not null, NrKol int not null, SyDok varchar(3) not null, NrDok int not null, Nazwa varchar(40) not null, DataDok int not null, Wp decimal(14,2) not null, Ud decimal(14,2) not null, StBil decimal(9,6) not null, DzEkspl int not null, SkadSyZak int not null, SkadSyStan int not null, SkadSyMod int not null, RokS int not null)");
            engine.Execute();
        }

        public virtual bool HasIdentity()
        {
            // Returns true when identity is zero, meaning no row has been read or inserted yet.
            // Write takes true as the signal to Insert.
            return identity == 0;
        }

        public virtual void Write()
        {
            // For a new instance: identity 0 leads to Insert, which stores the new id, for example
            // 5. The next Write then runs Update with WHERE id_num=5.
            if (HasIdentity())
            {
                Insert();
            }
            else
            {
                Update();
            }
        }

        // Insert
        public virtual void Insert()
        {
            // Writes all 18 columns whatever their dirty flags say. Strings and dates are
            // converted the same way as in Update. The trailing SELECT SCOPE_IDENTITY() returns
            // the id_num generated by this insert.
            DataEngine engine = new DataEngine(databaseName, "INSERT INTO "+SQLSafeSourceName+" (SyZak, SyStan, SyMod, KRST, NrInw, NrKol, SyDok, NrDok, Nazwa, DataDok, Wp, Ud, StBil, DzEkspl, SkadSyZak, SkadSyStan, SkadSyMod, RokS) VALUES (@SyZak, @SyStan, @SyMod, @KRST, @NrInw, @NrKol, @SyDok, @NrDok, @Nazwa, @DataDok, @Wp, @Ud, @StBil, @DzEkspl, @SkadSyZak, @SkadSyStan, @SkadSyMod, @RokS); SELECT SCOPE_IDENTITY();");
                engine.AddKnown("SyZak", SyZak.SY_zakladu_Z);
            engine.AddKnown("SyStan", SyStan.Konto_anal_);
            engine.AddKnown("SyMod", SyMod.Konto_anal_);
            engine.AddKnown("KRST", KRST.KRST);
            engine.AddKnown("NrInw", Storage.StringToDbString(NrInw.S_Indeks));
            engine.AddKnown("NrKol", NrKol.Nr_kolejny);
            engine.AddKnown("SyDok", Storage.StringToDbString(SyDok.SY_dokumentu_Z));
            engine.AddKnown("NrDok", NrDok.NR_dokumentu);
            engine.AddKnown("Nazwa", Storage.StringToDbString(Nazwa.NZ_asortymentu));
            engine.AddKnown("DataDok", Storage.DateToDbInt(DataDok.Data));
            engine.AddKnown("Wp", Wp.S_Podsumowanie);
            engine.AddKnown("Ud", Ud.S_Podsumowanie);
            engine.AddKnown("StBil", StBil.S_Procent);
            engine.AddKnown("DzEkspl", Storage.DateToDbInt(DzEkspl.Data));
            engine.AddKnown("SkadSyZak", SkadSyZak.SY_zakladu_Z);
            engine.AddKnown("SkadSyStan", SkadSyStan.Konto_anal_);
            engine.AddKnown("SkadSyMod", SkadSyMod.Konto_anal_);
            engine.AddKnown("RokS", RokS.Rok);
            engine.InitSource();
            // Setting identity here is what makes HasIdentity false, so later Writes update this
            // row. dataRowView is not touched, so a view from an earlier ReadIdentity stays
            // attached.
            identity = engine.ReadIdentity();
        }

        // Updates
        public virtual void Update()
        {
            DataEngine engine = new DataEngine(databaseName);
            // The SET list collects only dirty columns. Each block adds its parameter, puts ", "
            // before every entry except the first, and copies the same converted value into
            // dataRowView when one is held.
            StringBuilder sqlBuilder = new StringBuilder();
            if (SyZak.isDirty_SY_zakladu_Z)
            {
                object val = SyZak.SY_zakladu_Z;
                engine.AddKnown("SyZak", val);
                if (sqlBuilder.Length > 0)
                    sqlBuilder.Append(", ");
                sqlBuilder.Append("SyZak=@SyZak");
                if (dataRowView != null)
                    dataRowView["SyZak"] = val;
            }
            if (SyStan.isDirty_Konto_anal_)
            {
                object val = SyStan.Konto_anal_;
                engine.AddKnown("SyStan", val);
                if (sqlBuilder.Length > 0)
                    sqlBuilder.Append(", ");
                sqlBuilder.Append("SyStan=@SyStan");
                if (dataRowView != null)
                    dataRowView["SyStan"] = val;
            }
            if (SyMod.isDirty_Konto_anal_)
            {
                object val = SyMod.Konto_anal_;
                engine.AddKnown("SyMod", val);
                if (sqlBuilder.Length > 0)
                    sqlBuilder.Append(", ");
                sqlBuilder.Append("SyMod=@SyMod");
                if (dataRowView != null)
                    dataRowView["SyMod"] = val;
            }
            if (KRST.isDirty_KRST)
            {
                object val = KRST.KRST;
                engine.AddKnown("KRST", val);
                if (sqlBuilder.Length > 0)
                    sqlBuilder.Append(", ");
                sqlBuilder.Append("KRST=@KRST");
                if (dataRowView != null)
                    dataRowView["KRST"] = val;
            }
            if (NrInw.isDirty_S_Indeks)
            {
                // The view receives the StringToDbString form, the same value sent to the
                // database, not the raw property value.
                object val = Storage.StringToDbString(NrInw.S_Indeks);
                engine.AddKnown("NrInw", val);
                if (sqlBuilder.Length > 0)
                    sqlBuilder.Append(", ");
                sqlBuilder.Append("NrInw=@NrInw");
                if (dataRowView != null)
                    dataRowView["NrInw"] = val;
            }
            if (NrKol.isDirty_Nr_kolejny)
            {
                object val = NrKol.Nr_kolejny;
                engine.AddKnown("NrKol", val);
                if (sqlBuilder.Length > 0)
                    sqlBuilder.Append(", ");
                sqlBuilder.Append("NrKol=@NrKol");
                if (dataRowView != null)
                    dataRowView["NrKol"] = val;
            }
            if (SyDok.isDirty_SY_dokumentu_Z)
            {
                object val = Storage.StringToDbString(SyDok.SY_dokumentu_Z);
                engine.AddKnown("SyDok", val);
                if (sqlBuilder.Length > 0)
                    sqlBuilder.Append(", ");
                sqlBuilder.Append("SyDok=@SyDok");
                if (dataRowView != null)
                    dataRowView["SyDok"] = val;
            }
            if (NrDok.isDirty_NR_dokumentu)
            {
                object val = NrDok.NR_dokumentu;
                engine.AddKnown("NrDok", val);
                if (sqlBuilder.Length > 0)
                    sqlBuilder.Append(", ");
                sqlBuilder.Append("NrDok=@NrDok");
                if (dataRowView != null)
                    dataRowView["NrDok"] = val;
            }
            if (Nazwa.isDirty_NZ_asortymentu)
            {
                object val = Storage.StringToDbString(Nazwa.NZ_asortymentu);
                engine.AddKnown("Nazwa", val);
                if (sqlBuilder.Length > 0)
                    sqlBuilder.Append(", ");
                sqlBuilder.Append("Nazwa=@Nazwa");
                if (dataRowView != null)
                    dataRowView["Nazwa"] = val;
            }
            if (DataDok.isDirty_Data)
            {
                // The view receives the int from DateToDbInt, the form ReadDataDok unboxes when it
                // reads the view again.
                object val = Storage.DateToDbInt(DataDok.Data);
                engine.AddKnown("DataDok", val);
                if (sqlBuilder.Length > 0)
                    sqlBuilder.Append(", ");
                sqlBuilder.Append("DataDok=@DataDok");
                if (dataRowView != null)
                    dataRowView["DataDok"] = val;
            }
            if (Wp.isDirty_S_Podsumowanie)
            {
                object val = Wp.S_Podsumowanie;
                engine.AddKnown("Wp", val);
                if (sqlBuilder.Length > 0)
                    sqlBuilder.Append(", ");
                sqlBuilder.Append("Wp=@Wp");
                if (dataRowView != null)
                    dataRowView["Wp"] = val;
            }
            if (Ud.isDirty_S_Podsumowanie)
            {
                object val = Ud.S_Podsumowanie;
                engine.AddKnown("Ud", val);
                if (sqlBuilder.Length > 0)
                    sqlBuilder.Append(", ");
                sqlBuilder.Append("Ud=@Ud");
                if (dataRowView != null)
                    dataRowView["Ud"] = val;
            }
            if (StBil.isDirty_S_Procent)
            {
                // StBil goes to the parameter and the view as the unchanged decimal, like Wp and
                // Ud.
                object val = StBil.S_Procent;
                engine.AddKnown("StBil", val);
                if (sqlBuilder.Length > 0)
                    sqlBuilder.Append(", ");
                sqlBuilder.Append("StBil=@StBil");
                if (dataRowView != null)
                    dataRowView["StBil"] = val;
            }
            if (DzEkspl.isDirty_Data)
            {
                object val = Storage.DateToDbInt(DzEkspl.Data);
                engine.AddKnown("DzEkspl", val);
                if (sqlBuilder.Length > 0)
                    sqlBuilder.Append(", ");
                sqlBuilder.Append("DzEkspl=@DzEkspl");
                if (dataRowView != null)
                    dataRowView["DzEkspl"] = val;
            }
            if (SkadSyZak.isDirty_SY_zakladu_Z)
            {
                object val = SkadSyZak.SY_zakladu_Z;
                engine.AddKnown("SkadSyZak", val);
                if (sqlBuilder.Length > 0)
                    sqlBuilder.Append(", ");
                sqlBuilder.Append("SkadSyZak=@SkadSyZak");
                if (dataRowView != null)
                    dataRowView["SkadSyZak"] = val;
            }
            if (SkadSyStan.isDirty_Konto_anal_)
            {
                object val = SkadSyStan.Konto_anal_;
                engine.AddKnown("SkadSyStan", val);
                if (sqlBuilder.Length > 0)
                    sqlBuilder.Append(", ");
                sqlBuilder.Append("SkadSyStan=@SkadSyStan");
                if (dataRowView != null)
                    dataRowView["SkadSyStan"] = val;
            }
            if (SkadSyMod.isDirty_Konto_anal_)
            {
                object val = SkadSyMod.Konto_anal_;
                engine.AddKnown("SkadSyMod", val);
                if (sqlBuilder.Length > 0)
                    sqlBuilder.Append(", ");
                sqlBuilder.Append("SkadSyMod=@SkadSyMod");
                if (dataRowView != null)
                    dataRowView["SkadSyMod"] = val;
            }
            if (RokS.isDirty_Rok)
            {
                object val = RokS.Rok;
                engine.AddKnown("RokS", val);
                if (sqlBuilder.Length > 0)
                    sqlBuilder.Append(", ");
                sqlBuilder.Append("RokS=@RokS");
                if (dataRowView != null)
                    dataRowView["RokS"] = val;
            }
            // SQL runs only when at least one column was dirty; otherwise there is no round trip.
            // If only Wp and RokS are dirty, the statement is "UPDATE <table> SET Wp=@Wp,
            // RokS=@RokS WHERE id_num=@KeyIdentity". The dirty flags stay set afterwards.
            if (sqlBuilder.Length > 0)
            {
                engine.Add("KeyIdentity", identity);
                engine.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + sqlBuilder + " WHERE id_num=@KeyIdentity");
                engine.Execute();
            }
        }

        // Deletes
        public virtual void Delete()
        {
            // Deletes the row whose id_num equals identity in the current table. identity and
            // dataRowView are left as they are; ResetIdentity clears them.
            DataEngine engine = new DataEngine(databaseName);
            engine.Add("KeyIdentity", identity);
            engine.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE id_num=@KeyIdentity");
            engine.Execute();
        }
        #endregion
    }
}
