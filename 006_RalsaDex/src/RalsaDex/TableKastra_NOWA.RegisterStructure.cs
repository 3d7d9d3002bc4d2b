/*
 * Describes and tracks one row of a database table through one part of a partial class. Each
 * Register method passes a FieldStack four things: a column name, a label string shared by every
 * call here, the column's .NET type, and four delegates. The delegates read the value through the
 * property, write it through the property, write only the backing field, and report the dirty
 * flag. GetStructure lists the SQL columns in declaration order, each with its type text and the
 * member name it binds to. IsDirty ORs the per-column dirty flags, some held on the row and some
 * on nested member objects such as Komentarz or ZmianaZLpNaD.
 */
using System;
using System.Collections.Generic;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using RalsaDex;


namespace RalsaDex
{
	public partial class TableKastra_NOWA : ISqlTable
	{

		/// <summary>
		/// Binds the SyTyp column, which GetStructure declares as varchar(6). The four delegates
		/// are passed in a fixed order: getter, property setter, raw field writer, dirty-flag
		/// reader. Every Register method in this file keeps that order, so a new column should too.
		/// </summary>
		public virtual void RegisterSyTyp(FieldStack reflect)
		{
			// The first argument matches the third string of the SyTyp entry in GetStructure. The
			// second argument is the same literal in every Register call in this file.
			reflect.Register("SyTyp", 
				"Kastra          NOWA", 
				typeof(string),
				delegate()
				{
					return SyTyp;
				},
				delegate(object val)
				{
					// A string cast lets a null object through as a null string. A boxed value of
					// any other type throws InvalidCastException.
					SyTyp = (string)val;
				},
				delegate(object val)
				{
					// Assigns only field_SyTyp and leaves isDirty_SyTyp as it is. The property
					// setter on the previous delegate is the path that runs whatever logic the
					// property holds.
					this.field_SyTyp = (string)val;
				},
				delegate()
				{
					// Reports the same flag that IsDirty ORs in, so both views of the row agree on
					// whether SyTyp changed.
					return this.isDirty_SyTyp;
				});
		}

		/// <summary>
		/// Binds IloKontMPK as an int column, which GetStructure declares as int not null.
		/// </summary>
		public virtual void RegisterIloKontMPK(FieldStack reflect)
		{
			reflect.Register("IloKontMPK", 
				"Kastra          NOWA", 
				typeof(int),
				delegate()
				{
					return IloKontMPK;
				},
				delegate(object val)
				{
					// Unboxing needs an exact int. A boxed long 5 throws InvalidCastException, and
					// a null object throws NullReferenceException, not a default of 0.
					IloKontMPK = (int)val;
				},
				delegate(object val)
				{
					// Writes the backing int directly, with the same unboxing rules as the
					// property setter above.
					this.field_IloKontMPK = (int)val;
				},
				delegate()
				{
					return this.isDirty_IloKontMPK;
				});
		}

		/// <summary>
		/// Unlike SyTyp, this column's value and dirty flag sit on a nested Komentarz object,
		/// reached through the Komentarz member of the row. All four delegates dereference that
		/// member, so it must be non-null before any of them run.
		/// </summary>
		public virtual void RegisterKomentarz(FieldStack reflect)
		{
			reflect.Register("Komentarz", 
				"Kastra          NOWA", 
				typeof(string),
				delegate()
				{
					// The getter returns the inner Komentarz string of the nested object, not the
					// nested object itself. That keeps the registered type typeof(string)
					// accurate.
					return Komentarz.Komentarz;
				},
				delegate(object val)
				{
					this.Komentarz.Komentarz = (string)val;
				},
				delegate(object val)
				{
					// The raw write targets field_Komentarz on the nested object. The nested
					// object's own isDirty_Komentarz flag is not touched here.
					this.Komentarz.field_Komentarz = (string)val;
				},
				delegate()
				{
					// This is the same flag IsDirty reads for the Komentarz column.
					return this.Komentarz.isDirty_Komentarz;
				});
		}

		/// <summary>
		/// Binds AmPodRozOgRR as a decimal. GetStructure gives it decimal(11,2), so values up to
		/// 999,999,999.99 fit the column.
		/// </summary>
		public virtual void RegisterAmPodRozOgRR(FieldStack reflect)
		{
			reflect.Register("AmPodRozOgRR", 
				"Kastra          NOWA", 
				typeof(decimal),
				delegate()
				{
					return AmPodRozOgRR;
				},
				delegate(object val)
				{
					// Unboxing to decimal needs a boxed decimal. A boxed double 1.5 or int 1
					// throws InvalidCastException, so callers must convert first.
					AmPodRozOgRR = (decimal)val;
				},
				delegate(object val)
				{
					// Writes only the backing field, with the same cast rules as the property
					// setter.
					this.field_AmPodRozOgRR = (decimal)val;
				},
				delegate()
				{
					return this.isDirty_AmPodRozOgRR;
				});
		}

