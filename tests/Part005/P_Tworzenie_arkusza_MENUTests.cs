/*
 * Runs the two sheet-building tasks in their required order against private copies of four tables.
 * Kastra_Filtr fills the work table from the month's cards, then Filtr_Arkusz numbers the selected
 * cards onto sheets in the sheets table. Both tasks share one Tworzenie object, which carries the
 * procedure's options and the work table name between them. Each test inserts cards, sets the
 * options on the procedure, runs both tasks and reads back the sheet rows.
 */
using System;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.P_Tworzenie_arkusza_MENU;

namespace ZenteNor.Tests.Part005
{
    /// <summary>
    /// Building a stock-take sheet: Kastra_Filtr copies the month's cards within the ranges into the
    /// work file, Filtr_Arkusz lays them out on sheets in the chosen key's order and writes the sheet
    /// lines. Own copies of the tables (SetSource).
    /// </summary>
    public class P_Tworzenie_arkusza_MENUTests : IDisposable
    {
        /// <summary>
        /// Seed 17 and a 24-bit mask give one stable, non-negative suffix per build directory,
        /// shared by all four table names.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string cards = "amnkastra_tworzenie" + salt;
        private static readonly string sheets = "dalrafeninw_tworzenie" + salt;
        private static readonly string transfers = "dokprzerz_tworzenie" + salt;
        private static readonly string work = "kastrakop_tworzenie" + salt;

        public P_Tworzenie_arkusza_MENUTests()
        {
            // Redirects each table class to its private copy; this must happen before CreateTable
            // and the DELETEs below, or they would act on the default tables.
            TableAMNKaSTra.SetSource(cards);
            TableDalrafenInw.SetSource(sheets);
            TableDokPrzerz.SetSource(transfers);
            TableKastra_KOP.SetSource(work);
            new TableAMNKaSTra().CreateTable();
            new TableDalrafenInw().CreateTable();
            new TableDokPrzerz().CreateTable();
            new TableKastra_KOP().CreateTable();
            // The work table is emptied while its source points at the copy, and then switched
            // back at once. The tests reach the copy only by naming it in v_plik_filtr.Pelny_plik,
            // which is why Dispose leaves this class alone.
            new DataEngine(new TableKastra_KOP().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(work)).Execute();
            TableKastra_KOP.ResetSource();
            new DataEngine(new TableAMNKaSTra().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(cards)).Execute();
            new DataEngine(new TableDalrafenInw().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(sheets)).Execute();
            new DataEngine(new TableDokPrzerz().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(transfers)).Execute();
        }

        public void Dispose()
        {
            TableAMNKaSTra.ResetSource();
            TableDalrafenInw.ResetSource();
            TableDokPrzerz.ResetSource();
        }

        /// <summary>
        /// Inserts one card for year 2026, month 11, with KRST 491 and a gross value of 1500. It
        /// passes an empty string for each dictionary field. disposed sets WskRozchCa, the flag
        /// that the option Bez_rozchodow_ is tested against.
        /// </summary>
        private static void Card(string number, int plant, bool disposed)
        {
            TableAMNKaSTra card = new TableAMNKaSTra();
            card.Rok = 2026; card.Miesiac = 11; card.KRST = 491; card.NrInw = number;
            card.SyZak = plant; card.SyStan = 3; card.SyMod = 4; card.Nazwa = "Biurko " + number; card.WPBrutto = 1500m;
            card.SyGrRoMaj = ""; card.SyRoMaj = ""; card.SyGoWy = ""; card.SyRodzDz = ""; card.SyTyp = ""; card.SyRodzWNP = "";
            card.WskRozchCa = disposed;
            card.Insert();
        }

