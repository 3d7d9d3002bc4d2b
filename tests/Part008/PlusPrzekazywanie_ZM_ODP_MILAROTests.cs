/*
 * Exercises Zmiana_klucza against salted copies of the parts table and the key-change table. Two
 * parts of A1 are inserted, each with its own key-change record. The procedure's operation link
 * carries the old key and its INFODOK link the new one, and the task runs under a CzSklad_klucz
 * built on a Przekazywanie of that procedure. The checks then read both tables directly.
 */
using System;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.PlusPrzekazywanie_ZM_ODP_MILARO;
using Procedure = ZenteNor.PlusPrzekazywanie_ZM_ODP_MILARO.PlusPrzekazywanie_ZM_ODP_MILARO;

namespace ZenteNor.Tests.Part008
{
    /// <summary>
    /// PlusPrzekazywanie_ZM_ODP_MILARO's Zmiana_klucza, run once CzSklad_klucz has noted a
    /// key-change record (ROB_Zmiana_Klucza) for each part of the operation's asset: every noted
    /// part (AMCzSkl) takes the KRST and inventory number of the transfer's INFODOK, and its record
    /// goes. Each table is a copy of its own (SetSource).
    /// </summary>
    public class PlusPrzekazywanie_ZM_ODP_MILAROTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string parts = "amczskl_pzm" + salt;
        private static readonly string changes = "rob_zmiana_klucza_pzm" + salt;

        public PlusPrzekazywanie_ZM_ODP_MILAROTests()
        {
            TableAMCzSkl.SetSource(parts);
            TableROB_Zmiana_Klucza.SetSource(changes);
            // Each table is created and cleared, so the counts below see only this test's rows.
            Empty(new TableAMCzSkl().GetDatabase(), parts, () => new TableAMCzSkl().CreateTable());
            Empty(new TableROB_Zmiana_Klucza().GetDatabase(), changes, () => new TableROB_Zmiana_Klucza().CreateTable());
        }

        public void Dispose()
        {
            TableAMCzSkl.ResetSource();
            TableROB_Zmiana_Klucza.ResetSource();
        }

        /// <summary>
        /// Creates the table through the callback first, so the DELETE that follows has a table to
        /// act on.
        /// </summary>
        private static void Empty(string database, string source, Action create)
        {
            create();
            new DataEngine(database, "DELETE FROM " + DataEngine.MakeSafeName(source)).Execute();
        }

        [Fact]
        public void EveryNotedPartTakesTheNewKey()
        {
            // Each key-change record names its part through NrKol.NrCzSkl, matching that part's
            // NrCzSkl.
            for (int part = 1; part <= 2; part++)
            {
                TableAMCzSkl row = new TableAMCzSkl();
                row.Rok = 2025;
                row.Miesiac = 3;
                row.KRST = 491;
                row.NrInw = "A1";
                row.NrCzSkl = part;
                row.Insert();
                TableROB_Zmiana_Klucza change = new TableROB_Zmiana_Klucza();
                change.Rok.Rok = 2025;
                change.Mc.Miesiac = 3;
                change.KRST.KRST = 491;
                change.NrInw.S_Indeks = "A1";
                change.NrKol.NrCzSkl = part;
                change.Insert();
            }
            using (Procedure procedure = new Procedure())
            {
                // The operation link holds the key the parts stand under now, 491 and A1.
                procedure.tableAMDokOperLink15.Rok = 2025;
                procedure.tableAMDokOperLink15.Mies = 3;
                procedure.tableAMDokOperLink15.KRST = 491;
                procedure.tableAMDokOperLink15.NrInw = "A1";
                // The INFODOK link holds the key they must move to, 492 and B1.
                procedure.tableINFODOKLink113.KRST = 492;
                procedure.tableINFODOKLink113.NrInw = "B1";
                // The task chain is built by hand, parent first, and then run; the using block
                // disposes the procedure afterwards.
                Zmiana_klucza.Provide(new CzSklad_klucz(new Przekazywanie(procedure))).Run();
            }
            DataEngine rows = new DataEngine(new TableAMCzSkl().GetDatabase(), "SELECT KRST, NrInw FROM " + DataEngine.MakeSafeName(parts) + " ORDER BY NrCzSkl");
            rows.InitSource();
            // Still two rows: the parts are rekeyed in place, none duplicated or dropped.
            Assert.Equal(2, rows.RowCount());
            for (int i = 0; i < 2; i++)
            {
                Assert.Equal(492, Convert.ToInt32(rows.ReadRow(i)["KRST"]));
                // Trim keeps trailing padding in the stored NrInw from failing the compare.
                Assert.Equal("B1", rows.ReadRow(i)["NrInw"].ToString().Trim());
            }
            DataEngine left = new DataEngine(new TableROB_Zmiana_Klucza().GetDatabase(), "SELECT NrKol FROM " + DataEngine.MakeSafeName(changes));
            left.InitSource();
            // No key-change record may remain once its part has been moved.
            Assert.Equal(0, left.RowCount());
        }
    }
}
