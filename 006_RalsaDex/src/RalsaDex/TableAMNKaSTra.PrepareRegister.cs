/*
 * Converts this table's field values into the forms the Storage helpers produce, and registers
 * fields with a FieldStack by name, type and accessors. Each Prepare pair works the same way: the
 * object overload returns null for null, otherwise it converts or casts to the typed overload's
 * parameter and calls that overload. The typed overload does the actual conversion: decimals pass
 * through unchanged, counters are truncated to int, and strings, flags and dates go through the
 * matching Storage call. Both overloads are virtual, and the object overload dispatches to the
 * typed one, so a subclass can override only the typed overload and both entry points use the new
 * rule. The Register methods take no part in the Prepare path; they only hand closures over the
 * properties, backing fields and dirty flags to the FieldStack.
 */
using System;
using KMPRuntime;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex
{
    public partial class TableAMNKaSTra : ISqlTable
    {
        #region prepare

        /// <summary>
        /// Returns the value unchanged as a boxed decimal, with no rounding or scaling, so 12.345m
        /// goes out as 12.345m. Most amount fields below follow this same pass-through.
        /// </summary>
        public virtual object PrepareUmRozOgMM(decimal val)
        {
            return val;
        }

        /// <summary>
        /// A null argument returns null and never reaches the decimal overload. Any other value is
        /// first normalised by Storage.NumberToDecimal, so a boxed int, long or double ends up on
        /// the same code path as a decimal. The call is virtual, so an override of the decimal
        /// overload also applies here.
        /// </summary>
        public virtual object PrepareUmRozOgMM(object val)
        {
            // The null test must come first, because NumberToDecimal is only ever given non-null
            // input here.
            return val == null ? null : PrepareUmRozOgMM(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareUmRozCzMM(decimal val)
        {
            return val;
        }

        public virtual object PrepareUmRozCzMM(object val)
        {
            return val == null ? null : PrepareUmRozCzMM(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareUmBiezMM(decimal val)
        {
            return val;
        }

        public virtual object PrepareUmBiezMM(object val)
        {
            return val == null ? null : PrepareUmBiezMM(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareUmKorMM(decimal val)
        {
            return val;
        }

        public virtual object PrepareUmKorMM(object val)
        {
            return val == null ? null : PrepareUmKorMM(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// The RR and MM amount fields each have their own pair even though the bodies are
        /// identical. A subclass can therefore change the conversion for one field without
        /// affecting its sibling.
        /// </summary>
        public virtual object PrepareAmBilBORR(decimal val)
        {
            return val;
        }

        public virtual object PrepareAmBilBORR(object val)
        {
            return val == null ? null : PrepareAmBilBORR(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareAmBilBiezRR(decimal val)
        {
            return val;
        }

        public virtual object PrepareAmBilBiezRR(object val)
        {
            return val == null ? null : PrepareAmBilBiezRR(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareAmBilKorRR(decimal val)
        {
            return val;
        }

        public virtual object PrepareAmBilKorRR(object val)
        {
            return val == null ? null : PrepareAmBilKorRR(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareAmBilRozCzRR(decimal val)
        {
            return val;
        }

        public virtual object PrepareAmBilRozCzRR(object val)
        {
            return val == null ? null : PrepareAmBilRozCzRR(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareAmPodBORR(decimal val)
        {
            return val;
        }

        public virtual object PrepareAmPodBORR(object val)
        {
            return val == null ? null : PrepareAmPodBORR(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareAmPodBiezRR(decimal val)
        {
            return val;
        }

        public virtual object PrepareAmPodBiezRR(object val)
        {
            return val == null ? null : PrepareAmPodBiezRR(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareAmPodKorRR(decimal val)
        {
            return val;
        }

        public virtual object PrepareAmPodKorRR(object val)
        {
            return val == null ? null : PrepareAmPodKorRR(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareAmPodRozCzRR(decimal val)
        {
            return val;
        }

        public virtual object PrepareAmPodRozCzRR(object val)
        {
            return val == null ? null : PrepareAmPodRozCzRR(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareAmBilBOMM(decimal val)
        {
            return val;
        }

        public virtual object PrepareAmBilBOMM(object val)
        {
            return val == null ? null : PrepareAmBilBOMM(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareAmBilBiezMM(decimal val)
        {
            return val;
        }

        public virtual object PrepareAmBilBiezMM(object val)
        {
            return val == null ? null : PrepareAmBilBiezMM(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareAmBilKorMM(decimal val)
        {
            return val;
        }

        public virtual object PrepareAmBilKorMM(object val)
        {
            return val == null ? null : PrepareAmBilKorMM(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareAmBilRozCzMM(decimal val)
        {
            return val;
        }

        public virtual object PrepareAmBilRozCzMM(object val)
        {
            return val == null ? null : PrepareAmBilRozCzMM(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareAmPodBOMM(decimal val)
        {
            return val;
        }

        public virtual object PrepareAmPodBOMM(object val)
        {
            return val == null ? null : PrepareAmPodBOMM(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareAmPodBiezMM(decimal val)
        {
            return val;
        }

        public virtual object PrepareAmPodBiezMM(object val)
        {
            return val == null ? null : PrepareAmPodBiezMM(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareAmPodKorMM(decimal val)
        {
            return val;
        }

        public virtual object PrepareAmPodKorMM(object val)
        {
            return val == null ? null : PrepareAmPodKorMM(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareAmPodRozCzMM(decimal val)
        {
            return val;
        }

        public virtual object PrepareAmPodRozCzMM(object val)
        {
            return val == null ? null : PrepareAmPodRozCzMM(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// The amount fields from here to the string fields also pass through unchanged. Any
        /// conversion for them has to be added by overriding the decimal overload.
        /// </summary>
        public virtual object PrepareAmNKUPRR(decimal val)
        {
            return val;
        }

        public virtual object PrepareAmNKUPRR(object val)
        {
            return val == null ? null : PrepareAmNKUPRR(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareAmNKUPMM(decimal val)
        {
            return val;
        }

        public virtual object PrepareAmNKUPMM(object val)
        {
            return val == null ? null : PrepareAmNKUPMM(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareAmBilNarast(decimal val)
        {
            return val;
        }

        public virtual object PrepareAmBilNarast(object val)
        {
            return val == null ? null : PrepareAmBilNarast(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareAmPodNarast(decimal val)
        {
            return val;
        }

        public virtual object PrepareAmPodNarast(object val)
        {
            return val == null ? null : PrepareAmPodNarast(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareDotacNKUPNarast(decimal val)
        {
            return val;
        }

        public virtual object PrepareDotacNKUPNarast(object val)
        {
            return val == null ? null : PrepareDotacNKUPNarast(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareDotacNKUPRR(decimal val)
        {
            return val;
        }

        public virtual object PrepareDotacNKUPRR(object val)
        {
            return val == null ? null : PrepareDotacNKUPRR(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareDotacNKUPMM(decimal val)
        {
            return val;
        }

        public virtual object PrepareDotacNKUPMM(object val)
        {
            return val == null ? null : PrepareDotacNKUPMM(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareDotacNRozCzRR(decimal val)
        {
            return val;
        }

        public virtual object PrepareDotacNRozCzRR(object val)
        {
            return val == null ? null : PrepareDotacNRozCzRR(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareDotacNRozCzMM(decimal val)
        {
            return val;
        }

        public virtual object PrepareDotacNRozCzMM(object val)
        {
            return val == null ? null : PrepareDotacNRozCzMM(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareUlgaInwNarast(decimal val)
        {
            return val;
        }

        public virtual object PrepareUlgaInwNarast(object val)
        {
            return val == null ? null : PrepareUlgaInwNarast(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareUlgaInwRR(decimal val)
        {
            return val;
        }

        public virtual object PrepareUlgaInwRR(object val)
        {
            return val == null ? null : PrepareUlgaInwRR(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareUlgaInwMM(decimal val)
        {
            return val;
        }

        public virtual object PrepareUlgaInwMM(object val)
        {
            return val == null ? null : PrepareUlgaInwMM(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareUlgaInwRozCzRR(decimal val)
        {
            return val;
        }

        public virtual object PrepareUlgaInwRozCzRR(object val)
        {
            return val == null ? null : PrepareUlgaInwRozCzRR(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareUlgaInwRozCzMM(decimal val)
        {
            return val;
        }

        public virtual object PrepareUlgaInwRozCzMM(object val)
        {
            return val == null ? null : PrepareUlgaInwRozCzMM(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Unlike the numeric fields, string fields go through Storage.StringToDbString. Any
        /// trimming, padding or escaping therefore lives in that helper, not here.
        /// </summary>
        public virtual object PrepareSyRoMaj(string val)
        {
            return Storage.StringToDbString(val);
        }

        /// <summary>
        /// A direct cast, not a conversion. A non-string argument such as a boxed number throws
        /// InvalidCastException instead of being turned into text. Null still short-circuits to
        /// null before the cast.
        /// </summary>
        public virtual object PrepareSyRoMaj(object val)
        {
            return val == null ? null : PrepareSyRoMaj((string)val);
        }

        public virtual object PrepareSyGrRoMaj(string val)
        {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareSyGrRoMaj(object val)
        {
            return val == null ? null : PrepareSyGrRoMaj((string)val);
        }

        public virtual object PrepareSyGoWy(string val)
        {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareSyGoWy(object val)
        {
            return val == null ? null : PrepareSyGoWy((string)val);
        }

        public virtual object PrepareSyRodzDz(string val)
        {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareSyRodzDz(object val)
        {
            return val == null ? null : PrepareSyRodzDz((string)val);
        }

        public virtual object PrepareSumaIloCzSkl(string val)
        {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareSumaIloCzSkl(object val)
        {
            return val == null ? null : PrepareSumaIloCzSkl((string)val);
        }

        public virtual object PrepareSyGrWNP(string val)
        {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareSyGrWNP(object val)
        {
            return val == null ? null : PrepareSyGrWNP((string)val);
        }

        /// <summary>
        /// The explicit decimal-to-int cast truncates toward zero and returns a boxed int, not a
        /// decimal. For example, 3.9m gives 3, -3.9m gives -3, and 3000000000m throws
        /// OverflowException because it is outside the int range.
        /// </summary>
        public virtual object PrepareSyDost(decimal val)
        {
            return (int)val;
        }

        /// <summary>
        /// A boxed long 5 goes through NumberToDecimal to 5m, then the int cast in the typed
        /// overload gives int 5. Integer-like fields of any numeric type therefore all end up as
        /// int.
        /// </summary>
        public virtual object PrepareSyDost(object val)
        {
            return val == null ? null : PrepareSyDost(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareSyDotacji(string val)
        {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareSyDotacji(object val)
        {
            return val == null ? null : PrepareSyDotacji((string)val);
        }

        /// <summary>
        /// Flags are turned into a database bit by Storage.BooleanToDbBit. Both true and false
        /// produce a value; only a null object argument produces null.
        /// </summary>
        public virtual object PrepareWskRozchCa(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }

        /// <summary>
        /// Unboxing to bool needs a boxed bool. A boxed int 1 or the string "true" throws
        /// InvalidCastException and is not interpreted as a flag.
        /// </summary>
        public virtual object PrepareWskRozchCa(object val)
        {
            return val == null ? null : PrepareWskRozchCa((bool)val);
        }

        public virtual object PrepareWskPrzerzutu(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }

        public virtual object PrepareWskPrzerzutu(object val)
        {
            return val == null ? null : PrepareWskPrzerzutu((bool)val);
        }

        public virtual object PrepareWskLaczenia(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }

        public virtual object PrepareWskLaczenia(object val)
        {
            return val == null ? null : PrepareWskLaczenia((bool)val);
        }

        public virtual object PrepareWskPodzialu(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }

        public virtual object PrepareWskPodzialu(object val)
        {
            return val == null ? null : PrepareWskPodzialu((bool)val);
        }

        public virtual object PrepareWspPrzeceny(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }

        public virtual object PrepareWspPrzeceny(object val)
        {
            return val == null ? null : PrepareWspPrzeceny((bool)val);
        }

        public virtual object PrepareWskZmianKRST(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }

        public virtual object PrepareWskZmianKRST(object val)
        {
            return val == null ? null : PrepareWskZmianKRST((bool)val);
        }

        public virtual object PrepareWskModerniz(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }

        public virtual object PrepareWskModerniz(object val)
        {
            return val == null ? null : PrepareWskModerniz((bool)val);
        }

        public virtual object PrepareWskDokOper(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }

        public virtual object PrepareWskDokOper(object val)
        {
            return val == null ? null : PrepareWskDokOper((bool)val);
        }

        public virtual object PrepareWskWNP(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }

        public virtual object PrepareWskWNP(object val)
        {
            return val == null ? null : PrepareWskWNP((bool)val);
        }

        public virtual object PrepareWskModOpis(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }

        public virtual object PrepareWskModOpis(object val)
        {
            return val == null ? null : PrepareWskModOpis((bool)val);
        }

        /// <summary>
        /// The date is rendered as text by Storage.DateToDbString with the pattern "YYYY/MM/DD".
        /// The other Dz date fields below use the same pattern, so changing it here alone would
        /// leave them inconsistent.
        /// </summary>
        public virtual object PrepareDzZakup(DateTime val)
        {
            return Storage.DateToDbString(val, "YYYY/MM/DD");
        }

        /// <summary>
        /// The unboxing cast accepts a boxed DateTime, including a DateTime? that has a value. Any
        /// other type throws InvalidCastException.
        /// </summary>
        public virtual object PrepareDzZakup(object val)
        {
            return val == null ? null : PrepareDzZakup((DateTime)val);
        }

        public virtual object PrepareDzPrzych(DateTime val)
        {
            return Storage.DateToDbString(val, "YYYY/MM/DD");
        }

        public virtual object PrepareDzPrzych(object val)
        {
            return val == null ? null : PrepareDzPrzych((DateTime)val);
        }

        public virtual object PrepareDzRozch(DateTime val)
        {
            return Storage.DateToDbString(val, "YYYY/MM/DD");
        }

        public virtual object PrepareDzRozch(object val)
        {
            return val == null ? null : PrepareDzRozch((DateTime)val);
        }

        public virtual object PrepareDzEkspl(DateTime val)
        {
            return Storage.DateToDbString(val, "YYYY/MM/DD");
        }

        public virtual object PrepareDzEkspl(object val)
        {
            return val == null ? null : PrepareDzEkspl((DateTime)val);
        }

        /// <summary>
        /// The production year is truncated like the other counters, so 2021.0m gives 2021. No
        /// range check is made here.
        /// </summary>
        public virtual object PrepareRokProd(decimal val)
        {
            return (int)val;
        }

        public virtual object PrepareRokProd(object val)
        {
            return val == null ? null : PrepareRokProd(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// The month is cast without validation, so 13m is returned as 13 and 0m as 0. Any range
        /// rule has to be enforced elsewhere.
        /// </summary>
        public virtual object PrepareMiesProd(decimal val)
        {
            return (int)val;
        }

        public virtual object PrepareMiesProd(object val)
        {
            return val == null ? null : PrepareMiesProd(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareNrFabr(string val)
        {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareNrFabr(object val)
        {
            return val == null ? null : PrepareNrFabr((string)val);
        }

        /// <summary>
        /// This count field is truncated to int, so a fractional part is dropped, for example 4.5m
        /// gives 4.
        /// </summary>
        public virtual object PrepareIloCzSkl(decimal val)
        {
            return (int)val;
        }

        public virtual object PrepareIloCzSkl(object val)
        {
            return val == null ? null : PrepareIloCzSkl(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareSyTyp(string val)
        {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareSyTyp(object val)
        {
            return val == null ? null : PrepareSyTyp((string)val);
        }

        /// <summary>
        /// This counter uses the same int truncation and overflow behaviour as the other counters.
        /// </summary>
        public virtual object PrepareIloKontMPK(decimal val)
        {
            return (int)val;
        }

        public virtual object PrepareIloKontMPK(object val)
        {
            return val == null ? null : PrepareIloKontMPK(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareKomentarz(string val)
        {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareKomentarz(object val)
        {
            return val == null ? null : PrepareKomentarz((string)val);
        }

        public virtual object PrepareAmPodRozOgRR(decimal val)
        {
            return val;
        }

        public virtual object PrepareAmPodRozOgRR(object val)
        {
            return val == null ? null : PrepareAmPodRozOgRR(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareAmPodRozOgMM(decimal val)
        {
            return val;
        }

        public virtual object PrepareAmPodRozOgMM(object val)
        {
            return val == null ? null : PrepareAmPodRozOgMM(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Unlike the counters above, this number is passed through as a decimal, so a fractional
        /// part survives. For example, 7.5m stays 7.5m.
        /// </summary>
        public virtual object PrepareNrProgNapr(decimal val)
        {
            return val;
        }

        public virtual object PrepareNrProgNapr(object val)
        {
            return val == null ? null : PrepareNrProgNapr(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Passed through unchanged, like the amount fields.
        /// </summary>
        public virtual object PreparePuste111(decimal val)
        {
            return val;
        }

        public virtual object PreparePuste111(object val)
        {
            return val == null ? null : PreparePuste111(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Same bit conversion as the other flags, through BooleanToDbBit.
        /// </summary>
        public virtual object PrepareZmianaZLpNa_D(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }

        public virtual object PrepareZmianaZLpNa_D(object val)
        {
            return val == null ? null : PrepareZmianaZLpNa_D((bool)val);
        }

        public virtual object PreparePuste113(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }

        public virtual object PreparePuste113(object val)
        {
            return val == null ? null : PreparePuste113((bool)val);
        }

        /// <summary>
        /// Same string path as the other text fields, through StringToDbString.
        /// </summary>
        public virtual object PreparePusste114(string val)
        {
            return Storage.StringToDbString(val);
        }

        public virtual object PreparePusste114(object val)
        {
            return val == null ? null : PreparePusste114((string)val);
        }

        public virtual object PrepareOper(string val)
        {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareOper(object val)
        {
            return val == null ? null : PrepareOper((string)val);
        }

        /// <summary>
        /// This timestamp goes through Storage.DateToDbDate with no format pattern, unlike the Dz
        /// date fields, which are rendered as "YYYY/MM/DD" strings. Its output type and any
        /// time-of-day content therefore follow that other helper.
        /// </summary>
        public virtual object PrepareDataCzas(DateTime val)
        {
            return Storage.DateToDbDate(val);
        }

        /// <summary>
        /// A null argument returns null. Anything other than a boxed DateTime throws
        /// InvalidCastException.
        /// </summary>
        public virtual object PrepareDataCzas(object val)
        {
            return val == null ? null : PrepareDataCzas((DateTime)val);
        }
        #endregion

        #region registration
        /// <summary>
        /// Each Register call passes the column name, the table name "AMNKaSTra", the CLR type, and
        /// four closures. They are a getter over the property, a setter through the property, a
        /// setter that writes the backing field directly, and a reader for the dirty flag. The
        /// direct field setter skips whatever the property setter does.
        /// </summary>
        public virtual void RegisterRok(
            FieldStack reflect)
        {
            // (Int64)val is an unboxing cast, so the registered setters accept only a boxed long.
            // A boxed int 5 throws InvalidCastException, and null throws NullReferenceException.
            // The type passed to Register must match this cast.
            reflect.Register("Rok", "AMNKaSTra", typeof(Int64),
                () => { return Rok; },
                (object val) => 
                { Rok = (Int64)val; },
                (object val) =>
                { field_Rok = (Int64)val; }, () => { return isDirty_Rok; });
        }

        public virtual void RegisterMiesiac(
            FieldStack reflect)
        {
            // Same Int64 contract as Rok, so callers must supply a boxed long.
            reflect.Register("Miesiac", "AMNKaSTra", typeof(Int64),
                () => { return Miesiac; },
                (object val) => 
                { Miesiac = (Int64)val; },
                (object val) =>
                { field_Miesiac = (Int64)val; }, () => { return isDirty_Miesiac; });
        }

        public virtual void RegisterKRST(
            FieldStack reflect)
        {
            // Same Int64 contract, with the property setter and the raw field setter kept side by
            // side.
            reflect.Register("KRST", "AMNKaSTra", typeof(Int64),
                () => { return KRST; },
                (object val) => 
                { KRST = (Int64)val; },
                (object val) =>
                { field_KRST = (Int64)val; }, () => { return isDirty_KRST; });
        }

        public virtual void RegisterDSP(
            FieldStack reflect)
        {
            // A string cast accepts null, so both setters can store null here, unlike the Int64
            // fields.
            reflect.Register("DSP", "AMNKaSTra", typeof(string),
                () => { return DSP; },
                (object val) => 
                { DSP = (string)val; },
                (object val) =>
                { field_DSP = (string)val; }, () => { return isDirty_DSP; });
        }

        public virtual void RegisterSyRodzWNP(
            FieldStack reflect)
        {
            // Same string contract as DSP: null is accepted and anything that is not a string
            // throws.
            reflect.Register("SyRodzWNP", "AMNKaSTra", typeof(string),
                () => { return SyRodzWNP; },
                (object val) => 
                { SyRodzWNP = (string)val; },
                (object val) =>
                { field_SyRodzWNP = (string)val; }, () => { return isDirty_SyRodzWNP; });
        }

        public virtual void RegisterNrInw(
            FieldStack reflect)
        {
            // The column name given as the first argument must match the property, so the
            // name-based lookups in FieldStack find the right closures.
            reflect.Register("NrInw", "AMNKaSTra", typeof(string),
                () => { return NrInw; },
                (object val) => 
                { NrInw = (string)val; },
                (object val) =>
                { field_NrInw = (string)val; }, () => { return isDirty_NrInw; });
        }

        public virtual void RegisterNazwa(
            FieldStack reflect)
        {
            reflect.Register("Nazwa", "AMNKaSTra", typeof(string),
                () => { return Nazwa; },
                (object val) => 
                { Nazwa = (string)val; },
                (object val) =>
                { field_Nazwa = (string)val; }, () => { return isDirty_Nazwa; });
        }

        public virtual void RegisterSyZak(
            FieldStack reflect)
        {
            // Int64 field. The dirty flag reader returns isDirty_SyZak as it stands, whichever
            // setter was used.
            reflect.Register("SyZak", "AMNKaSTra", typeof(Int64),
                () => { return SyZak; },
                (object val) => 
                { SyZak = (Int64)val; },
                (object val) =>
                { field_SyZak = (Int64)val; }, () => { return isDirty_SyZak; });
        }

        public virtual void RegisterSyStan(
            FieldStack reflect)
        {
            reflect.Register("SyStan", "AMNKaSTra", typeof(Int64),
                () => { return SyStan; },
                (object val) => 
                { SyStan = (Int64)val; },
                (object val) =>
                { field_SyStan = (Int64)val; }, () => { return isDirty_SyStan; });
        }

        public virtual void RegisterSyMod(
            FieldStack reflect)
        {
            reflect.Register("SyMod", "AMNKaSTra", typeof(Int64),
                () => { return SyMod; },
                (object val) => 
                { SyMod = (Int64)val; },
                (object val) =>
                { field_SyMod = (Int64)val; }, () => { return isDirty_SyMod; });
        }

        public virtual void RegisterLiczUmAm(
            FieldStack reflect)
        {
            // String field registered with the same pattern. Only the raw setter writes
            // field_LiczUmAm directly.
            reflect.Register("LiczUmAm", "AMNKaSTra", typeof(string),
                () => { return LiczUmAm; },
                (object val) => 
                { LiczUmAm = (string)val; },
                (object val) =>
                { field_LiczUmAm = (string)val; }, () => { return isDirty_LiczUmAm; });
        }

        public virtual void RegisterRachBilPod(
            FieldStack reflect)
        {
            reflect.Register("RachBilPod", "AMNKaSTra", typeof(string),
                () => { return RachBilPod; },
                (object val) => 
                { RachBilPod = (string)val; },
                (object val) =>
                { field_RachBilPod = (string)val; }, () => { return isDirty_RachBilPod; });
        }

        public virtual void RegisterMetodaBil(
            FieldStack reflect)
        {
            // String field with both a property setter and a direct field setter.
            reflect.Register("MetodaBil", "AMNKaSTra", typeof(string),
                () => { return MetodaBil; },
                (object val) => 
                { MetodaBil = (string)val; },
                (object val) =>
                { field_MetodaBil = (string)val; }, () => { return isDirty_MetodaBil; });
        }

        public virtual void RegisterMetodaPod(
            FieldStack reflect)
        {
            reflect.Register("MetodaPod", "AMNKaSTra", typeof(string),
                () => { return MetodaPod; },
                (object val) => 
                { MetodaPod = (string)val; },
                (object val) =>
                { field_MetodaPod = (string)val; }, () => { return isDirty_MetodaPod; });
        }

        public virtual void RegisterStopaUstBil(
            FieldStack reflect)
        {
            // Unboxing to bool needs a boxed bool, and null throws NullReferenceException. The
            // registered type here is bool, not the bit value that the Prepare flag methods
            // produce.
            reflect.Register("StopaUstBil", "AMNKaSTra", typeof(bool),
                () => { return StopaUstBil; },
                (object val) => 
                { StopaUstBil = (bool)val; },
                (object val) =>
                { field_StopaUstBil = (bool)val; }, () => { return isDirty_StopaUstBil; });
        }

        public virtual void RegisterStopaUstPod(
            FieldStack reflect)
        {
            // Same bool contract as StopaUstBil.
            reflect.Register("StopaUstPod", "AMNKaSTra", typeof(bool),
                () => { return StopaUstPod; },
                (object val) => 
                { StopaUstPod = (bool)val; },
                (object val) =>
                { field_StopaUstPod = (bool)val; }, () => { return isDirty_StopaUstPod; });
        }

        public virtual void RegisterStopaBil(
            FieldStack reflect)
        {
            // The decimal unboxing cast needs a boxed decimal. A boxed double 0.2 throws
            // InvalidCastException even though it is numeric, so callers must convert before
            // calling.
            reflect.Register("StopaBil", "AMNKaSTra", typeof(decimal),
                () => { return StopaBil; },
                (object val) => 
                { StopaBil = (decimal)val; },
                (object val) =>
                { field_StopaBil = (decimal)val; }, () => { return isDirty_StopaBil; });
        }
        #endregion
    }
}
