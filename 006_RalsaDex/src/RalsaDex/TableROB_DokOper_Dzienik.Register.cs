/*
 * Registers columns of the ROB DokOper Dzienik table with a FieldStack. Each call passes the
 * column name, the table name, a CLR type and four delegates: a getter, a setter through the
 * property, a setter that writes the field_ backing member directly, and a query of the matching
 * isDirty_ flag. Every Register method is virtual and stands alone; none calls another, so the
 * caller chooses which columns are registered and in what order. Apart from MiesSezon, each column
 * binds to a single inner member of a wrapper object, such as S_Kwota, SySlownik, Tak_Nie_P, Rok
 * or Miesiac.
 */
using System;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex {
	/// <summary>
	/// Table:   ROB DokOper Dzienik
	/// Columns: ( MiesSezon, OdpisBil, OdpisPod, WPBrutto, UmPrzych, UmRozch, UmBiez, UmKor, UmNarast, AmBilBiez, AmBilKor, AmPodBiez, AmPodKor, AmNKUP, DotacjaNKUP, UlgaInw, WarUlepsz, SyRoMaj, SyGrRoMaj, SyGoWy, SyDotac, SyRodzDz, SyRodzWNP, SyGrWNP, SyTyp, SyDostaw, WskPrzychCa, WskPrzychCz, WskRozchCa, WskRozchCz, WskPrzerzutu, WskLaczenia, WskPodzialu, WskZmianKRST, WskUzywania, WskUlepszania, WskWNP, WskModOdpisu, RokProd, MiesProd, NrFabr, Tresc1 )
	/// </summary>
	partial class TableROB_DokOper_Dzienik {

		/// <summary>
		/// MiesSezon is the only column whose delegates read and write members of this class
		/// directly rather than through a wrapper. The (System.String) cast accepts null, but any
		/// non-string value, such as a boxed int, throws InvalidCastException when the delegate
		/// runs.
		/// </summary>
		public virtual void RegisterMiesSezon( FieldStack reflect ) {
			reflect.Register( "MiesSezon", "ROB DokOper Dzienik", typeof( System.String ), delegate() { return MiesSezon; }, delegate( object val ) { MiesSezon = ( System.String ) val; }, delegate( object val ) {  field_MiesSezon = ( System.String ) val;}, delegate { return isDirty_MiesSezon; } );
		}
		/// <summary>
		/// The setters unbox with (System.Decimal), so the boxed value must be exactly a decimal.
		/// Passing 5 as a boxed int throws InvalidCastException even though int converts implicitly
		/// to decimal, and passing null throws NullReferenceException. Callers must convert first,
		/// for example 5m.
		/// </summary>
		public virtual void RegisterOdpisBil( FieldStack reflect ) {
			reflect.Register( "OdpisBil", "ROB DokOper Dzienik", typeof( System.Decimal ), delegate() { return OdpisBil.S_Kwota; }, delegate( object val ) { OdpisBil.S_Kwota = ( System.Decimal ) val; }, delegate( object val ) {  OdpisBil.field_S_Kwota = ( System.Decimal ) val;}, delegate { return OdpisBil.isDirty_S_Kwota; } );
		}
		/// <summary>
		/// The anonymous delegates capture this, not the current OdpisPod object, so OdpisPod is
		/// read again on every invocation. If the wrapper is replaced after registration, the
		/// delegates follow the new instance. If it is null when a delegate runs, a
		/// NullReferenceException is thrown then rather than at registration.
		/// </summary>
		public virtual void RegisterOdpisPod( FieldStack reflect ) {
			reflect.Register( "OdpisPod", "ROB DokOper Dzienik", typeof( System.Decimal ), delegate() { return OdpisPod.S_Kwota; }, delegate( object val ) { OdpisPod.S_Kwota = ( System.Decimal ) val; }, delegate( object val ) {  OdpisPod.field_S_Kwota = ( System.Decimal ) val;}, delegate { return OdpisPod.isDirty_S_Kwota; } );
		}
		/// <summary>
		/// The third delegate assigns field_S_Kwota and bypasses the S_Kwota property, so any
		/// setter logic on the wrapper does not run on that path. The fourth delegate only reports
		/// isDirty_S_Kwota; whether a write changes that flag is decided inside the wrapper type,
		/// not here.
		/// </summary>
		public virtual void RegisterWPBrutto( FieldStack reflect ) {
			reflect.Register( "WPBrutto", "ROB DokOper Dzienik", typeof( System.Decimal ), delegate() { return WPBrutto.S_Kwota; }, delegate( object val ) { WPBrutto.S_Kwota = ( System.Decimal ) val; }, delegate( object val ) {  WPBrutto.field_S_Kwota = ( System.Decimal ) val;}, delegate { return WPBrutto.isDirty_S_Kwota; } );
		}
		/// <summary>
		/// This follows the same decimal pattern as OdpisBil: the getter boxes S_Kwota as object,
		/// and the setters expect a boxed decimal back.
		/// </summary>
		public virtual void RegisterUmPrzych( FieldStack reflect ) {
			reflect.Register( "UmPrzych", "ROB DokOper Dzienik", typeof( System.Decimal ), delegate() { return UmPrzych.S_Kwota; }, delegate( object val ) { UmPrzych.S_Kwota = ( System.Decimal ) val; }, delegate( object val ) {  UmPrzych.field_S_Kwota = ( System.Decimal ) val;}, delegate { return UmPrzych.isDirty_S_Kwota; } );
		}
		public virtual void RegisterUmRozch( FieldStack reflect ) {
			reflect.Register( "UmRozch", "ROB DokOper Dzienik", typeof( System.Decimal ), delegate() { return UmRozch.S_Kwota; }, delegate( object val ) { UmRozch.S_Kwota = ( System.Decimal ) val; }, delegate( object val ) {  UmRozch.field_S_Kwota = ( System.Decimal ) val;}, delegate { return UmRozch.isDirty_S_Kwota; } );
		}
		/// <summary>
		/// The first argument matches the method-name suffix in each method here. Renaming one
		/// without the other would register the column under a different name string.
		/// </summary>
		public virtual void RegisterUmBiez( FieldStack reflect ) {
			reflect.Register( "UmBiez", "ROB DokOper Dzienik", typeof( System.Decimal ), delegate() { return UmBiez.S_Kwota; }, delegate( object val ) { UmBiez.S_Kwota = ( System.Decimal ) val; }, delegate( object val ) {  UmBiez.field_S_Kwota = ( System.Decimal ) val;}, delegate { return UmBiez.isDirty_S_Kwota; } );
		}
		public virtual void RegisterUmKor( FieldStack reflect ) {
			reflect.Register( "UmKor", "ROB DokOper Dzienik", typeof( System.Decimal ), delegate() { return UmKor.S_Kwota; }, delegate( object val ) { UmKor.S_Kwota = ( System.Decimal ) val; }, delegate( object val ) {  UmKor.field_S_Kwota = ( System.Decimal ) val;}, delegate { return UmKor.isDirty_S_Kwota; } );
		}
		public virtual void RegisterUmNarast( FieldStack reflect ) {
			reflect.Register( "UmNarast", "ROB DokOper Dzienik", typeof( System.Decimal ), delegate() { return UmNarast.S_Kwota; }, delegate( object val ) { UmNarast.S_Kwota = ( System.Decimal ) val; }, delegate( object val ) {  UmNarast.field_S_Kwota = ( System.Decimal ) val;}, delegate { return UmNarast.isDirty_S_Kwota; } );
		}
		/// <summary>
		/// The same S_Kwota binding is repeated per column. Each column reaches its own wrapper
		/// instance, so writing AmBilBiez leaves AmBilKor and the other amount columns untouched.
		/// </summary>
		public virtual void RegisterAmBilBiez( FieldStack reflect ) {
			reflect.Register( "AmBilBiez", "ROB DokOper Dzienik", typeof( System.Decimal ), delegate() { return AmBilBiez.S_Kwota; }, delegate( object val ) { AmBilBiez.S_Kwota = ( System.Decimal ) val; }, delegate( object val ) {  AmBilBiez.field_S_Kwota = ( System.Decimal ) val;}, delegate { return AmBilBiez.isDirty_S_Kwota; } );
		}
		public virtual void RegisterAmBilKor( FieldStack reflect ) {
			reflect.Register( "AmBilKor", "ROB DokOper Dzienik", typeof( System.Decimal ), delegate() { return AmBilKor.S_Kwota; }, delegate( object val ) { AmBilKor.S_Kwota = ( System.Decimal ) val; }, delegate( object val ) {  AmBilKor.field_S_Kwota = ( System.Decimal ) val;}, delegate { return AmBilKor.isDirty_S_Kwota; } );
		}
		public virtual void RegisterAmPodBiez( FieldStack reflect ) {
			reflect.Register( "AmPodBiez", "ROB DokOper Dzienik", typeof( System.Decimal ), delegate() { return AmPodBiez.S_Kwota; }, delegate( object val ) { AmPodBiez.S_Kwota = ( System.Decimal ) val; }, delegate( object val ) {  AmPodBiez.field_S_Kwota = ( System.Decimal ) val;}, delegate { return AmPodBiez.isDirty_S_Kwota; } );
		}
		public virtual void RegisterAmPodKor( FieldStack reflect ) {
			reflect.Register( "AmPodKor", "ROB DokOper Dzienik", typeof( System.Decimal ), delegate() { return AmPodKor.S_Kwota; }, delegate( object val ) { AmPodKor.S_Kwota = ( System.Decimal ) val; }, delegate( object val ) {  AmPodKor.field_S_Kwota = ( System.Decimal ) val;}, delegate { return AmPodKor.isDirty_S_Kwota; } );
		}
		/// <summary>
		/// This is still the decimal S_Kwota pattern. typeof(System.Decimal) is the type advertised
		/// to the FieldStack and must agree with the cast in the setters. Changing one without the
		/// other lets a value of the advertised type fail the unboxing cast.
		/// </summary>
		public virtual void RegisterAmNKUP( FieldStack reflect ) {
			reflect.Register( "AmNKUP", "ROB DokOper Dzienik", typeof( System.Decimal ), delegate() { return AmNKUP.S_Kwota; }, delegate( object val ) { AmNKUP.S_Kwota = ( System.Decimal ) val; }, delegate( object val ) {  AmNKUP.field_S_Kwota = ( System.Decimal ) val;}, delegate { return AmNKUP.isDirty_S_Kwota; } );
		}
		public virtual void RegisterDotacjaNKUP( FieldStack reflect ) {
			reflect.Register( "DotacjaNKUP", "ROB DokOper Dzienik", typeof( System.Decimal ), delegate() { return DotacjaNKUP.S_Kwota; }, delegate( object val ) { DotacjaNKUP.S_Kwota = ( System.Decimal ) val; }, delegate( object val ) {  DotacjaNKUP.field_S_Kwota = ( System.Decimal ) val;}, delegate { return DotacjaNKUP.isDirty_S_Kwota; } );
		}
		/// <summary>
		/// No range or sign check happens in these delegates. A negative value such as -100.50m
		/// passes straight to the UlgaInw.S_Kwota setter, and any validation must live in the
		/// wrapper.
		/// </summary>
		public virtual void RegisterUlgaInw( FieldStack reflect ) {
			reflect.Register( "UlgaInw", "ROB DokOper Dzienik", typeof( System.Decimal ), delegate() { return UlgaInw.S_Kwota; }, delegate( object val ) { UlgaInw.S_Kwota = ( System.Decimal ) val; }, delegate( object val ) {  UlgaInw.field_S_Kwota = ( System.Decimal ) val;}, delegate { return UlgaInw.isDirty_S_Kwota; } );
		}
		public virtual void RegisterWarUlepsz( FieldStack reflect ) {
			reflect.Register( "WarUlepsz", "ROB DokOper Dzienik", typeof( System.Decimal ), delegate() { return WarUlepsz.S_Kwota; }, delegate( object val ) { WarUlepsz.S_Kwota = ( System.Decimal ) val; }, delegate( object val ) {  WarUlepsz.field_S_Kwota = ( System.Decimal ) val;}, delegate { return WarUlepsz.isDirty_S_Kwota; } );
		}
		/// <summary>
		/// String columns from here onward bind to the wrapper's SySlownik member. A null value is
		/// cast without error and handed to the setter unchanged.
		/// </summary>
		public virtual void RegisterSyRoMaj( FieldStack reflect ) {
			reflect.Register( "SyRoMaj", "ROB DokOper Dzienik", typeof( System.String ), delegate() { return SyRoMaj.SySlownik; }, delegate( object val ) { SyRoMaj.SySlownik = ( System.String ) val; }, delegate( object val ) {  SyRoMaj.field_SySlownik = ( System.String ) val;}, delegate { return SyRoMaj.isDirty_SySlownik; } );
		}
		public virtual void RegisterSyGrRoMaj( FieldStack reflect ) {
			reflect.Register( "SyGrRoMaj", "ROB DokOper Dzienik", typeof( System.String ), delegate() { return SyGrRoMaj.SySlownik; }, delegate( object val ) { SyGrRoMaj.SySlownik = ( System.String ) val; }, delegate( object val ) {  SyGrRoMaj.field_SySlownik = ( System.String ) val;}, delegate { return SyGrRoMaj.isDirty_SySlownik; } );
		}
		/// <summary>
		/// This matches SyRoMaj except for the wrapper object. The getter returns SySlownik as
		/// object, so a null code comes back as a null object.
		/// </summary>
		public virtual void RegisterSyGoWy( FieldStack reflect ) {
			reflect.Register( "SyGoWy", "ROB DokOper Dzienik", typeof( System.String ), delegate() { return SyGoWy.SySlownik; }, delegate( object val ) { SyGoWy.SySlownik = ( System.String ) val; }, delegate( object val ) {  SyGoWy.field_SySlownik = ( System.String ) val;}, delegate { return SyGoWy.isDirty_SySlownik; } );
		}
		public virtual void RegisterSyDotac( FieldStack reflect ) {
			reflect.Register( "SyDotac", "ROB DokOper Dzienik", typeof( System.String ), delegate() { return SyDotac.SySlownik; }, delegate( object val ) { SyDotac.SySlownik = ( System.String ) val; }, delegate( object val ) {  SyDotac.field_SySlownik = ( System.String ) val;}, delegate { return SyDotac.isDirty_SySlownik; } );
		}
		public virtual void RegisterSyRodzDz( FieldStack reflect ) {
			reflect.Register( "SyRodzDz", "ROB DokOper Dzienik", typeof( System.String ), delegate() { return SyRodzDz.SySlownik; }, delegate( object val ) { SyRodzDz.SySlownik = ( System.String ) val; }, delegate( object val ) {  SyRodzDz.field_SySlownik = ( System.String ) val;}, delegate { return SyRodzDz.isDirty_SySlownik; } );
		}
		public virtual void RegisterSyRodzWNP( FieldStack reflect ) {
			reflect.Register( "SyRodzWNP", "ROB DokOper Dzienik", typeof( System.String ), delegate() { return SyRodzWNP.SySlownik; }, delegate( object val ) { SyRodzWNP.SySlownik = ( System.String ) val; }, delegate( object val ) {  SyRodzWNP.field_SySlownik = ( System.String ) val;}, delegate { return SyRodzWNP.isDirty_SySlownik; } );
		}
		public virtual void RegisterSyGrWNP( FieldStack reflect ) {
			reflect.Register( "SyGrWNP", "ROB DokOper Dzienik", typeof( System.String ), delegate() { return SyGrWNP.SySlownik; }, delegate( object val ) { SyGrWNP.SySlownik = ( System.String ) val; }, delegate( object val ) {  SyGrWNP.field_SySlownik = ( System.String ) val;}, delegate { return SyGrWNP.isDirty_SySlownik; } );
		}
		/// <summary>
		/// This is the last SySlownik column. The direct-field delegate writes field_SySlownik,
		/// skipping the SySlownik property, as in the other columns.
		/// </summary>
		public virtual void RegisterSyTyp( FieldStack reflect ) {
			reflect.Register( "SyTyp", "ROB DokOper Dzienik", typeof( System.String ), delegate() { return SyTyp.SySlownik; }, delegate( object val ) { SyTyp.SySlownik = ( System.String ) val; }, delegate( object val ) {  SyTyp.field_SySlownik = ( System.String ) val;}, delegate { return SyTyp.isDirty_SySlownik; } );
		}
		/// <summary>
		/// SyDostaw is the only Int32 column bound to Konto_anal_. The unboxing cast requires a
		/// boxed int exactly, so a boxed long such as 7L or a boxed short throws
		/// InvalidCastException.
		/// </summary>
		public virtual void RegisterSyDostaw( FieldStack reflect ) {
			reflect.Register( "SyDostaw", "ROB DokOper Dzienik", typeof( System.Int32 ), delegate() { return SyDostaw.Konto_anal_; }, delegate( object val ) { SyDostaw.Konto_anal_ = ( System.Int32 ) val; }, delegate( object val ) {  SyDostaw.field_Konto_anal_ = ( System.Int32 ) val;}, delegate { return SyDostaw.isDirty_Konto_anal_; } );
		}
		/// <summary>
		/// Flag columns bind to Tak_Nie_P as System.Boolean. Only a boxed bool is accepted, so the
		/// string "true" or the integer 1 throws InvalidCastException, and null throws
		/// NullReferenceException.
		/// </summary>
		public virtual void RegisterWskPrzychCa( FieldStack reflect ) {
			reflect.Register( "WskPrzychCa", "ROB DokOper Dzienik", typeof( System.Boolean ), delegate() { return WskPrzychCa.Tak_Nie_P; }, delegate( object val ) { WskPrzychCa.Tak_Nie_P = ( System.Boolean ) val; }, delegate( object val ) {  WskPrzychCa.field_Tak_Nie_P = ( System.Boolean ) val;}, delegate { return WskPrzychCa.isDirty_Tak_Nie_P; } );
		}
		public virtual void RegisterWskPrzychCz( FieldStack reflect ) {
			reflect.Register( "WskPrzychCz", "ROB DokOper Dzienik", typeof( System.Boolean ), delegate() { return WskPrzychCz.Tak_Nie_P; }, delegate( object val ) { WskPrzychCz.Tak_Nie_P = ( System.Boolean ) val; }, delegate( object val ) {  WskPrzychCz.field_Tak_Nie_P = ( System.Boolean ) val;}, delegate { return WskPrzychCz.isDirty_Tak_Nie_P; } );
		}
		public virtual void RegisterWskRozchCa( FieldStack reflect ) {
			reflect.Register( "WskRozchCa", "ROB DokOper Dzienik", typeof( System.Boolean ), delegate() { return WskRozchCa.Tak_Nie_P; }, delegate( object val ) { WskRozchCa.Tak_Nie_P = ( System.Boolean ) val; }, delegate( object val ) {  WskRozchCa.field_Tak_Nie_P = ( System.Boolean ) val;}, delegate { return WskRozchCa.isDirty_Tak_Nie_P; } );
		}
		public virtual void RegisterWskRozchCz( FieldStack reflect ) {
			reflect.Register( "WskRozchCz", "ROB DokOper Dzienik", typeof( System.Boolean ), delegate() { return WskRozchCz.Tak_Nie_P; }, delegate( object val ) { WskRozchCz.Tak_Nie_P = ( System.Boolean ) val; }, delegate( object val ) {  WskRozchCz.field_Tak_Nie_P = ( System.Boolean ) val;}, delegate { return WskRozchCz.isDirty_Tak_Nie_P; } );
		}
		/// <summary>
		/// This is the same Tak_Nie_P binding on another wrapper instance. The dirty delegate reads
		/// isDirty_Tak_Nie_P at the moment it is invoked, not at registration.
		/// </summary>
		public virtual void RegisterWskPrzerzutu( FieldStack reflect ) {
			reflect.Register( "WskPrzerzutu", "ROB DokOper Dzienik", typeof( System.Boolean ), delegate() { return WskPrzerzutu.Tak_Nie_P; }, delegate( object val ) { WskPrzerzutu.Tak_Nie_P = ( System.Boolean ) val; }, delegate( object val ) {  WskPrzerzutu.field_Tak_Nie_P = ( System.Boolean ) val;}, delegate { return WskPrzerzutu.isDirty_Tak_Nie_P; } );
		}
		public virtual void RegisterWskLaczenia( FieldStack reflect ) {
			reflect.Register( "WskLaczenia", "ROB DokOper Dzienik", typeof( System.Boolean ), delegate() { return WskLaczenia.Tak_Nie_P; }, delegate( object val ) { WskLaczenia.Tak_Nie_P = ( System.Boolean ) val; }, delegate( object val ) {  WskLaczenia.field_Tak_Nie_P = ( System.Boolean ) val;}, delegate { return WskLaczenia.isDirty_Tak_Nie_P; } );
		}
		public virtual void RegisterWskPodzialu( FieldStack reflect ) {
			reflect.Register( "WskPodzialu", "ROB DokOper Dzienik", typeof( System.Boolean ), delegate() { return WskPodzialu.Tak_Nie_P; }, delegate( object val ) { WskPodzialu.Tak_Nie_P = ( System.Boolean ) val; }, delegate( object val ) {  WskPodzialu.field_Tak_Nie_P = ( System.Boolean ) val;}, delegate { return WskPodzialu.isDirty_Tak_Nie_P; } );
		}
		public virtual void RegisterWskZmianKRST( FieldStack reflect ) {
			reflect.Register( "WskZmianKRST", "ROB DokOper Dzienik", typeof( System.Boolean ), delegate() { return WskZmianKRST.Tak_Nie_P; }, delegate( object val ) { WskZmianKRST.Tak_Nie_P = ( System.Boolean ) val; }, delegate( object val ) {  WskZmianKRST.field_Tak_Nie_P = ( System.Boolean ) val;}, delegate { return WskZmianKRST.isDirty_Tak_Nie_P; } );
		}
		public virtual void RegisterWskUzywania( FieldStack reflect ) {
			reflect.Register( "WskUzywania", "ROB DokOper Dzienik", typeof( System.Boolean ), delegate() { return WskUzywania.Tak_Nie_P; }, delegate( object val ) { WskUzywania.Tak_Nie_P = ( System.Boolean ) val; }, delegate( object val ) {  WskUzywania.field_Tak_Nie_P = ( System.Boolean ) val;}, delegate { return WskUzywania.isDirty_Tak_Nie_P; } );
		}
		public virtual void RegisterWskUlepszania( FieldStack reflect ) {
			reflect.Register( "WskUlepszania", "ROB DokOper Dzienik", typeof( System.Boolean ), delegate() { return WskUlepszania.Tak_Nie_P; }, delegate( object val ) { WskUlepszania.Tak_Nie_P = ( System.Boolean ) val; }, delegate( object val ) {  WskUlepszania.field_Tak_Nie_P = ( System.Boolean ) val;}, delegate { return WskUlepszania.isDirty_Tak_Nie_P; } );
		}
		/// <summary>
		/// This Boolean column is wired identically to the other Wsk columns; only the column name
		/// and the wrapper object differ.
		/// </summary>
		public virtual void RegisterWskWNP( FieldStack reflect ) {
			reflect.Register( "WskWNP", "ROB DokOper Dzienik", typeof( System.Boolean ), delegate() { return WskWNP.Tak_Nie_P; }, delegate( object val ) { WskWNP.Tak_Nie_P = ( System.Boolean ) val; }, delegate( object val ) {  WskWNP.field_Tak_Nie_P = ( System.Boolean ) val;}, delegate { return WskWNP.isDirty_Tak_Nie_P; } );
		}
		public virtual void RegisterWskModOdpisu( FieldStack reflect ) {
			reflect.Register( "WskModOdpisu", "ROB DokOper Dzienik", typeof( System.Boolean ), delegate() { return WskModOdpisu.Tak_Nie_P; }, delegate( object val ) { WskModOdpisu.Tak_Nie_P = ( System.Boolean ) val; }, delegate( object val ) {  WskModOdpisu.field_Tak_Nie_P = ( System.Boolean ) val;}, delegate { return WskModOdpisu.isDirty_Tak_Nie_P; } );
		}
		/// <summary>
		/// RokProd binds to the wrapper's Rok member as Int32. No range check happens here, so
		/// values like 0 or -1 reach the Rok setter unchanged.
		/// </summary>
		public virtual void RegisterRokProd( FieldStack reflect ) {
			reflect.Register( "RokProd", "ROB DokOper Dzienik", typeof( System.Int32 ), delegate() { return RokProd.Rok; }, delegate( object val ) { RokProd.Rok = ( System.Int32 ) val; }, delegate( object val ) {  RokProd.field_Rok = ( System.Int32 ) val;}, delegate { return RokProd.isDirty_Rok; } );
		}
		/// <summary>
		/// MiesProd binds to Miesiac as Int32, again without bounds. A value of 13 passes through
		/// these delegates as is, and any month limit must come from the wrapper.
		/// </summary>
		public virtual void RegisterMiesProd( FieldStack reflect ) {
			reflect.Register( "MiesProd", "ROB DokOper Dzienik", typeof( System.Int32 ), delegate() { return MiesProd.Miesiac; }, delegate( object val ) { MiesProd.Miesiac = ( System.Int32 ) val; }, delegate( object val ) {  MiesProd.field_Miesiac = ( System.Int32 ) val;}, delegate { return MiesProd.isDirty_Miesiac; } );
		}
		/// <summary>
		/// The wrapper field and its inner member are both named NrFabr. The getter reads
		/// NrFabr.NrFabr, and the direct setter writes NrFabr.field_NrFabr.
		/// </summary>
		public virtual void RegisterNrFabr( FieldStack reflect ) {
			reflect.Register( "NrFabr", "ROB DokOper Dzienik", typeof( System.String ), delegate() { return NrFabr.NrFabr; }, delegate( object val ) { NrFabr.NrFabr = ( System.String ) val; }, delegate( object val ) {  NrFabr.field_NrFabr = ( System.String ) val;}, delegate { return NrFabr.isDirty_NrFabr; } );
		}
		/// <summary>
		/// The column is registered under the name "Tresc1", while its delegates use the wrapper's
		/// NrFabr, field_NrFabr and isDirty_NrFabr members, the same member shape as the NrFabr
		/// column.
		/// </summary>
		public virtual void RegisterTresc1( FieldStack reflect ) {
			reflect.Register( "Tresc1", "ROB DokOper Dzienik", typeof( System.String ), delegate() { return Tresc1.NrFabr; }, delegate( object val ) { Tresc1.NrFabr = ( System.String ) val; }, delegate( object val ) {  Tresc1.field_NrFabr = ( System.String ) val;}, delegate { return Tresc1.isDirty_NrFabr; } );
		}	} // End of Table class definition
} // End of namespace RalsaDex
