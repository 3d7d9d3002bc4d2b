/*
 * Works out a document date into RET_Data from TableAMDokOper rows for a given year, group and
 * document number, then keeps it within an entered month and year. InitDatabase sets up four
 * single-row lookups, each reading row 0 in key-4 order. Link 8 covers the year and group, link 22
 * the same group below link 8's number, link 30 the whole year, and link 38 the year below link
 * 30's number. DataInitialize fills them in that order and sets found-row flags. RowInitialize
 * picks a DzWyst from them, and attached update handlers re-run the lookups that depend on a
 * changed value.
 */
#pragma warning disable 109
using System;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using ZenteNor;
using RalsaDex;
using ZenteNor.AllPrograms;
namespace ZenteNor.PlusDaj_date_wystwienia_DOK {
    /// <summary>
    /// Holds the inputs (PAR_*), the result (RET_Data), the found-row flags and four TableAMDokOper
    /// buffers. Each buffer holds the one row its lookup last read, or zeroed values when nothing
    /// matched.
    /// </summary>
    public class PlusDaj_date_wystwienia_DOK : IPlusDaj_date_wystwienia_DOK {
        /// <summary>
        /// Language.ZeroStr uses this format to normalize every value stored in PAR_GrNum, both in
        /// the setter and when Run copies the parameter, so the group filters of links 8 and 22
        /// always receive normalized text.
        /// </summary>
        const string format_PAR_GrNum = "UUU";
        /// <summary>
        /// The flag formats are passed to Language.Str and Language.ValBool by the matching
        /// *_String properties; the Format* getters return the same literal.
        /// </summary>
        const string format_v_GrNr_ostatni = "X";
        const string format_v_GrNr_przedostatni = "X";
        const string format_v_W_ogole_ostatni = "X";
        const string format_v_W_ogole_przedostat = "X";
        /// <summary>
        /// Year bound to RokS in every lookup; a change to its Rok raises the event that reloads
        /// all four links.
        /// </summary>
        public virtual RalsaDex.DataRok PAR_Rok_S {
            get {
                return data_PAR_Rok_S;
            }
        }
        /// <summary>
        /// Run also uses this to normalize the group parameter it copies straight into the backing
        /// field.
        /// </summary>
        public virtual string FormatPAR_GrNum {
            get {
                return format_PAR_GrNum;
            }
        }
        /// <summary>
        /// Group filter for links 8 and 22, and the group that RowInitialize compares with link
        /// 30's group.
        /// </summary>
        public virtual string PAR_GrNum {
            get {
                return field_PAR_GrNum;
            }
            set {
                // The comparison is made after normalization, so a value that normalizes to the
                // current text changes nothing: no dirty flag, no event and no reload of links 8
                // and 22.
                if (field_PAR_GrNum != Language.ZeroStr(value,format_PAR_GrNum)) {
                    field_PAR_GrNum = Language.ZeroStr(value,format_PAR_GrNum);
                    isDirty_PAR_GrNum = true;
                    if (eventUpdate_PAR_GrNum != null) eventUpdate_PAR_GrNum.Invoke(this, null);
                }
            }
        }
        /// <summary>
        /// Current document number; RowInitialize compares it with the numbers in links 8 and 30,
        /// so the current document's own date is passed over in favour of the row below it.
        /// </summary>
        public virtual RalsaDex.DataNR_dokumentu PAR_Nr {
            get {
                return data_PAR_Nr;
            }
        }
        /// <summary>
        /// With PAR_M_c_Wpr, this is the period the result must fall in; RowInitialize replaces any
        /// date outside it with the end of that month.
        /// </summary>
        public virtual RalsaDex.DataRok PAR_Rok_Wpr {
            get {
                return data_PAR_Rok_Wpr;
            }
        }
        public virtual RalsaDex.DataMiesiac PAR_M_c_Wpr {
            get {
                return data_PAR_M_c_Wpr;
            }
        }
        /// <summary>
        /// Result slot; RowInitialize assigns it on every pass, because its first two conditions
        /// are exact opposites.
        /// </summary>
        public virtual RalsaDex.DataData RET_Data {
            get {
                return data_RET_Data;
            }
        }
        /// <summary>
        /// Raised by the PAR_GrNum setter only on a real change; RegisterUpdateHandlers hooks
        /// Update_PAR_GrNum to it.
        /// </summary>
        public event EventHandler eventUpdate_PAR_GrNum;
        /// <summary>
        /// Text view of the flag: reading formats the bool, and writing parses the text and goes
        /// through the bool setter, so the dirty flag and event still apply.
        /// </summary>
        public virtual string v_GrNr_ostatni_String {
            get {
                return Language.Str((object)v_GrNr_ostatni,format_v_GrNr_ostatni);
            }
            set {
                v_GrNr_ostatni = Language.ValBool(value,format_v_GrNr_ostatni);
            }
        }
        public virtual string Formatv_GrNr_ostatni {
            get {
                return "X";
            }
        }
        /// <summary>
        /// True when link 8 found a row for the year and group; the link-8 loaders set it and
        /// RowInitialize reads it. Like the other flags, it marks itself dirty and raises its event
        /// only when the value actually changes.
        /// </summary>
        public virtual bool v_GrNr_ostatni {
            get {
                return field_v_GrNr_ostatni;
            }
            set {
                if (field_v_GrNr_ostatni != value) {
                    field_v_GrNr_ostatni = value;
                    isDirty_v_GrNr_ostatni = true;
                    if (eventUpdate_v_GrNr_ostatni != null) eventUpdate_v_GrNr_ostatni.Invoke(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_v_GrNr_ostatni;
        public virtual string v_GrNr_przedostatni_String {
            get {
                return Language.Str((object)v_GrNr_przedostatni,format_v_GrNr_przedostatni);
            }
            set {
                v_GrNr_przedostatni = Language.ValBool(value,format_v_GrNr_przedostatni);
            }
        }
        public virtual string Formatv_GrNr_przedostatni {
            get {
                return "X";
            }
        }
        /// <summary>
        /// True when link 22 found a row in the same group numbered below link 8's number.
        /// </summary>
        public virtual bool v_GrNr_przedostatni {
            get {
                return field_v_GrNr_przedostatni;
            }
            set {
                if (field_v_GrNr_przedostatni != value) {
                    field_v_GrNr_przedostatni = value;
                    isDirty_v_GrNr_przedostatni = true;
                    if (eventUpdate_v_GrNr_przedostatni != null) eventUpdate_v_GrNr_przedostatni.Invoke(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_v_GrNr_przedostatni;
        public virtual string v_W_ogole_ostatni_String {
            get {
                return Language.Str((object)v_W_ogole_ostatni,format_v_W_ogole_ostatni);
            }
            set {
                v_W_ogole_ostatni = Language.ValBool(value,format_v_W_ogole_ostatni);
            }
        }
        public virtual string Formatv_W_ogole_ostatni {
            get {
                return "X";
            }
        }
        /// <summary>
        /// True when link 30 found any row for the year. RowInitialize does not read it, because
        /// the year-wide branch is chosen from the two group flags alone.
        /// </summary>
        public virtual bool v_W_ogole_ostatni {
            get {
                return field_v_W_ogole_ostatni;
            }
            set {
                if (field_v_W_ogole_ostatni != value) {
                    field_v_W_ogole_ostatni = value;
                    isDirty_v_W_ogole_ostatni = true;
                    if (eventUpdate_v_W_ogole_ostatni != null) eventUpdate_v_W_ogole_ostatni.Invoke(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_v_W_ogole_ostatni;
        public virtual string v_W_ogole_przedostat_String {
            get {
                return Language.Str((object)v_W_ogole_przedostat,format_v_W_ogole_przedostat);
            }
            set {
                v_W_ogole_przedostat = Language.ValBool(value,format_v_W_ogole_przedostat);
            }
        }
        public virtual string Formatv_W_ogole_przedostat {
            get {
                return "X";
            }
        }
        public virtual bool v_W_ogole_przedostat {
            get {
                return field_v_W_ogole_przedostat;
            }
            set {
                if (field_v_W_ogole_przedostat != value) {
                    field_v_W_ogole_przedostat = value;
                    isDirty_v_W_ogole_przedostat = true;
                    if (eventUpdate_v_W_ogole_przedostat != null) eventUpdate_v_W_ogole_przedostat.Invoke(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_v_W_ogole_przedostat;
        /// <summary>
        /// A new year affects every lookup, so all four reload. Link 8 runs before 22 and link 30
        /// before 38, because each second lookup takes its number bound from the first one's
        /// result.
        /// </summary>
        void Update_PAR_Rok_S(Object sender, EventArgs e) {
            LoadTableRow8tableAMDokOper();
            LoadTableRow22tableAMDokOper();
            LoadTableRow30tableAMDokOper();
            LoadTableRow38tableAMDokOper();
        }
        /// <summary>
        /// Only links 8 and 22 filter on the group, so the year-wide links 30 and 38 keep their
        /// rows.
        /// </summary>
        void Update_PAR_GrNum(Object sender, EventArgs e) {
            LoadTableRow8tableAMDokOper();
            LoadTableRow22tableAMDokOper();
        }
        /// <summary>
        /// Link 22's upper bound is link 8's number minus one, so a new number in link 8 has to
        /// re-run link 22.
        /// </summary>
        void Update_NR_dokumentuTableAMDokOperLink8(Object sender, EventArgs e) {
            LoadTableRow22tableAMDokOper();
        }
        /// <summary>
        /// Link 38's upper bound comes from link 30's number, so a change there re-runs link 38.
        /// </summary>
        void Update_NR_dokumentuTableAMDokOperLink30(Object sender, EventArgs e) {
            LoadTableRow38tableAMDokOper();
        }
        /// <summary>
        /// Query engine for link 8; it stays null until InitDatabase takes it from GetSource, and
        /// every loader skips its work while it is null.
        /// </summary>
        DataEngine DataSource8tableAMDokOper;
        /// <summary>
        /// load a single row from database into TableAMDokOperLink8
        /// </summary>
        void LoadTableRow8tableAMDokOper() {
            // Binds the year and group, re-runs the query, then copies row 0 into the buffer. If
            // nothing matched, it zeroes the buffer so values from an earlier read do not remain.
            if (DataSource8tableAMDokOper != null) {
                // Min and Max receive the same value; the filter set in InitDatabase names the Min
                // parameters, so the query matches year and group exactly.
                DataSource8tableAMDokOper.AddQuery("RokSMin",tableAMDokOperLink8.PrepareRokS((decimal)PAR_Rok_S.Rok));
                DataSource8tableAMDokOper.AddQuery("RokSMax",tableAMDokOperLink8.PrepareRokS((decimal)PAR_Rok_S.Rok));
                DataSource8tableAMDokOper.AddQuery("GrpNumMin",tableAMDokOperLink8.PrepareGrpNum(PAR_GrNum));
                DataSource8tableAMDokOper.AddQuery("GrpNumMax",tableAMDokOperLink8.PrepareGrpNum(PAR_GrNum));
                DataSource8tableAMDokOper.ReinitSource();
            }
            if (DataSource8tableAMDokOper != null) {
                if (DataSource8tableAMDokOper.HasRow(0)) {
                    System.Data.DataRowView current = DataSource8tableAMDokOper.ReadRow(0);
                    tableAMDokOperLink8.ReadIdentity(current);
                    tableAMDokOperLink8.ReadRokS(current);
                    tableAMDokOperLink8.ReadGrpNum(current);
                    tableAMDokOperLink8.ReadNR_dokumentu(current);
                    tableAMDokOperLink8.ReadDzWyst(current);
                    tableAMDokOperLink8.ReadRok(current);
                    tableAMDokOperLink8.ReadMies(current);
                    tableAMDokOperLink8.ReadSyDok(current);
                    tableAMDokOperLink8.ReadKRST(current);
                    tableAMDokOperLink8.ReadNrInw(current);
                    // Records the hit for RowInitialize; link 8 is the only link that also reads
                    // Rok, Mies, SyDok, KRST and NrInw.
                    v_GrNr_ostatni = true;
                }
                else {
                    // No row: every column becomes zero, empty text or Dates.InitialDate and the
                    // flag is cleared, so a following link-22 load is bounded at 0 - 1 = -1.
                    tableAMDokOperLink8.ResetIdentity();
                    tableAMDokOperLink8.RokS = (long)0;
                    tableAMDokOperLink8.GrpNum = "";
                    tableAMDokOperLink8.NR_dokumentu = (long)0;
                    tableAMDokOperLink8.DzWyst = Dates.InitialDate;
                    tableAMDokOperLink8.Rok = (long)0;
                    tableAMDokOperLink8.Mies = (long)0;
                    tableAMDokOperLink8.SyDok = "";
                    tableAMDokOperLink8.KRST = (long)0;
                    tableAMDokOperLink8.NrInw = "";
                    v_GrNr_ostatni = false;
                }
            }
        }
        DataEngine DataSource22tableAMDokOper;
        /// <summary>
        /// load a single row from database into TableAMDokOperLink22
        /// </summary>
        void LoadTableRow22tableAMDokOper() {
            // All parameters are rebound on every call, including the bound taken from whatever
            // number link 8 holds at that moment.
            if (DataSource22tableAMDokOper != null) {
                DataSource22tableAMDokOper.AddQuery("RokSMin",tableAMDokOperLink22.PrepareRokS((decimal)PAR_Rok_S.Rok));
                DataSource22tableAMDokOper.AddQuery("RokSMax",tableAMDokOperLink22.PrepareRokS((decimal)PAR_Rok_S.Rok));
                DataSource22tableAMDokOper.AddQuery("GrpNumMin",tableAMDokOperLink22.PrepareGrpNum(PAR_GrNum));
                DataSource22tableAMDokOper.AddQuery("GrpNumMax",tableAMDokOperLink22.PrepareGrpNum(PAR_GrNum));
                // The bound is link 8's number minus one: link 8 holding document 57 limits this
                // query to numbers up to 56, so it cannot return the same document. Link 8 must
                // therefore be loaded first.
                DataSource22tableAMDokOper.AddQuery("NR_dokumentuMax",tableAMDokOperLink22.PrepareNR_dokumentu((tableAMDokOperLink8.NR_dokumentu-(decimal)1)));
                DataSource22tableAMDokOper.ReinitSource();
            }
            if (DataSource22tableAMDokOper != null) {
                if (DataSource22tableAMDokOper.HasRow(0)) {
                    System.Data.DataRowView current = DataSource22tableAMDokOper.ReadRow(0);
                    tableAMDokOperLink22.ReadIdentity(current);
                    tableAMDokOperLink22.ReadRokS(current);
                    tableAMDokOperLink22.ReadGrpNum(current);
                    tableAMDokOperLink22.ReadNR_dokumentu(current);
                    tableAMDokOperLink22.ReadDzWyst(current);
                    v_GrNr_przedostatni = true;
                }
                else {
                    tableAMDokOperLink22.ResetIdentity();
                    tableAMDokOperLink22.RokS = (long)0;
                    tableAMDokOperLink22.GrpNum = "";
                    tableAMDokOperLink22.NR_dokumentu = (long)0;
                    tableAMDokOperLink22.DzWyst = Dates.InitialDate;
                    v_GrNr_przedostatni = false;
                }
            }
        }
        DataEngine DataSource30tableAMDokOper;
        /// <summary>
        /// load a single row from database into TableAMDokOperLink30
        /// </summary>
        void LoadTableRow30tableAMDokOper() {
            if (DataSource30tableAMDokOper != null) {
                DataSource30tableAMDokOper.AddQuery("RokSMin",tableAMDokOperLink30.PrepareRokS((decimal)PAR_Rok_S.Rok));
                DataSource30tableAMDokOper.AddQuery("RokSMax",tableAMDokOperLink30.PrepareRokS((decimal)PAR_Rok_S.Rok));
                // Only the year is bound, so this row can belong to any group.
                DataSource30tableAMDokOper.ReinitSource();
            }
            if (DataSource30tableAMDokOper != null) {
                if (DataSource30tableAMDokOper.HasRow(0)) {
                    System.Data.DataRowView current = DataSource30tableAMDokOper.ReadRow(0);
                    tableAMDokOperLink30.ReadIdentity(current);
                    tableAMDokOperLink30.ReadRokS(current);
                    tableAMDokOperLink30.ReadGrpNum(current);
                    tableAMDokOperLink30.ReadNR_dokumentu(current);
                    tableAMDokOperLink30.ReadDzWyst(current);
                    v_W_ogole_ostatni = true;
                }
                else {
                    tableAMDokOperLink30.ResetIdentity();
                    tableAMDokOperLink30.RokS = (long)0;
                    tableAMDokOperLink30.GrpNum = "";
                    tableAMDokOperLink30.NR_dokumentu = (long)0;
                    tableAMDokOperLink30.DzWyst = Dates.InitialDate;
                    v_W_ogole_ostatni = false;
                }
            }
        }
        DataEngine DataSource38tableAMDokOper;
        /// <summary>
        /// load a single row from database into TableAMDokOperLink38
        /// </summary>
        void LoadTableRow38tableAMDokOper() {
            if (DataSource38tableAMDokOper != null) {
                DataSource38tableAMDokOper.AddQuery("RokSMin",tableAMDokOperLink38.PrepareRokS((decimal)PAR_Rok_S.Rok));
                DataSource38tableAMDokOper.AddQuery("RokSMax",tableAMDokOperLink38.PrepareRokS((decimal)PAR_Rok_S.Rok));
                // Same minus-one bound as link 22, taken from link 30's number, so link 30 must be
                // loaded before this runs.
                DataSource38tableAMDokOper.AddQuery("NR_dokumentuMax",tableAMDokOperLink38.PrepareNR_dokumentu((tableAMDokOperLink30.NR_dokumentu-(decimal)1)));
                DataSource38tableAMDokOper.ReinitSource();
            }
            if (DataSource38tableAMDokOper != null) {
                // No found flag is kept for link 38; RowInitialize reads its DzWyst directly,
                // which is Dates.InitialDate when no row matched.
                if (DataSource38tableAMDokOper.HasRow(0)) {
                    System.Data.DataRowView current = DataSource38tableAMDokOper.ReadRow(0);
                    tableAMDokOperLink38.ReadIdentity(current);
                    tableAMDokOperLink38.ReadRokS(current);
                    tableAMDokOperLink38.ReadGrpNum(current);
                    tableAMDokOperLink38.ReadNR_dokumentu(current);
                    tableAMDokOperLink38.ReadDzWyst(current);
                }
                else {
                    tableAMDokOperLink38.ResetIdentity();
                    tableAMDokOperLink38.RokS = (long)0;
                    tableAMDokOperLink38.GrpNum = "";
                    tableAMDokOperLink38.NR_dokumentu = (long)0;
                    tableAMDokOperLink38.DzWyst = Dates.InitialDate;
                }
            }
        }
        /// <summary>
        /// Wires the reload chain: the year reloads all links, the group reloads 8 and 22, link 8's
        /// number reloads 22, and link 30's number reloads 38.
        /// </summary>
        void RegisterUpdateHandlers() {
            PAR_Rok_S.eventUpdate_Rok += new EventHandler(Update_PAR_Rok_S);
            eventUpdate_PAR_GrNum += new EventHandler(Update_PAR_GrNum);
            tableAMDokOperLink8.eventUpdate_NR_dokumentu += new EventHandler(Update_NR_dokumentuTableAMDokOperLink8);
            tableAMDokOperLink30.eventUpdate_NR_dokumentu += new EventHandler(Update_NR_dokumentuTableAMDokOperLink30);
        }
        /// <summary>
        /// Removal works with new delegate objects because .NET delegates compare equal by target
        /// and method; removing a handler that is not attached leaves the event unchanged.
        /// </summary>
        void UnregisterUpdateHandlers() {
            PAR_Rok_S.eventUpdate_Rok -= new EventHandler(Update_PAR_Rok_S);
            eventUpdate_PAR_GrNum -= new EventHandler(Update_PAR_GrNum);
            tableAMDokOperLink8.eventUpdate_NR_dokumentu -= new EventHandler(Update_NR_dokumentuTableAMDokOperLink8);
            tableAMDokOperLink30.eventUpdate_NR_dokumentu -= new EventHandler(Update_NR_dokumentuTableAMDokOperLink30);
        }
        /// <summary>
        /// One buffer per lookup. InitDatabase sets each one up, and each holds only the row most
        /// recently read for it.
        /// </summary>
        public TableAMDokOper tableAMDokOperLink8 = new TableAMDokOper();
        public TableAMDokOper tableAMDokOperLink22 = new TableAMDokOper();
        public TableAMDokOper tableAMDokOperLink30 = new TableAMDokOper();
        public TableAMDokOper tableAMDokOperLink38 = new TableAMDokOper();
        DataRok data_PAR_Rok_S = new DataRok();
        /// <summary>
        /// Starts as empty text normalized with the same format the setter uses, so the setter's
        /// comparison always works on normalized values.
        /// </summary>
        public string field_PAR_GrNum = Language.ZeroStr("", "UUU");
        /// <summary>
        /// Each isDirty_* flag is set by its setter on a change and cleared by ResetDirty after a
        /// load; FieldStack reads it through the delegate registered in RegisterFields.
        /// </summary>
        public bool isDirty_PAR_GrNum=false;
        DataNR_dokumentu data_PAR_Nr = new DataNR_dokumentu();
        DataRok data_PAR_Rok_Wpr = new DataRok();
        DataMiesiac data_PAR_M_c_Wpr = new DataMiesiac();
        DataData data_RET_Data = new DataData();
        public bool field_v_GrNr_ostatni = false;
        public bool isDirty_v_GrNr_ostatni=false;
        public bool field_v_GrNr_przedostatni = false;
        public bool isDirty_v_GrNr_przedostatni=false;
        public bool field_v_W_ogole_ostatni = false;
        public bool isDirty_v_W_ogole_ostatni=false;
        public bool field_v_W_ogole_przedostat = false;
        public bool isDirty_v_W_ogole_przedostat=false;
        /// <summary>
        /// invoke callback of parent window
        /// </summary>
        [ParentProgram(true, true)]
        public object parent;
        /// <summary>
        /// Created anew by each Run call. RowLoadData reads and writes its CurrentDataRow and
        /// DisableKeys, so RowLoadData needs Run to have created it first.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Registry built by RegisterFields, through which the runtime reads and writes this
        /// program's variables by their display names.
        /// </summary>
        public FieldStack reflect;
        /// <summary>
        /// Both constructors register the fields at once, so reflect exists before Run is ever
        /// called.
        /// </summary>
        public PlusDaj_date_wystwienia_DOK() {
            RegisterFields();
        }
        public PlusDaj_date_wystwienia_DOK(Object parentControl) {
            this.parent = parentControl;
            RegisterFields();
        }
        /// <summary>
        /// Each variable entry supplies a getter, a setter that goes through the property (dirty
        /// flag and event), a raw setter that writes the backing field with neither, and a
        /// dirty-flag getter. The Data* objects and table buffers register their own entries. Each
        /// flag is registered just ahead of the columns of the link it sits beside.
        /// </summary>
        void RegisterFields() {
            reflect = new FieldStack(this, true);
            data_PAR_Rok_S.Register(reflect,"PAR Rok S" );
            reflect.Register("PAR GrNum",
                null,typeof(string),
                delegate { return PAR_GrNum; },
                delegate (object val){ PAR_GrNum=(string)val;},
                delegate (object val){ field_PAR_GrNum=(string)val;},
                delegate { return isDirty_PAR_GrNum; });
            data_PAR_Nr.Register(reflect,"PAR Nr" );
            data_PAR_Rok_Wpr.Register(reflect,"PAR Rok Wpr" );
            data_PAR_M_c_Wpr.Register(reflect,"PAR M-c Wpr" );
            data_RET_Data.Register(reflect,"RET Data" );
            reflect.Register("v-GrNr,ostatni",
                null,typeof(bool),
                delegate { return v_GrNr_ostatni; },
                delegate (object val){ v_GrNr_ostatni=(bool)val;},
                delegate (object val){ field_v_GrNr_ostatni=(bool)val;},
                delegate { return isDirty_v_GrNr_ostatni; });
            tableAMDokOperLink8.RegisterRokS( reflect );
            tableAMDokOperLink8.RegisterGrpNum( reflect );
            tableAMDokOperLink8.RegisterNR_dokumentu( reflect );
            tableAMDokOperLink8.RegisterDzWyst( reflect );
            tableAMDokOperLink8.RegisterRok( reflect );
            tableAMDokOperLink8.RegisterMies( reflect );
            tableAMDokOperLink8.RegisterSyDok( reflect );
            tableAMDokOperLink8.RegisterKRST( reflect );
            tableAMDokOperLink8.RegisterNrInw( reflect );
            reflect.Register("v-GrNr,przedostatni",
                null,typeof(bool),
                delegate { return v_GrNr_przedostatni; },
                delegate (object val){ v_GrNr_przedostatni=(bool)val;},
                delegate (object val){ field_v_GrNr_przedostatni=(bool)val;},
                delegate { return isDirty_v_GrNr_przedostatni; });
            tableAMDokOperLink22.RegisterRokS( reflect );
            tableAMDokOperLink22.RegisterGrpNum( reflect );
            tableAMDokOperLink22.RegisterNR_dokumentu( reflect );
            tableAMDokOperLink22.RegisterDzWyst( reflect );
            reflect.Register("v-W ogole ostatni",
                null,typeof(bool),
                delegate { return v_W_ogole_ostatni; },
                delegate (object val){ v_W_ogole_ostatni=(bool)val;},
                delegate (object val){ field_v_W_ogole_ostatni=(bool)val;},
                delegate { return isDirty_v_W_ogole_ostatni; });
            tableAMDokOperLink30.RegisterRokS( reflect );
            tableAMDokOperLink30.RegisterGrpNum( reflect );
            tableAMDokOperLink30.RegisterNR_dokumentu( reflect );
            tableAMDokOperLink30.RegisterDzWyst( reflect );
            reflect.Register("v-W ogole przedostat",
                null,typeof(bool),
                delegate { return v_W_ogole_przedostat; },
                delegate (object val){ v_W_ogole_przedostat=(bool)val;},
                delegate (object val){ field_v_W_ogole_przedostat=(bool)val;},
                delegate { return isDirty_v_W_ogole_przedostat; });
            tableAMDokOperLink38.RegisterRokS( reflect );
            tableAMDokOperLink38.RegisterGrpNum( reflect );
            tableAMDokOperLink38.RegisterNR_dokumentu( reflect );
            tableAMDokOperLink38.RegisterDzWyst( reflect );
        }
        /// <summary>
        /// Clears every dirty flag, including those inside the Data* objects and the four buffers,
        /// so values just loaded from the database count as unchanged.
        /// </summary>
        void ResetDirty() {
            PAR_Rok_S.isDirty_Rok = false;
            isDirty_PAR_GrNum = false;
            PAR_Nr.isDirty_NR_dokumentu = false;
            PAR_Rok_Wpr.isDirty_Rok = false;
            PAR_M_c_Wpr.isDirty_Miesiac = false;
            RET_Data.isDirty_Data = false;
            isDirty_v_GrNr_ostatni = false;
            isDirty_v_GrNr_przedostatni = false;
            isDirty_v_W_ogole_ostatni = false;
            isDirty_v_W_ogole_przedostat = false;
            tableAMDokOperLink8.ResetDirty();
            tableAMDokOperLink22.ResetDirty();
            tableAMDokOperLink30.ResetDirty();
            tableAMDokOperLink38.ResetDirty();
        }
        /// <summary>
        /// creates the program for the given parent control
        /// </summary>
        /// <param name="parentControl">the parent form control</param>
        public static PlusDaj_date_wystwienia_DOK Provide(Object parentControl) {
            return new PlusDaj_date_wystwienia_DOK(parentControl);
        }
        
        /// <summary>
        /// Picks RET_Data from the loaded rows. When link 8 or 22 found a row, link 8's date is
        /// used unless link 8 is the current document, in which case link 22's date is used.
        /// Example: with PAR_Nr 57, link 8 at 57 gives link 22's date, while link 8 at 60 gives
        /// link 8's own date. Only numbers are compared here, because link 8 is already limited to
        /// PAR_GrNum.
        /// </summary>
        void RowInitialize() {
            if (v_GrNr_ostatni || v_GrNr_przedostatni) {
                RET_Data.Data
                    = tableAMDokOperLink8.NR_dokumentu != PAR_Nr.NR_dokumentu ? tableAMDokOperLink8.DzWyst
                        : tableAMDokOperLink22.DzWyst;
            }
            // This branch runs only when neither group query found a row. The year-wide latest
            // document (link 30) gives the date unless it is the current document of the current
            // group; then the one before it in the year (link 38) does.
            if (!v_GrNr_ostatni && !v_GrNr_przedostatni) {
                RET_Data.Data
                    = !Strings.StrEquals(tableAMDokOperLink30.GrpNum, PAR_GrNum)
                           || tableAMDokOperLink30.NR_dokumentu != PAR_Nr.NR_dokumentu 
                              ? tableAMDokOperLink30.DzWyst : tableAMDokOperLink38.DzWyst;
            }
            // Keeps the result inside the entered period. A chosen date in February, with month 3
            // and year 2023 entered, is replaced, while a date inside March 2023 is kept as found.
            // A zeroed buffer's Dates.InitialDate survives only if it falls in the entered period.
            if (Dates.Month(RET_Data.Data) != PAR_M_c_Wpr.Miesiac
                || RET_Data.Data.Year != PAR_Rok_Wpr.Rok) {
                // The first day of the entered month is built as text, parsed by Language.DVal
                // with the "DD.MM.YYYY" pattern, and then passed to Dates.EndOfMonth; for month 3
                // and year 2023 the text names 1 March 2023.
                RET_Data.Data
                    = Dates.EndOfMonth(Language.DVal("01." + Language.Str(PAR_M_c_Wpr.Miesiac, "##")
                                                         + "." + Language.Str(PAR_Rok_Wpr.Rok, "#4"),
                       "DD.MM.YYYY"));
            }
        }
        
        /// <summary>
        /// initalize the database tables
        /// </summary>
        void InitDatabase() {
            // For each link this chooses the columns, creates the table, sets a filter on named
            // parameters that the loaders bind with AddQuery, orders by GetKey(4, false) and keeps
            // the DataEngine. The loaders read only row 0, so this order decides which row each
            // lookup returns.
            tableAMDokOperLink8.SetFields("RokS,GrpNum,NR_dokumentu,DzWyst,Rok,Mies,SyDok,KRST,NrInw");
            tableAMDokOperLink8.CreateTable();
            // The @RokSMin and @GrpNumMin names must match the AddQuery keys used in the loaders
            // and in DataInitialize.
            tableAMDokOperLink8.SetWhereFilter("(RokS = @RokSMin) AND (GrpNum = @GrpNumMin)");
            tableAMDokOperLink8.SetOrder(tableAMDokOperLink8.GetKey(4, false));
            DataSource8tableAMDokOper = tableAMDokOperLink8.GetSource();
            tableAMDokOperLink22.SetFields("RokS,GrpNum,NR_dokumentu,DzWyst,Rok,Mies,KRST,NrInw,SyDok");
            tableAMDokOperLink22.CreateTable();
            // Same as link 8 plus an upper number bound; with link 8 at 57, this reads only rows
            // numbered up to 56.
            tableAMDokOperLink22.SetWhereFilter("(RokS = @RokSMin) AND (GrpNum = @GrpNumMin) AND (NR_dokumentu <= @NR_dokumentuMax)");
            tableAMDokOperLink22.SetOrder(tableAMDokOperLink22.GetKey(4, false));
            DataSource22tableAMDokOper = tableAMDokOperLink22.GetSource();
            tableAMDokOperLink30.SetFields("RokS,GrpNum,NR_dokumentu,DzWyst,Rok,Mies,KRST,NrInw,SyDok");
            tableAMDokOperLink30.CreateTable();
            // Only the year is filtered, so this lookup spans every group.
            tableAMDokOperLink30.SetWhereFilter("(RokS = @RokSMin)");
            tableAMDokOperLink30.SetOrder(tableAMDokOperLink30.GetKey(4, false));
            DataSource30tableAMDokOper = tableAMDokOperLink30.GetSource();
            tableAMDokOperLink38.SetFields("RokS,GrpNum,NR_dokumentu,DzWyst,Rok,Mies,KRST,NrInw,SyDok");
            tableAMDokOperLink38.CreateTable();
            tableAMDokOperLink38.SetWhereFilter("(RokS = @RokSMin) AND (NR_dokumentu <= @NR_dokumentuMax)");
            tableAMDokOperLink38.SetOrder(tableAMDokOperLink38.GetKey(4, false));
            DataSource38tableAMDokOper = tableAMDokOperLink38.GetSource();
        }
        /// <summary>
        /// implements AMOR's main cycle
        /// </summary>
        public virtual void Run() {
            // Order matters here. Handlers are attached before the loop, and executionControl
            // stays on FormStack while Run lasts. InitDatabase must run before RowLoadData so the
            // DataSource fields are set; otherwise every loader would skip its query.
            executionControl = new ExecutionControl('M',true, true, true, true);
            RegisterUpdateHandlers();
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            int RowNumber = 0;
            // RowLoadData returns false once CurrentDataRow holds a row, and the first load sets
            // it to 0, so the body runs at most once per Run.
            while (RowLoadData(RowNumber)) {
                RowInitialize();
                // Each mode that executionControl reports triggers the same four Update calls; if
                // more than one mode is set, the tables are updated once per set mode.
                if (executionControl.IsCreateMode) {
                    tableAMDokOperLink8.Update();
                    tableAMDokOperLink22.Update();
                    tableAMDokOperLink30.Update();
                    tableAMDokOperLink38.Update();
                }
                if (executionControl.IsUpdateMode) {
                    tableAMDokOperLink8.Update();
                    tableAMDokOperLink22.Update();
                    tableAMDokOperLink30.Update();
                    tableAMDokOperLink38.Update();
                }
                if (executionControl.IsDeleteMode) {
                    tableAMDokOperLink8.Update();
                    tableAMDokOperLink22.Update();
                    tableAMDokOperLink30.Update();
                    tableAMDokOperLink38.Update();
                }
                executionControl.ApplicationEvents();
                RowNumber++;
            }
            // Detaches the update handlers before executionControl is removed from FormStack.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        /// <summary>
        /// implements AMOR's main cycle
        /// </summary>
        /// <param name="ParamPAR_Rok_S">PAR Rok S</param>
        /// <param name="ParamPAR_GrNum">PAR GrNum</param>
        /// <param name="ParamPAR_Nr">PAR Nr</param>
        /// <param name="ParamPAR_Rok_Wpr">PAR Rok Wpr</param>
        /// <param name="ParamPAR_M_c_Wpr">PAR M-c Wpr</param>
        /// <param name="ParamRET_Data">RET Data</param>
        public virtual void Run(int? ParamPAR_Rok_S,string ParamPAR_GrNum,int? ParamPAR_Nr,int? ParamPAR_Rok_Wpr,int? ParamPAR_M_c_Wpr,DateTime? ParamRET_Data) {
            // Parameters go straight into the backing fields and bypass the setters, so no dirty
            // flags are set and no update events fire. A null parameter leaves the current value,
            // except the group, which is always overwritten with Language.ZeroStr of the
            // parameter.
            if (ParamPAR_Rok_S!=null) PAR_Rok_S.field_Rok = ParamPAR_Rok_S.Value;
            this.field_PAR_GrNum = Language.ZeroStr(ParamPAR_GrNum, FormatPAR_GrNum);
            if (ParamPAR_Nr!=null) PAR_Nr.field_NR_dokumentu = ParamPAR_Nr.Value;
            if (ParamPAR_Rok_Wpr!=null) PAR_Rok_Wpr.field_Rok = ParamPAR_Rok_Wpr.Value;
            if (ParamPAR_M_c_Wpr!=null) PAR_M_c_Wpr.field_Miesiac = ParamPAR_M_c_Wpr.Value;
            if (ParamRET_Data!=null) RET_Data.field_Data = ParamRET_Data.Value;
            Run();
        }
        /// <summary>
        /// clean up
        /// </summary>
        public virtual void Terminate() {
            // Detaches the four handlers; Run calls this after its loop.
            UnregisterUpdateHandlers();
        }
        public virtual void CloseForm() {
        }

        /// <summary>
        /// load the data into the variables
        /// </summary>
        /// <param name="RowNumber">row number to load</param>
        /// <returns>if there is data in the row</returns>
        public virtual bool RowLoadData(int RowNumber) {
            // Keys are disabled while loading and re-enabled on every exit path.
            executionControl.DisableKeys = true;
            bool Unique = true;
            // Unique is always true, so once CurrentDataRow is not -1 this returns false at once;
            // the call after a successful load therefore ends Run's loop.
            if (executionControl.CurrentDataRow!=-1 && Unique) {
                executionControl.DisableKeys = false;
                return false;
            }
            bool hasData = DataInitialize(RowNumber);
            // Recorded whether or not data came back, so the next call stops at the check above.
            executionControl.CurrentDataRow = RowNumber;
            if (hasData) {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// reads data from database
        /// </summary>
        bool DataInitialize(int RowNumber) {
            // Handlers are detached first, so any update events raised while the buffers are
            // refilled do not start the single-link reloads part-way through; they are re-attached
            // at the end. All four identities are reset before any query runs.
            UnregisterUpdateHandlers();
            tableAMDokOperLink8.ResetIdentity();
            tableAMDokOperLink22.ResetIdentity();
            tableAMDokOperLink30.ResetIdentity();
            tableAMDokOperLink38.ResetIdentity();
            // Repeats the four loader bodies inline in the order 8, 22, 30, 38; 22 and 38 read the
            // numbers just loaded into 8 and 30.
            if (DataSource8tableAMDokOper != null) {
                DataSource8tableAMDokOper.AddQuery("RokSMin",tableAMDokOperLink8.PrepareRokS((decimal)PAR_Rok_S.Rok));
                DataSource8tableAMDokOper.AddQuery("RokSMax",tableAMDokOperLink8.PrepareRokS((decimal)PAR_Rok_S.Rok));
                DataSource8tableAMDokOper.AddQuery("GrpNumMin",tableAMDokOperLink8.PrepareGrpNum(PAR_GrNum));
                DataSource8tableAMDokOper.AddQuery("GrpNumMax",tableAMDokOperLink8.PrepareGrpNum(PAR_GrNum));
                DataSource8tableAMDokOper.ReinitSource();
            }
            if (DataSource8tableAMDokOper != null) {
                if (DataSource8tableAMDokOper.HasRow(0)) {
                    System.Data.DataRowView current = DataSource8tableAMDokOper.ReadRow(0);
                    tableAMDokOperLink8.ReadIdentity(current);
                    tableAMDokOperLink8.ReadRokS(current);
                    tableAMDokOperLink8.ReadGrpNum(current);
                    tableAMDokOperLink8.ReadNR_dokumentu(current);
                    tableAMDokOperLink8.ReadDzWyst(current);
                    tableAMDokOperLink8.ReadRok(current);
                    tableAMDokOperLink8.ReadMies(current);
                    tableAMDokOperLink8.ReadSyDok(current);
                    tableAMDokOperLink8.ReadKRST(current);
                    tableAMDokOperLink8.ReadNrInw(current);
                    v_GrNr_ostatni = true;
                }
                else {
                    tableAMDokOperLink8.ResetIdentity();
                    tableAMDokOperLink8.RokS = (long)0;
                    tableAMDokOperLink8.GrpNum = "";
                    tableAMDokOperLink8.NR_dokumentu = (long)0;
                    tableAMDokOperLink8.DzWyst = Dates.InitialDate;
                    tableAMDokOperLink8.Rok = (long)0;
                    tableAMDokOperLink8.Mies = (long)0;
                    tableAMDokOperLink8.SyDok = "";
                    tableAMDokOperLink8.KRST = (long)0;
                    tableAMDokOperLink8.NrInw = "";
                    v_GrNr_ostatni = false;
                }
            }
            if (DataSource22tableAMDokOper != null) {
                DataSource22tableAMDokOper.AddQuery("RokSMin",tableAMDokOperLink22.PrepareRokS((decimal)PAR_Rok_S.Rok));
                DataSource22tableAMDokOper.AddQuery("RokSMax",tableAMDokOperLink22.PrepareRokS((decimal)PAR_Rok_S.Rok));
                DataSource22tableAMDokOper.AddQuery("GrpNumMin",tableAMDokOperLink22.PrepareGrpNum(PAR_GrNum));
                DataSource22tableAMDokOper.AddQuery("GrpNumMax",tableAMDokOperLink22.PrepareGrpNum(PAR_GrNum));
                // Uses link 8's number loaded just above: 57 bounds this query at 56, and a link 8
                // with no row bounds it at -1.
                DataSource22tableAMDokOper.AddQuery("NR_dokumentuMax",tableAMDokOperLink22.PrepareNR_dokumentu((tableAMDokOperLink8.NR_dokumentu-(decimal)1)));
                DataSource22tableAMDokOper.ReinitSource();
            }
            if (DataSource22tableAMDokOper != null) {
                if (DataSource22tableAMDokOper.HasRow(0)) {
                    System.Data.DataRowView current = DataSource22tableAMDokOper.ReadRow(0);
                    tableAMDokOperLink22.ReadIdentity(current);
                    tableAMDokOperLink22.ReadRokS(current);
                    tableAMDokOperLink22.ReadGrpNum(current);
                    tableAMDokOperLink22.ReadNR_dokumentu(current);
                    tableAMDokOperLink22.ReadDzWyst(current);
                    v_GrNr_przedostatni = true;
                }
                else {
                    tableAMDokOperLink22.ResetIdentity();
                    tableAMDokOperLink22.RokS = (long)0;
                    tableAMDokOperLink22.GrpNum = "";
                    tableAMDokOperLink22.NR_dokumentu = (long)0;
                    tableAMDokOperLink22.DzWyst = Dates.InitialDate;
                    v_GrNr_przedostatni = false;
                }
            }
            if (DataSource30tableAMDokOper != null) {
                DataSource30tableAMDokOper.AddQuery("RokSMin",tableAMDokOperLink30.PrepareRokS((decimal)PAR_Rok_S.Rok));
                DataSource30tableAMDokOper.AddQuery("RokSMax",tableAMDokOperLink30.PrepareRokS((decimal)PAR_Rok_S.Rok));
                DataSource30tableAMDokOper.ReinitSource();
            }
            if (DataSource30tableAMDokOper != null) {
                if (DataSource30tableAMDokOper.HasRow(0)) {
                    System.Data.DataRowView current = DataSource30tableAMDokOper.ReadRow(0);
                    tableAMDokOperLink30.ReadIdentity(current);
                    tableAMDokOperLink30.ReadRokS(current);
                    tableAMDokOperLink30.ReadGrpNum(current);
                    tableAMDokOperLink30.ReadNR_dokumentu(current);
                    tableAMDokOperLink30.ReadDzWyst(current);
                    v_W_ogole_ostatni = true;
                }
                else {
                    tableAMDokOperLink30.ResetIdentity();
                    tableAMDokOperLink30.RokS = (long)0;
                    tableAMDokOperLink30.GrpNum = "";
                    tableAMDokOperLink30.NR_dokumentu = (long)0;
                    tableAMDokOperLink30.DzWyst = Dates.InitialDate;
                    v_W_ogole_ostatni = false;
                }
            }
            if (DataSource38tableAMDokOper != null) {
                DataSource38tableAMDokOper.AddQuery("RokSMin",tableAMDokOperLink38.PrepareRokS((decimal)PAR_Rok_S.Rok));
                DataSource38tableAMDokOper.AddQuery("RokSMax",tableAMDokOperLink38.PrepareRokS((decimal)PAR_Rok_S.Rok));
                // Uses link 30's number loaded just above, with the same minus-one rule.
                DataSource38tableAMDokOper.AddQuery("NR_dokumentuMax",tableAMDokOperLink38.PrepareNR_dokumentu((tableAMDokOperLink30.NR_dokumentu-(decimal)1)));
                DataSource38tableAMDokOper.ReinitSource();
            }
            if (DataSource38tableAMDokOper != null) {
                if (DataSource38tableAMDokOper.HasRow(0)) {
                    System.Data.DataRowView current = DataSource38tableAMDokOper.ReadRow(0);
                    tableAMDokOperLink38.ReadIdentity(current);
                    tableAMDokOperLink38.ReadRokS(current);
                    tableAMDokOperLink38.ReadGrpNum(current);
                    tableAMDokOperLink38.ReadNR_dokumentu(current);
                    tableAMDokOperLink38.ReadDzWyst(current);
                }
                else {
                    tableAMDokOperLink38.ResetIdentity();
                    tableAMDokOperLink38.RokS = (long)0;
                    tableAMDokOperLink38.GrpNum = "";
                    tableAMDokOperLink38.NR_dokumentu = (long)0;
                    tableAMDokOperLink38.DzWyst = Dates.InitialDate;
                }
            }
            RegisterUpdateHandlers();
            // Always reports data, even when no lookup found a row; RowInitialize then works from
            // the zeroed buffers.
            return true;
        }

        /// <summary>
        /// Defines custom additional AMOR-keys for the program.
        /// </summary>
        /// <param name="sendKeyBack">backtranslator callback</param>
        /// <returns>if a key has been processed</returns>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            // No custom keys are defined; returning false reports that no key was processed.
            return false;
        }

    }
}
