/*
 * Converts incoming values for the INFODOK columns into the forms returned for storage, and
 * registers five fields with a KMPRuntime FieldStack. Most columns have two virtual Prepare
 * overloads. The object overload maps null to null, converts anything else with
 * Storage.NumberToDecimal or a cast to string or bool, and calls the typed overload. The typed
 * overload returns a decimal unchanged, truncates it to Int32, or passes strings and booleans to
 * Storage.StringToDbString or Storage.BooleanToDbBit. The Register methods give the FieldStack a
 * getter, a setter, a raw-field setter and a dirty check for each field.
 */
using System;
using KMPRuntime.Database;
namespace RalsaDex
{
  public partial class TableINFODOK : ISqlTable
  {
    /// <summary>
    /// This object overload is the entry point for untyped values. Null comes back as null without
    /// reaching Storage. Anything else is converted with Storage.NumberToDecimal and passed on by a
    /// virtual call to the PrepareUmBOMM1 overload that takes the converted type, so an override of
    /// that overload also changes what this one returns.
    /// </summary>
    public virtual object PrepareUmBOMM1(object val)
    {
      // Only a null reference is caught here; other empty markers, such as DBNull.Value, are not
      // null and go on to Storage.NumberToDecimal.
      if (val == null) return null;
      // Nothing here catches exceptions, so if Storage.NumberToDecimal cannot convert the value,
      // its exception passes straight out to the caller.
      return PrepareUmBOMM1(Storage.NumberToDecimal(val));
    }
    /// <summary>
    /// Decimal columns come back as the same value, boxed. A decimal keeps its scale, so 1.50m is
    /// returned as 1.50m rather than 1.5m, and no rounding or range check is applied in this
    /// method.
    /// </summary>
    public virtual object PrepareUmBOMM2(decimal val)
    {
      return val;
    }
    /// <summary>
    /// Same null-or-convert pattern as PrepareUmBOMM1(object). Because the typed call is virtual,
    /// overriding PrepareUmBOMM2(decimal) in a subclass changes the result of both entry points for
    /// this column.
    /// </summary>
    public virtual object PrepareUmBOMM2(object val)
    {
      if (val == null) return null;
      return PrepareUmBOMM2(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareUmBiezMM1(decimal val)
    {
      return val;
    }
    /// <summary>
    /// The null short-circuit is the only work done outside Storage. A subclass that overrides this
    /// object overload instead of the typed one must repeat that check to keep null mapping to
    /// null.
    /// </summary>
    public virtual object PrepareUmBiezMM1(object val)
    {
      if (val == null) return null;
      return PrepareUmBiezMM1(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareUmBiezMM2(decimal val)
    {
      return val;
    }
    public virtual object PrepareUmBiezMM2(object val)
    {
      if (val == null) return null;
      return PrepareUmBiezMM2(Storage.NumberToDecimal(val));
    }
    /// <summary>
    /// The 1 and 2 overloads for each name behave identically; the suffix selects a different
    /// column, not a different conversion.
    /// </summary>
    public virtual object PrepareUmKorMM1(decimal val)
    {
      return val;
    }
    public virtual object PrepareUmKorMM1(object val)
    {
      if (val == null) return null;
      return PrepareUmKorMM1(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareUmKorMM2(decimal val)
    {
      return val;
    }
    public virtual object PrepareUmKorMM2(object val)
    {
      if (val == null) return null;
      return PrepareUmKorMM2(Storage.NumberToDecimal(val));
    }
    /// <summary>
    /// Every amount column in this class passes through unchanged as a decimal and is never
    /// truncated to Int32 the way SyDostaw, RokProd or LpDz are. That covers the AmBil, AmPod,
    /// AmNKUP, DotacjaNKUP, UlgaInw, WarUlepsz and Narast columns.
    /// </summary>
    public virtual object PrepareAmBilBORR1(decimal val)
    {
      return val;
    }
    public virtual object PrepareAmBilBORR1(object val)
    {
      if (val == null) return null;
      return PrepareAmBilBORR1(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareAmBilBORR2(decimal val)
    {
      return val;
    }
    public virtual object PrepareAmBilBORR2(object val)
    {
      if (val == null) return null;
      return PrepareAmBilBORR2(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareAmBilBiezRR1(decimal val)
    {
      return val;
    }
    public virtual object PrepareAmBilBiezRR1(object val)
    {
      if (val == null) return null;
      return PrepareAmBilBiezRR1(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareAmBilBiezRR2(decimal val)
    {
      return val;
    }
    public virtual object PrepareAmBilBiezRR2(object val)
    {
      if (val == null) return null;
      return PrepareAmBilBiezRR2(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareAmBilKorRR1(decimal val)
    {
      return val;
    }
    public virtual object PrepareAmBilKorRR1(object val)
    {
      if (val == null) return null;
      return PrepareAmBilKorRR1(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareAmBilKorRR2(decimal val)
    {
      return val;
    }
    public virtual object PrepareAmBilKorRR2(object val)
    {
      if (val == null) return null;
      return PrepareAmBilKorRR2(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareAmPodBORR1(decimal val)
    {
      return val;
    }
    public virtual object PrepareAmPodBORR1(object val)
    {
      if (val == null) return null;
      return PrepareAmPodBORR1(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareAmPodBORR2(decimal val)
    {
      return val;
    }
    public virtual object PrepareAmPodBORR2(object val)
    {
      if (val == null) return null;
      return PrepareAmPodBORR2(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareAmPodBiezRR1(decimal val)
    {
      return val;
    }
    public virtual object PrepareAmPodBiezRR1(object val)
    {
      if (val == null) return null;
      return PrepareAmPodBiezRR1(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareAmPodBiezRR2(decimal val)
    {
      return val;
    }
    public virtual object PrepareAmPodBiezRR2(object val)
    {
      if (val == null) return null;
      return PrepareAmPodBiezRR2(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareAmPodKorRR1(decimal val)
    {
      return val;
    }
    public virtual object PrepareAmPodKorRR1(object val)
    {
      if (val == null) return null;
      return PrepareAmPodKorRR1(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareAmPodKorRR2(decimal val)
    {
      return val;
    }
    public virtual object PrepareAmPodKorRR2(object val)
    {
      if (val == null) return null;
      return PrepareAmPodKorRR2(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareAmBilBOMM1(decimal val)
    {
      return val;
    }
    public virtual object PrepareAmBilBOMM1(object val)
    {
      if (val == null) return null;
      return PrepareAmBilBOMM1(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareAmBilBOMM2(decimal val)
    {
      return val;
    }
    public virtual object PrepareAmBilBOMM2(object val)
    {
      if (val == null) return null;
      return PrepareAmBilBOMM2(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareAmBilBiezMM1(decimal val)
    {
      return val;
    }
    public virtual object PrepareAmBilBiezMM1(object val)
    {
      if (val == null) return null;
      return PrepareAmBilBiezMM1(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareAmBilBiezMM2(decimal val)
    {
      return val;
    }
    public virtual object PrepareAmBilBiezMM2(object val)
    {
      if (val == null) return null;
      return PrepareAmBilBiezMM2(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareAmBilKorMM1(decimal val)
    {
      return val;
    }
    public virtual object PrepareAmBilKorMM1(object val)
    {
      if (val == null) return null;
      return PrepareAmBilKorMM1(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareAmBilKorMM2(decimal val)
    {
      return val;
    }
    public virtual object PrepareAmBilKorMM2(object val)
    {
      if (val == null) return null;
      return PrepareAmBilKorMM2(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareAmPodBOMM1(decimal val)
    {
      return val;
    }
    public virtual object PrepareAmPodBOMM1(object val)
    {
      if (val == null) return null;
      return PrepareAmPodBOMM1(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareAmPodBOMM2(decimal val)
    {
      return val;
    }
    public virtual object PrepareAmPodBOMM2(object val)
    {
      if (val == null) return null;
      return PrepareAmPodBOMM2(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareAmPodBiezMM1(decimal val)
    {
      return val;
    }
    public virtual object PrepareAmPodBiezMM1(object val)
    {
      if (val == null) return null;
      return PrepareAmPodBiezMM1(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareAmPodBiezMM2(decimal val)
    {
      return val;
    }
    public virtual object PrepareAmPodBiezMM2(object val)
    {
      if (val == null) return null;
      return PrepareAmPodBiezMM2(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareAmPodKorMM1(decimal val)
    {
      return val;
    }
    public virtual object PrepareAmPodKorMM1(object val)
    {
      if (val == null) return null;
      return PrepareAmPodKorMM1(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareAmPodKorMM2(decimal val)
    {
      return val;
    }
    public virtual object PrepareAmPodKorMM2(object val)
    {
      if (val == null) return null;
      return PrepareAmPodKorMM2(Storage.NumberToDecimal(val));
    }
    /// <summary>
    /// Every Prepare method returns object. The caller therefore gets a boxed decimal here, a boxed
    /// Int32 from the integer columns, and whatever Storage returns for strings and flags. It must
    /// not assume one runtime type across columns.
    /// </summary>
    public virtual object PrepareAmNKUPRR1(decimal val)
    {
      return val;
    }
    public virtual object PrepareAmNKUPRR1(object val)
    {
      if (val == null) return null;
      return PrepareAmNKUPRR1(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareAmNKUPRR2(decimal val)
    {
      return val;
    }
    public virtual object PrepareAmNKUPRR2(object val)
    {
      if (val == null) return null;
      return PrepareAmNKUPRR2(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareAmNKUPMM1(decimal val)
    {
      return val;
    }
    public virtual object PrepareAmNKUPMM1(object val)
    {
      if (val == null) return null;
      return PrepareAmNKUPMM1(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareAmNKUPMM2(decimal val)
    {
      return val;
    }
    public virtual object PrepareAmNKUPMM2(object val)
    {
      if (val == null) return null;
      return PrepareAmNKUPMM2(Storage.NumberToDecimal(val));
    }
    /// <summary>
    /// No sign check is made: a negative amount such as -250.00m comes back unchanged, just like a
    /// positive one.
    /// </summary>
    public virtual object PrepareDotacjaNKUPNar1(decimal val)
    {
      return val;
    }
    public virtual object PrepareDotacjaNKUPNar1(object val)
    {
      if (val == null) return null;
      return PrepareDotacjaNKUPNar1(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareDotacjaNKUPNar2(decimal val)
    {
      return val;
    }
    public virtual object PrepareDotacjaNKUPNar2(object val)
    {
      if (val == null) return null;
      return PrepareDotacjaNKUPNar2(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareDotacjaNKUPRR1(decimal val)
    {
      return val;
    }
    public virtual object PrepareDotacjaNKUPRR1(object val)
    {
      if (val == null) return null;
      return PrepareDotacjaNKUPRR1(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareDotacjaNKUPRR2(decimal val)
    {
      return val;
    }
    public virtual object PrepareDotacjaNKUPRR2(object val)
    {
      if (val == null) return null;
      return PrepareDotacjaNKUPRR2(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareDotacjaNKUPMM1(decimal val)
    {
      return val;
    }
    public virtual object PrepareDotacjaNKUPMM1(object val)
    {
      if (val == null) return null;
      return PrepareDotacjaNKUPMM1(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareDotacjaNKUPMM2(decimal val)
    {
      return val;
    }
    public virtual object PrepareDotacjaNKUPMM2(object val)
    {
      if (val == null) return null;
      return PrepareDotacjaNKUPMM2(Storage.NumberToDecimal(val));
    }
    /// <summary>
    /// Zero is returned as a boxed 0m, not as null. Only a null input yields null, so an absent
    /// value and a zero value stay distinct.
    /// </summary>
    public virtual object PrepareUlgaInwNar1(decimal val)
    {
      return val;
    }
    public virtual object PrepareUlgaInwNar1(object val)
    {
      if (val == null) return null;
      return PrepareUlgaInwNar1(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareUlgaInwNar2(decimal val)
    {
      return val;
    }
    public virtual object PrepareUlgaInwNar2(object val)
    {
      if (val == null) return null;
      return PrepareUlgaInwNar2(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareUlgaInwRR1(decimal val)
    {
      return val;
    }
    public virtual object PrepareUlgaInwRR1(object val)
    {
      if (val == null) return null;
      return PrepareUlgaInwRR1(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareUlgaInwRR2(decimal val)
    {
      return val;
    }
    public virtual object PrepareUlgaInwRR2(object val)
    {
      if (val == null) return null;
      return PrepareUlgaInwRR2(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareUlgaInwMM1(decimal val)
    {
      return val;
    }
    public virtual object PrepareUlgaInwMM1(object val)
    {
      if (val == null) return null;
      return PrepareUlgaInwMM1(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareUlgaInwMM2(decimal val)
    {
      return val;
    }
    public virtual object PrepareUlgaInwMM2(object val)
    {
      if (val == null) return null;
      return PrepareUlgaInwMM2(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareWarUlepsz1(decimal val)
    {
      return val;
    }
    public virtual object PrepareWarUlepsz1(object val)
    {
      if (val == null) return null;
      return PrepareWarUlepsz1(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareWarUlepsz2(decimal val)
    {
      return val;
    }
    public virtual object PrepareWarUlepsz2(object val)
    {
      if (val == null) return null;
      return PrepareWarUlepsz2(Storage.NumberToDecimal(val));
    }
    /// <summary>
    /// String columns are not altered in this class. Every string column here hands its value to
    /// Storage.StringToDbString, so that one method decides how text is stored.
    /// </summary>
    public virtual object PrepareSyRoMaj(string val)
    {
      return Storage.StringToDbString(val);
    }
    /// <summary>
    /// The cast is a reference conversion, not a formatting step. A string passes through, but a
    /// number or DBNull.Value throws InvalidCastException instead of being turned into text.
    /// </summary>
    public virtual object PrepareSyRoMaj(object val)
    {
      if (val == null) return null;
      return PrepareSyRoMaj((string)val);
    }
    public virtual object PrepareSyGrRoMaj(string val)
    {
      return Storage.StringToDbString(val);
    }
    public virtual object PrepareSyGrRoMaj(object val)
    {
      if (val == null) return null;
      return PrepareSyGrRoMaj((string)val);
    }
    public virtual object PrepareSyGoWy(string val)
    {
      return Storage.StringToDbString(val);
    }
    public virtual object PrepareSyGoWy(object val)
    {
      if (val == null) return null;
      return PrepareSyGoWy((string)val);
    }
    public virtual object PrepareSyDotac(string val)
    {
      return Storage.StringToDbString(val);
    }
    public virtual object PrepareSyDotac(object val)
    {
      if (val == null) return null;
      return PrepareSyDotac((string)val);
    }
    public virtual object PrepareSyRodzDz(string val)
    {
      return Storage.StringToDbString(val);
    }
    public virtual object PrepareSyRodzDz(object val)
    {
      if (val == null) return null;
      return PrepareSyRodzDz((string)val);
    }
    public virtual object PrepareSyRodzWNP(string val)
    {
      return Storage.StringToDbString(val);
    }
    public virtual object PrepareSyRodzWNP(object val)
    {
      if (val == null) return null;
      return PrepareSyRodzWNP((string)val);
    }
    public virtual object PrepareSyGrWNP(string val)
    {
      return Storage.StringToDbString(val);
    }
    public virtual object PrepareSyGrWNP(object val)
    {
      if (val == null) return null;
      return PrepareSyGrWNP((string)val);
    }
    /// <summary>
    /// An empty string is not null, so it passes the object overload's null check and reaches
    /// StringToDbString like any other string.
    /// </summary>
    public virtual object PrepareSyTyp(string val)
    {
      return Storage.StringToDbString(val);
    }
    public virtual object PrepareSyTyp(object val)
    {
      if (val == null) return null;
      return PrepareSyTyp((string)val);
    }
    /// <summary>
    /// Integer columns go through decimal and then an explicit Int32 cast, which truncates toward
    /// zero: 12.9m becomes 12 and -3.7m becomes -3. A value outside Int32's range, such as
    /// 3000000000m, throws OverflowException whether or not the code runs in a checked context.
    /// </summary>
    public virtual object PrepareSyDostaw(decimal val)
    {
      return (Int32)val;
    }
    /// <summary>
    /// The result is always a boxed Int32, even when the input reached Storage.NumberToDecimal as
    /// some other numeric type. Any fraction is dropped by the cast in the typed overload, not
    /// rounded.
    /// </summary>
    public virtual object PrepareSyDostaw(object val)
    {
      if (val == null) return null;
      return PrepareSyDostaw(Storage.NumberToDecimal(val));
    }
    /// <summary>
    /// Every flag column here hands its bool to Storage.BooleanToDbBit, so how true and false are
    /// stored is decided in that one method.
    /// </summary>
    public virtual object PrepareWskPrzychCa(bool val)
    {
      return Storage.BooleanToDbBit(val);
    }
    /// <summary>
    /// (bool)val is an unbox, so only a boxed bool is accepted. A boxed int such as 1, a string
    /// such as "true", or DBNull.Value throws InvalidCastException instead of being read as true.
    /// </summary>
    public virtual object PrepareWskPrzychCa(object val)
    {
      if (val == null) return null;
      return PrepareWskPrzychCa((bool)val);
    }
    public virtual object PrepareWskPrzychCz(bool val)
    {
      return Storage.BooleanToDbBit(val);
    }
    public virtual object PrepareWskPrzychCz(object val)
    {
      if (val == null) return null;
      return PrepareWskPrzychCz((bool)val);
    }
    public virtual object PrepareWskRozchCa(bool val)
    {
      return Storage.BooleanToDbBit(val);
    }
    public virtual object PrepareWskRozchCa(object val)
    {
      if (val == null) return null;
      return PrepareWskRozchCa((bool)val);
    }
    public virtual object PrepareWskRozchCz(bool val)
    {
      return Storage.BooleanToDbBit(val);
    }
    public virtual object PrepareWskRozchCz(object val)
    {
      if (val == null) return null;
      return PrepareWskRozchCz((bool)val);
    }
    public virtual object PrepareWskPrzerzutu(bool val)
    {
      return Storage.BooleanToDbBit(val);
    }
    public virtual object PrepareWskPrzerzutu(object val)
    {
      if (val == null) return null;
      return PrepareWskPrzerzutu((bool)val);
    }
    public virtual object PrepareWskLaczenia(bool val)
    {
      return Storage.BooleanToDbBit(val);
    }
    public virtual object PrepareWskLaczenia(object val)
    {
      if (val == null) return null;
      return PrepareWskLaczenia((bool)val);
    }
    public virtual object PrepareWskPodzialu(bool val)
    {
      return Storage.BooleanToDbBit(val);
    }
    public virtual object PrepareWskPodzialu(object val)
    {
      if (val == null) return null;
      return PrepareWskPodzialu((bool)val);
    }
    public virtual object PrepareWskZmianKRST(bool val)
    {
      return Storage.BooleanToDbBit(val);
    }
    public virtual object PrepareWskZmianKRST(object val)
    {
      if (val == null) return null;
      return PrepareWskZmianKRST((bool)val);
    }
    public virtual object PrepareWskUzywania(bool val)
    {
      return Storage.BooleanToDbBit(val);
    }
    public virtual object PrepareWskUzywania(object val)
    {
      if (val == null) return null;
      return PrepareWskUzywania((bool)val);
    }
    public virtual object PrepareWskUlepszania(bool val)
    {
      return Storage.BooleanToDbBit(val);
    }
    public virtual object PrepareWskUlepszania(object val)
    {
      if (val == null) return null;
      return PrepareWskUlepszania((bool)val);
    }
    public virtual object PrepareWskWNP(bool val)
    {
      return Storage.BooleanToDbBit(val);
    }
    public virtual object PrepareWskWNP(object val)
    {
      if (val == null) return null;
      return PrepareWskWNP((bool)val);
    }
    public virtual object PrepareWskModOdpisu(bool val)
    {
      return Storage.BooleanToDbBit(val);
    }
    public virtual object PrepareWskModOdpisu(object val)
    {
      if (val == null) return null;
      return PrepareWskModOdpisu((bool)val);
    }
    /// <summary>
    /// Worked example: 45.0m and 45.99m both give 45, because the Int32 cast drops the fraction
    /// before the value is boxed.
    /// </summary>
    public virtual object PrepareRokProd(decimal val)
    {
      return (Int32)val;
    }
    public virtual object PrepareRokProd(object val)
    {
      if (val == null) return null;
      return PrepareRokProd(Storage.NumberToDecimal(val));
    }
    /// <summary>
    /// A value strictly between -1 and 1, such as 0.6m or -0.6m, truncates to 0. Small fractional
    /// inputs are therefore stored as zero rather than rejected.
    /// </summary>
    public virtual object PrepareMiesProd(decimal val)
    {
      return (Int32)val;
    }
    public virtual object PrepareMiesProd(object val)
    {
      if (val == null) return null;
      return PrepareMiesProd(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareNrFabr(string val)
    {
      return Storage.StringToDbString(val);
    }
    public virtual object PrepareNrFabr(object val)
    {
      if (val == null) return null;
      return PrepareNrFabr((string)val);
    }
    public virtual object PrepareTresc1(string val)
    {
      return Storage.StringToDbString(val);
    }
    public virtual object PrepareTresc1(object val)
    {
      if (val == null) return null;
      return PrepareTresc1((string)val);
    }
    public virtual object PrepareTresc2(string val)
    {
      return Storage.StringToDbString(val);
    }
    public virtual object PrepareTresc2(object val)
    {
      if (val == null) return null;
      return PrepareTresc2((string)val);
    }
    /// <summary>
    /// -1.5m truncates to -1, not -2, because the cast drops the fraction toward zero instead of
    /// taking the floor.
    /// </summary>
    public virtual object PrepareLpDz(decimal val)
    {
      return (Int32)val;
    }
    public virtual object PrepareLpDz(object val)
    {
      if (val == null) return null;
      return PrepareLpDz(Storage.NumberToDecimal(val));
    }
    public virtual object PreparePartKRST(decimal val)
    {
      return (Int32)val;
    }
    public virtual object PreparePartKRST(object val)
    {
      if (val == null) return null;
      return PreparePartKRST(Storage.NumberToDecimal(val));
    }
    public virtual object PreparePartDSP(string val)
    {
      return Storage.StringToDbString(val);
    }
    public virtual object PreparePartDSP(object val)
    {
      if (val == null) return null;
      return PreparePartDSP((string)val);
    }
    public virtual object PreparePartNrInw(string val)
    {
      return Storage.StringToDbString(val);
    }
    public virtual object PreparePartNrInw(object val)
    {
      if (val == null) return null;
      return PreparePartNrInw((string)val);
    }
    public virtual object PreparePartSyZak(decimal val)
    {
      return (Int32)val;
    }
    public virtual object PreparePartSyZak(object val)
    {
      if (val == null) return null;
      return PreparePartSyZak(Storage.NumberToDecimal(val));
    }
    public virtual object PreparePartSyStan(decimal val)
    {
      return (Int32)val;
    }
    public virtual object PreparePartSyStan(object val)
    {
      if (val == null) return null;
      return PreparePartSyStan(Storage.NumberToDecimal(val));
    }
    public virtual object PreparePartSyMod(decimal val)
    {
      return (Int32)val;
    }
    public virtual object PreparePartSyMod(object val)
    {
      if (val == null) return null;
      return PreparePartSyMod(Storage.NumberToDecimal(val));
    }
    /// <summary>
    /// 2147483647m, Int32.MaxValue, is the largest whole value that fits. 2147483647.9m still works
    /// because the fraction is dropped before the range check, but 2147483648m throws
    /// OverflowException.
    /// </summary>
    public virtual object PrepareIloCzSklad(decimal val)
    {
      return (Int32)val;
    }
    public virtual object PrepareIloCzSklad(object val)
    {
      if (val == null) return null;
      return PrepareIloCzSklad(Storage.NumberToDecimal(val));
    }
    /// <summary>
    /// Same unbox rule as the Wsk flags: only a boxed bool reaches BooleanToDbBit through the
    /// object overload.
    /// </summary>
    public virtual object PreparePrzeTran(bool val)
    {
      return Storage.BooleanToDbBit(val);
    }
    public virtual object PreparePrzeTran(object val)
    {
      if (val == null) return null;
      return PreparePrzeTran((bool)val);
    }
    public virtual object PrepareKoment(string val)
    {
      return Storage.StringToDbString(val);
    }
    public virtual object PrepareKoment(object val)
    {
      if (val == null) return null;
      return PrepareKoment((string)val);
    }
    public virtual object PrepareP1Ok(bool val)
    {
      return Storage.BooleanToDbBit(val);
    }
    public virtual object PrepareP1Ok(object val)
    {
      if (val == null) return null;
      return PrepareP1Ok((bool)val);
    }
    public virtual object PrepareP2Ok(bool val)
    {
      return Storage.BooleanToDbBit(val);
    }
    public virtual object PrepareP2Ok(object val)
    {
      if (val == null) return null;
      return PrepareP2Ok((bool)val);
    }
    public virtual object PrepareRokDot(decimal val)
    {
      return (Int32)val;
    }
    public virtual object PrepareRokDot(object val)
    {
      if (val == null) return null;
      return PrepareRokDot(Storage.NumberToDecimal(val));
    }
    /// <summary>
    /// Converted like RokDot: truncated toward zero and range-checked by the decimal-to-Int32 cast.
    /// </summary>
    public virtual object PrepareM_cDot(decimal val)
    {
      return (Int32)val;
    }
    public virtual object PrepareM_cDot(object val)
    {
      if (val == null) return null;
      return PrepareM_cDot(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareOperator(string val)
    {
      return Storage.StringToDbString(val);
    }
    public virtual object PrepareOperator(object val)
    {
      if (val == null) return null;
      return PrepareOperator((string)val);
    }
    /// <summary>
    /// Returned untouched, like the other amount columns. Any precision limit of the target column
    /// is not checked in this method, so a decimal with more places than expected is passed on as
    /// is.
    /// </summary>
    public virtual object PrepareAmPodNarast1(decimal val)
    {
      return val;
    }
    public virtual object PrepareAmPodNarast1(object val)
    {
      if (val == null) return null;
      return PrepareAmPodNarast1(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareAmPodNarast2(decimal val)
    {
      return val;
    }
    public virtual object PrepareAmPodNarast2(object val)
    {
      if (val == null) return null;
      return PrepareAmPodNarast2(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareAmBilNarast1(decimal val)
    {
      return val;
    }
    public virtual object PrepareAmBilNarast1(object val)
    {
      if (val == null) return null;
      return PrepareAmBilNarast1(Storage.NumberToDecimal(val));
    }
    public virtual object PrepareAmBilNarast2(decimal val)
    {
      return val;
    }
    public virtual object PrepareAmBilNarast2(object val)
    {
      if (val == null) return null;
      return PrepareAmBilNarast2(Storage.NumberToDecimal(val));
    }
    /// <summary>
    /// Puste157 and Puste158 are decimal pass-throughs. Puste159 and Puste160 go through
    /// BooleanToDbBit, and Puste161 through StringToDbString. Each has the same null handling as
    /// the named columns.
    /// </summary>
    public virtual object PreparePuste157(decimal val)
    {
      return val;
    }
    public virtual object PreparePuste157(object val)
    {
      if (val == null) return null;
      return PreparePuste157(Storage.NumberToDecimal(val));
    }
    public virtual object PreparePuste158(decimal val)
    {
      return val;
    }
    public virtual object PreparePuste158(object val)
    {
      if (val == null) return null;
      return PreparePuste158(Storage.NumberToDecimal(val));
    }
    public virtual object PreparePuste159(bool val)
    {
      return Storage.BooleanToDbBit(val);
    }
    public virtual object PreparePuste159(object val)
    {
      if (val == null) return null;
      return PreparePuste159((bool)val);
    }
    public virtual object PreparePuste160(bool val)
    {
      return Storage.BooleanToDbBit(val);
    }
    public virtual object PreparePuste160(object val)
    {
      if (val == null) return null;
      return PreparePuste160((bool)val);
    }
    public virtual object PreparePuste161(string val)
    {
      return Storage.StringToDbString(val);
    }
    public virtual object PreparePuste161(object val)
    {
      if (val == null) return null;
      return PreparePuste161((string)val);
    }
    /// <summary>
    /// Registers Rok with the FieldStack as an Int32 field under INFODOK. It passes four delegates
    /// in order: a getter, a setter that goes through Rok.Rok, a setter that writes Rok.field_Rok
    /// directly without running Rok.Rok's setter, and a read of Rok.isDirty_Rok.
    /// </summary>
    public virtual void RegisterRok(KMPRuntime.Lang.FieldStack reflect)
    {
      // The delegates evaluate Rok.Rok and its companions when they are invoked, not when Register
      // runs, so they always see whatever value is current at that moment.
      reflect.Register(
      "Rok",
      "INFODOK",
      typeof(Int32),
          delegate { return Rok.Rok; },
          delegate(object val) { Rok.Rok = (Int32)val; },
          delegate(object val) { Rok.field_Rok = (Int32)val; },
          delegate() { return Rok.isDirty_Rok; });
    }
    /// <summary>
    /// Same shape as RegisterRok, but the registered name Mies maps to the Miesiac member and its
    /// field_Miesiac and isDirty_Miesiac counterparts, so the registered name and the member name
    /// differ.
    /// </summary>
    public virtual void RegisterMies(KMPRuntime.Lang.FieldStack reflect)
    {
      reflect.Register(
      "Mies",
      "INFODOK",
      typeof(Int32),
          delegate { return Mies.Miesiac; },
          delegate(object val) { Mies.Miesiac = (Int32)val; },
          delegate(object val) { Mies.field_Miesiac = (Int32)val; },
          delegate() { return Mies.isDirty_Miesiac; });
    }
    /// <summary>
    /// Registered as System.String. The setters use a reference cast, so null is accepted and
    /// stored, while a non-string value throws InvalidCastException.
    /// </summary>
    public virtual void RegisterSyDok(KMPRuntime.Lang.FieldStack reflect)
    {
      reflect.Register(
      "SyDok",
      "INFODOK",
      typeof(System.String),
          delegate { return SyDok.SY_dokumentu_Z; },
          delegate(object val) { SyDok.SY_dokumentu_Z = (System.String)val; },
          delegate(object val) { SyDok.field_SY_dokumentu_Z = (System.String)val; },
          delegate() { return SyDok.isDirty_SY_dokumentu_Z; });
    }
    /// <summary>
    /// GrDok and SyOper use unqualified members (GrDok, field_GrDok, isDirty_GrDok) rather than
    /// reaching through another member as Rok, Mies and SyDok do.
    /// </summary>
    public virtual void RegisterGrDok(KMPRuntime.Lang.FieldStack reflect)
    {
      reflect.Register(
      "GrDok",
      "INFODOK",
      typeof(System.String),
          delegate { return GrDok; },
          delegate(object val) { GrDok = (System.String)val; },
          delegate(object val) { field_GrDok = (System.String)val; },
          delegate() { return isDirty_GrDok; });
    }
    public virtual void RegisterSyOper(KMPRuntime.Lang.FieldStack reflect)
    {
      // The delegate order must match the parameter order Register expects: getter, setter, raw
      // setter, dirty check. Swapping the two setters would still compile, since both take an
      // object, but would change which path assignments take.
      reflect.Register(
      "SyOper",
      "INFODOK",
      typeof(System.String),
          delegate { return SyOper; },
          delegate(object val) { SyOper = (System.String)val; },
          delegate(object val) { field_SyOper = (System.String)val; },
          delegate() { return isDirty_SyOper; });
    }
  }
}
