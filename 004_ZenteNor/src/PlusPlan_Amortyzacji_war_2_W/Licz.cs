/*
 * Computes three monthly amounts, v_Bilansowa, v_Podatkowa and v_NKUP, for the asset named by the
 * parent's current tableAMNKaSTra KRST and NrInw, and adds them to the parent's v_AMB_RR, v_AMP_RR
 * and v_AMN_RR totals. Run opens three filtered data sources, loads one record from each through
 * RowLoadData and DataInitialize, and then lets RowInitialize choose the amounts. Up to the first
 * day of the parameter month it takes the stored figures of the reporting month. After that day it
 * projects from the parameter month's record, applying per-month season flags and a ceiling at the
 * gross value. The projection keeps running state on parent.parent (v_Bylo_liczone, v_Um_B, v_WP,
 * v_UD, v_AMBS), so successive Licz runs for the same asset build on one another.
 */
namespace ZenteNor.PlusPlan_Amortyzacji_war_2_W {
   using System;
   using System.Data;
   using System.Collections;
   using System.Windows.Forms;
   using KMPRuntime.Attribute;
   using KMPRuntime.Flow;
   using KMPRuntime.Lang;
   using KMPRuntime.Database;
   using RalsaDex;
   /// <summary>
   /// A task class that processes at most one loaded row per Run, then finalizes into the parent
   /// and stops its subtask.
   /// </summary>
   public class Licz {
      /// <summary>
      /// The "X" format is passed to Language.Str and Language.ValBool by the _String accessors to
      /// turn the flag into text and back.
      /// </summary>
      private const string format__DLA_ZAMKNIETYCH_ = "X";
      /// <summary>
      /// A new ExecutionControl is created at the start of each Run and sits on FormStack only
      /// while that Run lasts. RowLoadData reads and writes its CurrentDataRow and DisableKeys.
      /// </summary>
      public ExecutionControl executionControl;
      /// <summary>
      /// Built by RegisterFields. RowInitialize reads the per-month season flag from it by field
      /// number rather than by name.
      /// </summary>
      public FieldStack reflect;
      /// <summary>
      /// TRUE dla zamkniętych
      /// </summary>
      public bool field__DLA_ZAMKNIETYCH_;
      /// <summary>
      /// Set only by the _DLA_ZAMKNIETYCH_ setter when the value really changes, and cleared by
      /// ResetDirty after each row load.
      /// </summary>
      public bool isDirty__DLA_ZAMKNIETYCH_;
      private const string format__DLA_OTWARTYCH_ = "X";
      /// <summary>
      /// TRUE dla otwartych
      /// </summary>
      public bool field__DLA_OTWARTYCH_;
      /// <summary>
      /// Same dirty rule as the closed-flag pair, here for _DLA_OTWARTYCH_.
      /// </summary>
      public bool isDirty__DLA_OTWARTYCH_;
      private const string format_v_jest_sez_ = "X";
      /// <summary>
      /// True only when DataInitialize found an AMSezon record for the asset in the season year.
      /// RowInitialize uses it to decide whether the month flags apply at all.
      /// </summary>
      public bool field_v_jest_sez_;
      public bool isDirty_v_jest_sez_;
      /// <summary>
      /// Reference to task parent
      /// </summary>
      [ParentProgram(false, true)]
      public Wydruk parent;
      /// <summary>
      /// Data source for TableAMNKaSTra.
      /// </summary>
      private DataEngine DataSource5tableAMNKaSTra;
      /// <summary>
      /// Data source for TableAMNKaSTra.
      /// </summary>
      private DataEngine DataSource17tableAMNKaSTra;
      /// <summary>
      /// Data source for TableAMSezon.
      /// </summary>
      private DataEngine DataSource33tableAMSezon;
      /// <summary>
      /// Task Ustal_AMS: 
      /// </summary>
      public Ustal_AMS TaskUstal_AMS;
      /// <summary>
      /// Database linked table: TableAMNKaSTra (Load first only)
      /// </summary>
      public TableAMNKaSTra tableAMNKaSTraLink5 = new TableAMNKaSTra();
      /// <summary>
      /// Database linked table: TableAMNKaSTra (Full record)
      /// </summary>
      public TableAMNKaSTra tableAMNKaSTraLink17 = new TableAMNKaSTra();
      /// <summary>
      /// Database linked table: TableAMSezon (Full record)
      /// </summary>
      public TableAMSezon tableAMSezonLink33 = new TableAMSezon();
      /// <summary>
      /// Result holders. Run(...) may preset them and RowInitialize overwrites them for the loaded
      /// row. TaskFinalize adds their wartosc to the parent's totals.
      /// </summary>
      private Datawartosc data_v_Bilansowa = new Datawartosc();
      private Datawartosc data_v_Podatkowa = new Datawartosc();
      private Datawartosc data_v_NKUP = new Datawartosc();
      /// <summary>
      /// Private backing events, exposed through the public eventUpdate_ accessors and raised only
      /// from the matching property setters.
      /// </summary>
      private event
      EventHandler handlerUpdate__DLA_ZAMKNIETYCH_;
      private event
      EventHandler handlerUpdate__DLA_OTWARTYCH_;
      private event
      EventHandler handlerUpdate_v_jest_sez_;
      /// <summary>
      /// Leaves parent null. DataInitialize, RowInitialize and TaskFinalize all dereference parent,
      /// so it must be assigned before Run is called.
      /// </summary>
      public Licz() {
         this.RegisterFields();
      }
      
      /// <summary>
      /// Constructor
      /// </summary>
      public Licz(Wydruk parentControl) {
         // Parent must be set because DataInitialize takes its query keys from parent and from
         // parent.parent.parent.
         this.parent = parentControl;
         this.RegisterFields();
      }
      
