/*
 * Registers the INFODOK columns of this table class with a FieldStack, one column per virtual
 * method. Each method passes four things: the column's name, the table name "INFODOK", the
 * column's CLR type and four delegates. The delegates are a getter, a setter through the property,
 * a second setter that writes the field_ member, and a reader of the isDirty_ flag. Some columns
 * sit directly on this class, while others reach into a member object such as NrDokumentu, RokS,
 * Nazwa or StopaUstBil. No method calls another, so nothing here fixes the order in which they
 * run.
 */
using System;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex
{
    public partial class TableINFODOK : ISqlTable
    {

        /// <summary>
        /// Overridable, so a derived table can register this column differently. The delegates read
        /// this.NrDokumentu when they are invoked, not at registration. If NrDokumentu is null at
        /// that moment, every delegate throws NullReferenceException.
        /// </summary>
        public virtual void RegisterNrDokumentu(FieldStack reflect)
        {
            // The setters unbox with (Int32)val, which succeeds only for a boxed int. A boxed long
            // such as 5L throws InvalidCastException, and null throws NullReferenceException.
            reflect.Register("NrDokumentu", "INFODOK", typeof(Int32),
                delegate() { return NrDokumentu.NR_dokumentu; },
                delegate(object val) { NrDokumentu.NR_dokumentu = (Int32)val; },
                delegate(object val) { NrDokumentu.field_NR_dokumentu = (Int32)val; },
                delegate() { return NrDokumentu.isDirty_NR_dokumentu; }
                            );
        }
        /// <summary>
        /// Unlike NrDokumentu, GrpNum is read and written directly on this class rather than
        /// through a nested object.
        /// </summary>
        public virtual void RegisterGrpNum(FieldStack reflect)
        {
            // (String)val is a reference cast, so null passes through and is stored as null, while
            // a boxed int throws InvalidCastException. The third delegate targets field_GrpNum
            // instead of the GrpNum property, giving FieldStack a write path that does not go
            // through that property.
            reflect.Register("GrpNum", "INFODOK", typeof(String),
                delegate() { return GrpNum; },
                delegate(object val) { GrpNum = (String)val; },
                delegate(object val) { field_GrpNum = (String)val; },
                delegate() { return isDirty_GrpNum; }
                            );
        }
        /// <summary>
        /// The column is named RokS, but its value is the Rok member of the RokS object, and the
        /// dirty flag is read from that same object. Renaming either side means updating the
        /// getter, both setters and the isDirty_Rok reader together.
        /// </summary>
        public virtual void RegisterRokS(FieldStack reflect)
        {
            reflect.Register("RokS", "INFODOK", typeof(Int32),
                delegate() { return RokS.Rok; },
                delegate(object val) { RokS.Rok = (Int32)val; },
                delegate(object val) { RokS.field_Rok = (Int32)val; },
                delegate() { return RokS.isDirty_Rok; }
                            );
        }
        /// <summary>
        /// (DateTime)val unboxes, so the value must already be a boxed DateTime. A date passed as a
        /// string or as a DateTimeOffset throws InvalidCastException.
        /// </summary>
        public virtual void RegisterDzSyst(FieldStack reflect)
        {
            reflect.Register("DzSyst", "INFODOK", typeof(DateTime),
                delegate() { return DzSyst; },
                delegate(object val) { DzSyst = (DateTime)val; },
                delegate(object val) { field_DzSyst = (DateTime)val; },
                delegate() { return isDirty_DzSyst; }
                            );
        }
        /// <summary>
        /// The fourth delegate only reports isDirty_DzWyst; nothing on this path sets or clears
        /// that flag.
        /// </summary>
        public virtual void RegisterDzWyst(FieldStack reflect)
        {
            reflect.Register("DzWyst", "INFODOK", typeof(DateTime),
                delegate() { return DzWyst; },
                delegate(object val) { DzWyst = (DateTime)val; },
                delegate(object val) { field_DzWyst = (DateTime)val; },
                delegate() { return isDirty_DzWyst; }
                            );
        }
        /// <summary>
        /// DateTime is a value type, so the getter returns a boxed copy. Changing what that box
        /// holds never alters DzReal; only the two setter delegates write it.
        /// </summary>
        public virtual void RegisterDzReal(FieldStack reflect)
        {
            reflect.Register("DzReal", "INFODOK", typeof(DateTime),
                delegate() { return DzReal; },
                delegate(object val) { DzReal = (DateTime)val; },
                delegate(object val) { field_DzReal = (DateTime)val; },
                delegate() { return isDirty_DzReal; }
                            );
        }
        /// <summary>
        /// The first Register argument is the name FieldStack knows the column by. Here it matches
        /// the member name exactly, which is not true of every column in this class (see Dotacja
        /// NKUP).
        /// </summary>
        public virtual void RegisterDzEksl(FieldStack reflect)
        {
            reflect.Register("DzEksl", "INFODOK", typeof(DateTime),
                delegate() { return DzEksl; },
                delegate(object val) { DzEksl = (DateTime)val; },
                delegate(object val) { field_DzEksl = (DateTime)val; },
                delegate() { return isDirty_DzEksl; }
                            );
        }
        /// <summary>
        /// A default DateTime stored here comes back as DateTime.MinValue, never as null, because
        /// the getter boxes a non-nullable DateTime.
        /// </summary>
        public virtual void RegisterDzZakup(FieldStack reflect)
        {
            reflect.Register("DzZakup", "INFODOK", typeof(DateTime),
                delegate() { return DzZakup; },
                delegate(object val) { DzZakup = (DateTime)val; },
                delegate(object val) { field_DzZakup = (DateTime)val; },
                delegate() { return isDirty_DzZakup; }
                            );
        }
        /// <summary>
        /// The setter unboxes rather than converts, so no int overflow can occur inside it. A
        /// number too large for Int32 can only arrive as a boxed long, which the cast rejects.
        /// </summary>
        public virtual void RegisterKRST(FieldStack reflect)
        {
            reflect.Register("KRST", "INFODOK", typeof(Int32),
                delegate() { return KRST; },
                delegate(object val) { KRST = (Int32)val; },
                delegate(object val) { field_KRST = (Int32)val; },
                delegate() { return isDirty_KRST; }
                            );
        }
        /// <summary>
        /// Empty and null strings are stored as given, with no trimming or length check on this
        /// path. Any limit on DSP therefore lies with the DSP property or elsewhere, not with these
        /// delegates.
        /// </summary>
        public virtual void RegisterDSP(FieldStack reflect)
        {
            reflect.Register("DSP", "INFODOK", typeof(String),
                delegate() { return DSP; },
                delegate(object val) { DSP = (String)val; },
                delegate(object val) { field_DSP = (String)val; },
                delegate() { return isDirty_DSP; }
                            );
        }
        /// <summary>
        /// typeof(String) must agree with the casts in both setters. Otherwise FieldStack would
        /// report one type while the delegates demand another and throw InvalidCastException on
        /// every write.
        /// </summary>
        public virtual void RegisterNrInw(FieldStack reflect)
        {
            reflect.Register("NrInw", "INFODOK", typeof(String),
                delegate() { return NrInw; },
                delegate(object val) { NrInw = (String)val; },
                delegate(object val) { field_NrInw = (String)val; },
                delegate() { return isDirty_NrInw; }
                            );
        }
        /// <summary>
        /// The Nazwa column is backed by NZ_asortymentu on the Nazwa object, not by a string on
        /// this class. The registered type is String because that member is read and cast as
        /// String.
        /// </summary>
        public virtual void RegisterNazwa(FieldStack reflect)
        {
            reflect.Register("Nazwa", "INFODOK", typeof(String),
                delegate() { return Nazwa.NZ_asortymentu; },
                delegate(object val) { Nazwa.NZ_asortymentu = (String)val; },
                delegate(object val) { Nazwa.field_NZ_asortymentu = (String)val; },
                delegate() { return Nazwa.isDirty_NZ_asortymentu; }
                            );
        }
        /// <summary>
        /// Only SY_zakladu_Z on SyZak is exposed. The column's value is that int, and no other
        /// member of SyZak is reachable through this registration.
        /// </summary>
        public virtual void RegisterSyZak(FieldStack reflect)
        {
            reflect.Register("SyZak", "INFODOK", typeof(Int32),
                delegate() { return SyZak.SY_zakladu_Z; },
                delegate(object val) { SyZak.SY_zakladu_Z = (Int32)val; },
                delegate(object val) { SyZak.field_SY_zakladu_Z = (Int32)val; },
                delegate() { return SyZak.isDirty_SY_zakladu_Z; }
                            );
        }
        /// <summary>
        /// SyStan and SyMod both have a member called Konto_anal_, but each delegate set targets
        /// its own object. Writing the SyStan column therefore never changes SyMod.
        /// </summary>
        public virtual void RegisterSyStan(FieldStack reflect)
        {
            reflect.Register("SyStan", "INFODOK", typeof(Int32),
                delegate() { return SyStan.Konto_anal_; },
                delegate(object val) { SyStan.Konto_anal_ = (Int32)val; },
                delegate(object val) { SyStan.field_Konto_anal_ = (Int32)val; },
                delegate() { return SyStan.isDirty_Konto_anal_; }
                            );
        }
        /// <summary>
        /// The dirty check reads SyMod.isDirty_Konto_anal_, separate from SyStan's flag. A change
        /// to one column is not reported as a change to the other through these delegates.
        /// </summary>
        public virtual void RegisterSyMod(FieldStack reflect)
        {
            reflect.Register("SyMod", "INFODOK", typeof(Int32),
                delegate() { return SyMod.Konto_anal_; },
                delegate(object val) { SyMod.Konto_anal_ = (Int32)val; },
                delegate(object val) { SyMod.field_Konto_anal_ = (Int32)val; },
                delegate() { return SyMod.isDirty_Konto_anal_; }
                            );
        }
        /// <summary>
        /// LiczUmAm is carried as text. No parsing or validation of its content happens on this
        /// path.
        /// </summary>
        public virtual void RegisterLiczUmAm(FieldStack reflect)
        {
            reflect.Register("LiczUmAm", "INFODOK", typeof(String),
                delegate() { return LiczUmAm; },
                delegate(object val) { LiczUmAm = (String)val; },
                delegate(object val) { field_LiczUmAm = (String)val; },
                delegate() { return isDirty_LiczUmAm; }
                            );
        }
        /// <summary>
        /// Each call builds four fresh delegate instances that capture this. Registering the same
        /// table twice gives FieldStack two independent sets that still read and write the same
        /// object.
        /// </summary>
        public virtual void RegisterRachBilPod(FieldStack reflect)
        {
            reflect.Register("RachBilPod", "INFODOK", typeof(String),
                delegate() { return RachBilPod; },
                delegate(object val) { RachBilPod = (String)val; },
                delegate(object val) { field_RachBilPod = (String)val; },
                delegate() { return isDirty_RachBilPod; }
                            );
        }
        /// <summary>
        /// MetodaBil and MetodaPod below share the same shape and differ only in the name and the
        /// members they touch.
        /// </summary>
        public virtual void RegisterMetodaBil(FieldStack reflect)
        {
            reflect.Register("MetodaBil", "INFODOK", typeof(String),
                delegate() { return MetodaBil; },
                delegate(object val) { MetodaBil = (String)val; },
                delegate(object val) { field_MetodaBil = (String)val; },
                delegate() { return isDirty_MetodaBil; }
                            );
        }
        public virtual void RegisterMetodaPod(FieldStack reflect)
        {
            reflect.Register("MetodaPod", "INFODOK", typeof(String),
                delegate() { return MetodaPod; },
                delegate(object val) { MetodaPod = (String)val; },
                delegate(object val) { field_MetodaPod = (String)val; },
                delegate() { return isDirty_MetodaPod; }
                            );
        }
        /// <summary>
        /// Boolean columns in this class are held by a nested object's Tak_Nie_P member.
        /// (Boolean)val accepts only a boxed bool, so a boxed int 1 or the string "true" throws
        /// InvalidCastException.
        /// </summary>
        public virtual void RegisterStopaUstBil(FieldStack reflect)
        {
            reflect.Register("StopaUstBil", "INFODOK", typeof(Boolean),
                delegate() { return StopaUstBil.Tak_Nie_P; },
                delegate(object val) { StopaUstBil.Tak_Nie_P = (Boolean)val; },
                delegate(object val) { StopaUstBil.field_Tak_Nie_P = (Boolean)val; },
                delegate() { return StopaUstBil.isDirty_Tak_Nie_P; }
                            );
        }
        /// <summary>
        /// This uses the same Tak_Nie_P member name as StopaUstBil, but on a different object. The
        /// two flags and their isDirty_Tak_Nie_P markers change independently.
        /// </summary>
        public virtual void RegisterStopaUstPod(FieldStack reflect)
        {
            reflect.Register("StopaUstPod", "INFODOK", typeof(Boolean),
                delegate() { return StopaUstPod.Tak_Nie_P; },
                delegate(object val) { StopaUstPod.Tak_Nie_P = (Boolean)val; },
                delegate(object val) { StopaUstPod.field_Tak_Nie_P = (Boolean)val; },
                delegate() { return StopaUstPod.isDirty_Tak_Nie_P; }
                            );
        }
        /// <summary>
        /// (Decimal)val unboxes, so a boxed double such as 0.2 or a boxed int such as 20 throws
        /// InvalidCastException. The caller has to pass a decimal such as 0.2m.
        /// </summary>
        public virtual void RegisterStopaBil(FieldStack reflect)
        {
            reflect.Register("StopaBil", "INFODOK", typeof(Decimal),
                delegate() { return StopaBil; },
                delegate(object val) { StopaBil = (Decimal)val; },
                delegate(object val) { field_StopaBil = (Decimal)val; },
                delegate() { return isDirty_StopaBil; }
                            );
        }
        public virtual void RegisterStopaPod(FieldStack reflect)
        {
            reflect.Register("StopaPod", "INFODOK", typeof(Decimal),
                delegate() { return StopaPod; },
                delegate(object val) { StopaPod = (Decimal)val; },
                delegate(object val) { field_StopaPod = (Decimal)val; },
                delegate() { return isDirty_StopaPod; }
                            );
        }
        /// <summary>
        /// These delegates add no rounding or scaling. A value such as 1.2500m is handed to
        /// WspPodwBil as is, and the getter returns whatever the property yields.
        /// </summary>
        public virtual void RegisterWspPodwBil(FieldStack reflect)
        {
            reflect.Register("WspPodwBil", "INFODOK", typeof(Decimal),
                delegate() { return WspPodwBil; },
                delegate(object val) { WspPodwBil = (Decimal)val; },
                delegate(object val) { field_WspPodwBil = (Decimal)val; },
                delegate() { return isDirty_WspPodwBil; }
                            );
        }
        public virtual void RegisterWspPodwPod(FieldStack reflect)
        {
            reflect.Register("WspPodwPod", "INFODOK", typeof(Decimal),
                delegate() { return WspPodwPod; },
                delegate(object val) { WspPodwPod = (Decimal)val; },
                delegate(object val) { field_WspPodwPod = (Decimal)val; },
                delegate() { return isDirty_WspPodwPod; }
                            );
        }
        /// <summary>
        /// Zero and negative values pass straight through; nothing on this path checks the sign.
        /// </summary>
        public virtual void RegisterWspSkupNkup(FieldStack reflect)
        {
            reflect.Register("WspSkupNkup", "INFODOK", typeof(Decimal),
                delegate() { return WspSkupNkup; },
                delegate(object val) { WspSkupNkup = (Decimal)val; },
                delegate(object val) { field_WspSkupNkup = (Decimal)val; },
                delegate() { return isDirty_WspSkupNkup; }
                            );
        }
        /// <summary>
        /// The names are not symmetrical: this column is OdpisBmcBil while its neighbour is
        /// OdpisBpcPod. Each is bound to its own object's Tak_Nie_P, so searching for one name will
        /// not find the other.
        /// </summary>
        public virtual void RegisterOdpisBmcBil(FieldStack reflect)
        {
            reflect.Register("OdpisBmcBil", "INFODOK", typeof(Boolean),
                delegate() { return OdpisBmcBil.Tak_Nie_P; },
                delegate(object val) { OdpisBmcBil.Tak_Nie_P = (Boolean)val; },
                delegate(object val) { OdpisBmcBil.field_Tak_Nie_P = (Boolean)val; },
                delegate() { return OdpisBmcBil.isDirty_Tak_Nie_P; }
                            );
        }
        public virtual void RegisterOdpisBpcPod(FieldStack reflect)
        {
            reflect.Register("OdpisBpcPod", "INFODOK", typeof(Boolean),
                delegate() { return OdpisBpcPod.Tak_Nie_P; },
                delegate(object val) { OdpisBpcPod.Tak_Nie_P = (Boolean)val; },
                delegate(object val) { OdpisBpcPod.field_Tak_Nie_P = (Boolean)val; },
                delegate() { return OdpisBpcPod.isDirty_Tak_Nie_P; }
                            );
        }
        /// <summary>
        /// BlokadaBil's own isDirty_Tak_Nie_P reports whether this flag changed, independent of
        /// BlokadaPod's object.
        /// </summary>
        public virtual void RegisterBlokadaBil(FieldStack reflect)
        {
            reflect.Register("BlokadaBil", "INFODOK", typeof(Boolean),
                delegate() { return BlokadaBil.Tak_Nie_P; },
                delegate(object val) { BlokadaBil.Tak_Nie_P = (Boolean)val; },
                delegate(object val) { BlokadaBil.field_Tak_Nie_P = (Boolean)val; },
                delegate() { return BlokadaBil.isDirty_Tak_Nie_P; }
                            );
        }
        public virtual void RegisterBlokadaPod(FieldStack reflect)
        {
            reflect.Register("BlokadaPod", "INFODOK", typeof(Boolean),
                delegate() { return BlokadaPod.Tak_Nie_P; },
                delegate(object val) { BlokadaPod.Tak_Nie_P = (Boolean)val; },
                delegate(object val) { BlokadaPod.field_Tak_Nie_P = (Boolean)val; },
                delegate() { return BlokadaPod.isDirty_Tak_Nie_P; }
                            );
        }
        /// <summary>
        /// Sezon is a Boolean flag on a nested object, while MiesSezon below is a plain string on
        /// this class. Nothing in these registrations keeps the two consistent with each other.
        /// </summary>
        public virtual void RegisterSezon(FieldStack reflect)
        {
            reflect.Register("Sezon", "INFODOK", typeof(Boolean),
                delegate() { return Sezon.Tak_Nie_P; },
                delegate(object val) { Sezon.Tak_Nie_P = (Boolean)val; },
                delegate(object val) { Sezon.field_Tak_Nie_P = (Boolean)val; },
                delegate() { return Sezon.isDirty_Tak_Nie_P; }
                            );
        }
        public virtual void RegisterMiesSezon(FieldStack reflect)
        {
            reflect.Register("MiesSezon", "INFODOK", typeof(String),
                delegate() { return MiesSezon; },
                delegate(object val) { MiesSezon = (String)val; },
                delegate(object val) { field_MiesSezon = (String)val; },
                delegate() { return isDirty_MiesSezon; }
                            );
        }
        /// <summary>
        /// The getter returns the decimal boxed as object. A caller must unbox it with (decimal),
        /// so a stored 150.00m comes back as a boxed 150.00m and not as a double.
        /// </summary>
        public virtual void RegisterOdpisBil(FieldStack reflect)
        {
            reflect.Register("OdpisBil", "INFODOK", typeof(Decimal),
                delegate() { return OdpisBil; },
                delegate(object val) { OdpisBil = (Decimal)val; },
                delegate(object val) { field_OdpisBil = (Decimal)val; },
                delegate() { return isDirty_OdpisBil; }
                            );
        }
        public virtual void RegisterOdpisPod(FieldStack reflect)
        {
            reflect.Register("OdpisPod", "INFODOK", typeof(Decimal),
                delegate() { return OdpisPod; },
                delegate(object val) { OdpisPod = (Decimal)val; },
                delegate(object val) { field_OdpisPod = (Decimal)val; },
                delegate() { return isDirty_OdpisPod; }
                            );
        }
        /// <summary>
        /// From here on, the decimal columns bind directly to members of this class, with the same
        /// four-delegate shape as the columns above.
        /// </summary>
        public virtual void RegisterAmBilKor(FieldStack reflect)
        {
            reflect.Register("AmBilKor", "INFODOK", typeof(Decimal),
                delegate() { return AmBilKor; },
                delegate(object val) { AmBilKor = (Decimal)val; },
                delegate(object val) { field_AmBilKor = (Decimal)val; },
                delegate() { return isDirty_AmBilKor; }
                            );
        }
        public virtual void RegisterAmPodKor(FieldStack reflect)
        {
            reflect.Register("AmPodKor", "INFODOK", typeof(Decimal),
                delegate() { return AmPodKor; },
                delegate(object val) { AmPodKor = (Decimal)val; },
                delegate(object val) { field_AmPodKor = (Decimal)val; },
                delegate() { return isDirty_AmPodKor; }
                            );
        }
        /// <summary>
        /// WPBrutto is stored without any link to UmNarast or the Am...Narast columns. These
        /// registrations copy values in and out and compute nothing from other columns.
        /// </summary>
        public virtual void RegisterWPBrutto(FieldStack reflect)
        {
            reflect.Register("WPBrutto", "INFODOK", typeof(Decimal),
                delegate() { return WPBrutto; },
                delegate(object val) { WPBrutto = (Decimal)val; },
                delegate(object val) { field_WPBrutto = (Decimal)val; },
                delegate() { return isDirty_WPBrutto; }
                            );
        }
        public virtual void RegisterUmNarast(FieldStack reflect)
        {
            reflect.Register("UmNarast", "INFODOK", typeof(Decimal),
                delegate() { return UmNarast; },
                delegate(object val) { UmNarast = (Decimal)val; },
                delegate(object val) { field_UmNarast = (Decimal)val; },
                delegate() { return isDirty_UmNarast; }
                            );
        }
        public virtual void RegisterAmBilNarast(FieldStack reflect)
        {
            reflect.Register("AmBilNarast", "INFODOK", typeof(Decimal),
                delegate() { return AmBilNarast; },
                delegate(object val) { AmBilNarast = (Decimal)val; },
                delegate(object val) { field_AmBilNarast = (Decimal)val; },
                delegate() { return isDirty_AmBilNarast; }
                            );
        }
        public virtual void RegisterAmPodNarast(FieldStack reflect)
        {
            reflect.Register("AmPodNarast", "INFODOK", typeof(Decimal),
                delegate() { return AmPodNarast; },
                delegate(object val) { AmPodNarast = (Decimal)val; },
                delegate(object val) { field_AmPodNarast = (Decimal)val; },
                delegate() { return isDirty_AmPodNarast; }
                            );
        }
        public virtual void RegisterAmNkup(FieldStack reflect)
        {
            reflect.Register("AmNkup", "INFODOK", typeof(Decimal),
                delegate() { return AmNkup; },
                delegate(object val) { AmNkup = (Decimal)val; },
                delegate(object val) { field_AmNkup = (Decimal)val; },
                delegate() { return isDirty_AmNkup; }
                            );
        }
        /// <summary>
        /// The registered name "Dotacja NKUP" contains a space, while the members use an
        /// underscore. Lookups by name must use the spaced form, and renaming the member leaves
        /// that string unchanged.
        /// </summary>
        public virtual void RegisterDotacja_NKUP(FieldStack reflect)
        {
            reflect.Register("Dotacja NKUP", "INFODOK", typeof(Decimal),
                delegate() { return Dotacja_NKUP; },
                delegate(object val) { Dotacja_NKUP = (Decimal)val; },
                delegate(object val) { field_Dotacja_NKUP = (Decimal)val; },
                delegate() { return isDirty_Dotacja_NKUP; }
                            );
        }
        public virtual void RegisterUlgaInw(FieldStack reflect)
        {
            reflect.Register("UlgaInw", "INFODOK", typeof(Decimal),
                delegate() { return UlgaInw; },
                delegate(object val) { UlgaInw = (Decimal)val; },
                delegate(object val) { field_UlgaInw = (Decimal)val; },
                delegate() { return isDirty_UlgaInw; }
                            );
        }
        public virtual void RegisterWarUlepsz(FieldStack reflect)
        {
            reflect.Register("WarUlepsz", "INFODOK", typeof(Decimal),
                delegate() { return WarUlepsz; },
                delegate(object val) { WarUlepsz = (Decimal)val; },
                delegate(object val) { field_WarUlepsz = (Decimal)val; },
                delegate() { return isDirty_WarUlepsz; }
                            );
        }
        /// <summary>
        /// WPBORR1 and WPBORR2 are two separate columns, each with its own backing member and dirty
        /// flag. The digit is part of the name; no array or loop ties them together.
        /// </summary>
        public virtual void RegisterWPBORR1(FieldStack reflect)
        {
            reflect.Register("WPBORR1", "INFODOK", typeof(Decimal),
                delegate() { return WPBORR1; },
                delegate(object val) { WPBORR1 = (Decimal)val; },
                delegate(object val) { field_WPBORR1 = (Decimal)val; },
                delegate() { return isDirty_WPBORR1; }
                            );
        }
        /// <summary>
        /// Nothing in this class calls the Register methods in sequence. A new column needs its own
        /// method in this shape, and that method must be called for the column to reach FieldStack.
        /// </summary>
        public virtual void RegisterWPBORR2(FieldStack reflect)
        {
            reflect.Register("WPBORR2", "INFODOK", typeof(Decimal),
                delegate() { return WPBORR2; },
                delegate(object val) { WPBORR2 = (Decimal)val; },
                delegate(object val) { field_WPBORR2 = (Decimal)val; },
                delegate() { return isDirty_WPBORR2; }
                            );
        }
    }

}
