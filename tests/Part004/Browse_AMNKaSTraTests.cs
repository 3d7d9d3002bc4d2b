/*
 * Fills a private AMNKaSTra table with two cards and opens the Browse_AMNKaSTra window through
 * Provide(null).Run(). A WinForms timer reads what the grid shows, so the test relies on Run
 * pumping messages until the window closes. Each tick looks for the visible window, copies its
 * first two rows into a list and then sends Escape. The assertion runs after Run returns.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// Browse - AMNKaSTra (administrator menu) shows the card records in key order, one slot each;
    /// run on its own copy of AMNKaSTra (SetSource).
    /// </summary>
    public class Browse_AMNKaSTraTests : IDisposable
    {
        /// <summary>
        /// Folds the base directory path into a hash with wrapping arithmetic. The 0xFFFFFF mask
        /// keeps it between 0 and 16777215, so the table name never gets a minus sign and stays the
        /// same for one output folder.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string cards = "amnkastra_browse" + salt;

        public Browse_AMNKaSTraTests()
        {
            // SetSource must come before CreateTable and before every new TableAMNKaSTra, or they
            // would use the default table.
            TableAMNKaSTra.SetSource(cards);
            new TableAMNKaSTra().CreateTable();
            // The name repeats across runs from the same folder, so rows left by an earlier run
            // are deleted first.
            new DataEngine(new TableAMNKaSTra().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(cards)).Execute();
        }

        public void Dispose()
        {
            TableAMNKaSTra.ResetSource();
        }

        private static void Add(int krst, string nrInw, string nazwa)
        {
            TableAMNKaSTra card = new TableAMNKaSTra();
            card.Rok = 2024;
            card.Miesiac = 3;
            card.KRST = krst;
            card.NrInw = nrInw;
            card.Nazwa = nazwa;
            card.Insert();
        }

        [Fact]
        public void ShowsTheCardsInKeyOrder()
        {
            // The cards are inserted against key order, so only the window's ordering can put 101
            // first.
            Add(802, "B-2", "Wózek");
            Add(101, "A-1", "Budynek");
            var shown = new System.Collections.Generic.List<string>();
            int ticks = 0;
            MethodInfo onKeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is ZenteNor.Browse_AMNKaSTra.Browse_AMNKaSTra && f.Visible);
                if (window == null && ++ticks < 100) return;
                if (window == null) { timer.Stop(); return; }
                var rows = window.Controls.Find("TableBrowse_AMNKaSTra", true)[0].Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<ZenteNor.Browse_AMNKaSTra.Browse_AMNKaSTraTableRow>()).ToList();
                // Both rows show as soon as the list opens, before the selection moves.
                foreach (var row in rows.Take(2))
                    shown.Add(row.EdittableAMNKaSTra_KRST.Value + " " + row.EdittableAMNKaSTra_NrInw.Text.Trim() + " " + row.EdittableAMNKaSTra_Nazwa.Text.Trim());
                timer.Stop();
                onKeyDown.Invoke(window, new object[] { new KeyEventArgs(Keys.Escape) });
            };
            timer.Start();
            ZenteNor.Browse_AMNKaSTra.Browse_AMNKaSTra.Provide(null).Run();
            timer.Dispose();
            Assert.Equal(new[] { "101 A-1 Budynek", "802 B-2 Wózek" }, shown);
        }
    }
}
