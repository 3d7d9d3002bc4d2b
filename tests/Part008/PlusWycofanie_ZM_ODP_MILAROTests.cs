/*
 * Runs the withdrawal step Przekazywanie against eight salted tables, all created empty in the
 * constructor and reset in Dispose. Change builds the procedure as a transferred change leaves it:
 * the operation link holds the former method and rate, INFODOK's *1 columns the former amounts and
 * its *2 columns the current ones, both flagged as transferred. Card and Document insert the
 * month's card and the month's other documents, and Month reads one month's card back. Each test
 * inserts rows, runs the step inside a using block that disposes the procedure, then reads the
 * tables.
 */
using System;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.PlusWycofanie_ZM_ODP_MILARO;
using Procedure = ZenteNor.PlusWycofanie_ZM_ODP_MILARO.PlusWycofanie_ZM_ODP_MILARO;

namespace ZenteNor.Tests.Part008
{
    /// <summary>
    /// PlusWycofanie_ZM_ODP_MILARO's withdrawal step Przekazywanie for the transferred change of
    /// write-off the procedure stands on: the month's card gets back the former settings the
    /// transfer kept in the operation and the former amounts kept in INFODOK's *1 columns,
    /// WskDokOper follows the month's other transferred documents, the operation and INFODOK count
    /// as not transferred; with the cost-centre split kept, each definition's split entry becomes its
    /// share of the month's former depreciation. Each table is a copy of its own (SetSource).
    /// </summary>
    public class PlusWycofanie_ZM_ODP_MILAROTests : IDisposable
    {
        /// <summary>
        /// Same directory hash as the other test classes; all eight names below share it.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string cards = "amnkastra_wzm" + salt;
        private static readonly string operations = "amdokoper_wzm" + salt;
        private static readonly string preferences = "kapref_wzm" + salt;
        private static readonly string definitions = "defkontmpk_wzm" + salt;
        private static readonly string events = "defzdarzmpk_wzm" + salt;
        private static readonly string split = "amrozkosz_wzm" + salt;
        private static readonly string components = "amczskl_wzm" + salt;
        private static readonly string keyChanges = "robzk_wzm" + salt;

        public PlusWycofanie_ZM_ODP_MILAROTests()
        {
            // All sources are set before any table is created or emptied, so every call below acts
            // on the salted names.
            TableAMNKaSTra.SetSource(cards);
            TableAMDokOper.SetSource(operations);
            TableKaPref.SetSource(preferences);
            TableDefKontMPK.SetSource(definitions);
            TableDefZdarzMPK.SetSource(events);
            TableAMRozKosz.SetSource(split);
            TableAMCzSkl.SetSource(components);
            TableROB_Zmiana_Klucza.SetSource(keyChanges);
            Empty(new TableAMNKaSTra().GetDatabase(), cards, () => new TableAMNKaSTra().CreateTable());
            Empty(new TableAMDokOper().GetDatabase(), operations, () => new TableAMDokOper().CreateTable());
            Empty(new TableKaPref().GetDatabase(), preferences, () => new TableKaPref().CreateTable());
            Empty(new TableDefKontMPK().GetDatabase(), definitions, () => new TableDefKontMPK().CreateTable());
            Empty(new TableDefZdarzMPK().GetDatabase(), events, () => new TableDefZdarzMPK().CreateTable());
            Empty(new TableAMRozKosz().GetDatabase(), split, () => new TableAMRozKosz().CreateTable());
            Empty(new TableAMCzSkl().GetDatabase(), components, () => new TableAMCzSkl().CreateTable());
            Empty(new TableROB_Zmiana_Klucza().GetDatabase(), keyChanges, () => new TableROB_Zmiana_Klucza().CreateTable());
        }

        public void Dispose()
        {
            TableAMNKaSTra.ResetSource();
            TableAMDokOper.ResetSource();
            TableKaPref.ResetSource();
            TableDefKontMPK.ResetSource();
            TableDefZdarzMPK.ResetSource();
            TableAMRozKosz.ResetSource();
            TableAMCzSkl.ResetSource();
            TableROB_Zmiana_Klucza.ResetSource();
        }

        /// <summary>
        /// Creates the table through the callback before the DELETE, which needs the table to
        /// exist.
        /// </summary>
        private static void Empty(string database, string source, Action create)
        {
            create();
            new DataEngine(database, "DELETE FROM " + DataEngine.MakeSafeName(source)).Execute();
        }

