/*
 * Creates the record's SQL Server table when it is missing and stores one record into it.
 * CreateTable runs a CREATE TABLE guarded by an INFORMATION_SCHEMA check, then may add a clustered
 * primary key. Write picks Insert or Update from the state of six identity fields, read through
 * HasIdentity. Insert binds every property to a named parameter, converting strings, dates and
 * flags through Storage helpers, then runs the statement and calls UpdateIdentity.
 */
using System.Linq;
using System.Reflection;
using System.Data.Common;
using KMPRuntime.Database;
using RalsaDex;


namespace RalsaDex
{
	 public partial class TableDokOper_KOP : KMPRuntime.Database.ISqlTable
	{
		/// <summary>
		/// Both steps are guarded by IF NOT EXISTS, so calling this again on an existing table
		/// changes nothing in that table; an existing primary key is never replaced.
		/// </summary>
		public virtual void CreateTable()
		{
            string dbname=databaseName;
			// The existence check matches TABLE_NAME against the plain SourceName, while CREATE
			// TABLE uses SQLSafeSourceName, so both names must refer to the same table. Every
			// column is declared not null, so each value bound in Insert must reach the database
			// as a non-null value. Column order and types here must stay in step with the column
			// list and AddKnown calls in Insert.
			string sql="IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='"+SourceName+"') CREATE TABLE "+SQLSafeSourceName+" (Rok int not null, Mies int not null, SyDok varchar(3) not null, GrDok varchar(3) not null, SyOper varchar(6) not null, NrDumentu int not null, GrpNum varchar(3) not null, RokS int not null, DzSyst char(8) not null, DzWyst char(8) not null, DzReal char(8) not null, DzEksl char(8) not null, DzZakup char(8) not null, KRST int not null, DSP varchar(4) not null, NrInw varchar(10) not null, Nazwa varchar(40) not null, SyZak int not null, SyStan int not null, SyMod int not null, LiczUmAm varchar(2) not null, RachBilPod char(1) not null, MetodaBil varchar(2) not null, MetodaPod varchar(2) not null, StopaUstBil bit not null, StopaUstPod bit not null, StopaBil decimal(5,2) not null, StopaPod decimal(5,2) not null, WspPodwBil decimal(5,2) not null, WspPodwPod decimal(5,2) not null, WspSkupNkup decimal(5,4) not null, OdpisBmcBil bit not null, OdpisBpcPod bit not null, BlokadaBil bit not null, BlokadaPod bit not null, Sezon bit not null, MiesSezon varchar(12) not null, OdpisBil decimal(11,2) not null, OdpisPod decimal(11,2) not null, WPBrutto decimal(11,2) not null, UmPrzych decimal(11,2) not null, UmRozch decimal(11,2) not null, UmBiez decimal(11,2) not null, UmKor decimal(11,2) not null, UmNarast decimal(11,2) not null, AmBilBiez decimal(11,2) not null, AmBilKor decimal(11,2) not null, AmPodBiez decimal(11,2) not null, AmPodKor decimal(11,2) not null, AmNKUP decimal(11,2) not null, DotacjaNKUP decimal(11,2) not null, UlgaInw decimal(11,2) not null, WarUlepsz decimal(11,2) not null, SyRoMaj varchar(6) not null, SyGrRoMaj varchar(6) not null, SyGoWy varchar(6) not null, SyDotac varchar(6) not null, SyRodzDz varchar(6) not null, SyRodzWNP varchar(6) not null, SyGrWNP varchar(6) not null, SyTyp varchar(6) not null, SyDostaw int not null, WskPrzychCa bit not null, WskPrzychCz bit not null, WskRozchCa bit not null, WskRozchCz bit not null, WskPrzerzutu bit not null, WskLaczenia bit not null, WskPodzialu bit not null, WskZmianKRST bit not null, WskUzywania bit not null, WskUlepszania bit not null, WskWNP bit not null, WskModOdpisu bit not null, RokProd int not null, MiesProd int not null, NrFabr varchar(20) not null, Tresc1 varchar(20) not null, Tresc2 varchar(20) not null, LpDz int not null, PartKRST int not null, PartDSP varchar(4) not null, PartNrInw varchar(10) not null, PartSyZak int not null, PartSyStan int not null, PartSyMod int not null, IloCzSklad int not null, PrzeTran bit not null, Koment varchar(30) not null, P1Ok bit not null, P2Ok bit not null, RokDot int not null, McDot int not null, AmPodRozch decimal(11,2) not null, AmPodNarast decimal(11,2) not null, Puste96 decimal(11,2) not null, Puste97 decimal(11,2) not null, Puste98 bit not null, Puste99 bit not null, Puste100 varchar(30) not null)";
			KMPRuntime.Database.DataEngine engine = new KMPRuntime.Database.DataEngine(dbname, sql);
            // The table must exist before the constraint step below, because the ALTER TABLE
            // targets it.
            engine.Execute();
			
			// The starting value true is always overwritten on the next lines; only the reflection
			// result decides.
			bool doConstraint=true;
			// Looks up an instance field named exactly "identity", public or non-public, on the
			// runtime type of this object, so a subclass that declares such a field changes the
			// outcome.
			System.Reflection.FieldInfo info=GetType().GetField("identity",BindingFlags.Public|BindingFlags.NonPublic|BindingFlags.Instance);
			doConstraint=info!=null;
			// A primary key is added only when all three hold: no "identity" field was found,
			// databaseName is not "INFRA_ROB", and KeyCount() returns more than zero. For example,
			// with no identity field, a database other than "INFRA_ROB" and KeyCount() of 2, the
			// constraint step runs.
			if(!doConstraint&&databaseName!="INFRA_ROB"&&KeyCount()>0)
			{
				// The same engine object is reused; SetSQL below swaps its command text before the
				// second Execute.
				KMPRuntime.Database.DataEngine enginec=engine;
				// The constraint is named "PK_" plus SourceName and is clustered over the column
				// list that GetKey(1,true) returns. The guard looks only for an existing PRIMARY
				// KEY on this table name, not for this constraint name.
				enginec.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME='"+SourceName+"' and CONSTRAINT_TYPE='PRIMARY KEY') alter table "+SQLSafeSourceName+" add constraint PK_"+SourceName+" primary key clustered ("+GetKey(1,true)+")");
				enginec.Execute();
			}
		}

