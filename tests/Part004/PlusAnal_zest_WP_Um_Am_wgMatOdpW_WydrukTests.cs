/*
 * Runs Selekcja on cards written by Card and checks the text file it prints. The constructor
 * registers the helper programs with ClassRepository so the run can obtain them, then points the
 * card table at a salted name and empties it. The test deletes the output file, sets the
 * procedure's bounds and print layout, runs Selekcja and reads the file back line by line.
 * Collection "sequential" keeps xUnit from running this class in parallel with the other classes
 * of that collection.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
using Xunit;
using ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The statement by persons materially responsible: Selekcja copies the month's asset cards of
    /// the chosen persons into the working file and Wydruk prints each card and the person's total.
    /// The asset cards are a copy of their own (SetSource).
    /// </summary>
    [Collection("sequential")]
    public class PlusAnal_zest_WP_Um_Am_wgMatOdpW_WydrukTests : IDisposable
    {
        /// <summary>
        /// The directory hash is masked to 24 bits so the table name never carries a minus sign and
        /// differs between checkouts.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string cards = "amnkastra_wgmatodpw_test" + salt;

        public PlusAnal_zest_WP_Um_Am_wgMatOdpW_WydrukTests()
        {
            // These programs are registered so that ClassRepository can provide them when Selekcja
            // and Wydruk run.
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiNazwa_ROB_losowy.PlusiNazwa_ROB_losowy));
            ClassRepository.Repository.Register(typeof(ZenteNor.Daj_sciezke_TEMPSystem_PROC.Daj_sciezke_TEMPSystem_PROC));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiKasuj_ROB.PlusiKasuj_ROB));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiCentr.PlusiCentr));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiNaglowek_wydruku_WYDRUK.PlusiNaglowek_wydruku_WYDRUK));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusCentruj_tekst_PROC.PlusCentruj_tekst_PROC));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusStopka_wydruku_ZENREREX.PlusStopka_wydruku_ZENREREX));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiDaj_nazwe_miesiaca_nr.PlusiDaj_nazwe_miesiaca_nr));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiPicture_PROC.PlusiPicture_PROC));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiDaj_wersje_programu_proc.PlusiDaj_wersje_programu_proc));
            TableAMNKaSTra.SetSource(cards);
            new TableAMNKaSTra().CreateTable();
            new DataEngine(new TableAMNKaSTra().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(cards)).Execute();
        }

        public void Dispose()
        {
            TableAMNKaSTra.ResetSource();
        }

        /// <summary>
        /// Every card is KRST 491 in plant 1, account 2, in use since 2020. Only the month, the
        /// number, the SyMod value and WPBrutto vary.
        /// </summary>
        private static void Card(int month, string nrInw, long mod, decimal gross)
        {
            TableAMNKaSTra card = new TableAMNKaSTra();
            card.Rok = 2024;
            card.Miesiac = month;
            card.KRST = 491;
            card.NrInw = nrInw;
            card.Nazwa = "Biurko " + nrInw;
            card.DzEkspl = new DateTime(2020, 1, 15);
            card.SyZak = 1;
            card.SyStan = 2;
            card.SyMod = mod;
            card.WPBrutto = gross;
            card.Insert();
        }

        [Fact]
        public void TheCardsOfThePersonAndTheirTotalArePrinted()
        {
            // Only A1 should pass: A2's SyMod 7 lies outside the range 1 to 5, and B9 belongs to
            // month 5, not 6. The total for person 3 is therefore A1's 1234.50 alone.
            Card(6, "A1", 3, 1234.5m);
            Card(6, "A2", 7, 1000m);
            Card(5, "B9", 3, 1000m);
            string file = Path.Combine(Path.GetTempPath(), "wgmatodpw_" + salt + ".txt");
            // Deleting the file first means output from an earlier run cannot satisfy the checks.
            File.Delete(file);
            PlusAnal_zest_WP_Um_Am_wgMatOdpW.PlusAnal_zest_WP_Um_Am_wgMatOdpW procedure = new PlusAnal_zest_WP_Um_Am_wgMatOdpW.PlusAnal_zest_WP_Um_Am_wgMatOdpW(null);
            procedure.v0_rok.Rok = 2024;
            procedure.P_rok.Rok = 2024;
            procedure.P_mc.Miesiac = 6;
            procedure.P_ST.Tak_Nie_P = true;
            procedure.v_klucz = 3;
            procedure.P_Szeroki.Tak_Nie_P = true;
            procedure.P_zakl_do.SY_zakladu_Z = 999;
            procedure.P_StanKosz_do.Konto_anal_ = 9999999;
            // The range 1 to 5 is matched against the cards' SyMod values, as the exclusion of A2
            // with SyMod 7 shows.
            procedure.P_MatOdp_od.Konto_anal_ = 1;
            procedure.P_MatOdp_do.Konto_anal_ = 5;
            procedure.P_KRST_do = 999;
            procedure.P_NrInw_do.S_Indeks = "ZZZZZZZZZZ";
            procedure.P_GrMaj_do.SySlownik = "ZZZZZZ";
            procedure.P_RoMaj_do.SySlownik = "ZZZZZZ";
            procedure.P_SSGW_do.SySlownik = "ZZZZZZ";
            procedure.P_RodzDz_do.SySlownik = "ZZZZZZ";
            procedure.P_Typ_do.SySlownik = "ZZZZZZ";
            procedure.P_DzEkspl_do.Data = new DateTime(9999, 12, 31);
            // Width 220 and page length 88 give the page the printout is laid out on.
            procedure.P_szerokosc_wydruku = 220;
            procedure.P_DL_strony.DL_strony_wydruku = 88;
            procedure.v_dl_nagl_PELNEGO = 9;
            procedure.v_dl_nagl_KROTK_ = 5;
            // The printout goes to this file, which the test reads back after the run.
            procedure.P_plik_LOS.Pelny_plik = file;
            Selekcja.Provide(procedure).Run();
            string[] lines = File.ReadAllLines(file);
            // The amount as the culture writes it: 1 234,50 or 1,234.50.
            Regex amount = new Regex(@"\b1\D?234\D50\b");
            // Names are printed in capitals, so the card's "Biurko A1" appears as BIURKO A1.
            Assert.Contains(lines, l => l.Contains("BIURKO A1") && amount.IsMatch(l));
            Assert.DoesNotContain(lines, l => l.Contains("BIURKO A2") || l.Contains("BIURKO B9"));
            // The person's total line carries the number 3 padded to seven digits, next to the
            // same amount.
            Assert.Contains(lines, l => l.Contains("Mater.odp.0000003") && amount.IsMatch(l));
        }
    }
}
