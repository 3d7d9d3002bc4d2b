/*
 * Drives the statement's tasks directly against a work table of its own. One test feeds rows
 * through Sumuj_Op and checks the totals. One inserts cards into the work table and runs Wydruk
 * into a text file. One runs the whole Selekcja over month cards in cumulative mode, then reads
 * both the printed file and Wydruk's company totals. The constructor registers the classes the run
 * looks up, queues Enter, points TableROB_KASTRA at a salted name and empties it. Dispose points
 * it back, so every test starts from an empty work table.
 */
using System;
using System.IO;
using System.Linq;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using RalsaDex;
using Xunit;
using ZenteNor.PlusAnalityczne_zest_odpisow_PR;

namespace ZenteNor.Tests.Part008
{
    /// <summary>
    /// The analytical statement of balance and tax write-offs: Sumuj_Op adds the row's columns
    /// 16-22 to the totals of every level (class, subgroup, group, cost centre, plant, company),
    /// reaching them by their numbers in the procedure's task chain (procedure, Selekcja, Wydruk);
    /// Wydruk prints the work file's rows with the period's balance and tax write-offs and their
    /// difference. The work file is a copy of its own (SetSource).
    /// </summary>
    [Collection("sequential")]
    public class PlusAnalityczne_zest_odpisow_PRTests : IDisposable
    {
        /// <summary>
        /// Hashes the test's base directory and keeps the low 24 bits with the mask, which also
        /// makes the number non-negative. Runs from different output directories therefore get
        /// different table and file names, while repeated runs from one directory reuse the same
        /// ones.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        /// <summary>
        /// Name of the work table used in place of the default one; the Wydruk test also hands it
        /// to Selekcja through v_plik_rob.
        /// </summary>
        private static readonly string work = "rob_kastra_odpisy_test" + salt;

