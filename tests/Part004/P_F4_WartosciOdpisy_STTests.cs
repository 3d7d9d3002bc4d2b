using Xunit;
using ZenteNor.P_F4_WartosciOdpisy_ST;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The values and write-offs of an asset: for a receipt entered later than the month it came in, its
    /// task Korekta_Bil sums the book write-off of each season month in between (from the month after it
    /// came in to the month before entry) and hands the sum, at most the value not yet written off, back
    /// to the form.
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
    }
}
