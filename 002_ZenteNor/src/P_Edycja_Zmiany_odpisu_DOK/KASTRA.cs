/*
 * Loads one set of fixed-asset records keyed by the grandparent program's v_WZOR_Rok_old,
 * v_WZOR_M_c_old, v_WZOR_KRST_old and v_WZOR_NrInw_old values, then copies them into that
 * program's tableDokOper_KOP, tableINFODOKLink116 and helper variables. Run opens the four table
 * sources through InitDatabase, then RowLoadData calls DataInitialize, which queries each table,
 * reads the first matching row or fills blank defaults, and sets v_jest_pref by whether a KaPref
 * row exists. RowInitialize then pushes the values upward, deriving a twelve-letter month string
 * and a month count from the season flags. The table columns and v_jest_pref are also registered
 * in a FieldStack so they can be read and written by name.
 */
namespace ZenteNor.P_Edycja_Zmiany_odpisu_DOK {
    using System;
    using System.Data;
    using System.Collections.Generic;
    using System.Windows.Forms;

    using RalsaDex;
    using KMPRuntime.Attribute;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    /// <summary>
    /// Holds the state for one load: the four table objects exist from construction, reflect is
    /// built by every constructor, executionControl only by Run, and parent must be assigned before
    /// Run because both query keys and copy targets are reached through parent.parent.
    /// </summary>
    public class KASTRA {
        /// <summary>
        /// Replaced on every Run; RowLoadData reads its CurrentDataRow to stop after the first load
        /// and switches DisableKeys on while loading and off again on every return path.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Built by RegisterFields in each constructor. Entries are registered table by table, in
        /// the same column order that InitDatabase passes to SetFields, with v_jest_pref placed
        /// between the AMSezon and KaPref entries.
        /// </summary>
        public FieldStack reflect;
      /// <summary>
      /// Format string handed to Language.Str and Language.ValBool whenever v_jest_pref is
      /// converted to or from text, so both directions of the string property use one format.
      /// </summary>
      private const string format_v_jest_pref = "X";
      /// <summary>
      /// Backing value of v_jest_pref; the raw setter delegate registered in RegisterFields writes
      /// it directly, which skips both the dirty flag and the update event.
      /// </summary>
      public bool field_v_jest_pref;
      /// <summary>
      /// Raised by the v_jest_pref setter only when the value actually changes, with null passed as
      /// the event arguments.
      /// </summary>
      public event System.EventHandler eventUpdate_v_jest_pref;
      /// <summary>
      /// Set by the v_jest_pref setter on a real change and cleared by ResetDirty. Because
      /// RowLoadData calls ResetDirty after DataInitialize, the change made at load time does not
      /// stay marked dirty.
      /// </summary>
      public bool isDirty_v_jest_pref;
      /// <summary>
      /// The parent's own parent field is both where DataInitialize takes its query keys and where
      /// RowInitialize writes its results. With the parameterless constructor this stays null, so
      /// loading would throw NullReferenceException until parent is assigned.
      /// </summary>
      [ParentProgram()]
      public Wczytaj_dane parent;
      /// <summary>
      /// Builds the field registry only; parent stays null and must be assigned before Run.
      /// </summary>
      public KASTRA() {
        RegisterFields();
      }
      
      /// <summary>
      /// Stores the owning program first and then registers fields, so the registry exists before
      /// any caller can use it.
      /// </summary>
      public KASTRA(Wczytaj_dane parentControl) {
        this.parent = parentControl;
        RegisterFields();
      }
      
      /// <summary>
      /// Main record, located by year, month, KRST and NrInw; most values copied by RowInitialize
      /// come from here, including the Sezon flag that decides how the AMSezon months are used.
      /// </summary>
      public RalsaDex.TableAMNKaSTra tableAMNKaSTraLink0 = new RalsaDex.TableAMNKaSTra();
      /// <summary>
      /// Null until InitDatabase runs; DataInitialize guards every step on this reference, so
      /// calling it before InitDatabase leaves the table fields untouched instead of querying.
      /// </summary>
      private DataEngine DataSource0tableAMNKaSTra = null;
      /// <summary>
      /// Description record keyed by RokS, KRST and NrInw; RowInitialize takes only WskUzywania and
      /// WarUlepszenia from it.
      /// </summary>
      public RalsaDex.TableKaOpis tableKaOpisLink117 = new RalsaDex.TableKaOpis();
      private DataEngine DataSource117tableKaOpis = null;
      /// <summary>
      /// Season record with one flag per month M1 to M12; read only when the main record's Sezon is
      /// true.
      /// </summary>
      public RalsaDex.TableAMSezon tableAMSezonLink128 = new RalsaDex.TableAMSezon();
      private DataEngine DataSource128tableAMSezon = null;
      
      /// <summary>
      /// Optional record whose presence sets v_jest_pref; its rates, month and year reach the
      /// parent only when a row was found.
      /// </summary>
      public RalsaDex.TableKaPref tableKaPrefLink146 = new RalsaDex.TableKaPref();
      private DataEngine DataSource146tableKaPref = null;
      
      /// <summary>
      /// Exposes the constant conversion format; virtual so a subclass can return another one,
      /// though v_jest_pref_String uses the constant field, not this property.
      /// </summary>
      public virtual string Formatv_jest_pref {
        get {
          return format_v_jest_pref;
        }
      }
      
      /// <summary>
      /// Boolean flag true after DataInitialize found a KaPref row and false when it found none;
      /// RowInitialize uses it to decide whether to copy the KaPref values upward.
      /// </summary>
      public virtual bool v_jest_pref {
        get {
          return field_v_jest_pref;
        }
        set {
          // The equality test makes repeated assignments harmless: setting true twice marks dirty
          // once and raises a single event.
          if (field_v_jest_pref != value) {
            field_v_jest_pref = value;
            isDirty_v_jest_pref = true;
            if (eventUpdate_v_jest_pref != null) {
              eventUpdate_v_jest_pref(this, null);
            }
          }
        }
      }
      
      /// <summary>
      /// Text form of v_jest_pref using the "X" format in both directions.
      /// </summary>
      public virtual string v_jest_pref_String {
        get {
          return Language.Str(v_jest_pref, format_v_jest_pref);
        }
        set {
          // Assigns through the property, so a parsed value that differs from the current one also
          // sets the dirty flag and raises the event.
          v_jest_pref = Language.ValBool(value, format_v_jest_pref);
        }
      }
      
