/*
 * Edits and deletes a scanned record of the mobile stock-take results, stored in a private copy of
 * DalrafenInwWspolny. The constructor seeds one record (year 2031, code K1, KRST 101, number 0001,
 * barcode 5901234, plant 2 old and new, quantity 1). The edit test looks the record up by its keys
 * through Edycja, changes three fields, saves them, and reads the table back with plain SQL. The
 * delete test adds a second record and runs Usun's LinkQuery_1 on its keys.
 */
using System;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.Wyniki_inwentaryzacji_mobilnej;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// A scanned record of the mobile stock-take results changed in Edycja (the counted quantity, the
    /// new plant, the remarks) is written back to its row of the shared table by LinkQuery; the
    /// record's keys stay. DalrafenInwWspolny is a copy of its own.
    /// </summary>
    public class Wyniki_inwentaryzacji_mobilnejTests : IDisposable
    {
        /// <summary>
        /// A 24-bit hash of the base directory keeps table names apart between runs from different
        /// directories.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string sheets = "dalrafeninwwspolny_wyniki" + salt;

        public Wyniki_inwentaryzacji_mobilnejTests()
        {
            TableDalrafenInwWspolny.SetSource(sheets);
            new TableDalrafenInwWspolny().CreateTable();
            // Emptying the table after CreateTable makes the seeded row the only one, so the row
            // counts below are exact.
            new DataEngine(new TableDalrafenInwWspolny().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(sheets)).Execute();
            TableDalrafenInwWspolny sheet = new TableDalrafenInwWspolny();
            sheet.Rok.Rok = 2031;
            sheet.KodInwMob = "K1";
            sheet.KRST.KRST = 101;
            sheet.NrInw.S_Indeks = "0001";
            sheet.KodKreskowy = "5901234";
            sheet.Nazwa.NZ_asortymentu = "Kocioł";
            sheet.Ilosc = 1;
            sheet.ZakOld.SY_zakladu_Z = 2;
            sheet.ZakNew.SY_zakladu_Z = 2;
            sheet.Insert();
        }

        public void Dispose()
        {
            TableDalrafenInwWspolny.ResetSource();
        }

        [Fact]
        public void TheChangedCountIsWrittenBackToTheRecord()
        {
            // Edycja is built on a Przegladanie that is built on the program, the same chain the
            // results list uses when it opens an edit.
            Edycja edycja = new Edycja(new Przegladanie(new ZenteNor.Wyniki_inwentaryzacji_mobilnej.Wyniki_inwentaryzacji_mobilnej()));
            // The PAR fields are the key Czytaj looks the record up by; Czytaj returns true only
            // if it found a row for them.
            edycja.PARRok.Rok = 2031;
            edycja.PARKodInwMob = "K1";
            edycja.PARKRST.KRST = 101;
            edycja.PARNrInw.S_Indeks = "0001";
            edycja.PARKodKreskowy = "5901234";
            Assert.True(edycja.Czytaj());
            edycja.vIlosc = 3;
            edycja.vZakNew.SY_zakladu_Z = 5;
            edycja.vUwagi = "przeniesiony";
            edycja.Zapisz();
            DataEngine rows = new DataEngine(new TableDalrafenInwWspolny().GetDatabase(),
                "SELECT Ilosc, ZakOld, ZakNew, Uwagi, Nazwa FROM " + DataEngine.MakeSafeName(sheets));
            rows.InitSource();
            // The table still has one row, so Zapisz updated the record and did not insert another
            // one.
            Assert.Equal(1, rows.RowCount());
            Assert.Equal(3, Convert.ToInt32(rows.ReadRow(0)["Ilosc"]));
            // ZakOld (2) and Nazwa keep their seeded values, while Ilosc and ZakNew (3 and 5) and
            // Uwagi take the edited ones.
            Assert.Equal(2, Convert.ToInt32(rows.ReadRow(0)["ZakOld"]));
            Assert.Equal(5, Convert.ToInt32(rows.ReadRow(0)["ZakNew"]));
            Assert.Equal("przeniesiony", rows.ReadRow(0)["Uwagi"].ToString().Trim());
            Assert.Equal("Kocioł", rows.ReadRow(0)["Nazwa"].ToString().Trim());
        }

        /// <summary>
        /// Usun's link deletes the record the list stands on, not the table's first one.
        /// </summary>
        [Fact]
        public void DeletingARecordLeavesTheOthers()
        {
            // The second record differs from the seeded one only in NrInw and barcode, so a delete
            // that matched the wrong keys or took the first row would remove 0001.
            TableDalrafenInwWspolny sheet = new TableDalrafenInwWspolny();
            sheet.Rok.Rok = 2031;
            sheet.KodInwMob = "K1";
            sheet.KRST.KRST = 101;
            sheet.NrInw.S_Indeks = "0002";
            sheet.KodKreskowy = "5901235";
            sheet.ZakOld.SY_zakladu_Z = 2;
            sheet.Insert();
            Usun usun = new Usun();
            usun.PARRok.Rok = 2031;
            usun.PARKodInwMob = "K1";
            usun.PARKRST.KRST = 101;
            usun.PARNrInw.S_Indeks = "0002";
            usun.PARKodKreskowy = "5901235";
            usun.PARZakOld.SY_zakladu_Z = 2;
            // Usun's PAR fields hold the keys of record 0002, the record the list would be
            // standing on.
            LinkQuery_1.Provide(usun).Run();
            DataEngine rows = new DataEngine(new TableDalrafenInwWspolny().GetDatabase(),
                "SELECT NrInw FROM " + DataEngine.MakeSafeName(sheets));
            rows.InitSource();
            Assert.Equal(1, rows.RowCount());
            // Only 0001 should remain.
            Assert.Equal("0001", rows.ReadRow(0)["NrInw"].ToString().Trim());
        }
    }
}
