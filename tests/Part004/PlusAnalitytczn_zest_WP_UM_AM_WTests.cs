using Xunit;
using ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The statement's totals: Suma reaches the card's ten amounts and the six sets of totals of
    /// Wydruk by their numbers in the procedure's task chain (procedure, Selekcja, Wydruk).
    /// </summary>
    public class PlusAnalitytczn_zest_WP_UM_AM_WTests
    {
        [Fact]
        public void SumaAddsTheCardsAmountsToEveryLevelsTotals()
        {
            PlusAnalitytczn_zest_WP_UM_AM_W.PlusAnalitytczn_zest_WP_UM_AM_W procedure = new PlusAnalitytczn_zest_WP_UM_AM_W.PlusAnalitytczn_zest_WP_UM_AM_W(null);
            using (Wydruk wydruk = Wydruk.Provide(Selekcja.Provide(procedure)))
            {
                wydruk.v_WP_Brutto.S_Kwota = 1200m;
                wydruk.v_UmNarast.S_Kwota = 300m;
                wydruk.v_AmNKUP_rok.S_Kwota = 15m;
                Suma.Provide(wydruk).Run();
                wydruk.v_WP_Brutto.S_Kwota = 800m;
                wydruk.v_UmNarast.S_Kwota = 100m;
                wydruk.v_AmNKUP_rok.S_Kwota = 5m;
                Suma.Provide(wydruk).Run();

                Assert.Equal(2000m, wydruk.v_S_WP_KRST.S_Kwota);
                Assert.Equal(400m, wydruk.v_S_UmNar_KRST.S_Kwota);
                Assert.Equal(2000m, wydruk.v_S_WP_Przed.S_Kwota);
                Assert.Equal(20m, wydruk.v_S_AmNKUP_rok_Przed.S_Kwota);
            }
        }
    }
}
