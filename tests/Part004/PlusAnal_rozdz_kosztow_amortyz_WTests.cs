/*
 * Checks one run of Buduj_ROB against hand-made data. The constructor points the three tables at
 * salted names and empties them, and Record writes each cost record together with its matching
 * asset card. The test then sets the procedure's bounds, builds Selekcja from it and runs
 * Buduj_ROB from that Selekcja, then reads the work table directly through DataEngine. SetSource
 * is static, so every table instance made between the constructor and Dispose uses the test
 * copies, and Dispose must reset all three.
 */
using System;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.PlusAnal_rozdz_kosztow_amortyz_W;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The working file of the cost allocation analysis (Buduj_ROB, run from the procedure's
    /// Selekcja): the period's AMRozKosz records of the chosen kind of asset add up in the row of
    /// their account and asset, empty rows are dropped, and Selekcja learns whether there is
    /// non-deductible depreciation. Each table is a copy of its own (SetSource).
    /// </summary>
    public class PlusAnal_rozdz_kosztow_amortyz_WTests : IDisposable
    {
        /// <summary>
        /// A hash of the output directory, masked to 24 bits so it is never negative (0 to
        /// 16777215), keeps the tables of different checkouts apart; unchecked lets h * 31 + c wrap
        /// instead of throwing.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string records = "amrozkosz_rozdz_test" + salt;
        private static readonly string cards = "amnkastra_rozdz_test" + salt;
        private static readonly string work = "rob_rozkosz_rozdz_test" + salt;

        public PlusAnal_rozdz_kosztow_amortyz_WTests()
        {
            // SetSource must come before CreateTable and the DELETEs, or those would act on the
            // regular tables.
            TableAMRozKosz.SetSource(records);
            TableAMNKaSTra.SetSource(cards);
            TableROB_Rozkosz.SetSource(work);
            new TableAMRozKosz().CreateTable();
            new TableAMNKaSTra().CreateTable();
            new TableROB_Rozkosz().CreateTable();
            // Emptying the tables removes rows left by an earlier run, which would otherwise add
            // into the sums.
            new DataEngine(new TableAMRozKosz().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(records)).Execute();
            new DataEngine(new TableAMNKaSTra().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(cards)).Execute();
            new DataEngine(new TableROB_Rozkosz().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(work)).Execute();
        }

        public void Dispose()
        {
            TableAMRozKosz.ResetSource();
            TableAMNKaSTra.ResetSource();
            TableROB_Rozkosz.ResetSource();
        }

        /// <summary>
        /// Each cost record gets a card with the same year, month, KRST and number. Plant 1,
        /// account 2 and MPKSKUP 401 are fixed, so all records of one number meet in one row.
        /// </summary>
        private static void Record(int month, int krst, string number, bool wnp, decimal bil, decimal pod, decimal nkup)
        {
            TableAMRozKosz record = new TableAMRozKosz();
            record.Rok.Rok = 2024;
            record.Miesiac.Miesiac = month;
            record.SyZak.SY_zakladu_Z = 1;
            record.SyStan.Konto_anal_ = 2;
            record.KRST.KRST = krst;
            record.NrInw.S_Indeks = number;
            record.MPKSKUP = "401";
            record.AmBil.S_Kwota = bil;
            record.AmPod.S_Kwota = pod;
            record.AmNKUP.S_Kwota = nkup;
            record.Insert();
            TableAMNKaSTra card = new TableAMNKaSTra();
            card.Rok = 2024;
            card.Miesiac = month;
            card.KRST = krst;
            card.NrInw = number;
            card.WskWNP = wnp;
            card.Nazwa = "Obiekt " + number;
            card.Insert();
        }

        [Fact]
        public void ThePeriodsRecordsOfTheKindAddUpInTheRowOfTheirAccount()
        {
            // The period is January to March. A1's months 1 and 2 give 10+5=15, 8+4=12 and 2+1=3,
            // and month 4 stays out. W1, whose card is WskWNP with KRST 0, and the all-zero Z1
            // must not make rows, so exactly one row remains.
            Record(1, 101, "A1", false, 10m, 8m, 2m);
            Record(2, 101, "A1", false, 5m, 4m, 1m);
            Record(4, 101, "A1", false, 100m, 100m, 0m);
            Record(1, 0, "W1", true, 7m, 7m, 0m);
            Record(2, 102, "Z1", false, 0m, 0m, 0m);

            PlusAnal_rozdz_kosztow_amortyz_W.PlusAnal_rozdz_kosztow_amortyz_W procedure = new PlusAnal_rozdz_kosztow_amortyz_W.PlusAnal_rozdz_kosztow_amortyz_W(null);
            procedure.P_Rok_od.Rok = 2024;
            procedure.P_Mc_od.Miesiac = 1;
            procedure.P_Rok_do.Rok = 2024;
            procedure.P_Mc_do.Miesiac = 3;
            procedure.P_ST.Tak_Nie_P = true;
            // Upper bounds are set high and lower bounds left as they are, so no range filter
            // drops the test rows.
            procedure.P_zakl_do.SY_zakladu_Z = 999;
            procedure.P_StanKosz_do.Konto_anal_ = 9999999;
            procedure.P_KRST_do = 999;
            procedure.P_RoMaj_Do.SySlownik = "ZZZZZZ";
            procedure.P_Amortyzacja = "1";
            procedure.P_Amortyzowane = "A";
            // Buduj_ROB writes to the file named here, the same salted name the work table was
            // pointed at.
            procedure.v_plik_ROB.Pelny_plik = work;
            Selekcja selekcja = Selekcja.Provide(procedure);
            Buduj_ROB.Provide(selekcja).Run();

            DataEngine rows = new DataEngine(new TableROB_Rozkosz().GetDatabase(), "SELECT NrInw, MPK1Klucz, AmBil, AmPod, AmNKUP FROM " + DataEngine.MakeSafeName(work));
            rows.InitSource();
            Assert.Equal(1, rows.RowCount());
            Assert.Equal("A1", rows.ReadRow(0)["NrInw"].ToString().Trim());
            Assert.Equal("401", rows.ReadRow(0)["MPK1Klucz"].ToString().Trim());
            Assert.Equal(15m, Convert.ToDecimal(rows.ReadRow(0)["AmBil"]));
            Assert.Equal(12m, Convert.ToDecimal(rows.ReadRow(0)["AmPod"]));
            Assert.Equal(3m, Convert.ToDecimal(rows.ReadRow(0)["AmNKUP"]));
            // A1 carries non-zero AmNKUP amounts, so Selekcja's flag must be raised.
            Assert.True(selekcja.v_sa_AnNKUP0);
        }
    }
}
