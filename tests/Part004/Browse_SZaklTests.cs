/*
 * Checks that table 173 in the browse program lists AMSZakl plants by Rok and then SyZak. The test
 * seeds a private copy of the table with two plants of one year in reverse order. It opens the
 * window and captures the first two grid rows from a timer tick. It then closes the window so that
 * Run returns, and compares the captured rows with the expected order.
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
    /// iBrows_150_211 opened on table No. 173 shows the plants (SZakl) in key order (Rok, SyZak) in the
    /// grid Browse_SZaklTable; the table is a copy of its own (SetSource).
    /// </summary>
    public class Browse_SZaklTests : IDisposable
    {
        /// <summary>
        /// Seeded with 67 to give a table name distinct from the other classes, stable for one
        /// directory.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(67, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string source = "szakl_brows" + salt;

        public Browse_SZaklTests()
        {
            TableAMSZakl.SetSource(source);
            new TableAMSZakl().CreateTable();
            new DataEngine(new TableAMSZakl().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(source)).Execute();
        }

        public void Dispose()
        {
            // Restores the default source so later tests do not read or write the copy.
            TableAMSZakl.ResetSource();
        }

        private static void Add(int rok, int syZak, string naZak)
        {
            TableAMSZakl zaklad = new TableAMSZakl();
            zaklad.Rok = rok;
            zaklad.SyZak = syZak;
            zaklad.NaZak = naZak;
            zaklad.Insert();
        }

        [Fact]
        public void Table173ShowsThePlantsInKeyOrder()
        {
            // Same year, SyZak 20 inserted before 10, so a correct grid shows 10 first.
            Add(2024, 20, "Oddzial Krakow");
            Add(2024, 10, "Centrala");
            var shown = new System.Collections.Generic.List<string>();
            int ticks = 0;
            bool timedOut = false;
            MethodInfo onKeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is ZenteNor.iBrows_150_211.Browse_SZakl && f.Visible);
                // Polls for at most 100 ticks of 100 ms before treating the window as not opened.
                if (window == null && ++ticks < 100) return;
                timer.Stop();
                if (window == null)
                {
                    timedOut = true;
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
                    return;
                }
                // Takes the row controls from the grid's Panels, and Take(2) below compares only
                // the first two.
                var rows = window.Controls.Find("TableBrowse_SZakl", true)[0].Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<ZenteNor.iBrows_150_211.Browse_SZaklTableRow>()).ToList();
                foreach (var row in rows.Take(2))
                    shown.Add(row.EdittableAMSZakl_Rok.Value + " " + row.EdittableAMSZakl_SyZak.Value + " " + row.EdittableAMSZakl_NaZak.Text.Trim());
                window.BeginInvoke(new Action(delegate
                {
                    onKeyDown.Invoke(window, new object[] { new KeyEventArgs(Keys.Escape) });
                    // Close runs only if Escape, sent through the protected OnKeyDown, did not
                    // already hide the window.
                    if (window.Visible) window.Close();
                }));
            };
            timer.Start();
            ZenteNor.iBrows_150_211.iBrows_150_211.Provide(null).Run(173);
            timer.Dispose();
            Assert.False(timedOut, "the window of table 173 did not open");
            // timedOut is checked first, so a window that never opened is reported as such rather
            // than as an empty list.
            Assert.Equal(new[] { "2024 10 Centrala", "2024 20 Oddzial Krakow" }, shown);
        }
    }
}
