/*
 * Maps values for the "ROB KASTRA" columns into the form handed to the database layer, and
 * registers a set of fields with a FieldStack. Each Prepare column has two overloads. The object
 * overload returns null for null input; otherwise it converts or casts the value and calls the
 * typed overload of the same name. The typed overload does the mapping: it passes decimals
 * through, truncates some decimals to int, and sends strings, bools and dates through the matching
 * Storage helper. Each Register method gives FieldStack a column name, the table string, a CLR
 * type, and four delegates: a getter, a property setter, a raw field setter and a dirty-flag
 * reader. All methods are virtual, so a subclass can change one column's handling without touching
 * the others.
 */
namespace RalsaDex
{
    using KMPRuntime.Lang;
    using KMPRuntime.Database;

    public partial class TableROB_KASTRA : ISqlTable
    {
        /// <summary>
        /// Typed overload for a decimal column. It returns val boxed as a decimal with no rounding
        /// or scaling, so 1234.565m comes back as 1234.565m. Most Am*, Dotac*, UlgaInw* and Kol*
        /// columns below use this same pass-through.
        /// </summary>
        public virtual object PrepareAmBilKorRR(decimal val)
        {
            return val;
        }

        /// <summary>
        /// Null returns null before Storage.NumberToDecimal sees it, so a missing value is never
        /// turned into a number. Any other input goes through Storage.NumberToDecimal and is then
        /// routed by name back to PrepareAmBilKorRR. Every decimal column in this file repeats this
        /// null-then-convert shape.
        /// </summary>
        public virtual object PrepareAmBilKorRR(object  val)
        {
            if(val==null){return null;}
            return PrepareAmBilKorRR( Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Same pass-through as PrepareAmBilKorRR(decimal). It is kept as a separate virtual
        /// method, so overriding one column does not affect another.
        /// </summary>
        public virtual object PrepareAmBilRozCzRR(decimal val)
        {
            return val;
        }

        /// <summary>
        /// Null stays null; anything else is normalised by Storage.NumberToDecimal before the typed
        /// overload runs.
        /// </summary>
        public virtual object PrepareAmBilRozCzRR(object  val)
        {
            if(val==null){return null;}
            return PrepareAmBilRozCzRR( Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// The value is returned unchanged and boxed as decimal.
        /// </summary>
        public virtual object PrepareAmPodBORR(decimal val)
        {
            return val;
        }

        public virtual object PrepareAmPodBORR(object  val)
        {
            if(val==null){return null;}
            return PrepareAmPodBORR( Storage.NumberToDecimal(val));
        }

        public virtual object PrepareAmPodBiezRR(decimal val)
        {
            return val;
        }

        public virtual object PrepareAmPodBiezRR(object  val)
        {
            if(val==null){return null;}
            return PrepareAmPodBiezRR( Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// The RR and MM variants of each stem are distinct columns with identical handling.
        /// Editing one method leaves its counterpart untouched.
        /// </summary>
        public virtual object PrepareAmPodKorRR(decimal val)
        {
            return val;
        }

        public virtual object PrepareAmPodKorRR(object  val)
        {
            if(val==null){return null;}
            return PrepareAmPodKorRR( Storage.NumberToDecimal(val));
        }

        public virtual object PrepareAmPodRozCzRR(decimal val)
        {
            return val;
        }

        public virtual object PrepareAmPodRozCzRR(object  val)
        {
            if(val==null){return null;}
            return PrepareAmPodRozCzRR( Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// First of the MM-suffixed decimal columns; it is handled exactly like the RR ones above.
        /// </summary>
        public virtual object PrepareAmBilBOMM(decimal val)
        {
            return val;
        }

        /// <summary>
        /// A null argument returns null here. Note that only this object overload checks for null,
        /// because the decimal overload cannot receive null.
        /// </summary>
        public virtual object PrepareAmBilBOMM(object  val)
        {
            if(val==null){return null;}
            return PrepareAmBilBOMM( Storage.NumberToDecimal(val));
        }

        public virtual object PrepareAmBilBiezMM(decimal val)
        {
            return val;
        }

        public virtual object PrepareAmBilBiezMM(object  val)
        {
            if(val==null){return null;}
            return PrepareAmBilBiezMM( Storage.NumberToDecimal(val));
        }

        public virtual object PrepareAmBilKorMM(decimal val)
        {
            return val;
        }

        public virtual object PrepareAmBilKorMM(object  val)
        {
            if(val==null){return null;}
            return PrepareAmBilKorMM( Storage.NumberToDecimal(val));
        }

        public virtual object PrepareAmBilRozCzMM(decimal val)
        {
            return val;
        }

        public virtual object PrepareAmBilRozCzMM(object  val)
        {
            if(val==null){return null;}
            return PrepareAmBilRozCzMM( Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// The value is returned as-is, and no sign or range check is made, so negative amounts
        /// pass through.
        /// </summary>
        public virtual object PrepareAmPodBOMM(decimal val)
        {
            return val;
        }

        public virtual object PrepareAmPodBOMM(object  val)
        {
            if(val==null){return null;}
            return PrepareAmPodBOMM( Storage.NumberToDecimal(val));
        }

        public virtual object PrepareAmPodBiezMM(decimal val)
        {
            return val;
        }

        public virtual object PrepareAmPodBiezMM(object  val)
        {
            if(val==null){return null;}
            return PrepareAmPodBiezMM( Storage.NumberToDecimal(val));
        }

        public virtual object PrepareAmPodKorMM(decimal val)
        {
            return val;
        }

        public virtual object PrepareAmPodKorMM(object  val)
        {
            if(val==null){return null;}
            return PrepareAmPodKorMM( Storage.NumberToDecimal(val));
        }

        public virtual object PrepareAmPodRozCzMM(decimal val)
        {
            return val;
        }

        public virtual object PrepareAmPodRozCzMM(object  val)
        {
            if(val==null){return null;}
            return PrepareAmPodRozCzMM( Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// The NKUP pair (RR and MM) uses the same decimal pass-through as the Am* columns.
        /// </summary>
        public virtual object PrepareAmNKUPRR(decimal val)
        {
            return val;
        }

        /// <summary>
        /// Null stays null; other inputs go through Storage.NumberToDecimal first.
        /// </summary>
        public virtual object PrepareAmNKUPRR(object  val)
        {
            if(val==null){return null;}
            return PrepareAmNKUPRR( Storage.NumberToDecimal(val));
        }

        public virtual object PrepareAmNKUPMM(decimal val)
        {
            return val;
        }

        public virtual object PrepareAmNKUPMM(object  val)
        {
            if(val==null){return null;}
            return PrepareAmNKUPMM( Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// The Narast-suffixed decimal columns follow the same pattern; the typed overload returns
        /// val unchanged.
        /// </summary>
        public virtual object PrepareAmBilNarast(decimal val)
        {
            return val;
        }

        public virtual object PrepareAmBilNarast(object  val)
        {
            if(val==null){return null;}
            return PrepareAmBilNarast( Storage.NumberToDecimal(val));
        }

        public virtual object PrepareAmPodNarast(decimal val)
        {
            return val;
        }

        public virtual object PrepareAmPodNarast(object  val)
        {
            if(val==null){return null;}
            return PrepareAmPodNarast( Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// The Dotac* group is a set of decimal pass-through columns, like the Am* columns.
        /// </summary>
        public virtual object PrepareDotacNKUPNarast(decimal val)
        {
            return val;
        }

        public virtual object PrepareDotacNKUPNarast(object  val)
        {
            if(val==null){return null;}
            return PrepareDotacNKUPNarast( Storage.NumberToDecimal(val));
        }

        public virtual object PrepareDotacNKUPRR(decimal val)
        {
            return val;
        }

        public virtual object PrepareDotacNKUPRR(object  val)
        {
            if(val==null){return null;}
            return PrepareDotacNKUPRR( Storage.NumberToDecimal(val));
        }

        public virtual object PrepareDotacNKUPMM(decimal val)
        {
            return val;
        }

        public virtual object PrepareDotacNKUPMM(object  val)
        {
            if(val==null){return null;}
            return PrepareDotacNKUPMM( Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// This is one of the DotacNRozCz pair; the value is returned unchanged.
        /// </summary>
        public virtual object PrepareDotacNRozCzRR(decimal val)
        {
            return val;
        }

        public virtual object PrepareDotacNRozCzRR(object  val)
        {
            if(val==null){return null;}
            return PrepareDotacNRozCzRR( Storage.NumberToDecimal(val));
        }

        public virtual object PrepareDotacNRozCzMM(decimal val)
        {
            return val;
        }

        public virtual object PrepareDotacNRozCzMM(object  val)
        {
            if(val==null){return null;}
            return PrepareDotacNRozCzMM( Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// The UlgaInw* group is another run of decimal pass-throughs, with Narast, RR, MM and
        /// RozCz variants.
        /// </summary>
        public virtual object PrepareUlgaInwNarast(decimal val)
        {
            return val;
        }

        public virtual object PrepareUlgaInwNarast(object  val)
        {
            if(val==null){return null;}
            return PrepareUlgaInwNarast( Storage.NumberToDecimal(val));
        }

        public virtual object PrepareUlgaInwRR(decimal val)
        {
            return val;
        }

        public virtual object PrepareUlgaInwRR(object  val)
        {
            if(val==null){return null;}
            return PrepareUlgaInwRR( Storage.NumberToDecimal(val));
        }

        public virtual object PrepareUlgaInwMM(decimal val)
        {
            return val;
        }

        public virtual object PrepareUlgaInwMM(object  val)
        {
            if(val==null){return null;}
            return PrepareUlgaInwMM( Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// The value is boxed as a decimal and returned untouched.
        /// </summary>
        public virtual object PrepareUlgaInwRozCzRR(decimal val)
        {
            return val;
        }

        public virtual object PrepareUlgaInwRozCzRR(object  val)
        {
            if(val==null){return null;}
            return PrepareUlgaInwRozCzRR( Storage.NumberToDecimal(val));
        }

        public virtual object PrepareUlgaInwRozCzMM(decimal val)
        {
            return val;
        }

        public virtual object PrepareUlgaInwRozCzMM(object  val)
        {
            if(val==null){return null;}
            return PrepareUlgaInwRozCzMM( Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// For string columns, the typed overload delegates entirely to Storage.StringToDbString,
        /// so how text is shaped for the database is decided there, not in this class. If this
        /// overload is called directly with null, that null reaches StringToDbString; the object
        /// overload never passes it null.
        /// </summary>
        public virtual object PrepareSyRoMaj(string val)
        {
            return Storage.StringToDbString(val);
        }

        /// <summary>
        /// (string)val is a reference cast, not a conversion. A non-null value that is not a
        /// string, such as a boxed int 5, throws InvalidCastException instead of being turned into
        /// "5".
        /// </summary>
        public virtual object PrepareSyRoMaj(object  val)
        {
            if(val==null){return null;}
            return PrepareSyRoMaj(( string)val);
        }

        /// <summary>
        /// Same string mapping as PrepareSyRoMaj, through Storage.StringToDbString.
        /// </summary>
        public virtual object PrepareSyGrRoMaj(string val)
        {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareSyGrRoMaj(object  val)
        {
            if(val==null){return null;}
            return PrepareSyGrRoMaj(( string)val);
        }

        public virtual object PrepareSyGoWy(string val)
        {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareSyGoWy(object  val)
        {
            if(val==null){return null;}
            return PrepareSyGoWy(( string)val);
        }

        public virtual object PrepareSyRodzDz(string val)
        {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareSyRodzDz(object  val)
        {
            if(val==null){return null;}
            return PrepareSyRodzDz(( string)val);
        }

        /// <summary>
        /// PrepareSyRodzWNP1 is a string column handled like the other Sy* text columns; its name
        /// is as declared.
        /// </summary>
        public virtual object PrepareSyRodzWNP1(string val)
        {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareSyRodzWNP1(object  val)
        {
            if(val==null){return null;}
            return PrepareSyRodzWNP1(( string)val);
        }

        public virtual object PrepareSyGrWNP(string val)
        {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareSyGrWNP(object  val)
        {
            if(val==null){return null;}
            return PrepareSyGrWNP(( string)val);
        }

        /// <summary>
        /// Unlike the Am* columns, this returns a boxed int, not a decimal. The explicit
        /// decimal-to-int conversion drops the fraction toward zero, so 3.9m becomes 3 and -3.9m
        /// becomes -3. A value outside the int range throws OverflowException.
        /// </summary>
        public virtual object PrepareSyDost(decimal val)
        {
            return (int)val;
        }

        /// <summary>
        /// The input is normalised to a number by Storage.NumberToDecimal, then truncated to int by
        /// the typed overload; a result of 7.6m ends up as 7.
        /// </summary>
        public virtual object PrepareSyDost(object  val)
        {
            if(val==null){return null;}
            return PrepareSyDost( Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// A string column, mapped by Storage.StringToDbString.
        /// </summary>
        public virtual object PrepareSyDotacji(string val)
        {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareSyDotacji(object  val)
        {
            if(val==null){return null;}
            return PrepareSyDotacji(( string)val);
        }

        /// <summary>
        /// For bool columns, the typed overload hands the flag to Storage.BooleanToDbBit, so the
        /// stored representation comes from that helper.
        /// </summary>
        public virtual object PrepareWskRozchCa(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }

        /// <summary>
        /// (bool)val is an unbox, so the object must hold an actual bool. A boxed int 1 or the
        /// string "true" throws InvalidCastException; neither is interpreted as true.
        /// </summary>
        public virtual object PrepareWskRozchCa(object  val)
        {
            if(val==null){return null;}
            return PrepareWskRozchCa(( bool)val);
        }

        /// <summary>
        /// Same bool-to-bit mapping as PrepareWskRozchCa.
        /// </summary>
        public virtual object PrepareWskPrzerzutu(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }

        public virtual object PrepareWskPrzerzutu(object  val)
        {
            if(val==null){return null;}
            return PrepareWskPrzerzutu(( bool)val);
        }

        public virtual object PrepareWskLaczenia(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }

        public virtual object PrepareWskLaczenia(object  val)
        {
            if(val==null){return null;}
            return PrepareWskLaczenia(( bool)val);
        }

        public virtual object PrepareWskPodzialu(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }

        public virtual object PrepareWskPodzialu(object  val)
        {
            if(val==null){return null;}
            return PrepareWskPodzialu(( bool)val);
        }

        /// <summary>
        /// Despite the Wsp prefix, this column takes a bool and is mapped exactly like the Wsk*
        /// flags.
        /// </summary>
        public virtual object PrepareWspPrzeceny(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }

        /// <summary>
        /// The same unboxing rule applies: only a boxed bool is accepted, and null returns null.
        /// </summary>
        public virtual object PrepareWspPrzeceny(object  val)
        {
            if(val==null){return null;}
            return PrepareWspPrzeceny(( bool)val);
        }

        public virtual object PrepareWskZmianKRST(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }

        public virtual object PrepareWskZmianKRST(object  val)
        {
            if(val==null){return null;}
            return PrepareWskZmianKRST(( bool)val);
        }

        public virtual object PrepareWskModerniz(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }

        public virtual object PrepareWskModerniz(object  val)
        {
            if(val==null){return null;}
            return PrepareWskModerniz(( bool)val);
        }

        public virtual object PrepareWskDokOper(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }

        public virtual object PrepareWskDokOper(object  val)
        {
            if(val==null){return null;}
            return PrepareWskDokOper(( bool)val);
        }

        /// <summary>
        /// A bool flag column, mapped through Storage.BooleanToDbBit.
        /// </summary>
        public virtual object PrepareWskWNP(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }

        public virtual object PrepareWskWNP(object  val)
        {
            if(val==null){return null;}
            return PrepareWskWNP(( bool)val);
        }

        public virtual object PrepareWskModOpis(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }

        public virtual object PrepareWskModOpis(object  val)
        {
            if(val==null){return null;}
            return PrepareWskModOpis(( bool)val);
        }

        /// <summary>
        /// For date columns, the typed overload passes the DateTime to Storage.DateToDbDate, so any
        /// truncation or minimum-date handling is decided there.
        /// </summary>
        public virtual object PrepareDzZakup(System.DateTime val)
        {
            return Storage.DateToDbDate(val);
        }

        /// <summary>
        /// (System.DateTime)val unboxes and does not parse, so a date string such as "2020-01-01"
        /// throws InvalidCastException. A DateTime? that has a value boxes as a plain DateTime and
        /// unboxes here without error. A DateTime? with no value boxes to null and returns null.
        /// </summary>
        public virtual object PrepareDzZakup(object  val)
        {
            if(val==null){return null;}
            return PrepareDzZakup(( System.DateTime)val);
        }

        public virtual object PrepareDzPrzych(System.DateTime val)
        {
            return Storage.DateToDbDate(val);
        }

        public virtual object PrepareDzPrzych(object  val)
        {
            if(val==null){return null;}
            return PrepareDzPrzych(( System.DateTime)val);
        }

        /// <summary>
        /// This date column is mapped like PrepareDzZakup.
        /// </summary>
        public virtual object PrepareDzRozch(System.DateTime val)
        {
            return Storage.DateToDbDate(val);
        }

        public virtual object PrepareDzRozch(object  val)
        {
            if(val==null){return null;}
            return PrepareDzRozch(( System.DateTime)val);
        }

        public virtual object PrepareDzEkspl(System.DateTime val)
        {
            return Storage.DateToDbDate(val);
        }

        public virtual object PrepareDzEkspl(object  val)
        {
            if(val==null){return null;}
            return PrepareDzEkspl(( System.DateTime)val);
        }

        /// <summary>
        /// The decimal is truncated to int, so 2019.0m becomes 2019. There is no check that the
        /// result is a plausible year.
        /// </summary>
        public virtual object PrepareRokProd(decimal val)
        {
            return (int)val;
        }

        /// <summary>
        /// The input goes through Storage.NumberToDecimal, then the typed overload truncates it to
        /// int.
        /// </summary>
        public virtual object PrepareRokProd(object  val)
        {
            if(val==null){return null;}
            return PrepareRokProd( Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// No range check is made on the month, so 13m is returned as 13 and 0m as 0. Fractions are
        /// truncated toward zero.
        /// </summary>
        public virtual object PrepareMiesProd(decimal val)
        {
            return (int)val;
        }

        public virtual object PrepareMiesProd(object  val)
        {
            if(val==null){return null;}
            return PrepareMiesProd( Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// A string column, mapped by Storage.StringToDbString.
        /// </summary>
        public virtual object PrepareNrFabr(string val)
        {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareNrFabr(object  val)
        {
            if(val==null){return null;}
            return PrepareNrFabr(( string)val);
        }

        /// <summary>
        /// A count column, returned as a boxed int; 2.5m becomes 2.
        /// </summary>
        public virtual object PrepareIloCzSkl(decimal val)
        {
            return (int)val;
        }

        public virtual object PrepareIloCzSkl(object  val)
        {
            if(val==null){return null;}
            return PrepareIloCzSkl( Storage.NumberToDecimal(val));
        }

        public virtual object PrepareSyTyp(string val)
        {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareSyTyp(object  val)
        {
            if(val==null){return null;}
            return PrepareSyTyp(( string)val);
        }

        /// <summary>
        /// This decimal-to-int column truncates the same way. A value beyond the int range throws
        /// OverflowException during conversion.
        /// </summary>
        public virtual object PrepareIloKontMPK(decimal val)
        {
            return (int)val;
        }

        public virtual object PrepareIloKontMPK(object  val)
        {
            if(val==null){return null;}
            return PrepareIloKontMPK( Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Comment text goes through Storage.StringToDbString unchanged by this class.
        /// </summary>
        public virtual object PrepareKomentarz(string val)
        {
            return Storage.StringToDbString(val);
        }

        /// <summary>
        /// A non-string, non-null value throws InvalidCastException at the cast.
        /// </summary>
        public virtual object PrepareKomentarz(object  val)
        {
            if(val==null){return null;}
            return PrepareKomentarz(( string)val);
        }

        /// <summary>
        /// The AmPodRozOg RR and MM columns are decimal pass-throughs.
        /// </summary>
        public virtual object PrepareAmPodRozOgRR(decimal val)
        {
            return val;
        }

        public virtual object PrepareAmPodRozOgRR(object  val)
        {
            if(val==null){return null;}
            return PrepareAmPodRozOgRR( Storage.NumberToDecimal(val));
        }

        public virtual object PrepareAmPodRozOgMM(decimal val)
        {
            return val;
        }

        public virtual object PrepareAmPodRozOgMM(object  val)
        {
            if(val==null){return null;}
            return PrepareAmPodRozOgMM( Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Kol20 is a decimal pass-through like the Am* columns.
        /// </summary>
        public virtual object PrepareKol20(decimal val)
        {
            return val;
        }

        public virtual object PrepareKol20(object  val)
        {
            if(val==null){return null;}
            return PrepareKol20( Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// The last Prepare column; its value is returned boxed as decimal with no change.
        /// </summary>
        public virtual object PrepareKol21(decimal val)
        {
            return val;
        }

        public virtual object PrepareKol21(object  val)
        {
            if(val==null){return null;}
            return PrepareKol21( Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// The getter reads Rok.Rok. The first setter assigns through the Rok property of the Rok
        /// member. The second setter writes field_Rok directly, which skips whatever that
        /// property's setter does. The last lambda reports isDirty_Rok. (int)val is an unbox, so
        /// FieldStack must hand over a boxed int matching typeof(int). A boxed long or decimal
        /// throws InvalidCastException, and null throws NullReferenceException.
        /// </summary>
        public virtual void RegisterRok(FieldStack reflect)
        {
            reflect.Register("Rok","ROB KASTRA",typeof(int),()=>
                { return Rok.Rok; },
                delegate( object val ){ Rok.Rok=(int)val;},
                delegate( object val ){ Rok.field_Rok = (int)val; },
                () => {return Rok.isDirty_Rok;}
            );
        }

        /// <summary>
        /// This follows the same four-delegate layout as RegisterRok, on the Miesiac member's
        /// Miesiac value and its field_ and isDirty_ counterparts.
        /// </summary>
        public virtual void RegisterMiesiac(FieldStack reflect)
        {
            reflect.Register("Miesiac","ROB KASTRA",typeof(int),()=>
                { return Miesiac.Miesiac; },
                delegate( object val ){ Miesiac.Miesiac=(int)val;},
                delegate( object val ){ Miesiac.field_Miesiac = (int)val; },
                () => {return Miesiac.isDirty_Miesiac;}
            );
        }

        /// <summary>
        /// An int registration; the same unboxing rules apply to both setters.
        /// </summary>
        public virtual void RegisterKRST(FieldStack reflect)
        {
            reflect.Register("KRST","ROB KASTRA",typeof(int),()=>
                { return KRST.KRST; },
                delegate( object val ){ KRST.KRST=(int)val;},
                delegate( object val ){ KRST.field_KRST = (int)val; },
                () => {return KRST.isDirty_KRST;}
            );
        }

        /// <summary>
        /// This is a string registration. Here (string)val is a reference cast, so null is accepted
        /// and stored. With the int registrations, a null value throws on unboxing.
        /// </summary>
        public virtual void RegisterDSP(FieldStack reflect)
        {
            reflect.Register("DSP","ROB KASTRA",typeof(string),()=>
                { return DSP.DSP; },
                delegate( object val ){ DSP.DSP=(string)val;},
                delegate( object val ){ DSP.field_DSP = (string)val; },
                () => {return DSP.isDirty_DSP;}
            );
        }

        /// <summary>
        /// The field is registered under the name "SyRodzWNP", but its value lives in the member's
        /// SySlownik, field_SySlownik and isDirty_SySlownik. FieldStack sees only the registered
        /// name.
        /// </summary>
        public virtual void RegisterSyRodzWNP(FieldStack reflect)
        {
            reflect.Register("SyRodzWNP","ROB KASTRA",typeof(string),()=>
                { return SyRodzWNP.SySlownik; },
                delegate( object val ){ SyRodzWNP.SySlownik=(string)val;},
                delegate( object val ){ SyRodzWNP.field_SySlownik = (string)val; },
                () => {return SyRodzWNP.isDirty_SySlownik;}
            );
        }

        /// <summary>
        /// The name "NrInw" maps to the member's S_Indeks value; both setters take a string.
        /// </summary>
        public virtual void RegisterNrInw(FieldStack reflect)
        {
            reflect.Register("NrInw","ROB KASTRA",typeof(string),()=>
                { return NrInw.S_Indeks; },
                delegate( object val ){ NrInw.S_Indeks=(string)val;},
                delegate( object val ){ NrInw.field_S_Indeks = (string)val; },
                () => {return NrInw.isDirty_S_Indeks;}
            );
        }

        /// <summary>
        /// The name "Nazwa" maps to NZ_asortymentu on the Nazwa member.
        /// </summary>
        public virtual void RegisterNazwa(FieldStack reflect)
        {
            reflect.Register("Nazwa","ROB KASTRA",typeof(string),()=>
                { return Nazwa.NZ_asortymentu; },
                delegate( object val ){ Nazwa.NZ_asortymentu=(string)val;},
                delegate( object val ){ Nazwa.field_NZ_asortymentu = (string)val; },
                () => {return Nazwa.isDirty_NZ_asortymentu;}
            );
        }

        /// <summary>
        /// An int registration; the value is read from and written to SY_zakladu_Z on the SyZak
        /// member.
        /// </summary>
        public virtual void RegisterSyZak(FieldStack reflect)
        {
            reflect.Register("SyZak","ROB KASTRA",typeof(int),()=>
                { return SyZak.SY_zakladu_Z; },
                delegate( object val ){ SyZak.SY_zakladu_Z=(int)val;},
                delegate( object val ){ SyZak.field_SY_zakladu_Z = (int)val; },
                () => {return SyZak.isDirty_SY_zakladu_Z;}
            );
        }

        /// <summary>
        /// SyStan and SyMod both use an inner value called Konto_anal_, but each reaches it on its
        /// own member, so the two registrations hold independent values.
        /// </summary>
        public virtual void RegisterSyStan(FieldStack reflect)
        {
            reflect.Register("SyStan","ROB KASTRA",typeof(int),()=>
                { return SyStan.Konto_anal_; },
                delegate( object val ){ SyStan.Konto_anal_=(int)val;},
                delegate( object val ){ SyStan.field_Konto_anal_ = (int)val; },
                () => {return SyStan.isDirty_Konto_anal_;}
            );
        }

        /// <summary>
        /// Same shape as RegisterSyStan, bound to the SyMod member instead.
        /// </summary>
        public virtual void RegisterSyMod(FieldStack reflect)
        {
            reflect.Register("SyMod","ROB KASTRA",typeof(int),()=>
                { return SyMod.Konto_anal_; },
                delegate( object val ){ SyMod.Konto_anal_=(int)val;},
                delegate( object val ){ SyMod.field_Konto_anal_ = (int)val; },
                () => {return SyMod.isDirty_Konto_anal_;}
            );
        }

        /// <summary>
        /// A string registration; the value is stored in S_Wsk_nalicz_amort_ on the LiczUmAm
        /// member.
        /// </summary>
        public virtual void RegisterLiczUmAm(FieldStack reflect)
        {
            reflect.Register("LiczUmAm","ROB KASTRA",typeof(string),()=>
                { return LiczUmAm.S_Wsk_nalicz_amort_; },
                delegate( object val ){ LiczUmAm.S_Wsk_nalicz_amort_=(string)val;},
                delegate( object val ){ LiczUmAm.field_S_Wsk_nalicz_amort_ = (string)val; },
                () => {return LiczUmAm.isDirty_S_Wsk_nalicz_amort_;}
            );
        }

        /// <summary>
        /// A string registration on the RachBilPod member's S_Amort_podat_bilan_.
        /// </summary>
        public virtual void RegisterRachBilPod(FieldStack reflect)
        {
            reflect.Register("RachBilPod","ROB KASTRA",typeof(string),()=>
                { return RachBilPod.S_Amort_podat_bilan_; },
                delegate( object val ){ RachBilPod.S_Amort_podat_bilan_=(string)val;},
                delegate( object val ){ RachBilPod.field_S_Amort_podat_bilan_ = (string)val; },
                () => {return RachBilPod.isDirty_S_Amort_podat_bilan_;}
            );
        }

        /// <summary>
        /// MetodaBil and MetodaPod both expose S_Metoda_amortyzacji, each on its own member, so
        /// setting one does not change the other.
        /// </summary>
        public virtual void RegisterMetodaBil(FieldStack reflect)
        {
            reflect.Register("MetodaBil","ROB KASTRA",typeof(string),()=>
                { return MetodaBil.S_Metoda_amortyzacji; },
                delegate( object val ){ MetodaBil.S_Metoda_amortyzacji=(string)val;},
                delegate( object val ){ MetodaBil.field_S_Metoda_amortyzacji = (string)val; },
                () => {return MetodaBil.isDirty_S_Metoda_amortyzacji;}
            );
        }

        /// <summary>
        /// Same layout as RegisterMetodaBil, bound to MetodaPod.
        /// </summary>
        public virtual void RegisterMetodaPod(FieldStack reflect)
        {
            reflect.Register("MetodaPod","ROB KASTRA",typeof(string),()=>
                { return MetodaPod.S_Metoda_amortyzacji; },
                delegate( object val ){ MetodaPod.S_Metoda_amortyzacji=(string)val;},
                delegate( object val ){ MetodaPod.field_S_Metoda_amortyzacji = (string)val; },
                () => {return MetodaPod.isDirty_S_Metoda_amortyzacji;}
            );
        }

        /// <summary>
        /// A bool registration. Both setters unbox, so only a boxed bool works, and null throws
        /// NullReferenceException.
        /// </summary>
        public virtual void RegisterStopaUstBil(FieldStack reflect)
        {
            reflect.Register("StopaUstBil","ROB KASTRA",typeof(bool),()=>
                { return StopaUstBil.Tak_Nie_P; },
                delegate( object val ){ StopaUstBil.Tak_Nie_P=(bool)val;},
                delegate( object val ){ StopaUstBil.field_Tak_Nie_P = (bool)val; },
                () => {return StopaUstBil.isDirty_Tak_Nie_P;}
            );
        }

        /// <summary>
        /// Same as RegisterStopaUstBil, on the StopaUstPod member's Tak_Nie_P.
        /// </summary>
        public virtual void RegisterStopaUstPod(FieldStack reflect)
        {
            reflect.Register("StopaUstPod","ROB KASTRA",typeof(bool),()=>
                { return StopaUstPod.Tak_Nie_P; },
                delegate( object val ){ StopaUstPod.Tak_Nie_P=(bool)val;},
                delegate( object val ){ StopaUstPod.field_Tak_Nie_P = (bool)val; },
                () => {return StopaUstPod.isDirty_Tak_Nie_P;}
            );
        }

        /// <summary>
        /// Declared as typeof(decimal). The setters unbox to decimal, so a boxed double such as 0.2
        /// throws InvalidCastException; it must be 0.2m.
        /// </summary>
        public virtual void RegisterStopaBil(FieldStack reflect)
        {
            reflect.Register("StopaBil","ROB KASTRA",typeof(decimal),()=>
                { return StopaBil.S_Procent; },
                delegate( object val ){ StopaBil.S_Procent=(decimal)val;},
                delegate( object val ){ StopaBil.field_S_Procent = (decimal)val; },
                () => {return StopaBil.isDirty_S_Procent;}
            );
        }

        /// <summary>
        /// A decimal registration on the StopaPod member's S_Procent, with the same exact-type
        /// requirement.
        /// </summary>
        public virtual void RegisterStopaPod(FieldStack reflect)
        {
            reflect.Register("StopaPod","ROB KASTRA",typeof(decimal),()=>
                { return StopaPod.S_Procent; },
                delegate( object val ){ StopaPod.S_Procent=(decimal)val;},
                delegate( object val ){ StopaPod.field_S_Procent = (decimal)val; },
                () => {return StopaPod.isDirty_S_Procent;}
            );
        }

        /// <summary>
        /// The last registration here: a decimal value held in S_Wspolczynnik_podw_ on the
        /// WspPodwBil member, with the usual getter, two setters and dirty flag.
        /// </summary>
        public virtual void RegisterWspPodwBil(FieldStack reflect)
        {
            reflect.Register("WspPodwBil","ROB KASTRA",typeof(decimal),()=>
                { return WspPodwBil.S_Wspolczynnik_podw_; },
                delegate( object val ){ WspPodwBil.S_Wspolczynnik_podw_=(decimal)val;},
                delegate( object val ){ WspPodwBil.field_S_Wspolczynnik_podw_ = (decimal)val; },
                () => {return WspPodwBil.isDirty_S_Wspolczynnik_podw_;}
            );
        }
    }
}
