/*
 * Opens iBrows_150_211 on table 163 over a private, emptied Kastra_KOP table and checks that the
 * grid lists the two inserted cards by KRST, along with their WPBrutto values. A WinForms timer,
 * ticking while Run handles messages, reads the first two rows and then queues Escape. After 100
 * ticks with no window, it closes all forms so Run returns and the timeout assertion fails.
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
    /// iBrows_150_211 opened on table No. 163 shows the cards of Kastra_KOP in key order in the grid
    /// Browse_Kastra_KOPTable; the table is a copy of its own (SetSource).
    /// </summary>
    public class Browse_Kastra_KOPTests : IDisposable
    {
        /// <summary>
        /// Seed 41 and the 24-bit mask give a non-negative suffix that stays the same for one
        /// output folder.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(41, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string source = "kastrakop_brows" + salt;

        public Browse_Kastra_KOPTests()
        {
            TableKastra_KOP.SetSource(source);
            new TableKastra_KOP().CreateTable();
            // Removes rows that earlier runs left in this reused table.
            new DataEngine(new TableKastra_KOP().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(source)).Execute();
        }

        public void Dispose()
        {
            TableKastra_KOP.ResetSource();
        }

        private static void Add(int krst, string nrInw, decimal wpBrutto)
        {
            TableKastra_KOP card = new TableKastra_KOP();
            // Year 2024 and month 5 are shared, so the rows differ first at KRST.
            card.Rok.Rok = 2024;
            card.Miesiac.Miesiac = 5;
            card.KRST = krst;
            card.NrInw = nrInw;
            card.WPBrutto = wpBrutto;
            card.Insert();
        }

        [Fact]
        public void Table163ShowsTheCardsInKeyOrder()
        {
            Add(6, "B-2", 300m);
            Add(4, "A-1", 1250.5m);
            var shown = new System.Collections.Generic.List<string>();
            int ticks = 0;
            bool timedOut = false;
            // Control.OnKeyDown is protected, so reflection is used to deliver Escape to the
            // window.
            MethodInfo onKeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is ZenteNor.iBrows_150_211.Browse_Kastra_KOP && f.Visible);
                if (window == null && ++ticks < 100) return;
                timer.Stop();
                if (window == null)
                {
                    timedOut = true;
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
                    return;
                }
                var rows = window.Controls.Find("TableBrowse_Kastra_KOP", true)[0].Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<ZenteNor.iBrows_150_211.Browse_Kastra_KOPTableRow>()).ToList();
                // WPBrutto is formatted with "0.00" in the current culture, as is the expected
                // text, so the decimal separator matches either way. For example, 1250.5 gets two
                // decimals and ends in 50.
                foreach (var row in rows.Take(2))
                    shown.Add(row.EdittableKastra_KOP_KRST.Value + " " + row.EdittableKastra_KOP_NrInw.Text.Trim() + " " + row.EdittableKastra_KOP_WPBrutto.Value.ToString("0.00"));
                window.BeginInvoke(new Action(delegate
                {
                    onKeyDown.Invoke(window, new object[] { new KeyEventArgs(Keys.Escape) });
                    if (window.Visible) window.Close();
                }));
            };
            timer.Start();
            ZenteNor.iBrows_150_211.iBrows_150_211.Provide(null).Run(163);
            timer.Dispose();
            Assert.False(timedOut, "the window of table 163 did not open");
            // The expected rows put KRST 4 before 6, although 6 was inserted first.
            Assert.Equal(new[] { "4 A-1 " + 1250.5m.ToString("0.00"), "6 B-2 " + 300m.ToString("0.00") }, shown);
        }
    }
}
