/*
 * Converts column values into the form used for database parameters, and registers this instance's
 * fields with a FieldStack. Every Prepare name has two overloads. The Object overload returns null
 * for null, otherwise converts or casts the value and forwards it to the typed overload. The typed
 * overload then produces the database value: decimals unchanged, whole-number columns cut down to
 * Int64, strings through Storage.StringToDbString, booleans through Storage.BooleanToDbBit and
 * dates through Storage.DateToDbDate. The Register methods give a FieldStack four delegates per
 * field: a property getter, a property setter, a direct backing-field writer and a dirty-flag
 * reader.
 */
using System;
using KMPRuntime;
using KMPRuntime.Database;
using KMPRuntime.Lang;
namespace RalsaDex
{
	public partial class TableAMNKaSTraBA : KMPRuntime.Database.ISqlTable
	{
		/// <summary>
		/// Returns the decimal boxed and unchanged, with no rounding. A decimal keeps its scale, so
		/// 12.50m is returned as 12.50m, not 12.5m. Because the method is virtual, a subclass that
		/// overrides it also changes what the Object overload returns, since that overload forwards
		/// here.
		/// </summary>
		public virtual object PrepareUmNarast(System.Decimal val)
		{
			return val;
		}

		/// <summary>
		/// A null check comes first, so a missing value stays null and never reaches
		/// Storage.NumberToDecimal. A non-null value is converted to a decimal and passed to the
		/// Decimal overload above. A call with a literal null binds here, because decimal is not
		/// nullable.
		/// </summary>
		public virtual object PrepareUmNarast(Object val)
		{
			if (val == null)
				return null;
			return PrepareUmNarast(Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// Same shape as the UmNarast pair: the decimal is passed through untouched.
		/// </summary>
		public virtual object PrepareWPBOMM(System.Decimal val)
		{
			return val;
		}

		/// <summary>
		/// Null stays null; anything else is converted by Storage.NumberToDecimal and then handled
		/// by the Decimal overload.
		/// </summary>
		public virtual object PrepareWPBOMM(Object val)
		{
			if (val == null)
				return null;
			return PrepareWPBOMM(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareWPPrzychMM(System.Decimal val)
		{
			return val;
		}

		public virtual object PrepareWPPrzychMM(Object val)
		{
			if (val == null)
				return null;
			return PrepareWPPrzychMM(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareWPRozOgMM(System.Decimal val)
		{
			return val;
		}

		public virtual object PrepareWPRozOgMM(Object val)
		{
			if (val == null)
				return null;
			return PrepareWPRozOgMM(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareWPRozCzMM(System.Decimal val)
		{
			return val;
		}

		public virtual object PrepareWPRozCzMM(Object val)
		{
			if (val == null)
				return null;
			return PrepareWPRozCzMM(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareUmBOMM(System.Decimal val)
		{
			return val;
		}

		public virtual object PrepareUmBOMM(Object val)
		{
			if (val == null)
				return null;
			return PrepareUmBOMM(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareUmPrzychMM(System.Decimal val)
		{
			return val;
		}

		public virtual object PrepareUmPrzychMM(Object val)
		{
			if (val == null)
				return null;
			return PrepareUmPrzychMM(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareUmRozOgMM(System.Decimal val)
		{
			return val;
		}

		public virtual object PrepareUmRozOgMM(Object val)
		{
			if (val == null)
				return null;
			return PrepareUmRozOgMM(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareUmRozCzMM(System.Decimal val)
		{
			return val;
		}

		public virtual object PrepareUmRozCzMM(Object val)
		{
			if (val == null)
				return null;
			return PrepareUmRozCzMM(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareUmBiezMM(System.Decimal val)
		{
			return val;
		}

		public virtual object PrepareUmBiezMM(Object val)
		{
			if (val == null)
				return null;
			return PrepareUmBiezMM(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareUmKorMM(System.Decimal val)
		{
			return val;
		}

		public virtual object PrepareUmKorMM(Object val)
		{
			if (val == null)
				return null;
			return PrepareUmKorMM(Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// The decimal is returned as is; no Int64 truncation applies to this column, unlike SyDost
		/// or RokProd further down.
		/// </summary>
		public virtual object PrepareAmBilBORR(System.Decimal val)
		{
			return val;
		}

		/// <summary>
		/// The pattern is the same as every other decimal column: null short-circuits, and all
		/// other input goes through Storage.NumberToDecimal first.
		/// </summary>
		public virtual object PrepareAmBilBORR(Object val)
		{
			if (val == null)
				return null;
			return PrepareAmBilBORR(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareAmBilBiezRR(System.Decimal val)
		{
			return val;
		}

		public virtual object PrepareAmBilBiezRR(Object val)
		{
			if (val == null)
				return null;
			return PrepareAmBilBiezRR(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareAmBilKorRR(System.Decimal val)
		{
			return val;
		}

		public virtual object PrepareAmBilKorRR(Object val)
		{
			if (val == null)
				return null;
			return PrepareAmBilKorRR(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareAmBilRozCzRR(System.Decimal val)
		{
			return val;
		}

		public virtual object PrepareAmBilRozCzRR(Object val)
		{
			if (val == null)
				return null;
			return PrepareAmBilRozCzRR(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareAmPodBORR(System.Decimal val)
		{
			return val;
		}

		public virtual object PrepareAmPodBORR(Object val)
		{
			if (val == null)
				return null;
			return PrepareAmPodBORR(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareAmPodBiezRR(System.Decimal val)
		{
			return val;
		}

		public virtual object PrepareAmPodBiezRR(Object val)
		{
			if (val == null)
				return null;
			return PrepareAmPodBiezRR(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareAmPodKorRR(System.Decimal val)
		{
			return val;
		}

		public virtual object PrepareAmPodKorRR(Object val)
		{
			if (val == null)
				return null;
			return PrepareAmPodKorRR(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareAmPodRozCzRR(System.Decimal val)
		{
			return val;
		}

		public virtual object PrepareAmPodRozCzRR(Object val)
		{
			if (val == null)
				return null;
			return PrepareAmPodRozCzRR(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareAmBilBOMM(System.Decimal val)
		{
			return val;
		}

		public virtual object PrepareAmBilBOMM(Object val)
		{
			if (val == null)
				return null;
			return PrepareAmBilBOMM(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareAmBilBiezMM(System.Decimal val)
		{
			return val;
		}

		public virtual object PrepareAmBilBiezMM(Object val)
		{
			if (val == null)
				return null;
			return PrepareAmBilBiezMM(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareAmBilKorMM(System.Decimal val)
		{
			return val;
		}

		public virtual object PrepareAmBilKorMM(Object val)
		{
			if (val == null)
				return null;
			return PrepareAmBilKorMM(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareAmBilRozCzMM(System.Decimal val)
		{
			return val;
		}

		public virtual object PrepareAmBilRozCzMM(Object val)
		{
			if (val == null)
				return null;
			return PrepareAmBilRozCzMM(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareAmPodBOMM(System.Decimal val)
		{
			return val;
		}

		public virtual object PrepareAmPodBOMM(Object val)
		{
			if (val == null)
				return null;
			return PrepareAmPodBOMM(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareAmPodBiezMM(System.Decimal val)
		{
			return val;
		}

		public virtual object PrepareAmPodBiezMM(Object val)
		{
			if (val == null)
				return null;
			return PrepareAmPodBiezMM(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareAmPodKorMM(System.Decimal val)
		{
			return val;
		}

		public virtual object PrepareAmPodKorMM(Object val)
		{
			if (val == null)
				return null;
			return PrepareAmPodKorMM(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareAmPodRozCzMM(System.Decimal val)
		{
			return val;
		}

		public virtual object PrepareAmPodRozCzMM(Object val)
		{
			if (val == null)
				return null;
			return PrepareAmPodRozCzMM(Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// The decimal passes through unchanged.
		/// </summary>
		public virtual object PrepareAmNKUPRR(System.Decimal val)
		{
			return val;
		}

		public virtual object PrepareAmNKUPRR(Object val)
		{
			if (val == null)
				return null;
			return PrepareAmNKUPRR(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareAmNKUPMM(System.Decimal val)
		{
			return val;
		}

		public virtual object PrepareAmNKUPMM(Object val)
		{
			if (val == null)
				return null;
			return PrepareAmNKUPMM(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareAmBilNarast(System.Decimal val)
		{
			return val;
		}

		public virtual object PrepareAmBilNarast(Object val)
		{
			if (val == null)
				return null;
			return PrepareAmBilNarast(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareAmPodNarast(System.Decimal val)
		{
			return val;
		}

		public virtual object PrepareAmPodNarast(Object val)
		{
			if (val == null)
				return null;
			return PrepareAmPodNarast(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareDotacNKUPNarast(System.Decimal val)
		{
			return val;
		}

		public virtual object PrepareDotacNKUPNarast(Object val)
		{
			if (val == null)
				return null;
			return PrepareDotacNKUPNarast(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareDotacNKUPRR(System.Decimal val)
		{
			return val;
		}

		public virtual object PrepareDotacNKUPRR(Object val)
		{
			if (val == null)
				return null;
			return PrepareDotacNKUPRR(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareDotacNKUPMM(System.Decimal val)
		{
			return val;
		}

		public virtual object PrepareDotacNKUPMM(Object val)
		{
			if (val == null)
				return null;
			return PrepareDotacNKUPMM(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareDotacNRozCzRR(System.Decimal val)
		{
			return val;
		}

		public virtual object PrepareDotacNRozCzRR(Object val)
		{
			if (val == null)
				return null;
			return PrepareDotacNRozCzRR(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareDotacNRozCzMM(System.Decimal val)
		{
			return val;
		}

		public virtual object PrepareDotacNRozCzMM(Object val)
		{
			if (val == null)
				return null;
			return PrepareDotacNRozCzMM(Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// The decimal is returned as given, so any fractional digits reach the parameter intact.
		/// </summary>
		public virtual object PrepareUlgaInwNarast(System.Decimal val)
		{
			return val;
		}

		public virtual object PrepareUlgaInwNarast(Object val)
		{
			if (val == null)
				return null;
			return PrepareUlgaInwNarast(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareUlgaInwRR(System.Decimal val)
		{
			return val;
		}

		public virtual object PrepareUlgaInwRR(Object val)
		{
			if (val == null)
				return null;
			return PrepareUlgaInwRR(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareUlgaInwMM(System.Decimal val)
		{
			return val;
		}

		public virtual object PrepareUlgaInwMM(Object val)
		{
			if (val == null)
				return null;
			return PrepareUlgaInwMM(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareUlgaInwRozCzRR(System.Decimal val)
		{
			return val;
		}

		public virtual object PrepareUlgaInwRozCzRR(Object val)
		{
			if (val == null)
				return null;
			return PrepareUlgaInwRozCzRR(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareUlgaInwRozCzMM(System.Decimal val)
		{
			return val;
		}

		public virtual object PrepareUlgaInwRozCzMM(Object val)
		{
			if (val == null)
				return null;
			return PrepareUlgaInwRozCzMM(Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// Text goes through Storage.StringToDbString. When a caller passes a literal null or a
		/// null string-typed variable, C# overload resolution picks this overload over the Object
		/// one, since String is more specific. That null reaches StringToDbString without the null
		/// check below.
		/// </summary>
		public virtual object PrepareSyRoMaj(System.String val)
		{
			return Storage.StringToDbString(val);
		}

		/// <summary>
		/// Only values typed as Object reach this overload. Null returns null. Anything else must
		/// already be a string: the cast does no conversion, so a boxed number such as 5 throws
		/// InvalidCastException. Numeric columns, by contrast, run Storage.NumberToDecimal first.
		/// </summary>
		public virtual object PrepareSyRoMaj(Object val)
		{
			if (val == null)
				return null;
			return PrepareSyRoMaj((System.String)val);
		}

		public virtual object PrepareSyGrRoMaj(System.String val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareSyGrRoMaj(Object val)
		{
			if (val == null)
				return null;
			return PrepareSyGrRoMaj((System.String)val);
		}

		public virtual object PrepareSyGoWy(System.String val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareSyGoWy(Object val)
		{
			if (val == null)
				return null;
			return PrepareSyGoWy((System.String)val);
		}

		public virtual object PrepareSyRodzDz(System.String val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareSyRodzDz(Object val)
		{
			if (val == null)
				return null;
			return PrepareSyRodzDz((System.String)val);
		}

		/// <summary>
		/// Although the name resembles the numeric IloCzSkl column, this field is handled as text
		/// and is not truncated to an integer.
		/// </summary>
		public virtual object PrepareSumaIloCzSkl(System.String val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareSumaIloCzSkl(Object val)
		{
			if (val == null)
				return null;
			return PrepareSumaIloCzSkl((System.String)val);
		}

		public virtual object PrepareSyGrWNP(System.String val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareSyGrWNP(Object val)
		{
			if (val == null)
				return null;
			return PrepareSyGrWNP((System.String)val);
		}

		/// <summary>
		/// The decimal-to-Int64 explicit conversion truncates toward zero. 3.7m becomes 3 and -3.7m
		/// becomes -3. A value outside the Int64 range throws OverflowException. The result is a
		/// boxed long, not a decimal.
		/// </summary>
		public virtual object PrepareSyDost(System.Decimal val)
		{
			return (System.Int64)val;
		}

		/// <summary>
		/// This overload takes the same numeric path as the decimal columns. Only the Decimal
		/// overload it forwards to does the Int64 truncation.
		/// </summary>
		public virtual object PrepareSyDost(Object val)
		{
			if (val == null)
				return null;
			return PrepareSyDost(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareSyDotacji(System.String val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareSyDotacji(Object val)
		{
			if (val == null)
				return null;
			return PrepareSyDotacji((System.String)val);
		}

		/// <summary>
		/// The boolean is passed to Storage.BooleanToDbBit, and that call's result is what goes to
		/// the database.
		/// </summary>
		public virtual object PrepareWskRozchCa(Boolean val)
		{
			return Storage.BooleanToDbBit(val);
		}

		/// <summary>
		/// Unboxing with (Boolean) needs a boxed bool exactly. A string such as "true" or a boxed
		/// integer 1 throws InvalidCastException instead of being interpreted. Null is caught
		/// first, because unboxing null would throw.
		/// </summary>
		public virtual object PrepareWskRozchCa(Object val)
		{
			if (val == null)
				return null;
			return PrepareWskRozchCa((Boolean)val);
		}

		public virtual object PrepareWskPrzerzutu(Boolean val)
		{
			return Storage.BooleanToDbBit(val);
		}

		public virtual object PrepareWskPrzerzutu(Object val)
		{
			if (val == null)
				return null;
			return PrepareWskPrzerzutu((Boolean)val);
		}

		public virtual object PrepareWskLaczenia(Boolean val)
		{
			return Storage.BooleanToDbBit(val);
		}

		public virtual object PrepareWskLaczenia(Object val)
		{
			if (val == null)
				return null;
			return PrepareWskLaczenia((Boolean)val);
		}

		public virtual object PrepareWskPodzialu(Boolean val)
		{
			return Storage.BooleanToDbBit(val);
		}

		public virtual object PrepareWskPodzialu(Object val)
		{
			if (val == null)
				return null;
			return PrepareWskPodzialu((Boolean)val);
		}

		/// <summary>
		/// Handled as a boolean through Storage.BooleanToDbBit, the same as the Wsk flags around
		/// it.
		/// </summary>
		public virtual object PrepareWspPrzeceny(Boolean val)
		{
			return Storage.BooleanToDbBit(val);
		}

		public virtual object PrepareWspPrzeceny(Object val)
		{
			if (val == null)
				return null;
			return PrepareWspPrzeceny((Boolean)val);
		}

		public virtual object PrepareWskZmianKRST(Boolean val)
		{
			return Storage.BooleanToDbBit(val);
		}

		public virtual object PrepareWskZmianKRST(Object val)
		{
			if (val == null)
				return null;
			return PrepareWskZmianKRST((Boolean)val);
		}

		public virtual object PrepareWskModerniz(Boolean val)
		{
			return Storage.BooleanToDbBit(val);
		}

		public virtual object PrepareWskModerniz(Object val)
		{
			if (val == null)
				return null;
			return PrepareWskModerniz((Boolean)val);
		}

		public virtual object PrepareWskDokOper(Boolean val)
		{
			return Storage.BooleanToDbBit(val);
		}

		public virtual object PrepareWskDokOper(Object val)
		{
			if (val == null)
				return null;
			return PrepareWskDokOper((Boolean)val);
		}

		public virtual object PrepareWskWNP(Boolean val)
		{
			return Storage.BooleanToDbBit(val);
		}

		public virtual object PrepareWskWNP(Object val)
		{
			if (val == null)
				return null;
			return PrepareWskWNP((Boolean)val);
		}

		public virtual object PrepareWskModOpis(Boolean val)
		{
			return Storage.BooleanToDbBit(val);
		}

		public virtual object PrepareWskModOpis(Object val)
		{
			if (val == null)
				return null;
			return PrepareWskModOpis((Boolean)val);
		}

		/// <summary>
		/// Text passes through Storage.StringToDbString.
		/// </summary>
		public virtual object PrepareDzZakup(System.String val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareDzZakup(Object val)
		{
			if (val == null)
				return null;
			return PrepareDzZakup((System.String)val);
		}

		public virtual object PrepareDzPrzych(System.String val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareDzPrzych(Object val)
		{
			if (val == null)
				return null;
			return PrepareDzPrzych((System.String)val);
		}

		public virtual object PrepareDzRozch(System.String val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareDzRozch(Object val)
		{
			if (val == null)
				return null;
			return PrepareDzRozch((System.String)val);
		}

		public virtual object PrepareDzEkspl(System.String val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareDzEkspl(Object val)
		{
			if (val == null)
				return null;
			return PrepareDzEkspl((System.String)val);
		}

		/// <summary>
		/// The value is truncated to Int64, so 2019.0m becomes 2019 and 2019.9m also becomes 2019.
		/// Out-of-range values throw OverflowException.
		/// </summary>
		public virtual object PrepareRokProd(System.Decimal val)
		{
			return (System.Int64)val;
		}

		public virtual object PrepareRokProd(Object val)
		{
			if (val == null)
				return null;
			return PrepareRokProd(Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// Same Int64 truncation: 4.6m yields 4. No check limits the result to any range.
		/// </summary>
		public virtual object PrepareMiesProd(System.Decimal val)
		{
			return (System.Int64)val;
		}

		public virtual object PrepareMiesProd(Object val)
		{
			if (val == null)
				return null;
			return PrepareMiesProd(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareNrFabr(System.String val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareNrFabr(Object val)
		{
			if (val == null)
				return null;
			return PrepareNrFabr((System.String)val);
		}

		/// <summary>
		/// The count is stored as Int64 after truncation toward zero. A fractional input such as
		/// 2.5m silently becomes 2.
		/// </summary>
		public virtual object PrepareIloCzSkl(System.Decimal val)
		{
			return (System.Int64)val;
		}

		public virtual object PrepareIloCzSkl(Object val)
		{
			if (val == null)
				return null;
			return PrepareIloCzSkl(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareSyTyp(System.String val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareSyTyp(Object val)
		{
			if (val == null)
				return null;
			return PrepareSyTyp((System.String)val);
		}

		/// <summary>
		/// Truncates to Int64 like the other whole-number columns; decimals beyond the Int64 range
		/// throw OverflowException.
		/// </summary>
		public virtual object PrepareIloKontMPK(System.Decimal val)
		{
			return (System.Int64)val;
		}

		public virtual object PrepareIloKontMPK(Object val)
		{
			if (val == null)
				return null;
			return PrepareIloKontMPK(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareKomentarz(System.String val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareKomentarz(Object val)
		{
			if (val == null)
				return null;
			return PrepareKomentarz((System.String)val);
		}

		/// <summary>
		/// The decimal is returned unchanged.
		/// </summary>
		public virtual object PrepareAmPodRozOgRR(System.Decimal val)
		{
			return val;
		}

		public virtual object PrepareAmPodRozOgRR(Object val)
		{
			if (val == null)
				return null;
			return PrepareAmPodRozOgRR(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareAmPodRozOgMM(System.Decimal val)
		{
			return val;
		}

		public virtual object PrepareAmPodRozOgMM(Object val)
		{
			if (val == null)
				return null;
			return PrepareAmPodRozOgMM(Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// The decimal is returned without the Int64 truncation used for the counters above, so a
		/// fraction survives.
		/// </summary>
		public virtual object PrepareNrProgNapr(System.Decimal val)
		{
			return val;
		}

		public virtual object PrepareNrProgNapr(Object val)
		{
			if (val == null)
				return null;
			return PrepareNrProgNapr(Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// Decimal pass-through, the same as the other decimal columns.
		/// </summary>
		public virtual object PreparePuste111(System.Decimal val)
		{
			return val;
		}

		public virtual object PreparePuste111(Object val)
		{
			if (val == null)
				return null;
			return PreparePuste111(Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// The boolean is passed to Storage.BooleanToDbBit.
		/// </summary>
		public virtual object PrepareZmianaZLpNa_D(Boolean val)
		{
			return Storage.BooleanToDbBit(val);
		}

		public virtual object PrepareZmianaZLpNa_D(Object val)
		{
			if (val == null)
				return null;
			return PrepareZmianaZLpNa_D((Boolean)val);
		}

		/// <summary>
		/// Boolean column, handled like the Wsk flags.
		/// </summary>
		public virtual object PreparePuste113(Boolean val)
		{
			return Storage.BooleanToDbBit(val);
		}

		public virtual object PreparePuste113(Object val)
		{
			if (val == null)
				return null;
			return PreparePuste113((Boolean)val);
		}

		/// <summary>
		/// Text column handled through Storage.StringToDbString. The spelling of the name differs
		/// from Puste111 and Puste113, and callers must use it exactly as written.
		/// </summary>
		public virtual object PreparePusste114(System.String val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PreparePusste114(Object val)
		{
			if (val == null)
				return null;
			return PreparePusste114((System.String)val);
		}

		public virtual object PrepareOper(System.String val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareOper(Object val)
		{
			if (val == null)
				return null;
			return PrepareOper((System.String)val);
		}

		/// <summary>
		/// The DateTime is handed to Storage.DateToDbDate, and that call's result goes to the
		/// database.
		/// </summary>
		public virtual object PrepareDataCzas(System.DateTime val)
		{
			return Storage.DateToDbDate(val);
		}

		/// <summary>
		/// Unboxing needs a boxed System.DateTime. A DateTimeOffset or a date string throws
		/// InvalidCastException. The null check runs first, because unboxing null throws
		/// NullReferenceException.
		/// </summary>
		public virtual object PrepareDataCzas(Object val)
		{
			if (val == null)
				return null;
			return PrepareDataCzas((System.DateTime)val);
		}

		/// <summary>
		/// Registers column "Rok" of table "AMNKaSTraBA" as Int64. The first two delegates read and
		/// write through the Rok property. The third writes field_Rok directly, so it bypasses the
		/// property setter. The fourth reports isDirty_Rok at the time of the call, not a value
		/// captured at registration. All four capture this, so the FieldStack entry stays tied to
		/// this instance.
		/// </summary>
		public virtual void RegisterRok(FieldStack reflect)
		{
			reflect.Register("Rok", "AMNKaSTraBA", typeof(System.Int64),
							 delegate { return this.Rok; },
							 delegate(Object val) { this.Rok = (System.Int64)val; },
							 delegate(Object val) { this.field_Rok = (System.Int64)val; },
							 delegate { return isDirty_Rok; });
		}

		/// <summary>
		/// The setters unbox with (System.Int64), which accepts only a boxed long. A boxed int such
		/// as 5 throws InvalidCastException, and null throws NullReferenceException. Callers must
		/// supply an exact Int64.
		/// </summary>
		public virtual void RegisterMiesiac(FieldStack reflect)
		{
			reflect.Register("Miesiac", "AMNKaSTraBA", typeof(System.Int64),
							 delegate { return this.Miesiac; },
							 delegate(Object val) { this.Miesiac = (System.Int64)val; },
							 delegate(Object val) { this.field_Miesiac = (System.Int64)val; },
							 delegate { return isDirty_Miesiac; });
		}

		/// <summary>
		/// Same four-delegate registration as Rok, for the Int64 KRST column.
		/// </summary>
		public virtual void RegisterKRST(FieldStack reflect)
		{
			reflect.Register("KRST", "AMNKaSTraBA", typeof(System.Int64),
							 delegate { return this.KRST; },
							 delegate(Object val) { this.KRST = (System.Int64)val; },
							 delegate(Object val) { this.field_KRST = (System.Int64)val; },
							 delegate { return isDirty_KRST; });
		}

		/// <summary>
		/// The value is a String, so the casts in both setters accept null and store it. Any
		/// non-string value throws InvalidCastException.
		/// </summary>
		public virtual void RegisterDSP(FieldStack reflect)
		{
			reflect.Register("DSP", "AMNKaSTraBA", typeof(System.String),
							 delegate { return this.DSP; },
							 delegate(Object val) { this.DSP = (System.String)val; },
							 delegate(Object val) { this.field_DSP = (System.String)val; },
							 delegate { return isDirty_DSP; });
		}

		/// <summary>
		/// String column registration. Choosing the third delegate over the second decides whether
		/// the SyRodzWNP property setter runs.
		/// </summary>
		public virtual void RegisterSyRodzWNP(FieldStack reflect)
		{
			reflect.Register("SyRodzWNP", "AMNKaSTraBA", typeof(System.String),
							 delegate { return this.SyRodzWNP; },
							 delegate(Object val) { this.SyRodzWNP = (System.String)val; },
							 delegate(Object val) { this.field_SyRodzWNP = (System.String)val; },
							 delegate { return isDirty_SyRodzWNP; });
		}

		/// <summary>
		/// Registers NrInw as a String, with the same property and backing-field paths as DSP.
		/// </summary>
		public virtual void RegisterNrInw(FieldStack reflect)
		{
			reflect.Register("NrInw", "AMNKaSTraBA", typeof(System.String),
							 delegate { return this.NrInw; },
							 delegate(Object val) { this.NrInw = (System.String)val; },
							 delegate(Object val) { this.field_NrInw = (System.String)val; },
							 delegate { return isDirty_NrInw; });
		}

		/// <summary>
		/// String registration for Nazwa. The getter reads the property, so any logic in its getter
		/// applies to the value handed out.
		/// </summary>
		public virtual void RegisterNazwa(FieldStack reflect)
		{
			reflect.Register("Nazwa", "AMNKaSTraBA", typeof(System.String),
							 delegate { return this.Nazwa; },
							 delegate(Object val) { this.Nazwa = (System.String)val; },
							 delegate(Object val) { this.field_Nazwa = (System.String)val; },
							 delegate { return isDirty_Nazwa; });
		}

		/// <summary>
		/// Int64 registration. Writing a value that is not a boxed long through either setter
		/// throws.
		/// </summary>
		public virtual void RegisterSyZak(FieldStack reflect)
		{
			reflect.Register("SyZak", "AMNKaSTraBA", typeof(System.Int64),
							 delegate { return this.SyZak; },
							 delegate(Object val) { this.SyZak = (System.Int64)val; },
							 delegate(Object val) { this.field_SyZak = (System.Int64)val; },
							 delegate { return isDirty_SyZak; });
		}

		/// <summary>
		/// Int64 column SyStan, registered like SyZak.
		/// </summary>
		public virtual void RegisterSyStan(FieldStack reflect)
		{
			reflect.Register("SyStan", "AMNKaSTraBA", typeof(System.Int64),
							 delegate { return this.SyStan; },
							 delegate(Object val) { this.SyStan = (System.Int64)val; },
							 delegate(Object val) { this.field_SyStan = (System.Int64)val; },
							 delegate { return isDirty_SyStan; });
		}

		/// <summary>
		/// Int64 column SyMod. The dirty delegate reads isDirty_SyMod each time it is invoked.
		/// </summary>
		public virtual void RegisterSyMod(FieldStack reflect)
		{
			reflect.Register("SyMod", "AMNKaSTraBA", typeof(System.Int64),
							 delegate { return this.SyMod; },
							 delegate(Object val) { this.SyMod = (System.Int64)val; },
							 delegate(Object val) { this.field_SyMod = (System.Int64)val; },
							 delegate { return isDirty_SyMod; });
		}

		/// <summary>
		/// String column LiczUmAm, registered with the property accessors, the raw field writer and
		/// the dirty reader.
		/// </summary>
		public virtual void RegisterLiczUmAm(FieldStack reflect)
		{
			reflect.Register("LiczUmAm", "AMNKaSTraBA", typeof(System.String),
							 delegate { return this.LiczUmAm; },
							 delegate(Object val) { this.LiczUmAm = (System.String)val; },
							 delegate(Object val) { this.field_LiczUmAm = (System.String)val; },
							 delegate { return isDirty_LiczUmAm; });
		}

		/// <summary>
		/// String registration for RachBilPod, with the same delegate order as the others.
		/// </summary>
		public virtual void RegisterRachBilPod(FieldStack reflect)
		{
			reflect.Register("RachBilPod", "AMNKaSTraBA", typeof(System.String),
							 delegate { return this.RachBilPod; },
							 delegate(Object val) { this.RachBilPod = (System.String)val; },
							 delegate(Object val) { this.field_RachBilPod = (System.String)val; },
							 delegate { return isDirty_RachBilPod; });
		}

		/// <summary>
		/// String column MetodaBil. The direct writer sets field_MetodaBil without going through
		/// the property.
		/// </summary>
		public virtual void RegisterMetodaBil(FieldStack reflect)
		{
			reflect.Register("MetodaBil", "AMNKaSTraBA", typeof(System.String),
							 delegate { return this.MetodaBil; },
							 delegate(Object val) { this.MetodaBil = (System.String)val; },
							 delegate(Object val) { this.field_MetodaBil = (System.String)val; },
							 delegate { return isDirty_MetodaBil; });
		}

		/// <summary>
		/// String column MetodaPod, with the same four delegates in the same order: getter,
		/// property setter, field setter, dirty reader.
		/// </summary>
		public virtual void RegisterMetodaPod(FieldStack reflect)
		{
			reflect.Register("MetodaPod", "AMNKaSTraBA", typeof(System.String),
							 delegate { return this.MetodaPod; },
							 delegate(Object val) { this.MetodaPod = (System.String)val; },
							 delegate(Object val) { this.field_MetodaPod = (System.String)val; },
							 delegate { return isDirty_MetodaPod; });
		}
	}
}
