/*
 * Creates and fills a SQL Server table named by SourceName, whose columns are all declared NOT
 * NULL. CreateTable runs an idempotent CREATE TABLE, then adds a clustered primary key from
 * GetKey, but only for types without a field named identity. Write uses HasIdentity to choose
 * between Insert and Update, and HasIdentity looks at six identity-prefixed members. Insert
 * converts each property with the Storage helpers into the shape its column expects and binds it
 * as a named parameter of one DataEngine command. It then calls InitSource and, after that,
 * UpdateIdentity.
 */
using KMPRuntime.Database;
using System.Data.SqlClient;
using System.Reflection;

namespace RalsaDex
{
	public partial class TableDokOper : ISqlTable
	{
		//Create the actual table
		public virtual void CreateTable()
		{
			// The IF NOT EXISTS guard makes repeat calls harmless: once a table named SourceName
			// appears in INFORMATION_SCHEMA.TABLES, nothing is created, so column changes made
			// here never reach databases that already have the table. The existence check compares
			// the plain SourceName, while CREATE uses SQLSafeSourceName. Because every column is
			// NOT NULL without a default, a column added here but missing from Insert's column
			// list makes every insert fail.
			DataEngine cmd = new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" + this.SourceName + "') CREATE TABLE " + SQLSafeSourceName + " (Rok int not null, Mies int not null, SyDok varchar(3) not null, GrDok varchar(3) not null, SyOper varchar(6) not null, NR_dokumentu int not null, GrpNum varchar(3) not null, RokS int not null, DzSyst char(8) not null, DzWyst char(8) not null, DzReal char(8) not null, DzEksl char(8) not null, DzZakup char(8) not null, KRST int not null, DSP varchar(4) not null, NrInw varchar(10) not null, Nazwa varchar(40) not null, SyZak int not null, SyStan int not null, SyMod int not null, LiczUmAm varchar(2) not null, RachBilPod char(1) not null, MetodaBil varchar(2) not null, MetodaPod varchar(2) not null, StopaUstBil bit not null, StopaUstPod bit not null, StopaBil decimal(5,2) not null, StopaPod decimal(5,2) not null, WspPodwBil decimal(5,2) not null, WspPodwPod decimal(5,2) not null, WspSkupNkup decimal(5,4) not null, OdpisBmcBil bit not null, OdpisBpcPod bit not null, BlokadaBil bit not null, BlokadaPod bit not null, Sezon bit not null, MiesSezon varchar(12) not null, OdpisBil decimal(11,2) not null, OdpisPod decimal(11,2) not null, WPBrutto decimal(11,2) not null, UmPrzych decimal(11,2) not null, UmRozch decimal(11,2) not null, UmBiez decimal(11,2) not null, UmKor decimal(11,2) not null, UmNarast decimal(11,2) not null, AmBilBiez decimal(11,2) not null, AmBilKor decimal(11,2) not null, AmPodBiez decimal(11,2) not null, AmPodKor decimal(11,2) not null, AmNKUP decimal(11,2) not null, DotacjaNKUP decimal(11,2) not null, UlgaInw decimal(11,2) not null, WarUlepsz decimal(11,2) not null, SyRoMaj varchar(6) not null, SyGrRoMaj varchar(6) not null, SyGoWy varchar(6) not null, SyDotac varchar(6) not null, SyRodzDz varchar(6) not null, SyRodzWNP varchar(6) not null, SyGrWNP varchar(6) not null, SyTyp varchar(6) not null, SyDostaw int not null, WskPrzychCa bit not null, WskPrzychCz bit not null, WskRozchCa bit not null, WskRozchCz bit not null, WskPrzerzutu bit not null, WskLaczenia bit not null, WskPodzialu bit not null, WskZmianKRST bit not null, WskUzywania bit not null, WskUlepszania bit not null, WskWNP bit not null, WskModOdpisu bit not null, RokProd int not null, MiesProd int not null, NrFabr varchar(20) not null, Tresc1 varchar(20) not null, Tresc2 varchar(20) not null, LpDz int not null, PartKRST int not null, PartDSP varchar(4) not null, PartNrInw varchar(10) not null, PartSyZak int not null, PartSyStan int not null, PartSyMod int not null, IloCzSklad int not null, PrzeTran bit not null, Koment varchar(30) not null, P1Ok bit not null, P2Ok bit not null, RokDot int not null, McDot int not null, AmPodRozch decimal(11,2) not null, AmPodNarast decimal(11,2) not null, Puste96 decimal(11,2) not null, Puste97 decimal(11,2) not null, Puste98 bit not null, Puste99 bit not null, Puste100 varchar(30) not null)");
			cmd.Execute();

			bool ok = true;
			// The lookup runs on the runtime type, so a derived class that declares an instance
			// field named identity, public or not, skips the primary key step below. The value is
			// null only when no such field is found.
			FieldInfo member = this.GetType().GetField("identity", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			ok = (member != null);
			if (!ok)
			{
				// The key is added only when the database is not INFRA_ROB and KeyCount reports at
				// least one key column.
				if ((databaseName != "INFRA_ROB") && (KeyCount() > 0))
				{
					// The same DataEngine is reused with new SQL. If the table already has any
					// PRIMARY KEY constraint, it is left alone. Otherwise a clustered key named
					// PK_ followed by SourceName is built over the columns from GetKey(1, true).
					// SQL Server refuses the constraint if existing rows hold duplicate or null
					// values in those columns.
					cmd.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME='" + this.SourceName + "' and CONSTRAINT_TYPE='PRIMARY KEY') alter table " + this.SQLSafeSourceName + " add constraint PK_" + this.SourceName + " primary key clustered (" + this.GetKey(1,true) + ")");
					cmd.Execute();
				}
			}
		}

