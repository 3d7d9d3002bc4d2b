using System;
using System.Data;
using KMPRuntime.Database;

namespace RalsaDex
{
   public partial class TableROB_KASTRA : ISqlTable
   {
      /// <summary>
      /// Most amount readers write into the S_Kwota member of an existing field object, so that
      /// object must already exist before the row is read.
      /// </summary>
      public virtual void ReadUmRozCzRR(DataRowView dataRowView)
      {
         // Convert UmRozCzRR from database format into app format.
         UmRozCzRR.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UmRozCzRR"]);
      }

      public virtual void ReadUmBiezRR(DataRowView dataRowView)
      {
         // Convert UmBiezRR from database format into app format.
         UmBiezRR.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UmBiezRR"]);
      }

      public virtual void ReadUmKorRR(DataRowView dataRowView)
      {
         // Convert UmKorRR from database format into app format.
         UmKorRR.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UmKorRR"]);
      }

      public virtual void ReadUmNarast(DataRowView dataRowView)
      {
         // Convert UmNarast from database format into app format.
         UmNarast.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UmNarast"]);
      }

      public virtual void ReadWPBOMM(DataRowView dataRowView)
      {
         // Convert WPBOMM from database format into app format.
         WPBOMM.S_Kwota = Storage.DbNumberToDecimal(dataRowView["WPBOMM"]);
      }

      public virtual void ReadWPPrzychMM(DataRowView dataRowView)
      {
         // Convert WPPrzychMM from database format into app format.
         WPPrzychMM.S_Kwota = Storage.DbNumberToDecimal(dataRowView["WPPrzychMM"]);
      }

      public virtual void ReadWPRozOgMM(DataRowView dataRowView)
      {
         // Convert WPRozOgMM from database format into app format.
         WPRozOgMM.S_Kwota = Storage.DbNumberToDecimal(dataRowView["WPRozOgMM"]);
      }

      public virtual void ReadWPRozCzMM(DataRowView dataRowView)
      {
         // Convert WPRozCzMM from database format into app format.
         WPRozCzMM.S_Kwota = Storage.DbNumberToDecimal(dataRowView["WPRozCzMM"]);
      }

      public virtual void ReadUmBOMM(DataRowView dataRowView)
      {
         // Convert UmBOMM from database format into app format.
         UmBOMM.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UmBOMM"]);
      }

      public virtual void ReadUmPrzychMM(DataRowView dataRowView)
      {
         // Convert UmPrzychMM from database format into app format.
         UmPrzychMM.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UmPrzychMM"]);
      }

      public virtual void ReadUmRozOgMM(DataRowView dataRowView)
      {
         // Convert UmRozOgMM from database format into app format.
         UmRozOgMM.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UmRozOgMM"]);
      }

      public virtual void ReadUmRozCzMM(DataRowView dataRowView)
      {
         // Convert UmRozCzMM from database format into app format.
         UmRozCzMM.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UmRozCzMM"]);
      }

      public virtual void ReadUmBiezMM(DataRowView dataRowView)
      {
         // Convert UmBiezMM from database format into app format.
         UmBiezMM.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UmBiezMM"]);
      }

      public virtual void ReadUmKorMM(DataRowView dataRowView)
      {
         // Convert UmKorMM from database format into app format.
         UmKorMM.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UmKorMM"]);
      }

      public virtual void ReadAmBilBORR(DataRowView dataRowView)
      {
         // Convert AmBilBORR from database format into app format.
         AmBilBORR.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmBilBORR"]);
      }

      public virtual void ReadAmBilBiezRR(DataRowView dataRowView)
      {
         // Convert AmBilBiezRR from database format into app format.
         AmBilBiezRR.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmBilBiezRR"]);
      }

      public virtual void ReadAmBilKorRR(DataRowView dataRowView)
      {
         // Convert AmBilKorRR from database format into app format.
         AmBilKorRR.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmBilKorRR"]);
      }

      public virtual void ReadAmBilRozCzRR(DataRowView dataRowView)
      {
         // Convert AmBilRozCzRR from database format into app format.
         AmBilRozCzRR.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmBilRozCzRR"]);
      }

      public virtual void ReadAmPodBORR(DataRowView dataRowView)
      {
         // Convert AmPodBORR from database format into app format.
         AmPodBORR.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmPodBORR"]);
      }

      public virtual void ReadAmPodBiezRR(DataRowView dataRowView)
      {
         // Convert AmPodBiezRR from database format into app format.
         AmPodBiezRR.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmPodBiezRR"]);
      }

      public virtual void ReadAmPodKorRR(DataRowView dataRowView)
      {
         // Convert AmPodKorRR from database format into app format.
         AmPodKorRR.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmPodKorRR"]);
      }