      /// <summary>
      /// Creates a new FieldStack bound to this instance and registers every column of each table
      /// on it. The sequence mirrors the SetFields lists in InitDatabase and the Read calls in
      /// DataInitialize, so a column added to one place needs a matching entry in the others.
      /// </summary>
      private void RegisterFields() {
        this.reflect = new FieldStack(this);
        this.tableAMNKaSTraLink0.RegisterRok(this.reflect);
        this.tableAMNKaSTraLink0.RegisterMiesiac(this.reflect);
        this.tableAMNKaSTraLink0.RegisterKRST(this.reflect);
        this.tableAMNKaSTraLink0.RegisterNrInw(this.reflect);
        this.tableAMNKaSTraLink0.RegisterDSP(this.reflect);
        this.tableAMNKaSTraLink0.RegisterNazwa(this.reflect);
        this.tableAMNKaSTraLink0.RegisterSezon(this.reflect);
        this.tableAMNKaSTraLink0.RegisterLiczUmAm(this.reflect);
        this.tableAMNKaSTraLink0.RegisterRachBilPod(this.reflect);
        this.tableAMNKaSTraLink0.RegisterWspSkupNskup(this.reflect);
        this.tableAMNKaSTraLink0.RegisterMetodaBil(this.reflect);
        this.tableAMNKaSTraLink0.RegisterMetodaPod(this.reflect);
        this.tableAMNKaSTraLink0.RegisterStopaUstBil(this.reflect);
        this.tableAMNKaSTraLink0.RegisterStopaUstPod(this.reflect);
        this.tableAMNKaSTraLink0.RegisterStopaBil(this.reflect);
        this.tableAMNKaSTraLink0.RegisterStopaPod(this.reflect);
        this.tableAMNKaSTraLink0.RegisterWspPodwBil(this.reflect);
        this.tableAMNKaSTraLink0.RegisterWspPodwPod(this.reflect);
        this.tableAMNKaSTraLink0.RegisterOdpisBil(this.reflect);
        this.tableAMNKaSTraLink0.RegisterOdpisPod(this.reflect);
        this.tableAMNKaSTraLink0.RegisterBlokadaBil(this.reflect);
        this.tableAMNKaSTraLink0.RegisterBlokadaPod(this.reflect);
        this.tableAMNKaSTraLink0.RegisterAmBilKorMM(this.reflect);
        this.tableAMNKaSTraLink0.RegisterAmPodKorMM(this.reflect);
        this.tableAMNKaSTraLink0.RegisterWskWNP(this.reflect);
        this.tableAMNKaSTraLink0.RegisterSyDost(this.reflect);
        this.tableAMNKaSTraLink0.RegisterSyZak(this.reflect);
        this.tableAMNKaSTraLink0.RegisterSyStan(this.reflect);
        this.tableAMNKaSTraLink0.RegisterSyMod(this.reflect);
        this.tableAMNKaSTraLink0.RegisterSyRodzWNP(this.reflect);
        this.tableAMNKaSTraLink0.RegisterSyDotacji(this.reflect);
        this.tableAMNKaSTraLink0.RegisterMiesProd(this.reflect);
        this.tableAMNKaSTraLink0.RegisterRokProd(this.reflect);
        this.tableAMNKaSTraLink0.RegisterNrFabr(this.reflect);
        this.tableAMNKaSTraLink0.RegisterIloCzSkl(this.reflect);
        this.tableAMNKaSTraLink0.RegisterDzPrzych(this.reflect);
        this.tableAMNKaSTraLink0.RegisterDzEkspl(this.reflect);
        this.tableAMNKaSTraLink0.RegisterDzZakup(this.reflect);
        this.tableAMNKaSTraLink0.RegisterWPBrutto(this.reflect);
        this.tableAMNKaSTraLink0.RegisterUmNarast(this.reflect);
        this.tableAMNKaSTraLink0.RegisterDotacNKUPNarast(this.reflect);
        this.tableAMNKaSTraLink0.RegisterUmBOMM(this.reflect);
        this.tableAMNKaSTraLink0.RegisterUlgaInwNarast(this.reflect);
        this.tableAMNKaSTraLink0.RegisterAmPodBOMM(this.reflect);
        this.tableAMNKaSTraLink0.RegisterWPBORR(this.reflect);
        this.tableAMNKaSTraLink0.RegisterWPPrzychRR(this.reflect);
        this.tableAMNKaSTraLink0.RegisterWPRozOgRR(this.reflect);
        this.tableAMNKaSTraLink0.RegisterWPRozCzRR(this.reflect);
        this.tableAMNKaSTraLink0.RegisterUmBORR(this.reflect);
        this.tableAMNKaSTraLink0.RegisterUmPrzychRR(this.reflect);
        this.tableAMNKaSTraLink0.RegisterUmRozOgRR(this.reflect);
        this.tableAMNKaSTraLink0.RegisterUmRozCzRR(this.reflect);
        this.tableAMNKaSTraLink0.RegisterUmBiezRR(this.reflect);
        this.tableAMNKaSTraLink0.RegisterUmKorRR(this.reflect);
        this.tableAMNKaSTraLink0.RegisterWPBOMM(this.reflect);
        this.tableAMNKaSTraLink0.RegisterWPPrzychMM(this.reflect);
        this.tableAMNKaSTraLink0.RegisterWPRozOgMM(this.reflect);
        this.tableAMNKaSTraLink0.RegisterWPRozCzMM(this.reflect);
        this.tableAMNKaSTraLink0.RegisterUmPrzychMM(this.reflect);
        this.tableAMNKaSTraLink0.RegisterUmRozOgMM(this.reflect);
        this.tableAMNKaSTraLink0.RegisterUmRozCzMM(this.reflect);
        this.tableAMNKaSTraLink0.RegisterUmBiezMM(this.reflect);
        this.tableAMNKaSTraLink0.RegisterUmKorMM(this.reflect);
        this.tableAMNKaSTraLink0.RegisterAmBilBORR(this.reflect);
        this.tableAMNKaSTraLink0.RegisterAmBilBiezRR(this.reflect);
        this.tableAMNKaSTraLink0.RegisterAmBilKorRR(this.reflect);
        this.tableAMNKaSTraLink0.RegisterAmBilRozCzRR(this.reflect);
        this.tableAMNKaSTraLink0.RegisterAmPodBORR(this.reflect);
        this.tableAMNKaSTraLink0.RegisterAmPodBiezRR(this.reflect);
        this.tableAMNKaSTraLink0.RegisterAmPodKorRR(this.reflect);
        this.tableAMNKaSTraLink0.RegisterAmPodRozCzRR(this.reflect);
        this.tableAMNKaSTraLink0.RegisterAmBilBOMM(this.reflect);
        this.tableAMNKaSTraLink0.RegisterAmBilBiezMM(this.reflect);
        this.tableAMNKaSTraLink0.RegisterAmBilRozCzMM(this.reflect);
        this.tableAMNKaSTraLink0.RegisterAmPodBiezMM(this.reflect);
        this.tableAMNKaSTraLink0.RegisterAmPodRozCzMM(this.reflect);
        this.tableAMNKaSTraLink0.RegisterAmNKUPRR(this.reflect);
        this.tableAMNKaSTraLink0.RegisterAmNKUPMM(this.reflect);
        this.tableAMNKaSTraLink0.RegisterAmBilNarast(this.reflect);
        this.tableAMNKaSTraLink0.RegisterAmPodNarast(this.reflect);
        this.tableAMNKaSTraLink0.RegisterDotacNKUPRR(this.reflect);
        this.tableAMNKaSTraLink0.RegisterDotacNKUPMM(this.reflect);
        this.tableAMNKaSTraLink0.RegisterDotacNRozCzRR(this.reflect);
        this.tableAMNKaSTraLink0.RegisterDotacNRozCzMM(this.reflect);
        this.tableAMNKaSTraLink0.RegisterUlgaInwRR(this.reflect);
        this.tableAMNKaSTraLink0.RegisterUlgaInwMM(this.reflect);
        this.tableAMNKaSTraLink0.RegisterUlgaInwRozCzRR(this.reflect);
        this.tableAMNKaSTraLink0.RegisterUlgaInwRozCzMM(this.reflect);
        this.tableAMNKaSTraLink0.RegisterSyRoMaj(this.reflect);
        this.tableAMNKaSTraLink0.RegisterSyGrRoMaj(this.reflect);
        this.tableAMNKaSTraLink0.RegisterSyGoWy(this.reflect);
        this.tableAMNKaSTraLink0.RegisterSyRodzDz(this.reflect);
        this.tableAMNKaSTraLink0.RegisterSumaIloCzSkl(this.reflect);
        this.tableAMNKaSTraLink0.RegisterSyGrWNP(this.reflect);
        this.tableAMNKaSTraLink0.RegisterWskRozchCa(this.reflect);
        this.tableAMNKaSTraLink0.RegisterWskPrzerzutu(this.reflect);
        this.tableAMNKaSTraLink0.RegisterWskLaczenia(this.reflect);
        this.tableAMNKaSTraLink0.RegisterWskPodzialu(this.reflect);
        this.tableAMNKaSTraLink0.RegisterWspPrzeceny(this.reflect);
        this.tableAMNKaSTraLink0.RegisterWskZmianKRST(this.reflect);
        this.tableAMNKaSTraLink0.RegisterWskModerniz(this.reflect);
        this.tableAMNKaSTraLink0.RegisterWskDokOper(this.reflect);
        this.tableAMNKaSTraLink0.RegisterWskModOpis(this.reflect);
        this.tableAMNKaSTraLink0.RegisterDzRozch(this.reflect);
        this.tableAMNKaSTraLink0.RegisterSyTyp(this.reflect);
        this.tableAMNKaSTraLink0.RegisterIloKontMPK(this.reflect);
        this.tableAMNKaSTraLink0.RegisterKomentarz(this.reflect);
        this.tableAMNKaSTraLink0.RegisterAmPodRozOgRR(this.reflect);
        this.tableAMNKaSTraLink0.RegisterAmPodRozOgMM(this.reflect);
        this.tableAMNKaSTraLink0.RegisterNrProgNapr(this.reflect);
        this.tableAMNKaSTraLink0.RegisterPuste111(this.reflect);
        this.tableAMNKaSTraLink0.RegisterZmianaZLpNa_D(this.reflect);
        this.tableAMNKaSTraLink0.RegisterPuste113(this.reflect);
        this.tableAMNKaSTraLink0.RegisterPusste114(this.reflect);
        // Description table columns, registered in the same order as its SetFields list.
        this.tableKaOpisLink117.RegisterRokS(this.reflect);
        this.tableKaOpisLink117.RegisterKRST(this.reflect);
        this.tableKaOpisLink117.RegisterNrInw(this.reflect);
        this.tableKaOpisLink117.RegisterWskUzywania(this.reflect);
        this.tableKaOpisLink117.RegisterWarUlepszenia(this.reflect);
        this.tableKaOpisLink117.RegisterSyZak(this.reflect);
        this.tableKaOpisLink117.RegisterSyStan(this.reflect);
        this.tableKaOpisLink117.RegisterSyMod(this.reflect);
        // Season table columns: the three key columns, then the twelve month flags.
        this.tableAMSezonLink128.RegisterRok(this.reflect);
        this.tableAMSezonLink128.RegisterKRST(this.reflect);
        this.tableAMSezonLink128.RegisterNrInw(this.reflect);
        this.tableAMSezonLink128.RegisterM1(this.reflect);
        this.tableAMSezonLink128.RegisterM2(this.reflect);
        this.tableAMSezonLink128.RegisterM3(this.reflect);
        this.tableAMSezonLink128.RegisterM4(this.reflect);
        this.tableAMSezonLink128.RegisterM5(this.reflect);
        this.tableAMSezonLink128.RegisterM6(this.reflect);
        this.tableAMSezonLink128.RegisterM7(this.reflect);
        this.tableAMSezonLink128.RegisterM8(this.reflect);
        this.tableAMSezonLink128.RegisterM9(this.reflect);
        this.tableAMSezonLink128.RegisterM10(this.reflect);
        this.tableAMSezonLink128.RegisterM11(this.reflect);
        this.tableAMSezonLink128.RegisterM12(this.reflect);
        // Registers v_jest_pref under the name "v-jest pref" with four delegates: a getter, a
        // setter going through the property, a raw setter, and a dirty-flag reader. The name
        // differs from the C# member name, so lookups by name must use the registered spelling.
        this.reflect.Register("v-jest pref", null, typeof(bool), delegate() {
          return this.v_jest_pref;
        }, delegate(object val) {
          // This path goes through the property and so can raise eventUpdate_v_jest_pref; the cast
          // throws InvalidCastException if anything other than a boxed bool is passed.
          this.v_jest_pref = ((bool)(val));
        }, delegate(object val) {
          // Writes the backing field directly, bypassing the change check, the dirty flag and the
          // event.
          this.field_v_jest_pref = ((bool)(val));
        }, delegate() {
          return this.isDirty_v_jest_pref;
        });
        // KaPref columns are registered last, after v_jest_pref.
        this.tableKaPrefLink146.RegisterRok(this.reflect);
        this.tableKaPrefLink146.RegisterKRST(this.reflect);
        this.tableKaPrefLink146.RegisterNrInw(this.reflect);
        this.tableKaPrefLink146.RegisterStopaBil2(this.reflect);
        this.tableKaPrefLink146.RegisterStopaPod2(this.reflect);
        this.tableKaPrefLink146.RegisterRokPref(this.reflect);
        this.tableKaPrefLink146.RegisterMcPref(this.reflect);
      }
      
