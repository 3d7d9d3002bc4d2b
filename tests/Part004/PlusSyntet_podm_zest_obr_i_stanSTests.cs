/*
 * Sets two rows by hand on the Wydruk task, one with WskWNP true and one with it false, and runs
 * Suma after each. The test then checks the totals that Suma keeps on Wydruk.
 */
using Xunit;
using ZenteNor.PlusSyntet_podm_zest_obr_i_stanS;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The plant summary's totals: Suma reaches the row's amounts and the totals of Wydruk by
    /// their numbers in the procedure's task chain (procedure, Selekcja, Wydruk).
    /// </summary>
    public class PlusSyntet_podm_zest_obr_i_stanSTests
    {
        [Fact]
        public void SumaAddsTheRowToTheTotalsOfItsKindAndOfBoth()
        {
            PlusSyntet_podm_zest_obr_i_stanS.PlusSyntet_podm_zest_obr_i_stanS procedure = new PlusSyntet_podm_zest_obr_i_stanS.PlusSyntet_podm_zest_obr_i_stanS(null);
            using (Wydruk wydruk = Wydruk.Provide(Selekcja.Provide(procedure)))
            {
                // With WskWNP true the amounts go to the WNP totals, and with false to the ST
                // ones. Both go to the combined totals as well, so 100 + 30 = 130 and 40 + 5 = 45.
                wydruk.tableAMNKaSTra.WskWNP = true;
                wydruk.tableAMNKaSTra.WPBOMM = 100m;
                wydruk.v_Netto.S_Kwota = 40m;
                Suma.Provide(wydruk).Run();
                wydruk.tableAMNKaSTra.WskWNP = false;
                wydruk.tableAMNKaSTra.WPBOMM = 30m;
                wydruk.v_Netto.S_Kwota = 5m;
                Suma.Provide(wydruk).Run();

                Assert.Equal(100m, wydruk.v_ZAK_WNP_WP_BO.S_Kwota);
                Assert.Equal(30m, wydruk.v_ZAK_ST_WP_BO.S_Kwota);
                Assert.Equal(130m, wydruk.v_ZAK_WP_BO.S_Kwota);
                Assert.Equal(40m, wydruk.v_OG_WNP_Netto.S_Kwota);
                Assert.Equal(5m, wydruk.v_OG_ST_Netto.S_Kwota);
                Assert.Equal(45m, wydruk.v_OG_Netto.S_Kwota);
            }
        }
    }
}