      /// <summary>
      /// Getter field v_Bilansowa
      /// </summary>
      public virtual Datawartosc v_Bilansowa { 
            // Read-only: the Datawartosc object never changes, so callers change its wartosc
            // instead of replacing it.
            get { return data_v_Bilansowa; }
      }
      
      
      /// <summary>
      /// Getter field v_Podatkowa
      /// </summary>
      public virtual Datawartosc v_Podatkowa { 
            get { return data_v_Podatkowa; }
      }
      
      
      /// <summary>
      /// Getter field v_NKUP
      /// </summary>
      public virtual Datawartosc v_NKUP { 
            get { return data_v_NKUP; }
      }
      
      
      /// <summary>
      /// Formatter for field _DLA_ZAMKNIETYCH_
      /// </summary>
      public virtual string Format_DLA_ZAMKNIETYCH_ { 
         // Returns the "X" format constant that the _String accessor also uses.
         get { return format__DLA_ZAMKNIETYCH_; }
      }
      /// <summary>
      /// TRUE dla zamkniętych
      /// </summary>
      public virtual bool _DLA_ZAMKNIETYCH_ { 
         get { return this.field__DLA_ZAMKNIETYCH_; }
         set {
             // Assigning the value already held does nothing: no dirty flag and no event. A real
             // change marks the field dirty and raises the update event with null EventArgs.
             if ((this.field__DLA_ZAMKNIETYCH_ != value)) {
                this.field__DLA_ZAMKNIETYCH_ = value;
                this.isDirty__DLA_ZAMKNIETYCH_ = true;
                if ((this.handlerUpdate__DLA_ZAMKNIETYCH_ != null)) {
                    this.handlerUpdate__DLA_ZAMKNIETYCH_(this, null);
                }
                 
             }
             
         }
      }
      public virtual string _DLA_ZAMKNIETYCH__String
      {
          get {
            // Text form of the flag, produced with the "X" format.
            return Language.Str((this._DLA_ZAMKNIETYCH_), format__DLA_ZAMKNIETYCH_);
         }
          set {
            // Parses text with the same "X" format and goes through the property, so a real change
            // sets the dirty flag and raises the event.
            this._DLA_ZAMKNIETYCH_ = Language.ValBool(value, format__DLA_ZAMKNIETYCH_);
          }
      }
      
      /// <summary>
      /// Formatter for field _DLA_OTWARTYCH_
      /// </summary>
      public virtual string Format_DLA_OTWARTYCH_ { 
         get { return format__DLA_OTWARTYCH_; }
      }
      /// <summary>
      /// TRUE dla otwartych
      /// </summary>
      public virtual bool _DLA_OTWARTYCH_ { 
         get { return this.field__DLA_OTWARTYCH_; }
         set {
             // Same change-only rule as _DLA_ZAMKNIETYCH_: equal values are ignored, and a change
             // sets isDirty__DLA_OTWARTYCH_ and fires its event.
             if ((this.field__DLA_OTWARTYCH_ != value)) {
                this.field__DLA_OTWARTYCH_ = value;
                this.isDirty__DLA_OTWARTYCH_ = true;
                if ((this.handlerUpdate__DLA_OTWARTYCH_ != null)) {
                    this.handlerUpdate__DLA_OTWARTYCH_(this, null);
                }
                 
             }
             
         }
      }
      public virtual string _DLA_OTWARTYCH__String
      {
          get {
            return Language.Str((this._DLA_OTWARTYCH_), format__DLA_OTWARTYCH_);
         }
          set {
            this._DLA_OTWARTYCH_ = Language.ValBool(value, format__DLA_OTWARTYCH_);
          }
      }
      