      /// <summary>
      /// Clears the local dirty flag and asks each of the four tables to clear its own; RowLoadData
      /// calls this after every load so values freshly read from the database do not count as
      /// edits.
      /// </summary>
      private void ResetDirty() {
        this.isDirty_v_jest_pref = false;
        this.tableAMNKaSTraLink0.ResetDirty();
        this.tableKaOpisLink117.ResetDirty();
        this.tableAMSezonLink128.ResetDirty();
        this.tableKaPrefLink146.ResetDirty();
      }
      
      /// <summary>
      /// Static factory with the same effect as the parent-taking constructor.
      /// </summary>
      public static KASTRA Provide(Wczytaj_dane parentControl) {
        KASTRA provided = new KASTRA(parentControl);
        return provided;
      }
      
      /// <summary>
      /// Copies the loaded values into the grandparent program. Each call overwrites the targets
      /// with whatever DataInitialize left in the tables, including the blank defaults when no row
      /// was found, except the KaPref values, which are copied only when v_jest_pref is true.
      /// </summary>
      private void RowInitialize() {
        // KRST is copied into tableDokOper_KOP only when NrInwUniq is set in the parent's
        // parameter table; otherwise the target's existing KRST is kept.
        if (parent.parent.tableAMParAmorLink12.NrInwUniq == true) {
          this.parent.parent.tableDokOper_KOP.KRST = ((int)(this.tableAMNKaSTraLink0.KRST));
        }
        // The remaining assignments copy fields one by one; several targets are wrapper objects,
        // so the value goes into their inner member, such as Nazwa.NZ_asortymentu or the Tak_Nie_P
        // flags.
        this.parent.parent.tableDokOper_KOP.DSP = this.tableAMNKaSTraLink0.DSP;
        this.parent.parent.tableDokOper_KOP.Nazwa.NZ_asortymentu = this.tableAMNKaSTraLink0.Nazwa;
        this.parent.parent.tableDokOper_KOP.LiczUmAm = this.tableAMNKaSTraLink0.LiczUmAm;
        this.parent.parent.tableDokOper_KOP.RachBilPod = this.tableAMNKaSTraLink0.RachBilPod;
        this.parent.parent.tableDokOper_KOP.WspSkupNkup = this.tableAMNKaSTraLink0.WspSkupNskup;
        this.parent.parent.tableDokOper_KOP.MetodaBil = this.tableAMNKaSTraLink0.MetodaBil;
        this.parent.parent.tableDokOper_KOP.MetodaPod = this.tableAMNKaSTraLink0.MetodaPod;
        this.parent.parent.tableDokOper_KOP.StopaUstBil.Tak_Nie_P = this.tableAMNKaSTraLink0.StopaUstBil;
        this.parent.parent.tableDokOper_KOP.StopaUstPod.Tak_Nie_P = this.tableAMNKaSTraLink0.StopaUstPod;
        this.parent.parent.tableDokOper_KOP.StopaBil = this.tableAMNKaSTraLink0.StopaBil;
        this.parent.parent.tableDokOper_KOP.StopaPod = this.tableAMNKaSTraLink0.StopaPod;
        this.parent.parent.tableDokOper_KOP.WspPodwBil = this.tableAMNKaSTraLink0.WspPodwBil;
        this.parent.parent.tableDokOper_KOP.WspPodwPod = this.tableAMNKaSTraLink0.WspPodwPod;
        this.parent.parent.tableDokOper_KOP.Sezon.Tak_Nie_P = this.tableAMNKaSTraLink0.Sezon;
        // Builds a twelve-character string with one letter per month. When Sezon is false it is
        // twelve "C" letters; otherwise each month flag becomes "C" if set and "N" if not.
        // Example: Sezon true with only M1 to M3 set gives "CCCNNNNNNNNN".
        this.parent.parent.tableDokOper_KOP.MiesSezon = (this.tableAMNKaSTraLink0.Sezon == false ? Strings.Repeat("C", 12) : (this.tableAMSezonLink128.M1 ? "C" : "N") + (this.tableAMSezonLink128.M2 ? "C" : "N") + (this.tableAMSezonLink128.M3 ? "C" : "N") + (this.tableAMSezonLink128.M4 ? "C" : "N") + (this.tableAMSezonLink128.M5 ? "C" : "N") + (this.tableAMSezonLink128.M6 ? "C" : "N") + (this.tableAMSezonLink128.M7 ? "C" : "N") + (this.tableAMSezonLink128.M8 ? "C" : "N") + (this.tableAMSezonLink128.M9 ? "C" : "N") + (this.tableAMSezonLink128.M10 ? "C" : "N") + (this.tableAMSezonLink128.M11 ? "C" : "N") + (this.tableAMSezonLink128.M12 ? "C" : "N"));
        // Counts the months matching the string above: 12 when Sezon is false, otherwise the
        // number of set flags. With M1 to M3 set this is 3, and with Sezon true but no month flags
        // it is 0.
        this.parent.parent.v_ilomiessez = (this.tableAMNKaSTraLink0.Sezon == false ? 12 : (this.tableAMSezonLink128.M1 ? 1 : 0) + (this.tableAMSezonLink128.M2 ? 1 : 0) + (this.tableAMSezonLink128.M3 ? 1 : 0) + (this.tableAMSezonLink128.M4 ? 1 : 0) + (this.tableAMSezonLink128.M5 ? 1 : 0) + (this.tableAMSezonLink128.M6 ? 1 : 0) + (this.tableAMSezonLink128.M7 ? 1 : 0) + (this.tableAMSezonLink128.M8 ? 1 : 0) + (this.tableAMSezonLink128.M9 ? 1 : 0) + (this.tableAMSezonLink128.M10 ? 1 : 0) + (this.tableAMSezonLink128.M11 ? 1 : 0) + (this.tableAMSezonLink128.M12 ? 1 : 0));
        this.parent.parent.tableDokOper_KOP.OdpisBil = this.tableAMNKaSTraLink0.OdpisBil;
        this.parent.parent.tableDokOper_KOP.OdpisPod = this.tableAMNKaSTraLink0.OdpisPod;
        this.parent.parent.tableDokOper_KOP.BlokadaBil.Tak_Nie_P = this.tableAMNKaSTraLink0.BlokadaBil;
        this.parent.parent.tableDokOper_KOP.BlokadaPod.Tak_Nie_P = this.tableAMNKaSTraLink0.BlokadaPod;
        // The MM correction fields of the main record feed the generic AmBilKor and AmPodKor
        // targets.
        this.parent.parent.tableDokOper_KOP.AmBilKor = this.tableAMNKaSTraLink0.AmBilKorMM;
        this.parent.parent.tableDokOper_KOP.AmPodKor = this.tableAMNKaSTraLink0.AmPodKorMM;
        this.parent.parent.tableDokOper_KOP.WskWNP.Tak_Nie_P = this.tableAMNKaSTraLink0.WskWNP;
        // Explicit int casts narrow the loaded values to the int members of the wrapper targets.
        this.parent.parent.tableDokOper_KOP.SyDostaw.Konto_anal_ = ((int)(this.tableAMNKaSTraLink0.SyDost));
        this.parent.parent.tableDokOper_KOP.SyZak.SY_zakladu_Z = ((int)(this.tableAMNKaSTraLink0.SyZak));
        this.parent.parent.tableDokOper_KOP.SyStan.Konto_anal_ = ((int)(this.tableAMNKaSTraLink0.SyStan));
        this.parent.parent.tableDokOper_KOP.SyMod.Konto_anal_ = ((int)(this.tableAMNKaSTraLink0.SyMod));
        this.parent.parent.tableDokOper_KOP.SyRodzWNP = this.tableAMNKaSTraLink0.SyRodzWNP;
        this.parent.parent.tableDokOper_KOP.SyDotac = this.tableAMNKaSTraLink0.SyDotacji;
        this.parent.parent.tableDokOper_KOP.RokProd.Rok = ((int)(this.tableAMNKaSTraLink0.RokProd));
        this.parent.parent.tableDokOper_KOP.MiesProd.Miesiac = ((int)(this.tableAMNKaSTraLink0.MiesProd));
        this.parent.parent.tableDokOper_KOP.NrFabr = this.tableAMNKaSTraLink0.NrFabr;
        this.parent.parent.tableDokOper_KOP.IloCzSklad = ((int)(this.tableAMNKaSTraLink0.IloCzSkl));
        // Only this flag comes from the description table; the SyZak, SyStan and SyMod values
        // copied above come from the main record.
        this.parent.parent.tableDokOper_KOP.WskUzywania.Tak_Nie_P = this.tableKaOpisLink117.WskUzywania.Tak_Nie_P;
        this.parent.parent.tableDokOper_KOP.DzReal = this.tableAMNKaSTraLink0.DzPrzych;
        this.parent.parent.tableDokOper_KOP.DzEksl = this.tableAMNKaSTraLink0.DzEkspl;
        this.parent.parent.tableDokOper_KOP.DzZakup = this.tableAMNKaSTraLink0.DzZakup;
        // The INFODOK key is taken from the grandparent's old KRST and NrInw values, the same
        // values used as query keys, not from the loaded row; so it keeps those values even when
        // no row was found and the loaded KRST and NrInw are blank.
        this.parent.parent.tableINFODOKLink116.KRST = this.parent.parent.v_WZOR_KRST_old.KRST;
        this.parent.parent.tableINFODOKLink116.DSP = this.tableAMNKaSTraLink0.DSP;
        this.parent.parent.tableINFODOKLink116.NrInw = this.parent.parent.v_WZOR_NrInw_old.S_Indeks;
        this.parent.parent.tableINFODOKLink116.Sezon.Tak_Nie_P = this.tableAMNKaSTraLink0.Sezon;
        // Same month-string rule as for tableDokOper_KOP, recomputed from the same flags, so the
        // two targets always receive identical strings.
        this.parent.parent.tableINFODOKLink116.MiesSezon = (this.tableAMNKaSTraLink0.Sezon == false ? Strings.Repeat("C", 12) : (this.tableAMSezonLink128.M1 ? "C" : "N") + (this.tableAMSezonLink128.M2 ? "C" : "N") + (this.tableAMSezonLink128.M3 ? "C" : "N") + (this.tableAMSezonLink128.M4 ? "C" : "N") + (this.tableAMSezonLink128.M5 ? "C" : "N") + (this.tableAMSezonLink128.M6 ? "C" : "N") + (this.tableAMSezonLink128.M7 ? "C" : "N") + (this.tableAMSezonLink128.M8 ? "C" : "N") + (this.tableAMSezonLink128.M9 ? "C" : "N") + (this.tableAMSezonLink128.M10 ? "C" : "N") + (this.tableAMSezonLink128.M11 ? "C" : "N") + (this.tableAMSezonLink128.M12 ? "C" : "N"));
        this.parent.parent.tableINFODOKLink116.LiczUmAm = this.tableAMNKaSTraLink0.LiczUmAm;
        this.parent.parent.tableINFODOKLink116.RachBilPod = this.tableAMNKaSTraLink0.RachBilPod;
        this.parent.parent.tableINFODOKLink116.WspSkupNkup = this.tableAMNKaSTraLink0.WspSkupNskup;
        this.parent.parent.tableINFODOKLink116.MetodaBil = this.tableAMNKaSTraLink0.MetodaBil;
        this.parent.parent.tableINFODOKLink116.MetodaPod = this.tableAMNKaSTraLink0.MetodaPod;
        this.parent.parent.tableINFODOKLink116.StopaUstBil.Tak_Nie_P = this.tableAMNKaSTraLink0.StopaUstBil;
        this.parent.parent.tableINFODOKLink116.StopaUstPod.Tak_Nie_P = this.tableAMNKaSTraLink0.StopaUstPod;
        this.parent.parent.tableINFODOKLink116.StopaBil = this.tableAMNKaSTraLink0.StopaBil;
        this.parent.parent.tableINFODOKLink116.StopaPod = this.tableAMNKaSTraLink0.StopaPod;
        this.parent.parent.tableINFODOKLink116.WspPodwBil = this.tableAMNKaSTraLink0.WspPodwBil;
        this.parent.parent.tableINFODOKLink116.WspPodwPod = this.tableAMNKaSTraLink0.WspPodwPod;
        this.parent.parent.tableINFODOKLink116.OdpisBil = this.tableAMNKaSTraLink0.OdpisBil;
        this.parent.parent.tableINFODOKLink116.OdpisPod = this.tableAMNKaSTraLink0.OdpisPod;
        this.parent.parent.tableINFODOKLink116.BlokadaBil.Tak_Nie_P = this.tableAMNKaSTraLink0.BlokadaBil;
        this.parent.parent.tableINFODOKLink116.BlokadaPod.Tak_Nie_P = this.tableAMNKaSTraLink0.BlokadaPod;
        this.parent.parent.tableINFODOKLink116.AmBilKor = this.tableAMNKaSTraLink0.AmBilKorMM;
        this.parent.parent.tableINFODOKLink116.AmPodKor = this.tableAMNKaSTraLink0.AmPodKorMM;
        // Amount fields; DotacjaNKUP and UlgaInw take the accumulated Narast columns.
        this.parent.parent.tableDokOper_KOP.WPBrutto = this.tableAMNKaSTraLink0.WPBrutto;
        this.parent.parent.tableDokOper_KOP.UmNarast = this.tableAMNKaSTraLink0.UmNarast;
        this.parent.parent.tableDokOper_KOP.DotacjaNKUP = this.tableAMNKaSTraLink0.DotacNKUPNarast;
        // UmPrzych receives UmNarast, the same source as UmNarast two lines above.
        this.parent.parent.tableDokOper_KOP.UmPrzych = this.tableAMNKaSTraLink0.UmNarast;
        this.parent.parent.tableDokOper_KOP.UlgaInw = this.tableAMNKaSTraLink0.UlgaInwNarast;
        // WarUlepsz comes from the description table's amount wrapper and is 0 when no description
        // row was found.
        this.parent.parent.tableDokOper_KOP.WarUlepsz = this.tableKaOpisLink117.WarUlepszenia.S_Kwota;
        // Stores working copies of four amounts in the grandparent's S_Kwota wrappers; the next
        // assignment reads two of them back.
        this.parent.parent.v_pomkor_WPBrutto.S_Kwota = this.tableAMNKaSTraLink0.WPBrutto;
        this.parent.parent.v_pomkor_UmNarast.S_Kwota = this.tableAMNKaSTraLink0.UmNarast;
        this.parent.parent.v_pomkor_UmBOMM.S_Kwota = this.tableAMNKaSTraLink0.UmBOMM;
        this.parent.parent.v_pomkorAmPodBOMM.S_Kwota = this.tableAMNKaSTraLink0.AmPodBOMM;
        // Must follow the two copies above, because it reads their just-written values: when v_PnB
        // is true it takes the AmPodBOMM copy, otherwise the UmBOMM copy.
        this.parent.parent.v_pom_OdpisBOMM.S_Kwota = (this.parent.parent.v_PnB == true ? this.parent.parent.v_pomkorAmPodBOMM.S_Kwota : this.parent.parent.v_pomkor_UmBOMM.S_Kwota);
        // Without a KaPref row the four preference values in the grandparent are not touched, so
        // they keep whatever they held before this call.
        if (this.v_jest_pref == true) {
          this.parent.parent.v_StopaBil_Pref.S_Procent = this.tableKaPrefLink146.StopaBil2.S_Procent;
          this.parent.parent.v_StopaPod_Pref.S_Procent = this.tableKaPrefLink146.StopaPod2.S_Procent;
          this.parent.parent.v_McPref.Miesiac = this.tableKaPrefLink146.McPref.Miesiac;
          this.parent.parent.v_RokPref.Rok = this.tableKaPrefLink146.RokPref.Rok;
        }
      }
      
