/*
 * Checks the order of KaOpis rows in the window that iBrows_150_211 opens for table 189. The
 * constructor points TableKaOpis at a private table and empties it, and Add fills RokS, KRST,
 * NrInw and name through inner fields. The test then runs the window while a WinForms timer reads
 * the first two rows and queues Escape. If no window appears in time, the timer closes all forms
 * and records a timeout.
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
    /// iBrows_150_211 opened on table No. 189 shows the card descriptions (KaOpis) in key order (RokS, KRST,
    /// NrInw) in the grid Browse_KaOpisTable; the table is a copy of its own (SetSource).
    /// </summary>
    public class Browse_KaOpisTests : IDisposable
    {
        /// <summary>
        /// Uses seed 79 and multiplies by 31 with wrap-around, masked to 24 bits. This gives a
        /// stable, non-negative suffix for each output folder.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(79, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string source = "kaopis_brows" + salt;

        public Browse_KaOpisTests()
        {
            TableKaOpis.SetSource(source);
            new TableKaOpis().CreateTable();
            // The table name passes through MakeSafeName before it is put into the DELETE
            // statement.
            new DataEngine(new TableKaOpis().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(source)).Execute();
        }

        public void Dispose()
        {
            TableKaOpis.ResetSource();
        }

        private static void Add(int krst, string nrInw, string nazwa)
        {
            TableKaOpis opis = new TableKaOpis();
            // RokS is the same for both rows, so KRST sets the order and 4 sorts before 6.
            opis.RokS.Rok = 2024;
            opis.KRST.KRST = krst;
            opis.NrInw.S_Indeks = nrInw;
            opis.Nazwa.NZ_asortymentu = nazwa;
            opis.Insert();
        }

        [Fact]
        public void Table189ShowsTheDescriptionsInKeyOrder()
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
                Form window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is ZenteNor.iBrows_150_211.Browse_KaOpis && f.Visible);
                // Returns early while polling. On the 100th tick without a window, it falls
                // through and stops the timer.
                if (window == null && ++ticks < 100) return;
                timer.Stop();
                if (window == null)
                {
                    timedOut = true;
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
                    return;
                }
                var rows = window.Controls.Find("TableBrowse_KaOpis", true)[0].Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<ZenteNor.iBrows_150_211.Browse_KaOpisTableRow>()).ToList();
                foreach (var row in rows.Take(2))
                    shown.Add(row.EdittableKaOpis_KRST_KRST.Value + " " + row.EdittableKaOpis_NrInw_S_Indeks.Text.Trim() + " " + row.EdittableKaOpis_Nazwa_NZ_asortymentu.Text.Trim());
                // BeginInvoke lets this handler finish before the window handles Escape. Close
                // follows only if the window is still visible.
                window.BeginInvoke(new Action(delegate
                {
                    onKeyDown.Invoke(window, new object[] { new KeyEventArgs(Keys.Escape) });
                    if (window.Visible) window.Close();
                }));
            };
            timer.Start();
            ZenteNor.iBrows_150_211.iBrows_150_211.Provide(null).Run(189);
            timer.Dispose();
            Assert.False(timedOut, "the window of table 189 did not open");
            Assert.Equal(new[] { "4 A-1 Tokarka", "6 B-2 Samochod" }, shown);
        }
    }
}
