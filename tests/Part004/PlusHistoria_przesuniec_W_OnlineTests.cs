using System;
using System.Linq;
using System.Windows.Forms;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.PlusHistoria_przesuniec_W;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The history of transfers as the menu runs it: O.K. on its Online screen goes on to the print
    /// settings (the procedure prints unless the screen was left with Esc, the cancel's key). The
    /// settings table is a copy of its own (SetSource).
    /// </summary>
    [Collection("sequential")]
    public class PlusHistoria_przesuniec_W_OnlineTests : IDisposable
    {
        private static readonly string source = "amparamor_historia_test"
            + (AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF);

        public PlusHistoria_przesuniec_W_OnlineTests()
        {
            ZenteNor.Const.EventMap.Initialize();
            typeof(ZenteNor.App.Program).GetMethod("RegisterPrograms", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, null);
            TableAMParAmor.SetSource(source);
            TableAMParAmor table = new TableAMParAmor();
            table.CreateTable();
            new DataEngine(table.GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(source)).Execute();
            table.Okres_obrot = 1;
            table.ROK = 2024;
            table.MIES = 6;
            table.MaxNrInw = "Z999";
            table.WzorNrInw = "##-####";
            table.Write();
        }

        public void Dispose()
        {
            TableAMParAmor.ResetSource();
        }

        [Fact]
        public void OKOnTheOnlineScreenGoesOnToThePrintSettings()
        {
            bool clicked = false, settingsShown = false;
            int ticks = 0;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form settings = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == "Parametry wydruku");
                if (settings != null)
                {
                    // Left with Anuluj: nothing is printed.
                    settingsShown = true;
                    settings.BeginInvoke((MethodInvoker)settings.Close);
                }
                Online online = Application.OpenForms.OfType<Online>().FirstOrDefault(f => f.Visible);
                // A window that O.K. did not end is ended after ten seconds: the test fails, it does not hang.
                if (++ticks > 100 && online != null)
                    online.Terminate();
                if (online == null || clicked || online.executionControl.CurrentDataRow != 0)
                    return;
                clicked = true;
                online.BeginInvoke((MethodInvoker)delegate
                {
                    online.ButtonOK.Focus();
                    online.ButtonOK.PerformClick();
                });
            };
            timer.Start();
            try
            {
                PlusHistoria_przesuniec_W.PlusHistoria_przesuniec_W.Provide(null).Run();
            }
            finally
            {
                timer.Dispose();
            }

            Assert.True(clicked);
            Assert.True(settingsShown);
        }
    }
}
