using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KMPRuntime.Database;
using RalsaDex;
using ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW;
using Xunit;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The statement by persons materially responsible starts from the settings row of the latest
    /// period: its year and month, intangibles when the settings keep them, and every asset up to
    /// the highest inventory number; its Online screen shows them and hands back what is chosen
    /// when left with O.K. (the print settings that follow are left with Anuluj). The settings
    /// table is a copy of its own (SetSource).
    /// </summary>
    [Collection("sequential")]
    public class PlusAnal_zest_WP_Um_Am_wgMatOdpWTests : IDisposable
    {
        private static readonly string source = "amparamor_matodp_test"
            + (AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF);

        public PlusAnal_zest_WP_Um_Am_wgMatOdpWTests()
        {
            // The keys' events and every procedure of the program are registered, as Program.Main does.
            ZenteNor.Const.EventMap.Initialize();
            typeof(ZenteNor.App.Program).GetMethod("RegisterPrograms", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            TableAMParAmor.SetSource(source);
            TableAMParAmor table = new TableAMParAmor();
            table.CreateTable();
            new DataEngine(table.GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(source)).Execute();
        }

        public void Dispose()
        {
            TableAMParAmor.ResetSource();
        }

        private static void Settings(long period, long year, long month, bool intangibles, string highest)
        {
            TableAMParAmor row = new TableAMParAmor();
            row.Okres_obrot = period;
            row.ROK = year;
            row.MIES = month;
            row.WNP = intangibles;
            row.MaxNrInw = highest;
            row.WzorNrInw = "##-####";
            row.Write();
        }

        [Fact]
        public void OnlineOpensOnTheLatestPeriodAndItsOKHandsTheChoiceBack()
        {
            Settings(1, 2023, 12, false, "A100");
            Settings(2, 2024, 5, true, "Z999");
            string opened = null;
            int ticks = 0;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // The print settings that follow O.K. are left with Anuluj.
                Form settings = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == "Parametry wydruku");
                if (settings != null)
                    settings.BeginInvoke((MethodInvoker)settings.Close);
                Online online = Application.OpenForms.OfType<Online>().FirstOrDefault(f => f.Visible);
                // A window that O.K. did not end is ended after ten seconds: the test fails, it does not hang.
                if (++ticks > 100 && online != null)
                    online.Terminate();
                if (online == null || opened != null || online.executionControl.CurrentDataRow != 0)
                    return;
                opened = online.EditVE_M_c_obr_Miesiac.Text.Trim() + "/" + online.EditVE_Rok_Rok.Text.Trim() + " WNP " + online.CheckBoxVE_WNP_Tak_Nie_P.Checked;
                // Szeroki ticked, then O.K. clicked as a user does (its Enter makes it the current control).
                online.BeginInvoke((MethodInvoker)delegate
                {
                    online.CheckBoxVE_Szeroki_Tak_Nie_P.Checked = true;
                    online.ButtonO_K_.Focus();
                    online.ButtonO_K_.PerformClick();
                });
            };
            timer.Start();
            PlusAnal_zest_WP_Um_Am_wgMatOdpW.PlusAnal_zest_WP_Um_Am_wgMatOdpW procedure = PlusAnal_zest_WP_Um_Am_wgMatOdpW.PlusAnal_zest_WP_Um_Am_wgMatOdpW.Provide();
            try
            {
                procedure.Run();
            }
            finally
            {
                timer.Dispose();
            }

            Assert.Equal("5/2024 WNP True", opened);
            Assert.True(procedure.TaskOnline.vOK.Tak_Nie_P);
            Assert.True(procedure.P_Szeroki.Tak_Nie_P);
            Assert.Equal("Z999", procedure.P_NrInw_do.S_Indeks.Trim());
        }
    }
}