      public virtual void ReadAmPodRozCzRR(DataRowView dataRowView)
      {
         // Convert AmPodRozCzRR from database format into app format.
         AmPodRozCzRR.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmPodRozCzRR"]);
      }

      public virtual void ReadAmBilBOMM(DataRowView dataRowView)
      {
         // Convert AmBilBOMM from database format into app format.
         AmBilBOMM.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmBilBOMM"]);
      }

      public virtual void ReadAmBilBiezMM(DataRowView dataRowView)
      {
         // Convert AmBilBiezMM from database format into app format.
         AmBilBiezMM.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmBilBiezMM"]);
      }

      public virtual void ReadAmBilKorMM(DataRowView dataRowView)
      {
         // Convert AmBilKorMM from database format into app format.
         AmBilKorMM.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmBilKorMM"]);
      }

      public virtual void ReadAmBilRozCzMM(DataRowView dataRowView)
      {
         // Convert AmBilRozCzMM from database format into app format.
         AmBilRozCzMM.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmBilRozCzMM"]);
      }

      public virtual void ReadAmPodBOMM(DataRowView dataRowView)
      {
         // Convert AmPodBOMM from database format into app format.
         AmPodBOMM.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmPodBOMM"]);
      }

      public virtual void ReadAmPodBiezMM(DataRowView dataRowView)
      {
         // Convert AmPodBiezMM from database format into app format.
         AmPodBiezMM.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmPodBiezMM"]);
      }

      public virtual void ReadAmPodKorMM(DataRowView dataRowView)
      {
         // Convert AmPodKorMM from database format into app format.
         AmPodKorMM.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmPodKorMM"]);
      }

      public virtual void ReadAmPodRozCzMM(DataRowView dataRowView)
      {
         // Convert AmPodRozCzMM from database format into app format.
         AmPodRozCzMM.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmPodRozCzMM"]);
      }

      public virtual void ReadAmNKUPRR(DataRowView dataRowView)
      {
         // Convert AmNKUPRR from database format into app format.
         AmNKUPRR.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmNKUPRR"]);
      }

      public virtual void ReadAmNKUPMM(DataRowView dataRowView)
      {
         // Convert AmNKUPMM from database format into app format.
         AmNKUPMM.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmNKUPMM"]);
      }

      public virtual void ReadAmBilNarast(DataRowView dataRowView)
      {
         // Convert AmBilNarast from database format into app format.
         AmBilNarast.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmBilNarast"]);
      }

      public virtual void ReadAmPodNarast(DataRowView dataRowView)
      {
         // Convert AmPodNarast from database format into app format.
         AmPodNarast.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmPodNarast"]);
      }

      public virtual void ReadDotacNKUPNarast(DataRowView dataRowView)
      {
         // Convert DotacNKUPNarast from database format into app format.
         DotacNKUPNarast.S_Kwota = Storage.DbNumberToDecimal(dataRowView["DotacNKUPNarast"]);
      }

      public virtual void ReadDotacNKUPRR(DataRowView dataRowView)
      {
         // Convert DotacNKUPRR from database format into app format.
         DotacNKUPRR.S_Kwota = Storage.DbNumberToDecimal(dataRowView["DotacNKUPRR"]);
      }

      public virtual void ReadDotacNKUPMM(DataRowView dataRowView)
      {
         // Convert DotacNKUPMM from database format into app format.
         DotacNKUPMM.S_Kwota = Storage.DbNumberToDecimal(dataRowView["DotacNKUPMM"]);
      }

      public virtual void ReadDotacNRozCzRR(DataRowView dataRowView)
      {
         // Convert DotacNRozCzRR from database format into app format.
         DotacNRozCzRR.S_Kwota = Storage.DbNumberToDecimal(dataRowView["DotacNRozCzRR"]);
      }

      public virtual void ReadDotacNRozCzMM(DataRowView dataRowView)
      {
         // Convert DotacNRozCzMM from database format into app format.
         DotacNRozCzMM.S_Kwota = Storage.DbNumberToDecimal(dataRowView["DotacNRozCzMM"]);
      }

      public virtual void ReadUlgaInwNarast(DataRowView dataRowView)
      {
         // Convert UlgaInwNarast from database format into app format.
         UlgaInwNarast.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UlgaInwNarast"]);
      }

      public virtual void ReadUlgaInwRR(DataRowView dataRowView)
      {
         // Convert UlgaInwRR from database format into app format.
         UlgaInwRR.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UlgaInwRR"]);
      }

      public virtual void ReadUlgaInwMM(DataRowView dataRowView)
      {
         // Convert UlgaInwMM from database format into app format.
         UlgaInwMM.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UlgaInwMM"]);
      }

      public virtual void ReadUlgaInwRozCzRR(DataRowView dataRowView)
      {
         // Convert UlgaInwRozCzRR from database format into app format.
         UlgaInwRozCzRR.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UlgaInwRozCzRR"]);
      }

