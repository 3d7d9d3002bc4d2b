/*
 * Tests the withdrawal step Wycofywanie against a procedure whose transferred-operation and link
 * rows are filled in by hand, so no earlier step has to run. The constructor points six tables at
 * copies of their own and empties them. Card and Share seed March 2025 rows for KRST 491.
 * Operation builds the procedure for document 7. After each Run the tests read the copies back
 * with plain SQL. Dispose points every table back at its usual source but leaves the copies in
 * place, so the next constructor has to empty them again.
 */
using System;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.PlusWycofywanie_PR_MILARO;
using Procedure = ZenteNor.PlusWycofywanie_PR_MILARO.PlusWycofywanie_PR_MILARO;

namespace ZenteNor.Tests.Part008
{
    /// <summary>
    /// PlusWycofywanie_PR_MILARO's withdrawal step Wycofywanie for the transferred operation the
    /// procedure stands on: a full receipt takes the month's card row and the yearly register entry
    /// of its asset away; any other operation keeps the card and, with the cost-centre split kept,
    /// backs each definition's share of its amounts out of the split, the rounding remainder from
    /// the last definition. Each table is a copy of its own (SetSource).
    /// </summary>
    public class PlusWycofywanie_PR_MILAROTests : IDisposable
    {
        /// <summary>
        /// Folds every character of the base directory into a hash that starts at 17 and multiplies
        /// by 31, with overflow wrapping because of unchecked. The mask keeps the low 24 bits, so
        /// the suffix is never negative and is at most 16777215. Test runs from one directory share
        /// table names, and runs from different directories get different ones.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string cards = "amnkastra_wyc" + salt;
        private static readonly string register = "wykazub_wyc" + salt;
        private static readonly string parts = "czskladok_wyc" + salt;
        private static readonly string definitions = "defkontmpk_wyc" + salt;
        private static readonly string events = "defzdarzmpk_wyc" + salt;
        private static readonly string split = "amrozkosz_wyc" + salt;

        public PlusWycofywanie_PR_MILAROTests()
        {
            // SetSource has to come before CreateTable and the inserts, or those would reach the
            // usual tables instead of the copies.
            TableAMNKaSTra.SetSource(cards);
            TableWykazUb.SetSource(register);
            TableCzSklaDok.SetSource(parts);
            TableDefKontMPK.SetSource(definitions);
            TableDefZdarzMPK.SetSource(events);
            TableAMRozKosz.SetSource(split);
            Empty(new TableAMNKaSTra().GetDatabase(), cards, () => new TableAMNKaSTra().CreateTable());
            Empty(new TableWykazUb().GetDatabase(), register, () => new TableWykazUb().CreateTable());
            Empty(new TableCzSklaDok().GetDatabase(), parts, () => new TableCzSklaDok().CreateTable());
            Empty(new TableDefKontMPK().GetDatabase(), definitions, () => new TableDefKontMPK().CreateTable());
            Empty(new TableDefZdarzMPK().GetDatabase(), events, () => new TableDefZdarzMPK().CreateTable());
            Empty(new TableAMRozKosz().GetDatabase(), split, () => new TableAMRozKosz().CreateTable());
        }

        /// <summary>
        /// Only the source names are reset; the copies and their rows stay until the next
        /// constructor empties them.
        /// </summary>
        public void Dispose()
        {
            TableAMNKaSTra.ResetSource();
            TableWykazUb.ResetSource();
            TableCzSklaDok.ResetSource();
            TableDefKontMPK.ResetSource();
            TableDefZdarzMPK.ResetSource();
            TableAMRozKosz.ResetSource();
        }

        /// <summary>
        /// Creates the table and then deletes its rows. Each test therefore starts empty whether
        /// the copy is new or left over from an earlier test.
        /// </summary>
        private static void Empty(string database, string source, Action create)
        {
            create();
            new DataEngine(database, "DELETE FROM " + DataEngine.MakeSafeName(source)).Execute();
        }

