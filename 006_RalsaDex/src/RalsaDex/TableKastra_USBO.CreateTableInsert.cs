/*
 * Stores one record as a row in a SQL Server table and can create that table. CreateTable creates
 * the table only if no table of that name exists yet. Write picks Insert or Update from the shared
 * identity field. Insert binds each property's value as a named parameter, runs the INSERT, and
 * stores the new row's generated key back in identity. Because Insert changes identity from zero,
 * the next Write on the same object calls Update instead of inserting again.
 */
using KMPRuntime.Database;

namespace RalsaDex
{
    public partial class TableKastra_USBO : ISqlTable
    {
        /// <summary>
        /// Creates the table only when INFORMATION_SCHEMA has no table named SourceName, so calling
        /// it again is harmless. An existing table is never altered, so column changes made in this
        /// statement do not reach databases where the table already exists.
        /// </summary>
        public virtual void CreateTable()
        {
            // Insert passes the same databaseName to its DataEngine, so table creation and inserts
            // both go to the same database.
            string engineOptions = databaseName;

            // The existence check compares TABLE_NAME with SourceName as a quoted literal, while
            // CREATE TABLE uses SQLSafeSourceName. id_num is an IDENTITY(1,1) column filled by the
            // server, so Insert leaves it out of its column list. Every other column is NOT NULL,
            // so each insert must supply all of them. Sizes bound the values: decimal(11,2) holds
            // up to 9 integer digits (999999999.99); decimal(9,6) holds up to 3 integer digits, so
            // 100.000000 fits but 1000 does not; decimal(4,2) tops out at 99.99.
            DataEngine prepareEngine = new DataEngine(engineOptions, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" + SourceName + "') CREATE TABLE " + SQLSafeSourceName + " (id_num int IDENTITY(1,1), Rok int not null, Miesiac int not null, KRST int not null, DSP varchar(4) not null, SyRodzWNP varchar(6) not null, NrInw varchar(10) not null, Nazwa varchar(40) not null, SyZak int not null, SyStan int not null, SyMod int not null, LiczUmAm varchar(2) not null, RachBilPod varchar(1) not null, MetodaBil varchar(2) not null, MetodaPod varchar(2) not null, StopaUstBil bit not null, StopaUstPod bit not null, StopaBil decimal(9,6) not null, StopaPod decimal(9,6) not null, WspPodwBil decimal(4,2) not null, WspPodwPod decimal(4,2) not null, WspSkupNskup decimal(9,6) not null, BlokadaBil bit not null, BlokadaPod bit not null, Sezon bit not null, OdpisBil decimal(11,2) not null, OdpisPod decimal(11,2) not null, WPBORR decimal(11,2) not null, WPPrzychRR decimal(11,2) not null, WPRozOgRR decimal(11,2) not null, WPRozCzRR decimal(11,2) not null, WPBrutto decimal(11,2) not null, UmBORR decimal(11,2) not null, UmPrzychRR decimal(11,2) not null, UmRozOgRR decimal(11,2) not null, UmRozCzRR decimal(11,2) not null, UmBiezRR decimal(11,2) not null, UmKorRR decimal(11,2) not null, UmNarast decimal(11,2) not null, WPBOMM decimal(11,2) not null, WPPrzychMM decimal(11,2) not null, WPRozOgMM decimal(11,2) not null, WPRozCzMM decimal(11,2) not null, UmBOMM decimal(11,2) not null, UmPrzychMM decimal(11,2) not null, UmRozOgMM decimal(11,2) not null, UmRozCzMM decimal(11,2) not null, UmBiezMM decimal(11,2) not null, UmKorMM decimal(11,2) not null, AmBilBORR decimal(11,2) not null, AmBilBiezRR decimal(11,2) not null, AmBilKorRR decimal(11,2) not null, AmBilRozCzRR decimal(11,2) not null, AmPodBORR decimal(11,2) not null, AmPodBiezRR decimal(11,2) not null, AmPodKorRR decimal(11,2) not null, AmPodRozCzRR decimal(11,2) not null, AmBilBOMM decimal(11,2) not null, AmBilBiezMM decimal(11,2) not null, AmBilKorMM decimal(11,2) not null, AmBilRozCzMM decimal(11,2) not null, AmPodBOMM decimal(11,2) not null, AmPodBiezMM decimal(11,2) not null, AmPodKorMM decimal(11,2) not null, AmPodRozCzMM decimal(11,2) not null, AmNKUPRR decimal(11,2) not null, AmNKUPMM decimal(11,2) not null, AmBilNarast decimal(11,2) not null, AmPodNarast decimal(11,2) not null, DotacNKUPNarast decimal(11,2) not null, DotacNKUPRR decimal(11,2) not null, DotacNKUPMM decimal(11,2) not null, DotacNRozCzRR decimal(11,2) not null, DotacNRozCzMM decimal(11,2) not null, UlgaInwNarast decimal(11,2) not null, UlgaInwRR decimal(11,2) not null, UlgaInwMM decimal(11,2) not null, UlgaInwRozCzRR decimal(11,2) not null, UlgaInwRozCzMM decimal(11,2) not null, SyRoMaj varchar(6) not null, SyGrRoMaj varchar(6) not null, SyGoWy varchar(6) not null, SyRodzDz varchar(6) not null, SumaIloCzSkl varchar(6) not null, SyGrWNP varchar(6) not null, SyDost int not null, SyDotacji varchar(6) not null, WskRozchCa bit not null, WskPrzerzutu bit not null, WskLaczenia bit not null, WskPodzialu bit not null, WspPrzeceny bit not null, WskZmianKRST bit not null, WskModerniz bit not null, WskDokOper bit not null, WskWNP bit not null, WskModOpis bit not null, DzZakup int not null, DzPrzych int not null, DzRozch int not null, DzEkspl int not null, RokProd int not null, MiesProd int not null, NrFabr varchar(20) not null, IloCzSkl int not null, SyTyp varchar(6) not null, IloKontMPK int not null, Komentarz varchar(70) not null)");
            // Runs the combined check-and-create text as a single statement.
            prepareEngine.Execute();
        }

        /// <summary>
        /// Despite the name, this returns true when identity is zero, which Write treats as a
        /// record not yet stored.
        /// </summary>
        public virtual bool HasIdentity()
        {
            // Insert sets identity from SCOPE_IDENTITY, and an IDENTITY(1,1) column starts at 1,
            // so a row inserted here gives a non-zero value.
            return (identity == 0);
        }

        /// <summary>
        /// A single entry point for saving. Callers don't need to know whether the row already
        /// exists, because identity decides it.
        /// </summary>
        public virtual void Write()
        {
            // With identity == 0 a new row is inserted and identity gets the generated key. With
            // any other value, Update runs instead.
            if (HasIdentity())
                Insert();
            else
                Update();
        }

        /// <summary>
        /// Adds a new row and keeps its generated key in identity. Calling it directly when
        /// identity is already set still adds a new row, because nothing here checks identity.
        /// </summary>
        public virtual void Insert()
        {
            // Each @name placeholder here gets its value from an AddKnown call below under the
            // same name without the @. The VALUES list follows the column list in the same order.
            // The trailing SELECT SCOPE_IDENTITY() returns the id_num that SQL Server generated
            // for this insert, and ReadIdentity reads it at the end.
            DataEngine insertEngine = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Rok, Miesiac, KRST, DSP, SyRodzWNP, NrInw, Nazwa, SyZak, SyStan, SyMod, LiczUmAm, RachBilPod, MetodaBil, MetodaPod, StopaUstBil, StopaUstPod, StopaBil, StopaPod, WspPodwBil, WspPodwPod, WspSkupNskup, BlokadaBil, BlokadaPod, Sezon, OdpisBil, OdpisPod, WPBORR, WPPrzychRR, WPRozOgRR, WPRozCzRR, WPBrutto, UmBORR, UmPrzychRR, UmRozOgRR, UmRozCzRR, UmBiezRR, UmKorRR, UmNarast, WPBOMM, WPPrzychMM, WPRozOgMM, WPRozCzMM, UmBOMM, UmPrzychMM, UmRozOgMM, UmRozCzMM, UmBiezMM, UmKorMM, AmBilBORR, AmBilBiezRR, AmBilKorRR, AmBilRozCzRR, AmPodBORR, AmPodBiezRR, AmPodKorRR, AmPodRozCzRR, AmBilBOMM, AmBilBiezMM, AmBilKorMM, AmBilRozCzMM, AmPodBOMM, AmPodBiezMM, AmPodKorMM, AmPodRozCzMM, AmNKUPRR, AmNKUPMM, AmBilNarast, AmPodNarast, DotacNKUPNarast, DotacNKUPRR, DotacNKUPMM, DotacNRozCzRR, DotacNRozCzMM, UlgaInwNarast, UlgaInwRR, UlgaInwMM, UlgaInwRozCzRR, UlgaInwRozCzMM, SyRoMaj, SyGrRoMaj, SyGoWy, SyRodzDz, SumaIloCzSkl, SyGrWNP, SyDost, SyDotacji, WskRozchCa, WskPrzerzutu, WskLaczenia, WskPodzialu, WspPrzeceny, WskZmianKRST, WskModerniz, WskDokOper, WskWNP, WskModOpis, DzZakup, DzPrzych, DzRozch, DzEkspl, RokProd, MiesProd, NrFabr, IloCzSkl, SyTyp, IloKontMPK, Komentarz) VALUES (@Rok, @Miesiac, @KRST, @DSP, @SyRodzWNP, @NrInw, @Nazwa, @SyZak, @SyStan, @SyMod, @LiczUmAm, @RachBilPod, @MetodaBil, @MetodaPod, @StopaUstBil, @StopaUstPod, @StopaBil, @StopaPod, @WspPodwBil, @WspPodwPod, @WspSkupNskup, @BlokadaBil, @BlokadaPod, @Sezon, @OdpisBil, @OdpisPod, @WPBORR, @WPPrzychRR, @WPRozOgRR, @WPRozCzRR, @WPBrutto, @UmBORR, @UmPrzychRR, @UmRozOgRR, @UmRozCzRR, @UmBiezRR, @UmKorRR, @UmNarast, @WPBOMM, @WPPrzychMM, @WPRozOgMM, @WPRozCzMM, @UmBOMM, @UmPrzychMM, @UmRozOgMM, @UmRozCzMM, @UmBiezMM, @UmKorMM, @AmBilBORR, @AmBilBiezRR, @AmBilKorRR, @AmBilRozCzRR, @AmPodBORR, @AmPodBiezRR, @AmPodKorRR, @AmPodRozCzRR, @AmBilBOMM, @AmBilBiezMM, @AmBilKorMM, @AmBilRozCzMM, @AmPodBOMM, @AmPodBiezMM, @AmPodKorMM, @AmPodRozCzMM, @AmNKUPRR, @AmNKUPMM, @AmBilNarast, @AmPodNarast, @DotacNKUPNarast, @DotacNKUPRR, @DotacNKUPMM, @DotacNRozCzRR, @DotacNRozCzMM, @UlgaInwNarast, @UlgaInwRR, @UlgaInwMM, @UlgaInwRozCzRR, @UlgaInwRozCzMM, @SyRoMaj, @SyGrRoMaj, @SyGoWy, @SyRodzDz, @SumaIloCzSkl, @SyGrWNP, @SyDost, @SyDotacji, @WskRozchCa, @WskPrzerzutu, @WskLaczenia, @WskPodzialu, @WspPrzeceny, @WskZmianKRST, @WskModerniz, @WskDokOper, @WskWNP, @WskModOpis, @DzZakup, @DzPrzych, @DzRozch, @DzEkspl, @RokProd, @MiesProd, @NrFabr, @IloCzSkl, @SyTyp, @IloKontMPK, @Komentarz); SELECT SCOPE_IDENTITY();");
            // Each value comes from a field inside the matching property object, not from the
            // property itself. The same pattern is used for every column.
            insertEngine.AddKnown("Rok", Rok.Rok);
            insertEngine.AddKnown("Miesiac", Miesiac.Miesiac);
            insertEngine.AddKnown("KRST", KRST.KRST);
            // Text values pass through Storage.StringToDbString before binding. They go into
            // varchar columns with fixed widths, such as DSP at 4, NrInw at 10, Nazwa at 40 and
            // Komentarz at 70.
            insertEngine.AddKnown("DSP", Storage.StringToDbString(DSP.DSP));
            insertEngine.AddKnown("SyRodzWNP", Storage.StringToDbString(SyRodzWNP.SySlownik));
            insertEngine.AddKnown("NrInw", Storage.StringToDbString(NrInw.S_Indeks));
            insertEngine.AddKnown("Nazwa", Storage.StringToDbString(Nazwa.NZ_asortymentu));
            // SyZak, SyStan and SyMod are bound without conversion and go into int columns.
            insertEngine.AddKnown("SyZak", SyZak.SY_zakladu_Z);
            insertEngine.AddKnown("SyStan", SyStan.Konto_anal_);
            insertEngine.AddKnown("SyMod", SyMod.Konto_anal_);
            insertEngine.AddKnown("LiczUmAm", Storage.StringToDbString(LiczUmAm.S_Wsk_nalicz_amort_));
            insertEngine.AddKnown("RachBilPod", Storage.StringToDbString(RachBilPod.S_Amort_podat_bilan_));
            insertEngine.AddKnown("MetodaBil", Storage.StringToDbString(MetodaBil.S_Metoda_amortyzacji));
            insertEngine.AddKnown("MetodaPod", Storage.StringToDbString(MetodaPod.S_Metoda_amortyzacji));
            // Flag values pass through Storage.BooleanToDbBit so they fit the bit columns. The
            // same conversion is used for BlokadaBil, BlokadaPod, Sezon and the Wsk group.
            insertEngine.AddKnown("StopaUstBil", Storage.BooleanToDbBit(StopaUstBil.Tak_Nie_P));
            insertEngine.AddKnown("StopaUstPod", Storage.BooleanToDbBit(StopaUstPod.Tak_Nie_P));
            // Rates go straight into decimal(9,6) columns, so a value with 3 integer digits, such
            // as 100.000000, still fits.
            insertEngine.AddKnown("StopaBil", StopaBil.S_Procent);
            insertEngine.AddKnown("StopaPod", StopaPod.S_Procent);
            // Multipliers go into decimal(4,2) columns, whose largest value is 99.99.
            insertEngine.AddKnown("WspPodwBil", WspPodwBil.S_Wspolczynnik_podw_);
            insertEngine.AddKnown("WspPodwPod", WspPodwPod.S_Wspolczynnik_podw_);
            insertEngine.AddKnown("WspSkupNskup", WspSkupNskup.S_Procent);
            insertEngine.AddKnown("BlokadaBil", Storage.BooleanToDbBit(BlokadaBil.Tak_Nie_P));
            insertEngine.AddKnown("BlokadaPod", Storage.BooleanToDbBit(BlokadaPod.Tak_Nie_P));
            insertEngine.AddKnown("Sezon", Storage.BooleanToDbBit(Sezon.Tak_Nie_P));
            // Every S_Kwota amount from here through UlgaInwRozCzRR goes into a decimal(11,2)
            // column, which holds at most 999999999.99.
            insertEngine.AddKnown("OdpisBil", OdpisBil.S_Kwota);
            insertEngine.AddKnown("OdpisPod", OdpisPod.S_Kwota);
            insertEngine.AddKnown("WPBORR", WPBORR.S_Kwota);
            insertEngine.AddKnown("WPPrzychRR", WPPrzychRR.S_Kwota);
            insertEngine.AddKnown("WPRozOgRR", WPRozOgRR.S_Kwota);
            insertEngine.AddKnown("WPRozCzRR", WPRozCzRR.S_Kwota);
            insertEngine.AddKnown("WPBrutto", WPBrutto.S_Kwota);
            insertEngine.AddKnown("UmBORR", UmBORR.S_Kwota);
            insertEngine.AddKnown("UmPrzychRR", UmPrzychRR.S_Kwota);
            insertEngine.AddKnown("UmRozOgRR", UmRozOgRR.S_Kwota);
            insertEngine.AddKnown("UmRozCzRR", UmRozCzRR.S_Kwota);
            insertEngine.AddKnown("UmBiezRR", UmBiezRR.S_Kwota);
            insertEngine.AddKnown("UmKorRR", UmKorRR.S_Kwota);
            insertEngine.AddKnown("UmNarast", UmNarast.S_Kwota);
            insertEngine.AddKnown("WPBOMM", WPBOMM.S_Kwota);
            insertEngine.AddKnown("WPPrzychMM", WPPrzychMM.S_Kwota);
            insertEngine.AddKnown("WPRozOgMM", WPRozOgMM.S_Kwota);
            insertEngine.AddKnown("WPRozCzMM", WPRozCzMM.S_Kwota);
            insertEngine.AddKnown("UmBOMM", UmBOMM.S_Kwota);
            insertEngine.AddKnown("UmPrzychMM", UmPrzychMM.S_Kwota);
            insertEngine.AddKnown("UmRozOgMM", UmRozOgMM.S_Kwota);
            insertEngine.AddKnown("UmRozCzMM", UmRozCzMM.S_Kwota);
            insertEngine.AddKnown("UmBiezMM", UmBiezMM.S_Kwota);
            insertEngine.AddKnown("UmKorMM", UmKorMM.S_Kwota);
            insertEngine.AddKnown("AmBilBORR", AmBilBORR.S_Kwota);
            insertEngine.AddKnown("AmBilBiezRR", AmBilBiezRR.S_Kwota);
            insertEngine.AddKnown("AmBilKorRR", AmBilKorRR.S_Kwota);
            insertEngine.AddKnown("AmBilRozCzRR", AmBilRozCzRR.S_Kwota);
            insertEngine.AddKnown("AmPodBORR", AmPodBORR.S_Kwota);
            insertEngine.AddKnown("AmPodBiezRR", AmPodBiezRR.S_Kwota);
            insertEngine.AddKnown("AmPodKorRR", AmPodKorRR.S_Kwota);
            insertEngine.AddKnown("AmPodRozCzRR", AmPodRozCzRR.S_Kwota);
            insertEngine.AddKnown("AmBilBOMM", AmBilBOMM.S_Kwota);
            insertEngine.AddKnown("AmBilBiezMM", AmBilBiezMM.S_Kwota);
            insertEngine.AddKnown("AmBilKorMM", AmBilKorMM.S_Kwota);
            insertEngine.AddKnown("AmBilRozCzMM", AmBilRozCzMM.S_Kwota);
            insertEngine.AddKnown("AmPodBOMM", AmPodBOMM.S_Kwota);
            insertEngine.AddKnown("AmPodBiezMM", AmPodBiezMM.S_Kwota);
            insertEngine.AddKnown("AmPodKorMM", AmPodKorMM.S_Kwota);
            insertEngine.AddKnown("AmPodRozCzMM", AmPodRozCzMM.S_Kwota);
            insertEngine.AddKnown("AmNKUPRR", AmNKUPRR.S_Kwota);
            insertEngine.AddKnown("AmNKUPMM", AmNKUPMM.S_Kwota);
            insertEngine.AddKnown("AmBilNarast", AmBilNarast.S_Kwota);
            insertEngine.AddKnown("AmPodNarast", AmPodNarast.S_Kwota);
            insertEngine.AddKnown("DotacNKUPNarast", DotacNKUPNarast.S_Kwota);
            insertEngine.AddKnown("DotacNKUPRR", DotacNKUPRR.S_Kwota);
            insertEngine.AddKnown("DotacNKUPMM", DotacNKUPMM.S_Kwota);
            insertEngine.AddKnown("DotacNRozCzRR", DotacNRozCzRR.S_Kwota);
            insertEngine.AddKnown("DotacNRozCzMM", DotacNRozCzMM.S_Kwota);
            insertEngine.AddKnown("UlgaInwNarast", UlgaInwNarast.S_Kwota);
            insertEngine.AddKnown("UlgaInwRR", UlgaInwRR.S_Kwota);
            insertEngine.AddKnown("UlgaInwMM", UlgaInwMM.S_Kwota);
            insertEngine.AddKnown("UlgaInwRozCzRR", UlgaInwRozCzRR.S_Kwota);
            insertEngine.AddKnown("UlgaInwRozCzMM", UlgaInwRozCzMM.S_Kwota);
            // These dictionary codes are converted to strings and go into varchar(6) columns.
            insertEngine.AddKnown("SyRoMaj", Storage.StringToDbString(SyRoMaj.SySlownik));
            insertEngine.AddKnown("SyGrRoMaj", Storage.StringToDbString(SyGrRoMaj.SySlownik));
            insertEngine.AddKnown("SyGoWy", Storage.StringToDbString(SyGoWy.SySlownik));
            insertEngine.AddKnown("SyRodzDz", Storage.StringToDbString(SyRodzDz.SySlownik));
            insertEngine.AddKnown("SumaIloCzSkl", Storage.StringToDbString(SumaIloCzSkl.SySlownik));
            insertEngine.AddKnown("SyGrWNP", Storage.StringToDbString(SyGrWNP.SySlownik));
            // SyDost reads Konto_anal_ like SyStan and SyMod and goes into an int column, while
            // SyDotacji on the next line is stored as text.
            insertEngine.AddKnown("SyDost", SyDost.Konto_anal_);
            insertEngine.AddKnown("SyDotacji", Storage.StringToDbString(SyDotacji.SySlownik));
            insertEngine.AddKnown("WskRozchCa", Storage.BooleanToDbBit(WskRozchCa.Tak_Nie_P));
            insertEngine.AddKnown("WskPrzerzutu", Storage.BooleanToDbBit(WskPrzerzutu.Tak_Nie_P));
            insertEngine.AddKnown("WskLaczenia", Storage.BooleanToDbBit(WskLaczenia.Tak_Nie_P));
            insertEngine.AddKnown("WskPodzialu", Storage.BooleanToDbBit(WskPodzialu.Tak_Nie_P));
            insertEngine.AddKnown("WspPrzeceny", Storage.BooleanToDbBit(WspPrzeceny.Tak_Nie_P));
            insertEngine.AddKnown("WskZmianKRST", Storage.BooleanToDbBit(WskZmianKRST.Tak_Nie_P));
            insertEngine.AddKnown("WskModerniz", Storage.BooleanToDbBit(WskModerniz.Tak_Nie_P));
            insertEngine.AddKnown("WskDokOper", Storage.BooleanToDbBit(WskDokOper.Tak_Nie_P));
            insertEngine.AddKnown("WskWNP", Storage.BooleanToDbBit(WskWNP.Tak_Nie_P));
            insertEngine.AddKnown("WskModOpis", Storage.BooleanToDbBit(WskModOpis.Tak_Nie_P));
            // Dates pass through Storage.DateToDbInt because the DzZakup, DzPrzych, DzRozch and
            // DzEkspl columns are int, not a date type.
            insertEngine.AddKnown("DzZakup", Storage.DateToDbInt(DzZakup.Data));
            insertEngine.AddKnown("DzPrzych", Storage.DateToDbInt(DzPrzych.Data));
            insertEngine.AddKnown("DzRozch", Storage.DateToDbInt(DzRozch.Data));
            insertEngine.AddKnown("DzEkspl", Storage.DateToDbInt(DzEkspl.Data));
            // Production year and month are stored as plain int values, in the same way as Rok and
            // Miesiac at the top.
            insertEngine.AddKnown("RokProd", RokProd.Rok);
            insertEngine.AddKnown("MiesProd", MiesProd.Miesiac);
            insertEngine.AddKnown("NrFabr", Storage.StringToDbString(NrFabr.NrFabr));
            insertEngine.AddKnown("IloCzSkl", IloCzSkl.NrCzSkl);
            insertEngine.AddKnown("SyTyp", Storage.StringToDbString(SyTyp.SySlownik));
            // IloKontMPK is bound directly as a value, without reading a field from a wrapper
            // object like the other properties.
            insertEngine.AddKnown("IloKontMPK", IloKontMPK);
            insertEngine.AddKnown("Komentarz", Storage.StringToDbString(Komentarz.Komentarz));
            // Runs only after every parameter has been added, so the statement is executed with
            // all placeholders bound.
            insertEngine.InitSource();
            // Stores the key returned by SELECT SCOPE_IDENTITY(). A non-zero value here makes
            // HasIdentity false, so the next Write calls Update.
            identity = insertEngine.ReadIdentity();
        }
    }
}
