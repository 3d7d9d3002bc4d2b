/*
 * Turns this table's column values into the forms handed to the database, and registers its fields
 * with a FieldStack. Most columns have a pair of virtual preparators. The object overload returns
 * null for null and otherwise converts its argument: numbers go through Storage.NumberToDecimal,
 * and strings, bools and DateTimes are cast. It then calls the typed overload, which yields the
 * stored form. The Register methods give FieldStack four callbacks per field: a getter, a property
 * setter, a setter that writes the field_ member, and a dirty-flag reader.
 */
using System;
using KMPRuntime;
using KMPRuntime.Database;
using KMPRuntime.Lang;


namespace RalsaDex
{
	public partial class TableKastra_KOP : ISqlTable
	{
		/*
		 *  Preparators
		 */
		public virtual object PrepareUmPrzychMM(decimal val)
		{
			// Decimal columns go out unchanged, only boxed as object. Decimal keeps its scale, so
			// 10.50m is returned as 10.50m and not as 10.5m.
			return val;
		}
		/// <summary>
		/// This is the untyped entry point. Both overloads are virtual and this one forwards to the
		/// decimal overload, so an override of the decimal overload alone also changes the result
		/// reached through here.
		/// </summary>
		public virtual object PrepareUmPrzychMM(object val)
		{
			// Null returns at once, so a missing value stays null instead of being handed to
			// Storage.NumberToDecimal and coming back as some number.
			if (val == null) {
				return null;
			}
			// The converted number goes to the decimal overload and not straight back, so any
			// override of that overload applies here too.
			return PrepareUmPrzychMM(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareUmRozOgMM(decimal val)
		{
			return val;
		}
		public virtual object PrepareUmRozOgMM(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareUmRozOgMM(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareUmRozCzMM(decimal val)
		{
			return val;
		}
		public virtual object PrepareUmRozCzMM(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareUmRozCzMM(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareUmBiezMM(decimal val)
		{
			return val;
		}
		public virtual object PrepareUmBiezMM(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareUmBiezMM(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareUmKorMM(decimal val)
		{
			return val;
		}
		public virtual object PrepareUmKorMM(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareUmKorMM(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareAmBilBORR(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmBilBORR(object val)
		{
			if (val == null) {
				return null;
			}
			// Every Am… decimal column below repeats the UmPrzychMM pair exactly: a null check,
			// then NumberToDecimal, then a pass-through. A change of decimal handling therefore
			// has to be made in each pair, or in overrides of each one.
			return PrepareAmBilBORR(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareAmBilBiezRR(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmBilBiezRR(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareAmBilBiezRR(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareAmBilKorRR(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmBilKorRR(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareAmBilKorRR(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareAmBilRozCzRR(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmBilRozCzRR(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareAmBilRozCzRR(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareAmPodBORR(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmPodBORR(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareAmPodBORR(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareAmPodBiezRR(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmPodBiezRR(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareAmPodBiezRR(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareAmPodKorRR(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmPodKorRR(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareAmPodKorRR(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareAmPodRozCzRR(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmPodRozCzRR(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareAmPodRozCzRR(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareAmBilBOMM(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmBilBOMM(object val)
		{
			if (val == null) {
				return null;
			}
			// The pass-through does no rounding or range check. A value such as 1234.56789m
			// reaches the database layer with all five decimal places.
			return PrepareAmBilBOMM(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareAmBilBiezMM(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmBilBiezMM(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareAmBilBiezMM(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareAmBilKorMM(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmBilKorMM(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareAmBilKorMM(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareAmBilRozCzMM(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmBilRozCzMM(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareAmBilRozCzMM(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareAmPodBOMM(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmPodBOMM(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareAmPodBOMM(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareAmPodBiezMM(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmPodBiezMM(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareAmPodBiezMM(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareAmPodKorMM(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmPodKorMM(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareAmPodKorMM(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareAmPodRozCzMM(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmPodRozCzMM(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareAmPodRozCzMM(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareAmNKUPRR(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmNKUPRR(object val)
		{
			if (val == null) {
				return null;
			}
			// Other numeric types are accepted too, provided Storage.NumberToDecimal converts
			// them. An int 7 arrives here as 7m and leaves as that decimal.
			return PrepareAmNKUPRR(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareAmNKUPMM(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmNKUPMM(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareAmNKUPMM(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareAmBilNarast(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmBilNarast(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareAmBilNarast(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareAmPodNarast(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmPodNarast(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareAmPodNarast(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareDotacNKUPNarast(decimal val)
		{
			return val;
		}
		public virtual object PrepareDotacNKUPNarast(object val)
		{
			if (val == null) {
				return null;
			}
			// The Dotac… pairs follow the same decimal pattern. Any override must return something
			// the database layer accepts for these columns, since the caller receives it as a
			// plain object.
			return PrepareDotacNKUPNarast(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareDotacNKUPRR(decimal val)
		{
			return val;
		}
		public virtual object PrepareDotacNKUPRR(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareDotacNKUPRR(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareDotacNKUPMM(decimal val)
		{
			return val;
		}
		public virtual object PrepareDotacNKUPMM(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareDotacNKUPMM(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareDotacNRozCzRR(decimal val)
		{
			return val;
		}
		public virtual object PrepareDotacNRozCzRR(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareDotacNRozCzRR(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareDotacNRozCzMM(decimal val)
		{
			return val;
		}
		public virtual object PrepareDotacNRozCzMM(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareDotacNRozCzMM(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareUlgaInwNarast(decimal val)
		{
			return val;
		}
		public virtual object PrepareUlgaInwNarast(object val)
		{
			if (val == null) {
				return null;
			}
			// The UlgaInw… pairs are decimal pass-throughs as well. No Prepare method calls
			// another column's preparator, so each column converts independently.
			return PrepareUlgaInwNarast(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareUlgaInwRR(decimal val)
		{
			return val;
		}
		public virtual object PrepareUlgaInwRR(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareUlgaInwRR(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareUlgaInwMM(decimal val)
		{
			return val;
		}
		public virtual object PrepareUlgaInwMM(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareUlgaInwMM(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareUlgaInwRozCzRR(decimal val)
		{
			return val;
		}
		public virtual object PrepareUlgaInwRozCzRR(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareUlgaInwRozCzRR(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareUlgaInwRozCzMM(decimal val)
		{
			return val;
		}
		public virtual object PrepareUlgaInwRozCzMM(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareUlgaInwRozCzMM(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareSyRoMaj(string val)
		{
			// String columns go through Storage.StringToDbString. Through the object overload only
			// non-null strings get here. A direct call with null passes that null on to the
			// helper.
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareSyRoMaj(object val)
		{
			if (val == null) {
				return null;
			}
			// The cast does no conversion. A boxed int 5 or a decimal throws InvalidCastException
			// here, unlike the numeric preparators, which accept any number.
			return PrepareSyRoMaj((string)val);
		}
		public virtual object PrepareSyGrRoMaj(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareSyGrRoMaj(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareSyGrRoMaj((string)val);
		}
		public virtual object PrepareSyGoWy(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareSyGoWy(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareSyGoWy((string)val);
		}
		public virtual object PrepareSyRodzDz(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareSyRodzDz(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareSyRodzDz((string)val);
		}
		public virtual object PrepareSumaIloCzSkl(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareSumaIloCzSkl(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareSumaIloCzSkl((string)val);
		}
		public virtual object PrepareSyGrWNP(string val)
		{
			// This is the same string pattern as SyRoMaj. The object overload's null check is the
			// only null handling in the pair.
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareSyGrWNP(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareSyGrWNP((string)val);
		}
		public virtual object PrepareSyDost(decimal val)
		{
			// This column is stored as int although its input is decimal. The cast truncates
			// toward zero, so 3.9m becomes 3 and -3.9m becomes -3. A value outside the int range,
			// such as 3000000000m, throws OverflowException.
			return (int)val;
		}
		public virtual object PrepareSyDost(object val)
		{
			if (val == null) {
				return null;
			}
			// Because of NumberToDecimal, a double 2.0 reaches the int cast as 2m and comes out as
			// 2.
			return PrepareSyDost(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareSyDotacji(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareSyDotacji(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareSyDotacji((string)val);
		}
		public virtual object PrepareWskRozchCa(bool val)
		{
			// Boolean columns become the database bit form produced by Storage.BooleanToDbBit.
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareWskRozchCa(object val)
		{
			if (val == null) {
				return null;
			}
			// Unboxing needs an actual boxed bool. A boxed int 1 or the string "true" throws
			// InvalidCastException instead of being read as true.
			return PrepareWskRozchCa((bool)val);
		}
		public virtual object PrepareWskPrzerzutu(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareWskPrzerzutu(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareWskPrzerzutu((bool)val);
		}
		public virtual object PrepareWskLaczenia(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareWskLaczenia(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareWskLaczenia((bool)val);
		}
		public virtual object PrepareWskPodzialu(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareWskPodzialu(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareWskPodzialu((bool)val);
		}
		public virtual object PrepareWspPrzeceny(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareWspPrzeceny(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareWspPrzeceny((bool)val);
		}
		public virtual object PrepareWskZmianKRST(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareWskZmianKRST(object val)
		{
			if (val == null) {
				return null;
			}
			// The Wsk… flag pairs, and WspPrzeceny, all share this bool-to-bit pattern with no
			// other logic.
			return PrepareWskZmianKRST((bool)val);
		}
		public virtual object PrepareWskModerniz(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareWskModerniz(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareWskModerniz((bool)val);
		}
		public virtual object PrepareWskDokOper(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareWskDokOper(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareWskDokOper((bool)val);
		}
		public virtual object PrepareWskWNP(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareWskWNP(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareWskWNP((bool)val);
		}
		public virtual object PrepareWskModOpis(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareWskModOpis(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareWskModOpis((bool)val);
		}
		public virtual object PrepareDzZakup(DateTime val)
		{
			// Dates are formatted by Storage.DateToDbString with the fixed pattern "YYYY/MM/DDZ".
			// All four Dz… date preparators pass the same literal, so a change of format has to be
			// made in each of them.
			return Storage.DateToDbString(val, "YYYY/MM/DDZ");
		}
		public virtual object PrepareDzZakup(object val)
		{
			if (val == null) {
				return null;
			}
			// Only a boxed DateTime unboxes here. A date held as a string throws
			// InvalidCastException rather than being parsed.
			return PrepareDzZakup((DateTime)val);
		}
		public virtual object PrepareDzPrzych(DateTime val)
		{
			return Storage.DateToDbString(val, "YYYY/MM/DDZ");
		}
		public virtual object PrepareDzPrzych(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareDzPrzych((DateTime)val);
		}
		public virtual object PrepareDzRozch(DateTime val)
		{
			return Storage.DateToDbString(val, "YYYY/MM/DDZ");
		}
		public virtual object PrepareDzRozch(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareDzRozch((DateTime)val);
		}
		public virtual object PrepareDzEkspl(DateTime val)
		{
			return Storage.DateToDbString(val, "YYYY/MM/DDZ");
		}
		public virtual object PrepareDzEkspl(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareDzEkspl((DateTime)val);
		}
		public virtual object PrepareRokProd(decimal val)
		{
			// This is the same truncation as SyDost. 2019.6m becomes 2019, and values outside the
			// int range throw OverflowException.
			return (int)val;
		}
		public virtual object PrepareRokProd(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareRokProd(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareMiesProd(decimal val)
		{
			// This is also an int column, with the same cast and the same overflow rule. A
			// fractional input such as 11.99m is stored as 11.
			return (int)val;
		}
		public virtual object PrepareMiesProd(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareMiesProd(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareNrFabr(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareNrFabr(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareNrFabr((string)val);
		}
		public virtual object PrepareIloCzSkl(decimal val)
		{
			// This one truncates to int like the other count-style columns. SumaIloCzSkl, by
			// contrast, is prepared as a string.
			return (int)val;
		}
		public virtual object PrepareIloCzSkl(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareIloCzSkl(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareSyTyp(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareSyTyp(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareSyTyp((string)val);
		}
		public virtual object PrepareIloKontMPK(decimal val)
		{
			// This is another decimal-to-int column. A negative fraction rounds toward zero, so
			// -0.5m becomes 0.
			return (int)val;
		}
		public virtual object PrepareIloKontMPK(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareIloKontMPK(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareKomentarz(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareKomentarz(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareKomentarz((string)val);
		}
		public virtual object PrepareAmPodRozOgRR(decimal val)
		{
			// These two Am…RozOg columns come after the int and string columns but use the decimal
			// pass-through pattern.
			return val;
		}
		public virtual object PrepareAmPodRozOgRR(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareAmPodRozOgRR(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareAmPodRozOgMM(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmPodRozOgMM(object val)
		{
			if (val == null) {
				return null;
			}
			return PrepareAmPodRozOgMM(Storage.NumberToDecimal(val));
		}
		/// <summary>
		/// The Puste columns mix types: 110 and 111 are decimal pass-throughs, 112 and 113 are bit
		/// conversions, and 114 is a string.
		/// </summary>
		public virtual object PreparePuste110(decimal val)
		{
			return val;
		}
		public virtual object PreparePuste110(object val)
		{
			if (val == null) {
				return null;
			}
			return PreparePuste110(Storage.NumberToDecimal(val));
		}
		public virtual object PreparePuste111(decimal val)
		{
			return val;
		}
		public virtual object PreparePuste111(object val)
		{
			if (val == null) {
				return null;
			}
			return PreparePuste111(Storage.NumberToDecimal(val));
		}
		public virtual object PreparePuste112(bool val)
		{
			// This is the same bool-to-bit conversion as the Wsk… columns, with the same unboxing
			// rule in the object overload.
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PreparePuste112(object val)
		{
			if (val == null) {
				return null;
			}
			return PreparePuste112((bool)val);
		}
		public virtual object PreparePuste113(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PreparePuste113(object val)
		{
			if (val == null) {
				return null;
			}
			return PreparePuste113((bool)val);
		}
		public virtual object PreparePuste114(string val)
		{
			// This is the same string conversion as the other string columns. A non-string
			// argument to the object overload throws InvalidCastException.
			return Storage.StringToDbString(val);
		}
		public virtual object PreparePuste114(object val)
		{
			if (val == null) {
				return null;
			}
			return PreparePuste114((string)val);
		}


		/*
		 *  Field registration
		 */
		public virtual void RegisterRok(FieldStack reflect)
		{
			// This registers the field as "Rok" under the shared table label, with CLR type int.
			// The lambdas capture this, so they read the member Rok each time they run, not at
			// registration.
			reflect.Register("Rok", "Kastra           KOP",
				typeof(int),
				()=> {
					// The getter boxes the int held by the member's Rok property.
					return Rok.Rok;
				},
				(object val)=> {
					// Unboxing requires exactly a boxed int. A boxed long or decimal throws
					// InvalidCastException, and null throws NullReferenceException, so callers
					// must pass an int.
					Rok.Rok = (int)val;
				},
				(object val)=> {
					// This setter writes field_Rok on the member and not its Rok property. The two
					// setters differ only in that target.
					Rok.field_Rok = (int)val;
				},
				()=> {
					// The dirty flag is read from the member object, not from this class.
					return Rok.isDirty_Rok;
				}
			);
		}


		/*
		 *  Field registration
		 */
		public virtual void RegisterMiesiac(FieldStack reflect)
		{
			// This follows Rok's layout: the value, the field_ member and the dirty flag all sit
			// on the Miesiac member.
			reflect.Register("Miesiac", "Kastra           KOP",
				typeof(int),
				()=> {
					return Miesiac.Miesiac;
				},
				(object val)=> {
					Miesiac.Miesiac = (int)val;
				},
				(object val)=> {
					Miesiac.field_Miesiac = (int)val;
				},
				()=> {
					return Miesiac.isDirty_Miesiac;
				}
			);
		}


		/*
		 *  Field registration
		 */
		public virtual void RegisterKRST(FieldStack reflect)
		{
			// KRST is a member of this class itself, so the lambdas use KRST, field_KRST and
			// isDirty_KRST with no intermediate object.
			reflect.Register("KRST", "Kastra           KOP",
				typeof(int),
				()=> {
					return KRST;
				},
				(object val)=> {
					KRST = (int)val;
				},
				(object val)=> {
					// The same int unboxing rule applies: null or any other boxed type throws
					// here.
					field_KRST = (int)val;
				},
				()=> {
					return isDirty_KRST;
				}
			);
		}


		/*
		 *  Field registration
		 */
		public virtual void RegisterDSP(FieldStack reflect)
		{
			// This is a string field. Casting null to string succeeds, so both setters accept
			// null, whereas the int fields throw on it.
			reflect.Register("DSP", "Kastra           KOP",
				typeof(string),
				()=> {
					return DSP;
				},
				(object val)=> {
					DSP = (string)val;
				},
				(object val)=> {
					field_DSP = (string)val;
				},
				()=> {
					return isDirty_DSP;
				}
			);
		}


		/*
		 *  Field registration
		 */
		public virtual void RegisterSyRodzWNP(FieldStack reflect)
		{
			// This is the same direct string registration as DSP, this time for SyRodzWNP.
			reflect.Register("SyRodzWNP", "Kastra           KOP",
				typeof(string),
				()=> {
					return SyRodzWNP;
				},
				(object val)=> {
					SyRodzWNP = (string)val;
				},
				(object val)=> {
					field_SyRodzWNP = (string)val;
				},
				()=> {
					return isDirty_SyRodzWNP;
				}
			);
		}


		/*
		 *  Field registration
		 */
		public virtual void RegisterNrInw(FieldStack reflect)
		{
			// This string field is also registered directly on this class.
			reflect.Register("NrInw", "Kastra           KOP",
				typeof(string),
				()=> {
					return NrInw;
				},
				(object val)=> {
					NrInw = (string)val;
				},
				(object val)=> {
					field_NrInw = (string)val;
				},
				()=> {
					return isDirty_NrInw;
				}
			);
		}


		/*
		 *  Field registration
		 */
		public virtual void RegisterNazwa(FieldStack reflect)
		{
			// The registered name "Nazwa" differs from the member's property NZ_asortymentu.
			// FieldStack knows the field only by the registered name.
			reflect.Register("Nazwa", "Kastra           KOP",
				typeof(string),
				()=> {
					return Nazwa.NZ_asortymentu;
				},
				(object val)=> {
					Nazwa.NZ_asortymentu = (string)val;
				},
				(object val)=> {
					// This writes the member's field_NZ_asortymentu instead of its NZ_asortymentu
					// property.
					Nazwa.field_NZ_asortymentu = (string)val;
				},
				()=> {
					return Nazwa.isDirty_NZ_asortymentu;
				}
			);
		}


		/*
		 *  Field registration
		 */
		public virtual void RegisterSyZak(FieldStack reflect)
		{
			// SyZak is registered as an int read from the member's SY_zakladu_Z.
			reflect.Register("SyZak", "Kastra           KOP",
				typeof(int),
				()=> {
					return SyZak.SY_zakladu_Z;
				},
				(object val)=> {
					SyZak.SY_zakladu_Z = (int)val;
				},
				(object val)=> {
					SyZak.field_SY_zakladu_Z = (int)val;
				},
				()=> {
					return SyZak.isDirty_SY_zakladu_Z;
				}
			);
		}


		/*
		 *  Field registration
		 */
		public virtual void RegisterSyStan(FieldStack reflect)
		{
			// SyStan and SyMod both use Konto_anal_ on their own members. Only the registered
			// names "SyStan" and "SyMod" tell the two fields apart.
			reflect.Register("SyStan", "Kastra           KOP",
				typeof(int),
				()=> {
					return SyStan.Konto_anal_;
				},
				(object val)=> {
					SyStan.Konto_anal_ = (int)val;
				},
				(object val)=> {
					SyStan.field_Konto_anal_ = (int)val;
				},
				()=> {
					return SyStan.isDirty_Konto_anal_;
				}
			);
		}


		/*
		 *  Field registration
		 */
		public virtual void RegisterSyMod(FieldStack reflect)
		{
			// This is the same layout as SyStan, but on the SyMod member, so writes through one
			// never touch the other.
			reflect.Register("SyMod", "Kastra           KOP",
				typeof(int),
				()=> {
					return SyMod.Konto_anal_;
				},
				(object val)=> {
					SyMod.Konto_anal_ = (int)val;
				},
				(object val)=> {
					SyMod.field_Konto_anal_ = (int)val;
				},
				()=> {
					return SyMod.isDirty_Konto_anal_;
				}
			);
		}


		/*
		 *  Field registration
		 */
		public virtual void RegisterLiczUmAm(FieldStack reflect)
		{
			// This string field sits directly on this class, like DSP.
			reflect.Register("LiczUmAm", "Kastra           KOP",
				typeof(string),
				()=> {
					return LiczUmAm;
				},
				(object val)=> {
					LiczUmAm = (string)val;
				},
				(object val)=> {
					field_LiczUmAm = (string)val;
				},
				()=> {
					return isDirty_LiczUmAm;
				}
			);
		}


		/*
		 *  Field registration
		 */
		public virtual void RegisterRachBilPod(FieldStack reflect)
		{
			// RachBilPod is another direct string field with its own dirty flag.
			reflect.Register("RachBilPod", "Kastra           KOP",
				typeof(string),
				()=> {
					return RachBilPod;
				},
				(object val)=> {
					RachBilPod = (string)val;
				},
				(object val)=> {
					field_RachBilPod = (string)val;
				},
				()=> {
					return isDirty_RachBilPod;
				}
			);
		}


		/*
		 *  Field registration
		 */
		public virtual void RegisterMetodaBil(FieldStack reflect)
		{
			// This direct string field pairs with MetodaPod; each has its own backing members.
			reflect.Register("MetodaBil", "Kastra           KOP",
				typeof(string),
				()=> {
					return MetodaBil;
				},
				(object val)=> {
					MetodaBil = (string)val;
				},
				(object val)=> {
					field_MetodaBil = (string)val;
				},
				()=> {
					return isDirty_MetodaBil;
				}
			);
		}


		/*
		 *  Field registration
		 */
		public virtual void RegisterMetodaPod(FieldStack reflect)
		{
			// This follows MetodaBil's pattern, with field_MetodaPod as the raw write target.
			reflect.Register("MetodaPod", "Kastra           KOP",
				typeof(string),
				()=> {
					return MetodaPod;
				},
				(object val)=> {
					MetodaPod = (string)val;
				},
				(object val)=> {
					field_MetodaPod = (string)val;
				},
				()=> {
					return isDirty_MetodaPod;
				}
			);
		}


		/*
		 *  Field registration
		 */
		public virtual void RegisterStopaUstBil(FieldStack reflect)
		{
			// This registers a bool field read from the member's Tak_Nie_P. StopaUstPod uses a
			// property of the same name on a different member.
			reflect.Register("StopaUstBil", "Kastra           KOP",
				typeof(bool),
				()=> {
					return StopaUstBil.Tak_Nie_P;
				},
				(object val)=> {
					// Unboxing needs a boxed bool. A bit value such as an int 1 throws
					// InvalidCastException, since nothing here reverses BooleanToDbBit.
					StopaUstBil.Tak_Nie_P = (bool)val;
				},
				(object val)=> {
					StopaUstBil.field_Tak_Nie_P = (bool)val;
				},
				()=> {
					return StopaUstBil.isDirty_Tak_Nie_P;
				}
			);
		}


		/*
		 *  Field registration
		 */
		public virtual void RegisterStopaUstPod(FieldStack reflect)
		{
			// This is the same bool layout as StopaUstBil, on the StopaUstPod member.
			reflect.Register("StopaUstPod", "Kastra           KOP",
				typeof(bool),
				()=> {
					return StopaUstPod.Tak_Nie_P;
				},
				(object val)=> {
					StopaUstPod.Tak_Nie_P = (bool)val;
				},
				(object val)=> {
					// This writes field_Tak_Nie_P on StopaUstPod, leaving StopaUstBil's copy
					// untouched.
					StopaUstPod.field_Tak_Nie_P = (bool)val;
				},
				()=> {
					return StopaUstPod.isDirty_Tak_Nie_P;
				}
			);
		}
	}
}
