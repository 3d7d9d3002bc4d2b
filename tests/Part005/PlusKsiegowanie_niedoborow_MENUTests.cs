/*
 * Checks the date the shortage-posting screen offers by default. Each test instance points three
 * tables at copies with their own names and creates them, then empties the parameter table. The
 * test stores one parameter row and registers the programs. It then runs the menu while a WinForms
 * timer watches for the screen, reads the date shown and closes the screen.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;

namespace ZenteNor.Tests.Part005
{
    /// <summary>
    /// Posting the shortages (Księgowanie niedoborów): the screen offers the last day of the month of
    /// the year's parameter row as the document date. AMParAmor, Raport and AMSlDok are copies of
    /// their own (SetSource).
    /// </summary>
    public class PlusKsiegowanie_niedoborow_MENUTests : IDisposable
    {
        /// <summary>
        /// A 24-bit hash of the test assembly's directory, so test runs from different directories
        /// use different table names.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;

        public PlusKsiegowanie_niedoborow_MENUTests()
        {
            TableAMParAmor.SetSource("amparamor_niedob" + salt);
            TableRaport.SetSource("raport_niedob" + salt);
            TableAMSlDok.SetSource("amsldok_niedob" + salt);
            new TableAMParAmor().CreateTable();
            new TableRaport().CreateTable();
            new TableAMSlDok().CreateTable();
            // Only the parameter copy is emptied, as it is the only table this test inserts into
            // and the menu reads.
            new DataEngine(new TableAMParAmor().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName("amparamor_niedob" + salt)).Execute();
        }

        public void Dispose()
        {
            TableAMParAmor.ResetSource();
            TableRaport.ResetSource();
            TableAMSlDok.ResetSource();
        }

        /// <summary>
        /// The year 2026 stands at month 2: the screen shows 28.02.2026; Rezygnacja leaves it so.
        /// </summary>
        [Fact]
        public void TheDocumentDateIsTheLastDayOfTheParameterMonth()
        {
            TableAMParAmor year = new TableAMParAmor();
            year.Okres_obrot = 2026; year.ROK = 2026; year.MIES = 2;
            year.Insert();
            ZenteNor.Const.EventMap.Initialize();
            // RegisterPrograms is non-public and static, hence the reflection call with a null
            // target.
            typeof(ZenteNor.App.Program).GetMethod("RegisterPrograms", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, null);
            ZenteNor.PlusKsiegowanie_niedoborow_MENU.PlusKsiegowanie_niedoborow_MENU menu = ZenteNor.PlusKsiegowanie_niedoborow_MENU.PlusKsiegowanie_niedoborow_MENU.Provide(null);
            string shown = null;
            int ticks = 0;
            // The timer runs on the UI thread that menu.Run pumps, so it can inspect and close the
            // screen while Run blocks.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                Form screen = Application.OpenForms.OfType<ZenteNor.PlusKsiegowanie_niedoborow_MENU.Online>().FirstOrDefault(f => f.Visible);
                if (screen != null && shown == null)
                {
                    // The last TextBox among the screen's direct controls is taken to be the
                    // document date.
                    shown = screen.Controls.OfType<TextBox>().Last().Text;
                    screen.BeginInvoke(new Action(() => screen.Close()));
                }
                else if (++ticks > 40 && screen != null)
                {
                    screen.BeginInvoke(new Action(() => screen.Close()));
                }
            };
            timer.Start();
            menu.Run();
            timer.Stop();
            timer.Dispose();
            // February 2026 has 28 days because 2026 is not a leap year.
            Assert.Equal("28.02.2026", shown);
            Assert.Equal(new DateTime(2026, 2, 28), menu.v_DataDok.Data);
        }
    }
}
