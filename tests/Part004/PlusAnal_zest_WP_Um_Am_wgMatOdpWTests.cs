using System;
using System.Linq;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
using Xunit;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The statement by persons materially responsible starts from the settings row of the latest
    /// period: its year and month, intangibles when the settings keep them, and every asset up to
    /// the highest inventory number. The settings table is a copy of its own (SetSource).
    /// </summary>
    [Collection("sequential")]
    public class PlusAnal_zest_WP_Um_Am_wgMatOdpWTests : IDisposable
    {
        private static readonly string source = "amparamor_matodp_test"
            + (AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF);

        public PlusAnal_zest_WP_Um_Am_wgMatOdpWTests()
        {
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusCzy_1_zaklad_PROC.PlusCzy_1_zaklad_PROC));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusCzy_Opcje_AutoOper_AktywPROC.PlusCzy_Opcje_AutoOper_AktywPROC));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusDaj_Rok_ZENREREX.PlusDaj_Rok_ZENREREX));
            ClassRepository.Repository.Register(typeof(ZenteNor.Daj_parametry_Wpisz_domyslne.Daj_parametry_Wpisz_domyslne));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusDaj_parametr_PnB_proc.PlusDaj_parametr_PnB_proc));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiDaj_wersje_programu_proc.PlusiDaj_wersje_programu_proc));
            TableAMParAmor.SetSource(source);
            TableAMParAmor table = new TableAMParAmor();
            table.CreateTable();
            new DataEngine(table.GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(source)).Execute();
        }

        public void Dispose()
        {
            TableAMParAmor.ResetSource();
        }

        private static void Settings(long period, long year, long month, bool intangibles, string highest)
        {
            TableAMParAmor row = new TableAMParAmor();
            row.Okres_obrot = period;
            row.ROK = year;
            row.MIES = month;
            row.WNP = intangibles;
            row.MaxNrInw = highest;
            row.WzorNrInw = "##-####";
            row.Write();
        }

        [Fact]
        public void TheDefaultsComeFromTheLatestPeriod()
        {
            Settings(1, 2023, 12, false, "A100");
            Settings(2, 2024, 5, true, "Z999");
            PlusAnal_zest_WP_Um_Am_wgMatOdpW.PlusAnal_zest_WP_Um_Am_wgMatOdpW procedure = PlusAnal_zest_WP_Um_Am_wgMatOdpW.PlusAnal_zest_WP_Um_Am_wgMatOdpW.Provide();
            procedure.Run();

            Assert.Equal(2024, procedure.v0_rok.Rok);
            Assert.Equal(2024, procedure.P_rok.Rok);
            Assert.Equal(5, procedure.P_mc.Miesiac);
            Assert.True(procedure.P_WNP.Tak_Nie_P);
            Assert.Equal("Z999", procedure.P_NrInw_do.S_Indeks.Trim());
        }
    }
}
