using Xunit;
using ZenteNor.DrateVio_Bravedor_ksg_kosztow_am_;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The book of depreciation costs with the booking order (DrateVio) totals: Sumy_KOP adds the cost row in
    /// hand to the totals it reaches by their numbers in the procedure's task chain (procedure, Selekcja,
    /// Wydruk); where book and tax depreciation are both kept (v_PnB) and the tax amount is the greater,
    /// the non-deductible amount goes to the tax-over-balance totals, not to the non-deductible ones.
    /// </summary>
    public class DrateVio_Bravedor_ksg_kosztow_am_Tests
    {
        [Fact]
        public void SumyKopPutsTheNonDeductibleAmountUnderTaxOverBalance()
        {
            DrateVio_Bravedor_ksg_kosztow_am_.DrateVio_Bravedor_ksg_kosztow_am_ procedure = new DrateVio_Bravedor_ksg_kosztow_am_.DrateVio_Bravedor_ksg_kosztow_am_(null);
            procedure.v_PnB = true;
            using (Wydruk wydruk = Wydruk.Provide(Selekcja.Provide(procedure)))
            {
                wydruk.tableROB_Rozkosz.AmBil.S_Kwota = 100m;
                wydruk.tableROB_Rozkosz.AmPod.S_Kwota = 120m;
                wydruk.tableROB_Rozkosz.AmNKUP.S_Kwota = 20m;
                Sumy_KOP.Provide(wydruk).Run();

                Assert.Equal(new[] { 100m, 100m, 100m, 100m, 100m }, new[] { wydruk.v_S_AmBil_Subs.S_Kwota, wydruk.v_S_AmBil_Synt.S_Kwota, wydruk.v_S_AmBil_Stan.S_Kwota, wydruk.v_S_AmBil_Zak.S_Kwota, wydruk.v_S_AmBil_Wydr.S_Kwota });
                Assert.Equal(120m, wydruk.v_S_AmPod_Wydr.S_Kwota);
                Assert.Equal(0m, wydruk.v_S_AmNKUP_Zak.S_Kwota);
                Assert.Equal(20m, wydruk.v_S_AmPB_Stan.S_Kwota);
            }
        }
    }
}
