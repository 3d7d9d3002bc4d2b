/*
 * Copies the columns of one database row into this record's properties, and turns values back into
 * database parameter values. Each Read method takes a DataRowView, looks up one column by name,
 * converts the cell with a Storage helper picked by the column's kind (flag, number, text, integer
 * or date text) and stores the result in a property or in a member of one. The Prepare methods
 * come in pairs: the object overload returns null for a null reference and otherwise converts or
 * casts the value and passes it to the typed overload, whose result is returned. All of them are
 * virtual, so a subclass can change how any single column is read or written without touching the
 * others.
 */
using KMPRuntime.Database;
using System.Data;
namespace RalsaDex
{
    public partial class TableKastra_NOWA : ISqlTable
    {
        /// <summary>
        /// Reads the BlokadaPod flag column; a subclass that overrides this changes only how this
        /// one column is loaded.
        /// </summary>
        public virtual void ReadBlokadaPod(DataRowView dataRowView)
        {
            // Only the Tak_Nie_P member is assigned, so the existing BlokadaPod value is updated
            // in place rather than replaced. The other readers that write to a member (Sezon, the
            // Wsk flags, SyDost, RokProd, MiesProd, Komentarz) follow the same rule.
            this.BlokadaPod.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean((dataRowView["BlokadaPod"]));
        }
        public virtual void ReadSezon(DataRowView dataRowView)
        {
            // Same flag path as BlokadaPod: DbBoolToBoolean converts the cell, and the result goes
            // into Sezon's Tak_Nie_P member.
            this.Sezon.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean((dataRowView["Sezon"]));
        }
        public virtual void ReadOdpisBil(DataRowView dataRowView)
        {
            // Numeric columns go through DbNumberToDecimal. The quoted name is the only link to
            // the result set, and the DataRowView indexer throws when no column has that name, so
            // the string must match the query's column exactly.
            this.OdpisBil = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["OdpisBil"]));
        }
        public virtual void ReadOdpisPod(DataRowView dataRowView)
        {
            this.OdpisPod = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["OdpisPod"]));
        }
        public virtual void ReadWPBORR(DataRowView dataRowView)
        {
            // The WP and Um readers below repeat this one-line pattern for the RR and MM column
            // pairs. Renaming a property does not rename the column it reads; the quoted string
            // has to be changed on its own.
            this.WPBORR = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["WPBORR"]));
        }
        public virtual void ReadWPPrzychRR(DataRowView dataRowView)
        {
            this.WPPrzychRR = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["WPPrzychRR"]));
        }
        public virtual void ReadWPRozOgRR(DataRowView dataRowView)
        {
            this.WPRozOgRR = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["WPRozOgRR"]));
        }
        public virtual void ReadWPRozCzRR(DataRowView dataRowView)
        {
            this.WPRozCzRR = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["WPRozCzRR"]));
        }
        public virtual void ReadWPBrutto(DataRowView dataRowView)
        {
            // WPBrutto has no RR or MM partner among the readers; it is read the same way as the
            // others.
            this.WPBrutto = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["WPBrutto"]));
        }
        public virtual void ReadUmBORR(DataRowView dataRowView)
        {
            this.UmBORR = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["UmBORR"]));
        }
        public virtual void ReadUmPrzychRR(DataRowView dataRowView)
        {
            this.UmPrzychRR = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["UmPrzychRR"]));
        }
        public virtual void ReadUmRozOgRR(DataRowView dataRowView)
        {
            this.UmRozOgRR = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["UmRozOgRR"]));
        }
        public virtual void ReadUmRozCzRR(DataRowView dataRowView)
        {
            this.UmRozCzRR = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["UmRozCzRR"]));
        }
        public virtual void ReadUmBiezRR(DataRowView dataRowView)
        {
            this.UmBiezRR = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["UmBiezRR"]));
        }
        public virtual void ReadUmKorRR(DataRowView dataRowView)
        {
            this.UmKorRR = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["UmKorRR"]));
        }
        public virtual void ReadUmNarast(DataRowView dataRowView)
        {
            // UmNarast is read like the RR and MM columns, with no period suffix in either the
            // property or the column name.
            this.UmNarast = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["UmNarast"]));
        }
        public virtual void ReadWPBOMM(DataRowView dataRowView)
        {
            this.WPBOMM = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["WPBOMM"]));
        }
        public virtual void ReadWPPrzychMM(DataRowView dataRowView)
        {
            this.WPPrzychMM = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["WPPrzychMM"]));
        }
        public virtual void ReadWPRozOgMM(DataRowView dataRowView)
        {
            this.WPRozOgMM = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["WPRozOgMM"]));
        }
        public virtual void ReadWPRozCzMM(DataRowView dataRowView)
        {
            this.WPRozCzMM = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["WPRozCzMM"]));
        }
        public virtual void ReadUmBOMM(DataRowView dataRowView)
        {
            this.UmBOMM = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["UmBOMM"]));
        }
        public virtual void ReadUmPrzychMM(DataRowView dataRowView)
        {
            this.UmPrzychMM = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["UmPrzychMM"]));
        }
        public virtual void ReadUmRozOgMM(DataRowView dataRowView)
        {
            this.UmRozOgMM = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["UmRozOgMM"]));
        }
        public virtual void ReadUmRozCzMM(DataRowView dataRowView)
        {
            this.UmRozCzMM = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["UmRozCzMM"]));
        }
        public virtual void ReadUmBiezMM(DataRowView dataRowView)
        {
            this.UmBiezMM = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["UmBiezMM"]));
        }
        public virtual void ReadUmKorMM(DataRowView dataRowView)
        {
            this.UmKorMM = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["UmKorMM"]));
        }
        /// <summary>
        /// The Am readers from here on cover Bil and Pod variants with BO, Biez, Kor and RozCz
        /// suffixes for both RR and MM. In each one the column string equals the property name.
        /// </summary>
        public virtual void ReadAmBilBORR(DataRowView dataRowView)
        {
            this.AmBilBORR = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["AmBilBORR"]));
        }
        public virtual void ReadAmBilBiezRR(DataRowView dataRowView)
        {
            this.AmBilBiezRR = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["AmBilBiezRR"]));
        }
        public virtual void ReadAmBilKorRR(DataRowView dataRowView)
        {
            this.AmBilKorRR = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["AmBilKorRR"]));
        }
        public virtual void ReadAmBilRozCzRR(DataRowView dataRowView)
        {
            this.AmBilRozCzRR = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["AmBilRozCzRR"]));
        }
        public virtual void ReadAmPodBORR(DataRowView dataRowView)
        {
            this.AmPodBORR = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["AmPodBORR"]));
        }
        public virtual void ReadAmPodBiezRR(DataRowView dataRowView)
        {
            this.AmPodBiezRR = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["AmPodBiezRR"]));
        }
        public virtual void ReadAmPodKorRR(DataRowView dataRowView)
        {
            this.AmPodKorRR = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["AmPodKorRR"]));
        }
        public virtual void ReadAmPodRozCzRR(DataRowView dataRowView)
        {
            this.AmPodRozCzRR = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["AmPodRozCzRR"]));
        }
        public virtual void ReadAmBilBOMM(DataRowView dataRowView)
        {
            // The MM group of Am readers mirrors the RR group above column for column.
            this.AmBilBOMM = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["AmBilBOMM"]));
        }
        public virtual void ReadAmBilBiezMM(DataRowView dataRowView)
        {
            this.AmBilBiezMM = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["AmBilBiezMM"]));
        }
        public virtual void ReadAmBilKorMM(DataRowView dataRowView)
        {
            this.AmBilKorMM = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["AmBilKorMM"]));
        }
        public virtual void ReadAmBilRozCzMM(DataRowView dataRowView)
        {
            this.AmBilRozCzMM = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["AmBilRozCzMM"]));
        }
        public virtual void ReadAmPodBOMM(DataRowView dataRowView)
        {
            this.AmPodBOMM = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["AmPodBOMM"]));
        }
        public virtual void ReadAmPodBiezMM(DataRowView dataRowView)
        {
            this.AmPodBiezMM = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["AmPodBiezMM"]));
        }
        public virtual void ReadAmPodKorMM(DataRowView dataRowView)
        {
            this.AmPodKorMM = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["AmPodKorMM"]));
        }
        public virtual void ReadAmPodRozCzMM(DataRowView dataRowView)
        {
            this.AmPodRozCzMM = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["AmPodRozCzMM"]));
        }
        public virtual void ReadAmNKUPRR(DataRowView dataRowView)
        {
            // AmNKUPRR and AmNKUPMM break the Bil/Pod pattern; each still reads the column of its
            // own name.
            this.AmNKUPRR = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["AmNKUPRR"]));
        }
        public virtual void ReadAmNKUPMM(DataRowView dataRowView)
        {
            this.AmNKUPMM = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["AmNKUPMM"]));
        }
        public virtual void ReadAmBilNarast(DataRowView dataRowView)
        {
            this.AmBilNarast = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["AmBilNarast"]));
        }
        public virtual void ReadAmPodNarast(DataRowView dataRowView)
        {
            this.AmPodNarast = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["AmPodNarast"]));
        }
        public virtual void ReadDotacNKUPNarast(DataRowView dataRowView)
        {
            // The Dotac and UlgaInw readers keep the same numeric path; Narast, RR, MM and RozCz
            // variants each read their own column.
            this.DotacNKUPNarast = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["DotacNKUPNarast"]));
        }
        public virtual void ReadDotacNKUPRR(DataRowView dataRowView)
        {
            this.DotacNKUPRR = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["DotacNKUPRR"]));
        }
        public virtual void ReadDotacNKUPMM(DataRowView dataRowView)
        {
            this.DotacNKUPMM = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["DotacNKUPMM"]));
        }
        public virtual void ReadDotacNRozCzRR(DataRowView dataRowView)
        {
            this.DotacNRozCzRR = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["DotacNRozCzRR"]));
        }
        public virtual void ReadDotacNRozCzMM(DataRowView dataRowView)
        {
            this.DotacNRozCzMM = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["DotacNRozCzMM"]));
        }
        public virtual void ReadUlgaInwNarast(DataRowView dataRowView)
        {
            this.UlgaInwNarast = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["UlgaInwNarast"]));
        }
        public virtual void ReadUlgaInwRR(DataRowView dataRowView)
        {
            this.UlgaInwRR = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["UlgaInwRR"]));
        }
        public virtual void ReadUlgaInwMM(DataRowView dataRowView)
        {
            this.UlgaInwMM = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["UlgaInwMM"]));
        }
        public virtual void ReadUlgaInwRozCzRR(DataRowView dataRowView)
        {
            this.UlgaInwRozCzRR = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["UlgaInwRozCzRR"]));
        }
        public virtual void ReadUlgaInwRozCzMM(DataRowView dataRowView)
        {
            this.UlgaInwRozCzMM = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["UlgaInwRozCzMM"]));
        }
        public virtual void ReadSyRoMaj(DataRowView dataRowView)
        {
            // Text columns go through DbStringToString, and the result replaces the whole
            // property, unlike the flag readers that fill a member.
            this.SyRoMaj = KMPRuntime.Database.Storage.DbStringToString((dataRowView["SyRoMaj"]));
        }
        public virtual void ReadSyGrRoMaj(DataRowView dataRowView)
        {
            this.SyGrRoMaj = KMPRuntime.Database.Storage.DbStringToString((dataRowView["SyGrRoMaj"]));
        }
        public virtual void ReadSyGoWy(DataRowView dataRowView)
        {
            this.SyGoWy = KMPRuntime.Database.Storage.DbStringToString((dataRowView["SyGoWy"]));
        }
        public virtual void ReadSyRodzDz(DataRowView dataRowView)
        {
            this.SyRodzDz = KMPRuntime.Database.Storage.DbStringToString((dataRowView["SyRodzDz"]));
        }
        public virtual void ReadSumaIloCzSkl(DataRowView dataRowView)
        {
            // SumaIloCzSkl is read as text, while IloCzSkl further down is read as an integer; the
            // two are loaded independently.
            this.SumaIloCzSkl = KMPRuntime.Database.Storage.DbStringToString((dataRowView["SumaIloCzSkl"]));
        }
        public virtual void ReadSyGrWNP(DataRowView dataRowView)
        {
            this.SyGrWNP = KMPRuntime.Database.Storage.DbStringToString((dataRowView["SyGrWNP"]));
        }
        public virtual void ReadSyDost(DataRowView dataRowView)
        {
            // The SyDost cell is read as an integer and stored in the Konto_anal_ member of
            // SyDost, not in SyDost itself, so the existing SyDost value is updated in place.
            this.SyDost.Konto_anal_ = KMPRuntime.Database.Storage.DbIntegerToInt((dataRowView["SyDost"]));
        }
        public virtual void ReadSyDotacji(DataRowView dataRowView)
        {
            this.SyDotacji = KMPRuntime.Database.Storage.DbStringToString((dataRowView["SyDotacji"]));
        }
        public virtual void ReadWskRozchCa(DataRowView dataRowView)
        {
            // The Wsk flag readers each write into the Tak_Nie_P member of their own property.
            this.WskRozchCa.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean((dataRowView["WskRozchCa"]));
        }
        public virtual void ReadWskPrzerzutu(DataRowView dataRowView)
        {
            this.WskPrzerzutu.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean((dataRowView["WskPrzerzutu"]));
        }
        public virtual void ReadWskLaczenia(DataRowView dataRowView)
        {
            this.WskLaczenia.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean((dataRowView["WskLaczenia"]));
        }
        public virtual void ReadWskPodzialu(DataRowView dataRowView)
        {
            this.WskPodzialu.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean((dataRowView["WskPodzialu"]));
        }
        public virtual void ReadWspPrzeceny(DataRowView dataRowView)
        {
            // WspPrzeceny is read as a flag through DbBoolToBoolean, the same as the Wsk columns,
            // despite its Wsp prefix.
            this.WspPrzeceny.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean((dataRowView["WspPrzeceny"]));
        }
        public virtual void ReadWskZmianKRST(DataRowView dataRowView)
        {
            this.WskZmianKRST.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean((dataRowView["WskZmianKRST"]));
        }
        public virtual void ReadWskModerniz(DataRowView dataRowView)
        {
            this.WskModerniz.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean((dataRowView["WskModerniz"]));
        }
        public virtual void ReadWskDokOper(DataRowView dataRowView)
        {
            this.WskDokOper.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean((dataRowView["WskDokOper"]));
        }
        public virtual void ReadWskWNP(DataRowView dataRowView)
        {
            this.WskWNP.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean((dataRowView["WskWNP"]));
        }
        public virtual void ReadWskModOpis(DataRowView dataRowView)
        {
            this.WskModOpis.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean((dataRowView["WskModOpis"]));
        }
        public virtual void ReadDzZakup(DataRowView dataRowView)
        {
            // Date columns are read as text. The cell is cast straight to string and parsed by
            // DbStringToDate with the layout string given, so the column must hold a string in
            // that layout. A cell of any other type, including DBNull.Value, fails the cast with
            // InvalidCastException before the helper runs.
            this.DzZakup = KMPRuntime.Database.Storage.DbStringToDate((string)dataRowView["DzZakup"], "YYYY/MM/DDZ");
        }
        public virtual void ReadDzPrzych(DataRowView dataRowView)
        {
            // Same text-to-date path as DzZakup, with the same layout string and the same need for
            // a string cell.
            this.DzPrzych = KMPRuntime.Database.Storage.DbStringToDate((string)dataRowView["DzPrzych"], "YYYY/MM/DDZ");
        }
        public virtual void ReadDzRozch(DataRowView dataRowView)
        {
            this.DzRozch = KMPRuntime.Database.Storage.DbStringToDate((string)dataRowView["DzRozch"], "YYYY/MM/DDZ");
        }
        public virtual void ReadDzEkspl(DataRowView dataRowView)
        {
            // DzEkspl follows the DzZakup path as well; all the Dz columns share the same layout
            // string.
            this.DzEkspl = KMPRuntime.Database.Storage.DbStringToDate((string)dataRowView["DzEkspl"], "YYYY/MM/DDZ");
        }
        public virtual void ReadRokProd(DataRowView dataRowView)
        {
            // The integer from DbIntegerToInt goes into the Rok member of RokProd, updating that
            // value in place rather than assigning RokProd.
            this.RokProd.Rok = KMPRuntime.Database.Storage.DbIntegerToInt((dataRowView["RokProd"]));
        }
        public virtual void ReadMiesProd(DataRowView dataRowView)
        {
            // As with RokProd, only the Miesiac member of MiesProd is set.
            this.MiesProd.Miesiac = KMPRuntime.Database.Storage.DbIntegerToInt((dataRowView["MiesProd"]));
        }
        public virtual void ReadNrFabr(DataRowView dataRowView)
        {
            this.NrFabr = KMPRuntime.Database.Storage.DbStringToString((dataRowView["NrFabr"]));
        }
        public virtual void ReadIloCzSkl(DataRowView dataRowView)
        {
            // IloCzSkl and IloKontMPK are stored whole as integers, not into a member.
            this.IloCzSkl = KMPRuntime.Database.Storage.DbIntegerToInt((dataRowView["IloCzSkl"]));
        }
        public virtual void ReadSyTyp(DataRowView dataRowView)
        {
            this.SyTyp = KMPRuntime.Database.Storage.DbStringToString((dataRowView["SyTyp"]));
        }
        public virtual void ReadIloKontMPK(DataRowView dataRowView)
        {
            this.IloKontMPK = KMPRuntime.Database.Storage.DbIntegerToInt((dataRowView["IloKontMPK"]));
        }
        public virtual void ReadKomentarz(DataRowView dataRowView)
        {
            // The text is written into the Komentarz member of the Komentarz property, so the
            // property and its member share the name but only the member changes.
            this.Komentarz.Komentarz = KMPRuntime.Database.Storage.DbStringToString((dataRowView["Komentarz"]));
        }
        public virtual void ReadAmPodRozOgRR(DataRowView dataRowView)
        {
            // AmPodRozOgRR and AmPodRozOgMM are read the same way as the other Am columns.
            this.AmPodRozOgRR = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["AmPodRozOgRR"]));
        }
        public virtual void ReadAmPodRozOgMM(DataRowView dataRowView)
        {
            this.AmPodRozOgMM = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["AmPodRozOgMM"]));
        }
        public virtual void ReadNrProgNapr(DataRowView dataRowView)
        {
            this.NrProgNapr = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["NrProgNapr"]));
        }
        public virtual void ReadPuste111(DataRowView dataRowView)
        {
            // Puste111 is read as a number under its own column name.
            this.Puste111 = KMPRuntime.Database.Storage.DbNumberToDecimal((dataRowView["Puste111"]));
        }
        public virtual void ReadZmianaZLpNaD(DataRowView dataRowView)
        {
            // The column name differs from the property name: the cell comes from "ZmianaZLpNa_D",
            // with an underscore. Searching for the property name will not find this string.
            this.ZmianaZLpNaD.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean((dataRowView["ZmianaZLpNa_D"]));
        }
        public virtual void ReadRoboczeBrowsy(DataRowView dataRowView)
        {
            // Here too the names differ: the RoboczeBrowsy flag is filled from the column named
            // Puste113.
            this.RoboczeBrowsy.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean((dataRowView["Puste113"]));
        }
        public virtual void ReadPusste114(DataRowView dataRowView)
        {
            // The double s in Pusste114 appears in both the property and the column string, so the
            // two must change together.
            this.Pusste114 = KMPRuntime.Database.Storage.DbStringToString((dataRowView["Pusste114"]));
        }

        /// <summary>
        /// Narrows to int with the explicit decimal conversion, which drops the fraction toward
        /// zero: 2023.7 gives 2023 and -1.5 gives -1. A value outside the int range throws
        /// OverflowException. The result is returned as a boxed int.
        /// </summary>
        public virtual object PrepareRok(decimal val)
        {
            return (int)val;
        }

        /// <summary>
        /// Entry point for untyped values. A null reference returns null. Anything else, including
        /// DBNull.Value, which is not a null reference, is turned into a decimal by
        /// Storage.NumberToDecimal and then narrowed by the decimal overload. Overriding the
        /// decimal overload therefore changes both paths.
        /// </summary>
        public virtual object PrepareRok(object val)
        {
            if (val == null) {
                return null;
            }
            return this.PrepareRok(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Same truncation as PrepareRok: 12.0 gives 12 and 3.99 gives 3. Nothing here limits the
        /// result to any range beyond that of int.
        /// </summary>
        public virtual object PrepareMiesiac(decimal val)
        {
            return (int)val;
        }

        /// <summary>
        /// Same null check and NumberToDecimal step as PrepareRok's untyped overload, ending in the
        /// truncating narrowing.
        /// </summary>
        public virtual object PrepareMiesiac(object val)
        {
            if (val == null) {
                return null;
            }
            return this.PrepareMiesiac(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// PrepareKRST also truncates to int. For example, 1.9 becomes 1, not 2, because the
        /// conversion does not round.
        /// </summary>
        public virtual object PrepareKRST(decimal val)
        {
            return (int)val;
        }

        public virtual object PrepareKRST(object val)
        {
            if (val == null) {
                return null;
            }
            return this.PrepareKRST(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Strings are not returned as they are. Storage.StringToDbString builds the parameter
        /// value, so whatever form that helper gives is what leaves this method. The same holds for
        /// every text writer in this file.
        /// </summary>
        public virtual object PrepareDSP(string val)
        {
            return Storage.StringToDbString(val);
        }

        /// <summary>
        /// The untyped overload casts with (string), so a non-string argument throws
        /// InvalidCastException instead of being converted. Only a null reference returns null;
        /// DBNull.Value reaches the cast and throws there.
        /// </summary>
        public virtual object PrepareDSP(object val)
        {
            if (val == null) {
                return null;
            }
            return this.PrepareDSP((string)val);
        }

        public virtual object PrepareSyRodzWNP(string val)
        {
            return Storage.StringToDbString(val);
        }

        /// <summary>
        /// Same null-or-cast dispatch as PrepareDSP, feeding the string overload above it.
        /// </summary>
        public virtual object PrepareSyRodzWNP(object val)
        {
            if (val == null) {
                return null;
            }
            return this.PrepareSyRodzWNP((string)val);
        }

        public virtual object PrepareNrInw(string val)
        {
            return Storage.StringToDbString(val);
        }

        /// <summary>
        /// PrepareNrInw takes the same text path; an int passed as object fails the cast instead of
        /// being turned into text.
        /// </summary>
        public virtual object PrepareNrInw(object val)
        {
            if (val == null) {
                return null;
            }
            return this.PrepareNrInw((string)val);
        }

        public virtual object PrepareNazwa(string val)
        {
            return Storage.StringToDbString(val);
        }

        /// <summary>
        /// Same null-or-cast dispatch as the other text writers.
        /// </summary>
        public virtual object PrepareNazwa(object val)
        {
            if (val == null) {
                return null;
            }
            return this.PrepareNazwa((string)val);
        }

        /// <summary>
        /// Integer-coded columns reuse the truncating narrowing. For example, SyZak 5.0 becomes
        /// boxed int 5, and 5.8 also becomes 5.
        /// </summary>
        public virtual object PrepareSyZak(decimal val)
        {
            return (int)val;
        }

        public virtual object PrepareSyZak(object val)
        {
            if (val == null) {
                return null;
            }
            return this.PrepareSyZak(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareSyStan(decimal val)
        {
            return (int)val;
        }

        /// <summary>
        /// Same path as PrepareSyZak: null gives null, and any other value is made a decimal and
        /// then truncated to int.
        /// </summary>
        public virtual object PrepareSyStan(object val)
        {
            if (val == null) {
                return null;
            }
            return this.PrepareSyStan(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// PrepareSyMod narrows the same way; a value of 3000000000 exceeds int and throws
        /// OverflowException.
        /// </summary>
        public virtual object PrepareSyMod(decimal val)
        {
            return (int)val;
        }

        public virtual object PrepareSyMod(object val)
        {
            if (val == null) {
                return null;
            }
            return this.PrepareSyMod(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareLiczUmAm(string val)
        {
            return Storage.StringToDbString(val);
        }

        /// <summary>
        /// Text writer with the usual null check and string cast before StringToDbString.
        /// </summary>
        public virtual object PrepareLiczUmAm(object val)
        {
            if (val == null) {
                return null;
            }
            return this.PrepareLiczUmAm((string)val);
        }

        public virtual object PrepareRachBilPod(string val)
        {
            return Storage.StringToDbString(val);
        }

        /// <summary>
        /// Same text dispatch as the other string writers; the typed overload does the conversion.
        /// </summary>
        public virtual object PrepareRachBilPod(object val)
        {
            if (val == null) {
                return null;
            }
            return this.PrepareRachBilPod((string)val);
        }

        public virtual object PrepareMetodaBil(string val)
        {
            return Storage.StringToDbString(val);
        }

        /// <summary>
        /// PrepareMetodaBil and PrepareMetodaPod share the text path and differ only in name.
        /// </summary>
        public virtual object PrepareMetodaBil(object val)
        {
            if (val == null) {
                return null;
            }
            return this.PrepareMetodaBil((string)val);
        }

        public virtual object PrepareMetodaPod(string val)
        {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareMetodaPod(object val)
        {
            if (val == null) {
                return null;
            }
            return this.PrepareMetodaPod((string)val);
        }

        /// <summary>
        /// Flags leave through Storage.BooleanToDbBit, so the caller gets that helper's bit form
        /// rather than the bool itself.
        /// </summary>
        public virtual object PrepareStopaUstBil(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }

        /// <summary>
        /// Unboxes with (bool). A boxed bool passes, but a string such as "true" or a boxed int 1
        /// throws InvalidCastException, because unboxing does not convert between types.
        /// </summary>
        public virtual object PrepareStopaUstBil(object val)
        {
            if (val == null) {
                return null;
            }
            return this.PrepareStopaUstBil((bool)val);
        }

        public virtual object PrepareStopaUstPod(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }

        /// <summary>
        /// Same unboxing rule as PrepareStopaUstBil; only a null reference avoids the cast.
        /// </summary>
        public virtual object PrepareStopaUstPod(object val)
        {
            if (val == null) {
                return null;
            }
            return this.PrepareStopaUstPod((bool)val);
        }

        /// <summary>
        /// Decimal columns need no change on the way out. The value is returned boxed with its
        /// scale kept, so 0.2000 stays 0.2000.
        /// </summary>
        public virtual object PrepareStopaBil(decimal val)
        {
            return val;
        }

        /// <summary>
        /// The untyped path still runs Storage.NumberToDecimal before the pass-through, so the
        /// decimal overload always receives a decimal, whatever the argument's boxed type.
        /// </summary>
        public virtual object PrepareStopaBil(object val)
        {
            if (val == null) {
                return null;
            }
            return this.PrepareStopaBil(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareStopaPod(decimal val)
        {
            return val;
        }

        public virtual object PrepareStopaPod(object val)
        {
            if (val == null) {
                return null;
            }
            return this.PrepareStopaPod(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Pass-through like PrepareStopaBil; any rounding or scaling would have to be added in an
        /// override.
        /// </summary>
        public virtual object PrepareWspPodwBil(decimal val)
        {
            return val;
        }

        public virtual object PrepareWspPodwBil(object val)
        {
            if (val == null) {
                return null;
            }
            return this.PrepareWspPodwBil(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWspPodwPod(decimal val)
        {
            return val;
        }

        public virtual object PrepareWspPodwPod(object val)
        {
            if (val == null) {
                return null;
            }
            return this.PrepareWspPodwPod(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// PrepareWspSkupNskup is also a plain pass-through of the decimal.
        /// </summary>
        public virtual object PrepareWspSkupNskup(decimal val)
        {
            return val;
        }

        public virtual object PrepareWspSkupNskup(object val)
        {
            if (val == null) {
                return null;
            }
            return this.PrepareWspSkupNskup(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// The Blokada and Sezon writers take a plain bool, while the matching readers store into a
        /// Tak_Nie_P member. Callers therefore hand over the member's value, not the property
        /// object.
        /// </summary>
        public virtual object PrepareBlokadaBil(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }

        public virtual object PrepareBlokadaBil(object val)
        {
            if (val == null) {
                return null;
            }
            return this.PrepareBlokadaBil((bool)val);
        }

        public virtual object PrepareBlokadaPod(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }

        /// <summary>
        /// The untyped writer unboxes a bool, so passing the BlokadaPod object itself instead of
        /// its Tak_Nie_P value throws InvalidCastException.
        /// </summary>
        public virtual object PrepareBlokadaPod(object val)
        {
            if (val == null) {
                return null;
            }
            return this.PrepareBlokadaPod((bool)val);
        }

        public virtual object PrepareSezon(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }

        /// <summary>
        /// Same null check and bool unboxing as the other flag writers.
        /// </summary>
        public virtual object PrepareSezon(object val)
        {
            if (val == null) {
                return null;
            }
            return this.PrepareSezon((bool)val);
        }

        /// <summary>
        /// Amount writers from here on return the decimal unchanged, like PrepareStopaBil.
        /// </summary>
        public virtual object PrepareOdpisBil(decimal val)
        {
            return val;
        }

        public virtual object PrepareOdpisBil(object val)
        {
            if (val == null) {
                return null;
            }
            return this.PrepareOdpisBil(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareOdpisPod(decimal val)
        {
            return val;
        }

        public virtual object PrepareOdpisPod(object val)
        {
            if (val == null) {
                return null;
            }
            return this.PrepareOdpisPod(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWPBORR(decimal val)
        {
            return val;
        }

        /// <summary>
        /// Null gives null; otherwise the value goes through NumberToDecimal and then the
        /// pass-through overload. Because the typed overload is virtual, a subclass that rounds
        /// WPBORR there also affects values passed in as object.
        /// </summary>
        public virtual object PrepareWPBORR(object val)
        {
            if (val == null) {
                return null;
            }
            return this.PrepareWPBORR(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWPPrzychRR(decimal val)
        {
            return val;
        }

        public virtual object PrepareWPPrzychRR(object val)
        {
            if (val == null) {
                return null;
            }
            return this.PrepareWPPrzychRR(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWPRozOgRR(decimal val)
        {
            return val;
        }

        public virtual object PrepareWPRozOgRR(object val)
        {
            if (val == null) {
                return null;
            }
            return this.PrepareWPRozOgRR(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWPRozCzRR(decimal val)
        {
            return val;
        }

        public virtual object PrepareWPRozCzRR(object val)
        {
            if (val == null) {
                return null;
            }
            return this.PrepareWPRozCzRR(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// WPBrutto takes the same pass-through as the RR and MM amounts.
        /// </summary>
        public virtual object PrepareWPBrutto(decimal val)
        {
            return val;
        }

        public virtual object PrepareWPBrutto(object val)
        {
            if (val == null) {
                return null;
            }
            return this.PrepareWPBrutto(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareUmBORR(decimal val)
        {
            return val;
        }

        public virtual object PrepareUmBORR(object val)
        {
            if (val == null) {
                return null;
            }
            return this.PrepareUmBORR(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareUmPrzychRR(decimal val)
        {
            return val;
        }

        public virtual object PrepareUmPrzychRR(object val)
        {
            if (val == null) {
                return null;
            }
            return this.PrepareUmPrzychRR(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareUmRozOgRR(decimal val)
        {
            return val;
        }

        public virtual object PrepareUmRozOgRR(object val)
        {
            if (val == null) {
                return null;
            }
            return this.PrepareUmRozOgRR(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareUmRozCzRR(decimal val)
        {
            return val;
        }

        public virtual object PrepareUmRozCzRR(object val)
        {
            if (val == null) {
                return null;
            }
            return this.PrepareUmRozCzRR(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// The Um writers repeat the WP ones; the column is determined only by which method the
        /// caller picks.
        /// </summary>
        public virtual object PrepareUmBiezRR(decimal val)
        {
            return val;
        }

        public virtual object PrepareUmBiezRR(object val)
        {
            if (val == null) {
                return null;
            }
            return this.PrepareUmBiezRR(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareUmKorRR(decimal val)
        {
            return val;
        }

        public virtual object PrepareUmKorRR(object val)
        {
            if (val == null) {
                return null;
            }
            return this.PrepareUmKorRR(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// UmNarast takes the same decimal pass-through, with no period-specific handling.
        /// </summary>
        public virtual object PrepareUmNarast(decimal val)
        {
            return val;
        }

        public virtual object PrepareUmNarast(object val)
        {
            if (val == null) {
                return null;
            }
            return this.PrepareUmNarast(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// No writer here reads or changes the record's fields; each depends only on its argument,
        /// so the writers can be called in any order and for values not taken from this record.
        /// </summary>
        public virtual object PrepareWPBOMM(decimal val)
        {
            return val;
        }

        public virtual object PrepareWPBOMM(object val)
        {
            if (val == null) {
                return null;
            }
            return this.PrepareWPBOMM(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWPPrzychMM(decimal val)
        {
            return val;
        }

        public virtual object PrepareWPPrzychMM(object val)
        {
            if (val == null) {
                return null;
            }
            return this.PrepareWPPrzychMM(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWPRozOgMM(decimal val)
        {
            return val;
        }

        /// <summary>
        /// A DBNull.Value argument passes the null check and goes to Storage.NumberToDecimal, so
        /// how DBNull is handled here is decided by that helper, not by this method.
        /// </summary>
        public virtual object PrepareWPRozOgMM(object val)
        {
            if (val == null) {
                return null;
            }
            return this.PrepareWPRozOgMM(Storage.NumberToDecimal(val));
        }
    }
}
