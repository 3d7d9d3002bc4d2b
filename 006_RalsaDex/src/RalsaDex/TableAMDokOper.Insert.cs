/*
 * Writes the current object's fields as one new row of a SQL Server table and then calls
 * UpdateIdentity. Insert builds a parameterized INSERT whose column list, VALUES list and AddKnown
 * calls name the same fields in the same order. It appends SELECT SCOPE_IDENTITY() so the batch
 * also returns the identity value generated for the new row. Before binding, each field is
 * converted by kind: integer-like fields are cast to int, text goes through
 * Storage.StringToDbString, flags go through Storage.BooleanToDbBit, and dates go through one of
 * two Storage date helpers. The target database and table come from the members databaseName and
 * SQLSafeSourceName.
 */
using KMPRuntime.Database;

namespace RalsaDex
{
	public partial class TableAMDokOper : ISqlTable
	{
		/// <summary>
		/// Reads every persisted field of this instance and hands one INSERT batch to a DataEngine;
		/// because the method is virtual, a derived table class can replace the whole write. It
		/// returns nothing, so any identity value the batch produces reaches the object only
		/// through what UpdateIdentity does afterwards.
		/// </summary>
		public virtual void Insert ()
		{
			// The table name is concatenated into the text because SQL parameters can carry only
			// values, not identifiers, while every value travels as a named @parameter. The column
			// list and the VALUES list are matched by position, so adding, removing or reordering
			// a column means editing both lists and the matching AddKnown call, or values land in
			// the wrong columns. SCOPE_IDENTITY() returns the last identity generated in the
			// current scope, so an insert made by a trigger on another table does not replace the
			// new row's key.
			DataEngine Engine = new DataEngine(databaseName,"INSERT INTO " + SQLSafeSourceName + " "+
				"(" +
				"Rok, " +
				"Mies, " +
				"SyDok, " +
				"GrDok, " +
				"SyOper, " +
				"NR_dokumentu, " +
				"GrpNum, " +
				"RokS, " +
				"DzSyst, " +
				"DzWyst, " +
				"DzReal, " +
				"DzEksl, " +
				"DzZakup, " +
				"KRST, " +
				"DSP, " +
				"NrInw, " +
				"Nazwa, " +
				"SyZak, " +
				"SyStan, " +
				"SyMod, " +
				"LiczUmAm, " +
				"RachBilPod, " +
				"MetodaBil, " +
				"MetodaPod, " +
				"StopaUstBil, " +
				"StopaUstPod, " +
				"StopaBil, " +
				"StopaPod, " +
				"WspPodwBil, " +
				"WspPodwPod, " +
				"WspSkupNkup, " +
				"OdpisBmcBil, " +
				"OdpisBpcPod, " +
				"BlokadaBil, " +
				"BlokadaPod, " +
				"Sezon, " +
				"MiesSezon, " +
				"OdpisBil, " +
				"OdpisPod, " +
				"WPBrutto, " +
				"UmPrzych, " +
				"UmRozch, " +
				"UmBiez, " +
				"UmKor, " +
				"UmNarast, " +
				"AmBilBiez, " +
				"AmBilKor, " +
				"AmPodBiez, " +
				"AmPodKor, " +
				"AmNKUP, " +
				"DotacjaNKUP, " +
				"UlgaInw, " +
				"WarUlepsz, " +
				"SyRoMaj, " +
				"SyGrRoMaj, " +
				"SyGoWy, " +
				"SyDotac, " +
				"SyRodzDz, " +
				"SyRodzWNP, " +
				"SyGrWNP, " +
				"SyTyp, " +
				"SyDostaw, " +
				"WskPrzychCa, " +
				"WskPrzychCz, " +
				"WskRozchCa, " +
				"WskRozchCz, " +
				"WskPrzerzutu, " +
				"WskLaczenia, " +
				"WskPodzialu, " +
				"WskZmianKRST, " +
				"WskUzywania, " +
				"WskUlepszania, " +
				"WskWNP, " +
				"WskModOdpisu, " +
				"RokProd, " +
				"MiesProd, " +
				"NrFabr, " +
				"Tresc1, " +
				"Tresc2, " +
				"LpDz, " +
				"PartKRST, " +
				"PartDSP, " +
				"PartNrInw, " +
				"PartSyZak, " +
				"PartSyStan, " +
				"PartSyMod, " +
				"IloCzSklad, " +
				"PrzeTran, " +
				"Koment, " +
				"P1Ok, " +
				"P2Ok, " +
				"RokDot, " +
				"McDot, " +
				"AmPodRozch, " +
				"AmPodNarast, " +
				"Puste96, " +
				"Puste97, " +
				"Puste98, " +
				"Puste99, " +
				"Puste100, " +
				"Oper, " +
				"DataCzas" +
				") VALUES (" +
				"@Rok, " +
				"@Mies, " +
				"@SyDok, " +
				"@GrDok, " +
				"@SyOper, " +
				"@NR_dokumentu, " +
				"@GrpNum, " +
				"@RokS, " +
				"@DzSyst, " +
				"@DzWyst, " +
				"@DzReal, " +
				"@DzEksl, " +
				"@DzZakup, " +
				"@KRST, " +
				"@DSP, " +
				"@NrInw, " +
				"@Nazwa, " +
				"@SyZak, " +
				"@SyStan, " +
				"@SyMod, " +
				"@LiczUmAm, " +
				"@RachBilPod, " +
				"@MetodaBil, " +
				"@MetodaPod, " +
				"@StopaUstBil, " +
				"@StopaUstPod, " +
				"@StopaBil, " +
				"@StopaPod, " +
				"@WspPodwBil, " +
				"@WspPodwPod, " +
				"@WspSkupNkup, " +
				"@OdpisBmcBil, " +
				"@OdpisBpcPod, " +
				"@BlokadaBil, " +
				"@BlokadaPod, " +
				"@Sezon, " +
				"@MiesSezon, " +
				"@OdpisBil, " +
				"@OdpisPod, " +
				"@WPBrutto, " +
				"@UmPrzych, " +
				"@UmRozch, " +
				"@UmBiez, " +
				"@UmKor, " +
				"@UmNarast, " +
				"@AmBilBiez, " +
				"@AmBilKor, " +
				"@AmPodBiez, " +
				"@AmPodKor, " +
				"@AmNKUP, " +
				"@DotacjaNKUP, " +
				"@UlgaInw, " +
				"@WarUlepsz, " +
				"@SyRoMaj, " +
				"@SyGrRoMaj, " +
				"@SyGoWy, " +
				"@SyDotac, " +
				"@SyRodzDz, " +
				"@SyRodzWNP, " +
				"@SyGrWNP, " +
				"@SyTyp, " +
				"@SyDostaw, " +
				"@WskPrzychCa, " +
				"@WskPrzychCz, " +
				"@WskRozchCa, " +
				"@WskRozchCz, " +
				"@WskPrzerzutu, " +
				"@WskLaczenia, " +
				"@WskPodzialu, " +
				"@WskZmianKRST, " +
				"@WskUzywania, " +
				"@WskUlepszania, " +
				"@WskWNP, " +
				"@WskModOdpisu, " +
				"@RokProd, " +
				"@MiesProd, " +
				"@NrFabr, " +
				"@Tresc1, " +
				"@Tresc2, " +
				"@LpDz, " +
				"@PartKRST, " +
				"@PartDSP, " +
				"@PartNrInw, " +
				"@PartSyZak, " +
				"@PartSyStan, " +
				"@PartSyMod, " +
				"@IloCzSklad, " +
				"@PrzeTran, " +
				"@Koment, " +
				"@P1Ok, " +
				"@P2Ok, " +
				"@RokDot, " +
				"@McDot, " +
				"@AmPodRozch, " +
				"@AmPodNarast, " +
				"@Puste96, " +
				"@Puste97, " +
				"@Puste98, " +
				"@Puste99, " +
				"@Puste100, " +
				"@Oper, " +
				"@DataCzas" +
				"); " +
				"SELECT SCOPE_IDENTITY();");

			// Each name passed to AddKnown must equal an @parameter in the command text, minus the
			// @ sign, or the value is not matched to that parameter. The int casts fix the bound
			// value's type as int, whatever type the property itself is declared with.
			Engine.AddKnown("Rok", (int)Rok);
			Engine.AddKnown("Mies", (int)Mies);
			// Text fields pass through StringToDbString before binding, so every text column gets
			// the same conversion; a new text column should use it too to stay consistent with the
			// rest.
			Engine.AddKnown("SyDok", Storage.StringToDbString(SyDok));
			Engine.AddKnown("GrDok", Storage.StringToDbString(GrDok));
			Engine.AddKnown("SyOper", Storage.StringToDbString(SyOper));
			Engine.AddKnown("NR_dokumentu", (int)NR_dokumentu);
			Engine.AddKnown("GrpNum", Storage.StringToDbString(GrpNum));
			Engine.AddKnown("RokS", (int)RokS);
			// The five Dz dates are bound as strings formatted with the pattern "YYYY/MM/DD",
			// while DataCzas at the end goes through DateToDbDate instead. A new date column must
			// pick one of these two conventions deliberately, since they are different helpers.
			Engine.AddKnown("DzSyst", Storage.DateToDbString(DzSyst,"YYYY/MM/DD"));
			Engine.AddKnown("DzWyst", Storage.DateToDbString(DzWyst,"YYYY/MM/DD"));
			Engine.AddKnown("DzReal", Storage.DateToDbString(DzReal,"YYYY/MM/DD"));
			Engine.AddKnown("DzEksl", Storage.DateToDbString(DzEksl,"YYYY/MM/DD"));
			Engine.AddKnown("DzZakup", Storage.DateToDbString(DzZakup,"YYYY/MM/DD"));
			Engine.AddKnown("KRST", (int)KRST);
			Engine.AddKnown("DSP", Storage.StringToDbString(DSP));
			Engine.AddKnown("NrInw", Storage.StringToDbString(NrInw));
			Engine.AddKnown("Nazwa", Storage.StringToDbString(Nazwa));
			Engine.AddKnown("SyZak", (int)SyZak);
			Engine.AddKnown("SyStan", (int)SyStan);
			Engine.AddKnown("SyMod", (int)SyMod);
			Engine.AddKnown("LiczUmAm", Storage.StringToDbString(LiczUmAm));
			Engine.AddKnown("RachBilPod", Storage.StringToDbString(RachBilPod));
			Engine.AddKnown("MetodaBil", Storage.StringToDbString(MetodaBil));
			Engine.AddKnown("MetodaPod", Storage.StringToDbString(MetodaPod));
			// Flags are bound through BooleanToDbBit, which keeps every yes/no column in one bit
			// representation.
			Engine.AddKnown("StopaUstBil", Storage.BooleanToDbBit(StopaUstBil));
			Engine.AddKnown("StopaUstPod", Storage.BooleanToDbBit(StopaUstPod));
			// Values bound without a helper or cast, such as StopaBil through WarUlepsz, keep the
			// property's own type, so the database column has to accept that type directly.
			Engine.AddKnown("StopaBil", StopaBil);
			Engine.AddKnown("StopaPod", StopaPod);
			Engine.AddKnown("WspPodwBil", WspPodwBil);
			Engine.AddKnown("WspPodwPod", WspPodwPod);
			Engine.AddKnown("WspSkupNkup", WspSkupNkup);
			Engine.AddKnown("OdpisBmcBil", Storage.BooleanToDbBit(OdpisBmcBil));
			Engine.AddKnown("OdpisBpcPod", Storage.BooleanToDbBit(OdpisBpcPod));
			Engine.AddKnown("BlokadaBil", Storage.BooleanToDbBit(BlokadaBil));
			Engine.AddKnown("BlokadaPod", Storage.BooleanToDbBit(BlokadaPod));
			Engine.AddKnown("Sezon", Storage.BooleanToDbBit(Sezon));
			Engine.AddKnown("MiesSezon", Storage.StringToDbString(MiesSezon));
			Engine.AddKnown("OdpisBil", OdpisBil);
			Engine.AddKnown("OdpisPod", OdpisPod);
			Engine.AddKnown("WPBrutto", WPBrutto);
			Engine.AddKnown("UmPrzych", UmPrzych);
			Engine.AddKnown("UmRozch", UmRozch);
			Engine.AddKnown("UmBiez", UmBiez);
			Engine.AddKnown("UmKor", UmKor);
			Engine.AddKnown("UmNarast", UmNarast);
			Engine.AddKnown("AmBilBiez", AmBilBiez);
			Engine.AddKnown("AmBilKor", AmBilKor);
			Engine.AddKnown("AmPodBiez", AmPodBiez);
			Engine.AddKnown("AmPodKor", AmPodKor);
			Engine.AddKnown("AmNKUP", AmNKUP);
			Engine.AddKnown("DotacjaNKUP", DotacjaNKUP);
			Engine.AddKnown("UlgaInw", UlgaInw);
			Engine.AddKnown("WarUlepsz", WarUlepsz);
			Engine.AddKnown("SyRoMaj", Storage.StringToDbString(SyRoMaj));
			Engine.AddKnown("SyGrRoMaj", Storage.StringToDbString(SyGrRoMaj));
			Engine.AddKnown("SyGoWy", Storage.StringToDbString(SyGoWy));
			Engine.AddKnown("SyDotac", Storage.StringToDbString(SyDotac));
			Engine.AddKnown("SyRodzDz", Storage.StringToDbString(SyRodzDz));
			Engine.AddKnown("SyRodzWNP", Storage.StringToDbString(SyRodzWNP));
			Engine.AddKnown("SyGrWNP", Storage.StringToDbString(SyGrWNP));
			Engine.AddKnown("SyTyp", Storage.StringToDbString(SyTyp));
			// SyDostaw is cast to int although the neighbouring Sy fields go through
			// StringToDbString. Each field follows its own conversion, not its name prefix.
			Engine.AddKnown("SyDostaw", (int)SyDostaw);
			Engine.AddKnown("WskPrzychCa", Storage.BooleanToDbBit(WskPrzychCa));
			Engine.AddKnown("WskPrzychCz", Storage.BooleanToDbBit(WskPrzychCz));
			Engine.AddKnown("WskRozchCa", Storage.BooleanToDbBit(WskRozchCa));
			Engine.AddKnown("WskRozchCz", Storage.BooleanToDbBit(WskRozchCz));
			Engine.AddKnown("WskPrzerzutu", Storage.BooleanToDbBit(WskPrzerzutu));
			Engine.AddKnown("WskLaczenia", Storage.BooleanToDbBit(WskLaczenia));
			Engine.AddKnown("WskPodzialu", Storage.BooleanToDbBit(WskPodzialu));
			Engine.AddKnown("WskZmianKRST", Storage.BooleanToDbBit(WskZmianKRST));
			Engine.AddKnown("WskUzywania", Storage.BooleanToDbBit(WskUzywania));
			Engine.AddKnown("WskUlepszania", Storage.BooleanToDbBit(WskUlepszania));
			Engine.AddKnown("WskWNP", Storage.BooleanToDbBit(WskWNP));
			Engine.AddKnown("WskModOdpisu", Storage.BooleanToDbBit(WskModOdpisu));
			Engine.AddKnown("RokProd", (int)RokProd);
			Engine.AddKnown("MiesProd", (int)MiesProd);
			Engine.AddKnown("NrFabr", Storage.StringToDbString(NrFabr));
			Engine.AddKnown("Tresc1", Storage.StringToDbString(Tresc1));
			Engine.AddKnown("Tresc2", Storage.StringToDbString(Tresc2));
			Engine.AddKnown("LpDz", (int)LpDz);
			Engine.AddKnown("PartKRST", (int)PartKRST);
			Engine.AddKnown("PartDSP", Storage.StringToDbString(PartDSP));
			Engine.AddKnown("PartNrInw", Storage.StringToDbString(PartNrInw));
			Engine.AddKnown("PartSyZak", (int)PartSyZak);
			Engine.AddKnown("PartSyStan", (int)PartSyStan);
			Engine.AddKnown("PartSyMod", (int)PartSyMod);
			Engine.AddKnown("IloCzSklad", (int)IloCzSklad);
			Engine.AddKnown("PrzeTran", Storage.BooleanToDbBit(PrzeTran));
			Engine.AddKnown("Koment", Storage.StringToDbString(Koment));
			Engine.AddKnown("P1Ok", Storage.BooleanToDbBit(P1Ok));
			Engine.AddKnown("P2Ok", Storage.BooleanToDbBit(P2Ok));
			Engine.AddKnown("RokDot", (int)RokDot);
			Engine.AddKnown("McDot", (int)McDot);
			Engine.AddKnown("AmPodRozch", AmPodRozch);
			Engine.AddKnown("AmPodNarast", AmPodNarast);
			// The Puste fields are bound with mixed conversions: 96 and 97 unconverted, 98 and 99
			// as bits, and 100 as a string. All five must still be bound because the command text
			// lists them.
			Engine.AddKnown("Puste96", Puste96);
			Engine.AddKnown("Puste97", Puste97);
			Engine.AddKnown("Puste98", Storage.BooleanToDbBit(Puste98));
			Engine.AddKnown("Puste99", Storage.BooleanToDbBit(Puste99));
			Engine.AddKnown("Puste100", Storage.StringToDbString(Puste100));
			Engine.AddKnown("Oper", Storage.StringToDbString(Oper));
			// DataCzas is the only field converted with DateToDbDate rather than formatted into a
			// date string.
			Engine.AddKnown("DataCzas", Storage.DateToDbDate(DataCzas));
			// InitSource is called only after every value named in the command text has been
			// added, so the INSERT and SCOPE_IDENTITY batch is handed over complete.
			Engine.InitSource();

			// UpdateIdentity runs only after InitSource has returned, so whatever it does with the
			// batch's SCOPE_IDENTITY() result follows the insert; if InitSource throws, this call
			// is not reached.
			UpdateIdentity();
		}
	}
}