        /// <summary>
        /// Counts the rows of a source through a single COUNT(*) column, read from the first and
        /// only result row as n.
        /// </summary>
        private static int Count(string database, string source)
        {
            DataEngine rows = new DataEngine(database, "SELECT COUNT(*) AS n FROM " + DataEngine.MakeSafeName(source));
            rows.InitSource();
            return Convert.ToInt32(rows.ReadRow(0)["n"]);
        }

        /// <summary>
        /// Seeds both things a full receipt has to take away: the card row for March 2025 and the
        /// register entry of the same year. Both use KRST 491 and the given inventory number.
        /// </summary>
        private static void Card(string number)
        {
            TableAMNKaSTra card = new TableAMNKaSTra();
            card.Rok = 2025;
            card.Miesiac = 3;
            card.KRST = 491;
            card.NrInw = number;
            card.Insert();
            TableWykazUb entry = new TableWykazUb();
            entry.Rok.Rok = 2025;
            entry.KRST.KRST = 491;
            entry.NrInw.S_Indeks = number;
            entry.Insert();
        }

        /// <summary>
        /// Seeds one cost-centre definition of asset A1 and its matching split row with the same
        /// column number. The group symbol is 50 followed by the column, so column 2 gives 502. The
        /// balance and tax amounts get the same value.
        /// </summary>
        private static void Share(int column, decimal percent, decimal amount)
        {
            TableDefKontMPK definition = new TableDefKontMPK();
            definition.Rok.Rok = 2025;
            definition.Mies.Miesiac = 3;
            definition.KRST.KRST = 491;
            definition.NrInw.S_Indeks = "A1";
            definition.NrKol.Numer = column;
            definition.MPKSKUP = "50" + column;
            definition.UdzialProcent = percent;
            definition.Insert();
            TableAMRozKosz record = new TableAMRozKosz();
            record.Rok.Rok = 2025;
            record.Miesiac.Miesiac = 3;
            record.KRST.KRST = 491;
            record.NrInw.S_Indeks = "A1";
            record.NrKol.Numer = column;
            record.MPKSKUP = "50" + column;
            record.AmBil.S_Kwota = amount;
            record.AmPod.S_Kwota = amount;
            record.Insert();
        }

        /// <summary>
        /// With receipt true the operation is a full receipt (WskPrzychCa). Otherwise it is a
        /// partial disposal (WskRozchCz). The link row places it on asset A1 in March 2025 under
        /// KRST 491.
        /// </summary>
        private static Procedure Operation(bool receipt)
        {
            Procedure procedure = new Procedure();
            procedure.tablePrzekazywanie.RokS.Rok = 2025;
            procedure.tablePrzekazywanie.NrDok.NR_dokumentu = 7;
            procedure.tablePrzekazywanie.WskPrzychCa = receipt;
            procedure.tablePrzekazywanie.WskRozchCz = !receipt;
            procedure.tableAMDokOperLink14.Rok = 2025;
            procedure.tableAMDokOperLink14.Mies = 3;
            procedure.tableAMDokOperLink14.KRST = 491;
            procedure.tableAMDokOperLink14.NrInw = "A1";
            return procedure;
        }

        [Fact]
        public void AWithdrawnReceiptTakesItsCardRowAndRegisterEntryAway()
        {
            Card("A1");
            Card("A2");
            using (Procedure procedure = Operation(true))
            {
                // With v_wykazub set, the withdrawal also has to remove the yearly register entry,
                // not only the card row.
                procedure.v_wykazub = true;
                Wycofywanie withdrawal = Wycofywanie.Provide(procedure);
                withdrawal.Run(false);
                Assert.True(withdrawal.vUstawOK.Tak_Nie_P);
            }
            // Of the two cards seeded, only A1 belongs to the withdrawn operation, so one row
            // stays in each table.
            Assert.Equal(1, Count(new TableAMNKaSTra().GetDatabase(), cards));
            Assert.Equal(1, Count(new TableWykazUb().GetDatabase(), register));
            TableAMNKaSTra left = new TableAMNKaSTra();
            DataEngine rows = new DataEngine(left.GetDatabase(), "SELECT NrInw FROM " + DataEngine.MakeSafeName(cards));
            rows.InitSource();
            // Trim drops any padding the stored inventory number may carry before it is compared.
            Assert.Equal("A2", rows.ReadRow(0)["NrInw"].ToString().Trim());
        }

