/*
 * Removes write-off definitions through IPlusUsuwanie_rekordow_ODP and reads the surviving keys
 * from a per-checkout copy of PK_Odpis. The constructor points TablePK_Odpis at that copy, creates
 * and empties it, and registers the program. Definition writes one 2024 row per call, and Keys
 * returns the remaining DodKlucz values, trimmed and sorted. The one test builds rows that each
 * differ from the target in exactly one of month, subject or side.
 */
using System;
using System.Linq;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
using Xunit;
using RemoveRecords = ZenteNor.PlusUsuwanie_rekordow_ODP.PlusUsuwanie_rekordow_ODP;

namespace ZenteNor.Tests.Part007
{
    /// <summary>
    /// PlusUsuwanie_rekordow_ODP removes the write-off definitions (table PK_Odpis, TablePK_Odpis,
    /// database "AmorSQL") of one month, for one subject and one account side, reached as the menu
    /// reaches it: through the repository by its contract. Each checkout works on its own copy of the
    /// table (SetSource).
    /// </summary>
    public class PlusUsuwanie_rekordow_ODPTests : IDisposable
    {
        /// <summary>
        /// The table name ends in the directory hash, masked to 24 bits, so each checkout has its
        /// own table.
        /// </summary>
        private static readonly string source = "pk_odpis_test"
            + (AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF);

        public PlusUsuwanie_rekordow_ODPTests()
        {
            TablePK_Odpis.SetSource(source);
            TablePK_Odpis table = new TablePK_Odpis();
            table.CreateTable();
            new DataEngine(table.GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(source)).Execute();
            ClassRepository.Repository.Register(typeof(RemoveRecords));
        }

        public void Dispose()
        {
            TablePK_Odpis.ResetSource();
        }

        private static void Definition(int month, string subject, string side, string key)
        {
            TablePK_Odpis row = new TablePK_Odpis();
            row.Rok.Rok = 2024;
            row.Mies.Miesiac = month;
            row.Przedmiot = subject;
            row.StrKonta.Strona_Ksiegowa = side;
            row.DodKlucz = key;
            row.Write();
        }

        private static string[] Keys()
        {
            TablePK_Odpis table = new TablePK_Odpis();
            DataEngine data = new DataEngine(table.GetDatabase(),
                "SELECT DodKlucz FROM " + DataEngine.MakeSafeName(source) + " ORDER BY DodKlucz");
            data.InitSource();
            // The keys are trimmed because the column may return them padded. ORDER BY makes the
            // array comparable in a fixed order.
            return Enumerable.Range(0, data.RowCount()).Select(i => data.ReadRow(i)["DodKlucz"].ToString().Trim()).ToArray();
        }

        [Fact]
        public void RemovesTheMonthsDefinitionsOfTheSubjectAndSideOnly()
        {
            // A and B match month 5, subject S and side W. C differs in side, D in subject and E
            // in month.
            Definition(5, "S", "W", "A");
            Definition(5, "S", "W", "B");
            Definition(5, "S", "M", "C");
            Definition(5, "W", "W", "D");
            Definition(6, "S", "W", "E");

            var program = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusUsuwanie_rekordow_ODP>(null);
            // The program is asked for year 2024, month 5, subject "S" and side "W".
            program.Run(2024, 2024, 5, "S", "W");

            // Only A and B are gone, so no other month, subject or side is touched.
            Assert.Equal(new[] { "C", "D", "E" }, Keys());
        }
    }
}
