/*
 * Looks up one TableAMDokOper record relative to the search key held by the Szukaj parent, and
 * copies it into the object three parent levels up. InitDatabase opens four sources over the same
 * fields. Each source's filter fixes a longer leading part of Rok, Mies, KRST and NrInw by
 * equality and puts a lower bound on the next part. DataInitialize binds those bounds from parent
 * values and reads row 0 of each source, setting one boolean per source that records whether a row
 * was found. Run has to come first, because it creates the ExecutionControl that RowLoadData uses;
 * it then loops RowLoadData, RowFinalize and the table updates. RowFinalize copies each flagged
 * link, so a later link overwrites an earlier one, and puts an Esc key when the shared
 * modification flag is set.
 */
namespace ZenteNor.P_DokOper_PRZEG
{
   using System;
   using System.Collections;
   using System.Windows.Forms;
   using System.Data;
   using KMPRuntime.Attribute;
   using KMPRuntime.Lang;
   using KMPRuntime.Flow;
   using KMPRuntime.Database;

   using RalsaDex;

   /// <summary>
   /// Pairs four found-flags with four record links. v_jest_r belongs to Link1, v_jest_rPlusm to
   /// Link16, v_jest_rPlusmPlusK to Link31 and v_jest_rPlusmPlusKPlusI to Link46. A flag is true
   /// only while its link holds a row read from its source.
   /// </summary>
   public class A {
      /// <summary>
      /// Stays null until Run creates it, so Run has to come before any call to RowLoadData, which
      /// sets DisableKeys and CurrentDataRow on it.
      /// </summary>
      public KMPRuntime.Flow.ExecutionControl executionControl;
      /// <summary>
      /// Built by RegisterFields in both constructors. It maps the display names of the four flags,
      /// and the fields of the four links, to accessors.
      /// </summary>
      public KMPRuntime.Lang.FieldStack reflect;
      // Working variable for: v-jest r
      public System.Boolean field_v_jest_r;
      /// <summary>
      /// Set only by the property setter when the value really changes, and cleared by ResetDirty
      /// after each load. It therefore marks changes made since the last read, not the load itself.
      /// </summary>
      public System.Boolean isDirty_v_jest_r;
      /// <summary>
      /// Passed to Language.Str and Language.ValBool whenever the flag is converted to or from
      /// text.
      /// </summary>
      private const String format_v_jest_r = "X";             // autoformat
      // Working variable for: v-jest r+m
      public System.Boolean field_v_jest_rPlusm;
      public System.Boolean isDirty_v_jest_rPlusm;
      private const String format_v_jest_rPlusm = "X";             // autoformat
      // Working variable for: v-jest r+m+K
      public System.Boolean field_v_jest_rPlusmPlusK;
      public System.Boolean isDirty_v_jest_rPlusmPlusK;
      private const String format_v_jest_rPlusmPlusK = "X";             // autoformat
      // Working variable for: v-jest r+m+K+I
      public System.Boolean field_v_jest_rPlusmPlusKPlusI;
      public System.Boolean isDirty_v_jest_rPlusmPlusKPlusI;
      private const String format_v_jest_rPlusmPlusKPlusI = "X";             // autoformat
      /// <summary>
      /// Supplies the search key (v_Rok, v_Mc, v_KRST, v_NrInw) read in DataInitialize, while
      /// RowFinalize writes to parent.parent.parent instead. It is null after the parameterless
      /// constructor, and both of those methods dereference it, so it must be set before Run.
      /// </summary>
      [KMPRuntime.Attribute.ParentProgram(false,true)]
      public Szukaj parent;
      // Record array: TableAMDokOperLink1
      public TableAMDokOper tableAMDokOperLink1 = new TableAMDokOper();
      /// <summary>
      /// Assigned in InitDatabase from GetSource. While it is null, DataInitialize skips this link
      /// completely and leaves its flag as it was.
      /// </summary>
      private KMPRuntime.Database.DataEngine DataSource1tableAMDokOper;
      // Record array: TableAMDokOperLink16
      public TableAMDokOper tableAMDokOperLink16 = new TableAMDokOper();
      private KMPRuntime.Database.DataEngine DataSource16tableAMDokOper;
      // Record array: TableAMDokOperLink31
      public TableAMDokOper tableAMDokOperLink31 = new TableAMDokOper();
      private KMPRuntime.Database.DataEngine DataSource31tableAMDokOper;
      // Record array: TableAMDokOperLink46
      public TableAMDokOper tableAMDokOperLink46 = new TableAMDokOper();
      private KMPRuntime.Database.DataEngine DataSource46tableAMDokOper;

