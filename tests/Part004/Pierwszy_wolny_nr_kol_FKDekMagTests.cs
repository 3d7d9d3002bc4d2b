/*
 * Runs the Pierwszy_wolny_nr_kol_FKDekMag task of a posting against a private, emptied entries
 * table. FirstFree sets the posting's period, year, month and document, runs the task, and reads
 * the counter it leaves behind. Entry writes rows whose period, year and month match those
 * parameters, so only the document, position and number decide which rows count.
 */
using System;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.Ksiegowanie_MPK_Do_FK_NowaFK;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// Before Ksiegowanie_MPK_Do_FK_NowaFK adds its entries to a ledger document, its task
    /// Pierwszy_wolny_nr_kol_FKDekMag sets the counter to the first free entry number of the
    /// document's first position in MagicDekrety (on its own copy of the table, SetSource).
    /// </summary>
    public class Pierwszy_wolny_nr_kol_FKDekMagTests : IDisposable
    {
        /// <summary>
        /// Same directory hash as the other test classes, so this class's table name differs for
        /// each output directory.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string entries = "magicdekrety_test" + salt;

        public Pierwszy_wolny_nr_kol_FKDekMagTests()
        {
            TableFKDekretyPom.SetSource(entries);
            new TableFKDekretyPom().CreateTable();
            new DataEngine(new TableFKDekretyPom().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(entries)).Execute();
        }

        public void Dispose()
        {
            TableFKDekretyPom.ResetSource();
        }

        private static void Entry(string document, int position, int number)
        {
            TableFKDekretyPom row = new TableFKDekretyPom();
            row.OkresO = 2024;
            row.Rok = 2024;
            row.Mies = 3;
            row.DowodNr = document;
            row.NrPozycjiKs = position;
            row.NrDekretu = number;
            row.Insert();
        }

        private static int FirstFree()
        {
            Ksiegowanie_MPK_Do_FK_NowaFK.Ksiegowanie_MPK_Do_FK_NowaFK posting = new Ksiegowanie_MPK_Do_FK_NowaFK.Ksiegowanie_MPK_Do_FK_NowaFK();
            posting.PAR_OkresO = 2024;
            posting.PAR_Rok_do_FK.Rok = 2024;
            posting.PAR_M_c_do_FK.Miesiac = 3;
            posting.PAR_NrDow_FK.Dowod = "AM/1";
            Pierwszy_wolny_nr_kol_FKDekMag.Provide(posting).Run();
            return posting.v_Nr_kolejny.Nr_kolejny;
        }

        [Fact]
        public void CounterStartsAboveTheDocumentsHighestEntry()
        {
            // With no entries yet the counter starts at 1.
            Assert.Equal(1, FirstFree());
            Entry("AM/1", 1, 3);
            Entry("AM/1", 1, 7);
            Entry("AM/1", 2, 20);
            Entry("AM/2", 1, 30);
            // The highest number under AM/1 position 1 is 7, so the counter is 8. Position 2's 20
            // and document AM/2's 30 are ignored.
            Assert.Equal(8, FirstFree());
        }
    }
}
