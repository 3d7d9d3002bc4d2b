using Xunit;
using ZenteNor.PlusAnal_zest_amort_podatkAMWU017;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The tax depreciation statement's totals: Sumuj_Op reaches the record's amounts and the totals
    /// of Wydruk by their numbers in the procedure's task chain (procedure, Selekcja, Wydruk) and adds
    /// the record into every level, from KRST to the whole printout; the net value column is gross
    /// minus the tax depreciation unless the gross value is asked for.
    /// </summary>
    public class PlusAnal_zest_amort_podatkAMWU017Tests
    {
        [Fact]
        public void Sumuj_OpAddsTheRecordIntoTheTotalsOfEveryLevel()
        {
            PlusAnal_zest_amort_podatkAMWU017.PlusAnal_zest_amort_podatkAMWU017 procedure = new PlusAnal_zest_amort_podatkAMWU017.PlusAnal_zest_amort_podatkAMWU017(null);
            using (Wydruk wydruk = Wydruk.Provide(Selekcja.Provide(procedure)))
            {
                wydruk.v_WP_BO_P12.S_Kwota = 100m;
                wydruk.v_AmBiezZaOkres_P17.S_Kwota = 8m;
                wydruk.tableROB_KASTRA.WPBrutto.S_Kwota = 90m;
                wydruk.tableROB_KASTRA.AmPodNarast.S_Kwota = 30m;
                Sumuj_Op.Provide(wydruk).Run();
                wydruk.v_WP_BO_P12.S_Kwota = 50m;
                procedure.v_Brutto_AK = true;
                Sumuj_Op.Provide(wydruk).Run();

                Assert.Equal(150m, wydruk.v_S_WP_BO_KRST.S_Kwota);
                Assert.Equal(150m, wydruk.v_S_WP_BO_PodGrp.S_Kwota);
                Assert.Equal(150m, wydruk.v_S_WP_BO_Grp.S_Kwota);
                Assert.Equal(150m, wydruk.v_S_WP_BO_Stan.S_Kwota);
                Assert.Equal(150m, wydruk.v_S_WP_BO_Zakl.S_Kwota);
                Assert.Equal(150m, wydruk.v_S_WP_BO_Przeds.S_Kwota);
                Assert.Equal(16m, wydruk.v_S_Um_Roz_Przeds.S_Kwota);
                Assert.Equal(60m + 90m, wydruk.v_S_UB_Okr_Zakl.S_Kwota);
                Assert.Equal(60m, wydruk.v_S_WP_BZ_KRST.S_Kwota);
                Assert.Equal(0m, wydruk.v_S_Um_BO_KRST.S_Kwota);
            }
        }
    }
}
