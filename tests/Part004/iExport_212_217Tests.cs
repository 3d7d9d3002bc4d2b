/*
 * Round-trips one line of the shared stock-take sheet through a text file. The export runs through
 * the IiExport_212_217 contract with table 225, the table copy is emptied, and the import runs
 * through IiImport_212_217. Both types are registered in the constructor because the test reaches
 * them only through the repository by interface.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
using Xunit;
using ZenteNor.AllPrograms;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// iExport_212_217 writes table No. 225 (the shared stock-take sheet, DalrafenInwWspolny) to a
    /// text file in its layout; iImport_212_217 reads that file back as new rows.
    /// </summary>
    public class iExport_212_217Tests : IDisposable
    {
        /// <summary>
        /// The suffix is a 24-bit, non-negative hash of the base directory from seed 19.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(19, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string sheet = "dalrafenwsp_test" + salt;
        private readonly string file = Path.GetTempFileName();

        public iExport_212_217Tests()
        {
            TableDalrafenInwWspolny.SetSource(sheet);
            new TableDalrafenInwWspolny().CreateTable();
            Clear();
            ClassRepository.Repository.Register(typeof(ZenteNor.iExport_212_217.iExport_212_217));
            ClassRepository.Repository.Register(typeof(ZenteNor.iImport_212_217.iImport_212_217));
        }

        public void Dispose()
        {
            TableDalrafenInwWspolny.ResetSource();
            File.Delete(file);
        }

        private static void Clear()
        {
            new DataEngine(new TableDalrafenInwWspolny().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(sheet)).Execute();
        }

        [Fact]
        public void AnExportedSheetLineIsReadBackByTheImport()
        {
            TableDalrafenInwWspolny line = new TableDalrafenInwWspolny();
            line.Rok.Rok = 2024;
            // The barcode is stored and compared as a string, so its digits must come back
            // unchanged through the text layout.
            line.KodKreskowy = "5901234123457";
            line.NrInw.S_Indeks = "INW-7";
            line.Ilosc = 12;
            line.Insert();

            ClassRepository.Repository.Provide<IiExport_212_217>(null).Run(225, file);
            // One inserted row gives one line in the file.
            Assert.Single(File.ReadAllLines(file));

            // The table is emptied before the import so the row read back can only have come from
            // the file.
            Clear();
            ClassRepository.Repository.Provide<IiImport_212_217>(null).Run(225, file);
            TableDalrafenInwWspolny read = new TableDalrafenInwWspolny();
            DataEngine source = read.GetSource();
            source.InitSource();
            Assert.True(source.HasRow(0));
            // Exactly one row must exist after the import.
            Assert.False(source.HasRow(1));
            DataRowView row = source.ReadRow(0);
            read.ReadRok(row);
            read.ReadKodKreskowy(row);
            read.ReadNrInw(row);
            read.ReadIlosc(row);
            Assert.Equal(2024, read.Rok.Rok);
            Assert.Equal("5901234123457", read.KodKreskowy.Trim());
            Assert.Equal("INW-7", read.NrInw.S_Indeks.Trim());
            // The quantity is compared as a number, so the layout must write and parse it without
            // loss.
            Assert.Equal(12, read.Ilosc);
        }
    }
}
