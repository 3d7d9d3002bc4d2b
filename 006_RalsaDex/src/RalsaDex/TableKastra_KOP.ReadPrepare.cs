/*
 * Moves KASTRA_KOP column values between ADO.NET rows and the members of this object, in both
 * directions. Each Read method takes one named cell from a DataRowView, converts it with the
 * Storage helper for that column's kind (number, string, integer, bool or date text) and stores
 * the result in the matching member. Every reader writes a different member, so a row can be
 * loaded by calling the readers one per column in any order. The Prepare methods go the other way:
 * for each column an overload taking object returns null for a null reference, and otherwise
 * converts the value and forwards it to a typed overload that builds the object form of the column
 * value. All members are virtual, so a subclass can replace the handling of a single column and
 * leave the rest alone.
 */
using System.Data;
using KMPRuntime.Database;

namespace RalsaDex
{
    #region TableKastra_KOP
    /// <summary>
    /// Tabela bazy danych SQL KASTRA_KOP
    /// </summary>
    public partial class TableKastra_KOP : ISqlTable
    {
        /// <summary>
        /// Stores the OdpisBil cell as a decimal through Storage.DbNumberToDecimal. The column is
        /// looked up by its name string, and the DataRowView indexer throws when the view's table
        /// has no such column; nothing falls back to a default. The readers below follow this
        /// shape: one cell, one converter, one member.
        /// </summary>
        public virtual void ReadOdpisBil(DataRowView dataRowView)
        { OdpisBil = Storage.DbNumberToDecimal(dataRowView["OdpisBil"]); }

        public virtual void ReadOdpisPod(DataRowView dataRowView)
        { OdpisPod = Storage.DbNumberToDecimal(dataRowView["OdpisPod"]); }

        /// <summary>
        /// In each reader the column string matches the member name. The compiler cannot check the
        /// string, so renaming a database column means editing the literal here as well as any
        /// member rename.
        /// </summary>
        public virtual void ReadWPBORR(DataRowView dataRowView)
        { WPBORR = Storage.DbNumberToDecimal(dataRowView["WPBORR"]); }

        public virtual void ReadWPPrzychRR(DataRowView dataRowView)
        { WPPrzychRR = Storage.DbNumberToDecimal(dataRowView["WPPrzychRR"]); }

        public virtual void ReadWPRozOgRR(DataRowView dataRowView)
        { WPRozOgRR = Storage.DbNumberToDecimal(dataRowView["WPRozOgRR"]); }

        public virtual void ReadWPRozCzRR(DataRowView dataRowView)
        { WPRozCzRR = Storage.DbNumberToDecimal(dataRowView["WPRozCzRR"]); }

        /// <summary>
        /// WPBrutto is read like its neighbours but has no MM counterpart further down.
        /// </summary>
        public virtual void ReadWPBrutto(DataRowView dataRowView)
        { WPBrutto = Storage.DbNumberToDecimal(dataRowView["WPBrutto"]); }

        public virtual void ReadUmBORR(DataRowView dataRowView)
        { UmBORR = Storage.DbNumberToDecimal(dataRowView["UmBORR"]); }

        public virtual void ReadUmPrzychRR(DataRowView dataRowView)
        { UmPrzychRR = Storage.DbNumberToDecimal(dataRowView["UmPrzychRR"]); }

        public virtual void ReadUmRozOgRR(DataRowView dataRowView)
        { UmRozOgRR = Storage.DbNumberToDecimal(dataRowView["UmRozOgRR"]); }

        public virtual void ReadUmRozCzRR(DataRowView dataRowView)
        { UmRozCzRR = Storage.DbNumberToDecimal(dataRowView["UmRozCzRR"]); }

        public virtual void ReadUmBiezRR(DataRowView dataRowView)
        { UmBiezRR = Storage.DbNumberToDecimal(dataRowView["UmBiezRR"]); }

        public virtual void ReadUmKorRR(DataRowView dataRowView)
        { UmKorRR = Storage.DbNumberToDecimal(dataRowView["UmKorRR"]); }

        /// <summary>
        /// UmNarast is the other RR-group column without an MM twin below.
        /// </summary>
        public virtual void ReadUmNarast(DataRowView dataRowView)
        { UmNarast = Storage.DbNumberToDecimal(dataRowView["UmNarast"]); }

