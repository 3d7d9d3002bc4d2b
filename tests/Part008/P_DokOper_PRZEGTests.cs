/*
 * Checks the operations browse of P_DokOper_PRZEG against a per-checkout AMDokOper copy that the
 * constructor creates and empties and Dispose releases. Add writes an operation for month 5 and
 * KRST 491, with only RokS and NrInw varying. The tests run the browse modally and read its grid
 * from a timer, rebuild the list after Szukaj's step A without running the window, send Down keys
 * to a running list, and run Klucz on a browse that is never shown. The class is in the
 * "sequential" collection, so the keyboard buffer and window manager are not shared with parallel
 * tests.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using RalsaDex;
using Xunit;
using ZenteNor.P_DokOper_PRZEG;

namespace ZenteNor.Tests.Part008
{
    /// <summary>
    /// The operations browse: it lists the operations of the procedure's year (RokS) in the order
    /// of v_klucz, standing at the first; F9 (Klucz) takes the next of AMDokOper's four orders,
    /// after the last the first again, and closes the browse (Esc) for the procedure to open it
    /// again. AMDokOper is a copy of its own (SetSource).
    /// </summary>
    [Collection("sequential")]
    public class P_DokOper_PRZEGTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        /// <summary>
        /// Same directory hash as in the other tests, masked to 24 bits, so the table name is per
        /// checkout.
        /// </summary>
        private static readonly string dokoper = "amdokoper_przeg" + salt;

        public P_DokOper_PRZEGTests()
        {
            TableAMDokOper.SetSource(dokoper);
            new TableAMDokOper().CreateTable();
            new DataEngine(new TableAMDokOper().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(dokoper)).Execute();
        }

        public void Dispose()
        {
            TableAMDokOper.ResetSource();
        }

        private static void Add(int rokS, string nrInw)
        {
            TableAMDokOper operacja = new TableAMDokOper();
            // Rok follows RokS, so the year filter is the only thing that tells the rows apart by
            // year.
            operacja.RokS = rokS;
            operacja.Rok = rokS;
            operacja.Mies = 5;
            operacja.KRST = 491;
            operacja.NrInw = nrInw;
            operacja.SyDok = "OT";
            operacja.Insert();
        }

        [Fact]
        public void TheBrowseListsTheOperationsOfTheYear()
        {
            // B2 is inserted before A1, so the order shown comes from the browse's order and not
            // from insertion. C3 belongs to another year.
            Add(2024, "B2");
            Add(2023, "C3");
            Add(2024, "A1");
            P_DokOper_PRZEG.P_DokOper_PRZEG procedure = new P_DokOper_PRZEG.P_DokOper_PRZEG(null);
            procedure.v_Rok_S.Rok = 2024;
            procedure.v_klucz = 1;
            var shown = new System.Collections.Generic.List<string>();
            string current = null;
            int ticks = 0;
            bool timedOut = false;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // Polls every 100 ms for up to 100 ticks, about 10 seconds. If no browse appears,
                // every open form is closed so Run returns, and timedOut fails the test.
                Browse window = Application.OpenForms.OfType<Browse>().FirstOrDefault(f => f.Visible);
                if (window == null && ++ticks < 100) return;
                // Stopping on the first sighting makes the grid be read exactly once.
                timer.Stop();
                if (window == null)
                {
                    timedOut = true;
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
                    return;
                }
                // Grid lines beyond the data are hidden, so only visible BrowseTable_1Row lines
                // are listed.
                var rows = window.Controls.Find("TableBrowse", true)[0].Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<BrowseTable_1Row>()).Where(r => r.Visible).ToList();
                foreach (var row in rows)
                    shown.Add(row.EdittableAMDokOper_KRST.Value + " " + row.EdittableAMDokOper_NrInw.Text.Trim());
                current = window.tableAMDokOper.NrInw.Trim();
                // The close is posted, not done inside Tick, so it runs on the browse's own loop
                // and Run returns.
                window.BeginInvoke(new Action(delegate { window.Close(); }));
            };
            timer.Start();
            Browse.Provide(procedure).Run();
            timer.Dispose();
            Assert.False(timedOut, "the browse did not open");
            // Only the 2024 operations are shown, A1 before B2 in order 1, and C3 from 2023 is
            // left out.
            Assert.Equal(new[] { "491 A1", "491 B2" }, shown);
            Assert.Equal("A1", current);
        }

        /// <summary>Szukaj's mode A (step A, key 1) hands its document on to the list opened again, which stands on it.</summary>
        [Fact]
        public void TheListOpensAgainOnTheDocumentSzukajFound()
        {
            Add(2024, "A1"); Add(2024, "B2"); Add(2024, "C3");
            P_DokOper_PRZEG.P_DokOper_PRZEG procedure = new P_DokOper_PRZEG.P_DokOper_PRZEG(null);
            procedure.v_Rok_S.Rok = 2024; procedure.v_klucz = 4;
            using (Browse list = Browse.Provide(procedure))
            using (Szukaj szukaj = Szukaj.Provide(list))
            {
                szukaj.v_Rok.Rok = 2024; szukaj.v_Mc.Miesiac = 5; szukaj.v_KRST.KRST = 491; szukaj.v_NrInw.S_Indeks = "B2";
                // A runs on a Szukaj that was never shown. The list is then rebuilt by hand,
                // without running its window.
                A.Provide(szukaj).Run();
                // Clears whatever A left in the key buffer, so it cannot reach the list or later
                // tests.
                Keyboard.KeyClear();
                // Gives the list an execution state by hand, since its window is never run.
                list.executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, false, true, false);
                // InitDatabase and TableBrowse are private to Browse, so they are reached by
                // reflection.
                typeof(Browse).GetMethod("InitDatabase", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, null);
                BrowseTable_1 table = (BrowseTable_1)typeof(Browse).GetField("TableBrowse", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(list);
                Assert.True(table.InitializeTable(true));
                // v_klucz went from 4 to 1, the order step A hands on.
                Assert.Equal(1, procedure.v_klucz);
                // The rebuilt list stands on B2, the document Szukaj asked for.
                Assert.Equal("B2", table.SelectedRow.EdittableAMDokOper_NrInw.Text.Trim());
            }
        }

        /// <summary>
        /// Down in the active list moves the cursor into the next line, so the keys that follow
        /// (Down, F7) reach the list: it went with the window Mono made anew for the line left.
        /// </summary>
        [Fact]
        public void DownMovesTheCursorIntoTheNextLine()
        {
            Add(2024, "A1"); Add(2024, "B2"); Add(2024, "C3");
            P_DokOper_PRZEG.P_DokOper_PRZEG procedure = new P_DokOper_PRZEG.P_DokOper_PRZEG(null);
            procedure.v_Rok_S.Rok = 2024; procedure.v_klucz = 1;
            ZenteNor.Const.EventMap.Initialize();
            Browse list = Browse.Provide(procedure);
            MethodInfo key = typeof(Browse).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance);
            var seen = new System.Collections.Generic.List<string>();
            int ticks = 0;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // Waits until the list is visible and two more ticks have passed. Tick 3 activates
                // it, ticks 5 and 7 record it and press Down, and tick 9 records it and closes it.
                if (!list.Visible || ++ticks < 3) return;
                if (ticks == 3) WindowManager.Activate(list);
                else if (ticks == 5 || ticks == 7)
                {
                    seen.Add(list.ActiveControl.ContainsFocus + " " + list.tableAMDokOper.NrInw.Trim());
                    // A key-down message addressed to the list's handle, with the key code as its
                    // parameter, passed to ProcessCmdKey as a real key press would be.
                    key.Invoke(list, new object[] { Message.Create(list.Handle, 0x0100, (IntPtr)Keys.Down, IntPtr.Zero), Keys.Down });
                }
                else if (ticks == 9)
                {
                    seen.Add(list.ActiveControl.ContainsFocus + " " + list.tableAMDokOper.NrInw.Trim());
                    timer.Stop();
                    list.Close();
                }
            };
            timer.Start();
            try { list.Run(); }
            finally { timer.Dispose(); WindowManager.Forget(); }
            // Each press moves one line, A1 to B2 to C3, and the active control keeps focus
            // throughout.
            Assert.Equal(new[] { "True A1", "True B2", "True C3" }, seen);
        }

        [Fact]
        public void KluczTakesTheNextOrderAndReopensTheList()
        {
            P_DokOper_PRZEG.P_DokOper_PRZEG procedure = new P_DokOper_PRZEG.P_DokOper_PRZEG(null);
            try
            {
                using (Browse browse = Browse.Provide(procedure))
                {
                    // v_modyfikacja starts false, so its being set afterwards shows that Klucz set
                    // it.
                    procedure.v_klucz = 2;
                    procedure.v_modyfikacja = false;
                    Klucz.Provide(browse).Run();
                    Assert.Equal(3, procedure.v_klucz);
                    Assert.True(procedure.v_modyfikacja);
                    // Klucz queues Esc, which would close a running browse for the procedure to
                    // open it again.
                    Assert.True(Strings.StrEquals(Keyboard.PoolKeyBuffer(), EventDefs.KeyEsc));

                    procedure.v_klucz = 4;
                    Klucz.Provide(browse).Run();
                    // After the fourth order, Klucz wraps back to the first.
                    Assert.Equal(1, procedure.v_klucz);
                }
            }
            finally
            {
                // The Esc Klucz queued is cleared even if an assert fails, so it cannot close a
                // window in a later test.
                Keyboard.KeyClear();
            }
        }
    }
}
