using System;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The opening of a month (Otwarcie_mies_): B_O_MM, as Nowa_warstwa runs it for a card, builds the
    /// openings of the new month's record from the card of the month before. The operations that
    /// Czy_sa_dok looks for are a copy of their own (SetSource).
    /// </summary>
    [Collection("sequential")]
    public class Otwarcie_mies_Tests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string operations = "amdokoper_otwarcie_test" + salt;

        public Otwarcie_mies_Tests()
        {
            TableAMDokOper.SetSource(operations);
            new TableAMDokOper().CreateTable();
            new DataEngine(new TableAMDokOper().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(operations)).Execute();
        }

        public void Dispose()
        {
            TableAMDokOper.ResetSource();
        }

        [Fact]
        public void AtTheYearsEndTheAccumulatedTaxDepreciationIsKeptWhenItsOpeningIsCapped()
        {
            using (Otwarcie_mies_.Otwarcie_mies_ procedure = new Otwarcie_mies_.Otwarcie_mies_(null))
            {
                procedure.PAR_ZAM_ROKU = true;
                procedure.v_PnB = false;
                procedure.tableAMNKaSTra.AmBilBORR = 1000m;
                procedure.tableAMNKaSTra.AmBilBiezRR = 100m;
                procedure.tableAMNKaSTra.AmBilNarast = 1100m;
                procedure.tableAMNKaSTra.AmPodBORR = 1000m;
                procedure.tableAMNKaSTra.AmPodBiezRR = 200m;
                procedure.tableAMNKaSTra.AmPodNarast = 1200m;
                Otwarcie_mies_.Nowa_warstwa layer = Otwarcie_mies_.Nowa_warstwa.Provide(procedure);
                // Nowa_warstwa carries the running totals over before B_O_MM runs.
                layer.tableAMNKaSTraLink0.AmPodNarast = procedure.tableAMNKaSTra.AmPodNarast;
                layer.tableAMNKaSTraLink0.AmBilNarast = procedure.tableAMNKaSTra.AmBilNarast;
                Otwarcie_mies_.B_O_MM.Provide(layer).Run();

                // The tax opening of the new year is capped at the book one; the tax depreciation
                // accumulated so far stays as it was.
                Assert.Equal(1100m, layer.tableAMNKaSTraLink0.AmPodBORR);
                Assert.Equal(1200m, layer.tableAMNKaSTraLink0.AmPodNarast);
                Assert.Equal(1100m, layer.tableAMNKaSTraLink0.AmBilNarast);
            }
        }
    }
}
