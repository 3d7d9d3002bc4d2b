/*
 * Checks the month's cost-distribution check before posting to the ledger. Every table it touches
 * is redirected to an emptied private copy, and the classes are registered so the check can be
 * obtained by its interface. The first run sees asset A1, whose two MPK records add up exactly to
 * its card. The second run adds A2, whose single record falls short, and then reads the report
 * rows written under the current user. A1 is still present in the second run, so the single
 * expected finding also shows that A1 passes again.
 */
using System;
using System.Linq;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
using Xunit;
using ZenteNor.AllPrograms;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The check of a month's cost distribution before it goes to the ledger, reached through the
    /// repository by its contract (one event per MPK, so its task Rozdzielnik): an asset whose MPK
    /// records add up to its card's month amounts passes; one whose records don't is reported (one
    /// entry a record, the last finding) and sets RET_Sa_bledy; RET_Ile_Przekazan is the most passes of a record. Every table is a
    /// copy of its own (SetSource).
    /// </summary>
    [Collection("DokOper")]
    public class SolraNix_rozdzielnika_FKTests : IDisposable
    {
        /// <summary>
        /// Every table name gets the same per-build-folder suffix, so the private copies of
        /// different build folders do not collide.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string records = "amrozkosz_rozdz_test" + salt;
        private static readonly string cards = "amnkastra_rozdz_test" + salt;
        private static readonly string parameters = "amparamor_rozdz_test" + salt;
        private static readonly string rates = "stamor_rozdz_test" + salt;
        private static readonly string shares = "defkontmpk_rozdz_test" + salt;
        private static readonly string report = "raport_rozdz_test" + salt;
        private static readonly string switches = "paramdod_rozdz_test" + salt;
        private static readonly string documents = "dokoper_rozdz_test" + salt;

        public SolraNix_rozdzielnika_FKTests()
        {
            // All eight sources are switched before any CreateTable, so each create and DELETE
            // acts on a copy.
            TableAMRozKosz.SetSource(records);
            TableAMNKaSTra.SetSource(cards);
            TableAMParAmor.SetSource(parameters);
            TableStAmor.SetSource(rates);
            TableDefKontMPK.SetSource(shares);
            TableRaport.SetSource(report);
            Tableparamdod.SetSource(switches);
            TableAMDokOper.SetSource(documents);
            new TableAMRozKosz().CreateTable();
            new DataEngine(new TableAMRozKosz().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(records)).Execute();
            new TableAMNKaSTra().CreateTable();
            new DataEngine(new TableAMNKaSTra().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(cards)).Execute();
            new TableAMParAmor().CreateTable();
            new DataEngine(new TableAMParAmor().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(parameters)).Execute();
            new TableStAmor().CreateTable();
            new DataEngine(new TableStAmor().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(rates)).Execute();
            new TableDefKontMPK().CreateTable();
            new DataEngine(new TableDefKontMPK().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(shares)).Execute();
            new TableRaport().CreateTable();
            new DataEngine(new TableRaport().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(report)).Execute();
            new Tableparamdod().CreateTable();
            new DataEngine(new Tableparamdod().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(switches)).Execute();
            new TableAMDokOper().CreateTable();
            new DataEngine(new TableAMDokOper().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(documents)).Execute();
            // The check is obtained below through ClassRepository by its interface only, so both
            // classes have to be registered before Check runs.
            ClassRepository.Repository.Register(typeof(ZenteNor.Daj_parametry_Wpisz_domyslne.Daj_parametry_Wpisz_domyslne));
            ClassRepository.Repository.Register(typeof(ZenteNor.SolraNix_rozdzielnika_FK.SolraNix_rozdzielnika_FK));
        }

        public void Dispose()
        {
            TableAMRozKosz.ResetSource();
            TableAMNKaSTra.ResetSource();
            TableAMParAmor.ResetSource();
            TableStAmor.ResetSource();
            TableDefKontMPK.ResetSource();
            TableRaport.ResetSource();
            Tableparamdod.ResetSource();
            TableAMDokOper.ResetSource();
        }

        /// <summary>An asset of KRST 100 with its card's month amounts and its rate.</summary>
        private static void Asset(string number, decimal bil, decimal pod)
        {
            TableAMNKaSTra card = new TableAMNKaSTra();
            card.Rok = 2024;
            card.Miesiac = 3;
            card.KRST = 100;
            card.NrInw = number;
            card.SyZak = 1;
            card.AmBilBiezMM = bil;
            card.AmPodBiezMM = pod;
            // The card's NKUP month amount is the balance minus the tax amount, the same rule
            // Record uses for AmNKUP.
            card.AmNKUPMM = bil - pod;
            card.Insert();
        }

        /// <summary>One MPK record of an asset with its share and the passes to the ledger.</summary>
        private static void Record(string number, int column, decimal share, decimal bil, decimal pod, int passes)
        {
            TableAMRozKosz record = new TableAMRozKosz();
            record.Rok.Rok = 2024;
            record.Miesiac.Miesiac = 3;
            record.KRST.KRST = 100;
            record.NrInw.S_Indeks = number;
            record.NrKol.Numer = column;
            record.SyZak.SY_zakladu_Z = 1;
            record.AmBil.S_Kwota = bil;
            record.AmPod.S_Kwota = pod;
            record.AmNKUP.S_Kwota = bil - pod;
            // LiczFK is the number of times this record has been passed to the ledger, and
            // RET_Ile_Przekazan reports the highest such count.
            record.LiczFK = passes;
            record.Insert();
            TableDefKontMPK mpk = new TableDefKontMPK();
            mpk.Rok.Rok = 2024;
            mpk.Mies.Miesiac = 3;
            mpk.KRST.KRST = 100;
            mpk.NrInw.S_Indeks = number;
            mpk.NrKol.Numer = column;
            mpk.UdzialProcent = share;
            mpk.Insert();
        }

        private static ISolraNix_rozdzielnika_FK Check()
        {
            ISolraNix_rozdzielnika_FK check = ClassRepository.Repository.Provide<ISolraNix_rozdzielnika_FK>(null);
            // The year, year and month arguments match the 2024/3 written on every card and
            // record.
            check.Run(2024, 2024, 3, false, 0, 0);
            return check;
        }

        private static string[] Findings()
        {
            DataEngine rows = new DataEngine(new TableRaport().GetDatabase(), "SELECT NrBledu, Klucz FROM " + DataEngine.MakeSafeName(report) + " WHERE Operator = @user ORDER BY Klucz");
            // Only this user's report rows are read, using the upper-cased name of User(0), and
            // they are ordered by Klucz so the result is stable.
            rows.AddKnown("user", Users.User(0).ToUpper());
            rows.InitSource();
            // Each finding becomes the error number and the trimmed key joined by a space, which
            // is the form the final assert expects.
            return Enumerable.Range(0, rows.RowCount()).Select(i => rows.ReadRow(i)["NrBledu"] + " " + rows.ReadRow(i)["Klucz"].ToString().Trim()).ToArray();
        }

        [Fact]
        public void RecordsThatMissTheirCardsAmountsAreReported()
        {
            // The StAmor row for KRST 100 in 2024 is inserted once and serves both assets.
            TableStAmor rate = new TableStAmor();
            rate.Rok.Rok = 2024;
            rate.KRST.KRST = 100;
            rate.Insert();
            Asset("A1", 100.00m, 80.00m);
            // A1's records give 60+40 = 100 against the card's 100, and 48+32 = 80 against 80.
            // Their NKUP amounts are 12+8 = 20 against 20, so nothing is reported.
            Record("A1", 1, 60.000m, 60.00m, 48.00m, 1);
            Record("A1", 2, 40.000m, 40.00m, 32.00m, 2);
            ISolraNix_rozdzielnika_FK check = Check();
            Assert.False(check.RET_Sa_bledy);
            // The records were passed 1 and 2 times, and the larger count, 2, is what gets
            // returned.
            Assert.Equal(2, check.RET_Ile_Przekazan);
            Assert.Empty(Findings());

            Asset("A2", 100.00m, 80.00m);
            // A2's single record has 90 against the card's 100. Its tax amount, 80, matches, but
            // its NKUP is 10 against 20.
            Record("A2", 1, 100.000m, 90.00m, 80.00m, 0);
            // Check provides a fresh instance from the repository, so this flag reflects the
            // second run alone.
            Assert.True(Check().RET_Sa_bledy);
            // 90.00 of 100.00 (155) and an NKUP of 10.00 of 20.00 (157): the record's one entry keeps the last.
            Assert.Equal(new[] { "157 2024 3100A2        001" }, Findings());
        }
    }
}