        /// <summary>The card as the transfer left it: new method, rate and month's depreciation.</summary>
        private static void Card(long month, bool documents)
        {
            TableAMNKaSTra card = new TableAMNKaSTra();
            card.Rok = 2025;
            card.Miesiac = month;
            card.KRST = 491;
            card.NrInw = "A1";
            card.MetodaBil = "D";
            card.StopaBil = 20m;
            // 150 equals INFODOK's AmBilBiezMM2, the amount after the change; the withdrawal must
            // put back AmBilBiezMM1, which is 100.
            card.AmBilBiezMM = 150m;
            card.AmPodBiezMM = 150m;
            // The flag the withdrawal either clears or keeps, depending on the month's other
            // transferred documents.
            card.WskDokOper = documents;
            card.Insert();
        }

        private static Procedure Change()
        {
            Procedure procedure = new Procedure();
            procedure.tablePrzekazywanie.RokS.Rok = 2025;
            procedure.tableAMDokOperLink15.Rok = 2025;
            procedure.tableAMDokOperLink15.Mies = 3;
            procedure.tableAMDokOperLink15.KRST = 491;
            procedure.tableAMDokOperLink15.NrInw = "A1";
            // The former settings the card must get back, method L and rate 10, against the card's
            // D and 20.
            procedure.tableAMDokOperLink15.MetodaBil = "L";
            procedure.tableAMDokOperLink15.StopaBil = 10m;
            procedure.tableAMDokOperLink15.PrzeTran = true;
            procedure.tableINFODOKLink111.KRST = 491;
            procedure.tableINFODOKLink111.NrInw = "A1";
            // The *1 columns hold the amounts before the change (100) and the *2 columns those
            // after it (150).
            procedure.tableINFODOKLink111.AmBilBiezMM1 = 100m;
            procedure.tableINFODOKLink111.AmBilBiezMM2 = 150m;
            procedure.tableINFODOKLink111.AmPodBiezMM1 = 100m;
            procedure.tableINFODOKLink111.AmPodBiezMM2 = 150m;
            procedure.tableINFODOKLink111.PrzeTran.Tak_Nie_P = true;
            return procedure;
        }

        private static System.Data.DataRowView Month(long month)
        {
            // Filters by month only; the tests insert one card per month, so the count check fails
            // on a missing card or on any duplicate a step might write.
            DataEngine rows = new DataEngine(new TableAMNKaSTra().GetDatabase(), "SELECT * FROM " + DataEngine.MakeSafeName(cards) + " WHERE Miesiac = @m");
            // The month goes in as a parameter through AddKnown and is not spliced into the SQL
            // text.
            rows.AddKnown("m", month);
            rows.InitSource();
            Assert.Equal(1, rows.RowCount());
            return rows.ReadRow(0);
        }

        [Fact]
        public void TheCardGetsItsFormerSettingsAndAmountsBack()
        {
            // A month-2 card stands beside the one being withdrawn, and Month(3) must still find
            // exactly one row.
            Card(2, false);
            Card(3, true);
            using (Procedure procedure = Change())
            {
                Przekazywanie.Provide(procedure).Run();
                // After the run, neither the operation nor INFODOK is flagged as transferred,
                // while tablePrzekazywanie's PrzeTran is expected to be set.
                Assert.False(procedure.tableAMDokOperLink15.PrzeTran);
                Assert.False(procedure.tableINFODOKLink111.PrzeTran.Tak_Nie_P);
                Assert.True(procedure.tablePrzekazywanie.PrzeTran);
            }
            System.Data.DataRowView card = Month(3);
            // L, 10 and 100 all come from Change and replace the card's D, 20 and 150. WskDokOper
            // goes false because the month has no other transferred document here.
            Assert.Equal("L", card["MetodaBil"].ToString().Trim());
            Assert.Equal(10m, Convert.ToDecimal(card["StopaBil"]));
            Assert.Equal(100m, Convert.ToDecimal(card["AmBilBiezMM"]));
            Assert.False(Convert.ToBoolean(card["WskDokOper"]));
        }

        /// <summary>
        /// A transferred document of month 3 of A1, numbered <paramref name="number"/> in the
        /// group the procedure stands on.
        /// </summary>
        private static void Document(Procedure procedure, long number)
        {
            TableAMDokOper document = new TableAMDokOper();
            document.Rok = 2025;
            document.Mies = 3;
            document.KRST = 491;
            document.NrInw = "A1";
            document.SyDok = "ZM";
            document.RokS = 2025;
            // GrpNum taken from tablePrzekazywanie.GrNum places the document in the group the
            // procedure stands on; the year and key match the withdrawn change.
            document.GrpNum = procedure.tablePrzekazywanie.GrNum;
            document.NR_dokumentu = number;
            document.PrzeTran = true;
            document.Insert();
        }

