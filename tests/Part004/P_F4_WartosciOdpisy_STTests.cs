using System;
using System.Linq;
using System.Windows.Forms;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.P_F4_WartosciOdpisy_ST;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The values and write-offs of an asset: for a receipt entered later than the month it came in, its
    /// task Korekta_Bil sums the book write-off of each season month in between (from the month after it
    /// came in to the month before entry) and hands the sum, at most the value not yet written off, back
    /// to the form. Its list Browse shows the document rows (DokOper_KOP, a copy of its own) in key order.
    /// </summary>
    [Collection("sequential")]
    public class P_F4_WartosciOdpisy_STTests
    {
        [Fact]
        public void TheBookCorrectionSumsTheMonthsBetweenReceiptAndEntry()
        {
            using (P_F4_WartosciOdpisy_ST.P_F4_WartosciOdpisy_ST form = new P_F4_WartosciOdpisy_ST.P_F4_WartosciOdpisy_ST(null))
            {
                form.PAR_Rok_S.Rok = 2024;
                form.PAR_Rok_dot_.Rok = 2024;
                form.PAR_M_c_dot_.Miesiac = 1;
                form.PAR_Rok_Wpr.Rok = 2024;
                form.PAR_M_c_Wpr.Miesiac = 4;
                form.PAR_Przychod = true;
                form.PAR_MiesSezon = "CCCCCCCCCCCC";
                form.tableDokOper_KOP.MetodaBil = "L";
                form.tableDokOper_KOP.OdpisBil = 10m;
                form.tableDokOper_KOP.WPBrutto = 1000m;

                Korekta_Bil.Provide(form).Run();

                Assert.Equal(20m.ToString("0.00"), form.v_pomocnik_1.S_Kwota.ToString("0.00"));
            }
        }

        [Fact]
        public void TheListShowsTheDocumentRowsFromTheFirst()
        {
            string rows = "dokoper_kop_f4_test" + (AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF);
            TableDokOper_KOP.SetSource(rows);
            try
            {
                new TableDokOper_KOP().CreateTable();
                new DataEngine(new TableDokOper_KOP().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(rows)).Execute();
                foreach (int month in new[] { 5, 2 })
                {
                    TableDokOper_KOP row = new TableDokOper_KOP();
                    row.Rok.Rok = 2024;
                    row.Mies.Miesiac = month;
                    row.KRST = 491;
                    row.NrInw = "A1";
                    row.Insert();
                }
                int shown = -1;
                int count = -1;
                int ticks = 0;
                Timer timer = new Timer { Interval = 100 };
                timer.Tick += delegate
                {
                    Browse list = Application.OpenForms.OfType<Browse>().FirstOrDefault(f => f.Visible);
                    if ((list == null || list.executionControl.CurrentDataRow < 0) && ++ticks < 100) return;
                    timer.Stop();
                    if (list == null)
                        return;
                    count = list.DataSourcetableDokOper_KOP.RowCount();
                    shown = list.tableDokOper_KOP.Mies.Miesiac;
                    list.BeginInvoke(new Action(delegate { list.Close(); }));
                };
                timer.Start();
                using (P_F4_WartosciOdpisy_ST.P_F4_WartosciOdpisy_ST form = new P_F4_WartosciOdpisy_ST.P_F4_WartosciOdpisy_ST(null))
                    Browse.Provide(form).Run();
                timer.Dispose();
                Assert.Equal(2, count);
                Assert.Equal(2, shown);
            }
            finally
            {
                TableDokOper_KOP.ResetSource();
            }
        }

        /// <summary>
        /// A receipt entered in 04.2024 with the preferential method P and the preferential month
        /// 06.2024: leaving the preferential year turns the current-month write-off off (the month
        /// is still to come); with 03.2024, already past, it turns it on.
        /// </summary>
        [Fact]
        public void AFuturePreferentialMonthTurnsTheCurrentMonthWriteOffOff()
        {
            using (P_F4_WartosciOdpisy_ST.P_F4_WartosciOdpisy_ST form = new P_F4_WartosciOdpisy_ST.P_F4_WartosciOdpisy_ST(null))
            {
                form.executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
                form.PAR_Inny_dokument = "";
                form.PAR_Przychod = true;
                form.PAR_Rok_Wpr.Rok = 2024;
                form.PAR_M_c_Wpr.Miesiac = 4;
                form.PAR_MiesSezon = "CCCCCCCCCCCC";
                form.v_met_pref_ = true;
                form.tableDokOper_KOP.MetodaBil = "P";
                form.tableDokOper_KOP.OdpisBmcBil.Tak_Nie_P = true;
                form.v_RokPref.Rok = 2024;
                form.v_McPref.Miesiac = 6;

                form.PerformGUI(form.Editv_RokPref_Rok.TabIndex + 1, true, false);
                Assert.False(form.tableDokOper_KOP.OdpisBmcBil.Tak_Nie_P);

                form.v_McPref.Miesiac = 3;
                form.PerformGUI(form.Editv_RokPref_Rok.TabIndex + 1, true, false);
                Assert.True(form.tableDokOper_KOP.OdpisBmcBil.Tak_Nie_P);
            }
        }
    }
}