        public PlusAnalityczne_zest_odpisow_PRTests()
        {
            // Registered before any task runs, so ClassRepository lookups during the print find
            // these classes; xUnit builds a new instance for each test, so this repeats per test.
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiNaglowek_wydruku_WYDRUK.PlusiNaglowek_wydruku_WYDRUK));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusCentruj_tekst_PROC.PlusCentruj_tekst_PROC));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiNagl_strony_linia_2_PROC.PlusiNagl_strony_linia_2_PROC));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusStopka_wydruku_ZENREREX.PlusStopka_wydruku_ZENREREX));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiDaj_nazwe_miesiaca_nr.PlusiDaj_nazwe_miesiaca_nr));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiDaj_wersje_programu_proc.PlusiDaj_wersje_programu_proc));
            // The print is started with Enter: a last key Esc would ask whether to stop the print.
            Keyboard.KeyClear();
            Keyboard.KeyPut("<Enter>");
            Keyboard.PoolKeyBuffer();
            // SetSource must come first: the CreateTable and GetDatabase calls after it then act
            // on the salted name rather than the default source.
            TableROB_KASTRA.SetSource(work);
            new TableROB_KASTRA().CreateTable();
            // The salted name is the same on every run from one directory, so an earlier run's
            // rows would otherwise add to the totals; the DELETE clears them.
            new DataEngine(new TableROB_KASTRA().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(work)).Execute();
        }

        public void Dispose()
        {
            // Puts the static source of TableROB_KASTRA back; the sequential collection keeps
            // other tests from swapping it while this class holds it.
            TableROB_KASTRA.ResetSource();
        }

        /// <summary>
        /// Fills columns 16-22 as a card's write-offs would give them, with column 17 always 40,
        /// then runs Sumuj_Op once on the same Wydruk, so the totals keep growing from call to
        /// call.
        /// </summary>
        private static void Row(Wydruk wydruk, decimal wartosc, decimal bilansowy, decimal podatkowy)
        {
            wydruk.v_K_16.S_Kwota = wartosc;
            wydruk.v_K_17.S_Kwota = 40m;
            wydruk.v_K_18.S_Kwota = bilansowy;
            wydruk.v_K_19.S_Kwota = podatkowy;
            // Column 20 takes only a positive difference and column 21 only a negative one: for
            // 30/20 they are 10 and 0, for 10/25 they are 0 and -15. Column 22 is the signed
            // difference either way.
            wydruk.v_K_20.S_Kwota = bilansowy > podatkowy ? bilansowy - podatkowy : 0;
            wydruk.v_K_21.S_Kwota = bilansowy < podatkowy ? bilansowy - podatkowy : 0;
            wydruk.v_K_22.S_Kwota = bilansowy - podatkowy;
            Sumuj_Op.Provide(wydruk).Run();
        }

        [Fact]
        public void SumujOpAddsTheRowToTheTotalsOfEveryLevel()
        {
            PlusAnalityczne_zest_odpisow_PR.PlusAnalityczne_zest_odpisow_PR procedure = new PlusAnalityczne_zest_odpisow_PR.PlusAnalityczne_zest_odpisow_PR(null);
            // The using block disposes Wydruk once the totals have been checked.
            using (Wydruk wydruk = Wydruk.Provide(Selekcja.Provide(procedure)))
            {
                Row(wydruk, 1000m, 30m, 20m);
                Row(wydruk, 500m, 10m, 25m);

                // Totals after both rows are 1000+500=1500, 40+40=80, 30+10=40, 20+25=45, 10+0=10,
                // 0-15=-15 and 10-15=-5. Each assertion reads a different level, so a level
                // Sumuj_Op skips fails here; column 22 is checked at both company and class level.
                Assert.Equal(1500m, wydruk.v_S_16_KRST.S_Kwota);
                Assert.Equal(80m, wydruk.v_S_17_PodGrp.S_Kwota);
                Assert.Equal(40m, wydruk.v_S_18_Grp.S_Kwota);
                Assert.Equal(45m, wydruk.v_S_19_Stan.S_Kwota);
                Assert.Equal(10m, wydruk.v_S_20_Zakl.S_Kwota);
                Assert.Equal(-15m, wydruk.v_S_21_Przeds.S_Kwota);
                Assert.Equal(-5m, wydruk.v_S_22_Przeds.S_Kwota);
                Assert.Equal(-5m, wydruk.v_S_22_KRST.S_Kwota);
            }
        }

        /// <summary>
        /// Inserts one work-table card for the test's year and month and KRST 491, with a fixed
        /// gross value and accumulated amount; only the month's book and tax write-offs vary, and
        /// the name is stored in mixed case.
        /// </summary>
        private static void Card(string number, decimal bilansowy, decimal podatkowy)
        {
            TableROB_KASTRA card = new TableROB_KASTRA();
            card.Rok.Rok = 2024;
            card.Miesiac.Miesiac = 6;
            card.KRST.KRST = 491;
            card.NrInw.S_Indeks = number;
            card.Nazwa.NZ_asortymentu = "Biurko " + number;
            card.WPBrutto.S_Kwota = 1000m;
            card.UmNarast.S_Kwota = 400m;
            card.AmBilBiezMM.S_Kwota = bilansowy;
            card.AmPodBiezMM.S_Kwota = podatkowy;
            card.Insert();
        }

        [Fact]
        public void WydrukPrintsTheMonthsWriteOffsAndTheirDifference()
        {
            // Same amounts as the Sumuj_Op test, so after the print the company totals must again
            // be 40, 45, 10, -15 and -5.
            Card("A1", 30m, 20m);
            Card("A2", 10m, 25m);
            string file = Path.Combine(Path.GetTempPath(), "odpisy_" + salt + ".txt");
            // Deleting first means the text read below can only be this run's output.
            File.Delete(file);

            PlusAnalityczne_zest_odpisow_PR.PlusAnalityczne_zest_odpisow_PR procedure = new PlusAnalityczne_zest_odpisow_PR.PlusAnalityczne_zest_odpisow_PR(null);
            // Year and month match the ones Card writes.
            procedure.P_rok.Rok = 2024;
            procedure.P_mc.Miesiac = 6;
            procedure.P_Klucz = "A";
            procedure.P_szerokosc_wydruku = 229;
            procedure.P_DL_strony.DL_strony_wydruku = 88;
            // Each _do field gets a high value, above the cards' own values such as KRST 491.
            procedure.P_zakl_do.SY_zakladu_Z = 999;
            procedure.P_StanKosz_do.Konto_anal_ = 9999999;
            procedure.P_KRST_do = 999;
            procedure.P_GrMaj_do.SySlownik = "ZZZZZZ";
            procedure.P_RoMaj_do.SySlownik = "ZZZZZZ";
            procedure.v_dl_nagl_PELNEGO = 10;
            procedure.v_dl_nagl_KROTK_ = 6;
            Selekcja selekcja = Selekcja.Provide(procedure);
            // Selekcja reads the work table by this name, the salted table the constructor emptied
            // and Card filled.
            selekcja.v_plik_rob.Pelny_plik = work;
            selekcja.IODrukarkaEkranPlik = new TextOutputEngine(selekcja, file, false, true);
            Wydruk wydruk = Wydruk.Provide(selekcja);
            wydruk.Run();
            // Generate runs after Wydruk, so the printed pages reach the file before it is read.
            selekcja.IODrukarkaEkranPlik.Generate();

            string text = File.ReadAllText(file);
            // The names are expected in capitals although the cards store "Biurko A1", so the
            // print upper-cases them.
            Assert.Contains("BIURKO A1", text);
            Assert.Contains("BIURKO A2", text);
            Assert.Equal(40m, wydruk.v_S_18_Przeds.S_Kwota);
            Assert.Equal(45m, wydruk.v_S_19_Przeds.S_Kwota);
            Assert.Equal(10m, wydruk.v_S_20_Przeds.S_Kwota);
            Assert.Equal(-15m, wydruk.v_S_21_Przeds.S_Kwota);
            Assert.Equal(-5m, wydruk.v_S_22_Przeds.S_Kwota);
        }

        private static void MonthCard(int month, string number, decimal bilansowy, decimal podatkowy, decimal bilansowyRok, decimal podatkowyRok)
        {
            TableAMNKaSTra card = new TableAMNKaSTra();
            card.Rok = 2024;
            card.Miesiac = month;
            card.KRST = 491;
            card.NrInw = number;
            card.Nazwa = "Biurko " + number;
            card.DzEkspl = new DateTime(2020, 1, 15);
            card.SyZak = 1;
            card.WPBOMM = 1000m;
            card.WPBORR = 1000m;
            card.WPBrutto = 1000m;
            card.AmBilBiezMM = bilansowy;
            card.AmPodBiezMM = podatkowy;
            card.AmBilBiezRR = bilansowyRok;
            card.AmPodBiezRR = podatkowyRok;
            card.Insert();
        }

        /// <summary>
        /// Cumulative ("Narastająco") through the menu's Selekcja: Tworz_rob writes a card's row of
        /// the work file, then its group's close sums the months' book over tax (column 20) and
        /// book under tax (column 21) into that row; Wydruk prints them.
        /// </summary>
        [Fact]
        public void NarastajacoPrintsTheMonthsBookOverAndUnderTax()
        {
            // Month cards go into a salted copy of TableAMNKaSTra; the finally block resets it, so
            // a failed assertion does not leave the static source pointing there.
            string cards = "amnkastra_odpisy_test" + salt;
            TableAMNKaSTra.SetSource(cards);
            try
            {
                new TableAMNKaSTra().CreateTable();
                new DataEngine(new TableAMNKaSTra().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(cards)).Execute();
                // Invokes the application's private static RegisterPrograms, because the full
                // Selekcja.Run reaches programs this class does not register itself.
                typeof(ZenteNor.App.Program).GetMethod("RegisterPrograms", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, null);
                // A1 is book over tax in both months (10 and 10), while A2 is under tax in month 1
                // (-15) and over in month 2 (15). At month 2 the year-to-date fields hold 60/40
                // for A1 and 50/50 for A2.
                MonthCard(1, "A1", 30m, 20m, 30m, 20m);
                MonthCard(2, "A1", 30m, 20m, 60m, 40m);
                MonthCard(1, "A2", 10m, 25m, 10m, 25m);
                MonthCard(2, "A2", 40m, 25m, 50m, 50m);
                string file = Path.Combine(Path.GetTempPath(), "odpisy_narast_" + salt + ".txt");
                File.Delete(file);

                PlusAnalityczne_zest_odpisow_PR.PlusAnalityczne_zest_odpisow_PR procedure = new PlusAnalityczne_zest_odpisow_PR.PlusAnalityczne_zest_odpisow_PR(null);
                procedure.P_rok.Rok = 2024;
                procedure.P_mc.Miesiac = 2;
                // P_narast selects the cumulative statement checked below.
                procedure.P_narast.Tak_Nie_P = true;
                procedure.P_ST.Tak_Nie_P = true;
                procedure.P_Klucz = "A";
                procedure.P_szerokosc_wydruku = 229;
                procedure.P_DL_strony.DL_strony_wydruku = 88;
                procedure.P_zakl_do.SY_zakladu_Z = 999;
                procedure.P_StanKosz_do.Konto_anal_ = 9999999;
                procedure.P_KRST_do = 999;
                procedure.P_GrMaj_do.SySlownik = "ZZZZZZ";
                procedure.P_RoMaj_do.SySlownik = "ZZZZZZ";
                procedure.P_SSGW_do.SySlownik = "ZZZZZZ";
                procedure.P_RodzDz_do.SySlownik = "ZZZZZZ";
                procedure.P_Typ_do.SySlownik = "ZZZZZZ";
                procedure.P_DzEkspl_do.Data = new DateTime(9999, 12, 31);
                procedure.v_dl_nagl_PELNEGO = 10;
                procedure.v_dl_nagl_KROTK_ = 6;
                // The print goes to this file, which is read back after Run.
                procedure.P_plik_LOS.Pelny_plik = file;
                Selekcja selekcja = Selekcja.Provide(procedure);
                selekcja.Run();

                // Run creates its own Wydruk and keeps it in TaskWydruk; its totals are read from
                // there.
                Wydruk wydruk = selekcja.TaskWydruk;
                Assert.Contains("BIURKO A2", File.ReadAllText(file));
                // Columns 18 and 19 come from the year-to-date fields: 60+50=110 and 40+50=90.
                // Column 20 sums the months' book over tax, 10+10+0+15=35, and column 21 the
                // months' book under tax, -15; year totals alone would give A2 50-50=0 and leave
                // column 21 at 0. Column 22 is 110-90=20, which also equals 35-15.
                Assert.Equal(110m, wydruk.v_S_18_Przeds.S_Kwota);
                Assert.Equal(90m, wydruk.v_S_19_Przeds.S_Kwota);
                Assert.Equal(35m, wydruk.v_S_20_Przeds.S_Kwota);
                Assert.Equal(-15m, wydruk.v_S_21_Przeds.S_Kwota);
                Assert.Equal(20m, wydruk.v_S_22_Przeds.S_Kwota);
            }
            finally
            {
                TableAMNKaSTra.ResetSource();
            }
        }
    }
}