        [Fact]
        public void WskDokOperStaysOnWhenAnotherTransferredDocumentFollowsTheWithdrawnOne()
        {
            Card(2, false);
            Card(3, true);
            using (Procedure procedure = Change())
            {
                // The withdrawn change itself comes first in the month's documents, another one after it.
                Document(procedure, procedure.tablePrzekazywanie.NrDok.NR_dokumentu);
                Document(procedure, procedure.tablePrzekazywanie.NrDok.NR_dokumentu + 1);
                Przekazywanie.Provide(procedure).Run();
            }
            // Only the second document differs from the first test, where the same card's flag
            // went false.
            Assert.True(Convert.ToBoolean(Month(3)["WskDokOper"]));
        }

        [Fact]
        public void EveryComponentGoesBackUnderTheFormerKey()
        {
            // The transfer moved A1 to B1: the card and both components stand under B1.
            TableAMNKaSTra card = new TableAMNKaSTra();
            card.Rok = 2025;
            card.Miesiac = 3;
            card.KRST = 491;
            card.NrInw = "B1";
            card.Insert();
            // Two components, so the check shows that every one moves back and not just the first.
            for (int part = 1; part <= 2; part++)
            {
                TableAMCzSkl component = new TableAMCzSkl();
                component.Rok = 2025;
                component.Miesiac = 3;
                component.KRST = 491;
                component.NrInw = "B1";
                component.NrCzSkl = part;
                component.Insert();
            }
            using (Procedure procedure = Change())
            {
                // INFODOK now names B1, the key after the transfer, while the operation link still
                // names A1, the key to return to.
                procedure.tableINFODOKLink111.NrInw = "B1";
                Przekazywanie.Provide(procedure).Run();
            }
            DataEngine rows = new DataEngine(new TableAMCzSkl().GetDatabase(), "SELECT NrInw FROM " + DataEngine.MakeSafeName(components) + " ORDER BY NrCzSkl");
            rows.InitSource();
            // Still two rows, each back under A1.
            Assert.Equal(2, rows.RowCount());
            Assert.Equal("A1", rows.ReadRow(0)["NrInw"].ToString().Trim());
            Assert.Equal("A1", rows.ReadRow(1)["NrInw"].ToString().Trim());
        }

        [Fact]
        public void TheCostCentreSplitIsMadeOfTheFormerDepreciationAgain()
        {
            Card(3, true);
            for (int column = 1; column <= 2; column++)
            {
                TableDefKontMPK definition = new TableDefKontMPK();
                definition.Rok.Rok = 2025;
                definition.Mies.Miesiac = 3;
                definition.KRST.KRST = 491;
                definition.NrInw.S_Indeks = "A1";
                definition.NrKol.Numer = column;
                // Two definitions at 50% each; the split entries of 75 are half of the card's
                // current 150.
                definition.UdzialProcent = 50m;
                definition.Insert();
                TableAMRozKosz record = new TableAMRozKosz();
                record.Rok.Rok = 2025;
                record.Miesiac.Miesiac = 3;
                record.KRST.KRST = 491;
                record.NrInw.S_Indeks = "A1";
                record.NrKol.Numer = column;
                record.AmBil.S_Kwota = 75m;
                record.AmPod.S_Kwota = 75m;
                record.Insert();
            }
            using (Procedure procedure = Change())
            {
                // Turns on the cost-centre handling this test checks.
                procedure.v_obsluga_mpk = true;
                Przekazywanie withdrawal = Przekazywanie.Provide(procedure);
                withdrawal.Run();
                // v_AmBil carries the month's former depreciation, INFODOK's AmBilBiezMM1 of 100.
                Assert.Equal(100m, withdrawal.v_AmBil.S_Kwota);
            }
            DataEngine rows = new DataEngine(new TableAMRozKosz().GetDatabase(), "SELECT AmBil, AmPod FROM " + DataEngine.MakeSafeName(split) + " ORDER BY NrKol");
            rows.InitSource();
            Assert.Equal(2, rows.RowCount());
            for (int i = 0; i < 2; i++)
            {
                // Each entry is 50% of 100 = 50, for book and tax alike, since AmPodBiezMM1 is
                // also 100.
                Assert.Equal(50m, Convert.ToDecimal(rows.ReadRow(i)["AmBil"]));
                Assert.Equal(50m, Convert.ToDecimal(rows.ReadRow(i)["AmPod"]));
            }
        }
    }
}
