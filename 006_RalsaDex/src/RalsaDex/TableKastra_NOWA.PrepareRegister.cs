/*
 * Turns this table's column values into the objects handed to the database layer, and registers
 * accessors for single columns with a FieldStack. Every Prepare name here has two overloads: the
 * object overload returns null for null and otherwise converts or casts its argument before
 * calling the typed overload, which does the real work. Because both are virtual, a subclass that
 * overrides only the typed overload changes both entry points. Each Register method gives
 * reflect.Register a column name, a fixed table label, a CLR type, and four lambdas that read the
 * value, set it, write its backing member directly and report its dirty flag.
 */
using System;

using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex
{
	public partial class TableKastra_NOWA: ISqlTable
	{
		/// <summary>
		/// Decimal columns of this kind need no conversion, so the value is only boxed and returned
		/// unchanged, keeping its scale, so 12.50m stays 12.50m.
		/// </summary>
		public virtual object PrepareWPRozCzMM(decimal val)			{ return val; }
		/// <summary>
		/// A null argument yields null, so the column can be written as empty. Any other value is
		/// first normalised with Storage.NumberToDecimal and then sent to the decimal overload
		/// above, so both entry points give the same result.
		/// </summary>
		public virtual object PrepareWPRozCzMM(object val)			{ if(val == null){return null;} return(PrepareWPRozCzMM(Storage.NumberToDecimal(val))); }
		/// <summary>
		/// Same pass-through as PrepareWPRozCzMM: a subclass that needs rounding or scaling for
		/// this column can override this overload alone, and the object overload below will pick up
		/// the change.
		/// </summary>
		public virtual object PrepareUmBOMM(decimal val)			{ return val; }
		public virtual object PrepareUmBOMM(object val)				{ if(val == null){return null;} return(PrepareUmBOMM(Storage.NumberToDecimal(val))); }
		public virtual object PrepareUmPrzychMM(decimal val)			{ return val; }
		public virtual object PrepareUmPrzychMM(object val)			{ if(val == null){return null;} return(PrepareUmPrzychMM(Storage.NumberToDecimal(val))); }
		public virtual object PrepareUmRozOgMM(decimal val)			{ return val; }
		public virtual object PrepareUmRozOgMM(object val)			{ if(val == null){return null;} return(PrepareUmRozOgMM(Storage.NumberToDecimal(val))); }
		public virtual object PrepareUmRozCzMM(decimal val)			{ return val; }
		public virtual object PrepareUmRozCzMM(object val)			{ if(val == null){return null;} return(PrepareUmRozCzMM(Storage.NumberToDecimal(val))); }
		public virtual object PrepareUmBiezMM(decimal val)			{ return val; }
		public virtual object PrepareUmBiezMM(object val)			{ if(val == null){return null;} return(PrepareUmBiezMM(Storage.NumberToDecimal(val))); }
		public virtual object PrepareUmKorMM(decimal val)			{ return val; }
		public virtual object PrepareUmKorMM(object val)			{ if(val == null){return null;} return(PrepareUmKorMM(Storage.NumberToDecimal(val))); }
		public virtual object PrepareAmBilBORR(decimal val)			{ return val; }
		public virtual object PrepareAmBilBORR(object val)			{ if(val == null){return null;} return(PrepareAmBilBORR(Storage.NumberToDecimal(val))); }
		public virtual object PrepareAmBilBiezRR(decimal val)			{ return val; }
		public virtual object PrepareAmBilBiezRR(object val)			{ if(val == null){return null;} return(PrepareAmBilBiezRR(Storage.NumberToDecimal(val))); }
		public virtual object PrepareAmBilKorRR(decimal val)			{ return val; }
		public virtual object PrepareAmBilKorRR(object val)			{ if(val == null){return null;} return(PrepareAmBilKorRR(Storage.NumberToDecimal(val))); }
		public virtual object PrepareAmBilRozCzRR(decimal val)			{ return val; }
		public virtual object PrepareAmBilRozCzRR(object val)			{ if(val == null){return null;} return(PrepareAmBilRozCzRR(Storage.NumberToDecimal(val))); }
		public virtual object PrepareAmPodBORR(decimal val)			{ return val; }
		public virtual object PrepareAmPodBORR(object val)			{ if(val == null){return null;} return(PrepareAmPodBORR(Storage.NumberToDecimal(val))); }
		public virtual object PrepareAmPodBiezRR(decimal val)			{ return val; }
		public virtual object PrepareAmPodBiezRR(object val)			{ if(val == null){return null;} return(PrepareAmPodBiezRR(Storage.NumberToDecimal(val))); }
		public virtual object PrepareAmPodKorRR(decimal val)			{ return val; }
		public virtual object PrepareAmPodKorRR(object val)			{ if(val == null){return null;} return(PrepareAmPodKorRR(Storage.NumberToDecimal(val))); }
		public virtual object PrepareAmPodRozCzRR(decimal val)			{ return val; }
		public virtual object PrepareAmPodRozCzRR(object val)			{ if(val == null){return null;} return(PrepareAmPodRozCzRR(Storage.NumberToDecimal(val))); }
		public virtual object PrepareAmBilBOMM(decimal val)			{ return val; }
		public virtual object PrepareAmBilBOMM(object val)			{ if(val == null){return null;} return(PrepareAmBilBOMM(Storage.NumberToDecimal(val))); }
		public virtual object PrepareAmBilBiezMM(decimal val)			{ return val; }
		public virtual object PrepareAmBilBiezMM(object val)			{ if(val == null){return null;} return(PrepareAmBilBiezMM(Storage.NumberToDecimal(val))); }
		public virtual object PrepareAmBilKorMM(decimal val)			{ return val; }
		public virtual object PrepareAmBilKorMM(object val)			{ if(val == null){return null;} return(PrepareAmBilKorMM(Storage.NumberToDecimal(val))); }
		public virtual object PrepareAmBilRozCzMM(decimal val)			{ return val; }
		public virtual object PrepareAmBilRozCzMM(object val)			{ if(val == null){return null;} return(PrepareAmBilRozCzMM(Storage.NumberToDecimal(val))); }
		public virtual object PrepareAmPodBOMM(decimal val)			{ return val; }
		public virtual object PrepareAmPodBOMM(object val)			{ if(val == null){return null;} return(PrepareAmPodBOMM(Storage.NumberToDecimal(val))); }
		public virtual object PrepareAmPodBiezMM(decimal val)			{ return val; }
		public virtual object PrepareAmPodBiezMM(object val)			{ if(val == null){return null;} return(PrepareAmPodBiezMM(Storage.NumberToDecimal(val))); }
		public virtual object PrepareAmPodKorMM(decimal val)			{ return val; }
		public virtual object PrepareAmPodKorMM(object val)			{ if(val == null){return null;} return(PrepareAmPodKorMM(Storage.NumberToDecimal(val))); }
		public virtual object PrepareAmPodRozCzMM(decimal val)			{ return val; }
		public virtual object PrepareAmPodRozCzMM(object val)			{ if(val == null){return null;} return(PrepareAmPodRozCzMM(Storage.NumberToDecimal(val))); }
		/// <summary>
		/// Like the other decimal pass-throughs, no rounding is applied here, so whatever precision
		/// the caller supplies reaches the database layer.
		/// </summary>
		public virtual object PrepareAmNKUPRR(decimal val)			{ return val; }
		public virtual object PrepareAmNKUPRR(object val)			{ if(val == null){return null;} return(PrepareAmNKUPRR(Storage.NumberToDecimal(val))); }
		public virtual object PrepareAmNKUPMM(decimal val)			{ return val; }
		public virtual object PrepareAmNKUPMM(object val)			{ if(val == null){return null;} return(PrepareAmNKUPMM(Storage.NumberToDecimal(val))); }
		public virtual object PrepareAmBilNarast(decimal val)			{ return val; }
		public virtual object PrepareAmBilNarast(object val)			{ if(val == null){return null;} return(PrepareAmBilNarast(Storage.NumberToDecimal(val))); }
		public virtual object PrepareAmPodNarast(decimal val)			{ return val; }
		public virtual object PrepareAmPodNarast(object val)			{ if(val == null){return null;} return(PrepareAmPodNarast(Storage.NumberToDecimal(val))); }
		public virtual object PrepareDotacNKUPNarast(decimal val)			{ return val; }
		public virtual object PrepareDotacNKUPNarast(object val)			{ if(val == null){return null;} return(PrepareDotacNKUPNarast(Storage.NumberToDecimal(val))); }
		public virtual object PrepareDotacNKUPRR(decimal val)			{ return val; }
		public virtual object PrepareDotacNKUPRR(object val)			{ if(val == null){return null;} return(PrepareDotacNKUPRR(Storage.NumberToDecimal(val))); }
		public virtual object PrepareDotacNKUPMM(decimal val)			{ return val; }
		public virtual object PrepareDotacNKUPMM(object val)			{ if(val == null){return null;} return(PrepareDotacNKUPMM(Storage.NumberToDecimal(val))); }
		public virtual object PrepareDotacNRozCzRR(decimal val)			{ return val; }
		public virtual object PrepareDotacNRozCzRR(object val)			{ if(val == null){return null;} return(PrepareDotacNRozCzRR(Storage.NumberToDecimal(val))); }
		public virtual object PrepareDotacNRozCzMM(decimal val)			{ return val; }
		public virtual object PrepareDotacNRozCzMM(object val)			{ if(val == null){return null;} return(PrepareDotacNRozCzMM(Storage.NumberToDecimal(val))); }
		public virtual object PrepareUlgaInwNarast(decimal val)			{ return val; }
		public virtual object PrepareUlgaInwNarast(object val)			{ if(val == null){return null;} return(PrepareUlgaInwNarast(Storage.NumberToDecimal(val))); }
		public virtual object PrepareUlgaInwRR(decimal val)			{ return val; }
		public virtual object PrepareUlgaInwRR(object val)			{ if(val == null){return null;} return(PrepareUlgaInwRR(Storage.NumberToDecimal(val))); }
		public virtual object PrepareUlgaInwMM(decimal val)			{ return val; }
		public virtual object PrepareUlgaInwMM(object val)			{ if(val == null){return null;} return(PrepareUlgaInwMM(Storage.NumberToDecimal(val))); }
		public virtual object PrepareUlgaInwRozCzRR(decimal val)			{ return val; }
		public virtual object PrepareUlgaInwRozCzRR(object val)			{ if(val == null){return null;} return(PrepareUlgaInwRozCzRR(Storage.NumberToDecimal(val))); }
		public virtual object PrepareUlgaInwRozCzMM(decimal val)			{ return val; }
		public virtual object PrepareUlgaInwRozCzMM(object val)			{ if(val == null){return null;} return(PrepareUlgaInwRozCzMM(Storage.NumberToDecimal(val))); }
		/// <summary>
		/// String columns go through Storage.StringToDbString instead of being returned as they
		/// are. Any trimming, padding or encoding the database needs is therefore decided by that
		/// helper and not here.
		/// </summary>
		public virtual object PrepareSyRoMaj(string val)			{ return Storage.StringToDbString(val); }
		/// <summary>
		/// The object overload uses a plain cast and not ToString, so a boxed number passed for
		/// this column throws InvalidCastException instead of being turned into text.
		/// </summary>
		public virtual object PrepareSyRoMaj(object val)			{ if(val == null){return null;} return(PrepareSyRoMaj((string)val)); }
		public virtual object PrepareSyGrRoMaj(string val)			{ return Storage.StringToDbString(val); }
		public virtual object PrepareSyGrRoMaj(object val)			{ if(val == null){return null;} return(PrepareSyGrRoMaj((string)val)); }
		public virtual object PrepareSyGoWy(string val)			{ return Storage.StringToDbString(val); }
		public virtual object PrepareSyGoWy(object val)			{ if(val == null){return null;} return(PrepareSyGoWy((string)val)); }
		public virtual object PrepareSyRodzDz(string val)			{ return Storage.StringToDbString(val); }
		public virtual object PrepareSyRodzDz(object val)			{ if(val == null){return null;} return(PrepareSyRodzDz((string)val)); }
		public virtual object PrepareSumaIloCzSkl(string val)			{ return Storage.StringToDbString(val); }
		public virtual object PrepareSumaIloCzSkl(object val)			{ if(val == null){return null;} return(PrepareSumaIloCzSkl((string)val)); }
		public virtual object PrepareSyGrWNP(string val)			{ return Storage.StringToDbString(val); }
		public virtual object PrepareSyGrWNP(object val)			{ if(val == null){return null;} return(PrepareSyGrWNP((string)val)); }
		/// <summary>
		/// Unlike the decimal columns above, this one is stored as an int. The cast drops the
		/// fraction toward zero, so 7.9m gives 7 and -2.5m gives -2, and a value beyond the int
		/// range such as 3000000000m throws OverflowException.
		/// </summary>
		public virtual object PrepareSyDost(decimal val)			{ return (int)val; }
		/// <summary>
		/// Numeric input of any type is normalised to decimal before the int cast. For example, an
		/// input that converts to 7.6m returns a boxed int 7.
		/// </summary>
		public virtual object PrepareSyDost(object val)			{ if(val == null){return null;} return(PrepareSyDost(Storage.NumberToDecimal(val))); }
		public virtual object PrepareSyDotacji(string val)			{ return Storage.StringToDbString(val); }
		public virtual object PrepareSyDotacji(object val)			{ if(val == null){return null;} return(PrepareSyDotacji((string)val)); }
		/// <summary>
		/// Booleans are not returned as they are. Storage.BooleanToDbBit produces the form the
		/// database layer stores for flag columns.
		/// </summary>
		public virtual object PrepareWskRozchCa(bool val)			{ return Storage.BooleanToDbBit(val); }
		/// <summary>
		/// The unboxing cast needs a boxed bool exactly: a boxed int 1 or the string "true" throws
		/// InvalidCastException, and only null skips the cast.
		/// </summary>
		public virtual object PrepareWskRozchCa(object val)			{ if(val == null){return null;} return(PrepareWskRozchCa((bool)val)); }
		public virtual object PrepareWskPrzerzutu(bool val)			{ return Storage.BooleanToDbBit(val); }
		public virtual object PrepareWskPrzerzutu(object val)			{ if(val == null){return null;} return(PrepareWskPrzerzutu((bool)val)); }
		public virtual object PrepareWskLaczenia(bool val)			{ return Storage.BooleanToDbBit(val); }
		public virtual object PrepareWskLaczenia(object val)			{ if(val == null){return null;} return(PrepareWskLaczenia((bool)val)); }
		public virtual object PrepareWskPodzialu(bool val)			{ return Storage.BooleanToDbBit(val); }
		public virtual object PrepareWskPodzialu(object val)			{ if(val == null){return null;} return(PrepareWskPodzialu((bool)val)); }
		public virtual object PrepareWspPrzeceny(bool val)			{ return Storage.BooleanToDbBit(val); }
		public virtual object PrepareWspPrzeceny(object val)			{ if(val == null){return null;} return(PrepareWspPrzeceny((bool)val)); }
		public virtual object PrepareWskZmianKRST(bool val)			{ return Storage.BooleanToDbBit(val); }
		public virtual object PrepareWskZmianKRST(object val)			{ if(val == null){return null;} return(PrepareWskZmianKRST((bool)val)); }
		public virtual object PrepareWskModerniz(bool val)			{ return Storage.BooleanToDbBit(val); }
		public virtual object PrepareWskModerniz(object val)			{ if(val == null){return null;} return(PrepareWskModerniz((bool)val)); }
		public virtual object PrepareWskDokOper(bool val)			{ return Storage.BooleanToDbBit(val); }
		public virtual object PrepareWskDokOper(object val)			{ if(val == null){return null;} return(PrepareWskDokOper((bool)val)); }
		public virtual object PrepareWskWNP(bool val)			{ return Storage.BooleanToDbBit(val); }
		public virtual object PrepareWskWNP(object val)			{ if(val == null){return null;} return(PrepareWskWNP((bool)val)); }
		public virtual object PrepareWskModOpis(bool val)			{ return Storage.BooleanToDbBit(val); }
		public virtual object PrepareWskModOpis(object val)			{ if(val == null){return null;} return(PrepareWskModOpis((bool)val)); }
		/// <summary>
		/// Date columns are sent as text produced by Storage.DateToDbString with a fixed format
		/// pattern. Every date column in this file passes the same pattern, so changing it here
		/// alone would make this column differ from its siblings.
		/// </summary>
		public virtual object PrepareDzZakup(DateTime val)			{ return Storage.DateToDbString(val, "YYYY/MM/DDZ"); }
		/// <summary>
		/// Unboxing accepts only a boxed DateTime. A date held as a string is not parsed and throws
		/// InvalidCastException.
		/// </summary>
		public virtual object PrepareDzZakup(object val)			{ if(val == null){return null;} return(PrepareDzZakup((DateTime)val)); }
		public virtual object PrepareDzPrzych(DateTime val)			{ return Storage.DateToDbString(val, "YYYY/MM/DDZ"); }
		public virtual object PrepareDzPrzych(object val)			{ if(val == null){return null;} return(PrepareDzPrzych((DateTime)val)); }
		public virtual object PrepareDzRozch(DateTime val)			{ return Storage.DateToDbString(val, "YYYY/MM/DDZ"); }
		public virtual object PrepareDzRozch(object val)			{ if(val == null){return null;} return(PrepareDzRozch((DateTime)val)); }
		public virtual object PrepareDzEkspl(DateTime val)			{ return Storage.DateToDbString(val, "YYYY/MM/DDZ"); }
		public virtual object PrepareDzEkspl(object val)			{ if(val == null){return null;} return(PrepareDzEkspl((DateTime)val)); }
		/// <summary>
		/// Stored as int with the same truncation and overflow rules as PrepareSyDost, so 2019.0m
		/// gives 2019 and 2019.7m also gives 2019.
		/// </summary>
		public virtual object PrepareRokProd(decimal val)			{ return (int)val; }
		public virtual object PrepareRokProd(object val)			{ if(val == null){return null;} return(PrepareRokProd(Storage.NumberToDecimal(val))); }
		public virtual object PrepareMiesProd(decimal val)			{ return (int)val; }
		public virtual object PrepareMiesProd(object val)			{ if(val == null){return null;} return(PrepareMiesProd(Storage.NumberToDecimal(val))); }
		public virtual object PrepareNrFabr(string val)			{ return Storage.StringToDbString(val); }
		public virtual object PrepareNrFabr(object val)			{ if(val == null){return null;} return(PrepareNrFabr((string)val)); }
		/// <summary>
		/// Counts are stored as int too, so a fractional count such as 3.5m is cut to 3 without any
		/// error.
		/// </summary>
		public virtual object PrepareIloCzSkl(decimal val)			{ return (int)val; }
		public virtual object PrepareIloCzSkl(object val)			{ if(val == null){return null;} return(PrepareIloCzSkl(Storage.NumberToDecimal(val))); }
		public virtual object PrepareSyTyp(string val)			{ return Storage.StringToDbString(val); }
		public virtual object PrepareSyTyp(object val)			{ if(val == null){return null;} return(PrepareSyTyp((string)val)); }
		public virtual object PrepareIloKontMPK(decimal val)			{ return (int)val; }
		public virtual object PrepareIloKontMPK(object val)			{ if(val == null){return null;} return(PrepareIloKontMPK(Storage.NumberToDecimal(val))); }
		public virtual object PrepareKomentarz(string val)			{ return Storage.StringToDbString(val); }
		public virtual object PrepareKomentarz(object val)			{ if(val == null){return null;} return(PrepareKomentarz((string)val)); }
		public virtual object PrepareAmPodRozOgRR(decimal val)			{ return val; }
		public virtual object PrepareAmPodRozOgRR(object val)			{ if(val == null){return null;} return(PrepareAmPodRozOgRR(Storage.NumberToDecimal(val))); }
		public virtual object PrepareAmPodRozOgMM(decimal val)			{ return val; }
		public virtual object PrepareAmPodRozOgMM(object val)			{ if(val == null){return null;} return(PrepareAmPodRozOgMM(Storage.NumberToDecimal(val))); }
		/// <summary>
		/// Unlike PrepareRokProd or PrepareIloCzSkl, this numeric column keeps its decimal form and
		/// is not cast to int.
		/// </summary>
		public virtual object PrepareNrProgNapr(decimal val)			{ return val; }
		public virtual object PrepareNrProgNapr(object val)			{ if(val == null){return null;} return(PrepareNrProgNapr(Storage.NumberToDecimal(val))); }
		public virtual object PreparePuste111(decimal val)			{ return val; }
		public virtual object PreparePuste111(object val)			{ if(val == null){return null;} return(PreparePuste111(Storage.NumberToDecimal(val))); }
		/// <summary>
		/// Flag column handled like the Wsk flags above: conversion through Storage.BooleanToDbBit,
		/// and a strict bool unbox in the object overload.
		/// </summary>
		public virtual object PrepareZmianaZLpNaD(bool val)			{ return Storage.BooleanToDbBit(val); }
		public virtual object PrepareZmianaZLpNaD(object val)			{ if(val == null){return null;} return(PrepareZmianaZLpNaD((bool)val)); }
		public virtual object PrepareRoboczeBrowsy(bool val)			{ return Storage.BooleanToDbBit(val); }
		public virtual object PrepareRoboczeBrowsy(object val)			{ if(val == null){return null;} return(PrepareRoboczeBrowsy((bool)val)); }
		/// <summary>
		/// String column handled like PrepareKomentarz: the value goes through
		/// Storage.StringToDbString, and the object overload casts without any conversion.
		/// </summary>
		public virtual object PreparePusste114(string val)			{ return Storage.StringToDbString(val); }
		public virtual object PreparePusste114(object val)			{ if(val == null){return null;} return(PreparePusste114((string)val)); }
		
		/// <summary>
		/// The getter and setters are lambdas that capture this and read Rok when they run, not
		/// when this method runs. If the Rok object is replaced later, FieldStack sees the new
		/// instance. The column value is held in the Rok member of that object, not on this class.
		/// </summary>
		public virtual void RegisterRok(FieldStack reflect)
		{
			// The arguments are, in order: the column name, the table label, the value type, a
			// getter, a setter that goes through the Rok property, a setter that writes field_Rok
			// directly without the property setter, and a reader of the isDirty_Rok flag. The
			// setters unbox with (int), so they need a boxed int: a boxed long or decimal throws
			// InvalidCastException, and null throws NullReferenceException.
			reflect.Register
			(
				"Rok",
				"Kastra          NOWA",
				typeof(int),
				() => { return(Rok.Rok); },
				val => { Rok.Rok = (int)val; },
				val => { Rok.field_Rok = (int)val; },
				() => { return(Rok.isDirty_Rok); }
			);
		}

		/// <summary>
		/// Same pattern as RegisterRok: the value sits in the Miesiac member of the Miesiac object,
		/// and its field_ and isDirty_ members are reached through that object too.
		/// </summary>
		public virtual void RegisterMiesiac(FieldStack reflect)
		{
			reflect.Register
			(
				"Miesiac",
				"Kastra          NOWA",
				typeof(int),
				() => { return(Miesiac.Miesiac); },
				val => { Miesiac.Miesiac = (int)val; },
				val => { Miesiac.field_Miesiac = (int)val; },
				() => { return(Miesiac.isDirty_Miesiac); }
			);
		}

		/// <summary>
		/// KRST is a member of this class, so the lambdas use KRST, field_KRST and isDirty_KRST
		/// directly instead of going through a nested object.
		/// </summary>
		public virtual void RegisterKRST(FieldStack reflect)
		{
			reflect.Register
			(
				"KRST",
				"Kastra          NOWA",
				typeof(int),
				() => { return(KRST); },
				val => { KRST = (int)val; },
				val => { field_KRST = (int)val; },
				() => { return(isDirty_KRST); }
			);
		}

		/// <summary>
		/// A string column: the setters cast with (string), so null is accepted and stored, while a
		/// value of another type throws InvalidCastException.
		/// </summary>
		public virtual void RegisterDSP(FieldStack reflect)
		{
			reflect.Register
			(
				"DSP",
				"Kastra          NOWA",
				typeof(string),
				() => { return(DSP); },
				val => { DSP = (string)val; },
				val => { field_DSP = (string)val; },
				() => { return(isDirty_DSP); }
			);
		}

		public virtual void RegisterSyRodzWNP(FieldStack reflect)
		{
			reflect.Register
			(
				"SyRodzWNP",
				"Kastra          NOWA",
				typeof(string),
				() => { return(SyRodzWNP); },
				val => { SyRodzWNP = (string)val; },
				val => { field_SyRodzWNP = (string)val; },
				() => { return(isDirty_SyRodzWNP); }
			);
		}

		public virtual void RegisterNrInw(FieldStack reflect)
		{
			reflect.Register
			(
				"NrInw",
				"Kastra          NOWA",
				typeof(string),
				() => { return(NrInw); },
				val => { NrInw = (string)val; },
				val => { field_NrInw = (string)val; },
				() => { return(isDirty_NrInw); }
			);
		}

		/// <summary>
		/// The registered name "Nazwa" differs from the member that holds the data: every lambda
		/// goes to NZ_asortymentu on the Nazwa object. A lookup through FieldStack must use
		/// "Nazwa".
		/// </summary>
		public virtual void RegisterNazwa(FieldStack reflect)
		{
			reflect.Register
			(
				"Nazwa",
				"Kastra          NOWA",
				typeof(string),
				() => { return(Nazwa.NZ_asortymentu); },
				val => { Nazwa.NZ_asortymentu = (string)val; },
				val => { Nazwa.field_NZ_asortymentu = (string)val; },
				() => { return(Nazwa.isDirty_NZ_asortymentu); }
			);
		}

		/// <summary>
		/// The registered name "SyZak" maps to the SY_zakladu_Z member of the SyZak object,
		/// including its field_ and isDirty_ counterparts.
		/// </summary>
		public virtual void RegisterSyZak(FieldStack reflect)
		{
			reflect.Register
			(
				"SyZak",
				"Kastra          NOWA",
				typeof(int),
				() => { return(SyZak.SY_zakladu_Z); },
				val => { SyZak.SY_zakladu_Z = (int)val; },
				val => { SyZak.field_SY_zakladu_Z = (int)val; },
				() => { return(SyZak.isDirty_SY_zakladu_Z); }
			);
		}

		/// <summary>
		/// SyStan and SyMod below both read the member Konto_anal_, but on two different objects.
		/// Each registered name therefore has its own value and dirty flag, even though the inner
		/// member names match.
		/// </summary>
		public virtual void RegisterSyStan(FieldStack reflect)
		{
			reflect.Register
			(
				"SyStan",
				"Kastra          NOWA",
				typeof(int),
				() => { return(SyStan.Konto_anal_); },
				val => { SyStan.Konto_anal_ = (int)val; },
				val => { SyStan.field_Konto_anal_ = (int)val; },
				() => { return(SyStan.isDirty_Konto_anal_); }
			);
		}

		/// <summary>
		/// Reads Konto_anal_ on SyMod, not SyStan. Copying this block for a new column means
		/// changing the object on all four lambdas, or they will read and mark the wrong column.
		/// </summary>
		public virtual void RegisterSyMod(FieldStack reflect)
		{
			reflect.Register
			(
				"SyMod",
				"Kastra          NOWA",
				typeof(int),
				() => { return(SyMod.Konto_anal_); },
				val => { SyMod.Konto_anal_ = (int)val; },
				val => { SyMod.field_Konto_anal_ = (int)val; },
				() => { return(SyMod.isDirty_Konto_anal_); }
			);
		}

		/// <summary>
		/// A string column kept directly on this class, registered in the same way as DSP.
		/// </summary>
		public virtual void RegisterLiczUmAm(FieldStack reflect)
		{
			reflect.Register
			(
				"LiczUmAm",
				"Kastra          NOWA",
				typeof(string),
				() => { return(LiczUmAm); },
				val => { LiczUmAm = (string)val; },
				val => { field_LiczUmAm = (string)val; },
				() => { return(isDirty_LiczUmAm); }
			);
		}

		public virtual void RegisterRachBilPod(FieldStack reflect)
		{
			reflect.Register
			(
				"RachBilPod",
				"Kastra          NOWA",
				typeof(string),
				() => { return(RachBilPod); },
				val => { RachBilPod = (string)val; },
				val => { field_RachBilPod = (string)val; },
				() => { return(isDirty_RachBilPod); }
			);
		}

		public virtual void RegisterMetodaBil(FieldStack reflect)
		{
			reflect.Register
			(
				"MetodaBil",
				"Kastra          NOWA",
				typeof(string),
				() => { return(MetodaBil); },
				val => { MetodaBil = (string)val; },
				val => { field_MetodaBil = (string)val; },
				() => { return(isDirty_MetodaBil); }
			);
		}

		public virtual void RegisterMetodaPod(FieldStack reflect)
		{
			reflect.Register
			(
				"MetodaPod",
				"Kastra          NOWA",
				typeof(string),
				() => { return(MetodaPod); },
				val => { MetodaPod = (string)val; },
				val => { field_MetodaPod = (string)val; },
				() => { return(isDirty_MetodaPod); }
			);
		}

		/// <summary>
		/// The only bool column registered in this file: the value sits in Tak_Nie_P on the
		/// StopaUstBil object, and the setters unbox with (bool), so they need a boxed bool. Null
		/// throws NullReferenceException instead of clearing the flag.
		/// </summary>
		public virtual void RegisterStopaUstBil(FieldStack reflect)
		{
			reflect.Register
			(
				"StopaUstBil",
				"Kastra          NOWA",
				typeof(bool),
				() => { return(StopaUstBil.Tak_Nie_P); },
				val => { StopaUstBil.Tak_Nie_P = (bool)val; },
				val => { StopaUstBil.field_Tak_Nie_P = (bool)val; },
				() => { return(StopaUstBil.isDirty_Tak_Nie_P); }
			);
		}
	}
}