		/// <summary>
		/// Binds AmPodRozOgMM the same way as AmPodRozOgRR, also as decimal(11,2).
		/// </summary>
		public virtual void RegisterAmPodRozOgMM(FieldStack reflect)
		{
			reflect.Register("AmPodRozOgMM", 
				"Kastra          NOWA", 
				typeof(decimal),
				delegate()
				{
					return AmPodRozOgMM;
				},
				delegate(object val)
				{
					// A null object here throws NullReferenceException, because decimal is a value
					// type.
					AmPodRozOgMM = (decimal)val;
				},
				delegate(object val)
				{
					this.field_AmPodRozOgMM = (decimal)val;
				},
				delegate()
				{
					return this.isDirty_AmPodRozOgMM;
				});
		}

		/// <summary>
		/// NrProgNapr is bound as decimal and declared decimal(11,2), so non-integer values
		/// round-trip with two places.
		/// </summary>
		public virtual void RegisterNrProgNapr(FieldStack reflect)
		{
			reflect.Register("NrProgNapr", 
				"Kastra          NOWA", 
				typeof(decimal),
				delegate()
				{
					return NrProgNapr;
				},
				delegate(object val)
				{
					// Takes the same decimal unboxing path as the other decimal setters.
					NrProgNapr = (decimal)val;
				},
				delegate(object val)
				{
					this.field_NrProgNapr = (decimal)val;
				},
				delegate()
				{
					return this.isDirty_NrProgNapr;
				});
		}

		/// <summary>
		/// Binds Puste111 as decimal(11,2), with the same delegate shape as the other decimal
		/// columns.
		/// </summary>
		public virtual void RegisterPuste111(FieldStack reflect)
		{
			reflect.Register("Puste111", 
				"Kastra          NOWA", 
				typeof(decimal),
				delegate()
				{
					return Puste111;
				},
				delegate(object val)
				{
					// Unboxes to decimal. Anything other than a boxed decimal fails the cast.
					Puste111 = (decimal)val;
				},
				delegate(object val)
				{
					this.field_Puste111 = (decimal)val;
				},
				delegate()
				{
					return this.isDirty_Puste111;
				});
		}

		/// <summary>
		/// This is a bit column whose bool value sits in Tak_Nie_P on the nested ZmianaZLpNaD
		/// object. The registered name has no underscore, while GetStructure's first string for
		/// this column is ZmianaZLpNa_D.
		/// </summary>
		public virtual void RegisterZmianaZLpNaD(FieldStack reflect)
		{
			reflect.Register("ZmianaZLpNaD", 
				"Kastra          NOWA", 
				typeof(bool),
				delegate()
				{
					// Reads the nested bool. A null ZmianaZLpNaD member throws
					// NullReferenceException.
					return ZmianaZLpNaD.Tak_Nie_P;
				},
				delegate(object val)
				{
					this.ZmianaZLpNaD.Tak_Nie_P = (bool)val;
				},
				delegate(object val)
				{
					// Writes field_Tak_Nie_P on the nested object only, leaving its
					// isDirty_Tak_Nie_P flag as it is.
					this.ZmianaZLpNaD.field_Tak_Nie_P = (bool)val;
				},
				delegate()
				{
					return this.ZmianaZLpNaD.isDirty_Tak_Nie_P;
				});
		}

		/// <summary>
		/// This method has the same shape as RegisterZmianaZLpNaD. GetStructure pairs the member
		/// name RoboczeBrowsy with the first string Puste113.
		/// </summary>
		public virtual void RegisterRoboczeBrowsy(FieldStack reflect)
		{
			// The name passed here is the member name RoboczeBrowsy, which equals the third string
			// of the Puste113 entry, not its first.
			reflect.Register("RoboczeBrowsy", 
				"Kastra          NOWA", 
				typeof(bool),
				delegate()
				{
					return RoboczeBrowsy.Tak_Nie_P;
				},
				delegate(object val)
				{
					this.RoboczeBrowsy.Tak_Nie_P = (bool)val;
				},
				delegate(object val)
				{
					// Writes the nested backing bool directly, with the same null and unboxing
					// rules as the property setter.
					this.RoboczeBrowsy.field_Tak_Nie_P = (bool)val;
				},
				delegate()
				{
					return this.RoboczeBrowsy.isDirty_Tak_Nie_P;
				});
		}

