using KMPRuntime.Flow;
using Xunit;

namespace ZenteNor.Tests.Part009
{
    /// <summary>
    /// The analysis of an edited print line, reached through the repository as Program.cs registers it:
    /// its task Attr accepts the attribute letters T, R, C, U and L and stops at the first other one.
    /// </summary>
    public class PlusiAnaliza_edycji_linii_PROCTests
    {
        private static PlusiAnaliza_edycji_linii_PROC.PlusiAnaliza_edycji_linii_PROC Analyse(string word, string attribute)
        {
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiAnaliza_edycji_linii_PROC.PlusiAnaliza_edycji_linii_PROC));
            PlusiAnaliza_edycji_linii_PROC.PlusiAnaliza_edycji_linii_PROC analysis = ZenteNor.PlusiAnaliza_edycji_linii_PROC.PlusiAnaliza_edycji_linii_PROC.Provide(null);
            analysis.Run(word, attribute);
            return analysis;
        }

        [Fact]
        public void AWrongAttributeLetterStopsTheAnalysisWithItsMessage()
        {
            PlusiAnaliza_edycji_linii_PROC.PlusiAnaliza_edycji_linii_PROC analysis = Analyse("NAGLOWEK", "TXR");

            Assert.False(analysis.v_Czy_OK);
            Assert.True(analysis.v_Koniec);
            Assert.Equal("Niepoprawny atrybut \"X\" w funkcji &\"NAGLOWEK\" !!!", analysis.v_Komentarz.Trim());
        }

        [Fact]
        public void RightLettersLeaveTheLineRight()
        {
            PlusiAnaliza_edycji_linii_PROC.PlusiAnaliza_edycji_linii_PROC analysis = Analyse("NAGLOWEK", "TRCUL");

            Assert.True(analysis.v_Czy_OK);
            Assert.False(analysis.v_Koniec);
            Assert.Equal("", analysis.v_Komentarz.Trim());
        }
    }
}
