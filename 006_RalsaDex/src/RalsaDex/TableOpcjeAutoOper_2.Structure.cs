/*
 * Describes one database table row in two parallel ways: as an ordered list of SQL column
 * definitions, and as a single "has anything changed" answer built from per-column dirty flags.
 * GetStructure creates and returns a new column list on every call. IsDirty walks the same columns
 * in the same order and ORs their flags. Each value lives either directly on this partial class,
 * with its own isDirty_ flag, or in a member object that exposes a flag named after its kind.
 * Neither method reads or writes state shared with the other, so they can be called in any order.
 */
namespace RalsaDex
{
    using KMPRuntime.Database;
    using System.Collections.Generic;
    using System.Data.SqlTypes;

	public partial class TableOpcjeAutoOper_2 : ISqlTable
	{
		/// <summary>
		/// Builds the schema from scratch on each call, so every caller gets its own list and can
		/// change it without affecting other callers. The order of the Add calls is the column
		/// order the list carries. Being virtual, a derived table can return a different layout.
		/// </summary>
		public virtual List<SqlColumn> GetStructure()
		{
			// Despite its name, this is a local list: nothing is kept between calls, and a
			// repeated call rebuilds every entry.
			List<SqlColumn> cache = new List<SqlColumn>();
			// This is the only column created with two arguments and no third label. It is also
			// the only column with no matching check in IsDirty, so changing it never marks the
			// row dirty.
			cache.Add(new SqlColumn("id_num", "int not null"));
			// The third argument is a label that, with spaces turned into underscores, gives the
			// member name checked in IsDirty. For example, "Rok" maps to Rok and "SyDok 1" maps to
			// SyDok_1. Every type string carries "not null", so every column requires a value on
			// insert.
			cache.Add(new SqlColumn("Rok", "int not null", "Rok"));
			cache.Add(new SqlColumn("Mies", "int not null", "Mies"));
			cache.Add(new SqlColumn("NrOpcji", "int not null", "NrOpcji"));
			// Each bit column here pairs with a member whose change is reported through
			// isDirty_Tak_Nie_P, as ST.isDirty_Tak_Nie_P shows in IsDirty.
			cache.Add(new SqlColumn("ST", "bit not null", "ST"));
			cache.Add(new SqlColumn("WNP", "bit not null", "WNP"));
			cache.Add(new SqlColumn("Przychody", "bit not null", "Przychody"));
			// varchar(3) limits the text to three characters; a longer value will not fit the
			// column as declared.
			cache.Add(new SqlColumn("SyDok1", "varchar(3) not null", "SyDok 1"));
			cache.Add(new SqlColumn("SyDok2", "varchar(3) not null", "SyDok 2"));
			// NrDok and NrDokEnd columns are plain int, but their members report changes through
			// isDirty_NR_dokumentu rather than a class-level flag.
			cache.Add(new SqlColumn("NrDok1", "int not null", "NrDok 1"));
			cache.Add(new SqlColumn("NrDok2", "int not null", "NrDok 2"));
			cache.Add(new SqlColumn("NrDokEnd1", "int not null", "NrDok End 1"));
			cache.Add(new SqlColumn("NrDokEnd2", "int not null", "NrDok End 2"));
			// These are int columns, yet IsDirty checks them through isDirty_Data, as it does the
			// DzEkspl columns further down.
			cache.Add(new SqlColumn("DzReal1", "int not null", "DzReal 1"));
			cache.Add(new SqlColumn("DzReal2", "int not null", "DzReal 2"));
			// Here the column name and the label differ by more than spaces: column Tresc11
			// carries label "Tresc1 1", which corresponds to the class-level flag
			// isDirty_Tresc1_1.
			cache.Add(new SqlColumn("Tresc11", "varchar(20) not null", "Tresc1 1"));
			cache.Add(new SqlColumn("Tresc12", "varchar(20) not null", "Tresc1 2"));
			// The KRST group holds lower and upper bounds for the first set plus one value for the
			// second set. All three share the flag name isDirty_KRST.
			cache.Add(new SqlColumn("KRSTOd1", "int not null", "KRST Od 1"));
			cache.Add(new SqlColumn("KRSTDo1", "int not null", "KRST Do 1"));
			cache.Add(new SqlColumn("KRST2", "int not null", "KRST 2"));
			cache.Add(new SqlColumn("DSP2", "varchar(4) not null", "DSP 2"));
			// Inventory-style bounds are varchar(10) text, not numbers, so comparisons on them in
			// SQL follow string order. For example, '9' sorts after '10'.
			cache.Add(new SqlColumn("NrInwOd1", "varchar(10) not null", "NrInw Od 1"));
			cache.Add(new SqlColumn("NrInwDo1", "varchar(10) not null", "NrInw Do 1"));
			cache.Add(new SqlColumn("NrInwStart2", "varchar(10) not null", "NrInw Start 2"));
			// From here on, most concepts come as four columns: an Od1/Do1 pair, a Mod bit and a
			// single value suffixed 2. IsDirty checks them in that same order.
			cache.Add(new SqlColumn("SyZakOd1", "int not null", "SyZak Od 1"));
			cache.Add(new SqlColumn("SyZakDo1", "int not null", "SyZak Do 1"));
			cache.Add(new SqlColumn("SyZakMod", "bit not null", "SyZak Mod"));
			cache.Add(new SqlColumn("SyZak2", "int not null", "SyZak 2"));
			cache.Add(new SqlColumn("SyStanOd1", "int not null", "SyStan Od 1"));
			cache.Add(new SqlColumn("SyStanDo1", "int not null", "SyStan Do 1"));
			cache.Add(new SqlColumn("SyStanMod", "bit not null", "SyStan Mod"));
			cache.Add(new SqlColumn("SyStan2", "int not null", "SyStan 2"));
			cache.Add(new SqlColumn("SyModOd1", "int not null", "SyMod Od 1"));
			cache.Add(new SqlColumn("SyModDo1", "int not null", "SyMod Do 1"));
			cache.Add(new SqlColumn("SyModMod", "bit not null", "SyMod Mod"));
			cache.Add(new SqlColumn("SyMod2", "int not null", "SyMod 2"));
			cache.Add(new SqlColumn("SyRoMajOd1", "varchar(6) not null", "SyRoMaj Od 1"));
			cache.Add(new SqlColumn("SyRoMajDo1", "varchar(6) not null", "SyRoMaj Do 1"));
			cache.Add(new SqlColumn("SyRoMajMod", "bit not null", "SyRoMaj Mod"));
			cache.Add(new SqlColumn("SyRoMaj2", "varchar(6) not null", "SyRoMaj 2"));
			cache.Add(new SqlColumn("SyGoWyOd1", "varchar(6) not null", "SyGoWy Od 1"));
			cache.Add(new SqlColumn("SyGoWyDo1", "varchar(6) not null", "SyGoWy Do 1"));
			cache.Add(new SqlColumn("SyGoWyMod", "bit not null", "SyGoWy Mod"));
			cache.Add(new SqlColumn("SyGoWy2", "varchar(6) not null", "SyGoWy 2"));
			cache.Add(new SqlColumn("SyRoDzOd1", "varchar(6) not null", "SyRoDz Od 1"));
			cache.Add(new SqlColumn("SyRoDzDo2", "varchar(6) not null", "SyRoDz Do 2"));
			cache.Add(new SqlColumn("SyRoDzMod", "bit not null", "SyRoDz Mod"));
			cache.Add(new SqlColumn("SyRoDz2", "varchar(6) not null", "SyRoDz 2"));
			cache.Add(new SqlColumn("TypOd1", "varchar(6) not null", "Typ Od 1"));
			cache.Add(new SqlColumn("TypOd1_1", "varchar(6) not null", "Typ Od 1"));
			cache.Add(new SqlColumn("TypMod", "bit not null", "Typ Mod"));
			cache.Add(new SqlColumn("Typ2", "varchar(6) not null", "Typ 2"));
			cache.Add(new SqlColumn("DzEksplOd1", "int not null", "DzEkspl Od 1"));
			cache.Add(new SqlColumn("DzEksplDo1", "int not null", "DzEkspl Do 1"));
			cache.Add(new SqlColumn("DzEksplMod", "bit not null", "DzEkspl Mod"));
			cache.Add(new SqlColumn("DzEkspl2", "int not null", "DzEkspl 2"));
			cache.Add(new SqlColumn("DostawcaOd1", "int not null", "Dostawca Od 1"));
			cache.Add(new SqlColumn("DostawcaOd1_1", "int not null", "Dostawca Od 1"));
			cache.Add(new SqlColumn("DostawcaMod", "bit not null", "Dostawca Mod"));
			cache.Add(new SqlColumn("Dostawca2", "int not null", "Dostawca 2"));
			cache.Add(new SqlColumn("SyRodzWNPOd1", "varchar(6) not null", "SyRodzWNP Od 1"));
			cache.Add(new SqlColumn("SyRodzWNPOd1_1", "varchar(6) not null", "SyRodzWNP Od 1"));
			cache.Add(new SqlColumn("SyRodzWNPMod", "bit not null", "SyRodzWNP Mod"));
			cache.Add(new SqlColumn("SyRodzWNP2", "varchar(6) not null", "SyRodzWNP 2"));
			cache.Add(new SqlColumn("WPNetto", "bit not null", "WPNetto"));
			// decimal(3,2) keeps one integer digit and two decimals, so the largest value is 9.99.
			// For example, 1.25 fits but 10.00 does not.
			cache.Add(new SqlColumn("WPWsp", "decimal(3,2) not null", "WPWsp"));
			cache.Add(new SqlColumn("UmZero", "bit not null", "UmZero"));
			// Unlike most labels, this one has no space before the digit, and the matching flag is
			// the class-level isDirty_LiczUmAm1.
			cache.Add(new SqlColumn("LiczUmAm1", "varchar(6) not null", "LiczUmAm1"));
			cache.Add(new SqlColumn("LiczUmAmMod", "bit not null", "LiczUmAm Mod"));
			cache.Add(new SqlColumn("LiczUmAm2", "varchar(6) not null", "LiczUmAm2"));
			// This concept and the following method and rate concepts have only three columns
			// (value 1, Mod bit, value 2), with no Od/Do range.
			cache.Add(new SqlColumn("RachBilPod1", "varchar(3) not null", "RachBilPod 1"));
			cache.Add(new SqlColumn("RachBilPodMod", "bit not null", "RachBilPod Mod"));
			cache.Add(new SqlColumn("RachBilPod2", "varchar(3) not null", "RachBilPod 2"));
			cache.Add(new SqlColumn("MetodaBil1", "varchar(4) not null", "MetodaBil 1"));
			cache.Add(new SqlColumn("MetodaBilMod", "bit not null", "MetodaBil Mod"));
			cache.Add(new SqlColumn("MetodaBil2", "varchar(4) not null", "MetodaBil 2"));
			cache.Add(new SqlColumn("MetodaPod1", "varchar(4) not null", "MetodaPod 1"));
			cache.Add(new SqlColumn("MetodaPodMod", "bit not null", "MetodaPod Mod"));
			cache.Add(new SqlColumn("MetodaPod2", "varchar(4) not null", "MetodaPod 2"));
			cache.Add(new SqlColumn("StopaUstBil1", "varchar(2) not null", "StopaUstBil 1"));
			cache.Add(new SqlColumn("StopaUstBilMod", "bit not null", "StopaUstBil Mod"));
			cache.Add(new SqlColumn("StopaUstBil2", "varchar(2) not null", "StopaUstBil 2"));
			cache.Add(new SqlColumn("StopaUstPod1", "varchar(2) not null", "StopaUstPod 1"));
			cache.Add(new SqlColumn("StopaUstPodMod", "bit not null", "StopaUstPod Mod"));
			cache.Add(new SqlColumn("StopaUstPod2", "varchar(2) not null", "StopaUstPod 2"));
			// decimal(9,6) gives three integer digits and six fraction digits, so values run up to
			// 999.999999. For example, 23.5 is stored as 23.500000.
			cache.Add(new SqlColumn("StopaBilOd1", "decimal(9,6) not null", "StopaBil Od 1"));
			cache.Add(new SqlColumn("StopaBilDo1", "decimal(9,6) not null", "StopaBil Do 1"));
			cache.Add(new SqlColumn("StopaBilMod", "bit not null", "StopaBil Mod"));
			cache.Add(new SqlColumn("StopaBil2", "decimal(9,6) not null", "StopaBil 2"));
			cache.Add(new SqlColumn("StopaPodOd1", "decimal(9,6) not null", "StopaPod Od 1"));
			cache.Add(new SqlColumn("StopaPodDo1", "decimal(9,6) not null", "StopaPod Do 1"));
			cache.Add(new SqlColumn("StopaPodMod", "bit not null", "StopaPod Mod"));
			cache.Add(new SqlColumn("StopaPod2", "decimal(9,6) not null", "StopaPod 2"));
			cache.Add(new SqlColumn("IloMiesBilWNPOd1", "decimal(9,6) not null", "IloMiesBilWNP Od 1"));
			cache.Add(new SqlColumn("IloMiesBilWNPDo1", "decimal(9,6) not null", "IloMiesBilWNP Do 1"));
			// This label drops the "WNP" part and the space, so it corresponds to the member
			// IloMiesBilMod rather than to a name built from the column.
			cache.Add(new SqlColumn("IloMiesBilMod", "bit not null", "IloMiesBilMod"));
			cache.Add(new SqlColumn("IloMiesBilWNP2", "decimal(9,6) not null", "IloMiesBilWNP 2"));
			cache.Add(new SqlColumn("IloMiesPodWNPOd1", "decimal(9,6) not null", "IloMiesPodWNP Od 1"));
			cache.Add(new SqlColumn("IloMiesPodWNPDo1", "decimal(9,6) not null", "IloMiesPodWNP Do 1"));
			cache.Add(new SqlColumn("IloMiesPodMod", "bit not null", "IloMiesPodMod"));
			cache.Add(new SqlColumn("IloMiesPodWNP2", "decimal(9,6) not null", "IloMiesPodWNP 2"));
			cache.Add(new SqlColumn("WspPodwBilOd1", "decimal(9,6) not null", "WspPodwBil Od 1"));
			cache.Add(new SqlColumn("WspPodwBilDo1", "decimal(9,6) not null", "WspPodwBil Do 1"));
			cache.Add(new SqlColumn("WspPodwBilMod", "bit not null", "WspPodwBil Mod"));
			cache.Add(new SqlColumn("WspPodwBil2", "decimal(9,6) not null", "WspPodwBil 2"));
			cache.Add(new SqlColumn("WspPodwPodOd1", "decimal(9,6) not null", "WspPodwPod Od 1"));
			cache.Add(new SqlColumn("WspPodwPodDo1", "decimal(9,6) not null", "WspPodwPod Do 1"));
			cache.Add(new SqlColumn("WspPodwPodMod", "bit not null", "WspPodwPod Mod"));
			cache.Add(new SqlColumn("WspPodwPod2", "decimal(9,6) not null", "WspPodwPod 2"));
			cache.Add(new SqlColumn("WspSkupNkupOd1", "decimal(9,6) not null", "WspSkupNkup Od 1"));
			cache.Add(new SqlColumn("WspSkupNkupDo1", "decimal(9,6) not null", "WspSkupNkup Do 1"));
			cache.Add(new SqlColumn("WspSkupNkupMod", "bit not null", "WspSkupNkup Mod"));
			cache.Add(new SqlColumn("WspSkupNkup2", "decimal(9,6) not null", "WspSkupNkup 2"));
			// These four bit columns stand alone, with no paired value-1 or Mod column.
			cache.Add(new SqlColumn("OdpisBMCBil2", "bit not null", "OdpisBMCBil 2"));
			cache.Add(new SqlColumn("OdpisBMCPod2", "bit not null", "OdpisBMCPod 2"));
			cache.Add(new SqlColumn("BlokadaBil2", "bit not null", "BlokadaBil 2"));
			cache.Add(new SqlColumn("BlokadaPod2", "bit not null", "BlokadaPod 2"));
			cache.Add(new SqlColumn("Sezon1", "varchar(2) not null", "Sezon 1"));
			cache.Add(new SqlColumn("SezonMod", "bit not null", "Sezon Mod"));
			cache.Add(new SqlColumn("Sezon2", "varchar(2) not null", "Sezon 2"));
			cache.Add(new SqlColumn("SyDotacOd1", "varchar(6) not null", "SyDotac Od 1"));
			cache.Add(new SqlColumn("SyDotacDo1", "varchar(6) not null", "SyDotac Do 1"));
			cache.Add(new SqlColumn("SyDotacMod", "bit not null", "SyDotac Mod"));
			cache.Add(new SqlColumn("SyDotac2", "varchar(6) not null", "SyDotac 2"));
			// IloCzSkl columns are int, but their members report changes through isDirty_NrCzSkl.
			cache.Add(new SqlColumn("IloCzSkl1", "int not null", "IloCzSkl 1"));
			cache.Add(new SqlColumn("IloCzSkl2", "int not null", "IloCzSkl 2"));
			cache.Add(new SqlColumn("RokMiesProdOd1", "varchar(6) not null", "RokMiesProd Od 1"));
			cache.Add(new SqlColumn("RokMiesProdDo2", "varchar(6) not null", "RokMiesProd Do 2"));
			cache.Add(new SqlColumn("RokMiesProdMod", "bit not null", "RokMiesProd Mod"));
			cache.Add(new SqlColumn("RokMiesProd2", "varchar(6) not null", "RokMiesProd 2"));
			// The label "Rok Dot 1" maps to Rok_Dot_1, while "MiesDot 1" maps to MiesDot_1, so the
			// underscore placement follows each label exactly.
			cache.Add(new SqlColumn("RokDot1", "int not null", "Rok Dot 1"));
			cache.Add(new SqlColumn("MiesDot1", "int not null", "MiesDot 1"));
			cache.Add(new SqlColumn("RokDot2", "int not null", "Rok Dot 2"));
			cache.Add(new SqlColumn("MiesDot2", "int not null", "MiesDot 2"));
			cache.Add(new SqlColumn("IloDok", "int not null", "IloDok"));
			// A ten-character text column whose member reports changes through isDirty_Operator.
			cache.Add(new SqlColumn("WEdycji", "varchar(10) not null", "WEdycji"));
			// decimal(11,2) gives nine integer digits and two decimals, so the maximum is
			// 999999999.99. The lowercase "od"/"do" in the column name become "WBrutto_od" and
			// "WBrutto_do" through their labels.
			cache.Add(new SqlColumn("WBruttood", "decimal(11,2) not null", "WBrutto od"));
			cache.Add(new SqlColumn("WBruttodo", "decimal(11,2) not null", "WBrutto do"));
			return cache;
		}

