using System;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.DordeTo_z_kopii_MILARO;
using Procedure = ZenteNor.DordeTo_z_kopii_MILARO.DordeTo_z_kopii_MILARO;

namespace ZenteNor.Tests.Part008
{
    /// <summary>
    /// DordeTo_z_kopii_MILARO's Sezon (restoring an asset from its copy): an asset with no seasonal
    /// record (AMSezon) for the year gets one under its year, KRST and inventory number, with the
    /// months that INFODOK's MiesSezon marks "C". AMSezon is a copy of its own (SetSource).
    /// </summary>
    public class DordeTo_z_kopii_MILAROTests : IDisposable
    {
        private static readonly string seasons = "amsezon_dzk"
            + (AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF);

        public DordeTo_z_kopii_MILAROTests()
        {
            TableAMSezon.SetSource(seasons);
            TableAMSezon table = new TableAMSezon();
            table.CreateTable();
            new DataEngine(table.GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(seasons)).Execute();
        }

        public void Dispose()
        {
            TableAMSezon.ResetSource();
        }

        [Fact]
        public void ANewSeasonalRecordIsKeptUnderTheAsset()
        {
            Procedure procedure = new Procedure();
            procedure.PAR_Rok_S.Rok = 2025;
            procedure.v_KRST.KRST = 491;
            procedure.v_NrInw.S_Indeks = "A1";
            procedure.tableINFODOKLink25.MiesSezon = "CCCNNNNNNNNN";
            Sezon.Provide(new Wyc_Zmiany_opisow(procedure)).Run();
            DataEngine rows = new DataEngine(new TableAMSezon().GetDatabase(), "SELECT Rok, KRST, NrInw, IloMies FROM " + DataEngine.MakeSafeName(seasons));
            rows.InitSource();
            Assert.Equal(1, rows.RowCount());
            Assert.Equal(2025, Convert.ToInt32(rows.ReadRow(0)["Rok"]));
            Assert.Equal(491, Convert.ToInt32(rows.ReadRow(0)["KRST"]));
            Assert.Equal("A1", rows.ReadRow(0)["NrInw"].ToString().Trim());
            Assert.Equal(3, Convert.ToInt32(rows.ReadRow(0)["IloMies"]));
        }
    }
}
