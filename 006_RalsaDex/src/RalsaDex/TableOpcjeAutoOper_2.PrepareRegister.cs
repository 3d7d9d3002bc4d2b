/*
 * Converts loosely typed column values into the form handed to the database layer, and registers
 * this row's columns with a field stack. Most Prepare names come in pairs. The object overload
 * returns null for null input; otherwise it casts or converts the value and calls the typed
 * overload of the same name, which produces the stored form. Strings and flags go through Storage
 * helpers, decimal amounts come back unchanged, and count or date-part columns are truncated to
 * int. Each Register method gives a FieldStack the column's display name, the label "OpcjeAutoOper
 * 2", its CLR type and four delegates: read, set through the property, write the backing field,
 * and report the dirty flag.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using KMPRuntime.Database;

namespace RalsaDex
{
	public partial class TableOpcjeAutoOper_2 : ISqlTable 
	{
		/// <summary>
		/// Entry point for untyped input. Null is returned as null without reaching any Storage
		/// helper. Any other value must be a string, because the cast throws InvalidCastException
		/// for other types. It is then handled by the string overload of the same name.
		/// </summary>
		public virtual object PrepareMetodaPod_1(object val)
		{
			// Every object overload below starts with this same guard, so a null value always
			// bypasses the conversion and comes back as a plain null.
			if (val == null)
			{
				return null;
			}

			// The explicit (string) cast is what selects the string overload. Without it, overload
			// resolution would bind to this object overload again and recurse until the stack
			// overflows.
			return PrepareMetodaPod_1((string)val);
		}

		/// <summary>
		/// Flag column: the bool goes to Storage.BooleanToDbBit, and whatever that helper returns
		/// is the value this method hands back.
		/// </summary>
		public virtual object PrepareMetodaPod_Mod(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}

		/// <summary>
		/// Untyped entry for the flag column. Null passes through as null; anything else must
		/// already be a boxed bool.
		/// </summary>
		public virtual object PrepareMetodaPod_Mod(object val)
		{
			if (val == null)
			{
				return null;
			}

			// Unboxing with (bool) needs an exact boxed bool. A string "true" or an int 1 throws
			// InvalidCastException here rather than being converted.
			return PrepareMetodaPod_Mod((bool)val);
		}

		/// <summary>
		/// String column: the text is passed to Storage.StringToDbString, and its result is
		/// returned unchanged.
		/// </summary>
		public virtual object PrepareMetodaPod_2(string val)
		{
			return Storage.StringToDbString(val);
		}

		/// <summary>
		/// Same pattern as the other string columns: null short-circuits, and non-strings fail at
		/// the cast before any Storage call.
		/// </summary>
		public virtual object PrepareMetodaPod_2(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareMetodaPod_2((string)val);
		}

		/// <summary>
		/// Values for the StopaUstBil group follow the same three-way layout as MetodaPod: string
		/// overloads for the _1 and _2 columns and a bool overload for the _Mod flag.
		/// </summary>
		public virtual object PrepareStopaUstBil_1(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareStopaUstBil_1(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareStopaUstBil_1((string)val);
		}

		/// <summary>
		/// The _Mod members in this file all take bool and go through Storage.BooleanToDbBit,
		/// regardless of whether their sibling columns are strings or decimals.
		/// </summary>
		public virtual object PrepareStopaUstBil_Mod(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}

		public virtual object PrepareStopaUstBil_Mod(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareStopaUstBil_Mod((bool)val);
		}

		public virtual object PrepareStopaUstBil_2(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareStopaUstBil_2(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareStopaUstBil_2((string)val);
		}

		/// <summary>
		/// StopaUstPod uses the same string and flag conversions as StopaUstBil.
		/// </summary>
		public virtual object PrepareStopaUstPod_1(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareStopaUstPod_1(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareStopaUstPod_1((string)val);
		}

		public virtual object PrepareStopaUstPod_Mod(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}

		public virtual object PrepareStopaUstPod_Mod(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareStopaUstPod_Mod((bool)val);
		}

		/// <summary>
		/// The object overload after this one casts to string before calling back here, so only
		/// string or null ever reaches this conversion.
		/// </summary>
		public virtual object PrepareStopaUstPod_2(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareStopaUstPod_2(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareStopaUstPod_2((string)val);
		}

		/// <summary>
		/// Decimal range bound: the value is returned as is, boxed as decimal. Any conversion
		/// happens only in the object overload.
		/// </summary>
		public virtual object PrepareStopaBil_Od_1(decimal val)
		{
			return val;
		}

		/// <summary>
		/// Numeric columns differ from string and flag ones: the object is not cast but passed
		/// through Storage.NumberToDecimal first.
		/// </summary>
		public virtual object PrepareStopaBil_Od_1(object val)
		{
			if (val == null)
			{
				return null;
			}

			// Whatever Storage.NumberToDecimal produces is what the decimal overload receives.
			// Because that overload returns its input, the helper's result is stored directly.
			return PrepareStopaBil_Od_1(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareStopaBil_Do_1(decimal val)
		{
			return val;
		}

		public virtual object PrepareStopaBil_Do_1(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareStopaBil_Do_1(Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// Flag for the StopaBil range, converted the same way as every other _Mod column.
		/// </summary>
		public virtual object PrepareStopaBil_Mod(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}

		public virtual object PrepareStopaBil_Mod(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareStopaBil_Mod((bool)val);
		}

		/// <summary>
		/// StopaBil_2 keeps the decimal unchanged, just like the _Od_1 and _Do_1 bounds above it.
		/// </summary>
		public virtual object PrepareStopaBil_2(decimal val)
		{
			return val;
		}

		public virtual object PrepareStopaBil_2(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareStopaBil_2(Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// StopaPod mirrors StopaBil: decimal bounds _Od_1 and _Do_1, a _Mod flag, and a decimal _2
		/// value.
		/// </summary>
		public virtual object PrepareStopaPod_Od_1(decimal val)
		{
			return val;
		}

		public virtual object PrepareStopaPod_Od_1(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareStopaPod_Od_1(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareStopaPod_Do_1(decimal val)
		{
			return val;
		}

		public virtual object PrepareStopaPod_Do_1(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareStopaPod_Do_1(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareStopaPod_Mod(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}

		public virtual object PrepareStopaPod_Mod(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareStopaPod_Mod((bool)val);
		}

		public virtual object PrepareStopaPod_2(decimal val)
		{
			return val;
		}

		public virtual object PrepareStopaPod_2(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareStopaPod_2(Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// The IloMiesBilWNP bounds are still returned as decimal, with no truncation. Only the
		/// columns that cast to int below drop fractions.
		/// </summary>
		public virtual object PrepareIloMiesBilWNP_Od_1(decimal val)
		{
			return val;
		}

		public virtual object PrepareIloMiesBilWNP_Od_1(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareIloMiesBilWNP_Od_1(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareIloMiesBilWNP_Do_1(decimal val)
		{
			return val;
		}

		public virtual object PrepareIloMiesBilWNP_Do_1(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareIloMiesBilWNP_Do_1(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareIloMiesBilMod(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}

		public virtual object PrepareIloMiesBilMod(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareIloMiesBilMod((bool)val);
		}

		/// <summary>
		/// The flag for this group is named IloMiesBilMod, without the underscore before Mod, but
		/// it is converted like the other flags.
		/// </summary>
		public virtual object PrepareIloMiesBilWNP_2(decimal val)
		{
			return val;
		}

		public virtual object PrepareIloMiesBilWNP_2(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareIloMiesBilWNP_2(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareIloMiesPodWNP_Od_1(decimal val)
		{
			return val;
		}

		public virtual object PrepareIloMiesPodWNP_Od_1(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareIloMiesPodWNP_Od_1(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareIloMiesPodWNP_Do_1(decimal val)
		{
			return val;
		}

		public virtual object PrepareIloMiesPodWNP_Do_1(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareIloMiesPodWNP_Do_1(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareIloMiesPodMod(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}

		public virtual object PrepareIloMiesPodMod(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareIloMiesPodMod((bool)val);
		}

		public virtual object PrepareIloMiesPodWNP_2(decimal val)
		{
			return val;
		}

		public virtual object PrepareIloMiesPodWNP_2(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareIloMiesPodWNP_2(Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// WspPodwBil is the same decimal, bool and decimal layout again. A value such as 1.25 is
		/// stored as 1.25m.
		/// </summary>
		public virtual object PrepareWspPodwBil_Od_1(decimal val)
		{
			return val;
		}

		public virtual object PrepareWspPodwBil_Od_1(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareWspPodwBil_Od_1(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareWspPodwBil_Do_1(decimal val)
		{
			return val;
		}

		public virtual object PrepareWspPodwBil_Do_1(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareWspPodwBil_Do_1(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareWspPodwBil_Mod(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}

		public virtual object PrepareWspPodwBil_Mod(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareWspPodwBil_Mod((bool)val);
		}

		public virtual object PrepareWspPodwBil_2(decimal val)
		{
			return val;
		}

		public virtual object PrepareWspPodwBil_2(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareWspPodwBil_2(Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// WspPodwPod follows WspPodwBil exactly, one method per bound, flag and value column.
		/// </summary>
		public virtual object PrepareWspPodwPod_Od_1(decimal val)
		{
			return val;
		}

		public virtual object PrepareWspPodwPod_Od_1(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareWspPodwPod_Od_1(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareWspPodwPod_Do_1(decimal val)
		{
			return val;
		}

		public virtual object PrepareWspPodwPod_Do_1(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareWspPodwPod_Do_1(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareWspPodwPod_Mod(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}

		public virtual object PrepareWspPodwPod_Mod(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareWspPodwPod_Mod((bool)val);
		}

		public virtual object PrepareWspPodwPod_2(decimal val)
		{
			return val;
		}

		public virtual object PrepareWspPodwPod_2(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareWspPodwPod_2(Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// WspSkupNkup is the last decimal group. Its bounds, flag and value use the same
		/// pass-through and NumberToDecimal path.
		/// </summary>
		public virtual object PrepareWspSkupNkup_Od_1(decimal val)
		{
			return val;
		}

		public virtual object PrepareWspSkupNkup_Od_1(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareWspSkupNkup_Od_1(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareWspSkupNkup_Do_1(decimal val)
		{
			return val;
		}

		public virtual object PrepareWspSkupNkup_Do_1(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareWspSkupNkup_Do_1(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareWspSkupNkup_Mod(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}

		public virtual object PrepareWspSkupNkup_Mod(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareWspSkupNkup_Mod((bool)val);
		}

		public virtual object PrepareWspSkupNkup_2(decimal val)
		{
			return val;
		}

		public virtual object PrepareWspSkupNkup_2(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareWspSkupNkup_2(Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// The OdpisBMC and Blokada columns have only the _2 flag form, with no _1 or _Mod
		/// siblings.
		/// </summary>
		public virtual object PrepareOdpisBMCBil_2(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}

		public virtual object PrepareOdpisBMCBil_2(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareOdpisBMCBil_2((bool)val);
		}

		public virtual object PrepareOdpisBMCPod_2(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}

		public virtual object PrepareOdpisBMCPod_2(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareOdpisBMCPod_2((bool)val);
		}

		/// <summary>
		/// Blokada flags for the Bil and Pod sides are converted by the same Storage.BooleanToDbBit
		/// call.
		/// </summary>
		public virtual object PrepareBlokadaBil_2(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}

		public virtual object PrepareBlokadaBil_2(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareBlokadaBil_2((bool)val);
		}

		public virtual object PrepareBlokadaPod_2(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}

		public virtual object PrepareBlokadaPod_2(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareBlokadaPod_2((bool)val);
		}

		/// <summary>
		/// Sezon is a string column, with a _1 text, a _Mod flag and a _2 text.
		/// </summary>
		public virtual object PrepareSezon_1(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareSezon_1(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareSezon_1((string)val);
		}

		public virtual object PrepareSezon_Mod(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}

		public virtual object PrepareSezon_Mod(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareSezon_Mod((bool)val);
		}

		public virtual object PrepareSezon_2(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareSezon_2(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareSezon_2((string)val);
		}

		/// <summary>
		/// SyDotac has string range bounds, so _Od_1 and _Do_1 are handled as text, not numbers.
		/// </summary>
		public virtual object PrepareSyDotac_Od_1(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareSyDotac_Od_1(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareSyDotac_Od_1((string)val);
		}

		/// <summary>
		/// The upper SyDotac bound, with the same null handling and string cast as the lower one.
		/// </summary>
		public virtual object PrepareSyDotac_Do_1(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareSyDotac_Do_1(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareSyDotac_Do_1((string)val);
		}

		public virtual object PrepareSyDotac_Mod(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}

		public virtual object PrepareSyDotac_Mod(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareSyDotac_Mod((bool)val);
		}

		public virtual object PrepareSyDotac_2(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareSyDotac_2(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareSyDotac_2((string)val);
		}

		/// <summary>
		/// Integer count column: the decimal is narrowed to int before it is returned.
		/// </summary>
		public virtual object PrepareIloCzSkl_1(decimal val)
		{
			// Casting decimal to int truncates toward zero, so 12.9 becomes 12 and -3.7 becomes
			// -3. A value outside the Int32 range, such as 3000000000, throws OverflowException
			// instead of wrapping.
			return (int)val;
		}

		/// <summary>
		/// Untyped entry for the int count. The value passes through Storage.NumberToDecimal and is
		/// then truncated by the decimal overload.
		/// </summary>
		public virtual object PrepareIloCzSkl_1(object val)
		{
			if (val == null)
			{
				return null;
			}

			// Worked path: an input of 7.5 becomes 7.5m via NumberToDecimal, and the overload
			// above then returns the boxed int 7.
			return PrepareIloCzSkl_1(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareIloCzSkl_2(decimal val)
		{
			return (int)val;
		}

		public virtual object PrepareIloCzSkl_2(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareIloCzSkl_2(Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// RokMiesProd has string bounds: _Od_1 for the lower end and _Do_2 for the upper one, plus
		/// a _Mod flag and a _2 text.
		/// </summary>
		public virtual object PrepareRokMiesProd_Od_1(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareRokMiesProd_Od_1(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareRokMiesProd_Od_1((string)val);
		}

		/// <summary>
		/// The upper bound carries the _2 suffix while the lower bound has _1, so the pair is split
		/// across suffixes.
		/// </summary>
		public virtual object PrepareRokMiesProd_Do_2(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareRokMiesProd_Do_2(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareRokMiesProd_Do_2((string)val);
		}

		public virtual object PrepareRokMiesProd_Mod(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}

		public virtual object PrepareRokMiesProd_Mod(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareRokMiesProd_Mod((bool)val);
		}

		public virtual object PrepareRokMiesProd_2(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareRokMiesProd_2(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareRokMiesProd_2((string)val);
		}

		/// <summary>
		/// Year value: truncated to int like the counts, so a decimal 2024.0 becomes the int 2024.
		/// </summary>
		public virtual object PrepareRok_Dot_1(decimal val)
		{
			// A fractional input loses its fraction silently. For example, 2023.99 is stored as
			// 2023.
			return (int)val;
		}

		public virtual object PrepareRok_Dot_1(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareRok_Dot_1(Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// Month value: truncated to int without any range check in this method, so 13 or 0 pass
		/// through unchanged.
		/// </summary>
		public virtual object PrepareMiesDot_1(decimal val)
		{
			return (int)val;
		}

		public virtual object PrepareMiesDot_1(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareMiesDot_1(Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// The second year and month pair, Rok_Dot_2 and MiesDot_2, repeats the
		/// NumberToDecimal-then-int path of the first pair.
		/// </summary>
		public virtual object PrepareRok_Dot_2(decimal val)
		{
			return (int)val;
		}

		public virtual object PrepareRok_Dot_2(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareRok_Dot_2(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareMiesDot_2(decimal val)
		{
			return (int)val;
		}

		public virtual object PrepareMiesDot_2(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareMiesDot_2(Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// Document count: the same int narrowing as IloCzSkl, with OverflowException for values
		/// beyond Int32.
		/// </summary>
		public virtual object PrepareIloDok(decimal val)
		{
			return (int)val;
		}

		public virtual object PrepareIloDok(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareIloDok(Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// WEdycji is a single string column with no range or flag siblings.
		/// </summary>
		public virtual object PrepareWEdycji(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareWEdycji(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareWEdycji((string)val);
		}

		/// <summary>
		/// Lower gross-amount bound, kept as a full-precision decimal.
		/// </summary>
		public virtual object PrepareWBrutto_od(decimal val)
		{
			return val;
		}

		public virtual object PrepareWBrutto_od(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareWBrutto_od(Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// Upper gross-amount bound. Like the lower one, it is returned without rounding or
		/// truncation.
		/// </summary>
		public virtual object PrepareWBrutto_do(decimal val)
		{
			return val;
		}

		public virtual object PrepareWBrutto_do(object val)
		{
			if (val == null)
			{
				return null;
			}

			return PrepareWBrutto_do(Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// The delegates capture this and read the Rok member on every call, so they always see
		/// whatever object Rok currently holds. If Rok is null at call time, they throw
		/// NullReferenceException.
		/// </summary>
		public virtual void RegisterRok(KMPRuntime.Lang.FieldStack reflect)
		{
			// The argument order is display name, table label, value type, getter, property
			// setter, direct field writer and dirty-flag reader. The field writer assigns
			// field_Rok without going through the Rok property.
			reflect.Register(
				"Rok",
				"OpcjeAutoOper 2",
				typeof(int),
				delegate() { return Rok.Rok; },
				delegate(object val) { Rok.Rok = (int)val; },
				delegate(object val) { Rok.field_Rok = (int)val; },
				delegate() { return Rok.isDirty_Rok; }
				);
		}

		/// <summary>
		/// The column is registered as "Mies" but reads the Miesiac member of the Mies object. Its
		/// setters unbox to int, so a boxed long or decimal throws InvalidCastException, and a null
		/// throws NullReferenceException.
		/// </summary>
		public virtual void RegisterMies(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register(
				"Mies",
				"OpcjeAutoOper 2",
				typeof(int),
				delegate() { return Mies.Miesiac; },
				delegate(object val) { Mies.Miesiac = (int)val; },
				delegate(object val) { Mies.field_Miesiac = (int)val; },
				delegate() { return Mies.isDirty_Miesiac; }
				);
		}

		/// <summary>
		/// NrOpcji lives on this instance itself, unlike Rok and Mies. Its delegates touch this
		/// object's own property, field_NrOpcji and isDirty_NrOpcji.
		/// </summary>
		public virtual void RegisterNrOpcji(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register(
				"NrOpcji",
				"OpcjeAutoOper 2",
				typeof(int),
				delegate() { return NrOpcji; },
				delegate(object val) { NrOpcji = (int)val; },
				delegate(object val) { field_NrOpcji = (int)val; },
				delegate() { return isDirty_NrOpcji; }
				);
		}

		/// <summary>
		/// ST is registered as bool and read through its Tak_Nie_P member. The setters need an
		/// exact boxed bool.
		/// </summary>
		public virtual void RegisterST(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register(
				"ST",
				"OpcjeAutoOper 2",
				typeof(bool),
				delegate() { return ST.Tak_Nie_P; },
				delegate(object val) { ST.Tak_Nie_P = (bool)val; },
				delegate(object val) { ST.field_Tak_Nie_P = (bool)val; },
				delegate() { return ST.isDirty_Tak_Nie_P; }
				);
		}

		/// <summary>
		/// WNP uses the same Tak_Nie_P accessor set as ST, registered under its own name.
		/// </summary>
		public virtual void RegisterWNP(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register(
				"WNP",
				"OpcjeAutoOper 2",
				typeof(bool),
				delegate() { return WNP.Tak_Nie_P; },
				delegate(object val) { WNP.Tak_Nie_P = (bool)val; },
				delegate(object val) { WNP.field_Tak_Nie_P = (bool)val; },
				delegate() { return WNP.isDirty_Tak_Nie_P; }
				);
		}

		/// <summary>
		/// Przychody is the third flag column built on Tak_Nie_P, with identical delegate wiring.
		/// </summary>
		public virtual void RegisterPrzychody(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register(
				"Przychody",
				"OpcjeAutoOper 2",
				typeof(bool),
				delegate() { return Przychody.Tak_Nie_P; },
				delegate(object val) { Przychody.Tak_Nie_P = (bool)val; },
				delegate(object val) { Przychody.field_Tak_Nie_P = (bool)val; },
				delegate() { return Przychody.isDirty_Tak_Nie_P; }
				);
		}

		/// <summary>
		/// The registered name "SyDok 1" has a space where the member name has an underscore. The
		/// string casts in the setters accept null, unlike the int and bool ones.
		/// </summary>
		public virtual void RegisterSyDok_1(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register(
				"SyDok 1",
				"OpcjeAutoOper 2",
				typeof(string),
				delegate() { return SyDok_1.SY_dokumentu_Z; },
				delegate(object val) { SyDok_1.SY_dokumentu_Z = (string)val; },
				delegate(object val) { SyDok_1.field_SY_dokumentu_Z = (string)val; },
				delegate() { return SyDok_1.isDirty_SY_dokumentu_Z; }
				);
		}

		/// <summary>
		/// This is the second document-symbol column, reading SyDok_2 with the same SY_dokumentu_Z
		/// accessors as SyDok_1.
		/// </summary>
		public virtual void RegisterSyDok_2(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register(
				"SyDok 2",
				"OpcjeAutoOper 2",
				typeof(string),
				delegate() { return SyDok_2.SY_dokumentu_Z; },
				delegate(object val) { SyDok_2.SY_dokumentu_Z = (string)val; },
				delegate(object val) { SyDok_2.field_SY_dokumentu_Z = (string)val; },
				delegate() { return SyDok_2.isDirty_SY_dokumentu_Z; }
				);
		}

		/// <summary>
		/// Document number, read through NR_dokumentu on NrDok_1 and stored as int. A null passed
		/// to either setter throws NullReferenceException.
		/// </summary>
		public virtual void RegisterNrDok_1(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register(
				"NrDok 1",
				"OpcjeAutoOper 2",
				typeof(int),
				delegate() { return NrDok_1.NR_dokumentu; },
				delegate(object val) { NrDok_1.NR_dokumentu = (int)val; },
				delegate(object val) { NrDok_1.field_NR_dokumentu = (int)val; },
				delegate() { return NrDok_1.isDirty_NR_dokumentu; }
				);
		}

		public virtual void RegisterNrDok_2(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register(
				"NrDok 2",
				"OpcjeAutoOper 2",
				typeof(int),
				delegate() { return NrDok_2.NR_dokumentu; },
				delegate(object val) { NrDok_2.NR_dokumentu = (int)val; },
				delegate(object val) { NrDok_2.field_NR_dokumentu = (int)val; },
				delegate() { return NrDok_2.isDirty_NR_dokumentu; }
				);
		}

		/// <summary>
		/// The end-of-range document numbers reuse the NR_dokumentu accessors, each on its own
		/// object.
		/// </summary>
		public virtual void RegisterNrDok_End_1(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register(
				"NrDok End 1",
				"OpcjeAutoOper 2",
				typeof(int),
				delegate() { return NrDok_End_1.NR_dokumentu; },
				delegate(object val) { NrDok_End_1.NR_dokumentu = (int)val; },
				delegate(object val) { NrDok_End_1.field_NR_dokumentu = (int)val; },
				delegate() { return NrDok_End_1.isDirty_NR_dokumentu; }
				);
		}

		public virtual void RegisterNrDok_End_2(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register(
				"NrDok End 2",
				"OpcjeAutoOper 2",
				typeof(int),
				delegate() { return NrDok_End_2.NR_dokumentu; },
				delegate(object val) { NrDok_End_2.NR_dokumentu = (int)val; },
				delegate(object val) { NrDok_End_2.field_NR_dokumentu = (int)val; },
				delegate() { return NrDok_End_2.isDirty_NR_dokumentu; }
				);
		}

		/// <summary>
		/// Date column: the setters unbox to DateTime, so they need an exact boxed DateTime. A date
		/// string throws InvalidCastException.
		/// </summary>
		public virtual void RegisterDzReal_1(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register(
				"DzReal 1",
				"OpcjeAutoOper 2",
				typeof(DateTime),
				delegate() { return DzReal_1.Data; },
				delegate(object val) { DzReal_1.Data = (DateTime)val; },
				delegate(object val) { DzReal_1.field_Data = (DateTime)val; },
				delegate() { return DzReal_1.isDirty_Data; }
				);
		}

		/// <summary>
		/// DzReal_2 has the same Data, field_Data and isDirty_Data wiring as DzReal_1.
		/// </summary>
		public virtual void RegisterDzReal_2(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register(
				"DzReal 2",
				"OpcjeAutoOper 2",
				typeof(DateTime),
				delegate() { return DzReal_2.Data; },
				delegate(object val) { DzReal_2.Data = (DateTime)val; },
				delegate(object val) { DzReal_2.field_Data = (DateTime)val; },
				delegate() { return DzReal_2.isDirty_Data; }
				);
		}

		/// <summary>
		/// Like NrOpcji, Tresc1_1 is a member of this instance, so no intermediate object is
		/// dereferenced and a null value can be assigned.
		/// </summary>
		public virtual void RegisterTresc1_1(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register(
				"Tresc1 1",
				"OpcjeAutoOper 2",
				typeof(string),
				delegate() { return Tresc1_1; },
				delegate(object val) { Tresc1_1 = (string)val; },
				delegate(object val) { field_Tresc1_1 = (string)val; },
				delegate() { return isDirty_Tresc1_1; }
				);
		}

		public virtual void RegisterTresc1_2(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register(
				"Tresc1 2",
				"OpcjeAutoOper 2",
				typeof(string),
				delegate() { return Tresc1_2; },
				delegate(object val) { Tresc1_2 = (string)val; },
				delegate(object val) { field_Tresc1_2 = (string)val; },
				delegate() { return isDirty_Tresc1_2; }
				);
		}

		/// <summary>
		/// The lower KRST bound, read through the KRST member of KRST_Od_1 and unboxed to int in
		/// both setters.
		/// </summary>
		public virtual void RegisterKRST_Od_1(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register(
				"KRST Od 1",
				"OpcjeAutoOper 2",
				typeof(int),
				delegate() { return KRST_Od_1.KRST; },
				delegate(object val) { KRST_Od_1.KRST = (int)val; },
				delegate(object val) { KRST_Od_1.field_KRST = (int)val; },
				delegate() { return KRST_Od_1.isDirty_KRST; }
				);
		}

		/// <summary>
		/// The upper KRST bound is registered separately under "KRST Do 1", so each end of the
		/// range has its own dirty flag.
		/// </summary>
		public virtual void RegisterKRST_Do_1(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register(
				"KRST Do 1",
				"OpcjeAutoOper 2",
				typeof(int),
				delegate() { return KRST_Do_1.KRST; },
				delegate(object val) { KRST_Do_1.KRST = (int)val; },
				delegate(object val) { KRST_Do_1.field_KRST = (int)val; },
				delegate() { return KRST_Do_1.isDirty_KRST; }
				);
		}

	}
}
