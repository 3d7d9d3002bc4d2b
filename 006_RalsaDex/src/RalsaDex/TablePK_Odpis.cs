/*
 * Holds one row of the AMPKOdpis table in the AmorSQL database as an object with 35 columns. Some
 * columns sit in Data* wrapper objects and others directly in this class as formatted strings or
 * an int, and each column has a dirty flag. The Read* methods copy columns from a DataRowView, and
 * ReadIdentity saves the five key columns Rok, Mies, Przedmiot, StrKonta and DodKlucz. Write calls
 * Insert while that saved key is incomplete and Update once it is complete. Update sends only
 * dirty columns, finds the row by the saved key and then moves the saved key to the current
 * values. A static list shared by every instance can override the table name, so SetSource and
 * ResetSource calls must be paired.
 */
using KMPRuntime.Database;
using KMPRuntime.Lang;
using System;
using System.Collections.Generic;
using System.Text;

namespace RalsaDex
{
    /// <summary>
    /// Implements ISqlTable. Every public member is virtual, so a subclass can replace a single
    /// read, prepare, register or SQL step and keep the rest.
    /// </summary>
    public class TablePK_Odpis : ISqlTable
    {
        // database
        private static string databaseName = "AmorSQL";
        /// <summary>
        /// Default table name. GetName returns it, and SourceName uses it whenever no override has
        /// been pushed; being static, it is the same for every instance.
        /// </summary>
        private static string origSourceName = "AMPKOdpis";
        /// <summary>
        /// The table name used for SQL. When SetSource has pushed any names, the most recent entry
        /// in the list wins. For example, after SetSource("A") and then SetSource("B"), this
        /// returns "B" until that entry is popped again.
        /// </summary>
        private string SourceName
        {
            get
            {
                // The count check keeps an empty list from being indexed at -1; with no override
                // pushed, the static default is used instead.
                if (tempSourceName.Count > 0)
                    return tempSourceName[tempSourceName.Count - 1];
                return origSourceName;
            }
        }
        /// <summary>
        /// Static, so an override pushed through SetSource applies to every instance of this class
        /// at once, including objects created before the push, until ResetSource removes it.
        /// </summary>
        private static List<string> tempSourceName = new List<string>();
        private string SQLSafeSourceName
        {
            get
            {
                // The table name as it appears inside SQL text. CreateTable, GetSource, Insert,
                // Update and Delete concatenate this value into their statements, while the
                // @TableName parameter in CreateTable gets the unprocessed SourceName instead.
                return DataEngine.MakeSafeName(SourceName);
            }
        }

        /// <summary>
        /// Row filter handed to GetSource; it stays null until SetWhereFilter is called.
        /// </summary>
        private string whereFilter;
        /// <summary>
        /// Column list handed to GetSource; it stays null until SetFields is called.
        /// </summary>
        private string fields;
        /// <summary>
        /// Sort order handed to GetSource; it stays null until SetOrder is called.
        /// </summary>
        private string order;

        // identity
        private System.Data.DataRowView dataRowView;
        /// <summary>
        /// Saved key of the database row this object stands for, one nullable part per key column.
        /// While any part is null, HasIdentity returns true and Write inserts. ReadIdentity fills
        /// the parts from a row, UpdateIdentity fills them from the current values after Insert or
        /// an Update that ran SQL, and ResetIdentity clears them.
        /// </summary>
        private int? identityRok;
        /// <summary>
        /// Saved month part of the key; Update and Delete compare Mies against this value, not
        /// against the month currently held in Mies.
        /// </summary>
        private int? identityMies;
        /// <summary>
        /// Saved Przedmiot part; null means the key is incomplete and the row will be inserted on
        /// the next Write.
        /// </summary>
        private string identityPrzedmiot;
        /// <summary>
        /// Saved StrKonta part, read from the StrKonta column or from the wrapper's raw field by
        /// UpdateIdentity.
        /// </summary>
        private string identityStrKonta;
        /// <summary>
        /// Saved DodKlucz part, the last of the five key parts checked by HasIdentity and Update.
        /// </summary>
        private string identityDodKlucz;

        #region Types for foreign keys

        #endregion
        
        #region Data Types and Formats for each field
        /// <summary>
        /// Wrapper for the Rok key column. UpdateIdentity, IsDirty and ResetDirty reach into its
        /// field_Rok and isDirty_Rok members directly, and reads and writes go through its Rok
        /// property.
        /// </summary>
        private DataRok data_Rok = new DataRok();
        
        /// <summary>
        /// Wrapper for the Mies key column. Its members field_Miesiac and isDirty_Miesiac are used
        /// directly by UpdateIdentity and the dirty methods.
        /// </summary>
        private DataMiesiac data_Mies = new DataMiesiac();
        
        /// <summary>
        /// Format passed to ZeroStr wherever Przedmiot is given a value: in the initial value below
        /// and twice in the setter.
        /// </summary>
        private const string format_Przedmiot = "U";
        /// <summary>
        /// Public, so code can assign it directly and skip the setter's ZeroStr formatting, dirty
        /// flag and event. The raw-setter delegate in RegisterPrzedmiot writes it that way.
        /// </summary>
        public string field_Przedmiot = "".ZeroStr(format_Przedmiot); public string[] range_Przedmiot = new string[]{ "ST", "WNP" };
        /// <summary>
        /// Set by the Przedmiot setter only when the formatted value differs from the current one.
        /// Only ResetDirty clears it; Insert and Update leave it set.
        /// </summary>
        public bool isDirty_Przedmiot;
        
        /// <summary>
        /// Wrapper for the StrKonta key column, stored as char(1). Its field_Strona_Ksiegowa member
        /// becomes the saved key part in UpdateIdentity.
        /// </summary>
        private DataStrona_Ksiegowa data_StrKonta = new DataStrona_Ksiegowa();
        
        /// <summary>
        /// Format for DodKlucz, the last key column. The same pattern string is given to AmBilMa,
        /// AmPodWn and AmNKUPWn below.
        /// </summary>
        private const string format_DodKlucz = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_DodKlucz = "".ZeroStr(format_DodKlucz);
        public bool isDirty_DodKlucz;
        
        /// <summary>
        /// Wrapper for SyZak, an int column. PrepareSyZak converts with the same truncating
        /// decimal-to-int step used for the key integers.
        /// </summary>
        private DataSY_zakladu_Z data_SyZak = new DataSY_zakladu_Z();
        
        private DataKonto_anal_ data_SyStan = new DataKonto_anal_();
        
        private DataSySlownik data_SySlow = new DataSySlownik();
        
        /// <summary>
        /// Wrapper for NrInw, stored as varchar(10) and converted with StringToDbString when
        /// written.
        /// </summary>
        private DataS_Indeks data_NrInw = new DataS_Indeks();
        
        /// <summary>
        /// First of ten amount wrappers of the same type, AmBil through POMFKAmNKUP. Each maps to a
        /// decimal(11,2) column, is read with DbNumberToDecimal and is passed to SQL unchanged.
        /// </summary>
        private DataS_Kwota data_AmBil = new DataS_Kwota();
        
        private DataS_Kwota data_AmPod = new DataS_Kwota();
        
        private DataS_Kwota data_AmNKUP = new DataS_Kwota();
        
        private DataS_Kwota data_SumKontr = new DataS_Kwota();
        
        private DataS_Kwota data_FKAmBil = new DataS_Kwota();
        
        private DataS_Kwota data_FKAmPod = new DataS_Kwota();
        
        private DataS_Kwota data_FKAmNKUP = new DataS_Kwota();
        
        private DataS_Kwota data_POMFKAmBil = new DataS_Kwota();
        
        private DataS_Kwota data_POMFKAmPod = new DataS_Kwota();
        
        private DataS_Kwota data_POMFKAmNKUP = new DataS_Kwota();
        
        /// <summary>
        /// Single-character format for STAN, matching its varchar(1) column.
        /// </summary>
        private const string format_STAN = "X";
        /// <summary>
        /// Public and freely writable like the other directly held fields; only assignment through
        /// STAN applies format_STAN and sets isDirty_STAN.
        /// </summary>
        public string field_STAN = "".ZeroStr(format_STAN);
        public bool isDirty_STAN;
        
        /// <summary>
        /// AmBilMa, AmPodWn and AmNKUPWn are held here as plain formatted strings rather than
        /// wrappers. Each one leads one of the secondary keys 2 to 4 in GetKey.
        /// </summary>
        private const string format_AmBilMa = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_AmBilMa = "".ZeroStr(format_AmBilMa);
        public bool isDirty_AmBilMa;
        
        private const string format_AmPodWn = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_AmPodWn = "".ZeroStr(format_AmPodWn);
        public bool isDirty_AmPodWn;
        
        private const string format_AmNKUPWn = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_AmNKUPWn = "".ZeroStr(format_AmNKUPWn);
        public bool isDirty_AmNKUPWn;
        
        /// <summary>
        /// Group and event symbol wrappers come in three pairs, one pair each for AmBilMa, AmPodWn
        /// and AmNKUPWn. Each pair completes the matching secondary key in GetKey, for example
        /// AmBilMa, GrZdAmBilMa, SyZdAmBilMa for key 2.
        /// </summary>
        private DataSymb_GRZ data_GrZdAmBilMa = new DataSymb_GRZ();
        
        private DataSYMB_Zdarzenia data_SyZdAmBilMa = new DataSYMB_Zdarzenia();
        
        private DataSymb_GRZ data_GrZdAmPodWn = new DataSymb_GRZ();
        
        private DataSYMB_Zdarzenia data_SyZdAmPodWn = new DataSYMB_Zdarzenia();
        
        private DataSymb_GRZ data_GrZdAmNKUPWn = new DataSymb_GRZ();
        
        private DataSYMB_Zdarzenia data_SyZdAmNKUPWn = new DataSYMB_Zdarzenia();
        
        /// <summary>
        /// Three wrappers of the same type, RDAnalBil, RDAnalPod and RDAnalNKUP, each stored in a
        /// char(1) column.
        /// </summary>
        private DataRD_analityk_P data_RDAnalBil = new DataRD_analityk_P();
        
        private DataRD_analityk_P data_RDAnalPod = new DataRD_analityk_P();
        
        private DataRD_analityk_P data_RDAnalNKUP = new DataRD_analityk_P();
        
        /// <summary>
        /// Format used by LiczFK_String both to print the integer with Str and to parse text back
        /// with ValInt.
        /// </summary>
        private const string format_LiczFK = "##";
        /// <summary>
        /// Plain int that starts at 0 and maps to an int not null column. Its setter compares raw
        /// values without any format.
        /// </summary>
        public int field_LiczFK;
        public bool isDirty_LiczFK;
        
        /// <summary>
        /// Wrapper for NrDowFK, stored as varchar(15).
        /// </summary>
        private DataNr_dokumentu_1 data_NrDowFK = new DataNr_dokumentu_1();
        
        /// <summary>
        /// Wrapper for Koment, the widest text column at varchar(70), and the last column in every
        /// list this class builds.
        /// </summary>
        private DataKomentarz data_Koment = new DataKomentarz();
        #endregion