      /// <summary>
      /// Formatter for field v_jest_sez_
      /// </summary>
      public virtual string Formatv_jest_sez_ { 
         get { return format_v_jest_sez_; }
      }
      public virtual bool v_jest_sez_ { 
         get { return this.field_v_jest_sez_; }
         set {
             // Same change-only rule. DataInitialize assigns through this setter, so loading a row
             // can fire eventUpdate_v_jest_sez_ even though ResetDirty clears the dirty flag
             // afterwards.
             if ((this.field_v_jest_sez_ != value)) {
                this.field_v_jest_sez_ = value;
                this.isDirty_v_jest_sez_ = true;
                if ((this.handlerUpdate_v_jest_sez_ != null)) {
                    this.handlerUpdate_v_jest_sez_(this, null);
                }
                 
             }
             
         }
      }
      public virtual string v_jest_sez__String
      {
          get {
            // Text form of v_jest_sez_ using the "X" format.
            return Language.Str((this.v_jest_sez_), format_v_jest_sez_);
         }
          set {
            this.v_jest_sez_ = Language.ValBool(value, format_v_jest_sez_);
          }
      }
      /// <summary>
      /// Forwards subscriptions to the private handler, which the setter invokes. The raw writer
      /// registered in RegisterFields bypasses the setter, so values written through it never reach
      /// subscribers.
      /// </summary>
      public event EventHandler eventUpdate__DLA_ZAMKNIETYCH_ {
        
      add      {
            this.handlerUpdate__DLA_ZAMKNIETYCH_ += value;
        }
      remove      {
            this.handlerUpdate__DLA_ZAMKNIETYCH_ -= value;
        }
      }
      /// <summary>
      /// Same forwarding for the open-records flag.
      /// </summary>
      public event EventHandler eventUpdate__DLA_OTWARTYCH_ {
        
      add      {
            this.handlerUpdate__DLA_OTWARTYCH_ += value;
        }
      remove      {
            this.handlerUpdate__DLA_OTWARTYCH_ -= value;
        }
      }
      /// <summary>
      /// Same forwarding for the season-record flag.
      /// </summary>
      public event EventHandler eventUpdate_v_jest_sez_ {
        
      add      {
            this.handlerUpdate_v_jest_sez_ += value;
        }
      remove      {
            this.handlerUpdate_v_jest_sez_ -= value;
        }
      }
      // Registration of field references
      private void RegisterFields() {
         // A fresh FieldStack is created once per constructor call, and the registrations below
         // fill it in order.
         this.reflect = new FieldStack(this, false);
         data_v_Bilansowa.Register(this.reflect, "v-Bilansowa");
         data_v_Podatkowa.Register(this.reflect, "v-Podatkowa");
         data_v_NKUP.Register(this.reflect, "v-NKUP");
         // The delegates are, in order: a getter, a setter through the property (dirty flag plus
         // event), a raw setter that writes the field directly, and a dirty-flag reader.
         this.reflect.Register("--DLA ZAMKNIETYCH---", null, typeof(bool), () => { return this._DLA_ZAMKNIETYCH_; }, (object val) => { this._DLA_ZAMKNIETYCH_ = (bool) val; }, (object val) => { this.field__DLA_ZAMKNIETYCH_ = (bool) val; }, delegate() { return this.isDirty__DLA_ZAMKNIETYCH_; });
         // Link5 registers only the columns that InitDatabase selects and DataInitialize reads for
         // it.
         tableAMNKaSTraLink5.RegisterRok(this.reflect);
         tableAMNKaSTraLink5.RegisterMiesiac(this.reflect);
         tableAMNKaSTraLink5.RegisterKRST(this.reflect);
         tableAMNKaSTraLink5.RegisterNrInw(this.reflect);
         tableAMNKaSTraLink5.RegisterAmBilBiezMM(this.reflect);
         tableAMNKaSTraLink5.RegisterAmBilKorMM(this.reflect);
         tableAMNKaSTraLink5.RegisterAmPodBiezMM(this.reflect);
         tableAMNKaSTraLink5.RegisterAmPodKorMM(this.reflect);
         // Registers the open-records flag between the two link groups, using the same delegate
         // pattern as the closed-records flag.
         this.reflect.Register("--DLA OTWARTYCH-----", null, typeof(bool), () => { return this._DLA_OTWARTYCH_; }, (object val) => { this._DLA_OTWARTYCH_ = (bool) val; }, (object val) => { this.field__DLA_OTWARTYCH_ = (bool) val; }, delegate() { return this.isDirty__DLA_OTWARTYCH_; });
         // Link17 registers the additional WPBrutto, UmNarast, Sezon and AmNKUPMM columns that the
         // projection in RowInitialize needs.
         tableAMNKaSTraLink17.RegisterRok(this.reflect);
         tableAMNKaSTraLink17.RegisterMiesiac(this.reflect);
         tableAMNKaSTraLink17.RegisterKRST(this.reflect);
         tableAMNKaSTraLink17.RegisterNrInw(this.reflect);
         tableAMNKaSTraLink17.RegisterWPBrutto(this.reflect);
         tableAMNKaSTraLink17.RegisterUmNarast(this.reflect);
         tableAMNKaSTraLink17.RegisterSezon(this.reflect);
         tableAMNKaSTraLink17.RegisterAmBilBiezMM(this.reflect);
         tableAMNKaSTraLink17.RegisterAmBilKorMM(this.reflect);
         tableAMNKaSTraLink17.RegisterAmPodBiezMM(this.reflect);
         tableAMNKaSTraLink17.RegisterAmPodKorMM(this.reflect);
         tableAMNKaSTraLink17.RegisterAmNKUPMM(this.reflect);
         // Registers the season-record flag just before the AMSezon columns.
         this.reflect.Register("v-jest sez.", null, typeof(bool), () => { return this.v_jest_sez_; }, (object val) => { this.v_jest_sez_ = (bool) val; }, (object val) => { this.field_v_jest_sez_ = (bool) val; }, delegate() { return this.isDirty_v_jest_sez_; });
         tableAMSezonLink33.RegisterRok(this.reflect);
         tableAMSezonLink33.RegisterKRST(this.reflect);
         tableAMSezonLink33.RegisterNrInw(this.reflect);
         // M1 through M12 are registered one after another, in month order.
         tableAMSezonLink33.RegisterM1(this.reflect);
         tableAMSezonLink33.RegisterM2(this.reflect);
         tableAMSezonLink33.RegisterM3(this.reflect);
         tableAMSezonLink33.RegisterM4(this.reflect);
         tableAMSezonLink33.RegisterM5(this.reflect);
         tableAMSezonLink33.RegisterM6(this.reflect);
         tableAMSezonLink33.RegisterM7(this.reflect);
         tableAMSezonLink33.RegisterM8(this.reflect);
         tableAMSezonLink33.RegisterM9(this.reflect);
         tableAMSezonLink33.RegisterM10(this.reflect);
         tableAMSezonLink33.RegisterM11(this.reflect);
         tableAMSezonLink33.RegisterM12(this.reflect);
      }
      
      /// <summary>
      /// Reset Dirty flags
      /// </summary>
      private void ResetDirty() {
         // Clears every dirty flag: the three result values, the three booleans, and the three
         // linked tables. RowLoadData calls it after each load so loaded or defaulted values do
         // not count as edits.
         v_Bilansowa.isDirty_wartosc = false;
         v_Podatkowa.isDirty_wartosc = false;
         v_NKUP.isDirty_wartosc = false;
         this.isDirty__DLA_ZAMKNIETYCH_ = false;
         this.isDirty__DLA_OTWARTYCH_ = false;
         this.isDirty_v_jest_sez_ = false;
         tableAMNKaSTraLink5.ResetDirty();
         tableAMNKaSTraLink17.ResetDirty();
         tableAMSezonLink33.ResetDirty();
      }
      
      /// <summary>
      /// Provider of Licz
      /// </summary>
      public static Licz Provide(Wydruk parentControl) {
         // Factory used in place of the constructor. It always returns a new instance bound to
         // parentControl.
         return new Licz(parentControl);
      }
      
      /// <summary>
      /// TaskFinalize
      /// </summary>
      private void TaskFinalize() {
         // Runs once per Run after the row loop, even when no row was processed. Example: parent
         // v_AMB_RR 500 plus v_Bilansowa 120 gives 620, and the tax and NKUP totals are added the
         // same way.
         parent.v_AMB_RR.wartosc = parent.v_AMB_RR.wartosc + v_Bilansowa.wartosc;
         parent.v_AMP_RR.wartosc = parent.v_AMP_RR.wartosc + v_Podatkowa.wartosc;
         parent.v_AMN_RR.wartosc = parent.v_AMN_RR.wartosc + v_NKUP.wartosc;
      }
      
