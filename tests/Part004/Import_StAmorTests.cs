/*
 * Checks the two imports of the 2018 conversion. Each test writes a text file named by a temp-path
 * prefix, runs the import that the repository gives for its interface, and reads the one table
 * back. The constructor redirects and drops both tables and registers both implementations before
 * any Provide call. Dispose points the tables back and deletes both files, so a test that never
 * wrote one still deletes nothing that is present.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
using Xunit;
using ZenteNor.AllPrograms;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// Przygotowanie_konwersji_2018's imports read the files PATH_STAMOR.TXT and PATH_DKON2018.TXT
    /// into StAmor and DKon2018, one record a line; reached through the repository by their
    /// contracts, on their own copies of the tables (SetSource).
    /// </summary>
    public class Import_StAmorTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        /// <summary>
        /// This is only a prefix: the tests append _STAMOR.TXT or _DKON2018.TXT to it, and Run
        /// receives the bare prefix.
        /// </summary>
        private readonly string path = Path.Combine(Path.GetTempPath(), "imp" + salt);

        public Import_StAmorTests()
        {
            TableStAmor.SetSource("stamor_test" + salt);
            TableDKon2018.SetSource("dkon2018_test" + salt);
            // Both copies are dropped, so each test starts with nothing from an earlier run.
            new DataEngine(new TableStAmor().GetDatabase(), "DROP TABLE IF EXISTS " + DataEngine.MakeSafeName("stamor_test" + salt)).Execute();
            new DataEngine(new TableDKon2018().GetDatabase(), "DROP TABLE IF EXISTS " + DataEngine.MakeSafeName("dkon2018_test" + salt)).Execute();
            ClassRepository.Repository.Register(typeof(ZenteNor.Import_StAmor.Import_StAmor));
            ClassRepository.Repository.Register(typeof(ZenteNor.Import_DKon2018.Import_DKon2018));
        }

        public void Dispose()
        {
            TableStAmor.ResetSource();
            TableDKon2018.ResetSource();
            File.Delete(path + "_STAMOR.TXT");
            File.Delete(path + "_DKON2018.TXT");
        }

        [Fact]
        public void TheRateFileIsAddedToStAmor()
        {
            // Space-separated fields: year 2024, KRST written as 010 and read back as 10, DSP A1,
            // then four amounts. Of these, the first (10.00) lands in StopaOdd and the last (1.50)
            // in WspPodwDeg.
            File.WriteAllLines(path + "_STAMOR.TXT", new[] { "2024 010 A1    10.00  20.00  2.00  1.50" });
            ClassRepository.Repository.Provide<IImport_StAmor>(null).Run(path);

            TableStAmor read = new TableStAmor();
            DataEngine source = read.GetSource();
            source.InitSource();
            // One line gives exactly one row: row 0 exists and row 1 does not.
            Assert.True(source.HasRow(0));
            Assert.False(source.HasRow(1));
            DataRowView row = source.ReadRow(0);
            read.ReadRok(row);
            read.ReadKRST(row);
            read.ReadDSP(row);
            read.ReadStopaOdd(row);
            read.ReadWspPodwDeg(row);
            Assert.Equal(2024, read.Rok.Rok);
            Assert.Equal(10, read.KRST.KRST);
            Assert.Equal("A1", read.DSP.DSP.Trim());
            Assert.Equal(10.00M, read.StopaOdd._Odsetek);
            Assert.Equal(1.50M, read.WspPodwDeg.S_Wspolczynnik_podw_);
        }

        [Fact]
        public void TheClassConversionFileFillsDKon2018()
        {
            // The first line has old class 491, the count 2, and new classes 801 and 802; the
            // second has 492, the count 1, and 803.
            File.WriteAllLines(path + "_DKON2018.TXT", new[] { "491 2 801 802", "492 1 803" });
            ClassRepository.Repository.Provide<IImport_DKon2018>(null).Run(path);

            TableDKon2018 read = new TableDKon2018();
            DataEngine source = read.GetSource();
            source.InitSource();
            // Two lines give rows 0 and 1 and no row 2; only the first row's fields are compared.
            Assert.True(source.HasRow(1));
            Assert.False(source.HasRow(2));
            DataRowView row = source.ReadRow(0);
            read.ReadKRSTOld(row);
            read.ReadIloscNowych(row);
            read.ReadKRSTNew1(row);
            read.ReadKRSTNew2(row);
            Assert.Equal(new[] { 491, 2, 801, 802 }, new[] { read.KRSTOld, read.IloscNowych, read.KRSTNew1, read.KRSTNew2 });
        }
    }
}