		/// <summary>
		/// Returns true when any one of the six identity values is missing: Rok, Mies, KRST or
		/// NrDumentu without a value, or NrInw or SyDok null. For example, if the four numbers and
		/// SyDok are set but identityNrInw is null, the result is true.
		/// </summary>
		public virtual bool HasIdentity()
		{
			return !identityRok.HasValue||!identityMies.HasValue||!identityKRST.HasValue||identityNrInw==null||identitySyDok==null||!identityNrDumentu.HasValue;
		}

		/// <summary>
		/// Uses Insert when HasIdentity reports a missing identity value, otherwise Update. So one
		/// unset identity field is enough to send the record to Insert.
		/// </summary>
		public virtual void Write()
		{
			if(HasIdentity())
				Insert();
			else
				Update();
		}

		/// <summary>
		/// The column list, VALUES list and AddKnown calls must match name for name. A column added
		/// to the table needs an entry in all three.
		/// </summary>
		public virtual void Insert()
		{
			// SELECT SCOPE_IDENTITY() follows the INSERT in the same batch, so its result is the
			// identity value created within this statement's scope.
			KMPRuntime.Database.DataEngine engine=new KMPRuntime.Database.DataEngine(databaseName,"INSERT INTO "+SQLSafeSourceName+" (Rok, Mies, SyDok, GrDok, SyOper, NrDumentu, GrpNum, RokS, DzSyst, DzWyst, DzReal, DzEksl, DzZakup, KRST, DSP, NrInw, Nazwa, SyZak, SyStan, SyMod, LiczUmAm, RachBilPod, MetodaBil, MetodaPod, StopaUstBil, StopaUstPod, StopaBil, StopaPod, WspPodwBil, WspPodwPod, WspSkupNkup, OdpisBmcBil, OdpisBpcPod, BlokadaBil, BlokadaPod, Sezon, MiesSezon, OdpisBil, OdpisPod, WPBrutto, UmPrzych, UmRozch, UmBiez, UmKor, UmNarast, AmBilBiez, AmBilKor, AmPodBiez, AmPodKor, AmNKUP, DotacjaNKUP, UlgaInw, WarUlepsz, SyRoMaj, SyGrRoMaj, SyGoWy, SyDotac, SyRodzDz, SyRodzWNP, SyGrWNP, SyTyp, SyDostaw, WskPrzychCa, WskPrzychCz, WskRozchCa, WskRozchCz, WskPrzerzutu, WskLaczenia, WskPodzialu, WskZmianKRST, WskUzywania, WskUlepszania, WskWNP, WskModOdpisu, RokProd, MiesProd, NrFabr, Tresc1, Tresc2, LpDz, PartKRST, PartDSP, PartNrInw, PartSyZak, PartSyStan, PartSyMod, IloCzSklad, PrzeTran, Koment, P1Ok, P2Ok, RokDot, McDot, AmPodRozch, AmPodNarast, Puste96, Puste97, Puste98, Puste99, Puste100) VALUES (@Rok, @Mies, @SyDok, @GrDok, @SyOper, @NrDumentu, @GrpNum, @RokS, @DzSyst, @DzWyst, @DzReal, @DzEksl, @DzZakup, @KRST, @DSP, @NrInw, @Nazwa, @SyZak, @SyStan, @SyMod, @LiczUmAm, @RachBilPod, @MetodaBil, @MetodaPod, @StopaUstBil, @StopaUstPod, @StopaBil, @StopaPod, @WspPodwBil, @WspPodwPod, @WspSkupNkup, @OdpisBmcBil, @OdpisBpcPod, @BlokadaBil, @BlokadaPod, @Sezon, @MiesSezon, @OdpisBil, @OdpisPod, @WPBrutto, @UmPrzych, @UmRozch, @UmBiez, @UmKor, @UmNarast, @AmBilBiez, @AmBilKor, @AmPodBiez, @AmPodKor, @AmNKUP, @DotacjaNKUP, @UlgaInw, @WarUlepsz, @SyRoMaj, @SyGrRoMaj, @SyGoWy, @SyDotac, @SyRodzDz, @SyRodzWNP, @SyGrWNP, @SyTyp, @SyDostaw, @WskPrzychCa, @WskPrzychCz, @WskRozchCa, @WskRozchCz, @WskPrzerzutu, @WskLaczenia, @WskPodzialu, @WskZmianKRST, @WskUzywania, @WskUlepszania, @WskWNP, @WskModOdpisu, @RokProd, @MiesProd, @NrFabr, @Tresc1, @Tresc2, @LpDz, @PartKRST, @PartDSP, @PartNrInw, @PartSyZak, @PartSyStan, @PartSyMod, @IloCzSklad, @PrzeTran, @Koment, @P1Ok, @P2Ok, @RokDot, @McDot, @AmPodRozch, @AmPodNarast, @Puste96, @Puste97, @Puste98, @Puste99, @Puste100); SELECT SCOPE_IDENTITY();");

			// Many properties are wrapper objects, and only one inner member is bound, such as
			// Rok.Rok here and Mies.Miesiac next.
			engine.AddKnown("Rok",Rok.Rok);
			engine.AddKnown("Mies",Mies.Miesiac);
			// String values go through StringToDbString before binding. The not-null varchar
			// columns have fixed lengths, for example SyDok varchar(3) and Nazwa varchar(40).
			engine.AddKnown("SyDok",KMPRuntime.Database.Storage.StringToDbString(SyDok.SY_dokumentu_Z));
			engine.AddKnown("GrDok",KMPRuntime.Database.Storage.StringToDbString(GrDok));
			engine.AddKnown("SyOper",KMPRuntime.Database.Storage.StringToDbString(SyOper));
			engine.AddKnown("NrDumentu",NrDumentu.NR_dokumentu);
			engine.AddKnown("GrpNum",KMPRuntime.Database.Storage.StringToDbString(GrpNum));
			engine.AddKnown("RokS",RokS.Rok);
			// All five date columns pass through DateToDbString with the same format string, and
			// the result is bound to a char(8) column.
			engine.AddKnown("DzSyst",KMPRuntime.Database.Storage.DateToDbString(DzSyst,"YYYY/MM/DDZ"));
			engine.AddKnown("DzWyst",KMPRuntime.Database.Storage.DateToDbString(DzWyst,"YYYY/MM/DDZ"));
			engine.AddKnown("DzReal",KMPRuntime.Database.Storage.DateToDbString(DzReal,"YYYY/MM/DDZ"));
			engine.AddKnown("DzEksl",KMPRuntime.Database.Storage.DateToDbString(DzEksl,"YYYY/MM/DDZ"));
			engine.AddKnown("DzZakup",KMPRuntime.Database.Storage.DateToDbString(DzZakup,"YYYY/MM/DDZ"));
			// KRST is bound as it stands, with no conversion, into an int column.
			engine.AddKnown("KRST",KRST);
			engine.AddKnown("DSP",KMPRuntime.Database.Storage.StringToDbString(DSP));
			engine.AddKnown("NrInw",KMPRuntime.Database.Storage.StringToDbString(NrInw));
			engine.AddKnown("Nazwa",KMPRuntime.Database.Storage.StringToDbString(Nazwa.NZ_asortymentu));
			engine.AddKnown("SyZak",SyZak.SY_zakladu_Z);
			// SyStan, SyMod and later SyDostaw and the Part… equivalents bind their Konto_anal_
			// member into int columns.
			engine.AddKnown("SyStan",SyStan.Konto_anal_);
			engine.AddKnown("SyMod",SyMod.Konto_anal_);
			engine.AddKnown("LiczUmAm",KMPRuntime.Database.Storage.StringToDbString(LiczUmAm));
			engine.AddKnown("RachBilPod",KMPRuntime.Database.Storage.StringToDbString(RachBilPod));
			engine.AddKnown("MetodaBil",KMPRuntime.Database.Storage.StringToDbString(MetodaBil));
			engine.AddKnown("MetodaPod",KMPRuntime.Database.Storage.StringToDbString(MetodaPod));
			// Flag wrappers expose Tak_Nie_P, which BooleanToDbBit turns into a value for a bit
			// column.
			engine.AddKnown("StopaUstBil",KMPRuntime.Database.Storage.BooleanToDbBit(StopaUstBil.Tak_Nie_P));
			engine.AddKnown("StopaUstPod",KMPRuntime.Database.Storage.BooleanToDbBit(StopaUstPod.Tak_Nie_P));
			// Decimal values are bound directly. The columns have fixed precision, decimal(5,2)
			// for the rates and factors here and decimal(11,2) for the amounts below.
			engine.AddKnown("StopaBil",StopaBil);
			engine.AddKnown("StopaPod",StopaPod);
			engine.AddKnown("WspPodwBil",WspPodwBil);
			engine.AddKnown("WspPodwPod",WspPodwPod);
			// WspSkupNkup is the only decimal(5,4) column, so it keeps four places after the point
			// where the others keep two.
			engine.AddKnown("WspSkupNkup",WspSkupNkup);
			engine.AddKnown("OdpisBmcBil",KMPRuntime.Database.Storage.BooleanToDbBit(OdpisBmcBil.Tak_Nie_P));
			engine.AddKnown("OdpisBpcPod",KMPRuntime.Database.Storage.BooleanToDbBit(OdpisBpcPod.Tak_Nie_P));
			engine.AddKnown("BlokadaBil",KMPRuntime.Database.Storage.BooleanToDbBit(BlokadaBil.Tak_Nie_P));
			engine.AddKnown("BlokadaPod",KMPRuntime.Database.Storage.BooleanToDbBit(BlokadaPod.Tak_Nie_P));
			engine.AddKnown("Sezon",KMPRuntime.Database.Storage.BooleanToDbBit(Sezon.Tak_Nie_P));
			engine.AddKnown("MiesSezon",KMPRuntime.Database.Storage.StringToDbString(MiesSezon));
			engine.AddKnown("OdpisBil",OdpisBil);
			engine.AddKnown("OdpisPod",OdpisPod);
			engine.AddKnown("WPBrutto",WPBrutto);
			engine.AddKnown("UmPrzych",UmPrzych);
			engine.AddKnown("UmRozch",UmRozch);
			engine.AddKnown("UmBiez",UmBiez);
			engine.AddKnown("UmKor",UmKor);
			engine.AddKnown("UmNarast",UmNarast);
			engine.AddKnown("AmBilBiez",AmBilBiez);
			engine.AddKnown("AmBilKor",AmBilKor);
			engine.AddKnown("AmPodBiez",AmPodBiez);
			engine.AddKnown("AmPodKor",AmPodKor);
			engine.AddKnown("AmNKUP",AmNKUP);
			engine.AddKnown("DotacjaNKUP",DotacjaNKUP);
			engine.AddKnown("UlgaInw",UlgaInw);
			engine.AddKnown("WarUlepsz",WarUlepsz);
			engine.AddKnown("SyRoMaj",KMPRuntime.Database.Storage.StringToDbString(SyRoMaj));
			engine.AddKnown("SyGrRoMaj",KMPRuntime.Database.Storage.StringToDbString(SyGrRoMaj));
			engine.AddKnown("SyGoWy",KMPRuntime.Database.Storage.StringToDbString(SyGoWy));
			engine.AddKnown("SyDotac",KMPRuntime.Database.Storage.StringToDbString(SyDotac));
			engine.AddKnown("SyRodzDz",KMPRuntime.Database.Storage.StringToDbString(SyRodzDz));
			engine.AddKnown("SyRodzWNP",KMPRuntime.Database.Storage.StringToDbString(SyRodzWNP));
			engine.AddKnown("SyGrWNP",KMPRuntime.Database.Storage.StringToDbString(SyGrWNP));
			engine.AddKnown("SyTyp",KMPRuntime.Database.Storage.StringToDbString(SyTyp));
			engine.AddKnown("SyDostaw",SyDostaw.Konto_anal_);
			engine.AddKnown("WskPrzychCa",KMPRuntime.Database.Storage.BooleanToDbBit(WskPrzychCa.Tak_Nie_P));
			engine.AddKnown("WskPrzychCz",KMPRuntime.Database.Storage.BooleanToDbBit(WskPrzychCz.Tak_Nie_P));
			engine.AddKnown("WskRozchCa",KMPRuntime.Database.Storage.BooleanToDbBit(WskRozchCa.Tak_Nie_P));
			engine.AddKnown("WskRozchCz",KMPRuntime.Database.Storage.BooleanToDbBit(WskRozchCz.Tak_Nie_P));
			engine.AddKnown("WskPrzerzutu",KMPRuntime.Database.Storage.BooleanToDbBit(WskPrzerzutu.Tak_Nie_P));
			engine.AddKnown("WskLaczenia",KMPRuntime.Database.Storage.BooleanToDbBit(WskLaczenia.Tak_Nie_P));
			engine.AddKnown("WskPodzialu",KMPRuntime.Database.Storage.BooleanToDbBit(WskPodzialu.Tak_Nie_P));
			engine.AddKnown("WskZmianKRST",KMPRuntime.Database.Storage.BooleanToDbBit(WskZmianKRST.Tak_Nie_P));
			engine.AddKnown("WskUzywania",KMPRuntime.Database.Storage.BooleanToDbBit(WskUzywania.Tak_Nie_P));
			engine.AddKnown("WskUlepszania",KMPRuntime.Database.Storage.BooleanToDbBit(WskUlepszania.Tak_Nie_P));
			engine.AddKnown("WskWNP",KMPRuntime.Database.Storage.BooleanToDbBit(WskWNP.Tak_Nie_P));
			engine.AddKnown("WskModOdpisu",KMPRuntime.Database.Storage.BooleanToDbBit(WskModOdpisu.Tak_Nie_P));
			engine.AddKnown("RokProd",RokProd.Rok);
			engine.AddKnown("MiesProd",MiesProd.Miesiac);
			engine.AddKnown("NrFabr",KMPRuntime.Database.Storage.StringToDbString(NrFabr));
			engine.AddKnown("Tresc1",KMPRuntime.Database.Storage.StringToDbString(Tresc1));
			engine.AddKnown("Tresc2",KMPRuntime.Database.Storage.StringToDbString(Tresc2));
			// LpDz binds its Nr_kolejny member into an int column.
			engine.AddKnown("LpDz",LpDz.Nr_kolejny);
			engine.AddKnown("PartKRST",PartKRST);
			engine.AddKnown("PartDSP",KMPRuntime.Database.Storage.StringToDbString(PartDSP));
			engine.AddKnown("PartNrInw",KMPRuntime.Database.Storage.StringToDbString(PartNrInw));
			engine.AddKnown("PartSyZak",PartSyZak.SY_zakladu_Z);
			engine.AddKnown("PartSyStan",PartSyStan.Konto_anal_);
			engine.AddKnown("PartSyMod",PartSyMod.Konto_anal_);
			engine.AddKnown("IloCzSklad",IloCzSklad);
			engine.AddKnown("PrzeTran",KMPRuntime.Database.Storage.BooleanToDbBit(PrzeTran.Tak_Nie_P));
			// Koment binds its Tresc member, and the column is varchar(30).
			engine.AddKnown("Koment",KMPRuntime.Database.Storage.StringToDbString(Koment.Tresc));
			// P1Ok and P2Ok are passed to BooleanToDbBit as they are, without the Tak_Nie_P member
			// the other flags use.
			engine.AddKnown("P1Ok",KMPRuntime.Database.Storage.BooleanToDbBit(P1Ok));
			engine.AddKnown("P2Ok",KMPRuntime.Database.Storage.BooleanToDbBit(P2Ok));
			engine.AddKnown("RokDot",RokDot.Rok);
			engine.AddKnown("McDot",McDot.Miesiac);
			engine.AddKnown("AmPodRozch",AmPodRozch);
			engine.AddKnown("AmPodNarast",AmPodNarast);
			engine.AddKnown("Puste96",Puste96);
			engine.AddKnown("Puste97",Puste97);
			// Puste98 and Puste99 follow the same flag pattern as the other Tak_Nie_P fields, into
			// bit columns.
			engine.AddKnown("Puste98",KMPRuntime.Database.Storage.BooleanToDbBit(Puste98.Tak_Nie_P));
			engine.AddKnown("Puste99",KMPRuntime.Database.Storage.BooleanToDbBit(Puste99.Tak_Nie_P));
			engine.AddKnown("Puste100",KMPRuntime.Database.Storage.StringToDbString(Puste100));
			// InitSource is called only after every parameter has been added, so each parameter in
			// the statement has a value bound before the call.
			engine.InitSource();
			// UpdateIdentity is called after InitSource, so it runs after the statement.
			UpdateIdentity();
		}
	}

}
