using System;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using Xunit;
using ZenteNor.AllPrograms;

namespace ZenteNor.Tests.Part009
{
    /// <summary>
    /// The yearly change log, reached through the repository by its contract as the card and
    /// document jobs reach it: one change is one row with its area, values, keys and kind.
    /// </summary>
    public class PlusiInfo_roczne_PROCTests
    {
        [Fact]
        public void AChangeIsLoggedWithItsKeysAndKind()
        {
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiInfo_roczne_PROC.PlusiInfo_roczne_PROC));
            string key = "T" + Guid.NewGuid().ToString("N").Substring(0, 20);

            ClassRepository.Repository.Provide<IPlusiInfo_roczne_PROC>(null).Run("AM-KART", "przed", "po", key, "K2", "Z");

            DataEngine rows = new DataEngine("AmorSQL", "SELECT Obszar, Przed, Po, Klucz2, Typoperacji FROM INFO_roczne WHERE Klucz = @Klucz");
            rows.AddQuery("Klucz", key);
            rows.InitSource();
            Assert.Equal(1, rows.RowCount());
            Assert.Equal("AM-KART|przed|po|K2|Z", string.Join("|", rows.ReadRow(0)["Obszar"], rows.ReadRow(0)["Przed"], rows.ReadRow(0)["Po"], rows.ReadRow(0)["Klucz2"], rows.ReadRow(0)["Typoperacji"]));
        }
    }
}
