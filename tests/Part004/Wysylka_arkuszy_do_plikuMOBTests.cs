/*
 * Sends stock-take sheets to the mobile scanners using private copies of five tables: sheet lines,
 * the shared records, plant-to-shared-symbol links, plants, and shared plants. The test seeds
 * plant 7 for 2024, links it to shared symbol 70, and writes lines on sheets 1, 2 and 5. It then
 * runs Selekcja for month 12 of 2024, sheets 1 to 2 and code K1. Reading the shared table back
 * ordered by NrInw shows which lines were sent and what each record carries.
 */
using System;
using System.Linq;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
using Xunit;
using ZenteNor.Wysylka_arkuszy_do_plikuMOB;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// Sending stock-take sheets to the mobile scanners: the procedure's Selekcja checks that every
    /// plant of the chosen sheets has a shared symbol, then Tworz_pliki writes one shared record per
    /// sheet line of the month and sheet range under the installation's code (the plant's shared
    /// symbol, nothing counted yet). Own copies of the tables (SetSource).
    /// </summary>
    public class Wysylka_arkuszy_do_plikuMOBTests : IDisposable
    {
        /// <summary>
        /// A 24-bit hash of the base directory keeps table names apart between runs from different
        /// directories.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string sheets = "dalrafeninw_wysylka_test" + salt;
        private static readonly string shared = "dalrafeninwwsp_wysylka_test" + salt;
        private static readonly string plantSymbols = "szakldodi_wysylka_test" + salt;
        private static readonly string plants = "amszakl_wysylka_test" + salt;
        private static readonly string sharedPlants = "szaklwsp_wysylka_test" + salt;

        public Wysylka_arkuszy_do_plikuMOBTests()
        {
            TableDalrafenInw.SetSource(sheets);
            TableDalrafenInwWspolny.SetSource(shared);
            TableSZaklDodI.SetSource(plantSymbols);
            TableAMSZakl.SetSource(plants);
            TableSZaklWspolny.SetSource(sharedPlants);
            new TableDalrafenInw().CreateTable();
            new TableDalrafenInwWspolny().CreateTable();
            new TableSZaklDodI().CreateTable();
            new TableAMSZakl().CreateTable();
            new TableSZaklWspolny().CreateTable();
            // Each copy is emptied after it is created, so only the rows this test inserts take
            // part.
            new DataEngine(new TableDalrafenInw().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(sheets)).Execute();
            new DataEngine(new TableDalrafenInwWspolny().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(shared)).Execute();
            new DataEngine(new TableSZaklDodI().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(plantSymbols)).Execute();
            new DataEngine(new TableAMSZakl().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(plants)).Execute();
            new DataEngine(new TableSZaklWspolny().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(sharedPlants)).Execute();
            // PlusiCentr is registered so the procedure can get it from the repository while it
            // runs.
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiCentr.PlusiCentr));
        }

        public void Dispose()
        {
            TableDalrafenInw.ResetSource();
            TableDalrafenInwWspolny.ResetSource();
            TableSZaklDodI.ResetSource();
            TableAMSZakl.ResetSource();
            TableSZaklWspolny.ResetSource();
        }

        /// <summary>
        /// Every line gets year 2024, month 12, KRST 491, plant 7, SyMod 12 and quantity 1; only
        /// the sheet number, line number and inventory number (which also ends the name) change.
        /// </summary>
        private static void Line(int sheet, int line, string inventory)
        {
            TableDalrafenInw row = new TableDalrafenInw();
            row.Rok.Rok = 2024;
            row.Mies.Miesiac = 12;
            row.NrDalrafen = sheet;
            row.LpDalrafen = line;
            row.KRST.KRST = 491;
            row.NrInw.S_Indeks = inventory;
            row.Nazwa.NZ_asortymentu = "Biurko " + inventory;
            row.SyZak.SY_zakladu_Z = 7;
            row.SyMod.Konto_anal_ = 12;
            row.IloKs = 1;
            row.Insert();
        }

        [Fact]
        public void SheetLinesOfTheRangeGoToTheSharedTableUnderTheInstallationsCode()
        {
            // Plant 7 with shared symbol 70 gives every chosen sheet's plant a shared symbol, so
            // Selekcja's check lets the sending go on.
            TableAMSZakl plant = new TableAMSZakl();
            plant.Rok = 2024;
            plant.SyZak = 7;
            plant.NaZak = "Zakład 7";
            plant.Insert();
            TableSZaklDodI symbol = new TableSZaklDodI();
            symbol.Rok.Rok = 2024;
            symbol.SyZak.SY_zakladu_Z = 7;
            symbol.SyZakWspolny.SY_zakladu_Z = 70;
            symbol.Insert();
            // Sheets 1 and 2 fall inside the range 1 to 2, and sheet 5 falls outside it and must
            // not be sent.
            Line(1, 1, "A1");
            Line(2, 1, "A2");
            Line(5, 1, "A5");

            // The procedure is constructed with null and its parameters are filled in directly,
            // without a window.
            Wysylka_arkuszy_do_plikuMOB.Wysylka_arkuszy_do_plikuMOB procedure = new Wysylka_arkuszy_do_plikuMOB.Wysylka_arkuszy_do_plikuMOB(null);
            procedure.P_rok.Rok = 2024;
            procedure.P_mc.Miesiac = 12;
            procedure.P_NrDalrafen_od = 1;
            procedure.P_NrDalrafen_do = 2;
            procedure.vKobInwMob = "K1";
            Selekcja.Provide(procedure).Run();

            DataEngine rows = new DataEngine(new TableDalrafenInwWspolny().GetDatabase(), "SELECT Rok, KodInwMob, NrInw, Nazwa, Ilosc, ZakOld, ZakNew, SyMod FROM " + DataEngine.MakeSafeName(shared) + " ORDER BY NrInw");
            rows.InitSource();
            // Two rows, for A1 and A2 only, so sheet 5 was left out.
            Assert.Equal(2, rows.RowCount());
            Assert.Equal(new[] { "A1", "A2" }, Enumerable.Range(0, 2).Select(i => rows.ReadRow(i)["NrInw"].ToString().Trim()).ToArray());
            Assert.Equal("K1", rows.ReadRow(0)["KodInwMob"].ToString().Trim());
            Assert.Equal("Biurko A1", rows.ReadRow(0)["Nazwa"].ToString().Trim());
            // Ilosc is 0 although each line had IloKs 1: nothing has been counted yet.
            Assert.Equal(0, Convert.ToInt32(rows.ReadRow(0)["Ilosc"]));
            // ZakOld and ZakNew hold the shared symbol 70, not the sheet's plant 7.
            Assert.Equal(70, Convert.ToInt32(rows.ReadRow(0)["ZakOld"]));
            Assert.Equal(70, Convert.ToInt32(rows.ReadRow(1)["ZakNew"]));
            // SyMod carries the line's Konto_anal_ value of 12.
            Assert.Equal(12, Convert.ToInt32(rows.ReadRow(1)["SyMod"]));
        }
    }
}
