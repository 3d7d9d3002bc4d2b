/*
 * Checks the PKOdpis step of the number-change job on a private copy of the write-off postings.
 * The test inserts four rows, and each of the last three misses the target in exactly one respect.
 * It runs the step for year 2024, old number A1 and new number B1, then reads the table back
 * ordered by DodKlucz. The constructor points TablePK_Odpis at a table named from the base
 * directory and empties it, so every test starts with no rows, and Dispose restores the default
 * source.
 */
using System;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.Zmiana_nr_inwentarzowego;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The number change's step over the write-off posting definitions, on its own copy of
    /// PK_Odpis: only the year's fixed-asset rows under the old number take the new one.
    /// </summary>
    public class Zmiana_nr_inwentarzowegoTests : IDisposable
    {
        /// <summary>
        /// The base directory is folded into a hash as h*31+c from seed 17, and unchecked lets the
        /// arithmetic wrap on overflow. Masking with 0xFFFFFF keeps the value between 0 and
        /// 16777215, so the table-name suffix never carries a minus sign.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string postings = "pk_odpis_zmiana_test" + salt;

        public Zmiana_nr_inwentarzowegoTests()
        {
            TablePK_Odpis.SetSource(postings);
            new TablePK_Odpis().CreateTable();
            // Any rows already in the table are deleted, so the assertion below sees only the four
            // rows this test inserts.
            new DataEngine(new TablePK_Odpis().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(postings)).Execute();
        }

        public void Dispose()
        {
            TablePK_Odpis.ResetSource();
        }

        private static void Posting(int year, string item, string key, string inventory)
        {
            TablePK_Odpis record = new TablePK_Odpis();
            record.Rok.Rok = year;
            // The month is fixed at 1 because only year, item, key and number matter to the step
            // under test.
            record.Mies.Miesiac = 1;
            record.Przedmiot = item;
            record.DodKlucz = key;
            record.NrInw.S_Indeks = inventory;
            record.Insert();
        }

        [Fact]
        public void OnlyTheYearsAssetRowsUnderTheOldNumberMove()
        {
            // Row a matches year, item and old number. Row b differs only in number, c only in
            // year and d only in item, so each of them pins one filter condition.
            Posting(2024, "S", "a", "A1");
            Posting(2024, "S", "b", "A2");
            Posting(2023, "S", "c", "A1");
            Posting(2024, "W", "d", "A1");
            // The job is created with a null parent, and its three fields carry the year, the old
            // number and the new number into the step.
            Zmiana_nr_inwentarzowego.Zmiana_nr_inwentarzowego job = new Zmiana_nr_inwentarzowego.Zmiana_nr_inwentarzowego(null);
            job.vRok = 2024;
            job.v_Z_NrInv = "A1";
            job.v_NA_NrInv = "B1";

            PKOdpis.Provide(job).Run();

            // Ordering by DodKlucz gives the fixed order a, b, c, d whatever the insert order was.
            // Trim strips any padding the stored values carry before they are joined into "key
            // number" strings.
            DataEngine rows = new DataEngine(new TablePK_Odpis().GetDatabase(), "SELECT DodKlucz, NrInw FROM " + DataEngine.MakeSafeName(postings) + " ORDER BY DodKlucz");
            rows.InitSource();
            Assert.Equal(new[] { "a B1", "b A2", "c A1", "d A1" },
                Enumerable.Range(0, rows.RowCount()).Select(i => ((string)rows.ReadRow(i)["DodKlucz"]).Trim() + " " + ((string)rows.ReadRow(i)["NrInw"]).Trim()).ToArray());
        }
    }
}
