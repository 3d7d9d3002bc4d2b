/*
 * Saves the current record as a new row with a single parameterized INSERT, followed in the same
 * batch by SELECT SCOPE_IDENTITY(), which returns the identity value created by this insert. Each
 * column value is read from a member of a field wrapper on this partial class. Text, yes/no and
 * date values go through Storage conversion helpers, and numeric values are bound as they are. All
 * parameters are bound on the DataEngine before InitSource is called, and UpdateIdentity runs
 * last.
 */
using System.Data.SqlClient;
using KMPRuntime.Database;
using KMPRuntime;

namespace RalsaDex
{
    public partial class TableROB_KASTRA : ISqlTable
    {
        /// <summary>
        /// Takes no arguments and reads every value from the instance's current state, so all
        /// fields must be populated before the call. It is virtual, so a subclass can replace the
        /// whole insert sequence.
        /// </summary>
        public virtual void Insert()
        {

        	// Only the table name, taken from SQLSafeSourceName, is concatenated into the SQL
        	// text; every value is passed through an @ parameter. Each column in the column list
        	// needs a matching @name in VALUES and a matching AddKnown call below, so adding a
        	// column means changing all three places. SCOPE_IDENTITY() returns the identity
        	// created in the current scope, so identities created by triggers on the table are not
        	// returned.
        	DataEngine engine = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Rok, Miesiac, KRST, DSP, SyRodzWNP, NrInw, Nazwa, SyZak, SyStan, SyMod, LiczUmAm, RachBilPod, MetodaBil, MetodaPod, StopaUstBil, StopaUstPod, StopaBil, StopaPod, WspPodwBil, WspPodwPod, WspSkupNskup, BlokadaBil, BlokadaPod, Sezon, OdpisBil, OdpisPod, WPBORR, WPPrzychRR, WPRozOgRR, WPRozCzRR, WPBrutto, UmBORR, UmPrzychRR, UmRozOgRR, UmRozCzRR, UmBiezRR, UmKorRR, UmNarast, WPBOMM, WPPrzychMM, WPRozOgMM, WPRozCzMM, UmBOMM, UmPrzychMM, UmRozOgMM, UmRozCzMM, UmBiezMM, UmKorMM, AmBilBORR, AmBilBiezRR, AmBilKorRR, AmBilRozCzRR, AmPodBORR, AmPodBiezRR, AmPodKorRR, AmPodRozCzRR, AmBilBOMM, AmBilBiezMM, AmBilKorMM, AmBilRozCzMM, AmPodBOMM, AmPodBiezMM, AmPodKorMM, AmPodRozCzMM, AmNKUPRR, AmNKUPMM, AmBilNarast, AmPodNarast, DotacNKUPNarast, DotacNKUPRR, DotacNKUPMM, DotacNRozCzRR, DotacNRozCzMM, UlgaInwNarast, UlgaInwRR, UlgaInwMM, UlgaInwRozCzRR, UlgaInwRozCzMM, SyRoMaj, SyGrRoMaj, SyGoWy, SyRodzDz, SyRodzWNP1, SyGrWNP, SyDost, SyDotacji, WskRozchCa, WskPrzerzutu, WskLaczenia, WskPodzialu, WspPrzeceny, WskZmianKRST, WskModerniz, WskDokOper, WskWNP, WskModOpis, DzZakup, DzPrzych, DzRozch, DzEkspl, RokProd, MiesProd, NrFabr, IloCzSkl, SyTyp, IloKontMPK, Komentarz, AmPodRozOgRR, AmPodRozOgMM, Kol20, Kol21) VALUES (@Rok, @Miesiac, @KRST, @DSP, @SyRodzWNP, @NrInw, @Nazwa, @SyZak, @SyStan, @SyMod, @LiczUmAm, @RachBilPod, @MetodaBil, @MetodaPod, @StopaUstBil, @StopaUstPod, @StopaBil, @StopaPod, @WspPodwBil, @WspPodwPod, @WspSkupNskup, @BlokadaBil, @BlokadaPod, @Sezon, @OdpisBil, @OdpisPod, @WPBORR, @WPPrzychRR, @WPRozOgRR, @WPRozCzRR, @WPBrutto, @UmBORR, @UmPrzychRR, @UmRozOgRR, @UmRozCzRR, @UmBiezRR, @UmKorRR, @UmNarast, @WPBOMM, @WPPrzychMM, @WPRozOgMM, @WPRozCzMM, @UmBOMM, @UmPrzychMM, @UmRozOgMM, @UmRozCzMM, @UmBiezMM, @UmKorMM, @AmBilBORR, @AmBilBiezRR, @AmBilKorRR, @AmBilRozCzRR, @AmPodBORR, @AmPodBiezRR, @AmPodKorRR, @AmPodRozCzRR, @AmBilBOMM, @AmBilBiezMM, @AmBilKorMM, @AmBilRozCzMM, @AmPodBOMM, @AmPodBiezMM, @AmPodKorMM, @AmPodRozCzMM, @AmNKUPRR, @AmNKUPMM, @AmBilNarast, @AmPodNarast, @DotacNKUPNarast, @DotacNKUPRR, @DotacNKUPMM, @DotacNRozCzRR, @DotacNRozCzMM, @UlgaInwNarast, @UlgaInwRR, @UlgaInwMM, @UlgaInwRozCzRR, @UlgaInwRozCzMM, @SyRoMaj, @SyGrRoMaj, @SyGoWy, @SyRodzDz, @SyRodzWNP1, @SyGrWNP, @SyDost, @SyDotacji, @WskRozchCa, @WskPrzerzutu, @WskLaczenia, @WskPodzialu, @WspPrzeceny, @WskZmianKRST, @WskModerniz, @WskDokOper, @WskWNP, @WskModOpis, @DzZakup, @DzPrzych, @DzRozch, @DzEkspl, @RokProd, @MiesProd, @NrFabr, @IloCzSkl, @SyTyp, @IloKontMPK, @Komentarz, @AmPodRozOgRR, @AmPodRozOgMM, @Kol20, @Kol21); SELECT SCOPE_IDENTITY();");
        	// Rok, Miesiac and KRST are bound straight from their members, with no Storage
        	// conversion.
        	engine.AddKnown("Rok", Rok.Rok);
		engine.AddKnown("Miesiac", Miesiac.Miesiac);
		engine.AddKnown("KRST", KRST.KRST);
		// Text columns pass through Storage.StringToDbString before binding, so every string
		// parameter gets the same database representation.
		engine.AddKnown("DSP", Storage.StringToDbString(DSP.DSP));
		engine.AddKnown("SyRodzWNP", Storage.StringToDbString(SyRodzWNP.SySlownik));
		engine.AddKnown("NrInw", Storage.StringToDbString(NrInw.S_Indeks));
		engine.AddKnown("Nazwa", Storage.StringToDbString(Nazwa.NZ_asortymentu));
		// SyZak, SyStan and SyMod are bound from their Konto_anal_ members without string
		// conversion, unlike the other Sy* codes, which are text.
		engine.AddKnown("SyZak", SyZak.SY_zakladu_Z);
		engine.AddKnown("SyStan", SyStan.Konto_anal_);
		engine.AddKnown("SyMod", SyMod.Konto_anal_);
		engine.AddKnown("LiczUmAm", Storage.StringToDbString(LiczUmAm.S_Wsk_nalicz_amort_));
		engine.AddKnown("RachBilPod", Storage.StringToDbString(RachBilPod.S_Amort_podat_bilan_));
		engine.AddKnown("MetodaBil", Storage.StringToDbString(MetodaBil.S_Metoda_amortyzacji));
		engine.AddKnown("MetodaPod", Storage.StringToDbString(MetodaPod.S_Metoda_amortyzacji));
		// Yes/no values come from Tak_Nie_P and are turned into bit values by
		// Storage.BooleanToDbBit.
		engine.AddKnown("StopaUstBil", Storage.BooleanToDbBit(StopaUstBil.Tak_Nie_P));
		engine.AddKnown("StopaUstPod", Storage.BooleanToDbBit(StopaUstPod.Tak_Nie_P));
		// Rates, doubling coefficients and the WspSkupNskup percentage are bound as raw values.
		engine.AddKnown("StopaBil", StopaBil.S_Procent);
		engine.AddKnown("StopaPod", StopaPod.S_Procent);
		engine.AddKnown("WspPodwBil", WspPodwBil.S_Wspolczynnik_podw_);
		engine.AddKnown("WspPodwPod", WspPodwPod.S_Wspolczynnik_podw_);
		engine.AddKnown("WspSkupNskup", WspSkupNskup.S_Procent);
		engine.AddKnown("BlokadaBil", Storage.BooleanToDbBit(BlokadaBil.Tak_Nie_P));
		engine.AddKnown("BlokadaPod", Storage.BooleanToDbBit(BlokadaPod.Tak_Nie_P));
		engine.AddKnown("Sezon", Storage.BooleanToDbBit(Sezon.Tak_Nie_P));
		// From here through UlgaInwRozCzMM, every amount is bound from its S_Kwota member, in the
		// same order as the column list, so the SQL text and these calls can be compared line by
		// line.
		engine.AddKnown("OdpisBil", OdpisBil.S_Kwota);
		engine.AddKnown("OdpisPod", OdpisPod.S_Kwota);
		engine.AddKnown("WPBORR", WPBORR.S_Kwota);
		engine.AddKnown("WPPrzychRR", WPPrzychRR.S_Kwota);
		engine.AddKnown("WPRozOgRR", WPRozOgRR.S_Kwota);
		engine.AddKnown("WPRozCzRR", WPRozCzRR.S_Kwota);
		engine.AddKnown("WPBrutto", WPBrutto.S_Kwota);
		engine.AddKnown("UmBORR", UmBORR.S_Kwota);
		engine.AddKnown("UmPrzychRR", UmPrzychRR.S_Kwota);
		engine.AddKnown("UmRozOgRR", UmRozOgRR.S_Kwota);
		engine.AddKnown("UmRozCzRR", UmRozCzRR.S_Kwota);
		engine.AddKnown("UmBiezRR", UmBiezRR.S_Kwota);
		engine.AddKnown("UmKorRR", UmKorRR.S_Kwota);
		engine.AddKnown("UmNarast", UmNarast.S_Kwota);
		engine.AddKnown("WPBOMM", WPBOMM.S_Kwota);
		engine.AddKnown("WPPrzychMM", WPPrzychMM.S_Kwota);
		engine.AddKnown("WPRozOgMM", WPRozOgMM.S_Kwota);
		engine.AddKnown("WPRozCzMM", WPRozCzMM.S_Kwota);
		engine.AddKnown("UmBOMM", UmBOMM.S_Kwota);
		engine.AddKnown("UmPrzychMM", UmPrzychMM.S_Kwota);
		engine.AddKnown("UmRozOgMM", UmRozOgMM.S_Kwota);
		engine.AddKnown("UmRozCzMM", UmRozCzMM.S_Kwota);
		engine.AddKnown("UmBiezMM", UmBiezMM.S_Kwota);
		engine.AddKnown("UmKorMM", UmKorMM.S_Kwota);
		engine.AddKnown("AmBilBORR", AmBilBORR.S_Kwota);
		engine.AddKnown("AmBilBiezRR", AmBilBiezRR.S_Kwota);
		engine.AddKnown("AmBilKorRR", AmBilKorRR.S_Kwota);
		engine.AddKnown("AmBilRozCzRR", AmBilRozCzRR.S_Kwota);
		engine.AddKnown("AmPodBORR", AmPodBORR.S_Kwota);
		engine.AddKnown("AmPodBiezRR", AmPodBiezRR.S_Kwota);
		engine.AddKnown("AmPodKorRR", AmPodKorRR.S_Kwota);
		engine.AddKnown("AmPodRozCzRR", AmPodRozCzRR.S_Kwota);
		engine.AddKnown("AmBilBOMM", AmBilBOMM.S_Kwota);
		engine.AddKnown("AmBilBiezMM", AmBilBiezMM.S_Kwota);
		engine.AddKnown("AmBilKorMM", AmBilKorMM.S_Kwota);
		engine.AddKnown("AmBilRozCzMM", AmBilRozCzMM.S_Kwota);
		engine.AddKnown("AmPodBOMM", AmPodBOMM.S_Kwota);
		engine.AddKnown("AmPodBiezMM", AmPodBiezMM.S_Kwota);
		engine.AddKnown("AmPodKorMM", AmPodKorMM.S_Kwota);
		engine.AddKnown("AmPodRozCzMM", AmPodRozCzMM.S_Kwota);
		engine.AddKnown("AmNKUPRR", AmNKUPRR.S_Kwota);
		engine.AddKnown("AmNKUPMM", AmNKUPMM.S_Kwota);
		engine.AddKnown("AmBilNarast", AmBilNarast.S_Kwota);
		engine.AddKnown("AmPodNarast", AmPodNarast.S_Kwota);
		engine.AddKnown("DotacNKUPNarast", DotacNKUPNarast.S_Kwota);
		engine.AddKnown("DotacNKUPRR", DotacNKUPRR.S_Kwota);
		engine.AddKnown("DotacNKUPMM", DotacNKUPMM.S_Kwota);
		engine.AddKnown("DotacNRozCzRR", DotacNRozCzRR.S_Kwota);
		engine.AddKnown("DotacNRozCzMM", DotacNRozCzMM.S_Kwota);
		engine.AddKnown("UlgaInwNarast", UlgaInwNarast.S_Kwota);
		engine.AddKnown("UlgaInwRR", UlgaInwRR.S_Kwota);
		engine.AddKnown("UlgaInwMM", UlgaInwMM.S_Kwota);
		engine.AddKnown("UlgaInwRozCzRR", UlgaInwRozCzRR.S_Kwota);
		engine.AddKnown("UlgaInwRozCzMM", UlgaInwRozCzMM.S_Kwota);
		// Dictionary codes are read from SySlownik and converted like other text.
		engine.AddKnown("SyRoMaj", Storage.StringToDbString(SyRoMaj.SySlownik));
		engine.AddKnown("SyGrRoMaj", Storage.StringToDbString(SyGrRoMaj.SySlownik));
		engine.AddKnown("SyGoWy", Storage.StringToDbString(SyGoWy.SySlownik));
		engine.AddKnown("SyRodzDz", Storage.StringToDbString(SyRodzDz.SySlownik));
		engine.AddKnown("SyRodzWNP1", Storage.StringToDbString(SyRodzWNP1.SySlownik));
		engine.AddKnown("SyGrWNP", Storage.StringToDbString(SyGrWNP.SySlownik));
		// SyDost is bound from Konto_anal_ without conversion, in the same way as SyZak, SyStan
		// and SyMod.
		engine.AddKnown("SyDost", SyDost.Konto_anal_);
		engine.AddKnown("SyDotacji", Storage.StringToDbString(SyDotacji.SySlownik));
		// This run of Wsk* indicators, together with WspPrzeceny, is stored as bits through
		// BooleanToDbBit.
		engine.AddKnown("WskRozchCa", Storage.BooleanToDbBit(WskRozchCa.Tak_Nie_P));
		engine.AddKnown("WskPrzerzutu", Storage.BooleanToDbBit(WskPrzerzutu.Tak_Nie_P));
		engine.AddKnown("WskLaczenia", Storage.BooleanToDbBit(WskLaczenia.Tak_Nie_P));
		engine.AddKnown("WskPodzialu", Storage.BooleanToDbBit(WskPodzialu.Tak_Nie_P));
		engine.AddKnown("WspPrzeceny", Storage.BooleanToDbBit(WspPrzeceny.Tak_Nie_P));
		engine.AddKnown("WskZmianKRST", Storage.BooleanToDbBit(WskZmianKRST.Tak_Nie_P));
		engine.AddKnown("WskModerniz", Storage.BooleanToDbBit(WskModerniz.Tak_Nie_P));
		engine.AddKnown("WskDokOper", Storage.BooleanToDbBit(WskDokOper.Tak_Nie_P));
		engine.AddKnown("WskWNP", Storage.BooleanToDbBit(WskWNP.Tak_Nie_P));
		engine.AddKnown("WskModOpis", Storage.BooleanToDbBit(WskModOpis.Tak_Nie_P));
		// The four dates are passed as whole values, not through a member, and are converted by
		// Storage.DateToDbDate.
		engine.AddKnown("DzZakup", Storage.DateToDbDate(DzZakup));
		engine.AddKnown("DzPrzych", Storage.DateToDbDate(DzPrzych));
		engine.AddKnown("DzRozch", Storage.DateToDbDate(DzRozch));
		engine.AddKnown("DzEkspl", Storage.DateToDbDate(DzEkspl));
		// The production year and month reuse the Rok and Miesiac members, like the first two
		// columns.
		engine.AddKnown("RokProd", RokProd.Rok);
		engine.AddKnown("MiesProd", MiesProd.Miesiac);
		engine.AddKnown("NrFabr", Storage.StringToDbString(NrFabr.NrFabr));
		// IloCzSkl is filled from the NrCzSkl member of its wrapper.
		engine.AddKnown("IloCzSkl", IloCzSkl.NrCzSkl);
		engine.AddKnown("SyTyp", Storage.StringToDbString(SyTyp.SySlownik));
		// IloKontMPK is bound directly as a value rather than through a wrapper member.
		engine.AddKnown("IloKontMPK", IloKontMPK);
		engine.AddKnown("Komentarz", Storage.StringToDbString(Komentarz.Komentarz));
		// AmPodRozOgRR and AmPodRozOgMM are bound as whole values, unlike the other amounts, which
		// read S_Kwota.
		engine.AddKnown("AmPodRozOgRR", AmPodRozOgRR);
		engine.AddKnown("AmPodRozOgMM", AmPodRozOgMM);
		// Kol20 and Kol21 are read from their wartosc members.
		engine.AddKnown("Kol20", Kol20.wartosc);
		engine.AddKnown("Kol21", Kol21.wartosc);
		// Called only after every parameter is added, so that each @name in the statement has a
		// bound value when the engine is initialised.
		engine.InitSource();
        	// Runs after InitSource, so it comes after the INSERT batch, whose trailing SELECT
        	// returns the new row's identity.
        	UpdateIdentity();
        }

    }
}