        /// <summary>
        /// Each RR reader above except WPBrutto and UmNarast has an MM counterpart from here on, in
        /// the same order and with the same decimal conversion.
        /// </summary>
        public virtual void ReadWPBOMM(DataRowView dataRowView)
        { WPBOMM = Storage.DbNumberToDecimal(dataRowView["WPBOMM"]); }

        public virtual void ReadWPPrzychMM(DataRowView dataRowView)
        { WPPrzychMM = Storage.DbNumberToDecimal(dataRowView["WPPrzychMM"]); }

        public virtual void ReadWPRozOgMM(DataRowView dataRowView)
        { WPRozOgMM = Storage.DbNumberToDecimal(dataRowView["WPRozOgMM"]); }

        public virtual void ReadWPRozCzMM(DataRowView dataRowView)
        { WPRozCzMM = Storage.DbNumberToDecimal(dataRowView["WPRozCzMM"]); }

        public virtual void ReadUmBOMM(DataRowView dataRowView)
        { UmBOMM = Storage.DbNumberToDecimal(dataRowView["UmBOMM"]); }

        public virtual void ReadUmPrzychMM(DataRowView dataRowView)
        { UmPrzychMM = Storage.DbNumberToDecimal(dataRowView["UmPrzychMM"]); }

        public virtual void ReadUmRozOgMM(DataRowView dataRowView)
        { UmRozOgMM = Storage.DbNumberToDecimal(dataRowView["UmRozOgMM"]); }

        public virtual void ReadUmRozCzMM(DataRowView dataRowView)
        { UmRozCzMM = Storage.DbNumberToDecimal(dataRowView["UmRozCzMM"]); }

        public virtual void ReadUmBiezMM(DataRowView dataRowView)
        { UmBiezMM = Storage.DbNumberToDecimal(dataRowView["UmBiezMM"]); }

        public virtual void ReadUmKorMM(DataRowView dataRowView)
        { UmKorMM = Storage.DbNumberToDecimal(dataRowView["UmKorMM"]); }

        /// <summary>
        /// Am readers come in a Bil set and a Pod set. Each set has BO, Biez, Kor and RozCz
        /// columns, first for RR and then for MM, and all of them are read as decimals.
        /// </summary>
        public virtual void ReadAmBilBORR(DataRowView dataRowView)
        { AmBilBORR = Storage.DbNumberToDecimal(dataRowView["AmBilBORR"]); }

        public virtual void ReadAmBilBiezRR(DataRowView dataRowView)
        { AmBilBiezRR = Storage.DbNumberToDecimal(dataRowView["AmBilBiezRR"]); }

        public virtual void ReadAmBilKorRR(DataRowView dataRowView)
        { AmBilKorRR = Storage.DbNumberToDecimal(dataRowView["AmBilKorRR"]); }

        public virtual void ReadAmBilRozCzRR(DataRowView dataRowView)
        { AmBilRozCzRR = Storage.DbNumberToDecimal(dataRowView["AmBilRozCzRR"]); }

        public virtual void ReadAmPodBORR(DataRowView dataRowView)
        { AmPodBORR = Storage.DbNumberToDecimal(dataRowView["AmPodBORR"]); }

        public virtual void ReadAmPodBiezRR(DataRowView dataRowView)
        { AmPodBiezRR = Storage.DbNumberToDecimal(dataRowView["AmPodBiezRR"]); }

        public virtual void ReadAmPodKorRR(DataRowView dataRowView)
        { AmPodKorRR = Storage.DbNumberToDecimal(dataRowView["AmPodKorRR"]); }

        public virtual void ReadAmPodRozCzRR(DataRowView dataRowView)
        { AmPodRozCzRR = Storage.DbNumberToDecimal(dataRowView["AmPodRozCzRR"]); }

        /// <summary>
        /// This is the MM half of the Am Bil/Pod readers. It keeps the BO, Biez, Kor, RozCz order
        /// used for RR above.
        /// </summary>
        public virtual void ReadAmBilBOMM(DataRowView dataRowView)
        { AmBilBOMM = Storage.DbNumberToDecimal(dataRowView["AmBilBOMM"]); }

        public virtual void ReadAmBilBiezMM(DataRowView dataRowView)
        { AmBilBiezMM = Storage.DbNumberToDecimal(dataRowView["AmBilBiezMM"]); }

