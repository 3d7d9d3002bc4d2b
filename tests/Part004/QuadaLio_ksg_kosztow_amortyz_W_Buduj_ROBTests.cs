/*
 * Checks that Buduj_ROB, started under Selekcja with the procedure's defaults, adds the period's
 * depreciation records into one work-table row per plant, SyStan and MPK group. The settings,
 * record and card tables are redirected to emptied private copies. The work table is created and
 * emptied under its own name, and the test then reads it back with SQL. Two records of February
 * 2024 with the same plant, SyStan and MPKSKUP must become one row holding their sum.
 */
using System;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.QuadaLio_ksg_kosztow_amortyz_W_;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The work table of the posting order of depreciation costs (Buduj_ROB, as its Selekcja
    /// starts it, with the procedure's defaults): the period's AMRozKosz records add up in the row
    /// of their plant, cost centre and account, and stay there. The settings row, the records, the
    /// cards and the work table are copies of their own (SetSource).
    /// </summary>
    [Collection("sequential")]
    public class QuadaLio_ksg_kosztow_amortyz_W_Buduj_ROBTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string settings = "amparamor_polec_test" + salt;
        private static readonly string records = "amrozkosz_polec_test" + salt;
        private static readonly string cards = "amnkastra_polec_test" + salt;
        private static readonly string work = "rob_rozkosz_polec_test" + salt;

        public QuadaLio_ksg_kosztow_amortyz_W_Buduj_ROBTests()
        {
            typeof(ZenteNor.App.Program).GetMethod("RegisterPrograms", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, null);
            TableAMParAmor.SetSource(settings);
            TableAMRozKosz.SetSource(records);
            TableAMNKaSTra.SetSource(cards);
            new TableAMParAmor().CreateTable();
            new DataEngine(new TableAMParAmor().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(settings)).Execute();
            new TableAMRozKosz().CreateTable();
            new TableAMNKaSTra().CreateTable();
            new DataEngine(new TableAMRozKosz().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(records)).Execute();
            new DataEngine(new TableAMNKaSTra().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(cards)).Execute();
            // The work table is created and emptied through SetSource, and the source is reset
            // straight away. The procedure receives the name through v_plik_ROB instead, and
            // Dispose does not need to reset it again.
            TableROB_Rozkosz.SetSource(work);
            new TableROB_Rozkosz().CreateTable();
            new DataEngine(new TableROB_Rozkosz().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(work)).Execute();
            TableROB_Rozkosz.ResetSource();
        }

        public void Dispose()
        {
            TableAMParAmor.ResetSource();
            TableAMRozKosz.ResetSource();
            TableAMNKaSTra.ResetSource();
        }

        private static void Record(string number, decimal bil)
        {
            TableAMRozKosz record = new TableAMRozKosz();
            record.Rok.Rok = 2024;
            record.Miesiac.Miesiac = 2;
            record.SyZak.SY_zakladu_Z = 1;
            record.SyStan.Konto_anal_ = 2;
            record.KRST.KRST = 101;
            record.NrInw.S_Indeks = number;
            // Both records share plant 1, SyStan 2 and "401-01", so they fall into the same row.
            record.MPKSKUP = "401-01";
            record.AmBil.S_Kwota = bil;
            record.AmPod.S_Kwota = bil;
            record.Insert();
            // Each record gets a card with the same year, month, KRST and number.
            TableAMNKaSTra card = new TableAMNKaSTra();
            card.Rok = 2024;
            card.Miesiac = 2;
            card.KRST = 101;
            card.NrInw = number;
            card.Nazwa = "Obiekt " + number;
            card.Insert();
        }

        [Fact]
        public void ThePeriodsRecordsAddUpInTheRowOfTheirAccount()
        {
            Record("A1", 30m);
            Record("A2", 12.5m);

            // The settings row carries the same year and month, 2024 and 2, as the records.
            TableAMParAmor year = new TableAMParAmor();
            year.ROK = 2024;
            year.MIES = 2;
            year.Insert();
            QuadaLio_ksg_kosztow_amortyz_W_.QuadaLio_ksg_kosztow_amortyz_W_ procedure = new QuadaLio_ksg_kosztow_amortyz_W_.QuadaLio_ksg_kosztow_amortyz_W_(null);
            // TaskInitialize is non-public, so reflection runs it to fill in the procedure's
            // defaults before the work file name is set.
            typeof(QuadaLio_ksg_kosztow_amortyz_W_.QuadaLio_ksg_kosztow_amortyz_W_).GetMethod("TaskInitialize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(procedure, null);
            procedure.v_plik_ROB.Pelny_plik = work;
            // Buduj_ROB is provided with a Selekcja of the procedure as its parent, which is how
            // the statement starts it.
            Buduj_ROB.Provide(Selekcja.Provide(procedure)).Run();

            DataEngine rows = new DataEngine(new TableROB_Rozkosz().GetDatabase(), "SELECT SyZak, SyStan, GrZdZdarzKlucz, AmBil FROM " + DataEngine.MakeSafeName(work));
            rows.InitSource();
            Assert.Equal(1, rows.RowCount());
            // Trim removes any padding stored around the group key.
            Assert.Equal("401-01", rows.ReadRow(0)["GrZdZdarzKlucz"].ToString().Trim());
            // The sum is 30 + 12.5 = 42.5, proving that both records landed in the single row.
            Assert.Equal(42.5m, Convert.ToDecimal(rows.ReadRow(0)["AmBil"]));
        }
    }
}
