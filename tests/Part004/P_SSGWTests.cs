/*
 * Prints the P_SSGW sector dictionary through Wydruk into a temporary file and checks that only
 * the chosen year's sector is in it. The constructor registers the header, footer and version
 * procedures the print calls, queues a key for it, and empties a private AMSSGW copy.
 */
using System;
using System.IO;
using System.Linq;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using Xunit;
using ZenteNor.P_SSGW;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// F6 on the list of the economic sectors prints the sectors of the dictionary's year. AMSSGW is
    /// a copy of its own (SetSource).
    /// </summary>
    [Collection("sequential")]
    public class P_SSGWTests : IDisposable
    {
        /// <summary>
        /// Same directory hash as the other test classes, so this class's table name differs for
        /// each output directory.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string sectors = "amssgw_test" + salt;

        public P_SSGWTests()
        {
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiNaglowek_wydruku_WYDRUK.PlusiNaglowek_wydruku_WYDRUK));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiNagl_strony_linia_2_PROC.PlusiNagl_strony_linia_2_PROC));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiNazwa_operatora_w_nagl_PROC.PlusiNazwa_operatora_w_nagl_PROC));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusStopka_wydruku_ZENREREX.PlusStopka_wydruku_ZENREREX));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiDaj_wersje_programu_proc.PlusiDaj_wersje_programu_proc));
            Keyboard.KeyClear();
            // One Enter is queued before the print, so the print, which runs with no one at the
            // keyboard, finds a key waiting.
            Keyboard.KeyPut("<Enter>");
            Keyboard.PoolKeyBuffer();
            TableAMSSGW.SetSource(sectors);
            new TableAMSSGW().CreateTable();
            new DataEngine(new TableAMSSGW().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(sectors)).Execute();
        }

        public void Dispose()
        {
            Keyboard.KeyClear();
            TableAMSSGW.ResetSource();
        }

        private static void Sector(long year, string symbol, string name)
        {
            TableAMSSGW row = new TableAMSSGW();
            row.Rok = year;
            row.SyGoWy = symbol;
            row.NaGoWy = name;
            row.Insert();
        }

        [Fact]
        public void F6PrintsTheSectorsOfTheYear()
        {
            Sector(2024, "A", "Rolnictwo");
            Sector(2023, "B", "Gornictwo");
            ZenteNor.P_SSGW.P_SSGW dictionary = ZenteNor.P_SSGW.P_SSGW.Provide();
            dictionary.v0_rok.Rok = 2024;
            string file = Path.Combine(Path.GetTempPath(), "ssgw_" + salt + ".txt");
            // File.Delete does nothing for a missing file. Deleting first means the file read
            // below can only be this run's output.
            File.Delete(file);
            ZenteNor.P_SSGW.Drukuj print = new ZenteNor.P_SSGW.Drukuj(new Obsluga_wykazu(dictionary));
            print.v_dl_str.DL_strony_wydruku = 60;
            print.v_szer_wydr = 80;
            print.v_plik_wydr_.Pelny_plik = file;
            // Only the 2024 row may appear. The 2023 row is there to prove the print filters by
            // v0_rok.
            Wydruk.Provide(print).Run();

            string text = File.ReadAllText(file);
            Assert.Contains("Rolnictwo", text);
            Assert.DoesNotContain("Gornictwo", text);
        }
    }
}
