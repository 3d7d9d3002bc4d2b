/*
 * Exposes this table's columns to a generic FieldStack by registering each one under its own name
 * and the shared label "ROB DokOper Dzienik". Each registration also passes the column's CLR type
 * and four delegates: a getter, a setter through the property, a setter that writes the field_
 * member directly, and a query of the matching isDirty_ flag. No Register method calls another, so
 * a FieldStack learns only the columns whose methods its caller invokes. The delegates capture
 * this and reach the column member only when invoked. Most columns are wrapper members, and the
 * registered value is one inner member such as Tak_Nie_P, S_Kwota or SySlownik.
 */
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex {
    public partial class TableROB_DokOper_Dzienik_1: ISqlTable {
        /// <summary>
        /// Every registration here is public virtual, so a derived table can override how one
        /// column is exposed without touching the others; Sezon contributes the boolean Tak_Nie_P
        /// of its wrapper.
        /// </summary>
        public virtual void RegisterSezon(FieldStack reflect) {
            // Both value-taking delegates receive the new value: the first assigns Tak_Nie_P
            // through its property, while the second assigns field_Tak_Nie_P directly, so any
            // logic in that property's setter is skipped on the second path. Unboxing with
            // (bool)val throws NullReferenceException for null and InvalidCastException for any
            // other boxed type.
            reflect.Register("Sezon", "ROB DokOper Dzienik", typeof(bool),
                () => Sezon.Tak_Nie_P,
                val => { Sezon.Tak_Nie_P = (bool)val; },
                val => { Sezon.field_Tak_Nie_P = (bool)val; },
                () => Sezon.isDirty_Tak_Nie_P);
        }
        /// <summary>
        /// Unlike the wrapper-based registrations, MiesSezon is read and written on the table
        /// itself, using the table's own field_MiesSezon and isDirty_MiesSezon members.
        /// </summary>
        public virtual void RegisterMiesSezon(FieldStack reflect) {
            // The string cast accepts null, so a null value reaches MiesSezon through either
            // setter, whereas the value-typed registrations throw when handed null.
            reflect.Register("MiesSezon", "ROB DokOper Dzienik", typeof(string),
                () => MiesSezon,
                val => { MiesSezon = (string)val; },
                val => { field_MiesSezon = (string)val; },
                () => isDirty_MiesSezon);
        }
        /// <summary>
        /// OdpisBil opens the run of amount columns, each of which registers the decimal S_Kwota
        /// member of its wrapper.
        /// </summary>
        public virtual void RegisterOdpisBil(FieldStack reflect) {
            // Unboxing needs the exact boxed type: a boxed int 5 sent to either setter throws
            // InvalidCastException even though int converts implicitly to decimal, so the value
            // must arrive as a boxed decimal such as 5m.
            reflect.Register("OdpisBil", "ROB DokOper Dzienik", typeof(decimal),
                () => OdpisBil.S_Kwota,
                val => { OdpisBil.S_Kwota = (decimal)val; },
                val => { OdpisBil.field_S_Kwota = (decimal)val; },
                () => OdpisBil.isDirty_S_Kwota);
        }
        public virtual void RegisterOdpisPod(FieldStack reflect) {
            reflect.Register("OdpisPod", "ROB DokOper Dzienik", typeof(decimal),
                () => OdpisPod.S_Kwota,
                val => { OdpisPod.S_Kwota = (decimal)val; },
                val => { OdpisPod.field_S_Kwota = (decimal)val; },
                () => OdpisPod.isDirty_S_Kwota);
        }
        /// <summary>
        /// The name string "WPBrutto" is written out rather than derived from the member, so
        /// renaming the member does not change the name it is registered under.
        /// </summary>
        public virtual void RegisterWPBrutto(FieldStack reflect) {
            reflect.Register("WPBrutto", "ROB DokOper Dzienik", typeof(decimal),
                () => WPBrutto.S_Kwota,
                val => { WPBrutto.S_Kwota = (decimal)val; },
                val => { WPBrutto.field_S_Kwota = (decimal)val; },
                () => WPBrutto.isDirty_S_Kwota);
        }
        /// <summary>
        /// Registration itself never reads UmPrzych; if UmPrzych holds null when one of these
        /// delegates later runs, that delegate throws NullReferenceException.
        /// </summary>
        public virtual void RegisterUmPrzych(FieldStack reflect) {
            reflect.Register("UmPrzych", "ROB DokOper Dzienik", typeof(decimal),
                () => UmPrzych.S_Kwota,
                val => { UmPrzych.S_Kwota = (decimal)val; },
                val => { UmPrzych.field_S_Kwota = (decimal)val; },
                () => UmPrzych.isDirty_S_Kwota);
        }
        public virtual void RegisterUmRozch(FieldStack reflect) {
            reflect.Register("UmRozch", "ROB DokOper Dzienik", typeof(decimal),
                () => UmRozch.S_Kwota,
                val => { UmRozch.S_Kwota = (decimal)val; },
                val => { UmRozch.field_S_Kwota = (decimal)val; },
                () => UmRozch.isDirty_S_Kwota);
        }
        /// <summary>
        /// Four separate lambdas reach UmBiez.S_Kwota; if the amount moves to another member, all
        /// four must change together, or the getter, the setters and the dirty query would
        /// disagree.
        /// </summary>
        public virtual void RegisterUmBiez(FieldStack reflect) {
            reflect.Register("UmBiez", "ROB DokOper Dzienik", typeof(decimal),
                () => UmBiez.S_Kwota,
                val => { UmBiez.S_Kwota = (decimal)val; },
                val => { UmBiez.field_S_Kwota = (decimal)val; },
                () => UmBiez.isDirty_S_Kwota);
        }
        /// <summary>
        /// The field_S_Kwota setter changes the amount without going through the S_Kwota property,
        /// and the dirty query then reports whatever isDirty_S_Kwota holds, which that raw write
        /// does not touch here.
        /// </summary>
        public virtual void RegisterUmKor(FieldStack reflect) {
            reflect.Register("UmKor", "ROB DokOper Dzienik", typeof(decimal),
                () => UmKor.S_Kwota,
                val => { UmKor.S_Kwota = (decimal)val; },
                val => { UmKor.field_S_Kwota = (decimal)val; },
                () => UmKor.isDirty_S_Kwota);
        }
        public virtual void RegisterUmNarast(FieldStack reflect) {
            reflect.Register("UmNarast", "ROB DokOper Dzienik", typeof(decimal),
                () => UmNarast.S_Kwota,
                val => { UmNarast.S_Kwota = (decimal)val; },
                val => { UmNarast.field_S_Kwota = (decimal)val; },
                () => UmNarast.isDirty_S_Kwota);
        }
        public virtual void RegisterAmBilBiez(FieldStack reflect) {
            reflect.Register("AmBilBiez", "ROB DokOper Dzienik", typeof(decimal),
                () => AmBilBiez.S_Kwota,
                val => { AmBilBiez.S_Kwota = (decimal)val; },
                val => { AmBilBiez.field_S_Kwota = (decimal)val; },
                () => AmBilBiez.isDirty_S_Kwota);
        }
        public virtual void RegisterAmBilKor(FieldStack reflect) {
            reflect.Register("AmBilKor", "ROB DokOper Dzienik", typeof(decimal),
                () => AmBilKor.S_Kwota,
                val => { AmBilKor.S_Kwota = (decimal)val; },
                val => { AmBilKor.field_S_Kwota = (decimal)val; },
                () => AmBilKor.isDirty_S_Kwota);
        }
        /// <summary>
        /// The dirty query reads only AmPodBiez's own isDirty_S_Kwota, so each amount column
        /// reports its change state independently of the others.
        /// </summary>
        public virtual void RegisterAmPodBiez(FieldStack reflect) {
            reflect.Register("AmPodBiez", "ROB DokOper Dzienik", typeof(decimal),
                () => AmPodBiez.S_Kwota,
                val => { AmPodBiez.S_Kwota = (decimal)val; },
                val => { AmPodBiez.field_S_Kwota = (decimal)val; },
                () => AmPodBiez.isDirty_S_Kwota);
        }
        public virtual void RegisterAmPodKor(FieldStack reflect) {
            reflect.Register("AmPodKor", "ROB DokOper Dzienik", typeof(decimal),
                () => AmPodKor.S_Kwota,
                val => { AmPodKor.S_Kwota = (decimal)val; },
                val => { AmPodKor.field_S_Kwota = (decimal)val; },
                () => AmPodKor.isDirty_S_Kwota);
        }
        public virtual void RegisterAmNKUP(FieldStack reflect) {
            reflect.Register("AmNKUP", "ROB DokOper Dzienik", typeof(decimal),
                () => AmNKUP.S_Kwota,
                val => { AmNKUP.S_Kwota = (decimal)val; },
                val => { AmNKUP.field_S_Kwota = (decimal)val; },
                () => AmNKUP.isDirty_S_Kwota);
        }
        /// <summary>
        /// Neither setter lambda rounds or scales its input; a value such as 12.345m is handed to
        /// S_Kwota or field_S_Kwota exactly as unboxed.
        /// </summary>
        public virtual void RegisterDotacjaNKUP(FieldStack reflect) {
            reflect.Register("DotacjaNKUP", "ROB DokOper Dzienik", typeof(decimal),
                () => DotacjaNKUP.S_Kwota,
                val => { DotacjaNKUP.S_Kwota = (decimal)val; },
                val => { DotacjaNKUP.field_S_Kwota = (decimal)val; },
                () => DotacjaNKUP.isDirty_S_Kwota);
        }
        public virtual void RegisterUlgaInw(FieldStack reflect) {
            reflect.Register("UlgaInw", "ROB DokOper Dzienik", typeof(decimal),
                () => UlgaInw.S_Kwota,
                val => { UlgaInw.S_Kwota = (decimal)val; },
                val => { UlgaInw.field_S_Kwota = (decimal)val; },
                () => UlgaInw.isDirty_S_Kwota);
        }
        /// <summary>
        /// WarUlepsz closes the decimal amounts; the registrations that follow switch to the string
        /// SySlownik member of each wrapper.
        /// </summary>
        public virtual void RegisterWarUlepsz(FieldStack reflect) {
            reflect.Register("WarUlepsz", "ROB DokOper Dzienik", typeof(decimal),
                () => WarUlepsz.S_Kwota,
                val => { WarUlepsz.S_Kwota = (decimal)val; },
                val => { WarUlepsz.field_S_Kwota = (decimal)val; },
                () => WarUlepsz.isDirty_S_Kwota);
        }
        /// <summary>
        /// Each Sy registration from here exposes its wrapper's SySlownik string, and as with
        /// MiesSezon a null value passes the (string) cast in both setters.
        /// </summary>
        public virtual void RegisterSyRoMaj(FieldStack reflect) {
            reflect.Register("SyRoMaj", "ROB DokOper Dzienik", typeof(string),
                () => SyRoMaj.SySlownik,
                val => { SyRoMaj.SySlownik = (string)val; },
                val => { SyRoMaj.field_SySlownik = (string)val; },
                () => SyRoMaj.isDirty_SySlownik);
        }
        public virtual void RegisterSyGrRoMaj(FieldStack reflect) {
            reflect.Register("SyGrRoMaj", "ROB DokOper Dzienik", typeof(string),
                () => SyGrRoMaj.SySlownik,
                val => { SyGrRoMaj.SySlownik = (string)val; },
                val => { SyGrRoMaj.field_SySlownik = (string)val; },
                () => SyGrRoMaj.isDirty_SySlownik);
        }
        public virtual void RegisterSyGoWy(FieldStack reflect) {
            reflect.Register("SyGoWy", "ROB DokOper Dzienik", typeof(string),
                () => SyGoWy.SySlownik,
                val => { SyGoWy.SySlownik = (string)val; },
                val => { SyGoWy.field_SySlownik = (string)val; },
                () => SyGoWy.isDirty_SySlownik);
        }
        public virtual void RegisterSyDotac(FieldStack reflect) {
            reflect.Register("SyDotac", "ROB DokOper Dzienik", typeof(string),
                () => SyDotac.SySlownik,
                val => { SyDotac.SySlownik = (string)val; },
                val => { SyDotac.field_SySlownik = (string)val; },
                () => SyDotac.isDirty_SySlownik);
        }
        public virtual void RegisterSyRodzDz(FieldStack reflect) {
            reflect.Register("SyRodzDz", "ROB DokOper Dzienik", typeof(string),
                () => SyRodzDz.SySlownik,
                val => { SyRodzDz.SySlownik = (string)val; },
                val => { SyRodzDz.field_SySlownik = (string)val; },
                () => SyRodzDz.isDirty_SySlownik);
        }
        /// <summary>
        /// SyRodzWNP follows the same SySlownik pattern; its registered name, not the inner member
        /// name, is what distinguishes it from the other Sy columns, since all of them share
        /// SySlownik.
        /// </summary>
        public virtual void RegisterSyRodzWNP(FieldStack reflect) {
            reflect.Register("SyRodzWNP", "ROB DokOper Dzienik", typeof(string),
                () => SyRodzWNP.SySlownik,
                val => { SyRodzWNP.SySlownik = (string)val; },
                val => { SyRodzWNP.field_SySlownik = (string)val; },
                () => SyRodzWNP.isDirty_SySlownik);
        }
        public virtual void RegisterSyGrWNP(FieldStack reflect) {
            reflect.Register("SyGrWNP", "ROB DokOper Dzienik", typeof(string),
                () => SyGrWNP.SySlownik,
                val => { SyGrWNP.SySlownik = (string)val; },
                val => { SyGrWNP.field_SySlownik = (string)val; },
                () => SyGrWNP.isDirty_SySlownik);
        }
        public virtual void RegisterSyTyp(FieldStack reflect) {
            reflect.Register("SyTyp", "ROB DokOper Dzienik", typeof(string),
                () => SyTyp.SySlownik,
                val => { SyTyp.SySlownik = (string)val; },
                val => { SyTyp.field_SySlownik = (string)val; },
                () => SyTyp.isDirty_SySlownik);
        }
        /// <summary>
        /// SyDostaw breaks the Sy pattern: its value is the int Konto_anal_ member, so it registers
        /// typeof(int) and unboxes with (int)val, which rejects a boxed long or decimal with
        /// InvalidCastException.
        /// </summary>
        public virtual void RegisterSyDostaw(FieldStack reflect) {
            reflect.Register("SyDostaw", "ROB DokOper Dzienik", typeof(int),
                () => SyDostaw.Konto_anal_,
                val => { SyDostaw.Konto_anal_ = (int)val; },
                val => { SyDostaw.field_Konto_anal_ = (int)val; },
                () => SyDostaw.isDirty_Konto_anal_);
        }
        /// <summary>
        /// The Wsk registrations from here each expose a wrapper's boolean Tak_Nie_P, the same
        /// inner member Sezon uses.
        /// </summary>
        public virtual void RegisterWskPrzychCa(FieldStack reflect) {
            reflect.Register("WskPrzychCa", "ROB DokOper Dzienik", typeof(bool),
                () => WskPrzychCa.Tak_Nie_P,
                val => { WskPrzychCa.Tak_Nie_P = (bool)val; },
                val => { WskPrzychCa.field_Tak_Nie_P = (bool)val; },
                () => WskPrzychCa.isDirty_Tak_Nie_P);
        }
        public virtual void RegisterWskPrzychCz(FieldStack reflect) {
            reflect.Register("WskPrzychCz", "ROB DokOper Dzienik", typeof(bool),
                () => WskPrzychCz.Tak_Nie_P,
                val => { WskPrzychCz.Tak_Nie_P = (bool)val; },
                val => { WskPrzychCz.field_Tak_Nie_P = (bool)val; },
                () => WskPrzychCz.isDirty_Tak_Nie_P);
        }
        public virtual void RegisterWskRozchCa(FieldStack reflect) {
            reflect.Register("WskRozchCa", "ROB DokOper Dzienik", typeof(bool),
                () => WskRozchCa.Tak_Nie_P,
                val => { WskRozchCa.Tak_Nie_P = (bool)val; },
                val => { WskRozchCa.field_Tak_Nie_P = (bool)val; },
                () => WskRozchCa.isDirty_Tak_Nie_P);
        }
        public virtual void RegisterWskRozchCz(FieldStack reflect) {
            reflect.Register("WskRozchCz", "ROB DokOper Dzienik", typeof(bool),
                () => WskRozchCz.Tak_Nie_P,
                val => { WskRozchCz.Tak_Nie_P = (bool)val; },
                val => { WskRozchCz.field_Tak_Nie_P = (bool)val; },
                () => WskRozchCz.isDirty_Tak_Nie_P);
        }
        public virtual void RegisterWskPrzerzutu(FieldStack reflect) {
            reflect.Register("WskPrzerzutu", "ROB DokOper Dzienik", typeof(bool),
                () => WskPrzerzutu.Tak_Nie_P,
                val => { WskPrzerzutu.Tak_Nie_P = (bool)val; },
                val => { WskPrzerzutu.field_Tak_Nie_P = (bool)val; },
                () => WskPrzerzutu.isDirty_Tak_Nie_P);
        }
        /// <summary>
        /// As with every bool column, a boxed int 1 fails the (bool) unboxing with
        /// InvalidCastException instead of being read as true.
        /// </summary>
        public virtual void RegisterWskLaczenia(FieldStack reflect) {
            reflect.Register("WskLaczenia", "ROB DokOper Dzienik", typeof(bool),
                () => WskLaczenia.Tak_Nie_P,
                val => { WskLaczenia.Tak_Nie_P = (bool)val; },
                val => { WskLaczenia.field_Tak_Nie_P = (bool)val; },
                () => WskLaczenia.isDirty_Tak_Nie_P);
        }
        public virtual void RegisterWskPodzialu(FieldStack reflect) {
            reflect.Register("WskPodzialu", "ROB DokOper Dzienik", typeof(bool),
                () => WskPodzialu.Tak_Nie_P,
                val => { WskPodzialu.Tak_Nie_P = (bool)val; },
                val => { WskPodzialu.field_Tak_Nie_P = (bool)val; },
                () => WskPodzialu.isDirty_Tak_Nie_P);
        }
        public virtual void RegisterWskZmianKRST(FieldStack reflect) {
            reflect.Register("WskZmianKRST", "ROB DokOper Dzienik", typeof(bool),
                () => WskZmianKRST.Tak_Nie_P,
                val => { WskZmianKRST.Tak_Nie_P = (bool)val; },
                val => { WskZmianKRST.field_Tak_Nie_P = (bool)val; },
                () => WskZmianKRST.isDirty_Tak_Nie_P);
        }
        public virtual void RegisterWskUzywania(FieldStack reflect) {
            reflect.Register("WskUzywania", "ROB DokOper Dzienik", typeof(bool),
                () => WskUzywania.Tak_Nie_P,
                val => { WskUzywania.Tak_Nie_P = (bool)val; },
                val => { WskUzywania.field_Tak_Nie_P = (bool)val; },
                () => WskUzywania.isDirty_Tak_Nie_P);
        }
        /// <summary>
        /// Setting WskUlepszania through the raw field_Tak_Nie_P path leaves isDirty_Tak_Nie_P to
        /// whatever the wrapper already holds, because this lambda assigns only the field.
        /// </summary>
        public virtual void RegisterWskUlepszania(FieldStack reflect) {
            reflect.Register("WskUlepszania", "ROB DokOper Dzienik", typeof(bool),
                () => WskUlepszania.Tak_Nie_P,
                val => { WskUlepszania.Tak_Nie_P = (bool)val; },
                val => { WskUlepszania.field_Tak_Nie_P = (bool)val; },
                () => WskUlepszania.isDirty_Tak_Nie_P);
        }
        public virtual void RegisterWskWNP(FieldStack reflect) {
            reflect.Register("WskWNP", "ROB DokOper Dzienik", typeof(bool),
                () => WskWNP.Tak_Nie_P,
                val => { WskWNP.Tak_Nie_P = (bool)val; },
                val => { WskWNP.field_Tak_Nie_P = (bool)val; },
                () => WskWNP.isDirty_Tak_Nie_P);
        }
        /// <summary>
        /// WskModOdpisu ends the boolean Wsk run; the remaining registrations expose int date parts
        /// and a string.
        /// </summary>
        public virtual void RegisterWskModOdpisu(FieldStack reflect) {
            reflect.Register("WskModOdpisu", "ROB DokOper Dzienik", typeof(bool),
                () => WskModOdpisu.Tak_Nie_P,
                val => { WskModOdpisu.Tak_Nie_P = (bool)val; },
                val => { WskModOdpisu.field_Tak_Nie_P = (bool)val; },
                () => WskModOdpisu.isDirty_Tak_Nie_P);
        }
        /// <summary>
        /// RokProd registers the int Rok of its wrapper; these lambdas do no range check, so any
        /// int reaches Rok, and the field_Rok setter also bypasses whatever the Rok property does.
        /// </summary>
        public virtual void RegisterRokProd(FieldStack reflect) {
            reflect.Register("RokProd", "ROB DokOper Dzienik", typeof(int),
                () => RokProd.Rok,
                val => { RokProd.Rok = (int)val; },
                val => { RokProd.field_Rok = (int)val; },
                () => RokProd.isDirty_Rok);
        }
        /// <summary>
        /// MiesProd likewise forwards any int, for example 13 or 0, to Miesiac or field_Miesiac
        /// without checking it in this registration.
        /// </summary>
        public virtual void RegisterMiesProd(FieldStack reflect) {
            reflect.Register("MiesProd", "ROB DokOper Dzienik", typeof(int),
                () => MiesProd.Miesiac,
                val => { MiesProd.Miesiac = (int)val; },
                val => { MiesProd.field_Miesiac = (int)val; },
                () => MiesProd.isDirty_Miesiac);
        }
        /// <summary>
        /// The wrapper named NrFabr has an inner member of the same name, hence NrFabr.NrFabr; the
        /// string registered is that inner member, typed as string so null passes both casts.
        /// </summary>
        public virtual void RegisterNrFabr(FieldStack reflect) {
            reflect.Register("NrFabr", "ROB DokOper Dzienik", typeof(string),
                () => NrFabr.NrFabr,
                val => { NrFabr.NrFabr = (string)val; },
                val => { NrFabr.field_NrFabr = (string)val; },
                () => NrFabr.isDirty_NrFabr);
        }
    }
}
