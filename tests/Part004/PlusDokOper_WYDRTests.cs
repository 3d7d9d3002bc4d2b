/*
 * The test fills the operations table, points the procedure at the work file by name, and runs
 * RokMies over Selekcja before reading the work file back. The work table is redirected only while
 * it is created, emptied and finally read. Between those steps the procedure reaches it through
 * v_plik_roboczy alone, so its source is reset at once and Dispose resets only the operations
 * table. Collection "DokOper" keeps xUnit from running this class in parallel with the other
 * classes of that collection.
 */
using System;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.PlusDokOper_WYDR;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The printout of document operations gathers, month by month of the chosen period (RokMies
    /// running ROB for each month), the operations whose document symbol and number are in range
    /// into its work file, the columns of the operation copied over (Przepisz_87, by field number).
    /// The operations and the work file are copies of their own.
    /// </summary>
    [Collection("DokOper")]
    public class PlusDokOper_WYDRTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string documents = "dokoper_wydr_test" + salt;
        private static readonly string journal = "rob_dokoper_wydr_test" + salt;

        public PlusDokOper_WYDRTests()
        {
            TableAMDokOper.SetSource(documents);
            new TableAMDokOper().CreateTable();
            new DataEngine(new TableAMDokOper().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(documents)).Execute();
            TableROB_DokOper_Dzienik.SetSource(journal);
            new TableROB_DokOper_Dzienik().CreateTable();
            new DataEngine(new TableROB_DokOper_Dzienik().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(journal)).Execute();
            // Reset straight away: from here on, the file is found by the name given to the
            // procedure.
            TableROB_DokOper_Dzienik.ResetSource();
        }

        public void Dispose()
        {
            TableAMDokOper.ResetSource();
        }

        /// <summary>
        /// Document OT number n carries inventory number An, so each row can be traced back to its
        /// operation.
        /// </summary>
        private static void Operation(int month, int number)
        {
            TableAMDokOper document = new TableAMDokOper();
            document.Rok = 2024;
            document.Mies = month;
            document.SyDok = "OT";
            document.NR_dokumentu = number;
            document.RokS = 2024;
            document.KRST = 491;
            document.NrInw = "A" + number;
            document.SyZak = 1;
            document.WskPrzychCa = true;
            document.Insert();
        }

        [Fact]
        public void OnlyTheOperationsOfThePeriodAndTheDocumentRangeGoToTheWorkFile()
        {
            // Months 1 to 4 get documents 1 to 4. A second document in month 2, number 500, lies
            // above the document range.
            for (int month = 1; month <= 4; month++) Operation(month, month);
            Operation(2, 500);

            PlusDokOper_WYDR.PlusDokOper_WYDR procedure = new PlusDokOper_WYDR.PlusDokOper_WYDR(null);
            procedure.P_rok_od.Rok = 2024;
            procedure.P_mc_od.Miesiac = 2;
            procedure.P_rok_do.Rok = 2024;
            procedure.P_mc_do.Miesiac = 3;
            procedure.P_zakl_do.SY_zakladu_Z = 999;
            procedure.P_KRST_do = 999;
            procedure.P_NrInw_do.S_Indeks = "ZZZZZZZZZZ";
            procedure.P_RoMaj_do.SySlownik = "ZZZZZZ";
            procedure.P_SSGW_do.SySlownik = "ZZZZZZ";
            procedure.P_RodzDz_do.SySlownik = "ZZZZZZ";
            procedure.P_Typ_do.SySlownik = "ZZZZZZ";
            procedure.P_DzEkspl_do.Data = new DateTime(9999, 12, 31);
            procedure.P_SyDok_do.SY_dokumentu_Z = "ZZZ";
            // With documents up to 100 and months 2 to 3, documents 2 and 3 stay, while 1, 4 and
            // 500 fall out.
            procedure.P_NrDok_do.NR_dokumentu = 100;
            procedure.P_ST.Tak_Nie_P = true;
            procedure.P_MilaroCalk.Tak_Nie_P = true;
            procedure.v_plik_roboczy.Pelny_plik = journal;
            RokMies.Provide(Selekcja.Provide(procedure)).Run();

            TableROB_DokOper_Dzienik.SetSource(journal);
            // Ordered by month so the expected arrays can be compared position by position.
            DataEngine rows = new DataEngine(new TableROB_DokOper_Dzienik().GetDatabase(), "SELECT Mies, NRDokumentu, NrInw FROM " + DataEngine.MakeSafeName(journal) + " ORDER BY Mies");
            rows.InitSource();
            TableROB_DokOper_Dzienik.ResetSource();
            Assert.Equal(2, rows.RowCount());
            Assert.Equal(new[] { 2m, 3m }, Enumerable.Range(0, 2).Select(i => Convert.ToDecimal(rows.ReadRow(i)["NRDokumentu"])).ToArray());
            Assert.Equal(new[] { "A2", "A3" }, Enumerable.Range(0, 2).Select(i => Convert.ToString(rows.ReadRow(i)["NrInw"]).Trim()).ToArray());
        }
    }
}
