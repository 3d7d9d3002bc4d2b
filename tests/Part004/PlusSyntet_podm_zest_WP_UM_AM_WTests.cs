using Xunit;
using ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The statement's totals: Suma_11 reaches the card's eleven amounts and the plant's and overall
    /// totals of Wydruk by their numbers in the procedure's task chain (procedure, Selekcja, Wydruk);
    /// a fixed asset's amounts go to the ST and the combined totals, not to the intangibles'.
    /// </summary>
    public class PlusSyntet_podm_zest_WP_UM_AM_WTests
    {
        [Fact]
        public void Suma11AddsAFixedAssetsAmountsToThePlantsAndOverallTotals()
        {
            PlusSyntet_podm_zest_WP_UM_AM_W.PlusSyntet_podm_zest_WP_UM_AM_W procedure = new PlusSyntet_podm_zest_WP_UM_AM_W.PlusSyntet_podm_zest_WP_UM_AM_W(null);
            using (Wydruk wydruk = Wydruk.Provide(Selekcja.Provide(procedure)))
            {
                wydruk.tableAMNKaSTra.WskWNP = false;
                wydruk.v_Brutto.S_Kwota = 1200m;
                wydruk.v_AmPod_r.S_Kwota = 40m;
                Suma_11.Provide(wydruk).Run();
                wydruk.v_Brutto.S_Kwota = 800m;
                wydruk.v_AmPod_r.S_Kwota = 10m;
                Suma_11.Provide(wydruk).Run();

                Assert.Equal(2000m, wydruk.v_ZAK_ST_Brutto.S_Kwota);
                Assert.Equal(2000m, wydruk.v_OG_Brutto.S_Kwota);
                Assert.Equal(50m, wydruk.v_ZAK_ST_AmPod_R.S_Kwota);
                Assert.Equal(50m, wydruk.v_OG_AmPOd_R.S_Kwota);
                Assert.Equal(0m, wydruk.v_ZAK_WNP_Brutto.S_Kwota);
            }
        }
    }
}
