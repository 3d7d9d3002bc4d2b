/*
 * Moves the values of one record of this table between a data row and the object, and back out
 * toward the database. Each Read method takes one named column from a DataRowView, converts it
 * with the Storage helper for its kind (boolean, integer, string or decimal) and stores it on a
 * member of this object, sometimes on a sub-member such as Tak_Nie_P or Rok. Each Prepare name
 * comes as a pair: an object overload maps null to null and otherwise casts or converts its
 * argument, then calls the typed overload, which builds the value handed to the database. The
 * Prepare methods read and write no instance state, so they can run in any order, and the Read
 * methods do not depend on each other.
 */
using KMPRuntime.Database;
using System;
using System.Data;

namespace RalsaDex {
  public partial class TableDokOper_KOP: ISqlTable {
    /// <summary>
    /// Reads the WskWNP column through Storage.DbBoolToBoolean, so the database form of the flag is
    /// turned into a bool in one place. The result goes into WskWNP's Tak_Nie_P, so the WskWNP
    /// member itself is not replaced. The view must expose a column with exactly this name, because
    /// the string indexer looks the column up by name.
    /// </summary>
    public virtual void ReadWskWNP(DataRowView dataRowView) {
      WskWNP.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WskWNP"]);
    }
    /// <summary>
    /// Same pattern as ReadWskWNP: the boolean column lands in the Tak_Nie_P sub-member of
    /// WskModOdpisu, and PrepareWskModOdpisu is the matching write path.
    /// </summary>
    public virtual void ReadWskModOdpisu(DataRowView dataRowView) {
      WskModOdpisu.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WskModOdpisu"]);
    }
    /// <summary>
    /// The integer column is converted by DbIntegerToInt and stored in RokProd.Rok. PrepareRokProd
    /// writes this value back as an int, so a year survives the round trip unchanged.
    /// </summary>
    public virtual void ReadRokProd(DataRowView dataRowView) {
      RokProd.Rok = Storage.DbIntegerToInt(dataRowView["RokProd"]);
    }
    /// <summary>
    /// Stores the month as an int in MiesProd.Miesiac. Nothing here checks that it falls between 1
    /// and 12.
    /// </summary>
    public virtual void ReadMiesProd(DataRowView dataRowView) {
      MiesProd.Miesiac = Storage.DbIntegerToInt(dataRowView["MiesProd"]);
    }
    /// <summary>
    /// A string column is assigned straight to NrFabr and replaces whatever the member held before.
    /// </summary>
    public virtual void ReadNrFabr(DataRowView dataRowView) {
      NrFabr = Storage.DbStringToString(dataRowView["NrFabr"]);
    }
    public virtual void ReadTresc1(DataRowView dataRowView) {
      Tresc1 = Storage.DbStringToString(dataRowView["Tresc1"]);
    }
    public virtual void ReadTresc2(DataRowView dataRowView) {
      Tresc2 = Storage.DbStringToString(dataRowView["Tresc2"]);
    }
    /// <summary>
    /// The integer goes into the Nr_kolejny sub-member of LpDz, not into LpDz itself.
    /// </summary>
    public virtual void ReadLpDz(DataRowView dataRowView) {
      LpDz.Nr_kolejny = Storage.DbIntegerToInt(dataRowView["LpDz"]);
    }
    /// <summary>
    /// PartKRST is a plain int member, so the converted value is assigned directly, unlike the
    /// sub-member writes around it.
    /// </summary>
    public virtual void ReadPartKRST(DataRowView dataRowView) {
      PartKRST = Storage.DbIntegerToInt(dataRowView["PartKRST"]);
    }
    public virtual void ReadPartDSP(DataRowView dataRowView) {
      PartDSP = Storage.DbStringToString(dataRowView["PartDSP"]);
    }
    public virtual void ReadPartNrInw(DataRowView dataRowView) {
      PartNrInw = Storage.DbStringToString(dataRowView["PartNrInw"]);
    }
    public virtual void ReadPartSyZak(DataRowView dataRowView) {
      PartSyZak.SY_zakladu_Z = Storage.DbIntegerToInt(dataRowView["PartSyZak"]);
    }
    /// <summary>
    /// PartSyStan and PartSyMod both write a sub-member named Konto_anal_, but on two separate
    /// member objects, so the two columns stay independent.
    /// </summary>
    public virtual void ReadPartSyStan(DataRowView dataRowView) {
      PartSyStan.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["PartSyStan"]);
    }
    public virtual void ReadPartSyMod(DataRowView dataRowView) {
      PartSyMod.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["PartSyMod"]);
    }
    /// <summary>
    /// IloCzSklad receives the integer column directly. Its write counterpart, PrepareIloCzSklad,
    /// truncates any decimal input to an int.
    /// </summary>
    public virtual void ReadIloCzSklad(DataRowView dataRowView) {
      IloCzSklad = Storage.DbIntegerToInt(dataRowView["IloCzSklad"]);
    }
    public virtual void ReadPrzeTran(DataRowView dataRowView) {
      PrzeTran.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["PrzeTran"]);
    }
    /// <summary>
    /// The comment text goes into Koment.Tresc through DbStringToString, the same helper used for
    /// the other string columns.
    /// </summary>
    public virtual void ReadKoment(DataRowView dataRowView) {
      Koment.Tresc = Storage.DbStringToString(dataRowView["Koment"]);
    }
    /// <summary>
    /// P1Ok and P2Ok are plain bool members, so the converted flag is assigned directly rather than
    /// through a Tak_Nie_P sub-member.
    /// </summary>
    public virtual void ReadP1Ok(DataRowView dataRowView) {
      P1Ok = Storage.DbBoolToBoolean(dataRowView["P1Ok"]);
    }
    public virtual void ReadP2Ok(DataRowView dataRowView) {
      P2Ok = Storage.DbBoolToBoolean(dataRowView["P2Ok"]);
    }
    public virtual void ReadRokDot(DataRowView dataRowView) {
      RokDot.Rok = Storage.DbIntegerToInt(dataRowView["RokDot"]);
    }
    public virtual void ReadMcDot(DataRowView dataRowView) {
      McDot.Miesiac = Storage.DbIntegerToInt(dataRowView["McDot"]);
    }
    /// <summary>
    /// Decimal columns go through DbNumberToDecimal and are kept at full decimal precision. No
    /// rounding happens on read.
    /// </summary>
    public virtual void ReadAmPodRozch(DataRowView dataRowView) {
      AmPodRozch = Storage.DbNumberToDecimal(dataRowView["AmPodRozch"]);
    }
    public virtual void ReadAmPodNarast(DataRowView dataRowView) {
      AmPodNarast = Storage.DbNumberToDecimal(dataRowView["AmPodNarast"]);
    }
    /// <summary>
    /// Puste96 to Puste100 are of mixed kinds: 96 and 97 are decimals, 98 and 99 are flags stored
    /// in Tak_Nie_P, and 100 is a string. Each read must use the helper for its own column's kind.
    /// </summary>
    public virtual void ReadPuste96(DataRowView dataRowView) {
      Puste96 = Storage.DbNumberToDecimal(dataRowView["Puste96"]);
    }
    public virtual void ReadPuste97(DataRowView dataRowView) {
      Puste97 = Storage.DbNumberToDecimal(dataRowView["Puste97"]);
    }
    public virtual void ReadPuste98(DataRowView dataRowView) {
      Puste98.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["Puste98"]);
    }
    public virtual void ReadPuste99(DataRowView dataRowView) {
      Puste99.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["Puste99"]);
    }
    public virtual void ReadPuste100(DataRowView dataRowView) {
      Puste100 = Storage.DbStringToString(dataRowView["Puste100"]);
    }
    /// <summary>
    /// The explicit decimal-to-int cast truncates toward zero: 2023.9m becomes 2023 and -0.5m
    /// becomes 0. A value outside the int range throws OverflowException rather than wrapping. The
    /// int is returned boxed as object.
    /// </summary>
    public virtual object PrepareRok(decimal val) {
      return (int)val;
    }
    /// <summary>
    /// Null returns null without touching Storage. Any other value is converted by NumberToDecimal
    /// and then passed to the overload above. Because both overloads are virtual, a subclass that
    /// overrides only the decimal overload also changes this path.
    /// </summary>
    public virtual object PrepareRok(object val) {
      if (val == null) {
        return null;
      }
      return PrepareRok(Storage.NumberToDecimal(val));
    }
    /// <summary>
    /// Truncates like PrepareRok, so 12.0m becomes 12. There is no range check, so 13 or 0 passes
    /// through unchanged.
    /// </summary>
    public virtual object PrepareMies(decimal val) {
      return (int)val;
    }
    public virtual object PrepareMies(object val) {
      if (val == null) {
        return null;
      }
      return PrepareMies(Storage.NumberToDecimal(val));
    }
    /// <summary>
    /// Forwards to StringToDbString. For a string argument C# picks this overload over the object
    /// one, which is why the object overload's cast lands here and does not recurse.
    /// </summary>
    public virtual object PrepareSyDok(string val) {
      return Storage.StringToDbString(val);
    }
    /// <summary>
    /// The (string) cast does no conversion: a non-null value that is not a string, such as a boxed
    /// int 5, throws InvalidCastException instead of being turned into text.
    /// </summary>
    public virtual object PrepareSyDok(object val) {
      if (val == null) {
        return null;
      }
      return PrepareSyDok((string)val);
    }
    public virtual object PrepareGrDok(string val) {
      return Storage.StringToDbString(val);
    }
    public virtual object PrepareGrDok(object val) {
      if (val == null) {
        return null;
      }
      return PrepareGrDok((string)val);
    }
    public virtual object PrepareSyOper(string val) {
      return Storage.StringToDbString(val);
    }
    public virtual object PrepareSyOper(object val) {
      if (val == null) {
        return null;
      }
      return PrepareSyOper((string)val);
    }
    /// <summary>
    /// Another truncating integer field, for example 150.99m becomes 150. Values above int.MaxValue
    /// throw.
    /// </summary>
    public virtual object PrepareNrDumentu(decimal val) {
      return (int)val;
    }
    public virtual object PrepareNrDumentu(object val) {
      if (val == null) {
        return null;
      }
      return PrepareNrDumentu(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareGrpNum(string val) {
      return Storage.StringToDbString(val);
    }
    public virtual object PrepareGrpNum(object val) {
      if (val == null) {
        return null;
      }
      return PrepareGrpNum((string)val);
    }
    public virtual object PrepareRokS(decimal val) {
      return (int)val;
    }
    public virtual object PrepareRokS(object val) {
      if (val == null) {
        return null;
      }
      return PrepareRokS(Storage.NumberToDecimal(val));
    }
    /// <summary>
    /// Formats the date with DateToDbString using the pattern "YYYY/MM/DDZ". The four other date
    /// Prepare methods in this file pass the same pattern, so changing the stored date layout means
    /// changing all five.
    /// </summary>
    public virtual object PrepareDzSyst(DateTime val) {
      return Storage.DateToDbString(val, "YYYY/MM/DDZ");
    }
    /// <summary>
    /// (DateTime)val is an unboxing cast: only a boxed DateTime passes. A date held as a string
    /// throws InvalidCastException rather than being parsed.
    /// </summary>
    public virtual object PrepareDzSyst(object val) {
      if (val == null) {
        return null;
      }
      return PrepareDzSyst((DateTime)val);
    }
    public virtual object PrepareDzWyst(DateTime val) {
      return Storage.DateToDbString(val, "YYYY/MM/DDZ");
    }
    public virtual object PrepareDzWyst(object val) {
      if (val == null) {
        return null;
      }
      return PrepareDzWyst((DateTime)val);
    }
    public virtual object PrepareDzReal(DateTime val) {
      return Storage.DateToDbString(val, "YYYY/MM/DDZ");
    }
    public virtual object PrepareDzReal(object val) {
      if (val == null) {
        return null;
      }
      return PrepareDzReal((DateTime)val);
    }
    public virtual object PrepareDzEksl(DateTime val) {
      return Storage.DateToDbString(val, "YYYY/MM/DDZ");
    }
    public virtual object PrepareDzEksl(object val) {
      if (val == null) {
        return null;
      }
      return PrepareDzEksl((DateTime)val);
    }
    public virtual object PrepareDzZakup(DateTime val) {
      return Storage.DateToDbString(val, "YYYY/MM/DDZ");
    }
    public virtual object PrepareDzZakup(object val) {
      if (val == null) {
        return null;
      }
      return PrepareDzZakup((DateTime)val);
    }
    /// <summary>
    /// Integer field with the same truncating cast as PrepareRok. PreparePartKRST further down
    /// treats its own field the same way.
    /// </summary>
    public virtual object PrepareKRST(decimal val) {
      return (int)val;
    }
    public virtual object PrepareKRST(object val) {
      if (val == null) {
        return null;
      }
      return PrepareKRST(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareDSP(string val) {
      return Storage.StringToDbString(val);
    }
    public virtual object PrepareDSP(object val) {
      if (val == null) {
        return null;
      }
      return PrepareDSP((string)val);
    }
    public virtual object PrepareNrInw(string val) {
      return Storage.StringToDbString(val);
    }
    public virtual object PrepareNrInw(object val) {
      if (val == null) {
        return null;
      }
      return PrepareNrInw((string)val);
    }
    public virtual object PrepareNazwa(string val) {
      return Storage.StringToDbString(val);
    }
    public virtual object PrepareNazwa(object val) {
      if (val == null) {
        return null;
      }
      return PrepareNazwa((string)val);
    }
    /// <summary>
    /// SyZak, SyStan and SyMod all take decimals and cast to int, so an input such as 7.8m is
    /// stored as 7.
    /// </summary>
    public virtual object PrepareSyZak(decimal val) {
      return (int)val;
    }
    public virtual object PrepareSyZak(object val) {
      if (val == null) {
        return null;
      }
      return PrepareSyZak(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareSyStan(decimal val) {
      return (int)val;
    }
    public virtual object PrepareSyStan(object val) {
      if (val == null) {
        return null;
      }
      return PrepareSyStan(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareSyMod(decimal val) {
      return (int)val;
    }
    public virtual object PrepareSyMod(object val) {
      if (val == null) {
        return null;
      }
      return PrepareSyMod(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareLiczUmAm(string val) {
      return Storage.StringToDbString(val);
    }
    public virtual object PrepareLiczUmAm(object val) {
      if (val == null) {
        return null;
      }
      return PrepareLiczUmAm((string)val);
    }
    public virtual object PrepareRachBilPod(string val) {
      return Storage.StringToDbString(val);
    }
    public virtual object PrepareRachBilPod(object val) {
      if (val == null) {
        return null;
      }
      return PrepareRachBilPod((string)val);
    }
    public virtual object PrepareMetodaBil(string val) {
      return Storage.StringToDbString(val);
    }
    public virtual object PrepareMetodaBil(object val) {
      if (val == null) {
        return null;
      }
      return PrepareMetodaBil((string)val);
    }
    public virtual object PrepareMetodaPod(string val) {
      return Storage.StringToDbString(val);
    }
    public virtual object PrepareMetodaPod(object val) {
      if (val == null) {
        return null;
      }
      return PrepareMetodaPod((string)val);
    }
    /// <summary>
    /// Flags are turned into the database's bit form by BooleanToDbBit. This is the reverse of
    /// DbBoolToBoolean, which the Read methods use.
    /// </summary>
    public virtual object PrepareStopaUstBil(bool val) {
      return Storage.BooleanToDbBit(val);
    }
    /// <summary>
    /// Unboxing to bool needs an actual boxed bool. A 0 or 1 held as an int, or the string "true",
    /// throws InvalidCastException.
    /// </summary>
    public virtual object PrepareStopaUstBil(object val) {
      if (val == null) {
        return null;
      }
      return PrepareStopaUstBil((bool)val);
    }
    public virtual object PrepareStopaUstPod(bool val) {
      return Storage.BooleanToDbBit(val);
    }
    public virtual object PrepareStopaUstPod(object val) {
      if (val == null) {
        return null;
      }
      return PrepareStopaUstPod((bool)val);
    }
    /// <summary>
    /// Unlike the integer-backed Prepare methods, this returns the decimal unchanged and boxed,
    /// with no rounding or scaling: 12.345m stays 12.345m.
    /// </summary>
    public virtual object PrepareStopaBil(decimal val) {
      return val;
    }
    /// <summary>
    /// Non-null input is first normalised by NumberToDecimal, so callers can pass other numeric
    /// types and still reach the decimal overload.
    /// </summary>
    public virtual object PrepareStopaBil(object val) {
      if (val == null) {
        return null;
      }
      return PrepareStopaBil(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareStopaPod(decimal val) {
      return val;
    }
    public virtual object PrepareStopaPod(object val) {
      if (val == null) {
        return null;
      }
      return PrepareStopaPod(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareWspPodwBil(decimal val) {
      return val;
    }
    public virtual object PrepareWspPodwBil(object val) {
      if (val == null) {
        return null;
      }
      return PrepareWspPodwBil(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareWspPodwPod(decimal val) {
      return val;
    }
    public virtual object PrepareWspPodwPod(object val) {
      if (val == null) {
        return null;
      }
      return PrepareWspPodwPod(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareWspSkupNkup(decimal val) {
      return val;
    }
    public virtual object PrepareWspSkupNkup(object val) {
      if (val == null) {
        return null;
      }
      return PrepareWspSkupNkup(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareOdpisBmcBil(bool val) {
      return Storage.BooleanToDbBit(val);
    }
    public virtual object PrepareOdpisBmcBil(object val) {
      if (val == null) {
        return null;
      }
      return PrepareOdpisBmcBil((bool)val);
    }
    public virtual object PrepareOdpisBpcPod(bool val) {
      return Storage.BooleanToDbBit(val);
    }
    public virtual object PrepareOdpisBpcPod(object val) {
      if (val == null) {
        return null;
      }
      return PrepareOdpisBpcPod((bool)val);
    }
    public virtual object PrepareBlokadaBil(bool val) {
      return Storage.BooleanToDbBit(val);
    }
    public virtual object PrepareBlokadaBil(object val) {
      if (val == null) {
        return null;
      }
      return PrepareBlokadaBil((bool)val);
    }
    public virtual object PrepareBlokadaPod(bool val) {
      return Storage.BooleanToDbBit(val);
    }
    public virtual object PrepareBlokadaPod(object val) {
      if (val == null) {
        return null;
      }
      return PrepareBlokadaPod((bool)val);
    }
    /// <summary>
    /// The Sezon flag uses the same bool-to-bit path as the other flags. Its companion MiesSezon,
    /// just below, is sent as a string.
    /// </summary>
    public virtual object PrepareSezon(bool val) {
      return Storage.BooleanToDbBit(val);
    }
    public virtual object PrepareSezon(object val) {
      if (val == null) {
        return null;
      }
      return PrepareSezon((bool)val);
    }
    public virtual object PrepareMiesSezon(string val) {
      return Storage.StringToDbString(val);
    }
    public virtual object PrepareMiesSezon(object val) {
      if (val == null) {
        return null;
      }
      return PrepareMiesSezon((string)val);
    }
    /// <summary>
    /// Both OdpisBil and OdpisPod are passed through as exact decimals, so any rounding of these
    /// amounts must happen before they get here.
    /// </summary>
    public virtual object PrepareOdpisBil(decimal val) {
      return val;
    }
    public virtual object PrepareOdpisBil(object val) {
      if (val == null) {
        return null;
      }
      return PrepareOdpisBil(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareOdpisPod(decimal val) {
      return val;
    }
    public virtual object PrepareOdpisPod(object val) {
      if (val == null) {
        return null;
      }
      return PrepareOdpisPod(Storage.NumberToDecimal(val));
    }
    /// <summary>
    /// Decimal pass-through. The amount is stored with whatever scale the caller supplied.
    /// </summary>
    public virtual object PrepareWPBrutto(decimal val) {
      return val;
    }
    public virtual object PrepareWPBrutto(object val) {
      if (val == null) {
        return null;
      }
      return PrepareWPBrutto(Storage.NumberToDecimal(val));
    }
    /// <summary>
    /// UmPrzych through UmNarast share one shape: null stays null, and anything else becomes a
    /// decimal and is returned as is.
    /// </summary>
    public virtual object PrepareUmPrzych(decimal val) {
      return val;
    }
    public virtual object PrepareUmPrzych(object val) {
      if (val == null) {
        return null;
      }
      return PrepareUmPrzych(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareUmRozch(decimal val) {
      return val;
    }
    public virtual object PrepareUmRozch(object val) {
      if (val == null) {
        return null;
      }
      return PrepareUmRozch(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareUmBiez(decimal val) {
      return val;
    }
    public virtual object PrepareUmBiez(object val) {
      if (val == null) {
        return null;
      }
      return PrepareUmBiez(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareUmKor(decimal val) {
      return val;
    }
    public virtual object PrepareUmKor(object val) {
      if (val == null) {
        return null;
      }
      return PrepareUmKor(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareUmNarast(decimal val) {
      return val;
    }
    public virtual object PrepareUmNarast(object val) {
      if (val == null) {
        return null;
      }
      return PrepareUmNarast(Storage.NumberToDecimal(val));
    }
    /// <summary>
    /// AmBilBiez, AmBilKor, AmPodBiez and AmPodKor keep full decimal precision, which matches the
    /// decimal-preserving reads such as ReadAmPodRozch.
    /// </summary>
    public virtual object PrepareAmBilBiez(decimal val) {
      return val;
    }
    public virtual object PrepareAmBilBiez(object val) {
      if (val == null) {
        return null;
      }
      return PrepareAmBilBiez(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareAmBilKor(decimal val) {
      return val;
    }
    public virtual object PrepareAmBilKor(object val) {
      if (val == null) {
        return null;
      }
      return PrepareAmBilKor(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareAmPodBiez(decimal val) {
      return val;
    }
    public virtual object PrepareAmPodBiez(object val) {
      if (val == null) {
        return null;
      }
      return PrepareAmPodBiez(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareAmPodKor(decimal val) {
      return val;
    }
    public virtual object PrepareAmPodKor(object val) {
      if (val == null) {
        return null;
      }
      return PrepareAmPodKor(Storage.NumberToDecimal(val));
    }
    /// <summary>
    /// Decimal pass-through for this amount, as with the neighbouring DotacjaNKUP and UlgaInw.
    /// </summary>
    public virtual object PrepareAmNKUP(decimal val) {
      return val;
    }
    public virtual object PrepareAmNKUP(object val) {
      if (val == null) {
        return null;
      }
      return PrepareAmNKUP(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareDotacjaNKUP(decimal val) {
      return val;
    }
    public virtual object PrepareDotacjaNKUP(object val) {
      if (val == null) {
        return null;
      }
      return PrepareDotacjaNKUP(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareUlgaInw(decimal val) {
      return val;
    }
    public virtual object PrepareUlgaInw(object val) {
      if (val == null) {
        return null;
      }
      return PrepareUlgaInw(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareWarUlepsz(decimal val) {
      return val;
    }
    public virtual object PrepareWarUlepsz(object val) {
      if (val == null) {
        return null;
      }
      return PrepareWarUlepsz(Storage.NumberToDecimal(val));
    }
    /// <summary>
    /// String codes such as SyRoMaj and SyGrRoMaj all go through StringToDbString, so any padding
    /// or trimming that helper applies is the same for each of them.
    /// </summary>
    public virtual object PrepareSyRoMaj(string val) {
      return Storage.StringToDbString(val);
    }
    public virtual object PrepareSyRoMaj(object val) {
      if (val == null) {
        return null;
      }
      return PrepareSyRoMaj((string)val);
    }
    public virtual object PrepareSyGrRoMaj(string val) {
      return Storage.StringToDbString(val);
    }
    public virtual object PrepareSyGrRoMaj(object val) {
      if (val == null) {
        return null;
      }
      return PrepareSyGrRoMaj((string)val);
    }
    public virtual object PrepareSyGoWy(string val) {
      return Storage.StringToDbString(val);
    }
    public virtual object PrepareSyGoWy(object val) {
      if (val == null) {
        return null;
      }
      return PrepareSyGoWy((string)val);
    }
    public virtual object PrepareSyDotac(string val) {
      return Storage.StringToDbString(val);
    }
    public virtual object PrepareSyDotac(object val) {
      if (val == null) {
        return null;
      }
      return PrepareSyDotac((string)val);
    }
    public virtual object PrepareSyRodzDz(string val) {
      return Storage.StringToDbString(val);
    }
    public virtual object PrepareSyRodzDz(object val) {
      if (val == null) {
        return null;
      }
      return PrepareSyRodzDz((string)val);
    }
    public virtual object PrepareSyRodzWNP(string val) {
      return Storage.StringToDbString(val);
    }
    public virtual object PrepareSyRodzWNP(object val) {
      if (val == null) {
        return null;
      }
      return PrepareSyRodzWNP((string)val);
    }
    public virtual object PrepareSyGrWNP(string val) {
      return Storage.StringToDbString(val);
    }
    public virtual object PrepareSyGrWNP(object val) {
      if (val == null) {
        return null;
      }
      return PrepareSyGrWNP((string)val);
    }
    public virtual object PrepareSyTyp(string val) {
      return Storage.StringToDbString(val);
    }
    public virtual object PrepareSyTyp(object val) {
      if (val == null) {
        return null;
      }
      return PrepareSyTyp((string)val);
    }
    /// <summary>
    /// This one is an integer field: the decimal is truncated to int, so 42.9m becomes 42.
    /// </summary>
    public virtual object PrepareSyDostaw(decimal val) {
      return (int)val;
    }
    public virtual object PrepareSyDostaw(object val) {
      if (val == null) {
        return null;
      }
      return PrepareSyDostaw(Storage.NumberToDecimal(val));
    }
    /// <summary>
    /// The Wsk flags from here to PrepareWskModOdpisu all follow one pattern: bool to bit through
    /// BooleanToDbBit, and null passed through as null by the object overload.
    /// </summary>
    public virtual object PrepareWskPrzychCa(bool val) {
      return Storage.BooleanToDbBit(val);
    }
    public virtual object PrepareWskPrzychCa(object val) {
      if (val == null) {
        return null;
      }
      return PrepareWskPrzychCa((bool)val);
    }
    public virtual object PrepareWskPrzychCz(bool val) {
      return Storage.BooleanToDbBit(val);
    }
    public virtual object PrepareWskPrzychCz(object val) {
      if (val == null) {
        return null;
      }
      return PrepareWskPrzychCz((bool)val);
    }
    public virtual object PrepareWskRozchCa(bool val) {
      return Storage.BooleanToDbBit(val);
    }
    public virtual object PrepareWskRozchCa(object val) {
      if (val == null) {
        return null;
      }
      return PrepareWskRozchCa((bool)val);
    }
    public virtual object PrepareWskRozchCz(bool val) {
      return Storage.BooleanToDbBit(val);
    }
    public virtual object PrepareWskRozchCz(object val) {
      if (val == null) {
        return null;
      }
      return PrepareWskRozchCz((bool)val);
    }
    public virtual object PrepareWskPrzerzutu(bool val) {
      return Storage.BooleanToDbBit(val);
    }
    public virtual object PrepareWskPrzerzutu(object val) {
      if (val == null) {
        return null;
      }
      return PrepareWskPrzerzutu((bool)val);
    }
    public virtual object PrepareWskLaczenia(bool val) {
      return Storage.BooleanToDbBit(val);
    }
    public virtual object PrepareWskLaczenia(object val) {
      if (val == null) {
        return null;
      }
      return PrepareWskLaczenia((bool)val);
    }
    public virtual object PrepareWskPodzialu(bool val) {
      return Storage.BooleanToDbBit(val);
    }
    public virtual object PrepareWskPodzialu(object val) {
      if (val == null) {
        return null;
      }
      return PrepareWskPodzialu((bool)val);
    }
    public virtual object PrepareWskZmianKRST(bool val) {
      return Storage.BooleanToDbBit(val);
    }
    public virtual object PrepareWskZmianKRST(object val) {
      if (val == null) {
        return null;
      }
      return PrepareWskZmianKRST((bool)val);
    }
    public virtual object PrepareWskUzywania(bool val) {
      return Storage.BooleanToDbBit(val);
    }
    public virtual object PrepareWskUzywania(object val) {
      if (val == null) {
        return null;
      }
      return PrepareWskUzywania((bool)val);
    }
    public virtual object PrepareWskUlepszania(bool val) {
      return Storage.BooleanToDbBit(val);
    }
    public virtual object PrepareWskUlepszania(object val) {
      if (val == null) {
        return null;
      }
      return PrepareWskUlepszania((bool)val);
    }
    /// <summary>
    /// Write counterpart of ReadWskWNP. A flag read with DbBoolToBoolean and prepared here returns
    /// to the database in bit form.
    /// </summary>
    public virtual object PrepareWskWNP(bool val) {
      return Storage.BooleanToDbBit(val);
    }
    /// <summary>
    /// Null means "no value" and is returned as null, not converted to false.
    /// </summary>
    public virtual object PrepareWskWNP(object val) {
      if (val == null) {
        return null;
      }
      return PrepareWskWNP((bool)val);
    }
    public virtual object PrepareWskModOdpisu(bool val) {
      return Storage.BooleanToDbBit(val);
    }
    public virtual object PrepareWskModOdpisu(object val) {
      if (val == null) {
        return null;
      }
      return PrepareWskModOdpisu((bool)val);
    }
    /// <summary>
    /// Counterpart of ReadRokProd. A fractional year such as 1999.7m is stored as 1999, and reading
    /// it back gives 1999.
    /// </summary>
    public virtual object PrepareRokProd(decimal val) {
      return (int)val;
    }
    public virtual object PrepareRokProd(object val) {
      if (val == null) {
        return null;
      }
      return PrepareRokProd(Storage.NumberToDecimal(val));
    }
    /// <summary>
    /// Truncates the production month to int, with no check that it is a valid month.
    /// </summary>
    public virtual object PrepareMiesProd(decimal val) {
      return (int)val;
    }
    public virtual object PrepareMiesProd(object val) {
      if (val == null) {
        return null;
      }
      return PrepareMiesProd(Storage.NumberToDecimal(val));
    }
    /// <summary>
    /// NrFabr, Tresc1 and Tresc2 are strings, converted by StringToDbString. The object overloads
    /// reject non-string values with InvalidCastException.
    /// </summary>
    public virtual object PrepareNrFabr(string val) {
      return Storage.StringToDbString(val);
    }
    public virtual object PrepareNrFabr(object val) {
      if (val == null) {
        return null;
      }
      return PrepareNrFabr((string)val);
    }
    public virtual object PrepareTresc1(string val) {
      return Storage.StringToDbString(val);
    }
    public virtual object PrepareTresc1(object val) {
      if (val == null) {
        return null;
      }
      return PrepareTresc1((string)val);
    }
    public virtual object PrepareTresc2(string val) {
      return Storage.StringToDbString(val);
    }
    public virtual object PrepareTresc2(object val) {
      if (val == null) {
        return null;
      }
      return PrepareTresc2((string)val);
    }
    /// <summary>
    /// The value read into LpDz.Nr_kolejny is written back through this truncating int cast.
    /// </summary>
    public virtual object PrepareLpDz(decimal val) {
      return (int)val;
    }
    public virtual object PrepareLpDz(object val) {
      if (val == null) {
        return null;
      }
      return PrepareLpDz(Storage.NumberToDecimal(val));
    }
    /// <summary>
    /// The Part fields mirror their non-Part counterparts: PartKRST, PartSyZak, PartSyStan and
    /// PartSyMod truncate to int, while PartDSP and PartNrInw are strings.
    /// </summary>
    public virtual object PreparePartKRST(decimal val) {
      return (int)val;
    }
    public virtual object PreparePartKRST(object val) {
      if (val == null) {
        return null;
      }
      return PreparePartKRST(Storage.NumberToDecimal(val));
    }
    public virtual object PreparePartDSP(string val) {
      return Storage.StringToDbString(val);
    }
    public virtual object PreparePartDSP(object val) {
      if (val == null) {
        return null;
      }
      return PreparePartDSP((string)val);
    }
    public virtual object PreparePartNrInw(string val) {
      return Storage.StringToDbString(val);
    }
    public virtual object PreparePartNrInw(object val) {
      if (val == null) {
        return null;
      }
      return PreparePartNrInw((string)val);
    }
    public virtual object PreparePartSyZak(decimal val) {
      return (int)val;
    }
    public virtual object PreparePartSyZak(object val) {
      if (val == null) {
        return null;
      }
      return PreparePartSyZak(Storage.NumberToDecimal(val));
    }
    public virtual object PreparePartSyStan(decimal val) {
      return (int)val;
    }
    public virtual object PreparePartSyStan(object val) {
      if (val == null) {
        return null;
      }
      return PreparePartSyStan(Storage.NumberToDecimal(val));
    }
    public virtual object PreparePartSyMod(decimal val) {
      return (int)val;
    }
    public virtual object PreparePartSyMod(object val) {
      if (val == null) {
        return null;
      }
      return PreparePartSyMod(Storage.NumberToDecimal(val));
    }
    /// <summary>
    /// Truncating int cast, for example 3.99m becomes 3, matching the int read in ReadIloCzSklad.
    /// </summary>
    public virtual object PrepareIloCzSklad(decimal val) {
      return (int)val;
    }
    public virtual object PrepareIloCzSklad(object val) {
      if (val == null) {
        return null;
      }
      return PrepareIloCzSklad(Storage.NumberToDecimal(val));
    }
    /// <summary>
    /// Writes the flag that ReadPrzeTran stores in PrzeTran.Tak_Nie_P.
    /// </summary>
    public virtual object PreparePrzeTran(bool val) {
      return Storage.BooleanToDbBit(val);
    }
    public virtual object PreparePrzeTran(object val) {
      if (val == null) {
        return null;
      }
      return PreparePrzeTran((bool)val);
    }
    /// <summary>
    /// Writes the text that ReadKoment reads into Koment.Tresc.
    /// </summary>
    public virtual object PrepareKoment(string val) {
      return Storage.StringToDbString(val);
    }
    public virtual object PrepareKoment(object val) {
      if (val == null) {
        return null;
      }
      return PrepareKoment((string)val);
    }
    /// <summary>
    /// P1Ok and P2Ok use the bit conversion. A null passed to the object overload stays null rather
    /// than becoming false.
    /// </summary>
    public virtual object PrepareP1Ok(bool val) {
      return Storage.BooleanToDbBit(val);
    }
    public virtual object PrepareP1Ok(object val) {
      if (val == null) {
        return null;
      }
      return PrepareP1Ok((bool)val);
    }
    public virtual object PrepareP2Ok(bool val) {
      return Storage.BooleanToDbBit(val);
    }
    public virtual object PrepareP2Ok(object val) {
      if (val == null) {
        return null;
      }
      return PrepareP2Ok((bool)val);
    }
    /// <summary>
    /// RokDot and McDot are integer fields, so each decimal is truncated toward zero before it is
    /// stored.
    /// </summary>
    public virtual object PrepareRokDot(decimal val) {
      return (int)val;
    }
    public virtual object PrepareRokDot(object val) {
      if (val == null) {
        return null;
      }
      return PrepareRokDot(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareMcDot(decimal val) {
      return (int)val;
    }
    public virtual object PrepareMcDot(object val) {
      if (val == null) {
        return null;
      }
      return PrepareMcDot(Storage.NumberToDecimal(val));
    }
    /// <summary>
    /// Decimal pass-through for the amount that ReadAmPodRozch reads back with DbNumberToDecimal,
    /// so the value keeps its exact scale in both directions.
    /// </summary>
    public virtual object PrepareAmPodRozch(decimal val) {
      return val;
    }
    /// <summary>
    /// Like every object overload in this file, null short-circuits to null. Any other value is
    /// converted by NumberToDecimal before it reaches the typed overload.
    /// </summary>
    public virtual object PrepareAmPodRozch(object val) {
      if (val == null) {
        return null;
      }
      return PrepareAmPodRozch(Storage.NumberToDecimal(val));
    }
  }
}
