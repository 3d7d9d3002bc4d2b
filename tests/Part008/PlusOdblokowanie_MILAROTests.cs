using System;
using System.Linq;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
using Xunit;
using ZenteNor.AllPrograms;

namespace ZenteNor.Tests.Part008
{
    /// <summary>
    /// PlusOdblokowanie_MILARO, the release P_PrzekazanieWycofanie_MILARO runs after each transfer
    /// or withdrawal, reached through the repository by its contract: the signed-in user's
    /// hand-over records (Przekazywanie, Komentarz the user's name) go with the lock, so that the
    /// next run, which takes every record of the user, takes only the documents of its own range;
    /// another user's records stay. The table is a copy of its own (SetSource).
    /// </summary>
    public class PlusOdblokowanie_MILAROTests : IDisposable
    {
        private static readonly string source = "przekaz_odb"
            + (AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF);

        public PlusOdblokowanie_MILAROTests()
        {
            TablePrzekazywanie.SetSource(source);
            TablePrzekazywanie table = new TablePrzekazywanie();
            table.CreateTable();
            new DataEngine(table.GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(source)).Execute();
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusOdblokowanie_MILARO.PlusOdblokowanie_MILARO));
        }

        public void Dispose()
        {
            TablePrzekazywanie.ResetSource();
        }

        private static void Przekaz(int nr, int zaklad, string operator_)
        {
            TablePrzekazywanie row = new TablePrzekazywanie();
            row.RokS.Rok = 2025;
            row.GrNum = "PT";
            row.NrDok.NR_dokumentu = nr;
            row.SyZak.SY_zakladu_Z = zaklad;
            row.WskPrzychCa = true;
            row.PrzeTran = true;
            row.Komentarz.Komentarz = operator_;
            row.Insert();
        }

        private static int[] Numery()
        {
            DataEngine rows = new DataEngine(new TablePrzekazywanie().GetDatabase(), "SELECT NrDok FROM " + DataEngine.MakeSafeName(source) + " ORDER BY NrDok");
            rows.InitSource();
            return Enumerable.Range(0, rows.RowCount()).Select(i => Convert.ToInt32(rows.ReadRow(i)["NrDok"])).ToArray();
        }

        [Fact]
        public void TheReleaseTakesTheUsersHandOverRecordsAwayAndKeepsOthers()
        {
            string user = Users.User(0).ToUpper();
            Przekaz(1, 1, user);
            Przekaz(2, 2, user);
            Przekaz(3, 1, "INNY" + user);

            ClassRepository.Repository.Provide<IPlusOdblokowanie_MILARO>(null).Run();

            Assert.Equal(new[] { 3 }, Numery());
        }
    }
}
