using Xunit;
using ZenteNor.PlusAnalit_zest_obr_i_stan_mat_W;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The statement by the persons materially responsible: Sumuj_Op reaches the record's amounts
    /// and the totals of Wydruk by their numbers in the procedure's task chain (procedure, Selekcja,
    /// Wydruk) and adds the record into every level, from KRST through the responsible person to the
    /// whole printout.
    /// </summary>
    public class PlusAnalit_zest_obr_i_stan_mat_WTests
    {
        [Fact]
        public void Sumuj_OpAddsTheRecordIntoTheTotalsOfEveryLevel()
        {
            PlusAnalit_zest_obr_i_stan_mat_W.PlusAnalit_zest_obr_i_stan_mat_W procedure = new PlusAnalit_zest_obr_i_stan_mat_W.PlusAnalit_zest_obr_i_stan_mat_W(null);
            using (Wydruk wydruk = Wydruk.Provide(Selekcja.Provide(procedure)))
            {
                wydruk.v_WP_BO.S_Kwota = 100m;
                wydruk.v_Um_BZ.S_Kwota = 7m;
                Sumuj_Op.Provide(wydruk).Run();
                wydruk.v_WP_BO.S_Kwota = 50m;
                Sumuj_Op.Provide(wydruk).Run();

                Assert.Equal(150m, wydruk.v_S_WP_BO_KRST.S_Kwota);
                Assert.Equal(150m, wydruk.v_S_WP_BO_PodGrp.S_Kwota);
                Assert.Equal(150m, wydruk.v_S_WP_BO_Grp.S_Kwota);
                Assert.Equal(150m, wydruk.v_S_WP_BO_Mat.S_Kwota);
                Assert.Equal(150m, wydruk.v_S_WP_BO_Stan.S_Kwota);
                Assert.Equal(150m, wydruk.v_S_WP_BO_Zakl.S_Kwota);
                Assert.Equal(150m, wydruk.v_S_WP_BO_Przeds.S_Kwota);
                Assert.Equal(14m, wydruk.v_S_Um_BZ_Przeds.S_Kwota);
                Assert.Equal(0m, wydruk.v_S_Um_BO_KRST.S_Kwota);
            }
        }
    }
}
