using System;
using System.Linq;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
using Xunit;
using EntryName = ZenteNor.PlusSprnazwa_poz_slownika_ODP.PlusSprnazwa_poz_slownika_ODP;

namespace ZenteNor.Tests.Part007
{
    /// <summary>
    /// PlusSprnazwa_poz_slownika_ODP gives the name of an entry of the dictionary that a write-off
    /// definition names (here "RODZWNP", the kinds of intangible assets: table AMRodzWNP, database
    /// "AmorSQL"), reached as the definitions' browse reaches it: through the repository by its
    /// contract. Each checkout works on its own copy of the table (SetSource).
    /// </summary>
    public class PlusSprnazwa_poz_slownika_ODPTests : IDisposable
    {
        private static readonly string source = "amrodzwnp_test"
            + (AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF);

        public PlusSprnazwa_poz_slownika_ODPTests()
        {
            TableAMRodzWNP.SetSource(source);
            TableAMRodzWNP table = new TableAMRodzWNP();
            table.CreateTable();
            new DataEngine(table.GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(source)).Execute();
            ClassRepository.Repository.Register(typeof(EntryName));
        }

        public void Dispose()
        {
            TableAMRodzWNP.ResetSource();
        }

        private static string NameOf(string dictionary, string symbol)
        {
            var program = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSprnazwa_poz_slownika_ODP>(null);
            program.Run(2024, dictionary, symbol, false, "");
            return program.RET_Nazwa.TrimEnd();
        }

        [Fact]
        public void NamesTheEntryOfTheIntangibleKindsDictionaryAndNothingForAMissingOne()
        {
            TableAMRodzWNP row = new TableAMRodzWNP();
            row.Rok = 2024;
            row.SyRodzWNP = "LIC";
            row.NaRodzWNP = "Licencje";
            row.Write();

            Assert.Equal("Licencje", NameOf("RODZWNP", "LIC"));
            Assert.Equal("", NameOf("RODZWNP", "XYZ"));
        }
    }
}
