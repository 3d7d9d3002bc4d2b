using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.StAmor;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The depreciation-rate dictionary starts its list (Pierwszy_locate with Ustal_SDSP) at the
    /// year's first class at or after the one asked for, and at its lowest kind of use; StAmor is a
    /// copy of its own.
    /// </summary>
    public class StAmorTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string rates = "stamor_stamor" + salt;

        public StAmorTests()
        {
            TableStAmor.SetSource(rates);
            new TableStAmor().CreateTable();
            new DataEngine(new TableStAmor().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(rates)).Execute();
            Rate(8, "A");
            Rate(12, "C");
            Rate(12, "B");
            Rate(15, "A");
        }

        public void Dispose()
        {
            TableStAmor.ResetSource();
        }

        private static void Rate(int krst, string dsp)
        {
            TableStAmor rate = new TableStAmor();
            rate.Rok.Rok = 2031;
            rate.KRST.KRST = krst;
            rate.DSP.DSP = dsp;
            rate.Insert();
        }

        [Fact]
        public void TheListStartsAtTheFirstClassAtOrAfterTheAskedOneAndItsLowestKind()
        {
            ZenteNor.StAmor.StAmor dictionary = new ZenteNor.StAmor.StAmor();
            dictionary.v0_Rok = 2031;
            dictionary.RET_SKRST = 10;
            Pierwszy_locate.Provide(dictionary).Run();
            Assert.Equal(12, dictionary.v0_SKRST);
            Assert.Equal("B", dictionary.v0_SDSP.Trim());
        }

        /// <summary>
        /// A list that opens standing on another rate than the first (as the list built again after
        /// an F4 or F5 save stands on the saved one) takes the first rate when the first slot is
        /// pressed in the active window: the first slot had the focus, a press on it was no Enter,
        /// and F3 deleted the rate the list stood on.
        /// </summary>
        [Fact]
        public void APressOnTheFirstSlotTakesItsRateWhenTheListStandsOnAnother()
        {
            ZenteNor.StAmor.StAmor dictionary = new ZenteNor.StAmor.StAmor();
            dictionary.v0_Rok = 2031;
            dictionary.v0_SKRST = 12;
            dictionary.v0_SDSP = "B";
            StAmorBrowse list = StAmorBrowse.Provide(dictionary);
            int ticks = 0, before = 0, after = 0;
            MethodInfo windowProcedure = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                if (!list.Visible || ++ticks < 3)
                    return;
                if (ticks == 3)
                {
                    before = list.tableStAmor.KRST.KRST;
                    WindowManager.Activate(list);
                }
                else if (ticks == 5)
                {
                    // The left button pressed and let go on the first slot.
                    Control first = list.Controls.Find("DataPanel", true)[0].Controls.OfType<StAmorBrowseTableRow>().First(row => row.RowNumber == 0);
                    foreach (int press in new[] { 0x0201, 0x0202 })
                        windowProcedure.Invoke(first, new object[] { Message.Create(first.Handle, press, (IntPtr)(press == 0x0201 ? 1 : 0), (IntPtr)(5 << 16 | 5)) });
                }
                else if (ticks == 7)
                {
                    after = list.tableStAmor.KRST.KRST;
                    timer.Stop();
                    list.Close();
                }
            };
            timer.Start();
            try
            {
                list.Run();
            }
            finally
            {
                timer.Dispose();
                WindowManager.Forget();
            }

            Assert.Equal(12, before);
            Assert.Equal(8, after);
        }
    }
}