        #region Properties
        /// <summary>
        /// Returns the same wrapper instance every time. Callers change the year through Rok.Rok,
        /// the member that ReadRok, RegisterRok, Insert and Update also use.
        /// </summary>
        public virtual DataRok Rok
        {
            get
            {
                return this.data_Rok;
            }
        }
        public virtual DataMiesiac Mies
        {
            get
            {
                return this.data_Mies;
            }
        }
        /// <summary>
        /// Exposes the constant so callers can apply the same format the Przedmiot setter uses.
        /// </summary>
        public virtual string FormatPrzedmiot
        {
            get
            {
                return format_Przedmiot;
            }
        }
        /// <summary>
        /// Get returns the stored formatted text; set normalizes, tracks the change and notifies
        /// subscribers.
        /// </summary>
        public virtual string Przedmiot
        {
            get
            {
                return this.field_Przedmiot;
            }
            set
            {
                // Compares the formatted form of the new value with the stored one. Assigning a
                // value that formats to the current content changes nothing: no dirty flag is set
                // and no event fires.
                if (this.field_Przedmiot != value.ZeroStr(format_Przedmiot))
                {
                    this.field_Przedmiot = value.ZeroStr(format_Przedmiot);
                    this.isDirty_Przedmiot = true;
                    // The event fires after the field and the flag have been updated, so a handler
                    // that reads Przedmiot or calls IsDirty already sees the new state. The sender
                    // is this object and the event arguments are null.
                    if (eventUpdate_Przedmiot != null)
                        eventUpdate_Przedmiot.Invoke(this, null);
                }
            }
        }
        /// <summary>
        /// Wrapper for the StrKonta key column. Changing its value makes the next Update send
        /// StrKonta and then move the saved key part.
        /// </summary>
        public virtual DataStrona_Ksiegowa StrKonta
        {
            get
            {
                return this.data_StrKonta;
            }
        }
        public virtual string FormatDodKlucz
        {
            get
            {
                return format_DodKlucz;
            }
        }
        /// <summary>
        /// Same pattern as Przedmiot. Because DodKlucz is part of the key, a change here makes
        /// Update rewrite the key column on the row found by the old key.
        /// </summary>
        public virtual string DodKlucz
        {
            get
            {
                return this.field_DodKlucz;
            }
            set
            {
                // A value that formats to the current DodKlucz is ignored, so reading the same row
                // twice does not mark the field dirty again.
                if (this.field_DodKlucz != value.ZeroStr(format_DodKlucz))
                {
                    this.field_DodKlucz = value.ZeroStr(format_DodKlucz);
                    this.isDirty_DodKlucz = true;
                    if (eventUpdate_DodKlucz != null)
                        eventUpdate_DodKlucz.Invoke(this, null);
                }
            }
        }
        public virtual DataSY_zakladu_Z SyZak
        {
            get
            {
                return this.data_SyZak;
            }
        }
        public virtual DataKonto_anal_ SyStan
        {
            get
            {
                return this.data_SyStan;
            }
        }
        public virtual DataSySlownik SySlow
        {
            get
            {
                return this.data_SySlow;
            }
        }
        public virtual DataS_Indeks NrInw
        {
            get
            {
                return this.data_NrInw;
            }
        }
        /// <summary>
        /// Returns the amount wrapper itself; setting AmBil.S_Kwota drives the isDirty_S_Kwota flag
        /// that Update checks.
        /// </summary>
        public virtual DataS_Kwota AmBil
        {
            get
            {
                return this.data_AmBil;
            }
        }
        public virtual DataS_Kwota AmPod
        {
            get
            {
                return this.data_AmPod;
            }
        }
        public virtual DataS_Kwota AmNKUP
        {
            get
            {
                return this.data_AmNKUP;
            }
        }
        /// <summary>
        /// SumKontr shares the amount wrapper type and the decimal(11,2) column type with the other
        /// nine amounts.
        /// </summary>
        public virtual DataS_Kwota SumKontr
        {
            get
            {
                return this.data_SumKontr;
            }
        }
        public virtual DataS_Kwota FKAmBil
        {
            get
            {
                return this.data_FKAmBil;
            }
        }
        public virtual DataS_Kwota FKAmPod
        {
            get
            {
                return this.data_FKAmPod;
            }
        }
        public virtual DataS_Kwota FKAmNKUP
        {
            get
            {
                return this.data_FKAmNKUP;
            }
        }
        public virtual DataS_Kwota POMFKAmBil
        {
            get
            {
                return this.data_POMFKAmBil;
            }
        }
        public virtual DataS_Kwota POMFKAmPod
        {
            get
            {
                return this.data_POMFKAmPod;
            }
        }
        public virtual DataS_Kwota POMFKAmNKUP
        {
            get
            {
                return this.data_POMFKAmNKUP;
            }
        }
        public virtual string FormatSTAN
        {
            get
            {
                return format_STAN;
            }
        }
        /// <summary>
        /// Same pattern as Przedmiot, using the single-character format_STAN.
        /// </summary>
        public virtual string STAN
        {
            get
            {
                return this.field_STAN;
            }
            set
            {
                // A change is detected only after ZeroStr formatting, so two inputs that format
                // alike count as equal.
                if (this.field_STAN != value.ZeroStr(format_STAN))
                {
                    this.field_STAN = value.ZeroStr(format_STAN);
                    this.isDirty_STAN = true;
                    if (eventUpdate_STAN != null)
                        eventUpdate_STAN.Invoke(this, null);
                }
            }
        }
        public virtual string FormatAmBilMa
        {
            get
            {
                return format_AmBilMa;
            }
        }
        /// <summary>
        /// Same pattern as Przedmiot, using format_AmBilMa. AmBilMa leads key 2, so changing it
        /// changes where the row sorts under that key.
        /// </summary>
        public virtual string AmBilMa
        {
            get
            {
                return this.field_AmBilMa;
            }
            set
            {
                if (this.field_AmBilMa != value.ZeroStr(format_AmBilMa))
                {
                    this.field_AmBilMa = value.ZeroStr(format_AmBilMa);
                    this.isDirty_AmBilMa = true;
                    if (eventUpdate_AmBilMa != null)
                        eventUpdate_AmBilMa.Invoke(this, null);
                }
            }
        }
        public virtual string FormatAmPodWn
        {
            get
            {
                return format_AmPodWn;
            }
        }
        /// <summary>
        /// Same pattern as AmBilMa; AmPodWn leads key 3.
        /// </summary>
        public virtual string AmPodWn
        {
            get
            {
                return this.field_AmPodWn;
            }
            set
            {
                if (this.field_AmPodWn != value.ZeroStr(format_AmPodWn))
                {
                    this.field_AmPodWn = value.ZeroStr(format_AmPodWn);
                    this.isDirty_AmPodWn = true;
                    if (eventUpdate_AmPodWn != null)
                        eventUpdate_AmPodWn.Invoke(this, null);
                }
            }
        }
        public virtual string FormatAmNKUPWn
        {
            get
            {
                return format_AmNKUPWn;
            }
        }
        /// <summary>
        /// Same pattern as AmBilMa; AmNKUPWn leads key 4.
        /// </summary>
        public virtual string AmNKUPWn
        {
            get
            {
                return this.field_AmNKUPWn;
            }
            set
            {
                if (this.field_AmNKUPWn != value.ZeroStr(format_AmNKUPWn))
                {
                    this.field_AmNKUPWn = value.ZeroStr(format_AmNKUPWn);
                    this.isDirty_AmNKUPWn = true;
                    if (eventUpdate_AmNKUPWn != null)
                        eventUpdate_AmNKUPWn.Invoke(this, null);
                }
            }
        }
        public virtual DataSymb_GRZ GrZdAmBilMa
        {
            get
            {
                return this.data_GrZdAmBilMa;
            }
        }
        public virtual DataSYMB_Zdarzenia SyZdAmBilMa
        {
            get
            {
                return this.data_SyZdAmBilMa;
            }
        }
        public virtual DataSymb_GRZ GrZdAmPodWn
        {
            get
            {
                return this.data_GrZdAmPodWn;
            }
        }
        public virtual DataSYMB_Zdarzenia SyZdAmPodWn
        {
            get
            {
                return this.data_SyZdAmPodWn;
            }
        }
        public virtual DataSymb_GRZ GrZdAmNKUPWn
        {
            get
            {
                return this.data_GrZdAmNKUPWn;
            }
        }
        public virtual DataSYMB_Zdarzenia SyZdAmNKUPWn
        {
            get
            {
                return this.data_SyZdAmNKUPWn;
            }
        }
        public virtual DataRD_analityk_P RDAnalBil
        {
            get
            {
                return this.data_RDAnalBil;
            }
        }
        public virtual DataRD_analityk_P RDAnalPod
        {
            get
            {
                return this.data_RDAnalPod;
            }
        }
        public virtual DataRD_analityk_P RDAnalNKUP
        {
            get
            {
                return this.data_RDAnalNKUP;
            }
        }
        public virtual string FormatLiczFK
        {
            get
            {
                return format_LiczFK;
            }
        }
        /// <summary>
        /// The integer setter compares raw values with no format step. Setting 5 twice marks the
        /// field dirty and raises eventUpdate_LiczFK only the first time.
        /// </summary>
        public virtual int LiczFK
        {
            get
            {
                return this.field_LiczFK;
            }
            set
            {
                if (this.field_LiczFK != value)
                {
                    this.field_LiczFK = value;
                    this.isDirty_LiczFK = true;
                    if (eventUpdate_LiczFK != null)
                        eventUpdate_LiczFK.Invoke(this, null);
                }
            }
        }
        /// <summary>
        /// Text view of LiczFK.
        /// </summary>
        public virtual string LiczFK_String
        {
            get
            {
                // Formats the current integer with format_LiczFK through the Str extension.
                return this.LiczFK.Str(format_LiczFK);
            }
            set
            {
                // Parses with ValInt and assigns through LiczFK, so a parsed change is
                // dirty-tracked and raises eventUpdate_LiczFK like a direct assignment.
                this.LiczFK = value.ValInt(format_LiczFK);
            }
        }
        public virtual DataNr_dokumentu_1 NrDowFK
        {
            get
            {
                return this.data_NrDowFK;
            }
        }
        public virtual DataKomentarz Koment
        {
            get
            {
                return this.data_Koment;
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Change notifications exist only for the seven columns stored directly in this class:
        /// Przedmiot, DodKlucz, STAN, AmBilMa, AmPodWn, AmNKUPWn and LiczFK. Wrapper-held columns
        /// raise no event declared here.
        /// </summary>
        public event System.EventHandler eventUpdate_Przedmiot;
        public event System.EventHandler eventUpdate_DodKlucz;
        public event System.EventHandler eventUpdate_STAN;
        public event System.EventHandler eventUpdate_AmBilMa;
        public event System.EventHandler eventUpdate_AmPodWn;
        public event System.EventHandler eventUpdate_AmNKUPWn;
        public event System.EventHandler eventUpdate_LiczFK;
        #endregion
                
        #region Public Methods

        #region Methods for identity
        /// <summary>
        /// Forgets the linked row view and the saved key, so the next Write inserts a new row.
        /// Field values and dirty flags are left as they are, so a loaded record can then be
        /// inserted as another row with all its current values.
        /// </summary>
        public virtual void ResetIdentity()
        {
            this.dataRowView = null;
            this.identityRok = null;
            this.identityMies = null;
            this.identityPrzedmiot = null;
            this.identityStrKonta = null;
            this.identityDodKlucz = null;
        }

        /// <summary>
        /// Links this object to a row view and saves its five key columns, but copies no field
        /// values; the Read* methods do that. Update later writes dirty values back into this same
        /// row view.
        /// </summary>
        public virtual void ReadIdentity(System.Data.DataRowView dataRowView)
        {
            this.dataRowView = dataRowView;
            // The key columns are declared not null in CreateTable, so a row read from this table
            // normally yields all five parts and HasIdentity then returns false.
            this.identityRok = Storage.DbIntegerToInt(dataRowView["Rok"]);
            this.identityMies = Storage.DbIntegerToInt(dataRowView["Mies"]);
            this.identityPrzedmiot = Storage.DbStringToString(dataRowView["Przedmiot"]);
            this.identityStrKonta = Storage.DbStringToString(dataRowView["StrKonta"]);
            this.identityDodKlucz = Storage.DbStringToString(dataRowView["DodKlucz"]);
        }
        
        /// <summary>
        /// Copies the current key values into the saved key, reading the wrappers' raw fields
        /// rather than their properties. Insert and an Update that ran SQL call it, so the next
        /// Update or Delete finds the row by its new key.
        /// </summary>
        void UpdateIdentity()
        {
            this.identityRok = this.Rok.field_Rok;
            this.identityMies = this.Mies.field_Miesiac;
            this.identityPrzedmiot = this.field_Przedmiot;
            this.identityStrKonta = this.StrKonta.field_Strona_Ksiegowa;
            this.identityDodKlucz = this.field_DodKlucz;
        }
        #endregion

        #region Read Fields Methods
        
        /// <summary>
        /// Each Read* method reads one column by name from the given row, converts it with a
        /// Storage helper and assigns it through the property, not the raw field. For the columns
        /// held in this class, a value that differs therefore sets the dirty flag, so a caller that
        /// wants a clean record after loading must call ResetDirty afterwards.
        /// </summary>
        public virtual void ReadRok(System.Data.DataRowView dataRowView)
        {
            Rok.Rok = Storage.DbIntegerToInt(dataRowView["Rok"]);
        }
        
        public virtual void ReadMies(System.Data.DataRowView dataRowView)
        {
            Mies.Miesiac = Storage.DbIntegerToInt(dataRowView["Mies"]);
        }
        
        /// <summary>
        /// Goes through the Przedmiot setter, so the database text is reformatted by ZeroStr and
        /// eventUpdate_Przedmiot fires when the result differs from the current value.
        /// </summary>
        public virtual void ReadPrzedmiot(System.Data.DataRowView dataRowView)
        {
            this.Przedmiot = Storage.DbStringToString(dataRowView["Przedmiot"]);
        }
        
        /// <summary>
        /// Assigns through the wrapper's Strona_Ksiegowa property. ReadIdentity has to be called
        /// separately to make this value part of the saved key.
        /// </summary>
        public virtual void ReadStrKonta(System.Data.DataRowView dataRowView)
        {
            StrKonta.Strona_Ksiegowa = Storage.DbStringToString(dataRowView["StrKonta"]);
        }
        
        public virtual void ReadDodKlucz(System.Data.DataRowView dataRowView)
        {
            this.DodKlucz = Storage.DbStringToString(dataRowView["DodKlucz"]);
        }
        
        public virtual void ReadSyZak(System.Data.DataRowView dataRowView)
        {
            // Integer columns such as SyZak are converted with DbIntegerToInt before being
            // assigned to the wrapper.
            SyZak.SY_zakladu_Z = Storage.DbIntegerToInt(dataRowView["SyZak"]);
        }
        
        public virtual void ReadSyStan(System.Data.DataRowView dataRowView)
        {
            SyStan.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["SyStan"]);
        }
        
        public virtual void ReadSySlow(System.Data.DataRowView dataRowView)
        {
            SySlow.SySlownik = Storage.DbStringToString(dataRowView["SySlow"]);
        }
        
        public virtual void ReadNrInw(System.Data.DataRowView dataRowView)
        {
            NrInw.S_Indeks = Storage.DbStringToString(dataRowView["NrInw"]);
        }
        
        /// <summary>
        /// Amount columns are converted with DbNumberToDecimal; the nine other amount readers
        /// follow the same shape.
        /// </summary>
        public virtual void ReadAmBil(System.Data.DataRowView dataRowView)
        {
            AmBil.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmBil"]);
        }
        
        public virtual void ReadAmPod(System.Data.DataRowView dataRowView)
        {
            AmPod.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmPod"]);
        }
        
        public virtual void ReadAmNKUP(System.Data.DataRowView dataRowView)
        {
            AmNKUP.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmNKUP"]);
        }
        
        public virtual void ReadSumKontr(System.Data.DataRowView dataRowView)
        {
            SumKontr.S_Kwota = Storage.DbNumberToDecimal(dataRowView["SumKontr"]);
        }
        
        public virtual void ReadFKAmBil(System.Data.DataRowView dataRowView)
        {
            FKAmBil.S_Kwota = Storage.DbNumberToDecimal(dataRowView["FKAmBil"]);
        }
        
        public virtual void ReadFKAmPod(System.Data.DataRowView dataRowView)
        {
            FKAmPod.S_Kwota = Storage.DbNumberToDecimal(dataRowView["FKAmPod"]);
        }
        
        public virtual void ReadFKAmNKUP(System.Data.DataRowView dataRowView)
        {
            FKAmNKUP.S_Kwota = Storage.DbNumberToDecimal(dataRowView["FKAmNKUP"]);
        }
        
        public virtual void ReadPOMFKAmBil(System.Data.DataRowView dataRowView)
        {
            POMFKAmBil.S_Kwota = Storage.DbNumberToDecimal(dataRowView["POMFKAmBil"]);
        }
        
        public virtual void ReadPOMFKAmPod(System.Data.DataRowView dataRowView)
        {
            POMFKAmPod.S_Kwota = Storage.DbNumberToDecimal(dataRowView["POMFKAmPod"]);
        }
        
        public virtual void ReadPOMFKAmNKUP(System.Data.DataRowView dataRowView)
        {
            POMFKAmNKUP.S_Kwota = Storage.DbNumberToDecimal(dataRowView["POMFKAmNKUP"]);
        }
        
        /// <summary>
        /// Goes through the STAN setter, so the read value is formatted with format_STAN and can
        /// raise eventUpdate_STAN.
        /// </summary>
        public virtual void ReadSTAN(System.Data.DataRowView dataRowView)
        {
            this.STAN = Storage.DbStringToString(dataRowView["STAN"]);
        }
        
        /// <summary>
        /// Goes through the AmBilMa setter, with the same formatting and change check as the other
        /// directly held strings.
        /// </summary>
        public virtual void ReadAmBilMa(System.Data.DataRowView dataRowView)
        {
            this.AmBilMa = Storage.DbStringToString(dataRowView["AmBilMa"]);
        }
        
        public virtual void ReadAmPodWn(System.Data.DataRowView dataRowView)
        {
            this.AmPodWn = Storage.DbStringToString(dataRowView["AmPodWn"]);
        }
        
        public virtual void ReadAmNKUPWn(System.Data.DataRowView dataRowView)
        {
            this.AmNKUPWn = Storage.DbStringToString(dataRowView["AmNKUPWn"]);
        }
        
        /// <summary>
        /// Group symbol for the AmBilMa pair. Reading it does not touch AmBilMa or the event symbol
        /// of the pair.
        /// </summary>
        public virtual void ReadGrZdAmBilMa(System.Data.DataRowView dataRowView)
        {
            GrZdAmBilMa.Symb_GRZ = Storage.DbStringToString(dataRowView["GrZdAmBilMa"]);
        }
        
        public virtual void ReadSyZdAmBilMa(System.Data.DataRowView dataRowView)
        {
            SyZdAmBilMa.SYMB_Zdarzenia = Storage.DbStringToString(dataRowView["SyZdAmBilMa"]);
        }
        
        public virtual void ReadGrZdAmPodWn(System.Data.DataRowView dataRowView)
        {
            GrZdAmPodWn.Symb_GRZ = Storage.DbStringToString(dataRowView["GrZdAmPodWn"]);
        }
        
        public virtual void ReadSyZdAmPodWn(System.Data.DataRowView dataRowView)
        {
            SyZdAmPodWn.SYMB_Zdarzenia = Storage.DbStringToString(dataRowView["SyZdAmPodWn"]);
        }
        
        public virtual void ReadGrZdAmNKUPWn(System.Data.DataRowView dataRowView)
        {
            GrZdAmNKUPWn.Symb_GRZ = Storage.DbStringToString(dataRowView["GrZdAmNKUPWn"]);
        }
        
        public virtual void ReadSyZdAmNKUPWn(System.Data.DataRowView dataRowView)
        {
            SyZdAmNKUPWn.SYMB_Zdarzenia = Storage.DbStringToString(dataRowView["SyZdAmNKUPWn"]);
        }
        
        /// <summary>
        /// Reads one of the three char(1) columns into its wrapper.
        /// </summary>
        public virtual void ReadRDAnalBil(System.Data.DataRowView dataRowView)
        {
            RDAnalBil.RD_analityk_P = Storage.DbStringToString(dataRowView["RDAnalBil"]);
        }
        
        public virtual void ReadRDAnalPod(System.Data.DataRowView dataRowView)
        {
            RDAnalPod.RD_analityk_P = Storage.DbStringToString(dataRowView["RDAnalPod"]);
        }
        
        public virtual void ReadRDAnalNKUP(System.Data.DataRowView dataRowView)
        {
            RDAnalNKUP.RD_analityk_P = Storage.DbStringToString(dataRowView["RDAnalNKUP"]);
        }
        
        /// <summary>
        /// Assigns through LiczFK, so the integer setter's equality check decides whether the flag
        /// is set and the event fires.
        /// </summary>
        public virtual void ReadLiczFK(System.Data.DataRowView dataRowView)
        {
            this.LiczFK = Storage.DbIntegerToInt(dataRowView["LiczFK"]);
        }
        
        public virtual void ReadNrDowFK(System.Data.DataRowView dataRowView)
        {
            NrDowFK.Nr_dokumentu_1 = Storage.DbStringToString(dataRowView["NrDowFK"]);
        }
        
        /// <summary>
        /// Last reader; Koment is the last column in GetStructure, CreateTable and Insert.
        /// </summary>
        public virtual void ReadKoment(System.Data.DataRowView dataRowView)
        {
            Koment.Komentarz = Storage.DbStringToString(dataRowView["Koment"]);
        }
        #endregion

        #region Prepare for Write Methods
        
        /// <summary>
        /// Converts a decimal into the int the Rok column stores. The explicit conversion truncates
        /// toward zero, so 2024.7m becomes 2024, and a value outside the int range throws
        /// OverflowException.
        /// </summary>
        public virtual object PrepareRok(decimal val)
        {
            return (int)val;
        }
        /// <summary>
        /// Entry point for values of unknown type. Null passes through as null; anything else is
        /// converted by Storage.NumberToDecimal and then handled by the decimal overload.
        /// </summary>
        public virtual object PrepareRok(object val)
        {
            if (val == null)
                return null;
            return PrepareRok(Storage.NumberToDecimal(val));
        }
        
        public virtual object PrepareMies(decimal val)
        {
            return (int)val;
        }
        public virtual object PrepareMies(object val)
        {
            if (val == null)
                return null;
            return PrepareMies(Storage.NumberToDecimal(val));
        }
        
        /// <summary>
        /// String columns are prepared with Storage.StringToDbString, the same call Insert and
        /// Update use for their string parameters.
        /// </summary>
        public virtual object PreparePrzedmiot(string val)
        {
            return Storage.StringToDbString(val);
        }
        /// <summary>
        /// Null returns before the cast, and any other non-string value, such as a boxed number,
        /// makes the cast throw InvalidCastException.
        /// </summary>
        public virtual object PreparePrzedmiot(object val)
        {
            if (val == null)
                return null;
            return PreparePrzedmiot((string)val);
        }
        
        public virtual object PrepareStrKonta(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareStrKonta(object val)
        {
            if (val == null)
                return null;
            return PrepareStrKonta((string)val);
        }
        
        public virtual object PrepareDodKlucz(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareDodKlucz(object val)
        {
            if (val == null)
                return null;
            return PrepareDodKlucz((string)val);
        }
        
        /// <summary>
        /// Same truncating decimal-to-int conversion as PrepareRok, with the same OverflowException
        /// outside the int range.
        /// </summary>
        public virtual object PrepareSyZak(decimal val)
        {
            return (int)val;
        }
        public virtual object PrepareSyZak(object val)
        {
            if (val == null)
                return null;
            return PrepareSyZak(Storage.NumberToDecimal(val));
        }
        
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
        
        public virtual object PrepareSySlow(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareSySlow(object val)
        {
            if (val == null)
                return null;
            return PrepareSySlow((string)val);
        }
        
        public virtual object PrepareNrInw(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareNrInw(object val)
        {
            if (val == null)
                return null;
            return PrepareNrInw((string)val);
        }
        
        /// <summary>
        /// Amount columns need no conversion: the decimal is returned boxed, unchanged.
        /// </summary>
        public virtual object PrepareAmBil(decimal val)
        {
            return val;
        }
        /// <summary>
        /// The decimal overload is reached only for non-null input, after Storage.NumberToDecimal
        /// has converted it.
        /// </summary>
        public virtual object PrepareAmBil(object val)
        {
            if (val == null)
                return null;
            return PrepareAmBil(Storage.NumberToDecimal(val));
        }
        
        public virtual object PrepareAmPod(decimal val)
        {
            return val;
        }
        public virtual object PrepareAmPod(object val)
        {
            if (val == null)
                return null;
            return PrepareAmPod(Storage.NumberToDecimal(val));
        }
        
        public virtual object PrepareAmNKUP(decimal val)
        {
            return val;
        }
        public virtual object PrepareAmNKUP(object val)
        {
            if (val == null)
                return null;
            return PrepareAmNKUP(Storage.NumberToDecimal(val));
        }
        
        public virtual object PrepareSumKontr(decimal val)
        {
            return val;
        }
        public virtual object PrepareSumKontr(object val)
        {
            if (val == null)
                return null;
            return PrepareSumKontr(Storage.NumberToDecimal(val));
        }
        
        public virtual object PrepareFKAmBil(decimal val)
        {
            return val;
        }
        public virtual object PrepareFKAmBil(object val)
        {
            if (val == null)
                return null;
            return PrepareFKAmBil(Storage.NumberToDecimal(val));
        }
        
        public virtual object PrepareFKAmPod(decimal val)
        {
            return val;
        }
        public virtual object PrepareFKAmPod(object val)
        {
            if (val == null)
                return null;
            return PrepareFKAmPod(Storage.NumberToDecimal(val));
        }
        
        public virtual object PrepareFKAmNKUP(decimal val)
        {
            return val;
        }
        public virtual object PrepareFKAmNKUP(object val)
        {
            if (val == null)
                return null;
            return PrepareFKAmNKUP(Storage.NumberToDecimal(val));
        }
        
        public virtual object PreparePOMFKAmBil(decimal val)
        {
            return val;
        }
        public virtual object PreparePOMFKAmBil(object val)
        {
            if (val == null)
                return null;
            return PreparePOMFKAmBil(Storage.NumberToDecimal(val));
        }
        
        public virtual object PreparePOMFKAmPod(decimal val)
        {
            return val;
        }
        public virtual object PreparePOMFKAmPod(object val)
        {
            if (val == null)
                return null;
            return PreparePOMFKAmPod(Storage.NumberToDecimal(val));
        }
        
        public virtual object PreparePOMFKAmNKUP(decimal val)
        {
            return val;
        }
        public virtual object PreparePOMFKAmNKUP(object val)
        {
            if (val == null)
                return null;
            return PreparePOMFKAmNKUP(Storage.NumberToDecimal(val));
        }
        
        /// <summary>
        /// Does not apply format_STAN; only the STAN setter does that, so a value prepared here can
        /// differ from one stored through the property.
        /// </summary>
        public virtual object PrepareSTAN(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareSTAN(object val)
        {
            if (val == null)
                return null;
            return PrepareSTAN((string)val);
        }
        
        public virtual object PrepareAmBilMa(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareAmBilMa(object val)
        {
            if (val == null)
                return null;
            return PrepareAmBilMa((string)val);
        }
        
        public virtual object PrepareAmPodWn(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareAmPodWn(object val)
        {
            if (val == null)
                return null;
            return PrepareAmPodWn((string)val);
        }
        
        public virtual object PrepareAmNKUPWn(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareAmNKUPWn(object val)
        {
            if (val == null)
                return null;
            return PrepareAmNKUPWn((string)val);
        }
        
        public virtual object PrepareGrZdAmBilMa(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareGrZdAmBilMa(object val)
        {
            if (val == null)
                return null;
            return PrepareGrZdAmBilMa((string)val);
        }
        
        public virtual object PrepareSyZdAmBilMa(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareSyZdAmBilMa(object val)
        {
            if (val == null)
                return null;
            return PrepareSyZdAmBilMa((string)val);
        }
        
        public virtual object PrepareGrZdAmPodWn(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareGrZdAmPodWn(object val)
        {
            if (val == null)
                return null;
            return PrepareGrZdAmPodWn((string)val);
        }
        
        public virtual object PrepareSyZdAmPodWn(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareSyZdAmPodWn(object val)
        {
            if (val == null)
                return null;
            return PrepareSyZdAmPodWn((string)val);
        }
        
        public virtual object PrepareGrZdAmNKUPWn(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareGrZdAmNKUPWn(object val)
        {
            if (val == null)
                return null;
            return PrepareGrZdAmNKUPWn((string)val);
        }
        
        public virtual object PrepareSyZdAmNKUPWn(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareSyZdAmNKUPWn(object val)
        {
            if (val == null)
                return null;
            return PrepareSyZdAmNKUPWn((string)val);
        }
        
        public virtual object PrepareRDAnalBil(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareRDAnalBil(object val)
        {
            if (val == null)
                return null;
            return PrepareRDAnalBil((string)val);
        }
        
        public virtual object PrepareRDAnalPod(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareRDAnalPod(object val)
        {
            if (val == null)
                return null;
            return PrepareRDAnalPod((string)val);
        }
        
        public virtual object PrepareRDAnalNKUP(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareRDAnalNKUP(object val)
        {
            if (val == null)
                return null;
            return PrepareRDAnalNKUP((string)val);
        }
        
        /// <summary>
        /// Same truncating conversion as PrepareRok: 3.9m gives 3 and -3.9m gives -3.
        /// </summary>
        public virtual object PrepareLiczFK(decimal val)
        {
            return (int)val;
        }
        public virtual object PrepareLiczFK(object val)
        {
            if (val == null)
                return null;
            return PrepareLiczFK(Storage.NumberToDecimal(val));
        }
        
        public virtual object PrepareNrDowFK(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareNrDowFK(object val)
        {
            if (val == null)
                return null;
            return PrepareNrDowFK((string)val);
        }
        
        /// <summary>
        /// Last of the Prepare pairs; Koment goes through StringToDbString like every other string
        /// column.
        /// </summary>
        public virtual object PrepareKoment(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareKoment(object val)
        {
            if (val == null)
                return null;
            return PrepareKoment((string)val);
        }
        #endregion

        #region Register fields Methods
        /// <summary>
        /// Describes the Rok column to a FieldStack under the group label PK Odpis. It passes a
        /// getter, a setter through the property, a raw setter that writes the wrapper's field
        /// directly, and a reader for the dirty flag.
        /// </summary>
        public virtual void RegisterRok(FieldStack reflect)
        {
            // The (int) casts unbox, so a value passed in must be a boxed int; a boxed long or
            // decimal throws InvalidCastException.
            reflect.Register("Rok", "PK Odpis", typeof(int)
                , delegate() { return Rok.Rok; }
                , delegate(object val) { Rok.Rok = (int)val; }
                , delegate(object val) { Rok.field_Rok = (int)val; }
                , delegate() { return Rok.isDirty_Rok; }
                );
        }

        public virtual void RegisterMies(FieldStack reflect)
        {
            reflect.Register("Mies", "PK Odpis", typeof(int)
                , delegate() { return Mies.Miesiac; }
                , delegate(object val) { Mies.Miesiac = (int)val; }
                , delegate(object val) { Mies.field_Miesiac = (int)val; }
                , delegate() { return Mies.isDirty_Miesiac; }
                );
        }

        /// <summary>
        /// The second delegate goes through the Przedmiot setter. The third writes field_Przedmiot
        /// with no ZeroStr formatting, dirty flag or event, so a value set that way keeps whatever
        /// form it arrived in.
        /// </summary>
        public virtual void RegisterPrzedmiot(FieldStack reflect)
        {
            reflect.Register("Przedmiot", "PK Odpis", typeof(string)
                , delegate() { return this.Przedmiot; }
                , delegate(object val) { this.Przedmiot = (string)val; }
                , delegate(object val) { this.field_Przedmiot = (string)val; }
                , delegate() { return this.isDirty_Przedmiot; }
                );
        }

        /// <summary>
        /// StrKonta is registered through its wrapper. The raw setter writes field_Strona_Ksiegowa,
        /// the same member UpdateIdentity reads.
        /// </summary>
        public virtual void RegisterStrKonta(FieldStack reflect)
        {
            reflect.Register("StrKonta", "PK Odpis", typeof(string)
                , delegate() { return StrKonta.Strona_Ksiegowa; }
                , delegate(object val) { StrKonta.Strona_Ksiegowa = (string)val; }
                , delegate(object val) { StrKonta.field_Strona_Ksiegowa = (string)val; }
                , delegate() { return StrKonta.isDirty_Strona_Ksiegowa; }
                );
        }

        public virtual void RegisterDodKlucz(FieldStack reflect)
        {
            reflect.Register("DodKlucz", "PK Odpis", typeof(string)
                , delegate() { return this.DodKlucz; }
                , delegate(object val) { this.DodKlucz = (string)val; }
                , delegate(object val) { this.field_DodKlucz = (string)val; }
                , delegate() { return this.isDirty_DodKlucz; }
                );
        }

        public virtual void RegisterSyZak(FieldStack reflect)
        {
            reflect.Register("SyZak", "PK Odpis", typeof(int)
                , delegate() { return SyZak.SY_zakladu_Z; }
                , delegate(object val) { SyZak.SY_zakladu_Z = (int)val; }
                , delegate(object val) { SyZak.field_SY_zakladu_Z = (int)val; }
                , delegate() { return SyZak.isDirty_SY_zakladu_Z; }
                );
        }

        public virtual void RegisterSyStan(FieldStack reflect)
        {
            reflect.Register("SyStan", "PK Odpis", typeof(int)
                , delegate() { return SyStan.Konto_anal_; }
                , delegate(object val) { SyStan.Konto_anal_ = (int)val; }
                , delegate(object val) { SyStan.field_Konto_anal_ = (int)val; }
                , delegate() { return SyStan.isDirty_Konto_anal_; }
                );
        }

        public virtual void RegisterSySlow(FieldStack reflect)
        {
            reflect.Register("SySlow", "PK Odpis", typeof(string)
                , delegate() { return SySlow.SySlownik; }
                , delegate(object val) { SySlow.SySlownik = (string)val; }
                , delegate(object val) { SySlow.field_SySlownik = (string)val; }
                , delegate() { return SySlow.isDirty_SySlownik; }
                );
        }

        public virtual void RegisterNrInw(FieldStack reflect)
        {
            reflect.Register("NrInw", "PK Odpis", typeof(string)
                , delegate() { return NrInw.S_Indeks; }
                , delegate(object val) { NrInw.S_Indeks = (string)val; }
                , delegate(object val) { NrInw.field_S_Indeks = (string)val; }
                , delegate() { return NrInw.isDirty_S_Indeks; }
                );
        }

        /// <summary>
        /// Decimal columns unbox with (decimal), so the value must already be a boxed decimal; an
        /// int or double throws InvalidCastException.
        /// </summary>
        public virtual void RegisterAmBil(FieldStack reflect)
        {
            reflect.Register("AmBil", "PK Odpis", typeof(decimal)
                , delegate() { return AmBil.S_Kwota; }
                , delegate(object val) { AmBil.S_Kwota = (decimal)val; }
                , delegate(object val) { AmBil.field_S_Kwota = (decimal)val; }
                , delegate() { return AmBil.isDirty_S_Kwota; }
                );
        }

        public virtual void RegisterAmPod(FieldStack reflect)
        {
            reflect.Register("AmPod", "PK Odpis", typeof(decimal)
                , delegate() { return AmPod.S_Kwota; }
                , delegate(object val) { AmPod.S_Kwota = (decimal)val; }
                , delegate(object val) { AmPod.field_S_Kwota = (decimal)val; }
                , delegate() { return AmPod.isDirty_S_Kwota; }
                );
        }

        public virtual void RegisterAmNKUP(FieldStack reflect)
        {
            reflect.Register("AmNKUP", "PK Odpis", typeof(decimal)
                , delegate() { return AmNKUP.S_Kwota; }
                , delegate(object val) { AmNKUP.S_Kwota = (decimal)val; }
                , delegate(object val) { AmNKUP.field_S_Kwota = (decimal)val; }
                , delegate() { return AmNKUP.isDirty_S_Kwota; }
                );
        }

        public virtual void RegisterSumKontr(FieldStack reflect)
        {
            reflect.Register("SumKontr", "PK Odpis", typeof(decimal)
                , delegate() { return SumKontr.S_Kwota; }
                , delegate(object val) { SumKontr.S_Kwota = (decimal)val; }
                , delegate(object val) { SumKontr.field_S_Kwota = (decimal)val; }
                , delegate() { return SumKontr.isDirty_S_Kwota; }
                );
        }

        public virtual void RegisterFKAmBil(FieldStack reflect)
        {
            reflect.Register("FKAmBil", "PK Odpis", typeof(decimal)
                , delegate() { return FKAmBil.S_Kwota; }
                , delegate(object val) { FKAmBil.S_Kwota = (decimal)val; }
                , delegate(object val) { FKAmBil.field_S_Kwota = (decimal)val; }
                , delegate() { return FKAmBil.isDirty_S_Kwota; }
                );
        }

        public virtual void RegisterFKAmPod(FieldStack reflect)
        {
            reflect.Register("FKAmPod", "PK Odpis", typeof(decimal)
                , delegate() { return FKAmPod.S_Kwota; }
                , delegate(object val) { FKAmPod.S_Kwota = (decimal)val; }
                , delegate(object val) { FKAmPod.field_S_Kwota = (decimal)val; }
                , delegate() { return FKAmPod.isDirty_S_Kwota; }
                );
        }

        public virtual void RegisterFKAmNKUP(FieldStack reflect)
        {
            reflect.Register("FKAmNKUP", "PK Odpis", typeof(decimal)
                , delegate() { return FKAmNKUP.S_Kwota; }
                , delegate(object val) { FKAmNKUP.S_Kwota = (decimal)val; }
                , delegate(object val) { FKAmNKUP.field_S_Kwota = (decimal)val; }
                , delegate() { return FKAmNKUP.isDirty_S_Kwota; }
                );
        }

        public virtual void RegisterPOMFKAmBil(FieldStack reflect)
        {
            reflect.Register("POMFKAmBil", "PK Odpis", typeof(decimal)
                , delegate() { return POMFKAmBil.S_Kwota; }
                , delegate(object val) { POMFKAmBil.S_Kwota = (decimal)val; }
                , delegate(object val) { POMFKAmBil.field_S_Kwota = (decimal)val; }
                , delegate() { return POMFKAmBil.isDirty_S_Kwota; }
                );
        }

        public virtual void RegisterPOMFKAmPod(FieldStack reflect)
        {
            reflect.Register("POMFKAmPod", "PK Odpis", typeof(decimal)
                , delegate() { return POMFKAmPod.S_Kwota; }
                , delegate(object val) { POMFKAmPod.S_Kwota = (decimal)val; }
                , delegate(object val) { POMFKAmPod.field_S_Kwota = (decimal)val; }
                , delegate() { return POMFKAmPod.isDirty_S_Kwota; }
                );
        }

        public virtual void RegisterPOMFKAmNKUP(FieldStack reflect)
        {
            reflect.Register("POMFKAmNKUP", "PK Odpis", typeof(decimal)
                , delegate() { return POMFKAmNKUP.S_Kwota; }
                , delegate(object val) { POMFKAmNKUP.S_Kwota = (decimal)val; }
                , delegate(object val) { POMFKAmNKUP.field_S_Kwota = (decimal)val; }
                , delegate() { return POMFKAmNKUP.isDirty_S_Kwota; }
                );
        }

        /// <summary>
        /// The raw setter writes field_STAN without format_STAN, unlike the property setter.
        /// </summary>
        public virtual void RegisterSTAN(FieldStack reflect)
        {
            reflect.Register("STAN", "PK Odpis", typeof(string)
                , delegate() { return this.STAN; }
                , delegate(object val) { this.STAN = (string)val; }
                , delegate(object val) { this.field_STAN = (string)val; }
                , delegate() { return this.isDirty_STAN; }
                );
        }

        public virtual void RegisterAmBilMa(FieldStack reflect)
        {
            reflect.Register("AmBilMa", "PK Odpis", typeof(string)
                , delegate() { return this.AmBilMa; }
                , delegate(object val) { this.AmBilMa = (string)val; }
                , delegate(object val) { this.field_AmBilMa = (string)val; }
                , delegate() { return this.isDirty_AmBilMa; }
                );
        }

        public virtual void RegisterAmPodWn(FieldStack reflect)
        {
            reflect.Register("AmPodWn", "PK Odpis", typeof(string)
                , delegate() { return this.AmPodWn; }
                , delegate(object val) { this.AmPodWn = (string)val; }
                , delegate(object val) { this.field_AmPodWn = (string)val; }
                , delegate() { return this.isDirty_AmPodWn; }
                );
        }

        public virtual void RegisterAmNKUPWn(FieldStack reflect)
        {
            reflect.Register("AmNKUPWn", "PK Odpis", typeof(string)
                , delegate() { return this.AmNKUPWn; }
                , delegate(object val) { this.AmNKUPWn = (string)val; }
                , delegate(object val) { this.field_AmNKUPWn = (string)val; }
                , delegate() { return this.isDirty_AmNKUPWn; }
                );
        }

        public virtual void RegisterGrZdAmBilMa(FieldStack reflect)
        {
            reflect.Register("GrZdAmBilMa", "PK Odpis", typeof(string)
                , delegate() { return GrZdAmBilMa.Symb_GRZ; }
                , delegate(object val) { GrZdAmBilMa.Symb_GRZ = (string)val; }
                , delegate(object val) { GrZdAmBilMa.field_Symb_GRZ = (string)val; }
                , delegate() { return GrZdAmBilMa.isDirty_Symb_GRZ; }
                );
        }

        public virtual void RegisterSyZdAmBilMa(FieldStack reflect)
        {
            reflect.Register("SyZdAmBilMa", "PK Odpis", typeof(string)
                , delegate() { return SyZdAmBilMa.SYMB_Zdarzenia; }
                , delegate(object val) { SyZdAmBilMa.SYMB_Zdarzenia = (string)val; }
                , delegate(object val) { SyZdAmBilMa.field_SYMB_Zdarzenia = (string)val; }
                , delegate() { return SyZdAmBilMa.isDirty_SYMB_Zdarzenia; }
                );
        }

        public virtual void RegisterGrZdAmPodWn(FieldStack reflect)
        {
            reflect.Register("GrZdAmPodWn", "PK Odpis", typeof(string)
                , delegate() { return GrZdAmPodWn.Symb_GRZ; }
                , delegate(object val) { GrZdAmPodWn.Symb_GRZ = (string)val; }
                , delegate(object val) { GrZdAmPodWn.field_Symb_GRZ = (string)val; }
                , delegate() { return GrZdAmPodWn.isDirty_Symb_GRZ; }
                );
        }

        public virtual void RegisterSyZdAmPodWn(FieldStack reflect)
        {
            reflect.Register("SyZdAmPodWn", "PK Odpis", typeof(string)
                , delegate() { return SyZdAmPodWn.SYMB_Zdarzenia; }
                , delegate(object val) { SyZdAmPodWn.SYMB_Zdarzenia = (string)val; }
                , delegate(object val) { SyZdAmPodWn.field_SYMB_Zdarzenia = (string)val; }
                , delegate() { return SyZdAmPodWn.isDirty_SYMB_Zdarzenia; }
                );
        }

        public virtual void RegisterGrZdAmNKUPWn(FieldStack reflect)
        {
            reflect.Register("GrZdAmNKUPWn", "PK Odpis", typeof(string)
                , delegate() { return GrZdAmNKUPWn.Symb_GRZ; }
                , delegate(object val) { GrZdAmNKUPWn.Symb_GRZ = (string)val; }
                , delegate(object val) { GrZdAmNKUPWn.field_Symb_GRZ = (string)val; }
                , delegate() { return GrZdAmNKUPWn.isDirty_Symb_GRZ; }
                );
        }

        public virtual void RegisterSyZdAmNKUPWn(FieldStack reflect)
        {
            reflect.Register("SyZdAmNKUPWn", "PK Odpis", typeof(string)
                , delegate() { return SyZdAmNKUPWn.SYMB_Zdarzenia; }
                , delegate(object val) { SyZdAmNKUPWn.SYMB_Zdarzenia = (string)val; }
                , delegate(object val) { SyZdAmNKUPWn.field_SYMB_Zdarzenia = (string)val; }
                , delegate() { return SyZdAmNKUPWn.isDirty_SYMB_Zdarzenia; }
                );
        }

        public virtual void RegisterRDAnalBil(FieldStack reflect)
        {
            reflect.Register("RDAnalBil", "PK Odpis", typeof(string)
                , delegate() { return RDAnalBil.RD_analityk_P; }
                , delegate(object val) { RDAnalBil.RD_analityk_P = (string)val; }
                , delegate(object val) { RDAnalBil.field_RD_analityk_P = (string)val; }
                , delegate() { return RDAnalBil.isDirty_RD_analityk_P; }
                );
        }

        public virtual void RegisterRDAnalPod(FieldStack reflect)
        {
            reflect.Register("RDAnalPod", "PK Odpis", typeof(string)
                , delegate() { return RDAnalPod.RD_analityk_P; }
                , delegate(object val) { RDAnalPod.RD_analityk_P = (string)val; }
                , delegate(object val) { RDAnalPod.field_RD_analityk_P = (string)val; }
                , delegate() { return RDAnalPod.isDirty_RD_analityk_P; }
                );
        }

        public virtual void RegisterRDAnalNKUP(FieldStack reflect)
        {
            reflect.Register("RDAnalNKUP", "PK Odpis", typeof(string)
                , delegate() { return RDAnalNKUP.RD_analityk_P; }
                , delegate(object val) { RDAnalNKUP.RD_analityk_P = (string)val; }
                , delegate(object val) { RDAnalNKUP.field_RD_analityk_P = (string)val; }
                , delegate() { return RDAnalNKUP.isDirty_RD_analityk_P; }
                );
        }

        /// <summary>
        /// Registers the int itself, not LiczFK_String; text values must be parsed before they
        /// reach these delegates.
        /// </summary>
        public virtual void RegisterLiczFK(FieldStack reflect)
        {
            reflect.Register("LiczFK", "PK Odpis", typeof(int)
                , delegate() { return this.LiczFK; }
                , delegate(object val) { this.LiczFK = (int)val; }
                , delegate(object val) { this.field_LiczFK = (int)val; }
                , delegate() { return this.isDirty_LiczFK; }
                );
        }

        public virtual void RegisterNrDowFK(FieldStack reflect)
        {
            reflect.Register("NrDowFK", "PK Odpis", typeof(string)
                , delegate() { return NrDowFK.Nr_dokumentu_1; }
                , delegate(object val) { NrDowFK.Nr_dokumentu_1 = (string)val; }
                , delegate(object val) { NrDowFK.field_Nr_dokumentu_1 = (string)val; }
                , delegate() { return NrDowFK.isDirty_Nr_dokumentu_1; }
                );
        }

        /// <summary>
        /// Last registration, for Koment; the group label is the same for all 35 columns.
        /// </summary>
        public virtual void RegisterKoment(FieldStack reflect)
        {
            reflect.Register("Koment", "PK Odpis", typeof(string)
                , delegate() { return Koment.Komentarz; }
                , delegate(object val) { Koment.Komentarz = (string)val; }
                , delegate(object val) { Koment.field_Komentarz = (string)val; }
                , delegate() { return Koment.isDirty_Komentarz; }
                );
        }
        #endregion

        #region ISqlTable Methods
        /// <summary>
        /// Always returns the default name, even while SetSource has an override pushed. SQL built
        /// by this class uses SourceName instead.
        /// </summary>
        public virtual string GetName()
        {
            return origSourceName;
        }
        /// <summary>
        /// Every statement in this class runs against this one database name; no override exists
        /// for it.
        /// </summary>
        public virtual string GetDatabase()
        {
            return databaseName;
        }

        /// <summary>
        /// Lists the 35 columns with their SQL types, in the same order as the CREATE TABLE text
        /// and the INSERT column list. A column added here also needs matching entries in
        /// CreateTable, Insert, Update, IsDirty, ResetDirty and the Read, Prepare and Register
        /// methods.
        /// </summary>
        public virtual List<SqlColumn> GetStructure()
        {
            List<SqlColumn> columns = new List<SqlColumn>();
            // Key columns come first. Rok, Mies, Przedmiot, StrKonta and DodKlucz form key 1 in
            // GetKey and the primary key that CreateTable may add.
            columns.Add(new SqlColumn("Rok", "int not null", "Rok"));
            columns.Add(new SqlColumn("Mies", "int not null", "Mies"));
            columns.Add(new SqlColumn("Przedmiot", "char(1) not null", "Przedmiot"));
            columns.Add(new SqlColumn("StrKonta", "char(1) not null", "StrKonta"));
            columns.Add(new SqlColumn("DodKlucz", "varchar(50) not null", "DodKlucz"));
            columns.Add(new SqlColumn("SyZak", "int not null", "SyZak"));
            columns.Add(new SqlColumn("SyStan", "int not null", "SyStan"));
            columns.Add(new SqlColumn("SySlow", "varchar(6) not null", "SySlow"));
            columns.Add(new SqlColumn("NrInw", "varchar(10) not null", "NrInw"));
            // decimal(11,2) holds up to 9 digits before the point and 2 after, so the largest
            // amount a column can store is 999999999.99.
            columns.Add(new SqlColumn("AmBil", "decimal(11,2) not null", "AmBil"));
            columns.Add(new SqlColumn("AmPod", "decimal(11,2) not null", "AmPod"));
            columns.Add(new SqlColumn("AmNKUP", "decimal(11,2) not null", "AmNKUP"));
            columns.Add(new SqlColumn("SumKontr", "decimal(11,2) not null", "SumKontr"));
            columns.Add(new SqlColumn("FKAmBil", "decimal(11,2) not null", "FKAmBil"));
            columns.Add(new SqlColumn("FKAmPod", "decimal(11,2) not null", "FKAmPod"));
            columns.Add(new SqlColumn("FKAmNKUP", "decimal(11,2) not null", "FKAmNKUP"));
            columns.Add(new SqlColumn("POMFKAmBil", "decimal(11,2) not null", "POMFKAmBil"));
            columns.Add(new SqlColumn("POMFKAmPod", "decimal(11,2) not null", "POMFKAmPod"));
            columns.Add(new SqlColumn("POMFKAmNKUP", "decimal(11,2) not null", "POMFKAmNKUP"));
            // STAN is varchar(1) while Przedmiot and StrKonta are char(1); the string columns here
            // do not all use the same SQL type.
            columns.Add(new SqlColumn("STAN", "varchar(1) not null", "STAN"));
            columns.Add(new SqlColumn("AmBilMa", "varchar(50) not null", "AmBilMa"));
            columns.Add(new SqlColumn("AmPodWn", "varchar(50) not null", "AmPodWn"));
            columns.Add(new SqlColumn("AmNKUPWn", "varchar(50) not null", "AmNKUPWn"));
            columns.Add(new SqlColumn("GrZdAmBilMa", "varchar(3) not null", "GrZdAmBilMa"));
            columns.Add(new SqlColumn("SyZdAmBilMa", "varchar(15) not null", "SyZdAmBilMa"));
            columns.Add(new SqlColumn("GrZdAmPodWn", "varchar(3) not null", "GrZdAmPodWn"));
            columns.Add(new SqlColumn("SyZdAmPodWn", "varchar(15) not null", "SyZdAmPodWn"));
            columns.Add(new SqlColumn("GrZdAmNKUPWn", "varchar(3) not null", "GrZdAmNKUPWn"));
            columns.Add(new SqlColumn("SyZdAmNKUPWn", "varchar(15) not null", "SyZdAmNKUPWn"));
            columns.Add(new SqlColumn("RDAnalBil", "char(1) not null", "RDAnalBil"));
            columns.Add(new SqlColumn("RDAnalPod", "char(1) not null", "RDAnalPod"));
            columns.Add(new SqlColumn("RDAnalNKUP", "char(1) not null", "RDAnalNKUP"));
            columns.Add(new SqlColumn("LiczFK", "int not null", "LiczFK"));
            columns.Add(new SqlColumn("NrDowFK", "varchar(15) not null", "NrDowFK"));
            columns.Add(new SqlColumn("Koment", "varchar(70) not null", "Koment"));
            return columns;
        }

        /// <summary>
        /// Combines every column's flag and returns true when any of the 35 has changed since the
        /// last ResetDirty. Insert and Update do not clear these flags, so this stays true after a
        /// write.
        /// </summary>
        public virtual bool IsDirty()
        {
            // |= evaluates every flag with no early exit; the result is only true or false, not
            // which columns changed.
            bool isDirty = false;
            isDirty |= Rok.isDirty_Rok;
            isDirty |= Mies.isDirty_Miesiac;
            isDirty |= isDirty_Przedmiot;
            isDirty |= StrKonta.isDirty_Strona_Ksiegowa;
            isDirty |= isDirty_DodKlucz;
            isDirty |= SyZak.isDirty_SY_zakladu_Z;
            isDirty |= SyStan.isDirty_Konto_anal_;
            isDirty |= SySlow.isDirty_SySlownik;
            isDirty |= NrInw.isDirty_S_Indeks;
            isDirty |= AmBil.isDirty_S_Kwota;
            isDirty |= AmPod.isDirty_S_Kwota;
            isDirty |= AmNKUP.isDirty_S_Kwota;
            isDirty |= SumKontr.isDirty_S_Kwota;
            isDirty |= FKAmBil.isDirty_S_Kwota;
            isDirty |= FKAmPod.isDirty_S_Kwota;
            isDirty |= FKAmNKUP.isDirty_S_Kwota;
            isDirty |= POMFKAmBil.isDirty_S_Kwota;
            isDirty |= POMFKAmPod.isDirty_S_Kwota;
            isDirty |= POMFKAmNKUP.isDirty_S_Kwota;
            isDirty |= isDirty_STAN;
            isDirty |= isDirty_AmBilMa;
            isDirty |= isDirty_AmPodWn;
            isDirty |= isDirty_AmNKUPWn;
            isDirty |= GrZdAmBilMa.isDirty_Symb_GRZ;
            isDirty |= SyZdAmBilMa.isDirty_SYMB_Zdarzenia;
            isDirty |= GrZdAmPodWn.isDirty_Symb_GRZ;
            isDirty |= SyZdAmPodWn.isDirty_SYMB_Zdarzenia;
            isDirty |= GrZdAmNKUPWn.isDirty_Symb_GRZ;
            isDirty |= SyZdAmNKUPWn.isDirty_SYMB_Zdarzenia;
            isDirty |= RDAnalBil.isDirty_RD_analityk_P;
            isDirty |= RDAnalPod.isDirty_RD_analityk_P;
            isDirty |= RDAnalNKUP.isDirty_RD_analityk_P;
            isDirty |= isDirty_LiczFK;
            isDirty |= NrDowFK.isDirty_Nr_dokumentu_1;
            isDirty |= Koment.isDirty_Komentarz;
            return isDirty;
        }

        /// <summary>
        /// Clears all 35 flags. Called after loading, it makes a later Update send only columns
        /// changed from then on; called after Write, it keeps the next Update from sending the same
        /// columns again.
        /// </summary>
        public virtual void ResetDirty()
        {
            Rok.isDirty_Rok = false;
            Mies.isDirty_Miesiac = false;
            isDirty_Przedmiot = false;
            StrKonta.isDirty_Strona_Ksiegowa = false;
            isDirty_DodKlucz = false;
            SyZak.isDirty_SY_zakladu_Z = false;
            SyStan.isDirty_Konto_anal_ = false;
            SySlow.isDirty_SySlownik = false;
            NrInw.isDirty_S_Indeks = false;
            AmBil.isDirty_S_Kwota = false;
            AmPod.isDirty_S_Kwota = false;
            AmNKUP.isDirty_S_Kwota = false;
            SumKontr.isDirty_S_Kwota = false;
            FKAmBil.isDirty_S_Kwota = false;
            FKAmPod.isDirty_S_Kwota = false;
            FKAmNKUP.isDirty_S_Kwota = false;
            POMFKAmBil.isDirty_S_Kwota = false;
            POMFKAmPod.isDirty_S_Kwota = false;
            POMFKAmNKUP.isDirty_S_Kwota = false;
            isDirty_STAN = false;
            isDirty_AmBilMa = false;
            isDirty_AmPodWn = false;
            isDirty_AmNKUPWn = false;
            GrZdAmBilMa.isDirty_Symb_GRZ = false;
            SyZdAmBilMa.isDirty_SYMB_Zdarzenia = false;
            GrZdAmPodWn.isDirty_Symb_GRZ = false;
            SyZdAmPodWn.isDirty_SYMB_Zdarzenia = false;
            GrZdAmNKUPWn.isDirty_Symb_GRZ = false;
            SyZdAmNKUPWn.isDirty_SYMB_Zdarzenia = false;
            RDAnalBil.isDirty_RD_analityk_P = false;
            RDAnalPod.isDirty_RD_analityk_P = false;
            RDAnalNKUP.isDirty_RD_analityk_P = false;
            isDirty_LiczFK = false;
            NrDowFK.isDirty_Nr_dokumentu_1 = false;
            Koment.isDirty_Komentarz = false;
        }

        /// <summary>
        /// Because the list is static, the pushed name affects every instance of this class,
        /// including objects built before the call.
        /// </summary>
        public static void SetSource(string source)
        {
            // Duplicates are allowed; pushing the same name twice needs two ResetSource calls
            // before the default returns.
            tempSourceName.Add(source);
        }
        /// <summary>
        /// Removes the most recent override. With nothing pushed, RemoveAt(-1) throws
        /// ArgumentOutOfRangeException, so every call needs a matching earlier SetSource.
        /// </summary>
        public static void ResetSource()
        {
            tempSourceName.RemoveAt(tempSourceName.Count - 1);
        }
        /// <summary>
        /// Only stored; it takes effect at the next GetSource call.
        /// </summary>
        public virtual void SetFields(string fields)
        {
            this.fields = fields;
        }

        /// <summary>
        /// Only stored for GetSource; GetKey returns text in a form that can be passed here.
        /// </summary>
        public virtual void SetOrder(string order)
        {
            this.order = order;
        }

        /// <summary>
        /// Only stored for GetSource; it does not affect Update or Delete, which filter by the
        /// saved key.
        /// </summary>
        public virtual void SetWhereFilter(string whereFilter)
        {
            this.whereFilter = whereFilter;
        }

        /// <summary>
        /// Builds a new DataEngine for reading from the current column list, table name, filter and
        /// order. Settings never set are passed as null, and later Set* calls do not change an
        /// engine already returned.
        /// </summary>
        public virtual DataEngine GetSource()
        {
            DataEngine ret = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
            return ret;
        }

        /// <summary>
        /// Matches the four key numbers GetKey distinguishes. CreateTable adds a primary key only
        /// when this count is above zero.
        /// </summary>
        public virtual int KeyCount()
        {
            return 4;
        }

        /// <summary>
        /// Returns ORDER BY text for one of four column sets, either ascending or with DESC on
        /// every column. Key 1 is the five identity columns; keys 2 to 4 share Rok and Mies and
        /// then use one string column with its group and event symbols.
        /// </summary>
        public virtual string GetKey(int keyNumber, bool normalOrder)
        {
            List<SqlColumnView> columnList = new List<SqlColumnView>();
            // Creates an unused-by-return list before any branch; only the string results leave
            // this method.
            if (keyNumber == 1)
            {
                if (normalOrder)
                    return "Rok, Mies, Przedmiot, StrKonta, DodKlucz";
                return "Rok DESC, Mies DESC, Przedmiot DESC, StrKonta DESC, DodKlucz DESC";
            }
            if (keyNumber == 2)
            {
                if (normalOrder)
                    return "Rok, Mies, AmBilMa, GrZdAmBilMa, SyZdAmBilMa";
                return "Rok DESC, Mies DESC, AmBilMa DESC, GrZdAmBilMa DESC, SyZdAmBilMa DESC";
            }
            if (keyNumber == 3)
            {
                if (normalOrder)
                    return "Rok, Mies, AmPodWn, GrZdAmPodWn, SyZdAmPodWn";
                return "Rok DESC, Mies DESC, AmPodWn DESC, GrZdAmPodWn DESC, SyZdAmPodWn DESC";
            }
            if (keyNumber == 4)
            {
                if (normalOrder)
                    return "Rok, Mies, AmNKUPWn, GrZdAmNKUPWn, SyZdAmNKUPWn";
                return "Rok DESC, Mies DESC, AmNKUPWn DESC, GrZdAmNKUPWn DESC, SyZdAmNKUPWn DESC";
            }
            // Any number outside 1 to 4, including 0 or 5, falls back to key 1. GetKey(7, false)
            // returns the descending identity order.
            if (normalOrder)
                return "Rok, Mies, Przedmiot, StrKonta, DodKlucz";
            return "Rok DESC, Mies DESC, Przedmiot DESC, StrKonta DESC, DodKlucz DESC";
        }
        #endregion

        #region Sql Methods
        /// <summary>
        /// Creates the table when INFORMATION_SCHEMA has no table of that name, then may add a
        /// clustered primary key on key 1.
        /// </summary>
        public virtual void CreateTable()
        {
            string database = databaseName;
            // The existence check compares the raw SourceName through @TableName, while CREATE
            // TABLE uses SQLSafeSourceName. The column definitions repeat GetStructure and must
            // stay in step with it.
            DataEngine eng = new DataEngine(database, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (Rok int not null, Mies int not null, Przedmiot char(1) not null, StrKonta char(1) not null, DodKlucz varchar(50) not null, SyZak int not null, SyStan int not null, SySlow varchar(6) not null, NrInw varchar(10) not null, AmBil decimal(11,2) not null, AmPod decimal(11,2) not null, AmNKUP decimal(11,2) not null, SumKontr decimal(11,2) not null, FKAmBil decimal(11,2) not null, FKAmPod decimal(11,2) not null, FKAmNKUP decimal(11,2) not null, POMFKAmBil decimal(11,2) not null, POMFKAmPod decimal(11,2) not null, POMFKAmNKUP decimal(11,2) not null, STAN varchar(1) not null, AmBilMa varchar(50) not null, AmPodWn varchar(50) not null, AmNKUPWn varchar(50) not null, GrZdAmBilMa varchar(3) not null, SyZdAmBilMa varchar(15) not null, GrZdAmPodWn varchar(3) not null, SyZdAmPodWn varchar(15) not null, GrZdAmNKUPWn varchar(3) not null, SyZdAmNKUPWn varchar(15) not null, RDAnalBil char(1) not null, RDAnalPod char(1) not null, RDAnalNKUP char(1) not null, LiczFK int not null, NrDowFK varchar(15) not null, Koment varchar(70) not null)");
            eng.AddKnown("TableName", SourceName);
            // The same engine is reused for the primary-key statement below, so the @TableName
            // value stays available to it.
            eng.Execute();
            bool exclude = true; 
            // Looks up a field named exactly identity on the runtime type, searching public and
            // non-public instance fields. This class declares none (its key fields have longer
            // names), so for this class exclude is false; a subclass that declares such a field
            // skips the primary key.
            var idFld = this.GetType().GetField("identity", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
            exclude = idFld != null;
            // The primary key is added only when no identity field was found, the database is not
            // INFRA_ROB and KeyCount is above zero. Here databaseName is AmorSQL and KeyCount is
            // 4, so the reflection result alone decides.
            if (!exclude && databaseName != "INFRA_ROB" && KeyCount() > 0)
            {
                // Skipped when the table already has any primary key. The constraint is named PK_
                // plus the table name with each ] doubled so it stays inside the bracketed name: a
                // source of AMPKOdpis gives [PK_AMPKOdpis], and a]b gives [PK_a]]b].
                eng.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME=@TableName and CONSTRAINT_TYPE='PRIMARY KEY') alter table " + SQLSafeSourceName + " add constraint [PK_" + SourceName.Replace("]", "]]") + "] primary key clustered (" + GetKey(1, true) + ")");
                eng.Execute();
            }
        }
        
        /// <summary>
        /// Returns true when any of the five saved key parts is missing, meaning no row is known
        /// yet. After ReadIdentity or a successful Insert it returns false.
        /// </summary>
        public virtual bool HasIdentity()
        {
            // Uses the same five checks that Update uses for its early return.
            return !this.identityRok.HasValue || !this.identityMies.HasValue || this.identityPrzedmiot == null || this.identityStrKonta == null || this.identityDodKlucz == null;
        }

        /// <summary>
        /// An incomplete key leads to Insert and a complete one to Update. A new object's first
        /// Write inserts and saves the key, and later Writes update that row.
        /// </summary>
        public virtual void Write()
        {
            if (HasIdentity())
                Insert();
            else
                Update();
        }

        /// <summary>
        /// Sends all 35 columns regardless of their dirty flags, converting strings with
        /// StringToDbString and passing numbers as they are. Each parameter is named after its
        /// column.
        /// </summary>
        public virtual void Insert()
        {
            // The statement ends with SELECT SCOPE_IDENTITY() and runs through InitSource rather
            // than Execute.
            DataEngine eng = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Rok, Mies, Przedmiot, StrKonta, DodKlucz, SyZak, SyStan, SySlow, NrInw, AmBil, AmPod, AmNKUP, SumKontr, FKAmBil, FKAmPod, FKAmNKUP, POMFKAmBil, POMFKAmPod, POMFKAmNKUP, STAN, AmBilMa, AmPodWn, AmNKUPWn, GrZdAmBilMa, SyZdAmBilMa, GrZdAmPodWn, SyZdAmPodWn, GrZdAmNKUPWn, SyZdAmNKUPWn, RDAnalBil, RDAnalPod, RDAnalNKUP, LiczFK, NrDowFK, Koment) VALUES (@Rok, @Mies, @Przedmiot, @StrKonta, @DodKlucz, @SyZak, @SyStan, @SySlow, @NrInw, @AmBil, @AmPod, @AmNKUP, @SumKontr, @FKAmBil, @FKAmPod, @FKAmNKUP, @POMFKAmBil, @POMFKAmPod, @POMFKAmNKUP, @STAN, @AmBilMa, @AmPodWn, @AmNKUPWn, @GrZdAmBilMa, @SyZdAmBilMa, @GrZdAmPodWn, @SyZdAmPodWn, @GrZdAmNKUPWn, @SyZdAmNKUPWn, @RDAnalBil, @RDAnalPod, @RDAnalNKUP, @LiczFK, @NrDowFK, @Koment); SELECT SCOPE_IDENTITY();");
            // Rok, Mies and the other integers are passed as read from their wrappers, without the
            // Prepare methods.
            eng.AddKnown("Rok", Rok.Rok);
            eng.AddKnown("Mies", Mies.Miesiac);
            // Przedmiot is already formatted by its setter; StringToDbString is the only step
            // applied here.
            eng.AddKnown("Przedmiot", Storage.StringToDbString(this.Przedmiot));
            eng.AddKnown("StrKonta", Storage.StringToDbString(StrKonta.Strona_Ksiegowa));
            eng.AddKnown("DodKlucz", Storage.StringToDbString(this.DodKlucz));
            eng.AddKnown("SyZak", SyZak.SY_zakladu_Z);
            eng.AddKnown("SyStan", SyStan.Konto_anal_);
            eng.AddKnown("SySlow", Storage.StringToDbString(SySlow.SySlownik));
            eng.AddKnown("NrInw", Storage.StringToDbString(NrInw.S_Indeks));
            eng.AddKnown("AmBil", AmBil.S_Kwota);
            eng.AddKnown("AmPod", AmPod.S_Kwota);
            eng.AddKnown("AmNKUP", AmNKUP.S_Kwota);
            eng.AddKnown("SumKontr", SumKontr.S_Kwota);
            eng.AddKnown("FKAmBil", FKAmBil.S_Kwota);
            eng.AddKnown("FKAmPod", FKAmPod.S_Kwota);
            eng.AddKnown("FKAmNKUP", FKAmNKUP.S_Kwota);
            eng.AddKnown("POMFKAmBil", POMFKAmBil.S_Kwota);
            eng.AddKnown("POMFKAmPod", POMFKAmPod.S_Kwota);
            eng.AddKnown("POMFKAmNKUP", POMFKAmNKUP.S_Kwota);
            eng.AddKnown("STAN", Storage.StringToDbString(this.STAN));
            eng.AddKnown("AmBilMa", Storage.StringToDbString(this.AmBilMa));
            eng.AddKnown("AmPodWn", Storage.StringToDbString(this.AmPodWn));
            eng.AddKnown("AmNKUPWn", Storage.StringToDbString(this.AmNKUPWn));
            eng.AddKnown("GrZdAmBilMa", Storage.StringToDbString(GrZdAmBilMa.Symb_GRZ));
            eng.AddKnown("SyZdAmBilMa", Storage.StringToDbString(SyZdAmBilMa.SYMB_Zdarzenia));
            eng.AddKnown("GrZdAmPodWn", Storage.StringToDbString(GrZdAmPodWn.Symb_GRZ));
            eng.AddKnown("SyZdAmPodWn", Storage.StringToDbString(SyZdAmPodWn.SYMB_Zdarzenia));
            eng.AddKnown("GrZdAmNKUPWn", Storage.StringToDbString(GrZdAmNKUPWn.Symb_GRZ));
            eng.AddKnown("SyZdAmNKUPWn", Storage.StringToDbString(SyZdAmNKUPWn.SYMB_Zdarzenia));
            eng.AddKnown("RDAnalBil", Storage.StringToDbString(RDAnalBil.RD_analityk_P));
            eng.AddKnown("RDAnalPod", Storage.StringToDbString(RDAnalPod.RD_analityk_P));
            eng.AddKnown("RDAnalNKUP", Storage.StringToDbString(RDAnalNKUP.RD_analityk_P));
            eng.AddKnown("LiczFK", this.LiczFK);
            eng.AddKnown("NrDowFK", Storage.StringToDbString(NrDowFK.Nr_dokumentu_1));
            eng.AddKnown("Koment", Storage.StringToDbString(Koment.Komentarz));
            
            eng.InitSource();
            // Saves the inserted key so the following Write updates this row instead of inserting
            // again. Dirty flags and dataRowView are left as they were.
            UpdateIdentity();
        }

        /// <summary>
        /// Writes only the columns whose dirty flags are set, targeting the row by the saved key.
        /// </summary>
        public virtual void Update()
        {
            // The engine starts with no SQL; SetSQL adds the statement only after the SET clause
            // has been built.
            DataEngine eng = new DataEngine(databaseName);
            // Without a complete saved key there is no row to target, so it returns without
            // touching the database, the row view or the dirty flags.
            if (!this.identityRok.HasValue || !this.identityMies.HasValue || this.identityPrzedmiot == null || this.identityStrKonta == null || this.identityDodKlucz == null)
                return;
            // Collects column=@column pairs for dirty columns only, in declaration order. With
            // only AmBil and STAN dirty it ends as AmBil=@AmBil, STAN=@STAN.
            System.Text.StringBuilder setClause = new System.Text.StringBuilder();
            // Rok
            if (Rok.isDirty_Rok)
            {
                // Each dirty block also writes the value into the linked row view before any SQL
                // runs, so if Execute throws, the view already holds the new values.
                object val = Rok.Rok;
                eng.AddKnown("Rok", val);
                // The comma separator is added only when a pair has already been written.
                if (setClause.Length > 0)
                    setClause.Append(", ");
                setClause.Append("Rok=@Rok");
                // Identity
                if (this.dataRowView != null)
                    this.dataRowView["Rok"] = val;
            }
            // Mies
            if (Mies.isDirty_Miesiac)
            {
                object val = Mies.Miesiac;
                eng.AddKnown("Mies", val);
                if (setClause.Length > 0)
                    setClause.Append(", ");
                setClause.Append("Mies=@Mies");
                // Identity
                if (this.dataRowView != null)
                    this.dataRowView["Mies"] = val;
            }
            // Przedmiot
            if (isDirty_Przedmiot)
            {
                // Key columns get a SET pair like any other column, but the WHERE clause below
                // still uses the saved key, so the row is found by its old values.
                object val = Storage.StringToDbString(this.Przedmiot);
                eng.AddKnown("Przedmiot", val);
                if (setClause.Length > 0)
                    setClause.Append(", ");
                setClause.Append("Przedmiot=@Przedmiot");
                // Identity
                if (this.dataRowView != null)
                    this.dataRowView["Przedmiot"] = val;
            }
            // StrKonta
            if (StrKonta.isDirty_Strona_Ksiegowa)
            {
                object val = Storage.StringToDbString(StrKonta.Strona_Ksiegowa);
                eng.AddKnown("StrKonta", val);
                if (setClause.Length > 0)
                    setClause.Append(", ");
                setClause.Append("StrKonta=@StrKonta");
                // Identity
                if (this.dataRowView != null)
                    this.dataRowView["StrKonta"] = val;
            }
            // DodKlucz
            if (isDirty_DodKlucz)
            {
                // Changing DodKlucz rewrites the last key column; after Execute, UpdateIdentity
                // makes the new text the saved key part.
                object val = Storage.StringToDbString(this.DodKlucz);
                eng.AddKnown("DodKlucz", val);
                if (setClause.Length > 0)
                    setClause.Append(", ");
                setClause.Append("DodKlucz=@DodKlucz");
                // Identity
                if (this.dataRowView != null)
                    this.dataRowView["DodKlucz"] = val;
            }
            // SyZak
            if (SyZak.isDirty_SY_zakladu_Z)
            {
                // Integer columns are passed to the engine and the row view as the plain int,
                // without PrepareSyZak.
                object val = SyZak.SY_zakladu_Z;
                eng.AddKnown("SyZak", val);
                if (setClause.Length > 0)
                    setClause.Append(", ");
                setClause.Append("SyZak=@SyZak");
                // Identity
                if (this.dataRowView != null)
                    this.dataRowView["SyZak"] = val;
            }
            // SyStan
            if (SyStan.isDirty_Konto_anal_)
            {
                object val = SyStan.Konto_anal_;
                eng.AddKnown("SyStan", val);
                if (setClause.Length > 0)
                    setClause.Append(", ");
                setClause.Append("SyStan=@SyStan");
                // Identity
                if (this.dataRowView != null)
                    this.dataRowView["SyStan"] = val;
            }
            // SySlow
            if (SySlow.isDirty_SySlownik)
            {
                object val = Storage.StringToDbString(SySlow.SySlownik);
                eng.AddKnown("SySlow", val);
                if (setClause.Length > 0)
                    setClause.Append(", ");
                setClause.Append("SySlow=@SySlow");
                // Identity
                if (this.dataRowView != null)
                    this.dataRowView["SySlow"] = val;
            }
            // NrInw
            if (NrInw.isDirty_S_Indeks)
            {
                object val = Storage.StringToDbString(NrInw.S_Indeks);
                eng.AddKnown("NrInw", val);
                if (setClause.Length > 0)
                    setClause.Append(", ");
                setClause.Append("NrInw=@NrInw");
                // Identity
                if (this.dataRowView != null)
                    this.dataRowView["NrInw"] = val;
            }
            // AmBil
            if (AmBil.isDirty_S_Kwota)
            {
                // Amounts go to SQL and to the row view as the decimal held by the wrapper.
                object val = AmBil.S_Kwota;
                eng.AddKnown("AmBil", val);
                if (setClause.Length > 0)
                    setClause.Append(", ");
                setClause.Append("AmBil=@AmBil");
                // Identity
                if (this.dataRowView != null)
                    this.dataRowView["AmBil"] = val;
            }
            // AmPod
            if (AmPod.isDirty_S_Kwota)
            {
                object val = AmPod.S_Kwota;
                eng.AddKnown("AmPod", val);
                if (setClause.Length > 0)
                    setClause.Append(", ");
                setClause.Append("AmPod=@AmPod");
                // Identity
                if (this.dataRowView != null)
                    this.dataRowView["AmPod"] = val;
            }
            // AmNKUP
            if (AmNKUP.isDirty_S_Kwota)
            {
                object val = AmNKUP.S_Kwota;
                eng.AddKnown("AmNKUP", val);
                if (setClause.Length > 0)
                    setClause.Append(", ");
                setClause.Append("AmNKUP=@AmNKUP");
                // Identity
                if (this.dataRowView != null)
                    this.dataRowView["AmNKUP"] = val;
            }
            // SumKontr
            if (SumKontr.isDirty_S_Kwota)
            {
                object val = SumKontr.S_Kwota;
                eng.AddKnown("SumKontr", val);
                if (setClause.Length > 0)
                    setClause.Append(", ");
                setClause.Append("SumKontr=@SumKontr");
                // Identity
                if (this.dataRowView != null)
                    this.dataRowView["SumKontr"] = val;
            }
            // FKAmBil
            if (FKAmBil.isDirty_S_Kwota)
            {
                object val = FKAmBil.S_Kwota;
                eng.AddKnown("FKAmBil", val);
                if (setClause.Length > 0)
                    setClause.Append(", ");
                setClause.Append("FKAmBil=@FKAmBil");
                // Identity
                if (this.dataRowView != null)
                    this.dataRowView["FKAmBil"] = val;
            }
            // FKAmPod
            if (FKAmPod.isDirty_S_Kwota)
            {
                object val = FKAmPod.S_Kwota;
                eng.AddKnown("FKAmPod", val);
                if (setClause.Length > 0)
                    setClause.Append(", ");
                setClause.Append("FKAmPod=@FKAmPod");
                // Identity
                if (this.dataRowView != null)
                    this.dataRowView["FKAmPod"] = val;
            }
            // FKAmNKUP
            if (FKAmNKUP.isDirty_S_Kwota)
            {
                object val = FKAmNKUP.S_Kwota;
                eng.AddKnown("FKAmNKUP", val);
                if (setClause.Length > 0)
                    setClause.Append(", ");
                setClause.Append("FKAmNKUP=@FKAmNKUP");
                // Identity
                if (this.dataRowView != null)
                    this.dataRowView["FKAmNKUP"] = val;
            }
            // POMFKAmBil
            if (POMFKAmBil.isDirty_S_Kwota)
            {
                object val = POMFKAmBil.S_Kwota;
                eng.AddKnown("POMFKAmBil", val);
                if (setClause.Length > 0)
                    setClause.Append(", ");
                setClause.Append("POMFKAmBil=@POMFKAmBil");
                // Identity
                if (this.dataRowView != null)
                    this.dataRowView["POMFKAmBil"] = val;
            }
            // POMFKAmPod
            if (POMFKAmPod.isDirty_S_Kwota)
            {
                object val = POMFKAmPod.S_Kwota;
                eng.AddKnown("POMFKAmPod", val);
                if (setClause.Length > 0)
                    setClause.Append(", ");
                setClause.Append("POMFKAmPod=@POMFKAmPod");
                // Identity
                if (this.dataRowView != null)
                    this.dataRowView["POMFKAmPod"] = val;
            }
            // POMFKAmNKUP
            if (POMFKAmNKUP.isDirty_S_Kwota)
            {
                object val = POMFKAmNKUP.S_Kwota;
                eng.AddKnown("POMFKAmNKUP", val);
                if (setClause.Length > 0)
                    setClause.Append(", ");
                setClause.Append("POMFKAmNKUP=@POMFKAmNKUP");
                // Identity
                if (this.dataRowView != null)
                    this.dataRowView["POMFKAmNKUP"] = val;
            }
            // STAN
            if (this.isDirty_STAN)
            {
                // STAN goes through StringToDbString, and the converted value is also what the row
                // view receives.
                object val = Storage.StringToDbString(this.STAN);
                eng.AddKnown("STAN", val);
                if (setClause.Length > 0)
                    setClause.Append(", ");
                setClause.Append("STAN=@STAN");
                // Identity
                if (this.dataRowView != null)
                    this.dataRowView["STAN"] = val;
            }
            // AmBilMa
            if (this.isDirty_AmBilMa)
            {
                object val = Storage.StringToDbString(this.AmBilMa);
                eng.AddKnown("AmBilMa", val);
                if (setClause.Length > 0)
                    setClause.Append(", ");
                setClause.Append("AmBilMa=@AmBilMa");
                // Identity
                if (this.dataRowView != null)
                    this.dataRowView["AmBilMa"] = val;
            }
            // AmPodWn
            if (this.isDirty_AmPodWn)
            {
                object val = Storage.StringToDbString(this.AmPodWn);
                eng.AddKnown("AmPodWn", val);
                if (setClause.Length > 0)
                    setClause.Append(", ");
                setClause.Append("AmPodWn=@AmPodWn");
                // Identity
                if (this.dataRowView != null)
                    this.dataRowView["AmPodWn"] = val;
            }
            // AmNKUPWn
            if (this.isDirty_AmNKUPWn)
            {
                object val = Storage.StringToDbString(this.AmNKUPWn);
                eng.AddKnown("AmNKUPWn", val);
                if (setClause.Length > 0)
                    setClause.Append(", ");
                setClause.Append("AmNKUPWn=@AmNKUPWn");
                // Identity
                if (this.dataRowView != null)
                    this.dataRowView["AmNKUPWn"] = val;
            }
            // GrZdAmBilMa
            if (GrZdAmBilMa.isDirty_Symb_GRZ)
            {
                object val = Storage.StringToDbString(GrZdAmBilMa.Symb_GRZ);
                eng.AddKnown("GrZdAmBilMa", val);
                if (setClause.Length > 0)
                    setClause.Append(", ");
                setClause.Append("GrZdAmBilMa=@GrZdAmBilMa");
                // Identity
                if (this.dataRowView != null)
                    this.dataRowView["GrZdAmBilMa"] = val;
            }
            // SyZdAmBilMa
            if (SyZdAmBilMa.isDirty_SYMB_Zdarzenia)
            {
                object val = Storage.StringToDbString(SyZdAmBilMa.SYMB_Zdarzenia);
                eng.AddKnown("SyZdAmBilMa", val);
                if (setClause.Length > 0)
                    setClause.Append(", ");
                setClause.Append("SyZdAmBilMa=@SyZdAmBilMa");
                // Identity
                if (this.dataRowView != null)
                    this.dataRowView["SyZdAmBilMa"] = val;
            }
            // GrZdAmPodWn
            if (GrZdAmPodWn.isDirty_Symb_GRZ)
            {
                object val = Storage.StringToDbString(GrZdAmPodWn.Symb_GRZ);
                eng.AddKnown("GrZdAmPodWn", val);
                if (setClause.Length > 0)
                    setClause.Append(", ");
                setClause.Append("GrZdAmPodWn=@GrZdAmPodWn");
                // Identity
                if (this.dataRowView != null)
                    this.dataRowView["GrZdAmPodWn"] = val;
            }
            // SyZdAmPodWn
            if (SyZdAmPodWn.isDirty_SYMB_Zdarzenia)
            {
                object val = Storage.StringToDbString(SyZdAmPodWn.SYMB_Zdarzenia);
                eng.AddKnown("SyZdAmPodWn", val);
                if (setClause.Length > 0)
                    setClause.Append(", ");
                setClause.Append("SyZdAmPodWn=@SyZdAmPodWn");
                // Identity
                if (this.dataRowView != null)
                    this.dataRowView["SyZdAmPodWn"] = val;
            }
            // GrZdAmNKUPWn
            if (GrZdAmNKUPWn.isDirty_Symb_GRZ)
            {
                object val = Storage.StringToDbString(GrZdAmNKUPWn.Symb_GRZ);
                eng.AddKnown("GrZdAmNKUPWn", val);
                if (setClause.Length > 0)
                    setClause.Append(", ");
                setClause.Append("GrZdAmNKUPWn=@GrZdAmNKUPWn");
                // Identity
                if (this.dataRowView != null)
                    this.dataRowView["GrZdAmNKUPWn"] = val;
            }
            // SyZdAmNKUPWn
            if (SyZdAmNKUPWn.isDirty_SYMB_Zdarzenia)
            {
                object val = Storage.StringToDbString(SyZdAmNKUPWn.SYMB_Zdarzenia);
                eng.AddKnown("SyZdAmNKUPWn", val);
                if (setClause.Length > 0)
                    setClause.Append(", ");
                setClause.Append("SyZdAmNKUPWn=@SyZdAmNKUPWn");
                // Identity
                if (this.dataRowView != null)
                    this.dataRowView["SyZdAmNKUPWn"] = val;
            }
            // RDAnalBil
            if (RDAnalBil.isDirty_RD_analityk_P)
            {
                object val = Storage.StringToDbString(RDAnalBil.RD_analityk_P);
                eng.AddKnown("RDAnalBil", val);
                if (setClause.Length > 0)
                    setClause.Append(", ");
                setClause.Append("RDAnalBil=@RDAnalBil");
                // Identity
                if (this.dataRowView != null)
                    this.dataRowView["RDAnalBil"] = val;
            }
            // RDAnalPod
            if (RDAnalPod.isDirty_RD_analityk_P)
            {
                object val = Storage.StringToDbString(RDAnalPod.RD_analityk_P);
                eng.AddKnown("RDAnalPod", val);
                if (setClause.Length > 0)
                    setClause.Append(", ");
                setClause.Append("RDAnalPod=@RDAnalPod");
                // Identity
                if (this.dataRowView != null)
                    this.dataRowView["RDAnalPod"] = val;
            }
            // RDAnalNKUP
            if (RDAnalNKUP.isDirty_RD_analityk_P)
            {
                object val = Storage.StringToDbString(RDAnalNKUP.RD_analityk_P);
                eng.AddKnown("RDAnalNKUP", val);
                if (setClause.Length > 0)
                    setClause.Append(", ");
                setClause.Append("RDAnalNKUP=@RDAnalNKUP");
                // Identity
                if (this.dataRowView != null)
                    this.dataRowView["RDAnalNKUP"] = val;
            }
            // LiczFK
            if (this.isDirty_LiczFK)
            {
                // The int itself is sent; format_LiczFK plays no part in writing.
                object val = this.LiczFK;
                eng.AddKnown("LiczFK", val);
                if (setClause.Length > 0)
                    setClause.Append(", ");
                setClause.Append("LiczFK=@LiczFK");
                // Identity
                if (this.dataRowView != null)
                    this.dataRowView["LiczFK"] = val;
            }
            // NrDowFK
            if (NrDowFK.isDirty_Nr_dokumentu_1)
            {
                object val = Storage.StringToDbString(NrDowFK.Nr_dokumentu_1);
                eng.AddKnown("NrDowFK", val);
                if (setClause.Length > 0)
                    setClause.Append(", ");
                setClause.Append("NrDowFK=@NrDowFK");
                // Identity
                if (this.dataRowView != null)
                    this.dataRowView["NrDowFK"] = val;
            }
            // Koment
            if (Koment.isDirty_Komentarz)
            {
                // Koment is the last column checked; after it the SET clause is complete.
                object val = Storage.StringToDbString(Koment.Komentarz);
                eng.AddKnown("Koment", val);
                if (setClause.Length > 0)
                    setClause.Append(", ");
                setClause.Append("Koment=@Koment");
                // Identity
                if (this.dataRowView != null)
                    this.dataRowView["Koment"] = val;
            }

            // make the sql
            if (setClause.Length > 0)
            {
                // Reached only when at least one column is dirty; otherwise no SQL runs and the
                // saved key is unchanged. The Key prefix keeps these parameters apart from the SET
                // parameters of the same columns.
                eng.AddKnown("KeyRok", this.identityRok.Value);
                eng.AddKnown("KeyMies", this.identityMies.Value);
                eng.AddKnown("KeyPrzedmiot", Storage.StringToDbString(this.identityPrzedmiot));
                eng.AddKnown("KeyStrKonta", Storage.StringToDbString(this.identityStrKonta));
                eng.AddKnown("KeyDodKlucz", Storage.StringToDbString(this.identityDodKlucz));
                // With a saved key of Rok 2024, Mies 3 and Mies changed to 4, the statement
                // contains SET Mies=@Mies with @Mies = 4 and WHERE Mies=@KeyMies with @KeyMies =
                // 3.
                eng.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + setClause + " WHERE Rok=@KeyRok AND Mies=@KeyMies AND Przedmiot=@KeyPrzedmiot AND StrKonta=@KeyStrKonta AND DodKlucz=@KeyDodKlucz");
                eng.Execute();
                // Moves the saved key to the new values so the next Update or Delete finds the row
                // where it now is. Dirty flags remain set.
                UpdateIdentity();
            }
        }

        /// <summary>
        /// Removes the row that matches the saved key. The saved key, row view, field values and
        /// dirty flags are left as they were.
        /// </summary>
        public virtual void Delete()
        {
            DataEngine eng = new DataEngine(databaseName);
            System.Text.StringBuilder whereClause = new System.Text.StringBuilder();
            // With no saved key, identityRok.Value throws InvalidOperationException before any SQL
            // is built.
            eng.AddKnown("KeyRok", this.identityRok.Value);
            eng.AddKnown("KeyMies", this.identityMies.Value);
            eng.AddKnown("KeyPrzedmiot", Storage.StringToDbString(this.identityPrzedmiot));
            eng.AddKnown("KeyStrKonta", Storage.StringToDbString(this.identityStrKonta));
            eng.AddKnown("KeyDodKlucz", Storage.StringToDbString(this.identityDodKlucz));
            // Matches the row on all five key columns, the same WHERE clause Update uses.
            eng.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND Mies=@KeyMies AND Przedmiot=@KeyPrzedmiot AND StrKonta=@KeyStrKonta AND DodKlucz=@KeyDodKlucz");
            eng.Execute();
        }

        #endregion
        #endregion
    }
}
