using System;
using System.Linq;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
using Xunit;
using ZenteNor.AllPrograms;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The analytic statement of turnover and balances as the menu's "Analitycznie - obiektowo" runs
    /// it: O.K. on its Online screen (its task OK) goes on to the print settings. The settings table
    /// is a copy of its own (SetSource).
    /// </summary>
    [Collection("sequential")]
    public class PlusAnalitytczn_zest_obr_i_stanW_OnlineTests : IDisposable
    {
        private static readonly string source = "amparamor_obrw_test"
            + (AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF);

        public PlusAnalitytczn_zest_obr_i_stanW_OnlineTests()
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
                ZenteNor.PlusAnalitytczn_zest_obr_i_stanW.Online online = Application.OpenForms.OfType<ZenteNor.PlusAnalitytczn_zest_obr_i_stanW.Online>().FirstOrDefault(f => f.Visible);
                // A window that O.K. did not end is ended after ten seconds: the test fails, it does not hang.
                if (++ticks > 100 && online != null)
                    online.Terminate();
                if (online == null || clicked || online.executionControl.CurrentDataRow != 0)
                    return;
                clicked = true;
                Button ok = online.ButtonOK;
                online.BeginInvoke((MethodInvoker)delegate
                {
                    ok.Focus();
                    ok.PerformClick();
                });
            };
            timer.Start();
            try
            {
                ClassRepository.Repository.Provide<IPlusAnalitytczn_zest_obr_i_stanW>(null).Run();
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
