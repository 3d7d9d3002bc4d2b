/*
 * Holds one row of the AMParAmor table in the FKSQL database as typed fields, each with a dirty
 * flag and a change event, keyed by Okres_obrot. Values arrive from a DataRowView through
 * ReadIdentity and the Read methods, and leave through Write. Write inserts when no stored key is
 * held; otherwise it updates only the dirty columns and copies them into that row view. The
 * _String accessors format and parse through KMPRuntime.Lang.Language, Register methods expose
 * each column to a FieldStack, and Prepare methods give a value's database form. The table name
 * comes from a static redirect list shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace RalsaDex
{
    public class TableAMParAmor : KMPRuntime.Database.ISqlTable
    {
        /// <summary>
        /// Display and parse masks, one per column. The _String accessors pass them to Language.Str
        /// and to the ValLong, ValBool, ValDec and DVal parsers. The setters of Nazwa, DomSez,
        /// MaxNrInw, System_Wersja and Oper also pass them to ZeroStr. The accessors read these
        /// private constants, not the virtual Format properties, so overriding a Format property in
        /// a subclass changes what callers are told but not how a value is shown or parsed.
        /// </summary>
        private const string format_Okres_obrot = "N##########";
        private const string format_ROK = "N##########";
        private const string format_MIES = "N##########";
        private const string format_DlugNrInw = "N##########";
        /// <summary>
        /// Boolean columns carry this mask. It reaches only Language.Str and ValBool in the _String
        /// accessors; the stored form of a bool comes from Storage.BooleanToDbBit and does not use
        /// the mask.
        /// </summary>
        private const string format_NumNrInw = "XXXXX";
        /// <summary>
        /// The thirty-character mask matches the varchar(30) declared for WzorNrInw in GetStructure
        /// and CreateTable. The WzorNrInw setter and initialiser repeat this literal instead of
        /// reading the constant, so a length change must be made in all of those places.
        /// </summary>
        private const string format_WzorNrInw = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private const string format_KRSTwNrInw = "XXXXX";
        private const string format_NrInwUniq = "XXXXX";
        private const string format_LiczAM = "XXXXX";
        private const string format_RachBilPod = "XXXXX";
        private const string format_WNP = "XXXXX";
        private const string format_Sezon = "XXXXX";
        private const string format_MetodaDeg = "XXXXX";
        private const string format_MetodaInd = "XXXXX";
        private const string format_KontrahFK = "XXXXX";
        /// <summary>
        /// One-character mask for RDAKTH, matching its varchar(1) column. ROAKTH and RPAKTH below
        /// use the same width, and their setters pass the literal rather than the constant.
        /// </summary>
        private const string format_RDAKTH = "X";
        private const string format_ROAKTH = "X";
        private const string format_RPAKTH = "X";
        private const string format_LpDz = "N##########";
        private const string format_WprowBO = "XXXXX";
        /// <summary>
        /// Used only by DzInw_String. The storage calls in ReadDzInw, PrepareDzInw, Insert and
        /// Update repeat the literal, so editing this constant changes how the text form is shown
        /// and parsed, not how the char(8) column is written or read.
        /// </summary>
        private const string format_DzInw = "YYYY/MM/DD";
        private const string format_DzPrzec = "XXXXX";
        private const string format_Dz1 = "YYYY/MM/DD";
        private const string format_Dz2 = "YYYY/MM/DD";
        private const string format_Dz3 = "YYYY/MM/DD";
        /// <summary>
        /// Decimal masks. The matching setters round to two places before storing, which lines up
        /// with the scale of the decimal(7,2) and decimal(4,2) columns.
        /// </summary>
        private const string format_Granica_WP = "N#####.##";
        private const string format_Granica_Mies = "N##########";
        private const string format_WspPodwSpec = "N##.##";
        private const string format_MaxWspPodw = "N##.##";
        private const string format_MinWspPowd = "N##.##";
        private const string format_AutodoFK = "XXXXX";
        private const string format_AutoPrzerz = "XXXXX";
        private const string format_Data_BO = "YYYY/MM/DD";
        private const string format_Data_BZ = "YYYY/MM/DD";
        private const string format_Nazwa = "XXXXXXXXXXXXXXXXXXXX";
        private const string format_DomSez = "XXXXXXXXXXXX";
        private const string format_MaxNrInw = "XXXXXXXXXXXXXXX";
        private const string format_System_Wersja = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private const string format_DSP = "XXXXX";
        private const string format_Oper = "XXXXXXXXXX";
        /// <summary>
        /// DataCzas is the only date held in a datetime column. This mask governs only its text
        /// form; the stored value goes through Storage.DateToDbDate and DbDateToDate.
        /// </summary>
        private const string format_DataCzas = "##/##/####";
      /// <summary>
      /// Range lists handed to Language.ValLong when a long column is parsed from text. Each
      /// instance gets its own array, so replacing one on a single record does not affect other
      /// instances. The numeric setters themselves do not check these ranges.
      /// </summary>
      public string[] range_Okres_obrot = new string[] { "-2147483648-2147483647" };
      public string[] range_ROK = new string[] { "-2147483648-2147483647" };
      public string[] range_MIES = new string[] { "-2147483648-2147483647" };
      public string[] range_DlugNrInw = new string[] { "-2147483648-2147483647" };
      public string[] range_LpDz = new string[] { "-2147483648-2147483647" };
      public string[] range_Granica_Mies = new string[] { "-2147483648-2147483647" };
        /// <summary>
        /// Query parts for GetSource, set by SetWhereFilter, SetFields and SetOrder. Each stays
        /// null until its setter runs and is handed to the DataEngine constructor unchanged.
        /// </summary>
        private string whereFilter;
        private string fields;
        private string order;
        /// <summary>
        /// Row view the record was read from. ReadIdentity sets it and ResetIdentity clears it.
        /// Update writes each changed column back into it so a bound view shows what was saved;
        /// Insert leaves it untouched.
        /// </summary>
        private DataRowView dataRowView;
        /// <summary>
        /// Key as last known to be stored. Null means no stored row is held: HasIdentity then
        /// returns true and Write inserts. It is set by ReadIdentity and UpdateIdentity. The UPDATE
        /// and DELETE WHERE clauses match on it, so while a key change is pending it differs from
        /// field_Okres_obrot.
        /// </summary>
        private long? identityOkres_obrot;
      /// <summary>
      /// Current key value. The backing fields are public, so assigning one directly skips the
      /// setter: no dirty flag is raised, no event fires, and Update will not send the change.
      /// </summary>
      public long field_Okres_obrot;
      /// <summary>
      /// Dirty flags are raised only by the property setters, and only when the value actually
      /// changes. ResetDirty is the only member that lowers them. IsDirty ORs them together, and
      /// Update sends exactly the columns whose flag is set.
      /// </summary>
      public bool isDirty_Okres_obrot;
      public long field_ROK;
      public bool isDirty_ROK;
      public long field_MIES;
      public bool isDirty_MIES;
      public long field_DlugNrInw;
      public bool isDirty_DlugNrInw;
      /// <summary>
      /// Bit columns are held as bool and start false. They are converted with
      /// Storage.BooleanToDbBit on the way out and DbBoolToBoolean on the way in.
      /// </summary>
      public bool field_NumNrInw;
      public bool isDirty_NumNrInw;
      /// <summary>
      /// String fields start as ZeroStr of an empty string with the column mask, the same
      /// normalisation the setter applies. Setting "" on a fresh record therefore compares equal
      /// and raises no flag.
      /// </summary>
      public string field_WzorNrInw = KMPRuntime.Lang.Language.ZeroStr( "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" );
      public bool isDirty_WzorNrInw;
      public bool field_KRSTwNrInw;
      public bool isDirty_KRSTwNrInw;
      public bool field_NrInwUniq;
      public bool isDirty_NrInwUniq;
      public bool field_LiczAM;
      public bool isDirty_LiczAM;
      public bool field_RachBilPod;
      public bool isDirty_RachBilPod;
      public bool field_WNP;
      public bool isDirty_WNP;
      public bool field_Sezon;
      public bool isDirty_Sezon;
      public bool field_MetodaDeg;
      public bool isDirty_MetodaDeg;
      public bool field_MetodaInd;
      public bool isDirty_MetodaInd;
      public bool field_KontrahFK;
      public bool isDirty_KontrahFK;
      /// <summary>
      /// Initialised with the literal one-character mask rather than a constant, the same as its
      /// setter.
      /// </summary>
      public string field_RDAKTH = KMPRuntime.Lang.Language.ZeroStr( "", "X" );
      public bool isDirty_RDAKTH;
      public string field_ROAKTH = KMPRuntime.Lang.Language.ZeroStr( "", "X" );
      public bool isDirty_ROAKTH;
      public string field_RPAKTH = KMPRuntime.Lang.Language.ZeroStr( "", "X" );
      public bool isDirty_RPAKTH;
      /// <summary>
      /// Held as long but stored in an int column. Insert, Update and PrepareLpDz narrow it with a
      /// cast to Int32.
      /// </summary>
      public long field_LpDz;
      public bool isDirty_LpDz;
      public bool field_WprowBO;
      public bool isDirty_WprowBO;
      /// <summary>
      /// Dates start at Dates.InitialDate rather than default(DateTime). Assigning that same value
      /// later is not a change, so the flag stays down.
      /// </summary>
      public DateTime field_DzInw= KMPRuntime.Lang.Dates.InitialDate;
      public bool isDirty_DzInw;
      public bool field_DzPrzec;
      public bool isDirty_DzPrzec;
      public DateTime field_Dz1= KMPRuntime.Lang.Dates.InitialDate;
      public bool isDirty_Dz1;
      public DateTime field_Dz2= KMPRuntime.Lang.Dates.InitialDate;
      public bool isDirty_Dz2;
      public DateTime field_Dz3= KMPRuntime.Lang.Dates.InitialDate;
      public bool isDirty_Dz3;
      /// <summary>
      /// Decimals start at 0m. The field initialisers bypass the setter, so these defaults are
      /// never rounded and never mark the record dirty.
      /// </summary>
      public decimal field_Granica_WP;
      public bool isDirty_Granica_WP;
      public long field_Granica_Mies;
      public bool isDirty_Granica_Mies;
      public decimal field_WspPodwSpec;
      public bool isDirty_WspPodwSpec;
      public decimal field_MaxWspPodw;
      public bool isDirty_MaxWspPodw;
      public decimal field_MinWspPowd;
      public bool isDirty_MinWspPowd;
      public bool field_AutodoFK;
      public bool isDirty_AutodoFK;
      public bool field_AutoPrzerz;
      public bool isDirty_AutoPrzerz;
      public DateTime field_Data_BO= KMPRuntime.Lang.Dates.InitialDate;
      public bool isDirty_Data_BO;
      public DateTime field_Data_BZ= KMPRuntime.Lang.Dates.InitialDate;
      public bool isDirty_Data_BZ;
      public string field_Nazwa = KMPRuntime.Lang.Language.ZeroStr( "", format_Nazwa );
      public bool isDirty_Nazwa;
      public string field_DomSez = KMPRuntime.Lang.Language.ZeroStr( "", format_DomSez );
      public bool isDirty_DomSez;
      public string field_MaxNrInw = KMPRuntime.Lang.Language.ZeroStr( "", format_MaxNrInw );
      public bool isDirty_MaxNrInw;
      public string field_System_Wersja = KMPRuntime.Lang.Language.ZeroStr( "", format_System_Wersja );
      public bool isDirty_System_Wersja;
      public bool field_DSP;
      public bool isDirty_DSP;
      /// <summary>
      /// Oper starts from the literal AMOR, normalised by ZeroStr with its mask. A new record
      /// inserted without setting Oper stores that value. The initialiser does not raise
      /// isDirty_Oper.
      /// </summary>
      public string field_Oper = KMPRuntime.Lang.Language.ZeroStr( "AMOR", format_Oper );
      public bool isDirty_Oper;
      /// <summary>
      /// Stored in a datetime column, unlike the other dates, so InitialDate is written as a
      /// datetime value by Insert.
      /// </summary>
      public DateTime field_DataCzas= KMPRuntime.Lang.Dates.InitialDate;
      public bool isDirty_DataCzas;
      /// <summary>
      /// Backing delegates for the public eventUpdate_ events, one per column. Each setter invokes
      /// its delegate after storing the value and raising the flag. It passes this and a null
      /// EventArgs, so handlers see the new value but must not read the args.
      /// </summary>
      private EventHandler eventUpdate_Okres_obrot_Handler = null;
      private EventHandler eventUpdate_ROK_Handler = null;
      private EventHandler eventUpdate_MIES_Handler = null;
      private EventHandler eventUpdate_DlugNrInw_Handler = null;
      private EventHandler eventUpdate_NumNrInw_Handler = null;
      private EventHandler eventUpdate_WzorNrInw_Handler = null;
      private EventHandler eventUpdate_KRSTwNrInw_Handler = null;
      private EventHandler eventUpdate_NrInwUniq_Handler = null;
      private EventHandler eventUpdate_LiczAM_Handler = null;
      private EventHandler eventUpdate_RachBilPod_Handler = null;
      private EventHandler eventUpdate_WNP_Handler = null;
      private EventHandler eventUpdate_Sezon_Handler = null;
      private EventHandler eventUpdate_MetodaDeg_Handler = null;
      private EventHandler eventUpdate_MetodaInd_Handler = null;
      private EventHandler eventUpdate_KontrahFK_Handler = null;
      private EventHandler eventUpdate_RDAKTH_Handler = null;
      private EventHandler eventUpdate_ROAKTH_Handler = null;
      private EventHandler eventUpdate_RPAKTH_Handler = null;
      private EventHandler eventUpdate_LpDz_Handler = null;
      private EventHandler eventUpdate_WprowBO_Handler = null;
      private EventHandler eventUpdate_DzInw_Handler = null;
      private EventHandler eventUpdate_DzPrzec_Handler = null;
      private EventHandler eventUpdate_Dz1_Handler = null;
      private EventHandler eventUpdate_Dz2_Handler = null;
      private EventHandler eventUpdate_Dz3_Handler = null;
      private EventHandler eventUpdate_Granica_WP_Handler = null;
      private EventHandler eventUpdate_Granica_Mies_Handler = null;
      private EventHandler eventUpdate_WspPodwSpec_Handler = null;
      private EventHandler eventUpdate_MaxWspPodw_Handler = null;
      private EventHandler eventUpdate_MinWspPowd_Handler = null;
      private EventHandler eventUpdate_AutodoFK_Handler = null;
      private EventHandler eventUpdate_AutoPrzerz_Handler = null;
      private EventHandler eventUpdate_Data_BO_Handler = null;
      private EventHandler eventUpdate_Data_BZ_Handler = null;
      private EventHandler eventUpdate_Nazwa_Handler = null;
      private EventHandler eventUpdate_DomSez_Handler = null;
      private EventHandler eventUpdate_MaxNrInw_Handler = null;
      private EventHandler eventUpdate_System_Wersja_Handler = null;
      private EventHandler eventUpdate_DSP_Handler = null;
      private EventHandler eventUpdate_Oper_Handler = null;
      private EventHandler eventUpdate_DataCzas_Handler = null;

        /// <summary>
        /// Database name given to every DataEngine this class creates and returned by GetDatabase.
        /// It is static, so it is the same for all instances.
        /// </summary>
        private static string databaseName = "FKSQL";
        /// <summary>
        /// Table name used by SourceName when the redirect list is empty. The Register methods pass
        /// their own "AMParAmor" literal as the table label rather than this field.
        /// </summary>
        private static string origSourceName = "AMParAmor";
        /// <summary>
        /// Shared table name overrides for all instances. Only the last entry is used by SourceName.
        /// </summary>
        private static List<String> tempSourceName = new List<String>();
        /// <summary>
        /// The table name can be redirected. While SetSource entries exist, the most recently added
        /// one is used; otherwise the name is AMParAmor. GetName still returns the fixed name.
        /// </summary>
        private String SourceName
        {
            get
            {
                // Example: after SetSource("A") then SetSource("B"), this yields B. After one
                // ResetSource it yields A, and after a second it falls back to origSourceName. The
                // list is static, so a redirect applies to every instance in the process at once.
                if ( tempSourceName.Count > 0 )
                    return tempSourceName[tempSourceName.Count - 1];
                return origSourceName;
            }
        }

        /// <summary>
        /// Name spliced into SQL text by GetSource, CreateTable, Insert, Update and Delete. It goes
        /// through DataEngine.MakeSafeName because it is concatenated into the statement rather
        /// than sent as a parameter.
        /// </summary>
        private String SQLSafeSourceName
        {
            get
            {
                return KMPRuntime.Database.DataEngine.MakeSafeName( SourceName );
            }
        }

        /// <summary>Okres obrotowy</summary>
        public virtual String FormatOkres_obrot
        {
            // Returns the same literal as format_Okres_obrot. The text is repeated rather than
            // shared, so both must be edited together.
            get { return "N##########"; }
        }
        /// <summary>
        /// Key column [Okres_obrot.]. Changing it on a record that was read makes Update move the
        /// stored row to the new key value. Insert sends whatever value is held here as the key.
        /// </summary>
        public virtual long Okres_obrot
        {
            get { return field_Okres_obrot; }
            // Compare then assign, so setting the current value again does nothing. Example: from
            // 0, setting 5 stores it, raises the flag and fires the event once. Setting 5 again is
            // ignored. Setting 0 fires again, but the flag simply stays raised, since only
            // ResetDirty lowers it.
            set { if ( field_Okres_obrot != value ) { field_Okres_obrot = value; isDirty_Okres_obrot = true; if ( eventUpdate_Okres_obrot_Handler != null )eventUpdate_Okres_obrot_Handler( this, null ); } }
        }
        public virtual String Okres_obrot_String
        {
            // Formats the long with Language.Str and the private mask constant. Language.Str has a
            // long-typed call here, while the bool and date accessors box their value to object
            // first.
            get { return KMPRuntime.Lang.Language.Str(Okres_obrot,format_Okres_obrot); }
            // Parses with Language.ValLong, the mask and this instance's range list, then assigns
            // through the property. A parsed value equal to the current key therefore raises no
            // flag and fires no event.
            set { Okres_obrot = KMPRuntime.Lang.Language.ValLong( value,format_Okres_obrot,range_Okres_obrot ); }
        }

        /// <summary>Rok księgowy</summary>
        public virtual String FormatROK
        {
            // Same literal as format_ROK. Overriding this property does not change ROK_String,
            // which reads the constant.
            get { return "N##########"; }
        }
        /// <summary>
        /// Stored in an int column. The long is narrowed by a cast to Int32 in Insert, Update and
        /// PrepareROK, so a value outside the Int32 range cannot be stored as it is held here.
        /// </summary>
        public virtual long ROK
        {
            get { return field_ROK; }
            // A handler attached through eventUpdate_ROK runs synchronously inside this setter.
            // Any exception it throws surfaces from the assignment, after the field and flag have
            // already changed.
            set { if ( field_ROK != value ) { field_ROK = value; isDirty_ROK = true; if ( eventUpdate_ROK_Handler != null )eventUpdate_ROK_Handler( this, null ); } }
        }
        public virtual String ROK_String
        {
            get { return KMPRuntime.Lang.Language.Str(ROK,format_ROK); }
            // ValLong result goes through the ROK setter, so text that parses to the current value
            // is not a change.
            set { ROK = KMPRuntime.Lang.Language.ValLong( value,format_ROK,range_ROK ); }
        }

        /// <summary>Miesiąc księgowy</summary>
        public virtual String FormatMIES
        {
            get { return "N##########"; }
        }
        /// <summary>
        /// Int column narrowed from long on write, like ROK. Read back through DbIntegerToLong in
        /// ReadMIES.
        /// </summary>
        public virtual long MIES
        {
            get { return field_MIES; }
            // Same change test as the other long columns: an equal value leaves the flag and event
            // untouched.
            set { if ( field_MIES != value ) { field_MIES = value; isDirty_MIES = true; if ( eventUpdate_MIES_Handler != null )eventUpdate_MIES_Handler( this, null ); } }
        }
        public virtual String MIES_String
        {
            get { return KMPRuntime.Lang.Language.Str(MIES,format_MIES); }
            // Parses using range_MIES. That array is public and per instance, so it can differ
            // between records.
            set { MIES = KMPRuntime.Lang.Language.ValLong( value,format_MIES,range_MIES ); }
        }

        /// <summary>Długość numeru inw.</summary>
        public virtual String FormatDlugNrInw
        {
            get { return "N##########"; }
        }
        /// <summary>
        /// Int column, held as long. Changes go through the same dirty-flag and event path as the
        /// other columns.
        /// </summary>
        public virtual long DlugNrInw
        {
            get { return field_DlugNrInw; }
            set { if ( field_DlugNrInw != value ) { field_DlugNrInw = value; isDirty_DlugNrInw = true; if ( eventUpdate_DlugNrInw_Handler != null )eventUpdate_DlugNrInw_Handler( this, null ); } }
        }
        public virtual String DlugNrInw_String
        {
            get { return KMPRuntime.Lang.Language.Str(DlugNrInw,format_DlugNrInw); }
            // ValLong with format_DlugNrInw and range_DlugNrInw. The result is assigned through
            // the property.
            set { DlugNrInw = KMPRuntime.Lang.Language.ValLong( value,format_DlugNrInw,range_DlugNrInw ); }
        }

        public virtual String FormatNumNrInw
        {
            get { return "XXXXX"; }
        }
        /// <summary>
        /// Bit column. A fresh record holds false, and Insert sends it through BooleanToDbBit.
        /// </summary>
        public virtual bool NumNrInw
        {
            get { return field_NumNrInw; }
            // For a bool the change test means only a flip raises the flag. Setting false on a
            // fresh record is a no-op.
            set { if ( field_NumNrInw != value ) { field_NumNrInw = value; isDirty_NumNrInw = true; if ( eventUpdate_NumNrInw_Handler != null )eventUpdate_NumNrInw_Handler( this, null ); } }
        }
        public virtual String NumNrInw_String
        {
            // The bool is boxed to object before Language.Str, so the object overload is called
            // with the five-character mask.
            get { return KMPRuntime.Lang.Language.Str((object)NumNrInw,format_NumNrInw); }
            // ValBool parses the text with the mask. Which spellings it accepts is decided there,
            // not here.
            set { NumNrInw = KMPRuntime.Lang.Language.ValBool( value,format_NumNrInw ); }
        }

        /// <summary>Wzorzec numeru inw</summary>
        public virtual String FormatWzorNrInw
        {
            get { return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"; }
        }
        /// <summary>
        /// String column without a _String pair, since the value is already text. Writes are
        /// normalised by the setter.
        /// </summary>
        public virtual String WzorNrInw
        {
            get { return field_WzorNrInw; }
            // ZeroStr normalises the input with the thirty-character mask, and the normalised
            // result is both compared and stored. Two inputs that normalise to the same text count
            // as no change. ZeroStr runs twice per assignment, once for the test and once for the
            // store.
            set { if ( field_WzorNrInw != KMPRuntime.Lang.Language.ZeroStr( value,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" ) ) { field_WzorNrInw = KMPRuntime.Lang.Language.ZeroStr( value,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" ); isDirty_WzorNrInw = true; if ( eventUpdate_WzorNrInw_Handler != null )eventUpdate_WzorNrInw_Handler( this, null ); } }
        }

        /// <summary>Kreator tworzy NrInw</summary>
        public virtual String FormatKRSTwNrInw
        {
            get { return "XXXXX"; }
        }
        /// <summary>
        /// Bit column following the same pattern as NumNrInw.
        /// </summary>
        public virtual bool KRSTwNrInw
        {
            get { return field_KRSTwNrInw; }
            set { if ( field_KRSTwNrInw != value ) { field_KRSTwNrInw = value; isDirty_KRSTwNrInw = true; if ( eventUpdate_KRSTwNrInw_Handler != null )eventUpdate_KRSTwNrInw_Handler( this, null ); } }
        }
        public virtual String KRSTwNrInw_String
        {
            // Boxed to object so the object overload of Language.Str formats it.
            get { return KMPRuntime.Lang.Language.Str((object)KRSTwNrInw,format_KRSTwNrInw); }
            set { KRSTwNrInw = KMPRuntime.Lang.Language.ValBool( value,format_KRSTwNrInw ); }
        }

        /// <summary>Nr inwent. uniqalny na FA</summary>
        public virtual String FormatNrInwUniq
        {
            get { return "XXXXX"; }
        }
        /// <summary>
        /// Bit column. A change raises isDirty_NrInwUniq and fires its event.
        /// </summary>
        public virtual bool NrInwUniq
        {
            get { return field_NrInwUniq; }
            set { if ( field_NrInwUniq != value ) { field_NrInwUniq = value; isDirty_NrInwUniq = true; if ( eventUpdate_NrInwUniq_Handler != null )eventUpdate_NrInwUniq_Handler( this, null ); } }
        }
        public virtual String NrInwUniq_String
        {
            get { return KMPRuntime.Lang.Language.Str((object)NrInwUniq,format_NrInwUniq); }
            // Parsed with ValBool and the mask, then assigned through the property.
            set { NrInwUniq = KMPRuntime.Lang.Language.ValBool( value,format_NrInwUniq ); }
        }

        public virtual String FormatLiczAM
        {
            get { return "XXXXX"; }
        }
        /// <summary>
        /// Bit column. Update sends it only when its flag is raised.
        /// </summary>
        public virtual bool LiczAM
        {
            get { return field_LiczAM; }
            set { if ( field_LiczAM != value ) { field_LiczAM = value; isDirty_LiczAM = true; if ( eventUpdate_LiczAM_Handler != null )eventUpdate_LiczAM_Handler( this, null ); } }
        }
        public virtual String LiczAM_String
        {
            get { return KMPRuntime.Lang.Language.Str((object)LiczAM,format_LiczAM); }
            // Text parsed by ValBool and assigned through LiczAM, so an unchanged result does
            // nothing.
            set { LiczAM = KMPRuntime.Lang.Language.ValBool( value,format_LiczAM ); }
        }

        public virtual String FormatRachBilPod
        {
            get { return "XXXXX"; }
        }
        /// <summary>
        /// Bit column, read by ReadRachBilPod through DbBoolToBoolean.
        /// </summary>
        public virtual bool RachBilPod
        {
            get { return field_RachBilPod; }
            set { if ( field_RachBilPod != value ) { field_RachBilPod = value; isDirty_RachBilPod = true; if ( eventUpdate_RachBilPod_Handler != null )eventUpdate_RachBilPod_Handler( this, null ); } }
        }
        public virtual String RachBilPod_String
        {
            get { return KMPRuntime.Lang.Language.Str((object)RachBilPod,format_RachBilPod); }
            // ValBool parse, then the usual setter change test.
            set { RachBilPod = KMPRuntime.Lang.Language.ValBool( value,format_RachBilPod ); }
        }

        /// <summary>Wart niepodl.</summary>
        public virtual String FormatWNP
        {
            get { return "XXXXX"; }
        }
        /// <summary>
        /// Bit column with the standard flag and event behaviour.
        /// </summary>
        public virtual bool WNP
        {
            get { return field_WNP; }
            set { if ( field_WNP != value ) { field_WNP = value; isDirty_WNP = true; if ( eventUpdate_WNP_Handler != null )eventUpdate_WNP_Handler( this, null ); } }
        }
        public virtual String WNP_String
        {
            get { return KMPRuntime.Lang.Language.Str((object)WNP,format_WNP); }
            // Parses text through ValBool with the five-character mask.
            set { WNP = KMPRuntime.Lang.Language.ValBool( value,format_WNP ); }
        }

        /// <summary>Wyliczaj zużycie  wg sezonowości</summary>
        public virtual String FormatSezon
        {
            get { return "XXXXX"; }
        }
        /// <summary>
        /// Bit column. Its event handler gets null EventArgs, like every other column's.
        /// </summary>
        public virtual bool Sezon
        {
            get { return field_Sezon; }
            set { if ( field_Sezon != value ) { field_Sezon = value; isDirty_Sezon = true; if ( eventUpdate_Sezon_Handler != null )eventUpdate_Sezon_Handler( this, null ); } }
        }
        public virtual String Sezon_String
        {
            get { return KMPRuntime.Lang.Language.Str((object)Sezon,format_Sezon); }
            // Parse result goes through the Sezon setter.
            set { Sezon = KMPRuntime.Lang.Language.ValBool( value,format_Sezon ); }
        }

        /// <summary>Uaktualniaj deg.metodą degr.</summary>
        public virtual String FormatMetodaDeg
        {
            get { return "XXXXX"; }
        }
        /// <summary>
        /// Bit column in the same pattern.
        /// </summary>
        public virtual bool MetodaDeg
        {
            get { return field_MetodaDeg; }
            set { if ( field_MetodaDeg != value ) { field_MetodaDeg = value; isDirty_MetodaDeg = true; if ( eventUpdate_MetodaDeg_Handler != null )eventUpdate_MetodaDeg_Handler( this, null ); } }
        }
        public virtual String MetodaDeg_String
        {
            get { return KMPRuntime.Lang.Language.Str((object)MetodaDeg,format_MetodaDeg); }
            // ValBool parse assigned through MetodaDeg.
            set { MetodaDeg = KMPRuntime.Lang.Language.ValBool( value,format_MetodaDeg ); }
        }

        /// <summary>Uaktualniaj deg.metodą liniową</summary>
        public virtual String FormatMetodaInd
        {
            get { return "XXXXX"; }
        }
        /// <summary>
        /// Bit column in the same pattern.
        /// </summary>
        public virtual bool MetodaInd
        {
            get { return field_MetodaInd; }
            set { if ( field_MetodaInd != value ) { field_MetodaInd = value; isDirty_MetodaInd = true; if ( eventUpdate_MetodaInd_Handler != null )eventUpdate_MetodaInd_Handler( this, null ); } }
        }
        public virtual String MetodaInd_String
        {
            get { return KMPRuntime.Lang.Language.Str((object)MetodaInd,format_MetodaInd); }
            // ValBool parse assigned through MetodaInd.
            set { MetodaInd = KMPRuntime.Lang.Language.ValBool( value,format_MetodaInd ); }
        }

        public virtual String FormatKontrahFK
        {
            get { return "XXXXX"; }
        }
        /// <summary>
        /// Bit column. Insert writes it even when false and never changed.
        /// </summary>
        public virtual bool KontrahFK
        {
            get { return field_KontrahFK; }
            set { if ( field_KontrahFK != value ) { field_KontrahFK = value; isDirty_KontrahFK = true; if ( eventUpdate_KontrahFK_Handler != null )eventUpdate_KontrahFK_Handler( this, null ); } }
        }
        public virtual String KontrahFK_String
        {
            get { return KMPRuntime.Lang.Language.Str((object)KontrahFK,format_KontrahFK); }
            // ValBool parse assigned through KontrahFK.
            set { KontrahFK = KMPRuntime.Lang.Language.ValBool( value,format_KontrahFK ); }
        }

        /// <summary>Rachunki dostawców aktywne</summary>
        public virtual String FormatRDAKTH
        {
            get { return "X"; }
        }
        /// <summary>
        /// Single-character text column with no _String pair. Values are normalised through ZeroStr
        /// with the one-character mask.
        /// </summary>
        public virtual String RDAKTH
        {
            get { return field_RDAKTH; }
            // The normalised value decides the change. Input that ZeroStr brings to the current
            // text is ignored.
            set { if ( field_RDAKTH != KMPRuntime.Lang.Language.ZeroStr( value,"X" ) ) { field_RDAKTH = KMPRuntime.Lang.Language.ZeroStr( value,"X" ); isDirty_RDAKTH = true; if ( eventUpdate_RDAKTH_Handler != null )eventUpdate_RDAKTH_Handler( this, null ); } }
        }

        /// <summary>Rachunki odbiorców aktywne</summary>
        public virtual String FormatROAKTH
        {
            get { return "X"; }
        }
        /// <summary>
        /// Same one-character pattern as RDAKTH.
        /// </summary>
        public virtual String ROAKTH
        {
            get { return field_ROAKTH; }
            // Compared and stored after ZeroStr with the literal mask.
            set { if ( field_ROAKTH != KMPRuntime.Lang.Language.ZeroStr( value,"X" ) ) { field_ROAKTH = KMPRuntime.Lang.Language.ZeroStr( value,"X" ); isDirty_ROAKTH = true; if ( eventUpdate_ROAKTH_Handler != null )eventUpdate_ROAKTH_Handler( this, null ); } }
        }

        /// <summary>Rachunki pracowników aktywne</summary>
        public virtual String FormatRPAKTH
        {
            get { return "X"; }
        }
        /// <summary>
        /// Same one-character pattern as RDAKTH.
        /// </summary>
        public virtual String RPAKTH
        {
            get { return field_RPAKTH; }
            // Compared and stored after ZeroStr with the literal mask.
            set { if ( field_RPAKTH != KMPRuntime.Lang.Language.ZeroStr( value,"X" ) ) { field_RPAKTH = KMPRuntime.Lang.Language.ZeroStr( value,"X" ); isDirty_RPAKTH = true; if ( eventUpdate_RPAKTH_Handler != null )eventUpdate_RPAKTH_Handler( this, null ); } }
        }

        /// <summary>Liczba dokumentów</summary>
        public virtual String FormatLpDz
        {
            get { return "N##########"; }
        }
        /// <summary>
        /// Int column held as long and narrowed to Int32 when written.
        /// </summary>
        public virtual long LpDz
        {
            get { return field_LpDz; }
            set { if ( field_LpDz != value ) { field_LpDz = value; isDirty_LpDz = true; if ( eventUpdate_LpDz_Handler != null )eventUpdate_LpDz_Handler( this, null ); } }
        }
        public virtual String LpDz_String
        {
            get { return KMPRuntime.Lang.Language.Str(LpDz,format_LpDz); }
            // Parsed with ValLong and range_LpDz, then assigned through the property.
            set { LpDz = KMPRuntime.Lang.Language.ValLong( value,format_LpDz,range_LpDz ); }
        }

        public virtual String FormatWprowBO
        {
            get { return "XXXXX"; }
        }
        /// <summary>
        /// Bit column in the usual pattern.
        /// </summary>
        public virtual bool WprowBO
        {
            get { return field_WprowBO; }
            set { if ( field_WprowBO != value ) { field_WprowBO = value; isDirty_WprowBO = true; if ( eventUpdate_WprowBO_Handler != null )eventUpdate_WprowBO_Handler( this, null ); } }
        }
        public virtual String WprowBO_String
        {
            get { return KMPRuntime.Lang.Language.Str((object)WprowBO,format_WprowBO); }
            // ValBool parse assigned through WprowBO.
            set { WprowBO = KMPRuntime.Lang.Language.ValBool( value,format_WprowBO ); }
        }

        /// <summary>Data ostatniego przyjęcia</summary>
        public virtual String FormatDzInw
        {
            get { return "YYYY/MM/DD"; }
        }
        /// <summary>
        /// Date held as DateTime but stored as char(8) text made by DateToDbString with the literal
        /// mask. ReadDzInw reverses it with DbStringToDate.
        /// </summary>
        public virtual DateTime DzInw
        {
            get { return field_DzInw; }
            // DateTime equality compares ticks, so a value that differs only in time of day counts
            // as a change. That raises the flag even if the stored text comes out the same.
            set { if ( field_DzInw != value ) { field_DzInw = value; isDirty_DzInw = true; if ( eventUpdate_DzInw_Handler != null )eventUpdate_DzInw_Handler( this, null ); } }
        }
        public virtual String DzInw_String
        {
            get { return KMPRuntime.Lang.Language.Str((object)DzInw,format_DzInw); }
            // DVal parses the text with the mask. The result goes through the setter, so equal
            // dates are not a change.
            set { DzInw = KMPRuntime.Lang.Language.DVal( value,format_DzInw ); }
        }

        public virtual String FormatDzPrzec
        {
            get { return "XXXXX"; }
        }
        /// <summary>
        /// Bit column in the usual pattern.
        /// </summary>
        public virtual bool DzPrzec
        {
            get { return field_DzPrzec; }
            set { if ( field_DzPrzec != value ) { field_DzPrzec = value; isDirty_DzPrzec = true; if ( eventUpdate_DzPrzec_Handler != null )eventUpdate_DzPrzec_Handler( this, null ); } }
        }
        public virtual String DzPrzec_String
        {
            get { return KMPRuntime.Lang.Language.Str((object)DzPrzec,format_DzPrzec); }
            // ValBool parse assigned through DzPrzec.
            set { DzPrzec = KMPRuntime.Lang.Language.ValBool( value,format_DzPrzec ); }
        }

        /// <summary>Data poprzednich przyjęć</summary>
        public virtual String FormatDz1
        {
            get { return "YYYY/MM/DD"; }
        }
        /// <summary>
        /// Char(8) date column, converted with the same literal mask as DzInw in both directions.
        /// </summary>
        public virtual DateTime Dz1
        {
            get { return field_Dz1; }
            set { if ( field_Dz1 != value ) { field_Dz1 = value; isDirty_Dz1 = true; if ( eventUpdate_Dz1_Handler != null )eventUpdate_Dz1_Handler( this, null ); } }
        }
        public virtual String Dz1_String
        {
            get { return KMPRuntime.Lang.Language.Str((object)Dz1,format_Dz1); }
            // DVal parse with format_Dz1, assigned through Dz1.
            set { Dz1 = KMPRuntime.Lang.Language.DVal( value,format_Dz1 ); }
        }

        /// <summary>Data poprzednich przyjęć</summary>
        public virtual String FormatDz2
        {
            get { return "YYYY/MM/DD"; }
        }
        /// <summary>
        /// Char(8) date column with the same conversions as Dz1.
        /// </summary>
        public virtual DateTime Dz2
        {
            get { return field_Dz2; }
            set { if ( field_Dz2 != value ) { field_Dz2 = value; isDirty_Dz2 = true; if ( eventUpdate_Dz2_Handler != null )eventUpdate_Dz2_Handler( this, null ); } }
        }
        public virtual String Dz2_String
        {
            get { return KMPRuntime.Lang.Language.Str((object)Dz2,format_Dz2); }
            // DVal parse with format_Dz2, assigned through Dz2.
            set { Dz2 = KMPRuntime.Lang.Language.DVal( value,format_Dz2 ); }
        }

        /// <summary>Data poprzednich przyjęć</summary>
        public virtual String FormatDz3
        {
            get { return "YYYY/MM/DD"; }
        }
        /// <summary>
        /// Char(8) date column with the same conversions as Dz1.
        /// </summary>
        public virtual DateTime Dz3
        {
            get { return field_Dz3; }
            set { if ( field_Dz3 != value ) { field_Dz3 = value; isDirty_Dz3 = true; if ( eventUpdate_Dz3_Handler != null )eventUpdate_Dz3_Handler( this, null ); } }
        }
        public virtual String Dz3_String
        {
            get { return KMPRuntime.Lang.Language.Str((object)Dz3,format_Dz3); }
            // DVal parse with format_Dz3, assigned through Dz3.
            set { Dz3 = KMPRuntime.Lang.Language.DVal( value,format_Dz3 ); }
        }

        /// <summary>Wart.pocz.graniczna wartość AM</summary>
        public virtual String FormatGranica_WP
        {
            get { return "N#####.##"; }
        }
        /// <summary>
        /// Decimal held for a decimal(7,2) column. The setter keeps only the value after
        /// Numbers.Round with 2.
        /// </summary>
        public virtual decimal Granica_WP
        {
            get { return field_Granica_WP; }
            // The rounded value is what is compared and what is stored. Example: with 1500.00
            // held, a value that Round brings to 1500.00 is ignored, while 1500.25 is stored and
            // fires the event. Round runs twice per assignment.
            set { if ( field_Granica_WP != KMPRuntime.Lang.Numbers.Round( value,2 ) ) { field_Granica_WP = KMPRuntime.Lang.Numbers.Round( value,2 ); isDirty_Granica_WP = true; if ( eventUpdate_Granica_WP_Handler != null )eventUpdate_Granica_WP_Handler( this, null ); } }
        }
        public virtual String Granica_WP_String
        {
            get { return KMPRuntime.Lang.Language.Str(Granica_WP,format_Granica_WP); }
            // ValDec gets the mask and 0.0M. Its result passes through the rounding setter.
            set { Granica_WP = KMPRuntime.Lang.Language.ValDec( value,format_Granica_WP,0.0M ); }
        }

        /// <summary>Wsp.pocz.degradacji ilo mies. przy zmianie</summary>
        public virtual String FormatGranica_Mies
        {
            get { return "N##########"; }
        }
        /// <summary>
        /// Int column held as long, narrowed on write.
        /// </summary>
        public virtual long Granica_Mies
        {
            get { return field_Granica_Mies; }
            set { if ( field_Granica_Mies != value ) { field_Granica_Mies = value; isDirty_Granica_Mies = true; if ( eventUpdate_Granica_Mies_Handler != null )eventUpdate_Granica_Mies_Handler( this, null ); } }
        }
        public virtual String Granica_Mies_String
        {
            get { return KMPRuntime.Lang.Language.Str(Granica_Mies,format_Granica_Mies); }
            // ValLong with range_Granica_Mies, assigned through the property.
            set { Granica_Mies = KMPRuntime.Lang.Language.ValLong( value,format_Granica_Mies,range_Granica_Mies ); }
        }

        /// <summary>Wsp.specjalny %</summary>
        public virtual String FormatWspPodwSpec
        {
            get { return "N##.##"; }
        }
        /// <summary>
        /// Decimal for a decimal(4,2) column, rounded by the setter with Numbers.Round and 2.
        /// </summary>
        public virtual decimal WspPodwSpec
        {
            get { return field_WspPodwSpec; }
            // Compare and store use the rounded value, so inputs that round alike do not count as
            // a change.
            set { if ( field_WspPodwSpec != KMPRuntime.Lang.Numbers.Round( value,2 ) ) { field_WspPodwSpec = KMPRuntime.Lang.Numbers.Round( value,2 ); isDirty_WspPodwSpec = true; if ( eventUpdate_WspPodwSpec_Handler != null )eventUpdate_WspPodwSpec_Handler( this, null ); } }
        }
        public virtual String WspPodwSpec_String
        {
            get { return KMPRuntime.Lang.Language.Str(WspPodwSpec,format_WspPodwSpec); }
            // Parsed with ValDec and the N##.## mask, then rounded by the setter.
            set { WspPodwSpec = KMPRuntime.Lang.Language.ValDec( value,format_WspPodwSpec,0.0M ); }
        }

        /// <summary>Max współczyn podwyższania</summary>
        public virtual String FormatMaxWspPodw
        {
            get { return "N##.##"; }
        }
        /// <summary>
        /// Decimal(4,2) column with the same rounding setter as WspPodwSpec.
        /// </summary>
        public virtual decimal MaxWspPodw
        {
            get { return field_MaxWspPodw; }
            // Rounded value decides the change and is what is kept.
            set { if ( field_MaxWspPodw != KMPRuntime.Lang.Numbers.Round( value,2 ) ) { field_MaxWspPodw = KMPRuntime.Lang.Numbers.Round( value,2 ); isDirty_MaxWspPodw = true; if ( eventUpdate_MaxWspPodw_Handler != null )eventUpdate_MaxWspPodw_Handler( this, null ); } }
        }
        public virtual String MaxWspPodw_String
        {
            get { return KMPRuntime.Lang.Language.Str(MaxWspPodw,format_MaxWspPodw); }
            // ValDec parse, then the rounding setter.
            set { MaxWspPodw = KMPRuntime.Lang.Language.ValDec( value,format_MaxWspPodw,0.0M ); }
        }

        /// <summary>Min poziom współczyn podwyższania</summary>
        public virtual String FormatMinWspPowd
        {
            get { return "N##.##"; }
        }
        /// <summary>
        /// Decimal(4,2) column with the same rounding setter.
        /// </summary>
        public virtual decimal MinWspPowd
        {
            get { return field_MinWspPowd; }
            // Rounded value decides the change and is what is kept.
            set { if ( field_MinWspPowd != KMPRuntime.Lang.Numbers.Round( value,2 ) ) { field_MinWspPowd = KMPRuntime.Lang.Numbers.Round( value,2 ); isDirty_MinWspPowd = true; if ( eventUpdate_MinWspPowd_Handler != null )eventUpdate_MinWspPowd_Handler( this, null ); } }
        }
        public virtual String MinWspPowd_String
        {
            get { return KMPRuntime.Lang.Language.Str(MinWspPowd,format_MinWspPowd); }
            // ValDec parse, then the rounding setter.
            set { MinWspPowd = KMPRuntime.Lang.Language.ValDec( value,format_MinWspPowd,0.0M ); }
        }

        /// <summary>Autom.dodaw.FK dla n/FK</summary>
        public virtual String FormatAutodoFK
        {
            get { return "XXXXX"; }
        }
        /// <summary>
        /// Bit column in the usual pattern.
        /// </summary>
        public virtual bool AutodoFK
        {
            get { return field_AutodoFK; }
            set { if ( field_AutodoFK != value ) { field_AutodoFK = value; isDirty_AutodoFK = true; if ( eventUpdate_AutodoFK_Handler != null )eventUpdate_AutodoFK_Handler( this, null ); } }
        }
        public virtual String AutodoFK_String
        {
            get { return KMPRuntime.Lang.Language.Str((object)AutodoFK,format_AutodoFK); }
            // ValBool parse assigned through AutodoFK.
            set { AutodoFK = KMPRuntime.Lang.Language.ValBool( value,format_AutodoFK ); }
        }

        /// <summary>Autom.przerz.FK dla n/FK</summary>
        public virtual String FormatAutoPrzerz
        {
            get { return "XXXXX"; }
        }
        /// <summary>
        /// Bit column in the usual pattern.
        /// </summary>
        public virtual bool AutoPrzerz
        {
            get { return field_AutoPrzerz; }
            set { if ( field_AutoPrzerz != value ) { field_AutoPrzerz = value; isDirty_AutoPrzerz = true; if ( eventUpdate_AutoPrzerz_Handler != null )eventUpdate_AutoPrzerz_Handler( this, null ); } }
        }
        public virtual String AutoPrzerz_String
        {
            get { return KMPRuntime.Lang.Language.Str((object)AutoPrzerz,format_AutoPrzerz); }
            // ValBool parse assigned through AutoPrzerz.
            set { AutoPrzerz = KMPRuntime.Lang.Language.ValBool( value,format_AutoPrzerz ); }
        }

        /// <summary>Data bilansu otwarcia</summary>
        public virtual String FormatData_BO
        {
            get { return "YYYY/MM/DD"; }
        }
        /// <summary>
        /// Char(8) date column, converted with the literal mask like DzInw.
        /// </summary>
        public virtual DateTime Data_BO
        {
            get { return field_Data_BO; }
            set { if ( field_Data_BO != value ) { field_Data_BO = value; isDirty_Data_BO = true; if ( eventUpdate_Data_BO_Handler != null )eventUpdate_Data_BO_Handler( this, null ); } }
        }
        public virtual String Data_BO_String
        {
            get { return KMPRuntime.Lang.Language.Str((object)Data_BO,format_Data_BO); }
            // DVal parse assigned through Data_BO.
            set { Data_BO = KMPRuntime.Lang.Language.DVal( value,format_Data_BO ); }
        }

        /// <summary>Data bilansu zamkniecia</summary>
        public virtual String FormatData_BZ
        {
            get { return "YYYY/MM/DD"; }
        }
        /// <summary>
        /// Char(8) date column, converted with the literal mask like DzInw.
        /// </summary>
        public virtual DateTime Data_BZ
        {
            get { return field_Data_BZ; }
            set { if ( field_Data_BZ != value ) { field_Data_BZ = value; isDirty_Data_BZ = true; if ( eventUpdate_Data_BZ_Handler != null )eventUpdate_Data_BZ_Handler( this, null ); } }
        }
        public virtual String Data_BZ_String
        {
            get { return KMPRuntime.Lang.Language.Str((object)Data_BZ,format_Data_BZ); }
            // DVal parse assigned through Data_BZ.
            set { Data_BZ = KMPRuntime.Lang.Language.DVal( value,format_Data_BZ ); }
        }

        /// <summary>Nazwa firmy</summary>
        public virtual String FormatNazwa
        {
            get { return format_Nazwa; }
        }
        /// <summary>
        /// Varchar(20) text column. The setter reads the format_Nazwa constant as its mask, unlike
        /// the literal used by WzorNrInw.
        /// </summary>
        public virtual String Nazwa
        {
            get { return field_Nazwa; }
            // Normalised by ZeroStr with format_Nazwa before the compare and the store.
            set { if ( field_Nazwa != KMPRuntime.Lang.Language.ZeroStr( value,format_Nazwa ) ) { field_Nazwa = KMPRuntime.Lang.Language.ZeroStr( value,format_Nazwa ); isDirty_Nazwa = true; if ( eventUpdate_Nazwa_Handler != null )eventUpdate_Nazwa_Handler( this, null ); } }
        }

        public virtual String FormatDomSez
        {
            get { return format_DomSez; }
        }
        public virtual String DomSez
        {
            get { return field_DomSez; }
            // Varchar(12) column, normalised by ZeroStr with format_DomSez.
            set { if ( field_DomSez != KMPRuntime.Lang.Language.ZeroStr( value,format_DomSez ) ) { field_DomSez = KMPRuntime.Lang.Language.ZeroStr( value,format_DomSez ); isDirty_DomSez = true; if ( eventUpdate_DomSez_Handler != null )eventUpdate_DomSez_Handler( this, null ); } }
        }

        /// <summary>Max nr inwent.</summary>
        public virtual String FormatMaxNrInw
        {
            get { return format_MaxNrInw; }
        }
        public virtual String MaxNrInw
        {
            get { return field_MaxNrInw; }
            // Varchar(15) column, normalised by ZeroStr with format_MaxNrInw.
            set { if ( field_MaxNrInw != KMPRuntime.Lang.Language.ZeroStr( value,format_MaxNrInw ) ) { field_MaxNrInw = KMPRuntime.Lang.Language.ZeroStr( value,format_MaxNrInw ); isDirty_MaxNrInw = true; if ( eventUpdate_MaxNrInw_Handler != null )eventUpdate_MaxNrInw_Handler( this, null ); } }
        }

        /// <summary>Wersja programu</summary>
        public virtual String FormatSystem_Wersja
        {
            get { return format_System_Wersja; }
        }
        public virtual String System_Wersja
        {
            get { return field_System_Wersja; }
            // Normalised by ZeroStr with the thirty-character mask before the compare and the
            // store.
            set { if ( field_System_Wersja != KMPRuntime.Lang.Language.ZeroStr( value,format_System_Wersja ) ) { field_System_Wersja = KMPRuntime.Lang.Language.ZeroStr( value,format_System_Wersja ); isDirty_System_Wersja = true; if ( eventUpdate_System_Wersja_Handler != null )eventUpdate_System_Wersja_Handler( this, null ); } }
        }

        public virtual String FormatDSP
        {
            get { return "XXXXX"; }
        }
        public virtual bool DSP
        {
            get { return field_DSP; }
            // Bit column in the usual pattern.
            set { if ( field_DSP != value ) { field_DSP = value; isDirty_DSP = true; if ( eventUpdate_DSP_Handler != null )eventUpdate_DSP_Handler( this, null ); } }
        }
        public virtual String DSP_String
        {
            get { return KMPRuntime.Lang.Language.Str((object)DSP,format_DSP); }
            // ValBool parse assigned through DSP.
            set { DSP = KMPRuntime.Lang.Language.ValBool( value,format_DSP ); }
        }

        /// <summary>Operator systemu</summary>
        public virtual String FormatOper
        {
            get { return format_Oper; }
        }
        public virtual String Oper
        {
            get { return field_Oper; }
            // Varchar(10) column, normalised by ZeroStr with format_Oper. Assigning "AMOR" over
            // the initial value is not a change.
            set { if ( field_Oper != KMPRuntime.Lang.Language.ZeroStr( value,format_Oper ) ) { field_Oper = KMPRuntime.Lang.Language.ZeroStr( value,format_Oper ); isDirty_Oper = true; if ( eventUpdate_Oper_Handler != null )eventUpdate_Oper_Handler( this, null ); } }
        }

        /// <summary>Data ostat.modyfikacji</summary>
        public virtual String FormatDataCzas
        {
            get { return "##/##/####"; }
        }
        /// <summary>
        /// Stored as datetime through DateToDbDate. It is the only date that keeps its time of day
        /// in the column.
        /// </summary>
        public virtual DateTime DataCzas
        {
            get { return field_DataCzas; }
            // Equality compares ticks, so assigning a later moment on the same day is a change and
            // is written.
            set { if ( field_DataCzas != value ) { field_DataCzas = value; isDirty_DataCzas = true; if ( eventUpdate_DataCzas_Handler != null )eventUpdate_DataCzas_Handler( this, null ); } }
        }
        public virtual String DataCzas_String
        {
            get { return KMPRuntime.Lang.Language.Str((object)DataCzas,format_DataCzas); }
            // DVal parses with the ##/##/#### mask, which differs from the YYYY/MM/DD mask used by
            // the char(8) dates.
            set { DataCzas = KMPRuntime.Lang.Language.DVal( value,format_DataCzas ); }
        }

        /// <summary>
        /// Each add and remove forwards to the private delegate with += or -=. Removing a handler
        /// that was never added leaves the delegate as it was, and removing the last one sets it
        /// back to null, which the setter tests for.
        /// </summary>
        public event EventHandler eventUpdate_Okres_obrot { add { eventUpdate_Okres_obrot_Handler += value; } remove { eventUpdate_Okres_obrot_Handler -= value; } }
        public event EventHandler eventUpdate_ROK { add { eventUpdate_ROK_Handler += value; } remove { eventUpdate_ROK_Handler -= value; } }
        public event EventHandler eventUpdate_MIES { add { eventUpdate_MIES_Handler += value; } remove { eventUpdate_MIES_Handler -= value; } }
        public event EventHandler eventUpdate_DlugNrInw { add { eventUpdate_DlugNrInw_Handler += value; } remove { eventUpdate_DlugNrInw_Handler -= value; } }
        public event EventHandler eventUpdate_NumNrInw { add { eventUpdate_NumNrInw_Handler += value; } remove { eventUpdate_NumNrInw_Handler -= value; } }
        public event EventHandler eventUpdate_WzorNrInw { add { eventUpdate_WzorNrInw_Handler += value; } remove { eventUpdate_WzorNrInw_Handler -= value; } }
        public event EventHandler eventUpdate_KRSTwNrInw { add { eventUpdate_KRSTwNrInw_Handler += value; } remove { eventUpdate_KRSTwNrInw_Handler -= value; } }
        public event EventHandler eventUpdate_NrInwUniq { add { eventUpdate_NrInwUniq_Handler += value; } remove { eventUpdate_NrInwUniq_Handler -= value; } }
        public event EventHandler eventUpdate_LiczAM { add { eventUpdate_LiczAM_Handler += value; } remove { eventUpdate_LiczAM_Handler -= value; } }
        public event EventHandler eventUpdate_RachBilPod { add { eventUpdate_RachBilPod_Handler += value; } remove { eventUpdate_RachBilPod_Handler -= value; } }
        public event EventHandler eventUpdate_WNP { add { eventUpdate_WNP_Handler += value; } remove { eventUpdate_WNP_Handler -= value; } }
        public event EventHandler eventUpdate_Sezon { add { eventUpdate_Sezon_Handler += value; } remove { eventUpdate_Sezon_Handler -= value; } }
        public event EventHandler eventUpdate_MetodaDeg { add { eventUpdate_MetodaDeg_Handler += value; } remove { eventUpdate_MetodaDeg_Handler -= value; } }
        public event EventHandler eventUpdate_MetodaInd { add { eventUpdate_MetodaInd_Handler += value; } remove { eventUpdate_MetodaInd_Handler -= value; } }
        public event EventHandler eventUpdate_KontrahFK { add { eventUpdate_KontrahFK_Handler += value; } remove { eventUpdate_KontrahFK_Handler -= value; } }
        public event EventHandler eventUpdate_RDAKTH { add { eventUpdate_RDAKTH_Handler += value; } remove { eventUpdate_RDAKTH_Handler -= value; } }
        public event EventHandler eventUpdate_ROAKTH { add { eventUpdate_ROAKTH_Handler += value; } remove { eventUpdate_ROAKTH_Handler -= value; } }
        public event EventHandler eventUpdate_RPAKTH { add { eventUpdate_RPAKTH_Handler += value; } remove { eventUpdate_RPAKTH_Handler -= value; } }
        public event EventHandler eventUpdate_LpDz { add { eventUpdate_LpDz_Handler += value; } remove { eventUpdate_LpDz_Handler -= value; } }
        public event EventHandler eventUpdate_WprowBO { add { eventUpdate_WprowBO_Handler += value; } remove { eventUpdate_WprowBO_Handler -= value; } }
        public event EventHandler eventUpdate_DzInw { add { eventUpdate_DzInw_Handler += value; } remove { eventUpdate_DzInw_Handler -= value; } }
        public event EventHandler eventUpdate_DzPrzec { add { eventUpdate_DzPrzec_Handler += value; } remove { eventUpdate_DzPrzec_Handler -= value; } }
        public event EventHandler eventUpdate_Dz1 { add { eventUpdate_Dz1_Handler += value; } remove { eventUpdate_Dz1_Handler -= value; } }
        public event EventHandler eventUpdate_Dz2 { add { eventUpdate_Dz2_Handler += value; } remove { eventUpdate_Dz2_Handler -= value; } }
        public event EventHandler eventUpdate_Dz3 { add { eventUpdate_Dz3_Handler += value; } remove { eventUpdate_Dz3_Handler -= value; } }
        public event EventHandler eventUpdate_Granica_WP { add { eventUpdate_Granica_WP_Handler += value; } remove { eventUpdate_Granica_WP_Handler -= value; } }
        public event EventHandler eventUpdate_Granica_Mies { add { eventUpdate_Granica_Mies_Handler += value; } remove { eventUpdate_Granica_Mies_Handler -= value; } }
        public event EventHandler eventUpdate_WspPodwSpec { add { eventUpdate_WspPodwSpec_Handler += value; } remove { eventUpdate_WspPodwSpec_Handler -= value; } }
        public event EventHandler eventUpdate_MaxWspPodw { add { eventUpdate_MaxWspPodw_Handler += value; } remove { eventUpdate_MaxWspPodw_Handler -= value; } }
        public event EventHandler eventUpdate_MinWspPowd { add { eventUpdate_MinWspPowd_Handler += value; } remove { eventUpdate_MinWspPowd_Handler -= value; } }
        public event EventHandler eventUpdate_AutodoFK { add { eventUpdate_AutodoFK_Handler += value; } remove { eventUpdate_AutodoFK_Handler -= value; } }
        public event EventHandler eventUpdate_AutoPrzerz { add { eventUpdate_AutoPrzerz_Handler += value; } remove { eventUpdate_AutoPrzerz_Handler -= value; } }
        public event EventHandler eventUpdate_Data_BO { add { eventUpdate_Data_BO_Handler += value; } remove { eventUpdate_Data_BO_Handler -= value; } }
        public event EventHandler eventUpdate_Data_BZ { add { eventUpdate_Data_BZ_Handler += value; } remove { eventUpdate_Data_BZ_Handler -= value; } }
        public event EventHandler eventUpdate_Nazwa { add { eventUpdate_Nazwa_Handler += value; } remove { eventUpdate_Nazwa_Handler -= value; } }
        public event EventHandler eventUpdate_DomSez { add { eventUpdate_DomSez_Handler += value; } remove { eventUpdate_DomSez_Handler -= value; } }
        public event EventHandler eventUpdate_MaxNrInw { add { eventUpdate_MaxNrInw_Handler += value; } remove { eventUpdate_MaxNrInw_Handler -= value; } }
        public event EventHandler eventUpdate_System_Wersja { add { eventUpdate_System_Wersja_Handler += value; } remove { eventUpdate_System_Wersja_Handler -= value; } }
        public event EventHandler eventUpdate_DSP { add { eventUpdate_DSP_Handler += value; } remove { eventUpdate_DSP_Handler -= value; } }
        public event EventHandler eventUpdate_Oper { add { eventUpdate_Oper_Handler += value; } remove { eventUpdate_Oper_Handler -= value; } }
        public event EventHandler eventUpdate_DataCzas { add { eventUpdate_DataCzas_Handler += value; } remove { eventUpdate_DataCzas_Handler -= value; } }

        /// <summary>
        /// Forgets the stored row. The next Write inserts, and Update stops copying into a row
        /// view. Values and dirty flags are kept, so this is how the current values are saved as a
        /// new row.
        /// </summary>
        public virtual void ResetIdentity()
        {
      dataRowView = null;
            identityOkres_obrot = null;
        }

        /// <summary>
        /// Binds the record to a row view and records its key, but loads no other column. Those
        /// come from the Read methods, which go through the setters and so raise flags where values
        /// differ.
        /// </summary>
        public virtual void ReadIdentity( System.Data.DataRowView dataRowView )
        {
            this.dataRowView = dataRowView;
            // The key is read from column "Okres_obrot.", with the trailing dot the table uses.
            // After this, HasIdentity returns false and Write updates.
            identityOkres_obrot = KMPRuntime.Database.Storage.DbIntegerToLong( dataRowView["Okres_obrot."] );
        }

        /// <summary>
        /// Takes the key from the current field after an insert or a key change, so it matches what
        /// was written.
        /// </summary>
        private void UpdateIdentity()
        {
            // Example: a row is read with key 3 and Okres_obrot is set to 4. Update runs WHERE key
            // 3, then this sets the identity to 4, so a later Update targets the moved row.
            identityOkres_obrot = field_Okres_obrot;
        }

        /// <summary>
        /// Loads through the property, so the flag and event fire when the row value differs from
        /// the current one. After loading, a caller wanting a clean record calls ResetDirty;
        /// otherwise the next Update sends every loaded column that changed.
        /// </summary>
        public virtual void ReadOkres_obrot( System.Data.DataRowView dataRowView )
        {
            // Indexes the row view by the table's column name with its trailing dot, not by the
            // property name.
            Okres_obrot = KMPRuntime.Database.Storage.DbIntegerToLong( dataRowView["Okres_obrot."] );
        }

        public virtual void ReadROK( System.Data.DataRowView dataRowView )
        {
            // DbIntegerToLong widens the int column to the long the property holds.
            ROK = KMPRuntime.Database.Storage.DbIntegerToLong( dataRowView["ROK"] );
        }

        public virtual void ReadMIES( System.Data.DataRowView dataRowView )
        {
            MIES = KMPRuntime.Database.Storage.DbIntegerToLong( dataRowView["MIES"] );
        }

        public virtual void ReadDlugNrInw( System.Data.DataRowView dataRowView )
        {
            DlugNrInw = KMPRuntime.Database.Storage.DbIntegerToLong( dataRowView["DlugNrInw"] );
        }

        public virtual void ReadNumNrInw( System.Data.DataRowView dataRowView )
        {
            // DbBoolToBoolean turns the bit value into a bool. The setter then decides whether
            // that is a change.
            NumNrInw = KMPRuntime.Database.Storage.DbBoolToBoolean( dataRowView["NumNrInw"] );
        }

        public virtual void ReadWzorNrInw( System.Data.DataRowView dataRowView )
        {
            // DbStringToString supplies the text, and the WzorNrInw setter then normalises it with
            // ZeroStr, so the held value may differ from the raw cell.
            WzorNrInw = KMPRuntime.Database.Storage.DbStringToString( dataRowView["WzorNrInw"] );
        }

        public virtual void ReadKRSTwNrInw( System.Data.DataRowView dataRowView )
        {
            KRSTwNrInw = KMPRuntime.Database.Storage.DbBoolToBoolean( dataRowView["KRSTwNrInw"] );
        }

        public virtual void ReadNrInwUniq( System.Data.DataRowView dataRowView )
        {
            NrInwUniq = KMPRuntime.Database.Storage.DbBoolToBoolean( dataRowView["NrInwUniq"] );
        }

        public virtual void ReadLiczAM( System.Data.DataRowView dataRowView )
        {
            LiczAM = KMPRuntime.Database.Storage.DbBoolToBoolean( dataRowView["LiczAM"] );
        }

        public virtual void ReadRachBilPod( System.Data.DataRowView dataRowView )
        {
            RachBilPod = KMPRuntime.Database.Storage.DbBoolToBoolean( dataRowView["RachBilPod"] );
        }

        public virtual void ReadWNP( System.Data.DataRowView dataRowView )
        {
            WNP = KMPRuntime.Database.Storage.DbBoolToBoolean( dataRowView["WNP"] );
        }

        public virtual void ReadSezon( System.Data.DataRowView dataRowView )
        {
            Sezon = KMPRuntime.Database.Storage.DbBoolToBoolean( dataRowView["Sezon"] );
        }

        public virtual void ReadMetodaDeg( System.Data.DataRowView dataRowView )
        {
            MetodaDeg = KMPRuntime.Database.Storage.DbBoolToBoolean( dataRowView["MetodaDeg"] );
        }

        public virtual void ReadMetodaInd( System.Data.DataRowView dataRowView )
        {
            MetodaInd = KMPRuntime.Database.Storage.DbBoolToBoolean( dataRowView["MetodaInd"] );
        }

        public virtual void ReadKontrahFK( System.Data.DataRowView dataRowView )
        {
            KontrahFK = KMPRuntime.Database.Storage.DbBoolToBoolean( dataRowView["KontrahFK"] );
        }

        public virtual void ReadRDAKTH( System.Data.DataRowView dataRowView )
        {
            // The text goes through the one-character ZeroStr normalisation in the setter.
            RDAKTH = KMPRuntime.Database.Storage.DbStringToString( dataRowView["RDAKTH"] );
        }

        public virtual void ReadROAKTH( System.Data.DataRowView dataRowView )
        {
            ROAKTH = KMPRuntime.Database.Storage.DbStringToString( dataRowView["ROAKTH"] );
        }

        public virtual void ReadRPAKTH( System.Data.DataRowView dataRowView )
        {
            RPAKTH = KMPRuntime.Database.Storage.DbStringToString( dataRowView["RPAKTH"] );
        }

        public virtual void ReadLpDz( System.Data.DataRowView dataRowView )
        {
            // Same int-to-long widening as ReadROK.
            LpDz = KMPRuntime.Database.Storage.DbIntegerToLong( dataRowView["LpDz"] );
        }

        public virtual void ReadWprowBO( System.Data.DataRowView dataRowView )
        {
            WprowBO = KMPRuntime.Database.Storage.DbBoolToBoolean( dataRowView["WprowBO"] );
        }

        public virtual void ReadDzInw( System.Data.DataRowView dataRowView )
        {
            // The cell is cast to String before DbStringToDate, so a cell holding anything else,
            // such as DBNull, throws InvalidCastException here. The column is declared not null.
            DzInw = KMPRuntime.Database.Storage.DbStringToDate( (String)(dataRowView["DzInw"]),"YYYY/MM/DD" );
        }

        public virtual void ReadDzPrzec( System.Data.DataRowView dataRowView )
        {
            DzPrzec = KMPRuntime.Database.Storage.DbBoolToBoolean( dataRowView["DzPrzec"] );
        }

        public virtual void ReadDz1( System.Data.DataRowView dataRowView )
        {
            // Same string cast and mask as ReadDzInw, with the same need for a string cell.
            Dz1 = KMPRuntime.Database.Storage.DbStringToDate( (String)(dataRowView["Dz1"]),"YYYY/MM/DD" );
        }

        public virtual void ReadDz2( System.Data.DataRowView dataRowView )
        {
            Dz2 = KMPRuntime.Database.Storage.DbStringToDate( (String)(dataRowView["Dz2"]),"YYYY/MM/DD" );
        }

        public virtual void ReadDz3( System.Data.DataRowView dataRowView )
        {
            Dz3 = KMPRuntime.Database.Storage.DbStringToDate( (String)(dataRowView["Dz3"]),"YYYY/MM/DD" );
        }

        public virtual void ReadGranica_WP( System.Data.DataRowView dataRowView )
        {
            // DbNumberToDecimal gives a decimal, which the setter then rounds with Numbers.Round
            // and 2.
            Granica_WP = KMPRuntime.Database.Storage.DbNumberToDecimal( dataRowView["Granica_WP"] );
        }

        public virtual void ReadGranica_Mies( System.Data.DataRowView dataRowView )
        {
            Granica_Mies = KMPRuntime.Database.Storage.DbIntegerToLong( dataRowView["Granica_Mies"] );
        }

        public virtual void ReadWspPodwSpec( System.Data.DataRowView dataRowView )
        {
            WspPodwSpec = KMPRuntime.Database.Storage.DbNumberToDecimal( dataRowView["WspPodwSpec"] );
        }

        public virtual void ReadMaxWspPodw( System.Data.DataRowView dataRowView )
        {
            MaxWspPodw = KMPRuntime.Database.Storage.DbNumberToDecimal( dataRowView["MaxWspPodw"] );
        }

        public virtual void ReadMinWspPowd( System.Data.DataRowView dataRowView )
        {
            MinWspPowd = KMPRuntime.Database.Storage.DbNumberToDecimal( dataRowView["MinWspPowd"] );
        }

        public virtual void ReadAutodoFK( System.Data.DataRowView dataRowView )
        {
            AutodoFK = KMPRuntime.Database.Storage.DbBoolToBoolean( dataRowView["AutodoFK"] );
        }

        public virtual void ReadAutoPrzerz( System.Data.DataRowView dataRowView )
        {
            AutoPrzerz = KMPRuntime.Database.Storage.DbBoolToBoolean( dataRowView["AutoPrzerz"] );
        }

        public virtual void ReadData_BO( System.Data.DataRowView dataRowView )
        {
            // Char(8) text turned back into a date with the same literal mask PrepareData_BO
            // writes with.
            Data_BO = KMPRuntime.Database.Storage.DbStringToDate( (String)(dataRowView["Data_BO"]),"YYYY/MM/DD" );
        }

        public virtual void ReadData_BZ( System.Data.DataRowView dataRowView )
        {
            Data_BZ = KMPRuntime.Database.Storage.DbStringToDate( (String)(dataRowView["Data_BZ"]),"YYYY/MM/DD" );
        }

        public virtual void ReadNazwa( System.Data.DataRowView dataRowView )
        {
            Nazwa = KMPRuntime.Database.Storage.DbStringToString( dataRowView["Nazwa"] );
        }

        public virtual void ReadDomSez( System.Data.DataRowView dataRowView )
        {
            DomSez = KMPRuntime.Database.Storage.DbStringToString( dataRowView["DomSez"] );
        }

        public virtual void ReadMaxNrInw( System.Data.DataRowView dataRowView )
        {
            MaxNrInw = KMPRuntime.Database.Storage.DbStringToString( dataRowView["MaxNrInw"] );
        }

        public virtual void ReadSystem_Wersja( System.Data.DataRowView dataRowView )
        {
            // The row view column is "System/Wersja" with its slash, while the property is
            // System_Wersja.
            System_Wersja = KMPRuntime.Database.Storage.DbStringToString( dataRowView["System/Wersja"] );
        }

        public virtual void ReadDSP( System.Data.DataRowView dataRowView )
        {
            DSP = KMPRuntime.Database.Storage.DbBoolToBoolean( dataRowView["DSP"] );
        }

        public virtual void ReadOper( System.Data.DataRowView dataRowView )
        {
            Oper = KMPRuntime.Database.Storage.DbStringToString( dataRowView["Oper"] );
        }

        public virtual void ReadDataCzas( System.Data.DataRowView dataRowView )
        {
            // Datetime column read through DbDateToDate, with no mask, unlike the char(8) dates.
            DataCzas = KMPRuntime.Database.Storage.DbDateToDate( dataRowView["DataCzas"] );
        }

        /// <summary>
        /// Database form for the int column. Casting a decimal to Int32 drops any fraction toward
        /// zero and throws OverflowException outside the Int32 range. Example: 12.9m gives 12, and
        /// -12.9m gives -12. Insert and Update do not call this; they cast inline, so any change in
        /// storage form must be made in both places.
        /// </summary>
        public virtual Object PrepareOkres_obrot( decimal val )
        {
            return (System.Int32)val;
        }

        /// <summary>
        /// Null passes through as null. Anything else goes through Storage.NumberToDecimal and then
        /// binds to the decimal overload, because the argument is now typed decimal.
        /// </summary>
        public virtual Object PrepareOkres_obrot( Object val )
        {
            if ( val == null )
                return null;
            return PrepareOkres_obrot( KMPRuntime.Database.Storage.NumberToDecimal( val ) );
        }

        public virtual Object PrepareROK( decimal val )
        {
            // Same Int32 narrowing as PrepareOkres_obrot. A fraction is truncated, so 2024.7m
            // gives 2024.
            return (System.Int32)val;
        }

        public virtual Object PrepareROK( Object val )
        {
            if ( val == null )
                return null;
            return PrepareROK( KMPRuntime.Database.Storage.NumberToDecimal( val ) );
        }

        public virtual Object PrepareMIES( decimal val )
        {
            return (System.Int32)val;
        }

        public virtual Object PrepareMIES( Object val )
        {
            if ( val == null )
                return null;
            return PrepareMIES( KMPRuntime.Database.Storage.NumberToDecimal( val ) );
        }

        public virtual Object PrepareDlugNrInw( decimal val )
        {
            return (System.Int32)val;
        }

        public virtual Object PrepareDlugNrInw( Object val )
        {
            if ( val == null )
                return null;
            return PrepareDlugNrInw( KMPRuntime.Database.Storage.NumberToDecimal( val ) );
        }

        /// <summary>
        /// Uses the same BooleanToDbBit conversion that Insert and Update apply inline.
        /// </summary>
        public virtual Object PrepareNumNrInw( bool val )
        {
            return KMPRuntime.Database.Storage.BooleanToDbBit( val );
        }

        /// <summary>
        /// The (bool) cast unboxes, so val must be a boxed bool. A boxed int or a string throws
        /// InvalidCastException.
        /// </summary>
        public virtual Object PrepareNumNrInw( Object val )
        {
            if ( val == null )
                return null;
            return PrepareNumNrInw( (bool)val );
        }

        /// <summary>
        /// A call with a null literal binds to this String overload rather than the Object one, so
        /// null reaches StringToDbString without the null check.
        /// </summary>
        public virtual Object PrepareWzorNrInw( String val )
        {
            return KMPRuntime.Database.Storage.StringToDbString( val );
        }

        /// <summary>
        /// The (String) cast accepts only a string; any other object throws InvalidCastException.
        /// </summary>
        public virtual Object PrepareWzorNrInw( Object val )
        {
            if ( val == null )
                return null;
            return PrepareWzorNrInw( (String)val );
        }

        public virtual Object PrepareKRSTwNrInw( bool val )
        {
            return KMPRuntime.Database.Storage.BooleanToDbBit( val );
        }

        public virtual Object PrepareKRSTwNrInw( Object val )
        {
            if ( val == null )
                return null;
            return PrepareKRSTwNrInw( (bool)val );
        }

        public virtual Object PrepareNrInwUniq( bool val )
        {
            return KMPRuntime.Database.Storage.BooleanToDbBit( val );
        }

        public virtual Object PrepareNrInwUniq( Object val )
        {
            if ( val == null )
                return null;
            return PrepareNrInwUniq( (bool)val );
        }

        public virtual Object PrepareLiczAM( bool val )
        {
            return KMPRuntime.Database.Storage.BooleanToDbBit( val );
        }

        public virtual Object PrepareLiczAM( Object val )
        {
            if ( val == null )
                return null;
            return PrepareLiczAM( (bool)val );
        }

        public virtual Object PrepareRachBilPod( bool val )
        {
            return KMPRuntime.Database.Storage.BooleanToDbBit( val );
        }

        public virtual Object PrepareRachBilPod( Object val )
        {
            if ( val == null )
                return null;
            return PrepareRachBilPod( (bool)val );
        }

        public virtual Object PrepareWNP( bool val )
        {
            return KMPRuntime.Database.Storage.BooleanToDbBit( val );
        }

        public virtual Object PrepareWNP( Object val )
        {
            if ( val == null )
                return null;
            return PrepareWNP( (bool)val );
        }

        public virtual Object PrepareSezon( bool val )
        {
            return KMPRuntime.Database.Storage.BooleanToDbBit( val );
        }

        public virtual Object PrepareSezon( Object val )
        {
            if ( val == null )
                return null;
            return PrepareSezon( (bool)val );
        }

        public virtual Object PrepareMetodaDeg( bool val )
        {
            return KMPRuntime.Database.Storage.BooleanToDbBit( val );
        }

        public virtual Object PrepareMetodaDeg( Object val )
        {
            if ( val == null )
                return null;
            return PrepareMetodaDeg( (bool)val );
        }

        public virtual Object PrepareMetodaInd( bool val )
        {
            return KMPRuntime.Database.Storage.BooleanToDbBit( val );
        }

        public virtual Object PrepareMetodaInd( Object val )
        {
            if ( val == null )
                return null;
            return PrepareMetodaInd( (bool)val );
        }

        public virtual Object PrepareKontrahFK( bool val )
        {
            return KMPRuntime.Database.Storage.BooleanToDbBit( val );
        }

        public virtual Object PrepareKontrahFK( Object val )
        {
            if ( val == null )
                return null;
            return PrepareKontrahFK( (bool)val );
        }

        public virtual Object PrepareRDAKTH( String val )
        {
            return KMPRuntime.Database.Storage.StringToDbString( val );
        }

        public virtual Object PrepareRDAKTH( Object val )
        {
            if ( val == null )
                return null;
            return PrepareRDAKTH( (String)val );
        }

        public virtual Object PrepareROAKTH( String val )
        {
            return KMPRuntime.Database.Storage.StringToDbString( val );
        }

        public virtual Object PrepareROAKTH( Object val )
        {
            if ( val == null )
                return null;
            return PrepareROAKTH( (String)val );
        }

        public virtual Object PrepareRPAKTH( String val )
        {
            return KMPRuntime.Database.Storage.StringToDbString( val );
        }

        public virtual Object PrepareRPAKTH( Object val )
        {
            if ( val == null )
                return null;
            return PrepareRPAKTH( (String)val );
        }

        /// <summary>
        /// Decimal-to-Int32 cast, so 7.9m gives 7 and values past the Int32 range throw
        /// OverflowException.
        /// </summary>
        public virtual Object PrepareLpDz( decimal val )
        {
            return (System.Int32)val;
        }

        public virtual Object PrepareLpDz( Object val )
        {
            if ( val == null )
                return null;
            return PrepareLpDz( KMPRuntime.Database.Storage.NumberToDecimal( val ) );
        }

        public virtual Object PrepareWprowBO( bool val )
        {
            return KMPRuntime.Database.Storage.BooleanToDbBit( val );
        }

        public virtual Object PrepareWprowBO( Object val )
        {
            if ( val == null )
                return null;
            return PrepareWprowBO( (bool)val );
        }

        /// <summary>
        /// Produces the char(8) text form with the literal mask, the same call Insert and Update
        /// make for DzInw.
        /// </summary>
        public virtual Object PrepareDzInw( DateTime val )
        {
            return KMPRuntime.Database.Storage.DateToDbString( val,"YYYY/MM/DD" );
        }

        /// <summary>
        /// The (DateTime) cast unboxes, so val must be a boxed DateTime or the cast throws
        /// InvalidCastException.
        /// </summary>
        public virtual Object PrepareDzInw( Object val )
        {
            if ( val == null )
                return null;
            return PrepareDzInw( (DateTime)val );
        }

        public virtual Object PrepareDzPrzec( bool val )
        {
            return KMPRuntime.Database.Storage.BooleanToDbBit( val );
        }

        public virtual Object PrepareDzPrzec( Object val )
        {
            if ( val == null )
                return null;
            return PrepareDzPrzec( (bool)val );
        }

        public virtual Object PrepareDz1( DateTime val )
        {
            return KMPRuntime.Database.Storage.DateToDbString( val,"YYYY/MM/DD" );
        }

        public virtual Object PrepareDz1( Object val )
        {
            if ( val == null )
                return null;
            return PrepareDz1( (DateTime)val );
        }

        public virtual Object PrepareDz2( DateTime val )
        {
            return KMPRuntime.Database.Storage.DateToDbString( val,"YYYY/MM/DD" );
        }

        public virtual Object PrepareDz2( Object val )
        {
            if ( val == null )
                return null;
            return PrepareDz2( (DateTime)val );
        }

        public virtual Object PrepareDz3( DateTime val )
        {
            return KMPRuntime.Database.Storage.DateToDbString( val,"YYYY/MM/DD" );
        }

        public virtual Object PrepareDz3( Object val )
        {
            if ( val == null )
                return null;
            return PrepareDz3( (DateTime)val );
        }

        /// <summary>
        /// Returns the decimal unchanged, without the two-place rounding that the Granica_WP setter
        /// applies.
        /// </summary>
        public virtual Object PrepareGranica_WP( decimal val )
        {
            return val;
        }

        public virtual Object PrepareGranica_WP( Object val )
        {
            if ( val == null )
                return null;
            // Numbers reach the decimal overload through NumberToDecimal, so a boxed double or int
            // is accepted here.
            return PrepareGranica_WP( KMPRuntime.Database.Storage.NumberToDecimal( val ) );
        }

        /// <summary>
        /// Narrowed to Int32 like the other int columns, truncating any fraction.
        /// </summary>
        public virtual Object PrepareGranica_Mies( decimal val )
        {
            return (System.Int32)val;
        }

        public virtual Object PrepareGranica_Mies( Object val )
        {
            if ( val == null )
                return null;
            return PrepareGranica_Mies( KMPRuntime.Database.Storage.NumberToDecimal( val ) );
        }

        /// <summary>
        /// Returns the decimal unchanged. The decimal(4,2) column receives it without rounding
        /// here.
        /// </summary>
        public virtual Object PrepareWspPodwSpec( decimal val )
        {
            return val;
        }

        public virtual Object PrepareWspPodwSpec( Object val )
        {
            if ( val == null )
                return null;
            return PrepareWspPodwSpec( KMPRuntime.Database.Storage.NumberToDecimal( val ) );
        }

        public virtual Object PrepareMaxWspPodw( decimal val )
        {
            return val;
        }

        public virtual Object PrepareMaxWspPodw( Object val )
        {
            if ( val == null )
                return null;
            return PrepareMaxWspPodw( KMPRuntime.Database.Storage.NumberToDecimal( val ) );
        }

        public virtual Object PrepareMinWspPowd( decimal val )
        {
            return val;
        }

        public virtual Object PrepareMinWspPowd( Object val )
        {
            if ( val == null )
                return null;
            return PrepareMinWspPowd( KMPRuntime.Database.Storage.NumberToDecimal( val ) );
        }

        public virtual Object PrepareAutodoFK( bool val )
        {
            return KMPRuntime.Database.Storage.BooleanToDbBit( val );
        }

        public virtual Object PrepareAutodoFK( Object val )
        {
            if ( val == null )
                return null;
            return PrepareAutodoFK( (bool)val );
        }

        public virtual Object PrepareAutoPrzerz( bool val )
        {
            return KMPRuntime.Database.Storage.BooleanToDbBit( val );
        }

        public virtual Object PrepareAutoPrzerz( Object val )
        {
            if ( val == null )
                return null;
            return PrepareAutoPrzerz( (bool)val );
        }

        public virtual Object PrepareData_BO( DateTime val )
        {
            return KMPRuntime.Database.Storage.DateToDbString( val,"YYYY/MM/DD" );
        }

        public virtual Object PrepareData_BO( Object val )
        {
            if ( val == null )
                return null;
            return PrepareData_BO( (DateTime)val );
        }

        public virtual Object PrepareData_BZ( DateTime val )
        {
            return KMPRuntime.Database.Storage.DateToDbString( val,"YYYY/MM/DD" );
        }

        public virtual Object PrepareData_BZ( Object val )
        {
            if ( val == null )
                return null;
            return PrepareData_BZ( (DateTime)val );
        }

        public virtual Object PrepareNazwa( String val )
        {
            return KMPRuntime.Database.Storage.StringToDbString( val );
        }

        public virtual Object PrepareNazwa( Object val )
        {
            if ( val == null )
                return null;
            return PrepareNazwa( (String)val );
        }

        public virtual Object PrepareDomSez( String val )
        {
            return KMPRuntime.Database.Storage.StringToDbString( val );
        }

        public virtual Object PrepareDomSez( Object val )
        {
            if ( val == null )
                return null;
            return PrepareDomSez( (String)val );
        }

        public virtual Object PrepareMaxNrInw( String val )
        {
            return KMPRuntime.Database.Storage.StringToDbString( val );
        }

        public virtual Object PrepareMaxNrInw( Object val )
        {
            if ( val == null )
                return null;
            return PrepareMaxNrInw( (String)val );
        }

        public virtual Object PrepareSystem_Wersja( String val )
        {
            return KMPRuntime.Database.Storage.StringToDbString( val );
        }

        public virtual Object PrepareSystem_Wersja( Object val )
        {
            if ( val == null )
                return null;
            return PrepareSystem_Wersja( (String)val );
        }

        public virtual Object PrepareDSP( bool val )
        {
            return KMPRuntime.Database.Storage.BooleanToDbBit( val );
        }

        public virtual Object PrepareDSP( Object val )
        {
            if ( val == null )
                return null;
            return PrepareDSP( (bool)val );
        }

        public virtual Object PrepareOper( String val )
        {
            return KMPRuntime.Database.Storage.StringToDbString( val );
        }

        public virtual Object PrepareOper( Object val )
        {
            if ( val == null )
                return null;
            return PrepareOper( (String)val );
        }

        /// <summary>
        /// Datetime column, so the value goes through DateToDbDate with no text mask, matching
        /// Insert and Update.
        /// </summary>
        public virtual Object PrepareDataCzas( DateTime val )
        {
            return KMPRuntime.Database.Storage.DateToDbDate( val );
        }

        /// <summary>
        /// Unboxes to DateTime. A null returns null before the cast.
        /// </summary>
        public virtual Object PrepareDataCzas( Object val )
        {
            if ( val == null )
                return null;
            return PrepareDataCzas( (DateTime)val );
        }

        /// <summary>
        /// Registers the column under name Okres_obrot and table AMParAmor as Int64, with four
        /// delegates. The first is a getter. The second sets through the property, raising the flag
        /// and event. The third writes the backing field and does neither. The fourth reads the
        /// dirty flag. Both setters unbox with (Int64), so the value must be a boxed long; a boxed
        /// int throws InvalidCastException.
        /// </summary>
        public virtual void RegisterOkres_obrot( KMPRuntime.Lang.FieldStack reflect )
        {
            reflect.Register( "Okres_obrot", "AMParAmor", typeof(Int64), new KMPRuntime.Lang.FieldStack.GetValue( ()=>{return Okres_obrot;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{Okres_obrot = (Int64)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{field_Okres_obrot = (Int64)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.IsDirty( ()=>{return isDirty_Okres_obrot;} ) );
        }

        public virtual void RegisterROK( KMPRuntime.Lang.FieldStack reflect )
        {
            // Same four delegates for ROK. A value passed to the raw setter skips the change test
            // and is not sent by Update.
            reflect.Register( "ROK", "AMParAmor", typeof(Int64), new KMPRuntime.Lang.FieldStack.GetValue( ()=>{return ROK;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{ROK = (Int64)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{field_ROK = (Int64)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.IsDirty( ()=>{return isDirty_ROK;} ) );
        }

        public virtual void RegisterMIES( KMPRuntime.Lang.FieldStack reflect )
        {
            reflect.Register( "MIES", "AMParAmor", typeof(Int64), new KMPRuntime.Lang.FieldStack.GetValue( ()=>{return MIES;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{MIES = (Int64)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{field_MIES = (Int64)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.IsDirty( ()=>{return isDirty_MIES;} ) );
        }

        public virtual void RegisterDlugNrInw( KMPRuntime.Lang.FieldStack reflect )
        {
            reflect.Register( "DlugNrInw", "AMParAmor", typeof(Int64), new KMPRuntime.Lang.FieldStack.GetValue( ()=>{return DlugNrInw;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{DlugNrInw = (Int64)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{field_DlugNrInw = (Int64)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.IsDirty( ()=>{return isDirty_DlugNrInw;} ) );
        }

        public virtual void RegisterNumNrInw( KMPRuntime.Lang.FieldStack reflect )
        {
            // Registered as Boolean. Both setters need a boxed bool.
            reflect.Register( "NumNrInw", "AMParAmor", typeof(Boolean), new KMPRuntime.Lang.FieldStack.GetValue( ()=>{return NumNrInw;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{NumNrInw = (Boolean)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{field_NumNrInw = (Boolean)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.IsDirty( ()=>{return isDirty_NumNrInw;} ) );
        }

        public virtual void RegisterWzorNrInw( KMPRuntime.Lang.FieldStack reflect )
        {
            // Registered as String. The property setter normalises through ZeroStr, while the raw
            // setter stores the text exactly as given.
            reflect.Register( "WzorNrInw", "AMParAmor", typeof(String), new KMPRuntime.Lang.FieldStack.GetValue( ()=>{return WzorNrInw;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{WzorNrInw = (String)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{field_WzorNrInw = (String)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.IsDirty( ()=>{return isDirty_WzorNrInw;} ) );
        }

        public virtual void RegisterKRSTwNrInw( KMPRuntime.Lang.FieldStack reflect )
        {
            reflect.Register( "KRSTwNrInw", "AMParAmor", typeof(Boolean), new KMPRuntime.Lang.FieldStack.GetValue( ()=>{return KRSTwNrInw;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{KRSTwNrInw = (Boolean)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{field_KRSTwNrInw = (Boolean)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.IsDirty( ()=>{return isDirty_KRSTwNrInw;} ) );
        }

        public virtual void RegisterNrInwUniq( KMPRuntime.Lang.FieldStack reflect )
        {
            reflect.Register( "NrInwUniq", "AMParAmor", typeof(Boolean), new KMPRuntime.Lang.FieldStack.GetValue( ()=>{return NrInwUniq;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{NrInwUniq = (Boolean)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{field_NrInwUniq = (Boolean)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.IsDirty( ()=>{return isDirty_NrInwUniq;} ) );
        }

        public virtual void RegisterLiczAM( KMPRuntime.Lang.FieldStack reflect )
        {
            reflect.Register( "LiczAM", "AMParAmor", typeof(Boolean), new KMPRuntime.Lang.FieldStack.GetValue( ()=>{return LiczAM;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{LiczAM = (Boolean)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{field_LiczAM = (Boolean)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.IsDirty( ()=>{return isDirty_LiczAM;} ) );
        }

        public virtual void RegisterRachBilPod( KMPRuntime.Lang.FieldStack reflect )
        {
            reflect.Register( "RachBilPod", "AMParAmor", typeof(Boolean), new KMPRuntime.Lang.FieldStack.GetValue( ()=>{return RachBilPod;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{RachBilPod = (Boolean)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{field_RachBilPod = (Boolean)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.IsDirty( ()=>{return isDirty_RachBilPod;} ) );
        }

        public virtual void RegisterWNP( KMPRuntime.Lang.FieldStack reflect )
        {
            reflect.Register( "WNP", "AMParAmor", typeof(Boolean), new KMPRuntime.Lang.FieldStack.GetValue( ()=>{return WNP;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{WNP = (Boolean)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{field_WNP = (Boolean)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.IsDirty( ()=>{return isDirty_WNP;} ) );
        }

        public virtual void RegisterSezon( KMPRuntime.Lang.FieldStack reflect )
        {
            reflect.Register( "Sezon", "AMParAmor", typeof(Boolean), new KMPRuntime.Lang.FieldStack.GetValue( ()=>{return Sezon;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{Sezon = (Boolean)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{field_Sezon = (Boolean)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.IsDirty( ()=>{return isDirty_Sezon;} ) );
        }

        public virtual void RegisterMetodaDeg( KMPRuntime.Lang.FieldStack reflect )
        {
            reflect.Register( "MetodaDeg", "AMParAmor", typeof(Boolean), new KMPRuntime.Lang.FieldStack.GetValue( ()=>{return MetodaDeg;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{MetodaDeg = (Boolean)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{field_MetodaDeg = (Boolean)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.IsDirty( ()=>{return isDirty_MetodaDeg;} ) );
        }

        public virtual void RegisterMetodaInd( KMPRuntime.Lang.FieldStack reflect )
        {
            reflect.Register( "MetodaInd", "AMParAmor", typeof(Boolean), new KMPRuntime.Lang.FieldStack.GetValue( ()=>{return MetodaInd;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{MetodaInd = (Boolean)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{field_MetodaInd = (Boolean)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.IsDirty( ()=>{return isDirty_MetodaInd;} ) );
        }

        public virtual void RegisterKontrahFK( KMPRuntime.Lang.FieldStack reflect )
        {
            reflect.Register( "KontrahFK", "AMParAmor", typeof(Boolean), new KMPRuntime.Lang.FieldStack.GetValue( ()=>{return KontrahFK;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{KontrahFK = (Boolean)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{field_KontrahFK = (Boolean)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.IsDirty( ()=>{return isDirty_KontrahFK;} ) );
        }

        public virtual void RegisterRDAKTH( KMPRuntime.Lang.FieldStack reflect )
        {
            reflect.Register( "RDAKTH", "AMParAmor", typeof(String), new KMPRuntime.Lang.FieldStack.GetValue( ()=>{return RDAKTH;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{RDAKTH = (String)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{field_RDAKTH = (String)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.IsDirty( ()=>{return isDirty_RDAKTH;} ) );
        }

        public virtual void RegisterROAKTH( KMPRuntime.Lang.FieldStack reflect )
        {
            reflect.Register( "ROAKTH", "AMParAmor", typeof(String), new KMPRuntime.Lang.FieldStack.GetValue( ()=>{return ROAKTH;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{ROAKTH = (String)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{field_ROAKTH = (String)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.IsDirty( ()=>{return isDirty_ROAKTH;} ) );
        }

        public virtual void RegisterRPAKTH( KMPRuntime.Lang.FieldStack reflect )
        {
            reflect.Register( "RPAKTH", "AMParAmor", typeof(String), new KMPRuntime.Lang.FieldStack.GetValue( ()=>{return RPAKTH;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{RPAKTH = (String)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{field_RPAKTH = (String)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.IsDirty( ()=>{return isDirty_RPAKTH;} ) );
        }

        public virtual void RegisterLpDz( KMPRuntime.Lang.FieldStack reflect )
        {
            reflect.Register( "LpDz", "AMParAmor", typeof(Int64), new KMPRuntime.Lang.FieldStack.GetValue( ()=>{return LpDz;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{LpDz = (Int64)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{field_LpDz = (Int64)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.IsDirty( ()=>{return isDirty_LpDz;} ) );
        }

        public virtual void RegisterWprowBO( KMPRuntime.Lang.FieldStack reflect )
        {
            reflect.Register( "WprowBO", "AMParAmor", typeof(Boolean), new KMPRuntime.Lang.FieldStack.GetValue( ()=>{return WprowBO;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{WprowBO = (Boolean)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{field_WprowBO = (Boolean)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.IsDirty( ()=>{return isDirty_WprowBO;} ) );
        }

        public virtual void RegisterDzInw( KMPRuntime.Lang.FieldStack reflect )
        {
            // Registered as DateTime. Both setters unbox, so a date passed as text throws
            // InvalidCastException instead of being parsed.
            reflect.Register( "DzInw", "AMParAmor", typeof(DateTime), new KMPRuntime.Lang.FieldStack.GetValue( ()=>{return DzInw;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{DzInw = (DateTime)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{field_DzInw = (DateTime)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.IsDirty( ()=>{return isDirty_DzInw;} ) );
        }

        public virtual void RegisterDzPrzec( KMPRuntime.Lang.FieldStack reflect )
        {
            reflect.Register( "DzPrzec", "AMParAmor", typeof(Boolean), new KMPRuntime.Lang.FieldStack.GetValue( ()=>{return DzPrzec;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{DzPrzec = (Boolean)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{field_DzPrzec = (Boolean)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.IsDirty( ()=>{return isDirty_DzPrzec;} ) );
        }

        public virtual void RegisterDz1( KMPRuntime.Lang.FieldStack reflect )
        {
            reflect.Register( "Dz1", "AMParAmor", typeof(DateTime), new KMPRuntime.Lang.FieldStack.GetValue( ()=>{return Dz1;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{Dz1 = (DateTime)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{field_Dz1 = (DateTime)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.IsDirty( ()=>{return isDirty_Dz1;} ) );
        }

        public virtual void RegisterDz2( KMPRuntime.Lang.FieldStack reflect )
        {
            reflect.Register( "Dz2", "AMParAmor", typeof(DateTime), new KMPRuntime.Lang.FieldStack.GetValue( ()=>{return Dz2;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{Dz2 = (DateTime)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{field_Dz2 = (DateTime)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.IsDirty( ()=>{return isDirty_Dz2;} ) );
        }

        public virtual void RegisterDz3( KMPRuntime.Lang.FieldStack reflect )
        {
            reflect.Register( "Dz3", "AMParAmor", typeof(DateTime), new KMPRuntime.Lang.FieldStack.GetValue( ()=>{return Dz3;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{Dz3 = (DateTime)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{field_Dz3 = (DateTime)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.IsDirty( ()=>{return isDirty_Dz3;} ) );
        }

        public virtual void RegisterGranica_WP( KMPRuntime.Lang.FieldStack reflect )
        {
            // Registered as Decimal. The property setter rounds with Numbers.Round and 2, while
            // the raw setter stores the decimal unrounded.
            reflect.Register( "Granica_WP", "AMParAmor", typeof(Decimal), new KMPRuntime.Lang.FieldStack.GetValue( ()=>{return Granica_WP;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{Granica_WP = (Decimal)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{field_Granica_WP = (Decimal)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.IsDirty( ()=>{return isDirty_Granica_WP;} ) );
        }

        public virtual void RegisterGranica_Mies( KMPRuntime.Lang.FieldStack reflect )
        {
            reflect.Register( "Granica_Mies", "AMParAmor", typeof(Int64), new KMPRuntime.Lang.FieldStack.GetValue( ()=>{return Granica_Mies;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{Granica_Mies = (Int64)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{field_Granica_Mies = (Int64)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.IsDirty( ()=>{return isDirty_Granica_Mies;} ) );
        }

        public virtual void RegisterWspPodwSpec( KMPRuntime.Lang.FieldStack reflect )
        {
            reflect.Register( "WspPodwSpec", "AMParAmor", typeof(Decimal), new KMPRuntime.Lang.FieldStack.GetValue( ()=>{return WspPodwSpec;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{WspPodwSpec = (Decimal)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{field_WspPodwSpec = (Decimal)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.IsDirty( ()=>{return isDirty_WspPodwSpec;} ) );
        }

        public virtual void RegisterMaxWspPodw( KMPRuntime.Lang.FieldStack reflect )
        {
            reflect.Register( "MaxWspPodw", "AMParAmor", typeof(Decimal), new KMPRuntime.Lang.FieldStack.GetValue( ()=>{return MaxWspPodw;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{MaxWspPodw = (Decimal)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{field_MaxWspPodw = (Decimal)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.IsDirty( ()=>{return isDirty_MaxWspPodw;} ) );
        }

        public virtual void RegisterMinWspPowd( KMPRuntime.Lang.FieldStack reflect )
        {
            reflect.Register( "MinWspPowd", "AMParAmor", typeof(Decimal), new KMPRuntime.Lang.FieldStack.GetValue( ()=>{return MinWspPowd;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{MinWspPowd = (Decimal)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{field_MinWspPowd = (Decimal)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.IsDirty( ()=>{return isDirty_MinWspPowd;} ) );
        }

        public virtual void RegisterAutodoFK( KMPRuntime.Lang.FieldStack reflect )
        {
            reflect.Register( "AutodoFK", "AMParAmor", typeof(Boolean), new KMPRuntime.Lang.FieldStack.GetValue( ()=>{return AutodoFK;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{AutodoFK = (Boolean)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{field_AutodoFK = (Boolean)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.IsDirty( ()=>{return isDirty_AutodoFK;} ) );
        }

        public virtual void RegisterAutoPrzerz( KMPRuntime.Lang.FieldStack reflect )
        {
            reflect.Register( "AutoPrzerz", "AMParAmor", typeof(Boolean), new KMPRuntime.Lang.FieldStack.GetValue( ()=>{return AutoPrzerz;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{AutoPrzerz = (Boolean)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{field_AutoPrzerz = (Boolean)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.IsDirty( ()=>{return isDirty_AutoPrzerz;} ) );
        }

        public virtual void RegisterData_BO( KMPRuntime.Lang.FieldStack reflect )
        {
            reflect.Register( "Data_BO", "AMParAmor", typeof(DateTime), new KMPRuntime.Lang.FieldStack.GetValue( ()=>{return Data_BO;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{Data_BO = (DateTime)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{field_Data_BO = (DateTime)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.IsDirty( ()=>{return isDirty_Data_BO;} ) );
        }

        public virtual void RegisterData_BZ( KMPRuntime.Lang.FieldStack reflect )
        {
            reflect.Register( "Data_BZ", "AMParAmor", typeof(DateTime), new KMPRuntime.Lang.FieldStack.GetValue( ()=>{return Data_BZ;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{Data_BZ = (DateTime)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{field_Data_BZ = (DateTime)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.IsDirty( ()=>{return isDirty_Data_BZ;} ) );
        }

        public virtual void RegisterNazwa( KMPRuntime.Lang.FieldStack reflect )
        {
            reflect.Register( "Nazwa", "AMParAmor", typeof(String), new KMPRuntime.Lang.FieldStack.GetValue( ()=>{return Nazwa;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{Nazwa = (String)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{field_Nazwa = (String)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.IsDirty( ()=>{return isDirty_Nazwa;} ) );
        }

        public virtual void RegisterDomSez( KMPRuntime.Lang.FieldStack reflect )
        {
            reflect.Register( "DomSez", "AMParAmor", typeof(String), new KMPRuntime.Lang.FieldStack.GetValue( ()=>{return DomSez;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{DomSez = (String)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{field_DomSez = (String)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.IsDirty( ()=>{return isDirty_DomSez;} ) );
        }

        public virtual void RegisterMaxNrInw( KMPRuntime.Lang.FieldStack reflect )
        {
            reflect.Register( "MaxNrInw", "AMParAmor", typeof(String), new KMPRuntime.Lang.FieldStack.GetValue( ()=>{return MaxNrInw;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{MaxNrInw = (String)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{field_MaxNrInw = (String)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.IsDirty( ()=>{return isDirty_MaxNrInw;} ) );
        }

        public virtual void RegisterSystem_Wersja( KMPRuntime.Lang.FieldStack reflect )
        {
            // Registered under the property name System_Wersja, not the table column name
            // System/Wersja.
            reflect.Register( "System_Wersja", "AMParAmor", typeof(String), new KMPRuntime.Lang.FieldStack.GetValue( ()=>{return System_Wersja;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{System_Wersja = (String)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{field_System_Wersja = (String)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.IsDirty( ()=>{return isDirty_System_Wersja;} ) );
        }

        public virtual void RegisterDSP( KMPRuntime.Lang.FieldStack reflect )
        {
            reflect.Register( "DSP", "AMParAmor", typeof(Boolean), new KMPRuntime.Lang.FieldStack.GetValue( ()=>{return DSP;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{DSP = (Boolean)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{field_DSP = (Boolean)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.IsDirty( ()=>{return isDirty_DSP;} ) );
        }

        public virtual void RegisterOper( KMPRuntime.Lang.FieldStack reflect )
        {
            reflect.Register( "Oper", "AMParAmor", typeof(String), new KMPRuntime.Lang.FieldStack.GetValue( ()=>{return Oper;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{Oper = (String)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{field_Oper = (String)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.IsDirty( ()=>{return isDirty_Oper;} ) );
        }

        public virtual void RegisterDataCzas( KMPRuntime.Lang.FieldStack reflect )
        {
            // Last registration. It follows the same delegate pattern, with DateTime unboxing.
            reflect.Register( "DataCzas", "AMParAmor", typeof(DateTime), new KMPRuntime.Lang.FieldStack.GetValue( ()=>{return DataCzas;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{DataCzas = (DateTime)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.SetValue( ( val )=>{field_DataCzas = (DateTime)val;} ),
                                                                   new KMPRuntime.Lang.FieldStack.IsDirty( ()=>{return isDirty_DataCzas;} ) );
        }

        public virtual String GetName()
        {
            // Always the fixed name, whatever SetSource has pushed.
            return origSourceName;
        }

        public virtual String GetDatabase()
        {
            return databaseName;
        }

        /// <summary>
        /// Builds a new list on each call describing the 41 columns in table order. Each entry
        /// holds the SQL name, bracketed where it contains a dot or slash, the SQL type, and the
        /// property name. CreateTable and Insert write the same columns as literal text, so a
        /// column change must be made in all three.
        /// </summary>
        public virtual List<KMPRuntime.Database.SqlColumn> GetStructure()
        {
            List<KMPRuntime.Database.SqlColumn> sqlTable = new List<KMPRuntime.Database.SqlColumn>();
            // The key column name contains a trailing dot, so it is bracketed here and in every
            // statement, while the property name drops the dot.
            sqlTable.Add( new KMPRuntime.Database.SqlColumn("[Okres_obrot.]","int not null", "Okres_obrot" ) );
            sqlTable.Add( new KMPRuntime.Database.SqlColumn("ROK","int not null", "ROK" ) );
            sqlTable.Add( new KMPRuntime.Database.SqlColumn("MIES","int not null", "MIES" ) );
            sqlTable.Add( new KMPRuntime.Database.SqlColumn("DlugNrInw","int not null", "DlugNrInw" ) );
            sqlTable.Add( new KMPRuntime.Database.SqlColumn("NumNrInw","bit not null", "NumNrInw" ) );
            sqlTable.Add( new KMPRuntime.Database.SqlColumn("WzorNrInw","varchar(30) not null", "WzorNrInw" ) );
            sqlTable.Add( new KMPRuntime.Database.SqlColumn("KRSTwNrInw","bit not null", "KRSTwNrInw" ) );
            sqlTable.Add( new KMPRuntime.Database.SqlColumn("NrInwUniq","bit not null", "NrInwUniq" ) );
            sqlTable.Add( new KMPRuntime.Database.SqlColumn("LiczAM","bit not null", "LiczAM" ) );
            sqlTable.Add( new KMPRuntime.Database.SqlColumn("RachBilPod","bit not null", "RachBilPod" ) );
            sqlTable.Add( new KMPRuntime.Database.SqlColumn("WNP","bit not null", "WNP" ) );
            sqlTable.Add( new KMPRuntime.Database.SqlColumn("Sezon","bit not null", "Sezon" ) );
            sqlTable.Add( new KMPRuntime.Database.SqlColumn("MetodaDeg","bit not null", "MetodaDeg" ) );
            sqlTable.Add( new KMPRuntime.Database.SqlColumn("MetodaInd","bit not null", "MetodaInd" ) );
            sqlTable.Add( new KMPRuntime.Database.SqlColumn("KontrahFK","bit not null", "KontrahFK" ) );
            sqlTable.Add( new KMPRuntime.Database.SqlColumn("RDAKTH","varchar(1) not null", "RDAKTH" ) );
            sqlTable.Add( new KMPRuntime.Database.SqlColumn("ROAKTH","varchar(1) not null", "ROAKTH" ) );
            sqlTable.Add( new KMPRuntime.Database.SqlColumn("RPAKTH","varchar(1) not null", "RPAKTH" ) );
            sqlTable.Add( new KMPRuntime.Database.SqlColumn("LpDz","int not null", "LpDz" ) );
            sqlTable.Add( new KMPRuntime.Database.SqlColumn("WprowBO","bit not null", "WprowBO" ) );
            // Dates are kept as char(8) text, not as a date type. Only DataCzas further down is a
            // datetime.
            sqlTable.Add( new KMPRuntime.Database.SqlColumn("DzInw","char(8) not null", "DzInw" ) );
            sqlTable.Add( new KMPRuntime.Database.SqlColumn("DzPrzec","bit not null", "DzPrzec" ) );
            sqlTable.Add( new KMPRuntime.Database.SqlColumn("Dz1","char(8) not null", "Dz1" ) );
            sqlTable.Add( new KMPRuntime.Database.SqlColumn("Dz2","char(8) not null", "Dz2" ) );
            sqlTable.Add( new KMPRuntime.Database.SqlColumn("Dz3","char(8) not null", "Dz3" ) );
            sqlTable.Add( new KMPRuntime.Database.SqlColumn("Granica_WP","decimal(7,2) not null", "Granica_WP" ) );
            sqlTable.Add( new KMPRuntime.Database.SqlColumn("Granica_Mies","int not null", "Granica_Mies" ) );
            sqlTable.Add( new KMPRuntime.Database.SqlColumn("WspPodwSpec","decimal(4,2) not null", "WspPodwSpec" ) );
            sqlTable.Add( new KMPRuntime.Database.SqlColumn("MaxWspPodw","decimal(4,2) not null", "MaxWspPodw" ) );
            sqlTable.Add( new KMPRuntime.Database.SqlColumn("MinWspPowd","decimal(4,2) not null", "MinWspPowd" ) );
            sqlTable.Add( new KMPRuntime.Database.SqlColumn("AutodoFK","bit not null", "AutodoFK" ) );
            sqlTable.Add( new KMPRuntime.Database.SqlColumn("AutoPrzerz","bit not null", "AutoPrzerz" ) );
            sqlTable.Add( new KMPRuntime.Database.SqlColumn("Data_BO","char(8) not null", "Data_BO" ) );
            sqlTable.Add( new KMPRuntime.Database.SqlColumn("Data_BZ","char(8) not null", "Data_BZ" ) );
            sqlTable.Add( new KMPRuntime.Database.SqlColumn("Nazwa","varchar(20) not null", "Nazwa" ) );
            sqlTable.Add( new KMPRuntime.Database.SqlColumn("DomSez","varchar(12) not null", "DomSez" ) );
            sqlTable.Add( new KMPRuntime.Database.SqlColumn("MaxNrInw","varchar(15) not null", "MaxNrInw" ) );
            sqlTable.Add( new KMPRuntime.Database.SqlColumn("[System/Wersja]","varchar(30) not null", "System_Wersja" ) );
            sqlTable.Add( new KMPRuntime.Database.SqlColumn("DSP","bit not null", "DSP" ) );
            sqlTable.Add( new KMPRuntime.Database.SqlColumn("Oper","varchar(10) not null", "Oper" ) );
            sqlTable.Add( new KMPRuntime.Database.SqlColumn("DataCzas","datetime not null", "DataCzas" ) );
            return sqlTable;
        }

        /// <summary>
        /// True as soon as any setter has changed a value since the last ResetDirty. Example: with
        /// only Oper changed, this returns true. A fresh instance returns false, because field
        /// initialisers bypass the setters.
        /// </summary>
        public virtual bool IsDirty()
        {
            bool isDirty = false;
            isDirty |= isDirty_Okres_obrot;
            isDirty |= isDirty_ROK;
            isDirty |= isDirty_MIES;
            isDirty |= isDirty_DlugNrInw;
            isDirty |= isDirty_NumNrInw;
            isDirty |= isDirty_WzorNrInw;
            isDirty |= isDirty_KRSTwNrInw;
            isDirty |= isDirty_NrInwUniq;
            isDirty |= isDirty_LiczAM;
            isDirty |= isDirty_RachBilPod;
            isDirty |= isDirty_WNP;
            isDirty |= isDirty_Sezon;
            isDirty |= isDirty_MetodaDeg;
            isDirty |= isDirty_MetodaInd;
            isDirty |= isDirty_KontrahFK;
            isDirty |= isDirty_RDAKTH;
            isDirty |= isDirty_ROAKTH;
            isDirty |= isDirty_RPAKTH;
            isDirty |= isDirty_LpDz;
            isDirty |= isDirty_WprowBO;
            isDirty |= isDirty_DzInw;
            isDirty |= isDirty_DzPrzec;
            isDirty |= isDirty_Dz1;
            isDirty |= isDirty_Dz2;
            isDirty |= isDirty_Dz3;
            isDirty |= isDirty_Granica_WP;
            isDirty |= isDirty_Granica_Mies;
            isDirty |= isDirty_WspPodwSpec;
            isDirty |= isDirty_MaxWspPodw;
            isDirty |= isDirty_MinWspPowd;
            isDirty |= isDirty_AutodoFK;
            isDirty |= isDirty_AutoPrzerz;
            isDirty |= isDirty_Data_BO;
            isDirty |= isDirty_Data_BZ;
            isDirty |= isDirty_Nazwa;
            isDirty |= isDirty_DomSez;
            isDirty |= isDirty_MaxNrInw;
            isDirty |= isDirty_System_Wersja;
            isDirty |= isDirty_DSP;
            isDirty |= isDirty_Oper;
            isDirty |= isDirty_DataCzas;
            return isDirty;
        }

        /// <summary>
        /// Lowers every flag without touching any value. Neither Insert nor Update calls this, so
        /// after a Write a caller uses it to stop the same columns being sent again.
        /// </summary>
        public virtual void ResetDirty()
        {
            isDirty_Okres_obrot = false;
            isDirty_ROK = false;
            isDirty_MIES = false;
            isDirty_DlugNrInw = false;
            isDirty_NumNrInw = false;
            isDirty_WzorNrInw = false;
            isDirty_KRSTwNrInw = false;
            isDirty_NrInwUniq = false;
            isDirty_LiczAM = false;
            isDirty_RachBilPod = false;
            isDirty_WNP = false;
            isDirty_Sezon = false;
            isDirty_MetodaDeg = false;
            isDirty_MetodaInd = false;
            isDirty_KontrahFK = false;
            isDirty_RDAKTH = false;
            isDirty_ROAKTH = false;
            isDirty_RPAKTH = false;
            isDirty_LpDz = false;
            isDirty_WprowBO = false;
            isDirty_DzInw = false;
            isDirty_DzPrzec = false;
            isDirty_Dz1 = false;
            isDirty_Dz2 = false;
            isDirty_Dz3 = false;
            isDirty_Granica_WP = false;
            isDirty_Granica_Mies = false;
            isDirty_WspPodwSpec = false;
            isDirty_MaxWspPodw = false;
            isDirty_MinWspPowd = false;
            isDirty_AutodoFK = false;
            isDirty_AutoPrzerz = false;
            isDirty_Data_BO = false;
            isDirty_Data_BZ = false;
            isDirty_Nazwa = false;
            isDirty_DomSez = false;
            isDirty_MaxNrInw = false;
            isDirty_System_Wersja = false;
            isDirty_DSP = false;
            isDirty_Oper = false;
            isDirty_DataCzas = false;
        }

        /// <summary>
        /// Pushes a replacement table name for all instances. SourceName reads the last entry, so a
        /// second SetSource made while one is active takes effect until ResetSource removes it.
        /// </summary>
        public static void SetSource( String source )
        {
            tempSourceName.Add( source );
        }

        /// <summary>
        /// Pops the most recent redirect. With none pushed, RemoveAt(-1) throws
        /// ArgumentOutOfRangeException, so each call must be paired with an earlier SetSource.
        /// </summary>
        public static void ResetSource()
        {
            tempSourceName.RemoveAt( tempSourceName.Count - 1 );
        }

        public virtual void SetFields( String fields )
        {
            // Stored as given and used only when GetSource builds its DataEngine.
            this.fields = fields;
        }

        public virtual void SetOrder( String order )
        {
            // Stored as given and used only by GetSource. GetKey supplies key-based order text
            // that a caller can pass here.
            this.order = order;
        }

        public virtual void SetWhereFilter( String whereFilter )
        {
            // Stored as given and handed to the DataEngine by GetSource.
            this.whereFilter = whereFilter;
        }

        public virtual KMPRuntime.Database.DataEngine GetSource()
        {
            // Creates a new DataEngine on each call, from the database name, stored fields, safe
            // table name, filter and order. A later change to those settings affects only later
            // calls, and the name reflects whichever SetSource redirect is active at call time.
            KMPRuntime.Database.DataEngine source = new KMPRuntime.Database.DataEngine( databaseName,fields,SQLSafeSourceName,whereFilter,order );
            return source;
        }

        public virtual int KeyCount()
        {
            // One key, the [Okres_obrot.] column.
            return 1;
        }

        public virtual String GetKey( int keyNumber, bool normalOrder )
        {
            // Any keyNumber yields the same column, since there is one key. Example: GetKey(1,
            // false) and GetKey(2, false) both give [Okres_obrot.] DESC, and normalOrder true
            // gives the column without a direction.
            if ( keyNumber == 1 )
            {
                if ( normalOrder )
                    return "[Okres_obrot.]";
                else
                    return "[Okres_obrot.] DESC";
            }
            else
            {
                if ( normalOrder )
                    return "[Okres_obrot.]";
                else
                    return "[Okres_obrot.] DESC";
            }
        }

        public virtual void CreateTable()
        {
            // Conditional create. The existence test compares TABLE_NAME in
            // INFORMATION_SCHEMA.TABLES with the raw SourceName, while CREATE uses the safe name.
            // An existing table with that name is kept as it is, even if its columns differ from
            // this list.
            KMPRuntime.Database.DataEngine source = new KMPRuntime.Database.DataEngine( databaseName,"IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " ([Okres_obrot.] int not null, ROK int not null, MIES int not null, DlugNrInw int not null, NumNrInw bit not null, WzorNrInw varchar(30) not null, KRSTwNrInw bit not null, NrInwUniq bit not null, LiczAM bit not null, RachBilPod bit not null, WNP bit not null, Sezon bit not null, MetodaDeg bit not null, MetodaInd bit not null, KontrahFK bit not null, RDAKTH varchar(1) not null, ROAKTH varchar(1) not null, RPAKTH varchar(1) not null, LpDz int not null, WprowBO bit not null, DzInw char(8) not null, DzPrzec bit not null, Dz1 char(8) not null, Dz2 char(8) not null, Dz3 char(8) not null, Granica_WP decimal(7,2) not null, Granica_Mies int not null, WspPodwSpec decimal(4,2) not null, MaxWspPodw decimal(4,2) not null, MinWspPowd decimal(4,2) not null, AutodoFK bit not null, AutoPrzerz bit not null, Data_BO char(8) not null, Data_BZ char(8) not null, Nazwa varchar(20) not null, DomSez varchar(12) not null, MaxNrInw varchar(15) not null, [System/Wersja] varchar(30) not null, DSP bit not null, Oper varchar(10) not null, DataCzas datetime not null)" );
            // The raw name is sent as the @TableName parameter rather than spliced into the text,
            // so it is compared as a value.
            source.AddKnown( "TableName", SourceName );
            source.Execute();
        }

        public virtual bool HasIdentity()
        {
            // Returns true when identityOkres_obrot is null, meaning no stored row is held. Write
            // relies on this to choose Insert.
            return identityOkres_obrot == null;
        }

        public virtual void Write()
        {
            // Example: a new instance, or one after ResetIdentity, inserts. One after ReadIdentity
            // or a completed Insert updates.
            if ( HasIdentity() )
                Insert();
            else
                Update();
        }

        public virtual void Insert()
        {
            // Sends all 41 columns whatever their dirty flags, in GetStructure order, using the
            // conversions the Prepare methods use. The key value is supplied from Okres_obrot, and
            // [System/Wersja] binds to @SystemWersja because a parameter name cannot hold a slash.
            KMPRuntime.Database.DataEngine source = new KMPRuntime.Database.DataEngine( databaseName,"INSERT INTO " + SQLSafeSourceName + " ([Okres_obrot.], ROK, MIES, DlugNrInw, NumNrInw, WzorNrInw, KRSTwNrInw, NrInwUniq, LiczAM, RachBilPod, WNP, Sezon, MetodaDeg, MetodaInd, KontrahFK, RDAKTH, ROAKTH, RPAKTH, LpDz, WprowBO, DzInw, DzPrzec, Dz1, Dz2, Dz3, Granica_WP, Granica_Mies, WspPodwSpec, MaxWspPodw, MinWspPowd, AutodoFK, AutoPrzerz, Data_BO, Data_BZ, Nazwa, DomSez, MaxNrInw, [System/Wersja], DSP, Oper, DataCzas) VALUES (@Okres_obrot, @ROK, @MIES, @DlugNrInw, @NumNrInw, @WzorNrInw, @KRSTwNrInw, @NrInwUniq, @LiczAM, @RachBilPod, @WNP, @Sezon, @MetodaDeg, @MetodaInd, @KontrahFK, @RDAKTH, @ROAKTH, @RPAKTH, @LpDz, @WprowBO, @DzInw, @DzPrzec, @Dz1, @Dz2, @Dz3, @Granica_WP, @Granica_Mies, @WspPodwSpec, @MaxWspPodw, @MinWspPowd, @AutodoFK, @AutoPrzerz, @Data_BO, @Data_BZ, @Nazwa, @DomSez, @MaxNrInw, @SystemWersja, @DSP, @Oper, @DataCzas); SELECT SCOPE_IDENTITY();" );
            // Long columns are narrowed with a cast to Int32 for their int columns.
            source.AddKnown( "Okres_obrot", (System.Int32)(Okres_obrot) );
            source.AddKnown( "ROK", (System.Int32)(ROK) );
            source.AddKnown( "MIES", (System.Int32)(MIES) );
            source.AddKnown( "DlugNrInw", (System.Int32)(DlugNrInw) );
            source.AddKnown( "NumNrInw", KMPRuntime.Database.Storage.BooleanToDbBit( NumNrInw ) );
            source.AddKnown( "WzorNrInw", KMPRuntime.Database.Storage.StringToDbString( WzorNrInw ) );
            source.AddKnown( "KRSTwNrInw", KMPRuntime.Database.Storage.BooleanToDbBit( KRSTwNrInw ) );
            source.AddKnown( "NrInwUniq", KMPRuntime.Database.Storage.BooleanToDbBit( NrInwUniq ) );
            source.AddKnown( "LiczAM", KMPRuntime.Database.Storage.BooleanToDbBit( LiczAM ) );
            source.AddKnown( "RachBilPod", KMPRuntime.Database.Storage.BooleanToDbBit( RachBilPod ) );
            source.AddKnown( "WNP", KMPRuntime.Database.Storage.BooleanToDbBit( WNP ) );
            source.AddKnown( "Sezon", KMPRuntime.Database.Storage.BooleanToDbBit( Sezon ) );
            source.AddKnown( "MetodaDeg", KMPRuntime.Database.Storage.BooleanToDbBit( MetodaDeg ) );
            source.AddKnown( "MetodaInd", KMPRuntime.Database.Storage.BooleanToDbBit( MetodaInd ) );
            source.AddKnown( "KontrahFK", KMPRuntime.Database.Storage.BooleanToDbBit( KontrahFK ) );
            source.AddKnown( "RDAKTH", KMPRuntime.Database.Storage.StringToDbString( RDAKTH ) );
            source.AddKnown( "ROAKTH", KMPRuntime.Database.Storage.StringToDbString( ROAKTH ) );
            source.AddKnown( "RPAKTH", KMPRuntime.Database.Storage.StringToDbString( RPAKTH ) );
            source.AddKnown( "LpDz", (System.Int32)(LpDz) );
            source.AddKnown( "WprowBO", KMPRuntime.Database.Storage.BooleanToDbBit( WprowBO ) );
            source.AddKnown( "DzInw", KMPRuntime.Database.Storage.DateToDbString( DzInw,"YYYY/MM/DD" ) );
            source.AddKnown( "DzPrzec", KMPRuntime.Database.Storage.BooleanToDbBit( DzPrzec ) );
            source.AddKnown( "Dz1", KMPRuntime.Database.Storage.DateToDbString( Dz1,"YYYY/MM/DD" ) );
            source.AddKnown( "Dz2", KMPRuntime.Database.Storage.DateToDbString( Dz2,"YYYY/MM/DD" ) );
            source.AddKnown( "Dz3", KMPRuntime.Database.Storage.DateToDbString( Dz3,"YYYY/MM/DD" ) );
            // Decimals are sent as held. The setters have already rounded them to two places.
            source.AddKnown( "Granica_WP", Granica_WP );
            source.AddKnown( "Granica_Mies", (System.Int32)(Granica_Mies) );
            source.AddKnown( "WspPodwSpec", WspPodwSpec );
            source.AddKnown( "MaxWspPodw", MaxWspPodw );
            source.AddKnown( "MinWspPowd", MinWspPowd );
            source.AddKnown( "AutodoFK", KMPRuntime.Database.Storage.BooleanToDbBit( AutodoFK ) );
            source.AddKnown( "AutoPrzerz", KMPRuntime.Database.Storage.BooleanToDbBit( AutoPrzerz ) );
            source.AddKnown( "Data_BO", KMPRuntime.Database.Storage.DateToDbString( Data_BO,"YYYY/MM/DD" ) );
            source.AddKnown( "Data_BZ", KMPRuntime.Database.Storage.DateToDbString( Data_BZ,"YYYY/MM/DD" ) );
            source.AddKnown( "Nazwa", KMPRuntime.Database.Storage.StringToDbString( Nazwa ) );
            source.AddKnown( "DomSez", KMPRuntime.Database.Storage.StringToDbString( DomSez ) );
            source.AddKnown( "MaxNrInw", KMPRuntime.Database.Storage.StringToDbString( MaxNrInw ) );
            source.AddKnown( "SystemWersja", KMPRuntime.Database.Storage.StringToDbString( System_Wersja ) );
            source.AddKnown( "DSP", KMPRuntime.Database.Storage.BooleanToDbBit( DSP ) );
            source.AddKnown( "Oper", KMPRuntime.Database.Storage.StringToDbString( Oper ) );
            // DataCzas uses DateToDbDate for its datetime column, while the other dates above use
            // char(8) text.
            source.AddKnown( "DataCzas", KMPRuntime.Database.Storage.DateToDbDate( DataCzas ) );
            // InitSource is what executes the INSERT here, unlike the Execute call that Update and
            // Delete use.
            source.InitSource();
            // Records the inserted key, so HasIdentity turns false and the next Write updates this
            // row. Dirty flags stay raised and dataRowView stays unset.
            UpdateIdentity();
        }

        public virtual void Update()
        {
            // Builds one UPDATE with a SET term per dirty column, in GetStructure order, and
            // copies each new value into the bound row view. Example: with only ROK and Oper
            // dirty, the statement is UPDATE table SET ROK=@ROK, Oper=@Oper WHERE
            // [Okres_obrot.]=@KeyOkres_obrot. With nothing dirty, no statement runs.
            KMPRuntime.Database.DataEngine source = new KMPRuntime.Database.DataEngine( databaseName);
            // With no stored key there is no row to target, so the method returns without doing
            // anything. Write sends such records to Insert instead.
            if ( identityOkres_obrot == null )
                return;

            StringBuilder setField = new StringBuilder();
            // Changing the key itself is allowed. The WHERE clause below uses identityOkres_obrot,
            // the key as read, so the existing row is moved to the new key value.
            // identityOkres_obrot is refreshed after the statement runs.
            if ( isDirty_Okres_obrot )
            {
                var newVal = (System.Int32)(Okres_obrot);
                source.AddKnown( "Okres_obrot", newVal );
                // A comma goes only before the second and later terms, so the SET list never
                // starts with a separator.
                if ( setField.Length > 0 )
                    setField.Append( ", " );
                setField.Append( "[Okres_obrot.]=@Okres_obrot" );
                // The row view is changed before the statement runs, so it already holds the new
                // values if Execute later throws.
                if ( dataRowView != null )
                    dataRowView["Okres_obrot."]=newVal;
            }
            if ( isDirty_ROK )
            {
                var newVal = (System.Int32)(ROK);
                source.AddKnown( "ROK", newVal );
                if ( setField.Length > 0 )
                    setField.Append( ", " );
                setField.Append( "ROK=@ROK" );
                if ( dataRowView != null )
                    dataRowView["ROK"]=newVal;
            }
            if ( isDirty_MIES )
            {
                var newVal = (System.Int32)(MIES);
                source.AddKnown( "MIES", newVal );
                if ( setField.Length > 0 )
                    setField.Append( ", " );
                setField.Append( "MIES=@MIES" );
                if ( dataRowView != null )
                    dataRowView["MIES"]=newVal;
            }
            if ( isDirty_DlugNrInw )
            {
                var newVal = (System.Int32)(DlugNrInw);
                source.AddKnown( "DlugNrInw", newVal );
                if ( setField.Length > 0 )
                    setField.Append( ", " );
                setField.Append( "DlugNrInw=@DlugNrInw" );
                if ( dataRowView != null )
                    dataRowView["DlugNrInw"]=newVal;
            }
            if ( isDirty_NumNrInw )
            {
                // Bits are converted once, and the same object is both sent as the parameter and
                // stored in the row view, so both get the same form.
                var newVal = KMPRuntime.Database.Storage.BooleanToDbBit( NumNrInw );
                source.AddKnown( "NumNrInw", newVal );
                if ( setField.Length > 0 )
                    setField.Append( ", " );
                setField.Append( "NumNrInw=@NumNrInw" );
                if ( dataRowView != null )
                    dataRowView["NumNrInw"]=newVal;
            }
            if ( isDirty_WzorNrInw )
            {
                var newVal = KMPRuntime.Database.Storage.StringToDbString( WzorNrInw );
                source.AddKnown( "WzorNrInw", newVal );
                if ( setField.Length > 0 )
                    setField.Append( ", " );
                setField.Append( "WzorNrInw=@WzorNrInw" );
                if ( dataRowView != null )
                    dataRowView["WzorNrInw"]=newVal;
            }
            if ( isDirty_KRSTwNrInw )
            {
                var newVal = KMPRuntime.Database.Storage.BooleanToDbBit( KRSTwNrInw );
                source.AddKnown( "KRSTwNrInw", newVal );
                if ( setField.Length > 0 )
                    setField.Append( ", " );
                setField.Append( "KRSTwNrInw=@KRSTwNrInw" );
                if ( dataRowView != null )
                    dataRowView["KRSTwNrInw"]=newVal;
            }
            if ( isDirty_NrInwUniq )
            {
                var newVal = KMPRuntime.Database.Storage.BooleanToDbBit( NrInwUniq );
                source.AddKnown( "NrInwUniq", newVal );
                if ( setField.Length > 0 )
                    setField.Append( ", " );
                setField.Append( "NrInwUniq=@NrInwUniq" );
                if ( dataRowView != null )
                    dataRowView["NrInwUniq"]=newVal;
            }
            if ( isDirty_LiczAM )
            {
                var newVal = KMPRuntime.Database.Storage.BooleanToDbBit( LiczAM );
                source.AddKnown( "LiczAM", newVal );
                if ( setField.Length > 0 )
                    setField.Append( ", " );
                setField.Append( "LiczAM=@LiczAM" );
                if ( dataRowView != null )
                    dataRowView["LiczAM"]=newVal;
            }
            if ( isDirty_RachBilPod )
            {
                var newVal = KMPRuntime.Database.Storage.BooleanToDbBit( RachBilPod );
                source.AddKnown( "RachBilPod", newVal );
                if ( setField.Length > 0 )
                    setField.Append( ", " );
                setField.Append( "RachBilPod=@RachBilPod" );
                if ( dataRowView != null )
                    dataRowView["RachBilPod"]=newVal;
            }
            if ( isDirty_WNP )
            {
                var newVal = KMPRuntime.Database.Storage.BooleanToDbBit( WNP );
                source.AddKnown( "WNP", newVal );
                if ( setField.Length > 0 )
                    setField.Append( ", " );
                setField.Append( "WNP=@WNP" );
                if ( dataRowView != null )
                    dataRowView["WNP"]=newVal;
            }
            if ( isDirty_Sezon )
            {
                var newVal = KMPRuntime.Database.Storage.BooleanToDbBit( Sezon );
                source.AddKnown( "Sezon", newVal );
                if ( setField.Length > 0 )
                    setField.Append( ", " );
                setField.Append( "Sezon=@Sezon" );
                if ( dataRowView != null )
                    dataRowView["Sezon"]=newVal;
            }
            if ( isDirty_MetodaDeg )
            {
                var newVal = KMPRuntime.Database.Storage.BooleanToDbBit( MetodaDeg );
                source.AddKnown( "MetodaDeg", newVal );
                if ( setField.Length > 0 )
                    setField.Append( ", " );
                setField.Append( "MetodaDeg=@MetodaDeg" );
                if ( dataRowView != null )
                    dataRowView["MetodaDeg"]=newVal;
            }
            if ( isDirty_MetodaInd )
            {
                var newVal = KMPRuntime.Database.Storage.BooleanToDbBit( MetodaInd );
                source.AddKnown( "MetodaInd", newVal );
                if ( setField.Length > 0 )
                    setField.Append( ", " );
                setField.Append( "MetodaInd=@MetodaInd" );
                if ( dataRowView != null )
                    dataRowView["MetodaInd"]=newVal;
            }
            if ( isDirty_KontrahFK )
            {
                var newVal = KMPRuntime.Database.Storage.BooleanToDbBit( KontrahFK );
                source.AddKnown( "KontrahFK", newVal );
                if ( setField.Length > 0 )
                    setField.Append( ", " );
                setField.Append( "KontrahFK=@KontrahFK" );
                if ( dataRowView != null )
                    dataRowView["KontrahFK"]=newVal;
            }
            if ( isDirty_RDAKTH )
            {
                var newVal = KMPRuntime.Database.Storage.StringToDbString( RDAKTH );
                source.AddKnown( "RDAKTH", newVal );
                if ( setField.Length > 0 )
                    setField.Append( ", " );
                setField.Append( "RDAKTH=@RDAKTH" );
                if ( dataRowView != null )
                    dataRowView["RDAKTH"]=newVal;
            }
            if ( isDirty_ROAKTH )
            {
                var newVal = KMPRuntime.Database.Storage.StringToDbString( ROAKTH );
                source.AddKnown( "ROAKTH", newVal );
                if ( setField.Length > 0 )
                    setField.Append( ", " );
                setField.Append( "ROAKTH=@ROAKTH" );
                if ( dataRowView != null )
                    dataRowView["ROAKTH"]=newVal;
            }
            if ( isDirty_RPAKTH )
            {
                var newVal = KMPRuntime.Database.Storage.StringToDbString( RPAKTH );
                source.AddKnown( "RPAKTH", newVal );
                if ( setField.Length > 0 )
                    setField.Append( ", " );
                setField.Append( "RPAKTH=@RPAKTH" );
                if ( dataRowView != null )
                    dataRowView["RPAKTH"]=newVal;
            }
            if ( isDirty_LpDz )
            {
                var newVal = (System.Int32)(LpDz);
                source.AddKnown( "LpDz", newVal );
                if ( setField.Length > 0 )
                    setField.Append( ", " );
                setField.Append( "LpDz=@LpDz" );
                if ( dataRowView != null )
                    dataRowView["LpDz"]=newVal;
            }
            if ( isDirty_WprowBO )
            {
                var newVal = KMPRuntime.Database.Storage.BooleanToDbBit( WprowBO );
                source.AddKnown( "WprowBO", newVal );
                if ( setField.Length > 0 )
                    setField.Append( ", " );
                setField.Append( "WprowBO=@WprowBO" );
                if ( dataRowView != null )
                    dataRowView["WprowBO"]=newVal;
            }
            if ( isDirty_DzInw )
            {
                // The row view receives the char(8) text form, matching the table column rather
                // than the DateTime property.
                var newVal = KMPRuntime.Database.Storage.DateToDbString( DzInw,"YYYY/MM/DD" );
                source.AddKnown( "DzInw", newVal );
                if ( setField.Length > 0 )
                    setField.Append( ", " );
                setField.Append( "DzInw=@DzInw" );
                if ( dataRowView != null )
                    dataRowView["DzInw"]=newVal;
            }
            if ( isDirty_DzPrzec )
            {
                var newVal = KMPRuntime.Database.Storage.BooleanToDbBit( DzPrzec );
                source.AddKnown( "DzPrzec", newVal );
                if ( setField.Length > 0 )
                    setField.Append( ", " );
                setField.Append( "DzPrzec=@DzPrzec" );
                if ( dataRowView != null )
                    dataRowView["DzPrzec"]=newVal;
            }
            if ( isDirty_Dz1 )
            {
                var newVal = KMPRuntime.Database.Storage.DateToDbString( Dz1,"YYYY/MM/DD" );
                source.AddKnown( "Dz1", newVal );
                if ( setField.Length > 0 )
                    setField.Append( ", " );
                setField.Append( "Dz1=@Dz1" );
                if ( dataRowView != null )
                    dataRowView["Dz1"]=newVal;
            }
            if ( isDirty_Dz2 )
            {
                var newVal = KMPRuntime.Database.Storage.DateToDbString( Dz2,"YYYY/MM/DD" );
                source.AddKnown( "Dz2", newVal );
                if ( setField.Length > 0 )
                    setField.Append( ", " );
                setField.Append( "Dz2=@Dz2" );
                if ( dataRowView != null )
                    dataRowView["Dz2"]=newVal;
            }
            if ( isDirty_Dz3 )
            {
                var newVal = KMPRuntime.Database.Storage.DateToDbString( Dz3,"YYYY/MM/DD" );
                source.AddKnown( "Dz3", newVal );
                if ( setField.Length > 0 )
                    setField.Append( ", " );
                setField.Append( "Dz3=@Dz3" );
                if ( dataRowView != null )
                    dataRowView["Dz3"]=newVal;
            }
            if ( isDirty_Granica_WP )
            {
                // The rounded decimal from the property goes to both the parameter and the row
                // view unchanged.
                var newVal = Granica_WP;
                source.AddKnown( "Granica_WP", newVal );
                if ( setField.Length > 0 )
                    setField.Append( ", " );
                setField.Append( "Granica_WP=@Granica_WP" );
                if ( dataRowView != null )
                    dataRowView["Granica_WP"]=newVal;
            }
            if ( isDirty_Granica_Mies )
            {
                var newVal = (System.Int32)(Granica_Mies);
                source.AddKnown( "Granica_Mies", newVal );
                if ( setField.Length > 0 )
                    setField.Append( ", " );
                setField.Append( "Granica_Mies=@Granica_Mies" );
                if ( dataRowView != null )
                    dataRowView["Granica_Mies"]=newVal;
            }
            if ( isDirty_WspPodwSpec )
            {
                var newVal = WspPodwSpec;
                source.AddKnown( "WspPodwSpec", newVal );
                if ( setField.Length > 0 )
                    setField.Append( ", " );
                setField.Append( "WspPodwSpec=@WspPodwSpec" );
                if ( dataRowView != null )
                    dataRowView["WspPodwSpec"]=newVal;
            }
            if ( isDirty_MaxWspPodw )
            {
                var newVal = MaxWspPodw;
                source.AddKnown( "MaxWspPodw", newVal );
                if ( setField.Length > 0 )
                    setField.Append( ", " );
                setField.Append( "MaxWspPodw=@MaxWspPodw" );
                if ( dataRowView != null )
                    dataRowView["MaxWspPodw"]=newVal;
            }
            if ( isDirty_MinWspPowd )
            {
                var newVal = MinWspPowd;
                source.AddKnown( "MinWspPowd", newVal );
                if ( setField.Length > 0 )
                    setField.Append( ", " );
                setField.Append( "MinWspPowd=@MinWspPowd" );
                if ( dataRowView != null )
                    dataRowView["MinWspPowd"]=newVal;
            }
            if ( isDirty_AutodoFK )
            {
                var newVal = KMPRuntime.Database.Storage.BooleanToDbBit( AutodoFK );
                source.AddKnown( "AutodoFK", newVal );
                if ( setField.Length > 0 )
                    setField.Append( ", " );
                setField.Append( "AutodoFK=@AutodoFK" );
                if ( dataRowView != null )
                    dataRowView["AutodoFK"]=newVal;
            }
            if ( isDirty_AutoPrzerz )
            {
                var newVal = KMPRuntime.Database.Storage.BooleanToDbBit( AutoPrzerz );
                source.AddKnown( "AutoPrzerz", newVal );
                if ( setField.Length > 0 )
                    setField.Append( ", " );
                setField.Append( "AutoPrzerz=@AutoPrzerz" );
                if ( dataRowView != null )
                    dataRowView["AutoPrzerz"]=newVal;
            }
            if ( isDirty_Data_BO )
            {
                var newVal = KMPRuntime.Database.Storage.DateToDbString( Data_BO,"YYYY/MM/DD" );
                source.AddKnown( "Data_BO", newVal );
                if ( setField.Length > 0 )
                    setField.Append( ", " );
                setField.Append( "Data_BO=@Data_BO" );
                if ( dataRowView != null )
                    dataRowView["Data_BO"]=newVal;
            }
            if ( isDirty_Data_BZ )
            {
                var newVal = KMPRuntime.Database.Storage.DateToDbString( Data_BZ,"YYYY/MM/DD" );
                source.AddKnown( "Data_BZ", newVal );
                if ( setField.Length > 0 )
                    setField.Append( ", " );
                setField.Append( "Data_BZ=@Data_BZ" );
                if ( dataRowView != null )
                    dataRowView["Data_BZ"]=newVal;
            }
            if ( isDirty_Nazwa )
            {
                var newVal = KMPRuntime.Database.Storage.StringToDbString( Nazwa );
                source.AddKnown( "Nazwa", newVal );
                if ( setField.Length > 0 )
                    setField.Append( ", " );
                setField.Append( "Nazwa=@Nazwa" );
                if ( dataRowView != null )
                    dataRowView["Nazwa"]=newVal;
            }
            if ( isDirty_DomSez )
            {
                var newVal = KMPRuntime.Database.Storage.StringToDbString( DomSez );
                source.AddKnown( "DomSez", newVal );
                if ( setField.Length > 0 )
                    setField.Append( ", " );
                setField.Append( "DomSez=@DomSez" );
                if ( dataRowView != null )
                    dataRowView["DomSez"]=newVal;
            }
            if ( isDirty_MaxNrInw )
            {
                var newVal = KMPRuntime.Database.Storage.StringToDbString( MaxNrInw );
                source.AddKnown( "MaxNrInw", newVal );
                if ( setField.Length > 0 )
                    setField.Append( ", " );
                setField.Append( "MaxNrInw=@MaxNrInw" );
                if ( dataRowView != null )
                    dataRowView["MaxNrInw"]=newVal;
            }
            if ( isDirty_System_Wersja )
            {
                var newVal = KMPRuntime.Database.Storage.StringToDbString( System_Wersja );
                // The parameter is named SystemWersja because the column name's slash cannot
                // appear in a parameter name.
                source.AddKnown( "SystemWersja", newVal );
                if ( setField.Length > 0 )
                    setField.Append( ", " );
                // The column name is bracketed because of the slash.
                setField.Append( "[System/Wersja]=@SystemWersja" );
                // The row view is indexed by the real column name, slash included.
                if ( dataRowView != null )
                    dataRowView["System/Wersja"]=newVal;
            }
            if ( isDirty_DSP )
            {
                var newVal = KMPRuntime.Database.Storage.BooleanToDbBit( DSP );
                source.AddKnown( "DSP", newVal );
                if ( setField.Length > 0 )
                    setField.Append( ", " );
                setField.Append( "DSP=@DSP" );
                if ( dataRowView != null )
                    dataRowView["DSP"]=newVal;
            }
            if ( isDirty_Oper )
            {
                var newVal = KMPRuntime.Database.Storage.StringToDbString( Oper );
                source.AddKnown( "Oper", newVal );
                if ( setField.Length > 0 )
                    setField.Append( ", " );
                setField.Append( "Oper=@Oper" );
                if ( dataRowView != null )
                    dataRowView["Oper"]=newVal;
            }
            if ( isDirty_DataCzas )
            {
                // DateToDbDate result feeds both the datetime parameter and the row view.
                var newVal = KMPRuntime.Database.Storage.DateToDbDate( DataCzas );
                source.AddKnown( "DataCzas", newVal );
                if ( setField.Length > 0 )
                    setField.Append( ", " );
                setField.Append( "DataCzas=@DataCzas" );
                if ( dataRowView != null )
                    dataRowView["DataCzas"]=newVal;
            }
            // Runs only when at least one term was built, so a clean record sends nothing and
            // keeps its key.
            if ( setField.Length > 0 )
            {
                // Casting the nullable key to Int32 relies on the null check at the top of the
                // method, which has already returned for a missing key.
                source.AddKnown( "KeyOkres_obrot", (System.Int32)(identityOkres_obrot) );
                // The WHERE clause is the one place the stored key is used. Every dirty column
                // shares this single statement.
                source.SetSQL( "UPDATE " + SQLSafeSourceName + " SET " + setField + " WHERE [Okres_obrot.]=@KeyOkres_obrot" );
                source.Execute();
                // The key is refreshed only after Execute returns. If it throws, the old key is
                // kept and dirty flags are left raised.
                if ( isDirty_Okres_obrot )
                    UpdateIdentity();
            }
        }

        public virtual void Delete()
        {
            KMPRuntime.Database.DataEngine source = new KMPRuntime.Database.DataEngine( databaseName);
            // With no key recorded, the cast of the null identity throws InvalidOperationException
            // before any SQL runs.
            source.AddKnown( "KeyOkres_obrot", (System.Int32)(identityOkres_obrot) );
            // Deletes the row matching the stored key. Fields, flags, identity and row view are
            // left unchanged, so a following Write would still take the Update path.
            source.SetSQL( "DELETE FROM " + SQLSafeSourceName + " WHERE [Okres_obrot.]=@KeyOkres_obrot" );
            source.Execute();
        }
    }
}
