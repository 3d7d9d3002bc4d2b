/*
 * Tests that Stare_konta_na_nowe_naprawa, provided with no parent, copies the accounts of the year
 * held in the parameter table. The constructor writes one AMParAmor row with Okres_obrot 2024. It
 * then points the account, centre and distribution tables at salted names, creates them and
 * empties them. The only fact inserts accounts of 2024 and 2023, runs the repair, and expects just
 * the 2024 one in the new table.
 */
using System;
using System.Linq;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using Xunit;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// Stare_konta_na_nowe_naprawa, as the INFRA menu starts it, does its sibling
    /// Stare_konta_na_noweMagic_C's copy: the year in use (AMParAmor) and each old table's rows of
    /// that year copied into its new table while that holds none of the year. Own copies of the
    /// tables (SetSource).
    /// </summary>
    public class Stare_konta_na_nowe_naprawaTests : IDisposable
    {
        /// <summary>
        /// Same hash of the base directory as the sibling test class, low 24 bits. The naprawa word
        /// in each name keeps these tables apart from that class's tables.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string years = "amparamor_naprawa_test" + salt;
        private static readonly string oldAccounts = "skonta_naprawa_test" + salt;
        private static readonly string newAccounts = "amskonta_naprawa_test" + salt;
        private static readonly string conversion = "amkonwersja_naprawa_test" + salt;
        private static readonly string oldCentres = "stankosz_naprawa_test" + salt;
        private static readonly string newCentres = "amstankosz_naprawa_test" + salt;
        private static readonly string oldRecords = "rozkosz_naprawa_test" + salt;
        private static readonly string newRecords = "amrozkosz_naprawa_test" + salt;
        private static readonly string oldCopies = "rozkosz_kop_old_naprawa_test" + salt;
        private static readonly string newCopies = "rozkosz_kop_naprawa_test" + salt;
        private static readonly string oldEvents = "rozkoszdodzd_old_naprawa_test" + salt;
        private static readonly string newEvents = "rozkoszdodzd_naprawa_test" + salt;

        public Stare_konta_na_nowe_naprawaTests()
        {
            // AMParAmor is set up and filled first. Rows from an earlier fact are deleted, so the
            // row inserted here with Okres_obrot 2024 is the table's only row.
            TableAMParAmor.SetSource(years);
            new TableAMParAmor().CreateTable();
            new DataEngine(new TableAMParAmor().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(years)).Execute();
            TableAMParAmor year = new TableAMParAmor();
            year.Okres_obrot = 2024;
            year.Insert();
            // PlusDaj_Rok_ZENREREX is registered in ClassRepository.Repository right after the
            // year row; DopiszKontoDoKonwersji is registered at the end.
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusDaj_Rok_ZENREREX.PlusDaj_Rok_ZENREREX));
            // Each SetSource precedes the first instance of its class, so the later CreateTable,
            // DELETE and Insert calls use the salted tables.
            TableSKont_1.SetSource(oldAccounts);
            TableSKont.SetSource(newAccounts);
            TableAMKonwersja.SetSource(conversion);
            TableStanKosz.SetSource(oldCentres);
            TableAMStanKosz.SetSource(newCentres);
            TableRozKosz.SetSource(oldRecords);
            TableAMRozKosz.SetSource(newRecords);
            TableRozKosz_KOP_1.SetSource(oldCopies);
            TableRozKosz_KOP.SetSource(newCopies);
            TableRozKoszDodZd_1.SetSource(oldEvents);
            TableRozKoszDodZd.SetSource(newEvents);
            new TableRozKoszDodZd_1().CreateTable();
            new TableRozKoszDodZd().CreateTable();
            new DataEngine(new TableRozKoszDodZd_1().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(oldEvents)).Execute();
            new DataEngine(new TableRozKoszDodZd().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(newEvents)).Execute();
            new TableRozKosz_KOP_1().CreateTable();
            new TableRozKosz_KOP().CreateTable();
            new DataEngine(new TableRozKosz_KOP_1().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(oldCopies)).Execute();
            new DataEngine(new TableRozKosz_KOP().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(newCopies)).Execute();
            new TableRozKosz().CreateTable();
            new TableAMRozKosz().CreateTable();
            new DataEngine(new TableRozKosz().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(oldRecords)).Execute();
            new DataEngine(new TableAMRozKosz().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(newRecords)).Execute();
            new TableStanKosz().CreateTable();
            new TableAMStanKosz().CreateTable();
            new DataEngine(new TableStanKosz().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(oldCentres)).Execute();
            new DataEngine(new TableAMStanKosz().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(newCentres)).Execute();
            new TableSKont_1().CreateTable();
            new TableSKont().CreateTable();
            new TableAMKonwersja().CreateTable();
            new DataEngine(new TableSKont_1().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(oldAccounts)).Execute();
            new DataEngine(new TableSKont().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(newAccounts)).Execute();
            new DataEngine(new TableAMKonwersja().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(conversion)).Execute();
            ClassRepository.Repository.Register(typeof(ZenteNor.DopiszKontoDoKonwersji.DopiszKontoDoKonwersji));
        }

        /// <summary>
        /// Undoes every SetSource, AMParAmor included, after each fact. The tables keep their rows
        /// until the next constructor empties them.
        /// </summary>
        public void Dispose()
        {
            TableAMParAmor.ResetSource();
            TableSKont_1.ResetSource();
            TableSKont.ResetSource();
            TableAMKonwersja.ResetSource();
            TableStanKosz.ResetSource();
            TableAMStanKosz.ResetSource();
            TableRozKosz.ResetSource();
            TableAMRozKosz.ResetSource();
            TableRozKosz_KOP_1.ResetSource();
            TableRozKosz_KOP.ResetSource();
            TableRozKoszDodZd_1.ResetSource();
            TableRozKoszDodZd.ResetSource();
        }

        /// <summary>
        /// Inserts one old account row with the three parts and an NaMPK named after the first
        /// part, as in the sibling class.
        /// </summary>
        private static void OldAccount(int year, int synt, int subs, int anal)
        {
            TableSKont_1 account = new TableSKont_1();
            account.Rok.Rok = year;
            account.Konto1.Konto_synt_ = synt;
            account.Konto2.Konto_subs_ = subs;
            account.Konto3.Konto_anal_ = anal;
            account.NaMPK.nazwa_1 = "Konto " + synt;
            account.Insert();
        }

        /// <summary>
        /// Returns the year and trimmed dashed account of each new row, ordered by Konto.
        /// </summary>
        private static string[] NewAccounts()
        {
            DataEngine rows = new DataEngine(new TableSKont().GetDatabase(), "SELECT Rok, Konto FROM " + DataEngine.MakeSafeName(newAccounts) + " ORDER BY Konto");
            rows.InitSource();
            return Enumerable.Range(0, rows.RowCount()).Select(i => rows.ReadRow(i)["Rok"] + " " + rows.ReadRow(i)["Konto"].ToString().Trim()).ToArray();
        }

        [Fact]
        public void TheMenusRepairCopiesTheYearInUsesOldAccountsIntoTheEmptyNewTable()
        {
            // Parts 401, 2, 15 of 2024 must arrive as 401-0002-0000015, and account 402 of 2023
            // must stay behind.
            OldAccount(2024, 401, 2, 15);
            OldAccount(2023, 402, 0, 0);
            // Provide gets null instead of a parent procedure, and Run is given no year. The one
            // expected row matches Okres_obrot 2024 from the constructor.
            ZenteNor.Stare_konta_na_nowe_naprawa.Stare_konta_na_nowe_naprawa.Provide(null).Run();
            Assert.Equal(new[] { "2024 401-0002-0000015" }, NewAccounts());
        }
    }
}
