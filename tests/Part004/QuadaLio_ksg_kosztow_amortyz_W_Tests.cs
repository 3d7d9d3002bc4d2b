using KMPRuntime.Lang;
using RalsaDex;
using Xunit;
using ZenteNor.QuadaLio_ksg_kosztow_amortyz_W_;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The book of depreciation costs' totals: Sumy adds the cost row in hand to the totals of the
    /// cost key, the synthetic account, the cost centre, the plant and the whole print, which it
    /// reaches by their numbers in the procedure's task chain (procedure, Selekcja, Wydruk); where
    /// balance and tax depreciation are both kept (v_PnB) the non-deductible column takes Kol8 and
    /// the tax-over-balance column Kol9.
    /// </summary>
    public class QuadaLio_ksg_kosztow_amortyz_W_Tests
    {
        [Fact]
        public void WithoutARangeTheOptionWorkFileIsTheTablesOwn()
        {
            // No range chosen (v_Czy_Opcja off): Selekcja names the option work file from a blank
            // v_Plik_Opcja, and Buduj_ROB creates and reads it.
            QuadaLio_ksg_kosztow_amortyz_W_.QuadaLio_ksg_kosztow_amortyz_W_ procedure = new QuadaLio_ksg_kosztow_amortyz_W_.QuadaLio_ksg_kosztow_amortyz_W_(null);
            Assert.False(procedure.v_Czy_Opcja);
            TableROB_Opcje.SetSource(Strings.STrim(procedure.v_Plik_Opcja.Pelny_plik));
            try
            {
                TableROB_Opcje options = new TableROB_Opcje();
                options.SetFields("KRST,NrInw");
                options.CreateTable();
                options.SetWhereFilter("(KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
                KMPRuntime.Database.DataEngine rows = options.GetSource();
                rows.AddQuery("KRSTMin", 491);
                rows.AddQuery("NrInwMin", "NIEMA" + procedure.GetHashCode());
                rows.InitSource();
                Assert.False(rows.HasRow(0));
            }
            finally
            {
                TableROB_Opcje.ResetSource();
            }
        }

        [Fact]
        public void TheSelectionWindowsOKButtonKeepsItsCaption()
        {
            // vButtonOK stays blank: BindControls shows the "&O.K." given alongside it.
            using (Online online = new Online(new QuadaLio_ksg_kosztow_amortyz_W_.QuadaLio_ksg_kosztow_amortyz_W_(null)))
            {
                online.executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
                online.BindControls(null, null);
                Assert.Equal("&O.K.", online.ButtonO_K_.Text);
            }
        }

        [Fact]
        public void SumyAddsTheRowToEveryLevel()
        {
            QuadaLio_ksg_kosztow_amortyz_W_.QuadaLio_ksg_kosztow_amortyz_W_ procedure = new QuadaLio_ksg_kosztow_amortyz_W_.QuadaLio_ksg_kosztow_amortyz_W_(null);
            procedure.v_PnB = true;
            using (Wydruk wydruk = Wydruk.Provide(Selekcja.Provide(procedure)))
            {
                wydruk.tableROB_Rozkosz.AmBil.S_Kwota = 100m;
                wydruk.tableROB_Rozkosz.AmPod.S_Kwota = 80m;
                wydruk.tableROB_Rozkosz.AmNKUP.S_Kwota = 20m;
                wydruk.tableROB_Rozkosz.Kol8.S_Kwota = 7m;
                wydruk.tableROB_Rozkosz.Kol9.S_Kwota = 3m;
                Sumy.Provide(wydruk).Run();
                Sumy.Provide(wydruk).Run();

                Assert.Equal(new[] { 200m, 200m, 200m, 200m, 200m }, new[] { wydruk.v_S_AmBil_Subs.S_Kwota, wydruk.v_S_AmBil_Synt.S_Kwota, wydruk.v_S_AmBil_Stan.S_Kwota, wydruk.v_S_AmBil_Zak.S_Kwota, wydruk.v_S_AmBil_Wydr.S_Kwota });
                Assert.Equal(160m, wydruk.v_S_AmPod_Zak.S_Kwota);
                Assert.Equal(14m, wydruk.v_S_AmNKUP_Wydr.S_Kwota);
                Assert.Equal(6m, wydruk.v_S_AmPB_Stan.S_Kwota);
            }
        }
    }
}
