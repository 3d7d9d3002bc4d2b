/*
 * Registers columns of table "OpcjeAutoOper 2" with a FieldStack, one virtual method per column,
 * so code holding the FieldStack can read, write and dirty-check values through delegates. Each
 * call passes a display name, the table name, a CLR type (int, string, bool or decimal), a getter,
 * a setter through the property, a setter on the field_ backing member, and a dirty check. Some
 * values sit directly on this class; others sit on a nested object and are reached through its
 * SySlownik, Tak_Nie_P, S_Procent or Konto_anal_ member. The delegates capture the member
 * expressions rather than their values, so each call looks the member up again when it runs.
 */
using System;
using KMPRuntime.Database;
using System.Data;
using KMPRuntime.Lang;
using RalsaDex;

namespace RalsaDex {
  public partial class TableOpcjeAutoOper_2 : ISqlTable {

    /// <summary>
    /// Every Register call here passes the same shape: display name, table name "OpcjeAutoOper 2",
    /// CLR type, a getter, two setters and a dirty check. The CLR type must match the casts in the
    /// setters, or a value of another boxed type fails with InvalidCastException at set time, not
    /// at registration.
    /// </summary>
    public virtual void RegisterDostawca_2(FieldStack reflect) {
      // The first setter goes through the property, the second writes the backing field_ member
      // directly, so the generic engine has two write paths: one that can mark the value dirty and
      // one that can load a stored value without doing so.
      reflect.Register(
        "Dostawca 2"
        , "OpcjeAutoOper 2"
        , typeof(int)
        , new FieldStack.GetValue(() => {
          // The getter reaches through Dostawca_2 to its Konto_anal_ member, so Dostawca_2 must be
          // non-null whenever the engine reads or writes this field; the same holds for every
          // nested accessor in this class.
          return Dostawca_2.Konto_anal_;
        })
        , new FieldStack.SetValue(delegate(object val) {
          // The cast is an unboxing to Int32, so a boxed long, short or decimal passed by the
          // engine throws rather than converting, and null throws too.
          Dostawca_2.Konto_anal_ = (Int32)val;
        })
        ,new FieldStack.SetValue(delegate(object val) {
          // Writes the backing field only; isDirty_Konto_anal_ is read by the dirty delegate
          // below, so values set here are what the engine treats as already saved.
          Dostawca_2.field_Konto_anal_ = (Int32)val;
        })
        ,new FieldStack.IsDirty(() => {
          // The engine uses this flag to decide whether the supplier account has unsaved changes.
          return Dostawca_2.isDirty_Konto_anal_;
        })
      );
    }

      
    /// <summary>
    /// Registers a string column that is held in the SySlownik member of the nested SyRodzWNP_Od_1
    /// object. Because the lambdas reach SyRodzWNP_Od_1 only when they run, that object may still
    /// be null when this method is called. It must be assigned before the engine first uses any of
    /// the four delegates.
    /// </summary>
    public virtual void RegisterSyRodzWNP_Od_1(FieldStack reflect) {
      // Argument order is fixed for every call in this class: display name, table name, type,
      // getter, property setter, backing-field setter, dirty check. Swapping the two setters would
      // swap which write path goes through the SySlownik property.
      reflect.Register(
        "SyRodzWNP Od 1"
        , "OpcjeAutoOper 2"
        , typeof(string)
        , new FieldStack.GetValue(() => {
          // String fields accept null through the cast, so a null dictionary value passes through
          // both setters unchanged.
          return SyRodzWNP_Od_1.SySlownik;
        })
        , new FieldStack.SetValue(delegate(object val) {
          // A boxed non-string such as an int 7 throws InvalidCastException here. The cast does
          // not call ToString, so the engine must hand over an actual string or null.
          SyRodzWNP_Od_1.SySlownik = (String)val;
        })
        ,new FieldStack.SetValue(delegate(object val) {
          // Assigns field_SySlownik directly, so whatever logic the SySlownik property setter
          // holds does not run on this path.
          SyRodzWNP_Od_1.field_SySlownik = (String)val;
        })
        ,new FieldStack.IsDirty(() => {
          // Reports only the flag on the SyRodzWNP_Od_1 object. A change to the backing field made
          // by the second setter is visible here only if that flag was set by other code.
          return SyRodzWNP_Od_1.isDirty_SySlownik;
        })
      );
    }

      
    /// <summary>
    /// Registers under the same display name, "SyRodzWNP Od 1", as RegisterSyRodzWNP_Od_1 but reads
    /// SyRodzWNP_Od_1_1, so a lookup by display name alone cannot tell the two fields apart; only
    /// the accessors differ.
    /// </summary>
    public virtual void RegisterSyRodzWNP_Od_1_1(FieldStack reflect) {
      // The display and table names are the same as in RegisterSyRodzWNP_Od_1; only the object the
      // lambdas close over differs.
      reflect.Register(
        "SyRodzWNP Od 1"
        , "OpcjeAutoOper 2"
        , typeof(string)
        , new FieldStack.GetValue(() => {
          // Reads SyRodzWNP_Od_1_1, a member separate from SyRodzWNP_Od_1, so the two
          // registrations hold independent values even though they share a display name.
          return SyRodzWNP_Od_1_1.SySlownik;
        })
        , new FieldStack.SetValue(delegate(object val) {
          // Writes through the SySlownik property of SyRodzWNP_Od_1_1. A null val passes the cast
          // and is stored as null.
          SyRodzWNP_Od_1_1.SySlownik = (String)val;
        })
        ,new FieldStack.SetValue(delegate(object val) {
          // Direct write to the backing field of SyRodzWNP_Od_1_1, skipping its SySlownik
          // property.
          SyRodzWNP_Od_1_1.field_SySlownik = (String)val;
        })
        ,new FieldStack.IsDirty(() => {
          // This dirty flag belongs to SyRodzWNP_Od_1_1 alone. A change to SyRodzWNP_Od_1 does not
          // show up here.
          return SyRodzWNP_Od_1_1.isDirty_SySlownik;
        })
      );
    }

      
    /// <summary>
    /// The Mod flags are stored as bool under Tak_Nie_P on a nested object; casting a boxed null to
    /// Boolean throws NullReferenceException, so the engine must supply true or false.
    /// </summary>
    public virtual void RegisterSyRodzWNP_Mod(FieldStack reflect) {
      // Registered as typeof(bool), which matches the (Boolean) unboxing in both setters below.
      reflect.Register(
        "SyRodzWNP Mod"
        , "OpcjeAutoOper 2"
        , typeof(bool)
        , new FieldStack.GetValue(() => {
          // Every bool column in this class reads a Tak_Nie_P member of its own nested object, so
          // the object the lambda names decides which flag is returned.
          return SyRodzWNP_Mod.Tak_Nie_P;
        })
        , new FieldStack.SetValue(delegate(object val) {
          // Unboxing is exact. A boxed int 1 or the string "true" throws InvalidCastException
          // instead of becoming true.
          SyRodzWNP_Mod.Tak_Nie_P = (Boolean)val;
        })
        ,new FieldStack.SetValue(delegate(object val) {
          // Direct write to field_Tak_Nie_P on SyRodzWNP_Mod, bypassing the Tak_Nie_P property.
          SyRodzWNP_Mod.field_Tak_Nie_P = (Boolean)val;
        })
        ,new FieldStack.IsDirty(() => {
          // Dirty state comes from the nested SyRodzWNP_Mod object, not from a flag on this class.
          return SyRodzWNP_Mod.isDirty_Tak_Nie_P;
        })
      );
    }

      
    /// <summary>
    /// This is the second dictionary string of the SyRodzWNP group. It follows the same SySlownik
    /// accessor pattern as SyRodzWNP_Od_1, on its own nested object.
    /// </summary>
    public virtual void RegisterSyRodzWNP_2(FieldStack reflect) {
      reflect.Register(
        "SyRodzWNP 2"
        , "OpcjeAutoOper 2"
        , typeof(string)
        , new FieldStack.GetValue(() => {
          // SyRodzWNP_2 is looked up on each call, so the value returned is from whatever object
          // the member holds at that moment.
          return SyRodzWNP_2.SySlownik;
        })
        , new FieldStack.SetValue(delegate(object val) {
          // Null passes the String cast; a boxed value of any other type throws
          // InvalidCastException.
          SyRodzWNP_2.SySlownik = (String)val;
        })
        ,new FieldStack.SetValue(delegate(object val) {
          // Backing-field path for SyRodzWNP_2; the SySlownik property setter is not called.
          SyRodzWNP_2.field_SySlownik = (String)val;
        })
        ,new FieldStack.IsDirty(() => {
          // Only the flag on SyRodzWNP_2 is consulted.
          return SyRodzWNP_2.isDirty_SySlownik;
        })
      );
    }

      
    /// <summary>
    /// WPNetto is a nested object holding a bool in Tak_Nie_P, unlike WPWsp, which is a decimal
    /// stored directly on this class.
    /// </summary>
    public virtual void RegisterWPNetto(FieldStack reflect) {
      reflect.Register(
        "WPNetto"
        , "OpcjeAutoOper 2"
        , typeof(bool)
        , new FieldStack.GetValue(() => {
          // Reads the flag through WPNetto, so WPNetto must be non-null when the engine calls this
          // getter.
          return WPNetto.Tak_Nie_P;
        })
        , new FieldStack.SetValue(delegate(object val) {
          // Boolean unboxing: null throws NullReferenceException and a non-bool box throws
          // InvalidCastException.
          WPNetto.Tak_Nie_P = (Boolean)val;
        })
        ,new FieldStack.SetValue(delegate(object val) {
          // Writes WPNetto's backing field directly, without going through Tak_Nie_P.
          WPNetto.field_Tak_Nie_P = (Boolean)val;
        })
        ,new FieldStack.IsDirty(() => {
          // Dirty check for WPNetto's own flag.
          return WPNetto.isDirty_Tak_Nie_P;
        })
      );
    }

      
    /// <summary>
    /// WPWsp is a plain decimal on this table, not a nested object, so it needs no null guard on a
    /// containing member, unlike the fields that reach through a nested object.
    /// </summary>
    public virtual void RegisterWPWsp(FieldStack reflect) {
      // Unlike the nested columns, every delegate here touches members of this class itself:
      // WPWsp, field_WPWsp and isDirty_WPWsp.
      reflect.Register(
        "WPWsp"
        , "OpcjeAutoOper 2"
        , typeof(decimal)
        , new FieldStack.GetValue(() => {
          // Returns this instance's WPWsp directly, with no intermediate object to dereference.
          return WPWsp;
        })
        , new FieldStack.SetValue(delegate(object val) {
          // Unboxing requires an exact Decimal; a boxed double such as 1.5 throws
          // InvalidCastException instead of becoming 1.5m.
          WPWsp = (Decimal)val;
        })
        ,new FieldStack.SetValue(delegate(object val) {
          // Writes field_WPWsp on this class, so the WPWsp property setter is not run.
          field_WPWsp = (Decimal)val;
        })
        ,new FieldStack.IsDirty(() => {
          // The dirty flag is the class's own isDirty_WPWsp, not one on a nested object.
          return isDirty_WPWsp;
        })
      );
    }

      
    /// <summary>
    /// UmZero follows the nested bool pattern: the flag lives in Tak_Nie_P of the UmZero object.
    /// </summary>
    public virtual void RegisterUmZero(FieldStack reflect) {
      reflect.Register(
        "UmZero"
        , "OpcjeAutoOper 2"
        , typeof(bool)
        , new FieldStack.GetValue(() => {
          // UmZero must be non-null by the time this getter runs.
          return UmZero.Tak_Nie_P;
        })
        , new FieldStack.SetValue(delegate(object val) {
          // Only a boxed bool is accepted; for example, a boxed 0 throws instead of meaning false.
          UmZero.Tak_Nie_P = (Boolean)val;
        })
        ,new FieldStack.SetValue(delegate(object val) {
          // Backing-field write on UmZero, skipping its Tak_Nie_P property.
          UmZero.field_Tak_Nie_P = (Boolean)val;
        })
        ,new FieldStack.IsDirty(() => {
          // Reads UmZero's own dirty flag.
          return UmZero.isDirty_Tak_Nie_P;
        })
      );
    }

      
    /// <summary>
    /// LiczUmAm1 is registered as a string, not a number, so callers compare and store it as text.
    /// </summary>
    public virtual void RegisterLiczUmAm1(FieldStack reflect) {
      // In the LiczUmAm, RachBilPod, MetodaBil, MetodaPod, StopaUstBil and StopaUstPod groups, the
      // "1" and "2" values are strings on this class and the "Mod" flag is a nested bool.
      // LiczUmAm1 is the first of these.
      reflect.Register(
        "LiczUmAm1"
        , "OpcjeAutoOper 2"
        , typeof(string)
        , new FieldStack.GetValue(() => {
          // LiczUmAm1 is a direct member of this class, so no nested object has to exist for this
          // getter.
          return LiczUmAm1;
        })
        , new FieldStack.SetValue(delegate(object val) {
          // A string or null is accepted. A number given as a boxed decimal, such as 3m, throws
          // InvalidCastException.
          LiczUmAm1 = (String)val;
        })
        ,new FieldStack.SetValue(delegate(object val) {
          // Sets this class's field_LiczUmAm1 without calling the LiczUmAm1 property setter.
          field_LiczUmAm1 = (String)val;
        })
        ,new FieldStack.IsDirty(() => {
          // Uses the class-level isDirty_LiczUmAm1 flag.
          return isDirty_LiczUmAm1;
        })
      );
    }

      
    /// <summary>
    /// Display name "LiczUmAm Mod" puts a space where the member name has an underscore. Display
    /// names here generally track member names that way; for example, RachBilPod_1 registers as
    /// "RachBilPod 1".
    /// </summary>
    public virtual void RegisterLiczUmAm_Mod(FieldStack reflect) {
      reflect.Register(
        "LiczUmAm Mod"
        , "OpcjeAutoOper 2"
        , typeof(bool)
        , new FieldStack.GetValue(() => {
          // Reads through the nested LiczUmAm_Mod object, which must be non-null.
          return LiczUmAm_Mod.Tak_Nie_P;
        })
        , new FieldStack.SetValue(delegate(object val) {
          // Exact Boolean unboxing; any other boxed type or null throws.
          LiczUmAm_Mod.Tak_Nie_P = (Boolean)val;
        })
        ,new FieldStack.SetValue(delegate(object val) {
          // Direct backing-field write on LiczUmAm_Mod.
          LiczUmAm_Mod.field_Tak_Nie_P = (Boolean)val;
        })
        ,new FieldStack.IsDirty(() => {
          // Dirty flag of the nested LiczUmAm_Mod object.
          return LiczUmAm_Mod.isDirty_Tak_Nie_P;
        })
      );
    }

      
    /// <summary>
    /// This is the second string of the LiczUmAm group, held directly on this class like LiczUmAm1.
    /// </summary>
    public virtual void RegisterLiczUmAm2(FieldStack reflect) {
      reflect.Register(
        "LiczUmAm2"
        , "OpcjeAutoOper 2"
        , typeof(string)
        , new FieldStack.GetValue(() => {
          // No nested dereference, so this getter works even when LiczUmAm_Mod is null.
          return LiczUmAm2;
        })
        , new FieldStack.SetValue(delegate(object val) {
          LiczUmAm2 = (String)val;
        })
        ,new FieldStack.SetValue(delegate(object val) {
          // Backing-field path for LiczUmAm2.
          field_LiczUmAm2 = (String)val;
        })
        ,new FieldStack.IsDirty(() => {
          return isDirty_LiczUmAm2;
        })
      );
    }

      
    /// <summary>
    /// The RachBilPod group repeats the string, Mod, string layout, with both strings stored on
    /// this class.
    /// </summary>
    public virtual void RegisterRachBilPod_1(FieldStack reflect) {
      reflect.Register(
        "RachBilPod 1"
        , "OpcjeAutoOper 2"
        , typeof(string)
        , new FieldStack.GetValue(() => {
          return RachBilPod_1;
        })
        , new FieldStack.SetValue(delegate(object val) {
          // Null is stored as null; there is no default substitution.
          RachBilPod_1 = (String)val;
        })
        ,new FieldStack.SetValue(delegate(object val) {
          // Assigns field_RachBilPod_1 directly on this class.
          field_RachBilPod_1 = (String)val;
        })
        ,new FieldStack.IsDirty(() => {
          return isDirty_RachBilPod_1;
        })
      );
    }

      
    /// <summary>
    /// The flag for the RachBilPod group lives on the nested RachBilPod_Mod object.
    /// </summary>
    public virtual void RegisterRachBilPod_Mod(FieldStack reflect) {
      reflect.Register(
        "RachBilPod Mod"
        , "OpcjeAutoOper 2"
        , typeof(bool)
        , new FieldStack.GetValue(() => {
          // RachBilPod_Mod must be assigned before this getter runs.
          return RachBilPod_Mod.Tak_Nie_P;
        })
        , new FieldStack.SetValue(delegate(object val) {
          RachBilPod_Mod.Tak_Nie_P = (Boolean)val;
        })
        ,new FieldStack.SetValue(delegate(object val) {
          // Backing-field write on RachBilPod_Mod, bypassing its property.
          RachBilPod_Mod.field_Tak_Nie_P = (Boolean)val;
        })
        ,new FieldStack.IsDirty(() => {
          return RachBilPod_Mod.isDirty_Tak_Nie_P;
        })
      );
    }

      
    /// <summary>
    /// This is the second RachBilPod string, a direct member of this class.
    /// </summary>
    public virtual void RegisterRachBilPod_2(FieldStack reflect) {
      reflect.Register(
        "RachBilPod 2"
        , "OpcjeAutoOper 2"
        , typeof(string)
        , new FieldStack.GetValue(() => {
          return RachBilPod_2;
        })
        , new FieldStack.SetValue(delegate(object val) {
          RachBilPod_2 = (String)val;
        })
        ,new FieldStack.SetValue(delegate(object val) {
          // Writes field_RachBilPod_2 without calling the RachBilPod_2 property setter.
          field_RachBilPod_2 = (String)val;
        })
        ,new FieldStack.IsDirty(() => {
          return isDirty_RachBilPod_2;
        })
      );
    }

      
    /// <summary>
    /// The MetodaBil group uses the same layout as RachBilPod: string, nested Mod flag, string.
    /// </summary>
    public virtual void RegisterMetodaBil_1(FieldStack reflect) {
      reflect.Register(
        "MetodaBil 1"
        , "OpcjeAutoOper 2"
        , typeof(string)
        , new FieldStack.GetValue(() => {
          return MetodaBil_1;
        })
        , new FieldStack.SetValue(delegate(object val) {
          // A boxed non-string throws InvalidCastException; null is allowed.
          MetodaBil_1 = (String)val;
        })
        ,new FieldStack.SetValue(delegate(object val) {
          field_MetodaBil_1 = (String)val;
        })
        ,new FieldStack.IsDirty(() => {
          return isDirty_MetodaBil_1;
        })
      );
    }

      
    /// <summary>
    /// The MetodaBil Mod flag is read and written through the nested MetodaBil_Mod object.
    /// </summary>
    public virtual void RegisterMetodaBil_Mod(FieldStack reflect) {
      reflect.Register(
        "MetodaBil Mod"
        , "OpcjeAutoOper 2"
        , typeof(bool)
        , new FieldStack.GetValue(() => {
          return MetodaBil_Mod.Tak_Nie_P;
        })
        , new FieldStack.SetValue(delegate(object val) {
          MetodaBil_Mod.Tak_Nie_P = (Boolean)val;
        })
        ,new FieldStack.SetValue(delegate(object val) {
          // Backing-field path on MetodaBil_Mod.
          MetodaBil_Mod.field_Tak_Nie_P = (Boolean)val;
        })
        ,new FieldStack.IsDirty(() => {
          return MetodaBil_Mod.isDirty_Tak_Nie_P;
        })
      );
    }

      
    /// <summary>
    /// This is the second MetodaBil string, held directly on this class.
    /// </summary>
    public virtual void RegisterMetodaBil_2(FieldStack reflect) {
      reflect.Register(
        "MetodaBil 2"
        , "OpcjeAutoOper 2"
        , typeof(string)
        , new FieldStack.GetValue(() => {
          return MetodaBil_2;
        })
        , new FieldStack.SetValue(delegate(object val) {
          MetodaBil_2 = (String)val;
        })
        ,new FieldStack.SetValue(delegate(object val) {
          field_MetodaBil_2 = (String)val;
        })
        ,new FieldStack.IsDirty(() => {
          return isDirty_MetodaBil_2;
        })
      );
    }

      
    /// <summary>
    /// The MetodaPod group mirrors MetodaBil, with its own direct string members.
    /// </summary>
    public virtual void RegisterMetodaPod_1(FieldStack reflect) {
      reflect.Register(
        "MetodaPod 1"
        , "OpcjeAutoOper 2"
        , typeof(string)
        , new FieldStack.GetValue(() => {
          return MetodaPod_1;
        })
        , new FieldStack.SetValue(delegate(object val) {
          MetodaPod_1 = (String)val;
        })
        ,new FieldStack.SetValue(delegate(object val) {
          field_MetodaPod_1 = (String)val;
        })
        ,new FieldStack.IsDirty(() => {
          return isDirty_MetodaPod_1;
        })
      );
    }

      
    /// <summary>
    /// The MetodaPod Mod flag sits on the nested MetodaPod_Mod object, which must be non-null when
    /// any of these delegates run.
    /// </summary>
    public virtual void RegisterMetodaPod_Mod(FieldStack reflect) {
      reflect.Register(
        "MetodaPod Mod"
        , "OpcjeAutoOper 2"
        , typeof(bool)
        , new FieldStack.GetValue(() => {
          return MetodaPod_Mod.Tak_Nie_P;
        })
        , new FieldStack.SetValue(delegate(object val) {
          MetodaPod_Mod.Tak_Nie_P = (Boolean)val;
        })
        ,new FieldStack.SetValue(delegate(object val) {
          MetodaPod_Mod.field_Tak_Nie_P = (Boolean)val;
        })
        ,new FieldStack.IsDirty(() => {
          return MetodaPod_Mod.isDirty_Tak_Nie_P;
        })
      );
    }

      
    /// <summary>
    /// This is the second MetodaPod string, stored on this class.
    /// </summary>
    public virtual void RegisterMetodaPod_2(FieldStack reflect) {
      reflect.Register(
        "MetodaPod 2"
        , "OpcjeAutoOper 2"
        , typeof(string)
        , new FieldStack.GetValue(() => {
          return MetodaPod_2;
        })
        , new FieldStack.SetValue(delegate(object val) {
          MetodaPod_2 = (String)val;
        })
        ,new FieldStack.SetValue(delegate(object val) {
          field_MetodaPod_2 = (String)val;
        })
        ,new FieldStack.IsDirty(() => {
          return isDirty_MetodaPod_2;
        })
      );
    }

      
    /// <summary>
    /// The StopaUstBil strings are plain text members of this class, even though the StopaBil
    /// bounds are decimals.
    /// </summary>
    public virtual void RegisterStopaUstBil_1(FieldStack reflect) {
      reflect.Register(
        "StopaUstBil 1"
        , "OpcjeAutoOper 2"
        , typeof(string)
        , new FieldStack.GetValue(() => {
          return StopaUstBil_1;
        })
        , new FieldStack.SetValue(delegate(object val) {
          StopaUstBil_1 = (String)val;
        })
        ,new FieldStack.SetValue(delegate(object val) {
          field_StopaUstBil_1 = (String)val;
        })
        ,new FieldStack.IsDirty(() => {
          return isDirty_StopaUstBil_1;
        })
      );
    }

      
    /// <summary>
    /// The StopaUstBil Mod flag lives on the nested StopaUstBil_Mod object.
    /// </summary>
    public virtual void RegisterStopaUstBil_Mod(FieldStack reflect) {
      reflect.Register(
        "StopaUstBil Mod"
        , "OpcjeAutoOper 2"
        , typeof(bool)
        , new FieldStack.GetValue(() => {
          return StopaUstBil_Mod.Tak_Nie_P;
        })
        , new FieldStack.SetValue(delegate(object val) {
          StopaUstBil_Mod.Tak_Nie_P = (Boolean)val;
        })
        ,new FieldStack.SetValue(delegate(object val) {
          StopaUstBil_Mod.field_Tak_Nie_P = (Boolean)val;
        })
        ,new FieldStack.IsDirty(() => {
          return StopaUstBil_Mod.isDirty_Tak_Nie_P;
        })
      );
    }

      
    /// <summary>
    /// This is the second StopaUstBil string, a direct member of this class.
    /// </summary>
    public virtual void RegisterStopaUstBil_2(FieldStack reflect) {
      reflect.Register(
        "StopaUstBil 2"
        , "OpcjeAutoOper 2"
        , typeof(string)
        , new FieldStack.GetValue(() => {
          return StopaUstBil_2;
        })
        , new FieldStack.SetValue(delegate(object val) {
          StopaUstBil_2 = (String)val;
        })
        ,new FieldStack.SetValue(delegate(object val) {
          field_StopaUstBil_2 = (String)val;
        })
        ,new FieldStack.IsDirty(() => {
          return isDirty_StopaUstBil_2;
        })
      );
    }

      
    /// <summary>
    /// The StopaUstPod group repeats the StopaUstBil layout for its own members.
    /// </summary>
    public virtual void RegisterStopaUstPod_1(FieldStack reflect) {
      reflect.Register(
        "StopaUstPod 1"
        , "OpcjeAutoOper 2"
        , typeof(string)
        , new FieldStack.GetValue(() => {
          return StopaUstPod_1;
        })
        , new FieldStack.SetValue(delegate(object val) {
          StopaUstPod_1 = (String)val;
        })
        ,new FieldStack.SetValue(delegate(object val) {
          field_StopaUstPod_1 = (String)val;
        })
        ,new FieldStack.IsDirty(() => {
          return isDirty_StopaUstPod_1;
        })
      );
    }

      
    /// <summary>
    /// The StopaUstPod Mod flag is read through the nested StopaUstPod_Mod object.
    /// </summary>
    public virtual void RegisterStopaUstPod_Mod(FieldStack reflect) {
      reflect.Register(
        "StopaUstPod Mod"
        , "OpcjeAutoOper 2"
        , typeof(bool)
        , new FieldStack.GetValue(() => {
          return StopaUstPod_Mod.Tak_Nie_P;
        })
        , new FieldStack.SetValue(delegate(object val) {
          StopaUstPod_Mod.Tak_Nie_P = (Boolean)val;
        })
        ,new FieldStack.SetValue(delegate(object val) {
          StopaUstPod_Mod.field_Tak_Nie_P = (Boolean)val;
        })
        ,new FieldStack.IsDirty(() => {
          return StopaUstPod_Mod.isDirty_Tak_Nie_P;
        })
      );
    }

      
    /// <summary>
    /// This is the second StopaUstPod string, stored on this class.
    /// </summary>
    public virtual void RegisterStopaUstPod_2(FieldStack reflect) {
      reflect.Register(
        "StopaUstPod 2"
        , "OpcjeAutoOper 2"
        , typeof(string)
        , new FieldStack.GetValue(() => {
          return StopaUstPod_2;
        })
        , new FieldStack.SetValue(delegate(object val) {
          StopaUstPod_2 = (String)val;
        })
        ,new FieldStack.SetValue(delegate(object val) {
          field_StopaUstPod_2 = (String)val;
        })
        ,new FieldStack.IsDirty(() => {
          return isDirty_StopaUstPod_2;
        })
      );
    }

      
    /// <summary>
    /// The Od and Do pairs are separate registrations with no check between them here; nothing in
    /// this class keeps the Od value at or below the Do value.
    /// </summary>
    public virtual void RegisterStopaBil_Od_1(FieldStack reflect) {
      // Registered as typeof(decimal); the setters unbox with (Decimal), so the engine must supply
      // a boxed decimal such as 7.5m, not a double 7.5.
      reflect.Register(
        "StopaBil Od 1"
        , "OpcjeAutoOper 2"
        , typeof(decimal)
        , new FieldStack.GetValue(() => {
          // Range bounds and second values are read from the nested S_Procent member, so each of
          // StopaBil_Od_1, StopaBil_Do_1 and StopaBil_2 must be non-null.
          return StopaBil_Od_1.S_Procent;
        })
        , new FieldStack.SetValue(delegate(object val) {
          StopaBil_Od_1.S_Procent = (Decimal)val;
        })
        ,new FieldStack.SetValue(delegate(object val) {
          // Writes StopaBil_Od_1.field_S_Procent directly, bypassing the S_Procent property.
          StopaBil_Od_1.field_S_Procent = (Decimal)val;
        })
        ,new FieldStack.IsDirty(() => {
          return StopaBil_Od_1.isDirty_S_Procent;
        })
      );
    }

      
    public virtual void RegisterStopaBil_Do_1(FieldStack reflect) {
      // This is the upper bound paired with StopaBil Od 1; it is read from its own nested object,
      // StopaBil_Do_1.
      reflect.Register(
        "StopaBil Do 1"
        , "OpcjeAutoOper 2"
        , typeof(decimal)
        , new FieldStack.GetValue(() => {
          return StopaBil_Do_1.S_Procent;
        })
        , new FieldStack.SetValue(delegate(object val) {
          // A boxed int 10 throws InvalidCastException here; the engine must pass 10m.
          StopaBil_Do_1.S_Procent = (Decimal)val;
        })
        ,new FieldStack.SetValue(delegate(object val) {
          StopaBil_Do_1.field_S_Procent = (Decimal)val;
        })
        ,new FieldStack.IsDirty(() => {
          return StopaBil_Do_1.isDirty_S_Procent;
        })
      );
    }

      
    /// <summary>
    /// Only the Mod flag of the StopaBil group is a bool; its other three columns are decimals in
    /// S_Procent.
    /// </summary>
    public virtual void RegisterStopaBil_Mod(FieldStack reflect) {
      reflect.Register(
        "StopaBil Mod"
        , "OpcjeAutoOper 2"
        , typeof(bool)
        , new FieldStack.GetValue(() => {
          return StopaBil_Mod.Tak_Nie_P;
        })
        , new FieldStack.SetValue(delegate(object val) {
          StopaBil_Mod.Tak_Nie_P = (Boolean)val;
        })
        ,new FieldStack.SetValue(delegate(object val) {
          StopaBil_Mod.field_Tak_Nie_P = (Boolean)val;
        })
        ,new FieldStack.IsDirty(() => {
          return StopaBil_Mod.isDirty_Tak_Nie_P;
        })
      );
    }

      
    /// <summary>
    /// This is the second StopaBil value. Unlike the "2" strings in the StopaUst groups, it is a
    /// decimal held on a nested object.
    /// </summary>
    public virtual void RegisterStopaBil_2(FieldStack reflect) {
      reflect.Register(
        "StopaBil 2"
        , "OpcjeAutoOper 2"
        , typeof(decimal)
        , new FieldStack.GetValue(() => {
          return StopaBil_2.S_Procent;
        })
        , new FieldStack.SetValue(delegate(object val) {
          StopaBil_2.S_Procent = (Decimal)val;
        })
        ,new FieldStack.SetValue(delegate(object val) {
          StopaBil_2.field_S_Procent = (Decimal)val;
        })
        ,new FieldStack.IsDirty(() => {
          return StopaBil_2.isDirty_S_Procent;
        })
      );
    }

      
    /// <summary>
    /// The StopaPod group mirrors StopaBil: decimal Od and Do bounds, a bool Mod flag and a decimal
    /// second value, each on its own nested object.
    /// </summary>
    public virtual void RegisterStopaPod_Od_1(FieldStack reflect) {
      reflect.Register(
        "StopaPod Od 1"
        , "OpcjeAutoOper 2"
        , typeof(decimal)
        , new FieldStack.GetValue(() => {
          return StopaPod_Od_1.S_Procent;
        })
        , new FieldStack.SetValue(delegate(object val) {
          // Exact Decimal unboxing; a null val throws NullReferenceException.
          StopaPod_Od_1.S_Procent = (Decimal)val;
        })
        ,new FieldStack.SetValue(delegate(object val) {
          StopaPod_Od_1.field_S_Procent = (Decimal)val;
        })
        ,new FieldStack.IsDirty(() => {
          return StopaPod_Od_1.isDirty_S_Procent;
        })
      );
    }

      
    /// <summary>
    /// This is the upper bound of the StopaPod pair, read from the nested StopaPod_Do_1 object.
    /// </summary>
    public virtual void RegisterStopaPod_Do_1(FieldStack reflect) {
      reflect.Register(
        "StopaPod Do 1"
        , "OpcjeAutoOper 2"
        , typeof(decimal)
        , new FieldStack.GetValue(() => {
          return StopaPod_Do_1.S_Procent;
        })
        , new FieldStack.SetValue(delegate(object val) {
          StopaPod_Do_1.S_Procent = (Decimal)val;
        })
        ,new FieldStack.SetValue(delegate(object val) {
          StopaPod_Do_1.field_S_Procent = (Decimal)val;
        })
        ,new FieldStack.IsDirty(() => {
          return StopaPod_Do_1.isDirty_S_Procent;
        })
      );
    }

      
    /// <summary>
    /// The StopaPod Mod flag is reached through the nested StopaPod_Mod object.
    /// </summary>
    public virtual void RegisterStopaPod_Mod(FieldStack reflect) {
      reflect.Register(
        "StopaPod Mod"
        , "OpcjeAutoOper 2"
        , typeof(bool)
        , new FieldStack.GetValue(() => {
          return StopaPod_Mod.Tak_Nie_P;
        })
        , new FieldStack.SetValue(delegate(object val) {
          StopaPod_Mod.Tak_Nie_P = (Boolean)val;
        })
        ,new FieldStack.SetValue(delegate(object val) {
          StopaPod_Mod.field_Tak_Nie_P = (Boolean)val;
        })
        ,new FieldStack.IsDirty(() => {
          return StopaPod_Mod.isDirty_Tak_Nie_P;
        })
      );
    }

      
    /// <summary>
    /// This is the second StopaPod decimal, held in S_Procent of StopaPod_2.
    /// </summary>
    public virtual void RegisterStopaPod_2(FieldStack reflect) {
      reflect.Register(
        "StopaPod 2"
        , "OpcjeAutoOper 2"
        , typeof(decimal)
        , new FieldStack.GetValue(() => {
          return StopaPod_2.S_Procent;
        })
        , new FieldStack.SetValue(delegate(object val) {
          StopaPod_2.S_Procent = (Decimal)val;
        })
        ,new FieldStack.SetValue(delegate(object val) {
          StopaPod_2.field_S_Procent = (Decimal)val;
        })
        ,new FieldStack.IsDirty(() => {
          return StopaPod_2.isDirty_S_Procent;
        })
      );
    }

      
    /// <summary>
    /// The month-count bounds are held in S_Procent and typed decimal, so a count such as 12 is
    /// stored as 12m and may carry a fractional part that nothing here rejects.
    /// </summary>
    public virtual void RegisterIloMiesBilWNP_Od_1(FieldStack reflect) {
      // Uses the same decimal S_Procent accessors as the StopaBil bounds, on the nested
      // IloMiesBilWNP_Od_1 object.
      reflect.Register(
        "IloMiesBilWNP Od 1"
        , "OpcjeAutoOper 2"
        , typeof(decimal)
        , new FieldStack.GetValue(() => {
          return IloMiesBilWNP_Od_1.S_Procent;
        })
        , new FieldStack.SetValue(delegate(object val) {
          // A month count passed as a boxed int, such as 6, throws InvalidCastException; it must
          // arrive as 6m.
          IloMiesBilWNP_Od_1.S_Procent = (Decimal)val;
        })
        ,new FieldStack.SetValue(delegate(object val) {
          IloMiesBilWNP_Od_1.field_S_Procent = (Decimal)val;
        })
        ,new FieldStack.IsDirty(() => {
          return IloMiesBilWNP_Od_1.isDirty_S_Procent;
        })
      );
    }

      
    /// <summary>
    /// This is the upper month bound, on its own nested IloMiesBilWNP_Do_1 object.
    /// </summary>
    public virtual void RegisterIloMiesBilWNP_Do_1(FieldStack reflect) {
      reflect.Register(
        "IloMiesBilWNP Do 1"
        , "OpcjeAutoOper 2"
        , typeof(decimal)
        , new FieldStack.GetValue(() => {
          return IloMiesBilWNP_Do_1.S_Procent;
        })
        , new FieldStack.SetValue(delegate(object val) {
          IloMiesBilWNP_Do_1.S_Procent = (Decimal)val;
        })
        ,new FieldStack.SetValue(delegate(object val) {
          IloMiesBilWNP_Do_1.field_S_Procent = (Decimal)val;
        })
        ,new FieldStack.IsDirty(() => {
          return IloMiesBilWNP_Do_1.isDirty_S_Procent;
        })
      );
    }
      
