using System;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.PlusSRodzInw_SL;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// Before a stock-take kind is deleted, Usun's check (Spr_NagInw, stepping month by month
    /// through the year's turnover period with SprNagInw) finds a stock-take header of the kind in
    /// one of the months, and none for another kind. AMParAmor and NagInw are copies of their own.
    /// </summary>
    public class PlusSRodzInw_SLTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string parameters = "amparamor_rodzinw" + salt;
        private static readonly string headers = "naginw_rodzinw" + salt;

        public PlusSRodzInw_SLTests()
        {
            TableAMParAmor.SetSource(parameters);
            TableNagInw.SetSource(headers);
            new TableAMParAmor().CreateTable();
            new TableNagInw().CreateTable();
            new DataEngine(new TableAMParAmor().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(parameters)).Execute();
            new DataEngine(new TableNagInw().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(headers)).Execute();
            TableAMParAmor period = new TableAMParAmor();
            period.Okres_obrot = 2031;
            period.Data_BO = new DateTime(2031, 1, 1);
            period.Data_BZ = new DateTime(2031, 12, 31);
            period.Insert();
            TableNagInw header = new TableNagInw();
            header.Rok.Rok = 2031;
            header.Mies.Miesiac = 5;
            header.SyRoInw.SySlownik = "R1";
            header.SyPoSpis.SySlownik = "P1";
            header.Insert();
        }

        public void Dispose()
        {
            TableAMParAmor.ResetSource();
            TableNagInw.ResetSource();
        }

        private static bool StockTakeOf(string kind)
        {
            ZenteNor.PlusSRodzInw_SL.PlusSRodzInw_SL dictionary = new ZenteNor.PlusSRodzInw_SL.PlusSRodzInw_SL();
            dictionary.v0_Rok.Rok = 2031;
            Usun usun = new Usun(new Obsluga_wykazu(dictionary));
            usun.parent.tableRodzInw.SyRoInw.SySlownik = kind;
            Spr_NagInw.Provide(usun).Run();
            return usun.v_jest_inwentaryzacj;
        }

        [Fact]
        public void StockTakeOfTheKindInAMonthOfThePeriodIsFound()
        {
            Assert.True(StockTakeOf("R1"));
            Assert.False(StockTakeOf("R2"));
        }
    }
}