      /// <summary>
      /// RowInitialize
      /// </summary>
      private void RowInitialize() {
         // Builds the first day of the parameter month from MIES (format "##") and ROK (format
         // "####") of parent.parent.parent.tableAMParAmorLink2, and compares the parent's v_DATA
         // to it. A date equal to that first day falls in this branch.
         if ((parent.v_DATA.Data <= Language.DVal("01." + Language.Str(parent.parent.parent.tableAMParAmorLink2.MIES, "##") + "." + Language.Str(parent.parent.parent.tableAMParAmorLink2.ROK, "####"), "DD.MM.YYYY"))) {
             // Uses the reporting-month record (link5) and adds the current and correction
             // figures. Example: AmBilBiezMM 100 plus AmBilKorMM −10 gives 90.
             v_Bilansowa.wartosc = tableAMNKaSTraLink5.AmBilBiezMM + tableAMNKaSTraLink5.AmBilKorMM;
             v_Podatkowa.wartosc = tableAMNKaSTraLink5.AmPodBiezMM + tableAMNKaSTraLink5.AmPodKorMM;
             // NKUP is derived here as balance minus tax from link5, not read from a column.
             // Example: balance 90 and tax 80 give 10.
             v_NKUP.wartosc = tableAMNKaSTraLink5.AmBilBiezMM + tableAMNKaSTraLink5.AmBilKorMM - tableAMNKaSTraLink5.AmPodBiezMM - tableAMNKaSTraLink5.AmPodKorMM;
         }
          
         // For dates after the parameter month the amounts come from the parameter month's record
         // (link17) and from the running state shared on parent.parent.
         if ((parent.v_DATA.Data > Language.DVal("01." + Language.Str(parent.parent.parent.tableAMParAmorLink2.MIES, "##") + "." + Language.Str(parent.parent.parent.tableAMParAmorLink2.ROK, "####"), "DD.MM.YYYY"))) {
             // v_Bylo_liczone is true after the first projected month for the asset, so this block
             // continues from the stored v_WP, v_UD and v_AMBS.
             if (parent.parent.v_Bylo_liczone) {
                 // Once v_Um_B is set, every later projected month yields zero for all three
                 // amounts.
                 if (parent.parent.v_Um_B) {
                     v_Bilansowa.wartosc = (decimal) 0;
                     v_Podatkowa.wartosc = (decimal) 0;
                     v_NKUP.wartosc = (decimal) 0;
                 }
                  
                 if ((parent.parent.v_Um_B == false)) {
                     // The condition reduces to: not seasonal, or no season record, or the month
                     // flag set. The flag is the boolean field at FieldNum(434) +
                     // (parent.v_MIESIAC.Miesiac − 1); for month 3 that is two positions after
                     // FieldNum(434).
                     if ((tableAMNKaSTraLink17.Sezon == false) || (tableAMNKaSTraLink17.Sezon && reflect.FieldGetCurr<bool>((reflect.FieldNum(434) + (parent.v_MIESIAC.Miesiac - 1))) && v_jest_sez_) || (tableAMNKaSTraLink17.Sezon && (v_jest_sez_ == false))) {
                         v_Bilansowa.wartosc = tableAMNKaSTraLink17.AmBilBiezMM + tableAMNKaSTraLink17.AmBilKorMM;
                     }
                      
                     if ((tableAMNKaSTraLink17.Sezon == false) || (tableAMNKaSTraLink17.Sezon && reflect.FieldGetCurr<bool>((reflect.FieldNum(434) + (parent.v_MIESIAC.Miesiac - 1))) && v_jest_sez_) || (tableAMNKaSTraLink17.Sezon && (v_jest_sez_ == false))) {
                         v_Podatkowa.wartosc = tableAMNKaSTraLink17.AmPodBiezMM + tableAMNKaSTraLink17.AmPodKorMM;
                     }
                      
                     if ((tableAMNKaSTraLink17.Sezon == false) || (tableAMNKaSTraLink17.Sezon && reflect.FieldGetCurr<bool>((reflect.FieldNum(434) + (parent.v_MIESIAC.Miesiac - 1))) && v_jest_sez_) || (tableAMNKaSTraLink17.Sezon && (v_jest_sez_ == false))) {
                         v_NKUP.wartosc = tableAMNKaSTraLink17.AmNKUPMM;
                     }
                      
                     // The three zeroing blocks fire exactly when Sezon and v_jest_sez_ are true
                     // and the month flag is false, which is the complement of the conditions
                     // above. Together they guarantee that each amount is assigned on every path,
                     // so no preset or earlier value survives.
                     if (tableAMNKaSTraLink17.Sezon) {
                         if (((tableAMNKaSTraLink17.Sezon == false) | (reflect.FieldGetCurr<bool>((reflect.FieldNum(434) + (parent.v_MIESIAC.Miesiac - 1))) == false) | (v_jest_sez_ == false))) {
                             if (((tableAMNKaSTraLink17.Sezon == false) | v_jest_sez_)) {
                                 v_Bilansowa.wartosc = (decimal) 0;
                             }
                              
                         }
                          
                     }
                      
                     if (tableAMNKaSTraLink17.Sezon) {
                         if (((tableAMNKaSTraLink17.Sezon == false) | (reflect.FieldGetCurr<bool>((reflect.FieldNum(434) + (parent.v_MIESIAC.Miesiac - 1))) == false) | (v_jest_sez_ == false))) {
                             if (((tableAMNKaSTraLink17.Sezon == false) | v_jest_sez_)) {
                                 v_Podatkowa.wartosc = (decimal) 0;
                             }
                              
                         }
                          
                     }
                      
                     if (tableAMNKaSTraLink17.Sezon) {
                         if (((tableAMNKaSTraLink17.Sezon == false) | (reflect.FieldGetCurr<bool>((reflect.FieldNum(434) + (parent.v_MIESIAC.Miesiac - 1))) == false) | (v_jest_sez_ == false))) {
                             if (((tableAMNKaSTraLink17.Sezon == false) | v_jest_sez_)) {
                                 v_NKUP.wartosc = (decimal) 0;
                             }
                              
                         }
                          
                     }
                      
                     // Ceiling check at the gross value. Example: WP 1000, UD 900, AMBS 0 and a
                     // monthly balance of 150 give 1050 > 1000, so balance and tax both become
                     // 100, NKUP becomes 0, and v_Um_B is set.
                     if (((parent.parent.v_UD.wartosc + parent.parent.v_AMBS.wartosc) + v_Bilansowa.wartosc) > parent.parent.v_WP.wartosc) {
                         v_Bilansowa.wartosc = parent.parent.v_WP.wartosc - parent.parent.v_UD.wartosc - parent.parent.v_AMBS.wartosc;      
                         v_Podatkowa.wartosc = parent.parent.v_WP.wartosc - parent.parent.v_UD.wartosc - parent.parent.v_AMBS.wartosc;      
                         // Because balance and tax are set to the same remainder, NKUP is always 0
                         // in a capped month.
                         v_NKUP.wartosc = v_Bilansowa.wartosc - v_Podatkowa.wartosc;
                         parent.parent.v_Um_B = true;
                     }
                      
                     // AMBS collects the balance amounts projected so far for this asset, and it
                     // feeds the ceiling check of the next month.
                     parent.parent.v_AMBS.wartosc = parent.parent.v_AMBS.wartosc + v_Bilansowa.wartosc;
                     // UD is not changed here, so this only fires when the record's UmNarast
                     // already equalled its WPBrutto.
                     if ((parent.parent.v_UD.wartosc == parent.parent.v_WP.wartosc)) {
                         parent.parent.v_Um_B = true;
                     }
                      
                 }
                  
             }
              
             // The first projected month seeds the shared state from link17: gross value,
             // accumulated depreciation, and an AMBS reset to zero.
             if ((parent.parent.v_Bylo_liczone == false)) {
                 parent.parent.v_WP.wartosc = tableAMNKaSTraLink17.WPBrutto;
                 parent.parent.v_UD.wartosc = tableAMNKaSTraLink17.UmNarast;
                 parent.parent.v_AMBS.wartosc = (decimal) 0;
                 // The Ustal_AMS subtask receives this task and runs before the amounts are
                 // chosen. It is kept in TaskUstal_AMS so that Terminate, CloseForm and
                 // ProcessKeys can reach it.
                 this.TaskUstal_AMS = Ustal_AMS.Provide(this);
                 TaskUstal_AMS.Run();
                 // Same season rule as in the later-month branch: the amount is taken unless the
                 // asset is seasonal, has a season record, and its month flag is false.
                 if ((tableAMNKaSTraLink17.Sezon == false) || (tableAMNKaSTraLink17.Sezon && reflect.FieldGetCurr<bool>((reflect.FieldNum(434) + (parent.v_MIESIAC.Miesiac - 1))) && v_jest_sez_) || (tableAMNKaSTraLink17.Sezon && (v_jest_sez_ == false))) {
                     v_Bilansowa.wartosc = tableAMNKaSTraLink17.AmBilBiezMM + tableAMNKaSTraLink17.AmBilKorMM;
                 }
                  
                 if ((tableAMNKaSTraLink17.Sezon == false) || (tableAMNKaSTraLink17.Sezon && reflect.FieldGetCurr<bool>((reflect.FieldNum(434) + (parent.v_MIESIAC.Miesiac - 1))) && v_jest_sez_) || (tableAMNKaSTraLink17.Sezon && (v_jest_sez_ == false))) {
                     v_Podatkowa.wartosc = tableAMNKaSTraLink17.AmPodBiezMM + tableAMNKaSTraLink17.AmPodKorMM;
                 }
                  
                 if ((tableAMNKaSTraLink17.Sezon == false) || (tableAMNKaSTraLink17.Sezon && reflect.FieldGetCurr<bool>((reflect.FieldNum(434) + (parent.v_MIESIAC.Miesiac - 1))) && v_jest_sez_) || (tableAMNKaSTraLink17.Sezon && (v_jest_sez_ == false))) {
                     v_NKUP.wartosc = tableAMNKaSTraLink17.AmNKUPMM;
                 }
                  
                 // Zeroes the amounts in exactly the complementary case, so every amount is
                 // assigned in the first month as well.
                 if (tableAMNKaSTraLink17.Sezon) {
                     if (((tableAMNKaSTraLink17.Sezon == false) | (reflect.FieldGetCurr<bool>((reflect.FieldNum(434) + (parent.v_MIESIAC.Miesiac - 1))) == false) | (v_jest_sez_ == false))) {
                         if (((tableAMNKaSTraLink17.Sezon == false) | v_jest_sez_)) {
                             v_Bilansowa.wartosc = (decimal) 0;
                         }
                          
                     }
                      
                 }
                  
                 if (tableAMNKaSTraLink17.Sezon) {
                     if (((tableAMNKaSTraLink17.Sezon == false) | (reflect.FieldGetCurr<bool>((reflect.FieldNum(434) + (parent.v_MIESIAC.Miesiac - 1))) == false) | (v_jest_sez_ == false))) {
                         if (((tableAMNKaSTraLink17.Sezon == false) | v_jest_sez_)) {
                             v_Podatkowa.wartosc = (decimal) 0;
                         }
                          
                     }
                      
                 }
                  
                 if (tableAMNKaSTraLink17.Sezon) {
                     if (((tableAMNKaSTraLink17.Sezon == false) | (reflect.FieldGetCurr<bool>((reflect.FieldNum(434) + (parent.v_MIESIAC.Miesiac - 1))) == false) | (v_jest_sez_ == false))) {
                         if (((tableAMNKaSTraLink17.Sezon == false) | v_jest_sez_)) {
                             v_NKUP.wartosc = (decimal) 0;
                         }
                          
                     }
                      
                 }
                  
                 // Unlike the later-month cap, this remainder is clamped at zero. Example: WP
                 // 1000, UD 1100 and a monthly balance of 50 give a remainder of −100, so balance
                 // and tax become 0.
                 if (((parent.parent.v_UD.wartosc + parent.parent.v_AMBS.wartosc) + v_Bilansowa.wartosc) > parent.parent.v_WP.wartosc) {
                     v_Bilansowa.wartosc = Numbers.Max((parent.parent.v_WP.wartosc - parent.parent.v_UD.wartosc - parent.parent.v_AMBS.wartosc), (decimal) 0);         
                     v_Podatkowa.wartosc = Numbers.Max((parent.parent.v_WP.wartosc - parent.parent.v_UD.wartosc - parent.parent.v_AMBS.wartosc), (decimal) 0);         
                     v_NKUP.wartosc = v_Bilansowa.wartosc - v_Podatkowa.wartosc;
                     parent.parent.v_Um_B = true;
                 }
                  
                 parent.parent.v_AMBS.wartosc = parent.parent.v_AMBS.wartosc + v_Bilansowa.wartosc;
                 // With missing link17 data, WP and UD both default to 0, so this marks the asset
                 // as fully written off and every later month yields zero.
                 if ((parent.parent.v_UD.wartosc == parent.parent.v_WP.wartosc)) {
                     parent.parent.v_Um_B = true;
                 }
                  
                 // Marks the asset as seeded, so later Licz runs take the v_Bylo_liczone branch
                 // above.
                 parent.parent.v_Bylo_liczone = true;
             }
              
         }
          
      }
      
