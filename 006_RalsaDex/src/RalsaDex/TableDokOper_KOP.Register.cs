/*
 * Registers every column of the TableDokOper_KOP row with a FieldStack, using one virtual method
 * per column. Each method passes four things plus four delegates. The four things are the column
 * name, the same table label, a CLR type, and nothing else. The four delegates are a reader, a
 * writer through the public member, a writer straight into the field_ backing member, and a reader
 * of the matching isDirty flag. Plain columns bind to members of this class. Wrapped columns bind
 * to one inner member of a wrapper object, which the delegates look up again each time they run.
 * The method bodies touch no column value themselves, share no state and can run in any order.
 */
using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex
{
//=======================================
//25-06-2016 11:57:25 - skrót nazwy DokOper
//=======================================
public partial class TableDokOper_KOP : ISqlTable
	{
	//=======================================
	//Declared field:
	//		 Field Name:  UmNarast
	//	Sql type name:    decimal
	//==========================================
	public virtual void RegisterUmNarast( FieldStack reflect)
		{
		// The four delegates after the type are: read the value, write through the UmNarast
		// property, write directly into field_UmNarast (which skips any logic in the property
		// setter), and report isDirty_UmNarast. The writers unbox, so they need exactly a boxed
		// decimal. For example, (object)12.50m stores 12.50. A boxed double 12.5 or int 12 throws
		// InvalidCastException, and null throws NullReferenceException.
		reflect.Register("UmNarast","DokOper          KOP", typeof(decimal), 
			delegate() { return UmNarast; },
			delegate(object val) { UmNarast= (decimal)val; },
			delegate(object val) { field_UmNarast=(decimal)val; },
			delegate() { return this.isDirty_UmNarast; }
		);
		}
	//=======================================
	//Declared field:
	//		 Field Name:  AmBilBiez
	//	Sql type name:    decimal
	//==========================================
	public virtual void RegisterAmBilBiez( FieldStack reflect)
		{
		// The registered typeof(decimal) and the (decimal) casts in both writers must stay in
		// step. If only one is changed, callers get a registered type whose boxed values the
		// writers reject.
		reflect.Register("AmBilBiez","DokOper          KOP", typeof(decimal), 
			delegate() { return AmBilBiez; },
			delegate(object val) { AmBilBiez= (decimal)val; },
			delegate(object val) { field_AmBilBiez=(decimal)val; },
			delegate() { return this.isDirty_AmBilBiez; }
		);
		}
	//=======================================
	//Declared field:
	//		 Field Name:  AmBilKor
	//	Sql type name:    decimal
	//==========================================
	public virtual void RegisterAmBilKor( FieldStack reflect)
		{
		// The two writers differ only in their target. The first goes through the AmBilKor
		// property, the second assigns field_AmBilKor and bypasses the setter. So a value stored
		// the second way gets nothing the setter would add.
		reflect.Register("AmBilKor","DokOper          KOP", typeof(decimal), 
			delegate() { return AmBilKor; },
			delegate(object val) { AmBilKor= (decimal)val; },
			delegate(object val) { field_AmBilKor=(decimal)val; },
			delegate() { return this.isDirty_AmBilKor; }
		);
		}
	//=======================================
	//Declared field:
	//		 Field Name:  AmPodBiez
	//	Sql type name:    decimal
	//==========================================
	public virtual void RegisterAmPodBiez( FieldStack reflect)
		{
		// The column name is a string literal, not taken from the member. Renaming the AmPodBiez
		// property does not change the registered name unless this literal is edited too.
		reflect.Register("AmPodBiez","DokOper          KOP", typeof(decimal), 
			delegate() { return AmPodBiez; },
			delegate(object val) { AmPodBiez= (decimal)val; },
			delegate(object val) { field_AmPodBiez=(decimal)val; },
			delegate() { return this.isDirty_AmPodBiez; }
		);
		}
	//=======================================
	//Declared field:
	//		 Field Name:  AmPodKor
	//	Sql type name:    decimal
	//==========================================
	public virtual void RegisterAmPodKor( FieldStack reflect)
		{
		// Every delegate is a closure over this. It reads and writes the AmPodKor of the instance
		// that RegisterAmPodKor was called on, never of another row.
		reflect.Register("AmPodKor","DokOper          KOP", typeof(decimal), 
			delegate() { return AmPodKor; },
			delegate(object val) { AmPodKor= (decimal)val; },
			delegate(object val) { field_AmPodKor=(decimal)val; },
			delegate() { return this.isDirty_AmPodKor; }
		);
		}
	//=======================================
	//Declared field:
	//		 Field Name:  AmNKUP
	//	Sql type name:    decimal
	//==========================================
	public virtual void RegisterAmNKUP( FieldStack reflect)
		{
		// The method is virtual, so a subclass can override it to register AmNKUP differently. The
		// base registration happens only if the override calls it.
		reflect.Register("AmNKUP","DokOper          KOP", typeof(decimal), 
			delegate() { return AmNKUP; },
			delegate(object val) { AmNKUP= (decimal)val; },
			delegate(object val) { field_AmNKUP=(decimal)val; },
			delegate() { return this.isDirty_AmNKUP; }
		);
		}
	//=======================================
	//Declared field:
	//		 Field Name:  DotacjaNKUP
	//	Sql type name:    decimal
	//==========================================
	public virtual void RegisterDotacjaNKUP( FieldStack reflect)
		{
		// The last delegate returns isDirty_DotacjaNKUP as it stands when invoked. It does not
		// compare the current value with any earlier one.
		reflect.Register("DotacjaNKUP","DokOper          KOP", typeof(decimal), 
			delegate() { return DotacjaNKUP; },
			delegate(object val) { DotacjaNKUP= (decimal)val; },
			delegate(object val) { field_DotacjaNKUP=(decimal)val; },
			delegate() { return this.isDirty_DotacjaNKUP; }
		);
		}
	//=======================================
	//Declared field:
	//		 Field Name:  UlgaInw
	//	Sql type name:    decimal
	//==========================================
	public virtual void RegisterUlgaInw( FieldStack reflect)
		{
		// A decimal passes through both writers unchanged. For example, 0.10m keeps its two-digit
		// scale, and nothing here rounds it.
		reflect.Register("UlgaInw","DokOper          KOP", typeof(decimal), 
			delegate() { return UlgaInw; },
			delegate(object val) { UlgaInw= (decimal)val; },
			delegate(object val) { field_UlgaInw=(decimal)val; },
			delegate() { return this.isDirty_UlgaInw; }
		);
		}
	//=======================================
	//Declared field:
	//		 Field Name:  WarUlepsz
	//	Sql type name:    decimal
	//==========================================
	public virtual void RegisterWarUlepsz( FieldStack reflect)
		{
		// Same four-delegate pattern for WarUlepsz, with decimal unboxing rules on both writers.
		reflect.Register("WarUlepsz","DokOper          KOP", typeof(decimal), 
			delegate() { return WarUlepsz; },
			delegate(object val) { WarUlepsz= (decimal)val; },
			delegate(object val) { field_WarUlepsz=(decimal)val; },
			delegate() { return this.isDirty_WarUlepsz; }
		);
		}
	//=======================================
	//Declared field:
	//		 Field Name:  SyRoMaj
	//	Sql type name:    varchar(17)
	//==========================================
	public virtual void RegisterSyRoMaj( FieldStack reflect)
		{
		// For strings the cast is a reference cast. Null passes and is stored as null, while a
		// boxed int such as 5 throws InvalidCastException. Nothing here checks length against the
		// varchar(17) in the header.
		reflect.Register("SyRoMaj","DokOper          KOP", typeof(string), 
			delegate() { return SyRoMaj; },
			delegate(object val) { SyRoMaj= (string)val; },
			delegate(object val) { field_SyRoMaj=(string)val; },
			delegate() { return this.isDirty_SyRoMaj; }
		);
		}
	//=======================================
	//Declared field:
	//		 Field Name:  SyGrRoMaj
	//	Sql type name:    varchar(1)
	//==========================================
	public virtual void RegisterSyGrRoMaj( FieldStack reflect)
		{
		// The header gives varchar(1), but the cast accepts any string. A value such as "AB"
		// reaches the setter or field_SyGrRoMaj as is.
		reflect.Register("SyGrRoMaj","DokOper          KOP", typeof(string), 
			delegate() { return SyGrRoMaj; },
			delegate(object val) { SyGrRoMaj= (string)val; },
			delegate(object val) { field_SyGrRoMaj=(string)val; },
			delegate() { return this.isDirty_SyGrRoMaj; }
		);
		}
	//=======================================
	//Declared field:
	//		 Field Name:  SyGoWy
	//	Sql type name:    varchar(5)
	//==========================================
	public virtual void RegisterSyGoWy( FieldStack reflect)
		{
		// String column SyGoWy. The null and non-string cast rules are the same as for SyRoMaj,
		// and the 5-character limit is not applied here.
		reflect.Register("SyGoWy","DokOper          KOP", typeof(string), 
			delegate() { return SyGoWy; },
			delegate(object val) { SyGoWy= (string)val; },
			delegate(object val) { field_SyGoWy=(string)val; },
			delegate() { return this.isDirty_SyGoWy; }
		);
		}
	//=======================================
	//Declared field:
	//		 Field Name:  SyDotac
	//	Sql type name:    varchar(3)
	//==========================================
	public virtual void RegisterSyDotac( FieldStack reflect)
		{
		// SyDotac follows the same string pattern. Its dirty state is read from isDirty_SyDotac on
		// this instance.
		reflect.Register("SyDotac","DokOper          KOP", typeof(string), 
			delegate() { return SyDotac; },
			delegate(object val) { SyDotac= (string)val; },
			delegate(object val) { field_SyDotac=(string)val; },
			delegate() { return this.isDirty_SyDotac; }
		);
		}
	//=======================================
	//Declared field:
	//		 Field Name:  SyRodzDz
	//	Sql type name:    varchar(3)
	//==========================================
	public virtual void RegisterSyRodzDz( FieldStack reflect)
		{
		// SyRodzDz is registered under its own literal name and has its own dirty flag, separate
		// from the other Sy columns.
		reflect.Register("SyRodzDz","DokOper          KOP", typeof(string), 
			delegate() { return SyRodzDz; },
			delegate(object val) { SyRodzDz= (string)val; },
			delegate(object val) { field_SyRodzDz=(string)val; },
			delegate() { return this.isDirty_SyRodzDz; }
		);
		}
	//=======================================
	//Declared field:
	//		 Field Name:  SyRodzWNP
	//	Sql type name:    varchar(3)
	//==========================================
	public virtual void RegisterSyRodzWNP( FieldStack reflect)
		{
		// The SyRodzWNP writers accept null or any string. The direct writer stores into
		// field_SyRodzWNP without going through the property.
		reflect.Register("SyRodzWNP","DokOper          KOP", typeof(string), 
			delegate() { return SyRodzWNP; },
			delegate(object val) { SyRodzWNP= (string)val; },
			delegate(object val) { field_SyRodzWNP=(string)val; },
			delegate() { return this.isDirty_SyRodzWNP; }
		);
		}
	//=======================================
	//Declared field:
	//		 Field Name:  SyGrWNP
	//	Sql type name:    varchar(3)
	//==========================================
	public virtual void RegisterSyGrWNP( FieldStack reflect)
		{
		// SyGrWNP is the same as the other varchar(3) columns: the type is string, and there is no
		// length check at this point.
		reflect.Register("SyGrWNP","DokOper          KOP", typeof(string), 
			delegate() { return SyGrWNP; },
			delegate(object val) { SyGrWNP= (string)val; },
			delegate(object val) { field_SyGrWNP=(string)val; },
			delegate() { return this.isDirty_SyGrWNP; }
		);
		}
	//=======================================
	//Declared field:
	//		 Field Name:  SyTyp
	//	Sql type name:    varchar(100)
	//==========================================
	public virtual void RegisterSyTyp( FieldStack reflect)
		{
		// SyTyp is declared varchar(100). The delegates pass the string through untouched, so a
		// longer value still reaches the member.
		reflect.Register("SyTyp","DokOper          KOP", typeof(string), 
			delegate() { return SyTyp; },
			delegate(object val) { SyTyp= (string)val; },
			delegate(object val) { field_SyTyp=(string)val; },
			delegate() { return this.isDirty_SyTyp; }
		);
		}
	//=======================================
	//Declared field:
	//		 Field Name:  SyDostaw
	//	Sql type name:    Nr_Konta
 	//==========================================
	public virtual void RegisterSyDostaw( FieldStack reflect)
		{
		// This is the first wrapped column. The column maps to the int member Konto_anal_ inside
		// the SyDostaw object, and the dirty flag is read from that object too. SyDostaw is looked
		// up on every call, so a replaced wrapper is seen. If it is null, each delegate throws
		// NullReferenceException.
		reflect.Register("SyDostaw","DokOper          KOP", typeof(int), 
			delegate() { return SyDostaw.Konto_anal_; },
			delegate(object val) { SyDostaw.Konto_anal_= (int)val; },
			delegate(object val) { SyDostaw.field_Konto_anal_=(int)val; },
			delegate() { return SyDostaw.isDirty_Konto_anal_; }
		);
		}
	//=======================================
	//Declared field:
	//		 Field Name:  WskPrzychCa
	//	Sql type name:    gtk.CheckButton
	//==========================================
	public virtual void RegisterWskPrzychCa( FieldStack reflect)
		{
		// The header names gtk.CheckButton, but the registered type is bool, bound to the
		// Tak_Nie_P member of the WskPrzychCa object. Unboxing needs a boxed bool, so a boxed int
		// 1 throws InvalidCastException.
		reflect.Register("WskPrzychCa","DokOper          KOP", typeof(bool), 
			delegate() { return WskPrzychCa.Tak_Nie_P; },
			delegate(object val) { WskPrzychCa.Tak_Nie_P= (bool)val; },
			delegate(object val) { WskPrzychCa.field_Tak_Nie_P=(bool)val; },
			delegate() { return WskPrzychCa.isDirty_Tak_Nie_P; }
		);
		}
	//=======================================
	//Declared field:
	//		 Field Name:  WskPrzychCz
	//	Sql type name:    gtk.CheckButton
	//==========================================
	public virtual void RegisterWskPrzychCz( FieldStack reflect)
		{
		// WskPrzychCz has its own wrapper object. Its Tak_Nie_P value and dirty flag are
		// independent of WskPrzychCa, even though the inner member names match.
		reflect.Register("WskPrzychCz","DokOper          KOP", typeof(bool), 
			delegate() { return WskPrzychCz.Tak_Nie_P; },
			delegate(object val) { WskPrzychCz.Tak_Nie_P= (bool)val; },
			delegate(object val) { WskPrzychCz.field_Tak_Nie_P=(bool)val; },
			delegate() { return WskPrzychCz.isDirty_Tak_Nie_P; }
		);
		}
	//=======================================
	//Declared field:
	//		 Field Name:  WskRozchCa
	//	Sql type name:    gtk.CheckButton
	//==========================================
	public virtual void RegisterWskRozchCa( FieldStack reflect)
		{
		// Same bool binding through WskRozchCa.Tak_Nie_P. A null WskRozchCa makes all four
		// delegates throw when they run, not when this method runs.
		reflect.Register("WskRozchCa","DokOper          KOP", typeof(bool), 
			delegate() { return WskRozchCa.Tak_Nie_P; },
			delegate(object val) { WskRozchCa.Tak_Nie_P= (bool)val; },
			delegate(object val) { WskRozchCa.field_Tak_Nie_P=(bool)val; },
			delegate() { return WskRozchCa.isDirty_Tak_Nie_P; }
		);
		}
	//=======================================
	//Declared field:
	//		 Field Name:  WskRozchCz
	//	Sql type name:    gtk.CheckButton
	//==========================================
	public virtual void RegisterWskRozchCz( FieldStack reflect)
		{
		// WskRozchCz: bool through the wrapper's Tak_Nie_P. The direct writer sets field_Tak_Nie_P
		// on that wrapper, not on this class.
		reflect.Register("WskRozchCz","DokOper          KOP", typeof(bool), 
			delegate() { return WskRozchCz.Tak_Nie_P; },
			delegate(object val) { WskRozchCz.Tak_Nie_P= (bool)val; },
			delegate(object val) { WskRozchCz.field_Tak_Nie_P=(bool)val; },
			delegate() { return WskRozchCz.isDirty_Tak_Nie_P; }
		);
		}
	//=======================================
	//Declared field:
	//		 Field Name:  WskPrzerzutu
	//	Sql type name:    gtk.CheckButton
	//==========================================
	public virtual void RegisterWskPrzerzutu( FieldStack reflect)
		{
		// WskPrzerzutu: the dirty reader returns the wrapper's isDirty_Tak_Nie_P. This class keeps
		// no flag of its own for this column.
		reflect.Register("WskPrzerzutu","DokOper          KOP", typeof(bool), 
			delegate() { return WskPrzerzutu.Tak_Nie_P; },
			delegate(object val) { WskPrzerzutu.Tak_Nie_P= (bool)val; },
			delegate(object val) { WskPrzerzutu.field_Tak_Nie_P=(bool)val; },
			delegate() { return WskPrzerzutu.isDirty_Tak_Nie_P; }
		);
		}
	//=======================================
	//Declared field:
	//		 Field Name:  WskLaczenia
	//	Sql type name:    gtk.CheckButton
	//==========================================
	public virtual void RegisterWskLaczenia( FieldStack reflect)
		{
		// WskLaczenia uses the same wrapped-bool pattern. The name literal must match what callers
		// look up in the FieldStack.
		reflect.Register("WskLaczenia","DokOper          KOP", typeof(bool), 
			delegate() { return WskLaczenia.Tak_Nie_P; },
			delegate(object val) { WskLaczenia.Tak_Nie_P= (bool)val; },
			delegate(object val) { WskLaczenia.field_Tak_Nie_P=(bool)val; },
			delegate() { return WskLaczenia.isDirty_Tak_Nie_P; }
		);
		}
	//=======================================
	//Declared field:
	//		 Field Name:  WskPodzialu
	//	Sql type name:    gtk.CheckButton
	//==========================================
	public virtual void RegisterWskPodzialu( FieldStack reflect)
		{
		// WskPodzialu: reader and writers all reach through the current WskPodzialu object on each
		// call.
		reflect.Register("WskPodzialu","DokOper          KOP", typeof(bool), 
			delegate() { return WskPodzialu.Tak_Nie_P; },
			delegate(object val) { WskPodzialu.Tak_Nie_P= (bool)val; },
			delegate(object val) { WskPodzialu.field_Tak_Nie_P=(bool)val; },
			delegate() { return WskPodzialu.isDirty_Tak_Nie_P; }
		);
		}
	//=======================================
	//Declared field:
	//		 Field Name:  WskZmianKRST
	//	Sql type name:    gtk.CheckButton
	//==========================================
	public virtual void RegisterWskZmianKRST( FieldStack reflect)
		{
		// WskZmianKRST: bool via Tak_Nie_P, with unboxing rules as for the other Wsk flags.
		reflect.Register("WskZmianKRST","DokOper          KOP", typeof(bool), 
			delegate() { return WskZmianKRST.Tak_Nie_P; },
			delegate(object val) { WskZmianKRST.Tak_Nie_P= (bool)val; },
			delegate(object val) { WskZmianKRST.field_Tak_Nie_P=(bool)val; },
			delegate() { return WskZmianKRST.isDirty_Tak_Nie_P; }
		);
		}
	//=======================================
	//Declared field:
	//		 Field Name:  WskUzywania
	//	Sql type name:    gtk.CheckButton
	//==========================================
	public virtual void RegisterWskUzywania( FieldStack reflect)
		{
		// WskUzywania: same wrapped-bool registration, so a boxed bool is required for both
		// writers.
		reflect.Register("WskUzywania","DokOper          KOP", typeof(bool), 
			delegate() { return WskUzywania.Tak_Nie_P; },
			delegate(object val) { WskUzywania.Tak_Nie_P= (bool)val; },
			delegate(object val) { WskUzywania.field_Tak_Nie_P=(bool)val; },
			delegate() { return WskUzywania.isDirty_Tak_Nie_P; }
		);
		}
	//=======================================
	//Declared field:
	//		 Field Name:  WskUlepszania
	//	Sql type name:    gtk.CheckButton
	//==========================================
	public virtual void RegisterWskUlepszania( FieldStack reflect)
		{
		// WskUlepszania: separate wrapper, separate value and dirty flag from the other flags.
		reflect.Register("WskUlepszania","DokOper          KOP", typeof(bool), 
			delegate() { return WskUlepszania.Tak_Nie_P; },
			delegate(object val) { WskUlepszania.Tak_Nie_P= (bool)val; },
			delegate(object val) { WskUlepszania.field_Tak_Nie_P=(bool)val; },
			delegate() { return WskUlepszania.isDirty_Tak_Nie_P; }
		);
		}
	//=======================================
	//Declared field:
	//		 Field Name:  WskWNP
	//	Sql type name:    gtk.CheckButton
	//==========================================
	public virtual void RegisterWskWNP( FieldStack reflect)
		{
		// WskWNP: bool via the wrapper's Tak_Nie_P. The direct writer bypasses the wrapper's
		// property setter.
		reflect.Register("WskWNP","DokOper          KOP", typeof(bool), 
			delegate() { return WskWNP.Tak_Nie_P; },
			delegate(object val) { WskWNP.Tak_Nie_P= (bool)val; },
			delegate(object val) { WskWNP.field_Tak_Nie_P=(bool)val; },
			delegate() { return WskWNP.isDirty_Tak_Nie_P; }
		);
		}
	//=======================================
	//Declared field:
	//		 Field Name:  WskModOdpisu
	//	Sql type name:    gtk.CheckButton
	//==========================================
	public virtual void RegisterWskModOdpisu( FieldStack reflect)
		{
		// WskModOdpisu is the last wrapped bool flag in this group and follows the same
		// four-delegate layout.
		reflect.Register("WskModOdpisu","DokOper          KOP", typeof(bool), 
			delegate() { return WskModOdpisu.Tak_Nie_P; },
			delegate(object val) { WskModOdpisu.Tak_Nie_P= (bool)val; },
			delegate(object val) { WskModOdpisu.field_Tak_Nie_P=(bool)val; },
			delegate() { return WskModOdpisu.isDirty_Tak_Nie_P; }
		);
		}
	//=======================================
	//Declared field:
	//		 Field Name:  RokProd
	//	Sql type name:    Rok
 	//==========================================
	public virtual void RegisterRokProd( FieldStack reflect)
		{
		// The int column is the Rok member of the RokProd object. The cast checks only the type,
		// so 0 or -5 get past the cast and are left to the setter.
		reflect.Register("RokProd","DokOper          KOP", typeof(int), 
			delegate() { return RokProd.Rok; },
			delegate(object val) { RokProd.Rok= (int)val; },
			delegate(object val) { RokProd.field_Rok=(int)val; },
			delegate() { return RokProd.isDirty_Rok; }
		);
		}
	//=======================================
	//Declared field:
	//		 Field Name:  MiesProd
	//	Sql type name:    Miesiac
 	//==========================================
	public virtual void RegisterMiesProd( FieldStack reflect)
		{
		// The int column is the Miesiac member of MiesProd. No 1 to 12 range check happens here,
		// so a boxed 13 passes the cast unchanged.
		reflect.Register("MiesProd","DokOper          KOP", typeof(int), 
			delegate() { return MiesProd.Miesiac; },
			delegate(object val) { MiesProd.Miesiac= (int)val; },
			delegate(object val) { MiesProd.field_Miesiac=(int)val; },
			delegate() { return MiesProd.isDirty_Miesiac; }
		);
		}
	//=======================================
	//Declared field:
	//		 Field Name:  NrFabr
	//	Sql type name:    varchar(30)
	//==========================================
	public virtual void RegisterNrFabr( FieldStack reflect)
		{
		// NrFabr is a plain string column on this class. The varchar(30) limit is not applied by
		// these delegates.
		reflect.Register("NrFabr","DokOper          KOP", typeof(string), 
			delegate() { return NrFabr; },
			delegate(object val) { NrFabr= (string)val; },
			delegate(object val) { field_NrFabr=(string)val; },
			delegate() { return this.isDirty_NrFabr; }
		);
		}
	//=======================================
	//Declared field:
	//		 Field Name:  Tresc1
	//	Sql type name:    varchar(50)
	//==========================================
	public virtual void RegisterTresc1( FieldStack reflect)
		{
		// Tresc1 and Tresc2 are registered separately, each with its own name, field_ member and
		// dirty flag.
		reflect.Register("Tresc1","DokOper          KOP", typeof(string), 
			delegate() { return Tresc1; },
			delegate(object val) { Tresc1= (string)val; },
			delegate(object val) { field_Tresc1=(string)val; },
			delegate() { return this.isDirty_Tresc1; }
		);
		}
	//=======================================
	//Declared field:
	//		 Field Name:  Tresc2
	//	Sql type name:    varchar(50)
	//==========================================
	public virtual void RegisterTresc2( FieldStack reflect)
		{
		// Tresc2 uses the same string rules as Tresc1: null is accepted, and a non-string throws
		// InvalidCastException.
		reflect.Register("Tresc2","DokOper          KOP", typeof(string), 
			delegate() { return Tresc2; },
			delegate(object val) { Tresc2= (string)val; },
			delegate(object val) { field_Tresc2=(string)val; },
			delegate() { return this.isDirty_Tresc2; }
		);
		}
	//=======================================
	//Declared field:
	//		 Field Name:  LpDz
	//	Sql type name:    Nr_Kolejny
 	//==========================================
	public virtual void RegisterLpDz( FieldStack reflect)
		{
		// The int column is the Nr_kolejny member of the LpDz object. The dirty state comes from
		// LpDz.isDirty_Nr_kolejny.
		reflect.Register("LpDz","DokOper          KOP", typeof(int), 
			delegate() { return LpDz.Nr_kolejny; },
			delegate(object val) { LpDz.Nr_kolejny= (int)val; },
			delegate(object val) { LpDz.field_Nr_kolejny=(int)val; },
			delegate() { return LpDz.isDirty_Nr_kolejny; }
		);
		}
	//=======================================
	//Declared field:
	//		 Field Name:  PartKRST
	//	Sql type name:    int4
	//==========================================
	public virtual void RegisterPartKRST( FieldStack reflect)
		{
		// PartKRST is a plain int column on this class. A boxed long or short is not unboxed to
		// int and throws InvalidCastException.
		reflect.Register("PartKRST","DokOper          KOP", typeof(int), 
			delegate() { return PartKRST; },
			delegate(object val) { PartKRST= (int)val; },
			delegate(object val) { field_PartKRST=(int)val; },
			delegate() { return this.isDirty_PartKRST; }
		);
		}
	//=======================================
	//Declared field:
	//		 Field Name:  PartDSP
	//	Sql type name:    varchar(10)
	//==========================================
	public virtual void RegisterPartDSP( FieldStack reflect)
		{
		// PartDSP: plain string column, with the same null and cast behaviour as the other varchar
		// columns.
		reflect.Register("PartDSP","DokOper          KOP", typeof(string), 
			delegate() { return PartDSP; },
			delegate(object val) { PartDSP= (string)val; },
			delegate(object val) { field_PartDSP=(string)val; },
			delegate() { return this.isDirty_PartDSP; }
		);
		}
	//=======================================
	//Declared field:
	//		 Field Name:  PartNrInw
	//	Sql type name:    varchar(20)
	//==========================================
	public virtual void RegisterPartNrInw( FieldStack reflect)
		{
		// PartNrInw: string column bound directly to this class's PartNrInw, field_PartNrInw and
		// isDirty_PartNrInw.
		reflect.Register("PartNrInw","DokOper          KOP", typeof(string), 
			delegate() { return PartNrInw; },
			delegate(object val) { PartNrInw= (string)val; },
			delegate(object val) { field_PartNrInw=(string)val; },
			delegate() { return this.isDirty_PartNrInw; }
		);
		}
	//=======================================
	//Declared field:
	//		 Field Name:  PartSyZak
	//	Sql type name:    SY_zakladu_Z
 	//==========================================
	public virtual void RegisterPartSyZak( FieldStack reflect)
		{
		// The int column is the SY_zakladu_Z member of the PartSyZak object. The wrapper member
		// name matches its class-like header type.
		reflect.Register("PartSyZak","DokOper          KOP", typeof(int), 
			delegate() { return PartSyZak.SY_zakladu_Z; },
			delegate(object val) { PartSyZak.SY_zakladu_Z= (int)val; },
			delegate(object val) { PartSyZak.field_SY_zakladu_Z=(int)val; },
			delegate() { return PartSyZak.isDirty_SY_zakladu_Z; }
		);
		}
	//=======================================
	//Declared field:
	//		 Field Name:  PartSyStan
	//	Sql type name:    Nr_Konta
 	//==========================================
	public virtual void RegisterPartSyStan( FieldStack reflect)
		{
		// PartSyStan uses the same inner Konto_anal_ member as SyDostaw and PartSyMod. Because the
		// wrapper objects differ, their values and dirty flags stay separate.
		reflect.Register("PartSyStan","DokOper          KOP", typeof(int), 
			delegate() { return PartSyStan.Konto_anal_; },
			delegate(object val) { PartSyStan.Konto_anal_= (int)val; },
			delegate(object val) { PartSyStan.field_Konto_anal_=(int)val; },
			delegate() { return PartSyStan.isDirty_Konto_anal_; }
		);
		}
	//=======================================
	//Declared field:
	//		 Field Name:  PartSyMod
	//	Sql type name:    Nr_Konta
 	//==========================================
	public virtual void RegisterPartSyMod( FieldStack reflect)
		{
		// PartSyMod: int via its own wrapper's Konto_anal_. A null PartSyMod makes the delegates
		// throw when invoked.
		reflect.Register("PartSyMod","DokOper          KOP", typeof(int), 
			delegate() { return PartSyMod.Konto_anal_; },
			delegate(object val) { PartSyMod.Konto_anal_= (int)val; },
			delegate(object val) { PartSyMod.field_Konto_anal_=(int)val; },
			delegate() { return PartSyMod.isDirty_Konto_anal_; }
		);
		}
	//=======================================
	//Declared field:
	//		 Field Name:  IloCzSklad
	//	Sql type name:    int4
	//==========================================
	public virtual void RegisterIloCzSklad( FieldStack reflect)
		{
		// IloCzSklad is a plain int column. Both writers require exactly a boxed int.
		reflect.Register("IloCzSklad","DokOper          KOP", typeof(int), 
			delegate() { return IloCzSklad; },
			delegate(object val) { IloCzSklad= (int)val; },
			delegate(object val) { field_IloCzSklad=(int)val; },
			delegate() { return this.isDirty_IloCzSklad; }
		);
		}
	//=======================================
	//Declared field:
	//		 Field Name:  PrzeTran
	//	Sql type name:    gtk.CheckButton
	//==========================================
	public virtual void RegisterPrzeTran( FieldStack reflect)
		{
		// PrzeTran is a bool flag bound to the wrapper's Tak_Nie_P, the same as the Wsk columns
		// above.
		reflect.Register("PrzeTran","DokOper          KOP", typeof(bool), 
			delegate() { return PrzeTran.Tak_Nie_P; },
			delegate(object val) { PrzeTran.Tak_Nie_P= (bool)val; },
			delegate(object val) { PrzeTran.field_Tak_Nie_P=(bool)val; },
			delegate() { return PrzeTran.isDirty_Tak_Nie_P; }
		);
		}
	//=======================================
	//Declared field:
	//		 Field Name:  Koment
	//	Sql type name:    varchar(250)
	//==========================================
	public virtual void RegisterKoment( FieldStack reflect)
		{
		// This is the last registration. The string column is the Tresc member of the Koment
		// object, and a null string is accepted while a null Koment throws.
		reflect.Register("Koment","DokOper          KOP", typeof(string), 
			delegate() { return Koment.Tresc; },
			delegate(object val) { Koment.Tresc= (string)val; },
			delegate(object val) { Koment.field_Tresc=(string)val; },
			delegate() { return Koment.isDirty_Tresc; }
		);
		}
	}
}
