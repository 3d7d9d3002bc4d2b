/*
 * Describes the AMNKaSTraBA table to the KMPRuntime database layer in two ways: field by field
 * through a FieldStack, and as a flat list of SQL column definitions. Each Register method gives
 * the FieldStack a column name, the table name, a CLR type and four delegates over this instance.
 * With them the stack can read the value, write it through the property, write straight into the
 * backing field, and ask whether the field is dirty. GetStructure lists the columns with their SQL
 * type text, and IsDirty folds the per-field dirty flags into one answer for the row. The
 * delegates capture this instance, so a FieldStack filled from one row reads and writes only that
 * row.
 */
namespace RalsaDex
{
	public partial class TableAMNKaSTraBA : KMPRuntime.Database.ISqlTable
	{
		/// <summary>
		/// Registers IloKontMPK as a long. The getter boxes the current property value. The first
		/// setter assigns through the property. The second writes field_IloKontMPK directly, so any
		/// logic in the property setter is skipped. The dirty delegate reads isDirty_IloKontMPK
		/// each time it is invoked, not once at registration. Both setters unbox with (long), so a
		/// boxed int such as 5 rather than 5L, or a null, throws instead of converting.
		/// </summary>
		public virtual void RegisterIloKontMPK(KMPRuntime.Lang.FieldStack reflect)
		{
			// Register takes its arguments by position: column name, table name, CLR type, getter,
			// property setter, backing-field setter, dirty check. Swapping the two SetValue
			// delegates would silently change which path each kind of write takes.
			reflect.Register("IloKontMPK", "AMNKaSTraBA", typeof(long),
			                 new KMPRuntime.Lang.FieldStack.GetValue(() => { return IloKontMPK; }),
			                 new KMPRuntime.Lang.FieldStack.SetValue((object val) => { IloKontMPK = (long) val; }),
							 new KMPRuntime.Lang.FieldStack.SetValue((object val) => { field_IloKontMPK = (long) val; }),
			                 new KMPRuntime.Lang.FieldStack.IsDirty(() => { return isDirty_IloKontMPK; }));
		}

		/// <summary>
		/// Registers Komentarz as a string. The (string) cast lets null through unchanged and
		/// throws InvalidCastException for any non-string object. Neither setter checks length,
		/// although GetStructure declares this column as varchar(70).
		/// </summary>
		public virtual void RegisterKomentarz(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("Komentarz", "AMNKaSTraBA", typeof(string),
			                 new KMPRuntime.Lang.FieldStack.GetValue(() => { return Komentarz; }),
			                 new KMPRuntime.Lang.FieldStack.SetValue((object val) => { Komentarz = (string) val; }),
							 new KMPRuntime.Lang.FieldStack.SetValue((object val) => { field_Komentarz = (string) val; }),
			                 new KMPRuntime.Lang.FieldStack.IsDirty(() => { return isDirty_Komentarz; }));
		}

		/// <summary>
		/// Registers AmPodRozOgRR as a decimal. Unboxing needs a boxed decimal exactly, so passing
		/// a boxed double such as 1.5 or a boxed int throws InvalidCastException instead of
		/// widening. Callers must convert to decimal before invoking either setter.
		/// </summary>
		public virtual void RegisterAmPodRozOgRR(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("AmPodRozOgRR", "AMNKaSTraBA", typeof(decimal),
			                 new KMPRuntime.Lang.FieldStack.GetValue(() => { return AmPodRozOgRR; }),
			                 new KMPRuntime.Lang.FieldStack.SetValue((object val) => { AmPodRozOgRR = (decimal) val; }),
							 new KMPRuntime.Lang.FieldStack.SetValue((object val) => { field_AmPodRozOgRR = (decimal) val; }),
			                 new KMPRuntime.Lang.FieldStack.IsDirty(() => { return isDirty_AmPodRozOgRR; }));
		}