      /// <summary>
      /// Initialize database connection
      /// </summary>
      private void InitDatabase() {
         // Supply data columns for TableAMNKaSTraLink5
         tableAMNKaSTraLink5.SetFields("Rok,Miesiac,KRST,NrInw,AmBilBiezMM,AmBilKorMM,AmPodBiezMM,AmPodKorMM");
         // Each link is set up in order: columns, table, filter, sort order and data source.
         // DataInitialize skips any link whose source is still null.
         tableAMNKaSTraLink5.CreateTable();
         // Exact match on year, month, asset class and inventory number. The @…Min values are
         // bound in DataInitialize before each read.
         tableAMNKaSTraLink5.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
         tableAMNKaSTraLink5.SetOrder(tableAMNKaSTraLink5.GetKey(1, true));
         this.DataSource5tableAMNKaSTra = tableAMNKaSTraLink5.GetSource();
         // Supply data columns for TableAMNKaSTraLink17
         tableAMNKaSTraLink17.SetFields("Rok,Miesiac,KRST,NrInw,WPBrutto,UmNarast,Sezon,AmBilBiezMM,AmBilKorMM,AmPodBiezMM,AmPodKorMM,AmNKUPMM");
         // Same setup for the parameter-month record, with the projection columns added.
         tableAMNKaSTraLink17.CreateTable();
         tableAMNKaSTraLink17.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
         tableAMNKaSTraLink17.SetOrder(tableAMNKaSTraLink17.GetKey(1, true));
         this.DataSource17tableAMNKaSTra = tableAMNKaSTraLink17.GetSource();
         // Supply data columns for TableAMSezonLink33
         tableAMSezonLink33.SetFields("Rok,KRST,NrInw,M1,M2,M3,M4,M5,M6,M7,M8,M9,M10,M11,M12");
         tableAMSezonLink33.CreateTable();
         // AMSezon has no month in its filter: one record per year and asset carries all twelve
         // month flags.
         tableAMSezonLink33.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
         tableAMSezonLink33.SetOrder(tableAMSezonLink33.GetKey(1, true));
         this.DataSource33tableAMSezon = tableAMSezonLink33.GetSource();
      }
      