        [Fact]
        public void AWithdrawnPartialDisposalBacksItsSplitOutAndKeepsTheCard()
        {
            Card("A1");
            // The shares add up to 33.33 + 33.33 + 33.34 = 100. Backing out 100 takes 33.33 and
            // 33.33 by percentage, and the last definition takes the remainder 100 - 66.66 =
            // 33.34. Every split row therefore ends at exactly zero.
            Share(1, 33.33m, 33.33m);
            Share(2, 33.33m, 33.33m);
            Share(3, 33.33m, 33.34m);
            using (Procedure procedure = Operation(false))
            {
                // v_obsluga_mpk turns on cost-centre handling; without it the split would not be
                // touched.
                procedure.v_obsluga_mpk = true;
                procedure.tableAMDokOperLink14.AmBilKor = 100m;
                procedure.tableAMDokOperLink14.AmPodKor = 100m;
                Wycofywanie withdrawal = Wycofywanie.Provide(procedure);
                withdrawal.Run(false);
                Assert.True(withdrawal.vUstawOK.Tak_Nie_P);
                // v_AmBil holds the whole balance amount backed out, the 100 given as AmBilKor.
                Assert.Equal(100m, withdrawal.v_AmBil.S_Kwota);
            }
            Assert.Equal(1, Count(new TableAMNKaSTra().GetDatabase(), cards));
            DataEngine rows = new DataEngine(new TableAMRozKosz().GetDatabase(), "SELECT NrKol, AmBil, AmPod FROM " + DataEngine.MakeSafeName(split) + " ORDER BY NrKol");
            rows.InitSource();
            Assert.Equal(3, rows.RowCount());
            for (int i = 0; i < 3; i++)
            {
                Assert.Equal(0m, Convert.ToDecimal(rows.ReadRow(i)["AmBil"]));
                Assert.Equal(0m, Convert.ToDecimal(rows.ReadRow(i)["AmPod"]));
            }
        }

        [Fact]
        public void AWithdrawnShareTakesTheEventSymbolsOfItsDefinition()
        {
            // Only one definition with a 100 percent share, so the single split row gets both the
            // amount and the event symbols.
            Card("A1");
            Share(1, 100m, 100m);
            TableDefZdarzMPK events = new TableDefZdarzMPK();
            events.Rok.Rok = 2025;
            events.Mies.Miesiac = 3;
            events.KRST.KRST = 491;
            events.NrInw.S_Indeks = "A1";
            events.NrKol.Numer = 1;
            events.GrZSKUP.Symb_GRZ = "G1";
            events.SyZdarzSKUP.SYMB_Zdarzenia = "E1";
            events.GrZNKUP.Symb_GRZ = "G2";
            events.SyZdarzNKUP.SYMB_Zdarzenia = "E2";
            events.Insert();
            using (Procedure procedure = Operation(false))
            {
                procedure.v_obsluga_mpk = true;
                procedure.tableAMDokOperLink14.AmBilKor = 100m;
                procedure.tableAMDokOperLink14.AmPodKor = 100m;
                Wycofywanie.Provide(procedure).Run(false);
            }
            DataEngine rows = new DataEngine(new TableAMRozKosz().GetDatabase(), "SELECT GrZdSKUP, SyZdarzSKUP, GrZdNSKUP, SyZdarzNSKUP FROM " + DataEngine.MakeSafeName(split));
            rows.InitSource();
            // The columns are selected in the same order as the expected array, so the split row's
            // SKUP and NSKUP group and event symbols must match G1, E1, G2 and E2 from the
            // definition.
            Assert.Equal(new[] { "G1", "E1", "G2", "E2" }, rows.ReadRow(0).Row.ItemArray.Select(v => v.ToString().Trim()));
        }

