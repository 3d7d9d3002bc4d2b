/*
 * Creates the AMor_NKaSTra table and writes rows to it for TableAMNKaSTra. GetKey supplies the
 * column lists used for sorting by key number. CreateTable issues a CREATE TABLE only when no
 * table of that name exists yet. Write sends the current object to Insert or Update depending on
 * whether the four identity fields are all set. Insert lists every column in the same order as
 * CreateTable and binds each property as a named parameter after converting it through the Storage
 * helpers. It then hands the command to the engine and calls UpdateIdentity.
 */
using KMPRuntime.Database;

namespace RalsaDex
{
	////////////////////////////////////////////////////////////////////////////////////////////
	// Table:      AMor_NKaSTra
	////////////////////////////////////////////////////////////////////////////////////////////
	public partial class TableAMNKaSTra : ISqlTable
	{
		/// <summary>The key numbers GetKey takes, by name (Key._1 is key 1).</summary>
		public static class Key { public const int _1 = 1; public const int _8 = 8; }

		/// <summary>
		/// Returns a comma-separated column list for an ORDER BY clause. With normalOrder false,
		/// the same columns come back with DESC after each one. Every key starts with Rok. Keys 1,
		/// 3, 5, 7 and 8 put Miesiac second, while keys 2, 4 and 6 move Miesiac to the end. For
		/// example, GetKey(2, false) returns "Rok DESC, KRST DESC, NrInw DESC, Miesiac DESC".
		/// </summary>
		public  virtual  string GetKey(int keyNumber,bool normalOrder = true)
		{
			// Key 1 lists exactly the four fields that HasIdentity tests (Rok, Miesiac, KRST,
			// NrInw), and it is also the list used for any unknown key number below.
			if (keyNumber == 1) {
				if (normalOrder) return "Rok, Miesiac, KRST, NrInw";
				else return "Rok DESC, Miesiac DESC, KRST DESC, NrInw DESC";
			}
			// Key 2 has the same four columns as key 1 but groups by Rok, then KRST and NrInw,
			// with Miesiac last, so one item's months sort together.
			if (keyNumber == 2) {
				if (normalOrder) return "Rok, KRST, NrInw, Miesiac";
				else return "Rok DESC, KRST DESC, NrInw DESC, Miesiac DESC";
			}
			// Keys 3, 5 and 7 each add one more column ahead of KRST: key 3 adds SyZak, key 5 adds
			// SyStan after it, and key 7 adds SyMod after that.
			if (keyNumber == 3) {
				if (normalOrder) return "Rok, Miesiac, SyZak, KRST, NrInw";
				else return "Rok DESC, Miesiac DESC, SyZak DESC, KRST DESC, NrInw DESC";
			}
			// Keys 4 and 6 are the Miesiac-last forms of keys 3 and 5, in the same way that key 2
			// relates to key 1.
			if (keyNumber == 4) {
				if (normalOrder) return "Rok, SyZak, KRST, NrInw, Miesiac";
				else return "Rok DESC, SyZak DESC, KRST DESC, NrInw DESC, Miesiac DESC";
			}
			if (keyNumber == 5) {
				if (normalOrder) return "Rok, Miesiac, SyZak, SyStan, KRST, NrInw";
				else return "Rok DESC, Miesiac DESC, SyZak DESC, SyStan DESC, KRST DESC, NrInw DESC";
			}
			if (keyNumber == 6) {
				if (normalOrder) return "Rok, SyZak, SyStan, KRST, NrInw, Miesiac";
				else return "Rok DESC, SyZak DESC, SyStan DESC, KRST DESC, NrInw DESC, Miesiac DESC";
			}
			if (keyNumber == 7) {
				if (normalOrder) return "Rok, Miesiac, SyZak, SyStan, SyMod, KRST, NrInw";
				else return "Rok DESC, Miesiac DESC, SyZak DESC, SyStan DESC, SyMod DESC, KRST DESC, NrInw DESC";
			}
			// Key 8 is the only list without KRST; it orders by Rok, Miesiac and NrInw alone.
			if (keyNumber == 8) {
				if (normalOrder) return "Rok, Miesiac, NrInw";
				else return "Rok DESC, Miesiac DESC, NrInw DESC";
			}
			// Any other number, such as 0, a negative value or 9 and above, does not throw but
			// falls back to key 1's ordering. A mistyped key therefore sorts silently by key 1.
			if (normalOrder) return "Rok, Miesiac, KRST, NrInw";
			else return "Rok DESC, Miesiac DESC, KRST DESC, NrInw DESC";
		}
		////////////////////////////////////////////////////////////////////////////////////
		// Create Table.
		////////////////////////////////////////////////////////////////////////////////////
		public virtual void CreateTable()
		{
			// The existence test puts SourceName straight into a quoted literal and matches on
			// TABLE_NAME only, while CREATE TABLE uses SQLSafeSourceName. If a table with that
			// name already exists, the whole batch does nothing, so editing the column list here
			// does not change an existing table. Every column is not null and has no default, so
			// every insert has to supply all of them.
			DataEngine engine = new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='"   + SourceName + "') "   + "CREATE TABLE "   + SQLSafeSourceName + " ("
				+ "Rok int not null, "
				+ "Miesiac int not null, "
				+ "KRST int not null, "
				+ "DSP varchar(4) not null, "
				+ "SyRodzWNP varchar(6) not null, "
				+ "NrInw varchar(10) not null, "
				+ "Nazwa varchar(40) not null, "
				+ "SyZak int not null, "
				+ "SyStan int not null, "
				+ "SyMod int not null, "
				+ "LiczUmAm varchar(2) not null, "
				+ "RachBilPod varchar(1) not null, "
				+ "MetodaBil varchar(2) not null, "
				+ "MetodaPod varchar(2) not null, "
				+ "StopaUstBil bit not null, "
				+ "StopaUstPod bit not null, "
				+ "StopaBil decimal(5,2) not null, "
				+ "StopaPod decimal(5,2) not null, "
				+ "WspPodwBil decimal(4,2) not null, "
				+ "WspPodwPod decimal(4,2) not null, "
				+ "WspSkupNskup decimal(5,4) not null, "
				+ "BlokadaBil bit not null, "
				+ "BlokadaPod bit not null, "
				+ "Sezon bit not null, "
				+ "OdpisBil decimal(11,2) not null, "
				+ "OdpisPod decimal(11,2) not null, "
				+ "WPBORR decimal(11,2) not null, "
				+ "WPPrzychRR decimal(11,2) not null, "
				+ "WPRozOgRR decimal(11,2) not null, "
				+ "WPRozCzRR decimal(11,2) not null, "
				+ "WPBrutto decimal(11,2) not null, "
				+ "UmBORR decimal(11,2) not null, "
				+ "UmPrzychRR decimal(11,2) not null, "
				+ "UmRozOgRR decimal(11,2) not null, "
				+ "UmRozCzRR decimal(11,2) not null, "
				+ "UmBiezRR decimal(11,2) not null, "
				+ "UmKorRR decimal(11,2) not null, "
				+ "UmNarast decimal(11,2) not null, "
				+ "WPBOMM decimal(11,2) not null, "
				+ "WPPrzychMM decimal(11,2) not null, "
				+ "WPRozOgMM decimal(11,2) not null, "
				+ "WPRozCzMM decimal(11,2) not null, "
				+ "UmBOMM decimal(11,2) not null, "
				+ "UmPrzychMM decimal(11,2) not null, "
				+ "UmRozOgMM decimal(11,2) not null, "
				+ "UmRozCzMM decimal(11,2) not null, "
				+ "UmBiezMM decimal(11,2) not null, "
				+ "UmKorMM decimal(11,2) not null, "
				+ "AmBilBORR decimal(11,2) not null, "
				+ "AmBilBiezRR decimal(11,2) not null, "
				+ "AmBilKorRR decimal(11,2) not null, "
				+ "AmBilRozCzRR decimal(11,2) not null, "
				+ "AmPodBORR decimal(11,2) not null, "
				+ "AmPodBiezRR decimal(11,2) not null, "
				+ "AmPodKorRR decimal(11,2) not null, "
				+ "AmPodRozCzRR decimal(11,2) not null, "
				+ "AmBilBOMM decimal(11,2) not null, "
				+ "AmBilBiezMM decimal(11,2) not null, "
				+ "AmBilKorMM decimal(11,2) not null, "
				+ "AmBilRozCzMM decimal(11,2) not null, "
				+ "AmPodBOMM decimal(11,2) not null, "
				+ "AmPodBiezMM decimal(11,2) not null, "
				+ "AmPodKorMM decimal(11,2) not null, "
				+ "AmPodRozCzMM decimal(11,2) not null, "
				+ "AmNKUPRR decimal(11,2) not null, "
				+ "AmNKUPMM decimal(11,2) not null, "
				+ "AmBilNarast decimal(11,2) not null, "
				+ "AmPodNarast decimal(11,2) not null, "
				+ "DotacNKUPNarast decimal(11,2) not null, "
				+ "DotacNKUPRR decimal(11,2) not null, "
				+ "DotacNKUPMM decimal(11,2) not null, "
				+ "DotacNRozCzRR decimal(11,2) not null, "
				+ "DotacNRozCzMM decimal(11,2) not null, "
				+ "UlgaInwNarast decimal(11,2) not null, "
				+ "UlgaInwRR decimal(11,2) not null, "
				+ "UlgaInwMM decimal(11,2) not null, "
				+ "UlgaInwRozCzRR decimal(11,2) not null, "
				+ "UlgaInwRozCzMM decimal(11,2) not null, "
				+ "SyRoMaj varchar(6) not null, "
				+ "SyGrRoMaj varchar(6) not null, "
				+ "SyGoWy varchar(6) not null, "
				+ "SyRodzDz varchar(6) not null, "
				+ "SumaIloCzSkl varchar(6) not null, "
				+ "SyGrWNP varchar(6) not null, "
				+ "SyDost int not null, "
				+ "SyDotacji varchar(6) not null, "
				+ "WskRozchCa bit not null, "
				+ "WskPrzerzutu bit not null, "
				+ "WskLaczenia bit not null, "
				+ "WskPodzialu bit not null, "
				+ "WspPrzeceny bit not null, "
				+ "WskZmianKRST bit not null, "
				+ "WskModerniz bit not null, "
				+ "WskDokOper bit not null, "
				+ "WskWNP bit not null, "
				+ "WskModOpis bit not null, "
				+ "DzZakup char(8) not null, "
				+ "DzPrzych char(8) not null, "
				+ "DzRozch char(8) not null, "
				+ "DzEkspl char(8) not null, "
				+ "RokProd int not null, "
				+ "MiesProd int not null, "
				+ "NrFabr varchar(20) not null, "
				+ "IloCzSkl int not null, "
				+ "SyTyp varchar(6) not null, "
				+ "IloKontMPK int not null, "
				+ "Komentarz varchar(70) not null, "
				+ "AmPodRozOgRR decimal(11,2) not null, "
				+ "AmPodRozOgMM decimal(11,2) not null, "
				+ "NrProgNapr decimal(11,2) not null, "
				+ "Puste111 decimal(11,2) not null, "
				+ "ZmianaZLpNa_D bit not null, "
				+ "Puste113 bit not null, "
				+ "Pusste114 varchar(30) not null, "
				+ "Oper varchar(10) not null, "
				+ "DataCzas datetime not null)");
			// Runs the conditional create as a single batch; no result is read back.
			engine.Execute();
		}
		////////////////////////////////////////////////////////////////////////////////////
		// Data Access Methods.
		////////////////////////////////////////////////////////////////////////////////////
		public virtual bool HasIdentity() { return identityRok == null || identityMiesiac == null || identityKRST == null || identityNrInw == null; }
		/// <summary>
		/// Chooses between insert and update using HasIdentity. If any of identityRok,
		/// identityMiesiac, identityKRST or identityNrInw is null, the object counts as new and is
		/// inserted. Update runs only when all four are set.
		/// </summary>
		public virtual void Write()
		{
			// The return keeps Update from also running in the same call after an insert.
			if (HasIdentity()) { Insert(); return; }
			// Reached only when all four identity fields are non-null.
			Update();
		}
		public virtual void Insert()
		{
			// The VALUES placeholders repeat the column names with an @ prefix, and AddKnown binds
			// them by those names. SELECT SCOPE_IDENTITY() is added to the same batch after the
			// insert.
			DataEngine engine = new DataEngine(databaseName,
				"INSERT INTO " + SQLSafeSourceName + " ("
				+ "Rok, "
				+ "Miesiac, "
				+ "KRST, "
				+ "DSP, "
				+ "SyRodzWNP, "
				+ "NrInw, "
				+ "Nazwa, "
				+ "SyZak, "
				+ "SyStan, "
				+ "SyMod, "
				+ "LiczUmAm, "
				+ "RachBilPod, "
				+ "MetodaBil, "
				+ "MetodaPod, "
				+ "StopaUstBil, "
				+ "StopaUstPod, "
				+ "StopaBil, "
				+ "StopaPod, "
				+ "WspPodwBil, "
				+ "WspPodwPod, "
				+ "WspSkupNskup, "
				+ "BlokadaBil, "
				+ "BlokadaPod, "
				+ "Sezon, "
				+ "OdpisBil, "
				+ "OdpisPod, "
				+ "WPBORR, "
				+ "WPPrzychRR, "
				+ "WPRozOgRR, "
				+ "WPRozCzRR, "
				+ "WPBrutto, "
				+ "UmBORR, "
				+ "UmPrzychRR, "
				+ "UmRozOgRR, "
				+ "UmRozCzRR, "
				+ "UmBiezRR, "
				+ "UmKorRR, "
				+ "UmNarast, "
				+ "WPBOMM, "
				+ "WPPrzychMM, "
				+ "WPRozOgMM, "
				+ "WPRozCzMM, "
				+ "UmBOMM, "
				+ "UmPrzychMM, "
				+ "UmRozOgMM, "
				+ "UmRozCzMM, "
				+ "UmBiezMM, "
				+ "UmKorMM, "
				+ "AmBilBORR, "
				+ "AmBilBiezRR, "
				+ "AmBilKorRR, "
				+ "AmBilRozCzRR, "
				+ "AmPodBORR, "
				+ "AmPodBiezRR, "
				+ "AmPodKorRR, "
				+ "AmPodRozCzRR, "
				+ "AmBilBOMM, "
				+ "AmBilBiezMM, "
				+ "AmBilKorMM, "
				+ "AmBilRozCzMM, "
				+ "AmPodBOMM, "
				+ "AmPodBiezMM, "
				+ "AmPodKorMM, "
				+ "AmPodRozCzMM, "
				+ "AmNKUPRR, "
				+ "AmNKUPMM, "
				+ "AmBilNarast, "
				+ "AmPodNarast, "
				+ "DotacNKUPNarast, "
				+ "DotacNKUPRR, "
				+ "DotacNKUPMM, "
				+ "DotacNRozCzRR, "
				+ "DotacNRozCzMM, "
				+ "UlgaInwNarast, "
				+ "UlgaInwRR, "
				+ "UlgaInwMM, "
				+ "UlgaInwRozCzRR, "
				+ "UlgaInwRozCzMM, "
				+ "SyRoMaj, "
				+ "SyGrRoMaj, "
				+ "SyGoWy, "
				+ "SyRodzDz, "
				+ "SumaIloCzSkl, "
				+ "SyGrWNP, "
				+ "SyDost, "
				+ "SyDotacji, "
				+ "WskRozchCa, "
				+ "WskPrzerzutu, "
				+ "WskLaczenia, "
				+ "WskPodzialu, "
				+ "WspPrzeceny, "
				+ "WskZmianKRST, "
				+ "WskModerniz, "
				+ "WskDokOper, "
				+ "WskWNP, "
				+ "WskModOpis, "
				+ "DzZakup, "
				+ "DzPrzych, "
				+ "DzRozch, "
				+ "DzEkspl, "
				+ "RokProd, "
				+ "MiesProd, "
				+ "NrFabr, "
				+ "IloCzSkl, "
				+ "SyTyp, "
				+ "IloKontMPK, "
				+ "Komentarz, "
				+ "AmPodRozOgRR, "
				+ "AmPodRozOgMM, "
				+ "NrProgNapr, "
				+ "Puste111, "
				+ "ZmianaZLpNa_D, "
				+ "Puste113, "
				+ "Pusste114, "
				+ "Oper, "
				+ "DataCzas) "
				+ "VALUES ("
				+ "@Rok, "
				+ "@Miesiac, "
				+ "@KRST, "
				+ "@DSP, "
				+ "@SyRodzWNP, "
				+ "@NrInw, "
				+ "@Nazwa, "
				+ "@SyZak, "
				+ "@SyStan, "
				+ "@SyMod, "
				+ "@LiczUmAm, "
				+ "@RachBilPod, "
				+ "@MetodaBil, "
				+ "@MetodaPod, "
				+ "@StopaUstBil, "
				+ "@StopaUstPod, "
				+ "@StopaBil, "
				+ "@StopaPod, "
				+ "@WspPodwBil, "
				+ "@WspPodwPod, "
				+ "@WspSkupNskup, "
				+ "@BlokadaBil, "
				+ "@BlokadaPod, "
				+ "@Sezon, "
				+ "@OdpisBil, "
				+ "@OdpisPod, "
				+ "@WPBORR, "
				+ "@WPPrzychRR, "
				+ "@WPRozOgRR, "
				+ "@WPRozCzRR, "
				+ "@WPBrutto, "
				+ "@UmBORR, "
				+ "@UmPrzychRR, "
				+ "@UmRozOgRR, "
				+ "@UmRozCzRR, "
				+ "@UmBiezRR, "
				+ "@UmKorRR, "
				+ "@UmNarast, "
				+ "@WPBOMM, "
				+ "@WPPrzychMM, "
				+ "@WPRozOgMM, "
				+ "@WPRozCzMM, "
				+ "@UmBOMM, "
				+ "@UmPrzychMM, "
				+ "@UmRozOgMM, "
				+ "@UmRozCzMM, "
				+ "@UmBiezMM, "
				+ "@UmKorMM, "
				+ "@AmBilBORR, "
				+ "@AmBilBiezRR, "
				+ "@AmBilKorRR, "
				+ "@AmBilRozCzRR, "
				+ "@AmPodBORR, "
				+ "@AmPodBiezRR, "
				+ "@AmPodKorRR, "
				+ "@AmPodRozCzRR, "
				+ "@AmBilBOMM, "
				+ "@AmBilBiezMM, "
				+ "@AmBilKorMM, "
				+ "@AmBilRozCzMM, "
				+ "@AmPodBOMM, "
				+ "@AmPodBiezMM, "
				+ "@AmPodKorMM, "
				+ "@AmPodRozCzMM, "
				+ "@AmNKUPRR, "
				+ "@AmNKUPMM, "
				+ "@AmBilNarast, "
				+ "@AmPodNarast, "
				+ "@DotacNKUPNarast, "
				+ "@DotacNKUPRR, "
				+ "@DotacNKUPMM, "
				+ "@DotacNRozCzRR, "
				+ "@DotacNRozCzMM, "
				+ "@UlgaInwNarast, "
				+ "@UlgaInwRR, "
				+ "@UlgaInwMM, "
				+ "@UlgaInwRozCzRR, "
				+ "@UlgaInwRozCzMM, "
				+ "@SyRoMaj, "
				+ "@SyGrRoMaj, "
				+ "@SyGoWy, "
				+ "@SyRodzDz, "
				+ "@SumaIloCzSkl, "
				+ "@SyGrWNP, "
				+ "@SyDost, "
				+ "@SyDotacji, "
				+ "@WskRozchCa, "
				+ "@WskPrzerzutu, "
				+ "@WskLaczenia, "
				+ "@WskPodzialu, "
				+ "@WspPrzeceny, "
				+ "@WskZmianKRST, "
				+ "@WskModerniz, "
				+ "@WskDokOper, "
				+ "@WskWNP, "
				+ "@WskModOpis, "
				+ "@DzZakup, "
				+ "@DzPrzych, "
				+ "@DzRozch, "
				+ "@DzEkspl, "
				+ "@RokProd, "
				+ "@MiesProd, "
				+ "@NrFabr, "
				+ "@IloCzSkl, "
				+ "@SyTyp, "
				+ "@IloKontMPK, "
				+ "@Komentarz, "
				+ "@AmPodRozOgRR, "
				+ "@AmPodRozOgMM, "
				+ "@NrProgNapr, "
				+ "@Puste111, "
				+ "@ZmianaZLpNa_D, "
				+ "@Puste113, "
				+ "@Pusste114, "
				+ "@Oper, "
				+ "@DataCzas); SELECT SCOPE_IDENTITY();");
			// Integer properties are cast to int to match the int columns: Rok, Miesiac, KRST, the
			// Sy codes stored as int, RokProd, MiesProd and the counts.
			engine.AddKnown("Rok", (int)Rok);
			engine.AddKnown("Miesiac", (int)Miesiac);
			engine.AddKnown("KRST", (int)KRST);
			// Text values go through Storage.StringToDbString before binding. Every varchar column
			// in this method follows the same pattern.
			engine.AddKnown("DSP", Storage.StringToDbString(DSP));
			engine.AddKnown("SyRodzWNP", Storage.StringToDbString(SyRodzWNP));
			engine.AddKnown("NrInw", Storage.StringToDbString(NrInw));
			engine.AddKnown("Nazwa", Storage.StringToDbString(Nazwa));
			// SyZak, SyStan and SyMod are int columns, unlike most Sy codes in the table, which
			// are varchar(6); that is why they are cast rather than converted to strings.
			engine.AddKnown("SyZak", (int)SyZak);
			engine.AddKnown("SyStan", (int)SyStan);
			engine.AddKnown("SyMod", (int)SyMod);
			engine.AddKnown("LiczUmAm", Storage.StringToDbString(LiczUmAm));
			engine.AddKnown("RachBilPod", Storage.StringToDbString(RachBilPod));
			engine.AddKnown("MetodaBil", Storage.StringToDbString(MetodaBil));
			engine.AddKnown("MetodaPod", Storage.StringToDbString(MetodaPod));
			// Boolean flags go through Storage.BooleanToDbBit to fill the bit columns. The Stopa,
			// Blokada, Sezon and Wsk flags all use this path.
			engine.AddKnown("StopaUstBil", Storage.BooleanToDbBit(StopaUstBil));
			engine.AddKnown("StopaUstPod", Storage.BooleanToDbBit(StopaUstPod));
			// Decimal values are bound as they are, and the column precision sets their range.
			// StopaBil and StopaPod are decimal(5,2), so at most 999.99. WspPodwBil is
			// decimal(4,2), at most 99.99. Nothing here checks a value before it reaches the
			// database.
			engine.AddKnown("StopaBil", StopaBil);
			engine.AddKnown("StopaPod", StopaPod);
			engine.AddKnown("WspPodwBil", WspPodwBil);
			engine.AddKnown("WspPodwPod", WspPodwPod);
			// WspSkupNskup is decimal(5,4), so it holds values up to 9.9999 with four places after
			// the point.
			engine.AddKnown("WspSkupNskup", WspSkupNskup);
			engine.AddKnown("BlokadaBil", Storage.BooleanToDbBit(BlokadaBil));
			engine.AddKnown("BlokadaPod", Storage.BooleanToDbBit(BlokadaPod));
			engine.AddKnown("Sezon", Storage.BooleanToDbBit(Sezon));
			// The amount columns from OdpisBil onward are decimal(11,2), which allows up to
			// 999,999,999.99 with two decimal places.
			engine.AddKnown("OdpisBil", OdpisBil);
			engine.AddKnown("OdpisPod", OdpisPod);
			engine.AddKnown("WPBORR", WPBORR);
			engine.AddKnown("WPPrzychRR", WPPrzychRR);
			engine.AddKnown("WPRozOgRR", WPRozOgRR);
			engine.AddKnown("WPRozCzRR", WPRozCzRR);
			engine.AddKnown("WPBrutto", WPBrutto);
			engine.AddKnown("UmBORR", UmBORR);
			engine.AddKnown("UmPrzychRR", UmPrzychRR);
			engine.AddKnown("UmRozOgRR", UmRozOgRR);
			engine.AddKnown("UmRozCzRR", UmRozCzRR);
			engine.AddKnown("UmBiezRR", UmBiezRR);
			engine.AddKnown("UmKorRR", UmKorRR);
			engine.AddKnown("UmNarast", UmNarast);
			engine.AddKnown("WPBOMM", WPBOMM);
			engine.AddKnown("WPPrzychMM", WPPrzychMM);
			engine.AddKnown("WPRozOgMM", WPRozOgMM);
			engine.AddKnown("WPRozCzMM", WPRozCzMM);
			engine.AddKnown("UmBOMM", UmBOMM);
			engine.AddKnown("UmPrzychMM", UmPrzychMM);
			engine.AddKnown("UmRozOgMM", UmRozOgMM);
			engine.AddKnown("UmRozCzMM", UmRozCzMM);
			engine.AddKnown("UmBiezMM", UmBiezMM);
			engine.AddKnown("UmKorMM", UmKorMM);
			engine.AddKnown("AmBilBORR", AmBilBORR);
			engine.AddKnown("AmBilBiezRR", AmBilBiezRR);
			engine.AddKnown("AmBilKorRR", AmBilKorRR);
			engine.AddKnown("AmBilRozCzRR", AmBilRozCzRR);
			engine.AddKnown("AmPodBORR", AmPodBORR);
			engine.AddKnown("AmPodBiezRR", AmPodBiezRR);
			engine.AddKnown("AmPodKorRR", AmPodKorRR);
			engine.AddKnown("AmPodRozCzRR", AmPodRozCzRR);
			engine.AddKnown("AmBilBOMM", AmBilBOMM);
			engine.AddKnown("AmBilBiezMM", AmBilBiezMM);
			engine.AddKnown("AmBilKorMM", AmBilKorMM);
			engine.AddKnown("AmBilRozCzMM", AmBilRozCzMM);
			engine.AddKnown("AmPodBOMM", AmPodBOMM);
			engine.AddKnown("AmPodBiezMM", AmPodBiezMM);
			engine.AddKnown("AmPodKorMM", AmPodKorMM);
			engine.AddKnown("AmPodRozCzMM", AmPodRozCzMM);
			engine.AddKnown("AmNKUPRR", AmNKUPRR);
			engine.AddKnown("AmNKUPMM", AmNKUPMM);
			engine.AddKnown("AmBilNarast", AmBilNarast);
			engine.AddKnown("AmPodNarast", AmPodNarast);
			engine.AddKnown("DotacNKUPNarast", DotacNKUPNarast);
			engine.AddKnown("DotacNKUPRR", DotacNKUPRR);
			engine.AddKnown("DotacNKUPMM", DotacNKUPMM);
			engine.AddKnown("DotacNRozCzRR", DotacNRozCzRR);
			engine.AddKnown("DotacNRozCzMM", DotacNRozCzMM);
			engine.AddKnown("UlgaInwNarast", UlgaInwNarast);
			engine.AddKnown("UlgaInwRR", UlgaInwRR);
			engine.AddKnown("UlgaInwMM", UlgaInwMM);
			engine.AddKnown("UlgaInwRozCzRR", UlgaInwRozCzRR);
			engine.AddKnown("UlgaInwRozCzMM", UlgaInwRozCzMM);
			engine.AddKnown("SyRoMaj", Storage.StringToDbString(SyRoMaj));
			engine.AddKnown("SyGrRoMaj", Storage.StringToDbString(SyGrRoMaj));
			engine.AddKnown("SyGoWy", Storage.StringToDbString(SyGoWy));
			engine.AddKnown("SyRodzDz", Storage.StringToDbString(SyRodzDz));
			engine.AddKnown("SumaIloCzSkl", Storage.StringToDbString(SumaIloCzSkl));
			engine.AddKnown("SyGrWNP", Storage.StringToDbString(SyGrWNP));
			// SyDost is int in the table, while the Sy codes around it are varchar(6), so it takes
			// a cast and not StringToDbString.
			engine.AddKnown("SyDost", (int)SyDost);
			engine.AddKnown("SyDotacji", Storage.StringToDbString(SyDotacji));
			engine.AddKnown("WskRozchCa", Storage.BooleanToDbBit(WskRozchCa));
			engine.AddKnown("WskPrzerzutu", Storage.BooleanToDbBit(WskPrzerzutu));
			engine.AddKnown("WskLaczenia", Storage.BooleanToDbBit(WskLaczenia));
			engine.AddKnown("WskPodzialu", Storage.BooleanToDbBit(WskPodzialu));
			engine.AddKnown("WspPrzeceny", Storage.BooleanToDbBit(WspPrzeceny));
			engine.AddKnown("WskZmianKRST", Storage.BooleanToDbBit(WskZmianKRST));
			engine.AddKnown("WskModerniz", Storage.BooleanToDbBit(WskModerniz));
			engine.AddKnown("WskDokOper", Storage.BooleanToDbBit(WskDokOper));
			engine.AddKnown("WskWNP", Storage.BooleanToDbBit(WskWNP));
			engine.AddKnown("WskModOpis", Storage.BooleanToDbBit(WskModOpis));
			// The four day columns, DzZakup, DzPrzych, DzRozch and DzEkspl, are char(8) text
			// columns. They are filled through DateToDbString with the "YYYY/MM/DD" pattern
			// argument, not stored as native dates.
			engine.AddKnown("DzZakup", Storage.DateToDbString(this.DzZakup, "YYYY/MM/DD"));
			engine.AddKnown("DzPrzych", Storage.DateToDbString(this.DzPrzych, "YYYY/MM/DD"));
			engine.AddKnown("DzRozch", Storage.DateToDbString(this.DzRozch, "YYYY/MM/DD"));
			engine.AddKnown("DzEkspl", Storage.DateToDbString(this.DzEkspl, "YYYY/MM/DD"));
			engine.AddKnown("RokProd", (int)RokProd);
			engine.AddKnown("MiesProd", (int)MiesProd);
			engine.AddKnown("NrFabr", Storage.StringToDbString(NrFabr));
			engine.AddKnown("IloCzSkl", (int)IloCzSkl);
			engine.AddKnown("SyTyp", Storage.StringToDbString(SyTyp));
			engine.AddKnown("IloKontMPK", (int)IloKontMPK);
			engine.AddKnown("Komentarz", Storage.StringToDbString(Komentarz));
			engine.AddKnown("AmPodRozOgRR", AmPodRozOgRR);
			engine.AddKnown("AmPodRozOgMM", AmPodRozOgMM);
			// NrProgNapr and Puste111 are decimal(11,2) columns and are bound directly like the
			// other amounts.
			engine.AddKnown("NrProgNapr", NrProgNapr);
			engine.AddKnown("Puste111", Puste111);
			engine.AddKnown("ZmianaZLpNa_D", Storage.BooleanToDbBit(ZmianaZLpNa_D));
			engine.AddKnown("Puste113", Storage.BooleanToDbBit(Puste113));
			// Pusste114 is spelled the same way in the table, the column list and the parameter
			// name, and all three must match for the binding to succeed.
			engine.AddKnown("Pusste114", Storage.StringToDbString(Pusste114));
			engine.AddKnown("Oper", Storage.StringToDbString(Oper));
			// DataCzas is the table's only datetime column, so it goes through DateToDbDate rather
			// than the string form used for the char(8) day columns.
			engine.AddKnown("DataCzas", Storage.DateToDbDate(this.DataCzas));
			// Unlike CreateTable, which calls Execute, this path gives the prepared insert to the
			// engine through InitSource.
			engine.InitSource();
			// UpdateIdentity runs only after InitSource returns normally. If InitSource throws, it
			// is skipped and the identity fields keep their earlier values, so a later Write still
			// chooses Insert.
			UpdateIdentity();
		}
	}
}