      /// <summary>
      /// Registers each flag and then the eleven fields of its link, in the order flag r, Link1,
      /// flag r+m, Link16, flag r+m+K, Link31, flag r+m+K+I, Link46.
      /// </summary>
      private void RegisterFields() {
         // Each Register call below passes a getter and a setter that both go through the
         // property, so that setter marks the flag dirty and raises its event. It also passes a
         // second setter that writes the backing field directly and skips both, plus the dirty
         // test.
         reflect = new KMPRuntime.Lang.FieldStack(this, false);

         // Working variable v_jest_r
         reflect.Register("v-jest r",
                          null,
                          typeof(System.Boolean),
                          new KMPRuntime.Lang.FieldStack.GetValue( delegate() { return v_jest_r; }),
                          new KMPRuntime.Lang.FieldStack.SetValue( delegate(object val) { v_jest_r = (System.Boolean)val; }),
                          new KMPRuntime.Lang.FieldStack.SetValue( delegate(object val) { field_v_jest_r = (System.Boolean)val; }),
                          new KMPRuntime.Lang.FieldStack.IsDirty( delegate() { return isDirty_v_jest_r; }));

         tableAMDokOperLink1.RegisterRok(reflect);
         tableAMDokOperLink1.RegisterMies(reflect);
         tableAMDokOperLink1.RegisterKRST(reflect);
         tableAMDokOperLink1.RegisterNrInw(reflect);
         tableAMDokOperLink1.RegisterSyDok(reflect);
         tableAMDokOperLink1.RegisterNR_dokumentu(reflect);
         tableAMDokOperLink1.RegisterRokS(reflect);
         tableAMDokOperLink1.RegisterGrpNum(reflect);
         tableAMDokOperLink1.RegisterGrDok(reflect);
         tableAMDokOperLink1.RegisterSyZak(reflect);
         tableAMDokOperLink1.RegisterSyStan(reflect);

         // Working variable v_jest_rPlusm
         reflect.Register("v-jest r+m",
                          null,
                          typeof(System.Boolean),
                          new KMPRuntime.Lang.FieldStack.GetValue( delegate() { return v_jest_rPlusm; }),
                          new KMPRuntime.Lang.FieldStack.SetValue( delegate(object val) { v_jest_rPlusm = (System.Boolean)val; }),
                          new KMPRuntime.Lang.FieldStack.SetValue( delegate(object val) { field_v_jest_rPlusm = (System.Boolean)val; }),
                          new KMPRuntime.Lang.FieldStack.IsDirty( delegate() { return isDirty_v_jest_rPlusm; }));

         tableAMDokOperLink16.RegisterRok(reflect);
         tableAMDokOperLink16.RegisterMies(reflect);
         tableAMDokOperLink16.RegisterKRST(reflect);
         tableAMDokOperLink16.RegisterNrInw(reflect);
         tableAMDokOperLink16.RegisterSyDok(reflect);
         tableAMDokOperLink16.RegisterNR_dokumentu(reflect);
         tableAMDokOperLink16.RegisterRokS(reflect);
         tableAMDokOperLink16.RegisterGrpNum(reflect);
         tableAMDokOperLink16.RegisterGrDok(reflect);
         tableAMDokOperLink16.RegisterSyZak(reflect);
         tableAMDokOperLink16.RegisterSyStan(reflect);

         // Working variable v_jest_rPlusmPlusK
         reflect.Register("v-jest r+m+K",
                          null,
                          typeof(System.Boolean),
                          new KMPRuntime.Lang.FieldStack.GetValue( delegate() { return v_jest_rPlusmPlusK; }),
                          new KMPRuntime.Lang.FieldStack.SetValue( delegate(object val) { v_jest_rPlusmPlusK = (System.Boolean)val; }),
                          new KMPRuntime.Lang.FieldStack.SetValue( delegate(object val) { field_v_jest_rPlusmPlusK = (System.Boolean)val; }),
                          new KMPRuntime.Lang.FieldStack.IsDirty( delegate() { return isDirty_v_jest_rPlusmPlusK; }));

         tableAMDokOperLink31.RegisterRok(reflect);
         tableAMDokOperLink31.RegisterMies(reflect);
         tableAMDokOperLink31.RegisterKRST(reflect);
         tableAMDokOperLink31.RegisterNrInw(reflect);
         tableAMDokOperLink31.RegisterSyDok(reflect);
         tableAMDokOperLink31.RegisterNR_dokumentu(reflect);
         tableAMDokOperLink31.RegisterRokS(reflect);
         tableAMDokOperLink31.RegisterGrpNum(reflect);
         tableAMDokOperLink31.RegisterGrDok(reflect);
         tableAMDokOperLink31.RegisterSyZak(reflect);
         tableAMDokOperLink31.RegisterSyStan(reflect);

         // Working variable v_jest_rPlusmPlusKPlusI
         reflect.Register("v-jest r+m+K+I",
                          null,
                          typeof(System.Boolean),
                          new KMPRuntime.Lang.FieldStack.GetValue( delegate() { return v_jest_rPlusmPlusKPlusI; }),
                          new KMPRuntime.Lang.FieldStack.SetValue( delegate(object val) { v_jest_rPlusmPlusKPlusI = (System.Boolean)val; }),
                          new KMPRuntime.Lang.FieldStack.SetValue( delegate(object val) { field_v_jest_rPlusmPlusKPlusI = (System.Boolean)val; }),
                          new KMPRuntime.Lang.FieldStack.IsDirty( delegate() { return isDirty_v_jest_rPlusmPlusKPlusI; }));

         tableAMDokOperLink46.RegisterRok(reflect);
         tableAMDokOperLink46.RegisterMies(reflect);
         tableAMDokOperLink46.RegisterKRST(reflect);
         tableAMDokOperLink46.RegisterNrInw(reflect);
         tableAMDokOperLink46.RegisterSyDok(reflect);
         tableAMDokOperLink46.RegisterNR_dokumentu(reflect);
         tableAMDokOperLink46.RegisterRokS(reflect);
         tableAMDokOperLink46.RegisterGrpNum(reflect);
         tableAMDokOperLink46.RegisterGrDok(reflect);
         tableAMDokOperLink46.RegisterSyZak(reflect);
         tableAMDokOperLink46.RegisterSyStan(reflect);
      }