		/// <summary>
		/// Returns true when at least one tracked column value reports a change. There is one check
		/// for every column in GetStructure except id_num, listed in the same order, so the two
		/// methods must be edited together when a column is added or removed.
		/// </summary>
		public virtual bool IsDirty()
		{
			// Starting from false means the result stays false only if every flag below is false.
			bool isDirty = false;
			// Because || short-circuits, once any flag is true the remaining operands are not
			// evaluated. Later member accesses, and any getter logic behind them, are then
			// skipped; until then, each member object reached must be non-null or the access
			// throws NullReferenceException.
			isDirty = isDirty || Rok.isDirty_Rok;
			isDirty = isDirty || Mies.isDirty_Miesiac;
			// NrOpcji has no member object in this check; its flag lives directly on the class, as
			// do those of other columns such as Tresc1, WPWsp and IloDok.
			isDirty = isDirty || isDirty_NrOpcji;
			isDirty = isDirty || ST.isDirty_Tak_Nie_P;
			isDirty = isDirty || WNP.isDirty_Tak_Nie_P;
			isDirty = isDirty || Przychody.isDirty_Tak_Nie_P;
			// Members of the same kind share one flag name, so SyDok_1 and SyDok_2 are both
			// checked through isDirty_SY_dokumentu_Z, each on its own object.
			isDirty = isDirty || SyDok_1.isDirty_SY_dokumentu_Z;
			isDirty = isDirty || SyDok_2.isDirty_SY_dokumentu_Z;
			isDirty = isDirty || NrDok_1.isDirty_NR_dokumentu;
			isDirty = isDirty || NrDok_2.isDirty_NR_dokumentu;
			isDirty = isDirty || NrDok_End_1.isDirty_NR_dokumentu;
			isDirty = isDirty || NrDok_End_2.isDirty_NR_dokumentu;
			isDirty = isDirty || DzReal_1.isDirty_Data;
			isDirty = isDirty || DzReal_2.isDirty_Data;
			isDirty = isDirty || isDirty_Tresc1_1;
			isDirty = isDirty || isDirty_Tresc1_2;
			isDirty = isDirty || KRST_Od_1.isDirty_KRST;
			isDirty = isDirty || KRST_Do_1.isDirty_KRST;
			isDirty = isDirty || KRST_2.isDirty_KRST;
			isDirty = isDirty || DSP_2.isDirty_DSP;
			isDirty = isDirty || NrInw_Od_1.isDirty_S_Indeks;
			isDirty = isDirty || NrInw_Do_1.isDirty_S_Indeks;
			isDirty = isDirty || NrInw_Start_2.isDirty_S_Indeks;
			isDirty = isDirty || SyZak_Od_1.isDirty_SY_zakladu_Z;
			isDirty = isDirty || SyZak_Do_1.isDirty_SY_zakladu_Z;
			isDirty = isDirty || SyZak_Mod.isDirty_Tak_Nie_P;
			isDirty = isDirty || SyZak_2.isDirty_SY_zakladu_Z;
			// The SyStan, SyMod and Dostawca values are int columns reported through
			// isDirty_Konto_anal_, while the Mod bits between them use isDirty_Tak_Nie_P.
			isDirty = isDirty || SyStan_Od_1.isDirty_Konto_anal_;
			isDirty = isDirty || SyStan_Do_1.isDirty_Konto_anal_;
			isDirty = isDirty || SyStan_Mod.isDirty_Tak_Nie_P;
			isDirty = isDirty || SyStan_2.isDirty_Konto_anal_;
			isDirty = isDirty || SyMod_Od_1.isDirty_Konto_anal_;
			isDirty = isDirty || SyMod_Do_1.isDirty_Konto_anal_;
			isDirty = isDirty || SyMod_Mod.isDirty_Tak_Nie_P;
			isDirty = isDirty || SyMod_2.isDirty_Konto_anal_;
			// The varchar(6) dictionary-style columns (SyRoMaj, SyGoWy, SyRoDz, Typ, SyRodzWNP,
			// SyDotac) all report through isDirty_SySlownik.
			isDirty = isDirty || SyRoMaj_Od_1.isDirty_SySlownik;
			isDirty = isDirty || SyRoMaj_Do_1.isDirty_SySlownik;
			isDirty = isDirty || SyRoMaj_Mod.isDirty_Tak_Nie_P;
			isDirty = isDirty || SyRoMaj_2.isDirty_SySlownik;
			isDirty = isDirty || SyGoWy_Od_1.isDirty_SySlownik;
			isDirty = isDirty || SyGoWy_Do_1.isDirty_SySlownik;
			isDirty = isDirty || SyGoWy_Mod.isDirty_Tak_Nie_P;
			isDirty = isDirty || SyGoWy_2.isDirty_SySlownik;
			isDirty = isDirty || SyRoDz_Od_1.isDirty_SySlownik;
			isDirty = isDirty || SyRoDz_Do_2.isDirty_SySlownik;
			isDirty = isDirty || SyRoDz_Mod.isDirty_Tak_Nie_P;
			isDirty = isDirty || SyRoDz_2.isDirty_SySlownik;
			isDirty = isDirty || Typ_Od_1.isDirty_SySlownik;
			isDirty = isDirty || Typ_Od_1_1.isDirty_SySlownik;
			isDirty = isDirty || Typ_Mod.isDirty_Tak_Nie_P;
			isDirty = isDirty || Typ_2.isDirty_SySlownik;
			isDirty = isDirty || DzEkspl_Od_1.isDirty_Data;
			isDirty = isDirty || DzEkspl_Do_1.isDirty_Data;
			isDirty = isDirty || DzEkspl_Mod.isDirty_Tak_Nie_P;
			isDirty = isDirty || DzEkspl_2.isDirty_Data;
			isDirty = isDirty || Dostawca_Od_1.isDirty_Konto_anal_;
			isDirty = isDirty || Dostawca_Od_1_1.isDirty_Konto_anal_;
			isDirty = isDirty || Dostawca_Mod.isDirty_Tak_Nie_P;
			isDirty = isDirty || Dostawca_2.isDirty_Konto_anal_;
			isDirty = isDirty || SyRodzWNP_Od_1.isDirty_SySlownik;
			isDirty = isDirty || SyRodzWNP_Od_1_1.isDirty_SySlownik;
			isDirty = isDirty || SyRodzWNP_Mod.isDirty_Tak_Nie_P;
			isDirty = isDirty || SyRodzWNP_2.isDirty_SySlownik;
			isDirty = isDirty || WPNetto.isDirty_Tak_Nie_P;
			// WPWsp, the decimal(3,2) column, keeps its flag on the class rather than on a member
			// object.
			isDirty = isDirty || isDirty_WPWsp;
			isDirty = isDirty || UmZero.isDirty_Tak_Nie_P;
			isDirty = isDirty || isDirty_LiczUmAm1;
			isDirty = isDirty || LiczUmAm_Mod.isDirty_Tak_Nie_P;
			isDirty = isDirty || isDirty_LiczUmAm2;
			// In the three-column concepts, both value columns keep class-level flags and only the
			// Mod bit goes through a member object.
			isDirty = isDirty || isDirty_RachBilPod_1;
			isDirty = isDirty || RachBilPod_Mod.isDirty_Tak_Nie_P;
			isDirty = isDirty || isDirty_RachBilPod_2;
			isDirty = isDirty || isDirty_MetodaBil_1;
			isDirty = isDirty || MetodaBil_Mod.isDirty_Tak_Nie_P;
			isDirty = isDirty || isDirty_MetodaBil_2;
			isDirty = isDirty || isDirty_MetodaPod_1;
			isDirty = isDirty || MetodaPod_Mod.isDirty_Tak_Nie_P;
			isDirty = isDirty || isDirty_MetodaPod_2;
			isDirty = isDirty || isDirty_StopaUstBil_1;
			isDirty = isDirty || StopaUstBil_Mod.isDirty_Tak_Nie_P;
			isDirty = isDirty || isDirty_StopaUstBil_2;
			isDirty = isDirty || isDirty_StopaUstPod_1;
			isDirty = isDirty || StopaUstPod_Mod.isDirty_Tak_Nie_P;
			isDirty = isDirty || isDirty_StopaUstPod_2;
			// All decimal(9,6) columns, whatever their concept, report through isDirty_S_Procent.
			isDirty = isDirty || StopaBil_Od_1.isDirty_S_Procent;
			isDirty = isDirty || StopaBil_Do_1.isDirty_S_Procent;
			isDirty = isDirty || StopaBil_Mod.isDirty_Tak_Nie_P;
			isDirty = isDirty || StopaBil_2.isDirty_S_Procent;
			isDirty = isDirty || StopaPod_Od_1.isDirty_S_Procent;
			isDirty = isDirty || StopaPod_Do_1.isDirty_S_Procent;
			isDirty = isDirty || StopaPod_Mod.isDirty_Tak_Nie_P;
			isDirty = isDirty || StopaPod_2.isDirty_S_Procent;
			isDirty = isDirty || IloMiesBilWNP_Od_1.isDirty_S_Procent;
			isDirty = isDirty || IloMiesBilWNP_Do_1.isDirty_S_Procent;
			isDirty = isDirty || IloMiesBilMod.isDirty_Tak_Nie_P;
			isDirty = isDirty || IloMiesBilWNP_2.isDirty_S_Procent;
			isDirty = isDirty || IloMiesPodWNP_Od_1.isDirty_S_Procent;
			isDirty = isDirty || IloMiesPodWNP_Do_1.isDirty_S_Procent;
			isDirty = isDirty || IloMiesPodMod.isDirty_Tak_Nie_P;
			isDirty = isDirty || IloMiesPodWNP_2.isDirty_S_Procent;
			isDirty = isDirty || WspPodwBil_Od_1.isDirty_S_Procent;
			isDirty = isDirty || WspPodwBil_Do_1.isDirty_S_Procent;
			isDirty = isDirty || WspPodwBil_Mod.isDirty_Tak_Nie_P;
			isDirty = isDirty || WspPodwBil_2.isDirty_S_Procent;
			isDirty = isDirty || WspPodwPod_Od_1.isDirty_S_Procent;
			isDirty = isDirty || WspPodwPod_Do_1.isDirty_S_Procent;
			isDirty = isDirty || WspPodwPod_Mod.isDirty_Tak_Nie_P;
			isDirty = isDirty || WspPodwPod_2.isDirty_S_Procent;
			isDirty = isDirty || WspSkupNkup_Od_1.isDirty_S_Procent;
			isDirty = isDirty || WspSkupNkup_Do_1.isDirty_S_Procent;
			isDirty = isDirty || WspSkupNkup_Mod.isDirty_Tak_Nie_P;
			isDirty = isDirty || WspSkupNkup_2.isDirty_S_Procent;
			isDirty = isDirty || OdpisBMCBil_2.isDirty_Tak_Nie_P;
			isDirty = isDirty || OdpisBMCPod_2.isDirty_Tak_Nie_P;
			isDirty = isDirty || BlokadaBil_2.isDirty_Tak_Nie_P;
			isDirty = isDirty || BlokadaPod_2.isDirty_Tak_Nie_P;
			isDirty = isDirty || isDirty_Sezon_1;
			isDirty = isDirty || Sezon_Mod.isDirty_Tak_Nie_P;
			isDirty = isDirty || isDirty_Sezon_2;
			isDirty = isDirty || SyDotac_Od_1.isDirty_SySlownik;
			isDirty = isDirty || SyDotac_Do_1.isDirty_SySlownik;
			isDirty = isDirty || SyDotac_Mod.isDirty_Tak_Nie_P;
			isDirty = isDirty || SyDotac_2.isDirty_SySlownik;
			isDirty = isDirty || IloCzSkl_1.isDirty_NrCzSkl;
			isDirty = isDirty || IloCzSkl_2.isDirty_NrCzSkl;
			// RokMiesProd text values use class-level flags for the bounds and the second value,
			// while the Mod bit goes through a member object.
			isDirty = isDirty || isDirty_RokMiesProd_Od_1;
			isDirty = isDirty || isDirty_RokMiesProd_Do_2;
			isDirty = isDirty || RokMiesProd_Mod.isDirty_Tak_Nie_P;
			isDirty = isDirty || isDirty_RokMiesProd_2;
			isDirty = isDirty || Rok_Dot_1.isDirty_Rok;
			isDirty = isDirty || MiesDot_1.isDirty_Miesiac;
			isDirty = isDirty || Rok_Dot_2.isDirty_Rok;
			isDirty = isDirty || MiesDot_2.isDirty_Miesiac;
			// IloDok, a plain int column, uses a class-level flag.
			isDirty = isDirty || isDirty_IloDok;
			isDirty = isDirty || WEdycji.isDirty_Operator;
			// The two decimal(11,2) amounts report through isDirty_S_Kwota.
			isDirty = isDirty || WBrutto_od.isDirty_S_Kwota;
			// This is the last check. A column added to GetStructure without a matching line here
			// would never make the row report as dirty.
			isDirty = isDirty || WBrutto_do.isDirty_S_Kwota;
			return isDirty;
		}
	}


}
