using Xunit;
using ZenteNor.PlusWydruk_nowy_Odzyskany;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The depreciation statement sums each printed object into the totals of all seven levels
    /// (class, subgroup, group, person, cost centre, plant, whole): Dodaj_sumy adds its value,
    /// depreciation and write-offs into Wydruk's sums by program field number, one level a pass.
    /// </summary>
    public class PlusWydruk_nowy_OdzyskanyTests
    {
        [Fact]
        public void EachObjectIsAddedToTheSumsOfEveryLevel()
        {
            PlusWydruk_nowy_Odzyskany.PlusWydruk_nowy_Odzyskany procedure = new PlusWydruk_nowy_Odzyskany.PlusWydruk_nowy_Odzyskany(null);
            using (Wydruk print = Wydruk.Provide(Selekcja.Provide(procedure)))
            {
                print.tableAMNKaSTraLink37.WPBrutto = 1000m;
                print.tableAMNKaSTraLink37.UmNarast = 300m;
                print.tableAMNKaSTraLink37.AmPodNarast = 250m;
                print.tableAMNKaSTraLink37.AmNKUPRR = 10m;
                print.tableAMNKaSTraLink37.AmNKUPMM = 2m;
                print.v_odpisBilZaOkres.S_Kwota = 50m;
                print.v_odpisPodZaOkres.S_Kwota = 40m;
                Dodaj_sumy.Provide(print).Run();
                print.tableAMNKaSTraLink37.WPBrutto = 500m;
                Dodaj_sumy.Provide(print).Run();

                Assert.Equal(new[] { 1500m, 1500m, 1500m, 1500m, 1500m, 1500m, 1500m },
                    new[] { print.v_KRST_WPBrutto.S_Kwota, print.v_PodGr_WPBrutto.S_Kwota, print.v_Grp_WPBrutto.S_Kwota, print.v_MatOd_WPBrutto.S_Kwota, print.v_StanK_WPBrutto.S_Kwota, print.v_Zak_WPBrutto.S_Kwota, print.v_Przed_WPBrutto.S_Kwota });
                Assert.Equal(600m, print.v_Zak_UmNarast.S_Kwota);
                Assert.Equal(100m, print.v_KRST_OdpBilOkres.S_Kwota);
                Assert.Equal(500m, print.v_Przed_AmPodNar.S_Kwota);
                Assert.Equal(80m, print.v_StanK_OdpPodOkres.S_Kwota);
                Assert.Equal(20m, print.v_MatOd_AmNKUPRR.S_Kwota);
                Assert.Equal(4m, print.v_Przed_AmNKUPMM.S_Kwota);
            }
        }
    }
}
