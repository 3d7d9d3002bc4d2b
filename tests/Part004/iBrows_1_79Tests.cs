/*
 * Inserts two TableSciezki rows out of order into a redirected copy of the table. It then uses the
 * shared Shown helper to open Browse_Sciezki under a fresh iBrows_1_79 parent, read the Sc_A14
 * text of the first two grid rows and close the window with Escape.
 */
using System;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// iBrows_1_79's browse window Browse_Sciezki lists TableSciezki in key order in its grid; the table is
    /// a copy of its own (SetSource).
    /// </summary>
    public class iBrows_1_79Tests : IDisposable
    {
        /// <summary>
        /// The suffix is a 24-bit hash of the base directory from seed 41, appended to the table
        /// name.
        /// </summary>
        private static readonly string source = "sciezki_brows" + (AppDomain.CurrentDomain.BaseDirectory.Aggregate(41, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF);

        public iBrows_1_79Tests()
        {
            TableSciezki.SetSource(source);
            new TableSciezki().CreateTable();
            new DataEngine(new TableSciezki().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(source)).Execute();
        }

        public void Dispose()
        {
            TableSciezki.ResetSource();
        }

        [Fact]
        public void Browse_SciezkiListsItsRowsInKeyOrder()
        {
            // ZAK is inserted before AMOR, so AMOR14 coming first shows the grid is not in insert
            // order.
            foreach (var v in new[] { "ZAK", "AMOR" })
            {
                TableSciezki t = new TableSciezki();
                t.Nazwa_Logiczna = v; t.Sc_A14 = v + "14";
                t.Insert();
            }
            var shown = iImport_1_79Tests.Shown<ZenteNor.iBrows_1_79.Browse_Sciezki, ZenteNor.iBrows_1_79.Browse_SciezkiTableRow>("TableBrowse_Sciezki",
                row => row.EdittableSciezki_Sc_A14.Text.Trim(), () => ZenteNor.iBrows_1_79.Browse_Sciezki.Provide(ZenteNor.iBrows_1_79.iBrows_1_79.Provide(null)).Run());
            Assert.Equal(new[] { "AMOR14", "ZAK14" }, shown);
        }
    }
}
