/*
 * Checks the per-sheet and overall totals of the comparative stocktaking statement. The
 * constructor gives TableDalrafenInw an emptied copy of its own. The test writes one line on sheet
 * 1 (field P1) and one on sheet 2 (field P2), runs Selekcja so it prints to a temp file, then
 * picks out the "Ogółem" lines. After collapsing their spacing, it matches each against a pattern
 * with culture-neutral separators.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using RalsaDex;
using Xunit;
using ZenteNor.PlusZest_porownawcze_dalrafen_inw_W;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The comparative statement of two sheets of one month printed to a file by sheet: each
    /// sheet's "Ogółem arkusz" holds that sheet's lines alone, the print's total both sheets'.
    /// A month's sheets are numbered on across its stocktaking fields, as Tworzenie arkuszy makes
    /// them. The sheet lines are a copy of their own (SetSource).
    /// </summary>
    [Collection("sequential")]
    public class PlusZest_porownawcze_dalrafen_inw_W_WydrukTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string sheets = "dalrafeninw_por_test" + salt;

        public PlusZest_porownawcze_dalrafen_inw_W_WydrukTests()
        {
            typeof(ZenteNor.App.Program).GetMethod("RegisterPrograms", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            Keyboard.KeyClear();
            TableDalrafenInw.SetSource(sheets);
            // The source is switched before CreateTable and the DELETE, so both act on the copy
            // and not on the shared sheet table.
            new TableDalrafenInw().CreateTable();
            new DataEngine(new TableDalrafenInw().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(sheets)).Execute();
        }

        public void Dispose()
        {
            TableDalrafenInw.ResetSource();
        }

        private static void Line(string field, int sheet, string number, int book, int counted, decimal value)
        {
            TableDalrafenInw line = new TableDalrafenInw();
            line.Rok.Rok = 2024;
            line.Mies.Miesiac = 6;
            line.SyPoSpis.SySlownik = field;
            line.NrDalrafen = sheet;
            line.LpDalrafen = 1;
            line.KRST.KRST = 491;
            line.NrInw.S_Indeks = number;
            line.Nazwa.NZ_asortymentu = "Biurko " + number;
            line.SyZak.SY_zakladu_Z = 1;
            line.IloKs = book;
            line.IloSp = counted;
            // The values are quantity times unit value. Line("P1", 1, "H11-002", 1, 0, 1200m)
            // gives WarKs 1200, WarSp 0, IloRoznica -1 and WarRoznica -1200.
            line.WarKs.S_Kwota = book * value;
            line.WarSp.S_Kwota = counted * value;
            line.IloRoznica = counted - book;
            line.WarRoznica.S_Kwota = (counted - book) * value;
            line.Insert();
        }

        [Fact]
        public void EachSheetsTotalHoldsItsOwnLines()
        {
            Line("P1", 1, "H11-002", 1, 0, 1200m);
            Line("P2", 2, "H11-003", 1, 2, 800m);
            string file = Path.Combine(Path.GetTempPath(), "porownawcze_" + salt + ".txt");
            File.Delete(file);

            PlusZest_porownawcze_dalrafen_inw_W.PlusZest_porownawcze_dalrafen_inw_W procedure = new PlusZest_porownawcze_dalrafen_inw_W.PlusZest_porownawcze_dalrafen_inw_W(null);
            procedure.P_rok.Rok = 2024;
            procedure.v0_rok.Rok = 2024;
            procedure.P_mc.Miesiac = 6;
            procedure.P_Klucz = "1";
            procedure.P_szerokosc_wydruku = 220;
            procedure.P_DL_strony.DL_strony_wydruku = 60;
            procedure.P_PoleSpis_do.SySlownik = "ZZZZZZ";
            procedure.P_zakl_do.SY_zakladu_Z = 999;
            procedure.P_StanKosz_do.Konto_anal_ = 9999999;
            procedure.P_MatOdp_do.Konto_anal_ = 9999999;
            procedure.P_KRST_do = 999;
            // An upper bound of 999 covers sheets 1 and 2, and the other "_do" bounds are set just
            // as wide, so neither line is filtered out.
            procedure.P_NrDalrafen_do = 999;
            procedure.P_NrInw_do.S_Indeks = "ZZZZZZZZZZ";
            procedure.P_plik_LOS.Pelny_plik = file;
            Selekcja.Provide(procedure).Run();

            // Splitting on spaces with RemoveEmptyEntries and joining with single spaces removes
            // the print's column padding. The patterns then depend only on the order of the
            // figures.
            string[] totals = File.ReadAllLines(file).Where(l => l.Contains("Ogółem")).Select(l => string.Join(" ", l.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))).ToArray();
            // The amounts as the culture writes them: 1 200,00 or 1,200.00.
            Assert.Equal(3, totals.Length);
            // Sheet 1 holds only H11-002: book 1, counted 0, value 1200, then 1 and 1200 for the
            // missing unit, then 0 and 0 for a surplus.
            Assert.Matches(@"^Ogółem arkusz 1 0 1\D200\D00 1 1\D200\D00 0 0\D00$", totals[0]);
            // Sheet 2 holds only H11-003: book 1, counted 2, value 800, no shortage, and a surplus
            // of 1 worth 800.
            Assert.Matches(@"^Ogółem arkusz 1 2 800\D00 0 0\D00 1 800\D00$", totals[1]);
            // The print's total adds both sheets: 1+1=2 in the book, 0+2=2 counted, 1200+800=2000,
            // then the shortage from sheet 1 and the surplus from sheet 2.
            Assert.Matches(@"^Ogółem wydruk 2 2 2\D000\D00 1 1\D200\D00 1 800\D00$", totals[2]);
        }
    }
}