		//Create a record. If the record already exists, update instead.
		public virtual bool HasIdentity()
		{
			// Returns true as soon as any one of the six identity members is null, so true means
			// the row's identity is incomplete. Example: identityRok and identityMies are set but
			// identityNrInw is null, which gives true, and Write inserts. Only when all six are
			// non-null does it return false, and then Write updates.
			return identityRok == null || identityMies == null || identityKRST == null || identityNrInw == null || identitySyDok == null || identityNrDokumentu == null;
		}
		public virtual void Write()
		{
			// HasIdentity, Insert and Update are all virtual, so a subclass overriding any of them
			// changes this dispatch.
			if(HasIdentity())
			{
				Insert();
			}
			else
			{
				Update();
			}
		}

		//Create a new record
		public virtual void Insert()
		{
			// Columns are named explicitly in the same order as in CREATE TABLE, and each @name
			// needs a matching AddKnown below. The batch ends with SELECT SCOPE_IDENTITY(), so the
			// same round trip also returns the identity value last generated in this scope.
			DataEngine cmd = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Rok, Mies, SyDok, GrDok, SyOper, NR_dokumentu, GrpNum, RokS, DzSyst, DzWyst, DzReal, DzEksl, DzZakup, KRST, DSP, NrInw, Nazwa, SyZak, SyStan, SyMod, LiczUmAm, RachBilPod, MetodaBil, MetodaPod, StopaUstBil, StopaUstPod, StopaBil, StopaPod, WspPodwBil, WspPodwPod, WspSkupNkup, OdpisBmcBil, OdpisBpcPod, BlokadaBil, BlokadaPod, Sezon, MiesSezon, OdpisBil, OdpisPod, WPBrutto, UmPrzych, UmRozch, UmBiez, UmKor, UmNarast, AmBilBiez, AmBilKor, AmPodBiez, AmPodKor, AmNKUP, DotacjaNKUP, UlgaInw, WarUlepsz, SyRoMaj, SyGrRoMaj, SyGoWy, SyDotac, SyRodzDz, SyRodzWNP, SyGrWNP, SyTyp, SyDostaw, WskPrzychCa, WskPrzychCz, WskRozchCa, WskRozchCz, WskPrzerzutu, WskLaczenia, WskPodzialu, WskZmianKRST, WskUzywania, WskUlepszania, WskWNP, WskModOdpisu, RokProd, MiesProd, NrFabr, Tresc1, Tresc2, LpDz, PartKRST, PartDSP, PartNrInw, PartSyZak, PartSyStan, PartSyMod, IloCzSklad, PrzeTran, Koment, P1Ok, P2Ok, RokDot, McDot, AmPodRozch, AmPodNarast, Puste96, Puste97, Puste98, Puste99, Puste100) VALUES (@Rok, @Mies, @SyDok, @GrDok, @SyOper, @NR_dokumentu, @GrpNum, @RokS, @DzSyst, @DzWyst, @DzReal, @DzEksl, @DzZakup, @KRST, @DSP, @NrInw, @Nazwa, @SyZak, @SyStan, @SyMod, @LiczUmAm, @RachBilPod, @MetodaBil, @MetodaPod, @StopaUstBil, @StopaUstPod, @StopaBil, @StopaPod, @WspPodwBil, @WspPodwPod, @WspSkupNkup, @OdpisBmcBil, @OdpisBpcPod, @BlokadaBil, @BlokadaPod, @Sezon, @MiesSezon, @OdpisBil, @OdpisPod, @WPBrutto, @UmPrzych, @UmRozch, @UmBiez, @UmKor, @UmNarast, @AmBilBiez, @AmBilKor, @AmPodBiez, @AmPodKor, @AmNKUP, @DotacjaNKUP, @UlgaInw, @WarUlepsz, @SyRoMaj, @SyGrRoMaj, @SyGoWy, @SyDotac, @SyRodzDz, @SyRodzWNP, @SyGrWNP, @SyTyp, @SyDostaw, @WskPrzychCa, @WskPrzychCz, @WskRozchCa, @WskRozchCz, @WskPrzerzutu, @WskLaczenia, @WskPodzialu, @WskZmianKRST, @WskUzywania, @WskUlepszania, @WskWNP, @WskModOdpisu, @RokProd, @MiesProd, @NrFabr, @Tresc1, @Tresc2, @LpDz, @PartKRST, @PartDSP, @PartNrInw, @PartSyZak, @PartSyStan, @PartSyMod, @IloCzSklad, @PrzeTran, @Koment, @P1Ok, @P2Ok, @RokDot, @McDot, @AmPodRozch, @AmPodNarast, @Puste96, @Puste97, @Puste98, @Puste99, @Puste100); SELECT SCOPE_IDENTITY();");
			// Wrapped values such as Rok, Mies and SyDok are read through their inner members with
			// no null checks. Each wrapper object must be assigned before Insert, or a
			// NullReferenceException is thrown.
			cmd.AddKnown("Rok", this.Rok.Rok);
			cmd.AddKnown("Mies", this.Mies.Miesiac);
			// Text goes through Storage.StringToDbString before binding. The column sizes in
			// CREATE TABLE, such as varchar(3) for SyDok or varchar(40) for Nazwa, bound what can
			// be stored.
			cmd.AddKnown("SyDok", Storage.StringToDbString(this.SyDok.SY_dokumentu_Z));
			cmd.AddKnown("GrDok", Storage.StringToDbString(this.GrDok));
			cmd.AddKnown("SyOper", Storage.StringToDbString(this.SyOper));
			cmd.AddKnown("NR_dokumentu", this.NrDokumentu.NR_dokumentu);
			cmd.AddKnown("GrpNum", Storage.StringToDbString(this.GrpNum));
			cmd.AddKnown("RokS", this.RokS.Rok);
			// Dates are turned into text by Storage.DateToDbString with the "YYYY/MM/DDZ" pattern
			// and stored in char(8) columns, so whatever that helper returns for this pattern has
			// to fit in eight characters.
			cmd.AddKnown("DzSyst", Storage.DateToDbString(this.DzSyst, "YYYY/MM/DDZ"));
			cmd.AddKnown("DzWyst", Storage.DateToDbString(this.DzWyst, "YYYY/MM/DDZ"));
			cmd.AddKnown("DzReal", Storage.DateToDbString(this.DzReal, "YYYY/MM/DDZ"));
			cmd.AddKnown("DzEksl", Storage.DateToDbString(this.DzEksl, "YYYY/MM/DDZ"));
			cmd.AddKnown("DzZakup", Storage.DateToDbString(this.DzZakup, "YYYY/MM/DDZ"));
			cmd.AddKnown("KRST", this.KRST);
			cmd.AddKnown("DSP", Storage.StringToDbString(this.DSP));
			cmd.AddKnown("NrInw", Storage.StringToDbString(this.NrInw));
			cmd.AddKnown("Nazwa", Storage.StringToDbString(this.Nazwa.NZ_asortymentu));
			cmd.AddKnown("SyZak", this.SyZak.SY_zakladu_Z);
			cmd.AddKnown("SyStan", this.SyStan.Konto_anal_);
			cmd.AddKnown("SyMod", this.SyMod.Konto_anal_);
			cmd.AddKnown("LiczUmAm", Storage.StringToDbString(this.LiczUmAm));
			cmd.AddKnown("RachBilPod", Storage.StringToDbString(this.RachBilPod));
			cmd.AddKnown("MetodaBil", Storage.StringToDbString(this.MetodaBil));
			cmd.AddKnown("MetodaPod", Storage.StringToDbString(this.MetodaPod));
			// Yes/no flags are held in wrapper objects whose Tak_Nie_P member
			// Storage.BooleanToDbBit converts for the bit columns.
			cmd.AddKnown("StopaUstBil", Storage.BooleanToDbBit(this.StopaUstBil.Tak_Nie_P));
			cmd.AddKnown("StopaUstPod", Storage.BooleanToDbBit(this.StopaUstPod.Tak_Nie_P));
			// Rates and factors are bound unchanged. StopaBil and StopaPod go into decimal(5,2),
			// which holds at most 999.99. WspSkupNkup goes into decimal(5,4), whose largest value
			// is 9.9999, so a value of 10 overflows on the server and the insert fails.
			cmd.AddKnown("StopaBil", this.StopaBil);
			cmd.AddKnown("StopaPod", this.StopaPod);
			cmd.AddKnown("WspPodwBil", this.WspPodwBil);
			cmd.AddKnown("WspPodwPod", this.WspPodwPod);
			cmd.AddKnown("WspSkupNkup", this.WspSkupNkup);
			cmd.AddKnown("OdpisBmcBil", Storage.BooleanToDbBit(this.OdpisBmcBil.Tak_Nie_P));
			cmd.AddKnown("OdpisBpcPod", Storage.BooleanToDbBit(this.OdpisBpcPod.Tak_Nie_P));
			cmd.AddKnown("BlokadaBil", Storage.BooleanToDbBit(this.BlokadaBil.Tak_Nie_P));
			cmd.AddKnown("BlokadaPod", Storage.BooleanToDbBit(this.BlokadaPod.Tak_Nie_P));
			cmd.AddKnown("Sezon", Storage.BooleanToDbBit(this.Sezon.Tak_Nie_P));
			cmd.AddKnown("MiesSezon", Storage.StringToDbString(this.MiesSezon));
			// Amounts go into decimal(11,2) columns, which allow nine digits before the point, so
			// 999999999.99 is the ceiling. A value like 12.345 is rounded to two places and stored
			// as 12.35.
			cmd.AddKnown("OdpisBil", this.OdpisBil);
			cmd.AddKnown("OdpisPod", this.OdpisPod);
			cmd.AddKnown("WPBrutto", this.WPBrutto);
			cmd.AddKnown("UmPrzych", this.UmPrzych);
			cmd.AddKnown("UmRozch", this.UmRozch);
			cmd.AddKnown("UmBiez", this.UmBiez);
			cmd.AddKnown("UmKor", this.UmKor);
			cmd.AddKnown("UmNarast", this.UmNarast);
			cmd.AddKnown("AmBilBiez", this.AmBilBiez);
			cmd.AddKnown("AmBilKor", this.AmBilKor);
			cmd.AddKnown("AmPodBiez", this.AmPodBiez);
			cmd.AddKnown("AmPodKor", this.AmPodKor);
			cmd.AddKnown("AmNKUP", this.AmNKUP);
			cmd.AddKnown("DotacjaNKUP", this.DotacjaNKUP);
			cmd.AddKnown("UlgaInw", this.UlgaInw);
			cmd.AddKnown("WarUlepsz", this.WarUlepsz);
			cmd.AddKnown("SyRoMaj", Storage.StringToDbString(this.SyRoMaj));
			cmd.AddKnown("SyGrRoMaj", Storage.StringToDbString(this.SyGrRoMaj));
			cmd.AddKnown("SyGoWy", Storage.StringToDbString(this.SyGoWy));
			cmd.AddKnown("SyDotac", Storage.StringToDbString(this.SyDotac));
			cmd.AddKnown("SyRodzDz", Storage.StringToDbString(this.SyRodzDz));
			cmd.AddKnown("SyRodzWNP", Storage.StringToDbString(this.SyRodzWNP));
			cmd.AddKnown("SyGrWNP", Storage.StringToDbString(this.SyGrWNP));
			cmd.AddKnown("SyTyp", Storage.StringToDbString(this.SyTyp));
			// SyDostaw is an int column filled from the Konto_anal_ member of its wrapper, the
			// same member used for SyStan and SyMod.
			cmd.AddKnown("SyDostaw", this.SyDostaw.Konto_anal_);
			cmd.AddKnown("WskPrzychCa", Storage.BooleanToDbBit(this.WskPrzychCa.Tak_Nie_P));
			cmd.AddKnown("WskPrzychCz", Storage.BooleanToDbBit(this.WskPrzychCz.Tak_Nie_P));
			cmd.AddKnown("WskRozchCa", Storage.BooleanToDbBit(this.WskRozchCa.Tak_Nie_P));
			cmd.AddKnown("WskRozchCz", Storage.BooleanToDbBit(this.WskRozchCz.Tak_Nie_P));
			cmd.AddKnown("WskPrzerzutu", Storage.BooleanToDbBit(this.WskPrzerzutu.Tak_Nie_P));
			cmd.AddKnown("WskLaczenia", Storage.BooleanToDbBit(this.WskLaczenia.Tak_Nie_P));
			cmd.AddKnown("WskPodzialu", Storage.BooleanToDbBit(this.WskPodzialu.Tak_Nie_P));
			cmd.AddKnown("WskZmianKRST", Storage.BooleanToDbBit(this.WskZmianKRST.Tak_Nie_P));
			cmd.AddKnown("WskUzywania", Storage.BooleanToDbBit(this.WskUzywania.Tak_Nie_P));
			cmd.AddKnown("WskUlepszania", Storage.BooleanToDbBit(this.WskUlepszania.Tak_Nie_P));
			cmd.AddKnown("WskWNP", Storage.BooleanToDbBit(this.WskWNP.Tak_Nie_P));
			cmd.AddKnown("WskModOdpisu", Storage.BooleanToDbBit(this.WskModOdpisu.Tak_Nie_P));
			cmd.AddKnown("RokProd", this.RokProd.Rok);
			cmd.AddKnown("MiesProd", this.MiesProd.Miesiac);
			cmd.AddKnown("NrFabr", Storage.StringToDbString(this.NrFabr));
			cmd.AddKnown("Tresc1", Storage.StringToDbString(this.Tresc1));
			cmd.AddKnown("Tresc2", Storage.StringToDbString(this.Tresc2));
			cmd.AddKnown("LpDz", this.LpDz.Nr_kolejny);
			cmd.AddKnown("PartKRST", this.PartKRST);
			cmd.AddKnown("PartDSP", Storage.StringToDbString(this.PartDSP));
			cmd.AddKnown("PartNrInw", Storage.StringToDbString(this.PartNrInw));
			cmd.AddKnown("PartSyZak", this.PartSyZak.SY_zakladu_Z);
			cmd.AddKnown("PartSyStan", this.PartSyStan.Konto_anal_);
			cmd.AddKnown("PartSyMod", this.PartSyMod.Konto_anal_);
			cmd.AddKnown("IloCzSklad", this.IloCzSklad);
			cmd.AddKnown("PrzeTran", Storage.BooleanToDbBit(this.PrzeTran.Tak_Nie_P));
			cmd.AddKnown("Koment", Storage.StringToDbString(this.Koment.Tresc));
			// Unlike the other flags, P1Ok and P2Ok are passed to BooleanToDbBit directly rather
			// than through a Tak_Nie_P member.
			cmd.AddKnown("P1Ok", Storage.BooleanToDbBit(this.P1Ok));
			cmd.AddKnown("P2Ok", Storage.BooleanToDbBit(this.P2Ok));
			cmd.AddKnown("RokDot", this.RokDot.Rok);
			cmd.AddKnown("McDot", this.McDot.Miesiac);
			cmd.AddKnown("AmPodRozch", this.AmPodRozch);
			cmd.AddKnown("AmPodNarast", this.AmPodNarast);
			cmd.AddKnown("Puste96", this.Puste96);
			cmd.AddKnown("Puste97", this.Puste97);
			cmd.AddKnown("Puste98", Storage.BooleanToDbBit(this.Puste98.Tak_Nie_P));
			cmd.AddKnown("Puste99", Storage.BooleanToDbBit(this.Puste99.Tak_Nie_P));
			cmd.AddKnown("Puste100", Storage.StringToDbString(this.Puste100));

			// Every parameter named in the VALUES list has been added by this point, and the
			// command is set up once here, after the last AddKnown.
			cmd.InitSource();
			// HasIdentity reads the identity members, so a later Write on this object depends on
			// them. If UpdateIdentity fills all six, that Write takes the Update branch; if any is
			// still null, it inserts again.
			UpdateIdentity();
		}
	}
}