		/// <summary>
		/// Same shape as RegisterAmPodRozOgRR, with only the names changed. When editing one of the
		/// pair, the name literal, property, backing field and dirty flag must all be renamed
		/// together, or the delegates will point at another field's state.
		/// </summary>
		public virtual void RegisterAmPodRozOgMM(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("AmPodRozOgMM", "AMNKaSTraBA", typeof(decimal),
			                 new KMPRuntime.Lang.FieldStack.GetValue(() => { return AmPodRozOgMM; }),
			                 new KMPRuntime.Lang.FieldStack.SetValue((object val) => { AmPodRozOgMM = (decimal) val; }),
							 new KMPRuntime.Lang.FieldStack.SetValue((object val) => { field_AmPodRozOgMM = (decimal) val; }),
			                 new KMPRuntime.Lang.FieldStack.IsDirty(() => { return isDirty_AmPodRozOgMM; }));
		}

		/// <summary>
		/// Registers NrProgNapr as a decimal, matching its decimal(11,2) column. The delegates pass
		/// the value through without rounding, so 12.345m stays 12.345m in memory. Any scale limit
		/// of two places applies only where the column definition is used.
		/// </summary>
		public virtual void RegisterNrProgNapr(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("NrProgNapr", "AMNKaSTraBA", typeof(decimal),
			                 new KMPRuntime.Lang.FieldStack.GetValue(() => { return NrProgNapr; }),
			                 new KMPRuntime.Lang.FieldStack.SetValue((object val) => { NrProgNapr = (decimal) val; }),
							 new KMPRuntime.Lang.FieldStack.SetValue((object val) => { field_NrProgNapr = (decimal) val; }),
			                 new KMPRuntime.Lang.FieldStack.IsDirty(() => { return isDirty_NrProgNapr; }));
		}

		/// <summary>
		/// Registers Puste111 as a decimal. The table name "AMNKaSTraBA" is a literal repeated in
		/// every Register call, so renaming the table means changing each call.
		/// </summary>
		public virtual void RegisterPuste111(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("Puste111", "AMNKaSTraBA", typeof(decimal),
			                 new KMPRuntime.Lang.FieldStack.GetValue(() => { return Puste111; }),
			                 new KMPRuntime.Lang.FieldStack.SetValue((object val) => { Puste111 = (decimal) val; }),
							 new KMPRuntime.Lang.FieldStack.SetValue((object val) => { field_Puste111 = (decimal) val; }),
			                 new KMPRuntime.Lang.FieldStack.IsDirty(() => { return isDirty_Puste111; }));
		}

		/// <summary>
		/// Registers ZmianaZLpNa_D as a bool, the CLR side of its bit column. The (bool) unbox
		/// throws on null and on non-bool values such as a boxed int 1.
		/// </summary>
		public virtual void RegisterZmianaZLpNa_D(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("ZmianaZLpNa_D", "AMNKaSTraBA", typeof(bool),
			                 new KMPRuntime.Lang.FieldStack.GetValue(() => { return ZmianaZLpNa_D; }),
			                 new KMPRuntime.Lang.FieldStack.SetValue((object val) => { ZmianaZLpNa_D = (bool) val; }),
							 new KMPRuntime.Lang.FieldStack.SetValue((object val) => { field_ZmianaZLpNa_D = (bool) val; }),
			                 new KMPRuntime.Lang.FieldStack.IsDirty(() => { return isDirty_ZmianaZLpNa_D; }));
		}

		/// <summary>
		/// Registers Puste113 as a bool, paired with a bit column. It has the same unboxing rule as
		/// ZmianaZLpNa_D: only a boxed bool is accepted.
		/// </summary>
		public virtual void RegisterPuste113(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("Puste113", "AMNKaSTraBA", typeof(bool),
			                 new KMPRuntime.Lang.FieldStack.GetValue(() => { return Puste113; }),
			                 new KMPRuntime.Lang.FieldStack.SetValue((object val) => { Puste113 = (bool) val; }),
							 new KMPRuntime.Lang.FieldStack.SetValue((object val) => { field_Puste113 = (bool) val; }),
			                 new KMPRuntime.Lang.FieldStack.IsDirty(() => { return isDirty_Puste113; }));
		}

