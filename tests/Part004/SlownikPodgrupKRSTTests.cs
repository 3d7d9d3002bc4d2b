using System;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.SlownikPodgrupKRST;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// Before a subgroup is deleted, Usun's check Czy_sa_rodzaje finds a class (KRST) of it in the
    /// year (a class number is its subgroup's number and one more digit), and none for a subgroup
    /// without classes. AMSKRST is a copy of its own.
    /// </summary>
    public class SlownikPodgrupKRSTTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string classes = "amskrst_podgrkrst" + salt;

        public SlownikPodgrupKRSTTests()
        {
            TableAMSKRST.SetSource(classes);
            new TableAMSKRST().CreateTable();
            new DataEngine(new TableAMSKRST().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(classes)).Execute();
            TableAMSKRST kind = new TableAMSKRST();
            kind.Rok = 2031;
            kind.KRST = 343;
            kind.Nazwa1 = "Kotły wodne";
            kind.Insert();
        }

        public void Dispose()
        {
            TableAMSKRST.ResetSource();
        }

        private static bool HasClasses(int subgroup)
        {
            ZenteNor.SlownikPodgrupKRST.SlownikPodgrupKRST dictionary = new ZenteNor.SlownikPodgrupKRST.SlownikPodgrupKRST();
            dictionary.v0_Rok = 2031;
            Usun usun = new Usun(new BrowsePodgrupKRST(dictionary));
            usun.parent.tableSPodGr.SyPodgr.SyPodgr = subgroup;
            Czy_sa_rodzaje.Provide(usun).Run();
            return usun.v_sa_rodzaje;
        }

        [Fact]
        public void ASubgroupWithAClassIsFound()
        {
            Assert.True(HasClasses(34));
            Assert.False(HasClasses(33));
        }
    }
}
