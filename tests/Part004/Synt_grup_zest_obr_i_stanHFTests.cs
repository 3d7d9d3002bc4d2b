using Xunit;
using ZenteNor.Synt_grup_zest_obr_i_stanHF;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The collective summary's totals over a range of months: Sumuj reaches the row's ten
    /// amounts and the two sets of totals of Zbiorowka by their numbers in the procedure's task
    /// chain (procedure, Sterowanie, ZakPlusStan, Zbiorowka).
    /// </summary>
    public class Synt_grup_zest_obr_i_stanHFTests
    {
        [Fact]
        public void SumujAddsTheRowsAmountsToTheGroupAndGrandTotals()
        {
            Synt_grup_zest_obr_i_stanHF.Synt_grup_zest_obr_i_stanHF procedure = new Synt_grup_zest_obr_i_stanHF.Synt_grup_zest_obr_i_stanHF(null);
            Zbiorowka zbiorowka = Zbiorowka.Provide(ZakPlusStan.Provide(Sterowanie.Provide(procedure)));
            zbiorowka.tableROBZbiorowka.WPBO.S_Kwota = 100m;
            zbiorowka.tableROBZbiorowka.UmBiezUmKor.S_Kwota = 12m;
            zbiorowka.v_WP_Netto.S_Kwota = 70m;
            Sumuj.Provide(zbiorowka).Run();
            zbiorowka.tableROBZbiorowka.WPBO.S_Kwota = 50m;
            zbiorowka.tableROBZbiorowka.UmBiezUmKor.S_Kwota = 3m;
            zbiorowka.v_WP_Netto.S_Kwota = 45m;
            Sumuj.Provide(zbiorowka).Run();

            Assert.Equal(150m, zbiorowka.v_WP_BO_WNPST.S_Kwota);
            Assert.Equal(15m, zbiorowka.v_UmBPlusK_WNPST.S_Kwota);
            Assert.Equal(115m, zbiorowka.v_WNetto_WNPST.S_Kwota);
            Assert.Equal(150m, zbiorowka.v_WP_BO_Og.S_Kwota);
            Assert.Equal(115m, zbiorowka.v_WNetto_Og.S_Kwota);
        }
    }
}
