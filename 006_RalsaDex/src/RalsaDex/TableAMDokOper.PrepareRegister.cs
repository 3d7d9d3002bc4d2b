/*
 * Converts column values of the AMDokOper table into the objects handed to the database layer, and
 * registers a set of its columns with a FieldStack. Most columns get two Prepare overloads: a
 * typed one that does the conversion, and an object one that turns null into null, casts, and
 * forwards to the typed one. Numeric object values are first normalised through
 * Storage.NumberToDecimal. Booleans go through BooleanToDbBit, strings through StringToDbString
 * and dates through DateToDbDate; amount-like decimals pass through unchanged, while count-like
 * decimals are truncated to a boxed int. Each Register method hands FieldStack the column name,
 * the table name, the CLR type and four lambdas bound to this instance, and every member is
 * virtual so a subclass can replace any single step.
 */
using System;
using KMPRuntime.Lang;
using KMPRuntime.Database;
#pragma warning disable 0108
namespace RalsaDex
{
	public partial class TableAMDokOper : global::KMPRuntime.Database.ISqlTable
	{
		// Fields for Blokada_pod
		public virtual object PrepareBlokadaPod(object val)
		{
			// A null value stays null so an empty column reaches the database layer as null
			// instead of failing the cast below.
			if(val == null)
				return null;
			// The unboxing cast accepts only a boxed bool: a boxed int 1 or the string "true"
			// throws InvalidCastException rather than being interpreted. The call to the bool
			// overload is virtual, so overriding that overload also changes this path.
			return PrepareBlokadaPod((bool)val);
		}
		// Fields for Sezon
		public virtual object PrepareSezon(bool val)
		{
			// The typed result is returned as object, so callers receive whatever representation
			// BooleanToDbBit produces, not the bool itself.
			return global::KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}
		/// <summary>
		/// A call whose argument is statically bool binds to the overload above at compile time.
		/// Only values typed as object, such as those read back from a generic row, come through
		/// here.
		/// </summary>
		public virtual object PrepareSezon(object val)
		{
			if(val == null)
				return null;
			// Unboxing also works for a boxed bool? that has a value, because boxing a
			// Nullable<bool> with a value yields a plain boxed bool.
			return PrepareSezon((bool)val);
		}
		// Fields for MiesSezon
		public virtual object PrepareMiesSezon(string val)
		{
			// A literal null argument binds to this string overload rather than the object one,
			// because string converts to object and not the other way round. So
			// PrepareMiesSezon(null) skips the null guard and goes straight to StringToDbString.
			return global::KMPRuntime.Database.Storage.StringToDbString(val);
		}
		public virtual object PrepareMiesSezon(object val)
		{
			if(val == null)
				return null;
			// The cast does no conversion: a boxed number or date throws InvalidCastException
			// instead of being turned into text with ToString.
			return PrepareMiesSezon((string)val);
		}
		// Fields for Odpis_bil
		public virtual object PrepareOdpisBil(decimal val)
		{
			// The decimal is boxed unchanged, with no rounding and no change of scale, so 12.345m
			// reaches the database layer as 12.345m.
			return val;
		}
		/// <summary>
		/// Accepts any non-null object that NumberToDecimal can handle, so callers need not box
		/// exactly a decimal here, unlike the bool and string columns.
		/// </summary>
		public virtual object PrepareOdpisBil(object val)
		{
			if(val == null)
				return null;
			// NumberToDecimal runs first, so its handling of the incoming numeric type decides the
			// value. The decimal overload then passes the result through as it is.
			return PrepareOdpisBil(global::KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		// Fields for Odpis_pod
		public virtual object PrepareOdpisPod(decimal val)
		{
			// Same pass-through rule as Odpis_bil: the value keeps its full decimal precision.
			return val;
		}
		public virtual object PrepareOdpisPod(object val)
		{
			if(val == null)
				return null;
			// Null short-circuits before NumberToDecimal is called, so that helper never sees null
			// from this path.
			return PrepareOdpisPod(global::KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		// Fields for WPBrutto
		public virtual object PrepareWPBrutto(decimal val)
		{
			// WPBrutto is passed through as decimal, not truncated like the count columns further
			// down.
			return val;
		}
		public virtual object PrepareWPBrutto(object val)
		{
			if(val == null)
				return null;
			return PrepareWPBrutto(global::KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		// Fields for UmPrzych
		public virtual object PrepareUmPrzych(decimal val)
		{
			return val;
		}
		public virtual object PrepareUmPrzych(object val)
		{
			if(val == null)
				return null;
			return PrepareUmPrzych(global::KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		// Fields for UmRozch
		public virtual object PrepareUmRozch(decimal val)
		{
			// A negative amount such as -150.25m passes through unchanged; nothing here checks
			// sign or range.
			return val;
		}
		public virtual object PrepareUmRozch(object val)
		{
			if(val == null)
				return null;
			return PrepareUmRozch(global::KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		// Fields for UmBiez
		public virtual object PrepareUmBiez(decimal val)
		{
			return val;
		}
		public virtual object PrepareUmBiez(object val)
		{
			if(val == null)
				return null;
			// Overriding the decimal overload in a subclass also affects this object path, because
			// the forwarding call dispatches virtually.
			return PrepareUmBiez(global::KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		// Fields for UmKor
		public virtual object PrepareUmKor(decimal val)
		{
			return val;
		}
		public virtual object PrepareUmKor(object val)
		{
			if(val == null)
				return null;
			return PrepareUmKor(global::KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		// Fields for UmNarast
		public virtual object PrepareUmNarast(decimal val)
		{
			return val;
		}
		public virtual object PrepareUmNarast(object val)
		{
			if(val == null)
				return null;
			return PrepareUmNarast(global::KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		// Fields for AmBilBiez
		public virtual object PrepareAmBilBiez(decimal val)
		{
			// The depreciation amount columns from here to AmNKUP all share the same unchanged
			// decimal pass-through.
			return val;
		}
		public virtual object PrepareAmBilBiez(object val)
		{
			if(val == null)
				return null;
			return PrepareAmBilBiez(global::KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		// Fields for AmBilKor
		public virtual object PrepareAmBilKor(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmBilKor(object val)
		{
			if(val == null)
				return null;
			return PrepareAmBilKor(global::KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		// Fields for AmPodBiez
		public virtual object PrepareAmPodBiez(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmPodBiez(object val)
		{
			if(val == null)
				return null;
			return PrepareAmPodBiez(global::KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		// Fields for AmPodKor
		public virtual object PrepareAmPodKor(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmPodKor(object val)
		{
			if(val == null)
				return null;
			return PrepareAmPodKor(global::KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		// Fields for AmNKUP
		public virtual object PrepareAmNKUP(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmNKUP(object val)
		{
			if(val == null)
				return null;
			return PrepareAmNKUP(global::KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		// Fields for DotacjaNKUP
		public virtual object PrepareDotacjaNKUP(decimal val)
		{
			// DotacjaNKUP follows the amount rule: it stays a decimal and is not converted to int.
			return val;
		}
		public virtual object PrepareDotacjaNKUP(object val)
		{
			if(val == null)
				return null;
			return PrepareDotacjaNKUP(global::KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		// Fields for UlgaInw
		public virtual object PrepareUlgaInw(decimal val)
		{
			return val;
		}
		public virtual object PrepareUlgaInw(object val)
		{
			if(val == null)
				return null;
			return PrepareUlgaInw(global::KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		// Fields for WarUlepsz
		public virtual object PrepareWarUlepsz(decimal val)
		{
			return val;
		}
		public virtual object PrepareWarUlepsz(object val)
		{
			if(val == null)
				return null;
			return PrepareWarUlepsz(global::KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		// Fields for SyRoMaj
		public virtual object PrepareSyRoMaj(string val)
		{
			// Symbol-like text columns, from here to SyTyp, all use StringToDbString, and each is
			// subject to the same null-literal overload binding described for MiesSezon.
			return global::KMPRuntime.Database.Storage.StringToDbString(val);
		}
		public virtual object PrepareSyRoMaj(object val)
		{
			if(val == null)
				return null;
			// A non-null value that is not a string throws InvalidCastException here before any
			// storage conversion runs.
			return PrepareSyRoMaj((string)val);
		}
		// Fields for SyGrRoMaj
		public virtual object PrepareSyGrRoMaj(string val)
		{
			return global::KMPRuntime.Database.Storage.StringToDbString(val);
		}
		public virtual object PrepareSyGrRoMaj(object val)
		{
			if(val == null)
				return null;
			return PrepareSyGrRoMaj((string)val);
		}
		// Fields for SyGoWy
		public virtual object PrepareSyGoWy(string val)
		{
			return global::KMPRuntime.Database.Storage.StringToDbString(val);
		}
		public virtual object PrepareSyGoWy(object val)
		{
			if(val == null)
				return null;
			return PrepareSyGoWy((string)val);
		}
		// Fields for SyDotac
		public virtual object PrepareSyDotac(string val)
		{
			return global::KMPRuntime.Database.Storage.StringToDbString(val);
		}
		public virtual object PrepareSyDotac(object val)
		{
			if(val == null)
				return null;
			return PrepareSyDotac((string)val);
		}
		// Fields for SyRodzDz
		public virtual object PrepareSyRodzDz(string val)
		{
			return global::KMPRuntime.Database.Storage.StringToDbString(val);
		}
		public virtual object PrepareSyRodzDz(object val)
		{
			if(val == null)
				return null;
			return PrepareSyRodzDz((string)val);
		}
		// Fields for SyRodzWNP
		public virtual object PrepareSyRodzWNP(string val)
		{
			return global::KMPRuntime.Database.Storage.StringToDbString(val);
		}
		public virtual object PrepareSyRodzWNP(object val)
		{
			if(val == null)
				return null;
			return PrepareSyRodzWNP((string)val);
		}
		// Fields for SyGrWNP
		public virtual object PrepareSyGrWNP(string val)
		{
			return global::KMPRuntime.Database.Storage.StringToDbString(val);
		}
		public virtual object PrepareSyGrWNP(object val)
		{
			if(val == null)
				return null;
			return PrepareSyGrWNP((string)val);
		}
		// Fields for SyTyp
		public virtual object PrepareSyTyp(string val)
		{
			return global::KMPRuntime.Database.Storage.StringToDbString(val);
		}
		public virtual object PrepareSyTyp(object val)
		{
			if(val == null)
				return null;
			return PrepareSyTyp((string)val);
		}
		// Fields for SyDostaw
		public virtual object PrepareSyDostaw(decimal val)
		{
			// Unlike the amount columns, SyDostaw is narrowed to int. The conversion truncates
			// toward zero, so 7.9m becomes 7 and -7.9m becomes -7. A value outside the int range,
			// such as 3000000000m, throws OverflowException. The result is a boxed int, not a long
			// or a decimal.
			return (int)val;
		}
		public virtual object PrepareSyDostaw(object val)
		{
			if(val == null)
				return null;
			// Whatever decimal NumberToDecimal returns is then truncated by the overload above, so
			// any fractional part is dropped only at that second step.
			return PrepareSyDostaw(global::KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		// Fields for WskPrzychCa
		public virtual object PrepareWskPrzychCa(bool val)
		{
			// The flag columns from here to WskModOdpisu follow the same bool path as Sezon.
			return global::KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareWskPrzychCa(object val)
		{
			if(val == null)
				return null;
			// A flag stored as a boxed number, for example 0 or 1, throws here; only a boxed bool
			// is accepted.
			return PrepareWskPrzychCa((bool)val);
		}
		// Fields for WskPrzychCz
		public virtual object PrepareWskPrzychCz(bool val)
		{
			return global::KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareWskPrzychCz(object val)
		{
			if(val == null)
				return null;
			return PrepareWskPrzychCz((bool)val);
		}
		// Fields for WskRozchCa
		public virtual object PrepareWskRozchCa(bool val)
		{
			return global::KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareWskRozchCa(object val)
		{
			if(val == null)
				return null;
			return PrepareWskRozchCa((bool)val);
		}
		// Fields for WskRozchCz
		public virtual object PrepareWskRozchCz(bool val)
		{
			return global::KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareWskRozchCz(object val)
		{
			if(val == null)
				return null;
			return PrepareWskRozchCz((bool)val);
		}
		// Fields for WskPrzerzutu
		public virtual object PrepareWskPrzerzutu(bool val)
		{
			return global::KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareWskPrzerzutu(object val)
		{
			if(val == null)
				return null;
			return PrepareWskPrzerzutu((bool)val);
		}
		// Fields for WskLaczenia
		public virtual object PrepareWskLaczenia(bool val)
		{
			return global::KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareWskLaczenia(object val)
		{
			if(val == null)
				return null;
			return PrepareWskLaczenia((bool)val);
		}
		// Fields for WskPodzialu
		public virtual object PrepareWskPodzialu(bool val)
		{
			return global::KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareWskPodzialu(object val)
		{
			if(val == null)
				return null;
			return PrepareWskPodzialu((bool)val);
		}
		// Fields for WskZmianKRST
		public virtual object PrepareWskZmianKRST(bool val)
		{
			return global::KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareWskZmianKRST(object val)
		{
			if(val == null)
				return null;
			return PrepareWskZmianKRST((bool)val);
		}
		// Fields for WskUzywania
		public virtual object PrepareWskUzywania(bool val)
		{
			return global::KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareWskUzywania(object val)
		{
			if(val == null)
				return null;
			return PrepareWskUzywania((bool)val);
		}
		// Fields for WskUlepszania
		public virtual object PrepareWskUlepszania(bool val)
		{
			return global::KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareWskUlepszania(object val)
		{
			if(val == null)
				return null;
			return PrepareWskUlepszania((bool)val);
		}
		// Fields for WskWNP
		public virtual object PrepareWskWNP(bool val)
		{
			return global::KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareWskWNP(object val)
		{
			if(val == null)
				return null;
			return PrepareWskWNP((bool)val);
		}
		// Fields for WskModOdpisu
		public virtual object PrepareWskModOdpisu(bool val)
		{
			return global::KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareWskModOdpisu(object val)
		{
			if(val == null)
				return null;
			return PrepareWskModOdpisu((bool)val);
		}
		// Fields for RokProd
		public virtual object PrepareRokProd(decimal val)
		{
			// The year is truncated to int, so 2019.0m becomes 2019. A fractional input like
			// 2019.6m also becomes 2019, with no rounding up.
			return (int)val;
		}
		public virtual object PrepareRokProd(object val)
		{
			if(val == null)
				return null;
			return PrepareRokProd(global::KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		// Fields for MiesProd
		public virtual object PrepareMiesProd(decimal val)
		{
			// Month values go through the same int truncation. Nothing here limits them to a
			// calendar range, so 13m or 0m pass through as 13 or 0.
			return (int)val;
		}
		public virtual object PrepareMiesProd(object val)
		{
			if(val == null)
				return null;
			return PrepareMiesProd(global::KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		// Fields for NrFabr
		public virtual object PrepareNrFabr(string val)
		{
			// Serial-number text goes through StringToDbString like the other text columns.
			return global::KMPRuntime.Database.Storage.StringToDbString(val);
		}
		public virtual object PrepareNrFabr(object val)
		{
			if(val == null)
				return null;
			return PrepareNrFabr((string)val);
		}
		// Fields for Tresc1
		public virtual object PrepareTresc1(string val)
		{
			return global::KMPRuntime.Database.Storage.StringToDbString(val);
		}
		public virtual object PrepareTresc1(object val)
		{
			if(val == null)
				return null;
			return PrepareTresc1((string)val);
		}
		// Fields for Tresc2
		public virtual object PrepareTresc2(string val)
		{
			return global::KMPRuntime.Database.Storage.StringToDbString(val);
		}
		public virtual object PrepareTresc2(object val)
		{
			if(val == null)
				return null;
			return PrepareTresc2((string)val);
		}
		// Fields for LpDz
		public virtual object PrepareLpDz(decimal val)
		{
			// Both the ordinal and the part columns below narrow to int with truncation. They
			// throw OverflowException outside the int range rather than wrapping around.
			return (int)val;
		}
		public virtual object PrepareLpDz(object val)
		{
			if(val == null)
				return null;
			return PrepareLpDz(global::KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		// Fields for PartKRST
		public virtual object PreparePartKRST(decimal val)
		{
			// PartKRST narrows to int here.
			return (int)val;
		}
		public virtual object PreparePartKRST(object val)
		{
			if(val == null)
				return null;
			return PreparePartKRST(global::KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		// Fields for PartDSP
		public virtual object PreparePartDSP(string val)
		{
			return global::KMPRuntime.Database.Storage.StringToDbString(val);
		}
		public virtual object PreparePartDSP(object val)
		{
			if(val == null)
				return null;
			return PreparePartDSP((string)val);
		}
		// Fields for PartNrInw
		public virtual object PreparePartNrInw(string val)
		{
			return global::KMPRuntime.Database.Storage.StringToDbString(val);
		}
		public virtual object PreparePartNrInw(object val)
		{
			if(val == null)
				return null;
			return PreparePartNrInw((string)val);
		}
		// Fields for PartSyZak
		public virtual object PreparePartSyZak(decimal val)
		{
			// PartSyZak, PartSyStan and PartSyMod all truncate to a boxed int. This differs from
			// SyZak, SyStan and SyMod, which are registered further down as long.
			return (int)val;
		}
		public virtual object PreparePartSyZak(object val)
		{
			if(val == null)
				return null;
			return PreparePartSyZak(global::KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		// Fields for PartSyStan
		public virtual object PreparePartSyStan(decimal val)
		{
			return (int)val;
		}
		public virtual object PreparePartSyStan(object val)
		{
			if(val == null)
				return null;
			return PreparePartSyStan(global::KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		// Fields for PartSyMod
		public virtual object PreparePartSyMod(decimal val)
		{
			return (int)val;
		}
		public virtual object PreparePartSyMod(object val)
		{
			if(val == null)
				return null;
			return PreparePartSyMod(global::KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		// Fields for IloCzSklad
		public virtual object PrepareIloCzSklad(decimal val)
		{
			// A count like 2.5m is stored as 2; the fractional part is discarded silently.
			return (int)val;
		}
		public virtual object PrepareIloCzSklad(object val)
		{
			if(val == null)
				return null;
			return PrepareIloCzSklad(global::KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		// Fields for PrzeTran
		public virtual object PreparePrzeTran(bool val)
		{
			// PrzeTran is a flag converted through BooleanToDbBit.
			return global::KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}
		public virtual object PreparePrzeTran(object val)
		{
			if(val == null)
				return null;
			return PreparePrzeTran((bool)val);
		}
		// Fields for Koment
		public virtual object PrepareKoment(string val)
		{
			// Comment text is not trimmed or shortened here; any such handling is left to
			// StringToDbString.
			return global::KMPRuntime.Database.Storage.StringToDbString(val);
		}
		public virtual object PrepareKoment(object val)
		{
			if(val == null)
				return null;
			return PrepareKoment((string)val);
		}
		// Fields for P1Ok
		public virtual object PrepareP1Ok(bool val)
		{
			// P1Ok and P2Ok are flags on the same bool path as the other flag columns.
			return global::KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareP1Ok(object val)
		{
			if(val == null)
				return null;
			return PrepareP1Ok((bool)val);
		}
		// Fields for P2Ok
		public virtual object PrepareP2Ok(bool val)
		{
			return global::KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareP2Ok(object val)
		{
			if(val == null)
				return null;
			return PrepareP2Ok((bool)val);
		}
		// Fields for RokDot
		public virtual object PrepareRokDot(decimal val)
		{
			// The year and month of the grant both narrow to int by truncation, like RokProd and
			// MiesProd.
			return (int)val;
		}
		public virtual object PrepareRokDot(object val)
		{
			if(val == null)
				return null;
			return PrepareRokDot(global::KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		// Fields for McDot
		public virtual object PrepareMcDot(decimal val)
		{
			return (int)val;
		}
		public virtual object PrepareMcDot(object val)
		{
			if(val == null)
				return null;
			return PrepareMcDot(global::KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		// Fields for AmPodRozch
		public virtual object PrepareAmPodRozch(decimal val)
		{
			// AmPodRozch and AmPodNarast return to the unchanged decimal rule used by the other
			// amount columns.
			return val;
		}
		public virtual object PrepareAmPodRozch(object val)
		{
			if(val == null)
				return null;
			return PrepareAmPodRozch(global::KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		// Fields for AmPodNarast
		public virtual object PrepareAmPodNarast(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmPodNarast(object val)
		{
			if(val == null)
				return null;
			return PrepareAmPodNarast(global::KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		// Fields for Puste96
		public virtual object PreparePuste96(decimal val)
		{
			// The numbered Puste columns do not share one type: 96 and 97 pass decimals through,
			// 98 and 99 are flags, and 100 is text. Each one follows the rule of its own declared
			// type.
			return val;
		}
		public virtual object PreparePuste96(object val)
		{
			if(val == null)
				return null;
			return PreparePuste96(global::KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		// Fields for Puste97
		public virtual object PreparePuste97(decimal val)
		{
			return val;
		}
		public virtual object PreparePuste97(object val)
		{
			if(val == null)
				return null;
			return PreparePuste97(global::KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		// Fields for Puste98
		public virtual object PreparePuste98(bool val)
		{
			// Puste98 follows the flag rule and accepts only a boxed bool on the object path.
			return global::KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}
		public virtual object PreparePuste98(object val)
		{
			if(val == null)
				return null;
			return PreparePuste98((bool)val);
		}
		// Fields for Puste99
		public virtual object PreparePuste99(bool val)
		{
			return global::KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}
		public virtual object PreparePuste99(object val)
		{
			if(val == null)
				return null;
			return PreparePuste99((bool)val);
		}
		// Fields for Puste100
		public virtual object PreparePuste100(string val)
		{
			// Puste100 follows the text rule, including the binding of a literal null to this
			// string overload.
			return global::KMPRuntime.Database.Storage.StringToDbString(val);
		}
		public virtual object PreparePuste100(object val)
		{
			if(val == null)
				return null;
			return PreparePuste100((string)val);
		}
		// Fields for Oper
		public virtual object PrepareOper(string val)
		{
			// Oper uses the same StringToDbString conversion as the other text columns.
			return global::KMPRuntime.Database.Storage.StringToDbString(val);
		}
		public virtual object PrepareOper(object val)
		{
			if(val == null)
				return null;
			return PrepareOper((string)val);
		}
		// Fields for DataCzas
		public virtual object PrepareDataCzas(DateTime val)
		{
			// This is the only date Prepare method here; it hands the DateTime to DateToDbDate and
			// returns that result as object.
			return global::KMPRuntime.Database.Storage.DateToDbDate(val);
		}
		public virtual object PrepareDataCzas(object val)
		{
			if(val == null)
				return null;
			// A DateTime given as text, or as a boxed long of ticks, throws InvalidCastException
			// here; no parsing takes place. A boxed DateTime? that has a value unboxes normally.
			return PrepareDataCzas((DateTime)val);
		}
		// Registration methods
		public virtual void RegisterRok(FieldStack reflect){
			// The lambdas capture this, so the FieldStack later reads and writes the live
			// instance, not a snapshot taken at registration time. The second lambda assigns
			// through the Rok property, while the third writes field_Rok directly and bypasses the
			// property setter. The setters require a boxed long: a boxed int 2024 throws
			// InvalidCastException, and null throws NullReferenceException.
			reflect.Register("Rok","AMDokOper",typeof(long), ()=>{ return Rok; }, (object val)=>{ Rok = (long)val; }, (object val)=>{field_Rok = (long)val;}, ()=> { return isDirty_Rok; });
		}
		public virtual void RegisterMies(FieldStack reflect){
			// Each column has its own virtual Register method, so a subclass can change or skip
			// the registration of one column without touching the others.
			reflect.Register("Mies","AMDokOper",typeof(long), ()=>{ return Mies; }, (object val)=>{ Mies = (long)val; }, (object val)=>{field_Mies = (long)val;}, ()=> { return isDirty_Mies; });
		}
		public virtual void RegisterSyDok(FieldStack reflect){
			// String columns accept null in both setters, because (string)null is valid; the long
			// and DateTime columns throw on null instead.
			reflect.Register("SyDok","AMDokOper",typeof(string), ()=>{ return SyDok; }, (object val)=>{ SyDok = (string)val; }, (object val)=>{field_SyDok = (string)val;}, ()=> { return isDirty_SyDok; });
		}
		public virtual void RegisterGrDok(FieldStack reflect){
			reflect.Register("GrDok","AMDokOper",typeof(string), ()=>{ return GrDok; }, (object val)=>{ GrDok = (string)val; }, (object val)=>{field_GrDok = (string)val;}, ()=> { return isDirty_GrDok; });
		}
		public virtual void RegisterSyOper(FieldStack reflect){
			reflect.Register("SyOper","AMDokOper",typeof(string), ()=>{ return SyOper; }, (object val)=>{ SyOper = (string)val; }, (object val)=>{field_SyOper = (string)val;}, ()=> { return isDirty_SyOper; });
		}
		public virtual void RegisterNR_dokumentu(FieldStack reflect){
			// NR_dokumentu is registered as long, so any value the FieldStack passes back must be
			// boxed as long, not int or decimal.
			reflect.Register("NR_dokumentu","AMDokOper",typeof(long), ()=>{ return NR_dokumentu; }, (object val)=>{ NR_dokumentu = (long)val; }, (object val)=>{field_NR_dokumentu = (long)val;}, ()=> { return isDirty_NR_dokumentu; });
		}
		public virtual void RegisterGrpNum(FieldStack reflect){
			reflect.Register("GrpNum","AMDokOper",typeof(string), ()=>{ return GrpNum; }, (object val)=>{ GrpNum = (string)val; }, (object val)=>{field_GrpNum = (string)val;}, ()=> { return isDirty_GrpNum; });
		}
		public virtual void RegisterRokS(FieldStack reflect){
			// RokS uses the same long unboxing rule as Rok.
			reflect.Register("RokS","AMDokOper",typeof(long), ()=>{ return RokS; }, (object val)=>{ RokS = (long)val; }, (object val)=>{field_RokS = (long)val;}, ()=> { return isDirty_RokS; });
		}
		public virtual void RegisterDzSyst(FieldStack reflect){
			// DateTime is a value type, so setting DzSyst to null throws NullReferenceException,
			// and a date string throws InvalidCastException; no conversion happens.
			reflect.Register("DzSyst","AMDokOper",typeof(DateTime), ()=>{ return DzSyst; }, (object val)=>{ DzSyst = (DateTime)val; }, (object val)=>{field_DzSyst = (DateTime)val;}, ()=> { return isDirty_DzSyst; });
		}
		public virtual void RegisterDzWyst(FieldStack reflect){
			// DzWyst, DzReal, DzEksl and DzZakup share this DateTime registration pattern.
			reflect.Register("DzWyst","AMDokOper",typeof(DateTime), ()=>{ return DzWyst; }, (object val)=>{ DzWyst = (DateTime)val; }, (object val)=>{field_DzWyst = (DateTime)val;}, ()=> { return isDirty_DzWyst; });
		}
		public virtual void RegisterDzReal(FieldStack reflect){
			reflect.Register("DzReal","AMDokOper",typeof(DateTime), ()=>{ return DzReal; }, (object val)=>{ DzReal = (DateTime)val; }, (object val)=>{field_DzReal = (DateTime)val;}, ()=> { return isDirty_DzReal; });
		}
		public virtual void RegisterDzEksl(FieldStack reflect){
			reflect.Register("DzEksl","AMDokOper",typeof(DateTime), ()=>{ return DzEksl; }, (object val)=>{ DzEksl = (DateTime)val; }, (object val)=>{field_DzEksl = (DateTime)val;}, ()=> { return isDirty_DzEksl; });
		}
		public virtual void RegisterDzZakup(FieldStack reflect){
			reflect.Register("DzZakup","AMDokOper",typeof(DateTime), ()=>{ return DzZakup; }, (object val)=>{ DzZakup = (DateTime)val; }, (object val)=>{field_DzZakup = (DateTime)val;}, ()=> { return isDirty_DzZakup; });
		}
		public virtual void RegisterKRST(FieldStack reflect){
			// KRST is registered as long, while PartKRST is prepared as int above, so the two
			// columns use different boxed types.
			reflect.Register("KRST","AMDokOper",typeof(long), ()=>{ return KRST; }, (object val)=>{ KRST = (long)val; }, (object val)=>{field_KRST = (long)val;}, ()=> { return isDirty_KRST; });
		}
		public virtual void RegisterDSP(FieldStack reflect){
			reflect.Register("DSP","AMDokOper",typeof(string), ()=>{ return DSP; }, (object val)=>{ DSP = (string)val; }, (object val)=>{field_DSP = (string)val;}, ()=> { return isDirty_DSP; });
		}
		public virtual void RegisterNrInw(FieldStack reflect){
			// The inventory number is registered as text, while the dirty-flag lambda reads
			// isDirty_NrInw each time it is called.
			reflect.Register("NrInw","AMDokOper",typeof(string), ()=>{ return NrInw; }, (object val)=>{ NrInw = (string)val; }, (object val)=>{field_NrInw = (string)val;}, ()=> { return isDirty_NrInw; });
		}
		public virtual void RegisterNazwa(FieldStack reflect){
			reflect.Register("Nazwa","AMDokOper",typeof(string), ()=>{ return Nazwa; }, (object val)=>{ Nazwa = (string)val; }, (object val)=>{field_Nazwa = (string)val;}, ()=> { return isDirty_Nazwa; });
		}
		public virtual void RegisterSyZak(FieldStack reflect){
			// SyZak, SyStan and SyMod register as long, which differs from the int produced for
			// the Part columns of the same stem.
			reflect.Register("SyZak","AMDokOper",typeof(long), ()=>{ return SyZak; }, (object val)=>{ SyZak = (long)val; }, (object val)=>{field_SyZak = (long)val;}, ()=> { return isDirty_SyZak; });
		}
		public virtual void RegisterSyStan(FieldStack reflect){
			reflect.Register("SyStan","AMDokOper",typeof(long), ()=>{ return SyStan; }, (object val)=>{ SyStan = (long)val; }, (object val)=>{field_SyStan = (long)val;}, ()=> { return isDirty_SyStan; });
		}
		public virtual void RegisterSyMod(FieldStack reflect){
			reflect.Register("SyMod","AMDokOper",typeof(long), ()=>{ return SyMod; }, (object val)=>{ SyMod = (long)val; }, (object val)=>{field_SyMod = (long)val;}, ()=> { return isDirty_SyMod; });
		}
		public virtual void RegisterLiczUmAm(FieldStack reflect){
			// LiczUmAm is a string column; the fourth lambda reports its dirty flag by reading
			// isDirty_LiczUmAm at the moment it is invoked.
			reflect.Register("LiczUmAm","AMDokOper",typeof(string), ()=>{ return LiczUmAm; }, (object val)=>{ LiczUmAm = (string)val; }, (object val)=>{field_LiczUmAm = (string)val;}, ()=> { return isDirty_LiczUmAm; });
		}
	}
}
#pragma warning restore 0108
