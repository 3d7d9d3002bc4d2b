using Xunit;
using ZenteNor.PlusSyntet_grup_zest_WP_UM_AM_W;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The statement's totals: Sumuj reaches the collective row's eleven amounts and the group's and
    /// overall totals of Zbirowka by their numbers in the procedure's task chain (procedure,
    /// Sterowanie, ZakPlusStan, Zbirowka).
    /// </summary>
    public class PlusSyntet_grup_zest_WP_UM_AM_WTests
    {
        [Fact]
        public void SumujAddsTheRowsAmountsToTheGroupsAndOverallTotals()
        {
            PlusSyntet_grup_zest_WP_UM_AM_W.PlusSyntet_grup_zest_WP_UM_AM_W procedure = new PlusSyntet_grup_zest_WP_UM_AM_W.PlusSyntet_grup_zest_WP_UM_AM_W(null);
            using (ZakPlusStan zakPlusStan = ZakPlusStan.Provide(Sterowanie.Provide(procedure)))
            {
                Zbirowka zbirowka = Zbirowka.Provide(zakPlusStan);
                zbirowka.tableROBZbiorowka.Brutto.S_Kwota = 1200m;
                zbirowka.tableROBZbiorowka.AmNKUProk.S_Kwota = 15m;
                Sumuj.Provide(zbirowka).Run();
                zbirowka.tableROBZbiorowka.Brutto.S_Kwota = 800m;
                zbirowka.tableROBZbiorowka.AmNKUProk.S_Kwota = 5m;
                Sumuj.Provide(zbirowka).Run();

                Assert.Equal(2000m, zbirowka.v_Brutto_WNPST.S_Kwota);
                Assert.Equal(2000m, zbirowka.v_Brutto_Og.S_Kwota);
                Assert.Equal(20m, zbirowka.v_AmNKUP_r_WNPST.S_Kwota);
                Assert.Equal(20m, zbirowka.v_AmNKUP_r_Og.S_Kwota);
            }
        }
    }
}