		/// <summary>
		/// Binds Pusste114, declared varchar(30), with the same string handling as SyTyp.
		/// </summary>
		public virtual void RegisterPusste114(FieldStack reflect)
		{
			reflect.Register("Pusste114", 
				"Kastra          NOWA", 
				typeof(string),
				delegate()
				{
					return Pusste114;
				},
				delegate(object val)
				{
					// As with SyTyp, a null object becomes a null string here.
					Pusste114 = (string)val;
				},
				delegate(object val)
				{
					// Sets field_Pusste114 only. isDirty_Pusste114 stays as it was.
					this.field_Pusste114 = (string)val;
				},
				delegate()
				{
					return this.isDirty_Pusste114;
				});
		}



		/// <summary> Returns the SQL name for this table.</summary>
		public virtual string GetName(){return origSourceName;}


		/// <summary> Returns the database name to which the instance is bound</summary>
		/// <returns>Database name</returns>
		public virtual string GetDatabase(){return databaseName;}


		/// <summary> Returns the table/view structure.</summary>
		/// <returns>Database structure</returns>
		public virtual List<SqlColumn> GetStructure()
		{
			// Builds a new list on each call, so callers may modify the result without affecting
			// later calls. The list holds 114 entries, one for each check in IsDirty.
			List<SqlColumn> recfieldDefs = new List<SqlColumn>();

			// Each entry takes, in order, a column name, its SQL type text, and the member name.
			// In most entries the first and third strings are equal.
			recfieldDefs.Add(new SqlColumn("Rok"				,"int not null",			"Rok"));
			recfieldDefs.Add(new SqlColumn("Miesiac"				,"int not null",			"Miesiac"));
			recfieldDefs.Add(new SqlColumn("KRST"				,"int not null",			"KRST"));
			// varchar(4) caps DSP at four characters on the database side.
			recfieldDefs.Add(new SqlColumn("DSP"				,"varchar(4) not null",			"DSP"));
			recfieldDefs.Add(new SqlColumn("SyRodzWNP"				,"varchar(6) not null",			"SyRodzWNP"));
			recfieldDefs.Add(new SqlColumn("NrInw"				,"varchar(10) not null",			"NrInw"));
			recfieldDefs.Add(new SqlColumn("Nazwa"				,"varchar(40) not null",			"Nazwa"));
			recfieldDefs.Add(new SqlColumn("SyZak"				,"int not null",			"SyZak"));
			recfieldDefs.Add(new SqlColumn("SyStan"				,"int not null",			"SyStan"));
			recfieldDefs.Add(new SqlColumn("SyMod"				,"int not null",			"SyMod"));
			recfieldDefs.Add(new SqlColumn("LiczUmAm"				,"varchar(2) not null",			"LiczUmAm"));
			recfieldDefs.Add(new SqlColumn("RachBilPod"				,"varchar(1) not null",			"RachBilPod"));
			recfieldDefs.Add(new SqlColumn("MetodaBil"				,"varchar(2) not null",			"MetodaBil"));
			recfieldDefs.Add(new SqlColumn("MetodaPod"				,"varchar(2) not null",			"MetodaPod"));
			// bit columns pair with bool members. RegisterZmianaZLpNaD and RegisterRoboczeBrowsy
			// register their bit columns with typeof(bool).
			recfieldDefs.Add(new SqlColumn("StopaUstBil"				,"bit not null",			"StopaUstBil"));
			recfieldDefs.Add(new SqlColumn("StopaUstPod"				,"bit not null",			"StopaUstPod"));
			// decimal(5,2) allows up to three integer digits, so the largest value is 999.99.
			recfieldDefs.Add(new SqlColumn("StopaBil"				,"decimal(5,2) not null",			"StopaBil"));
			recfieldDefs.Add(new SqlColumn("StopaPod"				,"decimal(5,2) not null",			"StopaPod"));
			// decimal(4,2) allows two integer digits, so the largest value is 99.99.
			recfieldDefs.Add(new SqlColumn("WspPodwBil"				,"decimal(4,2) not null",			"WspPodwBil"));
			recfieldDefs.Add(new SqlColumn("WspPodwPod"				,"decimal(4,2) not null",			"WspPodwPod"));
			// decimal(5,4) leaves one integer digit and four decimals, so the range is up to
			// 9.9999.
			recfieldDefs.Add(new SqlColumn("WspSkupNskup"				,"decimal(5,4) not null",			"WspSkupNskup"));
			recfieldDefs.Add(new SqlColumn("BlokadaBil"				,"bit not null",			"BlokadaBil"));
			recfieldDefs.Add(new SqlColumn("BlokadaPod"				,"bit not null",			"BlokadaPod"));
			recfieldDefs.Add(new SqlColumn("Sezon"				,"bit not null",			"Sezon"));
			// decimal(11,2) keeps nine integer digits and two decimals, for a maximum of
			// 999,999,999.99. Many amount columns below use this type.
			recfieldDefs.Add(new SqlColumn("OdpisBil"				,"decimal(11,2) not null",			"OdpisBil"));
			recfieldDefs.Add(new SqlColumn("OdpisPod"				,"decimal(11,2) not null",			"OdpisPod"));
			recfieldDefs.Add(new SqlColumn("WPBORR"				,"decimal(11,2) not null",			"WPBORR"));
			recfieldDefs.Add(new SqlColumn("WPPrzychRR"				,"decimal(11,2) not null",			"WPPrzychRR"));
			recfieldDefs.Add(new SqlColumn("WPRozOgRR"				,"decimal(11,2) not null",			"WPRozOgRR"));
			recfieldDefs.Add(new SqlColumn("WPRozCzRR"				,"decimal(11,2) not null",			"WPRozCzRR"));
			recfieldDefs.Add(new SqlColumn("WPBrutto"				,"decimal(11,2) not null",			"WPBrutto"));
			recfieldDefs.Add(new SqlColumn("UmBORR"				,"decimal(11,2) not null",			"UmBORR"));
			recfieldDefs.Add(new SqlColumn("UmPrzychRR"				,"decimal(11,2) not null",			"UmPrzychRR"));
			recfieldDefs.Add(new SqlColumn("UmRozOgRR"				,"decimal(11,2) not null",			"UmRozOgRR"));
			recfieldDefs.Add(new SqlColumn("UmRozCzRR"				,"decimal(11,2) not null",			"UmRozCzRR"));
			recfieldDefs.Add(new SqlColumn("UmBiezRR"				,"decimal(11,2) not null",			"UmBiezRR"));
			recfieldDefs.Add(new SqlColumn("UmKorRR"				,"decimal(11,2) not null",			"UmKorRR"));
			recfieldDefs.Add(new SqlColumn("UmNarast"				,"decimal(11,2) not null",			"UmNarast"));
			recfieldDefs.Add(new SqlColumn("WPBOMM"				,"decimal(11,2) not null",			"WPBOMM"));
			recfieldDefs.Add(new SqlColumn("WPPrzychMM"				,"decimal(11,2) not null",			"WPPrzychMM"));
			recfieldDefs.Add(new SqlColumn("WPRozOgMM"				,"decimal(11,2) not null",			"WPRozOgMM"));
			recfieldDefs.Add(new SqlColumn("WPRozCzMM"				,"decimal(11,2) not null",			"WPRozCzMM"));
			recfieldDefs.Add(new SqlColumn("UmBOMM"				,"decimal(11,2) not null",			"UmBOMM"));
			recfieldDefs.Add(new SqlColumn("UmPrzychMM"				,"decimal(11,2) not null",			"UmPrzychMM"));
			recfieldDefs.Add(new SqlColumn("UmRozOgMM"				,"decimal(11,2) not null",			"UmRozOgMM"));
			recfieldDefs.Add(new SqlColumn("UmRozCzMM"				,"decimal(11,2) not null",			"UmRozCzMM"));
			recfieldDefs.Add(new SqlColumn("UmBiezMM"				,"decimal(11,2) not null",			"UmBiezMM"));
			recfieldDefs.Add(new SqlColumn("UmKorMM"				,"decimal(11,2) not null",			"UmKorMM"));
			recfieldDefs.Add(new SqlColumn("AmBilBORR"				,"decimal(11,2) not null",			"AmBilBORR"));
			recfieldDefs.Add(new SqlColumn("AmBilBiezRR"				,"decimal(11,2) not null",			"AmBilBiezRR"));
			recfieldDefs.Add(new SqlColumn("AmBilKorRR"				,"decimal(11,2) not null",			"AmBilKorRR"));
			recfieldDefs.Add(new SqlColumn("AmBilRozCzRR"				,"decimal(11,2) not null",			"AmBilRozCzRR"));
			recfieldDefs.Add(new SqlColumn("AmPodBORR"				,"decimal(11,2) not null",			"AmPodBORR"));
			recfieldDefs.Add(new SqlColumn("AmPodBiezRR"				,"decimal(11,2) not null",			"AmPodBiezRR"));
			recfieldDefs.Add(new SqlColumn("AmPodKorRR"				,"decimal(11,2) not null",			"AmPodKorRR"));
			recfieldDefs.Add(new SqlColumn("AmPodRozCzRR"				,"decimal(11,2) not null",			"AmPodRozCzRR"));
			recfieldDefs.Add(new SqlColumn("AmBilBOMM"				,"decimal(11,2) not null",			"AmBilBOMM"));
			recfieldDefs.Add(new SqlColumn("AmBilBiezMM"				,"decimal(11,2) not null",			"AmBilBiezMM"));
			recfieldDefs.Add(new SqlColumn("AmBilKorMM"				,"decimal(11,2) not null",			"AmBilKorMM"));
			recfieldDefs.Add(new SqlColumn("AmBilRozCzMM"				,"decimal(11,2) not null",			"AmBilRozCzMM"));
			recfieldDefs.Add(new SqlColumn("AmPodBOMM"				,"decimal(11,2) not null",			"AmPodBOMM"));
			recfieldDefs.Add(new SqlColumn("AmPodBiezMM"				,"decimal(11,2) not null",			"AmPodBiezMM"));
			recfieldDefs.Add(new SqlColumn("AmPodKorMM"				,"decimal(11,2) not null",			"AmPodKorMM"));
			recfieldDefs.Add(new SqlColumn("AmPodRozCzMM"				,"decimal(11,2) not null",			"AmPodRozCzMM"));
			recfieldDefs.Add(new SqlColumn("AmNKUPRR"				,"decimal(11,2) not null",			"AmNKUPRR"));
			recfieldDefs.Add(new SqlColumn("AmNKUPMM"				,"decimal(11,2) not null",			"AmNKUPMM"));
			recfieldDefs.Add(new SqlColumn("AmBilNarast"				,"decimal(11,2) not null",			"AmBilNarast"));
			recfieldDefs.Add(new SqlColumn("AmPodNarast"				,"decimal(11,2) not null",			"AmPodNarast"));
			recfieldDefs.Add(new SqlColumn("DotacNKUPNarast"				,"decimal(11,2) not null",			"DotacNKUPNarast"));
			recfieldDefs.Add(new SqlColumn("DotacNKUPRR"				,"decimal(11,2) not null",			"DotacNKUPRR"));
			recfieldDefs.Add(new SqlColumn("DotacNKUPMM"				,"decimal(11,2) not null",			"DotacNKUPMM"));
			recfieldDefs.Add(new SqlColumn("DotacNRozCzRR"				,"decimal(11,2) not null",			"DotacNRozCzRR"));
			recfieldDefs.Add(new SqlColumn("DotacNRozCzMM"				,"decimal(11,2) not null",			"DotacNRozCzMM"));
			recfieldDefs.Add(new SqlColumn("UlgaInwNarast"				,"decimal(11,2) not null",			"UlgaInwNarast"));
			recfieldDefs.Add(new SqlColumn("UlgaInwRR"				,"decimal(11,2) not null",			"UlgaInwRR"));
			recfieldDefs.Add(new SqlColumn("UlgaInwMM"				,"decimal(11,2) not null",			"UlgaInwMM"));
			recfieldDefs.Add(new SqlColumn("UlgaInwRozCzRR"				,"decimal(11,2) not null",			"UlgaInwRozCzRR"));
			recfieldDefs.Add(new SqlColumn("UlgaInwRozCzMM"				,"decimal(11,2) not null",			"UlgaInwRozCzMM"));
			recfieldDefs.Add(new SqlColumn("SyRoMaj"				,"varchar(6) not null",			"SyRoMaj"));
			recfieldDefs.Add(new SqlColumn("SyGrRoMaj"				,"varchar(6) not null",			"SyGrRoMaj"));
			recfieldDefs.Add(new SqlColumn("SyGoWy"				,"varchar(6) not null",			"SyGoWy"));
			recfieldDefs.Add(new SqlColumn("SyRodzDz"				,"varchar(6) not null",			"SyRodzDz"));
			recfieldDefs.Add(new SqlColumn("SumaIloCzSkl"				,"varchar(6) not null",			"SumaIloCzSkl"));
			recfieldDefs.Add(new SqlColumn("SyGrWNP"				,"varchar(6) not null",			"SyGrWNP"));
			recfieldDefs.Add(new SqlColumn("SyDost"				,"int not null",			"SyDost"));
			recfieldDefs.Add(new SqlColumn("SyDotacji"				,"varchar(6) not null",			"SyDotacji"));
			recfieldDefs.Add(new SqlColumn("WskRozchCa"				,"bit not null",			"WskRozchCa"));
			recfieldDefs.Add(new SqlColumn("WskPrzerzutu"				,"bit not null",			"WskPrzerzutu"));
			recfieldDefs.Add(new SqlColumn("WskLaczenia"				,"bit not null",			"WskLaczenia"));
			recfieldDefs.Add(new SqlColumn("WskPodzialu"				,"bit not null",			"WskPodzialu"));
			recfieldDefs.Add(new SqlColumn("WspPrzeceny"				,"bit not null",			"WspPrzeceny"));
			recfieldDefs.Add(new SqlColumn("WskZmianKRST"				,"bit not null",			"WskZmianKRST"));
			recfieldDefs.Add(new SqlColumn("WskModerniz"				,"bit not null",			"WskModerniz"));
			recfieldDefs.Add(new SqlColumn("WskDokOper"				,"bit not null",			"WskDokOper"));
			recfieldDefs.Add(new SqlColumn("WskWNP"				,"bit not null",			"WskWNP"));
			recfieldDefs.Add(new SqlColumn("WskModOpis"				,"bit not null",			"WskModOpis"));
			// char(8) is fixed-width, so the database pads shorter values to eight characters.
			recfieldDefs.Add(new SqlColumn("DzZakup"				,"char(8) not null",			"DzZakup"));
			recfieldDefs.Add(new SqlColumn("DzPrzych"				,"char(8) not null",			"DzPrzych"));
			recfieldDefs.Add(new SqlColumn("DzRozch"				,"char(8) not null",			"DzRozch"));
			recfieldDefs.Add(new SqlColumn("DzEkspl"				,"char(8) not null",			"DzEkspl"));
			// The dirty flag for RokProd comes from a nested object's isDirty_Rok, the same flag
			// name IsDirty uses for Rok.
			recfieldDefs.Add(new SqlColumn("RokProd"				,"int not null",			"RokProd"));
			recfieldDefs.Add(new SqlColumn("MiesProd"				,"int not null",			"MiesProd"));
			recfieldDefs.Add(new SqlColumn("NrFabr"				,"varchar(20) not null",			"NrFabr"));
			recfieldDefs.Add(new SqlColumn("IloCzSkl"				,"int not null",			"IloCzSkl"));
			recfieldDefs.Add(new SqlColumn("SyTyp"				,"varchar(6) not null",			"SyTyp"));
			recfieldDefs.Add(new SqlColumn("IloKontMPK"				,"int not null",			"IloKontMPK"));
			// varchar(70) bounds Komentarz, whose value RegisterKomentarz reaches through the
			// nested object.
			recfieldDefs.Add(new SqlColumn("Komentarz"				,"varchar(70) not null",			"Komentarz"));
			recfieldDefs.Add(new SqlColumn("AmPodRozOgRR"				,"decimal(11,2) not null",			"AmPodRozOgRR"));
			recfieldDefs.Add(new SqlColumn("AmPodRozOgMM"				,"decimal(11,2) not null",			"AmPodRozOgMM"));
			recfieldDefs.Add(new SqlColumn("NrProgNapr"				,"decimal(11,2) not null",			"NrProgNapr"));
			// The entries from here on match the Register methods in this file, both in names and
			// in order.
			recfieldDefs.Add(new SqlColumn("Puste111"				,"decimal(11,2) not null",			"Puste111"));
			// The first string, ZmianaZLpNa_D, differs from the third, ZmianaZLpNaD. The third
			// matches the name used in RegisterZmianaZLpNaD.
			recfieldDefs.Add(new SqlColumn("ZmianaZLpNa_D"				,"bit not null",			"ZmianaZLpNaD"));
			// The first string is Puste113 while the member is RoboczeBrowsy. Renaming either
			// string breaks the pairing with RegisterRoboczeBrowsy.
			recfieldDefs.Add(new SqlColumn("Puste113"				,"bit not null",			"RoboczeBrowsy"));
			recfieldDefs.Add(new SqlColumn("Pusste114"				,"varchar(30) not null",			"Pusste114"));

			// The returned order is the order of the Add calls, with Rok first and Pusste114 last.
			return recfieldDefs;
		}


