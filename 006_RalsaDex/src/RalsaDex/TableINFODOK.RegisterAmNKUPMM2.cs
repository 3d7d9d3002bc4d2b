/*
 * Registers columns of the INFODOK table with a KMPRuntime FieldStack, one virtual method per
 * column, so the stack can read, write and check each column by name through delegates instead of
 * direct member access. Each call passes the column name, the table name, the CLR type, a getter,
 * a setter that goes through the property, a second setter that writes the field_ backing member
 * directly, and a getter for the matching isDirty_ flag. Most columns are members of this object;
 * the rest are read from an inner member of another object held by this one. Each method is
 * independent of the others here.
 */
using System.Data.SqlClient;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Report;

namespace RalsaDex
{
    public partial class TableINFODOK : ISqlTable
    {
        /// <summary>
        /// Virtual, so a derived table can override this and register the column differently or
        /// leave it out. The delegates capture this instance, so they read and write the live
        /// object at the moment the stack calls them, not a value copied at registration time.
        /// </summary>
        public virtual void RegisterAmNKUPMM2(KMPRuntime.Lang.FieldStack reflect)
        {
            // The setters unbox with (decimal)val, which needs a boxed decimal exactly: passing 5m
            // works, but passing a boxed int 5 throws InvalidCastException, and passing null
            // throws NullReferenceException. The third delegate assigns field_AmNKUPMM2 without
            // going through the property, so any logic in the property setter is skipped. The last
            // delegate only reads isDirty_AmNKUPMM2 and never changes it.
            reflect.Register(@"AmNKUPMM2", @"INFODOK", typeof(decimal), () => { return AmNKUPMM2; }, delegate(object val) { AmNKUPMM2 = (decimal)val; }, delegate(object val) { field_AmNKUPMM2 = (decimal)val; }, () => { return isDirty_AmNKUPMM2; });
        }
        public virtual void RegisterDotacjaNKUPNar1(KMPRuntime.Lang.FieldStack reflect)
        {
            // The column name is a verbatim string literal, not nameof, so renaming the
            // DotacjaNKUPNar1 property does not change the name the stack knows it by; the literal
            // and the member must be kept in step by hand.
            reflect.Register(@"DotacjaNKUPNar1", @"INFODOK", typeof(decimal), () => { return DotacjaNKUPNar1; }, delegate(object val) { DotacjaNKUPNar1 = (decimal)val; }, delegate(object val) { field_DotacjaNKUPNar1 = (decimal)val; }, () => { return isDirty_DotacjaNKUPNar1; });
        }
        public virtual void RegisterDotacjaNKUPNar2(KMPRuntime.Lang.FieldStack reflect)
        {
            // Same decimal registration as the others; a value of another numeric type must be
            // converted to decimal before it reaches these setters, since unboxing does not
            // convert.
            reflect.Register(@"DotacjaNKUPNar2", @"INFODOK", typeof(decimal), () => { return DotacjaNKUPNar2; }, delegate(object val) { DotacjaNKUPNar2 = (decimal)val; }, delegate(object val) { field_DotacjaNKUPNar2 = (decimal)val; }, () => { return isDirty_DotacjaNKUPNar2; });
        }
        public virtual void RegisterDotacjaNKUPRR1(KMPRuntime.Lang.FieldStack reflect)
        {
            // The table name INFODOK is repeated as a literal in every call of this file, so
            // changing the table name means changing each registration.
            reflect.Register(@"DotacjaNKUPRR1", @"INFODOK", typeof(decimal), () => { return DotacjaNKUPRR1; }, delegate(object val) { DotacjaNKUPRR1 = (decimal)val; }, delegate(object val) { field_DotacjaNKUPRR1 = (decimal)val; }, () => { return isDirty_DotacjaNKUPRR1; });
        }
        public virtual void RegisterDotacjaNKUPRR2(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register(@"DotacjaNKUPRR2", @"INFODOK", typeof(decimal), () => { return DotacjaNKUPRR2; }, delegate(object val) { DotacjaNKUPRR2 = (decimal)val; }, delegate(object val) { field_DotacjaNKUPRR2 = (decimal)val; }, () => { return isDirty_DotacjaNKUPRR2; });
        }
        public virtual void RegisterDotacjaNKUPMM1(KMPRuntime.Lang.FieldStack reflect)
        {
            // Each decimal column has two setters that differ only in the target: DotacjaNKUPMM1
            // through the property, field_DotacjaNKUPMM1 directly.
            reflect.Register(@"DotacjaNKUPMM1", @"INFODOK", typeof(decimal), () => { return DotacjaNKUPMM1; }, delegate(object val) { DotacjaNKUPMM1 = (decimal)val; }, delegate(object val) { field_DotacjaNKUPMM1 = (decimal)val; }, () => { return isDirty_DotacjaNKUPMM1; });
        }
        public virtual void RegisterDotacjaNKUPMM2(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register(@"DotacjaNKUPMM2", @"INFODOK", typeof(decimal), () => { return DotacjaNKUPMM2; }, delegate(object val) { DotacjaNKUPMM2 = (decimal)val; }, delegate(object val) { field_DotacjaNKUPMM2 = (decimal)val; }, () => { return isDirty_DotacjaNKUPMM2; });
        }
        public virtual void RegisterUlgaInwNar1(KMPRuntime.Lang.FieldStack reflect)
        {
            // Same pattern for UlgaInwNar1; the type passed as typeof(decimal) must match the
            // casts in both setters, or writes of values of the reported type fail at run time.
            reflect.Register(@"UlgaInwNar1", @"INFODOK", typeof(decimal), () => { return UlgaInwNar1; }, delegate(object val) { UlgaInwNar1 = (decimal)val; }, delegate(object val) { field_UlgaInwNar1 = (decimal)val; }, () => { return isDirty_UlgaInwNar1; });
        }
        public virtual void RegisterUlgaInwNar2(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register(@"UlgaInwNar2", @"INFODOK", typeof(decimal), () => { return UlgaInwNar2; }, delegate(object val) { UlgaInwNar2 = (decimal)val; }, delegate(object val) { field_UlgaInwNar2 = (decimal)val; }, () => { return isDirty_UlgaInwNar2; });
        }
        public virtual void RegisterUlgaInwRR1(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register(@"UlgaInwRR1", @"INFODOK", typeof(decimal), () => { return UlgaInwRR1; }, delegate(object val) { UlgaInwRR1 = (decimal)val; }, delegate(object val) { field_UlgaInwRR1 = (decimal)val; }, () => { return isDirty_UlgaInwRR1; });
        }
        public virtual void RegisterUlgaInwRR2(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register(@"UlgaInwRR2", @"INFODOK", typeof(decimal), () => { return UlgaInwRR2; }, delegate(object val) { UlgaInwRR2 = (decimal)val; }, delegate(object val) { field_UlgaInwRR2 = (decimal)val; }, () => { return isDirty_UlgaInwRR2; });
        }
        public virtual void RegisterUlgaInwMM1(KMPRuntime.Lang.FieldStack reflect)
        {
            // The dirty getter is a closure over this object, so it reports isDirty_UlgaInwMM1 as
            // it stands when the stack asks, not when the column was registered.
            reflect.Register(@"UlgaInwMM1", @"INFODOK", typeof(decimal), () => { return UlgaInwMM1; }, delegate(object val) { UlgaInwMM1 = (decimal)val; }, delegate(object val) { field_UlgaInwMM1 = (decimal)val; }, () => { return isDirty_UlgaInwMM1; });
        }
        public virtual void RegisterUlgaInwMM2(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register(@"UlgaInwMM2", @"INFODOK", typeof(decimal), () => { return UlgaInwMM2; }, delegate(object val) { UlgaInwMM2 = (decimal)val; }, delegate(object val) { field_UlgaInwMM2 = (decimal)val; }, () => { return isDirty_UlgaInwMM2; });
        }
        public virtual void RegisterWarUlepsz1(KMPRuntime.Lang.FieldStack reflect)
        {
            // WarUlepsz1 and WarUlepsz2 follow the same decimal pattern as the columns above them.
            reflect.Register(@"WarUlepsz1", @"INFODOK", typeof(decimal), () => { return WarUlepsz1; }, delegate(object val) { WarUlepsz1 = (decimal)val; }, delegate(object val) { field_WarUlepsz1 = (decimal)val; }, () => { return isDirty_WarUlepsz1; });
        }
        public virtual void RegisterWarUlepsz2(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register(@"WarUlepsz2", @"INFODOK", typeof(decimal), () => { return WarUlepsz2; }, delegate(object val) { WarUlepsz2 = (decimal)val; }, delegate(object val) { field_WarUlepsz2 = (decimal)val; }, () => { return isDirty_WarUlepsz2; });
        }
        public virtual void RegisterSyRoMaj(KMPRuntime.Lang.FieldStack reflect)
        {
            // String columns cast with (string)val, which lets null through to the property and
            // field, so these columns can be set to null; a boxed non-string value throws
            // InvalidCastException.
            reflect.Register(@"SyRoMaj", @"INFODOK", typeof(string), () => { return SyRoMaj; }, delegate(object val) { SyRoMaj = (string)val; }, delegate(object val) { field_SyRoMaj = (string)val; }, () => { return isDirty_SyRoMaj; });
        }
        public virtual void RegisterSyGrRoMaj(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register(@"SyGrRoMaj", @"INFODOK", typeof(string), () => { return SyGrRoMaj; }, delegate(object val) { SyGrRoMaj = (string)val; }, delegate(object val) { field_SyGrRoMaj = (string)val; }, () => { return isDirty_SyGrRoMaj; });
        }
        public virtual void RegisterSyGoWy(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register(@"SyGoWy", @"INFODOK", typeof(string), () => { return SyGoWy; }, delegate(object val) { SyGoWy = (string)val; }, delegate(object val) { field_SyGoWy = (string)val; }, () => { return isDirty_SyGoWy; });
        }
        public virtual void RegisterSyDotac(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register(@"SyDotac", @"INFODOK", typeof(string), () => { return SyDotac; }, delegate(object val) { SyDotac = (string)val; }, delegate(object val) { field_SyDotac = (string)val; }, () => { return isDirty_SyDotac; });
        }
        public virtual void RegisterSyRodzDz(KMPRuntime.Lang.FieldStack reflect)
        {
            // Same string pattern; the raw setter writes field_SyRodzDz and leaves the dirty flag
            // as it is unless the field itself changes it.
            reflect.Register(@"SyRodzDz", @"INFODOK", typeof(string), () => { return SyRodzDz; }, delegate(object val) { SyRodzDz = (string)val; }, delegate(object val) { field_SyRodzDz = (string)val; }, () => { return isDirty_SyRodzDz; });
        }
        public virtual void RegisterSyRodzWNP(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register(@"SyRodzWNP", @"INFODOK", typeof(string), () => { return SyRodzWNP; }, delegate(object val) { SyRodzWNP = (string)val; }, delegate(object val) { field_SyRodzWNP = (string)val; }, () => { return isDirty_SyRodzWNP; });
        }
        public virtual void RegisterSyGrWNP(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register(@"SyGrWNP", @"INFODOK", typeof(string), () => { return SyGrWNP; }, delegate(object val) { SyGrWNP = (string)val; }, delegate(object val) { field_SyGrWNP = (string)val; }, () => { return isDirty_SyGrWNP; });
        }
        public virtual void RegisterSyTyp(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register(@"SyTyp", @"INFODOK", typeof(string), () => { return SyTyp; }, delegate(object val) { SyTyp = (string)val; }, delegate(object val) { field_SyTyp = (string)val; }, () => { return isDirty_SyTyp; });
        }
        public virtual void RegisterSyDostaw(KMPRuntime.Lang.FieldStack reflect)
        {
            // Registered under the name SyDostaw but bound to SyDostaw.Konto_anal_ with type int.
            // Each delegate evaluates SyDostaw when it runs, so replacing the SyDostaw object
            // later makes the delegates follow the new one, and a null SyDostaw at call time
            // throws NullReferenceException. The dirty getter reports the inner object's
            // isDirty_Konto_anal_, not a flag on this table.
            reflect.Register(@"SyDostaw", @"INFODOK", typeof(int), () => { return SyDostaw.Konto_anal_; }, delegate(object val) { SyDostaw.Konto_anal_ = (int)val; }, delegate(object val) { SyDostaw.field_Konto_anal_ = (int)val; }, () => { return SyDostaw.isDirty_Konto_anal_; });
        }
        public virtual void RegisterWskPrzychCa(KMPRuntime.Lang.FieldStack reflect)
        {
            // The Wsk columns each register as bool by binding to the Tak_Nie_P member of their
            // own object, so reads and writes reach that object and its isDirty_Tak_Nie_P flag.
            // (bool)val needs a boxed bool: a boxed 1 or the string "true" throws
            // InvalidCastException.
            reflect.Register(@"WskPrzychCa", @"INFODOK", typeof(bool), () => { return WskPrzychCa.Tak_Nie_P; }, delegate(object val) { WskPrzychCa.Tak_Nie_P = (bool)val; }, delegate(object val) { WskPrzychCa.field_Tak_Nie_P = (bool)val; }, () => { return WskPrzychCa.isDirty_Tak_Nie_P; });
        }
        public virtual void RegisterWskPrzychCz(KMPRuntime.Lang.FieldStack reflect)
        {
            // Same bool binding as WskPrzychCa, on the WskPrzychCz object.
            reflect.Register(@"WskPrzychCz", @"INFODOK", typeof(bool), () => { return WskPrzychCz.Tak_Nie_P; }, delegate(object val) { WskPrzychCz.Tak_Nie_P = (bool)val; }, delegate(object val) { WskPrzychCz.field_Tak_Nie_P = (bool)val; }, () => { return WskPrzychCz.isDirty_Tak_Nie_P; });
        }
        public virtual void RegisterWskRozchCa(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register(@"WskRozchCa", @"INFODOK", typeof(bool), () => { return WskRozchCa.Tak_Nie_P; }, delegate(object val) { WskRozchCa.Tak_Nie_P = (bool)val; }, delegate(object val) { WskRozchCa.field_Tak_Nie_P = (bool)val; }, () => { return WskRozchCa.isDirty_Tak_Nie_P; });
        }
        public virtual void RegisterWskRozchCz(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register(@"WskRozchCz", @"INFODOK", typeof(bool), () => { return WskRozchCz.Tak_Nie_P; }, delegate(object val) { WskRozchCz.Tak_Nie_P = (bool)val; }, delegate(object val) { WskRozchCz.field_Tak_Nie_P = (bool)val; }, () => { return WskRozchCz.isDirty_Tak_Nie_P; });
        }
        public virtual void RegisterWskPrzerzutu(KMPRuntime.Lang.FieldStack reflect)
        {
            // Each Wsk column has its own object, so setting WskPrzerzutu changes only
            // WskPrzerzutu.Tak_Nie_P and leaves the other Wsk flags as they are.
            reflect.Register(@"WskPrzerzutu", @"INFODOK", typeof(bool), () => { return WskPrzerzutu.Tak_Nie_P; }, delegate(object val) { WskPrzerzutu.Tak_Nie_P = (bool)val; }, delegate(object val) { WskPrzerzutu.field_Tak_Nie_P = (bool)val; }, () => { return WskPrzerzutu.isDirty_Tak_Nie_P; });
        }
        public virtual void RegisterWskLaczenia(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register(@"WskLaczenia", @"INFODOK", typeof(bool), () => { return WskLaczenia.Tak_Nie_P; }, delegate(object val) { WskLaczenia.Tak_Nie_P = (bool)val; }, delegate(object val) { WskLaczenia.field_Tak_Nie_P = (bool)val; }, () => { return WskLaczenia.isDirty_Tak_Nie_P; });
        }
        public virtual void RegisterWskPodzialu(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register(@"WskPodzialu", @"INFODOK", typeof(bool), () => { return WskPodzialu.Tak_Nie_P; }, delegate(object val) { WskPodzialu.Tak_Nie_P = (bool)val; }, delegate(object val) { WskPodzialu.field_Tak_Nie_P = (bool)val; }, () => { return WskPodzialu.isDirty_Tak_Nie_P; });
        }
        public virtual void RegisterWskZmianKRST(KMPRuntime.Lang.FieldStack reflect)
        {
            // Same bool binding on WskZmianKRST; its dirty state is tracked on that object, not on
            // this table.
            reflect.Register(@"WskZmianKRST", @"INFODOK", typeof(bool), () => { return WskZmianKRST.Tak_Nie_P; }, delegate(object val) { WskZmianKRST.Tak_Nie_P = (bool)val; }, delegate(object val) { WskZmianKRST.field_Tak_Nie_P = (bool)val; }, () => { return WskZmianKRST.isDirty_Tak_Nie_P; });
        }
        public virtual void RegisterWskUzywania(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register(@"WskUzywania", @"INFODOK", typeof(bool), () => { return WskUzywania.Tak_Nie_P; }, delegate(object val) { WskUzywania.Tak_Nie_P = (bool)val; }, delegate(object val) { WskUzywania.field_Tak_Nie_P = (bool)val; }, () => { return WskUzywania.isDirty_Tak_Nie_P; });
        }
        public virtual void RegisterWskUlepszania(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register(@"WskUlepszania", @"INFODOK", typeof(bool), () => { return WskUlepszania.Tak_Nie_P; }, delegate(object val) { WskUlepszania.Tak_Nie_P = (bool)val; }, delegate(object val) { WskUlepszania.field_Tak_Nie_P = (bool)val; }, () => { return WskUlepszania.isDirty_Tak_Nie_P; });
        }
        public virtual void RegisterWskWNP(KMPRuntime.Lang.FieldStack reflect)
        {
            // Same bool binding on WskWNP, evaluated through the WskWNP member at each call.
            reflect.Register(@"WskWNP", @"INFODOK", typeof(bool), () => { return WskWNP.Tak_Nie_P; }, delegate(object val) { WskWNP.Tak_Nie_P = (bool)val; }, delegate(object val) { WskWNP.field_Tak_Nie_P = (bool)val; }, () => { return WskWNP.isDirty_Tak_Nie_P; });
        }
        public virtual void RegisterWskModOdpisu(KMPRuntime.Lang.FieldStack reflect)
        {
            // Same bool binding on WskModOdpisu, the last of the Wsk columns registered here.
            reflect.Register(@"WskModOdpisu", @"INFODOK", typeof(bool), () => { return WskModOdpisu.Tak_Nie_P; }, delegate(object val) { WskModOdpisu.Tak_Nie_P = (bool)val; }, delegate(object val) { WskModOdpisu.field_Tak_Nie_P = (bool)val; }, () => { return WskModOdpisu.isDirty_Tak_Nie_P; });
        }
        public virtual void RegisterRokProd(KMPRuntime.Lang.FieldStack reflect)
        {
            // Registered as int through RokProd.Rok; (int)val needs a boxed int exactly, so a
            // boxed long such as 2000L or a decimal such as 2000m throws InvalidCastException
            // rather than being converted.
            reflect.Register(@"RokProd", @"INFODOK", typeof(int), () => { return RokProd.Rok; }, delegate(object val) { RokProd.Rok = (int)val; }, delegate(object val) { RokProd.field_Rok = (int)val; }, () => { return RokProd.isDirty_Rok; });
        }
        public virtual void RegisterMiesProd(KMPRuntime.Lang.FieldStack reflect)
        {
            // Same int binding as RokProd, but on MiesProd.Miesiac; the two are separate objects
            // with separate dirty flags, so setting one leaves the other's flag as it is.
            reflect.Register(@"MiesProd", @"INFODOK", typeof(int), () => { return MiesProd.Miesiac; }, delegate(object val) { MiesProd.Miesiac = (int)val; }, delegate(object val) { MiesProd.field_Miesiac = (int)val; }, () => { return MiesProd.isDirty_Miesiac; });
        }
        public virtual void RegisterNrFabr(KMPRuntime.Lang.FieldStack reflect)
        {
            // NrFabr is a plain string member of this class, registered with the same string cast
            // as the Sy columns.
            reflect.Register(@"NrFabr", @"INFODOK", typeof(string), () => { return NrFabr; }, delegate(object val) { NrFabr = (string)val; }, delegate(object val) { field_NrFabr = (string)val; }, () => { return isDirty_NrFabr; });
        }
        public virtual void RegisterTresc1(KMPRuntime.Lang.FieldStack reflect)
        {
            // Tresc1 and Tresc2 are separate string columns, each with its own backing field and
            // dirty flag.
            reflect.Register(@"Tresc1", @"INFODOK", typeof(string), () => { return Tresc1; }, delegate(object val) { Tresc1 = (string)val; }, delegate(object val) { field_Tresc1 = (string)val; }, () => { return isDirty_Tresc1; });
        }
        public virtual void RegisterTresc2(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register(@"Tresc2", @"INFODOK", typeof(string), () => { return Tresc2; }, delegate(object val) { Tresc2 = (string)val; }, delegate(object val) { field_Tresc2 = (string)val; }, () => { return isDirty_Tresc2; });
        }
        public virtual void RegisterLpDz(KMPRuntime.Lang.FieldStack reflect)
        {
            // Bound to LpDz.Nr_kolejny under the name LpDz; as with the other inner bindings, a
            // null LpDz at call time throws NullReferenceException, and the dirty state comes from
            // that object.
            reflect.Register(@"LpDz", @"INFODOK", typeof(int), () => { return LpDz.Nr_kolejny; }, delegate(object val) { LpDz.Nr_kolejny = (int)val; }, delegate(object val) { LpDz.field_Nr_kolejny = (int)val; }, () => { return LpDz.isDirty_Nr_kolejny; });
        }
        public virtual void RegisterPartKRST(KMPRuntime.Lang.FieldStack reflect)
        {
            // PartKRST is an int held directly on this class, unlike LpDz, so its setters unbox
            // straight into PartKRST and field_PartKRST; a null value throws
            // NullReferenceException when unboxed to int.
            reflect.Register(@"PartKRST", @"INFODOK", typeof(int), () => { return PartKRST; }, delegate(object val) { PartKRST = (int)val; }, delegate(object val) { field_PartKRST = (int)val; }, () => { return isDirty_PartKRST; });
        }
        public virtual void RegisterPartDSP(KMPRuntime.Lang.FieldStack reflect)
        {
            // PartDSP is registered as string although PartKRST next to it is int, so callers must
            // pass text here; an int value would throw InvalidCastException in the cast.
            reflect.Register(@"PartDSP", @"INFODOK", typeof(string), () => { return PartDSP; }, delegate(object val) { PartDSP = (string)val; }, delegate(object val) { field_PartDSP = (string)val; }, () => { return isDirty_PartDSP; });
        }
    }
}
