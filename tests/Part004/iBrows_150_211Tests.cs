/*
 * Checks that the generic iBrows entry, run with table number 209, opens the Browse_Notes window
 * of iBrows_150_211 and lists the notes in key order. Notes are inserted out of order into a
 * redirected copy of TableNotes. Run is called on the test thread, and a WinForms timer polls the
 * open forms every 100 ms, reads the first two grid rows, then sends Escape and closes the window.
 * The test relies on Run pumping messages until the window closes; otherwise the timer never ticks
 * and the list stays empty.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
using Xunit;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// iBrows opened on table No. 209 hands it to iBrows_150_211, whose window lists the notes
    /// (Notes) in key order; Notes is a copy of its own (SetSource).
    /// </summary>
    public class iBrows_150_211Tests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string notes = "notes_brows" + salt;

        public iBrows_150_211Tests()
        {
            // iBrows_150_211 is registered before the run so the repository can supply it when
            // iBrows is asked for table 209.
            ClassRepository.Repository.Register(typeof(ZenteNor.iBrows_150_211.iBrows_150_211));
            TableNotes.SetSource(notes);
            new TableNotes().CreateTable();
            new DataEngine(new TableNotes().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(notes)).Execute();
        }

        public void Dispose()
        {
            TableNotes.ResetSource();
        }

        private static void Add(string klucz, int indeks, string linia)
        {
            TableNotes note = new TableNotes();
            note.Klucz20 = klucz;
            note.Indeks = indeks;
            note.LiniaOpisu = linia;
            note.Insert();
        }

        [Fact]
        public void Table209ShowsTheNotes()
        {
            // KST-2 is inserted before KST-1, so a window that listed rows in insert order would
            // fail the expected order.
            Add("KST-2", 1, "Druga notatka");
            Add("KST-1", 1, "Pierwsza notatka");
            var shown = new System.Collections.Generic.List<string>();
            int ticks = 0;
            bool timedOut = false;
            // OnKeyDown is protected on Control, so reflection is used to deliver Escape as if it
            // had been typed.
            MethodInfo onKeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is ZenteNor.iBrows_150_211.Browse_Notes && f.Visible);
                // With no visible window the handler returns and tries again. After 100 ticks,
                // about 10 seconds at 100 ms each, it stops waiting.
                if (window == null && ++ticks < 100) return;
                timer.Stop();
                if (window == null)
                {
                    timedOut = true;
                    // On timeout every open form is closed so that Run can return and the test
                    // fails on the timedOut assertion instead of hanging. ToList copies the
                    // collection because closing a form changes OpenForms.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
                    return;
                }
                // Find searches nested controls because of the true argument, and [0] throws if no
                // grid of that name exists. The row controls sit inside Panels of the grid.
                var rows = window.Controls.Find("TableBrowse_Notes", true)[0].Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<ZenteNor.iBrows_150_211.Browse_NotesTableRow>()).ToList();
                foreach (var row in rows.Take(2))
                    shown.Add(row.EdittableNotes_Klucz20.Text.Trim() + " " + row.EdittableNotes_Indeks.Value + " " + row.EdittableNotes_LiniaOpisu.Text.Trim());
                // BeginInvoke runs the close after this tick handler returns. Escape goes through
                // the window's own key handling, and Close is used only if the window is still
                // visible afterwards.
                window.BeginInvoke(new Action(delegate
                {
                    onKeyDown.Invoke(window, new object[] { new KeyEventArgs(Keys.Escape) });
                    if (window.Visible) window.Close();
                }));
            };
            timer.Start();
            ZenteNor.iBrows.iBrows browse = ZenteNor.iBrows.iBrows.Provide(null);
            browse.Run(209);
            timer.Dispose();
            Assert.False(timedOut, "the window of table 209 did not open");
            Assert.Equal(new[] { "KST-1 1 Pierwsza notatka", "KST-2 1 Druga notatka" }, shown);
            // PAR_Nr is expected to hold the table number passed to Run.
            Assert.Equal(209, browse.PAR_Nr);
        }
    }
}
