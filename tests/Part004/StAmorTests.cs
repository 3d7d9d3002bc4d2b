using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using RalsaDex;
using Xunit;
using ZenteNor.StAmor;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The depreciation-rate dictionary starts its list (Pierwszy_locate with Ustal_SDSP) at the
    /// year's first class at or after the one asked for, and at its lowest kind of use; its printout
    /// (Wydruk) stops when the user answers Esc's question with "Tak". StAmor and AMSKRST are copies
    /// of their own.
    /// </summary>
    public class StAmorTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string rates = "stamor_stamor" + salt;
        private static readonly string classes = "amskrst_stamor" + salt;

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

        /// <summary>
        /// Esc during the printout and "Tak" to "Przerwać wydruk?" stop it: the answer goes to the
        /// print's v_esc, so no class follows the first and the break block ends the printout
        /// instead of the end block.
        /// </summary>
        [Fact]
        public void EscAndTakStopThePrintout()
        {
            typeof(ZenteNor.App.Program).GetMethod("RegisterPrograms", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            TableAMSKRST.SetSource(classes);
            new TableAMSKRST().CreateTable();
            new DataEngine(new TableAMSKRST().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(classes)).Execute();
            foreach (string name in new[] { "Alfa", "Beta" })
            {
                TableAMSKRST kind = new TableAMSKRST();
                kind.Rok = 2031;
                kind.KRST = name == "Alfa" ? 8 : 12;
                kind.Nazwa1 = name;
                kind.Insert();
            }
            string file = Path.Combine(Path.GetTempPath(), "stamor_" + salt + ".txt");
            File.Delete(file);
            ZenteNor.StAmor.StAmor dictionary = new ZenteNor.StAmor.StAmor();
            dictionary.v0_Rok = 2031;
            ZenteNor.StAmor.Drukuj print = new ZenteNor.StAmor.Drukuj(new StAmorBrowse(dictionary));
            print.v_plik.Pelny_plik = file;
            print.v_dl_str_.DL_strony_wydruku = 60;
            print.v_szer_wydr_ = 104;
            print.v_KRST_do = 999;
            int asked = 0;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form question = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is ZenteNor.iTN_decyzja.Okienko_v_2 && f.Visible);
                if (question == null) return;
                asked++;
                question.Controls.OfType<Button>().First(b => b.Text == "Tak").PerformClick();
            };
            timer.Start();
            Keyboard.KeyPut(EventDefs.KeyEsc);
            Keyboard.PoolKeyBuffer();
            try
            {
                ZenteNor.StAmor.Wydruk.Provide(print).Run();
            }
            finally
            {
                timer.Dispose();
                TableAMSKRST.ResetSource();
            }

            string text = File.ReadAllText(file);
            Assert.Equal(1, asked);
            Assert.True(print.v_esc.Tak_Nie_P);
            Assert.Contains("Alfa", text);
            Assert.DoesNotContain("Beta", text);
            Assert.Contains("!!! Wydruk przerwany !!!", text);
        }
    }
}