        [Fact]
        public void CardsWithinTheRangesGoOnASheetPerPlantNumberedFromOne()
        {
            // Three live cards, two in plant 1 and one in plant 2, plus A4 in plant 1, which is
            // disposed and must be left out.
            Card("A1", 1, false); Card("A2", 1, false); Card("A3", 2, false); Card("A4", 1, true);
            ZenteNor.P_Tworzenie_arkusza_MENU.P_Tworzenie_arkusza_MENU procedure = new ZenteNor.P_Tworzenie_arkusza_MENU.P_Tworzenie_arkusza_MENU(null);
            procedure.v0_Rok.Rok = 2026; procedure.v0_Mc.Miesiac = 11; procedure.v0_SyPolSpis.SySlownik = "P1";
            procedure.v0_Spis_na_Dzien.Data = new DateTime(2026, 11, 30);
            // The upper bounds are set high enough to take in every card; the lower bounds keep
            // the procedure's defaults.
            procedure.v0_Zak_Do.SY_zakladu_Z = 999; procedure.v0_Stan_Do.Konto_anal_ = 9999999; procedure.v0_Mat_Do.Konto_anal_ = 9999999;
            procedure.v0_KRST_DO.KRST = 999; procedure.v0_NrInw_Do.S_Indeks = "ZZZZZZ";
            procedure.v0_ST.Tak_Nie_P = true; procedure.v0_Bez_rozchodow_.Tak_Nie_P = true;
            procedure.v0_Klucz = "3"; procedure.v0_PodmArkusz.Tak_Nie_P = true; procedure.v0_JedenWiele_Arkus = "J"; procedure.v0_Numer_narastod_1 = "O";
            Tworzenie build = new Tworzenie(procedure);
            // The work table name must be set before Kastra_Filtr runs, because Filtr_Arkusz reads
            // the cards from the same file.
            build.v_plik_filtr.Pelny_plik = work;
            Kastra_Filtr.Provide(build).Run();
            Filtr_Arkusz.Provide(build).Run();

            DataEngine rows = new DataEngine(new TableDalrafenInw().GetDatabase(), "SELECT NrInw, NrDalrafen, LpDalrafen, SyZak, SyPoSpis FROM " + DataEngine.MakeSafeName(sheets) + " ORDER BY NrInw");
            rows.InitSource();
            // Three rows means A4 was filtered out. Each string is NrInw, sheet number, line
            // number and plant; SyPoSpis repeats the field chosen on the procedure.
            Assert.Equal(3, rows.RowCount());
            Assert.Equal(new[] { "A1 1 1 1", "A2 1 2 1", "A3 2 1 2" }, Enumerable.Range(0, 3).Select(i => rows.ReadRow(i)["NrInw"].ToString().Trim() + " " + rows.ReadRow(i)["NrDalrafen"] + " " + rows.ReadRow(i)["LpDalrafen"] + " " + rows.ReadRow(i)["SyZak"]).ToArray());
            Assert.Equal("P1", rows.ReadRow(0)["SyPoSpis"].ToString().Trim());
        }

