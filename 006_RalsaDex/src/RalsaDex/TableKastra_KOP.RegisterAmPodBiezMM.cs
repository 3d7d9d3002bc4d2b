/*
 * Describes columns of this partial table class to a FieldStack, one virtual method per column, so
 * that code holding only the FieldStack can read and write the row's values by name. Each method
 * makes one Register call. It passes the column name, a label string shared by all of them, the
 * CLR type and four closures over this instance: a getter, a setter through the public member, a
 * setter straight into the backing field, and a query of the dirty flag. Most columns map to a
 * direct member, while several map to a value held inside a member object. The closures read live
 * state when invoked, so they see changes made after registration.
 */
using System;
using System.Data.SqlClient;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex {
	public partial class TableKastra_KOP : ISqlTable {

		/// <summary>
		/// The setters cast object back to decimal, which is an unbox. A boxed decimal passes, but
		/// a boxed int or double, or null, throws when the delegate runs, not when Register is
		/// called. The first setter goes through the AmPodBiezMM member, while the second writes
		/// field_AmPodBiezMM directly and so skips whatever that member's setter does.
		/// </summary>
		public virtual void RegisterAmPodBiezMM(FieldStack reflect) {
			reflect.Register("AmPodBiezMM", "Kastra           KOP",  typeof(decimal),  () => { return AmPodBiezMM; }, (val) => { this.AmPodBiezMM = (decimal)val; }, (val) => { this.field_AmPodBiezMM = (decimal)val; }, () => { return isDirty_AmPodBiezMM; });
		}
		/// <summary>
		/// The name string, the member, its field_ backing field and its isDirty_ flag must all
		/// name the same column. A mismatch would compile and then read one column while writing
		/// another.
		/// </summary>
		public virtual void RegisterAmPodKorMM(FieldStack reflect) {
			reflect.Register("AmPodKorMM", "Kastra           KOP",  typeof(decimal),  () => { return AmPodKorMM; }, (val) => { this.AmPodKorMM = (decimal)val; }, (val) => { this.field_AmPodKorMM = (decimal)val; }, () => { return isDirty_AmPodKorMM; });
		}
		public virtual void RegisterAmPodRozCzMM(FieldStack reflect) {
			reflect.Register("AmPodRozCzMM", "Kastra           KOP",  typeof(decimal),  () => { return AmPodRozCzMM; }, (val) => { this.AmPodRozCzMM = (decimal)val; }, (val) => { this.field_AmPodRozCzMM = (decimal)val; }, () => { return isDirty_AmPodRozCzMM; });
		}
		/// <summary>
		/// Each method is virtual, so a derived table can override one to register its column
		/// differently or not at all, leaving the other registrations unchanged.
		/// </summary>
		public virtual void RegisterAmNKUPRR(FieldStack reflect) {
			reflect.Register("AmNKUPRR", "Kastra           KOP",  typeof(decimal),  () => { return AmNKUPRR; }, (val) => { this.AmNKUPRR = (decimal)val; }, (val) => { this.field_AmNKUPRR = (decimal)val; }, () => { return isDirty_AmNKUPRR; });
		}
		public virtual void RegisterAmNKUPMM(FieldStack reflect) {
			reflect.Register("AmNKUPMM", "Kastra           KOP",  typeof(decimal),  () => { return AmNKUPMM; }, (val) => { this.AmNKUPMM = (decimal)val; }, (val) => { this.field_AmNKUPMM = (decimal)val; }, () => { return isDirty_AmNKUPMM; });
		}
		/// <summary>
		/// Related decimal columns are registered independently; nothing here converts between
		/// them, so each is read, written and dirty-checked on its own.
		/// </summary>
		public virtual void RegisterAmBilNarast(FieldStack reflect) {
			reflect.Register("AmBilNarast", "Kastra           KOP",  typeof(decimal),  () => { return AmBilNarast; }, (val) => { this.AmBilNarast = (decimal)val; }, (val) => { this.field_AmBilNarast = (decimal)val; }, () => { return isDirty_AmBilNarast; });
		}
		public virtual void RegisterAmPodNarast(FieldStack reflect) {
			reflect.Register("AmPodNarast", "Kastra           KOP",  typeof(decimal),  () => { return AmPodNarast; }, (val) => { this.AmPodNarast = (decimal)val; }, (val) => { this.field_AmPodNarast = (decimal)val; }, () => { return isDirty_AmPodNarast; });
		}
		/// <summary>
		/// The dirty closure reads isDirty_DotacNKUPNarast at the moment it is invoked, not at
		/// registration, so a caller polling it sees the flag's current state.
		/// </summary>
		public virtual void RegisterDotacNKUPNarast(FieldStack reflect) {
			reflect.Register("DotacNKUPNarast", "Kastra           KOP",  typeof(decimal),  () => { return DotacNKUPNarast; }, (val) => { this.DotacNKUPNarast = (decimal)val; }, (val) => { this.field_DotacNKUPNarast = (decimal)val; }, () => { return isDirty_DotacNKUPNarast; });
		}
		public virtual void RegisterDotacNKUPRR(FieldStack reflect) {
			reflect.Register("DotacNKUPRR", "Kastra           KOP",  typeof(decimal),  () => { return DotacNKUPRR; }, (val) => { this.DotacNKUPRR = (decimal)val; }, (val) => { this.field_DotacNKUPRR = (decimal)val; }, () => { return isDirty_DotacNKUPRR; });
		}
		public virtual void RegisterDotacNKUPMM(FieldStack reflect) {
			reflect.Register("DotacNKUPMM", "Kastra           KOP",  typeof(decimal),  () => { return DotacNKUPMM; }, (val) => { this.DotacNKUPMM = (decimal)val; }, (val) => { this.field_DotacNKUPMM = (decimal)val; }, () => { return isDirty_DotacNKUPMM; });
		}
		public virtual void RegisterDotacNRozCzRR(FieldStack reflect) {
			reflect.Register("DotacNRozCzRR", "Kastra           KOP",  typeof(decimal),  () => { return DotacNRozCzRR; }, (val) => { this.DotacNRozCzRR = (decimal)val; }, (val) => { this.field_DotacNRozCzRR = (decimal)val; }, () => { return isDirty_DotacNRozCzRR; });
		}
		public virtual void RegisterDotacNRozCzMM(FieldStack reflect) {
			reflect.Register("DotacNRozCzMM", "Kastra           KOP",  typeof(decimal),  () => { return DotacNRozCzMM; }, (val) => { this.DotacNRozCzMM = (decimal)val; }, (val) => { this.field_DotacNRozCzMM = (decimal)val; }, () => { return isDirty_DotacNRozCzMM; });
		}
		public virtual void RegisterUlgaInwNarast(FieldStack reflect) {
			reflect.Register("UlgaInwNarast", "Kastra           KOP",  typeof(decimal),  () => { return UlgaInwNarast; }, (val) => { this.UlgaInwNarast = (decimal)val; }, (val) => { this.field_UlgaInwNarast = (decimal)val; }, () => { return isDirty_UlgaInwNarast; });
		}
		public virtual void RegisterUlgaInwRR(FieldStack reflect) {
			reflect.Register("UlgaInwRR", "Kastra           KOP",  typeof(decimal),  () => { return UlgaInwRR; }, (val) => { this.UlgaInwRR = (decimal)val; }, (val) => { this.field_UlgaInwRR = (decimal)val; }, () => { return isDirty_UlgaInwRR; });
		}
		/// <summary>
		/// The getter boxes the decimal into a new object on each call. Comparing two reads with ==
		/// on object therefore compares references and can be false for equal values such as 1.5m
		/// and 1.5m, so use Equals.
		/// </summary>
		public virtual void RegisterUlgaInwMM(FieldStack reflect) {
			reflect.Register("UlgaInwMM", "Kastra           KOP",  typeof(decimal),  () => { return UlgaInwMM; }, (val) => { this.UlgaInwMM = (decimal)val; }, (val) => { this.field_UlgaInwMM = (decimal)val; }, () => { return isDirty_UlgaInwMM; });
		}
		public virtual void RegisterUlgaInwRozCzRR(FieldStack reflect) {
			reflect.Register("UlgaInwRozCzRR", "Kastra           KOP",  typeof(decimal),  () => { return UlgaInwRozCzRR; }, (val) => { this.UlgaInwRozCzRR = (decimal)val; }, (val) => { this.field_UlgaInwRozCzRR = (decimal)val; }, () => { return isDirty_UlgaInwRozCzRR; });
		}
		public virtual void RegisterUlgaInwRozCzMM(FieldStack reflect) {
			reflect.Register("UlgaInwRozCzMM", "Kastra           KOP",  typeof(decimal),  () => { return UlgaInwRozCzMM; }, (val) => { this.UlgaInwRozCzMM = (decimal)val; }, (val) => { this.field_UlgaInwRozCzMM = (decimal)val; }, () => { return isDirty_UlgaInwRozCzMM; });
		}
		/// <summary>
		/// String columns cast with (string), a reference conversion: null passes through and is
		/// stored, while a non-string object such as a boxed int throws InvalidCastException.
		/// </summary>
		public virtual void RegisterSyRoMaj(FieldStack reflect) {
			reflect.Register("SyRoMaj", "Kastra           KOP",  typeof(string),  () => { return SyRoMaj; }, (val) => { this.SyRoMaj = (string)val; }, (val) => { this.field_SyRoMaj = (string)val; }, () => { return isDirty_SyRoMaj; });
		}
		public virtual void RegisterSyGrRoMaj(FieldStack reflect) {
			reflect.Register("SyGrRoMaj", "Kastra           KOP",  typeof(string),  () => { return SyGrRoMaj; }, (val) => { this.SyGrRoMaj = (string)val; }, (val) => { this.field_SyGrRoMaj = (string)val; }, () => { return isDirty_SyGrRoMaj; });
		}
		public virtual void RegisterSyGoWy(FieldStack reflect) {
			reflect.Register("SyGoWy", "Kastra           KOP",  typeof(string),  () => { return SyGoWy; }, (val) => { this.SyGoWy = (string)val; }, (val) => { this.field_SyGoWy = (string)val; }, () => { return isDirty_SyGoWy; });
		}
		public virtual void RegisterSyRodzDz(FieldStack reflect) {
			reflect.Register("SyRodzDz", "Kastra           KOP",  typeof(string),  () => { return SyRodzDz; }, (val) => { this.SyRodzDz = (string)val; }, (val) => { this.field_SyRodzDz = (string)val; }, () => { return isDirty_SyRodzDz; });
		}
		/// <summary>
		/// SumaIloCzSkl is registered as string while IloCzSkl further down is int, so a caller
		/// setting this one must pass a string such as "3" rather than the int 3.
		/// </summary>
		public virtual void RegisterSumaIloCzSkl(FieldStack reflect) {
			reflect.Register("SumaIloCzSkl", "Kastra           KOP",  typeof(string),  () => { return SumaIloCzSkl; }, (val) => { this.SumaIloCzSkl = (string)val; }, (val) => { this.field_SumaIloCzSkl = (string)val; }, () => { return isDirty_SumaIloCzSkl; });
		}
		public virtual void RegisterSyGrWNP(FieldStack reflect) {
			reflect.Register("SyGrWNP", "Kastra           KOP",  typeof(string),  () => { return SyGrWNP; }, (val) => { this.SyGrWNP = (string)val; }, (val) => { this.field_SyGrWNP = (string)val; }, () => { return isDirty_SyGrWNP; });
		}
		/// <summary>
		/// Registered under the name SyDost but typed int: the delegates read and write Konto_anal_
		/// on the SyDost member, not SyDost itself. SyDost is dereferenced each time a delegate
		/// runs, so if it holds null every one of the four delegates throws NullReferenceException,
		/// while registration itself does not touch it.
		/// </summary>
		public virtual void RegisterSyDost(FieldStack reflect) {
			reflect.Register("SyDost", "Kastra           KOP",  typeof(int),  () => { return SyDost.Konto_anal_; }, (val) => { this.SyDost.Konto_anal_ = (int)val; }, (val) => { this.SyDost.field_Konto_anal_ = (int)val; }, () => { return SyDost.isDirty_Konto_anal_; });
		}
		public virtual void RegisterSyDotacji(FieldStack reflect) {
			reflect.Register("SyDotacji", "Kastra           KOP",  typeof(string),  () => { return SyDotacji; }, (val) => { this.SyDotacji = (string)val; }, (val) => { this.field_SyDotacji = (string)val; }, () => { return isDirty_SyDotacji; });
		}
		/// <summary>
		/// Flag columns go through Tak_Nie_P on their wrapper member. The raw setter writes that
		/// wrapper's field_Tak_Nie_P, and the dirty query reads that wrapper's own
		/// isDirty_Tak_Nie_P, so dirtiness is tracked per wrapper object.
		/// </summary>
		public virtual void RegisterWskRozchCa(FieldStack reflect) {
			reflect.Register("WskRozchCa", "Kastra           KOP",  typeof(bool),  () => { return WskRozchCa.Tak_Nie_P; }, (val) => { this.WskRozchCa.Tak_Nie_P = (bool)val; }, (val) => { this.WskRozchCa.field_Tak_Nie_P = (bool)val; }, () => { return WskRozchCa.isDirty_Tak_Nie_P; });
		}
		public virtual void RegisterWskPrzerzutu(FieldStack reflect) {
			reflect.Register("WskPrzerzutu", "Kastra           KOP",  typeof(bool),  () => { return WskPrzerzutu.Tak_Nie_P; }, (val) => { this.WskPrzerzutu.Tak_Nie_P = (bool)val; }, (val) => { this.WskPrzerzutu.field_Tak_Nie_P = (bool)val; }, () => { return WskPrzerzutu.isDirty_Tak_Nie_P; });
		}
		public virtual void RegisterWskLaczenia(FieldStack reflect) {
			reflect.Register("WskLaczenia", "Kastra           KOP",  typeof(bool),  () => { return WskLaczenia.Tak_Nie_P; }, (val) => { this.WskLaczenia.Tak_Nie_P = (bool)val; }, (val) => { this.WskLaczenia.field_Tak_Nie_P = (bool)val; }, () => { return WskLaczenia.isDirty_Tak_Nie_P; });
		}
		public virtual void RegisterWskPodzialu(FieldStack reflect) {
			reflect.Register("WskPodzialu", "Kastra           KOP",  typeof(bool),  () => { return WskPodzialu.Tak_Nie_P; }, (val) => { this.WskPodzialu.Tak_Nie_P = (bool)val; }, (val) => { this.WskPodzialu.field_Tak_Nie_P = (bool)val; }, () => { return WskPodzialu.isDirty_Tak_Nie_P; });
		}
		/// <summary>
		/// (bool)val unboxes, so the value must be a boxed bool; null, or a boxed int such as 1,
		/// throws when the delegate runs.
		/// </summary>
		public virtual void RegisterWspPrzeceny(FieldStack reflect) {
			reflect.Register("WspPrzeceny", "Kastra           KOP",  typeof(bool),  () => { return WspPrzeceny.Tak_Nie_P; }, (val) => { this.WspPrzeceny.Tak_Nie_P = (bool)val; }, (val) => { this.WspPrzeceny.field_Tak_Nie_P = (bool)val; }, () => { return WspPrzeceny.isDirty_Tak_Nie_P; });
		}
		public virtual void RegisterWskZmianKRST(FieldStack reflect) {
			reflect.Register("WskZmianKRST", "Kastra           KOP",  typeof(bool),  () => { return WskZmianKRST.Tak_Nie_P; }, (val) => { this.WskZmianKRST.Tak_Nie_P = (bool)val; }, (val) => { this.WskZmianKRST.field_Tak_Nie_P = (bool)val; }, () => { return WskZmianKRST.isDirty_Tak_Nie_P; });
		}
		public virtual void RegisterWskModerniz(FieldStack reflect) {
			reflect.Register("WskModerniz", "Kastra           KOP",  typeof(bool),  () => { return WskModerniz.Tak_Nie_P; }, (val) => { this.WskModerniz.Tak_Nie_P = (bool)val; }, (val) => { this.WskModerniz.field_Tak_Nie_P = (bool)val; }, () => { return WskModerniz.isDirty_Tak_Nie_P; });
		}
		public virtual void RegisterWskDokOper(FieldStack reflect) {
			reflect.Register("WskDokOper", "Kastra           KOP",  typeof(bool),  () => { return WskDokOper.Tak_Nie_P; }, (val) => { this.WskDokOper.Tak_Nie_P = (bool)val; }, (val) => { this.WskDokOper.field_Tak_Nie_P = (bool)val; }, () => { return WskDokOper.isDirty_Tak_Nie_P; });
		}
		/// <summary>
		/// The flag WskWNP and the string column SyGrWNP are registered separately, and nothing in
		/// these methods keeps their values consistent with each other.
		/// </summary>
		public virtual void RegisterWskWNP(FieldStack reflect) {
			reflect.Register("WskWNP", "Kastra           KOP",  typeof(bool),  () => { return WskWNP.Tak_Nie_P; }, (val) => { this.WskWNP.Tak_Nie_P = (bool)val; }, (val) => { this.WskWNP.field_Tak_Nie_P = (bool)val; }, () => { return WskWNP.isDirty_Tak_Nie_P; });
		}
		public virtual void RegisterWskModOpis(FieldStack reflect) {
			reflect.Register("WskModOpis", "Kastra           KOP",  typeof(bool),  () => { return WskModOpis.Tak_Nie_P; }, (val) => { this.WskModOpis.Tak_Nie_P = (bool)val; }, (val) => { this.WskModOpis.field_Tak_Nie_P = (bool)val; }, () => { return WskModOpis.isDirty_Tak_Nie_P; });
		}
		/// <summary>
		/// Date columns unbox to System.DateTime, a value type, so null cannot be written through
		/// these delegates; passing it throws instead of clearing the date.
		/// </summary>
		public virtual void RegisterDzZakup(FieldStack reflect) {
			reflect.Register("DzZakup", "Kastra           KOP",  typeof(System.DateTime),  () => { return DzZakup; }, (val) => { this.DzZakup = (System.DateTime)val; }, (val) => { this.field_DzZakup = (System.DateTime)val; }, () => { return isDirty_DzZakup; });
		}
		public virtual void RegisterDzPrzych(FieldStack reflect) {
			reflect.Register("DzPrzych", "Kastra           KOP",  typeof(System.DateTime),  () => { return DzPrzych; }, (val) => { this.DzPrzych = (System.DateTime)val; }, (val) => { this.field_DzPrzych = (System.DateTime)val; }, () => { return isDirty_DzPrzych; });
		}
		public virtual void RegisterDzRozch(FieldStack reflect) {
			reflect.Register("DzRozch", "Kastra           KOP",  typeof(System.DateTime),  () => { return DzRozch; }, (val) => { this.DzRozch = (System.DateTime)val; }, (val) => { this.field_DzRozch = (System.DateTime)val; }, () => { return isDirty_DzRozch; });
		}
		public virtual void RegisterDzEkspl(FieldStack reflect) {
			reflect.Register("DzEkspl", "Kastra           KOP",  typeof(System.DateTime),  () => { return DzEkspl; }, (val) => { this.DzEkspl = (System.DateTime)val; }, (val) => { this.field_DzEkspl = (System.DateTime)val; }, () => { return isDirty_DzEkspl; });
		}
		/// <summary>
		/// The value exchanged is the plain int held in RokProd.Rok, for example 2019, not a
		/// DateTime, even though the registered name is that of the outer member.
		/// </summary>
		public virtual void RegisterRokProd(FieldStack reflect) {
			reflect.Register("RokProd", "Kastra           KOP",  typeof(int),  () => { return RokProd.Rok; }, (val) => { this.RokProd.Rok = (int)val; }, (val) => { this.RokProd.field_Rok = (int)val; }, () => { return RokProd.isDirty_Rok; });
		}
		/// <summary>
		/// As with RokProd, the outer member's name is registered while the delegates reach into
		/// MiesProd.Miesiac. Only the first setter goes through the Miesiac member; the second
		/// writes field_Miesiac directly.
		/// </summary>
		public virtual void RegisterMiesProd(FieldStack reflect) {
			reflect.Register("MiesProd", "Kastra           KOP",  typeof(int),  () => { return MiesProd.Miesiac; }, (val) => { this.MiesProd.Miesiac = (int)val; }, (val) => { this.MiesProd.field_Miesiac = (int)val; }, () => { return MiesProd.isDirty_Miesiac; });
		}
		public virtual void RegisterNrFabr(FieldStack reflect) {
			reflect.Register("NrFabr", "Kastra           KOP",  typeof(string),  () => { return NrFabr; }, (val) => { this.NrFabr = (string)val; }, (val) => { this.field_NrFabr = (string)val; }, () => { return isDirty_NrFabr; });
		}
		/// <summary>
		/// The int unbox is exact: a boxed long such as 3L or a boxed decimal throws, so a caller
		/// must supply a boxed int.
		/// </summary>
		public virtual void RegisterIloCzSkl(FieldStack reflect) {
			reflect.Register("IloCzSkl", "Kastra           KOP",  typeof(int),  () => { return IloCzSkl; }, (val) => { this.IloCzSkl = (int)val; }, (val) => { this.field_IloCzSkl = (int)val; }, () => { return isDirty_IloCzSkl; });
		}
		/// <summary>
		/// A column written in this shape keeps four names in step: the registered name, the
		/// member, its field_ field and its isDirty_ flag, exactly as this method does for SyTyp.
		/// </summary>
		public virtual void RegisterSyTyp(FieldStack reflect) {
			reflect.Register("SyTyp", "Kastra           KOP",  typeof(string),  () => { return SyTyp; }, (val) => { this.SyTyp = (string)val; }, (val) => { this.field_SyTyp = (string)val; }, () => { return isDirty_SyTyp; });
		}
	}
}
