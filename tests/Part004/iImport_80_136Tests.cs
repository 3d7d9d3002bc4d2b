/*
 * Checks that the import task turns one fixed-width line of a file into one table row. Each test
 * points TableDefinicja_skladni at its own copy, emptied in the constructor, and writes a fresh
 * temporary file. The parent procedure carries the file path to the import task, whose Run writes
 * the table. Dispose resets the static source and deletes the file, so tests that follow see the
 * default table again.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// iImport_80_136's task Import_Definicja_skladni reads the file its parent names in P_Sciezka,
    /// one record a line in the layout of Report_Import_Definicja_skladni, into TableDefinicja_skladni.
    /// </summary>
    public class iImport_80_136Tests : IDisposable
    {
        /// <summary>
        /// Folds the build directory into a number (seed 23, then times 31 plus each character,
        /// with overflow wrapping) and masks it to 24 bits. The value is never negative, so the
        /// table name is the same for every run from one directory but differs between directories.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(23, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string source = "defskladni_test" + salt;
        private readonly string file = Path.GetTempFileName();

        public iImport_80_136Tests()
        {
            // The source is switched before CreateTable and the DELETE, so both act on this copy
            // and not on the default table.
            TableDefinicja_skladni.SetSource(source);
            new TableDefinicja_skladni().CreateTable();
            new DataEngine(new TableDefinicja_skladni().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(source)).Execute();
        }

        public void Dispose()
        {
            TableDefinicja_skladni.ResetSource();
            File.Delete(file);
        }

        [Fact]
        public void ARecordOfTheFileBecomesARowOfTheTable()
        {
            // Fixed-width record: columns 0-10 hold KONTO, 11-21 hold OBSZAR1, 22-24 hold 12 and
            // 25-26 hold 3; the asserts below trim the text fields and expect 12 and 3 as numbers.
            string line = "KONTO".PadRight(11) + "OBSZAR1".PadRight(11) + "12 " + " 3";
            File.WriteAllText(file, line.PadRight(1269) + Environment.NewLine);
            ZenteNor.iImport_80_136.iImport_80_136 parent = ZenteNor.iImport_80_136.iImport_80_136.Provide(null);
            parent.P_Sciezka = file;

            // The task takes the path from the parent it was provided with, so P_Sciezka must be
            // set before Run.
            ZenteNor.iImport_80_136.Import_Definicja_skladni.Provide(parent).Run();

            TableDefinicja_skladni read = new TableDefinicja_skladni();
            DataEngine rows = read.GetSource();
            rows.InitSource();
            // One line in the file must give exactly one row: row 0 exists and row 1 does not.
            Assert.True(rows.HasRow(0));
            Assert.False(rows.HasRow(1));
            DataRowView row = rows.ReadRow(0);
            read.ReadBazaPole(row);
            read.ReadKlucz_obszaru(row);
            read.ReadMax_dl_pola(row);
            read.ReadIlosc_czlonow(row);
            Assert.Equal("KONTO", read.BazaPole.Trim());
            Assert.Equal("OBSZAR1", read.Klucz_obszaru.Trim());
            Assert.Equal(12, read.Max_dl_pola);
            Assert.Equal(3, read.Ilosc_czlonow);
        }
    }
}