      /// <summary>
      /// Task Run(): 
      /// </summary>
      public virtual void Run() {
         // Each Run gets a new control, so CurrentDataRow starts from the constructor's state and
         // not from a previous run.
         this.executionControl = new ExecutionControl('M', false, false, true, false);
         FormStack.Stack.Add(this.executionControl);
         // Must run before the loop; otherwise the data sources stay null and DataInitialize
         // leaves the linked records untouched.
         this.InitDatabase();
         // RowLoadData returns false as soon as CurrentDataRow is no longer −1, and after the
         // first load it is set to 0. The body therefore runs at most once.
         for (int RowItem = 0; this.RowLoadData(RowItem); RowItem++) {
            this.RowInitialize();
            // Create, update and delete mode all do the same thing: they write back all three
            // linked records with Update.
            if (this.executionControl.IsCreateMode) {
               this.tableAMNKaSTraLink5.Update();
               this.tableAMNKaSTraLink17.Update();
               this.tableAMSezonLink33.Update();
            }
            
            if (this.executionControl.IsUpdateMode) {
               this.tableAMNKaSTraLink5.Update();
               this.tableAMNKaSTraLink17.Update();
               this.tableAMSezonLink33.Update();
            }
            
            if (this.executionControl.IsDeleteMode) {
               this.tableAMNKaSTraLink5.Update();
               this.tableAMNKaSTraLink17.Update();
               this.tableAMSezonLink33.Update();
            }
            
            this.executionControl.ApplicationEvents();
         }
         // Order: add the amounts to the parent's totals, stop the subtask, then pop the control
         // pushed at the start.
         TaskFinalize();
         this.Terminate();
         FormStack.Stack.Remove(this.executionControl);
      }
      
      /// <summary>
      /// Task Run(...): 
      /// </summary>
      public virtual void Run(Nullable<decimal> Paramv_Bilansowa, Nullable<decimal> Paramv_Podatkowa, Nullable<decimal> Paramv_NKUP) {
         // A null argument keeps the current value. Values are written to field_wartosc, and they
         // reach TaskFinalize only when no row is processed, since RowInitialize assigns all three
         // amounts on each of its paths.
         if (Paramv_Bilansowa.HasValue) {
            v_Bilansowa.field_wartosc = Paramv_Bilansowa.Value;
         }
         
         if (Paramv_Podatkowa.HasValue) {
            v_Podatkowa.field_wartosc = Paramv_Podatkowa.Value;
         }
         
         if (Paramv_NKUP.HasValue) {
            v_NKUP.field_wartosc = Paramv_NKUP.Value;
         }
         
         this.Run();
      }
      
