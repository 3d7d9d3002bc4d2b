/*
 * Tests the month-by-month statement: building its working rows from documents and printing them.
 * Each test inserts asset cards and documents through Card and Document into emptied salted
 * copies, and builds the procedure through Procedure with the period and open ranges. The first
 * two tests run R_i_M through Select and read the working table back with Rows and Amount. The
 * third runs the whole Selekcja into a temp file and compares its lines. Table amounts are
 * compared as invariant-culture text; printed amounts are compared with every space removed.
 */
using System;
using System.IO;
using System.Linq;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using Xunit;
using ZenteNor.P_Analitytczn_zest_obr_i_stan_1;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The month-by-month statement's selection: R_i_M runs Tworz_rob for each month of the period,
    /// which puts each asset's documents of the month into one working row (its opening values
    /// from the B document, the depreciation of the O documents added up), and then, as zero rows
    /// are not to be printed, Kasuj_zerowe deletes the rows whose amounts are all 0; Wydruk prints
    /// the working file with the totals of each plant and of the whole. The documents, the asset
    /// cards and the working file are copies of their own (SetSource).
    /// </summary>
    [Collection("sequential")]
    public class P_Analitytczn_zest_obr_i_stan_1Tests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string documents = "kardok_obrstan1_test" + salt;
        private static readonly string cards = "amnkastra_obrstan1_test" + salt;
        /// <summary>
        /// The working table's name. Select hands it to the run through v_plik_rob, and Rows
        /// queries it by the same name.
        /// </summary>
        private static readonly string work = "rob_kardok_obrstan1_test" + salt;

        public P_Analitytczn_zest_obr_i_stan_1Tests()
        {
            TableKarDok.SetSource(documents);
            TableAMNKaSTra.SetSource(cards);
            TableROB_KarDok_II.SetSource(work);
            new TableKarDok().CreateTable();
            new TableAMNKaSTra().CreateTable();
            new TableROB_KarDok_II().CreateTable();
            new DataEngine(new TableKarDok().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(documents)).Execute();
            new DataEngine(new TableAMNKaSTra().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(cards)).Execute();
            new DataEngine(new TableROB_KarDok_II().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(work)).Execute();
            // The work table's source is reset as soon as it is emptied, which is why Dispose
            // resets only the documents and the cards.
            TableROB_KarDok_II.ResetSource();
        }

        public void Dispose()
        {
            TableKarDok.ResetSource();
            TableAMNKaSTra.ResetSource();
        }

        /// <summary>
        /// Defaults to a card of March 2024 in KRST 491.
        /// </summary>
        private static void Card(string nrInw, int year = 2024, int month = 3)
        {
            Card(nrInw, year, month, 491);
        }

        private static void Card(string nrInw, int year, int month, int krst)
        {
            TableAMNKaSTra card = new TableAMNKaSTra();
            card.Rok = year;
            card.Miesiac = month;
            card.KRST = krst;
            card.NrInw = nrInw;
            card.Nazwa = "Biurko " + nrInw;
            card.DzEkspl = new DateTime(2020, 1, 15);
            card.Insert();
        }

        private static void Document(string nrInw, string kind, int number, decimal grossOpening, decimal depreciationOpening, decimal depreciation, int year = 2024, int month = 3)
        {
            // Defaults the document to plant 1 and KRST 491, the same KRST the short Card overload
            // uses.
            Document(nrInw, kind, number, grossOpening, depreciationOpening, depreciation, year, month, 1, 491);
        }

        /// <summary>
        /// Inserts one document: the kind fills RodzOper and SyOper, and SyDok is the kind plus D
        /// (BD, OD). The amounts go to the opening gross value, the opening depreciation and the
        /// current depreciation.
        /// </summary>
        private static void Document(string nrInw, string kind, int number, decimal grossOpening, decimal depreciationOpening, decimal depreciation, int year, int month, int plant, int krst)
        {
            TableKarDok document = new TableKarDok();
            document.Rok.Rok = year;
            document.SyZak.SY_zakladu_Z = plant;
            document.Mies.Miesiac = month;
            // Packs year and month into one number: 2023 and 12 give 202312, which is lower than
            // 202401.
            document.RokPlusmiec = year * 100 + month;
            document.KRST.KRST = krst;
            document.NrInw.S_Indeks = nrInw;
            // Adding an int to a string concatenates them: 491 and A1 give 491A1.
            document.KRSTPlusNrInw = krst + nrInw;
            document.RodzOper = kind;
            document.SyDok.SY_dokumentu_Z = kind + "D";
            document.SyOper = kind;
            document.NrDok.NR_dokumentu = number;
            document.SyGrWNP.SySlownik = "";
            // The 28th exists in every month, so any month passed in gives a valid issue date.
            document.DzWyst.Data = new DateTime(year, month, 28);
            document.WPBOMM.S_Kwota = grossOpening;
            document.UmBOMM.S_Kwota = depreciationOpening;
            document.UmBiez.S_Kwota = depreciation;
            document.Insert();
        }

        [Fact]
        public void EachAssetGetsOneRowOfTheMonthAndZeroRowsGo()
        {
            Card("A1");
            Card("B2");
            // A1 has its opening 1000 and 200 from the B document and 10 + 5 = 15 from the O
            // documents. B2 has only zeros, so its row is deleted, leaving one row.
            Document("A1", "B", 1, 1000m, 200m, 0m);
            Document("A1", "O", 2, 0m, 0m, 10m);
            Document("A1", "O", 3, 0m, 0m, 5m);
            Document("B2", "B", 4, 0m, 0m, 0m);
            Select(2024, 3, 2024, 3);

            DataEngine rows = Rows();
            Assert.Equal(1, rows.RowCount());
            Assert.Equal("A1", Convert.ToString(rows.ReadRow(0)["NrInw"]).Trim());
            Assert.Equal("1000.00", Amount(rows, "WPBOMM"));
            Assert.Equal("200.00", Amount(rows, "UmBOMM"));
            Assert.Equal("15.00", Amount(rows, "UmBiez"));
        }

        /// <summary>
        /// R_i_M runs Tworz_rob once a month of the period, across the turn of the year too: each
        /// month's documents are taken once, the later month's depreciation added to the asset's row.
        /// </summary>
        [Fact]
        public void EachMonthOfThePeriodIsTakenOnceAcrossTheYearEnd()
        {
            Card("A1", 2024, 1);
            // The B document and the 10 fall in December 2023, the 5 in January 2024. Over the
            // period 2023-12 to 2024-01 each month is taken once, so the opening 1000 counts once
            // and the depreciation adds up to 15.
            Document("A1", "B", 1, 1000m, 200m, 0m, 2023, 12);
            Document("A1", "O", 2, 0m, 0m, 10m, 2023, 12);
            Document("A1", "O", 3, 0m, 0m, 5m, 2024, 1);
            Select(2023, 12, 2024, 1);

            DataEngine rows = Rows();
            Assert.Equal(1, rows.RowCount());
            Assert.Equal("1000.00", Amount(rows, "WPBOMM"));
            Assert.Equal("15.00", Amount(rows, "UmBiez"));
        }

        /// <summary>
        /// Selekcja prints each asset's line with its closing values (the opening value, the
        /// opening depreciation plus the month's), each plant on its page with its own totals, and
        /// the total of both plants at the end.
        /// </summary>
        [Fact]
        public void SelekcjaPrintsTheAssetsWithTheTotalsOfEachPlant()
        {
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiNazwa_ROB_losowy.PlusiNazwa_ROB_losowy));
            ClassRepository.Repository.Register(typeof(ZenteNor.Daj_sciezke_TEMPSystem_PROC.Daj_sciezke_TEMPSystem_PROC));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiKasuj_ROB.PlusiKasuj_ROB));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusCentruj_tekst_PROC.PlusCentruj_tekst_PROC));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiNagl_strony_linia_2_PROC.PlusiNagl_strony_linia_2_PROC));
            Card("A1", 2024, 3, 491);
            Card("A2", 2024, 3, 491);
            Card("C3", 2024, 3, 802);
            // Plant 1 holds A1 (1000 and 200, plus 10) and A2 (500 and 100). Plant 2 holds C3 (300
            // and 0, plus 7).
            Document("A1", "B", 1, 1000m, 200m, 0m, 2024, 3, 1, 491);
            Document("A1", "O", 2, 0m, 0m, 10m, 2024, 3, 1, 491);
            Document("A2", "B", 3, 500m, 100m, 0m, 2024, 3, 1, 491);
            Document("C3", "B", 4, 300m, 0m, 0m, 2024, 3, 2, 802);
            Document("C3", "O", 5, 0m, 0m, 7m, 2024, 3, 2, 802);
            string file = Path.Combine(Path.GetTempPath(), "obrstan1_" + salt + ".txt");
            File.Delete(file);
            P_Analitytczn_zest_obr_i_stan_1.P_Analitytczn_zest_obr_i_stan_1 procedure = Procedure(2024, 3, 2024, 3);
            procedure.tableAMParAmorLink70.WzorNrInw = "XXXXXXXXXX";
            procedure.P_szerokosc_wydruku = 255;
            procedure.P_DL_strony.DL_strony_wydruku = 60;
            procedure.v_dl_nagl_PELNEGO = 10;
            procedure.v_dl_nagl_KROTK_ = 6;
            procedure.v_NR_Strony_wydruku = 1;
            procedure.P_plik_LOS.Pelny_plik = file;
            Selekcja.Provide(procedure).Run();

            // Spaces are removed from every line, so the amounts compare regardless of column
            // padding; Amounts builds its text the same way.
            string[] lines = File.ReadAllLines(file).Select(l => l.Replace(" ", "")).ToArray();
            string a1 = lines.Single(l => l.Contains("BIURKOA1"));
            // A1's line carries its opening 1000 and 200 and ends with 10, 1000 and 200 + 10 =
            // 210.
            Assert.Contains(Amounts(1000m, 200m), a1);
            Assert.EndsWith(Amounts(10m, 1000m, 210m), a1);
            string[] plants = lines.Where(l => l.Contains("ZAKŁAD")).ToArray();
            Assert.Equal(2, plants.Length);
            // Plant 1 totals 1000 + 500 = 1500 and 200 + 100 = 300, closing at 10, 1500 and 310.
            // Plant 2 closes at 7, 300 and 0 + 7 = 7. The grand total is 17, 1800 and 317, and
            // each of these closing groups is followed by a bar.
            Assert.Contains(Amounts(1500m, 300m), plants[0]);
            Assert.Contains(Amounts(10m, 1500m, 310m) + "|", plants[0]);
            Assert.Contains(Amounts(7m, 300m, 7m) + "|", plants[1]);
            Assert.Contains(Amounts(17m, 1800m, 317m) + "|", lines.Single(l => l.Contains("WYDRUK")));
            // Plant 1's total line comes before C3's line, so plant 1 is closed before plant 2's
            // assets are printed.
            Assert.True(Array.IndexOf(lines, plants[0]) < Array.FindIndex(lines, l => l.Contains("BIURKOC3")));
        }

        private static string Amounts(params decimal[] amounts)
        {
            // Formats each amount with the print picture and drops its spaces, then joins them, so
            // several adjacent columns match as one run of text.
            return string.Concat(amounts.Select(a => Language.Str(a, "N#########.##C").Replace(" ", "")));
        }

        private static void Select(int yearFrom, int monthFrom, int yearTo, int monthTo)
        {
            // Runs only R_i_M, the month loop over the selection, so the working table is filled
            // but nothing is printed.
            Selekcja selekcja = Selekcja.Provide(Procedure(yearFrom, monthFrom, yearTo, monthTo));
            selekcja.v_plik_rob.Pelny_plik = work;
            R_i_M.Provide(selekcja).Run();
        }

        private static P_Analitytczn_zest_obr_i_stan_1.P_Analitytczn_zest_obr_i_stan_1 Procedure(int yearFrom, int monthFrom, int yearTo, int monthTo)
        {
            // Gets the procedure through Provide(), sets the period and opens every upper bound so
            // no card or document is filtered out.
            P_Analitytczn_zest_obr_i_stan_1.P_Analitytczn_zest_obr_i_stan_1 procedure = P_Analitytczn_zest_obr_i_stan_1.P_Analitytczn_zest_obr_i_stan_1.Provide();
            procedure.P_rok_Od.Rok = yearFrom;
            procedure.P_mc_Od.Miesiac = monthFrom;
            procedure.P_rok_Do.Rok = yearTo;
            procedure.P_mc_Do.Miesiac = monthTo;
            procedure.P_ST.Tak_Nie_P = true;
            procedure.P_zakl_do.SY_zakladu_Z = 999;
            procedure.P_KRST_do = 999;
            procedure.P_GrMaj_do.SySlownik = "ZZZZZZ";
            procedure.P_RoMaj_do.SySlownik = "ZZZZZZ";
            procedure.P_SSGW_do.SySlownik = "ZZZZZZ";
            procedure.P_RodzDz_do.SySlownik = "ZZZZZZ";
            procedure.P_Typ_do.SySlownik = "ZZZZZZ";
            procedure.P_DzEkspl_do.Data = new DateTime(9999, 12, 31);
            return procedure;
        }

        private static DataEngine Rows()
        {
            DataEngine rows = new DataEngine(new TableROB_KarDok_II().GetDatabase(), "SELECT NrInw, WPBOMM, UmBOMM, UmBiez FROM " + DataEngine.MakeSafeName(work) + " ORDER BY NrInw");
            rows.InitSource();
            return rows;
        }

        private static string Amount(DataEngine rows, string column)
        {
            // ReadRow(0) is the first row by NrInw. Invariant culture with 0.00 turns 15 into
            // 15.00 on any machine.
            return Convert.ToDecimal(rows.ReadRow(0)[column]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
