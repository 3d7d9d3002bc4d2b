/*
 * Checks Konwersja's tasks that rewrite a year's account codes through the conversion table. Each
 * test fills AMKonwersja with old-to-new pairs for 2024 and puts a few rows into one target table.
 * It then sets vRok to 2024 on a provided Konwersja procedure, runs one task with that procedure
 * as parent, and reads the target table back. Codes with no entry are expected to stay unchanged.
 * The constructor redirects eight tables to copies and creates and empties each; Dispose points
 * all of them back. The class is in the "sequential" collection.
 */
using System;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.Konwersja;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// Konwersja's task RozKosz turns the cost-centre accounts (MPKSKUP, MPKNSKUP) of the year's rows of
    /// AMRozKosz into the new accounts AMKonwersja gives for them; an account with no entry stays, and
    /// rows of another year stay as they are. Own copies of the tables (SetSource).
    /// </summary>
    [Collection("sequential")]
    public class KonwersjaTests : IDisposable
    {
        /// <summary>
        /// A 24-bit, non-negative hash of the test binaries' folder that keeps the copy names of
        /// separate runs apart.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string centres = "amrozkosz_konw_test" + salt;
        private static readonly string definitions = "defkontmpk_konw_test" + salt;
        private static readonly string conversion = "amkonwersja_konw_test" + salt;
        private static readonly string additional = "rozkoszdodzd_konw_test" + salt;
        private static readonly string ledger = "mpk_do_fk_konw_test" + salt;
        private static readonly string copies = "rozkosz_kop_konw_test" + salt;
        private static readonly string centresOfCost = "amstankosz_konw_test" + salt;
        private static readonly string accounts = "skonta_konw_test" + salt;

        public KonwersjaTests()
        {
            // xUnit builds a new instance for every test, so this redirect, create and empty
            // sequence runs before each Fact.
            TableAMRozKosz.SetSource(centres);
            TableAMKonwersja.SetSource(conversion);
            TableDefKontMPK.SetSource(definitions);
            TableRozKoszDodZd.SetSource(additional);
            TableMPK_do_FK.SetSource(ledger);
            TableRozKosz_KOP.SetSource(copies);
            TableAMStanKosz.SetSource(centresOfCost);
            TableSKont.SetSource(accounts);
            new TableRozKosz_KOP().CreateTable();
            new TableAMStanKosz().CreateTable();
            new TableSKont().CreateTable();
            // Emptied after CreateTable, so rows left by an earlier test or run are gone before
            // the test inserts its own.
            new DataEngine(new TableRozKosz_KOP().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(copies)).Execute();
            new DataEngine(new TableAMStanKosz().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(centresOfCost)).Execute();
            new DataEngine(new TableSKont().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(accounts)).Execute();
            new TableRozKoszDodZd().CreateTable();
            new TableMPK_do_FK().CreateTable();
            new DataEngine(new TableRozKoszDodZd().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(additional)).Execute();
            new DataEngine(new TableMPK_do_FK().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(ledger)).Execute();
            new TableDefKontMPK().CreateTable();
            new DataEngine(new TableDefKontMPK().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(definitions)).Execute();
            new TableAMRozKosz().CreateTable();
            new TableAMKonwersja().CreateTable();
            new DataEngine(new TableAMRozKosz().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(centres)).Execute();
            new DataEngine(new TableAMKonwersja().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(conversion)).Execute();
        }

        public void Dispose()
        {
            TableAMRozKosz.ResetSource();
            TableDefKontMPK.ResetSource();
            TableAMKonwersja.ResetSource();
            TableRozKoszDodZd.ResetSource();
            TableMPK_do_FK.ResetSource();
            TableRozKosz_KOP.ResetSource();
            TableAMStanKosz.ResetSource();
            TableSKont.ResetSource();
        }

        private static void Centre(int year, int nrKol, string mpk, string mpkN)
        {
            TableAMRozKosz row = new TableAMRozKosz();
            row.Rok.Rok = year;
            row.NrKol.Numer = nrKol;
            row.MPKSKUP = mpk;
            row.MPKNSKUP = mpkN;
            row.Insert();
        }

        /// <summary>
        /// In every test, Synt carries the same digits as the old account.
        /// </summary>
        private static void Entry(int year, int synt, string oldAccount, string account)
        {
            TableAMKonwersja row = new TableAMKonwersja();
            row.Rok = year;
            row.Synt.Konto_synt_ = synt;
            row.KontoOld = oldAccount;
            row.Konto = account;
            row.Insert();
        }

        private static string[] Centres()
        {
            // ORDER BY NrKol gives a fixed row order for the comparison.
            DataEngine rows = new DataEngine(new TableAMRozKosz().GetDatabase(), "SELECT Rok, NrKol, MPKSKUP, MPKNSKUP FROM " + DataEngine.MakeSafeName(centres) + " ORDER BY NrKol");
            rows.InitSource();
            // Each row becomes "Rok NrKol MPKSKUP MPKNSKUP" with both accounts trimmed.
            return Enumerable.Range(0, rows.RowCount()).Select(i => rows.ReadRow(i)["Rok"] + " " + rows.ReadRow(i)["NrKol"] + " " + rows.ReadRow(i)["MPKSKUP"].ToString().Trim() + " " + rows.ReadRow(i)["MPKNSKUP"].ToString().Trim()).ToArray();
        }

        [Fact]
        public void TheYearsCostCentreAccountsTurnIntoTheNewOnesOfTheConversionTable()
        {
            // Trace: row 1 of 2024 turns 501 into 501-01 and 502 into 502-02. In row 2, 509 has no
            // entry and stays, while 501 becomes 501-01. Row 3 of 2023 keeps 501 and 502, because
            // the entries belong to 2024.
            Entry(2024, 501, "501", "501-01");
            Entry(2024, 502, "502", "502-02");
            Centre(2024, 1, "501", "502");
            Centre(2024, 2, "509", "501");
            Centre(2023, 3, "501", "502");
            // vRok chooses the year whose rows the task rewrites.
            Konwersja.Konwersja procedure = Konwersja.Konwersja.Provide();
            procedure.vRok = 2024;
            // Only the RozKosz task runs, so the other target tables stay empty.
            RozKosz.Provide(procedure).Run();
            Assert.Equal(new[] { "2024 1 501-01 502-02", "2024 2 509 501-01", "2023 3 501 502" }, Centres());
        }

        [Fact]
        public void DefKontMPKTurnsTheYearsDefinitionAccountsThroughItsGrid()
        {
            // Only 501 has an entry, so MPKSKUP becomes 501-01 and MPKNSKUP's 509 stays.
            Entry(2024, 501, "501", "501-01");
            TableDefKontMPK row = new TableDefKontMPK();
            row.Rok.Rok = 2024;
            row.NrKol.Numer = 1;
            row.MPKSKUP = "501";
            row.MPKNSKUP = "509";
            row.Insert();
            Konwersja.Konwersja procedure = Konwersja.Konwersja.Provide();
            procedure.vRok = 2024;
            // The definition task is run the same way as RozKosz, with the procedure as its
            // parent.
            DefKontMPK.Provide(procedure).Run();
            DataEngine rows = new DataEngine(new TableDefKontMPK().GetDatabase(), "SELECT MPKSKUP, MPKNSKUP FROM " + DataEngine.MakeSafeName(definitions));
            rows.InitSource();
            Assert.Equal("501-01 509", rows.ReadRow(0)["MPKSKUP"].ToString().Trim() + " " + rows.ReadRow(0)["MPKNSKUP"].ToString().Trim());
        }

        [Fact]
        public void RozKDodTurnsTheYearsAdditionalEventAccountsThroughItsGrid()
        {
            // 502 becomes 502-02 and 509 stays; the 501 entry matches nothing in this table.
            Entry(2024, 501, "501", "501-01");
            Entry(2024, 502, "502", "502-02");
            TableRozKoszDodZd row = new TableRozKoszDodZd();
            row.Rok.Rok = 2024;
            row.NrKol.Numer = 1;
            // In this table the columns are named KontoMPKSKUP and KontoMPKNSKUP.
            row.KontoMPKSKUP = "502";
            row.KontoMPKNSKUP = "509";
            row.Insert();
            Konwersja.Konwersja procedure = Konwersja.Konwersja.Provide();
            procedure.vRok = 2024;
            RozKDod.Provide(procedure).Run();
            DataEngine rows = new DataEngine(new TableRozKoszDodZd().GetDatabase(), "SELECT KontoMPKSKUP, KontoMPKNSKUP FROM " + DataEngine.MakeSafeName(additional));
            rows.InitSource();
            Assert.Equal("502-02 509", rows.ReadRow(0)["KontoMPKSKUP"].ToString().Trim() + " " + rows.ReadRow(0)["KontoMPKNSKUP"].ToString().Trim());
        }

        [Fact]
        public void MPKdoFKTurnsTheYearsLedgerCostCentresThroughItsGrid()
        {
            Entry(2024, 501, "501", "501-01");
            // Two ledger rows: 501 has an entry and 509 does not.
            foreach (string mpk in new[] { "501", "509" })
            {
                TableMPK_do_FK row = new TableMPK_do_FK();
                row.RokS.Rok = 2024;
                row.MPK = mpk;
                row.Insert();
            }
            Konwersja.Konwersja procedure = Konwersja.Konwersja.Provide();
            procedure.vRok = 2024;
            MPKdoFK.Provide(procedure).Run();
            // Sorted by MPK, so the expected order is "501-01" and then "509".
            DataEngine rows = new DataEngine(new TableMPK_do_FK().GetDatabase(), "SELECT MPK FROM " + DataEngine.MakeSafeName(ledger) + " ORDER BY MPK");
            rows.InitSource();
            Assert.Equal(new[] { "501-01", "509" }, Enumerable.Range(0, rows.RowCount()).Select(i => rows.ReadRow(i)["MPK"].ToString().Trim()).ToArray());
        }

        [Fact]
        public void RozKoszKTurnsTheYearsCopyAccountsThroughItsGrid()
        {
            Entry(2024, 501, "501", "501-01");
            TableRozKosz_KOP row = new TableRozKosz_KOP();
            row.Rok.Rok = 2024;
            row.NrKol.Numer = 1;
            // The convertible account is placed in the second column here, so the test shows
            // MPKNSKUP is rewritten as well.
            row.MPKSKUP = "509";
            row.MPKNSKUP = "501";
            row.Insert();
            Konwersja.Konwersja procedure = Konwersja.Konwersja.Provide();
            procedure.vRok = 2024;
            RozKoszK.Provide(procedure).Run();
            DataEngine rows = new DataEngine(new TableRozKosz_KOP().GetDatabase(), "SELECT MPKSKUP, MPKNSKUP FROM " + DataEngine.MakeSafeName(copies));
            rows.InitSource();
            Assert.Equal("509 501-01", rows.ReadRow(0)["MPKSKUP"].ToString().Trim() + " " + rows.ReadRow(0)["MPKNSKUP"].ToString().Trim());
        }

        [Fact]
        public void StanKoszTurnsTheYearsCostCentreAccountsThroughItsGrid()
        {
            Entry(2024, 501, "501", "501-01");
            Entry(2024, 502, "502", "502-02");
            // In this table Rok is a plain number, and the rewritten columns are KontoWyp and
            // KontoUmorz.
            TableAMStanKosz row = new TableAMStanKosz();
            row.Rok = 2024;
            row.SyZak = 1;
            row.SyStan = 7;
            // Both accounts have entries, giving "501-01 502-02".
            row.KontoWyp = "501";
            row.KontoUmorz = "502";
            row.Insert();
            Konwersja.Konwersja procedure = Konwersja.Konwersja.Provide();
            procedure.vRok = 2024;
            StanKosz.Provide(procedure).Run();
            DataEngine rows = new DataEngine(new TableAMStanKosz().GetDatabase(), "SELECT KontoWyp, KontoUmorz FROM " + DataEngine.MakeSafeName(centresOfCost));
            rows.InitSource();
            Assert.Equal("501-01 502-02", rows.ReadRow(0)["KontoWyp"].ToString().Trim() + " " + rows.ReadRow(0)["KontoUmorz"].ToString().Trim());
        }

        [Fact]
        public void SKontaTurnsTheYearsAccountsThroughItsGrid()
        {
            Entry(2024, 501, "501", "501-01");
            // One row has a convertible account and one does not; after sorting they read "501-01"
            // and "509".
            foreach (string account in new[] { "501", "509" })
            {
                TableSKont row = new TableSKont();
                row.Rok.Rok = 2024;
                row.Konto = account;
                row.Insert();
            }
            Konwersja.Konwersja procedure = Konwersja.Konwersja.Provide();
            procedure.vRok = 2024;
            SKonta.Provide(procedure).Run();
            DataEngine rows = new DataEngine(new TableSKont().GetDatabase(), "SELECT Konto FROM " + DataEngine.MakeSafeName(accounts) + " ORDER BY Konto");
            rows.InitSource();
            Assert.Equal(new[] { "501-01", "509" }, Enumerable.Range(0, rows.RowCount()).Select(i => rows.ReadRow(i)["Konto"].ToString().Trim()).ToArray());
        }
    }
}
