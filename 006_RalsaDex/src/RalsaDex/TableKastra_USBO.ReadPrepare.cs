/*
 * Converts single table columns in both directions between a System.Data.DataRowView row and this
 * table's member objects. Each Read method looks up one column by its literal name and converts
 * the raw cell with a KMPRuntime.Database.Storage helper chosen by type: number to decimal,
 * string, integer, bit to boolean, or int to date. It then stores the result in one property of
 * the member with the same name. The Prepare methods go the other way in overload pairs: the
 * object overload returns null for a null reference and otherwise normalizes the value before
 * handing it to the typed overload, which returns the storable value boxed as object. Every member
 * is virtual, so a derived class can replace one column's conversion and leave the rest alone.
 */
namespace RalsaDex
{
public partial class TableKastra_USBO : KMPRuntime.Database.ISqlTable{
    /// <summary>
    /// Reads column UlgaInwRozCzMM through DbNumberToDecimal into the member's S_Kwota property.
    /// The column name must exist in the view's table; the DataRowView indexer throws on an unknown
    /// name instead of returning null.
    /// </summary>
    public virtual void ReadUlgaInwRozCzMM(System.Data.DataRowView dataRowView) { UlgaInwRozCzMM.S_Kwota = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["UlgaInwRozCzMM"]); }
    /// <summary>
    /// String columns go through DbStringToString into the member's SySlownik. PrepareSyRoMaj
    /// further down applies StringToDbString to the same column, so the two make up the read and
    /// write halves for SyRoMaj.
    /// </summary>
    public virtual void ReadSyRoMaj(System.Data.DataRowView dataRowView) { SyRoMaj.SySlownik = KMPRuntime.Database.Storage.DbStringToString(dataRowView["SyRoMaj"]); }
    public virtual void ReadSyGrRoMaj(System.Data.DataRowView dataRowView) { SyGrRoMaj.SySlownik = KMPRuntime.Database.Storage.DbStringToString(dataRowView["SyGrRoMaj"]); }
    /// <summary>
    /// Same string path as SyRoMaj. The column name and the member name are kept identical, so
    /// renaming one without the other breaks the lookup.
    /// </summary>
    public virtual void ReadSyGoWy(System.Data.DataRowView dataRowView) { SyGoWy.SySlownik = KMPRuntime.Database.Storage.DbStringToString(dataRowView["SyGoWy"]); }
    public virtual void ReadSyRodzDz(System.Data.DataRowView dataRowView) { SyRodzDz.SySlownik = KMPRuntime.Database.Storage.DbStringToString(dataRowView["SyRodzDz"]); }
    /// <summary>
    /// SumaIloCzSkl is read as a string into SySlownik, not as a number, although IloCzSkl below is
    /// read as an integer. PrepareSumaIloCzSkl likewise takes a string, so both directions agree on
    /// text.
    /// </summary>
    public virtual void ReadSumaIloCzSkl(System.Data.DataRowView dataRowView) { SumaIloCzSkl.SySlownik = KMPRuntime.Database.Storage.DbStringToString(dataRowView["SumaIloCzSkl"]); }
    public virtual void ReadSyGrWNP(System.Data.DataRowView dataRowView) { SyGrWNP.SySlownik = KMPRuntime.Database.Storage.DbStringToString(dataRowView["SyGrWNP"]); }
    /// <summary>
    /// SyDost is the only Sy column read here as an integer, stored into Konto_anal_ via
    /// DbIntegerToInt. Its write side, PrepareSyDost, truncates a decimal to int to match.
    /// </summary>
    public virtual void ReadSyDost(System.Data.DataRowView dataRowView) { SyDost.Konto_anal_ = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["SyDost"]); }
    /// <summary>
    /// String column into SySlownik, paired with PrepareSyDotacji on the write side.
    /// </summary>
    public virtual void ReadSyDotacji(System.Data.DataRowView dataRowView) { SyDotacji.SySlownik = KMPRuntime.Database.Storage.DbStringToString(dataRowView["SyDotacji"]); }
    /// <summary>
    /// Flag columns (the Wsk names plus WspPrzeceny) are read through DbBoolToBoolean into the
    /// member's Tak_Nie_P property. PrepareWskRozchCa and its neighbours send the value back
    /// through BooleanToDbBit.
    /// </summary>
    public virtual void ReadWskRozchCa(System.Data.DataRowView dataRowView) { WskRozchCa.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["WskRozchCa"]); }
    public virtual void ReadWskPrzerzutu(System.Data.DataRowView dataRowView) { WskPrzerzutu.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["WskPrzerzutu"]); }
    public virtual void ReadWskLaczenia(System.Data.DataRowView dataRowView) { WskLaczenia.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["WskLaczenia"]); }
    public virtual void ReadWskPodzialu(System.Data.DataRowView dataRowView) { WskPodzialu.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["WskPodzialu"]); }
    /// <summary>
    /// WspPrzeceny is read as a boolean like the Wsk flags, not as a decimal like the Wsp columns
    /// prepared below (WspPodwBil, WspPodwPod, WspSkupNskup).
    /// </summary>
    public virtual void ReadWspPrzeceny(System.Data.DataRowView dataRowView) { WspPrzeceny.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["WspPrzeceny"]); }
    public virtual void ReadWskZmianKRST(System.Data.DataRowView dataRowView) { WskZmianKRST.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["WskZmianKRST"]); }
    public virtual void ReadWskModerniz(System.Data.DataRowView dataRowView) { WskModerniz.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["WskModerniz"]); }
    public virtual void ReadWskDokOper(System.Data.DataRowView dataRowView) { WskDokOper.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["WskDokOper"]); }
    /// <summary>
    /// Same boolean path as the other flag readers. Only Tak_Nie_P of this member is touched.
    /// </summary>
    public virtual void ReadWskWNP(System.Data.DataRowView dataRowView) { WskWNP.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["WskWNP"]); }
    public virtual void ReadWskModOpis(System.Data.DataRowView dataRowView) { WskModOpis.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["WskModOpis"]); }
    /// <summary>
    /// Date columns are unboxed with a direct (int) cast before DbIntToDate, so the cell must hold
    /// a boxed int. A DBNull.Value, long or decimal cell throws InvalidCastException at the cast.
    /// The other readers instead hand the raw object to a Storage helper.
    /// </summary>
    public virtual void ReadDzZakup(System.Data.DataRowView dataRowView) { DzZakup.Data = KMPRuntime.Database.Storage.DbIntToDate((int)dataRowView["DzZakup"]); }
    public virtual void ReadDzPrzych(System.Data.DataRowView dataRowView) { DzPrzych.Data = KMPRuntime.Database.Storage.DbIntToDate((int)dataRowView["DzPrzych"]); }
    public virtual void ReadDzRozch(System.Data.DataRowView dataRowView) { DzRozch.Data = KMPRuntime.Database.Storage.DbIntToDate((int)dataRowView["DzRozch"]); }
    /// <summary>
    /// Same int-to-date path as DzZakup. Each of the four date readers sets only the Data property
    /// of its own member.
    /// </summary>
    public virtual void ReadDzEkspl(System.Data.DataRowView dataRowView) { DzEkspl.Data = KMPRuntime.Database.Storage.DbIntToDate((int)dataRowView["DzEkspl"]); }
    /// <summary>
    /// The production year is stored as a plain int through DbIntegerToInt into RokProd.Rok. The
    /// month reader on the next line does the same into MiesProd.Miesiac.
    /// </summary>
    public virtual void ReadRokProd(System.Data.DataRowView dataRowView) { RokProd.Rok = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["RokProd"]); }
    public virtual void ReadMiesProd(System.Data.DataRowView dataRowView) { MiesProd.Miesiac = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["MiesProd"]); }
    /// <summary>
    /// Factory number is kept as text through DbStringToString, so leading zeros or letters in the
    /// cell are not parsed as a number.
    /// </summary>
    public virtual void ReadNrFabr(System.Data.DataRowView dataRowView) { NrFabr.NrFabr = KMPRuntime.Database.Storage.DbStringToString(dataRowView["NrFabr"]); }
    /// <summary>
    /// Column IloCzSkl is converted with DbIntegerToInt and stored in the NrCzSkl property of the
    /// IloCzSkl member.
    /// </summary>
    public virtual void ReadIloCzSkl(System.Data.DataRowView dataRowView) { IloCzSkl.NrCzSkl = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["IloCzSkl"]); }
    public virtual void ReadSyTyp(System.Data.DataRowView dataRowView) { SyTyp.SySlownik = KMPRuntime.Database.Storage.DbStringToString(dataRowView["SyTyp"]); }
    /// <summary>
    /// IloKontMPK is the one reader that assigns the converted int to the member itself rather than
    /// to a property of a member object, so it replaces the whole value.
    /// </summary>
    public virtual void ReadIloKontMPK(System.Data.DataRowView dataRowView) { IloKontMPK = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["IloKontMPK"]); }
    /// <summary>
    /// Comment text is read as a string into Komentarz.Komentarz through the same helper as the
    /// other string columns.
    /// </summary>
    public virtual void ReadKomentarz(System.Data.DataRowView dataRowView) { Komentarz.Komentarz = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Komentarz"]); }
    // Przygotowanie danych dla bazy danych (konwersja na odpowiedni format)
    public virtual object PrepareRok(decimal val){ return (int)val; }
    /// <summary>
    /// Only a C# null reference returns null; DBNull.Value is not null and goes on to
    /// NumberToDecimal. The decimal result then selects the decimal overload, whose explicit cast
    /// truncates toward zero (2024.9m gives 2024, -0.5m gives 0) and throws OverflowException
    /// outside the int range.
    /// </summary>
    public virtual object PrepareRok(object val){ return val==null ? null : PrepareRok( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    /// <summary>
    /// Same truncation as PrepareRok. No range check is made, so 13m comes back as 13 and 0m as 0.
    /// </summary>
    public virtual object PrepareMiesiac(decimal val){ return (int)val; }
    public virtual object PrepareMiesiac(object val){ return val==null ? null : PrepareMiesiac( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    /// <summary>
    /// Integer-backed column: 15.7m gives 15, and a value beyond int range throws OverflowException
    /// from the cast.
    /// </summary>
    public virtual object PrepareKRST(decimal val){ return (int)val; }
    public virtual object PrepareKRST(object val){ return val==null ? null : PrepareKRST( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    /// <summary>
    /// Every string Prepare delegates to StringToDbString, so a change to that helper alters all
    /// string columns at once.
    /// </summary>
    public virtual object PrepareDSP(string val){ return KMPRuntime.Database.Storage.StringToDbString( val ); }
    /// <summary>
    /// The (string) cast means a non-string argument such as a number or DBNull.Value throws
    /// InvalidCastException; a null reference never reaches the cast.
    /// </summary>
    public virtual object PrepareDSP(object val){ return val==null ? null : PrepareDSP((string)val); }
    public virtual object PrepareSyRodzWNP(string val){ return KMPRuntime.Database.Storage.StringToDbString( val ); }
    public virtual object PrepareSyRodzWNP(object val){ return val==null ? null : PrepareSyRodzWNP((string)val); }
    /// <summary>
    /// Same string path as PrepareDSP. The value is passed as text, not parsed as a number.
    /// </summary>
    public virtual object PrepareNrInw(string val){ return KMPRuntime.Database.Storage.StringToDbString( val ); }
    public virtual object PrepareNrInw(object val){ return val==null ? null : PrepareNrInw((string)val); }
    public virtual object PrepareNazwa(string val){ return KMPRuntime.Database.Storage.StringToDbString( val ); }
    public virtual object PrepareNazwa(object val){ return val==null ? null : PrepareNazwa((string)val); }
    /// <summary>
    /// SyZak, SyStan and SyMod are integer-backed: the decimal is truncated to int as for Rok, so
    /// both 3.0m and 3.99m give 3.
    /// </summary>
    public virtual object PrepareSyZak(decimal val){ return (int)val; }
    public virtual object PrepareSyZak(object val){ return val==null ? null : PrepareSyZak( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    public virtual object PrepareSyStan(decimal val){ return (int)val; }
    /// <summary>
    /// Goes through NumberToDecimal first, so it takes whatever numeric form that helper accepts
    /// before truncation to int.
    /// </summary>
    public virtual object PrepareSyStan(object val){ return val==null ? null : PrepareSyStan( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    public virtual object PrepareSyMod(decimal val){ return (int)val; }
    public virtual object PrepareSyMod(object val){ return val==null ? null : PrepareSyMod( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    /// <summary>
    /// String column: the object overload's cast requires a string, and the typed overload hands it
    /// to StringToDbString.
    /// </summary>
    public virtual object PrepareLiczUmAm(string val){ return KMPRuntime.Database.Storage.StringToDbString( val ); }
    public virtual object PrepareLiczUmAm(object val){ return val==null ? null : PrepareLiczUmAm((string)val); }
    public virtual object PrepareRachBilPod(string val){ return KMPRuntime.Database.Storage.StringToDbString( val ); }
    public virtual object PrepareRachBilPod(object val){ return val==null ? null : PrepareRachBilPod((string)val); }
    /// <summary>
    /// The Bil and Pod method columns are both plain strings with identical handling; neither
    /// depends on the other.
    /// </summary>
    public virtual object PrepareMetodaBil(string val){ return KMPRuntime.Database.Storage.StringToDbString( val ); }
    public virtual object PrepareMetodaBil(object val){ return val==null ? null : PrepareMetodaBil((string)val); }
    public virtual object PrepareMetodaPod(string val){ return KMPRuntime.Database.Storage.StringToDbString( val ); }
    public virtual object PrepareMetodaPod(object val){ return val==null ? null : PrepareMetodaPod((string)val); }
    /// <summary>
    /// Boolean columns go through BooleanToDbBit. The returned type is whatever that helper
    /// produces, boxed as object.
    /// </summary>
    public virtual object PrepareStopaUstBil(bool val){ return KMPRuntime.Database.Storage.BooleanToDbBit( val ); }
    /// <summary>
    /// The (bool) cast unboxes, so the argument must be a boxed bool. A boxed int such as 1 throws
    /// InvalidCastException rather than counting as true.
    /// </summary>
    public virtual object PrepareStopaUstBil(object val){ return val==null ? null : PrepareStopaUstBil((bool)val); }
    public virtual object PrepareStopaUstPod(bool val){ return KMPRuntime.Database.Storage.BooleanToDbBit( val ); }
    public virtual object PrepareStopaUstPod(object val){ return val==null ? null : PrepareStopaUstPod((bool)val); }
    /// <summary>
    /// Decimal columns need no conversion: the typed overload returns the same value boxed as
    /// decimal, so 12.345m stays 12.345m with its scale unchanged.
    /// </summary>
    public virtual object PrepareStopaBil(decimal val){ return val; }
    /// <summary>
    /// The object overload still runs NumberToDecimal first, so callers may pass any value that
    /// helper accepts; the decimal overload then only boxes it.
    /// </summary>
    public virtual object PrepareStopaBil(object val){ return val==null ? null : PrepareStopaBil( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    public virtual object PrepareStopaPod(decimal val){ return val; }
    public virtual object PrepareStopaPod(object val){ return val==null ? null : PrepareStopaPod( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    /// <summary>
    /// Decimal pass-through like StopaBil: no rounding, scaling or range check.
    /// </summary>
    public virtual object PrepareWspPodwBil(decimal val){ return val; }
    public virtual object PrepareWspPodwBil(object val){ return val==null ? null : PrepareWspPodwBil( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    public virtual object PrepareWspPodwPod(decimal val){ return val; }
    public virtual object PrepareWspPodwPod(object val){ return val==null ? null : PrepareWspPodwPod( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    public virtual object PrepareWspSkupNskup(decimal val){ return val; }
    public virtual object PrepareWspSkupNskup(object val){ return val==null ? null : PrepareWspSkupNskup( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    /// <summary>
    /// The Bil and Pod blocking flags are independent booleans, each converted alone through
    /// BooleanToDbBit.
    /// </summary>
    public virtual object PrepareBlokadaBil(bool val){ return KMPRuntime.Database.Storage.BooleanToDbBit( val ); }
    public virtual object PrepareBlokadaBil(object val){ return val==null ? null : PrepareBlokadaBil((bool)val); }
    public virtual object PrepareBlokadaPod(bool val){ return KMPRuntime.Database.Storage.BooleanToDbBit( val ); }
    public virtual object PrepareBlokadaPod(object val){ return val==null ? null : PrepareBlokadaPod((bool)val); }
    /// <summary>
    /// Boolean column: a null reference yields null, and any other value must unbox to bool.
    /// </summary>
    public virtual object PrepareSezon(bool val){ return KMPRuntime.Database.Storage.BooleanToDbBit( val ); }
    public virtual object PrepareSezon(object val){ return val==null ? null : PrepareSezon((bool)val); }
    /// <summary>
    /// Decimal pass-through. The Bil and Pod variants are separate columns with identical handling.
    /// </summary>
    public virtual object PrepareOdpisBil(decimal val){ return val; }
    public virtual object PrepareOdpisBil(object val){ return val==null ? null : PrepareOdpisBil( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    public virtual object PrepareOdpisPod(decimal val){ return val; }
    public virtual object PrepareOdpisPod(object val){ return val==null ? null : PrepareOdpisPod( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    /// <summary>
    /// The WP, Um and Am families come in RR and MM variants. Each is an independent decimal
    /// pass-through; nothing here sums or checks one against another.
    /// </summary>
    public virtual object PrepareWPBORR(decimal val){ return val; }
    public virtual object PrepareWPBORR(object val){ return val==null ? null : PrepareWPBORR( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    public virtual object PrepareWPPrzychRR(decimal val){ return val; }
    public virtual object PrepareWPPrzychRR(object val){ return val==null ? null : PrepareWPPrzychRR( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    public virtual object PrepareWPRozOgRR(decimal val){ return val; }
    public virtual object PrepareWPRozOgRR(object val){ return val==null ? null : PrepareWPRozOgRR( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    public virtual object PrepareWPRozCzRR(decimal val){ return val; }
    public virtual object PrepareWPRozCzRR(object val){ return val==null ? null : PrepareWPRozCzRR( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    /// <summary>
    /// Decimal pass-through for WPBrutto. It is not derived from the WP RR or MM columns here.
    /// </summary>
    public virtual object PrepareWPBrutto(decimal val){ return val; }
    public virtual object PrepareWPBrutto(object val){ return val==null ? null : PrepareWPBrutto( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    public virtual object PrepareUmBORR(decimal val){ return val; }
    public virtual object PrepareUmBORR(object val){ return val==null ? null : PrepareUmBORR( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    public virtual object PrepareUmPrzychRR(decimal val){ return val; }
    public virtual object PrepareUmPrzychRR(object val){ return val==null ? null : PrepareUmPrzychRR( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    public virtual object PrepareUmRozOgRR(decimal val){ return val; }
    public virtual object PrepareUmRozOgRR(object val){ return val==null ? null : PrepareUmRozOgRR( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    public virtual object PrepareUmRozCzRR(decimal val){ return val; }
    public virtual object PrepareUmRozCzRR(object val){ return val==null ? null : PrepareUmRozCzRR( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    public virtual object PrepareUmBiezRR(decimal val){ return val; }
    public virtual object PrepareUmBiezRR(object val){ return val==null ? null : PrepareUmBiezRR( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    public virtual object PrepareUmKorRR(decimal val){ return val; }
    public virtual object PrepareUmKorRR(object val){ return val==null ? null : PrepareUmKorRR( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    /// <summary>
    /// Decimal pass-through; the value is stored as given and not accumulated from the Um RR or MM
    /// columns.
    /// </summary>
    public virtual object PrepareUmNarast(decimal val){ return val; }
    public virtual object PrepareUmNarast(object val){ return val==null ? null : PrepareUmNarast( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    /// <summary>
    /// Start of the MM variants. They mirror the RR methods above one for one and use the same
    /// decimal pass-through.
    /// </summary>
    public virtual object PrepareWPBOMM(decimal val){ return val; }
    public virtual object PrepareWPBOMM(object val){ return val==null ? null : PrepareWPBOMM( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    public virtual object PrepareWPPrzychMM(decimal val){ return val; }
    public virtual object PrepareWPPrzychMM(object val){ return val==null ? null : PrepareWPPrzychMM( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    public virtual object PrepareWPRozOgMM(decimal val){ return val; }
    public virtual object PrepareWPRozOgMM(object val){ return val==null ? null : PrepareWPRozOgMM( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    public virtual object PrepareWPRozCzMM(decimal val){ return val; }
    public virtual object PrepareWPRozCzMM(object val){ return val==null ? null : PrepareWPRozCzMM( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    public virtual object PrepareUmBOMM(decimal val){ return val; }
    public virtual object PrepareUmBOMM(object val){ return val==null ? null : PrepareUmBOMM( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    public virtual object PrepareUmPrzychMM(decimal val){ return val; }
    public virtual object PrepareUmPrzychMM(object val){ return val==null ? null : PrepareUmPrzychMM( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    public virtual object PrepareUmRozOgMM(decimal val){ return val; }
    public virtual object PrepareUmRozOgMM(object val){ return val==null ? null : PrepareUmRozOgMM( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    public virtual object PrepareUmRozCzMM(decimal val){ return val; }
    public virtual object PrepareUmRozCzMM(object val){ return val==null ? null : PrepareUmRozCzMM( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    public virtual object PrepareUmBiezMM(decimal val){ return val; }
    public virtual object PrepareUmBiezMM(object val){ return val==null ? null : PrepareUmBiezMM( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    public virtual object PrepareUmKorMM(decimal val){ return val; }
    public virtual object PrepareUmKorMM(object val){ return val==null ? null : PrepareUmKorMM( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    /// <summary>
    /// The Am Bil and Pod columns for BO, Biez, Kor and RozCz follow the same decimal pass-through
    /// in RR and then MM form.
    /// </summary>
    public virtual object PrepareAmBilBORR(decimal val){ return val; }
    public virtual object PrepareAmBilBORR(object val){ return val==null ? null : PrepareAmBilBORR( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    public virtual object PrepareAmBilBiezRR(decimal val){ return val; }
    public virtual object PrepareAmBilBiezRR(object val){ return val==null ? null : PrepareAmBilBiezRR( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    public virtual object PrepareAmBilKorRR(decimal val){ return val; }
    public virtual object PrepareAmBilKorRR(object val){ return val==null ? null : PrepareAmBilKorRR( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    public virtual object PrepareAmBilRozCzRR(decimal val){ return val; }
    public virtual object PrepareAmBilRozCzRR(object val){ return val==null ? null : PrepareAmBilRozCzRR( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    public virtual object PrepareAmPodBORR(decimal val){ return val; }
    public virtual object PrepareAmPodBORR(object val){ return val==null ? null : PrepareAmPodBORR( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    public virtual object PrepareAmPodBiezRR(decimal val){ return val; }
    public virtual object PrepareAmPodBiezRR(object val){ return val==null ? null : PrepareAmPodBiezRR( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    public virtual object PrepareAmPodKorRR(decimal val){ return val; }
    public virtual object PrepareAmPodKorRR(object val){ return val==null ? null : PrepareAmPodKorRR( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    public virtual object PrepareAmPodRozCzRR(decimal val){ return val; }
    public virtual object PrepareAmPodRozCzRR(object val){ return val==null ? null : PrepareAmPodRozCzRR( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    public virtual object PrepareAmBilBOMM(decimal val){ return val; }
    public virtual object PrepareAmBilBOMM(object val){ return val==null ? null : PrepareAmBilBOMM( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    public virtual object PrepareAmBilBiezMM(decimal val){ return val; }
    public virtual object PrepareAmBilBiezMM(object val){ return val==null ? null : PrepareAmBilBiezMM( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    public virtual object PrepareAmBilKorMM(decimal val){ return val; }
    public virtual object PrepareAmBilKorMM(object val){ return val==null ? null : PrepareAmBilKorMM( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    public virtual object PrepareAmBilRozCzMM(decimal val){ return val; }
    public virtual object PrepareAmBilRozCzMM(object val){ return val==null ? null : PrepareAmBilRozCzMM( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    public virtual object PrepareAmPodBOMM(decimal val){ return val; }
    public virtual object PrepareAmPodBOMM(object val){ return val==null ? null : PrepareAmPodBOMM( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    public virtual object PrepareAmPodBiezMM(decimal val){ return val; }
    public virtual object PrepareAmPodBiezMM(object val){ return val==null ? null : PrepareAmPodBiezMM( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    public virtual object PrepareAmPodKorMM(decimal val){ return val; }
    public virtual object PrepareAmPodKorMM(object val){ return val==null ? null : PrepareAmPodKorMM( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    public virtual object PrepareAmPodRozCzMM(decimal val){ return val; }
    public virtual object PrepareAmPodRozCzMM(object val){ return val==null ? null : PrepareAmPodRozCzMM( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    /// <summary>
    /// The NKUP amounts for RR and MM are separate decimal columns, passed through unchanged.
    /// </summary>
    public virtual object PrepareAmNKUPRR(decimal val){ return val; }
    public virtual object PrepareAmNKUPRR(object val){ return val==null ? null : PrepareAmNKUPRR( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    public virtual object PrepareAmNKUPMM(decimal val){ return val; }
    public virtual object PrepareAmNKUPMM(object val){ return val==null ? null : PrepareAmNKUPMM( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    public virtual object PrepareAmBilNarast(decimal val){ return val; }
    public virtual object PrepareAmBilNarast(object val){ return val==null ? null : PrepareAmBilNarast( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    public virtual object PrepareAmPodNarast(decimal val){ return val; }
    public virtual object PrepareAmPodNarast(object val){ return val==null ? null : PrepareAmPodNarast( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    /// <summary>
    /// The Dotac columns keep the same decimal pass-through. The Narast, RR and MM values are
    /// prepared independently.
    /// </summary>
    public virtual object PrepareDotacNKUPNarast(decimal val){ return val; }
    public virtual object PrepareDotacNKUPNarast(object val){ return val==null ? null : PrepareDotacNKUPNarast( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    public virtual object PrepareDotacNKUPRR(decimal val){ return val; }
    public virtual object PrepareDotacNKUPRR(object val){ return val==null ? null : PrepareDotacNKUPRR( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    public virtual object PrepareDotacNKUPMM(decimal val){ return val; }
    public virtual object PrepareDotacNKUPMM(object val){ return val==null ? null : PrepareDotacNKUPMM( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    public virtual object PrepareDotacNRozCzRR(decimal val){ return val; }
    public virtual object PrepareDotacNRozCzRR(object val){ return val==null ? null : PrepareDotacNRozCzRR( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    public virtual object PrepareDotacNRozCzMM(decimal val){ return val; }
    public virtual object PrepareDotacNRozCzMM(object val){ return val==null ? null : PrepareDotacNRozCzMM( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    /// <summary>
    /// UlgaInw columns are decimal pass-throughs as well; no relation between Narast, RR and MM is
    /// enforced here.
    /// </summary>
    public virtual object PrepareUlgaInwNarast(decimal val){ return val; }
    public virtual object PrepareUlgaInwNarast(object val){ return val==null ? null : PrepareUlgaInwNarast( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    public virtual object PrepareUlgaInwRR(decimal val){ return val; }
    public virtual object PrepareUlgaInwRR(object val){ return val==null ? null : PrepareUlgaInwRR( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    public virtual object PrepareUlgaInwMM(decimal val){ return val; }
    public virtual object PrepareUlgaInwMM(object val){ return val==null ? null : PrepareUlgaInwMM( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    public virtual object PrepareUlgaInwRozCzRR(decimal val){ return val; }
    public virtual object PrepareUlgaInwRozCzRR(object val){ return val==null ? null : PrepareUlgaInwRozCzRR( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    /// <summary>
    /// Write side of ReadUlgaInwRozCzMM: the value read through DbNumberToDecimal comes back
    /// unchanged as decimal, so a read followed by a prepare keeps the same number.
    /// </summary>
    public virtual object PrepareUlgaInwRozCzMM(decimal val){ return val; }
    public virtual object PrepareUlgaInwRozCzMM(object val){ return val==null ? null : PrepareUlgaInwRozCzMM( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    /// <summary>
    /// Write side of ReadSyRoMaj: text from SySlownik goes back through StringToDbString.
    /// </summary>
    public virtual object PrepareSyRoMaj(string val){ return KMPRuntime.Database.Storage.StringToDbString( val ); }
    public virtual object PrepareSyRoMaj(object val){ return val==null ? null : PrepareSyRoMaj((string)val); }
    public virtual object PrepareSyGrRoMaj(string val){ return KMPRuntime.Database.Storage.StringToDbString( val ); }
    public virtual object PrepareSyGrRoMaj(object val){ return val==null ? null : PrepareSyGrRoMaj((string)val); }
    public virtual object PrepareSyGoWy(string val){ return KMPRuntime.Database.Storage.StringToDbString( val ); }
    public virtual object PrepareSyGoWy(object val){ return val==null ? null : PrepareSyGoWy((string)val); }
    public virtual object PrepareSyRodzDz(string val){ return KMPRuntime.Database.Storage.StringToDbString( val ); }
    public virtual object PrepareSyRodzDz(object val){ return val==null ? null : PrepareSyRodzDz((string)val); }
    /// <summary>
    /// Prepared as a string to match ReadSumaIloCzSkl, which reads this column as text.
    /// </summary>
    public virtual object PrepareSumaIloCzSkl(string val){ return KMPRuntime.Database.Storage.StringToDbString( val ); }
    public virtual object PrepareSumaIloCzSkl(object val){ return val==null ? null : PrepareSumaIloCzSkl((string)val); }
    public virtual object PrepareSyGrWNP(string val){ return KMPRuntime.Database.Storage.StringToDbString( val ); }
    public virtual object PrepareSyGrWNP(object val){ return val==null ? null : PrepareSyGrWNP((string)val); }
    /// <summary>
    /// Write side of ReadSyDost, which reads an int: the decimal is truncated to int, so 7m gives
    /// 7, and a value beyond int range throws OverflowException.
    /// </summary>
    public virtual object PrepareSyDost(decimal val){ return (int)val; }
    public virtual object PrepareSyDost(object val){ return val==null ? null : PrepareSyDost( KMPRuntime.Database.Storage.NumberToDecimal( val ) ); }
    /// <summary>
    /// String column matching ReadSyDotacji, through the shared StringToDbString helper.
    /// </summary>
    public virtual object PrepareSyDotacji(string val){ return KMPRuntime.Database.Storage.StringToDbString( val ); }
    public virtual object PrepareSyDotacji(object val){ return val==null ? null : PrepareSyDotacji((string)val); }
    /// <summary>
    /// Write side of ReadWskRozchCa: the Tak_Nie_P boolean goes back through BooleanToDbBit.
    /// </summary>
    public virtual object PrepareWskRozchCa(bool val){ return KMPRuntime.Database.Storage.BooleanToDbBit( val ); }
    public virtual object PrepareWskRozchCa(object val){ return val==null ? null : PrepareWskRozchCa((bool)val); }
    public virtual object PrepareWskPrzerzutu(bool val){ return KMPRuntime.Database.Storage.BooleanToDbBit( val ); }
    public virtual object PrepareWskPrzerzutu(object val){ return val==null ? null : PrepareWskPrzerzutu((bool)val); }
    /// <summary>
    /// Bool overload for WskLaczenia, matching ReadWskLaczenia, which reads through
    /// DbBoolToBoolean. Both true and false go through BooleanToDbBit.
    /// </summary>
    public virtual object PrepareWskLaczenia(bool val){ return KMPRuntime.Database.Storage.BooleanToDbBit( val ); }
}
}
