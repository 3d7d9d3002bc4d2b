/*
 * Checks the PKOdpis_jest_co step against a per-checkout copy of PK_Odpis, and checks that the
 * menu screen ends on Esc once its opening question is answered. The constructor points
 * TablePK_Odpis at a table named from salt, creates it and empties it, so every test starts with
 * no rows; Dispose points the class back. Row inserts 2026 rows, and Check sets the cost year and
 * month on a bare screen, runs the step and returns its two flags. The second test drives the
 * modal screen from a WinForms timer that answers the question's window and then sends Esc.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.PlusPrzekaz_odpisow_do_FK_MENU;

namespace ZenteNor.Tests.Part005
{
    /// <summary>
    /// Before depreciation goes to the ledger, PKOdpis_jest_co tells the screen whether the cost
    /// month has prepared rows and whether one still holds an amount not in the ledger. PK_Odpis is
    /// a copy of its own (SetSource).
    /// </summary>
    public class PlusPrzekaz_odpisow_do_FK_MENUTests : IDisposable
    {
        /// <summary>
        /// Folds the base directory's characters into a hash, starting at 17, with h * 31 + c per
        /// character and overflow wrapping. The mask keeps the low 24 bits, so the value is
        /// non-negative and at most 16777215. The same directory always gives the same table name,
        /// and checkouts in other directories normally get other names.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;

        public PlusPrzekaz_odpisow_do_FK_MENUTests()
        {
            TablePK_Odpis.SetSource("pkodpis_przekaz" + salt);
            new TablePK_Odpis().CreateTable();
            // The table is emptied after creating it, so rows left by an earlier run in the same
            // directory cannot change the flags the asserts expect.
            new DataEngine(new TablePK_Odpis().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName("pkodpis_przekaz" + salt)).Execute();
        }

        public void Dispose()
        {
            TablePK_Odpis.ResetSource();
        }

        private static void Row(int month, decimal amount, decimal inLedger)
        {
            TablePK_Odpis row = new TablePK_Odpis();
            // The key is built from month and inLedger so that rows of one month still differ:
            // Row(11, 50m, 50m) gives "N1150" and Row(11, 80m, 30m) gives "N1130".
            row.Rok.Rok = 2026; row.Mies.Miesiac = month; row.DodKlucz = "N" + month + inLedger;
            // AmBil holds the amount and FKAmBil the part already in the ledger. For the 80/30
            // row, 50 is still outside the ledger.
            row.AmBil.S_Kwota = amount; row.FKAmBil.S_Kwota = inLedger;
            row.Insert();
        }

        private static bool[] Check(int month)
        {
            ZenteNor.PlusPrzekaz_odpisow_do_FK_MENU.PlusPrzekaz_odpisow_do_FK_MENU screen = new ZenteNor.PlusPrzekaz_odpisow_do_FK_MENU.PlusPrzekaz_odpisow_do_FK_MENU(null);
            screen.v_rok_koszty.Rok = 2026;
            screen.v_m_c_koszty.Miesiac = month;
            PKOdpis_jest_co.Provide(screen).Run();
            // The first flag is whether the month has rows, and the second is whether one of them
            // still holds an amount not in the ledger.
            return new[] { screen.v_sa_w_pkodpis, screen.v_sa_w_pkodpis_niep };
        }

        [Fact]
        public void MonthWithRowsAndWithAmountsOutsideTheLedger()
        {
            Row(10, 50m, 50m);
            Row(11, 50m, 50m);
            Row(11, 80m, 30m);
            // Month 9 has no rows, so both flags are false.
            Assert.Equal(new[] { false, false }, Check(9));
            // Month 10 has one row, fully in the ledger (50 of 50), so only the first flag is set.
            Assert.Equal(new[] { true, false }, Check(10));
            // Month 11 adds the 80/30 row, so the second flag is set as well.
            Assert.Equal(new[] { true, true }, Check(11));
        }
            /// <summary>
        /// The screen as the menu opens it: its question ("Naliczyć odpisy...") answered Nie, the
        /// screen then ends on Esc (the closed question's window no longer takes the screen's keys).
        /// </summary>
        [Fact]
        public void ScreenEndsOnEscAfterItsQuestion()
        {
            // The event map and the private static RegisterPrograms are set up first, so Provide
            // and the screen can resolve the programs and keys they use.
            ZenteNor.Const.EventMap.Initialize();
            typeof(ZenteNor.App.Program).GetMethod("RegisterPrograms", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, null);
            ZenteNor.PlusPrzekaz_odpisow_do_FK_MENU.PlusPrzekaz_odpisow_do_FK_MENU window = ZenteNor.PlusPrzekaz_odpisow_do_FK_MENU.PlusPrzekaz_odpisow_do_FK_MENU.Provide(null);
            int ticks = 0;
            bool answered = false, escSent = false, gaveUp = false;
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                // Any visible form other than the screen is taken to be its question.
                Form other = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f != window);
                if (other != null)
                {
                    // Prefers the "Nie" button and otherwise takes the first button. If the form
                    // has no button, it is closed instead.
                    Button answer = other.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Nie") ?? other.Controls.OfType<Button>().FirstOrDefault();
                    answered = true;
                    // The click is posted with BeginInvoke so it runs after this Tick returns, on
                    // the question's own message loop.
                    other.BeginInvoke(new Action(() => { if (answer != null) answer.PerformClick(); else other.Close(); }));
                    return;
                }
                // After 40 ticks of 200 ms, about 8 seconds, the screen is closed so Run returns.
                // gaveUp then fails the test.
                if (++ticks > 40 && !gaveUp)
                {
                    gaveUp = true;
                    window.BeginInvoke(new Action(() => window.Close()));
                    return;
                }
                // Esc goes once the question was answered, so the question's window never takes it.
                if (answered && !escSent && window.Visible && window.executionControl.IsActive && window.executionControl.BindControls)
                {
                    escSent = true;
                    // ProcessCmdKey is protected on Form, so it is reached by reflection. An empty
                    // Message with Keys.Escape takes the path a pressed Esc takes.
                    System.Reflection.MethodInfo processCmdKey = typeof(Form).GetMethod("ProcessCmdKey", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    window.BeginInvoke(new Action(() => processCmdKey.Invoke(window, new object[] { new Message(), Keys.Escape })));
                }
            };
            timer.Start();
            // Run blocks until the screen closes, and the timer keeps ticking on its message loop
            // meanwhile.
            window.Run();
            timer.Stop();
            timer.Dispose();
            // Esc must have been sent, and the screen must have ended without the timeout closing
            // it.
            Assert.True(escSent);
            Assert.False(gaveUp);
        }
    }
}