      public virtual void ReadUlgaInwRozCzMM(DataRowView dataRowView)
      {
         // Convert UlgaInwRozCzMM from database format into app format.
         UlgaInwRozCzMM.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UlgaInwRozCzMM"]);
      }

      public virtual void ReadSyRoMaj(DataRowView dataRowView)
      {
         // Convert SyRoMaj from database format into app format.
         SyRoMaj.SySlownik = Storage.DbStringToString(dataRowView["SyRoMaj"]);
      }

      public virtual void ReadSyGrRoMaj(DataRowView dataRowView)
      {
         // Convert SyGrRoMaj from database format into app format.
         SyGrRoMaj.SySlownik = Storage.DbStringToString(dataRowView["SyGrRoMaj"]);
      }

      public virtual void ReadSyGoWy(DataRowView dataRowView)
      {
         // Convert SyGoWy from database format into app format.
         SyGoWy.SySlownik = Storage.DbStringToString(dataRowView["SyGoWy"]);
      }

      public virtual void ReadSyRodzDz(DataRowView dataRowView)
      {
         // Convert SyRodzDz from database format into app format.
         SyRodzDz.SySlownik = Storage.DbStringToString(dataRowView["SyRodzDz"]);
      }

      public virtual void ReadSyRodzWNP1(DataRowView dataRowView)
      {
         // Convert SyRodzWNP1 from database format into app format.
         SyRodzWNP1.SySlownik = Storage.DbStringToString(dataRowView["SyRodzWNP1"]);
      }

      public virtual void ReadSyGrWNP(DataRowView dataRowView)
      {
         // Convert SyGrWNP from database format into app format.
         SyGrWNP.SySlownik = Storage.DbStringToString(dataRowView["SyGrWNP"]);
      }

      /// <summary>
      /// Unlike the other Sy dictionary fields, which are read as strings into SySlownik, this
      /// column is read as an integer into Konto_anal_.
      /// </summary>
      public virtual void ReadSyDost(DataRowView dataRowView)
      {
         // Convert SyDost from database format into app format.
         SyDost.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["SyDost"]);
      }

      public virtual void ReadSyDotacji(DataRowView dataRowView)
      {
         // Convert SyDotacji from database format into app format.
         SyDotacji.SySlownik = Storage.DbStringToString(dataRowView["SyDotacji"]);
      }

      /// <summary>
      /// Flag columns are read with Storage.DbBoolToBoolean into the Tak_Nie_P member, the reverse
      /// of the BooleanToDbBit conversion used when saving.
      /// </summary>
      public virtual void ReadWskRozchCa(DataRowView dataRowView)
      {
         // Convert WskRozchCa from database format into app format.
         WskRozchCa.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WskRozchCa"]);
      }

      public virtual void ReadWskPrzerzutu(DataRowView dataRowView)
      {
         // Convert WskPrzerzutu from database format into app format.
         WskPrzerzutu.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WskPrzerzutu"]);
      }

      public virtual void ReadWskLaczenia(DataRowView dataRowView)
      {
         // Convert WskLaczenia from database format into app format.
         WskLaczenia.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WskLaczenia"]);
      }

      public virtual void ReadWskPodzialu(DataRowView dataRowView)
      {
         // Convert WskPodzialu from database format into app format.
         WskPodzialu.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WskPodzialu"]);
      }

      public virtual void ReadWspPrzeceny(DataRowView dataRowView)
      {
         // Convert WspPrzeceny from database format into app format.
         WspPrzeceny.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WspPrzeceny"]);
      }

      public virtual void ReadWskZmianKRST(DataRowView dataRowView)
      {
         // Convert WskZmianKRST from database format into app format.
         WskZmianKRST.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WskZmianKRST"]);
      }

      public virtual void ReadWskModerniz(DataRowView dataRowView)
      {
         // Convert WskModerniz from database format into app format.
         WskModerniz.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WskModerniz"]);
      }

      public virtual void ReadWskDokOper(DataRowView dataRowView)
      {
         // Convert WskDokOper from database format into app format.
         WskDokOper.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WskDokOper"]);
      }

      public virtual void ReadWskWNP(DataRowView dataRowView)
      {
         // Convert WskWNP from database format into app format.
         WskWNP.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WskWNP"]);
      }

      public virtual void ReadWskModOpis(DataRowView dataRowView)
      {
         // Convert WskModOpis from database format into app format.
         WskModOpis.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WskModOpis"]);
      }

      /// <summary>
      /// Dates are assigned to the field itself, not to a member, so reading replaces the whole
      /// value.
      /// </summary>
      public virtual void ReadDzZakup(DataRowView dataRowView)
      {
         // Convert DzZakup from database format into app format.
         DzZakup = Storage.DbDateToDate(dataRowView["DzZakup"]);
      }

