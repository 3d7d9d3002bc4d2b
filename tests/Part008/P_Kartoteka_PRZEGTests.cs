/*
 * Checks P_Kartoteka_PRZEG's card browse (Bowse). The first test runs Narastaj_ on a browse that
 * is never shown, giving its current card fixed values and reading what lands on the procedure.
 * The second test creates and fills its own AMNKaSTra copy, runs the list modally and presses Down
 * from a timer. The class has no constructor or Dispose, so the second test sets and resets the
 * table source itself.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using RalsaDex;
using Xunit;
using ZenteNor.P_Kartoteka_PRZEG;

namespace ZenteNor.Tests.Part008
{
    /// <summary>
    /// The card browse: Narastaj_ switches the list between the month and the whole year of the
    /// same order (keys 1/2, 3/4, 5/6), keeps the card in hand for the list the procedure opens
    /// again and closes the browse (Esc); other orders it leaves as they are.
    /// </summary>
    [Collection("sequential")]
    public class P_Kartoteka_PRZEGTests
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        /// <summary>
        /// The card table name ends in the directory hash, masked to 24 bits, so it is per
        /// checkout.
        /// </summary>
        private static readonly string cards = "amnkastra_przeg" + salt;

        [Fact]
        public void NarastajSwitchesBetweenTheMonthAndTheYearOfTheOrder()
        {
            P_Kartoteka_PRZEG.P_Kartoteka_PRZEG procedure = new P_Kartoteka_PRZEG.P_Kartoteka_PRZEG(null);
            try
            {
                using (Bowse bowse = Bowse.Provide(procedure))
                {
                    // The current card is set field by field, so the values copied onto the
                    // procedure can be traced.
                    bowse.tableAMNKaSTra.Rok = 2024;
                    bowse.tableAMNKaSTra.Miesiac = 5;
                    bowse.tableAMNKaSTra.KRST = 491;
                    bowse.tableAMNKaSTra.NrInw = "A1";
                    bowse.tableAMNKaSTra.SyZak = 2;
                    bowse.tableAMNKaSTra.SyStan = 7;

                    // Order 3 becomes 4. The card's number, month and SyStan move to v_NrInw, v_Mc
                    // and v_Stan, and Esc is queued.
                    procedure.v_klucz = 3;
                    Narastaj_.Provide(bowse).Run();
                    Assert.Equal(4, procedure.v_klucz);
                    Assert.True(procedure.v_modyfikacja);
                    Assert.Equal("A1", procedure.v_NrInw.S_Indeks.TrimEnd());
                    Assert.Equal(5, procedure.v_Mc.Miesiac);
                    Assert.Equal(7, procedure.v_Stan.Konto_anal_);
                    Assert.True(Strings.StrEquals(Keyboard.PoolKeyBuffer(), EventDefs.KeyEsc));

                    // From the year side, 2 goes back to 1, its month side.
                    procedure.v_klucz = 2;
                    Narastaj_.Provide(bowse).Run();
                    Assert.Equal(1, procedure.v_klucz);

                    // Order 7 is not one of the pairs, so v_klucz and the cleared v_modyfikacja
                    // both stay as they are.
                    procedure.v_klucz = 7;
                    procedure.v_modyfikacja = false;
                    Narastaj_.Provide(bowse).Run();
                    Assert.Equal(7, procedure.v_klucz);
                    Assert.False(procedure.v_modyfikacja);
                }
            }
            finally
            {
                // Clears the Esc Narastaj_ queued, so it cannot reach a window in a later test.
                Keyboard.KeyClear();
            }
        }

        /// <summary>
        /// Down in the active card list moves the cursor into the next line, so the keys that follow
        /// (Down, F7) reach the list: it went with the window Mono made anew for the line left.
        /// </summary>
        [Fact]
        public void DownMovesTheCursorIntoTheNextCard()
        {
            // This test points the card table at its own copy and empties it, since the class sets
            // up no table. The source is reset in the finally below.
            TableAMNKaSTra.SetSource(cards);
            new TableAMNKaSTra().CreateTable();
            new DataEngine(new TableAMNKaSTra().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(cards)).Execute();
            foreach (string nrInw in new[] { "A1", "B2", "C3" })
            {
                TableAMNKaSTra card = new TableAMNKaSTra();
                card.Rok = 2024; card.Miesiac = 5; card.KRST = 491; card.NrInw = nrInw;
                card.Insert();
            }
            P_Kartoteka_PRZEG.P_Kartoteka_PRZEG procedure = new P_Kartoteka_PRZEG.P_Kartoteka_PRZEG(null);
            procedure.v_Rok.Rok = 2024; procedure.v_Mc.Miesiac = 5; procedure.v_klucz = 1;
            ZenteNor.Const.EventMap.Initialize();
            Bowse list = Bowse.Provide(procedure);
            MethodInfo key = typeof(Bowse).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance);
            var seen = new System.Collections.Generic.List<string>();
            int ticks = 0;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // Waits for the visible list. Tick 3 activates it, and ticks 5, 7 and 9 record
                // focus and the current card. Down is pressed after the first two records, and the
                // list is closed after the third.
                if (!list.Visible || ++ticks < 3) return;
                if (ticks == 3) WindowManager.Activate(list);
                else if (ticks == 5 || ticks == 7 || ticks == 9)
                {
                    seen.Add(list.ActiveControl.ContainsFocus + " " + list.tableAMNKaSTra.NrInw.Trim());
                    if (ticks < 9)
                        key.Invoke(list, new object[] { Message.Create(list.Handle, 0x0100, (IntPtr)Keys.Down, IntPtr.Zero), Keys.Down });
                    else
                    {
                        timer.Stop();
                        list.Close();
                    }
                }
            };
            timer.Start();
            try { list.Run(); }
            finally { timer.Dispose(); WindowManager.Forget(); TableAMNKaSTra.ResetSource(); }
            // A1, B2, C3 in turn, with focus kept in the list after each Down.
            Assert.Equal(new[] { "True A1", "True B2", "True C3" }, seen);
        }
    }
}
