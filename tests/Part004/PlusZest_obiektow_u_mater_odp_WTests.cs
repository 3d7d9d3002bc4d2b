/*
 * Two test classes. The first checks that Suma adds the ROB_KASTRA amounts of each call to the
 * level totals. The second works on a salted copy of the operation documents table. It inserts
 * documents, sets the reporting year and month and the asset on ROB's card, runs
 * Kiedy_ostat_rozchod and checks the disposal date it leaves in v_dzien_rozchodu.
 */
using System;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.PlusZest_obiektow_u_mater_odp_W;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The statement's totals: Suma adds the asset's gross value, accumulated depreciation and the
    /// year's depreciation (current plus corrections) to the totals of every level, reaching them
    /// by their numbers in the procedure's task chain (procedure, Selekcja, Wydruk).
    /// </summary>
    public class PlusZest_obiektow_u_mater_odp_WTests
    {
        [Fact]
        public void SumaAddsTheAssetToTheTotalsOfEveryLevel()
        {
            PlusZest_obiektow_u_mater_odp_W.PlusZest_obiektow_u_mater_odp_W procedure = PlusZest_obiektow_u_mater_odp_W.PlusZest_obiektow_u_mater_odp_W.Provide();
            // Wydruk is reached through Selekcja of the same procedure and is disposed once the
            // asserts finish.
            using (Wydruk wydruk = Wydruk.Provide(Selekcja.Provide(procedure)))
            {
                wydruk.tableROB_KASTRA.WPBrutto.S_Kwota = 100m;
                wydruk.tableROB_KASTRA.UmNarast.S_Kwota = 40m;
                wydruk.tableROB_KASTRA.UmBiezRR.S_Kwota = 6m;
                wydruk.tableROB_KASTRA.UmKorRR.S_Kwota = 1m;
                // First pass: 100 gross, 40 accumulated, and 6 + 1 for the year.
                Suma.Provide(wydruk).Run();
                wydruk.tableROB_KASTRA.WPBrutto.S_Kwota = 30m;
                wydruk.tableROB_KASTRA.UmNarast.S_Kwota = 5m;
                wydruk.tableROB_KASTRA.UmBiezRR.S_Kwota = 2m;
                wydruk.tableROB_KASTRA.UmKorRR.S_Kwota = 0m;
                // Second pass adds 30, 5 and 2 + 0, so the gross total is 100 + 30 = 130 and the
                // accumulated total is 40 + 5 = 45.
                Suma.Provide(wydruk).Run();

                Assert.Equal(130m, wydruk.v_KRST_WPBrutto.S_Kwota);
                Assert.Equal(45m, wydruk.v_MatOd_UmNarast.S_Kwota);
                // The year's depreciation totals 6 + 1 + 2 + 0 = 9.
                Assert.Equal(9m, wydruk.v_Przed_UmPoczRok.S_Kwota);
            }
        }
    }

    /// <summary>
    /// The date of the asset's last disposal (Kiedy_ostat_rozchod) looks through the operations of
    /// every month from the acquisition to the reporting month, on its own copy of DokOper.
    /// </summary>
    [Collection("DokOper")]
    public class PlusZest_obiektow_u_mater_odp_W_Kiedy_ostat_rozchodTests : IDisposable
    {
        /// <summary>
        /// The same formula as in the sheet printout tests, so within one directory both give one
        /// salt and only the table prefix tells the tables apart.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string documents = "dokoper_ostrozch_test" + salt;

        public PlusZest_obiektow_u_mater_odp_W_Kiedy_ostat_rozchodTests()
        {
            // Redirected before the table is created and emptied. The DokOper collection keeps the
            // tests that share this redirection from running at the same time.
            TableAMDokOper.SetSource(documents);
            new TableAMDokOper().CreateTable();
            new DataEngine(new TableAMDokOper().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(documents)).Execute();
        }

        public void Dispose()
        {
            TableAMDokOper.ResetSource();
        }

        [Fact]
        public void ADisposalInTheReportingMonthCountsForAnAssetAcquiredMidMonth()
        {
            TableAMDokOper document = new TableAMDokOper();
            document.RokS = 2020;
            document.GrpNum = "RC";
            document.NR_dokumentu = 1;
            document.Rok = 2020;
            document.Mies = 3;
            document.KRST = 491;
            document.NrInw = "A1";
            document.WskRozchCa = true;
            // Disposal on 20 March 2020, inside reporting month 3 of 2020.
            document.DzReal = new DateTime(2020, 3, 20);
            document.Insert();
            PlusZest_obiektow_u_mater_odp_W.PlusZest_obiektow_u_mater_odp_W procedure = PlusZest_obiektow_u_mater_odp_W.PlusZest_obiektow_u_mater_odp_W.Provide();
            procedure.P_rok.Rok = 2020;
            procedure.P_mc.Miesiac = 3;
            using (ROB rob = ROB.Provide(Selekcja.Provide(procedure)))
            {
                rob.tableAMNKaSTra.KRST = 491;
                rob.tableAMNKaSTra.NrInw = "A1";
                // Acquired on 15 January, so the months searched run from January to March.
                rob.tableAMNKaSTra.DzPrzych = new DateTime(2020, 1, 15);
                Kiedy_ostat_rozchod.Provide(rob).Run();

                Assert.Equal(new DateTime(2020, 3, 20), rob.v_dzien_rozchodu.Data);
            }
        }

        [Fact]
        public void ALaterOperationThatIsNoDisposalLeavesTheDisposalDate()
        {
            foreach (int number in new[] { 1, 2 })
            {
                TableAMDokOper document = new TableAMDokOper();
                document.RokS = 2020;
                document.GrpNum = "RC";
                document.NR_dokumentu = number;
                document.Rok = 2020;
                document.Mies = 3;
                document.KRST = 491;
                document.NrInw = "A1";
                // Document 1 is the disposal on 20 March. Document 2, dated 22 March, is later but
                // is not a disposal, and the expected date stays 20 March.
                document.WskRozchCa = number == 1;
                document.DzReal = new DateTime(2020, 3, 18 + number * 2);
                document.Insert();
            }
            PlusZest_obiektow_u_mater_odp_W.PlusZest_obiektow_u_mater_odp_W procedure = PlusZest_obiektow_u_mater_odp_W.PlusZest_obiektow_u_mater_odp_W.Provide();
            procedure.P_rok.Rok = 2020;
            procedure.P_mc.Miesiac = 3;
            using (ROB rob = ROB.Provide(Selekcja.Provide(procedure)))
            {
                rob.tableAMNKaSTra.KRST = 491;
                rob.tableAMNKaSTra.NrInw = "A1";
                rob.tableAMNKaSTra.DzPrzych = new DateTime(2020, 1, 15);
                Kiedy_ostat_rozchod.Provide(rob).Run();

                Assert.Equal(new DateTime(2020, 3, 20), rob.v_dzien_rozchodu.Data);
            }
        }
    }
}
