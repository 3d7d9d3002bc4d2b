using Xunit;
using ZenteNor.PlusAnalityczne_zest_odpisow_PR;

namespace ZenteNor.Tests.Part008
{
    /// <summary>
    /// The analytical statement of balance and tax write-offs: Sumuj_Op adds the row's columns
    /// 16-22 to the totals of every level (class, subgroup, group, cost centre, plant, company),
    /// reaching them by their numbers in the procedure's task chain (procedure, Selekcja, Wydruk).
    /// </summary>
    public class PlusAnalityczne_zest_odpisow_PRTests
    {
        private static void Row(Wydruk wydruk, decimal wartosc, decimal bilansowy, decimal podatkowy)
        {
            wydruk.v_K_16.S_Kwota = wartosc;
            wydruk.v_K_17.S_Kwota = 40m;
            wydruk.v_K_18.S_Kwota = bilansowy;
            wydruk.v_K_19.S_Kwota = podatkowy;
            wydruk.v_K_20.S_Kwota = bilansowy > podatkowy ? bilansowy - podatkowy : 0;
            wydruk.v_K_21.S_Kwota = bilansowy < podatkowy ? bilansowy - podatkowy : 0;
            wydruk.v_K_22.S_Kwota = bilansowy - podatkowy;
            Sumuj_Op.Provide(wydruk).Run();
        }

        [Fact]
        public void SumujOpAddsTheRowToTheTotalsOfEveryLevel()
        {
            PlusAnalityczne_zest_odpisow_PR.PlusAnalityczne_zest_odpisow_PR procedure = new PlusAnalityczne_zest_odpisow_PR.PlusAnalityczne_zest_odpisow_PR(null);
            using (Wydruk wydruk = Wydruk.Provide(Selekcja.Provide(procedure)))
            {
                Row(wydruk, 1000m, 30m, 20m);
                Row(wydruk, 500m, 10m, 25m);

                Assert.Equal(1500m, wydruk.v_S_16_KRST.S_Kwota);
                Assert.Equal(80m, wydruk.v_S_17_PodGrp.S_Kwota);
                Assert.Equal(40m, wydruk.v_S_18_Grp.S_Kwota);
                Assert.Equal(45m, wydruk.v_S_19_Stan.S_Kwota);
                Assert.Equal(10m, wydruk.v_S_20_Zakl.S_Kwota);
                Assert.Equal(-15m, wydruk.v_S_21_Przeds.S_Kwota);
                Assert.Equal(-5m, wydruk.v_S_22_Przeds.S_Kwota);
                Assert.Equal(-5m, wydruk.v_S_22_KRST.S_Kwota);
            }
        }
    }
}
