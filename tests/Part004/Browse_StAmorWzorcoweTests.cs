/*
 * Checks that table 161 in the browse program lists StAmorWzorcowe model rates by Rok, KRST and
 * DSP. A private copy of the table gets two rates of one year in reverse KRST order. While the
 * window is open, a timer tick reads the first two grid rows, formatting each rate to two
 * decimals, and then closes the window. After Run returns, the captured rows are compared with the
 * sorted expectation.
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
    /// iBrows_150_211 opened on table No. 161 shows the model depreciation rates (StAmorWzorcowe) in key
    /// order (Rok, KRST, DSP) in the grid Browse_StAmorWzorcoweTable; the table is a copy of its own (SetSource).
    /// </summary>
    public class Browse_StAmorWzorcoweTests : IDisposable
    {
        /// <summary>
        /// Seeded with 53: 24-bit hash of the base directory, so this class gets its own stable
        /// table name.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(53, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string source = "stamorwz_brows" + salt;

        public Browse_StAmorWzorcoweTests()
        {
            TableStAmorWzorcowe.SetSource(source);
            new TableStAmorWzorcowe().CreateTable();
            new DataEngine(new TableStAmorWzorcowe().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(source)).Execute();
        }

        public void Dispose()
        {
            TableStAmorWzorcowe.ResetSource();
        }

        private static void Add(int rok, int krst, string dsp, decimal stopa)
        {
            TableStAmorWzorcowe stawka = new TableStAmorWzorcowe();
            // Every field here is a nested structure, so each value goes into its inner member.
            stawka.Rok.Rok = rok;
            stawka.KRST.KRST = krst;
            stawka.DSP.DSP = dsp;
            stawka.StopaOdd._Odsetek = stopa;
            stawka.Insert();
        }

        [Fact]
        public void Table161ShowsTheModelRatesInKeyOrder()
        {
            // KRST 6 goes in before 4, so a correct grid shows the 2.5 rate first.
            Add(2024, 6, "B", 20m);
            Add(2024, 4, "A", 2.5m);
            var shown = new System.Collections.Generic.List<string>();
            int ticks = 0;
            bool timedOut = false;
            MethodInfo onKeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is ZenteNor.iBrows_150_211.Browse_StAmorWzorcowe && f.Visible);
                if (window == null && ++ticks < 100) return;
                timer.Stop();
                if (window == null)
                {
                    timedOut = true;
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
                    return;
                }
                var rows = window.Controls.Find("TableBrowse_StAmorWzorcowe", true)[0].Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<ZenteNor.iBrows_150_211.Browse_StAmorWzorcoweTableRow>()).ToList();
                foreach (var row in rows.Take(2))
                    shown.Add(row.EdittableStAmorWzorcowe_Rok_Rok.Value + " " + row.EdittableStAmorWzorcowe_KRST_KRST.Value + " " + row.EdittableStAmorWzorcowe_DSP_DSP.Text.Trim() + " " + row.EdittableStAmorWzorcowe_StopaOdd_Odsetek.Value.ToString("0.00"));
                window.BeginInvoke(new Action(delegate
                {
                    onKeyDown.Invoke(window, new object[] { new KeyEventArgs(Keys.Escape) });
                    if (window.Visible) window.Close();
                }));
            };
            timer.Start();
            ZenteNor.iBrows_150_211.iBrows_150_211.Provide(null).Run(161);
            timer.Dispose();
            Assert.False(timedOut, "the window of table 161 did not open");
            // The expected text uses the same format and culture as the grid value, so the decimal
            // separator matches on any machine.
            Assert.Equal(new[] { "2024 4 A " + 2.5m.ToString("0.00"), "2024 6 B " + 20m.ToString("0.00") }, shown);
        }
    }
}