        [Fact]
        public void ASecondFieldsSheetsRunOnAfterTheMonthsLastSheet()
        {
            Card("A1", 1, false); Card("A2", 2, false);
            ZenteNor.P_Tworzenie_arkusza_MENU.P_Tworzenie_arkusza_MENU procedure = new ZenteNor.P_Tworzenie_arkusza_MENU.P_Tworzenie_arkusza_MENU(null);
            procedure.v0_Rok.Rok = 2026; procedure.v0_Mc.Miesiac = 11; procedure.v0_SyPolSpis.SySlownik = "P1";
            // An upper plant bound of 1 lets only A1 through on the first pass, so it lands on
            // sheet 1 under P1.
            procedure.v0_Zak_Do.SY_zakladu_Z = 1; procedure.v0_Stan_Do.Konto_anal_ = 9999999; procedure.v0_Mat_Do.Konto_anal_ = 9999999;
            procedure.v0_KRST_DO.KRST = 999; procedure.v0_NrInw_Do.S_Indeks = "ZZZZZZ"; procedure.v0_ST.Tak_Nie_P = true;
            procedure.v0_Klucz = "1"; procedure.v0_JedenWiele_Arkus = "J"; procedure.v0_Numer_narastod_1 = "O";
            Tworzenie build = new Tworzenie(procedure);
            build.v_plik_filtr.Pelny_plik = work;
            Kastra_Filtr.Provide(build).Run();
            Filtr_Arkusz.Provide(build).Run();
            // P2 takes the cards of the month not yet on a sheet.
            procedure.v0_SyPolSpis.SySlownik = "P2"; procedure.v0_Zak_Do.SY_zakladu_Z = 999; procedure.v0_Tworzyc_NastRek.Tak_Nie_P = true;
            // The same build object is run again, so the second pass writes into the same sheets
            // table. A1 already stands on a sheet, so only A2 is taken, and its sheet number goes
            // on from 1 to 2.
            Kastra_Filtr.Provide(build).Run();
            Filtr_Arkusz.Provide(build).Run();

            DataEngine rows = new DataEngine(new TableDalrafenInw().GetDatabase(), "SELECT NrInw, NrDalrafen, SyPoSpis FROM " + DataEngine.MakeSafeName(sheets) + " ORDER BY NrInw");
            rows.InitSource();
            Assert.Equal(new[] { "A1 1 P1", "A2 2 P2" }, Enumerable.Range(0, rows.RowCount()).Select(i => rows.ReadRow(i)["NrInw"].ToString().Trim() + " " + rows.ReadRow(i)["NrDalrafen"] + " " + rows.ReadRow(i)["SyPoSpis"].ToString().Trim()).ToArray());
        }

        /// <summary>
        /// In mobile stocktaking a card goes on the sheet as not yet counted: its quantity and
        /// value differences are both the shortage, with the same sign (book minus counted).
        /// </summary>
        [Fact]
        public void AMobileSheetLineHoldsTheShortageWithOneSign()
        {
            Card("A1", 1, false);
            ZenteNor.P_Tworzenie_arkusza_MENU.P_Tworzenie_arkusza_MENU procedure = new ZenteNor.P_Tworzenie_arkusza_MENU.P_Tworzenie_arkusza_MENU(null);
            procedure.v0_Rok.Rok = 2026; procedure.v0_Mc.Miesiac = 11; procedure.v0_SyPolSpis.SySlownik = "P1";
            procedure.v0_Zak_Do.SY_zakladu_Z = 999; procedure.v0_Stan_Do.Konto_anal_ = 9999999; procedure.v0_Mat_Do.Konto_anal_ = 9999999;
            procedure.v0_KRST_DO.KRST = 999; procedure.v0_NrInw_Do.S_Indeks = "ZZZZZZ"; procedure.v0_ST.Tak_Nie_P = true;
            procedure.v0_Klucz = "1"; procedure.v0_JedenWiele_Arkus = "J"; procedure.v0_Numer_narastod_1 = "O";
            // The single card gives a counted quantity of 0, a quantity difference of 1 and a
            // value difference equal to its WPBrutto of 1500, and all three are asserted together.
            procedure.vJestInwMobilna.Tak_Nie_P = true;
            Tworzenie build = new Tworzenie(procedure);
            build.v_plik_filtr.Pelny_plik = work;
            Kastra_Filtr.Provide(build).Run();
            Filtr_Arkusz.Provide(build).Run();

            DataEngine rows = new DataEngine(new TableDalrafenInw().GetDatabase(), "SELECT IloSp, IloRoznica, WarRoznica FROM " + DataEngine.MakeSafeName(sheets));
            rows.InitSource();
            Assert.Equal(1, rows.RowCount());
            // The invariant culture makes the decimal print with a point whatever the machine's
            // locale, so the string compare holds.
            Assert.Equal("0 1 1500.00", rows.ReadRow(0)["IloSp"] + " " + rows.ReadRow(0)["IloRoznica"] + " " + ((decimal)rows.ReadRow(0)["WarRoznica"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
        }
    }
}