      /// <summary>
      /// Terminate running subtasks
      /// </summary>
      public virtual void Terminate() {
         // TaskUstal_AMS is only created in the first projected month, so it is often null here.
         if ((this.TaskUstal_AMS != null)) {
             this.TaskUstal_AMS.Terminate();
         }
         
      }
      
      /// <summary>
      /// Close forms launched from child tasks
      /// </summary>
      public virtual void CloseForm() {
         // Forwards to the subtask only when one was created in this task's lifetime.
         if ((this.TaskUstal_AMS != null)) {
             this.TaskUstal_AMS.CloseForm();
         }
         
      }
      
      /// <summary>
      /// Load data to form fields.
      /// </summary>
      /// <param name="RowNumber">Data source row to read in (zero based)</param>
      /// <return>True if load successful</return>
      public virtual bool RowLoadData(int RowNumber) {
         // Keys stay disabled while loading, and every return path below turns them back on.
         this.executionControl.DisableKeys = true;
         bool retVal;
         bool allowLoad = true;
         // Any row number other than −1 means a row was already loaded, so no further row is
         // offered. allowLoad is always true here.
         if ((this.executionControl.CurrentDataRow != -1)) {
             if (allowLoad) {
                this.executionControl.DisableKeys = false;
                return false;
             }
             
         }
         
         // DataInitialize always returns true, so the failure branch is not reached through it.
         retVal = this.DataInitialize(RowNumber);
         this.executionControl.CurrentDataRow = RowNumber;
         if (retVal) {
             // Clears the dirty flags right after loading, so the loaded values look unchanged.
             this.ResetDirty();
             this.executionControl.DisableKeys = false;
             return true;
         }
         
         else {
             this.ResetDirty();
             this.executionControl.DisableKeys = false;
             return false;
         }
         
      }
      