      /// <summary>
      /// Runs after every DataInitialize. The flags are assigned through their properties while
      /// loading, which marks them dirty; clearing them here keeps the loaded values from counting
      /// as changes.
      /// </summary>
      private void ResetDirty() {
         // Reset Working Variables
         isDirty_v_jest_r = false;
         isDirty_v_jest_rPlusm = false;
         isDirty_v_jest_rPlusmPlusK = false;
         isDirty_v_jest_rPlusmPlusKPlusI = false;

         // Reset Identifications
         tableAMDokOperLink1.ResetDirty();
         tableAMDokOperLink16.ResetDirty();
         tableAMDokOperLink31.ResetDirty();
         tableAMDokOperLink46.ResetDirty();
      }

      /// <summary>
      /// Exposes the constant format so callers convert the flag the same way the _String property
      /// does.
      /// </summary>
      public virtual String Formatv_jest_r {
         get { return format_v_jest_r; }
      }

      /// <summary>
      /// Assigning the value the flag already holds does nothing, with no dirty mark and no event.
      /// A real change sets the dirty flag before raising eventUpdate_v_jest_r with null event
      /// args, so handlers already see the flag set.
      /// </summary>
      public virtual System.Boolean  v_jest_r {
         get { return field_v_jest_r; }
         set {
            if (field_v_jest_r != value) {
               field_v_jest_r = value;
               isDirty_v_jest_r = true;
               if (eventUpdate_v_jest_r != null)
                  eventUpdate_v_jest_r(this, null);
            }
         }
      }
      /// <summary>
      /// Converts the flag to and from text through Language.Str and ValBool with its format. The
      /// setter goes through v_jest_r, so a parsed value that differs is marked dirty and raises
      /// the event.
      /// </summary>
      public virtual System.String v_jest_r_String {
         get { return KMPRuntime.Lang.Language.Str(v_jest_r, format_v_jest_r); }
         set {
            v_jest_r = KMPRuntime.Lang.Language.ValBool(value, format_v_jest_r);
         }
      }

      /// <summary>
      /// Raised only when the property setter sees a real change. The FieldStack's direct field
      /// setter bypasses it.
      /// </summary>
      public event System.EventHandler eventUpdate_v_jest_r;

      public virtual String Formatv_jest_rPlusm {
         get { return format_v_jest_rPlusm; }
      }

      /// <summary>
      /// Works like v_jest_r. DataInitialize sets it from the Link16 lookup, and RowFinalize copies
      /// Link16 when it is true.
      /// </summary>
      public virtual System.Boolean  v_jest_rPlusm {
         get { return field_v_jest_rPlusm; }
         set {
            if (field_v_jest_rPlusm != value) {
               field_v_jest_rPlusm = value;
               isDirty_v_jest_rPlusm = true;
               if (eventUpdate_v_jest_rPlusm != null)
                  eventUpdate_v_jest_rPlusm(this, null);
            }
         }
      }
      public virtual System.String v_jest_rPlusm_String {
         get { return KMPRuntime.Lang.Language.Str(v_jest_rPlusm, format_v_jest_rPlusm); }
         set {
            v_jest_rPlusm = KMPRuntime.Lang.Language.ValBool(value, format_v_jest_rPlusm);
         }
      }

      public event System.EventHandler eventUpdate_v_jest_rPlusm;

      public virtual String Formatv_jest_rPlusmPlusK {
         get { return format_v_jest_rPlusmPlusK; }
      }

      /// <summary>
      /// Works like v_jest_r. DataInitialize sets it from the Link31 lookup, and RowFinalize copies
      /// Link31 when it is true.
      /// </summary>
      public virtual System.Boolean  v_jest_rPlusmPlusK {
         get { return field_v_jest_rPlusmPlusK; }
         set {
            if (field_v_jest_rPlusmPlusK != value) {
               field_v_jest_rPlusmPlusK = value;
               isDirty_v_jest_rPlusmPlusK = true;
               if (eventUpdate_v_jest_rPlusmPlusK != null)
                  eventUpdate_v_jest_rPlusmPlusK(this, null);
            }
         }
      }
      public virtual System.String v_jest_rPlusmPlusK_String {
         get { return KMPRuntime.Lang.Language.Str(v_jest_rPlusmPlusK, format_v_jest_rPlusmPlusK); }
         set {
            v_jest_rPlusmPlusK = KMPRuntime.Lang.Language.ValBool(value, format_v_jest_rPlusmPlusK);
         }
      }

      public event System.EventHandler eventUpdate_v_jest_rPlusmPlusK;

      public virtual String Formatv_jest_rPlusmPlusKPlusI {
         get { return format_v_jest_rPlusmPlusKPlusI; }
      }

