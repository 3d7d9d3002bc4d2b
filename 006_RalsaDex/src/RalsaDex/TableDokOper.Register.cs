/*
 * Registers each column of the DokOper table with a FieldStack, so the stack can read and write
 * this row object's values by column name. Every method passes four things: the column name, the
 * table name "DokOper", the value's CLR type, and four delegates. The delegates read through the
 * member, write through the member, write the matching field_ member, and read the matching
 * isDirty_ flag. Twenty-four columns map to members of this class. The other twenty-one map to one
 * member of a nested object, such as Tak_Nie_P for the Wsk columns or Konto_anal_ for SyDostaw.
 * The anonymous methods capture this instance, so whatever holds the registered delegates keeps
 * acting on this row.
 */
using System.Data.SqlClient;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex
{
    public partial class TableDokOper : ISqlTable
    {
        #region registerFunctions
        /// <summary>
        /// Registers UmNarast as a decimal column. The setter delegates unbox val with (decimal),
        /// so the value passed in must be a boxed decimal. A boxed int 5 or double 5.0 throws
        /// InvalidCastException instead of converting, and null throws NullReferenceException. The
        /// method is virtual, so a derived class can replace this registration with its own.
        /// </summary>
        public virtual void RegisterUmNarast(FieldStack reflect)
        {
            // The second delegate assigns through UmNarast, while the third assigns field_UmNarast
            // directly. Any setter logic behind UmNarast therefore runs only on the second path.
            // The fourth delegate returns isDirty_UmNarast as it stands at the moment it is
            // invoked, not at registration time.
            reflect.Register("UmNarast", "DokOper", typeof(decimal),
                delegate { return UmNarast; },
                delegate(object val) { UmNarast = (decimal)val; },
                delegate(object val) { field_UmNarast = (decimal)val; },
                delegate { return isDirty_UmNarast; });
        }
        public virtual void RegisterAmBilBiez(FieldStack reflect)
        {
            // All four delegates must name the same column's members. Pairing AmBilBiez's getter
            // with AmBilKor's field, for example, would make the stack read one column and write
            // another.
            reflect.Register("AmBilBiez", "DokOper", typeof(decimal),
                delegate { return AmBilBiez; },
                delegate(object val) { AmBilBiez = (decimal)val; },
                delegate(object val) { field_AmBilBiez = (decimal)val; },
                delegate { return isDirty_AmBilBiez; });
        }
        public virtual void RegisterAmBilKor(FieldStack reflect)
        {
            reflect.Register("AmBilKor", "DokOper", typeof(decimal),
                delegate { return AmBilKor; },
                delegate(object val) { AmBilKor = (decimal)val; },
                delegate(object val) { field_AmBilKor = (decimal)val; },
                delegate { return isDirty_AmBilKor; });
        }
        public virtual void RegisterAmPodBiez(FieldStack reflect)
        {
            // Follows the same decimal pattern as UmNarast; only the column name and the three
            // members it touches differ.
            reflect.Register("AmPodBiez", "DokOper", typeof(decimal),
                delegate { return AmPodBiez; },
                delegate(object val) { AmPodBiez = (decimal)val; },
                delegate(object val) { field_AmPodBiez = (decimal)val; },
                delegate { return isDirty_AmPodBiez; });
        }
        public virtual void RegisterAmPodKor(FieldStack reflect)
        {
            reflect.Register("AmPodKor", "DokOper", typeof(decimal),
                delegate { return AmPodKor; },
                delegate(object val) { AmPodKor = (decimal)val; },
                delegate(object val) { field_AmPodKor = (decimal)val; },
                delegate { return isDirty_AmPodKor; });
        }
        public virtual void RegisterAmNKUP(FieldStack reflect)
        {
            // AmNKUP uses the same decimal cast, so a boxed decimal is required here too.
            reflect.Register("AmNKUP", "DokOper", typeof(decimal),
                delegate { return AmNKUP; },
                delegate(object val) { AmNKUP = (decimal)val; },
                delegate(object val) { field_AmNKUP = (decimal)val; },
                delegate { return isDirty_AmNKUP; });
        }
        public virtual void RegisterDotacjaNKUP(FieldStack reflect)
        {
            // DotacjaNKUP is the decimal column registered right after AmNKUP. Its getter returns
            // the decimal boxed as object, and its setters expect the same boxed type back.
            reflect.Register("DotacjaNKUP", "DokOper", typeof(decimal),
                delegate { return DotacjaNKUP; },
                delegate(object val) { DotacjaNKUP = (decimal)val; },
                delegate(object val) { field_DotacjaNKUP = (decimal)val; },
                delegate { return isDirty_DotacjaNKUP; });
        }
        public virtual void RegisterUlgaInw(FieldStack reflect)
        {
            reflect.Register("UlgaInw", "DokOper", typeof(decimal),
                delegate { return UlgaInw; },
                delegate(object val) { UlgaInw = (decimal)val; },
                delegate(object val) { field_UlgaInw = (decimal)val; },
                delegate { return isDirty_UlgaInw; });
        }
        public virtual void RegisterWarUlepsz(FieldStack reflect)
        {
            // WarUlepsz is the last decimal column. The remaining registrations use string, int or
            // bool.
            reflect.Register("WarUlepsz", "DokOper", typeof(decimal),
                delegate { return WarUlepsz; },
                delegate(object val) { WarUlepsz = (decimal)val; },
                delegate(object val) { field_WarUlepsz = (decimal)val; },
                delegate { return isDirty_WarUlepsz; });
        }
        public virtual void RegisterSyRoMaj(FieldStack reflect)
        {
            // For string columns the cast (string)val accepts null, so a null value is stored as
            // null. A boxed non-string, such as an int, throws InvalidCastException.
            reflect.Register("SyRoMaj", "DokOper", typeof(string),
                delegate { return SyRoMaj; },
                delegate(object val) { SyRoMaj = (string)val; },
                delegate(object val) { field_SyRoMaj = (string)val; },
                delegate { return isDirty_SyRoMaj; });
        }
        public virtual void RegisterSyGrRoMaj(FieldStack reflect)
        {
            reflect.Register("SyGrRoMaj", "DokOper", typeof(string),
                delegate { return SyGrRoMaj; },
                delegate(object val) { SyGrRoMaj = (string)val; },
                delegate(object val) { field_SyGrRoMaj = (string)val; },
                delegate { return isDirty_SyGrRoMaj; });
        }
        public virtual void RegisterSyGoWy(FieldStack reflect)
        {
            // SyGoWy follows the same string pattern as SyRoMaj, including its handling of null.
            reflect.Register("SyGoWy", "DokOper", typeof(string),
                delegate { return SyGoWy; },
                delegate(object val) { SyGoWy = (string)val; },
                delegate(object val) { field_SyGoWy = (string)val; },
                delegate { return isDirty_SyGoWy; });
        }
        public virtual void RegisterSyDotac(FieldStack reflect)
        {
            reflect.Register("SyDotac", "DokOper", typeof(string),
                delegate { return SyDotac; },
                delegate(object val) { SyDotac = (string)val; },
                delegate(object val) { field_SyDotac = (string)val; },
                delegate { return isDirty_SyDotac; });
        }
        public virtual void RegisterSyRodzDz(FieldStack reflect)
        {
            reflect.Register("SyRodzDz", "DokOper", typeof(string),
                delegate { return SyRodzDz; },
                delegate(object val) { SyRodzDz = (string)val; },
                delegate(object val) { field_SyRodzDz = (string)val; },
                delegate { return isDirty_SyRodzDz; });
        }
        public virtual void RegisterSyRodzWNP(FieldStack reflect)
        {
            reflect.Register("SyRodzWNP", "DokOper", typeof(string),
                delegate { return SyRodzWNP; },
                delegate(object val) { SyRodzWNP = (string)val; },
                delegate(object val) { field_SyRodzWNP = (string)val; },
                delegate { return isDirty_SyRodzWNP; });
        }
        public virtual void RegisterSyGrWNP(FieldStack reflect)
        {
            reflect.Register("SyGrWNP", "DokOper", typeof(string),
                delegate { return SyGrWNP; },
                delegate(object val) { SyGrWNP = (string)val; },
                delegate(object val) { field_SyGrWNP = (string)val; },
                delegate { return isDirty_SyGrWNP; });
        }
        public virtual void RegisterSyTyp(FieldStack reflect)
        {
            // SyTyp is the last of the Sy string columns held directly in this class. SyDostaw,
            // which comes next, is the first int column held in a nested object.
            reflect.Register("SyTyp", "DokOper", typeof(string),
                delegate { return SyTyp; },
                delegate(object val) { SyTyp = (string)val; },
                delegate(object val) { field_SyTyp = (string)val; },
                delegate { return isDirty_SyTyp; });
        }
        public virtual void RegisterSyDostaw(FieldStack reflect)
        {
            // The int value lives in SyDostaw's Konto_anal_ member, not in this class. Each
            // delegate reads the SyDostaw reference only when it runs. Replacing SyDostaw after
            // registration therefore redirects all four delegates, and a null SyDostaw makes any
            // of them throw NullReferenceException.
            reflect.Register("SyDostaw", "DokOper", typeof(int),
                delegate { return SyDostaw.Konto_anal_; },
                delegate(object val) { SyDostaw.Konto_anal_ = (int)val; },
                delegate(object val) { SyDostaw.field_Konto_anal_ = (int)val; },
                delegate { return SyDostaw.isDirty_Konto_anal_; });
        }
        public virtual void RegisterWskPrzychCa(FieldStack reflect)
        {
            // This bool column is held in WskPrzychCa.Tak_Nie_P. The fourth delegate returns the
            // nested object's isDirty_Tak_Nie_P, not a flag of this class.
            reflect.Register("WskPrzychCa", "DokOper", typeof(bool),
                delegate { return WskPrzychCa.Tak_Nie_P; },
                delegate(object val) { WskPrzychCa.Tak_Nie_P = (bool)val; },
                delegate(object val) { WskPrzychCa.field_Tak_Nie_P = (bool)val; },
                delegate { return WskPrzychCa.isDirty_Tak_Nie_P; });
        }
        public virtual void RegisterWskPrzychCz(FieldStack reflect)
        {
            reflect.Register("WskPrzychCz", "DokOper", typeof(bool),
                delegate { return WskPrzychCz.Tak_Nie_P; },
                delegate(object val) { WskPrzychCz.Tak_Nie_P = (bool)val; },
                delegate(object val) { WskPrzychCz.field_Tak_Nie_P = (bool)val; },
                delegate { return WskPrzychCz.isDirty_Tak_Nie_P; });
        }
        public virtual void RegisterWskRozchCa(FieldStack reflect)
        {
            // Uses the same nested bool layout as WskPrzychCa, on the WskRozchCa object. (bool)val
            // requires a boxed bool, so an int 1 throws InvalidCastException.
            reflect.Register("WskRozchCa", "DokOper", typeof(bool),
                delegate { return WskRozchCa.Tak_Nie_P; },
                delegate(object val) { WskRozchCa.Tak_Nie_P = (bool)val; },
                delegate(object val) { WskRozchCa.field_Tak_Nie_P = (bool)val; },
                delegate { return WskRozchCa.isDirty_Tak_Nie_P; });
        }
        public virtual void RegisterWskRozchCz(FieldStack reflect)
        {
            reflect.Register("WskRozchCz", "DokOper", typeof(bool),
                delegate { return WskRozchCz.Tak_Nie_P; },
                delegate(object val) { WskRozchCz.Tak_Nie_P = (bool)val; },
                delegate(object val) { WskRozchCz.field_Tak_Nie_P = (bool)val; },
                delegate { return WskRozchCz.isDirty_Tak_Nie_P; });
        }
        public virtual void RegisterWskPrzerzutu(FieldStack reflect)
        {
            reflect.Register("WskPrzerzutu", "DokOper", typeof(bool),
                delegate { return WskPrzerzutu.Tak_Nie_P; },
                delegate(object val) { WskPrzerzutu.Tak_Nie_P = (bool)val; },
                delegate(object val) { WskPrzerzutu.field_Tak_Nie_P = (bool)val; },
                delegate { return WskPrzerzutu.isDirty_Tak_Nie_P; });
        }
        public virtual void RegisterWskLaczenia(FieldStack reflect)
        {
            // WskLaczenia uses the same Tak_Nie_P layout. Every Wsk column reads and writes that
            // one member name, but each on its own reference.
            reflect.Register("WskLaczenia", "DokOper", typeof(bool),
                delegate { return WskLaczenia.Tak_Nie_P; },
                delegate(object val) { WskLaczenia.Tak_Nie_P = (bool)val; },
                delegate(object val) { WskLaczenia.field_Tak_Nie_P = (bool)val; },
                delegate { return WskLaczenia.isDirty_Tak_Nie_P; });
        }
        public virtual void RegisterWskPodzialu(FieldStack reflect)
        {
            reflect.Register("WskPodzialu", "DokOper", typeof(bool),
                delegate { return WskPodzialu.Tak_Nie_P; },
                delegate(object val) { WskPodzialu.Tak_Nie_P = (bool)val; },
                delegate(object val) { WskPodzialu.field_Tak_Nie_P = (bool)val; },
                delegate { return WskPodzialu.isDirty_Tak_Nie_P; });
        }
        public virtual void RegisterWskZmianKRST(FieldStack reflect)
        {
            // If WskZmianKRST is null when a delegate runs, NullReferenceException is thrown. This
            // holds for every column registered through a nested object.
            reflect.Register("WskZmianKRST", "DokOper", typeof(bool),
                delegate { return WskZmianKRST.Tak_Nie_P; },
                delegate(object val) { WskZmianKRST.Tak_Nie_P = (bool)val; },
                delegate(object val) { WskZmianKRST.field_Tak_Nie_P = (bool)val; },
                delegate { return WskZmianKRST.isDirty_Tak_Nie_P; });
        }
        public virtual void RegisterWskUzywania(FieldStack reflect)
        {
            reflect.Register("WskUzywania", "DokOper", typeof(bool),
                delegate { return WskUzywania.Tak_Nie_P; },
                delegate(object val) { WskUzywania.Tak_Nie_P = (bool)val; },
                delegate(object val) { WskUzywania.field_Tak_Nie_P = (bool)val; },
                delegate { return WskUzywania.isDirty_Tak_Nie_P; });
        }
        public virtual void RegisterWskUlepszania(FieldStack reflect)
        {
            reflect.Register("WskUlepszania", "DokOper", typeof(bool),
                delegate { return WskUlepszania.Tak_Nie_P; },
                delegate(object val) { WskUlepszania.Tak_Nie_P = (bool)val; },
                delegate(object val) { WskUlepszania.field_Tak_Nie_P = (bool)val; },
                delegate { return WskUlepszania.isDirty_Tak_Nie_P; });
        }
        public virtual void RegisterWskWNP(FieldStack reflect)
        {
            // WskWNP follows the same nested bool pattern as the other Wsk columns.
            reflect.Register("WskWNP", "DokOper", typeof(bool),
                delegate { return WskWNP.Tak_Nie_P; },
                delegate(object val) { WskWNP.Tak_Nie_P = (bool)val; },
                delegate(object val) { WskWNP.field_Tak_Nie_P = (bool)val; },
                delegate { return WskWNP.isDirty_Tak_Nie_P; });
        }
        public virtual void RegisterWskModOdpisu(FieldStack reflect)
        {
            // WskModOdpisu is the last of the twelve Wsk columns. The next two registrations
            // switch to int members of nested objects.
            reflect.Register("WskModOdpisu", "DokOper", typeof(bool),
                delegate { return WskModOdpisu.Tak_Nie_P; },
                delegate(object val) { WskModOdpisu.Tak_Nie_P = (bool)val; },
                delegate(object val) { WskModOdpisu.field_Tak_Nie_P = (bool)val; },
                delegate { return WskModOdpisu.isDirty_Tak_Nie_P; });
        }
        public virtual void RegisterRokProd(FieldStack reflect)
        {
            // RokProd and MiesProd are registered as two separate int columns. Each is backed by
            // its own object (RokProd.Rok and MiesProd.Miesiac), so each dirty check reads only
            // that object's flag.
            reflect.Register("RokProd", "DokOper", typeof(int),
                delegate { return RokProd.Rok; },
                delegate(object val) { RokProd.Rok = (int)val; },
                delegate(object val) { RokProd.field_Rok = (int)val; },
                delegate { return RokProd.isDirty_Rok; });
        }
        public virtual void RegisterMiesProd(FieldStack reflect)
        {
            // Setting this column writes MiesProd.Miesiac, or MiesProd.field_Miesiac on the direct
            // path, and has no effect on RokProd's members.
            reflect.Register("MiesProd", "DokOper", typeof(int),
                delegate { return MiesProd.Miesiac; },
                delegate(object val) { MiesProd.Miesiac = (int)val; },
                delegate(object val) { MiesProd.field_Miesiac = (int)val; },
                delegate { return MiesProd.isDirty_Miesiac; });
        }
        public virtual void RegisterNrFabr(FieldStack reflect)
        {
            // NrFabr is a string held directly in this class. A null value passes the cast
            // unchanged.
            reflect.Register("NrFabr", "DokOper", typeof(string),
                delegate { return NrFabr; },
                delegate(object val) { NrFabr = (string)val; },
                delegate(object val) { field_NrFabr = (string)val; },
                delegate { return isDirty_NrFabr; });
        }
        public virtual void RegisterTresc1(FieldStack reflect)
        {
            // Tresc1 and Tresc2 are registered as two independent string columns, each with its
            // own field_ member and isDirty_ flag.
            reflect.Register("Tresc1", "DokOper", typeof(string),
                delegate { return Tresc1; },
                delegate(object val) { Tresc1 = (string)val; },
                delegate(object val) { field_Tresc1 = (string)val; },
                delegate { return isDirty_Tresc1; });
        }
        public virtual void RegisterTresc2(FieldStack reflect)
        {
            reflect.Register("Tresc2", "DokOper", typeof(string),
                delegate { return Tresc2; },
                delegate(object val) { Tresc2 = (string)val; },
                delegate(object val) { field_Tresc2 = (string)val; },
                delegate { return isDirty_Tresc2; });
        }
        public virtual void RegisterLpDz(FieldStack reflect)
        {
            // The int value is stored in LpDz.Nr_kolejny. The stack therefore sees the column as
            // LpDz, even though the member on the nested object has a different name.
            reflect.Register("LpDz", "DokOper", typeof(int),
                delegate { return LpDz.Nr_kolejny; },
                delegate(object val) { LpDz.Nr_kolejny = (int)val; },
                delegate(object val) { LpDz.field_Nr_kolejny = (int)val; },
                delegate { return LpDz.isDirty_Nr_kolejny; });
        }
        public virtual void RegisterPartKRST(FieldStack reflect)
        {
            // PartKRST is an int held directly in this class, unlike PartSyZak, PartSyStan and
            // PartSyMod below. Its delegates need no nested object to exist.
            reflect.Register("PartKRST", "DokOper", typeof(int),
                delegate { return PartKRST; },
                delegate(object val) { PartKRST = (int)val; },
                delegate(object val) { field_PartKRST = (int)val; },
                delegate { return isDirty_PartKRST; });
        }
        public virtual void RegisterPartDSP(FieldStack reflect)
        {
            // PartDSP and PartNrInw are plain string columns of this class, handled the same way
            // as NrFabr.
            reflect.Register("PartDSP", "DokOper", typeof(string),
                delegate { return PartDSP; },
                delegate(object val) { PartDSP = (string)val; },
                delegate(object val) { field_PartDSP = (string)val; },
                delegate { return isDirty_PartDSP; });
        }
        public virtual void RegisterPartNrInw(FieldStack reflect)
        {
            reflect.Register("PartNrInw", "DokOper", typeof(string),
                delegate { return PartNrInw; },
                delegate(object val) { PartNrInw = (string)val; },
                delegate(object val) { field_PartNrInw = (string)val; },
                delegate { return isDirty_PartNrInw; });
        }
        public virtual void RegisterPartSyZak(FieldStack reflect)
        {
            // This int value is stored in PartSyZak.SY_zakladu_Z. As with the other nested
            // columns, the reference is read each time a delegate runs.
            reflect.Register("PartSyZak", "DokOper", typeof(int),
                delegate { return PartSyZak.SY_zakladu_Z; },
                delegate(object val) { PartSyZak.SY_zakladu_Z = (int)val; },
                delegate(object val) { PartSyZak.field_SY_zakladu_Z = (int)val; },
                delegate { return PartSyZak.isDirty_SY_zakladu_Z; });
        }
        public virtual void RegisterPartSyStan(FieldStack reflect)
        {
            // PartSyStan and PartSyMod both use the Konto_anal_ member name, as SyDostaw does. If
            // two of these references pointed at one object, writes through either column would
            // land on the same Konto_anal_.
            reflect.Register("PartSyStan", "DokOper", typeof(int),
                delegate { return PartSyStan.Konto_anal_; },
                delegate(object val) { PartSyStan.Konto_anal_ = (int)val; },
                delegate(object val) { PartSyStan.field_Konto_anal_ = (int)val; },
                delegate { return PartSyStan.isDirty_Konto_anal_; });
        }
        public virtual void RegisterPartSyMod(FieldStack reflect)
        {
            reflect.Register("PartSyMod", "DokOper", typeof(int),
                delegate { return PartSyMod.Konto_anal_; },
                delegate(object val) { PartSyMod.Konto_anal_ = (int)val; },
                delegate(object val) { PartSyMod.field_Konto_anal_ = (int)val; },
                delegate { return PartSyMod.isDirty_Konto_anal_; });
        }
        public virtual void RegisterIloCzSklad(FieldStack reflect)
        {
            // (int)val accepts only a boxed int. A boxed long 3L or short 3 throws
            // InvalidCastException instead of converting.
            reflect.Register("IloCzSklad", "DokOper", typeof(int),
                delegate { return IloCzSklad; },
                delegate(object val) { IloCzSklad = (int)val; },
                delegate(object val) { field_IloCzSklad = (int)val; },
                delegate { return isDirty_IloCzSklad; });
        }
        public virtual void RegisterPrzeTran(FieldStack reflect)
        {
            // PrzeTran does not carry the Wsk prefix, but it uses the same Tak_Nie_P bool layout
            // and the same cast rules.
            reflect.Register("PrzeTran", "DokOper", typeof(bool),
                delegate { return PrzeTran.Tak_Nie_P; },
                delegate(object val) { PrzeTran.Tak_Nie_P = (bool)val; },
                delegate(object val) { PrzeTran.field_Tak_Nie_P = (bool)val; },
                delegate { return PrzeTran.isDirty_Tak_Nie_P; });
        }
        public virtual void RegisterKoment(FieldStack reflect)
        {
            // The last column is a string held in Koment.Tresc. A null string value is accepted,
            // but a null Koment reference makes every delegate here throw.
            reflect.Register("Koment", "DokOper", typeof(string),
                delegate { return Koment.Tresc; },
                delegate(object val) { Koment.Tresc = (string)val; },
                delegate(object val) { Koment.field_Tresc = (string)val; },
                delegate { return Koment.isDirty_Tresc; });
        }
        #endregion
    }
}
