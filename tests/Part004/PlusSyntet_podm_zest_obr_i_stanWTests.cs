/*
 * Inserts two cards of June 2024 in plants 1 and 2 and sets the procedure's year, month, ranges
 * and print layout by hand. It then runs Selekcja, which writes the statement to a temp file that
 * the test reads line by line. The class is in the sequential collection, so xUnit does not run it
 * at the same time as the other classes of that collection.
 */
using System;
using System.IO;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.PlusSyntet_podm_zest_obr_i_stanW;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The synthetic statement by plant printed to a file: each plant's line and the total carry
    /// the depreciated share of their gross value. The asset cards are a copy of their own
    /// (SetSource).
    /// </summary>
    [Collection("sequential")]
    public class PlusSyntet_podm_zest_obr_i_stanWTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string cards = "amnkastra_spodmw_test" + salt;

        public PlusSyntet_podm_zest_obr_i_stanWTests()
        {
            // RegisterPrograms is a private static method of Program, so it is called by
            // reflection to fill the repository.
            typeof(ZenteNor.App.Program).GetMethod("RegisterPrograms", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, null);
            // The assertions below look for figures with a decimal comma, which depends on the
            // culture in force when the print is written.
            ZenteNor.App.GlobalInit.ConfigureCulture();
            TableAMNKaSTra.SetSource(cards);
            new TableAMNKaSTra().CreateTable();
            new DataEngine(new TableAMNKaSTra().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(cards)).Execute();
        }

        public void Dispose()
        {
            TableAMNKaSTra.ResetSource();
        }

        /// <summary>
        /// Inserts a card of June 2024 with a gross value (WPBOMM) and a depreciation (UmBOMM); the
        /// other fields are fixed.
        /// </summary>
        private static void Card(int plant, string number, decimal gross, decimal depreciated)
        {
            TableAMNKaSTra card = new TableAMNKaSTra();
            card.Rok = 2024;
            card.Miesiac = 6;
            card.KRST = 491;
            card.NrInw = number;
            card.Nazwa = "Tokarka";
            card.DzEkspl = new DateTime(2020, 1, 15);
            card.SyZak = plant;
            card.WPBOMM = gross;
            card.UmBOMM = depreciated;
            card.Insert();
        }

        [Fact]
        public void TheTotalCarriesTheDepreciatedShareOfAllPlants()
        {
            // The shares are 4000 / 10000 = 40,00 for plant 1 and 1650 / 7000 = 23,57 for plant 2.
            // The total is (4000 + 1650) / (10000 + 7000) = 5650 / 17000 = 33,24, not the mean of
            // the two shares.
            Card(1, "A1", 10000m, 4000m);
            Card(2, "A2", 7000m, 1650m);
            string file = Path.Combine(Path.GetTempPath(), "spodmw_" + salt + ".txt");
            // The file is deleted before the run, so the lines read below come from this run only.
            File.Delete(file);
            PlusSyntet_podm_zest_obr_i_stanW.PlusSyntet_podm_zest_obr_i_stanW procedure = new PlusSyntet_podm_zest_obr_i_stanW.PlusSyntet_podm_zest_obr_i_stanW(null);
            procedure.v0_rok.Rok = 2024;
            procedure.P_rok.Rok = 2024;
            procedure.P_mc.Miesiac = 6;
            procedure.P_ST.Tak_Nie_P = true;
            procedure.P_Szeroki.Tak_Nie_P = true;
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
            procedure.P_szerokosc_wydruku = 220;
            procedure.P_DL_strony.DL_strony_wydruku = 88;
            procedure.v_dl_nagl_PELNEGO = 9;
            procedure.v_dl_nagl_KROTK_ = 5;
            procedure.P_plik_LOS.Pelny_plik = file;
            Selekcja.Provide(procedure).Run();
            string[] lines = File.ReadAllLines(file);
            Assert.Contains(lines, l => l.Contains("001") && l.TrimEnd().EndsWith("40,00"));
            Assert.Contains(lines, l => l.Contains("002") && l.TrimEnd().EndsWith("23,57"));
            Assert.Contains(lines, l => l.Contains("O G Ó Ł E M") && l.TrimEnd().EndsWith("33,24"));
        }
    }
}
