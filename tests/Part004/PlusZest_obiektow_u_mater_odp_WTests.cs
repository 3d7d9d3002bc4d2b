using Xunit;
using ZenteNor.PlusZest_obiektow_u_mater_odp_W;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The statement's totals: Suma adds the asset's gross value, accumulated depreciation and the
    /// year's depreciation (current plus corrections) to the totals of every level, reaching them
    /// by their numbers in the procedure's task chain (procedure, Selekcja, Wydruk).
    /// </summary>
    public class PlusZest_obiektow_u_mater_odp_WTests
    {
        [Fact]
        public void SumaAddsTheAssetToTheTotalsOfEveryLevel()
        {
            PlusZest_obiektow_u_mater_odp_W.PlusZest_obiektow_u_mater_odp_W procedure = PlusZest_obiektow_u_mater_odp_W.PlusZest_obiektow_u_mater_odp_W.Provide();
            using (Wydruk wydruk = Wydruk.Provide(Selekcja.Provide(procedure)))
            {
                wydruk.tableROB_KASTRA.WPBrutto.S_Kwota = 100m;
                wydruk.tableROB_KASTRA.UmNarast.S_Kwota = 40m;
                wydruk.tableROB_KASTRA.UmBiezRR.S_Kwota = 6m;
                wydruk.tableROB_KASTRA.UmKorRR.S_Kwota = 1m;
                Suma.Provide(wydruk).Run();
                wydruk.tableROB_KASTRA.WPBrutto.S_Kwota = 30m;
                wydruk.tableROB_KASTRA.UmNarast.S_Kwota = 5m;
                wydruk.tableROB_KASTRA.UmBiezRR.S_Kwota = 2m;
                wydruk.tableROB_KASTRA.UmKorRR.S_Kwota = 0m;
                Suma.Provide(wydruk).Run();

                Assert.Equal(130m, wydruk.v_KRST_WPBrutto.S_Kwota);
                Assert.Equal(45m, wydruk.v_MatOd_UmNarast.S_Kwota);
                Assert.Equal(9m, wydruk.v_Przed_UmPoczRok.S_Kwota);
            }
        }
    }
}