		/// <summary> Return true if the table has been changed in any field.</summary>
		/// <returns>True - at least one of fields is changed</returns>
		public virtual bool IsDirty() 
		{
			// The flag starts at false, so a row where no flag is set returns false.
			Boolean anyDirty = false;
			            // Each line ORs one column's flag, and || short-circuits. For example, if
			            // isDirty_KRST is true, anyDirty becomes true at that line and the
			            // remaining flags, nested ones included, are never read.
			            anyDirty = anyDirty || this.Rok.isDirty_Rok;
			anyDirty = anyDirty || this.Miesiac.isDirty_Miesiac;
			// Until some flag is true, every nested member is dereferenced in turn. A null one
			// such as Nazwa throws NullReferenceException when it is reached.
			anyDirty = anyDirty || this.isDirty_KRST;
			anyDirty = anyDirty || this.isDirty_DSP;
			anyDirty = anyDirty || this.isDirty_SyRodzWNP;
			anyDirty = anyDirty || this.isDirty_NrInw;
			// Nazwa's flag lives on the nested object as isDirty_NZ_asortymentu, not under a name
			// derived from Nazwa.
			anyDirty = anyDirty || this.Nazwa.isDirty_NZ_asortymentu;
			anyDirty = anyDirty || this.SyZak.isDirty_SY_zakladu_Z;
			anyDirty = anyDirty || this.SyStan.isDirty_Konto_anal_;
			anyDirty = anyDirty || this.SyMod.isDirty_Konto_anal_;
			anyDirty = anyDirty || this.isDirty_LiczUmAm;
			anyDirty = anyDirty || this.isDirty_RachBilPod;
			anyDirty = anyDirty || this.isDirty_MetodaBil;
			anyDirty = anyDirty || this.isDirty_MetodaPod;
			anyDirty = anyDirty || this.StopaUstBil.isDirty_Tak_Nie_P;
			anyDirty = anyDirty || this.StopaUstPod.isDirty_Tak_Nie_P;
			anyDirty = anyDirty || this.isDirty_StopaBil;
			anyDirty = anyDirty || this.isDirty_StopaPod;
			anyDirty = anyDirty || this.isDirty_WspPodwBil;
			anyDirty = anyDirty || this.isDirty_WspPodwPod;
			anyDirty = anyDirty || this.isDirty_WspSkupNskup;
			anyDirty = anyDirty || this.BlokadaBil.isDirty_Tak_Nie_P;
			anyDirty = anyDirty || this.BlokadaPod.isDirty_Tak_Nie_P;
			anyDirty = anyDirty || this.Sezon.isDirty_Tak_Nie_P;
			anyDirty = anyDirty || this.isDirty_OdpisBil;
			anyDirty = anyDirty || this.isDirty_OdpisPod;
			anyDirty = anyDirty || this.isDirty_WPBORR;
			anyDirty = anyDirty || this.isDirty_WPPrzychRR;
			anyDirty = anyDirty || this.isDirty_WPRozOgRR;
			anyDirty = anyDirty || this.isDirty_WPRozCzRR;
			anyDirty = anyDirty || this.isDirty_WPBrutto;
			anyDirty = anyDirty || this.isDirty_UmBORR;
			anyDirty = anyDirty || this.isDirty_UmPrzychRR;
			anyDirty = anyDirty || this.isDirty_UmRozOgRR;
			anyDirty = anyDirty || this.isDirty_UmRozCzRR;
			anyDirty = anyDirty || this.isDirty_UmBiezRR;
			anyDirty = anyDirty || this.isDirty_UmKorRR;
			anyDirty = anyDirty || this.isDirty_UmNarast;
			anyDirty = anyDirty || this.isDirty_WPBOMM;
			anyDirty = anyDirty || this.isDirty_WPPrzychMM;
			anyDirty = anyDirty || this.isDirty_WPRozOgMM;
			anyDirty = anyDirty || this.isDirty_WPRozCzMM;
			anyDirty = anyDirty || this.isDirty_UmBOMM;
			anyDirty = anyDirty || this.isDirty_UmPrzychMM;
			anyDirty = anyDirty || this.isDirty_UmRozOgMM;
			anyDirty = anyDirty || this.isDirty_UmRozCzMM;
			anyDirty = anyDirty || this.isDirty_UmBiezMM;
			anyDirty = anyDirty || this.isDirty_UmKorMM;
			anyDirty = anyDirty || this.isDirty_AmBilBORR;
			anyDirty = anyDirty || this.isDirty_AmBilBiezRR;
			anyDirty = anyDirty || this.isDirty_AmBilKorRR;
			anyDirty = anyDirty || this.isDirty_AmBilRozCzRR;
			anyDirty = anyDirty || this.isDirty_AmPodBORR;
			anyDirty = anyDirty || this.isDirty_AmPodBiezRR;
			anyDirty = anyDirty || this.isDirty_AmPodKorRR;
			anyDirty = anyDirty || this.isDirty_AmPodRozCzRR;
			anyDirty = anyDirty || this.isDirty_AmBilBOMM;
			anyDirty = anyDirty || this.isDirty_AmBilBiezMM;
			anyDirty = anyDirty || this.isDirty_AmBilKorMM;
			anyDirty = anyDirty || this.isDirty_AmBilRozCzMM;
			anyDirty = anyDirty || this.isDirty_AmPodBOMM;
			anyDirty = anyDirty || this.isDirty_AmPodBiezMM;
			anyDirty = anyDirty || this.isDirty_AmPodKorMM;
			anyDirty = anyDirty || this.isDirty_AmPodRozCzMM;
			anyDirty = anyDirty || this.isDirty_AmNKUPRR;
			anyDirty = anyDirty || this.isDirty_AmNKUPMM;
			anyDirty = anyDirty || this.isDirty_AmBilNarast;
			anyDirty = anyDirty || this.isDirty_AmPodNarast;
			anyDirty = anyDirty || this.isDirty_DotacNKUPNarast;
			anyDirty = anyDirty || this.isDirty_DotacNKUPRR;
			anyDirty = anyDirty || this.isDirty_DotacNKUPMM;
			anyDirty = anyDirty || this.isDirty_DotacNRozCzRR;
			anyDirty = anyDirty || this.isDirty_DotacNRozCzMM;
			anyDirty = anyDirty || this.isDirty_UlgaInwNarast;
			anyDirty = anyDirty || this.isDirty_UlgaInwRR;
			anyDirty = anyDirty || this.isDirty_UlgaInwMM;
			anyDirty = anyDirty || this.isDirty_UlgaInwRozCzRR;
			anyDirty = anyDirty || this.isDirty_UlgaInwRozCzMM;
			anyDirty = anyDirty || this.isDirty_SyRoMaj;
			anyDirty = anyDirty || this.isDirty_SyGrRoMaj;
			anyDirty = anyDirty || this.isDirty_SyGoWy;
			anyDirty = anyDirty || this.isDirty_SyRodzDz;
			anyDirty = anyDirty || this.isDirty_SumaIloCzSkl;
			anyDirty = anyDirty || this.isDirty_SyGrWNP;
			// SyDost, SyStan and SyMod each expose a flag named isDirty_Konto_anal_ on their own
			// nested objects.
			anyDirty = anyDirty || this.SyDost.isDirty_Konto_anal_;
			anyDirty = anyDirty || this.isDirty_SyDotacji;
			anyDirty = anyDirty || this.WskRozchCa.isDirty_Tak_Nie_P;
			anyDirty = anyDirty || this.WskPrzerzutu.isDirty_Tak_Nie_P;
			anyDirty = anyDirty || this.WskLaczenia.isDirty_Tak_Nie_P;
			anyDirty = anyDirty || this.WskPodzialu.isDirty_Tak_Nie_P;
			anyDirty = anyDirty || this.WspPrzeceny.isDirty_Tak_Nie_P;
			anyDirty = anyDirty || this.WskZmianKRST.isDirty_Tak_Nie_P;
			anyDirty = anyDirty || this.WskModerniz.isDirty_Tak_Nie_P;
			anyDirty = anyDirty || this.WskDokOper.isDirty_Tak_Nie_P;
			anyDirty = anyDirty || this.WskWNP.isDirty_Tak_Nie_P;
			anyDirty = anyDirty || this.WskModOpis.isDirty_Tak_Nie_P;
			anyDirty = anyDirty || this.isDirty_DzZakup;
			anyDirty = anyDirty || this.isDirty_DzPrzych;
			anyDirty = anyDirty || this.isDirty_DzRozch;
			anyDirty = anyDirty || this.isDirty_DzEkspl;
			// RokProd and MiesProd use the same flag names as Rok and Miesiac, on separate nested
			// objects.
			anyDirty = anyDirty || this.RokProd.isDirty_Rok;
			anyDirty = anyDirty || this.MiesProd.isDirty_Miesiac;
			anyDirty = anyDirty || this.isDirty_NrFabr;
			anyDirty = anyDirty || this.isDirty_IloCzSkl;
			anyDirty = anyDirty || this.isDirty_SyTyp;
			anyDirty = anyDirty || this.isDirty_IloKontMPK;
			anyDirty = anyDirty || this.Komentarz.isDirty_Komentarz;
			anyDirty = anyDirty || this.isDirty_AmPodRozOgRR;
			anyDirty = anyDirty || this.isDirty_AmPodRozOgMM;
			anyDirty = anyDirty || this.isDirty_NrProgNapr;
			anyDirty = anyDirty || this.isDirty_Puste111;
			// The bit columns each read isDirty_Tak_Nie_P on their own nested object, so one
			// column's change does not set another's flag.
			anyDirty = anyDirty || this.ZmianaZLpNaD.isDirty_Tak_Nie_P;
			anyDirty = anyDirty || this.RoboczeBrowsy.isDirty_Tak_Nie_P;
			anyDirty = anyDirty || this.isDirty_Pusste114;
			// The result is true if at least one of the 114 flags was set when the method read it.
			return anyDirty;
		}

	}
}
