/*
 * Checks that the print of the write-off posting parameters takes only the months within its
 * range, and that a second row under a key already present leaves the first row unchanged.
 * ParPKOdpis is switched to a private copy, which each test starts empty. Tests in the sequential
 * collection never run alongside each other.
 */
using System;
using System.IO;
using System.Linq;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using Xunit;
using ZenteNor.PlusParametry_odpisow_MENU;

namespace ZenteNor.Tests.Part005
{
    /// <summary>
    /// The posting parameters of write-offs: F6 prints the parameters of the months from and to
    /// through the list's Wydruk. ParPKOdpis is a copy of its own (SetSource).
    /// </summary>
    [Collection("sequential")]
    public class PlusParametry_odpisow_MENUTests : IDisposable
    {
        /// <summary>
        /// A 24-bit hash of the build directory gives a table name that stays stable per directory
        /// and never turns negative.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string rows = "parpkodp_test" + salt;

        public PlusParametry_odpisow_MENUTests()
        {
            // The print run reaches these classes through ClassRepository, so they are registered
            // before Wydruk is run.
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiNaglowek_wydruku_WYDRUK.PlusiNaglowek_wydruku_WYDRUK));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiNagl_strony_linia_2_PROC.PlusiNagl_strony_linia_2_PROC));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiNazwa_operatora_w_nagl_PROC.PlusiNazwa_operatora_w_nagl_PROC));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusStopka_wydruku_ZENREREX.PlusStopka_wydruku_ZENREREX));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiDaj_wersje_programu_proc.PlusiDaj_wersje_programu_proc));
            TableParPKOdpis.SetSource(rows);
            new TableParPKOdpis().CreateTable();
            new DataEngine(new TableParPKOdpis().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(rows)).Execute();
        }

        public void Dispose()
        {
            TableParPKOdpis.ResetSource();
        }

        /// <summary>
        /// Every row shares year 2025, Przedmiot S and Podmiot Z, so two calls with the same month
        /// and side build the same key.
        /// </summary>
        private static void Row(int month, string side, string dictionary)
        {
            TableParPKOdpis row = new TableParPKOdpis();
            row.Rok.Rok = 2025;
            row.Mies.Miesiac = month;
            row.Przedmiot = "S";
            row.StrKonta.Strona_Ksiegowa = side;
            row.Podmiot = "Z";
            row.Slownik = dictionary;
            row.Insert();
        }

        [Fact]
        public void PrintShowsTheParametersOfTheMonths()
        {
            Row(3, "W", "KONTA3");
            Row(5, "M", "KONTA5");
            Row(9, "W", "KONTA9");
            string file = Path.Combine(Path.GetTempPath(), "parpkodp_" + salt + ".txt");
            // A file left over from an earlier run is removed first, so the text read below can
            // only come from this print.
            File.Delete(file);

            F6_Wydruk print = new F6_Wydruk();
            print.v_rok_od.Rok = 2025;
            // The range February to June 2025 takes in months 3 and 5 but not month 9.
            print.v_mc_od.Miesiac = 2;
            print.v_rok_do.Rok = 2025;
            print.v_mc_do.Miesiac = 6;
            print.v_dl_str_.DL_strony_wydruku = 60;
            print.v_plik_wydr_.Pelny_plik = file;
            Wydruk.Provide(print).Run();

            string text = File.ReadAllText(file);
            // KONTA3 and KONTA5 lie within the range and must appear, while KONTA9 in September
            // must not.
            Assert.Contains("KONTA3", text);
            Assert.Contains("KONTA5", text);
            Assert.DoesNotContain("KONTA9", text);
        }

        /// <summary>
        /// Dopisz with the key of a row that stands (F45.Zapisz inserts it): the data layer writes
        /// nothing, the row that stands stays as it was, and the work goes on.
        /// </summary>
        [Fact]
        public void ARowAddedUnderAKeyThatStandsLeavesTheRowThatStands()
        {
            Row(3, "W", "KONTA3");
            // Same year, month, Przedmiot, side and Podmiot as the row above, with only the
            // dictionary changed.
            Row(3, "W", "INNE");

            DataEngine rows = new TableParPKOdpis().GetSource();
            rows.InitSource();
            // The column is read by its database name Słownik, not by the property name Slownik.
            Assert.Equal(1, rows.RowCount());
            Assert.Equal("KONTA3", rows.ReadRow(0)["Słownik"].ToString().Trim());
        }
    }
}
