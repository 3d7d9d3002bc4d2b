using System;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.SlownikGrupKRST;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// Before a classification group is deleted, Usun's check Czy_sa_podgrupy finds a subgroup of it
    /// in the year (a subgroup number is its group's number and one more digit), and none for a group
    /// without subgroups. SPodGr is a copy of its own.
    /// </summary>
    public class SlownikGrupKRSTTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string subgroups = "spodgr_grupkrst" + salt;

        public SlownikGrupKRSTTests()
        {
            TableSPodGr.SetSource(subgroups);
            new TableSPodGr().CreateTable();
            new DataEngine(new TableSPodGr().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(subgroups)).Execute();
            TableSPodGr subgroup = new TableSPodGr();
            subgroup.Rok.Rok = 2031;
            subgroup.SyPodgr.SyPodgr = 34;
            subgroup.Nazwa.S_Opis = "Kotły";
            subgroup.Insert();
        }

        public void Dispose()
        {
            TableSPodGr.ResetSource();
        }

        private static bool HasSubgroups(int group)
        {
            ZenteNor.SlownikGrupKRST.SlownikGrupKRST dictionary = new ZenteNor.SlownikGrupKRST.SlownikGrupKRST();
            dictionary.v0_Rok = 2031;
            Usun usun = new Usun(new BrowseGrupKRST(dictionary));
            usun.parent.tableSGrup.SyGrupy.SyGrupy = group;
            Czy_sa_podgrupy.Provide(usun).Run();
            return usun.v_saPodgrupy;
        }

        [Fact]
        public void AGroupWithASubgroupIsFound()
        {
            Assert.True(HasSubgroups(3));
            Assert.False(HasSubgroups(2));
        }
    }
}
