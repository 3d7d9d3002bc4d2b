/*
 * Fills a salted work table with two journal rows inserted out of key order, points the short
 * journal procedure's work file at that table and opens its list window. Run blocks in the
 * window's message loop, so a WinForms timer polls on the UI thread until a visible browse_rob has
 * a current row. It then reads the row count and the shown inventory number, and closes the window
 * so that Run returns.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using RalsaDex;
using Xunit;
using ZenteNor.PlusDziennik_skrocony_W;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The short journal's list browse_rob shows the rows of the procedure's work file (v_plik_rob)
    /// in key order, standing at the first. The work file is a table of its own.
    /// </summary>
    [Collection("sequential")]
    public class PlusDziennik_skrocony_WTests : IDisposable
    {
        /// <summary>
        /// Folds the base directory path into a number, starting at 17 and taking h*31+c for each
        /// character without overflow checks, then keeps the low 24 bits (0 to 16777215); table
        /// names built from it differ between test directories.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string journal = "rob_dziennik_skrocony_test" + salt;

        public PlusDziennik_skrocony_WTests()
        {
            Keyboard.KeyClear();
            TableROB_DokOper_Dzienik_1.SetSource(journal);
            new TableROB_DokOper_Dzienik_1().CreateTable();
            // CreateTable may meet a table that already holds rows from an earlier run, so the
            // rows are deleted before the test inserts its own.
            new DataEngine(new TableROB_DokOper_Dzienik_1().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(journal)).Execute();
        }

        public void Dispose()
        {
            Keyboard.KeyClear();
            TableROB_DokOper_Dzienik_1.ResetSource();
        }

        [Fact]
        public void TheListShowsTheWorkFilesRowsFromTheFirst()
        {
            // "2" goes in before "1", so seeing A1 first shows the list follows key order, not
            // insertion order.
            foreach (string number in new[] { "2", "1" })
            {
                TableROB_DokOper_Dzienik_1 row = new TableROB_DokOper_Dzienik_1();
                row.KRST.KRST = 491;
                row.NrInw.S_Indeks = "A" + number;
                row.Rok.Rok = 2024;
                row.Mies.Miesiac = 3;
                row.NRDokumentu.NR_dokumentu = int.Parse(number);
                row.Insert();
            }
            PlusDziennik_skrocony_W.PlusDziennik_skrocony_W procedure = new PlusDziennik_skrocony_W.PlusDziennik_skrocony_W();
            procedure.v_plik_rob.Pelny_plik = journal;
            string shown = null;
            int rows = -1;
            int ticks = 0;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                browse_rob list = Application.OpenForms.OfType<browse_rob>().FirstOrDefault(f => f.Visible);
                // Waits up to 100 ticks (about ten seconds at 100 ms) for the window and a current
                // row; after that it stops anyway, leaving rows at -1 and shown null so that the
                // asserts fail.
                if ((list == null || list.executionControl.CurrentDataRow < 0) && ++ticks < 100) return;
                timer.Stop();
                if (list == null)
                    return;
                rows = list.DataSourcetableROB_DokOper_Dzienik.RowCount();
                shown = list.tableROB_DokOper_Dzienik.NrInw.S_Indeks.Trim();
                // The close is posted with BeginInvoke, so it runs after this Tick handler returns
                // and ends Run's loop.
                list.BeginInvoke(new Action(delegate { list.Close(); }));
            };
            timer.Start();
            browse_rob.Provide(procedure).Run();
            timer.Dispose();
            Assert.Equal(2, rows);
            Assert.Equal("A1", shown);
        }
    }
}
