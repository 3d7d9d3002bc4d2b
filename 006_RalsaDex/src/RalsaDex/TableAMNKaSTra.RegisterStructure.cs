/*
 * Maps the AMNKaSTra table onto this class for the KMPRuntime database layer. Each Register method
 * gives a FieldStack four delegates for one column: a getter, a setter through the property, a raw
 * setter that writes the backing field, and a reader for the column's dirty flag. GetStructure
 * lists every column with its SQL type, and IsDirty and ResetDirty combine and clear the
 * per-column change flags. Query settings come in through SetFields, SetOrder and SetWhereFilter,
 * and GetSource joins them with the database and source names to build a DataEngine. A static list
 * shared by all instances holds the names pushed with SetSource, so SetSource and ResetSource
 * calls must pair up in last-in, first-out order.
 */
using System;
using System.Collections.Generic;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex
{
	public partial class TableAMNKaSTra: ISqlTable
	{
		/// <summary>
		/// Registers column AmPodRozOgMM under table AMNKaSTra as Decimal. After the type come four
		/// delegates in this order: read the property, write through the property, write
		/// field_AmPodRozOgMM directly without going through the property, and read
		/// isDirty_AmPodRozOgMM. Both setters unbox with (System.Decimal)val, which needs a boxed
		/// decimal exactly. For example, a boxed int 5 throws InvalidCastException and null throws
		/// NullReferenceException, so callers must convert values before handing them over.
		/// </summary>
		public virtual void RegisterAmPodRozOgMM( FieldStack reflect)
		{
			reflect.Register("AmPodRozOgMM", 
				"AMNKaSTra",
				typeof(System.Decimal),
				() => { return AmPodRozOgMM; },
				(object val) => { AmPodRozOgMM = (System.Decimal)val; },
				(object val) => { field_AmPodRozOgMM = (System.Decimal)val; },
				() => { return isDirty_AmPodRozOgMM; } );

		}

		/// <summary>
		/// Follows the RegisterAmPodRozOgMM pattern for NrProgNapr. The typeof argument and the
		/// casts in both setters have to name the same type, because a mismatch only shows up as an
		/// exception when a value is set.
		/// </summary>
		public virtual void RegisterNrProgNapr( FieldStack reflect)
		{
			reflect.Register("NrProgNapr", 
				"AMNKaSTra",
				typeof(System.Decimal),
				() => { return NrProgNapr; },
				(object val) => { NrProgNapr = (System.Decimal)val; },
				(object val) => { field_NrProgNapr = (System.Decimal)val; },
				() => { return isDirty_NrProgNapr; } );

		}

		/// <summary>
		/// Puste111 is declared decimal(11,2) in GetStructure, which allows at most 9 integer
		/// digits and 2 decimals. A C# decimal such as 1234567890.123 passes this cast, so the
		/// column limits are not enforced here.
		/// </summary>
		public virtual void RegisterPuste111( FieldStack reflect)
		{
			reflect.Register("Puste111", 
				"AMNKaSTra",
				typeof(System.Decimal),
				() => { return Puste111; },
				(object val) => { Puste111 = (System.Decimal)val; },
				(object val) => { field_Puste111 = (System.Decimal)val; },
				() => { return isDirty_Puste111; } );

		}

		/// <summary>
		/// ZmianaZLpNa_D pairs a C# Boolean with a bit column. Unboxing requires a boxed bool, so a
		/// boxed int 1 or 0 throws InvalidCastException instead of converting.
		/// </summary>
		public virtual void RegisterZmianaZLpNa_D( FieldStack reflect)
		{
			reflect.Register("ZmianaZLpNa_D", 
				"AMNKaSTra",
				typeof(System.Boolean),
				() => { return ZmianaZLpNa_D; },
				(object val) => { ZmianaZLpNa_D = (System.Boolean)val; },
				(object val) => { field_ZmianaZLpNa_D = (System.Boolean)val; },
				() => { return isDirty_ZmianaZLpNa_D; } );

		}

		/// <summary>
		/// Same Boolean registration as ZmianaZLpNa_D, for column Puste113. Only the name and the
		/// field and flag references differ.
		/// </summary>
		public virtual void RegisterPuste113( FieldStack reflect)
		{
			reflect.Register("Puste113", 
				"AMNKaSTra",
				typeof(System.Boolean),
				() => { return Puste113; },
				(object val) => { Puste113 = (System.Boolean)val; },
				(object val) => { field_Puste113 = (System.Boolean)val; },
				() => { return isDirty_Puste113; } );

		}

		/// <summary>
		/// Pusste114 is a String, so the casts in both setters accept null without throwing, even
		/// though GetStructure declares the column varchar(30) not null. String length is not
		/// checked here either, so a 31-character string passes the cast.
		/// </summary>
		public virtual void RegisterPusste114( FieldStack reflect)
		{
			reflect.Register("Pusste114", 
				"AMNKaSTra",
				typeof(System.String),
				() => { return Pusste114; },
				(object val) => { Pusste114 = (System.String)val; },
				(object val) => { field_Pusste114 = (System.String)val; },
				() => { return isDirty_Pusste114; } );

		}

		/// <summary>
		/// Oper is a String column, declared varchar(10) not null in GetStructure. As with
		/// Pusste114, null and over-long values pass these casts unchanged.
		/// </summary>
		public virtual void RegisterOper( FieldStack reflect)
		{
			reflect.Register("Oper", 
				"AMNKaSTra",
				typeof(System.String),
				() => { return Oper; },
				(object val) => { Oper = (System.String)val; },
				(object val) => { field_Oper = (System.String)val; },
				() => { return isDirty_Oper; } );

		}

		/// <summary>
		/// DataCzas is a DateTime value type, so unboxing null throws NullReferenceException. A
		/// boxed string such as a formatted date throws InvalidCastException rather than being
		/// parsed.
		/// </summary>
		public virtual void RegisterDataCzas( FieldStack reflect)
		{
			reflect.Register("DataCzas", 
				"AMNKaSTra",
				typeof(System.DateTime),
				() => { return DataCzas; },
				(object val) => { DataCzas = (System.DateTime)val; },
				(object val) => { field_DataCzas = (System.DateTime)val; },
				() => { return isDirty_DataCzas; } );

		}

		/// <summary>
		/// Returns origSourceName. This can differ from SQLSafeSourceName, which is the name
		/// GetSource passes to DataEngine.
		/// </summary>
		public virtual string GetName() { return origSourceName;}

		/// <summary>
		/// databaseName is also the first argument GetSource gives to each DataEngine it builds.
		/// </summary>
		public virtual string GetDatabase() { return databaseName;}

		/// <summary>
		/// Builds a fresh list on every call, so a caller can change the returned list without
		/// affecting later calls. It holds 116 columns in a fixed order, each declared not null,
		/// and each SqlColumn repeats the column name as its third argument.
		/// </summary>
		public virtual List<SqlColumn> GetStructure()
		{
			List<SqlColumn> fields = 
				new List<SqlColumn>();

			fields.Add(new SqlColumn("Rok", "int not null", "Rok") );
			fields.Add(new SqlColumn("Miesiac", "int not null", "Miesiac") );
			fields.Add(new SqlColumn("KRST", "int not null", "KRST") );
			fields.Add(new SqlColumn("DSP", "varchar(4) not null", "DSP") );
			fields.Add(new SqlColumn("SyRodzWNP", "varchar(6) not null", "SyRodzWNP") );
			fields.Add(new SqlColumn("NrInw", "varchar(10) not null", "NrInw") );
			fields.Add(new SqlColumn("Nazwa", "varchar(40) not null", "Nazwa") );
			fields.Add(new SqlColumn("SyZak", "int not null", "SyZak") );
			fields.Add(new SqlColumn("SyStan", "int not null", "SyStan") );
			fields.Add(new SqlColumn("SyMod", "int not null", "SyMod") );
			fields.Add(new SqlColumn("LiczUmAm", "varchar(2) not null", "LiczUmAm") );
			fields.Add(new SqlColumn("RachBilPod", "varchar(1) not null", "RachBilPod") );
			fields.Add(new SqlColumn("MetodaBil", "varchar(2) not null", "MetodaBil") );
			fields.Add(new SqlColumn("MetodaPod", "varchar(2) not null", "MetodaPod") );
			fields.Add(new SqlColumn("StopaUstBil", "bit not null", "StopaUstBil") );
			fields.Add(new SqlColumn("StopaUstPod", "bit not null", "StopaUstPod") );
			// decimal(5,2) holds values up to 999.99, a narrower range than the decimal(11,2)
			// amount columns.
			fields.Add(new SqlColumn("StopaBil", "decimal(5,2) not null", "StopaBil") );
			fields.Add(new SqlColumn("StopaPod", "decimal(5,2) not null", "StopaPod") );
			// decimal(4,2) holds up to 99.99, with two digits before and two after the point.
			fields.Add(new SqlColumn("WspPodwBil", "decimal(4,2) not null", "WspPodwBil") );
			fields.Add(new SqlColumn("WspPodwPod", "decimal(4,2) not null", "WspPodwPod") );
			// decimal(5,4) keeps four decimal places and one integer digit, so the largest value
			// is 9.9999.
			fields.Add(new SqlColumn("WspSkupNskup", "decimal(5,4) not null", "WspSkupNskup") );
			fields.Add(new SqlColumn("BlokadaBil", "bit not null", "BlokadaBil") );
			fields.Add(new SqlColumn("BlokadaPod", "bit not null", "BlokadaPod") );
			fields.Add(new SqlColumn("Sezon", "bit not null", "Sezon") );
			// From here on, most amounts are decimal(11,2), whose largest value is 999,999,999.99.
			fields.Add(new SqlColumn("OdpisBil", "decimal(11,2) not null", "OdpisBil") );
			fields.Add(new SqlColumn("OdpisPod", "decimal(11,2) not null", "OdpisPod") );
			fields.Add(new SqlColumn("WPBORR", "decimal(11,2) not null", "WPBORR") );
			fields.Add(new SqlColumn("WPPrzychRR", "decimal(11,2) not null", "WPPrzychRR") );
			fields.Add(new SqlColumn("WPRozOgRR", "decimal(11,2) not null", "WPRozOgRR") );
			fields.Add(new SqlColumn("WPRozCzRR", "decimal(11,2) not null", "WPRozCzRR") );
			fields.Add(new SqlColumn("WPBrutto", "decimal(11,2) not null", "WPBrutto") );
			fields.Add(new SqlColumn("UmBORR", "decimal(11,2) not null", "UmBORR") );
			fields.Add(new SqlColumn("UmPrzychRR", "decimal(11,2) not null", "UmPrzychRR") );
			fields.Add(new SqlColumn("UmRozOgRR", "decimal(11,2) not null", "UmRozOgRR") );
			fields.Add(new SqlColumn("UmRozCzRR", "decimal(11,2) not null", "UmRozCzRR") );
			fields.Add(new SqlColumn("UmBiezRR", "decimal(11,2) not null", "UmBiezRR") );
			fields.Add(new SqlColumn("UmKorRR", "decimal(11,2) not null", "UmKorRR") );
			fields.Add(new SqlColumn("UmNarast", "decimal(11,2) not null", "UmNarast") );
			fields.Add(new SqlColumn("WPBOMM", "decimal(11,2) not null", "WPBOMM") );
			fields.Add(new SqlColumn("WPPrzychMM", "decimal(11,2) not null", "WPPrzychMM") );
			fields.Add(new SqlColumn("WPRozOgMM", "decimal(11,2) not null", "WPRozOgMM") );
			fields.Add(new SqlColumn("WPRozCzMM", "decimal(11,2) not null", "WPRozCzMM") );
			fields.Add(new SqlColumn("UmBOMM", "decimal(11,2) not null", "UmBOMM") );
			fields.Add(new SqlColumn("UmPrzychMM", "decimal(11,2) not null", "UmPrzychMM") );
			fields.Add(new SqlColumn("UmRozOgMM", "decimal(11,2) not null", "UmRozOgMM") );
			fields.Add(new SqlColumn("UmRozCzMM", "decimal(11,2) not null", "UmRozCzMM") );
			fields.Add(new SqlColumn("UmBiezMM", "decimal(11,2) not null", "UmBiezMM") );
			fields.Add(new SqlColumn("UmKorMM", "decimal(11,2) not null", "UmKorMM") );
			fields.Add(new SqlColumn("AmBilBORR", "decimal(11,2) not null", "AmBilBORR") );
			fields.Add(new SqlColumn("AmBilBiezRR", "decimal(11,2) not null", "AmBilBiezRR") );
			fields.Add(new SqlColumn("AmBilKorRR", "decimal(11,2) not null", "AmBilKorRR") );
			fields.Add(new SqlColumn("AmBilRozCzRR", "decimal(11,2) not null", "AmBilRozCzRR") );
			fields.Add(new SqlColumn("AmPodBORR", "decimal(11,2) not null", "AmPodBORR") );
			fields.Add(new SqlColumn("AmPodBiezRR", "decimal(11,2) not null", "AmPodBiezRR") );
			fields.Add(new SqlColumn("AmPodKorRR", "decimal(11,2) not null", "AmPodKorRR") );
			fields.Add(new SqlColumn("AmPodRozCzRR", "decimal(11,2) not null", "AmPodRozCzRR") );
			fields.Add(new SqlColumn("AmBilBOMM", "decimal(11,2) not null", "AmBilBOMM") );
			fields.Add(new SqlColumn("AmBilBiezMM", "decimal(11,2) not null", "AmBilBiezMM") );
			fields.Add(new SqlColumn("AmBilKorMM", "decimal(11,2) not null", "AmBilKorMM") );
			fields.Add(new SqlColumn("AmBilRozCzMM", "decimal(11,2) not null", "AmBilRozCzMM") );
			fields.Add(new SqlColumn("AmPodBOMM", "decimal(11,2) not null", "AmPodBOMM") );
			fields.Add(new SqlColumn("AmPodBiezMM", "decimal(11,2) not null", "AmPodBiezMM") );
			fields.Add(new SqlColumn("AmPodKorMM", "decimal(11,2) not null", "AmPodKorMM") );
			fields.Add(new SqlColumn("AmPodRozCzMM", "decimal(11,2) not null", "AmPodRozCzMM") );
			fields.Add(new SqlColumn("AmNKUPRR", "decimal(11,2) not null", "AmNKUPRR") );
			fields.Add(new SqlColumn("AmNKUPMM", "decimal(11,2) not null", "AmNKUPMM") );
			fields.Add(new SqlColumn("AmBilNarast", "decimal(11,2) not null", "AmBilNarast") );
			fields.Add(new SqlColumn("AmPodNarast", "decimal(11,2) not null", "AmPodNarast") );
			fields.Add(new SqlColumn("DotacNKUPNarast", "decimal(11,2) not null", "DotacNKUPNarast") );
			fields.Add(new SqlColumn("DotacNKUPRR", "decimal(11,2) not null", "DotacNKUPRR") );
			fields.Add(new SqlColumn("DotacNKUPMM", "decimal(11,2) not null", "DotacNKUPMM") );
			fields.Add(new SqlColumn("DotacNRozCzRR", "decimal(11,2) not null", "DotacNRozCzRR") );
			fields.Add(new SqlColumn("DotacNRozCzMM", "decimal(11,2) not null", "DotacNRozCzMM") );
			fields.Add(new SqlColumn("UlgaInwNarast", "decimal(11,2) not null", "UlgaInwNarast") );
			fields.Add(new SqlColumn("UlgaInwRR", "decimal(11,2) not null", "UlgaInwRR") );
			fields.Add(new SqlColumn("UlgaInwMM", "decimal(11,2) not null", "UlgaInwMM") );
			fields.Add(new SqlColumn("UlgaInwRozCzRR", "decimal(11,2) not null", "UlgaInwRozCzRR") );
			fields.Add(new SqlColumn("UlgaInwRozCzMM", "decimal(11,2) not null", "UlgaInwRozCzMM") );
			fields.Add(new SqlColumn("SyRoMaj", "varchar(6) not null", "SyRoMaj") );
			fields.Add(new SqlColumn("SyGrRoMaj", "varchar(6) not null", "SyGrRoMaj") );
			fields.Add(new SqlColumn("SyGoWy", "varchar(6) not null", "SyGoWy") );
			fields.Add(new SqlColumn("SyRodzDz", "varchar(6) not null", "SyRodzDz") );
			fields.Add(new SqlColumn("SumaIloCzSkl", "varchar(6) not null", "SumaIloCzSkl") );
			fields.Add(new SqlColumn("SyGrWNP", "varchar(6) not null", "SyGrWNP") );
			fields.Add(new SqlColumn("SyDost", "int not null", "SyDost") );
			fields.Add(new SqlColumn("SyDotacji", "varchar(6) not null", "SyDotacji") );
			fields.Add(new SqlColumn("WskRozchCa", "bit not null", "WskRozchCa") );
			fields.Add(new SqlColumn("WskPrzerzutu", "bit not null", "WskPrzerzutu") );
			fields.Add(new SqlColumn("WskLaczenia", "bit not null", "WskLaczenia") );
			fields.Add(new SqlColumn("WskPodzialu", "bit not null", "WskPodzialu") );
			fields.Add(new SqlColumn("WspPrzeceny", "bit not null", "WspPrzeceny") );
			fields.Add(new SqlColumn("WskZmianKRST", "bit not null", "WskZmianKRST") );
			fields.Add(new SqlColumn("WskModerniz", "bit not null", "WskModerniz") );
			fields.Add(new SqlColumn("WskDokOper", "bit not null", "WskDokOper") );
			fields.Add(new SqlColumn("WskWNP", "bit not null", "WskWNP") );
			fields.Add(new SqlColumn("WskModOpis", "bit not null", "WskModOpis") );
			// char(8) is fixed width under standard SQL semantics, so a shorter value is padded
			// with spaces to 8 characters when stored.
			fields.Add(new SqlColumn("DzZakup", "char(8) not null", "DzZakup") );
			fields.Add(new SqlColumn("DzPrzych", "char(8) not null", "DzPrzych") );
			fields.Add(new SqlColumn("DzRozch", "char(8) not null", "DzRozch") );
			fields.Add(new SqlColumn("DzEkspl", "char(8) not null", "DzEkspl") );
			fields.Add(new SqlColumn("RokProd", "int not null", "RokProd") );
			fields.Add(new SqlColumn("MiesProd", "int not null", "MiesProd") );
			fields.Add(new SqlColumn("NrFabr", "varchar(20) not null", "NrFabr") );
			fields.Add(new SqlColumn("IloCzSkl", "int not null", "IloCzSkl") );
			fields.Add(new SqlColumn("SyTyp", "varchar(6) not null", "SyTyp") );
			fields.Add(new SqlColumn("IloKontMPK", "int not null", "IloKontMPK") );
			fields.Add(new SqlColumn("Komentarz", "varchar(70) not null", "Komentarz") );
			fields.Add(new SqlColumn("AmPodRozOgRR", "decimal(11,2) not null", "AmPodRozOgRR") );
			// The last eight columns, AmPodRozOgMM through DataCzas, use the same names the
			// Register methods above pass to FieldStack, and their SQL types line up with the C#
			// types registered there.
			fields.Add(new SqlColumn("AmPodRozOgMM", "decimal(11,2) not null", "AmPodRozOgMM") );
			fields.Add(new SqlColumn("NrProgNapr", "decimal(11,2) not null", "NrProgNapr") );
			fields.Add(new SqlColumn("Puste111", "decimal(11,2) not null", "Puste111") );
			fields.Add(new SqlColumn("ZmianaZLpNa_D", "bit not null", "ZmianaZLpNa_D") );
			fields.Add(new SqlColumn("Puste113", "bit not null", "Puste113") );
			fields.Add(new SqlColumn("Pusste114", "varchar(30) not null", "Pusste114") );
			fields.Add(new SqlColumn("Oper", "varchar(10) not null", "Oper") );
			fields.Add(new SqlColumn("DataCzas", "datetime not null", "DataCzas") );
			return fields;
		}

		//describes if anything was altered
		public virtual bool IsDirty()
		{
			// Starts false and ORs in each column's flag. Once one flag is true, the ||
			// short-circuits and the remaining flags are not read. The result is true if any of
			// the 116 flags is set and false only when all are clear. Every column in GetStructure
			// has a line here; a column without one would never be reported as changed.
			bool dirty = false;
			dirty = dirty || isDirty_Rok;
			dirty = dirty || isDirty_Miesiac;
			dirty = dirty || isDirty_KRST;
			dirty = dirty || isDirty_DSP;
			dirty = dirty || isDirty_SyRodzWNP;
			dirty = dirty || isDirty_NrInw;
			dirty = dirty || isDirty_Nazwa;
			dirty = dirty || isDirty_SyZak;
			dirty = dirty || isDirty_SyStan;
			dirty = dirty || isDirty_SyMod;
			dirty = dirty || isDirty_LiczUmAm;
			dirty = dirty || isDirty_RachBilPod;
			dirty = dirty || isDirty_MetodaBil;
			dirty = dirty || isDirty_MetodaPod;
			dirty = dirty || isDirty_StopaUstBil;
			dirty = dirty || isDirty_StopaUstPod;
			dirty = dirty || isDirty_StopaBil;
			dirty = dirty || isDirty_StopaPod;
			dirty = dirty || isDirty_WspPodwBil;
			dirty = dirty || isDirty_WspPodwPod;
			dirty = dirty || isDirty_WspSkupNskup;
			dirty = dirty || isDirty_BlokadaBil;
			dirty = dirty || isDirty_BlokadaPod;
			dirty = dirty || isDirty_Sezon;
			dirty = dirty || isDirty_OdpisBil;
			dirty = dirty || isDirty_OdpisPod;
			dirty = dirty || isDirty_WPBORR;
			dirty = dirty || isDirty_WPPrzychRR;
			dirty = dirty || isDirty_WPRozOgRR;
			dirty = dirty || isDirty_WPRozCzRR;
			dirty = dirty || isDirty_WPBrutto;
			dirty = dirty || isDirty_UmBORR;
			dirty = dirty || isDirty_UmPrzychRR;
			dirty = dirty || isDirty_UmRozOgRR;
			dirty = dirty || isDirty_UmRozCzRR;
			dirty = dirty || isDirty_UmBiezRR;
			dirty = dirty || isDirty_UmKorRR;
			dirty = dirty || isDirty_UmNarast;
			dirty = dirty || isDirty_WPBOMM;
			dirty = dirty || isDirty_WPPrzychMM;
			dirty = dirty || isDirty_WPRozOgMM;
			dirty = dirty || isDirty_WPRozCzMM;
			dirty = dirty || isDirty_UmBOMM;
			dirty = dirty || isDirty_UmPrzychMM;
			dirty = dirty || isDirty_UmRozOgMM;
			dirty = dirty || isDirty_UmRozCzMM;
			dirty = dirty || isDirty_UmBiezMM;
			dirty = dirty || isDirty_UmKorMM;
			dirty = dirty || isDirty_AmBilBORR;
			dirty = dirty || isDirty_AmBilBiezRR;
			dirty = dirty || isDirty_AmBilKorRR;
			dirty = dirty || isDirty_AmBilRozCzRR;
			dirty = dirty || isDirty_AmPodBORR;
			dirty = dirty || isDirty_AmPodBiezRR;
			dirty = dirty || isDirty_AmPodKorRR;
			dirty = dirty || isDirty_AmPodRozCzRR;
			dirty = dirty || isDirty_AmBilBOMM;
			dirty = dirty || isDirty_AmBilBiezMM;
			dirty = dirty || isDirty_AmBilKorMM;
			dirty = dirty || isDirty_AmBilRozCzMM;
			dirty = dirty || isDirty_AmPodBOMM;
			dirty = dirty || isDirty_AmPodBiezMM;
			dirty = dirty || isDirty_AmPodKorMM;
			dirty = dirty || isDirty_AmPodRozCzMM;
			dirty = dirty || isDirty_AmNKUPRR;
			dirty = dirty || isDirty_AmNKUPMM;
			dirty = dirty || isDirty_AmBilNarast;
			dirty = dirty || isDirty_AmPodNarast;
			dirty = dirty || isDirty_DotacNKUPNarast;
			dirty = dirty || isDirty_DotacNKUPRR;
			dirty = dirty || isDirty_DotacNKUPMM;
			dirty = dirty || isDirty_DotacNRozCzRR;
			dirty = dirty || isDirty_DotacNRozCzMM;
			dirty = dirty || isDirty_UlgaInwNarast;
			dirty = dirty || isDirty_UlgaInwRR;
			dirty = dirty || isDirty_UlgaInwMM;
			dirty = dirty || isDirty_UlgaInwRozCzRR;
			dirty = dirty || isDirty_UlgaInwRozCzMM;
			dirty = dirty || isDirty_SyRoMaj;
			dirty = dirty || isDirty_SyGrRoMaj;
			dirty = dirty || isDirty_SyGoWy;
			dirty = dirty || isDirty_SyRodzDz;
			dirty = dirty || isDirty_SumaIloCzSkl;
			dirty = dirty || isDirty_SyGrWNP;
			dirty = dirty || isDirty_SyDost;
			dirty = dirty || isDirty_SyDotacji;
			dirty = dirty || isDirty_WskRozchCa;
			dirty = dirty || isDirty_WskPrzerzutu;
			dirty = dirty || isDirty_WskLaczenia;
			dirty = dirty || isDirty_WskPodzialu;
			dirty = dirty || isDirty_WspPrzeceny;
			dirty = dirty || isDirty_WskZmianKRST;
			dirty = dirty || isDirty_WskModerniz;
			dirty = dirty || isDirty_WskDokOper;
			dirty = dirty || isDirty_WskWNP;
			dirty = dirty || isDirty_WskModOpis;
			dirty = dirty || isDirty_DzZakup;
			dirty = dirty || isDirty_DzPrzych;
			dirty = dirty || isDirty_DzRozch;
			dirty = dirty || isDirty_DzEkspl;
			dirty = dirty || isDirty_RokProd;
			dirty = dirty || isDirty_MiesProd;
			dirty = dirty || isDirty_NrFabr;
			dirty = dirty || isDirty_IloCzSkl;
			dirty = dirty || isDirty_SyTyp;
			dirty = dirty || isDirty_IloKontMPK;
			dirty = dirty || isDirty_Komentarz;
			dirty = dirty || isDirty_AmPodRozOgRR;
			dirty = dirty || isDirty_AmPodRozOgMM;
			dirty = dirty || isDirty_NrProgNapr;
			dirty = dirty || isDirty_Puste111;
			dirty = dirty || isDirty_ZmianaZLpNa_D;
			dirty = dirty || isDirty_Puste113;
			dirty = dirty || isDirty_Pusste114;
			dirty = dirty || isDirty_Oper;
			dirty = dirty || isDirty_DataCzas;
			return dirty;
		}

		/// <summary>
		/// Clears each column's change flag but leaves the values untouched. After this call
		/// IsDirty returns false until some flag is set again, so both methods must list the same
		/// flags.
		/// </summary>
		public virtual void ResetDirty()
		{
			isDirty_Rok = false;
			isDirty_Miesiac = false;
			isDirty_KRST = false;
			isDirty_DSP = false;
			isDirty_SyRodzWNP = false;
			isDirty_NrInw = false;
			isDirty_Nazwa = false;
			isDirty_SyZak = false;
			isDirty_SyStan = false;
			isDirty_SyMod = false;
			isDirty_LiczUmAm = false;
			isDirty_RachBilPod = false;
			isDirty_MetodaBil = false;
			isDirty_MetodaPod = false;
			isDirty_StopaUstBil = false;
			isDirty_StopaUstPod = false;
			isDirty_StopaBil = false;
			isDirty_StopaPod = false;
			isDirty_WspPodwBil = false;
			isDirty_WspPodwPod = false;
			isDirty_WspSkupNskup = false;
			isDirty_BlokadaBil = false;
			isDirty_BlokadaPod = false;
			isDirty_Sezon = false;
			isDirty_OdpisBil = false;
			isDirty_OdpisPod = false;
			isDirty_WPBORR = false;
			isDirty_WPPrzychRR = false;
			isDirty_WPRozOgRR = false;
			isDirty_WPRozCzRR = false;
			isDirty_WPBrutto = false;
			isDirty_UmBORR = false;
			isDirty_UmPrzychRR = false;
			isDirty_UmRozOgRR = false;
			isDirty_UmRozCzRR = false;
			isDirty_UmBiezRR = false;
			isDirty_UmKorRR = false;
			isDirty_UmNarast = false;
			isDirty_WPBOMM = false;
			isDirty_WPPrzychMM = false;
			isDirty_WPRozOgMM = false;
			isDirty_WPRozCzMM = false;
			isDirty_UmBOMM = false;
			isDirty_UmPrzychMM = false;
			isDirty_UmRozOgMM = false;
			isDirty_UmRozCzMM = false;
			isDirty_UmBiezMM = false;
			isDirty_UmKorMM = false;
			isDirty_AmBilBORR = false;
			isDirty_AmBilBiezRR = false;
			isDirty_AmBilKorRR = false;
			isDirty_AmBilRozCzRR = false;
			isDirty_AmPodBORR = false;
			isDirty_AmPodBiezRR = false;
			isDirty_AmPodKorRR = false;
			isDirty_AmPodRozCzRR = false;
			isDirty_AmBilBOMM = false;
			isDirty_AmBilBiezMM = false;
			isDirty_AmBilKorMM = false;
			isDirty_AmBilRozCzMM = false;
			isDirty_AmPodBOMM = false;
			isDirty_AmPodBiezMM = false;
			isDirty_AmPodKorMM = false;
			isDirty_AmPodRozCzMM = false;
			isDirty_AmNKUPRR = false;
			isDirty_AmNKUPMM = false;
			isDirty_AmBilNarast = false;
			isDirty_AmPodNarast = false;
			isDirty_DotacNKUPNarast = false;
			isDirty_DotacNKUPRR = false;
			isDirty_DotacNKUPMM = false;
			isDirty_DotacNRozCzRR = false;
			isDirty_DotacNRozCzMM = false;
			isDirty_UlgaInwNarast = false;
			isDirty_UlgaInwRR = false;
			isDirty_UlgaInwMM = false;
			isDirty_UlgaInwRozCzRR = false;
			isDirty_UlgaInwRozCzMM = false;
			isDirty_SyRoMaj = false;
			isDirty_SyGrRoMaj = false;
			isDirty_SyGoWy = false;
			isDirty_SyRodzDz = false;
			isDirty_SumaIloCzSkl = false;
			isDirty_SyGrWNP = false;
			isDirty_SyDost = false;
			isDirty_SyDotacji = false;
			isDirty_WskRozchCa = false;
			isDirty_WskPrzerzutu = false;
			isDirty_WskLaczenia = false;
			isDirty_WskPodzialu = false;
			isDirty_WspPrzeceny = false;
			isDirty_WskZmianKRST = false;
			isDirty_WskModerniz = false;
			isDirty_WskDokOper = false;
			isDirty_WskWNP = false;
			isDirty_WskModOpis = false;
			isDirty_DzZakup = false;
			isDirty_DzPrzych = false;
			isDirty_DzRozch = false;
			isDirty_DzEkspl = false;
			isDirty_RokProd = false;
			isDirty_MiesProd = false;
			isDirty_NrFabr = false;
			isDirty_IloCzSkl = false;
			isDirty_SyTyp = false;
			isDirty_IloKontMPK = false;
			isDirty_Komentarz = false;
			isDirty_AmPodRozOgRR = false;
			isDirty_AmPodRozOgMM = false;
			isDirty_NrProgNapr = false;
			isDirty_Puste111 = false;
			isDirty_ZmianaZLpNa_D = false;
			isDirty_Puste113 = false;
			isDirty_Pusste114 = false;
			isDirty_Oper = false;
			isDirty_DataCzas = false;
		}

		/// <summary>
		/// Appends to the static tempSourceName list, which all instances share. Nested calls
		/// stack: SetSource("A") then SetSource("B") gives ["A","B"], and one ResetSource leaves
		/// ["A"].
		/// </summary>
		public static void SetSource(string source)
		{
			tempSourceName.Add(source);
		}
		public static void ResetSource()
		{
			// Removes only the most recent entry. On an empty list Count - 1 is -1, and
			// RemoveAt(-1) throws ArgumentOutOfRangeException, so each call needs an earlier
			// matching SetSource.
			tempSourceName.RemoveAt(tempSourceName.Count - 1);
		}

		/// <summary>
		/// Stores the string as given, without checks. It has an effect only when GetSource is
		/// called afterwards.
		/// </summary>
		public virtual void SetFields(string fields)
		{
			this.fields = fields;
		}

		/// <summary>
		/// Stored unchanged and passed to DataEngine as its last argument by GetSource.
		/// </summary>
		public virtual void SetOrder(string order)
		{
			this.order = order;
		}

		/// <summary>
		/// Stored unchanged and passed by GetSource as the fourth DataEngine argument, between the
		/// source name and the order.
		/// </summary>
		public virtual void SetWhereFilter(string whereFilter)
		{
			this.whereFilter = whereFilter;
		}
		/// <summary>
		/// Builds a new DataEngine on each call from the current field values. Changing fields,
		/// whereFilter or order afterwards does not alter an engine already returned, because it
		/// received those string references at construction and strings are immutable.
		/// </summary>
		public virtual DataEngine GetSource()
		{
			// The argument order differs from the setter order: database, fields,
			// SQLSafeSourceName, whereFilter, then order.
			DataEngine source = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
			return source;
		}

		/// <summary>
		/// Returns the constant 8 regardless of instance state or the column list from
		/// GetStructure.
		/// </summary>
		public virtual int KeyCount() { return 8; }
	}
}
