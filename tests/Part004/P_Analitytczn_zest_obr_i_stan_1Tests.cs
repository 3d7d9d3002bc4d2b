using System;
using System.Linq;
using KMPRuntime.Database;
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
    /// are not to be printed, Kasuj_zerowe deletes the rows whose amounts are all 0. The documents,
    /// the asset cards and the working file are copies of their own (SetSource).
    /// </summary>
    [Collection("sequential")]
    public class P_Analitytczn_zest_obr_i_stan_1Tests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string documents = "kardok_obrstan1_test" + salt;
        private static readonly string cards = "amnkastra_obrstan1_test" + salt;
        private static readonly string work = "rob_kardok_obrstan1_test" + salt;

        public P_Analitytczn_zest_obr_i_stan_1Tests()
        {
            Keyboard.KeyClear();
            Keyboard.KeyPut("<Enter>");
            Keyboard.PoolKeyBuffer();
            TableKarDok.SetSource(documents);
            TableAMNKaSTra.SetSource(cards);
            TableROB_KarDok_II.SetSource(work);
            new TableKarDok().CreateTable();
            new TableAMNKaSTra().CreateTable();
            new TableROB_KarDok_II().CreateTable();
            new DataEngine(new TableKarDok().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(documents)).Execute();
            new DataEngine(new TableAMNKaSTra().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(cards)).Execute();
            new DataEngine(new TableROB_KarDok_II().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(work)).Execute();
            TableROB_KarDok_II.ResetSource();
        }

        public void Dispose()
        {
            TableKarDok.ResetSource();
            TableAMNKaSTra.ResetSource();
        }

        private static void Card(string nrInw, int year = 2024, int month = 3)
        {
            TableAMNKaSTra card = new TableAMNKaSTra();
            card.Rok = year;
            card.Miesiac = month;
            card.KRST = 491;
            card.NrInw = nrInw;
            card.Nazwa = "Biurko " + nrInw;
            card.DzEkspl = new DateTime(2020, 1, 15);
            card.Insert();
        }

        private static void Document(string nrInw, string kind, int number, decimal grossOpening, decimal depreciationOpening, decimal depreciation, int year = 2024, int month = 3)
        {
            TableKarDok document = new TableKarDok();
            document.Rok.Rok = year;
            document.SyZak.SY_zakladu_Z = 1;
            document.Mies.Miesiac = month;
            document.RokPlusmiec = year * 100 + month;
            document.KRST.KRST = 491;
            document.NrInw.S_Indeks = nrInw;
            document.KRSTPlusNrInw = "491" + nrInw;
            document.RodzOper = kind;
            document.SyDok.SY_dokumentu_Z = kind + "D";
            document.SyOper = kind;
            document.NrDok.NR_dokumentu = number;
            document.SyGrWNP.SySlownik = "";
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
            Document("A1", "B", 1, 1000m, 200m, 0m, 2023, 12);
            Document("A1", "O", 2, 0m, 0m, 10m, 2023, 12);
            Document("A1", "O", 3, 0m, 0m, 5m, 2024, 1);
            Select(2023, 12, 2024, 1);

            DataEngine rows = Rows();
            Assert.Equal(1, rows.RowCount());
            Assert.Equal("1000.00", Amount(rows, "WPBOMM"));
            Assert.Equal("15.00", Amount(rows, "UmBiez"));
        }

        private static void Select(int yearFrom, int monthFrom, int yearTo, int monthTo)
        {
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
            Selekcja selekcja = Selekcja.Provide(procedure);
            selekcja.v_plik_rob.Pelny_plik = work;
            R_i_M.Provide(selekcja).Run();
        }

        private static DataEngine Rows()
        {
            DataEngine rows = new DataEngine(new TableROB_KarDok_II().GetDatabase(), "SELECT NrInw, WPBOMM, UmBOMM, UmBiez FROM " + DataEngine.MakeSafeName(work) + " ORDER BY NrInw");
            rows.InitSource();
            return rows;
        }

        private static string Amount(DataEngine rows, string column)
        {
            return Convert.ToDecimal(rows.ReadRow(0)[column]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