		/// <summary>
		/// Registers Pusste114 as a string. The name literal must match, character for character,
		/// the column name in GetStructure and the isDirty_Pusste114 flag read by IsDirty.
		/// </summary>
		public virtual void RegisterPusste114(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("Pusste114", "AMNKaSTraBA", typeof(string),
			                 new KMPRuntime.Lang.FieldStack.GetValue(() => { return Pusste114; }),
			                 new KMPRuntime.Lang.FieldStack.SetValue((object val) => { Pusste114 = (string) val; }),
							 new KMPRuntime.Lang.FieldStack.SetValue((object val) => { field_Pusste114 = (string) val; }),
			                 new KMPRuntime.Lang.FieldStack.IsDirty(() => { return isDirty_Pusste114; }));
		}

		/// <summary>
		/// Registers Oper as a string. Its column is varchar(10), and nothing here checks that a
		/// value set through either setter fits.
		/// </summary>
		public virtual void RegisterOper(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("Oper", "AMNKaSTraBA", typeof(string),
			                 new KMPRuntime.Lang.FieldStack.GetValue(() => { return Oper; }),
			                 new KMPRuntime.Lang.FieldStack.SetValue((object val) => { Oper = (string) val; }),
							 new KMPRuntime.Lang.FieldStack.SetValue((object val) => { field_Oper = (string) val; }),
			                 new KMPRuntime.Lang.FieldStack.IsDirty(() => { return isDirty_Oper; }));
		}

		/// <summary>
		/// Registers DataCzas as System.DateTime. The setters accept only a boxed DateTime, so a
		/// date passed as text, or a DateTimeOffset, throws InvalidCastException rather than being
		/// parsed.
		/// </summary>
		public virtual void RegisterDataCzas(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("DataCzas", "AMNKaSTraBA", typeof(System.DateTime),
			                 new KMPRuntime.Lang.FieldStack.GetValue(() => { return DataCzas; }),
			                 new KMPRuntime.Lang.FieldStack.SetValue((object val) => { DataCzas = (System.DateTime) val; }),
							 new KMPRuntime.Lang.FieldStack.SetValue((object val) => { field_DataCzas = (System.DateTime) val; }),
			                 new KMPRuntime.Lang.FieldStack.IsDirty(() => { return isDirty_DataCzas; }));
		}

		/// <summary>
		/// Returns the stored origSourceName as is. It is not the "AMNKaSTraBA" literal used in the
		/// Register calls, so the two can differ.
		/// </summary>
		public virtual string GetName()
		{
			return origSourceName;
		}

		/// <summary>
		/// Returns the stored databaseName unchanged, with no lookup or computation.
		/// </summary>
		public virtual string GetDatabase()
		{
			return databaseName;
		}