      /// <summary>
      /// Prepares each table in turn: declares its column list, creates the table, sets a
      /// parameterised filter on its key columns, orders by key 1 ascending-flagged, and keeps the
      /// resulting DataEngine for DataInitialize. Run calls this before the first RowLoadData,
      /// because DataInitialize queries nothing while the sources are null.
      /// </summary>
      private void InitDatabase() {
        this.tableAMNKaSTraLink0.SetFields("Rok,Miesiac,KRST,NrInw,DSP,Nazwa,Sezon,LiczUmAm,RachBilPod,WspSkupNskup,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,OdpisBil,OdpisPod,BlokadaBil,BlokadaPod,AmBilKorMM,AmPodKorMM,WskWNP,SyDost,SyZak,SyStan,SyMod,SyRodzWNP,SyDotacji,MiesProd,RokProd,NrFabr,IloCzSkl,DzPrzych,DzEkspl,DzZakup,WPBrutto,UmNarast,DotacNKUPNarast,UmBOMM,UlgaInwNarast,AmPodBOMM,WPBORR,WPPrzychRR,WPRozOgRR,WPRozCzRR,UmBORR,UmPrzychRR,UmRozOgRR,UmRozCzRR,UmBiezRR,UmKorRR,WPBOMM,WPPrzychMM,WPRozOgMM,WPRozCzMM,UmPrzychMM,UmRozOgMM,UmRozCzMM,UmBiezMM,UmKorMM,AmBilBORR,AmBilBiezRR,AmBilKorRR,AmBilRozCzRR,AmPodBORR,AmPodBiezRR,AmPodKorRR,AmPodRozCzRR,AmBilBOMM,AmBilBiezMM,AmBilRozCzMM,AmPodBiezMM,AmPodRozCzMM,AmNKUPRR,AmNKUPMM,AmBilNarast,AmPodNarast,DotacNKUPRR,DotacNKUPMM,DotacNRozCzRR,DotacNRozCzMM,UlgaInwRR,UlgaInwMM,UlgaInwRozCzRR,UlgaInwRozCzMM,SyRoMaj,SyGrRoMaj,SyGoWy,SyRodzDz,SumaIloCzSkl,SyGrWNP,WskRozchCa,WskPrzerzutu,WskLaczenia,WskPodzialu,WspPrzeceny,WskZmianKRST,WskModerniz,WskDokOper,WskModOpis,DzRozch,SyTyp,IloKontMPK,Komentarz,AmPodRozOgRR,AmPodRozOgMM,NrProgNapr,Puste111,ZmianaZLpNa_D,Puste113,Pusste114");
        this.tableAMNKaSTraLink0.CreateTable();
        // Matches one exact year, month, KRST and NrInw; the parameter values are supplied in
        // DataInitialize before each read.
        this.tableAMNKaSTraLink0.SetWhereFilter(@"(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
        // The ordering decides which row is read when several match, since DataInitialize reads
        // only row 0.
        this.tableAMNKaSTraLink0.SetOrder(tableAMNKaSTraLink0.GetKey(1, true));
        this.DataSource0tableAMNKaSTra = this.tableAMNKaSTraLink0.GetSource();
        this.tableKaOpisLink117.SetFields("RokS,KRST,NrInw,WskUzywania,WarUlepszenia,SyZak,SyStan,SyMod");
        this.tableKaOpisLink117.CreateTable();
        // The description table filters on RokS rather than Rok, and DataInitialize feeds it
        // PAR_Rok_S.Rok instead of the old year used for the main record.
        this.tableKaOpisLink117.SetWhereFilter(@"(RokS = @RokSMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
        this.tableKaOpisLink117.SetOrder(tableKaOpisLink117.GetKey(1, true));
        this.DataSource117tableKaOpis = this.tableKaOpisLink117.GetSource();
        this.tableAMSezonLink128.SetFields("Rok,KRST,NrInw,M1,M2,M3,M4,M5,M6,M7,M8,M9,M10,M11,M12");
        this.tableAMSezonLink128.CreateTable();
        // Season and KaPref rows are keyed by year, KRST and NrInw only, with no month.
        this.tableAMSezonLink128.SetWhereFilter(@"(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
        this.tableAMSezonLink128.SetOrder(tableAMSezonLink128.GetKey(1, true));
        this.DataSource128tableAMSezon = this.tableAMSezonLink128.GetSource();
        this.tableKaPrefLink146.SetFields("Rok,KRST,NrInw,StopaBil2,StopaPod2,RokPref,McPref");
        this.tableKaPrefLink146.CreateTable();
        this.tableKaPrefLink146.SetWhereFilter(@"(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
        this.tableKaPrefLink146.SetOrder(tableKaPrefLink146.GetKey(1, true));
        this.DataSource146tableKaPref = this.tableKaPrefLink146.GetSource();
      }
      
      /// <summary>
      /// Entry point: registers a new ExecutionControl on the global FormStack, prepares the
      /// sources, loads and copies rows until RowLoadData returns false, then calls Terminate and
      /// removes the control from the stack.
      /// </summary>
      public virtual void Run() {
        // The constructor arguments are passed as constants; this control's mode flags decide
        // which Update blocks below run.
        this.executionControl = new ExecutionControl('M', true, true, true, true);
        FormStack.Stack.Add(this.executionControl);
        // Must precede the loop, since DataInitialize only queries sources created here.
        this.InitDatabase();
        int RowNumber = 0;
        // RowNumber starts at 0 and is passed to RowLoadData, which returns false once
        // CurrentDataRow holds anything other than -1, so the body runs at most once per Run.
        while (this.RowLoadData(RowNumber)) {
          this.RowInitialize();
          // The three mode checks are separate ifs, not else-if, so each mode flag that is set
          // triggers its own round of Update calls on all four tables.
          if (this.executionControl.IsCreateMode) {
    		this.tableAMNKaSTraLink0.Update();
    		this.tableKaOpisLink117.Update();
    		this.tableAMSezonLink128.Update();
    		this.tableKaPrefLink146.Update();
          } 
          if (this.executionControl.IsUpdateMode) {
    		this.tableAMNKaSTraLink0.Update();
    		this.tableKaOpisLink117.Update();
    		this.tableAMSezonLink128.Update();
    		this.tableKaPrefLink146.Update();
          } 
          if (this.executionControl.IsDeleteMode) {
    		this.tableAMNKaSTraLink0.Update();
    		this.tableKaOpisLink117.Update();
    		this.tableAMSezonLink128.Update();
    		this.tableKaPrefLink146.Update();
          }
          // Lets the control process pending application events after each row.
          executionControl.ApplicationEvents();
          RowNumber = RowNumber + 1;
        }
        // Terminate runs before the control is removed from FormStack, so an override still sees
        // it on the stack.
        this.Terminate();
        FormStack.Stack.Remove(this.executionControl);
      }
      
      /// <summary>
      /// Hook called at the end of Run; it does nothing here and can be overridden.
      /// </summary>
      public virtual void Terminate() {
      }
      
      /// <summary>
      /// Overridable hook with no behaviour in this class.
      /// </summary>
      public virtual void CloseForm() {
      }
      
      /// <summary>
      /// Returns true after a successful load and false when loading should stop. Keys stay
      /// disabled only while this method runs; every return path turns DisableKeys back off.
      /// </summary>
      public virtual bool RowLoadData(int RowNumber) {
        this.executionControl.DisableKeys = true;
        bool Result;
        // lastLoad is fixed at true, so CurrentDataRow alone decides the early exit: any value
        // other than -1 ends loading without querying.
        bool lastLoad = true;
        if (executionControl.CurrentDataRow != -1) {
          if (lastLoad) {
            this.executionControl.DisableKeys = false;
            return false;
          }
        }
        Result = DataInitialize(RowNumber);
        // Recording RowNumber here is what makes the next call exit early: after the first load it
        // holds 0, not -1.
        executionControl.CurrentDataRow = RowNumber;
        if (Result) {
          // Both outcomes clear the dirty flags, so the values just read, and the v_jest_pref set
          // during loading, start out clean.
          this.ResetDirty();
          this.executionControl.DisableKeys = false;
          return true;
        } else {
          this.ResetDirty();
          this.executionControl.DisableKeys = false;
          return false;
        }
      }
      
      /// <summary>
      /// Queries the four tables one after another with keys taken from the grandparent program and
      /// reads at most one row from each; when a table has no match its fields are set to zero,
      /// empty, false or Dates.InitialDate. It returns true in every path shown.
      /// </summary>
      private bool DataInitialize(int RowNumber) {
        // Identities are reset up front, so a table whose source is null does not keep the
        // identity of an earlier row.
        tableAMNKaSTraLink0.ResetIdentity();
        tableKaOpisLink117.ResetIdentity();
        tableAMSezonLink128.ResetIdentity();
        tableKaPrefLink146.ResetIdentity();
        if (DataSource0tableAMNKaSTra != null) {
          // Each key goes in as a Min and a Max parameter with the same value; the filter text
          // refers only to the Min names.
          DataSource0tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink0.PrepareRok(((decimal)(parent.parent.v_WZOR_Rok_old.Rok))));
          DataSource0tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink0.PrepareRok(((decimal)(parent.parent.v_WZOR_Rok_old.Rok))));
        }
        if (DataSource0tableAMNKaSTra != null) {
          DataSource0tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink0.PrepareMiesiac(((decimal)(parent.parent.v_WZOR_M_c_old.Miesiac))));
          DataSource0tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink0.PrepareMiesiac(((decimal)(parent.parent.v_WZOR_M_c_old.Miesiac))));
        }
        if (DataSource0tableAMNKaSTra != null) {
          DataSource0tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink0.PrepareKRST(((decimal)(parent.parent.v_WZOR_KRST_old.KRST))));
          DataSource0tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink0.PrepareKRST(((decimal)(parent.parent.v_WZOR_KRST_old.KRST))));
        }
        if (DataSource0tableAMNKaSTra != null) {
          DataSource0tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink0.PrepareNrInw((parent.parent.v_WZOR_NrInw_old.S_Indeks)));
          DataSource0tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink0.PrepareNrInw((parent.parent.v_WZOR_NrInw_old.S_Indeks)));
        }
        if (DataSource0tableAMNKaSTra != null) {
          // Reinitialises the source after all four key pairs are set, so HasRow and ReadRow below
          // see the current keys.
          DataSource0tableAMNKaSTra.ReinitSource();
        }
        if (DataSource0tableAMNKaSTra != null) {
          // Only the first row is read; further matches are ignored, and which one comes first
          // depends on the order set in InitDatabase.
          if (DataSource0tableAMNKaSTra.HasRow(0)) {
            DataRowView originRow = DataSource0tableAMNKaSTra.ReadRow(0);
            // ReadIdentity is called before the column reads so the table object is tied to the
            // row it was loaded from.
            tableAMNKaSTraLink0.ReadIdentity(originRow);
            tableAMNKaSTraLink0.ReadRok(originRow);
            tableAMNKaSTraLink0.ReadMiesiac(originRow);
            tableAMNKaSTraLink0.ReadKRST(originRow);
            tableAMNKaSTraLink0.ReadNrInw(originRow);
            tableAMNKaSTraLink0.ReadDSP(originRow);
            tableAMNKaSTraLink0.ReadNazwa(originRow);
            tableAMNKaSTraLink0.ReadSezon(originRow);
            tableAMNKaSTraLink0.ReadLiczUmAm(originRow);
            tableAMNKaSTraLink0.ReadRachBilPod(originRow);
            tableAMNKaSTraLink0.ReadWspSkupNskup(originRow);
            tableAMNKaSTraLink0.ReadMetodaBil(originRow);
            tableAMNKaSTraLink0.ReadMetodaPod(originRow);
            tableAMNKaSTraLink0.ReadStopaUstBil(originRow);
            tableAMNKaSTraLink0.ReadStopaUstPod(originRow);
            tableAMNKaSTraLink0.ReadStopaBil(originRow);
            tableAMNKaSTraLink0.ReadStopaPod(originRow);
            tableAMNKaSTraLink0.ReadWspPodwBil(originRow);
            tableAMNKaSTraLink0.ReadWspPodwPod(originRow);
            tableAMNKaSTraLink0.ReadOdpisBil(originRow);
            tableAMNKaSTraLink0.ReadOdpisPod(originRow);
            tableAMNKaSTraLink0.ReadBlokadaBil(originRow);
            tableAMNKaSTraLink0.ReadBlokadaPod(originRow);
            tableAMNKaSTraLink0.ReadAmBilKorMM(originRow);
            tableAMNKaSTraLink0.ReadAmPodKorMM(originRow);
            tableAMNKaSTraLink0.ReadWskWNP(originRow);
            tableAMNKaSTraLink0.ReadSyDost(originRow);
            tableAMNKaSTraLink0.ReadSyZak(originRow);
            tableAMNKaSTraLink0.ReadSyStan(originRow);
            tableAMNKaSTraLink0.ReadSyMod(originRow);
            tableAMNKaSTraLink0.ReadSyRodzWNP(originRow);
            tableAMNKaSTraLink0.ReadSyDotacji(originRow);
            tableAMNKaSTraLink0.ReadMiesProd(originRow);
            tableAMNKaSTraLink0.ReadRokProd(originRow);
            tableAMNKaSTraLink0.ReadNrFabr(originRow);
            tableAMNKaSTraLink0.ReadIloCzSkl(originRow);
            tableAMNKaSTraLink0.ReadDzPrzych(originRow);
            tableAMNKaSTraLink0.ReadDzEkspl(originRow);
            tableAMNKaSTraLink0.ReadDzZakup(originRow);
            tableAMNKaSTraLink0.ReadWPBrutto(originRow);
            tableAMNKaSTraLink0.ReadUmNarast(originRow);
            tableAMNKaSTraLink0.ReadDotacNKUPNarast(originRow);
            tableAMNKaSTraLink0.ReadUmBOMM(originRow);
            tableAMNKaSTraLink0.ReadUlgaInwNarast(originRow);
            tableAMNKaSTraLink0.ReadAmPodBOMM(originRow);
            tableAMNKaSTraLink0.ReadWPBORR(originRow);
            tableAMNKaSTraLink0.ReadWPPrzychRR(originRow);
            tableAMNKaSTraLink0.ReadWPRozOgRR(originRow);
            tableAMNKaSTraLink0.ReadWPRozCzRR(originRow);
            tableAMNKaSTraLink0.ReadUmBORR(originRow);
            tableAMNKaSTraLink0.ReadUmPrzychRR(originRow);
            tableAMNKaSTraLink0.ReadUmRozOgRR(originRow);
            tableAMNKaSTraLink0.ReadUmRozCzRR(originRow);
            tableAMNKaSTraLink0.ReadUmBiezRR(originRow);
            tableAMNKaSTraLink0.ReadUmKorRR(originRow);
            tableAMNKaSTraLink0.ReadWPBOMM(originRow);
            tableAMNKaSTraLink0.ReadWPPrzychMM(originRow);
            tableAMNKaSTraLink0.ReadWPRozOgMM(originRow);
            tableAMNKaSTraLink0.ReadWPRozCzMM(originRow);
            tableAMNKaSTraLink0.ReadUmPrzychMM(originRow);
            tableAMNKaSTraLink0.ReadUmRozOgMM(originRow);
            tableAMNKaSTraLink0.ReadUmRozCzMM(originRow);
            tableAMNKaSTraLink0.ReadUmBiezMM(originRow);
            tableAMNKaSTraLink0.ReadUmKorMM(originRow);
            tableAMNKaSTraLink0.ReadAmBilBORR(originRow);
            tableAMNKaSTraLink0.ReadAmBilBiezRR(originRow);
            tableAMNKaSTraLink0.ReadAmBilKorRR(originRow);
            tableAMNKaSTraLink0.ReadAmBilRozCzRR(originRow);
            tableAMNKaSTraLink0.ReadAmPodBORR(originRow);
            tableAMNKaSTraLink0.ReadAmPodBiezRR(originRow);
            tableAMNKaSTraLink0.ReadAmPodKorRR(originRow);
            tableAMNKaSTraLink0.ReadAmPodRozCzRR(originRow);
            tableAMNKaSTraLink0.ReadAmBilBOMM(originRow);
            tableAMNKaSTraLink0.ReadAmBilBiezMM(originRow);
            tableAMNKaSTraLink0.ReadAmBilRozCzMM(originRow);
            tableAMNKaSTraLink0.ReadAmPodBiezMM(originRow);
            tableAMNKaSTraLink0.ReadAmPodRozCzMM(originRow);
            tableAMNKaSTraLink0.ReadAmNKUPRR(originRow);
            tableAMNKaSTraLink0.ReadAmNKUPMM(originRow);
            tableAMNKaSTraLink0.ReadAmBilNarast(originRow);
            tableAMNKaSTraLink0.ReadAmPodNarast(originRow);
            tableAMNKaSTraLink0.ReadDotacNKUPRR(originRow);
            tableAMNKaSTraLink0.ReadDotacNKUPMM(originRow);
            tableAMNKaSTraLink0.ReadDotacNRozCzRR(originRow);
            tableAMNKaSTraLink0.ReadDotacNRozCzMM(originRow);
            tableAMNKaSTraLink0.ReadUlgaInwRR(originRow);
            tableAMNKaSTraLink0.ReadUlgaInwMM(originRow);
            tableAMNKaSTraLink0.ReadUlgaInwRozCzRR(originRow);
            tableAMNKaSTraLink0.ReadUlgaInwRozCzMM(originRow);
            tableAMNKaSTraLink0.ReadSyRoMaj(originRow);
            tableAMNKaSTraLink0.ReadSyGrRoMaj(originRow);
            tableAMNKaSTraLink0.ReadSyGoWy(originRow);
            tableAMNKaSTraLink0.ReadSyRodzDz(originRow);
            tableAMNKaSTraLink0.ReadSumaIloCzSkl(originRow);
            tableAMNKaSTraLink0.ReadSyGrWNP(originRow);
            tableAMNKaSTraLink0.ReadWskRozchCa(originRow);
            tableAMNKaSTraLink0.ReadWskPrzerzutu(originRow);
            tableAMNKaSTraLink0.ReadWskLaczenia(originRow);
            tableAMNKaSTraLink0.ReadWskPodzialu(originRow);
            tableAMNKaSTraLink0.ReadWspPrzeceny(originRow);
            tableAMNKaSTraLink0.ReadWskZmianKRST(originRow);
            tableAMNKaSTraLink0.ReadWskModerniz(originRow);
            tableAMNKaSTraLink0.ReadWskDokOper(originRow);
            tableAMNKaSTraLink0.ReadWskModOpis(originRow);
            tableAMNKaSTraLink0.ReadDzRozch(originRow);
            tableAMNKaSTraLink0.ReadSyTyp(originRow);
            tableAMNKaSTraLink0.ReadIloKontMPK(originRow);
            tableAMNKaSTraLink0.ReadKomentarz(originRow);
            tableAMNKaSTraLink0.ReadAmPodRozOgRR(originRow);
            tableAMNKaSTraLink0.ReadAmPodRozOgMM(originRow);
            tableAMNKaSTraLink0.ReadNrProgNapr(originRow);
            tableAMNKaSTraLink0.ReadPuste111(originRow);
            tableAMNKaSTraLink0.ReadZmianaZLpNa_D(originRow);
            tableAMNKaSTraLink0.ReadPuste113(originRow);
            tableAMNKaSTraLink0.ReadPusste114(originRow);
          } else {
            // No matching row: every column is reset to a blank default so RowInitialize copies
            // zeros, empty strings, false and Dates.InitialDate instead of leftovers from an
            // earlier load.
            tableAMNKaSTraLink0.ResetIdentity();
            tableAMNKaSTraLink0.Rok = 0;
            tableAMNKaSTraLink0.Miesiac = 0;
            tableAMNKaSTraLink0.KRST = 0;
            tableAMNKaSTraLink0.NrInw = "";
            tableAMNKaSTraLink0.DSP = "";
            tableAMNKaSTraLink0.Nazwa = "";
            tableAMNKaSTraLink0.Sezon = false;
            tableAMNKaSTraLink0.LiczUmAm = "";
            tableAMNKaSTraLink0.RachBilPod = "";
            tableAMNKaSTraLink0.WspSkupNskup = 0;
            tableAMNKaSTraLink0.MetodaBil = "";
            tableAMNKaSTraLink0.MetodaPod = "";
            tableAMNKaSTraLink0.StopaUstBil = false;
            tableAMNKaSTraLink0.StopaUstPod = false;
            tableAMNKaSTraLink0.StopaBil = 0;
            tableAMNKaSTraLink0.StopaPod = 0;
            tableAMNKaSTraLink0.WspPodwBil = 0;
            tableAMNKaSTraLink0.WspPodwPod = 0;
            tableAMNKaSTraLink0.OdpisBil = 0;
            tableAMNKaSTraLink0.OdpisPod = 0;
            tableAMNKaSTraLink0.BlokadaBil = false;
            tableAMNKaSTraLink0.BlokadaPod = false;
            tableAMNKaSTraLink0.AmBilKorMM = 0;
            tableAMNKaSTraLink0.AmPodKorMM = 0;
            tableAMNKaSTraLink0.WskWNP = false;
            tableAMNKaSTraLink0.SyDost = 0;
            tableAMNKaSTraLink0.SyZak = 0;
            tableAMNKaSTraLink0.SyStan = 0;
            tableAMNKaSTraLink0.SyMod = 0;
            tableAMNKaSTraLink0.SyRodzWNP = "";
            tableAMNKaSTraLink0.SyDotacji = "";
            tableAMNKaSTraLink0.MiesProd = 0;
            tableAMNKaSTraLink0.RokProd = 0;
            tableAMNKaSTraLink0.NrFabr = "";
            tableAMNKaSTraLink0.IloCzSkl = 0;
            // Date columns default to Dates.InitialDate rather than null.
            tableAMNKaSTraLink0.DzPrzych = Dates.InitialDate;
            tableAMNKaSTraLink0.DzEkspl = Dates.InitialDate;
            tableAMNKaSTraLink0.DzZakup = Dates.InitialDate;
            tableAMNKaSTraLink0.WPBrutto = 0;
            tableAMNKaSTraLink0.UmNarast = 0;
            tableAMNKaSTraLink0.DotacNKUPNarast = 0;
            tableAMNKaSTraLink0.UmBOMM = 0;
            tableAMNKaSTraLink0.UlgaInwNarast = 0;
            tableAMNKaSTraLink0.AmPodBOMM = 0;
            tableAMNKaSTraLink0.WPBORR = 0;
            tableAMNKaSTraLink0.WPPrzychRR = 0;
            tableAMNKaSTraLink0.WPRozOgRR = 0;
            tableAMNKaSTraLink0.WPRozCzRR = 0;
            tableAMNKaSTraLink0.UmBORR = 0;
            tableAMNKaSTraLink0.UmPrzychRR = 0;
            tableAMNKaSTraLink0.UmRozOgRR = 0;
            tableAMNKaSTraLink0.UmRozCzRR = 0;
            tableAMNKaSTraLink0.UmBiezRR = 0;
            tableAMNKaSTraLink0.UmKorRR = 0;
            tableAMNKaSTraLink0.WPBOMM = 0;
            tableAMNKaSTraLink0.WPPrzychMM = 0;
            tableAMNKaSTraLink0.WPRozOgMM = 0;
            tableAMNKaSTraLink0.WPRozCzMM = 0;
            tableAMNKaSTraLink0.UmPrzychMM = 0;
            tableAMNKaSTraLink0.UmRozOgMM = 0;
            tableAMNKaSTraLink0.UmRozCzMM = 0;
            tableAMNKaSTraLink0.UmBiezMM = 0;
            tableAMNKaSTraLink0.UmKorMM = 0;
            tableAMNKaSTraLink0.AmBilBORR = 0;
            tableAMNKaSTraLink0.AmBilBiezRR = 0;
            tableAMNKaSTraLink0.AmBilKorRR = 0;
            tableAMNKaSTraLink0.AmBilRozCzRR = 0;
            tableAMNKaSTraLink0.AmPodBORR = 0;
            tableAMNKaSTraLink0.AmPodBiezRR = 0;
            tableAMNKaSTraLink0.AmPodKorRR = 0;
            tableAMNKaSTraLink0.AmPodRozCzRR = 0;
            tableAMNKaSTraLink0.AmBilBOMM = 0;
            tableAMNKaSTraLink0.AmBilBiezMM = 0;
            tableAMNKaSTraLink0.AmBilRozCzMM = 0;
            tableAMNKaSTraLink0.AmPodBiezMM = 0;
            tableAMNKaSTraLink0.AmPodRozCzMM = 0;
            tableAMNKaSTraLink0.AmNKUPRR = 0;
            tableAMNKaSTraLink0.AmNKUPMM = 0;
            tableAMNKaSTraLink0.AmBilNarast = 0;
            tableAMNKaSTraLink0.AmPodNarast = 0;
            tableAMNKaSTraLink0.DotacNKUPRR = 0;
            tableAMNKaSTraLink0.DotacNKUPMM = 0;
            tableAMNKaSTraLink0.DotacNRozCzRR = 0;
            tableAMNKaSTraLink0.DotacNRozCzMM = 0;
            tableAMNKaSTraLink0.UlgaInwRR = 0;
            tableAMNKaSTraLink0.UlgaInwMM = 0;
            tableAMNKaSTraLink0.UlgaInwRozCzRR = 0;
            tableAMNKaSTraLink0.UlgaInwRozCzMM = 0;
            tableAMNKaSTraLink0.SyRoMaj = "";
            tableAMNKaSTraLink0.SyGrRoMaj = "";
            tableAMNKaSTraLink0.SyGoWy = "";
            tableAMNKaSTraLink0.SyRodzDz = "";
            tableAMNKaSTraLink0.SumaIloCzSkl = "";
            tableAMNKaSTraLink0.SyGrWNP = "";
            tableAMNKaSTraLink0.WskRozchCa = false;
            tableAMNKaSTraLink0.WskPrzerzutu = false;
            tableAMNKaSTraLink0.WskLaczenia = false;
            tableAMNKaSTraLink0.WskPodzialu = false;
            tableAMNKaSTraLink0.WspPrzeceny = false;
            tableAMNKaSTraLink0.WskZmianKRST = false;
            tableAMNKaSTraLink0.WskModerniz = false;
            tableAMNKaSTraLink0.WskDokOper = false;
            tableAMNKaSTraLink0.WskModOpis = false;
            tableAMNKaSTraLink0.DzRozch = Dates.InitialDate;
            tableAMNKaSTraLink0.SyTyp = "";
            tableAMNKaSTraLink0.IloKontMPK = 0;
            tableAMNKaSTraLink0.Komentarz = "";
            tableAMNKaSTraLink0.AmPodRozOgRR = 0;
            tableAMNKaSTraLink0.AmPodRozOgMM = 0;
            tableAMNKaSTraLink0.NrProgNapr = 0;
            tableAMNKaSTraLink0.Puste111 = 0;
            tableAMNKaSTraLink0.ZmianaZLpNa_D = false;
            tableAMNKaSTraLink0.Puste113 = false;
            tableAMNKaSTraLink0.Pusste114 = "";
          }
        }
        if (DataSource117tableKaOpis != null) {
          // The description table's year key comes from PAR_Rok_S.Rok, while KRST and NrInw come
          // from the same old values used for the main record.
          DataSource117tableKaOpis.AddQuery("RokSMin", tableKaOpisLink117.PrepareRokS(((decimal)(parent.parent.PAR_Rok_S.Rok))));
          DataSource117tableKaOpis.AddQuery("RokSMax", tableKaOpisLink117.PrepareRokS(((decimal)(parent.parent.PAR_Rok_S.Rok))));
        }
        if (DataSource117tableKaOpis != null) {
          DataSource117tableKaOpis.AddQuery("KRSTMin", tableKaOpisLink117.PrepareKRST(((decimal)(parent.parent.v_WZOR_KRST_old.KRST))));
          DataSource117tableKaOpis.AddQuery("KRSTMax", tableKaOpisLink117.PrepareKRST(((decimal)(parent.parent.v_WZOR_KRST_old.KRST))));
        }
        if (DataSource117tableKaOpis != null) {
          DataSource117tableKaOpis.AddQuery("NrInwMin", tableKaOpisLink117.PrepareNrInw((parent.parent.v_WZOR_NrInw_old.S_Indeks)));
          DataSource117tableKaOpis.AddQuery("NrInwMax", tableKaOpisLink117.PrepareNrInw((parent.parent.v_WZOR_NrInw_old.S_Indeks)));
        }
        if (DataSource117tableKaOpis != null) {
          DataSource117tableKaOpis.ReinitSource();
        }
        if (DataSource117tableKaOpis != null) {
          if (DataSource117tableKaOpis.HasRow(0)) {
            DataRowView originRow = DataSource117tableKaOpis.ReadRow(0);
            tableKaOpisLink117.ReadIdentity(originRow);
            tableKaOpisLink117.ReadRokS(originRow);
            tableKaOpisLink117.ReadKRST(originRow);
            tableKaOpisLink117.ReadNrInw(originRow);
            tableKaOpisLink117.ReadWskUzywania(originRow);
            tableKaOpisLink117.ReadWarUlepszenia(originRow);
            tableKaOpisLink117.ReadSyZak(originRow);
            tableKaOpisLink117.ReadSyStan(originRow);
            tableKaOpisLink117.ReadSyMod(originRow);
          } else {
            // The description table's defaults are written into the inner members of its wrapper
            // fields.
            tableKaOpisLink117.ResetIdentity();
            tableKaOpisLink117.RokS.Rok = 0;
            tableKaOpisLink117.KRST.KRST = 0;
            tableKaOpisLink117.NrInw.S_Indeks = "";
            tableKaOpisLink117.WskUzywania.Tak_Nie_P = false;
            tableKaOpisLink117.WarUlepszenia.S_Kwota = 0;
            tableKaOpisLink117.SyZak.SY_zakladu_Z = 0;
            tableKaOpisLink117.SyStan.Konto_anal_ = 0;
            tableKaOpisLink117.SyMod.Konto_anal_ = 0;
          }
        }
        if (DataSource128tableAMSezon != null) {
          // The season table uses PAR_Rok_S.Rok as its year, so the month flags come from that
          // year even when the main record was found for another year.
          DataSource128tableAMSezon.AddQuery("RokMin", tableAMSezonLink128.PrepareRok(((decimal)(parent.parent.PAR_Rok_S.Rok))));
          DataSource128tableAMSezon.AddQuery("RokMax", tableAMSezonLink128.PrepareRok(((decimal)(parent.parent.PAR_Rok_S.Rok))));
        }
        if (DataSource128tableAMSezon != null) {
          DataSource128tableAMSezon.AddQuery("KRSTMin", tableAMSezonLink128.PrepareKRST(((decimal)(parent.parent.v_WZOR_KRST_old.KRST))));
          DataSource128tableAMSezon.AddQuery("KRSTMax", tableAMSezonLink128.PrepareKRST(((decimal)(parent.parent.v_WZOR_KRST_old.KRST))));
        }
        if (DataSource128tableAMSezon != null) {
          DataSource128tableAMSezon.AddQuery("NrInwMin", tableAMSezonLink128.PrepareNrInw((parent.parent.v_WZOR_NrInw_old.S_Indeks)));
          DataSource128tableAMSezon.AddQuery("NrInwMax", tableAMSezonLink128.PrepareNrInw((parent.parent.v_WZOR_NrInw_old.S_Indeks)));
        }
        if (DataSource128tableAMSezon != null) {
          DataSource128tableAMSezon.ReinitSource();
        }
        if (DataSource128tableAMSezon != null) {
          if (DataSource128tableAMSezon.HasRow(0)) {
            DataRowView originRow = DataSource128tableAMSezon.ReadRow(0);
            tableAMSezonLink128.ReadIdentity(originRow);
            tableAMSezonLink128.ReadRok(originRow);
            tableAMSezonLink128.ReadKRST(originRow);
            tableAMSezonLink128.ReadNrInw(originRow);
            tableAMSezonLink128.ReadM1(originRow);
            tableAMSezonLink128.ReadM2(originRow);
            tableAMSezonLink128.ReadM3(originRow);
            tableAMSezonLink128.ReadM4(originRow);
            tableAMSezonLink128.ReadM5(originRow);
            tableAMSezonLink128.ReadM6(originRow);
            tableAMSezonLink128.ReadM7(originRow);
            tableAMSezonLink128.ReadM8(originRow);
            tableAMSezonLink128.ReadM9(originRow);
            tableAMSezonLink128.ReadM10(originRow);
            tableAMSezonLink128.ReadM11(originRow);
            tableAMSezonLink128.ReadM12(originRow);
          } else {
            // With no season row all twelve flags are false; if the main record's Sezon is true,
            // RowInitialize then produces twelve "N" letters and a count of 0.
            tableAMSezonLink128.ResetIdentity();
            tableAMSezonLink128.Rok = 0;
            tableAMSezonLink128.KRST = 0;
            tableAMSezonLink128.NrInw = "";
            tableAMSezonLink128.M1 = false;
            tableAMSezonLink128.M2 = false;
            tableAMSezonLink128.M3 = false;
            tableAMSezonLink128.M4 = false;
            tableAMSezonLink128.M5 = false;
            tableAMSezonLink128.M6 = false;
            tableAMSezonLink128.M7 = false;
            tableAMSezonLink128.M8 = false;
            tableAMSezonLink128.M9 = false;
            tableAMSezonLink128.M10 = false;
            tableAMSezonLink128.M11 = false;
            tableAMSezonLink128.M12 = false;
          }
        }
        if (DataSource146tableKaPref != null) {
          // The KaPref table is keyed the same way as the season table: PAR_Rok_S.Rok with the old
          // KRST and NrInw.
          DataSource146tableKaPref.AddQuery("RokMin", tableKaPrefLink146.PrepareRok(((decimal)(parent.parent.PAR_Rok_S.Rok))));
          DataSource146tableKaPref.AddQuery("RokMax", tableKaPrefLink146.PrepareRok(((decimal)(parent.parent.PAR_Rok_S.Rok))));
        }
        if (DataSource146tableKaPref != null) {
          DataSource146tableKaPref.AddQuery("KRSTMin", tableKaPrefLink146.PrepareKRST(((decimal)(parent.parent.v_WZOR_KRST_old.KRST))));
          DataSource146tableKaPref.AddQuery("KRSTMax", tableKaPrefLink146.PrepareKRST(((decimal)(parent.parent.v_WZOR_KRST_old.KRST))));
        }
        if (DataSource146tableKaPref != null) {
          DataSource146tableKaPref.AddQuery("NrInwMin", tableKaPrefLink146.PrepareNrInw((parent.parent.v_WZOR_NrInw_old.S_Indeks)));
          DataSource146tableKaPref.AddQuery("NrInwMax", tableKaPrefLink146.PrepareNrInw((parent.parent.v_WZOR_NrInw_old.S_Indeks)));
        }
        if (DataSource146tableKaPref != null) {
          DataSource146tableKaPref.ReinitSource();
        }
        if (DataSource146tableKaPref != null) {
          if (DataSource146tableKaPref.HasRow(0)) {
            DataRowView originRow = DataSource146tableKaPref.ReadRow(0);
            tableKaPrefLink146.ReadIdentity(originRow);
            tableKaPrefLink146.ReadRok(originRow);
            tableKaPrefLink146.ReadKRST(originRow);
            tableKaPrefLink146.ReadNrInw(originRow);
            tableKaPrefLink146.ReadStopaBil2(originRow);
            tableKaPrefLink146.ReadStopaPod2(originRow);
            tableKaPrefLink146.ReadRokPref(originRow);
            tableKaPrefLink146.ReadMcPref(originRow);
            // Setting the flag through the property raises eventUpdate_v_jest_pref when the value
            // changes; the dirty flag it sets is cleared by RowLoadData right after this method
            // returns.
            v_jest_pref = true;
          } else {
            tableKaPrefLink146.ResetIdentity();
            tableKaPrefLink146.Rok.Rok = 0;
            tableKaPrefLink146.KRST.KRST = 0;
            tableKaPrefLink146.NrInw.S_Indeks = "";
            tableKaPrefLink146.StopaBil2.S_Procent = 0;
            tableKaPrefLink146.StopaPod2.S_Procent = 0;
            tableKaPrefLink146.RokPref.Rok = 0;
            tableKaPrefLink146.McPref.Miesiac = 0;
            // When the source exists but has no row, the flag becomes false and RowInitialize
            // skips the preference copy; if the source is null the flag keeps its previous value.
            v_jest_pref = false;
          }
        }
        // The result does not reflect whether any row was found; an empty lookup shows up only as
        // blank fields and v_jest_pref being false.
        return true;
      }
      
      /// <summary>
      /// Key handling hook that reports false regardless of sendKeyBack; overridable by subclasses.
      /// </summary>
      public virtual bool ProcessKeys(bool sendKeyBack) {
        return false;
      }
    }
}
