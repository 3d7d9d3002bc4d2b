using System;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.StAmor;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The depreciation-rate dictionary starts its list (Pierwszy_locate with Ustal_SDSP) at the
    /// year's first class at or after the one asked for, and at its lowest kind of use; StAmor is a
    /// copy of its own.
    /// </summary>
    public class StAmorTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string rates = "stamor_stamor" + salt;

        public StAmorTests()
        {
            TableStAmor.SetSource(rates);
            new TableStAmor().CreateTable();
            new DataEngine(new TableStAmor().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(rates)).Execute();
            Rate(8, "A");
            Rate(12, "C");
            Rate(12, "B");
            Rate(15, "A");
        }

        public void Dispose()
        {
            TableStAmor.ResetSource();
        }

        private static void Rate(int krst, string dsp)
        {
            TableStAmor rate = new TableStAmor();
            rate.Rok.Rok = 2031;
            rate.KRST.KRST = krst;
            rate.DSP.DSP = dsp;
            rate.Insert();
        }

        [Fact]
        public void TheListStartsAtTheFirstClassAtOrAfterTheAskedOneAndItsLowestKind()
        {
            ZenteNor.StAmor.StAmor dictionary = new ZenteNor.StAmor.StAmor();
            dictionary.v0_Rok = 2031;
            dictionary.RET_SKRST = 10;
            Pierwszy_locate.Provide(dictionary).Run();
            Assert.Equal(12, dictionary.v0_SKRST);
            Assert.Equal("B", dictionary.v0_SDSP.Trim());
        }
    }
}