      /// <summary>
      /// Works like v_jest_r. DataInitialize sets it from the Link46 lookup, and it is checked last
      /// in RowFinalize, so its link wins whenever it is true.
      /// </summary>
      public virtual System.Boolean  v_jest_rPlusmPlusKPlusI {
         get { return field_v_jest_rPlusmPlusKPlusI; }
         set {
            if (field_v_jest_rPlusmPlusKPlusI != value) {
               field_v_jest_rPlusmPlusKPlusI = value;
               isDirty_v_jest_rPlusmPlusKPlusI = true;
               if (eventUpdate_v_jest_rPlusmPlusKPlusI != null)
                  eventUpdate_v_jest_rPlusmPlusKPlusI(this, null);
            }
         }
      }
      public virtual System.String v_jest_rPlusmPlusKPlusI_String {
         get { return KMPRuntime.Lang.Language.Str(v_jest_rPlusmPlusKPlusI, format_v_jest_rPlusmPlusKPlusI); }
         set {
            v_jest_rPlusmPlusKPlusI = KMPRuntime.Lang.Language.ValBool(value, format_v_jest_rPlusmPlusKPlusI);
         }
      }

      public event System.EventHandler eventUpdate_v_jest_rPlusmPlusKPlusI;

      /// <summary>
      /// Leaves parent null while still registering fields, so parent has to be assigned before Run
      /// reaches DataInitialize or RowFinalize.
      /// </summary>
      public A() {
         RegisterFields();
      }

      public A(Szukaj parentControl) {
         parent = parentControl;
         RegisterFields();
      }

      /// <summary>
      /// Builds an instance bound to the given Szukaj; it is the same as calling the parent-taking
      /// constructor.
      /// </summary>
      public static A Provide(Szukaj parentControl) {
         return new A(parentControl);
      }

      /// <summary>
      /// The four blocks run in order and none stops the others, so when several flags are true the
      /// last one wins. With v_jest_r and v_jest_rPlusmPlusK both true, every target ends with
      /// Link31's values. Each block assigns the same set of targets, so nothing from an earlier
      /// link survives a later one.
      /// </summary>
      void RowFinalize () {

         if (v_jest_r) {
            // Every block sets v_klucz to 1 and v_modyfikacja to true. Numeric columns are cast to
            // Int32, and the text columns NrInw, GrpNum, SyDok and GrDok are copied as they are.
            parent.parent.parent.v_klucz = 1;
            parent.parent.parent.v_modyfikacja = true;
            parent.parent.parent.v_Rok.Rok = (Int32)(tableAMDokOperLink1.Rok);
            parent.parent.parent.v_Mc.Miesiac = (Int32)(tableAMDokOperLink1.Mies);
            parent.parent.parent.v_KRST.KRST = (Int32)(tableAMDokOperLink1.KRST);
            parent.parent.parent.v_NrInw.S_Indeks = (tableAMDokOperLink1.NrInw);
            parent.parent.parent.v_Zakl.SY_zakladu_Z = (Int32)(tableAMDokOperLink1.SyZak);
            parent.parent.parent.v_Stan.Konto_anal_ = (Int32)(tableAMDokOperLink1.SyStan);
            parent.parent.parent.v_Rok_S.Rok = (Int32)(tableAMDokOperLink1.RokS);
            parent.parent.parent.v_GrNum = (tableAMDokOperLink1.GrpNum);
            parent.parent.parent.v_NrDOk.NR_dokumentu = (Int32)(tableAMDokOperLink1.NR_dokumentu);
            parent.parent.parent.v_SyDok.SY_dokumentu_Z = (tableAMDokOperLink1.SyDok);
            // GrDok lands in v_GrDok.SY_dokumentu_Z, the same member name that receives SyDok on
            // v_SyDok.
            parent.parent.parent.v_GrDok.SY_dokumentu_Z = (tableAMDokOperLink1.GrDok);
         } //if
         if (v_jest_rPlusm) {
            parent.parent.parent.v_klucz = 1;
            parent.parent.parent.v_modyfikacja = true;
            parent.parent.parent.v_Rok.Rok = (Int32)(tableAMDokOperLink16.Rok);
            parent.parent.parent.v_Mc.Miesiac = (Int32)(tableAMDokOperLink16.Mies);
            parent.parent.parent.v_KRST.KRST = (Int32)(tableAMDokOperLink16.KRST);
            parent.parent.parent.v_NrInw.S_Indeks = (tableAMDokOperLink16.NrInw);
            parent.parent.parent.v_Zakl.SY_zakladu_Z = (Int32)(tableAMDokOperLink16.SyZak);
            parent.parent.parent.v_Stan.Konto_anal_ = (Int32)(tableAMDokOperLink16.SyStan);
            parent.parent.parent.v_Rok_S.Rok = (Int32)(tableAMDokOperLink16.RokS);
            parent.parent.parent.v_GrNum = (tableAMDokOperLink16.GrpNum);
            parent.parent.parent.v_NrDOk.NR_dokumentu = (Int32)(tableAMDokOperLink16.NR_dokumentu);
            parent.parent.parent.v_SyDok.SY_dokumentu_Z = (tableAMDokOperLink16.SyDok);
            parent.parent.parent.v_GrDok.SY_dokumentu_Z = (tableAMDokOperLink16.GrDok);
         } //if
         if (v_jest_rPlusmPlusK) {
            parent.parent.parent.v_klucz = 1;
            parent.parent.parent.v_modyfikacja = true;
            parent.parent.parent.v_Rok.Rok = (Int32)(tableAMDokOperLink31.Rok);
            parent.parent.parent.v_Mc.Miesiac = (Int32)(tableAMDokOperLink31.Mies);
            parent.parent.parent.v_KRST.KRST = (Int32)(tableAMDokOperLink31.KRST);
            parent.parent.parent.v_NrInw.S_Indeks = (tableAMDokOperLink31.NrInw);
            parent.parent.parent.v_Zakl.SY_zakladu_Z = (Int32)(tableAMDokOperLink31.SyZak);
            parent.parent.parent.v_Stan.Konto_anal_ = (Int32)(tableAMDokOperLink31.SyStan);
            parent.parent.parent.v_Rok_S.Rok = (Int32)(tableAMDokOperLink31.RokS);
            parent.parent.parent.v_GrNum = (tableAMDokOperLink31.GrpNum);
            parent.parent.parent.v_NrDOk.NR_dokumentu = (Int32)(tableAMDokOperLink31.NR_dokumentu);
            parent.parent.parent.v_SyDok.SY_dokumentu_Z = (tableAMDokOperLink31.SyDok);
            parent.parent.parent.v_GrDok.SY_dokumentu_Z = (tableAMDokOperLink31.GrDok);
         } //if
         if (v_jest_rPlusmPlusKPlusI) {
            parent.parent.parent.v_klucz = 1;
            parent.parent.parent.v_modyfikacja = true;
            parent.parent.parent.v_Rok.Rok = (Int32)(tableAMDokOperLink46.Rok);
            parent.parent.parent.v_Mc.Miesiac = (Int32)(tableAMDokOperLink46.Mies);
            parent.parent.parent.v_KRST.KRST = (Int32)(tableAMDokOperLink46.KRST);
            parent.parent.parent.v_NrInw.S_Indeks = (tableAMDokOperLink46.NrInw);
            parent.parent.parent.v_Zakl.SY_zakladu_Z = (Int32)(tableAMDokOperLink46.SyZak);
            parent.parent.parent.v_Stan.Konto_anal_ = (Int32)(tableAMDokOperLink46.SyStan);
            parent.parent.parent.v_Rok_S.Rok = (Int32)(tableAMDokOperLink46.RokS);
            parent.parent.parent.v_GrNum = (tableAMDokOperLink46.GrpNum);
            parent.parent.parent.v_NrDOk.NR_dokumentu = (Int32)(tableAMDokOperLink46.NR_dokumentu);
            parent.parent.parent.v_SyDok.SY_dokumentu_Z = (tableAMDokOperLink46.SyDok);
            parent.parent.parent.v_GrDok.SY_dokumentu_Z = (tableAMDokOperLink46.GrDok);
         } //if

         // Reads the shared flag rather than anything from this call. The Esc key is therefore put
         // when v_modyfikacja was already true, even if no found-flag was set here.
         if (parent.parent.parent.v_modyfikacja) {
            KMPRuntime.Lang.Keyboard.KeyPut(EventDefs.KeyEsc);
         }

      }

