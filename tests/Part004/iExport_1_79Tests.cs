/*
 * Round-trips three tables through a text file using the export tasks of iExport_1_79 and the
 * import tasks of iImport_1_79_1. In each test a row is inserted, the task writes it to the file
 * named by its parent's P_Sciezka, and the table is emptied. The matching import task then reads
 * the file back, and the test checks that exactly the one row returned with its fields intact. The
 * constructor redirects and empties all three tables, and Dispose resets them and deletes the
 * file.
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
    /// iExport_1_79's task Export_Baza_wydrukow writes TableBaza_wydrukow (the printouts kept) to the file
    /// its parent names in P_Sciezka; iImport_1_79_1's task Import_Baza_wydrukow reads that file back.
    /// </summary>
    public class iExport_1_79Tests : IDisposable
    {
        /// <summary>
        /// The suffix is a 24-bit, non-negative hash of the base directory from seed 31. It is
        /// shared by all three table names.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(31, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string source = "bazawydr_test" + salt;
        private readonly string file = Path.GetTempFileName();

        public iExport_1_79Tests()
        {
            TableBaza_wydrukow.SetSource(source);
            new TableBaza_wydrukow().CreateTable();
            Clear();
            // The scheduler and analytic-account copies are emptied in the database named
            // INFRA_ROB directly, while Baza_wydrukow takes its database from GetDatabase.
            TableROB_Scheduler_BROWS.SetSource("scheduler_brows_test" + salt);
            new TableROB_Scheduler_BROWS().CreateTable();
            new DataEngine("INFRA_ROB", "DELETE FROM " + DataEngine.MakeSafeName("scheduler_brows_test" + salt)).Execute();
            TableROB_Szukaj_ANAL_8.SetSource("szukaj_anal8_test" + salt);
            new TableROB_Szukaj_ANAL_8().CreateTable();
            new DataEngine("INFRA_ROB", "DELETE FROM " + DataEngine.MakeSafeName("szukaj_anal8_test" + salt)).Execute();
        }

        public void Dispose()
        {
            TableBaza_wydrukow.ResetSource();
            TableROB_Scheduler_BROWS.ResetSource();
            TableROB_Szukaj_ANAL_8.ResetSource();
            File.Delete(file);
        }

        private static void Clear()
        {
            new DataEngine(new TableBaza_wydrukow().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(source)).Execute();
        }

        [Fact]
        public void AnExportedPrintoutEntryIsReadBackByTheImport()
        {
            TableBaza_wydrukow entry = new TableBaza_wydrukow();
            entry.Operator = "JANEK";
            entry.Nazwa_pliku.Krotki_plik = "ZEST01.TXT";
            entry.Komentarz = "Zestawienie za maj";
            entry.Insert();

            // The parent is created with a null caller. P_Sciezka is set before the task is
            // provided with this parent, which gives the task the path to write.
            ZenteNor.iExport_1_79.iExport_1_79 export = ZenteNor.iExport_1_79.iExport_1_79.Provide(null);
            export.P_Sciezka = file;
            ZenteNor.iExport_1_79.Export_Baza_wydrukow.Provide(export).Run();
            // One row in the table gives one line in the file.
            Assert.Single(File.ReadAllLines(file));

            // Clear empties only Baza_wydrukow, so the row read back can only have come from the
            // file.
            Clear();
            ZenteNor.iImport_1_79_1.iImport_1_79_1 import = ZenteNor.iImport_1_79_1.iImport_1_79_1.Provide(null);
            import.P_Sciezka = file;
            ZenteNor.iImport_1_79_1.Import_Baza_wydrukow.Provide(import).Run();

            TableBaza_wydrukow read = new TableBaza_wydrukow();
            DataEngine rows = read.GetSource();
            rows.InitSource();
            Assert.True(rows.HasRow(0));
            // A second row would mean the import duplicated the entry.
            Assert.False(rows.HasRow(1));
            DataRowView row = rows.ReadRow(0);
            read.ReadOperator(row);
            read.ReadNazwa_pliku(row);
            read.ReadKomentarz(row);
            Assert.Equal("JANEK", read.Operator.Trim());
            Assert.Equal("ZEST01.TXT", read.Nazwa_pliku.Krotki_plik.Trim());
            Assert.Equal("Zestawienie za maj", read.Komentarz.Trim());
        }

        [Fact]
        public void AnExportedSchedulerEntryIsReadBackWithItsDescriptionAndFlag()
        {
            TableROB_Scheduler_BROWS entry = new TableROB_Scheduler_BROWS();
            entry.Symbol = "AMORT";
            entry.Opis = "Naliczenie amortyzacji";
            // The flag is set to true, so the read-back checks that a boolean survives the text
            // round trip and is not left at its default.
            entry.Czy_wymaga_par_ = true;
            entry.Insert();

            ZenteNor.iExport_1_79.iExport_1_79 export = ZenteNor.iExport_1_79.iExport_1_79.Provide(null);
            export.P_Sciezka = file;
            ZenteNor.iExport_1_79.Export_ROB_Scheduler_BROWS.Provide(export).Run();
            // This table is emptied directly because Clear covers only Baza_wydrukow.
            new DataEngine("INFRA_ROB", "DELETE FROM " + DataEngine.MakeSafeName("scheduler_brows_test" + salt)).Execute();
            ZenteNor.iImport_1_79_1.iImport_1_79_1 import = ZenteNor.iImport_1_79_1.iImport_1_79_1.Provide(null);
            import.P_Sciezka = file;
            ZenteNor.iImport_1_79_1.Import_ROB_Scheduler_BROWS.Provide(import).Run();

            TableROB_Scheduler_BROWS read = new TableROB_Scheduler_BROWS();
            DataEngine rows = read.GetSource();
            rows.InitSource();
            // The test asserts that no second row exists, then reads the first row.
            Assert.False(rows.HasRow(1));
            DataRowView row = rows.ReadRow(0);
            read.ReadSymbol(row);
            read.ReadOpis(row);
            read.ReadCzy_wymaga_par_(row);
            Assert.Equal("AMORT", read.Symbol.Trim());
            Assert.Equal("Naliczenie amortyzacji", read.Opis.Trim());
            Assert.True(read.Czy_wymaga_par_);
        }

        [Fact]
        public void AnExportedAnalyticAccountIsReadBackWithItsNameAndTown()
        {
            TableROB_Szukaj_ANAL_8 entry = new TableROB_Szukaj_ANAL_8();
            // The account number is an integer field, and the test checks that it comes back
            // equal.
            entry.Anal.Konto_anal_ = 4012;
            entry.Nazwa_SKR.Nazwa = "Magazyn";
            entry.Miasto.Miasto = "KRAKOW";
            entry.Insert();

            ZenteNor.iExport_1_79.iExport_1_79 export = ZenteNor.iExport_1_79.iExport_1_79.Provide(null);
            export.P_Sciezka = file;
            ZenteNor.iExport_1_79.Export_ROB_Szukaj_ANAL_8.Provide(export).Run();
            // Emptying the analytic table before the import ensures the row compared below came
            // from the file.
            new DataEngine("INFRA_ROB", "DELETE FROM " + DataEngine.MakeSafeName("szukaj_anal8_test" + salt)).Execute();
            ZenteNor.iImport_1_79_1.iImport_1_79_1 import = ZenteNor.iImport_1_79_1.iImport_1_79_1.Provide(null);
            import.P_Sciezka = file;
            ZenteNor.iImport_1_79_1.Import_ROB_Szukaj_ANAL_8.Provide(import).Run();

            TableROB_Szukaj_ANAL_8 read = new TableROB_Szukaj_ANAL_8();
            DataEngine rows = read.GetSource();
            rows.InitSource();
            Assert.False(rows.HasRow(1));
            DataRowView row = rows.ReadRow(0);
            read.ReadAnal(row);
            read.ReadNazwa_SKR(row);
            read.ReadMiasto(row);
            Assert.Equal(4012, read.Anal.Konto_anal_);
            Assert.Equal("Magazyn", read.Nazwa_SKR.Nazwa.Trim());
            Assert.Equal("KRAKOW", read.Miasto.Miasto.Trim());
        }
    }
}