      public virtual void ReadDzPrzych(DataRowView dataRowView)
      {
         // Convert DzPrzych from database format into app format.
         DzPrzych = Storage.DbDateToDate(dataRowView["DzPrzych"]);
      }

      public virtual void ReadDzRozch(DataRowView dataRowView)
      {
         // Convert DzRozch from database format into app format.
         DzRozch = Storage.DbDateToDate(dataRowView["DzRozch"]);
      }

      public virtual void ReadDzEkspl(DataRowView dataRowView)
      {
         // Convert DzEkspl from database format into app format.
         DzEkspl = Storage.DbDateToDate(dataRowView["DzEkspl"]);
      }

      /// <summary>
      /// The year is read as an integer, matching PrepareRok, which saves it as an int.
      /// </summary>
      public virtual void ReadRokProd(DataRowView dataRowView)
      {
         // Convert RokProd from database format into app format.
         RokProd.Rok = Storage.DbIntegerToInt(dataRowView["RokProd"]);
      }

      public virtual void ReadMiesProd(DataRowView dataRowView)
      {
         // Convert MiesProd from database format into app format.
         MiesProd.Miesiac = Storage.DbIntegerToInt(dataRowView["MiesProd"]);
      }

      public virtual void ReadNrFabr(DataRowView dataRowView)
      {
         // Convert NrFabr from database format into app format.
         NrFabr.NrFabr = Storage.DbStringToString(dataRowView["NrFabr"]);
      }

      public virtual void ReadIloCzSkl(DataRowView dataRowView)
      {
         // Convert IloCzSkl from database format into app format.
         IloCzSkl.NrCzSkl = Storage.DbIntegerToInt(dataRowView["IloCzSkl"]);
      }

      public virtual void ReadSyTyp(DataRowView dataRowView)
      {
         // Convert SyTyp from database format into app format.
         SyTyp.SySlownik = Storage.DbStringToString(dataRowView["SyTyp"]);
      }

      /// <summary>
      /// This counter is assigned directly, not through a wrapper member like the other integer
      /// fields.
      /// </summary>
      public virtual void ReadIloKontMPK(DataRowView dataRowView)
      {
         // Convert IloKontMPK from database format into app format.
         IloKontMPK = Storage.DbIntegerToInt(dataRowView["IloKontMPK"]);
      }

      public virtual void ReadKomentarz(DataRowView dataRowView)
      {
         // Convert Komentarz from database format into app format.
         Komentarz.Komentarz = Storage.DbStringToString(dataRowView["Komentarz"]);
      }

      /// <summary>
      /// This amount is assigned to the field itself, while the related RozCz amounts go through
      /// S_Kwota.
      /// </summary>
      public virtual void ReadAmPodRozOgRR(DataRowView dataRowView)
      {
         // Convert AmPodRozOgRR from database format into app format.
         AmPodRozOgRR = Storage.DbNumberToDecimal(dataRowView["AmPodRozOgRR"]);
      }

      public virtual void ReadAmPodRozOgMM(DataRowView dataRowView)
      {
         // Convert AmPodRozOgMM from database format into app format.
         AmPodRozOgMM = Storage.DbNumberToDecimal(dataRowView["AmPodRozOgMM"]);
      }

      /// <summary>
      /// These columns are read into the wartosc member rather than S_Kwota.
      /// </summary>
      public virtual void ReadKol20(DataRowView dataRowView)
      {
         // Convert Kol20 from database format into app format.
         Kol20.wartosc = Storage.DbNumberToDecimal(dataRowView["Kol20"]);
      }

      public virtual void ReadKol21(DataRowView dataRowView)
      {
         // Convert Kol21 from database format into app format.
         Kol21.wartosc = Storage.DbNumberToDecimal(dataRowView["Kol21"]);
      }

      /// <summary>
      /// The cast truncates toward zero and drops the fraction, so 2023.9 is stored as 2023 and
      /// -1.5 as -1; a decimal outside the int range throws OverflowException instead of saving.
      /// </summary>
      public virtual object PrepareRok(decimal val)
      {
         // Convert Rok from app format into database format.
         return (int)val;
      }

      public virtual object PrepareRok(object val)
      {
         // A null value returns plain null rather than DBNull.Value, so the caller decides how a
         // missing year reaches the database.
         if (val == null)
         {
            return null;
         }
         // Any non-null value goes through Storage.NumberToDecimal first, so boxed integers and
         // decimals end up in the same int cast as the typed overload.
         return PrepareRok(Storage.NumberToDecimal(val));
      }

      /// <summary>
      /// Same truncation as PrepareRok: 12.6 becomes 12, and the month is not checked against 1 to
      /// 12 here.
      /// </summary>
      public virtual object PrepareMiesiac(decimal val)
      {
         // Convert Miesiac from app format into database format.
         return (int)val;
      }

