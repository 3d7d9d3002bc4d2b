using System;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.P_Naliczenia;
using MonthlyRun = ZenteNor.P_Naliczenia.P_Naliczenia;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The first two steps of the monthly run (P_Naliczenia): parametry takes the stored year and
    /// month of the financial year the run works on, Czy_1st_mc tells whether that month is the
    /// opening month and hands on the inventory-number picture. The settings table (TableAMParAmor)
    /// is a copy of its own for each checkout (SetSource).
    /// </summary>
    public class P_NaliczeniaTests : IDisposable
    {
        private static readonly string source = "amparamor_test"
            + (AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF);

        public P_NaliczeniaTests()
        {
            TableAMParAmor.SetSource(source);
            TableAMParAmor table = new TableAMParAmor();
            table.CreateTable();
            new DataEngine(table.GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(source)).Execute();
        }

        public void Dispose()
        {
            TableAMParAmor.ResetSource();
        }

        private static void Settings(long period, long year, long month, DateTime opening)
        {
            TableAMParAmor row = new TableAMParAmor();
            row.Okres_obrot = period;
            row.ROK = year;
            row.MIES = month;
            row.Data_BO = opening;
            row.WzorNrInw = "##-####";
            row.Write();
        }

        private static MonthlyRun Run(int period)
        {
            MonthlyRun run = new MonthlyRun();
            run.v_Rok_S.Rok = period;
            parametry.Provide(run).Run();
            Czy_1st_mc.Provide(run).Run();
            return run;
        }

        [Fact]
        public void TheChosenYearsMonthIsTheOpeningMonthWhenItsOpeningDateFallsInIt()
        {
            Settings(2023, 2023, 12, new DateTime(2023, 1, 1));
            Settings(2024, 2024, 3, new DateTime(2024, 3, 1));

            MonthlyRun run = Run(2024);

            Assert.Equal(2024, run.PAR_Rok.Rok);
            Assert.Equal(3, run.PAR_Mc.Miesiac);
            Assert.True(run.v_czy_1_mc);
            Assert.Equal("##-####", run.v_pic.Trim());
        }

        [Fact]
        public void ALaterMonthOfTheYearIsNotTheOpeningMonth()
        {
            Settings(2024, 2024, 4, new DateTime(2024, 3, 1));

            Assert.False(Run(2024).v_czy_1_mc);
        }
    }
}
