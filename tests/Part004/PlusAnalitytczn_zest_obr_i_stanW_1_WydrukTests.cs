using System;
using System.IO;
using System.Linq;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
using Xunit;
using ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The analytic statement with factory numbers (W_1) printed to its end: Selekcja copies the
    /// month's cards into the work file, Wydruk prints them and closes the printout with the rule
    /// and the footer line its caller hands to the closing report line. The asset cards are a copy
    /// of their own (SetSource). The footer is made from the installation's row of MagicAdmParam (the
    /// FK system's table, which no entry of the program writes): without it the print ends with the
    /// rule alone, so the test gives the row, whatever an earlier test left there.
    /// </summary>
    [Collection("sequential")]
    public class PlusAnalitytczn_zest_obr_i_stanW_1_WydrukTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string cards = "amnkastra_obrw1_test" + salt;

        public PlusAnalitytczn_zest_obr_i_stanW_1_WydrukTests()
        {
            typeof(ZenteNor.App.Program).GetMethod("RegisterPrograms", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, null);
            TableAMNKaSTra.SetSource(cards);
            new TableAMNKaSTra().CreateTable();
            new DataEngine(new TableAMNKaSTra().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(cards)).Execute();
            new ViewMagicAdmParam().CreateTable();
            new DataEngine("FKSQL", "DELETE FROM MagicAdmParam").Execute();
            new DataEngine("FKSQL", "INSERT INTO MagicAdmParam (Firma1, Firma2, Firma3, Miasto, Poczta, Ulica, KTemp, System, Infra) VALUES ('', '', '', '', '', '', '', '', 'FIRMA')").Execute();
        }

        public void Dispose()
        {
            TableAMNKaSTra.ResetSource();
        }

        [Fact]
        public void ThePrintoutEndsWithTheClosingRule()
        {
            Card("A1", "Tokarka", 1000m, false);
            string[] lines = Statement();
            Assert.Contains(lines, l => l.Contains("TOKARKA") && l.Contains("FAB-77"));
            Assert.Equal(new string('-', 220), lines[lines.Length - 2].TrimEnd());
            Assert.StartsWith("   *** Koniec wydruku ***", lines[lines.Length - 1]);
        }

        /// <summary>
        /// Without disposals a card disposed of in full is left out only when its opening value and
        /// its increase for the month are both zero: each card is judged by its own amounts.
        /// </summary>
        [Fact]
        public void WithoutDisposalsADisposedCardWithAnOpeningValueIsPrinted()
        {
            Card("A1", "Tokarka", 1000m, true);
            Card("C3", "Frezarka", 0m, true);
            string[] lines = Statement();
            Assert.Contains(lines, l => l.Contains("TOKARKA"));
            Assert.DoesNotContain(lines, l => l.Contains("FREZARKA"));
        }

        private static void Card(string nrInw, string name, decimal gross, bool disposed)
        {
            TableAMNKaSTra card = new TableAMNKaSTra();
            card.Rok = 2024;
            card.Miesiac = 6;
            card.KRST = 491;
            card.NrInw = nrInw;
            card.Nazwa = name;
            card.DzEkspl = new DateTime(2020, 1, 15);
            card.SyZak = 1;
            card.SyStan = 2;
            card.WPBOMM = gross;
            card.NrFabr = "FAB-77";
            card.WskRozchCa = disposed;
            card.Insert();
        }

        private static string[] Statement()
        {
            string file = Path.Combine(Path.GetTempPath(), "obrw1_" + salt + ".txt");
            File.Delete(file);
            PlusAnalitytczn_zest_obr_i_stanW_1.PlusAnalitytczn_zest_obr_i_stanW_1 procedure = new PlusAnalitytczn_zest_obr_i_stanW_1.PlusAnalitytczn_zest_obr_i_stanW_1(null);
            procedure.v0_rok.Rok = 2024;
            procedure.P_rok.Rok = 2024;
            procedure.P_mc.Miesiac = 6;
            procedure.P_ST.Tak_Nie_P = true;
            procedure.P_Klucz = "D";
            procedure.P_Szeroki.Tak_Nie_P = true;
            procedure.P_zakl_do.SY_zakladu_Z = 999;
            procedure.P_StanKosz_do.Konto_anal_ = 9999999;
            procedure.P_KRST_do = 999;
            procedure.P_NrInw_do.S_Indeks = "ZZZZZZZZZZ";
            procedure.P_GrMaj_do.SySlownik = "ZZZZZZ";
            procedure.P_RoMaj_do.SySlownik = "ZZZZZZ";
            procedure.P_SSGW_do.SySlownik = "ZZZZZZ";
            procedure.P_RodzDz_do.SySlownik = "ZZZZZZ";
            procedure.P_Typ_do.SySlownik = "ZZZZZZ";
            procedure.P_DzEkspl_do.Data = new DateTime(9999, 12, 31);
            procedure.P_szerokosc_wydruku = 220;
            procedure.P_DL_strony.DL_strony_wydruku = 88;
            procedure.v_dl_nagl_PELNEGO = 10;
            procedure.v_dl_nagl_KROTK_ = 6;
            procedure.P_plik_LOS.Pelny_plik = file;
            Selekcja.Provide(procedure).Run();
            return File.ReadAllLines(file).Where(l => l.Trim().Length > 0).ToArray();
        }
    }
}
