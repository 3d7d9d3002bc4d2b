/*
 * Inserts two TableFKDowNag rows out of order into a redirected copy of the table. It then uses
 * the shared Shown helper to open Browse_FKDowNag under a fresh iBrows_212_217 parent and read the
 * OkresO values of the first two grid rows.
 */
using System;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// iBrows_212_217's browse window Browse_FKDowNag lists TableFKDowNag in key order in its grid; the table is
    /// a copy of its own (SetSource).
    /// </summary>
    public class iBrows_212_217Tests : IDisposable
    {
        /// <summary>
        /// The suffix is a 24-bit, non-negative hash of the base directory from seed 41.
        /// </summary>
        private static readonly string source = "fkdownag_brows" + (AppDomain.CurrentDomain.BaseDirectory.Aggregate(41, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF);

        public iBrows_212_217Tests()
        {
            TableFKDowNag.SetSource(source);
            new TableFKDowNag().CreateTable();
            new DataEngine(new TableFKDowNag().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(source)).Execute();
        }

        public void Dispose()
        {
            TableFKDowNag.ResetSource();
        }

        [Fact]
        public void Browse_FKDowNagListsItsRowsInKeyOrder()
        {
            // Both rows share year 2024, so only OkresO decides their order, and 245 is inserted
            // before 243.
            foreach (var v in new[] { 245, 243 })
            {
                TableFKDowNag t = new TableFKDowNag();
                t.OkresO = v; t.Rok = 2024;
                t.Insert();
            }
            // Format "0" prints the OkresO value with no decimals.
            var shown = iImport_1_79Tests.Shown<ZenteNor.iBrows_212_217.Browse_FKDowNag, ZenteNor.iBrows_212_217.Browse_FKDowNagTableRow>("TableBrowse_FKDowNag",
                row => row.EdittableFKDowNag_OkresO.Value.ToString("0"), () => ZenteNor.iBrows_212_217.Browse_FKDowNag.Provide(ZenteNor.iBrows_212_217.iBrows_212_217.Provide(null)).Run());
            Assert.Equal(new[] { "243", "245" }, shown);
        }
    }
}