        public virtual void ReadAmBilKorMM(DataRowView dataRowView)
        { AmBilKorMM = Storage.DbNumberToDecimal(dataRowView["AmBilKorMM"]); }

        public virtual void ReadAmBilRozCzMM(DataRowView dataRowView)
        { AmBilRozCzMM = Storage.DbNumberToDecimal(dataRowView["AmBilRozCzMM"]); }

        public virtual void ReadAmPodBOMM(DataRowView dataRowView)
        { AmPodBOMM = Storage.DbNumberToDecimal(dataRowView["AmPodBOMM"]); }

        public virtual void ReadAmPodBiezMM(DataRowView dataRowView)
        { AmPodBiezMM = Storage.DbNumberToDecimal(dataRowView["AmPodBiezMM"]); }

        public virtual void ReadAmPodKorMM(DataRowView dataRowView)
        { AmPodKorMM = Storage.DbNumberToDecimal(dataRowView["AmPodKorMM"]); }

        public virtual void ReadAmPodRozCzMM(DataRowView dataRowView)
        { AmPodRozCzMM = Storage.DbNumberToDecimal(dataRowView["AmPodRozCzMM"]); }

        /// <summary>
        /// The AmNKUP and Am Narast readers use the same decimal conversion as the other Am
        /// columns.
        /// </summary>
        public virtual void ReadAmNKUPRR(DataRowView dataRowView)
        { AmNKUPRR = Storage.DbNumberToDecimal(dataRowView["AmNKUPRR"]); }

        public virtual void ReadAmNKUPMM(DataRowView dataRowView)
        { AmNKUPMM = Storage.DbNumberToDecimal(dataRowView["AmNKUPMM"]); }

        public virtual void ReadAmBilNarast(DataRowView dataRowView)
        { AmBilNarast = Storage.DbNumberToDecimal(dataRowView["AmBilNarast"]); }

        public virtual void ReadAmPodNarast(DataRowView dataRowView)
        { AmPodNarast = Storage.DbNumberToDecimal(dataRowView["AmPodNarast"]); }

        /// <summary>
        /// The Dotac readers cover NKUP for Narast, RR and MM, plus NRozCz for RR and MM. All of
        /// them are decimals.
        /// </summary>
        public virtual void ReadDotacNKUPNarast(DataRowView dataRowView)
        { DotacNKUPNarast = Storage.DbNumberToDecimal(dataRowView["DotacNKUPNarast"]); }

        public virtual void ReadDotacNKUPRR(DataRowView dataRowView)
        { DotacNKUPRR = Storage.DbNumberToDecimal(dataRowView["DotacNKUPRR"]); }

        public virtual void ReadDotacNKUPMM(DataRowView dataRowView)
        { DotacNKUPMM = Storage.DbNumberToDecimal(dataRowView["DotacNKUPMM"]); }

        public virtual void ReadDotacNRozCzRR(DataRowView dataRowView)
        { DotacNRozCzRR = Storage.DbNumberToDecimal(dataRowView["DotacNRozCzRR"]); }

        public virtual void ReadDotacNRozCzMM(DataRowView dataRowView)
        { DotacNRozCzMM = Storage.DbNumberToDecimal(dataRowView["DotacNRozCzMM"]); }

        /// <summary>
        /// The UlgaInw readers mirror the Dotac layout: Narast, RR, MM, then RozCz for RR and MM.
        /// </summary>
        public virtual void ReadUlgaInwNarast(DataRowView dataRowView)
        { UlgaInwNarast = Storage.DbNumberToDecimal(dataRowView["UlgaInwNarast"]); }

        public virtual void ReadUlgaInwRR(DataRowView dataRowView)
        { UlgaInwRR = Storage.DbNumberToDecimal(dataRowView["UlgaInwRR"]); }

        public virtual void ReadUlgaInwMM(DataRowView dataRowView)
        { UlgaInwMM = Storage.DbNumberToDecimal(dataRowView["UlgaInwMM"]); }

        public virtual void ReadUlgaInwRozCzRR(DataRowView dataRowView)
        { UlgaInwRozCzRR = Storage.DbNumberToDecimal(dataRowView["UlgaInwRozCzRR"]); }

        public virtual void ReadUlgaInwRozCzMM(DataRowView dataRowView)
        { UlgaInwRozCzMM = Storage.DbNumberToDecimal(dataRowView["UlgaInwRozCzMM"]); }

