/*
 * Tests Test_kartotek on salted transfer, operation and dictionary tables plus a PomocnikBaza
 * helper database. The class is provided through ClassRepository by its ITest_kartotek contract.
 * The fact marks one PZ operation of month 3 of 2024 as PrzeTran, adds two card rows to nkastra,
 * and runs the test for that month. It then checks four results: the flag is cleared, RET_Ok is
 * true, one raport row exists for the month-3 card, and vRetCode is 1.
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
    /// The card test of a month, reached through the repository by its contract, on its own copies
    /// of the transfer records, the operations and their dictionary: the month's transfer
    /// operations are released first (no transfer record: every PRZERZ operation of the month), then
    /// the helper AmorCS, Pomocnik.exe beside the program, checks the cards of "month|year" in the
    /// working directory's AMOR.exe.config and its return code is kept.
    /// </summary>
    [Collection("DokOper")]
    public class Test_kartotekTests : IDisposable
    {
        /// <summary>
        /// Salted suffix as in the other test classes; the testk word separates these tables.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string transfers = "dokprzerz_testk_test" + salt;
        private static readonly string operations = "dokoper_testk_test" + salt;
        private static readonly string kinds = "amsldok_testk_test" + salt;
        /// <summary>
        /// Helper database owned by this instance. Wstaw adds rows to it, Wiersze reads rows back,
        /// and Dispose disposes it.
        /// </summary>
        private readonly PomocnikBaza helper = new PomocnikBaza();

        public Test_kartotekTests()
        {
            TableDokPrzerz.SetSource(transfers);
            TableAMDokOper.SetSource(operations);
            TableAMSlDok.SetSource(kinds);
            new TableDokPrzerz().CreateTable();
            new TableAMDokOper().CreateTable();
            new TableAMSlDok().CreateTable();
            new DataEngine(new TableDokPrzerz().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(transfers)).Execute();
            new DataEngine(new TableAMDokOper().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(operations)).Execute();
            new DataEngine(new TableAMSlDok().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(kinds)).Execute();
            // Test_kartotek and the four classes registered after it go into the shared repository
            // before the fact asks for ITest_kartotek.
            ClassRepository.Repository.Register(typeof(ZenteNor.Test_kartotek.Test_kartotek));
            ClassRepository.Repository.Register(typeof(ZenteNor.Daj_parametry_Wpisz_domyslne.Daj_parametry_Wpisz_domyslne));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusDaj_parametr_PnB_proc.PlusDaj_parametr_PnB_proc));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusDaj_Rok_ZENREREX.PlusDaj_Rok_ZENREREX));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiDaj_wersje_programu_proc.PlusiDaj_wersje_programu_proc));
        }

        public void Dispose()
        {
            // The helper is disposed before the table sources are reset.
            helper.Dispose();
            TableDokPrzerz.ResetSource();
            TableAMDokOper.ResetSource();
            TableAMSlDok.ResetSource();
        }

        [Fact]
        public void TransfersOfTheMonthAreReleasedAndTheHelperChecksTheMonth()
        {
            // A dictionary row linking document kind PZ to operation PRZERZ for 2024, which makes
            // the PZ operation below a transfer operation.
            TableAMSlDok kind = new TableAMSlDok();
            kind.Rok = 2024;
            kind.SyDok = "PZ";
            kind.SyOper = "PRZERZ";
            kind.Insert();
            TableAMDokOper operation = new TableAMDokOper();
            operation.RokS = 2024;
            operation.GrpNum = "PZ";
            operation.NR_dokumentu = 1;
            operation.Rok = 2024;
            operation.Mies = 3;
            operation.SyDok = "PZ";
            operation.KRST = 100;
            operation.NrInw = "A1";
            operation.PrzeTran = true;
            operation.Insert();
            // Two cards with KRST 1: A1 in month 3 and B2 in month 4. Only A1 belongs to the month
            // tested.
            helper.Wstaw("nkastra", "Rok", 2024, "Miesiac", 3, "KRST", 1, "NrInw", "A1", "WPBrutto", 1000m, "WPBORR", 900m, "WPBOMM", 900m);
            helper.Wstaw("nkastra", "Rok", 2024, "Miesiac", 4, "KRST", 1, "NrInw", "B2", "WPBrutto", 1000m, "WPBORR", 900m, "WPBOMM", 900m);

            ITest_kartotek test = ClassRepository.Repository.Provide<ITest_kartotek>(null);
            test.Run(2024, 3, 2024, null, null);

            DataEngine flags = new DataEngine(new TableAMDokOper().GetDatabase(), "SELECT PrzeTran FROM " + DataEngine.MakeSafeName(operations));
            flags.InitSource();
            // PrzeTran was inserted as true; with no transfer record it must now be false.
            Assert.False(Convert.ToBoolean(flags.ReadRow(0)["PrzeTran"]));
            Assert.True(test.RET_Ok);
            // The raport key joins year, month, KRST and NrInw, so 2024, 3, 1 and A1 give
            // 202431A1, with error number 1. B2 of month 4 yields no row.
            Assert.Equal(new[] { "202431A1 1" }, helper.Wiersze("select Klucz, NrBledu from raport"));
            // vRetCode is on the concrete class, so the contract is cast back to Test_kartotek to
            // read it.
            Assert.Equal(1, ((ZenteNor.Test_kartotek.Test_kartotek)test).vRetCode);
        }
    }
}
