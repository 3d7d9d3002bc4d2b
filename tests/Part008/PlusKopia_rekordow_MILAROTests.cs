/*
 * Exercises the month copy of one asset. The constructor points four table classes at salted
 * names, then creates and empties each one. Each test inserts source rows keyed year 2025, month
 * 3, KRST 491, asset A1, runs RozKosz (and in one test RozKosz_dod) on a single procedure object,
 * and reads the copy tables back with plain SQL. Table redirection is static state: the
 * constructor sets it and Dispose undoes it, so test rows and the queries that read them back use
 * the same salted names.
 */
using System;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.PlusKopia_rekordow_MILARO;
using Procedure = ZenteNor.PlusKopia_rekordow_MILARO.PlusKopia_rekordow_MILARO;

namespace ZenteNor.Tests.Part008
{
    /// <summary>
    /// PlusKopia_rekordow_MILARO's copy of an asset's month before a transfer: RozKosz copies each
    /// cost-allocation row (AMRozKosz) of the year, month, KRST and asset into RozKosz_KOP, and
    /// RozKosz_dod each additional-event row (RozKoszDodZd) into RozKoszDodZd_KOP. Each table is a
    /// copy of its own (SetSource).
    /// </summary>
    public class PlusKopia_rekordow_MILAROTests : IDisposable
    {
        /// <summary>
        /// Folds each character of the base directory into an int (seed 17, times 31 plus the char,
        /// wrapping on overflow through unchecked) and keeps the low 24 bits, so the suffix lies
        /// between 0 and 16777215 and is never negative.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string split = "amrozkosz_kop" + salt;
        private static readonly string splitCopy = "rozkosz_kop_kop" + salt;
        private static readonly string events = "rozkoszdodzd_kop" + salt;
        private static readonly string eventsCopy = "rozkoszdodzd_kop_kop" + salt;

        public PlusKopia_rekordow_MILAROTests()
        {
            // Redirection is set before any table object is built, so the objects created below
            // and in the tests work under the salted names.
            TableAMRozKosz.SetSource(split);
            TableRozKosz_KOP.SetSource(splitCopy);
            TableRozKoszDodZd.SetSource(events);
            TableRozKoszDodZd_KOP.SetSource(eventsCopy);
            // Each table is created and then emptied, so rows left by an earlier run cannot change
            // the arrays and counts the tests assert.
            Empty(new TableAMRozKosz().GetDatabase(), split, () => new TableAMRozKosz().CreateTable());
            Empty(new TableRozKosz_KOP().GetDatabase(), splitCopy, () => new TableRozKosz_KOP().CreateTable());
            Empty(new TableRozKoszDodZd().GetDatabase(), events, () => new TableRozKoszDodZd().CreateTable());
            Empty(new TableRozKoszDodZd_KOP().GetDatabase(), eventsCopy, () => new TableRozKoszDodZd_KOP().CreateTable());
        }

        public void Dispose()
        {
            // Resets the static source of all four tables, which would otherwise stay redirected
            // for later tests in the same process.
            TableAMRozKosz.ResetSource();
            TableRozKosz_KOP.ResetSource();
            TableRozKoszDodZd.ResetSource();
            TableRozKoszDodZd_KOP.ResetSource();
        }

        /// <summary>
        /// The create action runs before the DELETE because deleting from a table that does not
        /// exist yet would fail.
        /// </summary>
        private static void Empty(string database, string source, Action create)
        {
            create();
            new DataEngine(database, "DELETE FROM " + DataEngine.MakeSafeName(source)).Execute();
        }

        private static int[] Columns(string database, string source)
        {
            // Returns the NrKol values of the rows with key 2025/3/491/'A1' in ascending order. A
            // result of {1, 2} means both source rows were copied under that key and no extra row
            // was. An empty table gives an empty array.
            DataEngine rows = new DataEngine(database, "SELECT NrKol FROM " + DataEngine.MakeSafeName(source) + " WHERE Rok = 2025 AND Miesiac = 3 AND KRST = 491 AND NrInw = 'A1' ORDER BY NrKol");
            rows.InitSource();
            return Enumerable.Range(0, rows.RowCount()).Select(i => Convert.ToInt32(rows.ReadRow(i)["NrKol"])).ToArray();
        }

        [Fact]
        public void EveryAllocationRowOfTheAssetIsCopied()
        {
            // Two allocation rows and two event rows share the key and differ only in NrKol (1 and
            // 2), so a copy that stopped after the first row would give {1} instead of {1, 2}.
            for (int column = 1; column <= 2; column++)
            {
                TableAMRozKosz record = new TableAMRozKosz();
                record.Rok.Rok = 2025;
                record.Miesiac.Miesiac = 3;
                record.KRST.KRST = 491;
                record.NrInw.S_Indeks = "A1";
                record.NrKol.Numer = column;
                record.AmBil.S_Kwota = 75m;
                record.Insert();
                TableRozKoszDodZd extra = new TableRozKoszDodZd();
                extra.Rok.Rok = 2025;
                extra.Miesiac.Miesiac = 3;
                extra.KRST.KRST = 491;
                extra.NrInw.S_Indeks = "A1";
                extra.NrKol.Numer = column;
                extra.Insert();
            }
            // Both tasks are provided from the same procedure, whose v_rok, v_mc, v_KRST and
            // v_NrInw are set to the key of the inserted rows.
            Procedure procedure = new Procedure();
            procedure.v_rok.Rok = 2025;
            procedure.v_mc.Miesiac = 3;
            procedure.v_KRST.KRST = 491;
            procedure.v_NrInw.S_Indeks = "A1";
            RozKosz.Provide(procedure).Run();
            RozKosz_dod.Provide(procedure).Run();
            Assert.Equal(new[] { 1, 2 }, Columns(new TableRozKosz_KOP().GetDatabase(), splitCopy));
            Assert.Equal(new[] { 1, 2 }, Columns(new TableRozKoszDodZd_KOP().GetDatabase(), eventsCopy));
        }

        [Fact]
        public void TheEventGroupsAndSymbolsAreCopied()
        {
            TableAMRozKosz record = new TableAMRozKosz();
            record.Rok.Rok = 2025;
            record.Miesiac.Miesiac = 3;
            record.KRST.KRST = 491;
            record.NrInw.S_Indeks = "A1";
            record.NrKol.Numer = 1;
            record.GrZdSKUP.Symb_GRZ = "G1";
            record.SyZdarzSKUP.SYMB_Zdarzenia = "Z1";
            record.GrZdNSKUP.Symb_GRZ = "G2";
            record.SyZdarzNSKUP.SYMB_Zdarzenia = "Z2";
            record.Insert();
            Procedure procedure = new Procedure();
            procedure.v_rok.Rok = 2025;
            procedure.v_mc.Miesiac = 3;
            procedure.v_KRST.KRST = 491;
            procedure.v_NrInw.S_Indeks = "A1";
            RozKosz.Provide(procedure).Run();
            // Only the four group and symbol columns are selected, in this order, so ItemArray
            // lines up with the expected array. Trim drops any padding the stored values carry.
            DataEngine rows = new DataEngine(new TableRozKosz_KOP().GetDatabase(), "SELECT GrZdSKUP, SyZdarzSKUP, GrZdNSKUP, SyZdarzNSKUP FROM " + DataEngine.MakeSafeName(splitCopy));
            rows.InitSource();
            Assert.Equal(1, rows.RowCount());
            Assert.Equal(new[] { "G1", "Z1", "G2", "Z2" }, rows.ReadRow(0).Row.ItemArray.Select(value => Convert.ToString(value).Trim()).ToArray());
        }
    }
}
