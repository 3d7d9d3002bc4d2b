/*
 * Checks that Usun_StAmor empties the whole of a private copy of TableStAmor, not just one year's
 * rates.
 */
using System;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.Przygotowanie_konwersji_2018;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// Before the 2018 conversion imports the new rates, Usun_StAmor empties StAmor (of every year),
    /// so the import fills an empty table. StAmor is a copy of its own.
    /// </summary>
    public class Przygotowanie_konwersji_2018Tests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string rates = "stamor_konw2018" + salt;

        public Przygotowanie_konwersji_2018Tests()
        {
            TableStAmor.SetSource(rates);
            new TableStAmor().CreateTable();
            new DataEngine(new TableStAmor().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(rates)).Execute();
        }

        public void Dispose()
        {
            TableStAmor.ResetSource();
        }

        [Fact]
        public void TheRatesAreEmptiedBeforeTheImport()
        {
            // The rows for 2017 and 2018 share KRST 101 and DSP "A" and differ only in year. If
            // only 2018 were removed, one row would be left.
            foreach (int year in new[] { 2017, 2018 })
            {
                TableStAmor rate = new TableStAmor();
                rate.Rok.Rok = year;
                rate.KRST.KRST = 101;
                rate.DSP.DSP = "A";
                rate.Insert();
            }
            // The task is given a newly constructed Przygotowanie_konwersji_2018 with no settings
            // changed.
            Usun_StAmor.Provide(new ZenteNor.Przygotowanie_konwersji_2018.Przygotowanie_konwersji_2018()).Run();
            DataEngine rows = new DataEngine(new TableStAmor().GetDatabase(), "SELECT Rok FROM " + DataEngine.MakeSafeName(rates));
            rows.InitSource();
            // The count is taken straight from the copied table with SQL, not through the table
            // class.
            Assert.Equal(0, rows.RowCount());
        }
    }
}