		/// <summary>
		/// Builds the column list of 116 entries in a fixed order. Each SqlColumn gets the column
		/// name, its SQL type text, and a third string that is equal to the name in every entry
		/// here.
		/// </summary>
		public virtual System.Collections.Generic.List<KMPRuntime.Database.SqlColumn> GetStructure()
		{
			// A fresh list is created on each call, so a caller may add to or reorder the result
			// without affecting later calls.
			System.Collections.Generic.List<KMPRuntime.Database.SqlColumn> tableStructure = new System.Collections.Generic.List<KMPRuntime.Database.SqlColumn>();

			// The order of the Add calls is the order of the returned list. IsDirty checks its
			// flags in this same order, one per column.
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("Rok", "bigint not null", "Rok"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("Miesiac", "bigint not null", "Miesiac"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("KRST", "bigint not null", "KRST"));
			// varchar(n) limits the length in characters. For example, DSP holds at most 4, so a
			// five-character value such as "ABCDE" would not fit.
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("DSP", "varchar(4) not null", "DSP"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("SyRodzWNP", "varchar(6) not null", "SyRodzWNP"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("NrInw", "varchar(10) not null", "NrInw"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("Nazwa", "varchar(40) not null", "Nazwa"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("SyZak", "bigint not null", "SyZak"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("SyStan", "bigint not null", "SyStan"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("SyMod", "bigint not null", "SyMod"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("LiczUmAm", "varchar(2) not null", "LiczUmAm"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("RachBilPod", "varchar(1) not null", "RachBilPod"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("MetodaBil", "varchar(2) not null", "MetodaBil"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("MetodaPod", "varchar(2) not null", "MetodaPod"));
			// bit columns pair with bool fields in this class. ZmianaZLpNa_D and Puste113 below
			// are registered with typeof(bool).
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("StopaUstBil", "bit not null", "StopaUstBil"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("StopaUstPod", "bit not null", "StopaUstPod"));
			// decimal(5,2) means five digits in total with two after the point, so the largest
			// value is 999.99.
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("StopaBil", "decimal(5,2) not null", "StopaBil"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("StopaPod", "decimal(5,2) not null", "StopaPod"));
			// decimal(4,2) leaves two digits before the point, so the largest value is 99.99.
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("WspPodwBil", "decimal(4,2) not null", "WspPodwBil"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("WspPodwPod", "decimal(4,2) not null", "WspPodwPod"));
			// decimal(5,4) leaves one digit before the point, so the range runs up to 9.9999. A
			// value of 10 does not fit.
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("WspSkupNskup", "decimal(5,4) not null", "WspSkupNskup"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("BlokadaBil", "bit not null", "BlokadaBil"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("BlokadaPod", "bit not null", "BlokadaPod"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("Sezon", "bit not null", "Sezon"));
			// decimal(11,2) leaves nine digits before the point, so the largest value is
			// 999,999,999.99. Most of the amount columns that follow use this type.
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("OdpisBil", "decimal(11,2) not null", "OdpisBil"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("OdpisPod", "decimal(11,2) not null", "OdpisPod"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("WPBORR", "decimal(11,2) not null", "WPBORR"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("WPPrzychRR", "decimal(11,2) not null", "WPPrzychRR"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("WPRozOgRR", "decimal(11,2) not null", "WPRozOgRR"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("WPRozCzRR", "decimal(11,2) not null", "WPRozCzRR"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("WPBrutto", "decimal(11,2) not null", "WPBrutto"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("UmBORR", "decimal(11,2) not null", "UmBORR"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("UmPrzychRR", "decimal(11,2) not null", "UmPrzychRR"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("UmRozOgRR", "decimal(11,2) not null", "UmRozOgRR"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("UmRozCzRR", "decimal(11,2) not null", "UmRozCzRR"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("UmBiezRR", "decimal(11,2) not null", "UmBiezRR"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("UmKorRR", "decimal(11,2) not null", "UmKorRR"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("UmNarast", "decimal(11,2) not null", "UmNarast"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("WPBOMM", "decimal(11,2) not null", "WPBOMM"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("WPPrzychMM", "decimal(11,2) not null", "WPPrzychMM"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("WPRozOgMM", "decimal(11,2) not null", "WPRozOgMM"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("WPRozCzMM", "decimal(11,2) not null", "WPRozCzMM"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("UmBOMM", "decimal(11,2) not null", "UmBOMM"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("UmPrzychMM", "decimal(11,2) not null", "UmPrzychMM"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("UmRozOgMM", "decimal(11,2) not null", "UmRozOgMM"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("UmRozCzMM", "decimal(11,2) not null", "UmRozCzMM"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("UmBiezMM", "decimal(11,2) not null", "UmBiezMM"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("UmKorMM", "decimal(11,2) not null", "UmKorMM"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("AmBilBORR", "decimal(11,2) not null", "AmBilBORR"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("AmBilBiezRR", "decimal(11,2) not null", "AmBilBiezRR"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("AmBilKorRR", "decimal(11,2) not null", "AmBilKorRR"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("AmBilRozCzRR", "decimal(11,2) not null", "AmBilRozCzRR"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("AmPodBORR", "decimal(11,2) not null", "AmPodBORR"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("AmPodBiezRR", "decimal(11,2) not null", "AmPodBiezRR"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("AmPodKorRR", "decimal(11,2) not null", "AmPodKorRR"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("AmPodRozCzRR", "decimal(11,2) not null", "AmPodRozCzRR"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("AmBilBOMM", "decimal(11,2) not null", "AmBilBOMM"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("AmBilBiezMM", "decimal(11,2) not null", "AmBilBiezMM"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("AmBilKorMM", "decimal(11,2) not null", "AmBilKorMM"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("AmBilRozCzMM", "decimal(11,2) not null", "AmBilRozCzMM"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("AmPodBOMM", "decimal(11,2) not null", "AmPodBOMM"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("AmPodBiezMM", "decimal(11,2) not null", "AmPodBiezMM"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("AmPodKorMM", "decimal(11,2) not null", "AmPodKorMM"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("AmPodRozCzMM", "decimal(11,2) not null", "AmPodRozCzMM"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("AmNKUPRR", "decimal(11,2) not null", "AmNKUPRR"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("AmNKUPMM", "decimal(11,2) not null", "AmNKUPMM"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("AmBilNarast", "decimal(11,2) not null", "AmBilNarast"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("AmPodNarast", "decimal(11,2) not null", "AmPodNarast"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("DotacNKUPNarast", "decimal(11,2) not null", "DotacNKUPNarast"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("DotacNKUPRR", "decimal(11,2) not null", "DotacNKUPRR"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("DotacNKUPMM", "decimal(11,2) not null", "DotacNKUPMM"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("DotacNRozCzRR", "decimal(11,2) not null", "DotacNRozCzRR"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("DotacNRozCzMM", "decimal(11,2) not null", "DotacNRozCzMM"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("UlgaInwNarast", "decimal(11,2) not null", "UlgaInwNarast"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("UlgaInwRR", "decimal(11,2) not null", "UlgaInwRR"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("UlgaInwMM", "decimal(11,2) not null", "UlgaInwMM"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("UlgaInwRozCzRR", "decimal(11,2) not null", "UlgaInwRozCzRR"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("UlgaInwRozCzMM", "decimal(11,2) not null", "UlgaInwRozCzMM"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("SyRoMaj", "varchar(6) not null", "SyRoMaj"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("SyGrRoMaj", "varchar(6) not null", "SyGrRoMaj"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("SyGoWy", "varchar(6) not null", "SyGoWy"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("SyRodzDz", "varchar(6) not null", "SyRodzDz"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("SumaIloCzSkl", "varchar(6) not null", "SumaIloCzSkl"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("SyGrWNP", "varchar(6) not null", "SyGrWNP"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("SyDost", "bigint not null", "SyDost"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("SyDotacji", "varchar(6) not null", "SyDotacji"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("WskRozchCa", "bit not null", "WskRozchCa"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("WskPrzerzutu", "bit not null", "WskPrzerzutu"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("WskLaczenia", "bit not null", "WskLaczenia"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("WskPodzialu", "bit not null", "WskPodzialu"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("WspPrzeceny", "bit not null", "WspPrzeceny"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("WskZmianKRST", "bit not null", "WskZmianKRST"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("WskModerniz", "bit not null", "WskModerniz"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("WskDokOper", "bit not null", "WskDokOper"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("WskWNP", "bit not null", "WskWNP"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("WskModOpis", "bit not null", "WskModOpis"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("DzZakup", "varchar(8) not null", "DzZakup"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("DzPrzych", "varchar(8) not null", "DzPrzych"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("DzRozch", "varchar(8) not null", "DzRozch"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("DzEkspl", "varchar(8) not null", "DzEkspl"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("RokProd", "bigint not null", "RokProd"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("MiesProd", "bigint not null", "MiesProd"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("NrFabr", "varchar(20) not null", "NrFabr"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("IloCzSkl", "bigint not null", "IloCzSkl"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("SyTyp", "varchar(6) not null", "SyTyp"));
			// From here to the end, each column has a Register method above, and its SQL type
			// matches the registered CLR type. For example, bigint pairs with typeof(long) for
			// IloKontMPK.
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("IloKontMPK", "bigint not null", "IloKontMPK"));
			// varchar(70) is the only length stated for Komentarz, since RegisterKomentarz
			// performs no length check.
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("Komentarz", "varchar(70) not null", "Komentarz"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("AmPodRozOgRR", "decimal(11,2) not null", "AmPodRozOgRR"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("AmPodRozOgMM", "decimal(11,2) not null", "AmPodRozOgMM"));
			// NrProgNapr is decimal(11,2) here, consistent with typeof(decimal) in
			// RegisterNrProgNapr.
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("NrProgNapr", "decimal(11,2) not null", "NrProgNapr"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("Puste111", "decimal(11,2) not null", "Puste111"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("ZmianaZLpNa_D", "bit not null", "ZmianaZLpNa_D"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("Puste113", "bit not null", "Puste113"));
			// The column name keeps the double-s spelling Pusste114, matching the Register literal
			// and the dirty flag.
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("Pusste114", "varchar(30) not null", "Pusste114"));
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("Oper", "varchar(10) not null", "Oper"));
			// datetime pairs with the System.DateTime type used in RegisterDataCzas.
			tableStructure.Add(new KMPRuntime.Database.SqlColumn("DataCzas", "datetime not null", "DataCzas"));


			// Every entry declares "not null", and no column is nullable in this list.
			return tableStructure;
		}

		/// <summary>
		/// Returns true when at least one of the 116 per-field dirty flags is set, and false only
		/// when every flag is false. Adding a column therefore needs both an Add in GetStructure
		/// and a matching line here, or changes to the new field will not mark the row dirty.
		/// </summary>
		public virtual bool IsDirty()
		{
			// Starting at false means a row whose flags are all clear reports not dirty.
			bool result = false;
			// The || short-circuits, so once result is true the remaining flags are not read, and
			// the answer stays the same. For example, if only isDirty_Miesiac is set, result
			// becomes true at its line and stays true through the end.
			result = result || isDirty_Rok;
			result = result || isDirty_Miesiac;
			result = result || isDirty_KRST;
			result = result || isDirty_DSP;
			result = result || isDirty_SyRodzWNP;
			result = result || isDirty_NrInw;
			result = result || isDirty_Nazwa;
			result = result || isDirty_SyZak;
			result = result || isDirty_SyStan;
			result = result || isDirty_SyMod;
			result = result || isDirty_LiczUmAm;
			result = result || isDirty_RachBilPod;
			result = result || isDirty_MetodaBil;
			result = result || isDirty_MetodaPod;
			result = result || isDirty_StopaUstBil;
			result = result || isDirty_StopaUstPod;
			result = result || isDirty_StopaBil;
			result = result || isDirty_StopaPod;
			result = result || isDirty_WspPodwBil;
			result = result || isDirty_WspPodwPod;
			result = result || isDirty_WspSkupNskup;
			result = result || isDirty_BlokadaBil;
			result = result || isDirty_BlokadaPod;
			result = result || isDirty_Sezon;
			result = result || isDirty_OdpisBil;
			result = result || isDirty_OdpisPod;
			result = result || isDirty_WPBORR;
			result = result || isDirty_WPPrzychRR;
			result = result || isDirty_WPRozOgRR;
			result = result || isDirty_WPRozCzRR;
			result = result || isDirty_WPBrutto;
			result = result || isDirty_UmBORR;
			result = result || isDirty_UmPrzychRR;
			result = result || isDirty_UmRozOgRR;
			result = result || isDirty_UmRozCzRR;
			result = result || isDirty_UmBiezRR;
			result = result || isDirty_UmKorRR;
			result = result || isDirty_UmNarast;
			result = result || isDirty_WPBOMM;
			result = result || isDirty_WPPrzychMM;
			result = result || isDirty_WPRozOgMM;
			result = result || isDirty_WPRozCzMM;
			result = result || isDirty_UmBOMM;
			result = result || isDirty_UmPrzychMM;
			result = result || isDirty_UmRozOgMM;
			result = result || isDirty_UmRozCzMM;
			result = result || isDirty_UmBiezMM;
			result = result || isDirty_UmKorMM;
			result = result || isDirty_AmBilBORR;
			result = result || isDirty_AmBilBiezRR;
			result = result || isDirty_AmBilKorRR;
			result = result || isDirty_AmBilRozCzRR;
			result = result || isDirty_AmPodBORR;
			result = result || isDirty_AmPodBiezRR;
			result = result || isDirty_AmPodKorRR;
			result = result || isDirty_AmPodRozCzRR;
			result = result || isDirty_AmBilBOMM;
			result = result || isDirty_AmBilBiezMM;
			result = result || isDirty_AmBilKorMM;
			result = result || isDirty_AmBilRozCzMM;
			result = result || isDirty_AmPodBOMM;
			result = result || isDirty_AmPodBiezMM;
			result = result || isDirty_AmPodKorMM;
			result = result || isDirty_AmPodRozCzMM;
			result = result || isDirty_AmNKUPRR;
			result = result || isDirty_AmNKUPMM;
			result = result || isDirty_AmBilNarast;
			result = result || isDirty_AmPodNarast;
			result = result || isDirty_DotacNKUPNarast;
			result = result || isDirty_DotacNKUPRR;
			result = result || isDirty_DotacNKUPMM;
			result = result || isDirty_DotacNRozCzRR;
			result = result || isDirty_DotacNRozCzMM;
			result = result || isDirty_UlgaInwNarast;
			result = result || isDirty_UlgaInwRR;
			result = result || isDirty_UlgaInwMM;
			result = result || isDirty_UlgaInwRozCzRR;
			result = result || isDirty_UlgaInwRozCzMM;
			result = result || isDirty_SyRoMaj;
			result = result || isDirty_SyGrRoMaj;
			result = result || isDirty_SyGoWy;
			result = result || isDirty_SyRodzDz;
			result = result || isDirty_SumaIloCzSkl;
			result = result || isDirty_SyGrWNP;
			result = result || isDirty_SyDost;
			result = result || isDirty_SyDotacji;
			result = result || isDirty_WskRozchCa;
			result = result || isDirty_WskPrzerzutu;
			result = result || isDirty_WskLaczenia;
			result = result || isDirty_WskPodzialu;
			result = result || isDirty_WspPrzeceny;
			result = result || isDirty_WskZmianKRST;
			result = result || isDirty_WskModerniz;
			result = result || isDirty_WskDokOper;
			result = result || isDirty_WskWNP;
			result = result || isDirty_WskModOpis;
			result = result || isDirty_DzZakup;
			result = result || isDirty_DzPrzych;
			result = result || isDirty_DzRozch;
			result = result || isDirty_DzEkspl;
			result = result || isDirty_RokProd;
			result = result || isDirty_MiesProd;
			result = result || isDirty_NrFabr;
			result = result || isDirty_IloCzSkl;
			result = result || isDirty_SyTyp;
			result = result || isDirty_IloKontMPK;
			result = result || isDirty_Komentarz;
			result = result || isDirty_AmPodRozOgRR;
			result = result || isDirty_AmPodRozOgMM;
			result = result || isDirty_NrProgNapr;
			result = result || isDirty_Puste111;
			result = result || isDirty_ZmianaZLpNa_D;
			result = result || isDirty_Puste113;
			result = result || isDirty_Pusste114;
			result = result || isDirty_Oper;
			// DataCzas is the last flag checked, matching its place as the last column in
			// GetStructure.
			result = result || isDirty_DataCzas;

			// This method only reads the flags and clears none of them. Two calls in a row give
			// the same answer unless a flag changes in between.
			return result;
		}
	}
}
