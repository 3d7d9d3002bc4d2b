using Xunit;
using ZenteNor.P_Syntet_grup_zest_obr_i_stan_3;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The collective summary's totals: Sumuj reaches the row's ten amounts and the two sets of
    /// totals of Zbiorowka by their numbers in the procedure's task chain (procedure, Sterowanie,
    /// ZakPlusStan, Zbiorowka).
    /// </summary>
    public class P_Syntet_grup_zest_obr_i_stan_3Tests
    {
        [Fact]
        public void SumujAddsTheRowsAmountsToTheGroupAndGrandTotals()
        {
            P_Syntet_grup_zest_obr_i_stan_3.P_Syntet_grup_zest_obr_i_stan_3 procedure = new P_Syntet_grup_zest_obr_i_stan_3.P_Syntet_grup_zest_obr_i_stan_3(null);
            using (ZakPlusStan zakPlusStan = ZakPlusStan.Provide(Sterowanie.Provide(procedure)))
            {
                Zbiorowka zbiorowka = Zbiorowka.Provide(zakPlusStan);
                zbiorowka.tableROBZbiorowka.WPBO.S_Kwota = 100m;
                zbiorowka.tableROBZbiorowka.UmBO.S_Kwota = 30m;
                zbiorowka.v_WP_Netto.S_Kwota = 70m;
                Sumuj.Provide(zbiorowka).Run();
                zbiorowka.tableROBZbiorowka.WPBO.S_Kwota = 50m;
                zbiorowka.tableROBZbiorowka.UmBO.S_Kwota = 5m;
                zbiorowka.v_WP_Netto.S_Kwota = 45m;
                Sumuj.Provide(zbiorowka).Run();

                Assert.Equal(150m, zbiorowka.v_WP_BO_WNPST.S_Kwota);
                Assert.Equal(35m, zbiorowka.v_Um_BO_WNPST.S_Kwota);
                Assert.Equal(115m, zbiorowka.v_WNetto_WNPST.S_Kwota);
                Assert.Equal(150m, zbiorowka.v_WP_BO_Og.S_Kwota);
                Assert.Equal(115m, zbiorowka.v_WNetto_Og.S_Kwota);
            }
        }
    }
}
