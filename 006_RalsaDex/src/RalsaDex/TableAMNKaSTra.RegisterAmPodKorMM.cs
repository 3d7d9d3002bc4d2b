/*
 * Registers each column of the AMNKaSTra table with a FieldStack, one virtual method per column.
 * Each registration hands over the column name, the table name, the column's CLR type and four
 * delegates. The delegates read the property, write through the property, write straight into the
 * backing field_ member, and report the column's isDirty_ flag. Each method does one Register call
 * and keeps no state of its own, so the methods can run in any order.
 */
using System;

using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex
{
	public partial class TableAMNKaSTra : ISqlTable
	{
		// Section: Field AmPodKorMM
public virtual void RegisterAmPodKorMM(FieldStack reflect)
{
// The third and fourth arguments differ on purpose: the first setter assigns the AmPodKorMM
// property and so runs any logic in its setter, while the second writes field_AmPodKorMM directly
// and skips it. The boxed value must be exactly a decimal. A boxed double or int throws
// InvalidCastException, and null throws NullReferenceException on unboxing. A null reflect also
// throws here, because nothing checks it.
reflect.Register("AmPodKorMM", "AMNKaSTra", typeof(decimal),
	() => AmPodKorMM,
	val => AmPodKorMM = (decimal)val,
	val => field_AmPodKorMM = (decimal)val,
  () => isDirty_AmPodKorMM);
}// Section: Table AMNKaSTra, Field AmPodRozCzMM
/// <summary>
/// Being virtual, this registration and every one after it can be overridden one column at a time,
/// for example to register a column under other delegates, without touching the rest of the table.
/// </summary>
public virtual void RegisterAmPodRozCzMM(FieldStack reflect)
{
// The same four-delegate shape as AmPodKorMM, bound to AmPodRozCzMM and its own field and dirty
// flag. The reader and dirty-flag delegates take no argument and return the current value when
// called, not a copy taken at registration time.
reflect.Register("AmPodRozCzMM", "AMNKaSTra", typeof(decimal),
	() => AmPodRozCzMM,
	val => AmPodRozCzMM = (decimal)val,
	val => field_AmPodRozCzMM = (decimal)val,
  () => isDirty_AmPodRozCzMM);
}// Section: Table AMNKaSTra, Field AmNKUPRR
/// <summary>
/// The column name string, the property, field_AmNKUPRR and isDirty_AmNKUPRR must all name the same
/// column. A mismatch still compiles as long as the members exist, but it would link the wrong
/// value or dirty flag to this name.
/// </summary>
public virtual void RegisterAmNKUPRR(FieldStack reflect) {
reflect.Register("AmNKUPRR", "AMNKaSTra", typeof(decimal),
	() => AmNKUPRR,
	val => AmNKUPRR = (decimal)val,
	val => field_AmNKUPRR = (decimal)val,
  () => isDirty_AmNKUPRR);
}// Section: Table AMNKaSTra, Field AmNKUPMM
public virtual void RegisterAmNKUPMM(FieldStack reflect) {
reflect.Register("AmNKUPMM", "AMNKaSTra", typeof(decimal),
	() => AmNKUPMM,
	val => AmNKUPMM = (decimal)val,
	val => field_AmNKUPMM = (decimal)val,
  () => isDirty_AmNKUPMM);
}// Section: Table AMNKaSTra, Field AmBilNarast
public virtual void RegisterAmBilNarast(FieldStack reflect) {
// Decimal columns such as AmBilNarast cast with (decimal)val, which only unboxes an exact decimal.
// A value boxed as 12.5 (a double) fails, while 12.5m succeeds.
reflect.Register("AmBilNarast", "AMNKaSTra", typeof(decimal),
	() => AmBilNarast,
	val => AmBilNarast = (decimal)val,
	val => field_AmBilNarast = (decimal)val,
  () => isDirty_AmBilNarast);
}// Section: Table AMNKaSTra, Field AmPodNarast
public virtual void RegisterAmPodNarast(FieldStack reflect) {
reflect.Register("AmPodNarast", "AMNKaSTra", typeof(decimal),
	() => AmPodNarast,
	val => AmPodNarast = (decimal)val,
	val => field_AmPodNarast = (decimal)val,
  () => isDirty_AmPodNarast);
}// Section: Table AMNKaSTra, Field DotacNKUPNarast
public virtual void RegisterDotacNKUPNarast(FieldStack reflect) {
// DotacNKUPNarast repeats the decimal pattern. The "AMNKaSTra" argument is the same literal in
// every registration, so every column here is tied to one table name.
reflect.Register("DotacNKUPNarast", "AMNKaSTra", typeof(decimal),
	() => DotacNKUPNarast,
	val => DotacNKUPNarast = (decimal)val,
	val => field_DotacNKUPNarast = (decimal)val,
  () => isDirty_DotacNKUPNarast);
}// Section: Table AMNKaSTra, Field DotacNKUPRR
public virtual void RegisterDotacNKUPRR(FieldStack reflect) {
reflect.Register("DotacNKUPRR", "AMNKaSTra", typeof(decimal),
	() => DotacNKUPRR,
	val => DotacNKUPRR = (decimal)val,
	val => field_DotacNKUPRR = (decimal)val,
  () => isDirty_DotacNKUPRR);
}// Section: Table AMNKaSTra, Field DotacNKUPMM
public virtual void RegisterDotacNKUPMM(FieldStack reflect) {
reflect.Register("DotacNKUPMM", "AMNKaSTra", typeof(decimal),
	() => DotacNKUPMM,
	val => DotacNKUPMM = (decimal)val,
	val => field_DotacNKUPMM = (decimal)val,
  () => isDirty_DotacNKUPMM);
}// Section: Table AMNKaSTra, Field DotacNRozCzRR
public virtual void RegisterDotacNRozCzRR(FieldStack reflect) {
reflect.Register("DotacNRozCzRR", "AMNKaSTra", typeof(decimal),
	() => DotacNRozCzRR,
	val => DotacNRozCzRR = (decimal)val,
	val => field_DotacNRozCzRR = (decimal)val,
  () => isDirty_DotacNRozCzRR);
}// Section: Table AMNKaSTra, Field DotacNRozCzMM
public virtual void RegisterDotacNRozCzMM(FieldStack reflect) {
reflect.Register("DotacNRozCzMM", "AMNKaSTra", typeof(decimal),
	() => DotacNRozCzMM,
	val => DotacNRozCzMM = (decimal)val,
	val => field_DotacNRozCzMM = (decimal)val,
  () => isDirty_DotacNRozCzMM);
}// Section: Table AMNKaSTra, Field UlgaInwNarast
/// <summary>
/// The UlgaInw group (Narast, RR, MM, RozCzRR, RozCzMM) uses the same decimal registration. Each
/// method closes over this instance, so the delegates act on the row object whose method registered
/// them.
/// </summary>
public virtual void RegisterUlgaInwNarast(FieldStack reflect) {
reflect.Register("UlgaInwNarast", "AMNKaSTra", typeof(decimal),
	() => UlgaInwNarast,
	val => UlgaInwNarast = (decimal)val,
	val => field_UlgaInwNarast = (decimal)val,
  () => isDirty_UlgaInwNarast);
}// Section: Table AMNKaSTra, Field UlgaInwRR
public virtual void RegisterUlgaInwRR(FieldStack reflect) {
reflect.Register("UlgaInwRR", "AMNKaSTra", typeof(decimal),
	() => UlgaInwRR,
	val => UlgaInwRR = (decimal)val,
	val => field_UlgaInwRR = (decimal)val,
  () => isDirty_UlgaInwRR);
}// Section: Table AMNKaSTra, Field UlgaInwMM
public virtual void RegisterUlgaInwMM(FieldStack reflect) {
reflect.Register("UlgaInwMM", "AMNKaSTra", typeof(decimal),
	() => UlgaInwMM,
	val => UlgaInwMM = (decimal)val,
	val => field_UlgaInwMM = (decimal)val,
  () => isDirty_UlgaInwMM);
}// Section: Table AMNKaSTra, Field UlgaInwRozCzRR
public virtual void RegisterUlgaInwRozCzRR(FieldStack reflect) {
reflect.Register("UlgaInwRozCzRR", "AMNKaSTra", typeof(decimal),
	() => UlgaInwRozCzRR,
	val => UlgaInwRozCzRR = (decimal)val,
	val => field_UlgaInwRozCzRR = (decimal)val,
  () => isDirty_UlgaInwRozCzRR);
}// Section: Table AMNKaSTra, Field UlgaInwRozCzMM
public virtual void RegisterUlgaInwRozCzMM(FieldStack reflect) {
reflect.Register("UlgaInwRozCzMM", "AMNKaSTra", typeof(decimal),
	() => UlgaInwRozCzMM,
	val => UlgaInwRozCzMM = (decimal)val,
	val => field_UlgaInwRozCzMM = (decimal)val,
  () => isDirty_UlgaInwRozCzMM);
}// Section: Table AMNKaSTra, Field SyRoMaj
public virtual void RegisterSyRoMaj(FieldStack reflect) {
// String columns cast with (string)val, a reference conversion. Unlike the decimal, long, bool and
// DateTime columns, a null value passes through and is stored as null, while a non-string object
// throws InvalidCastException.
reflect.Register("SyRoMaj", "AMNKaSTra", typeof(string),
	() => SyRoMaj,
	val => SyRoMaj = (string)val,
	val => field_SyRoMaj = (string)val,
  () => isDirty_SyRoMaj);
}// Section: Table AMNKaSTra, Field SyGrRoMaj
public virtual void RegisterSyGrRoMaj(FieldStack reflect) {
reflect.Register("SyGrRoMaj", "AMNKaSTra", typeof(string),
	() => SyGrRoMaj,
	val => SyGrRoMaj = (string)val,
	val => field_SyGrRoMaj = (string)val,
  () => isDirty_SyGrRoMaj);
}// Section: Table AMNKaSTra, Field SyGoWy
public virtual void RegisterSyGoWy(FieldStack reflect) {
reflect.Register("SyGoWy", "AMNKaSTra", typeof(string),
	() => SyGoWy,
	val => SyGoWy = (string)val,
	val => field_SyGoWy = (string)val,
  () => isDirty_SyGoWy);
}// Section: Table AMNKaSTra, Field SyRodzDz
public virtual void RegisterSyRodzDz(FieldStack reflect) {
reflect.Register("SyRodzDz", "AMNKaSTra", typeof(string),
	() => SyRodzDz,
	val => SyRodzDz = (string)val,
	val => field_SyRodzDz = (string)val,
  () => isDirty_SyRodzDz);
}// Section: Table AMNKaSTra, Field SumaIloCzSkl
public virtual void RegisterSumaIloCzSkl(FieldStack reflect) {
// SumaIloCzSkl is registered as string, while IloCzSkl further down is registered as long. A value
// for this column must therefore be a string; a boxed number would throw on the cast.
reflect.Register("SumaIloCzSkl", "AMNKaSTra", typeof(string),
	() => SumaIloCzSkl,
	val => SumaIloCzSkl = (string)val,
	val => field_SumaIloCzSkl = (string)val,
  () => isDirty_SumaIloCzSkl);
}// Section: Table AMNKaSTra, Field SyGrWNP
public virtual void RegisterSyGrWNP(FieldStack reflect) {
reflect.Register("SyGrWNP", "AMNKaSTra", typeof(string),
	() => SyGrWNP,
	val => SyGrWNP = (string)val,
	val => field_SyGrWNP = (string)val,
  () => isDirty_SyGrWNP);
}// Section: Table AMNKaSTra, Field SyDost
public virtual void RegisterSyDost(FieldStack reflect) {
// SyDost is a long column, so val must be a boxed long. A boxed int 5 throws InvalidCastException
// even though 5L would be accepted, because unboxing does not widen.
reflect.Register("SyDost", "AMNKaSTra", typeof(long),
	() => SyDost,
	val => SyDost = (long)val,
	val => field_SyDost = (long)val,
  () => isDirty_SyDost);
}// Section: Table AMNKaSTra, Field SyDotacji
public virtual void RegisterSyDotacji(FieldStack reflect) {
reflect.Register("SyDotacji", "AMNKaSTra", typeof(string),
	() => SyDotacji,
	val => SyDotacji = (string)val,
	val => field_SyDotacji = (string)val,
  () => isDirty_SyDotacji);
}// Section: Table AMNKaSTra, Field WskRozchCa
public virtual void RegisterWskRozchCa(FieldStack reflect) {
// Bool columns unbox with (bool)val. Null throws NullReferenceException, and an integer such as 0
// or 1 throws InvalidCastException rather than being read as false or true.
reflect.Register("WskRozchCa", "AMNKaSTra", typeof(bool),
	() => WskRozchCa,
	val => WskRozchCa = (bool)val,
	val => field_WskRozchCa = (bool)val,
  () => isDirty_WskRozchCa);
}// Section: Table AMNKaSTra, Field WskPrzerzutu
public virtual void RegisterWskPrzerzutu(FieldStack reflect) {
reflect.Register("WskPrzerzutu", "AMNKaSTra", typeof(bool),
	() => WskPrzerzutu,
	val => WskPrzerzutu = (bool)val,
	val => field_WskPrzerzutu = (bool)val,
  () => isDirty_WskPrzerzutu);
}// Section: Table AMNKaSTra, Field WskLaczenia
public virtual void RegisterWskLaczenia(FieldStack reflect) {
reflect.Register("WskLaczenia", "AMNKaSTra", typeof(bool),
	() => WskLaczenia,
	val => WskLaczenia = (bool)val,
	val => field_WskLaczenia = (bool)val,
  () => isDirty_WskLaczenia);
}// Section: Table AMNKaSTra, Field WskPodzialu
public virtual void RegisterWskPodzialu(FieldStack reflect) {
reflect.Register("WskPodzialu", "AMNKaSTra", typeof(bool),
	() => WskPodzialu,
	val => WskPodzialu = (bool)val,
	val => field_WskPodzialu = (bool)val,
  () => isDirty_WskPodzialu);
}// Section: Table AMNKaSTra, Field WspPrzeceny
public virtual void RegisterWspPrzeceny(FieldStack reflect) {
// WspPrzeceny follows the same bool pattern as the Wsk columns around it, with its own property,
// field_WspPrzeceny and isDirty_WspPrzeceny.
reflect.Register("WspPrzeceny", "AMNKaSTra", typeof(bool),
	() => WspPrzeceny,
	val => WspPrzeceny = (bool)val,
	val => field_WspPrzeceny = (bool)val,
  () => isDirty_WspPrzeceny);
}// Section: Table AMNKaSTra, Field WskZmianKRST
public virtual void RegisterWskZmianKRST(FieldStack reflect) {
reflect.Register("WskZmianKRST", "AMNKaSTra", typeof(bool),
	() => WskZmianKRST,
	val => WskZmianKRST = (bool)val,
	val => field_WskZmianKRST = (bool)val,
  () => isDirty_WskZmianKRST);
}// Section: Table AMNKaSTra, Field WskModerniz
public virtual void RegisterWskModerniz(FieldStack reflect) {
reflect.Register("WskModerniz", "AMNKaSTra", typeof(bool),
	() => WskModerniz,
	val => WskModerniz = (bool)val,
	val => field_WskModerniz = (bool)val,
  () => isDirty_WskModerniz);
}// Section: Table AMNKaSTra, Field WskDokOper
public virtual void RegisterWskDokOper(FieldStack reflect) {
// WskDokOper, WskWNP and WskModOpis below repeat the bool registration. Each one's dirty-flag
// delegate reads only its own isDirty_ member, so the flags of different columns are independent.
reflect.Register("WskDokOper", "AMNKaSTra", typeof(bool),
	() => WskDokOper,
	val => WskDokOper = (bool)val,
	val => field_WskDokOper = (bool)val,
  () => isDirty_WskDokOper);
}// Section: Table AMNKaSTra, Field WskWNP
public virtual void RegisterWskWNP(FieldStack reflect) {
reflect.Register("WskWNP", "AMNKaSTra", typeof(bool),
	() => WskWNP,
	val => WskWNP = (bool)val,
	val => field_WskWNP = (bool)val,
  () => isDirty_WskWNP);
}// Section: Table AMNKaSTra, Field WskModOpis
public virtual void RegisterWskModOpis(FieldStack reflect) {
reflect.Register("WskModOpis", "AMNKaSTra", typeof(bool),
	() => WskModOpis,
	val => WskModOpis = (bool)val,
	val => field_WskModOpis = (bool)val,
  () => isDirty_WskModOpis);
}// Section: Table AMNKaSTra, Field DzZakup
public virtual void RegisterDzZakup(FieldStack reflect) {
// DateTime columns unbox with (DateTime)val, so null throws NullReferenceException. A row with no
// date cannot be written through these setters unless some other value is passed.
reflect.Register("DzZakup", "AMNKaSTra", typeof(DateTime),
	() => DzZakup,
	val => DzZakup = (DateTime)val,
	val => field_DzZakup = (DateTime)val,
  () => isDirty_DzZakup);
}// Section: Table AMNKaSTra, Field DzPrzych
public virtual void RegisterDzPrzych(FieldStack reflect) {
reflect.Register("DzPrzych", "AMNKaSTra", typeof(DateTime),
	() => DzPrzych,
	val => DzPrzych = (DateTime)val,
	val => field_DzPrzych = (DateTime)val,
  () => isDirty_DzPrzych);
}// Section: Table AMNKaSTra, Field DzRozch
public virtual void RegisterDzRozch(FieldStack reflect) {
reflect.Register("DzRozch", "AMNKaSTra", typeof(DateTime),
	() => DzRozch,
	val => DzRozch = (DateTime)val,
	val => field_DzRozch = (DateTime)val,
  () => isDirty_DzRozch);
}// Section: Table AMNKaSTra, Field DzEkspl
public virtual void RegisterDzEkspl(FieldStack reflect) {
reflect.Register("DzEkspl", "AMNKaSTra", typeof(DateTime),
	() => DzEkspl,
	val => DzEkspl = (DateTime)val,
	val => field_DzEkspl = (DateTime)val,
  () => isDirty_DzEkspl);
}// Section: Table AMNKaSTra, Field RokProd
public virtual void RegisterRokProd(FieldStack reflect) {
// RokProd and MiesProd below are long columns, so a boxed int year such as 2000 throws
// InvalidCastException while 2000L is accepted.
reflect.Register("RokProd", "AMNKaSTra", typeof(long),
	() => RokProd,
	val => RokProd = (long)val,
	val => field_RokProd = (long)val,
  () => isDirty_RokProd);
}// Section: Table AMNKaSTra, Field MiesProd
public virtual void RegisterMiesProd(FieldStack reflect) {
reflect.Register("MiesProd", "AMNKaSTra", typeof(long),
	() => MiesProd,
	val => MiesProd = (long)val,
	val => field_MiesProd = (long)val,
  () => isDirty_MiesProd);
}// Section: Table AMNKaSTra, Field NrFabr
public virtual void RegisterNrFabr(FieldStack reflect) {
reflect.Register("NrFabr", "AMNKaSTra", typeof(string),
	() => NrFabr,
	val => NrFabr = (string)val,
	val => field_NrFabr = (string)val,
  () => isDirty_NrFabr);
}// Section: Table AMNKaSTra, Field IloCzSkl
public virtual void RegisterIloCzSkl(FieldStack reflect) {
// IloCzSkl takes a boxed long, whereas SumaIloCzSkl above takes a string. Values for the two
// columns cannot be swapped without a conversion first.
reflect.Register("IloCzSkl", "AMNKaSTra", typeof(long),
	() => IloCzSkl,
	val => IloCzSkl = (long)val,
	val => field_IloCzSkl = (long)val,
  () => isDirty_IloCzSkl);
}// Section: Table AMNKaSTra, Field SyTyp
public virtual void RegisterSyTyp(FieldStack reflect) {
reflect.Register("SyTyp", "AMNKaSTra", typeof(string),
	() => SyTyp,
	val => SyTyp = (string)val,
	val => field_SyTyp = (string)val,
  () => isDirty_SyTyp);
}// Section: Table AMNKaSTra, Field IloKontMPK
public virtual void RegisterIloKontMPK(FieldStack reflect) {
// IloKontMPK uses the long registration, with the same exact-type unboxing rule as SyDost.
reflect.Register("IloKontMPK", "AMNKaSTra", typeof(long),
	() => IloKontMPK,
	val => IloKontMPK = (long)val,
	val => field_IloKontMPK = (long)val,
  () => isDirty_IloKontMPK);
}// Section: Table AMNKaSTra, Field Komentarz
public virtual void RegisterKomentarz(FieldStack reflect) {
// Komentarz is a string column, so null is accepted by both setters and stored as is.
reflect.Register("Komentarz", "AMNKaSTra", typeof(string),
	() => Komentarz,
	val => Komentarz = (string)val,
	val => field_Komentarz = (string)val,
  () => isDirty_Komentarz);
}// Section: Table AMNKaSTra, Field AmPodRozOgRR
public virtual void RegisterAmPodRozOgRR(FieldStack reflect) {
// AmPodRozOgRR is registered last, after the string, bool, date and long columns, yet it uses the
// same decimal pattern as the Am columns at the top. Because nothing here depends on call order,
// its position has no effect on how it works.
reflect.Register("AmPodRozOgRR", "AMNKaSTra", typeof(decimal),
	() => AmPodRozOgRR,
	val => AmPodRozOgRR = (decimal)val,
	val => field_AmPodRozOgRR = (decimal)val,
  () => isDirty_AmPodRozOgRR);
}	}
}
