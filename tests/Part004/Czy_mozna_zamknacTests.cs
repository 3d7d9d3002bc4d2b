/*
 * Runs the month-close check through the repository by its interface, over private copies of
 * AMDokOper, Raport, AMParAmor and AMRozKosz. Helpers insert transfer documents or
 * cost-distribution rows for March 2024 and run the check for that month. Each test reads
 * RET_bledy, and sometimes RET_Ile_rek, after Run. The constructor redirects all four tables
 * before creating them and clears three of them, then registers the implementation so Provide can
 * build it. Dispose resets every source.
 */
using System;
using System.Linq;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
using Xunit;
using ZenteNor.AllPrograms;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The month-close check, reached through the repository by its contract, on its own copies of
    /// DokOper, Raport and AMParAmor: two transfer documents of the month that name the same partner
    /// asset are a finding that stops the close; different partners are not.
    /// </summary>
    [Collection("DokOper")]
    public class Czy_mozna_zamknacTests : IDisposable
    {
        /// <summary>
        /// All four table names share one hash of the base directory, seeded with 17.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string documents = "dokoper_zamk_test" + salt;
        private static readonly string report = "raport_zamk_test" + salt;
        private static readonly string parameters = "amparamor_zamk_test" + salt;
        private static readonly string distribution = "amrozkosz_zamk_test" + salt;

        public Czy_mozna_zamknacTests()
        {
            TableAMDokOper.SetSource(documents);
            TableRaport.SetSource(report);
            TableAMParAmor.SetSource(parameters);
            TableAMRozKosz.SetSource(distribution);
            // AMRozKosz is created and emptied first, because the cost-distribution test inserts
            // into it and expects no leftovers.
            new TableAMRozKosz().CreateTable();
            new DataEngine(new TableAMRozKosz().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(distribution)).Execute();
            new TableAMDokOper().CreateTable();
            new TableRaport().CreateTable();
            new TableAMParAmor().CreateTable();
            new DataEngine(new TableAMDokOper().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(documents)).Execute();
            new DataEngine(new TableRaport().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(report)).Execute();
            // Without this registration, Provide<ICzy_mozna_zamknac> in Check would have no
            // implementation to return.
            ClassRepository.Repository.Register(typeof(ZenteNor.Czy_mozna_zamknac.Czy_mozna_zamknac));
        }

        public void Dispose()
        {
            TableAMDokOper.ResetSource();
            TableRaport.ResetSource();
            TableAMParAmor.ResetSource();
            TableAMRozKosz.ResetSource();
        }

        private static void Transfer(int number, string inventory, string partner)
        {
            TableAMDokOper document = new TableAMDokOper();
            // Every transfer falls in 2024, month 3, with the transfer flag set and KRST 100 on
            // both sides. Only the inventory numbers differ, so the partner decides whether
            // documents clash.
            document.RokS = 2024;
            document.GrpNum = "MT";
            document.NR_dokumentu = number;
            document.Rok = 2024;
            document.Mies = 3;
            document.WskPrzerzutu = true;
            document.KRST = 100;
            document.NrInw = inventory;
            document.PartKRST = 100;
            document.PartNrInw = partner;
            document.Insert();
        }

        private static ICzy_mozna_zamknac Check()
        {
            // A fresh instance is provided on each call, so results from an earlier Run do not
            // carry over. The arguments name the same 2024, month 3 as the inserted rows.
            ICzy_mozna_zamknac check = ClassRepository.Repository.Provide<ICzy_mozna_zamknac>(null);
            check.Run(2024, 3, 2024, false, 0);
            return check;
        }

        [Fact]
        public void TwoTransfersToTheSamePartnerStopTheClose()
        {
            Transfer(1, "A1", "P1");
            Transfer(2, "A2", "P2");
            ICzy_mozna_zamknac check = Check();
            // Partners P1 and P2 differ, so no finding. RET_Ile_rek counts the two documents.
            Assert.False(check.RET_bledy);
            Assert.Equal(2, check.RET_Ile_rek);

            // A third document names P1 again, so two documents now share a partner and the check
            // must report a finding.
            Transfer(3, "A3", "P1");
            Assert.True(Check().RET_bledy);
        }

        [Fact]
        public void CostsNotPassedToTheLedgerStopTheCloseWhereCostCentresAreKept()
        {
            TableAMRozKosz record = new TableAMRozKosz();
            record.Rok.Rok = 2024;
            record.Miesiac.Miesiac = 3;
            record.KRST.KRST = 100;
            record.NrInw.S_Indeks = "A1";
            record.Insert();
            // With the default settings, the AMRozKosz row for A1 alone is not a finding.
            Assert.False(Check().RET_bledy);

            ICzy_mozna_zamknac check = ClassRepository.Repository.Provide<ICzy_mozna_zamknac>(null);
            // Setting v_obluga_mpk before Run makes the same AMRozKosz row a finding, so the flag
            // decides whether these rows are checked.
            check.v_obluga_mpk = true;
            check.Run(2024, 3, 2024, false, 0);
            Assert.True(check.RET_bledy);
        }
    }
}
