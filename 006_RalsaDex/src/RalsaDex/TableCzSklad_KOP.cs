/*
 * Maps one row of the SQL table named by SourceName in the AmorSQL database onto an in-memory
 * record of 22 columns, and reads, inserts, updates and deletes that row. Seventeen columns live
 * in Data* wrapper objects that carry their own value and isDirty_* flag, while Ilo and the four
 * date columns are held here with their own dirty flags and change events. A caller loads a row
 * with ReadIdentity plus the Read* methods, edits through the properties, and calls Write, which
 * inserts while no complete five-part key is tracked and otherwise runs an UPDATE of only the
 * dirty columns, keyed by the captured values. Static SetSource and ResetSource push and pop a
 * table name shared by every instance, redirecting all SQL these methods build.
 */
using System;
using System.Data;
using System.Reflection;
using System.Text;
using System.Collections.Generic;
using System.Data.SqlClient;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex
{
    /// <summary>
    /// Each column comes with a fixed set of members: an accessor, a Read*, a pair of Prepare*
    /// overloads, a Register*, and a line in GetStructure, IsDirty, ResetDirty, Insert and Update.
    /// Adding or renaming a column means changing each of these together with the literal column
    /// list in CreateTable.
    /// </summary>
    public class TableCzSklad_KOP : ISqlTable
    {
        /// <summary>
        /// Display and parse format for Ilo, used by FormatIlo and Ilo_String.
        /// </summary>
        private const string format_Ilo = "#####";
        /// <summary>
        /// Each date column has its own format. It is used to parse and print the *_String
        /// properties and also to convert to and from the char(8) database column, so changing it
        /// changes the text stored for that column.
        /// </summary>
        private const string format_DzZakup = "YYYY/MM/DDZ";
        private const string format_DzPrzych = "YYYY/MM/DDZ";
        private const string format_DzRozch = "YYYY/MM/DDZ";
        private const string format_DzEkspl = "YYYY/MM/DDZ";
        /// <summary>
        /// Query pieces stored by SetWhereFilter, SetFields and SetOrder and passed unchanged to
        /// the DataEngine that GetSource builds.
        /// </summary>
        private string whereFilter;
        private string fields;
        private string order;
        /// <summary>
        /// Row view recorded by ReadIdentity. Update writes each saved value back into it, and
        /// ResetIdentity clears it.
        /// </summary>
        private DataRowView dataRowView;
        /// <summary>
        /// Key values the table row had when read or last written. Update and Delete match on these
        /// rather than on the current column values, so a key column can be edited and the old row
        /// is still found. While any of the five is null, Write inserts.
        /// </summary>
        private Nullable<int> identityRok;
        private Nullable<int> identityMiesiac;
        private Nullable<int> identityKRST;
        private string identityNrInw;
        private Nullable<int> identityNrCzSkl;

        /// <summary>
        /// Public backing field. Writing it directly skips the dirty flag and change event that the
        /// Ilo setter handles; the raw setter in RegisterIlo relies on this.
        /// </summary>
        public int field_Ilo;
        /// <summary>
        /// Dirty flags for the columns held in this class. The property setters set them, IsDirty
        /// and Update read them, and only ResetDirty clears them.
        /// </summary>
        public bool isDirty_Ilo;
        public bool isDirty_DzZakup;
        public bool isDirty_DzPrzych;
        public bool isDirty_DzRozch;
        public bool isDirty_DzEkspl;
        /// <summary>
        /// Subscriber lists behind the eventUpdate_* events. The event accessors combine and remove
        /// handlers by hand, and the matching property setter invokes them.
        /// </summary>
        private EventHandler handler_Ilo;
        private EventHandler handler_DzZakup;
        private EventHandler handler_DzPrzych;
        private EventHandler handler_DzRozch;
        private EventHandler handler_DzEkspl;

        /// <summary>
        /// One wrapper per column, created with the instance. Nothing in the class reassigns these
        /// fields, so a reference obtained from a property keeps reflecting the current value.
        /// </summary>
        private DataRok data_Rok = new DataRok();
        private DataMiesiac data_Miesiac = new DataMiesiac();
        private DataKRST data_KRST = new DataKRST();
        private DataDSP data_DSP = new DataDSP();
        private DataS_Indeks data_NrInw = new DataS_Indeks();
        private DataNrCzSkl data_NrCzSkl = new DataNrCzSkl();
        private DataNZ_asortymentu data_Nazwa = new DataNZ_asortymentu();
        private DataS_Kwota data_Cena = new DataS_Kwota();
        private DataS_Kwota data_WPBrutto = new DataS_Kwota();
        private DataS_Kwota data_UmNarast = new DataS_Kwota();
        private DataKonto_anal_ data_SyDost = new DataKonto_anal_();
        private DataTak_Nie_P data_WskRozchCa = new DataTak_Nie_P();
        /// <summary>
        /// Date columns start at Dates.InitialDate rather than default(DateTime). A fresh instance
        /// inserted without setting them stores that value, formatted with the column's format.
        /// </summary>
        public DateTime field_DzZakup = Dates.InitialDate;
        public DateTime field_DzPrzych = Dates.InitialDate;
        public DateTime field_DzRozch = Dates.InitialDate;
        public DateTime field_DzEkspl = Dates.InitialDate;
        /// <summary>
        /// RokProd and McProd reuse the wrapper types of Rok and Miesiac, so their values are
        /// reached through the Rok and Miesiac members of those wrappers.
        /// </summary>
        private DataRok data_RokProd = new DataRok();
        private DataMiesiac data_McProd = new DataMiesiac();
        private DataNrFabr data_NrFabr = new DataNrFabr();
        private DataS_Opis data_Opis1 = new DataS_Opis();
        private DataS_Opis data_Opis2 = new DataS_Opis();

        /// <summary>
        /// All state comes from field initialisers; the target table is chosen through the static
        /// SetSource list, not here.
        /// </summary>
        public TableCzSklad_KOP()
        {
        }

        /// <summary>
        /// Pushes a table name onto a static list shared by every instance. Until the matching
        /// ResetSource, all SQL built by any instance targets that name. Calls nest:
        /// SetSource("a"), then SetSource("b"), then ResetSource() leaves "a" in force.
        /// </summary>
        public static void SetSource(string source)
        {
            TableCzSklad_KOP.tempSourceName.Add(source);
        }

        /// <summary>
        /// Pops the most recently pushed name and must be paired with an earlier SetSource. On an
        /// empty list Count - 1 is -1, and RemoveAt throws ArgumentOutOfRangeException.
        /// </summary>
        public static void ResetSource()
        {
            TableCzSklad_KOP.tempSourceName.RemoveAt(TableCzSklad_KOP.tempSourceName.Count - 1);
        }

        /// <summary>
        /// Database name given to every DataEngine this class builds and returned by GetDatabase.
        /// </summary>
        private static string databaseName = "AmorSQL";

        /// <summary>
        /// Default table name, used when no name has been pushed. GetName returns it even while a
        /// pushed name is in force.
        /// </summary>
        private static string origSourceName = "czsklk";
        private static List<string> tempSourceName = new List<string>();

        /// <summary>
        /// The most recent pushed name is used, so a nested SetSource call changes the target until
        /// its ResetSource; with no pushed name the default table name applies.
        /// </summary>
        private string SourceName { get { if (tempSourceName.Count > 0) return tempSourceName[tempSourceName.Count - 1]; else return origSourceName; } }
        private string SQLSafeSourceName { get { return DataEngine.MakeSafeName(SourceName); } }



        /// <summary>
        /// Wrapper properties return the held object itself. Assignments go through that object's
        /// own member (for example Rok.Rok), and its own flag tracks them, not a flag of this
        /// class.
        /// </summary>
        public virtual DataRok Rok {
            get {
                return data_Rok;
            }
        }
        public virtual DataMiesiac Miesiac {
            get {
                return data_Miesiac;
            }
        }
        public virtual DataKRST KRST {
            get {
                return data_KRST;
            }
        }
        public virtual DataDSP DSP {
            get {
                return data_DSP;
            }
        }
        public virtual DataS_Indeks NrInw {
            get {
                return data_NrInw;
            }
        }
        /// <summary>
        /// Fifth part of the key, after Rok, Miesiac, KRST and NrInw; see GetKey key 1.
        /// </summary>
        public virtual DataNrCzSkl NrCzSkl {
            get {
                return data_NrCzSkl;
            }
        }
        public virtual DataNZ_asortymentu Nazwa {
            get {
                return data_Nazwa;
            }
        }
        /// <summary>
        /// Exposes format_Ilo so other code can format or parse Ilo the same way Ilo_String does.
        /// </summary>
        public virtual string FormatIlo {
    		get {
        		return format_Ilo;
    		}
        }
        
        /// <summary>
        /// Raised by the Ilo setter after the new value is stored. EventArgs is null, so handlers
        /// read the new value from the sender. Assigning the current value raises nothing.
        /// </summary>
        public event EventHandler eventUpdate_Ilo {
            add {
                handler_Ilo = (EventHandler)Delegate.Combine(handler_Ilo, value);
            }
            remove {
                handler_Ilo = (EventHandler)Delegate.Remove(handler_Ilo, value);
            }
        }
 
        /// <summary>
        /// The setter compares before storing. Assigning 7 to an Ilo of 7 leaves isDirty_Ilo as it
        /// was and fires no event. Assigning 8 stores it, sets the flag and notifies subscribers.
        /// </summary>
        public virtual int Ilo {
            get {
                return field_Ilo;
            }
            set {
                if (field_Ilo != value) {
                    field_Ilo = value;
                    isDirty_Ilo = true;
                    if ( handler_Ilo != null) handler_Ilo(this, null);
                }
            }
        }
        /// <summary>
        /// The getter formats through Language.Str with format_Ilo. The setter parses with
        /// Language.ValInt and the same format, then assigns through Ilo, so a changed value is
        /// marked dirty and raises the event.
        /// </summary>
        public virtual string Ilo_String {
            get {
                return Language.Str(Ilo, format_Ilo);
            }
            set {
                Ilo = Language.ValInt(value, format_Ilo, (string[])null,  0);
            }
        }
        /// <summary>
        /// Cena, WPBrutto and UmNarast share one wrapper type. Each holds a decimal that maps to a
        /// decimal(11,2) column.
        /// </summary>
        public virtual DataS_Kwota Cena {
            get {
                return data_Cena;
            }
        }
        public virtual DataS_Kwota WPBrutto {
            get {
                return data_WPBrutto;
            }
        }
        public virtual DataS_Kwota UmNarast {
            get {
                return data_UmNarast;
            }
        }
        public virtual DataKonto_anal_ SyDost {
            get {
                return data_SyDost;
            }
        }
        /// <summary>
        /// Boolean column stored as a bit; Prepare, Insert and Update convert it through
        /// Storage.BooleanToDbBit.
        /// </summary>
        public virtual DataTak_Nie_P WskRozchCa {
            get {
                return data_WskRozchCa;
            }
        }
        /// <summary>
        /// The same format is used by DzZakup_String and by the database string conversions in
        /// ReadDzZakup, PrepareDzZakup, Insert and Update.
        /// </summary>
        public virtual string FormatDzZakup {
    		get {
        		return format_DzZakup;
    		}
        }
        
        public event EventHandler eventUpdate_DzZakup {
            add {
                handler_DzZakup = (EventHandler)Delegate.Combine(handler_DzZakup, value);
            }
            remove {
                handler_DzZakup = (EventHandler)Delegate.Remove(handler_DzZakup, value);
            }
        }
 
        /// <summary>
        /// Same change-only pattern as Ilo. DateTime equality compares ticks, so an equal date
        /// leaves the dirty flag and event untouched.
        /// </summary>
        public virtual DateTime DzZakup {
            get {
                return field_DzZakup;
            }
            set {
                if (field_DzZakup != value) {
                    field_DzZakup = value;
                    isDirty_DzZakup = true;
                    if ( handler_DzZakup != null) handler_DzZakup(this, null);
                }
            }
        }
        /// <summary>
        /// Round trip through Language.Str and Language.DVal with format_DzZakup. Text that parses
        /// to the date already held sets no dirty flag.
        /// </summary>
        public virtual string DzZakup_String {
            get {
                return Language.Str(DzZakup, format_DzZakup);
            }
            set {
                DzZakup = Language.DVal(value, format_DzZakup);
            }
        }
        public virtual string FormatDzPrzych {
    		get {
        		return format_DzPrzych;
    		}
        }
        
        public event EventHandler eventUpdate_DzPrzych {
            add {
                handler_DzPrzych = (EventHandler)Delegate.Combine(handler_DzPrzych, value);
            }
            remove {
                handler_DzPrzych = (EventHandler)Delegate.Remove(handler_DzPrzych, value);
            }
        }
 
        /// <summary>
        /// Same change-only setter as DzZakup, with its own flag and event.
        /// </summary>
        public virtual DateTime DzPrzych {
            get {
                return field_DzPrzych;
            }
            set {
                if (field_DzPrzych != value) {
                    field_DzPrzych = value;
                    isDirty_DzPrzych = true;
                    if ( handler_DzPrzych != null) handler_DzPrzych(this, null);
                }
            }
        }
        public virtual string DzPrzych_String {
            get {
                return Language.Str(DzPrzych, format_DzPrzych);
            }
            set {
                DzPrzych = Language.DVal(value, format_DzPrzych);
            }
        }
        public virtual string FormatDzRozch {
    		get {
        		return format_DzRozch;
    		}
        }
        
        public event EventHandler eventUpdate_DzRozch {
            add {
                handler_DzRozch = (EventHandler)Delegate.Combine(handler_DzRozch, value);
            }
            remove {
                handler_DzRozch = (EventHandler)Delegate.Remove(handler_DzRozch, value);
            }
        }
 
        /// <summary>
        /// Same change-only setter, tracked by isDirty_DzRozch and eventUpdate_DzRozch.
        /// </summary>
        public virtual DateTime DzRozch {
            get {
                return field_DzRozch;
            }
            set {
                if (field_DzRozch != value) {
                    field_DzRozch = value;
                    isDirty_DzRozch = true;
                    if ( handler_DzRozch != null) handler_DzRozch(this, null);
                }
            }
        }
        public virtual string DzRozch_String {
            get {
                return Language.Str(DzRozch, format_DzRozch);
            }
            set {
                DzRozch = Language.DVal(value, format_DzRozch);
            }
        }
        public virtual string FormatDzEkspl {
    		get {
        		return format_DzEkspl;
    		}
        }
        
        public event EventHandler eventUpdate_DzEkspl {
            add {
                handler_DzEkspl = (EventHandler)Delegate.Combine(handler_DzEkspl, value);
            }
            remove {
                handler_DzEkspl = (EventHandler)Delegate.Remove(handler_DzEkspl, value);
            }
        }
 
        /// <summary>
        /// Same change-only setter, tracked by isDirty_DzEkspl and eventUpdate_DzEkspl.
        /// </summary>
        public virtual DateTime DzEkspl {
            get {
                return field_DzEkspl;
            }
            set {
                if (field_DzEkspl != value) {
                    field_DzEkspl = value;
                    isDirty_DzEkspl = true;
                    if ( handler_DzEkspl != null) handler_DzEkspl(this, null);
                }
            }
        }
        public virtual string DzEkspl_String {
            get {
                return Language.Str(DzEkspl, format_DzEkspl);
            }
            set {
                DzEkspl = Language.DVal(value, format_DzEkspl);
            }
        }
        /// <summary>
        /// A second year column; its value is reached through the wrapper's Rok member, not a
        /// member named RokProd.
        /// </summary>
        public virtual DataRok RokProd {
            get {
                return data_RokProd;
            }
        }
        public virtual DataMiesiac McProd {
            get {
                return data_McProd;
            }
        }
        public virtual DataNrFabr NrFabr {
            get {
                return data_NrFabr;
            }
        }
        public virtual DataS_Opis Opis1 {
            get {
                return data_Opis1;
            }
        }
        public virtual DataS_Opis Opis2 {
            get {
                return data_Opis2;
            }
        }

        
        /// <summary>
        /// Forgets the tracked row. Afterwards HasIdentity is true and the next Write inserts,
        /// while Delete throws InvalidOperationException on the null key parts. Column values and
        /// dirty flags are left as they are.
        /// </summary>
        public virtual void ResetIdentity() {
            dataRowView = null;
            identityRok = null;
            identityMiesiac = null;
            identityKRST = null;
            identityNrInw = null;
            identityNrCzSkl = null;
        }
        /// <summary>
        /// Captures the five key columns from a loaded row and keeps the row view for write-back in
        /// Update. It does not load column values; the Read* methods do that. ReadIlo and the date
        /// readers assign through setters that mark those columns dirty when the value differs, so
        /// call ResetDirty after loading or the next Update resends them.
        /// </summary>
        public virtual void ReadIdentity(DataRowView dataRowView) {
            this.dataRowView = dataRowView;
            identityRok = Storage.DbIntegerToInt(dataRowView["Rok"]);
            identityMiesiac = Storage.DbIntegerToInt(dataRowView["Miesiac"]);
            identityKRST = Storage.DbIntegerToInt(dataRowView["KRST"]);
            identityNrInw = Storage.DbStringToString(dataRowView["NrInw"]);
            identityNrCzSkl = Storage.DbIntegerToInt(dataRowView["NrCzSkl"]);
        }
        /// <summary>
        /// Copies the current key values, taken from the wrappers' backing fields, into the tracked
        /// key. Later Update and Delete calls then target the row as it now stands. It is called
        /// after Insert runs and after Update executes.
        /// </summary>
        private void UpdateIdentity() {
             identityRok = Rok.field_Rok;
             identityMiesiac = Miesiac.field_Miesiac;
             identityKRST = KRST.field_KRST;
             identityNrInw = NrInw.field_S_Indeks;
             identityNrCzSkl = NrCzSkl.field_NrCzSkl;
        }
        /// <summary>
        /// Each Read* converts one named column through a Storage helper and assigns through the
        /// matching property or wrapper member.
        /// </summary>
        public virtual void ReadRok(DataRowView dataRowView) {
            Rok.Rok = Storage.DbIntegerToInt(dataRowView["Rok"]);
        }
        public virtual void ReadMiesiac(DataRowView dataRowView) {
            Miesiac.Miesiac = Storage.DbIntegerToInt(dataRowView["Miesiac"]);
        }
        public virtual void ReadKRST(DataRowView dataRowView) {
            KRST.KRST = Storage.DbIntegerToInt(dataRowView["KRST"]);
        }
        public virtual void ReadDSP(DataRowView dataRowView) {
            DSP.DSP = Storage.DbStringToString(dataRowView["DSP"]);
        }
        public virtual void ReadNrInw(DataRowView dataRowView) {
            NrInw.S_Indeks = Storage.DbStringToString(dataRowView["NrInw"]);
        }
        public virtual void ReadNrCzSkl(DataRowView dataRowView) {
            NrCzSkl.NrCzSkl = Storage.DbIntegerToInt(dataRowView["NrCzSkl"]);
        }
        public virtual void ReadNazwa(DataRowView dataRowView) {
            Nazwa.NZ_asortymentu = Storage.DbStringToString(dataRowView["Nazwa"]);
        }
        /// <summary>
        /// Goes through the Ilo setter. A row whose Ilo differs from the current value sets
        /// isDirty_Ilo and raises eventUpdate_Ilo.
        /// </summary>
        public virtual void ReadIlo(DataRowView dataRowView) {
            Ilo = Storage.DbIntegerToInt(dataRowView["Ilo"]);
        }
        public virtual void ReadCena(DataRowView dataRowView) {
            Cena.S_Kwota = Storage.DbNumberToDecimal(dataRowView["Cena"]);
        }
        public virtual void ReadWPBrutto(DataRowView dataRowView) {
            WPBrutto.S_Kwota = Storage.DbNumberToDecimal(dataRowView["WPBrutto"]);
        }
        public virtual void ReadUmNarast(DataRowView dataRowView) {
            UmNarast.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UmNarast"]);
        }
        public virtual void ReadSyDost(DataRowView dataRowView) {
            SyDost.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["SyDost"]);
        }
        public virtual void ReadWskRozchCa(DataRowView dataRowView) {
            // The column is a bit; DbBoolToBoolean turns it into a bool before the wrapper is set.
            WskRozchCa.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WskRozchCa"]);
        }
        /// <summary>
        /// The cell is cast straight to string before parsing, so a DBNull or non-string value
        /// throws InvalidCastException. GetStructure declares these columns not null.
        /// </summary>
        public virtual void ReadDzZakup(DataRowView dataRowView) {
            DzZakup = Storage.DbStringToDate((string)dataRowView["DzZakup"], format_DzZakup);
        }
        public virtual void ReadDzPrzych(DataRowView dataRowView) {
            DzPrzych = Storage.DbStringToDate((string)dataRowView["DzPrzych"], format_DzPrzych);
        }
        public virtual void ReadDzRozch(DataRowView dataRowView) {
            DzRozch = Storage.DbStringToDate((string)dataRowView["DzRozch"], format_DzRozch);
        }
        public virtual void ReadDzEkspl(DataRowView dataRowView) {
            DzEkspl = Storage.DbStringToDate((string)dataRowView["DzEkspl"], format_DzEkspl);
        }
        public virtual void ReadRokProd(DataRowView dataRowView) {
            RokProd.Rok = Storage.DbIntegerToInt(dataRowView["RokProd"]);
        }
        public virtual void ReadMcProd(DataRowView dataRowView) {
            McProd.Miesiac = Storage.DbIntegerToInt(dataRowView["McProd"]);
        }
        public virtual void ReadNrFabr(DataRowView dataRowView) {
            NrFabr.NrFabr = Storage.DbStringToString(dataRowView["NrFabr"]);
        }
        public virtual void ReadOpis1(DataRowView dataRowView) {
            Opis1.S_Opis = Storage.DbStringToString(dataRowView["Opis1"]);
        }
        public virtual void ReadOpis2(DataRowView dataRowView) {
            Opis2.S_Opis = Storage.DbStringToString(dataRowView["Opis2"]);
        }

        /// <summary>
        /// Prepare* overloads turn a value into the object used as a SQL parameter. The decimal
        /// overload casts to int, which truncates toward zero: 2023.9m gives 2023 and -1.5m gives
        /// -1. A value outside the int range throws OverflowException.
        /// </summary>
        public virtual object PrepareRok(decimal val) {
            return (int)val;
        }
        /// <summary>
        /// The object overload maps null to null. Otherwise it goes through Storage.NumberToDecimal
        /// and then the decimal overload, so the result is always an int.
        /// </summary>
        public virtual object PrepareRok(object val) {
            if (val == null) return null;
            return PrepareRok(Storage.NumberToDecimal(val));
        }
        public virtual object PrepareMiesiac(decimal val) {
            return (int)val;
        }
        public virtual object PrepareMiesiac(object val) {
            if (val == null) return null;
            return PrepareMiesiac(Storage.NumberToDecimal(val));
        }
        public virtual object PrepareKRST(decimal val) {
            return (int)val;
        }
        public virtual object PrepareKRST(object val) {
            if (val == null) return null;
            return PrepareKRST(Storage.NumberToDecimal(val));
        }
        /// <summary>
        /// String columns go through Storage.StringToDbString, the same helper Insert and Update
        /// use, so prepared values match what this class writes.
        /// </summary>
        public virtual object PrepareDSP(string val) {
            return Storage.StringToDbString(val);
        }
        /// <summary>
        /// The cast requires a string. Null returns null before the cast; any other non-string
        /// object throws InvalidCastException.
        /// </summary>
        public virtual object PrepareDSP(object val) {
            if (val == null) return null;
            return PrepareDSP((string)val);
        }
        public virtual object PrepareNrInw(string val) {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareNrInw(object val) {
            if (val == null) return null;
            return PrepareNrInw((string)val);
        }
        /// <summary>
        /// Same truncating int conversion as PrepareRok.
        /// </summary>
        public virtual object PrepareNrCzSkl(decimal val) {
            return (int)val;
        }
        public virtual object PrepareNrCzSkl(object val) {
            if (val == null) return null;
            return PrepareNrCzSkl(Storage.NumberToDecimal(val));
        }
        public virtual object PrepareNazwa(string val) {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareNazwa(object val) {
            if (val == null) return null;
            return PrepareNazwa((string)val);
        }
        public virtual object PrepareIlo(decimal val) {
            return (int)val;
        }
        public virtual object PrepareIlo(object val) {
            if (val == null) return null;
            return PrepareIlo(Storage.NumberToDecimal(val));
        }
        /// <summary>
        /// Money columns are passed as decimal unchanged; nothing here rounds to the two decimal
        /// places of the column.
        /// </summary>
        public virtual object PrepareCena(decimal val) {
            return val;
        }
        public virtual object PrepareCena(object val) {
            if (val == null) return null;
            return PrepareCena(Storage.NumberToDecimal(val));
        }
        public virtual object PrepareWPBrutto(decimal val) {
            return val;
        }
        public virtual object PrepareWPBrutto(object val) {
            if (val == null) return null;
            return PrepareWPBrutto(Storage.NumberToDecimal(val));
        }
        public virtual object PrepareUmNarast(decimal val) {
            return val;
        }
        public virtual object PrepareUmNarast(object val) {
            if (val == null) return null;
            return PrepareUmNarast(Storage.NumberToDecimal(val));
        }
        /// <summary>
        /// The value is truncated to int like the other integer columns, so 12.9m prepares as 12.
        /// </summary>
        public virtual object PrepareSyDost(decimal val) {
            return (int)val;
        }
        public virtual object PrepareSyDost(object val) {
            if (val == null) return null;
            return PrepareSyDost(Storage.NumberToDecimal(val));
        }
        /// <summary>
        /// Converts through Storage.BooleanToDbBit, as Insert and Update do for this column.
        /// </summary>
        public virtual object PrepareWskRozchCa(bool val) {
            return Storage.BooleanToDbBit(val);
        }
        /// <summary>
        /// Unboxing cast: only a boxed bool is accepted, and any other non-null value throws
        /// InvalidCastException.
        /// </summary>
        public virtual object PrepareWskRozchCa(object val) {
            if (val == null) return null;
            return PrepareWskRozchCa((bool)val);
        }
        /// <summary>
        /// Dates are stored as text. DateToDbString renders the value with the column's format for
        /// the char(8) column.
        /// </summary>
        public virtual object PrepareDzZakup(DateTime val) {
            return Storage.DateToDbString(val, format_DzZakup);
        }
        /// <summary>
        /// Unboxing cast: the value must be a boxed DateTime. A date already in string form throws
        /// InvalidCastException.
        /// </summary>
        public virtual object PrepareDzZakup(object val) {
            if (val == null) return null;
            return PrepareDzZakup((DateTime)val);
        }
        public virtual object PrepareDzPrzych(DateTime val) {
            return Storage.DateToDbString(val, format_DzPrzych);
        }
        public virtual object PrepareDzPrzych(object val) {
            if (val == null) return null;
            return PrepareDzPrzych((DateTime)val);
        }
        public virtual object PrepareDzRozch(DateTime val) {
            return Storage.DateToDbString(val, format_DzRozch);
        }
        public virtual object PrepareDzRozch(object val) {
            if (val == null) return null;
            return PrepareDzRozch((DateTime)val);
        }
        public virtual object PrepareDzEkspl(DateTime val) {
            return Storage.DateToDbString(val, format_DzEkspl);
        }
        public virtual object PrepareDzEkspl(object val) {
            if (val == null) return null;
            return PrepareDzEkspl((DateTime)val);
        }
        /// <summary>
        /// Year values are truncated to int like Rok.
        /// </summary>
        public virtual object PrepareRokProd(decimal val) {
            return (int)val;
        }
        public virtual object PrepareRokProd(object val) {
            if (val == null) return null;
            return PrepareRokProd(Storage.NumberToDecimal(val));
        }
        public virtual object PrepareMcProd(decimal val) {
            return (int)val;
        }
        public virtual object PrepareMcProd(object val) {
            if (val == null) return null;
            return PrepareMcProd(Storage.NumberToDecimal(val));
        }
        /// <summary>
        /// Same string conversion as the other text columns.
        /// </summary>
        public virtual object PrepareNrFabr(string val) {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareNrFabr(object val) {
            if (val == null) return null;
            return PrepareNrFabr((string)val);
        }
        public virtual object PrepareOpis1(string val) {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareOpis1(object val) {
            if (val == null) return null;
            return PrepareOpis1((string)val);
        }
        public virtual object PrepareOpis2(string val) {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareOpis2(object val) {
            if (val == null) return null;
            return PrepareOpis2((string)val);
        }

        /// <summary>
        /// Each Register* gives the FieldStack a column name, the label string shown, the CLR type
        /// and four delegates. These are a getter, a setter through the property, a raw setter
        /// writing the backing field, and a dirty-flag reader. The delegates capture this instance,
        /// so the FieldStack reads and writes live values.
        /// </summary>
        public virtual void RegisterRok(FieldStack reflect) {
            reflect.Register("Rok", "CzSklad        KOP", typeof(int),
                new FieldStack.GetValue(delegate() {
                    return Rok.Rok;
                }),
                new FieldStack.SetValue(delegate(object val) {
                    // Unboxing cast: the value must be a boxed int. A boxed long or decimal throws
                    // InvalidCastException.
                    Rok.Rok = (int)val;
            }),
                new FieldStack.SetValue(delegate(object val) {
                    // The raw setter assigns field_Rok instead of going through the wrapper's Rok
                    // property.
                    Rok.field_Rok = (int)val;
            }),
                new FieldStack.IsDirty(delegate() {
                    return Rok.isDirty_Rok;
                })
            );
        }
        public virtual void RegisterMiesiac(FieldStack reflect) {
            reflect.Register("Miesiac", "CzSklad        KOP", typeof(int),
                new FieldStack.GetValue(delegate() {
                    return Miesiac.Miesiac;
                }),
                new FieldStack.SetValue(delegate(object val) {
                    Miesiac.Miesiac = (int)val;
            }),
                new FieldStack.SetValue(delegate(object val) {
                    Miesiac.field_Miesiac = (int)val;
            }),
                new FieldStack.IsDirty(delegate() {
                    return Miesiac.isDirty_Miesiac;
                })
            );
        }
        public virtual void RegisterKRST(FieldStack reflect) {
            reflect.Register("KRST", "CzSklad        KOP", typeof(int),
                new FieldStack.GetValue(delegate() {
                    return KRST.KRST;
                }),
                new FieldStack.SetValue(delegate(object val) {
                    KRST.KRST = (int)val;
            }),
                new FieldStack.SetValue(delegate(object val) {
                    KRST.field_KRST = (int)val;
            }),
                new FieldStack.IsDirty(delegate() {
                    return KRST.isDirty_KRST;
                })
            );
        }
        /// <summary>
        /// String column: the delegates cast with (string), so null passes through and any other
        /// type throws.
        /// </summary>
        public virtual void RegisterDSP(FieldStack reflect) {
            reflect.Register("DSP", "CzSklad        KOP", typeof(string),
                new FieldStack.GetValue(delegate() {
                    return DSP.DSP;
                }),
                new FieldStack.SetValue(delegate(object val) {
                    DSP.DSP = (string)val;
            }),
                new FieldStack.SetValue(delegate(object val) {
                    DSP.field_DSP = (string)val;
            }),
                new FieldStack.IsDirty(delegate() {
                    return DSP.isDirty_DSP;
                })
            );
        }
        public virtual void RegisterNrInw(FieldStack reflect) {
            reflect.Register("NrInw", "CzSklad        KOP", typeof(string),
                new FieldStack.GetValue(delegate() {
                    return NrInw.S_Indeks;
                }),
                new FieldStack.SetValue(delegate(object val) {
                    NrInw.S_Indeks = (string)val;
            }),
                new FieldStack.SetValue(delegate(object val) {
                    NrInw.field_S_Indeks = (string)val;
            }),
                new FieldStack.IsDirty(delegate() {
                    return NrInw.isDirty_S_Indeks;
                })
            );
        }
        public virtual void RegisterNrCzSkl(FieldStack reflect) {
            reflect.Register("NrCzSkl", "CzSklad        KOP", typeof(int),
                new FieldStack.GetValue(delegate() {
                    return NrCzSkl.NrCzSkl;
                }),
                new FieldStack.SetValue(delegate(object val) {
                    NrCzSkl.NrCzSkl = (int)val;
            }),
                new FieldStack.SetValue(delegate(object val) {
                    NrCzSkl.field_NrCzSkl = (int)val;
            }),
                new FieldStack.IsDirty(delegate() {
                    return NrCzSkl.isDirty_NrCzSkl;
                })
            );
        }
        public virtual void RegisterNazwa(FieldStack reflect) {
            reflect.Register("Nazwa", "CzSklad        KOP", typeof(string),
                new FieldStack.GetValue(delegate() {
                    return Nazwa.NZ_asortymentu;
                }),
                new FieldStack.SetValue(delegate(object val) {
                    Nazwa.NZ_asortymentu = (string)val;
            }),
                new FieldStack.SetValue(delegate(object val) {
                    Nazwa.field_NZ_asortymentu = (string)val;
            }),
                new FieldStack.IsDirty(delegate() {
                    return Nazwa.isDirty_NZ_asortymentu;
                })
            );
        }
        /// <summary>
        /// For Ilo the effect is visible in this class. The first setter goes through the Ilo
        /// setter. The second writes field_Ilo directly, so it never sets isDirty_Ilo or raises
        /// eventUpdate_Ilo.
        /// </summary>
        public virtual void RegisterIlo(FieldStack reflect) {
            reflect.Register("Ilo", "CzSklad        KOP", typeof(int),
                new FieldStack.GetValue(delegate() {
                    return Ilo;
                }),
                new FieldStack.SetValue(delegate(object val) {
                    Ilo = (int)val;
            }),
                new FieldStack.SetValue(delegate(object val) {
                    field_Ilo = (int)val;
            }),
                new FieldStack.IsDirty(delegate() {
                    return isDirty_Ilo;
                })
            );
        }
        /// <summary>
        /// Decimal column: set values must be boxed decimals, not doubles or ints.
        /// </summary>
        public virtual void RegisterCena(FieldStack reflect) {
            reflect.Register("Cena", "CzSklad        KOP", typeof(decimal),
                new FieldStack.GetValue(delegate() {
                    return Cena.S_Kwota;
                }),
                new FieldStack.SetValue(delegate(object val) {
                    Cena.S_Kwota = (decimal)val;
            }),
                new FieldStack.SetValue(delegate(object val) {
                    Cena.field_S_Kwota = (decimal)val;
            }),
                new FieldStack.IsDirty(delegate() {
                    return Cena.isDirty_S_Kwota;
                })
            );
        }
        public virtual void RegisterWPBrutto(FieldStack reflect) {
            reflect.Register("WPBrutto", "CzSklad        KOP", typeof(decimal),
                new FieldStack.GetValue(delegate() {
                    return WPBrutto.S_Kwota;
                }),
                new FieldStack.SetValue(delegate(object val) {
                    WPBrutto.S_Kwota = (decimal)val;
            }),
                new FieldStack.SetValue(delegate(object val) {
                    WPBrutto.field_S_Kwota = (decimal)val;
            }),
                new FieldStack.IsDirty(delegate() {
                    return WPBrutto.isDirty_S_Kwota;
                })
            );
        }
        public virtual void RegisterUmNarast(FieldStack reflect) {
            reflect.Register("UmNarast", "CzSklad        KOP", typeof(decimal),
                new FieldStack.GetValue(delegate() {
                    return UmNarast.S_Kwota;
                }),
                new FieldStack.SetValue(delegate(object val) {
                    UmNarast.S_Kwota = (decimal)val;
            }),
                new FieldStack.SetValue(delegate(object val) {
                    UmNarast.field_S_Kwota = (decimal)val;
            }),
                new FieldStack.IsDirty(delegate() {
                    return UmNarast.isDirty_S_Kwota;
                })
            );
        }
        public virtual void RegisterSyDost(FieldStack reflect) {
            reflect.Register("SyDost", "CzSklad        KOP", typeof(int),
                new FieldStack.GetValue(delegate() {
                    return SyDost.Konto_anal_;
                }),
                new FieldStack.SetValue(delegate(object val) {
                    SyDost.Konto_anal_ = (int)val;
            }),
                new FieldStack.SetValue(delegate(object val) {
                    SyDost.field_Konto_anal_ = (int)val;
            }),
                new FieldStack.IsDirty(delegate() {
                    return SyDost.isDirty_Konto_anal_;
                })
            );
        }
        /// <summary>
        /// Boolean column registered as bool, not as the bit value Insert and Update send.
        /// </summary>
        public virtual void RegisterWskRozchCa(FieldStack reflect) {
            reflect.Register("WskRozchCa", "CzSklad        KOP", typeof(bool),
                new FieldStack.GetValue(delegate() {
                    return WskRozchCa.Tak_Nie_P;
                }),
                new FieldStack.SetValue(delegate(object val) {
                    WskRozchCa.Tak_Nie_P = (bool)val;
            }),
                new FieldStack.SetValue(delegate(object val) {
                    WskRozchCa.field_Tak_Nie_P = (bool)val;
            }),
                new FieldStack.IsDirty(delegate() {
                    return WskRozchCa.isDirty_Tak_Nie_P;
                })
            );
        }
        /// <summary>
        /// Values must be boxed DateTime. The raw setter skips DzZakup's dirty flag and event.
        /// </summary>
        public virtual void RegisterDzZakup(FieldStack reflect) {
            reflect.Register("DzZakup", "CzSklad        KOP", typeof(DateTime),
                new FieldStack.GetValue(delegate() {
                    return DzZakup;
                }),
                new FieldStack.SetValue(delegate(object val) {
                    DzZakup = (DateTime)val;
            }),
                new FieldStack.SetValue(delegate(object val) {
                    field_DzZakup = (DateTime)val;
            }),
                new FieldStack.IsDirty(delegate() {
                    return isDirty_DzZakup;
                })
            );
        }
        public virtual void RegisterDzPrzych(FieldStack reflect) {
            reflect.Register("DzPrzych", "CzSklad        KOP", typeof(DateTime),
                new FieldStack.GetValue(delegate() {
                    return DzPrzych;
                }),
                new FieldStack.SetValue(delegate(object val) {
                    DzPrzych = (DateTime)val;
            }),
                new FieldStack.SetValue(delegate(object val) {
                    field_DzPrzych = (DateTime)val;
            }),
                new FieldStack.IsDirty(delegate() {
                    return isDirty_DzPrzych;
                })
            );
        }
        public virtual void RegisterDzRozch(FieldStack reflect) {
            reflect.Register("DzRozch", "CzSklad        KOP", typeof(DateTime),
                new FieldStack.GetValue(delegate() {
                    return DzRozch;
                }),
                new FieldStack.SetValue(delegate(object val) {
                    DzRozch = (DateTime)val;
            }),
                new FieldStack.SetValue(delegate(object val) {
                    field_DzRozch = (DateTime)val;
            }),
                new FieldStack.IsDirty(delegate() {
                    return isDirty_DzRozch;
                })
            );
        }
        public virtual void RegisterDzEkspl(FieldStack reflect) {
            reflect.Register("DzEkspl", "CzSklad        KOP", typeof(DateTime),
                new FieldStack.GetValue(delegate() {
                    return DzEkspl;
                }),
                new FieldStack.SetValue(delegate(object val) {
                    DzEkspl = (DateTime)val;
            }),
                new FieldStack.SetValue(delegate(object val) {
                    field_DzEkspl = (DateTime)val;
            }),
                new FieldStack.IsDirty(delegate() {
                    return isDirty_DzEkspl;
                })
            );
        }
        /// <summary>
        /// Registered under the RokProd name but bound to the Rok members of its wrapper.
        /// </summary>
        public virtual void RegisterRokProd(FieldStack reflect) {
            reflect.Register("RokProd", "CzSklad        KOP", typeof(int),
                new FieldStack.GetValue(delegate() {
                    return RokProd.Rok;
                }),
                new FieldStack.SetValue(delegate(object val) {
                    RokProd.Rok = (int)val;
            }),
                new FieldStack.SetValue(delegate(object val) {
                    RokProd.field_Rok = (int)val;
            }),
                new FieldStack.IsDirty(delegate() {
                    return RokProd.isDirty_Rok;
                })
            );
        }
        /// <summary>
        /// Registered as McProd but bound to the Miesiac members of its wrapper.
        /// </summary>
        public virtual void RegisterMcProd(FieldStack reflect) {
            reflect.Register("McProd", "CzSklad        KOP", typeof(int),
                new FieldStack.GetValue(delegate() {
                    return McProd.Miesiac;
                }),
                new FieldStack.SetValue(delegate(object val) {
                    McProd.Miesiac = (int)val;
            }),
                new FieldStack.SetValue(delegate(object val) {
                    McProd.field_Miesiac = (int)val;
            }),
                new FieldStack.IsDirty(delegate() {
                    return McProd.isDirty_Miesiac;
                })
            );
        }
        public virtual void RegisterNrFabr(FieldStack reflect) {
            reflect.Register("NrFabr", "CzSklad        KOP", typeof(string),
                new FieldStack.GetValue(delegate() {
                    return NrFabr.NrFabr;
                }),
                new FieldStack.SetValue(delegate(object val) {
                    NrFabr.NrFabr = (string)val;
            }),
                new FieldStack.SetValue(delegate(object val) {
                    NrFabr.field_NrFabr = (string)val;
            }),
                new FieldStack.IsDirty(delegate() {
                    return NrFabr.isDirty_NrFabr;
                })
            );
        }
        public virtual void RegisterOpis1(FieldStack reflect) {
            reflect.Register("Opis1", "CzSklad        KOP", typeof(string),
                new FieldStack.GetValue(delegate() {
                    return Opis1.S_Opis;
                }),
                new FieldStack.SetValue(delegate(object val) {
                    Opis1.S_Opis = (string)val;
            }),
                new FieldStack.SetValue(delegate(object val) {
                    Opis1.field_S_Opis = (string)val;
            }),
                new FieldStack.IsDirty(delegate() {
                    return Opis1.isDirty_S_Opis;
                })
            );
        }
        public virtual void RegisterOpis2(FieldStack reflect) {
            reflect.Register("Opis2", "CzSklad        KOP", typeof(string),
                new FieldStack.GetValue(delegate() {
                    return Opis2.S_Opis;
                }),
                new FieldStack.SetValue(delegate(object val) {
                    Opis2.S_Opis = (string)val;
            }),
                new FieldStack.SetValue(delegate(object val) {
                    Opis2.field_S_Opis = (string)val;
            }),
                new FieldStack.IsDirty(delegate() {
                    return Opis2.isDirty_S_Opis;
                })
            );
        }

        /// <summary>
        /// Returns the default table name, not the name a SetSource call may have put in force;
        /// SourceName gives that one.
        /// </summary>
        public virtual string GetName() {
            return origSourceName;
        }
        /// <summary>
        /// Always the database name held in databaseName, whatever SetSource has pushed.
        /// </summary>
        public virtual string GetDatabase() {
            return databaseName;
        }
        /// <summary>
        /// Lists the 22 columns in table order with their SQL types and a third name, here equal to
        /// the column name. The types repeat the literal column list in CreateTable, so both must
        /// change together.
        /// </summary>
        public virtual List<SqlColumn> GetStructure() {
            List<SqlColumn> map = new List<SqlColumn>();
            map.Add(new SqlColumn("Rok", "int not null", "Rok"));
            map.Add(new SqlColumn("Miesiac", "int not null", "Miesiac"));
            map.Add(new SqlColumn("KRST", "int not null", "KRST"));
            map.Add(new SqlColumn("DSP", "varchar(4) not null", "DSP"));
            map.Add(new SqlColumn("NrInw", "varchar(10) not null", "NrInw"));
            map.Add(new SqlColumn("NrCzSkl", "int not null", "NrCzSkl"));
            map.Add(new SqlColumn("Nazwa", "varchar(40) not null", "Nazwa"));
            map.Add(new SqlColumn("Ilo", "int not null", "Ilo"));
            map.Add(new SqlColumn("Cena", "decimal(11,2) not null", "Cena"));
            map.Add(new SqlColumn("WPBrutto", "decimal(11,2) not null", "WPBrutto"));
            map.Add(new SqlColumn("UmNarast", "decimal(11,2) not null", "UmNarast"));
            map.Add(new SqlColumn("SyDost", "int not null", "SyDost"));
            map.Add(new SqlColumn("WskRozchCa", "bit not null", "WskRozchCa"));
            map.Add(new SqlColumn("DzZakup", "char(8) not null", "DzZakup"));
            map.Add(new SqlColumn("DzPrzych", "char(8) not null", "DzPrzych"));
            map.Add(new SqlColumn("DzRozch", "char(8) not null", "DzRozch"));
            map.Add(new SqlColumn("DzEkspl", "char(8) not null", "DzEkspl"));
            map.Add(new SqlColumn("RokProd", "int not null", "RokProd"));
            map.Add(new SqlColumn("McProd", "int not null", "McProd"));
            map.Add(new SqlColumn("NrFabr", "varchar(20) not null", "NrFabr"));
            map.Add(new SqlColumn("Opis1", "varchar(60) not null", "Opis1"));
            map.Add(new SqlColumn("Opis2", "varchar(60) not null", "Opis2"));
            return map;
        }
        /// <summary>
        /// True when any of the 22 column flags is set. Wrapper flags are read directly from each
        /// wrapper's isDirty_* field.
        /// </summary>
        public virtual bool IsDirty() {
            bool dirty = false;
            dirty = dirty || Rok.isDirty_Rok;
            dirty = dirty || Miesiac.isDirty_Miesiac;
            dirty = dirty || KRST.isDirty_KRST;
            dirty = dirty || DSP.isDirty_DSP;
            dirty = dirty || NrInw.isDirty_S_Indeks;
            dirty = dirty || NrCzSkl.isDirty_NrCzSkl;
            dirty = dirty || Nazwa.isDirty_NZ_asortymentu;
            dirty = dirty || isDirty_Ilo;
            dirty = dirty || Cena.isDirty_S_Kwota;
            dirty = dirty || WPBrutto.isDirty_S_Kwota;
            dirty = dirty || UmNarast.isDirty_S_Kwota;
            dirty = dirty || SyDost.isDirty_Konto_anal_;
            dirty = dirty || WskRozchCa.isDirty_Tak_Nie_P;
            dirty = dirty || isDirty_DzZakup;
            dirty = dirty || isDirty_DzPrzych;
            dirty = dirty || isDirty_DzRozch;
            dirty = dirty || isDirty_DzEkspl;
            dirty = dirty || RokProd.isDirty_Rok;
            dirty = dirty || McProd.isDirty_Miesiac;
            dirty = dirty || NrFabr.isDirty_NrFabr;
            dirty = dirty || Opis1.isDirty_S_Opis;
            dirty = dirty || Opis2.isDirty_S_Opis;
            return dirty;
        }
        /// <summary>
        /// Clears every flag that IsDirty reads. Neither Insert nor Update calls it, so a caller
        /// must, after loading a row and after a write, or the next Update resends those columns.
        /// </summary>
        public virtual void ResetDirty() {
            Rok.isDirty_Rok = false;
            Miesiac.isDirty_Miesiac = false;
            KRST.isDirty_KRST = false;
            DSP.isDirty_DSP = false;
            NrInw.isDirty_S_Indeks = false;
            NrCzSkl.isDirty_NrCzSkl = false;
            Nazwa.isDirty_NZ_asortymentu = false;
            isDirty_Ilo = false;
            Cena.isDirty_S_Kwota = false;
            WPBrutto.isDirty_S_Kwota = false;
            UmNarast.isDirty_S_Kwota = false;
            SyDost.isDirty_Konto_anal_ = false;
            WskRozchCa.isDirty_Tak_Nie_P = false;
            isDirty_DzZakup = false;
            isDirty_DzPrzych = false;
            isDirty_DzRozch = false;
            isDirty_DzEkspl = false;
            RokProd.isDirty_Rok = false;
            McProd.isDirty_Miesiac = false;
            NrFabr.isDirty_NrFabr = false;
            Opis1.isDirty_S_Opis = false;
            Opis2.isDirty_S_Opis = false;
        }

        /// <summary>
        /// Stored for GetSource only; it takes effect on the next GetSource call.
        /// </summary>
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
        /// Builds a new DataEngine on each call from the stored fields, filter and order and the
        /// MakeSafeName form of the current table name. Whatever SetSource has in force at that
        /// moment decides the table.
        /// </summary>
        public virtual DataEngine GetSource() {
            DataEngine engine = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
            return engine;
        }

        /// <summary>
        /// Number of orderings GetKey defines. CreateTable also requires it to be positive before
        /// adding a primary key.
        /// </summary>
        public virtual int KeyCount() {
            return 3;
        }
        /// <summary>
        /// Returns an ORDER BY column list for keys 1 to 3, ascending or with DESC after every
        /// column. Any other number, including 0 or 4, falls back to key 1. For example, GetKey(2,
        /// false) gives "Rok DESC, Miesiac DESC, KRST DESC, NrInw DESC, Nazwa DESC".
        /// </summary>
        public virtual string GetKey(int keyNumber, bool normalOrder) {
            if (keyNumber == 1) {
                // Key 1 lists the five tracked key columns that Update and Delete match on and
                // that CreateTable uses for the primary key.
                if (normalOrder) return "Rok, Miesiac, KRST, NrInw, NrCzSkl";
                else return "Rok DESC, Miesiac DESC, KRST DESC, NrInw DESC, NrCzSkl DESC";
            }
            if (keyNumber == 2) {
                // Key 2 keeps the first four columns and ends with Nazwa instead of NrCzSkl.
                if (normalOrder) return "Rok, Miesiac, KRST, NrInw, Nazwa";
                else return "Rok DESC, Miesiac DESC, KRST DESC, NrInw DESC, Nazwa DESC";
            }
            if (keyNumber == 3) {
                // Key 3 moves Miesiac to the end, after NrCzSkl.
                if (normalOrder) return "Rok, KRST, NrInw, NrCzSkl, Miesiac";
                else return "Rok DESC, KRST DESC, NrInw DESC, NrCzSkl DESC, Miesiac DESC";
            }
            // Fallback for numbers other than 1 to 3, the same list as key 1.
            if (normalOrder) return "Rok, Miesiac, KRST, NrInw, NrCzSkl";
            else return "Rok DESC, Miesiac DESC, KRST DESC, NrInw DESC, NrCzSkl DESC";
        }

        /// <summary>
        /// Creates the table when INFORMATION_SCHEMA lists no table with the current name, then
        /// adds a clustered primary key on the key-1 columns when the table has none. Both
        /// statements check first, so a repeat call leaves an existing table and key as they are.
        /// </summary>
        public virtual void CreateTable() {
            string dbName = databaseName;
            // The existence test uses the raw name passed as @SourceName, while CREATE TABLE uses
            // the MakeSafeName form. This column list must stay in step with GetStructure.
            DataEngine engine = new DataEngine(dbName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@SourceName) CREATE TABLE " + SQLSafeSourceName + " (" + "Rok int not null, Miesiac int not null, KRST int not null, DSP varchar(4) not null, NrInw varchar(10) not null, NrCzSkl int not null, Nazwa varchar(40) not null, Ilo int not null, Cena decimal(11,2) not null, WPBrutto decimal(11,2) not null, UmNarast decimal(11,2) not null, SyDost int not null, WskRozchCa bit not null, DzZakup char(8) not null, DzPrzych char(8) not null, DzRozch char(8) not null, DzEkspl char(8) not null, RokProd int not null, McProd int not null, NrFabr varchar(20) not null, Opis1 varchar(60) not null, Opis2 varchar(60) not null" + ")");
            engine.AddKnown("SourceName", SourceName);
            engine.Execute();
            // Reflection on the runtime type: the key is written only when that type has no
            // instance field named exactly identity. The key fields declared here are identityRok
            // and the like, which do not match that name.
            bool writeKey = true;
            { FieldInfo fieldInfo = GetType().GetField("identity", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
              writeKey = fieldInfo == null; }
            // With the database name held here the INFRA_ROB test passes and KeyCount is 3, so the
            // key step runs unless the reflection check found a field.
            if (writeKey && dbName != "INFRA_ROB" && KeyCount() > 0) {
                // Reuses the same engine, whose @SourceName parameter is still set. The constraint
                // name is PK_ plus the current table name, passed through MakeSafeName.
                engine.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME=@SourceName and CONSTRAINT_TYPE='PRIMARY KEY') alter table " + SQLSafeSourceName + " add constraint " + DataEngine.MakeSafeName("PK_" + SourceName) + " primary key clustered (" + GetKey(1, true) + ")");
                engine.Execute();
            }
        }

        /// <summary>
        /// True when any tracked key part is null, that is when no complete key is tracked, and
        /// Write then inserts. It becomes false once all five parts hold values from ReadIdentity
        /// or UpdateIdentity.
        /// </summary>
        public virtual bool HasIdentity() {
            return identityRok == null || identityMiesiac == null || identityKRST == null || identityNrInw == null || identityNrCzSkl == null;
        }
        /// <summary>
        /// Chooses INSERT or UPDATE from the tracked key alone and does not consult the dirty flags
        /// here.
        /// </summary>
        public virtual void Write() {
            if (HasIdentity()) Insert();
            else Update();
        }
        public virtual void Insert() {
            // Writes all 22 columns regardless of their dirty flags. Strings, the bit and the
            // dates are converted by the same Storage helpers that Update uses.
            DataEngine engine = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Rok, Miesiac, KRST, DSP, NrInw, NrCzSkl, Nazwa, Ilo, Cena, WPBrutto, UmNarast, SyDost, WskRozchCa, DzZakup, DzPrzych, DzRozch, DzEkspl, RokProd, McProd, NrFabr, Opis1, Opis2) VALUES (@Rok, @Miesiac, @KRST, @DSP, @NrInw, @NrCzSkl, @Nazwa, @Ilo, @Cena, @WPBrutto, @UmNarast, @SyDost, @WskRozchCa, @DzZakup, @DzPrzych, @DzRozch, @DzEkspl, @RokProd, @McProd, @NrFabr, @Opis1, @Opis2); SELECT SCOPE_IDENTITY();");
            engine.AddKnown("Rok", Rok.Rok);
            engine.AddKnown("Miesiac", Miesiac.Miesiac);
            engine.AddKnown("KRST", KRST.KRST);
            engine.AddKnown("DSP", Storage.StringToDbString(DSP.DSP));
            engine.AddKnown("NrInw", Storage.StringToDbString(NrInw.S_Indeks));
            engine.AddKnown("NrCzSkl", NrCzSkl.NrCzSkl);
            engine.AddKnown("Nazwa", Storage.StringToDbString(Nazwa.NZ_asortymentu));
            engine.AddKnown("Ilo", Ilo);
            engine.AddKnown("Cena", Cena.S_Kwota);
            engine.AddKnown("WPBrutto", WPBrutto.S_Kwota);
            engine.AddKnown("UmNarast", UmNarast.S_Kwota);
            engine.AddKnown("SyDost", SyDost.Konto_anal_);
            engine.AddKnown("WskRozchCa", Storage.BooleanToDbBit(WskRozchCa.Tak_Nie_P));
            engine.AddKnown("DzZakup", Storage.DateToDbString(DzZakup, format_DzZakup));
            engine.AddKnown("DzPrzych", Storage.DateToDbString(DzPrzych, format_DzPrzych));
            engine.AddKnown("DzRozch", Storage.DateToDbString(DzRozch, format_DzRozch));
            engine.AddKnown("DzEkspl", Storage.DateToDbString(DzEkspl, format_DzEkspl));
            engine.AddKnown("RokProd", RokProd.Rok);
            engine.AddKnown("McProd", McProd.Miesiac);
            engine.AddKnown("NrFabr", Storage.StringToDbString(NrFabr.NrFabr));
            engine.AddKnown("Opis1", Storage.StringToDbString(Opis1.S_Opis));
            engine.AddKnown("Opis2", Storage.StringToDbString(Opis2.S_Opis));
            // Runs the insert. Afterwards UpdateIdentity records the key just written, so the next
            // Write updates this row instead of inserting it again. Dirty flags and the row view
            // are left untouched.
            engine.InitSource();
            UpdateIdentity();
        }
        public virtual void Update() {
            // Returns without doing anything when the tracked key is incomplete, because the WHERE
            // clause needs all five parts.
            DataEngine engine = new DataEngine(databaseName);
            if (identityRok == null || identityMiesiac == null || identityKRST == null || identityNrInw == null || identityNrCzSkl == null) return;
            // The SET clause is built only from dirty columns, joined with commas. If just Ilo and
            // Cena changed, it becomes "Ilo=@Ilo, Cena=@Cena".
            StringBuilder sb = new StringBuilder();
            if (Rok.isDirty_Rok) {
                object valRok = Rok.Rok;
                engine.AddKnown("Rok", valRok);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Rok=@Rok");
                // Writes the saved value back into the loaded row view, so it matches the table
                // without a reload.
                if (dataRowView != null) dataRowView["Rok"] = valRok;
            }
            if (Miesiac.isDirty_Miesiac) {
                object valMiesiac = Miesiac.Miesiac;
                engine.AddKnown("Miesiac", valMiesiac);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Miesiac=@Miesiac");
                if (dataRowView != null) dataRowView["Miesiac"] = valMiesiac;
            }
            if (KRST.isDirty_KRST) {
                object valKRST = KRST.KRST;
                engine.AddKnown("KRST", valKRST);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("KRST=@KRST");
                if (dataRowView != null) dataRowView["KRST"] = valKRST;
            }
            if (DSP.isDirty_DSP) {
                // Text columns are converted once, and that value serves both as the parameter and
                // as what goes back into the row view.
                object valDSP = Storage.StringToDbString(DSP.DSP);
                engine.AddKnown("DSP", valDSP);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("DSP=@DSP");
                if (dataRowView != null) dataRowView["DSP"] = valDSP;
            }
            if (NrInw.isDirty_S_Indeks) {
                object valNrInw = Storage.StringToDbString(NrInw.S_Indeks);
                engine.AddKnown("NrInw", valNrInw);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("NrInw=@NrInw");
                if (dataRowView != null) dataRowView["NrInw"] = valNrInw;
            }
            if (NrCzSkl.isDirty_NrCzSkl) {
                object valNrCzSkl = NrCzSkl.NrCzSkl;
                engine.AddKnown("NrCzSkl", valNrCzSkl);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("NrCzSkl=@NrCzSkl");
                if (dataRowView != null) dataRowView["NrCzSkl"] = valNrCzSkl;
            }
            if (Nazwa.isDirty_NZ_asortymentu) {
                object valNazwa = Storage.StringToDbString(Nazwa.NZ_asortymentu);
                engine.AddKnown("Nazwa", valNazwa);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Nazwa=@Nazwa");
                if (dataRowView != null) dataRowView["Nazwa"] = valNazwa;
            }
            // Ilo is tracked by this class's own flag rather than a wrapper flag.
            if (isDirty_Ilo) {
                object valIlo = Ilo;
                engine.AddKnown("Ilo", valIlo);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Ilo=@Ilo");
                if (dataRowView != null) dataRowView["Ilo"] = valIlo;
            }
            if (Cena.isDirty_S_Kwota) {
                object valCena = Cena.S_Kwota;
                engine.AddKnown("Cena", valCena);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Cena=@Cena");
                if (dataRowView != null) dataRowView["Cena"] = valCena;
            }
            if (WPBrutto.isDirty_S_Kwota) {
                object valWPBrutto = WPBrutto.S_Kwota;
                engine.AddKnown("WPBrutto", valWPBrutto);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("WPBrutto=@WPBrutto");
                if (dataRowView != null) dataRowView["WPBrutto"] = valWPBrutto;
            }
            if (UmNarast.isDirty_S_Kwota) {
                object valUmNarast = UmNarast.S_Kwota;
                engine.AddKnown("UmNarast", valUmNarast);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("UmNarast=@UmNarast");
                if (dataRowView != null) dataRowView["UmNarast"] = valUmNarast;
            }
            if (SyDost.isDirty_Konto_anal_) {
                object valSyDost = SyDost.Konto_anal_;
                engine.AddKnown("SyDost", valSyDost);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("SyDost=@SyDost");
                if (dataRowView != null) dataRowView["SyDost"] = valSyDost;
            }
            if (WskRozchCa.isDirty_Tak_Nie_P) {
                // The row view receives the converted bit value, not the bool.
                object valWskRozchCa = Storage.BooleanToDbBit(WskRozchCa.Tak_Nie_P);
                engine.AddKnown("WskRozchCa", valWskRozchCa);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("WskRozchCa=@WskRozchCa");
                if (dataRowView != null) dataRowView["WskRozchCa"] = valWskRozchCa;
            }
            if (isDirty_DzZakup) {
                // Date columns go back into the row view as their formatted text, matching the
                // char(8) column.
                object valDzZakup = Storage.DateToDbString(DzZakup, format_DzZakup);
                engine.AddKnown("DzZakup", valDzZakup);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("DzZakup=@DzZakup");
                if (dataRowView != null) dataRowView["DzZakup"] = valDzZakup;
            }
            if (isDirty_DzPrzych) {
                object valDzPrzych = Storage.DateToDbString(DzPrzych, format_DzPrzych);
                engine.AddKnown("DzPrzych", valDzPrzych);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("DzPrzych=@DzPrzych");
                if (dataRowView != null) dataRowView["DzPrzych"] = valDzPrzych;
            }
            if (isDirty_DzRozch) {
                object valDzRozch = Storage.DateToDbString(DzRozch, format_DzRozch);
                engine.AddKnown("DzRozch", valDzRozch);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("DzRozch=@DzRozch");
                if (dataRowView != null) dataRowView["DzRozch"] = valDzRozch;
            }
            if (isDirty_DzEkspl) {
                object valDzEkspl = Storage.DateToDbString(DzEkspl, format_DzEkspl);
                engine.AddKnown("DzEkspl", valDzEkspl);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("DzEkspl=@DzEkspl");
                if (dataRowView != null) dataRowView["DzEkspl"] = valDzEkspl;
            }
            if (RokProd.isDirty_Rok) {
                object valRokProd = RokProd.Rok;
                engine.AddKnown("RokProd", valRokProd);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("RokProd=@RokProd");
                if (dataRowView != null) dataRowView["RokProd"] = valRokProd;
            }
            if (McProd.isDirty_Miesiac) {
                object valMcProd = McProd.Miesiac;
                engine.AddKnown("McProd", valMcProd);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("McProd=@McProd");
                if (dataRowView != null) dataRowView["McProd"] = valMcProd;
            }
            if (NrFabr.isDirty_NrFabr) {
                object valNrFabr = Storage.StringToDbString(NrFabr.NrFabr);
                engine.AddKnown("NrFabr", valNrFabr);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("NrFabr=@NrFabr");
                if (dataRowView != null) dataRowView["NrFabr"] = valNrFabr;
            }
            if (Opis1.isDirty_S_Opis) {
                object valOpis1 = Storage.StringToDbString(Opis1.S_Opis);
                engine.AddKnown("Opis1", valOpis1);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Opis1=@Opis1");
                if (dataRowView != null) dataRowView["Opis1"] = valOpis1;
            }
            if (Opis2.isDirty_S_Opis) {
                object valOpis2 = Storage.StringToDbString(Opis2.S_Opis);
                engine.AddKnown("Opis2", valOpis2);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Opis2=@Opis2");
                if (dataRowView != null) dataRowView["Opis2"] = valOpis2;
            }
            // When no column is dirty, nothing is executed and the tracked key stays unchanged.
            if (sb.Length > 0) {
                // Key parameters carry a Key prefix so they do not clash with the SET parameters.
                // An update that changes Rok sets Rok=@Rok while still matching the old row
                // through @KeyRok.
                engine.AddKnown("KeyRok", (int)identityRok);
                engine.AddKnown("KeyMiesiac", (int)identityMiesiac);
                engine.AddKnown("KeyKRST", (int)identityKRST);
                engine.AddKnown("KeyNrInw", Storage.StringToDbString(identityNrInw));
                engine.AddKnown("KeyNrCzSkl", (int)identityNrCzSkl);
                engine.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + sb + " WHERE Rok=@KeyRok AND Miesiac=@KeyMiesiac AND KRST=@KeyKRST AND NrInw=@KeyNrInw AND NrCzSkl=@KeyNrCzSkl");
                engine.Execute();
                // Moves the tracked key to the new values, so a later Update or Delete still finds
                // the row after a key column changed.
                UpdateIdentity();
            }
        }
        /// <summary>
        /// Deletes the row matched by the tracked key. Casting a null key part to int throws
        /// InvalidOperationException, so a key must first be captured by ReadIdentity or a write.
        /// The tracked key and column values stay as they were afterwards.
        /// </summary>
        public virtual void Delete() {
            DataEngine engine = new DataEngine(databaseName);
            engine.AddKnown("KeyRok", (int)identityRok);
            engine.AddKnown("KeyMiesiac", (int)identityMiesiac);
            engine.AddKnown("KeyKRST", (int)identityKRST);
            engine.AddKnown("KeyNrInw", Storage.StringToDbString(identityNrInw));
            engine.AddKnown("KeyNrCzSkl", (int)identityNrCzSkl);
            engine.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND Miesiac=@KeyMiesiac AND KRST=@KeyKRST AND NrInw=@KeyNrInw AND NrCzSkl=@KeyNrCzSkl");
            engine.Execute();
        }
    }
}
