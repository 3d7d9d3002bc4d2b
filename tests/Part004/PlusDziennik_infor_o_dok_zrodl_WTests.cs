using System;
using Xunit;
using ZenteNor.PlusDziennik_infor_o_dok_zrodl_W;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The journal with the information of the source documents totals each document it prints by
    /// its kind (Sumuj): a partial income adds its gross value, its accumulated depreciation and its
    /// current depreciation with the correction to the partial-income totals of every level, from
    /// the document symbol (3) to the printout (0); a document of no kind adds nothing.
    /// </summary>
    public class PlusDziennik_infor_o_dok_zrodl_WTests
    {
        [Fact]
        public void APartialIncomeGoesToThePartialIncomeTotalsOfEveryLevel()
        {
            PlusDziennik_infor_o_dok_zrodl_W.PlusDziennik_infor_o_dok_zrodl_W procedure = new PlusDziennik_infor_o_dok_zrodl_W.PlusDziennik_infor_o_dok_zrodl_W(null);
            using (Wydruk printing = Wydruk.Provide(Selekcja.Provide(procedure)))
            {
                printing.tableROB_DokOper_Dzienik.WskPrzychCz.Tak_Nie_P = true;
                printing.tableROB_DokOper_Dzienik.WPBrutto.S_Kwota = 1000m;
                printing.tableROB_DokOper_Dzienik.UmNarast.S_Kwota = 400m;
                printing.tableROB_DokOper_Dzienik.UmBiez.S_Kwota = 30m;
                printing.tableROB_DokOper_Dzienik.UmKor.S_Kwota = 5m;
                Sumuj.Provide(printing).Run();
                printing.tableROB_DokOper_Dzienik.WskPrzychCz.Tak_Nie_P = false;
                Sumuj.Provide(printing).Run();

                Assert.Equal(new[] { 1000m, 1000m, 1000m, 1000m }, new[] { printing.v_MilaroCz_3_WP.S_Kwota, printing.v_MilaroCz_2_WP.S_Kwota, printing.v_MilaroCz_1_WP.S_Kwota, printing.v_MilaroCz_0_WP.S_Kwota });
                Assert.Equal(400m, printing.v_MilaroCz_0_Um.S_Kwota);
                Assert.Equal(35m, printing.v_MilaroCz_0_OdpBiez.S_Kwota);
                Assert.Equal(0m, printing.v_MilaroCa_0_WP.S_Kwota);
                Assert.Equal(0m, printing.v_RozCz_3_WP.S_Kwota);
            }
        }
    }
}
