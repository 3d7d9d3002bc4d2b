/*
 * Opens iBrows_150_211 on table 168 against a private, emptied INFODOK table that holds two rows.
 * The Browse_INFODOK grid is read from a WinForms timer that fires while Run handles messages.
 * Each tick looks for the visible window. Once it is found, the handler records KRST, NrInw and
 * name of the first two rows and queues Escape. After 100 ticks with no window, it closes every
 * form so Run can return with timedOut set.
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
    /// iBrows_150_211 opened on table No. 168 shows the document information (INFODOK) in key order (Rok,
    /// Mies, KRST, NrInw, ...) in the grid Browse_INFODOKTable; the table is a copy of its own (SetSource).
    /// </summary>
    public class Browse_INFODOKTests : IDisposable
    {
        /// <summary>
        /// Hashes the base directory (seed 83, wrapping multiply by 31) and cuts the result to 24
        /// bits, giving a stable, non-negative suffix for the table name.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(83, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string source = "infodok_brows" + salt;

        public Browse_INFODOKTests()
        {
            TableINFODOK.SetSource(source);
            new TableINFODOK().CreateTable();
            new DataEngine(new TableINFODOK().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(source)).Execute();
        }

        public void Dispose()
        {
            // Points TableINFODOK back at its default table so later tests do not see this copy.
            TableINFODOK.ResetSource();
        }

        private static void Add(int krst, string nrInw, string nazwa)
        {
            TableINFODOK info = new TableINFODOK();
            // Both rows share year 2024 and month 5, so KRST orders them: 4 A-1 comes before 6
            // B-2, even though 6 is inserted first.
            info.Rok.Rok = 2024;
            info.Mies.Miesiac = 5;
            info.KRST = krst;
            info.NrInw = nrInw;
            info.Nazwa.NZ_asortymentu = nazwa;
            info.Insert();
        }

        [Fact]
        public void Table168ShowsTheDocumentInformationInKeyOrder()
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
                Form window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is ZenteNor.iBrows_150_211.Browse_INFODOK && f.Visible);
                if (window == null && ++ticks < 100) return;
                timer.Stop();
                if (window == null)
                {
                    timedOut = true;
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
                    return;
                }
                // Find searches all nested child controls, and [0] takes the first match. The rows
                // sit inside Panels of that control.
                var rows = window.Controls.Find("TableBrowse_INFODOK", true)[0].Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<ZenteNor.iBrows_150_211.Browse_INFODOKTableRow>()).ToList();
                foreach (var row in rows.Take(2))
                    shown.Add(row.EdittableINFODOK_KRST.Value + " " + row.EdittableINFODOK_NrInw.Text.Trim() + " " + row.EdittableINFODOK_Nazwa_NZ_asortymentu.Text.Trim());
                window.BeginInvoke(new Action(delegate
                {
                    onKeyDown.Invoke(window, new object[] { new KeyEventArgs(Keys.Escape) });
                    if (window.Visible) window.Close();
                }));
            };
            timer.Start();
            ZenteNor.iBrows_150_211.iBrows_150_211.Provide(null).Run(168);
            timer.Dispose();
            // Checked first, so a missing window is reported as such rather than as an empty list.
            Assert.False(timedOut, "the window of table 168 did not open");
            Assert.Equal(new[] { "4 A-1 Tokarka", "6 B-2 Samochod" }, shown);
        }
    }
}
