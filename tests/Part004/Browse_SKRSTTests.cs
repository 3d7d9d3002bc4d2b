/*
 * Tests the browse program on table 158 over a private copy of AMSKRST in two ways. The first test
 * seeds two groups of one year out of KRST order and checks that the grid shows them sorted. The
 * second opens the empty table and checks that exactly one row control is visible, a blank one for
 * a first record. It then checks that closing without typing leaves the table empty. Both tests
 * read the window from a timer tick and close it so that Run returns before the assertions.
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
    /// iBrows_150_211 opened on table No. 158 shows the classification groups (SKRST) in key order (Rok,
    /// KRST) in the grid Browse_SKRSTTable; the table is a copy of its own (SetSource).
    /// </summary>
    public class Browse_SKRSTTests : IDisposable
    {
        /// <summary>
        /// Seeded with 61: the base directory hash masked to 24 bits gives this class its table
        /// name.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(61, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string source = "skrst_brows" + salt;

        public Browse_SKRSTTests()
        {
            TableAMSKRST.SetSource(source);
            new TableAMSKRST().CreateTable();
            // Clearing matters most for the empty-table test, which counts rows afterwards and
            // would see leftovers from an earlier run.
            new DataEngine(new TableAMSKRST().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(source)).Execute();
        }

        public void Dispose()
        {
            TableAMSKRST.ResetSource();
        }

        private static void Add(long rok, long krst, string nazwa)
        {
            TableAMSKRST grupa = new TableAMSKRST();
            grupa.Rok = rok;
            grupa.KRST = krst;
            grupa.Nazwa1 = nazwa;
            grupa.Insert();
        }

        [Fact]
        public void Table158ShowsTheGroupsInKeyOrder()
        {
            // Both groups share Rok 2024, so KRST alone decides the order: 1 before 8, the reverse
            // of insert order.
            Add(2024, 8, "Srodki transportu");
            Add(2024, 1, "Budynki");
            var shown = new System.Collections.Generic.List<string>();
            int ticks = 0;
            bool timedOut = false;
            MethodInfo onKeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is ZenteNor.iBrows_150_211.Browse_SKRST && f.Visible);
                if (window == null && ++ticks < 100) return;
                timer.Stop();
                if (window == null)
                {
                    timedOut = true;
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
                    return;
                }
                var rows = window.Controls.Find("TableBrowse_SKRST", true)[0].Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<ZenteNor.iBrows_150_211.Browse_SKRSTTableRow>()).ToList();
                foreach (var row in rows.Take(2))
                    shown.Add(row.EdittableAMSKRST_Rok.Value + " " + row.EdittableAMSKRST_KRST.Value + " " + row.EdittableAMSKRST_Nazwa1.Text.Trim());
                window.BeginInvoke(new Action(delegate
                {
                    onKeyDown.Invoke(window, new object[] { new KeyEventArgs(Keys.Escape) });
                    if (window.Visible) window.Close();
                }));
            };
            timer.Start();
            ZenteNor.iBrows_150_211.iBrows_150_211.Provide(null).Run(158);
            timer.Dispose();
            Assert.False(timedOut, "the window of table 158 did not open");
            Assert.Equal(new[] { "2024 1 Budynki", "2024 8 Srodki transportu" }, shown);
        }

        /// <summary>
        /// An empty table opens on one blank row for a first record; closing the window without
        /// typing adds no row.
        /// </summary>
        [Fact]
        public void AnEmptyTableOpensOnABlankRowThatClosingDoesNotSave()
        {
            // -1 marks that the window was never read; a timeout leaves it there, and the
            // assertion then fails.
            int visible = -1;
            int ticks = 0;
            MethodInfo onKeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is ZenteNor.iBrows_150_211.Browse_SKRST && f.Visible);
                // After 100 ticks without a window the handler falls through, closes everything
                // and returns, with visible still -1.
                if (window == null && ++ticks < 100) return;
                timer.Stop();
                if (window == null)
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
                    return;
                }
                // Counts only visible row controls, so hidden rows kept in the grid are not
                // counted. One is expected for an empty table.
                visible = window.Controls.Find("TableBrowse_SKRST", true)[0].Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<ZenteNor.iBrows_150_211.Browse_SKRSTTableRow>()).Count(r => r.Visible);
                window.BeginInvoke(new Action(delegate
                {
                    // Escape is sent without any typing, so the blank row has no entered values
                    // when the window closes.
                    onKeyDown.Invoke(window, new object[] { new KeyEventArgs(Keys.Escape) });
                    if (window.Visible) window.Close();
                }));
            };
            timer.Start();
            ZenteNor.iBrows_150_211.iBrows_150_211.Provide(null).Run(158);
            timer.Dispose();
            // Asserts that the empty table opened on exactly one visible row.
            Assert.Equal(1, visible);
            // Reads the copy directly after the window has closed. InitSource runs the query
            // before RowCount, and a count of 0 shows the blank row was not saved.
            DataEngine rows = new DataEngine(new TableAMSKRST().GetDatabase(), "SELECT KRST FROM " + DataEngine.MakeSafeName(source));
            rows.InitSource();
            Assert.Equal(0, rows.RowCount());
        }
    }
}
