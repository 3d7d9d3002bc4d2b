/*
 * Creates a temp file and an INFRA_ROB table with the same name, runs PlusiKasuj_ROB with that
 * name, and checks that both are gone.
 */
using System;
using System.IO;
using System.Linq;
using KMPRuntime.Database;
using Xunit;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// PlusiKasuj_ROB removes a work file and the work table of the same name from INFRA_ROB.
    /// </summary>
    public class PlusiKasuj_ROBTests
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;

        private static int Tables(string name)
        {
            // The table name is passed as the @Nazwa parameter, not pasted into the SQL, and the
            // single row's first column is the count.
            DataEngine look = new DataEngine("INFRA_ROB", "SELECT COUNT(*) AS Ile FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = @Nazwa");
            look.AddQuery("Nazwa", name);
            look.InitSource();
            return Convert.ToInt32(look.ReadRow(0)[0]);
        }

        [Fact]
        public void WorkFileAndItsTableAreRemoved()
        {
            string name = Path.Combine(Path.GetTempPath(), "rob_kasuj" + salt);
            File.WriteAllText(name, "x");
            new DataEngine("INFRA_ROB", "CREATE TABLE " + DataEngine.MakeSafeName(name) + " (Nr int)").Execute();
            // Confirming the table exists first means the later 0 proves it was dropped, not that
            // it was never created.
            Assert.Equal(1, Tables(name));

            // The name is passed with trailing spaces, so the test also shows that a padded name
            // still reaches both the file and the table.
            new ZenteNor.PlusiKasuj_ROB.PlusiKasuj_ROB(null).Run(name + "   ");

            Assert.False(File.Exists(name));
            Assert.Equal(0, Tables(name));
        }
    }
}
