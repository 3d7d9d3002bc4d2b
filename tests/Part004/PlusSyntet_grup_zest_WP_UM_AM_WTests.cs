/*
 * Checks two steps of the group statement on their own. One test fills the card table with two
 * cards of March 2024, runs RobROB under Sterowanie and reads the collective work table with a
 * query. The other builds the task chain down to Zbirowka inside a using block and calls Sumuj
 * twice on row amounts set by hand. Every table is pointed at a salted name in the constructor and
 * back in Dispose; the options table is created but never emptied.
 */
using System;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.PlusSyntet_grup_zest_WP_UM_AM_W;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The statement's totals: Sumuj reaches the collective row's eleven amounts and the group's and
    /// overall totals of Zbirowka by their numbers in the procedure's task chain (procedure,
    /// Sterowanie, ZakPlusStan, Zbirowka); RobROB hands the month's cards to Zapis, which adds them to
    /// the collective work file. The cards and work files are copies of their own (SetSource).
    /// </summary>
    public class PlusSyntet_grup_zest_WP_UM_AM_WTests : IDisposable
    {
        /// <summary>
        /// The same directory hash as in the other test classes, masked to 24 bits. The names
        /// differ between directories but repeat across runs from one directory.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string cards = "amnkastra_grup_wp" + salt;
        private static readonly string collective = "rob_zbiorowka_grup_wp" + salt;
        private static readonly string steering = "rob_ster_grup_wp" + salt;
        private static readonly string options = "rob_opcje_grup_wp" + salt;

        public PlusSyntet_grup_zest_WP_UM_AM_WTests()
        {
            // All sources are set before any CreateTable, so each table is made under its salted
            // name.
            TableAMNKaSTra.SetSource(cards);
            TableROBZbiorowka.SetSource(collective);
            TableROB_Ster_Zbiorowki.SetSource(steering);
            TableROB_Opcje.SetSource(options);
            new TableAMNKaSTra().CreateTable();
            new TableROBZbiorowka().CreateTable();
            new TableROB_Ster_Zbiorowki().CreateTable();
            new TableROB_Opcje().CreateTable();
            new DataEngine(new TableAMNKaSTra().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(cards)).Execute();
            new DataEngine(new TableROBZbiorowka().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(collective)).Execute();
            new DataEngine(new TableROB_Ster_Zbiorowki().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(steering)).Execute();
        }

        public void Dispose()
        {
            TableAMNKaSTra.ResetSource();
            TableROBZbiorowka.ResetSource();
            TableROB_Ster_Zbiorowki.ResetSource();
            TableROB_Opcje.ResetSource();
        }

        /// <summary>
        /// Every card is of March 2024, plant 1 and SyStan 2, so all of them fall on the same
        /// collective row.
        /// </summary>
        private static void Add(string nrInw, decimal brutto, decimal umorzenie, decimal amBilMM, decimal amBilKorMM)
        {
            TableAMNKaSTra card = new TableAMNKaSTra();
            card.Rok = 2024;
            card.Miesiac = 3;
            card.SyZak = 1;
            card.SyStan = 2;
            card.KRST = 491;
            card.NrInw = nrInw;
            card.WPBrutto = brutto;
            card.UmNarast = umorzenie;
            card.AmBilBiezMM = amBilMM;
            card.AmBilKorMM = amBilKorMM;
            card.Insert();
        }

        [Fact]
        public void RobROBAddsTheFullyDepreciatedCardsOfTheMonthToThePlantsRow()
        {
            // A-1 has its whole gross value depreciated; A-2 has only 100 of its 500.
            Add("A-1", 1000m, 1000m, 10m, 2m);
            Add("A-2", 500m, 100m, 7m, 0m);
            PlusSyntet_grup_zest_WP_UM_AM_W.PlusSyntet_grup_zest_WP_UM_AM_W procedure = new PlusSyntet_grup_zest_WP_UM_AM_W.PlusSyntet_grup_zest_WP_UM_AM_W(null);
            procedure.P_rok.Rok = 2024;
            procedure.P_mc.Miesiac = 3;
            procedure.P_ST.Tak_Nie_P = true;
            // The _do fields are set to high values above the cards' own, so the cards fall inside
            // the ranges those fields bound.
            procedure.P_zakl_do.SY_zakladu_Z = 999;
            procedure.P_StanKosz_do.Konto_anal_ = 9999999;
            procedure.P_KRST_do = 999;
            procedure.P_NrInw_do.S_Indeks = "ZZZZZZ";
            procedure.P_GrMaj_do.SySlownik = "ZZZZZZ";
            procedure.P_RoMaj_do.SySlownik = "ZZZZZZ";
            procedure.P_SSGW_do.SySlownik = "ZZZZZZ";
            procedure.P_RodzDz_do.SySlownik = "ZZZZZZ";
            procedure.P_Typ_do.SySlownik = "ZZZZZZ";
            // With only fully depreciated cards wanted, A-2 is left out.
            procedure.P_Tylko_calk_umorz_.Tak_Nie_P = true;
            RobROB.Provide(Sterowanie.Provide(procedure)).Run();

            // The row is looked up by the cards' plant and SyStan.
            DataEngine rows = new DataEngine(new TableROBZbiorowka().GetDatabase(), "SELECT Brutto, Netto, AmBilmc FROM " + DataEngine.MakeSafeName(collective) + " WHERE SyZak = 1 AND StanKosz = 2");
            rows.InitSource();
            // Only A-1 counts. Brutto is 1000, Netto is 1000 - 1000 = 0, and AmBilmc is 10 + 2 =
            // 12 from its AmBilBiezMM and AmBilKorMM.
            Assert.Equal(1, rows.RowCount());
            Assert.Equal(1000m, Convert.ToDecimal(rows.ReadRow(0)["Brutto"]));
            Assert.Equal(0m, Convert.ToDecimal(rows.ReadRow(0)["Netto"]));
            Assert.Equal(12m, Convert.ToDecimal(rows.ReadRow(0)["AmBilmc"]));
        }

        [Fact]
        public void SumujAddsTheRowsAmountsToTheGroupsAndOverallTotals()
        {
            PlusSyntet_grup_zest_WP_UM_AM_W.PlusSyntet_grup_zest_WP_UM_AM_W procedure = new PlusSyntet_grup_zest_WP_UM_AM_W.PlusSyntet_grup_zest_WP_UM_AM_W(null);
            // Zbirowka works through the chain built here, and the using block disposes
            // ZakPlusStan when the test ends.
            using (ZakPlusStan zakPlusStan = ZakPlusStan.Provide(Sterowanie.Provide(procedure)))
            {
                Zbirowka zbirowka = Zbirowka.Provide(zakPlusStan);
                zbirowka.tableROBZbiorowka.Brutto.S_Kwota = 1200m;
                zbirowka.tableROBZbiorowka.AmNKUProk.S_Kwota = 15m;
                // Sumuj runs once per row value, so its totals build up across the two calls.
                Sumuj.Provide(zbirowka).Run();
                zbirowka.tableROBZbiorowka.Brutto.S_Kwota = 800m;
                zbirowka.tableROBZbiorowka.AmNKUProk.S_Kwota = 5m;
                Sumuj.Provide(zbirowka).Run();

                // Gross is 1200 + 800 = 2000 and AmNKUProk is 15 + 5 = 20, the same in the group's
                // total and in the overall total.
                Assert.Equal(2000m, zbirowka.v_Brutto_WNPST.S_Kwota);
                Assert.Equal(2000m, zbirowka.v_Brutto_Og.S_Kwota);
                Assert.Equal(20m, zbirowka.v_AmNKUP_r_WNPST.S_Kwota);
                Assert.Equal(20m, zbirowka.v_AmNKUP_r_Og.S_Kwota);
            }
        }
    }
}
