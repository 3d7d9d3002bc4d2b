using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using TableSetUp = ZenteNor.Zakladanie_BAZ_AMOR_64_PR.Zakladanie_BAZ_AMOR_64_PR;

namespace ZenteNor.Tests.Part008
{
    /// <summary>
    /// Zakladanie_BAZ_AMOR_64_PR sets up the AMOR tables of its group, started as the menu starts it
    /// (Provide(null).Run()): a table of the group that is missing stands afterwards.
    /// </summary>
    public class Zakladanie_BAZ_AMOR_64_PRTests
    {
        private static bool Exists(string database, string table)
        {
            DataEngine data = new DataEngine(database, "SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName");
            data.Add("TableName", table);
            data.InitSource();
            return data.HasRow(0);
        }

        [Fact]
        public void CreatesAMissingTableOfItsGroup()
        {
            TableStAmorWzorcowe table = new TableStAmorWzorcowe();
            string database = table.GetDatabase();
            new DataEngine(database, "DROP TABLE IF EXISTS " + DataEngine.MakeSafeName(table.GetName())).Execute();
            Assert.False(Exists(database, table.GetName()));

            TableSetUp.Provide(null).Run();

            Assert.True(Exists(database, table.GetName()));
        }
    }
}
