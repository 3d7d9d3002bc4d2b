/*
 * Exposes members of TableOpcjeAutoOper_2 to a FieldStack so they can be read, written and checked
 * for changes through delegates instead of direct member access. Every method makes one
 * reflect.Register call. The call passes a display name, the shared group string "OpcjeAutoOper
 * 2", the CLR type of the value, and four anonymous delegates: a getter, a setter through the
 * public member, a setter on the matching field_ member, and a reader of the matching isDirty_
 * flag. The delegates capture this and look up the nested member, such as SyZak_Od_1, each time
 * they run, so no value is read at registration. Each method is virtual, so a subclass override
 * can change or drop one entry.
 */
using System;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex {
  public partial class TableOpcjeAutoOper_2 : ISqlTable {
    /// <summary>
    /// KRST_2 is looked up only when a delegate runs, so it may still be null here, but a get, set
    /// or dirty check on a null KRST_2 throws NullReferenceException.
    /// </summary>
    public virtual void RegisterKRST_2(FieldStack reflect) {
      // The (Int32) casts unbox. A value boxed as another numeric type, such as a long 5, throws
      // InvalidCastException instead of converting, and a null val throws NullReferenceException;
      // typeof(Int32) must stay in step with these casts.
      reflect.Register("KRST 2", "OpcjeAutoOper 2", typeof(Int32), 
        delegate { return KRST_2.KRST; },
        delegate(object val) { KRST_2.KRST = (Int32) val; },
        delegate(object val) { KRST_2.field_KRST = (Int32) val; },
        delegate { return KRST_2.isDirty_KRST; });
    }
    /// <summary>
    /// Casting to String lets a null val through, so either setter can store null in DSP_2; only a
    /// non-string object, such as a boxed int 7, throws InvalidCastException.
    /// </summary>
    public virtual void RegisterDSP_2(FieldStack reflect) {
      reflect.Register("DSP 2", "OpcjeAutoOper 2", typeof(String), 
        delegate { return DSP_2.DSP; },
        delegate(object val) { DSP_2.DSP = (String) val; },
        delegate(object val) { DSP_2.field_DSP = (String) val; },
        delegate { return DSP_2.isDirty_DSP; });
    }
    /// <summary>
    /// The entry's value lives in the S_Indeks member of NrInw_Od_1, and its field and dirty
    /// companions come from that same object, not from this class.
    /// </summary>
    public virtual void RegisterNrInw_Od_1(FieldStack reflect) {
      reflect.Register("NrInw Od 1", "OpcjeAutoOper 2", typeof(String), 
        delegate { return NrInw_Od_1.S_Indeks; },
        delegate(object val) { NrInw_Od_1.S_Indeks = (String) val; },
        delegate(object val) { NrInw_Od_1.field_S_Indeks = (String) val; },
        delegate { return NrInw_Od_1.isDirty_S_Indeks; });
    }
    /// <summary>
    /// Each of the four delegates names NrInw_Do_1 separately, so an edit that renames only some of
    /// them binds the getter, setters and dirty flag to different objects, which still compiles
    /// whenever both members exist.
    /// </summary>
    public virtual void RegisterNrInw_Do_1(FieldStack reflect) {
      reflect.Register("NrInw Do 1", "OpcjeAutoOper 2", typeof(String), 
        delegate { return NrInw_Do_1.S_Indeks; },
        delegate(object val) { NrInw_Do_1.S_Indeks = (String) val; },
        delegate(object val) { NrInw_Do_1.field_S_Indeks = (String) val; },
        delegate { return NrInw_Do_1.isDirty_S_Indeks; });
    }
    /// <summary>
    /// NrInw_Start_2 follows the same S_Indeks binding; a string written through the field_S_Indeks
    /// delegate is stored as given, with no check in this method.
    /// </summary>
    public virtual void RegisterNrInw_Start_2(FieldStack reflect) {
      reflect.Register("NrInw Start 2", "OpcjeAutoOper 2", typeof(String), 
        delegate { return NrInw_Start_2.S_Indeks; },
        delegate(object val) { NrInw_Start_2.S_Indeks = (String) val; },
        delegate(object val) { NrInw_Start_2.field_S_Indeks = (String) val; },
        delegate { return NrInw_Start_2.isDirty_S_Indeks; });
    }
    /// <summary>
    /// SyZak_Od_1 stores its Int32 in SY_zakladu_Z; the SY_zakladu_Z setter and the
    /// field_SY_zakladu_Z setter are separate delegates, so whoever invokes the entry chooses which
    /// target is written.
    /// </summary>
    public virtual void RegisterSyZak_Od_1(FieldStack reflect) {
      reflect.Register("SyZak Od 1", "OpcjeAutoOper 2", typeof(Int32), 
        delegate { return SyZak_Od_1.SY_zakladu_Z; },
        delegate(object val) { SyZak_Od_1.SY_zakladu_Z = (Int32) val; },
        delegate(object val) { SyZak_Od_1.field_SY_zakladu_Z = (Int32) val; },
        delegate { return SyZak_Od_1.isDirty_SY_zakladu_Z; });
    }
    /// <summary>
    /// Binds SyZak_Do_1 with the same SY_zakladu_Z member set and Int32 casts.
    /// </summary>
    public virtual void RegisterSyZak_Do_1(FieldStack reflect) {
      reflect.Register("SyZak Do 1", "OpcjeAutoOper 2", typeof(Int32), 
        delegate { return SyZak_Do_1.SY_zakladu_Z; },
        delegate(object val) { SyZak_Do_1.SY_zakladu_Z = (Int32) val; },
        delegate(object val) { SyZak_Do_1.field_SY_zakladu_Z = (Int32) val; },
        delegate { return SyZak_Do_1.isDirty_SY_zakladu_Z; });
    }
    /// <summary>
    /// Boolean entries unbox strictly: a boxed int 1 or the string "true" throws
    /// InvalidCastException, and only a boxed bool passes.
    /// </summary>
    public virtual void RegisterSyZak_Mod(FieldStack reflect) {
      reflect.Register("SyZak Mod", "OpcjeAutoOper 2", typeof(Boolean), 
        delegate { return SyZak_Mod.Tak_Nie_P; },
        delegate(object val) { SyZak_Mod.Tak_Nie_P = (Boolean) val; },
        delegate(object val) { SyZak_Mod.field_Tak_Nie_P = (Boolean) val; },
        delegate { return SyZak_Mod.isDirty_Tak_Nie_P; });
    }
    /// <summary>
    /// SyZak_2 uses the same SY_zakladu_Z members; a boxed short 3 still fails the Int32 unbox.
    /// </summary>
    public virtual void RegisterSyZak_2(FieldStack reflect) {
      reflect.Register("SyZak 2", "OpcjeAutoOper 2", typeof(Int32), 
        delegate { return SyZak_2.SY_zakladu_Z; },
        delegate(object val) { SyZak_2.SY_zakladu_Z = (Int32) val; },
        delegate(object val) { SyZak_2.field_SY_zakladu_Z = (Int32) val; },
        delegate { return SyZak_2.isDirty_SY_zakladu_Z; });
    }
    /// <summary>
    /// SyStan_Od_1 carries its Int32 in Konto_anal_, and the trailing underscore is part of every
    /// member name the four delegates use.
    /// </summary>
    public virtual void RegisterSyStan_Od_1(FieldStack reflect) {
      reflect.Register("SyStan Od 1", "OpcjeAutoOper 2", typeof(Int32), 
        delegate { return SyStan_Od_1.Konto_anal_; },
        delegate(object val) { SyStan_Od_1.Konto_anal_ = (Int32) val; },
        delegate(object val) { SyStan_Od_1.field_Konto_anal_ = (Int32) val; },
        delegate { return SyStan_Od_1.isDirty_Konto_anal_; });
    }
    /// <summary>
    /// Same Konto_anal_ binding on SyStan_Do_1; the dirty delegate reports isDirty_Konto_anal_ of
    /// that object only.
    /// </summary>
    public virtual void RegisterSyStan_Do_1(FieldStack reflect) {
      reflect.Register("SyStan Do 1", "OpcjeAutoOper 2", typeof(Int32), 
        delegate { return SyStan_Do_1.Konto_anal_; },
        delegate(object val) { SyStan_Do_1.Konto_anal_ = (Int32) val; },
        delegate(object val) { SyStan_Do_1.field_Konto_anal_ = (Int32) val; },
        delegate { return SyStan_Do_1.isDirty_Konto_anal_; });
    }
    /// <summary>
    /// SyStan_Mod is read through Tak_Nie_P; because that getter returns a bool, it never yields
    /// null.
    /// </summary>
    public virtual void RegisterSyStan_Mod(FieldStack reflect) {
      reflect.Register("SyStan Mod", "OpcjeAutoOper 2", typeof(Boolean), 
        delegate { return SyStan_Mod.Tak_Nie_P; },
        delegate(object val) { SyStan_Mod.Tak_Nie_P = (Boolean) val; },
        delegate(object val) { SyStan_Mod.field_Tak_Nie_P = (Boolean) val; },
        delegate { return SyStan_Mod.isDirty_Tak_Nie_P; });
    }
    /// <summary>
    /// SyStan_2 binds Konto_anal_ with Int32 casts, so a boxed uint 4 fails the unbox even though
    /// the number fits.
    /// </summary>
    public virtual void RegisterSyStan_2(FieldStack reflect) {
      reflect.Register("SyStan 2", "OpcjeAutoOper 2", typeof(Int32), 
        delegate { return SyStan_2.Konto_anal_; },
        delegate(object val) { SyStan_2.Konto_anal_ = (Int32) val; },
        delegate(object val) { SyStan_2.field_Konto_anal_ = (Int32) val; },
        delegate { return SyStan_2.isDirty_Konto_anal_; });
    }
    /// <summary>
    /// Because the method is virtual, a subclass override that does not call the base version
    /// leaves SyMod_Od_1 unregistered.
    /// </summary>
    public virtual void RegisterSyMod_Od_1(FieldStack reflect) {
      reflect.Register("SyMod Od 1", "OpcjeAutoOper 2", typeof(Int32), 
        delegate { return SyMod_Od_1.Konto_anal_; },
        delegate(object val) { SyMod_Od_1.Konto_anal_ = (Int32) val; },
        delegate(object val) { SyMod_Od_1.field_Konto_anal_ = (Int32) val; },
        delegate { return SyMod_Od_1.isDirty_Konto_anal_; });
    }
    /// <summary>
    /// The delegates read SyMod_Do_1 fresh on every call, so replacing that member object later
    /// redirects this entry to the new object.
    /// </summary>
    public virtual void RegisterSyMod_Do_1(FieldStack reflect) {
      reflect.Register("SyMod Do 1", "OpcjeAutoOper 2", typeof(Int32), 
        delegate { return SyMod_Do_1.Konto_anal_; },
        delegate(object val) { SyMod_Do_1.Konto_anal_ = (Int32) val; },
        delegate(object val) { SyMod_Do_1.field_Konto_anal_ = (Int32) val; },
        delegate { return SyMod_Do_1.isDirty_Konto_anal_; });
    }
    /// <summary>
    /// Writing through the field_Tak_Nie_P delegate targets a different member than the Tak_Nie_P
    /// setter, though both take the same bool.
    /// </summary>
    public virtual void RegisterSyMod_Mod(FieldStack reflect) {
      reflect.Register("SyMod Mod", "OpcjeAutoOper 2", typeof(Boolean), 
        delegate { return SyMod_Mod.Tak_Nie_P; },
        delegate(object val) { SyMod_Mod.Tak_Nie_P = (Boolean) val; },
        delegate(object val) { SyMod_Mod.field_Tak_Nie_P = (Boolean) val; },
        delegate { return SyMod_Mod.isDirty_Tak_Nie_P; });
    }
    /// <summary>
    /// SyMod_2 follows the Konto_anal_ pattern, with the same null and mismatched-type failures in
    /// its Int32 casts.
    /// </summary>
    public virtual void RegisterSyMod_2(FieldStack reflect) {
      reflect.Register("SyMod 2", "OpcjeAutoOper 2", typeof(Int32), 
        delegate { return SyMod_2.Konto_anal_; },
        delegate(object val) { SyMod_2.Konto_anal_ = (Int32) val; },
        delegate(object val) { SyMod_2.field_Konto_anal_ = (Int32) val; },
        delegate { return SyMod_2.isDirty_Konto_anal_; });
    }
    /// <summary>
    /// SyRoMaj_Od_1 keeps a String in SySlownik; null passes both casts, so null can be stored
    /// through either setter.
    /// </summary>
    public virtual void RegisterSyRoMaj_Od_1(FieldStack reflect) {
      reflect.Register("SyRoMaj Od 1", "OpcjeAutoOper 2", typeof(String), 
        delegate { return SyRoMaj_Od_1.SySlownik; },
        delegate(object val) { SyRoMaj_Od_1.SySlownik = (String) val; },
        delegate(object val) { SyRoMaj_Od_1.field_SySlownik = (String) val; },
        delegate { return SyRoMaj_Od_1.isDirty_SySlownik; });
    }
    /// <summary>
    /// A char 'A' boxed as object is not a string, so it throws InvalidCastException in either
    /// setter here.
    /// </summary>
    public virtual void RegisterSyRoMaj_Do_1(FieldStack reflect) {
      reflect.Register("SyRoMaj Do 1", "OpcjeAutoOper 2", typeof(String), 
        delegate { return SyRoMaj_Do_1.SySlownik; },
        delegate(object val) { SyRoMaj_Do_1.SySlownik = (String) val; },
        delegate(object val) { SyRoMaj_Do_1.field_SySlownik = (String) val; },
        delegate { return SyRoMaj_Do_1.isDirty_SySlownik; });
    }
    /// <summary>
    /// The dirty delegate reads isDirty_Tak_Nie_P on SyRoMaj_Mod, not a flag of this class.
    /// </summary>
    public virtual void RegisterSyRoMaj_Mod(FieldStack reflect) {
      reflect.Register("SyRoMaj Mod", "OpcjeAutoOper 2", typeof(Boolean), 
        delegate { return SyRoMaj_Mod.Tak_Nie_P; },
        delegate(object val) { SyRoMaj_Mod.Tak_Nie_P = (Boolean) val; },
        delegate(object val) { SyRoMaj_Mod.field_Tak_Nie_P = (Boolean) val; },
        delegate { return SyRoMaj_Mod.isDirty_Tak_Nie_P; });
    }
    /// <summary>
    /// The getter returns whatever SyRoMaj_2.SySlownik holds at call time.
    /// </summary>
    public virtual void RegisterSyRoMaj_2(FieldStack reflect) {
      reflect.Register("SyRoMaj 2", "OpcjeAutoOper 2", typeof(String), 
        delegate { return SyRoMaj_2.SySlownik; },
        delegate(object val) { SyRoMaj_2.SySlownik = (String) val; },
        delegate(object val) { SyRoMaj_2.field_SySlownik = (String) val; },
        delegate { return SyRoMaj_2.isDirty_SySlownik; });
    }
    /// <summary>
    /// Registration creates the delegates without reading SyGoWy_Od_1, so this may run before that
    /// member is assigned, as long as no delegate is invoked first.
    /// </summary>
    public virtual void RegisterSyGoWy_Od_1(FieldStack reflect) {
      reflect.Register("SyGoWy Od 1", "OpcjeAutoOper 2", typeof(String), 
        delegate { return SyGoWy_Od_1.SySlownik; },
        delegate(object val) { SyGoWy_Od_1.SySlownik = (String) val; },
        delegate(object val) { SyGoWy_Od_1.field_SySlownik = (String) val; },
        delegate { return SyGoWy_Od_1.isDirty_SySlownik; });
    }
    /// <summary>
    /// An int passed to either setter throws InvalidCastException in the cast, before anything is
    /// stored.
    /// </summary>
    public virtual void RegisterSyGoWy_Do_1(FieldStack reflect) {
      reflect.Register("SyGoWy Do 1", "OpcjeAutoOper 2", typeof(String), 
        delegate { return SyGoWy_Do_1.SySlownik; },
        delegate(object val) { SyGoWy_Do_1.SySlownik = (String) val; },
        delegate(object val) { SyGoWy_Do_1.field_SySlownik = (String) val; },
        delegate { return SyGoWy_Do_1.isDirty_SySlownik; });
    }
    /// <summary>
    /// A null val throws NullReferenceException in the bool unbox, before either target is
    /// assigned.
    /// </summary>
    public virtual void RegisterSyGoWy_Mod(FieldStack reflect) {
      reflect.Register("SyGoWy Mod", "OpcjeAutoOper 2", typeof(Boolean), 
        delegate { return SyGoWy_Mod.Tak_Nie_P; },
        delegate(object val) { SyGoWy_Mod.Tak_Nie_P = (Boolean) val; },
        delegate(object val) { SyGoWy_Mod.field_Tak_Nie_P = (Boolean) val; },
        delegate { return SyGoWy_Mod.isDirty_Tak_Nie_P; });
    }
    /// <summary>
    /// Both setters accept any string; there is no length or content check in this method.
    /// </summary>
    public virtual void RegisterSyGoWy_2(FieldStack reflect) {
      reflect.Register("SyGoWy 2", "OpcjeAutoOper 2", typeof(String), 
        delegate { return SyGoWy_2.SySlownik; },
        delegate(object val) { SyGoWy_2.SySlownik = (String) val; },
        delegate(object val) { SyGoWy_2.field_SySlownik = (String) val; },
        delegate { return SyGoWy_2.isDirty_SySlownik; });
    }
    /// <summary>
    /// The display string is a literal, not derived from the member name, so renaming SyRoDz_Od_1
    /// leaves the registered name unchanged.
    /// </summary>
    public virtual void RegisterSyRoDz_Od_1(FieldStack reflect) {
      reflect.Register("SyRoDz Od 1", "OpcjeAutoOper 2", typeof(String), 
        delegate { return SyRoDz_Od_1.SySlownik; },
        delegate(object val) { SyRoDz_Od_1.SySlownik = (String) val; },
        delegate(object val) { SyRoDz_Od_1.field_SySlownik = (String) val; },
        delegate { return SyRoDz_Od_1.isDirty_SySlownik; });
    }
    /// <summary>
    /// The group string is the same literal in every method, so changing the group means editing
    /// each Register call.
    /// </summary>
    public virtual void RegisterSyRoDz_Do_2(FieldStack reflect) {
      reflect.Register("SyRoDz Do 2", "OpcjeAutoOper 2", typeof(String), 
        delegate { return SyRoDz_Do_2.SySlownik; },
        delegate(object val) { SyRoDz_Do_2.SySlownik = (String) val; },
        delegate(object val) { SyRoDz_Do_2.field_SySlownik = (String) val; },
        delegate { return SyRoDz_Do_2.isDirty_SySlownik; });
    }
    /// <summary>
    /// A boxed false is stored as false; nothing here treats it as a missing value.
    /// </summary>
    public virtual void RegisterSyRoDz_Mod(FieldStack reflect) {
      reflect.Register("SyRoDz Mod", "OpcjeAutoOper 2", typeof(Boolean), 
        delegate { return SyRoDz_Mod.Tak_Nie_P; },
        delegate(object val) { SyRoDz_Mod.Tak_Nie_P = (Boolean) val; },
        delegate(object val) { SyRoDz_Mod.field_Tak_Nie_P = (Boolean) val; },
        delegate { return SyRoDz_Mod.isDirty_Tak_Nie_P; });
    }
    /// <summary>
    /// SyRoDz_2 binds SySlownik with String casts, like the rest of the SyRoDz entries.
    /// </summary>
    public virtual void RegisterSyRoDz_2(FieldStack reflect) {
      reflect.Register("SyRoDz 2", "OpcjeAutoOper 2", typeof(String), 
        delegate { return SyRoDz_2.SySlownik; },
        delegate(object val) { SyRoDz_2.SySlownik = (String) val; },
        delegate(object val) { SyRoDz_2.field_SySlownik = (String) val; },
        delegate { return SyRoDz_2.isDirty_SySlownik; });
    }
    /// <summary>
    /// typeof(String) passed here matches the String casts in both setters.
    /// </summary>
    public virtual void RegisterTyp_Od_1(FieldStack reflect) {
      reflect.Register("Typ Od 1", "OpcjeAutoOper 2", typeof(String), 
        delegate { return Typ_Od_1.SySlownik; },
        delegate(object val) { Typ_Od_1.SySlownik = (String) val; },
        delegate(object val) { Typ_Od_1.field_SySlownik = (String) val; },
        delegate { return Typ_Od_1.isDirty_SySlownik; });
    }
    /// <summary>
    /// Typ_Od_1_1 is a separate member from Typ_Od_1, with its own SySlownik getter, setters and
    /// dirty flag.
    /// </summary>
    public virtual void RegisterTyp_Od_1_1(FieldStack reflect) {
      reflect.Register("Typ Od 1", "OpcjeAutoOper 2", typeof(String), 
        delegate { return Typ_Od_1_1.SySlownik; },
        delegate(object val) { Typ_Od_1_1.SySlownik = (String) val; },
        delegate(object val) { Typ_Od_1_1.field_SySlownik = (String) val; },
        delegate { return Typ_Od_1_1.isDirty_SySlownik; });
    }
    /// <summary>
    /// Typ_Mod is read and written through Tak_Nie_P with strict bool unboxing.
    /// </summary>
    public virtual void RegisterTyp_Mod(FieldStack reflect) {
      reflect.Register("Typ Mod", "OpcjeAutoOper 2", typeof(Boolean), 
        delegate { return Typ_Mod.Tak_Nie_P; },
        delegate(object val) { Typ_Mod.Tak_Nie_P = (Boolean) val; },
        delegate(object val) { Typ_Mod.field_Tak_Nie_P = (Boolean) val; },
        delegate { return Typ_Mod.isDirty_Tak_Nie_P; });
    }
    /// <summary>
    /// A non-string val fails in the cast before either Typ_2 target changes.
    /// </summary>
    public virtual void RegisterTyp_2(FieldStack reflect) {
      reflect.Register("Typ 2", "OpcjeAutoOper 2", typeof(String), 
        delegate { return Typ_2.SySlownik; },
        delegate(object val) { Typ_2.SySlownik = (String) val; },
        delegate(object val) { Typ_2.field_SySlownik = (String) val; },
        delegate { return Typ_2.isDirty_SySlownik; });
    }
    /// <summary>
    /// DzEkspl_Od_1 holds a DateTime in Data; the setters unbox, so a string holding a date is not
    /// parsed and throws InvalidCastException, and null throws NullReferenceException.
    /// </summary>
    public virtual void RegisterDzEkspl_Od_1(FieldStack reflect) {
      reflect.Register("DzEkspl Od 1", "OpcjeAutoOper 2", typeof(DateTime), 
        delegate { return DzEkspl_Od_1.Data; },
        delegate(object val) { DzEkspl_Od_1.Data = (DateTime) val; },
        delegate(object val) { DzEkspl_Od_1.field_Data = (DateTime) val; },
        delegate { return DzEkspl_Od_1.isDirty_Data; });
    }
    /// <summary>
    /// A DateTimeOffset is a different type and fails the DateTime unbox.
    /// </summary>
    public virtual void RegisterDzEkspl_Do_1(FieldStack reflect) {
      reflect.Register("DzEkspl Do 1", "OpcjeAutoOper 2", typeof(DateTime), 
        delegate { return DzEkspl_Do_1.Data; },
        delegate(object val) { DzEkspl_Do_1.Data = (DateTime) val; },
        delegate(object val) { DzEkspl_Do_1.field_Data = (DateTime) val; },
        delegate { return DzEkspl_Do_1.isDirty_Data; });
    }
    /// <summary>
    /// DzEkspl_Mod is the Boolean Tak_Nie_P entry beside the DzEkspl Data entries.
    /// </summary>
    public virtual void RegisterDzEkspl_Mod(FieldStack reflect) {
      reflect.Register("DzEkspl Mod", "OpcjeAutoOper 2", typeof(Boolean), 
        delegate { return DzEkspl_Mod.Tak_Nie_P; },
        delegate(object val) { DzEkspl_Mod.Tak_Nie_P = (Boolean) val; },
        delegate(object val) { DzEkspl_Mod.field_Tak_Nie_P = (Boolean) val; },
        delegate { return DzEkspl_Mod.isDirty_Tak_Nie_P; });
    }
    /// <summary>
    /// The getter returns a DateTime value, so it never yields null.
    /// </summary>
    public virtual void RegisterDzEkspl_2(FieldStack reflect) {
      reflect.Register("DzEkspl 2", "OpcjeAutoOper 2", typeof(DateTime), 
        delegate { return DzEkspl_2.Data; },
        delegate(object val) { DzEkspl_2.Data = (DateTime) val; },
        delegate(object val) { DzEkspl_2.field_Data = (DateTime) val; },
        delegate { return DzEkspl_2.isDirty_Data; });
    }
    /// <summary>
    /// Dostawca_Od_1 carries an Int32 in Konto_anal_, the same member set used by the SyStan and
    /// SyMod entries.
    /// </summary>
    public virtual void RegisterDostawca_Od_1(FieldStack reflect) {
      reflect.Register("Dostawca Od 1", "OpcjeAutoOper 2", typeof(Int32), 
        delegate { return Dostawca_Od_1.Konto_anal_; },
        delegate(object val) { Dostawca_Od_1.Konto_anal_ = (Int32) val; },
        delegate(object val) { Dostawca_Od_1.field_Konto_anal_ = (Int32) val; },
        delegate { return Dostawca_Od_1.isDirty_Konto_anal_; });
    }
    /// <summary>
    /// Dostawca_Od_1_1 is a separate member from Dostawca_Od_1 and is bound through its own
    /// Konto_anal_ delegates.
    /// </summary>
    public virtual void RegisterDostawca_Od_1_1(FieldStack reflect) {
      reflect.Register("Dostawca Od 1", "OpcjeAutoOper 2", typeof(Int32), 
        delegate { return Dostawca_Od_1_1.Konto_anal_; },
        delegate(object val) { Dostawca_Od_1_1.Konto_anal_ = (Int32) val; },
        delegate(object val) { Dostawca_Od_1_1.field_Konto_anal_ = (Int32) val; },
        delegate { return Dostawca_Od_1_1.isDirty_Konto_anal_; });
    }
    /// <summary>
    /// A boxed int 0 throws InvalidCastException rather than reading as false.
    /// </summary>
    public virtual void RegisterDostawca_Mod(FieldStack reflect) {
      reflect.Register("Dostawca Mod", "OpcjeAutoOper 2", typeof(Boolean), 
        delegate { return Dostawca_Mod.Tak_Nie_P; },
        delegate(object val) { Dostawca_Mod.Tak_Nie_P = (Boolean) val; },
        delegate(object val) { Dostawca_Mod.field_Tak_Nie_P = (Boolean) val; },
        delegate { return Dostawca_Mod.isDirty_Tak_Nie_P; });
    }
  }
} // namespace
