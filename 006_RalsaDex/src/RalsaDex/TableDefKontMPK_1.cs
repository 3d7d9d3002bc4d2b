/*
 * Maps rows of the "defkont" table in the AmorSQL database onto an object holding fifteen column
 * values, and creates, reads, inserts, updates and deletes that table through DataEngine. A row is
 * loaded column by column with the Read methods, and ReadIdentity keeps a snapshot of its five key
 * columns. Each column carries an isDirty flag, and Write then either inserts the whole row when
 * that snapshot is incomplete, or updates only the dirty columns of the row the snapshot
 * identifies. The Prepare methods turn loose values into each column's database form, and the
 * Register methods expose every column to a FieldStack as delegates. A static stack of table
 * names, shared by every instance, can point all SQL at another table until it is popped again.
 */
using System;
using System.Text;
using System.Data;
using System.Collections.Generic;
using System.Reflection;
using KMPRuntime;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex
{
    /// <summary>
    /// Table class for the five-column composite key Rok, Mies, KRST, NrInw, NrKol; it keeps the
    /// current values and a separate key snapshot so that a row whose key columns were edited can
    /// still be found by its old key.
    /// </summary>
    public class TableDefKontMPK_1 : ISqlTable
    {
        /// <summary>
        /// Database name passed to every DataEngine this class creates; CreateTable also compares
        /// it against "INFRA_ROB" before adding a primary key.
        /// </summary>
        private static readonly string databaseName = "AmorSQL";
        /// <summary>
        /// Default table name, used whenever no override is pushed; GetName always returns this,
        /// even while an override is active.
        /// </summary>
        private static readonly string origSourceName = "defkont";
        /// <summary>
        /// Static, so one stack is shared by all instances of this class; SetSource pushes onto its
        /// end and ResetSource pops from its end.
        /// </summary>
        private static List<string> tempSourceName = new List<string>();

        /// <summary>
        /// While any override is pushed, this returns the last entry, the newest one still
        /// on the stack. Otherwise it returns "defkont". Every SQL statement below builds its table
        /// name from this.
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

        /// <summary>
        /// Form of the current table name used wherever it appears in SQL as an identifier;
        /// CreateTable uses the unconverted name inside string literals instead.
        /// </summary>
        private string SQLSafeSourceName
        {
            get
            {
                return DataEngine.MakeSafeName(SourceName);
            }
        }

        /// <summary>
        /// One holder object per column, created with the instance; the public properties below
        /// return these same objects, so callers edit the holders in place and the holders carry
        /// their own isDirty flags.
        /// </summary>
        private DataRok data_Rok = new DataRok();
        private DataMiesiac data_Mies = new DataMiesiac();
        private DataKRST data_KRST = new DataKRST();
        private DataS_Indeks data_NrInw = new DataS_Indeks();
        private DataNumer data_NrKol = new DataNumer();
        private DataKonto_synt_ data_MPK1SKUP = new DataKonto_synt_();
        private DataKonto_subs_ data_MPK2SKUP = new DataKonto_subs_();
        private DataKonto_anal_ data_MPK3SKUP = new DataKonto_anal_();
        private DataKonto_synt_ data_MPK1NSKUP = new DataKonto_synt_();
        private DataKonto_subs_ data_MPK2NSKUP = new DataKonto_subs_();
        private DataKonto_anal_ data_MPK3NSKUP = new DataKonto_anal_();
        private DataS_Procent data_UdzialProcent = new DataS_Procent();
        private DataRok data_RokS = new DataRok();
        /// <summary>
        /// Starts as the "UUU"-formatted form of an empty string. The field is public, so assigning
        /// it directly skips the normalization, the dirty flag and the update event that the GrNum
        /// setter applies.
        /// </summary>
        public string field_GrNum = Language.ZeroStr("", format_GrNum);
        private const string        format_GrNum = "UUU";
        private DataNR_dokumentu data_NrDok = new DataNR_dokumentu();
        public virtual DataRok                  Rok { get { return data_Rok; } }
        public virtual DataMiesiac              Mies { get { return data_Mies; } }
        public virtual DataKRST                 KRST { get { return data_KRST; } }
        public virtual DataS_Indeks             NrInw { get { return data_NrInw; } }
        public virtual DataNumer                NrKol { get { return data_NrKol; } }
        public virtual DataKonto_synt_          MPK1SKUP { get { return data_MPK1SKUP; } }
        public virtual DataKonto_subs_          MPK2SKUP { get { return data_MPK2SKUP; } }
        public virtual DataKonto_anal_          MPK3SKUP { get { return data_MPK3SKUP; } }
        public virtual DataKonto_synt_          MPK1NSKUP { get { return data_MPK1NSKUP; } }
        public virtual DataKonto_subs_          MPK2NSKUP { get { return data_MPK2NSKUP; } }
        public virtual DataKonto_anal_          MPK3NSKUP { get { return data_MPK3NSKUP; } }
        public virtual DataS_Procent            UdzialProcent { get { return data_UdzialProcent; } }
        public virtual DataRok                  RokS { get { return data_RokS; } }
        public virtual string                   FormatGrNum { get { return format_GrNum; } }
        /// <summary>
        /// Dirty flag for GrNum, which unlike the other columns is kept on this class rather than
        /// on a holder object; IsDirty, ResetDirty and Update read it with the holder flags.
        /// </summary>
        public bool isDirty_GrNum;
        /// <summary>
        /// Backing delegate for eventUpdate_GrNum; it stays null until a handler subscribes, which
        /// is why the setter checks for null before invoking it.
        /// </summary>
        private EventHandler                    updateGrNumHandler;
        public virtual DataNR_dokumentu         NrDok { get { return data_NrDok; } }

        /// <summary>
        /// GrNum is stored only in its ZeroStr form with format "UUU", so the getter always returns
        /// the normalized text.
        /// </summary>
        public virtual string GrNum
        {
            get
            {
	            return field_GrNum;
            }
            set
            {
                // The incoming value is normalized before comparing, so assigning a value whose
                // normalized form equals the stored one changes nothing, sets no dirty flag and
                // raises no event.
                if(field_GrNum != Language.ZeroStr(value, format_GrNum))
                {
                    field_GrNum = Language.ZeroStr(value, format_GrNum);
                    isDirty_GrNum = true;
                    // Handlers are invoked synchronously with this object as sender and null event
                    // arguments, after the new value and dirty flag are already in place.
                    if(updateGrNumHandler != null)
                        updateGrNumHandler(this, null);
                }
            }
        }

        /// <summary>
        /// Custom add and remove accessors route subscriptions to the private delegate that the
        /// GrNum setter invokes.
        /// </summary>
        public event EventHandler eventUpdate_GrNum { add { updateGrNumHandler += value; } remove { updateGrNumHandler -= value; } }

        /// <summary>
        /// Row view the current record was read from; Update writes each changed column back into
        /// it so the view matches the database after the UPDATE.
        /// </summary>
        private DataRowView dataRowView;
        /// <summary>
        /// Key snapshot of the row as stored in the database. Update and Delete use these in their
        /// WHERE clause, and a null in any of them makes HasIdentity true, so Write inserts
        /// instead.
        /// </summary>
        private int? identityRok = null;
        private int? identityMies = null;
        private int? identityKRST = null;
        private string identityNrInw = null;
        private int? identityNrKol = null;

        /// <summary>
        /// Forgets the bound row and the whole key snapshot, so the next Write goes to Insert;
        /// column values and dirty flags are left as they are.
        /// </summary>
        public virtual void                    ResetIdentity()
        {
            dataRowView = null;
            identityRok = null;
            identityMies = null;
            identityKRST = null;
            identityNrInw = null;
            identityNrKol = null;
        }

        /// <summary>
        /// Must run for a loaded row before Update or Delete, because those match the database row
        /// only by this snapshot; it reads the key straight from the view, independent of the
        /// holders' current values.
        /// </summary>
        public virtual void                    ReadIdentity(DataRowView dataRowView)
        {
            this.dataRowView = dataRowView;
		    identityRok = Storage.DbIntegerToInt(dataRowView["Rok"]);
		    identityMies = Storage.DbIntegerToInt(dataRowView["Mies"]);
		    identityKRST = Storage.DbIntegerToInt(dataRowView["KRST"]);
		    identityNrInw = Storage.DbStringToString(dataRowView["NrInw"]);
		    identityNrKol = Storage.DbIntegerToInt(dataRowView["NrKol"]);
        }

        /// <summary>
        /// Called after Insert: copies the holders' current backing field values into the key
        /// snapshot so that the next Write takes the Update path for the row just inserted.
        /// </summary>
        private void UpdateIdentity()
        {
		    identityRok = Rok.field_Rok;
		    identityMies = Mies.field_Miesiac;
		    identityKRST = KRST.field_KRST;
		    identityNrInw = NrInw.field_S_Indeks;
		    identityNrKol = NrKol.field_Numer;
        }

        /// <summary>
        /// Each Read method copies one column from the row view into its holder through the public
        /// property, converting with the Storage helper that matches the column type.
        /// </summary>
        public virtual void                    ReadRok(DataRowView dataRowView)
        {
            Rok.Rok = Storage.DbIntegerToInt(dataRowView["Rok"]);
        }

        public virtual void                    ReadMies(DataRowView dataRowView)
        {
            Mies.Miesiac = Storage.DbIntegerToInt(dataRowView["Mies"]);
        }

        public virtual void                    ReadKRST(DataRowView dataRowView)
        {
            KRST.KRST = Storage.DbIntegerToInt(dataRowView["KRST"]);
        }

        public virtual void                    ReadNrInw(DataRowView dataRowView)
        {
            NrInw.S_Indeks = Storage.DbStringToString(dataRowView["NrInw"]);
        }

        public virtual void                    ReadNrKol(DataRowView dataRowView)
        {
            NrKol.Numer = Storage.DbIntegerToInt(dataRowView["NrKol"]);
        }

        public virtual void                    ReadMPK1SKUP(DataRowView dataRowView)
        {
            MPK1SKUP.Konto_synt_ = Storage.DbIntegerToInt(dataRowView["MPK1SKUP"]);
        }

        public virtual void                    ReadMPK2SKUP(DataRowView dataRowView)
        {
            MPK2SKUP.Konto_subs_ = Storage.DbIntegerToInt(dataRowView["MPK2SKUP"]);
        }

        public virtual void                    ReadMPK3SKUP(DataRowView dataRowView)
        {
            MPK3SKUP.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["MPK3SKUP"]);
        }

        public virtual void                    ReadMPK1NSKUP(DataRowView dataRowView)
        {
            MPK1NSKUP.Konto_synt_ = Storage.DbIntegerToInt(dataRowView["MPK1NSKUP"]);
        }

        public virtual void                    ReadMPK2NSKUP(DataRowView dataRowView)
        {
            MPK2NSKUP.Konto_subs_ = Storage.DbIntegerToInt(dataRowView["MPK2NSKUP"]);
        }

        public virtual void                    ReadMPK3NSKUP(DataRowView dataRowView)
        {
            MPK3NSKUP.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["MPK3NSKUP"]);
        }

        public virtual void                    ReadUdzialProcent(DataRowView dataRowView)
        {
            // UdzialProcent is the only decimal column, so it is read with DbNumberToDecimal
            // instead of DbIntegerToInt.
            UdzialProcent.S_Procent = Storage.DbNumberToDecimal(dataRowView["UdzialProcent"]);
        }

        public virtual void                    ReadRokS(DataRowView dataRowView)
        {
            RokS.Rok = Storage.DbIntegerToInt(dataRowView["RokS"]);
        }

        public virtual void                    ReadGrNum(DataRowView dataRowView)
        {
            // Goes through the GrNum setter, so the value is normalized and, if it differs from
            // the current one, marked dirty and announced to subscribers.
            GrNum = Storage.DbStringToString(dataRowView["GrNum"]);
        }

        public virtual void                    ReadNrDok(DataRowView dataRowView)
        {
            NrDok.NR_dokumentu = Storage.DbIntegerToInt(dataRowView["NrDok"]);
        }

        /// <summary>
        /// The decimal overloads cast integer columns with C#'s explicit decimal-to-int conversion,
        /// which truncates toward zero: 12.9 gives 12 and -3.7 gives -3; a value outside the int
        /// range throws OverflowException.
        /// </summary>
        public virtual object                  PrepareRok(decimal val) { return (int)val; }
        public virtual object                  PrepareMies(decimal val) { return (int)val; }
        public virtual object                  PrepareKRST(decimal val) { return (int)val; }
        /// <summary>
        /// String columns are converted with StringToDbString, the same conversion Insert and
        /// Update apply before binding NrInw and GrNum.
        /// </summary>
        public virtual object                  PrepareNrInw(string val) { return Storage.StringToDbString(val); }
        public virtual object                  PrepareNrKol(decimal val) { return (int)val; }
        public virtual object                  PrepareMPK1SKUP(decimal val) { return (int)val; }
        public virtual object                  PrepareMPK2SKUP(decimal val) { return (int)val; }
        public virtual object                  PrepareMPK3SKUP(decimal val) { return (int)val; }
        public virtual object                  PrepareMPK1NSKUP(decimal val) { return (int)val; }
        public virtual object                  PrepareMPK2NSKUP(decimal val) { return (int)val; }
        public virtual object                  PrepareMPK3NSKUP(decimal val) { return (int)val; }
        /// <summary>
        /// Unlike the other numeric columns, the percentage share is returned as the decimal it was
        /// given, matching its decimal(9,6) column.
        /// </summary>
        public virtual object                  PrepareUdzialProcent(decimal val) { return val; }
        public virtual object                  PrepareRokS(decimal val) { return (int)val; }
        public virtual object                  PrepareGrNum(string val) { return Storage.StringToDbString(val); }
        public virtual object                  PrepareNrDok(decimal val) { return (int)val; }

        /// <summary>
        /// The object overloads return null for null input; otherwise they convert the value with
        /// Storage.NumberToDecimal and pass it to the decimal overload above, so an integer column
        /// still ends up truncated to int.
        /// </summary>
        public virtual object                  PrepareRok(object val) {
            if(val == null) return null;
            return PrepareRok(Storage.NumberToDecimal(val)); }

        public virtual object                  PrepareMies(object val) {
            if(val == null) return null;
            return PrepareMies(Storage.NumberToDecimal(val)); }

        public virtual object                  PrepareKRST(object val) {
            if(val == null) return null;
            return PrepareKRST(Storage.NumberToDecimal(val)); }

        /// <summary>
        /// For the string columns the value is cast directly to string, so a non-string argument
        /// throws InvalidCastException instead of being converted.
        /// </summary>
        public virtual object                  PrepareNrInw(object val) {
            if(val == null) return null;
            return PrepareNrInw((string)val); }

        public virtual object                  PrepareNrKol(object val) {
            if(val == null) return null;
            return PrepareNrKol(Storage.NumberToDecimal(val)); }

        public virtual object                  PrepareMPK1SKUP(object val) {
            if(val == null) return null;
            return PrepareMPK1SKUP(Storage.NumberToDecimal(val)); }

        public virtual object                  PrepareMPK2SKUP(object val) {
            if(val == null) return null;
            return PrepareMPK2SKUP(Storage.NumberToDecimal(val)); }

        public virtual object                  PrepareMPK3SKUP(object val) {
            if(val == null) return null;
            return PrepareMPK3SKUP(Storage.NumberToDecimal(val)); }

        public virtual object                  PrepareMPK1NSKUP(object val) {
            if(val == null) return null;
            return PrepareMPK1NSKUP(Storage.NumberToDecimal(val)); }

        public virtual object                  PrepareMPK2NSKUP(object val) {
            if(val == null) return null;
            return PrepareMPK2NSKUP(Storage.NumberToDecimal(val)); }

        public virtual object                  PrepareMPK3NSKUP(object val) {
            if(val == null) return null;
            return PrepareMPK3NSKUP(Storage.NumberToDecimal(val)); }

        public virtual object                  PrepareUdzialProcent(object val) {
            if(val == null) return null;
            return PrepareUdzialProcent(Storage.NumberToDecimal(val)); }

        public virtual object                  PrepareRokS(object val) {
            if(val == null) return null;
            return PrepareRokS(Storage.NumberToDecimal(val)); }

        public virtual object                  PrepareGrNum(object val) {
            if(val == null) return null;
            return PrepareGrNum((string)val); }

        public virtual object                  PrepareNrDok(object val) {
            if(val == null) return null;
            return PrepareNrDok(Storage.NumberToDecimal(val)); }

        /// <summary>
        /// Registers a column under its name and the table label "DefKontMPK" with four delegates:
        /// read the value, set it through the holder property, set the holder's backing field
        /// directly, and report the dirty flag. The setters unbox with (int), so a boxed value of
        /// any other type, such as a long, throws InvalidCastException.
        /// </summary>
        public virtual void                       RegisterRok(FieldStack reflect) {
           reflect.Register("Rok", "DefKontMPK", typeof(int),
               () => { return Rok.Rok; },
               (object val) => { Rok.Rok = (int)val; },
               (object val) => { Rok.field_Rok = (int)val; },
               () => { return Rok.isDirty_Rok; }
           );
        }

        public virtual void                       RegisterMies(FieldStack reflect) {
           reflect.Register("Mies", "DefKontMPK", typeof(int),
               () => { return Mies.Miesiac; },
               (object val) => { Mies.Miesiac = (int)val; },
               (object val) => { Mies.field_Miesiac = (int)val; },
               () => { return Mies.isDirty_Miesiac; }
           );
        }

        public virtual void                       RegisterKRST(FieldStack reflect) {
           reflect.Register("KRST", "DefKontMPK", typeof(int),
               () => { return KRST.KRST; },
               (object val) => { KRST.KRST = (int)val; },
               (object val) => { KRST.field_KRST = (int)val; },
               () => { return KRST.isDirty_KRST; }
           );
        }

        public virtual void                       RegisterNrInw(FieldStack reflect) {
           reflect.Register("NrInw", "DefKontMPK", typeof(string),
               () => { return NrInw.S_Indeks; },
               (object val) => { NrInw.S_Indeks = (string)val; },
               (object val) => { NrInw.field_S_Indeks = (string)val; },
               () => { return NrInw.isDirty_S_Indeks; }
           );
        }

        public virtual void                       RegisterNrKol(FieldStack reflect) {
           reflect.Register("NrKol", "DefKontMPK", typeof(int),
               () => { return NrKol.Numer; },
               (object val) => { NrKol.Numer = (int)val; },
               (object val) => { NrKol.field_Numer = (int)val; },
               () => { return NrKol.isDirty_Numer; }
           );
        }

        public virtual void                       RegisterMPK1SKUP(FieldStack reflect) {
           reflect.Register("MPK1SKUP", "DefKontMPK", typeof(int),
               () => { return MPK1SKUP.Konto_synt_; },
               (object val) => { MPK1SKUP.Konto_synt_ = (int)val; },
               (object val) => { MPK1SKUP.field_Konto_synt_ = (int)val; },
               () => { return MPK1SKUP.isDirty_Konto_synt_; }
           );
        }

        public virtual void                       RegisterMPK2SKUP(FieldStack reflect) {
           reflect.Register("MPK2SKUP", "DefKontMPK", typeof(int),
               () => { return MPK2SKUP.Konto_subs_; },
               (object val) => { MPK2SKUP.Konto_subs_ = (int)val; },
               (object val) => { MPK2SKUP.field_Konto_subs_ = (int)val; },
               () => { return MPK2SKUP.isDirty_Konto_subs_; }
           );
        }

        public virtual void                       RegisterMPK3SKUP(FieldStack reflect) {
           reflect.Register("MPK3SKUP", "DefKontMPK", typeof(int),
               () => { return MPK3SKUP.Konto_anal_; },
               (object val) => { MPK3SKUP.Konto_anal_ = (int)val; },
               (object val) => { MPK3SKUP.field_Konto_anal_ = (int)val; },
               () => { return MPK3SKUP.isDirty_Konto_anal_; }
           );
        }

        public virtual void                       RegisterMPK1NSKUP(FieldStack reflect) {
           reflect.Register("MPK1NSKUP", "DefKontMPK", typeof(int),
               () => { return MPK1NSKUP.Konto_synt_; },
               (object val) => { MPK1NSKUP.Konto_synt_ = (int)val; },
               (object val) => { MPK1NSKUP.field_Konto_synt_ = (int)val; },
               () => { return MPK1NSKUP.isDirty_Konto_synt_; }
           );
        }

        public virtual void                       RegisterMPK2NSKUP(FieldStack reflect) {
           reflect.Register("MPK2NSKUP", "DefKontMPK", typeof(int),
               () => { return MPK2NSKUP.Konto_subs_; },
               (object val) => { MPK2NSKUP.Konto_subs_ = (int)val; },
               (object val) => { MPK2NSKUP.field_Konto_subs_ = (int)val; },
               () => { return MPK2NSKUP.isDirty_Konto_subs_; }
           );
        }

        public virtual void                       RegisterMPK3NSKUP(FieldStack reflect) {
           reflect.Register("MPK3NSKUP", "DefKontMPK", typeof(int),
               () => { return MPK3NSKUP.Konto_anal_; },
               (object val) => { MPK3NSKUP.Konto_anal_ = (int)val; },
               (object val) => { MPK3NSKUP.field_Konto_anal_ = (int)val; },
               () => { return MPK3NSKUP.isDirty_Konto_anal_; }
           );
        }

        /// <summary>
        /// Registered as decimal, so both setters here unbox with (decimal) and need a boxed
        /// decimal rather than an int or double.
        /// </summary>
        public virtual void                       RegisterUdzialProcent(FieldStack reflect) {
           reflect.Register("UdzialProcent", "DefKontMPK", typeof(decimal),
               () => { return UdzialProcent.S_Procent; },
               (object val) => { UdzialProcent.S_Procent = (decimal)val; },
               (object val) => { UdzialProcent.field_S_Procent = (decimal)val; },
               () => { return UdzialProcent.isDirty_S_Procent; }
           );
        }

        public virtual void                       RegisterRokS(FieldStack reflect) {
           reflect.Register("RokS", "DefKontMPK", typeof(int),
               () => { return RokS.Rok; },
               (object val) => { RokS.Rok = (int)val; },
               (object val) => { RokS.field_Rok = (int)val; },
               () => { return RokS.isDirty_Rok; }
           );
        }

        /// <summary>
        /// The raw setter writes field_GrNum directly, skipping the ZeroStr normalization, the
        /// dirty flag and the update event that the second delegate triggers through the property.
        /// </summary>
        public virtual void                       RegisterGrNum(FieldStack reflect) {
           reflect.Register("GrNum", "DefKontMPK", typeof(string),
               () => { return GrNum; },
               (object val) => { GrNum = (string)val; },
               (object val) => { field_GrNum = (string)val; },
               () => { return isDirty_GrNum; }
           );
        }

        public virtual void                       RegisterNrDok(FieldStack reflect) {
           reflect.Register("NrDok", "DefKontMPK", typeof(int),
               () => { return NrDok.NR_dokumentu; },
               (object val) => { NrDok.NR_dokumentu = (int)val; },
               (object val) => { NrDok.field_NR_dokumentu = (int)val; },
               () => { return NrDok.isDirty_NR_dokumentu; }
           );
        }

        /// <summary>
        /// Returns the default name even while SetSource has pushed an override, whereas GetSource,
        /// CreateTable and the write methods use the override.
        /// </summary>
        public virtual string                  GetName() { return origSourceName; }
        public virtual string                  GetDatabase() { return databaseName; }
        /// <summary>
        /// Describes the same fifteen columns, types and order as the CREATE TABLE text in
        /// CreateTable, so a column change has to be made in both places. decimal(9,6) holds at
        /// most 999.999999: nine digits, six after the point.
        /// </summary>
        public virtual List<SqlColumn>         GetStructure() {
           List<SqlColumn> cols = new List<SqlColumn>();
           cols.Add(new SqlColumn("Rok", "int not null", "Rok"));
           cols.Add(new SqlColumn("Mies", "int not null", "Mies"));
           cols.Add(new SqlColumn("KRST", "int not null", "KRST"));
           cols.Add(new SqlColumn("NrInw", "varchar(10) not null", "NrInw"));
           cols.Add(new SqlColumn("NrKol", "int not null", "NrKol"));
           cols.Add(new SqlColumn("MPK1SKUP", "int not null", "MPK1SKUP"));
           cols.Add(new SqlColumn("MPK2SKUP", "int not null", "MPK2SKUP"));
           cols.Add(new SqlColumn("MPK3SKUP", "int not null", "MPK3SKUP"));
           cols.Add(new SqlColumn("MPK1NSKUP", "int not null", "MPK1NSKUP"));
           cols.Add(new SqlColumn("MPK2NSKUP", "int not null", "MPK2NSKUP"));
           cols.Add(new SqlColumn("MPK3NSKUP", "int not null", "MPK3NSKUP"));
           cols.Add(new SqlColumn("UdzialProcent", "decimal(9,6) not null", "UdzialProcent"));
           cols.Add(new SqlColumn("RokS", "int not null", "RokS"));
           cols.Add(new SqlColumn("GrNum", "varchar(3) not null", "GrNum"));
           cols.Add(new SqlColumn("NrDok", "int not null", "NrDok"));
           return cols;
        }

        /// <summary>
        /// True when at least one of the fifteen column flags is set; once a flag is found, the
        /// short-circuiting OR skips reading the rest.
        /// </summary>
        public virtual bool IsDirty()
        {
            bool dirty = false;
            dirty = dirty || Rok.isDirty_Rok;
            dirty = dirty || Mies.isDirty_Miesiac;
            dirty = dirty || KRST.isDirty_KRST;
            dirty = dirty || NrInw.isDirty_S_Indeks;
            dirty = dirty || NrKol.isDirty_Numer;
            dirty = dirty || MPK1SKUP.isDirty_Konto_synt_;
            dirty = dirty || MPK2SKUP.isDirty_Konto_subs_;
            dirty = dirty || MPK3SKUP.isDirty_Konto_anal_;
            dirty = dirty || MPK1NSKUP.isDirty_Konto_synt_;
            dirty = dirty || MPK2NSKUP.isDirty_Konto_subs_;
            dirty = dirty || MPK3NSKUP.isDirty_Konto_anal_;
            dirty = dirty || UdzialProcent.isDirty_S_Procent;
            dirty = dirty || RokS.isDirty_Rok;
            dirty = dirty || isDirty_GrNum;
            dirty = dirty || NrDok.isDirty_NR_dokumentu;
            return dirty;
        }

        /// <summary>
        /// Clears every dirty flag without touching values or the key snapshot; neither Insert nor
        /// Update calls it, so callers that want a clean state after writing have to call it
        /// themselves.
        /// </summary>
        public virtual void ResetDirty()
        {
            Rok.isDirty_Rok = false;
            Mies.isDirty_Miesiac = false;
            KRST.isDirty_KRST = false;
            NrInw.isDirty_S_Indeks = false;
            NrKol.isDirty_Numer = false;
            MPK1SKUP.isDirty_Konto_synt_ = false;
            MPK2SKUP.isDirty_Konto_subs_ = false;
            MPK3SKUP.isDirty_Konto_anal_ = false;
            MPK1NSKUP.isDirty_Konto_synt_ = false;
            MPK2NSKUP.isDirty_Konto_subs_ = false;
            MPK3NSKUP.isDirty_Konto_anal_ = false;
            UdzialProcent.isDirty_S_Procent = false;
            RokS.isDirty_Rok = false;
            isDirty_GrNum = false;
            NrDok.isDirty_NR_dokumentu = false;
        }

        /// <summary>
        /// Pushes an override table name for all instances. Pushes nest: after SetSource("a") and
        /// SetSource("b") the name is "b", one ResetSource gives "a", and a second gives "defkont"
        /// again.
        /// </summary>
        public static void SetSource(string source)
        {
            tempSourceName.Add(source);
        }

        /// <summary>
        /// Pops the newest override. With nothing pushed, RemoveAt(-1) throws
        /// ArgumentOutOfRangeException, so every call must be paired with an earlier SetSource.
        /// </summary>
        public static void ResetSource()
        {
            tempSourceName.RemoveAt(tempSourceName.Count-1);
        }

        /// <summary>
        /// Column list, ORDER BY text and WHERE text that GetSource passes to DataEngine; each
        /// stays null until its setter is called.
        /// </summary>
        private string fields;
        private string order;
        private string whereFilter;

        public virtual void                     SetFields(string fields) { this.fields = fields; }
        public virtual void                     SetOrder(string order) { this.order = order; }
        public virtual void                     SetWhereFilter(string whereFilter) { this.whereFilter = whereFilter; }
        /// <summary>
        /// Builds a query engine from the stored field list, filter and order plus the table name
        /// current at call time, so a SetSource made afterwards does not affect an engine already
        /// built.
        /// </summary>
        public virtual DataEngine               GetSource()
        {
            DataEngine engine;
            engine = new DataEngine(databaseName, fields, SQLSafeSourceName,
                whereFilter, order);
            return engine;
        }
        /// <summary>
        /// Matches the three key numbers GetKey distinguishes; CreateTable only adds its primary
        /// key when this is above zero.
        /// </summary>
        public virtual int                      KeyCount() { return 3; }
        /// <summary>
        /// Returns the column list of key 1, 2 or 3, either ascending or with DESC on every column;
        /// any other number, such as 0 or 4, falls back to key 1.
        /// </summary>
        public virtual string                   GetKey(int keyNumber, bool normalOrder)
        {
            if(keyNumber == 1)
            {
                // Key 1 is the full primary key, and CreateTable uses its ascending form as the
                // clustered primary key columns.
                if(normalOrder)
                    return "Rok, Mies, KRST, NrInw, NrKol";
                else
                    return "Rok DESC, Mies DESC, KRST DESC, NrInw DESC, NrKol DESC";
            }
            else if(keyNumber == 2)
            {
                // Key 2 leads with RokS, GrNum and NrDok and then adds Rok, Mies and NrKol.
                if(normalOrder)
                    return "RokS, GrNum, NrDok, Rok, Mies, NrKol";
                else
                    return "RokS DESC, GrNum DESC, NrDok DESC, Rok DESC, Mies DESC, NrKol DESC";
            }
            else if(keyNumber == 3)
            {
                // Key 3 puts KRST and NrInw first, then the period columns Rok and Mies, then
                // NrKol.
                if(normalOrder)
                    return "KRST, NrInw, Rok, Mies, NrKol";
                else
                    return "KRST DESC, NrInw DESC, Rok DESC, Mies DESC, NrKol DESC";
            }
            // Fallback for key numbers other than 1 to 3; the same text as key 1.
            if(normalOrder)
                return "Rok, Mies, KRST, NrInw, NrKol";
            else
                return "Rok DESC, Mies DESC, KRST DESC, NrInw DESC, NrKol DESC";
        }

        /// <summary>
        /// Creates the current table if it does not exist and then, if needed, gives it a primary
        /// key on key 1; both statements check INFORMATION_SCHEMA first, so calling this again on
        /// an existing table skips both.
        /// </summary>
        public virtual void CreateTable()
        {
            string db = databaseName;
            // Doubles single quotes because the name is placed inside a quoted literal for the
            // INFORMATION_SCHEMA lookup; for example, the name a'b becomes a''b.
            string quotedSourceName = SourceName.Replace("'", "''");
            DataEngine createTable;
            // The existence test compares TABLE_NAME only, while the CREATE TABLE itself uses the
            // identifier form of the name.
            createTable = new DataEngine(db, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" + quotedSourceName
                + "') CREATE TABLE " + SQLSafeSourceName + " (Rok int not null, Mies int not null, KRST int not null, NrInw varchar(10) not null, "
                + "NrKol int not null, MPK1SKUP int not null, MPK2SKUP int not null, MPK3SKUP int not null, MPK1NSKUP int not null, "
                + "MPK2NSKUP int not null, MPK3NSKUP int not null, UdzialProcent decimal(9,6) not null, RokS int not null, GrNum varchar(3) not null, "
                + "NrDok int not null)");
            createTable.Execute();
            bool hasIdentity;
            hasIdentity = true;
            FieldInfo identity;
            // Looks for an instance field literally named "identity", public or not, on the
            // runtime type, so a derived class can declare one to suppress the primary key step.
            identity = this.GetType().GetField("identity", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            hasIdentity = hasIdentity && (identity != null);
            // databaseName is fixed to "AmorSQL", so the "INFRA_ROB" test does not block here; the
            // key is added when no "identity" field exists and KeyCount is positive.
            if(!hasIdentity && db != "INFRA_ROB" && KeyCount() > 0)
            {
                // Reuses the same engine with new SQL; the constraint is named "PK_" plus the
                // unconverted source name, for example PK_defkont, and is clustered on Rok, Mies,
                // KRST, NrInw, NrKol.
                createTable.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME='"
                    + quotedSourceName + "' and CONSTRAINT_TYPE='PRIMARY KEY') alter table " + SQLSafeSourceName + " add constraint PK_"
                    + SourceName + " primary key clustered (" + GetKey(1, true) + ")");
                createTable.Execute();
            }
        }

        /// <summary>
        /// Returns true when any of the five key snapshot parts is missing, meaning there is no
        /// stored row to match; Write takes that as the signal to insert.
        /// </summary>
        public virtual bool HasIdentity()
        {
            return !identityRok.HasValue || !identityMies.HasValue || !identityKRST.HasValue || identityNrInw == null || !identityNrKol.HasValue;
        }

        /// <summary>
        /// After ResetIdentity, or on a fresh instance, every key part is null and the row is
        /// inserted; after ReadIdentity or Insert has filled all five, the dirty columns are
        /// updated instead.
        /// </summary>
        public virtual void Write()
        {
            if(HasIdentity())
            {
                Insert();
                return;
            }
            Update();
        }

        /// <summary>
        /// Writes all fifteen columns regardless of their dirty flags, binding each as a named
        /// parameter instead of splicing values into the SQL text.
        /// </summary>
        public virtual void Insert()
        {
            DataEngine data;
            data = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName +
                " (Rok, Mies, KRST, NrInw, NrKol, MPK1SKUP, MPK2SKUP, MPK3SKUP, MPK1NSKUP, MPK2NSKUP, MPK3NSKUP, UdzialProcent, RokS, GrNum, NrDok)" +
                " VALUES (@Rok, @Mies, @KRST, @NrInw, @NrKol, @MPK1SKUP, @MPK2SKUP, @MPK3SKUP, @MPK1NSKUP, @MPK2NSKUP, @MPK3NSKUP, @UdzialProcent, " +
                "@RokS, @GrNum, @NrDok);" +
                " SELECT SCOPE_IDENTITY();");
    		// Parameter names must match the @names in the VALUES list above; NrInw and GrNum go
    		// through StringToDbString while the numeric holders are bound as they are.
    		data.AddKnown("Rok", Rok.Rok);
    		data.AddKnown("Mies", Mies.Miesiac);
    		data.AddKnown("KRST", KRST.KRST);
    		data.AddKnown("NrInw", Storage.StringToDbString(NrInw.S_Indeks));
    		data.AddKnown("NrKol", NrKol.Numer);
    		data.AddKnown("MPK1SKUP", MPK1SKUP.Konto_synt_);
    		data.AddKnown("MPK2SKUP", MPK2SKUP.Konto_subs_);
    		data.AddKnown("MPK3SKUP", MPK3SKUP.Konto_anal_);
    		data.AddKnown("MPK1NSKUP", MPK1NSKUP.Konto_synt_);
    		data.AddKnown("MPK2NSKUP", MPK2NSKUP.Konto_subs_);
    		data.AddKnown("MPK3NSKUP", MPK3NSKUP.Konto_anal_);
    		data.AddKnown("UdzialProcent", UdzialProcent.S_Procent);
    		data.AddKnown("RokS", RokS.Rok);
    		data.AddKnown("GrNum", Storage.StringToDbString(GrNum));
    		data.AddKnown("NrDok", NrDok.NR_dokumentu);
            // Runs the INSERT and the trailing SELECT as one batch; dirty flags are not cleared
            // here.
            data.InitSource();
            // Only after the insert has run, the current key values become the snapshot, so a
            // later Write on this object updates the row just inserted.
            UpdateIdentity();
        }

        /// <summary>
        /// Builds an UPDATE from the dirty columns only and matches the row by the key snapshot,
        /// not by the current values, so an edited key column still finds the original row.
        /// </summary>
        public virtual void Update()
        {
            DataEngine data;
            data = new DataEngine(databaseName);
            // Without a complete key snapshot there is no row to match, so the method returns
            // without running any SQL.
            if(!identityRok.HasValue || !identityMies.HasValue || !identityKRST.HasValue || identityNrInw == null || !identityNrKol.HasValue) return;
            StringBuilder updateFields; // Pola modyfikowane
            updateFields = new StringBuilder();
    		// Each dirty column adds a named parameter and a "col=@col" fragment, separated by a
    		// comma after the first: with Rok and Mies dirty the SET list is "Rok=@Rok,
    		// Mies=@Mies". The same value is written into the bound row view, if there is one.
    		if(Rok.isDirty_Rok)
            {
                object o;
                o = Rok.Rok;
                data.AddKnown("Rok", o);
                if(updateFields.Length > 0)
                    updateFields.Append(", ");
                updateFields.Append("Rok=@Rok");
                if(dataRowView != null)
                    dataRowView["Rok"] = o;
    		}
    		if(Mies.isDirty_Miesiac)
            {
                object o;
                o = Mies.Miesiac;
                data.AddKnown("Mies", o);
                if(updateFields.Length > 0)
                    updateFields.Append(", ");
                updateFields.Append("Mies=@Mies");
                if(dataRowView != null)
                    dataRowView["Mies"] = o;
    		}
    		if(KRST.isDirty_KRST)
            {
                object o;
                o = KRST.KRST;
                data.AddKnown("KRST", o);
                if(updateFields.Length > 0)
                    updateFields.Append(", ");
                updateFields.Append("KRST=@KRST");
                if(dataRowView != null)
                    dataRowView["KRST"] = o;
    		}
    		if(NrInw.isDirty_S_Indeks)
            {
                object o;
                o = Storage.StringToDbString(NrInw.S_Indeks);
                data.AddKnown("NrInw", o);
                if(updateFields.Length > 0)
                    updateFields.Append(", ");
                updateFields.Append("NrInw=@NrInw");
                if(dataRowView != null)
                    dataRowView["NrInw"] = o;
    		}
    		if(NrKol.isDirty_Numer)
            {
                object o;
                o = NrKol.Numer;
                data.AddKnown("NrKol", o);
                if(updateFields.Length > 0)
                    updateFields.Append(", ");
                updateFields.Append("NrKol=@NrKol");
                if(dataRowView != null)
                    dataRowView["NrKol"] = o;
    		}
    		if(MPK1SKUP.isDirty_Konto_synt_)
            {
                object o;
                o = MPK1SKUP.Konto_synt_;
                data.AddKnown("MPK1SKUP", o);
                if(updateFields.Length > 0)
                    updateFields.Append(", ");
                updateFields.Append("MPK1SKUP=@MPK1SKUP");
                if(dataRowView != null)
                    dataRowView["MPK1SKUP"] = o;
    		}
    		if(MPK2SKUP.isDirty_Konto_subs_)
            {
                object o;
                o = MPK2SKUP.Konto_subs_;
                data.AddKnown("MPK2SKUP", o);
                if(updateFields.Length > 0)
                    updateFields.Append(", ");
                updateFields.Append("MPK2SKUP=@MPK2SKUP");
                if(dataRowView != null)
                    dataRowView["MPK2SKUP"] = o;
    		}
    		if(MPK3SKUP.isDirty_Konto_anal_)
            {
                object o;
                o = MPK3SKUP.Konto_anal_;
                data.AddKnown("MPK3SKUP", o);
                if(updateFields.Length > 0)
                    updateFields.Append(", ");
                updateFields.Append("MPK3SKUP=@MPK3SKUP");
                if(dataRowView != null)
                    dataRowView["MPK3SKUP"] = o;
    		}
    		if(MPK1NSKUP.isDirty_Konto_synt_)
            {
                object o;
                o = MPK1NSKUP.Konto_synt_;
                data.AddKnown("MPK1NSKUP", o);
                if(updateFields.Length > 0)
                    updateFields.Append(", ");
                updateFields.Append("MPK1NSKUP=@MPK1NSKUP");
                if(dataRowView != null)
                    dataRowView["MPK1NSKUP"] = o;
    		}
    		if(MPK2NSKUP.isDirty_Konto_subs_)
            {
                object o;
                o = MPK2NSKUP.Konto_subs_;
                data.AddKnown("MPK2NSKUP", o);
                if(updateFields.Length > 0)
                    updateFields.Append(", ");
                updateFields.Append("MPK2NSKUP=@MPK2NSKUP");
                if(dataRowView != null)
                    dataRowView["MPK2NSKUP"] = o;
    		}
    		if(MPK3NSKUP.isDirty_Konto_anal_)
            {
                object o;
                o = MPK3NSKUP.Konto_anal_;
                data.AddKnown("MPK3NSKUP", o);
                if(updateFields.Length > 0)
                    updateFields.Append(", ");
                updateFields.Append("MPK3NSKUP=@MPK3NSKUP");
                if(dataRowView != null)
                    dataRowView["MPK3NSKUP"] = o;
    		}
    		if(UdzialProcent.isDirty_S_Procent)
            {
                object o;
                o = UdzialProcent.S_Procent;
                data.AddKnown("UdzialProcent", o);
                if(updateFields.Length > 0)
                    updateFields.Append(", ");
                updateFields.Append("UdzialProcent=@UdzialProcent");
                if(dataRowView != null)
                    dataRowView["UdzialProcent"] = o;
    		}
    		if(RokS.isDirty_Rok)
            {
                object o;
                o = RokS.Rok;
                data.AddKnown("RokS", o);
                if(updateFields.Length > 0)
                    updateFields.Append(", ");
                updateFields.Append("RokS=@RokS");
                if(dataRowView != null)
                    dataRowView["RokS"] = o;
    		}
    		if(isDirty_GrNum)
            {
                object o;
                o = Storage.StringToDbString(GrNum);
                data.AddKnown("GrNum", o);
                if(updateFields.Length > 0)
                    updateFields.Append(", ");
                updateFields.Append("GrNum=@GrNum");
                if(dataRowView != null)
                    dataRowView["GrNum"] = o;
    		}
    		if(NrDok.isDirty_NR_dokumentu)
            {
                object o;
                o = NrDok.NR_dokumentu;
                data.AddKnown("NrDok", o);
                if(updateFields.Length > 0)
                    updateFields.Append(", ");
                updateFields.Append("NrDok=@NrDok");
                if(dataRowView != null)
                    dataRowView["NrDok"] = o;
    		}
            // With no dirty column nothing is executed; otherwise the key parameters get a "Key"
            // prefix so they do not clash with the SET parameters. Changing Rok from 10 to 11
            // gives SET Rok=@Rok (11) WHERE Rok=@KeyRok (10).
            if(updateFields.Length > 0)
            {
		        data.AddKnown("KeyRok", identityRok.Value);
		        data.AddKnown("KeyMies", identityMies.Value);
		        data.AddKnown("KeyKRST", identityKRST.Value);
		        data.AddKnown("KeyNrInw", Storage.StringToDbString(identityNrInw));
		        data.AddKnown("KeyNrKol", identityNrKol.Value);
                data.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + updateFields +
                    " WHERE Rok=@KeyRok AND Mies=@KeyMies AND KRST=@KeyKRST AND NrInw=@KeyNrInw AND NrKol=@KeyNrKol");
                data.Execute();
                // After the UPDATE, only the key columns that were changed are copied into the
                // snapshot, so the next Update or Delete matches the row under its new key; dirty
                // flags are left for ResetDirty.
                if(Rok.isDirty_Rok) identityRok = Rok.Rok;
                if(Mies.isDirty_Miesiac) identityMies = Mies.Miesiac;
                if(KRST.isDirty_KRST) identityKRST = KRST.KRST;
                if(NrInw.isDirty_S_Indeks) identityNrInw = NrInw.S_Indeks;
                if(NrKol.isDirty_Numer) identityNrKol = NrKol.Numer;
            }
        }

        /// <summary>
        /// Deletes the row identified by the key snapshot, not by the current values; with any part
        /// of the snapshot unset, Nullable.Value throws InvalidOperationException before any SQL
        /// runs.
        /// </summary>
        public virtual void Delete()
        {
            DataEngine data;
            data = new DataEngine(databaseName);
		    data.AddKnown("KeyRok", identityRok.Value);
		    data.AddKnown("KeyMies", identityMies.Value);
		    data.AddKnown("KeyKRST", identityKRST.Value);
		    data.AddKnown("KeyNrInw", Storage.StringToDbString(identityNrInw));
		    data.AddKnown("KeyNrKol", identityNrKol.Value);
            // Uses the same WHERE clause and "Key"-prefixed parameters as Update; the snapshot and
            // the bound row view are left unchanged afterwards.
            data.SetSQL("DELETE FROM " + SQLSafeSourceName +
                " WHERE Rok=@KeyRok AND Mies=@KeyMies AND KRST=@KeyKRST AND NrInw=@KeyNrInw AND NrKol=@KeyNrKol");
            data.Execute();
        }
    }
}
