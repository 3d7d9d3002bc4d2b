using Xunit;
using ZenteNor.PlusZest_porownawcze_dalrafen_inw_W;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The comparative statement's totals: Sumuj adds the sheet line in hand to the totals of the
    /// sheet, the stocktaking field and the whole print, which it reaches by their numbers in the
    /// procedure's task chain (procedure, Selekcja, Wydruk): book and counted quantities, book
    /// value, and the shortage or the surplus by quantity and value.
    /// </summary>
    public class PlusZest_porownawcze_dalrafen_inw_WTests
    {
        private static void Line(Wydruk wydruk, int book, int counted, decimal value, decimal difference)
        {
            wydruk.tableDalrafenInw.IloKs = book;
            wydruk.tableDalrafenInw.IloSp = counted;
            wydruk.tableDalrafenInw.WarKs.S_Kwota = value;
            wydruk.tableDalrafenInw.IloRoznica = counted - book;
            wydruk.tableDalrafenInw.WarRoznica.S_Kwota = difference;
            Sumuj.Provide(wydruk).Run();
        }

        [Fact]
        public void SumujAddsTheLineToTheTotalsOfEachLevel()
        {
            PlusZest_porownawcze_dalrafen_inw_W.PlusZest_porownawcze_dalrafen_inw_W procedure = new PlusZest_porownawcze_dalrafen_inw_W.PlusZest_porownawcze_dalrafen_inw_W(null);
            using (Wydruk wydruk = Wydruk.Provide(Selekcja.Provide(procedure)))
            {
                Line(wydruk, 5, 3, 600m, -240m);
                Line(wydruk, 1, 2, 50m, 50m);

                Assert.Equal(new[] { 6, 6, 6 }, new[] { wydruk.v_Ilo_ks_DALRAFEN, wydruk.v_Ilo_ks_PODM, wydruk.v_Ilo_ks_WYDR });
                Assert.Equal(5, wydruk.v_Ilo_spis_WYDR);
                Assert.Equal(650m, wydruk.v_War_ks_PODM.S_Kwota);
                Assert.Equal(2, wydruk.v_Nie_ilo_DALRAFEN);
                Assert.Equal(240m, wydruk.v_Nie_war_WYDR.S_Kwota);
                Assert.Equal(1, wydruk.v_Nad_ilo_PODM);
                Assert.Equal(50m, wydruk.v_Nad_war_DALRAFEN.S_Kwota);
            }
        }
    }
}
