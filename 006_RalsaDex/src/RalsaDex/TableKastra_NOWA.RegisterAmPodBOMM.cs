/*
 * Exposes each column of TableKastra_NOWA to a KMPRuntime FieldStack, one virtual method per
 * column, so generic code can read and write a row without naming its properties. Every method
 * makes one Register call with the column name, a shared label string, the column's CLR type, and
 * four closures over this instance: a getter, a setter through the property, a setter that writes
 * the field_ member directly, and a reader of the isDirty_ flag. The methods share no state and
 * need no call order among themselves. Each closure reads the instance when the FieldStack invokes
 * it, not when it is registered, and some columns are reached through a member of a nested object
 * instead of a property of the row.
 */
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex
{
    public partial class TableKastra_NOWA : KMPRuntime.Database.ISqlTable
    {
        /// <summary>
        /// Registers AmPodBOMM as a decimal column. Being virtual, a subclass can override it to
        /// replace or drop this registration without touching the other columns.
        /// </summary>
        public virtual void RegisterAmPodBOMM(KMPRuntime.Lang.FieldStack reflect)
        {
            // Both setters unbox the incoming object, so the value must be a boxed decimal. For
            // example, (object)12.5m is stored, but (object)12.5, a double, throws
            // InvalidCastException, and null throws NullReferenceException. The second setter
            // writes field_AmPodBOMM and so bypasses whatever the AmPodBOMM property setter does.
            // The last closure only reads isDirty_AmPodBOMM and never changes it.
            reflect.Register("AmPodBOMM", "Kastra          NOWA", typeof(decimal), () => AmPodBOMM, val => AmPodBOMM = (decimal)val, val => field_AmPodBOMM = (decimal)val, () => isDirty_AmPodBOMM);
        }

        public virtual void RegisterAmPodBiezMM(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("AmPodBiezMM", "Kastra          NOWA", typeof(decimal), () => AmPodBiezMM, val => AmPodBiezMM = (decimal)val, val => field_AmPodBiezMM = (decimal)val, () => isDirty_AmPodBiezMM);
        }

        public virtual void RegisterAmPodKorMM(KMPRuntime.Lang.FieldStack reflect)
        {
            // The argument order is getter, property setter, field setter, dirty reader. The two
            // setters have the same shape, so swapping them would still compile but would silently
            // change which path a write takes.
            reflect.Register("AmPodKorMM", "Kastra          NOWA", typeof(decimal), () => AmPodKorMM, val => AmPodKorMM = (decimal)val, val => field_AmPodKorMM = (decimal)val, () => isDirty_AmPodKorMM);
        }

        public virtual void RegisterAmPodRozCzMM(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("AmPodRozCzMM", "Kastra          NOWA", typeof(decimal), () => AmPodRozCzMM, val => AmPodRozCzMM = (decimal)val, val => field_AmPodRozCzMM = (decimal)val, () => isDirty_AmPodRozCzMM);
        }

        public virtual void RegisterAmNKUPRR(KMPRuntime.Lang.FieldStack reflect)
        {
            // Every call in this file passes the same label string, inner spaces included. A
            // change to that label has to be repeated in each call to keep all columns under one
            // identical label.
            reflect.Register("AmNKUPRR", "Kastra          NOWA", typeof(decimal), () => AmNKUPRR, val => AmNKUPRR = (decimal)val, val => field_AmNKUPRR = (decimal)val, () => isDirty_AmNKUPRR);
        }

        public virtual void RegisterAmNKUPMM(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("AmNKUPMM", "Kastra          NOWA", typeof(decimal), () => AmNKUPMM, val => AmNKUPMM = (decimal)val, val => field_AmNKUPMM = (decimal)val, () => isDirty_AmNKUPMM);
        }

        public virtual void RegisterAmBilNarast(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("AmBilNarast", "Kastra          NOWA", typeof(decimal), () => AmBilNarast, val => AmBilNarast = (decimal)val, val => field_AmBilNarast = (decimal)val, () => isDirty_AmBilNarast);
        }

        public virtual void RegisterAmPodNarast(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("AmPodNarast", "Kastra          NOWA", typeof(decimal), () => AmPodNarast, val => AmPodNarast = (decimal)val, val => field_AmPodNarast = (decimal)val, () => isDirty_AmPodNarast);
        }

        public virtual void RegisterDotacNKUPNarast(KMPRuntime.Lang.FieldStack reflect)
        {
            // Like the other decimal columns, this one rejects boxed integers too. Passing
            // (object)0 instead of (object)0m throws InvalidCastException, because unboxing
            // requires the exact type and performs no numeric conversion.
            reflect.Register("DotacNKUPNarast", "Kastra          NOWA", typeof(decimal), () => DotacNKUPNarast, val => DotacNKUPNarast = (decimal)val, val => field_DotacNKUPNarast = (decimal)val, () => isDirty_DotacNKUPNarast);
        }

        public virtual void RegisterDotacNKUPRR(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("DotacNKUPRR", "Kastra          NOWA", typeof(decimal), () => DotacNKUPRR, val => DotacNKUPRR = (decimal)val, val => field_DotacNKUPRR = (decimal)val, () => isDirty_DotacNKUPRR);
        }

        public virtual void RegisterDotacNKUPMM(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("DotacNKUPMM", "Kastra          NOWA", typeof(decimal), () => DotacNKUPMM, val => DotacNKUPMM = (decimal)val, val => field_DotacNKUPMM = (decimal)val, () => isDirty_DotacNKUPMM);
        }

        public virtual void RegisterDotacNRozCzRR(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("DotacNRozCzRR", "Kastra          NOWA", typeof(decimal), () => DotacNRozCzRR, val => DotacNRozCzRR = (decimal)val, val => field_DotacNRozCzRR = (decimal)val, () => isDirty_DotacNRozCzRR);
        }

        public virtual void RegisterDotacNRozCzMM(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("DotacNRozCzMM", "Kastra          NOWA", typeof(decimal), () => DotacNRozCzMM, val => DotacNRozCzMM = (decimal)val, val => field_DotacNRozCzMM = (decimal)val, () => isDirty_DotacNRozCzMM);
        }

        public virtual void RegisterUlgaInwNarast(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("UlgaInwNarast", "Kastra          NOWA", typeof(decimal), () => UlgaInwNarast, val => UlgaInwNarast = (decimal)val, val => field_UlgaInwNarast = (decimal)val, () => isDirty_UlgaInwNarast);
        }

        public virtual void RegisterUlgaInwRR(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("UlgaInwRR", "Kastra          NOWA", typeof(decimal), () => UlgaInwRR, val => UlgaInwRR = (decimal)val, val => field_UlgaInwRR = (decimal)val, () => isDirty_UlgaInwRR);
        }

        public virtual void RegisterUlgaInwMM(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("UlgaInwMM", "Kastra          NOWA", typeof(decimal), () => UlgaInwMM, val => UlgaInwMM = (decimal)val, val => field_UlgaInwMM = (decimal)val, () => isDirty_UlgaInwMM);
        }

        public virtual void RegisterUlgaInwRozCzRR(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("UlgaInwRozCzRR", "Kastra          NOWA", typeof(decimal), () => UlgaInwRozCzRR, val => UlgaInwRozCzRR = (decimal)val, val => field_UlgaInwRozCzRR = (decimal)val, () => isDirty_UlgaInwRozCzRR);
        }

        public virtual void RegisterUlgaInwRozCzMM(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("UlgaInwRozCzMM", "Kastra          NOWA", typeof(decimal), () => UlgaInwRozCzMM, val => UlgaInwRozCzMM = (decimal)val, val => field_UlgaInwRozCzMM = (decimal)val, () => isDirty_UlgaInwRozCzMM);
        }

        /// <summary>
        /// Registers SyRoMaj as a string column, the first of several registered with
        /// typeof(string).
        /// </summary>
        public virtual void RegisterSyRoMaj(KMPRuntime.Lang.FieldStack reflect)
        {
            // Unlike the decimal casts, (string)val accepts null and stores null. A non-string
            // value such as a boxed number is not converted and throws InvalidCastException.
            reflect.Register("SyRoMaj", "Kastra          NOWA", typeof(string), () => SyRoMaj, val => SyRoMaj = (string)val, val => field_SyRoMaj = (string)val, () => isDirty_SyRoMaj);
        }

        public virtual void RegisterSyGrRoMaj(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("SyGrRoMaj", "Kastra          NOWA", typeof(string), () => SyGrRoMaj, val => SyGrRoMaj = (string)val, val => field_SyGrRoMaj = (string)val, () => isDirty_SyGrRoMaj);
        }

        public virtual void RegisterSyGoWy(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("SyGoWy", "Kastra          NOWA", typeof(string), () => SyGoWy, val => SyGoWy = (string)val, val => field_SyGoWy = (string)val, () => isDirty_SyGoWy);
        }

        public virtual void RegisterSyRodzDz(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("SyRodzDz", "Kastra          NOWA", typeof(string), () => SyRodzDz, val => SyRodzDz = (string)val, val => field_SyRodzDz = (string)val, () => isDirty_SyRodzDz);
        }

        public virtual void RegisterSumaIloCzSkl(KMPRuntime.Lang.FieldStack reflect)
        {
            // SumaIloCzSkl is registered as a string even though IloCzSkl below is an int. A value
            // copied between the two through the FieldStack must be converted first:
            // (string)(object)5 throws InvalidCastException.
            reflect.Register("SumaIloCzSkl", "Kastra          NOWA", typeof(string), () => SumaIloCzSkl, val => SumaIloCzSkl = (string)val, val => field_SumaIloCzSkl = (string)val, () => isDirty_SumaIloCzSkl);
        }

        public virtual void RegisterSyGrWNP(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("SyGrWNP", "Kastra          NOWA", typeof(string), () => SyGrWNP, val => SyGrWNP = (string)val, val => field_SyGrWNP = (string)val, () => isDirty_SyGrWNP);
        }

        /// <summary>
        /// Registers the column under the name SyDost, but with type int, and reads and writes the
        /// Konto_anal_ member of the SyDost object rather than SyDost itself.
        /// </summary>
        public virtual void RegisterSyDost(KMPRuntime.Lang.FieldStack reflect)
        {
            // Each closure evaluates SyDost at the moment it runs. If SyDost is null then, the
            // call throws NullReferenceException. If SyDost has been replaced by another object,
            // later calls act on the new object. The dirty flag reported is the nested object's
            // isDirty_Konto_anal_, not a flag on the row.
            reflect.Register("SyDost", "Kastra          NOWA", typeof(int), () => SyDost.Konto_anal_, val => SyDost.Konto_anal_ = (int)val, val => SyDost.field_Konto_anal_ = (int)val, () => SyDost.isDirty_Konto_anal_);
        }

        public virtual void RegisterSyDotacji(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("SyDotacji", "Kastra          NOWA", typeof(string), () => SyDotacji, val => SyDotacji = (string)val, val => field_SyDotacji = (string)val, () => isDirty_SyDotacji);
        }

        /// <summary>
        /// This method and the nine after it, through RegisterWskModOpis, share one shape. Each
        /// maps a bool column onto the Tak_Nie_P member of its own nested object, so each column
        /// keeps a separate value and dirty flag.
        /// </summary>
        public virtual void RegisterWskRozchCa(KMPRuntime.Lang.FieldStack reflect)
        {
            // The bool unbox needs a boxed bool exactly. For example, (object)1 or (object)"T"
            // throws InvalidCastException, and null throws NullReferenceException.
            reflect.Register("WskRozchCa", "Kastra          NOWA", typeof(bool), () => WskRozchCa.Tak_Nie_P, val => WskRozchCa.Tak_Nie_P = (bool)val, val => WskRozchCa.field_Tak_Nie_P = (bool)val, () => WskRozchCa.isDirty_Tak_Nie_P);
        }

        public virtual void RegisterWskPrzerzutu(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("WskPrzerzutu", "Kastra          NOWA", typeof(bool), () => WskPrzerzutu.Tak_Nie_P, val => WskPrzerzutu.Tak_Nie_P = (bool)val, val => WskPrzerzutu.field_Tak_Nie_P = (bool)val, () => WskPrzerzutu.isDirty_Tak_Nie_P);
        }

        public virtual void RegisterWskLaczenia(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("WskLaczenia", "Kastra          NOWA", typeof(bool), () => WskLaczenia.Tak_Nie_P, val => WskLaczenia.Tak_Nie_P = (bool)val, val => WskLaczenia.field_Tak_Nie_P = (bool)val, () => WskLaczenia.isDirty_Tak_Nie_P);
        }

        public virtual void RegisterWskPodzialu(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("WskPodzialu", "Kastra          NOWA", typeof(bool), () => WskPodzialu.Tak_Nie_P, val => WskPodzialu.Tak_Nie_P = (bool)val, val => WskPodzialu.field_Tak_Nie_P = (bool)val, () => WskPodzialu.isDirty_Tak_Nie_P);
        }

        public virtual void RegisterWspPrzeceny(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("WspPrzeceny", "Kastra          NOWA", typeof(bool), () => WspPrzeceny.Tak_Nie_P, val => WspPrzeceny.Tak_Nie_P = (bool)val, val => WspPrzeceny.field_Tak_Nie_P = (bool)val, () => WspPrzeceny.isDirty_Tak_Nie_P);
        }

        public virtual void RegisterWskZmianKRST(KMPRuntime.Lang.FieldStack reflect)
        {
            // As with the other nested columns, the field setter writes
            // WskZmianKRST.field_Tak_Nie_P directly and so skips the Tak_Nie_P property setter of
            // that object.
            reflect.Register("WskZmianKRST", "Kastra          NOWA", typeof(bool), () => WskZmianKRST.Tak_Nie_P, val => WskZmianKRST.Tak_Nie_P = (bool)val, val => WskZmianKRST.field_Tak_Nie_P = (bool)val, () => WskZmianKRST.isDirty_Tak_Nie_P);
        }

        public virtual void RegisterWskModerniz(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("WskModerniz", "Kastra          NOWA", typeof(bool), () => WskModerniz.Tak_Nie_P, val => WskModerniz.Tak_Nie_P = (bool)val, val => WskModerniz.field_Tak_Nie_P = (bool)val, () => WskModerniz.isDirty_Tak_Nie_P);
        }

        public virtual void RegisterWskDokOper(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("WskDokOper", "Kastra          NOWA", typeof(bool), () => WskDokOper.Tak_Nie_P, val => WskDokOper.Tak_Nie_P = (bool)val, val => WskDokOper.field_Tak_Nie_P = (bool)val, () => WskDokOper.isDirty_Tak_Nie_P);
        }

        public virtual void RegisterWskWNP(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("WskWNP", "Kastra          NOWA", typeof(bool), () => WskWNP.Tak_Nie_P, val => WskWNP.Tak_Nie_P = (bool)val, val => WskWNP.field_Tak_Nie_P = (bool)val, () => WskWNP.isDirty_Tak_Nie_P);
        }

        public virtual void RegisterWskModOpis(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("WskModOpis", "Kastra          NOWA", typeof(bool), () => WskModOpis.Tak_Nie_P, val => WskModOpis.Tak_Nie_P = (bool)val, val => WskModOpis.field_Tak_Nie_P = (bool)val, () => WskModOpis.isDirty_Tak_Nie_P);
        }

        /// <summary>
        /// Registers DzZakup as a DateTime column, the first of four date columns.
        /// </summary>
        public virtual void RegisterDzZakup(KMPRuntime.Lang.FieldStack reflect)
        {
            // DateTime is a value type, so a null cannot be written through either setter:
            // unboxing null throws NullReferenceException. A date held as a string throws
            // InvalidCastException rather than being parsed.
            reflect.Register("DzZakup", "Kastra          NOWA", typeof(System.DateTime), () => DzZakup, val => DzZakup = (System.DateTime)val, val => field_DzZakup = (System.DateTime)val, () => isDirty_DzZakup);
        }

        public virtual void RegisterDzPrzych(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("DzPrzych", "Kastra          NOWA", typeof(System.DateTime), () => DzPrzych, val => DzPrzych = (System.DateTime)val, val => field_DzPrzych = (System.DateTime)val, () => isDirty_DzPrzych);
        }

        public virtual void RegisterDzRozch(KMPRuntime.Lang.FieldStack reflect)
        {
            // The getter returns the DateTime boxed as an object. A default value of
            // DateTime.MinValue is returned as such, because nothing here maps it to null.
            reflect.Register("DzRozch", "Kastra          NOWA", typeof(System.DateTime), () => DzRozch, val => DzRozch = (System.DateTime)val, val => field_DzRozch = (System.DateTime)val, () => isDirty_DzRozch);
        }

        public virtual void RegisterDzEkspl(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("DzEkspl", "Kastra          NOWA", typeof(System.DateTime), () => DzEkspl, val => DzEkspl = (System.DateTime)val, val => field_DzEkspl = (System.DateTime)val, () => isDirty_DzEkspl);
        }

        /// <summary>
        /// Registers RokProd as an int column backed by the Rok member of the RokProd object.
        /// </summary>
        public virtual void RegisterRokProd(KMPRuntime.Lang.FieldStack reflect)
        {
            // The value is stored as given, with no range check. For example, writing (object)0 or
            // (object)-1 succeeds if Rok accepts it, while (object)2020L, a boxed long, throws
            // InvalidCastException.
            reflect.Register("RokProd", "Kastra          NOWA", typeof(int), () => RokProd.Rok, val => RokProd.Rok = (int)val, val => RokProd.field_Rok = (int)val, () => RokProd.isDirty_Rok);
        }

        /// <summary>
        /// MiesProd is kept on its own nested object, separate from RokProd. Writing one never
        /// touches the other, and each reports its own dirty flag.
        /// </summary>
        public virtual void RegisterMiesProd(KMPRuntime.Lang.FieldStack reflect)
        {
            // Any int is passed to Miesiac without a check against 1 to 12. For example,
            // (object)13 is handed on unchanged.
            reflect.Register("MiesProd", "Kastra          NOWA", typeof(int), () => MiesProd.Miesiac, val => MiesProd.Miesiac = (int)val, val => MiesProd.field_Miesiac = (int)val, () => MiesProd.isDirty_Miesiac);
        }

        public virtual void RegisterNrFabr(KMPRuntime.Lang.FieldStack reflect)
        {
            // NrFabr follows the plain string pattern: null is stored as null, and only the
            // property setter path runs any logic attached to NrFabr.
            reflect.Register("NrFabr", "Kastra          NOWA", typeof(string), () => NrFabr, val => NrFabr = (string)val, val => field_NrFabr = (string)val, () => isDirty_NrFabr);
        }

        /// <summary>
        /// Registers IloCzSkl as an int, the last column in this file.
        /// </summary>
        public virtual void RegisterIloCzSkl(KMPRuntime.Lang.FieldStack reflect)
        {
            // A boxed int is required. For example, (object)3 succeeds, while (object)"3" or
            // (object)3.0 throws InvalidCastException, and null throws NullReferenceException.
            reflect.Register("IloCzSkl", "Kastra          NOWA", typeof(int), () => IloCzSkl, val => IloCzSkl = (int)val, val => field_IloCzSkl = (int)val, () => isDirty_IloCzSkl);
        }
    }
}