      void InitDatabase () {
         tableAMDokOperLink1.SetFields("Rok,Mies,KRST,NrInw,SyDok,NR_dokumentu,RokS,GrpNum,GrDok,SyZak,SyStan");
         tableAMDokOperLink1.CreateTable();
         tableAMDokOperLink1.SetWhereFilter("(Rok >= @RokMin)");
         // Each link is ordered by GetKey(1, true), so row 0 read later is the first row in that
         // order that passes the filter.
         tableAMDokOperLink1.SetOrder(tableAMDokOperLink1.GetKey(1, true));
         DataSource1tableAMDokOper = tableAMDokOperLink1.GetSource();
         tableAMDokOperLink16.SetFields("Rok,Mies,KRST,NrInw,SyDok,NR_dokumentu,RokS,GrpNum,GrDok,SyZak,SyStan");
         tableAMDokOperLink16.CreateTable();
         tableAMDokOperLink16.SetWhereFilter("(Rok = @RokMin) AND (Mies >= @MiesMin)");
         tableAMDokOperLink16.SetOrder(tableAMDokOperLink16.GetKey(1, true));
         DataSource16tableAMDokOper = tableAMDokOperLink16.GetSource();
         tableAMDokOperLink31.SetFields("Rok,Mies,KRST,NrInw,SyDok,NR_dokumentu,RokS,GrpNum,GrDok,SyZak,SyStan");
         tableAMDokOperLink31.CreateTable();
         tableAMDokOperLink31.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST >= @KRSTMin)");
         tableAMDokOperLink31.SetOrder(tableAMDokOperLink31.GetKey(1, true));
         DataSource31tableAMDokOper = tableAMDokOperLink31.GetSource();
         tableAMDokOperLink46.SetFields("Rok,Mies,KRST,NrInw,SyDok,NR_dokumentu,RokS,GrpNum,GrDok,SyZak,SyStan");
         tableAMDokOperLink46.CreateTable();
         tableAMDokOperLink46.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw >= @NrInwMin)");
         tableAMDokOperLink46.SetOrder(tableAMDokOperLink46.GetKey(1, true));
         DataSource46tableAMDokOper = tableAMDokOperLink46.GetSource();
      }

      /// <summary>
      /// Pushes a new ExecutionControl onto FormStack, runs the load, finalize and update loop,
      /// calls Terminate and then removes the control. These steps are not wrapped in try/finally,
      /// so an exception inside the loop skips the Remove call.
      /// </summary>
      public virtual void Run() {
         executionControl = new ExecutionControl('M', true, true, true, true);
         FormStack.Stack.Add(executionControl);
         InitDatabase();

         // Ends when RowLoadData returns false. The index is passed as the row number, but
         // DataInitialize reads row 0 of each source after rebinding its parameters.
         for (Int32 i = 0; RowLoadData(i); i++) {
            RowFinalize();
            // The three mode tests are independent, and each one that holds calls Update on all
            // four links. A pass with two modes true therefore updates each link twice.
            if (executionControl.IsCreateMode) {
               tableAMDokOperLink1.Update();
               tableAMDokOperLink16.Update();
               tableAMDokOperLink31.Update();
               tableAMDokOperLink46.Update();
            }
            if (executionControl.IsUpdateMode) {
               tableAMDokOperLink1.Update();
               tableAMDokOperLink16.Update();
               tableAMDokOperLink31.Update();
               tableAMDokOperLink46.Update();
            }
            if (executionControl.IsDeleteMode) {
               tableAMDokOperLink1.Update();
               tableAMDokOperLink16.Update();
               tableAMDokOperLink31.Update();
               tableAMDokOperLink46.Update();
            }
            // Runs once per pass, after the writes for that pass.
            executionControl.ApplicationEvents();
         }
         Terminate();
         FormStack.Stack.Remove(executionControl);
      }

      /// <summary>
      /// Called by Run after the loop and before the control leaves FormStack; it is virtual, so a
      /// subclass can add work at that point.
      /// </summary>
      public virtual void Terminate() {
      }

      public virtual void CloseForm() {
      }
      /// <summary>
      /// Keys are disabled while loading and enabled again on every return path. When
      /// CurrentDataRow is already set (not -1), the call returns false before loading anything.
      /// Otherwise DataInitialize runs, CurrentDataRow takes RowNumber and the dirty marks are
      /// cleared. Traced from Run: with CurrentDataRow at -1, row 0 loads and returns true, and the
      /// next call sees 0 and returns false, so the loop makes one pass.
      /// </summary>
      public virtual Boolean RowLoadData(Int32 RowNumber) {
         executionControl.DisableKeys = true;
         Boolean result;
         Boolean exitRead = true;
         exitRead = exitRead || Keyboard.PoolEscKey();

         if (executionControl.CurrentDataRow != -1) {
            if (exitRead) {
               executionControl.DisableKeys = false;
               return false;
            }
         }
         // DataInitialize as written returns true, so this leads to the true branch; ResetDirty
         // runs on both branches either way.
         result = DataInitialize(RowNumber);
         executionControl.CurrentDataRow = RowNumber;
         if (result) {
            // Clears the dirty marks that the flag assignments in DataInitialize have just set.
            ResetDirty();
            executionControl.DisableKeys = false;
            return true;
         }
         ResetDirty();
         executionControl.DisableKeys = false;
         return false;
      }

      /// <summary>
      /// Rereads every source and does not use RowNumber. For each link it binds the lower bounds
      /// from parent and calls ReinitSource. It then either reads row 0 into the link and sets the
      /// flag true, or blanks the link and sets the flag false. A null source skips both steps, so
      /// that link keeps its old field values and flag, with only the identity cleared by the
      /// ResetIdentity calls at the top.
      /// </summary>
      private Boolean DataInitialize(Int32 RowNumber) {
         // Reser TableAMDokOperLink1 Identity
         tableAMDokOperLink1.ResetIdentity();
         // Reser TableAMDokOperLink16 Identity
         tableAMDokOperLink16.ResetIdentity();
         // Reser TableAMDokOperLink31 Identity
         tableAMDokOperLink31.ResetIdentity();
         // Reser TableAMDokOperLink46 Identity
         tableAMDokOperLink46.ResetIdentity();
         if (DataSource1tableAMDokOper != null) {
            // Only RokMin feeds Link1's filter: with parent.v_Rok.Rok at 5, the source keeps rows
            // whose Rok is 5 or more.
            DataSource1tableAMDokOper.AddQuery("RokMin",tableAMDokOperLink1.PrepareRok(parent.v_Rok.Rok));

            // ReinitSource after binding, so the following HasRow and ReadRow see results for the
            // new parameter values.
            DataSource1tableAMDokOper.ReinitSource();
         }

         if (DataSource1tableAMDokOper != null) {
            // HasRow(0) is false when nothing passes the filter, and that case takes the else
            // branch.
            if (DataSource1tableAMDokOper.HasRow(0)) {
               System.Data.DataRowView row = DataSource1tableAMDokOper.ReadRow(0);

               // Reads the identity together with all eleven columns, so a later Update on this
               // link refers to the row just read.
               tableAMDokOperLink1.ReadIdentity(row);
               tableAMDokOperLink1.ReadRok(row);
               tableAMDokOperLink1.ReadMies(row);
               tableAMDokOperLink1.ReadKRST(row);
               tableAMDokOperLink1.ReadNrInw(row);
               tableAMDokOperLink1.ReadSyDok(row);
               tableAMDokOperLink1.ReadNR_dokumentu(row);
               tableAMDokOperLink1.ReadRokS(row);
               tableAMDokOperLink1.ReadGrpNum(row);
               tableAMDokOperLink1.ReadGrDok(row);
               tableAMDokOperLink1.ReadSyZak(row);
               tableAMDokOperLink1.ReadSyStan(row);
               // Goes through the property, which marks the flag dirty; RowLoadData clears that
               // mark afterwards.
               v_jest_r = true;
            } else {
               tableAMDokOperLink1.ResetIdentity(); // Ready to create new record
               // Sets numeric columns to 0 and text columns to empty, so no value from an earlier
               // read stays in the link, and the false flag makes RowFinalize skip it.
               tableAMDokOperLink1.Rok = 0;
               tableAMDokOperLink1.Mies = 0;
               tableAMDokOperLink1.KRST = 0;
               tableAMDokOperLink1.NrInw = "";
               tableAMDokOperLink1.SyDok = "";
               tableAMDokOperLink1.NR_dokumentu = 0;
               tableAMDokOperLink1.RokS = 0;
               tableAMDokOperLink1.GrpNum = "";
               tableAMDokOperLink1.GrDok = "";
               tableAMDokOperLink1.SyZak = 0;
               tableAMDokOperLink1.SyStan = 0;
               v_jest_r = false;
            }
         }
         if (DataSource16tableAMDokOper != null) {
            // Link16's filter uses RokMin and MiesMin: with year 5 and month 3, it keeps rows of
            // year 5 whose Mies is 3 or more.
            DataSource16tableAMDokOper.AddQuery("RokMin",tableAMDokOperLink16.PrepareRok(parent.v_Rok.Rok));

            DataSource16tableAMDokOper.AddQuery("RokMax",tableAMDokOperLink16.PrepareRok(parent.v_Rok.Rok));

            DataSource16tableAMDokOper.AddQuery("MiesMin",tableAMDokOperLink16.PrepareMies(parent.v_Mc.Miesiac));

            DataSource16tableAMDokOper.ReinitSource();
         }

         if (DataSource16tableAMDokOper != null) {
            // Same read-or-blank step as for Link1, with the result reported in v_jest_rPlusm.
            if (DataSource16tableAMDokOper.HasRow(0)) {
               System.Data.DataRowView row = DataSource16tableAMDokOper.ReadRow(0);

               tableAMDokOperLink16.ReadIdentity(row);
               tableAMDokOperLink16.ReadRok(row);
               tableAMDokOperLink16.ReadMies(row);
               tableAMDokOperLink16.ReadKRST(row);
               tableAMDokOperLink16.ReadNrInw(row);
               tableAMDokOperLink16.ReadSyDok(row);
               tableAMDokOperLink16.ReadNR_dokumentu(row);
               tableAMDokOperLink16.ReadRokS(row);
               tableAMDokOperLink16.ReadGrpNum(row);
               tableAMDokOperLink16.ReadGrDok(row);
               tableAMDokOperLink16.ReadSyZak(row);
               tableAMDokOperLink16.ReadSyStan(row);
               v_jest_rPlusm = true;
            } else {
               tableAMDokOperLink16.ResetIdentity(); // Ready to create new record
               tableAMDokOperLink16.Rok = 0;
               tableAMDokOperLink16.Mies = 0;
               tableAMDokOperLink16.KRST = 0;
               tableAMDokOperLink16.NrInw = "";
               tableAMDokOperLink16.SyDok = "";
               tableAMDokOperLink16.NR_dokumentu = 0;
               tableAMDokOperLink16.RokS = 0;
               tableAMDokOperLink16.GrpNum = "";
               tableAMDokOperLink16.GrDok = "";
               tableAMDokOperLink16.SyZak = 0;
               tableAMDokOperLink16.SyStan = 0;
               v_jest_rPlusm = false;
            }
         }
         if (DataSource31tableAMDokOper != null) {
            // Link31's filter uses RokMin, MiesMin and KRSTMin: year 5, month 3 and KRST 7 keep
            // rows of that year and month with KRST 7 or more.
            DataSource31tableAMDokOper.AddQuery("RokMin",tableAMDokOperLink31.PrepareRok(parent.v_Rok.Rok));

            DataSource31tableAMDokOper.AddQuery("RokMax",tableAMDokOperLink31.PrepareRok(parent.v_Rok.Rok));

            DataSource31tableAMDokOper.AddQuery("MiesMin",tableAMDokOperLink31.PrepareMies(parent.v_Mc.Miesiac));

            DataSource31tableAMDokOper.AddQuery("MiesMax",tableAMDokOperLink31.PrepareMies(parent.v_Mc.Miesiac));

            DataSource31tableAMDokOper.AddQuery("KRSTMin",tableAMDokOperLink31.PrepareKRST(parent.v_KRST.KRST));

            DataSource31tableAMDokOper.ReinitSource();
         }

         if (DataSource31tableAMDokOper != null) {
            // Same read-or-blank step, with the result reported in v_jest_rPlusmPlusK.
            if (DataSource31tableAMDokOper.HasRow(0)) {
               System.Data.DataRowView row = DataSource31tableAMDokOper.ReadRow(0);

               tableAMDokOperLink31.ReadIdentity(row);
               tableAMDokOperLink31.ReadRok(row);
               tableAMDokOperLink31.ReadMies(row);
               tableAMDokOperLink31.ReadKRST(row);
               tableAMDokOperLink31.ReadNrInw(row);
               tableAMDokOperLink31.ReadSyDok(row);
               tableAMDokOperLink31.ReadNR_dokumentu(row);
               tableAMDokOperLink31.ReadRokS(row);
               tableAMDokOperLink31.ReadGrpNum(row);
               tableAMDokOperLink31.ReadGrDok(row);
               tableAMDokOperLink31.ReadSyZak(row);
               tableAMDokOperLink31.ReadSyStan(row);
               v_jest_rPlusmPlusK = true;
            } else {
               tableAMDokOperLink31.ResetIdentity(); // Ready to create new record
               tableAMDokOperLink31.Rok = 0;
               tableAMDokOperLink31.Mies = 0;
               tableAMDokOperLink31.KRST = 0;
               tableAMDokOperLink31.NrInw = "";
               tableAMDokOperLink31.SyDok = "";
               tableAMDokOperLink31.NR_dokumentu = 0;
               tableAMDokOperLink31.RokS = 0;
               tableAMDokOperLink31.GrpNum = "";
               tableAMDokOperLink31.GrDok = "";
               tableAMDokOperLink31.SyZak = 0;
               tableAMDokOperLink31.SyStan = 0;
               v_jest_rPlusmPlusK = false;
            }
         }
         if (DataSource46tableAMDokOper != null) {
            // Link46's filter uses RokMin, MiesMin, KRSTMin and NrInwMin, so it finds rows with
            // the same year, month and KRST as the parent key and an NrInw at or after it.
            DataSource46tableAMDokOper.AddQuery("RokMin",tableAMDokOperLink46.PrepareRok(parent.v_Rok.Rok));

            DataSource46tableAMDokOper.AddQuery("RokMax",tableAMDokOperLink46.PrepareRok(parent.v_Rok.Rok));

            DataSource46tableAMDokOper.AddQuery("MiesMin",tableAMDokOperLink46.PrepareMies(parent.v_Mc.Miesiac));

            DataSource46tableAMDokOper.AddQuery("MiesMax",tableAMDokOperLink46.PrepareMies(parent.v_Mc.Miesiac));

            DataSource46tableAMDokOper.AddQuery("KRSTMin",tableAMDokOperLink46.PrepareKRST(parent.v_KRST.KRST));

            DataSource46tableAMDokOper.AddQuery("KRSTMax",tableAMDokOperLink46.PrepareKRST(parent.v_KRST.KRST));

            // NrInwMin is bound from parent.v_NrInw.S_Indeks and is the only text bound among the
            // four filters, since the other bounds are numbers.
            DataSource46tableAMDokOper.AddQuery("NrInwMin",tableAMDokOperLink46.PrepareNrInw(parent.v_NrInw.S_Indeks));

            DataSource46tableAMDokOper.ReinitSource();
         }

         if (DataSource46tableAMDokOper != null) {
            // Same read-or-blank step, with the result reported in v_jest_rPlusmPlusKPlusI;
            // RowFinalize checks this flag last.
            if (DataSource46tableAMDokOper.HasRow(0)) {
               System.Data.DataRowView row = DataSource46tableAMDokOper.ReadRow(0);

               tableAMDokOperLink46.ReadIdentity(row);
               tableAMDokOperLink46.ReadRok(row);
               tableAMDokOperLink46.ReadMies(row);
               tableAMDokOperLink46.ReadKRST(row);
               tableAMDokOperLink46.ReadNrInw(row);
               tableAMDokOperLink46.ReadSyDok(row);
               tableAMDokOperLink46.ReadNR_dokumentu(row);
               tableAMDokOperLink46.ReadRokS(row);
               tableAMDokOperLink46.ReadGrpNum(row);
               tableAMDokOperLink46.ReadGrDok(row);
               tableAMDokOperLink46.ReadSyZak(row);
               tableAMDokOperLink46.ReadSyStan(row);
               v_jest_rPlusmPlusKPlusI = true;
            } else {
               tableAMDokOperLink46.ResetIdentity(); // Ready to create new record
               tableAMDokOperLink46.Rok = 0;
               tableAMDokOperLink46.Mies = 0;
               tableAMDokOperLink46.KRST = 0;
               tableAMDokOperLink46.NrInw = "";
               tableAMDokOperLink46.SyDok = "";
               tableAMDokOperLink46.NR_dokumentu = 0;
               tableAMDokOperLink46.RokS = 0;
               tableAMDokOperLink46.GrpNum = "";
               tableAMDokOperLink46.GrDok = "";
               tableAMDokOperLink46.SyZak = 0;
               tableAMDokOperLink46.SyStan = 0;
               v_jest_rPlusmPlusKPlusI = false;
            }
         }
         // Returns true whether or not any source had a row; whether each lookup found a row is
         // reported only through the four flags.
         return true;
      }

      /// <summary>
      /// Returns false for every call, whatever sendKeyBack is.
      /// </summary>
      public virtual Boolean ProcessKeys(Boolean sendKeyBack) {
         return false;
      }
   }
}