      public virtual object PrepareMiesiac(object val)
      {
         // Null passes through as null, without conversion and without DBNull.
         if (val == null)
         {
            return null;
         }
         return PrepareMiesiac(Storage.NumberToDecimal(val));
      }

      /// <summary>
      /// The cast drops the fraction, so 123.45 is stored as 123; values beyond the int range throw
      /// OverflowException.
      /// </summary>
      public virtual object PrepareKRST(decimal val)
      {
         // Convert KRST from app format into database format.
         return (int)val;
      }

      public virtual object PrepareKRST(object val)
      {
         // Null is returned unchanged, so an unset value stays null instead of becoming zero.
         if (val == null)
         {
            return null;
         }
         return PrepareKRST(Storage.NumberToDecimal(val));
      }

      /// <summary>
      /// Unlike the numeric preparers, strings go through Storage.StringToDbString, so any trimming
      /// or empty-string handling belongs to Storage and not to this method.
      /// </summary>
      public virtual object PrepareDSP(string val)
      {
         // Convert DSP from app format into database format.
         return Storage.StringToDbString(val);
      }

      public virtual object PrepareDSP(object val)
      {
         // Null returns null here, so StringToDbString is never called with null through this
         // overload.
         if (val == null)
         {
            return null;
         }
         // The cast needs a real string; any other boxed type throws InvalidCastException instead
         // of being converted.
         return PrepareDSP((string)val);
      }

      public virtual object PrepareSyRodzWNP(string val)
      {
         // Convert SyRodzWNP from app format into database format.
         return Storage.StringToDbString(val);
      }

      public virtual object PrepareSyRodzWNP(object val)
      {
         if (val == null)
         {
            return null;
         }
         // The value must already be a string; numbers or codes of another type are not formatted
         // and make the cast throw.
         return PrepareSyRodzWNP((string)val);
      }

      public virtual object PrepareNrInw(string val)
      {
         // Convert NrInw from app format into database format.
         return Storage.StringToDbString(val);
      }

      public virtual object PrepareNrInw(object val)
      {
         if (val == null)
         {
            return null;
         }
         // Non-string input throws InvalidCastException; only null and strings are accepted.
         return PrepareNrInw((string)val);
      }

      public virtual object PrepareNazwa(string val)
      {
         // Convert Nazwa from app format into database format.
         return Storage.StringToDbString(val);
      }

      public virtual object PrepareNazwa(object val)
      {
         if (val == null)
         {
            return null;
         }
         // Only null and string values are accepted; anything else fails at the cast.
         return PrepareNazwa((string)val);
      }

      /// <summary>
      /// The value is saved as an int, so a fractional code such as 7.5 is stored as 7, and codes
      /// beyond the int range throw OverflowException.
      /// </summary>
      public virtual object PrepareSyZak(decimal val)
      {
         // Convert SyZak from app format into database format.
         return (int)val;
      }

      public virtual object PrepareSyZak(object val)
      {
         if (val == null)
         {
            return null;
         }
         // Null skips the numeric conversion; any other value is normalised to decimal and then
         // truncated by the typed overload.
         return PrepareSyZak(Storage.NumberToDecimal(val));
      }

      /// <summary>
      /// Truncates toward zero before saving, so 3.99 is stored as 3.
      /// </summary>
      public virtual object PrepareSyStan(decimal val)
      {
         // Convert SyStan from app format into database format.
         return (int)val;
      }

      public virtual object PrepareSyStan(object val)
      {
         if (val == null)
         {
            return null;
         }
         return PrepareSyStan(Storage.NumberToDecimal(val));
      }

      /// <summary>
      /// Same int truncation as the other code preparers; the fraction is silently lost.
      /// </summary>
      public virtual object PrepareSyMod(decimal val)
      {
         // Convert SyMod from app format into database format.
         return (int)val;
      }

      public virtual object PrepareSyMod(object val)
      {
         if (val == null)
         {
            return null;
         }
         return PrepareSyMod(Storage.NumberToDecimal(val));
      }

      public virtual object PrepareLiczUmAm(string val)
      {
         // Convert LiczUmAm from app format into database format.
         return Storage.StringToDbString(val);
      }

      public virtual object PrepareLiczUmAm(object val)
      {
         if (val == null)
         {
            return null;
         }
         // Only a string or null may be passed; other types throw at the cast.
         return PrepareLiczUmAm((string)val);
      }

      public virtual object PrepareRachBilPod(string val)
      {
         // Convert RachBilPod from app format into database format.
         return Storage.StringToDbString(val);
      }

      public virtual object PrepareRachBilPod(object val)
      {
         if (val == null)
         {
            return null;
         }
         // Only a string or null may be passed; other types throw at the cast.
         return PrepareRachBilPod((string)val);
      }

