using System;
using System.IO;
using System.Linq;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Report;
using RalsaDex;
using Xunit;
using ZenteNor.PlusInformacje_o_obiekcie_W;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The object information print shows, for the object in hand, the depreciation it took in each
    /// month of the year (book and tax, current plus correction): Odpisy_faktyczne runs Odpisy_1,
    /// which puts each month's amounts into its month fields by program field number, and prints
    /// them. Run on its own copy of AMNKaSTra (SetSource). A page break of a narrow print prints the
    /// narrow page header on every page.
    /// </summary>
    public class PlusInformacje_o_obiekcie_WTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string cards = "amnkastra_informacje" + salt;

        public PlusInformacje_o_obiekcie_WTests()
        {
            TableAMNKaSTra.SetSource(cards);
            new TableAMNKaSTra().CreateTable();
            new DataEngine(new TableAMNKaSTra().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(cards)).Execute();
        }

        public void Dispose()
        {
            TableAMNKaSTra.ResetSource();
        }

        private static void Add(int miesiac, decimal bil, decimal bilKor, decimal pod, decimal podKor)
        {
            TableAMNKaSTra card = new TableAMNKaSTra();
            card.Rok = 2024;
            card.Miesiac = miesiac;
            card.KRST = 491;
            card.NrInw = "A1";
            card.AmBilBiezMM = bil;
            card.AmBilKorMM = bilKor;
            card.AmPodBiezMM = pod;
            card.AmPodKorMM = podKor;
            card.Insert();
        }

        [Fact]
        public void EachMonthShowsItsBookAndTaxDepreciation()
        {
            Add(3, 100m, -5m, 80m, 0m);
            Add(4, 100m, 0m, 80m, 2m);
            string printed = Path.GetTempFileName();
            PlusInformacje_o_obiekcie_W.PlusInformacje_o_obiekcie_W procedure = new PlusInformacje_o_obiekcie_W.PlusInformacje_o_obiekcie_W(null);
            procedure.P_rok.Rok = 2024;
            Selekcja selection = Selekcja.Provide(procedure);
            selection.IODrukarkaEkranPlik = new TextOutputEngine(selection, printed);
            using (Wydruk print = Wydruk.Provide(selection))
            {
                print.tableAMNKaSTra.KRST = 491;
                print.tableAMNKaSTra.NrInw = "A1";
                Odpisy_faktyczne months = Odpisy_faktyczne.Provide(print);
                months.Run();

                Assert.Equal(new[] { 0m, 0m, 95m, 100m }, new[] { months.B_I.S_Kwota, months.B_II.S_Kwota, months.B_III.S_Kwota, months.B_IV.S_Kwota });
                Assert.Equal(new[] { 80m, 82m }, new[] { months.P_III.S_Kwota, months.P_IV.S_Kwota });
            }
            selection.IODrukarkaEkranPlik.Generate();
            string[] lines = File.ReadAllLines(printed);
            File.Delete(printed);
            string march = lines.First(l => l.Contains("Marzec"));
            // Amounts are printed in the culture the program runs in (GlobalInit sets it).
            Assert.Contains(95m.ToString("0.00"), march);
            Assert.Contains(80m.ToString("0.00"), march);
        }

        /// <summary>
        /// Runs a page-break step of the parts (Czesci_skladowe), notes (Cz_3_Notes) or entries
        /// (Dekretacja) of a narrow print, with the first page's header already printed, plant, cost
        /// centre and material-responsible key E, and gives back the lines it printed.
        /// </summary>
        private static string[] LaterPageOfANarrowPrint(Action<Wydruk> pageBreak)
        {
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiNagl_strony_linia_2_PROC.PlusiNagl_strony_linia_2_PROC));
            string printed = Path.GetTempFileName();
            PlusInformacje_o_obiekcie_W.PlusInformacje_o_obiekcie_W procedure = new PlusInformacje_o_obiekcie_W.PlusInformacje_o_obiekcie_W(null);
            procedure.P_Szeroki.Tak_Nie_P = false;
            procedure.P_szerokosc_wydruku = 136;
            procedure.P_Klucz = "E";
            procedure.Czy_byl_NAGL_wydruku = true;
            Selekcja selection = Selekcja.Provide(procedure);
            selection.IODrukarkaEkranPlik = new TextOutputEngine(selection, printed);
            using (Wydruk print = Wydruk.Provide(selection))
                pageBreak(print);
            selection.IODrukarkaEkranPlik.Generate();
            string[] lines = File.ReadAllLines(printed);
            File.Delete(printed);
            return lines;
        }

        /// <summary>
        /// A later page of a narrow print gets the narrow page header, as the first page does: the
        /// plant and the cost centre, without the wide header's material-responsible person.
        /// </summary>
        [Fact]
        public void ALaterPageOfANarrowPrintHasTheNarrowHeader()
        {
            foreach (Action<Wydruk> pageBreak in new Action<Wydruk>[] {
                print => Pocz_STRONY_2.Provide(PlusInformacje_o_obiekcie_W.Czesci_skladowe.Provide(print)).Run(),
                print => Pocz_STRONY_5.Provide(Cz_3_Notes.Provide(print)).Run(),
                print => Pocz_STRONY_1.Provide(Dekretacja.Provide(print)).Run() })
            {
                string plant = LaterPageOfANarrowPrint(pageBreak).First(l => l.StartsWith("Zakład"));
                Assert.Contains("Stan.koszt.", plant);
                Assert.DoesNotContain("Mater.odp.", plant);
            }
        }
    }
}
