using System;
using System.Linq;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
using Xunit;
using DateOfIssue = ZenteNor.PlusDaj_date_wystwienia_DOK.PlusDaj_date_wystwienia_DOK;

namespace ZenteNor.Tests.Part002
{
    /// <summary>
    /// PlusDaj_date_wystwienia_DOK proposes the issue date of a document from the documents of
    /// table DokOper (TableAMDokOper, database "AmorSQL"), reached as the procedures reach it: through
    /// the repository by its contract. Each checkout works on its own copy of the table (SetSource).
    /// </summary>
    [Collection("DokOper")]
    public class PlusDaj_date_wystwienia_DOKTests : IDisposable
    {
        private static readonly string source = "dokoper_test"
            + (AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF);

        public PlusDaj_date_wystwienia_DOKTests()
        {
            TableAMDokOper.SetSource(source);
            TableAMDokOper table = new TableAMDokOper();
            table.CreateTable();
            new DataEngine(table.GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(source)).Execute();
            ClassRepository.Repository.Register(typeof(DateOfIssue));
        }

        public void Dispose()
        {
            TableAMDokOper.ResetSource();
        }

        private static void Document(string group, int number, DateTime issued)
        {
            TableAMDokOper row = new TableAMDokOper();
            row.RokS = 2024;
            row.GrpNum = group;
            row.NR_dokumentu = number;
            row.Rok = issued.Year;
            row.Mies = issued.Month;
            row.SyDok = "PT";
            row.DzWyst = issued;
            row.Write();
        }

        private static DateTime DateFor(string group, int number, int month)
        {
            var program = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusDaj_date_wystwienia_DOK>(null);
            program.Run(2024, group, number, 2024, month, null);
            return program.RET_Data.Data;
        }

        [Fact]
        public void NewDocumentTakesTheLatestIssueDateOfItsGroup()
        {
            Document("AAA", 1, new DateTime(2024, 3, 5));
            Document("AAA", 2, new DateTime(2024, 3, 12));

            Assert.Equal(new DateTime(2024, 3, 12), DateFor("AAA", 3, 3));
        }

        [Fact]
        public void LatestDocumentItselfYearWideFallbackAndEntryMonthEnd()
        {
            Document("AAA", 1, new DateTime(2024, 3, 5));
            Document("AAA", 2, new DateTime(2024, 3, 12));
            Document("BBB", 7, new DateTime(2024, 3, 20));

            // The latest document of the group is not dated from itself but from the one before.
            Assert.Equal(new DateTime(2024, 3, 5), DateFor("AAA", 2, 3));
            // A group without documents takes the latest issue date of the year.
            Assert.Equal(new DateTime(2024, 3, 20), DateFor("CCC", 1, 3));
            // A date outside the entry month gives way to the last day of that month.
            Assert.Equal(new DateTime(2024, 4, 30), DateFor("AAA", 3, 4));
        }
    }
}
