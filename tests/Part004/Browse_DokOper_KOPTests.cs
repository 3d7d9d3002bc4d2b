/*
 * Checks that iBrows_150_211, run on table 167, lists DokOper_KOP rows in key order. The
 * constructor points TableDokOper_KOP at a private table and empties it, and the test inserts two
 * rows out of order. A timer tick then reads the first two grid rows while Run is still handling
 * messages. Escape is sent through the protected OnKeyDown. If the window never shows, all forms
 * are closed so Run returns and the timeout assertion fails.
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
    /// iBrows_150_211 opened on table No. 167 shows the copy of the operation documents (DokOper_KOP) in
    /// key order (Rok, Mies, KRST, NrInw, ...) in the grid Browse_DokOper_KOPTable; the table is a copy
    /// of its own (SetSource).
    /// </summary>
    public class Browse_DokOper_KOPTests : IDisposable
    {
        /// <summary>
        /// Seed 73 and the 24-bit mask give a non-negative suffix that is fixed for one output
        /// folder. Because the name repeats, the DELETE in the constructor is what keeps runs
        /// apart.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(73, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string source = "dokoperkop_brows" + salt;

        public Browse_DokOper_KOPTests()
        {
            TableDokOper_KOP.SetSource(source);
            new TableDokOper_KOP().CreateTable();
            new DataEngine(new TableDokOper_KOP().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(source)).Execute();
        }

        public void Dispose()
        {
            TableDokOper_KOP.ResetSource();
        }

        private static void Add(int krst, string nrInw, string nazwa)
        {
            TableDokOper_KOP dok = new TableDokOper_KOP();
            // Year, month and name are set through inner fields of their columns. With year 2024
            // and month 5 on both rows, KRST decides the order.
            dok.Rok.Rok = 2024;
            dok.Mies.Miesiac = 5;
            dok.KRST = krst;
            dok.NrInw = nrInw;
            dok.Nazwa.NZ_asortymentu = nazwa;
            dok.Insert();
        }

        [Fact]
        public void Table167ShowsTheDocumentCopiesInKeyOrder()
        {
            Add(6, "B-2", "Samochod");
            Add(4, "A-1", "Tokarka");
            var shown = new System.Collections.Generic.List<string>();
            int ticks = 0;
            bool timedOut = false;
            MethodInfo onKeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is ZenteNor.iBrows_150_211.Browse_DokOper_KOP && f.Visible);
                // At 100 ms per tick, the window gets up to 100 ticks, about ten seconds, to
                // appear.
                if (window == null && ++ticks < 100) return;
                timer.Stop();
                if (window == null)
                {
                    timedOut = true;
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
                    return;
                }
                var rows = window.Controls.Find("TableBrowse_DokOper_KOP", true)[0].Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<ZenteNor.iBrows_150_211.Browse_DokOper_KOPTableRow>()).ToList();
                // KRST is taken from Value, while NrInw and the name are read as text with any
                // surrounding spaces trimmed.
                foreach (var row in rows.Take(2))
                    shown.Add(row.EdittableDokOper_KOP_KRST.Value + " " + row.EdittableDokOper_KOP_NrInw.Text.Trim() + " " + row.EdittableDokOper_KOP_Nazwa_NZ_asortymentu.Text.Trim());
                window.BeginInvoke(new Action(delegate
                {
                    onKeyDown.Invoke(window, new object[] { new KeyEventArgs(Keys.Escape) });
                    if (window.Visible) window.Close();
                }));
            };
            timer.Start();
            ZenteNor.iBrows_150_211.iBrows_150_211.Provide(null).Run(167);
            timer.Dispose();
            Assert.False(timedOut, "the window of table 167 did not open");
            Assert.Equal(new[] { "4 A-1 Tokarka", "6 B-2 Samochod" }, shown);
        }
    }
}
