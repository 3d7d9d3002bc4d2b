/*
 * Checks that table 210 in the browse program lists paramdod rows by Program, RokS and Parametr.
 * It uses a private copy of the table named from a directory hash. The test inserts two rows of
 * one program out of year order, opens the window, and reads the first two rows from a timer tick.
 * It then closes the window so Run returns, and compares the text it captured.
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
    /// iBrows_150_211 opened on table No. 210 shows the parameters (paramdod) in key order (Program, RokS,
    /// Parametr) in the grid Browse_ParametryTable; the table is a copy of its own (SetSource).
    /// </summary>
    public class Browse_ParametryTests : IDisposable
    {
        /// <summary>
        /// Seeded with 47, unlike the other test classes, so each class gets a different table name
        /// from the same directory.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(47, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string source = "paramdod_brows" + salt;

        public Browse_ParametryTests()
        {
            Tableparamdod.SetSource(source);
            new Tableparamdod().CreateTable();
            new DataEngine(new Tableparamdod().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(source)).Execute();
        }

        public void Dispose()
        {
            Tableparamdod.ResetSource();
        }

        private static void Add(string program, int rok, string parametr, string alfa)
        {
            Tableparamdod par = new Tableparamdod();
            par.Program = program;
            // RokS and Alfa are nested structures, so the year and the text go into their inner
            // fields.
            par.RokS.Rok = rok;
            par.Parametr = parametr;
            par.Alfa.S_Opis = alfa;
            par.Insert();
        }

        [Fact]
        public void Table210ShowsTheParametersInKeyOrder()
        {
            // The 2024 row goes in first, but the key puts 2023 ahead of it, so "DRUKARKA" must be
            // listed first.
            Add("AMOR", 2024, "SCIEZKA", "C:\\AMOR");
            Add("AMOR", 2023, "DRUKARKA", "LPT1");
            var shown = new System.Collections.Generic.List<string>();
            int ticks = 0;
            bool timedOut = false;
            MethodInfo onKeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is ZenteNor.iBrows_150_211.Browse_Parametry && f.Visible);
                // Stops polling once the window appears or after 100 ticks (about ten seconds),
                // whichever is first.
                if (window == null && ++ticks < 100) return;
                timer.Stop();
                if (window == null)
                {
                    timedOut = true;
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
                    return;
                }
                // Row controls are gathered from every Panel inside the grid, in control order,
                // which the test takes as display order.
                var rows = window.Controls.Find("TableBrowse_Parametry", true)[0].Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<ZenteNor.iBrows_150_211.Browse_ParametryTableRow>()).ToList();
                foreach (var row in rows.Take(2))
                    shown.Add(row.Edittableparamdod_Program.Text.Trim() + " " + row.Edittableparamdod_RokS_Rok.Value + " " + row.Edittableparamdod_Parametr.Text.Trim() + " " + row.Edittableparamdod_Alfa_S_Opis.Text.Trim());
                window.BeginInvoke(new Action(delegate
                {
                    onKeyDown.Invoke(window, new object[] { new KeyEventArgs(Keys.Escape) });
                    if (window.Visible) window.Close();
                }));
            };
            timer.Start();
            // Run is expected to return only after the window closes. That is why the list is
            // asserted after this line and the timer is disposed here.
            ZenteNor.iBrows_150_211.iBrows_150_211.Provide(null).Run(210);
            timer.Dispose();
            Assert.False(timedOut, "the window of table 210 did not open");
            Assert.Equal(new[] { "AMOR 2023 DRUKARKA LPT1", "AMOR 2024 SCIEZKA C:\\AMOR" }, shown);
        }
    }
}