      public virtual object PrepareMetodaBil(string val)
      {
         // Convert MetodaBil from app format into database format.
         return Storage.StringToDbString(val);
      }

      public virtual object PrepareMetodaBil(object val)
      {
         if (val == null)
         {
            return null;
         }
         // Only a string or null may be passed; other types throw at the cast.
         return PrepareMetodaBil((string)val);
      }

      public virtual object PrepareMetodaPod(string val)
      {
         // Convert MetodaPod from app format into database format.
         return Storage.StringToDbString(val);
      }

      public virtual object PrepareMetodaPod(object val)
      {
         if (val == null)
         {
            return null;
         }
         // Only a string or null may be passed; other types throw at the cast.
         return PrepareMetodaPod((string)val);
      }

      /// <summary>
      /// The flag is stored as a database bit through Storage.BooleanToDbBit rather than as a .NET
      /// bool.
      /// </summary>
      public virtual object PrepareStopaUstBil(bool val)
      {
         // Convert StopaUstBil from app format into database format.
         return Storage.BooleanToDbBit(val);
      }

      public virtual object PrepareStopaUstBil(object val)
      {
         if (val == null)
         {
            return null;
         }
         // Unboxing needs a real bool; a stored 0 or 1 integer or the string "true" throws
         // InvalidCastException.
         return PrepareStopaUstBil((bool)val);
      }

      public virtual object PrepareStopaUstPod(bool val)
      {
         // Convert StopaUstPod from app format into database format.
         return Storage.BooleanToDbBit(val);
      }

      public virtual object PrepareStopaUstPod(object val)
      {
         if (val == null)
         {
            return null;
         }
         // Only a boxed bool or null is accepted; integer flags fail at the unboxing cast.
         return PrepareStopaUstPod((bool)val);
      }

      /// <summary>
      /// Rates keep their full decimal precision, unlike the int preparers, so 0.125 is saved as
      /// 0.125.
      /// </summary>
      public virtual object PrepareStopaBil(decimal val)
      {
         // Convert StopaBil from app format into database format.
         return val;
      }

      public virtual object PrepareStopaBil(object val)
      {
         if (val == null)
         {
            return null;
         }
         // Non-null input is normalised with Storage.NumberToDecimal and then passed to the
         // database unchanged.
         return PrepareStopaBil(Storage.NumberToDecimal(val));
      }

      public virtual object PrepareStopaPod(decimal val)
      {
         // Convert StopaPod from app format into database format.
         return val;
      }

      public virtual object PrepareStopaPod(object val)
      {
         if (val == null)
         {
            return null;
         }
         return PrepareStopaPod(Storage.NumberToDecimal(val));
      }

      /// <summary>
      /// The coefficient is returned as decimal with no rounding, so scale limits are left to the
      /// database column.
      /// </summary>
      public virtual object PrepareWspPodwBil(decimal val)
      {
         // Convert WspPodwBil from app format into database format.
         return val;
      }

      public virtual object PrepareWspPodwBil(object val)
      {
         if (val == null)
         {
            return null;
         }
         return PrepareWspPodwBil(Storage.NumberToDecimal(val));
      }

      public virtual object PrepareWspPodwPod(decimal val)
      {
         // Convert WspPodwPod from app format into database format.
         return val;
      }

      public virtual object PrepareWspPodwPod(object val)
      {
         if (val == null)
         {
            return null;
         }
         return PrepareWspPodwPod(Storage.NumberToDecimal(val));
      }

      /// <summary>
      /// The value passes through as decimal with no rounding or range check.
      /// </summary>
      public virtual object PrepareWspSkupNskup(decimal val)
      {
         // Convert WspSkupNskup from app format into database format.
         return val;
      }

      public virtual object PrepareWspSkupNskup(object val)
      {
         if (val == null)
         {
            return null;
         }
         return PrepareWspSkupNskup(Storage.NumberToDecimal(val));
      }

      public virtual object PrepareBlokadaBil(bool val)
      {
         // Convert BlokadaBil from app format into database format.
         return Storage.BooleanToDbBit(val);
      }

      public virtual object PrepareBlokadaBil(object val)
      {
         if (val == null)
         {
            return null;
         }
         // Only a boxed bool or null is accepted; any other type throws at the unboxing cast.
         return PrepareBlokadaBil((bool)val);
      }

      public virtual object PrepareBlokadaPod(bool val)
      {
         // Convert BlokadaPod from app format into database format.
         return Storage.BooleanToDbBit(val);
      }

      public virtual object PrepareBlokadaPod(object val)
      {
         if (val == null)
         {
            return null;
         }
         // Only a boxed bool or null is accepted; any other type throws at the unboxing cast.
         return PrepareBlokadaPod((bool)val);
      }

