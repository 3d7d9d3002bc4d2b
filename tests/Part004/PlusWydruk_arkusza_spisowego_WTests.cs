/*
 * Exercises the stock-take sheet printout end to end against a table of its own. The constructor
 * registers the helper procedures, queues Enter for the print, points TableDalrafenInw at the
 * salted table, creates it and empties it, in that order. Each test inserts sheet lines, sets the
 * procedure's year, month, upper range bounds, page sizes and output file, runs Selekcja, then
 * searches the written text. Dispose undoes the table redirection.
 */
using System;
using System.IO;
using System.Linq;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using Xunit;
using ZenteNor.PlusWydruk_arkusza_spisowego_W;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The stock-take sheet printout: Selekcja runs Wydruk over the sheet lines of the chosen year
    /// and month within the chosen ranges and writes the sheet into the file of the print
    /// settings. The sheet lines are a copy of their own (SetSource).
    /// </summary>
    [Collection("sequential")]
    public class PlusWydruk_arkusza_spisowego_WTests : IDisposable
    {
        /// <summary>
        /// Folds every character of the base directory into a hash (start 17, times 31 plus the
        /// char, wrapping on overflow); masking with 0xFFFFFF keeps the low 24 bits, so the suffix
        /// is between 0 and 16777215 and never negative. For a directory "a" it would be 17*31+97 =
        /// 624.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string sheets = "dalrafeninw_ark_test" + salt;

        public PlusWydruk_arkusza_spisowego_WTests()
        {
            // Registration runs in the constructor, so it is repeated before every test of the
            // class.
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiNaglowek_wydruku_WYDRUK.PlusiNaglowek_wydruku_WYDRUK));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusCentruj_tekst_PROC.PlusCentruj_tekst_PROC));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiNagl_strony_linia_2_PROC.PlusiNagl_strony_linia_2_PROC));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusStopka_wydruku_ZENREREX.PlusStopka_wydruku_ZENREREX));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiDaj_wersje_programu_proc.PlusiDaj_wersje_programu_proc));
            // The print is started with Enter: a last key Esc left by an earlier run would ask
            // whether to stop the print.
            Keyboard.KeyClear();
            Keyboard.KeyPut("<Enter>");
            Keyboard.PoolKeyBuffer();
            // SetSource must come before CreateTable and before any new TableDalrafenInw, or those
            // rows would go to the table's usual source.
            TableDalrafenInw.SetSource(sheets);
            new TableDalrafenInw().CreateTable();
            // The salted table outlives a test run, so rows from an earlier test are deleted here;
            // MakeSafeName wraps the table name before it is put into the SQL.
            new DataEngine(new TableDalrafenInw().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(sheets)).Execute();
        }

        public void Dispose()
        {
            // Without this reset, later tests in other classes would keep reading and writing the
            // salted table.
            TableDalrafenInw.ResetSource();
        }

        /// <summary>
        /// Only the month, line number, inventory number and sheet differ between lines. Year 2024,
        /// field P1, plant 1, stock 2 and KRST 491 are fixed, and one piece is both booked and
        /// counted. The tests look for the name upper-cased.
        /// </summary>
        private static void Line(int month, int lp, string number, int sheet = 1)
        {
            TableDalrafenInw line = new TableDalrafenInw();
            line.Rok.Rok = 2024;
            line.Mies.Miesiac = month;
            line.SyPoSpis.SySlownik = "P1";
            line.NrDalrafen = sheet;
            line.LpDalrafen = lp;
            line.KRST.KRST = 491;
            line.NrInw.S_Indeks = number;
            line.Nazwa.NZ_asortymentu = "Biurko " + number;
            line.SyZak.SY_zakladu_Z = 1;
            line.SyStan.Konto_anal_ = 2;
            line.IloKs = 1;
            line.IloSp = 1;
            line.Insert();
        }

        [Fact]
        public void SheetPrintsTheLinesOfTheMonth()
        {
            // Two June lines and one May line: only the June ones match P_mc = 6.
            Line(6, 1, "A1");
            Line(6, 2, "A2");
            Line(5, 3, "B9");
            string file = Path.Combine(Path.GetTempPath(), "arkusz_" + salt + ".txt");
            // Old output is deleted first, so the read below sees only this run's print.
            File.Delete(file);

            PlusWydruk_arkusza_spisowego_W.PlusWydruk_arkusza_spisowego_W procedure = new PlusWydruk_arkusza_spisowego_W.PlusWydruk_arkusza_spisowego_W(null);
            procedure.P_rok.Rok = 2024;
            procedure.P_mc.Miesiac = 6;
            procedure.P_Klucz = "3";
            procedure.P_szerokosc_wydruku = 136;
            procedure.P_DL_strony.DL_strony_wydruku = 88;
            // The upper bounds are set wide so that every inserted line falls inside the ranges.
            procedure.P_PoleSpis_do.SySlownik = "ZZZZZZ";
            procedure.P_zakl_do.SY_zakladu_Z = 999;
            procedure.P_StanKosz_do.Konto_anal_ = 9999999;
            procedure.P_MatOdp_do.Konto_anal_ = 9999999;
            procedure.P_KRST_do = 999;
            procedure.P_NrDalrafen_do = 99999;
            procedure.P_NrInw_do.S_Indeks = "ZZZZZZZZZZ";
            procedure.P_plik_LOS.Pelny_plik = file;
            Selekcja.Provide(procedure).Run();

            string text = File.ReadAllText(file);
            Assert.Contains("BIURKO A1", text);
            Assert.Contains("BIURKO A2", text);
            Assert.DoesNotContain("BIURKO B9", text);
        }

        [Fact]
        public void PageBreakAtASheetChangeTakesTheShortHeaderOfTheValueColumns()
        {
            // Sheet 1 and sheet 2, so the sheet changes between the two lines.
            Line(6, 1, "A1", 1);
            Line(6, 2, "A2", 2);
            string file = Path.Combine(Path.GetTempPath(), "arkusz_w_" + salt + ".txt");
            File.Delete(file);

            PlusWydruk_arkusza_spisowego_W.PlusWydruk_arkusza_spisowego_W procedure = new PlusWydruk_arkusza_spisowego_W.PlusWydruk_arkusza_spisowego_W(null);
            procedure.P_rok.Rok = 2024;
            procedure.P_mc.Miesiac = 6;
            procedure.P_Klucz = "1";
            procedure.P_DrukWartosc.Tak_Nie_P = true;
            procedure.P_szerokosc_wydruku = 136;
            // A page of 11 lines, against 88 in the first test, keeps the page short around the
            // sheet change.
            procedure.P_DL_strony.DL_strony_wydruku = 11;
            procedure.P_PoleSpis_do.SySlownik = "ZZZZZZ";
            procedure.P_zakl_do.SY_zakladu_Z = 999;
            procedure.P_StanKosz_do.Konto_anal_ = 9999999;
            procedure.P_MatOdp_do.Konto_anal_ = 9999999;
            procedure.P_KRST_do = 999;
            procedure.P_NrDalrafen_do = 99999;
            procedure.P_NrInw_do.S_Indeks = "ZZZZZZZZZZ";
            procedure.P_plik_LOS.Pelny_plik = file;
            Selekcja.Provide(procedure).Run();

            // The columns 10 and 11 belong to the short header of the print without values.
            string text = File.ReadAllText(file);
            Assert.Contains("BIURKO A2", text);
            Assert.DoesNotContain("|    10   |     11    |", text);
        }
    }
}
