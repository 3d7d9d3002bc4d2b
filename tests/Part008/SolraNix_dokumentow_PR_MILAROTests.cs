/*
 * Tests the amount checks of a transferred change document. The constructor redirects five tables
 * to salted names and empties them. The test writes one card for 2025, month 3, KRST 491, asset
 * A1, then builds a Dokument over a procedure that holds the document's parameters. It runs
 * Kwoty_zmiany on that Dokument and reads the report table back. Redirection is static: the
 * constructor sets it and Dispose resets it.
 */
using System;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.SolraNix_dokumentow_PR_MILARO;
using Procedure = ZenteNor.SolraNix_dokumentow_PR_MILARO.SolraNix_dokumentow_PR_MILARO;

namespace ZenteNor.Tests.Part008
{
    /// <summary>
    /// SolraNix_dokumentow_PR_MILARO's Kwoty_zmiany (the amount checks of a transferred write-off
    /// change document): each rule the object's card (AMNKaSTra) of the document's month breaks
    /// writes the user's report row (Raport) with the rule's number. The cards, operations,
    /// documents, descriptions and report are copies of their own (SetSource).
    /// </summary>
    public class SolraNix_dokumentow_PR_MILAROTests : IDisposable
    {
        /// <summary>
        /// Uses the same 24-bit hash of the base directory as the other fixtures, so the five table
        /// names of one checkout share a suffix.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string cards = "amnkastra_snd" + salt;
        private static readonly string operations = "amdokoper_snd" + salt;
        private static readonly string documents = "infodok_snd" + salt;
        private static readonly string descriptions = "kaopis_snd" + salt;
        private static readonly string report = "raport_snd" + salt;

        public SolraNix_dokumentow_PR_MILAROTests()
        {
            TableAMNKaSTra.SetSource(cards);
            TableAMDokOper.SetSource(operations);
            TableINFODOK.SetSource(documents);
            TableKaOpis.SetSource(descriptions);
            TableRaport.SetSource(report);
            // Each table is created before it is emptied, so the DELETE never meets a missing
            // table. Starting from an empty report is what lets the single-row count below stand
            // for a single broken rule.
            Empty(new TableAMNKaSTra().GetDatabase(), cards, () => new TableAMNKaSTra().CreateTable());
            Empty(new TableAMDokOper().GetDatabase(), operations, () => new TableAMDokOper().CreateTable());
            Empty(new TableINFODOK().GetDatabase(), documents, () => new TableINFODOK().CreateTable());
            Empty(new TableKaOpis().GetDatabase(), descriptions, () => new TableKaOpis().CreateTable());
            Empty(new TableRaport().GetDatabase(), report, () => new TableRaport().CreateTable());
        }

        public void Dispose()
        {
            TableAMNKaSTra.ResetSource();
            TableAMDokOper.ResetSource();
            TableINFODOK.ResetSource();
            TableKaOpis.ResetSource();
            TableRaport.ResetSource();
        }

        private static void Empty(string database, string source, Action create)
        {
            create();
            new DataEngine(database, "DELETE FROM " + DataEngine.MakeSafeName(source)).Execute();
        }

        /// <summary>
        /// A month's total write-off on disposals (50) below its partial one (100) is rule 13, while
        /// the month's value disposals (200) are above both.
        /// </summary>
        [Fact]
        public void AMonthsTotalDisposalWriteOffBelowThePartialOneIsReported()
        {
            // Card values: value 1000 gross, value disposals 200 both in total and in part,
            // write-off disposals 50 in total against 100 in part. The test expects 50 below 100
            // to trip rule 13 and no other rule.
            TableAMNKaSTra card = new TableAMNKaSTra();
            card.Rok = 2025; card.Miesiac = 3; card.KRST = 491; card.NrInw = "A1";
            card.WPBORR = 1000m; card.WPBrutto = 1000m;
            card.WPRozOgMM = 200m; card.WPRozCzMM = 200m;
            card.UmRozOgMM = 50m; card.UmRozCzMM = 100m;
            card.Insert();
            Procedure procedure = new Procedure();
            procedure.PAR_Rok_S.Rok = 2025;
            procedure.PAR_GrNum = "PR";
            procedure.PAR_Nr.NR_dokumentu = 7;
            procedure.PAR_PrzekazWycof = "Z";
            // Kwoty_zmiany is given the Dokument, not the procedure. The year, month, KRST and
            // NrInw on its tableAMDokOper are set to match the card inserted above.
            Dokument document = new Dokument(procedure);
            document.tableAMDokOper.Rok = 2025; document.tableAMDokOper.Mies = 3;
            document.tableAMDokOper.KRST = 491; document.tableAMDokOper.NrInw = "A1";
            Kwoty_zmiany.Provide(document).Run();
            // Reads NrBledu straight from the salted report table. One row holding 13 means rule
            // 13 alone was written.
            DataEngine rows = new DataEngine(new TableRaport().GetDatabase(), "SELECT NrBledu FROM " + DataEngine.MakeSafeName(report));
            rows.InitSource();
            Assert.Equal(1, rows.RowCount());
            Assert.Equal(13, Convert.ToInt32(rows.ReadRow(0)["NrBledu"]));
        }
    }
}