      public virtual object PrepareSezon(bool val)
      {
         // Convert Sezon from app format into database format.
         return Storage.BooleanToDbBit(val);
      }

      public virtual object PrepareSezon(object val)
      {
         if (val == null)
         {
            return null;
         }
         // Only a boxed bool or null is accepted; any other type throws at the unboxing cast.
         return PrepareSezon((bool)val);
      }

      /// <summary>
      /// Write-down amounts keep full decimal precision; 1234.567 is passed as 1234.567 without
      /// rounding.
      /// </summary>
      public virtual object PrepareOdpisBil(decimal val)
      {
         // Convert OdpisBil from app format into database format.
         return val;
      }

      public virtual object PrepareOdpisBil(object val)
      {
         if (val == null)
         {
            return null;
         }
         return PrepareOdpisBil(Storage.NumberToDecimal(val));
      }

      public virtual object PrepareOdpisPod(decimal val)
      {
         // Convert OdpisPod from app format into database format.
         return val;
      }

      public virtual object PrepareOdpisPod(object val)
      {
         if (val == null)
         {
            return null;
         }
         return PrepareOdpisPod(Storage.NumberToDecimal(val));
      }

      /// <summary>
      /// Amount preparers from here on pass the decimal through unchanged; only the object
      /// overloads add null handling and NumberToDecimal conversion.
      /// </summary>
      public virtual object PrepareWPBORR(decimal val)
      {
         // Convert WPBORR from app format into database format.
         return val;
      }

      public virtual object PrepareWPBORR(object val)
      {
         if (val == null)
         {
            return null;
         }
         // Null stays null; any other value must be convertible by Storage.NumberToDecimal, or the
         // failure comes from there.
         return PrepareWPBORR(Storage.NumberToDecimal(val));
      }

      public virtual object PrepareWPPrzychRR(decimal val)
      {
         // Convert WPPrzychRR from app format into database format.
         return val;
      }

      public virtual object PrepareWPPrzychRR(object val)
      {
         if (val == null)
         {
            return null;
         }
         return PrepareWPPrzychRR(Storage.NumberToDecimal(val));
      }

      public virtual object PrepareWPRozOgRR(decimal val)
      {
         // Convert WPRozOgRR from app format into database format.
         return val;
      }

      public virtual object PrepareWPRozOgRR(object val)
      {
         if (val == null)
         {
            return null;
         }
         return PrepareWPRozOgRR(Storage.NumberToDecimal(val));
      }

      public virtual object PrepareWPRozCzRR(decimal val)
      {
         // Convert WPRozCzRR from app format into database format.
         return val;
      }

      public virtual object PrepareWPRozCzRR(object val)
      {
         if (val == null)
         {
            return null;
         }
         return PrepareWPRozCzRR(Storage.NumberToDecimal(val));
      }

      public virtual object PrepareWPBrutto(decimal val)
      {
         // Convert WPBrutto from app format into database format.
         return val;
      }

      public virtual object PrepareWPBrutto(object val)
      {
         if (val == null)
         {
            return null;
         }
         return PrepareWPBrutto(Storage.NumberToDecimal(val));
      }

      public virtual object PrepareUmBORR(decimal val)
      {
         // Convert UmBORR from app format into database format.
         return val;
      }

      public virtual object PrepareUmBORR(object val)
      {
         if (val == null)
         {
            return null;
         }
         return PrepareUmBORR(Storage.NumberToDecimal(val));
      }

      public virtual object PrepareUmPrzychRR(decimal val)
      {
         // Convert UmPrzychRR from app format into database format.
         return val;
      }

      public virtual object PrepareUmPrzychRR(object val)
      {
         if (val == null)
         {
            return null;
         }
         return PrepareUmPrzychRR(Storage.NumberToDecimal(val));
      }

      public virtual object PrepareUmRozOgRR(decimal val)
      {
         // Convert UmRozOgRR from app format into database format.
         return val;
      }

      public virtual object PrepareUmRozOgRR(object val)
      {
         if (val == null)
         {
            return null;
         }
         return PrepareUmRozOgRR(Storage.NumberToDecimal(val));
      }

      public virtual object PrepareUmRozCzRR(decimal val)
      {
         // Convert UmRozCzRR from app format into database format.
         return val;
      }

      public virtual object PrepareUmRozCzRR(object val)
      {
         if (val == null)
         {
            return null;
         }
         return PrepareUmRozCzRR(Storage.NumberToDecimal(val));
      }

      public virtual object PrepareUmBiezRR(decimal val)
      {
         // Convert UmBiezRR from app format into database format.
         return val;
      }

      public virtual object PrepareUmBiezRR(object val)
      {
         if (val == null)
         {
            return null;
         }
         return PrepareUmBiezRR(Storage.NumberToDecimal(val));
      }