        /// <summary>
        /// The Sy text readers store whatever Storage.DbStringToString returns for the cell.
        /// SumaIloCzSkl is also read as text, while IloCzSkl further down is read as an integer.
        /// </summary>
        public virtual void ReadSyRoMaj(DataRowView dataRowView)
        { SyRoMaj = Storage.DbStringToString(dataRowView["SyRoMaj"]); }

        public virtual void ReadSyGrRoMaj(DataRowView dataRowView)
        { SyGrRoMaj = Storage.DbStringToString(dataRowView["SyGrRoMaj"]); }

        public virtual void ReadSyGoWy(DataRowView dataRowView)
        { SyGoWy = Storage.DbStringToString(dataRowView["SyGoWy"]); }

        public virtual void ReadSyRodzDz(DataRowView dataRowView)
        { SyRodzDz = Storage.DbStringToString(dataRowView["SyRodzDz"]); }

        public virtual void ReadSumaIloCzSkl(DataRowView dataRowView)
        { SumaIloCzSkl = Storage.DbStringToString(dataRowView["SumaIloCzSkl"]); }

        public virtual void ReadSyGrWNP(DataRowView dataRowView)
        { SyGrWNP = Storage.DbStringToString(dataRowView["SyGrWNP"]); }

        /// <summary>
        /// The integer goes into the Konto_anal_ member of SyDost and SyDost itself is not
        /// reassigned. The value already held by SyDost is therefore updated in place and must
        /// exist before this call.
        /// </summary>
        public virtual void ReadSyDost(DataRowView dataRowView)
        { SyDost.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["SyDost"]); }

        public virtual void ReadSyDotacji(DataRowView dataRowView)
        { SyDotacji = Storage.DbStringToString(dataRowView["SyDotacji"]); }

