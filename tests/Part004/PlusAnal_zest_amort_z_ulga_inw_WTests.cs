using System;
using System.IO;
using System.Linq;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using Xunit;
using ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The statement's subtotals: Suma adds the row's six amounts (gross value, accumulated
    /// depreciation, balance, tax and non-deductible depreciation, relief) to the totals of each
    /// level, reaching them by their numbers in the procedure's task chain (procedure, Selekcja,
    /// Wydruk).
    /// </summary>
    public class PlusAnal_zest_amort_z_ulga_inw_WTests
    {
        [Fact]
        public void SumaAddsTheRowToTheTotalsOfEveryLevel()
        {
            PlusAnal_zest_amort_z_ulga_inw_W.PlusAnal_zest_amort_z_ulga_inw_W procedure = new PlusAnal_zest_amort_z_ulga_inw_W.PlusAnal_zest_amort_z_ulga_inw_W(null);
            using (Wydruk wydruk = Wydruk.Provide(Selekcja.Provide(procedure)))
            {
                wydruk.tableAMNKaSTra.WPBrutto = 100m;
                wydruk.tableAMNKaSTra.UmNarast = 40m;
                wydruk.v_Ulga.S_Kwota = 7m;
                Suma.Provide(wydruk).Run();
                wydruk.tableAMNKaSTra.WPBrutto = 30m;
                wydruk.tableAMNKaSTra.UmNarast = 5m;
                wydruk.v_Ulga.S_Kwota = 1m;
                Suma.Provide(wydruk).Run();

                Assert.Equal(130m, wydruk.v_S_WP_KRST.S_Kwota);
                Assert.Equal(130m, wydruk.v_S_WP_Przeds.S_Kwota);
                Assert.Equal(45m, wydruk.v_S_Um_Grp.S_Kwota);
                Assert.Equal(8m, wydruk.v_S_Ulga_Stan.S_Kwota);
                Assert.Equal(8m, wydruk.v_S_Ulga_Przeds.S_Kwota);
            }
        }

        /// <summary>
        /// The narrow total row of a classification (level K) prints the special tax depreciation
        /// and the relief each in its own column.
        /// </summary>
        [Fact]
        public void TheClassificationTotalPrintsTheSpecialTaxDepreciation()
        {
            string file = Path.Combine(Path.GetTempPath(), "ulga_krst_" + (AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF) + ".txt");
            PlusAnal_zest_amort_z_ulga_inw_W.PlusAnal_zest_amort_z_ulga_inw_W procedure = new PlusAnal_zest_amort_z_ulga_inw_W.PlusAnal_zest_amort_z_ulga_inw_W(null);
            procedure.v0_rok.Rok = 2024;
            procedure.P_szerokosc_wydruku = 136;
            Selekcja selekcja = Selekcja.Provide(procedure);
            selekcja.IODrukarkaEkranPlik = new TextOutputEngine(null, file);
            using (Wydruk wydruk = Wydruk.Provide(selekcja))
            {
                wydruk.tableAMNKaSTra.KRST = 491;
                wydruk.v_S_AmPodS_KRST.S_Kwota = 333.33m;
                wydruk.v_S_Ulga_KRST.S_Kwota = 444.44m;
                Ogolem.Provide(wydruk).Run("K");
                selekcja.IODrukarkaEkranPlik.Generate();
            }
            string text = File.ReadAllText(file, System.Text.Encoding.Default);
            Assert.Contains(Language.Str(333.33m, "N#########.##C").Trim(), text);
            Assert.Contains(Language.Str(444.44m, "N#########.##C").Trim(), text);
        }
    }
}