      public virtual object PrepareUmKorRR(decimal val)
      {
         // Convert UmKorRR from app format into database format.
         return val;
      }

      public virtual object PrepareUmKorRR(object val)
      {
         if (val == null)
         {
            return null;
         }
         return PrepareUmKorRR(Storage.NumberToDecimal(val));
      }

      public virtual object PrepareUmNarast(decimal val)
      {
         // Convert UmNarast from app format into database format.
         return val;
      }

      public virtual object PrepareUmNarast(object val)
      {
         if (val == null)
         {
            return null;
         }
         return PrepareUmNarast(Storage.NumberToDecimal(val));
      }

      /// <summary>
      /// The monthly amounts use the same pass-through rule as the yearly ones, so the RR and MM
      /// columns are saved with the same precision.
      /// </summary>
      public virtual object PrepareWPBOMM(decimal val)
      {
         // Convert WPBOMM from app format into database format.
         return val;
      }

      public virtual object PrepareWPBOMM(object val)
      {
         if (val == null)
         {
            return null;
         }
         return PrepareWPBOMM(Storage.NumberToDecimal(val));
      }

      public virtual object PrepareWPPrzychMM(decimal val)
      {
         // Convert WPPrzychMM from app format into database format.
         return val;
      }

      public virtual object PrepareWPPrzychMM(object val)
      {
         if (val == null)
         {
            return null;
         }
         return PrepareWPPrzychMM(Storage.NumberToDecimal(val));
      }

      public virtual object PrepareWPRozOgMM(decimal val)
      {
         // Convert WPRozOgMM from app format into database format.
         return val;
      }

      public virtual object PrepareWPRozOgMM(object val)
      {
         if (val == null)
         {
            return null;
         }
         return PrepareWPRozOgMM(Storage.NumberToDecimal(val));
      }

      public virtual object PrepareWPRozCzMM(decimal val)
      {
         // Convert WPRozCzMM from app format into database format.
         return val;
      }

      public virtual object PrepareWPRozCzMM(object val)
      {
         if (val == null)
         {
            return null;
         }
         return PrepareWPRozCzMM(Storage.NumberToDecimal(val));
      }

      public virtual object PrepareUmBOMM(decimal val)
      {
         // Convert UmBOMM from app format into database format.
         return val;
      }

      public virtual object PrepareUmBOMM(object val)
      {
         if (val == null)
         {
            return null;
         }
         return PrepareUmBOMM(Storage.NumberToDecimal(val));
      }

      public virtual object PrepareUmPrzychMM(decimal val)
      {
         // Convert UmPrzychMM from app format into database format.
         return val;
      }

      public virtual object PrepareUmPrzychMM(object val)
      {
         if (val == null)
         {
            return null;
         }
         return PrepareUmPrzychMM(Storage.NumberToDecimal(val));
      }

      public virtual object PrepareUmRozOgMM(decimal val)
      {
         // Convert UmRozOgMM from app format into database format.
         return val;
      }

      public virtual object PrepareUmRozOgMM(object val)
      {
         if (val == null)
         {
            return null;
         }
         return PrepareUmRozOgMM(Storage.NumberToDecimal(val));
      }

      public virtual object PrepareUmRozCzMM(decimal val)
      {
         // Convert UmRozCzMM from app format into database format.
         return val;
      }

      public virtual object PrepareUmRozCzMM(object val)
      {
         if (val == null)
         {
            return null;
         }
         return PrepareUmRozCzMM(Storage.NumberToDecimal(val));
      }

      public virtual object PrepareUmBiezMM(decimal val)
      {
         // Convert UmBiezMM from app format into database format.
         return val;
      }

      public virtual object PrepareUmBiezMM(object val)
      {
         if (val == null)
         {
            return null;
         }
         return PrepareUmBiezMM(Storage.NumberToDecimal(val));
      }

      public virtual object PrepareUmKorMM(decimal val)
      {
         // Convert UmKorMM from app format into database format.
         return val;
      }

      public virtual object PrepareUmKorMM(object val)
      {
         if (val == null)
         {
            return null;
         }
         return PrepareUmKorMM(Storage.NumberToDecimal(val));
      }

      public virtual object PrepareAmBilBORR(decimal val)
      {
         // Convert AmBilBORR from app format into database format.
         return val;
      }

      public virtual object PrepareAmBilBORR(object val)
      {
         if (val == null)
         {
            return null;
         }
         return PrepareAmBilBORR(Storage.NumberToDecimal(val));
      }

      public virtual object PrepareAmBilBiezRR(decimal val)
      {
         // Convert AmBilBiezRR from app format into database format.
         return val;
      }

      public virtual object PrepareAmBilBiezRR(object val)
      {
         if (val == null)
         {
            return null;
         }
         return PrepareAmBilBiezRR(Storage.NumberToDecimal(val));
      }
   }
}