        /// <summary>
        /// This starts the ten flag readers, from WskRozchCa through WskModOpis, including
        /// WspPrzeceny. Each one converts with Storage.DbBoolToBoolean and writes into the
        /// Tak_Nie_P member of the existing value rather than replacing it.
        /// </summary>
        public virtual void ReadWskRozchCa(DataRowView dataRowView)
        { WskRozchCa.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WskRozchCa"]); }

        public virtual void ReadWskPrzerzutu(DataRowView dataRowView)
        { WskPrzerzutu.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WskPrzerzutu"]); }

        public virtual void ReadWskLaczenia(DataRowView dataRowView)
        { WskLaczenia.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WskLaczenia"]); }

        public virtual void ReadWskPodzialu(DataRowView dataRowView)
        { WskPodzialu.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WskPodzialu"]); }

        public virtual void ReadWspPrzeceny(DataRowView dataRowView)
        { WspPrzeceny.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WspPrzeceny"]); }

        public virtual void ReadWskZmianKRST(DataRowView dataRowView)
        { WskZmianKRST.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WskZmianKRST"]); }

        public virtual void ReadWskModerniz(DataRowView dataRowView)
        { WskModerniz.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WskModerniz"]); }

        public virtual void ReadWskDokOper(DataRowView dataRowView)
        { WskDokOper.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WskDokOper"]); }

        public virtual void ReadWskWNP(DataRowView dataRowView)
        { WskWNP.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WskWNP"]); }

        public virtual void ReadWskModOpis(DataRowView dataRowView)
        { WskModOpis.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WskModOpis"]); }

        /// <summary>
        /// Unlike the other readers, this one casts the cell to string before the helper sees it. A
        /// cell holding DBNull.Value or a non-string type throws InvalidCastException before
        /// DbStringToDate runs. The format text "YYYY/MM/DDZ" is passed to the helper as given.
        /// </summary>
        public virtual void ReadDzZakup(DataRowView dataRowView)
        { DzZakup = Storage.DbStringToDate((string)dataRowView["DzZakup"], "YYYY/MM/DDZ"); }

        /// <summary>
        /// Each of the four date readers carries its own copy of the format literal, so changing
        /// the date layout means editing all four.
        /// </summary>
        public virtual void ReadDzPrzych(DataRowView dataRowView)
        { DzPrzych = Storage.DbStringToDate((string)dataRowView["DzPrzych"], "YYYY/MM/DDZ"); }

        public virtual void ReadDzRozch(DataRowView dataRowView)
        { DzRozch = Storage.DbStringToDate((string)dataRowView["DzRozch"], "YYYY/MM/DDZ"); }

        public virtual void ReadDzEkspl(DataRowView dataRowView)
        { DzEkspl = Storage.DbStringToDate((string)dataRowView["DzEkspl"], "YYYY/MM/DDZ"); }

        /// <summary>
        /// The production year goes into the Rok member of RokProd rather than replacing RokProd.
        /// </summary>
        public virtual void ReadRokProd(DataRowView dataRowView)
        { RokProd.Rok = Storage.DbIntegerToInt(dataRowView["RokProd"]); }

        /// <summary>
        /// The month goes into the Miesiac member of MiesProd. Any integer the helper returns is
        /// stored unchecked.
        /// </summary>
        public virtual void ReadMiesProd(DataRowView dataRowView)
        { MiesProd.Miesiac = Storage.DbIntegerToInt(dataRowView["MiesProd"]); }

        public virtual void ReadNrFabr(DataRowView dataRowView)
        { NrFabr = Storage.DbStringToString(dataRowView["NrFabr"]); }

        /// <summary>
        /// IloCzSkl and IloKontMPK are assigned directly as integers, with no wrapper member in
        /// between.
        /// </summary>
        public virtual void ReadIloCzSkl(DataRowView dataRowView)
        { IloCzSkl = Storage.DbIntegerToInt(dataRowView["IloCzSkl"]); }

        public virtual void ReadSyTyp(DataRowView dataRowView)
        { SyTyp = Storage.DbStringToString(dataRowView["SyTyp"]); }

        public virtual void ReadIloKontMPK(DataRowView dataRowView)
        { IloKontMPK = Storage.DbIntegerToInt(dataRowView["IloKontMPK"]); }

        /// <summary>
        /// The text is written into the inner Komentarz member of the Komentarz property, so the
        /// outer object must already be in place.
        /// </summary>
        public virtual void ReadKomentarz(DataRowView dataRowView)
        { Komentarz.Komentarz = Storage.DbStringToString(dataRowView["Komentarz"]); }

        /// <summary>
        /// The AmPodRozOg pair is read as decimals, RR then MM, the same way as the other Am Pod
        /// columns.
        /// </summary>
        public virtual void ReadAmPodRozOgRR(DataRowView dataRowView)
        { AmPodRozOgRR = Storage.DbNumberToDecimal(dataRowView["AmPodRozOgRR"]); }

        public virtual void ReadAmPodRozOgMM(DataRowView dataRowView)
        { AmPodRozOgMM = Storage.DbNumberToDecimal(dataRowView["AmPodRozOgMM"]); }

        /// <summary>
        /// The Puste readers follow their column kinds: 110 and 111 are decimals, 112 and 113 are
        /// flags written into Tak_Nie_P, and 114 is text.
        /// </summary>
        public virtual void ReadPuste110(DataRowView dataRowView)
        { Puste110 = Storage.DbNumberToDecimal(dataRowView["Puste110"]); }

        public virtual void ReadPuste111(DataRowView dataRowView)
        { Puste111 = Storage.DbNumberToDecimal(dataRowView["Puste111"]); }

        public virtual void ReadPuste112(DataRowView dataRowView)
        { Puste112.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["Puste112"]); }

        public virtual void ReadPuste113(DataRowView dataRowView)
        { Puste113.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["Puste113"]); }

        public virtual void ReadPuste114(DataRowView dataRowView)
        { Puste114 = Storage.DbStringToString(dataRowView["Puste114"]); }

        /// <summary>
        /// The explicit decimal-to-int cast truncates toward zero: 2024.9 gives 2024 and -0.5 gives
        /// 0. The result is a boxed int. A value outside the int range throws OverflowException
        /// whether or not the context is checked.
        /// </summary>
        public virtual object PrepareRok(decimal val)
        {
            return (int)val;
        }

        /// <summary>
        /// Only a null reference short-circuits to null. Anything else, DBNull.Value included, goes
        /// through Storage.NumberToDecimal, and the result is passed back to PrepareRok for the
        /// integer cast. Overriding that typed overload therefore also changes what this path
        /// returns.
        /// </summary>
        public virtual object PrepareRok(object val)
        {
            if (val == null) return null;
            return PrepareRok(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// PrepareMiesiac truncates the same way as PrepareRok and does no month range check, so
        /// 13.2 comes out as 13 and 0 stays 0.
        /// </summary>
        public virtual object PrepareMiesiac(decimal val)
        {
            return (int)val;
        }

        /// <summary>
        /// This follows the same null test and NumberToDecimal route as PrepareRok(object).
        /// </summary>
        public virtual object PrepareMiesiac(object val)
        {
            if (val == null) return null;
            return PrepareMiesiac(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// KRST becomes an int by truncation: 123.99 gives 123. Values beyond the int range raise
        /// OverflowException.
        /// </summary>
        public virtual object PrepareKRST(decimal val)
        {
            return (int)val;
        }

        /// <summary>
        /// A null reference yields null; any other value is converted through NumberToDecimal
        /// before the cast.
        /// </summary>
        public virtual object PrepareKRST(object val)
        {
            if (val == null) return null;
            return PrepareKRST(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// This hands the string straight to Storage.StringToDbString and adds no trimming or
        /// length handling of its own.
        /// </summary>
        public virtual object PrepareDSP(string val)
        {
            return Storage.StringToDbString(val);
        }

        /// <summary>
        /// The direct (string) cast means only real strings get through. A number or DBNull.Value
        /// throws InvalidCastException instead of being converted, unlike the numeric overloads,
        /// which route everything through NumberToDecimal.
        /// </summary>
        public virtual object PrepareDSP(object val)
        {
            if (val == null) return null;
            return PrepareDSP((string)val);
        }

        /// <summary>
        /// This uses the same StringToDbString conversion as PrepareDSP.
        /// </summary>
        public virtual object PrepareSyRodzWNP(string val)
        {
            return Storage.StringToDbString(val);
        }

        /// <summary>
        /// The null guard runs before the cast, so null never reaches StringToDbString. Non-string
        /// values throw at the cast.
        /// </summary>
        public virtual object PrepareSyRodzWNP(object val)
        {
            if (val == null) return null;
            return PrepareSyRodzWNP((string)val);
        }

        /// <summary>
        /// NrInw text is converted by Storage.StringToDbString alone.
        /// </summary>
        public virtual object PrepareNrInw(string val)
        {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareNrInw(object val)
        {
            if (val == null) return null;
            return PrepareNrInw((string)val);
        }

        /// <summary>
        /// Nazwa text takes the same StringToDbString path.
        /// </summary>
        public virtual object PrepareNazwa(string val)
        {
            return Storage.StringToDbString(val);
        }

        /// <summary>
        /// This has the same null-then-cast order as the other string overloads.
        /// </summary>
        public virtual object PrepareNazwa(object val)
        {
            if (val == null) return null;
            return PrepareNazwa((string)val);
        }

        /// <summary>
        /// The SyZak, SyStan and SyMod columns are prepared as integers by truncation, like
        /// PrepareRok: 3.7 gives 3 and -2.8 gives -2.
        /// </summary>
        public virtual object PrepareSyZak(decimal val)
        {
            return (int)val;
        }

        /// <summary>
        /// The object input is turned into a decimal by NumberToDecimal and then truncated by the
        /// typed overload.
        /// </summary>
        public virtual object PrepareSyZak(object val)
        {
            if (val == null) return null;
            return PrepareSyZak(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareSyStan(decimal val)
        {
            return (int)val;
        }

        public virtual object PrepareSyStan(object val)
        {
            if (val == null) return null;
            return PrepareSyStan(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// SyMod is truncated to int the same way. Out-of-range decimals throw OverflowException.
        /// </summary>
        public virtual object PrepareSyMod(decimal val)
        {
            return (int)val;
        }

        public virtual object PrepareSyMod(object val)
        {
            if (val == null) return null;
            return PrepareSyMod(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// LiczUmAm text goes through StringToDbString unchanged by this class.
        /// </summary>
        public virtual object PrepareLiczUmAm(string val)
        {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareLiczUmAm(object val)
        {
            if (val == null) return null;
            return PrepareLiczUmAm((string)val);
        }

        /// <summary>
        /// RachBilPod text uses the same conversion.
        /// </summary>
        public virtual object PrepareRachBilPod(string val)
        {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareRachBilPod(object val)
        {
            if (val == null) return null;
            return PrepareRachBilPod((string)val);
        }

        /// <summary>
        /// MetodaBil and MetodaPod below are prepared identically, as text through
        /// StringToDbString.
        /// </summary>
        public virtual object PrepareMetodaBil(string val)
        {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareMetodaBil(object val)
        {
            if (val == null) return null;
            return PrepareMetodaBil((string)val);
        }

        public virtual object PrepareMetodaPod(string val)
        {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareMetodaPod(object val)
        {
            if (val == null) return null;
            return PrepareMetodaPod((string)val);
        }

        /// <summary>
        /// The bool is turned into its stored form by Storage.BooleanToDbBit.
        /// </summary>
        public virtual object PrepareStopaUstBil(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }

        /// <summary>
        /// (bool)val is an unboxing cast, so it accepts only a boxed bool. An int 1 or the string
        /// "true" throws InvalidCastException. A null reference returns null.
        /// </summary>
        public virtual object PrepareStopaUstBil(object val)
        {
            if (val == null) return null;
            return PrepareStopaUstBil((bool)val);
        }

        /// <summary>
        /// StopaUstPod pairs with StopaUstBil and has the same bool conversion.
        /// </summary>
        public virtual object PrepareStopaUstPod(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }

        public virtual object PrepareStopaUstPod(object val)
        {
            if (val == null) return null;
            return PrepareStopaUstPod((bool)val);
        }

        /// <summary>
        /// The decimal is returned boxed and unchanged, with no rounding or scale change: 19.50
        /// stays 19.50.
        /// </summary>
        public virtual object PrepareStopaBil(decimal val)
        {
            return val;
        }

        /// <summary>
        /// Numeric input of any type accepted by NumberToDecimal is normalised to decimal here
        /// before the pass-through overload.
        /// </summary>
        public virtual object PrepareStopaBil(object val)
        {
            if (val == null) return null;
            return PrepareStopaBil(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// StopaPod is passed through as a decimal, like StopaBil.
        /// </summary>
        public virtual object PrepareStopaPod(decimal val)
        {
            return val;
        }

        public virtual object PrepareStopaPod(object val)
        {
            if (val == null) return null;
            return PrepareStopaPod(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// WspPodwBil and WspPodwPod are returned as they are, boxed decimals.
        /// </summary>
        public virtual object PrepareWspPodwBil(decimal val)
        {
            return val;
        }

        public virtual object PrepareWspPodwBil(object val)
        {
            if (val == null) return null;
            return PrepareWspPodwBil(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWspPodwPod(decimal val)
        {
            return val;
        }

        public virtual object PrepareWspPodwPod(object val)
        {
            if (val == null) return null;
            return PrepareWspPodwPod(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// WspSkupNskup is another pass-through decimal.
        /// </summary>
        public virtual object PrepareWspSkupNskup(decimal val)
        {
            return val;
        }

        public virtual object PrepareWspSkupNskup(object val)
        {
            if (val == null) return null;
            return PrepareWspSkupNskup(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// BlokadaBil, BlokadaPod and Sezon are flags converted by BooleanToDbBit.
        /// </summary>
        public virtual object PrepareBlokadaBil(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }

        /// <summary>
        /// As in every bool object overload, only a boxed bool or null is accepted.
        /// </summary>
        public virtual object PrepareBlokadaBil(object val)
        {
            if (val == null) return null;
            return PrepareBlokadaBil((bool)val);
        }

        public virtual object PrepareBlokadaPod(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }

        public virtual object PrepareBlokadaPod(object val)
        {
            if (val == null) return null;
            return PrepareBlokadaPod((bool)val);
        }

        /// <summary>
        /// Sezon is prepared the same way as the Blokada flags.
        /// </summary>
        public virtual object PrepareSezon(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }

        public virtual object PrepareSezon(object val)
        {
            if (val == null) return null;
            return PrepareSezon((bool)val);
        }

        /// <summary>
        /// From here the Prepare pairs match the decimal reader columns above, in the same order,
        /// and pass the value through unchanged.
        /// </summary>
        public virtual object PrepareOdpisBil(decimal val)
        {
            return val;
        }

        /// <summary>
        /// Through NumberToDecimal, a numeric input of another type ends up as a decimal before it
        /// is returned.
        /// </summary>
        public virtual object PrepareOdpisBil(object val)
        {
            if (val == null) return null;
            return PrepareOdpisBil(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareOdpisPod(decimal val)
        {
            return val;
        }

        public virtual object PrepareOdpisPod(object val)
        {
            if (val == null) return null;
            return PrepareOdpisPod(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// The WP and Um RR columns are prepared as pass-through decimals, mirroring their readers.
        /// </summary>
        public virtual object PrepareWPBORR(decimal val)
        {
            return val;
        }

        public virtual object PrepareWPBORR(object val)
        {
            if (val == null) return null;
            return PrepareWPBORR(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWPPrzychRR(decimal val)
        {
            return val;
        }

        public virtual object PrepareWPPrzychRR(object val)
        {
            if (val == null) return null;
            return PrepareWPPrzychRR(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWPRozOgRR(decimal val)
        {
            return val;
        }

        public virtual object PrepareWPRozOgRR(object val)
        {
            if (val == null) return null;
            return PrepareWPRozOgRR(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWPRozCzRR(decimal val)
        {
            return val;
        }

        public virtual object PrepareWPRozCzRR(object val)
        {
            if (val == null) return null;
            return PrepareWPRozCzRR(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// WPBrutto, like its reader, sits between the WP and Um RR groups.
        /// </summary>
        public virtual object PrepareWPBrutto(decimal val)
        {
            return val;
        }

        public virtual object PrepareWPBrutto(object val)
        {
            if (val == null) return null;
            return PrepareWPBrutto(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareUmBORR(decimal val)
        {
            return val;
        }

        public virtual object PrepareUmBORR(object val)
        {
            if (val == null) return null;
            return PrepareUmBORR(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareUmPrzychRR(decimal val)
        {
            return val;
        }

        public virtual object PrepareUmPrzychRR(object val)
        {
            if (val == null) return null;
            return PrepareUmPrzychRR(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareUmRozOgRR(decimal val)
        {
            return val;
        }

        public virtual object PrepareUmRozOgRR(object val)
        {
            if (val == null) return null;
            return PrepareUmRozOgRR(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareUmRozCzRR(decimal val)
        {
            return val;
        }

        public virtual object PrepareUmRozCzRR(object val)
        {
            if (val == null) return null;
            return PrepareUmRozCzRR(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareUmBiezRR(decimal val)
        {
            return val;
        }

        public virtual object PrepareUmBiezRR(object val)
        {
            if (val == null) return null;
            return PrepareUmBiezRR(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareUmKorRR(decimal val)
        {
            return val;
        }

        public virtual object PrepareUmKorRR(object val)
        {
            if (val == null) return null;
            return PrepareUmKorRR(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// UmNarast is returned unchanged like the RR columns before it.
        /// </summary>
        public virtual object PrepareUmNarast(decimal val)
        {
            return val;
        }

        public virtual object PrepareUmNarast(object val)
        {
            if (val == null) return null;
            return PrepareUmNarast(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// The MM prepares start here and follow the same order as the MM readers.
        /// </summary>
        public virtual object PrepareWPBOMM(decimal val)
        {
            return val;
        }

        public virtual object PrepareWPBOMM(object val)
        {
            if (val == null) return null;
            return PrepareWPBOMM(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWPPrzychMM(decimal val)
        {
            return val;
        }

        public virtual object PrepareWPPrzychMM(object val)
        {
            if (val == null) return null;
            return PrepareWPPrzychMM(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWPRozOgMM(decimal val)
        {
            return val;
        }

        public virtual object PrepareWPRozOgMM(object val)
        {
            if (val == null) return null;
            return PrepareWPRozOgMM(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWPRozCzMM(decimal val)
        {
            return val;
        }

        public virtual object PrepareWPRozCzMM(object val)
        {
            if (val == null) return null;
            return PrepareWPRozCzMM(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// UmBOMM is prepared as a pass-through decimal.
        /// </summary>
        public virtual object PrepareUmBOMM(decimal val)
        {
            return val;
        }

        /// <summary>
        /// A null reference returns null. Otherwise the value goes through NumberToDecimal and the
        /// decimal overload returns it boxed.
        /// </summary>
        public virtual object PrepareUmBOMM(object val)
        {
            if (val == null) return null;
            return PrepareUmBOMM(Storage.NumberToDecimal(val));
        }
    }
    #endregion
}
