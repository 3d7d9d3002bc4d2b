using System;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
using Xunit;
using ZenteNor.AllPrograms;
using PeriodOfDate = ZenteNor.Podaj_okresO_dla_daty_NFK.Podaj_okresO_dla_daty_NFK;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// Podaj_okresO_dla_daty_NFK finds the ledger period (table XOkresy, database "FKSQL") whose
    /// DataOd..DataDo holds a date, reached through the repository by its contract.
    /// </summary>
    public class Podaj_okresO_dla_daty_NFKTests
    {
        public Podaj_okresO_dla_daty_NFKTests()
        {
            TableXOkresy table = new TableXOkresy();
            table.CreateTable();
            new DataEngine("FKSQL", "DELETE FROM " + DataEngine.MakeSafeName("XOkresy")).Execute();
            Period(1, new DateTime(2024, 1, 1), new DateTime(2024, 1, 31));
            Period(2, new DateTime(2024, 2, 1), new DateTime(2024, 2, 29));
            ClassRepository.Repository.Register(typeof(PeriodOfDate));
        }

        private static void Period(int number, DateTime from, DateTime to)
        {
            TableXOkresy row = new TableXOkresy();
            row.OkresO = number;
            row.DataOd = from;
            row.DataDo = to;
            row.Insert();
        }

        private static int PeriodOf(DateTime date)
        {
            IPodaj_okresO_dla_daty_NFK program = ClassRepository.Repository.Provide<IPodaj_okresO_dla_daty_NFK>(null);
            program.Run(date, 7);
            return program.RET_OkresO;
        }

        [Fact]
        public void GivesThePeriodHoldingTheDateBothEndsIncludedAndZeroOutsideAll()
        {
            Assert.Equal(2, PeriodOf(new DateTime(2024, 2, 15)));
            Assert.Equal(1, PeriodOf(new DateTime(2024, 1, 31)));
            Assert.Equal(2, PeriodOf(new DateTime(2024, 2, 1)));
            Assert.Equal(0, PeriodOf(new DateTime(2024, 3, 1)));
            // The date as PodajAktualnyOkresO and Przekazanie odpisów do FK build it from the year and month.
            Assert.Equal(2, PeriodOf(KMPRuntime.Lang.Dates.Add(new DateTime(0L), 2024, 2, 1)));
        }
    }
}
