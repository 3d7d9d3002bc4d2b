using KMPRuntime.Database;
using Xunit;
using TableSetUp = ZenteNor.FenvoTra.FenvoTra;

namespace ZenteNor.Tests.Part008
{
    /// <summary>
    /// FenvoTra sets up the working and configuration tables, started as the menu starts it
    /// (Provide(null).Run()): a table of its list that is missing stands afterwards.
    /// </summary>
    [Collection("sequential")]
    public class FenvoTraTests
    {
        private static bool Exists(string database, string table)
        {
            DataEngine data = new DataEngine(database, "SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName");
            data.Add("TableName", table);
            data.InitSource();
            return data.HasRow(0);
        }

        [Fact]
        public void CreatesAMissingTableOfItsList()
        {
            new DataEngine("INFRA", "DROP TABLE IF EXISTS " + DataEngine.MakeSafeName("Blokada")).Execute();
            Assert.False(Exists("INFRA", "Blokada"));

            TableSetUp.Provide(null).Run();

            Assert.True(Exists("INFRA", "Blokada"));
        }
    }
}
