/*
 * Runs one interactive program step on the KMPRuntime flow layer. It holds a year parameter, two
 * return strings, a flag and working fields, each with a format mask, a dirty flag and an update
 * event, and exposes them by name through a FieldStack. Run pushes an ExecutionControl onto
 * FormStack.Stack. TaskInitialize then runs the START subprogram, settles the working year and
 * runs PierwszyLink. The row loop alternates RowLoadData and RowInitialize while v0_modyfikacja is
 * true or no row has loaded yet; RowInitialize restarts ObslugaWykazu. Finally TaskFinalize runs
 * the STOP subprogram, Terminate and CloseForm shut down every subprogram that was created, and
 * the control is popped.
 */
using System;
using ZenteNor.AllPrograms;
using System.Linq;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.RodzajeOperacji
{
  /// <summary>
  /// The entry point is Run. The public backing fields can be written through the properties, or
  /// directly by the raw delegates in RegisterFields and the parameterized Run; a direct write
  /// skips the dirty flag and the update event.
  /// </summary>
  public class RodzajeOperacji : IRodzajeOperacji // 139320890
  { // 139322691
    /// <summary>
    /// Created fresh by each Run and kept on FormStack.Stack for that run. RowLoadData reads and
    /// writes it, so RowLoadData must not be called before Run has set it.
    /// </summary>
    public ExecutionControl executionControl;
    /// <summary>
    /// Gives access to the fields below by name; it is built only in RegisterFields, which both
    /// constructors call.
    /// </summary>
    public FieldStack reflect;

    // format displaying PAR fields
    private const String format_PAR_Rok = "####";

    // format displaying RET fields
    private const String format_RET_RodzOper = "U";
    /// <summary>
    /// The masks are passed to Language.ZeroStr, Str, ValInt and ValBool. String fields are kept in
    /// the form ZeroStr returns for their mask, both at initialization and on every property write.
    /// </summary>
    private const String format_RET_SyOper = "UUUUUU";

    // format displaying P fields
    private const String format_P_CzySlownik = "X";

    // format displaying V0 fields
    private const String format_v0_modyfikacja = "X";
    private const String format_v0_Rok = "####";
    private const String format_v0_RoOper = "U";
    private const String format_v0_SyOper = "UUUUUU";
    private const String format_v0_NaGrpWNP = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
    private const String format_v0_Klucz = "#";

    // PAR fields declaration
    public int field_PAR_Rok = 0;
    /// <summary>
    /// Dirty flags start false and are set only by a property setter whose value differs from the
    /// stored one. ResetDirty clears all of them after each row load.
    /// </summary>
    public bool isDirty_PAR_Rok = false;
    public bool isDirty_RET_RodzOper = false;
    public bool isDirty_RET_SyOper = false;

    // P fields declaration
    public bool field_P_CzySlownik = false;
    public bool isDirty_P_CzySlownik = false;

    // V0 fields declaration
    public bool field_v0_modyfikacja = false;
    /// <summary>
    /// v0_modyfikacja drives the row loop. TaskInitialize sets it true so row 0 loads,
    /// RowInitialize clears it, and RowLoadData ends the loop once it is false and a row has
    /// already been loaded.
    /// </summary>
    public bool isDirty_v0_modyfikacja = false;
    /// <summary>
    /// The working year. TaskInitialize copies PAR_Rok here and replaces it with the DAJ_Rok
    /// program's result when that copy is zero.
    /// </summary>
    public int field_v0_Rok = 0;
    public bool isDirty_v0_Rok = false;
    public bool isDirty_v0_RoOper = false;
    public bool isDirty_v0_SyOper = false;
    public bool isDirty_v0_NaGrpWNP = false;
    /// <summary>
    /// TaskInitialize sets it to 1 before PierwszyLink runs.
    /// </summary>
    public int field_v0_Klucz = 0;
    public bool isDirty_v0_Klucz = false;

    // form parent control
    [KMPRuntime.Attribute.ParentProgram(true, true)]
    public object parent = null;

    // subprograms declarations
    public PierwszyLink TaskPierwszyLink; // 2 139320890
    /// <summary>
    /// Each subprogram reference stays null until the step that creates it runs. Terminate,
    /// CloseForm and ProcessKeys skip null entries.
    /// </summary>
    public ObslugaWykazu TaskObslugaWykazu; // 6 139320890
    public IPlusiZapisz_START_pozycja_menu_PR ProgPlusiZapisz_START_pozycja_menu_PR; // 8 139320890
    public IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX; // 9 139320890
    public IPlusiZapisz_STOP_pozycja_menu_PR ProgPlusiZapisz_STOP_pozycja_menu_PR; // 10 139320890

    // fields initilialization
    public String field_RET_RodzOper = Language.ZeroStr("", format_RET_RodzOper);
    /// <summary>
    /// String fields start as Language.ZeroStr of an empty string under their own mask, not as a
    /// plain empty string.
    /// </summary>
    public String field_RET_SyOper = Language.ZeroStr("", format_RET_SyOper);
    public String field_v0_RoOper = Language.ZeroStr("", format_v0_RoOper);
    public String field_v0_SyOper = Language.ZeroStr("", format_v0_SyOper);
    public String field_v0_NaGrpWNP = Language.ZeroStr("", format_v0_NaGrpWNP);

    // constructors
    public RodzajeOperacji()
    {
        // reflect is assigned only inside RegisterFields, so every constructor has to call it.
        this.RegisterFields();
    }
    public RodzajeOperacji(object parentControl)
    {
        // The parameterless constructor leaves parent null; this one keeps the given control.
        this.parent = parentControl;
        // register fields
        this.RegisterFields();
    }

    // PAR fields properties
    public virtual String FormatPAR_Rok { // FMTP
      get { return format_PAR_Rok; }
    } //--------------------------------------- // 139523193
    /// <summary>
    /// The setter marks the field dirty and raises the event only on a real change. Assigning the
    /// value already stored does nothing.
    /// </summary>
    public virtual Int32 PAR_Rok {
      get { return this.field_PAR_Rok; }
      set { if (this.field_PAR_Rok != value) {
        this.field_PAR_Rok = value;
        this.isDirty_PAR_Rok = true;

        // field updated - call event
        if (this.eventUpdate_PAR_Rok != null) this.eventUpdate_PAR_Rok(this, null);
      }
      }
    }
    /// <summary>
    /// A text view of PAR_Rok formatted with its mask. Setting it parses the text with ValInt and
    /// goes through the PAR_Rok setter, so the same change-only rule applies.
    /// </summary>
    public virtual String PAR_Rok_String {
      get { // FMTS UF
        return Language.Str(this.PAR_Rok, FormatPAR_Rok);
      }
      set {
        PAR_Rok = Language.ValInt(value, FormatPAR_Rok);
      }
    }

    public virtual String FormatRET_RodzOper { // FMTP
      get { return format_RET_RodzOper; }
    } //--------------------------------------- // 139523195
    /// <summary>
    /// The setter normalizes the value with ZeroStr before comparing. Two inputs that normalize to
    /// the same string therefore count as no change: no dirty flag and no event.
    /// </summary>
    public virtual String RET_RodzOper {
      get { // 3886214
        return this.field_RET_RodzOper;
      }
      set {
        if (this.field_RET_RodzOper != Language.ZeroStr(value, format_RET_RodzOper)) {
            this.field_RET_RodzOper = Language.ZeroStr(value, format_RET_RodzOper);
            this.isDirty_RET_RodzOper = true;

            // field updated - call event
            if (this.eventUpdate_RET_RodzOper != null) this.eventUpdate_RET_RodzOper(this, null);
        }
      }
    } //--------------------------------------- // 139523196

    public virtual String FormatRET_SyOper { // FMTP
      get { return format_RET_SyOper; }
    } //--------------------------------------- // 139523199
    public virtual String RET_SyOper {
      get { // 3886216
        return this.field_RET_SyOper;
      }
      set {
        if (this.field_RET_SyOper != Language.ZeroStr(value, format_RET_SyOper)) {
            this.field_RET_SyOper = Language.ZeroStr(value, format_RET_SyOper);
            this.isDirty_RET_SyOper = true;

            // field updated - call event
            if (this.eventUpdate_RET_SyOper != null) this.eventUpdate_RET_SyOper(this, null);
        }
      }
    } //--------------------------------------- // 139523200

    public virtual String FormatP_CzySlownik { // FMTP
      get { return format_P_CzySlownik; }
    } //--------------------------------------- // 139532702
    /// <summary>
    /// Follows the same change-only rule as PAR_Rok. P_CzySlownik_String converts through ValBool
    /// and Str using the one-character mask.
    /// </summary>
    public virtual Boolean P_CzySlownik {
      get { return this.field_P_CzySlownik; }
      set { if (this.field_P_CzySlownik != value) {
        this.field_P_CzySlownik = value;
        this.isDirty_P_CzySlownik = true;

        // field updated - call event
        if (this.eventUpdate_P_CzySlownik != null) this.eventUpdate_P_CzySlownik(this, null);
      }
      }
    }
    public virtual String P_CzySlownik_String {
      get { // FMTS EDITVALMAPH
        return Language.Str(this.P_CzySlownik, FormatP_CzySlownik);
      }
      set {
        P_CzySlownik = Language.ValBool(value, FormatP_CzySlownik);
      }
    }

    public virtual String Formatv0_modyfikacja { // FMTP
      get { return format_v0_modyfikacja; }
    } //--------------------------------------- // 139322729
    public virtual Boolean v0_modyfikacja {
      get { return this.field_v0_modyfikacja; }
      set { if (this.field_v0_modyfikacja != value) { // 2794110
        this.field_v0_modyfikacja = value;
        this.isDirty_v0_modyfikacja = true;

        // field updated - call event
        if (this.eventUpdate_v0_modyfikacja != null) this.eventUpdate_v0_modyfikacja(this, null);
      }
      }
    }
    public virtual String v0_modyfikacja_String {
      get { // FMTS EDITVALMAPH
        return Language.Str(this.v0_modyfikacja, Formatv0_modyfikacja);
      }
      set {
        // Writes through the v0_modyfikacja setter, so setting this text can end the row loop just
        // like a direct write to the flag.
        v0_modyfikacja = Language.ValBool(value, Formatv0_modyfikacja);
      }
    }

    public virtual String Formatv0_Rok { // FMTP
      get { return format_v0_Rok; }
    } //--------------------------------------- // 139322731
    public virtual Int32 v0_Rok {
      get { return this.field_v0_Rok; }
      // TaskInitialize writes this from PAR_Rok and possibly from the DAJ_Rok result. Those writes
      // leave it dirty until the first row load clears the flags.
      set { if (this.field_v0_Rok != value) { // 2794122
        this.field_v0_Rok = value;
        this.isDirty_v0_Rok = true;

        // field updated - call event
        if (this.eventUpdate_v0_Rok != null) this.eventUpdate_v0_Rok(this, null);
      }
      }
    }
    public virtual String v0_Rok_String {
      get { // FMTS UF
        return Language.Str(this.v0_Rok, Formatv0_Rok);
      }
      set {
        v0_Rok = Language.ValInt(value, Formatv0_Rok);
      }
    }

    public virtual String Formatv0_RoOper { // FMTP
      get { return format_v0_RoOper; }
    } //--------------------------------------- // 139322733
    public virtual String v0_RoOper {
      get { // 3886220
        return this.field_v0_RoOper;
      }
      set {
        if (this.field_v0_RoOper != Language.ZeroStr(value, format_v0_RoOper)) {
            this.field_v0_RoOper = Language.ZeroStr(value, format_v0_RoOper);
            this.isDirty_v0_RoOper = true;

            // field updated - call event
            if (this.eventUpdate_v0_RoOper != null) this.eventUpdate_v0_RoOper(this, null);
        }
      }
    } //--------------------------------------- // 139322736

    public virtual String Formatv0_SyOper { // FMTP
      get { return format_v0_SyOper; }
    } //--------------------------------------- // 139322737
    public virtual String v0_SyOper {
      get { // 3886222
        return this.field_v0_SyOper;
      }
      set {
        if (this.field_v0_SyOper != Language.ZeroStr(value, format_v0_SyOper)) {
            this.field_v0_SyOper = Language.ZeroStr(value, format_v0_SyOper);
            this.isDirty_v0_SyOper = true;

            // field updated - call event
            if (this.eventUpdate_v0_SyOper != null) this.eventUpdate_v0_SyOper(this, null);
        }
      }
    } //--------------------------------------- // 139322740

    public virtual String Formatv0_NaGrpWNP { // FMTP
      get { return format_v0_NaGrpWNP; }
    } //--------------------------------------- // 139322741
    /// <summary>
    /// Uses the same normalize-then-compare setter as RET_RodzOper, here with the longest mask.
    /// </summary>
    public virtual String v0_NaGrpWNP {
      get { // 3886224
        return this.field_v0_NaGrpWNP;
      }
      set {
        if (this.field_v0_NaGrpWNP != Language.ZeroStr(value, format_v0_NaGrpWNP)) {
            this.field_v0_NaGrpWNP = Language.ZeroStr(value, format_v0_NaGrpWNP);
            this.isDirty_v0_NaGrpWNP = true;

            // field updated - call event
            if (this.eventUpdate_v0_NaGrpWNP != null) this.eventUpdate_v0_NaGrpWNP(this, null);
        }
      }
    } //--------------------------------------- // 139527027
    public virtual String Formatv0_Klucz { // FMTP
      get { return format_v0_Klucz; }
    } //--------------------------------------- // 139322742
    public virtual Int32 v0_Klucz {
      get { return this.field_v0_Klucz; }
      set { if (this.field_v0_Klucz != value) { // 2794126
        this.field_v0_Klucz = value;
        this.isDirty_v0_Klucz = true;

        // field updated - call event
        if (this.eventUpdate_v0_Klucz != null) this.eventUpdate_v0_Klucz(this, null);
      }
      }
    }
    public virtual String v0_Klucz_String {
      get { // FMTS UF
        return Language.Str(this.v0_Klucz, Formatv0_Klucz);
      }
      set {
        v0_Klucz = Language.ValInt(value, Formatv0_Klucz);
      }
    }

    // events update
    public event EventHandler eventUpdate_PAR_Rok;
    /// <summary>
    /// Every update event is raised only from a property setter after a real change, with this
    /// instance as sender and null arguments. The raw-write delegates and the parameterized Run
    /// never raise them.
    /// </summary>
    public event EventHandler eventUpdate_RET_RodzOper;
    public event EventHandler eventUpdate_RET_SyOper;
    public event EventHandler eventUpdate_P_CzySlownik;
    public event EventHandler eventUpdate_v0_modyfikacja;
    public event EventHandler eventUpdate_v0_Rok;
    public event EventHandler eventUpdate_v0_RoOper;
    public event EventHandler eventUpdate_v0_SyOper;
    public event EventHandler eventUpdate_v0_NaGrpWNP;
    public event EventHandler eventUpdate_v0_Klucz;

    // reflection
    private void RegisterFields() {
         // setup reflection
         // create for object reflection

         this.reflect = new FieldStack(this, true);

         // Each entry gives the name and type plus four delegates: a getter, a setter through the
         // property (normalizing, dirty flag, event), a raw setter that casts and writes the
         // backing field with no normalization, dirty flag or event, and a dirty-flag reader. The
         // casts unbox, so passing a boxed long for an Int32 field throws InvalidCastException.
         this.reflect.Register("PAR_Rok", null, typeof(Int32), delegate() { return this.PAR_Rok; }, delegate(object val) {
           this.PAR_Rok = (Int32)val;
         }, delegate(object val) {
           this.field_PAR_Rok = (Int32)val;
         }, delegate() { return this.isDirty_PAR_Rok; });

         this.reflect.Register("RET_RodzOper", null, typeof(String), delegate() { return this.RET_RodzOper; }, delegate(object val) {
           this.RET_RodzOper = (String)val;
         }, delegate(object val) {
           this.field_RET_RodzOper = (String)val;
         }, delegate() { return this.isDirty_RET_RodzOper; });

         this.reflect.Register("RET_SyOper", null, typeof(String), delegate() { return this.RET_SyOper; }, delegate(object val) {
           this.RET_SyOper = (String)val;
         }, delegate(object val) {
           this.field_RET_SyOper = (String)val;
         }, delegate() { return this.isDirty_RET_SyOper; });

         this.reflect.Register("P_CzySlownik", null, typeof(Boolean), delegate() { return this.P_CzySlownik; }, delegate(object val) {
           this.P_CzySlownik = (Boolean)val;
         }, delegate(object val) {
           this.field_P_CzySlownik = (Boolean)val;
         }, delegate() { return this.isDirty_P_CzySlownik; });

         this.reflect.Register("v0_modyfikacja", null, typeof(Boolean), delegate() { return this.v0_modyfikacja; }, delegate(object val) {
           this.v0_modyfikacja = (Boolean)val;
         }, delegate(object val) {
           this.field_v0_modyfikacja = (Boolean)val;
         }, delegate() { return this.isDirty_v0_modyfikacja; });

         this.reflect.Register("v0_Rok", null, typeof(Int32), delegate() { return this.v0_Rok; }, delegate(object val) {
           this.v0_Rok = (Int32)val;
         }, delegate(object val) {
           this.field_v0_Rok = (Int32)val;
         }, delegate() { return this.isDirty_v0_Rok; });

         this.reflect.Register("v0_RoOper", null, typeof(String), delegate() { return this.v0_RoOper; }, delegate(object val) {
           this.v0_RoOper = (String)val;
         }, delegate(object val) {
           this.field_v0_RoOper = (String)val;
         }, delegate() { return this.isDirty_v0_RoOper; });

         this.reflect.Register("v0_SyOper", null, typeof(String), delegate() { return this.v0_SyOper; }, delegate(object val) {
           this.v0_SyOper = (String)val;
         }, delegate(object val) {
           this.field_v0_SyOper = (String)val;
         }, delegate() { return this.isDirty_v0_SyOper; });

         this.reflect.Register("v0_NaGrpWNP", null, typeof(String), delegate() { return this.v0_NaGrpWNP; }, delegate(object val) {
           this.v0_NaGrpWNP = (String)val;
         }, delegate(object val) {
           this.field_v0_NaGrpWNP = (String)val;
         }, delegate() { return this.isDirty_v0_NaGrpWNP; });

         this.reflect.Register("v0_Klucz", null, typeof(Int32), delegate() { return this.v0_Klucz; }, delegate(object val) {
           this.v0_Klucz = (Int32)val;
         }, delegate(object val) {
           this.field_v0_Klucz = (Int32)val;
         }, delegate() { return this.isDirty_v0_Klucz; });
    }

    /// <summary>
    /// RowLoadData calls this after every row load, so the flags show only changes made since that
    /// load. The writes made by TaskInitialize are cleared by the first load.
    /// </summary>
    private void ResetDirty() { // 136839490
      this.isDirty_PAR_Rok = false;
      this.isDirty_RET_RodzOper = false;
      this.isDirty_RET_SyOper = false;
      this.isDirty_P_CzySlownik = false;
      this.isDirty_v0_modyfikacja = false;
      this.isDirty_v0_Rok = false;
      this.isDirty_v0_RoOper = false;
      this.isDirty_v0_SyOper = false;
      this.isDirty_v0_NaGrpWNP = false;
      this.isDirty_v0_Klucz = false;
    }

    // factory pattern to create class, usage:
    // RodzajeOperacji variable = RodzajeOperacji.Provide(parentControl);
    public static RodzajeOperacji Provide(object parentControl) {
      // Same as calling the one-argument constructor directly.
      return new RodzajeOperacji(parentControl);
    }

    //--------------TASK INITIALIZE---------------------------
    private void TaskInitialize() { // 5 (139322691)

      // 123 PLUSI "PLUSI.ZAPISZ $START_pozycja_menu_PROC" {LINE 1 139322696}
      ProgPlusiZapisz_START_pozycja_menu_PR = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiZapisz_START_pozycja_menu_PR>(this);
      // Runs before PAR_Rok is read or any working field is set.
      this.ProgPlusiZapisz_START_pozycja_menu_PR.Run();

      // 124 #RODZOP_v0_RO= #VAROPTJ_PAR_Rok {LINE 2 139322697}
      this.v0_Rok = this.PAR_Rok;

      // 125 IF #RODZOP_v0_RO= = 0 THEN {LINE 3 139322698}
      if (this.PAR_Rok == 0) {

        // 126 PLUS "DAJ_Rok_ZENREREX" #RODZOP_v0_RO {LINE 4 139322699}
        ProgPlusDaj_Rok_ZENREREX = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusDaj_Rok_ZENREREX>(this);
        // The program receives v0_Rok, which is 0 here, and its result is read back from
        // RET_Rok.Rok. Example: PAR_Rok 0 gives v0_Rok 0, so the year comes from this program; any
        // nonzero PAR_Rok is kept unchanged.
        this.ProgPlusDaj_Rok_ZENREREX.Run(this.v0_Rok);

        // 127 PROC_RET { {LINE 5 139322700}

        // 128 #RODZOP_v0_RO= = #RODZOP_RET_Rok {LINE 6 139322701}
        this.v0_Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
      }

      // 129 END_IF {LINE 8 139322703}

      // 130 #RODZOP_v0_MOD= { 1 {LINE 9 139322704}
      this.v0_modyfikacja = true;

      // 131 #RODZOP_v0_KLU= { 1 {LINE 10 139322705}
      this.v0_Klucz = 1;

      // 132 GRUPA "1PierwszyLink" "SS φ Wykaz operacji" {LINE 11 139322706}
      TaskPierwszyLink = PierwszyLink.Provide(this);
      // Runs after v0_modyfikacja and v0_Klucz are set, so it sees those values. Terminate shuts
      // it down after the row loop.
      this.TaskPierwszyLink.Run();
    }  // 3 (139322691)

    //--------------TASK FINALIZE-----------------------------
    private void TaskFinalize() { // 590 (139322691)

      // sub-task runs

      // 1251 PLUSI "PLUSI.ZAPISZ $STOP_pozycja_menu_PROC" {LINE 163 139322880}
      ProgPlusiZapisz_STOP_pozycja_menu_PR = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiZapisz_STOP_pozycja_menu_PR>(this);
      // Created only here, after the row loop. It is still live when Run calls Terminate
      // immediately afterwards, so it is terminated and its form closed too.
      this.ProgPlusiZapisz_STOP_pozycja_menu_PR.Run();
    }  // 591 (139322691)

    //--------------ROW INITIALIZE---------------------------
    private void RowInitialize() { // 4 (139322691)

      // 2182 #RODZOP_v0_MOD= { 0 {LINE 47 139322789}
      this.v0_modyfikacja = false;

      // 2185 GRUPA "7ObslugaWykazu" "[139322788] RodzOp/Obsluga wykazu" {LINE 50 139322792}
      if (TaskObslugaWykazu != null) {
        // Any ObslugaWykazu from the previous row is terminated before a new one is provided, so
        // at most one is live at a time.
        TaskObslugaWykazu.Terminate();
      }
      TaskObslugaWykazu = ObslugaWykazu.Provide(this);
      this.TaskObslugaWykazu.Run();
    }  // 451 (139322691)

    //--------------RUN---------------------------------------
    public virtual void Run() {
      // this is main entry point for run block program
      executionControl = new ExecutionControl('Q', true, true, true, true);
      // Pushed before any subprogram runs and removed only after Terminate, so every step below
      // runs with this control on the stack.
      FormStack.Stack.Add(executionControl);

      TaskInitialize();
      // The loop index is the row number passed to RowLoadData, and ApplicationEvents runs once
      // per loaded row after RowInitialize. Example: row 0 loads and RowInitialize clears
      // v0_modyfikacja. Unless the flag is set true again, the call for row 1 returns false and
      // the loop ends after one row.
      for (int RowNumber = 0; this.RowLoadData(RowNumber); RowNumber++) {
        RowInitialize();
        this.executionControl.ApplicationEvents();
      }
      TaskFinalize();

      // Terminate also calls CloseForm, so subprograms are shut down and their forms closed before
      // the control leaves the stack.
      this.Terminate();
      FormStack.Stack.Remove(executionControl);
    }

    /// <summary>
    /// A null year or flag keeps the current field value, but both return strings are always
    /// replaced after ZeroStr normalization. These writes go to the backing fields, so no dirty
    /// flag is set and no event fires before Run.
    /// </summary>
    public virtual void Run(Int32? ParamPAR_Rok, String ParamRET_RodzOper, String ParamRET_SyOper, Boolean? ParamP_CzySlownik) {
      if (ParamPAR_Rok != null) {
        this.field_PAR_Rok = (Int32)ParamPAR_Rok;
      }
      this.field_RET_RodzOper = Language.ZeroStr(ParamRET_RodzOper, FormatRET_RodzOper);
      this.field_RET_SyOper = Language.ZeroStr(ParamRET_SyOper, FormatRET_SyOper);
      if (ParamP_CzySlownik != null) {
        this.field_P_CzySlownik = (Boolean)ParamP_CzySlownik;
      }
      // execute program
      this.Run(); // execute program
    }

    //--------------TERMINATE INTERFACE ROUTINE---------------
    public virtual void Terminate() { // 590 (139322691)
      //sub-tasks
      if (TaskPierwszyLink != null) {
        // Sub-tasks are terminated before their forms are closed by CloseForm at the end. A null
        // entry means that step never ran. For example, ProgPlusDaj_Rok_ZENREREX stays null when
        // a year was supplied.
        TaskPierwszyLink.Terminate();
      }
      if (TaskObslugaWykazu != null) {
        TaskObslugaWykazu.Terminate();
      }
      if (ProgPlusiZapisz_START_pozycja_menu_PR != null) {
        ProgPlusiZapisz_START_pozycja_menu_PR.Terminate();
      }
      if (ProgPlusDaj_Rok_ZENREREX != null) {
        ProgPlusDaj_Rok_ZENREREX.Terminate();
      }
      // The STOP subprogram, created in TaskFinalize, is terminated last, just before CloseForm.
      if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null) {
        ProgPlusiZapisz_STOP_pozycja_menu_PR.Terminate();
      }

      // close screen etc.
      CloseForm();
    }

    /// <summary>
    /// Calls CloseForm on each created subprogram, in the same order as Terminate, without
    /// terminating it. Terminate calls this as its final step.
    /// </summary>
    public virtual void CloseForm() { // 590 (139322691)
      //sub-tasks
      if (TaskPierwszyLink != null) {
        TaskPierwszyLink.CloseForm();
      }
      if (TaskObslugaWykazu != null) {
        TaskObslugaWykazu.CloseForm();
      }
      if (ProgPlusiZapisz_START_pozycja_menu_PR != null) {
        ProgPlusiZapisz_START_pozycja_menu_PR.CloseForm();
      }
      if (ProgPlusDaj_Rok_ZENREREX != null) {
        ProgPlusDaj_Rok_ZENREREX.CloseForm();
      }
      if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null) {
        ProgPlusiZapisz_STOP_pozycja_menu_PR.CloseForm();
      }
    }
    //--------------ROW LOAD DATA---------------------------
    public virtual Boolean RowLoadData(int RowNumber) { // 4 (139322691)
      //exit to parent level when key pressed
      this.executionControl.DisableKeys = true;

      // end of input loop
      if (!(v0_modyfikacja) || Keyboard.PoolEscKey()) {

        // check end of processing
        if (this.executionControl.CurrentDataRow != -1 /* OLDROW */) {
          // Because || short-circuits, the key is polled only while v0_modyfikacja is true. Exit
          // needs a row to have been loaded already (CurrentDataRow not -1); otherwise the method
          // falls through and loads the row even when the flag is clear.
          this.executionControl.DisableKeys = false;

          // exit to up level program
          return false;
        }
      }

      // DataInitialize returns true here, so the load branch is taken. An override returning false
      // still records the row number and clears the dirty flags, but ends the loop.
      var doLoad = DataInitialize(RowNumber);
      // Recorded before the branch, so the next call treats this row as loaded whatever
      // DataInitialize returned.
      this.executionControl.CurrentDataRow = RowNumber;
      if (doLoad) {
          ResetDirty();
          this.executionControl.DisableKeys = false;
          return true;
      }

      // Every return path sets DisableKeys back to false, so keys are disabled only while this
      // method runs.
      ResetDirty();
      this.executionControl.DisableKeys = false;
      return false;
    } // 4 (139322691)
    /// <summary>
    /// A hook for subclasses to fill a row; returning false stops the row loop after this row
    /// number is recorded.
    /// </summary>
    public virtual bool DataInitialize(int RowNumber) {
      return true;
    }

    //--------------PROCESS KEYS----------------------------
    public virtual bool ProcessKeys(bool sendKeyBack) { // 136839490
      // process keys down - from program run loop
      //1PierwszyLink
      if (TaskPierwszyLink != null) {
        // Passes sendKeyBack on to each created subprogram in turn, ignoring their return values.
        TaskPierwszyLink.ProcessKeys(sendKeyBack);
      }
      //PLUSI.ZAPISZ $START_pozycja_menu_PROC
      if (ProgPlusiZapisz_START_pozycja_menu_PR != null) {
        ProgPlusiZapisz_START_pozycja_menu_PR.ProcessKeys(sendKeyBack);
      }
      //DAJ_Rok_ZENREREX
      if (ProgPlusDaj_Rok_ZENREREX != null) {
        ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack);
      }
      //PLUSI.ZAPISZ $STOP_pozycja_menu_PROC
      if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null) {
        ProgPlusiZapisz_STOP_pozycja_menu_PR.ProcessKeys(sendKeyBack);
      }
      // Always false, whatever the subprograms returned.
      return false;
    }
  } // 139322691
} // 139322691
