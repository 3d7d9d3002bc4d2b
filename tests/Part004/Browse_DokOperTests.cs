/*
 * Fills a private DokOper table with two documents, opens iBrows_150_211 on table 166 and checks
 * which rows the Browse_DokOper grid shows first. The rows are read from a WinForms timer, so the
 * test relies on Run pumping messages until the window closes. When the window shows, the tick
 * handler records its first two rows and queues the window's closing. If no window appears within
 * about ten seconds, the handler closes every open form and flags a timeout, so Run has a way to
 * return before the assertions.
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
    /// iBrows_150_211 opened on table No. 166 shows the operation documents (DokOper) in key order (Rok,
    /// Mies, KRST, NrInw, ...) in the grid Browse_DokOperTable; the table is a copy of its own (SetSource).
    /// </summary>
    public class Browse_DokOperTests : IDisposable
    {
        /// <summary>
        /// This is the same folder hash as the other tests, but seeded with 71. The mask keeps the
        /// suffix non-negative and fixed for one output folder.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(71, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string source = "dokoper_brows" + salt;

        public Browse_DokOperTests()
        {
            TableAMDokOper.SetSource(source);
            new TableAMDokOper().CreateTable();
            // Clears rows that a previous run left in this reused table.
            new DataEngine(new TableAMDokOper().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(source)).Execute();
        }

        public void Dispose()
        {
            TableAMDokOper.ResetSource();
        }

        private static void Add(int krst, string nrInw, string nazwa)
        {
            TableAMDokOper dok = new TableAMDokOper();
            // Rok, Mies and SyDok are the same on both rows, so the rows differ first at KRST and
            // 4 sorts before 6.
            dok.Rok = 2024;
            dok.Mies = 5;
            dok.KRST = krst;
            dok.NrInw = nrInw;
            dok.SyDok = "PT";
            dok.Nazwa = nazwa;
            dok.Insert();
        }

        [Fact]
        public void Table166ShowsTheDocumentsInKeyOrder()
        {
            Add(6, "B-2", "Samochod");
            Add(4, "A-1", "Tokarka");
            var shown = new System.Collections.Generic.List<string>();
            int ticks = 0;
            bool timedOut = false;
            // OnKeyDown is protected on Control, so it is reached by reflection to give the window
            // an Escape key event.
            MethodInfo onKeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is ZenteNor.iBrows_150_211.Browse_DokOper && f.Visible);
                if (window == null && ++ticks < 100) return;
                timer.Stop();
                if (window == null)
                {
                    timedOut = true;
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
                    return;
                }
                var rows = window.Controls.Find("TableBrowse_DokOper", true)[0].Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<ZenteNor.iBrows_150_211.Browse_DokOperTableRow>()).ToList();
                foreach (var row in rows.Take(2))
                    shown.Add(row.EdittableAMDokOper_KRST.Value + " " + row.EdittableAMDokOper_NrInw.Text.Trim() + " " + row.EdittableAMDokOper_Nazwa.Text.Trim());
                // Queued with BeginInvoke, so Escape is handled after this tick returns. If Escape
                // leaves the window open, it is closed directly.
                window.BeginInvoke(new Action(delegate
                {
                    onKeyDown.Invoke(window, new object[] { new KeyEventArgs(Keys.Escape) });
                    if (window.Visible) window.Close();
                }));
            };
            timer.Start();
            ZenteNor.iBrows_150_211.iBrows_150_211.Provide(null).Run(166);
            timer.Dispose();
            Assert.False(timedOut, "the window of table 166 did not open");
            Assert.Equal(new[] { "4 A-1 Tokarka", "6 B-2 Samochod" }, shown);
        }
    }
}
