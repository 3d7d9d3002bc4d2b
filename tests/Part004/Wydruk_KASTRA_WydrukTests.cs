using System;
using System.IO;
using System.Linq;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using Xunit;
using ZenteNor.Wydruk_EVRAZO;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The printout of the asset cards by the columns of a definition: Szer_Wydruku and DEF take the
    /// operator's columns, Selekcja makes the totals file (Tworz_sumy) and lets Wydruk print the
    /// month's cards in range under the frame of the columns (their numbers parted as the frame's),
    /// each line with its columns (a column counts the card's fields from its name on), by class
    /// (key B) with the class totals, and the whole printout's total of each summed column, the
    /// totals in the columns of the lines. The cards and the definitions are copies of their own
    /// (SetSource).
    /// </summary>
    [Collection("sequential")]
    public class Wydruk_KASTRA_WydrukTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string cards = "amnkastra_kastra_test" + salt;
        private static readonly string definitions = "defprzegl_kastra_test" + salt;
        private static readonly string sums = "rob_sumy_kastra_test" + salt;

        public Wydruk_KASTRA_WydrukTests()
        {
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiCentr.PlusiCentr));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiNaglowek_wydruku_WYDRUK.PlusiNaglowek_wydruku_WYDRUK));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusCentruj_tekst_PROC.PlusCentruj_tekst_PROC));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiNagl_strony_linia_2_PROC.PlusiNagl_strony_linia_2_PROC));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusStopka_wydruku_ZENREREX.PlusStopka_wydruku_ZENREREX));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiDaj_nazwe_miesiaca_nr.PlusiDaj_nazwe_miesiaca_nr));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiPicture_PROC.PlusiPicture_PROC));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiDaj_wersje_programu_proc.PlusiDaj_wersje_programu_proc));
            TableAMNKaSTra.SetSource(cards);
            TableDefPrzegl.SetSource(definitions);
            new TableAMNKaSTra().CreateTable();
            new TableDefPrzegl().CreateTable();
            new DataEngine(new TableAMNKaSTra().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(cards)).Execute();
            new DataEngine(new TableDefPrzegl().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(definitions)).Execute();
            // The totals file is the program's work file (a new one each run): no sums of an
            // earlier run.
            TableROB_Sumy_wydruku.SetSource(sums);
            new TableROB_Sumy_wydruku().CreateTable();
            new DataEngine(new TableROB_Sumy_wydruku().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(sums)).Execute();
            TableROB_Sumy_wydruku.ResetSource();
        }

        public void Dispose()
        {
            TableAMNKaSTra.ResetSource();
            TableDefPrzegl.ResetSource();
        }

        private static void Card(int month, string nrInw, long krst, decimal gross)
        {
            TableAMNKaSTra card = new TableAMNKaSTra();
            card.Rok = 2024;
            card.Miesiac = month;
            card.KRST = krst;
            card.NrInw = nrInw;
            card.Nazwa = "Biurko " + nrInw;
            card.DzEkspl = new DateTime(2020, 1, 15);
            card.SyZak = 1;
            card.SyStan = 2;
            card.SyMod = 3;
            card.WPBrutto = gross;
            card.Insert();
        }

        private static void Column(int number, int field, int width, string picture, bool summed)
        {
            TableDefPrzegl column = new TableDefPrzegl();
            column.BAZA.SySlownik = "KASTRA";
            column.Symbol.Operator = "JAN";
            column.NrKolumny.Nr_kolejny = number;
            column.PoleZBazy.Nr_kolejny = field;
            column.OpisKolumny.NazwaTresc_operacji = "Kolumna " + number;
            column.Picturea.Tresc = picture;
            column.SzerKolumny.Nr_kolejny = width;
            column.Podsumowywac.Tak_Nie_P = summed;
            column.Insert();
        }

        [Fact]
        public void TheMonthsCardsArePrintedWithTheDefinedColumnsAndTheirTotal()
        {
            Card(6, "A1", 491, 1000m);
            Card(6, "A2", 491, 500m);
            Card(6, "A3", 492, 200m);
            Card(5, "B9", 491, 70m);
            Column(1, 1, 20, "", false);
            Column(2, 9, 12, "#9.2", true);
            string file = Path.Combine(Path.GetTempPath(), "kastra_" + salt + ".txt");
            File.Delete(file);

            BribeVan_KASTRA.Wydruk_KASTRA procedure = new BribeVan_KASTRA.Wydruk_KASTRA();
            procedure.PAR_Baza.SySlownik = "KASTRA";
            procedure.PAR_Ident_.Operator = "JAN";
            Szer_Wydruku.Provide(procedure).Run();
            DEF.Provide(procedure).Run();
            procedure.v0_rok.Rok = 2024;
            procedure.P_rok.Rok = 2024;
            procedure.P_mc.Miesiac = 6;
            procedure.P_ST.Tak_Nie_P = true;
            procedure.P_Klucz = "B";
            procedure.P_Sum_rodzaj.Tak_Nie_P = true;
            procedure.P_zakl_do.SY_zakladu_Z = 999;
            procedure.P_StanKosz_do.Konto_anal_ = 9999999;
            procedure.P_MatOdp_do.Konto_anal_ = 9999999;
            procedure.P_KRST_do = 999;
            procedure.P_NrInw_do.S_Indeks = "ZZZZZZZZZZ";
            procedure.P_GrMaj_do.SySlownik = "ZZZZZZ";
            procedure.P_RoMaj_do.SySlownik = "ZZZZZZ";
            procedure.P_SSGW_do.SySlownik = "ZZZZZZ";
            procedure.P_RodzDz_do.SySlownik = "ZZZZZZ";
            procedure.P_Typ_do.SySlownik = "ZZZZZZ";
            procedure.P_DzEkspl_do.Data = new DateTime(9999, 12, 31);
            procedure.P_DL_strony.DL_strony_wydruku = 60;
            procedure.v_dl_nagl_pelnego = 10;
            procedure.v_dl_nagl_krotkieg = 6;
            procedure.v_NR_Strony_wydruku = 1;
            procedure.P_plik_LOS.Pelny_plik = file;
            procedure.v_plik_na_sumy.Pelny_plik = sums;
            procedure.v_Plik_Opcja.Pelny_plik = "rob_opcje_kastra_test" + salt;
            Selekcja.Provide(procedure).Run();

            string[] lines = File.ReadAllLines(file);
            Assert.Contains("|  1  |   2  |      3     |         4          |     5      |", lines.Select(l => l.TrimEnd()));
            string a1 = lines.Single(l => l.Contains("Biurko A1")).TrimEnd();
            Assert.EndsWith(1000m.ToString("0.00"), a1);
            Assert.DoesNotContain(lines, l => l.Contains("Biurko B9"));
            // The class total stands under the cards' amounts; the printout's total is framed at
            // the print width (27 + 21 + 13 columns).
            string kind = lines.Single(l => l.StartsWith("Ogółem rodzaj   491")).TrimEnd();
            Assert.EndsWith(1500m.ToString("0.00"), kind);
            Assert.Equal(a1.Length, kind.Length);
            string total = lines.Single(l => l.StartsWith("|Ogółem wydruk")).TrimEnd();
            Assert.EndsWith(1700m.ToString("0.00") + "|", total);
            Assert.Equal(61, total.Length);
        }
    }
}
