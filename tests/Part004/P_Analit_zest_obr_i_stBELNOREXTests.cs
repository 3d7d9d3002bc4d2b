/*
 * Builds asset cards in a table of the test's own, runs the statement's Selekcja over them and
 * reads back the print file it writes, or drives Sumuj directly on a Wydruk. The table name
 * carries a salt taken from the test's base directory, so each checkout gets its own table. The
 * constructor empties that table before each test, and Dispose points the card table back at its
 * usual source. Statement() sets every upper range bound to its highest value, so only the month,
 * the amounts and the disposal mark decide which cards are printed.
 */
using System;
using System.IO;
using System.Linq;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
using Xunit;
using ZenteNor.P_Analit_zest_obr_i_stBELNOREX;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The statement's totals (BELNOREX variant): Sumuj reaches the record's amounts and the totals of Wydruk by
    /// their numbers in the procedure's task chain (procedure, Selekcja, Wydruk) and adds the record
    /// into every level, from KRST to the whole company. Selekcja prints the month's asset cards
    /// (a copy of their own, SetSource) into the print file the procedure then hands on, in pages of
    /// the page length whose tops name the plant of their cards.
    /// </summary>
    [Collection("sequential")]
    public class P_Analit_zest_obr_i_stBELNOREXTests : IDisposable
    {
        /// <summary>
        /// Hashes the characters of the base directory from a seed of 19 and masks the result to 24
        /// bits, so the salt lies between 0 and 16777215.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(19, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string cards = "amnkastra_belnorex_test" + salt;

        public P_Analit_zest_obr_i_stBELNOREXTests()
        {
            typeof(ZenteNor.App.Program).GetMethod("RegisterPrograms", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, null);
            // SetSource comes first so that the create and the delete that follow act on the
            // test's own table.
            TableAMNKaSTra.SetSource(cards);
            new TableAMNKaSTra().CreateTable();
            new DataEngine(new TableAMNKaSTra().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(cards)).Execute();
        }

        public void Dispose()
        {
            TableAMNKaSTra.ResetSource();
        }

        [Fact]
        public void SelekcjaPrintsTheNarrowStatementInPagesWhoseTopsNameThePlantOfTheirCards()
        {
            // Cards 1 to 8 belong to plant 1 and cards 9 to 16 to plant 2, and each name carries
            // its plant's digit: card 9 is named "Biurko Z2-9".
            for (int i = 1; i <= 16; i++)
            {
                TableAMNKaSTra card = new TableAMNKaSTra();
                card.Rok = 2024;
                card.Miesiac = 6;
                card.KRST = 491;
                card.NrInw = "A" + i;
                card.Nazwa = "Biurko Z" + (i <= 8 ? 1 : 2) + "-" + i;
                card.DzEkspl = new DateTime(2020, 1, 15);
                card.SyZak = i <= 8 ? 1 : 2;
                card.SyStan = 2;
                card.WPBOMM = 1000m;
                card.WPBrutto = 1000m;
                card.Insert();
            }
            string file = Statement();
            string text = File.ReadAllText(file);
            Assert.Contains("N a z w a", text);
            Assert.Contains("O G Ó Ł E M   W Y D R U K", text);
            int pages = 0, lines = 0;
            string plant = null;
            foreach (string line in File.ReadAllLines(file))
            {
                // The count covers every line up to and including the one with the form feed, and
                // it must stay within the page length of 40 set in Statement().
                Assert.True(++lines <= 40, "page " + (pages + 1) + " runs past the page length");
                if (line.StartsWith("Zakład "))
                    plant = line.Substring(7, 3);
                if (line.Contains("BIURKO Z"))
                    Assert.Equal("00" + line.Substring(line.IndexOf("BIURKO Z") + 8, 1), plant);
                if (line.Contains("\f"))
                {
                    pages++;
                    lines = 0;
                    // Clearing the plant on each new page means a card printed before that page's
                    // "Zakład " line fails the check, because its plant is compared with null.
                    plant = null;
                }
            }
            // Counts form feeds rather than page tops, so sixteen cards across two plants must
            // take at least three of them.
            Assert.True(pages > 2);
        }

        /// <summary>
        /// Without disposals a card disposed of in full is left out only when its opening value and
        /// its increase for the month are both zero: each card is judged by its own amounts.
        /// </summary>
        [Fact]
        public void WithoutDisposalsADisposedCardWithAnOpeningValueIsPrinted()
        {
            // Both cards are marked as disposed in full; only A1 has an opening value (1000),
            // while C3 has zero amounts.
            foreach (string nrInw in new[] { "A1", "C3" })
            {
                TableAMNKaSTra card = new TableAMNKaSTra();
                card.Rok = 2024;
                card.Miesiac = 6;
                card.KRST = 491;
                card.NrInw = nrInw;
                card.Nazwa = "Biurko " + nrInw;
                card.DzEkspl = new DateTime(2020, 1, 15);
                card.SyZak = 1;
                card.SyStan = 2;
                card.WPBOMM = nrInw == "A1" ? 1000m : 0m;
                card.WskRozchCa = true;
                card.Insert();
            }
            string text = File.ReadAllText(Statement());
            Assert.Contains("BIURKO A1", text);
            Assert.DoesNotContain("BIURKO C3", text);
        }

        private static string Statement()
        {
            string file = Path.Combine(Path.GetTempPath(), "belnorex_" + salt + ".txt");
            // Deleting the file first keeps a file left over from an earlier run from satisfying
            // the assertions; File.Delete does nothing when the file is absent.
            File.Delete(file);
            P_Analit_zest_obr_i_stBELNOREX.P_Analit_zest_obr_i_stBELNOREX procedure = new P_Analit_zest_obr_i_stBELNOREX.P_Analit_zest_obr_i_stBELNOREX(null);
            procedure.v0_rok.Rok = 2024;
            procedure.P_rok.Rok = 2024;
            procedure.P_mc.Miesiac = 6;
            procedure.P_miesiecznie.Tak_Nie_P = true;
            procedure.P_ST.Tak_Nie_P = true;
            procedure.P_Klucz = "D";
            // The lower bounds are left as the procedure is constructed; only the upper bounds are
            // widened, up to a last day of 9999-12-31.
            procedure.P_zakl_do.SY_zakladu_Z = 999;
            procedure.P_StanKosz_do.Konto_anal_ = 9999999;
            procedure.P_KRST_do = 999;
            procedure.P_NrInw_do.S_Indeks = "ZZZZZZZZZZ";
            procedure.P_GrMaj_do.SySlownik = "ZZZZZZ";
            procedure.P_RoMaj_do.SySlownik = "ZZZZZZ";
            procedure.P_SSGW_do.SySlownik = "ZZZZZZ";
            procedure.P_RodzDz_do.SySlownik = "ZZZZZZ";
            procedure.P_Typ_do.SySlownik = "ZZZZZZ";
            procedure.P_DzEkspl_do.Data = new DateTime(9999, 12, 31);
            procedure.P_szerokosc_wydruku = 136;
            procedure.P_DL_strony.DL_strony_wydruku = 40;
            procedure.v_dl_nagl_PELNEGO = 11;
            procedure.v_dl_nagl_KROTK_ = 6;
            procedure.P_plik_LOS.Pelny_plik = file;
            // Only Selekcja is run, not the whole procedure; it writes the statement to the file
            // named in P_plik_LOS.
            Selekcja.Provide(procedure).Run();
            return file;
        }

        [Fact]
        public void SumujAddsTheRecordIntoTheTotalsOfEveryLevel()
        {
            P_Analit_zest_obr_i_stBELNOREX.P_Analit_zest_obr_i_stBELNOREX procedure = new P_Analit_zest_obr_i_stBELNOREX.P_Analit_zest_obr_i_stBELNOREX(null);
            using (Wydruk wydruk = Wydruk.Provide(Selekcja.Provide(procedure)))
            {
                wydruk.v_WP_BO.S_Kwota = 100m;
                wydruk.v_WP_Przych.S_Kwota = 20m;
                wydruk.v_Um_BZ.S_Kwota = 7m;
                // Each run adds the current amounts once more. On the second run v_WP_Przych and
                // v_Um_BZ still hold 20 and 7, so their totals double to 40 and 14, while the
                // opening value sums to 100 + 50 = 150.
                Sumuj.Provide(wydruk).Run();
                wydruk.v_WP_BO.S_Kwota = 50m;
                Sumuj.Provide(wydruk).Run();

                Assert.Equal(150m, wydruk.v_S_WP_BO_KRST.S_Kwota);
                Assert.Equal(150m, wydruk.v_S_WP_BO_PodGrp.S_Kwota);
                Assert.Equal(150m, wydruk.v_S_WP_BO_Grp.S_Kwota);
                Assert.Equal(150m, wydruk.v_S_WP_BO_Stan.S_Kwota);
                Assert.Equal(150m, wydruk.v_S_WP_BO_Zakl.S_Kwota);
                Assert.Equal(150m, wydruk.v_S_WP_BO_Przeds.S_Kwota);
                Assert.Equal(40m, wydruk.v_S_WP_Milaro_Przeds.S_Kwota);
                Assert.Equal(14m, wydruk.v_S_Um_BZ_Zakl.S_Kwota);
                // The opening depreciation is never set, so its total stays at 0.
                Assert.Equal(0m, wydruk.v_S_Um_BO_KRST.S_Kwota);
            }
        }
    }
}
