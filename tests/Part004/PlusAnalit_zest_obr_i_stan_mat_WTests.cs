/*
 * Tests the statement by materially responsible persons against an empty copy of the asset card
 * table that belongs to this test run. Before each test the constructor registers the helper
 * program types, queues an Enter key, points TableAMNKaSTra at the copy and empties it; Dispose
 * restores the default source after each test. One test feeds amounts directly into Wydruk and
 * runs Sumuj_Op twice. The two printout tests insert cards through Card and call Statement, which
 * sets the procedure's parameters, runs Selekcja and returns the text of the file it wrote.
 * Statement's argument decides whether disposals are included.
 */
using System;
using System.IO;
using System.Linq;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using Xunit;
using ZenteNor.PlusAnalit_zest_obr_i_stan_mat_W;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The statement by the persons materially responsible: Sumuj_Op reaches the record's amounts
    /// and the totals of Wydruk by their numbers in the procedure's task chain (procedure, Selekcja,
    /// Wydruk) and adds the record into every level, from KRST through the responsible person to the
    /// whole printout. Selekcja lets Rob_ROB copy the month's asset cards of the chosen persons into
    /// the working file (LinkWrite) and Wydruk prints them. The asset cards are a copy of their own
    /// (SetSource).
    /// </summary>
    [Collection("sequential")]
    public class PlusAnalit_zest_obr_i_stan_mat_WTests : IDisposable
    {
        /// <summary>
        /// Hashes the base directory (start 17, times 31 for each character, overflow allowed) and
        /// keeps the low 24 bits, so the table, option file and printout names normally differ
        /// between output directories.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string cards = "amnkastra_matw_test" + salt;

        /// <summary>
        /// xUnit creates a new instance for every test, so this setup runs before each of the three
        /// tests.
        /// </summary>
        public PlusAnalit_zest_obr_i_stan_mat_WTests()
        {
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiNazwa_ROB_losowy.PlusiNazwa_ROB_losowy));
            ClassRepository.Repository.Register(typeof(ZenteNor.Daj_sciezke_TEMPSystem_PROC.Daj_sciezke_TEMPSystem_PROC));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiKasuj_ROB.PlusiKasuj_ROB));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiCentr.PlusiCentr));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiNaglowek_wydruku_WYDRUK.PlusiNaglowek_wydruku_WYDRUK));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusCentruj_tekst_PROC.PlusCentruj_tekst_PROC));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiNagl_strony_linia_2_PROC.PlusiNagl_strony_linia_2_PROC));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusStopka_wydruku_ZENREREX.PlusStopka_wydruku_ZENREREX));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiDaj_nazwe_miesiaca_nr.PlusiDaj_nazwe_miesiaca_nr));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiPicture_PROC.PlusiPicture_PROC));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiDaj_wersje_programu_proc.PlusiDaj_wersje_programu_proc));
            // The print runs on with Enter: a last key Esc left by an earlier run would ask
            // whether to stop it.
            Keyboard.KeyClear();
            Keyboard.KeyPut("<Enter>");
            Keyboard.PoolKeyBuffer();
            // SetSource comes first so that CreateTable and the DELETE below both act on the copy.
            TableAMNKaSTra.SetSource(cards);
            new TableAMNKaSTra().CreateTable();
            // Clears rows that an earlier run may have left in an existing table; the name passes
            // through MakeSafeName before it goes into the SQL.
            new DataEngine(new TableAMNKaSTra().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(cards)).Execute();
        }

        public void Dispose()
        {
            // Restores the default source so that later tests in the sequential collection do not
            // read the copy.
            TableAMNKaSTra.ResetSource();
        }

        /// <summary>
        /// Inserts a 2024 card for the given month with KRST 491, SyZak 1 and SyStan 2, sets SyMod
        /// to mod, sets WPBOMM and WPBrutto to gross, and sets WskRozchCa to disposed, which
        /// defaults to false.
        /// </summary>
        private static void Card(int month, string nrInw, long mod, decimal gross, decimal taxDepreciation, bool disposed = false)
        {
            TableAMNKaSTra card = new TableAMNKaSTra();
            card.WskRozchCa = disposed;
            card.Rok = 2024;
            card.Miesiac = month;
            card.KRST = 491;
            card.NrInw = nrInw;
            card.Nazwa = "Biurko " + nrInw;
            card.DzEkspl = new DateTime(2020, 1, 15);
            card.SyZak = 1;
            card.SyStan = 2;
            // Statement checks this value against its P_MatOdp to P_MatOdp_1 range of 1 to 5.
            card.SyMod = mod;
            card.WPBOMM = gross;
            card.WPBrutto = gross;
            card.AmPodNarast = taxDepreciation;
            card.Insert();
        }

        [Fact]
        public void Sumuj_OpAddsTheRecordIntoTheTotalsOfEveryLevel()
        {
            PlusAnalit_zest_obr_i_stan_mat_W.PlusAnalit_zest_obr_i_stan_mat_W procedure = new PlusAnalit_zest_obr_i_stan_mat_W.PlusAnalit_zest_obr_i_stan_mat_W(null);
            using (Wydruk wydruk = Wydruk.Provide(Selekcja.Provide(procedure)))
            {
                // Two runs with opening values of 100 and 50 and an accumulated amount of 7 in
                // both.
                wydruk.v_WP_BO.S_Kwota = 100m;
                wydruk.v_Um_BZ.S_Kwota = 7m;
                Sumuj_Op.Provide(wydruk).Run();
                wydruk.v_WP_BO.S_Kwota = 50m;
                Sumuj_Op.Provide(wydruk).Run();

                // 100 + 50 = 150 at every level, including the responsible-person level
                // v_S_WP_BO_Mat.
                Assert.Equal(150m, wydruk.v_S_WP_BO_KRST.S_Kwota);
                Assert.Equal(150m, wydruk.v_S_WP_BO_PodGrp.S_Kwota);
                Assert.Equal(150m, wydruk.v_S_WP_BO_Grp.S_Kwota);
                Assert.Equal(150m, wydruk.v_S_WP_BO_Mat.S_Kwota);
                Assert.Equal(150m, wydruk.v_S_WP_BO_Stan.S_Kwota);
                Assert.Equal(150m, wydruk.v_S_WP_BO_Zakl.S_Kwota);
                Assert.Equal(150m, wydruk.v_S_WP_BO_Przeds.S_Kwota);
                // 7 added in each of the two runs gives 14.
                Assert.Equal(14m, wydruk.v_S_Um_BZ_Przeds.S_Kwota);
                // No run sets an opening accumulated amount, so this total stays at zero.
                Assert.Equal(0m, wydruk.v_S_Um_BO_KRST.S_Kwota);
            }
        }

        [Fact]
        public void TheCardsOfTheChosenPersonsAndMonthArePrinted()
        {
            // A1 (SyMod 3, June) is inside both the range and the month, so it prints; A2 has
            // SyMod 7, outside 1 to 5; B9 is from May.
            Card(6, "A1", 3, 1000m, 100m);
            Card(6, "A2", 7, 1000m, 100m);
            Card(5, "B9", 3, 1000m, 100m);
            string text = Statement(true);
            Assert.Contains("BIURKO A1", text);
            Assert.DoesNotContain("BIURKO A2", text);
            Assert.DoesNotContain("BIURKO B9", text);
        }

        /// <summary>
        /// Without disposals a card disposed of in full is left out only when its opening value and
        /// its increase for the month are both zero: each card is judged by its own amounts.
        /// </summary>
        [Fact]
        public void WithoutDisposalsADisposedCardWithAnOpeningValueIsPrinted()
        {
            // Both cards are disposed of in full: A1 still has an opening value of 1000, while C3
            // has zero for every amount.
            Card(6, "A1", 3, 1000m, 100m, true);
            Card(6, "C3", 3, 0m, 0m, true);
            string text = Statement(false);
            Assert.Contains("BIURKO A1", text);
            Assert.DoesNotContain("BIURKO C3", text);
        }

        /// <summary>
        /// Runs the whole statement for June 2024 and returns the printout; disposals sets
        /// P_Rozchodow_.
        /// </summary>
        private static string Statement(bool disposals)
        {
            string file = Path.Combine(Path.GetTempPath(), "matw_" + salt + ".txt");
            // The earlier file is deleted, so if this run writes no file, ReadAllText below throws
            // instead of returning old text.
            File.Delete(file);
            PlusAnalit_zest_obr_i_stan_mat_W.PlusAnalit_zest_obr_i_stan_mat_W procedure = new PlusAnalit_zest_obr_i_stan_mat_W.PlusAnalit_zest_obr_i_stan_mat_W(null);
            procedure.v0_rok.Rok = 2024;
            procedure.P_rok.Rok = 2024;
            procedure.P_mc.Miesiac = 6;
            procedure.P_miesiecznie.Tak_Nie_P = true;
            procedure.P_ST.Tak_Nie_P = true;
            // Unlike the other statements' tests, which pass "D", this procedure's key is a
            // number.
            procedure.P_Klucz = 3;
            procedure.P_Szeroki.Tak_Nie_P = true;
            procedure.P_Rozchodow_.Tak_Nie_P = disposals;
            procedure.P_zakl_do.SY_zakladu_Z = 999;
            procedure.P_StanKosz_do.Konto_anal_ = 9999999;
            // Responsible persons from 1 to 5; the Card values 3 and 7 fall on either side of the
            // upper bound.
            procedure.P_MatOdp.Konto_anal_ = 1;
            procedure.P_MatOdp_1.Konto_anal_ = 5;
            // The upper bounds are high enough to cover the cards' values, and the date of use
            // bound of 9999-12-31 covers their 2020 date.
            procedure.P_KRST_do = 999;
            procedure.P_NrInw_do.S_Indeks = "ZZZZZZZZZZ";
            procedure.P_GrMaj_do.SySlownik = "ZZZZZZ";
            procedure.P_RoMaj_do.SySlownik = "ZZZZZZ";
            procedure.P_SSGW_do.SySlownik = "ZZZZZZ";
            procedure.P_RodzDz_do.SySlownik = "ZZZZZZ";
            procedure.P_Typ_do.SySlownik = "ZZZZZZ";
            procedure.P_DzEkspl_do.Data = new DateTime(9999, 12, 31);
            procedure.P_szerokosc_wydruku = 220;
            procedure.P_DL_strony.DL_strony_wydruku = 88;
            procedure.v_dl_nagl_PELNEGO = 10;
            procedure.v_dl_nagl_KROTK_ = 6;
            procedure.P_plik_LOS.Pelny_plik = file;
            // The option file gets a per-salt name, the same as the card table and the printout.
            procedure.v_Plik_Opcja.Pelny_plik = "rob_opcje_matw_test" + salt;
            Selekcja.Provide(procedure).Run();
            return File.ReadAllText(file);
        }
    }
}