      /// <summary>
      /// Initialize data source and column bindings
      /// </summary>
      /// <param name="RowNumber">(int)Data source row to read in (zero based)</param>
      private bool DataInitialize(int RowNumber) {
         // Identities of all three links are cleared before the new queries, so a record missing
         // now does not keep the previous identity.
         this.tableAMNKaSTraLink5.ResetIdentity();
         this.tableAMNKaSTraLink17.ResetIdentity();
         this.tableAMSezonLink33.ResetIdentity();
         if ((this.DataSource5tableAMNKaSTra != null)) {
            // Link5 is keyed by the parent's reporting year and month and by the parent's current
            // asset.
            this.DataSource5tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink5.PrepareRok((decimal) (parent.v_ROK.Rok)));
            this.DataSource5tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink5.PrepareRok((decimal) (parent.v_ROK.Rok)));
            this.DataSource5tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink5.PrepareMiesiac((decimal) (parent.v_MIESIAC.Miesiac)));
            this.DataSource5tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink5.PrepareMiesiac((decimal) (parent.v_MIESIAC.Miesiac)));
            this.DataSource5tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink5.PrepareKRST((decimal) (parent.tableAMNKaSTra.KRST)));
            this.DataSource5tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink5.PrepareKRST((decimal) (parent.tableAMNKaSTra.KRST)));
            this.DataSource5tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink5.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
            this.DataSource5tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink5.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
            this.DataSource5tableAMNKaSTra.ReinitSource();
         }
         
         // Only row 0 is read. When no record matches, the fields fall back to zeros and an empty
         // NrInw, which makes the link5 amounts 0.
         if ((this.DataSource5tableAMNKaSTra != null)) {
            if (this.DataSource5tableAMNKaSTra.HasRow(0)) {
               DataRowView sourceRow = this.DataSource5tableAMNKaSTra.ReadRow(0);
               tableAMNKaSTraLink5.ReadIdentity(sourceRow);
               tableAMNKaSTraLink5.ReadRok(sourceRow);
               tableAMNKaSTraLink5.ReadMiesiac(sourceRow);
               tableAMNKaSTraLink5.ReadKRST(sourceRow);
               tableAMNKaSTraLink5.ReadNrInw(sourceRow);
               tableAMNKaSTraLink5.ReadAmBilBiezMM(sourceRow);
               tableAMNKaSTraLink5.ReadAmBilKorMM(sourceRow);
               tableAMNKaSTraLink5.ReadAmPodBiezMM(sourceRow);
               tableAMNKaSTraLink5.ReadAmPodKorMM(sourceRow);
            }
            else {
               tableAMNKaSTraLink5.ResetIdentity();
               tableAMNKaSTraLink5.Rok = 0;
               tableAMNKaSTraLink5.Miesiac = 0;
               tableAMNKaSTraLink5.KRST = 0;
               tableAMNKaSTraLink5.NrInw = "";
               tableAMNKaSTraLink5.AmBilBiezMM = 0;
               tableAMNKaSTraLink5.AmBilKorMM = 0;
               tableAMNKaSTraLink5.AmPodBiezMM = 0;
               tableAMNKaSTraLink5.AmPodKorMM = 0;
            }
         }
         
         if ((this.DataSource17tableAMNKaSTra != null)) {
            // Link17 is keyed by the parameter year and month, not by the reporting month, so each
            // later month projects from the same record.
            this.DataSource17tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink17.PrepareRok((decimal) (parent.parent.parent.tableAMParAmorLink2.ROK)));
            this.DataSource17tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink17.PrepareRok((decimal) (parent.parent.parent.tableAMParAmorLink2.ROK)));
            this.DataSource17tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink17.PrepareMiesiac((decimal) (parent.parent.parent.tableAMParAmorLink2.MIES)));
            this.DataSource17tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink17.PrepareMiesiac((decimal) (parent.parent.parent.tableAMParAmorLink2.MIES)));
            this.DataSource17tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink17.PrepareKRST((decimal) (parent.tableAMNKaSTra.KRST)));
            this.DataSource17tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink17.PrepareKRST((decimal) (parent.tableAMNKaSTra.KRST)));
            this.DataSource17tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink17.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
            this.DataSource17tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink17.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
            this.DataSource17tableAMNKaSTra.ReinitSource();
         }
         
         if ((this.DataSource17tableAMNKaSTra != null)) {
            if (this.DataSource17tableAMNKaSTra.HasRow(0)) {
               DataRowView sourceRow = this.DataSource17tableAMNKaSTra.ReadRow(0);
               tableAMNKaSTraLink17.ReadIdentity(sourceRow);
               tableAMNKaSTraLink17.ReadRok(sourceRow);
               tableAMNKaSTraLink17.ReadMiesiac(sourceRow);
               tableAMNKaSTraLink17.ReadKRST(sourceRow);
               tableAMNKaSTraLink17.ReadNrInw(sourceRow);
               tableAMNKaSTraLink17.ReadWPBrutto(sourceRow);
               tableAMNKaSTraLink17.ReadUmNarast(sourceRow);
               tableAMNKaSTraLink17.ReadSezon(sourceRow);
               tableAMNKaSTraLink17.ReadAmBilBiezMM(sourceRow);
               tableAMNKaSTraLink17.ReadAmBilKorMM(sourceRow);
               tableAMNKaSTraLink17.ReadAmPodBiezMM(sourceRow);
               tableAMNKaSTraLink17.ReadAmPodKorMM(sourceRow);
               tableAMNKaSTraLink17.ReadAmNKUPMM(sourceRow);
            }
            else {
               // Defaults give Sezon false and zero values. In the first projected month this
               // yields zero amounts and sets v_Um_B, because UD and WP are both 0.
               tableAMNKaSTraLink17.ResetIdentity();
               tableAMNKaSTraLink17.Rok = 0;
               tableAMNKaSTraLink17.Miesiac = 0;
               tableAMNKaSTraLink17.KRST = 0;
               tableAMNKaSTraLink17.NrInw = "";
               tableAMNKaSTraLink17.WPBrutto = 0;
               tableAMNKaSTraLink17.UmNarast = 0;
               tableAMNKaSTraLink17.Sezon = false;
               tableAMNKaSTraLink17.AmBilBiezMM = 0;
               tableAMNKaSTraLink17.AmBilKorMM = 0;
               tableAMNKaSTraLink17.AmPodBiezMM = 0;
               tableAMNKaSTraLink17.AmPodKorMM = 0;
               tableAMNKaSTraLink17.AmNKUPMM = 0;
            }
         }
         
         if ((this.DataSource33tableAMSezon != null)) {
            // AMSezon is keyed by the season year v_Rok_S from parent.parent.parent and by the
            // same asset.
            this.DataSource33tableAMSezon.AddQuery("RokMin", tableAMSezonLink33.PrepareRok((decimal) (parent.parent.parent.v_Rok_S.Rok)));
            this.DataSource33tableAMSezon.AddQuery("RokMax", tableAMSezonLink33.PrepareRok((decimal) (parent.parent.parent.v_Rok_S.Rok)));
            this.DataSource33tableAMSezon.AddQuery("KRSTMin", tableAMSezonLink33.PrepareKRST((decimal) (parent.tableAMNKaSTra.KRST)));
            this.DataSource33tableAMSezon.AddQuery("KRSTMax", tableAMSezonLink33.PrepareKRST((decimal) (parent.tableAMNKaSTra.KRST)));
            this.DataSource33tableAMSezon.AddQuery("NrInwMin", tableAMSezonLink33.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
            this.DataSource33tableAMSezon.AddQuery("NrInwMax", tableAMSezonLink33.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
            this.DataSource33tableAMSezon.ReinitSource();
         }
         
         if ((this.DataSource33tableAMSezon != null)) {
            if (this.DataSource33tableAMSezon.HasRow(0)) {
               DataRowView sourceRow = this.DataSource33tableAMSezon.ReadRow(0);
               tableAMSezonLink33.ReadIdentity(sourceRow);
               tableAMSezonLink33.ReadRok(sourceRow);
               tableAMSezonLink33.ReadKRST(sourceRow);
               tableAMSezonLink33.ReadNrInw(sourceRow);
               tableAMSezonLink33.ReadM1(sourceRow);
               tableAMSezonLink33.ReadM2(sourceRow);
               tableAMSezonLink33.ReadM3(sourceRow);
               tableAMSezonLink33.ReadM4(sourceRow);
               tableAMSezonLink33.ReadM5(sourceRow);
               tableAMSezonLink33.ReadM6(sourceRow);
               tableAMSezonLink33.ReadM7(sourceRow);
               tableAMSezonLink33.ReadM8(sourceRow);
               tableAMSezonLink33.ReadM9(sourceRow);
               tableAMSezonLink33.ReadM10(sourceRow);
               tableAMSezonLink33.ReadM11(sourceRow);
               tableAMSezonLink33.ReadM12(sourceRow);
               // Presence of the season record alone sets the flag, whatever the M1–M12 values
               // are.
               this.v_jest_sez_ = true;
            }
            else {
               tableAMSezonLink33.ResetIdentity();
               tableAMSezonLink33.Rok = 0;
               tableAMSezonLink33.KRST = 0;
               tableAMSezonLink33.NrInw = "";
               tableAMSezonLink33.M1 = false;
               tableAMSezonLink33.M2 = false;
               tableAMSezonLink33.M3 = false;
               tableAMSezonLink33.M4 = false;
               tableAMSezonLink33.M5 = false;
               tableAMSezonLink33.M6 = false;
               tableAMSezonLink33.M7 = false;
               tableAMSezonLink33.M8 = false;
               tableAMSezonLink33.M9 = false;
               tableAMSezonLink33.M10 = false;
               tableAMSezonLink33.M11 = false;
               tableAMSezonLink33.M12 = false;
               // With no season record the month flags are all false, but the season rule then
               // ignores them because v_jest_sez_ is false.
               this.v_jest_sez_ = false;
            }
         }
         
         // Returns true even when none of the three sources found a record.
         return true;
      }
      
      /// <summary>
      /// Process special keys
      /// </summary>
      public virtual bool ProcessKeys(bool sendKeyBack) {
         // The subtask's result is ignored, and this method always returns false.
         if ((this.TaskUstal_AMS != null)) {
             this.TaskUstal_AMS.ProcessKeys(sendKeyBack);
         }
         
         return false;
      }
      
   }
   
}
