/*
 * Gather fills the record buffer of the Dokoper_ROB task and runs ROB on it, one document at a
 * time. All three documents carry UmPrzych 40, UmRozch 25 and UmNarast 100, and differ only in
 * number and direction flags. The work table is read only after the using block has disposed the
 * gathering task.
 */
using System;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.PlusDziennik_dla_obiektu_W;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The journal for objects gathers each document that passes into its work file (ROB, run by
    /// Dokoper_ROB for the document in hand): an incoming document carries the depreciation it
    /// brought, an outgoing one the depreciation it took away, any other the accumulated one. The
    /// work files are copies of their own (SetSource).
    /// </summary>
    public class PlusDziennik_dla_obiektu_WTests : IDisposable
    {
        /// <summary>
        /// The directory hash keeps each checkout's work files apart.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string journal = "rob_dzienik_test" + salt;
        private static readonly string persons = "rob_materialni_test" + salt;

        public PlusDziennik_dla_obiektu_WTests()
        {
            TableROB_DokOper_Dzienik_1.SetSource(journal);
            TableROB_Materialni.SetSource(persons);
            new TableROB_DokOper_Dzienik_1().CreateTable();
            new TableROB_Materialni().CreateTable();
            // Only the journal is emptied, because it is the table the test counts.
            new DataEngine(new TableROB_DokOper_Dzienik_1().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(journal)).Execute();
        }

        public void Dispose()
        {
            TableROB_DokOper_Dzienik_1.ResetSource();
            TableROB_Materialni.ResetSource();
        }

        private static void Gather(Dokoper_ROB gathering, int number, bool incoming, bool outgoing)
        {
            // ROB works from the gathering task's own tableAMDokOper, so the fields are set on
            // that instance rather than on a new record.
            TableAMDokOper document = gathering.tableAMDokOper;
            document.Rok = 2024;
            document.Mies = 3;
            document.KRST = 491;
            document.NrInw = "A1";
            document.SyDok = "PT";
            document.NR_dokumentu = number;
            document.SyZak = 1;
            document.SyStan = 2;
            document.SyMod = 3;
            document.WskPrzychCa = incoming;
            document.WskRozchCz = outgoing;
            document.UmPrzych = 40m;
            document.UmRozch = 25m;
            document.UmNarast = 100m;
            ROB.Provide(gathering).Run();
        }

        [Fact]
        public void EachDocumentCarriesTheDepreciationOfItsKind()
        {
            PlusDziennik_dla_obiektu_W.PlusDziennik_dla_obiektu_W procedure = new PlusDziennik_dla_obiektu_W.PlusDziennik_dla_obiektu_W(null);
            // The chain of procedure, Selekcja and Dokoper_ROB is built once and shared by all
            // three documents.
            using (Dokoper_ROB gathering = Dokoper_ROB.Provide(Selekcja.Provide(procedure)))
            {
                Gather(gathering, 1, true, false);
                Gather(gathering, 2, false, true);
                Gather(gathering, 3, false, false);
            }

            DataEngine rows = new DataEngine(new TableROB_DokOper_Dzienik_1().GetDatabase(), "SELECT NRDokumentu, UmNarast FROM " + DataEngine.MakeSafeName(journal) + " ORDER BY NRDokumentu");
            rows.InitSource();
            Assert.Equal(3, rows.RowCount());
            // The incoming document shows 40, the outgoing one 25, and the third, neither, the
            // accumulated 100; ordering by NRDokumentu puts them in that sequence.
            Assert.Equal(new[] { 40m, 25m, 100m }, Enumerable.Range(0, 3).Select(i => Convert.ToDecimal(rows.ReadRow(i)["UmNarast"])).ToArray());
        }
    }
}
