using KMPRuntime.Flow;
using Xunit;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// iImport sends a table number below 62 to iImport_1_79_1 and reads the number and the path back
    /// from it; no file tells which task takes which number, so both come back as they were sent.
    /// </summary>
    public class iImport_1_79_1Tests
    {
        [Fact]
        public void ATableNumberBelow62ComesBackToiImportWithItsPath()
        {
            ClassRepository.Repository.Register(typeof(ZenteNor.iImport_1_79_1.iImport_1_79_1));
            ZenteNor.iImport.iImport import = ZenteNor.iImport.iImport.Provide(null);

            import.Run(40, "/tmp/tabela40.txt");

            Assert.Equal(40, import.PAR_Nr);
            Assert.Equal("/tmp/tabela40.txt", import.PAR_Nazwa.Pelny_plik.Trim());
            Assert.IsType<ZenteNor.iImport_1_79_1.iImport_1_79_1>(import.ProgiImport_1_79_1);
        }
    }
}
