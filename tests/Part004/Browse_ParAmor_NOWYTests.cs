/*
 * Checks that the browse program opened on table 176 lists AMParAmor rows in key order. It works
 * on a private copy of the table and seeds two rows out of order. While Run has the window open, a
 * Windows Forms timer reads the first two grid rows into a list and then closes the window, so Run
 * can return. The constructor redirects and empties the table before each test, and Dispose
 * restores the default source.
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
    /// iBrows_150_211 opened on table No. 176 shows the depreciation parameters (ParAmor_NOWY, AMParAmor)
    /// by period in the grid Browse_ParAmor_NOWYTable; the table is a copy of its own (SetSource).
    /// </summary>
    public class Browse_ParAmor_NOWYTests : IDisposable
    {
        /// <summary>
        /// Folds each character of the base directory into a hash seeded with 59 (h*31+c, wrapping
        /// on overflow) and keeps the low 24 bits. For a one-character path "A" this gives 59*31+65
        /// = 1894. The same directory therefore always yields the same table name.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(59, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string source = "paramor_brows" + salt;

        public Browse_ParAmor_NOWYTests()
        {
            // SetSource must come before CreateTable and the delete, or both would act on the
            // shared table.
            TableAMParAmor.SetSource(source);
            new TableAMParAmor().CreateTable();
            // The table name repeats on every run from the same directory, so rows left by an
            // earlier run are removed here. xUnit builds a new instance for every test, so this
            // runs before each one.
            new DataEngine(new TableAMParAmor().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(source)).Execute();
        }

        public void Dispose()
        {
            TableAMParAmor.ResetSource();
        }

        private static void Add(long okres, long rok, string nazwa)
        {
            TableAMParAmor par = new TableAMParAmor();
            par.Okres_obrot = okres;
            par.ROK = rok;
            par.Nazwa = nazwa;
            par.Insert();
        }

        [Fact]
        public void Table176ShowsThePeriodsInKeyOrder()
        {
            // The rows are inserted in reverse key order: (2, 2024) goes in before (1, 2023).
            // Matching the expected list therefore proves the grid sorts the rows rather than
            // showing them in insert order.
            Add(2, 2024, "Zaklad B");
            Add(1, 2023, "Zaklad A");
            var shown = new System.Collections.Generic.List<string>();
            int ticks = 0;
            bool timedOut = false;
            MethodInfo onKeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is ZenteNor.iBrows_150_211.Browse_ParAmor_NOWY && f.Visible);
                // Keeps polling until the window is visible, for at most 100 ticks of 100 ms,
                // about ten seconds.
                if (window == null && ++ticks < 100) return;
                timer.Stop();
                if (window == null)
                {
                    timedOut = true;
                    // On timeout every open form is closed so that Run can return and the
                    // assertion on timedOut reports the failure.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
                    return;
                }
                // Find searches nested controls, and [0] throws if the grid is absent. The row
                // controls sit inside Panels within the grid.
                var rows = window.Controls.Find("TableBrowse_ParAmor_NOWY", true)[0].Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<ZenteNor.iBrows_150_211.Browse_ParAmor_NOWYTableRow>()).ToList();
                foreach (var row in rows.Take(2))
                    shown.Add(row.EdittableAMParAmor_Okres_obrot.Value + " " + row.EdittableAMParAmor_ROK.Value + " " + row.EdittableAMParAmor_Nazwa.Text.Trim());
                // BeginInvoke defers the close until the tick handler has returned. OnKeyDown is
                // protected, so Escape is sent through reflection, with Close as a fallback if the
                // window stays open.
                window.BeginInvoke(new Action(delegate
                {
                    onKeyDown.Invoke(window, new object[] { new KeyEventArgs(Keys.Escape) });
                    if (window.Visible) window.Close();
                }));
            };
            timer.Start();
            ZenteNor.iBrows_150_211.iBrows_150_211.Provide(null).Run(176);
            timer.Dispose();
            Assert.False(timedOut, "the window of table 176 did not open");
            Assert.Equal(new[] { "1 2023 Zaklad A", "2 2024 Zaklad B" }, shown);
        }
    }
}
