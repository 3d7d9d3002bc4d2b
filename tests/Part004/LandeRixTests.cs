using System;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.LandeRix;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The book of depreciation costs (with the fixed assets' lines) gathers each allocation row of
    /// an asset into the work file (Link_Write_ROB, for the account in hand): one row a plant, cost
    /// centre, account, class group and asset, whose policy value grows by each allocation's
    /// premium. The work file is a copy of its own (SetSource).
    /// </summary>
    public class LandeRixTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string work = "rob_rozkosz_landerix_test" + salt;

        public LandeRixTests()
        {
            TableROB_Rozkosz.SetSource(work);
            new TableROB_Rozkosz().CreateTable();
            new DataEngine(new TableROB_Rozkosz().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(work)).Execute();
            TableROB_Rozkosz.ResetSource();
        }

        public void Dispose()
        {
        }

        [Fact]
        public void EachAllocationAddsItsPremiumToTheAssetsRow()
        {
            LandeRix.LandeRix procedure = new LandeRix.LandeRix(null);
            procedure.v_plik_ROB.Pelny_plik = work;
            procedure.P_Zbiorowka = "S";
            using (Buduj_ROB building = Buduj_ROB.Provide(Selekcja.Provide(procedure)))
            {
                building.tableAMRozKosz.SyZak.SY_zakladu_Z = 1;
                building.tableAMRozKosz.SyStan.Konto_anal_ = 2;
                building.tableAMRozKosz.KRST.KRST = 491;
                building.tableAMRozKosz.NrInw.S_Indeks = "A1";
                building.tableAMRozKosz.KOPFKAmPod.S_Kwota = 30m;
                Link_Write_ROB.Provide(building).Run("50101", true);
                building.tableAMRozKosz.KOPFKAmPod.S_Kwota = 12m;
                Link_Write_ROB.Provide(building).Run("50101", true);
            }

            TableROB_Rozkosz.SetSource(work);
            DataEngine rows = new DataEngine(new TableROB_Rozkosz().GetDatabase(), "SELECT KRST, GrZdZdarzKlucz, WartPolis FROM " + DataEngine.MakeSafeName(work));
            rows.InitSource();
            TableROB_Rozkosz.ResetSource();
            Assert.Equal(1, rows.RowCount());
            Assert.Equal(4, Convert.ToInt32(rows.ReadRow(0)["KRST"]));
            Assert.Equal(42m, Convert.ToDecimal(rows.ReadRow(0)["WartPolis"]));
        }
    }
}