    /// <summary>
    /// Display name "IloMiesBilMod" has no space before Mod, unlike the other Mod flags such as
    /// "StopaBil Mod", so lookups by display name must use this exact spelling.
    /// </summary>
    public virtual void RegisterIloMiesBilMod(FieldStack reflect) {
      // The member name also has no underscore, so the display name matches the member name
      // exactly.
      reflect.Register(
        "IloMiesBilMod"
        , "OpcjeAutoOper 2"
        , typeof(bool)
        , new FieldStack.GetValue(() => {
          // Reads the flag through IloMiesBilMod, which must be non-null.
          return IloMiesBilMod.Tak_Nie_P;
        })
        , new FieldStack.SetValue(delegate(object val) {
          IloMiesBilMod.Tak_Nie_P = (Boolean)val;
        })
        ,new FieldStack.SetValue(delegate(object val) {
          IloMiesBilMod.field_Tak_Nie_P = (Boolean)val;
        })
        ,new FieldStack.IsDirty(() => {
          return IloMiesBilMod.isDirty_Tak_Nie_P;
        })
      );
    }

      
    /// <summary>
    /// Registered under the second column set with the same decimal S_Procent accessors as the Od
    /// and Do bounds above.
    /// </summary>
    public virtual void RegisterIloMiesBilWNP_2(FieldStack reflect) {
      // Decimal column; the getter, both setters and the dirty check all go through the nested
      // IloMiesBilWNP_2 object.
      reflect.Register(
        "IloMiesBilWNP 2"
        , "OpcjeAutoOper 2"
        , typeof(decimal)
        , new FieldStack.GetValue(() => {
          return IloMiesBilWNP_2.S_Procent;
        })
        , new FieldStack.SetValue(delegate(object val) {
          IloMiesBilWNP_2.S_Procent = (Decimal)val;
        })
        ,new FieldStack.SetValue(delegate(object val) {
          IloMiesBilWNP_2.field_S_Procent = (Decimal)val;
        })
        ,new FieldStack.IsDirty(() => {
          return IloMiesBilWNP_2.isDirty_S_Procent;
        })
      );
    }

      
    /// <summary>
    /// The IloMiesPodWNP pair mirrors IloMiesBilWNP: each bound is a separate decimal on its own
    /// nested object, and no ordering between them is enforced here.
    /// </summary>
    public virtual void RegisterIloMiesPodWNP_Od_1(FieldStack reflect) {
      // Registered as typeof(decimal), in line with the (Decimal) casts in its setters.
      reflect.Register(
        "IloMiesPodWNP Od 1"
        , "OpcjeAutoOper 2"
        , typeof(decimal)
        , new FieldStack.GetValue(() => {
          return IloMiesPodWNP_Od_1.S_Procent;
        })
        , new FieldStack.SetValue(delegate(object val) {
          IloMiesPodWNP_Od_1.S_Procent = (Decimal)val;
        })
        ,new FieldStack.SetValue(delegate(object val) {
          IloMiesPodWNP_Od_1.field_S_Procent = (Decimal)val;
        })
        ,new FieldStack.IsDirty(() => {
          return IloMiesPodWNP_Od_1.isDirty_S_Procent;
        })
      );
    }

      
    /// <summary>
    /// This is the upper bound of the IloMiesPodWNP pair, read and written through the nested
    /// IloMiesPodWNP_Do_1 object.
    /// </summary>
    public virtual void RegisterIloMiesPodWNP_Do_1(FieldStack reflect) {
      reflect.Register(
        "IloMiesPodWNP Do 1"
        , "OpcjeAutoOper 2"
        , typeof(decimal)
        , new FieldStack.GetValue(() => {
          return IloMiesPodWNP_Do_1.S_Procent;
        })
        , new FieldStack.SetValue(delegate(object val) {
          IloMiesPodWNP_Do_1.S_Procent = (Decimal)val;
        })
        ,new FieldStack.SetValue(delegate(object val) {
          // Writes IloMiesPodWNP_Do_1.field_S_Procent directly, so the S_Procent property setter
          // is not run.
          IloMiesPodWNP_Do_1.field_S_Procent = (Decimal)val;
        })
        ,new FieldStack.IsDirty(() => {
          return IloMiesPodWNP_Do_1.isDirty_S_Procent;
        })
      );
    }
  }

}