        /// <summary>
        /// Starts from Operation(false), which sets WskRozchCz. It then overwrites that flag and
        /// sets the partial-receipt and full-disposal flags, leaving WskPrzychCa false. The return
        /// is the card table read back after the run: the six amounts first, then WskRozchCa and
        /// DzRozch.
        /// </summary>
        private static DataEngine Withdraw(bool przychCz, bool rozchCz, bool rozchCa, decimal brutto, decimal odpis)
        {
            using (Procedure procedure = Operation(false))
            {
                procedure.tablePrzekazywanie.WskPrzychCz = przychCz;
                procedure.tablePrzekazywanie.WskRozchCz = rozchCz;
                procedure.tablePrzekazywanie.WskRozchCa = rozchCa;
                procedure.tableAMDokOperLink14.WPBrutto = brutto;
                procedure.tableAMDokOperLink14.OdpisBil = odpis;
                procedure.tableAMDokOperLink14.OdpisPod = odpis;
                Wycofywanie.Provide(procedure).Run(false);
            }
            DataEngine rows = new DataEngine(new TableAMNKaSTra().GetDatabase(), "SELECT WPBrutto, WPPrzychRR, WPRozOgRR, WPRozCzMM, OdpisBil, OdpisPod, WskRozchCa, DzRozch FROM " + DataEngine.MakeSafeName(cards));
            rows.InitSource();
            return rows;
        }

        [Fact]
        public void WithdrawnPartialOperationsAndAFullDisposalComeBackOffTheCard()
        {
            // K001 of receipt PT/1 16000 (write-off 400), partial receipt PT/4 4000 (100) and
            // partial disposal LT/2 3000 (75) passed: 17000 / 425.
            TableAMNKaSTra card = new TableAMNKaSTra();
            card.Rok = 2025;
            card.Miesiac = 3;
            card.KRST = 491;
            card.NrInw = "A1";
            card.WPBrutto = 17000m;
            card.WPPrzychRR = 20000m;
            card.WPRozOgRR = 3000m;
            card.WPRozCzMM = 3000m;
            card.OdpisBil = 425m;
            card.OdpisPod = 425m;
            card.Insert();
            // Withdrawing LT/2 puts its 3000 back. Gross becomes 17000 + 3000 = 20000, both
            // disposal sums become 3000 - 3000 = 0, and write-offs become 425 + 75 = 500. The
            // receipts sum stays at 20000.
            DataEngine row = Withdraw(false, true, false, 3000m, 75m);
            // Only the first six columns are compared, each cast to decimal and rounded to two
            // places.
            Assert.Equal(new object[] { 20000m, 20000m, 0m, 0m, 500m, 500m }, row.ReadRow(0).Row.ItemArray.Take(6).Select(v => decimal.Round((decimal)v, 2)).Cast<object>());
            // Withdrawing PT/4 takes its 4000 off both gross and receipts: 20000 - 4000 = 16000.
            // Write-offs become 500 - 100 = 400.
            row = Withdraw(true, false, false, 4000m, 100m);
            object[] before = row.ReadRow(0).Row.ItemArray;
            Assert.Equal(new object[] { 16000m, 16000m, 0m, 0m, 400m, 400m }, before.Take(6).Select(v => decimal.Round((decimal)v, 2)).Cast<object>());
            // A full disposal of it passed, then withdrawn: the card as it was before.
            DataEngine disposal = new DataEngine(card.GetDatabase(), "UPDATE " + DataEngine.MakeSafeName(cards) + " SET WPRozOgRR = WPRozOgRR + @brutto, WskRozchCa = @disposed, DzRozch = @date");
            disposal.AddKnown("brutto", 16000m);
            disposal.AddKnown("disposed", true);
            disposal.AddKnown("date", "20250331");
            disposal.Execute();
            // The whole row, including WskRozchCa and DzRozch, has to equal the state before the
            // disposal. The withdrawal must take the 16000 back off WPRozOgRR and restore the
            // disposal flag and date.
            Assert.Equal(before, Withdraw(false, false, true, 16000m, 0m).ReadRow(0).Row.ItemArray);
        }
    }
}
