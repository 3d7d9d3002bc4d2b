/*
 * Exercises a table class against the database. The constructor points TableSTyp at a per-checkout
 * copy and empties it, and Code and Read rebuild keys and rows in their stored form. The two tests
 * cover the insert, read, update and delete cycle, and a lower bound that an option flag can
 * switch off.
 */
using System;
using System.Data;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;

namespace ZenteNor.Tests.DataLayer
{
    /// <summary>
    /// The data layer as the procedures use it: a RalsaDex table class (TableSTyp, database "AmorSQL")
    /// creates its table, writes its row and reads it back through DataEngine, on the local PostgreSQL
    /// behind the SQL Server stand-in. Each checkout works on its own copy of the table (SetSource), so
    /// that runs from several checkouts at once keep apart.
    /// </summary>
    public class TableSTypTests : IDisposable
    {
        /// <summary>
        /// The suffix is the same 24-bit hash of the base directory used by the other fixtures. It
        /// stays fixed for one checkout and usually differs between checkouts.
        /// </summary>
        private static readonly string source = "styp_test"
            + (AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF);

        public TableSTypTests()
        {
            TableSTyp.SetSource(source);
            TableSTyp table = new TableSTyp();
            table.CreateTable();
            new DataEngine(table.GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(source)).Execute();
        }

        public void Dispose()
        {
            TableSTyp.ResetSource();
        }

        /// <summary>A code as the program's fields hold it (the field's picture applied).</summary>
        private static string Code(string syTyp)
        {
            TableSTyp key = new TableSTyp();
            key.SyTyp.SySlownik = syTyp;
            return key.SyTyp.SySlownik;
        }

        /// <summary>
        /// Selects by year and code in key-1 order and returns the first row, or null when nothing
        /// matches. The code parameter goes through Code, so it compares equal to the value Write
        /// stored.
        /// </summary>
        private static TableSTyp Read(int rok, string syTyp)
        {
            TableSTyp table = new TableSTyp();
            table.SetWhereFilter("(Rok = @RokMin) AND (SyTyp = @SyTypMin)");
            table.SetOrder(table.GetKey(1, true));
            DataEngine data = table.GetSource();
            data.AddQuery("RokMin", table.PrepareRok((decimal)rok));
            data.AddQuery("SyTypMin", table.PrepareSyTyp(Code(syTyp)));
            data.InitSource();
            if (!data.HasRow(0))
            {
                return null;
            }
            DataRowView row = data.ReadRow(0);
            table.ReadIdentity(row);
            table.ReadRok(row);
            table.ReadSyTyp(row);
            table.ReadNaTyp(row);
            table.ReadOpis(row);
            return table;
        }

        [Fact]
        public void RowIsInsertedReadUpdatedAndDeleted()
        {
            TableSTyp table = new TableSTyp();
            table.Rok.Rok = 2024;
            table.SyTyp.SySlownik = "BUD";
            table.NaTyp.nazwa_1 = "Budynki";
            table.Opis.S_Opis = "biurowe";
            table.Write();

            TableSTyp read = Read(2024, "BUD");
            Assert.NotNull(read);
            Assert.Equal(Code("BUD"), read.SyTyp.SySlownik);
            Assert.Equal("Budynki", read.NaTyp.nazwa_1.TrimEnd());
            Assert.Equal("biurowe", read.Opis.S_Opis.TrimEnd());

            // The dirty marks are cleared before the name is changed, so the next Write is
            // measured against the row as read. Reading back the unchanged "biurowe" afterwards
            // shows the update kept Opis.
            read.ResetDirty();
            read.NaTyp.nazwa_1 = "Budowle";
            read.Write();
            Assert.Equal("Budowle", Read(2024, "BUD").NaTyp.nazwa_1.TrimEnd());
            Assert.Equal("biurowe", Read(2024, "BUD").Opis.S_Opis.TrimEnd());

            // The row is read fresh before Delete, so the delete acts on a stored row with its
            // identity loaded.
            Read(2024, "BUD").Delete();
            Assert.Null(Read(2024, "BUD"));
        }

        [Fact]
        public void OptionBoundWithoutValueIsLeftOpen()
        {
            foreach (string syTyp in new[] { "A1", "B1", "C1" })
            {
                TableSTyp row = new TableSTyp();
                row.Rok.Rok = 2025;
                row.SyTyp.SySlownik = syTyp;
                row.Insert();
            }
            TableSTyp table = new TableSTyp();
            // When the option flag is 1, the code bound drops out of the filter. Otherwise only
            // rows from the given code upward are counted.
            table.SetWhereFilter("(Rok = @RokMin) AND ((@SyTypMinOption = 1) OR ((SyTyp >= @SyTypMin)))");
            table.SetOrder(table.GetKey(1, true));
            DataEngine data = table.GetSource();
            data.AddQuery("RokMin", table.PrepareRok((decimal)2025));

            // A value sets the bound. Of A1, B1 and C1, only B1 and C1 are at or above B1, so
            // there are two rows and B1 comes first in key order.
            data.AddOption("SyTypMin", table.PrepareSyTyp(Code("B1")));
            data.InitSource();
            Assert.Equal(2, data.RowCount());
            table.ReadSyTyp(data.ReadRow(0));
            Assert.Equal(Code("B1"), table.SyTyp.SySlownik);

            // A null value leaves the bound open, and ReinitSource reruns the query with it, so
            // all three rows come back.
            data.AddOption("SyTypMin", table.PrepareSyTyp((object)null));
            data.ReinitSource();
            Assert.Equal(3, data.RowCount());
        }
    }
}
