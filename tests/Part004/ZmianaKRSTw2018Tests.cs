/*
 * Converts the 2018 AMCzSkl rows to new KRST and inventory numbers using a Konw2018 mapping, both
 * held in private copies. The test seeds one 2018 part row (KRST 491, number A1) and a mapping
 * from 491/A1 to 492/B1. It runs CzSkl directly and reads the table back to check that the single
 * row now carries both new values.
 */
using System;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// ZmianaKRSTw2018's conversion of the 2018 rows, as its CzSkl step runs it: a row whose old
    /// KRST and number stand in Konw2018 takes both the new KRST and the new number. Own copies of
    /// AMCzSkl and Konw2018 (SetSource).
    /// </summary>
    public class ZmianaKRSTw2018Tests : IDisposable
    {
        /// <summary>
        /// A 24-bit hash of the base directory keeps table names apart between runs from different
        /// directories.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string parts = "amczskl_zmianakrst_test" + salt;
        private static readonly string conversions = "konw2018_zmianakrst_test" + salt;

        public ZmianaKRSTw2018Tests()
        {
            TableAMCzSkl.SetSource(parts);
            TableKonw2018.SetSource(conversions);
            new TableAMCzSkl().CreateTable();
            new TableKonw2018().CreateTable();
            // Both copies are emptied after they are created, so only the seeded row and mapping
            // take part.
            new DataEngine(new TableAMCzSkl().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(parts)).Execute();
            new DataEngine(new TableKonw2018().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(conversions)).Execute();
        }

        public void Dispose()
        {
            TableAMCzSkl.ResetSource();
            TableKonw2018.ResetSource();
        }

        [Fact]
        public void ARowTakesTheNewKrstAndTheNewNumber()
        {
            TableAMCzSkl part = new TableAMCzSkl();
            part.Rok = 2018; part.Miesiac = 1; part.KRST = 491; part.NrInw = "A1"; part.NrCzSkl = 1;
            part.Insert();
            TableKonw2018 conversion = new TableKonw2018();
            // The mapping's old pair matches the part row exactly; both the KRST and the number
            // change, to 492 and B1.
            conversion.KRSTOld = 491; conversion.NrInwOld = "A1"; conversion.KRSTNew = 492; conversion.NrInwNew = "B1";
            conversion.Insert();

            // The step is constructed with null and run on its own, outside the rest of
            // ZmianaKRSTw2018.
            new ZenteNor.ZmianaKRSTw2018.CzSkl(null).Run();

            DataEngine rows = new DataEngine(new TableAMCzSkl().GetDatabase(), "SELECT KRST, NrInw FROM " + DataEngine.MakeSafeName(parts));
            rows.InitSource();
            // Still one row, so the conversion changed the row in place rather than adding a
            // converted copy.
            Assert.Equal(1, rows.RowCount());
            Assert.Equal("492 B1", rows.ReadRow(0)["KRST"] + " " + rows.ReadRow(0)["NrInw"].ToString().Trim());
        }
    }
}
